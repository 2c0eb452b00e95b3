/*
 * Shows the devices of one installation in a grid and drives three bus workflows over MQTT: a scan
 * that fills the list, a general test that queries each device and colours its status cells, and a
 * registration that assigns node addresses. Callers set impianto, ListaDispositivi, IdImpianto and
 * Inizializzazione before showing the form, because the Load handler reads them. Incoming MQTT
 * messages enter through Process, which routes them by the flags TestInCorso, TestDispositivi and
 * RegistrazioneDispositivi. Worker code and UI code share ListaDispositivi, those flags and the
 * RxReady handshake. Grid, label and button changes are sent back to the UI thread through the
 * Invoke helpers.
 */
using AxAcroPDFLib;
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json;
using NEXUS_NEW.Interfacce;
using NEXUS_NEW.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    /// <summary>
    /// KryptonForm supplies the themed window. Implementing IMqttManager is what lets Load pass the
    /// form itself to Client.Initialize.
    /// </summary>
    public class FormListaDispositiviImpianto : KryptonForm, IMqttManager
    {
        /// <summary>
        /// Holds the thread that runs StartTestGenerale. The start branch of the test button aborts
        /// any previous thread before creating a new one, so only one test loop runs at a time.
        /// </summary>
        public Thread TestGenerale { get; set; }
        /// <summary>
        /// True while a general test is active. The test button sets it. It is cleared by the stop
        /// branch, at the end of StartTestGenerale, and by UpdateStyleCella when the last grid row
        /// is styled. Process sends messages to Aggiornatest only while both this and
        /// TestDispositivi are true.
        /// </summary>
        public bool TestInCorso { get; set; }
        /// <summary>
        /// Chooses which buttons Load shows. When true, the scan and registration buttons are
        /// shown; when false, the general test button is shown.
        /// </summary>
        public bool Inizializzazione { get; set;}

        public bool MqttEnabled { get; set; }
        /// <summary>
        /// Created in Load only when AsynchronousClient.Online is true, so it stays null offline.
        /// FormClosing stops it and sets it back to null. btnRegistraDispositivi_Click checks for
        /// null before using it.
        /// </summary>
        public Client mqtt { get; set; }
        /// <summary>
        /// Progress position in the current loop, reset to 0 at start and end. Process passes it
        /// on, but Aggiornatest finds the row by physical address and AggiornaRegistrazione does
        /// not read it.
        /// </summary>
        public int Indicetest { get; set; }
        /// <summary>
        /// Set by a test loop while it runs. AggiornaListaMQTT returns at once while it is set, so
        /// replies to test queries are never added to the list as newly scanned devices.
        /// </summary>
        bool TestDispositivi { get; set; } = false;
        /// <summary>
        /// True only while the registration worker runs. Process uses it to send replies to
        /// AggiornaRegistrazione instead of the scan handler.
        /// </summary>
        bool RegistrazioneDispositivi { get; set; } = false;
        Dispositivo dispositivotest { get; set; } = null;



        public delegate void CloseDelagate();
        /// <summary>
        /// Can be called from any thread. Off the UI thread it re-invokes itself through Invoke and
        /// blocks until the UI thread has run it. On the UI thread it closes the asynchronous
        /// client and sets DialogResult to OK, which ends a form shown with ShowDialog and so also
        /// raises FormClosing. Every exception is swallowed, including one from the close call.
        /// </summary>
        public void CloseWindow()
        {           
            try
            {
                CloseDelagate d = new CloseDelagate(CloseWindow);
                if (this.InvokeRequired)
                {
                    this.Invoke(d);
                }
                else
                {
                    try { AsynchronousClient.ClientClose(); }
                    catch { }

                    this.DialogResult = DialogResult.OK;                    
                    Application.DoEvents();
                }
            }
           
            catch { }
        }


        /// <summary>
        /// Delegate used by UpdateListaDispositivi to marshal itself onto the grid's thread.
        /// </summary>
        public delegate void UpdateListaDispositiviDelegate(List<Dispositivo> lista);
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idImpiantoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codiceDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descrizioneDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn abilitatoDataGridViewCheckBoxColumn;
        private KryptonButton btnIndietro;
        /// <summary>
        /// Sits between ListaDispositivi and the grid. The designer types it as Dispositivo, and
        /// because AutoGenerateColumns is off, each grid column binds through its DataPropertyName.
        /// </summary>
        private BindingSource dispositivoBindingSource;
        /// <summary>
        /// Status line for progress text such as "Test 3 di 10". UpdateAttesa changes its text from
        /// any thread; visibility is set directly by the callers.
        /// </summary>
        private Label lblAttesa;
        private KryptonButton btnStartTestGenerale;
        /// <summary>
        /// Designer wires this worker to bwtestDispositivi_DoWork and
        /// bwtestDispositivi_RunWorkerCompleted and enables cancellation on it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwtestDispositivi;
        /// <summary>
        /// Marshalling delegates for the single-cell style and text updates used by the test and
        /// registration loops.
        /// </summary>
        public delegate void UpdateStyleCellaDelegate(int IndiceRow,int IndiceCol, DataGridViewCellStyle style);
         public delegate void UpdatetESTOCellaDelegate(int IndiceRow, int IndiceCol, bool ok);

        /// <summary>
        /// Built in Load from the installation's connection mode. The Settings property returns it,
        /// and it stays null if the form loaded offline.
        /// </summary>
        public MqttSettings settings { get; set; }
        /// <summary>
        /// Copied into each device created by a scan and into each device form opened from the
        /// grid.
        /// </summary>
        public int IdImpianto { get; set; } = 0;
        /// <summary>
        /// Must be assigned before Load. Supplies RemoteConnection, the internal and public
        /// addresses, CodiceMaster for remote topics, and db for deletes and reloads.
        /// </summary>
        public Impianto impianto { get; set; } = null;
        /// <summary>
        /// The list bound to the grid. Row i of the grid is ListaDispositivi[i] because
        /// UpdateListaDispositivi binds this very list, and the loops rely on that to address cells
        /// by list index. It must be non-null before Load, which sorts it.
        /// </summary>
        public List<Dispositivo> ListaDispositivi { get; set; } = null;
        public delegate void EnableFormDelegate(bool Valore);
        public delegate void UpdateAttesaDelegate(string Valore);

        #region Funzioni di aggiornamento Interfaccia Utente



        /// <summary>
        /// Rebinds the grid to lista and renumbers it. It first binds a fresh empty list, so the
        /// grid drops its current rows. It then gives each entry a 1-based Indice, binds lista
        /// itself and writes the count to the total box. For three devices the Nr column reads 1,
        /// 2, 3 and the box reads "3". A null lista throws after the grid has already been emptied,
        /// and the catch hides it, so the grid stays blank.
        /// </summary>
        public void UpdateListaDispositivi(List<Dispositivo> lista)
        {
            Application.DoEvents();
            try
            {
                if (dgvListaDispositiviScansione.InvokeRequired)
                {
                    UpdateListaDispositiviDelegate d = new UpdateListaDispositiviDelegate(UpdateListaDispositivi);
                    try
                    {
                        // Invoking on the grid runs this same method on the grid's thread, where
                        // InvokeRequired is false and the else branch does the work. Invoke blocks
                        // the calling worker until that finishes.
                        this.dgvListaDispositiviScansione.Invoke(d, new object[] { lista });
                    }
                    catch { }
                }
                else
                {                    
                        this.dispositivoBindingSource.DataSource = new List<Dispositivo>();
                        this.dgvListaDispositiviScansione.DataSource = this.dispositivoBindingSource;
                        this.dgvListaDispositiviScansione.Refresh();
                      
                        // Indice feeds the Nr column (designer DataPropertyName "Indice"), so the
                        // numbering always follows the current list order, whichever sort was last
                        // applied.
                        for (int i = 0; i < lista.Count; i++)
                        {
                            lista[i].Indice = i + 1;
                        }
                 
                        this.dispositivoBindingSource.DataSource = lista;
                        this.dgvListaDispositiviScansione.DataSource = this.dispositivoBindingSource;

                        this.dgvListaDispositiviScansione.Refresh();
                        UpdateNrDispositivi(lista.Count.ToString());
                this.Refresh();
                    
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Replaces the style of one cell and repaints. Called from the test and registration loops
        /// with columns 6 to 10. An out-of-range row or column throws, and the catch swallows it
        /// silently.
        /// </summary>
        public void UpdateStyleCella(int IndiceRow, int IndiceCol, DataGridViewCellStyle style)
        {
            Application.DoEvents();
            try
            {
                if (dgvListaDispositiviScansione.InvokeRequired)
                {
                    UpdateStyleCellaDelegate d = new UpdateStyleCellaDelegate(UpdateStyleCella);
                    try
                    {
                        this.dgvListaDispositiviScansione.Invoke(d, new object[] { IndiceRow, IndiceCol, style });
                    }
                    catch { }
                }
                else
                {
                    dgvListaDispositiviScansione.Rows[IndiceRow].Cells[IndiceCol].Style = style;
                    dgvListaDispositiviScansione.Refresh();
                    this.Refresh();
                    // Styling any cell of the last list row ends the test. Aggiornatest styles
                    // column 6 first, so TestInCorso goes false on the last device's first cell.
                    // That call has already passed its TestInCorso check, so the remaining cells
                    // of that row are still written, while later messages are no longer treated as
                    // test replies. The registration loop also reaches this branch on its last
                    // row.
                    if (IndiceRow == ListaDispositivi.Count - 1)
                    {
                        TestInCorso = false;
                    }
                }

            }
            catch
            {

            }
        }
        /// <summary>
        /// Writes "SI" or "NO" into one cell. In the designer's column order, 6 is Abilitato, 7
        /// Comunicazione, 8 Allarme and 9 Manomimssione.
        /// </summary>
        public void UpdateTestoCella(int IndiceRow, int IndiceCol, bool Ok)
        {
            Application.DoEvents();
            try
            {
                if (dgvListaDispositiviScansione.InvokeRequired)
                {
                    UpdatetESTOCellaDelegate d = new UpdatetESTOCellaDelegate(UpdateTestoCella);
                    try
                    {
                        this.dgvListaDispositiviScansione.Invoke(d, new object[] { IndiceRow, IndiceCol, Ok });
                    }
                    catch { }
                }
                else
                {
                    // For every column except 8 and 9, Ok true reads "SI". For 8 and 9 the text is
                    // inverted, because Ok there means no alarm or no tamper: a lime alarm cell
                    // (Ok true) reads "NO", and a red one reads "SI".
                    if (IndiceCol != 8 && IndiceCol != 9)
                    {
                        dgvListaDispositiviScansione.Rows[IndiceRow].Cells[IndiceCol].Value = Ok ? "SI" : "NO";
                        dgvListaDispositiviScansione.Refresh();
                        this.Refresh();
                    }
                    else
                    {
                        dgvListaDispositiviScansione.Rows[IndiceRow].Cells[IndiceCol].Value = Ok ? "NO" : "SI";
                        dgvListaDispositiviScansione.Refresh();
                        this.Refresh();
                    }
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Called with false before a scan and with true when a scan's TASK_FINISH arrives,
        /// possibly from a non-UI thread, hence the Invoke branch. False disables the grid, binds
        /// an empty list and shows the waiting label. True re-enables the grid, sorts by node
        /// address, rebinds and hides the label. A null list is replaced by an empty one first, so
        /// a TASK_FINISH with nothing found shows an empty grid with total 0.
        /// </summary>
        public void EnableForm(bool enabled)
        {
            Application.DoEvents();
            try
            {
                if (this.InvokeRequired)
                {
                    EnableFormDelegate d = new EnableFormDelegate(EnableForm);
                    try
                    {
                        this.Invoke(d, new object[] { enabled });
                    }
                    catch { }
                }
                else
                {
                    if (ListaDispositivi == null) ListaDispositivi = new List<Dispositivo>();
                    dgvListaDispositiviScansione.Enabled = enabled;
                    if (enabled)
                    {
                        // After a scan the list is ordered by Config.nodeAddress, whereas Load
                        // orders by valFisicalAddress. OrderBy is stable, so devices with equal
                        // node addresses keep the order in which their telegrams arrived. A device
                        // with a null Config makes the sort throw, and the catch leaves the grid
                        // as it was.
                        ListaDispositivi = ListaDispositivi.OrderBy(x => x.Config.nodeAddress).ToList();
                        UpdateListaDispositivi(ListaDispositivi);
                        lblAttesa.Visible = false;
                        // The label text is put back to the waiting text, overwriting the "Trovati
                        // N" count that the scan handler wrote.
                        lblAttesa.Text = "Attendere...";
                    }
                    else
                    {
                        UpdateListaDispositivi(new List<Dispositivo>());//cancella lista
                        lblAttesa.Visible = true;
                        lblAttesa.Text = "Attendere...";
                    }
                    this.Refresh();
                }

            }
            catch
            {

            }
        }
        /// <summary>
        /// On the UI thread this only repaints. Off the UI thread the call is forwarded to
        /// EnableForm with the same value, so the grid is enabled and reloaded, or cleared, instead
        /// of only repainted.
        /// </summary>
        public void RefreshForm(bool Valore)
        {
            Application.DoEvents();
            try
            {
                if (this.InvokeRequired)
                {
                    EnableFormDelegate d = new EnableFormDelegate(EnableForm);
                    try
                    {
                        this.Invoke(d, new object[] { Valore });
                    }
                    catch { }
                }
                else
                {
                    this.Refresh();
                }

            }
            catch
            {

            }
        }
        public void UpdatetestDispositivo(bool enabled)
        {
            Application.DoEvents();
            try
            {
                if (this.InvokeRequired)
                {
                    EnableFormDelegate d = new EnableFormDelegate(UpdatetestDispositivo);
                    try
                    {
                        this.Invoke(d, new object[] { enabled });
                    }
                    catch { }
                }
                else
                {
                   
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets the status label text from any thread by marshalling through the label. Visibility
        /// is not touched, so callers also set lblAttesa.Visible when the label has to appear or
        /// disappear. An empty string blanks it.
        /// </summary>
        public void UpdateAttesa(string Valore)
        {
            Application.DoEvents();
            try
            {
                if (lblAttesa.InvokeRequired)
                {
                    UpdateAttesaDelegate d = new UpdateAttesaDelegate(UpdateAttesa);
                    try
                    {
                        this.lblAttesa.Invoke(d, new object[] { Valore });
                    }
                    catch { }
                }
                else
                {
                    lblAttesa.Text = Valore;                   
                    lblAttesa.Refresh();
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Lets StartTestGenerale put the test button caption back to "Start Test Generale" from
        /// its worker thread when the loop finishes on its own.
        /// </summary>
        public void UpdateBtnTest(string Valore)
        {
            Application.DoEvents();
            try
            {
                if (btnStartTestGenerale.InvokeRequired)
                {
                    UpdateAttesaDelegate d = new UpdateAttesaDelegate(UpdateBtnTest);
                    try
                    {
                        this.btnStartTestGenerale.Invoke(d, new object[] { Valore });
                    }
                    catch { }
                }
                else
                {
                    btnStartTestGenerale.Text = Valore;
                    btnStartTestGenerale.Refresh();
                }

            }
            catch
            {

            }
        }
        /// <summary>
        /// Writes the device count into the total box. UpdateListaDispositivi calls it after each
        /// rebind.
        /// </summary>
        public void UpdateNrDispositivi(string Valore)
        {
            Application.DoEvents();
            try
            {
                if (tbxTotaleDispositivi.InvokeRequired)
                {
                    UpdateAttesaDelegate d = new UpdateAttesaDelegate(UpdateNrDispositivi);
                    try
                    {
                        this.tbxTotaleDispositivi.Invoke(d, new object[] { Valore });
                    }
                    catch { }
                }
                else
                {
                    tbxTotaleDispositivi.Text = Valore;
                    tbxTotaleDispositivi.Refresh();
                }

            }
            catch
            {

            }
        }

        #endregion

        /// <summary>
        /// Read-only view of settings for the IMqttManager side. It is null until Load has run
        /// while online.
        /// </summary>
        public MqttSettings Settings
        {
            get
            {
                return settings;
            }
        }
        /// <summary>
        /// Designer-created columns that are never added to the grid's column list in
        /// InitializeComponent.
        /// </summary>
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private KryptonButton btnRegistraDispositivi;
        private KryptonButton btnImportaDispositivi;
        private System.ComponentModel.BackgroundWorker bwRegistraDispositivi;


        private KryptonDataGridView dgvListaDispositiviScansione;
        /// <summary>
        /// Handshake between StartTestGenerale and the reply handlers. The loop clears it just
        /// before publishing a query and spins until a handler sets it again. volatile makes the
        /// handler thread's write visible to the spinning loop without locks.
        /// </summary>
        private volatile bool RxReady = false;
        /// <summary>
        /// Designer container owning the binding source. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBox tbxTotaleDispositivi;
        private DataGridViewImageColumn Elimina;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn FisicalAddress;
        private DataGridViewTextBoxColumn nomeTipoDeviceDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Descrizione;
        private DataGridViewTextBoxColumn Abilitato;
        private DataGridViewTextBoxColumn Comunicazione;
        private DataGridViewTextBoxColumn Allarme;
        private DataGridViewTextBoxColumn Manomimssione;
        private DataGridViewImageColumn Modifica;

        #region Costruttori
        /// <summary>
        /// Only builds the controls. The public properties must be filled in before the form is
        /// shown, because the Load handler immediately uses impianto and ListaDispositivi.
        /// </summary>
        public FormListaDispositiviImpianto()
        {

            InitializeComponent();
        }
        #endregion

        #region Metodi form

        /// <summary>
        /// Operazioni per configurare la gestione MQTT alla partenza della form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormBlocchiDiSicurezza_Load(object sender, EventArgs e)
        {

            // MQTT is set up only when the asynchronous client reports online. Offline, mqtt
            // remains null, the list is still shown, and the online-only features refuse to run.
            if (AsynchronousClient.Online)
            {
                mqtt = new Client();

                // Local connections subscribe to one topic on the internal IP. Remote connections
                // subscribe to two topics prefixed with the master code on the public address: for
                // a master code M, "M/NEXUS/CENTRALE/BUS" and "M/NEXUS/BUS/CENTRALE".
                var subsTopics = new List<string>();

                if (!impianto.RemoteConnection)
                {
                    subsTopics.Add("NEXUS/CENTRALE/BUS");
                    settings = MqttSettings.Of(impianto.strIpInternalAddress, subsTopics.ToArray());
                }
                else
                {
                    subsTopics.Add(impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                    subsTopics.Add(impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
                    settings = MqttSettings.Of(impianto.strIpPubblicAddress, subsTopics.ToArray());
                }

                // settings is assigned above, before the form is handed to Initialize and the
                // client is started.
                mqtt.Initialize(this, string.Empty);
                mqtt.Start();

              
                // Status 16 is published here and again whenever a test or registration ends,
                // while 19 is published when one starts. Locally every publish goes to
                // "NEXUS/BUS/CENTRALE"; remotely it goes to the bare CodiceMaster topic.
                MessagioCambioStato stato = new MessagioCambioStato();
                stato.Status = 16;
                if (!impianto.RemoteConnection)
                {
                    mqtt.Publish(stato.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(stato.ToJson(), impianto.CodiceMaster);
                }
            }

            // The initial list is ordered by valFisicalAddress. This order also decides which node
            // address each device gets if registration is run before any scan.
            ListaDispositivi = ListaDispositivi.OrderBy(x => x.valFisicalAddress).ToList();
            UpdateListaDispositivi(ListaDispositivi);
            lblAttesa.Visible = false;
            // The registration and test buttons occupy the same position in the designer, so the
            // Inizializzazione flag makes exactly one of them visible. The scan button follows the
            // registration button.
            btnRegistraDispositivi.Visible = Inizializzazione;
            btnImportaDispositivi.Visible = Inizializzazione;
            btnStartTestGenerale.Visible = !Inizializzazione;
        }


        /// <summary>
        /// Setting DialogResult closes the modal form, and FormClosing then stops the MQTT client.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
        private void dgvListaDispositiviScansione_CellClick(object sender, DataGridViewCellEventArgs e)
        {


        }
        #endregion
        /// <summary>
        /// Starts a device scan. Replies come back through Process to AggiornaListaMQTT, which adds
        /// a device for each new configuration telegram and reloads the grid on TASK_FINISH.
        /// ListaDispositivi itself is not cleared, so scanned devices are merged with the ones
        /// already listed.
        /// </summary>
        private void btnImportaDispositivi_Click(object sender, EventArgs e)
        {
            // The grid stays empty until a TASK_FINISH message re-enables it: it is disabled
            // before the request, so a quick TASK_FINISH cannot come first and be undone.
            EnableForm(false);
           // The scan request is sent to the same local or remote topic as every other command
           // from this form.
           MessaggioScanFisical m = new MessaggioScanFisical();
            if (!impianto.RemoteConnection)
            {
                mqtt.Publish(m.ToJson(), "NEXUS/BUS/CENTRALE");
            }
            else
            {
                mqtt.Publish(m.ToJson(), impianto.CodiceMaster);
            }
          
        }
        /// <summary>
        /// Used for every reply that arrives during registration. It only logs the JSON and sets
        /// RxReady. The registration worker paces itself with fixed sleeps and fills the grid from
        /// its own values, so the replies do not change the list.
        /// </summary>
        public void AggiornaRegistrazione(int idx, string json)
        {
            MessaggioBus msg = JsonConvert.DeserializeObject<MessaggioBus>(json);
            Console.WriteLine(json);
            RxReady = true;
        }




        #region Test Dispositivi 
        /// <summary>
        /// Ricerca nella lista dispositivi l'indice del dispositivo a in base al suo indirizzo fisico
        /// </summary>
        /// <param name="FADDRESSH"></param>
        /// <param name="FADDRESSL"></param>
        /// <returns></returns>
        public int GetIndiceDispositivo(byte FADDRESSH, byte FADDRESSL)
        {
            // Returns the list index of the first device whose two physical address bytes both
            // match, or -1 when none does. With duplicates, the earlier entry wins. For a list
            // whose third entry has faddressh 0x01 and faddressl 0x02, the arguments (0x01, 0x02)
            // give 2.
            int indice = -1;
            for (int i = 0; i < ListaDispositivi.Count; i++)
            {
                if (ListaDispositivi[i].Config.faddressh == FADDRESSH && ListaDispositivi[i].Config.faddressl == FADDRESSL)
                {
                    indice = i;
                    break;
                }
            }
            return indice;
        }
        /// <summary>
        /// Handles one reply during a general test. It finds the device by the physical address
        /// inside the reply, stores the reply's configuration on it, and colours and labels the
        /// status columns 6 to 10 of that row. When no test is running, it only releases RxReady,
        /// so a waiting loop can move on and notice the stop.
        /// </summary>
        public void Aggiornatest(int idx, string json)
        {
            if (TestInCorso == false)
            {
                RxReady = true;
                return;
            }



            MessaggioBus msg = JsonConvert.DeserializeObject<MessaggioBus>(json);
            // RxReady is released as soon as the JSON is parsed, before any early return. The test
            // loop therefore continues even when the reply carries no data or an unknown address.
            RxReady = true;
            // Empty dati yields null and the reply is ignored. dati with fewer than 22 fields or a
            // value outside 0 to 255 throws from the parser instead.
            Configurazione Cfgdevice = ConfigFromDataString(msg.dati);


            if (Cfgdevice == null) return;

            // The row is found by address, not by the loop's position. A node-addressed query is
            // therefore matched through the physical address that the reply reports, and the list
            // index equals the grid row because the grid is bound to this list.
            int indiceditest = GetIndiceDispositivo(Cfgdevice.faddressh, Cfgdevice.faddressl);
            if (indiceditest == -1) return;
            if (indiceditest > ListaDispositivi.Count - 1) return;

            // Replacing Config means later double-clicks and registrations work with the values
            // the device just reported.
            ListaDispositivi[indiceditest].Config = Cfgdevice;


            //aggiorna interfaccia utente evidenziando la colonna
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            // Abilitato column: enabled value 1 shows lime "SI". Any other value shows red "NO".
            if (ListaDispositivi[indiceditest].Config.abilitato == 1)
            {

                style.BackColor = Color.Lime;
                style.ForeColor = Color.Black;
                UpdateStyleCella(indiceditest, 6, style);//abilitato
                UpdateTestoCella(indiceditest, 6, true);
            }
            else
            {
                style.BackColor = Color.Red;
                style.ForeColor = Color.Black;
                UpdateStyleCella(indiceditest, 6, style);//abilitato
                UpdateTestoCella(indiceditest, 6, false);
            }

            //Comunicazione
            DataGridViewCellStyle style1 = new DataGridViewCellStyle();
            // Comunicazione is always set to lime "SI" here, because reaching this point means a
            // reply for the device arrived and parsed.
            style1.BackColor = Color.Lime;
            style1.ForeColor = Color.Black;
            UpdateStyleCella(indiceditest, 7, style1);//comunicazione a Ok 
            UpdateTestoCella(indiceditest, 7, true);


            //^Allarme
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            // Allarme for type_device 8 is read from bilanciamento, where 2 counts as alarm. For
            // other types, stato of 1 or more counts as alarm, except for remote power supplies
            // and remote keypads, which always show no alarm. For example, a non-excluded device
            // with stato 1 turns red and reads "SI".
            if (ListaDispositivi[indiceditest].Config.type_device == 8)
            {
                if (ListaDispositivi[indiceditest].Config.bilanciamento == 2)
                {
                    style2.BackColor = Color.Red;
                    style2.ForeColor = Color.Black;
                    UpdateStyleCella(indiceditest, 8, style2);//allarme su = da nascondere
                    UpdateTestoCella(indiceditest, 8, false);
                }
                else
                {
                    style2.BackColor = Color.Lime;
                    style2.ForeColor = Color.Black;
                    UpdateStyleCella(indiceditest, 8, style2);//allarme su = da nascondere
                    UpdateTestoCella(indiceditest, 8, true);
                }
            }
            else
            {
                if (ListaDispositivi[indiceditest].Config.stato >= 1 && ListaDispositivi[indiceditest].Config.type_device != (byte)TypeDevice.Alimentatore_Remoto && ListaDispositivi[indiceditest].Config.type_device != (byte)TypeDevice.Tastiera_Remota)
                {
                    style2.BackColor = Color.Red;
                    style2.ForeColor = Color.Black;
                    UpdateStyleCella(indiceditest, 8, style2);//allarme su = da nascondere
                    UpdateTestoCella(indiceditest, 8, false);
                }
                else
                {
                    style2.BackColor = Color.Lime;
                    style2.ForeColor = Color.Black;
                    UpdateStyleCella(indiceditest, 8, style2);//allarme off=
                    UpdateTestoCella(indiceditest, 8, true);
                }
            }



            // Manomiossione
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            // Manomimssione for type_device 8 is read from bilanciamento, where 3 or 4 counts as
            // tamper. For other types, only manomissione equal to 1 counts as tamper. A tampered
            // cell turns red and reads "SI" because column 9 is inverted.
            if (ListaDispositivi[indiceditest].Config.type_device == 8)
            {
                if (ListaDispositivi[indiceditest].Config.bilanciamento == 3 || ListaDispositivi[indiceditest].Config.bilanciamento == 4)
                {
                    style3.BackColor = Color.Red;
                    style3.ForeColor = Color.Black;
                    UpdateStyleCella(indiceditest, 9, style3);//manomissione su = da nascondere
                    UpdateTestoCella(indiceditest, 9, false);
                }
                else
                {
                    style3.BackColor = Color.Lime;
                    style3.ForeColor = Color.Black;
                    UpdateStyleCella(indiceditest, 9, style3);//manomissione off =
                    UpdateTestoCella(indiceditest, 9, true);
                }
            }
            else
            {
                if (ListaDispositivi[indiceditest].Config.manomissione == 1)
                {
                    style3.BackColor = Color.Red;
                    style3.ForeColor = Color.Black;
                    UpdateStyleCella(indiceditest, 9, style3);//manomissione su = da nascondere
                    UpdateTestoCella(indiceditest, 9, false);
                }
                else
                {
                    style3.BackColor = Color.Lime;
                    style3.ForeColor = Color.Black;
                    UpdateStyleCella(indiceditest, 9, style3);//manomissione off =
                    UpdateTestoCella(indiceditest, 9, true);
                }

            }


            //Diagnostica
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();

            // Column 10 turns lime when terminazione is 1 or more, and red when it is 0.
            if (ListaDispositivi[indiceditest].Config.terminazione >= 1)
            {
                style4.BackColor = Color.Lime;
                style4.ForeColor = Color.Black;
                UpdateStyleCella(indiceditest, 10, style4);
                UpdateTestoCella(indiceditest, 10, true);
            }
            else
            {
                style4.BackColor = Color.Red;
                style4.ForeColor = Color.Black;
                UpdateStyleCella(indiceditest, 10, style4);
                UpdateTestoCella(indiceditest, 10, false);
            }

            // Setting RxReady again after the UI updates means the loop's next query waits until
            // this row has been fully drawn, as long as the loop is still spinning on the flag.
            RxReady = true;

        }


        #endregion


        /// <summary>
        /// Handles messages outside test and registration, that is, the scan replies. TASK_FINISH
        /// reloads the grid through EnableForm(true). A PROTOCOL_TELEGRAM with funzione 11 carries
        /// one device configuration. Any exception, from bad JSON, a null configuration or short
        /// data, is swallowed, so the scan goes on with the next message.
        /// </summary>
        public void AggiornaListaMQTT(string json)
        {
            try
            {


                // A test loop is running, so configuration replies belong to the test and must not
                // be added as new devices.
                if (TestDispositivi)
                {
                    return;
                }

                if (ListaDispositivi == null) ListaDispositivi = new List<Dispositivo>();

                MessaggioBus msg = JsonConvert.DeserializeObject<MessaggioBus>(json);

                Dispositivo sp = new Dispositivo();

                if (msg.MSG == "TASK_FINISH")
                {
                    EnableForm(true);
                }
                else if (msg.MSG == "PROTOCOL_TELEGRAM")
                {
                    // funzione 08 --- ; O ; tutti i dispositivi ; Richiesta Configurazione (da centrale)
                    if (msg.funzione == 11)
                    {

                        Configurazione config = ConfigFromDataString(msg.dati);

                        // With an empty list the device is added directly. Otherwise it is added
                        // only when no entry matches on node address and both physical address
                        // bytes, so repeated telegrams for the same device do not create
                        // duplicates. Only the label count changes here; the grid is rebuilt on
                        // TASK_FINISH.
                        if (ListaDispositivi.Count > 0)
                        {
                            sp = ListaDispositivi.Find(x => x.Config.nodeAddress == config.nodeAddress && x.Config.faddressh == config.faddressh && x.Config.faddressl == config.faddressl);
                            if (sp == null)
                            {
                                // New devices get their type and bus from the telegram, together
                                // with the full configuration and this installation's id.
                                sp = new Dispositivo(config.type_device, config.type_bus);

                                sp.IdImpianto = IdImpianto;
                                sp.tpdevice = config.type_device;
                                sp.tpBus = config.type_bus;
                                sp.Config = config;
                                ListaDispositivi.Add(sp);
                                UpdateAttesa("Attendere ... Trovati " + ListaDispositivi.Count().ToString() + " dispositivi");
                            }
                        }
                        else
                        {
                            sp = new Dispositivo(config.type_device, config.type_bus);

                            sp.IdImpianto = IdImpianto;
                            sp.tpdevice = config.type_device;
                            sp.tpBus = config.type_bus;
                            sp.Config = config;
                            ListaDispositivi.Add(sp);
                            UpdateAttesa("Attendere ... Trovati " + ListaDispositivi.Count().ToString() + " dispositivi");
                        }


                    }

                }
            }
            catch { }

        }

        /// <summary>
        /// Parses the '|'-separated configuration into a new Configurazione, one decimal byte per
        /// field in a fixed order of 22, with the physical address high and low bytes last.
        /// "1|5|..." gives abilitato 1 and nodeAddress 5. Null or empty input returns null. Fewer
        /// than 22 fields throws IndexOutOfRangeException, and a non-number or a value above 255
        /// throws from Convert.ToByte. Fields beyond the 22nd, such as the empty one after a
        /// trailing '|', are ignored.
        /// </summary>
        private Configurazione ConfigFromDataString(string data)
        {
            Configurazione c = new Configurazione();
            if (!String.IsNullOrEmpty(data))
            {

                string[] aa = data.Split('|');

                c.abilitato = Convert.ToByte(aa[0]);
                c.nodeAddress = Convert.ToByte(aa[1]);
                c.terminazione = Convert.ToByte(aa[2]);
                c.stato = Convert.ToByte(aa[3]);
                c.tcommsec = Convert.ToByte(aa[4]);
                c.tcommmin = Convert.ToByte(aa[5]);
                c.soglia = Convert.ToByte(aa[6]);
                c.modatt = Convert.ToByte(aa[7]);
                c.manomissione = Convert.ToByte(aa[8]);
                c.impulsi_n = Convert.ToByte(aa[9]);
                c.impulsi_t = Convert.ToByte(aa[10]);
                c.lamp = Convert.ToByte(aa[11]);
                c.vlost = Convert.ToByte(aa[12]);
                c.type_bus = Convert.ToByte(aa[13]);
                c.type_device = Convert.ToByte(aa[14]);
                c.auto_n = Convert.ToByte(aa[15]);
                c.auto_t = Convert.ToByte(aa[16]);
                c.bilanciamento = Convert.ToByte(aa[17]);
                c.autoesclusione = Convert.ToByte(aa[18]);
                c.led_red_blynk = Convert.ToByte(aa[19]);
                c.faddressh = Convert.ToByte(aa[20]);
                c.faddressl = Convert.ToByte(aa[21]);
                return c;
            }
            return null;

        }

        public void StartByMqtt()
        {


        }

        public void StopByMqtt()
        {


        }

        /// <summary>
        /// Stopping the client here covers every way the dialog closes: the back button,
        /// CloseWindow or the window's close box. Setting mqtt to null also makes the registration
        /// button treat the form as offline.
        /// </summary>
        private void FormListaDispositiviImpianto_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mqtt != null)
            {
                mqtt.Stop();
                mqtt = null;
            }
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Acts as a toggle on TestInCorso. Start resets the devices, announces status 19 and
        /// launches StartTestGenerale on a background thread. Stop clears the flag, aborts and
        /// waits for that thread, then announces status 16 and restores the UI. Offline it only
        /// shows a warning.
        /// </summary>
        private void btnStartTestGenerale_Click(object sender, EventArgs e)
        {

            if (AsynchronousClient.Online)
            {
                // Because UpdateStyleCella and the end of StartTestGenerale both clear
                // TestInCorso, the next click after a completed test starts a new one instead of
                // running the stop branch.
                if (!TestInCorso)
                {
                    TestInCorso = true;
                    UpdateAttesa("");
                    lblAttesa.Visible = true;
                    btnStartTestGenerale.Text = "Stop Test Generale";
                    Indicetest = 0;
                    UpdateAttesa("Inizio test " + ListaDispositivi.Count.ToString() + " dispositivi");
                    //pulizia colonne test
                    for (int i = 0; i < ListaDispositivi.Count; i++)
                    {
                        ListaDispositivi[i].Reset();
                    }
                    UpdateListaDispositivi(ListaDispositivi);
                    // The client is restarted if it has lost its connection, so the status and
                    // query messages below are published.
                    if (!mqtt.MqttClient.IsConnected)
                    {
                        mqtt.Start();
                    }

                    MessagioCambioStato stato = new MessagioCambioStato();
                    stato.Status = 19;
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(stato.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(stato.ToJson(), impianto.CodiceMaster);
                    }

                    // Aborting any previous thread before creating a new one keeps a single loop
                    // writing to the shared flags and grid.
                    if (TestGenerale != null)
                    {
                        TestGenerale.Abort();
                        TestGenerale = null;
                    }
                    TestGenerale = new Thread(new ThreadStart(() => StartTestGenerale()));
                    // A background thread does not keep the process alive if the application exits
                    // during a test.
                    TestGenerale.IsBackground = true;
                    TestGenerale.Start();

                }
                else
                {
                    // Clearing the flag first also makes Aggiornatest ignore late replies, apart
                    // from releasing RxReady.
                    TestInCorso = false;
                    if (TestGenerale != null)
                    {
                        TestGenerale.Abort();
                    }
                    // Spins until the aborted thread has really ended, so the status 16 below
                    // cannot be followed by a query from the dying loop.
                    while (TestGenerale.IsAlive)
                    {
                        //attende stop
                    }

                    MessagioCambioStato stato = new MessagioCambioStato();
                    stato.Status = 16;
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(stato.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(stato.ToJson(), impianto.CodiceMaster);
                    }
                    // The abort can skip the loop's own cleanup, so TestDispositivi is reset here.
                    // Otherwise the scan handler would keep ignoring messages.
                    TestDispositivi = false;

                    btnStartTestGenerale.Text = "Start Test Generale";
                    Indicetest = 0;
                    UpdateAttesa("");
                    lblAttesa.Visible = false;
                }
            }
            else
            {
                MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// A variant of the test loop run by the bwtestDispositivi worker. It queries only devices
        /// that have a node address, with funzione 11, and paces itself with a fixed 500 ms sleep
        /// instead of the RxReady handshake. At the end it resets all devices and announces status
        /// 16.
        /// </summary>
        private void bwtestDispositivi_DoWork(object sender, DoWorkEventArgs e)
        {
            TestDispositivi = true;


            Indicetest = 0;
            MessagioCambioStato stato = new MessagioCambioStato();
            stato.Status = 19;
            if (!impianto.RemoteConnection)
            {
                mqtt.Publish(stato.ToJson(), "NEXUS/BUS/CENTRALE");
            }
            else
            {
                mqtt.Publish(stato.ToJson(), impianto.CodiceMaster);
            }
            // Leaves the loop as soon as TestInCorso is cleared, so a stop request takes effect
            // before the next device.
            for (int indicerow = 0; indicerow < ListaDispositivi.Count; indicerow++)
            {
                if (TestInCorso == false)
                {

                    indicerow = ListaDispositivi.Count;//per sicurezza
                    Indicetest = indicerow;
                    break;
                }

                try
                {
                    UpdateAttesa("Test " + (indicerow + 1).ToString() + " di " + ListaDispositivi.Count().ToString());

                    if (ListaDispositivi[indicerow].Config.nodeAddress > 0)
                    {
                        RxReady = false;

                        MessaggioBus msg = new MessaggioBus();
                        msg.MSG = "CMD_DEVICE";
                        msg.Len = 0;
                        msg.funzione = 11;
                        msg.addressh = 0x00;
                        msg.addressl = ListaDispositivi[indicerow].Config.nodeAddress;
                        msg.NodeAddress = ListaDispositivi[indicerow].Config.nodeAddress;
                        msg.dati = String.Empty;
                        msg.Source = "TOOL";
                        msg.Destination = "CENTRALE";

                        if (!impianto.RemoteConnection)
                        {
                            mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                        }
                        else
                        {
                            mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);
                        }

                        // Fixed pause between queries. Replies are handled by Aggiornatest
                        // whenever they arrive, independently of this loop.
                        Thread.Sleep(500);
                    }


                    Indicetest = indicerow + 1;
                }

                catch
                {

                    // A failing row still advances Indicetest and the loop goes on with the next
                    // device.
                    Indicetest = indicerow + 1;
                    continue;
                }
            }

            UpdateAttesa("");
            //reset dispositivi
            for (int i = 0; i < ListaDispositivi.Count; i++)
            {
                ListaDispositivi[i].Reset();

            }
            Indicetest = 0;
            TestDispositivi = false;
            lblAttesa.Visible = false;
            stato.Status = 16;
            if (!impianto.RemoteConnection)
            {
                mqtt.Publish(stato.ToJson(), "NEXUS/BUS/CENTRALE");
            }
            else
            {
                mqtt.Publish(stato.ToJson(), impianto.CodiceMaster);
            }

        }



        /// <summary>
        /// Body of the general test thread. It walks the list in order and, for each device, waits
        /// until the previous reply has set RxReady, checks for a stop, publishes one query and
        /// sleeps 250 ms. RxReady starts true so the first device is sent without waiting. If a
        /// device never answers, the loop stays in the wait and only the stop button's abort ends
        /// it.
        /// </summary>
        private void StartTestGenerale()
        {
            RxReady = true;
            TestDispositivi = true;


            Indicetest = 0;

            for (int indicerow = 0; indicerow < ListaDispositivi.Count; indicerow++)
            {
                while (RxReady == false)
                {
                    // attendere
                }

                // Stop requested while waiting: status 16 is announced and the flags and label are
                // reset before returning, so the scan handler accepts messages again.
                if (TestInCorso == false)
                {
                    MessagioCambioStato stato1 = new MessagioCambioStato();
                    indicerow = ListaDispositivi.Count;//per sicurezza
                    Indicetest = indicerow;
                    stato1.Status = 16;
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(stato1.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(stato1.ToJson(), impianto.CodiceMaster);
                    }

                    Indicetest = 0;
                    TestDispositivi = false;
                    UpdateAttesa("");
                    return;
                }

                try
                {
                    UpdateAttesa("Test " + (indicerow + 1).ToString() + " di " + ListaDispositivi.Count().ToString());

                    // Audio/video, video and audio interface devices are skipped entirely: nothing
                    // is sent, RxReady stays set and Indicetest is not advanced for them.
                    if (ListaDispositivi[indicerow].Config.type_device != (byte)TypeDevice.BV_Interfaccia_Acquisizione_Audio_Video && ListaDispositivi[indicerow].Config.type_device != (byte)TypeDevice.BV_Interfaccia_Acquisizione_Video && ListaDispositivi[indicerow].Config.type_device != (byte)TypeDevice.BV_Interfaccia_Acquisizione_Audio)
                    {
                        // Devices with a node address are queried by node with funzione 11.
                        // Devices without one are queried by physical address with funzione 18.
                        if (ListaDispositivi[indicerow].Config.nodeAddress > 0)
                        {
                            RxReady = false;

                            MessaggioBus msg = new MessaggioBus();
                            msg.MSG = "CMD_DEVICE";
                            msg.Len = 0;
                            msg.funzione = 11;
                            msg.addressh = 0x00;
                            msg.addressl = ListaDispositivi[indicerow].Config.nodeAddress;
                            msg.NodeAddress = ListaDispositivi[indicerow].Config.nodeAddress;
                            msg.dati = String.Empty;
                            msg.Source = "TOOL";
                            msg.Destination = "CENTRALE";

                            if (!impianto.RemoteConnection)
                            {
                                mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                            }
                            else
                            {
                                mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);
                            }
                            // The short sleep only spaces the publishes. The real wait for the
                            // reply is the RxReady loop at the top of the next iteration.
                            Thread.Sleep(250);

                        }
                        else
                        {
                            RxReady = false;

                            MessaggioBus msg = new MessaggioBus();
                            msg.MSG = "CMD_DEVICE";
                            msg.Len = 0;
                            msg.funzione = 18;
                            msg.addressh = ListaDispositivi[indicerow].Config.faddressh;
                            msg.addressl = ListaDispositivi[indicerow].Config.faddressl;
                            byte[] dd = new byte[2];
                            dd[0] = Convert.ToByte(msg.addressl);
                            dd[1] = Convert.ToByte(msg.addressh);

                            // NodeAddress is built from the low byte followed by the high byte,
                            // which BitConverter reads as a little-endian 16-bit value on x86 and
                            // x64. For faddressh 0x12 and faddressl 0x34 this gives 0x1234, that
                            // is 4660. A high byte of 0x80 or more gives a negative short.
                            msg.NodeAddress = BitConverter.ToInt16(dd, 0);
                            msg.dati = String.Empty;
                            msg.Source = "TOOL";
                            msg.Destination = "CENTRALE";

                            if (!impianto.RemoteConnection)
                            {
                                mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                            }
                            else
                            {
                                mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);
                            }
                            Thread.Sleep(250);

                        }

                        Indicetest = indicerow + 1;
                    }


                }

                catch
                {

                    Indicetest = indicerow + 1;
                    continue;
                }



            }

            // Normal end of the loop: status 16 is announced, all flags are cleared and the button
            // caption is restored through the marshalling helper, since this runs off the UI
            // thread.
            MessagioCambioStato statoFine = new MessagioCambioStato();
            statoFine.Status = 16;
            if (!impianto.RemoteConnection)
            {
                mqtt.Publish(statoFine.ToJson(), "NEXUS/BUS/CENTRALE");
            }
            else
            {
                mqtt.Publish(statoFine.ToJson(), impianto.CodiceMaster);
            }
            Indicetest = 0;
            TestDispositivi = false;
            TestInCorso = false;
            UpdateAttesa("");
            UpdateBtnTest("Start Test Generale");
        }


        private void bwtestDispositivi_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Doppio click su una riga della lista dispositivi: nella colonna Elimina il dispositivo viene cancellato,
        /// nelle altre colonne viene aperta l'interfaccia relativa al tipo di dispositivo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvListaDispositiviScansione_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks are ignored while a test is running.
            if (TestInCorso) return;

            Dispositivo drw = new Dispositivo();

            // A RowIndex of -1 is the header row and opens nothing.
            if (e.RowIndex > -1)
            {
                // DataBoundItem is the Dispositivo instance held in ListaDispositivi, because the
                // binding source holds that list. Removing it or passing it to a child form
                // therefore acts on the list entry itself.
                drw = (Dispositivo)dgvListaDispositiviScansione.Rows[e.RowIndex].DataBoundItem;

                switch (e.ColumnIndex)
                {
                    // Column 0 deletes without confirmation. The configuration record and then the
                    // device record are removed from the database, the entry is removed from the
                    // list, and the rebind renumbers the Nr column.
                    case 0://elimina dispositivo
                        impianto.db.DeleteConfigurazione(drw.IdConfigurazione);
                        impianto.db.DeleteDispoositivo(drw.Id);
                        ListaDispositivi.Remove(drw);
                        UpdateListaDispositivi(ListaDispositivi);
                        break;


                    default:
                        drw = (Dispositivo)dgvListaDispositiviScansione.Rows[e.RowIndex].DataBoundItem;

                        // Only devices with a node address, or with tpBus of 254 or more, can be
                        // opened. Otherwise the user is told to register the devices first.
                        if (drw.Config.nodeAddress > 0 || drw.tpBus >= 254)
                        {
                            // Each known type_device opens its own modal form, given MqttEnabled,
                            // IdImpianto, the installation and the list's own device. A type not
                            // matched here opens nothing, and the list is still rebound
                            // afterwards.
                            switch (drw.Config.type_device)
                            {
                                case (byte)TypeDevice.Alimentatore_Remoto:
                                    if (AsynchronousClient.Online)
                                    {
                                        FormInterfacciaAlimentatoreRemoto frmInterfacciaAlimentatoreRemotoo = new FormInterfacciaAlimentatoreRemoto();
                                        frmInterfacciaAlimentatoreRemotoo.MqttEnabled = true;
                                        frmInterfacciaAlimentatoreRemotoo.IdImpianto = IdImpianto;
                                        frmInterfacciaAlimentatoreRemotoo.impianto = impianto;
                                        frmInterfacciaAlimentatoreRemotoo.dispositivo = drw;
                                        frmInterfacciaAlimentatoreRemotoo.ShowDialog();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;

                                case (byte)TypeDevice.Sensore_DT:
                                    if (AsynchronousClient.Online)
                                    {
                                        // Sensore_DT uses the same form as the analog and digital
                                        // alarm sensors, but leaves SensoreDigitale at that form's
                                        // default.
                                        FormSensoreAcquisizioneAllarmeRadar frmInterfacciaSirenaAutoalimentata = new FormSensoreAcquisizioneAllarmeRadar();
                                        frmInterfacciaSirenaAutoalimentata.MqttEnabled = true;
                                        frmInterfacciaSirenaAutoalimentata.IdImpianto = IdImpianto;
                                        frmInterfacciaSirenaAutoalimentata.impianto = impianto;
                                        frmInterfacciaSirenaAutoalimentata.dispositivo = drw;
                                        frmInterfacciaSirenaAutoalimentata.ShowDialog();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;
                                case (byte)TypeDevice.Sirena_Autoalimentata:
                                    if (AsynchronousClient.Online)
                                    {
                                        FormInterfacciaSirenaAutoalimentata frmInterfacciaSirenaAutoalimentata = new FormInterfacciaSirenaAutoalimentata();
                                        frmInterfacciaSirenaAutoalimentata.MqttEnabled = true;
                                        frmInterfacciaSirenaAutoalimentata.IdImpianto = IdImpianto;
                                        frmInterfacciaSirenaAutoalimentata.impianto = impianto;
                                        frmInterfacciaSirenaAutoalimentata.dispositivo = drw;
                                        frmInterfacciaSirenaAutoalimentata.ShowDialog();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;
                                case (byte)TypeDevice.Attuatore_ALlarme:
                                    if (AsynchronousClient.Online)
                                    {
                                        FormInterfacciaAttuatoreDIN frmInterfacciaSensorOutput = new FormInterfacciaAttuatoreDIN();
                                        frmInterfacciaSensorOutput.MqttEnabled = true;
                                        frmInterfacciaSensorOutput.IdImpianto = IdImpianto;
                                        frmInterfacciaSensorOutput.impianto = impianto;
                                        frmInterfacciaSensorOutput.dispositivo = drw;
                                        frmInterfacciaSensorOutput.ShowDialog();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;
                                case (byte)TypeDevice.Chiave_Trasponder:
                                    if (AsynchronousClient.Online)
                                    {
                                        FormInterfacciaChiaveTrasponder frmInterfacciaKeyTrasponder = new FormInterfacciaChiaveTrasponder();
                                        frmInterfacciaKeyTrasponder.MqttEnabled = true;
                                        frmInterfacciaKeyTrasponder.IdImpianto = IdImpianto;
                                        frmInterfacciaKeyTrasponder.impianto = impianto;
                                        frmInterfacciaKeyTrasponder.dispositivo = drw;
                                        frmInterfacciaKeyTrasponder.ShowDialog();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;
                                case (byte)TypeDevice.Tastiera_Remota:
                                    if (AsynchronousClient.Online)
                                    {
                                        FormInterfacciaTastieraRemota frmInterfacciaKeypad = new FormInterfacciaTastieraRemota();
                                        frmInterfacciaKeypad.MqttEnabled = true;
                                        frmInterfacciaKeypad.IdImpianto = IdImpianto;
                                        frmInterfacciaKeypad.impianto = impianto;
                                        frmInterfacciaKeypad.dispositivo = drw;
                                        frmInterfacciaKeypad.ShowDialog();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;
                                case (byte)TypeDevice.Controllo_Accessi:
                                    if (AsynchronousClient.Online)
                                    {
                                        FormInterfacciaControlloAccessi frmInterfacciaControlloAccessi = new FormInterfacciaControlloAccessi();
                                        frmInterfacciaControlloAccessi.MqttEnabled = true;
                                        frmInterfacciaControlloAccessi.IdImpianto = IdImpianto;
                                        frmInterfacciaControlloAccessi.impianto = impianto;
                                        frmInterfacciaControlloAccessi.dispositivo = drw;
                                        frmInterfacciaControlloAccessi.ShowDialog();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;
                                case (byte)TypeDevice.Sensore_Acquisizione_Allarme_Analogico:
                                    if (AsynchronousClient.Online)
                                    {
                                        FormSensoreAcquisizioneAllarmeRadar frmInterfacciaSensorePerimetrale = new FormSensoreAcquisizioneAllarmeRadar();
                                        frmInterfacciaSensorePerimetrale.MqttEnabled = true;
                                        frmInterfacciaSensorePerimetrale.IdImpianto = IdImpianto;
                                        frmInterfacciaSensorePerimetrale.impianto = impianto;
                                        frmInterfacciaSensorePerimetrale.dispositivo = drw;
                                        // The analog and digital alarm sensors share one form,
                                        // told apart only by SensoreDigitale.
                                        frmInterfacciaSensorePerimetrale.SensoreDigitale = false;
                                        frmInterfacciaSensorePerimetrale.ShowDialog();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;
                                case (byte)TypeDevice.Sensore_Acquisizione_Allarme_Digitale:
                                    if (AsynchronousClient.Online)
                                    {
                                        FormSensoreAcquisizioneAllarmeRadar frmInterfacciaSensorePerimetraleDigitale = new FormSensoreAcquisizioneAllarmeRadar();
                                        frmInterfacciaSensorePerimetraleDigitale.MqttEnabled = true;
                                        frmInterfacciaSensorePerimetraleDigitale.IdImpianto = IdImpianto;
                                        frmInterfacciaSensorePerimetraleDigitale.impianto = impianto;
                                        frmInterfacciaSensorePerimetraleDigitale.dispositivo = drw;
                                        frmInterfacciaSensorePerimetraleDigitale.SensoreDigitale = true;
                                        frmInterfacciaSensorePerimetraleDigitale.ShowDialog();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;
                                case (byte)TypeDevice.Domotica_Automatismi:
                                    if (AsynchronousClient.Online)
                                    {
                                        FormInterfacciaDomoticaAutomatismi frmInterfacciaDomoticaAutomatismi = new FormInterfacciaDomoticaAutomatismi();
                                        frmInterfacciaDomoticaAutomatismi.MqttEnabled = true;
                                        frmInterfacciaDomoticaAutomatismi.IdImpianto = IdImpianto;
                                        frmInterfacciaDomoticaAutomatismi.impianto = impianto;
                                        frmInterfacciaDomoticaAutomatismi.dispositivo = drw;
                                        frmInterfacciaDomoticaAutomatismi.ShowDialog();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;

                                case (byte)TypeDevice.Domotica_Clima:
                                    if (AsynchronousClient.Online)
                                    {
                                        FormInterfacciaDomoticaClima frmInterfacciaDomoticaClima = new FormInterfacciaDomoticaClima();
                                        frmInterfacciaDomoticaClima.MqttEnabled = true;
                                        frmInterfacciaDomoticaClima.IdImpianto = IdImpianto;
                                        frmInterfacciaDomoticaClima.impianto = impianto;
                                        frmInterfacciaDomoticaClima.dispositivo = drw;
                                        frmInterfacciaDomoticaClima.ShowDialog();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;
                                case (byte)TypeDevice.Elettrodomestici:
                                    if (AsynchronousClient.Online)
                                    {
                                        FormInterfacciaDomoticaElettrodomestici frmInterfacciaDomoticaElettrodomestici = new FormInterfacciaDomoticaElettrodomestici();
                                        frmInterfacciaDomoticaElettrodomestici.MqttEnabled = true;
                                        frmInterfacciaDomoticaElettrodomestici.IdImpianto = IdImpianto;
                                        frmInterfacciaDomoticaElettrodomestici.impianto = impianto;
                                        frmInterfacciaDomoticaElettrodomestici.dispositivo = drw;
                                        frmInterfacciaDomoticaElettrodomestici.ShowDialog();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;
                                case (byte)TypeDevice.Sensore_Temperatura:
                                    if (AsynchronousClient.Online)
                                    {
                                        FormInterfacciaSensoreTemperatura frmInterfacciaSensoreTemperatura = new FormInterfacciaSensoreTemperatura();
                                        frmInterfacciaSensoreTemperatura.MqttEnabled = true;
                                        frmInterfacciaSensoreTemperatura.IdImpianto = IdImpianto;
                                        frmInterfacciaSensoreTemperatura.impianto = impianto;
                                        frmInterfacciaSensoreTemperatura.dispositivo = drw;
                                        frmInterfacciaSensoreTemperatura.ShowDialog();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;
                                case (byte)TypeDevice.Sensore_Crepuscolare:
                                    if (AsynchronousClient.Online)
                                    {
                                        FormInterfacciaSensoreCrepuscolare frmInterfacciaSensoreCrepuscolare = new FormInterfacciaSensoreCrepuscolare();
                                        frmInterfacciaSensoreCrepuscolare.MqttEnabled = true;
                                        frmInterfacciaSensoreCrepuscolare.IdImpianto = IdImpianto;
                                        frmInterfacciaSensoreCrepuscolare.impianto = impianto;
                                        frmInterfacciaSensoreCrepuscolare.dispositivo = drw;
                                        frmInterfacciaSensoreCrepuscolare.ShowDialog();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;
                                case (byte)TypeDevice.Sensore_Pir:
                                    if (AsynchronousClient.Online)
                                    {
                                        FormSensoreAcquisizioneAllarmePir frmInterfacciaSensoreIngresso = new FormSensoreAcquisizioneAllarmePir();
                                        frmInterfacciaSensoreIngresso.MqttEnabled = true;
                                        frmInterfacciaSensoreIngresso.IdImpianto = IdImpianto;
                                        frmInterfacciaSensoreIngresso.impianto = impianto;
                                        frmInterfacciaSensoreIngresso.dispositivo = drw;
                                        frmInterfacciaSensoreIngresso.ShowDialog();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;
                                case (byte)TypeDevice.BV_Tastiera_Touch:
                                    if (AsynchronousClient.Online)
                                    {
                                        FormInterfacciaTouch frmInterfacciaTouch = new FormInterfacciaTouch();
                                        frmInterfacciaTouch.MqttEnabled = true;
                                        frmInterfacciaTouch.IdImpianto = IdImpianto;
                                        frmInterfacciaTouch.impianto = impianto;
                                        frmInterfacciaTouch.dispositivo = drw;
                                        frmInterfacciaTouch.ShowDialog();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;
                                case (byte)TypeDevice.BV_Interfaccia_Acquisizione_Video:
                                    if (AsynchronousClient.Online)
                                    {
                                        FormInterfacciaVideoAudio frmInterfacciaVideoAudio = new FormInterfacciaVideoAudio();
                                        frmInterfacciaVideoAudio.MqttEnabled = true;
                                        frmInterfacciaVideoAudio.IdImpianto = IdImpianto;
                                        frmInterfacciaVideoAudio.impianto = impianto;
                                        frmInterfacciaVideoAudio.dispositivo = drw;
                                        // The video interface forms hide this list while their
                                        // dialog is open and show it again once the dialog
                                        // returns.
                                        this.Hide();
                                        frmInterfacciaVideoAudio.ShowDialog();
                                        this.Show();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;
                                case (byte)TypeDevice.BV_Interfaccia_Acquisizione_Audio_Video:
                                    // Unlike the other cases, this one opens its form without
                                    // checking AsynchronousClient.Online.
                                    FormInterfacciaVideo frmInterfacciaVideo = new FormInterfacciaVideo();
                                    frmInterfacciaVideo.MqttEnabled = true;
                                    frmInterfacciaVideo.IdImpianto = IdImpianto;
                                    frmInterfacciaVideo.impianto = impianto;
                                    frmInterfacciaVideo.dispositivo = drw;
                                    this.Hide();
                                    frmInterfacciaVideo.ShowDialog();
                                    this.Show();
                                    break;
                                case (byte)TypeDevice.BV_Interfaccia_Acquisizione_Audio:
                                    if (AsynchronousClient.Online)
                                    {
                                        FormInterfacciaVideoAudio frmInterfacciaVideoAudioBidir = new FormInterfacciaVideoAudio();
                                        frmInterfacciaVideoAudioBidir.MqttEnabled = true;
                                        frmInterfacciaVideoAudioBidir.IdImpianto = IdImpianto;
                                        frmInterfacciaVideoAudioBidir.impianto = impianto;
                                        frmInterfacciaVideoAudioBidir.dispositivo = drw;
                                        this.Hide();
                                        frmInterfacciaVideoAudioBidir.ShowDialog();
                                        this.Show();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    break;
                                default:
                                    break;
                            }

                            // Rebinding after the dialog closes makes any change to the device
                            // during the dialog show in the grid.
                            UpdateListaDispositivi(ListaDispositivi);
                        }
                        else
                        {
                            MessageBox.Show("Impossibile interrogsre il dispositivo selezionato.\r\nEseguire la registrazione dispositivi e riprovare", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        }
                        break;
                }

            }

        }

        /// <summary>
        /// Registers every listed device in list order. Row i gets node address i+1 and is set
        /// enabled, with tamper and auto-exclusion cleared. Its configuration is sent as SET_DEVICE
        /// with funzione 0x13, addressed by physical address, followed by a 350 ms pause. Its
        /// status cells are then filled from these local values rather than from a reply. With
        /// three devices, the node addresses become 1, 2 and 3.
        /// </summary>
        private void bwRegistraDispositivi_DoWork(object sender, DoWorkEventArgs e)
        {
            // TestDispositivi is cleared and RegistrazioneDispositivi set, so Process sends the
            // replies to AggiornaRegistrazione instead of the scan handler.
            TestDispositivi = false;
            RegistrazioneDispositivi = true;

            Indicetest = 0;
            MessagioCambioStato stato = new MessagioCambioStato();
            stato.Status = 19;
            if (!impianto.RemoteConnection)
            {
                mqtt.Publish(stato.ToJson(), "NEXUS/BUS/CENTRALE");
            }
            else
            {
                mqtt.Publish(stato.ToJson(), impianto.CodiceMaster);
            }
            int indicerow = 0;
            while (indicerow < ListaDispositivi.Count)
            {
                try
                {
                    UpdateAttesa("Test " + (indicerow + 1).ToString() + " di " + ListaDispositivi.Count().ToString());


                    //invio messaggio registrazione
                    MessaggioBus msg = new MessaggioBus();
                    msg.MSG = "SET_DEVICE";
                    // Len 22 matches the 22 fields written by ConfigToDataString.
                    msg.Len = 22;
                    msg.funzione = 0x13;
                    msg.addressh = ListaDispositivi[indicerow].Config.faddressh;
                    msg.addressl = ListaDispositivi[indicerow].Config.faddressl;
                    byte[] dd = new byte[2];//indirizzo nodo
                    dd[0] = ListaDispositivi[indicerow].Config.faddressl;
                    dd[1] = ListaDispositivi[indicerow].Config.faddressh;
                    // Same little-endian pairing as in the test loop: low byte first, so faddressh
                    // 0x12 with faddressl 0x34 gives 4660.
                    msg.NodeAddress = BitConverter.ToInt16(dd, 0);

                    // The cast wraps past 255: the row at index 255 gets (byte)256, which is node
                    // address 0.
                    ListaDispositivi[indicerow].Config.nodeAddress = (byte)(indicerow + 1);
                    ListaDispositivi[indicerow].Config.abilitato = 1;
                    ListaDispositivi[indicerow].Config.manomissione = 0;
                    ListaDispositivi[indicerow].Config.autoesclusione = 0;
                    msg.dati = ConfigToDataString(ListaDispositivi[indicerow].Config);
                    msg.Source = "TOOL";
                    msg.Destination = "CENTRALE";
                    msg.descrizione = "SET CONFIGURAZIONE DISPOSITIVO";
                    if (!impianto.RemoteConnection)
                    {
                        mqtt.Publish(msg.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(msg.ToJson(), impianto.CodiceMaster);
                    }

                    Thread.Sleep(350);

                    //aggiorna interfaccia utente
                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    // abilitato has just been set to 1, so this branch always shows lime "SI". In
                    // the same way, the tamper cell below is always lime because manomissione was
                    // set to 0.
                    if (ListaDispositivi[indicerow].Config.abilitato == 1)
                    {

                        style.BackColor = Color.Lime;
                        style.ForeColor = Color.Black;
                        UpdateStyleCella(indicerow, 6, style);//abilitato
                        UpdateTestoCella(indicerow, 6, true);
                    }
                    else
                    {
                        style.BackColor = Color.Red;
                        style.ForeColor = Color.Black;
                        UpdateStyleCella(indicerow, 6, style);//abilitato
                        UpdateTestoCella(indicerow, 6, false);
                    }

                    //Comunicazione
                    DataGridViewCellStyle style1 = new DataGridViewCellStyle();
                    style1.BackColor = Color.Lime;
                    style1.ForeColor = Color.Black;
                    UpdateStyleCella(indicerow, 7, style1);//comunicazione a Ok 
                    UpdateTestoCella(indicerow, 7, true);

                    //Allarme
                    DataGridViewCellStyle style2 = new DataGridViewCellStyle();
                    // Unlike the test, this alarm rule uses only stato, and it excludes only the
                    // remote power supply.
                    if (ListaDispositivi[indicerow].Config.stato >= 1 && ListaDispositivi[indicerow].Config.type_device != (byte)TypeDevice.Alimentatore_Remoto)
                    {
                        style2.BackColor = Color.Red;
                        style2.ForeColor = Color.Black;
                        UpdateStyleCella(indicerow, 8, style2);//allarme su = da nascondere
                        UpdateTestoCella(indicerow, 8, false);
                    }
                    else
                    {
                        style2.BackColor = Color.Lime;
                        style2.ForeColor = Color.Black;
                        UpdateStyleCella(indicerow, 8, style2);//allarme off=
                        UpdateTestoCella(indicerow, 8, true);
                    }

                    // Manomissione
                    DataGridViewCellStyle style3 = new DataGridViewCellStyle();
                    if (ListaDispositivi[indicerow].Config.manomissione == 1)
                    {
                        style3.BackColor = Color.Red;
                        style3.ForeColor = Color.Black;
                        UpdateStyleCella(indicerow, 9, style3);//manomissione su = da nascondere
                        UpdateTestoCella(indicerow, 9, false);
                    }
                    else
                    {
                        style3.BackColor = Color.Lime;
                        style3.ForeColor = Color.Black;
                        UpdateStyleCella(indicerow, 9, style3);//manomissione off =
                        UpdateTestoCella(indicerow, 9, true);
                    }

                    //Diagnostica
                    DataGridViewCellStyle style4 = new DataGridViewCellStyle();
                    if (ListaDispositivi[indicerow].Config.terminazione >= 1)
                    {
                        style4.BackColor = Color.Lime;
                        style4.ForeColor = Color.Black;
                        UpdateStyleCella(indicerow, 10, style4);
                        UpdateTestoCella(indicerow, 10, true);
                    }
                    else
                    {
                        style4.BackColor = Color.Red;
                        style4.ForeColor = Color.Black;
                        UpdateStyleCella(indicerow, 10, style4);
                        UpdateTestoCella(indicerow, 10, false);
                    }
                }
                catch
                {
                    // A row that throws gets no cell updates, but the loop keeps the same 350 ms
                    // pacing and moves on to the next device.
                    Indicetest = indicerow + 1;
                    Thread.Sleep(350);

                }
                indicerow++;
            }



        }

        /// <summary>
        /// Runs after the registration worker ends. Status 16 is announced, the flags are cleared
        /// so messages go back to the scan handler, and the label is hidden with its text set back
        /// to the waiting text.
        /// </summary>
        private void bwRegistraDispositivi_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MessagioCambioStato stato = new MessagioCambioStato();
            stato.Status = 16;
            if (!impianto.RemoteConnection)
            {
                mqtt.Publish(stato.ToJson(), "NEXUS/BUS/CENTRALE");
            }
            else
            {
                mqtt.Publish(stato.ToJson(), impianto.CodiceMaster);
            }
            Indicetest = 0;
            TestDispositivi = false;
            RegistrazioneDispositivi = false;
            lblAttesa.Visible = false;
            UpdateAttesa("Attendere ...");

        }

        /// <summary>
        /// Needs a live MQTT client, which exists only after an online Load. With an empty list the
        /// label is shown and nothing else happens. IsBusy prevents a second run from starting
        /// while one is still going.
        /// </summary>
        private void btnRegistraDispositivi_Click(object sender, EventArgs e)
        {
            if (mqtt == null)
            {
                MessageBox.Show("Funzione non disponibile offline", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            lblAttesa.Visible = true;
            if (ListaDispositivi.Count > 0)
            {
                Indicetest = 0;
                UpdateAttesa("Inizio registrazione " + ListaDispositivi.Count.ToString() + " dispositivi");
                //pulizia colonne test
                for (int i = 0; i < ListaDispositivi.Count; i++)
                {
                    ListaDispositivi[i].Reset();
                }
                UpdateListaDispositivi(ListaDispositivi);
                if (!bwRegistraDispositivi.IsBusy)
                {
                    bwRegistraDispositivi.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Inverse of ConfigFromDataString. It writes the same 22 fields in the same order as
        /// decimal numbers, each followed by '|', so the result ends with a separator. For
        /// abilitato 1 and nodeAddress 3 the string begins "1|3|". The parser ignores the empty
        /// element produced by that final '|'.
        /// </summary>
        private string ConfigToDataString(Configurazione c)
        {
            string data = string.Empty;

            data = data + c.abilitato.ToString() + "|";
            data = data + c.nodeAddress.ToString() + "|";
            data = data + c.terminazione.ToString() + "|";
            data = data + c.stato.ToString() + "|";
            data = data + c.tcommsec.ToString() + "|";
            data = data + c.tcommmin.ToString() + "|";
            data = data + c.soglia.ToString() + "|";
            data = data + c.modatt.ToString() + "|";
            data = data + c.manomissione.ToString() + "|";
            data = data + c.impulsi_n.ToString() + "|";
            data = data + c.impulsi_t.ToString() + "|";
            data = data + c.lamp.ToString() + "|";
            data = data + c.vlost.ToString() + "|";
            data = data + c.type_bus.ToString() + "|";
            data = data + c.type_device.ToString() + "|";
            data = data + c.auto_n.ToString() + "|";
            data = data + c.auto_t.ToString() + "|";
            data = data + c.bilanciamento.ToString() + "|";
            data = data + c.autoesclusione.ToString() + "|";
            data = data + c.led_red_blynk.ToString() + "|";
            data = data + c.faddressh.ToString() + "|";
            data = data + c.faddressl.ToString() + "|";

            return data;
        }


        /// <summary>
        /// Processo di gestione messaggi. 
        /// </summary>
        /// <param name="json"></param>
        public void Process(string json)
        {

            // Every message is echoed to the console before routing.
            Console.WriteLine(json);
            // A message goes to the test handler only when the button has set TestInCorso and the
            // loop thread has set TestDispositivi. The test check comes before the registration
            // check, and anything else goes to the scan handler.
            if (TestInCorso == true && TestDispositivi == true)
            {
                Aggiornatest(Indicetest, json);
            }
            else if (RegistrazioneDispositivi == true)
            {
                AggiornaRegistrazione(Indicetest, json);
            }
            else
            {
                AggiornaListaMQTT(json);
            }

        }

        /// <summary>
        /// Opens the video interface form for a new, manually inserted camera with request, notify
        /// and event enabled. When the dialog returns, the list is reloaded from the database,
        /// ordered by physical address as in Load, and rebound. This form stays hidden while the
        /// dialog is open.
        /// </summary>
        private void btnAggiungiTelecamera_Click(object sender, EventArgs e)
        {
            FormInterfacciaVideo frmInterfacciaVideo = new FormInterfacciaVideo();
            frmInterfacciaVideo.MqttEnabled = true;
            frmInterfacciaVideo.IdImpianto = IdImpianto;
            frmInterfacciaVideo.impianto = impianto;
            frmInterfacciaVideo.dispositivo = new Dispositivo();
            frmInterfacciaVideo.dispositivo.Config = new Configurazione();
            frmInterfacciaVideo.dispositivo.InserimentoManuale = true;
            frmInterfacciaVideo.dispositivo.RequestEnabled = true;
            frmInterfacciaVideo.dispositivo.NotifyEnabled = true;
            frmInterfacciaVideo.dispositivo.EventEnabled = true;
            this.Hide();
            frmInterfacciaVideo.ShowDialog();
            //dopo aver svolto le funzioni di aggiunta telecamera viene ricaricata la lista dei dispositivi nell'impianto
            ListaDispositivi = impianto.db.GetListaDispositiviImpianto(1);
            // Sorting the same way as Load keeps the row order and numbering consistent with the
            // initial display.
            ListaDispositivi = ListaDispositivi.OrderBy(x => x.valFisicalAddress).ToList();
            UpdateListaDispositivi(ListaDispositivi);
            this.Show();
        }

        private KryptonButton btnAggiungiTelecamera;
        private KryptonButton btnAiuto;


        /// <summary>
        /// Opens the help PDF from the help folder beside the executable in a non-modal window kept
        /// above the others.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm aa = new HelpForm();
            aa.Path =Application.StartupPath + "\\help\\Lista_Dispositivi.pdf";
            aa.Show();
            aa.TopMost = true;
        }
        /// <summary>
        /// Disposes the designer container, and with it the binding source, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region codice generato da Progettazione di Windows form
        /// <summary>
        /// Designer layout. The order in which the grid columns are added fixes the indices used
        /// elsewhere: 0 Elimina, 1 Id (hidden), 2 Nr, 3 Fisical Address, 4 Tipo Device, 5
        /// Descrizione, 6 Abilitato, 7 Comunicazione, 8 Allarme, 9 Manomimssione, 10 Modifica
        /// (hidden). Reordering the columns would move the cells the test and registration loops
        /// write to and break the column 0 delete check. The Load and FormClosing handlers are also
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvListaDispositiviScansione = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.Elimina = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FisicalAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeTipoDeviceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descrizione = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Abilitato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comunicazione = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Allarme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manomimssione = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Modifica = new System.Windows.Forms.DataGridViewImageColumn();
            this.dispositivoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblAttesa = new System.Windows.Forms.Label();
            this.btnStartTestGenerale = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bwtestDispositivi = new System.ComponentModel.BackgroundWorker();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnRegistraDispositivi = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnImportaDispositivi = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bwRegistraDispositivi = new System.ComponentModel.BackgroundWorker();
            this.tbxTotaleDispositivi = new System.Windows.Forms.TextBox();
            this.btnAggiungiTelecamera = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaDispositiviScansione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvListaDispositiviScansione
            // 
            this.dgvListaDispositiviScansione.AllowUserToAddRows = false;
            this.dgvListaDispositiviScansione.AllowUserToDeleteRows = false;
            this.dgvListaDispositiviScansione.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvListaDispositiviScansione.AutoGenerateColumns = false;
            this.dgvListaDispositiviScansione.ColumnHeadersHeight = 30;
            this.dgvListaDispositiviScansione.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Elimina,
            this.dataGridViewTextBoxColumn2,
            this.addressDataGridViewTextBoxColumn,
            this.FisicalAddress,
            this.nomeTipoDeviceDataGridViewTextBoxColumn,
            this.Descrizione,
            this.Abilitato,
            this.Comunicazione,
            this.Allarme,
            this.Manomimssione,
            this.Modifica});
            this.dgvListaDispositiviScansione.DataSource = this.dispositivoBindingSource;
            this.dgvListaDispositiviScansione.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvListaDispositiviScansione.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.List;
            this.dgvListaDispositiviScansione.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaDispositiviScansione.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaDispositiviScansione.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaDispositiviScansione.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaDispositiviScansione.Location = new System.Drawing.Point(14, 58);
            this.dgvListaDispositiviScansione.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgvListaDispositiviScansione.Name = "dgvListaDispositiviScansione";
            this.dgvListaDispositiviScansione.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.dgvListaDispositiviScansione.ReadOnly = true;
            this.dgvListaDispositiviScansione.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaDispositiviScansione.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvListaDispositiviScansione.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaDispositiviScansione.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaDispositiviScansione.Size = new System.Drawing.Size(876, 538);
            this.dgvListaDispositiviScansione.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaDispositiviScansione.TabIndex = 6;
            this.dgvListaDispositiviScansione.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaDispositiviScansione_CellDoubleClick);
            // 
            // Elimina
            // 
            this.Elimina.HeaderText = "Elimina";
            this.Elimina.Image = global::NEXUS_NEW.Properties.Resources.delete_16;
            this.Elimina.Name = "Elimina";
            this.Elimina.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn2.HeaderText = "Id";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // addressDataGridViewTextBoxColumn
            // 
            this.addressDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.addressDataGridViewTextBoxColumn.DataPropertyName = "Indice";
            this.addressDataGridViewTextBoxColumn.HeaderText = "Nr";
            this.addressDataGridViewTextBoxColumn.Name = "addressDataGridViewTextBoxColumn";
            this.addressDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // FisicalAddress
            // 
            this.FisicalAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FisicalAddress.DataPropertyName = "FisicalAddress";
            this.FisicalAddress.HeaderText = "Fisical Address";
            this.FisicalAddress.Name = "FisicalAddress";
            this.FisicalAddress.ReadOnly = true;
            this.FisicalAddress.Width = 113;
            // 
            // nomeTipoDeviceDataGridViewTextBoxColumn
            // 
            this.nomeTipoDeviceDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeTipoDeviceDataGridViewTextBoxColumn.DataPropertyName = "NomeTipoDevice";
            this.nomeTipoDeviceDataGridViewTextBoxColumn.HeaderText = "Tipo Device";
            this.nomeTipoDeviceDataGridViewTextBoxColumn.Name = "nomeTipoDeviceDataGridViewTextBoxColumn";
            this.nomeTipoDeviceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Descrizione
            // 
            this.Descrizione.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Descrizione.DataPropertyName = "Descrizione";
            this.Descrizione.HeaderText = "Descrizione";
            this.Descrizione.Name = "Descrizione";
            this.Descrizione.ReadOnly = true;
            // 
            // Abilitato
            // 
            this.Abilitato.DataPropertyName = "Abilitato";
            this.Abilitato.HeaderText = "Abilitato";
            this.Abilitato.Name = "Abilitato";
            this.Abilitato.ReadOnly = true;
            this.Abilitato.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Abilitato.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Comunicazione
            // 
            this.Comunicazione.DataPropertyName = "Comunicazione";
            this.Comunicazione.HeaderText = "Comunicazione";
            this.Comunicazione.Name = "Comunicazione";
            this.Comunicazione.ReadOnly = true;
            this.Comunicazione.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Comunicazione.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Allarme
            // 
            this.Allarme.DataPropertyName = "Allarme";
            this.Allarme.HeaderText = "Allarme";
            this.Allarme.Name = "Allarme";
            this.Allarme.ReadOnly = true;
            this.Allarme.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Allarme.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Manomimssione
            // 
            this.Manomimssione.DataPropertyName = "Manomimssione";
            this.Manomimssione.HeaderText = "Manomimssione";
            this.Manomimssione.Name = "Manomimssione";
            this.Manomimssione.ReadOnly = true;
            this.Manomimssione.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Manomimssione.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Modifica
            // 
            this.Modifica.HeaderText = "Modifica";
            this.Modifica.Image = global::NEXUS_NEW.Properties.Resources.connect;
            this.Modifica.Name = "Modifica";
            this.Modifica.ReadOnly = true;
            this.Modifica.Visible = false;
            // 
            // dispositivoBindingSource
            // 
            this.dispositivoBindingSource.DataSource = typeof(NEXUS_NEW.Dispositivo);
            // 
            // btnIndietro
            // 
            this.btnIndietro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(14, 602);
            this.btnIndietro.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(161, 38);
            this.btnIndietro.TabIndex = 25;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // lblAttesa
            // 
            this.lblAttesa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAttesa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttesa.ForeColor = System.Drawing.Color.Red;
            this.lblAttesa.Location = new System.Drawing.Point(14, 12);
            this.lblAttesa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAttesa.Name = "lblAttesa";
            this.lblAttesa.Size = new System.Drawing.Size(672, 38);
            this.lblAttesa.TabIndex = 27;
            this.lblAttesa.Text = "Attendere ...";
            this.lblAttesa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStartTestGenerale
            // 
            this.btnStartTestGenerale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStartTestGenerale.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnStartTestGenerale.Location = new System.Drawing.Point(694, 602);
            this.btnStartTestGenerale.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnStartTestGenerale.Name = "btnStartTestGenerale";
            this.btnStartTestGenerale.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnStartTestGenerale.Size = new System.Drawing.Size(196, 38);
            this.btnStartTestGenerale.TabIndex = 30;
            this.btnStartTestGenerale.Text = "Start Test Generale";
            this.btnStartTestGenerale.Values.ExtraText = "";
            this.btnStartTestGenerale.Values.Image = global::NEXUS_NEW.Properties.Resources.gear_16;
            this.btnStartTestGenerale.Values.ImageStates.ImageCheckedNormal = null;
            this.btnStartTestGenerale.Values.ImageStates.ImageCheckedPressed = null;
            this.btnStartTestGenerale.Values.ImageStates.ImageCheckedTracking = null;
            this.btnStartTestGenerale.Values.Text = "Start Test Generale";
            this.btnStartTestGenerale.Click += new System.EventHandler(this.btnStartTestGenerale_Click);
            // 
            // bwtestDispositivi
            // 
            this.bwtestDispositivi.WorkerSupportsCancellation = true;
            this.bwtestDispositivi.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwtestDispositivi_DoWork);
            this.bwtestDispositivi.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwtestDispositivi_RunWorkerCompleted);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "Elimina";
            this.dataGridViewImageColumn1.Image = global::NEXUS_NEW.Properties.Resources.delete_16;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "Modifica";
            this.dataGridViewImageColumn2.Image = global::NEXUS_NEW.Properties.Resources.connect;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Visible = false;
            // 
            // btnRegistraDispositivi
            // 
            this.btnRegistraDispositivi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegistraDispositivi.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnRegistraDispositivi.Location = new System.Drawing.Point(694, 602);
            this.btnRegistraDispositivi.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnRegistraDispositivi.Name = "btnRegistraDispositivi";
            this.btnRegistraDispositivi.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnRegistraDispositivi.Size = new System.Drawing.Size(196, 38);
            this.btnRegistraDispositivi.TabIndex = 31;
            this.btnRegistraDispositivi.Text = "Registra Dispisitivi";
            this.btnRegistraDispositivi.Values.ExtraText = "";
            this.btnRegistraDispositivi.Values.Image = global::NEXUS_NEW.Properties.Resources.riclassifica;
            this.btnRegistraDispositivi.Values.ImageStates.ImageCheckedNormal = null;
            this.btnRegistraDispositivi.Values.ImageStates.ImageCheckedPressed = null;
            this.btnRegistraDispositivi.Values.ImageStates.ImageCheckedTracking = null;
            this.btnRegistraDispositivi.Values.Text = "Registra Dispisitivi";
            this.btnRegistraDispositivi.Click += new System.EventHandler(this.btnRegistraDispositivi_Click);
            // 
            // btnImportaDispositivi
            // 
            this.btnImportaDispositivi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportaDispositivi.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnImportaDispositivi.Location = new System.Drawing.Point(313, 602);
            this.btnImportaDispositivi.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnImportaDispositivi.Name = "btnImportaDispositivi";
            this.btnImportaDispositivi.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnImportaDispositivi.Size = new System.Drawing.Size(170, 38);
            this.btnImportaDispositivi.TabIndex = 35;
            this.btnImportaDispositivi.Text = "Scansione Dispositivi";
            this.btnImportaDispositivi.Values.ExtraText = "";
            this.btnImportaDispositivi.Values.Image = global::NEXUS_NEW.Properties.Resources.search_16;
            this.btnImportaDispositivi.Values.ImageStates.ImageCheckedNormal = null;
            this.btnImportaDispositivi.Values.ImageStates.ImageCheckedPressed = null;
            this.btnImportaDispositivi.Values.ImageStates.ImageCheckedTracking = null;
            this.btnImportaDispositivi.Values.Text = "Scansione Dispositivi";
            this.btnImportaDispositivi.Click += new System.EventHandler(this.btnImportaDispositivi_Click);
            // 
            // bwRegistraDispositivi
            // 
            this.bwRegistraDispositivi.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRegistraDispositivi_DoWork);
            this.bwRegistraDispositivi.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwRegistraDispositivi_RunWorkerCompleted);
            // 
            // tbxTotaleDispositivi
            // 
            this.tbxTotaleDispositivi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxTotaleDispositivi.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTotaleDispositivi.Location = new System.Drawing.Point(182, 604);
            this.tbxTotaleDispositivi.Name = "tbxTotaleDispositivi";
            this.tbxTotaleDispositivi.Size = new System.Drawing.Size(88, 33);
            this.tbxTotaleDispositivi.TabIndex = 32;
            this.tbxTotaleDispositivi.Text = "0";
            this.tbxTotaleDispositivi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnAggiungiTelecamera
            // 
            this.btnAggiungiTelecamera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAggiungiTelecamera.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAggiungiTelecamera.Location = new System.Drawing.Point(694, 12);
            this.btnAggiungiTelecamera.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAggiungiTelecamera.Name = "btnAggiungiTelecamera";
            this.btnAggiungiTelecamera.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAggiungiTelecamera.Size = new System.Drawing.Size(196, 38);
            this.btnAggiungiTelecamera.TabIndex = 33;
            this.btnAggiungiTelecamera.Text = "Aggiungi Telecamera";
            this.btnAggiungiTelecamera.Values.ExtraText = "";
            this.btnAggiungiTelecamera.Values.Image = global::NEXUS_NEW.Properties.Resources.add;
            this.btnAggiungiTelecamera.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAggiungiTelecamera.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAggiungiTelecamera.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAggiungiTelecamera.Values.Text = "Aggiungi Telecamera";
            this.btnAggiungiTelecamera.Click += new System.EventHandler(this.btnAggiungiTelecamera_Click);
            // 
            // btnAiuto
            // 
            this.btnAiuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Location = new System.Drawing.Point(490, 602);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnAiuto.Size = new System.Drawing.Size(170, 38);
            this.btnAiuto.TabIndex = 34;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            this.btnAiuto.Click += new System.EventHandler(this.btnAiuto_Click);
            // 
            // FormListaDispositiviImpianto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 647);
            this.Controls.Add(this.btnAiuto);
            this.Controls.Add(this.btnAggiungiTelecamera);
            this.Controls.Add(this.tbxTotaleDispositivi);
            this.Controls.Add(this.btnRegistraDispositivi);
            this.Controls.Add(this.btnImportaDispositivi);
            this.Controls.Add(this.btnStartTestGenerale);
            this.Controls.Add(this.lblAttesa);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.dgvListaDispositiviScansione);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FormListaDispositiviImpianto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Lista dispositivi impianto";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormListaDispositiviImpianto_FormClosing);
            this.Load += new System.EventHandler(this.FormBlocchiDiSicurezza_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaDispositiviScansione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivoBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion





    }
}
