using System.Data.SQLite;

namespace NEXUS_NEW.Database {
    /// <summary>
    /// Process-wide facade over a single SQLiteDataNexusNew instance. Every public call forwards to
    /// whichever provider the last Inizializza installed. No arguments are checked here, so nulls
    /// and unknown ids reach the provider unchanged.
    /// </summary>
    public static class ProviderDataNexusNew {
        private static SQLiteDataNexusNew m_provider;
        /// <summary>
        /// La stringa di connessione al database SQLite
        /// </summary>
        public static string ConnectionString { get; set; }

        /// <summary>
        /// PathDb is read only by the static constructor and Refresh. A path that does not exist on
        /// disk, or is null or empty, makes both fall back to db\nexus_new.db under the startup
        /// folder.
        /// </summary>
        public static string PathDb { get; set; }

        /// <summary>
        /// Il nome del file di log
        /// </summary>
        private static string FileLog { get; set; }

        /// <summary>
        /// Inizializza il database
        /// </summary>
        static ProviderDataNexusNew() {
            // Any access to a static member runs this constructor first, so PathDb has never been
            // assigned here and the default database is always opened. To use another file, set
            // PathDb and then call Refresh. File.Exists already returns false for a null or empty
            // path.
            if(System.IO.File.Exists(PathDb) == false || string.IsNullOrEmpty(PathDb)) {
                // The log file is always NEXUS_NEW.log in the startup folder, whichever database
                // is chosen.
                Inizializza("Data Source = " + System.Windows.Forms.Application.StartupPath + "\\db\\nexus_new.db ;", (System.Windows.Forms.Application.StartupPath + "\\NEXUS_NEW.log").ToString());
            } else {
                Inizializza("Data Source = " + PathDb, (System.Windows.Forms.Application.StartupPath + "\\NEXUS_NEW.log").ToString());
            }
        }

        /// <summary>
        /// Inizializza il provider SQlite
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="log"></param>
        private static SQLiteDataNexusNew Inizializza(string connectionString, string log) {
            // Both properties are assigned before the new provider is built. If the constructor
            // throws, they already show the requested target while m_provider still refers to the
            // old instance, whose log and connection have been closed.
            ConnectionString = connectionString;
            FileLog = log;
            // On the first call there is no earlier provider. On later calls the old provider has
            // its log and its connection closed before it is replaced, so a read it left open does
            // not lock the database for the new one.
            if(m_provider != null) {
                m_provider.CloseLog();
                m_provider.CloseConnection();
            }
            m_provider = new SQLiteDataNexusNew(connectionString, log);
            return m_provider;
        }

        /// <summary>
        /// aggiorna il provider specificando la nuova path del db
        /// </summary>
        public static SQLiteDataNexusNew Refresh() {
            // Same rule as the static constructor. A PathDb that no longer exists silently falls
            // back to the default database rather than failing. The returned instance is the one
            // all later static calls use.
            if(System.IO.File.Exists(PathDb) == false || string.IsNullOrEmpty(PathDb)) {
                return Inizializza("Data Source = " + System.Windows.Forms.Application.StartupPath + "\\db\\nexus_new.db ;", (System.Windows.Forms.Application.StartupPath + "\\NEXUS_NEW.log").ToString());
            } else {
                return Inizializza("Data Source = " + PathDb, (System.Windows.Forms.Application.StartupPath + "\\NEXUS_NEW.log").ToString());
            }
        }

        /// <summary>
        /// Richiede la versione di SQLite installata
        /// </summary>
        /// <returns></returns>
        public static string GetVersion() {
            return m_provider.GetVersion();
        }

        /// <summary>
        /// Chuiude la connessione
        /// </summary>
        public static void CloseConnection() {
            // The log is closed before the connection. m_provider keeps referring to this closed
            // instance afterwards; only Refresh builds a new one.
            m_provider.CloseLog();
            m_provider.CloseConnection();
        }





        /// <summary>
        /// Aggiunge una assistenza nella tabella assistenze
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static int AddAssistenza(Assistenza a) {
            // Return values of the add, update and delete calls come straight from the provider.
            // This class adds no retries, logging or translation of failures.
            return m_provider.AddAssistenza(a);
        }

        /// <summary>
        /// Aggiorna una assistenza nella tabella assistenze
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool UpdateAssistenza(Assistenza a) {
            return m_provider.UpdateAssistenza(a);
        }

        /// <summary>
        /// Cancella una assistenza nella tabella assistenze
        /// </summary>
        /// <param name="IdAssistenza"></param>
        /// <returns></returns>
        public static bool DeleteAssistenza(int IdAssistenza) {
            return m_provider.DeleteAssistenza(IdAssistenza);
        }

        /// <summary>
        /// Ottiene la lista delle assistenze del tecnico
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<Assistenza> GetListaAssistenzeByTecnico(string tecnico) {
            return m_provider.GetListaAssistenzeByTecnico(tecnico);
        }

        /// <summary>
        /// Ottiene la lista delle assistenze di una azienda
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<Assistenza> GetListaAssistenzeByAzienda(string azienda) {
            return m_provider.GetListaAssistenzeByAzienda(azienda);
        }






        /// <summary>
        /// Aggiunge un blocco domotico nella tabella blocchi_domotici
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static int AddBloccoLorroLia(BloccoLorroLia a) {
            return m_provider.AddBloccoLorroLia(a);
        }

        /// <summary>
        /// Aggiorna un blocco domotico nella tabella blocchi_domotici
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool UpdateBloccoLorroLia(BloccoLorroLia a) {
            return m_provider.UpdateBloccoLorroLia(a);
        }

        /// <summary>
        /// Cancella un blocco domotico dalla tabella blocchi_domotici
        /// </summary>
        /// <param name="IdBlocco"></param>
        /// <returns></returns>
        public static bool DeleteBloccoLorroLia(int IdBlocco) {
            return m_provider.DeleteBloccoLorroLia(IdBlocco);
        }

        /// <summary>
        /// Ottiene la lista dei blocchi domotici
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<BloccoLorroLia> GetListaBlocchiLorroLiaImpianto(int IdImpianto) {
            return m_provider.GetListaBlocchiLorroLiaImpianto(IdImpianto);
        }

        /// <summary>
        /// Ottiene il blocco specifciato dall id del blocco
        /// </summary>
        /// <param name="IdBlocco"></param>
        /// <returns></returns>
        public static BloccoLorroLia GetBlocchoLorroLiaById(int IdBlocco) {
            return m_provider.GetBlocchoLorroLiaById(IdBlocco);
        }





        /// <summary>
        /// Aggiunge un blocco sicurezza nella tabella blocchi_sicurezza
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static int AddBloccoSicurezza(BloccoSicurezza a) {
            return m_provider.AddBloccoSicurezza(a);
        }

        /// <summary>
        /// Aggiorna un blocco sicurezza nella tabella blocchi_sicurezza
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool UpdateBloccoSicurezza(BloccoSicurezza a) {
            return m_provider.UpdateBloccoSicurezza(a);
        }

        /// <summary>
        /// Cancella un blocco sicurezza nella tabella blocchi_sicurezza
        /// </summary>
        /// <param name="IdBlocco"></param>
        /// <returns></returns>
        public static bool DeleteBloccoSicurezza(int IdBlocco) {
            return m_provider.DeleteBloccoSicurezza(IdBlocco);
        }

        /// <summary>
        /// Ottiene la lista dei blocchi sicurezza di un impianto
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<BloccoSicurezza> GetListaBlocchiSicurezzaImpianto(int IdImpianto) {
            return m_provider.GetListaBlocchiSicurezzaImpianto(IdImpianto);
        }

        /// <summary>
        /// Ottiene la lista delle blocchi sicurezza collegati ad un codice di accesso
        /// </summary>
        /// <param name="IdCodice"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<BloccoSicurezza> GetListaBlocchiSicurezzaCodice(int IdCodice) {
            return m_provider.GetListaBlocchiSicurezzaCodice(IdCodice);
        }

        /// <summary>
        /// Ottiene il blocco sicurezza in base al codice
        /// </summary>
        /// <returns></returns>
        public static BloccoSicurezza GetBloccoSicurezzaByCodice(string Codice) {
            // Looks up by the code text. GetBloccoSicurezzaById is the form that takes the row id.
            return m_provider.GetBloccoSicurezzaByCodice(Codice);
        }

        /// <summary>
        /// Ottiene il blocco sicurezza in base all id
        /// </summary>
        /// <returns></returns>
        public static BloccoSicurezza GetBloccoSicurezzaById(int Id) {
            return m_provider.GetBloccoSicurezzaById(Id);
        }

        /// <summary>
        /// Ottiene la lista dei blocchi sicurezza collegati ad un dispositivo
        /// </summary>
        /// <param name="IdDevice"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<BloccoSicurezza> GetListaBlocchiSicurezzaDispositivo(int IdDevice) {
            // Forwards to the provider's GetListaBlocchiDispositivo, whose name differs from this
            // method's. Search for that name when tracing the query.
            return m_provider.GetListaBlocchiDispositivo(IdDevice);
        }






        /// <summary>
        /// Aggiunge una chiave RFID nella tabella utenti_rfid
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static int AddChiaveRFID(ChiaveRFID a) {
            return m_provider.AddChiaveRFID(a);
        }

        /// <summary>
        /// Aggiorna una chiave RFID nella tabella utenti_rfid
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool UpdateChiaveRFID(ChiaveRFID a) {
            return m_provider.UpdateChiaveRFID(a);
        }

        /// <summary>
        /// Cancella una chiave RFID nella tabella utenti_rfid
        /// </summary>
        /// <param name="IdChiave"></param>
        /// <returns></returns>
        public static bool DeleteChiaveRFID(int IdChiave) {
            return m_provider.DeleteChiaveRFID(IdChiave);
        }

        /// <summary>
        /// Ottiene la lista delle chiavi RFID di un impianto
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<ChiaveRFID> GetListaChiaviImpianto(int IdImpianto) {
            return m_provider.GetListaChiaviImpianto(IdImpianto);
        }

        /// <summary>
        /// Ottiene la lista delle chiavi RFID collegate ad un codice di accesso
        /// </summary>
        /// <param name="IdCodice"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<ChiaveRFID> GetListaChiaviByIdCodice(int IdCodice) {
            return m_provider.GetListaChiaviByIdCodice(IdCodice);
        }

        /// <summary>
        /// Ottiene la lista delle chiavi RFID collegate ad un codice di accesso
        /// </summary>
        /// <param name="Codice"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<ChiaveRFID> GetListaChiaviByCodice(string Codice) {
            // Looks up by the code text rather than its row id. GetListaChiaviByIdCodice is the
            // form that takes the id.
            return m_provider.GetListaChiaviByCodice(Codice);
        }







        /// <summary>
        /// Aggiunge un cliente nella tabella clienti
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static int AddCliente(Cliente a) {
            return m_provider.AddCliente(a);
        }

        /// <summary>
        /// Aggiorna un cliente nella tabella clienti
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool UpdateCliente(Cliente a) {
            return m_provider.UpdateCliente(a);
        }

        /// <summary>
        /// Cancella un cliente nella tabella clienti
        /// </summary>
        /// <param name="IdCliente"></param>
        /// <returns></returns>
        public static bool DeleteCliente(int IdCliente) {
            return m_provider.DeleteCliente(IdCliente);
        }

        /// <summary>
        /// Ottiene la lista dei clienti
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<Cliente> GetListaClienti() {
            return m_provider.GetListaClienti();
        }

        /// <summary>
        /// Restituisce il cliente selezionato
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Cliente GetCLienteById(int id) {
            // This member is spelled GetCLienteById, while the provider member it calls is
            // GetClienteById.
            return m_provider.GetClienteById(id);
        }


        /// <summary>
        /// Aggiunge un codice di accesso nella tabella generalita
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static int AddCodiceAccesso(CodiciDiAccesso a) {
            return m_provider.AddCodiceAccesso(a);
        }

        /// <summary>
        /// Aggiorna un codice di accesso nella tabella generalita
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool UpdateCodiceAccesso(CodiciDiAccesso a) {
            return m_provider.UpdateCodiceAccesso(a);
        }

        /// <summary>
        /// Cancella un codice di accesso nella tabella generalita
        /// </summary>
        /// <param name="IdCodice"></param>
        /// <returns></returns>
        public static bool DeleteCodiceAccesso(int IdCodice) {
            return m_provider.DeleteCodiceAccesso(IdCodice);
        }

        /// <summary>
        /// Ottiene la lista dei codici di accesso di un impianto
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<CodiciDiAccesso> GetListaCodiciDiAccessoImpianto(int IdImpianto) {
            return m_provider.GetListaCodiciDiAccessoImpianto(IdImpianto);
        }

        /// <summary>
        /// Ottiene il codice specificato
        /// </summary>
        /// <returns></returns>
        public static CodiciDiAccesso GetCodiceDiAccessoByCode(string Code) {
            // Looks up by the code text. GetCodiceDiAccessoById is the form that takes the row id.
            return m_provider.GetCodiceDiAccessoByCode(Code);
        }

        /// <summary>
        /// Ottiene il codice associato alla chiave rfid
        /// </summary>
        /// <returns></returns>
        public static CodiciDiAccesso GetCodiceDiAccessoByChiaveRfid(string Code) {
            return m_provider.GetCodiceDiAccessoByChiaveRfid(Code);
        }

        /// <summary>
        /// Ottiene il codice di accesso in base all id del codice
        /// </summary>
        /// <param name="IdCodice"></param>
        /// <returns></returns>
        public static CodiciDiAccesso GetCodiceDiAccessoById(int IdCodice) {
            return m_provider.GetCodiceDiAccessoById(IdCodice);
        }





        /// <summary>
        /// Aggiunge un elemento nella tabella configurazione
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static int AddConfigurazione(Configurazione a) {
            return m_provider.AddConfigurazione(a);
        }

        /// <summary>
        /// Aggiorna un elemento nella tabella configurazione
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool UpdateConfigurazione(Configurazione a) {
            return m_provider.UpdateConfigurazione(a);
        }

        /// <summary>
        /// Cancella un elemento nella tabella configurazione
        /// </summary>
        /// <param name="IdConfigurazione"></param>
        /// <returns></returns>
        public static bool DeleteConfigurazione(int IdConfigurazione) {
            return m_provider.DeleteConfigurazione(IdConfigurazione);
        }

        /// <summary>
        /// Cancella tutte le configurazioni nella tabella configurazione
        /// </summary>
        /// <returns></returns>
        public static bool DeleteAllConfigurazioni() {
            // No id is passed, unlike DeleteConfigurazione.
            return m_provider.DeleteAllConfigurazioni();
        }

        /// <summary>
        /// Ottiene l'elemento di configurazione in base all Address del dispositivo
        /// </summary>
        /// <returns></returns>
        public static Configurazione GetConfigurazioneByAddress(int IdImpianto, int Address) {
            // The lookup passes IdImpianto as well as Address. Compare
            // GetDispositivoImpiantoByFisicalAddress, which receives no installation id.
            return m_provider.GetConfigurazioneByAddress(IdImpianto, Address);
        }

        /// <summary>
        /// Ottiene l elemento di cionfiguraizone in base all id
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static Configurazione GetConfigurazioneById(int Id) {
            return m_provider.GetConfigurazioneById(Id);
        }






        /// <summary>
        /// Aggiunge un dispositivo nella tabella dispositivo dell'impianto
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static int AddDispositivo(Dispositivo a) {
            return m_provider.AddDispositivo(a);
        }

        /// <summary>
        /// Aggiorna un dispositivo nella tabella dispositivi
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool UpdateDispositivo(Dispositivo a) {
            return m_provider.UpdateDispositivo(a);
        }

        /// <summary>
        /// Cancella un dispositivo nella tabella dispositivi
        /// </summary>
        /// <param name="IdDidpositivo"></param>
        /// <returns></returns>
        public static bool DeleteDispoositivo(int IdDidpositivo) {
            return m_provider.DeleteDispoositivo(IdDidpositivo);
        }

        /// <summary>
        /// Cancella tutti i dispositivi in tbl_dispositivi
        /// </summary>
        /// <returns></returns>
        public static bool DeleteAllDispoositivi() {
            return m_provider.DeleteAllDispoositivi();
        }

        /// <summary>
        /// Ottiene il dispositivo che corrisponde all Address indicato
        /// </summary>
        /// <returns></returns>
        public static Dispositivo GetDispositivoImpiantoByAddress(int IdImpianto, int Address) {
            return m_provider.GetDispositivoImpiantoByAddress(IdImpianto, Address);
        }

        /// <summary>
        /// Ottiene il dispositivo che corrisponde al fysical address
        /// </summary>
        /// <param name="AddressL"></param>
        /// <param name="AddressH"></param>
        /// <returns></returns>
        public static Dispositivo GetDispositivoImpiantoByFisicalAddress(int AddressL, int AddressH) {
            // AddressL and AddressH are passed as two separate ints and are not combined here. No
            // installation id is passed.
            return m_provider.GetDispositivoImpiantoByFisicalAddress(AddressL, AddressH);
        }

        /// <summary>
        /// Ottiene il dispositivo in base all indirizzo mac
        /// </summary>
        /// <param name="IpAddress"></param>
        /// <returns></returns>
        public static Dispositivo GetDispositivoImpiantoByMacAddress(string IpAddress) {
            return m_provider.GetDispositivoImpiantoByMacAddress(IpAddress);
        }

        /// <summary>
        /// Ottiene la lista dei dispositivi dell impianto
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<Dispositivo> GetListaDispositiviImpianto(int IdImpianto) {
            return m_provider.GetListaDispositiviImpianto(IdImpianto);
        }

        /// <summary>
        /// Ottiene la lista dei dispositivi in base allid di un blocco  di sicurzza
        /// </summary>
        /// <param name="IdBlocco"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<Dispositivo> GetListaDispositiviBloccoSicurezza(int IdBlocco) {
            return m_provider.GetListaDispositiviBloccoSicurezza(IdBlocco);
        }

        /// <summary>
        /// Ottiene la lista dei dispositivi in base allid di un blocco  domotico
        /// </summary>
        /// <param name="IdBlocco"></param>
        /// <param name="TipoBlocco"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<Dispositivo> GetListaDispositiviBloccoDomotico(int IdBlocco, int TipoBlocco) {
            return m_provider.GetListaDispositiviBloccoDomotico(IdBlocco, TipoBlocco);
        }

        /// <summary>
        /// Ritorna il dispositivo dell'impianto in base all'id
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static Dispositivo GetDispositivoImpiantoById(int Id) {
            return m_provider.GetDispositivoImpiantoById(Id);
        }






        /// <summary>
        /// Aggiunge una periferica telecomndo al dispositivo
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static int AddDispositivoTelecomando(PerifericaTelecomando a) {
            return m_provider.AddDispositivoTelecomando(a);
        }
        /// <summary>
        /// Update counterpart of AddDispositivoTelecomando; returns the provider's bool unchanged.
        /// </summary>
        public static bool AggiornaDispositivoTelecomando(PerifericaTelecomando a) {
            return m_provider.AggiornaDispositivoTelecomando(a);
        }

        /// <summary>
        /// Cancella tutte le periferiche telecomando di un dispositivo
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <returns></returns>
        public static bool ResetDispositivoTelecomando(int IdDispositivo) {
            return m_provider.ResetDispositivoTelecomando(IdDispositivo);
        }

        /// <summary>
        /// Ottiene la lista delle periferiche Telecomando associate ad un dispositivo
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<PerifericaTelecomando> GetListaPerifericheTelecomandoDispositivo(int IdDispositivo) {
            return m_provider.GetListaPerifericheTelecomandoDispositivo(IdDispositivo);
        }





        /// <summary>
        /// Aggiunge una funzione AND ad un dispositivo si sicurezza
        /// </summary>
        /// <returns></returns>
        public static int AddFunzioneAND(int IdDispositivo_1, int Time_1_2, int IdDispositivo_2) {
            // Time_1_2 sits between the two devices it links. All three arguments are int, so a
            // call with swapped arguments still compiles.
            return m_provider.AddFunzioneAND(IdDispositivo_1, Time_1_2, IdDispositivo_2);
        }

        /// <summary>
        /// Cancella la funzione AND specificata
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static bool CancellaFunzioneAND(int Id) {
            return m_provider.CancellaFunzioneAND(Id);
        }

        /// <summary>
        /// Ottiene la funzione AND di un dispositivo di sicurezza
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <returns></returns>
        public static FunzioneAND GetFunzionANDDispositivo(int IdDispositivo) {
            return m_provider.GetFunzionANDDispositivo(IdDispositivo);
        }





        /// <summary>
        /// Aggiunge una funzione RONDA a un dispositivo di sicurezza
        /// </summary>
        /// <returns></returns>
        public static int AddFunzioneRONDA(int IdDispositivo_1, int Time_1_2, int IdDispositivo_2, int Time_2_3, int IdDispositivo_3) {
            // Same layout as AddFunzioneAND, extended to three devices: Time_1_2 links the first
            // two and Time_2_3 the last two. All five arguments are int, so a misordered call
            // compiles.
            return m_provider.AddFunzioneRONDA(IdDispositivo_1, Time_1_2, IdDispositivo_2, Time_2_3, IdDispositivo_3);
        }

        /// <summary>
        /// Cancella la funzione RONDA specificata
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static bool CancellaFunzioneRONDA(int Id) {
            return m_provider.CancellaFunzioneRONDA(Id);
        }

        /// <summary>
        /// Ottiene la funzione RONDA di un dispositivo di sicurezza
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <returns></returns>
        public static FunzioneRONDA GetFunzionRONDADispositivo(int IdDispositivo) {
            return m_provider.GetFunzionRONDADispositivo(IdDispositivo);
        }








        /// <summary>
        /// Aggiunge un evento nella tabella eventi
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static int AddEvento(Evento a) {
            return m_provider.AddEvento(a);
        }

        /// <summary>
        /// Aggiorna un evento nella tabella eventi 
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool UpdateEvento(Evento a) {
            return m_provider.UpdateEvento(a);
        }

        /// <summary>
        /// Cancella un evento nella tabella eventi 
        /// </summary>
        /// <param name="IdEvento"></param>
        /// <returns></returns>
        public static bool DeleteEvento(int IdEvento) {
            return m_provider.DeleteEvento(IdEvento);
        }




        /// <summary>
        /// Aggiunge un impianto nella tabella impianto
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static int AddImpianto(Impianto a) {
            return m_provider.AddImpianto(a);
        }

        /// <summary>
        /// Aggiorna un impianto nella tabella impianto
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool UpdateImpianto(Impianto a) {
            return m_provider.UpdateImpianto(a);
        }

        /// <summary>
        /// Cancella un impianto nella tabella impianto
        /// </summary>
        /// <param name="IdImpianto"></param>
        /// <returns></returns>
        public static bool DeleteImpianto(int IdImpianto) {
            return m_provider.DeleteImpianto(IdImpianto);
        }

        /// <summary>
        /// Ottiene la lista degli impianti
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<Impianto> GetListaImpianti() {
            return m_provider.GetListaImpianti();
        }

        /// <summary>
        /// Ottiene i dati di un impianto in base allid
        /// </summary>
        /// <returns></returns>
        public static Impianto GetImpiantoById(int id) {
            return m_provider.GetImpiantoById(id);
        }

        /// <summary>
        /// Ottiene la lista degli impianti di un cliente
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<Impianto> GetListaImpiantiCliente(int IdCliente) {
            return m_provider.GetListaImpiantiCliente(IdCliente);
        }



        /// <summary>
        /// Aggiunge una connessione nella tabella connessioni
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static int AddConnessione(Connessione a) {
            return m_provider.AddConnessione(a);
        }

        /// <summary>
        /// Aggiorna una connessione nella tabella connessioni
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool UpdateConnessione(Connessione a) {
            return m_provider.UpdateConnessione(a);
        }

        /// <summary>
        /// Cancella una connessione nella tabella connessioni
        /// </summary>
        /// <param name="IdConnessione"></param>
        /// <returns></returns>
        public static bool DeleteConnessione(int IdConnessione) {
            return m_provider.DeleteConnessione(IdConnessione);
        }

        /// <summary>
        /// Ottiene la connessione
        /// </summary>
        /// <returns></returns>
        public static Connessione GetConnessione() {
            return m_provider.GetConnessione();
        }






        /// <summary>
        /// Aggiunge una programmazione giornaliera nella tabella programmazioni_giornaliere_codici
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static int AddProgrammazioneGiornaliera(ProgrammazioneGiornaliera a) {
            return m_provider.AddProgrammazioneGiornaliera(a);
        }

        /// <summary>
        /// Aggiorna una programmazione giornaliera nella tabella programmazioni_giornaliere_codici
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool UpdateProgrammazioneGiornaliera(ProgrammazioneGiornaliera a) {
            return m_provider.UpdateProgrammazioneGiornaliera(a);
        }

        /// <summary>
        /// Cancella una programmazione giornaliera nella tabella programmazioni_giornaliere_codici
        /// </summary>
        /// <param name="IdProgrammazione"></param>
        /// <returns></returns>
        public static bool DeleteProgrammazioneGiornaliera(int IdProgrammazione) {
            return m_provider.DeleteProgrammazioneGiornaliera(IdProgrammazione);
        }

        /// <summary>
        /// Cancella la programmazione giornaliera dal codice specificato 
        /// </summary>
        /// <returns></returns>
        public static bool DeleteAllProgrammazioneGiornaliera(int idCodice) {
            return m_provider.DeleteAllProgrammazioneGiornaliera(idCodice);
        }

        /// <summary>
        /// Ottiene la lista delle programmazioni giornaliere 
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<ProgrammazioneGiornaliera> GetListaProgrammazioneGiornaliera() {
            return m_provider.GetListaProgrammazioneGiornaliera();
        }




        /// <summary>
        /// Aggiunge una programmazione oraria nella tabella programmazioni_orarie_codici
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static int AddProgrammazioneOraria(ProgrammazioneOraria a) {
            return m_provider.AddProgrammazioneOraria(a);
        }

        /// <summary>
        /// Aggiorna una programmazione oraria nella tabella programmazioni_orarie_codici
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool UpdateProgrammazioneOraria(ProgrammazioneOraria a) {
            return m_provider.UpdateProgrammazioneOraria(a);
        }

        /// <summary>
        /// Cancella una programmazione oraria nella tabella programmazioni_orarie_codici
        /// </summary>
        /// <param name="IdProgrammazione"></param>
        /// <returns></returns>
        public static bool DeleteProgrammazioneOraria(int IdProgrammazione) {
            return m_provider.DeleteProgrammazioneOraria(IdProgrammazione);
        }

        /// <summary>
        /// Cancella la programmazione oraria del dispositivo specificato 
        /// </summary>
        /// <returns></returns>
        public static bool DeleteAllProgrammazioneOraria(int IdDispositivo) {
            return m_provider.DeleteAllProgrammazioneOraria(IdDispositivo);
        }

        /// <summary>
        /// Cancella la programmazione oraria dello scenario specificato 
        /// </summary>
        /// <returns></returns>
        public static bool DeleteAllProgrammazioneOrariaScenario(int IdDispositivo) {
            return m_provider.DeleteAllProgrammazioneOrariaScenario(IdDispositivo);
        }

        /// <summary>
        /// Ottiene la lista delle programmazioni orarie associate al dispositivo
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<ProgrammazioneOraria> GetListaProgrammazioneOrariaDispositivo(int IdDispositivo) {
            return m_provider.GetListaProgrammazioneOrariaDispositivo(IdDispositivo);
        }

        /// <summary>
        /// Ottiene la lista delle programmazioni orarie associate ad uno scenario
        /// </summary>
        /// <param name="IdDispositivo"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<ProgrammazioneOraria> GetListaProgrammazioneOrariaScenario(int IdDispositivo) {
            return m_provider.GetListaProgrammazioneOrariaScenario(IdDispositivo);
        }

        /// <summary>
        /// Ottiene la lista delle programmazioni orarie in base allindirizzo bus
        /// </summary>
        /// <param name="NodeAddress"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<ProgrammazioneOraria> GetListaProgrammazioneOrariaByIndirizzoBus(byte NodeAddress) {
            // NodeAddress is a byte, so callers can pass only values from 0 to 255.
            return m_provider.GetListaProgrammazioneOrariaByIndirizzoBus(NodeAddress);
        }






        /// <summary>
        /// Aggiunge una tipologia dispositivo nella tabella tipo dispositivo
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static int AddTipoDispositivo(TipologiaDispositivo a) {
            return m_provider.AddTipoDispositivo(a);
        }

        /// <summary>
        /// Aggiorna una tipologia dispositivo nella tabella tipo dispositivo
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool UpdateTipoDispositivo(TipologiaDispositivo a) {
            return m_provider.UpdateTipoDispositivo(a);
        }

        /// <summary>
        /// Cancella una tipologia dispositivo nella tabella tipo dispositivo
        /// </summary>
        /// <param name="IdTipologia"></param>
        /// <returns></returns>
        public static bool DeleteTipoDispositivo(int IdTipologia) {
            return m_provider.DeleteTipoDispositivo(IdTipologia);
        }

        /// <summary>
        /// Ottiene la tipologia dispositivo in base all'id
        /// </summary>
        /// <returns></returns>
        public static TipologiaDispositivo GetTipologiaDispositivoById(int Id) {
            return m_provider.GetTipologiaDispositivoById(Id);
        }


        /// <summary>
        /// Ottiene la tipologia dispositivo in base al valore
        /// </summary>
        /// <returns></returns>
        public static TipologiaDispositivo GetTipologiaDispositivoByValore(int Valore) {
            return m_provider.GetTipologiaDispositivoByValore(Valore);
        }





        /// <summary>
        /// Aggiunge una tipologia evento nella tabella tipo eventi
        /// </summary>
        /// <returns></returns>
        public static int AddTipoEvento(TipologiaEvento a) {
            return m_provider.AddTipoEvento(a);
        }

        /// <summary>
        /// Aggiorna una tipologia evento nella tabella tipo eventi
        /// </summary>
        /// <returns></returns>
        public static bool UpdateTipoEvento(TipologiaEvento a) {
            return m_provider.UpdateTipoEvento(a);
        }

        /// <summary>
        /// Cancella una tipologia evento nella tabella tipo eventi
        /// </summary>
        /// <returns></returns>
        public static bool DeleteTipoEvento(int IdTipologia) {
            return m_provider.DeleteTipoEvento(IdTipologia);
        }




        /// <summary>
        /// Aggiorna un terminale telefonico nella tabella terminali telefonici
        /// </summary>
        /// <returns></returns>
        public static bool UpdateTerminaleTelefonico(TerminaleTelefonico a) {
            return m_provider.UpdateTerminaleTelefonico(a);
        }

        /// <summary>
        /// Ottiene la lista dei terminali telefonici
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<TerminaleTelefonico> GetListaTerminaliTelefoniciImpianto() {
            return m_provider.GetListaTerminaliTelefoniciImpianto();
        }

        /// <summary>
        /// Ottiene la lista dei terminali telefonici associati all id del codice di accesso
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<TerminaleTelefonico> GetListaTerminaliTelefoniciByIdCodiceo(int IdCodice) {
            return m_provider.GetListaTerminaliTelefoniciByIdCodiceo(IdCodice);
        }

        /// <summary>
        /// Ottiene la lista dei terminali telefonici associati al codice di accesso
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<TerminaleTelefonico> GetListaTerminaliTelefoniciByCodiceo(string Codice) {
            return m_provider.GetListaTerminaliTelefoniciByCodiceo(Codice);
        }






        /// <summary>
        /// Aggiunge una scenario nella tabella scenari
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static int AddScenario(Scenario a) {
            return m_provider.AddScenario(a);
        }

        /// <summary>
        /// Aggiorna una scenario nella tabella scenari
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool UpdateScenario(Scenario a) {
            return m_provider.UpdateScenario(a);
        }

        /// <summary>
        /// Cancella una scenario nella tabella scenari
        /// </summary>
        /// <param name="IdScenario"></param>
        /// <returns></returns>
        public static bool DeleteScenario(int IdScenario) {
            return m_provider.DeleteScenario(IdScenario);
        }

        /// <summary>
        /// Ritorna dal database lo scenario in base all'id
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static Scenario GetScenarioById(int Id) {
            return m_provider.GetScenarioById(Id);
        }

        /// <summary>
        /// Ottiene la lista delle scenario 
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<Scenario> GetListaScenari() {
            return m_provider.GetListaScenari();
        }


        /// <summary>
        /// Ottiene la lista dei blocchi appartenenti ad uno scenario  
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<BloccoScenario> GetListaBlocchiScenario(int IdScenario) {
            return m_provider.GetListaBlocchiScenario(IdScenario);
        }






        /// <summary>
        /// Richiede il nuovo Address disponibile 
        /// </summary>
        /// <returns></returns>
        public static int GetNextAddress(int IdImpianto) {
            return m_provider.GetNextAddress(IdImpianto);
        }

        /// <summary>
        /// Associa un dispositivo ad un blocco sicurezza o domotico
        /// </summary>
        /// <returns></returns>
        public static bool AssociaDispositivoBlocco(int IdDispositivo, int IdBlocco, int Tipo) {
            // Tipo is passed only when associating; DissociaDispositivoBlocco receives just the
            // two ids.
            return m_provider.AssociaDispositivoBlocco(IdDispositivo, IdBlocco, Tipo);
        }

        /// <summary>
        /// Disassocia un dispositivo da un blocco sicurezza o domotico
        /// </summary>
        /// <returns></returns>
        public static bool DissociaDispositivoBlocco(int IdDispositivo, int IdBlocco) {
            return m_provider.DissociaDispositivoBlocco(IdDispositivo, IdBlocco);
        }

        /// <summary>
        /// Disassocia un dispositivo ad un blocco 
        /// </summary>
        /// <returns></returns>
        public static bool DissociaDispositivo(int IdDispositivo) {
            // Receives only the device id, unlike DissociaDispositivoBlocco, which also names the
            // block.
            return m_provider.DissociaDispositivo(IdDispositivo);
        }

        /// <summary>
        /// Associa una chiave rfid ad un codice di accesso
        /// </summary>
        /// <returns></returns>
        public static bool AssociaChiaveRFIDCodice(int IdChiave, int IdCodice) {
            return m_provider.AssociaChiaveRFIDCodice(IdChiave, IdCodice);
        }

        /// <summary>
        /// Disassocia una chiave rfid ad un codice di accesso
        /// </summary>
        /// <returns></returns>
        public static bool DissociaChiaveRFIDCodice(int IdChiave, int IdCodice) {
            return m_provider.DissociaChiaveRFIDCodice(IdChiave, IdCodice);
        }


        /// <summary>
        /// Associa un terminale telefonico ad un codice di accesso
        /// </summary>
        /// <returns></returns>
        public static bool AssociaTerminaleTelefonicoCodice(int IdTerminale, int IdCodice, bool AllFlag, bool InsDis) {
            // AllFlag and InsDis are passed through unchanged; this class gives them no meaning.
            return m_provider.AssociaTerminaleTelefonicoCodice(IdTerminale, IdCodice, AllFlag, InsDis);
        }

        /// <summary>
        /// Disassocia un terminale telefonico ad un codice di accesso
        /// </summary>
        /// <returns></returns>
        public static bool DissociaTerminaleTelefonicoCodice(int IdTerminale, int IdCodice) {
            return m_provider.DissociaTerminaleTelefonicoCodice(IdTerminale, IdCodice);
        }

        /// <summary>
        /// Disassocia tutti i terminali telefonici ad un codice di accesso
        /// </summary>
        /// <returns></returns>
        public static bool DissociaTerminaliTelefoniciCodice(int IdCodice) {
            return m_provider.DissociaTerminaliTelefoniciCodice(IdCodice);
        }


        /// <summary>
        /// Associa un blocco di sicurezza ad un codice di accesso
        /// </summary>
        /// <returns></returns>
        public static bool AssociaBloccoSicurezzaCodice(int IdBlocco, int IdCodice) {
            return m_provider.AssociaBloccoSicurezzaCodice(IdBlocco, IdCodice);
        }

        /// <summary>
        /// Disassocia un blocco di sicurezza da un codice di accesso
        /// </summary>
        /// <returns></returns>
        public static bool DissociaBloccoSicurezzaCodice(int IdBlocco, int IdCodice) {
            return m_provider.DissociaBloccoSicurezzaCodice(IdBlocco, IdCodice);
        }




        /// <summary>
        /// Verifica se ci sono connessioni di un dispositivo
        /// </summary>
        /// <returns></returns>
        public static bool VerificaFunzioniDispositivo(int IdDispositivo) {
            return m_provider.VerificaFunzioniDispositivo(IdDispositivo);
        }




        /// <summary>
        /// Associa un blocco ad uno scenario
        /// </summary>
        /// <returns></returns>
        public static bool AssociaBloccoScenario(int IdScenario, int IdBlocco, int Tipo, int Indice,int Delay) {
            // DissociaBloccoScenario also receives Tipo, so a caller must keep the Tipo used here
            // in order to undo the link. Indice and Delay are passed through unchanged.
            return m_provider.AssociaBloccoScenario(IdScenario, IdBlocco, Tipo, Indice, Delay);
        }

        /// <summary>
        /// Disassocia un blocco da uno scenario
        /// </summary>
        /// <returns></returns>
        public static bool DissociaBloccoScenario(int Idscenario, int IdBlocco,int Tipo) {
            return m_provider.DissociaBloccoScenario(Idscenario, IdBlocco, Tipo);
        }



        public static bool PulisciDispositivo(int IdDispositivo) 
        {
            return m_provider.PulisciDispositivo(IdDispositivo);
        }

    }












}
