namespace NEXUS_NEW
{
    partial class FormNuovaProgrammazioneOrarioIlluminazione
    {
        private void InitializeComponent()
        {
            this.Text = "NEXUS-NEW";
        }
    }
}
