namespace NEXUS_NEW.Interfacce
{
    partial class FormInterfacciaAttuatoreDIN
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new global::ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ledTest = new Bulb.LedBulb();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkDomotica = new global::ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.chkSicurezza = new global::ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.btnIndietro = new global::ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbxLog = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblOnline = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ledConnesso = new Bulb.LedBulb();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxInizialAddress = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ledStato = new Bulb.LedBulb();
            this.tbxTotaleSecondi = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnTestRele = new global::ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxTsec = new System.Windows.Forms.NumericUpDown();
            this.tbxTmin = new System.Windows.Forms.NumericUpDown();
            this.tbxDescrizione = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnConnetti = new global::ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkTerminazione = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkDisabilitaEventi = new System.Windows.Forms.CheckBox();
            this.chkAbilita = new System.Windows.Forms.CheckBox();
            this.tbxNota = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkReleBistabile = new System.Windows.Forms.CheckBox();
            this.chkReleMonostabile = new System.Windows.Forms.CheckBox();
            this.btnAiuto = new global::ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSalvaModifiche = new global::ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.chkDisabilitaNotifiche = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTsec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTmin)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.ledTest);
            this.kryptonPanel1.Controls.Add(this.groupBox4);
            this.kryptonPanel1.Controls.Add(this.btnIndietro);
            this.kryptonPanel1.Controls.Add(this.groupBox2);
            this.kryptonPanel1.Controls.Add(this.btnConnetti);
            this.kryptonPanel1.Controls.Add(this.label8);
            this.kryptonPanel1.Controls.Add(this.groupBox1);
            this.kryptonPanel1.Controls.Add(this.tbxNota);
            this.kryptonPanel1.Controls.Add(this.groupBox5);
            this.kryptonPanel1.Controls.Add(this.btnAiuto);
            this.kryptonPanel1.Controls.Add(this.btnSalvaModifiche);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = global::ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel1.Size = new System.Drawing.Size(798, 548);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // ledTest
            // 
            this.ledTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ledTest.BackColor = System.Drawing.Color.Transparent;
            this.ledTest.Color = System.Drawing.Color.Red;
            this.ledTest.Location = new System.Drawing.Point(151, 418);
            this.ledTest.Name = "ledTest";
            this.ledTest.On = true;
            this.ledTest.Size = new System.Drawing.Size(36, 33);
            this.ledTest.TabIndex = 41;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.chkDomotica);
            this.groupBox4.Controls.Add(this.chkSicurezza);
            this.groupBox4.Location = new System.Drawing.Point(12, 331);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(206, 73);
            this.groupBox4.TabIndex = 40;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Tipologia ";
            // 
            // chkDomotica
            // 
            this.chkDomotica.LabelStyle = global::ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkDomotica.Location = new System.Drawing.Point(9, 41);
            this.chkDomotica.Name = "chkDomotica";
            this.chkDomotica.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkDomotica.Size = new System.Drawing.Size(75, 20);
            this.chkDomotica.TabIndex = 5;
            this.chkDomotica.Text = "Domotica";
            this.chkDomotica.Values.ExtraText = "";
            this.chkDomotica.Values.Image = null;
            this.chkDomotica.Values.Text = "Domotica";
            // 
            // chkSicurezza
            // 
            this.chkSicurezza.Checked = true;
            this.chkSicurezza.LabelStyle = global::ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkSicurezza.Location = new System.Drawing.Point(9, 18);
            this.chkSicurezza.Name = "chkSicurezza";
            this.chkSicurezza.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkSicurezza.Size = new System.Drawing.Size(73, 20);
            this.chkSicurezza.TabIndex = 4;
            this.chkSicurezza.Text = "Sicurezza";
            this.chkSicurezza.Values.ExtraText = "";
            this.chkSicurezza.Values.Image = null;
            this.chkSicurezza.Values.Text = "Sicurezza";
            // 
            // btnIndietro
            // 
            this.btnIndietro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIndietro.ButtonStyle = global::ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 502);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(175, 33);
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
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.tbxLog);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.lblOnline);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.ledConnesso);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.tbxInizialAddress);
            this.groupBox2.Controls.Add(this.groupBox6);
            this.groupBox2.Controls.Add(this.tbxDescrizione);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(224, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(562, 446);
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
            this.tbxLog.Location = new System.Drawing.Point(12, 205);
            this.tbxLog.Multiline = true;
            this.tbxLog.Name = "tbxLog";
            this.tbxLog.Size = new System.Drawing.Size(537, 130);
            this.tbxLog.TabIndex = 40;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(9, 189);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 13);
            this.label10.TabIndex = 39;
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
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(9, 338);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Errori di comunicazione";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(12, 354);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(537, 86);
            this.textBox1.TabIndex = 36;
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
            this.label7.Location = new System.Drawing.Point(428, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Address";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxInizialAddress
            // 
            this.tbxInizialAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxInizialAddress.Location = new System.Drawing.Point(396, 30);
            this.tbxInizialAddress.Name = "tbxInizialAddress";
            this.tbxInizialAddress.Size = new System.Drawing.Size(95, 21);
            this.tbxInizialAddress.TabIndex = 3;
            this.tbxInizialAddress.Text = "1";
            this.tbxInizialAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.ledStato);
            this.groupBox6.Controls.Add(this.tbxTotaleSecondi);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.btnTestRele);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.tbxTsec);
            this.groupBox6.Controls.Add(this.tbxTmin);
            this.groupBox6.Location = new System.Drawing.Point(18, 67);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(530, 111);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Temporizzazione";
            // 
            // ledStato
            // 
            this.ledStato.BackColor = System.Drawing.Color.Transparent;
            this.ledStato.Color = System.Drawing.Color.Lime;
            this.ledStato.Location = new System.Drawing.Point(445, 64);
            this.ledStato.Name = "ledStato";
            this.ledStato.On = true;
            this.ledStato.Size = new System.Drawing.Size(28, 27);
            this.ledStato.TabIndex = 34;
            // 
            // tbxTotaleSecondi
            // 
            this.tbxTotaleSecondi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTotaleSecondi.Location = new System.Drawing.Point(373, 25);
            this.tbxTotaleSecondi.Name = "tbxTotaleSecondi";
            this.tbxTotaleSecondi.Size = new System.Drawing.Size(100, 20);
            this.tbxTotaleSecondi.TabIndex = 6;
            this.tbxTotaleSecondi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(277, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "T/totale";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTestRele
            // 
            this.btnTestRele.ButtonStyle = global::ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnTestRele.Location = new System.Drawing.Point(9, 63);
            this.btnTestRele.Name = "btnTestRele";
            this.btnTestRele.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnTestRele.Size = new System.Drawing.Size(250, 28);
            this.btnTestRele.TabIndex = 4;
            this.btnTestRele.Text = "Test Relè";
            this.btnTestRele.Values.ExtraText = "";
            this.btnTestRele.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnTestRele.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTestRele.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTestRele.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTestRele.Values.Text = "Test Relè";
            this.btnTestRele.Click += new System.EventHandler(this.btnTestRele_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(130, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "T/sec";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "T/min";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxTsec
            // 
            this.tbxTsec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTsec.Location = new System.Drawing.Point(189, 23);
            this.tbxTsec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.tbxTsec.Name = "tbxTsec";
            this.tbxTsec.Size = new System.Drawing.Size(70, 22);
            this.tbxTsec.TabIndex = 1;
            this.tbxTsec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxTsec.ValueChanged += new System.EventHandler(this.tbxTsec_ValueChanged);
            this.tbxTsec.Leave += new System.EventHandler(this.tbxTsec_Leave);
            // 
            // tbxTmin
            // 
            this.tbxTmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTmin.Location = new System.Drawing.Point(54, 25);
            this.tbxTmin.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.tbxTmin.Name = "tbxTmin";
            this.tbxTmin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxTmin.Size = new System.Drawing.Size(70, 22);
            this.tbxTmin.TabIndex = 0;
            this.tbxTmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxTmin.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tbxTmin.ValueChanged += new System.EventHandler(this.tbxTmin_ValueChanged);
            this.tbxTmin.Leave += new System.EventHandler(this.tbxTmin_Leave);
            // 
            // tbxDescrizione
            // 
            this.tbxDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDescrizione.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxDescrizione.Location = new System.Drawing.Point(18, 30);
            this.tbxDescrizione.Name = "tbxDescrizione";
            this.tbxDescrizione.Size = new System.Drawing.Size(372, 21);
            this.tbxDescrizione.TabIndex = 1;
            this.tbxDescrizione.Text = "INTERFACCIA ATTUATORE DIN";
            this.tbxDescrizione.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDescrizione.TextChanged += new System.EventHandler(this.tbxDescrizione_TextChanged);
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
            this.btnConnetti.ButtonStyle = global::ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnConnetti.Location = new System.Drawing.Point(12, 416);
            this.btnConnetti.Name = "btnConnetti";
            this.btnConnetti.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnConnetti.Size = new System.Drawing.Size(124, 35);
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
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(200, 463);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Note";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.chkDisabilitaNotifiche);
            this.groupBox1.Controls.Add(this.chkTerminazione);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.chkDisabilitaEventi);
            this.groupBox1.Controls.Add(this.chkAbilita);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(206, 234);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipologia";
            // 
            // chkTerminazione
            // 
            this.chkTerminazione.AutoSize = true;
            this.chkTerminazione.Location = new System.Drawing.Point(9, 160);
            this.chkTerminazione.Name = "chkTerminazione";
            this.chkTerminazione.Size = new System.Drawing.Size(173, 17);
            this.chkTerminazione.TabIndex = 40;
            this.chkTerminazione.Text = "Abilita / Disabilita Terminazione";
            this.chkTerminazione.UseVisualStyleBackColor = true;
            this.chkTerminazione.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 32);
            this.label1.TabIndex = 0;
            this.label1.Text = "INTERFACCIA ATTUATORE DIN";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkDisabilitaEventi
            // 
            this.chkDisabilitaEventi.AutoSize = true;
            this.chkDisabilitaEventi.Location = new System.Drawing.Point(12, 96);
            this.chkDisabilitaEventi.Name = "chkDisabilitaEventi";
            this.chkDisabilitaEventi.Size = new System.Drawing.Size(139, 17);
            this.chkDisabilitaEventi.TabIndex = 0;
            this.chkDisabilitaEventi.Text = "Abilita / Disabilita Eventi";
            this.chkDisabilitaEventi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDisabilitaEventi.UseVisualStyleBackColor = true;
            // 
            // chkAbilita
            // 
            this.chkAbilita.AutoSize = true;
            this.chkAbilita.Location = new System.Drawing.Point(12, 66);
            this.chkAbilita.Name = "chkAbilita";
            this.chkAbilita.Size = new System.Drawing.Size(179, 17);
            this.chkAbilita.TabIndex = 1;
            this.chkAbilita.Text = "Abilita / Disabilita Interrogazione";
            this.chkAbilita.UseVisualStyleBackColor = true;
            // 
            // tbxNota
            // 
            this.tbxNota.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxNota.Location = new System.Drawing.Point(236, 461);
            this.tbxNota.Multiline = true;
            this.tbxNota.Name = "tbxNota";
            this.tbxNota.Size = new System.Drawing.Size(404, 75);
            this.tbxNota.TabIndex = 16;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.chkReleBistabile);
            this.groupBox5.Controls.Add(this.chkReleMonostabile);
            this.groupBox5.Location = new System.Drawing.Point(12, 252);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(206, 73);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Configurazione";
            // 
            // chkReleBistabile
            // 
            this.chkReleBistabile.AutoSize = true;
            this.chkReleBistabile.Location = new System.Drawing.Point(14, 47);
            this.chkReleBistabile.Name = "chkReleBistabile";
            this.chkReleBistabile.Size = new System.Drawing.Size(66, 17);
            this.chkReleBistabile.TabIndex = 2;
            this.chkReleBistabile.Text = "Bistabile";
            this.chkReleBistabile.UseVisualStyleBackColor = true;
            this.chkReleBistabile.CheckedChanged += new System.EventHandler(this.chkReleOnOff_CheckedChanged);
            // 
            // chkReleMonostabile
            // 
            this.chkReleMonostabile.Location = new System.Drawing.Point(14, 24);
            this.chkReleMonostabile.Name = "chkReleMonostabile";
            this.chkReleMonostabile.Size = new System.Drawing.Size(93, 17);
            this.chkReleMonostabile.TabIndex = 0;
            this.chkReleMonostabile.Text = "Temporizzato";
            this.chkReleMonostabile.UseVisualStyleBackColor = true;
            this.chkReleMonostabile.CheckedChanged += new System.EventHandler(this.chkReleOn_CheckedChanged);
            // 
            // btnAiuto
            // 
            this.btnAiuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAiuto.ButtonStyle = global::ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Location = new System.Drawing.Point(657, 502);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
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
            // btnSalvaModifiche
            // 
            this.btnSalvaModifiche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSalvaModifiche.ButtonStyle = global::ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnSalvaModifiche.Location = new System.Drawing.Point(12, 461);
            this.btnSalvaModifiche.Name = "btnSalvaModifiche";
            this.btnSalvaModifiche.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnSalvaModifiche.Size = new System.Drawing.Size(175, 33);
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
            // timer1
            // 
            this.timer1.Interval = 500;
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            // 
            // chkDisabilitaNotifiche
            // 
            this.chkDisabilitaNotifiche.AutoSize = true;
            this.chkDisabilitaNotifiche.Location = new System.Drawing.Point(9, 129);
            this.chkDisabilitaNotifiche.Name = "chkDisabilitaNotifiche";
            this.chkDisabilitaNotifiche.Size = new System.Drawing.Size(153, 17);
            this.chkDisabilitaNotifiche.TabIndex = 42;
            this.chkDisabilitaNotifiche.Text = "Abilita / Disabilita Notifiche";
            this.chkDisabilitaNotifiche.UseVisualStyleBackColor = true;
            // 
            // FormInterfacciaAttuatoreDIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 548);
            this.Controls.Add(this.kryptonPanel1);
            this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormInterfacciaAttuatoreDIN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Interfaccia Attuatore DIN";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormInterfacciaControlloAccessi_FormClosing);
            this.Load += new System.EventHandler(this.FormInterfacciaControlloAccessi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTsec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTmin)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        private global::ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbxDescrizione;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown tbxTsec;
        private System.Windows.Forms.NumericUpDown tbxTmin;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkReleBistabile;
        private System.Windows.Forms.CheckBox chkReleMonostabile;
        private System.Windows.Forms.CheckBox chkAbilita;
        private System.Windows.Forms.CheckBox chkDisabilitaEventi;
        private global::ComponentFactory.Krypton.Toolkit.KryptonButton btnTestRele;
        private global::ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
        private global::ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private global::ComponentFactory.Krypton.Toolkit.KryptonButton btnSalvaModifiche;
        private System.Windows.Forms.TextBox tbxNota;
        private global::ComponentFactory.Krypton.Toolkit.KryptonButton btnConnetti;
        private System.Windows.Forms.TextBox tbxInizialAddress;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbxTotaleSecondi;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Bulb.LedBulb ledStato;
        private Bulb.LedBulb ledConnesso;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lblOnline;
        private System.Windows.Forms.CheckBox chkTerminazione;
        private System.Windows.Forms.GroupBox groupBox4;
        private global::ComponentFactory.Krypton.Toolkit.KryptonRadioButton chkDomotica;
        private global::ComponentFactory.Krypton.Toolkit.KryptonRadioButton chkSicurezza;
        private System.Windows.Forms.TextBox tbxLog;
        private System.Windows.Forms.Label label10;
        private Bulb.LedBulb ledTest;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.CheckBox chkDisabilitaNotifiche;
    }
}
