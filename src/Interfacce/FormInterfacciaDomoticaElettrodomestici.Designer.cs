namespace NEXUS_NEW.Interfacce
{
    partial class FormInterfacciaDomoticaElettrodomestici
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ledTest = new Bulb.LedBulb();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbxLog = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblOnline = new System.Windows.Forms.Label();
            this.ledConnesso = new Bulb.LedBulb();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxInizialAddress = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ledStato = new Bulb.LedBulb();
            this.btnTestRele = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbxDescrizione = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnConnetti = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkDisabilitaNotifiche = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkDisabilitaEventi = new System.Windows.Forms.CheckBox();
            this.chkAbilitato = new System.Windows.Forms.CheckBox();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbxNota = new System.Windows.Forms.TextBox();
            this.btnSalvaModifiche = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.ledTest);
            this.kryptonPanel1.Controls.Add(this.btnIndietro);
            this.kryptonPanel1.Controls.Add(this.groupBox2);
            this.kryptonPanel1.Controls.Add(this.btnConnetti);
            this.kryptonPanel1.Controls.Add(this.label8);
            this.kryptonPanel1.Controls.Add(this.groupBox1);
            this.kryptonPanel1.Controls.Add(this.btnAiuto);
            this.kryptonPanel1.Controls.Add(this.tbxNota);
            this.kryptonPanel1.Controls.Add(this.btnSalvaModifiche);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)52;
            this.kryptonPanel1.Size = new System.Drawing.Size(798, 558);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // ledTest
            // 
            this.ledTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ledTest.BackColor = System.Drawing.Color.Transparent;
            this.ledTest.Color = System.Drawing.Color.Red;
            this.ledTest.Location = new System.Drawing.Point(154, 433);
            this.ledTest.Name = "ledTest";
            this.ledTest.On = true;
            this.ledTest.Size = new System.Drawing.Size(36, 33);
            this.ledTest.TabIndex = 43;
            // 
            // btnIndietro
            // 
            this.btnIndietro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(21, 512);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(169, 33);
            this.btnIndietro.TabIndex = 17;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.tbxLog);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.lblOnline);
            this.groupBox2.Controls.Add(this.ledConnesso);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.tbxInizialAddress);
            this.groupBox2.Controls.Add(this.groupBox6);
            this.groupBox2.Controls.Add(this.tbxDescrizione);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(224, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(562, 441);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Parametri";
            // 
            // tbxLog
            // 
            this.tbxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLog.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxLog.Location = new System.Drawing.Point(19, 175);
            this.tbxLog.Multiline = true;
            this.tbxLog.Name = "tbxLog";
            this.tbxLog.Size = new System.Drawing.Size(529, 255);
            this.tbxLog.TabIndex = 44;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(18, 159);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 13);
            this.label10.TabIndex = 43;
            this.label10.Text = "Log";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOnline
            // 
            this.lblOnline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOnline.AutoSize = true;
            this.lblOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnline.Location = new System.Drawing.Point(511, 12);
            this.lblOnline.Name = "lblOnline";
            this.lblOnline.Size = new System.Drawing.Size(37, 13);
            this.lblOnline.TabIndex = 38;
            this.lblOnline.Text = "Offline";
            this.lblOnline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ledConnesso
            // 
            this.ledConnesso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ledConnesso.BackColor = System.Drawing.Color.Transparent;
            this.ledConnesso.Color = System.Drawing.Color.Red;
            this.ledConnesso.Location = new System.Drawing.Point(514, 30);
            this.ledConnesso.Name = "ledConnesso";
            this.ledConnesso.On = true;
            this.ledConnesso.Size = new System.Drawing.Size(28, 27);
            this.ledConnesso.TabIndex = 35;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(427, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Address";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxInizialAddress
            // 
            this.tbxInizialAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxInizialAddress.Location = new System.Drawing.Point(396, 34);
            this.tbxInizialAddress.Name = "tbxInizialAddress";
            this.tbxInizialAddress.ReadOnly = true;
            this.tbxInizialAddress.Size = new System.Drawing.Size(95, 21);
            this.tbxInizialAddress.TabIndex = 3;
            this.tbxInizialAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.ledStato);
            this.groupBox6.Controls.Add(this.btnTestRele);
            this.groupBox6.Location = new System.Drawing.Point(18, 67);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(530, 80);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Uscita";
            // 
            // ledStato
            // 
            this.ledStato.BackColor = System.Drawing.Color.Transparent;
            this.ledStato.Color = System.Drawing.Color.Lime;
            this.ledStato.Location = new System.Drawing.Point(130, 30);
            this.ledStato.Name = "ledStato";
            this.ledStato.On = true;
            this.ledStato.Size = new System.Drawing.Size(28, 27);
            this.ledStato.TabIndex = 34;
            // 
            // btnTestRele
            // 
            this.btnTestRele.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnTestRele.Location = new System.Drawing.Point(9, 29);
            this.btnTestRele.Name = "btnTestRele";
            this.btnTestRele.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnTestRele.Size = new System.Drawing.Size(115, 28);
            this.btnTestRele.TabIndex = 4;
            this.btnTestRele.Text = "Test Relè";
            this.btnTestRele.Values.ExtraText = "";
            this.btnTestRele.Values.Image = NEXUS_NEW.Properties.Resources.tick_161;
            this.btnTestRele.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTestRele.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTestRele.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTestRele.Values.Text = "Test Relè";
            this.btnTestRele.Click += new System.EventHandler(this.btnTestRele_Click);
            // 
            // tbxDescrizione
            // 
            this.tbxDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDescrizione.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxDescrizione.Location = new System.Drawing.Point(18, 34);
            this.tbxDescrizione.Name = "tbxDescrizione";
            this.tbxDescrizione.Size = new System.Drawing.Size(372, 21);
            this.tbxDescrizione.TabIndex = 1;
            this.tbxDescrizione.Text = "INTERFACCIA DOMOTICA ELETTRODOMESTICI";
            this.tbxDescrizione.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(18, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(372, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Descrizione / Ubicazione";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnConnetti
            // 
            this.btnConnetti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConnetti.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnConnetti.Location = new System.Drawing.Point(21, 433);
            this.btnConnetti.Name = "btnConnetti";
            this.btnConnetti.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnConnetti.Size = new System.Drawing.Size(127, 35);
            this.btnConnetti.TabIndex = 5;
            this.btnConnetti.Text = "Start Test";
            this.btnConnetti.Values.ExtraText = "";
            this.btnConnetti.Values.Image = NEXUS_NEW.Properties.Resources.connect;
            this.btnConnetti.Values.ImageStates.ImageCheckedNormal = null;
            this.btnConnetti.Values.ImageStates.ImageCheckedPressed = null;
            this.btnConnetti.Values.ImageStates.ImageCheckedTracking = null;
            this.btnConnetti.Values.Text = "Start Test";
            this.btnConnetti.Click += new System.EventHandler(this.btnConnetti_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(240, 455);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Note";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.chkDisabilitaNotifiche);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.chkDisabilitaEventi);
            this.groupBox1.Controls.Add(this.chkAbilitato);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(206, 402);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipologia";
            // 
            // chkDisabilitaNotifiche
            // 
            this.chkDisabilitaNotifiche.AutoSize = true;
            this.chkDisabilitaNotifiche.Location = new System.Drawing.Point(19, 153);
            this.chkDisabilitaNotifiche.Name = "chkDisabilitaNotifiche";
            this.chkDisabilitaNotifiche.Size = new System.Drawing.Size(153, 17);
            this.chkDisabilitaNotifiche.TabIndex = 41;
            this.chkDisabilitaNotifiche.Text = "Abilita / Disabilita Notifiche";
            this.chkDisabilitaNotifiche.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 32);
            this.label1.TabIndex = 0;
            this.label1.Text = "INTERFACCIA DOMOTICA ELETTRODOMESTICI";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkDisabilitaEventi
            // 
            this.chkDisabilitaEventi.AutoSize = true;
            this.chkDisabilitaEventi.Location = new System.Drawing.Point(19, 114);
            this.chkDisabilitaEventi.Name = "chkDisabilitaEventi";
            this.chkDisabilitaEventi.Size = new System.Drawing.Size(139, 17);
            this.chkDisabilitaEventi.TabIndex = 0;
            this.chkDisabilitaEventi.Text = "Abilita / Disabilita Eventi";
            this.chkDisabilitaEventi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDisabilitaEventi.UseVisualStyleBackColor = true;
            // 
            // chkAbilitato
            // 
            this.chkAbilitato.AutoSize = true;
            this.chkAbilitato.Location = new System.Drawing.Point(19, 78);
            this.chkAbilitato.Name = "chkAbilitato";
            this.chkAbilitato.Size = new System.Drawing.Size(179, 17);
            this.chkAbilitato.TabIndex = 1;
            this.chkAbilitato.Text = "Abilita / Disabilita Interrogazione";
            this.chkAbilitato.UseVisualStyleBackColor = true;
            // 
            // btnAiuto
            // 
            this.btnAiuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Location = new System.Drawing.Point(654, 512);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAiuto.Size = new System.Drawing.Size(128, 33);
            this.btnAiuto.TabIndex = 19;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            this.btnAiuto.Click += new System.EventHandler(this.btnAiuto_Click);
            // 
            // tbxNota
            // 
            this.tbxNota.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxNota.Location = new System.Drawing.Point(242, 471);
            this.tbxNota.Multiline = true;
            this.tbxNota.Name = "tbxNota";
            this.tbxNota.Size = new System.Drawing.Size(384, 74);
            this.tbxNota.TabIndex = 16;
            // 
            // btnSalvaModifiche
            // 
            this.btnSalvaModifiche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSalvaModifiche.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnSalvaModifiche.Location = new System.Drawing.Point(21, 474);
            this.btnSalvaModifiche.Name = "btnSalvaModifiche";
            this.btnSalvaModifiche.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnSalvaModifiche.Size = new System.Drawing.Size(169, 33);
            this.btnSalvaModifiche.TabIndex = 18;
            this.btnSalvaModifiche.Text = "Conferma";
            this.btnSalvaModifiche.Values.ExtraText = "";
            this.btnSalvaModifiche.Values.Image = NEXUS_NEW.Properties.Resources.tick_161;
            this.btnSalvaModifiche.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSalvaModifiche.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSalvaModifiche.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSalvaModifiche.Values.Text = "Conferma";
            this.btnSalvaModifiche.Click += new System.EventHandler(this.btnSalvaModifiche_Click);
            // 
            // FormInterfacciaDomoticaElettrodomestici
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 558);
            this.Controls.Add(this.kryptonPanel1);
            this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormInterfacciaDomoticaElettrodomestici";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Interfaccia Domotica Elettrodomestici";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormInterfacciaDomoticaElettrodomestici_FormClosing);
            this.Load += new System.EventHandler(this.FormInterfacciaDomoticaElettrodomestici_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private Bulb.LedBulb ledTest;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbxLog;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblOnline;
        private Bulb.LedBulb ledConnesso;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxInizialAddress;
        private System.Windows.Forms.GroupBox groupBox6;
        private Bulb.LedBulb ledStato;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTestRele;
        private System.Windows.Forms.TextBox tbxDescrizione;
        private System.Windows.Forms.Label label2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnConnetti;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkDisabilitaNotifiche;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkDisabilitaEventi;
        private System.Windows.Forms.CheckBox chkAbilitato;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
        private System.Windows.Forms.TextBox tbxNota;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSalvaModifiche;
    }
}
