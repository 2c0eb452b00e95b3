namespace NEXUS_NEW
{
    partial class FormNuovaProgrammazioneOrarioSettimanale
    {
        private void InitializeComponent()
        {
            this.Text = "NEXUS-NEW";
        }
    }
}
