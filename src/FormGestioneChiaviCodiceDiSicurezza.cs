/*
 * Links RFID keys read from a bus to one access code (Codice) of a plant (impianto) over MQTT.
 * Load builds the subscription topics, starts the Client, announces the key-registration state,
 * shows the keys already linked to the code and deletes stored keys that no longer resolve to a
 * code. The Start/Stop button and UpdateStatoScansione toggle a read cycle by publishing
 * MessaggioRegistraChiave with ON = 1 or 0. Process handles GETKEY replies by asking the user,
 * resetting the reader with DELKEY and storing the key. CicloLetturaChiave and chiave_precedente
 * are the state these paths share. Confirm and closing repeat the state message and stop the
 * client.
 */
using Bulb;
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormGestioneChiaviCodiceDiSicurezza : KryptonForm, IMqttManager
    {
        public bool MqttEnabled { get; set; }

        /// <summary>
        /// Created in Load and set back to null by btnConferma_Click or FormClosing, whichever runs
        /// first. Both check for null, so the stop sequence runs at most once.
        /// </summary>
        public Client mqtt { get; set; }

        /// <summary>
        /// Holds the broker address and subscription topics built in Load. It is assigned before
        /// mqtt.Initialize receives this form.
        /// </summary>
        public MqttSettings settings { get; set; }

        public MqttSettings Settings { get { return this.settings; } }
        public int IdImpianto { get; set; }
        /// <summary>
        /// Must be set before the form loads: Load reads RemoteConnection, both addresses,
        /// CodiceMaster and db from it without a null check.
        /// </summary>
        public Impianto impianto { get; set; }

        /// <summary>
        /// Must be set before Load. Its Id filters the grid and is the code that every accepted key
        /// is associated with.
        /// </summary>
        public CodiciDiAccesso Codice { get; set; }
        public List<ChiaveRFID> ListachiaviCodice { get; set; }
        /// <summary>
        /// True while a read cycle is running. Both toggles read it to decide whether to publish ON
        /// = 1 (start) or ON = 0 (stop), then invert it.
        /// </summary>
        public bool CicloLetturaChiave { get; set; }

        public delegate void UpdateStatoLedDelegate(bool Valore);
        /// <summary>
        /// When called off the UI thread, it re-enters itself through Invoke with the same value.
        /// On the UI thread it paints the LED lime for true and red for false. In the shown code it
        /// follows the read-cycle state. Any exception is swallowed.
        /// </summary>
        public void UpdateStatoLedConnesso(bool Valore)
        {
            try
            {
                UpdateStatoLedDelegate del = new UpdateStatoLedDelegate(this.UpdateStatoLedConnesso);
                if (this.InvokeRequired)
                {
                    this.Invoke(del, new object[] { Valore });
                }
                else
                {
                    
                   ledStatoConnessione.Color = Valore ? Color.Lime : Color.Red;
                   ledStatoConnessione.Refresh();
                   
                }
            }
            catch 
            {


            }
        }
        public delegate void UpdateStatoScansioneDelegate();
        /// <summary>
        /// Performs the same toggle as btnNuovaChiave_Click but leaves chiave_precedente untouched.
        /// Process calls it once to stop a running cycle when a new key arrives, and again after a
        /// "No" answer to start it. That second call leaves the cycle running with the last key
        /// still remembered.
        /// </summary>
        public void UpdateStatoScansione()
        {
            try
            {
                UpdateStatoScansioneDelegate del = new UpdateStatoScansioneDelegate(this.UpdateStatoScansione);
                if (this.InvokeRequired)
                {
                    this.Invoke(del, new object[] { });
                }
                else
                {

                    if (this.CicloLetturaChiave == false)
                    {
                        btnNuovaChiave.Text = "Stop Ricerca";
                        MessaggioRegistraChiave message = new MessaggioRegistraChiave();
                        message.ON = 1;
                        // Locally the fixed topic "NEXUS/BUS/CENTRALE" is used. Over a remote
                        // connection the plant's CodiceMaster is itself the publish topic. Every
                        // publish in this class follows this rule.
                        if (impianto.RemoteConnection == false)
                        {
                            mqtt.Publish(message.ToJson(), "NEXUS/BUS/CENTRALE");
                        }
                        else
                        {
                            mqtt.Publish(message.ToJson(),impianto.CodiceMaster);
                            
                        }
                        CicloLetturaChiave = true;
                        ptbLoaderAttendere.Visible = true;
                        UpdateStatoLedConnesso(true);
                    }
                    else
                    {
                        btnNuovaChiave.Text = "Start Ricerca";
                        MessaggioRegistraChiave message = new MessaggioRegistraChiave();
                        message.ON = 0;
                        if (impianto.RemoteConnection == false)
                        {
                            mqtt.Publish(message.ToJson(), "NEXUS/BUS/CENTRALE");
                        }
                        else
                        {
                            mqtt.Publish(message.ToJson(), impianto.CodiceMaster);

                        }
                        CicloLetturaChiave = false;
                        ptbLoaderAttendere.Visible = false;
                        UpdateStatoLedConnesso(false);
                    }

                }
            }
            catch
            {


            }
        }

        public delegate void UpdateListaChiaviDelegate();
        /// <summary>
        /// Marshals to the UI thread through Invoke so Process can call it from any thread, then
        /// reloads the keys of Codice from the database. Errors are swallowed, leaving the grid as
        /// it was.
        /// </summary>
        public void UpdateListaChiavi()
        {
            try
            {
                UpdateListaChiaviDelegate del = new UpdateListaChiaviDelegate(this.UpdateListaChiavi);
                if (this.InvokeRequired)
                {
                    this.Invoke(del, new object[] { });
                }
                else
                {
                    // The query returns a new list object, so the BindingSource must be pointed at
                    // it again for the grid to show added or removed rows.
                    this.ListachiaviCodice = this.impianto.db.GetListaChiaviByIdCodice(this.Codice.Id);
                    
                    
                    this.chiaveRFIDBindingSource.DataSource = this.ListachiaviCodice;
                    dgvListaKey.DataSource = this.chiaveRFIDBindingSource;
                    
                    dgvListaKey.Refresh();

                    


                }
            }
            catch
            {


            }
        }
        public FormGestioneChiaviCodiceDiSicurezza()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When the form is shown as a dialog, setting DialogResult closes it, and FormClosing then
        /// performs the MQTT shutdown.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The last key number the user answered Yes or No to. Process drops any GETKEY carrying
        /// this number, so a key left on the reader does not prompt again. Each button press resets
        /// it to 0 so the same key can be read again.
        /// </summary>
        public long chiave_precedente = 0;


        /// <summary>
        /// Runs on the UI thread, so it toggles the cycle directly rather than through
        /// UpdateStatoScansione. It also clears chiave_precedente in both directions.
        /// </summary>
        private void btnNuovaChiave_Click(object sender, EventArgs e)
        {
            if (this.CicloLetturaChiave == false)
            {
                chiave_precedente = 0;
                btnNuovaChiave.Text = "Stop Ricerca";
                MessaggioRegistraChiave message = new MessaggioRegistraChiave();
                message.ON = 1;
                if (impianto.RemoteConnection == false)
                {
                    mqtt.Publish(message.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(message.ToJson(), impianto.CodiceMaster);

                }
                CicloLetturaChiave = true;
                ptbLoaderAttendere.Visible = true;
                UpdateStatoLedConnesso(true);
            }
            else
            {
                chiave_precedente = 0;
                btnNuovaChiave.Text = "Start Ricerca";
                MessaggioRegistraChiave message = new MessaggioRegistraChiave();
                message.ON = 0;
                if (impianto.RemoteConnection == false)
                {
                    mqtt.Publish(message.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(message.ToJson(), impianto.CodiceMaster);

                }
                CicloLetturaChiave = false;
                ptbLoaderAttendere.Visible = false;
                UpdateStatoLedConnesso(false);
            }
        }

        private void FormGestioneChiaviCodiceDiSicurezza_Load(object sender, EventArgs e)
        {
            mqtt = new Client();
            List<String> lstsub = new List<string>();
            // Local mode subscribes to one fixed topic on the internal address. Remote mode
            // subscribes to two topics prefixed with CodiceMaster on the public address: a
            // CodiceMaster of M gives "M/NEXUS/CENTRALE/BUS" and "M/NEXUS/BUS/CENTRALE".
            if (impianto.RemoteConnection == false)
            {
                lstsub.Add("NEXUS/CENTRALE/BUS");
                this.settings = MqttSettings.Of(impianto.strIpInternalAddress, lstsub.ToArray());
            }
            else
            {
                lstsub.Add(impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
                lstsub.Add(impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
                this.settings = MqttSettings.Of(impianto.strIpPubblicAddress, lstsub.ToArray());
            }
            mqtt.Initialize(this,string.Empty);
            mqtt.Start();

            // Announces STATE_REGISTRAZIONE_KEY as soon as the client is started. The same message
            // is sent again on confirm and on close.
            MessagioCambioStato mes = new MessagioCambioStato();
            mes.Status = Convert.ToInt16(StatiBUS.STATE_REGISTRAZIONE_KEY);
            if (impianto.RemoteConnection == false)
            {
                mqtt.Publish(mes.ToJson(), "NEXUS/BUS/CENTRALE");
            }
            else
            {
                mqtt.Publish(mes.ToJson(), impianto.CodiceMaster);

            }
            // Sets the idle look that matches CicloLetturaChiave's default of false: loader hidden
            // and LED red.
            ptbLoaderAttendere.Visible = false;
            UpdateStatoLedConnesso(false);

            this.ListachiaviCodice = this.impianto.db.GetListaChiaviByIdCodice(this.Codice.Id);


            this.chiaveRFIDBindingSource.DataSource = this.ListachiaviCodice;
            dgvListaKey.DataSource = this.chiaveRFIDBindingSource;
            dgvListaKey.Refresh();
            // Removes stored keys that no longer belong to a code. Each key returned for argument
            // 1 is deleted when the lookup by its CodiceChiave gives null or a code with Id 0 or
            // less. Keys whose code has a positive Id are kept.
            List<ChiaveRFID> lst = impianto.db.GetListaChiaviImpianto(1);
            foreach (ChiaveRFID ch in lst)
            {
                CodiciDiAccesso cod = impianto.db.GetCodiceDiAccessoByChiaveRfid(ch.CodiceChiave);
                if(cod == null)
                {
                    impianto.db.DeleteChiaveRFID(ch.Id);
                }
                else
                {
                    if (cod.Id  > 0)
                    {

                    }
                    else
                    {
                        impianto.db.DeleteChiaveRFID(ch.Id);
                        
                    }
                }
            }


        }
        /// <summary>
        /// Builds the hex string by appending two uppercase digits per '|'-separated field, so n
        /// fields always give 2n characters. An empty input splits into one empty field and throws.
        /// </summary>
        string HexFromData(string strDati)
        {
            string strrist = string.Empty;
            string[] data = strDati.Split('|');
            for (int i = 0; i < data.Length; i++)
            {
                strrist += System.Convert.ToByte(data[i]).ToString("X2");
            }
            return strrist;
        }
        /// <summary>
        /// Deserializes the JSON into a MessaggioBus and dispatches on funzione. Only GETKEY is
        /// handled, and every other function is ignored. Invalid JSON or a null result throws to
        /// the caller.
        /// </summary>
        public void Process(string json)
        {
            string temp = json;
            System.Console.WriteLine(json);

            MessaggioBus Pm = JsonConvert.DeserializeObject<MessaggioBus>(json);

            switch (Pm.funzione)
            {
                case (int)Funzione.GETKEY:
                    {
                        // Each field of dati is a decimal byte written as two hex digits, so
                        // "18|3" becomes "12" + "03" = "1203" = 4611. A field outside
                        // 0–255 or not numeric throws here, and Process does not catch it.
                        string strrisp = HexFromData(Pm.dati);
                        // Base 16 parsing accepts at most 16 digits, so more than 8 fields
                        // overflow and throw. Exactly 8 fields with a first field of 128 or more
                        // yield a negative number, which the next test then skips.
                        long num = System.Convert.ToInt64(strrisp,16);
                       
                        // Ignores zero and repeats of the last answered key. For example, after
                        // the user answers for 4611, further 4611 readings are dropped until the
                        // button resets chiave_precedente to 0.
                        if (num > 0 && this.chiave_precedente != num)
                        {
                            // Since a cycle is normally running here, this call stops it (ON = 0)
                            // before the prompt. Cancel therefore leaves scanning stopped without
                            // any further call.
                            UpdateStatoScansione();
                            System.Console.WriteLine(num);

                            // The modal box blocks the thread running Process until the user
                            // answers. Further GETKEY handling waits on it.
                            DialogResult dres = MessageBox.Show("Chiave " + num.ToString() + " trovata." + Environment.NewLine + "Vuoi associare la chiave trovata ?"
                                                                + Environment.NewLine + "Premere \"SI\" per accettare" + Environment.NewLine + "Premere \"NO\" per continuare la lettura"
                                                                + Environment.NewLine + "Premere \"ANNULLA\" per annullare la ricerca", "Informazione", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            if (dres == System.Windows.Forms.DialogResult.Yes)
                            {
                                // The reset copies addressh, addressl and NodeAddress from the
                                // incoming message, so the DELKEY goes to the reader that reported
                                // the key. It is published three times, 500 ms apart, blocking
                                // this thread for about 1.5 s.
                                this.chiave_precedente = num;
                                MessaggioBus tbf = new MessaggioBus();
                                tbf.MSG = "CMD_DEVICE";
                                tbf.Len = 0;
                                tbf.funzione = Convert.ToInt16(Funzione.DELKEY);
                                tbf.addressh = Pm.addressh;
                                tbf.addressl = Pm.addressl;
                                tbf.NodeAddress = Pm.NodeAddress;
                                String dati = String.Empty;
                                tbf.dati = dati;
                                tbf.Source = "TOOL";
                                tbf.Destination = "CENTRALE";
                                tbf.descrizione = "RESET KEY INTERFACCIA RFID";
                                if (impianto.RemoteConnection == false)
                                {
                                    mqtt.Publish(tbf.ToJson(), "NEXUS/BUS/CENTRALE");
                                }
                                else
                                {
                                    mqtt.Publish(tbf.ToJson(), impianto.CodiceMaster );

                                }
                                Thread.Sleep(500);

                                if (impianto.RemoteConnection == false)
                                {
                                    mqtt.Publish(tbf.ToJson(), "NEXUS/BUS/CENTRALE");
                                }
                                else
                                {
                                    mqtt.Publish(tbf.ToJson(), impianto.CodiceMaster);

                                }
                                Thread.Sleep(500);

                                if (impianto.RemoteConnection == false)
                                {
                                    mqtt.Publish(tbf.ToJson(), "NEXUS/BUS/CENTRALE");
                                }
                                else
                                {
                                    mqtt.Publish(tbf.ToJson(), impianto.CodiceMaster);

                                }
                                Thread.Sleep(500);

                                // The key is stored as a decimal string, active, and linked to
                                // Codice only when no code is found for it or the code found has
                                // Id 0. A key held by another code only produces a warning naming
                                // that code's Descrizione. An insert returning Id 0 or less shows
                                // an error and links nothing.
                                ChiaveRFID chif = new ChiaveRFID();
                                chif.IdImpianto = this.IdImpianto;
                                chif.CodiceChiave = num.ToString();
                                CodiciDiAccesso cchif = impianto.db.GetCodiceDiAccessoByChiaveRfid(chif.CodiceChiave);
                                if (cchif == null)
                                {
                                    chif.Attivo = true;
                                    chif.Id = this.impianto.db.AddChiaveRFID(chif);
                                    if (chif.Id > 0)
                                    {
                                        this.impianto.db.AssociaChiaveRFIDCodice(chif.Id, this.Codice.Id);
                                        this.UpdateListaChiavi();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Errore inserimento nuova chiave ", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                                else
                                {
                                    if (cchif.Id == 0)
                                    {
                                        chif.Attivo = true;
                                        chif.Id = this.impianto.db.AddChiaveRFID(chif);
                                        if (chif.Id > 0)
                                        {
                                            this.impianto.db.AssociaChiaveRFIDCodice(chif.Id, this.Codice.Id);
                                            this.UpdateListaChiavi();
                                        }
                                        else
                                        {
                                            MessageBox.Show("Errore inserimento nuova chiave ", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Chiave già associata a codice " + cchif.Descrizione, "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }

                            }
                            else if (dres == System.Windows.Forms.DialogResult.No)
                            {
                                // "No" sends the same triple reset, then calls
                                // UpdateStatoScansione to restart the cycle. The key is already
                                // stored in chiave_precedente, so the same key on the reader is
                                // not offered again.
                                this.chiave_precedente = num;
                                MessaggioBus tbf = new MessaggioBus();
                                tbf.MSG = "CMD_DEVICE";
                                tbf.Len = 0;
                                tbf.funzione = Convert.ToInt16(Funzione.DELKEY);
                                tbf.addressh = Pm.addressh;
                                tbf.addressl = Pm.addressl;
                                tbf.NodeAddress = Pm.NodeAddress;
                                String dati = String.Empty;
                                tbf.dati = dati;
                                tbf.Source = "TOOL";
                                tbf.Destination = "CENTRALE";
                                tbf.descrizione = "RESET KEY INTERFACCIA RFID";
                                if (impianto.RemoteConnection == false)
                                {
                                    mqtt.Publish(tbf.ToJson(), "NEXUS/BUS/CENTRALE");
                                }
                                else
                                {
                                    mqtt.Publish(tbf.ToJson(), impianto.CodiceMaster);

                                }
                                Thread.Sleep(500);
                                if (impianto.RemoteConnection == false)
                                {
                                    mqtt.Publish(tbf.ToJson(), "NEXUS/BUS/CENTRALE");
                                }
                                else
                                {
                                    mqtt.Publish(tbf.ToJson(), impianto.CodiceMaster);

                                }
                                Thread.Sleep(500);
                                if (impianto.RemoteConnection == false)
                                {
                                    mqtt.Publish(tbf.ToJson(), "NEXUS/BUS/CENTRALE");
                                }
                                else
                                {
                                    mqtt.Publish(tbf.ToJson(), impianto.CodiceMaster);

                                }
                                Thread.Sleep(500);

                                UpdateStatoScansione();
                            }
                            break;
                        }
                        break;
                    }
            }
         
        }
        public void StartByMqtt() {

        }

        public void StopByMqtt() {

        }

        /// <summary>
        /// Repeats the state message and stops the client only if btnConferma_Click has not already
        /// done so, since that handler nulls mqtt.
        /// </summary>
        private void FormGestioneChiaviCodiceDiSicurezza_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.mqtt != null)
            {
                MessagioCambioStato mes = new MessagioCambioStato();
                mes.Status = Convert.ToInt16(StatiBUS.STATE_REGISTRAZIONE_KEY);
                if (impianto.RemoteConnection == false)
                {
                    mqtt.Publish(mes.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(mes.ToJson(), impianto.CodiceMaster);

                }
                this.mqtt.Stop();
                this.mqtt = null;
            }
        }

        /// <summary>
        /// Shuts MQTT down before setting DialogResult. The FormClosing that follows then finds
        /// mqtt null and does nothing more.
        /// </summary>
        private void btnConferma_Click(object sender, EventArgs e)
        {
            if (this.mqtt != null)
            {
                MessagioCambioStato mes = new MessagioCambioStato();
                mes.Status = Convert.ToInt16(StatiBUS.STATE_REGISTRAZIONE_KEY);
                if (impianto.RemoteConnection == false)
                {
                    mqtt.Publish(mes.ToJson(), "NEXUS/BUS/CENTRALE");
                }
                else
                {
                    mqtt.Publish(mes.ToJson(), impianto.CodiceMaster);

                }
                this.mqtt.Stop();
                this.mqtt = null;
            }

            this.DialogResult = DialogResult.OK;

        }
       

        /// <summary>
        /// Column indexes follow the designer's column order: Id, CodiceChiave, Attivo, Elimina. A
        /// RowIndex of -1 is the header and is skipped. Attivo (2) needs no action here, and a
        /// click on Elimina (3) deletes the bound key, removes its link to Codice and reloads the
        /// grid.
        /// </summary>
        private void dgvListaKey_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {

                switch (e.ColumnIndex)
                {
                    case 2:
                        break;
                    case 3:
                        ChiaveRFID chiave = (ChiaveRFID)dgvListaKey.Rows[e.RowIndex].DataBoundItem;
                        CodiciDiAccesso cod = impianto.db.GetCodiceDiAccessoByChiaveRfid(chiave.CodiceChiave);

                        impianto.db.DeleteChiaveRFID(chiave.Id);
                        impianto.db.DissociaChiaveRFIDCodice(chiave.Id, Codice.Id);
                        UpdateListaChiavi();
                        break;
                }

            }
        }
    }
}
