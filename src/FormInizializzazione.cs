using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    /// <summary>
    /// Initialises the panel: downloads its database over TCP 9999, lets the bus be scanned and
    /// the devices registered in the device list, stores the devices found in place of the old
    /// ones and sends the database back to the panel through FormAttesa.
    /// </summary>
    public partial class FormInizializzazione : KryptonForm
    {
        public int IdImpianto { get; set; }

        public Impianto impianto { get; set; }

        public FormConfigurazione formConfigurazione { get; set; }

        public FormInizializzazione()
        {
            InitializeComponent();
        }

        // AsynchronousClient calls these from its socket thread; Invoke runs them on the UI thread.
        public void UpdateAttesa(string testo)
        {
            Invoke((MethodInvoker)delegate { lblAttesa.Text = testo; });
        }

        public void UpdateMinProgress(int min)
        {
            Invoke((MethodInvoker)delegate { progressScan.Minimum = min; });
        }

        public void UpdateMaxProgress(int max)
        {
            Invoke((MethodInvoker)delegate { progressScan.Maximum = max; });
        }

        public void UpdateProgressScan(int valore)
        {
            // Every read counts as a step, also one shorter than 512 bytes: the count can pass
            // the maximum.
            Invoke((MethodInvoker)delegate { progressScan.Value = Math.Min(valore, progressScan.Maximum); });
        }

        /// <summary>
        /// Called when the download has ended: the downloaded database, closed by the download, is
        /// opened and the devices can be scanned.
        /// </summary>
        public void CloseWindow()
        {
            Invoke((MethodInvoker)delegate { impianto.Inizializza(); btnScansione.Enabled = true; });
        }

        private void FormInizializzazione_Load(object sender, EventArgs e)
        {
            // AsynchronousClient reports the download to this form and, when it ends, sets
            // DatabaseRicevuto on the FormAttesa that later sends the result.
            AsynchronousClient.formInizializzazione = this;
            AsynchronousClient.frmAttesa = new FormAttesa();
            AsynchronousClient.StartClient(impianto, false, "");
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnScansione_Click(object sender, EventArgs e)
        {
            FormListaDispositiviImpianto formListaDispositiviImpianto = new FormListaDispositiviImpianto();
            formListaDispositiviImpianto.IdImpianto = IdImpianto;
            formListaDispositiviImpianto.impianto = impianto;
            formListaDispositiviImpianto.ListaDispositivi = new List<Dispositivo>();
            formListaDispositiviImpianto.MqttEnabled = true;
            formListaDispositiviImpianto.Inizializzazione = true;
            Hide();
            formListaDispositiviImpianto.ShowDialog();
            Show();
            // The scan keeps the devices only in memory: they replace the plant's devices and
            // configurations (DeleteAllDispoositivi also empties the configurations).
            impianto.db.DeleteAllDispoositivi();
            foreach (Dispositivo dispositivo in formListaDispositiviImpianto.ListaDispositivi)
            {
                dispositivo.IdConfigurazione = impianto.db.AddConfigurazione(dispositivo.Config);
                impianto.db.AddDispositivo(dispositivo);
            }
            btnInvia.Enabled = true;
        }

        private void btnInvia_Click(object sender, EventArgs e)
        {
            // FormAttesa uploads the database file, sends the initialisation message and, with
            // inizializzazione set, closes with OK on TASK_FINISH. The file is closed meanwhile.
            impianto.db.CloseConnection();
            FormAttesa attesa = AsynchronousClient.frmAttesa;
            attesa.pathDb = impianto.PathDb;
            attesa.impianto = impianto;
            attesa.inizializzazione = this;
            attesa.ShowDialog();
            impianto.Inizializza();
            base.DialogResult = attesa.DialogResult;
        }
    }
}
