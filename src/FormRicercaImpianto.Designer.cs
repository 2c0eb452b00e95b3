namespace NEXUS_NEW
{
    partial class FormRicercaImpianto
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnCercaAssistenzaByTecnico = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbxFiltroRicerca = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvListaImpianti = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codiceMasterDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sWVersionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hWVersionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DenominazioneCkiente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.indirizzoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cittaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strDataInstallazioneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strDataCollaudoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.collaudatoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.impiantoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnConferma = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnNuovoCliente = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnArchivioClienti = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaImpianti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.impiantoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btnCercaAssistenzaByTecnico);
            this.kryptonPanel1.Controls.Add(this.tbxFiltroRicerca);
            this.kryptonPanel1.Controls.Add(this.label1);
            this.kryptonPanel1.Controls.Add(this.dgvListaImpianti);
            this.kryptonPanel1.Controls.Add(this.btnAiuto);
            this.kryptonPanel1.Controls.Add(this.btnConferma);
            this.kryptonPanel1.Controls.Add(this.btnNuovoCliente);
            this.kryptonPanel1.Controls.Add(this.btnArchivioClienti);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlRibbonAppMenu;
            this.kryptonPanel1.Size = new System.Drawing.Size(1010, 381);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 1;
            this.kryptonPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.kryptonPanel1_Paint);
            // 
            // btnCercaAssistenzaByTecnico
            // 
            this.btnCercaAssistenzaByTecnico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaAssistenzaByTecnico.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnCercaAssistenzaByTecnico.Location = new System.Drawing.Point(957, 13);
            this.btnCercaAssistenzaByTecnico.Name = "btnCercaAssistenzaByTecnico";
            this.btnCercaAssistenzaByTecnico.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnCercaAssistenzaByTecnico.Size = new System.Drawing.Size(41, 23);
            this.btnCercaAssistenzaByTecnico.TabIndex = 22;
            this.btnCercaAssistenzaByTecnico.Values.ExtraText = "";
            this.btnCercaAssistenzaByTecnico.Values.Image = global::NEXUS_NEW.Properties.Resources.search_16;
            this.btnCercaAssistenzaByTecnico.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCercaAssistenzaByTecnico.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCercaAssistenzaByTecnico.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCercaAssistenzaByTecnico.Values.Text = "";
            // 
            // tbxFiltroRicerca
            // 
            this.tbxFiltroRicerca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxFiltroRicerca.Location = new System.Drawing.Point(88, 16);
            this.tbxFiltroRicerca.Name = "tbxFiltroRicerca";
            this.tbxFiltroRicerca.Size = new System.Drawing.Size(863, 20);
            this.tbxFiltroRicerca.TabIndex = 12;
            this.tbxFiltroRicerca.TextChanged += new System.EventHandler(this.tbxFiltroRicerca_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Cerca";
            // 
            // dgvListaImpianti
            // 
            this.dgvListaImpianti.AllowUserToAddRows = false;
            this.dgvListaImpianti.AllowUserToDeleteRows = false;
            this.dgvListaImpianti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvListaImpianti.AutoGenerateColumns = false;
            this.dgvListaImpianti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListaImpianti.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.codiceMasterDataGridViewTextBoxColumn,
            this.sWVersionDataGridViewTextBoxColumn,
            this.hWVersionDataGridViewTextBoxColumn,
            this.DenominazioneCkiente,
            this.indirizzoDataGridViewTextBoxColumn,
            this.cittaDataGridViewTextBoxColumn,
            this.strDataInstallazioneDataGridViewTextBoxColumn,
            this.strDataCollaudoDataGridViewTextBoxColumn,
            this.collaudatoDataGridViewCheckBoxColumn});
            this.dgvListaImpianti.DataSource = this.impiantoBindingSource;
            this.dgvListaImpianti.Location = new System.Drawing.Point(12, 47);
            this.dgvListaImpianti.MultiSelect = false;
            this.dgvListaImpianti.Name = "dgvListaImpianti";
            this.dgvListaImpianti.ReadOnly = true;
            this.dgvListaImpianti.RowHeadersVisible = false;
            this.dgvListaImpianti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaImpianti.Size = new System.Drawing.Size(986, 281);
            this.dgvListaImpianti.TabIndex = 10;
            this.dgvListaImpianti.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaImpianti_CellDoubleClick);
            this.dgvListaImpianti.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaImpianti_CellContentClick);
            this.dgvListaImpianti.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaImpianti_CellDoubleClick);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Width = 60;
            // 
            // codiceMasterDataGridViewTextBoxColumn
            // 
            this.codiceMasterDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.codiceMasterDataGridViewTextBoxColumn.DataPropertyName = "CodiceMaster";
            this.codiceMasterDataGridViewTextBoxColumn.HeaderText = "CodiceMaster";
            this.codiceMasterDataGridViewTextBoxColumn.Name = "codiceMasterDataGridViewTextBoxColumn";
            this.codiceMasterDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sWVersionDataGridViewTextBoxColumn
            // 
            this.sWVersionDataGridViewTextBoxColumn.DataPropertyName = "SWVersion";
            this.sWVersionDataGridViewTextBoxColumn.HeaderText = "SWVersion";
            this.sWVersionDataGridViewTextBoxColumn.Name = "sWVersionDataGridViewTextBoxColumn";
            this.sWVersionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // hWVersionDataGridViewTextBoxColumn
            // 
            this.hWVersionDataGridViewTextBoxColumn.DataPropertyName = "HWVersion";
            this.hWVersionDataGridViewTextBoxColumn.HeaderText = "HWVersion";
            this.hWVersionDataGridViewTextBoxColumn.Name = "hWVersionDataGridViewTextBoxColumn";
            this.hWVersionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // DenominazioneCkiente
            // 
            this.DenominazioneCkiente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DenominazioneCkiente.DataPropertyName = "DenominazioneCkiente";
            this.DenominazioneCkiente.HeaderText = "Cliente";
            this.DenominazioneCkiente.Name = "DenominazioneCkiente";
            this.DenominazioneCkiente.ReadOnly = true;
            // 
            // indirizzoDataGridViewTextBoxColumn
            // 
            this.indirizzoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.indirizzoDataGridViewTextBoxColumn.DataPropertyName = "Indirizzo";
            this.indirizzoDataGridViewTextBoxColumn.HeaderText = "Indirizzo";
            this.indirizzoDataGridViewTextBoxColumn.Name = "indirizzoDataGridViewTextBoxColumn";
            this.indirizzoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cittaDataGridViewTextBoxColumn
            // 
            this.cittaDataGridViewTextBoxColumn.DataPropertyName = "Citta";
            this.cittaDataGridViewTextBoxColumn.HeaderText = "Citta";
            this.cittaDataGridViewTextBoxColumn.Name = "cittaDataGridViewTextBoxColumn";
            this.cittaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // strDataInstallazioneDataGridViewTextBoxColumn
            // 
            this.strDataInstallazioneDataGridViewTextBoxColumn.DataPropertyName = "strDataInstallazione";
            this.strDataInstallazioneDataGridViewTextBoxColumn.HeaderText = "Data Installazione";
            this.strDataInstallazioneDataGridViewTextBoxColumn.Name = "strDataInstallazioneDataGridViewTextBoxColumn";
            this.strDataInstallazioneDataGridViewTextBoxColumn.ReadOnly = true;
            this.strDataInstallazioneDataGridViewTextBoxColumn.Width = 120;
            // 
            // strDataCollaudoDataGridViewTextBoxColumn
            // 
            this.strDataCollaudoDataGridViewTextBoxColumn.DataPropertyName = "strDataCollaudo";
            this.strDataCollaudoDataGridViewTextBoxColumn.HeaderText = "Data Collaudo";
            this.strDataCollaudoDataGridViewTextBoxColumn.Name = "strDataCollaudoDataGridViewTextBoxColumn";
            this.strDataCollaudoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // collaudatoDataGridViewCheckBoxColumn
            // 
            this.collaudatoDataGridViewCheckBoxColumn.DataPropertyName = "Collaudato";
            this.collaudatoDataGridViewCheckBoxColumn.HeaderText = "Collaudato";
            this.collaudatoDataGridViewCheckBoxColumn.Name = "collaudatoDataGridViewCheckBoxColumn";
            this.collaudatoDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // impiantoBindingSource
            // 
            this.impiantoBindingSource.DataSource = typeof(NEXUS_NEW.Impianto);
            // 
            // btnAiuto
            // 
            this.btnAiuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Enabled = false;
            this.btnAiuto.Location = new System.Drawing.Point(830, 334);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAiuto.Size = new System.Drawing.Size(170, 33);
            this.btnAiuto.TabIndex = 9;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            // 
            // btnConferma
            // 
            this.btnConferma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConferma.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnConferma.Enabled = false;
            this.btnConferma.Location = new System.Drawing.Point(654, 334);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnConferma.Size = new System.Drawing.Size(170, 33);
            this.btnConferma.TabIndex = 8;
            this.btnConferma.Text = "Conferma";
            this.btnConferma.Values.ExtraText = "";
            this.btnConferma.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnConferma.Values.ImageStates.ImageCheckedNormal = null;
            this.btnConferma.Values.ImageStates.ImageCheckedPressed = null;
            this.btnConferma.Values.ImageStates.ImageCheckedTracking = null;
            this.btnConferma.Values.Text = "Conferma";
            // 
            // btnNuovoCliente
            // 
            this.btnNuovoCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNuovoCliente.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnNuovoCliente.Location = new System.Drawing.Point(188, 334);
            this.btnNuovoCliente.Name = "btnNuovoCliente";
            this.btnNuovoCliente.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnNuovoCliente.Size = new System.Drawing.Size(170, 33);
            this.btnNuovoCliente.TabIndex = 7;
            this.btnNuovoCliente.Text = "Aggiungi Nuovo Impianto";
            this.btnNuovoCliente.Values.ExtraText = "";
            this.btnNuovoCliente.Values.Image = global::NEXUS_NEW.Properties.Resources.add;
            this.btnNuovoCliente.Values.ImageStates.ImageCheckedNormal = null;
            this.btnNuovoCliente.Values.ImageStates.ImageCheckedPressed = null;
            this.btnNuovoCliente.Values.ImageStates.ImageCheckedTracking = null;
            this.btnNuovoCliente.Values.Text = "Aggiungi Nuovo Impianto";
            this.btnNuovoCliente.Click += new System.EventHandler(this.btnNuovoCliente_Click);
            // 
            // btnArchivioClienti
            // 
            this.btnArchivioClienti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnArchivioClienti.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnArchivioClienti.Location = new System.Drawing.Point(12, 334);
            this.btnArchivioClienti.Name = "btnArchivioClienti";
            this.btnArchivioClienti.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnArchivioClienti.Size = new System.Drawing.Size(170, 33);
            this.btnArchivioClienti.TabIndex = 6;
            this.btnArchivioClienti.Text = "Indietro";
            this.btnArchivioClienti.Values.ExtraText = "";
            this.btnArchivioClienti.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnArchivioClienti.Values.ImageStates.ImageCheckedNormal = null;
            this.btnArchivioClienti.Values.ImageStates.ImageCheckedPressed = null;
            this.btnArchivioClienti.Values.ImageStates.ImageCheckedTracking = null;
            this.btnArchivioClienti.Values.Text = "Indietro";
            this.btnArchivioClienti.Click += new System.EventHandler(this.btnArchivioClienti_Click);
            // 
            // FormRicercaImpianto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 381);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "FormRicercaImpianto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW - Ricerca Impianto";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormRicercaImpianto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaImpianti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.impiantoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCercaAssistenzaByTecnico;
        private System.Windows.Forms.TextBox tbxFiltroRicerca;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvListaImpianti;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnConferma;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNuovoCliente;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnArchivioClienti;
        private System.Windows.Forms.BindingSource impiantoBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codiceMasterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sWVersionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hWVersionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DenominazioneCkiente;
        private System.Windows.Forms.DataGridViewTextBoxColumn indirizzoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cittaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn strDataInstallazioneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn strDataCollaudoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn collaudatoDataGridViewCheckBoxColumn;
    }
}
