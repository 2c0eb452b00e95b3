namespace NEXUS_NEW
{
    partial class FormProgrammaOrarioSettimanale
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAggiungiNuovaProgrammazione = new System.Windows.Forms.ToolStripButton();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dgvListaProgrammazioneOraria = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.programmazioneGiornalieraBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.funzioneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Codice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strGiornoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strOrarioInizioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onOffDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.automaticoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.abilitatoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Modifica = new System.Windows.Forms.DataGridViewImageColumn();
            this.Elimina = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProgrammazioneOraria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.programmazioneGiornalieraBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.toolStrip1);
            this.kryptonPanel1.Controls.Add(this.btnAiuto);
            this.kryptonPanel1.Controls.Add(this.dgvListaProgrammazioneOraria);
            this.kryptonPanel1.Controls.Add(this.btnIndietro);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.HeaderDockActive;
            this.kryptonPanel1.Size = new System.Drawing.Size(926, 409);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 3;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAggiungiNuovaProgrammazione});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(926, 25);
            this.toolStrip1.TabIndex = 35;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAggiungiNuovaProgrammazione
            // 
            this.btnAggiungiNuovaProgrammazione.Image = global::NEXUS_NEW.Properties.Resources.@add;
            this.btnAggiungiNuovaProgrammazione.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAggiungiNuovaProgrammazione.Name = "btnAggiungiNuovaProgrammazione";
            this.btnAggiungiNuovaProgrammazione.Size = new System.Drawing.Size(127, 22);
            this.btnAggiungiNuovaProgrammazione.Text = "Aggiungi Funzione";
            this.btnAggiungiNuovaProgrammazione.Click += new System.EventHandler(this.btnAggiungiNuovaProgrammazione_Click);
            // 
            // btnAiuto
            // 
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Location = new System.Drawing.Point(744, 366);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnAiuto.Size = new System.Drawing.Size(170, 33);
            this.btnAiuto.TabIndex = 34;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            this.btnAiuto.Click += new System.EventHandler(this.btnAiuto_Click);
            // 
            // dgvListaProgrammazioneOraria
            // 
            this.dgvListaProgrammazioneOraria.AllowUserToAddRows = false;
            this.dgvListaProgrammazioneOraria.AllowUserToDeleteRows = false;
            this.dgvListaProgrammazioneOraria.AutoGenerateColumns = false;
            this.dgvListaProgrammazioneOraria.ColumnHeadersHeight = 30;
            this.dgvListaProgrammazioneOraria.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.funzioneDataGridViewTextBoxColumn,
            this.Codice,
            this.strGiornoDataGridViewTextBoxColumn,
            this.strOrarioInizioDataGridViewTextBoxColumn,
            this.onOffDataGridViewCheckBoxColumn,
            this.automaticoDataGridViewCheckBoxColumn,
            this.abilitatoDataGridViewCheckBoxColumn,
            this.Modifica,
            this.Elimina});
            this.dgvListaProgrammazioneOraria.DataSource = this.programmazioneGiornalieraBindingSource;
            this.dgvListaProgrammazioneOraria.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvListaProgrammazioneOraria.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.List;
            this.dgvListaProgrammazioneOraria.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dgvListaProgrammazioneOraria.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaProgrammazioneOraria.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaProgrammazioneOraria.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaProgrammazioneOraria.Location = new System.Drawing.Point(3, 28);
            this.dgvListaProgrammazioneOraria.Name = "dgvListaProgrammazioneOraria";
            this.dgvListaProgrammazioneOraria.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.dgvListaProgrammazioneOraria.ReadOnly = true;
            this.dgvListaProgrammazioneOraria.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaProgrammazioneOraria.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaProgrammazioneOraria.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaProgrammazioneOraria.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaProgrammazioneOraria.Size = new System.Drawing.Size(920, 332);
            this.dgvListaProgrammazioneOraria.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dgvListaProgrammazioneOraria.TabIndex = 31;
            this.dgvListaProgrammazioneOraria.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaProgrammazioneOraria_CellClick);
            this.dgvListaProgrammazioneOraria.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvListaProgrammazioneOraria_DataBindingComplete);
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(8, 366);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(146, 33);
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
            // programmazioneGiornalieraBindingSource
            // 
            this.programmazioneGiornalieraBindingSource.DataSource = typeof(ProgrammazioneGiornaliera);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Id";
            this.Column1.HeaderText = "Id";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // funzioneDataGridViewTextBoxColumn
            // 
            this.funzioneDataGridViewTextBoxColumn.DataPropertyName = "Funzione";
            this.funzioneDataGridViewTextBoxColumn.HeaderText = "Funzione";
            this.funzioneDataGridViewTextBoxColumn.Name = "funzioneDataGridViewTextBoxColumn";
            this.funzioneDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Codice
            // 
            this.Codice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Codice.DataPropertyName = "Codice";
            this.Codice.HeaderText = "Codice";
            this.Codice.Name = "Codice";
            this.Codice.ReadOnly = true;
            // 
            // strGiornoDataGridViewTextBoxColumn
            // 
            this.strGiornoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.strGiornoDataGridViewTextBoxColumn.DataPropertyName = "strGiorno";
            this.strGiornoDataGridViewTextBoxColumn.HeaderText = "Giorno";
            this.strGiornoDataGridViewTextBoxColumn.Name = "strGiornoDataGridViewTextBoxColumn";
            this.strGiornoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // strOrarioInizioDataGridViewTextBoxColumn
            // 
            this.strOrarioInizioDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.strOrarioInizioDataGridViewTextBoxColumn.DataPropertyName = "strOrario_Inizio";
            this.strOrarioInizioDataGridViewTextBoxColumn.HeaderText = "Orario";
            this.strOrarioInizioDataGridViewTextBoxColumn.Name = "strOrarioInizioDataGridViewTextBoxColumn";
            this.strOrarioInizioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // onOffDataGridViewCheckBoxColumn
            // 
            this.onOffDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.onOffDataGridViewCheckBoxColumn.DataPropertyName = "OnOff";
            this.onOffDataGridViewCheckBoxColumn.HeaderText = "On/Off";
            this.onOffDataGridViewCheckBoxColumn.Name = "onOffDataGridViewCheckBoxColumn";
            this.onOffDataGridViewCheckBoxColumn.ReadOnly = true;
            this.onOffDataGridViewCheckBoxColumn.Width = 55;
            // 
            // automaticoDataGridViewCheckBoxColumn
            // 
            this.automaticoDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.automaticoDataGridViewCheckBoxColumn.DataPropertyName = "Automatico";
            this.automaticoDataGridViewCheckBoxColumn.HeaderText = "Automatico";
            this.automaticoDataGridViewCheckBoxColumn.Name = "automaticoDataGridViewCheckBoxColumn";
            this.automaticoDataGridViewCheckBoxColumn.ReadOnly = true;
            this.automaticoDataGridViewCheckBoxColumn.Width = 80;
            // 
            // abilitatoDataGridViewCheckBoxColumn
            // 
            this.abilitatoDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.abilitatoDataGridViewCheckBoxColumn.DataPropertyName = "Abilitato";
            this.abilitatoDataGridViewCheckBoxColumn.HeaderText = "Abilitato";
            this.abilitatoDataGridViewCheckBoxColumn.Name = "abilitatoDataGridViewCheckBoxColumn";
            this.abilitatoDataGridViewCheckBoxColumn.ReadOnly = true;
            this.abilitatoDataGridViewCheckBoxColumn.Width = 62;
            // 
            // Modifica
            // 
            this.Modifica.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Modifica.HeaderText = "Modifica";
            this.Modifica.Image = global::NEXUS_NEW.Properties.Resources.gear_16;
            this.Modifica.Name = "Modifica";
            this.Modifica.ReadOnly = true;
            this.Modifica.Width = 60;
            // 
            // Elimina
            // 
            this.Elimina.HeaderText = "Elimina";
            this.Elimina.Image = global::NEXUS_NEW.Properties.Resources.delete_16;
            this.Elimina.Name = "Elimina";
            this.Elimina.ReadOnly = true;
            // 
            // FormProgrammaOrarioSettimanale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 409);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "FormProgrammaOrarioSettimanale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Programma Orario Settimanale";
            this.Load += new System.EventHandler(this.FormProgrammaOrarioCronotermostato_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProgrammazioneOraria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.programmazioneGiornalieraBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvListaProgrammazioneOraria;
        private System.Windows.Forms.DataGridViewTextBoxColumn orarioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn strOnOffDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAggiungiNuovaProgrammazione;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDispositivoDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource programmazioneGiornalieraBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn funzioneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codice;
        private System.Windows.Forms.DataGridViewTextBoxColumn strGiornoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn strOrarioInizioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn onOffDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn automaticoDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn abilitatoDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn Modifica;
        private System.Windows.Forms.DataGridViewImageColumn Elimina;
    }
}
