namespace NEXUS_NEW
{
    partial class FormDatiInstallazione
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
            this.tbxInstallatore = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxResponsabileTecnico = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxNote = new System.Windows.Forms.TextBox();
            this.chkInstallato = new System.Windows.Forms.CheckBox();
            this.chkCollaudato = new System.Windows.Forms.CheckBox();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnsalvaModifiche = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnStampaDispositivi = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnStampaLog = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbxInstallatore);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbxResponsabileTecnico);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbxNote);
            this.groupBox1.Controls.Add(this.chkInstallato);
            this.groupBox1.Controls.Add(this.chkCollaudato);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(408, 222);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dati Installazione";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 29);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Installatore";
            // 
            // tbxInstallatore
            // 
            this.tbxInstallatore.Location = new System.Drawing.Point(132, 26);
            this.tbxInstallatore.Name = "tbxInstallatore";
            this.tbxInstallatore.Size = new System.Drawing.Size(270, 20);
            this.tbxInstallatore.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 55);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Responsabile Tecnico";
            // 
            // tbxResponsabileTecnico
            // 
            this.tbxResponsabileTecnico.Location = new System.Drawing.Point(132, 52);
            this.tbxResponsabileTecnico.Name = "tbxResponsabileTecnico";
            this.tbxResponsabileTecnico.Size = new System.Drawing.Size(270, 20);
            this.tbxResponsabileTecnico.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(9, 81);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Note";
            // 
            // tbxNote
            // 
            this.tbxNote.Multiline = true;
            this.tbxNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxNote.Location = new System.Drawing.Point(132, 78);
            this.tbxNote.Name = "tbxNote";
            this.tbxNote.Size = new System.Drawing.Size(270, 80);
            this.tbxNote.TabIndex = 5;
            // 
            // chkInstallato
            // 
            this.chkInstallato.AutoSize = true;
            this.chkInstallato.Text = "Installato";
            this.chkInstallato.UseVisualStyleBackColor = true;
            this.chkInstallato.Location = new System.Drawing.Point(12, 164);
            this.chkInstallato.Name = "chkInstallato";
            this.chkInstallato.Size = new System.Drawing.Size(390, 20);
            this.chkInstallato.TabIndex = 6;
            // 
            // chkCollaudato
            // 
            this.chkCollaudato.AutoSize = true;
            this.chkCollaudato.Text = "Collaudato";
            this.chkCollaudato.UseVisualStyleBackColor = true;
            this.chkCollaudato.Location = new System.Drawing.Point(12, 190);
            this.chkCollaudato.Name = "chkCollaudato";
            this.chkCollaudato.Size = new System.Drawing.Size(390, 20);
            this.chkCollaudato.TabIndex = 7;
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 240);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(170, 33);
            this.btnIndietro.TabIndex = 9;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // btnsalvaModifiche
            // 
            this.btnsalvaModifiche.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnsalvaModifiche.Location = new System.Drawing.Point(250, 240);
            this.btnsalvaModifiche.Name = "btnsalvaModifiche";
            this.btnsalvaModifiche.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnsalvaModifiche.Size = new System.Drawing.Size(170, 33);
            this.btnsalvaModifiche.TabIndex = 10;
            this.btnsalvaModifiche.Text = "Salva";
            this.btnsalvaModifiche.Values.ExtraText = "";
            this.btnsalvaModifiche.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnsalvaModifiche.Values.ImageStates.ImageCheckedNormal = null;
            this.btnsalvaModifiche.Values.ImageStates.ImageCheckedPressed = null;
            this.btnsalvaModifiche.Values.ImageStates.ImageCheckedTracking = null;
            this.btnsalvaModifiche.Values.Text = "Salva";
            this.btnsalvaModifiche.Click += new System.EventHandler(this.btnsalvaModifiche_Click);
            // 
            // btnStampaDispositivi
            // 
            this.btnStampaDispositivi.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnStampaDispositivi.Location = new System.Drawing.Point(12, 279);
            this.btnStampaDispositivi.Name = "btnStampaDispositivi";
            this.btnStampaDispositivi.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnStampaDispositivi.Size = new System.Drawing.Size(170, 33);
            this.btnStampaDispositivi.TabIndex = 11;
            this.btnStampaDispositivi.Text = "Stampa Dispositivi";
            this.btnStampaDispositivi.Values.ExtraText = "";
            this.btnStampaDispositivi.Values.Image = global::NEXUS_NEW.Properties.Resources.print_16;
            this.btnStampaDispositivi.Values.ImageStates.ImageCheckedNormal = null;
            this.btnStampaDispositivi.Values.ImageStates.ImageCheckedPressed = null;
            this.btnStampaDispositivi.Values.ImageStates.ImageCheckedTracking = null;
            this.btnStampaDispositivi.Values.Text = "Stampa Dispositivi";
            this.btnStampaDispositivi.Click += new System.EventHandler(this.btnStampaDispositivi_Click);
            // 
            // btnStampaLog
            // 
            this.btnStampaLog.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnStampaLog.Location = new System.Drawing.Point(250, 279);
            this.btnStampaLog.Name = "btnStampaLog";
            this.btnStampaLog.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnStampaLog.Size = new System.Drawing.Size(170, 33);
            this.btnStampaLog.TabIndex = 12;
            this.btnStampaLog.Text = "Stampa Log Eventi";
            this.btnStampaLog.Values.ExtraText = "";
            this.btnStampaLog.Values.Image = global::NEXUS_NEW.Properties.Resources.print_16;
            this.btnStampaLog.Values.ImageStates.ImageCheckedNormal = null;
            this.btnStampaLog.Values.ImageStates.ImageCheckedPressed = null;
            this.btnStampaLog.Values.ImageStates.ImageCheckedTracking = null;
            this.btnStampaLog.Values.Text = "Stampa Log Eventi";
            this.btnStampaLog.Click += new System.EventHandler(this.btnStampaLog_Click);
            // 
            // FormDatiInstallazione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(435, 319);
            this.Controls.Add(this.btnStampaLog);
            this.Controls.Add(this.btnStampaDispositivi);
            this.Controls.Add(this.btnsalvaModifiche);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormDatiInstallazione";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dati Installazione";
            this.Load += new System.EventHandler(this.FormDatiInstallazione_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxInstallatore;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxResponsabileTecnico;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbxNote;
        private System.Windows.Forms.CheckBox chkInstallato;
        private System.Windows.Forms.CheckBox chkCollaudato;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnsalvaModifiche;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnStampaDispositivi;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnStampaLog;
    }
}
