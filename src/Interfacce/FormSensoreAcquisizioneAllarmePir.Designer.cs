namespace NEXUS_NEW.Interfacce
{
    partial class FormSensoreAcquisizioneAllarmePir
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
            this.tbxLog = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkRapina = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.chkIncendio = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.chkDomotica = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.chkFurto = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnCamera = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCamera = new System.Windows.Forms.Label();
            this.ledAutoesclAllarme = new Bulb.LedBulb();
            this.btnFunzioneRonda = new System.Windows.Forms.Button();
            this.btnFunzioneAND = new System.Windows.Forms.Button();
            this.lblDispositiviRONDA = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblDispositivoAND = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbxN_Impulsi = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.tbxT_Impulsi = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tbxN_Autoesclusione = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.tbxT_Autoesclusione = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.tbxRitardoallarme = new System.Windows.Forms.NumericUpDown();
            this.grpDigitale = new System.Windows.Forms.GroupBox();
            this.ledLineaAllarme = new Bulb.LedBulb();
            this.label4 = new System.Windows.Forms.Label();
            this.ledLineaManomissione = new Bulb.LedBulb();
            this.label3 = new System.Windows.Forms.Label();
            this.btnConnetti = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxNota = new System.Windows.Forms.TextBox();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSalvaModifiche = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblOnline = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ledStatoConnessione = new Bulb.LedBulb();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTipologia = new System.Windows.Forms.Label();
            this.tbxInizialAddress = new System.Windows.Forms.TextBox();
            this.tbxDescrizione = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkAbilitaAutoesclusione = new System.Windows.Forms.CheckBox();
            this.chkTerminazione = new System.Windows.Forms.CheckBox();
            this.chkNotifiche = new System.Windows.Forms.CheckBox();
            this.chkAbilitato = new System.Windows.Forms.CheckBox();
            this.chkDisabilitaEventi = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bwCicloLettura = new System.ComponentModel.BackgroundWorker();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxN_Impulsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxT_Impulsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxN_Autoesclusione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxT_Autoesclusione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRitardoallarme)).BeginInit();
            this.grpDigitale.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.ledTest);
            this.kryptonPanel1.Controls.Add(this.tbxLog);
            this.kryptonPanel1.Controls.Add(this.label21);
            this.kryptonPanel1.Controls.Add(this.groupBox3);
            this.kryptonPanel1.Controls.Add(this.label1);
            this.kryptonPanel1.Controls.Add(this.textBox1);
            this.kryptonPanel1.Controls.Add(this.groupBox4);
            this.kryptonPanel1.Controls.Add(this.grpDigitale);
            this.kryptonPanel1.Controls.Add(this.btnConnetti);
            this.kryptonPanel1.Controls.Add(this.label8);
            this.kryptonPanel1.Controls.Add(this.tbxNota);
            this.kryptonPanel1.Controls.Add(this.btnIndietro);
            this.kryptonPanel1.Controls.Add(this.btnSalvaModifiche);
            this.kryptonPanel1.Controls.Add(this.btnAiuto);
            this.kryptonPanel1.Controls.Add(this.groupBox1);
            this.kryptonPanel1.Controls.Add(this.groupBox5);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel1.Size = new System.Drawing.Size(856, 677);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 4;
            // 
            // ledTest
            // 
            this.ledTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ledTest.BackColor = System.Drawing.Color.Transparent;
            this.ledTest.Color = System.Drawing.Color.Red;
            this.ledTest.Location = new System.Drawing.Point(172, 554);
            this.ledTest.Name = "ledTest";
            this.ledTest.On = true;
            this.ledTest.Size = new System.Drawing.Size(36, 33);
            this.ledTest.TabIndex = 55;
            // 
            // tbxLog
            // 
            this.tbxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLog.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxLog.Location = new System.Drawing.Point(217, 358);
            this.tbxLog.Multiline = true;
            this.tbxLog.Name = "tbxLog";
            this.tbxLog.Size = new System.Drawing.Size(627, 89);
            this.tbxLog.TabIndex = 54;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(216, 342);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(25, 13);
            this.label21.TabIndex = 53;
            this.label21.Text = "Log";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.chkRapina);
            this.groupBox3.Controls.Add(this.chkIncendio);
            this.groupBox3.Controls.Add(this.chkDomotica);
            this.groupBox3.Controls.Add(this.chkFurto);
            this.groupBox3.Location = new System.Drawing.Point(13, 382);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(197, 166);
            this.groupBox3.TabIndex = 42;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tipologia";
            // 
            // chkRapina
            // 
            this.chkRapina.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkRapina.Location = new System.Drawing.Point(15, 87);
            this.chkRapina.Name = "chkRapina";
            this.chkRapina.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkRapina.Size = new System.Drawing.Size(60, 20);
            this.chkRapina.TabIndex = 5;
            this.chkRapina.Text = "Rapina";
            this.chkRapina.Values.ExtraText = "";
            this.chkRapina.Values.Image = null;
            this.chkRapina.Values.Text = "Rapina";
            this.chkRapina.CheckedChanged += new System.EventHandler(this.chkRapina_CheckedChanged);
            // 
            // chkIncendio
            // 
            this.chkIncendio.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkIncendio.Location = new System.Drawing.Point(15, 61);
            this.chkIncendio.Name = "chkIncendio";
            this.chkIncendio.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkIncendio.Size = new System.Drawing.Size(69, 20);
            this.chkIncendio.TabIndex = 4;
            this.chkIncendio.Text = "Incendio";
            this.chkIncendio.Values.ExtraText = "";
            this.chkIncendio.Values.Image = null;
            this.chkIncendio.Values.Text = "Incendio";
            // 
            // chkDomotica
            // 
            this.chkDomotica.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkDomotica.Location = new System.Drawing.Point(15, 119);
            this.chkDomotica.Name = "chkDomotica";
            this.chkDomotica.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkDomotica.Size = new System.Drawing.Size(89, 20);
            this.chkDomotica.TabIndex = 3;
            this.chkDomotica.Text = "Tecnologico";
            this.chkDomotica.Values.ExtraText = "";
            this.chkDomotica.Values.Image = null;
            this.chkDomotica.Values.Text = "Tecnologico";
            // 
            // chkFurto
            // 
            this.chkFurto.Checked = true;
            this.chkFurto.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkFurto.Location = new System.Drawing.Point(15, 35);
            this.chkFurto.Name = "chkFurto";
            this.chkFurto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkFurto.Size = new System.Drawing.Size(51, 20);
            this.chkFurto.TabIndex = 2;
            this.chkFurto.Text = "Furto";
            this.chkFurto.Values.ExtraText = "";
            this.chkFurto.Values.Image = null;
            this.chkFurto.Values.Text = "Furto";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(215, 450);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Errori di comunicazione";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(219, 469);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(625, 96);
            this.textBox1.TabIndex = 35;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.btnCamera);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.lblCamera);
            this.groupBox4.Controls.Add(this.ledAutoesclAllarme);
            this.groupBox4.Controls.Add(this.btnFunzioneRonda);
            this.groupBox4.Controls.Add(this.btnFunzioneAND);
            this.groupBox4.Controls.Add(this.lblDispositiviRONDA);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.lblDispositivoAND);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.tbxN_Impulsi);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.tbxT_Impulsi);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.tbxN_Autoesclusione);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.tbxT_Autoesclusione);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.tbxRitardoallarme);
            this.groupBox4.Location = new System.Drawing.Point(420, 94);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(424, 242);
            this.groupBox4.TabIndex = 34;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Funzioni";
            // 
            // btnCamera
            // 
            this.btnCamera.BackColor = System.Drawing.Color.Lime;
            this.btnCamera.Image = global::NEXUS_NEW.Properties.Resources.search_16;
            this.btnCamera.Location = new System.Drawing.Point(66, 102);
            this.btnCamera.Name = "btnCamera";
            this.btnCamera.Size = new System.Drawing.Size(56, 40);
            this.btnCamera.TabIndex = 72;
            this.btnCamera.UseVisualStyleBackColor = false;
            this.btnCamera.Click += new System.EventHandler(this.button1_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(11, 116);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 71;
            this.label7.Text = "CAMERA";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCamera
            // 
            this.lblCamera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCamera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCamera.Location = new System.Drawing.Point(128, 102);
            this.lblCamera.Name = "lblCamera";
            this.lblCamera.Size = new System.Drawing.Size(287, 40);
            this.lblCamera.TabIndex = 70;
            this.lblCamera.Text = "NESSUN DISPOSITIVO";
            this.lblCamera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledAutoesclAllarme
            // 
            this.ledAutoesclAllarme.BackColor = System.Drawing.Color.Transparent;
            this.ledAutoesclAllarme.Color = System.Drawing.Color.Lime;
            this.ledAutoesclAllarme.Location = new System.Drawing.Point(92, 49);
            this.ledAutoesclAllarme.Name = "ledAutoesclAllarme";
            this.ledAutoesclAllarme.On = true;
            this.ledAutoesclAllarme.Size = new System.Drawing.Size(25, 25);
            this.ledAutoesclAllarme.TabIndex = 69;
            // 
            // btnFunzioneRonda
            // 
            this.btnFunzioneRonda.BackColor = System.Drawing.Color.Lime;
            this.btnFunzioneRonda.Image = global::NEXUS_NEW.Properties.Resources.search_16;
            this.btnFunzioneRonda.Location = new System.Drawing.Point(66, 193);
            this.btnFunzioneRonda.Name = "btnFunzioneRonda";
            this.btnFunzioneRonda.Size = new System.Drawing.Size(56, 40);
            this.btnFunzioneRonda.TabIndex = 65;
            this.btnFunzioneRonda.UseVisualStyleBackColor = false;
            this.btnFunzioneRonda.Click += new System.EventHandler(this.btnFunzioneRonda_Click);
            // 
            // btnFunzioneAND
            // 
            this.btnFunzioneAND.BackColor = System.Drawing.Color.Lime;
            this.btnFunzioneAND.Image = global::NEXUS_NEW.Properties.Resources.search_16;
            this.btnFunzioneAND.Location = new System.Drawing.Point(66, 147);
            this.btnFunzioneAND.Name = "btnFunzioneAND";
            this.btnFunzioneAND.Size = new System.Drawing.Size(56, 40);
            this.btnFunzioneAND.TabIndex = 64;
            this.btnFunzioneAND.UseVisualStyleBackColor = false;
            this.btnFunzioneAND.Click += new System.EventHandler(this.btnFunzioneAnd_Click);
            // 
            // lblDispositiviRONDA
            // 
            this.lblDispositiviRONDA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDispositiviRONDA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispositiviRONDA.Location = new System.Drawing.Point(128, 193);
            this.lblDispositiviRONDA.Name = "lblDispositiviRONDA";
            this.lblDispositiviRONDA.Size = new System.Drawing.Size(287, 40);
            this.lblDispositiviRONDA.TabIndex = 63;
            this.lblDispositiviRONDA.Text = "NESSUN DISPOSITIVO";
            this.lblDispositiviRONDA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(11, 207);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(46, 13);
            this.label18.TabIndex = 62;
            this.label18.Text = "RONDA";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(11, 161);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(30, 13);
            this.label17.TabIndex = 61;
            this.label17.Text = "AND";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDispositivoAND
            // 
            this.lblDispositivoAND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDispositivoAND.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispositivoAND.Location = new System.Drawing.Point(128, 147);
            this.lblDispositivoAND.Name = "lblDispositivoAND";
            this.lblDispositivoAND.Size = new System.Drawing.Size(287, 40);
            this.lblDispositivoAND.TabIndex = 60;
            this.lblDispositivoAND.Text = "NESSUN DISPOSITIVO";
            this.lblDispositivoAND.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(336, 81);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 13);
            this.label13.TabIndex = 44;
            this.label13.Text = "N°";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(226, 82);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(14, 13);
            this.label14.TabIndex = 43;
            this.label14.Text = "T";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Visible = false;
            // 
            // tbxN_Impulsi
            // 
            this.tbxN_Impulsi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxN_Impulsi.Location = new System.Drawing.Point(361, 77);
            this.tbxN_Impulsi.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.tbxN_Impulsi.Name = "tbxN_Impulsi";
            this.tbxN_Impulsi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxN_Impulsi.Size = new System.Drawing.Size(54, 22);
            this.tbxN_Impulsi.TabIndex = 42;
            this.tbxN_Impulsi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxN_Impulsi.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tbxN_Impulsi.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbxN_Impulsi.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(6, 81);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(39, 13);
            this.label15.TabIndex = 40;
            this.label15.Text = "Impulsi";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Visible = false;
            // 
            // tbxT_Impulsi
            // 
            this.tbxT_Impulsi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxT_Impulsi.Location = new System.Drawing.Point(246, 77);
            this.tbxT_Impulsi.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.tbxT_Impulsi.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbxT_Impulsi.Name = "tbxT_Impulsi";
            this.tbxT_Impulsi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxT_Impulsi.Size = new System.Drawing.Size(54, 22);
            this.tbxT_Impulsi.TabIndex = 41;
            this.tbxT_Impulsi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxT_Impulsi.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tbxT_Impulsi.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbxT_Impulsi.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(336, 54);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 39;
            this.label12.Text = "N°";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(226, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 13);
            this.label11.TabIndex = 38;
            this.label11.Text = "T";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxN_Autoesclusione
            // 
            this.tbxN_Autoesclusione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxN_Autoesclusione.Location = new System.Drawing.Point(361, 49);
            this.tbxN_Autoesclusione.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.tbxN_Autoesclusione.Name = "tbxN_Autoesclusione";
            this.tbxN_Autoesclusione.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxN_Autoesclusione.Size = new System.Drawing.Size(54, 22);
            this.tbxN_Autoesclusione.TabIndex = 37;
            this.tbxN_Autoesclusione.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxN_Autoesclusione.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tbxN_Autoesclusione.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(6, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 13);
            this.label10.TabIndex = 35;
            this.label10.Text = "Autoesclusione";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxT_Autoesclusione
            // 
            this.tbxT_Autoesclusione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxT_Autoesclusione.Location = new System.Drawing.Point(246, 49);
            this.tbxT_Autoesclusione.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.tbxT_Autoesclusione.Name = "tbxT_Autoesclusione";
            this.tbxT_Autoesclusione.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxT_Autoesclusione.Size = new System.Drawing.Size(54, 22);
            this.tbxT_Autoesclusione.TabIndex = 36;
            this.tbxT_Autoesclusione.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxT_Autoesclusione.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tbxT_Autoesclusione.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(6, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "Ritardo allarme";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxRitardoallarme
            // 
            this.tbxRitardoallarme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxRitardoallarme.Location = new System.Drawing.Point(246, 21);
            this.tbxRitardoallarme.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.tbxRitardoallarme.Name = "tbxRitardoallarme";
            this.tbxRitardoallarme.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxRitardoallarme.Size = new System.Drawing.Size(169, 22);
            this.tbxRitardoallarme.TabIndex = 34;
            this.tbxRitardoallarme.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxRitardoallarme.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // grpDigitale
            // 
            this.grpDigitale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDigitale.BackColor = System.Drawing.Color.Transparent;
            this.grpDigitale.Controls.Add(this.ledLineaAllarme);
            this.grpDigitale.Controls.Add(this.label4);
            this.grpDigitale.Controls.Add(this.ledLineaManomissione);
            this.grpDigitale.Controls.Add(this.label3);
            this.grpDigitale.Location = new System.Drawing.Point(214, 94);
            this.grpDigitale.Name = "grpDigitale";
            this.grpDigitale.Size = new System.Drawing.Size(200, 242);
            this.grpDigitale.TabIndex = 3;
            this.grpDigitale.TabStop = false;
            this.grpDigitale.Text = "Configurazione Ingresso";
            // 
            // ledLineaAllarme
            // 
            this.ledLineaAllarme.BackColor = System.Drawing.Color.Transparent;
            this.ledLineaAllarme.Color = System.Drawing.Color.Lime;
            this.ledLineaAllarme.Location = new System.Drawing.Point(159, 60);
            this.ledLineaAllarme.Name = "ledLineaAllarme";
            this.ledLineaAllarme.On = true;
            this.ledLineaAllarme.Size = new System.Drawing.Size(25, 25);
            this.ledLineaAllarme.TabIndex = 33;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(10, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Stato linea allarme";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ledLineaManomissione
            // 
            this.ledLineaManomissione.BackColor = System.Drawing.Color.Transparent;
            this.ledLineaManomissione.Color = System.Drawing.Color.Lime;
            this.ledLineaManomissione.Location = new System.Drawing.Point(159, 32);
            this.ledLineaManomissione.Name = "ledLineaManomissione";
            this.ledLineaManomissione.On = true;
            this.ledLineaManomissione.Size = new System.Drawing.Size(25, 25);
            this.ledLineaManomissione.TabIndex = 31;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Stato linea manomissione";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnConnetti
            // 
            this.btnConnetti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConnetti.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnConnetti.Location = new System.Drawing.Point(12, 554);
            this.btnConnetti.Name = "btnConnetti";
            this.btnConnetti.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnConnetti.Size = new System.Drawing.Size(138, 33);
            this.btnConnetti.TabIndex = 30;
            this.btnConnetti.Text = "Start Test";
            this.btnConnetti.Values.ExtraText = "";
            this.btnConnetti.Values.Image = global::NEXUS_NEW.Properties.Resources.connect;
            this.btnConnetti.Values.ImageStates.ImageCheckedNormal = null;
            this.btnConnetti.Values.ImageStates.ImageCheckedPressed = null;
            this.btnConnetti.Values.ImageStates.ImageCheckedTracking = null;
            this.btnConnetti.Values.Text = "Start Test";
            this.btnConnetti.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(216, 577);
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
            this.tbxNota.Location = new System.Drawing.Point(214, 593);
            this.tbxNota.Multiline = true;
            this.tbxNota.Name = "tbxNota";
            this.tbxNota.Size = new System.Drawing.Size(478, 71);
            this.tbxNota.TabIndex = 28;
            // 
            // btnIndietro
            // 
            this.btnIndietro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(13, 632);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(195, 33);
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
            this.btnSalvaModifiche.Location = new System.Drawing.Point(13, 593);
            this.btnSalvaModifiche.Name = "btnSalvaModifiche";
            this.btnSalvaModifiche.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnSalvaModifiche.Size = new System.Drawing.Size(195, 33);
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
            this.btnAiuto.Location = new System.Drawing.Point(698, 632);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAiuto.Size = new System.Drawing.Size(146, 33);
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
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.ledStatoConnessione);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblTipologia);
            this.groupBox1.Controls.Add(this.tbxInizialAddress);
            this.groupBox1.Controls.Add(this.tbxDescrizione);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(832, 76);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblOnline
            // 
            this.lblOnline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnline.Location = new System.Drawing.Point(750, 16);
            this.lblOnline.Name = "lblOnline";
            this.lblOnline.Size = new System.Drawing.Size(73, 13);
            this.lblOnline.TabIndex = 36;
            this.lblOnline.Text = "Offline";
            this.lblOnline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(672, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 35;
            this.label6.Text = "Address";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledStatoConnessione
            // 
            this.ledStatoConnessione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ledStatoConnessione.BackColor = System.Drawing.Color.Transparent;
            this.ledStatoConnessione.Color = System.Drawing.Color.Red;
            this.ledStatoConnessione.Location = new System.Drawing.Point(775, 38);
            this.ledStatoConnessione.Name = "ledStatoConnessione";
            this.ledStatoConnessione.On = true;
            this.ledStatoConnessione.Size = new System.Drawing.Size(25, 25);
            this.ledStatoConnessione.TabIndex = 33;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(11, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(177, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Tipologia";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTipologia
            // 
            this.lblTipologia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTipologia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipologia.Location = new System.Drawing.Point(14, 42);
            this.lblTipologia.Name = "lblTipologia";
            this.lblTipologia.Size = new System.Drawing.Size(174, 20);
            this.lblTipologia.TabIndex = 0;
            this.lblTipologia.Text = "ACQUISIZIONE ALLARME PIR";
            this.lblTipologia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxInizialAddress
            // 
            this.tbxInizialAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxInizialAddress.Location = new System.Drawing.Point(675, 42);
            this.tbxInizialAddress.Name = "tbxInizialAddress";
            this.tbxInizialAddress.ReadOnly = true;
            this.tbxInizialAddress.Size = new System.Drawing.Size(70, 21);
            this.tbxInizialAddress.TabIndex = 3;
            this.tbxInizialAddress.Text = "0";
            this.tbxInizialAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDescrizione
            // 
            this.tbxDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDescrizione.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxDescrizione.Location = new System.Drawing.Point(202, 42);
            this.tbxDescrizione.Name = "tbxDescrizione";
            this.tbxDescrizione.Size = new System.Drawing.Size(467, 21);
            this.tbxDescrizione.TabIndex = 1;
            this.tbxDescrizione.Text = "ACQUISIZIONE ALLARME PIR";
            this.tbxDescrizione.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(202, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(467, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Descrizione / Ubicazione";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.chkAbilitaAutoesclusione);
            this.groupBox5.Controls.Add(this.chkTerminazione);
            this.groupBox5.Controls.Add(this.chkNotifiche);
            this.groupBox5.Controls.Add(this.chkAbilitato);
            this.groupBox5.Controls.Add(this.chkDisabilitaEventi);
            this.groupBox5.Location = new System.Drawing.Point(12, 94);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(196, 276);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Abilitazioni";
            // 
            // chkAbilitaAutoesclusione
            // 
            this.chkAbilitaAutoesclusione.AutoSize = true;
            this.chkAbilitaAutoesclusione.Checked = true;
            this.chkAbilitaAutoesclusione.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAbilitaAutoesclusione.Location = new System.Drawing.Point(13, 154);
            this.chkAbilitaAutoesclusione.Name = "chkAbilitaAutoesclusione";
            this.chkAbilitaAutoesclusione.Size = new System.Drawing.Size(114, 30);
            this.chkAbilitaAutoesclusione.TabIndex = 56;
            this.chkAbilitaAutoesclusione.Text = "Abilita / Disablilita \r\nAutoesclusione";
            this.chkAbilitaAutoesclusione.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaAutoesclusione.UseVisualStyleBackColor = true;
            this.chkAbilitaAutoesclusione.CheckedChanged += new System.EventHandler(this.chkAbilitaAutoesclusione_CheckedChanged);
            // 
            // chkTerminazione
            // 
            this.chkTerminazione.AutoSize = true;
            this.chkTerminazione.BackColor = System.Drawing.Color.Transparent;
            this.chkTerminazione.Location = new System.Drawing.Point(14, 201);
            this.chkTerminazione.Name = "chkTerminazione";
            this.chkTerminazione.Size = new System.Drawing.Size(111, 30);
            this.chkTerminazione.TabIndex = 40;
            this.chkTerminazione.Text = "Abilita / Disabilita \r\nTerminazione";
            this.chkTerminazione.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTerminazione.UseVisualStyleBackColor = false;
            this.chkTerminazione.Visible = false;
            // 
            // chkNotifiche
            // 
            this.chkNotifiche.AutoSize = true;
            this.chkNotifiche.Checked = true;
            this.chkNotifiche.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNotifiche.Location = new System.Drawing.Point(13, 108);
            this.chkNotifiche.Name = "chkNotifiche";
            this.chkNotifiche.Size = new System.Drawing.Size(114, 30);
            this.chkNotifiche.TabIndex = 51;
            this.chkNotifiche.Text = "Abilita / Disablilita \r\nNotifiche";
            this.chkNotifiche.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkNotifiche.UseVisualStyleBackColor = true;
            // 
            // chkAbilitato
            // 
            this.chkAbilitato.AutoSize = true;
            this.chkAbilitato.Location = new System.Drawing.Point(13, 27);
            this.chkAbilitato.Name = "chkAbilitato";
            this.chkAbilitato.Size = new System.Drawing.Size(114, 30);
            this.chkAbilitato.TabIndex = 1;
            this.chkAbilitato.Text = "Abilita / Disablilita \r\nInterrogazione";
            this.chkAbilitato.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitato.UseVisualStyleBackColor = true;
            // 
            // chkDisabilitaEventi
            // 
            this.chkDisabilitaEventi.AutoSize = true;
            this.chkDisabilitaEventi.Location = new System.Drawing.Point(13, 69);
            this.chkDisabilitaEventi.Name = "chkDisabilitaEventi";
            this.chkDisabilitaEventi.Size = new System.Drawing.Size(108, 30);
            this.chkDisabilitaEventi.TabIndex = 0;
            this.chkDisabilitaEventi.Text = "Abilita / Disablita \r\nEventi";
            this.chkDisabilitaEventi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDisabilitaEventi.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            // 
            // bwCicloLettura
            // 
            this.bwCicloLettura.WorkerSupportsCancellation = true;
            this.bwCicloLettura.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCicloLettura_DoWork);
            this.bwCicloLettura.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwCicloLettura_RunWorkerCompleted);
            // 
            // timer2
            // 
            this.timer2.Interval = 250;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // FormSensoreAcquisizioneAllarmePir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 677);
            this.Controls.Add(this.kryptonPanel1);
            this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormSensoreAcquisizioneAllarmePir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sensore Acquisizione Allarme e DT";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSensoreAcquisizioneAllarme_e_DT_FormClosing);
            this.Load += new System.EventHandler(this.FormSensoreAcquisizioneAllarme_e_DT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxN_Impulsi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxT_Impulsi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxN_Autoesclusione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxT_Autoesclusione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRitardoallarme)).EndInit();
            this.grpDigitale.ResumeLayout(false);
            this.grpDigitale.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnConnetti;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbxNota;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSalvaModifiche;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private Bulb.LedBulb ledStatoConnessione;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTipologia;
        private System.Windows.Forms.TextBox tbxInizialAddress;
        private System.Windows.Forms.TextBox tbxDescrizione;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkAbilitato;
        private System.Windows.Forms.CheckBox chkDisabilitaEventi;
        private System.Windows.Forms.GroupBox grpDigitale;
        private System.Windows.Forms.GroupBox groupBox4;
        private Bulb.LedBulb ledLineaAllarme;
        private System.Windows.Forms.Label label4;
        private Bulb.LedBulb ledLineaManomissione;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown tbxN_Impulsi;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown tbxT_Impulsi;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown tbxN_Autoesclusione;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown tbxT_Autoesclusione;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown tbxRitardoallarme;
        private System.Windows.Forms.CheckBox chkNotifiche;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker bwCicloLettura;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lblOnline;
        private System.Windows.Forms.CheckBox chkTerminazione;
        private System.Windows.Forms.GroupBox groupBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton chkRapina;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton chkIncendio;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton chkDomotica;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton chkFurto;
        private System.Windows.Forms.CheckBox chkAbilitaAutoesclusione;
        private System.Windows.Forms.Label lblDispositiviRONDA;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblDispositivoAND;
        private System.Windows.Forms.TextBox tbxLog;
        private System.Windows.Forms.Label label21;
        private Bulb.LedBulb ledTest;
        private System.Windows.Forms.Button btnFunzioneRonda;
        private System.Windows.Forms.Button btnFunzioneAND;
        private Bulb.LedBulb ledAutoesclAllarme;
        private System.Windows.Forms.Button btnCamera;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblCamera;
    }
}
