/*
 * Edits one audio or video acquisition device and talks to the control panel over MQTT. On load it
 * fills the fields from dispositivo and fills empty network values with defaults. It then opens a
 * Client whose broker and topics depend on impianto.RemoteConnection, asks the panel for the
 * device configuration (function 0x0B) and starts the RTSP stream. Replies reach Process, possibly
 * off the UI thread, and are passed to the controls through Invoke. Saving writes the device and
 * configuration to the database, sends the configuration (0x08) and replays the stream. Closing
 * publishes a status change and stops the client.
 */
using ComponentFactory.Krypton.Toolkit;
using LibVLCSharp.Shared;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace NEXUS_NEW.Interfacce
{
    /// <summary>
    /// Screen for an audio or video acquisition interface, over MQTT only: impianto, IdImpianto
    /// and dispositivo with its Config must be set before the form loads. The device keeps its
    /// own type; any type but the audio one shows its stream. The 22 configuration fields
    /// are read and written by FormInterfacciaDomoticaAutomatismi's helpers.
    /// </summary>
    public partial class FormInterfacciaVideoAudio : KryptonForm, IMqttManager
    {
        /// <summary>
        /// These delegate types let AggiornaDati and UpdateStatoLedConnesso call themselves again
        /// on the UI thread through Control.Invoke.
        /// </summary>
        private delegate void AggiornaDatiDelegate(string ip);
        private delegate void UpdateStatoLedDelegate(bool Valore);

        /// <summary>
        /// Created by the first AvviaVideo that gets past the audio check, then reused with the
        /// same MediaPlayer for every later play, such as after each save.
        /// </summary>
        private LibVLC _libVLC;
        public bool MqttEnabled { get; set; }
        public int IdImpianto { get; set; }
        public Impianto impianto { get; set; }
        public Dispositivo dispositivo { get; set; }
        /// <summary>
        /// Created in Load and cleared at closing, so a second FormClosing neither publishes nor
        /// stops again.
        /// </summary>
        public Client mqtt { get; set; }
        public MqttSettings settings { get; set; }
        /// <summary>
        /// Client.Start reads the host and topics through this property, so settings must be
        /// assigned before mqtt.Start, as Load does.
        /// </summary>
        public MqttSettings Settings
        {
            get
            {
                return settings;
            }
        }

        public FormInterfacciaVideoAudio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any incoming MQTT message turns this lamp lime.
        /// </summary>
        public void UpdateStatoLedConnesso(bool Valore)
        {
            // Any exception, such as one from Invoke after the window is gone, is swallowed and
            // never reaches the MQTT client's thread.
            try
            {
                // Invoke is synchronous: the MQTT thread waits until the UI thread has repainted
                // the lamp.
                if (this.InvokeRequired)
                {
                    this.Invoke(new UpdateStatoLedDelegate(UpdateStatoLedConnesso), new object[] { Valore });
                }
                else
                {
                    ledConnesso.Color = Valore ? Color.Lime : Color.Red;
                    ledConnesso.Refresh();
                    lblOnline.Text = Valore ? "Online" : " Offline";
                    lblOnline.Refresh();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the checkboxes from the device record and, when the reply carries one, the IP
        /// address it reports.
        /// </summary>
        public void AggiornaDati(string ip)
        {
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new AggiornaDatiDelegate(AggiornaDati), new object[] { ip });
                }
                catch { }
            }
            else
            {
                chkAbilitaInterrogazione.Checked = dispositivo.RequestEnabled;
                chkDisablilitaEventi.Checked = dispositivo.EventEnabled;
                // A null or empty ip leaves the shown address as it is. Load passes null, and so
                // does Process when a reply has 25 fields or fewer.
                if (!string.IsNullOrEmpty(ip)) tbxIndirizzoIp.Text = ip;
            }
        }

        /// <summary>
        /// Local connection publishes on the fixed bus topic, remote connection on the plant's
        /// CodiceMaster.
        /// </summary>
        private void Pubblica(NexusMessage msg)
        {
            if (!impianto.RemoteConnection)
            {
                // The reverse topic, NEXUS/CENTRALE/BUS, is the one Load subscribes to for a local
                // connection.
                mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
            }
            else
            {
                mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);
            }
        }

        /// <summary>
        /// The stream is not shown for the audio interface.
        /// </summary>
        private void AvviaVideo()
        {
            if (dispositivo.Config.type_device == TypeDevice.BV_Interfaccia_Acquisizione_Audio) return;
            try
            {
                // The player is built once, and every later call only hands Play a new Media.
                if (_libVLC == null)
                {
                    _libVLC = new LibVLC();
                    videoView.MediaPlayer = new MediaPlayer(_libVLC);
                }
                videoView.MediaPlayer.Play(new Media(_libVLC, new Uri("rtsp://" + tbxUsername.Text + ":" + tbxPassword.Text + "@" + dispositivo.IpAddresss + ":554/" + dispositivo.Channel)));
            }
            catch (Exception ex)
            {
                // Stream errors only reach the console; the form stays open without video.
                Console.WriteLine("Errore :" + ex.Message);
            }
        }

        private void FormInterfacciaVideoAudio_Load(object sender, EventArgs e)
        {
            // The lamp starts red and Offline until the first MQTT message arrives.
            UpdateStatoLedConnesso(false);
            bool video = dispositivo.Config.type_device != TypeDevice.BV_Interfaccia_Acquisizione_Audio;
            label1.Text = video ? "Interfaccia Video" : "Interfaccia Audio";
            videoView.Visible = video;
            tbxDescrizione.Text = dispositivo.Descrizione;
            tbxNota.Text = dispositivo.Nota;
            tbxInizialAddress.Text = dispositivo.FisicalAddress;
            // Empty stored values show defaults; an empty Netmask, for example, shows
            // 255.255.255.0. A save stores whatever the fields show, so these defaults become
            // stored values at the first save.
            tbxMacAddress.Text = string.IsNullOrEmpty(dispositivo.MacAddresss) ? "00:00:00:00:00:00" : dispositivo.MacAddresss;
            tbxIndirizzoIp.Text = string.IsNullOrEmpty(dispositivo.IpAddresss) ? "0.0.0.0" : dispositivo.IpAddresss;
            tbxGateway.Text = string.IsNullOrEmpty(dispositivo.Gateway) ? "0.0.0.0" : dispositivo.Gateway;
            tbxNetmask.Text = string.IsNullOrEmpty(dispositivo.Netmask) ? "255.255.255.0" : dispositivo.Netmask;
            tbxDnsServer.Text = string.IsNullOrEmpty(dispositivo.Dns) ? "8.8.8.8" : dispositivo.Dns;
            tbxUsername.Text = string.IsNullOrEmpty(dispositivo.Username) ? "service" : dispositivo.Username.Trim();
            tbxPassword.Text = string.IsNullOrEmpty(dispositivo.Password) ? "CAMERA_PASSWORD" : dispositivo.Password.Trim();
            tbxRtsp.Text = dispositivo.Channel;
            // Passing null keeps the IP address just set from the record.
            AggiornaDati(null);

            // The broker address comes from the plant loaded by IdImpianto; RemoteConnection and
            // CodiceMaster from the impianto property.
            Impianto imp = NEXUS_NEW.Database.ProviderDataNexusNew.GetImpiantoById(IdImpianto);
            mqtt = new Client();
            List<string> topic = new List<string>();
            // Example for a remote plant with CodiceMaster ABC: the form subscribes to
            // ABC/NEXUS/CENTRALE/BUS and ABC/NEXUS/BUS/CENTRALE, while Pubblica sends on ABC
            // itself.
            if (!impianto.RemoteConnection)
            {
                topic.Add("NEXUS/CENTRALE/BUS");
                // A local connection uses the plant's internal address and a remote one its public
                // address.
                settings = MqttSettings.Of(imp.strIpInternalAddress, topic.ToArray());
            }
            else
            {
                topic.Add(impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                topic.Add(impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
                settings = MqttSettings.Of(imp.strIpPubblicAddress, topic.ToArray());
            }
            // Initialize must come before Start. The empty prefix makes the client id the first 23
            // hex digits of a new GUID.
            mqtt.Initialize(this, string.Empty);
            mqtt.Start();
            MessaggioBus msg = new MessaggioBus();
            msg.MSG = "CMD_DEVICE";
            msg.Len = 0;
            // The request carries no data (Len 0, dati empty). The reply comes back with the same
            // function 0x0B and is handled in Process.
            msg.funzione = 0x0B;
            msg.addressh = 0;
            msg.addressl = dispositivo.Config.nodeAddress;
            msg.NodeAddress = dispositivo.Config.nodeAddress;
            msg.dati = string.Empty;
            msg.Source = "TOOL";
            msg.Destination = "CENTRALE";
            msg.descrizione = "GET CONFIGURAZIONE INTERFACCIA AUDIO/VIDEO";
            Pubblica(msg);
            // On load the stream uses the stored IP and channel, not the fields' default values.
            AvviaVideo();
        }

        /// <summary>
        /// Sends status 16 before stopping the client.
        /// </summary>
        private void FormInterfacciaVideoAudio_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mqtt != null)
            {
                MessagioCambioStato msgExit = new MessagioCambioStato();
                msgExit.Status = 16;
                Pubblica(msgExit);
                // The UI thread is blocked for one second between publishing the status and
                // disconnecting.
                Thread.Sleep(1000);
                mqtt.Stop();
                mqtt = null;
            }
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it, which runs
            // FormClosing.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Stores the network fields and the configuration, then sends the configuration (0x08):
        /// the 22 fields followed by the IP address. An invalid IP address stores and sends nothing.
        /// </summary>
        private void btnSalvaModifiche_Click(object sender, EventArgs e)
        {
            IPAddress address;
            // Only the IP field is validated; the MAC, netmask, gateway and DNS are stored as
            // typed.
            if (!IPAddress.TryParse(tbxIndirizzoIp.Text, out address))
            {
                MessageBox.Show("Indirizzo IP non valido", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dispositivo.IpAddresss = tbxIndirizzoIp.Text;
            dispositivo.MacAddresss = tbxMacAddress.Text;
            dispositivo.Netmask = tbxNetmask.Text;
            dispositivo.Gateway = tbxGateway.Text;
            dispositivo.Dns = tbxDnsServer.Text;
            dispositivo.Username = tbxUsername.Text;
            dispositivo.Password = tbxPassword.Text;
            dispositivo.Channel = tbxRtsp.Text;
            dispositivo.RequestEnabled = chkAbilitaInterrogazione.Checked;
            dispositivo.EventEnabled = chkDisablilitaEventi.Checked;
            dispositivo.Descrizione = tbxDescrizione.Text;
            dispositivo.Nota = tbxNota.Text;
            // Every save marks the configuration enabled and ties it to the device's configuration
            // id.
            dispositivo.Config.abilitato = 1;
            dispositivo.Config.id = dispositivo.IdConfigurazione;
            // The address is copied into Config because the message below appends Config.ipaddress
            // to dati.
            dispositivo.Config.ipaddress = dispositivo.IpAddresss;
            impianto.db.UpdateConfigurazione(dispositivo.Config);
            impianto.db.UpdateDispositivo(dispositivo);

            MessaggioBus msgSetConf = new MessaggioBus();
            msgSetConf.MSG = "CMD_DEVICE";
            // Len is 22, the number of configuration fields, although dati also carries the IP
            // address after them.
            msgSetConf.Len = 22;
            msgSetConf.funzione = 0x08;
            msgSetConf.addressh = 0;
            msgSetConf.addressl = dispositivo.Config.nodeAddress;
            msgSetConf.NodeAddress = dispositivo.Config.nodeAddress;
            msgSetConf.dati = FormInterfacciaDomoticaAutomatismi.ConfigToDataString(dispositivo.Config) + dispositivo.Config.ipaddress;
            msgSetConf.Source = "TOOL";
            msgSetConf.Destination = "CENTRALE";
            msgSetConf.descrizione = "SET CONFIGURAZIONE INTERFACCIA AUDIO/VIDEO";
            Pubblica(msgSetConf);
            // The stream replays with the IP address and channel just saved.
            AvviaVideo();
        }

        /// <summary>
        /// Handles every MQTT message; any message marks the device online. A configuration reply
        /// is applied only when it is of this device's own type; fields 22-25, when present, are
        /// the IP address.
        /// </summary>
        public void Process(string json)
        {
            // Any message counts as online, including messages meant for other devices.
            UpdateStatoLedConnesso(true);
            Console.WriteLine(json);
            // Messages of other kinds have no funzione, so they deserialize with 0 and match no
            // case.
            MessaggioBus msg = JsonConvert.DeserializeObject<MessaggioBus>(json);
            switch (msg.funzione)
            {
                case 0x0B:
                    Configurazione conf = FormInterfacciaDomoticaAutomatismi.ConfigFromDataString(msg.dati);
                    // Other devices' replies arrive on the same topics, so both the type and the
                    // node address must match before anything changes.
                    if (conf.type_device != dispositivo.Config.type_device) return;
                    if (conf.nodeAddress != dispositivo.Config.nodeAddress) return;
                    string[] campi = msg.dati.Split('|');
                    // This runs on the client's thread. The next save sends this configuration
                    // back, after setting abilitato, id and ipaddress.
                    dispositivo.Config = conf;
                    // Fields 22 to 25 are joined with dots: 192, 168, 1 and 20 give 192.168.1.20.
                    // A reply of 25 fields or fewer passes null.
                    AggiornaDati(campi.Length > 25 ? string.Join(".", campi, 22, 4) : null);
                    break;
                case 0x08:
                    // This case only logs; the form shows nothing.
                    Console.WriteLine("Comando SETCONF eseguito correttamente");
                    break;
            }
        }

        public void StartByMqtt()
        {
        }

        public void StopByMqtt()
        {
        }

        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm frm = new HelpForm();
            // The same help file opens for both the audio and the video interface. The help window
            // is not modal and is kept on top.
            frm.Path = Application.StartupPath + "\\help\\video.pdf";
            frm.Show();
            frm.TopMost = true;
        }
    }
}
