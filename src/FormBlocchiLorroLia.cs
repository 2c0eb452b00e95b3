/*
 * Lists the LorroLia blocks of one plant in a grid and lets the user add, delete, enable or
 * disable, and edit them. Before the form loads, the caller must set impianto and IdImpianto,
 * because Load reads from impianto.db for that plant id. Add and edit both open
 * FormNuovoBloccoLorroLia with a filtered list of the plant's devices. Grid clicks are handled by
 * column index. After each change the whole list is read again from impianto.db and bound back to
 * the grid.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public class FormBlocchiLorroLia : KryptonForm
    {
        private ToolStrip toolStrip2;
        private ToolStripButton btnAggiungiBloccoLorroLia;
        private BindingSource bloccoLorroLiaBindingSource;
        private GroupBox groupBox4;
        private KryptonDataGridView dgvListaBlocchiLorroLia;
        private KryptonButton btnIndietro;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn idImpiantoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn descrizioneDataGridViewTextBoxColumn1;
        private DataGridViewImageColumn EliminaLorroLia;
        private DataGridViewCheckBoxColumn abilitatoDataGridViewCheckBoxColumn1;
        private DataGridViewImageColumn ModificaBloccoLorroLia;
        private KryptonButton btnAiuto;

        public List<Dispositivo> ListaDispositivi { get; set; }

        /// <summary>
        /// Plant id used in every db query here and passed on to each FormNuovoBloccoLorroLia.
        /// </summary>
        public int IdImpianto { get; set; }

        /// <summary>
        /// Must be non-null before Load. Its db does all reads and writes, and its Inizializzato
        /// flag gates adding and every grid action.
        /// </summary>
        public Impianto impianto { get; set; }

        public List<BloccoLorroLia> ListaBlocchiLorroLia { get; set; }

        private System.ComponentModel.IContainer components = null;

        public FormBlocchiLorroLia()
        {
            this.InitializeComponent();
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, assigning DialogResult closes it and returns
            // Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void FormBlocchiLorroLia_Load(object sender, EventArgs e)
        {
            this.btnAggiungiBloccoLorroLia.Enabled = false;
            this.btnAggiungiBloccoLorroLia.Enabled = true;
            // Load makes the first read, so impianto and IdImpianto must already be set.
            this.ListaBlocchiLorroLia = this.impianto.db.GetListaBlocchiLorroLiaImpianto(this.IdImpianto);
            // The list is replaced by a new instance rather than updated in place, so the
            // BindingSource must be pointed at it again for the grid to show the new rows.
            this.bloccoLorroLiaBindingSource.DataSource = this.ListaBlocchiLorroLia;
            this.dgvListaBlocchiLorroLia.DataSource = this.bloccoLorroLiaBindingSource;
            this.dgvListaBlocchiLorroLia.Refresh();
        }

        private void btnAggiungiBloccoLorroLia_Click(object sender, EventArgs e)
        {
            if (this.impianto.Inizializzato)
            {
                FormNuovoBloccoLorroLia newBlocco = new FormNuovoBloccoLorroLia
                {
                    IdImpianto = this.IdImpianto,
                    impianto = this.impianto,
                    ListaDispositiviDisponibili = new List<Dispositivo>()
                };
                // Only devices whose Config.type_bus is above 3 are candidates: a device with
                // type_bus 4 is kept and one with 3 is dropped.
                List<Dispositivo> list = this.impianto.db.GetListaDispositiviImpianto(this.IdImpianto).FindAll(x => x.Config.type_bus > 3);
                foreach (Dispositivo dev in list)
                {
                    // Devices with tpdevice 3 or 4 are always offered. Any other device is offered
                    // only when VerificaAssociazioneDispositivoBlocco returns true for its Id.
                    if (dev.tpdevice != 4 && dev.tpdevice != 3)
                    {
                        if (this.impianto.db.VerificaAssociazioneDispositivoBlocco(dev.Id))
                            newBlocco.ListaDispositiviDisponibili.Add(dev);
                    }
                    else
                        newBlocco.ListaDispositiviDisponibili.Add(dev);
                }
                // If the dialog is cancelled, the grid is left as it was.
                if (newBlocco.ShowDialog() != DialogResult.OK)
                    return;
                this.ListaBlocchiLorroLia = this.impianto.db.GetListaBlocchiLorroLiaImpianto(this.IdImpianto);
                this.bloccoLorroLiaBindingSource.DataSource = this.ListaBlocchiLorroLia;
                this.dgvListaBlocchiLorroLia.DataSource = this.bloccoLorroLiaBindingSource;
                this.dgvListaBlocchiLorroLia.Refresh();
            }
            else
                MessageBox.Show("Nessuna configurazione trovata.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void dgvListaBlocchiLorroLia_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.impianto.Inizializzato)
            {
                MessageBox.Show("Nessuna configurazione trovata.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Clicks on the column header row arrive with RowIndex -1 and are ignored.
                if (e.RowIndex <= -1)
                    return;
                BloccoLorroLia dataBoundItem = (BloccoLorroLia)this.dgvListaBlocchiLorroLia.Rows[e.RowIndex].DataBoundItem;
                // Indices follow the order of the Columns.AddRange call: 0 Id, 1 IdImpianto (both
                // hidden), 2 Descrizione, 3 Elimina, 4 Abilitato, 5 Modifica. Clicks on columns 0
                // to 2 do nothing, and reordering the columns changes which action runs.
                switch (e.ColumnIndex)
                {
                    case 3:
                        this.impianto.db.DeleteBloccoLorroLia(dataBoundItem.Id);
                        this.ListaBlocchiLorroLia = this.impianto.db.GetListaBlocchiLorroLiaImpianto(this.IdImpianto);
                        this.bloccoLorroLiaBindingSource.DataSource = this.ListaBlocchiLorroLia;
                        this.dgvListaBlocchiLorroLia.DataSource = this.bloccoLorroLiaBindingSource;
                        this.dgvListaBlocchiLorroLia.Refresh();
                        break;
                    case 4:
                        // The Abilitato column is read-only, so this click is the way it changes:
                        // the flag is flipped on the bound item, saved, and the list reloaded.
                        dataBoundItem.Abilitato = !dataBoundItem.Abilitato;
                        this.impianto.db.UpdateBloccoLorroLia(dataBoundItem);
                        this.ListaBlocchiLorroLia = this.impianto.db.GetListaBlocchiLorroLiaImpianto(this.IdImpianto);
                        this.bloccoLorroLiaBindingSource.DataSource = this.ListaBlocchiLorroLia;
                        this.dgvListaBlocchiLorroLia.DataSource = this.bloccoLorroLiaBindingSource;
                        this.dgvListaBlocchiLorroLia.Refresh();
                        break;
                    case 5:
                        // Setting blocco passes the clicked block to the dialog, unlike the add
                        // path, which leaves it unset.
                        FormNuovoBloccoLorroLia newBlocco = new FormNuovoBloccoLorroLia
                        {
                            blocco = dataBoundItem,
                            IdImpianto = this.IdImpianto,
                            impianto = this.impianto,
                            ListaDispositiviDisponibili = new List<Dispositivo>()
                        };
                        List<Dispositivo> list = this.impianto.db.GetListaDispositiviImpianto(this.IdImpianto).FindAll(x => x.Config.type_bus > 3);
                        foreach (Dispositivo dev in list)
                        {
                            if (dev.tpdevice != 4 && dev.tpdevice != 3)
                            {
                                if (this.impianto.db.VerificaAssociazioneDispositivoBlocco(dev.Id))
                                    newBlocco.ListaDispositiviDisponibili.Add(dev);
                            }
                            else
                                newBlocco.ListaDispositiviDisponibili.Add(dev);
                        }
                        if (newBlocco.ShowDialog() == DialogResult.OK)
                        {
                            // Saves dataBoundItem, the same object given to the dialog as blocco,
                            // and then reloads the list.
                            this.impianto.db.UpdateBloccoLorroLia(dataBoundItem);
                            this.ListaBlocchiLorroLia = this.impianto.db.GetListaBlocchiLorroLiaImpianto(this.IdImpianto);
                            this.bloccoLorroLiaBindingSource.DataSource = this.ListaBlocchiLorroLia;
                            this.dgvListaBlocchiLorroLia.DataSource = this.bloccoLorroLiaBindingSource;
                            this.dgvListaBlocchiLorroLia.Refresh();
                            break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// btnAiuto starts disabled in InitializeComponent, so this runs only if something enables
        /// the button.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm helpForm = new HelpForm();
            // The PDF is looked for in a help folder under the application's startup directory.
            helpForm.Path = Application.StartupPath + "\\help\\BLOCCHI_DOMOTICI.pdf";
            helpForm.Show();
            helpForm.TopMost = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Because AutoGenerateColumns is false, the grid shows only the six columns added here,
        /// each bound through its DataPropertyName. Equal MinimumSize and MaximumSize fix the
        /// window at 816 by 489.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (System.ComponentModel.IContainer)new System.ComponentModel.Container();
            DataGridViewCellStyle gridViewCellStyle = new DataGridViewCellStyle();
            this.toolStrip2 = new ToolStrip();
            this.btnAggiungiBloccoLorroLia = new ToolStripButton();
            this.groupBox4 = new GroupBox();
            this.dgvListaBlocchiLorroLia = new KryptonDataGridView();
            this.idDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.idImpiantoDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.descrizioneDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.EliminaLorroLia = new DataGridViewImageColumn();
            this.abilitatoDataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumn();
            this.ModificaBloccoLorroLia = new DataGridViewImageColumn();
            this.bloccoLorroLiaBindingSource = new BindingSource(this.components);
            this.btnIndietro = new KryptonButton();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new DataGridViewImageColumn();
            this.btnAiuto = new KryptonButton();
            this.toolStrip2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvListaBlocchiLorroLia).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bloccoLorroLiaBindingSource).BeginInit();
            this.SuspendLayout();
            this.toolStrip2.Font = new Font("Segoe UI", 9f);
            this.toolStrip2.Items.AddRange(new ToolStripItem[1]
            {
        (ToolStripItem) this.btnAggiungiBloccoLorroLia
            });
            this.toolStrip2.Location = new System.Drawing.Point(3, 16);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(770, 25);
            this.toolStrip2.TabIndex = 9;
            this.toolStrip2.Text = "toolStrip2";
            this.btnAggiungiBloccoLorroLia.Image = (Image)Properties.Resources.add;
            this.btnAggiungiBloccoLorroLia.ImageTransparentColor = Color.Magenta;
            this.btnAggiungiBloccoLorroLia.Name = "btnAggiungiBloccoLorroLia";
            this.btnAggiungiBloccoLorroLia.Size = new System.Drawing.Size(115, 22);
            this.btnAggiungiBloccoLorroLia.Text = "Aggiungi Blocco";
            this.btnAggiungiBloccoLorroLia.Click += new EventHandler(this.btnAggiungiBloccoLorroLia_Click);
            this.groupBox4.BackColor = Color.Transparent;
            this.groupBox4.Controls.Add((Control)this.toolStrip2);
            this.groupBox4.Controls.Add((Control)this.dgvListaBlocchiLorroLia);
            this.groupBox4.Location = new System.Drawing.Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(776, 397);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Blocchi LorroLia";
            this.dgvListaBlocchiLorroLia.AllowUserToAddRows = false;
            this.dgvListaBlocchiLorroLia.AllowUserToDeleteRows = false;
            this.dgvListaBlocchiLorroLia.AutoGenerateColumns = false;
            this.dgvListaBlocchiLorroLia.ColumnHeadersHeight = 30;
            this.dgvListaBlocchiLorroLia.Columns.AddRange((DataGridViewColumn)this.idDataGridViewTextBoxColumn1, (DataGridViewColumn)this.idImpiantoDataGridViewTextBoxColumn1, (DataGridViewColumn)this.descrizioneDataGridViewTextBoxColumn1, (DataGridViewColumn)this.EliminaLorroLia, (DataGridViewColumn)this.abilitatoDataGridViewCheckBoxColumn1, (DataGridViewColumn)this.ModificaBloccoLorroLia);
            this.dgvListaBlocchiLorroLia.DataSource = this.bloccoLorroLiaBindingSource;
            this.dgvListaBlocchiLorroLia.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvListaBlocchiLorroLia.GridStyles.Style = DataGridViewStyle.List;
            this.dgvListaBlocchiLorroLia.GridStyles.StyleBackground = PaletteBackStyle.GridBackgroundList;
            this.dgvListaBlocchiLorroLia.GridStyles.StyleColumn = GridStyle.List;
            this.dgvListaBlocchiLorroLia.GridStyles.StyleDataCells = GridStyle.List;
            this.dgvListaBlocchiLorroLia.GridStyles.StyleRow = GridStyle.List;
            this.dgvListaBlocchiLorroLia.Location = new System.Drawing.Point(0, 44);
            this.dgvListaBlocchiLorroLia.Name = "dgvListaBlocchiLorroLia";
            this.dgvListaBlocchiLorroLia.PaletteMode = PaletteMode.ProfessionalOffice2003;
            this.dgvListaBlocchiLorroLia.ReadOnly = true;
            this.dgvListaBlocchiLorroLia.RowHeadersVisible = false;
            gridViewCellStyle.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.dgvListaBlocchiLorroLia.RowsDefaultCellStyle = gridViewCellStyle;
            this.dgvListaBlocchiLorroLia.RowTemplate.DefaultCellStyle.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.dgvListaBlocchiLorroLia.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaBlocchiLorroLia.Size = new System.Drawing.Size(770, 347);
            this.dgvListaBlocchiLorroLia.StateCommon.BackStyle = PaletteBackStyle.GridBackgroundList;
            this.dgvListaBlocchiLorroLia.TabIndex = 7;
            this.dgvListaBlocchiLorroLia.CellClick += new DataGridViewCellEventHandler(this.dgvListaBlocchiLorroLia_CellClick);
            this.idDataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn1.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn1.Name = "idDataGridViewTextBoxColumn1";
            this.idDataGridViewTextBoxColumn1.ReadOnly = true;
            this.idDataGridViewTextBoxColumn1.Visible = false;
            this.idImpiantoDataGridViewTextBoxColumn1.DataPropertyName = "IdImpianto";
            this.idImpiantoDataGridViewTextBoxColumn1.HeaderText = "IdImpianto";
            this.idImpiantoDataGridViewTextBoxColumn1.Name = "idImpiantoDataGridViewTextBoxColumn1";
            this.idImpiantoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.idImpiantoDataGridViewTextBoxColumn1.Visible = false;
            this.descrizioneDataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.descrizioneDataGridViewTextBoxColumn1.DataPropertyName = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn1.HeaderText = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn1.Name = "descrizioneDataGridViewTextBoxColumn1";
            this.descrizioneDataGridViewTextBoxColumn1.ReadOnly = true;
            this.EliminaLorroLia.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.EliminaLorroLia.HeaderText = "Elimina";
            this.EliminaLorroLia.Image = (Image)Properties.Resources.delete;
            this.EliminaLorroLia.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.EliminaLorroLia.Name = "EliminaLorroLia";
            this.EliminaLorroLia.ReadOnly = true;
            this.EliminaLorroLia.Width = 50;
            this.abilitatoDataGridViewCheckBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.abilitatoDataGridViewCheckBoxColumn1.DataPropertyName = "Abilitato";
            this.abilitatoDataGridViewCheckBoxColumn1.HeaderText = "Abilitato";
            this.abilitatoDataGridViewCheckBoxColumn1.Name = "abilitatoDataGridViewCheckBoxColumn1";
            this.abilitatoDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.abilitatoDataGridViewCheckBoxColumn1.Width = 60;
            this.ModificaBloccoLorroLia.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ModificaBloccoLorroLia.HeaderText = "Modifica";
            this.ModificaBloccoLorroLia.Image = (Image)Properties.Resources.tick_161;
            this.ModificaBloccoLorroLia.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.ModificaBloccoLorroLia.Name = "ModificaBloccoLorroLia";
            this.ModificaBloccoLorroLia.ReadOnly = true;
            this.ModificaBloccoLorroLia.Resizable = DataGridViewTriState.True;
            this.ModificaBloccoLorroLia.SortMode = DataGridViewColumnSortMode.Automatic;
            this.ModificaBloccoLorroLia.Width = 60;
            this.bloccoLorroLiaBindingSource.DataSource = typeof(BloccoLorroLia);
            this.btnIndietro.ButtonStyle = ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 415);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = PaletteMode.Inherit;
            this.btnIndietro.Size = new System.Drawing.Size(125, 33);
            this.btnIndietro.TabIndex = 29;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = (Image)Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = (Image)null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = (Image)null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = (Image)null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new EventHandler(this.btnIndietro_Click);
            this.dataGridViewImageColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.HeaderText = "Elimina";
            this.dataGridViewImageColumn1.Image = (Image)Properties.Resources.delete;
            this.dataGridViewImageColumn1.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Width = 50;
            this.dataGridViewImageColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn2.HeaderText = "Modifica";
            this.dataGridViewImageColumn2.Image = (Image)Properties.Resources.tick_161;
            this.dataGridViewImageColumn2.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Resizable = DataGridViewTriState.True;
            this.dataGridViewImageColumn2.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn2.Width = 60;
            this.btnAiuto.ButtonStyle = ButtonStyle.Standalone;
            this.btnAiuto.Enabled = false;
            this.btnAiuto.Location = new System.Drawing.Point(612, 412);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = PaletteMode.Inherit;
            this.btnAiuto.Size = new System.Drawing.Size(170, 33);
            this.btnAiuto.TabIndex = 51;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = (Image)null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = (Image)null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = (Image)null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = (Image)null;
            this.btnAiuto.Values.Text = "Aiuto";
            this.btnAiuto.Click += new EventHandler(this.btnAiuto_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add((Control)this.btnAiuto);
            this.Controls.Add((Control)this.btnIndietro);
            this.Controls.Add((Control)this.groupBox4);
            this.MaximumSize = new System.Drawing.Size(816, 489);
            this.MinimumSize = new System.Drawing.Size(816, 489);
            this.Name = "FormBlocchiLorroLia";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Blocchi LorroLia";
            this.Load += new EventHandler(this.FormBlocchiLorroLia_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvListaBlocchiLorroLia).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bloccoLorroLiaBindingSource).EndInit();
            this.ResumeLayout(false);
        }
    }
}
