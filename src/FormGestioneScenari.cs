/*
 * Lists the plant's scenarios in a grid and lets the user add, edit or delete them. On load, the
 * add button and the list are enabled only when the plant reports itself initialized. Adding and
 * editing open FormNuovoScenario modally, and deleting calls the plant's database directly. After
 * each of these the list is re-read from the database and rebound, so the grid always shows stored
 * data rather than in-memory edits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace NEXUS_NEW
{
    public partial class FormGestioneScenari : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        public FormGestioneScenari()
        {
            InitializeComponent();
        }

        public int IdImpianto { get; set; }

        /// <summary>
        /// Must be set before the form loads, since the Load handler reads it without a null check.
        /// </summary>
        public Impianto impianto { get; set; }

        public List<Scenario> ListaScenari { get; set; }

        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm form;
            form = new HelpForm();
            form.Path = System.Windows.Forms.Application.StartupPath + @"\help\Scenari.pdf";
            form.Show();
            form.TopMost = true;
        }


        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form opened with ShowDialog and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        private void FormGestioneScenari_Load(object sender, EventArgs e)
        {
            // Starts disabled so an uninitialized plant cannot receive new scenarios.
            btnAggiungiScenario.Enabled = false;

            if (impianto.Inizializzato == true)
            {
                btnAggiungiScenario.Enabled = true;
                ListaScenari = impianto.db.GetListaScenari();
               
                scenarioBindingSource.DataSource = ListaScenari;
                this.dgvListaScenari.DataSource = scenarioBindingSource;
                this.dgvListaScenari.Refresh();
            }
            else {
                MessageBox.Show("Errore caricamento scenari.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void btnAggiungiScenario_Click(object sender, EventArgs e)
        {
            FormNuovoScenario form;
            form = new FormNuovoScenario();
            form.impianto = impianto;
            form.IdImpianto = IdImpianto;
            form.ShowDialog();
            // Reloads after the dialog closes whatever its result, so a saved scenario appears.
            ListaScenari = impianto.db.GetListaScenari();
            scenarioBindingSource.DataSource = ListaScenari;
            this.dgvListaScenari.DataSource = scenarioBindingSource;
            this.dgvListaScenari.Refresh();
        }

        private void dgvListaScenari_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so header clicks do nothing.
            if (e.RowIndex > -1)
            {
                switch (e.ColumnIndex)
                {
                   
                    // Indexes follow the designer column order: 0 hidden id, 1 description, 2
                    // enabled, 3 delete image, 4 edit image.
                    case 3:
                        //CANCELLO
                        Scenario selScenario = (Scenario)this.dgvListaScenari.Rows[e.RowIndex].DataBoundItem;
                    
                        impianto.db.DeleteScenario(selScenario.id);


                        break;

                    case 4:
                        //MODIFICO
                        FormNuovoScenario form;
                        form = new FormNuovoScenario();
                        form.impianto = impianto;
                        form.IdImpianto = IdImpianto;
                        // Passing the bound Scenario makes the dialog edit it instead of creating
                        // a new one.
                        form.scenario = (Scenario)this.dgvListaScenari.Rows[e.RowIndex].DataBoundItem;
                        form.ShowDialog();
                       
                        break;

                }

               
                // Runs after any row click, including columns 0 to 2.
                ListaScenari = impianto.db.GetListaScenari();
                scenarioBindingSource.DataSource = ListaScenari;
                this.dgvListaScenari.DataSource = scenarioBindingSource;
                this.dgvListaScenari.Refresh();
            }
        }
    }
}
