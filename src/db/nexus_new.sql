-- db\nexus_new.db: archivio clienti e impianti (ProviderDataNexusNew).
-- Le date sono testo 'dd/MM/yyyy'; l'ordine delle colonne conta (SELECT * letto per posizione).
CREATE TABLE tbl_clienti (
  id               INTEGER PRIMARY KEY AUTOINCREMENT,
  denominazione    TEXT NOT NULL DEFAULT '',
  ragione_sociale  TEXT NOT NULL DEFAULT '',
  indirizzo        TEXT NOT NULL DEFAULT '',
  citta            TEXT NOT NULL DEFAULT '',
  cap              TEXT NOT NULL DEFAULT '',
  telefono         TEXT NOT NULL DEFAULT '',
  email            TEXT NOT NULL DEFAULT '',
  data_inserimento TEXT NOT NULL DEFAULT ''
);
CREATE TABLE tbl_impianto (
  id                       INTEGER PRIMARY KEY AUTOINCREMENT,
  id_cliente               INTEGER NOT NULL DEFAULT 0,
  codice_master            TEXT NOT NULL DEFAULT '',
  sim_centrale             TEXT NOT NULL DEFAULT '',
  indirizzo                TEXT NOT NULL DEFAULT '',
  citta                    TEXT NOT NULL DEFAULT '',
  cap                      TEXT NOT NULL DEFAULT '',
  network_external_address TEXT NOT NULL DEFAULT '',
  network_internal_address TEXT NOT NULL DEFAULT '',
  data_installazione       TEXT NOT NULL DEFAULT '',
  data_collaudo            TEXT NOT NULL DEFAULT '',
  installatore             TEXT NOT NULL DEFAULT '',
  responsabile_tecnico     TEXT NOT NULL DEFAULT '',
  note                     TEXT NOT NULL DEFAULT '',
  collaudato               BOOLEAN NOT NULL DEFAULT 0,
  sw_version               TEXT NOT NULL DEFAULT '',
  hw_version               TEXT NOT NULL DEFAULT '',
  installato               BOOLEAN NOT NULL DEFAULT 0
);
