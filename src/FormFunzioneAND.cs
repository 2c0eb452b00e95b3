/*
 * Edits the AND pairing of one base sensor with a single partner and a time between them. Load
 * reads the stored pairing from impianto.db, shows its time and fills the grid with eligible
 * partners. Salva deletes the stored record and then adds a new one. Elimina only deletes it. The
 * caller must set impianto, ListaSensori and Dispositivo_Base before the form loads, because Load
 * dereferences all three. Both buttons close with OK, leaving AND as either the new pairing with
 * its database Id or an empty FunzioneAND.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    /// <summary>
    /// Funzione AND del sensore: Dispositivo_Base paired with one other sensor within a time.
    /// </summary>
    public partial class FormFunzioneAND : KryptonForm
    {
        public int IdImpianto { get; set; }
        public Impianto impianto { get; set; }
        public List<Dispositivo> ListaSensori { get; set; }
        public Dispositivo Dispositivo_Base { get; set; }
        public FunzioneAND AND { get; set; }
        public FormFunzioneAND()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Offered: the other candidates that take part in no AND or RONDA, and the current
        /// partner.
        /// </summary>
        private void FormFunzioneAND_Load(object sender, EventArgs e)
        {
            AND = impianto.db.GetFunzionANDDispositivo(Dispositivo_Base.Id);
            // NumericUpDown throws ArgumentOutOfRangeException if TEMPO_1_2 falls outside the
            // control's Minimum to Maximum range.
            nudTempo_1_2.Value = AND.TEMPO_1_2;
            // The base device is excluded so it cannot pair with itself. Either current partner
            // stays listed whatever VerificaFunzioniDispositivo returns, so it can be chosen
            // again.
            dispositivoBindingSource.DataSource = ListaSensori.FindAll(x => x.Id != Dispositivo_Base.Id && (x.Id == AND.IdDispositivo_1 || x.Id == AND.IdDispositivo_2 || impianto.db.VerificaFunzioniDispositivo(x.Id)));
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            impianto.db.CancellaFunzioneAND(AND.Id);
            AND = new FunzioneAND();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The pair replaces the current one, with Dispositivo_Base as device 1.
        /// </summary>
        private void btnSalva_Click(object sender, EventArgs e)
        {
            if (dgvListaSensori.SelectedRows.Count == 0)
            {
                MessageBox.Show("Selezionare il dispositivo", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Deleting by the old Id first makes Salva a replacement rather than a second record.
            // The new row then gets a fresh Id from AddFunzioneAND.
            impianto.db.CancellaFunzioneAND(AND.Id);
            AND = new FunzioneAND();
            AND.IdDispositivo_1 = Dispositivo_Base.Id;
            AND.TEMPO_1_2 = (int)nudTempo_1_2.Value;
            AND.IdDispositivo_2 = ((Dispositivo)dgvListaSensori.SelectedRows[0].DataBoundItem).Id;
            AND.Id = impianto.db.AddFunzioneAND(AND.IdDispositivo_1, AND.TEMPO_1_2, AND.IdDispositivo_2);
            DialogResult = DialogResult.OK;
        }
    }
}
