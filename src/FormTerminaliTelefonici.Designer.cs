namespace NEXUS_NEW
{
    partial class FormTerminaliTelefonici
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
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkAllarmeCom3 = new System.Windows.Forms.CheckBox();
            this.chkOnOffCom3 = new System.Windows.Forms.CheckBox();
            this.chkAbilitaCom3 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbxCom3 = new System.Windows.Forms.TextBox();
            this.chkAllarmeCom2 = new System.Windows.Forms.CheckBox();
            this.chkOnOffCom2 = new System.Windows.Forms.CheckBox();
            this.chkAbilitaCom2 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxCom2 = new System.Windows.Forms.TextBox();
            this.chkAllarmeCom1 = new System.Windows.Forms.CheckBox();
            this.chkOnOffCom1 = new System.Windows.Forms.CheckBox();
            this.chkAbilitaCom1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxCom1 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkAbilitaOpz12 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbxOpz12 = new System.Windows.Forms.TextBox();
            this.chkAbilitaOpz11 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbxOpz11 = new System.Windows.Forms.TextBox();
            this.chkAbilitaOpz10 = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbxOpz10 = new System.Windows.Forms.TextBox();
            this.chkAbilitaOpz9 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxOpz9 = new System.Windows.Forms.TextBox();
            this.chkAbilitaOpz8 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxOpz8 = new System.Windows.Forms.TextBox();
            this.chkAbilitaOpz7 = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxOpz7 = new System.Windows.Forms.TextBox();
            this.chkAbilitaOpz6 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxOpz6 = new System.Windows.Forms.TextBox();
            this.chkAbilitaOpz5 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxOpz5 = new System.Windows.Forms.TextBox();
            this.chkAbilitaOpz4 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxOpz4 = new System.Windows.Forms.TextBox();
            this.chkAbilitaOpz3 = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbxOpz3 = new System.Windows.Forms.TextBox();
            this.chkAbilitaOpz2 = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbxOpz2 = new System.Windows.Forms.TextBox();
            this.chkAbilitaOpz1 = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbxOpz1 = new System.Windows.Forms.TextBox();
            this.chkAbilitaCredito = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbxCredito = new System.Windows.Forms.TextBox();
            this.btnConferma = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblAttendere = new System.Windows.Forms.Label();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkAllarmeCom3);
            this.groupBox4.Controls.Add(this.chkOnOffCom3);
            this.groupBox4.Controls.Add(this.chkAbilitaCom3);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.tbxCom3);
            this.groupBox4.Controls.Add(this.chkAllarmeCom2);
            this.groupBox4.Controls.Add(this.chkOnOffCom2);
            this.groupBox4.Controls.Add(this.chkAbilitaCom2);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.tbxCom2);
            this.groupBox4.Controls.Add(this.chkAllarmeCom1);
            this.groupBox4.Controls.Add(this.chkOnOffCom1);
            this.groupBox4.Controls.Add(this.chkAbilitaCom1);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.tbxCom1);
            this.groupBox4.Location = new System.Drawing.Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1093, 113);
            this.groupBox4.TabIndex = 52;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Terminali Telefonici Comuni";
            // 
            // chkAllarmeCom3
            // 
            this.chkAllarmeCom3.AutoSize = true;
            this.chkAllarmeCom3.BackColor = System.Drawing.Color.Transparent;
            this.chkAllarmeCom3.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAllarmeCom3.Location = new System.Drawing.Point(1034, 50);
            this.chkAllarmeCom3.Name = "chkAllarmeCom3";
            this.chkAllarmeCom3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAllarmeCom3.Size = new System.Drawing.Size(45, 31);
            this.chkAllarmeCom3.TabIndex = 86;
            this.chkAllarmeCom3.Text = "Allarme";
            this.chkAllarmeCom3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAllarmeCom3.UseVisualStyleBackColor = false;
            this.chkAllarmeCom3.CheckedChanged += new System.EventHandler(this.chkAllarmeCom3_CheckedChanged);
            // 
            // chkOnOffCom3
            // 
            this.chkOnOffCom3.AutoSize = true;
            this.chkOnOffCom3.BackColor = System.Drawing.Color.Transparent;
            this.chkOnOffCom3.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOnOffCom3.Location = new System.Drawing.Point(984, 50);
            this.chkOnOffCom3.Name = "chkOnOffCom3";
            this.chkOnOffCom3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOnOffCom3.Size = new System.Drawing.Size(44, 31);
            this.chkOnOffCom3.TabIndex = 85;
            this.chkOnOffCom3.Text = "On/Off";
            this.chkOnOffCom3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOnOffCom3.UseVisualStyleBackColor = false;
            this.chkOnOffCom3.CheckedChanged += new System.EventHandler(this.chkOnOffCom3_CheckedChanged);
            // 
            // chkAbilitaCom3
            // 
            this.chkAbilitaCom3.AutoSize = true;
            this.chkAbilitaCom3.BackColor = System.Drawing.Color.Transparent;
            this.chkAbilitaCom3.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAbilitaCom3.Location = new System.Drawing.Point(939, 50);
            this.chkAbilitaCom3.Name = "chkAbilitaCom3";
            this.chkAbilitaCom3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAbilitaCom3.Size = new System.Drawing.Size(39, 31);
            this.chkAbilitaCom3.TabIndex = 84;
            this.chkAbilitaCom3.Text = "Abilita";
            this.chkAbilitaCom3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaCom3.UseVisualStyleBackColor = false;
            this.chkAbilitaCom3.CheckedChanged += new System.EventHandler(this.chkAbilitaCom3_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(820, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 13);
            this.label15.TabIndex = 83;
            this.label15.Text = "Comune 3";
            // 
            // tbxCom3
            // 
            this.tbxCom3.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCom3.Location = new System.Drawing.Point(754, 50);
            this.tbxCom3.Name = "tbxCom3";
            this.tbxCom3.Size = new System.Drawing.Size(179, 33);
            this.tbxCom3.TabIndex = 82;
            this.tbxCom3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkAllarmeCom2
            // 
            this.chkAllarmeCom2.AutoSize = true;
            this.chkAllarmeCom2.BackColor = System.Drawing.Color.Transparent;
            this.chkAllarmeCom2.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAllarmeCom2.Location = new System.Drawing.Point(665, 52);
            this.chkAllarmeCom2.Name = "chkAllarmeCom2";
            this.chkAllarmeCom2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAllarmeCom2.Size = new System.Drawing.Size(45, 31);
            this.chkAllarmeCom2.TabIndex = 81;
            this.chkAllarmeCom2.Text = "Allarme";
            this.chkAllarmeCom2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAllarmeCom2.UseVisualStyleBackColor = false;
            this.chkAllarmeCom2.CheckedChanged += new System.EventHandler(this.chkAllarmeCom2_CheckedChanged);
            // 
            // chkOnOffCom2
            // 
            this.chkOnOffCom2.AutoSize = true;
            this.chkOnOffCom2.BackColor = System.Drawing.Color.Transparent;
            this.chkOnOffCom2.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOnOffCom2.Location = new System.Drawing.Point(615, 52);
            this.chkOnOffCom2.Name = "chkOnOffCom2";
            this.chkOnOffCom2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOnOffCom2.Size = new System.Drawing.Size(44, 31);
            this.chkOnOffCom2.TabIndex = 80;
            this.chkOnOffCom2.Text = "On/Off";
            this.chkOnOffCom2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOnOffCom2.UseVisualStyleBackColor = false;
            this.chkOnOffCom2.CheckedChanged += new System.EventHandler(this.chkOnOffCom2_CheckedChanged);
            // 
            // chkAbilitaCom2
            // 
            this.chkAbilitaCom2.AutoSize = true;
            this.chkAbilitaCom2.BackColor = System.Drawing.Color.Transparent;
            this.chkAbilitaCom2.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAbilitaCom2.Location = new System.Drawing.Point(570, 52);
            this.chkAbilitaCom2.Name = "chkAbilitaCom2";
            this.chkAbilitaCom2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAbilitaCom2.Size = new System.Drawing.Size(39, 31);
            this.chkAbilitaCom2.TabIndex = 79;
            this.chkAbilitaCom2.Text = "Abilita";
            this.chkAbilitaCom2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaCom2.UseVisualStyleBackColor = false;
            this.chkAbilitaCom2.CheckedChanged += new System.EventHandler(this.chkAbilitaCom2_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(451, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 78;
            this.label2.Text = "Comune 2";
            // 
            // tbxCom2
            // 
            this.tbxCom2.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCom2.Location = new System.Drawing.Point(385, 52);
            this.tbxCom2.Name = "tbxCom2";
            this.tbxCom2.Size = new System.Drawing.Size(179, 33);
            this.tbxCom2.TabIndex = 77;
            this.tbxCom2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkAllarmeCom1
            // 
            this.chkAllarmeCom1.AutoSize = true;
            this.chkAllarmeCom1.BackColor = System.Drawing.Color.Transparent;
            this.chkAllarmeCom1.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAllarmeCom1.Location = new System.Drawing.Point(292, 52);
            this.chkAllarmeCom1.Name = "chkAllarmeCom1";
            this.chkAllarmeCom1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAllarmeCom1.Size = new System.Drawing.Size(45, 31);
            this.chkAllarmeCom1.TabIndex = 76;
            this.chkAllarmeCom1.Text = "Allarme";
            this.chkAllarmeCom1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAllarmeCom1.UseVisualStyleBackColor = false;
            this.chkAllarmeCom1.CheckedChanged += new System.EventHandler(this.chkAllarmeCom1_CheckedChanged);
            // 
            // chkOnOffCom1
            // 
            this.chkOnOffCom1.AutoSize = true;
            this.chkOnOffCom1.BackColor = System.Drawing.Color.Transparent;
            this.chkOnOffCom1.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOnOffCom1.Location = new System.Drawing.Point(242, 52);
            this.chkOnOffCom1.Name = "chkOnOffCom1";
            this.chkOnOffCom1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOnOffCom1.Size = new System.Drawing.Size(44, 31);
            this.chkOnOffCom1.TabIndex = 75;
            this.chkOnOffCom1.Text = "On/Off";
            this.chkOnOffCom1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOnOffCom1.UseVisualStyleBackColor = false;
            this.chkOnOffCom1.CheckedChanged += new System.EventHandler(this.chkOnOffCom1_CheckedChanged);
            // 
            // chkAbilitaCom1
            // 
            this.chkAbilitaCom1.AutoSize = true;
            this.chkAbilitaCom1.BackColor = System.Drawing.Color.Transparent;
            this.chkAbilitaCom1.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAbilitaCom1.Location = new System.Drawing.Point(197, 52);
            this.chkAbilitaCom1.Name = "chkAbilitaCom1";
            this.chkAbilitaCom1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAbilitaCom1.Size = new System.Drawing.Size(39, 31);
            this.chkAbilitaCom1.TabIndex = 74;
            this.chkAbilitaCom1.Text = "Abilita";
            this.chkAbilitaCom1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaCom1.UseVisualStyleBackColor = false;
            this.chkAbilitaCom1.CheckedChanged += new System.EventHandler(this.chkAbilitaCom1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(78, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 73;
            this.label1.Text = "Comune 1";
            // 
            // tbxCom1
            // 
            this.tbxCom1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCom1.Location = new System.Drawing.Point(12, 52);
            this.tbxCom1.Name = "tbxCom1";
            this.tbxCom1.Size = new System.Drawing.Size(179, 33);
            this.tbxCom1.TabIndex = 72;
            this.tbxCom1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkAbilitaOpz12);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tbxOpz12);
            this.groupBox1.Controls.Add(this.chkAbilitaOpz11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.tbxOpz11);
            this.groupBox1.Controls.Add(this.chkAbilitaOpz10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.tbxOpz10);
            this.groupBox1.Controls.Add(this.chkAbilitaOpz9);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tbxOpz9);
            this.groupBox1.Controls.Add(this.chkAbilitaOpz8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbxOpz8);
            this.groupBox1.Controls.Add(this.chkAbilitaOpz7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tbxOpz7);
            this.groupBox1.Controls.Add(this.chkAbilitaOpz6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbxOpz6);
            this.groupBox1.Controls.Add(this.chkAbilitaOpz5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbxOpz5);
            this.groupBox1.Controls.Add(this.chkAbilitaOpz4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbxOpz4);
            this.groupBox1.Controls.Add(this.chkAbilitaOpz3);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.tbxOpz3);
            this.groupBox1.Controls.Add(this.chkAbilitaOpz2);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.tbxOpz2);
            this.groupBox1.Controls.Add(this.chkAbilitaOpz1);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.tbxOpz1);
            this.groupBox1.Location = new System.Drawing.Point(12, 131);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1093, 305);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Terminali Telefonici Opzionali";
            // 
            // chkAbilitaOpz12
            // 
            this.chkAbilitaOpz12.AutoSize = true;
            this.chkAbilitaOpz12.BackColor = System.Drawing.Color.Transparent;
            this.chkAbilitaOpz12.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAbilitaOpz12.Location = new System.Drawing.Point(939, 245);
            this.chkAbilitaOpz12.Name = "chkAbilitaOpz12";
            this.chkAbilitaOpz12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAbilitaOpz12.Size = new System.Drawing.Size(39, 31);
            this.chkAbilitaOpz12.TabIndex = 204;
            this.chkAbilitaOpz12.Text = "Abilita";
            this.chkAbilitaOpz12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaOpz12.UseVisualStyleBackColor = false;
            this.chkAbilitaOpz12.CheckedChanged += new System.EventHandler(this.chkAbilitaOpz12_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(820, 229);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 13);
            this.label9.TabIndex = 203;
            this.label9.Text = "Opzionale 12";
            // 
            // tbxOpz12
            // 
            this.tbxOpz12.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz12.Location = new System.Drawing.Point(754, 245);
            this.tbxOpz12.Name = "tbxOpz12";
            this.tbxOpz12.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz12.TabIndex = 202;
            this.tbxOpz12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkAbilitaOpz11
            // 
            this.chkAbilitaOpz11.AutoSize = true;
            this.chkAbilitaOpz11.BackColor = System.Drawing.Color.Transparent;
            this.chkAbilitaOpz11.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAbilitaOpz11.Location = new System.Drawing.Point(570, 247);
            this.chkAbilitaOpz11.Name = "chkAbilitaOpz11";
            this.chkAbilitaOpz11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAbilitaOpz11.Size = new System.Drawing.Size(39, 31);
            this.chkAbilitaOpz11.TabIndex = 199;
            this.chkAbilitaOpz11.Text = "Abilita";
            this.chkAbilitaOpz11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaOpz11.UseVisualStyleBackColor = false;
            this.chkAbilitaOpz11.CheckedChanged += new System.EventHandler(this.chkAbilitaOpz11_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(451, 231);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 13);
            this.label10.TabIndex = 198;
            this.label10.Text = "Opzionale 11";
            // 
            // tbxOpz11
            // 
            this.tbxOpz11.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz11.Location = new System.Drawing.Point(385, 247);
            this.tbxOpz11.Name = "tbxOpz11";
            this.tbxOpz11.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz11.TabIndex = 197;
            this.tbxOpz11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkAbilitaOpz10
            // 
            this.chkAbilitaOpz10.AutoSize = true;
            this.chkAbilitaOpz10.BackColor = System.Drawing.Color.Transparent;
            this.chkAbilitaOpz10.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAbilitaOpz10.Location = new System.Drawing.Point(197, 247);
            this.chkAbilitaOpz10.Name = "chkAbilitaOpz10";
            this.chkAbilitaOpz10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAbilitaOpz10.Size = new System.Drawing.Size(39, 31);
            this.chkAbilitaOpz10.TabIndex = 194;
            this.chkAbilitaOpz10.Text = "Abilita";
            this.chkAbilitaOpz10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaOpz10.UseVisualStyleBackColor = false;
            this.chkAbilitaOpz10.CheckedChanged += new System.EventHandler(this.chkAbilitaOpz10_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(78, 231);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 13);
            this.label11.TabIndex = 193;
            this.label11.Text = "Opzionale 10";
            // 
            // tbxOpz10
            // 
            this.tbxOpz10.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz10.Location = new System.Drawing.Point(12, 247);
            this.tbxOpz10.Name = "tbxOpz10";
            this.tbxOpz10.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz10.TabIndex = 192;
            this.tbxOpz10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkAbilitaOpz9
            // 
            this.chkAbilitaOpz9.AutoSize = true;
            this.chkAbilitaOpz9.BackColor = System.Drawing.Color.Transparent;
            this.chkAbilitaOpz9.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAbilitaOpz9.Location = new System.Drawing.Point(939, 174);
            this.chkAbilitaOpz9.Name = "chkAbilitaOpz9";
            this.chkAbilitaOpz9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAbilitaOpz9.Size = new System.Drawing.Size(39, 31);
            this.chkAbilitaOpz9.TabIndex = 189;
            this.chkAbilitaOpz9.Text = "Abilita";
            this.chkAbilitaOpz9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaOpz9.UseVisualStyleBackColor = false;
            this.chkAbilitaOpz9.CheckedChanged += new System.EventHandler(this.chkAbilitaOpz9_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(820, 158);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 188;
            this.label6.Text = "Opzionale 9";
            // 
            // tbxOpz9
            // 
            this.tbxOpz9.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz9.Location = new System.Drawing.Point(754, 174);
            this.tbxOpz9.Name = "tbxOpz9";
            this.tbxOpz9.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz9.TabIndex = 187;
            this.tbxOpz9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkAbilitaOpz8
            // 
            this.chkAbilitaOpz8.AutoSize = true;
            this.chkAbilitaOpz8.BackColor = System.Drawing.Color.Transparent;
            this.chkAbilitaOpz8.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAbilitaOpz8.Location = new System.Drawing.Point(570, 176);
            this.chkAbilitaOpz8.Name = "chkAbilitaOpz8";
            this.chkAbilitaOpz8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAbilitaOpz8.Size = new System.Drawing.Size(39, 31);
            this.chkAbilitaOpz8.TabIndex = 184;
            this.chkAbilitaOpz8.Text = "Abilita";
            this.chkAbilitaOpz8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaOpz8.UseVisualStyleBackColor = false;
            this.chkAbilitaOpz8.CheckedChanged += new System.EventHandler(this.chkAbilitaOpz8_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(451, 160);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 183;
            this.label7.Text = "Opzionale 8";
            // 
            // tbxOpz8
            // 
            this.tbxOpz8.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz8.Location = new System.Drawing.Point(385, 176);
            this.tbxOpz8.Name = "tbxOpz8";
            this.tbxOpz8.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz8.TabIndex = 182;
            this.tbxOpz8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkAbilitaOpz7
            // 
            this.chkAbilitaOpz7.AutoSize = true;
            this.chkAbilitaOpz7.BackColor = System.Drawing.Color.Transparent;
            this.chkAbilitaOpz7.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAbilitaOpz7.Location = new System.Drawing.Point(197, 176);
            this.chkAbilitaOpz7.Name = "chkAbilitaOpz7";
            this.chkAbilitaOpz7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAbilitaOpz7.Size = new System.Drawing.Size(39, 31);
            this.chkAbilitaOpz7.TabIndex = 179;
            this.chkAbilitaOpz7.Text = "Abilita";
            this.chkAbilitaOpz7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaOpz7.UseVisualStyleBackColor = false;
            this.chkAbilitaOpz7.CheckedChanged += new System.EventHandler(this.chkAbilitaOpz7_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(78, 160);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 178;
            this.label8.Text = "Opzionale 7";
            // 
            // tbxOpz7
            // 
            this.tbxOpz7.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz7.Location = new System.Drawing.Point(12, 176);
            this.tbxOpz7.Name = "tbxOpz7";
            this.tbxOpz7.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz7.TabIndex = 177;
            this.tbxOpz7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkAbilitaOpz6
            // 
            this.chkAbilitaOpz6.AutoSize = true;
            this.chkAbilitaOpz6.BackColor = System.Drawing.Color.Transparent;
            this.chkAbilitaOpz6.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAbilitaOpz6.Location = new System.Drawing.Point(939, 110);
            this.chkAbilitaOpz6.Name = "chkAbilitaOpz6";
            this.chkAbilitaOpz6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAbilitaOpz6.Size = new System.Drawing.Size(39, 31);
            this.chkAbilitaOpz6.TabIndex = 174;
            this.chkAbilitaOpz6.Text = "Abilita";
            this.chkAbilitaOpz6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaOpz6.UseVisualStyleBackColor = false;
            this.chkAbilitaOpz6.CheckedChanged += new System.EventHandler(this.chkAbilitaOpz6_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(820, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 173;
            this.label3.Text = "Opzionale 6";
            // 
            // tbxOpz6
            // 
            this.tbxOpz6.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz6.Location = new System.Drawing.Point(754, 110);
            this.tbxOpz6.Name = "tbxOpz6";
            this.tbxOpz6.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz6.TabIndex = 172;
            this.tbxOpz6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkAbilitaOpz5
            // 
            this.chkAbilitaOpz5.AutoSize = true;
            this.chkAbilitaOpz5.BackColor = System.Drawing.Color.Transparent;
            this.chkAbilitaOpz5.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAbilitaOpz5.Location = new System.Drawing.Point(570, 112);
            this.chkAbilitaOpz5.Name = "chkAbilitaOpz5";
            this.chkAbilitaOpz5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAbilitaOpz5.Size = new System.Drawing.Size(39, 31);
            this.chkAbilitaOpz5.TabIndex = 169;
            this.chkAbilitaOpz5.Text = "Abilita";
            this.chkAbilitaOpz5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaOpz5.UseVisualStyleBackColor = false;
            this.chkAbilitaOpz5.CheckedChanged += new System.EventHandler(this.chkAbilitaOpz5_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(451, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 168;
            this.label4.Text = "Opzionale 5";
            // 
            // tbxOpz5
            // 
            this.tbxOpz5.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz5.Location = new System.Drawing.Point(385, 112);
            this.tbxOpz5.Name = "tbxOpz5";
            this.tbxOpz5.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz5.TabIndex = 167;
            this.tbxOpz5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkAbilitaOpz4
            // 
            this.chkAbilitaOpz4.AutoSize = true;
            this.chkAbilitaOpz4.BackColor = System.Drawing.Color.Transparent;
            this.chkAbilitaOpz4.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAbilitaOpz4.Location = new System.Drawing.Point(197, 112);
            this.chkAbilitaOpz4.Name = "chkAbilitaOpz4";
            this.chkAbilitaOpz4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAbilitaOpz4.Size = new System.Drawing.Size(39, 31);
            this.chkAbilitaOpz4.TabIndex = 164;
            this.chkAbilitaOpz4.Text = "Abilita";
            this.chkAbilitaOpz4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaOpz4.UseVisualStyleBackColor = false;
            this.chkAbilitaOpz4.CheckedChanged += new System.EventHandler(this.chkAbilitaOpz4_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(78, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 163;
            this.label5.Text = "Opzionale 4";
            // 
            // tbxOpz4
            // 
            this.tbxOpz4.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz4.Location = new System.Drawing.Point(12, 112);
            this.tbxOpz4.Name = "tbxOpz4";
            this.tbxOpz4.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz4.TabIndex = 162;
            this.tbxOpz4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkAbilitaOpz3
            // 
            this.chkAbilitaOpz3.AutoSize = true;
            this.chkAbilitaOpz3.BackColor = System.Drawing.Color.Transparent;
            this.chkAbilitaOpz3.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAbilitaOpz3.Location = new System.Drawing.Point(939, 48);
            this.chkAbilitaOpz3.Name = "chkAbilitaOpz3";
            this.chkAbilitaOpz3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAbilitaOpz3.Size = new System.Drawing.Size(39, 31);
            this.chkAbilitaOpz3.TabIndex = 159;
            this.chkAbilitaOpz3.Text = "Abilita";
            this.chkAbilitaOpz3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaOpz3.UseVisualStyleBackColor = false;
            this.chkAbilitaOpz3.CheckedChanged += new System.EventHandler(this.chkAbilitaOpz3_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(820, 32);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 13);
            this.label16.TabIndex = 158;
            this.label16.Text = "Opzionale 3";
            // 
            // tbxOpz3
            // 
            this.tbxOpz3.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz3.Location = new System.Drawing.Point(754, 48);
            this.tbxOpz3.Name = "tbxOpz3";
            this.tbxOpz3.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz3.TabIndex = 157;
            this.tbxOpz3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkAbilitaOpz2
            // 
            this.chkAbilitaOpz2.AutoSize = true;
            this.chkAbilitaOpz2.BackColor = System.Drawing.Color.Transparent;
            this.chkAbilitaOpz2.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAbilitaOpz2.Location = new System.Drawing.Point(570, 50);
            this.chkAbilitaOpz2.Name = "chkAbilitaOpz2";
            this.chkAbilitaOpz2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAbilitaOpz2.Size = new System.Drawing.Size(39, 31);
            this.chkAbilitaOpz2.TabIndex = 154;
            this.chkAbilitaOpz2.Text = "Abilita";
            this.chkAbilitaOpz2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaOpz2.UseVisualStyleBackColor = false;
            this.chkAbilitaOpz2.CheckedChanged += new System.EventHandler(this.chkAbilitaOpz2_CheckedChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(451, 34);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(63, 13);
            this.label17.TabIndex = 153;
            this.label17.Text = "Opzionale 2";
            // 
            // tbxOpz2
            // 
            this.tbxOpz2.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz2.Location = new System.Drawing.Point(385, 50);
            this.tbxOpz2.Name = "tbxOpz2";
            this.tbxOpz2.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz2.TabIndex = 152;
            this.tbxOpz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkAbilitaOpz1
            // 
            this.chkAbilitaOpz1.AutoSize = true;
            this.chkAbilitaOpz1.BackColor = System.Drawing.Color.Transparent;
            this.chkAbilitaOpz1.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAbilitaOpz1.Location = new System.Drawing.Point(197, 50);
            this.chkAbilitaOpz1.Name = "chkAbilitaOpz1";
            this.chkAbilitaOpz1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAbilitaOpz1.Size = new System.Drawing.Size(39, 31);
            this.chkAbilitaOpz1.TabIndex = 149;
            this.chkAbilitaOpz1.Text = "Abilita";
            this.chkAbilitaOpz1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaOpz1.UseVisualStyleBackColor = false;
            this.chkAbilitaOpz1.CheckedChanged += new System.EventHandler(this.chkAbilitaOpz1_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(78, 34);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 13);
            this.label18.TabIndex = 148;
            this.label18.Text = "Opzionale 1";
            // 
            // tbxOpz1
            // 
            this.tbxOpz1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz1.Location = new System.Drawing.Point(12, 50);
            this.tbxOpz1.Name = "tbxOpz1";
            this.tbxOpz1.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz1.TabIndex = 147;
            this.tbxOpz1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkAbilitaCredito
            // 
            this.chkAbilitaCredito.AutoSize = true;
            this.chkAbilitaCredito.BackColor = System.Drawing.Color.Transparent;
            this.chkAbilitaCredito.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkAbilitaCredito.Location = new System.Drawing.Point(582, 465);
            this.chkAbilitaCredito.Name = "chkAbilitaCredito";
            this.chkAbilitaCredito.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAbilitaCredito.Size = new System.Drawing.Size(39, 31);
            this.chkAbilitaCredito.TabIndex = 82;
            this.chkAbilitaCredito.Text = "Abilita";
            this.chkAbilitaCredito.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaCredito.UseVisualStyleBackColor = false;
            this.chkAbilitaCredito.CheckedChanged += new System.EventHandler(this.chkAbilitaCredito_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(448, 449);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(87, 13);
            this.label12.TabIndex = 81;
            this.label12.Text = "Richiesta Credito";
            // 
            // tbxCredito
            // 
            this.tbxCredito.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCredito.Location = new System.Drawing.Point(397, 465);
            this.tbxCredito.Name = "tbxCredito";
            this.tbxCredito.Size = new System.Drawing.Size(179, 33);
            this.tbxCredito.TabIndex = 80;
            this.tbxCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnConferma
            // 
            this.btnConferma.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnConferma.Location = new System.Drawing.Point(980, 463);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnConferma.Size = new System.Drawing.Size(125, 33);
            this.btnConferma.TabIndex = 84;
            this.btnConferma.Text = "Conferma";
            this.btnConferma.Values.ExtraText = "";
            this.btnConferma.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnConferma.Values.ImageStates.ImageCheckedNormal = null;
            this.btnConferma.Values.ImageStates.ImageCheckedPressed = null;
            this.btnConferma.Values.ImageStates.ImageCheckedTracking = null;
            this.btnConferma.Values.Text = "Conferma";
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 465);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(125, 33);
            this.btnIndietro.TabIndex = 83;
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
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Location = new System.Drawing.Point(849, 465);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAiuto.Size = new System.Drawing.Size(125, 33);
            this.btnAiuto.TabIndex = 85;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            this.btnAiuto.Click += new System.EventHandler(this.btnAiuto_Click);
            // 
            // lblAttendere
            // 
            this.lblAttendere.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAttendere.BackColor = System.Drawing.Color.White;
            this.lblAttendere.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttendere.ForeColor = System.Drawing.Color.Red;
            this.lblAttendere.Location = new System.Drawing.Point(143, 474);
            this.lblAttendere.Name = "lblAttendere";
            this.lblAttendere.Size = new System.Drawing.Size(248, 19);
            this.lblAttendere.TabIndex = 86;
            this.lblAttendere.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormTerminaliTelefonici
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 515);
            this.Controls.Add(this.lblAttendere);
            this.Controls.Add(this.btnAiuto);
            this.Controls.Add(this.btnConferma);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.chkAbilitaCredito);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tbxCredito);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.DoubleBuffered = true;
            this.Name = "FormTerminaliTelefonici";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Terminali Telefonici";
            this.Load += new System.EventHandler(this.FormTerminaliTelefonici_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkAllarmeCom3;
        private System.Windows.Forms.CheckBox chkOnOffCom3;
        private System.Windows.Forms.CheckBox chkAbilitaCom3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbxCom3;
        private System.Windows.Forms.CheckBox chkAllarmeCom2;
        private System.Windows.Forms.CheckBox chkOnOffCom2;
        private System.Windows.Forms.CheckBox chkAbilitaCom2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxCom2;
        private System.Windows.Forms.CheckBox chkAllarmeCom1;
        private System.Windows.Forms.CheckBox chkOnOffCom1;
        private System.Windows.Forms.CheckBox chkAbilitaCom1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxCom1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkAbilitaOpz12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbxOpz12;
        private System.Windows.Forms.CheckBox chkAbilitaOpz11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbxOpz11;
        private System.Windows.Forms.CheckBox chkAbilitaOpz10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbxOpz10;
        private System.Windows.Forms.CheckBox chkAbilitaOpz9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbxOpz9;
        private System.Windows.Forms.CheckBox chkAbilitaOpz8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxOpz8;
        private System.Windows.Forms.CheckBox chkAbilitaOpz7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbxOpz7;
        private System.Windows.Forms.CheckBox chkAbilitaOpz6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbxOpz6;
        private System.Windows.Forms.CheckBox chkAbilitaOpz5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbxOpz5;
        private System.Windows.Forms.CheckBox chkAbilitaOpz4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbxOpz4;
        private System.Windows.Forms.CheckBox chkAbilitaOpz3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbxOpz3;
        private System.Windows.Forms.CheckBox chkAbilitaOpz2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbxOpz2;
        private System.Windows.Forms.CheckBox chkAbilitaOpz1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tbxOpz1;
        private System.Windows.Forms.CheckBox chkAbilitaCredito;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbxCredito;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnConferma;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
        private System.Windows.Forms.Label lblAttendere;
    }
}
