/*
 * Window for configuring and testing a touch keypad node, talking either over MQTT to a central
 * unit or directly over a serial port; MqttEnabled picks the transport before the form loads. In
 * MQTT mode, load subscribes to bus topics and publishes a request with funzione 11. Process then
 * receives the reply, decodes the pipe-separated configuration and fills the controls. In serial
 * mode the start button writes the same request as a UART frame, and Timer1_Tick counts
 * half-second ticks to set the online LED. Confirm copies the controls into dispositivo, saves it
 * through impianto.db and sends funzione 8, or writes an equivalent serial frame. Callers set
 * impianto, dispositivo and, for MQTT, IdImpianto before showing the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Bulb;
using ComponentFactory.Krypton.Toolkit;
using NEXUS_NEW.Database;
using Newtonsoft.Json;

namespace NEXUS_NEW.Interfacce
{
	public class FormInterfacciaTouch : KryptonForm, IMqttManager
	{
		private KryptonPanel kryptonPanel1;
		private TextBox textBox2;
		private Label label4;
		private GroupBox groupBox3;
		private NumericUpDown tbxTempoSec;
		private KryptonButton btnStart;
		private Label label8;
		private TextBox tbxNota;
		private KryptonButton btnIndietro;
		private KryptonButton btnSalvaModifiche;
		private KryptonButton btnAiuto;
		private GroupBox groupBox1;
		private Label lblOnline;
		private Label label6;
		private LedBulb ledConnesso;
		private Label label5;
		private Label label1;
		/// <summary>
		/// Node address as text; the serial paths read it with byte.Parse and short.Parse, so it
		/// must hold a number from 0 to 255.
		/// </summary>
		private TextBox tbxInizialAddress;
		private TextBox tbxDescrizione;
		private Label label2;
		private GroupBox groupBox5;
		private CheckBox chkAbilita;
		private CheckBox checkBox1;
		private CheckBox chkDisablilitaEventi;
		private System.Windows.Forms.Timer timer1;
		private NumericUpDown tbxTempoMin;
		private Label label9;
		private Label label7;
		private TextBox tbxLog;
		private Label label12;
		private LedBulb ledTest;
		private GroupBox groupBox2;
		private Label label3;
		private TextBox tbxIndirizzoIp;

		private IContainer components = null;

		/// <summary>
		/// Adds a timestamped line to tbxLog, re-invoking itself on the UI thread when called from
		/// another thread; any exception is swallowed.
		/// </summary>
		public void UpdateLog(string Testo, bool Append)
		{
			try
			{
				FormInterfacciaTouch.UpdateLogDelegate method = new FormInterfacciaTouch.UpdateLogDelegate(this.UpdateLog);
				if (tbxLog.InvokeRequired)
				{
					Invoke(method, new object[]
					{
						Testo,
						Append
					});
				}
                else
                {
                    if (Append)
                    {
                        // The newest entry is placed above the older text, so the log reads newest
                        // first; the timestamp has the form dd/MM/yyyy HH:mm:ss followed by " =>
                        // ".
                        tbxLog.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000") + " " + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + " => " + Testo + Environment.NewLine + tbxLog.Text;
                        // Putting the caret at position 0 keeps the top of the box, where the
                        // newest line sits, in view.
                        tbxLog.Select(0, 0);
                        tbxLog.Refresh();
                    }
                    else
                    {
                        // With Append false the whole log is replaced by this single entry.
                        tbxLog.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000") + " " + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + " => " + Testo;
                        tbxLog.Select(0, 0);
                        tbxLog.Refresh();
                    }
                }
			}
			catch
			{
			}
		}

		/// <summary>
		/// Shows link state: Lime with "Online" for true, Red with " Offline" for false; it
		/// marshals to the UI thread the same way UpdateLog does.
		/// </summary>
		public void UpdateStatoLedConnesso(bool Valore)
		{
			try
			{
				FormInterfacciaTouch.UpdateStatoLedDelegate method = new FormInterfacciaTouch.UpdateStatoLedDelegate(this.UpdateStatoLedConnesso);
				if (InvokeRequired)
				{
					Invoke(method, new object[]
					{
						Valore
					});
				}
				else
				{
					if (Valore)
					{
						ledConnesso.Color = Color.Lime;
						ledConnesso.Refresh();
						lblOnline.Text = "Online";
						lblOnline.Refresh();
					}
					else
					{
						ledConnesso.Color = Color.Red;
						ledConnesso.Refresh();
						lblOnline.Text = " Offline";
						lblOnline.Refresh();
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Sets the address box on the UI thread; if the marshalled call throws, the update is
		/// dropped without notice.
		/// </summary>
		public void AggiornaInizialAddress(string val)
		{
			if (tbxInizialAddress.InvokeRequired)
			{
				FormInterfacciaTouch.AggiornaAddressDelegate method = new FormInterfacciaTouch.AggiornaAddressDelegate(this.AggiornaInizialAddress);
				try
				{
					Invoke(method, new object[]
					{
						val
					});
					return;
				}
				catch
				{
					return;
				}
			}
			tbxInizialAddress.Text = val.ToString();
			tbxInizialAddress.Refresh();
		}

		/// <summary>
		/// Unlike the address setter, a null or empty value leaves the IP box unchanged, so a
		/// configuration with no IP keeps what is shown.
		/// </summary>
		public void AggiornaIndirizzoIp(string val)
		{
			if (tbxIndirizzoIp.InvokeRequired)
			{
				FormInterfacciaTouch.AggiornaAddressDelegate method = new FormInterfacciaTouch.AggiornaAddressDelegate(this.AggiornaIndirizzoIp);
				try
				{
					Invoke(method, new object[]
					{
						val
					});
					return;
				}
				catch
				{
					return;
				}
			}
			if (!string.IsNullOrEmpty(val))
			{
				try
				{
					tbxIndirizzoIp.Text = val.ToString();
					tbxIndirizzoIp.Refresh();
					return;
				}
				catch
				{
					return;
				}
			}
		}

		/// <summary>
		/// Checks the box only for exactly 1; every other byte, not just 0, clears it.
		/// </summary>
		public void AggiornaAbilitazione(byte val)
		{
			if (chkAbilita.InvokeRequired)
			{
				FormInterfacciaTouch.AggiornaAbilitazioneDelegate method = new FormInterfacciaTouch.AggiornaAbilitazioneDelegate(this.AggiornaAbilitazione);
				try
				{
					Invoke(method, new object[]
					{
						val
					});
					return;
				}
				catch
				{
					return;
				}
			}
			chkAbilita.Checked = (val == 1);
			chkAbilita.Refresh();
		}

		public void AggiornaDisbilitazione(byte val)
		{
			if (chkDisablilitaEventi.InvokeRequired)
			{
				FormInterfacciaTouch.AggiornaDisbilitazioneDelegate method = new FormInterfacciaTouch.AggiornaDisbilitazioneDelegate(this.AggiornaDisbilitazione);
				try
				{
					Invoke(method, new object[]
					{
						val
					});
					return;
				}
				catch
				{
					return;
				}
			}
			chkDisablilitaEventi.Checked = (val == 1);
			chkDisablilitaEventi.Refresh();
		}

		/// <summary>
		/// Reuses AggiornaAbilitazioneDelegate because any delegate taking one byte fits.
		/// NumericUpDown.Value throws for values above Maximum (60 here); on the marshalled path
		/// that exception lands in the catch and the value is not shown.
		/// </summary>
		public void AggiornaTempoSec(byte val)
		{
			if (tbxTempoSec.InvokeRequired)
			{
				FormInterfacciaTouch.AggiornaAbilitazioneDelegate method = new FormInterfacciaTouch.AggiornaAbilitazioneDelegate(this.AggiornaTempoSec);
				try
				{
					Invoke(method, new object[]
					{
						val
					});
					return;
				}
				catch
				{
					return;
				}
			}
			tbxTempoSec.Value = (decimal)val;
			tbxTempoSec.Refresh();
		}

		/// <summary>
		/// Same pattern for minutes, whose control has a Maximum of 3, so a received tcommmin of 4
		/// or more is not displayed.
		/// </summary>
		public void AggiornaTempoMin(byte val)
		{
			if (tbxTempoMin.InvokeRequired)
			{
				FormInterfacciaTouch.AggiornaAbilitazioneDelegate method = new FormInterfacciaTouch.AggiornaAbilitazioneDelegate(this.AggiornaTempoMin);
				try
				{
					Invoke(method, new object[]
					{
						val
					});
					return;
				}
				catch
				{
					return;
				}
			}
			tbxTempoMin.Value = val;
			tbxTempoMin.Refresh();
		}

		public FormInterfacciaTouch()
		{
			InitializeComponent();
		}

		private void PortaSeriale_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
		}

		/// <summary>
		/// Wired to Load. The MQTT branch returns before any timer or serial setup, so in that mode
		/// portaSeriale stays null.
		/// </summary>
		private void FormInterfacciaTastieraRemota_Load(object sender, EventArgs e)
		{
			if (MqttEnabled)
			{
				UpdateStatoLedConnesso(false);
				// The broker IP comes from the record loaded by IdImpianto, while RemoteConnection
				// and CodiceMaster come from the impianto property; both must describe the same
				// plant.
				Impianto impiantoById = ProviderDataNexusNew.GetImpiantoById(IdImpianto);
				tbxDescrizione.Text = dispositivo.Descrizione;
				tbxNota.Text = dispositivo.Nota;
				mqtt = new Client();
				List<string> list = new List<string>();
				// Local connections subscribe to the plain bus topic; remote ones prefix both
				// directions with CodiceMaster so several masters can share one broker.
				if (!impianto.RemoteConnection)
				{
					list.Add("NEXUS/CENTRALE/BUS");
					settings = MqttSettings.Of(impiantoById.strIpInternalAddress, list.ToArray());
				}
				else
				{
					list.Add(impianto.CodiceMaster + "/NEXUS/CENTRALE/BUS");
					list.Add(impianto.CodiceMaster + "/NEXUS/BUS/CENTRALE");
					settings = MqttSettings.Of(impiantoById.strIpPubblicAddress, list.ToArray());
				}
				// settings is assigned above, before Initialize runs; Settings exposes it to the
				// client through IMqttManager.
				mqtt.Initialize(this, string.Empty);
				mqtt.Start();
				try
				{
					// Asks the central unit for this node's configuration (funzione 11, no
					// payload); the answer arrives in Process, case 11.
					MessaggioBus messaggioBus = new MessaggioBus();
					messaggioBus.MSG = "CMD_DEVICE";
					messaggioBus.Len = 0;
					messaggioBus.funzione = 11;
					messaggioBus.addressh = 0;
					messaggioBus.addressl = dispositivo.Config.nodeAddress;
					messaggioBus.NodeAddress = dispositivo.Config.nodeAddress;
					messaggioBus.dati = string.Empty;
					messaggioBus.Source = "TOOL";
					messaggioBus.Destination = "CENTRALE";
					messaggioBus.descrizione = "GET CONFIGURAZIONE TASTIERA TOUCH";
					if (!impianto.RemoteConnection)
					{
						mqtt.Publish(messaggioBus.ToJson(), "NEXUS/BUS/CENTRALE");
						return;
					}
					mqtt.Publish(messaggioBus.ToJson(), impianto.CodiceMaster);
					return;
				}
				catch
				{
					return;
				}
			}
			UpdateStatoLedConnesso(false);
			// The handler is also attached during control setup, so removing it before adding
			// leaves exactly one subscription.
			timer1.Tick -= Timer1_Tick;
			timer1.Tick += Timer1_Tick;
			if (dispositivo == null)
			{
				dispositivo = new Dispositivo();
			}
			else
			{
				AggiornaInizialAddress(dispositivo.FisicalAddress);
				tbxNota.Text = dispositivo.Nota;
			}
			// Opens at 115200 baud, 8 data bits, no parity, one stop bit, on the port name stored
			// in application settings; if opening fails, a message box appears and the form stays
			// open with no usable port.
			portaSeriale = new SerialPort(Properties.Settings.Default.rs232, 115200, Parity.None, 8, StopBits.One);
			portaSeriale.DataReceived += PortaSeriale_DataReceived;
			if (!portaSeriale.IsOpen)
			{
				try
				{
					portaSeriale.Open();
					return;
				}
				catch
				{
					MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}
			portaSeriale.Close();
			Thread.Sleep(500);
			try
			{
				portaSeriale.Open();
			}
			catch
			{
				MessageBox.Show("Errore apertura porta seriale", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Runs every 500 ms. While MsgTX is true it counts ticks. Counter starts at 0 at each send
		/// and reaches 10 after ten ticks, so the eleventh tick, about 5.5 s later, takes the else
		/// branch, marks the node offline and stops the timer.
		/// </summary>
		private void Timer1_Tick(object sender, EventArgs e)
		{
			try
			{
				// MsgTX false means no transmission is pending; the buffers are cleared, the timer
				// stops, and the LED goes online only if fewer than 10 ticks had passed.
				if (!MsgTX)
				{
					portaSeriale.DiscardInBuffer();
					portaSeriale.DiscardOutBuffer();
					timer1.Enabled = false;
					timer1.Stop();
					if (Counter < 10)
					{
						UpdateStatoLedConnesso(true);
						Counter = 0;
					}
					else
					{
						UpdateStatoLedConnesso(false);
						Counter = 0;
					}
				}
				else if (Counter < 10)
				{
					Counter++;
				}
				else
				{
					Counter = 0;
					portaSeriale.DiscardInBuffer();
					portaSeriale.DiscardOutBuffer();
					UpdateStatoLedConnesso(false);
					timer1.Enabled = false;
					timer1.Stop();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// In MQTT mode it sends status 16 and stops the client, returning before the serial close,
		/// which only runs when no client exists.
		/// </summary>
		private void FormInterfacciaTastieraRemota_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (mqtt != null)
			{
				MessagioCambioStato messagioCambioStato = new MessagioCambioStato();
				messagioCambioStato.Status = 16;
				if (!impianto.RemoteConnection)
				{
					mqtt.Publish(messagioCambioStato.ToJson(), "NEXUS/BUS/CENTRALE");
				}
				else
				{
					mqtt.Publish(messagioCambioStato.ToJson(), impianto.CodiceMaster);
				}
				// The one-second pause sits between the publish and Stop, so the message goes out
				// while the client is still running.
				Thread.Sleep(1000);
				mqtt.Stop();
				mqtt = null;
				return;
			}
			if (portaSeriale != null && portaSeriale.IsOpen)
			{
				portaSeriale.Close();
			}
		}

		private void btnIndietro_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes the form when it was shown with ShowDialog.
			base.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Start/stop toggle for the test. In MQTT mode CicloAttivo decides which way it goes; in
		/// serial mode every click sends a configuration request and arms the timeout timer.
		/// </summary>
		private void kryptonButton1_Click(object sender, EventArgs e)
		{
			if (MqttEnabled)
			{
				if (!CicloAttivo)
				{
					ledTest.Color = Color.Lime;
					btnStart.Text = "Stop Test";
					MessaggioTestDevice messaggioTestDevice = new MessaggioTestDevice();
					messaggioTestDevice.Destination = "CENTRALE";
					messaggioTestDevice.Source = "TOOL";
					messaggioTestDevice.NodeAddress = dispositivo.Config.nodeAddress;
					if (!impianto.RemoteConnection)
					{
						mqtt.Publish(messaggioTestDevice.ToJson(), "NEXUS/BUS/CENTRALE");
					}
					else
					{
						mqtt.Publish(messaggioTestDevice.ToJson(), impianto.CodiceMaster);
					}
					CicloAttivo = true;
					// Back and confirm are disabled while a test runs, so the form cannot be left
					// or saved mid-test.
					btnIndietro.Enabled = false;
					btnSalvaModifiche.Enabled = false;
					return;
				}
				ledTest.Color = Color.Red;
				btnStart.Text = "Start Test";
				MessagioCambioStato messagioCambioStato = new MessagioCambioStato();
				messagioCambioStato.Status = 16;
				if (!impianto.RemoteConnection)
				{
					mqtt.Publish(messagioCambioStato.ToJson(), "NEXUS/BUS/CENTRALE");
				}
				else
				{
					mqtt.Publish(messagioCambioStato.ToJson(), impianto.CodiceMaster);
				}
				CicloAttivo = false;
				// Confirm is re-enabled before PerformClick because a disabled button ignores it;
				// ending a test therefore also saves and sends the current settings.
				btnIndietro.Enabled = true;
				btnSalvaModifiche.Enabled = true;
				btnSalvaModifiche.PerformClick();
				return;
			}
			else
			{
				UpdateStatoLedConnesso(false);
				Messaggio messaggio = new Messaggio();
				// byte.Parse throws for text that is not a number from 0 to 255, and no handler
				// here catches it.
				messaggio.address = byte.Parse(tbxInizialAddress.Text);
				messaggio.len = 0;
				messaggio.funzione = 11;
				tx_rx.WriteMsgTx(messaggio);
				// WriteMsgTx builds the frame into msgRW, which is what goes onto the wire.
				portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
				Counter = 0;
				MsgTX = true;
				timer1.Enabled = true;
				timer1.Start();
				return;
			}
		}

		/// <summary>
		/// Saves and sends the configuration. In MQTT mode it writes to the database and publishes
		/// funzione 8; in serial mode it writes a frame and starts the timeout timer.
		/// </summary>
		private void btnSalvaModifiche_Click(object sender, EventArgs e)
		{
			if (MqttEnabled)
			{
				try
				{
					MessaggioBus messaggioBus = new MessaggioBus();
					messaggioBus.MSG = "CMD_DEVICE";
					messaggioBus.Len = 22;
					messaggioBus.funzione = 8;
					messaggioBus.addressh = 0;
					messaggioBus.addressl = dispositivo.Config.nodeAddress;
					messaggioBus.NodeAddress = dispositivo.Config.nodeAddress;
					// abilitato is always sent as 1; the checkbox is stored separately in
					// RequestEnabled.
					dispositivo.Config.abilitato = 1;
					dispositivo.RequestEnabled = chkAbilita.Checked;
					dispositivo.EventEnabled = chkDisablilitaEventi.Checked;
					dispositivo.Config.tcommmin = Convert.ToByte(tbxTempoMin.Value);
					dispositivo.Config.tcommsec = Convert.ToByte(tbxTempoSec.Value);
					dispositivo.Config.type_bus = 0;
					dispositivo.Descrizione = tbxDescrizione.Text;
					dispositivo.IpAddresss = tbxIndirizzoIp.Text;
					dispositivo.Config.ipaddress = tbxIndirizzoIp.Text;
					try
					{
						// Validation runs after the fields above are already copied into
						// dispositivo, so a rejected IP leaves those in-memory changes but skips
						// the database writes and the publish. IPAddress.Parse also accepts short
						// forms, e.g. "10" parses as 0.0.0.10.
						IPAddress ipaddress = IPAddress.Parse(dispositivo.IpAddresss);
					}
					catch
					{
						MessageBox.Show("Indirizzo IP non valido", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					dispositivo.Nota = tbxNota.Text;
					// The configuration row is updated first, keyed by the device's
					// IdConfigurazione, then the device row.
					dispositivo.Config.id = dispositivo.IdConfigurazione;
					impianto.db.UpdateConfigurazione(dispositivo.Config);
					impianto.db.UpdateDispositivo(dispositivo);
					// Payload uses the field order that ConfigFromDataString reads back.
					messaggioBus.dati = ConfigToDataString(dispositivo.Config);
					messaggioBus.Source = "TOOL";
					messaggioBus.Destination = "CENTRALE";
					messaggioBus.descrizione = "SET CONFIGURAZIONE CHIAVE RFID";
					if (!impianto.RemoteConnection)
					{
						mqtt.Publish(messaggioBus.ToJson(), "NEXUS/BUS/CENTRALE");
						return;
					}
					mqtt.Publish(messaggioBus.ToJson(), impianto.CodiceMaster);
					return;
				}
				catch
				{
					return;
				}
			}
			// The timer is armed before the frame is written, so the 5.5 s timeout counts from the
			// send.
			Counter = 0;
			MsgTX = true;
			timer1.Enabled = true;
			timer1.Start();
			tx_rx._confPar_in_ram.nodeAddress = byte.Parse(tbxInizialAddress.Text);
			tx_rx._confPar_in_ram.abilitato = (byte)(chkAbilita.Checked ? 1 : 0);
			tx_rx._confPar_in_ram.stato = 0;
			tx_rx._confPar_in_ram.tcommmin = Convert.ToByte(tbxTempoMin.Value);
			tx_rx._confPar_in_ram.tcommsec = Convert.ToByte(tbxTempoSec.Value);
			tx_rx._confPar_in_ram.led_red_blynk = 0;
			tx_rx.msgTxRX.dati = tx_rx._confPar_in_ram.toBuffer();
			// len follows the buffer produced by toBuffer rather than a fixed size.
			tx_rx.msgTxRX.len = (byte)tx_rx.msgTxRX.dati.Length;
			tx_rx.msgTxRX.funzione = 8;
			tx_rx.msgTxRX.address = short.Parse(tbxInizialAddress.Text);
			tx_rx.WriteMsgTx(tx_rx.msgTxRX);
			portaSeriale.Write(tx_rx.msgRW, 0, tx_rx.msgRW.Length);
		}

		/// <summary>
		/// Entry point for bus messages. The LED goes online on any message, even one that is then
		/// ignored. Deserialization errors are not caught here.
		/// </summary>
		public void Process(string json)
		{
			UpdateStatoLedConnesso(true);
			string json2 = json;
			Console.WriteLine(json);
			MessaggioBus messaggioBus = JsonConvert.DeserializeObject<MessaggioBus>(json2);
			// Messages are acted on only while the open device has type_device 35; everything else
			// is dropped.
			if (dispositivo.Config.type_device != 35)
			{
				return;
			}
			switch (messaggioBus.funzione)
			{
			case 0:
				// The acknowledgement for funzione 0 is logged only on local connections; on
				// remote ones it is silently ignored.
				if (!impianto.RemoteConnection)
				{
					Console.WriteLine("Comando eseguito correttamente");
					UpdateLog("RX : COMMANDO ESEGUITO CORRETTAMENTE", true);
					return;
				}
				return;
			case 8:
				Console.WriteLine("Comando SETCONF eseguito correttamente");
				UpdateLog("RX : SETCONF ESEGUITO CORRETTAMENTE", true);
				return;
			case 11:
				Configurazione ricevuta = ConfigFromDataString(messaggioBus.dati);
				// Replies for other node addresses share the topic and are dropped, so one
				// device's data never overwrites another's.
				if (ricevuta.nodeAddress != dispositivo.Config.nodeAddress) return;
				dispositivo.Config = ricevuta;
				AggiornaIndirizzoIp(dispositivo.Config.ipaddress);
				tx_rx._confPar_in_ram = dispositivo.Config;
				if (tx_rx._confPar_in_ram.type_device == 35)
				{
					AggiornaInizialAddress(dispositivo.FisicalAddress);
					AggiornaTempoSec(tx_rx._confPar_in_ram.tcommsec);
					AggiornaTempoMin(tx_rx._confPar_in_ram.tcommmin);
					// The checkboxes come from the flags stored on dispositivo, not from the
					// received configuration; only the times and IP come from the node.
					if (dispositivo.RequestEnabled)
					{
						AggiornaAbilitazione(1);
					}
					else
					{
						AggiornaAbilitazione(0);
					}
					if (dispositivo.EventEnabled)
					{
						AggiornaDisbilitazione(1);
					}
					else
					{
						AggiornaDisbilitazione(0);
					}
					UpdateLog(BufferFromDataString(messaggioBus.dati), true);
					return;
				}
				return;
			}
		}

		/// <summary>
		/// Turns a pipe-separated reply into a log line of two-digit uppercase hex bytes, e.g.
		/// "1|35|..." starts "RX - 01 23". It needs at least 26 fields, and each must be 0 to 255,
		/// or it throws; fields after index 25 are ignored.
		/// </summary>
		private string BufferFromDataString(string data)
		{
			List<byte> list = new List<byte>();
			string[] array = data.Split(new char[]
			{
				'|'
			});
			list.Add(Convert.ToByte(array[0]));
			list.Add(Convert.ToByte(array[1]));
			list.Add(Convert.ToByte(array[2]));
			list.Add(Convert.ToByte(array[3]));
			list.Add(Convert.ToByte(array[4]));
			list.Add(Convert.ToByte(array[5]));
			list.Add(Convert.ToByte(array[6]));
			list.Add(Convert.ToByte(array[7]));
			list.Add(Convert.ToByte(array[8]));
			list.Add(Convert.ToByte(array[9]));
			list.Add(Convert.ToByte(array[10]));
			list.Add(Convert.ToByte(array[11]));
			list.Add(Convert.ToByte(array[12]));
			list.Add(Convert.ToByte(array[13]));
			list.Add(Convert.ToByte(array[14]));
			list.Add(Convert.ToByte(array[15]));
			list.Add(Convert.ToByte(array[16]));
			list.Add(Convert.ToByte(array[17]));
			list.Add(Convert.ToByte(array[18]));
			list.Add(Convert.ToByte(array[19]));
			list.Add(Convert.ToByte(array[20]));
			list.Add(Convert.ToByte(array[21]));
			list.Add(Convert.ToByte(array[22]));
			list.Add(Convert.ToByte(array[23]));
			list.Add(Convert.ToByte(array[24]));
			list.Add(Convert.ToByte(array[25]));
			string text = "RX - ";
			for (int i = 0; i < list.Count; i++)
			{
				// The byte is converted to text and back to int only to apply the "X2" format.
				int num = int.Parse(list[i].ToString());
				string text2 = num.ToString("X2");
				text += text2;
				if (i < list.Count - 1)
				{
					text += " ";
				}
			}
			text += "\n";
			return text;
		}

		/// <summary>
		/// Reads the layout that ConfigToDataString writes: indexes 0 to 21 are single-byte fields,
		/// and for type_device 35 indexes 22 to 25 form the IP.
		/// </summary>
		private Configurazione ConfigFromDataString(string data)
		{
			Configurazione configurazione = new Configurazione();
			string[] array = data.Split(new char[]
			{
				'|'
			});
			configurazione.abilitato = Convert.ToByte(array[0]);
			configurazione.nodeAddress = Convert.ToByte(array[1]);
			configurazione.terminazione = Convert.ToByte(array[2]);
			configurazione.stato = Convert.ToByte(array[3]);
			configurazione.tcommsec = Convert.ToByte(array[4]);
			configurazione.tcommmin = Convert.ToByte(array[5]);
			configurazione.soglia = Convert.ToByte(array[6]);
			configurazione.modatt = Convert.ToByte(array[7]);
			configurazione.manomissione = Convert.ToByte(array[8]);
			configurazione.impulsi_n = Convert.ToByte(array[9]);
			configurazione.impulsi_t = Convert.ToByte(array[10]);
			configurazione.lamp = Convert.ToByte(array[11]);
			configurazione.vlost = Convert.ToByte(array[12]);
			configurazione.type_bus = Convert.ToByte(array[13]);
			configurazione.type_device = Convert.ToByte(array[14]);
			configurazione.auto_n = Convert.ToByte(array[15]);
			configurazione.auto_t = Convert.ToByte(array[16]);
			configurazione.bilanciamento = Convert.ToByte(array[17]);
			configurazione.autoesclusione = Convert.ToByte(array[18]);
			configurazione.led_red_blynk = Convert.ToByte(array[19]);
			configurazione.faddressh = Convert.ToByte(array[20]);
			configurazione.faddressl = Convert.ToByte(array[21]);
			if (configurazione.type_device == 35)
			{
				configurazione.ipaddress = int.Parse(array[22]).ToString() + "." + int.Parse(array[23]).ToString() + "." + int.Parse(array[24]).ToString() + "." + int.Parse(array[25]).ToString();
			}
			return configurazione;
		}

		/// <summary>
		/// Joins the bytes as hex with no padding or separators: "5|35" yields "523", so adjacent
		/// values can run together.
		/// </summary>
		private string HexFromData(string strDati)
		{
			string text = string.Empty;
			string[] array = strDati.Split(new char[]
			{
				'|'
			});
			for (int i = 0; i < array.Length; i++)
			{
				text += Convert.ToByte(array[i]).ToString("X");
			}
			return text;
		}

		private string ConfigToDataString(Configurazione c)
		{
			string str = string.Empty;
			str = str + c.abilitato.ToString() + "|";
			str = str + c.nodeAddress.ToString() + "|";
			str = str + c.terminazione.ToString() + "|";
			str = str + c.stato.ToString() + "|";
			str = str + c.tcommsec.ToString() + "|";
			str = str + c.tcommmin.ToString() + "|";
			str = str + c.soglia.ToString() + "|";
			str = str + c.modatt.ToString() + "|";
			str = str + c.manomissione.ToString() + "|";
			str = str + c.impulsi_n.ToString() + "|";
			str = str + c.impulsi_t.ToString() + "|";
			str = str + c.lamp.ToString() + "|";
			str = str + c.vlost.ToString() + "|";
			str = str + c.type_bus.ToString() + "|";
			str = str + c.type_device.ToString() + "|";
			str = str + c.auto_n.ToString() + "|";
			str = str + c.auto_t.ToString() + "|";
			str = str + c.bilanciamento.ToString() + "|";
			str = str + c.autoesclusione.ToString() + "|";
			str = str + c.led_red_blynk.ToString() + "|";
			str = str + c.faddressh.ToString() + "|";
			str = str + c.faddressl.ToString() + "|";
			return str + c.ipaddress.ToString();
		}

		/// <summary>
		/// Sends status 16, the same message used on close and at the end of a test, then blocks
		/// the calling thread for 500 ms.
		/// </summary>
		public void StopByMqtt()
		{
			MessagioCambioStato messagioCambioStato = new MessagioCambioStato();
			messagioCambioStato.Status = 16;
			if (!impianto.RemoteConnection)
			{
				mqtt.Publish(messagioCambioStato.ToJson(), "NEXUS/BUS/CENTRALE");
			}
			else
			{
				mqtt.Publish(messagioCambioStato.ToJson(), impianto.CodiceMaster);
			}
			Thread.Sleep(500);
		}

		private void btnTemporizzato_Click(object sender, EventArgs e)
		{
		}

		public void StartByMqtt()
		{
		}

		/// <summary>
		/// Opens the help PDF from a help folder under the startup path in a non-modal window kept
		/// above other windows.
		/// </summary>
		private void btnAiuto_Click(object sender, EventArgs e)
		{
			HelpForm helpForm = new HelpForm();
			helpForm.Path = Application.StartupPath + "\\help\\Display_Touch-1023M3.pdf";
			helpForm.Show();
			helpForm.TopMost = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the control tree and wires the handlers: Load, FormClosing, the button clicks and
		/// the 500 ms timer. Minute and second inputs allow 0 to 3 and 0 to 60.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			kryptonPanel1 = new KryptonPanel();
			groupBox2 = new GroupBox();
			label3 = new Label();
			tbxIndirizzoIp = new TextBox();
			ledTest = new LedBulb();
			tbxLog = new TextBox();
			label12 = new Label();
			textBox2 = new TextBox();
			label4 = new Label();
			groupBox3 = new GroupBox();
			label9 = new Label();
			label7 = new Label();
			tbxTempoMin = new NumericUpDown();
			tbxTempoSec = new NumericUpDown();
			btnStart = new KryptonButton();
			label8 = new Label();
			tbxNota = new TextBox();
			btnIndietro = new KryptonButton();
			btnSalvaModifiche = new KryptonButton();
			btnAiuto = new KryptonButton();
			groupBox1 = new GroupBox();
			lblOnline = new Label();
			label6 = new Label();
			ledConnesso = new LedBulb();
			label5 = new Label();
			label1 = new Label();
			tbxInizialAddress = new TextBox();
			tbxDescrizione = new TextBox();
			label2 = new Label();
			groupBox5 = new GroupBox();
			chkAbilita = new CheckBox();
			checkBox1 = new CheckBox();
			chkDisablilitaEventi = new CheckBox();
			timer1 = new System.Windows.Forms.Timer(components);
			((ISupportInitialize)kryptonPanel1).BeginInit();
			kryptonPanel1.SuspendLayout();
			groupBox2.SuspendLayout();
			groupBox3.SuspendLayout();
			((ISupportInitialize)tbxTempoMin).BeginInit();
			((ISupportInitialize)tbxTempoSec).BeginInit();
			groupBox1.SuspendLayout();
			groupBox5.SuspendLayout();
			SuspendLayout();
			// 
			// kryptonPanel1
			// 
			kryptonPanel1.Controls.Add(groupBox2);
			kryptonPanel1.Controls.Add(ledTest);
			kryptonPanel1.Controls.Add(tbxLog);
			kryptonPanel1.Controls.Add(label12);
			kryptonPanel1.Controls.Add(textBox2);
			kryptonPanel1.Controls.Add(label4);
			kryptonPanel1.Controls.Add(groupBox3);
			kryptonPanel1.Controls.Add(btnStart);
			kryptonPanel1.Controls.Add(label8);
			kryptonPanel1.Controls.Add(tbxNota);
			kryptonPanel1.Controls.Add(btnIndietro);
			kryptonPanel1.Controls.Add(btnSalvaModifiche);
			kryptonPanel1.Controls.Add(btnAiuto);
			kryptonPanel1.Controls.Add(groupBox1);
			kryptonPanel1.Controls.Add(groupBox5);
			kryptonPanel1.Dock = DockStyle.Fill;
			kryptonPanel1.Location = new Point(0, 0);
			kryptonPanel1.Name = "kryptonPanel1";
			kryptonPanel1.PaletteMode = PaletteMode.Global;
			kryptonPanel1.PanelBackStyle = (PaletteBackStyle)52;
			kryptonPanel1.Size = new Size(728, 571);
			kryptonPanel1.StateCommon.Color1 = Color.White;
			kryptonPanel1.TabIndex = 5;
			// 
			// groupBox2
			// 
			groupBox2.BackColor = Color.Transparent;
			groupBox2.Controls.Add(label3);
			groupBox2.Controls.Add(tbxIndirizzoIp);
			groupBox2.Location = new Point(198, 95);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new Size(202, 67);
			groupBox2.TabIndex = 39;
			groupBox2.TabStop = false;
			groupBox2.Text = "Network";
			// 
			// label3
			// 
			label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label3.Location = new Point(6, 26);
			label3.Name = "label3";
			label3.Size = new Size(68, 21);
			label3.TabIndex = 54;
			label3.Text = "Indirizzo Ip";
			label3.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// tbxIndirizzoIp
			// 
			tbxIndirizzoIp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			tbxIndirizzoIp.CharacterCasing = CharacterCasing.Upper;
			tbxIndirizzoIp.Font = new Font("Calibri", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			tbxIndirizzoIp.Location = new Point(80, 23);
			tbxIndirizzoIp.Name = "tbxIndirizzoIp";
			tbxIndirizzoIp.Size = new Size(116, 27);
			tbxIndirizzoIp.TabIndex = 55;
			tbxIndirizzoIp.Text = "0.0.0.0";
			tbxIndirizzoIp.TextAlign = HorizontalAlignment.Center;
			// 
			// ledTest
			// 
			ledTest.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			ledTest.BackColor = Color.Transparent;
			ledTest.Color = Color.Red;
			ledTest.Location = new Point(150, 453);
			ledTest.Name = "ledTest";
			ledTest.On = true;
			ledTest.Size = new Size(36, 33);
			ledTest.TabIndex = 53;
			// 
			// tbxLog
			// 
			tbxLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tbxLog.Font = new Font("Calibri", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			tbxLog.Location = new Point(199, 181);
			tbxLog.Multiline = true;
			tbxLog.Name = "tbxLog";
			tbxLog.Size = new Size(512, 161);
			tbxLog.TabIndex = 52;
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.BackColor = Color.Transparent;
			label12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label12.Location = new Point(198, 165);
			label12.Name = "label12";
			label12.Size = new Size(25, 13);
			label12.TabIndex = 51;
			label12.Text = "Log";
			label12.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// textBox2
			// 
			textBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			textBox2.Location = new Point(198, 361);
			textBox2.Multiline = true;
			textBox2.Name = "textBox2";
			textBox2.Size = new Size(513, 112);
			textBox2.TabIndex = 34;
			// 
			// label4
			// 
			label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label4.AutoSize = true;
			label4.BackColor = Color.Transparent;
			label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label4.Location = new Point(195, 345);
			label4.Name = "label4";
			label4.Size = new Size(116, 13);
			label4.TabIndex = 33;
			label4.Text = "Errori di comunicazione";
			label4.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// groupBox3
			// 
			groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			groupBox3.BackColor = Color.Transparent;
			groupBox3.Controls.Add(label9);
			groupBox3.Controls.Add(label7);
			groupBox3.Controls.Add(tbxTempoMin);
			groupBox3.Controls.Add(tbxTempoSec);
			groupBox3.Location = new Point(406, 94);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new Size(305, 67);
			groupBox3.TabIndex = 3;
			groupBox3.TabStop = false;
			groupBox3.Text = "Temporizzazione";
			// 
			// label9
			// 
			label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label9.Location = new Point(156, 26);
			label9.Name = "label9";
			label9.Size = new Size(54, 22);
			label9.TabIndex = 38;
			label9.Text = "Secondi";
			label9.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label7
			// 
			label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label7.Location = new Point(6, 26);
			label7.Name = "label7";
			label7.Size = new Size(68, 22);
			label7.TabIndex = 37;
			label7.Text = "Minuti";
			label7.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// tbxTempoMin
			// 
			tbxTempoMin.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			tbxTempoMin.Location = new Point(80, 26);
			tbxTempoMin.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
			tbxTempoMin.Name = "tbxTempoMin";
			tbxTempoMin.RightToLeft = RightToLeft.Yes;
			tbxTempoMin.Size = new Size(70, 22);
			tbxTempoMin.TabIndex = 37;
			tbxTempoMin.TextAlign = HorizontalAlignment.Center;
			tbxTempoMin.UpDownAlign = LeftRightAlignment.Left;
			// 
			// tbxTempoSec
			// 
			tbxTempoSec.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			tbxTempoSec.Location = new Point(216, 26);
			tbxTempoSec.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
			tbxTempoSec.Name = "tbxTempoSec";
			tbxTempoSec.RightToLeft = RightToLeft.Yes;
			tbxTempoSec.Size = new Size(70, 22);
			tbxTempoSec.TabIndex = 33;
			tbxTempoSec.TextAlign = HorizontalAlignment.Center;
			tbxTempoSec.UpDownAlign = LeftRightAlignment.Left;
			// 
			// btnStart
			// 
			btnStart.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			btnStart.ButtonStyle = ButtonStyle.Standalone;
			btnStart.Location = new Point(12, 453);
			btnStart.Name = "btnStart";
			btnStart.PaletteMode = PaletteMode.Global;
			btnStart.Size = new Size(132, 33);
			btnStart.TabIndex = 30;
			btnStart.Text = "Start Test";
			btnStart.Values.ExtraText = "";
			btnStart.Values.Image = Properties.Resources.connect;
			btnStart.Values.ImageStates.ImageCheckedNormal = null;
			btnStart.Values.ImageStates.ImageCheckedPressed = null;
			btnStart.Values.ImageStates.ImageCheckedTracking = null;
			btnStart.Values.Text = "Start Test";
			btnStart.Click += kryptonButton1_Click;
			// 
			// label8
			// 
			label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label8.AutoSize = true;
			label8.BackColor = Color.Transparent;
			label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label8.Location = new Point(196, 476);
			label8.Name = "label8";
			label8.Size = new Size(30, 13);
			label8.TabIndex = 29;
			label8.Text = "Note";
			label8.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// tbxNota
			// 
			tbxNota.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tbxNota.Location = new Point(192, 492);
			tbxNota.Multiline = true;
			tbxNota.Name = "tbxNota";
			tbxNota.Size = new Size(368, 72);
			tbxNota.TabIndex = 28;
			// 
			// btnIndietro
			// 
			btnIndietro.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			btnIndietro.ButtonStyle = ButtonStyle.Standalone;
			btnIndietro.Location = new Point(12, 531);
			btnIndietro.Name = "btnIndietro";
			btnIndietro.PaletteMode = PaletteMode.Global;
			btnIndietro.Size = new Size(174, 33);
			btnIndietro.TabIndex = 17;
			btnIndietro.Text = "Indietro";
			btnIndietro.Values.ExtraText = "";
			btnIndietro.Values.Image = Properties.Resources.left_16;
			btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
			btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
			btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
			btnIndietro.Values.Text = "Indietro";
			btnIndietro.Click += btnIndietro_Click;
			// 
			// btnSalvaModifiche
			// 
			btnSalvaModifiche.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			btnSalvaModifiche.ButtonStyle = ButtonStyle.Standalone;
			btnSalvaModifiche.Location = new Point(12, 492);
			btnSalvaModifiche.Name = "btnSalvaModifiche";
			btnSalvaModifiche.PaletteMode = PaletteMode.Global;
			btnSalvaModifiche.Size = new Size(174, 33);
			btnSalvaModifiche.TabIndex = 18;
			btnSalvaModifiche.Text = "Conferma";
			btnSalvaModifiche.Values.ExtraText = "";
			btnSalvaModifiche.Values.Image = Properties.Resources.tick_161;
			btnSalvaModifiche.Values.ImageStates.ImageCheckedNormal = null;
			btnSalvaModifiche.Values.ImageStates.ImageCheckedPressed = null;
			btnSalvaModifiche.Values.ImageStates.ImageCheckedTracking = null;
			btnSalvaModifiche.Values.Text = "Conferma";
			btnSalvaModifiche.Click += btnSalvaModifiche_Click;
			// 
			// btnAiuto
			// 
			btnAiuto.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnAiuto.ButtonStyle = ButtonStyle.Standalone;
			btnAiuto.Location = new Point(566, 531);
			btnAiuto.Name = "btnAiuto";
			btnAiuto.PaletteMode = PaletteMode.Global;
			btnAiuto.Size = new Size(146, 33);
			btnAiuto.TabIndex = 19;
			btnAiuto.Text = "Aiuto";
			btnAiuto.Values.ExtraText = "";
			btnAiuto.Values.Image = null;
			btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
			btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
			btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
			btnAiuto.Values.Text = "Aiuto";
			btnAiuto.Click += btnAiuto_Click;
			// 
			// groupBox1
			// 
			groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			groupBox1.BackColor = Color.Transparent;
			groupBox1.Controls.Add(lblOnline);
			groupBox1.Controls.Add(label6);
			groupBox1.Controls.Add(ledConnesso);
			groupBox1.Controls.Add(label5);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(tbxInizialAddress);
			groupBox1.Controls.Add(tbxDescrizione);
			groupBox1.Controls.Add(label2);
			groupBox1.Location = new Point(12, 12);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(699, 76);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			// 
			// lblOnline
			// 
			lblOnline.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lblOnline.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblOnline.Location = new Point(642, 18);
			lblOnline.Name = "lblOnline";
			lblOnline.Size = new Size(51, 13);
			lblOnline.TabIndex = 36;
			lblOnline.Text = "Online";
			lblOnline.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label6
			// 
			label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label6.Location = new Point(572, 18);
			label6.Name = "label6";
			label6.Size = new Size(70, 13);
			label6.TabIndex = 35;
			label6.Text = "Address";
			label6.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// ledConnesso
			// 
			ledConnesso.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ledConnesso.BackColor = Color.Transparent;
			ledConnesso.Color = Color.Red;
			ledConnesso.Location = new Point(654, 37);
			ledConnesso.Name = "ledConnesso";
			ledConnesso.On = true;
			ledConnesso.Size = new Size(25, 25);
			ledConnesso.TabIndex = 33;
			// 
			// label5
			// 
			label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label5.Location = new Point(15, 13);
			label5.Name = "label5";
			label5.Size = new Size(163, 13);
			label5.TabIndex = 5;
			label5.Text = "Tipologia";
			label5.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			label1.BorderStyle = BorderStyle.FixedSingle;
			label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label1.Location = new Point(14, 42);
			label1.Name = "label1";
			label1.Size = new Size(163, 20);
			label1.TabIndex = 0;
			label1.Text = "Interfaccia Touch";
			label1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// tbxInizialAddress
			// 
			tbxInizialAddress.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			tbxInizialAddress.Location = new Point(572, 42);
			tbxInizialAddress.Name = "tbxInizialAddress";
			tbxInizialAddress.Size = new Size(70, 21);
			tbxInizialAddress.TabIndex = 3;
			tbxInizialAddress.Text = "0";
			tbxInizialAddress.TextAlign = HorizontalAlignment.Center;
			// 
			// tbxDescrizione
			// 
			tbxDescrizione.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			tbxDescrizione.CharacterCasing = CharacterCasing.Upper;
			tbxDescrizione.Location = new Point(187, 42);
			tbxDescrizione.Name = "tbxDescrizione";
			tbxDescrizione.Size = new Size(379, 21);
			tbxDescrizione.TabIndex = 1;
			tbxDescrizione.Text = "TASTIERA TOUCH";
			tbxDescrizione.TextAlign = HorizontalAlignment.Center;
			// 
			// label2
			// 
			label2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label2.Location = new Point(184, 18);
			label2.Name = "label2";
			label2.Size = new Size(382, 13);
			label2.TabIndex = 0;
			label2.Text = "Descrizione / Ubicazione";
			label2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// groupBox5
			// 
			groupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			groupBox5.BackColor = Color.Transparent;
			groupBox5.Controls.Add(chkAbilita);
			groupBox5.Controls.Add(checkBox1);
			groupBox5.Controls.Add(chkDisablilitaEventi);
			groupBox5.Location = new Point(12, 94);
			groupBox5.Name = "groupBox5";
			groupBox5.Size = new Size(177, 353);
			groupBox5.TabIndex = 2;
			groupBox5.TabStop = false;
			groupBox5.Text = "Abilitazioni";
			// 
			// chkAbilita
			// 
			chkAbilita.AutoSize = true;
			chkAbilita.Location = new Point(11, 37);
			chkAbilita.Name = "chkAbilita";
			chkAbilita.Size = new Size(124, 30);
			chkAbilita.TabIndex = 1;
			chkAbilita.Text = "Abilita / Disablilitato \r\nInterrogazione";
			chkAbilita.TextAlign = ContentAlignment.MiddleCenter;
			chkAbilita.UseVisualStyleBackColor = true;
			// 
			// checkBox1
			// 
			checkBox1.AutoSize = true;
			checkBox1.Location = new Point(10, 120);
			checkBox1.Name = "checkBox1";
			checkBox1.Size = new Size(111, 30);
			checkBox1.TabIndex = 42;
			checkBox1.Text = "Abilita / Disabilita \r\nNotifiche";
			checkBox1.TextAlign = ContentAlignment.MiddleCenter;
			checkBox1.UseVisualStyleBackColor = true;
			// 
			// chkDisablilitaEventi
			// 
			chkDisablilitaEventi.AutoSize = true;
			chkDisablilitaEventi.Location = new Point(10, 81);
			chkDisablilitaEventi.Name = "chkDisablilitaEventi";
			chkDisablilitaEventi.Size = new Size(112, 30);
			chkDisablilitaEventi.TabIndex = 0;
			chkDisablilitaEventi.Text = "Abilitat / Disablita \r\nEventi";
			chkDisablilitaEventi.TextAlign = ContentAlignment.MiddleCenter;
			chkDisablilitaEventi.UseVisualStyleBackColor = true;
			// 
			// timer1
			// 
			timer1.Interval = 500;
			timer1.Tick += Timer1_Tick;
			// 
			// FormInterfacciaTouch
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(728, 571);
			Controls.Add(kryptonPanel1);
			Font = new Font("Calibri", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			Name = "FormInterfacciaTouch";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "NEXUS-NEW : Interfaccia Tastiera Remota";
			WindowState = FormWindowState.Maximized;
			FormClosing += FormInterfacciaTastieraRemota_FormClosing;
			Load += FormInterfacciaTastieraRemota_Load;
			((ISupportInitialize)kryptonPanel1).EndInit();
			kryptonPanel1.ResumeLayout(false);
			kryptonPanel1.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			groupBox3.ResumeLayout(false);
			((ISupportInitialize)tbxTempoMin).EndInit();
			((ISupportInitialize)tbxTempoSec).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			groupBox5.ResumeLayout(false);
			groupBox5.PerformLayout();
			ResumeLayout(false);
		}

		/// <summary>
		/// Serial framing state: _confPar_in_ram and msgTxRX are filled by the form, and WriteMsgTx
		/// turns a message into the msgRW bytes sent on the port.
		/// </summary>
		public UART tx_rx = new UART();

		/// <summary>
		/// Ticks of timer1 since the last serial send; reset to 0 at each send and whenever the
		/// timer stops.
		/// </summary>
		private int Counter = 0;

		/// <summary>
		/// True while a serial send awaits the timeout check in Timer1_Tick.
		/// </summary>
		private bool MsgTX = false;

		/// <summary>
		/// True between the test start and stop clicks in MQTT mode; it flips the start button's
		/// behaviour.
		/// </summary>
		public bool CicloAttivo { get; set; }

		/// <summary>
		/// Supplies RemoteConnection, CodiceMaster and db; every publish and save reads it, so it
		/// must be set before the form loads.
		/// </summary>
		public Impianto impianto { get; set; }

		/// <summary>
		/// Must be set before Load, since it picks the transport for load, the test button and
		/// confirm.
		/// </summary>
		public bool MqttEnabled
		{
			get;
			set;
		}

		/// <summary>
		/// Created in MQTT mode on load and set to null on close; it stays null in serial mode.
		/// </summary>
		public Client mqtt {
			get;
			set;
		}

		public bool Rosso { get; set; }

		public bool Giallo { get; set; }

		public bool Verde { get; set; }

		public MqttSettings settings { get; set; }

		/// <summary>
		/// Read-only view of settings for the IMqttManager side.
		/// </summary>
		public MqttSettings Settings
		{
			get
			{
				return settings;
			}
		}

		public bool CicloLetturaChiave { get; set; }

		public int IdImpianto { get; set; }

		/// <summary>
		/// In MQTT mode it must be non-null with a Config before load; the serial path creates an
		/// empty one when null.
		/// </summary>
		public Dispositivo dispositivo { get; set; }

		public SerialPort portaSeriale { get; set; }

		private bool StatoLed { get; set; }

		/// <summary>
		/// Marshalling delegates for the cross-thread UI updaters; each matches the signature of
		/// the method it re-invokes.
		/// </summary>
		private delegate void UpdateLogDelegate(string Testo, bool Append);

		private delegate void UpdateStatoLedDelegate(bool Valore);

		private delegate void AggiornaAddressDelegate(string val);

		private delegate void AggiornaStatoReteDelegate(byte val);

		private delegate void AggiornaTsecDelegate(byte val);

		private delegate void AggiornaTminDelegate(byte val);

		private delegate void AggiornaTotaleTempoDelegate(int Valore);

		private delegate void AggiornaReleOnDelegate(byte val);

		private delegate void AggiornaReleOffDelegate(byte val);

		private delegate void AggiornaReleOnOffDelegate(byte val);

		private delegate void AggiornaKeyDelegate(string val);

		private delegate void AggiornaValBatteriaDelegate(byte val);

		private delegate void AggiornaAbilitazioneDelegate(byte val);

		private delegate void AggiornaDisbilitazioneDelegate(byte val);

		private delegate void AggiornaDatiDelegate(Configurazione conf);

		private delegate void AggiornaLedImpulsivoDelegate(byte val);
	}
}
