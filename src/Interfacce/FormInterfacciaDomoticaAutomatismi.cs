/*
 * Windows Forms dialog that reads, writes and tests the configuration of one two-relay bus device,
 * over a serial port or through MQTT messages relayed by a central unit. MqttEnabled picks the
 * path in Load: the serial path opens a 115200 8N1 port, and the MQTT path builds a topic list,
 * starts the client and publishes a configuration read (function 0x0B). The buttons build commands
 * with function 0x07 (relay state 0, 1 or 2) or 0x08 (write configuration). Process decodes the
 * replies as 22 pipe-separated byte fields and pushes them into the controls through the
 * Invoke-marshalling helpers. timer1 measures the serial reply timeout, and timer2 waits out the
 * commutation time in MQTT mode before asking for the configuration again. impianto, dispositivo,
 * IdImpianto and MqttEnabled must be set before the form loads.
 */
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace NEXUS_NEW.Interfacce
{
    /// <summary>
    /// Implements IMqttManager: it exposes Settings and a public Process(string) that takes
    /// incoming JSON, and Load hands the form itself to Client.Initialize.
    /// </summary>
    public class FormInterfacciaDomoticaAutomatismi : KryptonForm, IMqttManager
    {
        /// <summary>
        /// Shared serial codec state: handlers fill msgTxRX or _confPar_in_ram, call WriteMsgTx,
        /// then write msgRW to the port, and Process also copies received configurations into
        /// _confPar_in_ram.
        /// </summary>
        public UART tx_rx = new UART();
        /// <summary>
        /// Counts 500 ms timer1 ticks while a reply is pending: tick 1 raises it to 1, tick 10 to
        /// 10, and tick 11 (about 5.5 s after sending) declares the link offline.
        /// </summary>
        private int Counter = 0;
        /// <summary>
        /// True from the moment a command is sent until a reply is handled; the only place that
        /// clears it is Process, after a configuration for this device with type_device 16.
        /// </summary>
        private bool MsgTX = false;
        /// <summary>
        /// Designer container that owns timer1 and timer2, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// MQTT test-cycle toggle flipped by btnConnetti_Click; it drives which of the two messages
        /// that button publishes next.
        /// </summary>
        public bool CicloAttivo { get; set; }
        public Impianto impianto { get; set; }
        /// <summary>
        /// Seconds counted by timer2 since the last relay button press; each of the three relay
        /// handlers resets it to 0.
        /// </summary>
        public int CounterTimer { get; set; }

        /// <summary>
        /// Chooses the transport for Load, every button handler and the dialog's behaviour;
        /// changing it after Load leaves the other transport's objects uninitialized.
        /// </summary>
        public bool MqttEnabled { get; set; } 
        public Client mqtt { get; set; }
        public MqttSettings settings { get; set; }
        /// <summary>
        /// Read-only view of the settings built in Load from the plant address and topic list.
        /// </summary>
        public MqttSettings Settings
        {
            get
            {
                return settings;
            }
        }

        /// <summary>
        /// Used in Load only to fetch the plant record whose internal or public IP address becomes
        /// the broker address.
        /// </summary>
        public int IdImpianto { get; set; }
        public Dispositivo dispositivo { get; set; }
        /// <summary>
        /// Load creates and opens it only on the serial path; on the MQTT path it stays as set by
        /// the caller.
        /// </summary>
        public SerialPort portaSeriale { get; set; }
        private bool StatoLed { get; set; }
        /// <summary>
        /// Prepends a timestamped entry (day/month/year hour:minute:second, each zero-padded, then
        /// " =&gt; ") so the newest line sits on top, or replaces the whole log when Append is
        /// false. Off the UI thread it re-enters itself through a synchronous Invoke. Select(0, 0)
        /// leaves the caret at the top where the new entry is. Any exception, for example from a
        /// disposed form, is swallowed.
        /// </summary>
        public void UpdateLog(string Testo, bool Append)
        {
            try
            {
                UpdateLogDelegate d = new UpdateLogDelegate(UpdateLog);
                if (tbxLog.InvokeRequired)
                {
                    Invoke(d, new object[] { Testo, Append });
                }
                else
                {
                    if (Append)
                    {
                        tbxLog.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000") + " " +
                            DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + " => " + Testo + Environment.NewLine + tbxLog.Text;
                        tbxLog.Select(0, 0);
                        tbxLog.Refresh();
                    }
                    else
                    {
                        tbxLog.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000") + " " +
                            DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + " => " + Testo;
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
        /// Shows a total in seconds with a " sec" suffix, unpadded: Process passes
        /// tcommmin*60+tcommsec, so 2 min 30 s gives "150 sec". Marshals to the UI thread like
        /// UpdateLog.
        /// </summary>
        public void AggiornaTotaleTempo(int Valore)
        {
            try
            {
                AggiornaTotaleTempoDelegate aad = new AggiornaTotaleTempoDelegate(AggiornaTotaleTempo);
                if (tbxTotaleSecondi.InvokeRequired)
                {
                    Invoke(aad, Valore);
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
        /// Opening relay LED: red means the relay is driven (true), lime means idle. Together with
        /// the closing LED it shows the stato value 0, 1 or 2 as decoded in Process.
        /// </summary>
        public void UpdateStatoLedRele(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate d = new UpdateStatoLedDelegate(UpdateStatoLedRele);
                if (this.InvokeRequired)
                {
                    this.Invoke(d, new object[] { Valore });
                }
                else
                {
                    if (Valore == true) ledStato.Color = Color.Red;
                    else ledStato.Color = Color.Lime;
                    ledStato.Refresh();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Closing relay LED, with the same red-when-true convention as the opening LED.
        /// </summary>
        public void UpdateStatoLedReleChiudi(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate d = new UpdateStatoLedDelegate(UpdateStatoLedReleChiudi);
                if (this.InvokeRequired)
                {
                    this.Invoke(d, new object[] { Valore });
                }
                else
                {
                    if (Valore == true) ledStatoChiudi.Color = Color.Red;
                    else ledStatoChiudi.Color = Color.Lime;
                    ledStatoChiudi.Refresh();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Uses the opposite colour convention to the relay LEDs, lime for online and red for
        /// offline, and keeps lblOnline's text in step with the LED.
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
                    if (Valore == true)
                    {
                        ledConnesso.Color = Color.Lime;
                    }
                    else
                    {
                        ledConnesso.Color = Color.Red;
                    }

                    ledConnesso.Refresh();
                    if (Valore == true)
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
        /// <summary>
        /// Marshals only when needed, and only the Invoke path is wrapped in try. The text it sets
        /// is later parsed with byte.Parse by the serial handlers, so any text that is not a whole
        /// number from 0 to 255 makes those handlers throw.
        /// </summary>
        public void AggiornaInizialAddress(string val)
        {
            if (this.tbxInizialAddress.InvokeRequired)
            {
                AggiornaAddressDelegate d = new AggiornaAddressDelegate(AggiornaInizialAddress);
                try
                {
                    this.Invoke(d, new object[] { val });
                }
                catch { }
            }
            else
            {
                this.tbxInizialAddress.Text = val;
                this.tbxInizialAddress.Refresh();
            }
        }
        /// <summary>
        /// Only the value 1 checks the box; 0 or any other byte clears it.
        /// </summary>
        public void AggiornaAbilitazione(byte val)
        {
            if (this.chkAbilitato.InvokeRequired)
            {
                AggiornaAbilitazioneDelegate d = new AggiornaAbilitazioneDelegate(AggiornaAbilitazione);
                try
                {
                    this.Invoke(d, new object[] { val });
                }
                catch { }
            }
            else
            {
                this.chkAbilitato.Checked = val == 1 ? true : false;
                this.chkAbilitato.Refresh();
            }
        }
        /// <summary>
        /// Same 1-checks, anything-else-clears rule for the events checkbox.
        /// </summary>
        public void AggiornaDisbilitazione(byte val)
        {
            if (this.chkDisabilitaEventi.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate d = new AggiornaDisbilitazioneDelegate(AggiornaDisbilitazione);
                try
                {
                    this.Invoke(d, new object[] { val });
                }
                catch { }
            }
            else
            {
                this.chkDisabilitaEventi.Checked = val == 1 ? true : false;
                this.chkDisabilitaEventi.Refresh();
            }
        }
        /// <summary>
        /// NumericUpDown throws ArgumentOutOfRangeException for values above the designer Maximum
        /// of 10. On the UI thread there is no local catch, so the exception reaches the caller,
        /// where Process logs it.
        /// </summary>
        public void AggiornaTmin(byte val)
        {
            if (this.tbxTmin.InvokeRequired)
            {
                AggiornaTminDelegate d = new AggiornaTminDelegate(AggiornaTmin);
                try
                {
                    this.Invoke(d, new object[] { val });
                }
                catch { }
            }
            else
            {
                this.tbxTmin.Value = val;
                this.tbxTmin.Refresh();
            }
        }
        /// <summary>
        /// Same as AggiornaTmin with a designer Maximum of 59 seconds.
        /// </summary>
        public void AggiornaTsec(byte val)
        {
            if (this.tbxTsec.InvokeRequired)
            {
                AggiornaTsecDelegate d = new AggiornaTsecDelegate(AggiornaTsec);
                try
                {
                    this.Invoke(d, new object[] { val });
                }
                catch { }
            }
            else
            {
                this.tbxTsec.Value = val;
                this.tbxTsec.Refresh();
            }
        }
        /// <summary>
        /// Reuses AggiornaDisbilitazioneDelegate because the signature is the same. chkTerminazione
        /// is hidden in the designer, but its state is still read on save.
        /// </summary>
        public void AggiornaTerminazione(byte val)
        {
            if (chkTerminazione.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate d = new AggiornaDisbilitazioneDelegate(AggiornaTerminazione);
                try
                {
                    this.Invoke(d, new object[] { val });
                }
                catch { }
            }
            else
            {
                this.chkTerminazione.Checked = val == 1 ? true : false;
                this.chkTerminazione.Refresh();
            }
        }
        /// <summary>
        /// Limit-switch LED: red when the received led_red_blynk byte is 1, lime otherwise.
        /// </summary>
        public void AggiornaLedFineCorsa(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate d = new UpdateStatoLedDelegate(AggiornaLedFineCorsa);
                if (this.ledFineCorsa.InvokeRequired)
                {
                    this.Invoke(d, new object[] { Valore });
                }
                else
                {
                    if (Valore == true)
                    {
                        ledFineCorsa.Color = Color.Red;
                    }
                    else
                    {
                        ledFineCorsa.Color = Color.Lime;
                    }
                    ledFineCorsa.Refresh();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Builds the controls only; ports, MQTT and timer wiring wait until Load, so properties
        /// set between construction and showing are in place by then.
        /// </summary>
        public FormInterfacciaDomoticaAutomatismi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attached to the serial port in Load; its body is empty, so incoming serial bytes are not
        /// read here.
        /// </summary>
        private void PortaSeriale_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

        }


        /// <summary>
        /// Runs every 500 ms once Load has attached it. While MsgTX is true it counts up to 10,
        /// then discards both port buffers, marks offline and stops. When MsgTX is false the next
        /// tick stops the timer and marks online if fewer than 10 ticks had passed. Exceptions,
        /// including a null portaSeriale, are swallowed.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (MsgTX == true)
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
                    if (Counter < 10)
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
        /// On the serial path it sends a payload-less function 11 request to the address typed in
        /// the box. On the MQTT path it toggles a test cycle: start publishes a MessaggioTestDevice
        /// and locks the relay, save and back buttons; stop publishes a MessagioCambioStato and
        /// unlocks them.
        /// </summary>
        private void btnConnetti_Click(object sender, EventArgs e)
        {
            if (!this.MqttEnabled)
            {
                UpdateStatoLedConnesso(false);
                Messaggio msgTxRX = new Messaggio();
                try
                {
                    // byte.Parse limits the address to 0..255, and a parse or write failure is
                    // logged and returns before the timeout is armed.
                    msgTxRX.address = byte.Parse(tbxInizialAddress.Text);
                    msgTxRX.len = 0;
                    // 11 is the same value as the 0x0B configuration read used on the MQTT path.
                    msgTxRX.funzione = 11;

                    tx_rx.WriteMsgTx(msgTxRX);
                    // Sends whatever WriteMsgTx left in msgRW, so the two calls must stay in this
                    // order.
                    portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
                }
                catch (Exception ex)
                {
                    UpdateLog(ex.Message, true);
                    return;
                }
                // Armed only after a successful write, so a failed send never shows up as an
                // offline timeout.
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
                    btnTestReleChiudi.Enabled = false;
                    btnStop.Enabled = false;
                    ledTest.Color = Color.Lime;
                    this.btnConnetti.Text = "Stop Test";
                    MessaggioTestDevice msg = new MessaggioTestDevice();
                    msg.Destination = "CENTRALE";
                    msg.Source = "TOOL";
                    msg.NodeAddress = dispositivo.Config.nodeAddress;
                    // Topic routing repeated by every publish in this class: local plants use the
                    // fixed "NEXUS/BUS/CENTRALE", remote plants publish on the plant's
                    // CodiceMaster.
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);
                    }
                    CicloAttivo = true;
                    btnIndietro.Enabled = false;
                    btnSalvaModifiche.Enabled = false;
                }
                else
                {
                    btnTestRele.Enabled = true;
                    btnTestReleChiudi.Enabled = true;
                    btnStop.Enabled = true;
                    ledTest.Color = Color.Red;
                    this.btnConnetti.Text = "Start Test";
                    MessagioCambioStato msg = new MessagioCambioStato();
                    // Same status value that FormClosing publishes when the dialog closes.
                    msg.Status = 0x10;
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);
                    }
                    CicloAttivo = false;
                    btnIndietro.Enabled = true;
                    btnSalvaModifiche.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Resets the LEDs and attaches timer1's Tick here rather than in the designer. It then
        /// fills the controls from dispositivo, or creates an empty one when none was given, and
        /// finally opens the chosen transport.
        /// </summary>
        private void FormInterfacciaControlloAccessi_Load(object sender, EventArgs e)
        {
            UpdateStatoLedRele(false);
            UpdateStatoLedConnesso(false);
            timer1.Tick += new EventHandler(Timer1_Tick);
            if (dispositivo == null)
            {
                dispositivo = new Dispositivo();
            }
            else
            {
                chkDisabilitaNotifiche.Checked = dispositivo.NotifyEnabled;
                AggiornaInizialAddress(dispositivo.FisicalAddress);
                tbxNota.Text = dispositivo.Nota;
            }
            if (MqttEnabled)
            {
                // The database record supplies the broker IP address, while the impianto property
                // supplies RemoteConnection and CodiceMaster; both must describe the same plant.
                Impianto impianto1 = Database.ProviderDataNexusNew.GetImpiantoById(IdImpianto);

                this.tbxDescrizione.Text = dispositivo.Descrizione;
                this.mqtt = new Client();
                List<string> topics = new List<string>();
                // A local plant gets one fixed topic; a remote plant gets two topics prefixed with
                // CodiceMaster, one for each direction.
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
                // settings is assigned above, before the form is handed to the client.
                this.mqtt.Initialize(this, string.Empty);
                this.mqtt.Start();
                // Initial configuration read for this node; its reply comes back through Process
                // under case 0x0B.
                MessaggioBus msgTxRX = new MessaggioBus();

                msgTxRX.MSG = "CMD_DEVICE";
                msgTxRX.Len = 0;
                msgTxRX.funzione = 0x0B;
                msgTxRX.addressh = 0;
                msgTxRX.addressl = dispositivo.Config.nodeAddress;
                msgTxRX.NodeAddress = dispositivo.Config.nodeAddress;
                msgTxRX.dati = string.Empty;
                msgTxRX.Source = "TOOL";
                msgTxRX.Destination = "CENTRALE";
                msgTxRX.descrizione = "GET CONFIGURAZIONE ALIMENTATORE REMOTO";
                if (!impianto.RemoteConnection)
                {
                    this.mqtt.Publish(msgTxRX.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    this.mqtt.Publish(msgTxRX.ToJson(), impianto.CodiceMaster);
                }
            }
            else
            {
                // Port name comes from the rs232 application setting. If Open fails, a message box
                // is shown and the form stays open with the port closed.
                portaSeriale = new SerialPort(NEXUS_NEW.Properties.Settings.Default.rs232, 115200, Parity.None, 8, StopBits.One);
                portaSeriale.DataReceived += new SerialDataReceivedEventHandler(PortaSeriale_DataReceived);
                if (!portaSeriale.IsOpen)
                {
                    try
                    {
                        portaSeriale.Open();
                    }
                    catch
                    {

                        MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Stop);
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
                        MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    }

                }
            }

        }
        /// <summary>
        /// Chooses cleanup by whether mqtt exists rather than by MqttEnabled. On the MQTT path it
        /// publishes status 0x10, blocks the UI thread for one second so the message has time to go
        /// out before Stop, then drops the client. Otherwise it closes an open serial port.
        /// </summary>
        private void FormInterfacciaControlloAccessi_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.mqtt != null)
            {
                MessagioCambioStato msg = new MessagioCambioStato();
                msg.Status = 0x10;

                if (!impianto.RemoteConnection)
                {
                    this.mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    this.mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);
                }
                Thread.Sleep(1000);
                this.mqtt.Stop();
                this.mqtt = null;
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

        /// <summary>
        /// Sends the edited configuration with function 0x08. On the serial path the reply timeout
        /// starts before the frame is built. On the MQTT path the changes are written to the
        /// database first and then published.
        /// </summary>
        private void btnSalvaModifiche_Click(object sender, EventArgs e)
        {
            if (!this.MqttEnabled) //standard
            {
                Counter = 0;
                MsgTX = true;
                timer1.Enabled = true;
                timer1.Start();

                // type_device 16 matches the value Process requires before it applies a received
                // configuration.
                tx_rx._confPar_in_ram.type_bus = 4;
                tx_rx._confPar_in_ram.type_device = 16;
                tx_rx._confPar_in_ram.nodeAddress = byte.Parse(tbxInizialAddress.Text);
                tx_rx._confPar_in_ram.abilitato = chkAbilitato.Checked ? (byte)1 : (byte)0;
                // The NumericUpDown limits (0..10 minutes, 0..59 seconds) keep both casts within
                // byte range.
                tx_rx._confPar_in_ram.tcommmin = (byte)tbxTmin.Value;
                tx_rx._confPar_in_ram.tcommsec = (byte)tbxTsec.Value;
                if (chkTerminazione.Checked == true)
                {
                    // nel caso di disabilitazione a intervalli il dispositivo deve inviare sempre un evento in tutti a termine della commutazione
                    tx_rx._confPar_in_ram.terminazione = 1;
                }
                else
                {
                    tx_rx._confPar_in_ram.terminazione = 0;
                }
                // len follows the actual buffer length from toBuffer rather than a fixed count.
                tx_rx.msgTxRX.dati = tx_rx._confPar_in_ram.toBuffer();
                tx_rx.msgTxRX.len = (byte)tx_rx.msgTxRX.dati.Length;
                tx_rx.msgTxRX.funzione = 0x08;
                // Same address text as nodeAddress above, parsed as short for the frame header.
                tx_rx.msgTxRX.address = short.Parse(tbxInizialAddress.Text);
                tx_rx.WriteMsgTx(tx_rx.msgTxRX);
                this.portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
            }
            else //remoto
            {
                MessaggioBus msgTxRX = new MessaggioBus();
                msgTxRX.MSG = "CMD_DEVICE";
                // 22 is the number of fields ConfigToDataString writes.
                msgTxRX.Len = (byte)22;
                msgTxRX.funzione = 0x08;
                msgTxRX.addressh = 0;
                msgTxRX.addressl = dispositivo.Config.nodeAddress;
                msgTxRX.NodeAddress = dispositivo.Config.nodeAddress;
                dispositivo.Config.type_bus = 4;
                // Forced to 1 whatever the checkbox says; the interrogation checkbox is stored in
                // RequestEnabled instead.
                dispositivo.Config.abilitato = 1;
                // sovrascrivo i parametri di abilitazione
                dispositivo.RequestEnabled = chkAbilitato.Checked;
                dispositivo.EventEnabled = chkDisabilitaEventi.Checked;
                dispositivo.NotifyEnabled = chkDisabilitaNotifiche.Checked;
                dispositivo.Config.tcommmin = (byte)tbxTmin.Value;
                dispositivo.Config.tcommsec = (byte)tbxTsec.Value;
                if (chkTerminazione.Checked == true)
                {
                    // nel caso di disabilitazione a intervalli il dispositivo deve inviare sempre un evento in tutti a termine della commutazione
                    dispositivo.Config.terminazione = 1;
                }
                else
                {
                    dispositivo.Config.terminazione = 0;
                }
                dispositivo.Descrizione = tbxDescrizione.Text;
                // Links the configuration row to the device's IdConfigurazione before both
                // database updates.
                dispositivo.Config.id = dispositivo.IdConfigurazione;
                dispositivo.Nota = tbxNota.Text;
                impianto.db.UpdateConfigurazione(dispositivo.Config);
                impianto.db.UpdateDispositivo(dispositivo);
                // Serialized after the database update, from the same Config object, so the device
                // and the database receive the same values.
                msgTxRX.dati = ConfigToDataString(dispositivo.Config);
                msgTxRX.Source = "TOOL";
                msgTxRX.Destination = "CENTRALE";
                msgTxRX.descrizione = "SET CONFIGURAZIONE INTERFACCIA DOMOTICA AUTOMATISMI";
                if (!impianto.RemoteConnection)
                {
                    this.mqtt.Publish(msgTxRX.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    this.mqtt.Publish(msgTxRX.ToJson(), impianto.CodiceMaster);
                }
            }
        }

        /// <summary>
        /// Opening test: stato 1, with the open LED red and the close LED lime. The serial path
        /// sends a one-byte 0x07 payload. The MQTT path sends the value as the decimal text "1" and
        /// starts timer2, so the configuration is read back once the commutation time has elapsed.
        /// </summary>
        private void btnTestRele_Click(object sender, EventArgs e)
        {
            CounterTimer = 0;
            if (!MqttEnabled) //standard
            {
                Counter = 0;
                MsgTX = true;
                timer1.Enabled = true;
                timer1.Start();
                tx_rx._confPar_in_ram.nodeAddress = byte.Parse(tbxInizialAddress.Text);
                tx_rx._confPar_in_ram.stato = Convert.ToByte(1);
                UpdateStatoLedRele(true);
                UpdateStatoLedReleChiudi(false);
                tx_rx.msgTxRX.len = 1;
                tx_rx.msgTxRX.funzione = 0x07;
                tx_rx.msgTxRX.address = short.Parse(tbxInizialAddress.Text);
                tx_rx.msgTxRX.dati = new byte[1];
                tx_rx.msgTxRX.dati[0] = tx_rx._confPar_in_ram.stato;
                tx_rx.WriteMsgTx(tx_rx.msgTxRX);
                this.portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
            }
            else // remoto
            {
                // Started before the publish, so CounterTimer (reset above) counts from the moment
                // of the press even if publishing throws.
                timer2.Enabled = true;
                timer2.Start();
                try
                {
                    MessaggioBus msgTxRX = new MessaggioBus();
                    msgTxRX.MSG = "CMD_DEVICE";
                    msgTxRX.Len = (byte)1;
                    msgTxRX.funzione = 0x07;
                    msgTxRX.addressh = 0;
                    msgTxRX.addressl = dispositivo.Config.nodeAddress;
                    msgTxRX.NodeAddress = dispositivo.Config.nodeAddress;
                    dispositivo.Config.stato = Convert.ToByte(1);
                    UpdateStatoLedRele(true);
                    UpdateStatoLedReleChiudi(false);
                    msgTxRX.dati = dispositivo.Config.stato.ToString();
                    msgTxRX.Source = "TOOL";
                    msgTxRX.Destination = "CENTRALE";
                    msgTxRX.descrizione = "TEST RELE APRI INTERFACCIA DOMOTICA AUTOMATISMI";
                    if (!impianto.RemoteConnection)
                    {
                        this.mqtt.Publish(msgTxRX.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        this.mqtt.Publish(msgTxRX.ToJson(), impianto.CodiceMaster);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Setting DialogResult closes the dialog when it is shown with ShowDialog, which runs the
        /// FormClosing cleanup.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The same recomputation runs on ValueChanged and Leave of both spinners. "00" pads to at
        /// least two digits, so 0 min 5 s shows "05 sec", whereas AggiornaTotaleTempo would show "5
        /// sec".
        /// </summary>
        private void tbxTmin_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                tbxTotaleSecondi.Text = ((tbxTmin.Value * 60) + tbxTsec.Value).ToString("00") + " sec";
            }
            catch { }
        }

        private void tbxTsec_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                tbxTotaleSecondi.Text = ((tbxTmin.Value * 60) + tbxTsec.Value).ToString("00") + " sec";
            }
            catch { }
        }

        /// <summary>
        /// Leave repeats the calculation for when focus leaves the spinner.
        /// </summary>
        private void tbxTmin_Leave(object sender, EventArgs e)
        {
            try
            {
                tbxTotaleSecondi.Text = ((tbxTmin.Value * 60) + tbxTsec.Value).ToString("00") + " sec";
            }
            catch { }
        }

        private void tbxTsec_Leave(object sender, EventArgs e)
        {
            try
            {
                tbxTotaleSecondi.Text = ((tbxTmin.Value * 60) + tbxTsec.Value).ToString("00") + " sec";
            }
            catch { }
        }


        private void tbxDescrizione_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marks the link online as soon as any message arrives, even one that fails to parse. It
        /// then deserializes a MessaggioBus and dispatches on funzione. Parse errors, short data
        /// strings and spinner range errors are all caught and written to the log.
        /// </summary>
        public void Process(string json)
        {
            UpdateStatoLedConnesso(true);

            Console.WriteLine(json);
            try
            {
                MessaggioBus mess = JsonConvert.DeserializeObject<MessaggioBus>(json);
                switch (mess.funzione)
                {
                    case 0x0B:
                        // Null dati yields a default configuration whose nodeAddress is 0, so it
                        // is dropped below unless this device's address is 0.
                        Configurazione ricevuta = ConfigFromDataString(mess.dati);
                        // Replies for other nodes share the same topics and are ignored here.
                        if (ricevuta.nodeAddress != dispositivo.Config.nodeAddress) break;
                        dispositivo.Config = ricevuta;
                        // Only type_device 16 updates the dialog; other device types are stored in
                        // dispositivo.Config but not displayed.
                        if (dispositivo.Config.type_device == 16) //messaggio dovuto alla commutazione di automatismi 
                        {

                            // After these two assignments both tx_rx and dispositivo hold the
                            // received configuration, which the steps below read from tx_rx.
                            tx_rx._confPar_in_ram = dispositivo.Config;
                            dispositivo.Config = tx_rx._confPar_in_ram;
                            AggiornaInizialAddress(dispositivo.FisicalAddress);
                            tx_rx.CheckFunzione();
                            // The two enable checkboxes come from the device's stored flags, not
                            // from the received abilitato byte.
                            if (this.dispositivo.RequestEnabled)
                            {
                                AggiornaAbilitazione(1);
                            }
                            else
                            {
                                AggiornaAbilitazione(0);
                            }
                            if (this.dispositivo.EventEnabled)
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
                            // stato 0 clears both LEDs, 1 lights open, 2 lights close; any other
                            // value leaves the LEDs unchanged.
                            switch (tx_rx._confPar_in_ram.stato)
                            {
                                case 0:
                                    UpdateStatoLedRele(false);
                                    UpdateStatoLedReleChiudi(false);
                                    break;
                                case 1:
                                    UpdateStatoLedRele(true);
                                    UpdateStatoLedReleChiudi(false);
                                    break;
                                case 2:
                                    UpdateStatoLedRele(false);
                                    UpdateStatoLedReleChiudi(true);
                                    break;
                            }
                            bool fCorsa = tx_rx._confPar_in_ram.led_red_blynk == 1 ? true : false;          // stato fine corsa led rosso
                            AggiornaLedFineCorsa(fCorsa);
                            AggiornaTmin(tx_rx._confPar_in_ram.tcommmin);
                            AggiornaTsec(tx_rx._confPar_in_ram.tcommsec);
                            // Example: tcommmin 1 and tcommsec 30 give 90, displayed as "90 sec".
                            AggiornaTotaleTempo((tx_rx._confPar_in_ram.tcommmin * 60) + tx_rx._confPar_in_ram.tcommsec);
                            // Runs after the controls are updated, so if the data string is too
                            // short for the hex dump the dialog is already refreshed and only the
                            // log shows the error.
                            UpdateLog(BufferFromDataString(mess.dati), true);
                            // Clearing MsgTX here lets timer1 report online on its next tick.
                            MsgTX = false;
                        }

                        break;
                    case 0x08:
                        Console.WriteLine("Comando SETCONF eseguito correttamente");
                        UpdateLog("RX : SETCONF ESEGUITO CORRETTAMENTE", true);
                        break;
                    // In remote mode the acknowledgement is received but not logged.
                    case 0x00:
                        if (!impianto.RemoteConnection)
                        {
                            Console.WriteLine("Comando eseguito correttamente");
                            UpdateLog("RX : COMMANDO ESEGUITO CORRETTAMENTE", true);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                UpdateLog(ex.Message, true);
            }
        }
        /// <summary>
        /// Builds a hex dump of the first 22 '|'-separated fields. Each field must parse as 0..255,
        /// otherwise Convert.ToByte throws FormatException or OverflowException, and fewer than 22
        /// fields throws IndexOutOfRangeException. Example: "1|5|0|…" gives "RX - 01 05 00 …"
        /// followed by a newline. Extra fields, such as the empty one after ConfigToDataString's
        /// trailing '|', are ignored.
        /// </summary>
        internal static string BufferFromDataString(string data)
        {
            List<byte> msg = new List<byte>();
            string[] s = data.Split('|');
            msg.Add(Convert.ToByte(s[0]));
            msg.Add(Convert.ToByte(s[1]));
            msg.Add(Convert.ToByte(s[2]));
            msg.Add(Convert.ToByte(s[3]));
            msg.Add(Convert.ToByte(s[4]));
            msg.Add(Convert.ToByte(s[5]));
            msg.Add(Convert.ToByte(s[6]));
            msg.Add(Convert.ToByte(s[7]));
            msg.Add(Convert.ToByte(s[8]));
            msg.Add(Convert.ToByte(s[9]));
            msg.Add(Convert.ToByte(s[10]));
            msg.Add(Convert.ToByte(s[11]));
            msg.Add(Convert.ToByte(s[12]));
            msg.Add(Convert.ToByte(s[13]));
            msg.Add(Convert.ToByte(s[14]));
            msg.Add(Convert.ToByte(s[15]));
            msg.Add(Convert.ToByte(s[16]));
            msg.Add(Convert.ToByte(s[17]));
            msg.Add(Convert.ToByte(s[18]));
            msg.Add(Convert.ToByte(s[19]));
            msg.Add(Convert.ToByte(s[20]));
            msg.Add(Convert.ToByte(s[21]));
            string stringa = "RX - ";
            for (int i = 0; i < msg.Count; i++)
            {
                // Widening the byte to int only so it can be formatted with the two-digit
                // uppercase "X2" pattern.
                int e = int.Parse(msg[i].ToString());
                string a = e.ToString("X2");
                stringa = stringa + a;
                if (i < msg.Count - 1) stringa = stringa + " ";
            }
            stringa = stringa + "\n";
            return (stringa);
        }
        /// <summary>
        /// Inverse of ConfigToDataString: field i maps to the same position there, with seconds at
        /// index 4 before minutes at index 5. Null input returns a default Configurazione, and
        /// fewer than 22 fields throws IndexOutOfRangeException.
        /// </summary>
        internal static Configurazione ConfigFromDataString(string data)
        {
            Configurazione conf = new Configurazione();
            if (data != null)
            {
                string[] s = data.Split('|');
                conf.abilitato = Convert.ToByte(s[0]);
                conf.nodeAddress = Convert.ToByte(s[1]);
                conf.terminazione = Convert.ToByte(s[2]);
                conf.stato = Convert.ToByte(s[3]);
                conf.tcommsec = Convert.ToByte(s[4]);
                conf.tcommmin = Convert.ToByte(s[5]);
                conf.soglia = Convert.ToByte(s[6]);
                conf.modatt = Convert.ToByte(s[7]);
                conf.manomissione = Convert.ToByte(s[8]);
                conf.impulsi_n = Convert.ToByte(s[9]);
                conf.impulsi_t = Convert.ToByte(s[10]);
                conf.lamp = Convert.ToByte(s[11]);
                conf.vlost = Convert.ToByte(s[12]);
                conf.type_bus = Convert.ToByte(s[13]);
                conf.type_device = Convert.ToByte(s[14]);
                conf.auto_n = Convert.ToByte(s[15]);
                conf.auto_t = Convert.ToByte(s[16]);
                conf.bilanciamento = Convert.ToByte(s[17]);
                conf.autoesclusione = Convert.ToByte(s[18]);
                conf.led_red_blynk = Convert.ToByte(s[19]);
                conf.faddressh = Convert.ToByte(s[20]);
                conf.faddressl = Convert.ToByte(s[21]);
            }
            return conf;
        }
        /// <summary>
        /// Writes the 22 byte fields in decimal, each followed by '|', including the last.
        /// Splitting the result therefore gives 23 parts, the last one empty, which both parsers
        /// ignore. Example: abilitato 1 and nodeAddress 5 start the string as "1|5|".
        /// </summary>
        internal static string ConfigToDataString(Configurazione c)
        {
            string testo = string.Empty;
            testo = testo + c.abilitato.ToString() + "|";
            testo = testo + c.nodeAddress.ToString() + "|";
            testo = testo + c.terminazione.ToString() + "|";
            testo = testo + c.stato.ToString() + "|";
            testo = testo + c.tcommsec.ToString() + "|";
            testo = testo + c.tcommmin.ToString() + "|";
            testo = testo + c.soglia.ToString() + "|";
            testo = testo + c.modatt.ToString() + "|";
            testo = testo + c.manomissione.ToString() + "|";
            testo = testo + c.impulsi_n.ToString() + "|";
            testo = testo + c.impulsi_t.ToString() + "|";
            testo = testo + c.lamp.ToString() + "|";
            testo = testo + c.vlost.ToString() + "|";
            testo = testo + c.type_bus.ToString() + "|";
            testo = testo + c.type_device.ToString() + "|";
            testo = testo + c.auto_n.ToString() + "|";
            testo = testo + c.auto_t.ToString() + "|";
            testo = testo + c.bilanciamento.ToString() + "|";
            testo = testo + c.autoesclusione.ToString() + "|";
            testo = testo + c.led_red_blynk.ToString() + "|";
            testo = testo + c.faddressh.ToString() + "|";
            testo = testo + c.faddressl.ToString() + "|";

            return testo;
        }

        public void StartByMqtt()
        {

        }

        public void StopByMqtt()
        {

        }

        /// <summary>
        /// Closing test, the mirror of btnTestRele_Click with stato 2: the close LED turns red and
        /// the open LED lime, and in MQTT mode timer2 starts so the state is read back after the
        /// commutation time.
        /// </summary>
        private void btnTestReleChiudi_Click(object sender, EventArgs e)
        {
            CounterTimer = 0;
            if (!MqttEnabled) //standard
            {
                Counter = 0;
                MsgTX = true;
                timer1.Enabled = true;
                timer1.Start();
                tx_rx._confPar_in_ram.nodeAddress = byte.Parse(tbxInizialAddress.Text);
                tx_rx._confPar_in_ram.stato = Convert.ToByte(2);
                UpdateStatoLedReleChiudi(true);
                UpdateStatoLedRele(false);
                tx_rx.msgTxRX.len = 1;
                tx_rx.msgTxRX.funzione = 0x07;
                tx_rx.msgTxRX.address = short.Parse(tbxInizialAddress.Text);
                tx_rx.msgTxRX.dati = new byte[1];
                tx_rx.msgTxRX.dati[0] = tx_rx._confPar_in_ram.stato;
                tx_rx.WriteMsgTx(tx_rx.msgTxRX);
                this.portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
            }
            else // remoto
            {
                timer2.Enabled = true;
                timer2.Start();
                try
                {
                    MessaggioBus msgTxRX = new MessaggioBus();
                    msgTxRX.MSG = "CMD_DEVICE";
                    msgTxRX.Len = (byte)1;
                    msgTxRX.funzione = 0x07;
                    msgTxRX.addressh = 0;
                    msgTxRX.addressl = dispositivo.Config.nodeAddress;
                    msgTxRX.NodeAddress = dispositivo.Config.nodeAddress;
                    dispositivo.Config.stato = Convert.ToByte(2);
                    UpdateStatoLedReleChiudi(true);
                    UpdateStatoLedRele(false);
                    msgTxRX.dati = dispositivo.Config.stato.ToString();
                    msgTxRX.Source = "TOOL";
                    msgTxRX.Destination = "CENTRALE";
                    msgTxRX.descrizione = "TEST RELE CHIUDI INTERFACCIA DOMOTICA AUTOMATISMI";
                    if (!impianto.RemoteConnection)
                    {
                        this.mqtt.Publish(msgTxRX.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        this.mqtt.Publish(msgTxRX.ToJson(), impianto.CodiceMaster);
                    }
                }
                catch { }
            }

        }


        /// <summary>
        /// Handler for btnStop: sends stato 0 and turns both relay LEDs lime. In MQTT mode it stops
        /// timer2 instead of starting it, so no delayed configuration read is pending after a stop.
        /// </summary>
        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            CounterTimer = 0;
            if (!MqttEnabled) //standard
            {
                Counter = 0;
                MsgTX = true;
                timer1.Enabled = true;
                timer1.Start();
                tx_rx._confPar_in_ram.nodeAddress = byte.Parse(tbxInizialAddress.Text);
                tx_rx._confPar_in_ram.stato = Convert.ToByte(0);
                UpdateStatoLedRele(false);
                UpdateStatoLedReleChiudi(false);
                tx_rx.msgTxRX.len = 1;
                tx_rx.msgTxRX.funzione = 0x07;
                tx_rx.msgTxRX.address = short.Parse(tbxInizialAddress.Text);
                tx_rx.msgTxRX.dati = new byte[1];
                tx_rx.msgTxRX.dati[0] = tx_rx._confPar_in_ram.stato;
                tx_rx.WriteMsgTx(tx_rx.msgTxRX);
                this.portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
            }
            else // remoto
            {
                timer2.Enabled = false;
                timer2.Stop();
                try
                {
                    MessaggioBus msgTxRX = new MessaggioBus();
                    msgTxRX.MSG = "CMD_DEVICE";
                    msgTxRX.Len = (byte)1;
                    msgTxRX.funzione = 0x07;
                    msgTxRX.addressh = 0;
                    msgTxRX.addressl = dispositivo.Config.nodeAddress;
                    msgTxRX.NodeAddress = dispositivo.Config.nodeAddress;
                    dispositivo.Config.stato = Convert.ToByte(0);
                    UpdateStatoLedRele(false);
                    UpdateStatoLedReleChiudi(false);
                    msgTxRX.dati = dispositivo.Config.stato.ToString();
                    msgTxRX.Source = "TOOL";
                    msgTxRX.Destination = "CENTRALE";
                    msgTxRX.descrizione = "TEST COMMANDO STOP INTERFACCIA DOMOTICA AUTOMATISMI";
                    if (!impianto.RemoteConnection)
                    {
                        this.mqtt.Publish(msgTxRX.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        this.mqtt.Publish(msgTxRX.ToJson(), impianto.CodiceMaster);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Runs every second and compares against Tmin*60+Tsec read live from the spinners.
        /// Example: 1 min 30 s lets CounterTimer climb 0..90, then tick 91 (about 91 s after the
        /// press) stops the timer and publishes a 0x0B read. With a total of 0 the read goes out on
        /// the second tick.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (CounterTimer < (tbxTmin.Value * 60) + tbxTsec.Value)
            {
                CounterTimer++;
            }
            else
            {
                timer2.Stop(); timer2.Enabled = false;
                try
                {
                    MessaggioBus msgTxRX = new MessaggioBus();
                    msgTxRX.MSG = "CMD_DEVICE";
                    msgTxRX.Len = 0;
                    msgTxRX.funzione = 0x0B;
                    msgTxRX.addressh = 0;
                    msgTxRX.addressl = dispositivo.Config.nodeAddress;
                    msgTxRX.NodeAddress = dispositivo.Config.nodeAddress;
                    msgTxRX.dati = string.Empty;
                    msgTxRX.Source = "TOOL";
                    msgTxRX.Destination = "CENTRALE";
                    msgTxRX.descrizione = "GET CONFIGURAZIONE CONTROLLO ACCESSI";
                    if (!impianto.RemoteConnection)
                    {
                        this.mqtt.Publish(msgTxRX.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        this.mqtt.Publish(msgTxRX.ToJson(), impianto.CodiceMaster);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Opens the PDF from the help folder under the startup path in a non-modal viewer and
        /// brings it above other windows.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm();
            h.Path = Application.StartupPath + "\\help\\Interfaccia_Domo_Automatismi-1024D4.pdf";
            h.Show();
            h.TopMost = true;
        }

        /// <summary>
        /// Standard designer disposal; the components container owns timer1 and timer2, so both are
        /// disposed with it.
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
        /// Designer-generated layout. It sets the spinner limits (0..10 minutes, 0..59 seconds),
        /// the timer intervals (500 ms and 1000 ms), the default address text "1" and the hidden
        /// terminazione checkbox, and wires every control event except timer1.Tick, which Load
        /// attaches.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ledTest = new Bulb.LedBulb();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbxLog = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblOnline = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ledConnesso = new Bulb.LedBulb();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxInizialAddress = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lblStatoTapparella = new System.Windows.Forms.Label();
            this.ledFineCorsa = new Bulb.LedBulb();
            this.btnStop = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ledStatoChiudi = new Bulb.LedBulb();
            this.btnTestReleChiudi = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ledStato = new Bulb.LedBulb();
            this.tbxTotaleSecondi = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnTestRele = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxTsec = new System.Windows.Forms.NumericUpDown();
            this.tbxTmin = new System.Windows.Forms.NumericUpDown();
            this.tbxDescrizione = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnConnetti = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkDisabilitaNotifiche = new System.Windows.Forms.CheckBox();
            this.chkTerminazione = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkDisabilitaEventi = new System.Windows.Forms.CheckBox();
            this.chkAbilitato = new System.Windows.Forms.CheckBox();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbxNota = new System.Windows.Forms.TextBox();
            this.btnSalvaModifiche = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTsec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTmin)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.ledTest);
            this.kryptonPanel1.Controls.Add(this.btnIndietro);
            this.kryptonPanel1.Controls.Add(this.groupBox2);
            this.kryptonPanel1.Controls.Add(this.btnConnetti);
            this.kryptonPanel1.Controls.Add(this.label8);
            this.kryptonPanel1.Controls.Add(this.groupBox1);
            this.kryptonPanel1.Controls.Add(this.btnAiuto);
            this.kryptonPanel1.Controls.Add(this.tbxNota);
            this.kryptonPanel1.Controls.Add(this.btnSalvaModifiche);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)52;
            this.kryptonPanel1.Size = new System.Drawing.Size(798, 558);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // ledTest
            // 
            this.ledTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ledTest.BackColor = System.Drawing.Color.Transparent;
            this.ledTest.Color = System.Drawing.Color.Red;
            this.ledTest.Location = new System.Drawing.Point(154, 433);
            this.ledTest.Name = "ledTest";
            this.ledTest.On = true;
            this.ledTest.Size = new System.Drawing.Size(36, 33);
            this.ledTest.TabIndex = 43;
            // 
            // btnIndietro
            // 
            this.btnIndietro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(21, 512);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(169, 33);
            this.btnIndietro.TabIndex = 17;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.tbxLog);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.lblOnline);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.ledConnesso);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.tbxInizialAddress);
            this.groupBox2.Controls.Add(this.groupBox6);
            this.groupBox2.Controls.Add(this.tbxDescrizione);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(224, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(562, 441);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Parametri";
            // 
            // tbxLog
            // 
            this.tbxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLog.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxLog.Location = new System.Drawing.Point(19, 229);
            this.tbxLog.Multiline = true;
            this.tbxLog.Name = "tbxLog";
            this.tbxLog.Size = new System.Drawing.Size(529, 96);
            this.tbxLog.TabIndex = 44;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(18, 213);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 13);
            this.label10.TabIndex = 43;
            this.label10.Text = "Log";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOnline
            // 
            this.lblOnline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOnline.AutoSize = true;
            this.lblOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnline.Location = new System.Drawing.Point(511, 12);
            this.lblOnline.Name = "lblOnline";
            this.lblOnline.Size = new System.Drawing.Size(37, 13);
            this.lblOnline.TabIndex = 38;
            this.lblOnline.Text = "Offline";
            this.lblOnline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(18, 328);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Errori di comunicazione";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(18, 344);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(531, 91);
            this.textBox1.TabIndex = 36;
            // 
            // ledConnesso
            // 
            this.ledConnesso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ledConnesso.BackColor = System.Drawing.Color.Transparent;
            this.ledConnesso.Color = System.Drawing.Color.Red;
            this.ledConnesso.Location = new System.Drawing.Point(514, 30);
            this.ledConnesso.Name = "ledConnesso";
            this.ledConnesso.On = true;
            this.ledConnesso.Size = new System.Drawing.Size(28, 27);
            this.ledConnesso.TabIndex = 35;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(427, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Address";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxInizialAddress
            // 
            this.tbxInizialAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxInizialAddress.Location = new System.Drawing.Point(396, 34);
            this.tbxInizialAddress.Name = "tbxInizialAddress";
            this.tbxInizialAddress.Size = new System.Drawing.Size(95, 21);
            this.tbxInizialAddress.TabIndex = 3;
            this.tbxInizialAddress.Text = "1";
            this.tbxInizialAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.lblStatoTapparella);
            this.groupBox6.Controls.Add(this.ledFineCorsa);
            this.groupBox6.Controls.Add(this.btnStop);
            this.groupBox6.Controls.Add(this.ledStatoChiudi);
            this.groupBox6.Controls.Add(this.btnTestReleChiudi);
            this.groupBox6.Controls.Add(this.ledStato);
            this.groupBox6.Controls.Add(this.tbxTotaleSecondi);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.btnTestRele);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.tbxTsec);
            this.groupBox6.Controls.Add(this.tbxTmin);
            this.groupBox6.Location = new System.Drawing.Point(18, 67);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(530, 143);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Temporizzazione";
            // 
            // lblStatoTapparella
            // 
            this.lblStatoTapparella.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatoTapparella.Location = new System.Drawing.Point(6, 106);
            this.lblStatoTapparella.Name = "lblStatoTapparella";
            this.lblStatoTapparella.Size = new System.Drawing.Size(118, 27);
            this.lblStatoTapparella.TabIndex = 39;
            this.lblStatoTapparella.Text = "Fine Corsa";
            this.lblStatoTapparella.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledFineCorsa
            // 
            this.ledFineCorsa.BackColor = System.Drawing.Color.Transparent;
            this.ledFineCorsa.Color = System.Drawing.Color.Lime;
            this.ledFineCorsa.Location = new System.Drawing.Point(130, 106);
            this.ledFineCorsa.Name = "ledFineCorsa";
            this.ledFineCorsa.On = true;
            this.ledFineCorsa.Size = new System.Drawing.Size(28, 27);
            this.ledFineCorsa.TabIndex = 38;
            // 
            // btnStop
            // 
            this.btnStop.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnStop.Location = new System.Drawing.Point(373, 64);
            this.btnStop.Name = "btnStop";
            this.btnStop.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnStop.Size = new System.Drawing.Size(100, 28);
            this.btnStop.TabIndex = 37;
            this.btnStop.Text = "Stop";
            this.btnStop.Values.ExtraText = "";
            this.btnStop.Values.Image = NEXUS_NEW.Properties.Resources.tick_161;
            this.btnStop.Values.ImageStates.ImageCheckedNormal = null;
            this.btnStop.Values.ImageStates.ImageCheckedPressed = null;
            this.btnStop.Values.ImageStates.ImageCheckedTracking = null;
            this.btnStop.Values.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.kryptonButton2_Click);
            // 
            // ledStatoChiudi
            // 
            this.ledStatoChiudi.BackColor = System.Drawing.Color.Transparent;
            this.ledStatoChiudi.Color = System.Drawing.Color.Lime;
            this.ledStatoChiudi.Location = new System.Drawing.Point(318, 64);
            this.ledStatoChiudi.Name = "ledStatoChiudi";
            this.ledStatoChiudi.On = true;
            this.ledStatoChiudi.Size = new System.Drawing.Size(28, 27);
            this.ledStatoChiudi.TabIndex = 36;
            // 
            // btnTestReleChiudi
            // 
            this.btnTestReleChiudi.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnTestReleChiudi.Location = new System.Drawing.Point(189, 63);
            this.btnTestReleChiudi.Name = "btnTestReleChiudi";
            this.btnTestReleChiudi.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnTestReleChiudi.Size = new System.Drawing.Size(123, 28);
            this.btnTestReleChiudi.TabIndex = 35;
            this.btnTestReleChiudi.Text = "Test Relè CHIUDI";
            this.btnTestReleChiudi.Values.ExtraText = "";
            this.btnTestReleChiudi.Values.Image = NEXUS_NEW.Properties.Resources.tick_161;
            this.btnTestReleChiudi.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTestReleChiudi.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTestReleChiudi.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTestReleChiudi.Values.Text = "Test Relè CHIUDI";
            this.btnTestReleChiudi.Click += new System.EventHandler(this.btnTestReleChiudi_Click);
            // 
            // ledStato
            // 
            this.ledStato.BackColor = System.Drawing.Color.Transparent;
            this.ledStato.Color = System.Drawing.Color.Lime;
            this.ledStato.Location = new System.Drawing.Point(130, 64);
            this.ledStato.Name = "ledStato";
            this.ledStato.On = true;
            this.ledStato.Size = new System.Drawing.Size(28, 27);
            this.ledStato.TabIndex = 34;
            // 
            // tbxTotaleSecondi
            // 
            this.tbxTotaleSecondi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTotaleSecondi.Location = new System.Drawing.Point(373, 25);
            this.tbxTotaleSecondi.Name = "tbxTotaleSecondi";
            this.tbxTotaleSecondi.Size = new System.Drawing.Size(100, 20);
            this.tbxTotaleSecondi.TabIndex = 6;
            this.tbxTotaleSecondi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(277, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "T/totale";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTestRele
            // 
            this.btnTestRele.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnTestRele.Location = new System.Drawing.Point(9, 63);
            this.btnTestRele.Name = "btnTestRele";
            this.btnTestRele.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnTestRele.Size = new System.Drawing.Size(115, 28);
            this.btnTestRele.TabIndex = 4;
            this.btnTestRele.Text = "Test Relè APRI";
            this.btnTestRele.Values.ExtraText = "";
            this.btnTestRele.Values.Image = NEXUS_NEW.Properties.Resources.tick_161;
            this.btnTestRele.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTestRele.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTestRele.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTestRele.Values.Text = "Test Relè APRI";
            this.btnTestRele.Click += new System.EventHandler(this.btnTestRele_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(130, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "T/sec";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "T/min";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxTsec
            // 
            this.tbxTsec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTsec.Location = new System.Drawing.Point(189, 23);
            this.tbxTsec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.tbxTsec.Name = "tbxTsec";
            this.tbxTsec.Size = new System.Drawing.Size(70, 22);
            this.tbxTsec.TabIndex = 1;
            this.tbxTsec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxTsec.ValueChanged += new System.EventHandler(this.tbxTsec_ValueChanged);
            this.tbxTsec.Leave += new System.EventHandler(this.tbxTsec_Leave);
            // 
            // tbxTmin
            // 
            this.tbxTmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTmin.Location = new System.Drawing.Point(54, 25);
            this.tbxTmin.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.tbxTmin.Name = "tbxTmin";
            this.tbxTmin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxTmin.Size = new System.Drawing.Size(70, 22);
            this.tbxTmin.TabIndex = 0;
            this.tbxTmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxTmin.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tbxTmin.ValueChanged += new System.EventHandler(this.tbxTmin_ValueChanged);
            this.tbxTmin.Leave += new System.EventHandler(this.tbxTmin_Leave);
            // 
            // tbxDescrizione
            // 
            this.tbxDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDescrizione.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxDescrizione.Location = new System.Drawing.Point(18, 34);
            this.tbxDescrizione.Name = "tbxDescrizione";
            this.tbxDescrizione.Size = new System.Drawing.Size(372, 21);
            this.tbxDescrizione.TabIndex = 1;
            this.tbxDescrizione.Text = "INTERFACCIA DOMOTICA AUTOMATISMI";
            this.tbxDescrizione.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDescrizione.TextChanged += new System.EventHandler(this.tbxDescrizione_TextChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(18, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(372, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Descrizione / Ubicazione";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnConnetti
            // 
            this.btnConnetti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConnetti.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnConnetti.Location = new System.Drawing.Point(21, 433);
            this.btnConnetti.Name = "btnConnetti";
            this.btnConnetti.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnConnetti.Size = new System.Drawing.Size(127, 35);
            this.btnConnetti.TabIndex = 5;
            this.btnConnetti.Text = "Start Test";
            this.btnConnetti.Values.ExtraText = "";
            this.btnConnetti.Values.Image = NEXUS_NEW.Properties.Resources.connect;
            this.btnConnetti.Values.ImageStates.ImageCheckedNormal = null;
            this.btnConnetti.Values.ImageStates.ImageCheckedPressed = null;
            this.btnConnetti.Values.ImageStates.ImageCheckedTracking = null;
            this.btnConnetti.Values.Text = "Start Test";
            this.btnConnetti.Click += new System.EventHandler(this.btnConnetti_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(240, 455);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Note";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.chkDisabilitaNotifiche);
            this.groupBox1.Controls.Add(this.chkTerminazione);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.chkDisabilitaEventi);
            this.groupBox1.Controls.Add(this.chkAbilitato);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(206, 402);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipologia";
            // 
            // chkDisabilitaNotifiche
            // 
            this.chkDisabilitaNotifiche.AutoSize = true;
            this.chkDisabilitaNotifiche.Location = new System.Drawing.Point(19, 153);
            this.chkDisabilitaNotifiche.Name = "chkDisabilitaNotifiche";
            this.chkDisabilitaNotifiche.Size = new System.Drawing.Size(153, 17);
            this.chkDisabilitaNotifiche.TabIndex = 41;
            this.chkDisabilitaNotifiche.Text = "Abilita / Disabilita Notifiche";
            this.chkDisabilitaNotifiche.UseVisualStyleBackColor = true;
            // 
            // chkTerminazione
            // 
            this.chkTerminazione.AutoSize = true;
            this.chkTerminazione.Location = new System.Drawing.Point(19, 192);
            this.chkTerminazione.Name = "chkTerminazione";
            this.chkTerminazione.Size = new System.Drawing.Size(173, 17);
            this.chkTerminazione.TabIndex = 40;
            this.chkTerminazione.Text = "Abilita / Disabilita Terminazione";
            this.chkTerminazione.UseVisualStyleBackColor = true;
            this.chkTerminazione.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 32);
            this.label1.TabIndex = 0;
            this.label1.Text = "INTERFACCIA DOMOTICA AUTOMATISMI";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkDisabilitaEventi
            // 
            this.chkDisabilitaEventi.AutoSize = true;
            this.chkDisabilitaEventi.Location = new System.Drawing.Point(19, 114);
            this.chkDisabilitaEventi.Name = "chkDisabilitaEventi";
            this.chkDisabilitaEventi.Size = new System.Drawing.Size(139, 17);
            this.chkDisabilitaEventi.TabIndex = 0;
            this.chkDisabilitaEventi.Text = "Abilita / Disabilita Eventi";
            this.chkDisabilitaEventi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDisabilitaEventi.UseVisualStyleBackColor = true;
            // 
            // chkAbilitato
            // 
            this.chkAbilitato.AutoSize = true;
            this.chkAbilitato.Location = new System.Drawing.Point(19, 78);
            this.chkAbilitato.Name = "chkAbilitato";
            this.chkAbilitato.Size = new System.Drawing.Size(179, 17);
            this.chkAbilitato.TabIndex = 1;
            this.chkAbilitato.Text = "Abilita / Disabilita Interrogazione";
            this.chkAbilitato.UseVisualStyleBackColor = true;
            // 
            // btnAiuto
            // 
            this.btnAiuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Location = new System.Drawing.Point(654, 512);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAiuto.Size = new System.Drawing.Size(128, 33);
            this.btnAiuto.TabIndex = 19;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            this.btnAiuto.Click += new System.EventHandler(this.btnAiuto_Click);
            // 
            // tbxNota
            // 
            this.tbxNota.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxNota.Location = new System.Drawing.Point(242, 471);
            this.tbxNota.Multiline = true;
            this.tbxNota.Name = "tbxNota";
            this.tbxNota.Size = new System.Drawing.Size(384, 74);
            this.tbxNota.TabIndex = 16;
            // 
            // btnSalvaModifiche
            // 
            this.btnSalvaModifiche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSalvaModifiche.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnSalvaModifiche.Location = new System.Drawing.Point(21, 474);
            this.btnSalvaModifiche.Name = "btnSalvaModifiche";
            this.btnSalvaModifiche.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnSalvaModifiche.Size = new System.Drawing.Size(169, 33);
            this.btnSalvaModifiche.TabIndex = 18;
            this.btnSalvaModifiche.Text = "Conferma";
            this.btnSalvaModifiche.Values.ExtraText = "";
            this.btnSalvaModifiche.Values.Image = NEXUS_NEW.Properties.Resources.tick_161;
            this.btnSalvaModifiche.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSalvaModifiche.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSalvaModifiche.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSalvaModifiche.Values.Text = "Conferma";
            this.btnSalvaModifiche.Click += new System.EventHandler(this.btnSalvaModifiche_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // FormInterfacciaDomoticaAutomatismi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 558);
            this.Controls.Add(this.kryptonPanel1);
            this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormInterfacciaDomoticaAutomatismi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Interfaccia Domoticca Automatismi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormInterfacciaControlloAccessi_FormClosing);
            this.Load += new System.EventHandler(this.FormInterfacciaControlloAccessi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTsec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTmin)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbxDescrizione;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown tbxTsec;
        private System.Windows.Forms.NumericUpDown tbxTmin;
        private System.Windows.Forms.CheckBox chkAbilitato;
        private System.Windows.Forms.CheckBox chkDisabilitaEventi;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTestRele;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSalvaModifiche;
        private System.Windows.Forms.TextBox tbxNota;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnConnetti;
        private System.Windows.Forms.TextBox tbxInizialAddress;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbxTotaleSecondi;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Bulb.LedBulb ledStato;
        private Bulb.LedBulb ledConnesso;
        /// <summary>
        /// 500 ms reply-timeout timer, started by the serial send handlers.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lblOnline;
        private System.Windows.Forms.CheckBox chkTerminazione;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnStop;
        private Bulb.LedBulb ledStatoChiudi;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTestReleChiudi;
        private System.Windows.Forms.Label lblStatoTapparella;
        private Bulb.LedBulb ledFineCorsa;
        /// <summary>
        /// 1 s commutation timer used only on the MQTT path.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.TextBox tbxLog;
        private System.Windows.Forms.Label label10;
        private Bulb.LedBulb ledTest;
        private System.Windows.Forms.CheckBox chkDisabilitaNotifiche;

        /// <summary>
        /// Signatures the marshalling helpers use to re-invoke themselves through Control.Invoke
        /// when called off the UI thread.
        /// </summary>
        private delegate void AggiornaAbilitazioneDelegate(byte val);
        private delegate void AggiornaAddressDelegate(string val);
        private delegate void AggiornaDatiDelegate(Configurazione conf);
        private delegate void AggiornaDisbilitazioneDelegate(byte val);
        private delegate void AggiornaReleOffDelegate(byte val);
        private delegate void AggiornaReleOnDelegate(byte val);
        private delegate void AggiornaReleOnOffDelegate(byte val);
        private delegate void AggiornaTminDelegate(byte val);
        private delegate void AggiornaTotaleTempoDelegate(int Valore);
        private delegate void AggiornaTsecDelegate(byte val);
        private delegate void UpdateLogDelegate(string Testo, bool Append);
        private delegate void UpdateStatoLedDelegate(bool Valore);
    }
}
