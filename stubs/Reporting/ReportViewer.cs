// Stand-in for Microsoft.Reporting.WinForms (the report viewer), which no registry here serves.
// It does not read the .rdlc layout: RefreshReport shows the report's parameters and each data source's rows
// (the public properties of the row objects) as plain tables; Render gives the same as plain text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { FullPage, PageWidth, Percent }

    public enum ProcessingMode { Local, Remote }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public string Value { get; set; }
    }

    public class ReportDataSource
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class ServerReport
    {
        public object BearerToken { get; set; }
    }

    public class LocalReport
    {
        internal readonly List<ReportParameter> Parametri = new List<ReportParameter>();

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        /// <summary>
        /// This value is only stored: no .rdlc layout is read, so no images, external or embedded,
        /// are ever loaded.
        /// </summary>
        public bool EnableExternalImages { get; set; }

        public string ReportPath { get; set; }

        public string ReportEmbeddedResource { get; set; }

        public ReportDataSourceCollection DataSources { get; private set; }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                Parametri.RemoveAll(x => x.Name == p.Name);
                Parametri.Add(p);
            }
        }

        internal string Titolo
        {
            get { return Path.GetFileNameWithoutExtension((ReportPath ?? ReportEmbeddedResource ?? "").Replace('\\', '/')); }
        }

        /// <summary>The parameters as a table of name and value.</summary>
        internal DataTable TabellaParametri()
        {
            DataTable t = new DataTable("Parametri");
            t.Columns.Add("Parametro");
            t.Columns.Add("Valore");
            foreach (ReportParameter p in Parametri)
                t.Rows.Add(p.Name, p.Value);
            return t;
        }

        /// <summary>The rows of a data source as a table, one column for each public property of the rows.</summary>
        internal static DataTable Tabella(ReportDataSource ds)
        {
            DataTable t = new DataTable(ds.Name);
            PropertyInfo[] proprieta = null;
            IEnumerable righe = ds.Value as IEnumerable ?? new object[0];
            foreach (object riga in righe)
            {
                if (proprieta == null)
                {
                    proprieta = riga.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
                    foreach (PropertyInfo p in proprieta)
                        t.Columns.Add(p.Name);
                }
                DataRow r = t.NewRow();
                foreach (PropertyInfo p in proprieta)
                    r[p.Name] = Convert.ToString(p.GetValue(riga, null));
                t.Rows.Add(r);
            }
            return t;
        }

        /// <summary>The report as plain text: title, parameters, then each data source's rows separated by tabs.</summary>
        public byte[] Render(string format, string deviceInfo)
        {
            // Both format and deviceInfo are ignored, and the bytes returned are always UTF-8
            // text; the Microsoft LocalReport renders to the format named, such as PDF.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Titolo);
            List<DataTable> tabelle = new List<DataTable> { TabellaParametri() };
            foreach (ReportDataSource ds in DataSources)
                tabelle.Add(Tabella(ds));
            foreach (DataTable t in tabelle)
            {
                sb.AppendLine().AppendLine(t.TableName);
                List<string> colonne = new List<string>();
                foreach (DataColumn c in t.Columns)
                    colonne.Add(c.ColumnName);
                sb.AppendLine(string.Join("\t", colonne));
                foreach (DataRow r in t.Rows)
                    sb.AppendLine(string.Join("\t", Array.ConvertAll(r.ItemArray, Convert.ToString)));
            }
            return Encoding.UTF8.GetBytes(sb.ToString());
        }
    }

    public class ReportViewer : Control
    {
        private readonly Panel pnlPagina = new Panel();

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            ServerReport = new ServerReport();
            pnlPagina.Dock = DockStyle.Fill;
            pnlPagina.AutoScroll = true;
            pnlPagina.BackColor = Color.White;
            Controls.Add(pnlPagina);
        }

        public LocalReport LocalReport { get; private set; }

        public ServerReport ServerReport { get; private set; }

        /// <summary>
        /// ZoomMode and ProcessingMode are only stored. Nothing here reads them, so neither changes
        /// the display as it would in the real viewer.
        /// </summary>
        public ZoomMode ZoomMode { get; set; }

        public ProcessingMode ProcessingMode { get; set; }

        public DisplayMode DisplayMode { get; private set; }

        /// <summary>
        /// This only records the mode and does not redraw the page. The real viewer switches to a
        /// print-layout preview.
        /// </summary>
        public void SetDisplayMode(DisplayMode mode)
        {
            DisplayMode = mode;
        }

        /// <summary>Shows the title, the parameters and one table for each data source, one under the other.</summary>
        public void RefreshReport()
        {
            pnlPagina.Controls.Clear();
            List<Control> blocchi = new List<Control>();
            blocchi.Add(Titolo(LocalReport.Titolo, 12f));
            blocchi.Add(Griglia(LocalReport.TabellaParametri()));
            foreach (ReportDataSource ds in LocalReport.DataSources)
            {
                blocchi.Add(Titolo(ds.Name, 9f));
                blocchi.Add(Griglia(LocalReport.Tabella(ds)));
            }
            // controls docked at the top stack from the last added upwards
            blocchi.Reverse();
            pnlPagina.Controls.AddRange(blocchi.ToArray());
        }

        private static Label Titolo(string testo, float dimensione)
        {
            Label l = new Label();
            l.Text = testo;
            l.Font = new Font(FontFamily.GenericSansSerif, dimensione, FontStyle.Bold);
            l.Dock = DockStyle.Top;
            l.Height = (int)(dimensione * 2.5f);
            return l;
        }

        private static DataGridView Griglia(DataTable tabella)
        {
            DataGridView g = new DataGridView();
            g.ReadOnly = true;
            g.AllowUserToAddRows = false;
            g.RowHeadersVisible = false;
            g.ScrollBars = ScrollBars.Horizontal;
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            g.BackgroundColor = Color.White;
            g.Dock = DockStyle.Top;
            g.DataSource = tabella;
            g.DataBindingComplete += (s, e) => g.AutoResizeColumns();
            g.Height = g.ColumnHeadersHeight + (tabella.Rows.Count + 1) * g.RowTemplate.Height;
            return g;
        }
    }
}
