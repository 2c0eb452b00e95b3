using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    /// <summary>
    /// Main window. It makes the customer/plant database from the shipped schema before anything
    /// reads it, then opens the plant archive.
    /// </summary>
    public partial class FormPrincipale : KryptonForm
    {
        public FormPrincipale()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ProviderDataNexusNew opens db\nexus_new.db on first use, and SQLite would create it
        /// empty: so this must run before the first customer or plant query.
        /// </summary>
        private void FormPrincipale_Load(object sender, EventArgs e)
        {
            Directory.CreateDirectory(Application.StartupPath + "\\db");
            if (!File.Exists(Application.StartupPath + "\\db\\nexus_new.db"))
            {
                using (SQLiteConnection conn = new SQLiteConnection("Data Source = " + Application.StartupPath + "\\db\\nexus_new.db"))
                {
                    conn.Open();
                    new SQLiteCommand(File.ReadAllText(Application.StartupPath + "\\db\\nexus_new.sql"), conn).ExecuteNonQuery();
                }
            }
        }

        private void btnArchivioImpianti_Click(object sender, EventArgs e)
        {
            // The comuni lived in an Access database that no code reads: the list stays empty.
            FormRicercaImpianto formRicercaImpianto = new FormRicercaImpianto();
            formRicercaImpianto.ListaComuni = new List<Comune>();
            Hide();
            formRicercaImpianto.ShowDialog();
            Show();
        }
    }
}
