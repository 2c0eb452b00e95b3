/*
 * Wraps one SQLite connection for the event table and runs every command on it, returning null,
 * false or -1 where an SQLite call fails. The constructor stores the connection string and then
 * opens the connection. AddEvento inserts a row and reads back its new id in the same command, and
 * GetListaEventi turns each row back into an Evento, rebuilding the date from text.
 * CloseConnection closes and disposes the connection. Of the query helpers, only ExecuteQuery
 * reopens a connection that is not open; ExecuteScalar and ExecuteNoQuery use it as it is.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;

namespace NEXUS_NEW.Database {
    // Manage all the operation on 'SQLite' database
    public class SQLiteDataEventi : AbstractSQLiteEventi, IDisposable {

        //Constructor
        public SQLiteDataEventi(string connString, string FileLog) {
            // Init has to run before CreateConnection, because CreateConnection builds the
            // connection from the string stored here.
            Init(connString);
            // Create connection to local SQLite database
            CreateConnection();
        }

        public void CloseLog() {
        }


        // method to CloseConnection the 'file-based database'
        public void CloseConnection() {
            // Any exception from closing or disposing is swallowed, so a second call, or a call on
            // a broken connection, returns quietly.
            try {
                if(Connection != null) {
                    Connection.Close();
                    Connection.Dispose();
                    // Forcing a collection and waiting for pending finalizers lets finalizers of
                    // objects still tied to the connection run before this method returns.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            } catch { }
        }


        // method to initialize the connection string
        public void Init(string connString) {
            ConnectionString = connString;
        }

        // method to create a connection to the database
        public override SQLiteConnection CreateConnection() {
            // The field is replaced before opening, so if Open fails, Connection holds the new
            // unopened instance while the method returns null.
            Connection = new SQLiteConnection(ConnectionString);
            try {
                Connection.Open(); //Open the connection
                return Connection;
            } catch(Exception) {
                return null;
            }
        }


        //method to run a query on local database & return results in Reader
        public override SQLiteDataReader ExecuteQuery(string Query) {
            try {
                SQLiteDataReader reader;
                // If the connection was closed, it is rebuilt from ConnectionString and the query
                // runs on the new one.
                if(Connection.State != System.Data.ConnectionState.Open) {
                    CreateConnection();
                    // The reader is handed back undisposed and still holds the command; the caller
                    // reads it and closes it.
                    SQLiteCommand command2 = Connection.CreateCommand();
                    command2.CommandText = Query;
                    reader = command2.ExecuteReader();
                    return reader;
                }
                SQLiteCommand command = Connection.CreateCommand();
                command.CommandText = Query;
                reader = command.ExecuteReader();
                return reader;
            } catch(System.Data.SQLite.SQLiteException) {
                // Only SQLite errors become null; other exceptions, such as one from a null
                // Connection, reach the caller.
                return null;
            }
        }

        public override object ExecuteScalar(string Query) {
            try {
                SQLiteCommand command = Connection.CreateCommand();
                command.CommandText = Query;
                object value = command.ExecuteScalar();
                return value;
            } catch(System.Data.SQLite.SQLiteException) {
                return null;
            }
        }


        /// <summary>
        /// Every exception is caught here, and the affected-row count is discarded, so true only
        /// means the statement ran, not that a row changed.
        /// </summary>
        public override bool ExecuteNoQuery(string Query) {
            try {
                SQLiteCommand command = Connection.CreateCommand();
                command.CommandText = Query;
                command.ExecuteNonQuery();
                return true;
            } catch(Exception) {
                return false;
            }
        }

        public override string GetVersion() {
            string sql = "SELECT SQLITE_VERSION()";
            // ExecuteScalar returns null on an SQLite error, and ToString on that null throws
            // instead of yielding a version.
            string version = ExecuteScalar(sql).ToString();
            Console.WriteLine("SQLite version: " + version);
            return version;
        }


        /// <summary>
        /// Aggiunge un evento nella tabella tbl_eventi
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override int AddEvento(Evento a) {
            // The date is stored as Italian short-date text, which GetListaEventi splits back into
            // day, month and year. The two name values are bound as parameters, while the numeric
            // ids are concatenated. The trailing select makes ExecuteScalar return the new row id.
            string sql = "insert into tbl_eventi (data_evento,ora_evento,minuti_evento,id_tipo_evento,nome_tipo_evento,id_tipo_dispositivo,nome_tipo_dispositivo,id_dispositivo) values ('" + a.DataEvento.ToString("d", CultureInfo.CreateSpecificCulture("it-IT")) + "'," + a.OraEvento.ToString() + "," + a.MinutiEvento.ToString() + "," + a.IdTipoEvento.ToString() + ",@nome_tipo_evento," + a.IdTipoDispositivo.ToString() + ",@nome_tipo_dispositivo," + a.IdDispositivo.ToString() + "); select last_insert_rowid();";
            try {
                SQLiteCommand command = Connection.CreateCommand();
                command.CommandText = sql;
                command.Parameters.AddWithValue("@nome_tipo_evento", a.NomeTipoEvento);
                command.Parameters.AddWithValue("@nome_tipo_dispositivo", a.NomeTipoDispositivo);
                // The 64-bit row id is converted to int; an SQLite error gives -1.
                return Convert.ToInt32(command.ExecuteScalar());
            } catch(System.Data.SQLite.SQLiteException) {
                return -1;
            }
        }

        /// <summary>
        /// Aggiorna un evento nella tabella tbl_eventi
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool UpdateEvento(Evento a) {
            return false;
        }

        /// <summary>
        /// Cancella un evento nella tabella tbl_eventi
        /// </summary>
        /// <param name="IdEvento"></param>
        /// <returns></returns>
        public override bool DeleteEvento(int IdEvento) {
            // This returns true even when no row has that id, because ExecuteNoQuery does not look
            // at rows affected.
            string sql = "delete from tbl_eventi where id=" + IdEvento.ToString();
            return ExecuteNoQuery(sql);
        }

        /// <summary>
        /// Ottiene la lista degli eventi
        /// </summary>
        /// <returns></returns>
        public override List<Evento> GetListaEventi() {
            try {
                List<Evento> l = new List<Evento>();
                string sql = "SELECT id,data_evento,ora_evento,minuti_evento,giorno_settimana,descrizione,id_tipo_evento,nome_tipo_evento,id_tipo_dispositivo,nome_tipo_dispositivo,id_dispositivo,descrizione_estesa,indirizzo,codice,blocco FROM tbl_eventi order by data_evento,ora_evento,minuti_evento DESC;";
                SQLiteDataReader reader = ExecuteQuery(sql);
                // A failed query returns null, while an empty table returns an empty list.
                if(reader == null) {
                    return null;
                }
                while(reader.Read()) {
                    Evento a = new Evento();
                    a.Id = reader.GetInt32(0);
                    // The stored date text is split on '.' or '/' as day, month, year. For example,
                    // "05.03.2021" gives day 5, month 3, year 2021. Hour and minute come from
                    // their own columns.
                    string stringDate = reader.GetString(1);
                    string[] substrings = stringDate.Split('.', '/');
                    // Text that does not split into at least three numeric parts throws
                    // IndexOutOfRangeException or FormatException. The SQLiteException handler
                    // below does not catch these.
                    int year = int.Parse(substrings[2].ToString());
                    int month = int.Parse(substrings[1].ToString());
                    int day = int.Parse(substrings[0].ToString());
                    int hour = reader.GetInt32(2);
                    int minute = reader.GetInt32(3);
                    a.GiornoSettimana = reader.GetInt32(4);
                    a.DataEvento = new DateTime(year, month, day, hour, minute, 0);
                    a.OraEvento = hour;
                    a.MinutiEvento = minute;
                    a.Descrizione = !reader.IsDBNull(5) ? reader.GetString(5) : string.Empty;
                    a.IdTipoEvento = reader.GetInt32(6);
                    a.NomeTipoEvento = !reader.IsDBNull(7) ? reader.GetString(7) : "";
                    a.IdTipoDispositivo = reader.GetInt32(8);
                    a.NomeTipoDispositivo = !reader.IsDBNull(9) ? reader.GetString(9) : "";
                    a.IdDispositivo = reader.GetInt32(10);
                    a.DescrizioneEstesa = !reader.IsDBNull(11) ? reader.GetString(11) : string.Empty;
                    a.AddressDispositivo = !reader.IsDBNull(12) ? reader.GetString(12) : string.Empty;
                    a.DescrizioneCodice = !reader.IsDBNull(13) ? reader.GetString(13) : string.Empty;
                    a.DescrizioneBlocco = !reader.IsDBNull(14) ? reader.GetString(14) : string.Empty;
                    // Rows whose device id is zero or negative are read but left out of the
                    // result.
                    if(a.IdDispositivo > 0) {
                        l.Add(a);
                    }
                }
                // The list is re-sorted newest first by DataEvento, which already holds hour and
                // minute. Rows with equal timestamps also tie on the later keys and, since LINQ
                // ordering is stable, keep the order the SQL returned.
                List<Evento> events = l.OrderByDescending(x => x.DataEvento).ThenBy(x => x.OraEvento).ThenBy(x => x.MinutiEvento).ToList();
                return events;
            } catch(SQLiteException exc) {
                // The message goes to the console, and null is returned just as for a failed
                // query.
                Console.WriteLine("Errore SQLITE : " + exc.Message);
                return null;
            }
        }

        public void Dispose() {
        }
    }
}
