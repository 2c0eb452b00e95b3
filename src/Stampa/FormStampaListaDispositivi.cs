using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Reporting.WinForms;

namespace NEXUS_NEW.Stampa
{
    /// <summary>
    /// comando per la stampa delle lista dei dispositivi di un impianto
    /// </summary>
    public partial class FormStampaListaDispositivi : KryptonForm
    {
        /// <summary>
        /// lista dei dispositivi
        /// </summary>
        public List<Dispositivo> ListaDispositivi { get; set; }
        /// <summary>
        /// lista dispositivi su cui visualzzare il report
        /// </summary>
        public List<RigaReportDevice> listaReportDevice { get; set; }
        /// <summary>
        /// impianto su cui eseguire la stessa
        /// </summary>
        public Impianto impianto { get; set; }

        public FormStampaListaDispositivi()
        {
            InitializeComponent();
        }

        private void FormStampaListaDispositivi_Load(object sender, EventArgs e)
        {
            this.listaReportDevice = new List<RigaReportDevice>();
            LoadReport();
        }

        /// <summary>
        /// Builds the device report. impianto, its cliente and ListaDispositivi must be set first;
        /// Load creates listaReportDevice, to which the rows are appended. Each Dispositivo
        /// becomes one row of text fields.
        /// </summary>
        private void LoadReport()
        {
            Cliente c = this.impianto.cliente;
            // Parts are joined with commas and no spaces, for example "Via Roma 1", "Roma" and
            // "00100" give "Via Roma 1,Roma,00100". A null part leaves an empty segment.
            string indirizzo = c.Indirizzo + "," + c.Citta + "," + c.Cap;
            string codmaster = string.Empty;
            this.reportViewer1.LocalReport.EnableExternalImages = false;
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.FullPage;
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\ReportListaDispositivi.rdlc";

            int riga = 0;
            foreach (var device in ListaDispositivi)
            {
                RigaReportDevice r = new RigaReportDevice();
                r.Id = device.Id.ToString();
                r.FisicalAddress = device.FisicalAddress;
                r.TipoDevice = device.NomeTipoDevice.ToString();
                r.TipoBus = device.NomeTipoBus.ToString();
                r.Descrizione = device.Descrizione;
                r.Abilitato = device.Config.abilitato == 1 ? "SI" : "NO";
                this.listaReportDevice.Add(r);
                riga++;
            }

            this.bindingSourceDevice.DataSource = this.listaReportDevice;
            ReportDataSource rds = new ReportDataSource();
            // This name must match the dataset name declared in the .rdlc file, or the report
            // finds no rows.
            rds.Name = "dtsReportDevice";
            rds.Value = this.bindingSourceDevice;
            this.reportViewer1.LocalReport.DataSources.Add(rds);
            // DATA_REPORT is text in the current culture's date format. All four names must exist
            // as parameters in the report definition.
            ReportParameter h = new ReportParameter("DATA_REPORT", DateTime.Now.ToString());
            ReportParameter i = new ReportParameter("CLIENTE", c.RagioneSociale );
            ReportParameter l = new ReportParameter("INDIRIZZO", indirizzo );
            // CODICE_MASTER is always sent as an empty string.
            ReportParameter m = new ReportParameter("CODICE_MASTER", codmaster);
            IList<ReportParameter> parm = new List<ReportParameter>();
            parm.Add(h);
            parm.Add(i);
            parm.Add(l);
            parm.Add(m);
            this.reportViewer1.LocalReport.SetParameters(parm);
            this.reportViewer1.RefreshReport();
        }

    }
}
