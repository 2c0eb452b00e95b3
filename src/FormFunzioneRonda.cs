using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    /// <summary>
    /// Funzione RONDA del sensore: Dispositivo_Base, then two other sensors, each within a time
    /// of the one before.
    /// </summary>
    public partial class FormFunzioneRonda : KryptonForm
    {
        public int IdImpianto { get; set; }
        public Impianto impianto { get; set; }
        public List<Dispositivo> ListaSensori { get; set; }
        public Dispositivo Dispositivo_Base { get; set; }
        public FunzioneRONDA RONDA { get; set; }
        public FormFunzioneRonda()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Offered: the other candidates that take part in no AND or RONDA, and the current
        /// steps.
        /// </summary>
        private void FormFunzioneRonda_Load(object sender, EventArgs e)
        {
            RONDA = impianto.db.GetFunzionRONDADispositivo(Dispositivo_Base.Id);
            nudTempo_1_2.Value = RONDA.TEMPO_1_2;
            nudTempo_2_3.Value = RONDA.TEMPO_2_3;
            List<Dispositivo> sensori = ListaSensori.FindAll(x => x.Id != Dispositivo_Base.Id && (x.Id == RONDA.IdDispositivo_2 || x.Id == RONDA.IdDispositivo_3 || impianto.db.VerificaFunzioniDispositivo(x.Id)));
            dispositivo2BindingSource.DataSource = sensori;
            dispositivo3BindingSource.DataSource = sensori;
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            impianto.db.CancellaFunzioneRONDA(RONDA.Id);
            RONDA = new FunzioneRONDA();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The patrol replaces the current one, with Dispositivo_Base as device 1: the sensor
        /// form reads it back by id_dispositivo_1.
        /// </summary>
        private void btnSalva_Click(object sender, EventArgs e)
        {
            if (dgvListaSensori_2.SelectedRows.Count == 0 || dgvListaSensori_3.SelectedRows.Count == 0)
            {
                MessageBox.Show("Selezionare i dispositivi", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            impianto.db.CancellaFunzioneRONDA(RONDA.Id);
            RONDA = new FunzioneRONDA();
            RONDA.IdDispositivo_1 = Dispositivo_Base.Id;
            RONDA.TEMPO_1_2 = (int)nudTempo_1_2.Value;
            RONDA.IdDispositivo_2 = ((Dispositivo)dgvListaSensori_2.SelectedRows[0].DataBoundItem).Id;
            RONDA.TEMPO_2_3 = (int)nudTempo_2_3.Value;
            RONDA.IdDispositivo_3 = ((Dispositivo)dgvListaSensori_3.SelectedRows[0].DataBoundItem).Id;
            RONDA.Id = impianto.db.AddFunzioneRONDA(RONDA.IdDispositivo_1, RONDA.TEMPO_1_2, RONDA.IdDispositivo_2, RONDA.TEMPO_2_3, RONDA.IdDispositivo_3);
            DialogResult = DialogResult.OK;
        }
    }
}
