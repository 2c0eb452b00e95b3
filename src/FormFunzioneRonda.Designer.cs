namespace NEXUS_NEW
{
    partial class FormFunzioneRonda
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvListaSensori_2 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.idDataGridViewTextBoxColumn_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descrizioneDataGridViewTextBoxColumn_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvListaSensori_3 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.idDataGridViewTextBoxColumn_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descrizioneDataGridViewTextBoxColumn_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dispositivo2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dispositivo3BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudTempo_1_2 = new System.Windows.Forms.NumericUpDown();
            this.nudTempo_2_3 = new System.Windows.Forms.NumericUpDown();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnElimina = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSalva = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaSensori_2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaSensori_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivo2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivo3BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo_1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo_2_3)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvListaSensori_2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(376, 300);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dispositivo 2";
            // 
            // dgvListaSensori_2
            // 
            this.dgvListaSensori_2.AllowUserToAddRows = false;
            this.dgvListaSensori_2.AllowUserToDeleteRows = false;
            this.dgvListaSensori_2.AutoGenerateColumns = false;
            this.dgvListaSensori_2.ColumnHeadersHeight = 30;
            this.dgvListaSensori_2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn_2,
            this.addressDataGridViewTextBoxColumn_2,
            this.descrizioneDataGridViewTextBoxColumn_2});
            this.dgvListaSensori_2.DataSource = this.dispositivo2BindingSource;
            this.dgvListaSensori_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListaSensori_2.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom;
            this.dgvListaSensori_2.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaSensori_2.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaSensori_2.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaSensori_2.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaSensori_2.Location = new System.Drawing.Point(3, 16);
            this.dgvListaSensori_2.MultiSelect = false;
            this.dgvListaSensori_2.Name = "dgvListaSensori_2";
            this.dgvListaSensori_2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.dgvListaSensori_2.ReadOnly = true;
            this.dgvListaSensori_2.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaSensori_2.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaSensori_2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaSensori_2.Size = new System.Drawing.Size(370, 281);
            this.dgvListaSensori_2.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaSensori_2.TabIndex = 1;
            // 
            // idDataGridViewTextBoxColumn_2
            // 
            this.idDataGridViewTextBoxColumn_2.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn_2.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn_2.Name = "idDataGridViewTextBoxColumn_2";
            this.idDataGridViewTextBoxColumn_2.ReadOnly = true;
            this.idDataGridViewTextBoxColumn_2.Visible = false;
            // 
            // addressDataGridViewTextBoxColumn_2
            // 
            this.addressDataGridViewTextBoxColumn_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.addressDataGridViewTextBoxColumn_2.DataPropertyName = "FisicalAddress";
            this.addressDataGridViewTextBoxColumn_2.HeaderText = "Address";
            this.addressDataGridViewTextBoxColumn_2.Name = "addressDataGridViewTextBoxColumn_2";
            this.addressDataGridViewTextBoxColumn_2.ReadOnly = true;
            // 
            // descrizioneDataGridViewTextBoxColumn_2
            // 
            this.descrizioneDataGridViewTextBoxColumn_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descrizioneDataGridViewTextBoxColumn_2.DataPropertyName = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn_2.HeaderText = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn_2.Name = "descrizioneDataGridViewTextBoxColumn_2";
            this.descrizioneDataGridViewTextBoxColumn_2.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvListaSensori_3);
            this.groupBox2.Location = new System.Drawing.Point(396, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(376, 300);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dispositivo 3";
            // 
            // dgvListaSensori_3
            // 
            this.dgvListaSensori_3.AllowUserToAddRows = false;
            this.dgvListaSensori_3.AllowUserToDeleteRows = false;
            this.dgvListaSensori_3.AutoGenerateColumns = false;
            this.dgvListaSensori_3.ColumnHeadersHeight = 30;
            this.dgvListaSensori_3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn_3,
            this.addressDataGridViewTextBoxColumn_3,
            this.descrizioneDataGridViewTextBoxColumn_3});
            this.dgvListaSensori_3.DataSource = this.dispositivo3BindingSource;
            this.dgvListaSensori_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListaSensori_3.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom;
            this.dgvListaSensori_3.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaSensori_3.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaSensori_3.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaSensori_3.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaSensori_3.Location = new System.Drawing.Point(3, 16);
            this.dgvListaSensori_3.MultiSelect = false;
            this.dgvListaSensori_3.Name = "dgvListaSensori_3";
            this.dgvListaSensori_3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.dgvListaSensori_3.ReadOnly = true;
            this.dgvListaSensori_3.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaSensori_3.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvListaSensori_3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaSensori_3.Size = new System.Drawing.Size(370, 281);
            this.dgvListaSensori_3.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaSensori_3.TabIndex = 3;
            // 
            // idDataGridViewTextBoxColumn_3
            // 
            this.idDataGridViewTextBoxColumn_3.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn_3.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn_3.Name = "idDataGridViewTextBoxColumn_3";
            this.idDataGridViewTextBoxColumn_3.ReadOnly = true;
            this.idDataGridViewTextBoxColumn_3.Visible = false;
            // 
            // addressDataGridViewTextBoxColumn_3
            // 
            this.addressDataGridViewTextBoxColumn_3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.addressDataGridViewTextBoxColumn_3.DataPropertyName = "FisicalAddress";
            this.addressDataGridViewTextBoxColumn_3.HeaderText = "Address";
            this.addressDataGridViewTextBoxColumn_3.Name = "addressDataGridViewTextBoxColumn_3";
            this.addressDataGridViewTextBoxColumn_3.ReadOnly = true;
            // 
            // descrizioneDataGridViewTextBoxColumn_3
            // 
            this.descrizioneDataGridViewTextBoxColumn_3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descrizioneDataGridViewTextBoxColumn_3.DataPropertyName = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn_3.HeaderText = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn_3.Name = "descrizioneDataGridViewTextBoxColumn_3";
            this.descrizioneDataGridViewTextBoxColumn_3.ReadOnly = true;
            // 
            // dispositivo2BindingSource
            // 
            this.dispositivo2BindingSource.DataSource = typeof(NEXUS_NEW.Dispositivo);
            // 
            // dispositivo3BindingSource
            // 
            this.dispositivo3BindingSource.DataSource = typeof(NEXUS_NEW.Dispositivo);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(15, 322);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Tempo 1-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(399, 322);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Tempo 2-3";
            // 
            // nudTempo_1_2
            // 
            this.nudTempo_1_2.Location = new System.Drawing.Point(110, 320);
            this.nudTempo_1_2.Name = "nudTempo_1_2";
            this.nudTempo_1_2.Size = new System.Drawing.Size(60, 20);
            this.nudTempo_1_2.TabIndex = 6;
            // 
            // nudTempo_2_3
            // 
            this.nudTempo_2_3.Location = new System.Drawing.Point(494, 320);
            this.nudTempo_2_3.Name = "nudTempo_2_3";
            this.nudTempo_2_3.Size = new System.Drawing.Size(60, 20);
            this.nudTempo_2_3.TabIndex = 7;
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 355);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(138, 33);
            this.btnIndietro.TabIndex = 8;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // btnElimina
            // 
            this.btnElimina.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnElimina.Location = new System.Drawing.Point(323, 355);
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnElimina.Size = new System.Drawing.Size(138, 33);
            this.btnElimina.TabIndex = 9;
            this.btnElimina.Text = "Elimina";
            this.btnElimina.Values.ExtraText = "";
            this.btnElimina.Values.Image = global::NEXUS_NEW.Properties.Resources.delete_16;
            this.btnElimina.Values.ImageStates.ImageCheckedNormal = null;
            this.btnElimina.Values.ImageStates.ImageCheckedPressed = null;
            this.btnElimina.Values.ImageStates.ImageCheckedTracking = null;
            this.btnElimina.Values.Text = "Elimina";
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            // 
            // btnSalva
            // 
            this.btnSalva.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnSalva.Location = new System.Drawing.Point(634, 355);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnSalva.Size = new System.Drawing.Size(138, 33);
            this.btnSalva.TabIndex = 10;
            this.btnSalva.Text = "Salva";
            this.btnSalva.Values.ExtraText = "";
            this.btnSalva.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnSalva.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSalva.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSalva.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSalva.Values.Text = "Salva";
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // FormFunzioneRonda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 400);
            this.Controls.Add(this.btnSalva);
            this.Controls.Add(this.btnElimina);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.nudTempo_2_3);
            this.Controls.Add(this.nudTempo_1_2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormFunzioneRonda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Funzione RONDA";
            this.Load += new System.EventHandler(this.FormFunzioneRonda_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaSensori_2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaSensori_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivo2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivo3BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo_1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo_2_3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvListaSensori_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn descrizioneDataGridViewTextBoxColumn_2;
        private System.Windows.Forms.GroupBox groupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvListaSensori_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn descrizioneDataGridViewTextBoxColumn_3;
        private System.Windows.Forms.BindingSource dispositivo2BindingSource;
        private System.Windows.Forms.BindingSource dispositivo3BindingSource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudTempo_1_2;
        private System.Windows.Forms.NumericUpDown nudTempo_2_3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnElimina;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSalva;
    }
}
