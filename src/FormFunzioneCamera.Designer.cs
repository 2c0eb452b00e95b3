namespace NEXUS_NEW
{
    partial class FormFunzioneCamera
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
            this.dgvListaTelecamere = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ipAddresssDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descrizioneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dispositivoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnElimina = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSalva = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaTelecamere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvListaTelecamere);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 300);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Telecamere";
            // 
            // dgvListaTelecamere
            // 
            this.dgvListaTelecamere.AllowUserToAddRows = false;
            this.dgvListaTelecamere.AllowUserToDeleteRows = false;
            this.dgvListaTelecamere.AutoGenerateColumns = false;
            this.dgvListaTelecamere.ColumnHeadersHeight = 30;
            this.dgvListaTelecamere.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.ipAddresssDataGridViewTextBoxColumn,
            this.descrizioneDataGridViewTextBoxColumn});
            this.dgvListaTelecamere.DataSource = this.dispositivoBindingSource;
            this.dgvListaTelecamere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListaTelecamere.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom;
            this.dgvListaTelecamere.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaTelecamere.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaTelecamere.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaTelecamere.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaTelecamere.Location = new System.Drawing.Point(3, 16);
            this.dgvListaTelecamere.MultiSelect = false;
            this.dgvListaTelecamere.Name = "dgvListaTelecamere";
            this.dgvListaTelecamere.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.dgvListaTelecamere.ReadOnly = true;
            this.dgvListaTelecamere.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaTelecamere.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaTelecamere.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaTelecamere.Size = new System.Drawing.Size(454, 281);
            this.dgvListaTelecamere.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaTelecamere.TabIndex = 1;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // ipAddresssDataGridViewTextBoxColumn
            // 
            this.ipAddresssDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ipAddresssDataGridViewTextBoxColumn.DataPropertyName = "IpAddresss";
            this.ipAddresssDataGridViewTextBoxColumn.HeaderText = "Indirizzo IP";
            this.ipAddresssDataGridViewTextBoxColumn.Name = "ipAddresssDataGridViewTextBoxColumn";
            this.ipAddresssDataGridViewTextBoxColumn.ReadOnly = true;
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
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 318);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(138, 33);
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
            // btnElimina
            // 
            this.btnElimina.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnElimina.Location = new System.Drawing.Point(173, 318);
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnElimina.Size = new System.Drawing.Size(138, 33);
            this.btnElimina.TabIndex = 3;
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
            this.btnSalva.Location = new System.Drawing.Point(334, 318);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnSalva.Size = new System.Drawing.Size(138, 33);
            this.btnSalva.TabIndex = 4;
            this.btnSalva.Text = "Salva";
            this.btnSalva.Values.ExtraText = "";
            this.btnSalva.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnSalva.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSalva.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSalva.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSalva.Values.Text = "Salva";
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // FormFunzioneCamera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(484, 360);
            this.Controls.Add(this.btnSalva);
            this.Controls.Add(this.btnElimina);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormFunzioneCamera";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Telecamera Associata";
            this.Load += new System.EventHandler(this.FormFunzioneCamera_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaTelecamere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivoBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvListaTelecamere;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ipAddresssDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descrizioneDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource dispositivoBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnElimina;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSalva;
    }
}
