/*
 * Builds and shows a local RDLC configuration report for one plant. The caller sets impianto and
 * the input lists ListaCodici, ListaBlocchiSicurezza, ListaBlocchiLorroLia and ListaDispositivi
 * before the form loads. Load calls LoadReport, which flattens those lists and further queries
 * through impianto.db into five lists of row objects. It binds each list through a BindingSource
 * to a named report data source, sets four header parameters and refreshes the viewer. SavePDF
 * renders a viewer's local report as PDF to a file path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Microsoft.Reporting.WinForms;

namespace NEXUS_NEW
{
    public partial class FormStampaConfigurazione : Form
    {
        /// <summary>
        /// The four input lists must be set before Load; a null list makes its foreach in
        /// LoadReport throw NullReferenceException.
        /// </summary>
        public List<Dispositivo> ListaDispositivi { get; set; }
        public List<BloccoSicurezza> ListaBlocchiSicurezza { get; set; }
        public List<BloccoLorroLia> ListaBlocchiLorroLia { get; set; }
        public List<CodiciDiAccesso> ListaCodici { get; set; }
        public int IdImpianto { get; set; }
        /// <summary>
        /// Supplies the customer for the report header and the db used for every nested query in
        /// LoadReport.
        /// </summary>
        public Impianto impianto { get; set; }
        /// <summary>
        /// This and the four row lists below are rebuilt from scratch on each LoadReport call and
        /// bound to the report.
        /// </summary>
        public List<RigaReportCodici> listaReportCodici { get; set; }
        public List<RigaReportBlocchi> listaReportBlkSicurezza { get; set; }
        public List<RigaReportBlocchi> listaReportBlkDomo { get; set; }
        public List<RigaReportDevice> listaReportDevice { get; set; }
        public List<RigaReportTelefoni> listaReportTelefoni { get; set; }
        public FormStampaConfigurazione()
        {            
            InitializeComponent();            
        }

        private void FormStampaConfigurazione_Load(object sender, EventArgs e)
        {         
            LoadReport();
        }       
        private void LoadReport()
        {
            Cliente cliente = impianto.cliente;
            // Street, city and postal code are joined by commas with no spaces.
            string IndirizzoCliente = cliente.Indirizzo + "," + cliente.Citta + "," + cliente.Cap;
            // Stays empty when ListaCodici is empty, and is then passed as the CODICE_MASTER
            // parameter unchanged.
            string CodMaster = string.Empty;

            listaReportCodici = new List<RigaReportCodici>();
            listaReportBlkSicurezza = new List<RigaReportBlocchi>();
            listaReportBlkDomo = new List<RigaReportBlocchi>();
            listaReportDevice = new List<RigaReportDevice>();
            listaReportTelefoni = new List<RigaReportTelefoni>();
            reportViewer1.LocalReport.EnableExternalImages = false;
            reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // The report definition is loaded from the Report folder next to the executable.
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\ReportConfigurazione.rdlc";

            // The position of a code in ListaCodici decides its role: 0 master, 1 installer, 2
            // user, 3 time program, 4 and later security codes. The order of the list therefore
            // matters.
            int i = 0;
            foreach (CodiciDiAccesso codice in ListaCodici)
            {
                if (i == 0)
                {
                    // The first code's PIN becomes the CODICE_MASTER report parameter.
                    CodMaster = codice.CodicePin;
                }
                RigaReportCodici rcod = new RigaReportCodici();
                rcod.Id = codice.CodicePin;
                switch (i)
                {
                    //MASTER
                    case 0:
                        rcod.Codice = "MASTER";
                        rcod.Descrizione = codice.Descrizione;
                        rcod.Abilitato = codice.Abilitato ? "SI" : "NO";
                        rcod.Generale = codice.IsGenerale ? "SI" : "NO";
                        rcod.Automatico = codice.CodiceAutomatico ? "SI" : "NO";
                        rcod.Scenario = codice.CodiceScenario ? "SI" : "NO";
                        listaReportCodici.Add(rcod);
                        break;
                    //INSTALL
                    case 1:
                        rcod.Codice = "INSTALLATORE";
                        rcod.Descrizione = codice.Descrizione;
                        rcod.Abilitato = codice.Abilitato ? "SI" : "NO";
                        rcod.Generale = codice.IsGenerale ? "SI" : "NO";
                        rcod.Automatico = codice.CodiceAutomatico ? "SI" : "NO";
                        rcod.Scenario = codice.CodiceScenario ? "SI" : "NO";
                        listaReportCodici.Add(rcod);
                        break;
                    //UTENTE
                    case 2:
                        rcod.Codice = "UTENTE";
                        rcod.Descrizione = codice.Descrizione;
                        rcod.Abilitato = codice.Abilitato ? "SI" : "NO";
                        rcod.Generale = codice.IsGenerale ? "SI" : "NO";
                        rcod.Automatico = codice.CodiceAutomatico ? "SI" : "NO";
                        rcod.Scenario = codice.CodiceScenario ? "SI" : "NO";
                        listaReportCodici.Add(rcod);
                        break;
                    //PROG ORARIA
                    case 3:
                        rcod.Codice = "PROG. ORARIA";
                        rcod.Descrizione = codice.Descrizione;
                        rcod.Abilitato = codice.Abilitato ? "SI" : "NO";
                        rcod.Generale = codice.IsGenerale ? "SI" : "NO";
                        rcod.Automatico = codice.CodiceAutomatico ? "SI" : "NO";
                        rcod.Scenario = codice.CodiceScenario ? "SI" : "NO";
                        listaReportCodici.Add(rcod);

                        // Under the time-program code, every daily program of the plant is listed.
                        // Id and Codice get six leading spaces so the rows read as children. OnOff
                        // true gives a description ending in "=> INSERIMENTO", false gives "=>
                        // DISINSERIMENTO".
                        List<ProgrammazioneGiornaliera> listaProgrG = impianto.db.GetListaProgrammazioneGiornaliera();
                        foreach (ProgrammazioneGiornaliera progg in listaProgrG)
                        {
                            RigaReportCodici riga = new RigaReportCodici();
                            riga.Id = "      " + progg.strGiorno;
                            riga.Codice = "      " + progg.Codice;
                            riga.Descrizione = progg.strAutomatico + " - " + progg.strOrario_Inizio + " => " + (progg.OnOff ? "INSERIMENTO" : "DISINSERIMENTO");
                            riga.Abilitato = progg.Abilitato ? "SI" : "NO";
                            riga.Generale = string.Empty;
                            riga.Automatico = string.Empty;
                            riga.Scenario = string.Empty;
                            listaReportCodici.Add(riga);
                        }
                        break;
                    //CODICE SIC
                    default:
                        rcod.Codice = "CODICE SICUREZZA";
                        rcod.Descrizione = codice.Descrizione;
                        rcod.Abilitato = codice.Abilitato ? "SI" : "NO";
                        rcod.Generale = codice.IsGenerale ? "SI" : "NO";
                        rcod.Automatico = codice.CodiceAutomatico ? "SI" : "NO";
                        rcod.Scenario = codice.CodiceScenario ? "SI" : "NO";
                        listaReportCodici.Add(rcod);

                        // Each security code lists its blocks. Each block lists its devices, and
                        // each device is followed by its AND and RONDA functions, if present.
                        // Indentation in Codice marks the depth.
                        List<BloccoSicurezza> listaBlkSic = impianto.db.GetListaBlocchiSicurezzaCodice(codice.Id);
                        foreach(BloccoSicurezza blk in listaBlkSic)
                        {
                            RigaReportCodici riga = new RigaReportCodici();
                            riga.Id = blk.Id.ToString();
                            riga.Codice = "      BLOCCO";
                            riga.Descrizione = blk.Descrizione;
                            riga.Abilitato = blk.Abilitato ? "SI" : "NO";
                            riga.Generale = string.Empty;
                            riga.Automatico = string.Empty;
                            riga.Scenario = string.Empty;
                            listaReportCodici.Add(riga);
                            List<Dispositivo> lsDevs = impianto.db.GetListaDispositiviBloccoSicurezza(blk.Id);
                            foreach (Dispositivo dev in lsDevs)
                            {
                                RigaReportCodici rDevs = new RigaReportCodici();
                                rDevs.Id = dev.FisicalAddress;
                                rDevs.Codice = "            DISPOSITIVO";
                                rDevs.Descrizione = dev.Descrizione;
                                rDevs.Abilitato = dev.Config.abilitato == 1 ? "SI" : "NO";
                                rDevs.Generale = string.Empty;
                                rDevs.Automatico = string.Empty;
                                rDevs.Scenario = string.Empty;
                                listaReportCodici.Add(rDevs);

                                FunzioneAND FunzAnd = impianto.db.GetFunzionANDDispositivo(dev.Id);
                                // An Id above 0 means the device has an AND function; otherwise no
                                // row is added.
                                if (FunzAnd.Id > 0)
                                {
                                    Dispositivo devF1 = impianto.db.GetDispositivoImpiantoById(FunzAnd.IdDispositivo_1);
                                    Dispositivo devF2 = impianto.db.GetDispositivoImpiantoById(FunzAnd.IdDispositivo_2);
                                    RigaReportCodici rFunAnd = new RigaReportCodici();
                                    // Both devices' physical addresses are joined with " AND ",
                                    // and their descriptions likewise.
                                    rFunAnd.Id = devF1.FisicalAddress + " AND " + devF2.FisicalAddress;
                                    rFunAnd.Codice = "FUNZIONE AND";
                                    rFunAnd.Descrizione = devF1.Descrizione + " AND " + devF2.Descrizione;
                                    rFunAnd.Abilitato = "SI";
                                    rFunAnd.Generale = string.Empty;
                                    rFunAnd.Automatico = string.Empty;
                                    rFunAnd.Scenario = string.Empty;
                                    listaReportCodici.Add(rFunAnd);
                                }
                                FunzioneRONDA RonAnd = impianto.db.GetFunzionRONDADispositivo(dev.Id);
                                if (RonAnd.Id > 0)
                                {
                                    Dispositivo devF1 = impianto.db.GetDispositivoImpiantoById(RonAnd.IdDispositivo_1);
                                    Dispositivo devF2 = impianto.db.GetDispositivoImpiantoById(RonAnd.IdDispositivo_2);
                                    Dispositivo devF3 = impianto.db.GetDispositivoImpiantoById(RonAnd.IdDispositivo_3);
                                    RigaReportCodici rFunRon = new RigaReportCodici();
                                    // The RONDA row has an empty Id and chains three device
                                    // descriptions with " => " in the order IdDispositivo_1, _2,
                                    // _3.
                                    rFunRon.Id = string.Empty;
                                    rFunRon.Codice = "FUNZIONE RONDA";
                                    rFunRon.Descrizione = devF1.Descrizione + " => " + devF2.Descrizione +" => "+ devF3.Descrizione;
                                    rFunRon.Abilitato = "SI";
                                    rFunRon.Generale = string.Empty;
                                    rFunRon.Automatico = string.Empty;
                                    rFunRon.Scenario = string.Empty;
                                    listaReportCodici.Add(rFunRon);
                                }
                            }
                        }

                        break;
                }
                // A blank row separates the time program and each security code group from what
                // follows; the first three codes get none.
                if(i >= 3)
                {
                    RigaReportCodici riga = new RigaReportCodici();
                    listaReportCodici.Add(riga);
                }
                i++;
            }

            i = 0;
            // One row per security block, with its device count taken from the db. Abilitato here
            // is bool.ToString(), giving "True" or "False" rather than the SI/NO used elsewhere.
            foreach (BloccoSicurezza blk in ListaBlocchiSicurezza)
            {
                RigaReportBlocchi r = new RigaReportBlocchi();
                r.Id = blk.Id.ToString();
                r.Tipologia = "SICUREZZA";
                r.Descrizione = blk.Descrizione;
                r.Abilitato = blk.Abilitato.ToString();               
                r.NrDevicce = impianto.db.GetListaDispositiviBloccoSicurezza(blk.Id).Count().ToString();
                listaReportBlkSicurezza.Add(r);
            }

            i = 0;
            // Domotic blocks take Tipologia from NomeTipo, and their device count is queried by
            // both block Id and Tipo.
            foreach (BloccoLorroLia blk in ListaBlocchiLorroLia)
            {
                RigaReportBlocchi r = new RigaReportBlocchi();
                r.Id = blk.Id.ToString();
                r.Tipologia = blk.NomeTipo;
                r.Descrizione = blk.Descrizione;
                r.Abilitato = blk.Abilitato.ToString();                
                r.NrDevicce = impianto.db.GetListaDispositiviBloccoDomotico(blk.Id, blk.Tipo).Count().ToString();
                listaReportBlkDomo.Add(r);
            }

            i = 0;
            // One row per device; Config.abilitato equal to 1 prints SI, any other value NO.
            foreach (Dispositivo dev in ListaDispositivi)
            {
                RigaReportDevice r = new RigaReportDevice();
                r.Id = dev.Id.ToString();
                r.FisicalAddress = dev.FisicalAddress;
                r.TipoDevice = dev.NomeTipoDevice.ToString();
                r.TipoBus = dev.NomeTipoBus.ToString();
                r.Descrizione = dev.Descrizione;
                r.Abilitato = dev.Config.abilitato == 1 ? "SI" : "NO";
                
                listaReportDevice.Add(r);
            }

            i = 0;
            // Phone terminals come straight from the plant database, not from a property set by
            // the caller.
            List<TerminaleTelefonico> listaTerminali = impianto.db.GetListaTerminaliTelefoniciImpianto();
            foreach(TerminaleTelefonico ter in listaTerminali)
            {
                RigaReportTelefoni r = new RigaReportTelefoni();
                r.Id = ter.Id.ToString();
                r.NumTel = ter.NumTel;
                r.Abilitato = ter.Abilitato ? "SI" : "NO";
                listaReportTelefoni.Add(r);
            }

            //CARICO IN DATASOURCE
            bindingSourceCodici.DataSource = listaReportCodici;
            // Each data source Name must match a dataset name in ReportConfigurazione.rdlc for the
            // matching report table to receive these rows.
            ReportDataSource rptDSCodici = new ReportDataSource();
            rptDSCodici.Name = "dtsReportCodici";
            rptDSCodici.Value = bindingSourceCodici;
            reportViewer1.LocalReport.DataSources.Add(rptDSCodici);
            bindingSourceBlkSicurezza.DataSource = listaReportBlkSicurezza;
            ReportDataSource rptDSBlkSic = new ReportDataSource();
            rptDSBlkSic.Name = "dtsBlkSicurezza";
            rptDSBlkSic.Value = bindingSourceBlkSicurezza;
            reportViewer1.LocalReport.DataSources.Add(rptDSBlkSic);
            bindingSourceBlkDomo.DataSource = listaReportBlkDomo;
            ReportDataSource rptDSBlkDomo = new ReportDataSource();
            rptDSBlkDomo.Name = "dtsBlkDomo";
            rptDSBlkDomo.Value = bindingSourceBlkDomo;
            reportViewer1.LocalReport.DataSources.Add(rptDSBlkDomo);
            bindingSourceDevice.DataSource = listaReportDevice;
            ReportDataSource rptDSDevs = new ReportDataSource();
            rptDSDevs.Name = "dtsReportDevice";
            rptDSDevs.Value = bindingSourceDevice;
            reportViewer1.LocalReport.DataSources.Add(rptDSDevs);
            bindingSourceTelefoni.DataSource = listaReportTelefoni;
            ReportDataSource rptDSTels = new ReportDataSource();
            rptDSTels.Name = "dtsReportTelefoni";
            rptDSTels.Value = bindingSourceTelefoni;
            reportViewer1.LocalReport.DataSources.Add(rptDSTels);
            // DATA_REPORT is the current local time formatted with the current culture. All four
            // parameter names must match parameters defined in the report.
            ReportParameter parametro1 = new ReportParameter("DATA_REPORT", DateTime.Now.ToString());
            ReportParameter parametro2 = new ReportParameter("CLIENTE", cliente.RagioneSociale);
            ReportParameter parametro3 = new ReportParameter("INDIRIZZO", IndirizzoCliente);
            ReportParameter parametro4 = new ReportParameter("CODICE_MASTER", CodMaster);
            System.Collections.Generic.IList<ReportParameter> parameters = new System.Collections.Generic.List<ReportParameter>();
            parameters.Add(parametro1);
            parameters.Add(parametro2);
            parameters.Add(parametro3);
            parameters.Add(parametro4);            
            // Parameters are set before RefreshReport so the rendered header shows them.
            this.reportViewer1.LocalReport.SetParameters(parameters);           
            this.reportViewer1.RefreshReport();
        }        
        /// <summary>
        /// Works on any viewer passed in, not only reportViewer1. Render with format "PDF" and an
        /// empty device-info string returns the whole document as one byte array. FileMode.Create
        /// overwrites an existing file at savePath.
        /// </summary>
        public void SavePDF(ReportViewer viewer, string savePath)
        {            
            Byte[] b = viewer.LocalReport.Render(
            "PDF", "");

            using (FileStream f = new FileStream(savePath,
            FileMode.Create))
            {
                f.Write(b, 0, b.Length);
            }
        }
    }
}
