/*
 * Edits one weekly schedule row that turns the alarm on or off with an access code at a time of a
 * weekday. On load the code list is read from the database, then an edit copies the selected row
 * into the controls. Saving either updates that same row or adds a new one with a free Funzione
 * and stores the returned id, then closes with OK.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    /// <summary>
    /// Nuova programmazione oraria settimanale: insertion or removal of the alarm with an access
    /// code at a time of a weekday.
    /// </summary>
    public partial class FormNuovaProgrammazioneOrarioSettimanale : KryptonForm
    {
        public bool Centrale { get; set; }
        public Dispositivo dispositivo { get; set; }
        public Impianto impianto { get; set; }
        public List<ProgrammazioneGiornaliera> ProgEsistenti { get; set; }
        public ProgrammazioneGiornaliera ProgSelezionata { get; set; }
        public FormNuovaProgrammazioneOrarioSettimanale()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new schedule starts on Monday at 00:00 with the first access code, enabled.
        /// </summary>
        private void FormNuovaProgrammazioneOrarioSettimanale_Load(object sender, EventArgs e)
        {
            // Bind the codes before setting SelectedValue below, because that value is matched
            // against each code's Id once the list is bound.
            cmbCodice.DataSource = impianto.db.GetListaCodiciDiAccessoImpianto(impianto.Id);
            cmbGiorno.SelectedIndex = 0;
            if (ProgSelezionata != null)
            {
                // Giorno is stored from 1 and the combo index from 0, so Giorno 7 selects index 6,
                // Domenica.
                cmbGiorno.SelectedIndex = ProgSelezionata.Giorno - 1;
                // Values outside 0–23 or 0–59 make NumericUpDown throw
                // ArgumentOutOfRangeException.
                nudOra.Value = ProgSelezionata.Ora_Inizio;
                nudMinuti.Value = ProgSelezionata.Minuti_Inizio;
                cmbCodice.SelectedValue = ProgSelezionata.IdCodice;
                chkOnOff.Checked = ProgSelezionata.OnOff;
                chkAutomatico.Checked = ProgSelezionata.Automatico;
                chkAbilitato.Checked = ProgSelezionata.Abilitato;
            }
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// An edit writes into the selected row itself; a new schedule takes a free Funzione.
        /// </summary>
        private void btnSalva_Click(object sender, EventArgs e)
        {
            // A new row needs ProgEsistenti, since the first free Funzione is chosen from the
            // existing ones.
            ProgrammazioneGiornaliera prog = ProgSelezionata ?? new ProgrammazioneGiornaliera { Funzione = ProgrammazioneFunzioni.PrimaLibera(ProgEsistenti.Select(x => x.Funzione)) };
            prog.Giorno = cmbGiorno.SelectedIndex + 1;
            prog.Ora_Inizio = (int)nudOra.Value;
            prog.Minuti_Inizio = (int)nudMinuti.Value;
            // With no code selected, SelectedValue is null and Convert.ToInt32 gives 0.
            prog.IdCodice = Convert.ToInt32(cmbCodice.SelectedValue);
            prog.OnOff = chkOnOff.Checked;
            prog.Automatico = chkAutomatico.Checked;
            prog.Abilitato = chkAbilitato.Checked;
            if (ProgSelezionata != null)
            {
                impianto.db.UpdateProgrammazioneGiornaliera(prog);
            }
            else
            {
                prog.Id = impianto.db.AddProgrammazioneGiornaliera(prog);
            }
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.OK;
        }

        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm form = new HelpForm();
            form.Path = Application.StartupPath + "\\help\\Programmatore_Orario_Settimanale_Sicurezza.pdf";
            form.Show();
            form.TopMost = true;
        }
    }
}
