/*
 * Shows an installation's event log in a grid and lets the user filter, delete, print and export
 * it. On load, when AsynchronousClient reports online, it starts an MQTT client on topics chosen
 * from the installation's local or remote settings, then runs a background worker that hands this
 * form to AsynchronousEventClient; offline it reads the local event database at once. Events are
 * read from impianto.db_evt, given device data from impianto.db, kept in ListaEventiCentrale and
 * shown through eventoBindingSource. The Update* methods let other threads change the grid and
 * date pickers by moving the call onto the UI thread. Each exit path stops the MQTT client and
 * sets it to null, so a later path skips it.
 */
namespace NEXUS_NEW
{
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Implements IMqttManager so the form itself can be handed to its Client in
    /// FormGestioneEventi_Load.
    /// </summary>
    public class FormGestioneEventi : KryptonForm, IMqttManager
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private Label label1;
        private KryptonDataGridView dgvListaEventi;
        /// <summary>
        /// Feeds the grid; its List is what is on screen after a filter, and the print and CSV
        /// buttons read from it.
        /// </summary>
        private BindingSource eventoBindingSource;
        private KryptonButton btnIndietro;
        private Label lblAttendere;
        /// <summary>
        /// Runs bwDownload_DoWork off the UI thread; its completion handler does nothing, so the
        /// download path has no completion step of its own here.
        /// </summary>
        private BackgroundWorker bwDownload;
        /// <summary>
        /// First grid column, an image column; dgvListaEventi_CellClick treats a click in column
        /// index 0 as a delete request, so it must stay first.
        /// </summary>
        private DataGridViewImageColumn Elimina;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn nomeTipoEventoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataEventoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn oraEventoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn addressDispositivoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn NomeTipoDispositivo;
        private DataGridViewTextBoxColumn DescrizioneDispositivo;
        private DataGridViewTextBoxColumn DescrizioneCodice;
        private DataGridViewTextBoxColumn DescrizioneBlocco;
        private DateTimePicker dtpDataFine;
        private Label label2;
        private DateTimePicker dtpDataInizio;
        private TextBox tbxAl;
        private TextBox tbxDal;
        private KryptonButton btnCercaPerNUmero;
        private Label label3;
        private Label label4;
        private KryptonButton btnCercaPerData;
        private KryptonButton btnStampa;
        private KryptonButton btnEsportaCsv;
        private KryptonButton kryptonButton3;
        private KryptonButton kryptonButton1;
        /// <summary>
        /// When true, LoadEventi shows MessaggioErrore in a message box instead of loading the
        /// events.
        /// </summary>
        public bool Errore { get; set; }
        public string MessaggioErrore { get; set; }
        /// <summary>
        /// Full set of events read by the last load or search; the grid may show only a filtered
        /// subset of it.
        /// </summary>
        public List<Evento> ListaEventiCentrale { get; set; }
        public Impianto impianto { get; set; }
        /// <summary>
        /// Null until the online branch of the load creates it and again after any Stop, which lets
        /// each stop site and the delete publish check for null.
        /// </summary>
        public Client mqtt { get; set; }
        public MqttSettings settings { get; set; }
        /// <summary>
        /// Read-only view of settings, which the load assigns before calling mqtt.Initialize(this,
        /// ...).
        /// </summary>
        public MqttSettings Settings => settings;

        public FormGestioneEventi()
        {
            this.InitializeComponent();
            // Starts non-null so a delete or removal works even if no load has filled the list
            // yet.
            this.ListaEventiCentrale = new List<Evento>();
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // Stopping and clearing the client here means FormGestioneEventi_FormClosing, which
            // also runs when the dialog closes, finds it null and skips a second Stop.
            if (this.mqtt != null) { this.mqtt.Stop(); this.mqtt = null; }
            base.DialogResult = DialogResult.OK;
        }

        private void FormGestioneEventi_Load(object sender, EventArgs e)
        {
            if (AsynchronousClient.Online)
            {
                this.lblAttendere.Text = "Attendere ....";
                this.lblAttendere.Refresh();
                this.lblAttendere.Visible = true;
                List<string> list = new List<string>();
                this.mqtt = new Client();
                // Locally the client subscribes to one fixed topic on the internal address;
                // remotely it subscribes to two topics, both prefixed with CodiceMaster, on the
                // public address.
                if (!impianto.RemoteConnection)
                {
                    list.Add("NEXUS/CENTRALE/BUS");
                    this.settings = MqttSettings.Of(this.impianto.strIpInternalAddress, list.ToArray());
                }
                else
                {
                    list.Add(impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                    list.Add(impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
                    this.settings = MqttSettings.Of(this.impianto.strIpPubblicAddress, list.ToArray());
                }
                this.mqtt.Initialize(this, string.Empty);
                this.mqtt.Start();
            }
            // Caps both pickers at the present time; LoadEventi later narrows them to the range of
            // the stored events.
            this.dtpDataInizio.MaxDate = DateTime.Now;
            this.dtpDataFine.MaxDate = DateTime.Now;
            if (AsynchronousClient.Online == true)
            {
                // IsBusy guard keeps RunWorkerAsync from being called on a worker that is still
                // running, which BackgroundWorker rejects with an exception.
                if (!this.bwDownload.IsBusy)
                {
                    this.bwDownload.RunWorkerAsync();
                }
            }
            else
            {
                this.LoadEventi();
            }
        }
        /// <summary>
        /// Thread-safe update of the waiting label: off the UI thread it re-invokes itself through
        /// Invoke, on it it sets and repaints the text; every exception is swallowed.
        /// </summary>
        public void UpdateAttesa(string Valore)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    UpdateAttesaDelegate m = new UpdateAttesaDelegate(UpdateAttesa);
                    try
                    {
                        this.Invoke(m, new object[] { Valore });
                    }
                    catch { }
                }
                else
                {
                    this.lblAttendere.Text = Valore;
                    this.lblAttendere.Refresh();
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Delegate types used by the Update* methods to re-invoke themselves on the UI thread.
        /// </summary>
        public delegate void UpdateAttesaDelegate(string val);
        public delegate void UpdateDataDelegate(DateTime val);
        public delegate void UpdateListaEventiDelegate(List<Evento> lista);
        /// <summary>
        /// Sets the start date picker's value; like the other date setters it marshals through
        /// Invoke and swallows errors, so a value outside MinDate..MaxDate, which DateTimePicker
        /// rejects, leaves the picker as it was.
        /// </summary>
        public void UpdateDataDa(DateTime Valore)
        {
            try
            {
                if (this.dtpDataInizio.InvokeRequired)
                {
                    UpdateDataDelegate m = new UpdateDataDelegate(UpdateDataDa);
                    try
                    {
                        this.Invoke(m, new object[] { Valore });
                    }
                    catch { }
                }
                else
                {
                    this.dtpDataInizio.Value = Valore;
                    this.dtpDataInizio.Refresh();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets the lowest date the start picker accepts; LoadEventi calls this before setting the
        /// value so the value lands inside the new range.
        /// </summary>
        public void UpdateMinDataDa(DateTime Valore)
        {
            try
            {
                if (this.dtpDataInizio.InvokeRequired)
                {
                    UpdateDataDelegate m = new UpdateDataDelegate(UpdateMinDataDa);
                    try
                    {
                        this.Invoke(m, new object[] { Valore });
                    }
                    catch { }
                }
                else
                {
                    this.dtpDataInizio.MinDate = Valore;
                    this.dtpDataInizio.Refresh();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the highest date the start picker accepts.
        /// </summary>
        public void UpdateMaxDataDa(DateTime Valore)
        {
            try
            {
                if (this.dtpDataInizio.InvokeRequired)
                {
                    UpdateDataDelegate m = new UpdateDataDelegate(UpdateMaxDataDa);
                    try
                    {
                        this.Invoke(m, new object[] { Valore });
                    }
                    catch { }
                }
                else
                {
                    this.dtpDataInizio.MaxDate = Valore;
                    this.dtpDataInizio.Refresh();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the end date picker's value, after LoadEventi has set its range.
        /// </summary>
        public void UpdateDataA(DateTime Valore)
        {
            try
            {
                if (this.dtpDataFine.InvokeRequired)
                {
                    UpdateDataDelegate m = new UpdateDataDelegate(UpdateDataA);
                    try
                    {
                        this.Invoke(m, new object[] { Valore });
                    }
                    catch { }
                }
                else
                {
                    this.dtpDataFine.Value = Valore;
                    this.dtpDataFine.Refresh();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets the lowest date the end picker accepts.
        /// </summary>
        public void UpdateMinDataA(DateTime Valore)
        {
            try
            {
                if (this.dtpDataFine.InvokeRequired)
                {
                    UpdateDataDelegate m = new UpdateDataDelegate(UpdateMinDataA);
                    try
                    {
                        this.Invoke(m, new object[] { Valore });
                    }
                    catch { }
                }
                else
                {
                    this.dtpDataFine.MinDate = Valore;
                    this.dtpDataFine.Refresh();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets the highest date the end picker accepts.
        /// </summary>
        public void UpdateMaxDataA(DateTime Valore)
        {
            try
            {
                if (this.dtpDataFine.InvokeRequired)
                {
                    UpdateDataDelegate m = new UpdateDataDelegate(UpdateMaxDataA);
                    try
                    {
                        this.Invoke(m, new object[] { Valore });
                    }
                    catch { }
                }
                else
                {
                    this.dtpDataFine.MaxDate = Valore;
                    this.dtpDataFine.Refresh();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Binds the given list to the grid through eventoBindingSource on the UI thread; the grid
        /// shows exactly this list, so callers pass either the full list or a filtered one.
        /// </summary>
        public void UpdateListaEventi(List<Evento> lista)
        {
            try
            {
                if (this.dgvListaEventi.InvokeRequired)
                {
                    UpdateListaEventiDelegate m = new UpdateListaEventiDelegate(UpdateListaEventi);
                    try
                    {
                        this.Invoke(m, new object[] { lista });
                    }
                    catch { }
                }
                else
                {
                    eventoBindingSource.DataSource = lista;
                    this.dgvListaEventi.DataSource = this.eventoBindingSource;
                    this.dgvListaEventi.Refresh();
                }
            }
            catch
            {
            }
        }
        public delegate void CloseDelagate();
        /// <summary>
        /// Can be called from any thread: it re-invokes itself on the UI thread, closes
        /// AsynchronousClient ignoring errors, stops MQTT and sets DialogResult to OK, which closes
        /// the modal form.
        /// </summary>
        public void CloseWindow()
        {
            try
            {
                CloseDelagate m = new CloseDelagate(CloseWindow);
                if (this.InvokeRequired)
                {
                    this.Invoke(m, new object[] { });

                }
                else
                {
                    try
                    {
                        AsynchronousClient.ClientClose();
                    }
                    catch
                    {

                    }

                    if (this.mqtt != null) { this.mqtt.Stop(); this.mqtt = null; }
                    this.DialogResult = DialogResult.OK;
                    Application.DoEvents();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Fills the grid from the local event database unless Errore is set; any failure in the
        /// outer block is swallowed and leaves the grid as it was.
        /// </summary>
        public void LoadEventi()
        {
            if (this.Errore)
            {
                MessageBox.Show("Download eventi fallito !" + Environment.NewLine + this.MessaggioErrore, "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                try
                {
                    this.impianto.InizializzaLog();
                    this.ListaEventiCentrale = new List<Evento>();
                    // Sorting by date, then hour, then minutes makes index 0 the oldest event and
                    // the last index the newest, which the picker ranges below rely on.
                    this.ListaEventiCentrale = impianto.db_evt.GetListaEventi().OrderBy(x => x.DataEvento).ThenBy(y => y.OraEvento).ThenBy(z => z.MinutiEvento).ToList();
                    for (int i = 0; i < ListaEventiCentrale.Count; i++)
                    {
                        // Per-event catch: if a device or its configuration cannot be read, that
                        // event keeps its missing description and the loop goes on with the next
                        // one.
                        try
                        {
                            this.ListaEventiCentrale[i].DispositivoEvento = impianto.db.GetDispositivoImpiantoById(ListaEventiCentrale[i].IdDispositivo);
                            this.ListaEventiCentrale[i].DispositivoEvento.Config = impianto.db.GetConfigurazioneById(ListaEventiCentrale[i].DispositivoEvento.IdConfigurazione);
                            this.ListaEventiCentrale[i].DescrizioneDispositivo = this.ListaEventiCentrale[i].DispositivoEvento.Descrizione;
                        }
                        catch { }
                    }
                    UpdateListaEventi(this.ListaEventiCentrale);

                    // With events on 3 March and 10 March, both pickers are limited to 3–10 March,
                    // the start shows 3 March and the end 10 March; with no events the pickers
                    // keep their earlier limits.
                    if (ListaEventiCentrale.Count > 0)
                    {
                        // Order matters: each picker's range is set before its value, since a
                        // value outside the current range is refused.
                        UpdateMinDataDa(this.ListaEventiCentrale[0].DataEvento.Date);
                        UpdateMaxDataDa(this.ListaEventiCentrale[this.ListaEventiCentrale.Count - 1].DataEvento.Date);

                        UpdateMinDataA(this.ListaEventiCentrale[0].DataEvento.Date);
                        UpdateMaxDataA(this.ListaEventiCentrale[this.ListaEventiCentrale.Count - 1].DataEvento.Date);

                        UpdateDataDa(this.ListaEventiCentrale[0].DataEvento.Date);
                        UpdateDataA(this.ListaEventiCentrale[this.ListaEventiCentrale.Count - 1].DataEvento.Date);
                    }
                }
                catch { }

            }
        }

        /// <summary>
        /// Handles clicks in data rows only (RowIndex -1 is the header); a click in the delete
        /// column removes the event from the database, from the list and grid, and then tells the
        /// central unit over MQTT.
        /// </summary>
        private void dgvListaEventi_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 0)
                {
                    //elimino evento
                    Evento eventoDaEliminare = (Evento)this.dgvListaEventi.Rows[e.RowIndex].DataBoundItem;
                    impianto.db_evt.DeleteEvento(eventoDaEliminare.Id);
                    // Binding an empty list first makes the next call hand the binding source a
                    // different list, so the grid re-reads ListaEventiCentrale after the removal.
                    UpdateListaEventi(new List<Evento>());
                    ListaEventiCentrale.Remove(eventoDaEliminare);
                    UpdateListaEventi(ListaEventiCentrale);
                    MessaggioDeleteEvento messaggioDeleteEvento = new MessaggioDeleteEvento();
                    messaggioDeleteEvento.IdEvento = eventoDaEliminare.Id;
                    // Offline no MQTT client was created, so only the local copy loses the event.
                    if (this.mqtt == null)
                        return;
                    // Locally the delete message goes to the fixed bus topic; remotely it is
                    // published on CodiceMaster alone.
                    if (impianto.RemoteConnection == false)
                    {
                        this.mqtt.Publish(messaggioDeleteEvento.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        this.mqtt.Publish(messaggioDeleteEvento.ToJson(), impianto.CodiceMaster);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread: it registers this form as AsynchronousEventClient.formEventi,
        /// releases the event database, sets CMD to 0 and starts the event client for this
        /// installation.
        /// </summary>
        private void bwDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            AsynchronousEventClient.formEventi = this;
            impianto.FreeDatabaseEventi();
            AsynchronousEventClient.CMD = 0;
            AsynchronousEventClient.StartClient(impianto, false, string.Empty);
        }

        private void bwDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        public void Process(string json)
        {
            string s = json;
            Console.WriteLine(json);
        }
        public void StartByMqtt()
        {
        }
        public void StopByMqtt()
        {
        }

        /// <summary>
        /// Releases the event database and stops MQTT however the form is closed, including the X
        /// button.
        /// </summary>
        private void FormGestioneEventi_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.impianto.FreeDatabaseEventi();
            if (this.mqtt != null) { this.mqtt.Stop(); this.mqtt = null; }
        }

        /// <summary>
        /// Reloads all events from the database and shows those whose date falls within both picker
        /// dates, ends included; the time of day is ignored through .Date.
        /// </summary>
        private void btnCercaPerData_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dtpDataInizio.Value.Date <= this.dtpDataFine.Value.Date)
                {
                    this.ListaEventiCentrale = new List<Evento>();
                    // Unlike LoadEventi this list is not sorted and the device lookup has no
                    // per-event catch, so one failed lookup sends control to the outer catch and
                    // its database error message.
                    this.ListaEventiCentrale = impianto.db_evt.GetListaEventi();
                    for (int i = 0; i < ListaEventiCentrale.Count; i++)
                    {
                        this.ListaEventiCentrale[i].DispositivoEvento = impianto.db.GetDispositivoImpiantoById(ListaEventiCentrale[i].IdDispositivo);
                        this.ListaEventiCentrale[i].DispositivoEvento.Config = impianto.db.GetConfigurazioneById(ListaEventiCentrale[i].DispositivoEvento.IdConfigurazione);
                        this.ListaEventiCentrale[i].DescrizioneDispositivo = this.ListaEventiCentrale[i].DispositivoEvento.Descrizione;
                    }
                    UpdateListaEventi(this.ListaEventiCentrale.FindAll(x => x.DataEvento.Date >= this.dtpDataInizio.Value.Date && x.DataEvento.Date <= this.dtpDataFine.Value.Date));
                }
                else
                {
                    MessageBox.Show("La Data Iniziale deve essere maggiore o uguale alla Data Finale" + Environment.NewLine + "Verificare i dati inseriti e riprovare", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                MessageBox.Show("Errore apertura database eventi", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows events whose Id lies between the two numbers, ends included; for example Dal 5 and
        /// Al 12 shows Ids 5 through 12.
        /// </summary>
        private void btnCercaPerNUmero_Click(object sender, EventArgs e)
        {
            try
            {
                int Dal = 0;
                int Al = 0;
                try
                {
                    // If parsing fails a warning is shown and the value stays 0, so the range
                    // check below also fails and its own warning follows.
                    Dal = int.Parse(this.tbxDal.Text);
                }
                catch { MessageBox.Show("Filtro \"Dal numero\" non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning); }

                try
                {
                    Al = int.Parse(this.tbxAl.Text);
                }
                catch { MessageBox.Show("Filtro \"Al numero\" non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning); }

                // Both boxes start at "0", so pressing the button without typing numbers always
                // ends in the warning branch.
                if (Dal <= Al && Dal > 0 && Al > 0)
                {
                    this.ListaEventiCentrale = new List<Evento>();
                    this.ListaEventiCentrale = impianto.db_evt.GetListaEventi();
                    for (int i = 0; i < ListaEventiCentrale.Count; i++)
                    {
                        this.ListaEventiCentrale[i].DispositivoEvento = impianto.db.GetDispositivoImpiantoById(ListaEventiCentrale[i].IdDispositivo);
                        this.ListaEventiCentrale[i].DispositivoEvento.Config = impianto.db.GetConfigurazioneById(ListaEventiCentrale[i].DispositivoEvento.IdConfigurazione);
                        this.ListaEventiCentrale[i].DescrizioneDispositivo = this.ListaEventiCentrale[i].DispositivoEvento.Descrizione;
                    }
                    UpdateListaEventi(this.ListaEventiCentrale.FindAll(x => x.Id >= Dal && x.Id <= Al));
                }
                else
                {
                    MessageBox.Show("Identificativo \"Dal numero\" deve essere maggiore o uguale al identificativo \"Al\"" + Environment.NewLine + "Verificare i dati inseriti e riprovare", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                MessageBox.Show("Errore apertura database eventi", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reloads every event without sorting or filtering and rebinds the grid; errors are
        /// swallowed and leave the grid unchanged.
        /// </summary>
        private void kryptonButton3_Click(object sender, EventArgs e)
        {
            try
            {
                this.ListaEventiCentrale = new List<Evento>();
                this.ListaEventiCentrale = impianto.db_evt.GetListaEventi();
                for (int i = 0; i < ListaEventiCentrale.Count; i++)
                {
                    this.ListaEventiCentrale[i].DispositivoEvento = impianto.db.GetDispositivoImpiantoById(ListaEventiCentrale[i].IdDispositivo);
                    this.ListaEventiCentrale[i].DispositivoEvento.Config = impianto.db.GetConfigurazioneById(ListaEventiCentrale[i].DispositivoEvento.IdConfigurazione);
                    this.ListaEventiCentrale[i].DescrizioneDispositivo = this.ListaEventiCentrale[i].DispositivoEvento.Descrizione;
                }
                UpdateListaEventi(this.ListaEventiCentrale);
            }
            catch { }
        }

        /// <summary>
        /// Opens the help PDF from the help folder under the program's startup path in a non-modal
        /// window kept on top.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            HelpForm H = new HelpForm();
            H.Path = Application.StartupPath + "\\help\\StoricoEventi.pdf";
            H.Show();
            H.TopMost = true;
        }

        /// <summary>
        /// Passes only the rows now bound to the grid, so an active filter also limits what is
        /// printed; the print form is shown modally.
        /// </summary>
        private void btnStampa_Click(object sender, EventArgs e)
        {
            Stampa.FormStampaLog frm = new Stampa.FormStampaLog();
            frm.impianto = impianto;
            frm.listaEventi = eventoBindingSource.List.Cast<Evento>().ToList();
            frm.ShowDialog();
        }

        /// <summary>
        /// Writes one line per bound row, nine fields joined by ';' in grid column order with no
        /// header line; if the dialog is cancelled nothing is written.
        /// </summary>
        private void btnEsportaCsv_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "File CSV (*.csv)|*.csv";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllLines(dlg.FileName, eventoBindingSource.List.Cast<Evento>().Select(x => x.Id + ";" + x.NomeTipoEvento + ";" + x.strDataEvento + ";" + x.OraMinutiEvento + ";" + x.AddressDispositivo + ";" + x.NomeTipoDispositivo + ";" + x.DescrizioneDispositivo + ";" + x.DescrizioneCodice + ";" + x.DescrizioneBlocco));
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns eventoBindingSource, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and layout; the grid has AutoGenerateColumns off, so only the listed
        /// columns appear, each bound by DataPropertyName to an Evento property, with the image
        /// column Elimina first as the delete handler expects and both number boxes starting at
        /// "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.kryptonButton3 = new KryptonButton();
            this.tbxAl = new TextBox();
            this.tbxDal = new TextBox();
            this.btnCercaPerNUmero = new KryptonButton();
            this.label3 = new Label();
            this.label4 = new Label();
            this.btnCercaPerData = new KryptonButton();
            this.dtpDataFine = new DateTimePicker();
            this.label2 = new Label();
            this.dtpDataInizio = new DateTimePicker();
            this.dgvListaEventi = new KryptonDataGridView();
            this.Elimina = new DataGridViewImageColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.nomeTipoEventoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dataEventoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.oraEventoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.addressDispositivoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.NomeTipoDispositivo = new DataGridViewTextBoxColumn();
            this.DescrizioneDispositivo = new DataGridViewTextBoxColumn();
            this.DescrizioneCodice = new DataGridViewTextBoxColumn();
            this.DescrizioneBlocco = new DataGridViewTextBoxColumn();
            this.eventoBindingSource = new BindingSource(this.components);
            this.label1 = new Label();
            this.btnIndietro = new KryptonButton();
            this.lblAttendere = new Label();
            this.bwDownload = new BackgroundWorker();
            this.btnStampa = new KryptonButton();
            this.btnEsportaCsv = new KryptonButton();
            this.kryptonButton1 = new KryptonButton();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dgvListaEventi)).BeginInit();
            ((ISupportInitialize)(this.eventoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.kryptonButton3);
            this.groupBox1.Controls.Add(this.tbxAl);
            this.groupBox1.Controls.Add(this.tbxDal);
            this.groupBox1.Controls.Add(this.btnCercaPerNUmero);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnCercaPerData);
            this.groupBox1.Controls.Add(this.dtpDataFine);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtpDataInizio);
            this.groupBox1.Controls.Add(this.dgvListaEventi);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new Font("Calibri", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1240, 698);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Lista Eventi";
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.kryptonButton3.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.kryptonButton3.Location = new Point(1060, 41);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonButton3.Size = new Size(174, 27);
            this.kryptonButton3.TabIndex = 45;
            this.kryptonButton3.Text = "Carica Tutti";
            this.kryptonButton3.Values.ExtraText = "";
            this.kryptonButton3.Values.Image = global::NEXUS_NEW.Properties.Resources.riclassifica;
            this.kryptonButton3.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButton3.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButton3.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButton3.Values.Text = "Carica Tutti";
            this.kryptonButton3.Click += new EventHandler(this.kryptonButton3_Click);
            // 
            // tbxAl
            // 
            this.tbxAl.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbxAl.Location = new Point(629, 41);
            this.tbxAl.Name = "tbxAl";
            this.tbxAl.Size = new Size(100, 27);
            this.tbxAl.TabIndex = 44;
            this.tbxAl.Text = "0";
            this.tbxAl.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxDal
            // 
            this.tbxDal.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbxDal.Location = new Point(523, 41);
            this.tbxDal.Name = "tbxDal";
            this.tbxDal.Size = new Size(100, 27);
            this.tbxDal.TabIndex = 43;
            this.tbxDal.Text = "0";
            this.tbxDal.TextAlign = HorizontalAlignment.Center;
            // 
            // btnCercaPerNUmero
            // 
            this.btnCercaPerNUmero.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnCercaPerNUmero.Location = new Point(735, 41);
            this.btnCercaPerNUmero.Name = "btnCercaPerNUmero";
            this.btnCercaPerNUmero.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnCercaPerNUmero.Size = new Size(208, 27);
            this.btnCercaPerNUmero.TabIndex = 42;
            this.btnCercaPerNUmero.Text = "Filtra per nr. progr.";
            this.btnCercaPerNUmero.Values.ExtraText = "";
            this.btnCercaPerNUmero.Values.Image = global::NEXUS_NEW.Properties.Resources.search_16;
            this.btnCercaPerNUmero.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCercaPerNUmero.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCercaPerNUmero.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCercaPerNUmero.Values.Text = "Filtra per nr. progr.";
            this.btnCercaPerNUmero.Click += new EventHandler(this.btnCercaPerNUmero_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(625, 19);
            this.label3.Name = "label3";
            this.label3.Size = new Size(81, 19);
            this.label3.TabIndex = 40;
            this.label3.Text = "Al numero";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(526, 19);
            this.label4.Name = "label4";
            this.label4.Size = new Size(89, 19);
            this.label4.TabIndex = 38;
            this.label4.Text = "Dal numero";
            // 
            // btnCercaPerData
            // 
            this.btnCercaPerData.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnCercaPerData.Location = new Point(290, 41);
            this.btnCercaPerData.Name = "btnCercaPerData";
            this.btnCercaPerData.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnCercaPerData.Size = new Size(208, 27);
            this.btnCercaPerData.TabIndex = 37;
            this.btnCercaPerData.Text = "Filtra per Data Evento";
            this.btnCercaPerData.Values.ExtraText = "";
            this.btnCercaPerData.Values.Image = global::NEXUS_NEW.Properties.Resources.search_16;
            this.btnCercaPerData.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCercaPerData.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCercaPerData.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCercaPerData.Values.Text = "Filtra per Data Evento";
            this.btnCercaPerData.Click += new EventHandler(this.btnCercaPerData_Click);
            // 
            // dtpDataFine
            // 
            this.dtpDataFine.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataFine.Format = DateTimePickerFormat.Short;
            this.dtpDataFine.Location = new Point(161, 41);
            this.dtpDataFine.Name = "dtpDataFine";
            this.dtpDataFine.Size = new Size(121, 27);
            this.dtpDataFine.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(157, 19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(73, 19);
            this.label2.TabIndex = 35;
            this.label2.Text = "Data Fine";
            // 
            // dtpDataInizio
            // 
            this.dtpDataInizio.Checked = false;
            this.dtpDataInizio.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataInizio.Format = DateTimePickerFormat.Short;
            this.dtpDataInizio.Location = new Point(21, 41);
            this.dtpDataInizio.Name = "dtpDataInizio";
            this.dtpDataInizio.Size = new Size(134, 27);
            this.dtpDataInizio.TabIndex = 34;
            // 
            // dgvListaEventi
            // 
            this.dgvListaEventi.AllowUserToAddRows = false;
            this.dgvListaEventi.AllowUserToDeleteRows = false;
            this.dgvListaEventi.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvListaEventi.AutoGenerateColumns = false;
            this.dgvListaEventi.ColumnHeadersHeight = 30;
            this.dgvListaEventi.Columns.AddRange(new DataGridViewColumn[] {
            this.Elimina,
            this.Column1,
            this.nomeTipoEventoDataGridViewTextBoxColumn,
            this.dataEventoDataGridViewTextBoxColumn,
            this.oraEventoDataGridViewTextBoxColumn,
            this.addressDispositivoDataGridViewTextBoxColumn,
            this.NomeTipoDispositivo,
            this.DescrizioneDispositivo,
            this.DescrizioneCodice,
            this.DescrizioneBlocco});
            this.dgvListaEventi.DataSource = this.eventoBindingSource;
            this.dgvListaEventi.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvListaEventi.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.List;
            this.dgvListaEventi.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaEventi.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaEventi.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaEventi.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dgvListaEventi.Location = new Point(6, 74);
            this.dgvListaEventi.Name = "dgvListaEventi";
            this.dgvListaEventi.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.dgvListaEventi.ReadOnly = true;
            this.dgvListaEventi.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new Font("Calibri", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaEventi.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaEventi.RowTemplate.DefaultCellStyle.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaEventi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaEventi.Size = new Size(1228, 618);
            this.dgvListaEventi.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaEventi.TabIndex = 33;
            this.dgvListaEventi.CellClick += new DataGridViewCellEventHandler(this.dgvListaEventi_CellClick);
            // 
            // Elimina
            // 
            this.Elimina.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Elimina.HeaderText = "Elimina";
            this.Elimina.Image = global::NEXUS_NEW.Properties.Resources.delete_16;
            this.Elimina.Name = "Elimina";
            this.Elimina.ReadOnly = true;
            this.Elimina.Resizable = DataGridViewTriState.True;
            this.Elimina.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Elimina.Width = 75;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Column1.DataPropertyName = "Id";
            this.Column1.HeaderText = "Nr. Progr.";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 87;
            // 
            // nomeTipoEventoDataGridViewTextBoxColumn
            // 
            this.nomeTipoEventoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.nomeTipoEventoDataGridViewTextBoxColumn.DataPropertyName = "NomeTipoEvento";
            this.nomeTipoEventoDataGridViewTextBoxColumn.HeaderText = "Tipologia";
            this.nomeTipoEventoDataGridViewTextBoxColumn.Name = "nomeTipoEventoDataGridViewTextBoxColumn";
            this.nomeTipoEventoDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeTipoEventoDataGridViewTextBoxColumn.Width = 85;
            // 
            // dataEventoDataGridViewTextBoxColumn
            // 
            this.dataEventoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataEventoDataGridViewTextBoxColumn.DataPropertyName = "strDataEvento";
            this.dataEventoDataGridViewTextBoxColumn.HeaderText = "Data Evento";
            this.dataEventoDataGridViewTextBoxColumn.Name = "dataEventoDataGridViewTextBoxColumn";
            this.dataEventoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataEventoDataGridViewTextBoxColumn.Width = 99;
            // 
            // oraEventoDataGridViewTextBoxColumn
            // 
            this.oraEventoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.oraEventoDataGridViewTextBoxColumn.DataPropertyName = "OraMinutiEvento";
            this.oraEventoDataGridViewTextBoxColumn.HeaderText = "Ora Evento";
            this.oraEventoDataGridViewTextBoxColumn.Name = "oraEventoDataGridViewTextBoxColumn";
            this.oraEventoDataGridViewTextBoxColumn.ReadOnly = true;
            this.oraEventoDataGridViewTextBoxColumn.Width = 94;
            // 
            // addressDispositivoDataGridViewTextBoxColumn
            // 
            this.addressDispositivoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.addressDispositivoDataGridViewTextBoxColumn.DataPropertyName = "AddressDispositivo";
            this.addressDispositivoDataGridViewTextBoxColumn.HeaderText = "Indirizzo";
            this.addressDispositivoDataGridViewTextBoxColumn.Name = "addressDispositivoDataGridViewTextBoxColumn";
            this.addressDispositivoDataGridViewTextBoxColumn.ReadOnly = true;
            this.addressDispositivoDataGridViewTextBoxColumn.Width = 80;
            // 
            // NomeTipoDispositivo
            // 
            this.NomeTipoDispositivo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.NomeTipoDispositivo.DataPropertyName = "NomeTipoDispositivo";
            this.NomeTipoDispositivo.HeaderText = "Tipo Dispositivo";
            this.NomeTipoDispositivo.Name = "NomeTipoDispositivo";
            this.NomeTipoDispositivo.ReadOnly = true;
            // 
            // DescrizioneDispositivo
            // 
            this.DescrizioneDispositivo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.DescrizioneDispositivo.DataPropertyName = "DescrizioneDispositivo";
            this.DescrizioneDispositivo.HeaderText = "Descrizione Dispositivo";
            this.DescrizioneDispositivo.Name = "DescrizioneDispositivo";
            this.DescrizioneDispositivo.ReadOnly = true;
            // 
            // DescrizioneCodice
            // 
            this.DescrizioneCodice.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.DescrizioneCodice.DataPropertyName = "DescrizioneCodice";
            this.DescrizioneCodice.HeaderText = "Descrizione Codice";
            this.DescrizioneCodice.Name = "DescrizioneCodice";
            this.DescrizioneCodice.ReadOnly = true;
            // 
            // DescrizioneBlocco
            // 
            this.DescrizioneBlocco.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.DescrizioneBlocco.DataPropertyName = "DescrizioneBlocco";
            this.DescrizioneBlocco.HeaderText = "Descrizione Blocco";
            this.DescrizioneBlocco.Name = "DescrizioneBlocco";
            this.DescrizioneBlocco.ReadOnly = true;
            // 
            // eventoBindingSource
            // 
            this.eventoBindingSource.DataSource = typeof(Evento);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(17, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(81, 19);
            this.label1.TabIndex = 13;
            this.label1.Text = "Data Inizio";
            // 
            // btnIndietro
            // 
            this.btnIndietro.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new Point(12, 716);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new Size(138, 33);
            this.btnIndietro.TabIndex = 28;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new EventHandler(this.btnIndietro_Click);
            // 
            // lblAttendere
            // 
            this.lblAttendere.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblAttendere.BackColor = Color.White;
            this.lblAttendere.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAttendere.ForeColor = Color.Red;
            this.lblAttendere.Location = new Point(156, 716);
            this.lblAttendere.Name = "lblAttendere";
            this.lblAttendere.Size = new Size(664, 33);
            this.lblAttendere.TabIndex = 34;
            this.lblAttendere.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // bwDownload
            // 
            this.bwDownload.WorkerSupportsCancellation = true;
            this.bwDownload.DoWork += new DoWorkEventHandler(this.bwDownload_DoWork);
            this.bwDownload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwDownload_RunWorkerCompleted);
            // 
            // btnStampa
            // 
            this.btnStampa.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnStampa.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnStampa.Location = new Point(1114, 716);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnStampa.Size = new Size(138, 33);
            this.btnStampa.TabIndex = 35;
            this.btnStampa.Text = "Stampa";
            this.btnStampa.Values.ExtraText = "";
            this.btnStampa.Values.Image = global::NEXUS_NEW.Properties.Resources.print_16;
            this.btnStampa.Values.ImageStates.ImageCheckedNormal = null;
            this.btnStampa.Values.ImageStates.ImageCheckedPressed = null;
            this.btnStampa.Values.ImageStates.ImageCheckedTracking = null;
            this.btnStampa.Values.Text = "Stampa";
            this.btnStampa.Click += new EventHandler(this.btnStampa_Click);
            // 
            // btnEsportaCsv
            // 
            this.btnEsportaCsv.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnEsportaCsv.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnEsportaCsv.Location = new Point(970, 716);
            this.btnEsportaCsv.Name = "btnEsportaCsv";
            this.btnEsportaCsv.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnEsportaCsv.Size = new Size(138, 33);
            this.btnEsportaCsv.TabIndex = 36;
            this.btnEsportaCsv.Text = "Esporta CSV";
            this.btnEsportaCsv.Values.ExtraText = "";
            this.btnEsportaCsv.Values.Image = global::NEXUS_NEW.Properties.Resources.save_16;
            this.btnEsportaCsv.Values.ImageStates.ImageCheckedNormal = null;
            this.btnEsportaCsv.Values.ImageStates.ImageCheckedPressed = null;
            this.btnEsportaCsv.Values.ImageStates.ImageCheckedTracking = null;
            this.btnEsportaCsv.Values.Text = "Esporta CSV";
            this.btnEsportaCsv.Click += new EventHandler(this.btnEsportaCsv_Click);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.kryptonButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.kryptonButton1.Location = new Point(826, 716);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonButton1.Size = new Size(138, 33);
            this.kryptonButton1.TabIndex = 37;
            this.kryptonButton1.Text = "Aiuto";
            this.kryptonButton1.Values.ExtraText = "";
            this.kryptonButton1.Values.Image = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButton1.Values.Text = "Aiuto";
            this.kryptonButton1.Click += new EventHandler(this.kryptonButton1_Click);
            // 
            // FormGestioneEventi
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1264, 761);
            this.Controls.Add(this.kryptonButton1);
            this.Controls.Add(this.btnEsportaCsv);
            this.Controls.Add(this.btnStampa);
            this.Controls.Add(this.lblAttendere);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormGestioneEventi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW - Gestione Eventi";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.FormGestioneEventi_FormClosing);
            this.Load += new EventHandler(this.FormGestioneEventi_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.dgvListaEventi)).EndInit();
            ((ISupportInitialize)(this.eventoBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
