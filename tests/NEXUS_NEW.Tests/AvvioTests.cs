using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NEXUS_NEW.Database;
using Xunit;

namespace NEXUS_NEW.Tests
{
    /// <summary>
    /// The start and the archive/configuration forms, through their own handlers.
    /// </summary>
    public class AvvioTests
    {
        [Fact]
        public void FormPrincipaleCreaLArchivioCheFormRicercaImpiantoElenca()
        {
            TestDb.NuovoArchivio();
            // With the archive file deleted, the test expects FormPrincipale's load to create an
            // empty one, which the search form then lists with no plants.
            File.Delete(Path.Combine(TestDb.Dir, "nexus_new.db"));
            using (FormPrincipale f = new FormPrincipale())
                Moduli.Invoca(f, "FormPrincipale_Load");
            ProviderDataNexusNew.Refresh();
            using (FormRicercaImpianto f = new FormRicercaImpianto { ListaComuni = new List<Comune>() })
            {
                Moduli.Invoca(f, "FormRicercaImpianto_Load");
                Assert.Empty(f.ListaImpianti);
            }
        }

        [Fact]
        public void ClienteSalvatoDaFormNuovoClienteNellaListaDiFormRicercaCliente()
        {
            TestDb.NuovoArchivio();
            using (FormNuovoCliente f = new FormNuovoCliente { ListaComuni = new List<Comune>() })
            {
                f.CaricaComuni();
                Moduli.Campo<TextBox>(f, "tbxDenominazione").Text = "Rossi Mario";
                // ListaComuni is empty, so 'Torino' is free text typed into the combo, not a
                // chosen item; the save must still end with DialogResult.OK.
                Moduli.Campo<ComboBox>(f, "cbxCitta").Text = "Torino";
                Moduli.Invoca(f, "btnsalvaModifiche_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            using (FormRicercaCliente f = new FormRicercaCliente { ListaComuni = new List<Comune>() })
            {
                Moduli.Invoca(f, "FormRicercaCliente_Load");
                // ListaClienti is a non-public property, so it is read by reflection after the
                // load handler has run.
                List<Cliente> lista = (List<Cliente>)f.GetType().GetProperty("ListaClienti", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                Cliente c = Assert.Single(lista);
                Assert.Equal(new[] { "Rossi Mario", "Torino" }, new[] { c.Denominazione, c.Citta });
            }
        }

        [Fact]
        public void ImpostazioniReteSalvateERilette()
        {
            Impianto impianto = TestDb.NuovoImpianto(9101);
            foreach (string ip in new[] { "192.168.1.50", "10.0.0.7" })
                using (FormImpostazioniRete f = new FormImpostazioniRete { impianto = impianto, IdImpianto = impianto.Id })
                {
                    Moduli.Invoca(f, "FormImpostazioniRete_Load");
                    Moduli.Campo<TextBox>(f, "tbxIpAddress").Text = ip;
                    Moduli.Campo<TextBox>(f, "tbxGateway").Text = "10.0.0.1";
                    Moduli.Campo<CheckBox>(f, "chkReset").Checked = true;
                    Moduli.Invoca(f, "btnsalvaModifiche_Click");
                    // With chkReset checked, the save must leave the form's Reset property true.
                    Assert.True(f.Reset);
                }
            using (FormImpostazioniRete f = new FormImpostazioniRete { impianto = impianto, IdImpianto = impianto.Id })
            {
                Moduli.Invoca(f, "FormImpostazioniRete_Load");
                Assert.Equal(new[] { "10.0.0.7", "10.0.0.1" }, new[] { Moduli.Campo<TextBox>(f, "tbxIpAddress").Text, Moduli.Campo<TextBox>(f, "tbxGateway").Text });
            }
        }

        [Fact]
        public void InizializzazioneScaricaIlDatabaseDellaCentrale()
        {
            // Against the panel stand-in (stubs/panel) listening on 127.0.0.1, as README starts it.
            Assert.True(NEXUS_NEW.Server.TCPUtility.PingHost("127.0.0.1", 9999), "stubs/panel non in ascolto su 127.0.0.1");
            Impianto impianto = TestDb.NuovoImpianto(9102);
            impianto.RemoteConnection = true;
            impianto.strIpPubblicAddress = impianto.strIpInternalAddress = "127.0.0.1";
            impianto.CodiceMaster = "AVVIO9102";
            using (FormInizializzazione f = new FormInizializzazione { impianto = impianto, IdImpianto = impianto.Id })
            {
                try
                {
                    // The form is shown rather than its handler invoked. The test waits until
                    // btnScansione turns enabled before checking the downloaded devices.
                    f.Show();
                    DispositiviTests.Attendi(() => Moduli.Campo<Control>(f, "btnScansione").Enabled);
                }
                finally
                {
                    // the download leaves the program online; the other tests run offline
                    AsynchronousClient.ClientClose();
                    AsynchronousClient.Online = false;
                }
            }
            Assert.NotEmpty(impianto.db.GetListaDispositiviImpianto(impianto.Id));

            // a panel that refuses the connection: the download returns and the program stays offline
            impianto.strIpPubblicAddress = impianto.strIpInternalAddress = "127.0.0.2";
            // StartClient runs on a pool thread so that the test fails, instead of hanging, if the
            // call has not returned within 5 seconds. The pause then gives Online time to change
            // before it is checked.
            Assert.True(System.Threading.Tasks.Task.Run(() => AsynchronousClient.StartClient(impianto, false, "")).Wait(5000));
            System.Threading.Thread.Sleep(1000);
            Assert.False(AsynchronousClient.Online);
        }

        [Fact]
        public void RipristinoInviaTuttoIlDatabaseAncheDopoUnInvioInterrotto()
        {
            Impianto impianto = TestDb.NuovoImpianto(915);
            impianto.strIpInternalAddress = "127.0.0.3";
            // These are the plant database's bytes before any upload; the fake panel must end up
            // holding exactly these.
            byte[] db = File.ReadAllBytes(impianto.PathDb);
            // the first upload is cut after 4 KB with a reset, the second is read whole
            int invii = 0;
            List<byte> ricevuti = new List<byte>();
            // The handler runs on a thread other than the test's, so invii is counted with
            // Interlocked and ricevuti is locked on both sides.
            using (Socket centrale = TestDb.Centrale9999(s =>
            {
                byte[] b = new byte[4096];
                int n = s.Receive(b);
                if (n == 0) return;
                string testo = Encoding.ASCII.GetString(b, 0, n);
                // The first read starts with SETDBLEN: and the length in digits. For
                // SETDBLEN:12288 followed by data, fine stops at 14, attesi is 12288, and the
                // bytes from 14 on are the first ones of the database.
                int fine = "SETDBLEN:".Length;
                while (fine < n && char.IsDigit(testo[fine])) fine++;
                long attesi = long.Parse(testo.Substring(9, fine - 9));
                List<byte> dati = new List<byte>(b.Skip(fine).Take(n - fine));
                // Only the first connection is cut. It reads until at least 4096 data bytes have
                // arrived, while the second reads up to the announced length.
                bool taglia = Interlocked.Increment(ref invii) == 1;
                while (dati.Count < (taglia ? 4096 : attesi) && (n = s.Receive(b)) > 0) dati.AddRange(b.Take(n));
                // Linger on with a zero timeout makes closing the socket send a reset, so the
                // program sees the upload break rather than end normally.
                if (taglia) s.LingerState = new LingerOption(true, 0);
                else lock (ricevuti) ricevuti.AddRange(dati);
            }).Server)
            using (FormRipristinoCentrale f = new FormRipristinoCentrale { Impianto = impianto, formImpianto = new FormImpianto { impianto = impianto } })
            {
                f.Show();
                Label esito = Moduli.Campo<Label>(f, "lblProgress");
                // PerformClick runs the button's Click handlers. The first upload is expected to
                // fail and show red text; the second must close the form with OK.
                Moduli.Campo<Button>(f, "btnConnessionePrivata").PerformClick();
                // the cut upload is shown in red with the socket's error
                DispositiviTests.Attendi(() => invii == 1 && esito.ForeColor == System.Drawing.Color.Red);
                Moduli.Campo<Button>(f, "btnConnessionePrivata").PerformClick();
                try { DispositiviTests.Attendi(() => f.DialogResult == DialogResult.OK); }
                // the upload leaves the program online; the other tests run offline
                finally { AsynchronousClient.Online = false; }
            }
            // The second upload must carry the whole file from its first byte, not resume after
            // the 4 KB that the cut upload already sent.
            lock (ricevuti) Assert.Equal(db, ricevuti.ToArray());
        }
    }
}
