/*
 * Lists the plant's daily programming entries in a grid, sorted by day and then by function, and
 * lets the user add, edit, enable or disable, and delete entries. Every change is written through
 * impianto.db, and then the list is reloaded from the database and bound to the grid again through
 * programmazioneGiornalieraBindingSource. The Load handler reads impianto straight away, so the
 * caller has to set impianto before showing the form. After each binding, rows are coloured by
 * their Abilitato value.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormProgrammaOrarioSettimanale : KryptonForm
    {
        public bool Centrale { get; set; }
        public int IdDispositivo { get; set; }
        public Dispositivo dispositivo { get; set; }
        /// <summary>
        /// Holds the database access (db) used for every read and write on this form, and is passed
        /// on to the editing form.
        /// </summary>
        public Impianto impianto { get; set; }
        /// <summary>
        /// The list currently bound to the grid. Each reload replaces it with a new list instead of
        /// changing it in place.
        /// </summary>
        public List<ProgrammazioneGiornaliera> ListaProgrammaOrario { get; set; }
        public FormProgrammaOrarioSettimanale()
        {
            InitializeComponent();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns OK to the caller's
            // ShowDialog.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void FormProgrammaOrarioCronotermostato_Load(object sender, EventArgs e)
        {
            // Orders by Giorno and then by Funzione, so entries that share a day sit together,
            // ordered by function. The same ordering is used after every reload.
            ListaProgrammaOrario = impianto.db.GetListaProgrammazioneGiornaliera().OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();

            programmazioneGiornalieraBindingSource.DataSource = this.ListaProgrammaOrario;
            this.dgvListaProgrammazioneOraria.DataSource = programmazioneGiornalieraBindingSource;
            dgvListaProgrammazioneOraria.Refresh();
        }

        private void btnAggiungiNuovaProgrammazione_Click(object sender, EventArgs e)
        {
            FormNuovaProgrammazioneOrarioSettimanale nuovaProg = new FormNuovaProgrammazioneOrarioSettimanale();
            nuovaProg.Centrale = true;
            nuovaProg.dispositivo = this.dispositivo;
            nuovaProg.impianto = this.impianto;
            // ToList gives the editing form its own sorted list, separate from the list bound to
            // the grid.
            nuovaProg.ProgEsistenti = ListaProgrammaOrario.OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();
            // The grid is reloaded only when the dialog returns OK. Cancelling leaves the list as
            // it was.
            if (nuovaProg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Binding an empty list first clears the grid, and then the list reloaded from the
                // database is bound. Each binding raises DataBindingComplete, which colours the
                // rows again.
                ListaProgrammaOrario = new List<ProgrammazioneGiornaliera>();
                programmazioneGiornalieraBindingSource.DataSource = this.ListaProgrammaOrario;
                dgvListaProgrammazioneOraria.DataSource = programmazioneGiornalieraBindingSource;
                dgvListaProgrammazioneOraria.Refresh();
                ListaProgrammaOrario = impianto.db.GetListaProgrammazioneGiornaliera().OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();

                programmazioneGiornalieraBindingSource.DataSource = this.ListaProgrammaOrario;
                dgvListaProgrammazioneOraria.DataSource = programmazioneGiornalieraBindingSource;
                dgvListaProgrammazioneOraria.Refresh();
            }
        }

        private void dgvListaProgrammazioneOraria_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, so clicks there are ignored.
            if (e.RowIndex > -1)
            {
                // These indices follow the column order set in InitializeComponent: 0 Id, 1
                // Funzione, 2 Codice, 3 Giorno, 4 Orario, 5 OnOff, 6 Automatico, 7 Abilitato, 8
                // Modifica, 9 Elimina. Adding or reordering columns changes them, and the
                // colouring in DataBindingComplete uses index 7 as well.
                if (e.ColumnIndex == 7) // Abilitato 
                {
                    ProgrammazioneGiornaliera itm = (ProgrammazioneGiornaliera)dgvListaProgrammazioneOraria.Rows[e.RowIndex].DataBoundItem;
                    // Flips the flag on the bound object, saves it, and then writes the new value
                    // into the cell so the checkbox shows it without a reload.
                    itm.Abilitato = !itm.Abilitato;
                    impianto.db.UpdateProgrammazioneGiornaliera(itm);
                    dgvListaProgrammazioneOraria.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = itm.Abilitato;

                }
                else if (e.ColumnIndex == 8) // Modifica
                {
                    FormNuovaProgrammazioneOrarioSettimanale nuovaProg = new FormNuovaProgrammazioneOrarioSettimanale();
                    nuovaProg.dispositivo = this.dispositivo;
                    nuovaProg.impianto = this.impianto;
                    nuovaProg.ProgEsistenti = ListaProgrammaOrario.OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();
                    // Passes the row's bound object itself as the entry to edit.
                    nuovaProg.ProgSelezionata = (ProgrammazioneGiornaliera)dgvListaProgrammazioneOraria.Rows[e.RowIndex].DataBoundItem;

                    if (nuovaProg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ListaProgrammaOrario = new List<ProgrammazioneGiornaliera>();
                        programmazioneGiornalieraBindingSource.DataSource = this.ListaProgrammaOrario;
                        dgvListaProgrammazioneOraria.DataSource = programmazioneGiornalieraBindingSource;
                        dgvListaProgrammazioneOraria.Refresh();
                        ListaProgrammaOrario = impianto.db.GetListaProgrammazioneGiornaliera().OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();

                        programmazioneGiornalieraBindingSource.DataSource = this.ListaProgrammaOrario;
                        dgvListaProgrammazioneOraria.DataSource = programmazioneGiornalieraBindingSource;
                        dgvListaProgrammazioneOraria.Refresh();
                    }
                }
                else if (e.ColumnIndex == 9) // Elimina
                {
                    ProgrammazioneGiornaliera prog = (ProgrammazioneGiornaliera)dgvListaProgrammazioneOraria.Rows[e.RowIndex].DataBoundItem;
                    // Deletes by Id as soon as the cell is clicked, with no confirmation, and then
                    // rebinds the grid with the same empty-then-reload steps.
                    impianto.db.DeleteProgrammazioneGiornaliera(prog.Id);
                    ListaProgrammaOrario = new List<ProgrammazioneGiornaliera>();
                    programmazioneGiornalieraBindingSource.DataSource = this.ListaProgrammaOrario;
                    dgvListaProgrammazioneOraria.DataSource = programmazioneGiornalieraBindingSource;
                    dgvListaProgrammazioneOraria.Refresh();
                    ListaProgrammaOrario = impianto.db.GetListaProgrammazioneGiornaliera().OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();

                    programmazioneGiornalieraBindingSource.DataSource = this.ListaProgrammaOrario;
                    dgvListaProgrammazioneOraria.DataSource = programmazioneGiornalieraBindingSource;
                    dgvListaProgrammazioneOraria.Refresh();
                }


            }
        }

        private void dgvListaProgrammazioneOraria_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dgvListaProgrammazioneOraria.Rows)
            {
                // Reads the Abilitato cell (index 7) as a bool. Enabled rows turn lime and
                // disabled rows red, both with black text.
                if ((bool)row.Cells[7].Value == true)
                {
                    row.DefaultCellStyle.BackColor = System.Drawing.Color.Lime;
                    row.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    row.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                    row.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                }
            }
        }

        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm HelpForm = new HelpForm();
            // The PDF path is built from the folder the executable starts in, under its help
            // subfolder.
            HelpForm.Path = Application.StartupPath + "\\help\\Programmatore_Orario_Settimanale_Sicurezza.pdf";
            // Show opens the help window without blocking this form, and TopMost then keeps it
            // above other windows.
            HelpForm.Show();
            HelpForm.TopMost = true;            
        }
    }
}
