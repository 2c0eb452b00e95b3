namespace NEXUS_NEW
{
    partial class FormGestioneScenari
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.dgvListaScenari = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.EliminaLorroLia = new System.Windows.Forms.DataGridViewImageColumn();
            this.ModificaBloccoLorroLia = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnAggiungiScenario = new System.Windows.Forms.ToolStripButton();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abilitatoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.scenarioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaScenari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scenarioBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.dgvListaScenari);
            this.groupBox3.Controls.Add(this.toolStrip1);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(776, 352);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Lista Scenari";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAggiungiScenario});
            this.toolStrip1.Location = new System.Drawing.Point(3, 16);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(770, 25);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // dgvListaScenari
            // 
            this.dgvListaScenari.AllowUserToAddRows = false;
            this.dgvListaScenari.AllowUserToDeleteRows = false;
            this.dgvListaScenari.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvListaScenari.AutoGenerateColumns = false;
            this.dgvListaScenari.ColumnHeadersHeight = 30;
            this.dgvListaScenari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.abilitatoDataGridViewCheckBoxColumn,
            this.EliminaLorroLia,
            this.ModificaBloccoLorroLia});
            this.dgvListaScenari.DataSource = this.scenarioBindingSource;
            this.dgvListaScenari.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvListaScenari.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.List;
            this.dgvListaScenari.GridStyles.StyleBackground = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)37;
            this.dgvListaScenari.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaScenari.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaScenari.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaScenari.Location = new System.Drawing.Point(3, 44);
            this.dgvListaScenari.Name = "dgvListaScenari";
            this.dgvListaScenari.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.dgvListaScenari.ReadOnly = true;
            this.dgvListaScenari.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaScenari.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaScenari.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaScenari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaScenari.Size = new System.Drawing.Size(770, 302);
            this.dgvListaScenari.StateCommon.BackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)37;
            this.dgvListaScenari.TabIndex = 9;
            this.dgvListaScenari.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaScenari_CellClick);
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(15, 370);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.btnIndietro.Size = new System.Drawing.Size(170, 33);
            this.btnIndietro.TabIndex = 30;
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
            this.btnAiuto.Location = new System.Drawing.Point(615, 370);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnAiuto.Size = new System.Drawing.Size(170, 33);
            this.btnAiuto.TabIndex = 31;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            this.btnAiuto.Click += new System.EventHandler(this.btnAiuto_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.HeaderText = "Elimina";
            this.dataGridViewImageColumn1.Image = global::NEXUS_NEW.Properties.Resources.delete;
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Width = 50;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn2.HeaderText = "Modifica";
            this.dataGridViewImageColumn2.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn2.Width = 60;
            // 
            // EliminaLorroLia
            // 
            this.EliminaLorroLia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EliminaLorroLia.HeaderText = "Elimina";
            this.EliminaLorroLia.Image = global::NEXUS_NEW.Properties.Resources.delete;
            this.EliminaLorroLia.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.EliminaLorroLia.Name = "EliminaLorroLia";
            this.EliminaLorroLia.ReadOnly = true;
            this.EliminaLorroLia.Width = 50;
            // 
            // ModificaBloccoLorroLia
            // 
            this.ModificaBloccoLorroLia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ModificaBloccoLorroLia.HeaderText = "Modifica";
            this.ModificaBloccoLorroLia.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.ModificaBloccoLorroLia.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ModificaBloccoLorroLia.Name = "ModificaBloccoLorroLia";
            this.ModificaBloccoLorroLia.ReadOnly = true;
            this.ModificaBloccoLorroLia.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ModificaBloccoLorroLia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ModificaBloccoLorroLia.Width = 60;
            // 
            // btnAggiungiScenario
            // 
            this.btnAggiungiScenario.Image = global::NEXUS_NEW.Properties.Resources.@add;
            this.btnAggiungiScenario.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAggiungiScenario.Name = "btnAggiungiScenario";
            this.btnAggiungiScenario.Size = new System.Drawing.Size(124, 22);
            this.btnAggiungiScenario.Text = "Aggiungi Scenario";
            this.btnAggiungiScenario.Click += new System.EventHandler(this.btnAggiungiScenario_Click);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Descrizione";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // abilitatoDataGridViewCheckBoxColumn
            // 
            this.abilitatoDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.abilitatoDataGridViewCheckBoxColumn.DataPropertyName = "abilitato";
            this.abilitatoDataGridViewCheckBoxColumn.HeaderText = "Abilitato";
            this.abilitatoDataGridViewCheckBoxColumn.Name = "abilitatoDataGridViewCheckBoxColumn";
            this.abilitatoDataGridViewCheckBoxColumn.ReadOnly = true;
            this.abilitatoDataGridViewCheckBoxColumn.Width = 62;
            // 
            // scenarioBindingSource
            // 
            this.scenarioBindingSource.DataSource = typeof(Scenario);
            // 
            // FormGestioneScenari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 413);
            this.Controls.Add(this.btnAiuto);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.groupBox3);
            this.Name = "FormGestioneScenari";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestione Scenari";
            this.Load += new System.EventHandler(this.FormGestioneScenari_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaScenari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scenarioBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAggiungiScenario;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvListaScenari;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn abilitatoDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn EliminaLorroLia;
        private System.Windows.Forms.DataGridViewImageColumn ModificaBloccoLorroLia;
        private System.Windows.Forms.BindingSource scenarioBindingSource;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
    }
}
