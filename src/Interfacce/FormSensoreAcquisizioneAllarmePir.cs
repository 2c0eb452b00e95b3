/*
 * Edits and tests the configuration of one PIR alarm sensor node. It works over a serial port, or
 * through MQTT messages relayed by the control unit when MqttEnabled is set. On load the form
 * shows the device's AND, RONDA and camera links from the plant database, then either opens the
 * serial port or subscribes to the bus topics and publishes a GETCONF request. Replies reach
 * Process, which parses the 22-field pipe-separated configuration into the controls and LEDs and
 * clears MsgTX and Pausa. Confirm goes the other way: it builds the configuration from the
 * controls, stores it through impianto.db and sends it as SETCONF, or as a function-8 serial
 * frame. The control-update methods marshal themselves onto the UI thread, so any thread may call
 * them.
 */
namespace NEXUS_NEW.Interfacce
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO.Ports;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FormSensoreAcquisizioneAllarmePir : ComponentFactory.Krypton.Toolkit.KryptonForm , IMqttManager
    {
        /// <summary>
        /// Delegate types for the Invoke calls below. A method called off the UI thread wraps
        /// itself in one of these and re-enters through Control.Invoke with the same arguments.
        /// </summary>
        private delegate void AggiornaAbilitazioneDelegate(Byte val);
        private delegate void AggiornaAddressDelegate(String val);
        private delegate void AggiornaDatiDelegate(Configurazione conf);
        private delegate void AggiornaDisabilitazioneEventiDelegate(Byte val);
        private delegate void AggiornaDisbilitazioneDelegate(Byte val);
        private delegate void AggiornaImèpulsiDelegate(Byte val);
        private delegate void AggiornaMoalitaDelegate(Byte val);
        private delegate void AggiornaReleOffDelegate(Byte val);
        private delegate void AggiornaReleOnDelegate(Byte val);
        private delegate void AggiornaReleOnOffDelegate(Byte val);
        private delegate void AggiornaSogliaDelegate(Byte val);
        private delegate void AggiornaTminDelegate(Byte val);
        private delegate void AggiornaTsecDelegate(Byte val);
        private delegate void RipristinaStatoDelegate();
        private delegate void UpdateFunzioneCameraDelegate();
        private delegate void UpdateFunzionrANDdelegate();
        private delegate void UpdateFunzionrRONDAdelegate();
        private delegate void UpdateLogDelegate(String Testo, Boolean Append);
        private delegate void UpdateStatoLedDelegate(Boolean Valore);
        /// <summary>
        /// Counts GETCONF replies that report the tamper line in alarm. Process resets it to 0 once
        /// it passes 4, so after each message it lies between 0 and 4.
        /// </summary>
        public Int32 CntAllarmi = 0;
        /// <summary>
        /// Serial codec. _confPar_in_ram holds the configuration being sent or last received, and
        /// WriteMsgTx turns a message into the byte frame msgRW that is written to the port.
        /// </summary>
        public UART tx_rx = new UART();
        /// <summary>
        /// Number of timer1 ticks since the last request was sent. Timer1_Tick treats reaching 10
        /// as a timeout.
        /// </summary>
        private Int32 Counter = 0;
        /// <summary>
        /// True while a request waits for its reply. The reader loop sends nothing while it is set;
        /// Process, RunWorkerCompleted and Timer1_Tick clear it.
        /// </summary>
        private Boolean MsgTX = false;
        public Impianto impianto { get; set; }
        public Boolean MqttEnabled { get; set; }
        public Client mqtt { get; set; }
        public MqttSettings settings { get; set; }
        /// <summary>
        /// Read-only view of settings. Load fills settings with the broker address and topics
        /// before the client is initialised.
        /// </summary>
        public MqttSettings Settings { get { return settings; } }
        public Int32 IdImpianto { get; set; }
        /// <summary>
        /// Flipped by timer2_Tick to flash the connection LED.
        /// </summary>
        public Boolean Blink { get; set; }
        public Dispositivo dispositivo { get; set; }
        /// <summary>
        /// True while the test cycle runs. It keeps bwCicloLettura looping, and while it is set
        /// Timer1_Tick leaves the connection LED alone.
        /// </summary>
        public Boolean CicloAttivo { get; set; }
        /// <summary>
        /// Set by the serial save to hold the reader loop; a SETCONF or ACK reply clears it. While
        /// it is set, RunWorkerCompleted does not close the form.
        /// </summary>
        public Boolean Pausa { get; set; }
        public Boolean SensoreDigitale { get; set; }
        public System.IO.Ports.SerialPort portaSeriale { get; set; }
        public List<ProgrammazioneOraria> ListaProgrammaOrario { get; set; }
        private Boolean StatoLed { get; set; }

        /// <summary>
        /// Load, not the constructor, reads dispositivo, impianto and MqttEnabled, so those
        /// properties can be set between construction and showing the form.
        /// </summary>
        public FormSensoreAcquisizioneAllarmePir()
        {
            this.InitializeComponent();

            this.Pausa = false;
            this.CicloAttivo = false;
        }
        private void FormSensoreAcquisizioneAllarme_e_DT_Load(object sender, EventArgs e)
        {
            // These three refreshes run in both modes. Each one reloads dispositivo.Config from
            // the database when the device has an Id, so the Config used later in Load is the
            // stored one. Their exceptions are swallowed, so a null impianto just leaves the
            // labels at their initial text.
            UpdateFunzionrAND();
            UpdateFunzionrRONDA();
            UpdateFunzioneCamera();
            if (MqttEnabled == false)
            {
                // Serial mode: the LED starts offline and only the timeout logic of Timer1_Tick
                // changes it later.
                this.UpdateStatoLedConnesso(false);



                this.ListaProgrammaOrario = new List<ProgrammazioneOraria>();
                // 115200 baud, no parity, 8 data bits, one stop bit, on the port named by the
                // rs232 application setting. An open failure only shows a message box, so the form
                // stays usable with a closed port. The save handler and Timer1_Tick reopen it
                // themselves.
                portaSeriale = new SerialPort(Properties.Settings.Default.rs232, 115200, Parity.None, 8, StopBits.One);
                portaSeriale.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.PortaSeriale_DataReceived);
                if (portaSeriale.IsOpen == false)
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
                    // An already open port is closed and reopened after a 500 ms pause, the same
                    // recycle Timer1_Tick uses.
                    portaSeriale.Close();
                    System.Threading.Thread.Sleep(500);
                    try
                    {
                        portaSeriale.Open();
                    }
                    catch
                    {
                        MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }

                // Without a supplied device an empty Dispositivo is created, so later code can
                // read its fields. Otherwise the address box and the notes are filled from the
                // stored record.
                if (dispositivo == null)
                {
                    dispositivo = new Dispositivo();
                }
                else
                {
                   
                    this.AggiornaInizialAddress(dispositivo.FisicalAddress);
                   
                    
                    this.tbxNota.Text = dispositivo.Nota;
                }

                // The serial session starts with no cycle running, no blink and no request
                // pending, so the reader loop may send at once.
                CicloAttivo = false;
                Blink = false;
                this.MsgTX = false;

                this.UpdateStatoLedManomissione(false);
                this.UpdateStatoLedAllarme(false);
                this.UpdateStatoLedConnesso(false);
                // timer1 ticks every 500 ms but is subscribed only here, so the timeout logic in
                // Timer1_Tick runs only in serial mode.
                timer1.Tick += Timer1_Tick;
            }
            else
            {
                // MQTT mode: the LEDs are reset here, and the first incoming message turns the
                // connection LED online through Process.
                this.UpdateStatoLedManomissione(false);
                this.UpdateStatoLedAllarme(false);
                this.UpdateStatoLedConnesso(false);
                if (dispositivo == null)
                {
                    dispositivo = new Dispositivo();
                }
                else 
                {
                    this.AggiornaInizialAddress(dispositivo.FisicalAddress);
                    this.tbxNota.Text = dispositivo.Nota;
                }




                // The plant record read by IdImpianto supplies the broker IP. The RemoteConnection
                // flag and CodiceMaster come from the impianto property, so both must describe the
                // same plant.
                Impianto imp = NEXUS_NEW.Database.ProviderDataNexusNew.GetImpiantoById(this.IdImpianto);



                tbxDescrizione.Text = this.dispositivo.Descrizione;

                // Descrizione and NotifyEnabled are shown only in MQTT mode; the serial branch
                // leaves the initial description text.
                chkNotifiche.Checked = this.dispositivo.NotifyEnabled;


                mqtt = new Client();
                List<string> topic = new List<string>();
                // Local connections subscribe to the control unit's outgoing bus topic on the
                // internal IP. Remote ones prefix both directions with CodiceMaster and use the
                // public IP, so a code X gives X/NEXUS/CENTRALE/BUS and X/NEXUS/BUS/CENTRALE.
                if (impianto.RemoteConnection==false)
                {
                    topic.Add("NEXUS/CENTRALE/BUS");
                    this.settings = MqttSettings.Of(imp.strIpInternalAddress, topic.ToArray());
                }
                else
                {
                    topic.Add(this.impianto.CodiceMaster + "/" + "NEXUS/CENTRALE/BUS");
                    topic.Add(this.impianto.CodiceMaster + "/" + "NEXUS/BUS/CENTRALE");
                    this.settings = MqttSettings.Of(imp.strIpPubblicAddress, topic.ToArray());
                }
                


                // The form itself is handed to the client as its IMqttManager, which exposes
                // Settings and Process.
                mqtt.Initialize(this, string.Empty);
                mqtt.Start();


                try
                {
                    // GETCONF request with no data for this node; Process handles the reply and
                    // fills the controls. Any exception here, such as a null Config, is swallowed
                    // and the form stays at its defaults.
                    MessaggioBus msg = new MessaggioBus();
                    msg.MSG = "CMD_DEVICE";
                    msg.Len = 0;
                    msg.funzione = (Int32)Funzione.GETCONF;
                    msg.addressh = (UInt16)(0x0000);
                    msg.addressl = (UInt16)(dispositivo.Config.nodeAddress);
                    msg.NodeAddress = dispositivo.Config.nodeAddress;
                    msg.dati = String.Empty;
                    msg.Source = "TOOL";
                    msg.Destination = "CENTRALE";
                    msg.descrizione = "GET CONFIGURAZIONE INTERFACCIA SENSORE ALLRAME RADAR";
                    if (impianto.RemoteConnection == false)
                    {
                        // Local publishes go to NEXUS/BUS/CENTRALE; remote ones use CodiceMaster
                        // itself as the topic. Every publish in this form repeats the same choice.
                        mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msg.ToJson(), this.impianto.CodiceMaster);
                    }
                }
                catch
                {

                }







            }



        }
        private void btnRadioReleBil_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Start/Stop Test toggle, active only in MQTT mode. Starting sends function 49 with data
        /// "1" and a MessaggioTestDevice for the node, locks the AND, RONDA, back and confirm
        /// buttons, and sets CicloAttivo. Stopping sends the same function-49 message, then a
        /// MessagioCambioStato with BUS_TO_TEST, and unlocks the buttons.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            if (MqttEnabled == false)
            {
                return;
            }


            if (this.CicloAttivo == false)
            {
                MessaggioBus msg = new MessaggioBus();
                msg.MSG = "CMD_DEVICE";
                msg.Len = 1;
                msg.funzione = 49;
                msg.addressh = (UInt16)(0x0000);
                msg.addressl = (UInt16)(dispositivo.Config.nodeAddress);
                msg.NodeAddress = dispositivo.Config.nodeAddress;
                msg.dati = "1";
                msg.Source = "TOOL";
                msg.Destination = "CENTRALE";
                msg.descrizione = "MESSAGGIO ATTIVAZIONE SENSORE";
                if (impianto.RemoteConnection == false)
                {
                    mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg.ToJson(), this.impianto.CodiceMaster);
                }



                // Pairings and configuration cannot be changed while the test runs. The red/lime
                // ledTest and the button caption show which state the next click will leave.
                this.btnFunzioneAND.Enabled = false;
                this.btnFunzioneRonda.Enabled = false;
                this.ledTest.Color = System.Drawing.Color.Lime;
                this.btnConnetti.Text = "Stop Test";
                // Second message of the start sequence, sent after the function-49 command and
                // addressed by node only.
                MessaggioTestDevice msg2 = new MessaggioTestDevice();
                msg2.Destination = "CENTRALE";
                msg2.Source = "TOOL";
                msg2.NodeAddress = dispositivo.Config.nodeAddress;
                if (impianto.RemoteConnection == false)
                {
                    mqtt.Publish(msg2.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg2.ToJson(), this.impianto.CodiceMaster);
                }
                this.CicloAttivo = true;

                this.btnIndietro.Enabled = false;
                this.btnSalvaModifiche.Enabled = false;
            }
            else
            {
                MessaggioBus msg = new MessaggioBus();
                msg.MSG = "CMD_DEVICE";
                msg.Len = 1;
                msg.funzione = 49;
                msg.addressh = (UInt16)(0x0000);
                msg.addressl = (UInt16)(dispositivo.Config.nodeAddress);
                msg.NodeAddress = dispositivo.Config.nodeAddress;
                msg.dati = "1";
                msg.Source = "TOOL";
                msg.Destination = "CENTRALE";
                msg.descrizione = "MESSAGGIO ATTIVAZIONE SENSORE";
                if (impianto.RemoteConnection == false)
                {
                    mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg.ToJson(), this.impianto.CodiceMaster);
                }



                this.btnFunzioneAND.Enabled = true;
                this.btnFunzioneRonda.Enabled = true;
                this.ledTest.Color = System.Drawing.Color.Red;
                this.btnConnetti.Text = "Start Test";
                // Stop hands the bus back with a BUS_TO_TEST status change after repeating the
                // function-49 command.
                MessagioCambioStato msg2 = new MessagioCambioStato();
                msg2.Status = (Int32)Uart_Bard.Connection_Status.BUS_TO_TEST;
                if (impianto.RemoteConnection == false)
                {
                    mqtt.Publish(msg2.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg2.ToJson(), this.impianto.CodiceMaster);
                }

                this.CicloAttivo = false;
                // The UI thread blocks for one second here before the back and confirm buttons
                // come back.
                System.Threading.Thread.Sleep(1000);
                this.CicloAttivo = false;
                this.btnIndietro.Enabled = true;
                this.btnSalvaModifiche.Enabled = true;



            }
        }
        /// <summary>
        /// Confirm. Serial mode writes the configuration straight to the node as a function-8
        /// frame. MQTT mode stores it in the database first and then publishes it as SETCONF, so
        /// the stored and sent values match.
        /// </summary>
        private void btnSalvaModifiche_Click(object sender, EventArgs e)
        {
            if (MqttEnabled == false)
            {
                // The port is recycled before every serial save. If reopening fails, the save is
                // abandoned before any flag is touched.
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
                    MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Pausa holds the reader loop, and MsgTX with Counter 0 starts the timeout. With
                // 500 ms ticks, Counter reaches 10 after ten ticks and the eleventh, about 5.5 s
                // after sending, recycles the port and clears MsgTX.
                Pausa = true;
                Counter = 0;
                MsgTX = true;
                timer1.Enabled = true;
                timer1.Start();

                // Byte.Parse throws on text that is not a number from 0 to 255. The box is
                // read-only and is filled by AggiornaInizialAddress.
                tx_rx._confPar_in_ram.nodeAddress = Byte.Parse(tbxInizialAddress.Text);
                tx_rx._confPar_in_ram.abilitato = (byte)(chkAbilitato.Checked ? 0x01 : 0x00);

                // The first checked radio button decides the bus type. If none is checked,
                // type_bus keeps whatever _confPar_in_ram already held.
                if (chkFurto.Checked)
                {
                    tx_rx._confPar_in_ram.type_bus = (Byte)TypeBus.FURTO;
                }
                else if (chkIncendio.Checked)
                {
                    tx_rx._confPar_in_ram.type_bus = (Byte)TypeBus.INCENDIO;
                }
                else if (chkRapina.Checked)
                {
                    tx_rx._confPar_in_ram.type_bus = (Byte)TypeBus.RAPINA;
                }
                else if (chkDomotica.Checked)
                {
                    tx_rx._confPar_in_ram.type_bus = (Byte)TypeBus.LORROLIA;
                }


                // The device type is always written as Sensore_Pir and the state as NORMAL,
                // whatever the node last reported.
                tx_rx._confPar_in_ram.type_device = (Byte)(TypeDevice.Sensore_Pir);
                tx_rx._confPar_in_ram.stato = (Byte)(UART_BUS.STATUS_DEVICES.NORMAL);

                this.UpdateStatoLedManomissione(false);
                this.UpdateStatoLedAllarme(false);
                this.UpdateStatoLedAutoesclusioneAllarme(false);

                // tcommmin is always 0 and tcommsec takes the delay box. All numeric boxes show
                // whole numbers with maxima of 5, 5, 10, 60 and 180, so each Byte.Parse of their
                // text fits a byte.
                tx_rx._confPar_in_ram.tcommmin = 0;
                tx_rx._confPar_in_ram.tcommsec = Byte.Parse(tbxRitardoallarme.Value.ToString());

                tx_rx._confPar_in_ram.impulsi_n = Byte.Parse(tbxN_Impulsi.Value.ToString());
                tx_rx._confPar_in_ram.impulsi_t = Byte.Parse(tbxT_Impulsi.Value.ToString());


                tx_rx._confPar_in_ram.auto_n = Byte.Parse(tbxN_Autoesclusione.Value.ToString());
                tx_rx._confPar_in_ram.auto_t = Byte.Parse(tbxT_Autoesclusione.Value.ToString());

                // The value read back in Process drives the self-exclusion LED; the save always
                // sends 0 here. The enable checkbox acts only through auto_t, which its handler
                // zeroes when unticked.
                tx_rx._confPar_in_ram.autoesclusione = 0x00;
                tx_rx._confPar_in_ram.terminazione = this.chkTerminazione.Checked ? Convert.ToByte(1) : Convert.ToByte(0);



                // toBuffer serialises the configuration as the payload and len is taken from its
                // length. WriteMsgTx then builds msgRW with function code 8 and the address, and
                // the whole frame is written.
                tx_rx.msgTxRX.dati = tx_rx._confPar_in_ram.toBuffer();
                tx_rx.msgTxRX.len = (byte)(tx_rx.msgTxRX.dati.Length);
                tx_rx.msgTxRX.funzione = 8;
                tx_rx.msgTxRX.address = Int16.Parse(tbxInizialAddress.Text);
                tx_rx.WriteMsgTx(tx_rx.msgTxRX);

                portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
            }
            else
            {
                // MQTT save. Len 22 matches the 22 pipe-separated fields produced by
                // ConfigToDataString.
                MessaggioBus msg = new MessaggioBus();
                msg.MSG = "CMD_DEVICE";
                msg.Len = 22;
                msg.funzione = (Int32)Funzione.SETCONF;
                msg.addressh = (UInt16)(0x0000);
                msg.addressl = (UInt16)(dispositivo.Config.nodeAddress);
                msg.NodeAddress = dispositivo.Config.nodeAddress;
                // abilitato in the configuration is always 1 on this path. The interrogation
                // checkbox is stored separately as RequestEnabled, and the events checkbox as
                // EventEnabled.
                dispositivo.Config.abilitato = (byte)( 1);
                
                dispositivo.RequestEnabled = chkAbilitato.Checked;
                dispositivo.EventEnabled = chkDisabilitaEventi.Checked;

              


                // When the chosen category differs from the stored type_bus, DissociaDispositivo
                // is called for the device before the new type is written. For example, a device
                // stored as FURTO with Incendio checked is dissociated and then saved as INCENDIO;
                // an unchanged category skips the call.
                if (chkFurto.Checked)
                {
                    if(dispositivo.Config.type_bus != (Byte)TypeBus.FURTO)
                    {
                        impianto.db.DissociaDispositivo(dispositivo.Id);
                    }
                    dispositivo.Config.type_bus = (Byte)TypeBus.FURTO;
                }
                else if (chkIncendio.Checked)
                {
                    if (dispositivo.Config.type_bus != (Byte)TypeBus.INCENDIO)
                    {
                        impianto.db.DissociaDispositivo(dispositivo.Id);
                    }
                    dispositivo.Config.type_bus = (Byte)TypeBus.INCENDIO;
                }
                else if (chkRapina.Checked)
                {
                    if (dispositivo.Config.type_bus != (Byte)TypeBus.RAPINA)
                    {
                        impianto.db.DissociaDispositivo(dispositivo.Id);
                    }
                    dispositivo.Config.type_bus = (Byte)TypeBus.RAPINA;
                }
                else if (chkDomotica.Checked)
                {
                    if (dispositivo.Config.type_bus != (Byte)TypeBus.LORROLIA)
                    {
                        impianto.db.DissociaDispositivo(dispositivo.Id);
                    }
                    dispositivo.Config.type_bus = (Byte)TypeBus.LORROLIA;
                }


                // As in serial mode, the type is forced to Sensore_Pir and the state to NORMAL,
                // and the LEDs are reset to lime.
                dispositivo.Config.type_device = (Byte)(TypeDevice.Sensore_Pir);
                dispositivo.Config.stato = (byte)(UART_BUS.STATUS_DEVICES.NORMAL);

                this.UpdateStatoLedManomissione(false);
                this.UpdateStatoLedAllarme(false);
                this.UpdateStatoLedAutoesclusioneAllarme(false);

                // The timing fields follow the same byte ranges as the serial branch, so the
                // database and the message carry identical values.
                dispositivo.Config.tcommmin = 0;
                dispositivo.Config.tcommsec = Byte.Parse(tbxRitardoallarme.Value.ToString());

                dispositivo.Config.impulsi_n = Byte.Parse(tbxN_Impulsi.Value.ToString());
                dispositivo.Config.impulsi_t = Byte.Parse(tbxT_Impulsi.Value.ToString());


                dispositivo.Config.auto_n = Byte.Parse(tbxN_Autoesclusione.Value.ToString());
                dispositivo.Config.auto_t = Byte.Parse(tbxT_Autoesclusione.Value.ToString());

                dispositivo.Config.autoesclusione = Convert.ToByte(0) ;
                dispositivo.Config.terminazione = this.chkTerminazione.Checked ? Convert.ToByte(1) : Convert.ToByte(0);

                // aggiorno i testi
                dispositivo.Descrizione = this.tbxDescrizione.Text;
                dispositivo.Nota = this.tbxNota.Text;

                // The notification flag is stored only on the device record, not in the
                // configuration string sent to the node.
                dispositivo.NotifyEnabled = chkNotifiche.Checked;







                // Config.id is copied from IdConfigurazione so UpdateConfigurazione writes the
                // device's own row, even after Config was replaced by a parsed reply, because
                // ConfigFromDataString does not set id.
                dispositivo.Config.id = this.dispositivo.IdConfigurazione;
                impianto.db.UpdateConfigurazione(dispositivo.Config);


                impianto.db.UpdateDispositivo(dispositivo);

               




                // Serialised after the database writes, so the message carries exactly what was
                // stored.
                msg.dati = this.ConfigToDataString(dispositivo.Config);
                msg.Source = "TOOL";
                msg.Destination = "CENTRALE";
                msg.descrizione = "SET CONFIGURAZIONE SENSORE PIR";
                if (impianto.RemoteConnection == false)
                {
                    mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg.ToJson(), this.impianto.CodiceMaster);
                }
            }

        }
        /// <summary>
        /// Back. Clearing CicloAttivo ends the reader loop, which checks only that flag. If the
        /// worker is running, the form closes later in RunWorkerCompleted; otherwise it closes
        /// right away with DialogResult OK.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            this.CicloAttivo = false;

            if (this.bwCicloLettura.IsBusy)
            {
                this.bwCicloLettura.CancelAsync();
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// On closing in MQTT mode, a BUS_TO_TEST status change is published, the thread waits one
        /// second, then the client is stopped and dropped. In serial mode the port is closed if it
        /// exists and is open.
        /// </summary>
        private void FormSensoreAcquisizioneAllarme_e_DT_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.mqtt != null)
            {
                MessagioCambioStato msg2 = new MessagioCambioStato();
                msg2.Status = (Int32)Uart_Bard.Connection_Status.BUS_TO_TEST;
                if (impianto.RemoteConnection == false)
                {
                    mqtt.Publish(msg2.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg2.ToJson(), this.impianto.CodiceMaster);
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
        /// <summary>
        /// Rebuilds the configuration from the controls, stores it and publishes SETCONF,
        /// marshalling onto the UI thread first. Unlike Confirm, abilitato follows the checkbox,
        /// the note is not stored and no dissociation happens when the category changes. Any
        /// exception is swallowed, so a failure leaves no trace.
        /// </summary>
        public void RipristinaStato()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    RipristinaStatoDelegate Wr = new RipristinaStatoDelegate(RipristinaStato);
                    this.Invoke(Wr, new object[] { });
                }
                else
                {
                    MessaggioBus msg = new MessaggioBus();
                    msg.MSG = "CMD_DEVICE";
                    msg.Len = 22;
                    msg.funzione = (Int32)Funzione.SETCONF;
                    msg.addressh = (UInt16)(0x0000);
                    msg.addressl = (UInt16)(dispositivo.Config.nodeAddress);
                    msg.NodeAddress = dispositivo.Config.nodeAddress;


                    dispositivo.Config.abilitato = (byte)(chkAbilitato.Checked ? 0x01 : 0x00);



                    if (chkFurto.Checked)
                    {
                        dispositivo.Config.type_bus = (Byte)TypeBus.FURTO;
                    }
                    else if (chkIncendio.Checked)
                    {
                        dispositivo.Config.type_bus = (Byte)TypeBus.INCENDIO;
                    }
                    else if (chkRapina.Checked)
                    {
                        dispositivo.Config.type_bus = (Byte)TypeBus.RAPINA;
                    }
                    else if (chkDomotica.Checked)
                    {
                        dispositivo.Config.type_bus = (Byte)TypeBus.LORROLIA;
                    }


                    dispositivo.Config.type_device = (Byte)(TypeDevice.Sensore_Acquisizione_Allarme_Digitale);
                    dispositivo.Config.stato = 0x00;

                    this.UpdateStatoLedManomissione(false);
                    this.UpdateStatoLedAllarme(false);

                    dispositivo.Config.tcommmin = 0;

                    dispositivo.Config.tcommsec = Byte.Parse(tbxRitardoallarme.Value.ToString());

                    dispositivo.Config.impulsi_n = Byte.Parse(tbxN_Impulsi.Value.ToString());
                    dispositivo.Config.impulsi_t = Byte.Parse(tbxT_Impulsi.Value.ToString());


                    dispositivo.Config.auto_n = Byte.Parse(tbxN_Autoesclusione.Value.ToString());
                    dispositivo.Config.auto_t = Byte.Parse(tbxT_Autoesclusione.Value.ToString());

                    dispositivo.Config.autoesclusione = Convert.ToByte(0);
                    dispositivo.Config.terminazione = this.chkTerminazione.Checked ? Convert.ToByte(1) : Convert.ToByte(0);

                    // aggiorno i testi
                    dispositivo.Descrizione = this.tbxDescrizione.Text;


                    // As in Confirm, the configuration row is addressed through IdConfigurazione
                    // before both database updates.
                    dispositivo.Config.id = this.dispositivo.IdConfigurazione;
                    impianto.db.UpdateConfigurazione(dispositivo.Config);


                    impianto.db.UpdateDispositivo(dispositivo);







                    msg.dati = this.ConfigToDataString(dispositivo.Config);
                    msg.Source = "TOOL";
                    msg.Destination = "CENTRALE";
                    msg.descrizione = "SET CONFIGURAZIONE SENSORE ACQUISIZIONE";
                    if (impianto.RemoteConnection == false)
                    {
                        mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msg.ToJson(), this.impianto.CodiceMaster);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Tamper LED: true shows red, false shows lime. Process and the save handlers call it, so
        /// it goes through Invoke when another thread owns the LED. Errors, such as Invoke on a
        /// disposed form, are swallowed.
        /// </summary>
        public void UpdateStatoLedManomissione(Boolean Valore)
        {
            try
            {
                if (this.ledLineaManomissione.InvokeRequired)
                {
                    UpdateStatoLedDelegate Wr = new UpdateStatoLedDelegate(UpdateStatoLedManomissione);
                    this.Invoke(Wr, new object[] { Valore });
                }
                else
                {
                    if (Valore == true)
                    {
                        this.ledLineaManomissione.Color = System.Drawing.Color.Red;
                        this.ledLineaManomissione.Refresh();
                    }
                    else
                    {
                        this.ledLineaManomissione.Color = System.Drawing.Color.Lime;
                        this.ledLineaManomissione.Refresh();
                    }

                }
            }
            catch { }
        }
        /// <summary>
        /// Alarm-line LED, with the same red-for-true rule and thread handling as the tamper LED.
        /// </summary>
        public void UpdateStatoLedAllarme(Boolean Valore)
        {
            try
            {
                if (this.ledLineaAllarme.InvokeRequired)
                {
                    UpdateStatoLedDelegate Wr = new UpdateStatoLedDelegate(UpdateStatoLedAllarme);
                    this.Invoke(Wr, new object[] { Valore });
                }
                else
                {
                    if (Valore == true)
                    {
                        this.ledLineaAllarme.Color = System.Drawing.Color.Red;
                        this.ledLineaAllarme.Refresh();
                    }
                    else
                    {
                        this.ledLineaAllarme.Color = System.Drawing.Color.Lime;
                        this.ledLineaAllarme.Refresh();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Self-exclusion LED. Process lights it red when the reply's autoesclusione is 1.
        /// </summary>
        public void UpdateStatoLedAutoesclusioneAllarme(Boolean Valore)
        {
            try
            {
                if (this.ledAutoesclAllarme.InvokeRequired)
                {
                    UpdateStatoLedDelegate Wr = new UpdateStatoLedDelegate(UpdateStatoLedAutoesclusioneAllarme);
                    this.Invoke(Wr, new object[] { Valore });
                }
                else
                {
                    if (Valore == true)
                    {
                        this.ledAutoesclAllarme.Color = System.Drawing.Color.Red;
                        this.ledAutoesclAllarme.Refresh();
                    }
                    else
                    {
                        this.ledAutoesclAllarme.Color = System.Drawing.Color.Lime;
                        this.ledAutoesclAllarme.Refresh();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Connection LED and label: true gives lime and "Online", false gives red and " Offline".
        /// Process sets it true on every incoming message, Timer1_Tick sets it from the serial
        /// timeout, and timer2 flashes it.
        /// </summary>
        public void UpdateStatoLedConnesso(Boolean Valore)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    UpdateStatoLedDelegate Wr = new UpdateStatoLedDelegate(UpdateStatoLedConnesso);
                    this.Invoke(Wr, new object[] { Valore });
                }
                else
                {
                    this.ledStatoConnessione.Color = (Valore == true) ? System.Drawing.Color.Lime : System.Drawing.Color.Red;
                    this.ledStatoConnessione.Refresh();
                    this.lblOnline.Text = (Valore == true) ? "Online" : " Offline";
                    this.lblOnline.Refresh();
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the address string unchanged. The serial save later parses it as a byte, so on
        /// that path it must hold a number from 0 to 255.
        /// </summary>
        public void AggiornaInizialAddress(String val)
        {
            if (tbxInizialAddress.InvokeRequired)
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
        /// Only 0x01 ticks the box; any other byte leaves it unticked. AggiornaDisbilitazione and
        /// AggiornaTerminazione follow the same rule.
        /// </summary>
        public void AggiornaAbilitazione(Byte val)
        {
            if (chkAbilitato.InvokeRequired)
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
                chkAbilitato.Checked = (val == 0x01) ? true : false;
                chkAbilitato.Refresh();
            }
        }
        public void AggiornaDisbilitazione(Byte val)
        {
            if (chkDisabilitaEventi.InvokeRequired)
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
                chkDisabilitaEventi.Checked = (val == 0x01) ? true : false;
                chkDisabilitaEventi.Refresh();
            }
        }
        /// <summary>
        /// Setting NumericUpDown.Value outside Minimum..Maximum throws, and the catch swallows it.
        /// tbxT_Impulsi accepts 1 to 5, so a received 0 or 6 leaves the box at its previous value.
        /// </summary>
        public void AggiornaImpulsi_T(Byte val)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    AggiornaImèpulsiDelegate Wr = new AggiornaImèpulsiDelegate(AggiornaImpulsi_T);
                    this.Invoke(Wr, new object[] { val });
                }
                else
                {
                    this.tbxT_Impulsi.Value = (Decimal)val;
                    this.tbxT_Impulsi.Refresh();
                }
            }
            catch { }
        }
        /// <summary>
        /// A received 0 is shown as 1. tbxN_Impulsi allows up to 5, and larger values are dropped
        /// through the swallowed exception: 0 gives 1, 3 gives 3, 9 leaves the box unchanged.
        /// </summary>
        public void AggiornaImpulsi_N(Byte val)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    AggiornaImèpulsiDelegate Wr = new AggiornaImèpulsiDelegate(AggiornaImpulsi_N);
                    this.Invoke(Wr, new object[] { val });
                }
                else
                {
                    if (val == 0)
                    {
                        val = 1;
                    }
                    this.tbxN_Impulsi.Value = (Decimal)val;
                    this.tbxN_Impulsi.Refresh();
                }
            }
            catch { }
        }
        /// <summary>
        /// T ranges from 0 to 60 and is set before the checkbox. Ticking it for T above 0 enables
        /// the box. Unticking it for T equal to 0 runs the CheckedChanged handler, which writes 0
        /// again and disables the box, so the display and the saved auto_t agree. For example, 30
        /// gives a ticked, enabled box and 0 an unticked, disabled one.
        /// </summary>
        public void AggiornaAutoesclusione_T(Byte val)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    AggiornaImèpulsiDelegate Wr = new AggiornaImèpulsiDelegate(AggiornaAutoesclusione_T);
                    this.Invoke(Wr, new object[] { val });
                }
                else
                {
                    this.tbxT_Autoesclusione.Value = (Decimal)val;
                    this.tbxT_Autoesclusione.Refresh();

                    if (val > 0)
                    {
                        this.chkAbilitaAutoesclusione.Checked = true;
                        this.tbxT_Autoesclusione.Enabled = true;
                    }
                    else 
                    {
                        this.chkAbilitaAutoesclusione.Checked = false;
                        this.tbxT_Autoesclusione.Enabled = false;
                    }

                    this.chkAbilitaAutoesclusione.Refresh();
                }
            }
            catch { }
        }
        /// <summary>
        /// A received 0 is shown as 1. The box allows up to 10, and larger values are dropped
        /// through the swallowed exception.
        /// </summary>
        public void AggiornaAutoesclusione_N(Byte val)
        {
            try
            {
                if (tbxN_Autoesclusione.InvokeRequired)
                {
                    AggiornaImèpulsiDelegate Wr = new AggiornaImèpulsiDelegate(AggiornaAutoesclusione_N);
                    this.Invoke(Wr, new object[] { val });
                }
                else
                {
                    if (val == 0)
                    {
                        val = 1;
                    }
                    this.tbxN_Autoesclusione.Value = (Decimal)val;
                    this.tbxN_Autoesclusione.Refresh();
                     
                }
            }
            catch { }
        }
        /// <summary>
        /// The delay box allows up to 180, so received values from 181 to 255 leave it unchanged.
        /// </summary>
        public void AggiornaRitardo(Byte val)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    AggiornaImèpulsiDelegate Wr = new AggiornaImèpulsiDelegate(AggiornaRitardo);
                    this.Invoke(Wr, new object[] { val });
                }
                else
                {
                    this.tbxRitardoallarme.Value = (Decimal)val;
                    this.tbxRitardoallarme.Refresh();
                }
            }
            catch { }
        }
        public void AggiornaTerminazione(Byte val)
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
                chkTerminazione.Checked = (val == 0x01) ? true : false;
                chkTerminazione.Refresh();
            }
        }
        /// <summary>
        /// Selects the radio button for the received bus type. A value matching none of the four
        /// cases leaves the selection as it was.
        /// </summary>
        public void AggiornaBus(Byte val)
        {
            if (this.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate d = new AggiornaDisbilitazioneDelegate(AggiornaBus);
                try
                {
                    this.Invoke(d, new object[] { val });
                }
                catch { }
            }
            else
            {

                switch (val)
                {
                    case ((Int32)TypeBus.FURTO):
                        this.chkFurto.Checked = true;
                        this.chkFurto.Refresh();
                        break;
                    case ((Int32)TypeBus.INCENDIO):
                        this.chkIncendio.Checked = true;
                        this.chkIncendio.Refresh();
                        break;
                    case ((Int32)TypeBus.RAPINA):
                        this.chkRapina.Checked = true;
                        this.chkRapina.Refresh();
                        break;
                    case ((Int32)TypeBus.LORROLIA):
                        this.chkDomotica.Checked = true;
                        this.chkDomotica.Refresh();
                        break;
                }
            }
        }
        private void PortaSeriale_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {

        }
        /// <summary>
        /// Serial reply watchdog. While MsgTX is set, each tick adds one to Counter; on the tick
        /// after it reaches 10, the port is flushed, closed, reopened after 500 ms and, outside a
        /// test cycle, shown offline. If MsgTX was cleared earlier, the port is recycled the same
        /// way and the LED shows online. Either way the timer stops and MsgTX ends cleared.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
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
                    if (portaSeriale.IsOpen)
                    {
                        // Both buffers are discarded before closing, so bytes of the timed-out
                        // exchange are not read as part of the next frame.
                        portaSeriale.DiscardInBuffer();
                        portaSeriale.DiscardOutBuffer();
                        portaSeriale.Close();
                    }
                    System.Threading.Thread.Sleep(500);
                    try
                    {
                        portaSeriale.Open();
                    }
                    catch
                    {
                        MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    if (this.CicloAttivo == false)
                    {
                        this.UpdateStatoLedConnesso(false);
                    }
                    timer1.Enabled = false;
                    timer1.Stop();
                    MsgTX = false;
                }
            }
            else
            {
                if (portaSeriale.IsOpen)
                {
                    portaSeriale.DiscardInBuffer();
                    portaSeriale.DiscardOutBuffer();
                    portaSeriale.Close();
                }
                System.Threading.Thread.Sleep(500);
                try
                {
                    portaSeriale.Open();
                }
                catch
                {
                    MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                timer1.Enabled = false;
                timer1.Stop();

                // A reply that arrived before the limit marks the link online. For example, a
                // reply at Counter 4 gives online, and Counter is reset for the next request in
                // both cases.
                if (Counter < 10)
                {
                    if (this.CicloAttivo == false)
                    {
                        this.UpdateStatoLedConnesso(true);
                    }
                    Counter = 0;
                }
                else
                {
                    if (this.CicloAttivo == false)
                    {
                        this.UpdateStatoLedConnesso(false);
                    }

                    Counter = 0;
                }
                MsgTX = false;
            }











        }
        /// <summary>
        /// Reader loop on the worker thread. e.Argument must be a boxed Byte with the node address,
        /// or the unboxing cast throws. While idle, each pass sends a GETCONF frame with no data,
        /// arms the timeout and sleeps 500 ms. While a reply is pending or Pausa is set, it only
        /// sleeps 50 ms; the loop ends when CicloAttivo is cleared.
        /// </summary>
        private void bwCicloLettura_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (this.CicloAttivo)
            {
                if (MsgTX == false && Pausa == false)
                {
                     

                    Messaggio temp = new Messaggio();


                    temp.address = (Byte)e.Argument;
                    temp.len = 0;
                    temp.funzione = (Int32)Funzione.GETCONF;
                    temp.dati = new Byte[] { };

                    tx_rx.WriteMsgTx(temp);

                    try
                    {
                        // A closed port only writes to the console, and write errors are caught,
                        // so the loop keeps running and retries on later passes.
                        if (portaSeriale.IsOpen)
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



                    // Counter and MsgTX are reset even if the write failed, so the request is
                    // still treated as pending. timer1 is started only when the port is open.
                    Counter = 0;
                    MsgTX = true;
                    if (portaSeriale.IsOpen)
                    {
                        timer1.Enabled = true;
                        timer1.Start();
                    }
                    System.Threading.Thread.Sleep(500);
                }
                else
                {
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// If the loop ended through Back (cycle off, no pause), the form closes with OK. Otherwise
        /// MsgTX is cleared so a later loop can send again.
        /// </summary>
        private void bwCicloLettura_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (this.CicloAttivo == false && Pausa == false)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MsgTX = false;
            }
        }
        /// <summary>
        /// Flashes the connection LED: each 250 ms tick shows the opposite of Blink, then flips it.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            this.UpdateStatoLedConnesso(!Blink);
            Blink = !Blink;
        }
        /// <summary>
        /// Handles one JSON MessaggioBus from the broker. The link is marked online first, then the
        /// message is dispatched on funzione; codes other than GETCONF, SETCONF and ACK are
        /// ignored. There is no try/catch, so malformed JSON or a short data string throws to the
        /// caller.
        /// </summary>
        public void Process(String json)
        {
            UpdateStatoLedConnesso(true);
            string answer = json;
            Console.WriteLine(json);
            MessaggioBus deserializedPerson = Newtonsoft.Json.JsonConvert.DeserializeObject<MessaggioBus>(json);
            Boolean AlarmStatus = false;

            switch (deserializedPerson.funzione)
            {
                case (Int32)Funzione.GETCONF:

                                // dispositivo.Config is replaced before the type check below. A
                                // reply from another node is dropped; one for another device type
                                // from this node still overwrites it.
                                Configurazione ricevuta = ConfigFromDataString(deserializedPerson.dati);
                                if (ricevuta.nodeAddress != dispositivo.Config.nodeAddress) return;
                                dispositivo.Config = ricevuta;
                                if (dispositivo.Config.type_device != (Byte)(TypeDevice.Sensore_Pir))
                                {
                                    this.MsgTX = false;
                                    return;
                                }
                                // From here the controls are filled from _confPar_in_ram, the
                                // parsed reply. The address box uses dispositivo.FisicalAddress,
                                // and the interrogation and event boxes come from the stored
                                // RequestEnabled and EventEnabled, not from the reply.
                                tx_rx._confPar_in_ram = dispositivo.Config;
                                dispositivo.Config = dispositivo.Config;
                                AggiornaInizialAddress(dispositivo.FisicalAddress);
                                tx_rx.CheckFunzione();

                                if (dispositivo.RequestEnabled == true)
                                {
                                    AggiornaAbilitazione((Byte)0x01);
                                }
                                else
                                {
                                    AggiornaAbilitazione((Byte)0x00);
                                }

                                if (dispositivo.EventEnabled == true)
                                {
                                    AggiornaDisbilitazione((Byte)0x01);
                                }
                                else
                                {
                                    AggiornaDisbilitazione((Byte)0x00);
                                }

                                if (tx_rx._confPar_in_ram.terminazione == 0x01)
                                {
                                    AggiornaTerminazione((Byte)0x01);
                                }
                                else
                                {
                                    AggiornaTerminazione((Byte)0x00);
                                }





                                // The alarm LED turns red when either stato or vlost equals the
                                // ALARM status.
                                AlarmStatus = ((tx_rx._confPar_in_ram.stato == (UInt16)UART_BUS.STATUS_DEVICES.ALARM) || (tx_rx._confPar_in_ram.vlost == (UInt16)UART_BUS.STATUS_DEVICES.ALARM)) ? true : false;

                                this.UpdateStatoLedAllarme(AlarmStatus);

                                // ALARM lights the tamper LED red and counts one in CntAllarmi.
                                // NORMAL and any other value show lime.
                                switch (tx_rx._confPar_in_ram.manomissione)
                                {
                                    case ((Int32)UART_BUS.STATUS_DEVICES.NORMAL):
                                        this.UpdateStatoLedManomissione(false);

                                        break;
                                    case ((Int32)UART_BUS.STATUS_DEVICES.ALARM):
                                        this.UpdateStatoLedManomissione(true);
                                        CntAllarmi++;
                                        break;
                                    default:
                                        this.UpdateStatoLedManomissione(false);
                                        break;
                                }

                                // Impulse values go through the range-checked setters, so
                                // out-of-range fields leave the boxes unchanged instead of failing
                                // the whole reply.
                                this.AggiornaImpulsi_N(tx_rx._confPar_in_ram.impulsi_n);
                                this.AggiornaImpulsi_T(tx_rx._confPar_in_ram.impulsi_t);





                                
                                    if (tx_rx._confPar_in_ram.autoesclusione == 1)
                                    {
                                        this.UpdateStatoLedAutoesclusioneAllarme(true);
                                    }
                                    else
                                    {
                                        this.UpdateStatoLedAutoesclusioneAllarme(false);
                                    }
                                
                                // T is applied before N because AggiornaAutoesclusione_T also
                                // ticks or unticks the enable checkbox from it.
                                this.AggiornaAutoesclusione_T((Byte)(tx_rx._confPar_in_ram.auto_t));
                                this.AggiornaAutoesclusione_N((Byte)(tx_rx._confPar_in_ram.auto_n ));

                                // Delay, terminazione and bus category are applied last, after the
                                // LEDs, with the same swallowed-error handling as the other
                                // setters.
                                this.AggiornaRitardo(tx_rx._confPar_in_ram.tcommsec);
                                this.AggiornaTerminazione( tx_rx._confPar_in_ram.terminazione);
                                this.AggiornaBus((Byte)tx_rx._confPar_in_ram.type_bus);
                                // Clearing MsgTX lets the reader loop send its next request. The
                                // raw reply is then logged as hex.
                                MsgTX = false;
                                this.UpdateLog(BufferFromDataString(deserializedPerson.dati), true);



                    break;
                // The SETCONF reply confirms the write: it releases Pausa and MsgTX so polling
                // resumes, then logs it.
                case (Int32)Funzione.SETCONF:
                    Console.WriteLine("Comando SETCONF eseguito correttamente");
                    Pausa = false;
                    MsgTX = false;
                    this.UpdateLog("RX : SETCONF ESEGUITO CORRETTAMENTE", true);
                    break;
                // ACK releases the same flags. It is logged only on local connections.
                case (Int32)Funzione.ACK:
                    this.Pausa = false;
                    this.MsgTX = false;
                    if (this.impianto.RemoteConnection == false)
                    {
                        Console.WriteLine("Comando eseguito correttamente");
                        this.UpdateLog("RX : COMMANDO ESEGUITO CORRETTAMENTE", true);
                    }
                    break;
            }
            if (this.CntAllarmi > 4)
            {
                this.CntAllarmi = 0;
           }

        }
        #region WRITE DATA ON DEVICES
        /// <summary>
        /// Parses 22 pipe-separated decimal bytes in the fixed order written by ConfigToDataString.
        /// A null string yields a new Configurazione with no fields parsed. Fewer than 22 fields
        /// throw IndexOutOfRangeException, and a field that is not a number from 0 to 255 makes
        /// Convert.ToByte throw. Extra fields, such as the empty one after the trailing '|', are
        /// ignored.
        /// </summary>
        private Configurazione ConfigFromDataString(String data)
        {
            Configurazione deserializedPerson = new Configurazione();
            if (data is null)
            {
                return deserializedPerson;
            }
            String[] str = data.Split(new Char[] { '|' });
            deserializedPerson.abilitato = Convert.ToByte(str[0]);
            deserializedPerson.nodeAddress = Convert.ToByte(str[1]);
            deserializedPerson.terminazione = Convert.ToByte(str[2]);
            deserializedPerson.stato = Convert.ToByte(str[3]);
            deserializedPerson.tcommsec = Convert.ToByte(str[4]);
            deserializedPerson.tcommmin = Convert.ToByte(str[5]);
            deserializedPerson.soglia = Convert.ToByte(str[6]);
            deserializedPerson.modatt = Convert.ToByte(str[7]);
            deserializedPerson.manomissione = Convert.ToByte(str[8]);
            deserializedPerson.impulsi_n = Convert.ToByte(str[9]);
            deserializedPerson.impulsi_t = Convert.ToByte(str[10]);
            deserializedPerson.lamp = Convert.ToByte(str[11]);
            deserializedPerson.vlost = Convert.ToByte(str[12]);
            deserializedPerson.type_bus = Convert.ToByte(str[13]);
            deserializedPerson.type_device = Convert.ToByte(str[14]);
            deserializedPerson.auto_n = Convert.ToByte(str[15]);
            deserializedPerson.auto_t = Convert.ToByte(str[16]);
            deserializedPerson.bilanciamento = Convert.ToByte(str[17]);
            deserializedPerson.autoesclusione = Convert.ToByte(str[18]);
            deserializedPerson.led_red_blynk = Convert.ToByte(str[19]);
            deserializedPerson.faddressh = Convert.ToByte(str[20]);
            deserializedPerson.faddressl = Convert.ToByte(str[21]);

            return deserializedPerson;
        }
        /// <summary>
        /// Builds the log line from the same 22 fields, each as two uppercase hex digits separated
        /// by spaces, after "RX - " and ending in "\n". For example, "1|5|0|..." begins "RX - 01 05
        /// 00" and 255 becomes FF. Null data throws from Split, and fewer than 22 fields throw
        /// IndexOutOfRangeException.
        /// </summary>
        private String BufferFromDataString(String data)
        {
            List<Byte> bLst = new List<Byte>();
            String[] str = data.Split(new Char[] { '|' });
            bLst.Add(Convert.ToByte(str[0]));
            bLst.Add(Convert.ToByte(str[1]));
            bLst.Add(Convert.ToByte(str[2]));
            bLst.Add(Convert.ToByte(str[3]));
            bLst.Add(Convert.ToByte(str[4]));
            bLst.Add(Convert.ToByte(str[5]));
            bLst.Add(Convert.ToByte(str[6]));
            bLst.Add(Convert.ToByte(str[7]));
            bLst.Add(Convert.ToByte(str[8]));
            bLst.Add(Convert.ToByte(str[9]));
            bLst.Add(Convert.ToByte(str[10]));
            bLst.Add(Convert.ToByte(str[11]));
            bLst.Add(Convert.ToByte(str[12]));
            bLst.Add(Convert.ToByte(str[13]));
            bLst.Add(Convert.ToByte(str[14]));
            bLst.Add(Convert.ToByte(str[15]));
            bLst.Add(Convert.ToByte(str[16]));
            bLst.Add(Convert.ToByte(str[17]));
            bLst.Add(Convert.ToByte(str[18]));
            bLst.Add(Convert.ToByte(str[19]));
            bLst.Add(Convert.ToByte(str[20]));
            bLst.Add(Convert.ToByte(str[21]));

            String Testo = "RX - ";
            for (Int32 a = 0; a < bLst.Count; a++)
            {
                Int32 val = Int32.Parse(bLst[a].ToString());
                String tmp = val.ToString("X2");
                Testo = Testo + tmp;
                if (a < bLst.Count - 1) Testo = Testo + " ";

            }
            Testo = Testo + "\n";

            return Testo;
        }
        /// <summary>
        /// Inverse of ConfigFromDataString: the 22 fields in decimal, each followed by '|', so the
        /// string ends with a separator. For example, abilitato 1, nodeAddress 5 and terminazione 0
        /// start "1|5|0|". The field order must stay in step with the parser.
        /// </summary>
        private String ConfigToDataString(Configurazione c)
        {
            String str = string.Empty;
            str = str + c.abilitato.ToString() + "|";
            str = str + c.nodeAddress.ToString() + "|";
            str = str + c.terminazione.ToString() + "|";
            str = str + c.stato.ToString() + "|";
            str = str + c.tcommsec.ToString() + "|";
            str = str + c.tcommmin.ToString() + "|";
            str = str + c.soglia.ToString() + "|";
            str = str + c.modatt.ToString() + "|";
            str = str + c.manomissione.ToString() + "|";
            str = str + c.impulsi_n.ToString() + "|";
            str = str + c.impulsi_t.ToString() + "|";
            str = str + c.lamp.ToString() + "|";
            str = str + c.vlost.ToString() + "|";
            str = str + c.type_bus.ToString() + "|";
            str = str + c.type_device.ToString() + "|";
            str = str + c.auto_n.ToString() + "|";
            str = str + c.auto_t.ToString() + "|";
            str = str + c.bilanciamento.ToString() + "|";
            str = str + c.autoesclusione.ToString() + "|";
            str = str + c.led_red_blynk.ToString() + "|";
            str = str + c.faddressh.ToString() + "|";
            str = str + c.faddressl.ToString() + "|";




            return str;
        }

        
        #endregion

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
        /// Each entry is prefixed with a two-digit day and month, a four-digit year, a 24-hour time
        /// and " =&gt; ". With Append the line goes above the existing text, so the newest entry
        /// comes first; without it the box is replaced. The caret then returns to the start, and
        /// errors are swallowed.
        /// </summary>
        public void UpdateLog(String Testo, Boolean Append)
        {
            try
            {
                if (tbxLog.InvokeRequired)
                {
                    UpdateLogDelegate Wr = new UpdateLogDelegate(UpdateLog);
                    this.Invoke(Wr, new object[] { Testo, Append });
                }
                else
                {
                    if (Append)
                    {
                        tbxLog.Text = System.DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000") + " "
                     + System.DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + " => " + Testo + System.Environment.NewLine + tbxLog.Text;
                        tbxLog.Select(0, 0);
                        tbxLog.Refresh();
                    }
                    else
                    {
                        tbxLog.Text = System.DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000") + " "
                     + System.DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + " => " + Testo;


                        tbxLog.Select(0, 0);
                        tbxLog.Refresh();
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// Unticking zeroes and disables the time box, so a save sends auto_t 0. Ticking re-enables
        /// the box but does not restore the old value.
        /// </summary>
        private void chkAbilitaAutoesclusione_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkAbilitaAutoesclusione.Checked == false)
            {
                this.tbxT_Autoesclusione.Value = (Decimal)0;
                this.tbxT_Autoesclusione.Refresh();
                this.Refresh();
                this.tbxT_Autoesclusione.Enabled = false;
            }
            else 
            {
                this.tbxT_Autoesclusione.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the AND pairing editor. Candidates are the plant's devices of six acquisition, DT
        /// or BV types whose type_bus is 1 or 2, from the filter above 0 and below 3. On OK the
        /// returned pairing, or an empty one when its Id is 0, is kept and the display is
        /// refreshed.
        /// </summary>
        private void btnFunzioneAnd_Click(object sender, EventArgs e)
        {
            FormFunzioneAND FAND = new FormFunzioneAND();

            FAND.IdImpianto = this.IdImpianto;
            FAND.impianto = this.impianto;
            FAND.ListaSensori = new List<Dispositivo>();
            List<Dispositivo> lst = this.impianto.db.GetListaDispositiviImpianto(this.IdImpianto).FindAll(x => (x.Config.type_device == (Int32)TypeDevice.Sensore_Acquisizione_Allarme_Analogico
             || x.Config.type_device == (Int32)TypeDevice.Sensore_DT
             || x.Config.type_device == (Int32)TypeDevice.Sensore_Acquisizione_Allarme_Digitale
            || x.Config.type_device == (Int32)TypeDevice.BV_Interfaccia_Acquisizione_Audio
            || x.Config.type_device == (Int32)TypeDevice.BV_Interfaccia_Acquisizione_Video
             || x.Config.type_device == (Int32)TypeDevice.BV_Interfaccia_Acquisizione_Audio_Video
              ) && x.Config.type_bus<3 && x.Config.type_bus>0).ToList();

            FAND.ListaSensori.AddRange(lst);

            FAND.Dispositivo_Base = this.dispositivo;
            if (FAND.ShowDialog() == DialogResult.OK)
            {
                // The refresh reloads the pairing from the database whenever this device has an
                // Id, so the label reflects the stored record.
                if (FAND.AND.Id > 0)
                {
                    this.dispositivo.AND = FAND.AND;
                    UpdateFunzionrAND();
                }
                else 
                {
                    this.dispositivo.AND = new FunzioneAND();
                    UpdateFunzionrAND();
                }
            }



        }

        /// <summary>
        /// Shows the AND partner. When dispositivo has an Id, its Config and AND are reloaded from
        /// the database. The partner is the other end of the pair: IdDispositivo_2 when this device
        /// is IdDispositivo_1, otherwise IdDispositivo_1, so a pair 12–30 seen from device 30 shows
        /// device 12. A found partner shows address-description on a red button and disables RONDA;
        /// every other case shows NESSUN DISPOSITIVO in lime with RONDA enabled.
        /// </summary>
        private void UpdateFunzionrAND()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    UpdateFunzionrANDdelegate Wr = new UpdateFunzionrANDdelegate(UpdateFunzionrAND);
                    this.Invoke(Wr, new object[] { });
                }
                else
                {
                    if (dispositivo != null)
                    {
                        if (dispositivo.Id > 0)
                        {
                            dispositivo.Config = impianto.db.GetConfigurazioneById(dispositivo.IdConfigurazione);
                            dispositivo.AND = impianto.db.GetFunzionANDDispositivo(dispositivo.Id);
                            if (dispositivo.AND.Id > 0)
                            {
                                this.btnFunzioneRonda.Enabled = false;
                                if (dispositivo.AND.IdDispositivo_1 == dispositivo.Id) 
                                {
                                    Dispositivo Satellite = impianto.db.GetDispositivoImpiantoById(dispositivo.AND.IdDispositivo_2);
                                    if (Satellite.Id > 0)
                                    {
                                        Satellite.Config = impianto.db.GetConfigurazioneById(Satellite.IdConfigurazione);

                                        this.lblDispositivoAND.Text = Satellite.FisicalAddress + "-" + Satellite.Descrizione;
                                        this.btnFunzioneAND.BackColor = Color.Red;
                                    }
                                    else 
                                    {
                                        this.btnFunzioneRonda.Enabled = true;
                                        this.lblDispositivoAND.Text = "NESSUN DISPOSITIVO";
                                        this.btnFunzioneAND.BackColor = Color.Lime;
                                    }
                                }
                                else 
                                {
                                    Dispositivo Satellite = impianto.db.GetDispositivoImpiantoById(dispositivo.AND.IdDispositivo_1);
                                    if (Satellite.Id > 0)
                                    {
                                        Satellite.Config = impianto.db.GetConfigurazioneById(Satellite.IdConfigurazione);

                                        this.lblDispositivoAND.Text = Satellite.FisicalAddress + "-" + Satellite.Descrizione;
                                        this.btnFunzioneAND.BackColor = Color.Red;
                                    }
                                    else
                                    {
                                        this.btnFunzioneRonda.Enabled = true;
                                        this.lblDispositivoAND.Text = "NESSUN DISPOSITIVO";
                                        this.btnFunzioneAND.BackColor = Color.Lime;
                                    }
                                }
                                
                                
                            }
                            else
                            {
                                this.btnFunzioneRonda.Enabled = true;
                                this.lblDispositivoAND.Text = "NESSUN DISPOSITIVO";
                                this.btnFunzioneAND.BackColor = Color.Lime;
                            }

                        }
                        else
                        {
                            this.btnFunzioneRonda.Enabled = true;
                            this.lblDispositivoAND.Text = "NESSUN DISPOSITIVO";
                            this.btnFunzioneAND.BackColor = Color.Lime;
                        }
                    }
                    else
                    {
                        this.btnFunzioneRonda.Enabled = true;
                        this.lblDispositivoAND.Text = "NESSUN DISPOSITIVO";
                        this.btnFunzioneAND.BackColor = Color.Lime;
                    }



                }
            }
            catch { }

        }
        /// <summary>
        /// RONDA counterpart of the AND display. It disables the AND button first and re-enables it
        /// in every branch except a complete round, so run after UpdateFunzionrAND, as in Load, the
        /// two functions exclude each other. Only a round whose IdDispositivo_1 is this device is
        /// shown, as "(address) description =&gt; (address) description" for devices 2 and 3. Both
        /// must exist, or the label shows NESSUN DISPOSITIVO.
        /// </summary>
        private void UpdateFunzionrRONDA()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    UpdateFunzionrRONDAdelegate Wr = new UpdateFunzionrRONDAdelegate(UpdateFunzionrRONDA);
                    this.Invoke(Wr, new object[] { });
                }
                else
                {
                    if (dispositivo != null)
                    {
                        if (dispositivo.Id > 0)
                        {
                            dispositivo.Config = impianto.db.GetConfigurazioneById(dispositivo.IdConfigurazione);
                            dispositivo.RONDA = impianto.db.GetFunzionRONDADispositivo(dispositivo.Id);
                            Dispositivo Satellite_1 = new Dispositivo();
                            Dispositivo Satellite_2 = new Dispositivo();
                            this.btnFunzioneAND.Enabled = false;
                            if (dispositivo.RONDA.Id > 0)
                            {
                                if(dispositivo.RONDA.IdDispositivo_1 == dispositivo.Id)
                                {
                                    Satellite_1 = impianto.db.GetDispositivoImpiantoById(dispositivo.RONDA.IdDispositivo_2);
                                    if (Satellite_1.Id > 0)
                                    {
                                        Satellite_1.Config = impianto.db.GetConfigurazioneById(Satellite_1.IdConfigurazione);
                                    }

                                    Satellite_2 = impianto.db.GetDispositivoImpiantoById(dispositivo.RONDA.IdDispositivo_3);
                                    if (Satellite_2.Id > 0)
                                    {
                                        Satellite_2.Config = impianto.db.GetConfigurazioneById(Satellite_2.IdConfigurazione);
                                    }

                                    if (Satellite_1.Id > 0 && Satellite_2.Id > 0)
                                    {
                                        this.lblDispositiviRONDA.Text = "(" + Satellite_1.FisicalAddress + ") " + Satellite_1.Descrizione + " => (" + Satellite_2.FisicalAddress + ") " + Satellite_2.Descrizione;
                                        this.btnFunzioneRonda.BackColor = Color.Red;
                                    }
                                    else 
                                    {
                                        this.btnFunzioneAND.Enabled = true;
                                        this.lblDispositiviRONDA.Text = "NESSUN DISPOSITIVO";
                                        this.btnFunzioneRonda.BackColor = Color.Lime;
                                    }

                                }
                                else 
                                {
                                    this.btnFunzioneAND.Enabled = true;
                                    this.lblDispositiviRONDA.Text = "NESSUN DISPOSITIVO";
                                    this.btnFunzioneRonda.BackColor = Color.Lime;
                                }


                            }
                            else
                            {
                                this.btnFunzioneAND.Enabled = true;
                                this.lblDispositiviRONDA.Text = "NESSUN DISPOSITIVO";
                                this.btnFunzioneRonda.BackColor = Color.Lime;
                            }

                        }
                        else
                        {
                            this.btnFunzioneAND.Enabled = true;
                            this.lblDispositiviRONDA.Text = "NESSUN DISPOSITIVO";
                            this.btnFunzioneRonda.BackColor = Color.Lime;
                        }
                    }
                    else
                    {
                        this.btnFunzioneAND.Enabled = true;
                        this.lblDispositiviRONDA.Text = "NESSUN DISPOSITIVO";
                        this.btnFunzioneRonda.BackColor = Color.Lime;
                    }



                }
            }
            catch { }

        }


        /// <summary>
        /// Same candidate filter as the AND editor. On OK the returned round, or an empty one when
        /// its Id is 0, is kept, and UpdateFunzionrRONDA reloads it from the database.
        /// </summary>
        private void btnFunzioneRonda_Click(object sender, EventArgs e)
        {
            FormFunzioneRonda FRONDA = new FormFunzioneRonda();
            FRONDA.IdImpianto = this.IdImpianto;
            FRONDA.impianto = this.impianto;
            FRONDA.ListaSensori = new List<Dispositivo>();
            List<Dispositivo> lst = this.impianto.db.GetListaDispositiviImpianto(this.IdImpianto).FindAll(x => (x.Config.type_device == (Int32)TypeDevice.Sensore_Acquisizione_Allarme_Analogico
            || x.Config.type_device == (Int32)TypeDevice.Sensore_DT
            || x.Config.type_device == (Int32)TypeDevice.Sensore_Acquisizione_Allarme_Digitale
            || x.Config.type_device == (Int32)TypeDevice.BV_Interfaccia_Acquisizione_Audio
            || x.Config.type_device == (Int32)TypeDevice.BV_Interfaccia_Acquisizione_Video
            || x.Config.type_device == (Int32)TypeDevice.BV_Interfaccia_Acquisizione_Audio_Video
            ) && x.Config.type_bus < 3 && x.Config.type_bus > 0).ToList();

            FRONDA.ListaSensori.AddRange(lst);

            FRONDA.Dispositivo_Base = this.dispositivo;
            if (FRONDA.ShowDialog() == DialogResult.OK)
            {
                if (FRONDA.RONDA.Id > 0)
                {
                    this.dispositivo.RONDA = FRONDA.RONDA;
                    UpdateFunzionrRONDA();
                }
                else
                {
                    this.dispositivo.RONDA = new FunzioneRONDA();
                    UpdateFunzionrRONDA();
                }
            }

        }

        /// <summary>
        /// Opens the help PDF from the help folder beside the executable, in a non-modal HelpForm
        /// kept on top.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm temp = new HelpForm();
            temp.Path = Application.StartupPath + "\\" + "help" + "\\" + "Sensore_PIR_Indirizzato-1021S4.pdf";
            temp.Show();
            temp.TopMost = true;
        }

        /// <summary>
        /// Camera link editor. Candidates are the plant's audio, video and audio-video BV
        /// interfaces with a type_bus above 0, and the dialog gets this device as its base. After
        /// OK only the display is refreshed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FormFunzioneCamera FCAMERA = new FormFunzioneCamera();
            FCAMERA.IdImpianto = this.IdImpianto;
            FCAMERA.impianto = this.impianto;
            FCAMERA.ListaSensori = new List<Dispositivo>();
            List<Dispositivo> lst = this.impianto.db.GetListaDispositiviImpianto(this.IdImpianto).FindAll(x => (x.Config.type_device == (Int32)TypeDevice.BV_Interfaccia_Acquisizione_Audio
            || x.Config.type_device == (Int32)TypeDevice.BV_Interfaccia_Acquisizione_Video
            || x.Config.type_device == (Int32)TypeDevice.BV_Interfaccia_Acquisizione_Audio_Video) && x.Config.type_bus > 0).ToList();

            FCAMERA.ListaSensori.AddRange(lst);

            FCAMERA.Dispositivo_Base = this.dispositivo;
            if (FCAMERA.ShowDialog() == DialogResult.OK)
            {
                UpdateFunzioneCamera();

            }
        }

        /// <summary>
        /// Shows the linked camera as IP-description on a red button when CameraAssociata points to
        /// an existing device, or NESSUN DISPOSITIVO in lime otherwise. When dispositivo is null or
        /// has no Id nothing changes, so the initial text stays. Each refresh also reloads
        /// dispositivo.Config from the database.
        /// </summary>
        private void UpdateFunzioneCamera() 
        {
            try
            {
                if (this.InvokeRequired)
                {
                    UpdateFunzioneCameraDelegate Wr = new UpdateFunzioneCameraDelegate(UpdateFunzioneCamera);
                    this.Invoke(Wr, new object[] { });
                }
                else
                {
                    if (dispositivo != null)
                    {
                        if (dispositivo.Id > 0)
                        {
                            dispositivo.Config = impianto.db.GetConfigurazioneById(dispositivo.IdConfigurazione);
                            if (dispositivo.CameraAssociata > 0)
                            {
                                Dispositivo Camera = impianto.db.GetDispositivoImpiantoById(dispositivo.CameraAssociata);

                                if (Camera.Id > 0)
                                {
                                    Camera.Config = impianto.db.GetConfigurazioneById(Camera.IdConfigurazione);
                                    this.lblCamera.Text = Camera.IpAddresss + "-" + Camera.Descrizione;
                                    this.btnCamera.BackColor = Color.Red;
                                }
                                else
                                {
                                    this.lblCamera.Text = "NESSUN DISPOSITIVO";
                                    this.btnCamera.BackColor = Color.Lime;
                                }

                            }
                            else
                            {
                                this.lblCamera.Text = "NESSUN DISPOSITIVO";
                                this.btnCamera.BackColor = Color.Lime;
                            }
                        }
                    }
                }
            }
            catch { }
        }
    }
}
