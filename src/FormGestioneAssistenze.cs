/*
 * Shows service interventions in a grid and lets the user filter them by technician or company,
 * open one for details, add a new one or delete one. Each query goes through Impianto.db, and its
 * result is stored in ListaAssistenze and bound to the grid through assistenzaBindingSource. Grid
 * rows are mapped back to records by position in ListaAssistenze, so the list and the grid must
 * stay in the same order. Impianto must be set before any search, add or delete, because each of
 * them reaches the database through it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormGestioneAssistenze : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Passed on to FormNuovaAssistenza when adding or viewing an intervention.
        /// </summary>
        public int IdImpianto { get; set; }
        public Impianto Impianto { get; set; }
        /// <summary>
        /// Records currently shown in the grid, in row order; null until the first search or new
        /// intervention.
        /// </summary>
        public List<Assistenza> ListaAssistenze { get; set; }

        public FormGestioneAssistenze()
        {
            InitializeComponent();
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // When the form was opened with ShowDialog, setting DialogResult closes it and returns
            // OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnNuovaAssistenza_Click(object sender, EventArgs e)
        {
            FormNuovaAssistenza form = new FormNuovaAssistenza();
            form.IdImpianto = IdImpianto;
            form.impianto = Impianto;
            // The grid is reloaded only after a confirmed dialog, with the saved record's
            // technician's interventions, whatever the filter boxes hold.
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Pulisco la griglia
                ListaAssistenze = new List<Assistenza>();
                // The grid is bound to an empty list first, so it is reset before the new results
                // are bound.
                assistenzaBindingSource.DataSource = ListaAssistenze;
                dgvListaAssistenzeImpianto.DataSource = assistenzaBindingSource;
                dgvListaAssistenzeImpianto.Refresh();
                // Ricarico gli interventi del tecnico
                ListaAssistenze = Impianto.db.GetListaAssistenzeByTecnico(form.assistenza.Tecnico);
                assistenzaBindingSource.DataSource = ListaAssistenze;
                dgvListaAssistenzeImpianto.DataSource = assistenzaBindingSource;
                dgvListaAssistenzeImpianto.Refresh();
            }
        }

        private void btnCercaAssistenzaByTecnico_Click(object sender, EventArgs e)
        {
            // Pulisco la griglia
            ListaAssistenze = new List<Assistenza>();
            assistenzaBindingSource.DataSource = ListaAssistenze;
            dgvListaAssistenzeImpianto.DataSource = assistenzaBindingSource;
            dgvListaAssistenzeImpianto.Refresh();
            // Ricarico gli assistenze
            ListaAssistenze = Impianto.db.GetListaAssistenzeByTecnico(tbxFiltroTecnico.Text);
            assistenzaBindingSource.DataSource = ListaAssistenze;
            dgvListaAssistenzeImpianto.DataSource = assistenzaBindingSource;
            dgvListaAssistenzeImpianto.Refresh();

        }

        private void btnCercaAssistenzaByAzienda_Click(object sender, EventArgs e)
        {
            // Pulisco la griglia
            ListaAssistenze = new List<Assistenza>();
            assistenzaBindingSource.DataSource = ListaAssistenze;
            dgvListaAssistenzeImpianto.DataSource = assistenzaBindingSource;
            dgvListaAssistenzeImpianto.Refresh();
            // Ricarico gli assistenze
            ListaAssistenze = Impianto.db.GetListaAssistenzeByAzienda(tbxFiltroAzienda.Text);
            assistenzaBindingSource.DataSource = ListaAssistenze;
            dgvListaAssistenzeImpianto.DataSource = assistenzaBindingSource;
            dgvListaAssistenzeImpianto.Refresh();
        }

        private void dgvListaAssistenzeImpianto_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored.
            if (e.RowIndex > -1)
            {
                switch (e.ColumnIndex)
                {
                    // Column indices follow the designer's order, hidden columns included: 6 is
                    // the Dettagli image column and 7 is Elimina. Reordering columns in the
                    // designer changes these numbers.
                    case 6:
                        FormNuovaAssistenza formAssistenza = new FormNuovaAssistenza();
                        // The row index is used directly as the list index.
                        formAssistenza.assistenza = ListaAssistenze[e.RowIndex];
                        formAssistenza.IdImpianto = IdImpianto;
                        formAssistenza.impianto = Impianto;
                        formAssistenza.ShowDialog();
                        break;
                    case 7:
                        Impianto.db.DeleteAssistenza(ListaAssistenze[e.RowIndex].Id);
                        // Ricarico la griglia
                        assistenzaBindingSource.DataSource = new List<Assistenza>();
                        dgvListaAssistenzeImpianto.DataSource = assistenzaBindingSource;
                        dgvListaAssistenzeImpianto.Refresh();
                        // The record is removed locally after the database delete, which keeps the
                        // list aligned with the grid rows without a new query.
                        ListaAssistenze.RemoveAt(e.RowIndex);
                        assistenzaBindingSource.DataSource = ListaAssistenze;
                        dgvListaAssistenzeImpianto.DataSource = assistenzaBindingSource;
                        dgvListaAssistenzeImpianto.Refresh();
                        break;
                }
            }
        }

        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm help = new HelpForm();
            help.Path = Application.StartupPath + "\\help\\Gestione_Assistenze.pdf";
            // Show is non-modal, so this form stays usable, and TopMost keeps the help window
            // above it.
            help.Show();
            help.TopMost = true;
        }
    }
}
