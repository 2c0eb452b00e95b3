/*
 * Shows the safety blocks of one plant in a grid and lets the user add, delete, enable or disable,
 * and edit them, each action going straight to the plant's database object. On Load the plant
 * configuration is made ready first, if needed by opening a connection dialog, and only then is
 * the add button enabled and the grid filled. Every change calls CaricaBlocchiSicurezza, which
 * re-reads the whole list, so the grid always shows stored data rather than in-memory edits. The
 * caller must set impianto and IdImpianto before showing the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace NEXUS_NEW
{
    /// <summary>
    /// Finestra per la gestione dei blocchi di sicurezza di un impianto
    /// </summary>
    public class FormBlocchiSicurezza : KryptonForm
    {
        #region Controlli

        private ToolStrip toolStrip1;
        private ToolStripButton btnAggiungiBloccoSicurezza;
        /// <summary>
        /// Sits between the grid and the list; CaricaBlocchiSicurezza replaces its DataSource on
        /// every reload.
        /// </summary>
        private BindingSource bloccoSicurezzaBindingSource;
        private GroupBox groupBox3;
        private KryptonDataGridView dgvListaBlocchiDiSicurezza;
        private KryptonButton btnIndietro;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private KryptonButton kryptonButton1;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idImpiantoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descrizioneDataGridViewTextBoxColumn;
        private DataGridViewImageColumn Elimina;
        private DataGridViewCheckBoxColumn abilitatoDataGridViewCheckBoxColumn;
        private DataGridViewImageColumn ModificaBloccoSicurezza;
        private KryptonButton btnAiuto;

        private IContainer components = null;

        #endregion Controlli

        #region Proprietà

        /// <summary>
        /// Plant key passed to every database query and to the add and edit dialogs.
        /// </summary>
        public int IdImpianto { get; set; }

        /// <summary>
        /// Read directly in Load and in every handler, so it must be assigned before the form is
        /// shown.
        /// </summary>
        public Impianto impianto { get; set; }

        public List<Dispositivo> ListaDispositivi { get; set; }

        /// <summary>
        /// Holds the list from the latest reload; grid rows are bound to these objects.
        /// </summary>
        public List<BloccoSicurezza> ListaBlocchiDiSicurezza { get; set; }

        #endregion Proprietà

        #region Costruttore

        public FormBlocchiSicurezza()
        {
            InitializeComponent();
        }

        #endregion Costruttore

        #region Eventi form

        private void FormBlocchiSicurezza_Load(object sender, EventArgs e)
        {
            // The add button stays off unless one of the paths below manages to load a
            // configuration.
            btnAggiungiBloccoSicurezza.Enabled = false;

            if (impianto.Inizializzato)
            {
                btnAggiungiBloccoSicurezza.Enabled = true;
                CaricaBlocchiSicurezza();
                return;
            }

            // First attempt for a plant not yet initialized; only when it fails is the user
            // offered a connection.
            if (impianto.Inizializza())
            {
                btnAggiungiBloccoSicurezza.Enabled = true;
                CaricaBlocchiSicurezza();
                return;
            }

            DialogResult risposta = MessageBox.Show(
                "Nessuna configurazione esistente per l'impianto selezionato" + Environment.NewLine + "Vuoi eseguire la connessione alla centrale !",
                "Attenzione", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

            if (risposta != DialogResult.OK)
            {
                MessageBox.Show("Operazione annullata. Nessuna configurazione trovata.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            FormConnessioneCentrale connessione = new FormConnessioneCentrale();
            connessione.Impianto = impianto;

            if (connessione.ShowDialog() != DialogResult.OK)
            {
                MessageBox.Show("Operazione annullata. Nessuna configurazione trovata.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Second attempt after the connection dialog returns OK; if it fails the grid stays
            // empty and adding stays disabled.
            if (impianto.Inizializza())
            {
                CaricaBlocchiSicurezza();
                btnAggiungiBloccoSicurezza.Enabled = true;
            }
            else
            {
                MessageBox.Show("Errore apertura configurazione per l'impianto selezionato", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion Eventi form

        #region Pulsanti

        private void btnAggiungiBloccoSicurezza_Click(object sender, EventArgs e)
        {
            // Guards against a plant whose configuration could not be loaded in Load.
            if (!impianto.Inizializzato)
            {
                MessageBox.Show("Nessuna configurazione trovata.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            FormNuovoBloccoSicurezza nuovo = new FormNuovoBloccoSicurezza();
            nuovo.blocco = new BloccoSicurezza();
            nuovo.IdImpianto = IdImpianto;
            nuovo.impianto = impianto;
            nuovo.ListaDispositiviDisponibili = new List<Dispositivo>();

            // Only devices with type_bus from 1 to 3 are offered, for example 1, 2 and 3 but not 0
            // or 4.
            List<Dispositivo> dispositivi = impianto.db.GetListaDispositiviImpianto(IdImpianto)
                .FindAll(x => x.Config.type_bus > 0 && x.Config.type_bus <= 3)
                .ToList();

            foreach (Dispositivo dispositivo in dispositivi)
            {
                // Devices with tpdevice 3 or 4 are always offered; any other device is offered
                // only if VerificaAssociazioneDispositivoBlocco returns true for its Id.
                if (dispositivo.tpdevice != 4 && dispositivo.tpdevice != 3)
                {
                    if (impianto.db.VerificaAssociazioneDispositivoBlocco(dispositivo.Id))
                    {
                        nuovo.ListaDispositiviDisponibili.Add(dispositivo);
                    }
                }
                else
                {
                    nuovo.ListaDispositiviDisponibili.Add(dispositivo);
                }
            }

            // A reload happens only on OK, so a cancelled dialog leaves the grid unchanged.
            if (nuovo.ShowDialog() == DialogResult.OK)
            {
                CaricaBlocchiSicurezza();
            }
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns this value to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm aiuto = new HelpForm();
            aiuto.Path = Application.StartupPath + "\\help\\Programmazione_Blocchi_di_Sicurezza.pdf";
            // TopMost is set after Show so the help window stays above this form.
            aiuto.Show();
            aiuto.TopMost = true;
        }

        #endregion Pulsanti

        #region Griglia

        private void dgvListaBlocchiDiSicurezza_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!impianto.Inizializzato)
            {
                MessageBox.Show("Nessuna configurazione trovata.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A RowIndex of -1 means the header row was clicked, which has no bound block.
            if (e.RowIndex <= -1)
            {
                return;
            }

            BloccoSicurezza blocco = (BloccoSicurezza)dgvListaBlocchiDiSicurezza.Rows[e.RowIndex].DataBoundItem;

            // These indices follow the column order set in InitializeComponent, hidden Id columns
            // included, so reordering columns changes which action runs.
            switch (e.ColumnIndex)
            {
                // Elimina
                case 3:
                    impianto.db.DeleteBloccoSicurezza(blocco.Id);
                    CaricaBlocchiSicurezza();
                    break;

                // Abilitato
                case 4:
                    // The grid is read-only, so the checkbox cannot change by itself; the flag is
                    // flipped here, saved, and then reloaded.
                    blocco.Abilitato = !blocco.Abilitato;
                    impianto.db.UpdateBloccoSicurezza(blocco);
                    CaricaBlocchiSicurezza();
                    break;

                // Modifica
                case 5:
                    FormNuovoBloccoSicurezza modifica = new FormNuovoBloccoSicurezza();
                    modifica.blocco = blocco;
                    modifica.IdImpianto = IdImpianto;
                    modifica.impianto = impianto;
                    modifica.ListaDispositiviDisponibili = new List<Dispositivo>();

                    // Stricter than the add flow: type_bus must be 1 or 2, so devices on bus 3 are
                    // not offered here.
                    List<Dispositivo> dispositivi = impianto.db.GetListaDispositiviImpianto(IdImpianto)
                        .FindAll(x => x.Config.type_bus > 0 && x.Config.type_bus < 3)
                        .ToList();

                    foreach (Dispositivo dispositivo in dispositivi)
                    {
                        // A device goes through the association check only if tpdevice is not 4
                        // and Channel is empty or contains "?inst=2". For example, tpdevice 3 with
                        // Channel "x" is added directly, while tpdevice 5 with a null Channel is
                        // checked.
                        if (dispositivo.tpdevice != 4 && (string.IsNullOrEmpty(dispositivo.Channel) || dispositivo.Channel.Contains("?inst=2")))
                        {
                            if (impianto.db.VerificaAssociazioneDispositivoBlocco(dispositivo.Id))
                            {
                                modifica.ListaDispositiviDisponibili.Add(dispositivo);
                            }
                        }
                        else
                        {
                            modifica.ListaDispositiviDisponibili.Add(dispositivo);
                        }
                    }

                    // The dialog receives the bound object itself, and that object is saved only
                    // when the dialog returns OK.
                    if (modifica.ShowDialog() == DialogResult.OK)
                    {
                        impianto.db.UpdateBloccoSicurezza(blocco);
                        CaricaBlocchiSicurezza();
                    }
                    break;
            }
        }

        /// <summary>
        /// Ricarica dal database la lista dei blocchi di sicurezza dell'impianto e aggiorna la griglia
        /// </summary>
        private void CaricaBlocchiSicurezza()
        {
            // Re-reads from the database and replaces the list, so changes made elsewhere appear
            // and rows reflect stored values.
            ListaBlocchiDiSicurezza = impianto.db.GetListaBlocchiSicurezzaImpianto(IdImpianto);
            bloccoSicurezzaBindingSource.DataSource = ListaBlocchiDiSicurezza;
            dgvListaBlocchiDiSicurezza.DataSource = bloccoSicurezzaBindingSource;
            dgvListaBlocchiDiSicurezza.Refresh();
        }

        #endregion Griglia

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. With AutoGenerateColumns off, the grid has only the six columns added
        /// here, in the order CellClick relies on. Equal minimum and maximum sizes fix the window
        /// at 816 by 489.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAggiungiBloccoSicurezza = new System.Windows.Forms.ToolStripButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvListaBlocchiDiSicurezza = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idImpiantoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descrizioneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Elimina = new System.Windows.Forms.DataGridViewImageColumn();
            this.abilitatoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ModificaBloccoSicurezza = new System.Windows.Forms.DataGridViewImageColumn();
            this.bloccoSicurezzaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.toolStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaBlocchiDiSicurezza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bloccoSicurezzaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAggiungiBloccoSicurezza});
            this.toolStrip1.Location = new System.Drawing.Point(3, 16);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(770, 25);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAggiungiBloccoSicurezza
            // 
            this.btnAggiungiBloccoSicurezza.Image = global::NEXUS_NEW.Properties.Resources.add;
            this.btnAggiungiBloccoSicurezza.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAggiungiBloccoSicurezza.Name = "btnAggiungiBloccoSicurezza";
            this.btnAggiungiBloccoSicurezza.Size = new System.Drawing.Size(115, 22);
            this.btnAggiungiBloccoSicurezza.Text = "Aggiungi Blocco";
            this.btnAggiungiBloccoSicurezza.Click += new System.EventHandler(this.btnAggiungiBloccoSicurezza_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.toolStrip1);
            this.groupBox3.Controls.Add(this.dgvListaBlocchiDiSicurezza);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(776, 394);
            this.groupBox3.TabIndex = 27;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Blocchi di Sicurezza";
            // 
            // dgvListaBlocchiDiSicurezza
            // 
            this.dgvListaBlocchiDiSicurezza.AllowUserToAddRows = false;
            this.dgvListaBlocchiDiSicurezza.AllowUserToDeleteRows = false;
            this.dgvListaBlocchiDiSicurezza.AutoGenerateColumns = false;
            this.dgvListaBlocchiDiSicurezza.ColumnHeadersHeight = 30;
            this.dgvListaBlocchiDiSicurezza.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.idImpiantoDataGridViewTextBoxColumn,
            this.descrizioneDataGridViewTextBoxColumn,
            this.Elimina,
            this.abilitatoDataGridViewCheckBoxColumn,
            this.ModificaBloccoSicurezza});
            this.dgvListaBlocchiDiSicurezza.DataSource = this.bloccoSicurezzaBindingSource;
            this.dgvListaBlocchiDiSicurezza.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvListaBlocchiDiSicurezza.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.List;
            this.dgvListaBlocchiDiSicurezza.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dgvListaBlocchiDiSicurezza.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaBlocchiDiSicurezza.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaBlocchiDiSicurezza.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaBlocchiDiSicurezza.Location = new System.Drawing.Point(0, 44);
            this.dgvListaBlocchiDiSicurezza.Name = "dgvListaBlocchiDiSicurezza";
            this.dgvListaBlocchiDiSicurezza.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.dgvListaBlocchiDiSicurezza.ReadOnly = true;
            this.dgvListaBlocchiDiSicurezza.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaBlocchiDiSicurezza.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaBlocchiDiSicurezza.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaBlocchiDiSicurezza.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaBlocchiDiSicurezza.Size = new System.Drawing.Size(773, 344);
            this.dgvListaBlocchiDiSicurezza.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dgvListaBlocchiDiSicurezza.TabIndex = 7;
            this.dgvListaBlocchiDiSicurezza.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaBlocchiDiSicurezza_CellClick);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // idImpiantoDataGridViewTextBoxColumn
            // 
            this.idImpiantoDataGridViewTextBoxColumn.DataPropertyName = "IdImpianto";
            this.idImpiantoDataGridViewTextBoxColumn.HeaderText = "IdImpianto";
            this.idImpiantoDataGridViewTextBoxColumn.Name = "idImpiantoDataGridViewTextBoxColumn";
            this.idImpiantoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idImpiantoDataGridViewTextBoxColumn.Visible = false;
            // 
            // descrizioneDataGridViewTextBoxColumn
            // 
            this.descrizioneDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descrizioneDataGridViewTextBoxColumn.DataPropertyName = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn.HeaderText = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn.Name = "descrizioneDataGridViewTextBoxColumn";
            this.descrizioneDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Elimina
            // 
            this.Elimina.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Elimina.HeaderText = "Elimina";
            this.Elimina.Image = global::NEXUS_NEW.Properties.Resources.delete;
            this.Elimina.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Elimina.Name = "Elimina";
            this.Elimina.ReadOnly = true;
            this.Elimina.Width = 50;
            // 
            // abilitatoDataGridViewCheckBoxColumn
            // 
            this.abilitatoDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.abilitatoDataGridViewCheckBoxColumn.DataPropertyName = "Abilitato";
            this.abilitatoDataGridViewCheckBoxColumn.HeaderText = "Abilitato";
            this.abilitatoDataGridViewCheckBoxColumn.Name = "abilitatoDataGridViewCheckBoxColumn";
            this.abilitatoDataGridViewCheckBoxColumn.ReadOnly = true;
            this.abilitatoDataGridViewCheckBoxColumn.Width = 60;
            // 
            // ModificaBloccoSicurezza
            // 
            this.ModificaBloccoSicurezza.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ModificaBloccoSicurezza.HeaderText = "Modifica";
            this.ModificaBloccoSicurezza.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.ModificaBloccoSicurezza.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ModificaBloccoSicurezza.Name = "ModificaBloccoSicurezza";
            this.ModificaBloccoSicurezza.ReadOnly = true;
            this.ModificaBloccoSicurezza.Width = 60;
            // 
            // bloccoSicurezzaBindingSource
            // 
            this.bloccoSicurezzaBindingSource.DataSource = typeof(BloccoSicurezza);
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 412);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(125, 33);
            this.btnIndietro.TabIndex = 28;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.kryptonButton1.Location = new System.Drawing.Point(663, 412);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonButton1.Size = new System.Drawing.Size(125, 33);
            this.kryptonButton1.TabIndex = 29;
            this.kryptonButton1.Text = "Conferma";
            this.kryptonButton1.Values.ExtraText = "";
            this.kryptonButton1.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.kryptonButton1.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButton1.Values.Text = "Conferma";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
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
            this.dataGridViewImageColumn2.Width = 60;
            // 
            // btnAiuto
            // 
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Enabled = false;
            this.btnAiuto.Location = new System.Drawing.Point(487, 412);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAiuto.Size = new System.Drawing.Size(170, 33);
            this.btnAiuto.TabIndex = 50;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            this.btnAiuto.Click += new System.EventHandler(this.btnAiuto_Click);
            // 
            // FormBlocchiSicurezza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnAiuto);
            this.Controls.Add(this.kryptonButton1);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.groupBox3);
            this.MaximumSize = new System.Drawing.Size(816, 489);
            this.MinimumSize = new System.Drawing.Size(816, 489);
            this.Name = "FormBlocchiSicurezza";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Blocchi di Sicurezza";
            this.Load += new System.EventHandler(this.FormBlocchiSicurezza_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaBlocchiDiSicurezza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bloccoSicurezzaBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
