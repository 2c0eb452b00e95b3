/*
 * Lets the user view, configure and test one remote power-supply node over one of two transports.
 * When MqttEnabled is set, Load starts an MQTT client and sends a configuration read; later
 * commands go out as MessaggioBus JSON, either to a fixed local topic or, on a remote connection,
 * to the plant's CodiceMaster. Without MQTT, a serial port at 115200 baud carries frames built by
 * the UART helper tx_rx, and timer1 turns the wait for a reply into the online LED. Replies enter
 * through Process as a 22-field pipe-separated string, are parsed into dispositivo.Config and
 * tx_rx._confPar_in_ram, and reach the controls through the Aggiorna/Update helpers, which
 * re-invoke themselves on the UI thread. The test and battery-test buttons share CicloAttivo and
 * TestBatteria and press each other, so their enable and disable steps only balance when both
 * handlers run in order.
 */
using System;
using System.Collections.Generic;
using NEXUS_NEW.Database;
using NEXUS_NEW.Messaggi;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data;
using System.IO.Ports;
using System.Threading;
using System.ComponentModel;
using NEXUS_NEW.Properties;

namespace NEXUS_NEW.Interfacce
{
    public partial class FormInterfacciaAlimentatoreRemoto : ComponentFactory.Krypton.Toolkit.KryptonForm, IMqttManager
    {
        #region Variabili
        /// <summary>
        /// Delegate signatures for moving work onto the UI thread; each update method wraps itself
        /// in one of these and calls Invoke when InvokeRequired is true, so the second call takes
        /// the direct branch.
        /// </summary>
        private delegate void AggiornaTminDelegate(byte val);
        private delegate void AggiornaTsecDelegate(byte val);
        private delegate void AggiornaReleOnDelegate(byte val);
        private delegate void AggiornaReleOffDelegate(byte val);
        private delegate void AggiornaReleOnOffDelegate(byte val);
        private delegate void AggiornaStatoReteDelegate(byte val);
        private delegate void AggiornaValBatteriaDelegate(byte val);
        private delegate void AggiornaAddressDelegate(string val);
        private delegate void AggiornaAbilitazioneDelegate(byte val);
        private delegate void AggiornaDisbilitazioneDelegate(byte val);
        private delegate void AggiornaDatiDelegate(Configurazione conf);
        private delegate void AggiornaTotaleTempoDelegate(int Valore);
        private delegate void RipristinaStatoDelegate();
        private delegate void UpdateLogDelegate(string Testo, bool Append);
        private delegate void UpdateStatoLedDelegate(bool Valore);

        /// <summary>
        /// Counts replies whose vlost field is 1; Process sets it back to 0 once it goes above 4,
        /// so after each Process call it lies between 0 and 4.
        /// </summary>
        public int CntAllarmi = 0;

        /// <summary>
        /// Toggled by the battery-test button; btnConnetti reads it to decide whether starting a
        /// test should also disable the battery-test button.
        /// </summary>
        public bool TestBatteria { get; set; }
        public Impianto impianto { get; set; }

        /// <summary>
        /// UART helper whose _confPar_in_ram, msgTxRX and msgRW are shared by the serial save path,
        /// the background poller and Process, so changes to one path's frame fields can affect the
        /// others.
        /// </summary>
        public UART tx_rx = new UART();

        /// <summary>
        /// Counter counts timer1 ticks of 500 ms while MsgTX is true; together they form the serial
        /// reply timeout that Timer1_Tick evaluates.
        /// </summary>
        private int Counter = 0;
        private bool MsgTX = false;

        public bool MqttEnabled { get; set; }
        public Client mqtt { get; set; }
        public bool CicloLetturaTemperatura { get; set; }
        public MqttSettings settings { get; set; }
        public int IdImpianto { get; set; }
        public bool CicloAttivo { get; set; }
        /// <summary>
        /// Alternates the two steps of timer2_Tick: false means the next tick sends a configuration
        /// read, and true means it sends the follow-up request and stops the timer.
        /// </summary>
        private bool LetturaEseguita { get; set; } = false;
        public Dispositivo dispositivo { get; set; }
        public SerialPort portaSeriale { get; set; }

        /// <summary>
        /// Exposes the settings built in Load, including the broker address and the subscribed
        /// topics, under the IMqttManager member name.
        /// </summary>
        public MqttSettings Settings => this.settings;

        bool StatoLed { get; set; }
        #endregion

        #region Delegati form

        /// <summary>
        /// Writes a timestamped entry to tbxLog in the form day/month/year hours:minutes:seconds "
        /// =&gt; " text, with two-digit day, month and time parts and a four-digit year. When
        /// Append is true the entry is put in front of the existing text, so the newest line is
        /// always first; when false it replaces the whole log. Every exception, including those
        /// from Invoke during form shutdown, is swallowed.
        /// </summary>
        public void UpdateLog(string Testo, Boolean Append)
        {
            try
            {
                UpdateLogDelegate d = new UpdateLogDelegate(UpdateLog);
                // Off the UI thread the method calls itself through Invoke with the same arguments
                // and blocks until the UI thread has run it.
                if (tbxLog.InvokeRequired)
                {
                    Invoke(d, new object[] { Testo, Append });
                }
                else
                {
                    if (Append)
                    {
                        tbxLog.Text = "" + DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000") + " " + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + " => " + Testo + Environment.NewLine + tbxLog.Text;
                        // Putting the caret at position 0 keeps the view on the newest entry,
                        // which sits at the top.
                        tbxLog.Select(0, 0);
                        tbxLog.Refresh();
                    }
                    else
                    {
                        tbxLog.Text = "" + DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000") + " " + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + " => " + Testo;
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
        /// Copies the form's values into dispositivo.Config and dispositivo, saves both to the
        /// plant database, then publishes a SET command (funzione 0x08) that carries the
        /// configuration as text. Unlike the save button, it takes abilitato from chkAbilitato and
        /// leaves the notification flags and the note unchanged. Any failure is swallowed, so a
        /// database error also skips the publish.
        /// </summary>
        public void RipristinaStato()
        {
            try
            {
                RipristinaStatoDelegate d = new RipristinaStatoDelegate(RipristinaStato);
                if (InvokeRequired)
                {
                    Invoke(d, new object[] { });
                }
                else
                {

                    MessaggioBus Comando = new MessaggioBus();
                    Comando.MSG = "CMD_DEVICE";
                    // 22 matches the number of fields ConfigToDataString writes into dati.
                    Comando.Len = 22;
                    Comando.funzione = 0x08;
                    Comando.addressh = 0;
                    Comando.addressl = this.dispositivo.Config.nodeAddress;
                    Comando.NodeAddress = this.dispositivo.Config.nodeAddress;

                    this.dispositivo.Config.abilitato = (Byte)(chkAbilitato.Checked ? 1 : 0);
                    // The up-down control is limited to 0–30 in the designer, so the cast to byte
                    // cannot overflow.
                    this.dispositivo.Config.tcommmin = (Byte)tbxValoreFiltroRete.Value;
                    this.dispositivo.Config.tcommsec = (Byte)0;

                    if (chkTerminazione.Checked)
                    {
                        this.dispositivo.Config.terminazione = 1;
                    }
                    else
                    {
                        this.dispositivo.Config.terminazione = 0;
                    }

                    this.dispositivo.Config.type_bus = 0;
                    this.dispositivo.Descrizione = tbxDescrizione.Text;

                    // Aligns the configuration id with the device's IdConfigurazione, so the
                    // update below is applied to the record linked to this device.
                    this.dispositivo.Config.id = this.dispositivo.IdConfigurazione;

                    // The database is written before the publish, so the stored values change even
                    // if publishing then throws.
                    impianto.db.UpdateConfigurazione(this.dispositivo.Config);
                    impianto.db.UpdateDispositivo(this.dispositivo);
                    Comando.dati = ConfigToDataString(this.dispositivo.Config);
                    Comando.Source = "TOOL";
                    Comando.Destination = "CENTRALE";
                    Comando.descrizione = "SET CONFIGURAZIONE ALIMENTATORE REMOTO";

                    // A local connection publishes to the fixed central topic; a remote connection
                    // uses the plant's CodiceMaster as the topic name instead.
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(Comando.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(Comando.ToJson(), impianto.CodiceMaster);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The colours are inverted compared with the other LEDs: false shows lime and true shows
        /// red; tests call it with true when they start and false when they stop.
        /// </summary>
        public void UpdateStatoLedRele(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate d = new UpdateStatoLedDelegate(UpdateStatoLedRele);
                if (InvokeRequired)
                {
                    Invoke(d, new object[] { Valore });
                }
                else
                {
                    if (!Valore)
                    {
                        ledStato.Color = System.Drawing.Color.Lime;
                        ledStato.Refresh();
                    }
                    else
                    {
                        ledStato.Color = System.Drawing.Color.Red;
                        ledStato.Refresh();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Besides the LED colour, sets the label to "Online", or to " Offline" with a leading
        /// space.
        /// </summary>
        public void UpdateStatoLedConnesso(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate d = new UpdateStatoLedDelegate(UpdateStatoLedConnesso);
                if (InvokeRequired)
                {
                    Invoke(d, new object[] { Valore });
                }
                else
                {
                    if (Valore)
                    {
                        ledConnesso.Color = System.Drawing.Color.Lime;
                        ledConnesso.Refresh();
                        lblOnline.Text = "Online";
                        lblOnline.Refresh();
                    }
                    else
                    {
                        ledConnesso.Color = System.Drawing.Color.Red;
                        ledConnesso.Refresh();
                        lblOnline.Text = " Offline";
                        lblOnline.Refresh();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only the Invoke call sits inside a try; an exception raised on the direct path reaches
        /// the caller.
        /// </summary>
        public void AggiornaInizialAddress(string val)
        {
            if (tbxInizialAddress.InvokeRequired)
            {
                AggiornaAddressDelegate d = new AggiornaAddressDelegate(AggiornaInizialAddress);
                try
                {
                    Invoke(d, new object[] { val });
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

        public void AggiornaAbilitazione(byte val)
        {
            if (chkAbilitato.InvokeRequired)
            {
                AggiornaAbilitazioneDelegate d = new AggiornaAbilitazioneDelegate(AggiornaAbilitazione);
                try
                {
                    Invoke(d, new object[] { val });
                }
                catch
                {
                }
            }
            else
            {
                // Only the value 1 ticks the box; 0 and every other byte untick it.
                chkAbilitato.Checked = (val == 1 ? true : false);
                chkAbilitato.Refresh();
            }
        }

        public void AggiornaDisbilitazione(byte val)
        {
            if (chkDisabilitaEventi.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate d = new AggiornaDisbilitazioneDelegate(AggiornaDisbilitazione);
                try
                {
                    Invoke(d, new object[] { val });
                }
                catch
                {
                }
            }
            else
            {
                chkDisabilitaEventi.Checked = (val == 1 ? true : false);
                chkDisabilitaEventi.Refresh();
            }
        }

        /// <summary>
        /// 0 paints the mains label lime with black text and 1 paints it red with white text; any
        /// other value leaves the label as it was.
        /// </summary>
        public void AggiornaStatoRete(byte val)
        {
            if (lblPresenzaRete220V.InvokeRequired)
            {
                AggiornaStatoReteDelegate d = new AggiornaStatoReteDelegate(AggiornaStatoRete);
                try
                {
                    Invoke(d, new object[] { val });
                }
                catch
                {
                }
            }
            else
            {
                switch (val)
                {
                    case 0x00:
                        lblPresenzaRete220V.BackColor = System.Drawing.Color.Lime;
                        lblPresenzaRete220V.ForeColor = System.Drawing.Color.Black;
                        lblPresenzaRete220V.Refresh();
                        break;
                    case 0x01:
                        lblPresenzaRete220V.BackColor = System.Drawing.Color.Red;
                        lblPresenzaRete220V.ForeColor = System.Drawing.Color.White;
                        lblPresenzaRete220V.Refresh();
                        break;
                }
            }
        }

        public void AggiornaValBatteria(byte val)
        {
            if (lblTensioneBatteria.InvokeRequired)
            {
                AggiornaValBatteriaDelegate d = new AggiornaValBatteriaDelegate(AggiornaValBatteria);
                try
                {
                    Invoke(d, new object[] { val });
                }
                catch
                {
                }
            }
            else
            {
                // The byte is read as tenths of a volt: 125 becomes 12.5 and is shown as "V =
                // 12.50"; the largest byte, 255, shows "V = 25.50".
                Double Valore = Convert.ToDouble(val) / 10.0;
                lblTensioneBatteria.Text = "V = " + Valore.ToString("0.00");
                lblTensioneBatteria.Refresh();
            }
        }

        public void AggiornaFiltroRete(byte val)
        {
            if (tbxValoreFiltroRete.InvokeRequired)
            {
                // Reuses the battery delegate because its signature, one byte and no result, is
                // the same.
                AggiornaValBatteriaDelegate d = new AggiornaValBatteriaDelegate(AggiornaFiltroRete);
                try
                {
                    Invoke(d, new object[] { val });
                }
                catch
                {
                }
            }
            else
            {
                // The control accepts 0–30; a larger byte makes the Value setter throw, which this
                // branch does not catch, although the Invoke path above swallows it.
                tbxValoreFiltroRete.Value = Convert.ToDecimal(val);
                tbxValoreFiltroRete.Refresh();
            }
        }

        public void AggiornaTerminazione(byte val)
        {
            if (chkTerminazione.InvokeRequired)
            {
                // Reuses the enable delegate because it has the same byte signature.
                AggiornaAbilitazioneDelegate d = new AggiornaAbilitazioneDelegate(AggiornaTerminazione);
                try
                {
                    Invoke(d, new object[] { val });
                }
                catch
                {
                }
            }
            else
            {
                chkTerminazione.Checked = (val == 1 ? true : false);
                chkTerminazione.Refresh();
            }
        }

        /// <summary>
        /// True, meaning the tamper line is open, paints the LED red; false paints it lime.
        /// </summary>
        public void UpdateStatoLedManomissione(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate d = new UpdateStatoLedDelegate(UpdateStatoLedManomissione);
                if (ledManomissione.InvokeRequired)
                {
                    Invoke(d, new object[] { Valore });
                }
                else
                {
                    if (Valore)
                    {
                        ledManomissione.Color = System.Drawing.Color.Red;
                        ledManomissione.Refresh();
                    }
                    else
                    {
                        ledManomissione.Color = System.Drawing.Color.Lime;
                        ledManomissione.Refresh();
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Form

        public FormInterfacciaAlimentatoreRemoto()
        {
            InitializeComponent();
            // Both flags start false; LetturaEseguita = false makes the first timer2 tick send a
            // configuration read.
            this.CicloLetturaTemperatura = false;
            this.LetturaEseguita = false;
        }

        private void PortaSeriale_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
        }

        /// <summary>
        /// Sets up the transport chosen by MqttEnabled and then fills the controls from
        /// dispositivo. On the MQTT path dispositivo and impianto are read before the null check
        /// below, so both must be assigned before the form loads.
        /// </summary>
        private void FormInterfacciaAlimentatoreRemoto_Load(object sender, EventArgs e)
        {
            UpdateStatoLedConnesso(false);

            if (MqttEnabled)
            {
                // A separate record, loaded by IdImpianto, provides the broker addresses;
                // RemoteConnection and CodiceMaster still come from the impianto property.
                Impianto impiantoDb = ProviderDataNexusNew.GetImpiantoById(this.IdImpianto);
                tbxDescrizione.Text = dispositivo.Descrizione;
                chkDisabilitaNotifiche.Checked = dispositivo.NotifyEnabled;

                mqtt = new Client();
                List<string> topics = new List<string>();

                // Local mode subscribes to one fixed topic. Remote mode subscribes to two topics
                // prefixed with CodiceMaster, so a code "ABC" gives "ABC/NEXUS/CENTRALE/BUS" and
                // "ABC/NEXUS/BUS/CENTRALE".
                if (!impianto.RemoteConnection)
                {
                    topics.Add("NEXUS/CENTRALE/BUS");
                    this.settings = MqttSettings.Of(impiantoDb.strIpInternalAddress, topics.ToArray());
                }
                else
                {
                    topics.Add(this.impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                    topics.Add(this.impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
                    this.settings = MqttSettings.Of(impiantoDb.strIpPubblicAddress, topics.ToArray());
                }

                // settings is filled in before the client is initialised with this form, which
                // exposes it through Settings.
                mqtt.Initialize(this, string.Empty);
                mqtt.Start();

                // Initial read request (funzione 0x0B, no data); the reply handled by the 0x0B
                // case of Process fills the controls.
                MessaggioBus messaggioGet = new MessaggioBus();
                messaggioGet.MSG = "CMD_DEVICE";
                messaggioGet.Len = 0;
                messaggioGet.funzione = 0x0B;
                messaggioGet.addressh = 0;
                messaggioGet.addressl = this.dispositivo.Config.nodeAddress;
                messaggioGet.NodeAddress = this.dispositivo.Config.nodeAddress;
                messaggioGet.dati = String.Empty;
                messaggioGet.Source = "TOOL";
                messaggioGet.Destination = "CENTRALE";
                messaggioGet.descrizione = "GET CONFIGURAZIONE ALIMENTATORE REMOTO";

                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(messaggioGet.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(messaggioGet.ToJson(), impianto.CodiceMaster);
                }
            }
            else
            {
                // The port name comes from the application settings; the line runs at 115200 baud,
                // 8 data bits, no parity, one stop bit.
                this.portaSeriale = new SerialPort(Properties.Settings.Default.rs232, 115200, Parity.None, 8, StopBits.One);
                this.portaSeriale.DataReceived += PortaSeriale_DataReceived;
                if (!portaSeriale.IsOpen)
                {
                    // A failed open only shows a message; the form stays usable with a closed
                    // port, and the serial save path checks IsOpen before it writes.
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
                UpdateStatoLedRele(false);
                UpdateStatoLedConnesso(false);
                // The tick handler is attached only in serial mode, so timer1 has no effect when
                // MQTT is in use.
                timer1.Tick += Timer1_Tick;
            }

            // With no device passed in, an empty Dispositivo is created so later handlers have an
            // object to work on; otherwise the notification flag, the address and the note are
            // loaded into the controls.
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
        }

        /// <summary>
        /// Checks the serial reply timeout every 500 ms. While MsgTX is true, Counter climbs by one
        /// per tick; on the tick after it reaches 10, about 5.5 s after the start, the buffers are
        /// cleared, the LED goes offline and the timer stops. Once MsgTX has been cleared, the next
        /// tick clears the buffers, stops the timer and shows online if fewer than 10 ticks had
        /// passed, or offline otherwise.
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
        /// On the MQTT path it publishes the same status-16 message that stopping a test sends. It
        /// then blocks the UI thread for one second before stopping and releasing the client.
        /// Without a client it only closes the serial port if it is open.
        /// </summary>
        private void FormInterfacciaAlimentatoreRemoto_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.mqtt != null)
            {
                MessagioCambioStato messagioCambioStato = new MessagioCambioStato();
                messagioCambioStato.Status = 16;

                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(messagioCambioStato.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(messagioCambioStato.ToJson(), impianto.CodiceMaster);
                }

                System.Threading.Thread.Sleep(1000);
                this.mqtt.Stop();
                this.mqtt = null;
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

        #endregion

        #region Eventi bottoni
        /// <summary>
        /// Without MQTT, builds a configuration frame from the form and writes it to the serial
        /// port, starting the reply timeout first. With MQTT, copies the form into dispositivo,
        /// saves it to the database and publishes a SET command.
        /// </summary>
        private void btnSalvaModifiche_Click(object sender, EventArgs e)
        {
            if (!MqttEnabled)
            {
                byte nodeAddress;
                // Rejects any address that is not a whole number from 0 to 255, before the timeout
                // starts or anything is sent.
                if (!byte.TryParse(tbxInizialAddress.Text, out nodeAddress))
                {
                    MessageBox.Show("Indirizzo non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // Starts the timeout that Timer1_Tick evaluates; it only ends as online if MsgTX
                // is cleared, which Process does, within ten ticks.
                Counter = 0;
                MsgTX = true;
                timer1.Enabled = true;
                timer1.Start();

                // Device type 1 is the same value Process accepts for a power supply in a 0x0B
                // reply.
                tx_rx._confPar_in_ram.type_bus = 5;
                tx_rx._confPar_in_ram.type_device = 1;
                // The address text was checked as a byte before the timer was started.
                tx_rx._confPar_in_ram.nodeAddress = nodeAddress;
                tx_rx._confPar_in_ram.abilitato = (Byte)(chkAbilitato.Checked ? 1 : 0);
                tx_rx._confPar_in_ram.stato = 0;
                tx_rx._confPar_in_ram.tcommmin = (Byte)tbxValoreFiltroRete.Value;
                tx_rx._confPar_in_ram.tcommsec = 0;

                // The frame's data is the serialised configuration buffer, and len is set from
                // that buffer's actual length.
                tx_rx.msgTxRX.dati = tx_rx._confPar_in_ram.toBuffer();
                tx_rx.msgTxRX.len = (byte)tx_rx.msgTxRX.dati.Length;
                tx_rx.msgTxRX.funzione = 0x08;
                // This parse cannot fail here, because the same text already parsed as a byte
                // above.
                tx_rx.msgTxRX.address = Int16.Parse(tbxInizialAddress.Text);

                // WriteMsgTx builds the raw bytes in msgRW, which are what actually goes out on
                // the port.
                tx_rx.WriteMsgTx(tx_rx.msgTxRX);
                if (portaSeriale.IsOpen)
                {
                    portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
                }

                tbxInizialAddress.Text = tbxInizialAddress.Text;
            }
            else
            {
                // The MQTT save always sends abilitato = 1; the enable checkbox is stored as
                // RequestEnabled instead, beside the event and notification flags and the note.
                MessaggioBus Comando = new MessaggioBus();
                Comando.MSG = "CMD_DEVICE";
                Comando.Len = 22;
                Comando.funzione = 0x08;
                Comando.addressh = 0;
                Comando.addressl = this.dispositivo.Config.nodeAddress;
                Comando.NodeAddress = this.dispositivo.Config.nodeAddress;
                this.dispositivo.Config.abilitato = 1;
                dispositivo.RequestEnabled = chkAbilitato.Checked;
                dispositivo.EventEnabled = chkDisabilitaEventi.Checked;
                dispositivo.NotifyEnabled = chkDisabilitaNotifiche.Checked;
                this.dispositivo.Config.tcommmin = (Byte)tbxValoreFiltroRete.Value;
                this.dispositivo.Config.tcommsec = (Byte)0;
                if (chkTerminazione.Checked)
                {
                    this.dispositivo.Config.terminazione = 1;
                }
                else
                {
                    this.dispositivo.Config.terminazione = 0;
                }
                this.dispositivo.Config.type_bus = 0;
                this.dispositivo.Descrizione = tbxDescrizione.Text;
                this.dispositivo.Config.id = this.dispositivo.IdConfigurazione;
                this.dispositivo.Nota = tbxNota.Text;

                // The database is updated before publishing, so a publish exception leaves the
                // saved values in place.
                impianto.db.UpdateConfigurazione(this.dispositivo.Config);
                impianto.db.UpdateDispositivo(this.dispositivo);
                Comando.dati = ConfigToDataString(this.dispositivo.Config);
                Comando.Source = "TOOL";
                Comando.Destination = "CENTRALE";
                Comando.descrizione = "SET CONFIGURAZIONE ALIMENTATORE REMOTO";

                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(Comando.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(Comando.ToJson(), impianto.CodiceMaster);
                }
            }
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown as a dialog, which runs the
            // FormClosing cleanup.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// First click: sends funzione 0x0F with data "1|", then starts the test cycle by pressing
        /// btnConnetti and locks that button. Second click: sends 0x0F with "0|" after unlocking
        /// btnConnetti and pressing it again to stop the cycle. Replies with funzione 0x0F appear
        /// in the voltage label through Process.
        /// </summary>
        private void btnTestBatteria_Click(object sender, EventArgs e)
        {
            // Sets the voltage display back to "V = 0.00" before each start or stop.
            AggiornaValBatteria(0);
            if (!TestBatteria)
            {
                btnStartTestBatteria.Text = "Stop Test Batteria";
                TestBatteria = true;
                btnIndietro.Enabled = false;
                btnSalvaModifiche.Enabled = false;
                UpdateStatoLedRele(true);

                try
                {
                    MessaggioBus messaggioGet = new MessaggioBus();
                    messaggioGet.MSG = "CMD_DEVICE";
                    messaggioGet.Len = 0;
                    messaggioGet.funzione = 0x0F;
                    messaggioGet.addressh = 0;
                    messaggioGet.addressl = this.dispositivo.Config.nodeAddress;
                    messaggioGet.NodeAddress = this.dispositivo.Config.nodeAddress;
                    messaggioGet.dati = "1|";
                    messaggioGet.Source = "TOOL";
                    messaggioGet.Destination = "CENTRALE";
                    messaggioGet.descrizione = "GET CONFIGURAZIONE ALIMENTATORE REMOTO";

                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(messaggioGet.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(messaggioGet.ToJson(), impianto.CodiceMaster);
                    }
                }
                catch
                {
                }

                // At this point CicloAttivo is normally false, because starting a test without
                // TestBatteria disables this button, so the click takes btnConnetti's start
                // branch.
                btnConnetti.PerformClick();
                btnConnetti.Enabled = false;
            }
            else
            {
                btnStartTestBatteria.Text = "Start Test Batteria";
                TestBatteria = false;
                UpdateStatoLedRele(false);
                // These two buttons are disabled here, but the stop branch that runs inside the
                // PerformClick below enables them again, so the net result is enabled.
                btnIndietro.Enabled = false;
                btnSalvaModifiche.Enabled = false;
                btnConnetti.Enabled = true;
                btnConnetti.PerformClick();
                try
                {
                    MessaggioBus messaggioGet = new MessaggioBus();
                    messaggioGet.MSG = "CMD_DEVICE";
                    messaggioGet.Len = 0x01;
                    messaggioGet.funzione = 0x0F;
                    messaggioGet.addressh = 0;
                    messaggioGet.addressl = this.dispositivo.Config.nodeAddress;
                    messaggioGet.NodeAddress = this.dispositivo.Config.nodeAddress;
                    messaggioGet.dati = "0|";
                    messaggioGet.Source = "TOOL";
                    messaggioGet.Destination = "CENTRALE";
                    messaggioGet.descrizione = "GET CONFIGURAZIONE ALIMENTATORE REMOTO";

                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(messaggioGet.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(messaggioGet.ToJson(), impianto.CodiceMaster);
                    }

                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Toggles the test cycle on CicloAttivo. Start publishes a test request for this node;
        /// stop publishes the state-change message that is also sent on close. Without MqttEnabled
        /// at load there is no client, and the cycle only toggles on the form.
        /// </summary>
        private void btnConnetti_Click(object sender, EventArgs e)
        {
            AggiornaValBatteria(0);
            if (!CicloAttivo)
            {
                // During a battery test the battery button stays enabled, so it can still be used
                // to stop the test.
                if (!TestBatteria)
                {
                    btnStartTestBatteria.Enabled = false;
                }
                btnIndietro.Enabled = false;
                btnSalvaModifiche.Enabled = false;
                UpdateStatoLedRele(true);
                ledTest.Color = System.Drawing.Color.Lime;
                btnConnetti.Text = "Stop Test";
                // The test request carries only the source, the destination and this node's
                // address.
                MessaggioTestDevice messaggioTest = new MessaggioTestDevice();
                messaggioTest.Destination = "CENTRALE";
                messaggioTest.Source = "TOOL";
                messaggioTest.NodeAddress = this.dispositivo.Config.nodeAddress;

                if (!impianto.RemoteConnection)
                {
                    mqtt?.Publish(messaggioTest.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt?.Publish(messaggioTest.ToJson(), impianto.CodiceMaster);
                }

                CicloAttivo = true;
                btnIndietro.Enabled = false;
                btnSalvaModifiche.Enabled = false;
            }
            else
            {
                btnStartTestBatteria.Enabled = true;
                CicloAttivo = false;
                UpdateStatoLedRele(false);
                ledTest.Color = System.Drawing.Color.Red;
                btnConnetti.Text = "Start Test";
                MessagioCambioStato messaggioCambioStato = new MessagioCambioStato();
                // Status 16 is the same value the form publishes when it closes.
                messaggioCambioStato.Status = 16;

                if (!impianto.RemoteConnection)
                {
                    mqtt?.Publish(messaggioCambioStato.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt?.Publish(messaggioCambioStato.ToJson(), impianto.CodiceMaster);
                }

                btnIndietro.Enabled = true;
                btnSalvaModifiche.Enabled = true;
            }
        }

        /// <summary>
        /// Polls the node over serial while CicloAttivo is true, each pass sending a 0x0B read and
        /// restarting the reply timeout. The argument must be a boxed byte; a boxed int would make
        /// the unboxing cast throw.
        /// </summary>
        private void bwRS485_DoWork(object sender, DoWorkEventArgs e)
        {
            Byte Address = (Byte)e.Argument;
            while (CicloAttivo)
            {
                UpdateStatoLedConnesso(false);
                Messaggio Comando = new Messaggio();

                Comando.address = Address;
                Comando.len = 0;
                Comando.funzione = 0x0B;
                tx_rx.WriteMsgTx(Comando);
                portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
                Counter = 0;
                MsgTX = true;
                timer1.Enabled = true;
                timer1.Start();
            }
        }

        /// <summary>
        /// Once polling ends, presses the save button, so the settings on the form are sent to the
        /// node.
        /// </summary>
        private void bwRS485_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnSalvaModifiche.PerformClick();
        }
        #endregion

        #region Cicli di lettura
        /// <summary>
        /// Handles one incoming JSON message: marks the connection online, deserialises it as
        /// MessaggioBus and branches on funzione. 0x0B carries a full configuration, 0x0F a battery
        /// reading, 0x08 a set acknowledgement and 0x00 a generic acknowledgement.
        /// </summary>
        public void Process(string json)
        {
            UpdateStatoLedConnesso(true);
            string data = json;
            Console.WriteLine(json);

            MessaggioBus Dati = Newtonsoft.Json.JsonConvert.DeserializeObject<MessaggioBus>(json);
            string LogData = "RX : ";
            switch (Dati.funzione)
            {
                case 0x0B:
                    // Replies for any node other than this device's are ignored, so several tools
                    // or nodes can share a topic.
                    Configurazione ricevuta = this.ConfigFromDataString(Dati.dati);
                    if (ricevuta.nodeAddress != dispositivo.Config.nodeAddress) return;
                    dispositivo.Config = ricevuta;
                    tx_rx._confPar_in_ram = dispositivo.Config;
                    // A reply with a device type other than 1 clears MsgTX, which lets timer1
                    // report online, and skips every display update.
                    if (tx_rx._confPar_in_ram.type_device != 0x01)
                    {
                        MsgTX = false;
                        return;
                    }
                    // If the last frame built by tx_rx was a 0x0B read, the configuration is
                    // reloaded from that frame's data after the received values.
                    if (tx_rx.msgTxRX.funzione == 0x0B)
                    {
                        tx_rx._confPar_in_ram.fromBuffer(tx_rx.msgTxRX.dati);
                    }
                    // The two checkboxes show the flags stored on the device, not the abilitato
                    // field just received.
                    if (dispositivo.RequestEnabled)
                    {
                        AggiornaAbilitazione(0x01);
                    }
                    else
                    {
                        AggiornaAbilitazione(0x00);
                    }
                    if (dispositivo.EventEnabled)
                    {
                        AggiornaDisbilitazione(0x01);
                    }
                    else
                    {
                        AggiornaDisbilitazione(0x00);
                    }
                    // vlost 1 shows mains absent and adds to CntAllarmi; 0 shows mains present;
                    // other values change nothing.
                    switch (tx_rx._confPar_in_ram.vlost)
                    {
                        case 0x00:
                            AggiornaStatoRete(0x00);
                            break;
                        case 0x01:
                            AggiornaStatoRete(0x01);
                            CntAllarmi++;
                            break;
                    }
                    switch (tx_rx._confPar_in_ram.manomissione)
                    {
                        case 0x00:
                            UpdateStatoLedManomissione(false);
                            break;
                        case 0x01:
                            UpdateStatoLedManomissione(true);
                            break;
                    }
                    // The stato field is displayed as battery voltage in tenths of a volt, for
                    // example 138 gives 13.80.
                    AggiornaValBatteria(tx_rx._confPar_in_ram.stato);
                    AggiornaFiltroRete(tx_rx._confPar_in_ram.tcommmin);
                    AggiornaTerminazione(tx_rx._confPar_in_ram.terminazione);

                    UpdateLog(this.BufferFromDataString(Dati.dati), true);
                    break;
                case 0x0F:
                    // The first data field is taken as the voltage; a value above 255 or
                    // non-numeric text throws, and Process has no catch of its own.
                    AggiornaValBatteria(Convert.ToByte(this.TemperaturaFromDataString(Dati.dati)));
                    break;
                case 0x08:
                    Console.WriteLine("Comando SETCONF eseguito correttamente");
                    UpdateLog("RX : SETCONF ESEGUITO CORRETTAMENTE", true);
                    break;
                case 0x00:
                    // The generic acknowledgement is logged only on a local connection.
                    if (!impianto.RemoteConnection)
                    {
                        System.Console.WriteLine("Comando eseguito correttamente");
                        UpdateLog("RX : COMMANDO ESEGUITO CORRETTAMENTE", true);
                    }
                    break;
            }

            // Wraps the alarm count back to 0 after it goes above 4.
            if (CntAllarmi > 4)
            {
                CntAllarmi = 0;
            }
        }

        /// <summary>
        /// Parses the 22 pipe-separated fields in fixed order, abilitato first and faddressl last.
        /// With "1|5|0|..." abilitato becomes 1 and nodeAddress 5. Fewer than 22 fields throw an
        /// IndexOutOfRangeException, and non-numeric text or values above 255 make Convert throw.
        /// The empty entry after a trailing '|' is ignored.
        /// </summary>
        private Configurazione ConfigFromDataString(string data)
        {
            Configurazione Config = new Configurazione();

            string[] Dati = data.Split('|');

            Config.abilitato = Convert.ToByte(Dati[0]);
            Config.nodeAddress = Convert.ToByte(Dati[1]);
            Config.terminazione = Convert.ToByte(Dati[2]);
            Config.stato = Convert.ToByte(Dati[3]);
            Config.tcommsec = Convert.ToByte(Dati[4]);
            Config.tcommmin = Convert.ToByte(Dati[5]);
            Config.soglia = Convert.ToByte(Dati[6]);
            Config.modatt = Convert.ToByte(Dati[7]);
            Config.manomissione = Convert.ToByte(Dati[8]);
            Config.impulsi_n = Convert.ToByte(Dati[9]);
            Config.impulsi_t = Convert.ToByte(Dati[10]);
            Config.lamp = Convert.ToByte(Dati[11]);
            Config.vlost = Convert.ToByte(Dati[12]);
            Config.type_bus = Convert.ToByte(Dati[13]);
            Config.type_device = Convert.ToByte(Dati[14]);
            Config.auto_n = Convert.ToByte(Dati[15]);
            Config.auto_t = Convert.ToByte(Dati[16]);
            Config.bilanciamento = Convert.ToByte(Dati[17]);
            Config.autoesclusione = Convert.ToByte(Dati[18]);
            Config.led_red_blynk = Convert.ToByte(Dati[19]);
            Config.faddressh = Convert.ToByte(Dati[20]);
            Config.faddressl = Convert.ToByte(Dati[21]);

            return Config;
        }

        /// <summary>
        /// Turns the same 22 fields into a hex dump for the log: each byte as two uppercase hex
        /// digits separated by spaces, after the prefix "RX - " and followed by a newline. For
        /// example, 10 and 255 give "RX - 0A FF ...".
        /// </summary>
        private string BufferFromDataString(string data)
        {
            List<byte> LImpMsg = new List<byte>();

            string[] Dati = data.Split('|');

            LImpMsg.Add(Convert.ToByte(Dati[0]));   // abilitato
            LImpMsg.Add(Convert.ToByte(Dati[1]));   // nodeaddress
            LImpMsg.Add(Convert.ToByte(Dati[2]));   // terminazione
            LImpMsg.Add(Convert.ToByte(Dati[3]));   // stato
            LImpMsg.Add(Convert.ToByte(Dati[4]));   // tcommsec
            LImpMsg.Add(Convert.ToByte(Dati[5]));   // tcommmin
            LImpMsg.Add(Convert.ToByte(Dati[6]));   // soglia
            LImpMsg.Add(Convert.ToByte(Dati[7]));   // modatt
            LImpMsg.Add(Convert.ToByte(Dati[8]));   // manomissione
            LImpMsg.Add(Convert.ToByte(Dati[9]));   // impulsi n
            LImpMsg.Add(Convert.ToByte(Dati[10]));  // impulsi_t
            LImpMsg.Add(Convert.ToByte(Dati[11]));  // lamp
            LImpMsg.Add(Convert.ToByte(Dati[12]));  // vlost
            LImpMsg.Add(Convert.ToByte(Dati[13]));  // bus type
            LImpMsg.Add(Convert.ToByte(Dati[14]));  // type device
            LImpMsg.Add(Convert.ToByte(Dati[15]));  // auto n
            LImpMsg.Add(Convert.ToByte(Dati[16]));  // auto t
            LImpMsg.Add(Convert.ToByte(Dati[17]));  // bilanciamento
            LImpMsg.Add(Convert.ToByte(Dati[18]));  // autoesclusione
            LImpMsg.Add(Convert.ToByte(Dati[19]));  // led blynk
            LImpMsg.Add(Convert.ToByte(Dati[20]));  // addressh
            LImpMsg.Add(Convert.ToByte(Dati[21]));  // addressl

            string LogData = "RX - ";
            for (int i = 0; i < LImpMsg.Count; i++)
            {
                // Converts byte to text and back to int, only to format it with X2; the value does
                // not change.
                int x = int.Parse(LImpMsg[i].ToString());
                string hx = x.ToString("X2");
                LogData = LogData + hx;
                if (i < LImpMsg.Count - 1)
                    LogData = LogData + " ";
            }
            LogData = LogData + "\n";

            return LogData;
        }

        /// <summary>
        /// Logs the first field in hex and returns that field unchanged as text: "125|" logs "RX -
        /// 7D" and returns "125", which the caller shows as 12.50 V.
        /// </summary>
        private string TemperaturaFromDataString(string data)
        {
            string[] Dati = data.Split('|');

            int x = int.Parse(Dati[0].ToString());
            string hx = x.ToString("X2");

            string LogData = "RX - " + hx;
            UpdateLog(LogData, true);

            return Dati[0];
        }

        /// <summary>
        /// Writes the 22 fields in the same order ConfigFromDataString reads them, each followed by
        /// '|'. The string therefore ends with a separator, and splitting it yields 23 entries, the
        /// last one empty.
        /// </summary>
        private string ConfigToDataString(Configurazione c)
        {
            string dati = string.Empty;

            dati += c.abilitato.ToString() + "|";
            dati += c.nodeAddress.ToString() + "|";
            dati += c.terminazione.ToString() + "|";
            dati += c.stato.ToString() + "|";
            dati += c.tcommsec.ToString() + "|";
            dati += c.tcommmin.ToString() + "|";
            dati += c.soglia.ToString() + "|";
            dati += c.modatt.ToString() + "|";
            dati += c.manomissione.ToString() + "|";
            dati += c.impulsi_n.ToString() + "|";
            dati += c.impulsi_t.ToString() + "|";
            dati += c.lamp.ToString() + "|";
            dati += c.vlost.ToString() + "|";
            dati += c.type_bus.ToString() + "|";
            dati += c.type_device.ToString() + "|";
            dati += c.auto_n.ToString() + "|";
            dati += c.auto_t.ToString() + "|";
            dati += c.bilanciamento.ToString() + "|";
            dati += c.autoesclusione.ToString() + "|";
            dati += c.led_red_blynk.ToString() + "|";
            dati += c.faddressh.ToString() + "|";
            dati += c.faddressl.ToString() + "|";

            return dati;
        }

        #endregion

        public void StartByMqtt()
        {
        }

        public void StopByMqtt()
        {
        }

        /// <summary>
        /// With an interval of 3000 ms, ticks alternate in pairs. The first tick sends a 0x0B read
        /// and sets LetturaEseguita. The next tick stops the timer, sends 0x0F with "0|", clears
        /// the flag and re-enables the back and save buttons. The flag is cleared only if that
        /// publish succeeds.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (!LetturaEseguita)
            {
                try
                {
                    LetturaEseguita = true;

                    MessaggioBus Comando = new MessaggioBus();
                    Comando.MSG = "CMD_DEVICE";
                    Comando.Len = 0;
                    Comando.funzione = 0x0B;
                    Comando.addressh = 0;
                    Comando.addressl = this.dispositivo.Config.nodeAddress;
                    Comando.NodeAddress = this.dispositivo.Config.nodeAddress;
                    Comando.dati = String.Empty;
                    Comando.Source = "TOOL";
                    Comando.Destination = "CENTRALE";
                    Comando.descrizione = "GET CONFIGURAZIONE ALIMENTATORE REMOTO";

                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(Comando.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(Comando.ToJson(), impianto.CodiceMaster);
                    }
                }
                catch
                {
                }
            }
            else
            {
                timer2.Enabled = false;
                timer2.Stop();
                try
                {
                    MessaggioBus messaggioGet = new MessaggioBus();
                    messaggioGet.MSG = "CMD_DEVICE";
                    messaggioGet.Len = 0x01;
                    messaggioGet.funzione = 0x0F;
                    messaggioGet.addressh = 0;
                    messaggioGet.addressl = this.dispositivo.Config.nodeAddress;
                    messaggioGet.NodeAddress = this.dispositivo.Config.nodeAddress;
                    messaggioGet.dati = "0|";
                    messaggioGet.Source = "TOOL";
                    messaggioGet.Destination = "CENTRALE";
                    messaggioGet.descrizione = "GET CONFIGURAZIONE ALIMENTATORE REMOTO";

                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(messaggioGet.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(messaggioGet.ToJson(), impianto.CodiceMaster);
                    }
                    LetturaEseguita = false;
                }
                catch
                {
                }
                btnIndietro.Enabled = true;
                btnSalvaModifiche.Enabled = true;
            }
        }

        #region Eventi pulsanti

        /// <summary>
        /// Opens the device's PDF manual from the help folder next to the executable in a non-modal
        /// window, then keeps that window on top.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm helpForm = new HelpForm();
            helpForm.Path = Application.StartupPath + "\\help\\Alimentatore_Remoto-1020C2.pdf";
            helpForm.Show();
            helpForm.TopMost = true;
        }

        #endregion
    }
}
