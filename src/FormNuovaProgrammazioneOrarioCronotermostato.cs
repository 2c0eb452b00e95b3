using System;

namespace NEXUS_NEW
{
    /// <summary>
    /// Nuova programmazione oraria del cronotermostato: a domotic block's schedule plus the
    /// temperature.
    /// </summary>
    public partial class FormNuovaProgrammazioneOrarioCronotermostato : FormNuovaProgrammazioneOrarioIlluminazione
    {
        public FormNuovaProgrammazioneOrarioCronotermostato()
        {
            InitializeComponent();
        }

        private void FormNuovaProgrammazioneOrarioCronotermostato_Load(object sender, EventArgs e)
        {
            if (ProgSelezionata != null)
            {
                nudTemperatura.Value = ProgSelezionata.Temperatura;
            }
        }

        protected override void CompletaProgrammazione(ProgrammazioneOraria prog)
        {
            base.CompletaProgrammazione(prog);
            prog.Temperatura = (int)nudTemperatura.Value;
        }
    }
}
