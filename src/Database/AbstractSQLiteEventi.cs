/*
 * Declares the contract for an SQLite-backed event store. A subclass supplies connection creation,
 * raw SQL execution in three result shapes, a version query, and add, update, delete and list
 * operations for Evento records. The connection string and connection are public settable
 * properties that callers and subclass share.
 */
using System.Data.SQLite;
using System.Collections.Generic;
//-------------------------------------------------------------------------------------------------
namespace NEXUS_NEW.Database
{
    //-----------------------------------------------------------------------------------------------
    public abstract class AbstractSQLiteEventi
    {
        //-------------------------------------------------------------------------------------------
        public string ConnectionString { get; set; }
        /// <summary>
        /// Settable from outside, so callers can swap the connection a subclass works with; nothing
        /// here opens or disposes it.
        /// </summary>
        public SQLiteConnection Connection { get; set; }
        //-------------------------------------------------------------------------------------------
        protected AbstractSQLiteEventi() { }
        //-------------------------------------------------------------------------------------------
        public abstract SQLiteConnection CreateConnection();
        /// <summary>
        /// Each execute method takes raw SQL text: ExecuteNoQuery answers with a bool,
        /// ExecuteScalar with one object, and ExecuteQuery with a reader.
        /// </summary>
        public abstract bool ExecuteNoQuery(string Query);
        public abstract object ExecuteScalar(string Query);
        public abstract SQLiteDataReader ExecuteQuery(string Query);
        public abstract string GetVersion();
        /// <summary>
        /// Add answers with an int, while update and delete answer with a bool; delete needs only
        /// the integer id.
        /// </summary>
        public abstract int AddEvento(Evento a);
        public abstract bool UpdateEvento(Evento a);
        public abstract bool DeleteEvento(int IdEvento);
        public abstract List<Evento> GetListaEventi();
    }
}
