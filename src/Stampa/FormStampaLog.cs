/*
 * Shows a printable event log for an impianto. On Load it turns each Evento of listaEventi into a
 * RigaReportLog row of text fields. It then passes the rows, together with date, customer and
 * address parameters, to a local RDLC report. impianto, its cliente and listaEventi must be set
 * before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Reporting.WinForms;

namespace NEXUS_NEW.Stampa
{
    /// <summary>
    /// Comando per la stampa di log
    /// </summary>
    public partial class FormStampaLog : KryptonForm
    {
        /// <summary>
        /// lista degli eventi
        /// </summary>
        public List<Evento> listaEventi { get; set; }
        /// <summary>
        /// lista delle righe del report
        /// </summary>
        public List<RigaReportLog> listaRecord { get; set; }
        /// <summary>
        /// impianto su cui visualizzare l ereport
        /// </summary>
        public Impianto impianto { get; set; }
        public FormStampaLog()
        {
            InitializeComponent();
        }

        private void FormStampaLog_Load(object sender, EventArgs e)
        {
            // The row list is recreated on each Load, so rows from an earlier load are not carried
            // into this one.
            this.listaRecord = new List<RigaReportLog>();
            LoadReport();
        }

        private void LoadReport()
        {
            Cliente c = this.impianto.cliente;
            // Street, city and postal code are joined with commas and no spaces: the values A, B
            // and C give "A,B,C".
            string indirizzo = c.Indirizzo + "," + c.Citta + "," + c.Cap;
            // CODICE_MASTER is always passed as an empty string.
            string codmaster = string.Empty;
            this.reportViewer1.LocalReport.EnableExternalImages = false;
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.FullPage;
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // At run time the report is loaded from the Report folder under the application's
            // startup directory.
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\ReportLog.rdlc";

            int riga = 0;
            foreach (var evento in listaEventi)
            {
                RigaReportLog r = new RigaReportLog();
                r.NrRecord = evento.Id.ToString();
                r.Tipologia = evento.NomeTipoEvento;
                r.Indirizzo = evento.AddressDispositivo;
                r.TipoDispositivo = evento.NomeTipoDispositivo;
                r.DescrizioneDispositivo = evento.DescrizioneDispositivo;
                r.DescrizioneCodice = evento.DescrizioneCodice;
                r.DescrizioneBlocco = evento.DescrizioneBlocco;
                r.Data = evento.strDataEvento;
                // The time is the text form of OraMinutiEvento, while the date uses the string
                // already held in strDataEvento.
                r.Ora = evento.OraMinutiEvento.ToString();
                this.listaRecord.Add(r);
                riga++;
            }

            this.bindingSourceLog.DataSource = this.listaRecord;
            ReportDataSource rds = new ReportDataSource();
            // This name must match the dataset name inside ReportLog.rdlc, and the four parameter
            // names below must match the parameters it declares, or the report cannot render.
            rds.Name = "dtsLogEventi";
            rds.Value = this.bindingSourceLog;
            this.reportViewer1.LocalReport.DataSources.Add(rds);
            // DATA_REPORT holds the current date and time formatted with the current culture.
            ReportParameter h = new ReportParameter("DATA_REPORT", DateTime.Now.ToString());
            ReportParameter i = new ReportParameter("CLIENTE", c.RagioneSociale );
            ReportParameter l = new ReportParameter("INDIRIZZO", indirizzo );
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
