namespace NEXUS_NEW
{
    partial class FormImpostazioniRete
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
            this.tbxIpAddress = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxNetmask = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxGateway = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxDnsServer = new System.Windows.Forms.TextBox();
            this.chkReset = new System.Windows.Forms.CheckBox();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnsalvaModifiche = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbxIpAddress);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbxNetmask);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbxGateway);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbxDnsServer);
            this.groupBox1.Controls.Add(this.chkReset);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(408, 162);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Impostazioni Rete Centrale";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 29);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Indirizzo IP";
            // 
            // tbxIpAddress
            // 
            this.tbxIpAddress.Location = new System.Drawing.Point(132, 26);
            this.tbxIpAddress.Name = "tbxIpAddress";
            this.tbxIpAddress.Size = new System.Drawing.Size(270, 20);
            this.tbxIpAddress.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 55);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Netmask";
            // 
            // tbxNetmask
            // 
            this.tbxNetmask.Location = new System.Drawing.Point(132, 52);
            this.tbxNetmask.Name = "tbxNetmask";
            this.tbxNetmask.Size = new System.Drawing.Size(270, 20);
            this.tbxNetmask.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(9, 81);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Gateway";
            // 
            // tbxGateway
            // 
            this.tbxGateway.Location = new System.Drawing.Point(132, 78);
            this.tbxGateway.Name = "tbxGateway";
            this.tbxGateway.Size = new System.Drawing.Size(270, 20);
            this.tbxGateway.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(9, 107);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "DNS";
            // 
            // tbxDnsServer
            // 
            this.tbxDnsServer.Location = new System.Drawing.Point(132, 104);
            this.tbxDnsServer.Name = "tbxDnsServer";
            this.tbxDnsServer.Size = new System.Drawing.Size(270, 20);
            this.tbxDnsServer.TabIndex = 7;
            // 
            // chkReset
            // 
            this.chkReset.AutoSize = true;
            this.chkReset.Text = "Riavvia la centrale per applicare le impostazioni";
            this.chkReset.UseVisualStyleBackColor = true;
            this.chkReset.Location = new System.Drawing.Point(12, 130);
            this.chkReset.Name = "chkReset";
            this.chkReset.Size = new System.Drawing.Size(390, 20);
            this.chkReset.TabIndex = 8;
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 180);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(170, 33);
            this.btnIndietro.TabIndex = 10;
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
            this.btnsalvaModifiche.Location = new System.Drawing.Point(250, 180);
            this.btnsalvaModifiche.Name = "btnsalvaModifiche";
            this.btnsalvaModifiche.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnsalvaModifiche.Size = new System.Drawing.Size(170, 33);
            this.btnsalvaModifiche.TabIndex = 11;
            this.btnsalvaModifiche.Text = "Salva";
            this.btnsalvaModifiche.Values.ExtraText = "";
            this.btnsalvaModifiche.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnsalvaModifiche.Values.ImageStates.ImageCheckedNormal = null;
            this.btnsalvaModifiche.Values.ImageStates.ImageCheckedPressed = null;
            this.btnsalvaModifiche.Values.ImageStates.ImageCheckedTracking = null;
            this.btnsalvaModifiche.Values.Text = "Salva";
            this.btnsalvaModifiche.Click += new System.EventHandler(this.btnsalvaModifiche_Click);
            // 
            // FormImpostazioniRete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(435, 220);
            this.Controls.Add(this.btnsalvaModifiche);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormImpostazioniRete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impostazioni Rete";
            this.Load += new System.EventHandler(this.FormImpostazioniRete_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxIpAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxNetmask;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbxGateway;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbxDnsServer;
        private System.Windows.Forms.CheckBox chkReset;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnsalvaModifiche;
    }
}
