/*
 * Lists the timed schedule entries stored for one block and lets the user add, edit, delete and
 * switch them on or off. On load, and after every change, the entries are read from the database
 * through impianto.db using blocco.Id, sorted by day and then by function, and bound to the grid.
 * Clicks on the grid's columns toggle flags in place, open the editing dialog or delete a row.
 * Each rebind recolours the rows by their enabled flag. The caller must set impianto and blocco
 * before the form loads.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormProgrammaOraroIIlluminazione : KryptonForm
    {
        public int IdDispositivo { get; set; }
        /// <summary>
        /// Its Id is the key used for every read of the schedule list, and it is passed on to the
        /// editing dialog.
        /// </summary>
        public BloccoLorroLia blocco { get; set; }
        /// <summary>
        /// Its db member does all the reads, updates and deletes in this form.
        /// </summary>
        public Impianto impianto { get; set; }
        /// <summary>
        /// The entries currently bound to the grid, always sorted by Giorno and then Funzione.
        /// </summary>
        public List<ProgrammazioneOraria> ListaProgrammaOrario { get; set; }
        public FormProgrammaOraroIIlluminazione()
        {
            InitializeComponent();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the form was opened with ShowDialog, setting DialogResult closes it and returns OK
        /// to the caller.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }


        private void FormProgrammaOrarioCronotermostato_Load(object sender, EventArgs e)
        {
            // The list comes back already sorted, so the grid shows entries grouped by day and,
            // within a day, ordered by function.
            ListaProgrammaOrario = impianto.db.GetListaProgrammazioneOrariaDispositivo(blocco.Id).OrderBy(x => x.Giorno).ThenBy(y=>y.Funzione).ToList();

            programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
            dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
            dgvListaProgrammazioneOraria.Refresh();
        }

        private void btnAggiungiNuovaProgrammazione_Click(object sender, EventArgs e)
        {
            FormNuovaProgrammazioneOrarioIlluminazione form = new FormNuovaProgrammazioneOrarioIlluminazione();
            form.blocco = this.blocco;
            form.impianto = this.impianto;
            // The dialog gets a sorted copy of the current entries, so it can compare the new
            // entry with those that already exist.
            form.ProgEsistenti = ListaProgrammaOrario.OrderBy(x => x.Giorno).ThenBy(y=>y.Funzione).ToList(); 
            if (form.ShowDialog()== DialogResult.OK)
            {
                // The grid is first bound to an empty list and then to a fresh read from the
                // database, so it shows what the dialog saved. Each binding raises
                // DataBindingComplete, which sets the row colours again.
                ListaProgrammaOrario = new List<ProgrammazioneOraria>();

                programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                dgvListaProgrammazioneOraria.Refresh();

                ListaProgrammaOrario = impianto.db.GetListaProgrammazioneOrariaDispositivo(blocco.Id).OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();

                programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                dgvListaProgrammazioneOraria.Refresh();
            }
        }

        /// <summary>
        /// Column indexes follow the order in the designer: 5 is Stato, 6 is Abilitato, 7 is the
        /// edit image and 8 is the delete image. RowIndex -1 is the header row, which is ignored.
        /// </summary>
        private void dgvListaProgrammazioneOraria_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >-1)
            {
                if (e.ColumnIndex ==5)
                {
                    var prog = (ProgrammazioneOraria)dgvListaProgrammazioneOraria.Rows[e.RowIndex].DataBoundItem;
                    // The grid is read-only, so the click itself changes nothing. The bound object
                    // is flipped, saved, and then written back into the cell so the checkbox
                    // follows.
                    prog.Stato = !prog.Stato;
                    impianto.db.UpdateProgrammazioneOraria(prog);
                    dgvListaProgrammazioneOraria.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = prog.Stato;
                }

                if (e.ColumnIndex==6)
                {
                    var prog = (ProgrammazioneOraria)dgvListaProgrammazioneOraria.Rows[e.RowIndex].DataBoundItem;
                    prog.Abilitato = !prog.Abilitato;
                    impianto.db.UpdateProgrammazioneOraria(prog);
                    dgvListaProgrammazioneOraria.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = prog.Abilitato;
                }
                else
                if (e.ColumnIndex == 7)
                {
                    FormNuovaProgrammazioneOrarioIlluminazione form = new FormNuovaProgrammazioneOrarioIlluminazione();
                    form.blocco = this.blocco;
                    form.impianto = this.impianto;
                    form.ProgEsistenti = ListaProgrammaOrario.OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();
                    // Setting the bound entry puts the dialog into edit mode for that entry rather
                    // than creating a new one.
                    form.ProgSelezionata = (ProgrammazioneOraria)dgvListaProgrammazioneOraria.Rows[e.RowIndex].DataBoundItem;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        ListaProgrammaOrario = new List<ProgrammazioneOraria>();

                        programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                        dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                        dgvListaProgrammazioneOraria.Refresh();

                        ListaProgrammaOrario = impianto.db.GetListaProgrammazioneOrariaDispositivo(blocco.Id).OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();

                        programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                        dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                        dgvListaProgrammazioneOraria.Refresh();
                    }

                }
                else
                if (e.ColumnIndex == 8)
                {
                    var prog = (ProgrammazioneOraria)dgvListaProgrammazioneOraria.Rows[e.RowIndex].DataBoundItem;
                    // The entry is deleted by its Id, and the list is then read again so the grid
                    // drops the row.
                    impianto.db.DeleteProgrammazioneOraria(prog.Id);

                    ListaProgrammaOrario = new List<ProgrammazioneOraria>();

                    programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                    dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                    dgvListaProgrammazioneOraria.Refresh();

                    ListaProgrammaOrario = impianto.db.GetListaProgrammazioneOrariaDispositivo(blocco.Id).OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();
                    programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                    dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                    dgvListaProgrammazioneOraria.Refresh();
                }
            }
        }

        /// <summary>
        /// Cell 6 is the Abilitato checkbox. Enabled rows are painted lime and disabled rows red,
        /// with black text in both cases.
        /// </summary>
        private void dgvListaProgrammazioneOraria_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow item in dgvListaProgrammazioneOraria.Rows)
            {
                if ((bool)item.Cells[6].Value)
                {
                    item.DefaultCellStyle.BackColor = System.Drawing.Color.Lime;
                    item.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    item.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                    item.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                }
            }
        }

        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm form = new HelpForm();
            // The PDF is looked for in a help folder under the application's startup directory.
            form.Path = System.Windows.Forms.Application.StartupPath+"\\help\\Programmatore_Automatico.pdf";
            // The help window is shown without blocking this form and is kept above other windows.
            form.Show();
            form.TopMost = true;
        }
    }
}
