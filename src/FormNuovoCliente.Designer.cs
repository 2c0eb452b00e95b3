namespace NEXUS_NEW
{
    partial class FormNuovoCliente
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
            this.tbxDenominazione = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxAzienda = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxIndirizzo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxCitta = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxCap = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxTelefono = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxEmail = new System.Windows.Forms.TextBox();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnsalvaModifiche = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbxDenominazione);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbxAzienda);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbxIndirizzo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbxCitta);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbxCap);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tbxTelefono);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbxEmail);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(408, 214);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dati Cliente";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 29);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Denominazione";
            // 
            // tbxDenominazione
            // 
            this.tbxDenominazione.Location = new System.Drawing.Point(132, 26);
            this.tbxDenominazione.Name = "tbxDenominazione";
            this.tbxDenominazione.Size = new System.Drawing.Size(270, 20);
            this.tbxDenominazione.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 55);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Ragione Sociale";
            // 
            // tbxAzienda
            // 
            this.tbxAzienda.Location = new System.Drawing.Point(132, 52);
            this.tbxAzienda.Name = "tbxAzienda";
            this.tbxAzienda.Size = new System.Drawing.Size(270, 20);
            this.tbxAzienda.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(9, 81);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Indirizzo";
            // 
            // tbxIndirizzo
            // 
            this.tbxIndirizzo.Location = new System.Drawing.Point(132, 78);
            this.tbxIndirizzo.Name = "tbxIndirizzo";
            this.tbxIndirizzo.Size = new System.Drawing.Size(270, 20);
            this.tbxIndirizzo.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(9, 107);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Città";
            // 
            // cbxCitta
            // 
            this.cbxCitta.Location = new System.Drawing.Point(132, 104);
            this.cbxCitta.Name = "cbxCitta";
            this.cbxCitta.Size = new System.Drawing.Size(270, 20);
            this.cbxCitta.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(9, 133);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Cap";
            // 
            // tbxCap
            // 
            this.tbxCap.Location = new System.Drawing.Point(132, 130);
            this.tbxCap.Name = "tbxCap";
            this.tbxCap.Size = new System.Drawing.Size(270, 20);
            this.tbxCap.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(9, 159);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "Telefono";
            // 
            // tbxTelefono
            // 
            this.tbxTelefono.Location = new System.Drawing.Point(132, 156);
            this.tbxTelefono.Name = "tbxTelefono";
            this.tbxTelefono.Size = new System.Drawing.Size(270, 20);
            this.tbxTelefono.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(9, 185);
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            this.label7.Text = "Email";
            // 
            // tbxEmail
            // 
            this.tbxEmail.Location = new System.Drawing.Point(132, 182);
            this.tbxEmail.Name = "tbxEmail";
            this.tbxEmail.Size = new System.Drawing.Size(270, 20);
            this.tbxEmail.TabIndex = 13;
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 232);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(170, 33);
            this.btnIndietro.TabIndex = 15;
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
            this.btnsalvaModifiche.Location = new System.Drawing.Point(250, 232);
            this.btnsalvaModifiche.Name = "btnsalvaModifiche";
            this.btnsalvaModifiche.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnsalvaModifiche.Size = new System.Drawing.Size(170, 33);
            this.btnsalvaModifiche.TabIndex = 16;
            this.btnsalvaModifiche.Text = "Salva";
            this.btnsalvaModifiche.Values.ExtraText = "";
            this.btnsalvaModifiche.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnsalvaModifiche.Values.ImageStates.ImageCheckedNormal = null;
            this.btnsalvaModifiche.Values.ImageStates.ImageCheckedPressed = null;
            this.btnsalvaModifiche.Values.ImageStates.ImageCheckedTracking = null;
            this.btnsalvaModifiche.Values.Text = "Salva";
            this.btnsalvaModifiche.Click += new System.EventHandler(this.btnsalvaModifiche_Click);
            // 
            // FormNuovoCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(435, 272);
            this.Controls.Add(this.btnsalvaModifiche);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormNuovoCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nuovo Cliente";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxDenominazione;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxAzienda;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbxIndirizzo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbxCitta;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbxCap;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbxTelefono;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnsalvaModifiche;
    }
}
