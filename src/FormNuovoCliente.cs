using ComponentFactory.Krypton.Toolkit;
using NEXUS_NEW.Database;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    /// <summary>
    /// New customer, stored in the customer archive; the caller reloads its list on OK.
    /// </summary>
    public partial class FormNuovoCliente : KryptonForm
    {
        public List<Comune> ListaComuni { get; set; }

        public bool nuovo { get; set; }

        public FormNuovoCliente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called before the form is shown: the city box offers ListaComuni and takes any text.
        /// </summary>
        public void CaricaComuni()
        {
            cbxCitta.Items.AddRange(ListaComuni.ToArray());
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnsalvaModifiche_Click(object sender, EventArgs e)
        {
            Cliente cliente = new Cliente();
            cliente.Denominazione = tbxDenominazione.Text;
            cliente.RagioneSociale = tbxAzienda.Text;
            cliente.Indirizzo = tbxIndirizzo.Text;
            cliente.Citta = cbxCitta.Text;
            cliente.Cap = tbxCap.Text;
            cliente.Telefono = tbxTelefono.Text;
            cliente.Email = tbxEmail.Text;
            cliente.DataInserimento = DateTime.Now;
            if (ProviderDataNexusNew.AddCliente(cliente) > 0)
            {
                base.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Errore inserimento cliente", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
