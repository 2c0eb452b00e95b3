namespace NEXUS_NEW
{
    partial class FormFunzioneRonda
    {
        private void InitializeComponent()
        {
            this.Text = "NEXUS-NEW";
        }
    }
}
