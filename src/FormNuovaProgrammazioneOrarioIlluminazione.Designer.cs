namespace NEXUS_NEW
{
    partial class FormNuovaProgrammazioneOrarioIlluminazione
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbGiorno = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudOra = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudMinuti = new System.Windows.Forms.NumericUpDown();
            this.chkStato = new System.Windows.Forms.CheckBox();
            this.chkAbilitato = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nudTemperatura = new System.Windows.Forms.NumericUpDown();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSalva = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudOra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinuti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTemperatura)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Giorno";
            // 
            // cmbGiorno
            // 
            this.cmbGiorno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGiorno.FormattingEnabled = true;
            this.cmbGiorno.Items.AddRange(new object[] {
            "Lunedi",
            "Martedi",
            "Mercoledi",
            "Giovedi",
            "Venerdi",
            "Sabato",
            "Domenica"});
            this.cmbGiorno.Location = new System.Drawing.Point(110, 12);
            this.cmbGiorno.Name = "cmbGiorno";
            this.cmbGiorno.Size = new System.Drawing.Size(150, 21);
            this.cmbGiorno.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Orario";
            // 
            // nudOra
            // 
            this.nudOra.Location = new System.Drawing.Point(110, 43);
            this.nudOra.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudOra.Name = "nudOra";
            this.nudOra.Size = new System.Drawing.Size(50, 20);
            this.nudOra.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(164, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = ":";
            // 
            // nudMinuti
            // 
            this.nudMinuti.Location = new System.Drawing.Point(178, 43);
            this.nudMinuti.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudMinuti.Name = "nudMinuti";
            this.nudMinuti.Size = new System.Drawing.Size(50, 20);
            this.nudMinuti.TabIndex = 5;
            // 
            // chkStato
            // 
            this.chkStato.AutoSize = true;
            this.chkStato.Location = new System.Drawing.Point(110, 75);
            this.chkStato.Name = "chkStato";
            this.chkStato.Size = new System.Drawing.Size(72, 17);
            this.chkStato.TabIndex = 6;
            this.chkStato.Text = "Stato ON";
            this.chkStato.UseVisualStyleBackColor = true;
            // 
            // chkAbilitato
            // 
            this.chkAbilitato.AutoSize = true;
            this.chkAbilitato.Checked = true;
            this.chkAbilitato.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAbilitato.Location = new System.Drawing.Point(110, 100);
            this.chkAbilitato.Name = "chkAbilitato";
            this.chkAbilitato.Size = new System.Drawing.Size(65, 17);
            this.chkAbilitato.TabIndex = 7;
            this.chkAbilitato.Text = "Abilitato";
            this.chkAbilitato.UseVisualStyleBackColor = true;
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
            this.label4.Visible = false;
            // 
            // nudTemperatura
            // 
            this.nudTemperatura.Location = new System.Drawing.Point(110, 125);
            this.nudTemperatura.Name = "nudTemperatura";
            this.nudTemperatura.Size = new System.Drawing.Size(50, 20);
            this.nudTemperatura.TabIndex = 9;
            this.nudTemperatura.Visible = false;
            // 
            // btnIndietro
            // 
            this.btnIndietro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 160);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(130, 33);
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
            // btnAiuto
            // 
            this.btnAiuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Location = new System.Drawing.Point(152, 160);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAiuto.Size = new System.Drawing.Size(130, 33);
            this.btnAiuto.TabIndex = 11;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            this.btnAiuto.Click += new System.EventHandler(this.btnAiuto_Click);
            // 
            // btnSalva
            // 
            this.btnSalva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalva.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnSalva.Location = new System.Drawing.Point(292, 160);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnSalva.Size = new System.Drawing.Size(130, 33);
            this.btnSalva.TabIndex = 12;
            this.btnSalva.Text = "Salva";
            this.btnSalva.Values.ExtraText = "";
            this.btnSalva.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnSalva.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSalva.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSalva.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSalva.Values.Text = "Salva";
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // FormNuovaProgrammazioneOrarioIlluminazione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(434, 205);
            this.Controls.Add(this.btnSalva);
            this.Controls.Add(this.btnAiuto);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.nudTemperatura);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chkAbilitato);
            this.Controls.Add(this.chkStato);
            this.Controls.Add(this.nudMinuti);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nudOra);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbGiorno);
            this.Controls.Add(this.label1);
            this.Name = "FormNuovaProgrammazioneOrarioIlluminazione";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Programmazione Oraria";
            this.Load += new System.EventHandler(this.FormNuovaProgrammazioneOrario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudOra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinuti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTemperatura)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbGiorno;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudOra;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudMinuti;
        private System.Windows.Forms.CheckBox chkStato;
        private System.Windows.Forms.CheckBox chkAbilitato;
        protected System.Windows.Forms.Label label4;
        protected System.Windows.Forms.NumericUpDown nudTemperatura;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSalva;
    }
}
