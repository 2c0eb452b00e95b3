/*
 * Loads the panel's network settings into four text boxes and saves them back. Save inserts a new
 * row or updates the stored one, and copies the checkbox into Reset only when the write succeeds.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    /// <summary>
    /// The panel's network settings, one row of tbl_impostazioni_connessione in the plant
    /// database. Reset asks the caller for the reboot that applies them.
    /// </summary>
    public partial class FormImpostazioniRete : KryptonForm
    {
        public int IdImpianto { get; set; }

        public Impianto impianto { get; set; }

        public bool Reset { get; set; }

        /// <summary>
        /// Set on Load and reused by save, so its Id decides between insert and update.
        /// </summary>
        private Connessione connessione;

        public FormImpostazioniRete()
        {
            InitializeComponent();
        }

        private void FormImpostazioniRete_Load(object sender, EventArgs e)
        {
            // With no row yet GetConnessione gives an empty Connessione, Id 0.
            connessione = impianto.db.GetConnessione();
            tbxIpAddress.Text = connessione.IpAddress;
            tbxNetmask.Text = connessione.Netmask;
            tbxGateway.Text = connessione.Gateway;
            tbxDnsServer.Text = connessione.DnsServer;
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnsalvaModifiche_Click(object sender, EventArgs e)
        {
            // The caller must set IdImpianto before the dialog is shown, since every save writes
            // it onto the row.
            connessione.IdImpianto = IdImpianto;
            connessione.IpAddress = tbxIpAddress.Text;
            connessione.Netmask = tbxNetmask.Text;
            connessione.Gateway = tbxGateway.Text;
            connessione.DnsServer = tbxDnsServer.Text;
            // Id 0 means no stored row, so AddConnessione counts as success only when it returns
            // above 0. Otherwise UpdateConnessione's bool decides.
            if (connessione.Id == 0 ? impianto.db.AddConnessione(connessione) > 0 : impianto.db.UpdateConnessione(connessione))
            {
                // Reset is assigned only here, so it stays at its prior value on Cancel or a
                // failed save.
                Reset = chkReset.Checked;
                base.DialogResult = DialogResult.OK;
            }
            else
            {
                // The dialog stays open with the edits kept, so the user can retry.
                MessageBox.Show("Errore aggiornamento dati", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
