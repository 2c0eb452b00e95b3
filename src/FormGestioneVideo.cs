/*
 * A Krypton window for the video devices of one plant (impianto), identified by IdImpianto. On
 * Load it replaces any null list with an empty one, filling the block and access-code lists from
 * impianto.db. It then shows the device count, builds MQTT settings for a local or a remote
 * connection, starts the client and publishes a status message. The Telecamere button opens a
 * device list filtered to audio/video acquisition interfaces while this window is hidden. Closing
 * publishes the same status and stops the client, so Load must have run first; UpdateAttesa and
 * CloseWindow may be called from other threads.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public class FormGestioneVideo : KryptonForm, IMqttManager
    {
        private KryptonButton btnIndietro;
        private KryptonButton btnAiuto;
        private KryptonButton btnTelecamere;
        private TextBox tbxTotaleDispositivi;
        private Label label2;
        private Label lblAttendere;
        private Panel pnlControlli;
        /// <summary>
        /// Settings returns the same object as settings; Load assigns it before handing this form
        /// to mqtt.Initialize.
        /// </summary>
        public bool MqttEnabled { get; set; }
        public Client mqtt { get; set; }
        public MqttSettings settings { get; set; }
        public MqttSettings Settings => settings;
        public int IdImpianto { get; set; }
        public Impianto impianto { get; set; }
        /// <summary>
        /// Never read from the database here; if the caller leaves it null, Load makes it empty and
        /// the counter shows 0.
        /// </summary>
        public List<Dispositivo> ListaDispositivi { get; set; }
        public List<Dispositivo> ListaDispositiviSicurezza { get; set; }
        public List<Dispositivo> ListaDispositiviLorroLia { get; set; }
        public List<BloccoSicurezza> ListaBlkSicurezza { get; set; }
        public List<BloccoLorroLia> ListaBlkLorroLia { get; set; }
        public List<CodiciDiAccesso> ListaCodici { get; set; }
        public List<Scenario> ListaScenari { get; set; }
        public List<ProgrammazioneGiornaliera> ListaProgrammaOrario { get; set; }

        /// <summary>
        /// Off the UI thread the method re-invokes itself through Invoke, so the label is written
        /// only on the UI thread; Refresh repaints it at once, and any exception is swallowed, so
        /// callers never see a failure.
        /// </summary>
        public void UpdateAttesa(string Valore)
        {
            try
            {
                if (InvokeRequired)
                {
                    UpdateAttesaDelegate method = UpdateAttesa;
                    try
                    {
                        Invoke(method, Valore);
                    }
                    catch { }
                }
                else
                {
                    lblAttendere.Text = Valore;
                    lblAttendere.Refresh();
                }
            }
            catch { }
        }

        /// <summary>
        /// Uses the same marshalling as UpdateAttesa. On the UI thread it closes the
        /// AsynchronousClient connection, ignoring errors, then sets DialogResult to OK, which ends
        /// a ShowDialog call and triggers FormClosing; DoEvents lets pending messages run before
        /// returning.
        /// </summary>
        public void CloseWindow()
        {
            try
            {
                CloseDelagate method = CloseWindow;
                if (InvokeRequired)
                {
                    Invoke(method);
                }
                else
                {
                    try
                    {
                        AsynchronousClient.ClientClose();
                    }
                    catch { }

                    DialogResult = DialogResult.OK;
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch { }
        }

        public delegate void CloseDelagate();
        public delegate void UpdateAttesaDelegate(string val);

        private System.ComponentModel.IContainer components = null;

        public FormGestioneVideo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting DialogResult closes a modal form, so FormClosing still publishes the status and
        /// stops MQTT.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// impianto must be set before the form is shown, because impianto.db is used whenever a
        /// block or code list is still null and the MQTT setup always reads impianto.
        /// </summary>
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
            // Database loading happens only when the caller supplied no list, so a list passed in
            // is kept as it is.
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

            // Runs after the null checks, so ListaDispositivi.Count cannot throw.
            UpdateCounters();

            mqtt = new Client();
            List<string> topics = new List<string>();

            // A local connection listens on one topic at the internal address; a remote one
            // prefixes CodiceMaster to two topics at the public address, so CodiceMaster "X" gives
            // "X/NEXUS/CENTRALE/BUS" and "X/NEXUS/BUS/CENTRALE".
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
            // settings must already be assigned here, since the client receives this form as its
            // manager.
            mqtt.Initialize(this, string.Empty);
            mqtt.Start();
            MessagioCambioStato msg_out = new MessagioCambioStato();
            msg_out.Status = (int)protocollo.Menu_sotto_sistema_terminato;
            // The local case publishes to "NEXUS/BUS/CENTRALE", while the remote case uses the
            // CodiceMaster string itself as the topic.
            if (!impianto.RemoteConnection)
            {
                mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
            }
            else
            {
                mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
            }
        }

        /// <summary>
        /// Shows only the size of ListaDispositivi; the other lists do not affect the number.
        /// </summary>
        private void UpdateCounters()
        {
            tbxTotaleDispositivi.Text = ListaDispositivi.Count.ToString();
        }

        /// <summary>
        /// Reloads every device of the plant from the database and keeps those whose
        /// Config.type_device is one of the three audio/video acquisition types. This window is
        /// hidden during the modal dialog and shown again whatever the result.
        /// </summary>
        private void btnCodiciDiSistema_Click(object sender, EventArgs e)
        {
            FormListaDispositiviImpianto FormListaDispositiviImpianto = new FormListaDispositiviImpianto();
            FormListaDispositiviImpianto.IdImpianto = IdImpianto;
            FormListaDispositiviImpianto.impianto = impianto;

            FormListaDispositiviImpianto.ListaDispositivi = new List<Dispositivo>();
            List<Dispositivo> ListaDispositivi = impianto.db.GetListaDispositiviImpianto(IdImpianto);
            FormListaDispositiviImpianto.ListaDispositivi = ListaDispositivi.FindAll(x => x.Config.type_device == (int)TypeDevice.BV_Interfaccia_Acquisizione_Audio || 
                                                                                          x.Config.type_device == (int)TypeDevice.BV_Interfaccia_Acquisizione_Video || 
                                                                                          x.Config.type_device == (int)TypeDevice.BV_Interfaccia_Acquisizione_Audio_Video);
            FormListaDispositiviImpianto.MqttEnabled = true;

            this.Hide();
            FormListaDispositiviImpianto.ShowDialog();

            this.Show();
        }

        private void btnBlocchi_Click(object sender, EventArgs e)
        {
            List<Dispositivo> ListaDispositiviTelecamere = impianto.db.GetListaVideosorveglianza();
        }

        /// <summary>
        /// The form is shown again in both branches; only on OK are the child's scenarios copied
        /// back and the counter refreshed.
        /// </summary>
        private void btnCodici_Click(object sender, EventArgs e)
        {
            FormGestioneScenari formGestioneScenari = new FormGestioneScenari();
            formGestioneScenari.IdImpianto = IdImpianto;
            formGestioneScenari.impianto = impianto;            
            this.Hide();
            if (formGestioneScenari.ShowDialog() == DialogResult.OK)
            {
                this.Show();
                ListaScenari = formGestioneScenari.ListaScenari;
                UpdateCounters();
            }
            else
            {
                this.Show();
            }
        }

        private void btnStoricoEventi_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Modulo gestione eventi non abilitato.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// A new empty Dispositivo with Centrale set opens the plant-level schedule. On OK with a
        /// non-null result, the entries are copied into a fresh list, so a later replacement of the
        /// child's list does not reach this form.
        /// </summary>
        private void btnProgSettimanale_Click(object sender, EventArgs e)
        {
            FormProgrammaOrarioSettimanale FormProgrammaOrarioSettimanale = new FormProgrammaOrarioSettimanale();
            FormProgrammaOrarioSettimanale.impianto = impianto;
            FormProgrammaOrarioSettimanale.dispositivo = new Dispositivo();
            FormProgrammaOrarioSettimanale.Centrale = true;
            if (FormProgrammaOrarioSettimanale.ShowDialog() == DialogResult.OK)
            {
                if (FormProgrammaOrarioSettimanale.ListaProgrammaOrario != null)
                {
                    this.ListaProgrammaOrario = new List<ProgrammazioneGiornaliera>();
                    this.ListaProgrammaOrario.AddRange(FormProgrammaOrarioSettimanale.ListaProgrammaOrario);
                }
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
        /// Runs on every close path, including CloseWindow and btnIndietro; it depends on the mqtt
        /// instance created in Load.
        /// </summary>
        private void FormGestioneSicurezza_FormClosing(object sender, FormClosingEventArgs e)
        {
            MessagioCambioStato msg_out = new MessagioCambioStato();
            msg_out.Status = (int)protocollo.Menu_sotto_sistema_terminato;
            if (!impianto.RemoteConnection)
            {
                mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
            }
            else
            {
                mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
            }
            mqtt.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Telecamere click is bound to btnCodiciDiSistema_Click, and Load and FormClosing are
        /// bound here; lblAttendere lies outside pnlControlli, the panel that Load centres.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnTelecamere = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbxTotaleDispositivi = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAttendere = new System.Windows.Forms.Label();
            this.pnlControlli = new System.Windows.Forms.Panel();
            this.pnlControlli.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnIndietro
            // 
            this.btnIndietro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(17, 219);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.btnIndietro.Size = new System.Drawing.Size(170, 67);
            this.btnIndietro.TabIndex = 29;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // btnAiuto
            // 
            this.btnAiuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Location = new System.Drawing.Point(540, 219);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnAiuto.Size = new System.Drawing.Size(170, 67);
            this.btnAiuto.TabIndex = 28;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            // 
            // btnTelecamere
            // 
            this.btnTelecamere.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnTelecamere.Location = new System.Drawing.Point(252, 3);
            this.btnTelecamere.Name = "btnTelecamere";
            this.btnTelecamere.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnTelecamere.Size = new System.Drawing.Size(226, 119);
            this.btnTelecamere.TabIndex = 27;
            this.btnTelecamere.Text = "Telecamere";
            this.btnTelecamere.Values.ExtraText = "";
            this.btnTelecamere.Values.Image = null;
            this.btnTelecamere.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTelecamere.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTelecamere.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTelecamere.Values.Text = "Telecamere";
            this.btnTelecamere.Click += new System.EventHandler(this.btnCodiciDiSistema_Click);
            // 
            // tbxTotaleDispositivi
            // 
            this.tbxTotaleDispositivi.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTotaleDispositivi.Location = new System.Drawing.Point(17, 173);
            this.tbxTotaleDispositivi.Name = "tbxTotaleDispositivi";
            this.tbxTotaleDispositivi.Size = new System.Drawing.Size(693, 33);
            this.tbxTotaleDispositivi.TabIndex = 36;
            this.tbxTotaleDispositivi.Text = "0";
            this.tbxTotaleDispositivi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 137);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(698, 33);
            this.label2.TabIndex = 35;
            this.label2.Text = "TOTALE DISPOSITIVI";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttendere
            // 
            this.lblAttendere.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAttendere.BackColor = System.Drawing.Color.White;
            this.lblAttendere.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttendere.ForeColor = System.Drawing.Color.Red;
            this.lblAttendere.Location = new System.Drawing.Point(185, 285);
            this.lblAttendere.Name = "lblAttendere";
            this.lblAttendere.Size = new System.Drawing.Size(349, 33);
            this.lblAttendere.TabIndex = 87;
            this.lblAttendere.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlControlli
            // 
            this.pnlControlli.Controls.Add(this.btnIndietro);
            this.pnlControlli.Controls.Add(this.btnAiuto);
            this.pnlControlli.Controls.Add(this.btnTelecamere);
            this.pnlControlli.Controls.Add(this.tbxTotaleDispositivi);
            this.pnlControlli.Controls.Add(this.label2);
            this.pnlControlli.Location = new System.Drawing.Point(12, 12);
            this.pnlControlli.Name = "pnlControlli";
            this.pnlControlli.Size = new System.Drawing.Size(728, 305);
            this.pnlControlli.TabIndex = 88;
            // 
            // FormGestioneVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(755, 330);
            this.Controls.Add(this.pnlControlli);
            this.Controls.Add(this.lblAttendere);
            this.DoubleBuffered = true;
            this.Name = "FormGestioneVideo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestione Video";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormGestioneSicurezza_FormClosing);
            this.Load += new System.EventHandler(this.FormGestioneSicurezza_Load);
            this.pnlControlli.ResumeLayout(false);
            this.pnlControlli.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
