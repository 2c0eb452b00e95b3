using ComponentFactory.Krypton.Toolkit;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;

namespace NEXUS_NEW.Interfacce
{
    /// <summary>
    /// Implements IMqttManager so that Load can hand the form itself to Client.Initialize as the
    /// object that exposes Settings and Process.
    /// </summary>
    public class FormInterfacciaDomoticaClima : KryptonForm, IMqttManager
    {
        private GroupBox groupBox3;
        private KryptonButton btnConnetti;
        private GroupBox groupBox2;
        private Bulb.LedBulb ledBuzzer;
        private KryptonButton btnTestLed;
        private KryptonButton btnTestBuzzer;
        private TextBox tbxNota;
        private KryptonButton btnIndietro;
        private KryptonButton btnSalvaModifiche;
        private KryptonButton btnAiuto;
        private GroupBox groupBox1;
        private Label lblOnline;
        private Label label6;
        private Bulb.LedBulb ledStatoConnessione;
        private Label label5;
        private Label label1;
        private TextBox tbxInizialAddress;
        private TextBox tbxDescrizione;
        private Label label2;
        private GroupBox groupBox5;
        private CheckBox chkAbilita;
        private CheckBox chkDisabilitaEventi;
        private TextBox tbxLog;
        private Label label12;
        private Label label7;
        private TextBox textBox1;
        private Bulb.LedBulb ledTest;
        private Bulb.LedBulb ledVerde;
        /// <summary>
        /// Bound through perifericaTelecomandoBindingSource to listaPeriferiche. Grid row i must
        /// match listaPeriferiche[i], because DataBindingComplete and CellEndEdit index the list by
        /// grid row number.
        /// </summary>
        private DataGridView dgvListaPeriferiche;
        private BindingSource perifericaTelecomandoBindingSource;
        /// <summary>
        /// Starts disabled in InitializeComponent and is enabled by a row selection, by
        /// SelectPeriferica or by ResetTasti.
        /// </summary>
        private GroupBox grpTastiTelecomando;
        private Button btnTestCodice5;
        private Button btnTestCodice4;
        private Button btnTestCodice3;
        private Button btnTestCodice2;
        private Button btnTestCodice1;
        /// <summary>
        /// Learn buttons: a lime back colour means the matching CodiceTasto field is above 0, and
        /// red means no code is stored yet.
        /// </summary>
        private Button btnCodice5;
        private Button btnCodice4;
        private Button btnCodice3;
        private Button btnCodice2;
        private Button btnCodice1;
        private Label label10;
        private TextBox tbxTasto5;
        private Label label9;
        private TextBox tbxTasto4;
        private Label label8;
        private TextBox tbxTasto3;
        private Label label4;
        private TextBox tbxTasto2;
        private Label label3;
        private TextBox tbxTasto1;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idDispositivoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idPerifericaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomePerifericaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn NomeTasto1;
        private DataGridViewTextBoxColumn NomeTasto2;
        private DataGridViewTextBoxColumn NomeTasto3;
        private DataGridViewTextBoxColumn NomeTasto4;
        private DataGridViewTextBoxColumn NomeTasto5;

        /// <summary>
        /// Last funzione sent that still awaits a reply. Process's case 0 branches on it: 64 moves
        /// the learn chain on to 66, 66 ends it, and any other value is treated as a generic
        /// acknowledgement.
        /// </summary>
        public byte FunzioneRichiesta { get; set; }
        /// <summary>
        /// Button slot 1 to 5 set by the last learn or test click. Process uses it to pick which
        /// CodiceTasto field receives a learned code, and it is combined with IdPeriferica into the
        /// bus button number.
        /// </summary>
        public int TastoSelezionato { get; set; }
        /// <summary>
        /// Code taken from the latest funzione 66 reply. UpdateListaPeriferiche resets it to 0, and
        /// a later funzione 67 reply is compared against it.
        /// </summary>
        public byte CodiceRicevuto { get; set; }
        /// <summary>
        /// Row object whose buttons are being learned or tested. It is the item taken from the
        /// grid's DataBoundItem, so name and code changes made through it land on the list item
        /// that is then saved.
        /// </summary>
        public PerifericaTelecomando perifericaSelezionata { get; set; }
        /// <summary>
        /// Peripheral rows of the current device read from impianto.db. Load seeds five placeholder
        /// rows when the database returns none.
        /// </summary>
        public List<PerifericaTelecomando> listaPeriferiche { get; set; }

        /// <summary>
        /// Must be set before Load runs; it supplies the database, the RemoteConnection switch,
        /// CodiceMaster and the broker addresses.
        /// </summary>
        public Impianto impianto { get; set; }
        /// <summary>
        /// Read only in Load. When false, no client is created, mqtt stays null and no
        /// configuration or peripheral list is loaded.
        /// </summary>
        public bool MqttEnabled { get; set; }
        /// <summary>
        /// Created and started in Load and stopped in FormClosing. Every handler that publishes
        /// uses it without a null check, except btnSalvaModifiche_Click.
        /// </summary>
        public Client mqtt { get; set; }
        public MqttSettings settings { get; set; }
        /// <summary>
        /// Read-only view of the settings built in Load; it is null until Load has run with
        /// MqttEnabled set.
        /// </summary>
        public MqttSettings Settings => settings;
        public int IdImpianto { get; set; }
        /// <summary>
        /// Running-test flag shared by btnConnetti_Click and btnTestRele_Click. A press of either
        /// button flips it, so each button's next press takes the branch set by the other.
        /// </summary>
        public bool CicloAttivo { get; set; }
        public bool Pausa { get; set; }
        /// <summary>
        /// Phase for timer2_Tick; each tick passes the inverse to the connection LED and then flips
        /// it.
        /// </summary>
        public bool Blink { get; set; }
        /// <summary>
        /// Holds either 1 or 0. btnTestLed_Click toggles it with XOR, and Process sends its current
        /// value as the data of the funzione 16 request that follows a received configuration.
        /// </summary>
        private byte OnOff = 1;
        /// <summary>
        /// Holds the last received configuration in _confPar_in_ram, which Process fills before
        /// calling CheckFunzione.
        /// </summary>
        public UART tx_rx = new UART();
        private int Counter = 0;
        /// <summary>
        /// Cleared in Process when a received configuration has a type_device other than 18.
        /// </summary>
        private bool MsgTX = false;
        /// <summary>
        /// Designer container for components such as the binding source; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Device being edited. Its Config.nodeAddress is the address placed in every outgoing
        /// message and the filter applied to incoming configurations.
        /// </summary>
        public Dispositivo dispositivo { get; set; }
        public List<ProgrammazioneOraria> ListaProgrammaOrario { get; set; }
        private bool StatoLed { get; set; }

        /// <summary>
        /// Reloads the device's peripheral rows from the database, rebinds the grid and clears any
        /// selection and pending learn state. When called off the UI thread it re-invokes itself
        /// through Invoke, and any exception is swallowed by the empty catch.
        /// </summary>
        public void UpdateListaPeriferiche()
        {
            try
            {
                UpdateListaPerifericheDelegate del = UpdateListaPeriferiche;
                // Checks the grid's handle thread; the delegate points back to this same method,
                // so the second pass runs the else branch on the UI thread.
                if (dgvListaPeriferiche.InvokeRequired)
                {
                    Invoke(del, new object[] { });
                }
                else
                {                    
                    // Recupera la lista delle periferiche
                    listaPeriferiche = impianto.db.GetListaPerifericheTelecomandoDispositivo(dispositivo.Id);

                    // Rebinding the fresh list replaces the objects in the grid, so any old
                    // perifericaSelezionata reference no longer belongs to listaPeriferiche.
                    perifericaTelecomandoBindingSource.DataSource = listaPeriferiche;

                    dgvListaPeriferiche.DataSource = perifericaTelecomandoBindingSource;
                    dgvListaPeriferiche.Refresh();

                    // Empties the button text boxes, turns every code button red and disables the
                    // test buttons until a row is chosen again.
                    ResetTasti();

                    perifericaSelezionata = new PerifericaTelecomando();
                    // With FunzioneRichiesta back to 0, a later funzione 0 reply falls through to
                    // the generic acknowledgement branch in Process instead of continuing a learn
                    // chain.
                    FunzioneRichiesta = 0;
                    CodiceRicevuto = 0;
                    TastoSelezionato = 0;
                }
            }
            catch { }
        }
        /// <summary>
        /// Selects grid row Index and shows that row's button names and code states, doing the same
        /// work as a cell click. An Index outside the rows, such as -1, makes the Rows lookup
        /// throw, and the empty catch swallows it so nothing is selected.
        /// </summary>
        public void SelectPeriferica(int Index)
        {
            try
            {
                SelectPerifericaDelegate del = SelectPeriferica;
                if (dgvListaPeriferiche.InvokeRequired)
                {
                    dgvListaPeriferiche.Invoke(del, new object[] { Index });
                }
                else
                {
                    // Selecting the row here does not raise CellClick, so the panel below is
                    // filled by this method itself.
                    dgvListaPeriferiche.Rows[Index].Selected = true;
                    PerifericaTelecomando periferica = (PerifericaTelecomando)dgvListaPeriferiche.Rows[Index].DataBoundItem;
                    perifericaSelezionata = periferica;

                    grpTastiTelecomando.Enabled = true;
                    // The placeholder name NA is shown as an empty box, so for example NomeTasto1
                    // NA appears blank while a name like ON stays visible.
                    tbxTasto1.Text = (periferica.NomeTasto1 == "NA" ? string.Empty : periferica.NomeTasto1);
                    tbxTasto2.Text = (periferica.NomeTasto2 == "NA" ? string.Empty : periferica.NomeTasto2);
                    tbxTasto3.Text = (periferica.NomeTasto3 == "NA" ? string.Empty : periferica.NomeTasto3);
                    tbxTasto4.Text = (periferica.NomeTasto4 == "NA" ? string.Empty : periferica.NomeTasto4);
                    tbxTasto5.Text = (periferica.NomeTasto5 == "NA" ? string.Empty : periferica.NomeTasto5);

                    // A code above 0 means the button has been learned: CodiceTasto1 of 0 shows
                    // red, and 37 shows lime.
                    btnCodice1.BackColor = (periferica.CodiceTasto1 > 0 ? Color.Lime : Color.Red);
                    btnCodice2.BackColor = (periferica.CodiceTasto2 > 0 ? Color.Lime : Color.Red);
                    btnCodice3.BackColor = (periferica.CodiceTasto3 > 0 ? Color.Lime : Color.Red);
                    btnCodice4.BackColor = (periferica.CodiceTasto4 > 0 ? Color.Lime : Color.Red);
                    btnCodice5.BackColor = (periferica.CodiceTasto5 > 0 ? Color.Lime : Color.Red);

                    btnTestCodice1.BackColor = (periferica.CodiceTasto1 > 0 ? Color.Lime : Color.Red);
                    btnTestCodice2.BackColor = (periferica.CodiceTasto2 > 0 ? Color.Lime : Color.Red);
                    btnTestCodice3.BackColor = (periferica.CodiceTasto3 > 0 ? Color.Lime : Color.Red);
                    btnTestCodice4.BackColor = (periferica.CodiceTasto4 > 0 ? Color.Lime : Color.Red);
                    btnTestCodice5.BackColor = (periferica.CodiceTasto5 > 0 ? Color.Lime : Color.Red);

                    btnTestCodice1.Enabled = true;
                    btnTestCodice2.Enabled = true;
                    btnTestCodice3.Enabled = true;
                    btnTestCodice4.Enabled = true;
                    btnTestCodice5.Enabled = true;
                }
            }
            catch { }
        }
        /// <summary>
        /// Writes a timestamped line to the log box, in dd/MM/yyyy HH:mm:ss =&gt; text form. With
        /// Append the new line goes on top of the existing text; without it the box is replaced.
        /// Calls from another thread re-enter through Invoke.
        /// </summary>
        public void UpdateLog(string Testo, bool Append)
        {
            try
            {
                UpdateLogDelegate del = UpdateLog;
                if (tbxLog.InvokeRequired)
                {
                    Invoke(del, new object[] { Testo, Append });
                }
                else
                {
                    // Newest first: the new line is prepended, so the log reads from most recent
                    // at the top down to oldest.
                    if (Append)
                    {
                        tbxLog.Text = DateTime.Now.Day.ToString("00") + "/" +
                                       DateTime.Now.Month.ToString("00") + "/" +
                                       DateTime.Now.Year.ToString("0000") + " " +
                                       DateTime.Now.Hour.ToString("00") + ":" +
                                       DateTime.Now.Minute.ToString("00") + ":" +
                                       DateTime.Now.Second.ToString("00") + " => " +
                                       Testo + Environment.NewLine + tbxLog.Text;
                        // Moves the caret to the start, where the latest line sits.
                        tbxLog.Select(0, 0);
                        tbxLog.Refresh();
                    }
                    else
                    {
                        // Non-append mode discards all earlier lines and keeps only this one.
                        tbxLog.Text = DateTime.Now.Day.ToString("00") + "/" +
                                       DateTime.Now.Month.ToString("00") + "/" +
                                       DateTime.Now.Year.ToString("0000") + " " +
                                       DateTime.Now.Hour.ToString("00") + ":" +
                                       DateTime.Now.Minute.ToString("00") + ":" +
                                       DateTime.Now.Second.ToString("00") + " => " +
                                       Testo;
                        tbxLog.Select(0, 0);
                        tbxLog.Refresh();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Shows true as a red buzzer LED and false as lime, marshalling to the UI thread when
        /// needed.
        /// </summary>
        public void UpdateStatoLedBuzzer(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate del = UpdateStatoLedBuzzer;
                if (ledBuzzer.InvokeRequired)
                {
                    Invoke(del, new object[] { Valore });
                }
                else
                {
                    if (Valore)
                    {
                        ledBuzzer.Color = Color.Red;
                        ledBuzzer.Refresh();
                    }
                    else
                    {
                        ledBuzzer.Color = Color.Lime;
                        ledBuzzer.Refresh();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Switches the LED next to the test-LED button on or off; btnTestLed_Click turns it on
        /// whenever OnOff is 0.
        /// </summary>
        public void UpdateStatoLedTx(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate del = UpdateStatoLedTx;
                if (ledVerde.InvokeRequired)
                {
                    Invoke(del, new object[] { Valore });
                }
                else
                {
                    ledVerde.On = Valore;
                    ledVerde.Refresh();
                }
            }
            catch { }
        }
        /// <summary>
        /// Shows the link state: true gives a lime LED and Online, false gives a red LED and
        /// Offline. Process calls it with true on every incoming message, and timer2_Tick
        /// alternates it.
        /// </summary>
        public void UpdateStatoLedConnesso(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate del = UpdateStatoLedConnesso;
                // Checks the form's own InvokeRequired; the other helpers check the control they
                // update.
                if (InvokeRequired)
                {
                    Invoke(del, new object[] { Valore });
                }
                else
                {
                    ledStatoConnessione.Color = (Valore ? Color.Lime : Color.Red);
                    ledStatoConnessione.Refresh();
                    // The offline text carries a leading space; the label is centred, so the text
                    // stays readable either way.
                    lblOnline.Text = (Valore ? "Online" : " Offline");
                    lblOnline.Refresh();
                }
            }
            catch { }
        }        
        /// <summary>
        /// Shows the device address in the read-only box. Only the Invoke call is inside the try;
        /// the direct branch has no catch.
        /// </summary>
        public void AggiornaInizialAddress(string val)
        {
            if (tbxInizialAddress.InvokeRequired)
            {
                AggiornaAddressDelegate del = AggiornaInizialAddress;
                try { Invoke(del, new object[] { val }); }
                catch { }
            }
            else
            {
                tbxInizialAddress.Text = val.ToString();
                tbxInizialAddress.Refresh();
            }
        }
        /// <summary>
        /// Sets the polling checkbox: 1 checks it, and any other value, such as 0 or 2, clears it.
        /// </summary>
        public void AggiornaAbilitazione(byte val)
        {
            if (chkAbilita.InvokeRequired)
            {
                AggiornaAbilitazioneDelegate del = AggiornaAbilitazione;
                try
                {
                    Invoke(del, new object[] { val });
                }
                catch { }
            }
            else
            {
                // Only the exact value 1 counts as enabled.
                chkAbilita.Checked = (val == 1 ? true : false);
                chkAbilita.Refresh();
            }
        }
        /// <summary>
        /// Sets the events checkbox with the same rule: only 1 checks it.
        /// </summary>
        public void AggiornaDisbilitazione(byte val)
        {
            if (chkDisabilitaEventi.InvokeRequired)
            {
                AggiornaDisbilitazioneDelegate del = AggiornaDisbilitazione;
                try
                {
                    Invoke(del, new object[] { val });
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
        /// The designer layout is built here; all bus and database work waits for Load, when
        /// impianto and dispositivo have been assigned.
        /// </summary>
        public FormInterfacciaDomoticaClima()
        {
            InitializeComponent();
            
        }
        /// <summary>
        /// Empty tick handler; this form's designer code does not attach it to a timer.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            
        }
        
        /// <summary>
        /// Runs once when the form opens. It creates a blank selection and shows Offline; then,
        /// only with MqttEnabled, it starts MQTT, requests the device configuration and loads the
        /// peripheral list.
        /// </summary>
        private void FormInterfacciaDomoticaIlluminazione_Load(object sender, EventArgs e)
        {
            perifericaSelezionata = new PerifericaTelecomando();

            // The LED stays red until Process receives a first message and sets it to online.
            UpdateStatoLedConnesso(false);
            // Every MQTT and database step below depends on this flag; without it the form shows
            // only designer defaults.
            if (MqttEnabled)
            {
                tbxDescrizione.Text = dispositivo.Descrizione;
                tbxNota.Text = dispositivo.Nota;

                // Istanzio classe MQTT
                mqtt = new Client();

                List<string> topic = new List<string>();
                // A local connection subscribes to NEXUS/CENTRALE/BUS on the internal address. A
                // remote connection subscribes to both directions, each prefixed with
                // CodiceMaster, on the public address.
                if (!impianto.RemoteConnection)
                {
                    topic.Add("NEXUS/CENTRALE/BUS");
                    // settings must be built before the form is handed to Initialize below,
                    // because the client reaches the settings through the form's Settings
                    // property.
                    settings = MqttSettings.Of(impianto.strIpInternalAddress, topic.ToArray());
                }
                else
                {
                    // For example, with a CodiceMaster of M1 the topics become
                    // M1/NEXUS/CENTRALE/BUS and M1/NEXUS/BUS/CENTRALE.
                    topic.Add(impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                    topic.Add(impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
                    settings = MqttSettings.Of(impianto.strIpPubblicAddress, topic.ToArray());
                }

                // Avvio MQTT
                mqtt.Initialize(this, string.Empty);
                // Start follows Initialize, so the client already holds the form and its settings
                // when it begins.
                mqtt.Start();

                // A failure in the request, the database read or the seeding is swallowed, which
                // can leave the grid empty.
                try
                {
                    MessaggioBus msg_out = new MessaggioBus();
                    msg_out.MSG = "CMD_DEVICE";
                    msg_out.Len = 1;
                    // Funzione 11 asks for the device configuration; its reply is handled by case
                    // 11 in Process, which also starts the funzione 16 request.
                    msg_out.funzione = 11;
                    msg_out.addressh = 0;
                    msg_out.addressl = dispositivo.Config.nodeAddress;
                    msg_out.NodeAddress = dispositivo.Config.nodeAddress;
                    msg_out.dati = string.Empty;
                    msg_out.Source = "TOOL";
                    msg_out.Destination = "CENTRALE";
                    msg_out.descrizione = "GET CONFIGURAZIONE INTERFACCIA DOMOTICA ILLUMINAZIONE";
                    // The same routing repeats for every publish in this form: a fixed topic when
                    // local, and CodiceMaster as the second argument when remote.
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                    }

                    // Recupera la lista delle periferiche
                    listaPeriferiche = impianto.db.GetListaPerifericheTelecomandoDispositivo(dispositivo.Id);
                    // Seeds exactly five rows only when the device has none, so the grid always
                    // offers peripherals 1 to 5 for a new device.
                    if (listaPeriferiche.Count == 0)
                    {
                        // i runs 1 to 5 and becomes IdPeriferica. The bus button number later uses
                        // IdPeriferica - 1, so peripheral 1 maps to numbers 1 to 5 and peripheral
                        // 5 to 21 to 25.
                        for (int i = 1; i < 6; i++)
                        {
                            PerifericaTelecomando p = new PerifericaTelecomando();
                            p.IdDispositivo = dispositivo.Id;
                            p.IdPeriferica = i;
                            p.NomePeriferica = "NA";

                            p.NomeTasto1 = "NA";
                            p.NomeTasto2 = "NA";
                            p.NomeTasto3 = "NA";
                            p.NomeTasto4 = "NA";
                            p.NomeTasto5 = "NA";

                            p.CodiceTasto1 = 0;
                            p.CodiceTasto2 = 0;
                            p.CodiceTasto3 = 0;
                            p.CodiceTasto4 = 0;
                            p.CodiceTasto5 = 0;
                            // Each row is inserted first so it carries the database Id, which the
                            // update calls use later.
                            p.Id = impianto.db.AddDispositivoTelecomando(p);

                            listaPeriferiche.Add(p);
                        }
                    }

                    // Binding after seeding means DataBindingComplete colours all five placeholder
                    // rows red, because their name is NA.
                    perifericaTelecomandoBindingSource.DataSource = listaPeriferiche;
                    
                    dgvListaPeriferiche.DataSource = perifericaTelecomandoBindingSource;
                    dgvListaPeriferiche.Refresh();
                }
                catch { }
            }
        }
        /// <summary>
        /// On close, when a client exists, it sends a status 16 message and then stops MQTT.
        /// </summary>
        private void FormInterfacciaDomoticaIlluminazione_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mqtt != null)
            {
                MessagioCambioStato msgWeb = new MessagioCambioStato();
                // Status 16 is the same message that btnConnetti_Click sends to end a device test.
                msgWeb.Status = 16;
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msgWeb.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msgWeb.ToJson(), impianto.CodiceMaster);
                }

                // Blocks the UI thread for one second so the status message has time to go out
                // before Stop is called.
                System.Threading.Thread.Sleep(1000);                

                // Fermo MQTT
                mqtt.Stop();
            }
        }
        /// <summary>
        /// Starts or stops the device test depending on CicloAttivo. While the test runs it
        /// disables the LED and buzzer tests, Back and Save, and the next press restores them.
        /// </summary>
        private void btnConnetti_Click(object sender, EventArgs e)
        {
            if (!CicloAttivo)
            {
                // Abilitazioni
                btnTestLed.Enabled = false;
                // The buzzer button is disabled here because its handler flips the same
                // CicloAttivo flag.
                btnTestBuzzer.Enabled = false;
                ledTest.Color = Color.Lime;

                // Cambio testo
                btnConnetti.Text = "Stop Test";

                // The test request carries only source, destination and node address.
                MessaggioTestDevice test = new MessaggioTestDevice();
                test.Destination = "CENTRALE";
                test.Source = "TOOL";
                test.NodeAddress = dispositivo.Config.nodeAddress;

                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(test.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(test.ToJson(), impianto.CodiceMaster);
                }

                // Back and Save stay disabled until the test is stopped with a second press.
                CicloAttivo = true;
                btnIndietro.Enabled = false;
                btnSalvaModifiche.Enabled = false;
            }
            else
            {
                // Abilitazioni
                btnTestLed.Enabled = true;
                btnTestBuzzer.Enabled = true;
                ledTest.Color = Color.Red;

                // Cambio testo
                btnConnetti.Text = "Start Test";

                // Ending the test sends status 16, the same message FormClosing sends.
                MessagioCambioStato msgWeb = new MessagioCambioStato();
                msgWeb.Status = 16;
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msgWeb.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msgWeb.ToJson(), impianto.CodiceMaster);
                }

                // Gestione pulsanti
                CicloAttivo = false;
                btnIndietro.Enabled = true;
                btnSalvaModifiche.Enabled = true;
            }
        }
        /// <summary>
        /// Wired to btnTestBuzzer in InitializeComponent. It sends comando 9 with On 1 to start and
        /// On 0 to stop, choosing by CicloAttivo, and flips that flag.
        /// </summary>
        private void btnTestRele_Click(object sender, EventArgs e)
        {
            if (!CicloAttivo)
            {
                // Cambio testo pulsante
                btnTestBuzzer.Text = "Stop Test PIR";

                // Costruzione Messaggio 
                MessaggioTestComando test = new MessaggioTestComando();
                test.MSG = "CMD_TEST";
                // Both branches send comando 9 to the same node and differ only in the On field.
                test.Comando = 9;
                test.NodeAddress = dispositivo.Config.nodeAddress;
                // On 1 starts the test; the else branch sends On 0.
                test.On = 1;
                test.Source = "TOOL";
                test.Destination = "CENTRALE";

                // Invio Messaggio 
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(test.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(test.ToJson(), impianto.CodiceMaster);
                }

                // Gestione Pulsanti
                CicloAttivo = true;
            }
            else
            {
                // Cambio testo pulsante
                btnTestBuzzer.Text = "Start test PIR";

                // Costruzione Messaggio 
                MessaggioTestComando test = new MessaggioTestComando();
                test.MSG = "CMD_TEST";
                test.Comando = 9;
                test.NodeAddress = dispositivo.Config.nodeAddress;
                // On 0 ends the test started by the branch above.
                test.On = 0;
                test.Source = "TOOL";
                test.Destination = "CENTRALE";

                // Invio Messaggio 
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(test.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(test.ToJson(), impianto.CodiceMaster);
                }

                // Gestione Pulsanti
                CicloAttivo = false;
            }
        }
        /// <summary>
        /// Toggles dispositivo.Config.stato and sends the new value as funzione 7 data. A stato of
        /// 0 becomes 1, and any other value becomes 0.
        /// </summary>
        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Invio messaggio
                MessaggioBus msg_out = new MessaggioBus();
                msg_out.MSG = "CMD_DEVICE";
                msg_out.Len = 1;
                msg_out.funzione = 7;
                msg_out.addressh = 0;
                msg_out.addressl = dispositivo.Config.nodeAddress;
                msg_out.NodeAddress = dispositivo.Config.nodeAddress;

                // The change is made on the shared Config object before sending, so later saves
                // and messages see the new stato.
                dispositivo.Config.stato = (dispositivo.Config.stato == 0 ? Convert.ToByte(1) : Convert.ToByte(0));
                bool On = (dispositivo.Config.stato == 1 ? true : false);

                // The data is the stato digit as text, for example 1.
                msg_out.dati = dispositivo.Config.stato.ToString();
                msg_out.Source = "TOOL";
                msg_out.Destination = "CENTRALE";
                msg_out.descrizione = "TEST RELE INTERFACCIA DOMOTICA ILLUMINAZIONE";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                }
            }
            catch { }
        }
        private void btnSalvaModifiche_Click(object sender, EventArgs e)
        {
            // Without MqttEnabled at load nothing was read into the form and there is no client,
            // so nothing is saved or sent.
            if (mqtt == null) return;
            // The configuration is sent as funzione 8; Process logs the funzione 8 reply as
            // SETCONF done.
            MessaggioBus msg_out = new MessaggioBus();
            msg_out.MSG = "CMD_DEVICE";
            // Len 22 matches the 22 fields that ConfigToDataString writes.
            msg_out.Len = 22;
            msg_out.funzione = 8;
            msg_out.addressh = 0;
            msg_out.addressl = dispositivo.Config.nodeAddress;
            msg_out.NodeAddress = dispositivo.Config.nodeAddress;
            
            // Imposto configurazione per questo dispositivo
            dispositivo.Config.type_bus = 4;
            // The device is always saved as enabled, whatever the received configuration held.
            dispositivo.Config.abilitato = 1;
            // The two checkboxes go to dispositivo flags, not into the bus configuration string.
            dispositivo.RequestEnabled = chkAbilita.Checked;
            dispositivo.EventEnabled = chkDisabilitaEventi.Checked;
            dispositivo.Config.stato = 0;
            dispositivo.Config.modatt = 0;
            // Type 18 is the value case 11 in Process checks before accepting a configuration.
            dispositivo.Config.type_device = 18;
            dispositivo.Descrizione = tbxDescrizione.Text;
            dispositivo.Nota = tbxNota.Text;

            // The configuration row id is taken from the device so UpdateConfigurazione targets
            // the device's own record.
            dispositivo.Config.id = dispositivo.IdConfigurazione;
            // The database is updated before the message is published, so a failed publish still
            // leaves the saved values in place.
            impianto.db.UpdateConfigurazione(dispositivo.Config);
            impianto.db.UpdateDispositivo(dispositivo);

            // Sends the configuration after the fixed values above have been applied to it.
            msg_out.dati = ConfigToDataString(dispositivo.Config);
            msg_out.Source = "TOOL";
            msg_out.Destination = "CENTRALE";
            msg_out.descrizione = "SET CONFIGURAZIONE INTERFACCIA DOMOTICA ILLUMINAZIONE";
            if (!impianto.RemoteConnection)
            {
                mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
            }
            else
            {
                mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
            }
        }
        /// <summary>
        /// Closes a modal form with OK; FormClosing then sends status 16 and stops MQTT.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Makes the connection LED blink: with Blink false it shows online, then flips so the next
        /// tick shows offline.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            UpdateStatoLedConnesso(!Blink);
            Blink = !Blink;
        }
        
        /// <summary>
        /// Handles one JSON bus message. It marks the link online, deserialises a MessaggioBus and
        /// branches on funzione. Its UI updates all pass through the Invoke-aware helpers above. A
        /// malformed payload throws out of this method, because nothing here catches except inside
        /// case 0.
        /// </summary>
        public void Process(string json)
        {            
            MessaggioBus msgOut = new MessaggioBus();
            // Any received message, even one meant for another node, turns the LED online.
            UpdateStatoLedConnesso(true);

            byte dato = 0;
            bool ok = false;

            // Interpreta messaggio mqtt
            string JsonX = json;
            Console.WriteLine(json);
            // Echoes the raw JSON to the console before parsing.
            MessaggioBus msgIn = Newtonsoft.Json.JsonConvert.DeserializeObject<MessaggioBus>(json);

            // In base al messaggio
            switch (msgIn.funzione)
            {
                // Configuration reply to the funzione 11 request sent by Load.
                case 11: //'Ricevuta configurazione dispositivo
                    Configurazione ricevuta = ConfigFromDataString(msgIn.dati);
                    // Replies for other nodes are dropped before anything is stored, so a shared
                    // topic cannot overwrite this device's configuration.
                    if (ricevuta.nodeAddress != dispositivo.Config.nodeAddress) return;
                    dispositivo.Config = ricevuta;
                    // The received configuration replaces the device's Config and is shared with
                    // tx_rx, so later messages use its nodeAddress.
                    tx_rx._confPar_in_ram = dispositivo.Config;

                    // Verifica se il dispositivo è configurato
                    // correttamente
                    if (tx_rx._confPar_in_ram.type_device == 18)
                    {
                        // Aggiorna indirizzo iniziale
                        AggiornaInizialAddress(dispositivo.FisicalAddress);

                        // Funzioni abilitate
                        tx_rx.CheckFunzione();

                        // Aggiorna abilitazioni
                        if (dispositivo.RequestEnabled)
                        {
                            // The checkboxes follow the stored dispositivo flags, not fields of
                            // the received configuration.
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

                        // Aggiorna Log trasmissione/ricezione bus
                        UpdateLog(BufferFromDataString(msgIn.dati), true);

                        // Invio comando per richiesta led
                        msgOut.MSG = "CMD_DEVICE";
                        // After a valid configuration the form asks funzione 16 with OnOff as
                        // data. FunzioneRichiesta becomes 16, so a funzione 0 reply to it takes
                        // the generic branch.
                        msgOut.Len = 1;
                        msgOut.funzione = 16;
                        FunzioneRichiesta = 16;
                        msgOut.addressh = 0;
                        msgOut.addressl = dispositivo.Config.nodeAddress;
                        msgOut.NodeAddress = dispositivo.Config.nodeAddress;
                        // OnOff is 1 until the LED test button is first pressed.
                        msgOut.dati = OnOff.ToString();
                        msgOut.Source = "TOOL";
                        msgOut.Destination = "CENTRALE";
                        msgOut.descrizione = "GET CONFIGURAZIONE INTERFACCIA TELECOMANDO CLIMA";
                        if (!impianto.RemoteConnection)
                        {
                            mqtt.Publish(msgOut.ToJson(), "NEXUS/BUS/CENTRALE");
                        }
                        else
                        {
                            mqtt.Publish(msgOut.ToJson(), impianto.CodiceMaster);
                        }
                    }
                    else
                    {
                        // Configurations for other device types are stored but not shown, and no
                        // follow-up request is sent.
                        MsgTX = false;
                    }
                    break;
                // The literal 08 is decimal 8, since C# has no octal literals; it matches the
                // funzione 8 sent by btnSalvaModifiche_Click.
                case 08: //Ricevuta impostazione configurazione dispositivo
                    Console.WriteLine("Comando SETCONF eseguito correttamente");
                    UpdateLog("RX : SETCONF ESEGUITO CORRETTAMENTE", true);
                    break;
                // Learned-code reply; the code is the first data field, which CodiceFromDataString
                // also writes to the log in hex.
                case 66: //Ricevuta codice telecomando
                    // Estrae codice dal messaggio
                    dato = Convert.ToByte(CodiceFromDataString(msgIn.dati));
                    CodiceRicevuto = dato;
                    // TastoSelezionato 0, for instance after UpdateListaPeriferiche, matches no
                    // case, so no field changes but the row is still saved.
                    switch (TastoSelezionato)
                    {
                        case 1:
                            perifericaSelezionata.CodiceTasto1 = CodiceRicevuto;
                            break;
                        case 2:
                            perifericaSelezionata.CodiceTasto2 = CodiceRicevuto;
                            break;
                        case 3:
                            perifericaSelezionata.CodiceTasto3 = CodiceRicevuto;
                            break;
                        case 4:
                            perifericaSelezionata.CodiceTasto4 = CodiceRicevuto;
                            break;
                        case 5:
                            perifericaSelezionata.CodiceTasto5 = CodiceRicevuto;
                            break;
                    }

                    Console.WriteLine("Risposta GETBTN ricevuta correttamente");
                    // Saves the row right away, so the code survives even if the grid reload below
                    // fails.
                    impianto.db.AggiornaDispositivoTelecomando(perifericaSelezionata);
                    UpdateLog("RX : GETBTN => CODICE MEMORIZZARO = " + CodiceRicevuto.ToString(), true);
                    // The index is read before the reload replaces the list, so the same row
                    // position can be selected again afterwards.
                    int rigaSelezionata = listaPeriferiche.IndexOf(perifericaSelezionata);
                    // Reloading clears TastoSelezionato and FunzioneRichiesta, which ends the
                    // learn chain.
                    UpdateListaPeriferiche();
                    // Reselects the row so the code buttons turn lime for the code just stored.
                    SelectPeriferica(rigaSelezionata);
                    break;
                // Reply to a funzione 67 button test; the returned code is compared with
                // CodiceRicevuto and the outcome is logged.
                case 67: //Ricevuta codice telecomando per test
                    dato = Convert.ToByte(CodiceFromDataString(msgIn.dati));
                    ok = (dato == CodiceRicevuto ? true : false);

                    Console.WriteLine("Risposta SENBTN ricevuta correttamente");
                    UpdateLog("RX : SENBTN ESEGUITO CORRETTAMENTE", true);
                    break;
                // Generic acknowledgement; the action depends on which request FunzioneRichiesta
                // says is outstanding.
                case 0: //Ricevuto comando generico
                    // Acknowledgement of the funzione 64 start-learning request: the next step
                    // asks the device to learn one specific button.
                    if (FunzioneRichiesta == 64)
                    {
                        try
                        {
                            // Invio messaggio
                            msgOut.MSG = "CMD_DEVICE";
                            msgOut.Len = 1;
                            msgOut.funzione = 66;
                            FunzioneRichiesta = 66;
                            msgOut.addressh = 0;
                            msgOut.addressl = dispositivo.Config.nodeAddress;
                            msgOut.NodeAddress = dispositivo.Config.nodeAddress;
                            // Button number = (IdPeriferica - 1) * 5 + TastoSelezionato. For
                            // peripheral 3, button 2 that gives (3 - 1) * 5 + 2 = 12, and the five
                            // peripherals cover 1 to 25.
                            msgOut.dati = (((perifericaSelezionata.IdPeriferica - 1) * 5) + TastoSelezionato).ToString();
                            msgOut.Source = "TOOL";
                            msgOut.Destination = "CENTRALE";
                            msgOut.descrizione = "RICHIESTA APPRENDIMENTO TASTO TELECOMANDO NUMERO " + (((perifericaSelezionata.IdPeriferica - 1) * 5) + TastoSelezionato).ToString();
                            if (!impianto.RemoteConnection)
                            {
                                mqtt.Publish(msgOut.ToJson(), "NEXUS/BUS/CENTRALE");
                            }
                            else
                            {
                                mqtt.Publish(msgOut.ToJson(), impianto.CodiceMaster);
                            }
                            // The log line shows the same computed button number as the data sent.
                            UpdateLog("TX : RICHIESTA APPRENDIMENTO TASTO TELECOMANDO NUMERO " + (((perifericaSelezionata.IdPeriferica - 1) * 5) + TastoSelezionato).ToString(), true);
                        }
                        catch { }

                    }
                    else if (FunzioneRichiesta == 66)
                    {
                        // Azzera funzione da richiedere in fase di invio
                        FunzioneRichiesta = 0;
                        
                        // From here the device waits for a remote-control press; its funzione 66
                        // reply is handled in case 66.
                        Console.WriteLine("Risposta ACK GETBTN ricevuta correttamente. Premere il pulsante da acquisire sul telecomando");
                        UpdateLog("RX : ACK GETBTN ricevuto correttamente. Premere il pulsante da acquisire sul telecomando", true);
                    }
                    else
                    {
                        // Generic acknowledgements are logged only on a local connection.
                        if (!impianto.RemoteConnection)
                        {
                            Console.WriteLine("Comando eseguito correttamente");
                            UpdateLog("RX : COMMANDO ESEGUITO CORRETTAMENTE", true);
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Turns the 22 pipe-separated configuration fields into a hex dump for the log. For
        /// example, fields 1|5|18... give RX - 01 05 12 ... followed by a newline. Fewer than 22
        /// fields throw an index error, and a field over 255 or not numeric throws from
        /// Convert.ToByte.
        /// </summary>
        private string BufferFromDataString(string data)
        {
            List<byte> tmp = new List<byte>();
            // Fields past index 21, including the empty one left by the trailing pipe from
            // ConfigToDataString, are ignored.
            string[] param = data.Split('|');
            tmp.Add(Convert.ToByte(param[0]));
            tmp.Add(Convert.ToByte(param[1]));
            tmp.Add(Convert.ToByte(param[2]));
            tmp.Add(Convert.ToByte(param[3]));
            tmp.Add(Convert.ToByte(param[4]));
            tmp.Add(Convert.ToByte(param[5]));
            tmp.Add(Convert.ToByte(param[6]));
            tmp.Add(Convert.ToByte(param[7]));
            tmp.Add(Convert.ToByte(param[8]));
            tmp.Add(Convert.ToByte(param[9]));
            tmp.Add(Convert.ToByte(param[10]));
            tmp.Add(Convert.ToByte(param[11]));
            tmp.Add(Convert.ToByte(param[12]));
            tmp.Add(Convert.ToByte(param[13]));
            tmp.Add(Convert.ToByte(param[14]));
            tmp.Add(Convert.ToByte(param[15]));
            tmp.Add(Convert.ToByte(param[16]));
            tmp.Add(Convert.ToByte(param[17]));
            tmp.Add(Convert.ToByte(param[18]));
            tmp.Add(Convert.ToByte(param[19]));
            tmp.Add(Convert.ToByte(param[20]));
            tmp.Add(Convert.ToByte(param[21]));

            // The prefix marks the line as received.
            string BufTX = "RX - ";
            for (int i = 0; i < tmp.Count; i++)
            {
                int num = int.Parse(tmp[i].ToString());
                // X2 gives two upper-case hex digits, so 5 becomes 05 and 200 becomes C8.
                string hexStr = num.ToString("X2");
                BufTX += hexStr;
                if (i < (tmp.Count - 1)) BufTX += " ";
            }
            // The newline is added after the last byte only; single spaces separate the bytes.
            BufTX += "\n";

            return BufTX;
        }
        /// <summary>
        /// Parses the 22 pipe-separated fields in the same fixed order that ConfigToDataString
        /// writes. Each field must be a number from 0 to 255, or Convert.ToByte throws.
        /// </summary>
        private Configurazione ConfigFromDataString(string data)
        {
            Configurazione conf = new Configurazione();
            // Position matters: index 1 is nodeAddress and index 14 is type_device, both read by
            // Process.
            string[] param = data.Split('|');
            conf.abilitato = Convert.ToByte(param[0]);
            conf.nodeAddress = Convert.ToByte(param[1]);
            conf.terminazione = Convert.ToByte(param[2]);
            conf.stato = Convert.ToByte(param[3]);
            conf.tcommsec = Convert.ToByte(param[4]);
            conf.tcommmin = Convert.ToByte(param[5]);
            conf.soglia = Convert.ToByte(param[6]);
            conf.modatt = Convert.ToByte(param[7]);
            conf.manomissione = Convert.ToByte(param[8]);
            conf.impulsi_n = Convert.ToByte(param[9]);
            conf.impulsi_t = Convert.ToByte(param[10]);
            conf.lamp = Convert.ToByte(param[11]);
            conf.vlost = Convert.ToByte(param[12]);
            conf.type_bus = Convert.ToByte(param[13]);
            conf.type_device = Convert.ToByte(param[14]);
            conf.auto_n = Convert.ToByte(param[15]);
            conf.auto_t = Convert.ToByte(param[16]);
            conf.bilanciamento = Convert.ToByte(param[17]);
            conf.autoesclusione = Convert.ToByte(param[18]);
            conf.led_red_blynk = Convert.ToByte(param[19]);
            conf.faddressh = Convert.ToByte(param[20]);
            conf.faddressl = Convert.ToByte(param[21]);
            return conf;
        }
        /// <summary>
        /// Returns the first pipe-separated field unchanged and logs it in hex. For example,
        /// 200|... logs RX - C8 and returns 200, which Process then converts to a byte.
        /// </summary>
        private string CodiceFromDataString(string data)
        {
            string[] param = data.Split('|');

            // Aggiorna Log trasmissione/ricezione bus
            int num = int.Parse(param[0].ToString());
            // A value such as 300 still formats, as 12C, but the later Convert.ToByte in Process
            // throws on it.
            string hexStr = num.ToString("X2");
            UpdateLog("RX - " + hexStr, true);

            // The text is returned unparsed; the caller does its own byte conversion.
            return param[0];
        }
        /// <summary>
        /// Writes the 22 configuration fields as decimal text, each followed by a pipe, in the
        /// order ConfigFromDataString reads them. For example, abilitato 1 and nodeAddress 5 start
        /// the string as 1|5|.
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
            // The last field also gets a pipe, so the string ends with a separator.
            str += c.faddressl.ToString() + "|";
            return str;
        }
        /// <summary>
        /// Empty body; the form has no action here.
        /// </summary>
        public void StartByMqtt()
        {
        }
        public void StopByMqtt()
        {
        }
        /// <summary>
        /// Empty body; this form's designer code does not attach it to a button.
        /// </summary>
        private void btnTimerSettimanale_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the clima help PDF in a non-modal HelpForm kept above other windows.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm();
            // The path is built from the application start folder, under a help subfolder.
            h.Path = Application.StartupPath + "\\help\\clima.pdf";
            h.Show();
            // TopMost is set after Show, so the window appears and is then pinned above others.
            h.TopMost = true;
        }
        /// <summary>
        /// Colours each row: lime when the peripheral has a name other than NA, red otherwise. It
        /// reads listaPeriferiche by row index, which holds only while the grid shows that list in
        /// the same order.
        /// </summary>
        private void dgvListaPeriferiche_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < dgvListaPeriferiche.Rows.Count; i++)
            {
                // A row renamed by CellEndEdit to any text other than NA, even an empty string,
                // counts as named and turns lime.
                if (listaPeriferiche[i].NomePeriferica != "NA")
                {
                    dgvListaPeriferiche.Rows[i].DefaultCellStyle.BackColor = Color.Lime;
                }
                else
                {
                    dgvListaPeriferiche.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                }
            }
        }
        /// <summary>
        /// Handling DataError, even with an empty body, stops the DataGridView from showing its
        /// default error dialog for bad cell values.
        /// </summary>
        private void dgvListaPeriferiche_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// Clicking a data row makes it the selected peripheral and shows its names and code
        /// states; a header click, with RowIndex -1, clears the panel through ResetTasti.
        /// </summary>
        private void dgvListaPeriferiche_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the column header.
            if (e.RowIndex > -1)
            {
                DataGridViewRow row = dgvListaPeriferiche.Rows[e.RowIndex];
                PerifericaTelecomando periferica = (PerifericaTelecomando)row.DataBoundItem;
                perifericaSelezionata = periferica;

                grpTastiTelecomando.Enabled = true;
                tbxTasto1.Text = (periferica.NomeTasto1 == "NA" ? string.Empty : periferica.NomeTasto1);
                tbxTasto2.Text = (periferica.NomeTasto2 == "NA" ? string.Empty : periferica.NomeTasto2);
                tbxTasto3.Text = (periferica.NomeTasto3 == "NA" ? string.Empty : periferica.NomeTasto3);
                tbxTasto4.Text = (periferica.NomeTasto4 == "NA" ? string.Empty : periferica.NomeTasto4);
                tbxTasto5.Text = (periferica.NomeTasto5 == "NA" ? string.Empty : periferica.NomeTasto5);

                btnCodice1.BackColor = (periferica.CodiceTasto1 > 0 ? Color.Lime : Color.Red);
                btnCodice2.BackColor = (periferica.CodiceTasto2 > 0 ? Color.Lime : Color.Red);
                btnCodice3.BackColor = (periferica.CodiceTasto3 > 0 ? Color.Lime : Color.Red);
                btnCodice4.BackColor = (periferica.CodiceTasto4 > 0 ? Color.Lime : Color.Red);
                btnCodice5.BackColor = (periferica.CodiceTasto5 > 0 ? Color.Lime : Color.Red);

                btnTestCodice1.BackColor = (periferica.CodiceTasto1 > 0 ? Color.Lime : Color.Red);
                btnTestCodice2.BackColor = (periferica.CodiceTasto2 > 0 ? Color.Lime : Color.Red);
                btnTestCodice3.BackColor = (periferica.CodiceTasto3 > 0 ? Color.Lime : Color.Red);
                btnTestCodice4.BackColor = (periferica.CodiceTasto4 > 0 ? Color.Lime : Color.Red);
                btnTestCodice5.BackColor = (periferica.CodiceTasto5 > 0 ? Color.Lime : Color.Red);

                btnTestCodice1.Enabled = true;
                btnTestCodice2.Enabled = true;
                btnTestCodice3.Enabled = true;
                btnTestCodice4.Enabled = true;
                btnTestCodice5.Enabled = true;
            }
            else
            {
                ResetTasti();
            }
        }
        /// <summary>
        /// Drops the selection by pointing perifericaSelezionata at a new blank object and resets
        /// the button panel. The group stays enabled, but the test buttons are disabled until a row
        /// is picked.
        /// </summary>
        private void ResetTasti()
        {
            perifericaSelezionata = new PerifericaTelecomando();
            // The group is enabled here too, so the learn buttons are usable right after a reset.
            grpTastiTelecomando.Enabled = true;
            tbxTasto1.Text = "";
            tbxTasto2.Text = "";
            tbxTasto3.Text = "";
            tbxTasto4.Text = "";
            tbxTasto5.Text = "";

            btnCodice1.BackColor = Color.Red;
            btnCodice2.BackColor = Color.Red;
            btnCodice3.BackColor = Color.Red;
            btnCodice4.BackColor = Color.Red;
            btnCodice5.BackColor = Color.Red;

            btnTestCodice1.BackColor = Color.Red;
            btnTestCodice2.BackColor = Color.Red;
            btnTestCodice3.BackColor = Color.Red;
            btnTestCodice4.BackColor = Color.Red;
            btnTestCodice5.BackColor = Color.Red;

            // Testing needs a chosen row, so all five test buttons are disabled until
            // SelectPeriferica or a cell click turns them on.
            btnTestCodice1.Enabled = false;
            btnTestCodice2.Enabled = false;
            btnTestCodice3.Enabled = false;
            btnTestCodice4.Enabled = false;
            btnTestCodice5.Enabled = false;            
        }
        /// <summary>
        /// Saves an edited cell as the peripheral's name. Only the name column can be edited,
        /// because the button-name columns are read-only and the id columns are hidden, so any edit
        /// here is a name edit.
        /// </summary>
        private void dgvListaPeriferiche_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // A cleared cell holds no value and saves an empty name.
                listaPeriferiche[e.RowIndex].NomePeriferica = Convert.ToString(dgvListaPeriferiche.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                // The row is written to the database as soon as editing ends.
                impianto.db.AggiornaDispositivoTelecomando(listaPeriferiche[e.RowIndex]);

                // Rebinds the same list and refreshes the grid after the edit.
                perifericaTelecomandoBindingSource.DataSource = listaPeriferiche;
                
                dgvListaPeriferiche.DataSource = perifericaTelecomandoBindingSource;
                dgvListaPeriferiche.Refresh();
            }
        }
        /// <summary>
        /// Starts learning button 1. TastoSelezionato is set before sending because the reply chain
        /// in Process reads it, then funzione 64 is sent and the typed button name is saved on the
        /// selected row.
        /// </summary>
        private void btnCodice1_Click(object sender, EventArgs e)
        {
            try
            {
                // Set first, so case 0 and case 66 in Process know which slot the chain belongs
                // to.
                TastoSelezionato = 1;
                // Invio messaggio
                MessaggioBus msg_out = new MessaggioBus();
                msg_out.MSG = "CMD_DEVICE";
                msg_out.Len = 0;
                // FunzioneRichiesta 64 makes the next funzione 0 reply send the funzione 66 learn
                // request.
                msg_out.funzione = 64;
                FunzioneRichiesta = 64;
                msg_out.addressh = 0;
                msg_out.addressl = dispositivo.Config.nodeAddress;
                msg_out.NodeAddress = dispositivo.Config.nodeAddress;
                msg_out.dati = string.Empty;
                msg_out.Source = "TOOL";
                msg_out.Destination = "CENTRALE";
                msg_out.descrizione = "START APPRENDIMENTO TELECOMANDO CLIMA";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                }

                // The typed name is saved now, before any code arrives, so the name is stored even
                // if learning never completes.
                perifericaSelezionata.NomeTasto1 = tbxTasto1.Text;
                impianto.db.AggiornaDispositivoTelecomando(perifericaSelezionata);                
            }
            catch { }
        }
        /// <summary>
        /// Same learn flow as button 1, for slot 2.
        /// </summary>
        private void btnCodice2_Click(object sender, EventArgs e)
        {
            try
            {
                TastoSelezionato = 2;
                // Invio messaggio
                MessaggioBus msg_out = new MessaggioBus();
                msg_out.MSG = "CMD_DEVICE";
                msg_out.Len = 1;
                msg_out.funzione = 64;
                FunzioneRichiesta = 64;
                msg_out.addressh = 0;
                msg_out.addressl = dispositivo.Config.nodeAddress;
                msg_out.NodeAddress = dispositivo.Config.nodeAddress;
                msg_out.dati = string.Empty;
                msg_out.Source = "TOOL";
                msg_out.Destination = "CENTRALE";
                msg_out.descrizione = "START APPRENDIMENTO TELECOMANDO CLIMA";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                }

                // Saves the button 2 name on the selected row.
                perifericaSelezionata.NomeTasto2 = tbxTasto2.Text;
                impianto.db.AggiornaDispositivoTelecomando(perifericaSelezionata);
            }
            catch { }
        }
        /// <summary>
        /// Same learn flow, for slot 3.
        /// </summary>
        private void btnCodice3_Click(object sender, EventArgs e)
        {
            try
            {
                TastoSelezionato = 3;
                // Invio messaggio
                MessaggioBus msg_out = new MessaggioBus();
                msg_out.MSG = "CMD_DEVICE";
                msg_out.Len = 1;
                msg_out.funzione = 64;
                FunzioneRichiesta = 64;
                msg_out.addressh = 0;
                msg_out.addressl = dispositivo.Config.nodeAddress;
                msg_out.NodeAddress = dispositivo.Config.nodeAddress;
                msg_out.dati = string.Empty;
                msg_out.Source = "TOOL";
                msg_out.Destination = "CENTRALE";
                msg_out.descrizione = "START APPRENDIMENTO TELECOMANDO CLIMA";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                }

                perifericaSelezionata.NomeTasto3 = tbxTasto3.Text;
                impianto.db.AggiornaDispositivoTelecomando(perifericaSelezionata);
            }
            catch { }
        }
        /// <summary>
        /// Same learn flow, for slot 4.
        /// </summary>
        private void btnCodice4_Click(object sender, EventArgs e)
        {
            try
            {
                TastoSelezionato = 4;
                // Invio messaggio
                MessaggioBus msg_out = new MessaggioBus();
                msg_out.MSG = "CMD_DEVICE";
                msg_out.Len = 1;
                msg_out.funzione = 64;
                FunzioneRichiesta = 64;
                msg_out.addressh = 0;
                msg_out.addressl = dispositivo.Config.nodeAddress;
                msg_out.NodeAddress = dispositivo.Config.nodeAddress;
                msg_out.dati = string.Empty;
                msg_out.Source = "TOOL";
                msg_out.Destination = "CENTRALE";
                msg_out.descrizione = "START APPRENDIMENTO TELECOMANDO CLIMA";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                }

                perifericaSelezionata.NomeTasto4 = tbxTasto4.Text;
                impianto.db.AggiornaDispositivoTelecomando(perifericaSelezionata);
            }
            catch { }
        }
        /// <summary>
        /// Same learn flow, for slot 5.
        /// </summary>
        private void btnCodice5_Click(object sender, EventArgs e)
        {
            try
            {
                TastoSelezionato = 5;
                // Invio messaggio
                MessaggioBus msg_out = new MessaggioBus();
                msg_out.MSG = "CMD_DEVICE";
                msg_out.Len = 1;
                msg_out.funzione = 64;
                FunzioneRichiesta = 64;
                msg_out.addressh = 0;
                msg_out.addressl = dispositivo.Config.nodeAddress;
                msg_out.NodeAddress = dispositivo.Config.nodeAddress;
                msg_out.dati = string.Empty;
                msg_out.Source = "TOOL";
                msg_out.Destination = "CENTRALE";
                msg_out.descrizione = "START APPRENDIMENTO TELECOMANDO CLIMA";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                }

                perifericaSelezionata.NomeTasto5 = tbxTasto5.Text;
                impianto.db.AggiornaDispositivoTelecomando(perifericaSelezionata);
            }
            catch { }
        }
        /// <summary>
        /// Tests button 1 by sending funzione 65 to stop any learning, then funzione 67 with the
        /// button number. The reply is handled by case 67 in Process.
        /// </summary>
        private void btnTestCodice1_Click(object sender, EventArgs e)
        {
            try
            {
                TastoSelezionato = 1;
                // Invio comando di stop riconoscimento                
                MessaggioBus msg_out = new MessaggioBus();
                msg_out.MSG = "CMD_DEVICE";
                msg_out.Len = 0;
                // Stops learning first, so the device is not still waiting for a button to learn
                // when the test command arrives.
                msg_out.funzione = 65;
                FunzioneRichiesta = 65;
                msg_out.addressh = 0;
                msg_out.addressl = dispositivo.Config.nodeAddress;
                msg_out.NodeAddress = dispositivo.Config.nodeAddress;
                msg_out.dati = string.Empty;
                msg_out.Source = "TOOL";
                msg_out.Destination = "CENTRALE";
                msg_out.descrizione = "STOP APPRENDIMENTO TELECOMANDO CLIMA";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                }

                // Invio comando di test tasto               
                msg_out.MSG = "CMD_DEVICE";
                // msg_out is reused for the second message; the first was already turned into a
                // JSON string by ToJson, so changing its fields here does not alter what was sent.
                msg_out.Len = 1;
                msg_out.funzione = 67;
                FunzioneRichiesta = 67;
                msg_out.addressh = 0;
                msg_out.addressl = dispositivo.Config.nodeAddress;
                msg_out.NodeAddress = dispositivo.Config.nodeAddress;
                // Same numbering as in learning: for peripheral 2, button 1 sends (2 - 1) * 5 + 1
                // = 6.
                msg_out.dati = (((perifericaSelezionata.IdPeriferica - 1) * 5) + TastoSelezionato).ToString();
                msg_out.Source = "TOOL";
                msg_out.Destination = "CENTRALE";
                msg_out.descrizione = "COMANDO TASTO 1 TELECOMANDO CLIMA";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                }
            }
            catch { }
        }
        /// <summary>
        /// Same test flow for button 2, sending 65 and then 67.
        /// </summary>
        private void btnTestCodice2_Click(object sender, EventArgs e)
        {
            try
            {
                TastoSelezionato = 2;
                // Invio comando di stop riconoscimento                
                MessaggioBus msg_out = new MessaggioBus();
                msg_out.MSG = "CMD_DEVICE";
                msg_out.Len = 0;
                msg_out.funzione = 65;
                FunzioneRichiesta = 65;
                msg_out.addressh = 0;
                msg_out.addressl = dispositivo.Config.nodeAddress;
                msg_out.NodeAddress = dispositivo.Config.nodeAddress;
                msg_out.dati = string.Empty;
                msg_out.Source = "TOOL";
                msg_out.Destination = "CENTRALE";
                msg_out.descrizione = "STOP APPRENDIMENTO TELECOMANDO CLIMA";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                }

                // Invio comando di test tasto               
                msg_out.MSG = "CMD_DEVICE";
                msg_out.Len = 1;
                msg_out.funzione = 67;
                FunzioneRichiesta = 67;
                msg_out.addressh = 0;
                msg_out.addressl = dispositivo.Config.nodeAddress;
                msg_out.NodeAddress = dispositivo.Config.nodeAddress;
                msg_out.dati = (((perifericaSelezionata.IdPeriferica - 1) * 5) + TastoSelezionato).ToString();
                msg_out.Source = "TOOL";
                msg_out.Destination = "CENTRALE";
                msg_out.descrizione = "COMANDO TASTO 2 TELECOMANDO CLIMA";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                }
            }
            catch { }
        }
        /// <summary>
        /// Same test flow for button 3.
        /// </summary>
        private void btnTestCodice3_Click(object sender, EventArgs e)
        {
            try
            {
                TastoSelezionato = 3;
                // Invio comando di stop riconoscimento                
                MessaggioBus msg_out = new MessaggioBus();
                msg_out.MSG = "CMD_DEVICE";
                msg_out.Len = 0;
                msg_out.funzione = 65;
                FunzioneRichiesta = 65;
                msg_out.addressh = 0;
                msg_out.addressl = dispositivo.Config.nodeAddress;
                msg_out.NodeAddress = dispositivo.Config.nodeAddress;
                msg_out.dati = string.Empty;
                msg_out.Source = "TOOL";
                msg_out.Destination = "CENTRALE";
                msg_out.descrizione = "STOP APPRENDIMENTO TELECOMANDO CLIMA";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                }

                // Invio comando di test tasto               
                msg_out.MSG = "CMD_DEVICE";
                msg_out.Len = 1;
                msg_out.funzione = 67;
                FunzioneRichiesta = 67;
                msg_out.addressh = 0;
                msg_out.addressl = dispositivo.Config.nodeAddress;
                msg_out.NodeAddress = dispositivo.Config.nodeAddress;
                msg_out.dati = (((perifericaSelezionata.IdPeriferica - 1) * 5) + TastoSelezionato).ToString();
                msg_out.Source = "TOOL";
                msg_out.Destination = "CENTRALE";
                msg_out.descrizione = "COMANDO TASTO 3 TELECOMANDO CLIMA";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                }
            }
            catch { }
        }        
        /// <summary>
        /// Same test flow for button 4.
        /// </summary>
        private void btnTestCodice4_Click(object sender, EventArgs e)
        {
            try
            {
                TastoSelezionato = 4;
                // Invio comando di stop riconoscimento                
                MessaggioBus msg_out = new MessaggioBus();
                msg_out.MSG = "CMD_DEVICE";
                msg_out.Len = 0;
                msg_out.funzione = 65;
                FunzioneRichiesta = 65;
                msg_out.addressh = 0;
                msg_out.addressl = dispositivo.Config.nodeAddress;
                msg_out.NodeAddress = dispositivo.Config.nodeAddress;
                msg_out.dati = string.Empty;
                msg_out.Source = "TOOL";
                msg_out.Destination = "CENTRALE";
                msg_out.descrizione = "STOP APPRENDIMENTO TELECOMANDO CLIMA";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                }

                // Invio comando di test tasto               
                msg_out.MSG = "CMD_DEVICE";
                msg_out.Len = 1;
                msg_out.funzione = 67;
                FunzioneRichiesta = 67;
                msg_out.addressh = 0;
                msg_out.addressl = dispositivo.Config.nodeAddress;
                msg_out.NodeAddress = dispositivo.Config.nodeAddress;
                msg_out.dati = (((perifericaSelezionata.IdPeriferica - 1) * 5) + TastoSelezionato).ToString();
                msg_out.Source = "TOOL";
                msg_out.Destination = "CENTRALE";
                msg_out.descrizione = "COMANDO TASTO 4 TELECOMANDO CLIMA";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                }
            }
            catch { }
        }
        /// <summary>
        /// Same test flow for button 5.
        /// </summary>
        private void btnTestCodice5_Click(object sender, EventArgs e)
        {
            try
            {
                TastoSelezionato = 5;
                // Invio comando di stop riconoscimento                
                MessaggioBus msg_out = new MessaggioBus();
                msg_out.MSG = "CMD_DEVICE";
                msg_out.Len = 0;
                msg_out.funzione = 65;
                FunzioneRichiesta = 65;
                msg_out.addressh = 0;
                msg_out.addressl = dispositivo.Config.nodeAddress;
                msg_out.NodeAddress = dispositivo.Config.nodeAddress;
                msg_out.dati = string.Empty;
                msg_out.Source = "TOOL";
                msg_out.Destination = "CENTRALE";
                msg_out.descrizione = "STOP APPRENDIMENTO TELECOMANDO CLIMA";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                }

                // Invio comando di test tasto               
                msg_out.MSG = "CMD_DEVICE";
                msg_out.Len = 1;
                msg_out.funzione = 67;
                FunzioneRichiesta = 67;
                msg_out.addressh = 0;
                msg_out.addressl = dispositivo.Config.nodeAddress;
                msg_out.NodeAddress = dispositivo.Config.nodeAddress;
                msg_out.dati = (((perifericaSelezionata.IdPeriferica - 1) * 5) + TastoSelezionato).ToString();
                msg_out.Source = "TOOL";
                msg_out.Destination = "CENTRALE";
                msg_out.descrizione = "COMANDO TASTO 5 TELECOMANDO CLIMA";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                }
            }
            catch { }
        }
        /// <summary>
        /// Empty body; btnTestBuzzer's Click is attached to btnTestRele_Click in
        /// InitializeComponent, not to this method.
        /// </summary>
        private void btnTestBuzzer_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch { }
        }
        /// <summary>
        /// Toggles OnOff and sends it as funzione 16 data, lighting ledVerde while OnOff is 0.
        /// </summary>
        private void btnTestLed_Click(object sender, EventArgs e)
        {
            try
            {
                // Invio messaggio
                MessaggioBus msg_out = new MessaggioBus();
                msg_out.MSG = "CMD_DEVICE";
                msg_out.Len = 1;
                msg_out.funzione = 16;
                FunzioneRichiesta = 16;
                msg_out.addressh = 0;
                msg_out.addressl = dispositivo.Config.nodeAddress;
                msg_out.NodeAddress = dispositivo.Config.nodeAddress;
                // XOR with 1 swaps 1 and 0. From the initial 1 the first click sends 0 and the
                // second sends 1.
                OnOff ^= 1;
                msg_out.dati = OnOff.ToString();
                // The LED follows the inverted value: sending 0 lights it, and sending 1 turns it
                // off.
                if (OnOff == 1) UpdateStatoLedTx(false); 
                else            UpdateStatoLedTx(true);
                msg_out.Source = "TOOL";
                msg_out.Destination = "CENTRALE";
                msg_out.descrizione = "TEST RELE INTERFACCIA ATTUATORE DIGITALE";
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(msg_out.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(msg_out.ToJson(), impianto.CodiceMaster);
                }
            }
            catch { }
        }
        /// <summary>
        /// Releases the designer components when disposing, then lets the base form dispose.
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
        /// Builds the layout. The grid does not auto-generate columns: Id, IdDispositivo and
        /// IdPeriferica are hidden, the five button-name columns are read-only, and only the name
        /// column is editable. The button panel and the five test buttons start disabled.
        /// btnTestBuzzer's Click goes to btnTestRele_Click, and Load and FormClosing are attached
        /// to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.grpTastiTelecomando = new System.Windows.Forms.GroupBox();
            this.btnTestCodice5 = new System.Windows.Forms.Button();
            this.btnTestCodice4 = new System.Windows.Forms.Button();
            this.btnTestCodice3 = new System.Windows.Forms.Button();
            this.btnTestCodice2 = new System.Windows.Forms.Button();
            this.btnTestCodice1 = new System.Windows.Forms.Button();
            this.btnCodice5 = new System.Windows.Forms.Button();
            this.btnCodice4 = new System.Windows.Forms.Button();
            this.btnCodice3 = new System.Windows.Forms.Button();
            this.btnCodice2 = new System.Windows.Forms.Button();
            this.btnCodice1 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.tbxTasto5 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbxTasto4 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxTasto3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxTasto2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxTasto1 = new System.Windows.Forms.TextBox();
            this.dgvListaPeriferiche = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDispositivoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idPerifericaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomePerifericaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeTasto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeTasto2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeTasto3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeTasto4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeTasto5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perifericaTelecomandoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnConnetti = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ledVerde = new Bulb.LedBulb();
            this.ledBuzzer = new Bulb.LedBulb();
            this.btnTestLed = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnTestBuzzer = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbxNota = new System.Windows.Forms.TextBox();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSalvaModifiche = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblOnline = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ledStatoConnessione = new Bulb.LedBulb();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxInizialAddress = new System.Windows.Forms.TextBox();
            this.tbxDescrizione = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkAbilita = new System.Windows.Forms.CheckBox();
            this.chkDisabilitaEventi = new System.Windows.Forms.CheckBox();
            this.tbxLog = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ledTest = new Bulb.LedBulb();
            this.groupBox3.SuspendLayout();
            this.grpTastiTelecomando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaPeriferiche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.perifericaTelecomandoBindingSource)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.grpTastiTelecomando);
            this.groupBox3.Controls.Add(this.dgvListaPeriferiche);
            this.groupBox3.Location = new System.Drawing.Point(214, 94);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(785, 228);
            this.groupBox3.TabIndex = 33;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Codici Telecomando";
            // 
            // grpTastiTelecomando
            // 
            this.grpTastiTelecomando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTastiTelecomando.Controls.Add(this.btnTestCodice5);
            this.grpTastiTelecomando.Controls.Add(this.btnTestCodice4);
            this.grpTastiTelecomando.Controls.Add(this.btnTestCodice3);
            this.grpTastiTelecomando.Controls.Add(this.btnTestCodice2);
            this.grpTastiTelecomando.Controls.Add(this.btnTestCodice1);
            this.grpTastiTelecomando.Controls.Add(this.btnCodice5);
            this.grpTastiTelecomando.Controls.Add(this.btnCodice4);
            this.grpTastiTelecomando.Controls.Add(this.btnCodice3);
            this.grpTastiTelecomando.Controls.Add(this.btnCodice2);
            this.grpTastiTelecomando.Controls.Add(this.btnCodice1);
            this.grpTastiTelecomando.Controls.Add(this.label10);
            this.grpTastiTelecomando.Controls.Add(this.tbxTasto5);
            this.grpTastiTelecomando.Controls.Add(this.label9);
            this.grpTastiTelecomando.Controls.Add(this.tbxTasto4);
            this.grpTastiTelecomando.Controls.Add(this.label8);
            this.grpTastiTelecomando.Controls.Add(this.tbxTasto3);
            this.grpTastiTelecomando.Controls.Add(this.label4);
            this.grpTastiTelecomando.Controls.Add(this.tbxTasto2);
            this.grpTastiTelecomando.Controls.Add(this.label3);
            this.grpTastiTelecomando.Controls.Add(this.tbxTasto1);
            this.grpTastiTelecomando.Enabled = false;
            this.grpTastiTelecomando.Location = new System.Drawing.Point(393, 20);
            this.grpTastiTelecomando.Name = "grpTastiTelecomando";
            this.grpTastiTelecomando.Size = new System.Drawing.Size(386, 202);
            this.grpTastiTelecomando.TabIndex = 1;
            this.grpTastiTelecomando.TabStop = false;
            this.grpTastiTelecomando.Text = "Tasti Telecomando";
            // 
            // btnTestCodice5
            // 
            this.btnTestCodice5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestCodice5.BackColor = System.Drawing.Color.Red;
            this.btnTestCodice5.Enabled = false;
            this.btnTestCodice5.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnTestCodice5.Location = new System.Drawing.Point(313, 162);
            this.btnTestCodice5.Name = "btnTestCodice5";
            this.btnTestCodice5.Size = new System.Drawing.Size(67, 27);
            this.btnTestCodice5.TabIndex = 96;
            this.btnTestCodice5.UseVisualStyleBackColor = false;
            this.btnTestCodice5.Click += new System.EventHandler(this.btnTestCodice5_Click);
            // 
            // btnTestCodice4
            // 
            this.btnTestCodice4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestCodice4.BackColor = System.Drawing.Color.Red;
            this.btnTestCodice4.Enabled = false;
            this.btnTestCodice4.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnTestCodice4.Location = new System.Drawing.Point(313, 129);
            this.btnTestCodice4.Name = "btnTestCodice4";
            this.btnTestCodice4.Size = new System.Drawing.Size(67, 27);
            this.btnTestCodice4.TabIndex = 95;
            this.btnTestCodice4.UseVisualStyleBackColor = false;
            this.btnTestCodice4.Click += new System.EventHandler(this.btnTestCodice4_Click);
            // 
            // btnTestCodice3
            // 
            this.btnTestCodice3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestCodice3.BackColor = System.Drawing.Color.Red;
            this.btnTestCodice3.Enabled = false;
            this.btnTestCodice3.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnTestCodice3.Location = new System.Drawing.Point(313, 96);
            this.btnTestCodice3.Name = "btnTestCodice3";
            this.btnTestCodice3.Size = new System.Drawing.Size(67, 27);
            this.btnTestCodice3.TabIndex = 94;
            this.btnTestCodice3.UseVisualStyleBackColor = false;
            this.btnTestCodice3.Click += new System.EventHandler(this.btnTestCodice3_Click);
            // 
            // btnTestCodice2
            // 
            this.btnTestCodice2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestCodice2.BackColor = System.Drawing.Color.Red;
            this.btnTestCodice2.Enabled = false;
            this.btnTestCodice2.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnTestCodice2.Location = new System.Drawing.Point(313, 63);
            this.btnTestCodice2.Name = "btnTestCodice2";
            this.btnTestCodice2.Size = new System.Drawing.Size(67, 27);
            this.btnTestCodice2.TabIndex = 93;
            this.btnTestCodice2.UseVisualStyleBackColor = false;
            this.btnTestCodice2.Click += new System.EventHandler(this.btnTestCodice2_Click);
            // 
            // btnTestCodice1
            // 
            this.btnTestCodice1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestCodice1.BackColor = System.Drawing.Color.Red;
            this.btnTestCodice1.Enabled = false;
            this.btnTestCodice1.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnTestCodice1.Location = new System.Drawing.Point(313, 30);
            this.btnTestCodice1.Name = "btnTestCodice1";
            this.btnTestCodice1.Size = new System.Drawing.Size(67, 27);
            this.btnTestCodice1.TabIndex = 92;
            this.btnTestCodice1.UseVisualStyleBackColor = false;
            this.btnTestCodice1.Click += new System.EventHandler(this.btnTestCodice1_Click);
            // 
            // btnCodice5
            // 
            this.btnCodice5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCodice5.BackColor = System.Drawing.Color.Red;
            this.btnCodice5.Image = global::NEXUS_NEW.Properties.Resources.search_16;
            this.btnCodice5.Location = new System.Drawing.Point(240, 162);
            this.btnCodice5.Name = "btnCodice5";
            this.btnCodice5.Size = new System.Drawing.Size(67, 27);
            this.btnCodice5.TabIndex = 91;
            this.btnCodice5.UseVisualStyleBackColor = false;
            this.btnCodice5.Click += new System.EventHandler(this.btnCodice5_Click);
            // 
            // btnCodice4
            // 
            this.btnCodice4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCodice4.BackColor = System.Drawing.Color.Red;
            this.btnCodice4.Image = global::NEXUS_NEW.Properties.Resources.search_16;
            this.btnCodice4.Location = new System.Drawing.Point(240, 129);
            this.btnCodice4.Name = "btnCodice4";
            this.btnCodice4.Size = new System.Drawing.Size(67, 27);
            this.btnCodice4.TabIndex = 90;
            this.btnCodice4.UseVisualStyleBackColor = false;
            this.btnCodice4.Click += new System.EventHandler(this.btnCodice4_Click);
            // 
            // btnCodice3
            // 
            this.btnCodice3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCodice3.BackColor = System.Drawing.Color.Red;
            this.btnCodice3.Image = global::NEXUS_NEW.Properties.Resources.search_16;
            this.btnCodice3.Location = new System.Drawing.Point(240, 96);
            this.btnCodice3.Name = "btnCodice3";
            this.btnCodice3.Size = new System.Drawing.Size(67, 27);
            this.btnCodice3.TabIndex = 89;
            this.btnCodice3.UseVisualStyleBackColor = false;
            this.btnCodice3.Click += new System.EventHandler(this.btnCodice3_Click);
            // 
            // btnCodice2
            // 
            this.btnCodice2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCodice2.BackColor = System.Drawing.Color.Red;
            this.btnCodice2.Image = global::NEXUS_NEW.Properties.Resources.search_16;
            this.btnCodice2.Location = new System.Drawing.Point(240, 63);
            this.btnCodice2.Name = "btnCodice2";
            this.btnCodice2.Size = new System.Drawing.Size(67, 27);
            this.btnCodice2.TabIndex = 88;
            this.btnCodice2.UseVisualStyleBackColor = false;
            this.btnCodice2.Click += new System.EventHandler(this.btnCodice2_Click);
            // 
            // btnCodice1
            // 
            this.btnCodice1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCodice1.BackColor = System.Drawing.Color.Red;
            this.btnCodice1.Image = global::NEXUS_NEW.Properties.Resources.search_16;
            this.btnCodice1.Location = new System.Drawing.Point(240, 30);
            this.btnCodice1.Name = "btnCodice1";
            this.btnCodice1.Size = new System.Drawing.Size(67, 27);
            this.btnCodice1.TabIndex = 87;
            this.btnCodice1.UseVisualStyleBackColor = false;
            this.btnCodice1.Click += new System.EventHandler(this.btnCodice1_Click);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(5, 162);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 27);
            this.label10.TabIndex = 86;
            this.label10.Text = "Tasto 5";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxTasto5
            // 
            this.tbxTasto5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTasto5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTasto5.Location = new System.Drawing.Point(61, 162);
            this.tbxTasto5.Name = "tbxTasto5";
            this.tbxTasto5.Size = new System.Drawing.Size(173, 27);
            this.tbxTasto5.TabIndex = 85;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(5, 129);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 27);
            this.label9.TabIndex = 84;
            this.label9.Text = "Tasto 4";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxTasto4
            // 
            this.tbxTasto4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTasto4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTasto4.Location = new System.Drawing.Point(61, 129);
            this.tbxTasto4.Name = "tbxTasto4";
            this.tbxTasto4.Size = new System.Drawing.Size(173, 27);
            this.tbxTasto4.TabIndex = 83;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(5, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 27);
            this.label8.TabIndex = 82;
            this.label8.Text = "Tasto 3";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxTasto3
            // 
            this.tbxTasto3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTasto3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTasto3.Location = new System.Drawing.Point(61, 96);
            this.tbxTasto3.Name = "tbxTasto3";
            this.tbxTasto3.Size = new System.Drawing.Size(173, 27);
            this.tbxTasto3.TabIndex = 81;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 27);
            this.label4.TabIndex = 80;
            this.label4.Text = "Tasto 2";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxTasto2
            // 
            this.tbxTasto2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTasto2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTasto2.Location = new System.Drawing.Point(61, 63);
            this.tbxTasto2.Name = "tbxTasto2";
            this.tbxTasto2.Size = new System.Drawing.Size(173, 27);
            this.tbxTasto2.TabIndex = 79;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 27);
            this.label3.TabIndex = 78;
            this.label3.Text = "Tasto 1";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxTasto1
            // 
            this.tbxTasto1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTasto1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTasto1.Location = new System.Drawing.Point(61, 30);
            this.tbxTasto1.Name = "tbxTasto1";
            this.tbxTasto1.Size = new System.Drawing.Size(173, 27);
            this.tbxTasto1.TabIndex = 77;
            // 
            // dgvListaPeriferiche
            // 
            this.dgvListaPeriferiche.AllowUserToAddRows = false;
            this.dgvListaPeriferiche.AllowUserToDeleteRows = false;
            this.dgvListaPeriferiche.AllowUserToResizeRows = false;
            this.dgvListaPeriferiche.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvListaPeriferiche.AutoGenerateColumns = false;
            this.dgvListaPeriferiche.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListaPeriferiche.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.idDispositivoDataGridViewTextBoxColumn,
            this.idPerifericaDataGridViewTextBoxColumn,
            this.nomePerifericaDataGridViewTextBoxColumn,
            this.NomeTasto1,
            this.NomeTasto2,
            this.NomeTasto3,
            this.NomeTasto4,
            this.NomeTasto5});
            this.dgvListaPeriferiche.DataSource = this.perifericaTelecomandoBindingSource;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(5);
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvListaPeriferiche.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvListaPeriferiche.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvListaPeriferiche.Location = new System.Drawing.Point(6, 20);
            this.dgvListaPeriferiche.Name = "dgvListaPeriferiche";
            this.dgvListaPeriferiche.RowHeadersVisible = false;
            this.dgvListaPeriferiche.RowTemplate.Height = 30;
            this.dgvListaPeriferiche.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaPeriferiche.Size = new System.Drawing.Size(381, 202);
            this.dgvListaPeriferiche.TabIndex = 0;
            this.dgvListaPeriferiche.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaPeriferiche_CellClick);
            this.dgvListaPeriferiche.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaPeriferiche_CellEndEdit);
            this.dgvListaPeriferiche.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvListaPeriferiche_DataBindingComplete);
            this.dgvListaPeriferiche.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvListaPeriferiche_DataError);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // idDispositivoDataGridViewTextBoxColumn
            // 
            this.idDispositivoDataGridViewTextBoxColumn.DataPropertyName = "IdDispositivo";
            this.idDispositivoDataGridViewTextBoxColumn.HeaderText = "IdDispositivo";
            this.idDispositivoDataGridViewTextBoxColumn.Name = "idDispositivoDataGridViewTextBoxColumn";
            this.idDispositivoDataGridViewTextBoxColumn.Visible = false;
            // 
            // idPerifericaDataGridViewTextBoxColumn
            // 
            this.idPerifericaDataGridViewTextBoxColumn.DataPropertyName = "IdPeriferica";
            this.idPerifericaDataGridViewTextBoxColumn.HeaderText = "IdPeriferica";
            this.idPerifericaDataGridViewTextBoxColumn.Name = "idPerifericaDataGridViewTextBoxColumn";
            this.idPerifericaDataGridViewTextBoxColumn.Visible = false;
            // 
            // nomePerifericaDataGridViewTextBoxColumn
            // 
            this.nomePerifericaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomePerifericaDataGridViewTextBoxColumn.DataPropertyName = "NomePeriferica";
            this.nomePerifericaDataGridViewTextBoxColumn.HeaderText = "Nome Periferica";
            this.nomePerifericaDataGridViewTextBoxColumn.Name = "nomePerifericaDataGridViewTextBoxColumn";
            // 
            // NomeTasto1
            // 
            this.NomeTasto1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeTasto1.DataPropertyName = "NomeTasto1";
            this.NomeTasto1.HeaderText = "Tasto 1";
            this.NomeTasto1.Name = "NomeTasto1";
            this.NomeTasto1.ReadOnly = true;
            // 
            // NomeTasto2
            // 
            this.NomeTasto2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeTasto2.DataPropertyName = "NomeTasto2";
            this.NomeTasto2.HeaderText = "Tasto 2";
            this.NomeTasto2.Name = "NomeTasto2";
            this.NomeTasto2.ReadOnly = true;
            // 
            // NomeTasto3
            // 
            this.NomeTasto3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeTasto3.DataPropertyName = "NomeTasto3";
            this.NomeTasto3.HeaderText = "Tasto 3";
            this.NomeTasto3.Name = "NomeTasto3";
            this.NomeTasto3.ReadOnly = true;
            // 
            // NomeTasto4
            // 
            this.NomeTasto4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeTasto4.DataPropertyName = "NomeTasto4";
            this.NomeTasto4.HeaderText = "Tasto 4";
            this.NomeTasto4.Name = "NomeTasto4";
            this.NomeTasto4.ReadOnly = true;
            // 
            // NomeTasto5
            // 
            this.NomeTasto5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeTasto5.DataPropertyName = "NomeTasto5";
            this.NomeTasto5.HeaderText = "Tasto 5";
            this.NomeTasto5.Name = "NomeTasto5";
            this.NomeTasto5.ReadOnly = true;
            // 
            // perifericaTelecomandoBindingSource
            // 
            this.perifericaTelecomandoBindingSource.DataSource = typeof(NEXUS_NEW.PerifericaTelecomando);
            // 
            // btnConnetti
            // 
            this.btnConnetti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConnetti.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnConnetti.Location = new System.Drawing.Point(11, 492);
            this.btnConnetti.Name = "btnConnetti";
            this.btnConnetti.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnConnetti.Size = new System.Drawing.Size(104, 33);
            this.btnConnetti.TabIndex = 39;
            this.btnConnetti.Text = "Start Test";
            this.btnConnetti.Values.ExtraText = "";
            this.btnConnetti.Values.Image = global::NEXUS_NEW.Properties.Resources.connect;
            this.btnConnetti.Values.ImageStates.ImageCheckedNormal = null;
            this.btnConnetti.Values.ImageStates.ImageCheckedPressed = null;
            this.btnConnetti.Values.ImageStates.ImageCheckedTracking = null;
            this.btnConnetti.Values.Text = "Start Test";
            this.btnConnetti.Click += new System.EventHandler(this.btnConnetti_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.ledVerde);
            this.groupBox2.Controls.Add(this.ledBuzzer);
            this.groupBox2.Controls.Add(this.btnTestLed);
            this.groupBox2.Controls.Add(this.btnTestBuzzer);
            this.groupBox2.Location = new System.Drawing.Point(216, 328);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(785, 67);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Test";
            // 
            // ledVerde
            // 
            this.ledVerde.BackColor = System.Drawing.Color.Transparent;
            this.ledVerde.Color = System.Drawing.Color.Lime;
            this.ledVerde.Location = new System.Drawing.Point(371, 22);
            this.ledVerde.Name = "ledVerde";
            this.ledVerde.On = false;
            this.ledVerde.Size = new System.Drawing.Size(25, 25);
            this.ledVerde.TabIndex = 56;
            // 
            // ledBuzzer
            // 
            this.ledBuzzer.BackColor = System.Drawing.Color.Transparent;
            this.ledBuzzer.Color = System.Drawing.Color.Lime;
            this.ledBuzzer.Location = new System.Drawing.Point(174, 22);
            this.ledBuzzer.Name = "ledBuzzer";
            this.ledBuzzer.On = true;
            this.ledBuzzer.Size = new System.Drawing.Size(25, 25);
            this.ledBuzzer.TabIndex = 33;
            // 
            // btnTestLed
            // 
            this.btnTestLed.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnTestLed.Location = new System.Drawing.Point(224, 20);
            this.btnTestLed.Name = "btnTestLed";
            this.btnTestLed.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnTestLed.Size = new System.Drawing.Size(141, 31);
            this.btnTestLed.TabIndex = 32;
            this.btnTestLed.Text = "Test Led";
            this.btnTestLed.Values.ExtraText = "";
            this.btnTestLed.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnTestLed.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTestLed.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTestLed.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTestLed.Values.Text = "Test Led";
            this.btnTestLed.Click += new System.EventHandler(this.btnTestLed_Click);
            // 
            // btnTestBuzzer
            // 
            this.btnTestBuzzer.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnTestBuzzer.Location = new System.Drawing.Point(28, 20);
            this.btnTestBuzzer.Name = "btnTestBuzzer";
            this.btnTestBuzzer.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnTestBuzzer.Size = new System.Drawing.Size(140, 31);
            this.btnTestBuzzer.TabIndex = 24;
            this.btnTestBuzzer.Text = "Test Buzzer";
            this.btnTestBuzzer.Values.ExtraText = "";
            this.btnTestBuzzer.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnTestBuzzer.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTestBuzzer.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTestBuzzer.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTestBuzzer.Values.Text = "Test Buzzer";
            this.btnTestBuzzer.Click += new System.EventHandler(this.btnTestRele_Click);
            // 
            // tbxNota
            // 
            this.tbxNota.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxNota.Location = new System.Drawing.Point(163, 531);
            this.tbxNota.Multiline = true;
            this.tbxNota.Name = "tbxNota";
            this.tbxNota.Size = new System.Drawing.Size(684, 72);
            this.tbxNota.TabIndex = 38;
            // 
            // btnIndietro
            // 
            this.btnIndietro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(11, 570);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(146, 33);
            this.btnIndietro.TabIndex = 35;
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
            this.btnSalvaModifiche.Location = new System.Drawing.Point(11, 531);
            this.btnSalvaModifiche.Name = "btnSalvaModifiche";
            this.btnSalvaModifiche.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnSalvaModifiche.Size = new System.Drawing.Size(146, 33);
            this.btnSalvaModifiche.TabIndex = 36;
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
            this.btnAiuto.Location = new System.Drawing.Point(853, 570);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAiuto.Size = new System.Drawing.Size(146, 33);
            this.btnAiuto.TabIndex = 37;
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
            this.groupBox1.Controls.Add(this.ledStatoConnessione);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbxInizialAddress);
            this.groupBox1.Controls.Add(this.tbxDescrizione);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(987, 76);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            // 
            // lblOnline
            // 
            this.lblOnline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnline.Location = new System.Drawing.Point(934, 16);
            this.lblOnline.Name = "lblOnline";
            this.lblOnline.Size = new System.Drawing.Size(47, 13);
            this.lblOnline.TabIndex = 36;
            this.lblOnline.Text = "Offline";
            this.lblOnline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(858, 16);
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
            this.ledStatoConnessione.Location = new System.Drawing.Point(944, 37);
            this.ledStatoConnessione.Name = "ledStatoConnessione";
            this.ledStatoConnessione.On = true;
            this.ledStatoConnessione.Size = new System.Drawing.Size(25, 25);
            this.ledStatoConnessione.TabIndex = 33;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(14, 16);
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
            this.label1.Text = "CLIMA";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxInizialAddress
            // 
            this.tbxInizialAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxInizialAddress.Location = new System.Drawing.Point(861, 42);
            this.tbxInizialAddress.Name = "tbxInizialAddress";
            this.tbxInizialAddress.ReadOnly = true;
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
            this.tbxDescrizione.Size = new System.Drawing.Size(656, 21);
            this.tbxDescrizione.TabIndex = 1;
            this.tbxDescrizione.Text = "CLIMA";
            this.tbxDescrizione.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(187, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(656, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Descrizione / Ubicazione";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.chkAbilita);
            this.groupBox5.Controls.Add(this.chkDisabilitaEventi);
            this.groupBox5.Location = new System.Drawing.Point(12, 94);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(196, 301);
            this.groupBox5.TabIndex = 32;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Abilitazioni";
            // 
            // chkAbilita
            // 
            this.chkAbilita.AutoSize = true;
            this.chkAbilita.Location = new System.Drawing.Point(17, 32);
            this.chkAbilita.Name = "chkAbilita";
            this.chkAbilita.Size = new System.Drawing.Size(112, 30);
            this.chkAbilita.TabIndex = 1;
            this.chkAbilita.Text = "Abilita / Disablilita\r\nInterrogazione";
            this.chkAbilita.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbilita.UseVisualStyleBackColor = true;
            // 
            // chkDisabilitaEventi
            // 
            this.chkDisabilitaEventi.AutoSize = true;
            this.chkDisabilitaEventi.Location = new System.Drawing.Point(17, 68);
            this.chkDisabilitaEventi.Name = "chkDisabilitaEventi";
            this.chkDisabilitaEventi.Size = new System.Drawing.Size(108, 30);
            this.chkDisabilitaEventi.TabIndex = 0;
            this.chkDisabilitaEventi.Text = "Abilita / Disablita \r\nEventi";
            this.chkDisabilitaEventi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDisabilitaEventi.UseVisualStyleBackColor = true;
            // 
            // tbxLog
            // 
            this.tbxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLog.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxLog.Location = new System.Drawing.Point(214, 414);
            this.tbxLog.Multiline = true;
            this.tbxLog.Name = "tbxLog";
            this.tbxLog.Size = new System.Drawing.Size(785, 44);
            this.tbxLog.TabIndex = 50;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(214, 398);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(25, 13);
            this.label12.TabIndex = 49;
            this.label12.Text = "Log";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(213, 461);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(116, 13);
            this.label7.TabIndex = 52;
            this.label7.Text = "Errori di comunicazione";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(214, 477);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(785, 35);
            this.textBox1.TabIndex = 51;
            // 
            // ledTest
            // 
            this.ledTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ledTest.BackColor = System.Drawing.Color.Transparent;
            this.ledTest.Color = System.Drawing.Color.Red;
            this.ledTest.Location = new System.Drawing.Point(121, 492);
            this.ledTest.Name = "ledTest";
            this.ledTest.On = true;
            this.ledTest.Size = new System.Drawing.Size(36, 33);
            this.ledTest.TabIndex = 53;
            // 
            // FormInterfacciaDomoticaClima
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1013, 613);
            this.Controls.Add(this.ledTest);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.tbxLog);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnConnetti);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.tbxNota);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.btnSalvaModifiche);
            this.Controls.Add(this.btnAiuto);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox5);
            this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormInterfacciaDomoticaClima";
            this.Text = "NEXUS-NEW : Interfaccia Domotica Clima";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormInterfacciaDomoticaIlluminazione_FormClosing);
            this.Load += new System.EventHandler(this.FormInterfacciaDomoticaIlluminazione_Load);
            this.groupBox3.ResumeLayout(false);
            this.grpTastiTelecomando.ResumeLayout(false);
            this.grpTastiTelecomando.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaPeriferiche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.perifericaTelecomandoBindingSource)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region DELEGATI
        /// <summary>
        /// These delegates match the UI methods that pass themselves to Invoke when called off the
        /// UI thread, such as SelectPeriferica, UpdateLog and the LED updates.
        /// </summary>
        private delegate void SelectPerifericaDelegate(int Indice);
        private delegate void UpdateListaPerifericheDelegate();
        private delegate void UpdateLogDelegate(string Testo, bool Append);
        private delegate void UpdateStatoLedDelegate(bool Valore);
        private delegate void AggiornaDatiDelegate(Configurazione conf);
        private delegate void AggiornaMoalitaDelegate(byte val);
        private delegate void AggiornaTminDelegate(byte val);
        private delegate void AggiornaTsecDelegate(byte val);
        private delegate void AggiornaSogliaDelegate(byte val);
        private delegate void AggiornaReleOnDelegate(byte val);
        private delegate void AggiornaReleOffDelegate(byte val);
        private delegate void AggiornaReleOnOffDelegate(byte val);
        private delegate void AggiornaAddressDelegate(string val);
        private delegate void AggiornaAbilitazioneDelegate(byte val);
        private delegate void AggiornaDisbilitazioneDelegate(byte val);
        #endregion
    }
}
