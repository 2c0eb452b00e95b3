/*
 * A Windows Forms screen shows totals of devices, blocks and access codes for one installation,
 * opens modal sub-screens, and tells the central unit over MQTT when the screen opens and closes.
 * On Load it fills any list the caller left null, loading blocks and codes from impianto.db, then
 * updates the counters. It then builds MQTT settings and topics from impianto.RemoteConnection,
 * starts the client and publishes a status-16 message. FormClosing publishes the same message and
 * stops the client. Callers must set impianto and IdImpianto before showing the form, since Load
 * dereferences impianto.
 */
using ComponentFactory.Krypton.Toolkit;
using NEXUS_NEW.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public class FormGestioneTecnologico : KryptonForm, IMqttManager
    {
        private KryptonButton btnIndietro;
        private KryptonButton btnAiuto;
        private KryptonButton btnCodiciDiSistema;
        private KryptonButton btnBlocchi;
        private TextBox tbxTotaleDispositivi;
        private Label label2;
        private TextBox tbxTotaleBlkSicurezza;
        private Label label1;
        private TextBox tbxTotaleCodice;
        private Label label3;
        private Label lblAttendere;
        private Panel pnlControlli;

        // Interface IMqttManager 
        public bool MqttEnabled { get; set; }

        /// <summary>
        /// Created in Load and stopped in FormClosing; the publishes in both handlers use it.
        /// </summary>
        public Client mqtt { get; set; }

        public MqttSettings settings { get; set; }

        /// <summary>
        /// Read-only view of settings, which Load assigns before calling mqtt.Initialize.
        /// </summary>
        public MqttSettings Settings
        {
            get => settings;
        }

        // Properties 
        public int IdImpianto { get; set; }
        /// <summary>
        /// Load reads db, RemoteConnection, both IP addresses and CodiceMaster from this object.
        /// </summary>
        public Impianto impianto { get; set; }
        /// <summary>
        /// Load never reads this from the database; a null value becomes an empty list, so the
        /// device total counts only what the caller passed in.
        /// </summary>
        public List<Dispositivo> ListaDispositivi { get; set; }
        public List<Dispositivo> ListaDispositiviSicurezza { get; set; }
        public List<Dispositivo> ListaDispositiviLorroLia { get; set; }
        /// <summary>
        /// Loaded in Load but not shown; the blocks counter uses ListaBlkLorroLia.
        /// </summary>
        public List<BloccoSicurezza> ListaBlkSicurezza { get; set; }
        public List<BloccoLorroLia> ListaBlkLorroLia { get; set; }
        public List<CodiciDiAccesso> ListaCodici { get; set; }
        public List<Scenario> ListaScenari { get; set; }
        public List<ProgrammazioneGiornaliera> ListaProgrammaOrario { get; set; }

        // Delegate
        public delegate void UpdateAttesaDelegate(string val);

        /// <summary>
        /// When called off the UI thread, it re-invokes itself through Invoke and returns. Refresh
        /// repaints the label at once, and any exception is swallowed.
        /// </summary>
        public void UpdateAttesa(string Valore)
        {
            try
            {
                if (InvokeRequired)
                {
                    UpdateAttesaDelegate d = new UpdateAttesaDelegate(UpdateAttesa);
                    try { Invoke(d, new object[] { Valore }); }
                    catch { }
                    return;
                }
                lblAttendere.Text = Valore;
                lblAttendere.Refresh();
            }
            catch { }
        }

        public delegate void CloseDelagate();

        /// <summary>
        /// Re-runs itself on the UI thread if needed. It then closes AsynchronousClient and sets
        /// DialogResult to OK, which ends a modal ShowDialog and raises FormClosing. DoEvents lets
        /// that close be processed.
        /// </summary>
        public void CloseWindow()
        {
            try
            {
                CloseDelagate d = new CloseDelagate(CloseWindow);

                if (InvokeRequired)
                {
                    Invoke(d);
                    return;
                }
                try { AsynchronousClient.ClientClose(); }
                catch { }
                DialogResult = DialogResult.OK;
                Application.DoEvents();
            }
            catch { }
        }

        // Declarations 
        private System.ComponentModel.IContainer components = null;


        // Constructor 
        public FormGestioneTecnologico()
        {
            InitializeComponent();
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult closes it, which runs FormClosing and its MQTT
            // publish.
            DialogResult = DialogResult.OK;

            return;
        }

        private void FormGestioneSicurezza_Load(object sender, EventArgs e)
        {
            Positioning.Center(pnlControlli);

            if (ListaDispositivi == null)
            {
                ListaDispositivi = new List<Dispositivo>();
            }

            if (ListaDispositiviSicurezza == null)
            {
                ListaDispositiviSicurezza = new List<Dispositivo>();
            }

            if (ListaDispositiviLorroLia == null)
            {
                ListaDispositiviLorroLia = new List<Dispositivo>();
            }

            // Each list is loaded from the database only when the caller left it null; a supplied
            // list is kept as is, even if empty.
            if (ListaBlkSicurezza == null)
            {
                ListaBlkSicurezza = new List<BloccoSicurezza>();
                ListaBlkSicurezza.AddRange(impianto.db.GetListaBlocchiSicurezzaImpianto(IdImpianto));
            }

            if (ListaBlkLorroLia == null)
            {
                ListaBlkLorroLia = new List<BloccoLorroLia>();
                ListaBlkLorroLia.AddRange(impianto.db.GetListaBlocchiLorroLiaImpianto(IdImpianto));
            }

            if (ListaCodici == null)
            {
                ListaCodici = new List<CodiciDiAccesso>();
                ListaCodici.AddRange(impianto.db.GetListaCodiciDiAccessoImpianto(IdImpianto));
            }

            UpdateCounters();

            mqtt = new Client();
            List<string> listaTopics = new List<string>();
            // A local connection subscribes to one plain topic at the internal IP. A remote one
            // subscribes to two topics prefixed with CodiceMaster at the public IP; e.g. "ABC"
            // gives "ABC/NEXUS/CENTRALE/BUS" and "ABC/NEXUS/BUS/CENTRALE".
            if (!impianto.RemoteConnection)
            {
                listaTopics.Add("NEXUS/CENTRALE/BUS");
                settings = MqttSettings.Of(impianto.strIpInternalAddress, listaTopics.ToArray());
            }
            else
            {
                listaTopics.Add(impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                listaTopics.Add(impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
                settings = MqttSettings.Of(impianto.strIpPubblicAddress, listaTopics.ToArray());
            }

            // settings must already be assigned here; the client receives this form as its
            // manager.
            mqtt.Initialize(this, string.Empty);
            mqtt.Start();

            MessagioCambioStato msg = new MessagioCambioStato();
            msg.Status = 16; // Segnala open gestione sicurezza
            if (!impianto.RemoteConnection)
            {
                mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
            }
            else
            {
                // Remote mode publishes on the bare CodiceMaster topic, not on a prefixed bus
                // topic.
                mqtt.Publish(msg.ToJson(),impianto.CodiceMaster);
            }



        }

        private void UpdateCounters()
        {
            // Counts only devices whose Config.type_bus is 4; e.g. 10 devices with 3 of that bus
            // type show "3".
            tbxTotaleDispositivi.Text = ListaDispositivi.FindAll(delegate (Dispositivo x) { return x.Config.type_bus == 4; }).Count.ToString();
            // The box named for security blocks shows the LorroLia block count.
            tbxTotaleBlkSicurezza.Text = ListaBlkLorroLia.Count.ToString();
            tbxTotaleCodice.Text = ListaCodici.Count.ToString();
        }

        private void btnCodiciDiSistema_Click(object sender, EventArgs e)
        {
            FormListaDispositiviImpianto f = new FormListaDispositiviImpianto();
            f.IdImpianto = IdImpianto;
            f.impianto = impianto;
            f.ListaDispositivi = new List<Dispositivo>();
            // Fetched fresh from the database, so this list can differ from ListaDispositivi;
            // nothing is read back after the dialog.
            List<Dispositivo> lista = impianto.db.GetListaDispositiviImpianto(IdImpianto).FindAll(delegate (Dispositivo x) { return x.Config.type_bus == 4; }).ToList();
            f.ListaDispositivi.AddRange(lista);
            f.MqttEnabled = true;
            Hide();
            f.ShowDialog();
            Show();
        }

        private void btnBlocchi_Click(object sender, EventArgs e)
        {
            FormBlocchiLorroLia f = new FormBlocchiLorroLia();
            f.IdImpianto = IdImpianto;
            f.impianto = impianto;
            f.ListaDispositivi = new List<Dispositivo>();
            List<Dispositivo> lista = impianto.db.GetListaDispositiviImpianto(IdImpianto).FindAll(delegate (Dispositivo x) { return x.Config.type_bus == 4; }).ToList();
            // Devices with tpdevice 3 or 4 always pass. Any other device passes only if
            // VerificaAssociazioneDispositivoBlocco returns true for its Id.
            foreach (Dispositivo d in lista)
            {
                if (d.tpdevice != 4 && d.tpdevice != 3)
                {
                    if (impianto.db.VerificaAssociazioneDispositivoBlocco(d.Id))
                    {
                        f.ListaDispositivi.Add(d);
                    }
                    continue;
                }
                f.ListaDispositivi.Add(d);
            }
            Hide();
            f.ShowDialog();
            Show();
            // The block list is taken whatever the sub-screen returns (its only exit, Indietro,
            // returns Cancel), so the total counts the blocks it listed last.
            ListaBlkLorroLia = f.ListaBlocchiLorroLia;
            UpdateCounters();
        }

        private void btnCodici_Click(object sender, EventArgs e)
        {
            FormGestioneScenari f = new FormGestioneScenari();
            f.IdImpianto = IdImpianto;
            f.impianto = impianto;
            Hide();
            // Scenarios are copied back only on OK; the counters do not include scenarios, so the
            // refresh leaves the shown totals unchanged.
            if (f.ShowDialog() == DialogResult.OK)
            {
                Show();
                ListaScenari = f.ListaScenari;
                UpdateCounters();
                return;
            }
            Show();
        }

        private void btnStoricoEventi_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Modulo gestione eventi non abilitato.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void btnProgSettimanale_Click(object sender, EventArgs e)
        {
            FormProgrammaOrarioSettimanale f = new FormProgrammaOrarioSettimanale();
            f.impianto = impianto;
            f.dispositivo = new Dispositivo();
            f.Centrale = true;
            // Any other result, or a null list, leaves ListaProgrammaOrario as it was; on OK it is
            // copied into a new list rather than shared.
            if (f.ShowDialog() == DialogResult.OK && f.ListaProgrammaOrario != null)
            {
                ListaProgrammaOrario = new List<ProgrammazioneGiornaliera>();
                ListaProgrammaOrario.AddRange(f.ListaProgrammaOrario);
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

        /// <summary>
        /// Publishes before Stop so the message goes out while the client still runs; the status
        /// value matches the one sent on Load.
        /// </summary>
        private void FormGestioneSicurezza_FormClosing(object sender, FormClosingEventArgs e)
        {
            MessagioCambioStato msg = new MessagioCambioStato();
            msg.Status = 16;
            if (!impianto.RemoteConnection)
            {
                mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
            }
            else
            {
                mqtt.Publish(msg.ToJson(),impianto.CodiceMaster);
            }
            mqtt.Stop();
        }

        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm f = new HelpForm();
            // Path is relative to the executable's folder; Show is non-modal, so the help window
            // stays open alongside this form.
            f.Path = Application.StartupPath +  "\\help\\Menu_Domotico-Tecnologico.pdf";
            f.Show();
            f.TopMost = true;
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose, not from a finalizer.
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
        /// Every control except lblAttendere sits inside pnlControlli, which Load centres. The Load
        /// and FormClosing handlers that drive the MQTT exchange are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            btnIndietro = new KryptonButton();
            btnAiuto = new KryptonButton();
            btnCodiciDiSistema = new KryptonButton();
            btnBlocchi = new KryptonButton();
            tbxTotaleDispositivi = new TextBox();
            label2 = new Label();
            tbxTotaleBlkSicurezza = new TextBox();
            label1 = new Label();
            tbxTotaleCodice = new TextBox();
            label3 = new Label();
            lblAttendere = new Label();
            pnlControlli = new Panel();
            pnlControlli.SuspendLayout();
            SuspendLayout();
            // 
            // btnIndietro
            // 
            btnIndietro.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnIndietro.ButtonStyle = ButtonStyle.Standalone;
            btnIndietro.Location = new System.Drawing.Point(12, 228);
            btnIndietro.Name = "btnIndietro";
            btnIndietro.PaletteMode = PaletteMode.Inherit;
            btnIndietro.Size = new System.Drawing.Size(170, 67);
            btnIndietro.TabIndex = 29;
            btnIndietro.Text = "Indietro";
            btnIndietro.Values.ExtraText = "";
            btnIndietro.Values.Image = Resources.left_16;
            btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            btnIndietro.Values.Text = "Indietro";
            btnIndietro.Click += btnIndietro_Click;
            // 
            // btnAiuto
            // 
            btnAiuto.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAiuto.ButtonStyle = ButtonStyle.Standalone;
            btnAiuto.Location = new System.Drawing.Point(540, 228);
            btnAiuto.Name = "btnAiuto";
            btnAiuto.PaletteMode = PaletteMode.ProfessionalOffice2003;
            btnAiuto.Size = new System.Drawing.Size(170, 67);
            btnAiuto.TabIndex = 28;
            btnAiuto.Text = "Aiuto";
            btnAiuto.Values.ExtraText = "";
            btnAiuto.Values.Image = null;
            btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            btnAiuto.Values.Text = "Aiuto";
            btnAiuto.Click += btnAiuto_Click;
            // 
            // btnCodiciDiSistema
            // 
            btnCodiciDiSistema.ButtonStyle = ButtonStyle.Standalone;
            btnCodiciDiSistema.Location = new System.Drawing.Point(12, 15);
            btnCodiciDiSistema.Name = "btnCodiciDiSistema";
            btnCodiciDiSistema.PaletteMode = PaletteMode.ProfessionalOffice2003;
            btnCodiciDiSistema.Size = new System.Drawing.Size(226, 119);
            btnCodiciDiSistema.TabIndex = 27;
            btnCodiciDiSistema.Text = "Dispositivi UPR";
            btnCodiciDiSistema.Values.ExtraText = "";
            btnCodiciDiSistema.Values.Image = null;
            btnCodiciDiSistema.Values.ImageStates.ImageCheckedNormal = null;
            btnCodiciDiSistema.Values.ImageStates.ImageCheckedPressed = null;
            btnCodiciDiSistema.Values.ImageStates.ImageCheckedTracking = null;
            btnCodiciDiSistema.Values.Text = "Dispositivi UPR";
            btnCodiciDiSistema.Click += btnCodiciDiSistema_Click;
            // 
            // btnBlocchi
            // 
            btnBlocchi.ButtonStyle = ButtonStyle.Standalone;
            btnBlocchi.Location = new System.Drawing.Point(484, 15);
            btnBlocchi.Name = "btnBlocchi";
            btnBlocchi.PaletteMode = PaletteMode.ProfessionalOffice2003;
            btnBlocchi.Size = new System.Drawing.Size(226, 119);
            btnBlocchi.TabIndex = 31;
            btnBlocchi.Text = "Blocchi";
            btnBlocchi.Values.ExtraText = "";
            btnBlocchi.Values.Image = null;
            btnBlocchi.Values.ImageStates.ImageCheckedNormal = null;
            btnBlocchi.Values.ImageStates.ImageCheckedPressed = null;
            btnBlocchi.Values.ImageStates.ImageCheckedTracking = null;
            btnBlocchi.Values.Text = "Blocchi";
            btnBlocchi.Click += btnBlocchi_Click;
            // 
            // tbxTotaleDispositivi
            // 
            tbxTotaleDispositivi.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tbxTotaleDispositivi.Location = new System.Drawing.Point(188, 180);
            tbxTotaleDispositivi.Name = "tbxTotaleDispositivi";
            tbxTotaleDispositivi.Size = new System.Drawing.Size(346, 33);
            tbxTotaleDispositivi.TabIndex = 36;
            tbxTotaleDispositivi.Text = "0";
            tbxTotaleDispositivi.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(188, 144);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(346, 33);
            label2.TabIndex = 35;
            label2.Text = "TOTALE DISPOSITIVI";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxTotaleBlkSicurezza
            // 
            tbxTotaleBlkSicurezza.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tbxTotaleBlkSicurezza.Location = new System.Drawing.Point(12, 180);
            tbxTotaleBlkSicurezza.Name = "tbxTotaleBlkSicurezza";
            tbxTotaleBlkSicurezza.Size = new System.Drawing.Size(170, 33);
            tbxTotaleBlkSicurezza.TabIndex = 38;
            tbxTotaleBlkSicurezza.Text = "0";
            tbxTotaleBlkSicurezza.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(12, 144);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(170, 33);
            label1.TabIndex = 37;
            label1.Text = "TOTALE BLOCCHI";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxTotaleCodice
            // 
            tbxTotaleCodice.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tbxTotaleCodice.Location = new System.Drawing.Point(540, 180);
            tbxTotaleCodice.Name = "tbxTotaleCodice";
            tbxTotaleCodice.Size = new System.Drawing.Size(170, 33);
            tbxTotaleCodice.TabIndex = 40;
            tbxTotaleCodice.Text = "0";
            tbxTotaleCodice.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(540, 144);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(170, 33);
            label3.TabIndex = 39;
            label3.Text = "TOTALE";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttendere
            // 
            lblAttendere.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblAttendere.BackColor = System.Drawing.Color.White;
            lblAttendere.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblAttendere.ForeColor = System.Drawing.Color.Red;
            lblAttendere.Location = new System.Drawing.Point(185, 287);
            lblAttendere.Name = "lblAttendere";
            lblAttendere.Size = new System.Drawing.Size(349, 33);
            lblAttendere.TabIndex = 87;
            lblAttendere.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlControlli
            // 
            pnlControlli.Controls.Add(btnIndietro);
            pnlControlli.Controls.Add(btnAiuto);
            pnlControlli.Controls.Add(tbxTotaleCodice);
            pnlControlli.Controls.Add(btnBlocchi);
            pnlControlli.Controls.Add(label3);
            pnlControlli.Controls.Add(btnCodiciDiSistema);
            pnlControlli.Controls.Add(tbxTotaleBlkSicurezza);
            pnlControlli.Controls.Add(label1);
            pnlControlli.Controls.Add(tbxTotaleDispositivi);
            pnlControlli.Controls.Add(label2);
            pnlControlli.Location = new System.Drawing.Point(12, 12);
            pnlControlli.Name = "pnlControlli";
            pnlControlli.Size = new System.Drawing.Size(728, 308);
            pnlControlli.TabIndex = 88;
            // 
            // FormGestioneTecnologico
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(755, 332);
            Controls.Add(pnlControlli);
            Controls.Add(lblAttendere);
            DoubleBuffered = true;
            Name = "FormGestioneTecnologico";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Gestione Tecnologico/Teleattivazione";
            WindowState = FormWindowState.Maximized;
            FormClosing += FormGestioneSicurezza_FormClosing;
            Load += FormGestioneSicurezza_Load;
            pnlControlli.ResumeLayout(false);
            pnlControlli.PerformLayout();
            ResumeLayout(false);
        }
    }
}
