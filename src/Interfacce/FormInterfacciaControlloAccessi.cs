/*
 * Edits and tests the configuration of one access-control interface device over one of two
 * transports, chosen by MqttEnabled. One is a serial port opened in the load handler, with
 * requests framed by the UART helper tx_rx. The other is an MQTT client that publishes JSON bus
 * messages and delivers replies to Process. In both modes the buttons turn the form's controls
 * into a configuration write (function 8), a relay toggle (function 7) or a configuration request
 * (function 11). Configurations arriving over MQTT are parsed from a 22-field pipe-separated
 * string and pushed back into the controls through the Aggiorna and Update helpers, which marshal
 * to the UI thread. timer1 waits for a reply after each serial send, and timer2 ends a timed relay
 * test; MqttEnabled, and in MQTT mode impianto and IdImpianto, are read in the load handler, so
 * they must be set before the form loads.
 */
using Bulb;
using NEXUS_NEW.Database;
using NEXUS_NEW.Properties;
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
    public partial class FormInterfacciaControlloAccessi : ComponentFactory.Krypton.Toolkit.KryptonForm, IMqttManager
    {
        /// <summary>
        /// Only builds the controls; the transport is chosen later, in the load handler, from
        /// MqttEnabled.
        /// </summary>
        public FormInterfacciaControlloAccessi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True while an MQTT test cycle started by btnConnetti is running, so the next click stops
        /// the cycle instead of starting another.
        /// </summary>
        public bool CicloAttivo { get; set; }
        /// <summary>
        /// Plant the device belongs to. Its RemoteConnection flag picks the publish topic, either
        /// the fixed local bus topic or CodiceMaster, and its db saves the configuration. In MQTT
        /// mode it is used without a null check.
        /// </summary>
        public Impianto impianto { get; set; }
        /// <summary>
        /// Serial framing helper. _confPar_in_ram holds the configuration built for or received
        /// from the device, msgTxRX is the request being built, and WriteMsgTx fills msgRW, the
        /// bytes written to the port.
        /// </summary>
        public UART tx_rx = new UART();

        /// <summary>
        /// Chooses the transport for every button: true sends over MQTT, false over the serial
        /// port. The load handler reads it first, so it must be set before the form loads.
        /// </summary>
        public bool MqttEnabled { get; set; }
        /// <summary>
        /// Created in the load handler only in MQTT mode; the closing handler uses whether it is
        /// null to tell the two modes apart.
        /// </summary>
        public Client mqtt { get; set; }
        /// <summary>
        /// Broker address and subscribed topics, built in the load handler from the plant's
        /// internal or public IP address.
        /// </summary>
        public MqttSettings settings { get; set; }

        /// <summary>
        /// Read-only access to the settings built in the load handler.
        /// </summary>
        public MqttSettings Settings
        {
            get
            {
                return settings;
            }
        }

        /// <summary>
        /// Key the load handler uses to read the plant record that supplies the broker's IP
        /// addresses.
        /// </summary>
        public int IdImpianto { get; set; }

        /// <summary>
        /// Device being edited. The load handler creates an empty one when none is given, and in
        /// MQTT mode its Config.nodeAddress addresses every request and filters incoming
        /// configurations.
        /// </summary>
        public Dispositivo dispositivo { get; set; }

        /// <summary>
        /// Created and opened only in serial mode; it stays null in MQTT mode.
        /// </summary>
        public SerialPort portaSeriale { get; set; }
        private bool StatoLed { get; set; }
        /// <summary>
        /// Counts the timer1 ticks spent waiting for a reply; every send resets it to 0.
        /// </summary>
        private int Counter = 0;
        /// <summary>
        /// Set when a request is sent and cleared when a configuration reply is processed. timer1
        /// reads it to choose between waiting longer and reporting the link state.
        /// </summary>
        private bool MsgTX = false;
        #region Gesione Controllo Configurazione Relé

        delegate void AggiornaReleOnDelegate(byte val);

        /// <summary>
        /// Shows whether the device's modatt byte means timed mode: only 2 checks the Temporizzato
        /// box. Called off the UI thread, it re-invokes itself on the form's thread, and any
        /// exception from Invoke is swallowed, so the update is simply dropped.
        /// </summary>
        public void AggiornaReleOn(byte val)
        {
            if (chkReleMonostabile.InvokeRequired)
            {
                AggiornaReleOnDelegate d = new AggiornaReleOnDelegate(AggiornaReleOn);
                try
                {
                    this.Invoke(d, new object[] { val });
                }
                catch
                {
                }
            }
            else
            {
                // Checking this box raises chkReleOn_CheckedChanged, which unchecks Bistabile. 2
                // is the value btnSalvaModifiche writes for timed mode.
                if (val == 2)
                    chkReleMonostabile.Checked = true;
                else
                    chkReleMonostabile.Checked = false;
                chkReleMonostabile.Refresh();
            }
        }

        delegate void AggiornaReleOnOffDelegate(byte val);

        /// <summary>
        /// Companion of AggiornaReleOn for the same modatt byte: only 1 checks Bistabile, so 0 or
        /// any other value besides 1 and 2 leaves both boxes unchecked.
        /// </summary>
        public void AggiornaReleOnOff(byte val)
        {
            if (chkReleBistabile.InvokeRequired)
            {
                AggiornaReleOnOffDelegate d = new AggiornaReleOnOffDelegate(AggiornaReleOnOff);
                try
                {
                    this.Invoke(d, new object[] { val });
                }
                catch
                {
                }
            }
            else
            {
                if (val == 1)
                    chkReleBistabile.Checked = true;
                else
                    chkReleBistabile.Checked = false;
                chkReleBistabile.Refresh();
            }
        }

        delegate void AggiornaDisbilitazioneDelegate(byte val);

        /// <summary>
        /// Mirrors the event-enabled flag into chkDisabilitaEventi; only 1 checks the box, using
        /// the same UI-thread marshalling as the other helpers.
        /// </summary>
        public void AggiornaDisbilitazione(byte val)
        {
            if (chkDisabilitaEventi.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate d = new AggiornaDisbilitazioneDelegate(AggiornaDisbilitazione);
                try
                {
                    this.Invoke(d, new object[] { val });
                }
                catch
                {
                }
            }
            else
            {
                if (val == 1)
                    chkDisabilitaEventi.Checked = true;
                else
                    chkDisabilitaEventi.Checked = false;
                chkDisabilitaEventi.Refresh();
            }
        }

        /// <summary>
        /// Reuses the byte delegate type declared for AggiornaDisbilitazione, since the signature
        /// matches. Only 1 checks the terminazione box, which the designer keeps hidden.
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
                catch
                {
                }
            }
            else
            {
                if (val == 1)
                    chkTerminazione.Checked = true;
                else
                    chkTerminazione.Checked = false;
                chkTerminazione.Refresh();
            }
        }

        delegate void AggiornaReleOffDelegate(byte val);

        delegate void AggiornaDatiDelegate(Configurazione conf);

        delegate void AggiornaAbilitazioneDelegate(byte val);

        /// <summary>
        /// Only 1 checks chkAbilitato; Process passes 1 or 0 taken from the device's RequestEnabled
        /// flag.
        /// </summary>
        public void AggiornaAbilitazione(byte val)
        {
            if (chkAbilitato.InvokeRequired)
            {
                AggiornaAbilitazioneDelegate d = new AggiornaAbilitazioneDelegate(AggiornaAbilitazione);
                try
                {
                    this.Invoke(d, new object[] { val });
                }
                catch
                {
                }
            }
            else
            {
                if (val == 1)
                    chkAbilitato.Checked = true;
                else
                    chkAbilitato.Checked = false;
                chkAbilitato.Refresh();
            }
        }

        delegate void AggiornaTminDelegate(byte val);

        /// <summary>
        /// Writes a minute count into tbxTmin. A byte above the spinner's maximum of 180 makes the
        /// Value setter throw; on the marshalled path the catch around Invoke drops that exception.
        /// </summary>
        public void AggiornaTmin(byte val)
        {
            if (tbxTmin.InvokeRequired)
            {
                AggiornaTminDelegate d = new AggiornaTminDelegate(AggiornaTmin);
                try
                {
                    this.Invoke(d, new object[] { val });
                }
                catch
                {
                }
            }
            else
            {
                // Setting Value raises tbxTmin_ValueChanged, which refreshes the total-time box.
                tbxTmin.Value = val;
                tbxTmin.Refresh();
            }
        }

        delegate void AggiornaTsecDelegate(byte val);

        /// <summary>
        /// Same as AggiornaTmin but for seconds; the spinner's maximum is 59, so a larger byte
        /// makes the setter throw.
        /// </summary>
        public void AggiornaTsec(byte val)
        {
            if (tbxTsec.InvokeRequired)
            {
                AggiornaTsecDelegate d = new AggiornaTsecDelegate(AggiornaTsec);
                try
                {
                    this.Invoke(d, new object[] { val });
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

        delegate void AggiornaAddressDelegate(string val);

        /// <summary>
        /// Shows the device's physical address as text; the serial buttons later parse this box as
        /// a byte.
        /// </summary>
        public void AggiornaInizialAddress(string val)
        {
            if (tbxInizialAddress.InvokeRequired)
            {
                AggiornaAddressDelegate d = new AggiornaAddressDelegate(AggiornaInizialAddress);
                try
                {
                    this.Invoke(d, new object[] { val });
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
        /// Selects the relay-command radio button from auto_n: 0 is On, 1 is Off and 2 is On/Off,
        /// the same mapping btnSalvaModifiche writes back. Any other value leaves the current
        /// choice, which starts at On.
        /// </summary>
        public void AggiornaOnOff(byte val)
        {
            if (this.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate d = new AggiornaDisbilitazioneDelegate(AggiornaOnOff);
                try
                {
                    this.Invoke(d, new object[] { val });
                }
                catch
                {
                }
            }
            else
            {
                switch (val)
                {
                    case 0: chkOn.Checked = true; break;
                    case 1: chkOff.Checked = true; break;
                    case 2: chkOnOff.Checked = true; break;
                }
            }
        }
        #endregion

        #region Gestione Porta Seriale
        private void PortaSeriale_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
        }
        #endregion

        #region Gestione Indicatore Rele

        delegate void UpdateStatoLedDelegate(bool Valore);
        /// <summary>
        /// Colours the relay LED: true, meaning active, gives red and false gives lime. It marshals
        /// to the UI thread like the other helpers, and the whole body, including Invoke, sits
        /// inside a catch that drops any failure.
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
                    if (Valore)
                        ledStato.Color = Color.Red;
                    else
                        ledStato.Color = Color.Lime;
                    ledStato.Refresh();
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Gestione Indicatore Connessione

        /// <summary>
        /// Shows the link state: true gives a lime LED and "Online", false gives a red LED and "
        /// Offline". The timer1 watchdog, the load handler and every MQTT message in Process call
        /// it.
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
                    if (Valore)
                        ledConnesso.Color = Color.Lime;
                    else
                        ledConnesso.Color = Color.Red;
                    ledConnesso.Refresh();

                    lblOnline.Text = Valore ? "Online" : " Offline";
                    lblOnline.Refresh();
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Gestione Log

        delegate void UpdateLogDelegate(string Testo, bool Append);
        /// <summary>
        /// Writes a line stamped with local time as dd/MM/yyyy HH:mm:ss, then " =&gt; " and the
        /// text. With Append true the line goes above the existing text, so the newest entry comes
        /// first; with false it replaces the whole log.
        /// </summary>
        public void UpdateLog(string Testo, bool Append)
        {
            try
            {
                UpdateLogDelegate d = new UpdateLogDelegate(UpdateLog);
                if (this.tbxLog.InvokeRequired)
                {
                    this.Invoke(d, new object[] { Testo, Append });
                }
                else
                {
                    if (Append == true)
                    {
                        tbxLog.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000") + " " + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + " => " + Testo + Environment.NewLine + tbxLog.Text;
                        // Puts the caret at the start, where the newest line is.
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

        #endregion

        #region Gestione Aggiornamento Tempi

        private delegate void AggiornaTotaleTempoDelegate(int Valore);
        /// <summary>
        /// Shows a total already counted in seconds: 2 min 5 s passed as 125 gives "125 sec".
        /// Unlike the spinner handlers it adds no zero padding, so 0 gives "0 sec".
        /// </summary>
        public void AggiornaTotaleTempo(int Valore)
        {
            try
            {
                AggiornaTotaleTempoDelegate d = new AggiornaTotaleTempoDelegate(AggiornaTotaleTempo);
                if (this.tbxTotaleSecondi.InvokeRequired)
                {
                    this.Invoke(d, new object[] { Valore });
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
        #endregion

        #region Gestione Form
        #region Star Up
        /// <summary>
        /// Reply watchdog for serial sends; it ticks every 500 ms once a button starts it. While
        /// MsgTX is set it counts ticks, and on the tick after Counter reaches 10, about 5.5 s
        /// after the send, it discards both port buffers, shows the link offline and stops. Once
        /// MsgTX is clear it discards the buffers, stops, and shows the link online if fewer than
        /// 10 ticks had passed.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (MsgTX == true)
                {
                    if (Counter < 10)
                        Counter++;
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
        /// A serial send needs an address that is a byte and the port that the load opened; otherwise
        /// the reason is shown and nothing is sent.
        /// </summary>
        private bool SerialePronta()
        {
            if (!byte.TryParse(tbxInizialAddress.Text, out _))
            {
                MessageBox.Show("Indirizzo non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            if (!portaSeriale.IsOpen)
            {
                MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// In serial mode it sends a function 11 request with no data to the address in the box and
        /// starts the timer1 watchdog. In MQTT mode it toggles a test cycle: starting publishes a
        /// MessaggioTestDevice for the node and locks the relay-test, back and save buttons, and
        /// stopping publishes a MessagioCambioStato with status 0x10 and unlocks them.
        /// </summary>
        private void btnConnetti_Click(object sender, EventArgs e)
        {
            if (!MqttEnabled)
            {
                if (!SerialePronta()) return;
                // The LED turns red first, so it becomes lime only if the watchdog sees a reply.
                UpdateStatoLedConnesso(false);
                Messaggio msg = new Messaggio();
                // Byte.Parse cannot fail here, because SerialePronta has just parsed the same
                // text.
                msg.address = Byte.Parse(tbxInizialAddress.Text);
                msg.len = 0;
                msg.funzione = 11;
                tx_rx.WriteMsgTx(msg);
                portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
                // The counter is reset before MsgTX is set and the timer started, so the watchdog
                // measures from this send.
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
                    MessaggioTestDevice msg = new MessaggioTestDevice();
                    msg.Destination = "CENTRALE";
                    msg.Source = "TOOL";
                    msg.NodeAddress = this.dispositivo.Config.nodeAddress;
                    // Locally, requests go to the fixed bus topic; with a remote connection the
                    // plant's CodiceMaster is the topic. Every publish in this form follows this
                    // rule.
                    if (!impianto.RemoteConnection)
                        mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                    else
                        mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);
                    // The back and save buttons stay disabled until the same button stops the
                    // cycle.
                    CicloAttivo = true;
                    btnIndietro.Enabled = false;
                    btnSalvaModifiche.Enabled = false;
                }
                else
                {
                    btnTestRele.Enabled = true;
                    ledTest.Color = Color.Red;
                    btnConnetti.Text = "Start Test";
                    MessagioCambioStato msg = new MessagioCambioStato();
                    // The closing handler sends this same 0x10 status.
                    msg.Status = 0x10;
                    if (!impianto.RemoteConnection)
                        mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                    else
                        mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);
                    CicloAttivo = false;
                    btnIndietro.Enabled = true;
                    btnSalvaModifiche.Enabled = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Puts both LEDs in their idle colours, attaches the two timers' Tick handlers (the
        /// designer only sets their intervals) and fills the device fields. It then sets up the
        /// transport: in MQTT mode it builds the broker settings, starts the client and asks for
        /// the device configuration; otherwise it opens the serial port.
        /// </summary>
        private void FormInterfacciaControlloAccessi_Load(object sender, EventArgs e)
        {
            UpdateStatoLedRele(false);
            UpdateStatoLedConnesso(false);

            // Both timers stay stopped until a button starts them.
            timer1.Tick += new EventHandler(Timer1_Tick);
            timer2.Tick += new EventHandler(Timer2_Tick);
            timer2.Enabled = false;
            timer2.Stop();
            // With no device passed in, an empty one is used, and the address, note and
            // notification box keep their designer defaults.
            if (dispositivo == null)
                dispositivo = new Dispositivo();
            else
            {
                chkAbilitaNotifiche.Checked = dispositivo.NotifyEnabled;
                AggiornaInizialAddress(dispositivo.FisicalAddress);
                tbxNota.Text = dispositivo.Nota;
            }
            if (MqttEnabled)
            {
                // The plant is read again by IdImpianto only for its internal and public IP
                // addresses; the choice of topic still uses the impianto property.
                Impianto i = ProviderDataNexusNew.GetImpiantoById(IdImpianto);
                tbxDescrizione.Text = dispositivo.Descrizione;
                mqtt = new Client();
                List<string> SubTopic = new List<string>();
                // A local connection listens on the central-to-bus topic at the internal address.
                // A remote connection listens on both directions, each prefixed by CodiceMaster,
                // at the public address.
                if (!impianto.RemoteConnection)
                {
                    SubTopic.Add("NEXUS/CENTRALE/BUS");
                    this.settings = MqttSettings.Of(i.strIpInternalAddress, SubTopic.ToArray());
                }
                else
                {
                    SubTopic.Add(impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                    SubTopic.Add(impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
                    this.settings = MqttSettings.Of(i.strIpPubblicAddress, SubTopic.ToArray());
                }

                // The form passes itself to the client as its IMqttManager before the client is
                // started.
                mqtt.Initialize(this, string.Empty);
                mqtt.Start();

                //Richiesta Configurazione Device
                try
                {
                    // Function 11 with no data asks the central unit for this node's
                    // configuration, and Process handles the reply. Any failure while building or
                    // publishing is swallowed, so the form opens even if the request cannot be
                    // sent.
                    MessaggioBus Msg = new MessaggioBus();
                    Msg.MSG = "CMD_DEVICE";
                    Msg.Len = 0;
                    Msg.funzione = 11;
                    Msg.addressh = 0;
                    Msg.addressl = this.dispositivo.Config.nodeAddress;
                    Msg.NodeAddress = this.dispositivo.Config.nodeAddress;
                    Msg.dati = string.Empty;
                    Msg.Source = "TOOL";
                    Msg.Destination = "CENTRALE";
                    Msg.descrizione = "GET CONFIGURAZIONE CONTROLLO ACCESSI";
                    if (!impianto.RemoteConnection)
                        mqtt.Publish(Msg.ToJson(), "NEXUS/BUS/CENTRALE");
                    else
                        mqtt.Publish(Msg.ToJson(), impianto.CodiceMaster);
                }
                catch
                {
                }
            }
            else
            {
                // The port name comes from the rs232 application setting; the line runs at 115200
                // baud, no parity, 8 data bits and one stop bit.
                portaSeriale = new SerialPort(NEXUS_NEW.Properties.Settings.Default.rs232, 115200, Parity.None, 8, StopBits.One);
                portaSeriale.DataReceived += PortaSeriale_DataReceived;
                // Open the port if it's not already open
                if (!portaSeriale.IsOpen)
                {
                    try
                    {
                        // A failed open only shows a message; while the port stays closed,
                        // SerialePronta refuses every serial send.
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
        /// Ends a timed relay test. After the interval set in btnTestRele it marks the relay state
        /// 0 and shows the LED idle, then stops, so it fires once.
        /// </summary>
        private void Timer2_Tick(object sender, EventArgs e)
        {
            // Because the state is now 0, the next test click toggles it to 1 again.
            dispositivo.Config.stato = 0;
            UpdateStatoLedRele(false);
            timer2.Enabled = false;
            timer2.Stop();
        }

        /// <summary>
        /// In MQTT mode it sends the 0x10 status, waits one second and then stops the client; in
        /// serial mode it closes the port. Any exception is swallowed, so nothing here throws out
        /// of the closing event.
        /// </summary>
        private void FormInterfacciaControlloAccessi_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (mqtt != null)
                {
                    MessagioCambioStato msg = new MessagioCambioStato();
                    msg.Status = 0x10;
                    if (!impianto.RemoteConnection)
                        mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                    else
                        mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);
                    Thread.Sleep(1000);
                    mqtt.Stop();
                }
                else
                {
                    if (portaSeriale != null)
                        if (portaSeriale.IsOpen)
                            portaSeriale.Close();
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Gestione Configurazione

        /// <summary>
        /// Keeps the two relay-mode boxes exclusive: checking one unchecks the other, but both may
        /// be unchecked. Unchecking raises the other handler, which then does nothing because its
        /// own box is unchecked.
        /// </summary>
        private void chkReleOn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReleMonostabile.Checked == true)
                chkReleBistabile.Checked = false;
        }

        private void chkReleOnOff_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReleBistabile.Checked == true)
                chkReleMonostabile.Checked = false;
        }

        /// <summary>
        /// Sends the configuration built from the controls, as function 8. Serial mode fills
        /// tx_rx._confPar_in_ram, serialises it with toBuffer and writes the frame. MQTT mode fills
        /// dispositivo, saves it to the database and publishes it as a 22-field data string.
        /// </summary>
        private void btnSalvaModifiche_Click(object sender, EventArgs e)
        {
            if (!MqttEnabled)
            {
                if (!SerialePronta()) return;
                // The watchdog starts before the frame is built and written.
                Counter = 0;
                MsgTX = true;
                timer1.Enabled = true;
                timer1.Start();

                #region Configurazione Device

                // type_bus 1 and type_device 7 are fixed values; Process applies a received
                // configuration to the controls only when its type_device is 7.
                tx_rx._confPar_in_ram.type_bus = 1;
                tx_rx._confPar_in_ram.type_device = 7;
                tx_rx._confPar_in_ram.nodeAddress = Byte.Parse(tbxInizialAddress.Text);
                tx_rx._confPar_in_ram.abilitato = (byte)(chkAbilitato.Checked ? 1 : 0);
                // Timed mode writes 2 and bistable writes 1. With neither box checked, modatt
                // keeps its previous value; either choice lights the relay LED red.
                if (chkReleMonostabile.Checked)
                {
                    tx_rx._confPar_in_ram.modatt = 0x02;
                    UpdateStatoLedRele(true);
                }
                else if (chkReleBistabile.Checked)
                {
                    tx_rx._confPar_in_ram.modatt = 1;
                    UpdateStatoLedRele(true);
                }
                tx_rx._confPar_in_ram.tcommmin = (byte)tbxTmin.Value;
                tx_rx._confPar_in_ram.tcommsec = (byte)tbxTsec.Value;
                if (chkTerminazione.Checked)
                    tx_rx._confPar_in_ram.terminazione = 1;
                else
                    tx_rx._confPar_in_ram.terminazione = 0;

                // auto_n follows the radio buttons: On is 0, Off is 1 and On/Off is 2.
                if (chkOn.Checked)
                    tx_rx._confPar_in_ram.auto_n = 0;
                else if (chkOff.Checked)
                    tx_rx._confPar_in_ram.auto_n = 1;
                else
                    tx_rx._confPar_in_ram.auto_n = 2;
                // The length is taken from the serialised buffer rather than fixed.
                tx_rx.msgTxRX.dati = tx_rx._confPar_in_ram.toBuffer();
                tx_rx.msgTxRX.len = (byte)tx_rx.msgTxRX.dati.Length;
                tx_rx.msgTxRX.funzione = 0x08;
                // The address was already checked as a byte above, so it is within 0..255.
                tx_rx.msgTxRX.address = Int16.Parse(tbxInizialAddress.Text);
                tx_rx.WriteMsgTx(tx_rx.msgTxRX);
                portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);

                #endregion
            }
            else
            {
                MessaggioBus Msg = new MessaggioBus();
                Msg.MSG = "CMD_DEVICE";
                // 22 matches the number of fields ConfigToDataString writes.
                Msg.Len = 22;
                Msg.funzione = 8;
                Msg.addressh = 0;
                Msg.addressl = this.dispositivo.Config.nodeAddress;
                Msg.NodeAddress = this.dispositivo.Config.nodeAddress;
                // In MQTT mode abilitato is always sent as 1. The Interrogazione box goes into
                // RequestEnabled instead, and the events and notification boxes go into their own
                // device flags.
                this.dispositivo.Config.abilitato = 1;
                this.dispositivo.RequestEnabled = chkAbilitato.Checked;
                this.dispositivo.EventEnabled = chkDisabilitaEventi.Checked;
                this.dispositivo.NotifyEnabled = chkAbilitaNotifiche.Checked;
                if (chkReleMonostabile.Checked)
                {
                    this.dispositivo.Config.modatt = 0x02;
                    UpdateStatoLedRele(true);
                }
                else if (chkReleBistabile.Checked)
                {
                    this.dispositivo.Config.modatt = 1;
                    UpdateStatoLedRele(true);
                }
                this.dispositivo.Config.tcommmin = (byte)tbxTmin.Value;
                this.dispositivo.Config.tcommsec = (byte)tbxTsec.Value;
                if (chkTerminazione.Checked)
                    this.dispositivo.Config.terminazione = 1;
                else
                    this.dispositivo.Config.terminazione = 0;

                if (chkOn.Checked)
                    this.dispositivo.Config.auto_n = 0;
                else if (chkOff.Checked)
                    this.dispositivo.Config.auto_n = 1;
                else
                    this.dispositivo.Config.auto_n = 2;
                this.dispositivo.Config.type_bus = 1;
                this.dispositivo.Descrizione = tbxDescrizione.Text;
                // Links the configuration record to the device's configuration id before both
                // records are written.
                this.dispositivo.Config.id = this.dispositivo.IdConfigurazione;
                this.dispositivo.Nota = tbxNota.Text;

                // Both records are saved before the publish, so the database already holds the new
                // values even if publishing fails.
                impianto.db.UpdateConfigurazione(dispositivo.Config);
                impianto.db.UpdateDispositivo(dispositivo);
                Msg.dati = ConfigToDataString(dispositivo.Config);
                Msg.Source = "TOOL";
                Msg.Destination = "CENTRALE";
                Msg.descrizione = "SET CONFIGURAZIONE CONTROLLO ACCESSI";
                if (!impianto.RemoteConnection)
                    mqtt.Publish(Msg.ToJson(), "NEXUS/BUS/CENTRALE");
                else
                    mqtt.Publish(Msg.ToJson(), impianto.CodiceMaster);
            }
        }
        #endregion

        #region Gestione Comandi Rele
        /// <summary>
        /// Toggles the relay with function 7 and one data byte holding the new state, 0 or 1.
        /// </summary>
        private void btnTestRele_Click(object sender, EventArgs e)
        {
            if (!MqttEnabled)
            {
                if (!SerialePronta()) return;
                Counter = 0;
                MsgTX = true;
                timer1.Enabled = true;
                timer1.Start();
                tx_rx._confPar_in_ram.nodeAddress = Byte.Parse(tbxInizialAddress.Text);
                // 0 becomes 1 and any other value becomes 0; starting from 0, the first click
                // sends 1 and the second sends 0.
                tx_rx._confPar_in_ram.stato = tx_rx._confPar_in_ram.stato == 0x00 ? Convert.ToByte(0x01) : Convert.ToByte(0x00);
                // In serial mode the LED turns red on every click, whichever state was sent.
                UpdateStatoLedRele(true);
                tx_rx.msgTxRX.len = 1;
                tx_rx.msgTxRX.funzione = 0x07;
                tx_rx.msgTxRX.address = Int16.Parse(tbxInizialAddress.Text);
                tx_rx.msgTxRX.dati = new byte[1];
                tx_rx.msgTxRX.dati[0] = tx_rx._confPar_in_ram.stato;
                tx_rx.WriteMsgTx(tx_rx.msgTxRX);
                portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
            }
            else
            {
                try
                {
                    MessaggioBus Msg = new MessaggioBus();
                    Msg.MSG = "CMD_DEVICE";
                    Msg.Len = 1;
                    Msg.funzione = 0x07;
                    Msg.addressh = 0;
                    Msg.addressl = this.dispositivo.Config.nodeAddress;
                    Msg.NodeAddress = this.dispositivo.Config.nodeAddress;
                    // The same toggle is applied to the device's own Config, and here the LED
                    // follows the new state. The data is that state as decimal text, "1" or "0".
                    this.dispositivo.Config.stato = this.dispositivo.Config.stato == 0x00 ? Convert.ToByte(0x01) : Convert.ToByte(0x00);
                    bool valore = this.dispositivo.Config.stato == 0x01 ? true : false;
                    UpdateStatoLedRele(valore);
                    Msg.dati = this.dispositivo.Config.stato.ToString();
                    Msg.Source = "TOOL";
                    Msg.Destination = "CENTRALE";
                    Msg.descrizione = "TEST RELE INTERFACCIA CONTROLLO ACCESSI";
                    if (!impianto.RemoteConnection)
                        mqtt.Publish(Msg.ToJson(), "NEXUS/BUS/CENTRALE");
                    else
                        mqtt.Publish(Msg.ToJson(), impianto.CodiceMaster);
                }
                catch
                {

                }
                if (chkReleMonostabile.Checked)
                {
                    timer2.Enabled = true;
                    // Timed mode only. The interval is minutes × 60000 plus seconds × 1000 in
                    // milliseconds: 2 min 30 s gives 120000 + 30000 = 150000. At the spinner
                    // maxima, 180 min 59 s gives 10859000, which still fits an int. A time of 0 s
                    // resets the shown state at the first tick, as a timer takes no interval of 0.
                    timer2.Interval = Math.Max(1, int.Parse((((tbxTmin.Value * 60 * 1000)) + (tbxTsec.Value * 1000)).ToString()));
                    timer2.Start();
                }
            }
        }

        /// <summary>
        /// Setting DialogResult closes the form when it was shown with ShowDialog; the closing
        /// handler then releases the transport.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
        #endregion

        #region Gestione Aggionramento Campi in Configurazione

        /// <summary>
        /// The total in seconds is minutes × 60 plus seconds, padded to at least two digits: 0 min
        /// 7 s gives "07 sec" and 2 min 5 s gives "125 sec". The same line runs on value changes
        /// and when the focus leaves either spinner.
        /// </summary>
        private void tbxTmin_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                tbxTotaleSecondi.Text = ((tbxTmin.Value * 60) + tbxTsec.Value).ToString("00") + " sec";
            }
            catch
            {
            }
        }

        private void tbxTsec_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                tbxTotaleSecondi.Text = ((tbxTmin.Value * 60) + tbxTsec.Value).ToString("00") + " sec";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Leave repeats the ValueChanged computation, so the total also refreshes after an edit
        /// typed into the spinner.
        /// </summary>
        private void tbxTmin_Leave(object sender, EventArgs e)
        {
            try
            {
                tbxTotaleSecondi.Text = ((tbxTmin.Value * 60) + tbxTsec.Value).ToString("00") + " sec";
            }
            catch
            {
            }
        }

        private void tbxTsec_Leave(object sender, EventArgs e)
        {
            try
            {
                tbxTotaleSecondi.Text = ((tbxTmin.Value * 60) + tbxTsec.Value).ToString("00") + " sec";
            }
            catch
            {
            }
        }
        #endregion

        #region Gestione Mqtt Connection
        /// <summary>
        /// Handles each JSON bus message from the MQTT client, and any message marks the link
        /// online. Function 11 carries a configuration, 7 and 8 acknowledge relay and configuration
        /// commands, and 0 is logged only for local connections. 9, 10 and any other codes are
        /// ignored.
        /// </summary>
        public void Process(string json)
        {
            UpdateStatoLedConnesso(true);
            string str = json;
            Console.WriteLine(json);
            MessaggioBus msg = JsonConvert.DeserializeObject<MessaggioBus>(json);
            switch (msg.funzione)
            {
                case 11:
                    Configurazione ricevuta = ConfigFromDataString(msg.dati);
                    // Configurations for other nodes on the shared topic are dropped before
                    // anything is changed.
                    if (ricevuta.nodeAddress != dispositivo.Config.nodeAddress) return;
                    dispositivo.Config = ricevuta;
                    // The received configuration replaces the stored one even when type_device is
                    // not 7, but only type 7 updates the controls.
                    if (dispositivo.Config.type_device == 7)
                    {
                        tx_rx._confPar_in_ram = dispositivo.Config;
                        dispositivo.Config = dispositivo.Config;
                        AggiornaInizialAddress(dispositivo.FisicalAddress);
                        tx_rx.CheckFunzione();

                        // The enable and event boxes come from the device record's flags rather
                        // than from the received bytes; terminazione comes from the received
                        // configuration.
                        if (dispositivo.RequestEnabled)
                            AggiornaAbilitazione(1);
                        else
                            AggiornaAbilitazione(0);
                        if (dispositivo.EventEnabled)
                            AggiornaDisbilitazione(1);
                        else
                            AggiornaDisbilitazione(0);
                        if (tx_rx._confPar_in_ram.terminazione == 0x01)
                            AggiornaTerminazione(1);
                        else
                            AggiornaTerminazione(0);

                        // Both helpers read the same modatt byte: 2 checks Temporizzato and 1
                        // checks Bistabile.
                        AggiornaReleOn(tx_rx._confPar_in_ram.modatt);
                        AggiornaReleOnOff(tx_rx._confPar_in_ram.modatt);

                        // Only states 0 and 1 change the relay LED; any other value leaves it as
                        // it was.
                        switch (tx_rx._confPar_in_ram.stato)
                        {
                            case 0x00:
                                UpdateStatoLedRele(false);
                                break;
                            case 0x01:
                                UpdateStatoLedRele(true);
                                break;
                        }
                        AggiornaTmin(tx_rx._confPar_in_ram.tcommmin);
                        AggiornaTsec(tx_rx._confPar_in_ram.tcommsec);
                        // The total is recomputed from the received bytes; 3 min 20 s gives 200.
                        AggiornaTotaleTempo((tx_rx._confPar_in_ram.tcommmin * 60) + tx_rx._confPar_in_ram.tcommsec);
                        AggiornaOnOff(tx_rx._confPar_in_ram.auto_n);
                        // Logs the received bytes as hex, above earlier lines.
                        UpdateLog(BufferFromDataString(msg.dati), true);
                        // Clears the flag that timer1 waits on.
                        MsgTX = false;                        
                    }
                    break;
                case 0x07:
                    Console.WriteLine("Comando SETSTA eseguito correttamente");
                    UpdateLog("RX : SETSTA ESEGUITO CORRETTAMENTE", true);
                    break;
                case 0x08:
                    Console.WriteLine("Comando SETCONF eseguito correttamente");
                    UpdateLog("RX : SETCONF ESEGUITO CORRETTAMENTE", true);
                    break;
                case 00:
                    if (!impianto.RemoteConnection)
                    {
                        Console.WriteLine("Comando eseguito correttamente");
                        UpdateLog("RX : COMMANDO ESEGUITO CORRETTAMENTE", true);
                    }
                    break;
                case 9:
                    break;
                case 10:
                    break;
            }
        }
        /// <summary>
        /// Turns the first 22 pipe-separated decimal fields into one log line of two-digit hex
        /// bytes: "1|5|0|..." gives "RX - 01 05 00 ..." followed by a newline. Fewer than 22
        /// fields, or a field that is not a number from 0 to 255, makes the indexing or
        /// Convert.ToByte throw. Extra fields, such as the empty one after a trailing '|', are
        /// ignored.
        /// </summary>
        private string BufferFromDataString(string data)
        {
            List<byte> data_buff = new List<byte>();
            string[] rows = data.Split('|');

            data_buff.Add(Convert.ToByte(rows[00]));
            data_buff.Add(Convert.ToByte(rows[01]));
            data_buff.Add(Convert.ToByte(rows[02]));
            data_buff.Add(Convert.ToByte(rows[03]));
            data_buff.Add(Convert.ToByte(rows[04]));
            data_buff.Add(Convert.ToByte(rows[05]));
            data_buff.Add(Convert.ToByte(rows[06]));
            data_buff.Add(Convert.ToByte(rows[07]));
            data_buff.Add(Convert.ToByte(rows[08]));
            data_buff.Add(Convert.ToByte(rows[09]));
            data_buff.Add(Convert.ToByte(rows[10]));
            data_buff.Add(Convert.ToByte(rows[11]));
            data_buff.Add(Convert.ToByte(rows[12]));
            data_buff.Add(Convert.ToByte(rows[13]));
            data_buff.Add(Convert.ToByte(rows[14]));
            data_buff.Add(Convert.ToByte(rows[15]));
            data_buff.Add(Convert.ToByte(rows[16]));
            data_buff.Add(Convert.ToByte(rows[17]));
            data_buff.Add(Convert.ToByte(rows[18]));
            data_buff.Add(Convert.ToByte(rows[19]));
            data_buff.Add(Convert.ToByte(rows[20]));
            data_buff.Add(Convert.ToByte(rows[21]));

            string buffer = "RX - ";
            for (int k = 0; k < data_buff.Count; k++)
            {
                // The value goes through its decimal text only to get an int for the X2 format;
                // 255 becomes "FF".
                int val = int.Parse(data_buff[k].ToString());
                string hexOut = val.ToString("X2");
                buffer += hexOut;
                if (k < data_buff.Count - 1)
                    buffer += " ";
            }
            buffer += "\n";

            return buffer;
        }

        /// <summary>
        /// Rebuilds a configuration from the 22 fields written by ConfigToDataString, in the same
        /// order, so the two methods must change together. A null string yields a default
        /// Configurazione; short or non-numeric input throws, as in BufferFromDataString.
        /// </summary>
        private Configurazione ConfigFromDataString(string data)
        {
            Configurazione tmp = new Configurazione();
            if (data == null)
                return tmp;
            else
            {
                string[] rows = data.Split('|');

                tmp.abilitato = Convert.ToByte(rows[00]);
                tmp.nodeAddress = Convert.ToByte(rows[01]);
                tmp.terminazione = Convert.ToByte(rows[02]);
                tmp.stato = Convert.ToByte(rows[03]);
                // Seconds come before minutes, at indices 4 and 5.
                tmp.tcommsec = Convert.ToByte(rows[04]);
                tmp.tcommmin = Convert.ToByte(rows[05]);
                tmp.soglia = Convert.ToByte(rows[06]);
                tmp.modatt = Convert.ToByte(rows[07]);
                tmp.manomissione = Convert.ToByte(rows[08]);
                tmp.impulsi_n = Convert.ToByte(rows[09]);
                tmp.impulsi_t = Convert.ToByte(rows[10]);
                tmp.lamp = Convert.ToByte(rows[11]);
                tmp.vlost = Convert.ToByte(rows[12]);
                tmp.type_bus = Convert.ToByte(rows[13]);
                tmp.type_device = Convert.ToByte(rows[14]);
                tmp.auto_n = Convert.ToByte(rows[15]);
                tmp.auto_t = Convert.ToByte(rows[16]);
                tmp.bilanciamento = Convert.ToByte(rows[17]);
                tmp.autoesclusione = Convert.ToByte(rows[18]);
                tmp.led_red_blynk = Convert.ToByte(rows[19]);
                tmp.faddressh = Convert.ToByte(rows[20]);
                tmp.faddressl = Convert.ToByte(rows[21]);

                return tmp;
            }
        }

        /// <summary>
        /// Writes the 22 configuration bytes as decimal text, each followed by '|', so the string
        /// ends with a separator: a configuration with abilitato 1 and node 5 begins "1|5|". This
        /// field order is the format that ConfigFromDataString and BufferFromDataString read.
        /// </summary>
        private string ConfigToDataString(Configurazione c)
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
        #endregion

        /// <summary>
        /// Opens the help PDF, from the help folder under the program's startup path, in a
        /// non-modal HelpForm that is then kept on top.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm f = new HelpForm();
            f.Path = Application.StartupPath + @"\help\Interfaccia_Attuatore_Controllo_Accessi-1022A01AC.pdf";
            f.Show();
            f.TopMost = true;
        }
    }
}
