/*
 * Chooses the camera linked to one sensor. The grid lists ListaSensori. Salva writes the selected
 * item's Id into Dispositivo_Base.CameraAssociata, while Elimina writes 0. Both save the whole
 * device through UpdateDispositivo and close with OK.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    /// <summary>
    /// Telecamera associata al sensore, stored in the sensor's row (tbl_dispositivi.camera).
    /// </summary>
    public partial class FormFunzioneCamera : KryptonForm
    {
        public int IdImpianto { get; set; }
        public Impianto impianto { get; set; }
        public List<Dispositivo> ListaSensori { get; set; }
        public Dispositivo Dispositivo_Base { get; set; }
        public FormFunzioneCamera()
        {
            InitializeComponent();
        }

        private void FormFunzioneCamera_Load(object sender, EventArgs e)
        {
            // The grid's columns bind Id, IpAddresss and Descrizione, so every entry must be a
            // Dispositivo.
            dispositivoBindingSource.DataSource = ListaSensori;
        }

        /// <summary>
        /// Changes the caller's Dispositivo_Base object in place before saving it. The caller
        /// therefore sees the new CameraAssociata, although only DialogResult is returned.
        /// </summary>
        private void SalvaCamera(int IdCamera)
        {
            Dispositivo_Base.CameraAssociata = IdCamera;
            impianto.db.UpdateDispositivo(Dispositivo_Base);
            DialogResult = DialogResult.OK;
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            SalvaCamera(0);
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            if (dgvListaTelecamere.SelectedRows.Count == 0)
            {
                MessageBox.Show("Selezionare la telecamera", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SalvaCamera(((Dispositivo)dgvListaTelecamere.SelectedRows[0].DataBoundItem).Id);
        }
    }
}
