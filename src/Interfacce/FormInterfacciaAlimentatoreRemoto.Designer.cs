namespace NEXUS_NEW.Interfacce
{
    partial class FormInterfacciaAlimentatoreRemoto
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
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnStartTestBatteria = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbxLog = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxNota = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTensioneBatteria = new System.Windows.Forms.Label();
            this.tbxValoreFiltroRete = new System.Windows.Forms.NumericUpDown();
            this.lblPresenzaRete220V = new System.Windows.Forms.Label();
            this.lblFiltroRete220V = new System.Windows.Forms.Label();
            this.btnConnetti = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSalvaModifiche = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblOnline = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxInizialAddress = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxDescrizione = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkDisabilitaNotifiche = new System.Windows.Forms.CheckBox();
            this.chkTerminazione = new System.Windows.Forms.CheckBox();
            this.chkAbilitato = new System.Windows.Forms.CheckBox();
            this.chkDisabilitaEventi = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bwRS485 = new System.ComponentModel.BackgroundWorker();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.ledManomissione = new Bulb.LedBulb();
            this.ledTest = new Bulb.LedBulb();
            this.ledStato = new Bulb.LedBulb();
            this.ledConnesso = new Bulb.LedBulb();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxValoreFiltroRete)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btnStartTestBatteria);
            this.kryptonPanel1.Controls.Add(this.ledManomissione);
            this.kryptonPanel1.Controls.Add(this.ledTest);
            this.kryptonPanel1.Controls.Add(this.tbxLog);
            this.kryptonPanel1.Controls.Add(this.label7);
            this.kryptonPanel1.Controls.Add(this.ledStato);
            this.kryptonPanel1.Controls.Add(this.textBox1);
            this.kryptonPanel1.Controls.Add(this.label4);
            this.kryptonPanel1.Controls.Add(this.label8);
            this.kryptonPanel1.Controls.Add(this.tbxNota);
            this.kryptonPanel1.Controls.Add(this.label3);
            this.kryptonPanel1.Controls.Add(this.lblTensioneBatteria);
            this.kryptonPanel1.Controls.Add(this.tbxValoreFiltroRete);
            this.kryptonPanel1.Controls.Add(this.lblPresenzaRete220V);
            this.kryptonPanel1.Controls.Add(this.lblFiltroRete220V);
            this.kryptonPanel1.Controls.Add(this.btnConnetti);
            this.kryptonPanel1.Controls.Add(this.btnIndietro);
            this.kryptonPanel1.Controls.Add(this.btnSalvaModifiche);
            this.kryptonPanel1.Controls.Add(this.btnAiuto);
            this.kryptonPanel1.Controls.Add(this.groupBox1);
            this.kryptonPanel1.Controls.Add(this.groupBox5);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)52;
            this.kryptonPanel1.Size = new System.Drawing.Size(882, 520);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 1;
            // 
            // btnStartTestBatteria
            // 
            this.btnStartTestBatteria.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnStartTestBatteria.Location = new System.Drawing.Point(608, 141);
            this.btnStartTestBatteria.Name = "btnStartTestBatteria";
            this.btnStartTestBatteria.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnStartTestBatteria.Size = new System.Drawing.Size(200, 35);
            this.btnStartTestBatteria.TabIndex = 41;
            this.btnStartTestBatteria.Text = "Start Test Batteria";
            this.btnStartTestBatteria.Values.ExtraText = "";
            this.btnStartTestBatteria.Values.Image = global::NEXUS_NEW.Properties.Resources.connect;
            this.btnStartTestBatteria.Values.ImageStates.ImageCheckedNormal = null;
            this.btnStartTestBatteria.Values.ImageStates.ImageCheckedPressed = null;
            this.btnStartTestBatteria.Values.ImageStates.ImageCheckedTracking = null;
            this.btnStartTestBatteria.Values.Text = "Start Test Batteria";
            this.btnStartTestBatteria.Click += new System.EventHandler(this.btnTestBatteria_Click);
            // 
            // tbxLog
            // 
            this.tbxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLog.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxLog.Location = new System.Drawing.Point(232, 198);
            this.tbxLog.Multiline = true;
            this.tbxLog.Name = "tbxLog";
            this.tbxLog.Size = new System.Drawing.Size(642, 130);
            this.tbxLog.TabIndex = 38;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(230, 182);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 13);
            this.label7.TabIndex = 37;
            this.label7.Text = "Log";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(232, 347);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(642, 70);
            this.textBox1.TabIndex = 32;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(230, 331);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 13);
            this.label4.TabIndex = 31;
            this.label4.Text = "Errori di comunicazione";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(230, 420);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 29;
            this.label8.Text = "Note";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxNota
            // 
            this.tbxNota.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxNota.Location = new System.Drawing.Point(232, 436);
            this.tbxNota.Multiline = true;
            this.tbxNota.Name = "tbxNota";
            this.tbxNota.Size = new System.Drawing.Size(475, 72);
            this.tbxNota.TabIndex = 28;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(230, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(175, 31);
            this.label3.TabIndex = 26;
            this.label3.Text = "STATO LINEA MANOMISSIONE";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTensioneBatteria
            // 
            this.lblTensioneBatteria.BackColor = System.Drawing.Color.SteelBlue;
            this.lblTensioneBatteria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTensioneBatteria.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensioneBatteria.ForeColor = System.Drawing.Color.White;
            this.lblTensioneBatteria.Location = new System.Drawing.Point(608, 97);
            this.lblTensioneBatteria.Name = "lblTensioneBatteria";
            this.lblTensioneBatteria.Size = new System.Drawing.Size(200, 31);
            this.lblTensioneBatteria.TabIndex = 25;
            this.lblTensioneBatteria.Text = "V = 0.00";
            this.lblTensioneBatteria.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxValoreFiltroRete
            // 
            this.tbxValoreFiltroRete.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxValoreFiltroRete.Location = new System.Drawing.Point(533, 99);
            this.tbxValoreFiltroRete.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.tbxValoreFiltroRete.Name = "tbxValoreFiltroRete";
            this.tbxValoreFiltroRete.Size = new System.Drawing.Size(69, 31);
            this.tbxValoreFiltroRete.TabIndex = 23;
            this.tbxValoreFiltroRete.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxValoreFiltroRete.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblPresenzaRete220V
            // 
            this.lblPresenzaRete220V.BackColor = System.Drawing.Color.Red;
            this.lblPresenzaRete220V.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPresenzaRete220V.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPresenzaRete220V.ForeColor = System.Drawing.Color.White;
            this.lblPresenzaRete220V.Location = new System.Drawing.Point(230, 99);
            this.lblPresenzaRete220V.Name = "lblPresenzaRete220V";
            this.lblPresenzaRete220V.Size = new System.Drawing.Size(175, 31);
            this.lblPresenzaRete220V.TabIndex = 22;
            this.lblPresenzaRete220V.Text = "PRESENZA RETE 220V";
            this.lblPresenzaRete220V.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFiltroRete220V
            // 
            this.lblFiltroRete220V.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFiltroRete220V.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiltroRete220V.Location = new System.Drawing.Point(410, 99);
            this.lblFiltroRete220V.Name = "lblFiltroRete220V";
            this.lblFiltroRete220V.Size = new System.Drawing.Size(117, 31);
            this.lblFiltroRete220V.TabIndex = 21;
            this.lblFiltroRete220V.Text = "FILTRO RETE 220V";
            this.lblFiltroRete220V.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnConnetti
            // 
            this.btnConnetti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConnetti.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnConnetti.Location = new System.Drawing.Point(12, 395);
            this.btnConnetti.Name = "btnConnetti";
            this.btnConnetti.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnConnetti.Size = new System.Drawing.Size(146, 35);
            this.btnConnetti.TabIndex = 5;
            this.btnConnetti.Text = "Start Test";
            this.btnConnetti.Values.ExtraText = "";
            this.btnConnetti.Values.Image = global::NEXUS_NEW.Properties.Resources.connect;
            this.btnConnetti.Values.ImageStates.ImageCheckedNormal = null;
            this.btnConnetti.Values.ImageStates.ImageCheckedPressed = null;
            this.btnConnetti.Values.ImageStates.ImageCheckedTracking = null;
            this.btnConnetti.Values.Text = "Start Test";
            this.btnConnetti.Click += new System.EventHandler(this.btnConnetti_Click);
            // 
            // btnIndietro
            // 
            this.btnIndietro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 475);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(203, 33);
            this.btnIndietro.TabIndex = 17;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // btnSalvaModifiche
            // 
            this.btnSalvaModifiche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSalvaModifiche.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnSalvaModifiche.Location = new System.Drawing.Point(12, 436);
            this.btnSalvaModifiche.Name = "btnSalvaModifiche";
            this.btnSalvaModifiche.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnSalvaModifiche.Size = new System.Drawing.Size(203, 33);
            this.btnSalvaModifiche.TabIndex = 18;
            this.btnSalvaModifiche.Text = "Conferma";
            this.btnSalvaModifiche.Values.ExtraText = "";
            this.btnSalvaModifiche.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnSalvaModifiche.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSalvaModifiche.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSalvaModifiche.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSalvaModifiche.Values.Text = "Conferma";
            this.btnSalvaModifiche.Click += new System.EventHandler(this.btnSalvaModifiche_Click);
            // 
            // btnAiuto
            // 
            this.btnAiuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Location = new System.Drawing.Point(724, 436);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAiuto.Size = new System.Drawing.Size(146, 72);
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
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lblOnline);
            this.groupBox1.Controls.Add(this.ledConnesso);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tbxInizialAddress);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbxDescrizione);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(852, 76);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblOnline
            // 
            this.lblOnline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnline.Location = new System.Drawing.Point(798, 16);
            this.lblOnline.Name = "lblOnline";
            this.lblOnline.Size = new System.Drawing.Size(44, 13);
            this.lblOnline.TabIndex = 39;
            this.lblOnline.Text = "Offline";
            this.lblOnline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(703, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 13);
            this.label6.TabIndex = 37;
            this.label6.Text = "Address";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxInizialAddress
            // 
            this.tbxInizialAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxInizialAddress.Location = new System.Drawing.Point(692, 42);
            this.tbxInizialAddress.Name = "tbxInizialAddress";
            this.tbxInizialAddress.Size = new System.Drawing.Size(104, 21);
            this.tbxInizialAddress.TabIndex = 31;
            this.tbxInizialAddress.Text = "1";
            this.tbxInizialAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(14, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(163, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Tipologia";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(189, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "ALIMENTATORE REMOTO";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxDescrizione
            // 
            this.tbxDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDescrizione.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxDescrizione.Location = new System.Drawing.Point(218, 42);
            this.tbxDescrizione.Name = "tbxDescrizione";
            this.tbxDescrizione.Size = new System.Drawing.Size(468, 21);
            this.tbxDescrizione.TabIndex = 1;
            this.tbxDescrizione.Text = "ALIMENTATORE REMOTO";
            this.tbxDescrizione.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(218, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(468, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Descrizione / Ubicazione";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.chkDisabilitaNotifiche);
            this.groupBox5.Controls.Add(this.chkTerminazione);
            this.groupBox5.Controls.Add(this.chkAbilitato);
            this.groupBox5.Controls.Add(this.chkDisabilitaEventi);
            this.groupBox5.Location = new System.Drawing.Point(12, 94);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(211, 234);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            // 
            // chkDisabilitaNotifiche
            // 
            this.chkDisabilitaNotifiche.AutoSize = true;
            this.chkDisabilitaNotifiche.Location = new System.Drawing.Point(14, 84);
            this.chkDisabilitaNotifiche.Name = "chkDisabilitaNotifiche";
            this.chkDisabilitaNotifiche.Size = new System.Drawing.Size(153, 17);
            this.chkDisabilitaNotifiche.TabIndex = 2;
            this.chkDisabilitaNotifiche.Text = "Abilita / Disabilita Notifiche";
            this.chkDisabilitaNotifiche.UseVisualStyleBackColor = true;
            // 
            // chkTerminazione
            // 
            this.chkTerminazione.AutoSize = true;
            this.chkTerminazione.BackColor = System.Drawing.Color.Transparent;
            this.chkTerminazione.Location = new System.Drawing.Point(14, 118);
            this.chkTerminazione.Name = "chkTerminazione";
            this.chkTerminazione.Size = new System.Drawing.Size(173, 17);
            this.chkTerminazione.TabIndex = 34;
            this.chkTerminazione.Text = "Abilita / Disabilita Terminazione";
            this.chkTerminazione.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTerminazione.UseVisualStyleBackColor = false;
            this.chkTerminazione.Visible = false;
            // 
            // chkAbilitato
            // 
            this.chkAbilitato.AutoSize = true;
            this.chkAbilitato.Location = new System.Drawing.Point(14, 19);
            this.chkAbilitato.Name = "chkAbilitato";
            this.chkAbilitato.Size = new System.Drawing.Size(192, 17);
            this.chkAbilitato.TabIndex = 1;
            this.chkAbilitato.Text = "Abilita / Disablilitato interrogazione";
            this.chkAbilitato.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitato.UseVisualStyleBackColor = true;
            // 
            // chkDisabilitaEventi
            // 
            this.chkDisabilitaEventi.AutoSize = true;
            this.chkDisabilitaEventi.Location = new System.Drawing.Point(14, 52);
            this.chkDisabilitaEventi.Name = "chkDisabilitaEventi";
            this.chkDisabilitaEventi.Size = new System.Drawing.Size(143, 17);
            this.chkDisabilitaEventi.TabIndex = 0;
            this.chkDisabilitaEventi.Text = "Abilitat / Disabilita Eventi";
            this.chkDisabilitaEventi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDisabilitaEventi.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            // 
            // bwRS485
            // 
            this.bwRS485.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRS485_DoWork);
            this.bwRS485.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwRS485_RunWorkerCompleted);
            // 
            // timer2
            // 
            this.timer2.Interval = 3000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // ledManomissione
            // 
            this.ledManomissione.BackColor = System.Drawing.Color.Transparent;
            this.ledManomissione.Color = System.Drawing.Color.Lime;
            this.ledManomissione.Location = new System.Drawing.Point(410, 146);
            this.ledManomissione.Name = "ledManomissione";
            this.ledManomissione.On = true;
            this.ledManomissione.Size = new System.Drawing.Size(28, 30);
            this.ledManomissione.TabIndex = 40;
            // 
            // ledTest
            // 
            this.ledTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ledTest.BackColor = System.Drawing.Color.Transparent;
            this.ledTest.Color = System.Drawing.Color.Red;
            this.ledTest.Location = new System.Drawing.Point(179, 395);
            this.ledTest.Name = "ledTest";
            this.ledTest.On = true;
            this.ledTest.Size = new System.Drawing.Size(36, 33);
            this.ledTest.TabIndex = 39;
            // 
            // ledStato
            // 
            this.ledStato.BackColor = System.Drawing.Color.Transparent;
            this.ledStato.Color = System.Drawing.Color.Lime;
            this.ledStato.Location = new System.Drawing.Point(819, 97);
            this.ledStato.Name = "ledStato";
            this.ledStato.On = true;
            this.ledStato.Size = new System.Drawing.Size(28, 31);
            this.ledStato.TabIndex = 36;
            // 
            // ledConnesso
            // 
            this.ledConnesso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ledConnesso.BackColor = System.Drawing.Color.Transparent;
            this.ledConnesso.Color = System.Drawing.Color.Red;
            this.ledConnesso.Location = new System.Drawing.Point(807, 37);
            this.ledConnesso.Name = "ledConnesso";
            this.ledConnesso.On = true;
            this.ledConnesso.Size = new System.Drawing.Size(28, 27);
            this.ledConnesso.TabIndex = 38;
            // 
            // FormInterfacciaAlimentatoreRemoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 520);
            this.Controls.Add(this.kryptonPanel1);
            this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormInterfacciaAlimentatoreRemoto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Interfaccia Alimentatore Remoto";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormInterfacciaAlimentatoreRemoto_FormClosing);
            this.Load += new System.EventHandler(this.FormInterfacciaAlimentatoreRemoto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxValoreFiltroRete)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblTensioneBatteria;
        private System.Windows.Forms.NumericUpDown tbxValoreFiltroRete;
        private System.Windows.Forms.Label lblPresenzaRete220V;
        private System.Windows.Forms.Label lblFiltroRete220V;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnConnetti;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSalvaModifiche;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxDescrizione;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkDisabilitaNotifiche;
        private System.Windows.Forms.CheckBox chkAbilitato;
        private System.Windows.Forms.CheckBox chkDisabilitaEventi;
        private System.Windows.Forms.TextBox tbxNota;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbxInizialAddress;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker bwRS485;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkTerminazione;
        private System.Windows.Forms.Timer timer2;
        private Bulb.LedBulb ledStato;
        private Bulb.LedBulb ledConnesso;
        private System.Windows.Forms.TextBox tbxLog;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblOnline;
        private Bulb.LedBulb ledTest;
        private Bulb.LedBulb ledManomissione;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnStartTestBatteria;
    }
}
