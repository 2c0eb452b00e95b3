namespace NEXUS_NEW
{
    partial class FormFunzioneAND
    {
        private void InitializeComponent()
        {
            this.Text = "NEXUS-NEW";
        }
    }
}
