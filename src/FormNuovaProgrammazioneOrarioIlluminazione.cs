using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    /// <summary>
    /// Nuova programmazione oraria di un blocco domotico; base of the thermostat's schedule, which
    /// shows the temperature too, and of the scenario's, which is stored under the scenario id.
    /// </summary>
    public partial class FormNuovaProgrammazioneOrarioIlluminazione : KryptonForm
    {
        public BloccoLorroLia blocco { get; set; }
        public Impianto impianto { get; set; }
        public List<ProgrammazioneOraria> ProgEsistenti { get; set; }
        public ProgrammazioneOraria ProgSelezionata { get; set; }
        public FormNuovaProgrammazioneOrarioIlluminazione()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new schedule starts on Monday at 00:00, enabled; an edit shows the selected one.
        /// </summary>
        private void FormNuovaProgrammazioneOrario_Load(object sender, EventArgs e)
        {
            cmbGiorno.SelectedIndex = 0;
            if (ProgSelezionata != null)
            {
                cmbGiorno.SelectedIndex = ProgSelezionata.Giorno - 1;
                nudOra.Value = ProgSelezionata.Ora_Inizio;
                nudMinuti.Value = ProgSelezionata.Minuti_Inizio;
                chkStato.Checked = ProgSelezionata.Stato;
                chkAbilitato.Checked = ProgSelezionata.Abilitato;
                nudTemperatura.Value = ProgSelezionata.Temperatura;
            }
        }

        /// <summary>
        /// Fills the key fields the schedule is found by: for a domotic block, its id.
        /// </summary>
        protected virtual void CompletaProgrammazione(ProgrammazioneOraria prog)
        {
            prog.IdBlocco = blocco.Id;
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
            ProgrammazioneOraria prog = ProgSelezionata ?? new ProgrammazioneOraria { Funzione = ProgrammazioneFunzioni.PrimaLibera(ProgEsistenti.Select(x => x.Funzione)) };
            prog.Giorno = cmbGiorno.SelectedIndex + 1;
            prog.Ora_Inizio = (int)nudOra.Value;
            prog.Minuti_Inizio = (int)nudMinuti.Value;
            prog.Stato = chkStato.Checked;
            prog.Abilitato = chkAbilitato.Checked;
            prog.Temperatura = (int)nudTemperatura.Value;
            CompletaProgrammazione(prog);
            if (ProgSelezionata != null)
            {
                impianto.db.UpdateProgrammazioneOraria(prog);
            }
            else
            {
                prog.Id = impianto.db.AddProgrammazioneOraria(prog);
            }
            DialogResult = DialogResult.OK;
        }

        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm form = new HelpForm();
            form.Path = Application.StartupPath + "\\help\\Programmatore_Automatico.pdf";
            form.Show();
            form.TopMost = true;
        }
    }
}
