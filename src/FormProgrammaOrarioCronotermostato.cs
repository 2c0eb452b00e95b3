/*
 * Shows the hourly schedule entries of one chronothermostat device in a grid and lets the user
 * switch them on or off, enable them, edit, delete or add them. The caller must set impianto and
 * blocco before the form loads, because Load reads blocco.Id and asks impianto.db for the entries.
 * Those entries, sorted by Giorno and then Funzione, go into ListaProgrammaOrario, which feeds the
 * grid through the binding source. Clicks on the state, enabled, edit and delete columns act on
 * the row's bound item and write changes through impianto.db. Edit and add open
 * FormNuovaProgrammazioneOrarioCronotermostato as a dialog and reload the list when it returns OK,
 * and each rebind recolors the rows by their enabled flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public class FormProgrammaOrarioCronotermostato : KryptonForm
    {
        private KryptonPanel kryptonPanel1;
        private KryptonButton btnIndietro;
        private KryptonDataGridView dgvListaProgrammazioneOraria;
        private DataGridViewTextBoxColumn orarioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn strOnOffDataGridViewTextBoxColumn;
        private BindingSource programmazioneOrariaBindingSource;
        private KryptonButton btnAiuto;
        private ToolStrip toolStrip1;
        private ToolStripButton btnAggiungiNuovaProgrammazione;
        private DataGridViewTextBoxColumn idDispositivoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dispositivoParentDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn funzioneDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn strGiornoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn strOrario_Inizio;
        private DataGridViewTextBoxColumn strOrario_Fine;
        private DataGridViewTextBoxColumn temperaturaDataGridViewTextBoxColumn;
        /// <summary>
        /// Grid column index 7 by its position in Columns.AddRange; CellClick toggles Stato when it
        /// is clicked, so reordering the columns breaks the handler.
        /// </summary>
        private DataGridViewCheckBoxColumn Stato;
        /// <summary>
        /// Grid column index 8; CellClick toggles Abilitato here and DataBindingComplete reads this
        /// cell to pick each row's color.
        /// </summary>
        private DataGridViewCheckBoxColumn abilitatoDataGridViewCheckBoxColumn;
        /// <summary>
        /// Grid column index 9; a click opens the edit dialog for that row.
        /// </summary>
        private DataGridViewImageColumn Modifica;
        /// <summary>
        /// Grid column index 10; a click deletes that row's entry from the database.
        /// </summary>
        private DataGridViewImageColumn Elimina;

        public int IdDispositivo { get; set; }
        /// <summary>
        /// Must be assigned before the form is shown; its Id selects which entries are loaded, and
        /// it is passed on to the edit and add dialogs.
        /// </summary>
        public BloccoLorroLia blocco { get; set; }
        /// <summary>
        /// Must be assigned before the form is shown; its db member does every read, update and
        /// delete here.
        /// </summary>
        public Impianto impianto { get; set; }
        /// <summary>
        /// Sorted entries currently bound to the grid; every reload replaces it with a new list
        /// rather than changing it in place.
        /// </summary>
        public List<ProgrammazioneOraria> ListaProgrammaOrario { get; set; }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormProgrammaOrarioCronotermostato()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void FormProgrammaOrarioCronotermostato_Load(object sender, EventArgs e)
        {
            // Throws if impianto or blocco was not set by the caller before showing the form.
            ListaProgrammaOrario = impianto.db.GetListaProgrammazioneOrariaDispositivo(blocco.Id).OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();
            programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
            dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
            dgvListaProgrammazioneOraria.Refresh();
        }

        private void dgvListaProgrammazioneOraria_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex > -1)
            {
                // Flips Stato on the bound object and saves the whole item. The cell is then
                // written by hand, because the grid is read-only and a click alone does not change
                // the checkbox.
                if (e.ColumnIndex == 7)
                {
                    ProgrammazioneOraria item = (ProgrammazioneOraria)dgvListaProgrammazioneOraria.Rows[e.RowIndex].DataBoundItem;
                    item.Stato = item.Stato == true ? false : true;
                    impianto.db.UpdateProgrammazioneOraria(item);
                    dgvListaProgrammazioneOraria.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = item.Stato;
                }
                // Same toggle for Abilitato. The row color is not recomputed here, because
                // coloring runs only in DataBindingComplete, that is, after a rebind.
                if (e.ColumnIndex == 8)
                {
                    ProgrammazioneOraria item = (ProgrammazioneOraria)dgvListaProgrammazioneOraria.Rows[e.RowIndex].DataBoundItem;
                    item.Abilitato = item.Abilitato == true ? false : true;
                    impianto.db.UpdateProgrammazioneOraria(item);
                    dgvListaProgrammazioneOraria.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = item.Abilitato;
                }
                else if (e.ColumnIndex == 9)
                {
                    FormNuovaProgrammazioneOrarioCronotermostato frm = new FormNuovaProgrammazioneOrarioCronotermostato();
                    frm.blocco = blocco;
                    frm.impianto = impianto;
                    // The dialog receives a freshly sorted copy of the current entries plus the
                    // clicked row's item, so it has both the existing entries and the one being
                    // edited.
                    frm.ProgEsistenti = ListaProgrammaOrario.OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();
                    frm.ProgSelezionata = (ProgrammazioneOraria)dgvListaProgrammazioneOraria.Rows[e.RowIndex].DataBoundItem;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {

                        // First binds an empty list, then the list reloaded from the database, so
                        // the grid is cleared before it shows the updated entries.
                        ListaProgrammaOrario = new List<ProgrammazioneOraria>();
                        programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                        dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                        dgvListaProgrammazioneOraria.Refresh();
                        ListaProgrammaOrario = impianto.db.GetListaProgrammazioneOrariaDispositivo(blocco.Id).OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();
                        programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                        dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                        dgvListaProgrammazioneOraria.Refresh();
                    }
                }
                else if (e.ColumnIndex == 10)
                {
                    ProgrammazioneOraria item = (ProgrammazioneOraria)dgvListaProgrammazioneOraria.Rows[e.RowIndex].DataBoundItem;
                    // Deletes by the entry's Id, then reloads the grid in the same two steps used
                    // after editing.
                    impianto.db.DeleteProgrammazioneOraria(item.Id);
                    ListaProgrammaOrario = new List<ProgrammazioneOraria>();
                    programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                    dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                    dgvListaProgrammazioneOraria.Refresh();
                    ListaProgrammaOrario = impianto.db.GetListaProgrammazioneOrariaDispositivo(blocco.Id).OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();
                    programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                    dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                    dgvListaProgrammazioneOraria.Refresh();
                }
            }
        }

        private void dgvListaProgrammazioneOraria_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after each binding. A row whose Abilitato cell (index 8) is true turns lime,
            // and any other row turns red; black text is kept in both cases.
            foreach (DataGridViewRow r in dgvListaProgrammazioneOraria.Rows)
            {
                if ((bool)r.Cells[8].Value)
                {
                    r.DefaultCellStyle.BackColor = Color.Lime;
                    r.DefaultCellStyle.ForeColor = Color.Black;
                }
                else
                {
                    r.DefaultCellStyle.BackColor = Color.Red;
                    r.DefaultCellStyle.ForeColor = Color.Black;
                }
            }
        }

        private void btnAggiungiNuovaProgrammazione_Click(object sender, EventArgs e)
        {
            // Same flow as editing, but no ProgSelezionata is given, so the dialog receives only
            // the existing entries.
            FormNuovaProgrammazioneOrarioCronotermostato frm = new FormNuovaProgrammazioneOrarioCronotermostato();
            frm.blocco = blocco;
            frm.impianto = impianto;
            frm.ProgEsistenti = ListaProgrammaOrario.OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();
            if (frm.ShowDialog() == DialogResult.OK)
            {

                ListaProgrammaOrario = new List<ProgrammazioneOraria>();
                programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                dgvListaProgrammazioneOraria.Refresh();
                ListaProgrammaOrario = impianto.db.GetListaProgrammazioneOrariaDispositivo(blocco.Id).OrderBy(x => x.Giorno).ThenBy(y => y.Funzione).ToList();
                programmazioneOrariaBindingSource.DataSource = ListaProgrammaOrario;
                dgvListaProgrammazioneOraria.DataSource = programmazioneOrariaBindingSource;
                dgvListaProgrammazioneOraria.Refresh();
            }
        }

        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm frmHelp = new HelpForm();
            // The help PDF is looked up in a help folder under the application's startup
            // directory.
            frmHelp.Path = Application.StartupPath + @"\help\Programmatore_Automatico.pdf";
            frmHelp.Show();
            // The help window is not modal, and TopMost keeps it above this form while both are
            // open.
            frmHelp.TopMost = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a call with disposing true releases the designer's components; base.Dispose
            // runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAggiungiNuovaProgrammazione = new System.Windows.Forms.ToolStripButton();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dgvListaProgrammazioneOraria = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dispositivoParentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.funzioneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strGiornoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strOrario_Inizio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strOrario_Fine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.temperaturaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stato = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.abilitatoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Modifica = new System.Windows.Forms.DataGridViewImageColumn();
            this.Elimina = new System.Windows.Forms.DataGridViewImageColumn();
            this.programmazioneOrariaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProgrammazioneOraria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.programmazioneOrariaBindingSource)).BeginInit();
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
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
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
            this.btnAggiungiNuovaProgrammazione.Image = global::NEXUS_NEW.Properties.Resources.add;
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
            this.idDataGridViewTextBoxColumn,
            this.dispositivoParentDataGridViewTextBoxColumn,
            this.funzioneDataGridViewTextBoxColumn,
            this.strGiornoDataGridViewTextBoxColumn,
            this.strOrario_Inizio,
            this.strOrario_Fine,
            this.temperaturaDataGridViewTextBoxColumn,
            this.Stato,
            this.abilitatoDataGridViewCheckBoxColumn,
            this.Modifica,
            this.Elimina});
            this.dgvListaProgrammazioneOraria.DataSource = this.programmazioneOrariaBindingSource;
            this.dgvListaProgrammazioneOraria.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvListaProgrammazioneOraria.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.List;
            this.dgvListaProgrammazioneOraria.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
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
            this.dgvListaProgrammazioneOraria.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.dgvListaProgrammazioneOraria.TabIndex = 31;
            this.dgvListaProgrammazioneOraria.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaProgrammazioneOraria_CellClick);
            this.dgvListaProgrammazioneOraria.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvListaProgrammazioneOraria_DataBindingComplete);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // dispositivoParentDataGridViewTextBoxColumn
            // 
            this.dispositivoParentDataGridViewTextBoxColumn.DataPropertyName = "DispositivoParent";
            this.dispositivoParentDataGridViewTextBoxColumn.HeaderText = "DispositivoParent";
            this.dispositivoParentDataGridViewTextBoxColumn.Name = "dispositivoParentDataGridViewTextBoxColumn";
            this.dispositivoParentDataGridViewTextBoxColumn.ReadOnly = true;
            this.dispositivoParentDataGridViewTextBoxColumn.Visible = false;
            // 
            // funzioneDataGridViewTextBoxColumn
            // 
            this.funzioneDataGridViewTextBoxColumn.DataPropertyName = "Funzione";
            this.funzioneDataGridViewTextBoxColumn.HeaderText = "Funzione";
            this.funzioneDataGridViewTextBoxColumn.Name = "funzioneDataGridViewTextBoxColumn";
            this.funzioneDataGridViewTextBoxColumn.ReadOnly = true;
            this.funzioneDataGridViewTextBoxColumn.Visible = false;
            // 
            // strGiornoDataGridViewTextBoxColumn
            // 
            this.strGiornoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.strGiornoDataGridViewTextBoxColumn.DataPropertyName = "strGiorno";
            this.strGiornoDataGridViewTextBoxColumn.HeaderText = "Giorno";
            this.strGiornoDataGridViewTextBoxColumn.Name = "strGiornoDataGridViewTextBoxColumn";
            this.strGiornoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // strOrario_Inizio
            // 
            this.strOrario_Inizio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.strOrario_Inizio.DataPropertyName = "strOrario_Inizio";
            this.strOrario_Inizio.HeaderText = "Ora";
            this.strOrario_Inizio.Name = "strOrario_Inizio";
            this.strOrario_Inizio.ReadOnly = true;
            // 
            // strOrario_Fine
            // 
            this.strOrario_Fine.DataPropertyName = "strOrario_Fine";
            this.strOrario_Fine.HeaderText = "Orario Fine";
            this.strOrario_Fine.Name = "strOrario_Fine";
            this.strOrario_Fine.ReadOnly = true;
            this.strOrario_Fine.Visible = false;
            // 
            // temperaturaDataGridViewTextBoxColumn
            // 
            this.temperaturaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.temperaturaDataGridViewTextBoxColumn.DataPropertyName = "Temperatura";
            this.temperaturaDataGridViewTextBoxColumn.HeaderText = "Temperatura";
            this.temperaturaDataGridViewTextBoxColumn.Name = "temperaturaDataGridViewTextBoxColumn";
            this.temperaturaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Stato
            // 
            this.Stato.DataPropertyName = "Stato";
            this.Stato.HeaderText = "Stato";
            this.Stato.Name = "Stato";
            this.Stato.ReadOnly = true;
            // 
            // abilitatoDataGridViewCheckBoxColumn
            // 
            this.abilitatoDataGridViewCheckBoxColumn.DataPropertyName = "Abilitato";
            this.abilitatoDataGridViewCheckBoxColumn.HeaderText = "Abilitato";
            this.abilitatoDataGridViewCheckBoxColumn.Name = "abilitatoDataGridViewCheckBoxColumn";
            this.abilitatoDataGridViewCheckBoxColumn.ReadOnly = true;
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
            // programmazioneOrariaBindingSource
            // 
            this.programmazioneOrariaBindingSource.DataSource = typeof(NEXUS_NEW.ProgrammazioneOraria);
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(8, 366);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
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
            // FormProgrammaOrarioCronotermostato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 409);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "FormProgrammaOrarioCronotermostato";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Programma Orario Cronotermostato";
            this.Load += new System.EventHandler(this.FormProgrammaOrarioCronotermostato_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProgrammazioneOraria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.programmazioneOrariaBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
