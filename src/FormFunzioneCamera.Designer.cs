namespace NEXUS_NEW
{
    partial class FormFunzioneCamera
    {
        private void InitializeComponent()
        {
            this.Text = "NEXUS-NEW";
        }
    }
}
