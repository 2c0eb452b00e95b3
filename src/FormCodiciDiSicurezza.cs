/*
 * A modal dialog that lists one plant's access codes in a grid and lets the user add codes, edit
 * them, delete them, enable or disable them, and manage each code's keys. Callers must set
 * impianto and IdImpianto before showing it, because Load and every click handler dereference
 * impianto and its db. Each change is written to impianto.db straight away. The handler then
 * reloads the plant's codes, keeps only those with Id above 4, and rebinds the grid. UpdateAttesa
 * and CloseWindow may be called from worker threads and marshal themselves onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace NEXUS_NEW
{
	public class FormCodiciDiSicurezza : KryptonForm
	{
		/// <summary>
		/// Lets UpdateAttesa re-invoke itself on the UI thread.
		/// </summary>
		public delegate void UpdateAttesaDelegate(string val);

		public delegate void CloseDelagate();

		private IContainer components = null;

		private KryptonButton btnIndietro;

		private GroupBox groupBox4;

		private ToolStrip toolStrip2;

		private ToolStripButton btnAggiungiCodiceDiSicurezza;

		private KryptonDataGridView dgvListaChiavi;

		private DataGridViewImageColumn dataGridViewImageColumn1;

		private DataGridViewImageColumn dataGridViewImageColumn2;

		private DataGridViewImageColumn dataGridViewImageColumn3;

		private BindingSource codiciDiAccessoBindingSource;

		private KryptonButton kryptonButton1;

		private Label lblAttendere;

		private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn idImpiantoDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn codicePinDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn Descrizione;

		private DataGridViewCheckBoxColumn isGeneraleDataGridViewCheckBoxColumn;

		private DataGridViewImageColumn Chiavi;

		private DataGridViewImageColumn EliminaLorroLia;

		private DataGridViewCheckBoxColumn abilitatoDataGridViewCheckBoxColumn;

		private DataGridViewImageColumn ModificaBloccoLorroLia;

		private KryptonButton btnAiuto;

		/// <summary>
		/// Selects which plant's codes GetListaCodiciDiAccessoImpianto returns on every reload.
		/// </summary>
		public int IdImpianto { get; set; }

		public Impianto impianto { get; set; }

		/// <summary>
		/// Holds only codes with Id above 4 and is replaced with a new list after each change,
		/// never edited in place.
		/// </summary>
		public List<CodiciDiAccesso> ListaCodici { get; set; }

		/// <summary>
		/// A call from a non-UI thread goes back through Invoke into this same method, so the label
		/// is only touched on the UI thread. Refresh repaints at once, even if the UI thread is
		/// busy. Any exception is swallowed, so a failed update is silently lost.
		/// </summary>
		public void UpdateAttesa(string Valore)
		{
			try
			{
				if (base.InvokeRequired)
				{
					UpdateAttesaDelegate d = UpdateAttesa;
					try
					{
						Invoke(d, Valore);
					}
					catch
					{
					}
				}
				else
				{
					lblAttendere.Text = Valore;
					lblAttendere.Refresh();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Follows the same marshalling pattern. On the UI thread it closes the AsynchronousClient
		/// connection, ignoring any error, then sets DialogResult to OK, which closes the modal
		/// dialog.
		/// </summary>
		public void CloseWindow()
		{
			try
			{
				CloseDelagate d = CloseWindow;
				if (base.InvokeRequired)
				{
					Invoke(d);
				}
				else
				{
					try
					{
						AsynchronousClient.ClientClose();
					}
					catch
					{
					}
					base.DialogResult = DialogResult.OK;
					Application.DoEvents();
				}
			}
			catch
			{
			}
		}

		public FormCodiciDiSicurezza()
		{
			InitializeComponent();
			// Starts with an empty list so ListaCodici is not null before Load binds the real one.
			if (ListaCodici == null)
			{
				ListaCodici = new List<CodiciDiAccesso>();
			}
		}

		/// <summary>
		/// The column indices follow the AddRange order in InitializeComponent: 5 is Chiavi, 6 is
		/// Elimina, 7 is Abilitato and 8 is Modifica. Clicks on any other column do nothing.
		/// Reordering those columns changes which action a click runs.
		/// </summary>
		private void dgvListaCodici_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (!impianto.Inizializzato)
			{
				MessageBox.Show("Nessuna configurazione trovata.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Header clicks arrive with RowIndex -1 and are ignored.
			if (e.RowIndex <= -1)
			{
				return;
			}
			// DataBoundItem is the same object held in ListaCodici, so a child form can change it
			// in place before it is saved here.
			CodiciDiAccesso codice = (CodiciDiAccesso)dgvListaChiavi.Rows[e.RowIndex].DataBoundItem;
			switch (e.ColumnIndex)
			{
			case 5:
			{
				FormGestioneChiaviCodiceDiSicurezza formGestioneChiaviCodiceDiSicurezza = new FormGestioneChiaviCodiceDiSicurezza();
				formGestioneChiaviCodiceDiSicurezza.IdImpianto = IdImpianto;
				formGestioneChiaviCodiceDiSicurezza.impianto = impianto;
				formGestioneChiaviCodiceDiSicurezza.Codice = codice;
				if (formGestioneChiaviCodiceDiSicurezza.ShowDialog() == DialogResult.OK)
				{
					impianto.db.UpdateCodiceAccesso(codice);
					List<CodiciDiAccesso> listaCodiciDiAccessoImpianto = impianto.db.GetListaCodiciDiAccessoImpianto(IdImpianto);
					// Filters the reload. If the database returns Ids 1 to 7, the grid shows only
					// 5, 6 and 7.
					ListaCodici = listaCodiciDiAccessoImpianto.FindAll((CodiciDiAccesso x) => x.Id > 4);
					codiciDiAccessoBindingSource.DataSource = ListaCodici;
					dgvListaChiavi.DataSource = codiciDiAccessoBindingSource;
					dgvListaChiavi.Refresh();
				}
				break;
			}
			case 6:
			{
				// Codes with Id 4 or below are never deleted. Such rows are filtered out of the
				// grid anyway.
				if (codice.Id <= 4)
				{
					break;
				}
				if (MessageBox.Show("Stai per eliminare un codice !" + Environment.NewLine + "Sei sicuro ?", "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					impianto.db.DeleteCodiceAccesso(codice.Id);
					// Removes the daily schedules tied to the same code Id, so none remain after
					// the code is gone.
					impianto.db.DeleteAllProgrammazioneGiornaliera(codice.Id);
					List<CodiciDiAccesso> listaCodiciDiAccessoImpianto2 = impianto.db.GetListaCodiciDiAccessoImpianto(IdImpianto);
					ListaCodici = listaCodiciDiAccessoImpianto2.FindAll((CodiciDiAccesso x) => x.Id > 4);
					codiciDiAccessoBindingSource.DataSource = ListaCodici;
					dgvListaChiavi.DataSource = codiciDiAccessoBindingSource;
					dgvListaChiavi.Refresh();
				}
				else
				{
					MessageBox.Show("Operazione annullata !", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				break;
			}
			case 7:
				// Flips the flag in memory and saves it. The reload then makes the checkbox show
				// the stored value, so true becomes false in both places.
				codice.Abilitato = !codice.Abilitato;
				impianto.db.UpdateCodiceAccesso(codice);
				ListaCodici = impianto.db.GetListaCodiciDiAccessoImpianto(IdImpianto).FindAll(delegate(CodiciDiAccesso x)
				{
					return x.Id > 4;
				});
				codiciDiAccessoBindingSource.DataSource = ListaCodici;
				dgvListaChiavi.DataSource = codiciDiAccessoBindingSource;
				dgvListaChiavi.Refresh();
				break;
			case 8:
			{
				FormNuovoCodiceDiSicurezza formNuovoCodiceDiSicurezza = new FormNuovoCodiceDiSicurezza();
				formNuovoCodiceDiSicurezza.IdImpianto = IdImpianto;
				formNuovoCodiceDiSicurezza.impianto = impianto;
				// Opens the new-code form in edit mode by passing the existing code.
				formNuovoCodiceDiSicurezza.Codice = codice;
				if (formNuovoCodiceDiSicurezza.ShowDialog() == DialogResult.OK)
				{
					impianto.db.UpdateCodiceAccesso(codice);
					List<CodiciDiAccesso> listaCodiciDiAccessoImpianto3 = impianto.db.GetListaCodiciDiAccessoImpianto(IdImpianto);
					ListaCodici = listaCodiciDiAccessoImpianto3.FindAll((CodiciDiAccesso x) => x.Id > 4);
					codiciDiAccessoBindingSource.DataSource = ListaCodici;
					dgvListaChiavi.DataSource = codiciDiAccessoBindingSource;
					dgvListaChiavi.Refresh();
				}
				break;
			}
			}
		}

		private void FormCodiciDiSicurezza_Load(object sender, EventArgs e)
		{
			// The add button stays disabled, and the grid stays empty, unless the plant is
			// initialized.
			btnAggiungiCodiceDiSicurezza.Enabled = false;
			if (impianto.Inizializzato)
			{
				btnAggiungiCodiceDiSicurezza.Enabled = true;
				List<CodiciDiAccesso> listaCodiciDiAccessoImpianto = impianto.db.GetListaCodiciDiAccessoImpianto(IdImpianto);
				ListaCodici = listaCodiciDiAccessoImpianto.FindAll((CodiciDiAccesso x) => x.Id > 4);
				codiciDiAccessoBindingSource.DataSource = ListaCodici;
				dgvListaChiavi.DataSource = codiciDiAccessoBindingSource;
				dgvListaChiavi.Refresh();
			}
			else
			{
				MessageBox.Show("Nessuna configurazione trovata.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void btnAggiungiCodiceDiSicurezza_Click(object sender, EventArgs e)
		{
			if (impianto.Inizializzato)
			{
				FormNuovoCodiceDiSicurezza formNuovoCodiceDiSicurezza = new FormNuovoCodiceDiSicurezza();
				formNuovoCodiceDiSicurezza.IdImpianto = IdImpianto;
				formNuovoCodiceDiSicurezza.impianto = impianto;
				if (formNuovoCodiceDiSicurezza.ShowDialog() == DialogResult.OK)
				{
					// This path has no save call; after OK it only reloads the list.
					List<CodiciDiAccesso> listaCodiciDiAccessoImpianto = impianto.db.GetListaCodiciDiAccessoImpianto(IdImpianto);
					ListaCodici = listaCodiciDiAccessoImpianto.FindAll((CodiciDiAccesso x) => x.Id > 4);
					codiciDiAccessoBindingSource.DataSource = ListaCodici;
					dgvListaChiavi.DataSource = codiciDiAccessoBindingSource;
					dgvListaChiavi.Refresh();
				}
			}
			else
			{
				MessageBox.Show("Nessuna configurazione trovata.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void btnIndietro_Click(object sender, EventArgs e)
		{
			// Back and Conferma both close with OK. Edits are already saved, so nothing is left
			// pending.
			base.DialogResult = DialogResult.OK;
		}

		private void kryptonButton1_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
		}

		private void btnAiuto_Click(object sender, EventArgs e)
		{
			// The PDF sits in the help folder under the startup directory and opens non-modally.
			// btnAiuto is created disabled, so this handler runs only once something enables it.
			HelpForm helpForm = new HelpForm();
			helpForm.Path = Application.StartupPath + "\\help\\Programmazione_Codici_e_Chiavi.pdf";
			helpForm.Show();
			helpForm.TopMost = true;
		}

		protected override void Dispose(bool disposing)
		{
			// components owns the BindingSource, so disposing it frees the binding as well.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// AutoGenerateColumns is false, so only the nine columns added in AddRange appear, and
		/// their order fixes the indices that the CellClick handler switches on.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.btnAggiungiCodiceDiSicurezza = new System.Windows.Forms.ToolStripButton();
			this.dgvListaChiavi = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
			this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.idImpiantoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.codicePinDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Descrizione = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.isGeneraleDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Chiavi = new System.Windows.Forms.DataGridViewImageColumn();
			this.EliminaLorroLia = new System.Windows.Forms.DataGridViewImageColumn();
			this.abilitatoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.ModificaBloccoLorroLia = new System.Windows.Forms.DataGridViewImageColumn();
			this.codiciDiAccessoBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
			this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
			this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
			this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.lblAttendere = new System.Windows.Forms.Label();
			this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.groupBox4.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvListaChiavi).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.codiciDiAccessoBindingSource).BeginInit();
			base.SuspendLayout();
			this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnIndietro.Location = new System.Drawing.Point(12, 410);
			this.btnIndietro.Name = "btnIndietro";
			this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btnIndietro.Size = new System.Drawing.Size(125, 33);
			this.btnIndietro.TabIndex = 31;
			this.btnIndietro.Text = "Indietro";
			this.btnIndietro.Values.ExtraText = "";
			this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
			this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
			this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
			this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
			this.btnIndietro.Values.Text = "Indietro";
			this.btnIndietro.Click += new System.EventHandler(btnIndietro_Click);
			this.groupBox4.BackColor = System.Drawing.Color.Transparent;
			this.groupBox4.Controls.Add(this.toolStrip2);
			this.groupBox4.Controls.Add(this.dgvListaChiavi);
			this.groupBox4.Location = new System.Drawing.Point(12, 7);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(776, 397);
			this.groupBox4.TabIndex = 30;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Codici di Sicurezza";
			this.toolStrip2.Font = new System.Drawing.Font("Segoe UI", 9f);
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[1] { this.btnAggiungiCodiceDiSicurezza });
			this.toolStrip2.Location = new System.Drawing.Point(3, 16);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(770, 25);
			this.toolStrip2.TabIndex = 9;
			this.toolStrip2.Text = "toolStrip2";
			this.btnAggiungiCodiceDiSicurezza.Image = global::NEXUS_NEW.Properties.Resources.add;
			this.btnAggiungiCodiceDiSicurezza.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAggiungiCodiceDiSicurezza.Name = "btnAggiungiCodiceDiSicurezza";
			this.btnAggiungiCodiceDiSicurezza.Size = new System.Drawing.Size(116, 22);
			this.btnAggiungiCodiceDiSicurezza.Text = "Aggiungi Codice";
			this.btnAggiungiCodiceDiSicurezza.Click += new System.EventHandler(btnAggiungiCodiceDiSicurezza_Click);
			this.dgvListaChiavi.AllowUserToAddRows = false;
			this.dgvListaChiavi.AllowUserToDeleteRows = false;
			this.dgvListaChiavi.AutoGenerateColumns = false;
			this.dgvListaChiavi.ColumnHeadersHeight = 30;
			this.dgvListaChiavi.Columns.AddRange(this.idDataGridViewTextBoxColumn, this.idImpiantoDataGridViewTextBoxColumn, this.codicePinDataGridViewTextBoxColumn, this.Descrizione, this.isGeneraleDataGridViewCheckBoxColumn, this.Chiavi, this.EliminaLorroLia, this.abilitatoDataGridViewCheckBoxColumn, this.ModificaBloccoLorroLia);
			this.dgvListaChiavi.DataSource = this.codiciDiAccessoBindingSource;
			this.dgvListaChiavi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvListaChiavi.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.List;
			this.dgvListaChiavi.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
			this.dgvListaChiavi.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
			this.dgvListaChiavi.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.List;
			this.dgvListaChiavi.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.List;
			this.dgvListaChiavi.Location = new System.Drawing.Point(0, 44);
			this.dgvListaChiavi.Name = "dgvListaChiavi";
			this.dgvListaChiavi.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.dgvListaChiavi.ReadOnly = true;
			this.dgvListaChiavi.RowHeadersVisible = false;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.dgvListaChiavi.RowsDefaultCellStyle = dataGridViewCellStyle;
			this.dgvListaChiavi.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.dgvListaChiavi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvListaChiavi.Size = new System.Drawing.Size(770, 347);
			this.dgvListaChiavi.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
			this.dgvListaChiavi.TabIndex = 7;
			this.dgvListaChiavi.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvListaCodici_CellClick);
			this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
			this.idDataGridViewTextBoxColumn.HeaderText = "Id";
			this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
			this.idDataGridViewTextBoxColumn.ReadOnly = true;
			this.idDataGridViewTextBoxColumn.Visible = false;
			this.idImpiantoDataGridViewTextBoxColumn.DataPropertyName = "IdImpianto";
			this.idImpiantoDataGridViewTextBoxColumn.HeaderText = "IdImpianto";
			this.idImpiantoDataGridViewTextBoxColumn.Name = "idImpiantoDataGridViewTextBoxColumn";
			this.idImpiantoDataGridViewTextBoxColumn.ReadOnly = true;
			this.idImpiantoDataGridViewTextBoxColumn.Visible = false;
			this.codicePinDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.codicePinDataGridViewTextBoxColumn.DataPropertyName = "CodicePin";
			this.codicePinDataGridViewTextBoxColumn.HeaderText = "Codice";
			this.codicePinDataGridViewTextBoxColumn.Name = "codicePinDataGridViewTextBoxColumn";
			this.codicePinDataGridViewTextBoxColumn.ReadOnly = true;
			this.Descrizione.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Descrizione.DataPropertyName = "Descrizione";
			this.Descrizione.HeaderText = "Descrizione";
			this.Descrizione.Name = "Descrizione";
			this.Descrizione.ReadOnly = true;
			this.isGeneraleDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.isGeneraleDataGridViewCheckBoxColumn.DataPropertyName = "IsGenerale";
			this.isGeneraleDataGridViewCheckBoxColumn.HeaderText = "Generale";
			this.isGeneraleDataGridViewCheckBoxColumn.Name = "isGeneraleDataGridViewCheckBoxColumn";
			this.isGeneraleDataGridViewCheckBoxColumn.ReadOnly = true;
			this.isGeneraleDataGridViewCheckBoxColumn.Width = 60;
			this.Chiavi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Chiavi.HeaderText = "Chiavi";
			this.Chiavi.Image = global::NEXUS_NEW.Properties.Resources.key_16;
			this.Chiavi.Name = "Chiavi";
			this.Chiavi.ReadOnly = true;
			this.Chiavi.Width = 60;
			this.EliminaLorroLia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.EliminaLorroLia.HeaderText = "Elimina";
			this.EliminaLorroLia.Image = global::NEXUS_NEW.Properties.Resources.delete;
			this.EliminaLorroLia.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this.EliminaLorroLia.Name = "EliminaLorroLia";
			this.EliminaLorroLia.ReadOnly = true;
			this.EliminaLorroLia.Width = 50;
			this.abilitatoDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.abilitatoDataGridViewCheckBoxColumn.DataPropertyName = "Abilitato";
			this.abilitatoDataGridViewCheckBoxColumn.HeaderText = "Abilitato";
			this.abilitatoDataGridViewCheckBoxColumn.Name = "abilitatoDataGridViewCheckBoxColumn";
			this.abilitatoDataGridViewCheckBoxColumn.ReadOnly = true;
			this.abilitatoDataGridViewCheckBoxColumn.Width = 60;
			this.ModificaBloccoLorroLia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.ModificaBloccoLorroLia.HeaderText = "Modifica";
			this.ModificaBloccoLorroLia.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
			this.ModificaBloccoLorroLia.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this.ModificaBloccoLorroLia.Name = "ModificaBloccoLorroLia";
			this.ModificaBloccoLorroLia.ReadOnly = true;
			this.ModificaBloccoLorroLia.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ModificaBloccoLorroLia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.ModificaBloccoLorroLia.Width = 60;
			this.codiciDiAccessoBindingSource.DataSource = typeof(CodiciDiAccesso);
			this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dataGridViewImageColumn1.HeaderText = "Elimina";
			this.dataGridViewImageColumn1.Image = global::NEXUS_NEW.Properties.Resources.delete;
			this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
			this.dataGridViewImageColumn1.ReadOnly = true;
			this.dataGridViewImageColumn1.Width = 50;
			this.dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dataGridViewImageColumn2.HeaderText = "Modifica";
			this.dataGridViewImageColumn2.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
			this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
			this.dataGridViewImageColumn2.ReadOnly = true;
			this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewImageColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewImageColumn2.Width = 60;
			this.dataGridViewImageColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dataGridViewImageColumn3.HeaderText = "Chiavi";
			this.dataGridViewImageColumn3.Image = global::NEXUS_NEW.Properties.Resources.key_16;
			this.dataGridViewImageColumn3.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
			this.dataGridViewImageColumn3.ReadOnly = true;
			this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewImageColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewImageColumn3.Width = 60;
			this.kryptonButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.kryptonButton1.Location = new System.Drawing.Point(663, 410);
			this.kryptonButton1.Name = "kryptonButton1";
			this.kryptonButton1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.kryptonButton1.Size = new System.Drawing.Size(125, 33);
			this.kryptonButton1.TabIndex = 32;
			this.kryptonButton1.Text = "Conferma";
			this.kryptonButton1.Values.ExtraText = "";
			this.kryptonButton1.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
			this.kryptonButton1.Values.ImageStates.ImageCheckedNormal = null;
			this.kryptonButton1.Values.ImageStates.ImageCheckedPressed = null;
			this.kryptonButton1.Values.ImageStates.ImageCheckedTracking = null;
			this.kryptonButton1.Values.Text = "Conferma";
			this.kryptonButton1.Click += new System.EventHandler(kryptonButton1_Click);
			this.lblAttendere.BackColor = System.Drawing.Color.White;
			this.lblAttendere.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblAttendere.ForeColor = System.Drawing.Color.Red;
			this.lblAttendere.Location = new System.Drawing.Point(143, 410);
			this.lblAttendere.Name = "lblAttendere";
			this.lblAttendere.Size = new System.Drawing.Size(371, 33);
			this.lblAttendere.TabIndex = 33;
			this.lblAttendere.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnAiuto.Enabled = false;
			this.btnAiuto.Location = new System.Drawing.Point(520, 410);
			this.btnAiuto.Name = "btnAiuto";
			this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btnAiuto.Size = new System.Drawing.Size(137, 33);
			this.btnAiuto.TabIndex = 52;
			this.btnAiuto.Text = "Aiuto";
			this.btnAiuto.Values.ExtraText = "";
			this.btnAiuto.Values.Image = null;
			this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
			this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
			this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
			this.btnAiuto.Values.Text = "Aiuto";
			this.btnAiuto.Click += new System.EventHandler(btnAiuto_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(800, 450);
			base.Controls.Add(this.btnAiuto);
			base.Controls.Add(this.lblAttendere);
			base.Controls.Add(this.kryptonButton1);
			base.Controls.Add(this.btnIndietro);
			base.Controls.Add(this.groupBox4);
			base.MaximumSize = new System.Drawing.Size(816, 489);
			base.MinimumSize = new System.Drawing.Size(816, 489);
			base.Name = "FormCodiciDiSicurezza";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Codici Di Sicurezza";
			base.Load += new System.EventHandler(FormCodiciDiSicurezza_Load);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvListaChiavi).EndInit();
			((System.ComponentModel.ISupportInitialize)this.codiciDiAccessoBindingSource).EndInit();
			base.ResumeLayout(false);
		}
	}
}
