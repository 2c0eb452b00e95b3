-- db\event_<Id>.db: registro eventi scaricato dalla centrale (SQLiteDataEventi).
-- data_evento e' testo 'dd.MM.yyyy' (GetListaEventi lo divide sul punto).
CREATE TABLE tbl_eventi (
  id                    INTEGER PRIMARY KEY AUTOINCREMENT,
  data_evento           TEXT NOT NULL,
  ora_evento            INTEGER NOT NULL,
  minuti_evento         INTEGER NOT NULL,
  giorno_settimana      INTEGER NOT NULL DEFAULT 0,
  descrizione           TEXT,
  id_tipo_evento        INTEGER NOT NULL DEFAULT 0,
  nome_tipo_evento      TEXT,
  id_tipo_dispositivo   INTEGER NOT NULL DEFAULT 0,
  nome_tipo_dispositivo TEXT,
  id_dispositivo        INTEGER NOT NULL DEFAULT 0,
  descrizione_estesa    TEXT,
  indirizzo             TEXT,
  codice                TEXT,
  blocco                TEXT
);
