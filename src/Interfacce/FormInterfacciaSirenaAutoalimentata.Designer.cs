namespace NEXUS_NEW.Interfacce
{
    partial class FormInterfacciaSirenaAutoalimentata
    {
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ledTest = new Bulb.LedBulb();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkDomotica = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.chkSicurezza = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbxLog = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblOnline = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ledConnesso = new Bulb.LedBulb();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxInizialAddress = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ledBulb2 = new Bulb.LedBulb();
            this.ledManomissione = new Bulb.LedBulb();
            this.label3 = new System.Windows.Forms.Label();
            this.ledLampada = new Bulb.LedBulb();
            this.btnTestLampada = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbxTotaleSecondi = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnTestRele = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxTsec = new System.Windows.Forms.NumericUpDown();
            this.tbxTmin = new System.Windows.Forms.NumericUpDown();
            this.tbxDescrizione = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkTerminazione = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkDisabilitaEventi = new System.Windows.Forms.CheckBox();
            this.chkAbilita = new System.Windows.Forms.CheckBox();
            this.btnConnetti = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbxNota = new System.Windows.Forms.TextBox();
            this.btnSalvaModifiche = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTsec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTmin)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.ledTest);
            this.kryptonPanel1.Controls.Add(this.groupBox3);
            this.kryptonPanel1.Controls.Add(this.btnIndietro);
            this.kryptonPanel1.Controls.Add(this.groupBox2);
            this.kryptonPanel1.Controls.Add(this.label8);
            this.kryptonPanel1.Controls.Add(this.groupBox1);
            this.kryptonPanel1.Controls.Add(this.btnConnetti);
            this.kryptonPanel1.Controls.Add(this.btnAiuto);
            this.kryptonPanel1.Controls.Add(this.tbxNota);
            this.kryptonPanel1.Controls.Add(this.btnSalvaModifiche);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel1.Size = new System.Drawing.Size(824, 543);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 1;
            // 
            // ledTest
            // 
            this.ledTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ledTest.BackColor = System.Drawing.Color.Transparent;
            this.ledTest.Color = System.Drawing.Color.Red;
            this.ledTest.Location = new System.Drawing.Point(151, 414);
            this.ledTest.Name = "ledTest";
            this.ledTest.On = true;
            this.ledTest.Size = new System.Drawing.Size(36, 33);
            this.ledTest.TabIndex = 50;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.chkDomotica);
            this.groupBox3.Controls.Add(this.chkSicurezza);
            this.groupBox3.Location = new System.Drawing.Point(12, 282);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(175, 115);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tipologia";
            // 
            // chkDomotica
            // 
            this.chkDomotica.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkDomotica.Location = new System.Drawing.Point(26, 73);
            this.chkDomotica.Name = "chkDomotica";
            this.chkDomotica.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkDomotica.Size = new System.Drawing.Size(75, 20);
            this.chkDomotica.TabIndex = 7;
            this.chkDomotica.Text = "Domotica";
            this.chkDomotica.Values.ExtraText = "";
            this.chkDomotica.Values.Image = null;
            this.chkDomotica.Values.Text = "Domotica";
            // 
            // chkSicurezza
            // 
            this.chkSicurezza.Checked = true;
            this.chkSicurezza.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkSicurezza.Location = new System.Drawing.Point(26, 50);
            this.chkSicurezza.Name = "chkSicurezza";
            this.chkSicurezza.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkSicurezza.Size = new System.Drawing.Size(73, 20);
            this.chkSicurezza.TabIndex = 6;
            this.chkSicurezza.Text = "Sicurezza";
            this.chkSicurezza.Values.ExtraText = "";
            this.chkSicurezza.Values.Image = null;
            this.chkSicurezza.Values.Text = "Sicurezza";
            // 
            // btnIndietro
            // 
            this.btnIndietro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 496);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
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
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.lblOnline);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.ledConnesso);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.tbxInizialAddress);
            this.groupBox2.Controls.Add(this.groupBox6);
            this.groupBox2.Controls.Add(this.tbxDescrizione);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(193, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(617, 421);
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
            this.tbxLog.Location = new System.Drawing.Point(18, 185);
            this.tbxLog.Multiline = true;
            this.tbxLog.Name = "tbxLog";
            this.tbxLog.Size = new System.Drawing.Size(589, 116);
            this.tbxLog.TabIndex = 50;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(17, 169);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(25, 13);
            this.label12.TabIndex = 49;
            this.label12.Text = "Log";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOnline
            // 
            this.lblOnline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnline.Location = new System.Drawing.Point(556, 11);
            this.lblOnline.Name = "lblOnline";
            this.lblOnline.Size = new System.Drawing.Size(51, 13);
            this.lblOnline.TabIndex = 38;
            this.lblOnline.Text = "Offline";
            this.lblOnline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(15, 304);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(116, 13);
            this.label9.TabIndex = 37;
            this.label9.Text = "Errori di comunicazione";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(18, 320);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(589, 95);
            this.textBox1.TabIndex = 36;
            // 
            // ledConnesso
            // 
            this.ledConnesso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ledConnesso.BackColor = System.Drawing.Color.Transparent;
            this.ledConnesso.Color = System.Drawing.Color.Red;
            this.ledConnesso.Location = new System.Drawing.Point(566, 27);
            this.ledConnesso.Name = "ledConnesso";
            this.ledConnesso.On = true;
            this.ledConnesso.Size = new System.Drawing.Size(30, 28);
            this.ledConnesso.TabIndex = 35;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(455, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Address";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxInizialAddress
            // 
            this.tbxInizialAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxInizialAddress.Location = new System.Drawing.Point(455, 29);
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
            this.groupBox6.Controls.Add(this.ledBulb2);
            this.groupBox6.Controls.Add(this.ledManomissione);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.ledLampada);
            this.groupBox6.Controls.Add(this.btnTestLampada);
            this.groupBox6.Controls.Add(this.tbxTotaleSecondi);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.btnTestRele);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.tbxTsec);
            this.groupBox6.Controls.Add(this.tbxTmin);
            this.groupBox6.Location = new System.Drawing.Point(18, 57);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(589, 109);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Temporizzazione";
            // 
            // ledBulb2
            // 
            this.ledBulb2.BackColor = System.Drawing.Color.Transparent;
            this.ledBulb2.Color = System.Drawing.Color.Lime;
            this.ledBulb2.Location = new System.Drawing.Point(156, 58);
            this.ledBulb2.Name = "ledBulb2";
            this.ledBulb2.On = true;
            this.ledBulb2.Size = new System.Drawing.Size(30, 30);
            this.ledBulb2.TabIndex = 37;
            // 
            // ledManomissione
            // 
            this.ledManomissione.BackColor = System.Drawing.Color.Transparent;
            this.ledManomissione.Color = System.Drawing.Color.Lime;
            this.ledManomissione.Location = new System.Drawing.Point(542, 58);
            this.ledManomissione.Name = "ledManomissione";
            this.ledManomissione.On = true;
            this.ledManomissione.Size = new System.Drawing.Size(30, 30);
            this.ledManomissione.TabIndex = 36;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(396, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "Stato linea manomissione";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledLampada
            // 
            this.ledLampada.BackColor = System.Drawing.Color.Transparent;
            this.ledLampada.Color = System.Drawing.Color.Lime;
            this.ledLampada.Location = new System.Drawing.Point(344, 58);
            this.ledLampada.Name = "ledLampada";
            this.ledLampada.On = true;
            this.ledLampada.Size = new System.Drawing.Size(30, 30);
            this.ledLampada.TabIndex = 34;
            // 
            // btnTestLampada
            // 
            this.btnTestLampada.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnTestLampada.Location = new System.Drawing.Point(201, 59);
            this.btnTestLampada.Name = "btnTestLampada";
            this.btnTestLampada.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnTestLampada.Size = new System.Drawing.Size(128, 29);
            this.btnTestLampada.TabIndex = 7;
            this.btnTestLampada.Text = "Test Lampada";
            this.btnTestLampada.Values.ExtraText = "";
            this.btnTestLampada.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnTestLampada.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTestLampada.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTestLampada.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTestLampada.Values.Text = "Test Lampada";
            this.btnTestLampada.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // tbxTotaleSecondi
            // 
            this.tbxTotaleSecondi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTotaleSecondi.Location = new System.Drawing.Point(443, 27);
            this.tbxTotaleSecondi.Name = "tbxTotaleSecondi";
            this.tbxTotaleSecondi.Size = new System.Drawing.Size(129, 20);
            this.tbxTotaleSecondi.TabIndex = 6;
            this.tbxTotaleSecondi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(352, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "T/totale";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTestRele
            // 
            this.btnTestRele.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnTestRele.Location = new System.Drawing.Point(9, 59);
            this.btnTestRele.Name = "btnTestRele";
            this.btnTestRele.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnTestRele.Size = new System.Drawing.Size(138, 27);
            this.btnTestRele.TabIndex = 4;
            this.btnTestRele.Text = "Test Sirena";
            this.btnTestRele.Values.ExtraText = "";
            this.btnTestRele.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnTestRele.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTestRele.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTestRele.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTestRele.Values.Text = "Test Sirena";
            this.btnTestRele.Click += new System.EventHandler(this.btnTestRele_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(195, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "T/sec";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "T/min";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxTsec
            // 
            this.tbxTsec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTsec.Location = new System.Drawing.Point(243, 26);
            this.tbxTsec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.tbxTsec.Name = "tbxTsec";
            this.tbxTsec.Size = new System.Drawing.Size(86, 22);
            this.tbxTsec.TabIndex = 1;
            this.tbxTsec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxTsec.ValueChanged += new System.EventHandler(this.tbxTsec_ValueChanged);
            // 
            // tbxTmin
            // 
            this.tbxTmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTmin.Location = new System.Drawing.Point(54, 27);
            this.tbxTmin.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.tbxTmin.Name = "tbxTmin";
            this.tbxTmin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxTmin.Size = new System.Drawing.Size(93, 22);
            this.tbxTmin.TabIndex = 0;
            this.tbxTmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxTmin.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tbxTmin.ValueChanged += new System.EventHandler(this.tbxTmin_ValueChanged);
            // 
            // tbxDescrizione
            // 
            this.tbxDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDescrizione.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxDescrizione.Location = new System.Drawing.Point(18, 28);
            this.tbxDescrizione.Name = "tbxDescrizione";
            this.tbxDescrizione.Size = new System.Drawing.Size(426, 21);
            this.tbxDescrizione.TabIndex = 1;
            this.tbxDescrizione.Text = "INTERFACCIA SIRENA AUTOALIMENTATA";
            this.tbxDescrizione.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(18, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(426, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Descrizione / Ubicazione";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(210, 436);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Note";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.chkTerminazione);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.chkDisabilitaEventi);
            this.groupBox1.Controls.Add(this.chkAbilita);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(175, 264);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipologia";
            // 
            // chkTerminazione
            // 
            this.chkTerminazione.AutoSize = true;
            this.chkTerminazione.BackColor = System.Drawing.Color.Transparent;
            this.chkTerminazione.Location = new System.Drawing.Point(26, 170);
            this.chkTerminazione.Name = "chkTerminazione";
            this.chkTerminazione.Size = new System.Drawing.Size(111, 30);
            this.chkTerminazione.TabIndex = 39;
            this.chkTerminazione.Text = "Abilita / Disabilita \r\nTerminazione";
            this.chkTerminazione.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTerminazione.UseVisualStyleBackColor = false;
            this.chkTerminazione.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 32);
            this.label1.TabIndex = 0;
            this.label1.Text = "SIRENA AUTOALIMENTATA";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkDisabilitaEventi
            // 
            this.chkDisabilitaEventi.AutoSize = true;
            this.chkDisabilitaEventi.Location = new System.Drawing.Point(26, 124);
            this.chkDisabilitaEventi.Name = "chkDisabilitaEventi";
            this.chkDisabilitaEventi.Size = new System.Drawing.Size(109, 30);
            this.chkDisabilitaEventi.TabIndex = 0;
            this.chkDisabilitaEventi.Text = "Abilita / Disabilita\r\nEventi";
            this.chkDisabilitaEventi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDisabilitaEventi.UseVisualStyleBackColor = true;
            // 
            // chkAbilita
            // 
            this.chkAbilita.AutoSize = true;
            this.chkAbilita.Location = new System.Drawing.Point(26, 88);
            this.chkAbilita.Name = "chkAbilita";
            this.chkAbilita.Size = new System.Drawing.Size(111, 30);
            this.chkAbilita.TabIndex = 1;
            this.chkAbilita.Text = "Abilita / Disabilita \r\nInterrogazione";
            this.chkAbilita.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilita.UseVisualStyleBackColor = true;
            // 
            // btnConnetti
            // 
            this.btnConnetti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConnetti.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnConnetti.Location = new System.Drawing.Point(12, 414);
            this.btnConnetti.Name = "btnConnetti";
            this.btnConnetti.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnConnetti.Size = new System.Drawing.Size(133, 35);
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
            // btnAiuto
            // 
            this.btnAiuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Location = new System.Drawing.Point(672, 496);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAiuto.Size = new System.Drawing.Size(138, 33);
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
            this.tbxNota.Location = new System.Drawing.Point(214, 455);
            this.tbxNota.Multiline = true;
            this.tbxNota.Name = "tbxNota";
            this.tbxNota.Size = new System.Drawing.Size(452, 74);
            this.tbxNota.TabIndex = 16;
            // 
            // btnSalvaModifiche
            // 
            this.btnSalvaModifiche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSalvaModifiche.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnSalvaModifiche.Location = new System.Drawing.Point(12, 457);
            this.btnSalvaModifiche.Name = "btnSalvaModifiche";
            this.btnSalvaModifiche.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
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
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // FormInterfacciaSirenaAutoalimentata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 543);
            this.Controls.Add(this.kryptonPanel1);
            this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormInterfacciaSirenaAutoalimentata";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Interfaccia Sirena Autoalimentata";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormInterfacciaSirenaAutoalimentata_FormClosing);
            this.Load += new System.EventHandler(this.FormInterfacciaSirenaAutoalimentata_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTsec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTmin)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbxNota;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSalvaModifiche;
        private System.Windows.Forms.CheckBox chkAbilita;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox tbxTotaleSecondi;
        private System.Windows.Forms.Label label6;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTestRele;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown tbxTsec;
        private System.Windows.Forms.NumericUpDown tbxTmin;
        private System.Windows.Forms.CheckBox chkDisabilitaEventi;
        private System.Windows.Forms.TextBox tbxDescrizione;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private Bulb.LedBulb ledConnesso;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnConnetti;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxInizialAddress;
        private System.Windows.Forms.Timer timer1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTestLampada;
        private Bulb.LedBulb ledLampada;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox1;
        private Bulb.LedBulb ledBulb2;
        private Bulb.LedBulb ledManomissione;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblOnline;
        private System.Windows.Forms.CheckBox chkTerminazione;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton chkDomotica;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton chkSicurezza;
        private System.Windows.Forms.TextBox tbxLog;
        private System.Windows.Forms.Label label12;
        private Bulb.LedBulb ledTest;
    }
}
