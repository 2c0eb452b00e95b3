/*
 * Lets the user connect to the Impianto's internal or public IP address, then hands the session to
 * AsynchronousClient. A connect button resets the Impianto's loaded data, records which address to
 * use in Locale, and starts backgroundWorkerConnessione, which probes that address on port 9999
 * and stores the result in Connesso. If the probe succeeds, its completion handler starts
 * backgroundWorkerDowload, which registers this form with AsynchronousClient and calls
 * StartClient. The public Update methods and CloseWindow can be called from any thread and
 * re-invoke themselves on the UI thread. The dialog ends with DialogResult OK through CloseWindow,
 * or Cancel through the back button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NEXUS_NEW.Server;
using ComponentFactory.Krypton.Toolkit;

namespace NEXUS_NEW
{
    public class FormConnessioneCentrale : KryptonForm
    {
        public FormConnessioneCentrale()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows both stored addresses in the read-only display boxes and gives the private-network
        /// button the initial focus. When Impianto is null, the boxes stay empty and Connesso keeps
        /// its default of false.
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

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure while closing the client is ignored, so the Cancel result below is
                // always set and the dialog still closes.
                AsynchronousClient.ClientClose();
            }
            catch
            {
            }
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        public void CloseWindow()
        {
            try
            {
                // When called from a non-UI thread, the method runs itself again through Invoke
                // with no arguments and then returns. Only the UI-thread pass closes the client
                // and sets the result.
                CloseDelagate v = new CloseDelagate(CloseWindow);
                if (this.InvokeRequired)
                {
                    this.Invoke(v, new object[] { });
                    return;
                }

                try
                {
                    AsynchronousClient.ClientClose();
                }
                catch
                {
                }
                // Setting DialogResult on a form shown modally closes it, so the caller sees OK.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                Application.DoEvents();
            }
            catch
            {
            }
        }

        private void btnTerminaConnessione_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Follows the same marshalling pattern as CloseWindow, using progressDownload to decide
        /// whether Invoke is needed. Exceptions, such as a value outside Minimum..Maximum, are
        /// ignored, so a bad value leaves the bar unchanged.
        /// </summary>
        public void UpdateProgressDownload(int Valore)
        {
            try
            {
                UpdateProgressDownloadDelegate v = new UpdateProgressDownloadDelegate(UpdateProgressDownload);
                if (progressDownload.InvokeRequired)
                {
                    this.Invoke(v, new object[] { Valore });
                    return;
                }

                progressDownload.Value = Valore;
                progressDownload.Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the progress bar's lower bound. It marshals to the UI thread the same way as
        /// UpdateProgressDownload.
        /// </summary>
        public void UpdateMinProgress(int Valore)
        {
            try
            {
                UpdateMinProgressDelegate v = new UpdateMinProgressDelegate(UpdateMinProgress);
                if (progressDownload.InvokeRequired)
                {
                    this.Invoke(v, new object[] { Valore });
                    return;
                }

                progressDownload.Minimum = Valore;
                progressDownload.Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the progress bar's upper bound. Callers should set Maximum before pushing values
        /// above the old maximum.
        /// </summary>
        public void UpdateMaxProgress(int Valore)
        {
            try
            {
                UpdateMaxProgressDelegate v = new UpdateMaxProgressDelegate(UpdateMaxProgress);
                if (progressDownload.InvokeRequired)
                {
                    this.Invoke(v, new object[] { Valore });
                    return;
                }

                progressDownload.Maximum = Valore;
                progressDownload.Refresh();
            }
            catch
            {
            }
        }

        public void UpdateLabelProgress(String Valore)
        {
            try
            {
                UpdateLabelProgressDelegate v = new UpdateLabelProgressDelegate(UpdateLabelProgress);
                if (lblProgress.InvokeRequired)
                {
                    this.Invoke(v, new object[] { Valore });
                    return;
                }

                // The text colour tracks connection state: red while Connesso is false, green once
                // it is true. For this reason the connect handlers reset Connesso before posting
                // their "waiting" message.
                if (this.Connesso == false)
                {
                    lblProgress.ForeColor = Color.Red;
                    lblProgress.Text = Valore;
                    lblProgress.Refresh();
                }
                else
                {
                    lblProgress.ForeColor = Color.Green;
                    lblProgress.Text = Valore;
                    lblProgress.Refresh();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Connects through the public address. The database is freed only if the Impianto was
        /// initialized, and the events database is left alone; the private-network handler below
        /// frees both unconditionally.
        /// </summary>
        private void btnConnessionePubblica_Click(object sender, EventArgs e)
        {
            //--------------------------------------------------------------------
            // Offline
            //--------------------------------------------------------------------
            if (Impianto.Inizializzato)
            {
                Impianto.Inizializzato = false;
                Impianto.FreeDatabase();
            }
            Impianto.RemoteConnection = true;

            Connesso = false;
            lblProgress.ForeColor = Color.Black;
            lblProgress.Refresh();

            UpdateLabelProgress("Attendere ... Connessione a " + Impianto.strIpPubblicAddress + " in corso ...");
            // Locale is assigned only when the worker is idle. A click during an attempt therefore
            // cannot change which address the running DoWork and its completion message use.
            if (!backgroundWorkerConnessione.IsBusy)
            {
                this.Locale = false;
                backgroundWorkerConnessione.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show("Connessione in corso ! Attendere l'esito ...", "Informazione",
                                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnConnessionePrivata_Click(object sender, EventArgs e)
        {
            //--------------------------------------------------------------------
            // Offline
            //--------------------------------------------------------------------
            Impianto.Inizializzato = false;
            Impianto.FreeDatabase();
            Impianto.InizializzatoEventi = false;
            Impianto.FreeDatabaseEventi();
            Impianto.RemoteConnection = false;

            Connesso = false;
            lblProgress.ForeColor = Color.Black;
            lblProgress.Refresh();

            UpdateLabelProgress("Attendere ... Connessione a " + Impianto.strIpInternalAddress + " in corso ...");
            if (!backgroundWorkerConnessione.IsBusy)
            {
                this.Locale = true;
                backgroundWorkerConnessione.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show("Connessione in corso ! Attendere l'esito ...", "Informazione",
                                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Runs on a worker thread. The probe result goes straight into Connesso, which the
        /// completion handler and UpdateLabelProgress then read on the UI thread.
        /// </summary>
        private void backgroundWorkerConnessione_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (Locale)
                Connesso = TCPUtility.PingHost(Impianto.strIpInternalAddress, 9999);
            else
                Connesso = TCPUtility.PingHost(Impianto.strIpPubblicAddress, 9999);
        }

        /// <summary>
        /// Runs on the UI thread once the probe finishes. If the probe succeeded, it shows the
        /// connected address, resets the bar to 0 and starts the download worker. If it failed, it
        /// only shows a red failure message, and the user can retry with either button.
        /// </summary>
        private void backgroundWorkerConnessione_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (Connesso)
            {
                //--------------------------------------------------------------------------
                // Connesso !
                //--------------------------------------------------------------------------
                if (Locale)
                    UpdateLabelProgress("Connesso a " + Impianto.strIpInternalAddress);
                else
                    UpdateLabelProgress("Connesso a " + Impianto.strIpPubblicAddress);

                // Waits 2000 ms before moving to the authorization stage. Because this handler
                // runs on the form's own thread, the form does not respond during the wait.
                System.Threading.Thread.Sleep(2000);

                UpdateProgressDownload(0);
                UpdateLabelProgress("Verifica autorizzazioni in corso ... ");
                if (!backgroundWorkerDowload.IsBusy)
                {
                    backgroundWorkerDowload.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show("Verifica autorizzazioni in corso ...", "Informazione",
                                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                //--------------------------------------------------------------------------
                // Non connesso !  
                //--------------------------------------------------------------------------
                if (Locale)
                    UpdateLabelProgress("Connessione fallita a " + Impianto.strIpInternalAddress);
                else
                    UpdateLabelProgress("Connessione fallita a " + Impianto.strIpPubblicAddress);
            }
        }

        /// <summary>
        /// Registers this form as AsynchronousClient.formConnessione and clears formConfigurazione
        /// before starting the client. The Impianto's databases are freed again here, just before
        /// StartClient receives the Impianto.
        /// </summary>
        private void backgroundWorkerDowload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            AsynchronousClient.formConnessione = this;
            AsynchronousClient.formConfigurazione = null;

            Impianto.FreeDatabase();
            Impianto.FreeDatabaseEventi();
            AsynchronousClient.StartClient(Impianto, false, String.Empty);
        }

        /// <summary>
        /// Reads Errore after the client call returns. When it is true, MessaggioErrore is appended
        /// under a fixed header in a message box; otherwise nothing is shown.
        /// </summary>
        private void backgroundWorkerDowload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (Errore)
            {
                MessageBox.Show("Connessione fallita !" + System.Environment.NewLine + MessaggioErrore, "Informazione",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The connect handlers and both workers dereference this directly, so it must be assigned
        /// before either connect button is used. Only the Load handler tolerates null.
        /// </summary>
        public Impianto Impianto { get; set; }

        public FormImpianto formImpianto { get; set; }

        /// <summary>
        /// Checked only in the download worker's completion handler, together with MessaggioErrore.
        /// </summary>
        public bool Errore { get; set; }

        public string MessaggioErrore { get; set; }

        /// <summary>
        /// These delegate signatures match the public update methods so each method can pass itself
        /// to Invoke.
        /// </summary>
        public delegate void CloseDelagate();

        public delegate void UpdateProgressDownloadDelegate(int Value);

        public delegate void UpdateMinProgressDelegate(int Value);

        public delegate void UpdateMaxProgressDelegate(int Value);

        public delegate void UpdateLabelProgressDelegate(String Value);

        /// <summary>
        /// Written on the probe worker's thread, and read on the UI thread for the success branch
        /// and the label colour.
        /// </summary>
        public bool Connesso { get; set; }

        /// <summary>
        /// True means the internal address is probed and reported; false means the public one.
        /// </summary>
        public bool Locale { get; set; }

        /// <summary>
        /// Ends the dialog with DialogResult OK through the same thread-aware path used by external
        /// callers.
        /// </summary>
        private void btnOffline_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }

        /// <summary>
        /// Opens the PDF from the help folder under the startup directory in a separate, non-modal
        /// window and keeps that window on top.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm frmOutput = new HelpForm();
            frmOutput.Path = Application.StartupPath + "\\help\\Connessione_Locale-Remota.pdf";
            frmOutput.Show();
            frmOutput.TopMost = true;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires every event handler: the button clicks, both workers' DoWork
        /// and RunWorkerCompleted, and the form's Load. The download worker is created with
        /// WorkerSupportsCancellation enabled.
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
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnAiuto.Size = new System.Drawing.Size(196, 30);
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
            // btnConnessionePubblica
            // 
            this.btnConnessionePubblica.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnConnessionePubblica.Location = new System.Drawing.Point(428, 14);
            this.btnConnessionePubblica.Name = "btnConnessionePubblica";
            this.btnConnessionePubblica.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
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
            this.btnConnessionePrivata.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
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
            this.btnOffline.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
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
            // FormConnessioneCentrale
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
            this.Name = "FormConnessioneCentrale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connessione Centrale";
            this.Load += new System.EventHandler(this.FormConnessioneCentrale_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tbxInternalIpAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbxPublicIpAddress;
        private System.Windows.Forms.Label label13;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnConnessionePubblica;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnConnessionePrivata;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private System.Windows.Forms.ProgressBar progressDownload;
        private System.Windows.Forms.Label lblProgress;
        /// <summary>
        /// Two workers run in sequence: backgroundWorkerConnessione probes the chosen address, and
        /// backgroundWorkerDowload starts the client only after a successful probe.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerConnessione;
        private System.ComponentModel.BackgroundWorker backgroundWorkerDowload;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOffline;
    }
}
