/*
 * Serves as the configuration menu for one plant (impianto): each button hides this form, opens a
 * child editor modally and shows this form again when it returns. For most database screens, while
 * AsynchronousClient.Online is true, the MQTT client in mqtt is stopped and cleared before the
 * child opens, and InizializzaMqtt builds a new one afterwards. enableDb and disableDb load and
 * release the plant database, using impianto.Inizializzato as the shared flag. Every message to
 * the controller picks its topic from impianto.RemoteConnection: fixed local topics, or topics
 * built from impianto.CodiceMaster. The Update* and Close* methods marshal onto the UI thread, so
 * other forms and threads can drive the progress bar, the label and the waiting dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Net.Sockets;
using System.Threading;
using Renci.SshNet;
using System.IO;
using System.Diagnostics;
using System.Security.Cryptography;
using Bosch.VideoSDK.CameoLib;
using Bosch.VideoSDK.GCALib;
using Bosch.VideoSDK.AxCameoLib;
using System.Xml.Serialization;

namespace NEXUS_NEW
{
    public partial class FormConfigurazione : ComponentFactory.Krypton.Toolkit.KryptonForm, IMqttManager
    {
        public bool Offline { get; set; }
        public bool MqttEnabled { get; set; }
        /// <summary>
        /// Created by InizializzaMqtt and set to null whenever an online child screen opens; each
        /// publish in this form sits under an AsynchronousClient.Online check, where the client is
        /// expected to exist.
        /// </summary>
        public Client mqtt { get; set; }
        /// <summary>
        /// Assigned in InizializzaMqtt just before mqtt.Initialize receives this form, so it
        /// already holds the broker address and topics when the client is handed this manager;
        /// Settings exposes the same value read-only.
        /// </summary>
        public MqttSettings settings { get; set; }
        public MqttSettings Settings { get { return settings; } }
        /// <summary>
        /// The caller must set IdImpianto and impianto before showing the form, because Load and
        /// every button read impianto.
        /// </summary>
        public Int32 IdImpianto { get; set; }
        public Impianto impianto { get; set; }
        public List<Dispositivo> ListaDispositivi { get; set; }
        /// <summary>
        /// The save path of btnTerminaConnessione_Click replaces this with a fresh FormAttesa;
        /// CloseAttesa closes whichever instance is current at that moment.
        /// </summary>
        public FormAttesa attesa = new FormAttesa();
        /// <summary>
        /// Set to true only in the save path, after the maintenance and clock messages are sent and
        /// the database is released.
        /// </summary>
        public bool Salvato = false;        

        /// <summary>
        /// Sets the bar value from any thread: off the UI thread it calls itself again through
        /// Invoke, which blocks until the UI thread has run it. A value outside Minimum..Maximum
        /// makes ProgressBar throw, and the empty catch then leaves the bar as it was.
        /// </summary>
        public void UpdateProgressDownload(int Valore)
        {
            try
            {
                UpdateProgressDownloadDelegate d = new UpdateProgressDownloadDelegate(UpdateProgressDownload);
                if (this.progressDownload.InvokeRequired)
                {
                    this.Invoke(d, new object[] { Valore });
                }
                else
                {
                    this.progressDownload.Value = Valore;
                    this.progressDownload.Refresh();
                }
            }
            catch { }
        }

        /// <summary>
        /// Same marshalling pattern, applied to Minimum. Set the range before pushing values: with
        /// minimum 0 and maximum 200, values from 0 to 200 are accepted and anything else is
        /// dropped by the catch in UpdateProgressDownload.
        /// </summary>
        public void UpdateMinProgress(int Valore)
        {
            try
            {
                UpdateMinProgressDelegate d = new UpdateMinProgressDelegate(UpdateMinProgress);
                if (this.progressDownload.InvokeRequired)
                {
                    this.Invoke(d, new object[] { Valore });
                }
                else
                {
                    this.progressDownload.Minimum = Valore;
                    this.progressDownload.Refresh();
                }
            }
            catch { }
        }

        /// <summary>
        /// Same marshalling pattern for Maximum; it pairs with UpdateMinProgress to define the
        /// range that later UpdateProgressDownload calls must stay inside.
        /// </summary>
        public void UpdateMaxProgress(int Valore)
        {
            try
            {
                UpdateMaxProgressDelegate d = new UpdateMaxProgressDelegate(UpdateMaxProgress);
                if (this.progressDownload.InvokeRequired)
                {
                    this.Invoke(d, new object[] { Valore });
                }
                else
                {
                    this.progressDownload.Maximum = Valore;
                    this.progressDownload.Refresh();
                }
            }
            catch { }
        }

        /// <summary>
        /// Each call turns the label green, including a call with an empty string. The designer
        /// starts the label red and hidden, and this method does not change Visible, so callers
        /// must show the label themselves.
        /// </summary>
        public void UpdateLabelProgress(String Valore)
        {
            try
            {
                UpdateLabelProgressDelegate d = new UpdateLabelProgressDelegate(UpdateLabelProgress);
                if (this.lblProgress.InvokeRequired)
                {
                    this.Invoke(d, new object[] { Valore });
                }
                else
                {
                    this.lblProgress.ForeColor = Color.Green;
                    this.lblProgress.Text = Valore;
                    this.lblProgress.Refresh();
                }
            }
            catch { }
        }

        /// <summary>
        /// Ends the form from any thread. Online, it announces IDLE on the topic for the connection
        /// mode, closes the socket client (ignoring its errors), then stops and clears mqtt.
        /// Setting DialogResult closes the modal form, which raises FormConfigurazione_FormClosing.
        /// Any exception skips the remaining steps.
        /// </summary>
        public void CloseWindow()
        {
            try
            {
                CloseDelagate d = new CloseDelagate(CloseWindow);
                if (this.InvokeRequired)
                {
                    this.Invoke(d);
                }
                else
                {
                    if (AsynchronousClient.Online)
                    {
                        MessagioCambioStato msg = new MessagioCambioStato();
                        msg.Status = (int)Constants.Status.IDLE;
                        if (!impianto.RemoteConnection)
                        {
                            mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");

                        }
                        else
                        {
                            mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);

                        }
                        try
                        {
                            AsynchronousClient.ClientClose();
                        }
                        catch { }
                        mqtt.Stop();
                        mqtt = null;
                    }
                    this.DialogResult = DialogResult.OK;
                    Application.DoEvents();
                }
            }
            catch { }
        }

        /// <summary>
        /// Closes the waiting dialog from any thread. The save path blocks on attesa.ShowDialog
        /// until this method, or the dialog itself, closes it.
        /// </summary>
        public void CloseAttesa()
        {
            try
            {
                CloseDelagate d = new CloseDelagate(CloseAttesa);
                if (this.InvokeRequired)
                {
                    this.Invoke(d);
                }
                else
                {
                    this.attesa.Close();
                    Application.DoEvents();
                }
            }
            catch { }
        }

        /// <summary>
        /// These delegate types exist only so the methods above can pass themselves to Invoke and
        /// run again on the UI thread.
        /// </summary>
        public delegate void CloseDelagate();
        public delegate void UpdateProgressDownloadDelegate(Int32 Value);
        public delegate void UpdateMinProgressDelegate(Int32 Value);
        public delegate void UpdateMaxProgressDelegate(Int32 Value);
        public delegate void UpdateLabelProgressDelegate(String Value);
        public FormConfigurazione()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pattern shared by most database screens: online, stop and clear mqtt, call enableDb,
        /// open the child modally with this form hidden, then online rebuild MQTT. InizializzaMqtt
        /// also re-announces the maintenance state after the child returns.
        /// </summary>
        private void btnInterfacceDiRete_Click(object sender, EventArgs e)
        {
            if (AsynchronousClient.Online)
            {
                mqtt.Stop();
                mqtt = null;
            }
            enableDb();
            FormTerminaliTelefonici formInterfacceDiRete = new FormTerminaliTelefonici();
            formInterfacceDiRete.IdImpianto = IdImpianto;
            formInterfacceDiRete.impianto = impianto;
            this.Hide();
            formInterfacceDiRete.ShowDialog();
            this.Show();
            if (AsynchronousClient.Online)
            {
                InizializzaMqtt();
            }
        }

        /// <summary>
        /// Unlike most screens, this one leaves the MQTT client running while the child form is
        /// open and does not rebuild it afterwards.
        /// </summary>
        private void btnCodiciDiSistema_Click(object sender, EventArgs e)
        {
            enableDb();
            FormCodiciDiSistema formCodiciDiSistema = new FormCodiciDiSistema();
            formCodiciDiSistema.IdImpianto = IdImpianto;
            formCodiciDiSistema.impianto = impianto;
            this.Hide();
            formCodiciDiSistema.ShowDialog();
            this.Show();
        }

        /// <summary>
        /// Centres the button panel. Online, it builds the MQTT client and announces MANUT_libera;
        /// an exception anywhere in that block is swallowed, so the form can open with mqtt unset
        /// or half set up.
        /// </summary>
        private void FormConfigurazione_Load(object sender, EventArgs e)
        {
            Positioning.Center(this.pnlControlli);

            if (AsynchronousClient.Online)
            {
                try
                {
                    InizializzaMqtt();
                    MessagioCambioStato msg = new MessagioCambioStato();
                    msg.Status = (int)Constants.Status.MANUT_libera;
                    mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");

                    }
                    else
                    {
                        mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);

                    }
                }
                catch { }
            }

        }

        /// <summary>
        /// Sends an initialization message on the bus topic for the connection mode and does
        /// nothing offline. It uses mqtt, so it must not run while a child screen has the client
        /// stopped and cleared.
        /// </summary>
        public void InizializzaCentrale()
        {
            if (AsynchronousClient.Online)
            {
                MessagioInizializzazione msg = new MessagioInizializzazione();
               
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");

                }
                else
                {
                    mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);

                }
            }
        }

        /// <summary>
        /// Online only; offline a warning is shown and nothing opens. The label is cleared and
        /// shown before the child opens, and the child receives this form as formConfigurazione,
        /// which gives it the public progress and label methods. MQTT is rebuilt after the child
        /// closes.
        /// </summary>
        private void btnInizializzazione_Click(object sender, EventArgs e)
        {
            if (AsynchronousClient.Online)
            {
                mqtt.Stop();
                mqtt = null;
                enableDb();
                FormInizializzazione formInizializzazione = new FormInizializzazione();
                this.lblProgress.Text = String.Empty;
                this.lblProgress.Visible = true;
                formInizializzazione.IdImpianto = IdImpianto;
                formInizializzazione.impianto = impianto;
                formInizializzazione.formConfigurazione = this;
                this.Hide();
                formInizializzazione.ShowDialog();
                this.Show();
                InizializzaMqtt();
            }
            else
            {
                MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads the database only when impianto.Inizializzato is false and then sets the flag, so
        /// repeated clicks do not reload it; disableDb clears the flag again. A null impianto
        /// throws here.
        /// </summary>
        public void enableDb()
        {
            if (!impianto.Inizializzato)
            {
                impianto.Inizializza();
                impianto.Inizializzato = true;
            }
        }

        /// <summary>
        /// Releases the database in this order: connection, log, FreeDatabase, Dispose, then clear
        /// Inizializzato so the next enableDb reloads. With db null nothing happens and the flag
        /// stays as it was. Exceptions are swallowed, and one raised before the last step leaves
        /// the flag true.
        /// </summary>
        public void disableDb()
        {
            try
            {
                if (impianto.db != null)
                {
                    impianto.db.CloseConnection();
                    impianto.db.CloseLog();
                    impianto.FreeDatabase();
                    impianto.db.Dispose();
                    impianto.Inizializzato = false;
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// The device list is read right after enableDb. That call must come first, because it may
        /// be the one that loads impianto.db.
        /// </summary>
        private void btnSicurezza_Click(object sender, EventArgs e)
        {
            if (AsynchronousClient.Online)
            {
                mqtt.Stop();
                mqtt = null;
            }
            enableDb();
            FormGestioneSicurezza formGestioneSicurezza = new FormGestioneSicurezza();
            formGestioneSicurezza.IdImpianto = IdImpianto;
            formGestioneSicurezza.impianto = impianto;
            formGestioneSicurezza.ListaDispositivi = impianto.db.GetListaDispositiviImpianto(IdImpianto);
            this.Hide();
            formGestioneSicurezza.ShowDialog();
            this.Show();
            if (AsynchronousClient.Online)
            {
                InizializzaMqtt();
            }
        }

        /// <summary>
        /// Same stop, enableDb, open, rebuild sequence as the security screen, with the device list
        /// read from the freshly enabled database.
        /// </summary>
        private void btnTecnologico_Click(object sender, EventArgs e)
        {
            if (AsynchronousClient.Online)
            {
                mqtt.Stop();
                mqtt = null;
            }
            enableDb();
            FormGestioneTecnologico formGestioneTecnologico = new FormGestioneTecnologico();
            formGestioneTecnologico.IdImpianto = IdImpianto;
            formGestioneTecnologico.impianto = impianto;
            formGestioneTecnologico.ListaDispositivi = impianto.db.GetListaDispositiviImpianto(IdImpianto);
            this.Hide();
            formGestioneTecnologico.ShowDialog();
            this.Show();
            if (AsynchronousClient.Online)
            {
                InizializzaMqtt();
            }
        }

        /// <summary>
        /// Offline it only sets DialogResult, which closes the form and runs FormClosing. Online
        /// the user chooses between saving, which goes through FormAttesa, and closing without
        /// saving. Both branches send stop-maintenance and clock messages before the form closes.
        /// </summary>
        private void btnTerminaConnessione_Click(object sender, EventArgs e)
        {
            if (AsynchronousClient.Online)
            {
                // Yes path: send stop-maintenance, send the clock with STATO 0, pause, release the
                // database, show the waiting dialog, and then ask whether to leave maintenance.
                DialogResult result = MessageBox.Show("Vuoi salvare la configurazione ?" + Environment.NewLine + "Premere \"SI\" per salvare la configurazione sulla centrale" + Environment.NewLine + "Premere \"NO\" per chiudere senza salavare", "Richiesta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    MessaggioStopManutenzione MsgManutenzione = new MessaggioStopManutenzione();
                    mqtt.Publish(MsgManutenzione.ToJson(), "NEXUS/CENTRALE/TOUCH");
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(MsgManutenzione.ToJson(), "NEXUS/CENTRALE/TOUCH");

                    }
                    else
                    {
                        mqtt.Publish(MsgManutenzione.ToJson(), impianto.CodiceMaster + "/NEXUS/CENTRALE/TOUCH");

                    }

                    MessaggioSetDateTime Msg = new MessaggioSetDateTime();
                    // Each field is sent as zero-padded text: month 3 becomes "03", second 7
                    // becomes "07", and the year always has four digits.
                    Msg.YEAR = DateTime.Now.Year.ToString("0000");
                    Msg.MONTH = DateTime.Now.Month.ToString("00");
                    Msg.DAY = DateTime.Now.Day.ToString("00");
                    Msg.HOUR = DateTime.Now.Hour.ToString("00");
                    Msg.MIN = DateTime.Now.Minute.ToString("00");
                    Msg.SEC = DateTime.Now.Second.ToString("00");
                    Msg.STATO = 0;
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(Msg.ToJson(), "NEXUS/BUS/CENTRALE");

                    }
                    else
                    {
                        mqtt.Publish(Msg.ToJson(), impianto.CodiceMaster);

                    }

                    // Blocks the UI thread for one second after the publishes and before the
                    // database is released.
                    Thread.Sleep(1000);
                    disableDb();
                    Salvato = true;
                    UpdateLabelProgress(String.Empty);
                    lblProgress.Visible = true;
                    impianto.db.CloseConnection();
                    impianto.db.CloseLog();
                    impianto.Inizializzato = false;
                    impianto.FreeDatabase();
                    impianto.db.Dispose();
                    // A new waiting dialog is built for each save. It receives the database path,
                    // the plant with db detached, and this form, and ShowDialog blocks here until
                    // it closes.
                    attesa = new FormAttesa();
                    attesa.pathDb = impianto.PathDb;
                    attesa.impianto = impianto;
                    attesa.impianto.db = null;
                    attesa.configurazione = this;
                    attesa.ShowDialog();
                    // Yes warns about the jumper, then sends stop-maintenance, the clock with
                    // STATO 1 and an initialization message. No sends none of these and only
                    // closes the form.
                    DialogResult result2 = MessageBox.Show("Vuoi uscire dalla manutenzione ?" + Environment.NewLine + "Premere \"SI\" per uscire dalla manutenzione" + Environment.NewLine + "Premere \"NO\" per chiudere senza uscire dalla manutenzione", "Richiesta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result2 == DialogResult.Yes)
                    {

                        MessageBox.Show("ATTENZIONE! SPOSTARE JUMPER DA SERVIZIO A STATO ATTIVO ", "ATTENZIONE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        MessaggioStopManutenzione Msg2 = new MessaggioStopManutenzione();
                        mqtt.Publish(Msg2.ToJson(), "NEXUS/CENTRALE/TOUCH");
                        if (!impianto.RemoteConnection)
                        {
                            mqtt.Publish(Msg2.ToJson(), "NEXUS/CENTRALE/TOUCH");

                        }
                        else
                        {
                            mqtt.Publish(Msg2.ToJson(), impianto.CodiceMaster + "/NEXUS/CENTRALE/TOUCH");

                        }

                        Thread.Sleep(1);

                        MessaggioSetDateTime Msg3 = new MessaggioSetDateTime();
                        Msg3.YEAR = DateTime.Now.Year.ToString("0000");
                        Msg3.MONTH = DateTime.Now.Month.ToString("00");
                        Msg3.DAY = DateTime.Now.Day.ToString("00");
                        Msg3.HOUR = DateTime.Now.Hour.ToString("00");
                        Msg3.MIN = DateTime.Now.Minute.ToString("00");
                        Msg3.SEC = DateTime.Now.Second.ToString("00");
                        Msg3.STATO = 1;
                        if (!impianto.RemoteConnection)
                        {
                            mqtt.Publish(Msg3.ToJson(), "NEXUS/BUS/CENTRALE");

                        }
                        else
                        {
                            mqtt.Publish(Msg3.ToJson(), impianto.CodiceMaster);

                        }

                        MessagioInizializzazione Msg4 = new MessagioInizializzazione();
                        
                        if (!impianto.RemoteConnection)
                        {
                            mqtt.Publish(Msg4.ToJson(), "NEXUS/BUS/CENTRALE");

                        }
                        else
                        {
                            mqtt.Publish(Msg4.ToJson(), impianto.CodiceMaster);

                        }

                        Thread.Sleep(1);
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                    }

                }
                else
                {
                    // Without saving: send stop-maintenance and the clock with STATO 1 (the save
                    // path's first clock message uses 0), then close the database connection and
                    // log. Any exception still closes the form with OK.
                    try
                    {
                        MessaggioStopManutenzione Msg = new MessaggioStopManutenzione();
                        mqtt.Publish(Msg.ToJson(), "NEXUS/CENTRALE/TOUCH");
                        if (!impianto.RemoteConnection)
                        {
                            mqtt.Publish(Msg.ToJson(), "NEXUS/CENTRALE/TOUCH");

                        }
                        else
                        {
                            mqtt.Publish(Msg.ToJson(), impianto.CodiceMaster + "/NEXUS/CENTRALE/TOUCH");

                        }
                        MessaggioSetDateTime Msg2 = new MessaggioSetDateTime();
                        Msg2.YEAR = DateTime.Now.Year.ToString("0000");
                        Msg2.MONTH = DateTime.Now.Month.ToString("00");
                        Msg2.DAY = DateTime.Now.Day.ToString("00");
                        Msg2.HOUR = DateTime.Now.Hour.ToString("00");
                        Msg2.MIN = DateTime.Now.Minute.ToString("00");
                        Msg2.SEC = DateTime.Now.Second.ToString("00");
                        Msg2.STATO = 1;
                        if (!impianto.RemoteConnection)
                        {
                            mqtt.Publish(Msg2.ToJson(), "NEXUS/BUS/CENTRALE");

                        }
                        else
                        {
                            mqtt.Publish(Msg2.ToJson(), impianto.CodiceMaster);

                        }
                        impianto.db.CloseConnection();
                        impianto.db.CloseLog();
                        this.DialogResult = DialogResult.OK;
                    }
                    catch
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;


            }

        }

        private void CambiaStato()
        {

        }

        /// <summary>
        /// Runs on every close, including closes triggered by setting DialogResult. Order: close
        /// the socket client, release the database, wait one second, then stop and clear MQTT.
        /// Setting DialogResult here does not cancel the close.
        /// </summary>
        private void FormConfigurazione_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (AsynchronousClient.Online)
            {
                try
                {
                    AsynchronousClient.ClientClose();
                }
                catch { }
            }
            disableDb();
            Thread.Sleep(1000);
            if (AsynchronousClient.Online)
            {
                mqtt.Stop();
                mqtt = null;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// No enableDb call and no MQTT handling here; the child receives only the plant and its
        /// id.
        /// </summary>
        private void btnServizi_Click(object sender, EventArgs e)
        {
            FormServizi formServizi = new FormServizi();
            formServizi.IdImpianto = IdImpianto;
            formServizi.impianto = impianto;
            this.Hide();
            formServizi.ShowDialog();
            this.Show();
        }

        /// <summary>
        /// Opens a non-modal help window on the PDF in the help folder next to the executable. This
        /// form stays visible, and TopMost keeps the help above it; each click opens another
        /// window.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm formHelp = new HelpForm();
            formHelp.Path = Application.StartupPath+@"\help\Menu_Configurazione.pdf";
            formHelp.Show();
            formHelp.TopMost = true;
        }

        /// <summary>
        /// FindAll keeps only devices whose type_device is one of the three BV acquisition
        /// interface types (audio, video, audio-video), so the video screen never sees other
        /// devices.
        /// </summary>
        private void btnVideo_Click(object sender, EventArgs e)
        {
            if (AsynchronousClient.Online)
            {
                mqtt.Stop();
                mqtt = null;
            }
            enableDb();
            FormGestioneVideo formGestioneVideo = new FormGestioneVideo();
            formGestioneVideo.IdImpianto = IdImpianto;
            formGestioneVideo.impianto = impianto;
            List<Dispositivo> ListaDispositiviPN = impianto.db.GetListaDispositiviImpianto(IdImpianto);
            formGestioneVideo.ListaDispositivi = ListaDispositiviPN.FindAll(x => x.Config.type_device == (Byte)TypeDevice.BV_Interfaccia_Acquisizione_Audio
                                                                                 || x.Config.type_device == (Byte)TypeDevice.BV_Interfaccia_Acquisizione_Video
                                                                                 || x.Config.type_device == (Byte)TypeDevice.BV_Interfaccia_Acquisizione_Audio_Video);
            this.Hide();
            formGestioneVideo.ShowDialog();
            this.Show();

            if (AsynchronousClient.Online)
            {
                InizializzaMqtt();
            }
        }

        /// <summary>
        /// The child gets its own List, filled from a copied array, so adding or removing entries
        /// there leaves the fetched list unchanged. MqttEnabled and Inizializzazione are set to put
        /// the child in its configuration-time mode.
        /// </summary>
        private void btnListaDispositivi_Click(object sender, EventArgs e)
        {
            if (AsynchronousClient.Online)
            {
                mqtt.Stop();
                mqtt = null;
            }
            enableDb();
            FormListaDispositiviImpianto formListaDispositiviImpianto = new FormListaDispositiviImpianto();
            formListaDispositiviImpianto.IdImpianto = IdImpianto;
            formListaDispositiviImpianto.impianto = impianto;
            List<Dispositivo> dispositivi = impianto.db.GetListaDispositiviImpianto(IdImpianto);
            formListaDispositiviImpianto.ListaDispositivi = new List<Dispositivo>();
            formListaDispositiviImpianto.ListaDispositivi.AddRange((Dispositivo[])dispositivi.ToArray().Clone());
            formListaDispositiviImpianto.MqttEnabled = true;
            formListaDispositiviImpianto.Inizializzazione = false;
            this.Hide();
            formListaDispositiviImpianto.ShowDialog();
            this.Show();
            if (AsynchronousClient.Online)
            {
                InizializzaMqtt();
            }
        }

        /// <summary>
        /// Builds a new client on every call, so any previous client must already be stopped. Local
        /// mode subscribes to NEXUS/CENTRALE/BUS at the internal address. Remote mode uses the
        /// public address and two prefixed topics: CodiceMaster 1234 gives 1234/NEXUS/CENTRALE/BUS
        /// and 1234/NEXUS/BUS/CENTRALE. It then announces MANUT_libera.
        /// </summary>
        private void InizializzaMqtt()
        {
            if (AsynchronousClient.Online)
            {
                mqtt = new Client();
                List<String> topic = new List<String>();
                if (!impianto.RemoteConnection)
                {
                    topic.Add("NEXUS/CENTRALE/BUS");
                    settings = MqttSettings.Of(impianto.strIpInternalAddress, topic.ToArray());
                }
                else
                {
                    topic.Add(impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                    topic.Add(impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
                    settings = MqttSettings.Of(impianto.strIpPubblicAddress, topic.ToArray());
                }
                mqtt.Initialize(this, String.Empty);
                mqtt.Start();
                MessagioCambioStato msg = new MessagioCambioStato();
                msg.Status = (int)Constants.Status.MANUT_libera;
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");

                }
                else
                {
                    mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);

                }
            }
        }

        /// <summary>
        /// The three IMqttManager members below have empty bodies, so anything the client delivers
        /// through them is ignored by this form.
        /// </summary>
        public void Process(String json)
        {

        }

        public void StartByMqtt()
        {

        }

        public void StopByMqtt()
        {

        }

        /// <summary>
        /// Reads devices, both block lists and the access codes without calling enableDb, so
        /// impianto.db must already be loaded. This form stays visible behind the print dialog, and
        /// dispomqtt refers to the same list handed to the child.
        /// </summary>
        private void btnStampaConfigurazione_Click(object sender, EventArgs e)
        {
            FormStampaConfigurazione formStampaConfigurazione = new FormStampaConfigurazione();
            formStampaConfigurazione.IdImpianto = IdImpianto;
            formStampaConfigurazione.impianto = impianto;
            List<Dispositivo> dispomqtt = formStampaConfigurazione.ListaDispositivi = impianto.db.GetListaDispositiviImpianto(IdImpianto);
            formStampaConfigurazione.ListaBlocchiSicurezza = impianto.db.GetListaBlocchiSicurezzaImpianto(IdImpianto);
            formStampaConfigurazione.ListaBlocchiLorroLia = impianto.db.GetListaBlocchiLorroLiaImpianto(IdImpianto);
            formStampaConfigurazione.ListaCodici = impianto.db.GetListaCodiciDiAccessoImpianto(IdImpianto);
            formStampaConfigurazione.ShowDialog();
        }

        /// <summary>
        /// Scenario screen, with the same stop, enableDb, open, rebuild sequence as the other
        /// database screens.
        /// </summary>
        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            if (AsynchronousClient.Online)
            {
                mqtt.Stop();
                mqtt = null;
            }
            enableDb();
            FormGestioneScenari formGestioneScenari = new FormGestioneScenari();
            formGestioneScenari.IdImpianto = IdImpianto;
            formGestioneScenari.impianto = impianto;
            this.Hide();
            formGestioneScenari.ShowDialog();
            this.Show();
            if (AsynchronousClient.Online)
            {
                InizializzaMqtt();
            }
        }

        private void btnStoricoEventi_Click(object sender, EventArgs e)
        {
            FormGestioneEventi formGestioneEventi = new FormGestioneEventi();
            formGestioneEventi.impianto = impianto;
            // The event database is freed before the event history screen opens; the main
            // database stays open for its device lookups. The MQTT client keeps running meanwhile.
            formGestioneEventi.impianto.FreeDatabaseEventi();
            this.Hide();
            formGestioneEventi.ShowDialog();
            this.Show();
        }

        /// <summary>
        /// Overwrites impianto.CodiceMaster with the PIN of the first access code read for id 0,
        /// which also changes the remote topics the next InizializzaMqtt builds. If no codes come
        /// back, lista[0] throws ArgumentOutOfRangeException.
        /// </summary>
        private void btnPubblicaSulServer_Click(object sender, EventArgs e)
        {
            FormRegistrazione formRegistrazione_IP = new FormRegistrazione();
            List<CodiciDiAccesso> lista = impianto.db.GetListaCodiciDiAccessoImpianto(0);
            impianto.CodiceMaster = lista[0].CodicePin;
            formRegistrazione_IP.impianto = impianto;
            formRegistrazione_IP.cliente = impianto.cliente;
            formRegistrazione_IP.ShowDialog();
        }

        /// <summary>
        /// The network dialog runs with this form hidden, without enableDb and without stopping
        /// MQTT, so mqtt is still available for the reset publish below.
        /// </summary>
        private void btnConfigLan_Click(object sender, EventArgs e)
        {
            FormImpostazioniRete formImpostazioniRete = new FormImpostazioniRete();
            formImpostazioniRete.impianto = impianto;
            formImpostazioniRete.IdImpianto = IdImpianto;
            this.Hide();
            if (formImpostazioniRete.ShowDialog() == DialogResult.OK)
            {
                // The reset message is sent only when the network dialog returns OK and reports
                // Reset, and only online, where mqtt exists.
                if (formImpostazioniRete.Reset && AsynchronousClient.Online)
                {
                    MessaggioResetReboot Msg = new MessaggioResetReboot();
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(Msg.ToJson(), "NEXUS/BUS/CENTRALE");

                    }
                    else
                    {
                        mqtt.Publish(Msg.ToJson(), impianto.CodiceMaster);

                    }
                }
            }
            this.Show();
        }

        /// <summary>
        /// Refreshes CodiceMaster the same way as registration, then opens the upgrade dialog with
        /// Reboot false; btnSystemReboot_Click differs only by setting Reboot true.
        /// </summary>
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            FormUpgrade formUpgrade = new FormUpgrade();
            List<CodiciDiAccesso> lista = impianto.db.GetListaCodiciDiAccessoImpianto(0);
            impianto.CodiceMaster = lista[0].CodicePin;
            formUpgrade.impianto = impianto;
            formUpgrade.cliente = impianto.cliente;
            formUpgrade.Reboot = false;
            formUpgrade.ShowDialog();
        }

        private void btnSystemReboot_Click(object sender, EventArgs e)
        {
            FormUpgrade formUpgrade = new FormUpgrade();
            List<CodiciDiAccesso> lista = impianto.db.GetListaCodiciDiAccessoImpianto(0);
            impianto.CodiceMaster = lista[0].CodicePin;
            formUpgrade.impianto = impianto;
            formUpgrade.cliente = impianto.cliente;
            formUpgrade.Reboot = true;
            formUpgrade.ShowDialog();
        }
    }
}
