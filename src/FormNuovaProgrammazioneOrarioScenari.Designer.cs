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
            this.ClientSize = new System.Drawing.Size(434, 190);
            this.Name = "FormNuovaProgrammazioneOrarioScenari";
            this.Text = "NEXUS-NEW : Programmazione Oraria Scenario";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
