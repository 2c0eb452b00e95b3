using System;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

using System.IO;


namespace NEXUS_NEW
{
    public class Impianto
    {
        NEXUS_NEW.Database.SQLiteDataNexusNew _db;
        NEXUS_NEW.Database.SQLiteDataEventi _db_evt;

        string _indirizzo;
        string _denominazione_cliente;
        string _citta;
        string _cap;
        
        #region PROPERTIES
        #region EVENT_CPORT
        public bool RemoteConnection { get; set; }
        #endregion

        #region DB
        public string ConnectionString { get { return "Data Source = " + Application.StartupPath + @"\db\nexus_new_" + Id.ToString() + ".db ;"; } }
        public string ConnectionStringEventi { get { return "Data Source = " + Application.StartupPath + @"\db\event_" + Id.ToString() + ".db ;"; } }

        public string PathDb { get { return Application.StartupPath + @"\db\nexus_new_" + Id.ToString() + ".db"; } }

        public string PathDbEventi { get { return Application.StartupPath + @"\db\event_" + Id.ToString() + ".db"; } }

        public string FileLog { get { return Application.StartupPath + @"\NEXUS_NEW_" + Id.ToString() + ".log"; } }
        public string FileLogEventi { get { return Application.StartupPath + @"\event_" + Id.ToString() + ".log"; } }

        public bool Inizializzato { get; set; }
        public bool InizializzatoEventi { get; set; }
        #endregion

        #region OBJ
        public int Id { get; set; }
        public int IdCliente { get; set; }
        
        public string DenominazioneCkiente
        {
            get
            {
                if (cliente != null)
                {
                    _denominazione_cliente = cliente.Denominazione;
                    return cliente.Denominazione;
                }
                else
                {
                    return _denominazione_cliente;
                }
            }
            set
            {
                _denominazione_cliente = value;
            }
        }
        public string CodiceMaster { get; set; }
        public string SimCentrale { get; set; }

        public string SWVersion { get; set; }
        public string HWVersion { get; set; }
        #endregion
        #region PROPRIETA CLIENTE
        public Cliente cliente { get; set; }

        public string Indirizzo
        {
            get
            {
                if (cliente != null)
                {
                    _indirizzo = cliente.Indirizzo;
                    return cliente.Indirizzo;
                }
                else
                {
                    return _indirizzo;
                }
            }
            set
            {
                _indirizzo = value;
            }
        }
        public string Citta
        {
            get
            {
                if (cliente != null)
                {
                    _citta = cliente.Citta;
                    return cliente.Citta;
                }
                else
                {
                    return _citta;
                }
            }
            set
            {
                _citta = value;
            }
        }
        public string Cap
        {
            get
            {
                if (cliente != null)
                {
                    _cap = cliente.Cap;
                    return cliente.Cap;
                }
                else
                {
                    return _cap;
                }
            }
            set
            {
                _cap = value;
            }
        }

        public string strIpPubblicAddress { get; set; }
        public string strIpInternalAddress { get; set; }

        public DateTime DataCollaudo { get; set; }
        public string strDataCollaudo
        {
            get
            {
                if (DataCollaudo != null)
                {
                    if (DataCollaudo != DateTime.MinValue)
                        return DataCollaudo.ToString("d", CultureInfo.CreateSpecificCulture("it-IT"));
                    else
                        return String.Empty;
                }
                else
                    return String.Empty;
            }
        }


        public DateTime DataInstallazione { get; set; }
        public string strDataInstallazione
        {
            get
            {
                if (DataInstallazione != null)
                {
                    if (DataInstallazione != DateTime.MinValue)
                        return DataInstallazione.ToString("d", CultureInfo.CreateSpecificCulture("it-IT"));
                    else
                        return String.Empty;
                }
                else
                    return String.Empty;
            }
        }

        public string Installatore { get; set; }
        public string ResponsabileTecnico { get; set; }
        public string Note { get; set; }

        public bool Collaudato { get; set; }
        public bool Installato { get; set; }
        
        public List<BloccoLorroLia> ListaBlocchiLorroLia { get; set; } 
        public List<BloccoSicurezza> ListaBlocchiSicurezza { get; set; }
        public List<ChiaveRFID> ListaChiaviImpianto { get; set; }
        public List<CodiciDiAccesso> ListaCodiciDiAccesso { get; set; }
        public List<Assistenza> ListaAssistenzeImpianto { get; set; }


        #endregion

        #region DB
        public NEXUS_NEW.Database.SQLiteDataNexusNew db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                _db = value;
            }
        }
        public NEXUS_NEW.Database.SQLiteDataEventi db_evt
        {
            get
            {
                if (_db_evt != null)
                {
                    return _db_evt;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                _db_evt = value;
            }
        }
        #endregion

        #endregion

        #region METHODS
        public bool Inizializza()
        {
            if (File.Exists(PathDb))
            {
                if(_db != null)
                {
                    _db.CloseLog();
                }
                _db = new Database.SQLiteDataNexusNew(ConnectionString, FileLog); //creazione db
                Inizializzato = true;
                return true;
            }
            else
            {
                Inizializzato = false;
                return false;
            }
        }

        public bool InizializzaLog()
        {
            if (File.Exists(PathDbEventi))
            {
                if (_db_evt != null)
                {
                    _db_evt.CloseLog();
                }
                _db_evt = new Database.SQLiteDataEventi(ConnectionStringEventi, FileLogEventi); //creazione db
                InizializzatoEventi = true;
                return true;
            }
            else
            {
                InizializzatoEventi = false;
                return false;
            }
        }

        public void FreeDatabase()
        {
            try
            {
                if(db != null)
                {
                    db.Connection.Close();
                    db.CloseLog();

                    db.Dispose();
                }
            }
            catch
            {

            }
        }
        public void FreeDatabaseEventi()
        {
            try
            {
                if (db_evt != null)
                {
                    db_evt.Connection.Close();
                    db_evt.CloseLog();

                    db_evt.Dispose();
                }
            }
            catch
            {

            }
        }

        #endregion
    }
}
