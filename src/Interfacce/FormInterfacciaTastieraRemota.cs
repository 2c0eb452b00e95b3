/*
 * A Windows form for reading, editing, saving and testing a remote keypad's configuration over one
 * of two transports, chosen by MqttEnabled before the form loads. On the MQTT path, Load connects
 * a client and publishes a function 11 request. Process then handles each incoming JSON bus
 * message and rebuilds the configuration from a 22-field pipe-separated string, pushing the values
 * into the controls through the Aggiorna helpers, which marshal onto the UI thread. Saving copies
 * the controls back into dispositivo.Config, stores it through impianto.db and publishes it as a
 * function 8 message. On the serial path, frames built by tx_rx are written to portaSeriale, and
 * timer1 uses Counter and MsgTX to decide whether to show the device as online.
 */
using Bulb;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;
using Newtonsoft.Json;
using NEXUS_NEW.Database;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
namespace NEXUS_NEW.Interfacce
{
    public class FormInterfacciaTastieraRemota : ComponentFactory.Krypton.Toolkit.KryptonForm, IMqttManager

	
	{
        /// <summary>
        /// Serial framing helper. WriteMsgTx fills msgRW, which callers then write to the port in
        /// full. Its _confPar_in_ram holds the configuration sent with function 8 on the serial
        /// path, and Process replaces it with each configuration it accepts.
        /// </summary>
        public UART tx_rx = new UART();

        /// <summary>
        /// Counts timer ticks after a serial write and is reset to 0 before each one. With the 500
        /// ms interval, ten increments plus one final tick take about 5.5 s before the wait ends as
        /// offline.
        /// </summary>
        private int Counter = 0;

        /// <summary>
        /// Set to true after every serial write so that Timer1_Tick counts toward the timeout
        /// instead of settling the result at once.
        /// </summary>
        private bool MsgTX = false;

        private CheckBox chkAbilita;

        private CheckBox chkDisablilitaEventi;

        private CheckBox chkTerminazione;

        private TextBox textBox2;

        private Label label4;

        private GroupBox groupBox3;

        private NumericUpDown tbxTempoSec;

        private KryptonButton btnStart;

        private Label label8;

        private TextBox tbxNota;

        private KryptonButton btnIndietro;

        private KryptonButton btnSalvaModifiche;

        private KryptonButton btnAiuto;

        private GroupBox groupBox1;

        private Label label5;

        private Label label1;

        private TextBox tbxInizialAddress;

        private TextBox tbxDescrizione;

        private Label label2;

        private GroupBox groupBox5;

        private CheckBox chkLedRossoImpulsivo;

        private System.Windows.Forms.Timer timer1;

        private NumericUpDown tbxTempoMin;

        private Label label9;

        private Label label7;

        /// <summary>
        /// Toggled by the Start/Stop test button on the MQTT path. It decides whether the next
        /// click sends a test message or a status 16 message.
        /// </summary>
        public bool CicloAttivo
        {
            get;
            set;
        }

        /// <summary>
        /// Supplies RemoteConnection, CodiceMaster and db. On the MQTT path it must be set before
        /// Load, before any click and before closing, because every publish reads it.
        /// </summary>
        public Impianto impianto
        {
            get;
            set;
        }

        /// <summary>
        /// Read in Load, in both buttons and, through mqtt, in closing. Changing it after Load
        /// mixes paths, for example saving over MQTT with no client.
        /// </summary>
        public bool MqttEnabled
        {
            get;
            set;
        } = false;

        private KryptonPanel kryptonPanel1;

        /// <summary>
        /// Created only on the MQTT path of Load and set to null on closing. FormClosing uses a
        /// non-null value to choose MQTT shutdown over closing the serial port.
        /// </summary>
        public Client mqtt { get; set; }

        private TextBox tbxLog;

        private Label label12;

        private Label lblOnline;

        public bool Rosso { get; set; } = false;

        private Label label6;

        private LedBulb ledConnesso;

        private LedBulb ledTest;

        public bool Giallo { get; set; } = false;

        public bool Verde { get; set; } = false;

        private CheckBox checkBox1;

        private IContainer components = null;

        
        /// <summary>
        /// Assigned in Load before the client is initialized with this form. The Settings property
        /// below exposes the same object read-only.
        /// </summary>
        public MqttSettings settings { get; set; }

        public MqttSettings Settings
        {
            get
            {
                return this.settings;
            }
        }

        public bool CicloLetturaChiave
        {
            get;
            set;
        }

        /// <summary>
        /// Used only in Load to fetch the Impianto whose internal or public IP address becomes the
        /// broker address. impianto and IdImpianto must therefore both be set.
        /// </summary>
        public int IdImpianto
        {
            get;
            set;
        }

        /// <summary>
        /// The device being edited. The MQTT path needs it non-null with a Config, while the serial
        /// path replaces a null value with a blank Dispositivo.
        /// </summary>
        public Dispositivo dispositivo
        {
            get;
            set;
        }

        /// <summary>
        /// Built only on the serial path of Load. On the MQTT path it stays null.
        /// </summary>
        public SerialPort portaSeriale
        {
            get;
            set;
        }

        private bool StatoLed
        {
            get;
            set;
        }

        /// <summary>
        /// Writes a timestamped line to tbxLog, re-entering itself through Invoke when called off
        /// the UI thread. Each line has a day/month/year hour:minute:second stamp with two-digit
        /// fields and a four-digit year, followed by " =&gt; " and the text. Any exception,
        /// including one from Invoke, is swallowed.
        /// </summary>
        public void UpdateLog(string Testo, bool Append)
		{
			try
			{
				// The delegate points back at this method so that the Invoke call below runs the
				// same body on the control's thread.
				FormInterfacciaTastieraRemota.UpdateLogDelegate updateLogDelegate = new FormInterfacciaTastieraRemota.UpdateLogDelegate(this.UpdateLog);
				if (this.tbxLog.InvokeRequired)
				{
					base.Invoke(updateLogDelegate, new object[]
					{
						Testo,
						Append
					});
				}
				else
				{
					bool flag = Append;
					if (flag)
					{
						// New lines are prepended, so the newest entry is always on top and older
						// text follows after a newline.
						this.tbxLog.Text = string.Concat(new string[]
						{
							DateTime.Now.Day.ToString("00"),
							"/",
							DateTime.Now.Month.ToString("00"),
							"/",
							DateTime.Now.Year.ToString("0000"),
							" ",
							DateTime.Now.Hour.ToString("00"),
							":",
							DateTime.Now.Minute.ToString("00"),
							":",
							DateTime.Now.Second.ToString("00"),
							" => ",
							Testo,
							Environment.NewLine,
							this.tbxLog.Text
						});
						// A zero-length selection at offset 0 keeps the caret at the top, where
						// the newest line is.
						this.tbxLog.Select(0, 0);
						this.tbxLog.Refresh();
					}
					else
					{
						// When Append is false, the whole log is replaced by this single line.
						this.tbxLog.Text = string.Concat(new string[]
						{
							DateTime.Now.Day.ToString("00"),
							"/",
							DateTime.Now.Month.ToString("00"),
							"/",
							DateTime.Now.Year.ToString("0000"),
							" ",
							DateTime.Now.Hour.ToString("00"),
							":",
							DateTime.Now.Minute.ToString("00"),
							":",
							DateTime.Now.Second.ToString("00"),
							" => ",
							Testo
						});
						this.tbxLog.Select(0, 0);
						this.tbxLog.Refresh();
					}
				}
			}
			catch
			{
			}
		}

        /// <summary>
        /// Shows the link state with a lime LED and "Online" for true, or a red LED and " Offline"
        /// for false. The check uses the form's InvokeRequired, not a control's, and errors are
        /// swallowed.
        /// </summary>
        public void UpdateStatoLedConnesso(bool Valore)
		{
			try
			{
				FormInterfacciaTastieraRemota.UpdateStatoLedDelegate updateStatoLedDelegate = new FormInterfacciaTastieraRemota.UpdateStatoLedDelegate(this.UpdateStatoLedConnesso);
				bool invokeRequired = base.InvokeRequired;
				if (invokeRequired)
				{
					base.Invoke(updateStatoLedDelegate, new object[]
					{
						Valore
					});
				}
				else
				{
					this.ledConnesso.Color = (Valore ? Color.Lime : Color.Red);
					this.ledConnesso.Refresh();
					this.lblOnline.Text = (Valore ? "Online" : " Offline");
					this.lblOnline.Refresh();
				}
			}
			catch
			{
			}
		}

        public FormInterfacciaTastieraRemota()
        {
            this.InitializeComponent();
        }

        private void PortaSeriale_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
        }

        /// <summary>
        /// Sets up the chosen transport. The MQTT path fills the text boxes, connects and asks the
        /// device for its configuration. The serial path hooks the timer, shows the stored address
        /// and note, and opens the port named in the application settings.
        /// </summary>
        private void FormInterfacciaTastieraRemota_Load(object sender, EventArgs e)
		{
            if(this.MqttEnabled == true)
            {
                // The LED starts red and turns lime only when Process receives a message.
                UpdateStatoLedConnesso(false);
                // The broker address comes from this freshly loaded Impianto, while
                // RemoteConnection and CodiceMaster below come from the impianto property.
                Impianto im = ProviderDataNexusNew.GetImpiantoById(IdImpianto);
                this.tbxDescrizione.Text = dispositivo.Descrizione;
                this.tbxNota.Text = dispositivo.Nota;
                this.mqtt = new Client();

                List<string> ListaTopics = new List<string>();

                // A local connection subscribes to one fixed topic and uses the internal IP. A
                // remote one subscribes to two topics prefixed with CodiceMaster and uses the
                // public IP. For example, CodiceMaster "ABC" gives "ABC/NEXUS/CENTRALE/BUS" and
                // "ABC/NEXUS/BUS/CENTRALE".
                if (impianto.RemoteConnection == false)
                {
                    ListaTopics.Add("NEXUS/CENTRALE/BUS");
                    this.settings = MqttSettings.Of(im.strIpInternalAddress, ListaTopics.ToArray());
                }
                else
                {
                    ListaTopics.Add(this.impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                    ListaTopics.Add(this.impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
                    this.settings = MqttSettings.Of(im.strIpPubblicAddress, ListaTopics.ToArray());
                }

                // The order matters: settings are assigned above, then the client is initialized
                // with this form, then it is started.
                this.mqtt.Initialize(this, string.Empty);
                this.mqtt.Start();

                
                try
                {
                    // Builds a function 11 request with Len 0 and empty dati, addressed to the
                    // device's node address in both addressl and NodeAddress. Process handles the
                    // reply in its case 11.
                    MessaggioBus m = new MessaggioBus();
                    m.MSG = "CMD_DEVICE";
                    m.Len = 0;
                    m.funzione = 11;
                    m.addressh = 0;
                    m.addressl = (byte)this.dispositivo.Config.nodeAddress;
                    m.NodeAddress = (byte)this.dispositivo.Config.nodeAddress;

                    m.dati = string.Empty;
                    m.Source = "TOOL";
                    m.Destination = "CENTRALE";
                    m.descrizione = "GET CONFIGURAZIONE TASTIERA REMOTA";
                    // The same routing rule is used for every publish in this form. A local
                    // connection uses the fixed topic "NEXUS/BUS/CENTRALE", and a remote one uses
                    // CodiceMaster alone as the topic.
                    if (this.impianto.RemoteConnection == false)
                    {
                        this.mqtt.Publish(m.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        this.mqtt.Publish(m.ToJson(), this.impianto.CodiceMaster);
                    }

                }
                catch
                {

                }

            }
            else
            {
                UpdateStatoLedConnesso(false);
                // InitializeComponent already subscribes Timer1_Tick. Removing it before adding
                // leaves exactly one subscription, so each tick is not counted twice.
                this.timer1.Tick -= this.Timer1_Tick;
                this.timer1.Tick += this.Timer1_Tick;
              
                if (dispositivo == null)
                    dispositivo = new Dispositivo();
                else
                {
                   
                    // Shows the stored FisicalAddress string. The test click later parses this
                    // text as a byte and the save click as both a byte and a short, so non-numeric
                    // text throws there.
                    AggiornaInizialAddress(dispositivo.FisicalAddress);

                    this.tbxNota.Text = dispositivo.Nota;

                    
                }

                // Opens the port named in the application settings at 115200 baud, no parity, 8
                // data bits and one stop bit.
                this.portaSeriale = new SerialPort(Properties.Settings.Default.rs232, 115200, Parity.None, 8, StopBits.One);
                this.portaSeriale.DataReceived += this.PortaSeriale_DataReceived;
                bool isOpen = this.portaSeriale.IsOpen;
                if (!isOpen)
                {
                    try
                    {
                        // If opening fails, only a message box appears. portaSeriale stays
                        // non-null but closed, and the test click checks IsOpen before writing.
                        this.portaSeriale.Open();
                    }
                    catch
                    {
                        MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    // An already open port is closed, given 500 ms, and then reopened.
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
        /// Ends a serial wait. While MsgTX is true, Counter rises by one per tick, and on the tick
        /// after it reaches 10 the wait ends: buffers are discarded, the LED turns red and the
        /// timer stops. With MsgTX false, the timer stops at once and the LED shows online only if
        /// fewer than 10 ticks had passed. All exceptions are swallowed, including those from
        /// discarding buffers on a closed port.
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
                        // Pending input and output are dropped, so stale bytes do not carry over
                        // into the next exchange.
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
            catch
            {
            }
        }

        /// <summary>
        /// On the MQTT path, publishes a status 16 message, waits 1000 ms so it can be sent before
        /// the client stops, then clears mqtt. Otherwise it closes the serial port if it is open.
        /// </summary>
        private void FormInterfacciaTastieraRemota_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(this.mqtt != null)
            {
                MessagioCambioStato m = new MessagioCambioStato();
                m.Status = 16;
                if (this.impianto.RemoteConnection == false)
                {
                    this.mqtt.Publish(m.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    this.mqtt.Publish(m.ToJson(), this.impianto.CodiceMaster);
                }

                Thread.Sleep(1000);
                this.mqtt.Stop();
                this.mqtt = null;
            }
            else
            {
                if (this.portaSeriale != null)
                {
                    bool isOpen = this.portaSeriale.IsOpen;
                    if (isOpen)
                    {
                        this.portaSeriale.Close();
                    }
                }
            }
           
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it with OK.
            base.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The Start/Stop test button. On the MQTT path it toggles a test cycle, and on the serial
        /// path it sends a function 11 frame and starts the timeout timer.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            if(this.MqttEnabled == true)
            {
                if (this.CicloAttivo == false)
                {
                    // Starting a test sends MessaggioTestDevice for this node and disables Back
                    // and Save, so the form cannot be left or saved mid-test.
                    this.ledTest.Color = Color.Lime;
                    btnStart.Text = "Stop Test";
                    MessaggioTestDevice m = new MessaggioTestDevice();
                    m.Destination = "CENTRALE";
                    m.Source = "TOOL";
                    m.NodeAddress = this.dispositivo.Config.nodeAddress;
                    if(this.impianto.RemoteConnection == false)
                    {
                        this.mqtt.Publish(m.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        this.mqtt.Publish(m.ToJson(), this.impianto.CodiceMaster);
                    }

                    this.CicloAttivo = true;

                    this.btnIndietro.Enabled = false;
                    this.btnSalvaModifiche.Enabled = false;
                }
                else
                {
                    // Stopping sends the status 16 message, re-enables both buttons, and then
                    // clicks Save programmatically, so the values on screen are stored and
                    // published. Re-enabling comes before PerformClick.
                    this.ledTest.Color = Color.Red;
                    btnStart.Text = "Start Test";
                    MessagioCambioStato m = new MessagioCambioStato();
                    m.Status = 16;
                    if (this.impianto.RemoteConnection == false)
                    {
                        this.mqtt.Publish(m.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        this.mqtt.Publish(m.ToJson(), this.impianto.CodiceMaster);
                    }

                    this.CicloAttivo = false;


                    this.btnIndietro.Enabled = true;
                    this.btnSalvaModifiche.Enabled = true;
                    btnSalvaModifiche.PerformClick();

                }
            }
            else
            {
                UpdateStatoLedConnesso(false);

                // byte.Parse throws FormatException for non-numeric text and OverflowException
                // above 255, for example "300". The exception is not caught here.
                Messaggio msg = new Messaggio
                {
                    address = byte.Parse(this.tbxInizialAddress.Text),
                    len = 0,
                    funzione = 11
                };
                if (!this.portaSeriale.IsOpen)
                {
                    MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // WriteMsgTx fills msgRW with the framed message, and the whole buffer is written.
                this.tx_rx.WriteMsgTx(msg);
                this.portaSeriale.Write(this.tx_rx.msgRW, 0, this.tx_rx.msgRW.Length);
                // Counter is reset and MsgTX set before the timer starts, so the first tick begins
                // counting toward the timeout from 0.
                this.Counter = 0;
                this.MsgTX = true;
                this.timer1.Enabled = true;
                this.timer1.Start();

            }
           
        }

        /// <summary>
        /// Saves the edited configuration. On the MQTT path it updates the device, persists it and
        /// publishes function 8. On the serial path it builds a function 8 frame from tx_rx's
        /// configuration and writes it to the port.
        /// </summary>
        private void btnSalvaModifiche_Click(object sender, EventArgs e)
        {

            if (this.MqttEnabled == true)
            {
                try
                {
                    MessaggioBus m = new MessaggioBus();
                    m.MSG = "CMD_DEVICE";
                    // Len 22 matches the 22 fields that ConfigToDataString writes.
                    m.Len = 22;
                    m.funzione = 8;
                    m.addressh = 0;
                    m.addressl = (byte)this.dispositivo.Config.nodeAddress;
                    m.NodeAddress = (byte)this.dispositivo.Config.nodeAddress;
                    // On this path, abilitato is always forced to 1, and the Abilita checkbox is
                    // stored in dispositivo.RequestEnabled instead.
                    this.dispositivo.Config.abilitato = 1;
                    this.dispositivo.RequestEnabled = this.chkAbilita.Checked;
                    this.dispositivo.EventEnabled = this.chkDisablilitaEventi.Checked;
                    // The designer limits minutes to 0–3 and seconds to 0–60, so Convert.ToByte
                    // never overflows here.
                    this.dispositivo.Config.tcommmin = Convert.ToByte(this.tbxTempoMin.Value);
                    this.dispositivo.Config.tcommsec = Convert.ToByte(this.tbxTempoSec.Value);
                    this.dispositivo.Config.led_red_blynk = (byte)((this.chkLedRossoImpulsivo.Checked == true) ? 1 : 0);
                    this.dispositivo.Config.type_bus = 0;
                    this.dispositivo.Descrizione = this.tbxDescrizione.Text;
                    if (this.chkTerminazione.Checked)
                    {
                        this.dispositivo.Config.terminazione = 1;
                    }
                    else
                    {
                        this.dispositivo.Config.terminazione = 0;
                    }
                    this.dispositivo.Nota = this.tbxNota.Text;

                    // The configuration id is copied from the device before UpdateConfigurazione,
                    // so the update targets the right record. The configuration is stored before
                    // the device.
                    this.dispositivo.Config.id = dispositivo.IdConfigurazione;
                    impianto.db.UpdateConfigurazione(this.dispositivo.Config);
                    impianto.db.UpdateDispositivo(this.dispositivo);
                    m.dati = ConfigToDataString(this.dispositivo.Config);
                    m.Source = "TOOL";
                    m.Destination = "CENTRALE";
                    m.descrizione = "SET CONFIGURAZIONE CHIAVE RFID";
                    if (this.impianto.RemoteConnection == false)
                    {
                        this.mqtt.Publish(m.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        this.mqtt.Publish(m.ToJson(), this.impianto.CodiceMaster);
                    }
                }
                catch
                {

                }
            }
            else
            {
                // The timer is armed before the write. Unlike the test click, this path does not
                // check IsOpen first.
                this.Counter = 0;
                this.MsgTX = true;
                this.timer1.Enabled = true;
                this.timer1.Start();
                // Here abilitato comes from the Abilita checkbox, and led_red_blynk is written as
                // 0 whatever the checkbox shows.
                this.tx_rx._confPar_in_ram.nodeAddress = byte.Parse(this.tbxInizialAddress.Text);
                this.tx_rx._confPar_in_ram.abilitato = (byte)((this.chkAbilita.Checked == true) ? 1 : 0);
                this.tx_rx._confPar_in_ram.stato = 0;
                this.tx_rx._confPar_in_ram.tcommmin = Convert.ToByte(this.tbxTempoMin.Value);
                this.tx_rx._confPar_in_ram.tcommsec = Convert.ToByte(this.tbxTempoSec.Value);
                this.tx_rx._confPar_in_ram.led_red_blynk = 0;
                // toBuffer serializes the configuration, and len is set from the resulting byte
                // count.
                this.tx_rx.msgTxRX.dati = this.tx_rx._confPar_in_ram.toBuffer();
                this.tx_rx.msgTxRX.len = (byte)this.tx_rx.msgTxRX.dati.Length;
                this.tx_rx.msgTxRX.funzione = 8;
                // The same address text is parsed again as a short for the frame address.
                this.tx_rx.msgTxRX.address = short.Parse(this.tbxInizialAddress.Text);
                this.tx_rx.WriteMsgTx(this.tx_rx.msgTxRX);
                this.portaSeriale.Write(this.tx_rx.msgRW, 0, this.tx_rx.msgRW.Length);
            }
            
        }

        /// <summary>
        /// Handles one incoming JSON bus message. Any message first turns the LED green, and
        /// messages are then ignored unless the current dispositivo.Config.type_device is 6.
        /// Function 11 replies are parsed into a configuration, accepted only when the node address
        /// matches, and shown in the controls and the log. Function 8 and function 0 replies only
        /// write to the log, and function 0 does so only on a local connection.
        /// </summary>
        public void Process(string json)
        {
            UpdateStatoLedConnesso(true);

            string s =json;
            Console.WriteLine(json);
            MessaggioBus msg = JsonConvert.DeserializeObject<MessaggioBus>(json);
            // This check uses the configuration held before the message, so it must already carry
            // type_device 6 for any reply to be handled.
            if (this.dispositivo.Config.type_device != 6)
            {
                return;
            }
            else
            {
                switch (msg.funzione)
                {
                    case 11:
                        Configurazione ricevuta = ConfigFromDataString(msg.dati);
                        // Replies for other node addresses on the shared topic are dropped.
                        if (ricevuta.nodeAddress != dispositivo.Config.nodeAddress)
                        {
                            return;
                        }
                        // The received configuration replaces the device's Config and also becomes
                        // tx_rx's configuration, so a later serial save starts from it.
                        dispositivo.Config = ricevuta;
                        tx_rx._confPar_in_ram = dispositivo.Config;
                       
                        
                        // The received configuration is checked too. A reply with another device
                        // type still replaces Config above but updates none of the controls.
                        if (tx_rx._confPar_in_ram.type_device != 6)
                        {
                            return;
                        }
                        // The address box shows the device's stored FisicalAddress, not a value
                        // from the reply.
                        AggiornaInizialAddress(dispositivo.FisicalAddress);
                        AggiornaTempoSec(tx_rx._confPar_in_ram.tcommsec);
                        AggiornaTempoMin(tx_rx._confPar_in_ram.tcommmin);
                        // The two checkboxes reflect RequestEnabled and EventEnabled on
                        // dispositivo, which this reply does not change.
                        if (dispositivo.RequestEnabled)
                            AggiornaAbilitazione(1);
                        else
                            AggiornaAbilitazione(0);

                        if (dispositivo.EventEnabled)
                            AggiornaDisbilitazione(1);
                        else
                            AggiornaDisbilitazione(0);

                        AggiornaTerminazione(tx_rx._confPar_in_ram.terminazione);
                        AggiornaLedImpulsivo(tx_rx._confPar_in_ram.led_red_blynk);

                        UpdateLog(BufferFromDataString(msg.dati), true);
                        break;
                    case 8:
                        Console.WriteLine("Comando SETCONF eseguito correttamente");
                        UpdateLog("RX : SETCONF ESEGUITO CORRETTAMENTE", true);
                        break;
                   
                    case 0:
                        if (this.impianto.RemoteConnection == false)
                        {
                            Console.WriteLine("Comando eseguito correttamente");
                            UpdateLog("RX : COMMANDO ESEGUITO CORRETTAMENTE", true);
                        }
                        break;

                }
            }
           
        }


        /// <summary>
        /// Turns the first 22 pipe-separated fields into a log line of two-digit uppercase hex
        /// bytes separated by spaces, prefixed with "RX - " and ending in "\n". For example, fields
        /// beginning "1|12|255" produce "RX - 01 0C FF …". Fewer than 22 fields throw
        /// IndexOutOfRangeException, and a field above 255 throws OverflowException.
        /// </summary>
        private string BufferFromDataString(string data)
        {
            string result = string.Empty;
            List<byte> lst = new List<byte>();
            string[] dati = data.Split(new char[] { '|' });
            lst.Add(Convert.ToByte(dati[0]));
            lst.Add(Convert.ToByte(dati[1]));
            lst.Add(Convert.ToByte(dati[2]));
            lst.Add(Convert.ToByte(dati[3]));
            lst.Add(Convert.ToByte(dati[4]));
            lst.Add(Convert.ToByte(dati[5]));
            lst.Add(Convert.ToByte(dati[6]));
            lst.Add(Convert.ToByte(dati[7]));
            lst.Add(Convert.ToByte(dati[8]));
            lst.Add(Convert.ToByte(dati[9]));
            lst.Add(Convert.ToByte(dati[10]));
            lst.Add(Convert.ToByte(dati[11]));
            lst.Add(Convert.ToByte(dati[12]));
            lst.Add(Convert.ToByte(dati[13]));
            lst.Add(Convert.ToByte(dati[14]));
            lst.Add(Convert.ToByte(dati[15]));
            lst.Add(Convert.ToByte(dati[16]));
            lst.Add(Convert.ToByte(dati[17]));
            lst.Add(Convert.ToByte(dati[18]));
            lst.Add(Convert.ToByte(dati[19]));
            lst.Add(Convert.ToByte(dati[20]));
            lst.Add(Convert.ToByte(dati[21]));
            result += "RX - ";
            for (int i = 0; i < lst.Count; i++)
            {
                // Formatting the byte and parsing it back gives the same number as an int, which
                // is then formatted with X2.
                int value = int.Parse(lst[i].ToString());
                string hexValue = value.ToString("X2");
                result += hexValue;
                if (i < (lst.Count - 1)) result += " ";
            }
            result += "\n";
            return result;
        }

        /// <summary>
        /// Reads fields 0–21 in exactly the order ConfigToDataString writes them. Any later fields,
        /// such as the empty one after a trailing pipe, are ignored. Fewer than 22 fields, or a
        /// non-numeric or empty field within them, throw.
        /// </summary>
        private Configurazione ConfigFromDataString(string data)
        {
            Configurazione config = new Configurazione();
            string[] dati = data.Split(new char[] { '|' });

            config.abilitato = Convert.ToByte(dati[0]);
            config.nodeAddress = Convert.ToByte(dati[1]);
            config.terminazione = Convert.ToByte(dati[2]);
            config.stato = Convert.ToByte(dati[3]);
            config.tcommsec = Convert.ToByte(dati[4]);
            config.tcommmin = Convert.ToByte(dati[5]);
            config.soglia = Convert.ToByte(dati[6]);
            config.modatt = Convert.ToByte(dati[7]);
            config.manomissione = Convert.ToByte(dati[8]);
            config.impulsi_n = Convert.ToByte(dati[9]);
            config.impulsi_t = Convert.ToByte(dati[10]);
            config.lamp = Convert.ToByte(dati[11]);
            config.vlost = Convert.ToByte(dati[12]);
            config.type_bus = Convert.ToByte(dati[13]);
            config.type_device = Convert.ToByte(dati[14]);
            config.auto_n = Convert.ToByte(dati[15]);
            config.auto_t = Convert.ToByte(dati[16]);
            config.bilanciamento = Convert.ToByte(dati[17]);
            config.autoesclusione = Convert.ToByte(dati[18]);
            config.led_red_blynk = Convert.ToByte(dati[19]);
            config.faddressh = Convert.ToByte(dati[20]);
            config.faddressl = Convert.ToByte(dati[21]);

            return config;
        }

        /// <summary>
        /// Concatenates every field as hex with no padding or separator, so "1|10|255" becomes
        /// "1AFF". An empty field, like the one after a trailing pipe, makes Convert.ToByte throw
        /// FormatException.
        /// </summary>
        private string HexFromData(string strDati)
        {
            string result = string.Empty;
            string[] dati = strDati.Split(new char[] { '|' });
            for (int i = 0; i < dati.Length; i++)
            {
                result += Convert.ToByte(dati[i]).ToString("X");
            }
            return result;
        }

        /// <summary>
        /// Writes the 22 configuration bytes as decimal text, each followed by "|", so the string
        /// ends with a pipe and splits into 23 parts with an empty last one. The field order must
        /// stay index-for-index identical to ConfigFromDataString.
        /// </summary>
        private string ConfigToDataString(Configurazione c)
        {
            string result = string.Empty;
            result += c.abilitato.ToString() + "|";
            result += c.nodeAddress.ToString() + "|";

            result += c.terminazione.ToString() + "|";
            result += c.stato.ToString() + "|";
            result += c.tcommsec.ToString() + "|";
            result += c.tcommmin.ToString() + "|";
            result += c.soglia.ToString() + "|";
            result += c.modatt.ToString() + "|";
            result += c.manomissione.ToString() + "|";
            result += c.impulsi_n.ToString() + "|";
            result += c.impulsi_t.ToString() + "|";
            result += c.lamp.ToString() + "|";
            result += c.vlost.ToString() + "|";
            result += c.type_bus.ToString() + "|";
            result += c.type_device.ToString() + "|";
            result += c.auto_n.ToString() + "|";
            result += c.auto_t.ToString() + "|";
            result += c.bilanciamento.ToString() + "|";
            result += c.autoesclusione.ToString() + "|";
            result += c.led_red_blynk.ToString() + "|";
            result += c.faddressh.ToString() + "|";
            result += c.faddressl.ToString() + "|";
            return result;
        }

        /// <summary>
        /// Publishes a status 16 message by the usual routing rule and then blocks the calling
        /// thread for 500 ms. It needs mqtt and impianto to be set.
        /// </summary>
        public void StopByMqtt()
        {
            MessagioCambioStato m = new MessagioCambioStato();
            m.Status = 16;
            if (this.impianto.RemoteConnection == false)
            {
                this.mqtt.Publish(m.ToJson(), "NEXUS/BUS/CENTRALE");
            }
            else
            {
                this.mqtt.Publish(m.ToJson(), this.impianto.CodiceMaster);
            }

            Thread.Sleep(500);
        }

        private void btnTemporizzato_Click(object sender, EventArgs e)
        {

        }

        public void StartByMqtt()
        {

        }

        /// <summary>
        /// Opens the keypad's PDF help from the help folder under the startup path in a non-modal
        /// window, made topmost once it is shown.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm help = new HelpForm();
            help.Path = Application.StartupPath + @"\help\Tastiera_LCD-1023M2.pdf";
            help.Show();
            help.TopMost = true;
        }

        /// <summary>
        /// Disposes designer components, including timer1, which was created with this container,
        /// before the base form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            bool flag = disposing && this.components != null;
            if (flag)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It sets tbxTempoMin to a 0–3 range, tbxTempoSec to 0–60, the timer
        /// interval to 500 ms, and subscribes the handlers for Load, FormClosing, the timer and the
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ledTest = new Bulb.LedBulb();
            this.tbxLog = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxTempoMin = new System.Windows.Forms.NumericUpDown();
            this.tbxTempoSec = new System.Windows.Forms.NumericUpDown();
            this.btnStart = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxNota = new System.Windows.Forms.TextBox();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSalvaModifiche = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblOnline = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ledConnesso = new Bulb.LedBulb();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxInizialAddress = new System.Windows.Forms.TextBox();
            this.tbxDescrizione = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkTerminazione = new System.Windows.Forms.CheckBox();
            this.chkLedRossoImpulsivo = new System.Windows.Forms.CheckBox();
            this.chkAbilita = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.chkDisablilitaEventi = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTempoMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTempoSec)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.ledTest);
            this.kryptonPanel1.Controls.Add(this.tbxLog);
            this.kryptonPanel1.Controls.Add(this.label12);
            this.kryptonPanel1.Controls.Add(this.textBox2);
            this.kryptonPanel1.Controls.Add(this.label4);
            this.kryptonPanel1.Controls.Add(this.groupBox3);
            this.kryptonPanel1.Controls.Add(this.btnStart);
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
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundLowProfile;
            this.kryptonPanel1.Size = new System.Drawing.Size(728, 571);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 5;
            // 
            // ledTest
            // 
            this.ledTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ledTest.BackColor = System.Drawing.Color.Transparent;
            this.ledTest.Color = System.Drawing.Color.Red;
            this.ledTest.Location = new System.Drawing.Point(150, 453);
            this.ledTest.Name = "ledTest";
            this.ledTest.On = true;
            this.ledTest.Size = new System.Drawing.Size(36, 33);
            this.ledTest.TabIndex = 53;
            // 
            // tbxLog
            // 
            this.tbxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLog.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxLog.Location = new System.Drawing.Point(199, 181);
            this.tbxLog.Multiline = true;
            this.tbxLog.Name = "tbxLog";
            this.tbxLog.Size = new System.Drawing.Size(512, 161);
            this.tbxLog.TabIndex = 52;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(198, 165);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(25, 13);
            this.label12.TabIndex = 51;
            this.label12.Text = "Log";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.Location = new System.Drawing.Point(198, 361);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(513, 112);
            this.textBox2.TabIndex = 34;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(195, 345);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 13);
            this.label4.TabIndex = 33;
            this.label4.Text = "Errori di comunicazione";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.tbxTempoMin);
            this.groupBox3.Controls.Add(this.tbxTempoSec);
            this.groupBox3.Location = new System.Drawing.Point(199, 94);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(512, 67);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Temporizzazione";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(251, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 22);
            this.label9.TabIndex = 38;
            this.label9.Text = "Secondi";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(101, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 22);
            this.label7.TabIndex = 37;
            this.label7.Text = "Minuti";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxTempoMin
            // 
            this.tbxTempoMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTempoMin.Location = new System.Drawing.Point(175, 26);
            this.tbxTempoMin.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.tbxTempoMin.Name = "tbxTempoMin";
            this.tbxTempoMin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxTempoMin.Size = new System.Drawing.Size(70, 22);
            this.tbxTempoMin.TabIndex = 37;
            this.tbxTempoMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxTempoMin.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // tbxTempoSec
            // 
            this.tbxTempoSec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTempoSec.Location = new System.Drawing.Point(311, 26);
            this.tbxTempoSec.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.tbxTempoSec.Name = "tbxTempoSec";
            this.tbxTempoSec.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxTempoSec.Size = new System.Drawing.Size(70, 22);
            this.tbxTempoSec.TabIndex = 33;
            this.tbxTempoSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxTempoSec.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStart.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnStart.Location = new System.Drawing.Point(12, 453);
            this.btnStart.Name = "btnStart";
            this.btnStart.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnStart.Size = new System.Drawing.Size(132, 33);
            this.btnStart.TabIndex = 30;
            this.btnStart.Text = "Start Test";
            this.btnStart.Values.ExtraText = "";
            this.btnStart.Values.Image = global::NEXUS_NEW.Properties.Resources.connect;
            this.btnStart.Values.ImageStates.ImageCheckedNormal = null;
            this.btnStart.Values.ImageStates.ImageCheckedPressed = null;
            this.btnStart.Values.ImageStates.ImageCheckedTracking = null;
            this.btnStart.Values.Text = "Start Test";
            this.btnStart.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(196, 476);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 29;
            this.label8.Text = "Note";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxNota
            // 
            this.tbxNota.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxNota.Location = new System.Drawing.Point(192, 492);
            this.tbxNota.Multiline = true;
            this.tbxNota.Name = "tbxNota";
            this.tbxNota.Size = new System.Drawing.Size(368, 72);
            this.tbxNota.TabIndex = 28;
            // 
            // btnIndietro
            // 
            this.btnIndietro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 531);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(174, 33);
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
            this.btnSalvaModifiche.Location = new System.Drawing.Point(12, 492);
            this.btnSalvaModifiche.Name = "btnSalvaModifiche";
            this.btnSalvaModifiche.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnSalvaModifiche.Size = new System.Drawing.Size(174, 33);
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
            this.btnAiuto.Location = new System.Drawing.Point(566, 531);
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
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lblOnline);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.ledConnesso);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbxInizialAddress);
            this.groupBox1.Controls.Add(this.tbxDescrizione);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(699, 76);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblOnline
            // 
            this.lblOnline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnline.Location = new System.Drawing.Point(642, 18);
            this.lblOnline.Name = "lblOnline";
            this.lblOnline.Size = new System.Drawing.Size(51, 13);
            this.lblOnline.TabIndex = 36;
            this.lblOnline.Text = "Online";
            this.lblOnline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(572, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 35;
            this.label6.Text = "Address";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledConnesso
            // 
            this.ledConnesso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ledConnesso.BackColor = System.Drawing.Color.Transparent;
            this.ledConnesso.Color = System.Drawing.Color.Red;
            this.ledConnesso.Location = new System.Drawing.Point(654, 37);
            this.ledConnesso.Name = "ledConnesso";
            this.ledConnesso.On = true;
            this.ledConnesso.Size = new System.Drawing.Size(25, 25);
            this.ledConnesso.TabIndex = 33;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(15, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(163, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Tipologia";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Teastiera Remota LCD";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxInizialAddress
            // 
            this.tbxInizialAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxInizialAddress.Location = new System.Drawing.Point(572, 42);
            this.tbxInizialAddress.Name = "tbxInizialAddress";
            this.tbxInizialAddress.Size = new System.Drawing.Size(70, 21);
            this.tbxInizialAddress.TabIndex = 3;
            this.tbxInizialAddress.Text = "0";
            this.tbxInizialAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDescrizione
            // 
            this.tbxDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDescrizione.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxDescrizione.Location = new System.Drawing.Point(187, 42);
            this.tbxDescrizione.Name = "tbxDescrizione";
            this.tbxDescrizione.Size = new System.Drawing.Size(379, 21);
            this.tbxDescrizione.TabIndex = 1;
            this.tbxDescrizione.Text = "TASTIERA REMOTA LCD";
            this.tbxDescrizione.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(184, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(382, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Descrizione / Ubicazione";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.chkTerminazione);
            this.groupBox5.Controls.Add(this.chkLedRossoImpulsivo);
            this.groupBox5.Controls.Add(this.chkAbilita);
            this.groupBox5.Controls.Add(this.checkBox1);
            this.groupBox5.Controls.Add(this.chkDisablilitaEventi);
            this.groupBox5.Location = new System.Drawing.Point(12, 94);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(177, 353);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Abilitazioni";
            // 
            // chkTerminazione
            // 
            this.chkTerminazione.AutoSize = true;
            this.chkTerminazione.BackColor = System.Drawing.Color.Transparent;
            this.chkTerminazione.Location = new System.Drawing.Point(10, 219);
            this.chkTerminazione.Name = "chkTerminazione";
            this.chkTerminazione.Size = new System.Drawing.Size(109, 30);
            this.chkTerminazione.TabIndex = 35;
            this.chkTerminazione.Text = "Abilita / Disabilita\r\nTerminazione";
            this.chkTerminazione.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTerminazione.UseVisualStyleBackColor = false;
            this.chkTerminazione.Visible = false;
            // 
            // chkLedRossoImpulsivo
            // 
            this.chkLedRossoImpulsivo.AutoSize = true;
            this.chkLedRossoImpulsivo.Location = new System.Drawing.Point(11, 168);
            this.chkLedRossoImpulsivo.Name = "chkLedRossoImpulsivo";
            this.chkLedRossoImpulsivo.Size = new System.Drawing.Size(118, 30);
            this.chkLedRossoImpulsivo.TabIndex = 43;
            this.chkLedRossoImpulsivo.Text = "Abilita / Disablita\r\nLed Rosso Impulsivo";
            this.chkLedRossoImpulsivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLedRossoImpulsivo.UseVisualStyleBackColor = true;
            // 
            // chkAbilita
            // 
            this.chkAbilita.AutoSize = true;
            this.chkAbilita.Location = new System.Drawing.Point(11, 37);
            this.chkAbilita.Name = "chkAbilita";
            this.chkAbilita.Size = new System.Drawing.Size(124, 30);
            this.chkAbilita.TabIndex = 1;
            this.chkAbilita.Text = "Abilita / Disablilitato \r\nInterrogazione";
            this.chkAbilita.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilita.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(10, 120);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(111, 30);
            this.checkBox1.TabIndex = 42;
            this.checkBox1.Text = "Abilita / Disabilita \r\nNotifiche";
            this.checkBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // chkDisablilitaEventi
            // 
            this.chkDisablilitaEventi.AutoSize = true;
            this.chkDisablilitaEventi.Location = new System.Drawing.Point(10, 81);
            this.chkDisablilitaEventi.Name = "chkDisablilitaEventi";
            this.chkDisablilitaEventi.Size = new System.Drawing.Size(112, 30);
            this.chkDisablilitaEventi.TabIndex = 0;
            this.chkDisablilitaEventi.Text = "Abilitat / Disablita \r\nEventi";
            this.chkDisablilitaEventi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDisablilitaEventi.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // FormInterfacciaTastieraRemota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 571);
            this.Controls.Add(this.kryptonPanel1);
            this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormInterfacciaTastieraRemota";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Interfaccia Tastiera Remota";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormInterfacciaTastieraRemota_FormClosing);
            this.Load += new System.EventHandler(this.FormInterfacciaTastieraRemota_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxTempoMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTempoSec)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Sets the address text on the UI thread, re-entering through Invoke when needed.
        /// Exceptions from Invoke are swallowed, but on the direct path a null val throws from
        /// ToString.
        /// </summary>
        public void AggiornaInizialAddress(string val)
		{
			bool invokeRequired = this.tbxInizialAddress.InvokeRequired;
			if (invokeRequired)
			{
				FormInterfacciaTastieraRemota.AggiornaAddressDelegate method = new FormInterfacciaTastieraRemota.AggiornaAddressDelegate(this.AggiornaInizialAddress);
				try
				{
					base.Invoke(method, new object[]
					{
						val
					});
				}
				catch
				{
				}
			}
			else
			{
				this.tbxInizialAddress.Text = val.ToString();
				this.tbxInizialAddress.Refresh();
			}
		}

		/// <summary>
		/// The box is checked only when val is exactly 1, so 0, 2 or 255 all uncheck it. The other
		/// checkbox updaters below follow the same rule.
		/// </summary>
		public void AggiornaAbilitazione(byte val)
		{
			bool invokeRequired = this.chkAbilita.InvokeRequired;
			if (invokeRequired)
			{
				FormInterfacciaTastieraRemota.AggiornaAbilitazioneDelegate method = new FormInterfacciaTastieraRemota.AggiornaAbilitazioneDelegate(this.AggiornaAbilitazione);
				try
				{
					base.Invoke(method, new object[]
					{
						val
					});
				}
				catch
				{
				}
			}
			else
			{
				this.chkAbilita.Checked = (val == 1);
				this.chkAbilita.Refresh();
			}
		}

		public void AggiornaDisbilitazione(byte val)
		{
			bool invokeRequired = this.chkDisablilitaEventi.InvokeRequired;
			if (invokeRequired)
			{
				FormInterfacciaTastieraRemota.AggiornaDisbilitazioneDelegate method = new FormInterfacciaTastieraRemota.AggiornaDisbilitazioneDelegate(this.AggiornaDisbilitazione);
				try
				{
					base.Invoke(method, new object[]
					{
						val
					});
				}
				catch
				{
				}
			}
			else
			{
				this.chkDisablilitaEventi.Checked = (val == 1);
				this.chkDisablilitaEventi.Refresh();
			}
		}

		public void AggiornaLedImpulsivo(byte val)
		{
			bool invokeRequired = this.chkLedRossoImpulsivo.InvokeRequired;
			if (invokeRequired)
			{
				FormInterfacciaTastieraRemota.AggiornaLedImpulsivoDelegate method = new FormInterfacciaTastieraRemota.AggiornaLedImpulsivoDelegate(this.AggiornaLedImpulsivo);
				try
				{
					base.Invoke(method, new object[]
					{
						val
					});
				}
				catch
				{
				}
			}
			else
			{
				this.chkLedRossoImpulsivo.Checked = (val == 1);
				this.chkLedRossoImpulsivo.Refresh();
			}
		}

        /// <summary>
        /// Reuses AggiornaAbilitazioneDelegate, since Invoke only needs a delegate with a matching
        /// byte signature.
        /// </summary>
        public void AggiornaTerminazione(byte val)
        {
            bool invokeRequired = this.chkTerminazione.InvokeRequired;
            if (invokeRequired)
            {
                FormInterfacciaTastieraRemota.AggiornaAbilitazioneDelegate method = new FormInterfacciaTastieraRemota.AggiornaAbilitazioneDelegate(this.AggiornaTerminazione);
                try
                {
                    base.Invoke(method, new object[]
                    {
                        val
                    });
                }
                catch
                {
                }
            }
            else
            {
                this.chkTerminazione.Checked = (val == 1);
                this.chkTerminazione.Refresh();
            }
        }

        /// <summary>
        /// Assigning a Value above the designer maximum of 60 throws ArgumentOutOfRangeException.
        /// That error is swallowed when marshalled, but on the direct path it reaches the caller,
        /// and in Process it aborts the remaining control updates.
        /// </summary>
        public void AggiornaTempoSec(byte val)
		{
			bool invokeRequired = this.tbxTempoSec.InvokeRequired;
			if (invokeRequired)
			{
				FormInterfacciaTastieraRemota.AggiornaAbilitazioneDelegate method = new FormInterfacciaTastieraRemota.AggiornaAbilitazioneDelegate(this.AggiornaTempoSec);
				try
				{
					base.Invoke(method, new object[]
					{
						val
					});
				}
				catch
				{
				}
			}
			else
			{
				this.tbxTempoSec.Value = (decimal)val;
				this.tbxTempoSec.Refresh();
			}
		}

        /// <summary>
        /// The maximum here is 3, so a received tcommmin of 4 or more throws when assigned directly
        /// on the UI thread.
        /// </summary>
        public void AggiornaTempoMin(byte val)
        {
            bool invokeRequired = this.tbxTempoMin.InvokeRequired;
            if (invokeRequired)
            {
                FormInterfacciaTastieraRemota.AggiornaAbilitazioneDelegate method = new FormInterfacciaTastieraRemota.AggiornaAbilitazioneDelegate(this.AggiornaTempoMin);
                try
                {
                    base.Invoke(method, new object[]
                    {
                        val
                    });
                }
                catch
                {
                }
            }
            else
            {
                this.tbxTempoMin.Value = (decimal)val;
                this.tbxTempoMin.Refresh();
            }
        }


        /// <summary>
        /// A single byte-argument delegate type serves as the Invoke target for four of the updater
        /// methods.
        /// </summary>
        private delegate void AggiornaAbilitazioneDelegate(byte val);

		private delegate void AggiornaAddressDelegate(string val);

		private delegate void AggiornaDatiDelegate(Configurazione conf);

		private delegate void AggiornaDisbilitazioneDelegate(byte val);

		private delegate void AggiornaKeyDelegate(string val);

		private delegate void AggiornaLedImpulsivoDelegate(byte val);

        private delegate void AggiornaTminDelegate(byte val);

        private delegate void AggiornaReleOffDelegate(byte val);

		private delegate void AggiornaReleOnDelegate(byte val);

		private delegate void AggiornaReleOnOffDelegate(byte val);

		private delegate void AggiornaTotaleTempoDelegate(int Valore);

		private delegate void AggiornaTsecDelegate(byte val);

		private delegate void AggiornaValBatteriaDelegate(byte val);

		private delegate void AggiornaStatoReteDelegate(byte val);

		/// <summary>
		/// Used by UpdateLog to re-enter itself on the UI thread with the same two arguments.
		/// </summary>
		private delegate void UpdateLogDelegate(string Testo, bool Append);

        /// <summary>
        /// Used by UpdateStatoLedConnesso to re-enter itself through the form's Invoke.
        /// </summary>
        private delegate void UpdateStatoLedDelegate(bool Valore);
    }
}
