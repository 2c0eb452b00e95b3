namespace NEXUS_NEW
{
    partial class FormNuovoCodiceDiSicurezza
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbxDescrizione = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxCod_4_digit = new System.Windows.Forms.TextBox();
            this.tbxCod_3_digit = new System.Windows.Forms.TextBox();
            this.tbxCod_2_digit = new System.Windows.Forms.TextBox();
            this.tbxCod_1_digit = new System.Windows.Forms.TextBox();
            this.chkChiaveAssociata = new System.Windows.Forms.CheckBox();
            this.chkGenerale = new System.Windows.Forms.CheckBox();
            this.chkAbilitato = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvListaBlocchiAssociati = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.descrizioneDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abilitatoDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bloccoSicurezzaAssociatiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvListaBlocchiDaAssociare = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descrizioneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abilitatoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bloccoSicurezzaDaAssociareBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbxCountAssociati = new System.Windows.Forms.TextBox();
            this.btnDissociaTutti = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDissocia = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAssociaTutti = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAssocia = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkOpzInsDis12 = new System.Windows.Forms.CheckBox();
            this.chkOpzAll12 = new System.Windows.Forms.CheckBox();
            this.chkOpzInsDis11 = new System.Windows.Forms.CheckBox();
            this.chkOpzAll11 = new System.Windows.Forms.CheckBox();
            this.chkOpzInsDis10 = new System.Windows.Forms.CheckBox();
            this.chkOpzAll10 = new System.Windows.Forms.CheckBox();
            this.chkOpzInsDis9 = new System.Windows.Forms.CheckBox();
            this.chkOpzAll9 = new System.Windows.Forms.CheckBox();
            this.chkOpzInsDis8 = new System.Windows.Forms.CheckBox();
            this.chkOpzAll8 = new System.Windows.Forms.CheckBox();
            this.chkOpzInsDis7 = new System.Windows.Forms.CheckBox();
            this.chkOpzAll7 = new System.Windows.Forms.CheckBox();
            this.chkOpzInsDis6 = new System.Windows.Forms.CheckBox();
            this.chkOpzAll6 = new System.Windows.Forms.CheckBox();
            this.chkOpzInsDis5 = new System.Windows.Forms.CheckBox();
            this.chkOpzAll5 = new System.Windows.Forms.CheckBox();
            this.chkOpzInsDis4 = new System.Windows.Forms.CheckBox();
            this.chkOpzAll4 = new System.Windows.Forms.CheckBox();
            this.chkOpzInsDis3 = new System.Windows.Forms.CheckBox();
            this.chkOpzAll3 = new System.Windows.Forms.CheckBox();
            this.chkOpzInsDis2 = new System.Windows.Forms.CheckBox();
            this.chkOpzAll2 = new System.Windows.Forms.CheckBox();
            this.chkOpzInsDis1 = new System.Windows.Forms.CheckBox();
            this.chkOpzAll1 = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbxOpz12 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbxOpz11 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbxOpz10 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbxOpz9 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbxOpz8 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbxOpz7 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxOpz6 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxOpz5 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxOpz4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxOpz3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxOpz2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxOpz1 = new System.Windows.Forms.TextBox();
            this.chkCodiceAutomatico = new System.Windows.Forms.CheckBox();
            this.btnConferma = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chkCodiceScenario = new System.Windows.Forms.CheckBox();
            this.chkApp = new System.Windows.Forms.CheckBox();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaBlocchiAssociati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bloccoSicurezzaAssociatiBindingSource)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaBlocchiDaAssociare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bloccoSicurezzaDaAssociareBindingSource)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.tbxDescrizione);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbxCod_4_digit);
            this.groupBox1.Controls.Add(this.tbxCod_3_digit);
            this.groupBox1.Controls.Add(this.tbxCod_2_digit);
            this.groupBox1.Controls.Add(this.tbxCod_1_digit);
            this.groupBox1.Controls.Add(this.chkChiaveAssociata);
            this.groupBox1.Controls.Add(this.chkGenerale);
            this.groupBox1.Controls.Add(this.chkAbilitato);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1163, 70);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // tbxDescrizione
            // 
            this.tbxDescrizione.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxDescrizione.Location = new System.Drawing.Point(788, 27);
            this.tbxDescrizione.Name = "tbxDescrizione";
            this.tbxDescrizione.Size = new System.Drawing.Size(357, 20);
            this.tbxDescrizione.TabIndex = 25;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(720, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Descrizione";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(436, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Codice";
            // 
            // tbxCod_4_digit
            // 
            this.tbxCod_4_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCod_4_digit.Location = new System.Drawing.Point(634, 19);
            this.tbxCod_4_digit.Name = "tbxCod_4_digit";
            this.tbxCod_4_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCod_4_digit.TabIndex = 22;
            this.tbxCod_4_digit.Text = "1";
            this.tbxCod_4_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCod_4_digit.TextChanged += new System.EventHandler(this.tbxCod_4_digit_TextChanged);
            this.tbxCod_4_digit.Enter += new System.EventHandler(this.tbxCod_4_digit_Enter);
            this.tbxCod_4_digit.Leave += new System.EventHandler(this.tbxCod_4_digit_Leave);
            // 
            // tbxCod_3_digit
            // 
            this.tbxCod_3_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCod_3_digit.Location = new System.Drawing.Point(585, 19);
            this.tbxCod_3_digit.Name = "tbxCod_3_digit";
            this.tbxCod_3_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCod_3_digit.TabIndex = 21;
            this.tbxCod_3_digit.Text = "1";
            this.tbxCod_3_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCod_3_digit.TextChanged += new System.EventHandler(this.tbxCod_3_digit_TextChanged);
            this.tbxCod_3_digit.Enter += new System.EventHandler(this.tbxCod_3_digit_Enter);
            this.tbxCod_3_digit.Leave += new System.EventHandler(this.tbxCod_3_digit_Leave);
            // 
            // tbxCod_2_digit
            // 
            this.tbxCod_2_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCod_2_digit.Location = new System.Drawing.Point(536, 19);
            this.tbxCod_2_digit.Name = "tbxCod_2_digit";
            this.tbxCod_2_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCod_2_digit.TabIndex = 20;
            this.tbxCod_2_digit.Text = "1";
            this.tbxCod_2_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCod_2_digit.TextChanged += new System.EventHandler(this.tbxCod_2_digit_TextChanged);
            this.tbxCod_2_digit.Enter += new System.EventHandler(this.tbxCod_2_digit_Enter);
            this.tbxCod_2_digit.Leave += new System.EventHandler(this.tbxCod_2_digit_Leave);
            // 
            // tbxCod_1_digit
            // 
            this.tbxCod_1_digit.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCod_1_digit.Location = new System.Drawing.Point(487, 19);
            this.tbxCod_1_digit.Name = "tbxCod_1_digit";
            this.tbxCod_1_digit.Size = new System.Drawing.Size(41, 33);
            this.tbxCod_1_digit.TabIndex = 19;
            this.tbxCod_1_digit.Text = "1";
            this.tbxCod_1_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCod_1_digit.TextChanged += new System.EventHandler(this.tbxCod_1_digit_TextChanged);
            this.tbxCod_1_digit.Enter += new System.EventHandler(this.tbxCod_1_digit_Enter);
            this.tbxCod_1_digit.Leave += new System.EventHandler(this.tbxCod_1_digit_Leave);
            // 
            // chkChiaveAssociata
            // 
            this.chkChiaveAssociata.AutoSize = true;
            this.chkChiaveAssociata.BackColor = System.Drawing.Color.Transparent;
            this.chkChiaveAssociata.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkChiaveAssociata.Location = new System.Drawing.Point(279, 30);
            this.chkChiaveAssociata.Name = "chkChiaveAssociata";
            this.chkChiaveAssociata.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkChiaveAssociata.Size = new System.Drawing.Size(108, 17);
            this.chkChiaveAssociata.TabIndex = 2;
            this.chkChiaveAssociata.Text = "Chiave Associata";
            this.chkChiaveAssociata.UseVisualStyleBackColor = false;
            // 
            // chkGenerale
            // 
            this.chkGenerale.AutoSize = true;
            this.chkGenerale.BackColor = System.Drawing.Color.Transparent;
            this.chkGenerale.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGenerale.Location = new System.Drawing.Point(147, 29);
            this.chkGenerale.Name = "chkGenerale";
            this.chkGenerale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkGenerale.Size = new System.Drawing.Size(105, 17);
            this.chkGenerale.TabIndex = 1;
            this.chkGenerale.Text = "Blocco Generale";
            this.chkGenerale.UseVisualStyleBackColor = false;
            this.chkGenerale.CheckedChanged += new System.EventHandler(this.chkGenerale_CheckedChanged);
            // 
            // chkAbilitato
            // 
            this.chkAbilitato.AutoSize = true;
            this.chkAbilitato.BackColor = System.Drawing.Color.Transparent;
            this.chkAbilitato.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAbilitato.Location = new System.Drawing.Point(6, 29);
            this.chkAbilitato.Name = "chkAbilitato";
            this.chkAbilitato.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAbilitato.Size = new System.Drawing.Size(119, 17);
            this.chkAbilitato.TabIndex = 0;
            this.chkAbilitato.Text = "Abilitato/Disabilitato";
            this.chkAbilitato.UseVisualStyleBackColor = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvListaBlocchiAssociati);
            this.groupBox2.Location = new System.Drawing.Point(633, 93);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(542, 279);
            this.groupBox2.TabIndex = 50;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Elenco blocchi associati";
            // 
            // dgvListaBlocchiAssociati
            // 
            this.dgvListaBlocchiAssociati.AllowUserToAddRows = false;
            this.dgvListaBlocchiAssociati.AllowUserToDeleteRows = false;
            this.dgvListaBlocchiAssociati.AutoGenerateColumns = false;
            this.dgvListaBlocchiAssociati.ColumnHeadersHeight = 30;
            this.dgvListaBlocchiAssociati.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descrizioneDataGridViewTextBoxColumn1,
            this.abilitatoDataGridViewCheckBoxColumn1});
            this.dgvListaBlocchiAssociati.DataSource = this.bloccoSicurezzaAssociatiBindingSource;
            this.dgvListaBlocchiAssociati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListaBlocchiAssociati.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvListaBlocchiAssociati.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.List;
            this.dgvListaBlocchiAssociati.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dgvListaBlocchiAssociati.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaBlocchiAssociati.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaBlocchiAssociati.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaBlocchiAssociati.Location = new System.Drawing.Point(3, 16);
            this.dgvListaBlocchiAssociati.Name = "dgvListaBlocchiAssociati";
            this.dgvListaBlocchiAssociati.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.dgvListaBlocchiAssociati.ReadOnly = true;
            this.dgvListaBlocchiAssociati.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaBlocchiAssociati.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaBlocchiAssociati.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaBlocchiAssociati.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaBlocchiAssociati.Size = new System.Drawing.Size(536, 260);
            this.dgvListaBlocchiAssociati.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dgvListaBlocchiAssociati.TabIndex = 33;
            // 
            // descrizioneDataGridViewTextBoxColumn1
            // 
            this.descrizioneDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descrizioneDataGridViewTextBoxColumn1.DataPropertyName = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn1.HeaderText = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn1.Name = "descrizioneDataGridViewTextBoxColumn1";
            this.descrizioneDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // abilitatoDataGridViewCheckBoxColumn1
            // 
            this.abilitatoDataGridViewCheckBoxColumn1.DataPropertyName = "Abilitato";
            this.abilitatoDataGridViewCheckBoxColumn1.HeaderText = "Attivo";
            this.abilitatoDataGridViewCheckBoxColumn1.Name = "abilitatoDataGridViewCheckBoxColumn1";
            this.abilitatoDataGridViewCheckBoxColumn1.ReadOnly = true;
            // 
            // bloccoSicurezzaAssociatiBindingSource
            // 
            this.bloccoSicurezzaAssociatiBindingSource.DataSource = typeof(BloccoSicurezza);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvListaBlocchiDaAssociare);
            this.groupBox3.Location = new System.Drawing.Point(12, 93);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(531, 279);
            this.groupBox3.TabIndex = 49;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Elenco blocchi disponibili";
            // 
            // dgvListaBlocchiDaAssociare
            // 
            this.dgvListaBlocchiDaAssociare.AllowUserToAddRows = false;
            this.dgvListaBlocchiDaAssociare.AllowUserToDeleteRows = false;
            this.dgvListaBlocchiDaAssociare.AutoGenerateColumns = false;
            this.dgvListaBlocchiDaAssociare.ColumnHeadersHeight = 30;
            this.dgvListaBlocchiDaAssociare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.descrizioneDataGridViewTextBoxColumn,
            this.abilitatoDataGridViewCheckBoxColumn});
            this.dgvListaBlocchiDaAssociare.DataSource = this.bloccoSicurezzaDaAssociareBindingSource;
            this.dgvListaBlocchiDaAssociare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListaBlocchiDaAssociare.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvListaBlocchiDaAssociare.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.List;
            this.dgvListaBlocchiDaAssociare.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dgvListaBlocchiDaAssociare.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaBlocchiDaAssociare.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaBlocchiDaAssociare.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaBlocchiDaAssociare.Location = new System.Drawing.Point(3, 16);
            this.dgvListaBlocchiDaAssociare.Name = "dgvListaBlocchiDaAssociare";
            this.dgvListaBlocchiDaAssociare.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.dgvListaBlocchiDaAssociare.ReadOnly = true;
            this.dgvListaBlocchiDaAssociare.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaBlocchiDaAssociare.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvListaBlocchiDaAssociare.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaBlocchiDaAssociare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaBlocchiDaAssociare.Size = new System.Drawing.Size(525, 260);
            this.dgvListaBlocchiDaAssociare.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dgvListaBlocchiDaAssociare.TabIndex = 32;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // descrizioneDataGridViewTextBoxColumn
            // 
            this.descrizioneDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descrizioneDataGridViewTextBoxColumn.DataPropertyName = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn.HeaderText = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn.Name = "descrizioneDataGridViewTextBoxColumn";
            this.descrizioneDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // abilitatoDataGridViewCheckBoxColumn
            // 
            this.abilitatoDataGridViewCheckBoxColumn.DataPropertyName = "Abilitato";
            this.abilitatoDataGridViewCheckBoxColumn.HeaderText = "Attivo";
            this.abilitatoDataGridViewCheckBoxColumn.Name = "abilitatoDataGridViewCheckBoxColumn";
            this.abilitatoDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // bloccoSicurezzaDaAssociareBindingSource
            // 
            this.bloccoSicurezzaDaAssociareBindingSource.DataSource = typeof(BloccoSicurezza);
            // 
            // tbxCountAssociati
            // 
            this.tbxCountAssociati.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCountAssociati.Location = new System.Drawing.Point(551, 217);
            this.tbxCountAssociati.Name = "tbxCountAssociati";
            this.tbxCountAssociati.Size = new System.Drawing.Size(76, 33);
            this.tbxCountAssociati.TabIndex = 48;
            this.tbxCountAssociati.Text = "0";
            this.tbxCountAssociati.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnDissociaTutti
            // 
            this.btnDissociaTutti.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnDissociaTutti.Location = new System.Drawing.Point(552, 335);
            this.btnDissociaTutti.Name = "btnDissociaTutti";
            this.btnDissociaTutti.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnDissociaTutti.Size = new System.Drawing.Size(75, 33);
            this.btnDissociaTutti.TabIndex = 47;
            this.btnDissociaTutti.Text = "<<";
            this.btnDissociaTutti.Values.ExtraText = "";
            this.btnDissociaTutti.Values.Image = null;
            this.btnDissociaTutti.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDissociaTutti.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDissociaTutti.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDissociaTutti.Values.Text = "<<";
            this.btnDissociaTutti.Click += new System.EventHandler(this.btnDissociaTutti_Click);
            // 
            // btnDissocia
            // 
            this.btnDissocia.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnDissocia.Location = new System.Drawing.Point(552, 296);
            this.btnDissocia.Name = "btnDissocia";
            this.btnDissocia.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnDissocia.Size = new System.Drawing.Size(75, 33);
            this.btnDissocia.TabIndex = 46;
            this.btnDissocia.Text = "<";
            this.btnDissocia.Values.ExtraText = "";
            this.btnDissocia.Values.Image = null;
            this.btnDissocia.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDissocia.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDissocia.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDissocia.Values.Text = "<";
            this.btnDissocia.Click += new System.EventHandler(this.btnDissocia_Click);
            // 
            // btnAssociaTutti
            // 
            this.btnAssociaTutti.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAssociaTutti.Location = new System.Drawing.Point(552, 144);
            this.btnAssociaTutti.Name = "btnAssociaTutti";
            this.btnAssociaTutti.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAssociaTutti.Size = new System.Drawing.Size(75, 33);
            this.btnAssociaTutti.TabIndex = 45;
            this.btnAssociaTutti.Text = ">>";
            this.btnAssociaTutti.Values.ExtraText = "";
            this.btnAssociaTutti.Values.Image = null;
            this.btnAssociaTutti.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAssociaTutti.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAssociaTutti.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAssociaTutti.Values.Text = ">>";
            this.btnAssociaTutti.Click += new System.EventHandler(this.btnAssociaTutti_Click);
            // 
            // btnAssocia
            // 
            this.btnAssocia.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAssocia.Location = new System.Drawing.Point(552, 105);
            this.btnAssocia.Name = "btnAssocia";
            this.btnAssocia.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAssocia.Size = new System.Drawing.Size(75, 33);
            this.btnAssocia.TabIndex = 44;
            this.btnAssocia.Text = ">";
            this.btnAssocia.Values.ExtraText = "";
            this.btnAssocia.Values.Image = null;
            this.btnAssocia.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAssocia.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAssocia.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAssocia.Values.Text = ">";
            this.btnAssocia.Click += new System.EventHandler(this.btnAssocia_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkOpzInsDis12);
            this.groupBox4.Controls.Add(this.chkOpzAll12);
            this.groupBox4.Controls.Add(this.chkOpzInsDis11);
            this.groupBox4.Controls.Add(this.chkOpzAll11);
            this.groupBox4.Controls.Add(this.chkOpzInsDis10);
            this.groupBox4.Controls.Add(this.chkOpzAll10);
            this.groupBox4.Controls.Add(this.chkOpzInsDis9);
            this.groupBox4.Controls.Add(this.chkOpzAll9);
            this.groupBox4.Controls.Add(this.chkOpzInsDis8);
            this.groupBox4.Controls.Add(this.chkOpzAll8);
            this.groupBox4.Controls.Add(this.chkOpzInsDis7);
            this.groupBox4.Controls.Add(this.chkOpzAll7);
            this.groupBox4.Controls.Add(this.chkOpzInsDis6);
            this.groupBox4.Controls.Add(this.chkOpzAll6);
            this.groupBox4.Controls.Add(this.chkOpzInsDis5);
            this.groupBox4.Controls.Add(this.chkOpzAll5);
            this.groupBox4.Controls.Add(this.chkOpzInsDis4);
            this.groupBox4.Controls.Add(this.chkOpzAll4);
            this.groupBox4.Controls.Add(this.chkOpzInsDis3);
            this.groupBox4.Controls.Add(this.chkOpzAll3);
            this.groupBox4.Controls.Add(this.chkOpzInsDis2);
            this.groupBox4.Controls.Add(this.chkOpzAll2);
            this.groupBox4.Controls.Add(this.chkOpzInsDis1);
            this.groupBox4.Controls.Add(this.chkOpzAll1);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.tbxOpz12);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.tbxOpz11);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.tbxOpz10);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.tbxOpz9);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.tbxOpz8);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.tbxOpz7);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.tbxOpz6);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.tbxOpz5);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.tbxOpz4);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.tbxOpz3);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.tbxOpz2);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.tbxOpz1);
            this.groupBox4.Location = new System.Drawing.Point(12, 378);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1163, 147);
            this.groupBox4.TabIndex = 51;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Terminali Telefonici";
            // 
            // chkOpzInsDis12
            // 
            this.chkOpzInsDis12.AutoSize = true;
            this.chkOpzInsDis12.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzInsDis12.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzInsDis12.Location = new System.Drawing.Point(1115, 110);
            this.chkOpzInsDis12.Name = "chkOpzInsDis12";
            this.chkOpzInsDis12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzInsDis12.Size = new System.Drawing.Size(15, 14);
            this.chkOpzInsDis12.TabIndex = 71;
            this.chkOpzInsDis12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzInsDis12.UseVisualStyleBackColor = false;
            // 
            // chkOpzAll12
            // 
            this.chkOpzAll12.AutoSize = true;
            this.chkOpzAll12.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzAll12.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzAll12.Location = new System.Drawing.Point(1083, 110);
            this.chkOpzAll12.Name = "chkOpzAll12";
            this.chkOpzAll12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzAll12.Size = new System.Drawing.Size(15, 14);
            this.chkOpzAll12.TabIndex = 70;
            this.chkOpzAll12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzAll12.UseVisualStyleBackColor = false;
            // 
            // chkOpzInsDis11
            // 
            this.chkOpzInsDis11.AutoSize = true;
            this.chkOpzInsDis11.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzInsDis11.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzInsDis11.Location = new System.Drawing.Point(1115, 71);
            this.chkOpzInsDis11.Name = "chkOpzInsDis11";
            this.chkOpzInsDis11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzInsDis11.Size = new System.Drawing.Size(15, 14);
            this.chkOpzInsDis11.TabIndex = 69;
            this.chkOpzInsDis11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzInsDis11.UseVisualStyleBackColor = false;
            // 
            // chkOpzAll11
            // 
            this.chkOpzAll11.AutoSize = true;
            this.chkOpzAll11.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzAll11.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzAll11.Location = new System.Drawing.Point(1083, 71);
            this.chkOpzAll11.Name = "chkOpzAll11";
            this.chkOpzAll11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzAll11.Size = new System.Drawing.Size(15, 14);
            this.chkOpzAll11.TabIndex = 68;
            this.chkOpzAll11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzAll11.UseVisualStyleBackColor = false;
            // 
            // chkOpzInsDis10
            // 
            this.chkOpzInsDis10.AutoSize = true;
            this.chkOpzInsDis10.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzInsDis10.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzInsDis10.Location = new System.Drawing.Point(1100, 15);
            this.chkOpzInsDis10.Name = "chkOpzInsDis10";
            this.chkOpzInsDis10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzInsDis10.Size = new System.Drawing.Size(45, 31);
            this.chkOpzInsDis10.TabIndex = 67;
            this.chkOpzInsDis10.Text = "Ins/Dis";
            this.chkOpzInsDis10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzInsDis10.UseVisualStyleBackColor = false;
            // 
            // chkOpzAll10
            // 
            this.chkOpzAll10.AutoSize = true;
            this.chkOpzAll10.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzAll10.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzAll10.Location = new System.Drawing.Point(1079, 15);
            this.chkOpzAll10.Name = "chkOpzAll10";
            this.chkOpzAll10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzAll10.Size = new System.Drawing.Size(22, 31);
            this.chkOpzAll10.TabIndex = 66;
            this.chkOpzAll10.Text = "All";
            this.chkOpzAll10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzAll10.UseVisualStyleBackColor = false;
            // 
            // chkOpzInsDis9
            // 
            this.chkOpzInsDis9.AutoSize = true;
            this.chkOpzInsDis9.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzInsDis9.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzInsDis9.Location = new System.Drawing.Point(824, 110);
            this.chkOpzInsDis9.Name = "chkOpzInsDis9";
            this.chkOpzInsDis9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzInsDis9.Size = new System.Drawing.Size(15, 14);
            this.chkOpzInsDis9.TabIndex = 65;
            this.chkOpzInsDis9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzInsDis9.UseVisualStyleBackColor = false;
            // 
            // chkOpzAll9
            // 
            this.chkOpzAll9.AutoSize = true;
            this.chkOpzAll9.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzAll9.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzAll9.Location = new System.Drawing.Point(792, 110);
            this.chkOpzAll9.Name = "chkOpzAll9";
            this.chkOpzAll9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzAll9.Size = new System.Drawing.Size(15, 14);
            this.chkOpzAll9.TabIndex = 64;
            this.chkOpzAll9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzAll9.UseVisualStyleBackColor = false;
            // 
            // chkOpzInsDis8
            // 
            this.chkOpzInsDis8.AutoSize = true;
            this.chkOpzInsDis8.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzInsDis8.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzInsDis8.Location = new System.Drawing.Point(824, 71);
            this.chkOpzInsDis8.Name = "chkOpzInsDis8";
            this.chkOpzInsDis8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzInsDis8.Size = new System.Drawing.Size(15, 14);
            this.chkOpzInsDis8.TabIndex = 63;
            this.chkOpzInsDis8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzInsDis8.UseVisualStyleBackColor = false;
            // 
            // chkOpzAll8
            // 
            this.chkOpzAll8.AutoSize = true;
            this.chkOpzAll8.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzAll8.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzAll8.Location = new System.Drawing.Point(792, 71);
            this.chkOpzAll8.Name = "chkOpzAll8";
            this.chkOpzAll8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzAll8.Size = new System.Drawing.Size(15, 14);
            this.chkOpzAll8.TabIndex = 62;
            this.chkOpzAll8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzAll8.UseVisualStyleBackColor = false;
            // 
            // chkOpzInsDis7
            // 
            this.chkOpzInsDis7.AutoSize = true;
            this.chkOpzInsDis7.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzInsDis7.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzInsDis7.Location = new System.Drawing.Point(810, 14);
            this.chkOpzInsDis7.Name = "chkOpzInsDis7";
            this.chkOpzInsDis7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzInsDis7.Size = new System.Drawing.Size(45, 31);
            this.chkOpzInsDis7.TabIndex = 61;
            this.chkOpzInsDis7.Text = "Ins/Dis";
            this.chkOpzInsDis7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzInsDis7.UseVisualStyleBackColor = false;
            // 
            // chkOpzAll7
            // 
            this.chkOpzAll7.AutoSize = true;
            this.chkOpzAll7.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzAll7.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzAll7.Location = new System.Drawing.Point(788, 14);
            this.chkOpzAll7.Name = "chkOpzAll7";
            this.chkOpzAll7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzAll7.Size = new System.Drawing.Size(22, 31);
            this.chkOpzAll7.TabIndex = 60;
            this.chkOpzAll7.Text = "All";
            this.chkOpzAll7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzAll7.UseVisualStyleBackColor = false;
            // 
            // chkOpzInsDis6
            // 
            this.chkOpzInsDis6.AutoSize = true;
            this.chkOpzInsDis6.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzInsDis6.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzInsDis6.Location = new System.Drawing.Point(542, 111);
            this.chkOpzInsDis6.Name = "chkOpzInsDis6";
            this.chkOpzInsDis6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzInsDis6.Size = new System.Drawing.Size(15, 14);
            this.chkOpzInsDis6.TabIndex = 59;
            this.chkOpzInsDis6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzInsDis6.UseVisualStyleBackColor = false;
            // 
            // chkOpzAll6
            // 
            this.chkOpzAll6.AutoSize = true;
            this.chkOpzAll6.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzAll6.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzAll6.Location = new System.Drawing.Point(511, 111);
            this.chkOpzAll6.Name = "chkOpzAll6";
            this.chkOpzAll6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzAll6.Size = new System.Drawing.Size(15, 14);
            this.chkOpzAll6.TabIndex = 58;
            this.chkOpzAll6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzAll6.UseVisualStyleBackColor = false;
            // 
            // chkOpzInsDis5
            // 
            this.chkOpzInsDis5.AutoSize = true;
            this.chkOpzInsDis5.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzInsDis5.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzInsDis5.Location = new System.Drawing.Point(542, 71);
            this.chkOpzInsDis5.Name = "chkOpzInsDis5";
            this.chkOpzInsDis5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzInsDis5.Size = new System.Drawing.Size(15, 14);
            this.chkOpzInsDis5.TabIndex = 57;
            this.chkOpzInsDis5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzInsDis5.UseVisualStyleBackColor = false;
            // 
            // chkOpzAll5
            // 
            this.chkOpzAll5.AutoSize = true;
            this.chkOpzAll5.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzAll5.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzAll5.Location = new System.Drawing.Point(511, 71);
            this.chkOpzAll5.Name = "chkOpzAll5";
            this.chkOpzAll5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzAll5.Size = new System.Drawing.Size(15, 14);
            this.chkOpzAll5.TabIndex = 56;
            this.chkOpzAll5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzAll5.UseVisualStyleBackColor = false;
            // 
            // chkOpzInsDis4
            // 
            this.chkOpzInsDis4.AutoSize = true;
            this.chkOpzInsDis4.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzInsDis4.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzInsDis4.Location = new System.Drawing.Point(528, 16);
            this.chkOpzInsDis4.Name = "chkOpzInsDis4";
            this.chkOpzInsDis4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzInsDis4.Size = new System.Drawing.Size(45, 31);
            this.chkOpzInsDis4.TabIndex = 55;
            this.chkOpzInsDis4.Text = "Ins/Dis";
            this.chkOpzInsDis4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzInsDis4.UseVisualStyleBackColor = false;
            // 
            // chkOpzAll4
            // 
            this.chkOpzAll4.AutoSize = true;
            this.chkOpzAll4.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzAll4.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzAll4.Location = new System.Drawing.Point(507, 16);
            this.chkOpzAll4.Name = "chkOpzAll4";
            this.chkOpzAll4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzAll4.Size = new System.Drawing.Size(22, 31);
            this.chkOpzAll4.TabIndex = 54;
            this.chkOpzAll4.Text = "All";
            this.chkOpzAll4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzAll4.UseVisualStyleBackColor = false;
            // 
            // chkOpzInsDis3
            // 
            this.chkOpzInsDis3.AutoSize = true;
            this.chkOpzInsDis3.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzInsDis3.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzInsDis3.Location = new System.Drawing.Point(246, 110);
            this.chkOpzInsDis3.Name = "chkOpzInsDis3";
            this.chkOpzInsDis3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzInsDis3.Size = new System.Drawing.Size(15, 14);
            this.chkOpzInsDis3.TabIndex = 53;
            this.chkOpzInsDis3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzInsDis3.UseVisualStyleBackColor = false;
            // 
            // chkOpzAll3
            // 
            this.chkOpzAll3.AutoSize = true;
            this.chkOpzAll3.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzAll3.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzAll3.Location = new System.Drawing.Point(216, 110);
            this.chkOpzAll3.Name = "chkOpzAll3";
            this.chkOpzAll3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzAll3.Size = new System.Drawing.Size(15, 14);
            this.chkOpzAll3.TabIndex = 52;
            this.chkOpzAll3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzAll3.UseVisualStyleBackColor = false;
            // 
            // chkOpzInsDis2
            // 
            this.chkOpzInsDis2.AutoSize = true;
            this.chkOpzInsDis2.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzInsDis2.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzInsDis2.Location = new System.Drawing.Point(246, 72);
            this.chkOpzInsDis2.Name = "chkOpzInsDis2";
            this.chkOpzInsDis2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzInsDis2.Size = new System.Drawing.Size(15, 14);
            this.chkOpzInsDis2.TabIndex = 51;
            this.chkOpzInsDis2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzInsDis2.UseVisualStyleBackColor = false;
            // 
            // chkOpzAll2
            // 
            this.chkOpzAll2.AutoSize = true;
            this.chkOpzAll2.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzAll2.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzAll2.Location = new System.Drawing.Point(216, 72);
            this.chkOpzAll2.Name = "chkOpzAll2";
            this.chkOpzAll2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzAll2.Size = new System.Drawing.Size(15, 14);
            this.chkOpzAll2.TabIndex = 50;
            this.chkOpzAll2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzAll2.UseVisualStyleBackColor = false;
            // 
            // chkOpzInsDis1
            // 
            this.chkOpzInsDis1.AutoSize = true;
            this.chkOpzInsDis1.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzInsDis1.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzInsDis1.Location = new System.Drawing.Point(232, 15);
            this.chkOpzInsDis1.Name = "chkOpzInsDis1";
            this.chkOpzInsDis1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzInsDis1.Size = new System.Drawing.Size(45, 31);
            this.chkOpzInsDis1.TabIndex = 49;
            this.chkOpzInsDis1.Text = "Ins/Dis";
            this.chkOpzInsDis1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzInsDis1.UseVisualStyleBackColor = false;
            // 
            // chkOpzAll1
            // 
            this.chkOpzAll1.AutoSize = true;
            this.chkOpzAll1.BackColor = System.Drawing.Color.Transparent;
            this.chkOpzAll1.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkOpzAll1.Location = new System.Drawing.Point(212, 15);
            this.chkOpzAll1.Name = "chkOpzAll1";
            this.chkOpzAll1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpzAll1.Size = new System.Drawing.Size(22, 31);
            this.chkOpzAll1.TabIndex = 48;
            this.chkOpzAll1.Text = "All";
            this.chkOpzAll1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOpzAll1.UseVisualStyleBackColor = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(877, 113);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 47;
            this.label12.Text = "12";
            // 
            // tbxOpz12
            // 
            this.tbxOpz12.BackColor = System.Drawing.Color.White;
            this.tbxOpz12.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz12.Location = new System.Drawing.Point(896, 101);
            this.tbxOpz12.Name = "tbxOpz12";
            this.tbxOpz12.ReadOnly = true;
            this.tbxOpz12.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz12.TabIndex = 46;
            this.tbxOpz12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(877, 74);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 13);
            this.label13.TabIndex = 45;
            this.label13.Text = "11";
            // 
            // tbxOpz11
            // 
            this.tbxOpz11.BackColor = System.Drawing.Color.White;
            this.tbxOpz11.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz11.Location = new System.Drawing.Point(896, 62);
            this.tbxOpz11.Name = "tbxOpz11";
            this.tbxOpz11.ReadOnly = true;
            this.tbxOpz11.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz11.TabIndex = 44;
            this.tbxOpz11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(877, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(19, 13);
            this.label14.TabIndex = 43;
            this.label14.Text = "10";
            // 
            // tbxOpz10
            // 
            this.tbxOpz10.BackColor = System.Drawing.Color.White;
            this.tbxOpz10.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz10.Location = new System.Drawing.Point(896, 23);
            this.tbxOpz10.Name = "tbxOpz10";
            this.tbxOpz10.ReadOnly = true;
            this.tbxOpz10.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz10.TabIndex = 42;
            this.tbxOpz10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(584, 113);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 41;
            this.label9.Text = "9";
            // 
            // tbxOpz9
            // 
            this.tbxOpz9.BackColor = System.Drawing.Color.White;
            this.tbxOpz9.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz9.Location = new System.Drawing.Point(603, 101);
            this.tbxOpz9.Name = "tbxOpz9";
            this.tbxOpz9.ReadOnly = true;
            this.tbxOpz9.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz9.TabIndex = 40;
            this.tbxOpz9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(584, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 13);
            this.label10.TabIndex = 39;
            this.label10.Text = "8";
            // 
            // tbxOpz8
            // 
            this.tbxOpz8.BackColor = System.Drawing.Color.White;
            this.tbxOpz8.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz8.Location = new System.Drawing.Point(603, 62);
            this.tbxOpz8.Name = "tbxOpz8";
            this.tbxOpz8.ReadOnly = true;
            this.tbxOpz8.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz8.TabIndex = 38;
            this.tbxOpz8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(584, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 13);
            this.label11.TabIndex = 37;
            this.label11.Text = "7";
            // 
            // tbxOpz7
            // 
            this.tbxOpz7.BackColor = System.Drawing.Color.White;
            this.tbxOpz7.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz7.Location = new System.Drawing.Point(603, 23);
            this.tbxOpz7.Name = "tbxOpz7";
            this.tbxOpz7.ReadOnly = true;
            this.tbxOpz7.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz7.TabIndex = 36;
            this.tbxOpz7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(304, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 35;
            this.label6.Text = "6";
            // 
            // tbxOpz6
            // 
            this.tbxOpz6.BackColor = System.Drawing.Color.White;
            this.tbxOpz6.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz6.Location = new System.Drawing.Point(323, 101);
            this.tbxOpz6.Name = "tbxOpz6";
            this.tbxOpz6.ReadOnly = true;
            this.tbxOpz6.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz6.TabIndex = 34;
            this.tbxOpz6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(304, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 33;
            this.label7.Text = "5";
            // 
            // tbxOpz5
            // 
            this.tbxOpz5.BackColor = System.Drawing.Color.White;
            this.tbxOpz5.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz5.Location = new System.Drawing.Point(323, 62);
            this.tbxOpz5.Name = "tbxOpz5";
            this.tbxOpz5.ReadOnly = true;
            this.tbxOpz5.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz5.TabIndex = 32;
            this.tbxOpz5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(304, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 31;
            this.label8.Text = "4";
            // 
            // tbxOpz4
            // 
            this.tbxOpz4.BackColor = System.Drawing.Color.White;
            this.tbxOpz4.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz4.Location = new System.Drawing.Point(323, 23);
            this.tbxOpz4.Name = "tbxOpz4";
            this.tbxOpz4.ReadOnly = true;
            this.tbxOpz4.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz4.TabIndex = 30;
            this.tbxOpz4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(9, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "3";
            // 
            // tbxOpz3
            // 
            this.tbxOpz3.BackColor = System.Drawing.Color.White;
            this.tbxOpz3.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz3.Location = new System.Drawing.Point(28, 101);
            this.tbxOpz3.Name = "tbxOpz3";
            this.tbxOpz3.ReadOnly = true;
            this.tbxOpz3.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz3.TabIndex = 28;
            this.tbxOpz3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(9, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "2";
            // 
            // tbxOpz2
            // 
            this.tbxOpz2.BackColor = System.Drawing.Color.White;
            this.tbxOpz2.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz2.Location = new System.Drawing.Point(28, 62);
            this.tbxOpz2.Name = "tbxOpz2";
            this.tbxOpz2.ReadOnly = true;
            this.tbxOpz2.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz2.TabIndex = 26;
            this.tbxOpz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(9, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "1";
            // 
            // tbxOpz1
            // 
            this.tbxOpz1.BackColor = System.Drawing.Color.White;
            this.tbxOpz1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOpz1.Location = new System.Drawing.Point(28, 23);
            this.tbxOpz1.Name = "tbxOpz1";
            this.tbxOpz1.ReadOnly = true;
            this.tbxOpz1.Size = new System.Drawing.Size(179, 33);
            this.tbxOpz1.TabIndex = 24;
            this.tbxOpz1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkCodiceAutomatico
            // 
            this.chkCodiceAutomatico.AutoSize = true;
            this.chkCodiceAutomatico.BackColor = System.Drawing.Color.Transparent;
            this.chkCodiceAutomatico.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCodiceAutomatico.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCodiceAutomatico.Location = new System.Drawing.Point(258, 542);
            this.chkCodiceAutomatico.Name = "chkCodiceAutomatico";
            this.chkCodiceAutomatico.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCodiceAutomatico.Size = new System.Drawing.Size(179, 24);
            this.chkCodiceAutomatico.TabIndex = 52;
            this.chkCodiceAutomatico.Text = "Codice Automatico";
            this.chkCodiceAutomatico.UseVisualStyleBackColor = false;
            // 
            // btnConferma
            // 
            this.btnConferma.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnConferma.Location = new System.Drawing.Point(1047, 534);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnConferma.Size = new System.Drawing.Size(125, 33);
            this.btnConferma.TabIndex = 54;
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
            this.btnIndietro.Location = new System.Drawing.Point(12, 534);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(125, 33);
            this.btnIndietro.TabIndex = 53;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // chkCodiceScenario
            // 
            this.chkCodiceScenario.AutoSize = true;
            this.chkCodiceScenario.BackColor = System.Drawing.Color.Transparent;
            this.chkCodiceScenario.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCodiceScenario.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCodiceScenario.Location = new System.Drawing.Point(499, 543);
            this.chkCodiceScenario.Name = "chkCodiceScenario";
            this.chkCodiceScenario.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCodiceScenario.Size = new System.Drawing.Size(159, 24);
            this.chkCodiceScenario.TabIndex = 55;
            this.chkCodiceScenario.Text = "Codice Scenario";
            this.chkCodiceScenario.UseVisualStyleBackColor = false;
            // 
            // chkApp
            // 
            this.chkApp.AutoSize = true;
            this.chkApp.BackColor = System.Drawing.Color.Transparent;
            this.chkApp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkApp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkApp.Location = new System.Drawing.Point(702, 543);
            this.chkApp.Name = "chkApp";
            this.chkApp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkApp.Size = new System.Drawing.Size(165, 24);
            this.chkApp.TabIndex = 56;
            this.chkApp.Text = "Visualizza in App";
            this.chkApp.UseVisualStyleBackColor = false;
            // 
            // btnAiuto
            // 
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Location = new System.Drawing.Point(904, 534);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAiuto.Size = new System.Drawing.Size(137, 33);
            this.btnAiuto.TabIndex = 57;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            this.btnAiuto.Click += new System.EventHandler(this.btnAiuto_Click);
            // 
            // FormNuovoCodiceDiSicurezza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1192, 578);
            this.Controls.Add(this.btnAiuto);
            this.Controls.Add(this.chkApp);
            this.Controls.Add(this.chkCodiceScenario);
            this.Controls.Add(this.btnConferma);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.chkCodiceAutomatico);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.tbxCountAssociati);
            this.Controls.Add(this.btnDissociaTutti);
            this.Controls.Add(this.btnDissocia);
            this.Controls.Add(this.btnAssociaTutti);
            this.Controls.Add(this.btnAssocia);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormNuovoCodiceDiSicurezza";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Codice Di Sicurezza";
            this.Load += new System.EventHandler(this.FormNuovoCodiceDiSicurezza_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaBlocchiAssociati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bloccoSicurezzaAssociatiBindingSource)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaBlocchiDaAssociare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bloccoSicurezzaDaAssociareBindingSource)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkChiaveAssociata;
        private System.Windows.Forms.CheckBox chkGenerale;
        private System.Windows.Forms.CheckBox chkAbilitato;
        private System.Windows.Forms.TextBox tbxCod_4_digit;
        private System.Windows.Forms.TextBox tbxCod_3_digit;
        private System.Windows.Forms.TextBox tbxCod_2_digit;
        private System.Windows.Forms.TextBox tbxCod_1_digit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxDescrizione;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvListaBlocchiAssociati;
        private System.Windows.Forms.GroupBox groupBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvListaBlocchiDaAssociare;
        private System.Windows.Forms.TextBox tbxCountAssociati;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDissociaTutti;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDissocia;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAssociaTutti;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAssocia;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkOpzInsDis12;
        private System.Windows.Forms.CheckBox chkOpzAll12;
        private System.Windows.Forms.CheckBox chkOpzInsDis11;
        private System.Windows.Forms.CheckBox chkOpzAll11;
        private System.Windows.Forms.CheckBox chkOpzInsDis10;
        private System.Windows.Forms.CheckBox chkOpzAll10;
        private System.Windows.Forms.CheckBox chkOpzInsDis9;
        private System.Windows.Forms.CheckBox chkOpzAll9;
        private System.Windows.Forms.CheckBox chkOpzInsDis8;
        private System.Windows.Forms.CheckBox chkOpzAll8;
        private System.Windows.Forms.CheckBox chkOpzInsDis7;
        private System.Windows.Forms.CheckBox chkOpzAll7;
        private System.Windows.Forms.CheckBox chkOpzInsDis6;
        private System.Windows.Forms.CheckBox chkOpzAll6;
        private System.Windows.Forms.CheckBox chkOpzInsDis5;
        private System.Windows.Forms.CheckBox chkOpzAll5;
        private System.Windows.Forms.CheckBox chkOpzInsDis4;
        private System.Windows.Forms.CheckBox chkOpzAll4;
        private System.Windows.Forms.CheckBox chkOpzInsDis3;
        private System.Windows.Forms.CheckBox chkOpzAll3;
        private System.Windows.Forms.CheckBox chkOpzInsDis2;
        private System.Windows.Forms.CheckBox chkOpzAll2;
        private System.Windows.Forms.CheckBox chkOpzInsDis1;
        private System.Windows.Forms.CheckBox chkOpzAll1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbxOpz12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbxOpz11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbxOpz10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbxOpz9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbxOpz8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbxOpz7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbxOpz6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxOpz5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbxOpz4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbxOpz3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbxOpz2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbxOpz1;
        private System.Windows.Forms.CheckBox chkCodiceAutomatico;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnConferma;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private System.Windows.Forms.DataGridViewTextBoxColumn descrizioneDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn abilitatoDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.BindingSource bloccoSicurezzaAssociatiBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descrizioneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn abilitatoDataGridViewCheckBoxColumn;
        private System.Windows.Forms.BindingSource bloccoSicurezzaDaAssociareBindingSource;
        private System.Windows.Forms.CheckBox chkCodiceScenario;
        private System.Windows.Forms.CheckBox chkApp;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
    }
}
