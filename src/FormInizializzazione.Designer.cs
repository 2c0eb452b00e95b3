namespace NEXUS_NEW
{
    partial class FormInizializzazione
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAttesa = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.progressScan = new System.Windows.Forms.ProgressBar();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnScansione = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnInvia = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblAttesa);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.progressScan);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(408, 84);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Inizializzazione Centrale";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 29);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Stato";
            // 
            // lblAttesa
            // 
            this.lblAttesa.Location = new System.Drawing.Point(132, 26);
            this.lblAttesa.Name = "lblAttesa";
            this.lblAttesa.Size = new System.Drawing.Size(270, 20);
            this.lblAttesa.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 55);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Download";
            // 
            // progressScan
            // 
            this.progressScan.Location = new System.Drawing.Point(132, 52);
            this.progressScan.Name = "progressScan";
            this.progressScan.Size = new System.Drawing.Size(270, 20);
            this.progressScan.TabIndex = 3;
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 102);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(170, 33);
            this.btnIndietro.TabIndex = 5;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // btnScansione
            // 
            this.btnScansione.Enabled = false;
            this.btnScansione.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnScansione.Location = new System.Drawing.Point(250, 102);
            this.btnScansione.Name = "btnScansione";
            this.btnScansione.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnScansione.Size = new System.Drawing.Size(170, 33);
            this.btnScansione.TabIndex = 6;
            this.btnScansione.Text = "Scansione Dispositivi";
            this.btnScansione.Values.ExtraText = "";
            this.btnScansione.Values.Image = global::NEXUS_NEW.Properties.Resources.riclassifica;
            this.btnScansione.Values.ImageStates.ImageCheckedNormal = null;
            this.btnScansione.Values.ImageStates.ImageCheckedPressed = null;
            this.btnScansione.Values.ImageStates.ImageCheckedTracking = null;
            this.btnScansione.Values.Text = "Scansione Dispositivi";
            this.btnScansione.Click += new System.EventHandler(this.btnScansione_Click);
            // 
            // btnInvia
            // 
            this.btnInvia.Enabled = false;
            this.btnInvia.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnInvia.Location = new System.Drawing.Point(12, 141);
            this.btnInvia.Name = "btnInvia";
            this.btnInvia.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnInvia.Size = new System.Drawing.Size(170, 33);
            this.btnInvia.TabIndex = 7;
            this.btnInvia.Text = "Invia alla Centrale";
            this.btnInvia.Values.ExtraText = "";
            this.btnInvia.Values.Image = global::NEXUS_NEW.Properties.Resources.connect;
            this.btnInvia.Values.ImageStates.ImageCheckedNormal = null;
            this.btnInvia.Values.ImageStates.ImageCheckedPressed = null;
            this.btnInvia.Values.ImageStates.ImageCheckedTracking = null;
            this.btnInvia.Values.Text = "Invia alla Centrale";
            this.btnInvia.Click += new System.EventHandler(this.btnInvia_Click);
            // 
            // FormInizializzazione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(435, 181);
            this.Controls.Add(this.btnInvia);
            this.Controls.Add(this.btnScansione);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormInizializzazione";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inizializzazione Centrale";
            this.Load += new System.EventHandler(this.FormInizializzazione_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblAttesa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ProgressBar progressScan;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnScansione;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnInvia;
    }
}
