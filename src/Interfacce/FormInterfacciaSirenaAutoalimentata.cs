/*
 * Edits and tests one siren interface device, and it has two transport paths that MqttEnabled
 * chooses between. On the serial path, commands are framed by tx_rx, written to portaSeriale, and
 * watched by timer1 and Counter. On the MQTT path, commands are MessaggioBus JSON messages. They
 * are published to "NEXUS/BUS/CENTRALE" when impianto.RemoteConnection is false, and to
 * impianto.CodiceMaster otherwise. Replies arrive as JSON in Process, which decodes a 22-field
 * pipe-separated configuration and pushes the values into the controls through the Aggiorna*
 * helpers, which re-invoke themselves on the UI thread when needed. The caller must set impianto,
 * dispositivo, MqttEnabled and IdImpianto before the form loads, because Load, Save and the test
 * buttons dereference them without checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NEXUS_NEW.Properties;
using NEXUS_NEW.Database;
using Newtonsoft.Json;

namespace NEXUS_NEW.Interfacce
{
    public partial class FormInterfacciaSirenaAutoalimentata : KryptonForm,IMqttManager
    {
        /// <summary>
        /// Only reset to zero at the end of Process once it goes above 4.
        /// </summary>
        public int CntAllarmi = 0;


        /// <summary>
        /// Serial framing helper: WriteMsgTx fills msgRW, which the handlers then write to
        /// portaSeriale. Its _confPar_in_ram holds the in-memory configuration read by the serial
        /// handlers and replaced by Process.
        /// </summary>
        public UART tx_rx = new UART();
        /// <summary>
        /// Timer ticks counted while a serial command waits. With the 500 ms interval, Counter goes
        /// from 0 to 10 in ten ticks and the eleventh tick marks the link offline, about 5.5 s
        /// after sending.
        /// </summary>
        private int Counter = 0;
        /// <summary>
        /// Set true by every serial send handler. The only place that clears it is Process, when a
        /// received configuration has a device type other than 3.
        /// </summary>
        private bool MsgTX = false;
        private bool StatoLed { get; set; }
        /// <summary>
        /// These delegates let each updater below call itself again through Invoke with the same
        /// arguments when it is reached from a non-UI thread.
        /// </summary>
        private delegate void UpdateLogDelegate(string Testo, bool Append);
        private delegate void AggiornaAbilitazioneDelegate(byte val);
        private delegate void AggiornaDisbilitazioneDelegate(byte val);
        private delegate void AggiornaAddressDelegate(string val);
        private delegate void RipristinaStatoDelegate();
        private delegate void AggiornaReleOnDelegate(byte val);
        private delegate void AggiornaReleOffDelegate(byte val);
        private delegate void AggiornaReleOnOffDelegate(byte val);
        private delegate void AggiornaTminDelegate(byte val);
        private delegate void AggiornaTsecDelegate(byte val);
        private delegate void AggiornaTotaleTempoDelegate(int Valore);
        private delegate void AggiornaDatiDelegate(Configurazione conf);
        private delegate void UpdateStatoLedDelegate(bool Valore);
        private delegate void UpdateLampadaDelegate(byte val);
        /// <summary>
        /// Supplies the database (db) and the RemoteConnection/CodiceMaster pair that decides every
        /// publish topic in this form.
        /// </summary>
        public Impianto impianto { get; set; }
        /// <summary>
        /// Chooses the path: false uses the serial port and timer, true uses the MQTT client built
        /// in Load.
        /// </summary>
        public bool MqttEnabled { get; set; }
        /// <summary>
        /// Created in Load on the MQTT path. FormClosing uses its non-null value, not MqttEnabled,
        /// to choose which cleanup to run.
        /// </summary>
        public Client mqtt { get; set; }
        /// <summary>
        /// True between a Start Test click and the matching Stop Test click on the MQTT path.
        /// </summary>
        public Boolean CicloAttivo { get; set; }
        public MqttSettings settings { get; set; }
        /// <summary>
        /// Read-only view of the settings object built in Load from the broker address and topic
        /// list.
        /// </summary>
        public MqttSettings Settings { get { return settings; } }
        /// <summary>
        /// Used in Load to fetch the plant record whose internal or public IP becomes the broker
        /// address.
        /// </summary>
        public int IdImpianto { get; set; }
        /// <summary>
        /// Opened in Load on the serial path. The serial send handlers write to it without a null
        /// check.
        /// </summary>
        public SerialPort portaSeriale { get; set; }
        /// <summary>
        /// The device being edited. On the MQTT path, its Config is both the source of outgoing
        /// messages and the target of received configurations.
        /// </summary>
        public Dispositivo dispositivo { get; set; }
        /// <summary>
        /// Writes a "dd/MM/yyyy HH:mm:ss =&gt; text" line to tbxLog. With Append true the new line
        /// is put above the old text, so the newest entry is always first; with Append false it
        /// replaces the whole log. Any exception is swallowed.
        /// </summary>
        public void UpdateLog(string Testo, Boolean Append)
        {
            try
            {
                UpdateLogDelegate LogDelegate = new UpdateLogDelegate(UpdateLog);
                // Checks the log box's thread affinity and re-enters the same method on the UI
                // thread with the original arguments.
                if (tbxLog.InvokeRequired) this.Invoke(LogDelegate, new object[] { Testo, Append });
                else
                {
                    if (Append)
                    {
                        tbxLog.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" +
                                           DateTime.Now.Year.ToString("0000") + " " + DateTime.Now.Hour.ToString("00") + ":" +
                                           DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + " => " +
                                           Testo + Environment.NewLine + tbxLog.Text;
                        // Puts the caret at the start so the newest line, which is at the top,
                        // stays in view.
                        tbxLog.Select(0, 0);
                        tbxLog.Refresh();
                    }
                    else
                    {
                        tbxLog.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" +
                                           DateTime.Now.Year.ToString("0000") + " " + DateTime.Now.Hour.ToString("00") + ":" +
                                           DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + " => " +
                                           Testo;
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
        /// Maps a bus type code onto the two radio buttons: 1, 2 and 3 select Sicurezza, 4 selects
        /// Domotica, and any other value leaves both unchanged. Saving writes back only 1 or 4, so
        /// a device read as 2 or 3 is stored as 1 on the next save.
        /// </summary>
        public void AggiornaBus(byte val)
        {
            if (this.InvokeRequired)
            {
                // Reuses the byte-argument delegate type declared for another updater because the
                // signature matches.
                AggiornaDisbilitazioneDelegate Change = AggiornaBus;
                try { this.Invoke(Change, new object[] { val }); } catch { }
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
                        chkDomotica.Checked= true;
                        chkSicurezza.Checked = false;
                        chkDomotica.Refresh();
                        break;
                }
            }
        }

        /// <summary>
        /// Shows a total given in seconds with a " sec" suffix and no padding. For example, 150
        /// becomes "150 sec", while the ValueChanged handlers would show 7 as "07 sec".
        /// </summary>
        public void AggiornaTotaleTempo(int Valore)
        {
            try
            {
                AggiornaTotaleTempoDelegate LogDelegate = new AggiornaTotaleTempoDelegate(AggiornaTotaleTempo);
                if (tbxTotaleSecondi.InvokeRequired) this.Invoke(LogDelegate, new object[] { Valore });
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
        /// Turns the connection LED lime and the label "Online" for true, or red and " Offline" for
        /// false. Exceptions are swallowed.
        /// </summary>
        public void UpdateStatoLedConnesso(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate LogDelegate = new UpdateStatoLedDelegate(UpdateStatoLedConnesso);
                if (this.InvokeRequired) this.Invoke(LogDelegate, new object[] { Valore });
                else
                {
                    ledConnesso.Color = Valore == true ? Color.Lime : Color.Red;
                    ledConnesso.Refresh();
                    lblOnline.Text = Valore == true ? "Online" : " Offline";
                    lblOnline.Refresh();

                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Copies a device address string into the address box that the serial handlers later
        /// parse.
        /// </summary>
        public void AggiornaInizialAddress(string val)
        {
            if (tbxInizialAddress.InvokeRequired)
            {
                AggiornaAddressDelegate Change = AggiornaInizialAddress;
                try { this.Invoke(Change, new object[] { val }); } catch { }
            }
            else
            {
                tbxInizialAddress.Text = val;
                tbxInizialAddress.Refresh();
            }
        }
        /// <summary>
        /// Only a value of exactly 1 checks the box; every other value unchecks it.
        /// </summary>
        public void AggiornaAbilitazione(byte val)
        {
            if (chkAbilita.InvokeRequired)
            {
                AggiornaAbilitazioneDelegate Change = AggiornaAbilitazione;
                try { this.Invoke(Change, new object[] { val }); } catch { }
            }
            else
            {
                chkAbilita.Checked = (val==1 ? true : false);
                chkAbilita.Refresh();
            }
        }

        /// <summary>
        /// Same rule as AggiornaAbilitazione, applied to the events checkbox: 1 checks it, anything
        /// else unchecks it.
        /// </summary>
        public void AggiornaDisbilitazione(byte val)
        {
            if (chkDisabilitaEventi.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate Change = AggiornaDisbilitazione;
                try { this.Invoke(Change, new object[] { val }); } catch { }
            }
            else
            {
                chkDisabilitaEventi.Checked = (val == 1 ? true : false);
                chkDisabilitaEventi.Refresh();
            }
        }
        /// <summary>
        /// The designer limits tbxTmin to 0..10, and NumericUpDown.Value throws
        /// ArgumentOutOfRangeException outside that range. On the UI thread that exception reaches
        /// the caller; when marshalled it is swallowed. Setting Value raises ValueChanged, which
        /// recomputes tbxTotaleSecondi.
        /// </summary>
        public void AggiornaTmin(byte val)
        {
            if (tbxTmin.InvokeRequired)
            {
                AggiornaTminDelegate Change = AggiornaTmin;
                try { this.Invoke(Change, new object[] { val }); } catch { }
            }
            else
            {
                tbxTmin.Value = (decimal)val;
                tbxTmin.Refresh();
            }
        }
        /// <summary>
        /// Same as AggiornaTmin, but tbxTsec is limited to 0..59 by the designer.
        /// </summary>
        public void AggiornaTsec(byte val)
        {
            if (tbxTsec.InvokeRequired)
            {
                AggiornaTsecDelegate Change = AggiornaTsec;
                try { this.Invoke(Change, new object[] { val }); } catch { }
            }
            else
            {
                tbxTsec.Value = (decimal)val;
                tbxTsec.Refresh();
            }
        }

        /// <summary>
        /// Lamp state 1 shows red; any other value shows lime. Exceptions are swallowed.
        /// </summary>
        public void AggiornaLampada(byte val)
        {
            try
            {
                UpdateLampadaDelegate LogDelegate = new UpdateLampadaDelegate(AggiornaLampada);
                if (ledLampada.InvokeRequired) this.Invoke(LogDelegate, new object[] { val });
                else
                {
                    if (val == 1)
                    {
                        ledLampada.Color = Color.Red;
                    }
                    else
                    {
                        ledLampada.Color = Color.Lime;
                    }
                    ledLampada.Refresh();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Tamper line state 1 shows red; any other value shows lime. It reuses the lamp delegate
        /// type because the signature matches.
        /// </summary>
        public void AggiornaManomissione(byte val)
        {
            try
            {
                UpdateLampadaDelegate LogDelegate = new UpdateLampadaDelegate(AggiornaManomissione);
                if (ledManomissione.InvokeRequired) this.Invoke(LogDelegate, new object[] { val });
                else
                {
                    if (val == 1)
                    {
                        ledManomissione.Color = Color.Red;
                    }
                    else
                    {
                        ledManomissione.Color = Color.Lime;
                    }
                    ledManomissione.Refresh();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// chkTerminazione is hidden by the designer, but its checked state is still copied into
        /// Config.terminazione whenever the configuration is saved.
        /// </summary>
        public void AggiornaTerminazione(byte val)
        {
            if (chkTerminazione.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate Change = AggiornaTerminazione;
                try { this.Invoke(Change, new object[] { val }); } catch { }
            }
            else
            {
                chkTerminazione.Checked = (val == 1 ? true : false);
                chkTerminazione.Refresh();
            }
        }
        /// <summary>
        /// Copies the form's values into dispositivo.Config, stores the configuration and device in
        /// the database, then publishes a set-configuration command (funzione 0x08) carrying the
        /// 22-field data string. Unlike the Save handler, it takes abilitato from chkAbilita and
        /// leaves RequestEnabled, EventEnabled, Nota and NotifyEnabled untouched.
        /// </summary>
        public void RipristinaStato()
        {
            if (this.InvokeRequired)
            {
                RipristinaStatoDelegate Change = RipristinaStato;
                try { this.Invoke(Change, new object[] { }); } catch { }
            }
            else
            {
                MessaggioBus msg = new MessaggioBus();
                msg.MSG = "CMD_DEVICE";
                // 22 matches the number of values that ConfigToDataString writes.
                msg.Len = 22;
                msg.funzione = 0x08;
                msg.addressh = 0;
                msg.addressl = dispositivo.Config.nodeAddress;
                msg.NodeAddress = dispositivo.Config.nodeAddress;
                // Bus type 1 stands for Sicurezza and 4 for Domotica, the same pair that
                // AggiornaBus reads back.
                dispositivo.Config.type_bus = (chkSicurezza.Checked ? (byte)1 : (byte)4);
                dispositivo.Config.abilitato = (byte)(chkAbilita.Checked ? 1 : 0);
                dispositivo.Config.tcommmin = (byte)tbxTmin.Value;
                dispositivo.Config.tcommsec = (byte)tbxTsec.Value;
                if(chkTerminazione.Checked)
                {
                    dispositivo.Config.terminazione = 1;
                }
                else
                {
                    dispositivo.Config.terminazione = 0;
                }
                dispositivo.Descrizione = tbxDescrizione.Text;
                // Copies the device's configuration id into Config before both database updates
                // run.
                dispositivo.Config.id = dispositivo.IdConfigurazione;
                impianto.db.UpdateConfigurazione(dispositivo.Config);
                impianto.db.UpdateDispositivo(dispositivo);
                msg.dati = ConfigToDataString(dispositivo.Config);
                msg.Source = "TOOL";
                msg.Destination = "CENTRALE";
                msg.descrizione = "SET CONFIGURAZIONE INTERFACCIA SIRENA AUTOALIMENTATA";
                // Local connections publish to the fixed bus topic, while remote ones use the
                // plant's CodiceMaster as the topic.
                if(impianto.RemoteConnection==false)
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
        /// CicloAttivo starts false, so the first Start Test click on the MQTT path begins a test
        /// cycle.
        /// </summary>
        public FormInterfacciaSirenaAutoalimentata()
        {
            InitializeComponent();
            this.CicloAttivo = false;
        }
        void PortaSeriale_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            
        }

        

        /// <summary>
        /// Serial reply watchdog. While MsgTX is true it counts ticks, and on the tick after
        /// Counter reaches 10 it clears both port buffers, shows offline and stops. Once MsgTX is
        /// false, the next tick clears the buffers, stops the timer, and shows online if fewer than
        /// 10 ticks had passed. Counter is reset either way. Exceptions are swallowed.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (MsgTX)
                {
                    if (Counter < 10)
                    {
                        Counter = Counter + 1;
                    }
                    else
                    {
                        Counter = 0;
                        // Dropping both buffers discards any partial reply so the next command
                        // starts from an empty port.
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
        /// On the serial path it sends a length-0 function-11 request to the typed address and arms
        /// the watchdog. On the MQTT path each click toggles a test cycle: start disables the test
        /// buttons and publishes a MessaggioTestDevice, and stop publishes a status 0x10 change
        /// message.
        /// </summary>
        private void btnConnetti_Click(object sender, EventArgs e)
        {
            if(MqttEnabled==false)
            {
                UpdateStatoLedConnesso(false);
                //Inizio Ciclo
                Messaggio msg = new Messaggio();
                // Byte.Parse accepts only 0..255; other text throws FormatException or
                // OverflowException, which is not caught here.
                msg.address = Byte.Parse(tbxInizialAddress.Text);
                msg.len = 0;
                msg.funzione = 11;
                tx_rx.WriteMsgTx(msg);
                portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
                // Counter and MsgTX are reset before the timer starts, so the watchdog measures
                // from this send.
                Counter = 0;
                MsgTX = true; //Imposta Messaggio in TX
                timer1.Enabled = true;
                timer1.Start();
            }
            else
            {
                if(this.CicloAttivo==false)
                {
                    btnTestRele.Enabled = false;
                    btnTestLampada.Enabled = false;
                    ledTest.Color = Color.Lime;
                    btnConnetti.Text = "Stop Test";
                    MessaggioTestDevice msg = new MessaggioTestDevice();
                    msg.Destination = "CENTRALE";
                    msg.Source = "TOOL";
                    msg.NodeAddress = dispositivo.Config.nodeAddress;
                    if (impianto.RemoteConnection == false)
                    {
                        mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);
                    }
                    // Back and Save stay disabled while a cycle runs, so the user has to stop the
                    // test before leaving or saving.
                    this.CicloAttivo = true;
                    this.btnIndietro.Enabled = false;
                    this.btnSalvaModifiche.Enabled = false;
                }
                else
                {
                    btnTestRele.Enabled = true;
                    btnTestLampada.Enabled = true;
                    ledTest.Color = Color.Red;
                    btnConnetti.Text = "Start Test";
                    // Status 0x10 is the same change message that FormClosing publishes before
                    // stopping the client.
                    MessagioCambioStato msgTest = new MessagioCambioStato();
                    msgTest.Status = 0x10;
                    if (impianto.RemoteConnection == false)
                    {
                        mqtt.Publish(msgTest.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msgTest.ToJson(), impianto.CodiceMaster);
                    }
                    this.CicloAttivo = false;
                    this.btnIndietro.Enabled = true;
                    this.btnSalvaModifiche.Enabled = true;
                    // Stopping ends by raising Save's click, so the form's current configuration
                    // is written to the database and republished.
                    this.btnSalvaModifiche.PerformClick();
                }
            }
        }
        /// <summary>
        /// The serial path prepares the watchdog, fills the address and note from dispositivo (or
        /// creates an empty one), and opens the port. The MQTT path fills the description and note,
        /// builds the broker settings, starts the client and asks the device for its configuration.
        /// </summary>
        private void FormInterfacciaSirenaAutoalimentata_Load(object sender, EventArgs e)
        {
            if (MqttEnabled == false)
            {
                UpdateStatoLedConnesso(false);
                // The designer already attached Timer1_Tick. Removing one instance before adding
                // keeps exactly one subscription, so each tick runs the watchdog once.
                timer1.Tick -= new EventHandler(Timer1_Tick);
                timer1.Tick += new EventHandler(Timer1_Tick);
                //Caricamento
                if (dispositivo == null)
                {
                    dispositivo = new Dispositivo();
                }
                else
                {
                    AggiornaInizialAddress(dispositivo.FisicalAddress);
                    tbxNota.Text = dispositivo.Nota;
                }


                // The port name comes from the rs232 application setting, at 115200 baud, 8 data
                // bits, no parity and one stop bit. If opening fails, only a message box is shown
                // and the port stays closed.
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
                        MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    portaSeriale.Close();
                    System.Threading.Thread.Sleep(500);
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
            else
            {
                // imp, loaded by IdImpianto, supplies the broker IP, while this.impianto decides
                // local or remote. The two objects are separate.
                Impianto imp = ProviderDataNexusNew.GetImpiantoById(this.IdImpianto);
                tbxDescrizione.Text = dispositivo.Descrizione;
                tbxNota.Text = dispositivo.Nota;
                mqtt = new Client();
                List<string> Sottoscrizioni = new List<string>();


                // Local mode subscribes to one topic on the internal IP. Remote mode subscribes to
                // both bus directions, prefixed with CodiceMaster, on the public IP.
                if (this.impianto.RemoteConnection == false)
                {
                    Sottoscrizioni.Add("NEXUS/CENTRALE/BUS");
                    settings = MqttSettings.Of(imp.strIpInternalAddress, Sottoscrizioni.ToArray());
                }
                else
                {
                    Sottoscrizioni.Add(this.impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                    Sottoscrizioni.Add(this.impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
                    settings = MqttSettings.Of(imp.strIpPubblicAddress, Sottoscrizioni.ToArray());
                }
                // settings is filled before the client is initialised with this form and started.
                mqtt.Initialize(this, "");
                mqtt.Start();
                //Lettura stato del dispositivo
                try
                {
                    // Function 11 (0x0B) with empty data is the read request. Process handles
                    // incoming messages with funzione 0x0B as a configuration. Any exception in
                    // building or publishing it is swallowed.
                    MessaggioBus msg = new MessaggioBus();
                    msg.MSG = "CMD_DEVICE";
                    msg.Len = 0;
                    msg.funzione = 11;
                    msg.addressh = 0;
                    msg.addressl = dispositivo.Config.nodeAddress;
                    msg.NodeAddress = dispositivo.Config.nodeAddress;
                    msg.dati = "";
                    msg.Source = "TOOL";
                    msg.Destination = "CENTRALE";
                    msg.descrizione = "GET CONFIGURAZIONE INTERFACCIA SIRENA AUTOALIMENTATA";
                    if (impianto.RemoteConnection == false)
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
            }
        }

        /// <summary>
        /// The path is chosen by whether mqtt exists. MQTT: publish the status 0x10 message, wait
        /// one second, stop the client and drop it. Serial: close the port if it is open.
        /// </summary>
        private void FormInterfacciaSirenaAutoalimentata_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(mqtt!=null)
            {
                MessagioCambioStato msgTest = new MessagioCambioStato();
                msgTest.Status = 0x10;
                if (impianto.RemoteConnection == false)
                {
                    mqtt.Publish(msgTest.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msgTest.ToJson(), impianto.CodiceMaster);
                }
                // The one-second pause comes before Stop and blocks the UI thread for that time.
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
        /// Serial path: fills _confPar_in_ram with bus type, device type 3, state 0, address,
        /// enable flag and timing, then sends it as a function 0x08 frame. MQTT path: updates
        /// dispositivo and its Config, saves both to the database, and publishes the same function
        /// with the 22-field data string.
        /// </summary>
        private void btnSalvaModifiche_Click(object sender, EventArgs e)
        {
            if(this.MqttEnabled==false)
            {
                // The watchdog is armed before the address is parsed, so it runs even if a parse
                // below throws.
                Counter = 0;
                MsgTX = true; //Imposta Messaggio in TX
                timer1.Enabled = true;
                timer1.Start();
                tx_rx._confPar_in_ram.type_bus = (chkSicurezza.Checked ? (byte)1 : (byte)4);
                tx_rx._confPar_in_ram.type_device = 3;
                tx_rx._confPar_in_ram.stato = 0;
                tx_rx._confPar_in_ram.nodeAddress = Byte.Parse(tbxInizialAddress.Text);
                tx_rx._confPar_in_ram.abilitato = (byte)(chkAbilita.Checked ? (byte)1 : (byte)0);
                //Temporizzazione
                tx_rx._confPar_in_ram.tcommmin = (byte)tbxTmin.Value;
                tx_rx._confPar_in_ram.tcommsec = (byte)tbxTsec.Value;
                // len is taken from the serialised buffer, so it follows whatever length toBuffer
                // produces.
                tx_rx.msgTxRX.dati = tx_rx._confPar_in_ram.toBuffer();
                tx_rx.msgTxRX.len = (Byte)(tx_rx.msgTxRX.dati.Length);
                tx_rx.msgTxRX.funzione = 0x08;
                // The address is parsed twice, as Byte and as Int16. For example, "300" fails at
                // Byte.Parse before this line is reached.
                tx_rx.msgTxRX.address = Int16.Parse(tbxInizialAddress.Text);
                tx_rx.WriteMsgTx(tx_rx.msgTxRX);
                portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
            }
            else
            {
                //Salvataggio nel database
                MessaggioBus msg = new MessaggioBus();
                msg.MSG = "CMD_DEVICE";
                msg.Len = 22;
                msg.funzione = 0x08;
                msg.addressh = 0;
                msg.addressl = dispositivo.Config.nodeAddress;
                msg.NodeAddress = dispositivo.Config.nodeAddress;
                byte TypeBus = (chkSicurezza.Checked ? (byte)1 : (byte)4);
                // The comparison uses the stored bus type, so it must run before type_bus is
                // overwritten.
                if(dispositivo.Config.type_bus!= TypeBus)
                {
                    //Dissocio il dispostivio poichè ricampia l'interno file di configurazione
                    impianto.db.DissociaDispositivo(dispositivo.Id);
                }
                dispositivo.Config.type_bus = TypeBus;
                // abilitato is always stored as 1 here; the Interrogazione checkbox goes into
                // RequestEnabled instead.
                dispositivo.Config.abilitato = 1;
                dispositivo.RequestEnabled = chkAbilita.Checked;
                dispositivo.EventEnabled = chkDisabilitaEventi.Checked;
                dispositivo.Config.tcommmin = (byte)tbxTmin.Value;
                dispositivo.Config.tcommsec = (byte)tbxTsec.Value;
                if (chkTerminazione.Checked)
                {
                    dispositivo.Config.terminazione = 1;
                }
                else
                {
                    dispositivo.Config.terminazione = 0;
                }
                dispositivo.NotifyEnabled = true;
                dispositivo.Descrizione = tbxDescrizione.Text;
                dispositivo.Config.id = dispositivo.IdConfigurazione;
                dispositivo.Nota = tbxNota.Text;
                impianto.db.UpdateConfigurazione(dispositivo.Config);
                impianto.db.UpdateDispositivo(dispositivo);
                // The data string is built after the Config fields are updated, so the published
                // values equal those just saved.
                msg.dati = ConfigToDataString(dispositivo.Config);
                msg.Source = "TOOL";
                msg.Destination = "CENTRALE";
                msg.descrizione = "SET CONFIGURAZIONE INTERFACCIA SIRENA AUTOALIMENTATA";
                if (impianto.RemoteConnection == false)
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
        /// Sends function 0x07 with one data byte. The serial path sends _confPar_in_ram.stato as
        /// it is. The MQTT path first flips dispositivo.Config.stato (0 becomes 1, anything else
        /// becomes 0) and sends the new value as decimal text, without saving it to the database.
        /// </summary>
        private void btnTestRele_Click(object sender, EventArgs e)
        {
            if(this.MqttEnabled==false)
            {
                Counter = 0;
                MsgTX = true; //Imposta Messaggio in TX
                timer1.Enabled = true;
                timer1.Start();
                tx_rx._confPar_in_ram.nodeAddress = Byte.Parse(tbxInizialAddress.Text);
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
                    MessaggioBus msg = new MessaggioBus();
                    msg.MSG = "CMD_DEVICE";
                    msg.Len = 1;
                    msg.funzione = 0x07;
                    msg.addressh = 0;
                    msg.addressl = dispositivo.Config.nodeAddress;
                    msg.NodeAddress = dispositivo.Config.nodeAddress;
                    // Example: stato 0 sends "1", and the next click sends "0".
                    dispositivo.Config.stato = (dispositivo.Config.stato == 0 ? Convert.ToByte(1) : Convert.ToByte(0));
                    Boolean Valore =  (dispositivo.Config.stato == 1 ? true : false);
                    msg.dati = dispositivo.Config.stato.ToString();
                    msg.Source = "TOOL";
                    msg.Destination = "CENTRALE";
                    msg.descrizione = "TEST RELE INTERFACCIA SIRENA AUTOALIMENTATA";
                    if (impianto.RemoteConnection == false)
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
            }
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Total time in seconds is minutes times 60 plus seconds, padded to two digits. For
        /// example, 1 min 5 sec gives "65 sec" and 0 min 7 sec gives "07 sec".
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

        /// <summary>
        /// Same computation as the minutes handler, so changing either control refreshes the total.
        /// </summary>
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
        /// Lamp test: flips the stored lamp value (1 becomes 0, anything else becomes 1), repaints
        /// the lamp LED from the new value, then sends function 0x0E with that byte. The LED
        /// therefore shows the requested state, not a confirmed one.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            if (this.MqttEnabled == false)
            {
                Counter = 0;
                MsgTX = true; //Imposta Messaggio in TX
                timer1.Enabled = true;
                timer1.Start();
                tx_rx._confPar_in_ram.nodeAddress = Byte.Parse(tbxInizialAddress.Text);
                // On the serial path the toggle acts on _confPar_in_ram, which Process replaces
                // whenever a configuration arrives.
                if (tx_rx._confPar_in_ram.lamp == 1)
                {
                    tx_rx._confPar_in_ram.lamp = 0;
                    AggiornaLampada(tx_rx._confPar_in_ram.lamp);
                }
                else
                {
                    tx_rx._confPar_in_ram.lamp = 1;
                    AggiornaLampada(tx_rx._confPar_in_ram.lamp);
                }
                tx_rx.msgTxRX.len = 1;
                tx_rx.msgTxRX.funzione = 0x0E;
                tx_rx.msgTxRX.address = Int16.Parse(tbxInizialAddress.Text);
                tx_rx.msgTxRX.dati = new byte[1];
                tx_rx.msgTxRX.dati[0] = tx_rx._confPar_in_ram.lamp;
                tx_rx.WriteMsgTx(tx_rx.msgTxRX);
                portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
            }
            else
            {
                try
                {
                    // On the MQTT path the toggle acts on dispositivo.Config.lamp and is not saved
                    // to the database here.
                    if (dispositivo.Config.lamp == 1)
                    {
                        dispositivo.Config.lamp = 0;
                        AggiornaLampada(dispositivo.Config.lamp);
                    }
                    else
                    {
                        dispositivo.Config.lamp = 1;
                        AggiornaLampada(dispositivo.Config.lamp);
                    }
                    MessaggioBus msg = new MessaggioBus();
                    msg.MSG = "CMD_DEVICE";
                    msg.Len = 1;
                    msg.funzione = 0x0E;
                    msg.addressh = 0;
                    msg.addressl = dispositivo.Config.nodeAddress;
                    msg.NodeAddress = dispositivo.Config.nodeAddress;
                    msg.dati = dispositivo.Config.lamp.ToString();
                    msg.Source = "TOOL";
                    msg.Destination = "CENTRALE";
                    msg.descrizione = "TEST LAMPADA INTERFACCIA SIRENA AUTOALIMENTATA";
                    if (impianto.RemoteConnection == false)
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
            }
        }

        /// <summary>
        /// Every message first marks the link online, and is then dispatched on funzione. 0x0B is a
        /// configuration reply, 0x08 confirms a set-configuration, and 0x00 is logged only for
        /// local connections. Parse errors are not caught here and reach the caller.
        /// </summary>
        public void Process(string json)
        {
            UpdateStatoLedConnesso(true);
            string ss = json;
            Console.WriteLine(json);
            MessaggioBus msg = JsonConvert.DeserializeObject<MessaggioBus>(json);
            switch (msg.funzione)
            {
                case 0x0B:
                    Configurazione ricevuta = ConfigFromDataString(msg.dati);
                    // Only a configuration whose node address equals this device's is applied;
                    // others are dropped.
                    if (ricevuta.nodeAddress != dispositivo.Config.nodeAddress) return;
                    dispositivo.Config = ricevuta;
                    // From here on the serial-side configuration and the device's Config are set
                    // from the same received object.
                    tx_rx._confPar_in_ram = dispositivo.Config;
                    //0.TIPO DEVICE
                    if (tx_rx._confPar_in_ram.type_device == 3)
                    {
                        AggiornaBus(tx_rx._confPar_in_ram.type_bus);
                        AggiornaInizialAddress(dispositivo.FisicalAddress);
                        tx_rx.CheckFunzione();
                        if(dispositivo.RequestEnabled)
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
                        switch(tx_rx._confPar_in_ram.stato)
                        {
                            case 0:
                                break;
                            case 1:
                                break;
                            case 2:
                                break;
                        }
                        AggiornaTmin(tx_rx._confPar_in_ram.tcommmin);
                        AggiornaTsec(tx_rx._confPar_in_ram.tcommsec);
                        // Example: tcommmin 2 and tcommsec 30 give 150, shown as "150 sec".
                        AggiornaTotaleTempo((tx_rx._confPar_in_ram.tcommmin*60)+ tx_rx._confPar_in_ram.tcommsec);
                        AggiornaLampada(tx_rx._confPar_in_ram.lamp);
                        AggiornaTerminazione(tx_rx._confPar_in_ram.terminazione);
                        AggiornaManomissione(tx_rx._confPar_in_ram.manomissione);
                        // Logs the raw configuration bytes as hex, newest entry first.
                        UpdateLog(BufferFromDataString(msg.dati), true);
                    }
                    else
                    {
                        // For any other device type the configuration has already been copied, but
                        // the form is not updated.
                        MsgTX = false; // Imposta Messaggio in RX
                        return;
                    }
                    break;
                case 0x08:
                    Console.WriteLine("Comando SETCONF eseguito correttamente");
                    UpdateLog("RX : SETCONF ESEGUITO CORRETTAMENTE", true);
                    break;
                case 0x00:
                    if (impianto.RemoteConnection == false)
                    {
                        Console.WriteLine("Comando eseguito correttamente");
                        UpdateLog("RX : COMMANDO ESEGUITO CORRETTAMENTE", true);
                    }
                    break;
            }
            if (CntAllarmi > 4)
            {
                CntAllarmi = 0;
            }
        }
        /// <summary>
        /// Reads the first 22 pipe-separated fields as bytes and returns them as two-digit hex
        /// values separated by spaces, prefixed with "RX - " and ending in a newline. For example,
        /// "1|5|0|..." begins "RX - 01 05 00". Fewer than 22 fields throws
        /// IndexOutOfRangeException, and non-numeric or out-of-range text throws in Convert.ToByte.
        /// </summary>
        private String BufferFromDataString(String data)
        {
            String SS;
            List<byte> Lista = new List<byte>();
            String[] Valori = data.Split(new char[] { '|' });
            Lista.Add(Convert.ToByte(Valori[0]));
            Lista.Add(Convert.ToByte(Valori[1]));
            Lista.Add(Convert.ToByte(Valori[2]));
            Lista.Add(Convert.ToByte(Valori[3]));
            Lista.Add(Convert.ToByte(Valori[4]));
            Lista.Add(Convert.ToByte(Valori[5]));
            Lista.Add(Convert.ToByte(Valori[6]));
            Lista.Add(Convert.ToByte(Valori[7]));
            Lista.Add(Convert.ToByte(Valori[8]));
            Lista.Add(Convert.ToByte(Valori[9]));
            Lista.Add(Convert.ToByte(Valori[10]));
            Lista.Add(Convert.ToByte(Valori[11]));
            Lista.Add(Convert.ToByte(Valori[12]));
            Lista.Add(Convert.ToByte(Valori[13]));
            Lista.Add(Convert.ToByte(Valori[14]));
            Lista.Add(Convert.ToByte(Valori[15]));
            Lista.Add(Convert.ToByte(Valori[16]));
            Lista.Add(Convert.ToByte(Valori[17]));
            Lista.Add(Convert.ToByte(Valori[18]));
            Lista.Add(Convert.ToByte(Valori[19]));
            Lista.Add(Convert.ToByte(Valori[20]));
            Lista.Add(Convert.ToByte(Valori[21]));
            SS = "RX - ";
            //0.CONVERSIONE BUFFER
            for (int ctr = 0; ctr < Lista.Count; ctr++)
            {
                // The byte-to-string-to-int round trip yields the same value, which then feeds the
                // "X2" format.
                int Valore = Int32.Parse(Lista[ctr].ToString());
                String ss = Valore.ToString("X2");
                SS += ss;
                if (ctr < Lista.Count - 1)
                    SS += " ";
            }
            SS += "\n";
            return SS;
        }
        /// <summary>
        /// Parses the 22-field wire format. Position 1 is nodeAddress, positions 4 and 5 are the
        /// seconds and minutes, 11 is the lamp, 13 and 14 are the bus and device type, and 20 and
        /// 21 are the high and low address bytes. The order must stay identical to
        /// ConfigToDataString.
        /// </summary>
        private Configurazione ConfigFromDataString(String data)
        {
            Configurazione c = new Configurazione();
            String[] Valori = data.Split(new char[] { '|' });
            c.abilitato = Convert.ToByte(Valori[0]);
            c.nodeAddress = Convert.ToByte(Valori[1]);
            c.terminazione = Convert.ToByte(Valori[2]);
            c.stato = Convert.ToByte(Valori[3]);
            c.tcommsec = Convert.ToByte(Valori[4]);
            c.tcommmin = Convert.ToByte(Valori[5]);
            c.soglia = Convert.ToByte(Valori[6]);
            c.modatt = Convert.ToByte(Valori[7]);
            c.manomissione = Convert.ToByte(Valori[8]);
            c.impulsi_n = Convert.ToByte(Valori[9]);
            c.impulsi_t = Convert.ToByte(Valori[10]);
            c.lamp = Convert.ToByte(Valori[11]);
            c.vlost = Convert.ToByte(Valori[12]);
            c.type_bus = Convert.ToByte(Valori[13]);
            c.type_device = Convert.ToByte(Valori[14]);
            c.auto_n = Convert.ToByte(Valori[15]);
            c.auto_t = Convert.ToByte(Valori[16]);
            c.bilanciamento = Convert.ToByte(Valori[17]);
            c.autoesclusione = Convert.ToByte(Valori[18]);
            c.led_red_blynk = Convert.ToByte(Valori[19]);
            c.faddressh= Convert.ToByte(Valori[20]);
            c.faddressl = Convert.ToByte(Valori[21]);
            return c;
        }
        private String TemperaturaFromDataString(String data)
        {
            String[] Valori = data.Split(new char[] { '|' });
            return Valori[0];
        }
        /// <summary>
        /// Writes the 22 fields in the order ConfigFromDataString reads them, each followed by "|",
        /// including the last. Splitting the result therefore gives 23 entries, and the final empty
        /// one is never read.
        /// </summary>
        private String ConfigToDataString(Configurazione c)
        {
            String SS=string.Empty;
            SS += c.abilitato.ToString() + "|";
            SS += c.nodeAddress.ToString() + "|";
            SS += c.terminazione.ToString() + "|";
            SS += c.stato.ToString() + "|";
            SS += c.tcommsec.ToString() + "|";
            SS += c.tcommmin.ToString() + "|";
            SS += c.soglia.ToString() + "|";
            SS += c.modatt.ToString() + "|";
            SS += c.manomissione.ToString() + "|";
            SS += c.impulsi_n.ToString() + "|";
            SS += c.impulsi_t.ToString() + "|";
            SS += c.lamp.ToString() + "|";
            SS += c.vlost.ToString() + "|";
            SS += c.type_bus.ToString() + "|";
            SS += c.type_device.ToString() + "|";
            SS += c.auto_n.ToString() + "|";
            SS += c.auto_t.ToString() + "|";
            SS += c.bilanciamento.ToString() + "|";
            SS += c.autoesclusione.ToString() + "|";
            SS += c.led_red_blynk.ToString() + "|";
            SS += c.faddressh.ToString() + "|";
            SS += c.faddressl.ToString() + "|";
            return SS;
        }
        public void StartByMqtt()
        {
        }
        public void StopByMqtt()
        {
        }

        /// <summary>
        /// Opens the device's PDF manual from the help folder under the startup path in a non-modal
        /// HelpForm, made topmost after it is shown.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm frm = new HelpForm();
            frm.Path = Application.StartupPath + "\\help\\Sirena_Autoalimentata-1022A2.pdf";
            frm.Show();
            frm.TopMost = true;
        }
    }
}
