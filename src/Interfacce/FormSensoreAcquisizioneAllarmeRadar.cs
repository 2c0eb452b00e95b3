/*
 * Edits the configuration of one radar alarm acquisition sensor and exchanges it with the control
 * unit, either through a serial port or through MQTT messages. The choice is made once in Load
 * from MqttEnabled. In serial mode, btnSalvaModifiche_Click writes a SETCONF frame built by tx_rx,
 * and timer1 with the Counter and MsgTX flags times out an unanswered request. In MQTT mode, Load
 * requests the current configuration and Process applies each JSON reply to the controls through
 * helpers that hop onto the UI thread when needed. Save and RipristinaStato also write the
 * configuration to the plant database before publishing it. The AND, RONDA and camera panels are
 * rebuilt from database links each time their dialogs close.
 */
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json;
using NEXUS_NEW.Database;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NEXUS_NEW.Interfacce
{
    /// <summary>
    /// Implements IMqttManager. Process receives incoming bus messages, and Settings exposes the
    /// broker address and topic list built in Load. The caller must set impianto, IdImpianto,
    /// MqttEnabled and usually dispositivo before the form loads, because Load and the Update
    /// helpers read them directly.
    /// </summary>
    public class FormSensoreAcquisizioneAllarmeRadar : KryptonForm, IMqttManager
    {
        #region CONTROLLI
        private KryptonPanel kryptonPanel1;
        private KryptonButton btnConnetti;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbxNota;
        private KryptonButton btnIndietro;
        private KryptonButton btnSalvaModifiche;
        private KryptonButton btnAiuto;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private Bulb.LedBulb ledStatoConnessione;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTipologia;
        private System.Windows.Forms.TextBox tbxInizialAddress;
        private System.Windows.Forms.TextBox tbxDescrizione;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkAbilitato;
        private System.Windows.Forms.CheckBox chkDisabilitaEventi;
        private System.Windows.Forms.GroupBox grpDigitale;
        private System.Windows.Forms.GroupBox groupBox4;
        private Bulb.LedBulb ledLineaAllarme;
        private System.Windows.Forms.Label label4;
        private Bulb.LedBulb ledLineaManomissione;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Hidden in the designer, with a range of 0 to 5 and a start value of 1. Its value is
        /// parsed into a byte when saving.
        /// </summary>
        private System.Windows.Forms.NumericUpDown tbxN_Impulsi;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Hidden, with a range of 1 to 5. AggiornaImpulsi_T writes received values here, so a
        /// received 0 or a value above 5 makes NumericUpDown throw, and that method swallows the
        /// error and leaves the old value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown tbxT_Impulsi;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// The range is 0 to 10 and the default is 5. AggiornaAutoesclusione_N shows a received 0
        /// as 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown tbxN_Autoesclusione;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// The range is 0 to 60 and the default is 30. The value 0 means auto-exclusion is off;
        /// chkAbilitaAutoesclusione_CheckedChanged and AggiornaAutoesclusione_T keep this control
        /// and its checkbox in step.
        /// </summary>
        private System.Windows.Forms.NumericUpDown tbxT_Autoesclusione;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// The alarm delay, with a range of 0 to 180. The maximum still fits the byte that tcommsec
        /// is parsed into.
        /// </summary>
        private System.Windows.Forms.NumericUpDown tbxRitardoallarme;
        private System.Windows.Forms.CheckBox chkNotifiche;
        /// <summary>
        /// Ticks every 500 ms. Its Tick handler is attached in Load only in serial mode, where it
        /// times out a pending request.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Supports cancellation. Its DoWork loop exits when CicloAttivo is cleared, not when
        /// CancellationPending is set.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwCicloLettura;
        /// <summary>
        /// Ticks every 250 ms; each tick flips the connection LED through timer2_Tick.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lblOnline;
        private System.Windows.Forms.CheckBox chkTerminazione;
        private System.Windows.Forms.GroupBox groupBox3;
        private KryptonRadioButton chkRapina;
        private KryptonRadioButton chkIncendio;
        private KryptonRadioButton chkDomotica;
        private KryptonRadioButton chkFurto;
        private System.Windows.Forms.CheckBox chkAbilitaAutoesclusione;
        private System.Windows.Forms.Label lblDispositiviRONDA;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblDispositivoAND;
        private System.Windows.Forms.TextBox tbxLog;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// Shows whether the MQTT test is running: lime while it runs, red when it is stopped.
        /// </summary>
        private Bulb.LedBulb ledTest;
        private System.Windows.Forms.Button btnFunzioneRonda;
        private System.Windows.Forms.Button btnFunzioneAND;
        private Bulb.LedBulb ledAutoesclAllarme;
        private System.Windows.Forms.Button btnCamera;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblCamera;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region DATI
        public Impianto impianto { get; set; }
        public bool MqttEnabled { get; set; }
        /// <summary>
        /// Counts tamper reports seen in GETCONF replies. Process resets it to 0 once it passes 4,
        /// so it cycles through 0 to 4.
        /// </summary>
        public int CntAllarmi = 0;
        /// <summary>
        /// Holds the serial frame builder and an in-RAM copy of the configuration
        /// (_confPar_in_ram). Both the save path and the GETCONF reply write into that copy.
        /// </summary>
        public UART tx_rx = new UART();
        /// <summary>
        /// Created in Load only when MqttEnabled is true; FormClosing stops it and sets it back to
        /// null. Every publish call assumes it is non-null, so MQTT-only buttons must not run in
        /// serial mode.
        /// </summary>
        public Client mqtt { get; set; }
        public MqttSettings settings { get; set; }
        /// <summary>
        /// Returns the same object as the settings property; Load fills it before calling
        /// mqtt.Initialize.
        /// </summary>
        public MqttSettings Settings { get { return settings; } }
        public int IdImpianto { get; set; }
        /// <summary>
        /// Counts timer1 ticks since the last serial request. Ten ticks of 500 ms mark a timeout in
        /// Timer1_Tick.
        /// </summary>
        private int Counter = 0;
        /// <summary>
        /// True while a request is waiting for an answer. The read loop sends nothing while it is
        /// set, and replies, timeouts and worker completion clear it.
        /// </summary>
        private bool MsgTX = false;
        public bool Blink { get; set; }
        public Dispositivo dispositivo { get; set; }
        /// <summary>
        /// True while the MQTT test is running or the read loop should keep polling. While it is
        /// true, timer1 leaves the connection LED alone.
        /// </summary>
        public bool CicloAttivo { get; set; }
        /// <summary>
        /// Set while a SETCONF is in flight so the read loop stops polling. Cleared by a SETCONF or
        /// ACK reply in Process.
        /// </summary>
        public bool Pausa { get; set; }
        /// <summary>
        /// Selects the device type code sent on the serial save path and the description text of
        /// the MQTT SETCONF message.
        /// </summary>
        public bool SensoreDigitale { get; set; }
        /// <summary>
        /// Opened only in serial mode, at 115200 baud, 8 data bits, no parity and one stop bit, on
        /// the port name stored in settings.
        /// </summary>
        public System.IO.Ports.SerialPort portaSeriale { get; set; }
        public List<ProgrammazioneOraria> ListaProgrammaOrario { get; set; }
        private bool StatoLed { get; set; }


        #region DELEGATE

        /// <summary>
        /// Each delegate matches the signature of one UI update method, so that method can call
        /// Invoke on itself when it runs off the UI thread. Several are shared:
        /// AggiornaImèpulsiDelegate serves five byte setters, and AggiornaDisbilitazioneDelegate
        /// also serves AggiornaTerminazione and AggiornaBus.
        /// </summary>
        private delegate void AggiornaDatiDelegate(Configurazione conf);
        private delegate void AggiornaMoalitaDelegate(byte val);
        private delegate void AggiornaReleOnDelegate(byte val);
        private delegate void AggiornaReleOffDelegate(byte val);
        private delegate void AggiornaReleOnOffDelegate(byte val);
        private delegate void AggiornaAddressDelegate(string val);
        private delegate void AggiornaSogliaDelegate(byte val);
        private delegate void AggiornaTminDelegate(byte val);
        private delegate void AggiornaTsecDelegate(byte val);
        private delegate void AggiornaDisabilitazioneEventiDelegate(byte val);
        private delegate void AggiornaAbilitazioneDelegate(byte val);
        private delegate void AggiornaDisbilitazioneDelegate(byte val);
        private delegate void RipristinaStatoDelegate();
        private delegate void AggiornaImèpulsiDelegate(byte val);
        private delegate void UpdateStatoLedDelegate(bool Valore);
        private delegate void UpdateLogDelegate(string Testo, bool Append);
        private delegate void UpdateFunzionrRONDAdelegate();
        private delegate void UpdateFunzionrANDdelegate();
        private delegate void UpdateFunzioneCameraDelegate();

        #endregion
        #endregion
        /// <summary>
        /// Starts with polling and pause both off. The designer defaults in InitializeComponent
        /// apply until Load or a GETCONF reply overwrites them.
        /// </summary>
        public FormSensoreAcquisizioneAllarmeRadar()
        {
            InitializeComponent();
            Pausa = false;
            CicloAttivo = false;
        }

        /// <summary>
        /// Fills the AND, RONDA and camera panels from the database first, then sets up one
        /// transport. In serial mode it opens the port and attaches the timeout timer. In MQTT mode
        /// it builds topics, starts the client and asks the control unit for the current
        /// configuration.
        /// </summary>
        private void FormSensoreAcquisizioneAllarme_e_DT_Load(object sender, EventArgs e)
        {
            UpdateFunzionrAND();
            UpdateFunzionrRONDA();
            UpdateFunzioneCamera();
            // Serial-only branch. mqtt stays null here, which later makes FormClosing take its
            // serial-port path.
            if (!MqttEnabled) //Non attivo comunicazioni mqtt, attivo solo seriale
            {
                UpdateStatoLedConnesso(false);

                ListaProgrammaOrario = new List<ProgrammazioneOraria>();
                // The port object is created on every load. The IsOpen test below is true only if
                // something else opened it before this point.
                portaSeriale = new System.IO.Ports.SerialPort(Properties.Settings.Default.rs232, 115200, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
                portaSeriale.DataReceived += PortaSeriale_DataReceived;
                // An open failure only shows a message box. The form still loads, and later writes
                // depend on IsOpen checks.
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
                    // Closes the port and waits half a second before reopening.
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
                // Without a caller-supplied device, an empty Dispositivo is used so later code can
                // read its members; the address and note fields then keep their designer values.
                if (dispositivo == null)
                {
                    dispositivo = new Dispositivo();
                }
                else //Inizializzo il form con i dati del dispositivo
                {
                    AggiornaInizialAddress(dispositivo.FisicalAddress);
                    tbxNota.Text = dispositivo.Nota;
                }

                CicloAttivo = false;
                Blink = false;
                MsgTX = false;
                UpdateStatoLedManomissione(false);
                UpdateStatoLedAllarme(false);
                UpdateStatoLedConnesso(false);
                // The tick handler is attached only in serial mode, and the timer is not enabled
                // here. Save or the read loop starts it when a request goes out.
                timer1.Tick += Timer1_Tick;
            }
            else //Mqtt e porta seriale attive
            {
                UpdateStatoLedManomissione(false);
                UpdateStatoLedAllarme(false);
                UpdateStatoLedConnesso(false);
                if (dispositivo == null)
                {
                    dispositivo = new Dispositivo();

                }
                else //Inizializzo il form con i dati del dispositivo
                {
                    AggiornaInizialAddress(dispositivo.FisicalAddress);
                    tbxNota.Text = dispositivo.Nota;
                }
                //comandi mqtt

                var Imp = ProviderDataNexusNew.GetImpiantoById(IdImpianto);
                //Inizializzo parametri preliminari
                tbxDescrizione.Text = dispositivo.Descrizione;
                // Description and notification flag come from the stored device. The remaining
                // fields are filled when the GETCONF reply reaches Process.
                chkNotifiche.Checked = dispositivo.NotifyEnabled;

                // The client gets this form as its manager in Initialize, after settings has been
                // assigned below.
                mqtt = new Client();

                List<string> topic = new List<string>();
                // A local plant subscribes to the plain bus topic at the internal IP. A remote
                // plant subscribes to both directions prefixed with CodiceMaster at the public IP.
                // Imp comes from the database by IdImpianto, while the choice uses the impianto
                // property.
                if (!impianto.RemoteConnection)
                {
                    topic.Add($"NEXUS/CENTRALE/BUS");        // Centrale
                    settings = MqttSettings.Of(Imp.strIpInternalAddress, topic.ToArray());
                }
                else
                {
                    // For example, with a CodiceMaster of M1 the subscriptions are
                    // M1/NEXUS/CENTRALE/BUS and M1/NEXUS/BUS/CENTRALE.
                    topic.Add($"{impianto.CodiceMaster}/NEXUS/CENTRALE/BUS");        // Centrale
                    topic.Add($"{impianto.CodiceMaster}/NEXUS/BUS/CENTRALE");        // Centrale
                    settings = MqttSettings.Of(Imp.strIpPubblicAddress, topic.ToArray());
                }

                // Start follows Initialize; the GETCONF request below is published only after
                // both.
                mqtt.Initialize(this, string.Empty);
                mqtt.Start();
                try
                {
                    // A GETCONF request with no payload. Both address bytes carry the device node
                    // address with addressh at 0, and Process matches the answer on type_device
                    // and nodeAddress.
                    MessaggioBus msg1 = new MessaggioBus();
                    msg1.MSG = "CMD_DEVICE";
                    msg1.Len = 0;
                    msg1.funzione = (int)Funzione.GETCONF;
                    msg1.addressh = 0;
                    // The node address is read from dispositivo.Config, so the caller must have
                    // loaded the device configuration. An exception from these lines or from
                    // Publish is swallowed by the empty catch.
                    msg1.addressl = (byte)dispositivo.Config.nodeAddress;
                    msg1.NodeAddress = (byte)dispositivo.Config.nodeAddress;
                    msg1.dati = "";
                    msg1.Source = "TOOL";
                    msg1.Destination = "CENTRALE";
                    msg1.descrizione = "GET CONFIGURAZIONE INTERFACCIA SENSORE ALLRAME RADAR";
                    // Local plants publish on NEXUS/BUS/CENTRALE; remote plants publish on the
                    // topic named by CodiceMaster alone. Every publish in this form follows this
                    // rule.
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(msg1.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msg1.ToJson(), impianto.CodiceMaster);
                    }
                }
                catch (Exception ex) { }
            }

        }

        private void btnRadioReleBil_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Start/Stop Test button, active only in MQTT mode. CicloAttivo decides which half runs
        /// and is flipped at the end of each half, so clicks alternate between start and stop.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            if (MqttEnabled)//Comando di test del dispositivo
            {
                // Start: sends SETALLARM with data "1", disables the AND and RONDA buttons, turns
                // ledTest lime and sends a MessaggioTestDevice for this node. Back and Save stay
                // disabled until the test is stopped.
                if (CicloAttivo == false)
                {

                    MessaggioBus msg = new MessaggioBus();
                    msg.MSG = "CMD_DEVICE";
                    msg.Len = 1;
                    // Len 1 matches the one-character data string "1".
                    msg.funzione = (int)Funzione.SETALLARM; //GETAUX
                    msg.addressh = 0;
                    msg.addressl = (byte)dispositivo.Config.nodeAddress;
                    msg.NodeAddress = (byte)dispositivo.Config.nodeAddress;
                    msg.dati = "1";
                    msg.Source = "TOOL";
                    msg.Destination = "CENTRALE";
                    msg.descrizione = "MESSAGGIO ATTIVAZIONE SENSORE";
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);
                    }
                    // The AND and RONDA buttons are disabled while the test runs.
                    btnFunzioneAND.Enabled = false;
                    btnFunzioneRonda.Enabled = false;
                    ledTest.Color = System.Drawing.Color.Lime;
                    btnConnetti.Text = "Stop Test";
                    // A second message follows the SETALLARM command and names only the node,
                    // source and destination.
                    MessaggioTestDevice msg1 = new MessaggioTestDevice();
                    msg1.Destination = "CENTRALE";
                    msg1.Source = "TOOL";
                    msg1.NodeAddress = (byte)dispositivo.Config.nodeAddress;
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(msg1.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msg1.ToJson(), impianto.CodiceMaster);
                    }

                    // With CicloAttivo true, timer1 no longer changes the connection LED.
                    CicloAttivo = true;
                    btnIndietro.Enabled = false;
                    btnSalvaModifiche.Enabled = false;
                }
                else
                {
                    // Stop: repeats the same SETALLARM message, restores the buttons and the red
                    // test LED, then publishes a state-change message with Status 0x10.
                    MessaggioBus msg = new MessaggioBus();
                    msg.MSG = "CMD_DEVICE";
                    msg.Len = 1;
                    msg.funzione = (int)Funzione.SETALLARM; //GETAUX
                    msg.addressh = 0;
                    msg.addressl = (byte)dispositivo.Config.nodeAddress;
                    msg.NodeAddress = (byte)dispositivo.Config.nodeAddress;
                    msg.dati = "1";
                    msg.Source = "TOOL";
                    msg.Destination = "CENTRALE";
                    msg.descrizione = "MESSAGGIO ATTIVAZIONE SENSORE";
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);
                    }
                    // Both function buttons are re-enabled here without re-reading the AND and
                    // RONDA links.
                    btnFunzioneAND.Enabled = true;
                    btnFunzioneRonda.Enabled = true;
                    ledTest.Color = System.Drawing.Color.Red;
                    btnConnetti.Text = "Start Test";
                    //Imposto l'interrogazione al solo messaggio di stato
                    MessagioCambioStato cs_msg = new MessagioCambioStato();
                    // The same Status 0x10 message is published by FormClosing before the client
                    // stops.
                    cs_msg.Status = 0x10;
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(cs_msg.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(cs_msg.ToJson(), impianto.CodiceMaster);
                    }
                    CicloAttivo = false;
                    // Blocks the UI thread for one second before Back and Save are enabled again.
                    System.Threading.Thread.Sleep(1000);
                    CicloAttivo = false;
                    btnIndietro.Enabled = true;
                    btnSalvaModifiche.Enabled = true;

                }
            }

        }


        /// <summary>
        /// Saves the configuration. In serial mode it builds a SETCONF frame from the controls and
        /// writes it to the port. In MQTT mode it updates the device in the database and publishes
        /// the 22-field configuration.
        /// </summary>
        private void btnSalvaModifiche_Click(object sender, EventArgs e)
        {
            if (!MqttEnabled)
            {
                // The port is closed and reopened before every save. If reopening fails, the
                // method returns before Pausa, MsgTX or the timer change.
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
                // Pausa stops the read loop from polling while SETCONF is pending. MsgTX with
                // Counter 0 and the running timer1 start the timeout in Timer1_Tick.
                Pausa = true;
                Counter = 0;
                MsgTX = true;
                timer1.Enabled = true;
                timer1.Start();

                // The address text must parse as a byte from 0 to 255, or byte.Parse throws. The
                // box is read-only and starts at "0", so it normally holds what
                // AggiornaInizialAddress wrote.
                tx_rx._confPar_in_ram.nodeAddress = byte.Parse(tbxInizialAddress.Text);
                tx_rx._confPar_in_ram.abilitato = (chkAbilitato.Checked ? (byte)1 : (byte)0);
                // The four radio buttons share one group box. If none is checked, type_bus keeps
                // whatever _confPar_in_ram already held.
                if (chkFurto.Checked)
                {
                    tx_rx._confPar_in_ram.type_bus = ((byte)TypeBus.FURTO);
                }
                else if (chkIncendio.Checked)
                {
                    tx_rx._confPar_in_ram.type_bus = ((byte)TypeBus.INCENDIO);
                }
                else if (chkRapina.Checked)
                {
                    tx_rx._confPar_in_ram.type_bus = ((byte)TypeBus.RAPINA);
                }
                else if (chkDomotica.Checked)
                {
                    tx_rx._confPar_in_ram.type_bus = ((byte)TypeBus.LORROLIA);
                }

                // The serial path sends 0x09 or 0x08 depending on SensoreDigitale. The MQTT path
                // keeps the device's own type.
                if (SensoreDigitale)
                {
                    tx_rx._confPar_in_ram.type_device = 0x09;
                }
                else
                {
                    tx_rx._confPar_in_ram.type_device = 0x08;
                }
                // State is reset to 0 and both status LEDs are shown lime, before any reply
                // arrives.
                tx_rx._confPar_in_ram.stato = 0;
                UpdateStatoLedManomissione(false);
                UpdateStatoLedAllarme(false);
                tx_rx._confPar_in_ram.tcommmin = 0;
                // NumericUpDown.Value is a decimal with no fraction here, so ToString gives digits
                // such as "30" that byte.Parse accepts. Every maximum set in the designer is 180
                // or less.
                tx_rx._confPar_in_ram.tcommsec = byte.Parse(tbxRitardoallarme.Value.ToString());
                tx_rx._confPar_in_ram.impulsi_n = byte.Parse(tbxN_Impulsi.Value.ToString());
                tx_rx._confPar_in_ram.impulsi_t = byte.Parse(tbxT_Impulsi.Value.ToString());
                tx_rx._confPar_in_ram.auto_n = byte.Parse(tbxN_Autoesclusione.Value.ToString());
                tx_rx._confPar_in_ram.auto_t = byte.Parse(tbxT_Autoesclusione.Value.ToString());
                tx_rx._confPar_in_ram.autoesclusione = 0;
                tx_rx._confPar_in_ram.terminazione = chkTerminazione.Checked ? Convert.ToByte(1) : Convert.ToByte(0);

                // The frame length is taken from the serialised buffer. WriteMsgTx then fills
                // msgRW, which is what goes out on the port.
                tx_rx.msgTxRX.dati = tx_rx._confPar_in_ram.toBuffer();
                tx_rx.msgTxRX.len = (byte)tx_rx.msgTxRX.dati.Length;
                tx_rx.msgTxRX.funzione = (byte)Funzione.SETCONF;
                tx_rx.msgTxRX.address = Int16.Parse(tbxInizialAddress.Text);
                tx_rx.WriteMsgTx(tx_rx.msgTxRX);
                // The write happens after the timer is started, so the timeout covers the write as
                // well.
                portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
            }
            else
            {
                // MQTT path. Len is 22 because ConfigToDataString writes 22 fields.
                MessaggioBus msg = new MessaggioBus();
                msg.MSG = "CMD_DEVICE";
                msg.Len = 22;
                msg.funzione = (int)Funzione.SETCONF;
                msg.addressh = 0;
                msg.addressl = (byte)dispositivo.Config.nodeAddress;
                msg.NodeAddress = (byte)dispositivo.Config.nodeAddress;
                // The configuration's abilitato is forced to 1. The Enable checkbox is stored only
                // as RequestEnabled on the device record, and Process later reads it back from
                // there.
                dispositivo.Config.abilitato = 1;
                dispositivo.RequestEnabled = chkAbilitato.Checked;
                dispositivo.EventEnabled = chkDisabilitaEventi.Checked;
                // Choosing a different bus type than the stored one calls DissociaDispositivo
                // before the new type is written. For example, if the stored type is FURTO and
                // Incendio is checked, the device is dissociated and type_bus becomes INCENDIO.
                if (chkFurto.Checked)
                {
                    if (dispositivo.Config.type_bus != (int)TypeBus.FURTO)
                        impianto.db.DissociaDispositivo(dispositivo.Id);
                    dispositivo.Config.type_bus = (byte)TypeBus.FURTO;

                }
                else if (chkIncendio.Checked)
                {
                    if (dispositivo.Config.type_bus != (int)TypeBus.INCENDIO)
                        impianto.db.DissociaDispositivo(dispositivo.Id);
                    dispositivo.Config.type_bus = (byte)TypeBus.INCENDIO;

                }
                else if (chkRapina.Checked)
                {
                    if (dispositivo.Config.type_bus != (int)TypeBus.RAPINA)
                        impianto.db.DissociaDispositivo(dispositivo.Id);
                    dispositivo.Config.type_bus = (byte)TypeBus.RAPINA;

                }
                else if (chkDomotica.Checked)
                {
                    if (dispositivo.Config.type_bus != (int)TypeBus.LORROLIA)
                        impianto.db.DissociaDispositivo(dispositivo.Id);
                    dispositivo.Config.type_bus = (byte)TypeBus.LORROLIA;

                }
                // Only the alarm and tamper LEDs are reset by RipristinaStato; this path also
                // resets the auto-exclusion LED.
                dispositivo.Descrizione = tbxDescrizione.Text;
                dispositivo.Config.stato = 0;
                UpdateStatoLedManomissione(false);
                UpdateStatoLedAllarme(false);
                UpdateStatoLedAutoesclusioneAllarme(false);
                dispositivo.Config.tcommmin = 0;
                dispositivo.Config.tcommsec = byte.Parse(tbxRitardoallarme.Value.ToString());
                dispositivo.Config.impulsi_n = byte.Parse(tbxN_Impulsi.Value.ToString());
                dispositivo.Config.impulsi_t = byte.Parse(tbxT_Impulsi.Value.ToString());
                dispositivo.Config.auto_n = byte.Parse(tbxN_Autoesclusione.Value.ToString());
                dispositivo.Config.auto_t = byte.Parse(tbxT_Autoesclusione.Value.ToString());
                dispositivo.Config.autoesclusione = Convert.ToByte(0); //Disabilitata
                dispositivo.Config.terminazione = chkTerminazione.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                dispositivo.Descrizione = tbxDescrizione.Text;
                dispositivo.Nota = tbxNota.Text;
                // The configuration id is copied from the device before UpdateConfigurazione, so
                // that call receives the device's configuration id.
                dispositivo.Config.id = dispositivo.IdConfigurazione;
                dispositivo.NotifyEnabled = chkNotifiche.Checked;
                // The database is updated before the publish. An exception in Publish does not
                // undo these writes, because this method has no catch.
                impianto.db.UpdateConfigurazione(dispositivo.Config);
                impianto.db.UpdateDispositivo(dispositivo);
                // The data string carries the configuration as just edited, including the stato
                // reset to 0.
                msg.dati = ConfigToDataString(dispositivo.Config);
                msg.Source = "TOOL";
                msg.Destination = "CENTRALE";
                // Only the descrizione text depends on SensoreDigitale; type_device is not changed
                // on this path.
                if (SensoreDigitale)
                {
                    msg.descrizione = "SET CONFIGURAZIONE SENSORE ACQUISIZIONE RDT";
                }
                else
                {
                    msg.descrizione = "SET CONFIGURAZIONE SENSORE ACQUISIZIONE ALLARME";

                }
                if (!impianto.RemoteConnection)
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
        /// Clears CicloAttivo so the read loop ends. If the worker is running, the dialog closes
        /// from RunWorkerCompleted; otherwise it closes here with OK.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            this.CicloAttivo = false;
            // CancelAsync only sets CancellationPending, which DoWork does not read; the loop
            // stops because CicloAttivo is false.
            if (bwCicloLettura.IsBusy == true)
            {
                bwCicloLettura.CancelAsync();
            }
            else
            {
                DialogResult = DialogResult.OK;
            }

        }
        /// <summary>
        /// In MQTT mode, publishes the Status 0x10 state change, waits one second, then stops and
        /// drops the client. In serial mode, it only closes the port if one exists and is open.
        /// </summary>
        private void FormSensoreAcquisizioneAllarme_e_DT_FormClosing(object sender, FormClosingEventArgs e)
        {
            // mqtt is non-null only in MQTT mode, so this test also picks the transport.
            if (mqtt != null) //Stop comunicazioni mqtt
            {
                MessagioCambioStato cs_msg = new MessagioCambioStato();
                cs_msg.Status = 0x10;
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(cs_msg.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(cs_msg.ToJson(), impianto.CodiceMaster);
                }
                // Gives the state-change message one second before the client is stopped.
                System.Threading.Thread.Sleep(1000);
                mqtt.Stop();
                mqtt = null;

            }
            else
            {
                // The null test covers a form closed before the serial branch of Load created the
                // port.
                if (portaSeriale != null)
                    if (portaSeriale.IsOpen)
                    {
                        portaSeriale.Close();
                    }
            }
        }

        /// <summary>
        /// Polling loop run on the worker thread. While CicloAttivo holds, it sends a GETCONF frame
        /// whenever no request is pending and no save is in progress, then relies on Timer1_Tick or
        /// a reply to clear MsgTX.
        /// </summary>
        private void bwCicloLettura_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (CicloAttivo)
            {
                // When a request is pending or paused, the loop only sleeps 50 ms and tests again.
                if (MsgTX == false && Pausa == false)
                {
                    Messaggio msg = new Messaggio();
                    // The worker argument is unboxed to byte, so it must be started with a boxed
                    // byte; a boxed int would throw InvalidCastException here.
                    msg.address = (byte)e.Argument;
                    msg.len = 0;
                    msg.funzione = ((byte)Funzione.GETCONF);
                    msg.dati = new byte[0];
                    // The frame is built even when the port is closed; the closed case is only
                    // written to the console.
                    tx_rx.WriteMsgTx(msg);
                    try
                    {
                        if (portaSeriale.IsOpen == true)
                        {
                            portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
                        }
                        else
                        {
                            Console.WriteLine("Porta seriale chiusa");
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }

                    // MsgTX is set even when the write failed, so the next poll waits for the
                    // timer to clear it.
                    Counter = 0;
                    MsgTX = true;
                    if (portaSeriale.IsOpen == true)
                    {
                        timer1.Enabled = true;
                        timer1.Start();
                    }
                    // Waits at least 500 ms between two requests.
                    System.Threading.Thread.Sleep(500);
                }
                else
                {
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Closes the dialog only when polling stopped and no save is paused. Otherwise it clears
        /// MsgTX so a later run can send again.
        /// </summary>
        private void bwCicloLettura_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            // btnIndietro_Click clears CicloAttivo before cancelling, so this branch is the usual
            // exit after Back.
            if ((CicloAttivo == false) && (Pausa == false))
            {
                DialogResult = DialogResult.OK;
                return;

            }
            else
            {
                MsgTX = false;
            }
        }

        /// <summary>
        /// Each tick shows the opposite of Blink and then flips it. At 250 ms per tick, the LED
        /// changes colour twice a second.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            UpdateStatoLedConnesso(!Blink);
            Blink = !Blink;
        }


        /// <summary>
        /// Handles one JSON bus message. Any message marks the link online. GETCONF replies for
        /// this device load the configuration into the controls, while SETCONF and ACK clear Pausa
        /// and MsgTX. Functions not listed are ignored. A malformed payload makes JsonConvert or
        /// Convert.ToByte throw, and Process does not catch it.
        /// </summary>
        public void Process(string json)
        {

            // Runs before the message is parsed, so even a message that is later dropped turns the
            // LED lime.
            UpdateStatoLedConnesso(true);
            var a = json;
            Console.WriteLine(json);
            MessaggioBus obj = JsonConvert.DeserializeObject<MessaggioBus>(json);
            bool bResult = false;
            switch (obj.funzione)
            {
                #region GET CONF
                case Funzione.GETCONF:
                    // A reply with another type_device than the device's own is dropped.
                    Configurazione conf = ConfigFromDataString(obj.dati);
                    if (conf.type_device != dispositivo.Config.type_device)
                    {
                        MsgTX = false;
                        return;
                    }
                    // A reply for another node returns here with MsgTX left unchanged. Only the
                    // type mismatch above clears it.
                    if (conf.nodeAddress != dispositivo.Config.nodeAddress) return;
                    // The received configuration replaces the device's own, so the next save
                    // starts from what the device reported.
                    dispositivo.Config = conf;

                    // tx_rx keeps the same values, and the code below reads all fields from
                    // tx_rx._confPar_in_ram.
                    tx_rx._confPar_in_ram = dispositivo.Config;
                    dispositivo.Config = dispositivo.Config;
                    AggiornaInizialAddress((dispositivo.FisicalAddress));
                    tx_rx.CheckFunzione();

                    // The enable and event checkboxes come from the stored device flags, not from
                    // the received configuration.
                    if (dispositivo.RequestEnabled)
                    {
                        AggiornaAbilitazione((byte)1);
                    }
                    else
                    {
                        AggiornaAbilitazione((byte)0);
                    }
                    if (dispositivo.EventEnabled)
                    {
                        AggiornaDisbilitazione((byte)1);
                    }
                    else
                    {
                        AggiornaDisbilitazione((byte)0);
                    }

                    // Terminazione is written here and again further down with the raw byte;
                    // AggiornaTerminazione checks the box only for the value 1.
                    if (tx_rx._confPar_in_ram.terminazione == 1)
                    {
                        AggiornaTerminazione((byte)1);
                    }
                    else
                    {
                        AggiornaTerminazione((byte)0);
                    }
                    // The alarm LED turns red when either stato or vlost equals the Allarme state
                    // value.
                    bResult = ((tx_rx._confPar_in_ram.stato == (byte)tb_Stato.Allarme) || (tx_rx._confPar_in_ram.vlost == (byte)tb_Stato.Allarme)) ? true : false;
                    UpdateStatoLedAllarme(bResult);
                    // Only the Manomissione value lights the tamper LED and counts toward
                    // CntAllarmi; Normale and any other value show lime.
                    switch (tx_rx._confPar_in_ram.manomissione)
                    {
                        case (byte)tb_Stato.Normale:
                            {
                                UpdateStatoLedManomissione((false));
                            }
                            break;
                        case (byte)tb_Stato.Manomissione:
                            {
                                UpdateStatoLedManomissione((true));
                                CntAllarmi++;
                            }
                            break;
                        default:
                            {
                                UpdateStatoLedManomissione((false));
                            }
                            break;
                    }
                    // Each Aggiorna helper checks InvokeRequired and calls itself back on the UI
                    // thread when needed.
                    AggiornaImpulsi_N(tx_rx._confPar_in_ram.impulsi_n);
                    AggiornaImpulsi_T(tx_rx._confPar_in_ram.impulsi_t);
                    // The auto-exclusion LED is red only for the value 1.
                    if (tx_rx._confPar_in_ram.autoesclusione == 1)
                    {
                        UpdateStatoLedAutoesclusioneAllarme(true);
                    }
                    else
                    {
                        UpdateStatoLedAutoesclusioneAllarme(false);
                    }
                    AggiornaAutoesclusione_T(tx_rx._confPar_in_ram.auto_t);
                    AggiornaAutoesclusione_N(tx_rx._confPar_in_ram.auto_n);
                    AggiornaRitardo(tx_rx._confPar_in_ram.tcommsec);
                    AggiornaTerminazione(tx_rx._confPar_in_ram.terminazione);
                    AggiornaBus(tx_rx._confPar_in_ram.type_bus);
                    // MsgTX is cleared once the reply is applied, so the read loop may send the
                    // next GETCONF.
                    MsgTX = false;
                    // Adds one line to the top of the log: "RX - " followed by the 22 fields as
                    // two-digit hex bytes.
                    UpdateLog(BufferFromDataString(obj.dati), true);
                    break;
                #endregion  
                #region SET CONF
                // Confirms a save: clears Pausa so polling resumes, and clears MsgTX so a pending
                // timeout in Timer1_Tick takes its answered branch.
                case Funzione.SETCONF:
                    Console.WriteLine("Comando SETCONF eseguito correttamente");
                    Pausa = false;
                    MsgTX = false;
                    UpdateLog("RX : SETCONF ESEGUITO CORRETTAMENTE", true);
                    break;
                #endregion
                #region COMANDO ESEGUITO
                // ACK clears the same flags as SETCONF, but writes a log line only for local
                // connections.
                case Funzione.ACK:
                    Pausa = false;
                    MsgTX = false;
                    if (!impianto.RemoteConnection)
                    {
                        Console.WriteLine("Comando eseguito correttamente");
                        UpdateLog("RX : COMMANDO ESEGUITO CORRETTAMENTE", true); ;
                    }
                    break;
                    #endregion
            }
            // Keeps CntAllarmi between 0 and 4. For example, a fifth tamper report raises it to 5,
            // and it is reset to 0 here.
            if (CntAllarmi > 4)
                CntAllarmi = 0;
        }
        /// <summary>
        /// Shows the camera linked to this device. The button is red with "IP-description" when a
        /// linked camera record is found, and lime with "NESSUN DISPOSITIVO" otherwise.
        /// </summary>
        private void UpdateFunzioneCamera()
        {
            try
            {
                UpdateFunzioneCameraDelegate UFCD = new UpdateFunzioneCameraDelegate(UpdateFunzioneCamera);
                if (this.InvokeRequired)
                {
                    Invoke(UFCD);
                }
                else
                {
                    // With no device, or an unsaved device with Id 0 or less, nothing changes and
                    // the designer text stays.
                    if (dispositivo != null)
                    {

                        if (dispositivo.Id > 0)
                        {
                            // Reloads the device configuration from the database as a side effect,
                            // which replaces any configuration set by the caller.
                            dispositivo.Config = impianto.db.GetConfigurazioneById(dispositivo.IdConfigurazione);
                            // CameraAssociata holds a device id, and 0 or less means no camera is
                            // linked.
                            if (dispositivo.CameraAssociata > 0)
                            {
                                var Disp = impianto.db.GetDispositivoImpiantoById(dispositivo.CameraAssociata);
                                if (Disp.Id > 0)
                                {
                                    Disp.Config = impianto.db.GetConfigurazioneById(Disp.IdConfigurazione);
                                    // The linked device's configuration is loaded but only its IP
                                    // address and description are shown. Any exception in this
                                    // method is swallowed by the empty catch.
                                    lblCamera.Text = Disp.IpAddresss + "-" + Disp.Descrizione;
                                    btnCamera.BackColor = System.Drawing.Color.Red;

                                }
                                else
                                {
                                    lblCamera.Text = "NESSUN DISPOSITIVO";
                                    btnCamera.BackColor = System.Drawing.Color.Lime;
                                }
                            }
                            else
                            {
                                lblCamera.Text = "NESSUN DISPOSITIVO";
                                btnCamera.BackColor = System.Drawing.Color.Lime;
                            }
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Red means auto-exclusion is active and lime means it is not. When called off the UI
        /// thread, it re-invokes itself through the shared LED delegate.
        /// </summary>
        public void UpdateStatoLedAutoesclusioneAllarme(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate USLD = new UpdateStatoLedDelegate(UpdateStatoLedAutoesclusioneAllarme);
                if (ledAutoesclAllarme.InvokeRequired)
                {
                    Invoke(USLD, Valore);
                }
                else
                {
                    if (Valore)
                    {
                        ledAutoesclAllarme.Color = System.Drawing.Color.Red;
                        ledAutoesclAllarme.Refresh();
                    }
                    else
                    {
                        ledAutoesclAllarme.Color = System.Drawing.Color.Lime;
                        ledAutoesclAllarme.Refresh();

                    }

                }
            }
            catch { }
        }
        /// <summary>
        /// Shows the device paired with this one in an AND link and disables the RONDA button while
        /// a partner exists. Every path without a valid partner resets the label and colour and
        /// re-enables RONDA.
        /// </summary>
        private void UpdateFunzionrAND()
        {
            try
            {
                UpdateFunzionrANDdelegate UFAD = new UpdateFunzionrANDdelegate(UpdateFunzionrAND);
                if (this.InvokeRequired)
                {
                    Invoke(UFAD);
                }
                else
                {
                    if (dispositivo != null)
                    {
                        // Unsaved devices (Id 0 or less) have no links in the database, so they
                        // show no partner.
                        if (dispositivo.Id > 0)
                        {
                            dispositivo.Config = impianto.db.GetConfigurazioneById(dispositivo.IdConfigurazione);
                            // The AND link is re-read from the database, replacing whatever the
                            // button handler assigned to dispositivo.AND.
                            dispositivo.AND = impianto.db.GetFunzionANDDispositivo(dispositivo.Id);
                            // An AND record with Id 0 or less means no link.
                            if (dispositivo.AND.Id > 0)
                            {
                                // The RONDA button is disabled as soon as a link exists and
                                // re-enabled below only if the partner record is missing.
                                btnFunzioneRonda.Enabled = false;
                                // The link stores two device ids in either order, and the one that
                                // is not this device is the partner. For example, if this device
                                // is 7 and the link is (7, 12), device 12 is shown; if the link is
                                // (12, 7), the else branch shows 12.
                                if (dispositivo.AND.IdDispositivo_1 == (int)dispositivo.Id)
                                {
                                    var Disp = impianto.db.GetDispositivoImpiantoById(dispositivo.AND.IdDispositivo_2);
                                    if (Disp.Id > 0)
                                    {
                                        Disp.Config = impianto.db.GetConfigurazioneById(Disp.IdConfigurazione);
                                        lblDispositivoAND.Text = Disp.FisicalAddress + "-" + Disp.Descrizione;
                                        btnFunzioneAND.BackColor = System.Drawing.Color.Red;

                                    }
                                    else
                                    {
                                        // A link that points at a missing device is shown the same
                                        // way as no link.
                                        btnFunzioneRonda.Enabled = true;
                                        lblDispositivoAND.Text = "NESSUN DISPOSITIVO";
                                        btnFunzioneAND.BackColor = System.Drawing.Color.Lime;
                                    }
                                }
                                else
                                {
                                    var Disp = impianto.db.GetDispositivoImpiantoById(dispositivo.AND.IdDispositivo_1);
                                    if (Disp.Id > 0)
                                    {
                                        Disp.Config = impianto.db.GetConfigurazioneById(Disp.IdConfigurazione);
                                        lblDispositivoAND.Text = Disp.FisicalAddress + "-" + Disp.Descrizione;
                                        btnFunzioneAND.BackColor = System.Drawing.Color.Red;
                                    }
                                    else
                                    {
                                        btnFunzioneRonda.Enabled = true;
                                        lblDispositivoAND.Text = "NESSUN DISPOSITIVO";
                                        btnFunzioneAND.BackColor = System.Drawing.Color.Lime;
                                    }
                                }
                            }
                            else
                            {
                                btnFunzioneRonda.Enabled = true;
                                lblDispositivoAND.Text = "NESSUN DISPOSITIVO";
                                btnFunzioneAND.BackColor = System.Drawing.Color.Lime;
                            }

                        }
                        else
                        {
                            btnFunzioneRonda.Enabled = true;
                            lblDispositivoAND.Text = "NESSUN DISPOSITIVO";
                            btnFunzioneAND.BackColor = System.Drawing.Color.Lime;
                        }
                    }
                    else
                    {
                        btnFunzioneRonda.Enabled = true;
                        lblDispositivoAND.Text = "NESSUN DISPOSITIVO";
                        btnFunzioneAND.BackColor = System.Drawing.Color.Lime;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Shows the RONDA chain for this device and disables the AND button unless a complete
        /// chain is found. Load calls this after UpdateFunzionrAND, so with an AND partner and no
        /// RONDA the AND button is re-enabled here while RONDA stays disabled.
        /// </summary>
        private void UpdateFunzionrRONDA()
        {
            try
            {
                UpdateFunzionrRONDAdelegate UFRD = new UpdateFunzionrRONDAdelegate(UpdateFunzionrRONDA);
                if (this.InvokeRequired)
                {
                    Invoke(UFRD);
                }
                else
                {
                    if (dispositivo != null)
                    {
                        if (dispositivo.Id > 0)
                        {

                            dispositivo.Config = impianto.db.GetConfigurazioneById(dispositivo.IdConfigurazione);
                            // The RONDA link holds three device ids.
                            dispositivo.RONDA = impianto.db.GetFunzionRONDADispositivo(dispositivo.Id);
                            Dispositivo Disp1 = new Dispositivo();
                            Dispositivo Disp2 = new Dispositivo();
                            // The AND button is disabled first. Each branch below that finds no
                            // complete chain re-enables it.
                            btnFunzioneAND.Enabled = false;
                            if (dispositivo.RONDA.Id > 0)
                            {
                                // A chain is shown only when this device is the first id. If it is
                                // the second or third member, the panel shows no device.
                                if (dispositivo.RONDA.IdDispositivo_1 == dispositivo.Id)
                                {
                                    Disp1 = impianto.db.GetDispositivoImpiantoById(dispositivo.RONDA.IdDispositivo_2);
                                    if (Disp1.Id > 0)
                                    {
                                        Disp1.Config = impianto.db.GetConfigurazioneById(Disp1.IdConfigurazione);
                                    }
                                    Disp2 = impianto.db.GetDispositivoImpiantoById(dispositivo.RONDA.IdDispositivo_3);
                                    if (Disp2.Id > 0)
                                    {
                                        Disp2.Config = impianto.db.GetConfigurazioneById(Disp2.IdConfigurazione);
                                    }
                                    // Both following devices must exist; a chain with either one
                                    // missing is shown as none.
                                    if (Disp1.Id > 0 && Disp2.Id > 0)
                                    {
                                        // Shows the text "(address) description => (address)
                                        // description" for the second and third devices.
                                        lblDispositiviRONDA.Text = "(" + Disp1.FisicalAddress + ")" + " " + Disp1.Descrizione + " => " + "(" + Disp2.FisicalAddress + ")" + " " + Disp2.Descrizione;
                                        btnFunzioneRonda.BackColor = System.Drawing.Color.Red;
                                    }
                                    else
                                    {
                                        btnFunzioneAND.Enabled = true;
                                        lblDispositiviRONDA.Text = "NESSUN DISPOSITIVO";
                                        btnFunzioneRonda.BackColor = System.Drawing.Color.Lime;
                                    }
                                }
                                else
                                {
                                    btnFunzioneAND.Enabled = true;
                                    lblDispositiviRONDA.Text = "NESSUN DISPOSITIVO";
                                    btnFunzioneRonda.BackColor = System.Drawing.Color.Lime;
                                }

                            }
                            else
                            {
                                btnFunzioneAND.Enabled = true;
                                lblDispositiviRONDA.Text = "NESSUN DISPOSITIVO";
                                btnFunzioneRonda.BackColor = System.Drawing.Color.Lime;
                            }

                        }
                        else
                        {
                            btnFunzioneAND.Enabled = true;
                            lblDispositiviRONDA.Text = "NESSUN DISPOSITIVO";
                            btnFunzioneRonda.BackColor = System.Drawing.Color.Lime;
                        }
                    }
                    else
                    {
                        btnFunzioneAND.Enabled = true;
                        lblDispositiviRONDA.Text = "NESSUN DISPOSITIVO";
                        btnFunzioneRonda.BackColor = System.Drawing.Color.Lime;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes a timestamped line into the log box in dd/MM/yyyy HH:mm:ss format. With Append
        /// the new line goes on top of the old text, and without it the text is replaced.
        /// </summary>
        public void UpdateLog(string Testo, bool Append)
        {
            try
            {
                UpdateLogDelegate ULD = new UpdateLogDelegate(UpdateLog);
                if (this.tbxLog.InvokeRequired)
                {
                    Invoke(ULD, Testo, Append);
                }
                else
                {
                    // New lines are prepended, so the newest entry is first.
                    if (Append)
                    {
                        tbxLog.Text = System.DateTime.Now.Day.ToString("00") + "/" + System.DateTime.Now.Month.ToString("00") + "/" + System.DateTime.Now.Year.ToString("0000") + " " + System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00") + ":" + System.DateTime.Now.Second.ToString("00") + " => " + Testo + Environment.NewLine + tbxLog.Text;
                        // Moves the caret to the start so the newest line stays in view.
                        tbxLog.Select(0, 0);
                        tbxLog.Refresh();
                    }
                    else
                    {
                        // Replaces all earlier log text with this one line.
                        tbxLog.Text = System.DateTime.Now.Day.ToString("00") + "/" + System.DateTime.Now.Month.ToString("00") + "/" + System.DateTime.Now.Year.ToString("0000") + " " + System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00") + ":" + System.DateTime.Now.Second.ToString("00") + " => " + Testo;
                        tbxLog.Select(0, 0);
                        tbxLog.Refresh();
                    }


                }
            }
            catch { }
        }




        /// <summary>
        /// Rebuilds the configuration from the current controls with type_device 0x02, stores the
        /// configuration and device in the database, and publishes a SETCONF. When called off the
        /// UI thread, it re-invokes itself first so the controls are read on the UI thread.
        /// </summary>
        public void RipristinaStato()
        {
            try
            {
                RipristinaStatoDelegate RSD = new RipristinaStatoDelegate(RipristinaStato);
                if (this.InvokeRequired)
                {
                    Invoke(RSD);
                }
                else
                {
                    MessaggioBus msg = new MessaggioBus();
                    msg.MSG = "CMD_DEVICE";
                    msg.Len = 22;
                    msg.funzione = (int)Funzione.SETCONF;
                    msg.addressh = 0;
                    msg.addressl = (byte)dispositivo.Config.nodeAddress;
                    msg.NodeAddress = (byte)dispositivo.Config.nodeAddress;
                    // Unlike the save button, abilitato here follows the Enable checkbox, and a
                    // change of bus type does not dissociate the device.
                    dispositivo.Config.abilitato = (byte)(chkAbilitato.Checked ? 1 : 0);
                    if (chkFurto.Checked)
                    {
                        dispositivo.Config.type_bus = (byte)TypeBus.FURTO;

                    }
                    else if (chkIncendio.Checked)
                    {
                        dispositivo.Config.type_bus = (byte)TypeBus.INCENDIO;

                    }
                    else if (chkRapina.Checked)
                    {
                        dispositivo.Config.type_bus = (byte)TypeBus.RAPINA;

                    }
                    else if (chkDomotica.Checked)
                    {
                        dispositivo.Config.type_bus = (byte)TypeBus.LORROLIA;

                    }
                    // The device type is written as 0x02 whatever the device reported, and that
                    // value is saved to the database.
                    dispositivo.Config.type_device = 0x02;
                    dispositivo.Config.stato = 0;
                    UpdateStatoLedManomissione(false);
                    UpdateStatoLedAllarme(false);
                    dispositivo.Config.tcommmin = 0;
                    dispositivo.Config.tcommsec = byte.Parse(tbxRitardoallarme.Value.ToString());
                    dispositivo.Config.impulsi_n = byte.Parse(tbxN_Impulsi.Value.ToString());
                    dispositivo.Config.impulsi_t = byte.Parse(tbxT_Impulsi.Value.ToString());
                    dispositivo.Config.auto_n = byte.Parse(tbxN_Autoesclusione.Value.ToString());
                    dispositivo.Config.auto_t = byte.Parse(tbxT_Autoesclusione.Value.ToString());
                    dispositivo.Config.autoesclusione = Convert.ToByte(0); //Disabilitata
                    dispositivo.Config.terminazione = chkTerminazione.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    dispositivo.Descrizione = tbxDescrizione.Text;
                    dispositivo.Config.id = dispositivo.IdConfigurazione;
                    // The database is written before publishing. Any exception, including one from
                    // Publish, is swallowed by the empty catch.
                    impianto.db.UpdateConfigurazione(dispositivo.Config);
                    impianto.db.UpdateDispositivo(dispositivo);

                    // Sends the same 22-field string as the save button, with Len 22.
                    msg.dati = ConfigToDataString(dispositivo.Config);
                    msg.Source = "TOOL";
                    msg.Destination = "CENTRALE";
                    msg.descrizione = "SET CONFIGURAZIONE SENSORE ACQUISIZIONE";
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Red means tampering and lime means normal. Refresh repaints the LED at once instead of
        /// waiting for the message loop.
        /// </summary>
        public void UpdateStatoLedManomissione(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate USLD = new UpdateStatoLedDelegate(UpdateStatoLedManomissione);
                if (ledLineaManomissione.InvokeRequired)
                {
                    Invoke(USLD, Valore);
                }
                else
                {
                    if (Valore)
                    {
                        ledLineaManomissione.Color = System.Drawing.Color.Red;
                        ledLineaManomissione.Refresh();
                       
                    }
                    else
                    {
                        ledLineaManomissione.Color = System.Drawing.Color.Lime;
                        ledLineaManomissione.Refresh();

                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Red means the alarm is active and lime means normal. It is used by Process and by both
        /// save paths.
        /// </summary>
        public void UpdateStatoLedAllarme(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate USLD = new UpdateStatoLedDelegate(UpdateStatoLedAllarme);
                if (ledLineaAllarme.InvokeRequired)
                {
                    Invoke(USLD, Valore);
                }
                else
                {
                    if (Valore)
                    {
                        ledLineaAllarme.Color = System.Drawing.Color.Red;
                        ledLineaAllarme.Refresh();
                    }
                    else
                    {
                        ledLineaAllarme.Color = System.Drawing.Color.Lime;
                        ledLineaAllarme.Refresh();

                    }

                }
            }
            catch { }
        }
        /// <summary>
        /// Unlike the other LEDs, true here means lime and "Online", and false means red and "
        /// Offline". It checks InvokeRequired on the form rather than on the LED.
        /// </summary>
        public void UpdateStatoLedConnesso(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate USLD = new UpdateStatoLedDelegate(UpdateStatoLedConnesso);
                if (this.InvokeRequired)
                {
                    Invoke(USLD, Valore);
                }
                else
                {
                    // Called on every incoming message, by timer1 results and by each timer2 tick.
                    ledStatoConnessione.Color = Valore ? System.Drawing.Color.Lime : System.Drawing.Color.Red;
                    ledStatoConnessione.Refresh();
                    lblOnline.Text = Valore ? "Online" : " Offline";
                    lblOnline.Refresh();
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets the read-only address box. The save paths parse this text back into a byte, so it
        /// must hold a number from 0 to 255.
        /// </summary>
        public void AggiornaInizialAddress(string val)
        {
            if (tbxInizialAddress.InvokeRequired)
            {
                AggiornaAddressDelegate AD = new AggiornaAddressDelegate(AggiornaInizialAddress);
                try
                {
                    Invoke(AD, val);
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
        /// Only the value 1 checks the box; any other byte clears it.
        /// </summary>
        public void AggiornaAbilitazione(byte val)
        {
            if (chkAbilitato.InvokeRequired)
            {
                AggiornaAbilitazioneDelegate AD = new AggiornaAbilitazioneDelegate(AggiornaAbilitazione);
                try
                {
                    Invoke(AD, val);
                }
                catch { }
            }
            else
            {
                chkAbilitato.Checked = (val == 1 ? true : false);
                chkAbilitato.Refresh();
            }
        }

        /// <summary>
        /// Only the value 1 checks the Events box; Process passes the stored EventEnabled flag as 1
        /// or 0.
        /// </summary>
        public void AggiornaDisbilitazione(byte val)
        {
            if (chkDisabilitaEventi.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate AD = new AggiornaDisbilitazioneDelegate(AggiornaDisbilitazione);
                try
                {
                    Invoke(AD, val);
                }
                catch { }
            }
            else
            {
                chkDisabilitaEventi.Checked = (val == 1 ? true : false);
                chkDisabilitaEventi.Refresh();
            }
        }
        /// <summary>
        /// Writes impulsi_t into a control limited to 1 through 5. Values outside that range make
        /// NumericUpDown throw, and the catch leaves the old value.
        /// </summary>
        public void AggiornaImpulsi_T(byte val)
        {
            try
            {
                AggiornaImèpulsiDelegate AD = new AggiornaImèpulsiDelegate(AggiornaImpulsi_T);
                if (this.InvokeRequired)
                {
                    Invoke(AD, val);
                }
                else
                {

                    // The cast to decimal keeps the exact byte value.
                    tbxT_Impulsi.Value = (decimal)val;
                    tbxT_Impulsi.Refresh();
                }
            }
            catch { }
        }
        /// <summary>
        /// A received 0 is shown as 1; for example, impulsi_n 0 appears as 1. Values above 5 exceed
        /// the control's maximum and are dropped by the catch.
        /// </summary>
        public void AggiornaImpulsi_N(byte val)
        {
            try
            {
                AggiornaImèpulsiDelegate AD = new AggiornaImèpulsiDelegate(AggiornaImpulsi_N);
                if (this.InvokeRequired)
                {
                    Invoke(AD, val);
                }
                else
                {
                    // Only the displayed value changes; the configuration object still holds 0
                    // until the next save reads the control.
                    if (val == 0)
                    {
                        val = 1;
                    }
                    tbxN_Impulsi.Value = (decimal)val;
                    tbxN_Impulsi.Refresh();
                }
            }
            catch { }
        }
        /// <summary>
        /// Sets the auto-exclusion time and derives the checkbox from it: any value above 0 checks
        /// it and enables the field, and 0 clears it and disables the field.
        /// </summary>
        public void AggiornaAutoesclusione_T(byte val)
        {
            try
            {
                AggiornaImèpulsiDelegate AD = new AggiornaImèpulsiDelegate(AggiornaAutoesclusione_T);
                if (this.InvokeRequired)
                {
                    Invoke(AD, val);
                }
                else
                {
                    tbxT_Autoesclusione.Value = (decimal)val;
                    tbxT_Autoesclusione.Refresh();
                    // Setting Checked raises chkAbilitaAutoesclusione_CheckedChanged. With 0, that
                    // handler sets the value to 0 again and disables the field.
                    if (val > 0)
                    {
                        chkAbilitaAutoesclusione.Checked = true;
                        tbxT_Autoesclusione.Enabled = true;
                    }
                    else
                    {
                        chkAbilitaAutoesclusione.Checked = false;
                        tbxT_Autoesclusione.Enabled = false;
                    }
                    chkAbilitaAutoesclusione.Refresh();
                }
            }
            catch { }
        }
        /// <summary>
        /// A received 0 is shown as 1, and values above 10 exceed the control's maximum and are
        /// dropped by the catch.
        /// </summary>
        public void AggiornaAutoesclusione_N(byte val)
        {
            try
            {
                AggiornaImèpulsiDelegate AD = new AggiornaImèpulsiDelegate(AggiornaAutoesclusione_N);
                if (tbxN_Autoesclusione.InvokeRequired)
                {
                    Invoke(AD, val);
                }
                else
                {
                    if (val == 0)
                    {
                        val = 1;
                    }
                    tbxN_Autoesclusione.Value = (decimal)val;
                    tbxN_Autoesclusione.Refresh();
                }
            }
            catch { }
        }
        /// <summary>
        /// Writes tcommsec into the delay control. Values above 180 make the control throw, and the
        /// catch leaves the old value.
        /// </summary>
        public void AggiornaRitardo(byte val)
        {
            try
            {
                AggiornaImèpulsiDelegate AD = new AggiornaImèpulsiDelegate(AggiornaRitardo);
                if (this.InvokeRequired)
                {
                    Invoke(AD, val);
                }
                else
                {
                    tbxRitardoallarme.Value = (decimal)val;
                    tbxRitardoallarme.Refresh();
                }
            }
            catch { }
        }


        /// <summary>
        /// Only the value 1 checks the termination box, which is hidden in the designer but still
        /// read by both save paths.
        /// </summary>
        public void AggiornaTerminazione(byte val)
        {
            if (chkTerminazione.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate AD = new AggiornaDisbilitazioneDelegate(AggiornaTerminazione);
                try
                {
                    Invoke(AD, val);
                }
                catch { }
            }
            else
            {
                chkTerminazione.Checked = (val == 1 ? true : false);
                chkTerminazione.Refresh();
            }
        }
        /// <summary>
        /// Selects the radio button for the received bus type. A value matching none of the four
        /// types leaves the selection unchanged.
        /// </summary>
        public void AggiornaBus(byte val)
        {
            if (this.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate AD = new AggiornaDisbilitazioneDelegate(AggiornaBus);
                try
                {
                    Invoke(AD, val);
                }
                catch { }
            }
            else
            {
                // The radio buttons share groupBox3, so checking one unchecks the others there.
                switch (val)
                {
                    case (byte)TypeBus.FURTO:
                        {
                            chkFurto.Checked = true;
                            chkFurto.Refresh();
                        }
                        break;
                    case (byte)TypeBus.INCENDIO:
                        {
                            chkIncendio.Checked = true;
                            chkIncendio.Refresh();
                        }
                        break;
                    case (byte)TypeBus.RAPINA:
                        {
                            chkRapina.Checked = true;
                            chkRapina.Refresh();
                        }
                        break;
                    case (byte)TypeBus.LORROLIA:
                        {
                            chkDomotica.Checked = true;
                            chkDomotica.Refresh();
                        }
                        break;
                }
            }
        }


        private void PortaSeriale_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {

        }
        /// <summary>
        /// Serial timeout handler; WinForms timer ticks run on the UI thread. While MsgTX is set,
        /// each tick increments Counter, and at 10 the request has timed out. When MsgTX has
        /// already been cleared, the tick records the answer. Both cases reset the port and stop
        /// the timer.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // A request is still waiting.
            if (MsgTX)
            {

                // Counter reaches 10 after ten ticks, and the eleventh tick, about 5.5 s after the
                // request at 500 ms per tick, takes the timeout branch.
                if (Counter < 10)
                {
                    Counter++;
                }
                else
                {
                    // Timeout: the port is flushed, closed and reopened, the LED shows offline
                    // unless a test is running, and MsgTX is cleared so the read loop may send
                    // again.
                    Counter = 0;
                    // DiscardInBuffer and DiscardOutBuffer run inside the IsOpen check, because
                    // SerialPort needs an open port for both.
                    if (portaSeriale.IsOpen)
                    {
                        this.portaSeriale.DiscardInBuffer();
                        this.portaSeriale.DiscardOutBuffer();
                        portaSeriale.Close();

                    }
                    // Blocks the UI thread for half a second between close and reopen.
                    System.Threading.Thread.Sleep(500);
                    try
                    {
                        portaSeriale.Open();
                    }
                    catch
                    {
                        MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // While CicloAttivo is true, the LED is left to other code.
                    if (CicloAttivo == false)
                    {
                        UpdateStatoLedConnesso(false);
                    }
                    timer1.Enabled = false;
                    timer1.Stop();
                    MsgTX = false;
                }
            }
            else
            {
                // MsgTX was cleared by a reply or by worker completion. For example, a reply after
                // 3 ticks finds Counter at 3 below, so the LED shows online and Counter returns to
                // 0.
                if (portaSeriale.IsOpen)
                {
                    this.portaSeriale.DiscardInBuffer();
                    this.portaSeriale.DiscardOutBuffer();
                    portaSeriale.Close();

                }
                System.Threading.Thread.Sleep(500);
                try
                {
                    portaSeriale.Open();
                }
                catch
                {
                    MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                timer1.Enabled = false;
                timer1.Stop();
                // Counter below 10 means the answer arrived before the timeout point.
                if (Counter < 10)
                {
                    if (CicloAttivo == false)
                    {
                        UpdateStatoLedConnesso(true);
                    }

                    Counter = 0;
                }
                else
                {
                    if (CicloAttivo == false)
                    {
                        UpdateStatoLedConnesso(false);
                    }
                    Counter = 0;
                }
                MsgTX = false;
            }
        }
        /// <summary>
        /// Parses the pipe-separated data string of a bus message into a Configurazione, in the
        /// same 22-field order that ConfigToDataString writes.
        /// </summary>
        private Configurazione ConfigFromDataString(string data)
        {
            Configurazione ret = new Configurazione();
            // A null string gives a default Configurazione. Process compares its type_device with
            // the device's, and a mismatch makes Process clear MsgTX and drop the reply.
            if (data == null)
            {
                return ret;
            }
            // ConfigToDataString ends with a "|", so Split returns 23 parts and the last one is
            // empty; only indexes 0 to 21 are read. Fewer than 22 parts throws
            // IndexOutOfRangeException, and a part that is not a number from 0 to 255 makes
            // Convert.ToByte throw.
            string[] Param = data.Split('|');
            ret.abilitato = Convert.ToByte(Param[0]);
            ret.nodeAddress = Convert.ToByte(Param[1]);
            ret.terminazione = Convert.ToByte(Param[2]);
            ret.stato = Convert.ToByte(Param[3]);
            ret.tcommsec = Convert.ToByte(Param[4]);
            ret.tcommmin = Convert.ToByte(Param[5]);
            ret.soglia = Convert.ToByte(Param[6]);
            ret.modatt = Convert.ToByte(Param[7]);
            ret.manomissione = Convert.ToByte(Param[8]);
            ret.impulsi_n = Convert.ToByte(Param[9]);
            ret.impulsi_t = Convert.ToByte(Param[10]);
            ret.lamp = Convert.ToByte(Param[11]);
            ret.vlost = Convert.ToByte(Param[12]);
            ret.type_bus = Convert.ToByte(Param[13]);
            ret.type_device = Convert.ToByte(Param[14]);
            ret.auto_n = Convert.ToByte(Param[15]);
            ret.auto_t = Convert.ToByte(Param[16]);
            ret.bilanciamento = Convert.ToByte(Param[17]);
            ret.autoesclusione = Convert.ToByte(Param[18]);
            ret.led_red_blynk = Convert.ToByte(Param[19]);
            ret.faddressh = Convert.ToByte(Param[20]);
            ret.faddressl = Convert.ToByte(Param[21]);
            return ret;
        }
        /// <summary>
        /// Turns the same 22 fields into a log line of hex bytes. For example, fields "1|5|0|..."
        /// become "RX - 01 05 00 ..." followed by a newline.
        /// </summary>
        private string BufferFromDataString(string data)
        {
            List<byte> buffer = new List<byte>();
            string[] Param = data.Split('|');
            buffer.Add(Convert.ToByte(Param[0]));
            buffer.Add(Convert.ToByte(Param[1]));
            buffer.Add(Convert.ToByte(Param[2]));
            buffer.Add(Convert.ToByte(Param[3]));
            buffer.Add(Convert.ToByte(Param[4]));
            buffer.Add(Convert.ToByte(Param[5]));
            buffer.Add(Convert.ToByte(Param[6]));
            buffer.Add(Convert.ToByte(Param[7]));
            buffer.Add(Convert.ToByte(Param[8]));
            buffer.Add(Convert.ToByte(Param[9]));
            buffer.Add(Convert.ToByte(Param[10]));
            buffer.Add(Convert.ToByte(Param[11]));
            buffer.Add(Convert.ToByte(Param[12]));
            buffer.Add(Convert.ToByte(Param[13]));
            buffer.Add(Convert.ToByte(Param[14]));
            buffer.Add(Convert.ToByte(Param[15]));
            buffer.Add(Convert.ToByte(Param[16]));
            buffer.Add(Convert.ToByte(Param[17]));
            buffer.Add(Convert.ToByte(Param[18]));
            buffer.Add(Convert.ToByte(Param[19]));
            buffer.Add(Convert.ToByte(Param[20]));
            buffer.Add(Convert.ToByte(Param[21]));
            var output = "RX - ";
            // A space goes between bytes but not after the last one.
            for (int i = 0; i < buffer.Count; i++)
            {
                var x = int.Parse(buffer[i].ToString());
                // x is an int, so the nullable cast always has a value. "X2" writes two upper-case
                // hex digits; for example, 10 becomes "0A" and 255 becomes "FF".
                var temp = (x as int?).GetValueOrDefault().ToString("X2");
                output += temp;
                if (i < (buffer.Count - 1)) output += " ";
            }
            // The log line ends with "\n", and UpdateLog adds Environment.NewLine after it.
            output += "\n";
            return output;
        }
        /// <summary>
        /// Serialises the configuration as 22 decimal byte values, each followed by "|". The field
        /// order must stay the same as in ConfigFromDataString and BufferFromDataString, and the
        /// count must match the Len of 22 set on SETCONF messages.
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
            // The trailing separator after the last field gives 22 separators for 22 fields, and
            // parsing ignores the empty part after it.
            data += c.faddressl.ToString() + "|";
            return data;
        }
        public void StartByMqtt()
        {
        }

        public void StopByMqtt()
        {
        }

        private void chkRapina_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unchecking sets the auto-exclusion time to 0 and locks the field, so a save sends auto_t
        /// 0. Checking only unlocks the field, so the value stays 0 until the user changes it.
        /// </summary>
        private void chkAbilitaAutoesclusione_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaAutoesclusione.Checked == false)
            {
                tbxT_Autoesclusione.Value = 0;
                tbxT_Autoesclusione.Refresh();
                this.Refresh();
                tbxT_Autoesclusione.Enabled = false;
            }
            else
            {
                tbxT_Autoesclusione.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the AND editor with the plant's candidate sensors and this device as the base,
        /// then redraws the AND panel from the database when the dialog returns OK.
        /// </summary>
        private void btnFunzioneAnd_Click(object sender, EventArgs e)
        {
            FormFunzioneAND ffa = new FormFunzioneAND();
            ffa.IdImpianto = IdImpianto;
            ffa.impianto = impianto;
            ffa.ListaSensori = new List<Dispositivo>();
            // Candidates have a type_device of 0x08, 0x09, 0x02, 0x20, 0x21 or 0x22, and a
            // type_bus greater than 0 and less than 3, which means 1 or 2. For example, a 0x08
            // device on bus 3 is left out.
            List<Dispositivo> ListaTestRilev = (from x in impianto.db.GetListaDispositiviImpianto(IdImpianto) where (((x.Config.type_device == 0x08) || (x.Config.type_device == 0x09) || (x.Config.type_device == 0x02) || (x.Config.type_device == (byte)0x20) || (x.Config.type_device == (byte)0x22) || (x.Config.type_device == 0x21)) && (x.Config.type_bus < 0x03) && (x.Config.type_bus > 0x00)) select x).ToList();
            ffa.ListaSensori.AddRange(ListaTestRilev);
            ffa.Dispositivo_Base = dispositivo;
            // Cancelling the dialog leaves the panel as it was. On OK, dispositivo.AND is set or
            // emptied, but UpdateFunzionrAND then reloads it from the database.
            if (ffa.ShowDialog() == DialogResult.OK)
            {
                if (ffa.AND.Id > 0)
                {
                    dispositivo.AND = ffa.AND;
                    UpdateFunzionrAND();
                }
                else
                {
                    dispositivo.AND = new FunzioneAND();
                    UpdateFunzionrAND();
                }

            }
        }

        /// <summary>
        /// Same flow as the AND button, using the RONDA editor and panel.
        /// </summary>
        private void btnFunzioneRonda_Click(object sender, EventArgs e)
        {
            FormFunzioneRonda ffr = new FormFunzioneRonda();
            ffr.IdImpianto = IdImpianto;
            ffr.impianto = impianto;
            ffr.ListaSensori = new List<Dispositivo>();
            // Uses the same candidate filter as the AND editor.
            List<Dispositivo> ListaTestRilev = (from x in impianto.db.GetListaDispositiviImpianto(IdImpianto) where (((x.Config.type_device == 0x08) || (x.Config.type_device == 0x09) || (x.Config.type_device == 0x02) || (x.Config.type_device == (byte)0x20) || (x.Config.type_device == (byte)0x22) || (x.Config.type_device == 0x21)) && (x.Config.type_bus < 0x03) && (x.Config.type_bus > 0x00)) select x).ToList();
            ffr.ListaSensori.AddRange(ListaTestRilev);
            ffr.Dispositivo_Base = dispositivo;
            if (ffr.ShowDialog() == DialogResult.OK)
            {
                if (ffr.RONDA.Id > 0)
                {
                    dispositivo.RONDA = ffr.RONDA;
                    UpdateFunzionrRONDA();
                }
                else
                {
                    dispositivo.RONDA = new FunzioneRONDA();
                    UpdateFunzionrRONDA();
                }

            }
        }
        /// <summary>
        /// Opens the help PDF from the help folder under the application's startup directory and
        /// keeps that window above others once it is shown.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            var pdf = new HelpForm();
            pdf.Path = Application.StartupPath + @"\help\RADAR_DT.pdf";
            pdf.Show();
            pdf.TopMost = true;
        }

        /// <summary>
        /// Opens the camera editor and redraws the camera panel from the database when the dialog
        /// returns OK.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FormFunzioneCamera ffr = new FormFunzioneCamera();
            ffr.IdImpianto = IdImpianto;
            ffr.impianto = impianto;
            ffr.ListaSensori = new List<Dispositivo>();
            // Only type_device 0x20, 0x21 and 0x22 are offered, with any type_bus above 0. Unlike
            // the AND and RONDA lists, there is no upper bus limit.
            List<Dispositivo> ListaTestRilev = (from x in impianto.db.GetListaDispositiviImpianto(IdImpianto) where (((x.Config.type_device == 0x20) || (x.Config.type_device == (byte)0x22) || (x.Config.type_device == 0x21)) && (x.Config.type_bus > 0x00)) select x).ToList();
            ffr.ListaSensori.AddRange(ListaTestRilev);
            ffr.Dispositivo_Base = dispositivo;
            if (ffr.ShowDialog() == DialogResult.OK)
            {

                UpdateFunzioneCamera();

            }
        }

        /// <summary>
        /// Disposes the designer's component container, which holds timer1 and timer2, then lets
        /// the base form release its own resources.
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
        /// Builds the layout and sets the defaults used until a GETCONF reply arrives: Furto
        /// selected, auto-exclusion checked with 30 and 5, the impulse controls and termination box
        /// hidden, and timer intervals of 500 and 250 ms. It also connects every handler except
        /// timer1's Tick, which Load adds in serial mode. The Start Test button runs
        /// kryptonButton1_Click and the camera button runs button1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ledTest = new Bulb.LedBulb();
            this.tbxLog = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkRapina = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.chkIncendio = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.chkDomotica = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.chkFurto = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnCamera = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCamera = new System.Windows.Forms.Label();
            this.ledAutoesclAllarme = new Bulb.LedBulb();
            this.btnFunzioneRonda = new System.Windows.Forms.Button();
            this.btnFunzioneAND = new System.Windows.Forms.Button();
            this.lblDispositiviRONDA = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblDispositivoAND = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbxN_Impulsi = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.tbxT_Impulsi = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tbxN_Autoesclusione = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.tbxT_Autoesclusione = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.tbxRitardoallarme = new System.Windows.Forms.NumericUpDown();
            this.grpDigitale = new System.Windows.Forms.GroupBox();
            this.ledLineaAllarme = new Bulb.LedBulb();
            this.label4 = new System.Windows.Forms.Label();
            this.ledLineaManomissione = new Bulb.LedBulb();
            this.label3 = new System.Windows.Forms.Label();
            this.btnConnetti = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxNota = new System.Windows.Forms.TextBox();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSalvaModifiche = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblOnline = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ledStatoConnessione = new Bulb.LedBulb();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTipologia = new System.Windows.Forms.Label();
            this.tbxInizialAddress = new System.Windows.Forms.TextBox();
            this.tbxDescrizione = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkAbilitaAutoesclusione = new System.Windows.Forms.CheckBox();
            this.chkTerminazione = new System.Windows.Forms.CheckBox();
            this.chkNotifiche = new System.Windows.Forms.CheckBox();
            this.chkAbilitato = new System.Windows.Forms.CheckBox();
            this.chkDisabilitaEventi = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bwCicloLettura = new System.ComponentModel.BackgroundWorker();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxN_Impulsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxT_Impulsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxN_Autoesclusione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxT_Autoesclusione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRitardoallarme)).BeginInit();
            this.grpDigitale.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.ledTest);
            this.kryptonPanel1.Controls.Add(this.tbxLog);
            this.kryptonPanel1.Controls.Add(this.label21);
            this.kryptonPanel1.Controls.Add(this.groupBox3);
            this.kryptonPanel1.Controls.Add(this.label1);
            this.kryptonPanel1.Controls.Add(this.textBox1);
            this.kryptonPanel1.Controls.Add(this.groupBox4);
            this.kryptonPanel1.Controls.Add(this.grpDigitale);
            this.kryptonPanel1.Controls.Add(this.btnConnetti);
            this.kryptonPanel1.Controls.Add(this.label8);
            this.kryptonPanel1.Controls.Add(this.tbxNota);
            this.kryptonPanel1.Controls.Add(this.btnIndietro);
            this.kryptonPanel1.Controls.Add(this.btnSalvaModifiche);
            this.kryptonPanel1.Controls.Add(this.btnAiuto);
            this.kryptonPanel1.Controls.Add(this.groupBox1);
            this.kryptonPanel1.Controls.Add(this.groupBox5);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)52;
            this.kryptonPanel1.Size = new System.Drawing.Size(856, 677);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 4;
            // 
            // ledTest
            // 
            this.ledTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ledTest.BackColor = System.Drawing.Color.Transparent;
            this.ledTest.Color = System.Drawing.Color.Red;
            this.ledTest.Location = new System.Drawing.Point(172, 554);
            this.ledTest.Name = "ledTest";
            this.ledTest.On = true;
            this.ledTest.Size = new System.Drawing.Size(36, 33);
            this.ledTest.TabIndex = 55;
            // 
            // tbxLog
            // 
            this.tbxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLog.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxLog.Location = new System.Drawing.Point(217, 352);
            this.tbxLog.Multiline = true;
            this.tbxLog.Name = "tbxLog";
            this.tbxLog.Size = new System.Drawing.Size(627, 95);
            this.tbxLog.TabIndex = 54;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(216, 336);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(25, 13);
            this.label21.TabIndex = 53;
            this.label21.Text = "Log";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.chkRapina);
            this.groupBox3.Controls.Add(this.chkIncendio);
            this.groupBox3.Controls.Add(this.chkDomotica);
            this.groupBox3.Controls.Add(this.chkFurto);
            this.groupBox3.Location = new System.Drawing.Point(13, 382);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(197, 166);
            this.groupBox3.TabIndex = 42;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tipologia";
            // 
            // chkRapina
            // 
            this.chkRapina.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkRapina.Location = new System.Drawing.Point(15, 87);
            this.chkRapina.Name = "chkRapina";
            this.chkRapina.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkRapina.Size = new System.Drawing.Size(60, 20);
            this.chkRapina.TabIndex = 5;
            this.chkRapina.Text = "Rapina";
            this.chkRapina.Values.ExtraText = "";
            this.chkRapina.Values.Image = null;
            this.chkRapina.Values.Text = "Rapina";
            this.chkRapina.CheckedChanged += new System.EventHandler(this.chkRapina_CheckedChanged);
            // 
            // chkIncendio
            // 
            this.chkIncendio.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkIncendio.Location = new System.Drawing.Point(15, 61);
            this.chkIncendio.Name = "chkIncendio";
            this.chkIncendio.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkIncendio.Size = new System.Drawing.Size(69, 20);
            this.chkIncendio.TabIndex = 4;
            this.chkIncendio.Text = "Incendio";
            this.chkIncendio.Values.ExtraText = "";
            this.chkIncendio.Values.Image = null;
            this.chkIncendio.Values.Text = "Incendio";
            // 
            // chkDomotica
            // 
            this.chkDomotica.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkDomotica.Location = new System.Drawing.Point(15, 119);
            this.chkDomotica.Name = "chkDomotica";
            this.chkDomotica.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkDomotica.Size = new System.Drawing.Size(89, 20);
            this.chkDomotica.TabIndex = 3;
            this.chkDomotica.Text = "Tecnologico";
            this.chkDomotica.Values.ExtraText = "";
            this.chkDomotica.Values.Image = null;
            this.chkDomotica.Values.Text = "Tecnologico";
            // 
            // chkFurto
            // 
            this.chkFurto.Checked = true;
            this.chkFurto.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkFurto.Location = new System.Drawing.Point(15, 35);
            this.chkFurto.Name = "chkFurto";
            this.chkFurto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkFurto.Size = new System.Drawing.Size(51, 20);
            this.chkFurto.TabIndex = 2;
            this.chkFurto.Text = "Furto";
            this.chkFurto.Values.ExtraText = "";
            this.chkFurto.Values.Image = null;
            this.chkFurto.Values.Text = "Furto";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(215, 450);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Errori di comunicazione";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(219, 469);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(625, 96);
            this.textBox1.TabIndex = 35;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.btnCamera);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.lblCamera);
            this.groupBox4.Controls.Add(this.ledAutoesclAllarme);
            this.groupBox4.Controls.Add(this.btnFunzioneRonda);
            this.groupBox4.Controls.Add(this.btnFunzioneAND);
            this.groupBox4.Controls.Add(this.lblDispositiviRONDA);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.lblDispositivoAND);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.tbxN_Impulsi);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.tbxT_Impulsi);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.tbxN_Autoesclusione);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.tbxT_Autoesclusione);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.tbxRitardoallarme);
            this.groupBox4.Location = new System.Drawing.Point(420, 94);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(424, 242);
            this.groupBox4.TabIndex = 34;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Funzioni";
            // 
            // btnCamera
            // 
            this.btnCamera.BackColor = System.Drawing.Color.Lime;
            this.btnCamera.Image = global::NEXUS_NEW.Properties.Resources.search_16;
            this.btnCamera.Location = new System.Drawing.Point(61, 102);
            this.btnCamera.Name = "btnCamera";
            this.btnCamera.Size = new System.Drawing.Size(56, 40);
            this.btnCamera.TabIndex = 75;
            this.btnCamera.UseVisualStyleBackColor = false;
            this.btnCamera.Click += new System.EventHandler(this.button1_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(8, 116);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 74;
            this.label7.Text = "CAMERA";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCamera
            // 
            this.lblCamera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCamera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCamera.Location = new System.Drawing.Point(123, 102);
            this.lblCamera.Name = "lblCamera";
            this.lblCamera.Size = new System.Drawing.Size(292, 40);
            this.lblCamera.TabIndex = 73;
            this.lblCamera.Text = "NESSUN DISPOSITIVO";
            this.lblCamera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledAutoesclAllarme
            // 
            this.ledAutoesclAllarme.BackColor = System.Drawing.Color.Transparent;
            this.ledAutoesclAllarme.Color = System.Drawing.Color.Lime;
            this.ledAutoesclAllarme.Location = new System.Drawing.Point(92, 49);
            this.ledAutoesclAllarme.Name = "ledAutoesclAllarme";
            this.ledAutoesclAllarme.On = true;
            this.ledAutoesclAllarme.Size = new System.Drawing.Size(25, 25);
            this.ledAutoesclAllarme.TabIndex = 67;
            // 
            // btnFunzioneRonda
            // 
            this.btnFunzioneRonda.BackColor = System.Drawing.Color.Lime;
            this.btnFunzioneRonda.Image = global::NEXUS_NEW.Properties.Resources.search_16;
            this.btnFunzioneRonda.Location = new System.Drawing.Point(61, 193);
            this.btnFunzioneRonda.Name = "btnFunzioneRonda";
            this.btnFunzioneRonda.Size = new System.Drawing.Size(56, 40);
            this.btnFunzioneRonda.TabIndex = 65;
            this.btnFunzioneRonda.UseVisualStyleBackColor = false;
            this.btnFunzioneRonda.Click += new System.EventHandler(this.btnFunzioneRonda_Click);
            // 
            // btnFunzioneAND
            // 
            this.btnFunzioneAND.BackColor = System.Drawing.Color.Lime;
            this.btnFunzioneAND.Image = global::NEXUS_NEW.Properties.Resources.search_16;
            this.btnFunzioneAND.Location = new System.Drawing.Point(61, 147);
            this.btnFunzioneAND.Name = "btnFunzioneAND";
            this.btnFunzioneAND.Size = new System.Drawing.Size(56, 40);
            this.btnFunzioneAND.TabIndex = 64;
            this.btnFunzioneAND.UseVisualStyleBackColor = false;
            this.btnFunzioneAND.Click += new System.EventHandler(this.btnFunzioneAnd_Click);
            // 
            // lblDispositiviRONDA
            // 
            this.lblDispositiviRONDA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDispositiviRONDA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispositiviRONDA.Location = new System.Drawing.Point(123, 193);
            this.lblDispositiviRONDA.Name = "lblDispositiviRONDA";
            this.lblDispositiviRONDA.Size = new System.Drawing.Size(292, 40);
            this.lblDispositiviRONDA.TabIndex = 63;
            this.lblDispositiviRONDA.Text = "NESSUN DISPOSITIVO";
            this.lblDispositiviRONDA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(6, 207);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(46, 13);
            this.label18.TabIndex = 62;
            this.label18.Text = "RONDA";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(6, 161);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(30, 13);
            this.label17.TabIndex = 61;
            this.label17.Text = "AND";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDispositivoAND
            // 
            this.lblDispositivoAND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDispositivoAND.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispositivoAND.Location = new System.Drawing.Point(123, 147);
            this.lblDispositivoAND.Name = "lblDispositivoAND";
            this.lblDispositivoAND.Size = new System.Drawing.Size(292, 40);
            this.lblDispositivoAND.TabIndex = 60;
            this.lblDispositivoAND.Text = "NESSUN DISPOSITIVO";
            this.lblDispositivoAND.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(336, 81);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 13);
            this.label13.TabIndex = 44;
            this.label13.Text = "N°";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(226, 82);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(14, 13);
            this.label14.TabIndex = 43;
            this.label14.Text = "T";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Visible = false;
            // 
            // tbxN_Impulsi
            // 
            this.tbxN_Impulsi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxN_Impulsi.Location = new System.Drawing.Point(361, 77);
            this.tbxN_Impulsi.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.tbxN_Impulsi.Name = "tbxN_Impulsi";
            this.tbxN_Impulsi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxN_Impulsi.Size = new System.Drawing.Size(54, 22);
            this.tbxN_Impulsi.TabIndex = 42;
            this.tbxN_Impulsi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxN_Impulsi.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tbxN_Impulsi.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.tbxN_Impulsi.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(6, 81);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(39, 13);
            this.label15.TabIndex = 40;
            this.label15.Text = "Impulsi";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Visible = false;
            // 
            // tbxT_Impulsi
            // 
            this.tbxT_Impulsi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxT_Impulsi.Location = new System.Drawing.Point(246, 77);
            this.tbxT_Impulsi.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.tbxT_Impulsi.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.tbxT_Impulsi.Name = "tbxT_Impulsi";
            this.tbxT_Impulsi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxT_Impulsi.Size = new System.Drawing.Size(54, 22);
            this.tbxT_Impulsi.TabIndex = 41;
            this.tbxT_Impulsi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxT_Impulsi.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tbxT_Impulsi.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.tbxT_Impulsi.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(336, 54);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 39;
            this.label12.Text = "N°";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(226, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 13);
            this.label11.TabIndex = 38;
            this.label11.Text = "T";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxN_Autoesclusione
            // 
            this.tbxN_Autoesclusione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxN_Autoesclusione.Location = new System.Drawing.Point(361, 49);
            this.tbxN_Autoesclusione.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.tbxN_Autoesclusione.Name = "tbxN_Autoesclusione";
            this.tbxN_Autoesclusione.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxN_Autoesclusione.Size = new System.Drawing.Size(54, 22);
            this.tbxN_Autoesclusione.TabIndex = 37;
            this.tbxN_Autoesclusione.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxN_Autoesclusione.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tbxN_Autoesclusione.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(6, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 13);
            this.label10.TabIndex = 35;
            this.label10.Text = "Autoesclusione";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxT_Autoesclusione
            // 
            this.tbxT_Autoesclusione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxT_Autoesclusione.Location = new System.Drawing.Point(246, 49);
            this.tbxT_Autoesclusione.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.tbxT_Autoesclusione.Name = "tbxT_Autoesclusione";
            this.tbxT_Autoesclusione.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxT_Autoesclusione.Size = new System.Drawing.Size(54, 22);
            this.tbxT_Autoesclusione.TabIndex = 36;
            this.tbxT_Autoesclusione.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxT_Autoesclusione.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tbxT_Autoesclusione.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(6, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "Ritardo allarme";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxRitardoallarme
            // 
            this.tbxRitardoallarme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxRitardoallarme.Location = new System.Drawing.Point(246, 21);
            this.tbxRitardoallarme.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.tbxRitardoallarme.Name = "tbxRitardoallarme";
            this.tbxRitardoallarme.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxRitardoallarme.Size = new System.Drawing.Size(169, 22);
            this.tbxRitardoallarme.TabIndex = 34;
            this.tbxRitardoallarme.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxRitardoallarme.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // grpDigitale
            // 
            this.grpDigitale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDigitale.BackColor = System.Drawing.Color.Transparent;
            this.grpDigitale.Controls.Add(this.ledLineaAllarme);
            this.grpDigitale.Controls.Add(this.label4);
            this.grpDigitale.Controls.Add(this.ledLineaManomissione);
            this.grpDigitale.Controls.Add(this.label3);
            this.grpDigitale.Location = new System.Drawing.Point(214, 94);
            this.grpDigitale.Name = "grpDigitale";
            this.grpDigitale.Size = new System.Drawing.Size(200, 242);
            this.grpDigitale.TabIndex = 3;
            this.grpDigitale.TabStop = false;
            this.grpDigitale.Text = "Configurazione Ingresso";
            // 
            // ledLineaAllarme
            // 
            this.ledLineaAllarme.BackColor = System.Drawing.Color.Transparent;
            this.ledLineaAllarme.Color = System.Drawing.Color.Lime;
            this.ledLineaAllarme.Location = new System.Drawing.Point(159, 60);
            this.ledLineaAllarme.Name = "ledLineaAllarme";
            this.ledLineaAllarme.On = true;
            this.ledLineaAllarme.Size = new System.Drawing.Size(25, 25);
            this.ledLineaAllarme.TabIndex = 33;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(10, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Stato linea allarme";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ledLineaManomissione
            // 
            this.ledLineaManomissione.BackColor = System.Drawing.Color.Transparent;
            this.ledLineaManomissione.Color = System.Drawing.Color.Lime;
            this.ledLineaManomissione.Location = new System.Drawing.Point(159, 32);
            this.ledLineaManomissione.Name = "ledLineaManomissione";
            this.ledLineaManomissione.On = true;
            this.ledLineaManomissione.Size = new System.Drawing.Size(25, 25);
            this.ledLineaManomissione.TabIndex = 31;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Stato linea manomissione";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnConnetti
            // 
            this.btnConnetti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConnetti.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnConnetti.Location = new System.Drawing.Point(13, 554);
            this.btnConnetti.Name = "btnConnetti";
            this.btnConnetti.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnConnetti.Size = new System.Drawing.Size(138, 33);
            this.btnConnetti.TabIndex = 30;
            this.btnConnetti.Text = "Start Test";
            this.btnConnetti.Values.ExtraText = "";
            this.btnConnetti.Values.Image = global::NEXUS_NEW.Properties.Resources.connect;
            this.btnConnetti.Values.ImageStates.ImageCheckedNormal = null;
            this.btnConnetti.Values.ImageStates.ImageCheckedPressed = null;
            this.btnConnetti.Values.ImageStates.ImageCheckedTracking = null;
            this.btnConnetti.Values.Text = "Start Test";
            this.btnConnetti.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(216, 577);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 29;
            this.label8.Text = "Note";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxNota
            // 
            this.tbxNota.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxNota.Location = new System.Drawing.Point(214, 593);
            this.tbxNota.Multiline = true;
            this.tbxNota.Name = "tbxNota";
            this.tbxNota.Size = new System.Drawing.Size(478, 71);
            this.tbxNota.TabIndex = 28;
            // 
            // btnIndietro
            // 
            this.btnIndietro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(13, 632);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(195, 33);
            this.btnIndietro.TabIndex = 17;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // btnSalvaModifiche
            // 
            this.btnSalvaModifiche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSalvaModifiche.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnSalvaModifiche.Location = new System.Drawing.Point(13, 593);
            this.btnSalvaModifiche.Name = "btnSalvaModifiche";
            this.btnSalvaModifiche.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnSalvaModifiche.Size = new System.Drawing.Size(195, 33);
            this.btnSalvaModifiche.TabIndex = 18;
            this.btnSalvaModifiche.Text = "Conferma";
            this.btnSalvaModifiche.Values.ExtraText = "";
            this.btnSalvaModifiche.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnSalvaModifiche.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSalvaModifiche.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSalvaModifiche.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSalvaModifiche.Values.Text = "Conferma";
            this.btnSalvaModifiche.Click += new System.EventHandler(this.btnSalvaModifiche_Click);
            // 
            // btnAiuto
            // 
            this.btnAiuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Location = new System.Drawing.Point(698, 632);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAiuto.Size = new System.Drawing.Size(146, 33);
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
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lblOnline);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.ledStatoConnessione);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblTipologia);
            this.groupBox1.Controls.Add(this.tbxInizialAddress);
            this.groupBox1.Controls.Add(this.tbxDescrizione);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(832, 76);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblOnline
            // 
            this.lblOnline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnline.Location = new System.Drawing.Point(750, 16);
            this.lblOnline.Name = "lblOnline";
            this.lblOnline.Size = new System.Drawing.Size(73, 13);
            this.lblOnline.TabIndex = 36;
            this.lblOnline.Text = "Offline";
            this.lblOnline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(672, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 35;
            this.label6.Text = "Address";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledStatoConnessione
            // 
            this.ledStatoConnessione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ledStatoConnessione.BackColor = System.Drawing.Color.Transparent;
            this.ledStatoConnessione.Color = System.Drawing.Color.Red;
            this.ledStatoConnessione.Location = new System.Drawing.Point(775, 38);
            this.ledStatoConnessione.Name = "ledStatoConnessione";
            this.ledStatoConnessione.On = true;
            this.ledStatoConnessione.Size = new System.Drawing.Size(25, 25);
            this.ledStatoConnessione.TabIndex = 33;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(11, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(177, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Tipologia";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTipologia
            // 
            this.lblTipologia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTipologia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipologia.Location = new System.Drawing.Point(14, 42);
            this.lblTipologia.Name = "lblTipologia";
            this.lblTipologia.Size = new System.Drawing.Size(174, 20);
            this.lblTipologia.TabIndex = 0;
            this.lblTipologia.Text = "ACQUISIZIONE ALLARME RDT";
            this.lblTipologia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxInizialAddress
            // 
            this.tbxInizialAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxInizialAddress.Location = new System.Drawing.Point(675, 42);
            this.tbxInizialAddress.Name = "tbxInizialAddress";
            this.tbxInizialAddress.ReadOnly = true;
            this.tbxInizialAddress.Size = new System.Drawing.Size(70, 21);
            this.tbxInizialAddress.TabIndex = 3;
            this.tbxInizialAddress.Text = "0";
            this.tbxInizialAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDescrizione
            // 
            this.tbxDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDescrizione.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxDescrizione.Location = new System.Drawing.Point(202, 42);
            this.tbxDescrizione.Name = "tbxDescrizione";
            this.tbxDescrizione.Size = new System.Drawing.Size(467, 21);
            this.tbxDescrizione.TabIndex = 1;
            this.tbxDescrizione.Text = "ACQUISIZIONE ALLARME RDT";
            this.tbxDescrizione.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(202, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(467, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Descrizione / Ubicazione";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.chkAbilitaAutoesclusione);
            this.groupBox5.Controls.Add(this.chkTerminazione);
            this.groupBox5.Controls.Add(this.chkNotifiche);
            this.groupBox5.Controls.Add(this.chkAbilitato);
            this.groupBox5.Controls.Add(this.chkDisabilitaEventi);
            this.groupBox5.Location = new System.Drawing.Point(12, 94);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(196, 276);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Abilitazioni";
            // 
            // chkAbilitaAutoesclusione
            // 
            this.chkAbilitaAutoesclusione.AutoSize = true;
            this.chkAbilitaAutoesclusione.Checked = true;
            this.chkAbilitaAutoesclusione.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAbilitaAutoesclusione.Location = new System.Drawing.Point(13, 154);
            this.chkAbilitaAutoesclusione.Name = "chkAbilitaAutoesclusione";
            this.chkAbilitaAutoesclusione.Size = new System.Drawing.Size(114, 30);
            this.chkAbilitaAutoesclusione.TabIndex = 56;
            this.chkAbilitaAutoesclusione.Text = "Abilita / Disablilita \r\nAutoesclusione";
            this.chkAbilitaAutoesclusione.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitaAutoesclusione.UseVisualStyleBackColor = true;
            this.chkAbilitaAutoesclusione.CheckedChanged += new System.EventHandler(this.chkAbilitaAutoesclusione_CheckedChanged);
            // 
            // chkTerminazione
            // 
            this.chkTerminazione.AutoSize = true;
            this.chkTerminazione.BackColor = System.Drawing.Color.Transparent;
            this.chkTerminazione.Location = new System.Drawing.Point(14, 201);
            this.chkTerminazione.Name = "chkTerminazione";
            this.chkTerminazione.Size = new System.Drawing.Size(111, 30);
            this.chkTerminazione.TabIndex = 40;
            this.chkTerminazione.Text = "Abilita / Disabilita \r\nTerminazione";
            this.chkTerminazione.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTerminazione.UseVisualStyleBackColor = false;
            this.chkTerminazione.Visible = false;
            // 
            // chkNotifiche
            // 
            this.chkNotifiche.AutoSize = true;
            this.chkNotifiche.Checked = true;
            this.chkNotifiche.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNotifiche.Location = new System.Drawing.Point(13, 108);
            this.chkNotifiche.Name = "chkNotifiche";
            this.chkNotifiche.Size = new System.Drawing.Size(114, 30);
            this.chkNotifiche.TabIndex = 51;
            this.chkNotifiche.Text = "Abilita / Disablilita \r\nNotifiche";
            this.chkNotifiche.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkNotifiche.UseVisualStyleBackColor = true;
            // 
            // chkAbilitato
            // 
            this.chkAbilitato.AutoSize = true;
            this.chkAbilitato.Location = new System.Drawing.Point(13, 27);
            this.chkAbilitato.Name = "chkAbilitato";
            this.chkAbilitato.Size = new System.Drawing.Size(114, 30);
            this.chkAbilitato.TabIndex = 1;
            this.chkAbilitato.Text = "Abilita / Disablilita \r\nInterrogazione";
            this.chkAbilitato.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilitato.UseVisualStyleBackColor = true;
            // 
            // chkDisabilitaEventi
            // 
            this.chkDisabilitaEventi.AutoSize = true;
            this.chkDisabilitaEventi.Location = new System.Drawing.Point(13, 69);
            this.chkDisabilitaEventi.Name = "chkDisabilitaEventi";
            this.chkDisabilitaEventi.Size = new System.Drawing.Size(108, 30);
            this.chkDisabilitaEventi.TabIndex = 0;
            this.chkDisabilitaEventi.Text = "Abilita / Disablita \r\nEventi";
            this.chkDisabilitaEventi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDisabilitaEventi.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            // 
            // bwCicloLettura
            // 
            this.bwCicloLettura.WorkerSupportsCancellation = true;
            this.bwCicloLettura.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCicloLettura_DoWork);
            this.bwCicloLettura.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwCicloLettura_RunWorkerCompleted);
            // 
            // timer2
            // 
            this.timer2.Interval = 250;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // FormSensoreAcquisizioneAllarmeRadar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 677);
            this.Controls.Add(this.kryptonPanel1);
            this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormSensoreAcquisizioneAllarmeRadar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sensore Acquisizione Allarme e DT";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSensoreAcquisizioneAllarme_e_DT_FormClosing);
            this.Load += new System.EventHandler(this.FormSensoreAcquisizioneAllarme_e_DT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxN_Impulsi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxT_Impulsi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxN_Autoesclusione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxT_Autoesclusione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRitardoallarme)).EndInit();
            this.grpDigitale.ResumeLayout(false);
            this.grpDigitale.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }
      

    }
}
