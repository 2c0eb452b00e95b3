namespace NEXUS_NEW
{
    partial class FormNuovaProgrammazioneOrarioCronotermostato
    {
        private void InitializeComponent()
        {
            this.label4 = new System.Windows.Forms.Label();
            this.nudTemperatura = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nudTemperatura)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(13, 127);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Temperatura";
            // 
            // nudTemperatura
            // 
            this.nudTemperatura.Location = new System.Drawing.Point(110, 125);
            this.nudTemperatura.Name = "nudTemperatura";
            this.nudTemperatura.Size = new System.Drawing.Size(50, 20);
            this.nudTemperatura.TabIndex = 9;
            // 
            // FormNuovaProgrammazioneOrarioCronotermostato
            // 
            this.ClientSize = new System.Drawing.Size(434, 220);
            this.Controls.Add(this.nudTemperatura);
            this.Controls.Add(this.label4);
            this.Name = "FormNuovaProgrammazioneOrarioCronotermostato";
            this.Text = "NEXUS-NEW : Programmazione Oraria Cronotermostato";
            this.Load += new System.EventHandler(this.FormNuovaProgrammazioneOrarioCronotermostato_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudTemperatura)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudTemperatura;
    }
}
