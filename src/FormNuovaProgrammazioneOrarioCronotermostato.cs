namespace NEXUS_NEW
{
    /// <summary>
    /// Nuova programmazione oraria del cronotermostato: a domotic block's schedule with its
    /// temperature.
    /// </summary>
    public partial class FormNuovaProgrammazioneOrarioCronotermostato : FormNuovaProgrammazioneOrarioIlluminazione
    {
        public FormNuovaProgrammazioneOrarioCronotermostato()
        {
            InitializeComponent();
        }
    }
}
