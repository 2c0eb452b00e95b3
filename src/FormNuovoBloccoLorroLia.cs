/*
 * Dialog that creates or edits a BloccoLorroLia block of a plant and moves that plant's devices
 * into or out of it. Load copies the block into the controls and calls RefreshDispositivi.
 * RefreshDispositivi filters the plant's devices by the chosen block type and splits them between
 * the available and associated grids. It runs again after every associate or dissociate action and
 * on every type change. The association and schedule buttons first call VerificaBlocco, which
 * inserts the block when it has no Id yet, so the database calls receive the block's Id. The
 * impianto property must be set before the form loads, because Load and every database call go
 * through impianto.db.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace NEXUS_NEW
{
    /// <summary>
    /// A block's Tipo is the combo box index plus one, so TECNOLOGICO (index 1) is stored as Tipo 2
    /// and CRONOTERMOSTATO (index 7) as Tipo 8. Index 0 is the -SELEZIONA- placeholder, which the
    /// save, associate and schedule buttons reject.
    /// </summary>
    public class FormNuovoBloccoLorroLia : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// PROPRIETA
        /// </summary>
        #region PROPRIETA
        /// <summary>
        /// Id dell impianto
        /// </summary>
        public int IdImpianto { get; set; }
        /// <summary>
        /// impianto 
        /// </summary>
        public Impianto impianto { get; set; }
        /// <summary>
        /// Lista dispositivi disponibili
        /// </summary>
        public List<Dispositivo> ListaDispositiviDisponibili { get; set; }
        /// <summary>
        /// Lista dispositivi da associare
        /// </summary>
        public List<Dispositivo> ListaDispositiviDaAssociare { get; set; }
        /// <summary>
        /// Lista Dispositivi Associati
        /// </summary>
        public List<Dispositivo> ListaDispositiviAssociati { get; set; }
        /// <summary>
        /// Blocco domotico
        /// </summary>
        public BloccoLorroLia blocco { get; set; }
        /// <summary>
        /// Lista PROGrammazione Oraria domotico
        /// </summary>
        public List<ProgrammazioneOraria> ListaProgrammaOrario { get; set; }
        #endregion
        /// <summary>
        /// COSTRUTTORE
        /// </summary>
        #region COSTRUTTORE
        /// <summary>
        /// COSTRUTTORE
        /// </summary>
        public FormNuovoBloccoLorroLia()
        {
            // InitializeComponent runs first so that the controls exist; the three lists are then
            // created only if still null, so they are non-null by the time Load runs.
            InitializeComponent();
            if (this.ListaDispositiviDisponibili == null)
            {
                this.ListaDispositiviDisponibili = new List<Dispositivo>();
            }
            if (this.ListaDispositiviDaAssociare == null)
            {
                this.ListaDispositiviDaAssociare = new List<Dispositivo>();
            }
            if (this.ListaDispositiviAssociati == null)
            {
                this.ListaDispositiviAssociati = new List<Dispositivo>();
            }
        }

        #endregion
        /// <summary>
        /// VERIFICA E CARICA DATI
        /// </summary>
        #region VERIFICA E CARICA DATI
        /// <summary>
        ///  Verifica e carica dati
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormNuovoBloccoSicurezza_Load(object sender, EventArgs e)
        {
            // The schedule list starts empty on every load and is filled only when a schedule
            // dialog returns OK.
            this.ListaProgrammaOrario = new List<ProgrammazioneOraria>();
            // impianto is dereferenced here, so a caller must assign it before showing the form. A
            // plant Id of 0 is rewritten to 1 both here and on the plant object itself.
            this.IdImpianto = this.impianto.Id;
            if (this.IdImpianto == 0)
            {
                this.IdImpianto = 1;
                this.impianto.Id = 1;
            }
            // With no block passed in, a blank one is created. For any block not yet saved (Id 0
            // or below) the enabled box starts checked.
            if (blocco == null)
            {
                blocco = new BloccoLorroLia();
                this.chkAbilitato.Checked = true;
            }
            else
            {
                if (blocco.Id <= 0)
                    this.chkAbilitato.Checked = true;
            }
            // Both branches load the block into the controls and refresh the grids; only an
            // unsaved block also has its type reset to the placeholder index 0.
            if (blocco.Id > 0)
            {
                this.CaricaBlocco(blocco);
                this.RefreshDispositivi();

            }
            else
            {
                // Setting SelectedIndex inside CaricaBlocco raises SelectedIndexChanged only when
                // the index actually changes, so the explicit refresh covers a load that leaves
                // the index as it was.
                this.CaricaBlocco(blocco);
                this.RefreshDispositivi();
                cmbTipologiaBloccoDomo.SelectedIndex = 0;
            }

        }
        /// <summary>
        /// Refresh lista dispositivi
        /// </summary>
        private void RefreshDispositivi()
        {
            // Any exception ends the refresh silently, leaving the lists and grids in whatever
            // state they had reached.
            try
            {
                // Starts from the plant's devices whose Config.type_bus is 4 and keeps those that
                // fit the selected block type. Index 0 or -1 matches no case, so nothing is listed
                // as available.
                ListaDispositiviDisponibili.Clear();
                List<Dispositivo> listaTemp = (from x in impianto.db.GetListaDispositiviImpianto(IdImpianto).FindAll(x => x.Config.type_bus == 4)
                                               select x).ToList();
                foreach (Dispositivo dispositivo in listaTemp)
                {
                    switch (cmbTipologiaBloccoDomo.SelectedIndex)
                    {
                        // For TECNOLOGICO, devices with tpdevice 3 or 4 are always added. Any
                        // other device must pass VerificaAssociazioneDispositivoBlocco and have
                        // tpdevice 2, 8, 9, 21, 23, 32, 33 or 34. For example, tpdevice 22 is
                        // never listed here, but it is under ILLUMINOTECA.
                        case 1://TECHNO
                            if (dispositivo.tpdevice != 4 && dispositivo.tpdevice != 3)
                            {
                                if (impianto.db.VerificaAssociazioneDispositivoBlocco(dispositivo.Id))
                                {
                                    if (dispositivo.tpdevice == 8 || dispositivo.tpdevice == 9 || dispositivo.tpdevice == 2 ||
                                        dispositivo.tpdevice == 21 || dispositivo.tpdevice == 23 || dispositivo.tpdevice == 32 || dispositivo.tpdevice == 34 || dispositivo.tpdevice == 33)
                                    {
                                        ListaDispositiviDisponibili.Add(dispositivo);
                                    }
                                }
                            }
                            else
                            {
                                ListaDispositiviDisponibili.Add(dispositivo);
                            }
                            break;
                        // TELEATTIVAZIONE, AUTOMATISMI, CLIMA and TELECOMANDI each accept one
                        // tpdevice value (4, 16, 18 and 18) and also require
                        // VerificaAssociazioneDispositivoBlocco to return true.
                        case 2://TELEATTIVAZIONI
                            if (dispositivo.tpdevice == 4)
                            {
                                if (impianto.db.VerificaAssociazioneDispositivoBlocco(dispositivo.Id))
                                {
                                    ListaDispositiviDisponibili.Add(dispositivo);
                                }
                            }
                            break;
                        case 3://AUTOMATISMI
                            if (dispositivo.tpdevice == 16)
                            {
                                if (impianto.db.VerificaAssociazioneDispositivoBlocco(dispositivo.Id))
                                {
                                    ListaDispositiviDisponibili.Add(dispositivo);
                                }
                            }
                            break;
                        case 4://CLIMA
                            if (dispositivo.tpdevice == 18)
                            {
                                if (impianto.db.VerificaAssociazioneDispositivoBlocco(dispositivo.Id))
                                {
                                    ListaDispositiviDisponibili.Add(dispositivo);
                                }
                            }
                            break;
                        case 5://TELECOMANDO
                            if (dispositivo.tpdevice == 18)
                            {
                                if (impianto.db.VerificaAssociazioneDispositivoBlocco(dispositivo.Id))
                                {
                                    ListaDispositiviDisponibili.Add(dispositivo);
                                }
                            }
                            break;
                        // Same set as TECNOLOGICO with 22 in place of 21; of the tpdevice 3 and 4
                        // devices, only 4 is added.
                        case 6://ILLUMINATORE
                            if (dispositivo.tpdevice != 4 && dispositivo.tpdevice != 3)
                            {
                                if (impianto.db.VerificaAssociazioneDispositivoBlocco(dispositivo.Id))
                                {
                                    if (dispositivo.tpdevice == 8 || dispositivo.tpdevice == 9 || dispositivo.tpdevice == 2 ||
                                        dispositivo.tpdevice == 22 || dispositivo.tpdevice == 23 || dispositivo.tpdevice == 32 || dispositivo.tpdevice == 34 || dispositivo.tpdevice == 33)
                                    {
                                        ListaDispositiviDisponibili.Add(dispositivo);
                                    }
                                }
                            }
                            else
                            {
                                if (dispositivo.tpdevice != 3)
                                    ListaDispositiviDisponibili.Add(dispositivo);
                            }
                            break;
                        // Only tpdevice 21 devices that pass the check are added, plus every
                        // tpdevice 4 device; tpdevice 3 is dropped.
                        case 7://CRONOTERMOSTATO
                            if (dispositivo.tpdevice != 4 && dispositivo.tpdevice != 3)
                            {
                                if (impianto.db.VerificaAssociazioneDispositivoBlocco(dispositivo.Id))
                                {
                                    if (dispositivo.tpdevice == 21)
                                    {
                                        ListaDispositiviDisponibili.Add(dispositivo);
                                    }
                                }
                            }
                            else
                            {
                                if (dispositivo.tpdevice == 4)
                                    ListaDispositiviDisponibili.Add(dispositivo);
                            }
                            break;
                    }
                }
                // Both lists are rebuilt as new objects, so any list a caller assigned to these
                // properties is replaced on every refresh.
                this.ListaDispositiviAssociati = new List<Dispositivo>();
                this.ListaDispositiviDaAssociare = new List<Dispositivo>();
                // The associated list comes from the database for the current block Id and Tipo.
                // The number next to the arrow buttons shows its count.
                ListaDispositiviAssociati.AddRange(impianto.db.GetListaDispositiviBloccoDomotico(blocco.Id, blocco.Tipo));
                tbxDispositiviAssociati.Text = ListaDispositiviAssociati.Count.ToString();
                // A device stays in the to-associate grid only if no associated entry has both the
                // same Id and the same IdTipoBlocco. For example, available Ids 5 and 7 with 7
                // already associated under the same IdTipoBlocco leave only 5.
                foreach (Dispositivo dispositivo in ListaDispositiviDisponibili)
                {
                    Dispositivo tmp = ListaDispositiviAssociati.Find(x => x.Id == dispositivo.Id && x.IdTipoBlocco == dispositivo.IdTipoBlocco);
                    if (tmp == null)
                    {
                        ListaDispositiviDaAssociare.Add(dispositivo);
                    }
                }
                // Each grid gets its own binding source here. The designer points the associated
                // grid at the available source, and this rebinding replaces that.
                dispositivoDisposnibileBindingSource.DataSource = ListaDispositiviDaAssociare;
                dgvListaDispositiviDaAssociare.DataSource = dispositivoDisposnibileBindingSource;
                dgvListaDispositiviDaAssociare.Refresh();

                dispositivoAssociatoBindingSource.DataSource = ListaDispositiviAssociati;
                dgvListaDispositiviAssociati.DataSource = dispositivoAssociatoBindingSource;
                dgvListaDispositiviAssociati.Refresh();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Carica Blocco
        /// </summary>
        /// <param name="blocco"></param>
        private void CaricaBlocco(BloccoLorroLia blocco)
        {
            // Reads from the form's blocco field rather than the parameter; every caller passes
            // that same field.
            tbxDescrizione.Text = this.blocco.Descrizione;
            chkAbilitato.Checked = this.blocco.Abilitato;
            // Tipo minus one gives the combo index, the inverse of the SelectedIndex + 1 used when
            // saving.
            cmbTipologiaBloccoDomo.SelectedIndex = this.blocco.Tipo - 1;
        }
        /// <summary>
        /// BOTTONE
        /// </summary>
        #region BOTTONE
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form; this returns OK, the same result a
            // successful save returns.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Saves the header fields of the block: a block with Id 0 is inserted and any other is
        /// updated, both with Tipo taken from the combo box. On success the dialog closes with OK;
        /// on failure a warning is shown and the form stays open.
        /// </summary>
        private void btnAggiungiBlocco_Click(object sender, EventArgs e)
        {
            if (this.cmbTipologiaBloccoDomo.SelectedIndex > 0)
            {
                if (this.blocco.Id == 0)
                {
                    this.blocco.IdImpianto = this.IdImpianto;
                    this.blocco.Codice = string.Empty;
                    // ToUpper matches the update branch in effect, since the description box
                    // already forces upper case through CharacterCasing.Upper.
                    this.blocco.Descrizione = this.tbxDescrizione.Text.ToUpper();
                    this.blocco.Abilitato = this.chkAbilitato.Checked;
                    this.blocco.Tipo = cmbTipologiaBloccoDomo.SelectedIndex + 1;
                    // AddBloccoLorroLia returns the new Id, and a value above 0 is treated as a
                    // successful insert.
                    this.blocco.Id = impianto.db.AddBloccoLorroLia(blocco);
                    if (this.blocco.Id > 0)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("Errore inserimento blocco sicurezza", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    this.blocco.IdImpianto = this.IdImpianto;
                    this.blocco.Codice = string.Empty;
                    this.blocco.Descrizione = this.tbxDescrizione.Text;
                    this.blocco.Abilitato = this.chkAbilitato.Checked;
                    this.blocco.Tipo = cmbTipologiaBloccoDomo.SelectedIndex + 1;
                    // An update reports success as a bool instead of returning an Id.
                    if (impianto.db.UpdateBloccoLorroLia(blocco))
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("Errore modifica blocco sicurezza", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                MessageBox.Show("Selezionare la tipologia di blocco", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// Associa i dispositivi selezionati
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAssocia_Click(object sender, EventArgs e)
        {
            // Links each selected available device to the block and then rebuilds both grids from
            // the database.
            if (this.cmbTipologiaBloccoDomo.SelectedIndex > 0)
            {
                if (this.dgvListaDispositiviDaAssociare.SelectedRows != null)
                {
                    if (this.dgvListaDispositiviDaAssociare.SelectedRows.Count > 0)
                    {
                        // Called before the loop so the block has a database Id before the first
                        // link is written.
                        VerificaBlocco();
                        for (int i = 0; i < this.dgvListaDispositiviDaAssociare.SelectedRows.Count; i++)
                        {
                            Dispositivo dispositivo = (Dispositivo)this.dgvListaDispositiviDaAssociare.SelectedRows[i].DataBoundItem;
                            // Devices whose Config.type_device is 3 or 4 keep their state. Every
                            // other device is passed to PulisciDispositivo before being
                            // associated.
                            if (dispositivo.Config.type_device != 4 && dispositivo.Config.type_device != 3)
                            {
                                impianto.db.PulisciDispositivo(dispositivo.Id);
                            }
                            impianto.db.AssociaDispositivoBlocco(dispositivo.Id, this.blocco.Id, this.blocco.Tipo);

                        }
                        RefreshDispositivi();
                    }
                }
            }
            else
            {
                MessageBox.Show("Selezionare la tipologia di blocco", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Inserts the block when it has no Id yet, taking the current form values. An empty
        /// description falls back to the type's combo text. The enabled flag is then forced to true
        /// in both the block and the check box, overriding the user's choice. Blocks with an Id
        /// above 0 are left untouched.
        /// </summary>
        private void VerificaBlocco()
        {
            if (blocco == null)
            {
                blocco = new BloccoLorroLia();
            }
            if (blocco.Id <= 0)
            {
                blocco.IdImpianto = this.IdImpianto;
                blocco.Descrizione = string.IsNullOrEmpty(this.tbxDescrizione.Text) ? this.cmbTipologiaBloccoDomo.Text : this.tbxDescrizione.Text;
                blocco.Abilitato = this.chkAbilitato.Checked;
                blocco.Codice = string.Empty;
                blocco.Tipo = this.cmbTipologiaBloccoDomo.SelectedIndex + 1;
                this.tbxDescrizione.Text = blocco.Descrizione;
                blocco.Abilitato = true;
                this.chkAbilitato.Checked = true;

                // The returned Id is kept as is; a value of 0 or below means later calls use that
                // Id.
                blocco.Id = impianto.db.AddBloccoLorroLia(blocco);
            }
        }

        /// <summary>
        /// Works like btnAssocia but walks every row of the available grid rather than only the
        /// selected rows. It passes the Tipo through Convert.ToInt16 and does not check the type
        /// selection.
        /// </summary>
        private void btnAssociaTutti_Click(object sender, EventArgs e)
        {
            if (this.dgvListaDispositiviDaAssociare.Rows != null)
            {
                if (this.dgvListaDispositiviDaAssociare.Rows.Count > 0)
                {
                    VerificaBlocco();
                    for (int i = 0; i < this.dgvListaDispositiviDaAssociare.Rows.Count; i++)
                    {
                        Dispositivo dispositivo = (Dispositivo)this.dgvListaDispositiviDaAssociare.Rows[i].DataBoundItem;
                        if (dispositivo.Config.type_device != 4 && dispositivo.Config.type_device != 3)
                        {
                            impianto.db.PulisciDispositivo(dispositivo.Id);
                        }
                        impianto.db.AssociaDispositivoBlocco(dispositivo.Id, this.blocco.Id, Convert.ToInt16(blocco.Tipo));
                    }
                    RefreshDispositivi();
                }
            }
        }

        /// <summary>
        /// Removes each selected device from the block by device Id and block Id, then rebuilds
        /// both grids. VerificaBlocco runs first, so an unsaved block is inserted even here.
        /// </summary>
        private void btnDissocia_Click(object sender, EventArgs e)
        {
            if (this.dgvListaDispositiviAssociati.SelectedRows != null)
            {
                if (this.dgvListaDispositiviAssociati.SelectedRows.Count > 0)
                {
                    VerificaBlocco();
                    for (int i = 0; i < this.dgvListaDispositiviAssociati.SelectedRows.Count; i++)
                    {
                        Dispositivo dispositivo = (Dispositivo)this.dgvListaDispositiviAssociati.SelectedRows[i].DataBoundItem;
                        impianto.db.DissociaDispositivoBlocco(dispositivo.Id, this.blocco.Id);
                    }
                    RefreshDispositivi();
                }
            }
        }

        /// <summary>
        /// Same as btnDissocia applied to every row of the associated grid.
        /// </summary>
        private void btnDissociaTutti_Click(object sender, EventArgs e)
        {
            if (this.dgvListaDispositiviAssociati.Rows != null)
            {
                if (this.dgvListaDispositiviAssociati.Rows.Count > 0)
                {

                    VerificaBlocco();
                    for (int i = 0; i < this.dgvListaDispositiviAssociati.Rows.Count; i++)
                    {
                        Dispositivo dispositivo = (Dispositivo)this.dgvListaDispositiviAssociati.Rows[i].DataBoundItem;
                        impianto.db.DissociaDispositivoBlocco(dispositivo.Id, this.blocco.Id);
                    }
                    RefreshDispositivi();
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Each type change rebuilds the available list, because the device filter depends on the
        /// selected index.
        /// </summary>
        private void cmbTipologiaBloccoDomo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshDispositivi();
        }

        /// <summary>
        /// Indexes 1 to 6 open the lighting schedule editor and index 7 the chronothermostat
        /// editor. Both receive the plant and a block made persistent by VerificaBlocco. Only an OK
        /// result with a non-null list replaces ListaProgrammaOrario, and it is replaced by a copy.
        /// </summary>
        private void btnProgOraria_Click(object sender, EventArgs e)
        {
            if (cmbTipologiaBloccoDomo.SelectedIndex > 0 && cmbTipologiaBloccoDomo.SelectedIndex < 7)
            {
                VerificaBlocco();
                FormProgrammaOraroIIlluminazione form = new FormProgrammaOraroIIlluminazione();
                form.impianto = this.impianto;
                form.blocco = blocco;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (form.ListaProgrammaOrario != null)
                    {
                        this.ListaProgrammaOrario = new List<ProgrammazioneOraria>();
                        this.ListaProgrammaOrario.AddRange(form.ListaProgrammaOrario);
                    }
                }
            }
            else if (cmbTipologiaBloccoDomo.SelectedIndex == 7)
            {
                VerificaBlocco();
                FormProgrammaOrarioCronotermostato form = new FormProgrammaOrarioCronotermostato();
                form.impianto = this.impianto;
                form.blocco = blocco;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (form.ListaProgrammaOrario != null)
                    {
                        this.ListaProgrammaOrario = new List<ProgrammazioneOraria>();
                        this.ListaProgrammaOrario.AddRange(form.ListaProgrammaOrario);
                    }
                }
            }
            else
            {
                MessageBox.Show("Selezionare la tipologia di blocco", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the help PDF from the help folder under the application's start-up path. TopMost
        /// is set after Show, so the window is already visible when it is raised. The designer
        /// creates this button disabled, so a click reaches this handler only after it is enabled
        /// elsewhere.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm form = new HelpForm();
            form.Path = Application.StartupPath + @"\help\Nuovo_Blocco_Domotico.pdf";
            form.Show();
            form.TopMost = true;
        }
        #region Codice generato da Progettazione Windows Form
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
            // Releases the designer container, and with it the two binding sources registered in
            // it, before the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the event handlers, including Load and
        /// SelectedIndexChanged. The combo box items here define the index-to-type mapping that
        /// RefreshDispositivi and the save code rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnAggiungiBlocco = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxDescrizione = new System.Windows.Forms.TextBox();
            this.chkAbilitato = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvListaDispositiviAssociati = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dispositivoDisposnibileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvListaDispositiviDaAssociare = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descrizione = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbxDispositiviAssociati = new System.Windows.Forms.TextBox();
            this.btnDissociaTutti = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDissocia = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAssociaTutti = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAssocia = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTipologiaBloccoDomo = new System.Windows.Forms.ComboBox();
            this.dispositivoAssociatoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnProgOraria = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaDispositiviAssociati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivoDisposnibileBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaDispositiviDaAssociare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivoAssociatoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAggiungiBlocco
            // 
            this.btnAggiungiBlocco.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAggiungiBlocco.Location = new System.Drawing.Point(875, 393);
            this.btnAggiungiBlocco.Name = "btnAggiungiBlocco";
            this.btnAggiungiBlocco.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAggiungiBlocco.Size = new System.Drawing.Size(138, 33);
            this.btnAggiungiBlocco.TabIndex = 23;
            this.btnAggiungiBlocco.Text = "Salva";
            this.btnAggiungiBlocco.Values.ExtraText = "";
            this.btnAggiungiBlocco.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnAggiungiBlocco.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAggiungiBlocco.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAggiungiBlocco.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAggiungiBlocco.Values.Text = "Salva";
            this.btnAggiungiBlocco.Click += new System.EventHandler(this.btnAggiungiBlocco_Click);
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(16, 393);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(138, 33);
            this.btnIndietro.TabIndex = 26;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(479, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Descrizione";
            // 
            // tbxDescrizione
            // 
            this.tbxDescrizione.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxDescrizione.Location = new System.Drawing.Point(549, 12);
            this.tbxDescrizione.Name = "tbxDescrizione";
            this.tbxDescrizione.Size = new System.Drawing.Size(326, 20);
            this.tbxDescrizione.TabIndex = 30;
            // 
            // chkAbilitato
            // 
            this.chkAbilitato.AutoSize = true;
            this.chkAbilitato.Checked = true;
            this.chkAbilitato.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAbilitato.Location = new System.Drawing.Point(881, 14);
            this.chkAbilitato.Name = "chkAbilitato";
            this.chkAbilitato.Size = new System.Drawing.Size(132, 17);
            this.chkAbilitato.TabIndex = 31;
            this.chkAbilitato.Text = "Abilita/Diabilita Blocco";
            this.chkAbilitato.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvListaDispositiviAssociati);
            this.groupBox2.Location = new System.Drawing.Point(549, 38);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(467, 346);
            this.groupBox2.TabIndex = 50;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Associati";
            // 
            // dgvListaDispositiviAssociati
            // 
            this.dgvListaDispositiviAssociati.AllowUserToAddRows = false;
            this.dgvListaDispositiviAssociati.AllowUserToDeleteRows = false;
            this.dgvListaDispositiviAssociati.AutoGenerateColumns = false;
            this.dgvListaDispositiviAssociati.ColumnHeadersHeight = 30;
            this.dgvListaDispositiviAssociati.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgvListaDispositiviAssociati.DataSource = this.dispositivoDisposnibileBindingSource;
            this.dgvListaDispositiviAssociati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListaDispositiviAssociati.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvListaDispositiviAssociati.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom;
            this.dgvListaDispositiviAssociati.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaDispositiviAssociati.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaDispositiviAssociati.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaDispositiviAssociati.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaDispositiviAssociati.Location = new System.Drawing.Point(3, 16);
            this.dgvListaDispositiviAssociati.Name = "dgvListaDispositiviAssociati";
            this.dgvListaDispositiviAssociati.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.dgvListaDispositiviAssociati.ReadOnly = true;
            this.dgvListaDispositiviAssociati.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaDispositiviAssociati.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaDispositiviAssociati.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaDispositiviAssociati.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaDispositiviAssociati.Size = new System.Drawing.Size(461, 327);
            this.dgvListaDispositiviAssociati.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaDispositiviAssociati.TabIndex = 33;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "FisicalAddress";
            this.dataGridViewTextBoxColumn3.HeaderText = "Address";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Descrizione";
            this.dataGridViewTextBoxColumn4.HeaderText = "Descrizione";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dispositivoDisposnibileBindingSource
            // 
            this.dispositivoDisposnibileBindingSource.DataSource = typeof(NEXUS_NEW.Dispositivo);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvListaDispositiviDaAssociare);
            this.groupBox1.Location = new System.Drawing.Point(12, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(464, 349);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Disponibili";
            // 
            // dgvListaDispositiviDaAssociare
            // 
            this.dgvListaDispositiviDaAssociare.AllowUserToAddRows = false;
            this.dgvListaDispositiviDaAssociare.AllowUserToDeleteRows = false;
            this.dgvListaDispositiviDaAssociare.AutoGenerateColumns = false;
            this.dgvListaDispositiviDaAssociare.ColumnHeadersHeight = 30;
            this.dgvListaDispositiviDaAssociare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.addressDataGridViewTextBoxColumn,
            this.Descrizione});
            this.dgvListaDispositiviDaAssociare.DataSource = this.dispositivoDisposnibileBindingSource;
            this.dgvListaDispositiviDaAssociare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListaDispositiviDaAssociare.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvListaDispositiviDaAssociare.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom;
            this.dgvListaDispositiviDaAssociare.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaDispositiviDaAssociare.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaDispositiviDaAssociare.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaDispositiviDaAssociare.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaDispositiviDaAssociare.Location = new System.Drawing.Point(3, 16);
            this.dgvListaDispositiviDaAssociare.Name = "dgvListaDispositiviDaAssociare";
            this.dgvListaDispositiviDaAssociare.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.dgvListaDispositiviDaAssociare.ReadOnly = true;
            this.dgvListaDispositiviDaAssociare.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaDispositiviDaAssociare.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvListaDispositiviDaAssociare.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaDispositiviDaAssociare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaDispositiviDaAssociare.Size = new System.Drawing.Size(458, 330);
            this.dgvListaDispositiviDaAssociare.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaDispositiviDaAssociare.TabIndex = 32;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn2.HeaderText = "Id";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // addressDataGridViewTextBoxColumn
            // 
            this.addressDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.addressDataGridViewTextBoxColumn.DataPropertyName = "FisicalAddress";
            this.addressDataGridViewTextBoxColumn.HeaderText = "Address";
            this.addressDataGridViewTextBoxColumn.Name = "addressDataGridViewTextBoxColumn";
            this.addressDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Descrizione
            // 
            this.Descrizione.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Descrizione.DataPropertyName = "Descrizione";
            this.Descrizione.HeaderText = "Descrizione";
            this.Descrizione.Name = "Descrizione";
            this.Descrizione.ReadOnly = true;
            // 
            // tbxDispositiviAssociati
            // 
            this.tbxDispositiviAssociati.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxDispositiviAssociati.Location = new System.Drawing.Point(482, 200);
            this.tbxDispositiviAssociati.Name = "tbxDispositiviAssociati";
            this.tbxDispositiviAssociati.Size = new System.Drawing.Size(61, 33);
            this.tbxDispositiviAssociati.TabIndex = 48;
            this.tbxDispositiviAssociati.Text = "0";
            this.tbxDispositiviAssociati.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnDissociaTutti
            // 
            this.btnDissociaTutti.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnDissociaTutti.Location = new System.Drawing.Point(482, 278);
            this.btnDissociaTutti.Name = "btnDissociaTutti";
            this.btnDissociaTutti.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnDissociaTutti.Size = new System.Drawing.Size(61, 33);
            this.btnDissociaTutti.TabIndex = 47;
            this.btnDissociaTutti.Text = "<<";
            this.btnDissociaTutti.Values.ExtraText = "";
            this.btnDissociaTutti.Values.Image = null;
            this.btnDissociaTutti.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDissociaTutti.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDissociaTutti.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDissociaTutti.Values.Text = "<<";
            this.btnDissociaTutti.Click += new System.EventHandler(this.btnDissociaTutti_Click);
            // 
            // btnDissocia
            // 
            this.btnDissocia.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnDissocia.Location = new System.Drawing.Point(482, 239);
            this.btnDissocia.Name = "btnDissocia";
            this.btnDissocia.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnDissocia.Size = new System.Drawing.Size(61, 33);
            this.btnDissocia.TabIndex = 46;
            this.btnDissocia.Text = "<";
            this.btnDissocia.Values.ExtraText = "";
            this.btnDissocia.Values.Image = null;
            this.btnDissocia.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDissocia.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDissocia.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDissocia.Values.Text = "<";
            this.btnDissocia.Click += new System.EventHandler(this.btnDissocia_Click);
            // 
            // btnAssociaTutti
            // 
            this.btnAssociaTutti.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAssociaTutti.Location = new System.Drawing.Point(482, 160);
            this.btnAssociaTutti.Name = "btnAssociaTutti";
            this.btnAssociaTutti.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAssociaTutti.Size = new System.Drawing.Size(61, 33);
            this.btnAssociaTutti.TabIndex = 45;
            this.btnAssociaTutti.Text = ">>";
            this.btnAssociaTutti.Values.ExtraText = "";
            this.btnAssociaTutti.Values.Image = null;
            this.btnAssociaTutti.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAssociaTutti.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAssociaTutti.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAssociaTutti.Values.Text = ">>";
            this.btnAssociaTutti.Click += new System.EventHandler(this.btnAssociaTutti_Click);
            // 
            // btnAssocia
            // 
            this.btnAssocia.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAssocia.Location = new System.Drawing.Point(482, 121);
            this.btnAssocia.Name = "btnAssocia";
            this.btnAssocia.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAssocia.Size = new System.Drawing.Size(61, 33);
            this.btnAssocia.TabIndex = 44;
            this.btnAssocia.Text = ">";
            this.btnAssocia.Values.ExtraText = "";
            this.btnAssocia.Values.Image = null;
            this.btnAssocia.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAssocia.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAssocia.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAssocia.Values.Text = ">";
            this.btnAssocia.Click += new System.EventHandler(this.btnAssocia_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "Tipologia";
            // 
            // cmbTipologiaBloccoDomo
            // 
            this.cmbTipologiaBloccoDomo.FormattingEnabled = true;
            this.cmbTipologiaBloccoDomo.Items.AddRange(new object[] {
            "-SELEZIONA-",
            "TECNOLOGICO",
            "TELEATTIVAZIONE",
            "AUTOMATISMI",
            "CLIMA",
            "TELECOMANDI",
            "ILLUMINOTECA",
            "CRONOTERMOSTATO"});
            this.cmbTipologiaBloccoDomo.Location = new System.Drawing.Point(69, 11);
            this.cmbTipologiaBloccoDomo.Name = "cmbTipologiaBloccoDomo";
            this.cmbTipologiaBloccoDomo.Size = new System.Drawing.Size(407, 21);
            this.cmbTipologiaBloccoDomo.TabIndex = 52;
            this.cmbTipologiaBloccoDomo.SelectedIndexChanged += new System.EventHandler(this.cmbTipologiaBloccoDomo_SelectedIndexChanged);
            // 
            // dispositivoAssociatoBindingSource
            // 
            this.dispositivoAssociatoBindingSource.DataSource = typeof(NEXUS_NEW.Dispositivo);
            // 
            // btnProgOraria
            // 
            this.btnProgOraria.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnProgOraria.Location = new System.Drawing.Point(417, 393);
            this.btnProgOraria.Name = "btnProgOraria";
            this.btnProgOraria.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnProgOraria.Size = new System.Drawing.Size(191, 33);
            this.btnProgOraria.TabIndex = 53;
            this.btnProgOraria.Text = "Programmazione Oraira";
            this.btnProgOraria.Values.ExtraText = "";
            this.btnProgOraria.Values.Image = global::NEXUS_NEW.Properties.Resources.gear_16;
            this.btnProgOraria.Values.ImageStates.ImageCheckedNormal = null;
            this.btnProgOraria.Values.ImageStates.ImageCheckedPressed = null;
            this.btnProgOraria.Values.ImageStates.ImageCheckedTracking = null;
            this.btnProgOraria.Values.Text = "Programmazione Oraira";
            this.btnProgOraria.Click += new System.EventHandler(this.btnProgOraria_Click);
            // 
            // btnAiuto
            // 
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Enabled = false;
            this.btnAiuto.Location = new System.Drawing.Point(732, 393);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAiuto.Size = new System.Drawing.Size(137, 33);
            this.btnAiuto.TabIndex = 54;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            this.btnAiuto.Click += new System.EventHandler(this.btnAiuto_Click);
            // 
            // FormNuovoBloccoLorroLia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1028, 438);
            this.Controls.Add(this.btnAiuto);
            this.Controls.Add(this.btnProgOraria);
            this.Controls.Add(this.cmbTipologiaBloccoDomo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tbxDispositiviAssociati);
            this.Controls.Add(this.btnDissociaTutti);
            this.Controls.Add(this.btnDissocia);
            this.Controls.Add(this.btnAssociaTutti);
            this.Controls.Add(this.btnAssocia);
            this.Controls.Add(this.chkAbilitato);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxDescrizione);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.btnAggiungiBlocco);
            this.Name = "FormNuovoBloccoLorroLia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Blocco LorroLia";
            this.Load += new System.EventHandler(this.FormNuovoBloccoSicurezza_Load);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaDispositiviAssociati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivoDisposnibileBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaDispositiviDaAssociare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivoAssociatoBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAggiungiBlocco;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxDescrizione;
        private System.Windows.Forms.CheckBox chkAbilitato;
        private System.Windows.Forms.GroupBox groupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvListaDispositiviAssociati;
        /// <summary>
        /// Bound to the to-associate grid; the designer also binds it to the associated grid until
        /// RefreshDispositivi rebinds that grid.
        /// </summary>
        private System.Windows.Forms.BindingSource dispositivoDisposnibileBindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvListaDispositiviDaAssociare;
        private System.Windows.Forms.TextBox tbxDispositiviAssociati;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDissociaTutti;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDissocia;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAssociaTutti;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAssocia;
        /// <summary>
        /// Bound to the associated grid only from RefreshDispositivi onward.
        /// </summary>
        private System.Windows.Forms.BindingSource dispositivoAssociatoBindingSource;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its order of items fixes the meaning of every index tested in this form; inserting or
        /// reordering items shifts the stored Tipo values.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTipologiaBloccoDomo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descrizione;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnProgOraria;
        /// <summary>
        /// Created disabled in InitializeComponent.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;

        #endregion


    }
}
