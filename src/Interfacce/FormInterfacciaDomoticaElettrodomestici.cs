using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace NEXUS_NEW.Interfacce
{
    /// <summary>
    /// Maintenance screen for one home-automation appliance output (type 0x14), over MQTT only:
    /// impianto, IdImpianto and dispositivo with its Config must be set before the form loads.
    /// The 22-field strings are read and written by FormInterfacciaDomoticaAutomatismi's helpers.
    /// </summary>
    public partial class FormInterfacciaDomoticaElettrodomestici : KryptonForm, IMqttManager
    {
        private delegate void UpdateLogDelegate(string Testo);
        private delegate void UpdateStatoLedDelegate(bool Valore);
        private delegate void AggiornaDatiDelegate();

        /// <summary>
        /// True while an MQTT test cycle runs. Back, Save and the relay test stay disabled until it
        /// is stopped.
        /// </summary>
        public bool CicloAttivo { get; set; }
        public bool MqttEnabled { get; set; }
        public int IdImpianto { get; set; }
        public Impianto impianto { get; set; }
        public Dispositivo dispositivo { get; set; }
        public Client mqtt { get; set; }
        public MqttSettings settings { get; set; }
        public MqttSettings Settings
        {
            get
            {
                return settings;
            }
        }

        public FormInterfacciaDomoticaElettrodomestici()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepends a stamped line, so the newest entry is always on top.
        /// </summary>
        public void UpdateLog(string Testo)
        {
            try
            {
                if (tbxLog.InvokeRequired)
                {
                    Invoke(new UpdateLogDelegate(UpdateLog), new object[] { Testo });
                }
                else
                {
                    tbxLog.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " => " + Testo + Environment.NewLine + tbxLog.Text;
                    tbxLog.Select(0, 0);
                    tbxLog.Refresh();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any incoming MQTT message turns this lamp lime.
        /// </summary>
        public void UpdateStatoLedConnesso(bool Valore)
        {
            try
            {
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
        /// Red for an energised relay, lime for idle.
        /// </summary>
        public void UpdateStatoLedRele(bool Valore)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new UpdateStatoLedDelegate(UpdateStatoLedRele), new object[] { Valore });
                }
                else
                {
                    ledStato.Color = Valore ? Color.Red : Color.Lime;
                    ledStato.Refresh();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the device's address and relay state, and its two checkboxes from the device record
        /// (RequestEnabled, EventEnabled), not from the reply.
        /// </summary>
        public void AggiornaDati()
        {
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new AggiornaDatiDelegate(AggiornaDati));
                }
                catch { }
            }
            else
            {
                tbxInizialAddress.Text = dispositivo.FisicalAddress;
                chkAbilitato.Checked = dispositivo.RequestEnabled;
                chkDisabilitaEventi.Checked = dispositivo.EventEnabled;
                UpdateStatoLedRele(dispositivo.Config.stato == 1);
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
                mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
            }
            else
            {
                mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);
            }
        }

        private MessaggioBus MessaggioDispositivo(int funzione, int Len, string dati, string descrizione)
        {
            MessaggioBus msg = new MessaggioBus();
            msg.MSG = "CMD_DEVICE";
            msg.Len = Len;
            msg.funzione = funzione;
            msg.addressh = 0;
            msg.addressl = dispositivo.Config.nodeAddress;
            msg.NodeAddress = dispositivo.Config.nodeAddress;
            msg.dati = dati;
            msg.Source = "TOOL";
            msg.Destination = "CENTRALE";
            msg.descrizione = descrizione;
            return msg;
        }

        private void FormInterfacciaDomoticaElettrodomestici_Load(object sender, EventArgs e)
        {
            UpdateStatoLedRele(false);
            UpdateStatoLedConnesso(false);
            tbxDescrizione.Text = dispositivo.Descrizione;
            tbxNota.Text = dispositivo.Nota;
            chkDisabilitaNotifiche.Checked = dispositivo.NotifyEnabled;
            tbxInizialAddress.Text = dispositivo.FisicalAddress;

            // The broker address comes from the plant loaded by IdImpianto; RemoteConnection and
            // CodiceMaster from the impianto property.
            Impianto impianto1 = Database.ProviderDataNexusNew.GetImpiantoById(IdImpianto);
            this.mqtt = new Client();
            List<string> topics = new List<string>();
            if (!impianto.RemoteConnection)
            {
                topics.Add("NEXUS/CENTRALE/BUS");
                this.settings = MqttSettings.Of(impianto1.strIpInternalAddress, topics.ToArray());
            }
            else
            {
                topics.Add(impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                topics.Add(impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
                this.settings = MqttSettings.Of(impianto1.strIpPubblicAddress, topics.ToArray());
            }
            this.mqtt.Initialize(this, string.Empty);
            this.mqtt.Start();
            // The configuration request (0x0B); its reply fills the screen through Process.
            Pubblica(MessaggioDispositivo(0x0B, 0, string.Empty, "GET CONFIGURAZIONE INTERFACCIA DOMOTICA ELETTRODOMESTICI"));
        }

        /// <summary>
        /// Sends status 0x10, which ends any test cycle on the control unit, before stopping the
        /// client.
        /// </summary>
        private void FormInterfacciaDomoticaElettrodomestici_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.mqtt != null)
            {
                MessagioCambioStato msg = new MessagioCambioStato();
                msg.Status = 0x10;
                Pubblica(msg);
                Thread.Sleep(1000);
                this.mqtt.Stop();
                this.mqtt = null;
            }
        }

        /// <summary>
        /// Toggles the test cycle on the control unit.
        /// </summary>
        private void btnConnetti_Click(object sender, EventArgs e)
        {
            if (!CicloAttivo)
            {
                MessaggioTestDevice msg = new MessaggioTestDevice();
                msg.Destination = "CENTRALE";
                msg.Source = "TOOL";
                msg.NodeAddress = dispositivo.Config.nodeAddress;
                Pubblica(msg);
                ledTest.Color = Color.Lime;
                btnConnetti.Text = "Stop Test";
            }
            else
            {
                MessagioCambioStato msg = new MessagioCambioStato();
                msg.Status = 0x10;
                Pubblica(msg);
                ledTest.Color = Color.Red;
                btnConnetti.Text = "Start Test";
            }
            CicloAttivo = !CicloAttivo;
            btnTestRele.Enabled = !CicloAttivo;
            btnIndietro.Enabled = !CicloAttivo;
            btnSalvaModifiche.Enabled = !CicloAttivo;
        }

        /// <summary>
        /// Relay test: function 0x07 with one field, the new state "1" or "0", toggled at each
        /// click.
        /// </summary>
        private void btnTestRele_Click(object sender, EventArgs e)
        {
            dispositivo.Config.stato = dispositivo.Config.stato == 0 ? (byte)1 : (byte)0;
            UpdateStatoLedRele(dispositivo.Config.stato == 1);
            Pubblica(MessaggioDispositivo(0x07, 1, dispositivo.Config.stato.ToString(), "TEST RELE INTERFACCIA DOMOTICA ELETTRODOMESTICI"));
        }

        /// <summary>
        /// Stores the configuration and the device record, then sends the configuration (0x08).
        /// abilitato is always sent as 1; the Interrogazione checkbox is stored in RequestEnabled.
        /// </summary>
        private void btnSalvaModifiche_Click(object sender, EventArgs e)
        {
            dispositivo.Config.type_bus = 4;
            dispositivo.Config.abilitato = 1;
            dispositivo.RequestEnabled = chkAbilitato.Checked;
            dispositivo.EventEnabled = chkDisabilitaEventi.Checked;
            dispositivo.NotifyEnabled = chkDisabilitaNotifiche.Checked;
            dispositivo.Descrizione = tbxDescrizione.Text;
            dispositivo.Nota = tbxNota.Text;
            dispositivo.Config.id = dispositivo.IdConfigurazione;
            impianto.db.UpdateConfigurazione(dispositivo.Config);
            impianto.db.UpdateDispositivo(dispositivo);
            Pubblica(MessaggioDispositivo(0x08, 22, FormInterfacciaDomoticaAutomatismi.ConfigToDataString(dispositivo.Config), "SET CONFIGURAZIONE INTERFACCIA DOMOTICA ELETTRODOMESTICI"));
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm();
            h.Path = Application.StartupPath + "\\help\\Interfaccia_Domo_Elettrodomestici.pdf";
            h.Show();
            h.TopMost = true;
        }

        /// <summary>
        /// Handles every MQTT message; any message marks the device online. A configuration reply
        /// is applied only when it is of this device type.
        /// </summary>
        public void Process(string json)
        {
            UpdateStatoLedConnesso(true);
            Console.WriteLine(json);
            MessaggioBus mess = JsonConvert.DeserializeObject<MessaggioBus>(json);
            switch (mess.funzione)
            {
                case 0x0B:
                    Configurazione conf = FormInterfacciaDomoticaAutomatismi.ConfigFromDataString(mess.dati);
                    if (conf.type_device == TypeDevice.Elettrodomestici && conf.nodeAddress == dispositivo.Config.nodeAddress)
                    {
                        dispositivo.Config = conf;
                        AggiornaDati();
                        UpdateLog(FormInterfacciaDomoticaAutomatismi.BufferFromDataString(mess.dati));
                    }
                    break;
                case 0x07:
                    UpdateLog("RX : SETSTA ESEGUITO CORRETTAMENTE");
                    break;
                case 0x08:
                    UpdateLog("RX : SETCONF ESEGUITO CORRETTAMENTE");
                    break;
                // Plain acknowledgements are logged only on a local connection.
                case 0x00:
                    if (!impianto.RemoteConnection)
                    {
                        UpdateLog("RX : COMMANDO ESEGUITO CORRETTAMENTE");
                    }
                    break;
            }
        }

        public void StartByMqtt()
        {
        }

        public void StopByMqtt()
        {
        }
    }
}
