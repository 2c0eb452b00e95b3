using ComponentFactory.Krypton.Toolkit;
using Renci.SshNet;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    /// <summary>
    /// Reboots the panel over SSH (Reboot), or uploads a firmware file to its program folder over
    /// SFTP, sets the folder's rights and reboots it.
    /// </summary>
    public partial class FormUpgrade : KryptonForm
    {
        public Impianto impianto { get; set; }

        public Cliente cliente { get; set; }

        public bool Reboot { get; set; }

        /// <summary>
        /// True: the panel's internal address, false: its public one. The upgrade caller leaves it
        /// unset, so it reaches the internal address as the other SSH paths do.
        /// </summary>
        public bool Locale { get; set; } = true;

        public FormUpgrade()
        {
            InitializeComponent();
        }

        private void FormUpgrade_Load(object sender, EventArgs e)
        {
            groupBox1.Visible = btnSfoglia.Visible = !Reboot;
            Text = Reboot ? "Riavvio Centrale" : "Aggiornamento Centrale";
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnSfoglia_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                tbxFile.Text = openFileDialog.FileName;
            }
        }

        private void btnEsegui_Click(object sender, EventArgs e)
        {
            string host = Locale ? impianto.strIpInternalAddress : impianto.strIpPubblicAddress;
            try
            {
                if (!Reboot)
                {
                    using (SftpClient client = new SftpClient(host, 554, Properties.Settings.Default.SshUtente, Properties.Settings.Default.SshPassword))
                    using (FileStream fs = File.OpenRead(tbxFile.Text))
                    {
                        client.Connect();
                        client.UploadFile(fs, "/home/root/NEXUS_PROTOCOLLO/bin/" + Path.GetFileName(tbxFile.Text));
                        client.Disconnect();
                    }
                }
                using (SshClient client = new SshClient(host, 554, Properties.Settings.Default.SshUtente, Properties.Settings.Default.SshPassword))
                {
                    client.Connect();
                    // As FormImpianto's reset: the output is never read, each pause is the only
                    // wait, and reboot goes last because it drops the session.
                    ShellStream shellStream = client.CreateShellStream(String.Empty, 0, 0, 0, 0, 1024 * 2);
                    if (!Reboot)
                    {
                        shellStream.WriteLine("chown root:root /home/root/NEXUS_PROTOCOLLO/bin/*");
                        Thread.Sleep(2000);
                        shellStream.WriteLine("chmod 777 /home/root/NEXUS_PROTOCOLLO/bin/*");
                        Thread.Sleep(2000);
                    }
                    shellStream.WriteLine("reboot");
                    Thread.Sleep(2000);
                }
                MessageBox.Show("Operazione eseguita !", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show("ERRORE CONNESSIONE SSH ALLA CENTRALE", "ERRORE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
