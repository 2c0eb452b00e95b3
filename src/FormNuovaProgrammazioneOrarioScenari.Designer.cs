namespace NEXUS_NEW
{
    partial class FormNuovaProgrammazioneOrarioScenari
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormNuovaProgrammazioneOrarioScenari
            // 
            this.Name = "FormNuovaProgrammazioneOrarioScenari";
            this.Text = "NEXUS-NEW : Programmazione Oraria Scenario";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
