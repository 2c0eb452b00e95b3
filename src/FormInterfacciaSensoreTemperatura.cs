/*
 * Drives a Windows Forms screen that tests and configures a bus temperature sensor node over one
 * of two transports, chosen by MqttEnabled. With MQTT, the Load handler builds topics and settings
 * from the plant, starts a Client and requests the node's configuration. Replies come back through
 * Process, which parses the pipe-separated dati string and updates the controls through
 * Invoke-aware Aggiorna and Update helpers. Without MQTT, the form opens a 115200-baud serial
 * port, frames each request with the shared UART instance tx_rx and writes its msgRW bytes, while
 * timer1, Counter and MsgTX decide whether the link shows online or offline. In MQTT mode the two
 * test buttons toggle CicloAttivo and CicloLetturaTemperatura and lock the back and save buttons
 * while a test runs; closing the form either publishes a DB_CONFIG status change or closes the
 * port.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json;
using NEXUS_NEW.Database;
using System.Threading;


namespace NEXUS_NEW
{
    public partial class FormInterfacciaSensoreTemperatura : KryptonForm, IMqttManager
    {
        /// <summary>
        /// Selects the transport: true routes every command through mqtt and impianto, false
        /// through portaSeriale and tx_rx. Load reads it, so the caller sets it before the form is
        /// shown.
        /// </summary>
        public bool MqttEnabled { get; set; }
        /// <summary>
        /// Created in Load only when MqttEnabled is true, and set to null in FormClosing after
        /// Stop; FormClosing uses its null state to choose between MQTT and serial teardown.
        /// </summary>
        public Client mqtt { get; set; }
        /// <summary>
        /// Built in Load by MqttSettings.Of from the plant's internal or public address and the
        /// subscribed topic list; it is exposed read-only through Settings.
        /// </summary>
        public MqttSettings settings { get; set; }
        /// <summary>
        /// Used in Load only to fetch the Impianto whose IP addresses feed the MQTT settings; topic
        /// choice and publishing read the separate impianto property instead.
        /// </summary>
        public int IdImpianto { get; set; }
        /// <summary>
        /// Needed in MQTT mode: its RemoteConnection flag picks the topic for every publish,
        /// CodiceMaster prefixes remote topics, and db stores the configuration on save.
        /// </summary>
        public Impianto impianto { get; set; }
        /// <summary>
        /// Device under test. Load creates an empty one when the caller passes none; otherwise its
        /// FisicalAddress and Nota fill the address and note boxes. Every MQTT command takes its
        /// node address from its Config.
        /// </summary>
        public Dispositivo dispositivo { get; set; }

        /// <summary>
        /// True while the MQTT device test started by btnConnetti is running; the same button reads
        /// it to decide between start and stop.
        /// </summary>
        public bool CicloAttivo { get; set; }

        /// <summary>
        /// Same start/stop toggle, for the temperature reading driven by btnLetturaTemperatura in
        /// MQTT mode.
        /// </summary>
        public bool CicloLetturaTemperatura { get; set; }
        public bool Pausa { get; set; }
        /// <summary>
        /// Phase of the connection LED blink: each timer2 tick shows the opposite of Blink and then
        /// flips it.
        /// </summary>
        public bool Blink { get; set; }

        /// <summary>
        /// Serial framing helper shared by every serial command: handlers fill msgTxRX or a
        /// Messaggio, pass it to WriteMsgTx, then write tx_rx.msgRW to the port. Process also
        /// stores each received configuration in its _confPar_in_ram.
        /// </summary>
        public UART tx_rx = new UART();

        /// <summary>
        /// Created in Load only in serial mode, so it stays null when MqttEnabled is true; only the
        /// serial branches and the timer1 watchdog use it.
        /// </summary>
        public SerialPort portaSeriale { get; set; }

        /// <summary>
        /// Number of timer1 ticks since the last serial request. Each transmitting handler resets
        /// it to 0, and Timer1_Tick compares it with 10 to tell a timely outcome from a timeout.
        /// </summary>
        int Counter = 0;
        /// <summary>
        /// True while a serial request awaits its outcome. It is set together with Counter = 0
        /// before timer1 starts, and cleared in Process when a received configuration belongs to
        /// another device type.
        /// </summary>
        bool MsgTX = false;

        public List<ProgrammazioneOraria> ListaProgrammaOrario { get; set; }

        /// <summary>
        /// Read-only view of settings; it is null until Load builds the settings in MQTT mode.
        /// </summary>
        public MqttSettings Settings
        {
            get
            {
                return settings;
            }
        }

        private bool StatoLed { get; set; }

        /// <summary>
        /// Builds only the designer controls. The device, plant and transport properties are read
        /// later by the Load handler, so the caller can set them between construction and Show.
        /// </summary>
        public FormInterfacciaSensoreTemperatura()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SerialPort raises this on a secondary thread for line errors such as framing or overrun;
        /// discarding both buffers drops any partial frame, so the next request starts with empty
        /// queues.
        /// </summary>
        private void PortaSeriale_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            var p = (SerialPort)sender;

            p.DiscardOutBuffer();
            p.DiscardInBuffer();
        }
        private void PortaSeriale_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
        }

        /// <summary>
        /// Watchdog for serial requests, ticking every 500 ms once a handler sets MsgTX, resets
        /// Counter to 0 and starts timer1. While MsgTX is true, each tick counts up; the tick that
        /// finds Counter at 10 flushes the port, shows offline and stops. If MsgTX has been
        /// cleared, the handler stops at once and reports online only when fewer than 10 ticks have
        /// passed. Example: MsgTX cleared after 3 ticks leaves Counter at 3, so the LED turns
        /// online.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (MsgTX)
            {
                // Counter goes from 1 to 10 over ten ticks, and the eleventh tick, about 5.5 s
                // after the start at 500 ms per tick, takes the timeout branch.
                if (Counter < 10) //5 secondi di attesa dopodiché aggiorna stato del led di comunicazione a rosso ovvero offline
                {
                    Counter++;
                }
                else
                {
                    Counter = 0;
                    // The buffers are flushed only when the port is open, because DiscardInBuffer
                    // and DiscardOutBuffer throw InvalidOperationException on a closed SerialPort.
                    if (portaSeriale.IsOpen)
                    {
                        portaSeriale.DiscardInBuffer();
                        portaSeriale.DiscardOutBuffer();
                    }
                    UpdateStatoLedConnesso(false);
                    timer1.Stop();
                }
            }
            else
            {
                // MsgTX is false here because a reply path cleared it, so the count reached so far
                // decides which state is shown.
                if (portaSeriale.IsOpen)
                {
                    portaSeriale.DiscardInBuffer();
                    portaSeriale.DiscardOutBuffer();
                }
                timer1.Stop();
                if (Counter < 10)
                {
                    UpdateStatoLedConnesso(true);
                    // Counter goes back to 0 on both branches, so the next request starts counting
                    // from zero.
                    Counter = 0;
                }
                else
                {
                    UpdateStatoLedConnesso(false);
                    Counter = 0;
                }
            }
        }

        /// <summary>
        /// Runs once when the form is shown and sets up the selected transport. Both LEDs start
        /// off, and timer1 gets its Tick handler here, since the designer wires only timer2. In
        /// MQTT mode it subscribes to the bus topics, starts the client and publishes a GETCONF
        /// request whose reply is handled in Process. In serial mode it creates the port and tries
        /// to open it, showing a message box if that fails.
        /// </summary>
        private void FormInterfacciaDomoticaCronotermostato_Load(object sender, EventArgs e)
        {
            ListaProgrammaOrario = new List<ProgrammazioneOraria>();

            // The indicators are reset before any reply can arrive, so the form always opens
            // showing offline.
            UpdateStatoLedRele(false);
            UpdateStatoLedConnesso(false);

            // Subscribed exactly once per form instance, here; the handlers only Start and Stop
            // timer1, so Timer1_Tick runs once per tick.
            timer1.Tick += Timer1_Tick;

            // With no device passed in, the address box keeps its designer text of 1 and the note
            // box stays empty.
            if (dispositivo == null)
            {
                dispositivo = new Dispositivo();
            }
            else
            {
                AggiornaInizialAddress(dispositivo.FisicalAddress);
                tbxNota.Text = dispositivo.Nota;
            }

            if (MqttEnabled)
            {
                // The plant is loaded again by id for its IP addresses, while RemoteConnection and
                // CodiceMaster are read from the impianto property.
                Impianto i = ProviderDataNexusNew.GetImpiantoById(IdImpianto);

                // The description is shown only in MQTT mode; in serial mode the box keeps the
                // designer text.
                tbxDescrizione.Text = dispositivo.Descrizione;

                mqtt = new Client();
                List<string> topics = new List<string>();
                // Local connections subscribe to the shared bus topic; remote ones subscribe to
                // both directions, each prefixed with CodiceMaster and a slash.
                if (!impianto.RemoteConnection)
                {
                    topics.Add("NEXUS/CENTRALE/BUS");

                    settings = MqttSettings.Of(i.strIpInternalAddress, topics.ToArray());
                }
                else
                {
                    topics.Add(impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                    topics.Add(impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");

                    settings = MqttSettings.Of(i.strIpPubblicAddress, topics.ToArray());
                }

                // The client is handed this form as its IMqttManager before it is started.
                mqtt.Initialize(this, "");
                mqtt.Start();

                try
                {
                    // GETCONF with Len 0 and empty dati asks the centrale for this node's stored
                    // configuration, and the reply is handled by the GETCONF case in Process. Any
                    // exception here, including a device without Config, is swallowed by the empty
                    // catch, and the form stays without data.
                    MessaggioBus ms = new MessaggioBus();
                    ms.MSG = "CMD_DEVICE";
                    ms.Len = 0;
                    ms.funzione = (byte)Funzione.GETCONF;
                    ms.addressh = 0;
                    ms.addressl = dispositivo.Config.nodeAddress;
                    ms.NodeAddress = dispositivo.Config.nodeAddress;
                    ms.dati = "";
                    ms.Source = "TOOL";
                    ms.Destination = "CENTRALE";
                    ms.descrizione = "GET CONFIGURAZIONE CRONOTERMOSTATO";
                    // Local commands are published to NEXUS/BUS/CENTRALE and remote ones with
                    // CodiceMaster as the topic; every publish in this form repeats this split.
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(ms.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(ms.ToJson(), impianto.CodiceMaster);
                    }
                }
                catch
                {

                }
            }
            else
            {
                // The port name comes from the rs232 application setting, with 115200 baud, 8 data
                // bits, no parity and one stop bit, which must match the bus interface.
                portaSeriale = new SerialPort(Properties.Settings.Default.rs232, 115200, Parity.None, 8, StopBits.One);
                portaSeriale.DataReceived += PortaSeriale_DataReceived;
                portaSeriale.ErrorReceived += PortaSeriale_ErrorReceived;

                // Setting Enabled and then calling Stop leaves both timers idle; the send handlers
                // call Start later.
                timer1.Enabled = true;
                timer1.Stop();
                timer2.Enabled = true;
                timer2.Stop();

                if (portaSeriale.IsOpen == false)
                {
                    try
                    {
                        portaSeriale.Open();

                    }
                    catch
                    {
                        MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                        MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Releases the transport when the form closes. With a client, it publishes a DB_CONFIG
        /// status change, waits one second, then stops the client and drops it; otherwise it closes
        /// the port if one was created and opened. The branch depends on mqtt being non-null, not
        /// on MqttEnabled.
        /// </summary>
        private void FormInterfacciaDomoticaCronotermostato_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mqtt != null)
            {
                MessagioCambioStato c = new MessagioCambioStato();
                c.Status = (byte)TIPI_CENTRALE_OPERATIVA.DB_CONFIG;
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(c.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(c.ToJson(), impianto.CodiceMaster);
                }

                // The one-second sleep sits between Publish and Stop and blocks the UI thread for
                // that time.
                System.Threading.Thread.Sleep(1000);

                mqtt.Stop();
                mqtt = null;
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
        /// Toggles the relay state between 0 and 1 and sends it with SETSTA as a one-byte payload.
        /// In MQTT mode it flips dispositivo.Config.stato and publishes the new value as text in
        /// dati. In serial mode it reopens the port, arms the timeout watchdog, flips the copy in
        /// tx_rx._confPar_in_ram and writes the framed message. Example: stato 1 becomes 0, and the
        /// MQTT dati is "0".
        /// </summary>
        private void btnTestRele_Click(object sender, EventArgs e)
        {
            if (MqttEnabled)
            {
                try
                {
                    if (dispositivo.Config.stato == 1)
                    {
                        dispositivo.Config.stato = 0;
                        UpdateStatoLedRele(false);
                    }
                    else
                    {
                        dispositivo.Config.stato = 1;
                        UpdateStatoLedRele(true);
                    }

                    MessaggioBus ms = new MessaggioBus();
                    ms.MSG = "CMD_DEVICE";
                    ms.Len = 1;
                    ms.funzione = (byte)Funzione.SETSTA;
                    ms.addressh = 0;
                    ms.addressl = dispositivo.Config.nodeAddress;
                    ms.NodeAddress = dispositivo.Config.nodeAddress;
                    ms.dati = dispositivo.Config.stato.ToString();
                    ms.Source = "TOOL";
                    ms.Destination = "CENTRALE";
                    ms.descrizione = "TEST RELE INTERFACCIA DOMOTICA CRONOTERMOSTATO";
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(ms.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(ms.ToJson(), impianto.CodiceMaster);
                    }
                }
                catch
                {

                }
            }
            else
            {
                // The port is closed and reopened before each send, which also discards whatever
                // its buffers held; if opening fails, the handler returns before arming the timer.
                if (portaSeriale.IsOpen)
                {
                    portaSeriale.Close();
                }

                try
                {
                    portaSeriale.Open();
                }
                catch
                {
                    MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Counter = 0;
                MsgTX = true;

                timer1.Enabled = true;
                timer1.Start();

                // byte.Parse throws FormatException or OverflowException for text that is not a
                // whole number from 0 to 255, and no catch surrounds it here.
                tx_rx._confPar_in_ram.nodeAddress = byte.Parse(tbxInizialAddress.Text);

                if (tx_rx._confPar_in_ram.stato == 1)
                {
                    tx_rx._confPar_in_ram.stato = 0;
                    UpdateStatoLedRele(false);
                }
                else
                {
                    tx_rx._confPar_in_ram.stato = 1;
                    UpdateStatoLedRele(true);
                }

                tx_rx.msgTxRX.len = 1;
                tx_rx.msgTxRX.funzione = (byte)Funzione.SETSTA;
                tx_rx.msgTxRX.address = short.Parse(tbxInizialAddress.Text);
                tx_rx.msgTxRX.dati = new byte[1];
                tx_rx.msgTxRX.dati[0] = tx_rx._confPar_in_ram.stato;

                tx_rx.WriteMsgTx(tx_rx.msgTxRX);

                portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
            }
        }

        /// <summary>
        /// In serial mode it sends a GETCONF request to the typed address and arms the timer1
        /// watchdog, which later sets the LED online or offline. In MQTT mode it toggles the device
        /// test through CicloAttivo. Start publishes a MessaggioTestDevice for the node and locks
        /// back and save; stop publishes a DB_CONFIG status change and unlocks them.
        /// </summary>
        private void btnConnetti_Click(object sender, EventArgs e)
        {
            if (!MqttEnabled)
            {
                // The LED is set offline first, so a previous online state is not kept while this
                // request is pending.
                UpdateStatoLedConnesso(false);

                Messaggio m = new Messaggio();
                // The typed address must parse as 0 to 255, or byte.Parse throws before anything
                // is sent.
                m.address = byte.Parse(tbxInizialAddress.Text);
                m.len = 0;
                m.funzione = (byte)Funzione.GETCONF;

                tx_rx.WriteMsgTx(m);

                // The write happens before the watchdog is armed; on a closed port Write throws
                // InvalidOperationException, and timer1 is then not started.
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
                    // The temperature button stays disabled while the device test runs and is
                    // enabled again on stop.
                    btnLetturaTemperatura.Enabled = false;
                    ledTest.Color = Color.Lime;

                    btnConnetti.Text = "Stop Test";

                    MessaggioTestDevice mt = new MessaggioTestDevice();
                    mt.Destination = "CENTRALE";
                    mt.Source = "TOOL";
                    mt.NodeAddress = dispositivo.Config.nodeAddress;
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(mt.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(mt.ToJson(), impianto.CodiceMaster);
                    }

                    CicloAttivo = true;

                    btnIndietro.Enabled = false;
                    btnSalvaModifiche.Enabled = false;
                }
                else
                {
                    btnLetturaTemperatura.Enabled = true;
                    ledTest.Color = Color.Red;

                    btnConnetti.Text = "Start Test";

                    // The test is stopped with the same DB_CONFIG status change that FormClosing
                    // sends.
                    MessagioCambioStato c = new MessagioCambioStato();
                    c.Status = (byte)TIPI_CENTRALE_OPERATIVA.DB_CONFIG;
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(c.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(c.ToJson(), impianto.CodiceMaster);
                    }

                    CicloAttivo = false;

                    btnIndietro.Enabled = true;
                    btnSalvaModifiche.Enabled = true;
                }
            }
        }

        /// <summary>
        /// When the form is shown with ShowDialog, setting DialogResult closes it, and FormClosing
        /// then runs the transport teardown.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Sends the form's settings to the device as a SETCONF configuration. In serial mode it
        /// fills tx_rx._confPar_in_ram with the address, enable flag, sensor type, bus type 4, and
        /// zero for stato and the timing fields, serialises it with toBuffer, and frames it with
        /// that buffer's length. In MQTT mode it updates dispositivo, stores configuration and
        /// device through impianto.db, then publishes the configuration as a 22-field pipe string
        /// with Len 22.
        /// </summary>
        private void btnSalvaModifiche_Click(object sender, EventArgs e)
        {
            if (!MqttEnabled)
            {
                Counter = 0;
                MsgTX = true;

                timer1.Enabled = true;
                timer1.Start();

                tx_rx._confPar_in_ram.type_bus = 4;
                tx_rx._confPar_in_ram.nodeAddress = byte.Parse(tbxInizialAddress.Text);
                tx_rx._confPar_in_ram.abilitato = (chkAbilita.Checked ? (byte)1 : (byte)0);
                tx_rx._confPar_in_ram.type_bus = 4;
                tx_rx._confPar_in_ram.type_device = (byte)TypeDevice.Sensore_Temperatura;
                tx_rx._confPar_in_ram.stato = 0;
                UpdateStatoLedRele(false);
                tx_rx._confPar_in_ram.tcommmin = 0;
                tx_rx._confPar_in_ram.tcommsec = 0;
                tx_rx._confPar_in_ram.terminazione = (this.chkTerminazione.Checked ? (byte)1 : (byte)0);



                tx_rx.msgTxRX.dati = tx_rx._confPar_in_ram.toBuffer(); // crea buffer in linguaggio C-C#
                // len is taken from the buffer, so the frame header always matches whatever
                // toBuffer produced.
                tx_rx.msgTxRX.len = (byte)tx_rx.msgTxRX.dati.Length;
                tx_rx.msgTxRX.funzione = (byte)Funzione.SETCONF;
                tx_rx.msgTxRX.address = short.Parse(tbxInizialAddress.Text);

                tx_rx.WriteMsgTx(tx_rx.msgTxRX); // send data from panel to centrale 

                portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
            }
            else
            {
                MessaggioBus ms = new MessaggioBus();
                ms.MSG = "CMD_DEVICE";
                ms.Len = 22;
                ms.funzione = (byte)Funzione.SETCONF;
                ms.addressh = 0;
                ms.addressl = dispositivo.Config.nodeAddress;
                ms.NodeAddress = dispositivo.Config.nodeAddress;
                // On this path abilitato is always 1, while chkAbilita goes to RequestEnabled and
                // chkDisabilitaEventi to EventEnabled instead of into Config.
                dispositivo.Config.type_device = (byte)TypeDevice.Sensore_Temperatura;
                dispositivo.Config.type_bus = 4;
                dispositivo.Config.abilitato = 1;
                dispositivo.RequestEnabled = chkAbilita.Checked;
                dispositivo.EventEnabled = chkDisabilitaEventi.Checked;
                dispositivo.Config.tcommmin = 0;
                dispositivo.Config.tcommsec = 0;
                if (chkTerminazione.Checked)
                {
                    dispositivo.Config.terminazione = 1;
                }
                else
                {
                    dispositivo.Config.terminazione = 0;
                }

                dispositivo.Descrizione = tbxDescrizione.Text;
                // The configuration is given the device's IdConfigurazione as its id before it is
                // written.
                dispositivo.Config.id = dispositivo.IdConfigurazione;
                dispositivo.Nota = tbxNota.Text;
                // The database is updated before publishing, so the stored copy changes even when
                // no SETCONF reply ever arrives; a reply is logged by Process.
                impianto.db.UpdateConfigurazione(dispositivo.Config);
                impianto.db.UpdateDispositivo(dispositivo);


                // ConfigToDataString writes 22 values, each followed by a pipe, in the field order
                // that ConfigFromDataString reads, which matches the Len of 22.
                ms.dati = ConfigToDataString(dispositivo.Config);
                ms.Source = "TOOL";
                ms.Destination = "CENTRALE";
                ms.descrizione = "SET CONFIGURAZIONE CRONOTERMOSTATO";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(ms.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(ms.ToJson(), impianto.CodiceMaster);
                }
            }
        }



        /// <summary>
        /// Writes a line stamped dd/MM/yyyy HH:mm:ss (24-hour clock) to tbxLog, moving to the UI
        /// thread with Invoke when called from another thread. With Append, the new line goes on
        /// top, so the newest entry is always first; without it, the box holds only the new line.
        /// Any exception is swallowed.
        /// </summary>
        public void UpdateLog(string Testo, bool Append)
        {

            try
            {

                UpdateLogDelegate ud = new UpdateLogDelegate(UpdateLog);

                if (tbxLog.InvokeRequired)
                {
                    this.Invoke(ud, new object[] { Testo, Append });
                }
                else
                {
                    if (Append)
                    {
                        tbxLog.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000") + " " + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + " => " + Testo + Environment.NewLine + tbxLog.Text;
                        // Select(0, 0) puts the caret at the top, where the newest line is, and
                        // Refresh repaints at once instead of waiting for the message loop.
                        tbxLog.Select(0, 0);
                        tbxLog.Refresh();
                    }
                    else
                    {
                        tbxLog.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000") + " " + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + " => " + Testo;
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
        /// Moves a call from a worker thread back onto the UI thread through Invoke; exceptions,
        /// for example from Invoke once the window handle is gone, are swallowed by the empty
        /// catch.
        /// </summary>
        public void UpdateStatoLedRele(bool Valore)
        {
            try
            {

                UpdateStatoLedDelegate sd = new UpdateStatoLedDelegate(UpdateStatoLedRele);

                if (this.InvokeRequired)
                {
                    Invoke(sd, new object[] { Valore });
                }
            }
            catch
            {

            }



        }
        /// <summary>
        /// For true, sets the connection LED to lime and the label to Online; for false, red and
        /// Offline, switching to the UI thread first when needed. Load, the timers, the send
        /// handlers and every MQTT message through Process call it.
        /// </summary>
        public void UpdateStatoLedConnesso(bool Valore)
        {
            try
            {

                UpdateStatoLedDelegate sd = new UpdateStatoLedDelegate(UpdateStatoLedConnesso);

                if (this.InvokeRequired)
                {
                    Invoke(sd, new object[] { Valore });
                }
                else
                {
                    ledStatoConnessione.Color = Valore ? Color.Lime : Color.Red;
                    ledStatoConnessione.Refresh();
                    lblOnline.Text = Valore ? "Online" : " Offline";
                    lblOnline.Refresh();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Shows an address in the address box; the serial handlers parse this same text as the
        /// node address, so the value shown is the one sent.
        /// </summary>
        public void AggiornaInizialAddress(string val)
        {
            if (tbxInizialAddress.InvokeRequired)
            {
                AggiornaAddressDelegate gb = new AggiornaAddressDelegate(AggiornaInizialAddress);
                try
                {
                    this.Invoke(gb, new object[] { val });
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
        /// Maps 1 to checked and any other byte, including 0, to unchecked; Process uses it to show
        /// RequestEnabled.
        /// </summary>
        public void AggiornaAbilitazione(byte val)
        {
            if (chkAbilita.InvokeRequired)
            {
                AggiornaAbilitazioneDelegate gb = new AggiornaAbilitazioneDelegate(AggiornaAbilitazione);
                try
                {
                    this.Invoke(gb, new object[] { val });
                }
                catch
                {
                }
            }
            else
            {
                chkAbilita.Checked = val == (byte)1 ? true : false;
                chkAbilita.Refresh();

            }

        }

        /// <summary>
        /// Uses the same mapping, 1 to checked and anything else to unchecked, for
        /// chkDisabilitaEventi, which Process fills from EventEnabled.
        /// </summary>
        public void AggiornaDisbilitazione(byte val)
        {
            if (chkDisabilitaEventi.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate gb = new AggiornaDisbilitazioneDelegate(AggiornaDisbilitazione);
                try
                {
                    this.Invoke(gb, new object[] { val });
                }
                catch
                {
                }
            }
            else
            {
                chkDisabilitaEventi.Checked = val == (byte)1 ? true : false;
                chkDisabilitaEventi.Refresh();
            }

        }

        /// <summary>
        /// Shows the byte as whole degrees from 0 to 255, with no sign or decimals; stopping the
        /// MQTT reading resets it to 0. Example: 23 gives T = 23 ° C.
        /// </summary>
        public void AggiornaTemperatura(byte val)
        {
            if (lblTemperatura.InvokeRequired)
            {
                AggiornaTemperaturaDelegate gb = new AggiornaTemperaturaDelegate(AggiornaTemperatura);
                try
                {
                    this.Invoke(gb, new object[] { val });
                }
                catch
                {
                }
            }
            else
            {
                lblTemperatura.Text = "T = " + val.ToString() + " ° C";
                lblTemperatura.Refresh();
            }

        }

        /// <summary>
        /// Moves itself to the UI thread through AggiornaAbilitazioneDelegate, which has the same
        /// byte signature. The checkbox is hidden in the designer, so the value is stored but not
        /// seen.
        /// </summary>
        public void AggiornaTerminazione(byte val)
        {
            if (chkTerminazione.InvokeRequired)
            {
                AggiornaAbilitazioneDelegate gb = new AggiornaAbilitazioneDelegate(AggiornaTerminazione);
                try
                {
                    this.Invoke(gb, new object[] { val });
                }
                catch
                {
                }
            }
            else
            {
                chkTerminazione.Checked = val == (byte)1 ? true : false; ;
                chkTerminazione.Refresh();
            }


        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// In MQTT mode it toggles a continuous temperature test. Start publishes a CMD_TEST
        /// GETTEMP with On 1 and locks back and save; stop publishes On 0, resets the display to 0
        /// and unlocks them. Readings arrive as GETTEMP messages in Process. In serial mode it
        /// sends one GETTEMP request with an empty payload to the typed address and arms the
        /// timeout watchdog.
        /// </summary>
        private void btnLetturaTemperatura_Click(object sender, EventArgs e)
        {
            if (MqttEnabled)
            {
                if (!CicloLetturaTemperatura)
                {
                    ledTemp.Color = Color.Lime;
                    btnLetturaTemperatura.Text = "Stop Temp.";

                    MessaggioTestComando mt = new MessaggioTestComando();
                    mt.MSG = "CMD_TEST";
                    mt.Comando = (byte)Funzione.GETTEMP;
                    mt.NodeAddress = dispositivo.Config.nodeAddress;
                    mt.On = (byte)1;
                    mt.Source = "TOOL";
                    mt.Destination = "CENTRALE";
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(mt.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(mt.ToJson(), impianto.CodiceMaster);
                    }


                    CicloLetturaTemperatura = true;
                    btnIndietro.Enabled = false;
                    btnSalvaModifiche.Enabled = false;
                }
                else
                {
                    ledTemp.Color = Color.Red;
                    AggiornaTemperatura(0);

                    CicloLetturaTemperatura = false;
                    btnLetturaTemperatura.Text = "Start Temp.";

                    MessaggioTestComando mt = new MessaggioTestComando();
                    mt.MSG = "CMD_TEST";
                    mt.Comando = (byte)Funzione.GETTEMP;
                    mt.NodeAddress = dispositivo.Config.nodeAddress;
                    mt.On = (byte)0;
                    mt.Source = "TOOL";
                    mt.Destination = "CENTRALE";
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(mt.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(mt.ToJson(), impianto.CodiceMaster);
                    }

                    btnIndietro.Enabled = true;
                    btnSalvaModifiche.Enabled = true;
                }
            }
            else
            {
                try
                {
                    // Unlike the relay test, a port that is already open is reused instead of
                    // being closed and reopened.
                    if (!portaSeriale.IsOpen)
                    {
                        portaSeriale.Open();
                    }
                }
                catch
                {
                    MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Counter = 0;
                MsgTX = true;

                timer1.Enabled = true;
                timer1.Start();

                tx_rx.msgTxRX.len = 0;
                tx_rx.msgTxRX.funzione = (byte)Funzione.GETTEMP;
                tx_rx.msgTxRX.address = short.Parse(tbxInizialAddress.Text);
                // The zero-length dati matches len 0, because the request carries no payload.
                tx_rx.msgTxRX.dati = new byte[0];

                tx_rx.WriteMsgTx(tx_rx.msgTxRX);

                portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
            }
        }

       

        /// <summary>
        /// Blinks the connection LED every 250 ms: the LED shows the opposite of Blink and then
        /// Blink flips, so the state alternates on each tick.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
           
                UpdateStatoLedConnesso(!Blink);
                Blink = !Blink;
           
            
        }

        /// <summary>
        /// Turns the first 22 pipe-separated decimal fields into a log line of two-digit hex bytes
        /// separated by spaces, prefixed with RX - and ending in a newline. Fewer than 22 fields
        /// throw IndexOutOfRangeException, and a field above 255 throws OverflowException; extra
        /// fields, including the empty one after the trailing pipe, are ignored. Example: 1|5|0|...
        /// starts RX - 01 05 00.
        /// </summary>
        private string BufferFromDataString(string data)
        {
            List<byte> buffer = new List<byte>();

            string[] d = data.Split('|');

            buffer.Add(Convert.ToByte(d[0])); //0
            buffer.Add(Convert.ToByte(d[1])); //1
            buffer.Add(Convert.ToByte(d[2])); //2
            buffer.Add(Convert.ToByte(d[3])); //3
            buffer.Add(Convert.ToByte(d[4])); //4
            buffer.Add(Convert.ToByte(d[5])); //5
            buffer.Add(Convert.ToByte(d[6])); //6
            buffer.Add(Convert.ToByte(d[7])); //7
            buffer.Add(Convert.ToByte(d[8])); //8
            buffer.Add(Convert.ToByte(d[9])); //9
            buffer.Add(Convert.ToByte(d[10])); //10
            buffer.Add(Convert.ToByte(d[11])); //11
            buffer.Add(Convert.ToByte(d[12])); //12
            buffer.Add(Convert.ToByte(d[13])); //13
            buffer.Add(Convert.ToByte(d[14])); //14
            buffer.Add(Convert.ToByte(d[15])); //15
            buffer.Add(Convert.ToByte(d[16])); //16
            buffer.Add(Convert.ToByte(d[17])); //17
            buffer.Add(Convert.ToByte(d[18])); //18
            buffer.Add(Convert.ToByte(d[19])); //19
            buffer.Add(Convert.ToByte(d[20])); //20
            buffer.Add(Convert.ToByte(d[21])); //21



            string s = "RX - ";
            for (int i = 0; i < buffer.Count; i++)
            {
                // The byte goes through its decimal text and back to int, and X2 then formats it
                // as exactly two upper-case hex digits.
                int n = int.Parse(buffer[i].ToString());
                string hexValue = n.ToString("X2");

                s += hexValue;

                if (i < buffer.Count - 1)
                    s += " ";
            }

            s += "\n";

            return s;
        }

        /// <summary>
        /// Reverses ConfigToDataString: field i of the pipe string fills the i-th Configurazione
        /// member in the same order, from abilitato at 0 to faddressl at 21. Convert.ToByte throws
        /// on a missing, non-numeric or out-of-range field, and Process does not catch it.
        /// </summary>
        private Configurazione ConfigFromDataString(string data)
        {
            Configurazione m = new Configurazione();

            string[] d = data.Split('|');

            m.abilitato = Convert.ToByte(d[0]);
            m.nodeAddress = Convert.ToByte(d[1]);
            m.terminazione = Convert.ToByte(d[2]);
            m.stato = Convert.ToByte(d[3]);
            m.tcommsec = Convert.ToByte(d[4]);
            m.tcommmin = Convert.ToByte(d[5]);
            m.soglia = Convert.ToByte(d[6]);
            m.modatt = Convert.ToByte(d[7]);
            m.manomissione = Convert.ToByte(d[8]);
            m.impulsi_n = Convert.ToByte(d[9]);
            m.impulsi_t = Convert.ToByte(d[10]);
            m.lamp = Convert.ToByte(d[11]);
            m.vlost = Convert.ToByte(d[12]);
            m.type_bus = Convert.ToByte(d[13]);
            m.type_device = Convert.ToByte(d[14]);
            m.auto_n = Convert.ToByte(d[15]);
            m.auto_t = Convert.ToByte(d[16]);
            m.bilanciamento = Convert.ToByte(d[17]);
            m.autoesclusione = Convert.ToByte(d[18]);
            m.led_red_blynk = Convert.ToByte(d[19]);
            m.faddressh = Convert.ToByte(d[20]);
            m.faddressl = Convert.ToByte(d[21]);

            return m;
        }

        /// <summary>
        /// Logs the first field in hex and returns it unchanged as text, which Process converts to
        /// the displayed byte. Example: data 23 logs RX - 17 and returns 23.
        /// </summary>
        private string TemperaturaFromDataString(string data)
        {

            string[] d = data.Split('|');

            int n = int.Parse(d[0].ToString());
            string hexValue = "RX - " + n.ToString("X2");

            UpdateLog(hexValue, true);

            return d[0];
        }
        /// <summary>
        /// Writes the 22 configuration bytes as decimal text, each followed by a pipe, so the
        /// string always ends with a pipe. Example: abilitato 1 and nodeAddress 5 start the string
        /// with 1|5|.
        /// </summary>
        private string ConfigToDataString(Configurazione c)
        {
            string stringData = string.Empty;

            stringData += c.abilitato.ToString() + "|";
            stringData += c.nodeAddress.ToString() + "|";
            stringData += c.terminazione.ToString() + "|";
            stringData += c.stato.ToString() + "|";
            stringData += c.tcommsec.ToString() + "|";
            stringData += c.tcommmin.ToString() + "|";
            stringData += c.soglia.ToString() + "|";
            stringData += c.modatt.ToString() + "|";
            stringData += c.manomissione.ToString() + "|";
            stringData += c.impulsi_n.ToString() + "|";
            stringData += c.impulsi_t.ToString() + "|";
            stringData += c.lamp.ToString() + "|";
            stringData += c.vlost.ToString() + "|";
            stringData += c.type_bus.ToString() + "|";
            stringData += c.type_device.ToString() + "|";
            stringData += c.auto_n.ToString() + "|";
            stringData += c.auto_t.ToString() + "|";
            stringData += c.bilanciamento.ToString() + "|";
            stringData += c.autoesclusione.ToString() + "|";
            stringData += c.led_red_blynk.ToString() + "|";
            stringData += c.faddressh.ToString() + "|";
            stringData += c.faddressl.ToString() + "|";

            return stringData;
        }
        #region TestRemoto
        /// <summary>
        /// Handles messages received over MQTT and marks the link online on every call. The JSON is
        /// read as MessaggioBus and dispatched on funzione. A GETCONF reply for this node refreshes
        /// dispositivo.Config, the tx_rx copy and the controls; GETTEMP updates the temperature;
        /// SETCONF and local ACK replies are logged; other values are ignored. The UI is touched
        /// only through the Invoke-aware helpers, so a call from a non-UI thread is marshalled.
        /// </summary>
        public void Process(string json)
        {
            UpdateStatoLedConnesso(true);
            string JsonString = json;
            Console.WriteLine(json);

            // Malformed JSON makes DeserializeObject throw before any dispatch takes place.
            MessaggioBus m = JsonConvert.DeserializeObject<MessaggioBus>(json);

            // The cases mix Funzione and TIPI_CENTRALE_OPERATIVA values; C# rejects
            // duplicate case constants, so their byte values must stay distinct.
            switch (m.funzione)
            {
                case (byte)Funzione.GETCONF:
                    Configurazione ricevuta = ConfigFromDataString(m.dati);
                    // A reply for another node address is ignored, so only this device's
                    // configuration replaces Config.
                    if (ricevuta.nodeAddress != dispositivo.Config.nodeAddress) return;
                    dispositivo.Config = ricevuta;
                    // The received configuration also becomes the serial helper's working copy, so
                    // code that reads _confPar_in_ram sees the received values.
                    tx_rx._confPar_in_ram = dispositivo.Config;
                    // For a device of another type, MsgTX is cleared and the controls are left
                    // unchanged.
                    if (tx_rx._confPar_in_ram.type_device != (byte)TypeDevice.Sensore_Temperatura)
                    {
                        MsgTX = false;
                    }
                    else
                    {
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

                        // Any stato other than 1 shows the relay as off.
                        switch (tx_rx._confPar_in_ram.stato)
                        {
                            case 0:
                                UpdateStatoLedRele(false);
                                break;
                            case 1:
                                UpdateStatoLedRele(true);
                                break;
                            default:
                                UpdateStatoLedRele(false);
                                break;
                        }
                        AggiornaTerminazione(tx_rx._confPar_in_ram.terminazione);
                        // The raw configuration is logged in hex after the controls are updated.
                        UpdateLog(BufferFromDataString(m.dati), true);
                    }
                    break;

                case (byte)Funzione.GETTEMP:
                    tx_rx.CheckFunzione();
                    // Convert.ToByte accepts only 0 to 255, so a negative or larger reading throws
                    // OverflowException.
                    AggiornaTemperatura(Convert.ToByte(TemperaturaFromDataString(m.dati)));                    
                    break;

                case (byte)TIPI_CENTRALE_OPERATIVA.DB_SCHED:
                    Console.WriteLine("Cronotermostato attivato");
                    break;
                case (byte)Funzione.SETCONF:
                    Console.WriteLine("Comando SETCONF eseguito correttamente");

                    UpdateLog("RX : SETCONF ESEGUITO CORRETTAMENTE", true);
                    break;

               
                // Acknowledgements are logged only on local connections; remote ACKs pass without
                // effect.
                case (byte)Funzione.ACK:
                    if(!impianto.RemoteConnection)
                    {
                        Console.WriteLine("Comando eseguito correttamente");
                        UpdateLog("RX : COMMANDO ESEGUITO CORRETTAMENTE", true);
                    }
                    break;


                case 9:
                   
                    break;
                case (byte)TIPI_CENTRALE_OPERATIVA.CU_SCHED:
                    
                    break;
            }
        }

        public void StartByMqtt()
        {

        }

        public void StopByMqtt()
        {

        }
        #endregion
        /// <summary>
        /// These delegate types let the Invoke-aware update methods re-run themselves on the UI
        /// thread; each signature must match the method it wraps.
        /// </summary>
        private delegate void UpdateStatoLedDelegate(bool Valore);
        private delegate void UpdateLogDelegate(string Testo, bool Append);
        private delegate void AggiornaReleOnOffDelegate(byte val);
        private delegate void AggiornaReleOnDelegate(byte val);
        private delegate void AggiornaReleOffDelegate(byte val);
        private delegate void AggiornaDatiDelegate(Configurazione conf);
        private delegate void AggiornaTminDelegate(byte val);
        private delegate void AggiornaTsecDelegate(byte val);
        private delegate void AggiornaTemperaturaDelegate(byte Valore);
        private delegate void AggiornaTotaleTempoDelegate(int Valore);
        private delegate void AggiornaAbilitazioneDelegate(byte val);
        private delegate void AggiornaDisbilitazioneDelegate(byte val);
        private delegate void AggiornaAddressDelegate(string val);

        /// <summary>
        /// Opens the sensor's PDF manual from the help folder under the application's startup
        /// directory in a non-modal HelpForm that is then kept above other windows.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm modulo = new HelpForm();
            modulo.Path = System.Windows.Forms.Application.StartupPath + @"\help\Sensore_Temperatura-1021S5.pdf";
            modulo.Show();
            modulo.TopMost = true;
        }

    }
}
