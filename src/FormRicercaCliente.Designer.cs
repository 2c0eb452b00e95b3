using ComponentFactory.Krypton.Toolkit;
using System.Collections.Generic;

namespace NEXUS_NEW
{
    partial class FormRicercaCliente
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tbxFiltroRicerca = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvListaClienti = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denominazioneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ragioneSocialeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cittaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telefonoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strDataInserimentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Elimina = new System.Windows.Forms.DataGridViewImageColumn();
            this.clienteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnNuovoCliente = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnArchivioClienti = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaClienti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clienteBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.tbxFiltroRicerca);
            this.kryptonPanel1.Controls.Add(this.label1);
            this.kryptonPanel1.Controls.Add(this.dgvListaClienti);
            this.kryptonPanel1.Controls.Add(this.btnAiuto);
            this.kryptonPanel1.Controls.Add(this.btnNuovoCliente);
            this.kryptonPanel1.Controls.Add(this.btnArchivioClienti);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003Silver;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.kryptonPanel1.Size = new System.Drawing.Size(750, 379);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // tbxFiltroRicerca
            // 
            this.tbxFiltroRicerca.Location = new System.Drawing.Point(88, 16);
            this.tbxFiltroRicerca.Name = "tbxFiltroRicerca";
            this.tbxFiltroRicerca.Size = new System.Drawing.Size(650, 20);
            this.tbxFiltroRicerca.TabIndex = 12;
            this.tbxFiltroRicerca.TextChanged += new System.EventHandler(this.tbxFiltroRicerca_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Cerca Cliente";
            // 
            // dgvListaClienti
            // 
            this.dgvListaClienti.AllowUserToAddRows = false;
            this.dgvListaClienti.AllowUserToDeleteRows = false;
            this.dgvListaClienti.AutoGenerateColumns = false;
            this.dgvListaClienti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListaClienti.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.denominazioneDataGridViewTextBoxColumn,
            this.ragioneSocialeDataGridViewTextBoxColumn,
            this.cittaDataGridViewTextBoxColumn,
            this.telefonoDataGridViewTextBoxColumn,
            this.strDataInserimentoDataGridViewTextBoxColumn,
            this.Elimina});
            this.dgvListaClienti.DataSource = this.clienteBindingSource;
            this.dgvListaClienti.Location = new System.Drawing.Point(12, 47);
            this.dgvListaClienti.MultiSelect = false;
            this.dgvListaClienti.Name = "dgvListaClienti";
            this.dgvListaClienti.ReadOnly = true;
            this.dgvListaClienti.RowHeadersVisible = false;
            this.dgvListaClienti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaClienti.Size = new System.Drawing.Size(726, 281);
            this.dgvListaClienti.TabIndex = 10;
            this.dgvListaClienti.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaClienti_CellClick);
            this.dgvListaClienti.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaClienti_CellDoubleClick);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Width = 40;
            // 
            // denominazioneDataGridViewTextBoxColumn
            // 
            this.denominazioneDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.denominazioneDataGridViewTextBoxColumn.DataPropertyName = "Denominazione";
            this.denominazioneDataGridViewTextBoxColumn.HeaderText = "Denominazione";
            this.denominazioneDataGridViewTextBoxColumn.Name = "denominazioneDataGridViewTextBoxColumn";
            this.denominazioneDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ragioneSocialeDataGridViewTextBoxColumn
            // 
            this.ragioneSocialeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ragioneSocialeDataGridViewTextBoxColumn.DataPropertyName = "RagioneSociale";
            this.ragioneSocialeDataGridViewTextBoxColumn.HeaderText = "Azienda";
            this.ragioneSocialeDataGridViewTextBoxColumn.Name = "ragioneSocialeDataGridViewTextBoxColumn";
            this.ragioneSocialeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cittaDataGridViewTextBoxColumn
            // 
            this.cittaDataGridViewTextBoxColumn.DataPropertyName = "Citta";
            this.cittaDataGridViewTextBoxColumn.HeaderText = "Citta";
            this.cittaDataGridViewTextBoxColumn.Name = "cittaDataGridViewTextBoxColumn";
            this.cittaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // telefonoDataGridViewTextBoxColumn
            // 
            this.telefonoDataGridViewTextBoxColumn.DataPropertyName = "Telefono";
            this.telefonoDataGridViewTextBoxColumn.HeaderText = "Telefono";
            this.telefonoDataGridViewTextBoxColumn.Name = "telefonoDataGridViewTextBoxColumn";
            this.telefonoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // strDataInserimentoDataGridViewTextBoxColumn
            // 
            this.strDataInserimentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.strDataInserimentoDataGridViewTextBoxColumn.DataPropertyName = "strDataInserimento";
            this.strDataInserimentoDataGridViewTextBoxColumn.HeaderText = "Data Inserimento";
            this.strDataInserimentoDataGridViewTextBoxColumn.Name = "strDataInserimentoDataGridViewTextBoxColumn";
            this.strDataInserimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.strDataInserimentoDataGridViewTextBoxColumn.Width = 110;
            // 
            // Elimina
            // 
            this.Elimina.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Elimina.HeaderText = "Elimina";
            this.Elimina.Image = global::NEXUS_NEW.Properties.Resources.delete_16;
            this.Elimina.Name = "Elimina";
            this.Elimina.ReadOnly = true;
            this.Elimina.Width = 46;
            // 
            // clienteBindingSource
            // 
            this.clienteBindingSource.DataSource = typeof(NEXUS_NEW.Cliente);
            // 
            // btnAiuto
            // 
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Location = new System.Drawing.Point(568, 334);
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
            this.btnAiuto.Click += new System.EventHandler(this.btnAiuto_Click);
            // 
            // btnNuovoCliente
            // 
            this.btnNuovoCliente.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnNuovoCliente.Location = new System.Drawing.Point(188, 334);
            this.btnNuovoCliente.Name = "btnNuovoCliente";
            this.btnNuovoCliente.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnNuovoCliente.Size = new System.Drawing.Size(170, 33);
            this.btnNuovoCliente.TabIndex = 7;
            this.btnNuovoCliente.Text = "Aggiungi Nuovo Cliente";
            this.btnNuovoCliente.Values.ExtraText = "";
            this.btnNuovoCliente.Values.Image = global::NEXUS_NEW.Properties.Resources.add;
            this.btnNuovoCliente.Values.ImageStates.ImageCheckedNormal = null;
            this.btnNuovoCliente.Values.ImageStates.ImageCheckedPressed = null;
            this.btnNuovoCliente.Values.ImageStates.ImageCheckedTracking = null;
            this.btnNuovoCliente.Values.Text = "Aggiungi Nuovo Cliente";
            this.btnNuovoCliente.Click += new System.EventHandler(this.btnNuovoCliente_Click);
            // 
            // btnArchivioClienti
            // 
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
            // FormRicercaCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 379);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "FormRicercaCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW - Ricerca Cliente";
            this.Load += new System.EventHandler(this.FormRicercaCliente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaClienti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clienteBindingSource)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion

        /// <summary>
        /// Get or set if Selezione Cliente
        /// </summary>
        public bool IsSelezione { get; set; }


        /// <summary>
        /// Il Form de Form Aggiungi Nuovo Cliente,Contiene la lista dei comuni.Serve per il caricameno della combo
        /// della una volta per tutte
        /// </summary>
        public List<Comune> ListaComuni { get; set; }

        /// <summary>
        /// Contiene la lista dei Clienti visualizzata nella griglia
        /// </summary>
        List<Cliente> ListaClienti { get; set; }

        //Lista dei clienti filtrata secondo la frase di ricerca
        List<Cliente> ListaClientiFiltrata { get; set; }

        /// <summary>
        /// Recupera l'oggetto selezionato da parte dell'utente
        /// </summary>
        public Cliente Selezione { get; set; }

    private KryptonPanel kryptonPanel1;
        private KryptonButton btnAiuto;
    private KryptonButton btnNuovoCliente;
    private KryptonButton btnArchivioClienti;
    private System.Windows.Forms.DataGridView dgvListaClienti;
    private System.Windows.Forms.BindingSource clienteBindingSource;
    private System.Windows.Forms.TextBox tbxFiltroRicerca;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn denominazioneDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn ragioneSocialeDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn cittaDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn telefonoDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn strDataInserimentoDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewImageColumn Elimina;
}
}
