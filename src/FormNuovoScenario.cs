/*
 * A WinForms dialog that creates or edits a scenario and manages which blocks and scenario codes
 * are linked to it. On load it makes sure a Scenario object exists and copies its name and enabled
 * flag into the form. RefreshScenari then rebuilds two grids from the plant database: available
 * items not yet linked, and items already linked to the scenario. Each arrow button first calls
 * VerificaScenario so that an unsaved scenario gets a database id, writes the link changes
 * straight through impianto.db, and then refreshes both grids. Salva inserts or updates the
 * scenario depending on whether its id is positive, and impianto must be set before the form
 * loads.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public class FormNuovoScenario : KryptonForm
    {
        private KryptonButton btnAggiungiScenario;
        private KryptonButton btnIndietro;
        private Label label2;
        private TextBox tbxDescrizione;
        private CheckBox chkAbilitato;
        private KryptonDataGridView dgvListaBlocchiDaAssociare;
        private KryptonButton btnAssocia;
        private KryptonButton btnAssociaTutti;
        private KryptonButton btnDissociaTutti;
        private KryptonButton btnDissocia;
        private TextBox tbxScenariAssociati;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private BindingSource bloccoScenarioBindingSource;
        private KryptonDataGridView dgvListaBlocchiAssociati;
        private BindingSource bloccoScenarioAssociatiBindingSource;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private KryptonButton btnProgOraria;

        /// <summary>
        /// A null scenario, or one with id &lt;= 0, is treated as new; Load replaces a null
        /// scenario with a new Scenario.
        /// </summary>
        public int IdScenario { get; set; }
        public int IdImpianto { get; set; }
        public Impianto impianto { get; set; }
        public Scenario scenario { get; set; }

        /// <summary>
        /// RefreshScenari clears ListaBlocchiDisponibili but gives the other two lists new
        /// instances, so references held from outside point to the old contents after each refresh.
        /// </summary>
        public List<BloccoScenario> ListaBlocchiDisponibili { get; set; }
        public List<BloccoScenario> ListaBlocchiDaAssociare { get; set; }
        public List<BloccoScenario> ListaBlocchiAssociati { get; set; }
        private DataGridViewTextBoxColumn idscenarioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idbloccoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipobloccoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomeBloccoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomeTipoBloccoDataGridViewTextBoxColumn;
        private KryptonButton btnAiuto;

        /// <summary>
        /// Stays null until the schedule dialog closes with OK and returns a non-null list; it then
        /// holds a fresh list with that list's elements.
        /// </summary>
        public List<ProgrammazioneOraria> ListaProgrammaOrario { get; set; }

        private IContainer components = null;

        /// <summary>
        /// The properties are still null after InitializeComponent, so each check here gives its
        /// list an empty instance.
        /// </summary>
        public FormNuovoScenario()
        {

            InitializeComponent();
            if (ListaBlocchiDisponibili == null)
                ListaBlocchiDisponibili = new List<BloccoScenario>();
            if (ListaBlocchiDaAssociare == null)
                ListaBlocchiDaAssociare = new List<BloccoScenario>();
            if (ListaBlocchiAssociati == null)
                ListaBlocchiAssociati = new List<BloccoScenario>();

        }

        /// <summary>
        /// A new scenario defaults to enabled; for a saved one, CaricaScenario then overwrites the
        /// box with the stored flag.
        /// </summary>
        private void FormNuovoBloccoSicurezza_Load(object sender, EventArgs e)
        {
            if (scenario == null)
            {
                scenario = new Scenario();
                chkAbilitato.Checked = true;
            }
            else
            {
                if (scenario.id <= 0)
                    chkAbilitato.Checked = true;
            }
            CaricaScenario(scenario);
            RefreshScenari();
        }

        /// <summary>
        /// Only saved scenarios (id &gt; 0) are copied, so a new scenario starts with an empty
        /// description.
        /// </summary>
        private void CaricaScenario(Scenario scenario)
        {
            if (scenario.id > 0)
            {
                tbxDescrizione.Text = scenario.nome;
                chkAbilitato.Checked = scenario.abilitato;
            }
        }

        /// <summary>
        /// Back also closes with OK. Links changed with the arrow buttons are already in the
        /// database by now, but description and enabled edits are written only by Salva or
        /// VerificaScenario.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnAggiungiScenario_Click(object sender, EventArgs e)
        {
            // AddScenario's return becomes the id; a non-positive result is treated as a failed
            // insert and the dialog stays open.
            if (scenario.id <= 0)
            {
                scenario.nome = tbxDescrizione.Text.ToUpper();
                scenario.abilitato = chkAbilitato.Checked;
                scenario.id = impianto.db.AddScenario(scenario);
                if (scenario.id > 0)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                    MessageBox.Show("Errore inserimento scenario", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                scenario.nome = tbxDescrizione.Text;
                scenario.abilitato = chkAbilitato.Checked;
                if (impianto.db.UpdateScenario(scenario))
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                    MessageBox.Show("Errore modifica scenario", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Associates each selected available row, using the activation index and delay that
        /// RefreshScenari set to 0.
        /// </summary>
        private void btnAssocia_Click(object sender, EventArgs e)
        {
            if (dgvListaBlocchiDaAssociare.SelectedRows != null)
            {
                if (dgvListaBlocchiDaAssociare.SelectedRows.Count > 0)
                {
                    // Must run before the loop so that scenario.id is a real database id when the
                    // links are written.
                    VerificaScenario();
                    for (int i = 0; i < dgvListaBlocchiDaAssociare.SelectedRows.Count; i++)
                    {
                        BloccoScenario b = (BloccoScenario)dgvListaBlocchiDaAssociare.SelectedRows[i].DataBoundItem;
                        this.impianto.db.AssociaBloccoScenario(scenario.id, b.id_blocco, b.tipo_blocco, b.indice_attivazione, b.delay_attivazione);
                    }
                    // Rebinding moves the linked items from the left grid to the right grid and
                    // updates the count box.
                    RefreshScenari();
                }
            }
        }

        /// <summary>
        /// After this call a new scenario has been inserted, so a later Salva takes the update
        /// branch. The name here is stored as typed, without the ToUpper used by Salva.
        /// </summary>
        private void VerificaScenario()
        {
            if (scenario == null)
                scenario = new Scenario();
            if (scenario.id <= 0)
            {
                scenario.nome = tbxDescrizione.Text;
                scenario.abilitato = chkAbilitato.Checked;
                scenario.id = impianto.db.AddScenario(scenario);
            }
        }

        /// <summary>
        /// Rebuilds both lists from the database. The available list merges blocks with scenario
        /// codes; each code has Id &gt; 4 and its CodiceScenario flag set. The linked list comes
        /// from the scenario's stored links, and every available item without a matching link goes
        /// to the left grid.
        /// </summary>
        private void RefreshScenari()
        {
            ListaBlocchiDisponibili.Clear();
            ListaBlocchiAssociati = new List<BloccoScenario>();
            ListaBlocchiDaAssociare = new List<BloccoScenario>();

            // IdImpianto selects the plant here, while database access goes through impianto.
            List<BloccoLorroLia> ListaLorroLia = impianto.db.GetListaBlocchiLorroLiaImpianto(IdImpianto);
            List<CodiciDiAccesso> ListaCodiciScenario = impianto.db.GetListaCodiciDiAccessoImpianto(IdImpianto);
            foreach (BloccoLorroLia b in ListaLorroLia)
            {
                BloccoScenario bs = new BloccoScenario(b);
                bs.indice_attivazione = 0;
                bs.delay_attivazione = 0;

                ListaBlocchiDisponibili.Add(bs);
            }
            foreach (CodiciDiAccesso c in ListaCodiciScenario)
            {
                if (c.Id > 4 && c.CodiceScenario)
                {
                    BloccoScenario bs = new BloccoScenario(c);
                    bs.indice_attivazione = 0;
                    bs.delay_attivazione = 0;

                    ListaBlocchiDisponibili.Add(bs);
                }
            }

            // For a new scenario this query uses the id of the scenario that is not yet saved,
            // since VerificaScenario has not run on load.
            ListaBlocchiAssociati = impianto.db.GetListaBlocchiScenario(scenario.id);

            foreach (BloccoScenario b in ListaBlocchiDisponibili)
            {
                // The key is the pair (id_blocco, tipo_blocco). For example, id 7 with two
                // different tipo_blocco values counts as two separate items, and only the one that
                // is linked is hidden.
                BloccoScenario bs = ListaBlocchiAssociati.Find(x => x.id_blocco == b.id_blocco && x.tipo_blocco == b.tipo_blocco);
                if (bs == null)
                    ListaBlocchiDaAssociare.Add(b);
            }

            // Each refresh assigns new lists to the binding sources, so the grids always show the
            // latest database state.
            bloccoScenarioBindingSource.DataSource = ListaBlocchiDaAssociare;
            dgvListaBlocchiDaAssociare.DataSource = bloccoScenarioBindingSource;
            dgvListaBlocchiDaAssociare.Refresh();

            bloccoScenarioAssociatiBindingSource.DataSource = ListaBlocchiAssociati;
            dgvListaBlocchiAssociati.DataSource = bloccoScenarioAssociatiBindingSource;
            dgvListaBlocchiAssociati.Refresh();
            tbxScenariAssociati.Text = ListaBlocchiAssociati.Count.ToString();
        }

        /// <summary>
        /// Links every row currently shown in the left grid, not just the selected ones.
        /// </summary>
        private void btnAssociaTutti_Click(object sender, EventArgs e)
        {
            if (dgvListaBlocchiDaAssociare.Rows != null)
            {
                if (dgvListaBlocchiDaAssociare.Rows.Count > 0)
                {
                    VerificaScenario();
                    for (int i = 0; i < dgvListaBlocchiDaAssociare.Rows.Count; i++)
                    {
                        BloccoScenario b = (BloccoScenario)dgvListaBlocchiDaAssociare.Rows[i].DataBoundItem;
                        this.impianto.db.AssociaBloccoScenario(scenario.id, b.id_blocco, b.tipo_blocco, b.indice_attivazione, b.delay_attivazione);
                    }
                    RefreshScenari();
                }
            }
        }

        private void btnDissocia_Click(object sender, EventArgs e)
        {
            if (dgvListaBlocchiAssociati.SelectedRows != null)
            {
                if (dgvListaBlocchiAssociati.SelectedRows.Count > 0)
                {
                    VerificaScenario();
                    for (int i = 0; i < dgvListaBlocchiAssociati.SelectedRows.Count; i++)
                    {
                        BloccoScenario b = (BloccoScenario)dgvListaBlocchiAssociati.SelectedRows[i].DataBoundItem;
                        // Uses the id_scenario carried by the bound row, which comes from
                        // GetListaBlocchiScenario, instead of scenario.id.
                        this.impianto.db.DissociaBloccoScenario(b.id_scenario, b.id_blocco, b.tipo_blocco);
                    }
                    RefreshScenari();
                }
            }
        }

        private void btnDissociaTutti_Click(object sender, EventArgs e)
        {
            if (dgvListaBlocchiAssociati.Rows != null)
            {
                if (dgvListaBlocchiAssociati.Rows.Count > 0)
                {
                    // The right grid has rows only when links already exist.
                    VerificaScenario();
                    for (int i = 0; i < dgvListaBlocchiAssociati.Rows.Count; i++)
                    {
                        BloccoScenario b = (BloccoScenario)dgvListaBlocchiAssociati.Rows[i].DataBoundItem;
                        this.impianto.db.DissociaBloccoScenario(b.id_scenario, b.id_blocco, b.tipo_blocco);
                    }
                    RefreshScenari();
                }
            }
        }

        /// <summary>
        /// The scenario is saved first so that the schedule dialog receives one with a database id.
        /// </summary>
        private void btnProgOraria_Click(object sender, EventArgs e)
        {
            VerificaScenario();
            FormProgrammaOrarioScenari frm = new FormProgrammaOrarioScenari();
            frm.impianto = impianto;
            frm.scenario = scenario;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.ListaProgrammaOrario != null)
                {
                    ListaProgrammaOrario = new List<ProgrammazioneOraria>();
                    ListaProgrammaOrario.AddRange(frm.ListaProgrammaOrario);
                }
            }
        }

        /// <summary>
        /// Opens the help PDF from the help folder under the executable's directory in a non-modal
        /// window, made topmost after it is shown.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm frm = new HelpForm();
            frm.Path = Application.StartupPath + "\\help\\NUOVO_SCENARIO.pdf";
            frm.Show();
            frm.TopMost = true;
        }

        /// <summary>
        /// components owns the two BindingSources created in InitializeComponent, so disposing it
        /// releases them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grids turn off AutoGenerateColumns and bind hidden id_scenario, id_blocco and
        /// tipo_blocco columns, so each row's DataBoundItem is a BloccoScenario that still carries
        /// the keys the button handlers use.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.btnAggiungiScenario = new KryptonButton();
            this.btnIndietro = new KryptonButton();
            this.label2 = new Label();
            this.tbxDescrizione = new TextBox();
            this.chkAbilitato = new CheckBox();
            this.dgvListaBlocchiDaAssociare = new KryptonDataGridView();
            this.idscenarioDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.idbloccoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tipobloccoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nomeBloccoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nomeTipoBloccoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.bloccoScenarioBindingSource = new BindingSource(this.components);
            this.btnAssocia = new KryptonButton();
            this.btnAssociaTutti = new KryptonButton();
            this.btnDissociaTutti = new KryptonButton();
            this.btnDissocia = new KryptonButton();
            this.tbxScenariAssociati = new TextBox();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.dgvListaBlocchiAssociati = new KryptonDataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.bloccoScenarioAssociatiBindingSource = new BindingSource(this.components);
            this.btnProgOraria = new KryptonButton();
            this.btnAiuto = new KryptonButton();
            ((ISupportInitialize)(this.dgvListaBlocchiDaAssociare)).BeginInit();
            ((ISupportInitialize)(this.bloccoScenarioBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.dgvListaBlocchiAssociati)).BeginInit();
            ((ISupportInitialize)(this.bloccoScenarioAssociatiBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAggiungiScenario
            // 
            this.btnAggiungiScenario.ButtonStyle = ButtonStyle.Standalone;
            this.btnAggiungiScenario.Location = new Point(875, 393);
            this.btnAggiungiScenario.Name = "btnAggiungiScenario";
            this.btnAggiungiScenario.PaletteMode = PaletteMode.Global;
            this.btnAggiungiScenario.Size = new Size(138, 33);
            this.btnAggiungiScenario.TabIndex = 23;
            this.btnAggiungiScenario.Text = "Salva";
            this.btnAggiungiScenario.Values.ExtraText = "";
            this.btnAggiungiScenario.Values.Image = Properties.Resources.tick_161;
            this.btnAggiungiScenario.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAggiungiScenario.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAggiungiScenario.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAggiungiScenario.Values.Text = "Salva";
            this.btnAggiungiScenario.Click += new EventHandler(this.btnAggiungiScenario_Click);
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ButtonStyle.Standalone;
            this.btnIndietro.Location = new Point(12, 393);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = PaletteMode.Global;
            this.btnIndietro.Size = new Size(138, 33);
            this.btnIndietro.TabIndex = 26;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new EventHandler(this.btnIndietro_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(22, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(62, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Descrizione";
            // 
            // tbxDescrizione
            // 
            this.tbxDescrizione.CharacterCasing = CharacterCasing.Upper;
            this.tbxDescrizione.Location = new Point(107, 12);
            this.tbxDescrizione.Name = "tbxDescrizione";
            this.tbxDescrizione.Size = new Size(369, 20);
            this.tbxDescrizione.TabIndex = 30;
            // 
            // chkAbilitato
            // 
            this.chkAbilitato.AutoSize = true;
            this.chkAbilitato.Location = new Point(549, 15);
            this.chkAbilitato.Name = "chkAbilitato";
            this.chkAbilitato.Size = new Size(146, 17);
            this.chkAbilitato.TabIndex = 31;
            this.chkAbilitato.Text = "Abilita/Disabilita Scenario";
            this.chkAbilitato.UseVisualStyleBackColor = true;
            // 
            // dgvListaBlocchiDaAssociare
            // 
            this.dgvListaBlocchiDaAssociare.AllowUserToAddRows = false;
            this.dgvListaBlocchiDaAssociare.AllowUserToDeleteRows = false;
            this.dgvListaBlocchiDaAssociare.AutoGenerateColumns = false;
            this.dgvListaBlocchiDaAssociare.ColumnHeadersHeight = 30;
            this.dgvListaBlocchiDaAssociare.Columns.AddRange(new DataGridViewColumn[] {
            this.idscenarioDataGridViewTextBoxColumn,
            this.idbloccoDataGridViewTextBoxColumn,
            this.tipobloccoDataGridViewTextBoxColumn,
            this.nomeBloccoDataGridViewTextBoxColumn,
            this.nomeTipoBloccoDataGridViewTextBoxColumn});
            this.dgvListaBlocchiDaAssociare.DataSource = this.bloccoScenarioBindingSource;
            this.dgvListaBlocchiDaAssociare.Dock = DockStyle.Fill;
            this.dgvListaBlocchiDaAssociare.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvListaBlocchiDaAssociare.GridStyles.Style = DataGridViewStyle.List;
            this.dgvListaBlocchiDaAssociare.GridStyles.StyleBackground = (PaletteBackStyle)37;
            this.dgvListaBlocchiDaAssociare.GridStyles.StyleColumn = GridStyle.List;
            this.dgvListaBlocchiDaAssociare.GridStyles.StyleDataCells = GridStyle.List;
            this.dgvListaBlocchiDaAssociare.GridStyles.StyleRow = GridStyle.List;
            this.dgvListaBlocchiDaAssociare.Location = new Point(3, 16);
            this.dgvListaBlocchiDaAssociare.Name = "dgvListaBlocchiDaAssociare";
            this.dgvListaBlocchiDaAssociare.PaletteMode = PaletteMode.Office2007Silver;
            this.dgvListaBlocchiDaAssociare.ReadOnly = true;
            this.dgvListaBlocchiDaAssociare.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaBlocchiDaAssociare.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaBlocchiDaAssociare.RowTemplate.DefaultCellStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaBlocchiDaAssociare.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaBlocchiDaAssociare.Size = new Size(458, 330);
            this.dgvListaBlocchiDaAssociare.StateCommon.BackStyle = (PaletteBackStyle)37;
            this.dgvListaBlocchiDaAssociare.TabIndex = 32;
            // 
            // idscenarioDataGridViewTextBoxColumn
            // 
            this.idscenarioDataGridViewTextBoxColumn.DataPropertyName = "id_scenario";
            this.idscenarioDataGridViewTextBoxColumn.HeaderText = "id_scenario";
            this.idscenarioDataGridViewTextBoxColumn.Name = "idscenarioDataGridViewTextBoxColumn";
            this.idscenarioDataGridViewTextBoxColumn.ReadOnly = true;
            this.idscenarioDataGridViewTextBoxColumn.Visible = false;
            // 
            // idbloccoDataGridViewTextBoxColumn
            // 
            this.idbloccoDataGridViewTextBoxColumn.DataPropertyName = "id_blocco";
            this.idbloccoDataGridViewTextBoxColumn.HeaderText = "id_blocco";
            this.idbloccoDataGridViewTextBoxColumn.Name = "idbloccoDataGridViewTextBoxColumn";
            this.idbloccoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idbloccoDataGridViewTextBoxColumn.Visible = false;
            // 
            // tipobloccoDataGridViewTextBoxColumn
            // 
            this.tipobloccoDataGridViewTextBoxColumn.DataPropertyName = "tipo_blocco";
            this.tipobloccoDataGridViewTextBoxColumn.HeaderText = "tipo_blocco";
            this.tipobloccoDataGridViewTextBoxColumn.Name = "tipobloccoDataGridViewTextBoxColumn";
            this.tipobloccoDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipobloccoDataGridViewTextBoxColumn.Visible = false;
            // 
            // nomeBloccoDataGridViewTextBoxColumn
            // 
            this.nomeBloccoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.nomeBloccoDataGridViewTextBoxColumn.DataPropertyName = "NomeBlocco";
            this.nomeBloccoDataGridViewTextBoxColumn.HeaderText = "Blocco/Codice Scenario";
            this.nomeBloccoDataGridViewTextBoxColumn.Name = "nomeBloccoDataGridViewTextBoxColumn";
            this.nomeBloccoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nomeTipoBloccoDataGridViewTextBoxColumn
            // 
            this.nomeTipoBloccoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.nomeTipoBloccoDataGridViewTextBoxColumn.DataPropertyName = "NomeTipoBlocco";
            this.nomeTipoBloccoDataGridViewTextBoxColumn.HeaderText = "Tipologia";
            this.nomeTipoBloccoDataGridViewTextBoxColumn.Name = "nomeTipoBloccoDataGridViewTextBoxColumn";
            this.nomeTipoBloccoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bloccoScenarioBindingSource
            // 
            this.bloccoScenarioBindingSource.DataSource = typeof(BloccoScenario);
            // 
            // btnAssocia
            // 
            this.btnAssocia.ButtonStyle = ButtonStyle.Standalone;
            this.btnAssocia.Location = new Point(482, 121);
            this.btnAssocia.Name = "btnAssocia";
            this.btnAssocia.PaletteMode = PaletteMode.Global;
            this.btnAssocia.Size = new Size(61, 33);
            this.btnAssocia.TabIndex = 34;
            this.btnAssocia.Text = ">";
            this.btnAssocia.Values.ExtraText = "";
            this.btnAssocia.Values.Image = null;
            this.btnAssocia.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAssocia.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAssocia.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAssocia.Values.Text = ">";
            this.btnAssocia.Click += new EventHandler(this.btnAssocia_Click);
            // 
            // btnAssociaTutti
            // 
            this.btnAssociaTutti.ButtonStyle = ButtonStyle.Standalone;
            this.btnAssociaTutti.Location = new Point(482, 160);
            this.btnAssociaTutti.Name = "btnAssociaTutti";
            this.btnAssociaTutti.PaletteMode = PaletteMode.Global;
            this.btnAssociaTutti.Size = new Size(61, 33);
            this.btnAssociaTutti.TabIndex = 35;
            this.btnAssociaTutti.Text = ">>";
            this.btnAssociaTutti.Values.ExtraText = "";
            this.btnAssociaTutti.Values.Image = null;
            this.btnAssociaTutti.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAssociaTutti.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAssociaTutti.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAssociaTutti.Values.Text = ">>";
            this.btnAssociaTutti.Click += new EventHandler(this.btnAssociaTutti_Click);
            // 
            // btnDissociaTutti
            // 
            this.btnDissociaTutti.ButtonStyle = ButtonStyle.Standalone;
            this.btnDissociaTutti.Location = new Point(482, 278);
            this.btnDissociaTutti.Name = "btnDissociaTutti";
            this.btnDissociaTutti.PaletteMode = PaletteMode.Global;
            this.btnDissociaTutti.Size = new Size(61, 33);
            this.btnDissociaTutti.TabIndex = 37;
            this.btnDissociaTutti.Text = "<<";
            this.btnDissociaTutti.Values.ExtraText = "";
            this.btnDissociaTutti.Values.Image = null;
            this.btnDissociaTutti.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDissociaTutti.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDissociaTutti.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDissociaTutti.Values.Text = "<<";
            this.btnDissociaTutti.Click += new EventHandler(this.btnDissociaTutti_Click);
            // 
            // btnDissocia
            // 
            this.btnDissocia.ButtonStyle = ButtonStyle.Standalone;
            this.btnDissocia.Location = new Point(482, 239);
            this.btnDissocia.Name = "btnDissocia";
            this.btnDissocia.PaletteMode = PaletteMode.Global;
            this.btnDissocia.Size = new Size(61, 33);
            this.btnDissocia.TabIndex = 36;
            this.btnDissocia.Text = "<";
            this.btnDissocia.Values.ExtraText = "";
            this.btnDissocia.Values.Image = null;
            this.btnDissocia.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDissocia.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDissocia.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDissocia.Values.Text = "<";
            this.btnDissocia.Click += new EventHandler(this.btnDissocia_Click);
            // 
            // tbxScenariAssociati
            // 
            this.tbxScenariAssociati.Font = new Font("Calibri", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbxScenariAssociati.Location = new Point(482, 200);
            this.tbxScenariAssociati.Name = "tbxScenariAssociati";
            this.tbxScenariAssociati.Size = new Size(61, 33);
            this.tbxScenariAssociati.TabIndex = 41;
            this.tbxScenariAssociati.Text = "0";
            this.tbxScenariAssociati.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvListaBlocchiDaAssociare);
            this.groupBox1.Location = new Point(12, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(464, 349);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Disponibili";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvListaBlocchiAssociati);
            this.groupBox2.Location = new Point(549, 38);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(467, 346);
            this.groupBox2.TabIndex = 43;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Associati";
            // 
            // dgvListaBlocchiAssociati
            // 
            this.dgvListaBlocchiAssociati.AllowUserToAddRows = false;
            this.dgvListaBlocchiAssociati.AllowUserToDeleteRows = false;
            this.dgvListaBlocchiAssociati.AutoGenerateColumns = false;
            this.dgvListaBlocchiAssociati.ColumnHeadersHeight = 30;
            this.dgvListaBlocchiAssociati.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.dgvListaBlocchiAssociati.DataSource = this.bloccoScenarioAssociatiBindingSource;
            this.dgvListaBlocchiAssociati.Dock = DockStyle.Fill;
            this.dgvListaBlocchiAssociati.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvListaBlocchiAssociati.GridStyles.Style = DataGridViewStyle.List;
            this.dgvListaBlocchiAssociati.GridStyles.StyleBackground = (PaletteBackStyle)37;
            this.dgvListaBlocchiAssociati.GridStyles.StyleColumn = GridStyle.List;
            this.dgvListaBlocchiAssociati.GridStyles.StyleDataCells = GridStyle.List;
            this.dgvListaBlocchiAssociati.GridStyles.StyleRow = GridStyle.List;
            this.dgvListaBlocchiAssociati.Location = new Point(3, 16);
            this.dgvListaBlocchiAssociati.Name = "dgvListaBlocchiAssociati";
            this.dgvListaBlocchiAssociati.PaletteMode = PaletteMode.Office2007Silver;
            this.dgvListaBlocchiAssociati.ReadOnly = true;
            this.dgvListaBlocchiAssociati.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaBlocchiAssociati.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvListaBlocchiAssociati.RowTemplate.DefaultCellStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaBlocchiAssociati.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaBlocchiAssociati.Size = new Size(461, 327);
            this.dgvListaBlocchiAssociati.StateCommon.BackStyle = (PaletteBackStyle)37;
            this.dgvListaBlocchiAssociati.TabIndex = 33;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "id_scenario";
            this.dataGridViewTextBoxColumn1.HeaderText = "id_scenario";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "id_blocco";
            this.dataGridViewTextBoxColumn2.HeaderText = "id_blocco";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "tipo_blocco";
            this.dataGridViewTextBoxColumn3.HeaderText = "tipo_blocco";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "NomeBlocco";
            this.dataGridViewTextBoxColumn4.HeaderText = "Blocco";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "NomeTipoBlocco";
            this.dataGridViewTextBoxColumn5.HeaderText = "Tipologia";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // bloccoScenarioAssociatiBindingSource
            // 
            this.bloccoScenarioAssociatiBindingSource.DataSource = typeof(BloccoScenario);
            // 
            // btnProgOraria
            // 
            this.btnProgOraria.ButtonStyle = ButtonStyle.Standalone;
            this.btnProgOraria.Location = new Point(420, 393);
            this.btnProgOraria.Name = "btnProgOraria";
            this.btnProgOraria.PaletteMode = PaletteMode.Global;
            this.btnProgOraria.Size = new Size(191, 33);
            this.btnProgOraria.TabIndex = 54;
            this.btnProgOraria.Text = "Programmazione Oraira";
            this.btnProgOraria.Values.ExtraText = "";
            this.btnProgOraria.Values.Image = Properties.Resources.gear_16;
            this.btnProgOraria.Values.ImageStates.ImageCheckedNormal = null;
            this.btnProgOraria.Values.ImageStates.ImageCheckedPressed = null;
            this.btnProgOraria.Values.ImageStates.ImageCheckedTracking = null;
            this.btnProgOraria.Values.Text = "Programmazione Oraira";
            this.btnProgOraria.Click += new EventHandler(this.btnProgOraria_Click);
            // 
            // btnAiuto
            // 
            this.btnAiuto.ButtonStyle = ButtonStyle.Standalone;
            this.btnAiuto.Location = new Point(724, 393);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = PaletteMode.Office2007Silver;
            this.btnAiuto.Size = new Size(145, 33);
            this.btnAiuto.TabIndex = 55;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            this.btnAiuto.Click += new EventHandler(this.btnAiuto_Click);
            // 
            // FormNuovoScenario
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1028, 438);
            this.Controls.Add(this.btnAiuto);
            this.Controls.Add(this.btnProgOraria);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tbxScenariAssociati);
            this.Controls.Add(this.btnDissociaTutti);
            this.Controls.Add(this.btnDissocia);
            this.Controls.Add(this.btnAssociaTutti);
            this.Controls.Add(this.btnAssocia);
            this.Controls.Add(this.chkAbilitato);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxDescrizione);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.btnAggiungiScenario);
            this.Name = "FormNuovoScenario";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Scenario";
            this.Load += new EventHandler(this.FormNuovoBloccoSicurezza_Load);
            ((ISupportInitialize)(this.dgvListaBlocchiDaAssociare)).EndInit();
            ((ISupportInitialize)(this.bloccoScenarioBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvListaBlocchiAssociati)).EndInit();
            ((ISupportInitialize)(this.bloccoScenarioAssociatiBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
