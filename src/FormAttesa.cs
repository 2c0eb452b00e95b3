/*
 * Shows a waiting window that resets or initialises the controller's database. On load it connects
 * an MQTT client to the controller's bus topics and, if pathDb names an existing file, starts a
 * worker thread. That thread uploads the file over SFTP, fixes its ownership and permissions
 * through an SSH shell, and publishes an initialisation message. The form closes when a
 * TASK_FINISH message comes back on the bus. impianto must be set before the form loads, since
 * Load and ResetFunction read it unconditionally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json;
using Renci.SshNet;

namespace NEXUS_NEW
{
    /// <summary>
    /// FORM DI INIZIALIZZAZIONE CENTRALE IN RESET E/O INIZIALIZZAZIONE TABELLE DATABASE
    /// </summary>
    public class FormAttesa : KryptonForm, IMqttManager
    {
        #region Declarations

        public string pathDb;
        private System.Windows.Forms.Label label2;
        public bool DatabaseRicevuto { get; set; }
        public FormInizializzazione inizializzazione { get; set; }
        public FormConfigurazione configurazione { get; set; }
        public Impianto impianto { get; set; }

        // MQTT Manager
        public bool MqttEnabled { get; set; }
        public Client mqtt { get; set; }
        public MqttSettings settings { get; set; }

        /// <summary>
        /// Read-only view of the settings property. Within this class settings is assigned only in
        /// FormAttesa_Load.
        /// </summary>
        public MqttSettings Settings => settings;

        #endregion

        #region Delegates

        // DELEGATI
        public delegate void CloseDelagate();

        #endregion

        public FormAttesa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used when inizializzazione is set. When called off the UI thread, it invokes itself on
        /// the UI thread. It then closes the socket client, stops and drops the MQTT client, and
        /// sets DialogResult to OK, which ends a modal ShowDialog. Any exception, including one
        /// raised if mqtt is already null, is discarded by the outer empty catch, and the remaining
        /// steps are skipped.
        /// </summary>
        public void CloseWindow()
        {
            try
            {
                CloseDelagate close = CloseWindow;

                if (this.InvokeRequired)
                {
                    this.Invoke(close);
                }
                else
                {
                    try
                    {
                        AsynchronousClient.ClientClose();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.StackTrace);
                    }

                    mqtt.Stop();
                    mqtt = null;

                    this.DialogResult = DialogResult.OK;

                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch { }
        }

        /// <summary>
        /// Same sequence as CloseWindow, but it ends with Close() instead of setting DialogResult.
        /// </summary>
        public void CloseForm()
        {
            try
            {
                CloseDelagate close = CloseForm;

                if (this.InvokeRequired)
                {
                    this.Invoke(close);
                }
                else
                {
                    try
                    {
                        AsynchronousClient.ClientClose();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.StackTrace);
                    }

                    mqtt.Stop();
                    mqtt = null;

                    this.Close();

                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch { }
        }

        /// <summary>
        /// Only a TASK_FINISH message acts; every other MSG value is ignored. The presence of an
        /// inizializzazione form chooses between returning DialogResult.OK and a plain Close.
        /// </summary>
        public void Process(string json)
        {
            MessaggioBus msg = JsonConvert.DeserializeObject<MessaggioBus>(json);

            if (msg.MSG == "TASK_FINISH")
            {
                if (inizializzazione != null)
                {
                    CloseWindow();
                }
                else
                {
                    CloseForm();
                }
            }
        }

        public void StartByMqtt() { }

        public void StopByMqtt() { }

        private void FormAttesa_Load(object sender, EventArgs e)
        {
            // For a local connection the client subscribes to one topic at the internal address.
            // For a remote one it subscribes to two topics prefixed with CodiceMaster at the
            // public address. For example, CodiceMaster "M1" gives "M1/NEXUS/CENTRALE/BUS" and
            // "M1/NEXUS/BUS/CENTRALE".
            mqtt = new Client();
            
            List<string> topics = new List<string>();

            if (impianto.RemoteConnection == false)
            {
                topics.Add("NEXUS/CENTRALE/BUS");

                settings = MqttSettings.Of(impianto.strIpInternalAddress, topics.ToArray());
            }
            else
            {
                topics.Add($"{impianto.CodiceMaster}/NEXUS/CENTRALE/BUS");
                topics.Add($"{impianto.CodiceMaster}/NEXUS/BUS/CENTRALE");

                settings = MqttSettings.Of(impianto.strIpPubblicAddress, topics.ToArray());
            }

            // settings is assigned before this form is handed to the client.
            mqtt.Initialize(this, string.Empty);
            mqtt.Start();

            if (File.Exists(pathDb))
            {
                // Running ResetFunction on its own thread keeps its network calls and sleeps off
                // the UI thread that shows the waiting label.
                Thread t = new Thread(() => ResetFunction(pathDb));
                t.Start();
            }
        }

        /// <summary>
        /// The SFTP and SSH connections always use the internal address and port 554, even when
        /// RemoteConnection is true.
        /// </summary>
        public void ResetFunction(string path)
        {
            try
            {
                using (SftpClient client = new SftpClient(impianto.strIpInternalAddress, 554, Properties.Settings.Default.SshUtente, Properties.Settings.Default.SshPassword))
                {
                    client.Connect();

                    using (FileStream fs = File.OpenRead(path))
                    {
                        try
                        {
                            client.UploadFile(fs, "/home/root/NEXUS_PROTOCOLLO/bin/nexus.sqlite");
                            // The first upload reads the stream to its end. Rewinding lets the
                            // same bytes be written again as the backup copy.
                            fs.Position = 0;
                            client.UploadFile(fs, "/home/root/NEXUS_PROTOCOLLO/bin/nexus.sqlite.backup");
                        }
                        catch
                        {
                            // Both branches show the same message. Upload errors are reported here
                            // but not rethrown, so the permission step and the initialisation
                            // message still run.
                            if (this.InvokeRequired)
                            {
                                MessageBox.Show("ERRORE CONNESSIONE SSH ALLA CENTRALE", "ERRORE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else
                            {
                                MessageBox.Show("ERRORE CONNESSIONE SSH ALLA CENTRALE", "ERRORE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                        }
                    }

                    client.Disconnect();
                    client.Dispose();
                }

                using (SshClient client = new SshClient(impianto.strIpInternalAddress, 554, Properties.Settings.Default.SshUtente, Properties.Settings.Default.SshPassword))
                {
                    client.Connect();

                    // Opens an interactive shell with a 2048-byte buffer. Commands are written to
                    // it and their output is never read.
                    ShellStream shellStream = client.CreateShellStream(String.Empty, 0, 0, 0, 0, 1024 * 2);

                    try
                    {
                        shellStream.WriteLine("chown root:root -R /home/root/NEXUS_PROTOCOLLO/bin/*");
                        // Each pause gives a command two seconds to run before the next one is
                        // sent or the connection is disposed.
                        Thread.Sleep(2000);
                        shellStream.WriteLine("chmod 777 -R /home/root/NEXUS_PROTOCOLLO/bin/*");
                        Thread.Sleep(2000);
                    }
                    catch (Renci.SshNet.Common.SshConnectionException)
                    {
                        if (this.InvokeRequired)
                        {
                            MessageBox.Show("ERRORE CONNESSIONE SSH ALLA CENTRALE", "ERRORE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        else
                        {
                            MessageBox.Show("ERRORE CONNESSIONE SSH ALLA CENTRALE", "ERRORE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }

                // The local message goes to the fixed bus topic, while the remote one is published
                // on the CodiceMaster topic. Publish failures are ignored.
                try
                {
                    MessagioInizializzazione mexInit = new MessagioInizializzazione();

                    if (impianto.RemoteConnection == false)
                    {
                        mqtt.Publish(mexInit.ToJson(), "NEXUS/BUS/CENTRALE");
                    }
                    else
                    {
                        mqtt.Publish(mexInit.ToJson(), impianto.CodiceMaster);
                    }
                }
                catch { }
            }
            catch
            {
                // Reached when a connection or file open fails outside the inner handlers.
                // CloseForm marshals the close onto the UI thread.
                MessageBox.Show("ERRORE CONNESSIONE SSH ALLA CENTRALE", "ERRORE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                CloseForm();
            }
        }

        /// <summary>
        /// Both close methods set mqtt to null after stopping it, so this check only stops a client
        /// that is still running when the form closes some other way.
        /// </summary>
        private void FormAttesa_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mqtt != null)
            {
                mqtt.Stop();
                mqtt = null;
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components only when called with disposing true, then defers to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(411, 139);
            this.label2.TabIndex = 2;
            this.label2.Text = "ATTENDERE...";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormAttesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(435, 157);
            this.Controls.Add(this.label2);
            this.Name = "FormAttesa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inizializzazione centrale in corso...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAttesa_FormClosing);
            this.Load += new System.EventHandler(this.FormAttesa_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
