namespace NEXUS_NEW
{
    partial class FormNuovaProgrammazioneOrarioCronotermostato
    {
        private void InitializeComponent()
        {
            this.Text = "NEXUS-NEW";
        }
    }
}
