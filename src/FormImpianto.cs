/*
 * Edits one plant (impianto) and its customer, and opens the plant's tools. Load fills the boxes
 * from the database or sets defaults for a new plant. Save checks the boxes, stores the customer,
 * then inserts or updates the plant through ProviderDataNexusNew. The configuration, assistance
 * and installation buttons need impianto to be initialised: they call Inizializza when needed and
 * hide this form while their dialog is open. Reset runs on a worker thread that uploads a database
 * over SFTP, runs shell commands and a reboot, and re-enables its button through
 * UpdateStatusReset.
 */
namespace NEXUS_NEW
{
	using ComponentFactory.Krypton.Toolkit;
	using NEXUS_NEW.Database;
	using NEXUS_NEW.Properties;
	using Renci.SshNet;
	using Renci.SshNet.Common;
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Net;
	using System.Threading;
	using System.Windows.Forms;

	public partial class FormImpianto : KryptonForm
	{
		//---- Gestione Delegate Interfaccia ----
		public delegate void UpdateStatusResetDelegate(bool Value);

		//---- Client MQTT ----
		public Client mqtt
		{
			get;
			set;
		}

		public bool Connected
		{
			get;
			set;
		}

		/// <summary>
		/// Key that delete uses and that child forms receive; a successful first save sets it to
		/// the Id that AddImpianto returns.
		/// </summary>
		public int IdImpianto
		{
			get;
			set;
		}

		private List<BloccoSicurezza> ListaBlocchiDiSicurezza
		{
			get;
			set;
		}

		private List<BloccoLorroLia> ListaBlocchiLorroLia
		{
			get;
			set;
		}

		/// <summary>
		/// Customer shown in the Cliente group; a search, a load, or VerificaDatiCliente creating
		/// one replaces it.
		/// </summary>
		public Cliente cliente
		{
			get;
			set;
		}

		/// <summary>
		/// The plant being edited; FormImpianto_Load makes it non-null, and every button handler
		/// relies on that.
		/// </summary>
		public Impianto impianto
		{
			get;
			set;
		}

		public List<Comune> ListaComuni
		{
			get;
			set;
		}

		public FormImpianto()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The reset worker thread calls this. When the caller is off the UI thread, it re-invokes
		/// itself through Invoke so the second call sets Enabled on the UI thread. Any exception,
		/// such as Invoke on a disposed form, is ignored.
		/// </summary>
		public void UpdateStatusReset(bool Valore)
		{
			try
			{
				UpdateStatusResetDelegate method = new UpdateStatusResetDelegate(UpdateStatusReset);
				if (btnReset.InvokeRequired)
				{
					Invoke(method, new object[] { Valore });
				}
				else
				{
					btnReset.Enabled = Valore;
					btnReset.Refresh();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same steps as btnCercaCliente_Click_1, which the designer attaches to btnCercaCliente.
		/// </summary>
		private void btnCercaCliente_Click(object sender, EventArgs e)
		{
			FormRicercaCliente formRicercaCliente = new FormRicercaCliente();
			formRicercaCliente.ListaComuni = new List<Comune>();
			formRicercaCliente.ListaComuni.AddRange((Comune[])ListaComuni.ToArray().Clone());
			formRicercaCliente.IsSelezione = true;
			if (formRicercaCliente.ShowDialog() == DialogResult.OK)
			{
				cliente = formRicercaCliente.Selezione;
				CaricaCliente(cliente);
			}
		}

		/// <summary>
		/// Reads the cliente property, not the parameter; every caller passes that property, so the
		/// two agree. A null customer leaves the boxes as they are.
		/// </summary>
		private void CaricaCliente(Cliente cliente)
		{
			try
			{
				if (this.cliente != null)
				{
					tbxDenominazione.Text = this.cliente.Denominazione;
					tbxAzienda.Text = this.cliente.RagioneSociale;
					tbxIndirizzo.Text = this.cliente.Indirizzo;
					tbxCitta.Text = this.cliente.Citta;
					tbxCap.Text = this.cliente.Cap;
					tbxTelefono.Text = this.cliente.Telefono;
					tbxEmail.Text = this.cliente.Email;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reads the impianto property, then links the current customer to the plant so a later
		/// save keeps it.
		/// </summary>
		private void CaricaDatiImpianto(Impianto impianto)
		{
			tbxCodiceMaster.Text = this.impianto.CodiceMaster;
			tbxSimCentrale.Text = this.impianto.SimCentrale;
			tbxPublicIpAddress.Text = this.impianto.strIpPubblicAddress;
			tbxInternalIpAddress.Text = this.impianto.strIpInternalAddress;
			tbxSwVersion.Text = this.impianto.SWVersion;
			tbxHWVersion.Text = this.impianto.HWVersion;
			tbxDataInstallazione.Value = this.impianto.DataInstallazione;
			// A stored DataCollaudo below the picker's MinDate, such as DateTime.MinValue, makes
			// the setter throw. The picker then shows the current time instead.
			try
			{
				tbxDataCollaudo.Value = this.impianto.DataCollaudo;
			}
			catch
			{
				tbxDataCollaudo.Value = Convert.ToDateTime(DateTime.Now);
			}
			this.impianto.cliente = cliente;
		}

		/// <summary>
		/// Closes only the main database, then sets DialogResult, which closes the modal form;
		/// FormImpianto_FormClosing then also closes db_evt.
		/// </summary>
		private void btnIndietro_Click(object sender, EventArgs e)
		{
			try
			{
				if (impianto.db != null)
				{
					impianto.db.CloseConnection();
					impianto.db.CloseLog();
				}
			}
			catch
			{
			}
			base.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// VerificaDatiImpianto both checks the boxes and copies them into impianto, and it has
		/// already stored the customer, so a failed plant insert or update still leaves the
		/// customer saved.
		/// </summary>
		private void btnsalvaModifiche_Click(object sender, EventArgs e)
		{
			if (!VerificaDatiImpianto())
			{
				return;
			}
			// An Id of 0 marks a plant not yet in the database; after a successful insert it holds
			// the new Id, so the next save takes the update path.
			if (impianto.Id == 0)
			{
				// The assignment stores AddImpianto's result in IdImpianto even when it is 0 or
				// negative, which counts as a failure.
				if ((IdImpianto = ProviderDataNexusNew.AddImpianto(impianto)) > 0)
				{
					impianto.Id = IdImpianto;
					MessageBox.Show("Operazione eseguita !", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					btnsalvaModifiche.Text = "Salva Modifiche";
				}
				else
				{
					MessageBox.Show("Errore inserimento nuovo impianto", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			else if (ProviderDataNexusNew.UpdateImpianto(impianto))
			{
				MessageBox.Show("Modifica eseguita !", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				btnsalvaModifiche.Text = "Salva Modifiche";
			}
			else
			{
				MessageBox.Show("Errore aggiornamento informazioni impianto", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Checks run in the order of the boxes and stop at the first failure with its own message.
		/// Only after the customer is stored are the plant fields copied.
		/// </summary>
		private bool VerificaDatiImpianto()
		{
			if (string.IsNullOrEmpty(tbxCodiceMaster.Text))
			{
				MessageBox.Show("Inserire codice impianto", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			if (string.IsNullOrEmpty(tbxSimCentrale.Text))
			{
				MessageBox.Show("Inserire sim centrale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			if (string.IsNullOrEmpty(tbxPublicIpAddress.Text) || !IPAddress.TryParse(tbxPublicIpAddress.Text, out IPAddress result))
			{
				MessageBox.Show("Inserire indirizzo IP pubblico", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			if (string.IsNullOrEmpty(tbxInternalIpAddress.Text) || !IPAddress.TryParse(tbxInternalIpAddress.Text, out result))
			{
				MessageBox.Show("Inserire indirizzo IP centrale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			//Verifica dati cliente
			if (!VerificaDatiCliente())
			{
				return false;
			}
			if (impianto == null)
			{
				impianto = new Impianto();
			}
			impianto.CodiceMaster = tbxCodiceMaster.Text;
			impianto.SimCentrale = tbxSimCentrale.Text;
			impianto.strIpPubblicAddress = tbxPublicIpAddress.Text;
			impianto.strIpInternalAddress = tbxInternalIpAddress.Text;
			impianto.SWVersion = tbxSwVersion.Text;
			impianto.HWVersion = tbxHWVersion.Text;
			impianto.DataInstallazione = tbxDataInstallazione.Value;
			// The customer was just created or updated by VerificaDatiCliente, so its Id is set
			// before the plant is saved.
			impianto.cliente = cliente;
			impianto.DataCollaudo = tbxDataCollaudo.Value;
			return true;
		}

		/// <summary>
		/// Requires every customer box except Azienda. It copies the boxes into cliente (creating
		/// one if none was selected) and writes it to the database. Any exception from the provider
		/// shows a message and returns false.
		/// </summary>
		private bool VerificaDatiCliente()
		{
			try
			{
				if (string.IsNullOrEmpty(tbxDenominazione.Text))
				{
					MessageBox.Show("Inserire la denominazione", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
				if (string.IsNullOrEmpty(tbxIndirizzo.Text))
				{
					MessageBox.Show("Inserire l'indirizzo", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
				if (string.IsNullOrEmpty(tbxCitta.Text))
				{
					MessageBox.Show("Selezionare la città", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
				if (string.IsNullOrEmpty(tbxCap.Text))
				{
					MessageBox.Show("Inserire il cap", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
				if (string.IsNullOrEmpty(tbxTelefono.Text))
				{
					MessageBox.Show("Inserire il numero telefonico", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
				if (string.IsNullOrEmpty(tbxEmail.Text))
				{
					MessageBox.Show("Inserire l'email", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
				if (cliente == null)
				{
					cliente = new Cliente();
				}
				cliente.Denominazione = tbxDenominazione.Text;
				cliente.RagioneSociale = tbxAzienda.Text;
				cliente.Indirizzo = tbxIndirizzo.Text;
				cliente.Citta = tbxCitta.Text;
				cliente.Cap = tbxCap.Text;
				cliente.Telefono = tbxTelefono.Text;
				cliente.Email = tbxEmail.Text;
				// Set on every save, including updates of an existing customer.
				cliente.DataInserimento = DateTime.Now;
				// A customer with an Id is updated; a new one is stored through AddCliente, which
				// returns its Id.
				if (cliente.Id > 0) ProviderDataNexusNew.UpdateCliente(cliente);
				else cliente.Id = ProviderDataNexusNew.AddCliente(cliente);
				return true;
			}
			catch
			{
				MessageBox.Show("Errore creazione cliente", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
		}

		/// <summary>
		/// Three cases: no plant given, a plant not yet stored (Id 0), or a stored plant loaded
		/// from the database.
		/// </summary>
		private void FormImpianto_Load(object sender, EventArgs e)
		{
			Positioning.Center(pnlConnessione);



			if (impianto == null)
			{
				btnsalvaModifiche.Text = "Salva Impianto";
				impianto = new Impianto();
				// Default addresses for a new plant only; the user can overwrite them before
				// saving.
				tbxPublicIpAddress.Text = "203.0.113.38";
				tbxInternalIpAddress.Text = "192.168.1.225";
			}
			else if (impianto.Id == 0)
			{
				btnsalvaModifiche.Text = "Salva Impianto";
			}
			else   
			{
				// Clears the provider's database path and refreshes it before reading the
				// customer.
				ProviderDataNexusNew.PathDb = string.Empty;
				ProviderDataNexusNew.Refresh();
				//Carico l'anagrafica cliente
				
					cliente = ProviderDataNexusNew.GetCLienteById(impianto.IdCliente);
				

				//Porto sulla maschera dati anagrafici
				CaricaCliente(cliente);

				// The plant's database handles are released and both initialised flags cleared, so
				// later buttons reinitialise through Inizializza.
				CaricaDatiImpianto(impianto);
				impianto.Inizializzato = false;
				impianto.FreeDatabase();
				impianto.InizializzatoEventi = false;
				impianto.FreeDatabaseEventi();
				// Shows Connesso or Disconnesso according to Inizializzato as FreeDatabase and
				// FreeDatabaseEventi leave it.
				VerificaConfigurazione();
				btnsalvaModifiche.Text = "Salva Modifiche";
			}
		}


		/// <summary>
		/// Label state only; it connects nothing.
		/// </summary>
		private void VerificaConfigurazione()
		{
			if (impianto.Inizializzato)
			{
				lblStatoConfigurazione.ForeColor = Color.Green;
				lblStatoConfigurazione.Text = "Connesso";
			}
			else
			{
				lblStatoConfigurazione.ForeColor = Color.Red;
				lblStatoConfigurazione.Text = "Disconnesso";
			}
		}

		/// <summary>
		/// Opens the configuration dialog when impianto is already initialised or Inizializza
		/// succeeds; otherwise nothing happens. This form is hidden first and closes if the dialog
		/// returns OK.
		/// </summary>
		private void btnVisualizzaConfigurazione_Click(object sender, EventArgs e)
		{
			if (impianto.Inizializzato)
			{
				FormConfigurazione formConfigurazione = new FormConfigurazione();
				formConfigurazione.IdImpianto = IdImpianto;
				formConfigurazione.impianto = impianto;
				// The MQTT client is handed on as set by this form's caller.
				formConfigurazione.mqtt = mqtt;
				Hide();
				if (formConfigurazione.ShowDialog() == DialogResult.OK)
				{
					Close();
				}
			}
			else if (impianto.Inizializza())
			{
				FormConfigurazione formConfigurazione2 = new FormConfigurazione();
				formConfigurazione2.IdImpianto = IdImpianto;
				formConfigurazione2.impianto = impianto;
				formConfigurazione2.mqtt = mqtt;
				Hide();
				if (formConfigurazione2.ShowDialog() == DialogResult.OK)
				{
					Close();
				}
			}
		}

		/// <summary>
		/// Same initialise-or-try pattern as configuration, but this form is shown again whatever
		/// the dialog returns. When initialisation fails, a message is shown.
		/// </summary>
		private void btnGestioneAssistenze_Click(object sender, EventArgs e)
		{
			if (impianto.Inizializzato)
			{
				FormGestioneAssistenze formGestioneAssistenze = new FormGestioneAssistenze();
				formGestioneAssistenze.IdImpianto = IdImpianto;
				formGestioneAssistenze.Impianto = impianto;
				Hide();
				formGestioneAssistenze.ShowDialog();
				Show();
			}
			else if (impianto.Inizializza())
			{
				FormGestioneAssistenze formGestioneAssistenze2 = new FormGestioneAssistenze();
				formGestioneAssistenze2.IdImpianto = IdImpianto;
				formGestioneAssistenze2.Impianto = impianto;
				Hide();
				formGestioneAssistenze2.ShowDialog();
				Show();
			}
			else
			{
				MessageBox.Show("Nessuna configurazione trovata.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Like the assistance button. On a fresh initialisation it also opens the event log when
		/// InizializzatoEventi is false.
		/// </summary>
		private void btnDatiInstallazione_Click(object sender, EventArgs e)
		{
			if (impianto.Inizializzato)
			{
				FormDatiInstallazione formDatiInstallazione = new FormDatiInstallazione();
				formDatiInstallazione.IdImpianto = IdImpianto;
				formDatiInstallazione.Impianto = impianto;
				Hide();
				formDatiInstallazione.ShowDialog();
				Show();
			}
			else if (impianto.Inizializza())
			{
				if (!impianto.InizializzatoEventi)
				{
					impianto.InizializzaLog();
				}
				FormDatiInstallazione formDatiInstallazione2 = new FormDatiInstallazione();
				formDatiInstallazione2.IdImpianto = IdImpianto;
				formDatiInstallazione2.Impianto = impianto;
				Hide();
				formDatiInstallazione2.ShowDialog();
				Show();
			}
			else
			{
				MessageBox.Show("Nessuna configurazione trovata.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// The connection dialog gets this form as well, so it can call back into it, for example
		/// through UpdateStatusReset.
		/// </summary>
		private void btnConnessioneRemota_Click(object sender, EventArgs e)
		{
			FormConnessioneCentrale formConnessioneCentrale = new FormConnessioneCentrale();
			formConnessioneCentrale.Impianto = impianto;
			formConnessioneCentrale.formImpianto = this;
			// The saved configuration (db\nexus_new_<Id>.db) stays: a download replaces it when the
			// panel sends its length, and Offline or a failed connection keeps working on it.
			if (formConnessioneCentrale.ShowDialog() == DialogResult.OK)
			{
				lblStatoConfigurazione.ForeColor = Color.Green;
				lblStatoConfigurazione.Text = "Connesso";
				impianto.RemoteConnection = formConnessioneCentrale.Impianto.RemoteConnection;
				// Initialised only when a saved configuration exists, downloaded now or earlier.
				impianto.Inizializza();
				btnConnessioneRemota.Enabled = false;
				btnConnessioneRemota.Text = "Connesso";
			}
			else
			{
				// Any result other than OK, including a closed dialog, clears both flags and
				// re-enables the connect button.
				impianto.RemoteConnection = false;
				lblStatoConfigurazione.ForeColor = Color.Red;
				lblStatoConfigurazione.Text = "Disconnesso";
				impianto.Inizializzato = false;
				btnConnessioneRemota.Enabled = true;
				btnConnessioneRemota.Text = "Connetti";
			}
		}

		/// <summary>
		/// Each close step has its own try, so a failing client close still lets the databases
		/// close, and no exception can stop the form from closing.
		/// </summary>
		private void FormImpianto_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				AsynchronousClient.ClientClose();
			}
			catch
			{
			}
			try
			{
				if (impianto.db != null)
				{
					impianto.db.CloseConnection();
					impianto.db.CloseLog();
				}
				if (impianto.db_evt != null)
				{
					impianto.db_evt.CloseConnection();
					impianto.db_evt.CloseLog();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The button states mirror the dialog result. On OK, Inizializzato is set to true after
		/// Inizializza whatever that call returns.
		/// </summary>
		private void btnRipristina_Click(object sender, EventArgs e)
		{
			FormRipristinoCentrale formRipristinoCentrale = new FormRipristinoCentrale();
			formRipristinoCentrale.Impianto = impianto;
			formRipristinoCentrale.formImpianto = this;
			if (formRipristinoCentrale.ShowDialog() == DialogResult.OK)
			{
				lblStatoConfigurazione.ForeColor = Color.Green;
				lblStatoConfigurazione.Text = "Connesso";
				btnVisualizzaConfigurazione.Enabled = true;
				btnDatiInstallazione.Enabled = true;
				btnGestioneAssistenze.Enabled = true;
				impianto.Inizializza();
				impianto.Inizializzato = true;
				btnConnessioneRemota.Enabled = false;
				btnConnessioneRemota.Text = "Connesso";
			}
			else
			{
				lblStatoConfigurazione.ForeColor = Color.Red;
				lblStatoConfigurazione.Text = "Disconnesso";
				btnVisualizzaConfigurazione.Enabled = false;
				btnDatiInstallazione.Enabled = false;
				btnGestioneAssistenze.Enabled = false;
				impianto.Inizializzato = false;
				btnConnessioneRemota.Enabled = true;
				btnConnessioneRemota.Text = "Connetti";
			}
		}

		/// <summary>
		/// Deletes the row whose key is the IdImpianto property, not impianto.Id, with no
		/// confirmation, then closes with OK.
		/// </summary>
		private void btnEliminaImpianto_Click(object sender, EventArgs e)
		{
			ProviderDataNexusNew.DeleteImpianto(IdImpianto);
			base.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Non-modal, so the help stays open beside this form; TopMost keeps it in front.
		/// </summary>
		private void btnAiuto_Click(object sender, EventArgs e)
		{
			HelpForm helpForm = new HelpForm();
			helpForm.Path = Application.StartupPath + "\\help\\Aggiungi_Nuovo_Impianto.pdf";
			helpForm.Show();
			helpForm.TopMost = true;
		}

		/// <summary>
		/// Disabled at once so a second click cannot start a parallel reset; the success path and
		/// the catch both re-enable it through UpdateStatusReset.
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e)
		{
			btnReset.Enabled = false;
			// An unreachable panel, or a failed upload, throws on this thread; the error is shown and the button
			// enabled again, as FormAttesa does for the same upload.
			Thread thread = new Thread(() =>
			{
				try { ResetFunction(); }
				catch
				{
					MessageBox.Show("ERRORE CONNESSIONE SSH ALLA CENTRALE", "ERRORE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					UpdateStatusReset(Valore: true);
				}
			});
			// Foreground thread: the process keeps running until the upload, the commands and
			// their pauses are finished.
			thread.Start();
		}

		/// <summary>
		/// Two steps on the panel at strIpInternalAddress, port 554, with the account in
		/// application settings. First the local db\nexus.sqlite is uploaded as the live file and
		/// as its .backup. Then owner and mode are set and the panel is rebooted.
		/// </summary>
		private void ResetFunction()
		{
			// Connect throws if the host is unreachable or the login is refused; the exception
			// ends the reset and reaches btnReset_Click.
			using (SftpClient sftpClient = new SftpClient(impianto.strIpInternalAddress, 554, Properties.Settings.Default.SshUtente, Properties.Settings.Default.SshPassword))
			{
				sftpClient.Connect();
				using (FileStream input = File.OpenRead(Application.StartupPath + "\\db\\nexus.sqlite"))
				{
					try
					{
						sftpClient.UploadFile(input, "/home/root/NEXUS_PROTOCOLLO/bin/nexus.sqlite");
						// The first upload reads the stream to its end; without rewinding, the
						// backup would be written empty.
						input.Position = 0;
						sftpClient.UploadFile(input, "/home/root/NEXUS_PROTOCOLLO/bin/nexus.sqlite.backup");
					}
					catch
					{
						// A failed upload ends the reset here, before chown, chmod and reboot act on a
						// missing or partial file; btnReset_Click shows the error.
						throw;
					}
				}
				sftpClient.Disconnect();
				sftpClient.Dispose();
			}
			using (SshClient sshClient = new SshClient(impianto.strIpInternalAddress, 554, Properties.Settings.Default.SshUtente, Properties.Settings.Default.SshPassword))
			{
				sshClient.Connect();
				// A shell stream with a 2048-byte buffer and zero size values; the commands go in
				// as typed lines and their output is not read.
				ShellStream shellStream = sshClient.CreateShellStream(string.Empty, 0u, 0u, 0u, 0u, 2048);
				try
				{
					shellStream.WriteLine("chown root:root /home/root/NEXUS_PROTOCOLLO/bin/*");
					// The two-second pauses give each command time to run before the next line,
					// and the reboot time to start before the connection is disposed.
					Thread.Sleep(2000);
					shellStream.WriteLine("chmod 777 /home/root/NEXUS_PROTOCOLLO/bin/*");
					Thread.Sleep(2000);
					shellStream.WriteLine("reboot");
					Thread.Sleep(2000);
				}
				catch (SshConnectionException ex)
				{
					Console.WriteLine(ex.Message);
				}
			}
			// Re-enables the reset button; an SshConnectionException from the shell writes to the
			// console and still reaches this line.
			UpdateStatusReset(Valore: true);
		}

		/// <summary>
		/// ListaComuni must be set before this click, since a null list throws. The search form
		/// gets a new list, so adding or removing entries there leaves ListaComuni unchanged. On OK
		/// the selected customer replaces cliente and fills the boxes.
		/// </summary>
		private void btnCercaCliente_Click_1(object sender, EventArgs e)
		{
			FormRicercaCliente formRicercaCliente = new FormRicercaCliente();
			formRicercaCliente.ListaComuni = new List<Comune>();
			formRicercaCliente.ListaComuni.AddRange((Comune[])ListaComuni.ToArray().Clone());
			formRicercaCliente.IsSelezione = true;
			if (formRicercaCliente.ShowDialog() == DialogResult.OK)
			{
				cliente = formRicercaCliente.Selezione;
				CaricaCliente(cliente);
			}
		}

	}
}
