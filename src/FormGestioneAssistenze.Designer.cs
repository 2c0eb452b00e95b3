namespace NEXUS_NEW
{
    partial class FormGestioneAssistenze
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGestioneAssistenze));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnNuovaAssistenza = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvListaAssistenzeImpianto = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idImpiantoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idCentraleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strDataInterventoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tecnicoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aziendaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Visualizza = new System.Windows.Forms.DataGridViewImageColumn();
            this.Elimina = new System.Windows.Forms.DataGridViewImageColumn();
            this.assistenzaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCercaAssistenzaByAzienda = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCercaAssistenzaByTecnico = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbxFiltroAzienda = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxFiltroTecnico = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaAssistenzeImpianto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.assistenzaBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.groupBox5);
            this.kryptonPanel1.Controls.Add(this.groupBox2);
            this.kryptonPanel1.Controls.Add(this.groupBox1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)52;
            this.kryptonPanel1.Size = new System.Drawing.Size(899, 482);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.White;
            this.groupBox5.Controls.Add(this.btnAiuto);
            this.groupBox5.Controls.Add(this.btnNuovaAssistenza);
            this.groupBox5.Controls.Add(this.btnIndietro);
            this.groupBox5.Location = new System.Drawing.Point(12, 401);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(875, 69);
            this.groupBox5.TabIndex = 27;
            this.groupBox5.TabStop = false;
            // 
            // btnAiuto
            // 
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Location = new System.Drawing.Point(699, 19);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAiuto.Size = new System.Drawing.Size(170, 33);
            this.btnAiuto.TabIndex = 15;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            this.btnAiuto.Click += new System.EventHandler(this.btnAiuto_Click);
            // 
            // btnNuovaAssistenza
            // 
            this.btnNuovaAssistenza.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnNuovaAssistenza.Location = new System.Drawing.Point(361, 19);
            this.btnNuovaAssistenza.Name = "btnNuovaAssistenza";
            this.btnNuovaAssistenza.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnNuovaAssistenza.Size = new System.Drawing.Size(170, 33);
            this.btnNuovaAssistenza.TabIndex = 12;
            this.btnNuovaAssistenza.Text = "Nuova Assistenza";
            this.btnNuovaAssistenza.Values.ExtraText = "";
            this.btnNuovaAssistenza.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnNuovaAssistenza.Values.Image")));
            this.btnNuovaAssistenza.Values.ImageStates.ImageCheckedNormal = null;
            this.btnNuovaAssistenza.Values.ImageStates.ImageCheckedPressed = null;
            this.btnNuovaAssistenza.Values.ImageStates.ImageCheckedTracking = null;
            this.btnNuovaAssistenza.Values.Text = "Nuova Assistenza";
            this.btnNuovaAssistenza.Click += new System.EventHandler(this.btnNuovaAssistenza_Click);
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(25, 19);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(170, 33);
            this.btnIndietro.TabIndex = 10;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnIndietro.Values.Image")));
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.dgvListaAssistenzeImpianto);
            this.groupBox2.Location = new System.Drawing.Point(12, 73);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(875, 322);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Interventi";
            // 
            // dgvListaAssistenzeImpianto
            // 
            this.dgvListaAssistenzeImpianto.AllowUserToAddRows = false;
            this.dgvListaAssistenzeImpianto.AllowUserToDeleteRows = false;
            this.dgvListaAssistenzeImpianto.AutoGenerateColumns = false;
            this.dgvListaAssistenzeImpianto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListaAssistenzeImpianto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.idImpiantoDataGridViewTextBoxColumn,
            this.idCentraleDataGridViewTextBoxColumn,
            this.strDataInterventoDataGridViewTextBoxColumn,
            this.tecnicoDataGridViewTextBoxColumn,
            this.aziendaDataGridViewTextBoxColumn,
            this.Visualizza,
            this.Elimina});
            this.dgvListaAssistenzeImpianto.DataSource = this.assistenzaBindingSource;
            this.dgvListaAssistenzeImpianto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListaAssistenzeImpianto.Location = new System.Drawing.Point(3, 16);
            this.dgvListaAssistenzeImpianto.Name = "dgvListaAssistenzeImpianto";
            this.dgvListaAssistenzeImpianto.ReadOnly = true;
            this.dgvListaAssistenzeImpianto.RowHeadersVisible = false;
            this.dgvListaAssistenzeImpianto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaAssistenzeImpianto.Size = new System.Drawing.Size(869, 303);
            this.dgvListaAssistenzeImpianto.TabIndex = 0;
            this.dgvListaAssistenzeImpianto.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaAssistenzeImpianto_CellClick);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            this.idDataGridViewTextBoxColumn.Width = 30;
            // 
            // idImpiantoDataGridViewTextBoxColumn
            // 
            this.idImpiantoDataGridViewTextBoxColumn.DataPropertyName = "IdImpianto";
            this.idImpiantoDataGridViewTextBoxColumn.HeaderText = "IdImpianto";
            this.idImpiantoDataGridViewTextBoxColumn.Name = "idImpiantoDataGridViewTextBoxColumn";
            this.idImpiantoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idImpiantoDataGridViewTextBoxColumn.Visible = false;
            // 
            // idCentraleDataGridViewTextBoxColumn
            // 
            this.idCentraleDataGridViewTextBoxColumn.DataPropertyName = "IdCentrale";
            this.idCentraleDataGridViewTextBoxColumn.HeaderText = "IdCentrale";
            this.idCentraleDataGridViewTextBoxColumn.Name = "idCentraleDataGridViewTextBoxColumn";
            this.idCentraleDataGridViewTextBoxColumn.ReadOnly = true;
            this.idCentraleDataGridViewTextBoxColumn.Visible = false;
            // 
            // strDataInterventoDataGridViewTextBoxColumn
            // 
            this.strDataInterventoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.strDataInterventoDataGridViewTextBoxColumn.DataPropertyName = "strDataIntervento";
            this.strDataInterventoDataGridViewTextBoxColumn.HeaderText = "Data Intervento";
            this.strDataInterventoDataGridViewTextBoxColumn.Name = "strDataInterventoDataGridViewTextBoxColumn";
            this.strDataInterventoDataGridViewTextBoxColumn.ReadOnly = true;
            this.strDataInterventoDataGridViewTextBoxColumn.Width = 110;
            // 
            // tecnicoDataGridViewTextBoxColumn
            // 
            this.tecnicoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tecnicoDataGridViewTextBoxColumn.DataPropertyName = "Tecnico";
            this.tecnicoDataGridViewTextBoxColumn.HeaderText = "Tecnico";
            this.tecnicoDataGridViewTextBoxColumn.Name = "tecnicoDataGridViewTextBoxColumn";
            this.tecnicoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // aziendaDataGridViewTextBoxColumn
            // 
            this.aziendaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.aziendaDataGridViewTextBoxColumn.DataPropertyName = "Azienda";
            this.aziendaDataGridViewTextBoxColumn.HeaderText = "Azienda";
            this.aziendaDataGridViewTextBoxColumn.Name = "aziendaDataGridViewTextBoxColumn";
            this.aziendaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Visualizza
            // 
            this.Visualizza.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Visualizza.HeaderText = "Dettagli";
            this.Visualizza.Image = global::NEXUS_NEW.Properties.Resources.gear_16;
            this.Visualizza.Name = "Visualizza";
            this.Visualizza.ReadOnly = true;
            this.Visualizza.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Elimina
            // 
            this.Elimina.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Elimina.HeaderText = "Elimina";
            this.Elimina.Image = global::NEXUS_NEW.Properties.Resources.delete;
            this.Elimina.Name = "Elimina";
            this.Elimina.ReadOnly = true;
            this.Elimina.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Elimina.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // assistenzaBindingSource
            // 
            this.assistenzaBindingSource.DataSource = typeof(NEXUS_NEW.Assistenza);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btnCercaAssistenzaByAzienda);
            this.groupBox1.Controls.Add(this.btnCercaAssistenzaByTecnico);
            this.groupBox1.Controls.Add(this.tbxFiltroAzienda);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbxFiltroTecnico);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(875, 55);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtri";
            // 
            // btnCercaAssistenzaByAzienda
            // 
            this.btnCercaAssistenzaByAzienda.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnCercaAssistenzaByAzienda.Location = new System.Drawing.Point(828, 17);
            this.btnCercaAssistenzaByAzienda.Name = "btnCercaAssistenzaByAzienda";
            this.btnCercaAssistenzaByAzienda.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnCercaAssistenzaByAzienda.Size = new System.Drawing.Size(41, 23);
            this.btnCercaAssistenzaByAzienda.TabIndex = 22;
            this.btnCercaAssistenzaByAzienda.Values.ExtraText = "";
            this.btnCercaAssistenzaByAzienda.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaAssistenzaByAzienda.Values.Image")));
            this.btnCercaAssistenzaByAzienda.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCercaAssistenzaByAzienda.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCercaAssistenzaByAzienda.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCercaAssistenzaByAzienda.Values.Text = "";
            this.btnCercaAssistenzaByAzienda.Click += new System.EventHandler(this.btnCercaAssistenzaByAzienda_Click);
            // 
            // btnCercaAssistenzaByTecnico
            // 
            this.btnCercaAssistenzaByTecnico.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnCercaAssistenzaByTecnico.Location = new System.Drawing.Point(397, 18);
            this.btnCercaAssistenzaByTecnico.Name = "btnCercaAssistenzaByTecnico";
            this.btnCercaAssistenzaByTecnico.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnCercaAssistenzaByTecnico.Size = new System.Drawing.Size(41, 23);
            this.btnCercaAssistenzaByTecnico.TabIndex = 21;
            this.btnCercaAssistenzaByTecnico.Values.ExtraText = "";
            this.btnCercaAssistenzaByTecnico.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaAssistenzaByTecnico.Values.Image")));
            this.btnCercaAssistenzaByTecnico.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCercaAssistenzaByTecnico.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCercaAssistenzaByTecnico.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCercaAssistenzaByTecnico.Values.Text = "";
            this.btnCercaAssistenzaByTecnico.Click += new System.EventHandler(this.btnCercaAssistenzaByTecnico_Click);
            // 
            // tbxFiltroAzienda
            // 
            this.tbxFiltroAzienda.Location = new System.Drawing.Point(520, 19);
            this.tbxFiltroAzienda.Name = "tbxFiltroAzienda";
            this.tbxFiltroAzienda.Size = new System.Drawing.Size(302, 20);
            this.tbxFiltroAzienda.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(469, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Azienda";
            // 
            // tbxFiltroTecnico
            // 
            this.tbxFiltroTecnico.Location = new System.Drawing.Point(87, 19);
            this.tbxFiltroTecnico.Name = "tbxFiltroTecnico";
            this.tbxFiltroTecnico.Size = new System.Drawing.Size(304, 20);
            this.tbxFiltroTecnico.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Effettuata da";
            // 
            // FormGestioneAssistenze
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 482);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "FormGestioneAssistenze";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Gestione Assistenze";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaAssistenzeImpianto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.assistenzaBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbxFiltroAzienda;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxFiltroTecnico;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvListaAssistenzeImpianto;
        private System.Windows.Forms.BindingSource assistenzaBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCercaAssistenzaByAzienda;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCercaAssistenzaByTecnico;
        private System.Windows.Forms.GroupBox groupBox5;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNuovaAssistenza;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idImpiantoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idCentraleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn strDataInterventoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tecnicoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aziendaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn Visualizza;
        private System.Windows.Forms.DataGridViewImageColumn Elimina;
    }
}
