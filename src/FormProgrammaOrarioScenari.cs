/*
 * Shows the time programs of one scenario in a read-only grid and lets the user add, edit, delete
 * and toggle them, writing each change through impianto.db. On load, and after the editing dialog
 * returns OK or a row is deleted, the list is reread from the database for scenario.id, sorted by
 * Giorno and then Funzione, and rebound through programmazioneOrariaBindingSource.
 * ListaProgrammaOrario holds that current list and feeds the editing dialog its existing programs.
 * Clicks on the Stato and Abilitato cells flip the bound object and save it in place without a
 * reload. After each binding, rows are colored from the Abilitato column.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormProgrammaOrarioScenari : KryptonForm
    {
        public int IdDispositivo { get; set; }
        /// <summary>
        /// scenario and impianto must be set before the form is shown, because Load reads
        /// scenario.id and impianto.db.
        /// </summary>
        public Scenario scenario { get; set; }
        public Impianto impianto { get; set; }
        /// <summary>
        /// Current sorted list bound to the grid. A reload replaces it with a new list rather than
        /// editing it.
        /// </summary>
        public List<ProgrammazioneOraria> ListaProgrammaOrario { get; set; }
        public FormProgrammaOrarioScenari()
        {
            InitializeComponent();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it, and the caller sees
            // OK.
            DialogResult = DialogResult.OK;
        }

        private void FormProgrammaOrarioCronotermostato_Load(object sender, EventArgs e)
        {
            ListaProgrammaOrario = impianto.db.GetListaProgrammazioneOrariaScenario(scenario.id).OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();
            programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
            dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
            dgvListaProgrammazioneOraria.Refresh();
        }

        private void btnAggiungiNuovaProgrammazione_Click(object sender, EventArgs e)
        {

            FormNuovaProgrammazioneOrarioScenari form = new FormNuovaProgrammazioneOrarioScenari();
            form.scenario = scenario;
            form.impianto = impianto;
            // The dialog gets a new list holding the same program objects in the same order, not
            // the list bound to the grid.
            form.ProgEsistenti = ListaProgrammaOrario.OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();
           

            // The grid is rebuilt only on OK. It is first bound to an empty list, then to a fresh
            // database read for the scenario, so it shows the rows now stored.
            if (form.ShowDialog() == DialogResult.OK)
            {
                ListaProgrammaOrario = new List<ProgrammazioneOraria>();
                programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                dgvListaProgrammazioneOraria.Refresh();

                ListaProgrammaOrario = impianto.db.GetListaProgrammazioneOrariaScenario(scenario.id).OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();
                programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                dgvListaProgrammazioneOraria.Refresh();

            }
        }

        private void dgvListaProgrammazioneOraria_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored. Column indexes follow the column
            // order set up in InitializeComponent, where the hidden columns 0 to 2 still count: 5
            // is Stato, 6 Abilitato, 7 Modifica and 8 Elimina.
            if (e.RowIndex > -1)
            {
                //Abilita/Disabilita Stato
                if (e.ColumnIndex == 5)
                {
                    // The grid is read-only, so the checkbox cannot change by itself. The bound
                    // object is flipped here, written with UpdateProgrammazioneOraria, and the
                    // cell is set to match, with no reload.
                    ProgrammazioneOraria progSelezionata = (ProgrammazioneOraria)dgvListaProgrammazioneOraria.Rows[e.RowIndex].DataBoundItem;
                    progSelezionata.Stato = !progSelezionata.Stato;
                    impianto.db.UpdateProgrammazioneOraria(progSelezionata);
                    dgvListaProgrammazioneOraria.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = progSelezionata.Stato;
                }

                //Abilita/Disabilita programmazione
                if (e.ColumnIndex == 6)
                {
                    ProgrammazioneOraria progSelezionata = (ProgrammazioneOraria)dgvListaProgrammazioneOraria.Rows[e.RowIndex].DataBoundItem;
                    progSelezionata.Abilitato = !progSelezionata.Abilitato;
                    impianto.db.UpdateProgrammazioneOraria(progSelezionata);
                    dgvListaProgrammazioneOraria.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = progSelezionata.Abilitato;
                }
                //MODIFICA
                else if (e.ColumnIndex == 7)
                {
                    FormNuovaProgrammazioneOrarioScenari form = new FormNuovaProgrammazioneOrarioScenari();
                    form.scenario = scenario;
                    form.impianto = impianto;
                    form.ProgEsistenti = ListaProgrammaOrario.OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();
                    // Unlike the add button, this path also hands the dialog the clicked row's
                    // program as ProgSelezionata.
                    form.ProgSelezionata = (ProgrammazioneOraria)dgvListaProgrammazioneOraria.Rows[e.RowIndex].DataBoundItem;

                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        ListaProgrammaOrario = new List<ProgrammazioneOraria>();
                        programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                        dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                        dgvListaProgrammazioneOraria.Refresh();

                        ListaProgrammaOrario = impianto.db.GetListaProgrammazioneOrariaScenario(scenario.id).OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();
                        programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                        dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                        dgvListaProgrammazioneOraria.Refresh();
                    }

                }
                //CANCELLA
                else if (e.ColumnIndex == 8)
                {
                    ProgrammazioneOraria progSelezionata = (ProgrammazioneOraria)dgvListaProgrammazioneOraria.Rows[e.RowIndex].DataBoundItem;
                    // Deletes by Id straight away, with no confirmation, then reloads the list the
                    // same way as after the dialogs.
                    impianto.db.DeleteProgrammazioneOraria(progSelezionata.Id);
                    ListaProgrammaOrario = new List<ProgrammazioneOraria>();
                    programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                    dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                    dgvListaProgrammazioneOraria.Refresh();
                    ListaProgrammaOrario = impianto.db.GetListaProgrammazioneOrariaScenario(scenario.id).OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();
                    programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                    dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                    dgvListaProgrammazioneOraria.Refresh();
                }
            }
        }

        private void dgvListaProgrammazioneOraria_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Cell 6 is the Abilitato column. Enabled rows turn lime and disabled rows red, both
            // with black text, and this runs after every rebind, including the empty one.
            foreach (DataGridViewRow dgvr in dgvListaProgrammazioneOraria.Rows)
            {
                if ((bool)dgvr.Cells[6].Value)
                {
                    dgvr.DefaultCellStyle.BackColor = Color.Lime;
                    dgvr.DefaultCellStyle.ForeColor = Color.Black;
                }
                else
                {
                    dgvr.DefaultCellStyle.BackColor = Color.Red;
                    dgvr.DefaultCellStyle.ForeColor = Color.Black;
                }
            }
        }

        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm form = new HelpForm();
            // The help PDF is taken from a help folder under the application's startup directory.
            // The form opens non-modally and is then kept above other windows.
            form.Path = Application.StartupPath + @"\help\Programmatore_Orario_Settimanale_Sicurezza.pdf";
            form.Show();
            form.TopMost = true;
        }
    }
}
