/*
 * Lets the user reconnect to the central unit held in Impianto over either its public or its
 * internal address, and then start a restore of its configuration. Each connect button releases
 * any loaded databases, sets Locale and starts backgroundWorkerConnessione, which pings the chosen
 * address on port 9999 and stores the result in Connesso. On success, its completion handler
 * starts backgroundWorkerDowload, which hands this form to AsynchronousClient and calls
 * StartClient with Impianto.PathDb. The Update* and CloseWindow methods marshal onto the UI
 * thread, so code running on other threads can drive the progress bar, the label and the closing
 * of the dialog. The form ends with OK through CloseWindow, or with Cancel through the back
 * button.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using NEXUS_NEW.Server;

namespace NEXUS_NEW
{
    /// <summary>
    /// Dialog form whose outcome is read from DialogResult: OK after CloseWindow, Cancel after
    /// going back.
    /// </summary>
    public class FormRipristinoCentrale : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        public FormRipristinoCentrale()
        {
            InitializeComponent();
        }

        #region Indirizzi IP

        /// <summary>
        /// Filled from Impianto on load; the connection code reads the addresses from Impianto, not
        /// from these boxes.
        /// </summary>
        private System.Windows.Forms.TextBox tbxInternalIpAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbxPublicIpAddress;
        private System.Windows.Forms.Label label13;

        #endregion

        #region Variabili

        /// <summary>
        /// Riferimento al form impianto.
        /// </summary>
        public FormImpianto formImpianto { get; set; }

        /// <summary>
        /// Impianto da ripristinare.
        /// </summary>
        public Impianto Impianto { get; set; }

        /// <summary>
        /// Inidica se ci sono degli errori di connessione.
        /// </summary>
        public bool Errore { get; set; }

        /// <summary>
        /// Indica se la configurazione non e' valida.
        /// </summary>
        public bool ConfigNonValid { get; set; }

        /// <summary>
        /// Contiene il messaggio di errore.
        /// </summary>
        public string MessaggioErrore { get; set; }

        /// <summary>
        /// Indica se il server risulta connesso.
        /// </summary>
        public bool Connesso { get; set; }

        /// <summary>
        /// Indica se la connessione e' a rete locale.
        /// </summary>
        public bool Locale { get; set; }

        #endregion

        #region Delegati

        /// <summary>
        /// Delegato per la chiussra della finestra.
        /// </summary>
        public delegate void CloseDelagate();

        /// <summary>
        /// Aggiorna il messaggio del progress.
        /// </summary>
        /// <param name="Value"></param>
        public delegate void UpdateLabelProgressDelegate(string Value);

        /// <summary>
        /// Aggiorna il massimo del progress.
        /// </summary>
        /// <param name="Value"></param>
        public delegate void UpdateMaxProgressDelegate(int Value);

        /// <summary>
        /// Aggiorna il minimo del progress.
        /// </summary>
        /// <param name="Value"></param>
        public delegate void UpdateMinProgressDelegate(int Value);

        /// <summary>
        /// Aggiorna lo stato del progress dei test.
        /// </summary>
        /// <param name="Value"></param>
        public delegate void UpdateProgressDownloadDelegate(int Value);

        #endregion

        #region Metodi

        /// <summary>
        /// Copies the two addresses into the text boxes only when Impianto is set. Both Focus and
        /// ActiveControl are used so that the private-network button starts focused, even though
        /// the form is not yet visible during Load.
        /// </summary>
        private void FormConnessioneCentrale_Load(object sender, EventArgs e)
        {
            if (Impianto != null)
            {
                tbxPublicIpAddress.Text = Impianto.strIpPubblicAddress;
                tbxInternalIpAddress.Text = Impianto.strIpInternalAddress;
                Connesso = false;
            }
            btnConnessionePrivata.Focus();
            this.ActiveControl = btnConnessionePrivata;
        }

        /// <summary>
        /// Closes the client and ignores any exception, so Cancel is still set and the modal dialog
        /// still closes when no client was ever started.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            try
            {
                AsynchronousClient.ClientClose();
            }
            catch
            {
            }
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Aggiorna il progress del download.
        /// </summary>
        /// <param name="Valore"></param>
        public void UpdateProgressDownload(int Valore)
        {
            // If called from a worker thread, Invoke re-enters this method on the UI thread and
            // blocks the caller until the update is done. A value outside Minimum..Maximum throws
            // and is swallowed; for example, 150 with a Maximum of 100 leaves the bar unchanged.
            try
            {
                UpdateProgressDownloadDelegate d = UpdateProgressDownload;
                if (progressDownload.InvokeRequired)
                {
                    this.Invoke(d, new object[] { Valore });
                }
                else
                {
                    progressDownload.Value = Valore;
                    progressDownload.Refresh();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Aggiorna il minimo del progress del download.
        /// </summary>
        /// <param name="Valore"></param>
        public void UpdateMinProgress(int Valore)
        {
            // Same marshalling pattern as UpdateProgressDownload; a negative value throws and is
            // silently ignored.
            try
            {
                UpdateMinProgressDelegate d = UpdateMinProgress;
                if (progressDownload.InvokeRequired)
                {
                    this.Invoke(d, new object[] { Valore });
                }
                else
                {
                    progressDownload.Minimum = Valore;
                    progressDownload.Refresh();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Aggiorna il massimo del progress del download.
        /// </summary>
        /// <param name="Valore"></param>
        public void UpdateMaxProgress(int Valore)
        {
            // Same marshalling pattern; any exception thrown by the ProgressBar while setting the
            // value is discarded by the catch.
            try
            {
                UpdateMaxProgressDelegate d = UpdateMaxProgress;
                if (progressDownload.InvokeRequired)
                {
                    this.Invoke(d, new object[] { Valore });
                }
                else
                {
                    progressDownload.Maximum = Valore;
                    progressDownload.Refresh();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Aggiorna il messaggio del progress del download.
        /// </summary>
        /// <param name="Valore"></param>
        public void UpdateLabelProgress(string Valore)
        {
            // Marshals to the UI thread through lblProgress, then colours the text from the
            // current Connesso value rather than from the message itself.
            try
            {
                UpdateLabelProgressDelegate d = UpdateLabelProgress;
                if (lblProgress.InvokeRequired)
                {
                    this.Invoke(d, new object[] { Valore });
                }
                else
                {
                    // Red while not connected, green once connected, so "Verifica autorizzazioni"
                    // after a successful ping is shown in green.
                    if (!Connesso)
                    {
                        lblProgress.ForeColor = System.Drawing.Color.Red;
                        lblProgress.Text = Valore;
                        lblProgress.Refresh();
                    }
                    else
                    {
                        lblProgress.ForeColor = System.Drawing.Color.Green;
                        lblProgress.Text = Valore;
                        lblProgress.Refresh();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Can be called from any thread. On the UI thread it closes the client, ignoring errors,
        /// and sets OK, which closes the modal dialog; DoEvents lets pending window messages run
        /// before control returns.
        /// </summary>
        public void CloseWindow()
        {
            try
            {
                CloseDelagate d = CloseWindow;
                if (this.InvokeRequired)
                {
                    this.Invoke(d, new object[] { });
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
                    this.DialogResult = DialogResult.OK;
                    Application.DoEvents();
                }
            }
            catch
            {
            }
        }

        private void btnTerminaConnessione_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Requires formImpianto and Impianto to be non-null. It releases only the main database,
        /// unlike the private-network handler, which also releases the events database.
        /// </summary>
        private void btnConnessionePubblica_Click(object sender, EventArgs e)
        {
            if (formImpianto.impianto.Inizializzato)
            {
                formImpianto.impianto.Inizializzato = false;
                formImpianto.impianto.FreeDatabase();
            }
            // Resetting Connesso first makes the waiting message red.
            Connesso = false;
            lblProgress.ForeColor = System.Drawing.Color.Black;
            lblProgress.Refresh();
            this.UpdateLabelProgress("Attendere ... Connessione a " + Impianto.strIpPubblicAddress + " in corso ...");
            // Locale is written only when the worker is idle, so a ping already running is never
            // switched to the other address.
            if (!backgroundWorkerConnessione.IsBusy)
            {
                Locale = false;
                backgroundWorkerConnessione.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show("Connessione in corso ! Attendere l'esito ...", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same flow as the public button, but it also frees the events database and sets Locale to
        /// true so that the worker pings the internal address.
        /// </summary>
        private void btnConnessionePrivata_Click(object sender, EventArgs e)
        {
            if (formImpianto.impianto.Inizializzato)
            {
                formImpianto.impianto.Inizializzato = false;
                formImpianto.impianto.FreeDatabase();
            }
            if (formImpianto.impianto.InizializzatoEventi)
            {
                formImpianto.impianto.InizializzatoEventi = false;
                formImpianto.impianto.FreeDatabaseEventi();
            }
            Connesso = false;
            lblProgress.ForeColor = System.Drawing.Color.Black;
            lblProgress.Refresh();
            this.UpdateLabelProgress("Attendere ... Connessione a " + Impianto.strIpInternalAddress + " in corso ...");
            if (!backgroundWorkerConnessione.IsBusy)
            {
                Locale = true;
                backgroundWorkerConnessione.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show("Connessione in corso ! Attendere l'esito ...", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread and only writes Connesso; the completion handler reads it
        /// afterwards on the UI thread.
        /// </summary>
        private void backgroundWorkerConnessione_DoWork(object sender, DoWorkEventArgs e)
        {
            if (Locale)
            {
                Connesso = Server.TCPUtility.PingHost(Impianto.strIpInternalAddress, 9999);
            }
            else
            {
                Connesso = Server.TCPUtility.PingHost(Impianto.strIpPubblicAddress, 9999);
            }
        }

        /// <summary>
        /// Runs on the UI thread once the ping ends. On success it shows the address for two
        /// seconds and then chains the download worker; on failure it only reports the address that
        /// failed.
        /// </summary>
        private void backgroundWorkerConnessione_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Connesso)
            {
                if (Locale)
                {
                    this.UpdateLabelProgress("Connesso a " + Impianto.strIpInternalAddress);
                }
                else
                {
                    this.UpdateLabelProgress("Connesso a " + Impianto.strIpPubblicAddress);
                }
                // Blocks the UI thread for 2000 ms so the green "Connesso a" message stays
                // readable before it is replaced.
                System.Threading.Thread.Sleep(2000);
                // Resetto il progressbar.
                this.UpdateProgressDownload(0);
                this.UpdateLabelProgress("Verifica autorizzazioni in corso ... ");
                // IsBusy guard: a second successful ping while a download is still running only
                // shows a notice.
                if (!backgroundWorkerDowload.IsBusy)
                {
                    backgroundWorkerDowload.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show("Verifica autorizzazioni in corso ...", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                if (Locale)
                {
                    this.UpdateLabelProgress("Connessione fallita a " + Impianto.strIpInternalAddress);
                }
                else
                {
                    this.UpdateLabelProgress("Connessione fallita a " + Impianto.strIpPubblicAddress);
                }
            }
        }

        /// <summary>
        /// Runs off the UI thread. When the file at PathDb is missing, it only sets ConfigNonValid
        /// for the completion handler to report.
        /// </summary>
        private void backgroundWorkerDowload_DoWork(object sender, DoWorkEventArgs e)
        {
            if (File.Exists(Impianto.PathDb))
            {
                ConfigNonValid = false;
                // Gives the client this form before StartClient, so progress and closing can come
                // back through the thread-safe methods above.
                AsynchronousClient.formRipristino = (this);
                // Both databases are released before StartClient receives PathDb.
                Impianto.FreeDatabase();
                Impianto.FreeDatabaseEventi();
                AsynchronousClient.StartClient(Impianto, true, Impianto.PathDb);
            }
            else
            {
                ConfigNonValid = true;
            }
        }

        /// <summary>
        /// Each flag is cleared after its message is shown, so the next attempt starts from false;
        /// both messages can appear one after the other.
        /// </summary>
        private void backgroundWorkerDowload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Errore)
            {
                Errore = false;
                MessageBox.Show("Connessione fallita !" + Environment.NewLine + MessaggioErrore, "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (ConfigNonValid)
            {
                ConfigNonValid = false;
                MessageBox.Show("Nessuna configurazione valida trovata !" + Environment.NewLine + MessaggioErrore, "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Componenti esterni form

        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnConnessionePubblica;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnConnessionePrivata;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private ProgressBar progressDownload;
        private System.Windows.Forms.Label lblProgress;
        /// <summary>
        /// Performs the port 9999 reachability check; wired to the DoWork and completion handlers
        /// in InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerConnessione;
        /// <summary>
        /// Runs StartClient; WorkerSupportsCancellation is set in InitializeComponent.
        /// </summary>
        private BackgroundWorker backgroundWorkerDowload;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOffline;
        #endregion

        #region Componenti interni form

        /// <summary>
        /// Not assigned in InitializeComponent, so Dispose skips it and only disposes the base
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        /// <summary>
        /// Ends the dialog with OK through CloseWindow, even if no connection was made.
        /// </summary>
        private void btnOffline_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }
        /// <summary>
        /// Standard form disposal: the container is disposed only on an explicit Dispose and only
        /// when it exists, then the base releases its controls.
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
        /// Builds and places the controls, and sets lblProgress to "Offline" as the initial state.
        /// It wires the two connect buttons, the back and Offline buttons, the Load event and both
        /// workers' DoWork and completion handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbxInternalIpAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxPublicIpAddress = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnConnessionePubblica = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnConnessionePrivata = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.progressDownload = new System.Windows.Forms.ProgressBar();
            this.lblProgress = new System.Windows.Forms.Label();
            this.backgroundWorkerConnessione = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerDowload = new System.ComponentModel.BackgroundWorker();
            this.btnOffline = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // tbxInternalIpAddress
            // 
            this.tbxInternalIpAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxInternalIpAddress.Location = new System.Drawing.Point(132, 51);
            this.tbxInternalIpAddress.Name = "tbxInternalIpAddress";
            this.tbxInternalIpAddress.Size = new System.Drawing.Size(289, 26);
            this.tbxInternalIpAddress.TabIndex = 35;
            this.tbxInternalIpAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(16, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 15);
            this.label3.TabIndex = 34;
            this.label3.Text = "Internal Ip Address";
            // 
            // tbxPublicIpAddress
            // 
            this.tbxPublicIpAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPublicIpAddress.Location = new System.Drawing.Point(132, 14);
            this.tbxPublicIpAddress.Name = "tbxPublicIpAddress";
            this.tbxPublicIpAddress.Size = new System.Drawing.Size(289, 26);
            this.tbxPublicIpAddress.TabIndex = 33;
            this.tbxPublicIpAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(16, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(99, 15);
            this.label13.TabIndex = 32;
            this.label13.Text = "Public Ip Address";
            // 
            // btnAiuto
            // 
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAiuto.Location = new System.Drawing.Point(471, 172);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.btnAiuto.Size = new System.Drawing.Size(196, 30);
            this.btnAiuto.TabIndex = 37;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            // 
            // btnConnessionePubblica
            // 
            this.btnConnessionePubblica.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnConnessionePubblica.Location = new System.Drawing.Point(428, 14);
            this.btnConnessionePubblica.Name = "btnConnessionePubblica";
            this.btnConnessionePubblica.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.btnConnessionePubblica.Size = new System.Drawing.Size(237, 30);
            this.btnConnessionePubblica.TabIndex = 38;
            this.btnConnessionePubblica.Text = "Connessione Rete Pubblica";
            this.btnConnessionePubblica.Values.ExtraText = "";
            this.btnConnessionePubblica.Values.Image = global::NEXUS_NEW.Properties.Resources.connect;
            this.btnConnessionePubblica.Values.ImageStates.ImageCheckedNormal = null;
            this.btnConnessionePubblica.Values.ImageStates.ImageCheckedPressed = null;
            this.btnConnessionePubblica.Values.ImageStates.ImageCheckedTracking = null;
            this.btnConnessionePubblica.Values.Text = "Connessione Rete Pubblica";
            this.btnConnessionePubblica.Click += new System.EventHandler(this.btnConnessionePubblica_Click);
            // 
            // btnConnessionePrivata
            // 
            this.btnConnessionePrivata.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnConnessionePrivata.Location = new System.Drawing.Point(428, 51);
            this.btnConnessionePrivata.Name = "btnConnessionePrivata";
            this.btnConnessionePrivata.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.btnConnessionePrivata.Size = new System.Drawing.Size(237, 30);
            this.btnConnessionePrivata.TabIndex = 39;
            this.btnConnessionePrivata.Text = "Connessione Rete Privata";
            this.btnConnessionePrivata.Values.ExtraText = "";
            this.btnConnessionePrivata.Values.Image = global::NEXUS_NEW.Properties.Resources.connect;
            this.btnConnessionePrivata.Values.ImageStates.ImageCheckedNormal = null;
            this.btnConnessionePrivata.Values.ImageStates.ImageCheckedPressed = null;
            this.btnConnessionePrivata.Values.ImageStates.ImageCheckedTracking = null;
            this.btnConnessionePrivata.Values.Text = "Connessione Rete Privata";
            this.btnConnessionePrivata.Click += new System.EventHandler(this.btnConnessionePrivata_Click);
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(14, 172);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(206, 30);
            this.btnIndietro.TabIndex = 40;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // progressDownload
            // 
            this.progressDownload.Location = new System.Drawing.Point(14, 145);
            this.progressDownload.Name = "progressDownload";
            this.progressDownload.Size = new System.Drawing.Size(651, 17);
            this.progressDownload.TabIndex = 41;
            // 
            // lblProgress
            // 
            this.lblProgress.BackColor = System.Drawing.Color.Transparent;
            this.lblProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgress.Location = new System.Drawing.Point(16, 84);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(651, 58);
            this.lblProgress.TabIndex = 42;
            this.lblProgress.Text = "Offline";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // backgroundWorkerConnessione
            // 
            this.backgroundWorkerConnessione.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerConnessione_DoWork);
            this.backgroundWorkerConnessione.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerConnessione_RunWorkerCompleted);
            // 
            // backgroundWorkerDowload
            // 
            this.backgroundWorkerDowload.WorkerSupportsCancellation = true;
            this.backgroundWorkerDowload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDowload_DoWork);
            this.backgroundWorkerDowload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDowload_RunWorkerCompleted);
            // 
            // btnOffline
            // 
            this.btnOffline.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnOffline.Location = new System.Drawing.Point(227, 172);
            this.btnOffline.Name = "btnOffline";
            this.btnOffline.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.btnOffline.Size = new System.Drawing.Size(237, 30);
            this.btnOffline.TabIndex = 43;
            this.btnOffline.Text = "Offline";
            this.btnOffline.Values.ExtraText = "";
            this.btnOffline.Values.Image = global::NEXUS_NEW.Properties.Resources.connect;
            this.btnOffline.Values.ImageStates.ImageCheckedNormal = null;
            this.btnOffline.Values.ImageStates.ImageCheckedPressed = null;
            this.btnOffline.Values.ImageStates.ImageCheckedTracking = null;
            this.btnOffline.Values.Text = "Offline";
            this.btnOffline.Click += new System.EventHandler(this.btnOffline_Click);
            // 
            // FormRipristinoCentrale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(681, 215);
            this.Controls.Add(this.btnOffline);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.progressDownload);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.btnConnessionePrivata);
            this.Controls.Add(this.btnConnessionePubblica);
            this.Controls.Add(this.btnAiuto);
            this.Controls.Add(this.tbxInternalIpAddress);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbxPublicIpAddress);
            this.Controls.Add(this.label13);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormRipristinoCentrale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ripristino Centrale";
            this.Load += new System.EventHandler(this.FormConnessioneCentrale_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
