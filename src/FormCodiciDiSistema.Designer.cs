namespace NEXUS_NEW
{
    partial class FormCodiciDiSistema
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblAttendere = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSalvaModifiche = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tbxCodProgSettimanale_4_digit = new System.Windows.Forms.TextBox();
            this.tbxCodUtente_4_digit = new System.Windows.Forms.TextBox();
            this.tbxCodInstall_4_digit = new System.Windows.Forms.TextBox();
            this.tbxCodMaster_4_digit = new System.Windows.Forms.TextBox();
            this.tbxCodProgSettimanale_3_digit = new System.Windows.Forms.TextBox();
            this.tbxCodUtente_3_digit = new System.Windows.Forms.TextBox();
            this.tbxCodInstall_3_digit = new System.Windows.Forms.TextBox();
            this.tbxCodMaster_3_digit = new System.Windows.Forms.TextBox();
            this.tbxCodProgSettimanale_2_digit = new System.Windows.Forms.TextBox();
            this.tbxCodUtente_2_digit = new System.Windows.Forms.TextBox();
            this.tbxCodInstall_2_digit = new System.Windows.Forms.TextBox();
            this.tbxCodMaster_2_digit = new System.Windows.Forms.TextBox();
            this.tbxCodProgSettimanale_1_digit = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxCodUtente_1_digit = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxCodInstall_1_digit = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxCodMaster_1_digit = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.lblAttendere);
            this.kryptonPanel1.Controls.Add(this.groupBox1);
            this.kryptonPanel1.Controls.Add(this.groupBox4);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMain;
            this.kryptonPanel1.Size = new System.Drawing.Size(639, 265);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // lblAttendere
            // 
            this.lblAttendere.BackColor = System.Drawing.Color.White;
            this.lblAttendere.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttendere.ForeColor = System.Drawing.Color.Red;
            this.lblAttendere.Location = new System.Drawing.Point(12, 237);
            this.lblAttendere.Name = "lblAttendere";
            this.lblAttendere.Size = new System.Drawing.Size(610, 19);
            this.lblAttendere.TabIndex = 24;
            this.lblAttendere.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btnAiuto);
            this.groupBox1.Controls.Add(this.btnSalvaModifiche);
            this.groupBox1.Controls.Add(this.btnIndietro);
            this.groupBox1.Location = new System.Drawing.Point(436, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(186, 222);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // btnAiuto
            // 
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Location = new System.Drawing.Point(6, 126);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.btnAiuto.Size = new System.Drawing.Size(170, 33);
            this.btnAiuto.TabIndex = 1;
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
            this.btnSalvaModifiche.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnSalvaModifiche.Location = new System.Drawing.Point(6, 23);
            this.btnSalvaModifiche.Name = "btnSalvaModifiche";
            this.btnSalvaModifiche.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.btnSalvaModifiche.Size = new System.Drawing.Size(170, 33);
            this.btnSalvaModifiche.TabIndex = 0;
            this.btnSalvaModifiche.Text = "Modifica";
            this.btnSalvaModifiche.Values.ExtraText = "";
            this.btnSalvaModifiche.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnSalvaModifiche.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSalvaModifiche.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSalvaModifiche.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSalvaModifiche.Values.Text = "Modifica";
            this.btnSalvaModifiche.Click += new System.EventHandler(this.btnSalvaModifiche_Click);
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(6, 175);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.btnIndietro.Size = new System.Drawing.Size(170, 33);
            this.btnIndietro.TabIndex = 2;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.tbxCodProgSettimanale_4_digit);
            this.groupBox4.Controls.Add(this.tbxCodUtente_4_digit);
            this.groupBox4.Controls.Add(this.tbxCodInstall_4_digit);
            this.groupBox4.Controls.Add(this.tbxCodMaster_4_digit);
            this.groupBox4.Controls.Add(this.tbxCodProgSettimanale_3_digit);
            this.groupBox4.Controls.Add(this.tbxCodUtente_3_digit);
            this.groupBox4.Controls.Add(this.tbxCodInstall_3_digit);
            this.groupBox4.Controls.Add(this.tbxCodMaster_3_digit);
            this.groupBox4.Controls.Add(this.tbxCodProgSettimanale_2_digit);
            this.groupBox4.Controls.Add(this.tbxCodUtente_2_digit);
            this.groupBox4.Controls.Add(this.tbxCodInstall_2_digit);
            this.groupBox4.Controls.Add(this.tbxCodMaster_2_digit);
            this.groupBox4.Controls.Add(this.tbxCodProgSettimanale_1_digit);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.tbxCodUtente_1_digit);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.tbxCodInstall_1_digit);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.tbxCodMaster_1_digit);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Location = new System.Drawing.Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(418, 222);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "CODICI";
            // 
            // tbxCodProgSettimanale_4_digit
            // 
            this.tbxCodProgSettimanale_4_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCodProgSettimanale_4_digit.Location = new System.Drawing.Point(364, 175);
            this.tbxCodProgSettimanale_4_digit.Name = "tbxCodProgSettimanale_4_digit";
            this.tbxCodProgSettimanale_4_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCodProgSettimanale_4_digit.TabIndex = 15;
            this.tbxCodProgSettimanale_4_digit.Text = "4";
            this.tbxCodProgSettimanale_4_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCodProgSettimanale_4_digit.Click += new System.EventHandler(this.tbxCodProgSettimanale_4_digit_Enter);
            this.tbxCodProgSettimanale_4_digit.TextChanged += new System.EventHandler(this.tbxCodProgSettimanale_4_digit_TextChanged);
            this.tbxCodProgSettimanale_4_digit.Enter += new System.EventHandler(this.tbxCodProgSettimanale_4_digit_Enter);
            this.tbxCodProgSettimanale_4_digit.Leave += new System.EventHandler(this.tbxCodProgSettimanale_4_digit_Leave);
            // 
            // tbxCodUtente_4_digit
            // 
            this.tbxCodUtente_4_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCodUtente_4_digit.Location = new System.Drawing.Point(364, 126);
            this.tbxCodUtente_4_digit.Name = "tbxCodUtente_4_digit";
            this.tbxCodUtente_4_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCodUtente_4_digit.TabIndex = 11;
            this.tbxCodUtente_4_digit.Text = "3";
            this.tbxCodUtente_4_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCodUtente_4_digit.Click += new System.EventHandler(this.tbxCodUtente_4_digit_Enter);
            this.tbxCodUtente_4_digit.TextChanged += new System.EventHandler(this.tbxCodUtente_4_digit_TextChanged);
            this.tbxCodUtente_4_digit.Enter += new System.EventHandler(this.tbxCodUtente_4_digit_Enter);
            this.tbxCodUtente_4_digit.Leave += new System.EventHandler(this.tbxCodUtente_4_digit_Leave);
            // 
            // tbxCodInstall_4_digit
            // 
            this.tbxCodInstall_4_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCodInstall_4_digit.Location = new System.Drawing.Point(364, 76);
            this.tbxCodInstall_4_digit.Name = "tbxCodInstall_4_digit";
            this.tbxCodInstall_4_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCodInstall_4_digit.TabIndex = 7;
            this.tbxCodInstall_4_digit.Text = "2";
            this.tbxCodInstall_4_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCodInstall_4_digit.Click += new System.EventHandler(this.tbxCodInstall_4_digit_Enter);
            this.tbxCodInstall_4_digit.TextChanged += new System.EventHandler(this.tbxCodInstall_4_digit_TextChanged);
            this.tbxCodInstall_4_digit.Enter += new System.EventHandler(this.tbxCodInstall_4_digit_Enter);
            this.tbxCodInstall_4_digit.Leave += new System.EventHandler(this.tbxCodInstall_4_digit_Leave);
            // 
            // tbxCodMaster_4_digit
            // 
            this.tbxCodMaster_4_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCodMaster_4_digit.Location = new System.Drawing.Point(364, 23);
            this.tbxCodMaster_4_digit.Name = "tbxCodMaster_4_digit";
            this.tbxCodMaster_4_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCodMaster_4_digit.TabIndex = 3;
            this.tbxCodMaster_4_digit.Text = "1";
            this.tbxCodMaster_4_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCodMaster_4_digit.Click += new System.EventHandler(this.tbxCodMaster_4_digit_Enter);
            this.tbxCodMaster_4_digit.TextChanged += new System.EventHandler(this.tbxCodMaster_4_digit_TextChanged);
            this.tbxCodMaster_4_digit.Enter += new System.EventHandler(this.tbxCodMaster_4_digit_Enter);
            this.tbxCodMaster_4_digit.Leave += new System.EventHandler(this.tbxCodMaster_4_digit_Leave);
            // 
            // tbxCodProgSettimanale_3_digit
            // 
            this.tbxCodProgSettimanale_3_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCodProgSettimanale_3_digit.Location = new System.Drawing.Point(315, 175);
            this.tbxCodProgSettimanale_3_digit.Name = "tbxCodProgSettimanale_3_digit";
            this.tbxCodProgSettimanale_3_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCodProgSettimanale_3_digit.TabIndex = 14;
            this.tbxCodProgSettimanale_3_digit.Text = "4";
            this.tbxCodProgSettimanale_3_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCodProgSettimanale_3_digit.Click += new System.EventHandler(this.tbxCodProgSettimanale_3_digit_Enter);
            this.tbxCodProgSettimanale_3_digit.TextChanged += new System.EventHandler(this.tbxCodProgSettimanale_3_digit_TextChanged);
            this.tbxCodProgSettimanale_3_digit.Enter += new System.EventHandler(this.tbxCodProgSettimanale_3_digit_Enter);
            this.tbxCodProgSettimanale_3_digit.Leave += new System.EventHandler(this.tbxCodProgSettimanale_3_digit_Leave);
            // 
            // tbxCodUtente_3_digit
            // 
            this.tbxCodUtente_3_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCodUtente_3_digit.Location = new System.Drawing.Point(315, 126);
            this.tbxCodUtente_3_digit.Name = "tbxCodUtente_3_digit";
            this.tbxCodUtente_3_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCodUtente_3_digit.TabIndex = 10;
            this.tbxCodUtente_3_digit.Text = "3";
            this.tbxCodUtente_3_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCodUtente_3_digit.Click += new System.EventHandler(this.tbxCodUtente_3_digit_Enter);
            this.tbxCodUtente_3_digit.TextChanged += new System.EventHandler(this.tbxCodUtente_3_digit_TextChanged);
            this.tbxCodUtente_3_digit.Enter += new System.EventHandler(this.tbxCodUtente_3_digit_Enter);
            this.tbxCodUtente_3_digit.Leave += new System.EventHandler(this.tbxCodUtente_3_digit_Leave);
            // 
            // tbxCodInstall_3_digit
            // 
            this.tbxCodInstall_3_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCodInstall_3_digit.Location = new System.Drawing.Point(315, 76);
            this.tbxCodInstall_3_digit.Name = "tbxCodInstall_3_digit";
            this.tbxCodInstall_3_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCodInstall_3_digit.TabIndex = 6;
            this.tbxCodInstall_3_digit.Text = "2";
            this.tbxCodInstall_3_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCodInstall_3_digit.Click += new System.EventHandler(this.tbxCodInstall_3_digit_Enter);
            this.tbxCodInstall_3_digit.TextChanged += new System.EventHandler(this.tbxCodInstall_3_digit_TextChanged);
            this.tbxCodInstall_3_digit.Enter += new System.EventHandler(this.tbxCodInstall_3_digit_Enter);
            this.tbxCodInstall_3_digit.Leave += new System.EventHandler(this.tbxCodInstall_3_digit_Leave);
            // 
            // tbxCodMaster_3_digit
            // 
            this.tbxCodMaster_3_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCodMaster_3_digit.Location = new System.Drawing.Point(315, 23);
            this.tbxCodMaster_3_digit.Name = "tbxCodMaster_3_digit";
            this.tbxCodMaster_3_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCodMaster_3_digit.TabIndex = 2;
            this.tbxCodMaster_3_digit.Text = "1";
            this.tbxCodMaster_3_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCodMaster_3_digit.Click += new System.EventHandler(this.tbxCodMaster_3_digit_Enter);
            this.tbxCodMaster_3_digit.TextChanged += new System.EventHandler(this.tbxCodMaster_3_digit_TextChanged);
            this.tbxCodMaster_3_digit.Enter += new System.EventHandler(this.tbxCodMaster_3_digit_Enter);
            this.tbxCodMaster_3_digit.Leave += new System.EventHandler(this.tbxCodMaster_3_digit_Leave);
            // 
            // tbxCodProgSettimanale_2_digit
            // 
            this.tbxCodProgSettimanale_2_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCodProgSettimanale_2_digit.Location = new System.Drawing.Point(266, 175);
            this.tbxCodProgSettimanale_2_digit.Name = "tbxCodProgSettimanale_2_digit";
            this.tbxCodProgSettimanale_2_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCodProgSettimanale_2_digit.TabIndex = 13;
            this.tbxCodProgSettimanale_2_digit.Text = "4";
            this.tbxCodProgSettimanale_2_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCodProgSettimanale_2_digit.Click += new System.EventHandler(this.tbxCodProgSettimanale_2_digit_Enter);
            this.tbxCodProgSettimanale_2_digit.TextChanged += new System.EventHandler(this.tbxCodProgSettimanale_2_digit_TextChanged);
            this.tbxCodProgSettimanale_2_digit.Enter += new System.EventHandler(this.tbxCodProgSettimanale_2_digit_Enter);
            this.tbxCodProgSettimanale_2_digit.Leave += new System.EventHandler(this.tbxCodProgSettimanale_2_digit_Leave);
            // 
            // tbxCodUtente_2_digit
            // 
            this.tbxCodUtente_2_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCodUtente_2_digit.Location = new System.Drawing.Point(266, 126);
            this.tbxCodUtente_2_digit.Name = "tbxCodUtente_2_digit";
            this.tbxCodUtente_2_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCodUtente_2_digit.TabIndex = 9;
            this.tbxCodUtente_2_digit.Text = "3";
            this.tbxCodUtente_2_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCodUtente_2_digit.Click += new System.EventHandler(this.tbxCodUtente_2_digit_Enter);
            this.tbxCodUtente_2_digit.TextChanged += new System.EventHandler(this.tbxCodUtente_2_digit_TextChanged);
            this.tbxCodUtente_2_digit.Enter += new System.EventHandler(this.tbxCodUtente_2_digit_Enter);
            this.tbxCodUtente_2_digit.Leave += new System.EventHandler(this.tbxCodUtente_2_digit_Leave);
            // 
            // tbxCodInstall_2_digit
            // 
            this.tbxCodInstall_2_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCodInstall_2_digit.Location = new System.Drawing.Point(266, 76);
            this.tbxCodInstall_2_digit.Name = "tbxCodInstall_2_digit";
            this.tbxCodInstall_2_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCodInstall_2_digit.TabIndex = 5;
            this.tbxCodInstall_2_digit.Text = "2";
            this.tbxCodInstall_2_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCodInstall_2_digit.Click += new System.EventHandler(this.tbxCodInstall_2_digit_Enter);
            this.tbxCodInstall_2_digit.TextChanged += new System.EventHandler(this.tbxCodInstall_2_digit_TextChanged);
            this.tbxCodInstall_2_digit.Enter += new System.EventHandler(this.tbxCodInstall_2_digit_Enter);
            this.tbxCodInstall_2_digit.Leave += new System.EventHandler(this.tbxCodInstall_2_digit_Leave);
            // 
            // tbxCodMaster_2_digit
            // 
            this.tbxCodMaster_2_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCodMaster_2_digit.Location = new System.Drawing.Point(266, 23);
            this.tbxCodMaster_2_digit.Name = "tbxCodMaster_2_digit";
            this.tbxCodMaster_2_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCodMaster_2_digit.TabIndex = 1;
            this.tbxCodMaster_2_digit.Text = "1";
            this.tbxCodMaster_2_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCodMaster_2_digit.Click += new System.EventHandler(this.tbxCodMaster_2_digit_Enter);
            this.tbxCodMaster_2_digit.TextChanged += new System.EventHandler(this.tbxCodMaster_2_digit_TextChanged);
            this.tbxCodMaster_2_digit.Enter += new System.EventHandler(this.tbxCodMaster_2_digit_Enter);
            this.tbxCodMaster_2_digit.Leave += new System.EventHandler(this.tbxCodMaster_2_digit_Leave);
            // 
            // tbxCodProgSettimanale_1_digit
            // 
            this.tbxCodProgSettimanale_1_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCodProgSettimanale_1_digit.Location = new System.Drawing.Point(217, 175);
            this.tbxCodProgSettimanale_1_digit.Name = "tbxCodProgSettimanale_1_digit";
            this.tbxCodProgSettimanale_1_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCodProgSettimanale_1_digit.TabIndex = 12;
            this.tbxCodProgSettimanale_1_digit.Text = "4";
            this.tbxCodProgSettimanale_1_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCodProgSettimanale_1_digit.Click += new System.EventHandler(this.tbxCodProgSettimanale_1_digit_Enter);
            this.tbxCodProgSettimanale_1_digit.TextChanged += new System.EventHandler(this.tbxCodProgSettimanale_1_digit_TextChanged);
            this.tbxCodProgSettimanale_1_digit.Enter += new System.EventHandler(this.tbxCodProgSettimanale_1_digit_Enter);
            this.tbxCodProgSettimanale_1_digit.Leave += new System.EventHandler(this.tbxCodProgSettimanale_1_digit_Leave);
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(17, 175);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(192, 33);
            this.label4.TabIndex = 8;
            this.label4.Text = "CODICE PROG. SETTIMANALE";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxCodUtente_1_digit
            // 
            this.tbxCodUtente_1_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCodUtente_1_digit.Location = new System.Drawing.Point(217, 126);
            this.tbxCodUtente_1_digit.Name = "tbxCodUtente_1_digit";
            this.tbxCodUtente_1_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCodUtente_1_digit.TabIndex = 8;
            this.tbxCodUtente_1_digit.Text = "3";
            this.tbxCodUtente_1_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCodUtente_1_digit.Click += new System.EventHandler(this.tbxCodUtente_1_digit_Enter);
            this.tbxCodUtente_1_digit.TextChanged += new System.EventHandler(this.tbxCodUtente_1_digit_TextChanged);
            this.tbxCodUtente_1_digit.Enter += new System.EventHandler(this.tbxCodUtente_1_digit_Enter);
            this.tbxCodUtente_1_digit.Leave += new System.EventHandler(this.tbxCodUtente_1_digit_Leave);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(17, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(192, 33);
            this.label3.TabIndex = 6;
            this.label3.Text = "UTENTE";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxCodInstall_1_digit
            // 
            this.tbxCodInstall_1_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCodInstall_1_digit.Location = new System.Drawing.Point(217, 76);
            this.tbxCodInstall_1_digit.Name = "tbxCodInstall_1_digit";
            this.tbxCodInstall_1_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCodInstall_1_digit.TabIndex = 4;
            this.tbxCodInstall_1_digit.Text = "2";
            this.tbxCodInstall_1_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCodInstall_1_digit.Click += new System.EventHandler(this.tbxCodInstall_1_digit_Enter);
            this.tbxCodInstall_1_digit.TextChanged += new System.EventHandler(this.tbxCodInstall_1_digit_TextChanged);
            this.tbxCodInstall_1_digit.Enter += new System.EventHandler(this.tbxCodInstall_1_digit_Enter);
            this.tbxCodInstall_1_digit.Leave += new System.EventHandler(this.tbxCodInstall_1_digit_Leave);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(17, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 33);
            this.label1.TabIndex = 4;
            this.label1.Text = "INSTALLATORE";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxCodMaster_1_digit
            // 
            this.tbxCodMaster_1_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCodMaster_1_digit.Location = new System.Drawing.Point(217, 23);
            this.tbxCodMaster_1_digit.Name = "tbxCodMaster_1_digit";
            this.tbxCodMaster_1_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCodMaster_1_digit.TabIndex = 0;
            this.tbxCodMaster_1_digit.Text = "1";
            this.tbxCodMaster_1_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCodMaster_1_digit.Click += new System.EventHandler(this.tbxCodMaster_1_digit_Enter);
            this.tbxCodMaster_1_digit.TextChanged += new System.EventHandler(this.tbxCodMaster_1_digit_TextChanged);
            this.tbxCodMaster_1_digit.Enter += new System.EventHandler(this.tbxCodMaster_1_digit_Enter);
            this.tbxCodMaster_1_digit.Leave += new System.EventHandler(this.tbxCodMaster_1_digit_Leave);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(17, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(192, 33);
            this.label2.TabIndex = 2;
            this.label2.Text = "MASTER";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormCodiciDiSistema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 265);
            this.Controls.Add(this.kryptonPanel1);
            this.KeyPreview = true;
            this.Name = "FormCodiciDiSistema";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Codici di Sistema";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCodiciDiSistema_FormClosing);
            this.Load += new System.EventHandler(this.FormCodiciDiSistema_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox tbxCodProgSettimanale_1_digit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbxCodUtente_1_digit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbxCodInstall_1_digit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxCodMaster_1_digit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxCodProgSettimanale_4_digit;
        private System.Windows.Forms.TextBox tbxCodUtente_4_digit;
        private System.Windows.Forms.TextBox tbxCodInstall_4_digit;
        private System.Windows.Forms.TextBox tbxCodMaster_4_digit;
        private System.Windows.Forms.TextBox tbxCodProgSettimanale_3_digit;
        private System.Windows.Forms.TextBox tbxCodUtente_3_digit;
        private System.Windows.Forms.TextBox tbxCodInstall_3_digit;
        private System.Windows.Forms.TextBox tbxCodMaster_3_digit;
        private System.Windows.Forms.TextBox tbxCodProgSettimanale_2_digit;
        private System.Windows.Forms.TextBox tbxCodUtente_2_digit;
        private System.Windows.Forms.TextBox tbxCodInstall_2_digit;
        private System.Windows.Forms.TextBox tbxCodMaster_2_digit;
        private System.Windows.Forms.GroupBox groupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSalvaModifiche;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
        private System.Windows.Forms.Label lblAttendere;
    }
}
