namespace NEXUS_NEW
{
    partial class FormNuovaProgrammazioneOrarioScenari
    {
        private void InitializeComponent()
        {
            this.Text = "NEXUS-NEW";
        }
    }
}
