/*
 * Edits one network video device and plays its RTSP stream, talking to the control unit over MQTT.
 * When MqttEnabled is true, Load fills the fields from dispositivo, chooses the camera preset,
 * starts the MQTT client with this form as its manager, asks for the device configuration, and
 * starts LibVLC playback. Replies come back through Process, which decodes pipe-separated byte
 * fields into a Configurazione. Saving writes the fields back, updates or inserts the database
 * rows, publishes the new configuration and restarts playback. Other threads update the controls
 * through the Invoke-based Aggiorna/Update methods. impianto, dispositivo, IdImpianto and
 * MqttEnabled must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Bosch.VideoSDK;
using Bosch.VideoSDK.Device;
using Bosch.VideoSDK.Device.Configuration;
using Bosch.VideoSDK.GCALib;
using Bosch.VideoSDK.Live;
using Control = System.Windows.Forms.Control;
using Message = Bosch.VideoSDK.Device.Configuration.Message;
using IP_DEVICE = Bosch.VideoSDK.Device.IP_DEVICE;
using ALARM_STATE = Bosch.VideoSDK.Device.ALARM_STATE;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using Renci.SshNet;
using Newtonsoft.Json;
using NEXUS_NEW.Database;
using NEXUS_NEW.BoshCamera;
using Bulb;
using LibVLCSharp.Shared;

namespace NEXUS_NEW.Interfacce
{  
    public partial class FormInterfacciaVideo : ComponentFactory.Krypton.Toolkit.KryptonForm, IMqttManager
    {
        public MediaPlayer mplayer;
        /// <summary>
        /// Created once in Load and reused by btnSalvaModifiche_Click to build the replacement
        /// Media, so playback after a save depends on Load having run with MQTT enabled.
        /// </summary>
        public LibVLC _libVLC;
        private System.Windows.Forms.Timer tmr_AnalisiVideo = new System.Windows.Forms.Timer();
        private Bosch.VideoSDK.Live.VcaConfig m_vcaConfig;
        private Bosch.VideoSDK.VcaConfigData[] presetBuffers = new Bosch.VideoSDK.VcaConfigData[3];
        private bool m_vcaDispSupported;
        private bool m_vcaConfigSupported;
        /// <summary>
        /// Process copies each accepted configuration into _confPar_in_ram and reads type_device
        /// and type_bus back from there.
        /// </summary>
        public UART tx_rx = new UART();

        /// <summary>
        /// bwScan_DoWork reads Scanning each pass to choose its sleep: 1000 ms while false, 500 ms
        /// while true.
        /// </summary>
        public bool Scanning { get; set; }
        /// <summary>
        /// Keeps the bwScan loop alive. The constructor sets it to true, and the loop ends only
        /// when it becomes false.
        /// </summary>
        public bool ScanningActive { get; set; }
        private AsynchronousCameraClient CameraRCPP { get; set; }
        public bool CicloAttivo { get; set; }
        /// <summary>
        /// Supplies RemoteConnection and CodiceMaster, which pick the MQTT topics, and db, which
        /// saves use. It must be set before Load when MQTT is enabled.
        /// </summary>
        public Impianto impianto { get; set; }
        public bool MqttEnabled { get; set; }
        public Client mqtt { get; set; }
        public bool Rosso { get; set; }
        public bool Giallo { get; set; }
        public bool Verde { get; set; }
        public MqttSettings settings { get; set; }
        /// <summary>
        /// Returns the same object as settings, which Load builds from the plant address and the
        /// topic list.
        /// </summary>
        public MqttSettings Settings { get { return settings; } }
        public bool CicloLetturaChiave { get; set; }
        /// <summary>
        /// Load uses it to fetch the plant record whose internal or public IP becomes the MQTT
        /// broker address, and a save stamps it on newly inserted devices.
        /// </summary>
        public int IdImpianto { get; set; }
        /// <summary>
        /// The device being edited. An Id above zero means a stored record. A save with Id zero or
        /// less replaces this reference with the newly inserted device.
        /// </summary>
        public Dispositivo dispositivo { get; set; }
        public SerialPort portaSeriale { get; set; }
        private bool StatoLed { get; set; }

        /// <summary>
        /// Moves to Connecting on every save. On close it moves to Disconnecting, but only from
        /// Connected.
        /// </summary>
        private State m_state = State.Disconnected;

        /// <summary>
        /// Counts 500 ms ticks of timer1 while MsgTX is set. Ten ticks, about five seconds, is the
        /// limit before the LED goes offline.
        /// </summary>
        private int Counter = 0;
        private bool MsgTX = false;
        public void UpdateLog(string Testo, bool Append)
        {            
        }

        /// <summary>
        /// Can be called from any thread. Off the UI thread it re-enters itself through a
        /// synchronous Invoke. On the UI thread it shows lime/"Online" or red/"Offline". Any
        /// exception, such as one from a disposed form, is swallowed.
        /// </summary>
        public void UpdateStatoLedConnesso(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate d = new UpdateStatoLedDelegate(UpdateStatoLedConnesso);
                if (this.InvokeRequired)
                {
                    this.Invoke(d, new object[] { Valore });
                }
                else
                {
                    ledConnesso.Color = Valore ? System.Drawing.Color.Lime : System.Drawing.Color.Red;
                    ledConnesso.Refresh();
                    lblOnline.Text = Valore ? "Online" : " Offline";
                    lblOnline.Refresh();
                }
            }
            catch
            {
            }
        }

        public void UpdateStatoLedTestAnalisi(bool Valore)
        {
            try
            {
            }
            catch
            {
            }
        }
        /// <summary>
        /// Uses the same re-entry pattern, checked on tbxInizialAddress. A failing Invoke is
        /// ignored. On the UI thread a null val throws from ToString, and nothing catches it here.
        /// </summary>
        public void AggiornaInizialAddress(string val)
        {
            if (tbxInizialAddress.InvokeRequired)
            {
                AggiornaAddressDelegate d = new AggiornaAddressDelegate(AggiornaInizialAddress);
                try { this.Invoke(d, new object[] { val }); } catch { }
            }
            else
            {
                tbxInizialAddress.Text = val.ToString();
                tbxInizialAddress.Refresh();
            }

        }
    
        /// <summary>
        /// The thread check uses tbxMacAddress while the write goes to tbxIndirizzoIp. Both belong
        /// to this form's thread, so either check routes the call correctly. A null or empty
        /// address keeps the text already shown.
        /// </summary>
        public void AggiornaIndirizzoIp(string val)
        {
            if (tbxMacAddress.InvokeRequired)
            {
                AggiornaAddressDelegate d = new AggiornaAddressDelegate(AggiornaIndirizzoIp);
                try { this.Invoke(d, new object[] { val }); } catch { }
            }
            else
            {
                if (!string.IsNullOrEmpty(val))
                {
                    try
                    {
                        tbxIndirizzoIp.Text = val.ToString();
                        tbxIndirizzoIp.Refresh();
                    }
                    catch { }
                }
            }
        }
        

        private delegate void AggiornaDisbilitazioneDelegate(byte val);

        /// <summary>
        /// A value of 1 checks the box; any other value, such as 0 or 2, clears it.
        /// </summary>
        public void AggiornaDisbilitazione(byte val)
        {
            if (chkDisablilitaEventi.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate d = new AggiornaDisbilitazioneDelegate(AggiornaDisbilitazione);
                try { this.Invoke(d, new object[] { val }); } catch { }
            }
            else
            {
                chkDisablilitaEventi.Checked = (val == 1 ? true : false);
                chkDisablilitaEventi.Refresh();
            }

        }

        /// <summary>
        /// Re-enters itself on the UI thread with the byte delegate type it shares with
        /// AggiornaDisbilitazione, carrying the type_bus value sent by Process.
        /// </summary>
        public void AggiornaBus(byte val)
        {
            if (this.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate d = new AggiornaDisbilitazioneDelegate(AggiornaBus);
                try { this.Invoke(d, new object[] { val }); } catch { }
            }
            else
            {
            }
        }

        /// <summary>
        /// ScanningActive starts true so the loop launched in Load keeps running, and Scanning
        /// starts false so the loop idles with one-second sleeps.
        /// </summary>
        public FormInterfacciaVideo()
        {
            InitializeComponent();            
            m_vcaDispSupported = false;
            m_vcaConfigSupported = false;
            Scanning = false;
            ScanningActive = true;
        }

        /// <summary>
        /// All setup from the database, MQTT and video happens only when MqttEnabled is true.
        /// bwScan is started either way.
        /// </summary>
        private void FormInterfacciaTastieraRemota_Load(object sender, EventArgs e)
        {
            if (MqttEnabled)
            {
                UpdateStatoLedConnesso(false);
                // imp is reloaded by IdImpianto only for its broker addresses. The impianto
                // property still decides the topics.
                Impianto imp = NEXUS_NEW.Database.ProviderDataNexusNew.GetImpiantoById(IdImpianto);
                tbxDescrizione.Text = dispositivo.Descrizione;
                tbxNota.Text = dispositivo.Nota;
                // Empty stored values fall back to defaults for display. tbxInizialAddress gets
                // the raw IpAddresss, so it may show an empty box.
                tbxMacAddress.Text = string.IsNullOrEmpty(dispositivo.MacAddresss) ? "00:00:00:00:00:00" : dispositivo.MacAddresss;
                tbxIndirizzoIp.Text = string.IsNullOrEmpty(dispositivo.IpAddresss) ? "0.0.0.0" : dispositivo.IpAddresss;
                tbxGateway.Text = string.IsNullOrEmpty(dispositivo.Gateway) ? "0.0.0.0" : dispositivo.Gateway;
                tbxNetmask.Text = string.IsNullOrEmpty(dispositivo.Netmask) ? "255.255.255.0" : dispositivo.Netmask;
                tbxDnsServer.Text = string.IsNullOrEmpty(dispositivo.Dns) ? "8.8.8.8" : dispositivo.Dns;
                tbxInizialAddress.Text = dispositivo.IpAddresss;
                chkAbilitaInterrogazione.Checked = dispositivo.RequestEnabled;
                chkDisablilitaEventi.Checked = dispositivo.EventEnabled;

                // The trimmed or defaulted credentials are written back into dispositivo itself.
                // Whitespace-only input passes the first check: "  " is not empty, Trim turns it
                // into "", and the check on the next lines then shows "service".
                dispositivo.Username = string.IsNullOrEmpty(dispositivo.Username) ? "service" : dispositivo.Username.Trim();
                dispositivo.Password = string.IsNullOrEmpty(dispositivo.Password) ? "CAMERA_PASSWORD" : dispositivo.Password.Trim();
                tbxUsername.Text = string.IsNullOrEmpty(dispositivo.Username.Trim()) ? "service" : dispositivo.Username;
                tbxPassword.Text = string.IsNullOrEmpty(dispositivo.Password.Trim()) ? "CAMERA_PASSWORD" : dispositivo.Password;

                // An empty channel gets the same path that combo index 2 writes, so the chain
                // below then selects index 2.
                if (string.IsNullOrEmpty(dispositivo.Channel))
                {
                    dispositivo.Channel = "/cam/realmonitor?channel=1&subtype=1";                    
                }
                // Stored channels map to presets by order of test. Exact "?inst=2" gives 1. Text
                // containing "/cam/realmonitor?" gives 2, and text containing
                // "/Streaming/Channels" gives 3. Anything else, such as "/profile2" or "/live",
                // gives 4.
                if (dispositivo.Channel.Equals("?inst=2"))
                {
                    cmbModelloCamera.SelectedIndex = 1;
                }
                else if (dispositivo.Channel.Contains("/cam/realmonitor?"))
                {
                    cmbModelloCamera.SelectedIndex = 2;
                }
                else if (dispositivo.Channel.Contains("/Streaming/Channels"))
                {
                    cmbModelloCamera.SelectedIndex = 3;
                }
                else 
                {
                    cmbModelloCamera.SelectedIndex = 4;
                }
                // Each index makes the combo box write its preset into tbxRtsp, so the stored
                // channel must be assigned after SelectedIndex or it would be overwritten.
                tbxRtsp.Text = dispositivo.Channel;
                string strUrl = "rtsp://" + tbxUsername.Text + ":" + tbxPassword.Text + "@" + dispositivo.IpAddresss + ":554/" + dispositivo.Channel.TrimStart('/');

                mqtt = new Client();
                List<string> topic = new List<string>();
                // A local connection uses the plant's internal IP and one topic. A remote
                // connection uses its public IP and two topics prefixed by CodiceMaster, one for
                // each direction.
                if (!impianto.RemoteConnection)
                {
                    topic.Add("NEXUS/CENTRALE/BUS");
                    settings = MqttSettings.Of(imp.strIpInternalAddress, new string[] { "NEXUS/CENTRALE/BUS" });
                }
                else
                {
                    topic.Add(impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                    topic.Add(impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
                    settings = MqttSettings.Of(imp.strIpPubblicAddress, new string[] { impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS", impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE" });
                }
                // Passing this form as the manager routes incoming messages to Process and exposes
                // Settings. Start comes after Initialize so the client is configured first.
                mqtt.Initialize(this, string.Empty);
                mqtt.Start();
                try
                {
                    // Requests the device configuration with funzione 0xb, identified by MAC
                    // address; Process handles the reply under case 0xb. Locally it goes to
                    // "NEXUS/BUS/CENTRALE", remotely to the bare CodiceMaster topic. A publish
                    // failure is swallowed so video playback still starts.
                    MessaggioCamera msg = new MessaggioCamera();
                    msg.MSG = "CMD_CAMERA";
                    msg.Len = 0;
                    msg.funzione = 0xb;
                    msg.addressh = 0;
                    msg.addressl = 0;
                    msg.NodeAddress = 0;
                    msg.MacAddress = dispositivo.MacAddresss;
                    msg.dati = string.Empty;
                    msg.Source = "TOOL";
                    msg.Destination = "CENTRALE";
                    msg.descrizione = "GET CONFIGURAZIONE INTERFACCIA TELECAMERA";
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);
                    }
                }
                catch
                {

                }

                // Any failure here, such as a URI that new Uri rejects or a LibVLC start error,
                // goes only to the console, and the form stays open without video.
                try
                {  
                    _libVLC = new LibVLC();
                    videoView.MediaPlayer = new MediaPlayer(_libVLC);
                    videoView.MediaPlayer.Play(new Media(_libVLC, new Uri(strUrl)));
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Errore :" + ex.Message);
                }
            }
            // The IsBusy guard keeps RunWorkerAsync from throwing InvalidOperationException when
            // the worker is already running.
            if (!bwScan.IsBusy)
                bwScan.RunWorkerAsync();
        }

        /// <summary>
        /// Runs every 500 ms per the designer. While MsgTX is set it counts up; the eleventh tick
        /// with Counter at 10 resets it, clears both serial buffers, shows offline and stops the
        /// timer. Without MsgTX it stops at once and shows online if Counter was below 10, e.g. 3,
        /// otherwise offline. Any exception from the serial calls is swallowed, and the steps after
        /// the one that fails are skipped.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (MsgTX)
                {
                    if (Counter < 10)
                    {
                        Counter++; 
                    }
                    else
                    {
                        Counter = 0;
                        portaSeriale.DiscardInBuffer();
                        portaSeriale.DiscardOutBuffer();
                        UpdateStatoLedConnesso(false);
                        timer1.Enabled = false;
                        timer1.Stop();
                    }
                }
                else
                {
                    portaSeriale.DiscardInBuffer();
                    portaSeriale.DiscardOutBuffer();
                    timer1.Enabled = false;
                    timer1.Stop();
                    if(Counter < 10)
                    {
                        UpdateStatoLedConnesso(true);
                        Counter = 0;
                    }
                    else
                    {
                        UpdateStatoLedConnesso(false);
                        Counter = 0;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// With an MQTT client, it publishes a status message with Status 16 on the same topic
        /// scheme as the other publishes. It then blocks the UI thread for one second before Stop
        /// so the message can leave, and clears mqtt. Without a client it closes the serial port if
        /// open.
        /// </summary>
        private void FormInterfacciaTastieraRemota_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.m_state == State.Connected)
            {
                this.m_state = State.Disconnecting;
            }
            if (mqtt != null)
            {
                MessagioCambioStato msgExit = new MessagioCambioStato();
                msgExit.Status = 16;
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msgExit.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msgExit.ToJson(), impianto.CodiceMaster);
                }
                Thread.Sleep(1000);
                mqtt.Stop();
                mqtt = null;
            }
            else
            {
                if (portaSeriale != null)
                {
                    if (portaSeriale.IsOpen)
                        portaSeriale.Close();
                }
            }
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it, which runs the
            // FormClosing handler above.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Does anything only with MQTT enabled. It copies the form into dispositivo, validates the
        /// IP, and updates the stored record or inserts a new one, depending on Id. It then
        /// publishes a CMD_DEVICE message with funzione 0x08 and restarts playback. The outer catch
        /// swallows every failure, including a null mqtt.
        /// </summary>
        private void btnSalvaModifiche_Click(object sender, EventArgs e)
        {
            if (MqttEnabled)
            {
                try
                {
                    MessaggioBus msgSetConf = new MessaggioBus();
                    msgSetConf.MSG = "CMD_DEVICE";
                    msgSetConf.Len = 22;
                    msgSetConf.funzione = 0x08;
                    msgSetConf.addressh = 0;
                    // The addresses come from the configuration dispositivo holds now, before the
                    // insert branch can replace it. For a new device they are those of the object
                    // passed in, not the new configuration's zero.
                    msgSetConf.addressl = dispositivo.Config.nodeAddress;
                    msgSetConf.NodeAddress = dispositivo.Config.nodeAddress;

                    dispositivo.Config.abilitato = (byte)(1);
                    dispositivo.EventEnabled = chkDisablilitaEventi.Checked;
                    // Both branches below overwrite this with 0xff before anything is stored or
                    // sent.
                    dispositivo.Config.type_bus = (byte)(0);
                    dispositivo.Descrizione = tbxDescrizione.Text;
                    
                    string strUrl;
                   
                    try
                    {
                        this.m_state = State.Connecting;
                    }
                    catch (System.Exception ex)
                    {
                        this.m_state = State.Disconnected;
                        
                    }
                    dispositivo.IpAddresss = tbxIndirizzoIp.Text;
                    dispositivo.MacAddresss = tbxMacAddress.Text;
                    dispositivo.Netmask = tbxNetmask.Text;
                    dispositivo.Gateway = tbxGateway.Text;
                    dispositivo.Dns = tbxDnsServer.Text;
                    dispositivo.Username = tbxUsername.Text;
                    dispositivo.Password = tbxPassword.Text;
                    IPAddress address;
                    try
                    {
                        address = IPAddress.Parse(dispositivo.IpAddresss);
                    }
                    catch
                    {
                        MessageBox.Show("Indirizzo IP non valido", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (dispositivo.Id > 0)
                    {
                        dispositivo.InserimentoManuale = true;
                        dispositivo.NotifyEnabled = true;
                        dispositivo.RequestEnabled = chkAbilitaInterrogazione.Checked;
                        dispositivo.EventEnabled = chkDisablilitaEventi.Checked;
                        dispositivo.Descrizione = tbxDescrizione.Text;                        
                        dispositivo.Nota = tbxNota.Text;
                        dispositivo.Channel = tbxRtsp.Text;
                        // Config.id takes IdConfigurazione so UpdateConfigurazione targets the
                        // stored row. ipaddress is copied into Config after the database calls,
                        // and ConfigToDataString sends that value below.
                        dispositivo.Config.id = dispositivo.IdConfigurazione;
                        dispositivo.Config.type_bus = 0xff;
                        dispositivo.tpBus = 0xff;
                        impianto.db.UpdateConfigurazione(dispositivo.Config);                        
                        impianto.db.UpdateDispositivo(dispositivo);   
                        dispositivo.Config.ipaddress = dispositivo.IpAddresss;             
                    }
                    else
                    {
                        
                        // The configuration row is inserted first because its returned id must be
                        // on the device before AddDispositivo. The returned device Id then puts
                        // later saves from this form on the update branch.
                        Dispositivo dispositivo_appoggio = new Dispositivo(34, 255); /*Interfaccia Video*/
                        Configurazione conf = new Configurazione();
                        dispositivo_appoggio.MacAddresss = tbxMacAddress.Text;
                        dispositivo_appoggio.IpAddresss = tbxIndirizzoIp.Text;
                        dispositivo_appoggio.Netmask = tbxNetmask.Text;
                        dispositivo_appoggio.Gateway = tbxGateway.Text;
                        dispositivo_appoggio.Dns = tbxDnsServer.Text;
                        dispositivo_appoggio.Username = tbxUsername.Text;
                        dispositivo_appoggio.Password = tbxPassword.Text;
                        conf.type_bus = 0xff;                        
                        conf.type_device = 34;
                        dispositivo_appoggio.Config = conf;
                        dispositivo_appoggio.Config.nodeAddress = 0;
                        dispositivo_appoggio.Config.ipaddress = dispositivo_appoggio.IpAddresss;
                        dispositivo_appoggio.Config.mac_address = dispositivo_appoggio.MacAddresss;
                         
                        dispositivo_appoggio.IdImpianto = IdImpianto;
                        dispositivo_appoggio.tpdevice = conf.type_device;
                        dispositivo_appoggio.tpBus = 0xff;
                        
                        dispositivo_appoggio.IdConfigurazione = 0;
                        dispositivo_appoggio.IdConfigurazione = impianto.db.AddConfigurazione(dispositivo_appoggio.Config);
               
                        dispositivo_appoggio.RequestEnabled = true;
                        dispositivo_appoggio.EventEnabled = true;
                        dispositivo_appoggio.NotifyEnabled = true;
               
                        dispositivo = dispositivo_appoggio;
                        dispositivo.Config = dispositivo_appoggio.Config;
                        dispositivo.InserimentoManuale = true;
                        dispositivo.NotifyEnabled = true;
                        // These overwrite the true values set on dispositivo_appoggio a few lines
                        // above with the user's choices.
                        dispositivo.RequestEnabled = chkAbilitaInterrogazione.Checked;
                        dispositivo.EventEnabled = chkDisablilitaEventi.Checked;
                        dispositivo.Descrizione = tbxDescrizione.Text;
                        dispositivo.Nota = tbxNota.Text;
                        dispositivo.Config.id = dispositivo.IdConfigurazione;
                        dispositivo.Channel = tbxRtsp.Text;
                        dispositivo.Config.ipaddress = dispositivo_appoggio.IpAddresss;
                        dispositivo.Id = impianto.db.AddDispositivo(dispositivo);                
                    }

                    // The data string is the one ConfigToDataString builds. The topic follows the
                    // same local or CodiceMaster rule as Load.
                    msgSetConf.dati = ConfigToDataString(dispositivo.Config);
                    msgSetConf.Source = "TOOL";
                    msgSetConf.Destination = "CENTRALE";
                    msgSetConf.descrizione = "SET CONFIGURAZIONE TELECAMERA";
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(msgSetConf.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msgSetConf.ToJson(), impianto.CodiceMaster);
                    }
                     // The URL is rebuilt from the saved Channel in the same way as in Load. The
                     // new Media plays on the player Load created, and an error, such as a missing
                     // player, is only logged.
                     strUrl = "rtsp://" + tbxUsername.Text + ":" + tbxPassword.Text + "@" + dispositivo.IpAddresss + ":554/"+ dispositivo.Channel.TrimStart('/');

                    try
                    {
                        videoView.MediaPlayer.Play(new Media(_libVLC, new Uri(strUrl)));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Errore : " + ex.Message);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Called for every MQTT message because Load passed this form to Initialize. Any message
        /// turns the LED online, even one for another device. Only a device whose configuration has
        /// type_device 34 goes on to the switch.
        /// </summary>
        public void Process(string json)
        {
            UpdateStatoLedConnesso(true);

            Console.WriteLine(json);
            MessaggioBus msg = JsonConvert.DeserializeObject<MessaggioBus>(json);
           
            if (dispositivo.Config.type_device != 34) return;

            switch (msg.funzione)
            {
                // Replies to the 0xb request. A configuration for another nodeAddress is ignored.
                // The checkbox follows dispositivo.EventEnabled, not the received bytes.
                // BufferFromDataString is reached only after the type 34 check, and
                // ConfigFromDataString has by then required all 26 fields.
                case 0xb:
                    {
                        Configurazione ricevuta = ConfigFromDataString(msg.dati);
                        if (ricevuta.nodeAddress != dispositivo.Config.nodeAddress) return;
                        dispositivo.Config = ricevuta;
                        AggiornaIndirizzoIp(dispositivo.Config.ipaddress);
                        tx_rx._confPar_in_ram = dispositivo.Config;

                        if (tx_rx._confPar_in_ram.type_device != 34) return;

                        if (dispositivo.EventEnabled)
                        {
                            AggiornaDisbilitazione((byte)1);
                        }
                        else
                        {
                            AggiornaDisbilitazione((byte)0);
                        }
                       AggiornaBus(tx_rx._confPar_in_ram.type_bus);

                        UpdateLog(BufferFromDataString(msg.dati), true);
                        break;
                    }
                // 0x08 acknowledges the save. 0x00 is logged only on local connections, and any
                // other function code is ignored.
                case 0x08:
                    {
                        System.Console.WriteLine("Comando SETCONF eseguito correttamente");
                        UpdateLog("RX : SETCONF ESEGUITO CORRETTAMENTE", true);
                        break;
                    }
                case 0x00:
                    {
                        if (!impianto.RemoteConnection)
                        {
                            System.Console.WriteLine("Comando eseguito correttamente");
                            UpdateLog("RX : COMMANDO ESEGUITO CORRETTAMENTE", true);
                        }
                        break;
                    }
                default:
                    {
                        return;
                    }
            }
        }

        /// <summary>
        /// Converts fields 0 to 25 to bytes and prints them as two-digit uppercase hex after "RX -
        /// ", e.g. "1|10|255|…" becomes "RX - 01 0A FF …\n". Extra fields are ignored. Fewer than
        /// 26 throw IndexOutOfRangeException, and a field above 255 throws OverflowException.
        /// </summary>
        private string BufferFromDataString(string data)
        {
            List<byte> Messaggio = new List<byte>();
            string[] strMessaggio = data.Split('|');
            Messaggio.Add(Convert.ToByte(strMessaggio[0]));
            Messaggio.Add(Convert.ToByte(strMessaggio[1]));
            Messaggio.Add(Convert.ToByte(strMessaggio[2]));
            Messaggio.Add(Convert.ToByte(strMessaggio[3]));
            Messaggio.Add(Convert.ToByte(strMessaggio[4]));
            Messaggio.Add(Convert.ToByte(strMessaggio[5]));
            Messaggio.Add(Convert.ToByte(strMessaggio[6]));
            Messaggio.Add(Convert.ToByte(strMessaggio[7]));
            Messaggio.Add(Convert.ToByte(strMessaggio[8]));
            Messaggio.Add(Convert.ToByte(strMessaggio[9]));
            Messaggio.Add(Convert.ToByte(strMessaggio[10]));
            Messaggio.Add(Convert.ToByte(strMessaggio[11]));
            Messaggio.Add(Convert.ToByte(strMessaggio[12]));
            Messaggio.Add(Convert.ToByte(strMessaggio[13]));
            Messaggio.Add(Convert.ToByte(strMessaggio[14]));
            Messaggio.Add(Convert.ToByte(strMessaggio[15]));
            Messaggio.Add(Convert.ToByte(strMessaggio[16]));
            Messaggio.Add(Convert.ToByte(strMessaggio[17]));
            Messaggio.Add(Convert.ToByte(strMessaggio[18]));
            Messaggio.Add(Convert.ToByte(strMessaggio[19]));
            Messaggio.Add(Convert.ToByte(strMessaggio[20]));
            Messaggio.Add(Convert.ToByte(strMessaggio[21]));
            Messaggio.Add(Convert.ToByte(strMessaggio[22]));
            Messaggio.Add(Convert.ToByte(strMessaggio[23]));
            Messaggio.Add(Convert.ToByte(strMessaggio[24]));
            Messaggio.Add(Convert.ToByte(strMessaggio[25]));
            string str = "RX - ";
            for (int i = 0; i < Messaggio.Count; i++)
            {
                int val = Int32.Parse(Messaggio[i].ToString());
                string value = val.ToString("X2");
                str += value;
                if (i < Messaggio.Count - 1) str += " ";
            }
            str += "\n";
            return str;
        }

        private Configurazione ConfigFromDataString(string data)
        {
            Configurazione conf = new Configurazione();
            string[] strConfig = data.Split('|');
            conf.abilitato = Convert.ToByte(strConfig[0]);
            conf.nodeAddress = Convert.ToByte(strConfig[1]);
            conf.terminazione = Convert.ToByte(strConfig[2]);
            conf.stato = Convert.ToByte(strConfig[3]);
            conf.tcommsec = Convert.ToByte(strConfig[4]);
            conf.tcommmin = Convert.ToByte(strConfig[5]);
            conf.soglia = Convert.ToByte(strConfig[6]);
            conf.modatt = Convert.ToByte(strConfig[7]);
            conf.manomissione = Convert.ToByte(strConfig[8]);
            conf.impulsi_n = Convert.ToByte(strConfig[9]);
            conf.impulsi_t = Convert.ToByte(strConfig[10]);
            conf.lamp = Convert.ToByte(strConfig[11]);
            conf.vlost = Convert.ToByte(strConfig[12]);
            conf.type_bus = Convert.ToByte(strConfig[13]);
            conf.type_device = Convert.ToByte(strConfig[14]);
            conf.auto_n = Convert.ToByte(strConfig[15]);
            conf.auto_t = Convert.ToByte(strConfig[16]);
            conf.bilanciamento = Convert.ToByte(strConfig[17]);
            conf.autoesclusione = Convert.ToByte(strConfig[18]);
            conf.led_red_blynk = Convert.ToByte(strConfig[19]);
            conf.faddressh = Convert.ToByte(strConfig[20]);
            conf.faddressl = Convert.ToByte(strConfig[21]);
            if (conf.type_device == 34)
            {
                conf.ipaddress = (int.Parse(strConfig[22]).ToString()) + "." +
                                (int.Parse(strConfig[23]).ToString()) + "." +
                                (int.Parse(strConfig[24]).ToString()) + "." +
                                (int.Parse(strConfig[25]).ToString());
            }
            return conf;
        }

        /// <summary>
        /// Concatenates each field as hex with no padding or separator: "1|10|255" gives "1AFF".
        /// Values below 16 take one digit, so the result cannot be split back into fields.
        /// </summary>
        private string HexFromData(string strDati)
        {
            string Hex = string.Empty;
            string[] strMessaggio = strDati.Split('|');
            for (int i = 0; i < strMessaggio.Length; i++)
            {
                Hex += Convert.ToByte(strMessaggio[i]).ToString("X");
            }
            return Hex;
        }

        private string ConfigToDataString(Configurazione c)
        {
            string sendadata = string.Empty;
            try
            {
                sendadata += c.abilitato.ToString() + "|";
                sendadata += c.nodeAddress.ToString() + "|";
                sendadata += c.terminazione.ToString() + "|";
                sendadata += c.stato.ToString() + "|";
                sendadata += c.tcommsec.ToString() + "|";
                sendadata += c.tcommmin.ToString() + "|";
                sendadata += c.soglia.ToString() + "|";
                sendadata += c.modatt.ToString() + "|";
                sendadata += c.manomissione.ToString() + "|";
                sendadata += c.impulsi_n.ToString() + "|";
                sendadata += c.impulsi_t.ToString() + "|";
                sendadata += c.lamp.ToString() + "|";
                sendadata += c.vlost.ToString() + "|";
                sendadata += c.type_bus.ToString() + "|";
                sendadata += c.type_device.ToString() + "|";
                sendadata += c.auto_n.ToString() + "|";
                sendadata += c.auto_t.ToString() + "|";
                sendadata += c.bilanciamento.ToString() + "|";
                sendadata += c.autoesclusione.ToString() + "|";
                sendadata += c.led_red_blynk.ToString() + "|";
                sendadata += c.faddressh.ToString() + "|";
                sendadata += c.faddressl.ToString() + "|";
                sendadata += c.ipaddress.ToString();
                return sendadata;
            }
            catch { return sendadata; }
        }
      
        /// <summary>
        /// Publishes the same Status 16 message as FormClosing and waits 500 ms. mqtt must be
        /// non-null, and nothing catches an exception here.
        /// </summary>
        public void StopByMqtt()
        {
            MessagioCambioStato msgExit = new MessagioCambioStato();
            msgExit.Status = 16;
            if (!impianto.RemoteConnection)
            {
                mqtt.Publish(msgExit.ToJson(), "NEXUS/BUS/CENTRALE");
            }
            else
            {
                mqtt.Publish(msgExit.ToJson(), impianto.CodiceMaster);
            }
            Thread.Sleep(500);
        }

        private void btnTemporizzato_Click(object sender, EventArgs e)
        {
            
        }

        public void StartByMqtt()
        {
        }

        private void btnApriAnalisiVideo_Click(object sender, EventArgs e)
        {
        }


        #region VSDK Intelligent Video Analysis

        private void UpdateGUI()
        {
          
        }

        private void OnUploadButtonClick(object sender, EventArgs e)
        {
            m_vcaConfig.UploadConfiguration();
        }

        private void OnDownloadButtonClick(object sender, EventArgs e)
        {
            m_vcaConfig.DownloadConfiguration();
        }

        private void OnButtonSetClick(object sender, EventArgs e)
        {
        }

        private void OnButtonGetClick(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Loops until ScanningActive becomes false. WorkerSupportsCancellation is set on bwScan,
        /// but this loop reads ScanningActive, not CancellationPending, so CancelAsync alone does
        /// not end it.
        /// </summary>
        private void bwScan_DoWork(object sender, DoWorkEventArgs e)
        {
            while (ScanningActive)
            {
                if (!Scanning)
                {
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }
                System.Threading.Thread.Sleep(500);
            }
        }

        private void bwScan_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }    

        /// <summary>
        /// Opens help\video.pdf from the executable's folder in a non-modal window. TopMost is set
        /// after Show.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm frm = new HelpForm();
            frm.Path = Application.StartupPath + "\\help\\video.pdf";
            frm.Show();
            frm.TopMost = true;
        }

        /// <summary>
        /// Writes the preset path for each index into tbxRtsp, and index 0 clears it. Load relies
        /// on this by assigning SelectedIndex first and the stored channel after it. An index of -1
        /// leaves the text unchanged.
        /// </summary>
        private void cmbModelloCamera_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cmbModelloCamera.SelectedIndex > -1)
            {
                switch (cmbModelloCamera.SelectedIndex)
                {
                    case 0:
                        tbxRtsp.Text = string.Empty;
                        break;
                    case 1:
                        tbxRtsp.Text = "?inst=2";
                        break;
                    case 2:
                        tbxRtsp.Text = "/cam/realmonitor?channel=1&subtype=1";
                        break;
                    case 3:
                        tbxRtsp.Text = "/Streaming/Channels/102";
                        break;
                    case 4:
                        tbxRtsp.Text = "/profile2";
                        break;
                }
            }
        }

        /// <summary>
        /// The Invoke-based updaters use these types to re-enter themselves on the UI thread.
        /// AggiornaAddressDelegate serves both AggiornaInizialAddress and AggiornaIndirizzoIp.
        /// </summary>
        private delegate void AggiornaAbilitazioneDelegate(byte val);
        private delegate void AggiornaAddressDelegate(string val);
        private delegate void AggiornaDatiDelegate(Configurazione conf);
        private delegate void AggiornaKeyDelegate(string val);
        private delegate void AggiornaLedImpulsivoDelegate(byte val);
        private delegate void AggiornaReleOffDelegate(byte val);
        private delegate void AggiornaReleOnDelegate(byte val);
        private delegate void AggiornaReleOnOffDelegate(byte val);
        private delegate void AggiornaStatoReteDelegate(byte val);
        private delegate void AggiornaTminDelegate(byte val);
        private delegate void AggiornaTotaleTempoDelegate(int Valore);
        private delegate void AggiornaTsecDelegate(byte val);
        private delegate void AggiornaValBatteriaDelegate(byte val);
        private delegate void RefreshStyleDelegate();
        private delegate void RefreshallarmDelegate();
        private delegate void UpdateLogDelegate(string Testo, bool Append);
        private delegate void UpdateStatoLedDelegate(bool Valore);

        /// <summary>
        /// Only m_state holds this value. A save sets Connecting, and closing moves Connected to
        /// Disconnecting.
        /// </summary>
        private enum State
        {
            Disconnected = 0,
            Connecting = 1,
            Connected = 2,
            Disconnecting = 3,
        }
    }
}
