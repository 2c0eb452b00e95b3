-- db\nexus_new_<Id>.db: database della centrale (Impianto.db, SQLiteDataNexusNew).
-- La build ne ricava db\nexus.sqlite, il database vuoto che FormImpianto (Reset) carica sulla centrale.
-- L'ordine delle colonne conta dove SELECT * e' letto per posizione; il testo che sembra un numero resta TEXT.
CREATE TABLE tbl_servizi (
  id      INTEGER PRIMARY KEY,
  min_220 INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE tbl_assistenza (
  id              INTEGER PRIMARY KEY AUTOINCREMENT,
  id_impianto     INTEGER NOT NULL DEFAULT 0,
  id_centrale     INTEGER NOT NULL DEFAULT 0,
  data_intervento TEXT NOT NULL DEFAULT '',
  tecnico         TEXT NOT NULL DEFAULT '',
  azienda         TEXT NOT NULL DEFAULT '',
  note            TEXT NOT NULL DEFAULT ''
);
CREATE TABLE tbl_blocchi_lorrolia (
  id          INTEGER PRIMARY KEY AUTOINCREMENT,
  id_impianto INTEGER NOT NULL DEFAULT 0,
  codice      TEXT NOT NULL DEFAULT '',
  descrizione TEXT NOT NULL DEFAULT '',
  abilitato   BOOLEAN NOT NULL DEFAULT 0,
  tipologia   INTEGER NOT NULL DEFAULT 1
);
CREATE TABLE tbl_blocchi_sicurezza (
  id          INTEGER PRIMARY KEY AUTOINCREMENT,
  id_impianto INTEGER NOT NULL DEFAULT 0,
  codice      TEXT NOT NULL DEFAULT '',
  descrizione TEXT NOT NULL DEFAULT '',
  abilitato   BOOLEAN NOT NULL DEFAULT 0
);
CREATE TABLE tbl_chiave_rfid (
  id          INTEGER PRIMARY KEY AUTOINCREMENT,
  id_impianto INTEGER NOT NULL DEFAULT 0,
  codice      TEXT NOT NULL DEFAULT '',
  attivo      BOOLEAN NOT NULL DEFAULT 0
);
CREATE TABLE tbl_codici_accesso (
  id            INTEGER PRIMARY KEY AUTOINCREMENT,
  id_impianto   INTEGER NOT NULL DEFAULT 0,
  codice_pin    TEXT NOT NULL DEFAULT '',
  abilitato     BOOLEAN NOT NULL DEFAULT 0,
  is_generale   BOOLEAN NOT NULL DEFAULT 0,
  is_automatico BOOLEAN NOT NULL DEFAULT 0,
  is_scenario   BOOLEAN NOT NULL DEFAULT 0,
  descrizione   TEXT
);
CREATE TABLE tbl_codici_accesso_2_blocchi_sicurezza (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  id_codice_accesso   INTEGER NOT NULL,
  id_blocco_sicurezza INTEGER NOT NULL
);
CREATE TABLE tbl_codici_accesso_2_chiave_rfid (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  id_codice_accesso INTEGER NOT NULL,
  id_chiave_rfid    INTEGER NOT NULL
);
CREATE TABLE tbl_codici_accesso_2_prog_giornaliera (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  id_codice           INTEGER NOT NULL,
  id_prog_giornaliera INTEGER NOT NULL
);
CREATE TABLE tbl_codici_accesso_2_terminali_telefonici (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  id_codice_accesso       INTEGER NOT NULL,
  id_terminale_telefonico INTEGER NOT NULL,
  all_flag    BOOLEAN NOT NULL DEFAULT 0,
  insdis_flag BOOLEAN NOT NULL DEFAULT 0
);
CREATE TABLE tbl_configurazione (
  id             INTEGER PRIMARY KEY AUTOINCREMENT,
  abilitato      INTEGER NOT NULL DEFAULT 0,
  node_address   INTEGER NOT NULL DEFAULT 0,
  terminazione   INTEGER NOT NULL DEFAULT 0,
  stato          INTEGER NOT NULL DEFAULT 0,
  tcomsec        INTEGER NOT NULL DEFAULT 0,
  tcommin        INTEGER NOT NULL DEFAULT 0,
  soglia         INTEGER NOT NULL DEFAULT 0,
  modatt         INTEGER NOT NULL DEFAULT 0,
  manomissione   INTEGER NOT NULL DEFAULT 0,
  impulsi_n      INTEGER NOT NULL DEFAULT 0,
  impulsi_t      INTEGER NOT NULL DEFAULT 0,
  lamp           INTEGER NOT NULL DEFAULT 0,
  vlost          INTEGER NOT NULL DEFAULT 0,
  type_bus       INTEGER NOT NULL DEFAULT 0,
  type_device    INTEGER NOT NULL DEFAULT 0,
  id_impianto    INTEGER NOT NULL DEFAULT 0,
  auto_n         INTEGER NOT NULL DEFAULT 0,
  auto_t         INTEGER NOT NULL DEFAULT 0,
  bilanciamento  INTEGER NOT NULL DEFAULT 0,
  autoesclusione INTEGER NOT NULL DEFAULT 0,
  led_red_blynk  INTEGER NOT NULL DEFAULT 0,
  faddressh      INTEGER NOT NULL DEFAULT 0,
  faddressl      INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE tbl_dispositivi (
  id                  INTEGER PRIMARY KEY AUTOINCREMENT,
  id_impianto         INTEGER NOT NULL DEFAULT 0,
  id_tipologia        INTEGER NOT NULL DEFAULT 0,
  id_tipo_connessione INTEGER NOT NULL DEFAULT 0,
  id_configurazione   INTEGER NOT NULL DEFAULT 0,
  tipo_bus            INTEGER NOT NULL DEFAULT 0,
  tipo_device         INTEGER NOT NULL DEFAULT 0,
  request_enabled     BOOLEAN NOT NULL DEFAULT 0,
  event_enabled       BOOLEAN NOT NULL DEFAULT 0,
  descrizione         TEXT NOT NULL DEFAULT '',
  macaddress          TEXT NOT NULL DEFAULT '',
  ipaddress           TEXT NOT NULL DEFAULT '',
  netmask             TEXT NOT NULL DEFAULT '',
  gateway             TEXT NOT NULL DEFAULT '',
  dns                 TEXT NOT NULL DEFAULT '',
  username            TEXT NOT NULL DEFAULT '',
  password            TEXT NOT NULL DEFAULT '',
  camera              INTEGER NOT NULL DEFAULT 0,
  notify_enabled      BOOLEAN NOT NULL DEFAULT 0,
  channel             TEXT
);
CREATE TABLE tbl_dispositivo_2_blocco (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  id_dispositivo INTEGER NOT NULL,
  id_blocco      INTEGER NOT NULL,
  tipo_blocco    INTEGER NOT NULL
);
CREATE TABLE tbl_dispositivo_telecomando (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  id_dispositivo  INTEGER NOT NULL,
  id_periferica   INTEGER NOT NULL,
  nome_periferica TEXT NOT NULL DEFAULT 'NA',
  nome_tasto1 TEXT NOT NULL DEFAULT 'NA', codice_tasto1 INTEGER NOT NULL DEFAULT 0,
  nome_tasto2 TEXT NOT NULL DEFAULT 'NA', codice_tasto2 INTEGER NOT NULL DEFAULT 0,
  nome_tasto3 TEXT NOT NULL DEFAULT 'NA', codice_tasto3 INTEGER NOT NULL DEFAULT 0,
  nome_tasto4 TEXT NOT NULL DEFAULT 'NA', codice_tasto4 INTEGER NOT NULL DEFAULT 0,
  nome_tasto5 TEXT NOT NULL DEFAULT 'NA', codice_tasto5 INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE tbl_videosorveglianza (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  id_dispositivo    INTEGER NOT NULL,
  descrizione       TEXT NOT NULL DEFAULT '',
  indice            INTEGER NOT NULL DEFAULT 0,
  analisi_video     BOOLEAN NOT NULL DEFAULT 0,
  videosorveglianza BOOLEAN NOT NULL DEFAULT 0
);
CREATE TABLE tbl_scenari (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  nome      TEXT NOT NULL DEFAULT '',
  abilitato BOOLEAN NOT NULL DEFAULT 0,
  attivo    BOOLEAN NOT NULL DEFAULT 0
);
CREATE TABLE tbl_blocchi_scenario (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  id_scenario        INTEGER NOT NULL,
  id_blocco          INTEGER NOT NULL,
  tipo_blocco        INTEGER NOT NULL,
  indice_attivazione INTEGER NOT NULL DEFAULT 0,
  delay_attivazione  INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE tbl_dispositivo_and (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  id_dispositivo_1 INTEGER NOT NULL,
  time_1_2         INTEGER NOT NULL DEFAULT 0,
  id_dispositivo_2 INTEGER NOT NULL
);
CREATE TABLE tbl_dispositivo_ronda (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  id_dispositivo_1 INTEGER NOT NULL,
  tempo_1_2        INTEGER NOT NULL DEFAULT 0,
  id_dispositivo_2 INTEGER NOT NULL,
  tempo_2_3        INTEGER NOT NULL DEFAULT 0,
  id_dispositivo_3 INTEGER NOT NULL
);
CREATE TABLE tbl_eventi (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  data_evento TEXT NOT NULL DEFAULT '', ora_evento INTEGER NOT NULL DEFAULT 0, minuti_evento INTEGER NOT NULL DEFAULT 0,
  giorno_settimana INTEGER NOT NULL DEFAULT 0, descrizione TEXT NOT NULL DEFAULT '',
  id_tipo_evento INTEGER NOT NULL DEFAULT 0, nome_tipo_evento TEXT NOT NULL DEFAULT '',
  id_tipo_dispositivo INTEGER NOT NULL DEFAULT 0, nome_tipo_dispositivo TEXT NOT NULL DEFAULT '',
  id_dispositivo INTEGER NOT NULL DEFAULT 0,
  descrizione_estesa TEXT, indirizzo TEXT, codice TEXT, blocco TEXT
);
CREATE TABLE tbl_impostazioni_connessione (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  id_impianto INTEGER NOT NULL DEFAULT 0,
  ip      TEXT NOT NULL DEFAULT '',
  netmask TEXT NOT NULL DEFAULT '',
  gateway TEXT NOT NULL DEFAULT '',
  dns     TEXT NOT NULL DEFAULT ''
);
CREATE TABLE tbl_programmazione_giornaliera (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  funzione         INTEGER NOT NULL DEFAULT 0,
  giorno_settimana INTEGER NOT NULL DEFAULT 0,
  ora_inizio       INTEGER NOT NULL DEFAULT 0,
  minuti_inizio    INTEGER NOT NULL DEFAULT 0,
  on_off           BOOLEAN NOT NULL DEFAULT 0,
  id_codice        INTEGER NOT NULL DEFAULT 0,
  abilitato        BOOLEAN NOT NULL DEFAULT 0,
  automatico       BOOLEAN NOT NULL DEFAULT 0
);
CREATE TABLE tbl_programmazione_oraria_clima (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  id_dispositivo INTEGER NOT NULL,
  funzione INTEGER NOT NULL DEFAULT 0,
  giorno   INTEGER NOT NULL DEFAULT 0,
  h_on INTEGER NOT NULL DEFAULT 0, m_on INTEGER NOT NULL DEFAULT 0,
  h_off INTEGER NOT NULL DEFAULT 0, m_off INTEGER NOT NULL DEFAULT 0,
  stato     BOOLEAN NOT NULL DEFAULT 0,
  abilitato BOOLEAN NOT NULL DEFAULT 0,
  temperatura INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE tbl_tipo_dispositivo (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  nome   TEXT NOT NULL DEFAULT '',
  valore INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE tbl_tipo_evento (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  nome TEXT NOT NULL DEFAULT ''
);
CREATE TABLE tbl_terminali_telefonici (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  nome TEXT, numetel TEXT,
  abilitato BOOLEAN, onoff BOOLEAN, allarme BOOLEAN, all_flag BOOLEAN, insdis_flag BOOLEAN
);

-- Righe che i form leggono per posizione e non inseriscono mai.
INSERT INTO tbl_servizi (id, min_220) VALUES (1, 0);
INSERT INTO tbl_codici_accesso (id, id_impianto, codice_pin, abilitato, is_generale, is_automatico, is_scenario, descrizione) VALUES
  (1, 0, '1111', 1, 0, 0, 0, 'MASTER'),
  (2, 0, '2222', 1, 0, 0, 0, 'INSTALLATORE'),
  (3, 0, '3333', 1, 0, 0, 0, 'UTENTE'),
  (4, 0, '4444', 1, 0, 0, 0, 'PROG. ORARIA');
INSERT INTO tbl_terminali_telefonici (id, nome, numetel, abilitato, onoff, allarme, all_flag, insdis_flag) VALUES
  (1, 'COM1', '', 0, 0, 0, 0, 0), (2, 'COM2', '', 0, 0, 0, 0, 0), (3, 'COM3', '', 0, 0, 0, 0, 0),
  (4, 'OPZ1', '', 0, 0, 0, 0, 0), (5, 'OPZ2', '', 0, 0, 0, 0, 0), (6, 'OPZ3', '', 0, 0, 0, 0, 0),
  (7, 'OPZ4', '', 0, 0, 0, 0, 0), (8, 'OPZ5', '', 0, 0, 0, 0, 0), (9, 'OPZ6', '', 0, 0, 0, 0, 0),
  (10, 'OPZ7', '', 0, 0, 0, 0, 0), (11, 'OPZ8', '', 0, 0, 0, 0, 0), (12, 'OPZ9', '', 0, 0, 0, 0, 0),
  (13, 'OPZ10', '', 0, 0, 0, 0, 0), (14, 'OPZ11', '', 0, 0, 0, 0, 0), (15, 'OPZ12', '', 0, 0, 0, 0, 0),
  (16, 'CREDITO', '', 0, 0, 0, 0, 0);
