/*
 * Security management screen for one plant: it shows totals of bus devices, safety blocks and
 * access codes, and opens child dialogs that edit them. Load fills any list the caller left null
 * from impianto.db, connects an MQTT client to the local or remote broker and sends a status
 * message. Each child dialog is shown modally while this form is hidden; on OK its result replaces
 * the matching list and the totals are recomputed. Leaving by the back button or by closing sends
 * the same status message again and stops the client.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    /// <summary>
    /// Implements IMqttManager so the MQTT client can be handed this form in Initialize; impianto
    /// and IdImpianto must be set before the form is shown, since Load and every button read
    /// impianto.db.
    /// </summary>
    public class FormGestioneSicurezza : KryptonForm, IMqttManager
    {
        private KryptonButton btnCodiciDiSistema;
        private KryptonButton btnAiuto;
        private KryptonButton btnIndietro;
        private KryptonButton btnBlocchi;
        private KryptonButton btnCodici;
        private KryptonButton btnProgSettimanale;
        private Label label2;
        private TextBox tbxTotaleDispositivi;
        private Label label1;
        private TextBox tbxTotaleBlkSicurezza;
        private Label label3;
        private TextBox tbxTotaleCodice;
        private Label lblAttendere;
        private Panel pnlControlli;

        public bool MqttEnabled { get; set; }
        /// <summary>
        /// Created in Load and set back to null once stopped, so a non-null value means the
        /// connection is still open.
        /// </summary>
        public Client mqtt { get; set; }
        public MqttSettings settings { get; set; }

        /// <summary>
        /// Read-only view of settings, which Load fills before Initialize is called.
        /// </summary>
        public MqttSettings Settings
        {
            get
            {
                return settings;
            }
        }
        public int IdImpianto { get; set; }
        public Impianto impianto { get; set; }
        public List<Dispositivo> ListaDispositivi { get; set; }
        public List<Dispositivo> ListaDispositiviSicurezza { get; set; }
        public List<Dispositivo> ListaDispositiviLorroLia { get; set; }
        /// <summary>
        /// Left null by the caller, these lists are filled from the database in Load; if the caller
        /// sets them, that content is used as given.
        /// </summary>
        public List<BloccoSicurezza> ListaBlkSicurezza { get; set; }
        public List<BloccoLorroLia> ListaBlkLorroLia { get; set; }
        public List<CodiciDiAccesso> ListaCodici { get; set; }
        public List<ProgrammazioneGiornaliera> ListaProgrammaOrario { get; set; }
        public delegate void UpdateAttesaDelegate(string val);
        /// <summary>
        /// Can be called from any thread: off the UI thread it re-enters itself through Invoke, and
        /// on the UI thread it sets the label and repaints it at once. All exceptions, including
        /// those from a disposed form, are swallowed.
        /// </summary>
        public void UpdateAttesa(string Valore)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    UpdateAttesaDelegate delega = new UpdateAttesaDelegate(UpdateAttesa);
                    try
                    {
                        this.Invoke(delega, new object[] { Valore });
                    }
                    catch { }
                }
                else
                {
                    this.lblAttendere.Text = Valore;
                    this.lblAttendere.Refresh();
                }
            }
            catch { }
        }
        public delegate void CloseDelagate();
        /// <summary>
        /// Marshals itself onto the UI thread the same way as UpdateAttesa, then closes the
        /// asynchronous client and sets DialogResult to OK, which ends a modal ShowDialog.
        /// </summary>
        public void CloseWindow()
        {
            try
            {
                CloseDelagate delega = new CloseDelagate(CloseWindow);
                if (this.InvokeRequired)
                {
                    this.Invoke(delega, new object[] { });
                }
                else
                {
                    try
                    {
                        AsynchronousClient.ClientClose();
                    }
                    catch { }
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    Application.DoEvents();
                }
            }
            catch { }
        }

        private IContainer components = null;

        public FormGestioneSicurezza()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sends the status message and stops the client before closing; mqtt is then null, so
        /// FormClosing, raised by setting DialogResult, skips its own publish.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            if (mqtt != null)
            {
                MessagioCambioStato buscentrale = new MessagioCambioStato();
                buscentrale.Status = 16;
                // Locally the message goes to the fixed bus topic; remotely it goes to a topic
                // made only of CodiceMaster.
                if (!impianto.RemoteConnection)
                    mqtt.Publish(buscentrale.ToJson(), "NEXUS/BUS/CENTRALE");
                else
                    mqtt.Publish(buscentrale.ToJson(), impianto.CodiceMaster);
                mqtt.Stop();
                mqtt = null;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// The three device lists start empty unless supplied, while blocks and codes are read from
        /// the database only when not supplied. UpdateCounters must run after these null checks,
        /// because it reads the lists.
        /// </summary>
        private void FormGestioneSicurezza_Load(object sender, EventArgs e)
        {
            Positioning.Center(pnlControlli);
            if (ListaDispositivi == null)
                ListaDispositivi = new List<Dispositivo>();
            if (ListaDispositiviSicurezza == null)
                ListaDispositiviSicurezza = new List<Dispositivo>();
            if (ListaDispositiviLorroLia == null)
                ListaDispositiviLorroLia = new List<Dispositivo>();
            if(ListaBlkSicurezza==null)
            {
                ListaBlkSicurezza = new List<BloccoSicurezza>();
                ListaBlkSicurezza.AddRange(impianto.db.GetListaBlocchiSicurezzaImpianto(IdImpianto));
            }
            if (ListaBlkLorroLia == null)
            {
                ListaBlkLorroLia = new List<BloccoLorroLia>();
                ListaBlkLorroLia.AddRange(impianto.db.GetListaBlocchiLorroLiaImpianto(IdImpianto));
            }
            if(ListaCodici==null)
            {
                // For example, codes with Id 1, 4, 5 and 9 leave 5 and 9, so the codes total shows
                // 2.
                ListaCodici = new List<CodiciDiAccesso>();
                // The four system codes are left out, as the codes screen lists them.
                ListaCodici.AddRange(impianto.db.GetListaCodiciDiAccessoImpianto(IdImpianto).FindAll(x => x.Id > 4));
            }
            UpdateCounters();
            mqtt = new Client();
            List<string> topics = new List<string>();
            // A local plant subscribes to one topic on the internal address; a remote plant
            // subscribes to two topics prefixed with CodiceMaster on the public address.
            if (!impianto.RemoteConnection)
            { 
                topics.Add("NEXUS/CENTRALE/BUS");
                settings = MqttSettings.Of(impianto.strIpInternalAddress, topics.ToArray());
            }
            else
            {
                topics.Add(impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                topics.Add(impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
                settings = MqttSettings.Of(impianto.strIpPubblicAddress, topics.ToArray());
            }
            // settings has to be assigned before this call, since the client gets this form and
            // its Settings.
            mqtt.Initialize(this, string.Empty);
            
            mqtt.Start();

            MessagioCambioStato dispositivobus = new MessagioCambioStato();
            dispositivobus.Status = 16;
            if (!impianto.RemoteConnection)
                mqtt.Publish(dispositivobus.ToJson(), "NEXUS/BUS/CENTRALE");
            else
                mqtt.Publish(dispositivobus.ToJson(), impianto.CodiceMaster);
        }
        /// <summary>
        /// Only devices with type_bus 1 or 2 are counted: with type_bus values 0, 1, 2 and 3 the
        /// total is 2. Every device needs a non-null Config.
        /// </summary>
        private void UpdateCounters()
        {
            tbxTotaleDispositivi.Text = ListaDispositivi.FindAll(x => x.Config.type_bus == 1 || x.Config.type_bus == 2).Count.ToString();
            tbxTotaleBlkSicurezza.Text = ListaBlkSicurezza.Count.ToString();
            tbxTotaleCodice.Text = ListaCodici.Count.ToString();
        }
        private void btnCodiciDiSistema_Click(object sender, EventArgs e)
        {
            FormListaDispositiviImpianto frmDispositivi = new FormListaDispositiviImpianto();
            frmDispositivi.IdImpianto = IdImpianto;
            frmDispositivi.impianto = impianto;
            frmDispositivi.ListaDispositivi = new List<Dispositivo>();
            // The list is read fresh from the database, not taken from ListaDispositivi, and
            // type_bus < 3 also lets in devices with type_bus 0. The dialog's result is not used.
            List<Dispositivo> temp = impianto.db.GetListaDispositiviImpianto(IdImpianto).FindAll(x => x.Config.type_bus < 3).ToList();
            frmDispositivi.ListaDispositivi.AddRange(temp);
            frmDispositivi.MqttEnabled = true;
            this.Hide();
            frmDispositivi.ShowDialog();
            this.Show();
        }
        private void btnBlocchi_Click(object sender, EventArgs e)
        {
            FormBlocchiSicurezza frmBlkSic = new FormBlocchiSicurezza();
            frmBlkSic.IdImpianto = IdImpianto;
            frmBlkSic.impianto = impianto;
            frmBlkSic.ListaDispositivi = new List<Dispositivo>();
            // Candidates have type_bus 1 or 2. A device with tpdevice 3 or 4 is always offered;
            // any other tpdevice is offered only if VerificaAssociazioneDispositivoBlocco returns
            // true for its Id.
            List<Dispositivo> tempList = impianto.db.GetListaDispositiviImpianto(IdImpianto).FindAll(x => x.Config.type_bus > 0 && x.Config.type_bus < 3);
            foreach (Dispositivo disp in tempList)
            {
                if (disp.tpdevice != 4 && disp.tpdevice != 3)
                {
                    if (impianto.db.VerificaAssociazioneDispositivoBlocco(disp.Id))
                    {
                        frmBlkSic.ListaDispositivi.Add(disp);
                    }
                }
                else
                {
                    frmBlkSic.ListaDispositivi.Add(disp);
                }
            }
            this.Hide();
            // The form reappears in both branches, but only OK replaces ListaBlkSicurezza with the
            // dialog's list; cancelling keeps the old list and totals.
            if (frmBlkSic.ShowDialog() == DialogResult.OK)
            {
                this.Show();
                ListaBlkSicurezza = frmBlkSic.ListaBlocchiDiSicurezza;
                UpdateCounters();
            }
            else
            {
                this.Show();
            }
        }
        private void btnCodici_Click(object sender, EventArgs e)
        {
            // The dialog gets only the plant and its id, and on OK its ListaCodici replaces this
            // form's list as it is, with no Id filter.
            FormCodiciDiSicurezza frmCodSic = new FormCodiciDiSicurezza();
            frmCodSic.IdImpianto = IdImpianto;
            frmCodSic.impianto = impianto;
            this.Hide();
            if (frmCodSic.ShowDialog() == DialogResult.OK)
            {
                this.Show();
                ListaCodici= frmCodSic.ListaCodici;
                UpdateCounters();
            }
            else
            {
                this.Show();
            }
        }
        private void btnStoricoEventi_Click(object sender, EventArgs e)
        {
        }
        private void btnProgSettimanale_Click(object sender, EventArgs e)
        {
            FormProgrammaOrarioSettimanale frmProg = new FormProgrammaOrarioSettimanale();
            frmProg.impianto = impianto;
            // The dialog is opened for the control unit (Centrale true) with an empty Dispositivo.
            // On OK with a non-null result the entries are copied into a new list; otherwise the
            // previous ListaProgrammaOrario stays.
            frmProg.dispositivo = new Dispositivo();
            frmProg.Centrale = true;
            this.Hide();
            if (frmProg.ShowDialog() == DialogResult.OK)
            {
                this.Show();
                if (frmProg.ListaProgrammaOrario != null)
                {
                    ListaProgrammaOrario = new List<ProgrammazioneGiornaliera>();
                    ListaProgrammaOrario.AddRange(frmProg.ListaProgrammaOrario);
                }
            }
            else
            {
                this.Show();
            }
        }

        public void Process(string json)
        {
           
        }

        public void StartByMqtt()
        {
           
        }

        public void StopByMqtt()
        {
          
        }

        private void FormGestioneSicurezza_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Same shutdown as the back button; the null check keeps it from publishing twice
            // after that button has already stopped the client.
            if (mqtt != null)
            {
                MessagioCambioStato buscentrale = new MessagioCambioStato();
                buscentrale.Status = 16;
                if (!impianto.RemoteConnection)
                    mqtt.Publish(buscentrale.ToJson(), "NEXUS/BUS/CENTRALE");
                else
                    mqtt.Publish(buscentrale.ToJson(), impianto.CodiceMaster);
                mqtt.Stop();
                mqtt = null;
            }
        }

        private void btnAiuto_Click(object sender, EventArgs e)
        {
            // The help window is modeless and is set TopMost after Show; the PDF path is built
            // from the application's startup folder.
            HelpForm frmHelp = new HelpForm();
            frmHelp.Path = Application.StartupPath + "\\help\\Menu_Sicurezza.pdf";
            frmHelp.Show();
            frmHelp.TopMost = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: every control sits inside pnlControlli, which Load passes to
        /// Positioning.Center, and the form opens maximized. The button handlers and the Load and
        /// FormClosing handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCodiciDiSistema = new KryptonButton();
            this.btnAiuto = new KryptonButton();
            this.btnIndietro = new KryptonButton();
            this.btnBlocchi = new KryptonButton();
            this.btnCodici = new KryptonButton();
            this.btnProgSettimanale = new KryptonButton();
            this.label2 = new Label();
            this.tbxTotaleDispositivi = new TextBox();
            this.label1 = new Label();
            this.tbxTotaleBlkSicurezza = new TextBox();
            this.label3 = new Label();
            this.tbxTotaleCodice = new TextBox();
            this.lblAttendere = new Label();
            this.pnlControlli = new Panel();
            this.pnlControlli.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCodiciDiSistema
            // 
            this.btnCodiciDiSistema.ButtonStyle = ButtonStyle.Standalone;
            this.btnCodiciDiSistema.Location = new System.Drawing.Point(29, 24);
            this.btnCodiciDiSistema.Name = "btnCodiciDiSistema";
            this.btnCodiciDiSistema.PaletteMode = PaletteMode.Office2007Blue;
            this.btnCodiciDiSistema.Size = new System.Drawing.Size(226, 119);
            this.btnCodiciDiSistema.TabIndex = 27;
            this.btnCodiciDiSistema.Text = "Dispositivi UPR";
            this.btnCodiciDiSistema.Values.ExtraText = "";
            this.btnCodiciDiSistema.Values.Image = null;
            this.btnCodiciDiSistema.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCodiciDiSistema.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCodiciDiSistema.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCodiciDiSistema.Values.Text = "Dispositivi UPR";
            this.btnCodiciDiSistema.Click += new EventHandler(this.btnCodiciDiSistema_Click);
            // 
            // btnAiuto
            // 
            this.btnAiuto.ButtonStyle = ButtonStyle.Standalone;
            this.btnAiuto.Location = new System.Drawing.Point(557, 329);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = PaletteMode.Office2007Blue;
            this.btnAiuto.Size = new System.Drawing.Size(170, 33);
            this.btnAiuto.TabIndex = 28;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            this.btnAiuto.Click += new EventHandler(this.btnAiuto_Click);
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(29, 329);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(170, 33);
            this.btnIndietro.TabIndex = 29;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new EventHandler(this.btnIndietro_Click);
            // 
            // btnBlocchi
            // 
            this.btnBlocchi.ButtonStyle = ButtonStyle.Standalone;
            this.btnBlocchi.Location = new System.Drawing.Point(270, 24);
            this.btnBlocchi.Name = "btnBlocchi";
            this.btnBlocchi.PaletteMode = PaletteMode.Office2007Blue;
            this.btnBlocchi.Size = new System.Drawing.Size(222, 119);
            this.btnBlocchi.TabIndex = 31;
            this.btnBlocchi.Text = "Blocchi";
            this.btnBlocchi.Values.ExtraText = "";
            this.btnBlocchi.Values.Image = null;
            this.btnBlocchi.Values.ImageStates.ImageCheckedNormal = null;
            this.btnBlocchi.Values.ImageStates.ImageCheckedPressed = null;
            this.btnBlocchi.Values.ImageStates.ImageCheckedTracking = null;
            this.btnBlocchi.Values.Text = "Blocchi";
            this.btnBlocchi.Click += new EventHandler(this.btnBlocchi_Click);
            // 
            // btnCodici
            // 
            this.btnCodici.ButtonStyle = ButtonStyle.Standalone;
            this.btnCodici.Location = new System.Drawing.Point(508, 24);
            this.btnCodici.Name = "btnCodici";
            this.btnCodici.PaletteMode = PaletteMode.Office2007Blue;
            this.btnCodici.Size = new System.Drawing.Size(219, 119);
            this.btnCodici.TabIndex = 32;
            this.btnCodici.Text = "Codici";
            this.btnCodici.Values.ExtraText = "";
            this.btnCodici.Values.Image = null;
            this.btnCodici.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCodici.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCodici.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCodici.Values.Text = "Codici";
            this.btnCodici.Click += new EventHandler(this.btnCodici_Click);
            // 
            // btnProgSettimanale
            // 
            this.btnProgSettimanale.ButtonStyle = ButtonStyle.Standalone;
            this.btnProgSettimanale.Location = new System.Drawing.Point(270, 149);
            this.btnProgSettimanale.Name = "btnProgSettimanale";
            this.btnProgSettimanale.PaletteMode = PaletteMode.Office2007Blue;
            this.btnProgSettimanale.Size = new System.Drawing.Size(222, 94);
            this.btnProgSettimanale.TabIndex = 34;
            this.btnProgSettimanale.Text = "Programma Orario Settimanale";
            this.btnProgSettimanale.Values.ExtraText = "";
            this.btnProgSettimanale.Values.Image = null;
            this.btnProgSettimanale.Values.ImageStates.ImageCheckedNormal = null;
            this.btnProgSettimanale.Values.ImageStates.ImageCheckedPressed = null;
            this.btnProgSettimanale.Values.ImageStates.ImageCheckedTracking = null;
            this.btnProgSettimanale.Values.Text = "Programma Orario Settimanale";
            this.btnProgSettimanale.Click += new EventHandler(this.btnProgSettimanale_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(205, 254);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(346, 33);
            this.label2.TabIndex = 35;
            this.label2.Text = "TOTALE DISPOSITIVI";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxTotaleDispositivi
            // 
            this.tbxTotaleDispositivi.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTotaleDispositivi.Location = new System.Drawing.Point(205, 290);
            this.tbxTotaleDispositivi.Name = "tbxTotaleDispositivi";
            this.tbxTotaleDispositivi.Size = new System.Drawing.Size(346, 33);
            this.tbxTotaleDispositivi.TabIndex = 36;
            this.tbxTotaleDispositivi.Text = "0";
            this.tbxTotaleDispositivi.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(29, 254);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 33);
            this.label1.TabIndex = 37;
            this.label1.Text = "TOTALE BLOCCHI";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxTotaleBlkSicurezza
            // 
            this.tbxTotaleBlkSicurezza.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTotaleBlkSicurezza.Location = new System.Drawing.Point(29, 290);
            this.tbxTotaleBlkSicurezza.Name = "tbxTotaleBlkSicurezza";
            this.tbxTotaleBlkSicurezza.Size = new System.Drawing.Size(170, 33);
            this.tbxTotaleBlkSicurezza.TabIndex = 38;
            this.tbxTotaleBlkSicurezza.Text = "0";
            this.tbxTotaleBlkSicurezza.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(557, 254);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 33);
            this.label3.TabIndex = 39;
            this.label3.Text = "TOTALE CODICI";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxTotaleCodice
            // 
            this.tbxTotaleCodice.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTotaleCodice.Location = new System.Drawing.Point(557, 290);
            this.tbxTotaleCodice.Name = "tbxTotaleCodice";
            this.tbxTotaleCodice.Size = new System.Drawing.Size(170, 33);
            this.tbxTotaleCodice.TabIndex = 40;
            this.tbxTotaleCodice.Text = "0";
            this.tbxTotaleCodice.TextAlign = HorizontalAlignment.Center;
            // 
            // lblAttendere
            // 
            this.lblAttendere.BackColor = System.Drawing.Color.White;
            this.lblAttendere.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttendere.ForeColor = System.Drawing.Color.Red;
            this.lblAttendere.Location = new System.Drawing.Point(203, 329);
            this.lblAttendere.Name = "lblAttendere";
            this.lblAttendere.Size = new System.Drawing.Size(346, 31);
            this.lblAttendere.TabIndex = 87;
            this.lblAttendere.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlControlli
            // 
            this.pnlControlli.Controls.Add(this.lblAttendere);
            this.pnlControlli.Controls.Add(this.btnCodici);
            this.pnlControlli.Controls.Add(this.btnIndietro);
            this.pnlControlli.Controls.Add(this.tbxTotaleCodice);
            this.pnlControlli.Controls.Add(this.btnAiuto);
            this.pnlControlli.Controls.Add(this.btnCodiciDiSistema);
            this.pnlControlli.Controls.Add(this.label3);
            this.pnlControlli.Controls.Add(this.btnBlocchi);
            this.pnlControlli.Controls.Add(this.tbxTotaleBlkSicurezza);
            this.pnlControlli.Controls.Add(this.label1);
            this.pnlControlli.Controls.Add(this.btnProgSettimanale);
            this.pnlControlli.Controls.Add(this.tbxTotaleDispositivi);
            this.pnlControlli.Controls.Add(this.label2);
            this.pnlControlli.Location = new System.Drawing.Point(12, 12);
            this.pnlControlli.Name = "pnlControlli";
            this.pnlControlli.Size = new System.Drawing.Size(745, 387);
            this.pnlControlli.TabIndex = 88;
            // 
            // FormGestioneSicurezza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(777, 423);
            this.Controls.Add(this.pnlControlli);
            this.DoubleBuffered = true;
            this.Name = "FormGestioneSicurezza";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Gestione Sicurezza";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.FormGestioneSicurezza_FormClosing);
            this.Load += new EventHandler(this.FormGestioneSicurezza_Load);
            this.pnlControlli.ResumeLayout(false);
            this.pnlControlli.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
