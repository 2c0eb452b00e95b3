/*
 * Edits and tests the configuration of a DIN actuator device through one of two channels: a serial
 * port when MqttEnabled is false, or MQTT messages exchanged with a central unit when it is true.
 * On load the form either opens the serial port, or creates an MQTT client, subscribes to reply
 * topics and publishes a configuration request with function 11. Replies reach Process, which
 * parses the pipe-separated configuration and pushes each value into the controls through the
 * Aggiorna/Update methods; those methods marshal to the UI thread when needed. The save, relay
 * test and start/stop test buttons build messages with function codes 8, 7 and 11, or test and
 * status messages, and send them on the same channel. In serial mode timer1 and the shared Counter
 * and MsgTX fields decide whether the device answered in time. Closing publishes a status 16
 * message and stops MQTT, or closes the serial port.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NEXUS_NEW.Database;
using System.IO.Ports;
using System.IO;
using Newtonsoft.Json;
using uPLibrary.Networking.M2Mqtt;
using System.Threading;
using ComponentFactory.Krypton.Toolkit;

namespace NEXUS_NEW.Interfacce
{
    public partial class FormInterfacciaAttuatoreDIN : KryptonForm, IMqttManager
    {
        /// <summary>
        /// Each delegate matches the signature of one update method so that method can re-invoke
        /// itself on the UI thread via Invoke; the byte-taking AggiornaDisbilitazioneDelegate is
        /// also reused by AggiornaBus and AggiornaTerminazione.
        /// </summary>
        private delegate void AggiornaDatiDelegate(Configurazione conf);
        private delegate void UpdateLogDelegate(string Testo, bool Append);
        private delegate void UpdateStatoLedDelegate(bool Valore);
        private delegate void AggiornaTminDelegate(byte val);
        private delegate void AggiornaTsecDelegate(byte val);
        private delegate void AggiornaTotaleTempoDelegate(int Valore);
        private delegate void AggiornaReleOnDelegate(byte val);
        private delegate void AggiornaReleOffDelegate(byte val);
        private delegate void AggiornaReleOnOffDelegate(byte val);
        private delegate void AggiornaAbilitazioneDelegate(byte val);
        private delegate void AggiornaDisbilitazioneDelegate(byte val);
        private delegate void AggiornaAddressDelegate(string val);        

        /// <summary>
        /// True while an MQTT test cycle started from btnConnetti is running; while set, the relay
        /// test, back and save buttons are disabled and the button reads "Stop Test".
        /// </summary>
        public bool CicloAttivo { get; set; }
        /// <summary>
        /// Serial framing state: _confPar_in_ram holds the configuration being edited, msgTxRX the
        /// outgoing message, and msgRW the encoded bytes written to the port after WriteMsgTx.
        /// </summary>
        public UART tx_rx = new UART();
        public Impianto impianto { get; set; }
        /// <summary>
        /// Number of timer1 ticks (500 ms each) since a serial send; once it reaches 10 while MsgTX
        /// is still set, the device is treated as not answering.
        /// </summary>
        private int Counter = 0;
        /// <summary>
        /// Chooses the transport for every send and for Load, so it must be set before the form is
        /// shown.
        /// </summary>
        public bool MqttEnabled { get; set; }
        public Client mqtt { get; set; }
        public MqttSettings settings { get; set; }
        /// <summary>
        /// Read-only view of settings, which Load fills only in MQTT mode.
        /// </summary>
        public MqttSettings Settings { get { return settings; } }
        /// <summary>
        /// Used in Load to fetch the plant record whose internal or public address becomes the
        /// broker address.
        /// </summary>
        public int IdImpianto { get; set; }       
        public int CountTimerTimeout { get; set; }
        public Dispositivo dispositivo { get; set; }
        public SerialPort portaSeriale { get; set; }
        /// <summary>
        /// Set by each serial send and cleared by Process when a configuration reply arrives;
        /// Timer1_Tick reads it to decide between timeout and success.
        /// </summary>
        private bool MsgTX = false;
        private bool StatoLed { get; set; }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Writes a timestamped line (day/month/year hour:minute:second, zero-padded) to the log
        /// box; with Append the new line is put before the existing text, so the newest entry is
        /// always at the top, otherwise the log is replaced by this single line.
        /// </summary>
        public void UpdateLog(string Testo, bool Append)
        {
            try
            {
                UpdateLogDelegate del = new UpdateLogDelegate(UpdateLog);
                if (tbxLog.InvokeRequired)
                {
                    Invoke(del, new object[] { Testo, Append });
                }
                else
                {
                    if (Append)
                    {
                        tbxLog.Text = System.DateTime.Now.Day.ToString("00") + "/" + System.DateTime.Now.Month.ToString("00") + "/" + System.DateTime.Now.Year.ToString("0000") + " " + System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00") + ":" + System.DateTime.Now.Second.ToString("00") + " => " + Testo + System.Environment.NewLine + tbxLog.Text;
                        // Putting the caret at position 0 keeps the top of the log, where the
                        // newest line is, in view.
                        tbxLog.Select(0, 0);
                        tbxLog.Refresh();
                    }
                    else
                    {
                        tbxLog.Text = System.DateTime.Now.Day.ToString("00") + "/" + System.DateTime.Now.Month.ToString("00") + "/" + System.DateTime.Now.Year.ToString("0000") + " " + System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00") + ":" + System.DateTime.Now.Second.ToString("00") + " => " + Testo;
                        tbxLog.Select(0, 0);
                        tbxLog.Refresh();
                    }


                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Maps a bus type code to the two radio buttons: codes 1, 2 and 3 select Sicurezza, 4
        /// selects Domotica, and any other value leaves both unchanged. Saving writes back only 1
        /// or 4, so a device reported with 2 or 3 is saved as 1.
        /// </summary>
        public void AggiornaBus(byte val)
        {
            if (this.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate del = new AggiornaDisbilitazioneDelegate(AggiornaBus);
                try
                {
                    Invoke(del, new object[] { val });
                }
                catch
                {

                }
            }
            else
            {
                switch(val)
                {
                    case 1:
                        chkSicurezza.Checked = true;
                        chkDomotica.Checked = false;
                        chkSicurezza.Refresh();
                        break;
                    case 2:
                        chkSicurezza.Checked = true;
                        chkDomotica.Checked = false;
                        chkSicurezza.Refresh();
                        break;
                    case 3:
                        chkSicurezza.Checked = true;
                        chkDomotica.Checked = false;
                        chkSicurezza.Refresh();
                        break;
                    case 4:
                        chkDomotica.Checked = true;
                        chkSicurezza.Checked = false;
                        chkDomotica.Refresh();
                        break;
                }               
            }
        }
        /// <summary>
        /// Shows a total duration in seconds, e.g. 150 becomes "150 sec".
        /// </summary>
        public void AggiornaTotaleTempo(int Valore)
        {
            try
            {
                AggiornaTotaleTempoDelegate del = new AggiornaTotaleTempoDelegate(AggiornaTotaleTempo);
                if (tbxTotaleSecondi.InvokeRequired)
                {
                    Invoke(del, new object[] { Valore });
                }
                else
                {
                    tbxTotaleSecondi.Text = Valore.ToString() + " sec";
                    tbxTotaleSecondi.Refresh();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Relay LED colour: true (relay active) gives red, false gives lime.
        /// </summary>
        public void UpdateStatoLedRele(bool  Valore)
        {
            try
            {
                UpdateStatoLedDelegate del = new UpdateStatoLedDelegate(UpdateStatoLedRele);
                if (this.InvokeRequired)
                {
                    Invoke(del, new object[] { Valore });
                }
                else
                {
                    if (Valore)
                    { 
                        ledStato.Color = Color.Red;
                    }
                    else
                    {
                        ledStato.Color = Color.Lime;
                    }

                    ledStato.Refresh();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Connection indicator: true gives a lime LED and "Online", false a red LED and "
        /// Offline".
        /// </summary>
        public void UpdateStatoLedConnesso(bool  Valore)
        {
            try
            {
                UpdateStatoLedDelegate del = new UpdateStatoLedDelegate(UpdateStatoLedConnesso);
                if (this.InvokeRequired)
                {
                    Invoke(del, new object[] { Valore });
                }
                else
                {
                    if (Valore)
                    {
                        ledConnesso.Color = Color.Lime;
                    }
                    else
                    {
                        ledConnesso.Color = Color.Red;
                    }

                    ledConnesso.Refresh();
                    if (Valore)
                    {
                        lblOnline.Text = "Online";
                    }
                    else
                    {
                        lblOnline.Text = " Offline";
                    }
                    lblOnline.Refresh();
                }
            }
            catch
            {

            }
        }
        public void AggiornaInizialAddress(string val)
        {
            if (tbxInizialAddress.InvokeRequired)
            {
                AggiornaAddressDelegate del = new AggiornaAddressDelegate(AggiornaInizialAddress);
                try
                {
                    Invoke(del, new object[] { val });
                }
                catch
                {

                }
            }
            else
            {
                tbxInizialAddress.Text = val;
                tbxInizialAddress.Refresh();
            }
        }
        /// <summary>
        /// Only the value 1 checks the box; any other byte unchecks it.
        /// </summary>
        public void AggiornaAbilitazione(byte val)
        {
            if (chkAbilita.InvokeRequired)
            {
                AggiornaAbilitazioneDelegate del = new AggiornaAbilitazioneDelegate(AggiornaAbilitazione);
                try
                {
                    Invoke(del, new object[] { val });
                }
                catch
                {

                }
            }
            else
            {
                chkAbilita.Checked = val == 1 ? true : false;
                chkAbilita.Refresh();
            }
        }
        public void AggiornaDisbilitazione(byte val)
        {
            if (chkDisabilitaEventi.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate del = new AggiornaDisbilitazioneDelegate(AggiornaDisbilitazione);
                try
                {
                    Invoke(del, new object[] { val });
                }
                catch
                {

                }
            }
            else
            {
                chkDisabilitaEventi.Checked = val == 1 ? true : false;
                chkDisabilitaEventi.Refresh();
            }
        }
        /// <summary>
        /// modatt 2 means the timed (monostable) mode. Process passes the same modatt to this
        /// method and to AggiornaReleOnOff, so at most one of the two boxes ends up checked.
        /// </summary>
        public void AggiornaReleOn(byte val)
        {
            if (chkReleMonostabile.InvokeRequired)
            {
                AggiornaReleOnDelegate del = new AggiornaReleOnDelegate(AggiornaReleOn);
                try
                {
                    Invoke(del, new object[] { val  });
                }
                catch
                {

                }
            }
            else
            {
                // Checking this box also fires chkReleOn_CheckedChanged, which unchecks the
                // bistable box.
                chkReleMonostabile.Checked = val == 2 ? true : false;
                chkReleMonostabile.Refresh();
            }
        }
        /// <summary>
        /// modatt 1 means the bistable mode; checking the box fires chkReleOnOff_CheckedChanged,
        /// which zeroes both time fields.
        /// </summary>
        public void AggiornaReleOnOff(byte val)
        {
            if (chkReleBistabile.InvokeRequired)
            {
                AggiornaReleOnOffDelegate del = new AggiornaReleOnOffDelegate(AggiornaReleOnOff);
                try
                {
                    Invoke(del, new object[] { val  });
                }
                catch
                {

                }
            }
            else
            {
                chkReleBistabile.Checked = val == 1 ? true : false;
                chkReleBistabile.Refresh();
            }
        }        
        /// <summary>
        /// The NumericUpDown accepts 0 to 180; assigning a larger byte makes the Value setter
        /// throw, and on the UI thread nothing here catches it.
        /// </summary>
        public void AggiornaTmin(byte val)
        {
            if (tbxTmin.InvokeRequired)
            {
                AggiornaTminDelegate del = new AggiornaTminDelegate(AggiornaTmin);
                try
                {
                    Invoke(del, new object[] { val  });
                }
                catch
                {

                }
            }
            else
            {
                tbxTmin.Value = val;
                tbxTmin.Refresh();
            }
        }
        /// <summary>
        /// Same pattern as AggiornaTmin, but the control's Maximum is 59, so values from 60 to 255
        /// make the Value setter throw.
        /// </summary>
        public void AggiornaTsec(byte val)
        {
            if (tbxTsec.InvokeRequired)
            {
                AggiornaTsecDelegate del = new AggiornaTsecDelegate(AggiornaTsec);
                try
                {
                    Invoke(del, new object[] { val });
                }
                catch
                {

                }
            }
            else
            {
                tbxTsec.Value = val;
                tbxTsec.Refresh();
            }
        }
        /// <summary>
        /// The termination box is hidden by the designer, yet its state is still loaded here and
        /// written into the configuration on save.
        /// </summary>
        public void AggiornaTerminazione(byte val)
        {
            if (chkTerminazione.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate del = new AggiornaDisbilitazioneDelegate(AggiornaTerminazione);
                try
                {
                    Invoke(del, new object[] { val });
                }
                catch
                {

                }
            }
            else
            {
                chkTerminazione.Checked = val == 1 ? true : false;
                chkTerminazione.Refresh();
            }
        }

        public FormInterfacciaAttuatoreDIN()
        {
            InitializeComponent();            
        }
        private void PortaSeriale_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {            
    
        }

        /// <summary>
        /// While MsgTX is set, each tick increments Counter and returns early until it reaches 10;
        /// on the following tick (about 5.5 s after sending) it discards both serial buffers, marks
        /// the device offline and stops. If MsgTX has already been cleared, it stops at once and
        /// marks the device online when the reply came before the limit, e.g. a reply after 3 ticks
        /// leaves Counter at 3, which is below 10, so the LED goes lime.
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
                        return;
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
                    // Both port buffers are emptied in either branch so leftover bytes do not mix
                    // with the next exchange.
                    portaSeriale.DiscardInBuffer();
                    portaSeriale.DiscardOutBuffer();

                    timer1.Enabled = false;
                    timer1.Stop();

                    if (Counter<10)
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
            catch
            {

            }
        }
        /// <summary>
        /// Serial mode sends a function 11 message with no payload to the address typed in the box
        /// and arms the timeout timer; byte.Parse throws on non-numeric text or a value above 255.
        /// MQTT mode instead toggles a test cycle: start publishes a test message for the device's
        /// node address, and stop publishes a status 16 change message.
        /// </summary>
        private void btnConnetti_Click(object sender, EventArgs e)
        {
            if (!MqttEnabled)
            {
                // The LED is set offline before sending, so only a timely reply seen by
                // Timer1_Tick turns it back online.
                UpdateStatoLedConnesso(false);                
                Messaggio msgTemp = new Messaggio();
                msgTemp.address = byte.Parse(tbxInizialAddress.Text);
                msgTemp.len = 0;
                msgTemp.funzione = 11;
                tx_rx.WriteMsgTx(msgTemp);
                portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
                Counter = 0;
                MsgTX = true;
                timer1.Enabled = true;
                timer1.Start();
            }
            else
            {
                if (!CicloAttivo)
                {
                    btnTestRele.Enabled = false;
                    ledTest.Color = Color.Lime;
                    btnConnetti.Text = "Stop Test";
                    MessaggioTestDevice msgTest = new MessaggioTestDevice();
                    msgTest.Destination = "CENTRALE";
                    msgTest.Source = "TOOL";
                    msgTest.NodeAddress = dispositivo.Config.nodeAddress;
                    // Local connections publish on the fixed central topic; remote ones use the
                    // plant's CodiceMaster as the topic.
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(msgTest.ToJson(),  "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msgTest.ToJson(),  impianto.CodiceMaster);
                    }
                    CicloAttivo = true;
                    btnIndietro.Enabled = false;
                    btnSalvaModifiche.Enabled = false;
                }
                else
                {
                    btnTestRele.Enabled = true;
                    ledTest.Color = Color.Red;
                    btnConnetti.Text = "Start Test";
                    MessagioCambioStato msg1 = new MessagioCambioStato();
                    msg1.Status = 16;
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(msg1.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msg1.ToJson(),  impianto.CodiceMaster);
                    }
                    CicloAttivo = false;
                    btnIndietro.Enabled = true;
                    btnSalvaModifiche.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Attaches the timer handlers here rather than in the designer, fills the address and note
        /// from an existing device, then opens the chosen channel. In MQTT mode it sends an initial
        /// configuration request, and the reply is handled by Process.
        /// </summary>
        private void FormInterfacciaControlloAccessi_Load(object sender, EventArgs e)
        {            
            UpdateStatoLedRele(false);
            UpdateStatoLedConnesso(false);
            timer1.Tick += Timer1_Tick;
            timer2.Tick += new EventHandler(Timer2_Tick);
            timer2.Enabled = false;
            timer2.Stop();
            if(dispositivo == null)
            {
                // With no device supplied, a blank one is created so later code has an object to
                // read and write.
                dispositivo = new Dispositivo();
            }
            else
            {                
                AggiornaInizialAddress(dispositivo.FisicalAddress);
                tbxNota.Text = dispositivo.Nota;
            }
            if (MqttEnabled)
            {
                // The broker address comes from the record fetched by IdImpianto, while the
                // local/remote choice and the topic prefix come from the impianto property, so
                // both must be set before the form loads.
                Impianto i = ProviderDataNexusNew.GetImpiantoById(IdImpianto);
                tbxDescrizione.Text = dispositivo.Descrizione;
                chkDisabilitaNotifiche.Checked = dispositivo.NotifyEnabled;
                mqtt = new Client();                
                List<string> Topi = new List<string>();
                if (!impianto.RemoteConnection)
                {
                    // The form listens on NEXUS/CENTRALE/BUS, the reverse of the topic it
                    // publishes on; remote mode subscribes to both directions under the
                    // CodiceMaster prefix.
                    Topi.Add("NEXUS/CENTRALE/BUS");
                    settings = MqttSettings.Of(i.strIpInternalAddress, Topi.ToArray());
                }
                else
                {
                    Topi.Add(impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                    Topi.Add(impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
                    settings = MqttSettings.Of(i.strIpPubblicAddress, Topi.ToArray());

                }
                // Passing this form as the manager routes incoming messages to Process; Start must
                // come before any Publish.
                mqtt.Initialize(this, string.Empty);
                mqtt.Start();
                // Function 11 with length 0 and an empty payload asks the central unit for the
                // device's current configuration; addressh is 0 and addressl carries the node
                // address.
                MessaggioBus msgBus = new MessaggioBus();
                msgBus.MSG = "CMD_DEVICE";
                msgBus.Len = 0;
                msgBus.funzione = 11;
                msgBus.addressh = 0;
                msgBus.addressl = (byte)dispositivo.Config.nodeAddress;
                msgBus.NodeAddress = (byte)dispositivo.Config.nodeAddress;
                msgBus.dati = string.Empty;
                msgBus.Source = "TOOL";
                msgBus.Destination = "CENTRALE";
                msgBus.descrizione = "GET CONFIGURAZIONE ATTUATORE DIN";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msgBus.ToJson(),  "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msgBus.ToJson(),  impianto.CodiceMaster);
                }

            }
            else
            {
                // Port name comes from the application settings; the link runs at 115200 baud, 8
                // data bits, no parity and one stop bit.
                portaSeriale = new SerialPort(Properties.Settings.Default.rs232, 115200, Parity.None, 8, StopBits.One);
                portaSeriale.DataReceived += PortaSeriale_DataReceived;
                if (!portaSeriale.IsOpen)
                {
                    try
                    {
                        portaSeriale.Open();
                    }
                    catch
                    {
                        MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    portaSeriale.Close();
                    Thread.Sleep(500);
                    try
                    {
                        portaSeriale.Open();
                    }
                    catch
                    {
                        MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Runs once when the timed-relay interval ends: it marks the relay state 0 in the local
        /// configuration, turns the LED lime and stops itself; no message is sent here.
        /// </summary>
        private void Timer2_Tick(object sender, EventArgs e)
        {
            dispositivo.Config.stato = 0;
            UpdateStatoLedRele(false);
            timer2.Enabled = false;
            timer2.Stop();          
        }
        /// <summary>
        /// In MQTT mode it publishes status 16, waits one second with the client still running,
        /// then stops it; otherwise it closes the serial port if open.
        /// </summary>
        private void FormInterfacciaControlloAccessi_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mqtt != null)
            {
                MessagioCambioStato msg = new MessagioCambioStato();
                msg.Status = 16;
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg.ToJson(),  "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg.ToJson(),  impianto.CodiceMaster);
                }
                System.Threading.Thread.Sleep(1000);
                mqtt.Stop();
            }
            else
            {
                if (portaSeriale != null)
                {
                    if (portaSeriale.IsOpen)
                    {
                        portaSeriale.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Checking the timed box unchecks bistable, but unchecking it checks nothing, so both can
        /// be clear; in that case save leaves modatt as it was.
        /// </summary>
        private void chkReleOn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReleMonostabile.Checked)
                chkReleBistabile.Checked = false;
        }
        /// <summary>
        /// Bistable mode has no duration, so both time fields are zeroed and the total shows "00
        /// sec".
        /// </summary>
        private void chkReleOnOff_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReleBistabile.Checked)
            {
                chkReleMonostabile.Checked = false;
                tbxTmin.Value = 0;
                tbxTsec.Value = 0;
                try
                {
                    tbxTotaleSecondi.Text = (tbxTmin.Value * 60 + tbxTsec.Value).ToString("00") + " sec";
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Writes the form state to the device and saves it. Serial mode fills _confPar_in_ram and
        /// sends it with function 8, taking the length from the encoded buffer. MQTT mode updates
        /// the device and configuration records, then publishes the same 22 fields as a
        /// pipe-separated string.
        /// </summary>
        private void btnSalvaModifiche_Click(object sender, EventArgs e)
        {
            if (!MqttEnabled)
            {
                // The timeout timer is armed before the write, so Counter starts from zero for
                // this exchange.
                Counter = 0;
                MsgTX = true;
                timer1.Enabled = true;
                timer1.Start();
                // Sicurezza maps to bus code 1 and Domotica to 4, the reverse of AggiornaBus.
                tx_rx._confPar_in_ram.type_bus = chkSicurezza.Checked ? (byte)1 : (byte)4;
                tx_rx._confPar_in_ram.type_device = 4;
                tx_rx._confPar_in_ram.nodeAddress = byte.Parse(tbxInizialAddress.Text);
                tx_rx._confPar_in_ram.abilitato = chkAbilita.Checked ? (byte)1 : (byte)0;
                if (chkReleMonostabile.Checked)
                {
                    tx_rx._confPar_in_ram.modatt = 2;
                    UpdateStatoLedRele(true);
                }
                else if (chkReleBistabile.Checked)
                {
                    tx_rx._confPar_in_ram.modatt = 1;
                    UpdateStatoLedRele(true);
                }
                tx_rx._confPar_in_ram.tcommmin = (byte)tbxTmin.Value;
                tx_rx._confPar_in_ram.tcommsec = (byte)tbxTsec.Value;
                if (chkTerminazione.Checked) { tx_rx._confPar_in_ram.terminazione = 1; }
                else { tx_rx._confPar_in_ram.terminazione = 0; }
                tx_rx.msgTxRX.dati = tx_rx._confPar_in_ram.toBuffer();
                tx_rx.msgTxRX.len = (byte)tx_rx.msgTxRX.dati.Length;
                tx_rx.msgTxRX.funzione = 8;
                // The address is parsed as a byte for the configuration but as a short for the
                // message header, so one text value feeds both.
                tx_rx.msgTxRX.address = short.Parse(tbxInizialAddress.Text);
                tx_rx.WriteMsgTx(tx_rx.msgTxRX);
                portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
            }
            else
            {
                MessaggioBus msgBus = new MessaggioBus();
                msgBus.MSG = "CMD_DEVICE";
                // 22 matches the number of fields ConfigToDataString writes.
                msgBus.Len = 22;
                msgBus.funzione = 8;
                msgBus.addressh = 0;
                msgBus.addressl = (byte)dispositivo.Config.nodeAddress;
                msgBus.NodeAddress = (byte)dispositivo.Config.nodeAddress;
                byte typbus= chkSicurezza.Checked ? (byte)1 : (byte)4;
                // When the bus type changes, the device is dissociated in the database before the
                // new type is stored.
                if (dispositivo.Config.type_bus != typbus)
                {
                    impianto.db.DissociaDispositivo(dispositivo.Id);
                }
                dispositivo.Config.type_bus = typbus;
                dispositivo.Config.type_device = 4;                
                // In this path the configuration's abilitato flag is always 1; the enable checkbox
                // is stored only in RequestEnabled.
                dispositivo.Config.abilitato = 1;
                dispositivo.RequestEnabled = chkAbilita.Checked;
                dispositivo.EventEnabled = chkDisabilitaEventi.Checked;
                dispositivo.NotifyEnabled = chkDisabilitaNotifiche.Checked;
                if (chkReleMonostabile.Checked)
                {
                    dispositivo.Config.modatt = 2;
                    UpdateStatoLedRele(true);
                }
                else if (chkReleBistabile.Checked)
                {
                    dispositivo.Config.modatt = 1;
                    UpdateStatoLedRele(true);
                }
                dispositivo.Config.tcommmin = (byte)tbxTmin.Value;
                dispositivo.Config.tcommsec = (byte)tbxTsec.Value;
                if (chkTerminazione.Checked) { dispositivo.Config.terminazione = 1; }
                else { dispositivo.Config.terminazione = 0; }
                dispositivo.Descrizione = tbxDescrizione.Text;
                // Copying IdConfigurazione into Config.id makes UpdateConfigurazione target this
                // device's configuration row.
                dispositivo.Config.id = dispositivo.IdConfigurazione;
                dispositivo.Nota = tbxNota.Text;
                impianto.db.UpdateConfigurazione(dispositivo.Config);
                impianto.db.UpdateDispositivo(dispositivo);
                // The payload is built after all edits and database updates, so it carries exactly
                // the saved values.
                msgBus.dati = ConfigToDataString(dispositivo.Config);
                msgBus.Source = "TOOL";
                msgBus.Destination = "CENTRALE";
                msgBus.descrizione = "SET CONFIGURAZIONE ATTURATORE DIN";                
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msgBus.ToJson(),  "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msgBus.ToJson(),  impianto.CodiceMaster);
                }
            }
        }
        /// <summary>
        /// Flips the relay state between 0 and 1 and sends it as the single data byte of a function
        /// 7 message. In serial mode the LED is set to active whatever the new state; in MQTT mode
        /// it follows the new state.
        /// </summary>
        private void btnTestRele_Click(object sender, EventArgs e)
        {
            if (!MqttEnabled)
            {
                Counter = 0;
                MsgTX = true;
                timer1.Enabled = true;
                timer1.Start();
                tx_rx._confPar_in_ram.nodeAddress = byte.Parse(tbxInizialAddress.Text);
                tx_rx._confPar_in_ram.stato = tx_rx._confPar_in_ram.stato == 0 ? Convert.ToByte(1) : Convert.ToByte(0);
                UpdateStatoLedRele(true);
                tx_rx.msgTxRX.len = 1;
                tx_rx.msgTxRX.funzione = 7;
                tx_rx.msgTxRX.address = short.Parse(tbxInizialAddress.Text);
                tx_rx.msgTxRX.dati = new byte[1];
                tx_rx.msgTxRX.dati[0] = tx_rx._confPar_in_ram.stato;
                tx_rx.WriteMsgTx(tx_rx.msgTxRX);
                portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
            }
            else
            {
                try
                {
                    MessaggioBus msgBus = new MessaggioBus();
                    msgBus.MSG = "CMD_DEVICE";
                    msgBus.Len = 1;
                    msgBus.funzione = 7;
                    msgBus.addressh = 0;
                    msgBus.addressl = (byte)dispositivo.Config.nodeAddress;
                    msgBus.NodeAddress = (byte)dispositivo.Config.nodeAddress;
                    dispositivo.Config.stato = dispositivo.Config.stato == 0 ? Convert.ToByte(1) : Convert.ToByte(0);

                    bool Stato = dispositivo.Config.stato == 1 ? true : false;
                    UpdateStatoLedRele(Stato);
                    msgBus.dati = dispositivo.Config.stato.ToString();
                    msgBus.Source = "TOOL";
                    msgBus.Destination = "CENTRALE";
                    msgBus.descrizione = "TEST RELE INTERFACCIA ATTUATORE DIGITALE";
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(msgBus.ToJson(),  "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msgBus.ToJson(),  impianto.CodiceMaster);
                    }
                }
                catch
                {

                }
                // In timed mode timer2 turns the LED back off after the configured duration, e.g.
                // 1 min 30 s gives 60000 + 30000 = 90000 ms. The largest value, 180 min 59 s, is
                // 10,859,000 ms and still fits in an int; the interval is only assigned when
                // positive.
                if (chkReleMonostabile.Checked)
                {
                    timer2.Enabled = true;
                    int Millisec = int.Parse(((tbxTmin.Value * 60 * 1000) + (tbxTsec.Value * 1000)).ToString());
                    if(Millisec > 0)
                    {
                        timer2.Interval = Millisec;
                        timer2.Start();
                    }
                }
            }
        }
        /// <summary>
        /// Setting DialogResult closes a form shown modally, which runs FormClosing.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// The four time handlers all recompute the total as minutes × 60 + seconds; the "00"
        /// format pads to two digits, e.g. 0 min 5 s shows "05 sec" and 2 min 5 s shows "125 sec".
        /// </summary>
        private void tbxTmin_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                tbxTotaleSecondi.Text = (tbxTmin.Value * 60 + tbxTsec.Value).ToString("00") + " sec";
            }
            catch
            {

            }
        }
        private void tbxTsec_ValueChanged(object sender, EventArgs e)
        {

            try
            {
                tbxTotaleSecondi.Text = (tbxTmin.Value * 60 + tbxTsec.Value).ToString("00") + " sec";
            }
            catch
            {

            }
        }
        private void tbxTmin_Leave(object sender, EventArgs e)
        {
            try
            {
                tbxTotaleSecondi.Text = (tbxTmin.Value * 60 + tbxTsec.Value).ToString("00") + " sec";
            }
            catch
            {

            }

        }
        private void tbxTsec_Leave(object sender, EventArgs e)
        {
            try
            {
                tbxTotaleSecondi.Text = (tbxTmin.Value * 60 + tbxTsec.Value).ToString("00") + " sec";
            }
            catch
            {

            }
        }
        private void tbxDescrizione_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Receives each MQTT payload. Any message marks the connection online; the JSON is
        /// deserialized as a MessaggioBus and dispatched on its function code. UI changes go
        /// through the update methods, which marshal to the UI thread when called from another
        /// thread.
        /// </summary>
        public void Process(string json)
        {
            UpdateStatoLedConnesso(true);
            string messaggio = json;
            Console.WriteLine(json);
            MessaggioBus Messaggio = JsonConvert.DeserializeObject<MessaggioBus>(json);
            switch (Messaggio.funzione)
            {
                case 11:
                    Configurazione ricevuta = ConfigFromDataString(Messaggio.dati);
                    // Replies for other node addresses share the topic, so they are dropped before
                    // touching the device.
                    if (ricevuta.nodeAddress != dispositivo.Config.nodeAddress) return;
                    dispositivo.Config = ricevuta;
                    // Only a configuration reporting device type 4 is shown; other types are
                    // stored in dispositivo but leave the controls unchanged.
                    if (dispositivo.Config.type_device == 4)
                    {
                        tx_rx._confPar_in_ram = dispositivo.Config;
                        AggiornaBus(tx_rx._confPar_in_ram.type_bus);
                        AggiornaInizialAddress(dispositivo.FisicalAddress);
                        tx_rx.CheckFunzione();
                        if (dispositivo.RequestEnabled)
                        {
                            AggiornaAbilitazione(1);
                        }
                        else
                        {
                            AggiornaAbilitazione(0);
                        }
                        if (dispositivo.EventEnabled)
                        {
                            AggiornaDisbilitazione(1);
                        }
                        else
                        {
                            AggiornaDisbilitazione(0);
                        }
                        if (tx_rx._confPar_in_ram.terminazione == 1)
                        {
                            AggiornaTerminazione(1);
                        }
                        else
                        {
                            AggiornaTerminazione(0);
                        }
                        // The mode boxes are set before the times because checking bistable zeroes
                        // Tmin and Tsec; AggiornaTmin and AggiornaTsec then restore the received
                        // values.
                        AggiornaReleOn(tx_rx._confPar_in_ram.modatt);
                        AggiornaReleOnOff(tx_rx._confPar_in_ram.modatt);
                        switch (tx_rx._confPar_in_ram.stato)
                        {
                            case 0:
                                UpdateStatoLedRele(false);
                                break;
                            case 1:
                                UpdateStatoLedRele(true);
                                break;
                        }
                        AggiornaTmin(tx_rx._confPar_in_ram.tcommmin);
                        AggiornaTsec(tx_rx._confPar_in_ram.tcommsec);
                        // Total seconds come from the raw fields, e.g. tcommmin 2 and tcommsec 30
                        // give 150.
                        AggiornaTotaleTempo((int)((tx_rx._confPar_in_ram.tcommmin * 60) + tx_rx._confPar_in_ram.tcommsec));
                        UpdateLog(BufferFromDataString(Messaggio.dati), true);
                        // Clearing MsgTX tells Timer1_Tick that a reply arrived.
                        MsgTX = false;

                    }
                    break;
                case 8:
                    Console.WriteLine("Comando SETCONF eseguito correttamente");
                    UpdateLog("RX : SETCONF ESEGUITO CORRETTAMENTE", true);
                    break;
                // Function 0 acknowledgements are logged only on a local connection.
                case 0:
                    if (!impianto.RemoteConnection)
                    {
                        Console.WriteLine("Comando eseguito correttamente");
                        UpdateLog("RX : COMMANDO ESEGUITO CORRETTAMENTE", true);
                    }
                    break;
            }
        }
        /// <summary>
        /// Turns the first 22 pipe-separated fields into a hex line, e.g. "1|5|0|..." gives "RX -
        /// 01 05 00 ..." followed by a newline. Fewer than 22 fields or a value outside 0 to 255
        /// makes it throw, and fields after the 22nd are ignored.
        /// </summary>
        private string BufferFromDataString(string data)
        {
            List<byte> buffer = new List<byte>();
            string[] valori = data.Split(new char[] { '|' });
            buffer.Add(Convert.ToByte(valori[0]));
            buffer.Add(Convert.ToByte(valori[1]));
            buffer.Add(Convert.ToByte(valori[2]));
            buffer.Add(Convert.ToByte(valori[3]));
            buffer.Add(Convert.ToByte(valori[4]));
            buffer.Add(Convert.ToByte(valori[5]));
            buffer.Add(Convert.ToByte(valori[6]));
            buffer.Add(Convert.ToByte(valori[7]));
            buffer.Add(Convert.ToByte(valori[8]));
            buffer.Add(Convert.ToByte(valori[9]));
            buffer.Add(Convert.ToByte(valori[10]));
            buffer.Add(Convert.ToByte(valori[11]));
            buffer.Add(Convert.ToByte(valori[12]));
            buffer.Add(Convert.ToByte(valori[13]));
            buffer.Add(Convert.ToByte(valori[14]));
            buffer.Add(Convert.ToByte(valori[15]));
            buffer.Add(Convert.ToByte(valori[16]));
            buffer.Add(Convert.ToByte(valori[17]));
            buffer.Add(Convert.ToByte(valori[18]));
            buffer.Add(Convert.ToByte(valori[19]));
            buffer.Add(Convert.ToByte(valori[20]));
            buffer.Add(Convert.ToByte(valori[21]));
            string inviodati = "RX - ";
            for (int i = 0; i < buffer.Count; i++)
            {
                // Each byte is written as two uppercase hex digits.
                int ivalore = int.Parse(buffer[i].ToString());
                string x = ivalore.ToString("X2");
                inviodati += x;
                if (i < buffer.Count - 1)
                    inviodati += " ";
            }
            inviodati += "\n";
            return inviodati;
        }
        /// <summary>
        /// Field positions must match ConfigToDataString exactly; null data yields a default
        /// configuration, while a short or non-numeric string throws.
        /// </summary>
        private NEXUS_NEW.Configurazione ConfigFromDataString(string data)
        {
            if (data != null)
            {
                NEXUS_NEW.Configurazione config = new NEXUS_NEW.Configurazione();
                string[] valori = data.Split(new char[] { '|' });
                config.abilitato = Convert.ToByte(valori[0]);
                config.nodeAddress = Convert.ToByte(valori[1]);
                config.terminazione = Convert.ToByte(valori[2]);
                config.stato = Convert.ToByte(valori[3]);
                config.tcommsec = Convert.ToByte(valori[4]);
                config.tcommmin = Convert.ToByte(valori[5]);
                config.soglia = Convert.ToByte(valori[6]);
                config.modatt = Convert.ToByte(valori[7]);
                config.manomissione = Convert.ToByte(valori[8]);
                config.impulsi_n = Convert.ToByte(valori[9]);
                config.impulsi_t = Convert.ToByte(valori[10]);
                config.lamp = Convert.ToByte(valori[11]);
                config.vlost = Convert.ToByte(valori[12]);
                config.type_bus = Convert.ToByte(valori[13]);
                config.type_device = Convert.ToByte(valori[14]);
                config.auto_n = Convert.ToByte(valori[15]);
                config.auto_t = Convert.ToByte(valori[16]);
                config.bilanciamento = Convert.ToByte(valori[17]);
                config.autoesclusione = Convert.ToByte(valori[18]);
                config.led_red_blynk = Convert.ToByte(valori[19]);
                config.faddressh = Convert.ToByte(valori[20]);
                config.faddressl = Convert.ToByte(valori[21]);
                return config;
            }
            else
            {
                return new NEXUS_NEW.Configurazione();
            }
        }
        /// <summary>
        /// Writes the 22 configuration fields in fixed order, each followed by '|', so the result
        /// ends with a separator; splitting it gives a 23rd empty entry that the parsers ignore.
        /// </summary>
        private string ConfigToDataString(NEXUS_NEW.Configurazione c)
        {
            string data = string.Empty;
            data += c.abilitato.ToString() + "|";
            data += c.nodeAddress.ToString() + "|";
            data += c.terminazione.ToString() + "|";
            data += c.stato.ToString() + "|";
            data += c.tcommsec.ToString() + "|";
            data += c.tcommmin.ToString() + "|";
            data += c.soglia.ToString() + "|";
            data += c.modatt.ToString() + "|";
            data += c.manomissione.ToString() + "|";
            data += c.impulsi_n.ToString() + "|";
            data += c.impulsi_t.ToString() + "|";
            data += c.lamp.ToString() + "|";
            data += c.vlost.ToString() + "|";
            data += c.type_bus.ToString() + "|";
            data += c.type_device.ToString() + "|";
            data += c.auto_n.ToString() + "|";
            data += c.auto_t.ToString() + "|";
            data += c.bilanciamento.ToString() + "|";
            data += c.autoesclusione.ToString() + "|";
            data += c.led_red_blynk.ToString() + "|";
            data += c.faddressh.ToString() + "|";
            data += c.faddressl.ToString() + "|";
            return data;
        }
        public void StartByMqtt()
        {
            
        }
        public void StopByMqtt()
        {
            
        }
        /// <summary>
        /// The help PDF is loaded from a help folder under the application's startup path and shown
        /// as a modeless, topmost window.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm hp = new HelpForm();
            hp.Path = Application.StartupPath + @"\help\Interfaccia_Attuatore-1022A1.pdf";
            hp.Show();
            hp.TopMost = true;

        }
    }
}
