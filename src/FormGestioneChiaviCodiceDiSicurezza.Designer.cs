namespace NEXUS_NEW
{
    partial class FormGestioneChiaviCodiceDiSicurezza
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

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.codiciDiAccessoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvListaKey = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.chiaveRFIDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnConferma = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnNuovaChiave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ledStatoConnessione = new Bulb.LedBulb();
            this.ptbLoaderAttendere = new System.Windows.Forms.PictureBox();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.idDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codiceChiaveDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.attivoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Elimina = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.codiciDiAccessoBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chiaveRFIDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbLoaderAttendere)).BeginInit();
            this.SuspendLayout();
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(402, 249);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.btnIndietro.Size = new System.Drawing.Size(138, 33);
            this.btnIndietro.TabIndex = 31;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // codiciDiAccessoBindingSource
            // 
            this.codiciDiAccessoBindingSource.DataSource = typeof(NEXUS_NEW.CodiciDiAccesso);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvListaKey);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 278);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Chiavi Associate";
            // 
            // dgvListaKey
            // 
            this.dgvListaKey.AllowUserToAddRows = false;
            this.dgvListaKey.AutoGenerateColumns = false;
            this.dgvListaKey.ColumnHeadersHeight = 30;
            this.dgvListaKey.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn1,
            this.codiceChiaveDataGridViewTextBoxColumn,
            this.attivoDataGridViewCheckBoxColumn,
            this.Elimina});
            this.dgvListaKey.DataSource = this.chiaveRFIDBindingSource;
            this.dgvListaKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListaKey.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvListaKey.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.List;
            this.dgvListaKey.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.dgvListaKey.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaKey.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaKey.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaKey.Location = new System.Drawing.Point(3, 16);
            this.dgvListaKey.Name = "dgvListaKey";
            this.dgvListaKey.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.dgvListaKey.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaKey.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaKey.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaKey.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaKey.Size = new System.Drawing.Size(378, 259);
            this.dgvListaKey.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.dgvListaKey.TabIndex = 8;
            this.dgvListaKey.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaKey_CellContentClick);
            // 
            // chiaveRFIDBindingSource
            // 
            this.chiaveRFIDBindingSource.DataSource = typeof(NEXUS_NEW.ChiaveRFID);
            // 
            // btnConferma
            // 
            this.btnConferma.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnConferma.Location = new System.Drawing.Point(401, 210);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.btnConferma.Size = new System.Drawing.Size(138, 33);
            this.btnConferma.TabIndex = 34;
            this.btnConferma.Text = "Conferma";
            this.btnConferma.Values.ExtraText = "";
            this.btnConferma.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnConferma.Values.ImageStates.ImageCheckedNormal = null;
            this.btnConferma.Values.ImageStates.ImageCheckedPressed = null;
            this.btnConferma.Values.ImageStates.ImageCheckedTracking = null;
            this.btnConferma.Values.Text = "Conferma";
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            // 
            // btnNuovaChiave
            // 
            this.btnNuovaChiave.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnNuovaChiave.Location = new System.Drawing.Point(402, 23);
            this.btnNuovaChiave.Name = "btnNuovaChiave";
            this.btnNuovaChiave.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.btnNuovaChiave.Size = new System.Drawing.Size(138, 33);
            this.btnNuovaChiave.TabIndex = 35;
            this.btnNuovaChiave.Text = "Start Ricerca";
            this.btnNuovaChiave.Values.ExtraText = "";
            this.btnNuovaChiave.Values.Image = global::NEXUS_NEW.Properties.Resources.add;
            this.btnNuovaChiave.Values.ImageStates.ImageCheckedNormal = null;
            this.btnNuovaChiave.Values.ImageStates.ImageCheckedPressed = null;
            this.btnNuovaChiave.Values.ImageStates.ImageCheckedTracking = null;
            this.btnNuovaChiave.Values.Text = "Start Ricerca";
            this.btnNuovaChiave.Click += new System.EventHandler(this.btnNuovaChiave_Click);
            // 
            // ledStatoConnessione
            // 
            this.ledStatoConnessione.BackColor = System.Drawing.Color.Transparent;
            this.ledStatoConnessione.Color = System.Drawing.Color.Red;
            this.ledStatoConnessione.Location = new System.Drawing.Point(458, 86);
            this.ledStatoConnessione.Name = "ledStatoConnessione";
            this.ledStatoConnessione.On = true;
            this.ledStatoConnessione.Size = new System.Drawing.Size(25, 25);
            this.ledStatoConnessione.TabIndex = 37;
            // 
            // ptbLoaderAttendere
            // 
            this.ptbLoaderAttendere.Image = global::NEXUS_NEW.Properties.Resources.ajax_loader2;
            this.ptbLoaderAttendere.Location = new System.Drawing.Point(402, 63);
            this.ptbLoaderAttendere.Name = "ptbLoaderAttendere";
            this.ptbLoaderAttendere.Size = new System.Drawing.Size(137, 74);
            this.ptbLoaderAttendere.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ptbLoaderAttendere.TabIndex = 36;
            this.ptbLoaderAttendere.TabStop = false;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.kryptonButton1.Location = new System.Drawing.Point(403, 143);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.kryptonButton1.Size = new System.Drawing.Size(138, 33);
            this.kryptonButton1.TabIndex = 38;
            this.kryptonButton1.Text = "Aiuto";
            this.kryptonButton1.Values.ExtraText = "";
            this.kryptonButton1.Values.Image = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButton1.Values.Text = "Aiuto";
            // 
            // idDataGridViewTextBoxColumn1
            // 
            this.idDataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn1.HeaderText = "N° Progressivo";
            this.idDataGridViewTextBoxColumn1.Name = "idDataGridViewTextBoxColumn1";
            // 
            // codiceChiaveDataGridViewTextBoxColumn
            // 
            this.codiceChiaveDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.codiceChiaveDataGridViewTextBoxColumn.DataPropertyName = "CodiceChiave";
            this.codiceChiaveDataGridViewTextBoxColumn.HeaderText = "Chiave";
            this.codiceChiaveDataGridViewTextBoxColumn.Name = "codiceChiaveDataGridViewTextBoxColumn";
            // 
            // attivoDataGridViewCheckBoxColumn
            // 
            this.attivoDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.attivoDataGridViewCheckBoxColumn.DataPropertyName = "Attivo";
            this.attivoDataGridViewCheckBoxColumn.HeaderText = "Attivo";
            this.attivoDataGridViewCheckBoxColumn.Name = "attivoDataGridViewCheckBoxColumn";
            this.attivoDataGridViewCheckBoxColumn.Width = 60;
            // 
            // Elimina
            // 
            this.Elimina.HeaderText = "Elimina";
            this.Elimina.Image = global::NEXUS_NEW.Properties.Resources.delete;
            this.Elimina.Name = "Elimina";
            // 
            // FormGestioneChiaviCodiceDiSicurezza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(553, 299);
            this.Controls.Add(this.kryptonButton1);
            this.Controls.Add(this.ledStatoConnessione);
            this.Controls.Add(this.ptbLoaderAttendere);
            this.Controls.Add(this.btnNuovaChiave);
            this.Controls.Add(this.btnConferma);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnIndietro);
            this.Name = "FormGestioneChiaviCodiceDiSicurezza";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Programmazione Chiavi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormGestioneChiaviCodiceDiSicurezza_FormClosing);
            this.Load += new System.EventHandler(this.FormGestioneChiaviCodiceDiSicurezza_Load);
            ((System.ComponentModel.ISupportInitialize)(this.codiciDiAccessoBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chiaveRFIDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbLoaderAttendere)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private System.Windows.Forms.BindingSource codiciDiAccessoBindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvListaKey;
        private System.Windows.Forms.BindingSource chiaveRFIDBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnConferma;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNuovaChiave;
        private Bulb.LedBulb ledStatoConnessione;
        private System.Windows.Forms.PictureBox ptbLoaderAttendere;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn codiceChiaveDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn attivoDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn Elimina;
    }
}
