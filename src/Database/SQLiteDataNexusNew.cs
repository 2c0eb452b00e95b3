using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows;
using System.Data.SQLite;

namespace NEXUS_NEW.Database
{
    /// <summary>
    /// Concrete SQLite implementation of the data-access contract. All state is the single
    /// Connection and its ConnectionString, so every method runs on the same connection and the
    /// object is not meant for concurrent use from several threads without outside locking.
    /// </summary>
    public class SQLiteDataNexusNew : AbstractSQLiteNexusNew, IDisposable
    {
        /// <summary>
        /// Costruttore della classe
        /// </summary>
        /// <param name="connString"></param>
        /// <param name="FileLog"></param>
        public SQLiteDataNexusNew(string connString, string FileLog)
        {
            // Init has to come first because CreateConnection builds the SQLiteConnection from
            // ConnectionString. If the open fails, CreateConnection swallows the exception and the
            // object is still constructed with a Connection that is not open. ExecuteQuery checks
            // the state and retries the open on its next call, but ExecuteScalar and
            // ExecuteNoQuery use Connection as it is.
            Init(connString);
            CreateConnection();
        }

        /// <summary>
        /// Chiusura del file di LOG
        /// </summary>
        public void CloseLog()
        {
        }

        /// <summary>
        /// Chusura della connessione al DB
        /// </summary>
        public void CloseConnection()
        {
            // Every exception raised while closing, disposing or clearing the pools is swallowed,
            // so a second call on an already disposed connection returns normally instead of
            // throwing.
            try
            {
                Connection.Close();
                Connection.Dispose();
                // Clearing all pools drops any pooled handles to the database file, and the forced
                // collection followed by WaitForPendingFinalizers lets the finalizers of readers
                // and commands that were never disposed run before the method returns, so their
                // native statement handles are released too.
                SQLiteConnection.ClearAllPools();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch { }
        }

        /// <summary>
        /// Ierface inizializzazione  classe
        /// </summary>
        /// <param name="connString"></param>
        public void Init(string connString)
        {
            // Only stores the string. Changing it after construction has no effect on the open
            // Connection until CreateConnection runs again, for example through the reopen path in
            // ExecuteQuery.
            ConnectionString = connString;
        }

        /// <summary>
        /// Raddoppio degli apici nei valori testuali inseriti nelle query
        /// </summary>
        /// <param name="valore"></param>
        /// <returns></returns>
        private static string EscapeSql(string valore)
        {
            // Doubles every single quote, which is how SQL writes a literal quote inside a
            // single-quoted string: l'ingresso becomes l''ingresso. A null value becomes an empty
            // string, so a null property is stored as '' and not as NULL. Nothing else is changed,
            // so the result only belongs between quotes in the query text, and characters such as
            // % or _ keep their LIKE meaning.
            return valore == null ? string.Empty : valore.Replace("'", "''");
        }

        /// <summary>
        /// Creazione della connessione al DBMS SQLite
        /// </summary>
        /// <returns></returns>
        public override SQLiteConnection CreateConnection()
        {
            // Each call assigns a fresh SQLiteConnection to Connection, and every method run
            // afterwards uses that object, whether or not the open below succeeds.
            Connection = new SQLiteConnection(ConnectionString);
            try
            {
                Connection.Open();
                return Connection;
            }
            catch (Exception e)
            {
                // On failure the method returns null, but Connection still holds the unopened
                // object, so callers that ignore the return value go on working with a closed
                // connection.
                return null;
            }
        }

        /// <summary>
        /// Returns a forward-only reader still attached to the shared Connection. Callers read it
        /// by column ordinal. A method may start another query while this reader is open, which the
        /// loaders here do repeatedly to fill nested objects.
        /// </summary>
        public override SQLiteDataReader ExecuteQuery(string Query)
        {
            try
            {
                // With an open connection the query runs straight away. Otherwise CreateConnection
                // builds and opens a new one and the same query runs on it. If that second open
                // fails too, the command raises an exception that is not a SQLiteException, and
                // that exception reaches the caller instead of becoming null.
                if (Connection.State == ConnectionState.Open)
                {
                    SQLiteCommand comm = Connection.CreateCommand();
                    comm.CommandText = Query;
                    SQLiteDataReader rdr = comm.ExecuteReader();
                    return rdr;
                }
                CreateConnection();
                SQLiteCommand comm1 = Connection.CreateCommand();
                comm1.CommandText = Query;
                SQLiteDataReader rdr1 = comm1.ExecuteReader();
                return rdr1;
            }
            catch (SQLiteException e)
            {
                // A SQL error becomes a null reader. Callers differ here: some test for null and
                // return an empty list or object, while others call Read on the result directly.
                return null;
            }
        }

        /// <summary>
        /// Returns the first column of the first row produced by the command text. For the Add
        /// methods the text is an INSERT followed by select last_insert_rowid(). The INSERT
        /// produces no rows, so the value returned is the row id just created on this connection,
        /// as a 64-bit integer. Unlike ExecuteQuery, the connection state is not checked here.
        /// </summary>
        public override object ExecuteScalar(string Query)
        {
            try
            {
                SQLiteCommand comm = Connection.CreateCommand();
                comm.CommandText = Query;
                object val = comm.ExecuteScalar();
                return val;
            }
            catch (SQLiteException e)
            {
                // A SQL error becomes null. The Add methods pass that to Convert.ToInt32, which
                // turns null into 0, so a returned id of 0 stands for a failed insert.
                return null;
            }
        }

        /// <summary>
        /// Any exception, not only SQLiteException, becomes false, and the count of affected rows
        /// is dropped. So true means the statement ran, not that any row matched: an UPDATE or
        /// DELETE on a missing id still returns true.
        /// </summary>
        public override bool ExecuteNoQuery(string Query)
        {
            try
            {
                SQLiteCommand comm = Connection.CreateCommand();
                comm.CommandText = Query;
                comm.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Asks the engine for its own version string, writes it to the console and returns it. The
        /// call chains ToString onto the ExecuteScalar result, so it depends on the query
        /// succeeding.
        /// </summary>
        public override string GetVersion()
        {
            string Query = "SELECT SQLITE_VERSION()";
            string data = ExecuteScalar(Query).ToString();
            Console.WriteLine("SQLite version: " + data);
            return data;
        }

        # region TABELLA RETE

        /// <summary>
        /// Aggiornamento del valore della rete 220
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public override bool UpdateRete220(int val)
        {
            // Writes min_220 only on the row with id 1. Both this method and GetValoreRete220
            // treat tbl_servizi as a table whose settings live in that one row.
            string query = "update tbl_servizi SET min_220=" + val.ToString() + " WHERE id=1";
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Reads the value back from the same id 1 row that UpdateRete220 writes.
        /// </summary>
        public override int GetValoreRete220()
        {
            try
            {
                int ret_val = 0;
                string query = "SELECT * FROM tbl_servizi where id=1;";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                if (rdr.Read())
                {
                    // Column 1 is read by position because the query uses SELECT *, so this
                    // depends on min_220 being the second column of tbl_servizi. If no row has id
                    // 1, the result stays 0, which a caller cannot tell apart from a stored 0.
                    ret_val = rdr.GetInt32(1);
                }
                return ret_val;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return 0;
            }
        }

        #endregion

        #region TABELLA ASSISTENZA

        /// <summary>
        /// Aggiunta assistenza al DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override int AddAssistenza(Assistenza a)
        {
            // The short date pattern "d" of it-IT is dd/MM/yyyy, so 5 March 2024 is stored as the
            // text 05/03/2024. The readers turn this text back into a date with DateTime.Parse
            // under the current thread culture, so reading it as the same day needs a culture with
            // day-before-month order.
            string mySqlDate = a.DataIntervento.ToString("d", CultureInfo.CreateSpecificCulture("it-IT"));
            
            // Numeric ids go in unquoted, while the text fields and the date go in quoted, and the
            // text fields pass through EscapeSql. The trailing select makes ExecuteScalar return
            // the new row id.
            string query = "insert into tbl_assistenza (id_impianto,id_centrale,data_intervento,tecnico,azienda,note) values (" + a.IdImpianto.ToString() + "," + a.IdCentrale.ToString() + ",'" + mySqlDate + "','" + EscapeSql(a.Tecnico) + "','" + EscapeSql(a.Azienda) + "','" + EscapeSql(a.Note) + "');select last_insert_rowid();";
            
            object ret_val = ExecuteScalar(query); // Execute command
            // Narrows the 64-bit row id to int. A failed insert gives null from ExecuteScalar,
            // which converts to 0.
            return Convert.ToInt32(ret_val);
        }

        /// <summary>
        /// aggiornamento assistenza in DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool UpdateAssistenza(Assistenza a)
        {
            string mySqlDate = a.DataIntervento.ToString("d", CultureInfo.CreateSpecificCulture("it-IT"));

            // Rewrites every column of the row whose id equals a.Id. If a.Id matches no row,
            // nothing changes and ExecuteNoQuery still reports true.
            string query = "update tbl_assistenza SET id_impianto=" + a.IdImpianto.ToString() + ",id_centrale=" + a.IdCentrale.ToString() + ",data_intervento='" + mySqlDate + "',tecnico='" + EscapeSql(a.Tecnico) + "',azienda='" + EscapeSql(a.Azienda) + "',note='" + EscapeSql(a.Note) + "' WHERE id=" + a.Id.ToString() + ";";
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Cancellazione assistenza da DB
        /// </summary>
        /// <param name="IdAssistenza"></param>
        /// <returns></returns>
        public override bool DeleteAssistenza(int IdAssistenza)
        {
            // Removes only the tbl_assistenza row. No other table is touched.
            string query = "delete from tbl_assistenza where id=" + IdAssistenza.ToString();
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Carimento lista assistenze in base al nome dell'azienda
        /// </summary>
        /// <param name="azienda"></param>
        /// <returns></returns>
        public override List<Assistenza> GetListaAssistenzeByAzienda(string azienda)
        {
            try
            {
                List<Assistenza> ltAssistenze = new List<Assistenza>();
                // The LIKE pattern wraps the argument in % on both sides, so it is a substring
                // match: imp matches Impianti Nord. SQLite LIKE ignores case for ASCII letters by
                // default. An empty argument matches every row whose azienda is not NULL, and a %
                // or _ typed by the user still acts as a wildcard.
                string query = "SELECT * FROM tbl_assistenza where azienda like '%" + EscapeSql(azienda) + "%';";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                // A null reader, meaning a SQL error inside ExecuteQuery, yields an empty list.
                // The null return further down is only reached by a SQLiteException raised while
                // reading rows.
                if (rdr != null)
                {
                    while (rdr.Read())
                    {
                        Assistenza ass = new Assistenza();
                        // Ordinals 0 to 6 follow the column order of tbl_assistenza, because the
                        // query uses SELECT *.
                        ass.Id = rdr.GetInt32(0);
                        ass.IdImpianto = rdr.GetInt32(1);
                        ass.IdCentrale = rdr.GetInt32(2);
                        // Parses the dd/MM/yyyy text written by AddAssistenza and
                        // UpdateAssistenza, under the current thread culture.
                        ass.DataIntervento = DateTime.Parse(rdr.GetString(3));
                        ass.Tecnico = rdr.GetString(4);
                        ass.Azienda = rdr.GetString(5);
                        ass.Note = rdr.GetString(6);
                        ltAssistenze.Add(ass);
                    }
                }
                return ltAssistenze;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Carimento lista assistenze in base al nome del tecnico
        /// </summary>
        /// <param name="tecnico"></param>
        /// <returns></returns>
        public override List<Assistenza> GetListaAssistenzeByTecnico(string tecnico)
        {
            try
            {
                List<Assistenza> ltAssistenze = new List<Assistenza>();
                // Same mapping as the company search, but the substring match runs on the tecnico
                // column. For example, a search text of ross finds both Rossi and Rossini.
                string query = "SELECT * FROM tbl_assistenza where tecnico like '%" + EscapeSql(tecnico) + "%';";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                if (rdr != null)
                {
                    while (rdr.Read())
                    {
                        Assistenza ass = new Assistenza();
                        ass.Id = rdr.GetInt32(0);
                        ass.IdImpianto = rdr.GetInt32(1);
                        ass.IdCentrale = rdr.GetInt32(2);
                        ass.DataIntervento = DateTime.Parse(rdr.GetString(3));
                        ass.Tecnico = rdr.GetString(4);
                        ass.Azienda = rdr.GetString(5);
                        ass.Note = rdr.GetString(6);
                        ltAssistenze.Add(ass);
                    }
                }
                return ltAssistenze;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }
        
        #endregion

        # region TABELLA BLOCCHI LORROLIA

        /// <summary>
        /// Aggiunta blocco lorrolia al DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override int AddBloccoLorroLia(BloccoLorroLia a)
        {
            // The bool Abilitato is written by ToString as True or False. SQLite reads these as
            // the keywords TRUE and FALSE and stores 1 and 0. Tipo goes in as a bare number in the
            // tipologia column.
            string query = "insert into tbl_blocchi_lorrolia (id_impianto,codice,descrizione,abilitato,tipologia) values (" + a.IdImpianto.ToString() + ",'" + EscapeSql(a.Codice) + "','" + EscapeSql(a.Descrizione) + "'," + a.Abilitato.ToString() + "," + a.Tipo.ToString() + ");select last_insert_rowid();";
            object ret_val = ExecuteScalar(query); // Execute command
            return Convert.ToInt32(ret_val);
        }

        /// <summary>
        /// aggiornamento blocco blocco lorrolia in DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool UpdateBloccoLorroLia(BloccoLorroLia a)
        {
            // Rewrites every column of the row whose id equals a.Id, using the same value formats
            // as AddBloccoLorroLia.
            string query = "update tbl_blocchi_lorrolia SET id_impianto=" + a.IdImpianto.ToString() + ",codice='" + EscapeSql(a.Codice) + "',descrizione='" + EscapeSql(a.Descrizione) + "',abilitato=" + a.Abilitato.ToString() + ",tipologia=" + a.Tipo.ToString() + " WHERE id=" + a.Id.ToString() + ";";
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Cancellazione Blocco lorrolia da DB
        /// </summary>
        /// <param name="IdBlocco"></param>
        /// <returns></returns>
        public override bool DeleteBloccoLorroLia(int IdBlocco)
        {
            // The three deletes run in order with no transaction, and their results are ignored,
            // so the method returns true even when one of them fails. The first delete removes the
            // block row itself.
            string query = "delete from tbl_blocchi_lorrolia where id=" + IdBlocco.ToString();
            ExecuteNoQuery(query); 
            
            // Device links whose tipo_blocco is above 1 and whose id_blocco is this id are all
            // removed, whatever their exact kind.
            query = "DELETE FROM tbl_dispositivo_2_blocco WHERE tipo_blocco > 1 AND id_blocco =" + IdBlocco.ToString();
            ExecuteNoQuery(query);
            
            // In tbl_blocchi_scenario, kind 2 is the kind that GetListaBlocchiScenario loads
            // through GetBlocchoLorroLiaById. So this delete drops the scenario entries that point
            // at this block.
            query = "delete from tbl_blocchi_scenario where tipo_blocco=2 AND id_blocco=" + IdBlocco.ToString();
            ExecuteNoQuery(query);
            
            return true;
        }

        /// <summary>
        /// Builds one BloccoLorroLia per row of tbl_blocchi_lorrolia, mapping the columns by
        /// position.
        /// </summary>
        public override List<BloccoLorroLia> GetListaBlocchiLorroLiaImpianto(int IdImpianto)
        {
            try
            {
                List<BloccoLorroLia> ltBlocchi = new List<BloccoLorroLia>();
                // The query has no WHERE clause, so the list holds every row of
                // tbl_blocchi_lorrolia.
                string query = "SELECT * FROM tbl_blocchi_lorrolia;";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                // Read is called on the result without a null check, so a failed query inside
                // ExecuteQuery does not produce an empty list here.
                while (rdr.Read())
                {
                    BloccoLorroLia b = new BloccoLorroLia();
                    b.Id = rdr.GetInt32(0);
                    b.IdImpianto = rdr.GetInt32(1);
                    // GetValue followed by ToString accepts a code stored either as an integer or
                    // as text: 1234 stored as INTEGER comes back as "1234". A NULL comes back as
                    // an empty string, because DBNull converts to "".
                    b.Codice = rdr.GetValue(2).ToString();
                    b.Descrizione = rdr.GetString(3);
                    b.Abilitato = rdr.GetBoolean(4);
                    // tipologia is read as a 16-bit integer.
                    b.Tipo = rdr.GetInt16(5);
                    ltBlocchi.Add(b);
                }
                return ltBlocchi;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Not found gives a new, empty BloccoLorroLia with Id 0 rather than null; null comes only
        /// from the SQLiteException handler.
        /// </summary>
        public override BloccoLorroLia GetBlocchoLorroLiaById(int IdBlocco)
        {
            try
            {
                List<BloccoLorroLia> ltBlocchi = new List<BloccoLorroLia>();
                BloccoLorroLia b = new BloccoLorroLia();
                // The id goes into the query unquoted. Only the first matching row is mapped.
                string query = "SELECT * FROM tbl_blocchi_lorrolia where id= " + IdBlocco.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                if (rdr.Read())
                {
                    b.Id = rdr.GetInt32(0);
                    b.IdImpianto = rdr.GetInt32(1);
                    b.Codice = rdr.GetValue(2).ToString();
                    b.Descrizione = rdr.GetString(3);
                    b.Abilitato = rdr.GetBoolean(4);
                    b.Tipo = rdr.GetInt16(5);
                    ltBlocchi.Add(b);
                }
                return b;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        #endregion

        # region TABELLA BLOCCHI DI SICUREZZA

        /// <summary>
        /// Aggiunta blocco sicurezza al DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override int AddBloccoSicurezza(BloccoSicurezza a)
        {
            try
            {
                // Builds the insert with the same value formats as the other block tables, then
                // returns the new row id. An error inside ExecuteScalar arrives here as null,
                // which converts to 0.
                string query = "insert into tbl_blocchi_sicurezza (id_impianto,codice,descrizione,abilitato) values (" + a.IdImpianto.ToString() + ",'" + EscapeSql(a.Codice) + "','" + EscapeSql(a.Descrizione) + "'," + a.Abilitato.ToString() + ");select last_insert_rowid();";
                object ret_val = ExecuteScalar(query); // Execute command
                return Convert.ToInt32(ret_val);
            }
            catch (SQLiteException e)
            {
                return -1;
            }
        }

        /// <summary>
        /// aggiornamento blocco blocco blocco sicurezza in DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool UpdateBloccoSicurezza(BloccoSicurezza a)
        {
            // Rewrites every column of the security block whose id equals a.Id.
            string query = "update tbl_blocchi_sicurezza SET id_impianto=" + a.IdImpianto.ToString() + ",codice='" + EscapeSql(a.Codice) + "',descrizione='" + EscapeSql(a.Descrizione) + "',abilitato=" + a.Abilitato.ToString() + " WHERE id=" + a.Id.ToString() + ";";
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Cancellazione Blocco sicurezza da DB
        /// </summary>
        /// <param name="IdBlocco"></param>
        /// <returns></returns>
        public override bool DeleteBloccoSicurezza(int IdBlocco)
        {
            // Four deletes in sequence: the block row, its device links of kind 1, its access-code
            // links and its scenario entries of kind 1. Results are ignored and the method returns
            // true whatever happens, with no transaction around the four statements.
            string query = "DELETE FROM tbl_blocchi_sicurezza WHERE id =" + IdBlocco.ToString();
            ExecuteNoQuery(query); 
            
            // Kind 1 in tbl_dispositivo_2_blocco is the security kind, the same value
            // GetListaDispositiviBloccoSicurezza filters on.
            query = "DELETE FROM tbl_dispositivo_2_blocco WHERE tipo_blocco= 1 AND id_blocco =" + IdBlocco.ToString();
            ExecuteNoQuery(query);
            
            query = "delete from tbl_codici_accesso_2_blocchi_sicurezza where id_blocco_sicurezza=" + IdBlocco.ToString();
            ExecuteNoQuery(query);
            
            // Kind 1 in tbl_blocchi_scenario is the kind that GetListaBlocchiScenario loads
            // through GetBloccoSicurezzaById.
            query = "delete from tbl_blocchi_scenario where tipo_blocco=1 AND id_blocco=" + IdBlocco.ToString();
            ExecuteNoQuery(query);
            
            return true;
        }

        # region ASSOCIAZIONI CODICE - BLOCCO SICUREZZA

        /// <summary>
        /// Associazioni blocco sicurezzae codice
        /// </summary>
        /// <param name="IdBlocco"></param>
        /// <param name="IdCodice"></param>
        /// <returns></returns>
        public override bool AssociaBloccoSicurezzaCodice(int IdBlocco, int IdCodice)
        {
            // The column list puts the code id first, although the parameters take the block id
            // first. The method does not check for an existing link, so calling it twice adds a
            // second row unless a table constraint rejects it, in which case the result is false.
            string query = "insert into tbl_codici_accesso_2_blocchi_sicurezza (id_codice_accesso,id_blocco_sicurezza) values (" + IdCodice.ToString() + "," + IdBlocco.ToString() + ");";
            return ExecuteNoQuery(query); 
        }

        /// <summary>
        /// Disassociazioni codici blocco sicurezza
        /// </summary>
        /// <param name="IdBlocco"></param>
        /// <param name="IdCodice"></param>
        /// <returns></returns>
        public override bool DissociaBloccoSicurezzaCodice(int IdBlocco, int IdCodice)
        {
            // Deletes every row of that code and block pair, duplicates included.
            string query = "delete from tbl_codici_accesso_2_blocchi_sicurezza WHERE id_codice_accesso=" + IdCodice.ToString() + " AND id_blocco_sicurezza=" + IdBlocco.ToString() + ";";
            return ExecuteNoQuery(query); 
        }

        # endregion

        # region LISTE BLOCCO SICUREZZA - BLOCCO DOMOTICO

        /// <summary>
        /// Caricamento lista di blocchi di sicurezza dell'impianto
        /// </summary>
        /// <param name="IdImpianto"></param>
        /// <returns></returns>
        public override List<BloccoSicurezza> GetListaBlocchiSicurezzaImpianto(int IdImpianto)
        {
            try
            {
                List<BloccoSicurezza> ltBlocchi = new List<BloccoSicurezza>();
                // Returns every row of tbl_blocchi_sicurezza. A failed query surfaces when Read is
                // called on a null reader.
                string query = "SELECT * FROM tbl_blocchi_sicurezza;";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    BloccoSicurezza b = new BloccoSicurezza();
                    b.Id = rdr.GetInt32(0);
                    b.IdImpianto = rdr.GetInt32(1);
                    b.Codice = rdr.GetValue(2).ToString();
                    b.Descrizione = rdr.GetString(3);
                    b.Abilitato = rdr.GetBoolean(4);

                    ltBlocchi.Add(b);
                }
                return ltBlocchi;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Carimento lista blocchi di sicurezza associati ad un codice di accesso
        /// </summary>
        /// <param name="IdCodice"></param>
        /// <returns></returns>
        public override List<BloccoSicurezza> GetListaBlocchiSicurezzaCodice(int IdCodice)
        {
            try
            {
                List<BloccoSicurezza> ltBlocchi = new List<BloccoSicurezza>();
                // Goes through the link table, so the result holds one entry per link row, and a
                // duplicated link appears twice in the list.
                string query = "SELECT  b.id,b.id_impianto,b.codice,b.descrizione,b.abilitato FROM tbl_blocchi_sicurezza b join tbl_codici_accesso_2_blocchi_sicurezza cb ON(cb.id_blocco_sicurezza = b.id) where cb.id_codice_accesso = " + IdCodice.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    BloccoSicurezza b = new BloccoSicurezza();
                    b.Id = rdr.GetInt32(0);
                    b.IdImpianto = rdr.GetInt32(1);
                    b.Codice = rdr.GetValue(2).ToString();
                    b.Descrizione = rdr.GetString(3);
                    b.Abilitato = rdr.GetBoolean(4);

                    ltBlocchi.Add(b);
                }
                return ltBlocchi;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Carimento lista dei blocchi di sicurezza associati ad un sensore
        /// </summary>
        /// <param name="IdDevice"></param>
        /// <returns></returns>
        public override List<BloccoSicurezza> GetListaBlocchiDispositivo(int IdDevice)
        {
            try
            {
                List<BloccoSicurezza> ltBlocchi = new List<BloccoSicurezza>();
                // Joins on the device link table by id_blocco, so the result holds one entry for
                // each link row of the device whose id_blocco matches a security block id.
                string query = "SELECT  b.id,b.id_impianto,b.codice,b.descrizione,b.abilitato FROM tbl_blocchi_sicurezza b join tbl_dispositivo_2_blocco cb ON(cb.id_blocco = b.id) where cb.id_dispositivo = " + IdDevice.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    BloccoSicurezza b = new BloccoSicurezza();
                    b.Id = rdr.GetInt32(0);
                    b.IdImpianto = rdr.GetInt32(1);
                    b.Codice = rdr.GetValue(2).ToString();
                    b.Descrizione = rdr.GetString(3);
                    b.Abilitato = rdr.GetBoolean(4);

                    ltBlocchi.Add(b);
                }
                return ltBlocchi;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        # endregion

        /// <summary>
        /// Caricamento blocco di sicurezza in base al codice
        /// </summary>
        /// <param name="Codice"></param>
        /// <returns></returns>
        public override BloccoSicurezza GetBloccoSicurezzaByCodice(string Codice)
        {
            // The object is created before the try block, so a code that matches nothing returns a
            // BloccoSicurezza with default values rather than null. Null only comes from the
            // SQLiteException handler.
            BloccoSicurezza b = new BloccoSicurezza();
            try
            {
                List<BloccoSicurezza> ltBlocchi = new List<BloccoSicurezza>();
                // The code is compared exactly. Only the first matching row is mapped.
                string query = "SELECT * FROM tbl_blocchi_sicurezza where codice='" + EscapeSql(Codice) + "';";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                if (rdr.Read())
                {
                    b.Id = rdr.GetInt32(0);
                    b.IdImpianto = rdr.GetInt32(1);
                    b.Codice = rdr.GetValue(2).ToString();
                    b.Descrizione = rdr.GetString(3);
                    b.Abilitato = rdr.GetBoolean(4);

                    ltBlocchi.Add(b);
                }
                return b;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Caricamento blocco di sicurezza in base all'id
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public override BloccoSicurezza GetBloccoSicurezzaById(int Id)
        {
            // As in the lookup by code, a missing id gives a default-valued object.
            BloccoSicurezza b = new BloccoSicurezza();
            try
            {
                List<BloccoSicurezza> ltBlocchi = new List<BloccoSicurezza>();
                // The id is written in quotes, for example id='7'. When id has integer affinity,
                // SQLite converts the quoted literal to a number before comparing, so row 7 still
                // matches.
                string query = "SELECT * FROM tbl_blocchi_sicurezza where id='" + Id.ToString() + "';";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                if (rdr.Read())
                {
                    b.Id = rdr.GetInt32(0);
                    b.IdImpianto = rdr.GetInt32(1);
                    b.Codice = rdr.GetValue(2).ToString();
                    b.Descrizione = rdr.GetString(3);
                    b.Abilitato = rdr.GetBoolean(4);

                    ltBlocchi.Add(b);
                }
                return b;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }
        # endregion

        # region TABELLA CHIAVE RFID

        /// <summary>
        /// Aggiunta chiave RFID al DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override int AddChiaveRFID(ChiaveRFID a)
        {
            // Inserts the key with its text code and a True or False active flag, and returns the
            // new id, or 0 on a SQL error.
            string query = "insert into tbl_chiave_rfid (id_impianto,codice,attivo) values (" + a.IdImpianto.ToString() + ",'" + EscapeSql(a.CodiceChiave) + "'," + a.Attivo.ToString() + "); select last_insert_rowid(); ";
            object ret_val = ExecuteScalar(query); // Execute command
            return Convert.ToInt32(ret_val);
        }

        /// <summary>
        /// aggiornamento chiave RFID in DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool UpdateChiaveRFID(ChiaveRFID a)
        {
            // Rewrites the key with the same id. Links to access codes are left as they are.
            string query = "update tbl_chiave_rfid SET id_impianto=" + a.IdImpianto.ToString() + ",codice='" + EscapeSql(a.CodiceChiave) + "',attivo=" + a.Attivo.ToString() + " WHERE id=" + a.Id.ToString() + ";";
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Cancellazione Chiave RFID da DB
        /// </summary>
        /// <param name="IdChiave"></param>
        /// <returns></returns>
        public override bool DeleteChiaveRFID(int IdChiave)
        {
            // Two deletes: first the key row, then every access-code link pointing at it. Only the
            // result of the second delete is returned.
            string query = "delete from tbl_chiave_rfid where id=" + IdChiave.ToString();
            ExecuteNoQuery(query); 
            
            query = "delete from tbl_codici_accesso_2_chiave_rfid where id_chiave_rfid=" + IdChiave.ToString();
            return ExecuteNoQuery(query); 
        }

        # region ASSOCIAZIONI CODICE - CHIAVE RFID

        /// <summary>
        /// Associazioni chiave RFID e codice
        /// </summary>
        /// <param name="IdChiave"></param>
        /// <param name="IdCodice"></param>
        /// <returns></returns>
        public override bool AssociaChiaveRFIDCodice(int IdChiave, int IdCodice)
        {
            // As with the block links, the code id goes first in the column list and no duplicate
            // check is made.
            string query = "insert into tbl_codici_accesso_2_chiave_rfid (id_codice_accesso,id_chiave_rfid) values (" + IdCodice.ToString() + "," + IdChiave.ToString() + ");";
            return ExecuteNoQuery(query); 
        }

        /// <summary>
        /// Disassociazioni codici chiave RFID
        /// </summary>
        /// <param name="IdChiave"></param>
        /// <param name="IdCodice"></param>
        /// <returns></returns>
        public override bool DissociaChiaveRFIDCodice(int IdChiave, int IdCodice)
        {
            // Removes every link row for that pair of code and key.
            string query = "delete from tbl_codici_accesso_2_chiave_rfid WHERE id_codice_accesso=" + IdCodice.ToString() + " AND id_chiave_rfid=" + IdChiave.ToString() + ";";
            return ExecuteNoQuery(query); 
        }

        #endregion

        # region LISTE CHIAVI RFID 

        /// <summary>
        /// Caricamento lista di chiavi RFID dell'impianto
        /// </summary>
        /// <param name="IdImpianto"></param>
        /// <returns></returns>
        public override List<ChiaveRFID> GetListaChiaviImpianto(int IdImpianto)
        {
            try
            {
                List<ChiaveRFID> ltChiavi = new List<ChiaveRFID>();
                // Returns every key row.
                string query = "SELECT * FROM tbl_chiave_rfid;";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    ChiaveRFID c = new ChiaveRFID();
                    c.Id = rdr.GetInt32(0);
                    c.IdImpianto = rdr.GetInt32(1);
                    // codice is read with GetString, unlike the block loaders, which go through
                    // GetValue and ToString.
                    c.CodiceChiave = rdr.GetString(2);
                    c.Attivo = rdr.GetBoolean(3);
                    ltChiavi.Add(c);
                }
                return ltChiavi;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Carimento lista chiavi associate ad un codice di accesso
        /// </summary>
        /// <param name="IdCodice"></param>
        /// <returns></returns>
        public override List<ChiaveRFID> GetListaChiaviByIdCodice(int IdCodice)
        {
            try
            {
                List<ChiaveRFID> ltChiavi = new List<ChiaveRFID>();
                // One entry per link row joining the key table to this access code id.
                string query = "SELECT c.id,c.id_impianto,c.codice,c.attivo FROM tbl_chiave_rfid c join tbl_codici_accesso_2_chiave_rfid cr ON(cr.id_chiave_rfid=c.id) where cr.id_codice_accesso= " + IdCodice.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    ChiaveRFID c = new ChiaveRFID();
                    c.Id = rdr.GetInt32(0);
                    c.IdImpianto = rdr.GetInt32(1);
                    c.CodiceChiave = rdr.GetString(2);
                    c.Attivo = rdr.GetBoolean(3);
                    ltChiavi.Add(c);
                }
                return ltChiavi;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Carimento lista chiavi per codice di accesso
        /// </summary>
        /// <param name="Codice"></param>
        /// <returns></returns>
        public override List<ChiaveRFID> GetListaChiaviByCodice(string Codice)
        {
            try
            {
                List<ChiaveRFID> ltChiavi = new List<ChiaveRFID>();
                // Joins three tables to go from a PIN to its keys. If several access codes share
                // the same PIN, the keys of all of them come back together.
                string query = "SELECT c.id,c.id_impianto,c.codice,c.attivo FROM tbl_chiave_rfid c join tbl_codici_accesso_2_chiave_rfid cr ON(cr.id_chiave_rfid=c.id) join tbl_codici_accesso ca ON(ca.id=cr.id_codice_accesso) where ca.codice_pin='" + EscapeSql(Codice) + "';";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    ChiaveRFID c = new ChiaveRFID();
                    c.Id = rdr.GetInt32(0);
                    c.IdImpianto = rdr.GetInt32(1);
                    c.CodiceChiave = rdr.GetString(2);
                    c.Attivo = rdr.GetBoolean(3);
                    ltChiavi.Add(c);
                }
                return ltChiavi;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        # endregion

        # endregion

        # region TABELLA CLIENTI

        /// <summary>
        /// Aggiunta cliente al DB
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public override int AddCliente(Cliente c)
        {
            // The insertion date is stored as dd/MM/yyyy text, like the other dates in this class.
            string mySqlDate = c.DataInserimento.ToString("d", CultureInfo.CreateSpecificCulture("it-IT"));
            string query = "insert into tbl_clienti (denominazione,ragione_sociale,indirizzo,citta,cap,telefono,email,data_inserimento) values ('" + EscapeSql(c.Denominazione) + "','" + EscapeSql(c.RagioneSociale) + "','" + EscapeSql(c.Indirizzo) + "','" + EscapeSql(c.Citta) + "','" + EscapeSql(c.Cap) + "','" + EscapeSql(c.Telefono) + "','" + EscapeSql(c.Email) + "','" + mySqlDate + "'); select last_insert_rowid(); ";
            object ret_val = ExecuteScalar(query); // Execute command
            return Convert.ToInt32(ret_val);
        }

        /// <summary>
        /// aggiornamento cliente in DB
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public override bool UpdateCliente(Cliente c)
        {
            string mySqlDate = c.DataInserimento.ToString("d", CultureInfo.CreateSpecificCulture("it-IT"));
            // Rewrites every column, the insertion date included, of the client whose id equals
            // c.Id.
            string query = "update tbl_clienti SET denominazione='" + EscapeSql(c.Denominazione) + "',ragione_sociale='" + EscapeSql(c.RagioneSociale) + "',indirizzo='" + EscapeSql(c.Indirizzo) + "',citta='" + EscapeSql(c.Citta) + "',cap='" + EscapeSql(c.Cap) + "',telefono='" + EscapeSql(c.Telefono) + "',email='" + EscapeSql(c.Email) + "',data_inserimento='" + mySqlDate + "' WHERE id=" + c.Id.ToString() + ";";
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Cancellazione Chiave Cliente da DB
        /// </summary>
        /// <param name="IdCliente"></param>
        /// <returns></returns>
        public override bool DeleteCliente(int IdCliente)
        {
            // Only the tbl_clienti row is removed. Rows in tbl_impianto that refer to this client
            // through id_cliente are left unchanged.
            string query = "delete from tbl_clienti where id=" + IdCliente.ToString();
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Carimento lista clienti dal DB
        /// </summary>
        /// <returns></returns>
        public override List<Cliente> GetListaClienti()
        {
            try
            {
                List<Cliente> ltClienti = new List<Cliente>();
                // Sorted by denominazione, using the database's text ordering.
                string query = "SELECT * FROM tbl_clienti ORDER BY denominazione;";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    Cliente c = new Cliente();
                    c.Id = rdr.GetInt32(0);
                    c.Denominazione = rdr.GetString(1);
                    c.RagioneSociale = rdr.GetString(2);
                    c.Indirizzo = rdr.GetString(3);
                    c.Citta = rdr.GetString(4);
                    c.Cap = rdr.GetString(5);
                    c.Telefono = rdr.GetString(6);
                    c.Email = rdr.GetString(7);
                    // Parses the stored date text under the current thread culture, like the other
                    // date readers here.
                    c.DataInserimento = DateTime.Parse(rdr.GetString(8));
                    // Runs one extra query per client while the outer reader is still open, so 20
                    // clients cost 21 queries in total.
                    c.ListaImpianti = GetListaImpiantiCliente(c.Id);
                    ltClienti.Add(c);
                }
                return ltClienti;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Carimento cliente dal DB tramite id
        /// </summary>
        /// <returns></returns>
        public override Cliente GetClienteById(int IdCliente)
        {
            try
            {
                // A missing id returns a Cliente with default values, and its plant list is not
                // loaded. Null only comes from the SQLiteException handler.
                Cliente c = new Cliente();
                string query = "SELECT * FROM tbl_clienti where id=" + IdCliente.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                if (rdr.Read())
                {
                    c.Id = rdr.GetInt32(0);
                    c.Denominazione = rdr.GetString(1);
                    c.RagioneSociale = rdr.GetString(2);
                    c.Indirizzo = rdr.GetString(3);
                    c.Citta = rdr.GetString(4);
                    c.Cap = rdr.GetString(5);
                    c.Telefono = rdr.GetString(6);
                    c.Email = rdr.GetString(7);
                    c.DataInserimento = DateTime.Parse(rdr.GetString(8));
                    c.ListaImpianti = GetListaImpiantiCliente(c.Id);
                }
                return c;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }
        # endregion

        # region TABELLA CODICE DI ACCESSO

        /// <summary>
        /// Aggiunta codice di accesso al DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override int AddCodiceAccesso(CodiciDiAccesso a)
        {
            // The property-to-column mapping is not one to one: CodiceAutomatico goes to
            // is_automatico and CodiceScenario to is_scenario. The bool values go in as True or
            // False. CodiceApp is not stored.
            string query = "insert into tbl_codici_accesso (id_impianto,codice_pin,abilitato,is_generale,is_automatico,is_scenario,descrizione) values (" + a.IdImpianto.ToString() + ",'" + EscapeSql(a.CodicePin) + "'," + a.Abilitato.ToString() + "," + a.IsGenerale.ToString() + "," + a.CodiceAutomatico.ToString() + "," + a.CodiceScenario.ToString() + ",'" + EscapeSql(a.Descrizione) + "'); select last_insert_rowid(); ";
            object ret_val = ExecuteScalar(query); // Execute command
            return Convert.ToInt32(ret_val);
        }

        /// <summary>
        /// aggiornamento codice di accesso in DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool UpdateCodiceAccesso(CodiciDiAccesso a)
        {
            // Rewrites all stored fields of the code whose id equals a.Id, using the same mapping
            // as AddCodiceAccesso.
            string query = "update tbl_codici_accesso SET id_impianto=" + a.IdImpianto.ToString() + ",codice_pin='" + EscapeSql(a.CodicePin) + "',abilitato=" + a.Abilitato.ToString() + ",is_generale=" + a.IsGenerale.ToString() + ",is_automatico=" + a.CodiceAutomatico.ToString() + ",is_scenario=" + a.CodiceScenario.ToString() + ",descrizione ='"+ EscapeSql(a.Descrizione) + "' WHERE id=" + a.Id.ToString() + ";";
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Cancellazione Codice di accesso da DB
        /// </summary>
        /// <param name="IdCodice"></param>
        /// <returns></returns>
        public override bool DeleteCodiceAccesso(int IdCodice)
        {
            // Five deletes in sequence: the code row, then its links to security blocks, RFID
            // keys, daily schedules and phone terminals. Only the result of the last delete is
            // returned. The daily schedule rows that name this code in
            // tbl_programmazione_giornaliera stay; DeleteAllProgrammazioneGiornaliera removes
            // those.
            string query = "delete from tbl_codici_accesso where id=" + IdCodice.ToString();
            ExecuteNoQuery(query); 
            
            query = "delete from tbl_codici_accesso_2_blocchi_sicurezza where id_codice_accesso=" + IdCodice.ToString();
            ExecuteNoQuery(query);
            
            query = "delete from tbl_codici_accesso_2_chiave_rfid where id_codice_accesso=" + IdCodice.ToString();
            ExecuteNoQuery(query);
            
            // The daily-schedule link table names the code column id_codice, while the other link
            // tables use id_codice_accesso.
            query = "delete from tbl_codici_accesso_2_prog_giornaliera where id_codice=" + IdCodice.ToString();
            ExecuteNoQuery(query);
           
            query = "delete from tbl_codici_accesso_2_terminali_telefonici where id_codice_accesso=" + IdCodice.ToString();
            return ExecuteNoQuery(query);
        }

        /// <summary>
        /// Carimento lista di codici di accesso dell'impianto
        /// </summary>
        /// <param name="IdImpianto"></param>
        /// <returns></returns>
        public override List<CodiciDiAccesso> GetListaCodiciDiAccessoImpianto(int IdImpianto)
        {
            try
            {
                List<CodiciDiAccesso> ltCodici = new List<CodiciDiAccesso>();
                // Returns every access code row.
                string query = "SELECT * FROM tbl_codici_accesso;";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    CodiciDiAccesso c = new CodiciDiAccesso();
                    c.Id = rdr.GetInt32(0);
                    c.IdImpianto = rdr.GetInt32(1);
                    // The PIN is read through GetValue and ToString, so a PIN stored as a number
                    // still comes back as text.
                    c.CodicePin = rdr.GetValue(2).ToString();
                    c.Abilitato = rdr.GetBoolean(3);
                    c.IsGenerale = rdr.GetBoolean(4);
                    c.CodiceAutomatico = rdr.GetBoolean(5);
                    c.CodiceScenario = rdr.GetBoolean(6);
                    // descrizione is the only column here that tolerates NULL, which it turns into
                    // an empty string.
                    c.Descrizione = rdr.IsDBNull(7) ? string.Empty : rdr.GetString(7);
                    // Every code loaded from the database has CodiceApp set to false, since the
                    // table has no column for it.
                    c.CodiceApp = false;
                    ltCodici.Add(c);
                }
                return ltCodici;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Carimento codice di accesso in base al pin
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public override CodiciDiAccesso GetCodiceDiAccessoByCode(string Code)
        {
            try
            {
                CodiciDiAccesso c = new CodiciDiAccesso();
                // The loop overwrites the same object on every row, so if several codes share a
                // PIN, the last row returned wins. A PIN with no match gives a default-valued
                // object.
                string query = "SELECT * FROM tbl_codici_accesso where codice_pin='" + EscapeSql(Code) + "';";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    c.Id = rdr.GetInt32(0);
                    c.IdImpianto = rdr.GetInt32(1);
                    c.CodicePin = rdr.GetValue(2).ToString();
                    c.Abilitato = rdr.GetBoolean(3);
                    c.IsGenerale = rdr.GetBoolean(4);
                    c.CodiceAutomatico = rdr.GetBoolean(5);
                    c.CodiceScenario = rdr.GetBoolean(6);
                    c.Descrizione = rdr.IsDBNull(7) ? string.Empty : rdr.GetString(7);
                    c.CodiceApp = false;
                }
                return c;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Carimento codice di accesso in base all'id
        /// </summary>
        /// <param name="IdCodice"></param>
        /// <returns></returns>
        public override CodiciDiAccesso GetCodiceDiAccessoById(int IdCodice)
        {
            try
            {
                CodiciDiAccesso c = new CodiciDiAccesso();
                // The id is quoted, and the comparison works the same way as in
                // GetBloccoSicurezzaById.
                string query = "SELECT * FROM tbl_codici_accesso where id='" + IdCodice.ToString() + "';";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    c.Id = rdr.GetInt32(0);
                    c.IdImpianto = rdr.GetInt32(1);
                    c.CodicePin = rdr.GetValue(2).ToString();
                    c.Abilitato = rdr.GetBoolean(3);
                    c.IsGenerale = rdr.GetBoolean(4);
                    c.CodiceAutomatico = rdr.GetBoolean(5);
                    c.CodiceScenario = rdr.GetBoolean(6);
                    c.Descrizione = rdr.IsDBNull(7) ? string.Empty : rdr.GetString(7);
                    c.CodiceApp = false;
                }
                return c;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Carimento codice di accesso in base alla chiave RFID
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public override CodiciDiAccesso GetCodiceDiAccessoByChiaveRfid(string Code)
        {
            try
            {
                CodiciDiAccesso c = new CodiciDiAccesso();
                // With SELECT * across the join, the tbl_codici_accesso columns come first, so
                // ordinals 0 to 7 still belong to the access code. If one key code is linked to
                // several access codes, the last row read wins.
                string query = "SELECT * FROM tbl_codici_accesso ca join tbl_codici_accesso_2_chiave_rfid cr ON(cr.id_codice_accesso = ca.id) JOIN tbl_chiave_rfid ch ON(ch.id = cr.id_chiave_rfid) where ch.codice='" + EscapeSql(Code) + "';";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    c.Id = rdr.GetInt32(0);
                    c.IdImpianto = rdr.GetInt32(1);
                    c.CodicePin = rdr.GetValue(2).ToString();
                    c.Abilitato = rdr.GetBoolean(3);
                    c.IsGenerale = rdr.GetBoolean(4);
                    c.CodiceAutomatico = rdr.GetBoolean(5);
                    c.CodiceScenario = rdr.GetBoolean(6);
                    c.Descrizione = rdr.IsDBNull(7) ? string.Empty : rdr.GetString(7);
                    c.CodiceApp = false;
                }
                return c;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        #endregion

        #region TABELLA CONFIGURAZIONE DISPOSITIVI

        /// <summary>
        /// Aggiunta configurazione dispositivo al DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override int AddConfigurazione(Configurazione a)
        {
            // Writes 23 columns, all as bare numbers. Some column names differ from the field
            // names: tcomsec is filled from tcommsec, tcommin from tcommmin and node_address from
            // nodeAddress. The new row id is returned, or 0 on a SQL error.
            string query = "insert into tbl_configurazione (abilitato,node_address,terminazione,stato,tcomsec,tcommin,soglia,modatt,manomissione,impulsi_n,impulsi_t,lamp,vlost,type_bus,type_device,id_impianto,auto_n,auto_t,bilanciamento,autoesclusione,led_red_blynk,faddressh,faddressl ) values (" + a.abilitato.ToString() + "," + a.nodeAddress.ToString() + "," + a.terminazione.ToString() + "," + a.stato.ToString() + "," + a.tcommsec.ToString() + "," + a.tcommmin.ToString() + "," + a.soglia.ToString() + "," + a.modatt.ToString() + "," + a.manomissione.ToString() + "," + a.impulsi_n.ToString() + "," + a.impulsi_t.ToString() + "," + a.lamp.ToString() + "," + a.vlost.ToString() + "," + a.type_bus.ToString() + "," + a.type_device.ToString() + "," + a.id_impianto.ToString() +"," + a.auto_n.ToString() + "," + a.auto_t.ToString() + "," + a.bilanciamento.ToString() + "," + a.autoesclusione.ToString() + "," + a.led_red_blynk.ToString() + "," + a.faddressh.ToString() + "," + a.faddressl.ToString() + " );select last_insert_rowid();";
            
            object ret_val = ExecuteScalar(query); // Execute command
            return Convert.ToInt32(ret_val);
        }

        /// <summary>
        /// aggiornamento configurazione in DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool UpdateConfigurazione(Configurazione a)
        {
            // Rewrites all 23 columns of the configuration whose id equals a.id, with the same
            // name mapping as the insert.
            string query = "update tbl_configurazione SET abilitato=" + a.abilitato.ToString() + ",node_address=" + a.nodeAddress.ToString() + ",terminazione=" + a.terminazione.ToString() + ",stato=" + a.stato.ToString() + ",tcomsec=" + a.tcommsec.ToString() + ",tcommin=" + a.tcommmin.ToString() + ",soglia=" + a.soglia.ToString() + ",modatt=" + a.modatt.ToString() + ",manomissione=" + a.manomissione.ToString() + ",impulsi_n=" + a.impulsi_n.ToString() + ",impulsi_t=" + a.impulsi_t.ToString() + ",lamp=" + a.lamp.ToString() + ",vlost=" + a.vlost.ToString() + ",type_bus=" + a.type_bus.ToString() + ",type_device=" + a.type_device.ToString() + ",id_impianto=" + a.id_impianto.ToString() + ",auto_n=" + a.auto_n.ToString() + ",auto_t=" + a.auto_t.ToString() + ",bilanciamento=" + a.bilanciamento.ToString() + ",autoesclusione="+a.autoesclusione.ToString() + ",led_red_blynk=" + a.led_red_blynk.ToString() + ",faddressh=" + a.faddressh.ToString() + ",faddressl=" + a.faddressl.ToString() + " WHERE id=" + a.id.ToString() + ";";
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Cancellazione configurazione dispositivo da DB
        /// </summary>
        /// <param name="IdConfigurazione"></param>
        /// <returns></returns>
        public override bool DeleteConfigurazione(int IdConfigurazione)
        {
            // Removes the configuration row only. Devices whose id_configurazione points at it are
            // not changed.
            string query = "delete from tbl_configurazione where id=" + IdConfigurazione.ToString();
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Carimento configurazione da DB
        /// </summary>
        public override Configurazione GetConfigurazioneByAddress(int IdImpianto, int Address)
        {
            try
            {
                Configurazione c = new Configurazione();
                // The row is matched on node_address alone. If several rows share an address, only
                // the first one returned is mapped.
                string query = "SELECT * FROM tbl_configurazione where node_address=" + Address.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query);
                // A null reader, meaning a SQL error in ExecuteQuery, gives an empty
                // Configurazione just like an address with no match. Null only comes from a
                // SQLiteException raised while reading.
                if (rdr == null) { return new Configurazione(); }
                if (rdr.Read())
                {
                    c.id = rdr.GetInt32(0);
                    // Each value is read as a 16-bit integer and narrowed with Convert.ToByte,
                    // which throws OverflowException for anything outside 0 to 255. For example, a
                    // stored soglia of 300 aborts the load, and that exception is not caught here.
                    c.abilitato = Convert.ToByte(rdr.GetInt16(1));
                    c.nodeAddress = Convert.ToByte(rdr.GetInt16(2));
                    c.terminazione = Convert.ToByte(rdr.GetInt16(3));
                    c.stato = Convert.ToByte(rdr.GetInt16(4));
                    c.tcommsec = Convert.ToByte(rdr.GetInt16(5));
                    c.tcommmin = Convert.ToByte(rdr.GetInt16(6));
                    c.soglia = Convert.ToByte(rdr.GetInt16(7));
                    c.modatt = Convert.ToByte(rdr.GetInt16(8));
                    c.manomissione = Convert.ToByte(rdr.GetInt16(9));
                    c.impulsi_n = Convert.ToByte(rdr.GetInt16(10));
                    c.impulsi_t = Convert.ToByte(rdr.GetInt16(11));
                    c.lamp = Convert.ToByte(rdr.GetInt16(12));
                    c.vlost = Convert.ToByte(rdr.GetInt16(13));
                    c.type_bus = Convert.ToByte(rdr.GetInt16(14));
                    c.type_device = Convert.ToByte(rdr.GetInt16(15));
                    // id_impianto stays a full int. It is the only field after the id that is not
                    // narrowed to a byte.
                    c.id_impianto = rdr.GetInt32(16);
                    // Columns 17 to 23 are read as 32-bit integers but narrowed to a byte in the
                    // same way, so the same 0 to 255 range applies.
                    c.auto_n = Convert.ToByte(rdr.GetInt32(17));
                    c.auto_t = Convert.ToByte(rdr.GetInt32(18));
                    c.bilanciamento = Convert.ToByte(rdr.GetInt32(19));
                    c.autoesclusione = Convert.ToByte(rdr.GetInt32(20));
                    c.led_red_blynk = Convert.ToByte(rdr.GetInt32(21));
                    c.faddressh = Convert.ToByte(rdr.GetInt32(22));
                    c.faddressl = Convert.ToByte(rdr.GetInt32(23));
                }
                return c;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Carimento configurazione da DB
        /// </summary>
        public override Configurazione GetConfigurazioneById(int Id)
        {
            try
            {
                Configurazione c = new Configurazione();
                // Same mapping as the lookup by address, but the row is chosen by primary key.
                // Most device loaders call this to fill Config.
                string query = "SELECT * FROM tbl_configurazione where id=" + Id.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query);
                if (rdr == null) { return new Configurazione(); }
                if (rdr.Read())
                {
                    c.id = rdr.GetInt32(0);
                    c.abilitato = Convert.ToByte(rdr.GetInt16(1));
                    c.nodeAddress = Convert.ToByte(rdr.GetInt16(2));
                    c.terminazione = Convert.ToByte(rdr.GetInt16(3));
                    c.stato = Convert.ToByte(rdr.GetInt16(4));
                    c.tcommsec = Convert.ToByte(rdr.GetInt16(5));
                    c.tcommmin = Convert.ToByte(rdr.GetInt16(6));
                    c.soglia = Convert.ToByte(rdr.GetInt16(7));
                    c.modatt = Convert.ToByte(rdr.GetInt16(8));
                    c.manomissione = Convert.ToByte(rdr.GetInt16(9));
                    c.impulsi_n = Convert.ToByte(rdr.GetInt16(10));
                    c.impulsi_t = Convert.ToByte(rdr.GetInt16(11));
                    c.lamp = Convert.ToByte(rdr.GetInt16(12));
                    c.vlost = Convert.ToByte(rdr.GetInt16(13));
                    c.type_bus = Convert.ToByte(rdr.GetInt16(14));
                    c.type_device = Convert.ToByte(rdr.GetInt16(15));
                    c.id_impianto = rdr.GetInt32(16);
                    c.auto_n = Convert.ToByte(rdr.GetInt32(17));
                    c.auto_t = Convert.ToByte(rdr.GetInt32(18));
                    c.bilanciamento = Convert.ToByte(rdr.GetInt32(19));
                    c.autoesclusione = Convert.ToByte(rdr.GetInt32(20));
                    c.led_red_blynk = Convert.ToByte(rdr.GetInt32(21));
                    c.faddressh = Convert.ToByte(rdr.GetInt32(22));
                    c.faddressl = Convert.ToByte(rdr.GetInt32(23));
                }
                return c;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// reset di tutte le configurazioni dei disposittivi
        /// </summary>
        public override bool DeleteAllConfigurazioni()
        {
            // Empties the table first. The result of that delete is ignored.
            string query = "DELETE FROM tbl_configurazione;";
            ExecuteNoQuery(query);
            
            // Removing the table's entry from sqlite_sequence resets its AUTOINCREMENT counter, so
            // the next configuration inserted gets id 1 again. This only has an effect when the
            // table was declared with AUTOINCREMENT, because only then does SQLite keep a row for
            // it there.
            query = "delete from sqlite_sequence where name='tbl_configurazione';";
            return ExecuteNoQuery(query);
        }
        #endregion

        #region TABELLA DISPOSITIVI

        # region FUNZIONE LIST

        /// <summary>
        /// Caricamento lista di dispositivi associati ad un blocco di sicurezza
        /// </summary>
        /// <param name="IdBlocco"></param>
        /// <returns></returns>
        public override List<Dispositivo> GetListaDispositiviBloccoSicurezza(int IdBlocco)
        {
            try
            {
                List<Dispositivo> ltDispositivi = new List<Dispositivo>();
                // Uses an explicit column list so the ordinals are fixed: device columns 0 to 14,
                // block id, description and enabled flag at 15 to 17, then username, password,
                // camera, notify flag and channel at 18 to 22. The inner join with
                // tbl_configurazione leaves out devices that have no configuration row.
                // tipo_blocco = 1 keeps only security links.
                string query = "SELECT d.id," +
                                        "d.id_impianto," +
                                        "d.id_tipologia," +
                                        "d.id_tipo_connessione," +
                                        "d.id_configurazione," +
                                        "d.tipo_bus," +
                                        "d.tipo_device," +
                                        "d.request_enabled," +
                                        "d.event_enabled," +
                                        "d.descrizione," +
                                        "d.macaddress," +
                                        "d.ipaddress," +
                                        "d.netmask," +
                                        "d.gateway," +
                                        "d.dns," +
                                        "blk.id," +
                                        "blk.descrizione," +
                                        "blk.abilitato," +
                                        "d.username," +
                                        "d.password," +
                                        "d.camera, " +
                                        "d.notify_enabled," +
                                        "d.channel " +
                    "FROM tbl_dispositivi d join tbl_configurazione c ON(c.id = d.id_configurazione) join tbl_dispositivo_2_blocco dblk ON(dblk.id_dispositivo = d.id) join tbl_blocchi_sicurezza blk ON(blk.id = dblk.id_blocco) WHERE dblk.id_blocco =" + IdBlocco.ToString() + " AND dblk.tipo_blocco = 1;";
                SQLiteDataReader rdr = ExecuteQuery(query);
                // A failed query gives an empty list. The SQLiteException handler below does the
                // same, so this method returns an empty list rather than null on errors.
                if (rdr == null) { return new List<Dispositivo>(); }
                while (rdr.Read())
                {
                    Dispositivo d = new Dispositivo();
                    d.Id = rdr.GetInt32(0);
                    // These ids are read as 16-bit integers and narrowed to a byte, so any id
                    // above 255 throws OverflowException.
                    d.IdImpianto = Convert.ToByte(rdr.GetInt16(1));
                    d.IdTipologia = Convert.ToByte(rdr.GetInt16(2));
                    d.IdTipoConnessione = Convert.ToByte(rdr.GetInt16(3));
                    d.IdConfigurazione = Convert.ToByte(rdr.GetInt16(4));
                    d.tpBus = Convert.ToByte(rdr.GetInt16(5));
                    d.tpdevice = Convert.ToByte(rdr.GetInt16(6));
                    d.RequestEnabled = rdr.GetBoolean(7);
                    d.EventEnabled = rdr.GetBoolean(8);
                    d.Descrizione = rdr.GetString(9);
                    d.MacAddresss = rdr.GetString(10);
                    d.IpAddresss = rdr.GetString(11);
                    d.Netmask = rdr.GetString(12);
                    d.Gateway = rdr.GetString(13);
                    d.Dns = rdr.GetString(14);
                    // Each of these calls runs its own query while rdr is still open on the shared
                    // connection.
                    d.Config = GetConfigurazioneById(d.IdConfigurazione);
                    d.Tipologia = GetTipologiaDispositivoById(d.IdTipologia);
                    d.IdBlocco = rdr.GetInt32(15);
                    d.NomeBlocco = rdr.GetString(16);
                    d.BloccoAbilitato = rdr.GetBoolean(17);
                    d.Username = rdr.GetString(18);
                    d.Password = rdr.GetString(19);
                    d.CameraAssociata = rdr.GetInt32(20);
                    d.NotifyEnabled = rdr.GetBoolean(21);
                    // Any failure reading column 22, for example a NULL channel, is caught by a
                    // bare catch and replaced with the literal "?inst=2", the same value
                    // UpdateDispositivo writes for an empty channel.
                    try
                    {
                        d.Channel = rdr.GetString(22);
                    }
                    catch
                    {
                        d.Channel = "?inst=2";
                    }
                    d.Config = GetConfigurazioneById(d.IdConfigurazione);
                    d.Tipologia = GetTipologiaDispositivoById(d.IdTipologia);
                    // Each device costs two more queries here, for its AND and RONDA functions, on
                    // top of the configuration and type lookups.
                    d.AND = GetFunzionANDDispositivo(d.Id);
                    d.RONDA = GetFunzionRONDADispositivo(d.Id);
                    ltDispositivi.Add(d);
                }
                return ltDispositivi;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                // Returns an empty list, not null, so callers can tell a SQL error apart from an
                // empty block only through the console message.
                return new List<Dispositivo>();
            }
        }

        /// <summary>
        /// Caricamento lista di dispositivi associati ad un blocco
        /// </summary>
        /// <param name="IdBlocco"></param>
        /// <param name="TipoBlocco"></param>
        /// <returns></returns>
        public override List<Dispositivo> GetListaDispositiviBloccoDomotico(int IdBlocco, int TipoBlocco)
        {
            try
            {
                List<Dispositivo> ltDispositivi = new List<Dispositivo>();
                // Same column layout as the security-block list, but joins tbl_blocchi_lorrolia
                // and filters on the TipoBlocco passed in. Domotic links use tipo_blocco values
                // above 1, so the caller chooses which kind to list.
                string query = "SELECT d.id," +
                                        "d.id_impianto," +
                                        "d.id_tipologia," +
                                        "d.id_tipo_connessione," +
                                        "d.id_configurazione," +
                                        "d.tipo_bus," +
                                        "d.tipo_device," +
                                        "d.request_enabled," +
                                        "d.event_enabled," +
                                        "d.descrizione," +
                                        "d.macaddress," +
                                        "d.ipaddress," +
                                        "d.netmask," +
                                        "d.gateway," +
                                        "d.dns," +
                                        "blk.id," +
                                        "blk.descrizione," +
                                        "blk.abilitato," +
                                        "d.username," +
                                        "d.password," +
                                        "d.camera," +
                                        "d.notify_enabled," +
                                        "d.channel " +
                                "FROM tbl_dispositivi d join tbl_configurazione c ON(c.id = d.id_configurazione) join tbl_dispositivo_2_blocco dblk ON(dblk.id_dispositivo = d.id) join tbl_blocchi_lorrolia blk ON(blk.id = dblk.id_blocco) WHERE dblk.id_blocco =" + IdBlocco.ToString() + " AND dblk.tipo_blocco = "+TipoBlocco.ToString()+";";
                SQLiteDataReader rdr = ExecuteQuery(query);
                if (rdr == null) { return new List<Dispositivo>(); }
                while (rdr.Read())
                {
                    Dispositivo d = new Dispositivo();
                    d.Id = rdr.GetInt32(0);
                    d.IdImpianto = Convert.ToByte(rdr.GetInt16(1));
                    d.IdTipologia = Convert.ToByte(rdr.GetInt16(2));
                    d.IdTipoConnessione = Convert.ToByte(rdr.GetInt16(3));
                    d.IdConfigurazione = Convert.ToByte(rdr.GetInt16(4));
                    d.tpBus = Convert.ToByte(rdr.GetInt16(5));
                    d.tpdevice = Convert.ToByte(rdr.GetInt16(6));
                    d.RequestEnabled = rdr.GetBoolean(7);
                    d.EventEnabled = rdr.GetBoolean(8);
                    d.Descrizione = rdr.GetString(9);
                    d.MacAddresss = rdr.GetString(10);
                    d.IpAddresss = rdr.GetString(11);
                    d.Netmask = rdr.GetString(12);
                    d.Gateway = rdr.GetString(13);
                    d.Dns = rdr.GetString(14);
                    d.Config = GetConfigurazioneById(d.IdConfigurazione);
                    d.Tipologia = GetTipologiaDispositivoById(d.IdTipologia);
                    // The block id, description and enabled flag now come from
                    // tbl_blocchi_lorrolia, at the same ordinals as in the security list.
                    d.IdBlocco = rdr.GetInt32(15);
                    d.NomeBlocco = rdr.GetString(16);
                    d.BloccoAbilitato = rdr.GetBoolean(17);
                    d.Username = rdr.GetString(18);
                    d.Password = rdr.GetString(19);
                    d.CameraAssociata = rdr.GetInt32(20);
                    d.NotifyEnabled = rdr.GetBoolean(21);
                    try
                    {
                        d.Channel = rdr.GetString(22);
                    }
                    catch
                    {
                        // Same fallback channel as in the security-block list.
                        d.Channel = "?inst=2";
                    }
                    d.Config = GetConfigurazioneById(d.IdConfigurazione);
                    d.Tipologia = GetTipologiaDispositivoById(d.IdTipologia);
                    d.AND = GetFunzionANDDispositivo(d.Id);
                    d.RONDA = GetFunzionRONDADispositivo(d.Id);
                    ltDispositivi.Add(d);
                }
                return ltDispositivi;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return new List<Dispositivo>();
            }
        }
        #endregion

        # region FUNZIONE DEVICE

        /// <summary>
        /// Aggiunta dispositivo al DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override int AddDispositivo(Dispositivo a)
        {
            // Channel is lowercased before it is stored, so a.Channel has to be non-null here.
            // Unlike UpdateDispositivo, no default is applied first. The five bool fields go in as
            // True or False. The new row id is returned, or 0 on a SQL error.
            string query = "insert into tbl_dispositivi (id_impianto,id_tipologia,id_tipo_connessione,id_configurazione,tipo_bus,tipo_device,request_enabled,event_enabled,descrizione,macaddress,ipaddress,netmask,gateway,dns,username,password,camera,notify_enabled,channel) values (" + a.IdImpianto.ToString() + "," + a.IdTipologia.ToString() + "," + a.IdTipoConnessione.ToString() + "," + a.IdConfigurazione.ToString() + "," + a.tpBus.ToString() + "," + a.tpdevice.ToString() + "," + a.RequestEnabled.ToString() + "," + a.EventEnabled.ToString() + ",'" + EscapeSql(a.Descrizione) + "','" + EscapeSql(a.MacAddresss) + "','" + EscapeSql(a.IpAddresss) + "','" + EscapeSql(a.Netmask) + "','" + EscapeSql(a.Gateway) + "','" + EscapeSql(a.Dns) + "','" + EscapeSql(a.Username) + "','" + EscapeSql(a.Password) + "'," + a.CameraAssociata.ToString() + ","+ a.NotifyEnabled.ToString() + ",'" + EscapeSql(a.Channel.ToLower())+ "');select last_insert_rowid();";
            object ret_val = ExecuteScalar(query); // Execute command
            return Convert.ToInt32(ret_val);
        }

        /// <summary>
        /// aggiornamento dispositivo in DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool UpdateDispositivo(Dispositivo a)
        {
            // A null or empty channel is replaced by "?inst=2" on the caller's own object before
            // the query is built. The value is then lowercased, so ?INST=3 is stored as ?inst=3.
            if (string.IsNullOrEmpty(a.Channel)) { a.Channel = "?inst=2"; }
            string query = "update tbl_dispositivi SET id_impianto=" + a.IdImpianto.ToString() + ",id_tipologia=" + a.IdTipologia.ToString() + ",id_tipo_connessione=" + a.IdTipoConnessione.ToString() + ",id_configurazione=" + a.IdConfigurazione.ToString() + ",tipo_bus=" + a.tpBus.ToString() + ",tipo_device=" + a.tpdevice.ToString() + ",request_enabled=" + a.RequestEnabled.ToString() + ",event_enabled=" + a.EventEnabled.ToString() + ",descrizione='" + EscapeSql(a.Descrizione) + "',macaddress='" + EscapeSql(a.MacAddresss) + "',ipaddress='" + EscapeSql(a.IpAddresss) + "',netmask='" + EscapeSql(a.Netmask) + "',gateway='" + EscapeSql(a.Gateway) + "',dns='" + EscapeSql(a.Dns) + "',username='" + EscapeSql(a.Username) + "',password='" + EscapeSql(a.Password) + "',camera=" + a.CameraAssociata.ToString() + ",notify_enabled=" + a.NotifyEnabled.ToString() + ",channel='"+EscapeSql(a.Channel.ToLower()) + "' WHERE id=" + a.Id.ToString() + ";";
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Cancellazione dispositivo da DB
        /// </summary>
        /// <param name="IdDidpositivo"></param>
        /// <returns></returns>
        public override bool DeleteDispoositivo(int IdDidpositivo)
        {
            // Two deletes: the device row, then all of its block links of every kind. Only the
            // second result is returned. AND, RONDA, remote-control and camera rows are left
            // alone; PulisciDispositivo and DeleteTelecamera remove those.
            string query = "delete from tbl_dispositivi where id=" + IdDidpositivo.ToString();
            ExecuteNoQuery(query); 
            
            query = "delete from tbl_dispositivo_2_blocco where id_dispositivo=" + IdDidpositivo.ToString();
            return ExecuteNoQuery(query); 
        }

        /// <summary>
        /// Carimento lista di tutti i dispositivi dell'impianto
        /// </summary>
        /// <param name="IdImpianto"></param>
        /// <returns></returns>
        public override List<Dispositivo> GetListaDispositiviImpianto(int IdImpianto)
        {
            try
            {
                List<Dispositivo> ltDispositivi = new List<Dispositivo>();
                // With SELECT * over the join, the device columns come first, so ordinals 0 to 19
                // are the tbl_dispositivi columns in table order. The configuration columns after
                // them are not read. Here ordinals 15 to 19 are username through channel, unlike
                // the block lists, where 15 to 17 hold block fields. The join drops devices that
                // have no configuration.
                string query = "SELECT * FROM tbl_dispositivi d join tbl_configurazione c ON(c.id = d.id_configurazione);";
                SQLiteDataReader rdr = ExecuteQuery(query);
                if (rdr == null) { return new List<Dispositivo>(); }
                while (rdr.Read())
                {
                    Dispositivo d = new Dispositivo();
                    d.Id = rdr.GetInt32(0);
                    d.IdImpianto = Convert.ToByte(rdr.GetInt16(1));
                    d.IdTipologia = Convert.ToByte(rdr.GetInt16(2));
                    d.IdTipoConnessione = Convert.ToByte(rdr.GetInt16(3));
                    d.IdConfigurazione = Convert.ToByte(rdr.GetInt16(4));
                    d.tpBus = Convert.ToByte(rdr.GetInt16(5));
                    d.tpdevice = Convert.ToByte(rdr.GetInt16(6));
                    d.RequestEnabled = rdr.GetBoolean(7);
                    d.EventEnabled = rdr.GetBoolean(8);
                    d.Descrizione = rdr.GetString(9);
                    d.MacAddresss = rdr.GetString(10);
                    d.IpAddresss = rdr.GetString(11);
                    d.Netmask = rdr.GetString(12);
                    d.Gateway = rdr.GetString(13);
                    d.Dns = rdr.GetString(14);
                    d.Username = rdr.GetString(15);
                    d.Password = rdr.GetString(16);
                    d.CameraAssociata = rdr.GetInt32(17);
                    d.NotifyEnabled = rdr.GetBoolean(18);
                    try
                    {
                        d.Channel = rdr.GetString(19);
                    } 
                    catch
                    {
                        d.Channel = "?inst=2";
                    }
                    d.Config = GetConfigurazioneById(d.IdConfigurazione);
                    d.Tipologia = GetTipologiaDispositivoById(d.IdTipologia);
                    d.AND = GetFunzionANDDispositivo(d.Id); 
                    d.RONDA = GetFunzionRONDADispositivo(d.Id);
                    ltDispositivi.Add(d);
                }
                return ltDispositivi;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return new List<Dispositivo>();
            }
        }

        /// <summary>
        /// Caricamento dispositivo in base all'indirizzo di connesisone
        /// </summary>
        /// <param name="IdImpianto"></param>
        /// <param name="Address"></param>
        /// <returns></returns>
        public override Dispositivo GetDispositivoImpiantoByAddress(int IdImpianto, int Address)
        {
            try
            {
                Dispositivo d = new Dispositivo();
                string query = "SELECT * FROM tbl_dispositivi d join tbl_configurazione c ON(c.id = d.id_configurazione) where c.node_address =" + Address.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query);
                // Read is called without a null check. With no matching address, a default
                // Dispositivo is returned.
                if (rdr.Read())
                {
                    d.Id = rdr.GetInt32(0);
                    d.IdImpianto = Convert.ToByte(rdr.GetInt16(1));
                    d.IdTipologia = Convert.ToByte(rdr.GetInt16(2));
                    d.IdTipoConnessione = Convert.ToByte(rdr.GetInt16(3));
                    d.IdConfigurazione = Convert.ToByte(rdr.GetInt16(4));
                    d.tpBus = Convert.ToByte(rdr.GetInt16(5));
                    d.tpdevice = Convert.ToByte(rdr.GetInt16(6));
                    d.RequestEnabled = rdr.GetBoolean(7);
                    d.EventEnabled = rdr.GetBoolean(8);
                    d.Descrizione = rdr.GetString(9);
                    d.MacAddresss = rdr.GetString(10);
                    d.IpAddresss = rdr.GetString(11);
                    d.Netmask = rdr.GetString(12);
                    d.Gateway = rdr.GetString(13);
                    d.Dns = rdr.GetString(14);
                    d.Username = rdr.GetString(15);
                    d.Password = rdr.GetString(16);
                    d.CameraAssociata = rdr.GetInt32(17);
                    d.NotifyEnabled = rdr.GetBoolean(18);
                    try
                    {
                        d.Channel = rdr.GetString(19);
                    }
                    catch
                    {
                        d.Channel = "?inst=2";
                    }
                    d.Config = GetConfigurazioneById(d.IdConfigurazione);
                    d.Tipologia = GetTipologiaDispositivoById(d.IdTipologia);
                    d.AND = GetFunzionANDDispositivo(d.Id);
                    d.RONDA = GetFunzionRONDADispositivo(d.Id);
                }
                return d;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return new Dispositivo();
            }
        }

        /// <summary>
        /// Carimento dispositivo in base all'indirizzo fisico
        /// </summary>
        /// <param name="AddressL"></param>
        /// <param name="AddressH"></param>
        /// <returns></returns>
        public override Dispositivo GetDispositivoImpiantoByFisicalAddress(int AddressL, int AddressH)
        {
            try
            {
                Dispositivo d = new Dispositivo();
                // Matches the high and low physical address bytes stored in the configuration. For
                // example, AddressH 1 and AddressL 2 select the configuration with faddressh=1 and
                // faddressl=2. Note that the parameters take the low byte first.
                string query = "SELECT * FROM tbl_dispositivi d join tbl_configurazione c ON(c.id = d.id_configurazione) where c.faddressh =" + AddressH.ToString() + " AND c.faddressl=" + AddressL.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query);
                if (rdr.Read())
                {
                    d.Id = rdr.GetInt32(0);
                    d.IdImpianto = Convert.ToByte(rdr.GetInt16(1));
                    d.IdTipologia = Convert.ToByte(rdr.GetInt16(2));
                    d.IdTipoConnessione = Convert.ToByte(rdr.GetInt16(3));
                    d.IdConfigurazione = Convert.ToByte(rdr.GetInt16(4));
                    d.tpBus = Convert.ToByte(rdr.GetInt16(5));
                    d.tpdevice = Convert.ToByte(rdr.GetInt16(6));
                    d.RequestEnabled = rdr.GetBoolean(7);
                    d.EventEnabled = rdr.GetBoolean(8);
                    d.Descrizione = rdr.GetString(9);
                    d.MacAddresss = rdr.GetString(10);
                    d.IpAddresss = rdr.GetString(11);
                    d.Netmask = rdr.GetString(12);
                    d.Gateway = rdr.GetString(13);
                    d.Dns = rdr.GetString(14);
                    d.Username = rdr.GetString(15);
                    d.Password = rdr.GetString(16);
                    d.CameraAssociata = rdr.GetInt32(17);
                    d.NotifyEnabled = rdr.GetBoolean(18);
                    try
                    {
                        d.Channel = rdr.GetString(19);
                    }
                    catch
                    {
                        d.Channel = "?inst=2";
                    }
                    d.Config = GetConfigurazioneById(d.IdConfigurazione);
                    d.Tipologia = GetTipologiaDispositivoById(d.IdTipologia);
                    d.AND = GetFunzionANDDispositivo(d.Id);
                    d.RONDA = GetFunzionRONDADispositivo(d.Id);
                }
                return d;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return new Dispositivo();
            }
        }

        /// <summary>
        /// Carimento dispositivo in base al MAC address
        /// </summary>
        /// <param name="IpAddress"></param>
        /// <returns></returns>
        public override Dispositivo GetDispositivoImpiantoByMacAddress(string IpAddress)
        {
            try
            {
                Dispositivo d = new Dispositivo();
                // The IpAddress argument is compared with the macaddress column, after passing
                // through EscapeSql.
                string query = "SELECT * FROM tbl_dispositivi d join tbl_configurazione c ON(c.id = d.id_configurazione) where d.macaddress ='" + EscapeSql(IpAddress) + "';";
                SQLiteDataReader rdr = ExecuteQuery(query);
                if (rdr.Read())
                {
                    d.Id = rdr.GetInt32(0);
                    d.IdImpianto = Convert.ToByte(rdr.GetInt16(1));
                    d.IdTipologia = Convert.ToByte(rdr.GetInt16(2));
                    d.IdTipoConnessione = Convert.ToByte(rdr.GetInt16(3));
                    d.IdConfigurazione = Convert.ToByte(rdr.GetInt16(4));
                    d.tpBus = Convert.ToByte(rdr.GetInt16(5));
                    d.tpdevice = Convert.ToByte(rdr.GetInt16(6));
                    d.RequestEnabled = rdr.GetBoolean(7);
                    d.EventEnabled = rdr.GetBoolean(8);
                    d.Descrizione = rdr.GetString(9);
                    d.MacAddresss = rdr.GetString(10);
                    d.IpAddresss = rdr.GetString(11);
                    d.Netmask = rdr.GetString(12);
                    d.Gateway = rdr.GetString(13);
                    d.Dns = rdr.GetString(14);
                    d.Username = rdr.GetString(15);
                    d.Password = rdr.GetString(16);
                    d.CameraAssociata = rdr.GetInt32(17);
                    d.NotifyEnabled = rdr.GetBoolean(18);
                    try
                    {
                        d.Channel = rdr.GetString(19);
                    }
                    catch
                    {
                        d.Channel = "?inst=2";
                    }
                    d.Config = GetConfigurazioneById(d.IdConfigurazione);
                    d.Tipologia = GetTipologiaDispositivoById(d.IdTipologia);
                    d.AND = GetFunzionANDDispositivo(d.Id);
                    d.RONDA = GetFunzionRONDADispositivo(d.Id);
                }
                return d;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return new Dispositivo();
            }
        }

        /// <summary>
        /// Carimento dispositivo in base all'ID
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public override Dispositivo GetDispositivoImpiantoById(int Id)
        {
            try
            {
                Dispositivo d = new Dispositivo();
                // Unlike the other single-device loaders, this one does not join
                // tbl_configurazione, so a device whose configuration row is missing still loads
                // here.
                string query = "SELECT * FROM tbl_dispositivi d where d.id =" + Id.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query);
                if (rdr.Read())
                {
                    d.Id = rdr.GetInt32(0);
                    d.IdImpianto = Convert.ToByte(rdr.GetInt16(1));
                    d.IdTipologia = Convert.ToByte(rdr.GetInt16(2));
                    d.IdTipoConnessione = Convert.ToByte(rdr.GetInt16(3));
                    d.IdConfigurazione = Convert.ToByte(rdr.GetInt16(4));
                    d.tpBus = Convert.ToByte(rdr.GetInt16(5));
                    d.tpdevice = Convert.ToByte(rdr.GetInt16(6));
                    d.RequestEnabled = rdr.GetBoolean(7);
                    d.EventEnabled = rdr.GetBoolean(8);
                    d.Descrizione = rdr.GetString(9);
                    d.MacAddresss = rdr.GetString(10);
                    d.IpAddresss = rdr.GetString(11);
                    d.Netmask = rdr.GetString(12);
                    d.Gateway = rdr.GetString(13);
                    d.Dns = rdr.GetString(14);
                    d.Username = rdr.GetString(15);
                    d.Password = rdr.GetString(16);
                    d.CameraAssociata = rdr.GetInt32(17);
                    d.NotifyEnabled = rdr.GetBoolean(18);
                    try
                    {
                        d.Channel = rdr.GetString(19);
                    }
                    catch
                    {
                        d.Channel = "?inst=2";
                    }
                    d.Config = GetConfigurazioneById(d.IdConfigurazione);
                    d.Tipologia = GetTipologiaDispositivoById(d.IdTipologia);
                    d.AND = GetFunzionANDDispositivo(d.Id);
                    d.RONDA = GetFunzionRONDADispositivo(d.Id);
                }
                return d;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return new Dispositivo();
            }
        }

        /// <summary>
        /// reset di tutti i dispositivi e reset delle configurazioni
        /// </summary>
        public override bool DeleteAllDispoositivi()
        {
            try
            {
                // Clears the configurations first, then the devices and their block links,
                // resetting the AUTOINCREMENT counter of each table. Every step's result is
                // ignored and the method returns true.
                DeleteAllConfigurazioni();
               
                string query = "DELETE FROM tbl_dispositivi;";
                ExecuteNoQuery(query);
                
                query = "delete from sqlite_sequence where name='tbl_dispositivi';";
                ExecuteNoQuery(query);
                
                query = "DELETE FROM tbl_dispositivo_2_blocco;";
                ExecuteNoQuery(query);
               
                query = "delete from sqlite_sequence where name='tbl_dispositivo_2_blocco';"; 
                ExecuteNoQuery(query);
               
                return true;
            }
            catch (Exception e)
            {
                Console.Write(e.Message);
                return false;
            }
        }

        # endregion

        # region FUNZIONI DISPOSITIVO TELECOMANDO

        /// <summary>
        /// Inserimento di una periferica per un telecomando
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override int AddDispositivoTelecomando(PerifericaTelecomando a)
        {
            // Stores the five button name and code pairs of one peripheral. The names are escaped,
            // the codes go in as numbers, and the new row id is returned.
            string query = "insert into tbl_dispositivo_telecomando (id_dispositivo,id_periferica,nome_periferica,nome_tasto1,codice_tasto1,nome_tasto2,codice_tasto2,nome_tasto3,codice_tasto3,nome_tasto4,codice_tasto4,nome_tasto5,codice_tasto5) values (" + a.IdDispositivo.ToString() + "," + a.IdPeriferica.ToString() + ",'" + EscapeSql(a.NomePeriferica) + "','" + EscapeSql(a.NomeTasto1) + "'," + a.CodiceTasto1.ToString() + ",'" + EscapeSql(a.NomeTasto2) + "'," + a.CodiceTasto2.ToString() + ",'" + EscapeSql(a.NomeTasto3) + "'," + a.CodiceTasto3.ToString() + ",'" + EscapeSql(a.NomeTasto4) + "'," + a.CodiceTasto4.ToString() + ",'" + EscapeSql(a.NomeTasto5) + "'," + a.CodiceTasto5.ToString() + ");select last_insert_rowid();";
            object ret_val = ExecuteScalar(query); // Execute command
            return Convert.ToInt32(ret_val);
        }

        /// <summary>
        /// Aggiornamento di una periferica per un telecomando
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool AggiornaDispositivoTelecomando(PerifericaTelecomando a)
        {
            // The row is matched by the pair of device and peripheral ids, not by its own id, so
            // every row sharing that pair is rewritten.
            string query = "update tbl_dispositivo_telecomando SET nome_periferica='" + EscapeSql(a.NomePeriferica) + "',nome_tasto1='" + EscapeSql(a.NomeTasto1) + "',codice_tasto1=" + a.CodiceTasto1.ToString() + ",nome_tasto2='" + EscapeSql(a.NomeTasto2) + "',codice_tasto2=" + a.CodiceTasto2.ToString() + ",nome_tasto3='" + EscapeSql(a.NomeTasto3) + "',codice_tasto3=" + a.CodiceTasto3.ToString() + ",nome_tasto4='" + EscapeSql(a.NomeTasto4) + "',codice_tasto4=" + a.CodiceTasto4.ToString() + ",nome_tasto5='" + EscapeSql(a.NomeTasto5) + "',codice_tasto5=" + a.CodiceTasto5.ToString() + " WHERE id_dispositivo=" + a.IdDispositivo.ToString() + " AND id_periferica=" + a.IdPeriferica.ToString();
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Reset di una periferica per telecomando
        /// </summary>
        /// <returns></returns>
        public override bool ResetDispositivoTelecomando(int IdDispositivo)
        {
            // Blanks every peripheral row of the device, setting each name to NA and each code to
            // 0. The rows themselves stay, so later updates by device and peripheral still find
            // them.
            string query = "update tbl_dispositivo_telecomando SET nome_periferica='NA',nome_tasto1='NA',codice_tasto1=0,nome_tasto2='NA',codice_tasto2=0,nome_tasto3='NA',codice_tasto3=0,nome_tasto4='NA',codice_tasto4=0,nome_tasto5='NA',codice_tasto5=0 WHERE id_dispositivo=" + IdDispositivo.ToString();
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Carimento della lista delle periferiche per il telecomando
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <returns></returns>
        public override List<PerifericaTelecomando> GetListaPerifericheTelecomandoDispositivo(int IdDispositivo)
        {
            try
            {
                List<PerifericaTelecomando> ltPerifiche = new List<PerifericaTelecomando>();
                // Reads the rows in table column order: id, device, peripheral, peripheral name,
                // then the five name and code pairs at ordinals 4 to 13.
                string query = "SELECT * FROM tbl_dispositivo_telecomando d WHERE id_dispositivo=" + IdDispositivo.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query);
                if (rdr == null) { return new List<PerifericaTelecomando>(); }
                while (rdr.Read())
                {
                    PerifericaTelecomando d = new PerifericaTelecomando();
                    d.Id = rdr.GetInt32(0);
                    d.IdDispositivo = rdr.GetInt32(1);
                    d.IdPeriferica = rdr.GetInt32(2);
                    d.NomePeriferica = rdr.GetString(3);
                    d.NomeTasto1 = rdr.GetString(4);
                    d.CodiceTasto1 = rdr.GetInt32(5);
                    d.NomeTasto2 = rdr.GetString(6);
                    d.CodiceTasto2 = rdr.GetInt32(7);
                    d.NomeTasto3 = rdr.GetString(8);
                    d.CodiceTasto3 = rdr.GetInt32(9);
                    d.NomeTasto4 = rdr.GetString(10);
                    d.CodiceTasto4 = rdr.GetInt32(11);
                    d.NomeTasto5 = rdr.GetString(12);
                    d.CodiceTasto5 = rdr.GetInt32(13);
                    ltPerifiche.Add(d);
                }
                return ltPerifiche;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return new List<PerifericaTelecomando>();
            }
        }

        # endregion

        #endregion

        #region TABELLA TELECAMERE

        /// <summary>
        /// Aggiunta telecamera al DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override int AddTelecamera(Dispositivo a)
        {
            // Uses a.Id as id_dispositivo, so the device row is expected to exist already. The
            // camera row then holds its index and its two bool flags.
            string query = "insert into tbl_videosorveglianza (id_dispositivo,descrizione,indice,analisi_video,videosorveglianza) values (" + a.Id.ToString() + ",'" + EscapeSql(a.Descrizione) + "'," + a.IndiceVideosorveglianza.ToString() + "," + a.AnalisiVideo.ToString() + "," + a.Videosorveglianza.ToString() + ");select last_insert_rowid();";
            object ret_val = ExecuteScalar(query); // Execute command
            return Convert.ToInt32(ret_val);
        }

        /// <summary>
        /// aggiornamento telecamera in DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool UpdateTelecamera(Dispositivo a)
        {
            // The row is matched by id_dispositivo, the device's id, not by the camera row's own
            // id.
            string query = "update tbl_videosorveglianza SET descrizione='" + EscapeSql(a.Descrizione) + "',indice=" + a.IndiceVideosorveglianza.ToString() + ",analisi_video=" + a.AnalisiVideo.ToString() + ",videosorveglianza=" + a.Videosorveglianza.ToString() + " WHERE id_dispositivo=" + a.Id.ToString() + ";";
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Cancellazione telecamera da DB
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <returns></returns>
        public override bool DeleteTelecamera(int IdDispositivo)
        {
            string query = "delete from tbl_videosorveglianza where id_dispositivo=" + IdDispositivo.ToString();
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Carimento telecamera in base all'ID
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public override Dispositivo GetTelecameraById(int Id)
        {
            try
            {
                Dispositivo d = new Dispositivo();
                // The inner join with tbl_videosorveglianza means a device that has no camera row
                // returns a default Dispositivo, the same as a missing id.
                string query = "SELECT d.id," +
                                        "d.id_impianto," +
                                        "d.id_tipologia," +
                                        "d.id_tipo_connessione," +
                                        "d.id_configurazione," +
                                        "d.tipo_bus," +
                                        "d.tipo_device," +
                                        "d.request_enabled," +
                                        "d.event_enabled," +
                                        "d.descrizione," +
                                        "d.macaddress," +
                                        "d.ipaddress," +
                                        "d.netmask," +
                                        "d.gateway," +
                                        "d.dns," +
                                        "d.username," +
                                        "d.password, " +
                                        "v.indice," +
                                        "v.analisi_video," +
                                        "v.videosorveglianza ";
                query += " FROM tbl_dispositivi d JOIN tbl_videosorveglianza v ON(v.id_dispositivo = d.id) where d.id =" + Id.ToString()+ ";";

                SQLiteDataReader rdr = ExecuteQuery(query);
                if (rdr.Read())
                {
                    d.Id = rdr.GetInt32(0);
                    d.IdImpianto = Convert.ToByte(rdr.GetInt16(1));
                    d.IdTipologia = Convert.ToByte(rdr.GetInt16(2));
                    d.IdTipoConnessione = Convert.ToByte(rdr.GetInt16(3));
                    d.IdConfigurazione = Convert.ToByte(rdr.GetInt16(4));
                    d.tpBus = Convert.ToByte(rdr.GetInt16(5));
                    d.tpdevice = Convert.ToByte(rdr.GetInt16(6));
                    d.RequestEnabled = rdr.GetBoolean(7);
                    d.EventEnabled = rdr.GetBoolean(8);
                    d.Descrizione = rdr.GetString(9);
                    d.MacAddresss = rdr.GetString(10);
                    d.IpAddresss = rdr.GetString(11);
                    d.Netmask = rdr.GetString(12);
                    d.Gateway = rdr.GetString(13);
                    d.Dns = rdr.GetString(14);
                    d.Username = rdr.GetString(15);
                    d.Password = rdr.GetString(16);
                    d.IndiceVideosorveglianza = rdr.GetInt32(17);
                    d.AnalisiVideo = rdr.GetBoolean(18);
                    d.Videosorveglianza = rdr.GetBoolean(19);
                    d.Config = GetConfigurazioneById(d.IdConfigurazione);
                    d.Tipologia = GetTipologiaDispositivoById(d.IdTipologia);
                    d.AND = GetFunzionANDDispositivo(d.Id);
                    d.RONDA = GetFunzionRONDADispositivo(d.Id);
                }
                return d;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return new Dispositivo();
            }
        }

        /// <summary>
        /// Caricamento lista delle telecamere abilitate alla videosorveglianza
        /// </summary>
        /// <returns></returns>
        public override List<Dispositivo> GetListaVideosorveglianza()
        {
            try
            {
                List<Dispositivo> ltDispositivi = new List<Dispositivo>();
                string query = "SELECT d.id," +
                                        "d.id_impianto," +
                                        "d.id_tipologia," +
                                        "d.id_tipo_connessione," +
                                        "d.id_configurazione," +
                                        "d.tipo_bus," +
                                        "d.tipo_device," +
                                        "d.request_enabled," +
                                        "d.event_enabled," +
                                        "d.descrizione," +
                                        "d.macaddress," +
                                        "d.ipaddress," +
                                        "d.netmask," +
                                        "d.gateway," +
                                        "d.dns," +
                                        "d.username," +
                                        "d.password, " +
                                        "v.indice," +
                                        "v.analisi_video," +
                                        "v.videosorveglianza ";
                // videosorveglianza=true keeps only rows whose flag is stored as 1. ORDER BY
                // indice returns the cameras in their configured index order.
                query += " FROM tbl_dispositivi d JOIN tbl_videosorveglianza v ON(v.id_dispositivo = d.id) WHERE v.videosorveglianza=true ORDER BY v.indice;";
                SQLiteDataReader rdr = ExecuteQuery(query);
                if (rdr == null) { return new List<Dispositivo>(); }
                while (rdr.Read())
                {
                    Dispositivo d = new Dispositivo();
                    d.Id = rdr.GetInt32(0);
                    d.IdImpianto = Convert.ToByte(rdr.GetInt16(1));
                    d.IdTipologia = Convert.ToByte(rdr.GetInt16(2));
                    d.IdTipoConnessione = Convert.ToByte(rdr.GetInt16(3));
                    d.IdConfigurazione = Convert.ToByte(rdr.GetInt16(4));
                    d.tpBus = Convert.ToByte(rdr.GetInt16(5));
                    d.tpdevice = Convert.ToByte(rdr.GetInt16(6));
                    d.RequestEnabled = rdr.GetBoolean(7);
                    d.EventEnabled = rdr.GetBoolean(8);
                    d.Descrizione = rdr.GetString(9);
                    d.MacAddresss = rdr.GetString(10);
                    d.IpAddresss = rdr.GetString(11);
                    d.Netmask = rdr.GetString(12);
                    d.Gateway = rdr.GetString(13);
                    d.Dns = rdr.GetString(14);
                    d.Username = rdr.GetString(15);
                    d.Password = rdr.GetString(16);
                    d.IndiceVideosorveglianza = rdr.GetInt32(17);
                    d.AnalisiVideo = rdr.GetBoolean(18);
                    d.Videosorveglianza = rdr.GetBoolean(19);
                    d.Config = GetConfigurazioneById(d.IdConfigurazione);
                    d.Tipologia = GetTipologiaDispositivoById(d.IdTipologia);
                    d.AND = GetFunzionANDDispositivo(d.Id);
                    d.RONDA = GetFunzionRONDADispositivo(d.Id); 
                    ltDispositivi.Add(d);
                }
                return ltDispositivi;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return new List<Dispositivo>();
            }
        }
        #endregion

        #region TABELLA SCENARI

        /// <summary>
        /// Aggiunta scenario al DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override int AddScenario(Scenario a)
        {
            try
            {
                // Inserts the scenario name and its two flags, then returns the new id. A SQL
                // error inside ExecuteScalar arrives as null, which converts to 0.
                string query = "insert into tbl_scenari (nome,abilitato,attivo) values ('" + EscapeSql(a.nome) + "'," + a.abilitato.ToString() + "," + a.attivo.ToString() + ");select last_insert_rowid();";
                object ret_val = ExecuteScalar(query); // Execute command
                return Convert.ToInt32(ret_val);
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// aggiornamento scenario in DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool UpdateScenario(Scenario a)
        {
            try
            {
                // Rewrites the name and flags of the scenario whose id equals a.id.
                string query = "update tbl_scenari SET nome='" + EscapeSql(a.nome) + "',abilitato=" + a.abilitato.ToString() + ",attivo=" + a.attivo.ToString() + " WHERE id=" + a.id.ToString() + ";";
                return ExecuteNoQuery(query); // Execute command
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Cancellazione scenario da DB
        /// </summary>
        /// <param name="IdScenario"></param>
        /// <returns></returns>
        public override bool DeleteScenario(int IdScenario)
        {
            try
            {
                // Deletes the scenario and then every block entry that points at it. Both results
                // are ignored and true is returned.
                string query = "delete from tbl_scenari where id=" + IdScenario.ToString();
                ExecuteNoQuery(query); 
                
                query = "delete from tbl_blocchi_scenario where id_scenario=" + IdScenario.ToString();
                ExecuteNoQuery(query);
                return true;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Carimento scenario in base all'ID
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public override Scenario GetScenarioById(int Id)
        {
            try
            {
                Scenario d = new Scenario();
                // Only the four scenario columns are read. A missing id returns a default
                // Scenario, and a SQL error also returns a default Scenario instead of null.
                string query = "SELECT d.id," +
                                        "d.nome," +
                                        "d.abilitato," +
                                        "d.attivo " +
                    " FROM tbl_scenari d where d.id =" + Id.ToString() + ";";

                SQLiteDataReader rdr = ExecuteQuery(query);
                if (rdr.Read())
                {
                    d.id = rdr.GetInt32(0);
                    d.nome = rdr.GetString(1);
                    d.abilitato = rdr.GetBoolean(2);
                    d.attivo = rdr.GetBoolean(3);
                }
                return d;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return new Scenario();
            }
        }

        /// <summary>
        /// Carimento lista di scenari
        /// </summary>
        /// <returns></returns>
        public override List<Scenario> GetListaScenari()
        {
            try
            {
                List<Scenario> ltScenari = new List<Scenario>();
                // Sorted by name. Read is called without a null check on the reader.
                string query = "SELECT d.id," +
                                        "d.nome," +
                                        "d.abilitato," +
                                        "d.attivo " +
                    " FROM tbl_scenari d ORDER BY d.nome;";

                SQLiteDataReader rdr = ExecuteQuery(query);
                while (rdr.Read())
                {
                    Scenario d = new Scenario();
                    d.id = rdr.GetInt32(0);
                    d.nome = rdr.GetString(1);
                    d.abilitato = rdr.GetBoolean(2);
                    d.attivo = rdr.GetBoolean(3);
                    ltScenari.Add(d);
                }
                return ltScenari;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return new List<Scenario>();
            }
        }

        /// <summary>
        /// Caricamento lista di blocchi associati ad un scenario
        /// </summary>
        /// <param name="IdScenario"></param>
        /// <returns></returns>
        public override List<BloccoScenario> GetListaBlocchiScenario(int IdScenario)
        {
            try
            {
                List<BloccoScenario> ltBlocchi = new List<BloccoScenario>();
                // Entries come back in table order, not sorted by indice_attivazione. A caller
                // that needs activation order has to sort the list itself.
                string query = "SELECT d.id_scenario," +
                                        "d.id_blocco," +
                                        "d.tipo_blocco," +
                                        "d.indice_attivazione," +
                                        "d.delay_attivazione " +
                    "FROM tbl_blocchi_scenario d where d.id_scenario =" + IdScenario.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query);
                while (rdr.Read())
                {
                    int scen = rdr.GetInt32(0);
                    int idblocco = rdr.GetInt32(1);
                    int tblocco = rdr.GetInt32(2);
                    int indice = rdr.GetInt32(3);
                    int delay = rdr.GetInt32(4);
                    BloccoScenario b = null;
                    // tipo_blocco decides which loader fills the entry: 1 loads a security block,
                    // 2 a BloccoLorroLia and 3 an access code. For example, a row with tipo_blocco
                    // 2 and id_blocco 5 calls GetBlocchoLorroLiaById(5). Rows with any other kind
                    // are skipped.
                    if (tblocco == 1)
                    {
                        // A link to a block that no longer exists still produces an entry, because
                        // this loader returns a default-valued block rather than null when the id
                        // is missing.
                        BloccoSicurezza bs = GetBloccoSicurezzaById(idblocco);
                        b = new BloccoScenario(bs);
                        b.id_scenario = scen;
                        b.indice_attivazione = indice;
                        b.delay_attivazione = delay;
                        ltBlocchi.Add(b);
                    }
                    else
                    if (tblocco == 2)
                    {
                        BloccoLorroLia bd = GetBlocchoLorroLiaById(idblocco);
                        b = new BloccoScenario(bd);
                        b.id_scenario = scen;
                        b.indice_attivazione = indice;
                        b.delay_attivazione = delay;
                        ltBlocchi.Add(b);
                    }
                    else
                    if (tblocco == 3)
                    {
                        CodiciDiAccesso b1 = GetCodiceDiAccessoById(idblocco);
                        b = new BloccoScenario(b1);
                        b.id_scenario = scen;
                        b.indice_attivazione = indice;
                        b.delay_attivazione = delay;
                        ltBlocchi.Add(b);
                    }
                }
                return ltBlocchi;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return new List<BloccoScenario>();
            }
        }

        #endregion
        
        #region FUNZIONI AND E RONDA DEI DISPOSITIVI

        /// <summary>
        /// Inserimento di unafunzine AND di un dispositivo
        /// </summary>
        /// <param name="IdDispositivo_1"></param>
        /// <param name="Time_1_2"></param>
        /// <param name="IdDispositivo_2"></param>
        /// <returns></returns>
        public override int AddFunzioneAND(int IdDispositivo_1, int Time_1_2, int IdDispositivo_2)
        {
            // Stores the two device ids with the time value between them, and returns the new id.
            string query = "insert into tbl_dispositivo_and (id_dispositivo_1,time_1_2,id_dispositivo_2) values (" + IdDispositivo_1.ToString() + "," + Time_1_2.ToString() + "," + IdDispositivo_2.ToString() + " );select last_insert_rowid();";
            object ret_val = ExecuteScalar(query); 
            return Convert.ToInt32(ret_val);
        }

        /// <summary>
        /// Eliminazione di una funzione AND
        /// </summary>
        /// <returns></returns>
        public override bool CancellaFunzioneAND(int Id)
        {
            // Deletes the AND row with this row id. The device rows are not affected.
            string query = "delete from tbl_dispositivo_and where id=" + Id.ToString()+";";
            return ExecuteNoQuery(query);
        }

        /// <summary>
        /// Carimento della funzione AND del disopsitivo 
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <returns></returns>
        public override FunzioneAND GetFunzionANDDispositivo(int IdDispositivo)
        {
            try
            {
                FunzioneAND foff = new FunzioneAND();
                // Matches the device in either position. For example, an AND row with devices 3
                // and 7 is returned both for device 3 and for device 7. Only the first matching
                // row is mapped, and no match gives a default FunzioneAND.
                string query = "SELECT * FROM tbl_dispositivo_and where id_dispositivo_1 =" + IdDispositivo.ToString() + " OR id_dispositivo_2 =" + IdDispositivo.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query);
                if (rdr.Read())
                {
                    foff.Id = rdr.GetInt32(0);
                    foff.IdDispositivo_1 = rdr.GetInt32(1);
                    foff.TEMPO_1_2 = rdr.GetInt32(2);
                    foff.IdDispositivo_2 = rdr.GetInt32(3);
                }
                return foff;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return new FunzioneAND();
            }
        }

        /// <summary>
        /// Inserimento di unafunzine RONDA di un dispositivo
        /// </summary>
        /// <param name="IdDispositivo_1"></param>
        /// <param name="Time_1_2"></param>
        /// <param name="IdDispositivo_2"></param>
        /// <param name="Time_2_3"></param>
        /// <param name="IdDispositivo_3"></param>
        /// <returns></returns>
        public override int AddFunzioneRONDA(int IdDispositivo_1, int Time_1_2, int IdDispositivo_2, int Time_2_3, int IdDispositivo_3)
        {
            // Stores three device ids with the two time values between them, and returns the new
            // id.
            string query = "insert into tbl_dispositivo_ronda (id_dispositivo_1,tempo_1_2,id_dispositivo_2,tempo_2_3,id_dispositivo_3) values (" + IdDispositivo_1.ToString() + "," + Time_1_2.ToString() + "," + IdDispositivo_2.ToString() + "," + Time_2_3.ToString() + "," + IdDispositivo_3.ToString() + " );select last_insert_rowid();";
            object ret_val = ExecuteScalar(query); 
            return Convert.ToInt32(ret_val);
        }

        /// <summary>
        /// Eliminazione di una funzione RONDA
        /// </summary>
        /// <returns></returns>
        public override bool CancellaFunzioneRONDA(int Id)
        {
            // Deletes the RONDA row with this row id.
            string query = "delete from tbl_dispositivo_ronda where id=" + Id.ToString() + ";";
            return ExecuteNoQuery(query);
        }

        /// <summary>
        /// Carimento della funzione RONDA del disopsitivo 
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <returns></returns>
        public override FunzioneRONDA GetFunzionRONDADispositivo(int IdDispositivo)
        {
            try
            {
                FunzioneRONDA foff = new FunzioneRONDA();
                // Only rows where the device is in the first position match. A device that appears
                // only as second or third gets a default FunzioneRONDA here, although
                // VerificaFunzioniDispositivo and PulisciDispositivo check all three positions.
                string query = "SELECT * FROM tbl_dispositivo_ronda where id_dispositivo_1 =" + IdDispositivo.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query);
                if (rdr.Read())
                {
                    foff.Id = rdr.GetInt32(0);
                    foff.IdDispositivo_1 = rdr.GetInt32(1);
                    foff.TEMPO_1_2 = rdr.GetInt32(2);
                    foff.IdDispositivo_2 = rdr.GetInt32(3);
                    foff.TEMPO_2_3 = rdr.GetInt32(4);
                    foff.IdDispositivo_3 = rdr.GetInt32(5);
                }
                return foff;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return new FunzioneRONDA();
            }
        }

        # endregion

        #region TABELLA EVENTI

        /// <summary>
        /// Aggiunta di un evento al DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override int AddEvento(Evento a)
        {
            // The date is stored as dd/MM/yyyy text, with the hour and minutes in their own
            // columns. giorno_settimana and descrizione are not in the column list, so they take
            // the table defaults, yet GetListaEventi reads both with non-null getters.
            string query = "insert into tbl_eventi (data_evento,ora_evento,minuti_evento,id_tipo_evento,nome_tipo_evento,id_tipo_dispositivo,nome_tipo_dispositivo,id_dispositivo) values ('" + a.DataEvento.ToString("d",CultureInfo.CreateSpecificCulture("it-IT")) + "'," + a.OraEvento.ToString() + "," + a.MinutiEvento.ToString() + "," + a.IdTipoEvento.ToString() + ",'" + EscapeSql(a.NomeTipoEvento) + "'," + a.IdTipoDispositivo.ToString() + ",'" + EscapeSql(a.NomeTipoDispositivo) + "'," + a.IdDispositivo.ToString() + ");select last_insert_rowid();";
            
            // Returns the new id, or 0 when ExecuteScalar reports an error.
            return Convert.ToInt32(ExecuteScalar(query));
        }

        /// <summary>
        /// Aggiornamento di un evento in DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool UpdateEvento(Evento a)
        {
            // Returns false without touching the database.
            return false;
        }

        /// <summary>
        /// Cancellazione di un singolo eveneto dal DB
        /// </summary>
        /// <param name="IdEvento"></param>
        /// <returns></returns>
        public override bool DeleteEvento(int IdEvento)
        {
            // Removes one event row by id.
            string query = "delete from tbl_eventi where id=" + IdEvento.ToString();
            return ExecuteNoQuery(query);
        }

        /// <summary>
        /// Carimento elenco eventi dell'impianto
        /// </summary>
        /// <returns></returns>
        public override List<Evento> GetListaEventi()
        {
            try
            {
                List<Evento> ltEventi = new List<Evento>();
                // data_evento is text, so the ordering is on the stored dd/MM/yyyy string:
                // 02/05/2024 sorts before 15/01/2024.
                string query = "SELECT id,data_evento,ora_evento,minuti_evento,giorno_settimana,descrizione,id_tipo_evento,nome_tipo_evento,id_tipo_dispositivo,nome_tipo_dispositivo,id_dispositivo FROM tbl_eventi order by data_evento,ora_evento,minuti_evento;";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    Evento b = new Evento();
                    b.Id = rdr.GetInt32(0);
                    // data_evento is read as the dd/MM/yyyy text AddEvento writes, split on '/'.
                    // Hour and minutes come from their own columns, and seconds are always 0.
                    string[] dat = rdr.GetString(1).Split('/');
                    // For the stored text 07/03/2024, the split gives day 7, month 3 and year
                    // 2024. A date that does not have three parts separated by slashes makes the
                    // index or the parse throw, and that exception is not a SQLiteException.
                    int yy = int.Parse(dat[2].ToString());
                    int mm = int.Parse(dat[1].ToString());
                    int dd = int.Parse(dat[0].ToString());
                    int Ora = rdr.GetInt32(2);
                    int Minuti = rdr.GetInt32(3);
                    b.GiornoSettimana= rdr.GetInt32(4);
                    b.DataEvento = new DateTime(yy,mm,dd,Ora, Minuti,0);
                    b.OraEvento = Ora;
                    b.MinutiEvento = Minuti;
                    b.Descrizione = rdr.GetString(5);
                    b.IdTipoEvento = rdr.GetInt32(6);
                    b.NomeTipoEvento = rdr.GetString(7);
                    b.IdTipoDispositivo = rdr.GetInt32(8);
                    b.NomeTipoDispositivo = rdr.GetString(9);
                    b.IdDispositivo = rdr.GetInt32(10);
                    // Loading the device runs several queries per event: the device, its
                    // configuration, its type, and its AND and RONDA functions.
                    b.DispositivoEvento = GetDispositivoImpiantoById(b.IdDispositivo);
                    b.DispositivoEvento.Config = GetConfigurazioneById(b.DispositivoEvento.IdConfigurazione);
                    ltEventi.Add(b);
                }
                return ltEventi;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }
        #endregion

        #region TABELLA IMPIANTI

        /// <summary>
        /// Aggiunta di un impianto al DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override int AddImpianto(Impianto a)
        {
            try
            {
                // The address, city and postal code are taken from a.cliente rather than from the
                // plant's own fields, so a.cliente must be set. The catch handles any exception, a
                // null client included, and returns -1. A SQL error inside ExecuteScalar still
                // arrives as 0.
                string query = "insert into tbl_impianto (codice_master,sim_centrale,id_cliente,indirizzo,citta,cap,network_external_address,network_internal_address,data_installazione,data_collaudo,installatore,responsabile_tecnico,note,collaudato,sw_version,hw_version,installato) values ('" + EscapeSql(a.CodiceMaster) + "','" + EscapeSql(a.SimCentrale) + "'," + a.cliente.Id.ToString() + ",'" + EscapeSql(a.cliente.Indirizzo) + "','" + EscapeSql(a.cliente.Citta) + "','" + EscapeSql(a.cliente.Cap) + "','" + EscapeSql(a.strIpPubblicAddress) + "','" + EscapeSql(a.strIpInternalAddress) + "','" + a.DataInstallazione.ToString("d", CultureInfo.CreateSpecificCulture("it-IT")) + "','" + a.DataCollaudo.ToString("d", CultureInfo.CreateSpecificCulture("it-IT")) + "','" + EscapeSql(a.Installatore) + "','" + EscapeSql(a.ResponsabileTecnico) + "','" + EscapeSql(a.Note) + "'," + a.Collaudato.ToString() + ",'" + EscapeSql(a.SWVersion) + "','" + EscapeSql(a.HWVersion) + "'," + a.Installato.ToString() + "); select last_insert_rowid(); ";
                object ret_val = ExecuteScalar(query); // Execute command
                return Convert.ToInt32(ret_val);
            }
            catch (Exception e)
            {
                Console.WriteLine("Errore AddImpianto() => " + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Aggiornamento di un impianto in DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool UpdateImpianto(Impianto a)
        {
            // The dates are taken as-is from strDataInstallazione and strDataCollaudo. They do not
            // go through EscapeSql or the it-IT formatting used by AddImpianto, so their text must
            // already be in the form the readers parse.
            string query = "update tbl_impianto SET codice_master='" + EscapeSql(a.CodiceMaster) + "',sim_centrale='" + EscapeSql(a.SimCentrale) + "',id_cliente=" + a.cliente.Id.ToString() + ",indirizzo='" + EscapeSql(a.cliente.Indirizzo) + "',citta='" + EscapeSql(a.cliente.Citta) + "',cap='" + EscapeSql(a.cliente.Cap) + "',network_external_address='" + EscapeSql(a.strIpPubblicAddress) + "',network_internal_address='" + EscapeSql(a.strIpInternalAddress) + "',data_installazione='" + a.strDataInstallazione + "',data_collaudo='" + a.strDataCollaudo + "',installatore='" + EscapeSql(a.Installatore) + "',responsabile_tecnico='" + EscapeSql(a.ResponsabileTecnico) + "',note='" + EscapeSql(a.Note) + "',collaudato=" + a.Collaudato.ToString() + ",sw_version='" + EscapeSql(a.SWVersion) + "',hw_version='" + EscapeSql(a.HWVersion) + "',installato=" + a.Installato.ToString() + " WHERE id=" + a.Id.ToString() + ";";
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Cancellazione di un singolo impianto dal DB
        /// </summary>
        /// <param name="IdImpianto"></param>
        /// <returns></returns>
        public override bool DeleteImpianto(int IdImpianto)
        {
            // Removes only the plant row.
            string query = "delete from tbl_impianto where id=" + IdImpianto.ToString();
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Caricamento lista impianti da DB
        /// </summary>
        /// <returns></returns>
        public override List<Impianto> GetListaImpianti()
        {
            try
            {
                List<Impianto> ltImpiatni = new List<Impianto>();
                // Sorted descending on the installation-date text.
                string query = "SELECT * FROM tbl_impianto ORDER BY data_installazione DESC;";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    Impianto b = new Impianto();
                    b.Id = rdr.GetInt32(0);
                    // The column order read here (id, id_cliente, codice_master and so on) is the
                    // table's own column order, not the order of the INSERT column list, where
                    // codice_master comes first.
                    b.IdCliente = rdr.GetInt32(1);
                    b.CodiceMaster = rdr.GetString(2);
                    b.SimCentrale = rdr.GetString (3);
                    b.Indirizzo = rdr.GetString(4);
                    b.Citta = rdr.GetString(5);
                    b.Cap = rdr.GetString(6);
                    b.strIpPubblicAddress = rdr.GetString(7);
                    b.strIpInternalAddress = rdr.GetString(8);
                    b.DataInstallazione = DateTime.Parse(rdr.GetString(9));
                    try
                    {
                        // A test date that cannot be parsed, a NULL included, falls back to the
                        // current time. The installation date above has no fallback, so a bad
                        // value there aborts the whole list.
                        b.DataCollaudo = DateTime.Parse(rdr.GetString(10));
                    } catch 
                    {
                        b.DataCollaudo = DateTime.Now;
                    }
                    b.Installatore = rdr.GetString(11);
                    b.ResponsabileTecnico = rdr.GetString(12);
                    b.Note = rdr.GetString(13);
                    b.Collaudato = rdr.GetBoolean(14);
                    b.SWVersion = rdr.GetString(15);
                    b.HWVersion = rdr.GetString(16);
                    b.Installato = rdr.GetBoolean(17);
                    ltImpiatni.Add(b);
                }
                return ltImpiatni;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Caricamento impianto da DB in base all'id del cliente
        /// </summary>
        /// <param name="IdCliente"></param>
        /// <returns></returns>
        public override List<Impianto> GetListaImpiantiCliente(int IdCliente)
        {
            try
            {
                List<Impianto> ltImpiatni = new List<Impianto>();
                // Same mapping as the full list, restricted to one client. GetListaClienti and
                // GetClienteById call this once per client.
                string query = "SELECT * FROM tbl_impianto WHERE id_cliente =" + IdCliente.ToString() + " ORDER BY data_installazione DESC;";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    Impianto b = new Impianto();
                    b.Id = rdr.GetInt32(0);
                    b.IdCliente = rdr.GetInt32(1);
                    b.CodiceMaster = rdr.GetString(2);
                    b.SimCentrale = rdr.GetString(3);
                    b.Indirizzo = rdr.GetString(4);
                    b.Citta = rdr.GetString(5);
                    b.Cap = rdr.GetString(6);
                    b.strIpPubblicAddress = rdr.GetString(7);
                    b.strIpInternalAddress = rdr.GetString(8);
                    b.DataInstallazione = DateTime.Parse(rdr.GetString(9));
                    try
                    {
                        b.DataCollaudo = DateTime.Parse(rdr.GetString(10));
                    }
                    catch
                    {
                        b.DataCollaudo = DateTime.Now;
                    }
                    b.Installatore = rdr.GetString(11);
                    b.ResponsabileTecnico = rdr.GetString(12);
                    b.Note = rdr.GetString(13);
                    b.Collaudato = rdr.GetBoolean(14);
                    b.SWVersion = rdr.GetString(15);
                    b.HWVersion = rdr.GetString(16);
                    b.Installato = rdr.GetBoolean(17);
                    ltImpiatni.Add(b);
                }
                return ltImpiatni;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Caricamento impianto da DB
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public override Impianto GetImpiantoById(int Id)
        {
            try
            {
                Impianto b = new Impianto();
                // A missing id returns a default Impianto. Null only comes from the
                // SQLiteException handler.
                string query = "SELECT * FROM tbl_impianto where id =" + Id.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                if (rdr.Read())
                {
                    b.Id = rdr.GetInt32(0);
                    b.IdCliente = rdr.GetInt32(1);
                    b.CodiceMaster = rdr.GetString(2);
                    b.SimCentrale = rdr.GetString(3);
                    b.Indirizzo = rdr.GetString(4);
                    b.Citta = rdr.GetString(5);
                    b.Cap = rdr.GetString(6);
                    b.strIpPubblicAddress = rdr.GetString(7);
                    b.strIpInternalAddress = rdr.GetString(8);
                    b.DataInstallazione = DateTime.Parse(rdr.GetString(9));
                    try
                    {
                        b.DataCollaudo = DateTime.Parse(rdr.GetString(10));
                    }
                    catch
                    {
                        b.DataCollaudo = DateTime.Now;
                    }
                    b.Installatore = rdr.GetString(11);
                    b.ResponsabileTecnico = rdr.GetString(12);
                    b.Note = rdr.GetString(13);
                    b.Collaudato = rdr.GetBoolean(14);
                    b.SWVersion = rdr.GetString(15);
                    b.HWVersion = rdr.GetString(16);
                    b.Installato = rdr.GetBoolean(17);
                }
                return b;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }
        #endregion

        #region TABELLA CONNESSIONI

        /// <summary>
        /// funzioni inserimento, aggiornamento, cancellazione e caricamento lista connessioni
        /// </summary>
        /// <returns></returns>
        public override int AddConnessione(Connessione a)
        {
            // Each address field is turned into text with ToString, escaped and quoted. The new
            // row id is returned.
            string query = "insert into tbl_impostazioni_connessione (id_impianto,ip,netmask,gateway,dns) values (" + a.IdImpianto.ToString() + ",'" + EscapeSql(a.IpAddress.ToString()) + "','" + EscapeSql(a.Netmask.ToString()) + "','" + EscapeSql(a.Gateway.ToString()) + "','" + EscapeSql(a.DnsServer.ToString()) + "' ); select last_insert_rowid(); ";
            object ret_val = ExecuteScalar(query); // Execute command
            return Convert.ToInt32(ret_val);
        }
        public override bool UpdateConnessione(Connessione a)
        {
            // Rewrites the connection row whose id equals a.Id.
            string query = "update tbl_impostazioni_connessione SET id_impianto=" + a.IdImpianto.ToString() + ",ip='" + EscapeSql(a.IpAddress.ToString()) + "',netmask='" + EscapeSql(a.Netmask) + "',gateway='" + EscapeSql(a.Gateway) + "',dns='" + EscapeSql(a.DnsServer.ToString()) + "' WHERE id=" + a.Id.ToString() + ";"; ;
            return ExecuteNoQuery(query); // Execute command
        }

        public override bool DeleteConnessione(int IdConnessione)
        {
            string query = "delete from tbl_impostazioni_connessione where id=" + IdConnessione.ToString();
            return ExecuteNoQuery(query); // Execute command
        }

        public override Connessione GetConnessione()
        {
            try
            {
                Connessione d = new Connessione();
                // Reads the first row of the whole table. No filter is applied, so the table is
                // treated as holding one connection setting, and an empty table gives a default
                // Connessione.
                string query = "SELECT * FROM tbl_impostazioni_connessione;";
                SQLiteDataReader rdr = ExecuteQuery(query);
                if (rdr.Read())
                {
                    d.Id = rdr.GetInt32(0);
                    d.IdImpianto = rdr.GetInt32(1);
                    d.IpAddress = rdr.GetString(2);
                    d.Netmask = rdr.GetString(3);
                    d.Gateway = rdr.GetString(4);
                    d.DnsServer = rdr.GetString(5);
                }
                return d;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return new Connessione();
            }
        }
        #endregion

        #region TABELLA PROGRAMMAZIONI GIORNALIERE AUTOMATICI

        /// <summary>
        /// Aggiunta programmazioni giornaliere al DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override int AddProgrammazioneGiornaliera(ProgrammazioneGiornaliera a)
        {
            // All eight values go in as bare numbers or True and False. The new row id is
            // returned, or 0 on a SQL error.
            string query = "insert into tbl_programmazione_giornaliera (funzione,giorno_settimana,ora_inizio,minuti_inizio,on_off,id_codice,abilitato,automatico) values (" + a.Funzione.ToString() + "," + a.Giorno.ToString() + "," + a.Ora_Inizio.ToString() + "," + a.Minuti_Inizio.ToString() + "," + a.OnOff.ToString() + "," + a.IdCodice.ToString() + "," + a.Abilitato.ToString()+ "," + a.Automatico.ToString() + ");select last_insert_rowid();";
            
            object ret_val = ExecuteScalar(query); 
            // Execute command
            return Convert.ToInt32(ret_val);
        }

        /// <summary>
        /// aggiornamento programmazioni automatiche in DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool UpdateProgrammazioneGiornaliera(ProgrammazioneGiornaliera a)
        {
            // Rewrites all fields of the schedule whose id equals a.Id.
            string query = "update tbl_programmazione_giornaliera SET funzione=" + a.Funzione.ToString() + ",giorno_settimana=" + a.Giorno.ToString() + ",ora_inizio=" + a.Ora_Inizio.ToString() + ",minuti_inizio=" + a.Minuti_Inizio.ToString() + ",on_off=" + a.OnOff.ToString() + ",id_codice=" + a.IdCodice.ToString() + ",abilitato=" + a.Abilitato.ToString() + ",automatico=" + a.Automatico.ToString() + " WHERE id=" + a.Id.ToString() + ";";
            return ExecuteNoQuery(query); 
        }

        /// <summary>
        /// Cancellazione programmazioni automatiche da DB
        /// </summary>
        /// <param name="IdProgrammazione"></param>
        /// <returns></returns>
        public override bool DeleteProgrammazioneGiornaliera(int IdProgrammazione)
        {
            // Deletes the schedule and then its code links, matched by id_prog_giornaliera. Only
            // the second result is returned.
            string query = "delete from tbl_programmazione_giornaliera where id=" + IdProgrammazione.ToString();
            ExecuteNoQuery(query); 
            
            query = "delete from tbl_codici_accesso_2_prog_giornaliera where id_prog_giornaliera=" + IdProgrammazione.ToString();
            return ExecuteNoQuery(query); 
        }

        /// <summary>
        /// Cancellazione di tutte le programmazioni automatiche di un codice da DB
        /// </summary>
        /// <param name="idCodice"></param>
        /// <returns></returns>
        public override bool DeleteAllProgrammazioneGiornaliera(int idCodice)
        {
            // Removes every schedule row of the code. Link rows in
            // tbl_codici_accesso_2_prog_giornaliera are not touched here.
            string query = "delete from tbl_programmazione_giornaliera where  id_codice=" + idCodice.ToString();
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Carimento lista programmazioni automatiche dell'impianto
        /// </summary>
        /// <returns></returns>
        public override List<ProgrammazioneGiornaliera> GetListaProgrammazioneGiornaliera()
        {
            try
            {
                List<ProgrammazioneGiornaliera> ltProgrammazioni = new List<ProgrammazioneGiornaliera>();
                // Sorted by funzione. The code ids are collected first and resolved in a separate
                // loop once the reader loop is done.
                string query = "SELECT t.id,t.funzione,t.giorno_settimana,t.ora_inizio,t.minuti_inizio,t.on_off,t.id_codice,t.abilitato,t.automatico FROM tbl_programmazione_giornaliera t ORDER BY t.funzione;";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    ProgrammazioneGiornaliera b = new ProgrammazioneGiornaliera();
                    b.Id = rdr.GetInt32(0);
                    b.Funzione = rdr.GetInt32(1);
                    b.Giorno = rdr.GetInt32(2);
                    b.Ora_Inizio = rdr.GetInt32(3);
                    b.Minuti_Inizio = rdr.GetInt32(4);
                    b.OnOff = rdr.GetBoolean(5);
                    b.IdCodice = rdr.GetInt32(6);
                    b.Abilitato = rdr.GetBoolean(7);
                    b.Automatico = rdr.GetBoolean(8);
                    ltProgrammazioni.Add(b);
                }
                for (int i=0;i< ltProgrammazioni.Count;i++)
                {
                    CodiciDiAccesso cod = GetCodiceDiAccessoById(ltProgrammazioni[i].IdCodice);
                    // Codice is filled with the access code's Descrizione, not its PIN. The loop
                    // runs one extra query per schedule.
                    ltProgrammazioni[i].Codice = cod.Descrizione;
                }
                return ltProgrammazioni;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        #endregion

        #region TABELLA PROGRAMMAZIONI ORARIE PER GLI EVENTI DI SCENARIO E CLIMA

        /// <summary>
        /// Aggiunta programmazioni orarie per un dispositivo di tipo climatizzatore o per un dispositivo di tipo scenario
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override int AddProgrammazioneOraria(ProgrammazioneOraria a)
        {
            // IdBlocco is stored in id_dispositivo. Int32.Parse on the ToString of the scalar
            // throws when ExecuteScalar returns null, so a failed insert raises an exception here
            // instead of returning 0 as the other Add methods do.
            string query = "insert into tbl_programmazione_oraria_clima (id_dispositivo,funzione,giorno,h_on,m_on,h_off,m_off,stato,abilitato,temperatura) values (" + a.IdBlocco.ToString() + "," + a.Funzione.ToString() + "," + a.Giorno.ToString() + "," + a.Ora_Inizio.ToString() + "," + a.Minuti_Inizio.ToString() + "," + a.Ora_Fine.ToString() + "," + a.Minuti_Fine.ToString() + "," + a.Stato.ToString() + "," + a.Abilitato.ToString() + "," + a.Temperatura.ToString() + ");select last_insert_rowid();";

            int ret_val = Int32.Parse(ExecuteScalar(query).ToString());
            // Execute command
            return ret_val;
        }

        /// <summary>
        /// aggiornamento programmazioni orarie in DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool UpdateProgrammazioneOraria(ProgrammazioneOraria a)
        {
            // Rewrites all fields of the schedule whose id equals a.Id, storing IdBlocco in
            // id_dispositivo as the insert does.
            string query = "update tbl_programmazione_oraria_clima SET id_dispositivo=" + a.IdBlocco.ToString() + ",funzione=" + a.Funzione.ToString() + ",giorno=" + a.Giorno.ToString() + ",h_on=" + a.Ora_Inizio.ToString() + ",m_on=" + a.Minuti_Inizio.ToString() + ",h_off=" + a.Ora_Fine.ToString() + ",m_off=" + a.Minuti_Fine.ToString() + ",stato=" + a.Stato.ToString() + ",abilitato=" + a.Abilitato.ToString() + ",temperatura=" + a.Temperatura.ToString() + " WHERE id=" + a.Id.ToString() + ";";
            return ExecuteNoQuery(query);
        }

        /// <summary>
        /// Cancellazione programmazioni orarie da DB
        /// </summary>
        /// <param name="IdProgrammazione"></param>
        /// <returns></returns>
        public override bool DeleteProgrammazioneOraria(int IdProgrammazione)
        {
            string query = "delete from tbl_programmazione_oraria_clima where id=" + IdProgrammazione.ToString();
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Cancellazione programmazioni orarie da DB
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <returns></returns>
        public override bool DeleteAllProgrammazioneOraria(int IdDispositivo)
        {
            // Removes every schedule row whose id_dispositivo matches, scenario-style rows
            // included.
            string query = "delete from tbl_programmazione_oraria_clima where id_dispositivo=" + IdDispositivo.ToString();
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Cancellazione programmazioni orarie degli scenari da DB
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <returns></returns>
        public override bool DeleteAllProgrammazioneOrariaScenario(int IdDispositivo)
        {
            // Only rows whose id_dispositivo, h_off and m_off all equal the given id are removed.
            // For id 4, that means rows with id_dispositivo=4, h_off=4 and m_off=4. Other
            // schedules stored under id 4 stay.
            string query = "delete from tbl_programmazione_oraria_clima where id_dispositivo=" + IdDispositivo.ToString() + " AND h_off=" + IdDispositivo.ToString() + " AND m_off=" + IdDispositivo.ToString() + "";
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Carimento lista programmazioni orarie di un dispositivo o di uno scenario
        /// </summary>
        /// <returns></returns>
        public override List<ProgrammazioneOraria> GetListaProgrammazioneOrariaDispositivo(int IdDispositivo)
        {
            try
            {
                List<ProgrammazioneOraria> ltProgrammazioni = new List<ProgrammazioneOraria>();
                // Every schedule under this id comes back, sorted by funzione, including rows the
                // scenario filter would also select.
                string query = "SELECT t.id,t.id_dispositivo,t.funzione,t.giorno,t.h_on,t.m_on,t.h_off,t.m_off,t.stato,t.abilitato,t.temperatura FROM tbl_programmazione_oraria_clima t WHERE t.id_dispositivo = " + IdDispositivo.ToString() + " ORDER BY t.funzione;";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    ProgrammazioneOraria b = new ProgrammazioneOraria();
                    b.Id = rdr.GetInt32(0);
                    b.IdBlocco = rdr.GetInt32(1);
                    b.Funzione = rdr.GetInt32(2);
                    b.Giorno = rdr.GetInt32(3);
                    b.Ora_Inizio = rdr.GetInt32(4);
                    b.Minuti_Inizio = rdr.GetInt32(5);
                    b.Ora_Fine = rdr.GetInt32(6);
                    b.Minuti_Fine = rdr.GetInt32(7);
                    b.Stato = rdr.GetBoolean(8);
                    b.Abilitato = rdr.GetBoolean(9);
                    b.Temperatura = rdr.GetInt32(10);
                    ltProgrammazioni.Add(b);
                }
                return ltProgrammazioni;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }
        /// <summary>
        /// Carimento lista programmazioni orarie di un dispositivo o di uno scenario
        /// </summary>
        /// <returns></returns>
        public override List<ProgrammazioneOraria> GetListaProgrammazioneOrariaScenario(int IdScenario)
        {
            try
            {
                List<ProgrammazioneOraria> ltProgrammazioni = new List<ProgrammazioneOraria>();
                // Same three-way equality as DeleteAllProgrammazioneOrariaScenario. For scenario
                // 4, only rows with id_dispositivo, h_off and m_off all equal to 4 are returned.
                string query = "SELECT t.id,t.id_dispositivo,t.funzione,t.giorno,t.h_on,t.m_on,t.h_off,t.m_off,t.stato,t.abilitato,t.temperatura FROM tbl_programmazione_oraria_clima t WHERE t.id_dispositivo = " + IdScenario.ToString() + " AND t.h_off=" + IdScenario.ToString() + " AND t.m_off=" + IdScenario.ToString() + " ORDER BY t.funzione;";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    ProgrammazioneOraria b = new ProgrammazioneOraria();
                    b.Id = rdr.GetInt32(0);
                    b.IdBlocco = rdr.GetInt32(1);
                    b.Funzione = rdr.GetInt32(2);
                    b.Giorno = rdr.GetInt32(3);
                    b.Ora_Inizio = rdr.GetInt32(4);
                    b.Minuti_Inizio = rdr.GetInt32(5);
                    b.Ora_Fine = rdr.GetInt32(6);
                    b.Minuti_Fine = rdr.GetInt32(7);
                    b.Stato = rdr.GetBoolean(8);
                    b.Abilitato = rdr.GetBoolean(9);
                    b.Temperatura = rdr.GetInt32(10);
                    ltProgrammazioni.Add(b);
                }
                return ltProgrammazioni;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }
        /// <summary>
        /// Carimento lista programmazioni orarie per indirizzo
        /// </summary>
        /// <returns></returns>
        public override List<ProgrammazioneOraria> GetListaProgrammazioneOrariaByIndirizzoBus(byte NodeAddress)
        {
            try
            {
                List<ProgrammazioneOraria> ltProgrammazioni = new List<ProgrammazioneOraria>();
                // Goes from a bus address through the configuration to the device and then to its
                // schedules. Every device whose configuration has this node_address contributes
                // rows.
                string query = "SELECT t.id,t.id_dispositivo,t.funzione,t.giorno,t.h_on,t.m_on,t.h_off,t.m_off,t.stato,t.abilitato,t.temperatura FROM tbl_programmazione_oraria_clima t JOIN tbl_dispositivi d ON(d.id = t.id_dispositivo) JOIN tbl_configurazione c ON(c.id = d.id_configurazione) WHERE c.node_address = " + NodeAddress.ToString() + " ORDER BY t.funzione;";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    ProgrammazioneOraria b = new ProgrammazioneOraria();
                    b.Id = rdr.GetInt32(0);
                    b.IdBlocco = rdr.GetInt32(1);
                    b.Funzione = rdr.GetInt32(2);
                    b.Giorno = rdr.GetInt32(3);
                    b.Ora_Inizio = rdr.GetInt32(4);
                    b.Minuti_Inizio = rdr.GetInt32(5);
                    b.Ora_Fine = rdr.GetInt32(6);
                    b.Minuti_Fine = rdr.GetInt32(7);
                    b.Stato = rdr.GetBoolean(8);
                    b.Abilitato = rdr.GetBoolean(9);
                    b.Temperatura = rdr.GetInt32(10);
                    ltProgrammazioni.Add(b);
                }
                return ltProgrammazioni;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }
        #endregion

        #region TABELLA TIPOLOGIA DISPOSITIVI

        /// <summary>
        /// Aggiunta di una iopologia di dispositivo al DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override int AddTipoDispositivo(TipologiaDispositivo a)
        {
            // Inserts the type name and numeric value, and returns the new id.
            string query = "insert into tbl_tipo_dispositivo (nome,valore) values ('" + EscapeSql(a.Nome) + "'," + a.Valore.ToString() + ");select last_insert_rowid();";
            return Convert.ToInt32(ExecuteScalar(query));
        }

        /// <summary>
        /// aggiornamento tipologia dispositivo sul DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool UpdateTipoDispositivo(TipologiaDispositivo a)
        {
            // Rewrites the name and value of the type whose id equals a.Id.
            string query = "update tbl_tipo_dispositivo SET nome='" + EscapeSql(a.Nome) + "',valore=" + a.Valore.ToString() + " WHERE id=" + a.Id.ToString();
            return ExecuteNoQuery(query);
        }

        /// <summary>
        /// Cancellazione tipologia di dispositivo da DB
        /// </summary>
        /// <param name="IdTipologia"></param>
        /// <returns></returns>
        public override bool DeleteTipoDispositivo(int IdTipologia)
        {
            // Removes the type row. Devices that refer to it keep their id_tipologia.
            string query = "delete from tbl_tipo_dispositivo where id=" + IdTipologia.ToString();
            return ExecuteNoQuery(query);
        }

        /// <summary>
        /// Carimento della tipologia di dispositivo dal DB in base all'id
        /// </summary>
        public override TipologiaDispositivo GetTipologiaDispositivoById(int Id)
        {
            try
            {
                TipologiaDispositivo a = new TipologiaDispositivo();
                // A null reader gives an empty object, the same as an id with no match. Null only
                // comes from a SQLiteException raised while reading. The device loaders call this
                // once per device.
                string query = "SELECT * FROM tbl_tipo_dispositivo where id=" + Id.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query);
                if (rdr == null) { return new TipologiaDispositivo(); }
                if (rdr.Read())
                {
                    a.Id = rdr.GetInt32(0);
                    a.Nome = rdr.GetString(1);
                    // The value is read as a 16-bit integer and narrowed to a byte, so anything
                    // above 255 throws OverflowException.
                    a.Valore = Convert.ToByte(rdr.GetInt16(2));
                }
                return a;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Carimento della tipologia di dispositivo dal DB in base al valore
        /// </summary>
        public override TipologiaDispositivo GetTipologiaDispositivoByValore(int Valore)
        {
            try
            {
                TipologiaDispositivo a = new TipologiaDispositivo();
                // Same mapping as the lookup by id, but the row is chosen by valore. Only the
                // first match is mapped.
                string query = "SELECT * FROM tbl_tipo_dispositivo where valore=" + Valore.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query);
                if (rdr == null) { return new TipologiaDispositivo(); }
                if (rdr.Read())
                {
                    a.Id = rdr.GetInt32(0);
                    a.Nome = rdr.GetString(1);
                    a.Valore = Convert.ToByte(rdr.GetInt16(2));
                }
                return a;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }
        #endregion

        #region TABELLA TIPOLOGIA EVENTI

        /// <summary>
        /// Aggiunta tipologia di evento al DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override int AddTipoEvento(TipologiaEvento a)
        {
            // Inserts the event type name and returns the new id.
            string query = "insert into tbl_tipo_evento (nome) values ('" + EscapeSql(a.Nome) + "');select last_insert_rowid();";
            return Convert.ToInt32(ExecuteScalar(query));
        }

        /// <summary>
        /// aggiornamento tipologia evento in DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool UpdateTipoEvento(TipologiaEvento a)
        {
            // There is no space between the closing quote and WHERE, but a closing quote ends the
            // token, so the statement still parses, for example nome='Allarme'WHERE id=3.
            string query = "update tbl_tipo_evento SET nome='" + EscapeSql(a.Nome) + "'WHERE id=" + a.Id.ToString();
            return ExecuteNoQuery(query);
        }

        /// <summary>
        /// Cancellazione tipologia evento da DB
        /// </summary>
        /// <param name="IdTipologia"></param>
        /// <returns></returns>
        public override bool DeleteTipoEvento(int IdTipologia)
        {
            string query = "delete from tbl_tipo_evento where id=" + IdTipologia.ToString();
            return ExecuteNoQuery(query);
        }
        #endregion

        #region TABELLA TERMINALI TELEFONICI E LEGAME CON IL CODICE DI ACCESSO

        /// <summary>
        /// aggiornamento terminale telefonico collegato
        /// </summary>
        /// <returns></returns>
        public override bool UpdateTerminaleTelefonico(TerminaleTelefonico a)
        {
            // Writes all_flag and insdis_flag on the terminal row itself. The per-code flags live
            // in the link table and are written by AssociaTerminaleTelefonicoCodice.
            string query = "update tbl_terminali_telefonici SET nome='" + EscapeSql(a.Nome) + "',numetel='" + EscapeSql(a.NumTel) + "',abilitato=" + a.Abilitato.ToString() + ",onoff=" + a.OnOff.ToString() + ",allarme=" + a.Allarme.ToString() + ",all_flag=" + a.All.ToString() + ",insdis_flag=" + a.InsDis.ToString() + " WHERE id=" + a.Id.ToString() + ";"; ;
            return ExecuteNoQuery(query);
        }

        /// <summary>
        /// Carimento della lista dei terminali telefonici dell'impianto
        /// </summary>
        /// <returns></returns>
        public override List<TerminaleTelefonico> GetListaTerminaliTelefoniciImpianto()
        {
            try
            {
                List<TerminaleTelefonico> ltTerminali = new List<TerminaleTelefonico>();
                // Every column except id tolerates NULL: text becomes an empty string and flags
                // become false.
                string query = "SELECT id,nome,numetel,abilitato,onoff,allarme,all_flag,insdis_flag FROM tbl_terminali_telefonici;";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    TerminaleTelefonico a = new TerminaleTelefonico();
                    a.Id = rdr.GetInt32(0);
                    a.Nome = rdr.IsDBNull(1) ? string.Empty : rdr.GetString(1);
                    a.NumTel = rdr.IsDBNull(2) ? string.Empty : rdr.GetString(2);
                    a.Abilitato = rdr.IsDBNull(3) ? false : rdr.GetBoolean(3);
                    a.OnOff = rdr.IsDBNull(4) ? false : rdr.GetBoolean(4);
                    a.Allarme = rdr.IsDBNull(5) ? false : rdr.GetBoolean(5);
                    a.All = rdr.IsDBNull(6) ? false : rdr.GetBoolean(6);
                    a.InsDis = rdr.IsDBNull(7) ? false : rdr.GetBoolean(7);
                    ltTerminali.Add(a);
                }
                return ltTerminali;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Carimento della lista dei terminali telefonici associati ad un codice di accesso
        /// </summary>
        /// <returns></returns>
        public override List<TerminaleTelefonico> GetListaTerminaliTelefoniciByIdCodiceo(int IdCodice)
        {
            try
            {
                List<TerminaleTelefonico> ltTerminali = new List<TerminaleTelefonico>();
                // all_flag and insdis_flag are taken from the link row, so the same terminal can
                // show different flags for different codes. The other columns are read without
                // NULL checks, unlike the full terminal list.
                string query = "SELECT t.id,t.nome,t.numetel,t.abilitato,t.onoff,t.allarme,c.all_flag,c.insdis_flag,c.id FROM tbl_terminali_telefonici t JOIN tbl_codici_accesso_2_terminali_telefonici c ON(c.id_terminale_telefonico=t.id) WHERE c.id_codice_accesso = "+IdCodice.ToString()+";";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    TerminaleTelefonico a = new TerminaleTelefonico();
                    a.Id = rdr.GetInt32(0);
                    a.Nome = rdr.GetString(1);
                    a.NumTel = rdr.GetString(2);
                    a.Abilitato = rdr.GetBoolean(3);
                    a.OnOff = rdr.GetBoolean(4);
                    a.Allarme = rdr.GetBoolean(5);
                    a.All = rdr.GetBoolean(6);
                    a.InsDis = rdr.GetBoolean(7);
                    ltTerminali.Add(a);
                }
                return ltTerminali;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Carimento della lista dei terminali telefonici associati ad un pin
        /// </summary>
        /// <returns></returns>
        public override List<TerminaleTelefonico> GetListaTerminaliTelefoniciByCodiceo(string Codice)
        {
            try
            {
                List<TerminaleTelefonico> ltTerminali = new List<TerminaleTelefonico>();
                // Same mapping as the lookup by code id, reached through the PIN. If several codes
                // share a PIN, the terminals of all of them are returned.
                string query = "SELECT t.id,t.nome,t.numetel,t.abilitato,t.onoff,t.allarme,c.all_flag,c.insdis_flag,c.id FROM tbl_terminali_telefonici t JOIN tbl_codici_accesso_2_terminali_telefonici c ON(c.id_terminale_telefonico=t.id) JOIN tbl_codici_accesso ca ON(ca.id=c.id_codice_accesso) WHERE ca.codice_pin = '" + EscapeSql(Codice) + "';";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                while (rdr.Read())
                {
                    TerminaleTelefonico a = new TerminaleTelefonico();
                    a.Id = rdr.GetInt32(0);
                    a.Nome = rdr.GetString(1);
                    a.NumTel = rdr.GetString(2);
                    a.Abilitato = rdr.GetBoolean(3);
                    a.OnOff = rdr.GetBoolean(4);
                    a.Allarme = rdr.GetBoolean(5);
                    a.All = rdr.GetBoolean(6);
                    a.InsDis = rdr.GetBoolean(7);
                    ltTerminali.Add(a);
                }
                return ltTerminali;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return null;
            }
        }

        #endregion

        #region GESTIONE ASSOCIAZIONI TABELLE LEGATE ALLA PROGRMMAZIONE DEI CODICI DI ACCESSO

        /// <summary>
        /// Calcolo MAX numero indirizzo per le centrali di Impianto
        /// </summary>
        /// <param name="IdImpianto"></param>
        /// <returns></returns>
        public override int GetNextAddress(int IdImpianto)
        {
            try
            {
                int ret_val = 0;
                // MAX runs over every configuration row. With a largest address of 5, the result
                // is 6. With a largest address of 0 or below, the result is -1.
                string query = "SELECT MAX(t.node_address) FROM tbl_configurazione t;";
                SQLiteDataReader rdr = ExecuteQuery(query); // Read the data and store them in the List
                try
                {
                    if (rdr.Read())
                    {
                        // On an empty table MAX returns NULL. GetValue gives DBNull, whose text is
                        // empty, and Convert.ToInt16 of an empty string throws FormatException,
                        // which sends control to the catch below. A null reader also ends up
                        // there, through the Read call.
                        ret_val = Convert.ToInt16(rdr.GetValue(0).ToString());
                        if (ret_val > 0)
                            ret_val = ret_val + 1;
                        else
                            ret_val = -1;
                    }
                }
                catch (Exception e)
                {
                    ret_val = 1;//questo è il primo dispositivo quindi bisogna ritornare indirizzo 1
                }
                return ret_val;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return -2;
            }
        }

        /// <summary>
        /// Collegamento di un device ad un blocco (sensore o domotico)
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <param name="IdBlocco"></param>
        /// <param name="Tipo"></param>
        /// <returns></returns>
        public override bool AssociaDispositivoBlocco(int IdDispositivo, int IdBlocco, int Tipo)
        {
            // Kind 1 marks a security block, and values above 1 mark the other kinds that the
            // domotic list and DeleteBloccoLorroLia work with. No uniqueness check is made here;
            // VerificaAssociazioneDispositivoBlocco is the separate check for that.
            string query = "insert into tbl_dispositivo_2_blocco (id_dispositivo,id_blocco,tipo_blocco) values (" + IdDispositivo.ToString() + "," + IdBlocco.ToString() + "," + Tipo.ToString() + ");";
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Scollegamento di un device ad un blocco di sicurezza
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <param name="IdBlocco"></param>
        /// <returns></returns>
        public override bool DissociaDispositivoBlocco(int IdDispositivo, int IdBlocco)
        {
            // Removes the links for the device and block pair of every kind, because tipo_blocco
            // is not part of the filter.
            string query = "delete from tbl_dispositivo_2_blocco WHERE id_dispositivo=" + IdDispositivo.ToString() + " AND id_blocco=" + IdBlocco.ToString() + ";";
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Scollegamento di un device da tutti i blocchi
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <returns></returns>
        public override bool DissociaDispositivo(int IdDispositivo)
        {
            // Removes every block link of the device, whatever its kind.
            string query = "delete from tbl_dispositivo_2_blocco WHERE id_dispositivo=" + IdDispositivo.ToString() + ";";
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Associazioni terminale telefonico e codice
        /// </summary>
        /// <param name="IdTerminale"></param>
        /// <param name="IdCodice"></param>
        /// <param name="AllFlag"></param>
        /// <param name="InsDis"></param>
        /// <returns></returns>
        public override bool AssociaTerminaleTelefonicoCodice(int IdTerminale, int IdCodice,bool AllFlag,bool InsDis)
        {
            // The two flags are stored on the link row as True or False, which is where the
            // per-code terminal lists read them from.
            string query = "insert into tbl_codici_accesso_2_terminali_telefonici (id_codice_accesso,id_terminale_telefonico,all_flag,insdis_flag) values (" + IdCodice.ToString() + "," + IdTerminale.ToString()+","+ AllFlag.ToString()+","+ InsDis.ToString() +");";
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Disassociazioni codici terminale telefonico
        /// </summary>
        /// <param name="IdTerminale"></param>
        /// <param name="IdCodice"></param>
        /// <returns></returns>
        public override bool DissociaTerminaleTelefonicoCodice(int IdTerminale, int IdCodice)
        {
            // Removes the link for that pair of code and terminal. The terminal row is kept.
            string query = "delete from tbl_codici_accesso_2_terminali_telefonici WHERE id_codice_accesso=" + IdCodice.ToString() + " AND id_terminale_telefonico=" + IdTerminale.ToString() + ";";
            return ExecuteNoQuery(query); // Execute command
        }

        /// <summary>
        /// Disassociazioni terminali telefonici codice
        /// </summary>
        /// <param name="IdCodice"></param>
        /// <returns></returns>
        public override bool DissociaTerminaliTelefoniciCodice(int IdCodice)
        {
            // Removes every terminal link of the code.
            string query = "delete from tbl_codici_accesso_2_terminali_telefonici WHERE id_codice_accesso=" + IdCodice.ToString() + ";";
            return ExecuteNoQuery(query); // Execute command
        }
        
        /// <summary>
        /// verifica unicità associazione dispositivo blocco di sicurezza
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <returns></returns>
        public override bool VerificaAssociazioneDispositivoBlocco(int IdDispositivo)
        {
            // Returns true when the device has no link row, or when the first link row read has an
            // id_blocco of 0 or below. Any link to a positive block id gives false. A SQL error
            // while reading also gives false.
            int ret_val = 0;
            try
            {
                string query = "select id_blocco from tbl_dispositivo_2_blocco where id_dispositivo=" + IdDispositivo.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query);
                if (rdr.Read())
                {
                    ret_val = rdr.GetInt32(0);
                }
                return ret_val > 0 ? false : true;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// verifica unicità associazione funzioni and e ronda del dispositivo
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <returns></returns>
        public override bool VerificaFunzioniDispositivo(int IdDispositivo)
        {
            // Returns true only when the device is in no AND row, in either position, and in no
            // RONDA row, in any of the three positions. The RONDA query only runs when the AND
            // check found nothing. A SQLiteException while reading gives true.
            bool ret_val = false;
            try
            {
                string query = "SELECT id FROM tbl_dispositivo_and where id_dispositivo_1 =" + IdDispositivo.ToString() + " OR id_dispositivo_2 = " + IdDispositivo.ToString() + ";";
                SQLiteDataReader rdr = ExecuteQuery(query);
                if (rdr.Read())
                {
                    ret_val = false;
                } else
                {
                    ret_val = true;
                }

                if (ret_val)
                {
                    query = "SELECT id FROM tbl_dispositivo_ronda where id_dispositivo_1 =" + IdDispositivo.ToString() + " OR id_dispositivo_2 = " + IdDispositivo.ToString() + " OR id_dispositivo_3 = " + IdDispositivo.ToString() + ";";
                    rdr = ExecuteQuery(query);
                    if (rdr.Read())
                    {
                        ret_val = false;
                    }
                    else
                    {
                        ret_val = true;
                    }
                }
                return ret_val;
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("Errore SQLITE : " + e.Message);
                return true;
            }
        }

        /// <summary>
        /// Associazione di un blocco ad uno scenario
        /// </summary>
        /// <param name="IdScenario"></param>
        /// <param name="IdBlocco"></param>
        /// <param name="Tipo"></param>
        /// <param name="Indice"></param>
        /// <param name="Delay"></param>
        /// <returns></returns>
        public override bool AssociaBloccoScenario(int IdScenario, int IdBlocco, int Tipo, int Indice, int Delay)
        {
            // Stores the scenario, block, kind, activation index and delay. The kind must be one
            // of 1, 2 or 3, the values GetListaBlocchiScenario loads. Any other kind is stored but
            // skipped on load.
            string query = "insert into tbl_blocchi_scenario (id_scenario,id_blocco,tipo_blocco,indice_attivazione,delay_attivazione) values (" + IdScenario.ToString() + "," + IdBlocco.ToString() + "," + Tipo.ToString() + "," + Indice.ToString() + "," + Delay.ToString() + ");";
            return ExecuteNoQuery(query);
        }

        /// <summary>
        /// Scollegamento di un blocco ad un scenario
        /// </summary>
        /// <param name="Idscenario"></param>
        /// <param name="IdBlocco"></param>
        /// <param name="Tipo"></param>
        /// <returns></returns>
        public override bool DissociaBloccoScenario(int Idscenario, int IdBlocco, int Tipo)
        {
            // The kind is part of the filter, so a security block and a BloccoLorroLia block with
            // the same id are unlinked separately.
            string query = "delete from tbl_blocchi_scenario WHERE id_scenario=" + Idscenario.ToString() + " AND id_blocco=" + IdBlocco.ToString() + " AND tipo_blocco=" + Tipo.ToString() +"; ";
            return ExecuteNoQuery(query);
        }

        /// <summary>
        /// Reset configurazione on - off dispositivo
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <returns></returns>
        public override bool PulisciDispositivo(int IdDispositivo)
        {
            // Runs three steps: drops all of the device's block links, then every AND row and
            // every RONDA row that name the device in any position. Results are ignored and true
            // is returned.
            DissociaDispositivo(IdDispositivo);
            string query = "delete from tbl_dispositivo_and where id_dispositivo_1=" + IdDispositivo.ToString() + " OR id_dispositivo_2=" + IdDispositivo.ToString() + ";";
            ExecuteNoQuery(query);
            query = "delete from tbl_dispositivo_ronda where id_dispositivo_1=" + IdDispositivo.ToString() + " OR id_dispositivo_2=" + IdDispositivo.ToString() + " OR id_dispositivo_3=" + IdDispositivo.ToString() + ";";
            ExecuteNoQuery(query);
            return true;
        }

        #endregion
        /// <summary>
        /// Closes and releases the connection, then calls CloseLog. It can be called more than
        /// once, since CloseConnection swallows errors from an already disposed connection.
        /// </summary>
        public void Dispose()
        {
            CloseConnection();
            CloseLog();
        }
    }
}
