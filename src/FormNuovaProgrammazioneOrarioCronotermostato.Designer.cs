namespace NEXUS_NEW
{
    partial class FormNuovaProgrammazioneOrarioCronotermostato
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.Visible = true;
            // 
            // nudTemperatura
            // 
            this.nudTemperatura.Visible = true;
            // 
            // FormNuovaProgrammazioneOrarioCronotermostato
            // 
            this.Name = "FormNuovaProgrammazioneOrarioCronotermostato";
            this.Text = "NEXUS-NEW : Programmazione Oraria Cronotermostato";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
