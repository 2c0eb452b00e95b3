namespace NEXUS_NEW
{
    partial class FormStampaConfigurazione
    {
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource bindingSourceCodici;
        private System.Windows.Forms.BindingSource bindingSourceBlkSicurezza;
        private System.Windows.Forms.BindingSource bindingSourceBlkDomo;
        private System.Windows.Forms.BindingSource bindingSourceDevice;
        private System.Windows.Forms.BindingSource bindingSourceTelefoni;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.bindingSourceCodici = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceBlkSicurezza = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceBlkDomo = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceDevice = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceTelefoni = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCodici)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBlkSicurezza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBlkDomo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTelefoni)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "NEXUS_NEW.bin.Debug.Report.ReportConfigurazione.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new System.Drawing.Size(800, 500);
            this.reportViewer1.TabIndex = 0;
            // 
            // bindingSourceCodici
            // 
            this.bindingSourceCodici.DataSource = typeof(NEXUS_NEW.RigaReportCodici);
            // 
            // bindingSourceBlkSicurezza
            // 
            this.bindingSourceBlkSicurezza.DataSource = typeof(NEXUS_NEW.RigaReportBlocchi);
            // 
            // bindingSourceBlkDomo
            // 
            this.bindingSourceBlkDomo.DataSource = typeof(NEXUS_NEW.RigaReportBlocchi);
            // 
            // bindingSourceDevice
            // 
            this.bindingSourceDevice.DataSource = typeof(NEXUS_NEW.RigaReportDevice);
            // 
            // bindingSourceTelefoni
            // 
            this.bindingSourceTelefoni.DataSource = typeof(NEXUS_NEW.RigaReportTelefoni);
            // 
            // FormStampaConfigurazione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.reportViewer1);
            this.Name = "FormStampaConfigurazione";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stampa Configurazione";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormStampaConfigurazione_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCodici)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBlkSicurezza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBlkDomo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTelefoni)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
