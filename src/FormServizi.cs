/*
 * Code-behind for the services dialog, which acts on the panel of the system held in the impianto
 * property, so that property must be set before the form is shown. On load it reads the
 * network-220 notification delay from the database, and Save writes it back. Upgrade and both
 * reboot buttons open FormUpgrade with different flags. The GPRS buttons and the APN button reach
 * the panel over SFTP and SSH on port 554, using the credentials from the application settings.
 * Connetti shows an error and aborts a handler when the panel cannot be reached.
 */
using ComponentFactory.Krypton.Toolkit;
using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormServizi : KryptonForm
    {
        public int IdImpianto { get; set; }

        public Impianto impianto { get; set; }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnsalvaModifiche_Click(object sender, EventArgs e)
        {
            // The designer limits the control to 0–60 minutes, so the decimal-to-int cast cannot
            // overflow; a value of 30 is stored as 30.
            int val220 = (int)this.tbxVal.Value;
            // The dialog closes with OK only when the update reports success; on failure it stays
            // open so the user can retry or go back.
            if (this.impianto.db.UpdateRete220(val220))
            {
                base.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Errore aggiornamento dati", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void FormNuovaAssistenza_Load(object sender, EventArgs e)
        {
            // NumericUpDown throws ArgumentOutOfRangeException if the stored value is outside
            // 0–60.
            this.tbxVal.Value = this.impianto.db.GetValoreRete220();
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            FormUpgrade formUpgrade = new FormUpgrade();

            // The master code is taken from the first entry returned for argument 0; an empty list
            // makes lista[0] throw ArgumentOutOfRangeException.
            List<CodiciDiAccesso> lista = this.impianto.db.GetListaCodiciDiAccessoImpianto(0);
            this.impianto.CodiceMaster = lista[0].CodicePin;

            formUpgrade.impianto = this.impianto;
            formUpgrade.cliente = this.impianto.cliente;
            // Locale is not set here, so FormUpgrade keeps its own default for it.
            formUpgrade.Reboot = false;

            formUpgrade.ShowDialog();
        }

        private void btnSystemReboot_Click(object sender, EventArgs e)
        {
            FormUpgrade formUpgrade = new FormUpgrade();

            List<CodiciDiAccesso> lista = this.impianto.db.GetListaCodiciDiAccessoImpianto(0);
            this.impianto.CodiceMaster = lista[0].CodicePin;

            formUpgrade.impianto = this.impianto;
            formUpgrade.cliente = this.impianto.cliente;
            // Locale true with Reboot true is the local variant of the reboot; the public-reboot
            // handler below differs only in setting Locale to false.
            formUpgrade.Locale = true;
            formUpgrade.Reboot = true;

            formUpgrade.ShowDialog();
        }

        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm helpForm = new HelpForm();
            // The help PDF is looked up in the help folder next to the executable.
            helpForm.Path = Application.StartupPath + "\\help\\MenuServizi.pdf";
            // Show is non-modal, so the help window stays usable alongside this dialog; TopMost is
            // applied after it appears.
            helpForm.Show();
            helpForm.TopMost = true;
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            FormUpgrade formUpgrade = new FormUpgrade();

            List<CodiciDiAccesso> lista = this.impianto.db.GetListaCodiciDiAccessoImpianto(0);
            this.impianto.CodiceMaster = lista[0].CodicePin;

            formUpgrade.impianto = this.impianto;
            formUpgrade.cliente = this.impianto.cliente;
            formUpgrade.Locale = false;
            formUpgrade.Reboot = true;

            formUpgrade.ShowDialog();
        }

        private void btnEnableGPRS_Click(object sender, EventArgs e)
        {
            // Nothing happens when RemoteConnection is true; the uploads below use the panel's
            // internal address.
            if (this.impianto.RemoteConnection == false)
            {
                using (SftpClient client = new SftpClient(impianto.strIpInternalAddress, 554, Properties.Settings.Default.SshUtente, Properties.Settings.Default.SshPassword))
                {
                    if (!Connetti(client))
                        return;

                    // If the local gprs.dat is missing, an empty one is created so the upload
                    // below always has a file to send. The disable handler deletes this same
                    // remote path.
                    if (!File.Exists(Application.StartupPath + "\\gprs.dat"))
                    {
                        File.Create(Application.StartupPath + "\\gprs.dat").Dispose();
                    }

                    // If the upload fails, the exception is swallowed and the code goes on to
                    // tunnel.dat.
                    using (FileStream fs = File.OpenRead(Application.StartupPath + "\\gprs.dat"))
                    {
                        try
                        {
                            // Upload file from FileSystem to SFTP Server
                            client.UploadFile(fs, "/home/root/NEXUS_PROTOCOLLO/bin/gprs.dat");
                        }
                        catch { }
                    }

                    // tunnel.dat is handled the same way as gprs.dat: an empty file is created if
                    // missing, then uploaded into the same remote bin folder.
                    if (!File.Exists(Application.StartupPath + "\\tunnel.dat"))
                    {
                        File.Create(Application.StartupPath + "\\tunnel.dat").Dispose();
                    }

                    using (FileStream fs = File.OpenRead(Application.StartupPath + "\\tunnel.dat"))
                    {
                        try
                        {
                            // Upload file from FileSystem to SFTP Server
                            client.UploadFile(fs, "/home/root/NEXUS_PROTOCOLLO/bin/tunnel.dat");
                        }
                        catch { }
                    }

                    client.Disconnect();
                    client.Dispose();
                }

                // A second SSH session runs shell commands after the SFTP session has been closed.
                // This connect is not routed through Connetti, so a connection error propagates to
                // the caller.
                using (SshClient sshClient = new SshClient(impianto.strIpInternalAddress, 554, Properties.Settings.Default.SshUtente, Properties.Settings.Default.SshPassword))
                {
                    sshClient.Connect();
                    // The shell stream gets commands as typed lines. Each pause gives the remote
                    // shell time to run a command before the next one is sent and before the
                    // connection is disposed at the end of the block.
                    ShellStream ss = sshClient.CreateShellStream(string.Empty, 0, 0, 0, 0, 2048);
                    try
                    {
                        // The uploaded files are given root ownership and full permissions so the
                        // panel's processes can read them.
                        ss.WriteLine("chown root:root -R /home/root/NEXUS_PROTOCOLLO/bin/*");
                        System.Threading.Thread.Sleep(1000);
                        ss.WriteLine("chmod 777 -R /home/root/NEXUS_PROTOCOLLO/bin/*");
                        System.Threading.Thread.Sleep(1000);
                    }
                    catch (Renci.SshNet.Common.SshConnectionException xc)
                    {
                        Console.WriteLine(xc.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Connects the SSH or SFTP client; when the panel can't be reached the error is shown and
        /// false is returned.
        /// </summary>
        private bool Connetti(Renci.SshNet.BaseClient client)
        {
            try
            {
                client.Connect();
                return true;
            }
            catch
            {
                MessageBox.Show("ERRORE CONNESSIONE SSH ALLA CENTRALE", "ERRORE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
        }

        private void btnDiableGPRS_Click(object sender, EventArgs e)
        {
            using (SshClient sshClient = new SshClient(impianto.strIpInternalAddress, 554, Properties.Settings.Default.SshUtente, Properties.Settings.Default.SshPassword))
            {
                // The shell commands are sent only after a successful connection.
                if (!Connetti(sshClient))
                    return;
                ShellStream ss = sshClient.CreateShellStream(string.Empty, 0, 0, 0, 0, 2048);
                try
                {
                    // Removing both files reverses what the enable handler uploaded.
                    ss.WriteLine("rm /home/root/NEXUS_PROTOCOLLO/bin/gprs.dat");
                    System.Threading.Thread.Sleep(500);
                    ss.WriteLine("rm /home/root/NEXUS_PROTOCOLLO/bin/tunnel.dat");
                    System.Threading.Thread.Sleep(500);
                }
                catch (Renci.SshNet.Common.SshConnectionException xc)
                {
                    Console.WriteLine(xc.Message);
                }
            }
        }

        private void btnSalvaApn_Click(object sender, EventArgs e)
        {
            // The script is deleted and rewritten locally each time, so it holds only the APN
            // currently in the text box.
            if (System.IO.File.Exists(Application.StartupPath + "/quectel.sh"))
            {
                System.IO.File.Delete(Application.StartupPath + "/quectel.sh");
            }
            using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\quectel.sh"))
            {
                sw.WriteLine("#!/bin/bash");
                sw.WriteLine("chown root:root /quectel-CM/quectel-CM");
                sw.WriteLine("chmod a+x /quectel-CM/quectel-CM");
                // The APN goes inside single quotes, and each quote it contains becomes '\'' so it
                // cannot end the quoted argument early. For example, a'b is written as 'a'\''b'.
                sw.WriteLine("exec /quectel-CM/quectel-CM -i eth1 -s '" + tbxAPN.Text.Replace("'", "'\\''") + "'");
                sw.WriteLine("exit 0");

                sw.Flush();
                sw.Close();
                sw.Dispose();
            }

            using (SftpClient client = new SftpClient(impianto.strIpInternalAddress, 554, Properties.Settings.Default.SshUtente, Properties.Settings.Default.SshPassword))
            {
                if (!Connetti(client))
                    return;

                // The local quectel.sh is uploaded into /home/root; if the upload fails, the
                // exception is ignored.
                using (FileStream fs = File.OpenRead(Application.StartupPath + "\\quectel.sh"))
                {
                    try
                    {
                        // Upload file from FileSystem to SFTP Server
                        client.UploadFile(fs, "/home/root/quectel.sh");
                    }
                    catch { }
                }

                client.Disconnect();
                client.Dispose();
            }

            using (SshClient sshClient = new SshClient(impianto.strIpInternalAddress, 554, Properties.Settings.Default.SshUtente, Properties.Settings.Default.SshPassword))
            {
                sshClient.Connect();
                ShellStream ss = sshClient.CreateShellStream(string.Empty, 0, 0, 0, 0, 2048);
                try
                {
                    // These commands apply root ownership and permissions 777 to everything under
                    // /home/root, the uploaded script included.
                    ss.WriteLine("chown root:root -R /home/root/*");
                    System.Threading.Thread.Sleep(1000);
                    ss.WriteLine("chmod 777 -R /home/root/*");
                    System.Threading.Thread.Sleep(1000);
                    // On Windows, WriteLine ends each line with CRLF, so this sed strips the
                    // trailing carriage returns to let bash run the script.
                    ss.WriteLine("sed -i 's/\\r$//' /home/root/quectel.sh");
                    System.Threading.Thread.Sleep(1000);
                }
                catch (Renci.SshNet.Common.SshConnectionException xc)
                {
                    Console.WriteLine(xc.Message);
                }
            }
        }
    }
}
