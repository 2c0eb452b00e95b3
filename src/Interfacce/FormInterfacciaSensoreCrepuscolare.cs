/*
 * Lets a user configure and test one twilight-sensor bus device by exchanging JSON messages with
 * the central unit over MQTT. On Load the form connects with topics chosen by
 * impianto.RemoteConnection and publishes a configuration request for dispositivo's node address.
 * Process handles the replies, decodes the pipe-separated dati field into a Configurazione, and
 * pushes the values into the controls through Invoke wrappers, since it may run off the UI thread.
 * Conferma stores the edited configuration in the database and then sends it back with
 * ConfigToDataString. The two test buttons share the CicloAttivo flag, and closing the form
 * publishes a STOP status before the client stops.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Renci.SshNet;
using System.IO;
using Renci.SshNet.Common;
using Newtonsoft.Json;
using System.Threading;
using Bosch.VideoSDK.GCALib;
using System.Data.SQLite;

namespace NEXUS_NEW.Interfacce
{
    public partial class FormInterfacciaSensoreCrepuscolare : KryptonForm, IMqttManager
    {
        #region Variable

        /// <summary>
        /// Holds a second reference to the last received configuration in _confPar_in_ram, which
        /// Process fills and reads, and whose CheckFunzione it calls after each accepted GETCONF.
        /// </summary>
        public UART tx_rx = new UART();
        private int Counter = 0;
        /// <summary>
        /// Process sets this to false when a received configuration belongs to a device of another
        /// type.
        /// </summary>
        private bool MsgTX = false;

        /// <summary>
        /// Signatures used to re-enter the Aggiorna* and Update* methods through Control.Invoke;
        /// each must match the parameter list of the method it wraps.
        /// </summary>
        private delegate void AggiornaAddressDelegate(string val);
        private delegate void UpdateLogDelegate(string Testo, bool Append);
        private delegate void UpdateStatoLedDelegate(bool Valore);
        private delegate void AggiornaDatiDelegate(Configurazione conf);
        private delegate void AggiornaReleOnOffDelegate(byte val);
        private delegate void AggiornaAbilitazioneDelegate(byte val);
        private delegate void AggiornaDisbilitazioneDelegate(byte val);
        private delegate void AggiornaTminDelegate(byte val);
        private delegate void AggiornaTsecDelegate(byte val);
        private delegate void AggiornaSogliaDelegate(byte val);
        private delegate void AggiornaReleOffDelegate(byte val);
        private delegate void AggiornaReleOnDelegate(byte val);
        private delegate void AggiornaMoalitaDelegate(byte val);
        #endregion

        #region Form

        /// <summary>
        /// Only builds the controls. The caller must set dispositivo, and also impianto when
        /// MqttEnabled is set, before the form loads, because the Load handler reads them directly.
        /// </summary>
        public FormInterfacciaSensoreCrepuscolare()
        {
            InitializeComponent();
        }
        #endregion

        #region Timer

        /// <summary>
        /// Supplies the connection mode, broker addresses, master code and database used by every
        /// publish and by the save handler.
        /// </summary>
        public Impianto impianto { get; set; }
        public bool MqttEnabled { get; set; }

        #endregion        

        #region Metodi
                
        private void Timer1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The form starts as offline, and only the first message reaching Process turns the
        /// connection LED green. A null dispositivo throws here, before any MQTT work.
        /// </summary>
        private void FormInterfacciaDomoticaIlluminazione_Load(object sender, EventArgs e)
        {
            UpdateStatoLedConnesso(false);
            tbxDescrizione.Text = dispositivo.Descrizione;
            tbxNota.Text = dispositivo.Nota;
            if (MqttEnabled)
            {

                // When MqttEnabled is false no client is created, so mqtt stays null and the test
                // and save handlers return early instead of publishing.
                mqtt = new Client();    // per il bus

                List<string> topic_filter = new List<string>();
                // A local link subscribes to a single topic on the internal address. A remote link
                // subscribes to both directions under the CodiceMaster prefix, through the public
                // address.
                if (!impianto.RemoteConnection)
                {
                    topic_filter.Add("NEXUS/CENTRALE/BUS");
                    settings = MqttSettings.Of(impianto.strIpInternalAddress, topic_filter.ToArray());
                }
                else
                {
                    topic_filter.Add(impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                    topic_filter.Add(impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
                    settings = MqttSettings.Of(impianto.strIpPubblicAddress, topic_filter.ToArray());
                }

                // settings is already assigned at this point, and the form passes itself as the
                // IMqttManager that receives messages through Process.
                mqtt.Initialize(this, string.Empty);
                mqtt.Start();

                try
                {
                    // Function 11 with Len 0 and empty dati asks the central unit for this node's
                    // configuration. The GETCONF branch of Process handles the answer.
                    MessaggioBus msg_bus = new MessaggioBus();
                    msg_bus.MSG = "CMD_DEVICE";
                    msg_bus.Len = 0;
                    msg_bus.funzione = 11;
                    msg_bus.addressh = 0x00;
                    msg_bus.addressl = dispositivo.Config.nodeAddress;
                    msg_bus.NodeAddress = dispositivo.Config.nodeAddress;
                    msg_bus.dati = string.Empty;
                    msg_bus.Source = "TOOL";
                    msg_bus.Destination = "CENTRALE";
                    msg_bus.descrizione = "GET CONFIGURAZIONE INTERFACCIA DOMOTICA ILLUMINAZIONE";

                    // Locally, messages go to NEXUS/BUS/CENTRALE. Remotely, they go to the topic
                    // named by CodiceMaster alone, without the BUS suffix used in the subscription
                    // filters.
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(msg_bus.ToJson(), "NEXUS/BUS/CENTRALE"); // abbiamo già trasferito il centralino sull'impianto
                    }
                    else
                    {
                        mqtt.Publish(msg_bus.ToJson(), impianto.CodiceMaster); // abbiamo già trasferito il centralino sull'impianto
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Runs only when a client exists. It always sends a STOP status, whether or not a test
        /// cycle is active.
        /// </summary>
        private void FormInterfacciaDomoticaIlluminazione_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mqtt != null)
            {
                MessagioCambioStato msg = new MessagioCambioStato();
                msg.Status = (byte)EnumStato.STOP;
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE"); // abbiamo già trasferito il centralino sull'impianto
                }
                else
                {
                    mqtt.Publish(msg.ToJson(), impianto.CodiceMaster); // abbiamo già trasferito il centralino sull'impianto
                }
                // The one-second pause blocks the UI thread between the STOP publish and
                // mqtt.Stop.
                System.Threading.Thread.Sleep(1000);
                mqtt.Stop();
            }
        }       

        #endregion

        #region Componenti Form

        /// <summary>
        /// Toggles a device test cycle. Starting sends a MessaggioTestDevice, and stopping sends
        /// the same STOP status used on close.
        /// </summary>
        private void btnConnetti_Click(object sender, EventArgs e)
        {
            if (mqtt == null) return;
            if (!CicloAttivo)
            {
                // While the cycle runs, the PIR test button is disabled because it reads the same
                // CicloAttivo flag. Indietro and Conferma are disabled too, so the configuration
                // can't be saved or the form left mid-test.
                btnTestRele.Enabled = false;
                ledTest.Color = Color.Lime;
                btnConnetti.Text = "Stop Test";

                MessaggioTestDevice msg_test = new MessaggioTestDevice();
                msg_test.Destination = "CENTRALE";
                msg_test.Source = "TOOL";
                msg_test.NodeAddress = dispositivo.Config.nodeAddress;

                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_test.ToJson(), "NEXUS/BUS/CENTRALE"); // abbiamo già trasferito il centralino sull'impianto
                }
                else
                {
                    mqtt.Publish(msg_test.ToJson(), impianto.CodiceMaster); // abbiamo già trasferito il centralino sull'impianto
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

                // The stop message carries only a status, with no node address.
                MessagioCambioStato msg_test = new MessagioCambioStato();
                msg_test.Status = (byte)EnumStato.STOP;

                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_test.ToJson(), "NEXUS/BUS/CENTRALE"); // abbiamo già trasferito il centralino sull'impianto
                }
                else
                {
                    mqtt.Publish(msg_test.ToJson(), impianto.CodiceMaster); // abbiamo già trasferito il centralino sull'impianto
                }

                CicloAttivo = false;
                btnIndietro.Enabled = true;
                btnSalvaModifiche.Enabled = true;
            }
        }

        /// <summary>
        /// Toggles the PIR test with a CMD_TEST message for this node. On is 1 to start and 0 to
        /// stop, and CicloAttivo records which state was last sent.
        /// </summary>
        private void btnTestRele_Click(object sender, EventArgs e)
        {
            if (mqtt == null) return;
            if (!CicloAttivo)
            {
                // This branch doesn't disable any control. If a device test cycle is already
                // running, CicloAttivo is true, and the first click takes the stop branch.
                btnTestRele.Text = "Stop Test PIR";

                MessaggioTestComando msg_com = new MessaggioTestComando();
                msg_com.MSG = "CMD_TEST";
                msg_com.Comando = (byte)Funzione.TESTPIR;
                msg_com.NodeAddress = dispositivo.Config.nodeAddress;
                msg_com.On = 1;
                msg_com.Source = "TOOL";
                msg_com.Destination = "CENTRALE";

                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_com.ToJson(), "NEXUS/BUS/CENTRALE"); // abbiamo già trasferito il centralino sull'impianto
                }
                else
                {
                    mqtt.Publish(msg_com.ToJson(), impianto.CodiceMaster); // abbiamo già trasferito il centralino sull'impianto
                }

                CicloAttivo = true;
            }
            else
            {
                btnTestRele.Text = "Start test PIR";

                MessaggioTestComando msg_com = new MessaggioTestComando();
                msg_com.MSG = "CMD_TEST";
                msg_com.Comando = (byte)Funzione.TESTPIR;
                msg_com.NodeAddress = dispositivo.Config.nodeAddress;
                msg_com.On = 0;
                msg_com.Source = "TOOL";
                msg_com.Destination = "CENTRALE";

                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_com.ToJson(), "NEXUS/BUS/CENTRALE"); // abbiamo già trasferito il centralino sull'impianto
                }
                else
                {
                    mqtt.Publish(msg_com.ToJson(), impianto.CodiceMaster); // abbiamo già trasferito il centralino sull'impianto
                }
                CicloAttivo = false;
            }
        }

        /// <summary>
        /// Sends function 07 with one data byte. It first flips Config.stato in memory, 0 to 1 or 1
        /// to 0, and sends the new value as dati. For example, stato 0 becomes 1 and dati is "1".
        /// The change isn't written to the database here.
        /// </summary>
        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            try
            {
                MessaggioBus msg_bus = new MessaggioBus();
                msg_bus.MSG = "CMD_DEVICE";
                msg_bus.Len = 1;
                msg_bus.funzione = 07;  // TEST COMANDO INTERFACCIA SENSORE CREPUSCOLARE
                msg_bus.addressh = 0;
                msg_bus.addressl = dispositivo.Config.nodeAddress;
                msg_bus.NodeAddress = dispositivo.Config.nodeAddress;
                // Any stato other than 0 becomes 0.
                dispositivo.Config.stato = (dispositivo.Config.stato == 0 ? Convert.ToByte(1) : Convert.ToByte(0));
                bool stato = (dispositivo.Config.stato == 1 ? true : false);
                msg_bus.dati = dispositivo.Config.stato.ToString();
                msg_bus.Source = "TOOL";
                msg_bus.Destination = "CENTRALE";
                msg_bus.descrizione = "TEST RELE INTERFACCIA DOMOTICA ILLUMINAZIONE";

                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_bus.ToJson(), "NEXUS/BUS/CENTRALE"); // abbiamo già trasferito il centralino sull'impianto
                }
                else
                {
                    mqtt.Publish(msg_bus.ToJson(), impianto.CodiceMaster); // abbiamo già trasferito il centralino sull'impianto
                }
            }
            catch { }
        }

        /// <summary>
        /// Saves first and publishes second. The database is updated even when mqtt is null, and in
        /// that case the method returns just before sending.
        /// </summary>
        private void btnSalvaModifiche_Click(object sender, EventArgs e)
        {
            MessaggioBus msg_bus = new MessaggioBus();
            msg_bus.MSG = "CMD_DEVICE";
            // Len 22 matches the 22 fields that ConfigToDataString writes.
            msg_bus.Len = 22;
            msg_bus.funzione = 08;  // SET CONFIGURAZIONE INTERFACCIA SENSORE CREPUSCOLARE
            msg_bus.addressh = 0;
            msg_bus.addressl = dispositivo.Config.nodeAddress;
            msg_bus.NodeAddress = dispositivo.Config.nodeAddress;

            // Bus type, device type and enabled flag are forced here whatever was received, and
            // stato is reset to 0 on every save.
            dispositivo.Config.type_bus = Convert.ToByte(TypeBus.LORROLIA);
            dispositivo.Config.type_device = Convert.ToByte(TypeDevice.Sensore_Crepuscolare);
            dispositivo.Config.abilitato = 1;
            dispositivo.RequestEnabled = chkAbilita.Checked;
            dispositivo.EventEnabled = chkDisabilitaEventi.Checked;
            dispositivo.Config.stato = 0;
            dispositivo.Config.modatt = 0;
            // modatt is cleared and then only bit 0x02 is set, so the stored value is always 2.
            dispositivo.Config.modatt = Convert.ToByte(dispositivo.Config.modatt | 0x02);
            // SelectedIndex maps to the combo items in order, from 0 for "NON ATTIVO" to 5 for
            // "ALTO". For example, "MEDIO" stores 3. With no selection the index is -1, and
            // the current soglia is kept.
            if (cmbLivelloCrepuscolare.SelectedIndex >= 0)
                dispositivo.Config.soglia = (byte)cmbLivelloCrepuscolare.SelectedIndex;



            // terminazione is taken from a checkbox that the designer keeps hidden. Its state
            // therefore comes only from the last received configuration, through
            // AggiornaTerminazione.
            if (chkTerminazione.Checked)
            {
                dispositivo.Config.terminazione = 1;
            }
            else
            {
                dispositivo.Config.terminazione = 0;
            }
            dispositivo.Descrizione = tbxDescrizione.Text;
            dispositivo.Nota = tbxNota.Text;
            // Ties the configuration to the database row of this device before both updates run.
            dispositivo.Config.id = dispositivo.IdConfigurazione;
            impianto.db.UpdateConfigurazione(dispositivo.Config);
            impianto.db.UpdateDispositivo(dispositivo);

            // Built from the in-memory Config after the edits above, so the device receives
            // exactly what was stored.
            msg_bus.dati = ConfigToDataString(dispositivo.Config);
            msg_bus.Source = "TOOL";
            msg_bus.Destination = "CENTRALE";
            msg_bus.descrizione = "SET CONFIGURAZIONE INTERFACCIA DOMOTICA ILLUMINAZIONE";

            if (mqtt == null) return;
            if (!impianto.RemoteConnection)
            {
                mqtt.Publish(msg_bus.ToJson(), "NEXUS/BUS/CENTRALE"); // abbiamo già trasferito il centralino sull'impianto
            }
            else
            {
                mqtt.Publish(msg_bus.ToJson(), impianto.CodiceMaster); // abbiamo già trasferito il centralino sull'impianto
            }
        }

        /// <summary>
        /// Assigning DialogResult closes a form shown with ShowDialog. It is disabled during a
        /// device test cycle.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // Chiudo la finestra
            DialogResult = DialogResult.OK;
        }

        #endregion
                

        /// <summary>
        /// Each tick inverts the connection LED and the Online/Offline label, then stores the new
        /// state in Blink, so successive ticks alternate.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            UpdateStatoLedConnesso(!Blink);
            Blink = !Blink;
        }

        /// <summary>
        /// Entry point for incoming MQTT payloads. Every message marks the link online before
        /// parsing. Deserialization and the field parsers have no try block, so a malformed payload
        /// throws to the caller.
        /// </summary>
        public void Process(string json)
        {
            UpdateStatoLedConnesso(true);
            byte _Value;
            bool _StatoRele;
            
            string jsonOriginal = json;
            Console.WriteLine(json);

            MessaggioBus msg_recive = JsonConvert.DeserializeObject<MessaggioBus>(json);
            switch (msg_recive.funzione)
            {
                // Accepts a configuration only if its nodeAddress, the second field, matches this
                // device. Replies for other nodes on the shared topic are ignored, leaving the
                // form untouched.
                case (byte)Funzione.GETCONF:  // GET CONFIGURAZIONE INTERFACCIA DOMOTICA ILLUMINAZIONE
                                                                            // Aggiorno la ram con i valori ricevuti dallo strato di comunicazione verso il bus centralino
                    Configurazione ricevuta = ConfigFromDataString(msg_recive.dati);
                    if (ricevuta.nodeAddress != dispositivo.Config.nodeAddress) return;
                    dispositivo.Config = ricevuta;
                    // dispositivo.Config and tx_rx._confPar_in_ram now refer to the same received
                    // object.
                    tx_rx._confPar_in_ram = dispositivo.Config;

                    // A reply from a device of another type is dropped after it has already
                    // replaced dispositivo.Config.
                    if (tx_rx._confPar_in_ram.type_device != Convert.ToByte(TypeDevice.Sensore_Crepuscolare))
                    {
                        MsgTX = false;
                        return;
                    }

                    // Aggiorno il campo dell'indirizzo fisico
                    AggiornaInizialAddress(dispositivo.FisicalAddress);
                    // Verifica la funzione corrispondente
                    tx_rx.CheckFunzione();

                    // Aggiorno la checkbox dell'abilitazione
                    if (dispositivo.RequestEnabled)
                    {
                        AggiornaAbilitazione(1);
                    }
                    else
                    {
                        AggiornaAbilitazione(0);
                    }

                    // Aggiorno la checkbox della disabilitazione eventi
                    if (dispositivo.EventEnabled)
                    {
                        AggiornaDisbilitazione(1);
                    }
                    else
                    {
                        AggiornaDisbilitazione(0);
                    }
                    
                    // Aggiorno i valori dei led Out
                    _Value = Convert.ToByte(TestPirFromDataString(msg_recive.dati));
                    // The PIR LED follows the stato field (index 3): 1 shows red, and anything
                    // else shows green. TestPirFromDataString above only logs the first field,
                    // abilitato, in hex.
                    _StatoRele = (tx_rx._confPar_in_ram.stato == 1 ? true : false);
                    UpdateStatoLedPir(_StatoRele);

                    // Aggiorno la programmazione della sogilia
                    AggiornaSoglia(tx_rx._confPar_in_ram.soglia);
                    // soglia must be 0 to 5 to match a combo item, and terminazione sets the
                    // hidden checkbox.
                    AggiornaTerminazione(tx_rx._confPar_in_ram.terminazione);
                    
                    // Adds a hex dump of all 22 received fields to the log.
                    UpdateLog(BufferFromDataString(msg_recive.dati), true);
                    break;

                case (byte)Funzione.SETCONF:  // SET CONFIGURAZIONE INTERFACCIA DOMOTICA ILLUMINAZIONE
                    Console.WriteLine("Comando SETCONF eseguito correttamente");
                    UpdateLog("RX : SETCONF ESEGUITO CORRETTAMENTE", true);
                    break;

                // Handled like TESTPIR. The first data field equal to 1 lights the PIR LED red.
                case (byte)Funzione.GETTEMP:  // GET TEMPERATURA MANDATORIA
                    _Value = Convert.ToByte(TestPirFromDataString(msg_recive.dati));
                    _StatoRele = (_Value == 1 ? true : false);
                    UpdateStatoLedPir(_StatoRele);
                    Console.WriteLine("Risposta GETTEMP ricevuta correttamente");
                    UpdateLog("RX : GETTEMP ESEGUITO CORRETTAMENTE", true);
                    break;

                case (byte)Funzione.TESTPIR:  // TEST PIR
                    _Value = Convert.ToByte(TestPirFromDataString(msg_recive.dati));
                    _StatoRele = (_Value == 1 ? true : false);
                    UpdateStatoLedPir(_StatoRele);
                    Console.WriteLine("Risposta TESTPIR ricevuta correttamente");
                    UpdateLog("RX : TESTPIR ESEGUITO CORRETTAMENTE", true);
                    break;

                // Acknowledgements are logged only on a local connection. Remote ones are consumed
                // silently.
                case (byte)Funzione.ACK:  // GET & SET COMANDO INTERFACCIA DOMOTICA ILLUMINAZIONE
                    if (!impianto.RemoteConnection)
                    {
                        Console.WriteLine("Comando eseguito correttamente");
                        UpdateLog("RX : COMMANDO ESEGUITO CORRETTAMENTE", true);
                    }
                    break;

                case (byte)Funzione.SETEMP:  // SET TEMPERATURA MANDATORIA
                    break;
            }
        }
        #region Metodi di aggiornamento

        /// <summary>
        /// Both modes prefix a dd/MM/yyyy HH:mm:ss timestamp and an arrow. Append puts the new line
        /// above the existing text, so the newest entry is first. Otherwise it replaces the whole
        /// log. From a non-UI thread the call re-enters itself through Invoke.
        /// </summary>
        public void UpdateLog(string Testo, bool Append)
        {
            try
            {
                UpdateLogDelegate inv = new UpdateLogDelegate(UpdateLog);
                if (tbxLog.InvokeRequired)
                {
                    this.Invoke(inv, new object[] { Testo, Append });
                }
                else
                {
                    if (Append)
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
            catch { }
        }
        /// <summary>
        /// true shows red and false shows green, the reverse of the connection LED's colours.
        /// </summary>
        public void UpdateStatoLedPir(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate inv = new UpdateStatoLedDelegate(UpdateStatoLedPir);
                if (ledStatoPir.InvokeRequired)
                {
                    this.Invoke(inv, new object[] { Valore });
                }
                else
                {
                    if (Valore)
                    {
                        ledStatoPir.Color = Color.Red;
                        ledStatoPir.Refresh();
                    }
                    else
                    {
                        ledStatoPir.Color = Color.Lime;
                        ledStatoPir.Refresh();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// This method tests the form's InvokeRequired rather than the LED's. Both belong to the
        /// same UI thread.
        /// </summary>
        public void UpdateStatoLedConnesso(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate inv = new UpdateStatoLedDelegate(UpdateStatoLedConnesso);
                if (this.InvokeRequired)
                {
                    this.Invoke(inv, new object[] { Valore });
                }
                else
                {
                    ledStatoConnessione.Color = (Valore ? Color.Lime : Color.Red);
                    ledStatoConnessione.Refresh();
                    lblOnline.Text = (Valore ? "Online" : " Offline");
                    lblOnline.Refresh();
                }
            }
            catch { }
        }

        /// <summary>
        /// Gives the MQTT client the broker address and topic filters built in the Load handler. It
        /// is null until then.
        /// </summary>
        public MqttSettings Settings
        {
            get { return settings; }
        }
        // Aggiorna Campo IndirizzoIniziale
        public void AggiornaInizialAddress(string val)
        {
            if (tbxInizialAddress.InvokeRequired)
            {
                AggiornaAddressDelegate inv = new AggiornaAddressDelegate(AggiornaInizialAddress);
                try
                {
                    this.Invoke(inv, new object[] { val });
                }
                catch { }
            }
            else
            {
                tbxInizialAddress.Text = val.ToString();
                tbxInizialAddress.Refresh();
            }
        }
        // Aggiorna Abilitazioen
        public void AggiornaAbilitazione(byte val)
        {
            if (chkAbilita.InvokeRequired)
            {
                AggiornaAbilitazioneDelegate inv = new AggiornaAbilitazioneDelegate(AggiornaAbilitazione);
                try
                {
                    this.Invoke(inv, new object[] { val });
                }
                catch { }
            }
            else
            {
                chkAbilita.Checked = (val == 1);
                chkAbilita.Refresh();
            }
        }
        // Aggiorna Disbilizazione
        public void AggiornaDisbilitazione(byte val)
        {
            if (chkDisabilitaEventi.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate inv = new AggiornaDisbilitazioneDelegate(AggiornaDisbilitazione);
                try
                {
                    this.Invoke(inv, new object[] { val });
                }
                catch { }
            }
            else
            {
                chkDisabilitaEventi.Checked = (val == 1);
                chkDisabilitaEventi.Refresh();
            }
        }
        // Aggiorna Soglia
        public void AggiornaSoglia(byte val)
        {
            if (cmbLivelloCrepuscolare.InvokeRequired)
            {
                AggiornaSogliaDelegate inv = new AggiornaSogliaDelegate(AggiornaSoglia);
                try
                {
                    this.Invoke(inv, new object[] { val });
                }
                catch { }
            }
            else
            {
                cmbLivelloCrepuscolare.SelectedIndex = val;
                cmbLivelloCrepuscolare.Refresh();
            }
        }
        /// <summary>
        /// Reuses AggiornaAbilitazioneDelegate, whose single byte parameter matches this method.
        /// </summary>
        public void AggiornaTerminazione(byte val)
        {
            if (chkTerminazione.InvokeRequired)
            {
                AggiornaAbilitazioneDelegate inv = new AggiornaAbilitazioneDelegate(AggiornaTerminazione);
                try
                {
                    this.Invoke(inv, new object[] { val });
                }
                catch { }
            }
            else
            {
                chkTerminazione.Checked = (val == 1);
                chkTerminazione.Refresh();
            }
        }
        #endregion
        #region Creazione JSON

        // Converte il buffer al formato DATI del messaggio JSON
        private string BufferFromDataString(string data)
        {
            List<byte> ret = new List<byte>();
            string[] words = data.Split('|');

            ret.Add(Convert.ToByte(words[0]));
            ret.Add(Convert.ToByte(words[1]));
            ret.Add(Convert.ToByte(words[2]));
            ret.Add(Convert.ToByte(words[3]));
            ret.Add(Convert.ToByte(words[4]));
            ret.Add(Convert.ToByte(words[5]));
            ret.Add(Convert.ToByte(words[6]));
            ret.Add(Convert.ToByte(words[7]));
            ret.Add(Convert.ToByte(words[8]));
            ret.Add(Convert.ToByte(words[9]));
            ret.Add(Convert.ToByte(words[10]));
            ret.Add(Convert.ToByte(words[11]));
            ret.Add(Convert.ToByte(words[12]));
            ret.Add(Convert.ToByte(words[13]));
            ret.Add(Convert.ToByte(words[14]));
            ret.Add(Convert.ToByte(words[15]));
            ret.Add(Convert.ToByte(words[16]));
            ret.Add(Convert.ToByte(words[17]));
            ret.Add(Convert.ToByte(words[18]));
            ret.Add(Convert.ToByte(words[19]));
            ret.Add(Convert.ToByte(words[20]));
            ret.Add(Convert.ToByte(words[21]));

            string m = "RX - ";
            for (int i = 0; i < ret.Count; i++)
            {
                // Renders each byte as two uppercase hex digits with spaces between them and none
                // after the last.
                int intValue = int.Parse(ret[i].ToString());
                string hex = intValue.ToString("X2");
                m += hex;
                if (i < ret.Count - 1)
                    m += " ";
            }
            m += "\n";
            return m;
        }
        // Converte il DATI del messaggio JSON al formato utilizzabile dall'APP : Configurazione
        private Configurazione ConfigFromDataString(string data)
        {
            Configurazione ret = new Configurazione();
            string[] words = data.Split('|');

            ret.abilitato = Convert.ToByte(words[0]);
            ret.nodeAddress = Convert.ToByte(words[1]);
            ret.terminazione = Convert.ToByte(words[2]);
            ret.stato = Convert.ToByte(words[3]);
            ret.tcommsec = Convert.ToByte(words[4]);
            ret.tcommmin = Convert.ToByte(words[5]);
            ret.soglia = Convert.ToByte(words[6]);
            ret.modatt = Convert.ToByte(words[7]);
            ret.manomissione = Convert.ToByte(words[8]);
            ret.impulsi_n = Convert.ToByte(words[9]);
            ret.impulsi_t = Convert.ToByte(words[10]);
            ret.lamp = Convert.ToByte(words[11]);
            ret.vlost = Convert.ToByte(words[12]);
            ret.type_bus = Convert.ToByte(words[13]);
            ret.type_device = Convert.ToByte(words[14]);
            ret.auto_n = Convert.ToByte(words[15]);
            ret.auto_t = Convert.ToByte(words[16]);
            ret.bilanciamento = Convert.ToByte(words[17]);
            ret.autoesclusione = Convert.ToByte(words[18]);
            ret.led_red_blynk = Convert.ToByte(words[19]);
            ret.faddressh = Convert.ToByte(words[20]);
            ret.faddressl = Convert.ToByte(words[21]);

            return ret;
        }
        // Converte il DATI del TEST PIR dell'interfaccia sensore crepuscolare in un valore da utilizzare al form
        private string TestPirFromDataString(string data)
        {
            string[] words = data.Split('|');
            int intValue = int.Parse(words[0].ToString());
            string hex = "RX - " + intValue.ToString("X2");
            UpdateLog(hex, true);

            return words[0];
        }

        // Conveto il Configurazione IN dati DATI del messaggio MQTT da inviare alla scheda
        private string ConfigToDataString(Configurazione c)
        {
            string ret = string.Empty;
            ret += c.abilitato.ToString() + "|";
            ret += c.nodeAddress.ToString() + "|";
            ret += c.terminazione.ToString() + "|";
            ret += c.stato.ToString() + "|";
            ret += c.tcommsec.ToString() + "|";
            ret += c.tcommmin.ToString() + "|";
            ret += c.soglia.ToString() + "|";
            ret += c.modatt.ToString() + "|";
            ret += c.manomissione.ToString() + "|";
            ret += c.impulsi_n.ToString() + "|";
            ret += c.impulsi_t.ToString() + "|";
            ret += c.lamp.ToString() + "|";
            ret += c.vlost.ToString() + "|";
            ret += c.type_bus.ToString() + "|";
            ret += c.type_device.ToString() + "|";
            ret += c.auto_n.ToString() + "|";
            ret += c.auto_t.ToString() + "|";
            ret += c.bilanciamento.ToString() + "|";
            ret += c.autoesclusione.ToString() + "|";
            ret += c.led_red_blynk.ToString() + "|";
            ret += c.faddressh.ToString() + "|";
            ret += c.faddressl.ToString() + "|";

            return ret;
        }
        #endregion
        public void StartByMqtt()
        {

        }
        public void StopByMqtt()
        {
        }
        /// <summary>
        /// Shared by the device test and the PIR test handlers, so starting one flips the state the
        /// other reads.
        /// </summary>
        public bool CicloAttivo { get; set; }
        public bool Pausa { get; set; }
        public bool Blink { get; set; }

        /// <summary>
        /// Null when MqttEnabled was false at load. Each publishing handler checks it first.
        /// </summary>
        public Client mqtt { get; set; }

        /// <summary>
        /// Must be set before Load. Its Config.nodeAddress addresses every outgoing message and
        /// filters incoming configurations.
        /// </summary>
        public Dispositivo dispositivo { get; set; }

        public List<ProgrammazioneOraria> ListaProgrammaOrario { get; set; }

        private bool StatoLed { get; set; }

        /// <summary>
        /// Assigned in the Load handler and exposed through Settings.
        /// </summary>
        public MqttSettings settings { get; set; }

        public int IdImpianto { get; set; }

        private void btnTestRele_Click_1(object sender, EventArgs e)
        {
            if (mqtt == null) return;
            // No control is wired to this handler. It mirrors btnConnetti_Click, using the
            // same CicloAttivo flag and the same STOP message to end the cycle.
            if (!CicloAttivo)
            {
                // This variant disables btnConnetti itself at start, where btnConnetti_Click
                // disables the PIR test button instead.
                btnConnetti.Enabled = false;
                ledTest.Color = Color.Lime;
                btnConnetti.Text = "Stop Test";

                MessaggioTestDevice msg_test = new MessaggioTestDevice();
                msg_test.Destination = "CENTRALE";
                msg_test.Source = "TOOL";
                msg_test.NodeAddress = dispositivo.Config.nodeAddress;

                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_test.ToJson(), "NEXUS/BUS/CENTRALE"); // abbiamo già trasferito il centralino sull'impianto
                }
                else
                {
                    mqtt.Publish(msg_test.ToJson(), impianto.CodiceMaster); // abbiamo già trasferito il centralino sull'impianto
                }

                CicloAttivo = true;
                btnIndietro.Enabled = false;
                btnSalvaModifiche.Enabled = false;
            }
            else
            {
                btnConnetti.Enabled = true;
                ledTest.Color = Color.Red;
                btnConnetti.Text = "Start Test";

                MessagioCambioStato msg_test = new MessagioCambioStato();
                msg_test.Status = (byte)EnumStato.STOP;

                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_test.ToJson(), "NEXUS/BUS/CENTRALE"); // abbiamo già trasferito il centralino sull'impianto
                }
                else
                {
                    mqtt.Publish(msg_test.ToJson(), impianto.CodiceMaster); // abbiamo già trasferito il centralino sull'impianto
                }

                CicloAttivo = false;
                btnIndietro.Enabled = true;
                btnSalvaModifiche.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the device manual from the help folder under the application's startup directory,
        /// in a non-modal window set to stay on top after it is shown.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm form = new HelpForm();
            form.Path = Application.StartupPath + "\\help\\Sensore_Crepuscolare_Indirizzato-1021S6.pdf";
            form.Show();
            form.TopMost = true;
        }
    }
}
