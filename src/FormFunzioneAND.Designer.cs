namespace NEXUS_NEW
{
    partial class FormFunzioneAND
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvListaSensori = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descrizioneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dispositivoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.nudTempo_1_2 = new System.Windows.Forms.NumericUpDown();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnElimina = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSalva = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaSensori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo_1_2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvListaSensori);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 300);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dispositivo in AND";
            // 
            // dgvListaSensori
            // 
            this.dgvListaSensori.AllowUserToAddRows = false;
            this.dgvListaSensori.AllowUserToDeleteRows = false;
            this.dgvListaSensori.AutoGenerateColumns = false;
            this.dgvListaSensori.ColumnHeadersHeight = 30;
            this.dgvListaSensori.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.addressDataGridViewTextBoxColumn,
            this.descrizioneDataGridViewTextBoxColumn});
            this.dgvListaSensori.DataSource = this.dispositivoBindingSource;
            this.dgvListaSensori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListaSensori.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom;
            this.dgvListaSensori.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaSensori.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaSensori.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaSensori.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaSensori.Location = new System.Drawing.Point(3, 16);
            this.dgvListaSensori.MultiSelect = false;
            this.dgvListaSensori.Name = "dgvListaSensori";
            this.dgvListaSensori.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.dgvListaSensori.ReadOnly = true;
            this.dgvListaSensori.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaSensori.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaSensori.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaSensori.Size = new System.Drawing.Size(454, 281);
            this.dgvListaSensori.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaSensori.TabIndex = 1;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // addressDataGridViewTextBoxColumn
            // 
            this.addressDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.addressDataGridViewTextBoxColumn.DataPropertyName = "FisicalAddress";
            this.addressDataGridViewTextBoxColumn.HeaderText = "Address";
            this.addressDataGridViewTextBoxColumn.Name = "addressDataGridViewTextBoxColumn";
            this.addressDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descrizioneDataGridViewTextBoxColumn
            // 
            this.descrizioneDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descrizioneDataGridViewTextBoxColumn.DataPropertyName = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn.HeaderText = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn.Name = "descrizioneDataGridViewTextBoxColumn";
            this.descrizioneDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dispositivoBindingSource
            // 
            this.dispositivoBindingSource.DataSource = typeof(NEXUS_NEW.Dispositivo);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(15, 322);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Tempo 1-2";
            // 
            // nudTempo_1_2
            // 
            this.nudTempo_1_2.Location = new System.Drawing.Point(110, 320);
            this.nudTempo_1_2.Name = "nudTempo_1_2";
            this.nudTempo_1_2.Size = new System.Drawing.Size(60, 20);
            this.nudTempo_1_2.TabIndex = 3;
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 355);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(138, 33);
            this.btnIndietro.TabIndex = 4;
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
            this.btnElimina.Location = new System.Drawing.Point(173, 355);
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnElimina.Size = new System.Drawing.Size(138, 33);
            this.btnElimina.TabIndex = 5;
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
            this.btnSalva.Location = new System.Drawing.Point(334, 355);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnSalva.Size = new System.Drawing.Size(138, 33);
            this.btnSalva.TabIndex = 6;
            this.btnSalva.Text = "Salva";
            this.btnSalva.Values.ExtraText = "";
            this.btnSalva.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnSalva.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSalva.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSalva.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSalva.Values.Text = "Salva";
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // FormFunzioneAND
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(484, 400);
            this.Controls.Add(this.btnSalva);
            this.Controls.Add(this.btnElimina);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.nudTempo_1_2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormFunzioneAND";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Funzione AND";
            this.Load += new System.EventHandler(this.FormFunzioneAND_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaSensori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo_1_2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvListaSensori;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descrizioneDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource dispositivoBindingSource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudTempo_1_2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnElimina;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSalva;
    }
}
