/*
 * Exposes one shared SQLiteDataEventi instance through static members, so callers reach the events
 * database without holding an instance. The static constructor builds it on first use of the type.
 * Refresh replaces it with one built from the current PathDb, closing the previous log first. The
 * remaining static methods forward to whichever instance is current, so PathDb should be set and
 * Refresh called before they are used.
 */
using System.Data.SQLite;
using System.Windows.Forms;
//-------------------------------------------------------------------------------------------------
namespace NEXUS_NEW.Database
{
    //-----------------------------------------------------------------------------------------------
    public static class ProviderDataEventi 
    {
        //-------------------------------------------------------------------------------------------
        public static string ConnectionString { get; set; }
        /// <summary>
        /// Read only when a provider is built; a new value takes effect at the next Refresh.
        /// </summary>
        public static string PathDb { get; set; }
        //-------------------------------------------------------------------------------------------
        private static string FileLog { get; set; }
        /// <summary>
        /// The single live provider; every forwarding method dereferences it.
        /// </summary>
        private static SQLiteDataEventi m_provider;
        //-------------------------------------------------------------------------------------------
        // Constructor
        //-------------------------------------------------------------------------------------------
        static ProviderDataEventi() 
        {
            // Runs before the first access to any static member, including the first assignment of
            // PathDb, so it uses the value PathDb held at that moment. It logs to NEXUS_NEW.log,
            // while Refresh uses eventi.log.
            Inizializza("Data Source = " + PathDb, Application.StartupPath + "\\NEXUS_NEW.log");
        }
        //-------------------------------------------------------------------------------------------
        // Inizializza
        // Inizializza il provider dei dati SQLite con la stringa di connessione indicata
        // Input    : stringa di connessione, file di log
        // Output   : provider
        //-------------------------------------------------------------------------------------------
        private static SQLiteDataEventi Inizializza(string connectionString, string log)
        {
            ConnectionString = connectionString;
            FileLog = log;
            //close log file if already open
            if (m_provider != null)
            {
                // The old provider's log is closed before the reference is overwritten.
                m_provider.CloseLog();
            }
            m_provider = new SQLiteDataEventi(connectionString, log);
            return m_provider;
        }
        public static SQLiteDataEventi Refresh()
        {
            return Inizializza("Data Source = " + PathDb, Application.StartupPath + "\\eventi.log");
        }
        public static string GetVersion()
        {
            return m_provider.GetVersion();
        }
        //-------------------------------------------------------------------------------------------
        public static void CloseConnection()
        {
            m_provider.CloseLog();
            m_provider.CloseConnection();
        }
        public static int AddEvento(Evento a)
        {
            return m_provider.AddEvento(a);
        }
        public static bool UpdateEvento(Evento a)
        {
            return m_provider.UpdateEvento(a);
        }
        public static bool DeleteEvento(int IdEvento)
        {
            return m_provider.DeleteEvento(IdEvento);
        }
    }
}
