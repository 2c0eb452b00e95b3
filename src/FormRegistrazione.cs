/*
 * Registers a customer's installation with a server over MQTT from a small minimized wait dialog.
 * On load it starts an MQTT client bound to this form, publishes one registration message on the
 * "NEXUS" topic, waits one second and stops the client. Replies passed to Process set DialogResult
 * to OK when their Source is "SERVER", and otherwise the load handler ends with Cancel. Callers
 * must set cliente and impianto before the form loads, because the load handler reads them without
 * null checks.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace NEXUS_NEW
{
    public class FormRegistrazione : KryptonForm,IMqttManager
    {
        public Impianto impianto { get; set; }

        public Cliente cliente { get; set; }

        public Client mqtt { get; set; }

         

        public MqttSettings settings { get; set; }
        /// <summary>
        /// Read-only view of the same settings object that the constructor assigns.
        /// </summary>
        public MqttSettings Settings { get { return settings; } }

        private IContainer components = null;
       
        public FormRegistrazione()
        {
            InitializeComponent();

            List<string> topics = new List<string>();
            topics.Add("NEXUS");
               // The server address comes from application settings, and the only subscribed topic
               // is "NEXUS", the same topic the load handler publishes on.
               settings =  MqttSettings.Of(Properties.Settings.Default.ServerRegistrazione, topics.ToArray());
        }

        public void Process(string json)
        {
            System.Console.WriteLine(json);
            // Only the server's answer counts, not the broker's echo of the message sent here.
            if (Newtonsoft.Json.JsonConvert.DeserializeObject<MessaggioRegistrazioneCentrale>(json).Source != "SERVER") return;
            MessageBox.Show("Registrazione eseguita !", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
        }

        public void StartByMqtt()
        {

        }
        public void StopByMqtt()
        {
        }

        private void FormRegistrazione_Load(object sender, EventArgs e)
        {

            mqtt = new Client();
            mqtt.Initialize(this, string.Empty);
            mqtt.Start();

            MessaggioRegistrazioneCentrale messaggio = new MessaggioRegistrazioneCentrale();
            // Fields are joined with "|" in a fixed order, so each value's position carries its
            // meaning.
            messaggio.DatiCliente = cliente.Id.ToString() + "|" + cliente.Denominazione + "|" + cliente.RagioneSociale + "|" + cliente.Indirizzo + "|" + cliente.Cap + "|" + cliente.Citta + "|" + cliente.Telefono + "|" + cliente.Email + "|" + cliente.strDataInserimento;
            // After the installation's id, master code and SIM, this repeats the customer's Id,
            // address, city and postal code before the remaining installation fields.
            messaggio.DatiImpianto = impianto.Id.ToString() + "|" + impianto.CodiceMaster + "|" + impianto.SimCentrale + "|" + cliente.Id.ToString() + "|" + cliente.Indirizzo + "|" + cliente.Citta + "|" + cliente.Cap + "|" + impianto.strIpPubblicAddress + "|" + impianto.strIpInternalAddress + "|" + impianto.strDataInstallazione + "|" + impianto.strDataCollaudo + "|" + impianto.Installatore + "|" + impianto.ResponsabileTecnico + "|" + impianto.Note + "|" + impianto.Collaudato.ToString() + "|" + impianto.SWVersion + "|" + impianto.HWVersion+ "|" + impianto.Installato.ToString();

            messaggio.Destination = "SERVER";
            // Unix time in whole seconds, taken from UTC, so one minute after the epoch gives 60.
            messaggio.Timestamp = new DateTimeOffset(DateTime.UtcNow).ToUnixTimeSeconds();
            messaggio.Serial = impianto.CodiceMaster;
            messaggio.DeviceId = impianto.CodiceMaster;
            messaggio.Topic = "NEXUS";
            messaggio.Source = "TOOL";
            messaggio.NewId();

            mqtt.Publish(messaggio.ToJson(), "NEXUS");
            // This blocks the UI thread and gives the server one second to answer before the
            // client is stopped.
            System.Threading.Thread.Sleep(1000);
            
            mqtt.Stop();
            mqtt = null;

            // Setting DialogResult while the form is loading closes a modally shown dialog once
            // this handler returns. It stays OK only when a reply reached Process.
            if (this.DialogResult != DialogResult.OK)
                this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(151, 30);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FormRegistrazione";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Attendere ....";
            this.WindowState = FormWindowState.Minimized;
            this.Load += new EventHandler(this.FormRegistrazione_Load);
            this.ResumeLayout(false);
        }
    }
}
