using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NEXUS_NEW.Stampa;
using Xunit;

namespace NEXUS_NEW.Tests
{
    public class ConfigurazioneTests
    {
        [Fact]
        public void StoricoEventiElencaGliEventiELasciaApertoIlDbImpianto()
        {
            Impianto impianto = TestDb.NuovoImpianto(902);
            TestDb.NuoviEventi(impianto);
            impianto.db_evt.ExecuteNoQuery("insert into tbl_eventi (data_evento, ora_evento, minuti_evento, id_dispositivo) values ('05.03.2021', 10, 30, 1), ('06.03.2021', 11, 0, 1);");
            int elencati = -1;
            System.Exception errore = null;
            using (Moduli.Ogni<FormGestioneEventi>(x =>
            {
                elencati = Moduli.Campo<BindingSource>(x, "eventoBindingSource").Count;
                // offline, the delete image of the first row
                try { x.GetType().GetMethod("dgvListaEventi_CellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(x, new object[] { x, new DataGridViewCellEventArgs(0, 0) }); }
                catch (System.Exception e) { errore = e; }
                Moduli.Invoca(x, "btnIndietro_Click");
            }))
            using (FormConfigurazione f = new FormConfigurazione { impianto = impianto })
            {
                Moduli.Invoca(f, "btnStoricoEventi_Click");
            }
            Assert.Equal(2, elencati);
            Assert.Null(errore);
            Assert.Single(impianto.db_evt.GetListaEventi());
            Assert.NotEmpty(impianto.db.GetListaTerminaliTelefoniciImpianto());
        }

        [Fact]
        public void StoricoEventiScaricaIlLogDellaCentraleDopoUnTrasferimentoInterrotto()
        {
            Impianto impianto = TestDb.NuovoImpianto(914);
            // a run stopped in its first session leaves half a file
            File.Delete(impianto.PathDbEventi);
            TestDb.NuoviEventi(impianto);
            impianto.db_evt.ExecuteNoQuery("insert into tbl_eventi (data_evento, ora_evento, minuti_evento, id_dispositivo) values ('05.03.2021', 10, 30, 1), ('06.03.2021', 11, 0, 1);");
            impianto.FreeDatabaseEventi();
            byte[] log = File.ReadAllBytes(impianto.PathDbEventi);
            impianto.strIpInternalAddress = "127.0.0.3";
            // the first session closes after half the file, the second sends it whole
            int sessioni = 0;
            using (Socket centrale = TestDb.Centrale9999(s =>
            {
                byte[] b = new byte[64];
                s.Receive(b);
                s.Send(Encoding.ASCII.GetBytes("1:" + log.Length));
                s.Receive(b);
                s.Send(log, Interlocked.Increment(ref sessioni) == 1 ? log.Length / 2 : log.Length, SocketFlags.None);
            }).Server)
            {
                foreach (int attesi in new[] { -1, 2 })
                    using (FormGestioneEventi f = new FormGestioneEventi { impianto = impianto })
                    {
                        // the download that the form's Load starts online
                        IntPtr finestra = f.Handle;
                        f.GetType().GetMethod("bwDownload_DoWork", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, new DoWorkEventArgs(null) });
                        if (attesi < 0)
                            DispositiviTests.Attendi(() => f.Errore && AsynchronousEventClient.CMD == 0 && !AsynchronousEventClient.streamFile.CanWrite);
                        else
                            DispositiviTests.Attendi(() => Moduli.Campo<BindingSource>(f, "eventoBindingSource").Count == attesi);
                    }
            }
        }

        [Fact]
        public void StampaConfigurazioneContaIDispositiviDelBloccoDomoticoEStampaAbilitato()
        {
            Impianto impianto = TestDb.NuovoImpianto(903);
            impianto.cliente = new Cliente();
            impianto.db.ExecuteNoQuery("insert into tbl_configurazione (id, abilitato, type_bus) values (201, 1, 4); insert into tbl_dispositivi (id, id_configurazione, descrizione) values (201, 201, 'LUCE');" +
                " insert into tbl_blocchi_lorrolia (id, descrizione, abilitato, tipologia) values (201, 'LUCI', 1, 2); insert into tbl_dispositivo_2_blocco (id_dispositivo, id_blocco, tipo_blocco) values (201, 201, 2);");
            using (FormStampaConfigurazione f = new FormStampaConfigurazione { impianto = impianto, ListaDispositivi = impianto.db.GetListaDispositiviImpianto(0),
                ListaBlocchiSicurezza = new List<BloccoSicurezza>(), ListaBlocchiLorroLia = impianto.db.GetListaBlocchiLorroLiaImpianto(0), ListaCodici = new List<CodiciDiAccesso>() })
            {
                Moduli.Invoca(f, "FormStampaConfigurazione_Load");
                Assert.Equal("1", f.listaReportBlkDomo.Single(x => x.Id == "201").NrDevicce);
                Assert.Equal("SI", f.listaReportDevice.Single(x => x.Id == "201").Abilitato);
            }
        }

        [Fact]
        public void TotaliDeiMenuContanoQuelloCheLeLoroSchermateElencano()
        {
            Impianto impianto = TestDb.NuovoImpianto(908);
            impianto.strIpInternalAddress = "127.0.0.1";
            impianto.db.ExecuteNoQuery("insert into tbl_blocchi_lorrolia (descrizione, abilitato, tipologia) values ('LUCI', 1, 2), ('TENDE', 1, 2);");
            impianto.db.AddCodiceAccesso(new CodiciDiAccesso { CodicePin = "4321", Descrizione = "PORTA", Abilitato = true });
            using (Moduli.Ogni<FormBlocchiLorroLia>(x => Moduli.Invoca(x, "btnIndietro_Click")))
            using (FormGestioneTecnologico f = new FormGestioneTecnologico { impianto = impianto, ListaDispositivi = new List<Dispositivo>(), ListaCodici = new List<CodiciDiAccesso>(),
                ListaBlkSicurezza = new List<BloccoSicurezza>(), ListaBlkLorroLia = new List<BloccoLorroLia>() })
            {
                Moduli.Invoca(f, "btnBlocchi_Click");
                Assert.Equal("2", Moduli.Campo<TextBox>(f, "tbxTotaleBlkSicurezza").Text);
            }
            // the four system codes are not among the codes the security menu counts
            using (Moduli.Ogni<FormCodiciDiSicurezza>(x => Moduli.Invoca(x, "btnIndietro_Click")))
            using (FormGestioneSicurezza f = new FormGestioneSicurezza { impianto = impianto })
            {
                Moduli.Invoca(f, "FormGestioneSicurezza_Load");
                string allApertura = Moduli.Campo<TextBox>(f, "tbxTotaleCodice").Text;
                Moduli.Invoca(f, "btnCodici_Click");
                Moduli.Invoca(f, "btnIndietro_Click");
                Assert.Equal(new[] { "1", "1" }, new[] { allApertura, Moduli.Campo<TextBox>(f, "tbxTotaleCodice").Text });
            }
        }

        [Fact]
        public void StampaDelLogDaDatiInstallazioneDescriveIDispositivi()
        {
            Impianto impianto = TestDb.NuovoImpianto(909);
            impianto.cliente = new Cliente();
            TestDb.NuoviEventi(impianto);
            impianto.db.ExecuteNoQuery("insert into tbl_configurazione (id, abilitato, type_bus) values (31, 1, 1); insert into tbl_dispositivi (id, id_configurazione, descrizione) values (31, 31, 'PORTA');");
            impianto.db_evt.ExecuteNoQuery("insert into tbl_eventi (data_evento, ora_evento, minuti_evento, id_dispositivo) values ('05.03.2021', 10, 30, 31);");
            string descrizione = null;
            using (Moduli.Ogni<FormStampaLog>(x => { descrizione = x.listaEventi.Single().DescrizioneDispositivo; x.Close(); }))
            using (FormDatiInstallazione f = new FormDatiInstallazione { Impianto = impianto })
                Moduli.Invoca(f, "btnStampaLog_Click");
            Assert.Equal("PORTA", descrizione);
        }
    }
}
