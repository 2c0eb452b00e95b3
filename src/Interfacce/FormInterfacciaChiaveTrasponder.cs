/*
 * Lets the user view, change and test the settings of a device with a key reader, either through
 * an MQTT broker that talks to the central unit or directly over a serial port. MqttEnabled picks
 * the transport in Load, in the button handlers and, through whether mqtt is null, in FormClosing.
 * In MQTT mode Load subscribes, starts the client and asks for the configuration; Process then
 * decodes each JSON reply and fills the controls through the Aggiorna and Update methods, which
 * move each call onto the UI thread. In serial mode each button builds a frame with tx_rx, writes
 * it to portaSeriale and starts timer1, whose ticks turn the connection LED on or off using
 * Counter and MsgTX. The toggle flags CicloAttivo, CicloLetturaChiave, Rosso, Giallo and Verde
 * carry test state from one click to the next.
 */
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json;
using NEXUS_NEW.Database;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace NEXUS_NEW.Interfacce
{
    public partial class FormInterfacciaChiaveTrasponder : KryptonForm, IMqttManager
    {
        #region [ UPDATE LOG ]
        /// <summary>
        /// Writes a line of the form "dd/MM/yyyy HH:mm:ss =&gt; Testo" to tbxLog, with each date
        /// and time field zero-padded, so day 5 shows as "05". When Append is true the new line
        /// goes above the old text, so the newest entry is always at the top; when false it
        /// replaces the whole log. Any exception, including one from the marshaled call, is
        /// swallowed.
        /// </summary>
        public void UpdateLog(string Testo, bool Append)
        {
            try
            {
                //check if invoke requied if so return  - as i will be recalled in correct thread
                UpdateLogDelegate D = new UpdateLogDelegate(UpdateLog);
                // Invoke blocks until the UI thread has run this same method with the same
                // arguments; on that call InvokeRequired is false, so the else branch does the
                // work.
                if (tbxLog.InvokeRequired)
                {
                    this.Invoke(D, new object[] { Testo, Append });
                }
                else
                {
                    if (Append)
                    {
                        // The old text is added after the new line and a newline. Select(0, 0)
                        // puts the caret at the start, so the newest line stays in view.
                        tbxLog.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000") + " " + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + " => " + Testo + Environment.NewLine + tbxLog.Text;
                        tbxLog.Select(0, 0);
                        tbxLog.Refresh();
                    }
                    else
                    {
                        // Replaces the whole log with the one new line, so every earlier entry is
                        // gone.
                        tbxLog.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000") + " " + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + " => " + Testo;
                        tbxLog.Select(0, 0);
                        tbxLog.Refresh();
                    }
                }
            }
            catch { }
        }
        #endregion
        #region [ AGGIORNAMENTO DATI ]

        /// <summary>
        /// Sets the seconds field from a byte, using AggiornaAbilitazioneDelegate because it has
        /// the same byte signature. The designer limits tbxTempoSec to 0..60, so a value of 61 or
        /// more makes NumericUpDown throw ArgumentOutOfRangeException. On the UI-thread branch
        /// nothing catches it; when the call comes from another thread, the catch around Invoke
        /// hides it.
        /// </summary>
        public void AggiornaTempoSec(byte val)
        {
            if (tbxTempoSec.InvokeRequired)
            {
                AggiornaAbilitazioneDelegate D = new AggiornaAbilitazioneDelegate(AggiornaTempoSec);
                try
                {
                    // Invoke passes on exceptions thrown by the marshaled call, so this catch also
                    // swallows failures from the assignment below.
                    this.Invoke(D, new object[] { val });
                }

                catch { }

            }
            else
            {
                tbxTempoSec.Value = val;
                tbxTempoSec.Refresh();
            }
        }

        /// <summary>
        /// Same pattern as AggiornaTempoSec for the minutes field, which the designer limits to
        /// 0..3. A value of 4 or more throws the same way.
        /// </summary>
        public void AggiornaTempoMin(byte val)
        {
            if (tbxTempoMin.InvokeRequired)
            {
                AggiornaAbilitazioneDelegate D = new AggiornaAbilitazioneDelegate(AggiornaTempoMin);
                try
                {
                    this.Invoke(D, new object[] { val });
                }

                catch { }

            }
            else
            {
                tbxTempoMin.Value = val;
                tbxTempoMin.Refresh();
            }
        }

        /// <summary>
        /// Shows the connection state as a lime or red LED and an "Online" or " Offline" label.
        /// Unlike the other setters it checks InvokeRequired on the form itself, not on one
        /// control.
        /// </summary>
        public void UpdateStatoLedConnesso(bool Valore)
        {
            try
            {
                //check if invoke requied if so return  - as i will be recalled in correct thread
                UpdateStatoLedDelegate D = new UpdateStatoLedDelegate(UpdateStatoLedConnesso);
                if (InvokeRequired)
                {
                    this.Invoke(D, new object[] { Valore });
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
        /// Mirrors the Rosso flag on the red LED that sits next to the test radio buttons. The
        /// yellow and green methods below follow the same pattern.
        /// </summary>
        public void UpdateLedRosso(bool Valore)
        {
            try
            {
                //check if invoke requied if so return  - as i will be recalled in correct thread
                UpdateStatoLedDelegate D = new UpdateStatoLedDelegate(UpdateLedRosso);
                if (ledRosso.InvokeRequired)
                {
                    this.Invoke(D, new object[] { Valore });
                }
                else
                {
                    ledRosso.On = Valore;
                    ledRosso.Refresh();
                }
            }
            catch
            {
            }
        }

        public void UpdateLedGiallo(bool Valore)
        {
            try
            {
                //check if invoke requied if so return  - as i will be recalled in correct thread
                UpdateStatoLedDelegate D = new UpdateStatoLedDelegate(UpdateLedGiallo);
                if (ledGiallo.InvokeRequired)
                {
                    this.Invoke(D, new object[] { Valore });
                }
                else
                {
                    ledGiallo.On = Valore;
                    ledGiallo.Refresh();
                }
            }
            catch
            {
            }
        }

        public void UpdateLedverde(bool Valore)
        {
            try
            {
                //check if invoke requied if so return  - as i will be recalled in correct thread
                UpdateStatoLedDelegate D = new UpdateStatoLedDelegate(UpdateLedverde);
                if (ledVerde.InvokeRequired)
                {
                    this.Invoke(D, new object[] { Valore });
                }
                else
                {
                    ledVerde.On = Valore;
                    ledVerde.Refresh();
                }
            }
            catch
            {
            }
        }




        /// <summary>
        /// Writes the address text into tbxInizialAddress. The serial-mode handlers later parse
        /// that text back into the frame address.
        /// </summary>
        public void AggiornaInizialAddress(string val)
        {
            if (tbxInizialAddress.InvokeRequired)
            {
                AggiornaAddressDelegate D = new AggiornaAddressDelegate(AggiornaInizialAddress);
                try
                {
                    this.Invoke(D, new object[] { val });
                }

                catch { }

            }
            else
            {
                tbxInizialAddress.Text = val;
                tbxInizialAddress.Refresh();
            }
        }

        /// <summary>
        /// Only the value 1 checks the box; 0, 2 or 255 all leave it unchecked.
        /// </summary>
        public void AggiornaAbilitazione(byte val)
        {
            if (chkAbilita.InvokeRequired)
            {
                AggiornaAbilitazioneDelegate D = new AggiornaAbilitazioneDelegate(AggiornaAbilitazione);
                try
                {
                    this.Invoke(D, new object[] { val });
                }

                catch { }

            }
            else
            {
                chkAbilita.Checked = val == 1 ? true : false;
                chkAbilita.Refresh();
            }
        }

        /// <summary>
        /// Same rule as AggiornaAbilitazione: only 1 checks the events box.
        /// </summary>
        public void AggiornaDisbilitazione(byte val)
        {
            if (chkDisabilitaEventi.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate D = new AggiornaDisbilitazioneDelegate(AggiornaDisbilitazione);
                try
                {
                    this.Invoke(D, new object[] { val });
                }

                catch { }

            }
            else
            {
                chkDisabilitaEventi.Checked = val == 1 ? true : false;
                chkDisabilitaEventi.Refresh();
            }
        }
        /// <summary>
        /// Reads val as hexadecimal and shows it in decimal, so "010AFF" appears as 68351. A value
        /// that parses to zero, such as "0" or "000000", leaves the box unchanged. On the UI-thread
        /// branch, text that is not hex makes Convert.ToInt64 throw FormatException, and nothing
        /// catches it there.
        /// </summary>
        public void AggiornaRFIDKey(string val)
        {
            if (this.InvokeRequired)
            {
                AggiornaKeyDelegate D = new AggiornaKeyDelegate(AggiornaRFIDKey);
                try
                {
                    this.Invoke(D, new object[] { val });
                }

                catch { }


            }
            else
            {
                if (Convert.ToInt64(val, 16) > 0)
                {
                    tbxRFID_Key.Text = Convert.ToInt64(val, 16).ToString();
                    tbxRFID_Key.Refresh();
                }

            }
        }

        /// <summary>
        /// Syncs the "red LED pulsing" checkbox with the device setting; only 1 checks it.
        /// </summary>
        public void AggiornaLedImpulsivo(byte val)
        {
            if (chkLedRossoImpulsivo.InvokeRequired)
            {
                AggiornaLedImpulsivoDelegate D = new AggiornaLedImpulsivoDelegate(AggiornaLedImpulsivo);
                try
                {
                    this.Invoke(D, new object[] { val });
                }

                catch { }

            }
            else
            {
                chkLedRossoImpulsivo.Checked = val == 1 ? true : false;
                chkLedRossoImpulsivo.Refresh();
            }
        }

        /// <summary>
        /// Sets chkTerminazione, which the designer makes invisible. Its state is still read back
        /// into the configuration on save.
        /// </summary>
        public void AggiornaTerminazione(byte val)
        {
            if (chkTerminazione.InvokeRequired)
            {
                AggiornaAbilitazioneDelegate D = new AggiornaAbilitazioneDelegate(AggiornaTerminazione);
                try
                {
                    this.Invoke(D, new object[] { val });
                }

                catch { }

            }
            else
            {
                chkTerminazione.Checked = val == 1 ? true : false;
                chkTerminazione.Refresh();
            }
        }


        #endregion



        /// <summary>
        /// Holds the serial framing state. WriteMsgTx fills msgRW, which the handlers write to the
        /// port. _confPar_in_ram holds the configuration; Process also updates it in MQTT mode.
        /// </summary>
        public UART tx_rx = new UART();

        /// <summary>
        /// Counts timer1 ticks since the last serial send. At the 500 ms interval set in the
        /// designer, 10 ticks are about 5 seconds.
        /// </summary>
        private int Counter = 0;
        /// <summary>
        /// Set to true whenever a serial frame is written. Timer1_Tick uses it to decide whether it
        /// is still waiting for a reply.
        /// </summary>
        private bool MsgTX = false;

        /// <summary>
        /// The methods above use these delegates to call themselves again on the UI thread. The
        /// signature must match the method being invoked.
        /// </summary>
        private delegate void UpdateLogDelegate(string Testo, bool Append);
        private delegate void AggiornaReleOnDelegate(byte val);
        private delegate void AggiornaReleOffDelegate(byte val);
        private delegate void AggiornaReleOnOffDelegate(byte val);
        private delegate void AggiornaTotaleTempoDelegate(int Valore);
        private delegate void UpdateStatoLedDelegate(bool Valore);
        private delegate void AggiornaAddressDelegate(string val);
        private delegate void AggiornaTsecDelegate(byte val);
        private delegate void AggiornaTminDelegate(byte val);
        private delegate void AggiornaValBatteriaDelegate(byte val);
        private delegate void AggiornaStatoReteDelegate(byte val);
        private delegate void AggiornaAbilitazioneDelegate(byte val);
        private delegate void AggiornaDisbilitazioneDelegate(byte val);
        private delegate void AggiornaDatiDelegate(Configurazione conf);
        private delegate void AggiornaKeyDelegate(string val);
        private delegate void AggiornaLedImpulsivoDelegate(byte val);

        /// <summary>
        /// True while the device test started with btnStart in MQTT mode is running; the next click
        /// stops it.
        /// </summary>
        public bool CicloAttivo { get; set; }
        /// <summary>
        /// Must be set before the form loads in MQTT mode and before closing. It supplies
        /// RemoteConnection, CodiceMaster and the db used by save.
        /// </summary>
        public Impianto impianto { get; set; }
        /// <summary>
        /// Must be set before Load, which reads it to choose between MQTT and the serial port.
        /// </summary>
        public bool MqttEnabled { get; set; }
        /// <summary>
        /// Created in Load in MQTT mode only. FormClosing treats a non-null value as MQTT mode and
        /// sets it back to null after stopping.
        /// </summary>
        public Client mqtt { get; set; }
        /// <summary>
        /// The current on/off state of each of the three LEDs in the test. It is flipped on each
        /// test click and sent as the second field of the command.
        /// </summary>
        public bool Rosso { get; set; }
        public bool Giallo { get; set; }
        public bool Verde { get; set; }
        /// <summary>
        /// The MQTT settings built in Load from the broker address and topic list. The read-only
        /// Settings property returns this same object.
        /// </summary>
        public MqttSettings settings { get; set; }
        public MqttSettings Settings
        {
            get { return settings; }
        }
        /// <summary>
        /// True while the key-reading test is running in MQTT mode; it decides whether the next
        /// click starts or stops reading.
        /// </summary>
        public bool CicloLetturaChiave { get; set; }
        /// <summary>
        /// Used in Load to look up the plant record whose internal or public address becomes the
        /// broker address.
        /// </summary>
        public int IdImpianto { get; set; }
        /// <summary>
        /// The device being edited. MQTT paths read Config.nodeAddress from it on every message, so
        /// it must be set before Load in that mode.
        /// </summary>
        public Dispositivo dispositivo { get; set; }
        public SerialPort portaSeriale { get; set; }
        private bool StatoLed { get; set; }

        /// <summary>
        /// Starts with all three test LED flags off, so the first test click on any color sends
        /// "on".
        /// </summary>
        public FormInterfacciaChiaveTrasponder()
        {
            InitializeComponent();

            Rosso = false;
            Giallo = false;
            Verde = false;

        }

        private void PortaSeriale_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {


        }

        /// <summary>
        /// Prepares the form for one of two transports. In MQTT mode it connects and requests the
        /// configuration. In serial mode it attaches the timer handler and opens the port named in
        /// the application settings.
        /// </summary>
        private void FormInterfacciaChiaveTrasponder_Load(object sender, EventArgs e)
        {
            // Starts as offline. In MQTT mode Process switches this to online when any message
            // arrives.
            UpdateStatoLedConnesso(false);

            // Se è Modalità MQTT
            if (MqttEnabled)
            {


                Rosso = false;
                Verde = false;
                Giallo = false;

                // currentImpianto supplies only the broker address; the impianto property supplies
                // RemoteConnection and CodiceMaster.
                Impianto currentImpianto = ProviderDataNexusNew.GetImpiantoById(IdImpianto);


                // dispositivo is used here without a null check, unlike the serial branch, so it
                // must already be set.
                tbxDescrizione.Text = dispositivo.Descrizione;
                tbxNota.Text = dispositivo.Nota;
                chkAbilitaNotifiche.Checked = dispositivo.NotifyEnabled;

                mqtt = new Client();



                List<string> strSub = new List<string>();

                // A local connection subscribes to one fixed topic and connects to the internal
                // address. A remote connection prefixes both topics with CodiceMaster, so "ABC"
                // gives "ABC/NEXUS/CENTRALE/BUS" and "ABC/NEXUS/BUS/CENTRALE", and connects to the
                // public address.
                if (!impianto.RemoteConnection)
                {
                    strSub.Add("NEXUS/CENTRALE/BUS");
                    settings = MqttSettings.Of(currentImpianto.strIpInternalAddress, strSub.ToArray());
                }
                else
                {
                    strSub.Add(impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                    strSub.Add(impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
                    settings = MqttSettings.Of(currentImpianto.strIpPubblicAddress, strSub.ToArray());

                }
                // settings is assigned above, before the client receives this form, and the client
                // is started only after that.
                mqtt.Initialize(this, string.Empty);
                mqtt.Start();
                try
                {
                    // funzione 11 (0x0B) asks for the device configuration; case 0x0B in Process
                    // handles the reply. Locally it goes to "NEXUS/BUS/CENTRALE"; remotely the
                    // topic is CodiceMaster alone.
                    MessaggioBus m = new MessaggioBus();
                    m.MSG = "CMD_DEVICE";
                    m.Len = 0;
                    m.funzione = 11;
                    m.addressh = 0;
                    m.addressl = this.dispositivo.Config.nodeAddress;
                    m.NodeAddress = this.dispositivo.Config.nodeAddress;
                    m.dati = string.Empty;
                    m.Source = "TOOL";
                    m.Destination = "CENTRALE";
                    m.descrizione = "GET CONFIGURAZIONE CHIAVE RFID";

                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(m.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(m.ToJson(), impianto.CodiceMaster);

                    }
                }
                catch { }
            }

            else
            {
                // The Tick handler is attached only in serial mode, so timer1 has no handler in
                // MQTT mode.
                this.UpdateStatoLedConnesso(false);
                this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);

                // With no device a blank one is created; otherwise the stored address and note
                // fill the form.
                if (this.dispositivo == null)
                {
                    this.dispositivo = new Dispositivo();
                }
                else
                {
                    this.AggiornaInizialAddress(this.dispositivo.FisicalAddress);
                    this.tbxNota.Text = this.dispositivo.Nota;
                }
                // Opens at 115200 baud, no parity, 8 data bits and 1 stop bit, on the port name
                // from the application settings.
                this.portaSeriale = new SerialPort(NEXUS_NEW.Properties.Settings.Default.rs232, 115200, Parity.None, 8, StopBits.One);
                this.portaSeriale.DataReceived += new SerialDataReceivedEventHandler(this.PortaSeriale_DataReceived);
                // apertura porta seriale
                if (!this.portaSeriale.IsOpen)
                {
                    // If opening fails, a message box is shown and the form stays open with the
                    // port closed.
                    try
                    {
                        this.portaSeriale.Open();
                    }
                    catch
                    {
                        MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    }
                }
                else
                {
                    this.portaSeriale.Close();
                    Thread.Sleep(500);
                    try
                    {
                        this.portaSeriale.Open();
                    }
                    catch
                    {
                        MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                }
            }
        }



        /// <summary>
        /// Runs every 500 ms after a serial send. While MsgTX is true it counts ticks: ticks 1 to
        /// 10 raise Counter from 0 to 10, and the next tick resets it, clears both port buffers,
        /// shows offline and stops the timer. When MsgTX is false it clears the buffers, stops the
        /// timer, and shows online if fewer than 10 ticks had passed. Exceptions, such as the one
        /// from clearing the buffers of a closed port, are swallowed.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this.MsgTX)
                {
                    if (this.Counter < 10)
                    {
                        this.Counter++;
                    }
                    else
                    {
                        this.Counter = 0;
                        this.portaSeriale.DiscardInBuffer();
                        this.portaSeriale.DiscardOutBuffer();
                        UpdateStatoLedConnesso(false);
                        this.timer1.Enabled = false;
                        this.timer1.Stop();
                    }
                }
                else
                {
                    this.portaSeriale.DiscardInBuffer();
                    this.portaSeriale.DiscardOutBuffer();
                    this.timer1.Enabled = false;
                    this.timer1.Stop();
                    if (this.Counter < 10)
                    {
                        UpdateStatoLedConnesso(true);
                        this.Counter = 0;
                    }
                    else
                    {
                        UpdateStatoLedConnesso(false);
                        this.Counter = 0;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// In MQTT mode it turns the three test LEDs off, then sends status 0x10, then stops the
        /// client. Serial mode only closes the port.
        /// </summary>
        private void FormInterfacciaChiaveTrasponder_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The same MessaggioBus is reused for the three LED messages; only dati changes
            // between "1|0", "2|0" and "3|0", the red, yellow and green codes from btnTestLed with
            // value 0.
            if (mqtt != null)
            {
                MessaggioBus m = new MessaggioBus();
                m.MSG = "CMD_DEVICE";
                m.Len = 2;
                m.funzione = 16;
                m.addressh = 0;
                m.addressl = this.dispositivo.Config.nodeAddress;
                m.NodeAddress = this.dispositivo.Config.nodeAddress;

                string strDati = string.Empty;
                strDati += "1|0";

                m.dati = strDati;
                m.Source = "TOOL";
                m.Destination = "CENTRALE";
                m.descrizione = "TEST LED INTERFACCIA RFID";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(m.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(m.ToJson(), impianto.CodiceMaster);

                }

                // The pauses of 500, 500, 500 and 1000 ms block the UI thread for about 2.5
                // seconds before the form closes.
                System.Threading.Thread.Sleep(500);

                strDati = string.Empty;
                strDati += "2|0";

                m.dati = strDati;


                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(m.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(m.ToJson(), impianto.CodiceMaster);

                }

                System.Threading.Thread.Sleep(500);

                strDati = string.Empty;
                strDati += "3|0";

                m.dati = strDati;

                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(m.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(m.ToJson(), impianto.CodiceMaster);

                }

                System.Threading.Thread.Sleep(500);

                // Status 0x10 is the same message that btnStart sends to end the device test.
                MessagioCambioStato s = new MessagioCambioStato();
                s.Status = 0x10;
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(s.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(s.ToJson(), impianto.CodiceMaster);

                }
                System.Threading.Thread.Sleep(1000);

                // Stops the client and drops the reference, so mqtt is null from here on.
                mqtt.Stop();
                mqtt = null;

            }

            else
            {
                if (this.portaSeriale != null)
                {
                    if (this.portaSeriale.IsOpen)
                    {
                        this.portaSeriale.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }



        /// <summary>
        /// The btnStart handler. In MQTT mode it starts or stops the device test. While the test
        /// runs it disables the key test, LED test, back and confirm buttons, so the tests cannot
        /// overlap and the form cannot be closed from those buttons. In serial mode it sends a
        /// configuration request frame and lets timer1 decide whether the device answers.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            if (MqttEnabled)
            {
                if (!CicloAttivo)
                {
                    btnTestChiave.Enabled = false;
                    btnTestLed.Enabled = false;
                    ledTest.Color = Color.Lime;
                    btnStart.Text = "Stop Test";

                    // Starts the test for the node in dispositivo.Config.nodeAddress; the local
                    // and remote topics follow the same rule as in Load.
                    MessaggioTestDevice m = new MessaggioTestDevice();
                    m.Destination = "CENTRALE";
                    m.Source = "TOOL";
                    m.NodeAddress = this.dispositivo.Config.nodeAddress;
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(m.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(m.ToJson(), impianto.CodiceMaster);

                    }

                    CicloAttivo = true;
                    btnIndietro.Enabled = false;
                    btnSalvaModifiche.Enabled = false;
                }
                else
                {
                    btnTestChiave.Enabled = true;
                    btnTestLed.Enabled = true;
                    ledTest.Color = Color.Red;
                    btnStart.Text = "Start Test";
                    // Stopping sends status 0x10, the same message StopByMqtt and FormClosing
                    // send.
                    MessagioCambioStato s = new MessagioCambioStato();
                    s.Status = 0x10;

                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(s.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(s.ToJson(), impianto.CodiceMaster);

                    }

                    CicloAttivo = false;
                    btnIndietro.Enabled = true;
                    btnSalvaModifiche.Enabled = true;

                }
            }

            else
            {
                UpdateStatoLedConnesso(false);
                Messaggio m = new Messaggio();
                // byte.Parse throws on text that is not a number or is above 255, such as "300",
                // and nothing catches it here.
                m.address = byte.Parse(this.tbxInizialAddress.Text);
                m.len = 0;
                m.funzione = 11;
                // The frame is built before the IsOpen check. With a closed port the method
                // returns before writing, so the timer is not started.
                this.tx_rx.WriteMsgTx(m);
                if (!this.portaSeriale.IsOpen)
                    return;
                this.portaSeriale.Write(this.tx_rx.msgRW, 0, this.tx_rx.msgRW.Length);
                this.Counter = 0;
                this.MsgTX = true;
                this.timer1.Enabled = true;
                this.timer1.Start();
            }
        }

        /// <summary>
        /// Applies the on-screen settings. In MQTT mode it copies them into dispositivo and its
        /// Config, saves both to the database, then publishes funzione 8 with the 22-field
        /// configuration. In serial mode it fills _confPar_in_ram and writes a funzione 8 frame.
        /// </summary>
        private void btnSalvaModifiche_Click(object sender, EventArgs e)
        {
            if (MqttEnabled)
            {
                try
                {
                    MessaggioBus m = new MessaggioBus();
                    m.MSG = "CMD_DEVICE";
                    // Len 22 matches the 22 fields that ConfigToDataString writes.
                    m.Len = 22;
                    m.funzione = 8;
                    m.addressh = 0;
                    m.addressl = this.dispositivo.Config.nodeAddress;
                    m.NodeAddress = this.dispositivo.Config.nodeAddress;


                    // abilitato is always set to 1. The Abilita checkbox goes only to
                    // RequestEnabled, and Process later uses that flag to redraw the checkbox.
                    this.dispositivo.Config.abilitato = 1;
                    this.dispositivo.RequestEnabled = this.chkAbilita.Checked;

                    this.dispositivo.EventEnabled = this.chkDisabilitaEventi.Checked;
                    this.dispositivo.NotifyEnabled = this.chkAbilitaNotifiche.Checked;
                    // The numeric limits from the designer (0..3 minutes, 0..60 seconds) keep
                    // these values inside a byte.
                    this.dispositivo.Config.tcommmin = Convert.ToByte(tbxTempoMin.Value);
                    this.dispositivo.Config.tcommsec = Convert.ToByte(tbxTempoSec.Value);
                    this.dispositivo.Config.led_red_blynk = chkLedRossoImpulsivo.Checked ? (byte)1 : (byte)0;
                    this.dispositivo.Config.terminazione = chkTerminazione.Checked ? (byte)1 : (byte)0;
                    this.dispositivo.Config.type_bus = 1;
                    this.dispositivo.Descrizione = this.tbxDescrizione.Text;
                    // Copies the device's configuration id onto Config before UpdateConfigurazione
                    // writes it.
                    this.dispositivo.Config.id = this.dispositivo.IdConfigurazione;
                    this.dispositivo.Nota = this.tbxNota.Text;

                    // The database is written before the publish. An exception in either update
                    // skips the publish, and the catch hides it.
                    this.impianto.db.UpdateConfigurazione(this.dispositivo.Config);
                    this.impianto.db.UpdateDispositivo(this.dispositivo);

                    m.dati = ConfigToDataString(this.dispositivo.Config);
                    m.Source = "TOOL";
                    m.Destination = "CENTRALE";
                    m.descrizione = "SET CONFIGURAZIONE CHIAVE RFID";
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(m.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(m.ToJson(), impianto.CodiceMaster);

                    }
                }
                catch { }
            }

            else
            {
                // The timer starts before the frame is built and written. A parse failure below
                // therefore still leaves it running, and it shows offline after about 5 s.
                this.Counter = 0;
                this.MsgTX = true;
                this.timer1.Enabled = true;
                this.timer1.Start();

                // Unlike the MQTT branch, abilitato here follows the checkbox, and stato is reset
                // to 0.
                this.tx_rx._confPar_in_ram.nodeAddress = byte.Parse(this.tbxInizialAddress.Text);
                this.tx_rx._confPar_in_ram.abilitato = this.chkAbilita.Checked ? (byte)1 : (byte)0;
                this.tx_rx._confPar_in_ram.stato = (byte)0;
                this.tx_rx._confPar_in_ram.tcommmin = Convert.ToByte(tbxTempoMin.Value);
                this.tx_rx._confPar_in_ram.tcommsec = Convert.ToByte(tbxTempoSec.Value);
                this.tx_rx._confPar_in_ram.led_red_blynk = chkLedRossoImpulsivo.Checked ? (byte)1 : (byte)0;

                // len is taken from the buffer that toBuffer produces, so it always matches the
                // bytes sent.
                this.tx_rx.msgTxRX.dati = this.tx_rx._confPar_in_ram.toBuffer();
                this.tx_rx.msgTxRX.len = (byte)this.tx_rx.msgTxRX.dati.Length;
                this.tx_rx.msgTxRX.funzione = 8;
                // This parses the address as a short, while the other handlers parse it as a byte.
                this.tx_rx.msgTxRX.address = short.Parse(this.tbxInizialAddress.Text);

                this.tx_rx.WriteMsgTx(this.tx_rx.msgTxRX);

                this.portaSeriale.Write(this.tx_rx.msgRW, 0, this.tx_rx.msgRW.Length);
            }
        }

        /// <summary>
        /// Starts or stops reading keys. In MQTT mode it sends CMD_TEST with Comando 17 (0x11, the
        /// same code Process handles for keys) and On set to 1 or 0. While reading is active it
        /// disables the LED test, start, back and confirm buttons. In serial mode it clears the key
        /// box and sends a funzione 0x11 frame.
        /// </summary>
        private void btnTestChiave_Click(object sender, EventArgs e)
        {
            if (MqttEnabled)
            {
                if (!CicloLetturaChiave)
                {
                    ledChiave.Color = Color.Lime;
                    btnTestChiave.Text = "Stop Lettura";
                    MessaggioTestComando tstk = new MessaggioTestComando();
                    tstk.MSG = "CMD_TEST";
                    tstk.Comando = 17;
                    tstk.NodeAddress = this.dispositivo.Config.nodeAddress;
                    tstk.On = 1;
                    tstk.Source = "TOOL";
                    tstk.Destination = "CENTRALE";
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(tstk.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(tstk.ToJson(), impianto.CodiceMaster);

                    }
                    btnTestLed.Enabled = false;
                    btnStart.Enabled = false;
                    CicloLetturaChiave = true;
                    btnIndietro.Enabled = false;
                    btnSalvaModifiche.Enabled = false;
                }
                else
                {
                    ledChiave.Color = Color.Red;
                    // Passing "0" parses to zero, so AggiornaRFIDKey leaves the key box as it is.
                    AggiornaRFIDKey("0");
                    btnTestChiave.Text = "Start Lettura";
                    MessaggioTestComando tstk = new MessaggioTestComando();
                    tstk.MSG = "CMD_TEST";
                    tstk.Comando = 17;
                    tstk.NodeAddress = this.dispositivo.Config.nodeAddress;
                    tstk.On = 0;
                    tstk.Source = "TOOL";
                    tstk.Destination = "CENTRALE";
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(tstk.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(tstk.ToJson(), impianto.CodiceMaster);

                    }
                    btnTestLed.Enabled = true;
                    btnStart.Enabled = true;
                    CicloLetturaChiave = false;
                    btnIndietro.Enabled = true;
                    btnSalvaModifiche.Enabled = true;

                }
            }

            else
            {
                UpdateStatoLedConnesso(false);
                tbxRFID_Key.Text = string.Empty;

                Messaggio m = new Messaggio();
                m.address = byte.Parse(this.tbxInizialAddress.Text);
                m.len = 0;
                m.funzione = (byte)0x11;
                this.tx_rx.WriteMsgTx(m);
                // This write has no IsOpen check, unlike btnStart.
                this.portaSeriale.Write(this.tx_rx.msgRW, 0, this.tx_rx.msgRW.Length);
                this.Counter = 0;

                this.MsgTX = true;
                this.timer1.Enabled = true;
                this.timer1.Start();
            }
        }

        /// <summary>
        /// Flips the flag of the selected color and sends it as two fields: color code 1 for red, 2
        /// for yellow or 3 for green, then 1 or 0. With red selected and Rosso false, Rosso becomes
        /// true and the data is "1|1" over MQTT, or bytes {1, 1} over serial. Only the MQTT branch
        /// also updates the on-screen LED.
        /// </summary>
        private void btnTestLed_Click(object sender, EventArgs e)
        {
            if (MqttEnabled)
            {
                try
                {
                    MessaggioBus m = new MessaggioBus();
                    m.MSG = "CMD_DEVICE";
                    m.Len = 2;
                    m.funzione = 16;
                    m.addressh = 0;
                    m.addressl = this.dispositivo.Config.nodeAddress;
                    m.NodeAddress = this.dispositivo.Config.nodeAddress;
                    string strDati = string.Empty;
                    if (radioRosso.Checked)
                    {
                        Rosso = !Rosso;
                        strDati += "1|";
                        strDati += Rosso ? "1" : "0";
                        UpdateLedRosso(Rosso);
                    }
                    else if (radioGiallo.Checked)
                    {
                        Giallo = !Giallo;
                        strDati += "2|";
                        strDati += Giallo ? "1" : "0";
                        UpdateLedGiallo(Giallo);
                    }
                    else
                    {
                        Verde = !Verde;
                        strDati += "3|";
                        strDati += Verde ? "1" : "0";
                        UpdateLedverde(Verde);
                    }

                    m.dati = strDati;
                    m.Source = "TOOL";
                    m.Destination = "CENTRALE";
                    m.descrizione = "TEST KEY INTERFACCIA RFID";
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(m.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(m.ToJson(), impianto.CodiceMaster);

                    }
                }
                catch { }
            }

            else
            {
                UpdateStatoLedConnesso(false);
                Messaggio m = new Messaggio();
                m.address = byte.Parse(this.tbxInizialAddress.Text);
                m.len = 2;
                m.funzione = (byte)0x10;
                // The new array starts at zero, so the += below gives the same result as a plain
                // assignment.
                m.dati = new byte[2];

                if (radioRosso.Checked)
                {
                    Rosso = !Rosso;
                    m.dati[0] = 1;
                    m.dati[1] += Rosso ? Convert.ToByte(1) : Convert.ToByte(0);
                }
                else if (radioGiallo.Checked)
                {
                    Giallo = !Giallo;
                    m.dati[0] = 2;
                    m.dati[1] += Giallo ? Convert.ToByte(1) : Convert.ToByte(0);
                }
                else
                {
                    Verde = !Verde;
                    m.dati[0] = 3;
                    m.dati[1] += Verde ? Convert.ToByte(1) : Convert.ToByte(0);
                }
                this.tx_rx.WriteMsgTx(m);
                this.portaSeriale.Write(this.tx_rx.msgRW, 0, this.tx_rx.msgRW.Length);
                this.Counter = 0;
                this.MsgTX = true;
                this.timer1.Enabled = true;
                this.timer1.Start();
            }
        }

        /// <summary>
        /// Processa i messaggi in arrivo
        /// </summary>
        /// <param name="json"></param>
        public void Process(string json)
        {
            // ogni messaggio è associabile ad un comando. Pertanto se ricevo un messaggio vuol dire che il Device a cui sono collegato è online
            UpdateStatoLedConnesso(true);

            // Any message at all, whatever its content, has already marked the device online.
            string msg = json;
            Console.WriteLine(json);

            // Each message is read as a MessaggioBus; funzione picks the case and dati holds
            // "|"-separated decimal bytes.
            MessaggioBus messageBus = JsonConvert.DeserializeObject<MessaggioBus>(json);

            // Messages are handled only when the configuration already held for the device has
            // type_device 5. The check uses the stored configuration, before a newly received one
            // replaces it.
            if (this.dispositivo.Config.type_device != 5)
                return;

            switch (messageBus.funzione)
            {
                // Configuration reply. It is ignored unless its nodeAddress matches this device.
                // The new configuration is stored in both dispositivo.Config and _confPar_in_ram,
                // and is dropped before the controls are updated if its type_device is not 5.
                case 0x0B:
                    Configurazione ricevuta = ConfigFromDataString(messageBus.dati);
                    if (ricevuta.nodeAddress != this.dispositivo.Config.nodeAddress) return;
                    this.dispositivo.Config = ricevuta;
                    this.tx_rx._confPar_in_ram = this.dispositivo.Config;

                    if (tx_rx._confPar_in_ram.type_device != 5)
                        return;

                    AggiornaInizialAddress(dispositivo.FisicalAddress);

                    // These two checkboxes are drawn from the device's stored RequestEnabled and
                    // EventEnabled flags, not from fields of the received configuration.
                    if (this.dispositivo.RequestEnabled)
                        AggiornaAbilitazione(1);
                    else
                        AggiornaAbilitazione(0);

                    if (this.dispositivo.EventEnabled)
                        AggiornaDisbilitazione(1);
                    else
                        AggiornaDisbilitazione(0);


                    AggiornaTempoSec(tx_rx._confPar_in_ram.tcommsec);
                    AggiornaTempoMin(tx_rx._confPar_in_ram.tcommmin);
                    AggiornaTerminazione(tx_rx._confPar_in_ram.terminazione);


                    // Logs the raw payload as hex, for example "RX - 01 05 ...".
                    UpdateLog(BufferFromDataString(messageBus.dati), true);

                    break;

                // Key reply. "1|10|255" becomes "010AFF", which is shown as 68351. Only a
                // three-byte all-zero payload gives "000000"; any other value sends funzione 0x30
                // with empty data to the same node.
                case 0x11:
                    string strKey = HexFromData(messageBus.dati);
                    AggiornaRFIDKey(strKey);
                    UpdateLog("RX : GETKEY " + strKey, true);

                    if (!strKey.Equals("000000"))
                    {
                        MessaggioBus m = new MessaggioBus();
                        m.MSG = "CMD_DEVICE";
                        m.Len = 0;
                        m.funzione = 0x30;
                        m.addressh = 0;
                        m.addressl = this.dispositivo.Config.nodeAddress;
                        m.NodeAddress = this.dispositivo.Config.nodeAddress;

                        string strDati = string.Empty;


                        m.dati = strDati;
                        m.Source = "TOOL";
                        m.Destination = "CENTRALE";
                        m.descrizione = "RESET KEY INTERFACCIA RFID";
                        if (!impianto.RemoteConnection)
                        {
                            mqtt.Publish(m.ToJson(), "NEXUS/BUS/CENTRALE");
                        }
                        else
                        {
                            mqtt.Publish(m.ToJson(), impianto.CodiceMaster);

                        }
                    }
                    break;

                // Acknowledgement of the funzione 8 configuration sent by btnSalvaModifiche.
                case (byte)0x08:
                    Console.WriteLine("Comando SETCONF eseguito correttamente");
                    UpdateLog("RX : SETCONF ESEGUITO CORRETTAMENTE", true);
                    break;

                // A generic acknowledgement, logged only on a local connection.
                case (byte)0x00:
                    if (!impianto.RemoteConnection)
                    {
                        Console.WriteLine("Comando eseguito correttamente");
                        UpdateLog("RX : COMMANDO ESEGUITO CORRETTAMENTE", true);
                    }
                    break;
                default:
                    break;
            }

            // Runs after every message that reaches the switch, including unknown funzione values.
            // The early returns above skip it.
            AggiornaLedImpulsivo(this.tx_rx._confPar_in_ram.led_red_blynk);



        }
        #region [ FROM DATA STRING TO CONFIG ]
        /// <summary>
        /// Turns the first 22 fields of a payload into a hex dump like "RX - 01 0A FF ...", with
        /// spaces between bytes and a trailing "\n". Fewer than 22 fields throws
        /// IndexOutOfRangeException. Extra fields are ignored, as is the empty piece left by the
        /// trailing "|" from ConfigToDataString. A field above 255 throws OverflowException.
        /// </summary>
        private string BufferFromDataString(string data)
        {
            List<byte> bytes = new List<byte>();
            string[] chars = data.Split('|');

            bytes.Add(Convert.ToByte(chars[0]));
            bytes.Add(Convert.ToByte(chars[1]));
            bytes.Add(Convert.ToByte(chars[2]));
            bytes.Add(Convert.ToByte(chars[3]));
            bytes.Add(Convert.ToByte(chars[4]));
            bytes.Add(Convert.ToByte(chars[5]));
            bytes.Add(Convert.ToByte(chars[6]));
            bytes.Add(Convert.ToByte(chars[7]));
            bytes.Add(Convert.ToByte(chars[8]));
            bytes.Add(Convert.ToByte(chars[9]));
            bytes.Add(Convert.ToByte(chars[10]));
            bytes.Add(Convert.ToByte(chars[11]));
            bytes.Add(Convert.ToByte(chars[12]));
            bytes.Add(Convert.ToByte(chars[13]));
            bytes.Add(Convert.ToByte(chars[14]));
            bytes.Add(Convert.ToByte(chars[15]));
            bytes.Add(Convert.ToByte(chars[16]));
            bytes.Add(Convert.ToByte(chars[17]));
            bytes.Add(Convert.ToByte(chars[18]));
            bytes.Add(Convert.ToByte(chars[19]));
            bytes.Add(Convert.ToByte(chars[20]));
            bytes.Add(Convert.ToByte(chars[21]));



            string stringBytes = "RX - ";
            for (int i = 0; i < bytes.Count; i++)
            {
                // Turning the byte into text and back into an int gives the same number, which X2
                // formats as two uppercase hex digits.
                int num = (int.Parse(bytes[i].ToString()));
                String hex = num.ToString("X2");
                stringBytes += hex;
                if (i < bytes.Count - 1)
                    stringBytes += " ";

            }

            stringBytes += "\n";

            return stringBytes;
        }

        /// <summary>
        /// Reads the 22 configuration fields in the same order that ConfigToDataString writes them,
        /// so a string written there reads back into the same values. Each field must be decimal
        /// text from 0 to 255.
        /// </summary>
        private Configurazione ConfigFromDataString(string data)
        {
            Configurazione _conf = new Configurazione();
            string[] chars = data.Split('|');

            _conf.abilitato = Convert.ToByte(chars[0]);
            _conf.nodeAddress = Convert.ToByte(chars[1]);
            _conf.terminazione = Convert.ToByte(chars[2]);
            _conf.stato = Convert.ToByte(chars[3]);
            _conf.tcommsec = Convert.ToByte(chars[4]);
            _conf.tcommmin = Convert.ToByte(chars[5]);
            _conf.soglia = Convert.ToByte(chars[6]);
            _conf.modatt = Convert.ToByte(chars[7]);
            _conf.manomissione = Convert.ToByte(chars[8]);
            _conf.impulsi_n = Convert.ToByte(chars[9]);
            _conf.impulsi_t = Convert.ToByte(chars[10]);
            _conf.lamp = Convert.ToByte(chars[11]);
            _conf.vlost = Convert.ToByte(chars[12]);
            _conf.type_bus = Convert.ToByte(chars[13]);
            _conf.type_device = Convert.ToByte(chars[14]);
            _conf.auto_n = Convert.ToByte(chars[15]);
            _conf.auto_t = Convert.ToByte(chars[16]);
            _conf.bilanciamento = Convert.ToByte(chars[17]);
            _conf.autoesclusione = Convert.ToByte(chars[18]);
            _conf.led_red_blynk = Convert.ToByte(chars[19]);
            _conf.faddressh = Convert.ToByte(chars[20]);
            _conf.faddressl = Convert.ToByte(chars[21]);




            return _conf;
        }
        /// <summary>
        /// Each byte gives two hex digits, so "1|10|255" becomes "010AFF". The length of the
        /// result is twice the number of bytes.
        /// </summary>
        private string HexFromData(string strDati)
        {
            string str = string.Empty;

            string[] dati = strDati.Split('|');
            for (int i = 0; i < dati.Length; i++)
            {
                // An empty string splits into one empty piece, and Convert.ToByte("") throws
                // FormatException, so empty data is not turned into "".
                string hex = Convert.ToByte(dati[i]).ToString("X2");

                str = str + hex;
            }

            return str;
        }
        #endregion
        #region [CONFIG TO DATA STRING]

        /// <summary>
        /// Writes the 22 configuration fields as decimal text, each followed by "|", so the result
        /// ends with a separator. Splitting it gives 23 pieces, and the last one is empty.
        /// </summary>
        private string ConfigToDataString(Configurazione c)
        {
            string str = string.Empty;

            str += c.abilitato.ToString() + "|";
            str += c.nodeAddress.ToString() + "|";
            str += c.terminazione.ToString() + "|";
            str += c.stato.ToString() + "|";
            str += c.tcommsec.ToString() + "|";
            str += c.tcommmin.ToString() + "|";
            str += c.soglia.ToString() + "|";
            str += c.modatt.ToString() + "|";
            str += c.manomissione.ToString() + "|";
            str += c.impulsi_n.ToString() + "|";
            str += c.impulsi_t.ToString() + "|";
            str += c.lamp.ToString() + "|";
            str += c.vlost.ToString() + "|";
            str += c.type_bus.ToString() + "|";
            str += c.type_device.ToString() + "|";
            str += c.auto_n.ToString() + "|";
            str += c.auto_t.ToString() + "|";
            str += c.bilanciamento.ToString() + "|";
            str += c.autoesclusione.ToString() + "|";
            str += c.led_red_blynk.ToString() + "|";

            str += c.faddressh.ToString() + "|";
            str += c.faddressl.ToString() + "|";




            return str;
        }

        #endregion
        /// <summary>
        /// Sends the same status 0x10 message as the Stop Test button, then blocks for 500 ms. mqtt
        /// and impianto must be set.
        /// </summary>
        public void StopByMqtt()
        {
            MessagioCambioStato s = new MessagioCambioStato();
            s.Status = 0x10;
            if (!impianto.RemoteConnection)
            {
                mqtt.Publish(s.ToJson(), "NEXUS/BUS/CENTRALE");
            }
            else
            {
                mqtt.Publish(s.ToJson(), impianto.CodiceMaster);

            }

            System.Threading.Thread.Sleep(500);

        }
        public void StartByMqtt()
        {

        }

        /// <summary>
        /// Opens the help PDF from the "help" folder under the application's startup path in a
        /// separate window. The window is not modal and stays on top.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm form = new HelpForm();




            form.Path = System.Windows.Forms.Application.StartupPath + @"\help\Lettore_Chiave_RFI-1023M1.pdf";
            form.Show();
            form.TopMost = true;
        }
    }
}
