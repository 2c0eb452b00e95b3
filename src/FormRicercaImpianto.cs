/*
 * Lists plants so they can be searched and edited. On load it fetches every plant, attaches each
 * one's client by its IdCliente, and binds the list to the grid through the binding source. Typing
 * in the search box rebinds the grid either to a filtered copy or to the full list. Opening a
 * plant from the grid, or adding a new one, shows the editor modally and then reloads plants and
 * clients from the database, so the grid shows what was saved. The MQTT members exist only to
 * satisfy the interface.
 */
using ComponentFactory.Krypton.Toolkit;
using NEXUS_NEW.Database;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormRicercaImpianto : KryptonForm, IMqttManager
    {
        public bool MqttEnabled { get; set; } = false;
        public Client mqtt { get; set; } = null;
        public MqttSettings settings { get; set; } = null;
        public MqttSettings Settings { get { return settings; } }
        public List<Comune> ListaComuni { get; set; }
        /// <summary>
        /// Full list from the database. It is replaced on every reload and is never changed by the
        /// filter.
        /// </summary>
        public List<Impianto> ListaImpianti { get; set; }
        /// <summary>
        /// Rebuilt on each filter change and bound in place of the full list while the search box
        /// holds text.
        /// </summary>
        public List<Impianto> ListaImpiantiFiltrata { get; set; }
        public Impianto Selezione { get; set; } = null;


        public FormRicercaImpianto()
        {
            InitializeComponent();
        }

        private void FormRicercaImpianto_Load(object sender, EventArgs e)
        {
            // A separate client query runs for each plant, so load time grows with the number of
            // plants.
            ListaImpianti = ProviderDataNexusNew.GetListaImpianti();
            for (int i = 0; i < ListaImpianti.Count; i++)
            {
                ListaImpianti[i].cliente = ProviderDataNexusNew.GetCLienteById(ListaImpianti[i].IdCliente);
            }
            impiantoBindingSource.DataSource = ListaImpianti;
            dgvListaImpianti.DataSource = impiantoBindingSource;
            dgvListaImpianti.Refresh();
        }

        /// <summary>
        /// The designer also wires CellClick to this method, so a single click on a row opens the
        /// editor as well. RowIndex is -1 for the header row, which is skipped.
        /// </summary>
        private void dgvListaImpianti_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                FormImpianto f = new FormImpianto();
                // DataBoundItem is the Impianto from whichever list is bound at the moment, full
                // or filtered.
                f.impianto = (Impianto)dgvListaImpianti.Rows[e.RowIndex].DataBoundItem;
                f.IdImpianto = f.impianto.Id;
                f.ListaComuni = new List<Comune>();
                // The copy gives the editor its own list, so adding or removing comuni there
                // leaves this form's list unchanged. The Comune objects themselves are shared,
                // because an array Clone is shallow.
                f.ListaComuni.AddRange((Comune[])ListaComuni.ToArray().Clone());
                // This form is hidden while the modal editor runs and shown again before the
                // reload.
                Hide();
                f.ShowDialog();
                Show();
                ListaImpianti = ProviderDataNexusNew.GetListaImpianti();
                for (int i = 0; i < ListaImpianti.Count; i++)
                {
                    ListaImpianti[i].cliente = ProviderDataNexusNew.GetCLienteById(ListaImpianti[i].IdCliente);
                }
                impiantoBindingSource.DataSource = ListaImpianti;
                dgvListaImpianti.DataSource = impiantoBindingSource;
                dgvListaImpianti.Refresh();
            }
        }

        private void btnNuovoCliente_Click(object sender, EventArgs e)
        {
            FormImpianto f = new FormImpianto();
            f.ListaComuni = new List<Comune>();
            f.ListaComuni.AddRange((Comune[])ListaComuni.ToArray().Clone());
            f.ShowDialog();
            // Reloads whatever the dialog result: after the configuration menu the editor closes
            // with Cancel, and the plant it saved must show up.
            ListaImpianti = ProviderDataNexusNew.GetListaImpianti();
            for (int i = 0; i < ListaImpianti.Count; i++) ListaImpianti[i].cliente = ProviderDataNexusNew.GetCLienteById(ListaImpianti[i].IdCliente);
            impiantoBindingSource.DataSource = ListaImpianti;
            dgvListaImpianti.DataSource = impiantoBindingSource;
            dgvListaImpianti.Refresh();
        }

        /// <summary>
        /// Matching is case-insensitive because both sides are upper-cased, and it checks
        /// CodiceMaster, SimCentrale, Citta and Indirizzo. For example, typing "via" keeps a plant
        /// whose Indirizzo is "Via Roma 1". Empty text or an empty list shows the full list.
        /// </summary>
        private void tbxFiltroRicerca_TextChanged(object sender, EventArgs e)
        {
            if (ListaImpianti == null)
                ListaImpianti = new List<Impianto>();
            if (ListaImpiantiFiltrata == null)
                ListaImpiantiFiltrata = new List<Impianto>();

            if (!string.IsNullOrEmpty(tbxFiltroRicerca.Text) && ListaImpianti.Count > 0)
            {
                ListaImpiantiFiltrata = ListaImpianti.FindAll(x => x.CodiceMaster.ToUpper().Contains(tbxFiltroRicerca.Text.ToUpper()) || x.SimCentrale.ToUpper().Contains(tbxFiltroRicerca.Text.ToUpper()) || x.Citta.ToUpper().Contains(tbxFiltroRicerca.Text.ToUpper()) || x.Indirizzo.ToUpper().Contains(tbxFiltroRicerca.Text.ToUpper())).ToList();
                impiantoBindingSource.DataSource = ListaImpiantiFiltrata;
                dgvListaImpianti.DataSource = impiantoBindingSource;
                dgvListaImpianti.Refresh();
            }
            else
            {
                impiantoBindingSource.DataSource = ListaImpianti;
                dgvListaImpianti.DataSource = impiantoBindingSource;
                dgvListaImpianti.Refresh();
            }
        }

        private void btnArchivioClienti_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region MQTT

        /// <summary>
        /// The body is empty, so messages received for this form are ignored.
        /// </summary>
        public void Process(string json)
        {

        }

        public void StartByMqtt()
        {

        }

        public void StopByMqtt()
        {

        }

        #endregion

        private void kryptonPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dgvListaImpianti_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
