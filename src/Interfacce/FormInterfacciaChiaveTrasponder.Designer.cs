namespace NEXUS_NEW.Interfacce
{
    partial class FormInterfacciaChiaveTrasponder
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ledVerde = new Bulb.LedBulb();
            this.ledGiallo = new Bulb.LedBulb();
            this.ledRosso = new Bulb.LedBulb();
            this.ledChiave = new Bulb.LedBulb();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxTempoMin = new System.Windows.Forms.NumericUpDown();
            this.tbxTempoSec = new System.Windows.Forms.NumericUpDown();
            this.radioVerde = new System.Windows.Forms.RadioButton();
            this.radioGiallo = new System.Windows.Forms.RadioButton();
            this.radioRosso = new System.Windows.Forms.RadioButton();
            this.btnTestLed = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbxRFID_Key = new System.Windows.Forms.TextBox();
            this.btnTestChiave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chkLedRossoImpulsivo = new System.Windows.Forms.CheckBox();
            this.chkAbilitaNotifiche = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ledConnesso = new Bulb.LedBulb();
            this.lblOnline = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxInizialAddress = new System.Windows.Forms.TextBox();
            this.tbxDescrizione = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkTerminazione = new System.Windows.Forms.CheckBox();
            this.chkAbilita = new System.Windows.Forms.CheckBox();
            this.chkDisabilitaEventi = new System.Windows.Forms.CheckBox();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ledTest = new Bulb.LedBulb();
            this.tbxLog = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnStart = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxNota = new System.Windows.Forms.TextBox();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSalvaModifiche = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTempoMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTempoSec)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.ledVerde);
            this.groupBox3.Controls.Add(this.ledGiallo);
            this.groupBox3.Controls.Add(this.ledRosso);
            this.groupBox3.Controls.Add(this.ledChiave);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.tbxTempoMin);
            this.groupBox3.Controls.Add(this.tbxTempoSec);
            this.groupBox3.Controls.Add(this.radioVerde);
            this.groupBox3.Controls.Add(this.radioGiallo);
            this.groupBox3.Controls.Add(this.radioRosso);
            this.groupBox3.Controls.Add(this.btnTestLed);
            this.groupBox3.Controls.Add(this.tbxRFID_Key);
            this.groupBox3.Controls.Add(this.btnTestChiave);
            this.groupBox3.Location = new System.Drawing.Point(213, 94);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(521, 111);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Test";
            // 
            // ledVerde
            // 
            this.ledVerde.BackColor = System.Drawing.Color.Transparent;
            this.ledVerde.Color = System.Drawing.Color.Lime;
            this.ledVerde.Location = new System.Drawing.Point(371, 74);
            this.ledVerde.Name = "ledVerde";
            this.ledVerde.On = false;
            this.ledVerde.Size = new System.Drawing.Size(26, 24);
            this.ledVerde.TabIndex = 54;
            // 
            // ledGiallo
            // 
            this.ledGiallo.BackColor = System.Drawing.Color.Transparent;
            this.ledGiallo.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ledGiallo.Location = new System.Drawing.Point(280, 74);
            this.ledGiallo.Name = "ledGiallo";
            this.ledGiallo.On = false;
            this.ledGiallo.Size = new System.Drawing.Size(26, 24);
            this.ledGiallo.TabIndex = 53;
            // 
            // ledRosso
            // 
            this.ledRosso.BackColor = System.Drawing.Color.Transparent;
            this.ledRosso.Color = System.Drawing.Color.Red;
            this.ledRosso.Location = new System.Drawing.Point(191, 74);
            this.ledRosso.Name = "ledRosso";
            this.ledRosso.On = false;
            this.ledRosso.Size = new System.Drawing.Size(26, 24);
            this.ledRosso.TabIndex = 52;
            // 
            // ledChiave
            // 
            this.ledChiave.BackColor = System.Drawing.Color.Transparent;
            this.ledChiave.Color = System.Drawing.Color.Red;
            this.ledChiave.Location = new System.Drawing.Point(165, 17);
            this.ledChiave.Name = "ledChiave";
            this.ledChiave.On = true;
            this.ledChiave.Size = new System.Drawing.Size(26, 24);
            this.ledChiave.TabIndex = 51;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(43, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(114, 22);
            this.label10.TabIndex = 50;
            this.label10.Text = "Temporizzazione";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(372, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 22);
            this.label9.TabIndex = 49;
            this.label9.Text = "Secondi";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(188, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 22);
            this.label7.TabIndex = 47;
            this.label7.Text = "Minuti";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxTempoMin
            // 
            this.tbxTempoMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTempoMin.Location = new System.Drawing.Point(262, 45);
            this.tbxTempoMin.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.tbxTempoMin.Name = "tbxTempoMin";
            this.tbxTempoMin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxTempoMin.Size = new System.Drawing.Size(70, 22);
            this.tbxTempoMin.TabIndex = 48;
            this.tbxTempoMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxTempoMin.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // tbxTempoSec
            // 
            this.tbxTempoSec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTempoSec.Location = new System.Drawing.Point(442, 44);
            this.tbxTempoSec.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.tbxTempoSec.Name = "tbxTempoSec";
            this.tbxTempoSec.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxTempoSec.Size = new System.Drawing.Size(70, 22);
            this.tbxTempoSec.TabIndex = 46;
            this.tbxTempoSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxTempoSec.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // radioVerde
            // 
            this.radioVerde.AutoSize = true;
            this.radioVerde.Location = new System.Drawing.Point(403, 79);
            this.radioVerde.Name = "radioVerde";
            this.radioVerde.Size = new System.Drawing.Size(53, 17);
            this.radioVerde.TabIndex = 45;
            this.radioVerde.Text = "Verde";
            this.radioVerde.UseVisualStyleBackColor = true;
            // 
            // radioGiallo
            // 
            this.radioGiallo.AutoSize = true;
            this.radioGiallo.Location = new System.Drawing.Point(313, 79);
            this.radioGiallo.Name = "radioGiallo";
            this.radioGiallo.Size = new System.Drawing.Size(52, 17);
            this.radioGiallo.TabIndex = 44;
            this.radioGiallo.Text = "Giallo";
            this.radioGiallo.UseVisualStyleBackColor = true;
            // 
            // radioRosso
            // 
            this.radioRosso.AutoSize = true;
            this.radioRosso.Checked = true;
            this.radioRosso.Location = new System.Drawing.Point(223, 79);
            this.radioRosso.Name = "radioRosso";
            this.radioRosso.Size = new System.Drawing.Size(51, 17);
            this.radioRosso.TabIndex = 43;
            this.radioRosso.TabStop = true;
            this.radioRosso.Text = "Rosso";
            this.radioRosso.UseVisualStyleBackColor = true;
            // 
            // btnTestLed
            // 
            this.btnTestLed.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnTestLed.Location = new System.Drawing.Point(41, 74);
            this.btnTestLed.Name = "btnTestLed";
            this.btnTestLed.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnTestLed.Size = new System.Drawing.Size(117, 24);
            this.btnTestLed.TabIndex = 42;
            this.btnTestLed.Text = "Test Led";
            this.btnTestLed.Values.ExtraText = "";
            this.btnTestLed.Values.Image = global::NEXUS_NEW.Properties.Resources.gear_16;
            this.btnTestLed.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTestLed.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTestLed.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTestLed.Values.Text = "Test Led";
            this.btnTestLed.Click += new System.EventHandler(this.btnTestLed_Click);
            // 
            // tbxRFID_Key
            // 
            this.tbxRFID_Key.Location = new System.Drawing.Point(262, 17);
            this.tbxRFID_Key.Name = "tbxRFID_Key";
            this.tbxRFID_Key.Size = new System.Drawing.Size(250, 21);
            this.tbxRFID_Key.TabIndex = 41;
            this.tbxRFID_Key.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnTestChiave
            // 
            this.btnTestChiave.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnTestChiave.Location = new System.Drawing.Point(42, 17);
            this.btnTestChiave.Name = "btnTestChiave";
            this.btnTestChiave.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnTestChiave.Size = new System.Drawing.Size(117, 24);
            this.btnTestChiave.TabIndex = 5;
            this.btnTestChiave.Text = "Start Lettura";
            this.btnTestChiave.Values.ExtraText = "";
            this.btnTestChiave.Values.Image = global::NEXUS_NEW.Properties.Resources.gear_16;
            this.btnTestChiave.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTestChiave.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTestChiave.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTestChiave.Values.Text = "Start Lettura";
            this.btnTestChiave.Click += new System.EventHandler(this.btnTestChiave_Click);
            // 
            // chkLedRossoImpulsivo
            // 
            this.chkLedRossoImpulsivo.AutoSize = true;
            this.chkLedRossoImpulsivo.Location = new System.Drawing.Point(10, 197);
            this.chkLedRossoImpulsivo.Name = "chkLedRossoImpulsivo";
            this.chkLedRossoImpulsivo.Size = new System.Drawing.Size(118, 30);
            this.chkLedRossoImpulsivo.TabIndex = 43;
            this.chkLedRossoImpulsivo.Text = "Abilita / Disablita\r\nLed Rosso Impulsivo";
            this.chkLedRossoImpulsivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLedRossoImpulsivo.UseVisualStyleBackColor = true;
            // 
            // chkAbilitaNotifiche
            // 
            this.chkAbilitaNotifiche.AutoSize = true;
            this.chkAbilitaNotifiche.Location = new System.Drawing.Point(10, 151);
            this.chkAbilitaNotifiche.Name = "chkAbilitaNotifiche";
            this.chkAbilitaNotifiche.Size = new System.Drawing.Size(111, 30);
            this.chkAbilitaNotifiche.TabIndex = 42;
            this.chkAbilitaNotifiche.Text = "Abilita / Disabilita \r\nNotifiche";
            this.chkAbilitaNotifiche.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaNotifiche.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.ledConnesso);
            this.groupBox1.Controls.Add(this.lblOnline);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbxInizialAddress);
            this.groupBox1.Controls.Add(this.tbxDescrizione);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(722, 76);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // ledConnesso
            // 
            this.ledConnesso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ledConnesso.BackColor = System.Drawing.Color.Transparent;
            this.ledConnesso.Color = System.Drawing.Color.Red;
            this.ledConnesso.Location = new System.Drawing.Point(671, 35);
            this.ledConnesso.Name = "ledConnesso";
            this.ledConnesso.On = true;
            this.ledConnesso.Size = new System.Drawing.Size(28, 27);
            this.ledConnesso.TabIndex = 39;
            // 
            // lblOnline
            // 
            this.lblOnline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnline.Location = new System.Drawing.Point(661, 14);
            this.lblOnline.Name = "lblOnline";
            this.lblOnline.Size = new System.Drawing.Size(51, 13);
            this.lblOnline.TabIndex = 36;
            this.lblOnline.Text = "Offline";
            this.lblOnline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(572, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 35;
            this.label6.Text = "Address";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(15, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(163, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Tipologia";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "RFID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxInizialAddress
            // 
            this.tbxInizialAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxInizialAddress.Location = new System.Drawing.Point(572, 42);
            this.tbxInizialAddress.Name = "tbxInizialAddress";
            this.tbxInizialAddress.Size = new System.Drawing.Size(70, 21);
            this.tbxInizialAddress.TabIndex = 3;
            this.tbxInizialAddress.Text = "0";
            this.tbxInizialAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDescrizione
            // 
            this.tbxDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDescrizione.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxDescrizione.Location = new System.Drawing.Point(201, 42);
            this.tbxDescrizione.Name = "tbxDescrizione";
            this.tbxDescrizione.Size = new System.Drawing.Size(365, 21);
            this.tbxDescrizione.TabIndex = 1;
            this.tbxDescrizione.Text = "LETTORE CHIAVI TRASPONDER";
            this.tbxDescrizione.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(201, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(365, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Descrizione / Ubicazione";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.chkTerminazione);
            this.groupBox5.Controls.Add(this.chkLedRossoImpulsivo);
            this.groupBox5.Controls.Add(this.chkAbilita);
            this.groupBox5.Controls.Add(this.chkAbilitaNotifiche);
            this.groupBox5.Controls.Add(this.chkDisabilitaEventi);
            this.groupBox5.Location = new System.Drawing.Point(12, 94);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(192, 308);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Abilitazioni";
            // 
            // chkTerminazione
            // 
            this.chkTerminazione.AutoSize = true;
            this.chkTerminazione.BackColor = System.Drawing.Color.Transparent;
            this.chkTerminazione.Location = new System.Drawing.Point(10, 261);
            this.chkTerminazione.Name = "chkTerminazione";
            this.chkTerminazione.Size = new System.Drawing.Size(111, 30);
            this.chkTerminazione.TabIndex = 35;
            this.chkTerminazione.Text = "Abilita / Disabilita \r\nTerminazione";
            this.chkTerminazione.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTerminazione.UseVisualStyleBackColor = false;
            this.chkTerminazione.Visible = false;
            // 
            // chkAbilita
            // 
            this.chkAbilita.AutoSize = true;
            this.chkAbilita.Location = new System.Drawing.Point(9, 50);
            this.chkAbilita.Name = "chkAbilita";
            this.chkAbilita.Size = new System.Drawing.Size(124, 30);
            this.chkAbilita.TabIndex = 1;
            this.chkAbilita.Text = "Abilita / Disablilitato \r\nInterrogazione";
            this.chkAbilita.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilita.UseVisualStyleBackColor = true;
            // 
            // chkDisabilitaEventi
            // 
            this.chkDisabilitaEventi.AutoSize = true;
            this.chkDisabilitaEventi.Location = new System.Drawing.Point(9, 103);
            this.chkDisabilitaEventi.Name = "chkDisabilitaEventi";
            this.chkDisabilitaEventi.Size = new System.Drawing.Size(112, 30);
            this.chkDisabilitaEventi.TabIndex = 0;
            this.chkDisabilitaEventi.Text = "Abilitat / Disablita \r\nEventi";
            this.chkDisabilitaEventi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDisabilitaEventi.UseVisualStyleBackColor = true;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.ledTest);
            this.kryptonPanel1.Controls.Add(this.tbxLog);
            this.kryptonPanel1.Controls.Add(this.label11);
            this.kryptonPanel1.Controls.Add(this.textBox2);
            this.kryptonPanel1.Controls.Add(this.label4);
            this.kryptonPanel1.Controls.Add(this.groupBox3);
            this.kryptonPanel1.Controls.Add(this.btnStart);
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
            this.kryptonPanel1.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)52;
            this.kryptonPanel1.Size = new System.Drawing.Size(746, 549);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 4;
            // 
            // ledTest
            // 
            this.ledTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ledTest.BackColor = System.Drawing.Color.Transparent;
            this.ledTest.Color = System.Drawing.Color.Red;
            this.ledTest.Location = new System.Drawing.Point(150, 432);
            this.ledTest.Name = "ledTest";
            this.ledTest.On = true;
            this.ledTest.Size = new System.Drawing.Size(36, 33);
            this.ledTest.TabIndex = 43;
            // 
            // tbxLog
            // 
            this.tbxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLog.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxLog.Location = new System.Drawing.Point(213, 222);
            this.tbxLog.Multiline = true;
            this.tbxLog.Name = "tbxLog";
            this.tbxLog.Size = new System.Drawing.Size(521, 118);
            this.tbxLog.TabIndex = 42;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(210, 208);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(25, 13);
            this.label11.TabIndex = 41;
            this.label11.Text = "Log";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.Location = new System.Drawing.Point(213, 359);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(521, 87);
            this.textBox2.TabIndex = 34;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(210, 343);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 13);
            this.label4.TabIndex = 33;
            this.label4.Text = "Errori di comunicazione";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStart.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnStart.Location = new System.Drawing.Point(15, 432);
            this.btnStart.Name = "btnStart";
            this.btnStart.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnStart.Size = new System.Drawing.Size(130, 33);
            this.btnStart.TabIndex = 30;
            this.btnStart.Text = "Start Test";
            this.btnStart.Values.ExtraText = "";
            this.btnStart.Values.Image = global::NEXUS_NEW.Properties.Resources.connect;
            this.btnStart.Values.ImageStates.ImageCheckedNormal = null;
            this.btnStart.Values.ImageStates.ImageCheckedPressed = null;
            this.btnStart.Values.ImageStates.ImageCheckedTracking = null;
            this.btnStart.Values.Text = "Start Test";
            this.btnStart.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(210, 452);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 29;
            this.label8.Text = "Note";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxNota
            // 
            this.tbxNota.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxNota.Location = new System.Drawing.Point(213, 468);
            this.tbxNota.Multiline = true;
            this.tbxNota.Name = "tbxNota";
            this.tbxNota.Size = new System.Drawing.Size(351, 70);
            this.tbxNota.TabIndex = 28;
            // 
            // btnIndietro
            // 
            this.btnIndietro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 507);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(174, 33);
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
            this.btnSalvaModifiche.Location = new System.Drawing.Point(12, 471);
            this.btnSalvaModifiche.Name = "btnSalvaModifiche";
            this.btnSalvaModifiche.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnSalvaModifiche.Size = new System.Drawing.Size(174, 33);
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
            this.btnAiuto.Location = new System.Drawing.Point(588, 505);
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
            // timer1
            // 
            this.timer1.Interval = 500;
            // 
            // FormInterfacciaChiaveTrasponder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 549);
            this.Controls.Add(this.kryptonPanel1);
            this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormInterfacciaChiaveTrasponder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Interfaccia Chiave Trasponder (RFI) - ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormInterfacciaChiaveTrasponder_FormClosing);
            this.Load += new System.EventHandler(this.FormInterfacciaChiaveTrasponder_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTempoMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTempoSec)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTestChiave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxInizialAddress;
        private System.Windows.Forms.TextBox tbxDescrizione;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkAbilita;
        private System.Windows.Forms.CheckBox chkDisabilitaEventi;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnStart;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbxNota;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSalvaModifiche;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox tbxRFID_Key;
        private System.Windows.Forms.CheckBox chkAbilitaNotifiche;
        private System.Windows.Forms.CheckBox chkLedRossoImpulsivo;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblOnline;
        private System.Windows.Forms.RadioButton radioVerde;
        private System.Windows.Forms.RadioButton radioGiallo;
        private System.Windows.Forms.RadioButton radioRosso;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTestLed;
        private System.Windows.Forms.CheckBox chkTerminazione;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown tbxTempoMin;
        private System.Windows.Forms.NumericUpDown tbxTempoSec;
        private System.Windows.Forms.Label label10;
        private Bulb.LedBulb ledConnesso;
        private System.Windows.Forms.TextBox tbxLog;
        private System.Windows.Forms.Label label11;
        private Bulb.LedBulb ledTest;
        private Bulb.LedBulb ledChiave;
        private Bulb.LedBulb ledVerde;
        private Bulb.LedBulb ledGiallo;
        private Bulb.LedBulb ledRosso;
    }
}
