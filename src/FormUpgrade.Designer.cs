namespace NEXUS_NEW
{
    partial class FormUpgrade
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
            this.tbxFile = new System.Windows.Forms.TextBox();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEsegui = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSfoglia = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbxFile);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(408, 58);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Aggiornamento Firmware";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 29);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "File firmware";
            // 
            // tbxFile
            // 
            this.tbxFile.Location = new System.Drawing.Point(132, 26);
            this.tbxFile.Name = "tbxFile";
            this.tbxFile.Size = new System.Drawing.Size(270, 20);
            this.tbxFile.TabIndex = 1;
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 76);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(170, 33);
            this.btnIndietro.TabIndex = 3;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // btnEsegui
            // 
            this.btnEsegui.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnEsegui.Location = new System.Drawing.Point(250, 76);
            this.btnEsegui.Name = "btnEsegui";
            this.btnEsegui.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnEsegui.Size = new System.Drawing.Size(170, 33);
            this.btnEsegui.TabIndex = 4;
            this.btnEsegui.Text = "Esegui";
            this.btnEsegui.Values.ExtraText = "";
            this.btnEsegui.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnEsegui.Values.ImageStates.ImageCheckedNormal = null;
            this.btnEsegui.Values.ImageStates.ImageCheckedPressed = null;
            this.btnEsegui.Values.ImageStates.ImageCheckedTracking = null;
            this.btnEsegui.Values.Text = "Esegui";
            this.btnEsegui.Click += new System.EventHandler(this.btnEsegui_Click);
            // 
            // btnSfoglia
            // 
            this.btnSfoglia.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnSfoglia.Location = new System.Drawing.Point(12, 115);
            this.btnSfoglia.Name = "btnSfoglia";
            this.btnSfoglia.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnSfoglia.Size = new System.Drawing.Size(170, 33);
            this.btnSfoglia.TabIndex = 5;
            this.btnSfoglia.Text = "Sfoglia";
            this.btnSfoglia.Values.ExtraText = "";
            this.btnSfoglia.Values.Image = global::NEXUS_NEW.Properties.Resources.search_16;
            this.btnSfoglia.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSfoglia.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSfoglia.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSfoglia.Values.Text = "Sfoglia";
            this.btnSfoglia.Click += new System.EventHandler(this.btnSfoglia_Click);
            // 
            // FormUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(435, 155);
            this.Controls.Add(this.btnSfoglia);
            this.Controls.Add(this.btnEsegui);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormUpgrade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aggiornamento Centrale";
            this.Load += new System.EventHandler(this.FormUpgrade_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxFile;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEsegui;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSfoglia;
    }
}
