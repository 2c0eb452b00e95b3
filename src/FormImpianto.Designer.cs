namespace NEXUS_NEW
{
	partial class FormImpianto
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
		#region Codice generato da Progettazione Windows Form

		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlConnessione = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.btnReset = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.label16 = new System.Windows.Forms.Label();
			this.btnRipristina = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblStatoConfigurazione = new System.Windows.Forms.Label();
			this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnsalvaModifiche = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnEliminaImpianto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnConnessioneRemota = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnVisualizzaConfigurazione = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnGestioneAssistenze = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnDatiInstallazione = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tbxCap = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.tbxEmail = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.tbxTelefono = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tbxCitta = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.tbxDenominazione = new System.Windows.Forms.TextBox();
			this.tbxIndirizzo = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.tbxAzienda = new System.Windows.Forms.TextBox();
			this.grpCentrale = new System.Windows.Forms.GroupBox();
			this.tbxHWVersion = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.tbxSwVersion = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.tbxInternalIpAddress = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tbxDataCollaudo = new System.Windows.Forms.DateTimePicker();
			this.tbxDataInstallazione = new System.Windows.Forms.DateTimePicker();
			this.label14 = new System.Windows.Forms.Label();
			this.tbxPublicIpAddress = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.tbxCodiceMaster = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tbxSimCentrale = new System.Windows.Forms.TextBox();
			this.bloccoSicurezzaBindingSource = new System.Windows.Forms.BindingSource( this.components );
			this.btnCercaCliente = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			((System.ComponentModel.ISupportInitialize)(this.pnlConnessione)).BeginInit();
			this.pnlConnessione.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.grpCentrale.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bloccoSicurezzaBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlConnessione
			// 
			this.pnlConnessione.Controls.Add( this.btnReset );
			this.pnlConnessione.Controls.Add( this.label16 );
			this.pnlConnessione.Controls.Add( this.btnRipristina );
			this.pnlConnessione.Controls.Add( this.groupBox2 );
			this.pnlConnessione.Controls.Add( this.btnConnessioneRemota );
			this.pnlConnessione.Controls.Add( this.btnVisualizzaConfigurazione );
			this.pnlConnessione.Controls.Add( this.btnGestioneAssistenze );
			this.pnlConnessione.Controls.Add( this.btnDatiInstallazione );
			this.pnlConnessione.Controls.Add( this.groupBox1 );
			this.pnlConnessione.Controls.Add( this.grpCentrale );
			this.pnlConnessione.Location = new System.Drawing.Point( 0, 0 );
			this.pnlConnessione.Name = "pnlConnessione";
			this.pnlConnessione.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010BlueAlt;
			this.pnlConnessione.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
			this.pnlConnessione.Size = new System.Drawing.Size( 1007, 381 );
			this.pnlConnessione.StateCommon.Color1 = System.Drawing.Color.White;
			this.pnlConnessione.TabIndex = 0;
			// 
			// btnReset
			// 
			this.btnReset.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnReset.Location = new System.Drawing.Point( 903, 57 );
			this.btnReset.Name = "btnReset";
			this.btnReset.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btnReset.Size = new System.Drawing.Size( 83, 32 );
			this.btnReset.TabIndex = 28;
			this.btnReset.Text = "Reset";
			this.btnReset.Values.ExtraText = "";
			this.btnReset.Values.Image = global::NEXUS_NEW.Properties.Resources.riclassifica;
			this.btnReset.Values.ImageStates.ImageCheckedNormal = null;
			this.btnReset.Values.ImageStates.ImageCheckedPressed = null;
			this.btnReset.Values.ImageStates.ImageCheckedTracking = null;
			this.btnReset.Values.Text = "Reset";
			this.btnReset.Click += new System.EventHandler( this.btnReset_Click );
			// 
			// label16
			// 
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Font = new System.Drawing.Font( "Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label16.Location = new System.Drawing.Point( 12, 226 );
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size( 974, 73 );
			this.label16.TabIndex = 27;
			this.label16.Text = "IMPOSTARE SUL PROPRIO COMPUTER L\' INDIRIZZO DI RETE\r\n192.168.1.200";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnRipristina
			// 
			this.btnRipristina.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnRipristina.Location = new System.Drawing.Point( 803, 57 );
			this.btnRipristina.Name = "btnRipristina";
			this.btnRipristina.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btnRipristina.Size = new System.Drawing.Size( 94, 32 );
			this.btnRipristina.TabIndex = 26;
			this.btnRipristina.Text = "Ripristina";
			this.btnRipristina.Values.ExtraText = "";
			this.btnRipristina.Values.Image = global::NEXUS_NEW.Properties.Resources.connect;
			this.btnRipristina.Values.ImageStates.ImageCheckedNormal = null;
			this.btnRipristina.Values.ImageStates.ImageCheckedPressed = null;
			this.btnRipristina.Values.ImageStates.ImageCheckedTracking = null;
			this.btnRipristina.Values.Text = "Ripristina";
			this.btnRipristina.Click += new System.EventHandler( this.btnRipristina_Click );
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.White;
			this.groupBox2.Controls.Add( this.lblStatoConfigurazione );
			this.groupBox2.Controls.Add( this.btnAiuto );
			this.groupBox2.Controls.Add( this.btnsalvaModifiche );
			this.groupBox2.Controls.Add( this.btnIndietro );
			this.groupBox2.Controls.Add( this.btnEliminaImpianto );
			this.groupBox2.Location = new System.Drawing.Point( 12, 302 );
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size( 977, 68 );
			this.groupBox2.TabIndex = 25;
			this.groupBox2.TabStop = false;
			// 
			// lblStatoConfigurazione
			// 
			this.lblStatoConfigurazione.BackColor = System.Drawing.Color.Transparent;
			this.lblStatoConfigurazione.Location = new System.Drawing.Point( 284, 19 );
			this.lblStatoConfigurazione.Name = "lblStatoConfigurazione";
			this.lblStatoConfigurazione.Size = new System.Drawing.Size( 419, 33 );
			this.lblStatoConfigurazione.TabIndex = 15;
			this.lblStatoConfigurazione.Text = "Nessuna configurazione trovata";
			this.lblStatoConfigurazione.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnAiuto
			// 
			this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnAiuto.Location = new System.Drawing.Point( 709, 19 );
			this.btnAiuto.Name = "btnAiuto";
			this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010BlueAlt;
			this.btnAiuto.Size = new System.Drawing.Size( 130, 33 );
			this.btnAiuto.TabIndex = 14;
			this.btnAiuto.Text = "Aiuto";
			this.btnAiuto.Values.ExtraText = "";
			this.btnAiuto.Values.Image = null;
			this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
			this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
			this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
			this.btnAiuto.Values.Text = "Aiuto";
			this.btnAiuto.Click += new System.EventHandler( this.btnAiuto_Click );
			// 
			// btnsalvaModifiche
			// 
			this.btnsalvaModifiche.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnsalvaModifiche.Location = new System.Drawing.Point( 845, 19 );
			this.btnsalvaModifiche.Name = "btnsalvaModifiche";
			this.btnsalvaModifiche.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010BlueAlt;
			this.btnsalvaModifiche.Size = new System.Drawing.Size( 126, 33 );
			this.btnsalvaModifiche.TabIndex = 12;
			this.btnsalvaModifiche.Text = "Salva Modifiche";
			this.btnsalvaModifiche.Values.ExtraText = "";
			this.btnsalvaModifiche.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
			this.btnsalvaModifiche.Values.ImageStates.ImageCheckedNormal = null;
			this.btnsalvaModifiche.Values.ImageStates.ImageCheckedPressed = null;
			this.btnsalvaModifiche.Values.ImageStates.ImageCheckedTracking = null;
			this.btnsalvaModifiche.Values.Text = "Salva Modifiche";
			this.btnsalvaModifiche.Click += new System.EventHandler( this.btnsalvaModifiche_Click );
			// 
			// btnIndietro
			// 
			this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnIndietro.Location = new System.Drawing.Point( 6, 19 );
			this.btnIndietro.Name = "btnIndietro";
			this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010BlueAlt;
			this.btnIndietro.Size = new System.Drawing.Size( 131, 33 );
			this.btnIndietro.TabIndex = 10;
			this.btnIndietro.Text = "Indietro";
			this.btnIndietro.Values.ExtraText = "";
			this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
			this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
			this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
			this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
			this.btnIndietro.Values.Text = "Indietro";
			this.btnIndietro.Click += new System.EventHandler( this.btnIndietro_Click );
			// 
			// btnEliminaImpianto
			// 
			this.btnEliminaImpianto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnEliminaImpianto.Location = new System.Drawing.Point( 143, 19 );
			this.btnEliminaImpianto.Name = "btnEliminaImpianto";
			this.btnEliminaImpianto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010BlueAlt;
			this.btnEliminaImpianto.Size = new System.Drawing.Size( 135, 33 );
			this.btnEliminaImpianto.TabIndex = 13;
			this.btnEliminaImpianto.Text = "Elimina";
			this.btnEliminaImpianto.Values.ExtraText = "";
			this.btnEliminaImpianto.Values.Image = global::NEXUS_NEW.Properties.Resources.delete_16;
			this.btnEliminaImpianto.Values.ImageStates.ImageCheckedNormal = null;
			this.btnEliminaImpianto.Values.ImageStates.ImageCheckedPressed = null;
			this.btnEliminaImpianto.Values.ImageStates.ImageCheckedTracking = null;
			this.btnEliminaImpianto.Values.Text = "Elimina";
			this.btnEliminaImpianto.Click += new System.EventHandler( this.btnEliminaImpianto_Click );
			// 
			// btnConnessioneRemota
			// 
			this.btnConnessioneRemota.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnConnessioneRemota.Location = new System.Drawing.Point( 803, 19 );
			this.btnConnessioneRemota.Name = "btnConnessioneRemota";
			this.btnConnessioneRemota.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btnConnessioneRemota.Size = new System.Drawing.Size( 183, 32 );
			this.btnConnessioneRemota.TabIndex = 24;
			this.btnConnessioneRemota.Text = "Connetti";
			this.btnConnessioneRemota.Values.ExtraText = "";
			this.btnConnessioneRemota.Values.Image = global::NEXUS_NEW.Properties.Resources.connect;
			this.btnConnessioneRemota.Values.ImageStates.ImageCheckedNormal = null;
			this.btnConnessioneRemota.Values.ImageStates.ImageCheckedPressed = null;
			this.btnConnessioneRemota.Values.ImageStates.ImageCheckedTracking = null;
			this.btnConnessioneRemota.Values.Text = "Connetti";
			this.btnConnessioneRemota.Click += new System.EventHandler( this.btnConnessioneRemota_Click );
			// 
			// btnVisualizzaConfigurazione
			// 
			this.btnVisualizzaConfigurazione.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnVisualizzaConfigurazione.Location = new System.Drawing.Point( 803, 97 );
			this.btnVisualizzaConfigurazione.Name = "btnVisualizzaConfigurazione";
			this.btnVisualizzaConfigurazione.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btnVisualizzaConfigurazione.Size = new System.Drawing.Size( 183, 32 );
			this.btnVisualizzaConfigurazione.TabIndex = 22;
			this.btnVisualizzaConfigurazione.Text = "Visualizza Configurazione";
			this.btnVisualizzaConfigurazione.Values.ExtraText = "";
			this.btnVisualizzaConfigurazione.Values.Image = global::NEXUS_NEW.Properties.Resources.gear_16;
			this.btnVisualizzaConfigurazione.Values.ImageStates.ImageCheckedNormal = null;
			this.btnVisualizzaConfigurazione.Values.ImageStates.ImageCheckedPressed = null;
			this.btnVisualizzaConfigurazione.Values.ImageStates.ImageCheckedTracking = null;
			this.btnVisualizzaConfigurazione.Values.Text = "Visualizza Configurazione";
			this.btnVisualizzaConfigurazione.Click += new System.EventHandler( this.btnVisualizzaConfigurazione_Click );
			// 
			// btnGestioneAssistenze
			// 
			this.btnGestioneAssistenze.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnGestioneAssistenze.Location = new System.Drawing.Point( 803, 187 );
			this.btnGestioneAssistenze.Name = "btnGestioneAssistenze";
			this.btnGestioneAssistenze.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btnGestioneAssistenze.Size = new System.Drawing.Size( 183, 32 );
			this.btnGestioneAssistenze.TabIndex = 21;
			this.btnGestioneAssistenze.Text = "Gestione Assistenze";
			this.btnGestioneAssistenze.Values.ExtraText = "";
			this.btnGestioneAssistenze.Values.Image = null;
			this.btnGestioneAssistenze.Values.ImageStates.ImageCheckedNormal = null;
			this.btnGestioneAssistenze.Values.ImageStates.ImageCheckedPressed = null;
			this.btnGestioneAssistenze.Values.ImageStates.ImageCheckedTracking = null;
			this.btnGestioneAssistenze.Values.Text = "Gestione Assistenze";
			this.btnGestioneAssistenze.Click += new System.EventHandler( this.btnGestioneAssistenze_Click );
			// 
			// btnDatiInstallazione
			// 
			this.btnDatiInstallazione.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnDatiInstallazione.Location = new System.Drawing.Point( 803, 147 );
			this.btnDatiInstallazione.Name = "btnDatiInstallazione";
			this.btnDatiInstallazione.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btnDatiInstallazione.Size = new System.Drawing.Size( 183, 32 );
			this.btnDatiInstallazione.TabIndex = 20;
			this.btnDatiInstallazione.Text = "Dati Installazione";
			this.btnDatiInstallazione.Values.ExtraText = "";
			this.btnDatiInstallazione.Values.Image = null;
			this.btnDatiInstallazione.Values.ImageStates.ImageCheckedNormal = null;
			this.btnDatiInstallazione.Values.ImageStates.ImageCheckedPressed = null;
			this.btnDatiInstallazione.Values.ImageStates.ImageCheckedTracking = null;
			this.btnDatiInstallazione.Values.Text = "Dati Installazione";
			this.btnDatiInstallazione.Click += new System.EventHandler( this.btnDatiInstallazione_Click );
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.White;
			this.groupBox1.Controls.Add( this.btnCercaCliente );
			this.groupBox1.Controls.Add( this.tbxCap );
			this.groupBox1.Controls.Add( this.label15 );
			this.groupBox1.Controls.Add( this.tbxEmail );
			this.groupBox1.Controls.Add( this.label9 );
			this.groupBox1.Controls.Add( this.tbxTelefono );
			this.groupBox1.Controls.Add( this.label8 );
			this.groupBox1.Controls.Add( this.tbxCitta );
			this.groupBox1.Controls.Add( this.label7 );
			this.groupBox1.Controls.Add( this.tbxDenominazione );
			this.groupBox1.Controls.Add( this.tbxIndirizzo );
			this.groupBox1.Controls.Add( this.label4 );
			this.groupBox1.Controls.Add( this.label5 );
			this.groupBox1.Controls.Add( this.label6 );
			this.groupBox1.Controls.Add( this.tbxAzienda );
			this.groupBox1.Location = new System.Drawing.Point( 403, 12 );
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size( 385, 211 );
			this.groupBox1.TabIndex = 19;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Cliente";
			// 
			// btnCercaCliente
			// 
			this.btnCercaCliente.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnCercaCliente.Location = new System.Drawing.Point( 348, 19 );
			this.btnCercaCliente.Name = "btnCercaCliente";
			this.btnCercaCliente.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010BlueAlt;
			this.btnCercaCliente.Size = new System.Drawing.Size( 21, 20 );
			this.btnCercaCliente.TabIndex = 16;
			this.btnCercaCliente.Text = "...";
			this.btnCercaCliente.Values.ExtraText = "";
			this.btnCercaCliente.Values.Image = null;
			this.btnCercaCliente.Values.ImageStates.ImageCheckedNormal = null;
			this.btnCercaCliente.Values.ImageStates.ImageCheckedPressed = null;
			this.btnCercaCliente.Values.ImageStates.ImageCheckedTracking = null;
			this.btnCercaCliente.Values.Text = "...";
			this.btnCercaCliente.Click += new System.EventHandler( this.btnCercaCliente_Click_1 );
			// 
			// tbxCap
			// 
			this.tbxCap.Location = new System.Drawing.Point( 121, 123 );
			this.tbxCap.Name = "tbxCap";
			this.tbxCap.Size = new System.Drawing.Size( 248, 20 );
			this.tbxCap.TabIndex = 26;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Location = new System.Drawing.Point( 22, 126 );
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size( 26, 13 );
			this.label15.TabIndex = 25;
			this.label15.Text = "Cap";
			// 
			// tbxEmail
			// 
			this.tbxEmail.Location = new System.Drawing.Point( 121, 177 );
			this.tbxEmail.Name = "tbxEmail";
			this.tbxEmail.Size = new System.Drawing.Size( 248, 20 );
			this.tbxEmail.TabIndex = 23;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point( 22, 180 );
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size( 32, 13 );
			this.label9.TabIndex = 22;
			this.label9.Text = "Email";
			// 
			// tbxTelefono
			// 
			this.tbxTelefono.Location = new System.Drawing.Point( 121, 151 );
			this.tbxTelefono.Name = "tbxTelefono";
			this.tbxTelefono.Size = new System.Drawing.Size( 248, 20 );
			this.tbxTelefono.TabIndex = 21;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point( 22, 154 );
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size( 49, 13 );
			this.label8.TabIndex = 20;
			this.label8.Text = "Telefono";
			// 
			// tbxCitta
			// 
			this.tbxCitta.Location = new System.Drawing.Point( 121, 97 );
			this.tbxCitta.Name = "tbxCitta";
			this.tbxCitta.Size = new System.Drawing.Size( 248, 20 );
			this.tbxCitta.TabIndex = 19;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point( 22, 100 );
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size( 28, 13 );
			this.label7.TabIndex = 18;
			this.label7.Text = "Città";
			// 
			// tbxDenominazione
			// 
			this.tbxDenominazione.Location = new System.Drawing.Point( 121, 19 );
			this.tbxDenominazione.Name = "tbxDenominazione";
			this.tbxDenominazione.Size = new System.Drawing.Size( 221, 20 );
			this.tbxDenominazione.TabIndex = 13;
			// 
			// tbxIndirizzo
			// 
			this.tbxIndirizzo.Location = new System.Drawing.Point( 121, 71 );
			this.tbxIndirizzo.Name = "tbxIndirizzo";
			this.tbxIndirizzo.Size = new System.Drawing.Size( 248, 20 );
			this.tbxIndirizzo.TabIndex = 17;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point( 22, 22 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 80, 13 );
			this.label4.TabIndex = 12;
			this.label4.Text = "Denominazione";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point( 22, 74 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 45, 13 );
			this.label5.TabIndex = 16;
			this.label5.Text = "Indirizzo";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point( 22, 48 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 45, 13 );
			this.label6.TabIndex = 14;
			this.label6.Text = "Azienda";
			// 
			// tbxAzienda
			// 
			this.tbxAzienda.Location = new System.Drawing.Point( 121, 45 );
			this.tbxAzienda.Name = "tbxAzienda";
			this.tbxAzienda.Size = new System.Drawing.Size( 248, 20 );
			this.tbxAzienda.TabIndex = 15;
			// 
			// grpCentrale
			// 
			this.grpCentrale.BackColor = System.Drawing.Color.White;
			this.grpCentrale.Controls.Add( this.tbxHWVersion );
			this.grpCentrale.Controls.Add( this.label12 );
			this.grpCentrale.Controls.Add( this.tbxSwVersion );
			this.grpCentrale.Controls.Add( this.label11 );
			this.grpCentrale.Controls.Add( this.tbxInternalIpAddress );
			this.grpCentrale.Controls.Add( this.label3 );
			this.grpCentrale.Controls.Add( this.tbxDataCollaudo );
			this.grpCentrale.Controls.Add( this.tbxDataInstallazione );
			this.grpCentrale.Controls.Add( this.label14 );
			this.grpCentrale.Controls.Add( this.tbxPublicIpAddress );
			this.grpCentrale.Controls.Add( this.label13 );
			this.grpCentrale.Controls.Add( this.label10 );
			this.grpCentrale.Controls.Add( this.tbxCodiceMaster );
			this.grpCentrale.Controls.Add( this.label1 );
			this.grpCentrale.Controls.Add( this.label2 );
			this.grpCentrale.Controls.Add( this.tbxSimCentrale );
			this.grpCentrale.Location = new System.Drawing.Point( 12, 12 );
			this.grpCentrale.Name = "grpCentrale";
			this.grpCentrale.Size = new System.Drawing.Size( 385, 211 );
			this.grpCentrale.TabIndex = 18;
			this.grpCentrale.TabStop = false;
			this.grpCentrale.Text = "Centrale";
			// 
			// tbxHWVersion
			// 
			this.tbxHWVersion.Location = new System.Drawing.Point( 292, 123 );
			this.tbxHWVersion.Name = "tbxHWVersion";
			this.tbxHWVersion.Size = new System.Drawing.Size( 77, 20 );
			this.tbxHWVersion.TabIndex = 35;
			this.tbxHWVersion.Text = "1.0.0.1";
			this.tbxHWVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Location = new System.Drawing.Point( 204, 126 );
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size( 48, 13 );
			this.label12.TabIndex = 34;
			this.label12.Text = "HW Ver.";
			// 
			// tbxSwVersion
			// 
			this.tbxSwVersion.Location = new System.Drawing.Point( 121, 123 );
			this.tbxSwVersion.Name = "tbxSwVersion";
			this.tbxSwVersion.Size = new System.Drawing.Size( 77, 20 );
			this.tbxSwVersion.TabIndex = 33;
			this.tbxSwVersion.Text = "1.0.0.1";
			this.tbxSwVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Location = new System.Drawing.Point( 22, 126 );
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size( 47, 13 );
			this.label11.TabIndex = 32;
			this.label11.Text = "SW Ver.";
			// 
			// tbxInternalIpAddress
			// 
			this.tbxInternalIpAddress.BackColor = System.Drawing.Color.White;
			this.tbxInternalIpAddress.Location = new System.Drawing.Point( 121, 97 );
			this.tbxInternalIpAddress.Name = "tbxInternalIpAddress";
			this.tbxInternalIpAddress.Size = new System.Drawing.Size( 248, 20 );
			this.tbxInternalIpAddress.TabIndex = 31;
			this.tbxInternalIpAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point( 22, 100 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 87, 13 );
			this.label3.TabIndex = 30;
			this.label3.Text = "Indirizzo Centrale";
			// 
			// tbxDataCollaudo
			// 
			this.tbxDataCollaudo.Location = new System.Drawing.Point( 121, 175 );
			this.tbxDataCollaudo.Name = "tbxDataCollaudo";
			this.tbxDataCollaudo.Size = new System.Drawing.Size( 248, 20 );
			this.tbxDataCollaudo.TabIndex = 29;
			// 
			// tbxDataInstallazione
			// 
			this.tbxDataInstallazione.Location = new System.Drawing.Point( 121, 149 );
			this.tbxDataInstallazione.Name = "tbxDataInstallazione";
			this.tbxDataInstallazione.Size = new System.Drawing.Size( 248, 20 );
			this.tbxDataInstallazione.TabIndex = 28;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Location = new System.Drawing.Point( 22, 178 );
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size( 74, 13 );
			this.label14.TabIndex = 26;
			this.label14.Text = "Data Collaudo";
			// 
			// tbxPublicIpAddress
			// 
			this.tbxPublicIpAddress.BackColor = System.Drawing.Color.White;
			this.tbxPublicIpAddress.Location = new System.Drawing.Point( 121, 71 );
			this.tbxPublicIpAddress.Name = "tbxPublicIpAddress";
			this.tbxPublicIpAddress.Size = new System.Drawing.Size( 248, 20 );
			this.tbxPublicIpAddress.TabIndex = 23;
			this.tbxPublicIpAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Location = new System.Drawing.Point( 22, 75 );
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size( 79, 13 );
			this.label13.TabIndex = 22;
			this.label13.Text = "Indirizzo Server";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point( 22, 152 );
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size( 91, 13 );
			this.label10.TabIndex = 18;
			this.label10.Text = "Data Installazione";
			// 
			// tbxCodiceMaster
			// 
			this.tbxCodiceMaster.Location = new System.Drawing.Point( 121, 19 );
			this.tbxCodiceMaster.Name = "tbxCodiceMaster";
			this.tbxCodiceMaster.Size = new System.Drawing.Size( 248, 20 );
			this.tbxCodiceMaster.TabIndex = 13;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point( 22, 22 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 75, 13 );
			this.label1.TabIndex = 12;
			this.label1.Text = "Codice Master";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point( 22, 48 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 66, 13 );
			this.label2.TabIndex = 14;
			this.label2.Text = "Sim Centrale";
			// 
			// tbxSimCentrale
			// 
			this.tbxSimCentrale.Location = new System.Drawing.Point( 121, 45 );
			this.tbxSimCentrale.Name = "tbxSimCentrale";
			this.tbxSimCentrale.Size = new System.Drawing.Size( 248, 20 );
			this.tbxSimCentrale.TabIndex = 15;
			// 
			// bloccoSicurezzaBindingSource
			// 
			this.bloccoSicurezzaBindingSource.DataSource = typeof( NEXUS_NEW.BloccoSicurezza );
			// 
			// FormImpianto
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 1007, 382 );
			this.Controls.Add( this.pnlConnessione );
			this.DoubleBuffered = true;
			this.Name = "FormImpianto";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "NEXUS-NEW : Impianto";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.FormImpianto_FormClosing );
			this.Load += new System.EventHandler( this.FormImpianto_Load );
			( (System.ComponentModel.ISupportInitialize)( this.pnlConnessione ) ).EndInit();
			this.pnlConnessione.ResumeLayout( false );
			this.groupBox2.ResumeLayout( false );
			this.groupBox1.ResumeLayout( false );
			this.groupBox1.PerformLayout();
			this.grpCentrale.ResumeLayout( false );
			this.grpCentrale.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.bloccoSicurezzaBindingSource ) ).EndInit();
			this.ResumeLayout( false );

		}


		#endregion

		private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlConnessione;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox tbxEmail;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox tbxTelefono;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox tbxCitta;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox tbxDenominazione;
		private System.Windows.Forms.TextBox tbxIndirizzo;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox tbxAzienda;
		private System.Windows.Forms.GroupBox grpCentrale;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox tbxPublicIpAddress;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox tbxCodiceMaster;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbxSimCentrale;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnVisualizzaConfigurazione;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnGestioneAssistenze;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnDatiInstallazione;
		private System.Windows.Forms.GroupBox groupBox2;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnConnessioneRemota;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnEliminaImpianto;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnsalvaModifiche;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
		private System.Windows.Forms.TextBox tbxCap;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.DateTimePicker tbxDataCollaudo;
		private System.Windows.Forms.DateTimePicker tbxDataInstallazione;
		private System.Windows.Forms.TextBox tbxInternalIpAddress;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox tbxHWVersion;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox tbxSwVersion;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.BindingSource bloccoSicurezzaBindingSource;
		private System.Windows.Forms.Label lblStatoConfigurazione;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnRipristina;
		private System.Windows.Forms.Label label16;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnReset;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnCercaCliente;
	}
}
