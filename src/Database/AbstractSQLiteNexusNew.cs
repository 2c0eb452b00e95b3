/*
 * Declares the full data-access contract for the application's SQLite database, which a concrete
 * subclass must implement in its entirety. It repeats the connection properties, raw SQL execution
 * and version query of the events contract. It then groups add, update, delete and lookup
 * operations per entity: installations, customers, devices, blocks, keys, access codes, schedules,
 * scenarios and more. Entities are mostly found through integer ids, some through strings or bus
 * addresses, and a final set of Associa and Dissocia methods links entities to each other by id.
 */
using System.Data.SQLite;
using System.Collections.Generic;
//-------------------------------------------------------------------------------------------------
namespace NEXUS_NEW.Database
{
    //-----------------------------------------------------------------------------------------------
    public abstract class AbstractSQLiteNexusNew
    {
        //-------------------------------------------------------------------------------------------
		public string ConnectionString { get; set; }
        public SQLiteConnection Connection { get; set; }
        //-------------------------------------------------------------------------------------------
        protected AbstractSQLiteNexusNew() {}
        //-------------------------------------------------------------------------------------------
        public abstract SQLiteConnection CreateConnection();
        public abstract bool ExecuteNoQuery(string Query);
        public abstract object ExecuteScalar(string Query);
        public abstract SQLiteDataReader ExecuteQuery(string Query);
        public abstract string GetVersion();

        /// <summary>
        /// A single integer setting with its own setter and getter, not scoped by any installation
        /// id.
        /// </summary>
        public abstract bool UpdateRete220(int val);
        public abstract int GetValoreRete220();

        /// <summary>
        /// Assistenza records are listed by a technician or a company string rather than by an id.
        /// </summary>
        public abstract int AddAssistenza(Assistenza a);
        public abstract bool UpdateAssistenza(Assistenza a);
        public abstract bool DeleteAssistenza(int IdAssistenza);
        public abstract List<Assistenza> GetListaAssistenzeByTecnico(string tecnico);
        public abstract List<Assistenza> GetListaAssistenzeByAzienda(string azienda);

        /// <summary>
        /// BloccoLorroLia blocks are listed per installation id and fetched singly by block id.
        /// </summary>
        public abstract int AddBloccoLorroLia(BloccoLorroLia a);
        public abstract bool UpdateBloccoLorroLia(BloccoLorroLia a);
        public abstract bool DeleteBloccoLorroLia(int IdBlocco);
        public abstract List<BloccoLorroLia> GetListaBlocchiLorroLiaImpianto(int IdImpianto);
        public abstract BloccoLorroLia GetBlocchoLorroLiaById(int IdBlocco);

        /// <summary>
        /// Security blocks can be reached several ways: by installation id, by access-code id, by
        /// code string, by block id, or by the id of a device.
        /// </summary>
        public abstract int AddBloccoSicurezza(BloccoSicurezza a);
        public abstract bool UpdateBloccoSicurezza(BloccoSicurezza a);
        public abstract bool DeleteBloccoSicurezza(int IdBlocco);
        public abstract List<BloccoSicurezza> GetListaBlocchiSicurezzaImpianto(int IdImpianto);
        public abstract List<BloccoSicurezza> GetListaBlocchiSicurezzaCodice(int IdCodice);
        public abstract BloccoSicurezza GetBloccoSicurezzaByCodice(string Codice);
        public abstract BloccoSicurezza GetBloccoSicurezzaById(int Id);
        public abstract List<BloccoSicurezza> GetListaBlocchiDispositivo(int IdDevice);
        

        /// <summary>
        /// RFID keys are listed by installation id, by the integer id of an access code, or by an
        /// access-code string.
        /// </summary>
        public abstract int AddChiaveRFID(ChiaveRFID a);
        public abstract bool UpdateChiaveRFID(ChiaveRFID a);
        public abstract bool DeleteChiaveRFID(int IdChiave);
        public abstract List<ChiaveRFID> GetListaChiaviImpianto(int IdImpianto);
        public abstract List<ChiaveRFID> GetListaChiaviByIdCodice(int IdCodice);
        public abstract List<ChiaveRFID> GetListaChiaviByCodice(string Codice);

        /// <summary>
        /// Customers are listed without a filter; installations are later listed under them through
        /// GetListaImpiantiCliente.
        /// </summary>
        public abstract int AddCliente(Cliente a);
        public abstract bool UpdateCliente(Cliente a);
        public abstract bool DeleteCliente(int IdCliente);
        public abstract List<Cliente> GetListaClienti();
        public abstract Cliente GetClienteById(int IdCliente);

        /// <summary>
        /// Access codes resolve from an installation id, the code string, an RFID key string, or
        /// their own id.
        /// </summary>
        public abstract int AddCodiceAccesso(CodiciDiAccesso a);
        public abstract bool UpdateCodiceAccesso(CodiciDiAccesso a);
        public abstract bool DeleteCodiceAccesso(int IdCodice);
        public abstract List<CodiciDiAccesso> GetListaCodiciDiAccessoImpianto(int IdImpianto);
        public abstract CodiciDiAccesso GetCodiceDiAccessoByCode(string Code);
        public abstract CodiciDiAccesso GetCodiceDiAccessoByChiaveRfid(string Code);
        public abstract CodiciDiAccesso GetCodiceDiAccessoById(int IdCodice);

        /// <summary>
        /// A configuration is addressed by the pair of installation id and address.
        /// DeleteAllConfigurazioni takes no filter argument.
        /// </summary>
        public abstract int AddConfigurazione(Configurazione a);
        public abstract bool UpdateConfigurazione(Configurazione a);
        public abstract bool DeleteConfigurazione(int IdConfigurazione);
        public abstract Configurazione GetConfigurazioneByAddress(int idImpianto, int Address);
        public abstract Configurazione GetConfigurazioneById(int Id);
        public abstract bool DeleteAllConfigurazioni();

        /// <summary>
        /// Devices are found in several ways: by installation plus address, by a physical address
        /// split into AddressL and AddressH, by a string parameter named IpAddress, or by id.
        /// Security blocks list their devices by block id alone, while domotic blocks also need the
        /// block type.
        /// </summary>
        public abstract int AddDispositivo(Dispositivo a);
        public abstract bool UpdateDispositivo(Dispositivo a);
        public abstract bool DeleteDispoositivo(int IdDidpositivo);
        public abstract List<Dispositivo> GetListaDispositiviImpianto(int IdImpianto);
        public abstract List<Dispositivo> GetListaDispositiviBloccoSicurezza(int IdBlocco);
        public abstract List<Dispositivo> GetListaDispositiviBloccoDomotico(int IdBlocco, int TipoBlocco);
        public abstract Dispositivo GetDispositivoImpiantoByAddress(int IdImpianto, int Address);
        public abstract Dispositivo GetDispositivoImpiantoByFisicalAddress(int AddressL, int AddressH);
        public abstract Dispositivo GetDispositivoImpiantoByMacAddress(string IpAddress);
        public abstract Dispositivo GetDispositivoImpiantoById(int Id);
        public abstract bool DeleteAllDispoositivi();

        /// <summary>
        /// Remote-control peripherals hang off a device id; reset takes that device id rather than
        /// a peripheral record.
        /// </summary>
        public abstract int AddDispositivoTelecomando(PerifericaTelecomando a);
        public abstract bool AggiornaDispositivoTelecomando(PerifericaTelecomando a);
        public abstract bool ResetDispositivoTelecomando(int IdDispositivo);
        public abstract List<PerifericaTelecomando> GetListaPerifericheTelecomandoDispositivo(int IdDispositivo);

        /// <summary>
        /// Cameras reuse the Dispositivo type, with their own add, update, delete and fetch methods
        /// plus an unfiltered list.
        /// </summary>
        public abstract int AddTelecamera(Dispositivo a);
        public abstract bool UpdateTelecamera(Dispositivo a);
        public abstract bool DeleteTelecamera(int IdDispositivo);
        public abstract Dispositivo GetTelecameraById(int Id);
        public abstract List<Dispositivo> GetListaVideosorveglianza();

        /// <summary>
        /// A scenario's blocks come back as BloccoScenario items. The links are created by
        /// AssociaBloccoScenario below, which also takes a type, an index and a delay.
        /// </summary>
        public abstract int AddScenario(Scenario a);
        public abstract bool UpdateScenario(Scenario a);
        public abstract bool DeleteScenario(int IdScenario);
        public abstract Scenario GetScenarioById(int Id);
        public abstract List<Scenario> GetListaScenari();
        public abstract List<BloccoScenario> GetListaBlocchiScenario(int IdScenario);
        

        /// <summary>
        /// These repeat the event operations of the standalone events contract with identical
        /// signatures.
        /// </summary>
        public abstract int AddEvento(Evento a);
        public abstract bool UpdateEvento(Evento a);
        public abstract bool DeleteEvento(int IdEvento);
        public abstract List<Evento> GetListaEventi();

        /// <summary>
        /// Installations can be listed all together or by customer id, and fetched singly by id.
        /// </summary>
        public abstract int AddImpianto(Impianto a);
        public abstract bool UpdateImpianto(Impianto a);
        public abstract bool DeleteImpianto(int IdImpianto);
        public abstract List<Impianto> GetListaImpianti();
        public abstract List<Impianto> GetListaImpiantiCliente(int IdCliente);
        public abstract Impianto GetImpiantoById(int Id);

        /// <summary>
        /// GetConnessione takes no argument and returns one Connessione, not a list.
        /// </summary>
        public abstract int AddConnessione(Connessione a);
        public abstract bool UpdateConnessione(Connessione a);
        public abstract bool DeleteConnessione(int IdConnessione);
        public abstract Connessione GetConnessione();

        /// <summary>
        /// Daily schedules are bulk-deleted by access-code id and listed without a filter.
        /// </summary>
        public abstract int AddProgrammazioneGiornaliera(ProgrammazioneGiornaliera a);
        public abstract bool UpdateProgrammazioneGiornaliera(ProgrammazioneGiornaliera a);
        public abstract bool DeleteProgrammazioneGiornaliera(int IdProgrammazione);
        public abstract bool DeleteAllProgrammazioneGiornaliera(int IdCodice);
        public abstract List<ProgrammazioneGiornaliera> GetListaProgrammazioneGiornaliera();

        /// <summary>
        /// Hourly schedules are bulk-deleted per device or through
        /// DeleteAllProgrammazioneOrariaScenario. That method also takes a parameter named
        /// IdDispositivo. They are listed by device, by scenario, or by a byte bus node address.
        /// </summary>
        public abstract int AddProgrammazioneOraria(ProgrammazioneOraria a);
        public abstract bool UpdateProgrammazioneOraria(ProgrammazioneOraria a);
        public abstract bool DeleteProgrammazioneOraria(int IdProgrammazione);
        public abstract bool DeleteAllProgrammazioneOraria(int IdDispositivo);
        public abstract bool DeleteAllProgrammazioneOrariaScenario(int IdDispositivo);
        public abstract List<ProgrammazioneOraria> GetListaProgrammazioneOrariaDispositivo(int IdDispositivo);
        public abstract List<ProgrammazioneOraria> GetListaProgrammazioneOrariaScenario(int IdScenario);
        public abstract List<ProgrammazioneOraria> GetListaProgrammazioneOrariaByIndirizzoBus(byte NodeAddress);
        

        /// <summary>
        /// Device types are fetched either by id or by their integer Valore.
        /// </summary>
        public abstract int AddTipoDispositivo(TipologiaDispositivo a);
        public abstract bool UpdateTipoDispositivo(TipologiaDispositivo a);
        public abstract bool DeleteTipoDispositivo(int IdTipologia);
        public abstract TipologiaDispositivo GetTipologiaDispositivoById(int Id);
        public abstract TipologiaDispositivo GetTipologiaDispositivoByValore(int Valore);

        /// <summary>
        /// AND links two device ids and RONDA links three, each with the times between consecutive
        /// devices (Time_1_2, Time_2_3). Each add answers with an int, each function is removed by
        /// its own id, and each is read back through the id of a device.
        /// </summary>
        public abstract int AddFunzioneAND(int IdDispositivo_1, int Time_1_2, int IdDispositivo_2); 
        public abstract bool CancellaFunzioneAND(int Id);
        public abstract FunzioneAND GetFunzionANDDispositivo(int IdDispositivo);
        public abstract int AddFunzioneRONDA(int IdDispositivo_1, int Time_1_2, int IdDispositivo_2, int Time_2_3, int IdDispositivo_3);
        public abstract bool CancellaFunzioneRONDA(int Id);
        public abstract FunzioneRONDA GetFunzionRONDADispositivo(int IdDispositivo);

        public abstract int AddTipoEvento(TipologiaEvento a);
        public abstract bool UpdateTipoEvento(TipologiaEvento a);
        public abstract bool DeleteTipoEvento(int IdTipologia);

        /// <summary>
        /// Phone terminals are updated and listed, either all together or by access-code id or code
        /// string.
        /// </summary>
        public abstract bool UpdateTerminaleTelefonico(TerminaleTelefonico a);
        public abstract List<TerminaleTelefonico> GetListaTerminaliTelefoniciImpianto();
        public abstract List<TerminaleTelefonico> GetListaTerminaliTelefoniciByIdCodiceo(int IdCodice);
        public abstract List<TerminaleTelefonico> GetListaTerminaliTelefoniciByCodiceo(string Codice);

        /// <summary>
        /// Answers with the next address for an installation id as an int; how it is chosen is left
        /// to the subclass.
        /// </summary>
        public abstract int GetNextAddress(int IdImpianto);

        /// <summary>
        /// The association methods link entities by integer ids and answer with a bool.
        /// Device-to-block links carry a type, and phone-terminal links carry AllFlag and InsDis.
        /// DissociaDispositivo and DissociaTerminaliTelefoniciCodice take a single id rather than a
        /// pair.
        /// </summary>
        public abstract bool AssociaDispositivoBlocco(int IdDispositivo, int IdBlocco, int Tipo);
        public abstract bool DissociaDispositivoBlocco(int IdDispositivo, int IdBlocco);
        public abstract bool DissociaDispositivo(int IdDispositivo);
        public abstract bool AssociaChiaveRFIDCodice(int IdChiave, int IdCodice);
        public abstract bool DissociaChiaveRFIDCodice(int IdChiave, int IdCodice);
        public abstract bool AssociaTerminaleTelefonicoCodice(int IdTerminale, int IdCodice, bool AllFlag, bool InsDis);
        public abstract bool DissociaTerminaliTelefoniciCodice(int IdCodice);
        public abstract bool DissociaTerminaleTelefonicoCodice(int IdTerminale, int IdCodice);
        public abstract bool AssociaBloccoSicurezzaCodice(int IdBlocco, int IdCodice);
        public abstract bool DissociaBloccoSicurezzaCodice(int IdBlocco, int IdCodice);
        /// <summary>
        /// Both checks take only a device id and answer with a bool.
        /// </summary>
        public abstract bool VerificaAssociazioneDispositivoBlocco(int IdDispositivo);
        public abstract bool VerificaFunzioniDispositivo(int IdDispositivo);
        /// <summary>
        /// Adding a block to a scenario needs its type, position index and delay, but removing it
        /// needs only scenario, block and type.
        /// </summary>
        public abstract bool AssociaBloccoScenario(int IdScenario, int IdBlocco, int Tipo, int Indice, int Delay);
        public abstract bool DissociaBloccoScenario(int Idscenario, int IdBlocco, int Tipo);

        /// <summary>
        /// Acts on one device id and reports success as a bool.
        /// </summary>
        public abstract bool PulisciDispositivo(int IdDispositivo);
    }
}
