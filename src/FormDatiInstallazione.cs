/*
 * Edits five installation fields of the Impianto the caller passes in. Load copies the fields into
 * the controls, and Salva writes them back and saves them through ProviderDataNexusNew, closing
 * with OK only when the update succeeds. The two print buttons open modal print forms, one filled
 * with the plant's devices and one with its event log.
 */
using ComponentFactory.Krypton.Toolkit;
using NEXUS_NEW.Database;
using NEXUS_NEW.Stampa;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    /// <summary>
    /// The plant's installation data that FormImpianto doesn't edit, and the printouts of its
    /// devices and of its event log. The caller opens the plant database first.
    /// </summary>
    public partial class FormDatiInstallazione : KryptonForm
    {
        /// <summary>
        /// The device printout queries the device list by this value, not by Impianto.
        /// </summary>
        public int IdImpianto { get; set; }

        public Impianto Impianto { get; set; }

        public FormDatiInstallazione()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Impianto is read without a null check, so it must be assigned before the form is shown.
        /// </summary>
        private void FormDatiInstallazione_Load(object sender, EventArgs e)
        {
            tbxInstallatore.Text = Impianto.Installatore;
            tbxResponsabileTecnico.Text = Impianto.ResponsabileTecnico;
            tbxNote.Text = Impianto.Note;
            chkInstallato.Checked = Impianto.Installato;
            chkCollaudato.Checked = Impianto.Collaudato;
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult on a modal form closes it and makes ShowDialog return Cancel.
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnsalvaModifiche_Click(object sender, EventArgs e)
        {
            // The object is changed before the save, so if the update fails it still holds the
            // edited values while the form stays open for another try.
            Impianto.Installatore = tbxInstallatore.Text;
            Impianto.ResponsabileTecnico = tbxResponsabileTecnico.Text;
            Impianto.Note = tbxNote.Text;
            Impianto.Installato = chkInstallato.Checked;
            Impianto.Collaudato = chkCollaudato.Checked;
            if (ProviderDataNexusNew.UpdateImpianto(Impianto))
            {
                // Closing with OK tells the caller that the stored record changed.
                base.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Errore aggiornamento informazioni impianto", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnStampaDispositivi_Click(object sender, EventArgs e)
        {
            FormStampaListaDispositivi formStampaListaDispositivi = new FormStampaListaDispositivi();
            formStampaListaDispositivi.impianto = Impianto;
            formStampaListaDispositivi.ListaDispositivi = Impianto.db.GetListaDispositiviImpianto(IdImpianto);
            formStampaListaDispositivi.ShowDialog();
        }

        private void btnStampaLog_Click(object sender, EventArgs e)
        {
            // The event database is there only once the event log has been downloaded.
            FormStampaLog formStampaLog = new FormStampaLog();
            formStampaLog.impianto = Impianto;
            formStampaLog.listaEventi = Impianto.InizializzaLog() ? Impianto.db_evt.GetListaEventi() : new List<Evento>();
            // Each event takes its device's description, as the event history fills it.
            foreach (Evento evento in formStampaLog.listaEventi)
                evento.DescrizioneDispositivo = Impianto.db.GetDispositivoImpiantoById(evento.IdDispositivo).Descrizione;
            formStampaLog.ShowDialog();
        }
    }
}
