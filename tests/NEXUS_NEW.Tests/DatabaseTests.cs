using System;
using System.Collections.Generic;
using NEXUS_NEW.Database;
using Xunit;

namespace NEXUS_NEW.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void ClienteEImpiantoSalvatiERiletti()
        {
            TestDb.NuovoArchivio();
            Cliente cliente = new Cliente() { Denominazione = "Rossi Mario", RagioneSociale = "Rossi Srl", Indirizzo = "Via Roma 1", Citta = "Torino", Cap = "01010", Telefono = "011123456", Email = "rossi@example.com", DataInserimento = new DateTime(2021, 3, 5) };
            cliente.Id = ProviderDataNexusNew.AddCliente(cliente);
            Impianto impianto = new Impianto() { cliente = cliente, CodiceMaster = "0042", SimCentrale = "3331234567", strIpPubblicAddress = "127.0.0.1", strIpInternalAddress = "127.0.0.1", DataInstallazione = new DateTime(2021, 4, 6), Installatore = "Bianchi", Collaudato = true };
            ProviderDataNexusNew.AddImpianto(impianto);

            Cliente letto = ProviderDataNexusNew.GetListaClienti().Find(x => x.Id == cliente.Id);
            Assert.Equal(new[] { "Rossi Mario", "Rossi Srl", "Via Roma 1", "Torino", "01010", "011123456", "rossi@example.com", "05/03/2021" },
                new[] { letto.Denominazione, letto.RagioneSociale, letto.Indirizzo, letto.Citta, letto.Cap, letto.Telefono, letto.Email, letto.strDataInserimento });
            Impianto imp = Assert.Single(letto.ListaImpianti);
            Assert.Equal(new[] { "0042", "3331234567", "01010", "06/04/2021", "", "Bianchi" }, new[] { imp.CodiceMaster, imp.SimCentrale, imp.Cap, imp.strDataInstallazione, imp.strDataCollaudo, imp.Installatore });
            Assert.True(imp.Collaudato);
        }

        [Fact]
        public void CodiceBloccoEScenarioAggiuntiCollegatiECancellati()
        {
            Impianto impianto = TestDb.NuovoImpianto(9001);
            int idCodice = impianto.db.AddCodiceAccesso(new CodiciDiAccesso() { CodicePin = "0567", Descrizione = "Ingresso" });
            int idBlocco = impianto.db.AddBloccoSicurezza(new BloccoSicurezza() { Codice = "0001", Descrizione = "Perimetro", Abilitato = true });
            int idScenario = impianto.db.AddScenario(new Scenario() { nome = "Notte", abilitato = true });
            Assert.True(idCodice > 4);

            impianto.db.AssociaBloccoSicurezzaCodice(idBlocco, idCodice);
            impianto.db.AssociaBloccoScenario(idScenario, idBlocco, 1, 0, 0);
            impianto.db.AssociaBloccoScenario(idScenario, idCodice, 3, 1, 5);
            BloccoSicurezza blocco = Assert.Single(impianto.db.GetListaBlocchiSicurezzaCodice(idCodice));
            Assert.Equal("0001", blocco.Codice);
            Assert.Equal("0567", impianto.db.GetCodiceDiAccessoById(idCodice).CodicePin);
            Assert.Equal(new[] { "Perimetro", "Ingresso" }, impianto.db.GetListaBlocchiScenario(idScenario).ConvertAll(x => x.NomeBlocco));

            impianto.db.DeleteBloccoSicurezza(idBlocco);
            Assert.Empty(impianto.db.GetListaBlocchiSicurezzaCodice(idCodice));
            Assert.Equal(3, Assert.Single(impianto.db.GetListaBlocchiScenario(idScenario)).tipo_blocco);
            impianto.db.DeleteCodiceAccesso(idCodice);
            impianto.db.DeleteScenario(idScenario);
            Assert.Equal(4, impianto.db.GetListaCodiciDiAccessoImpianto(impianto.Id).Count);
            Assert.Empty(impianto.db.GetListaBlocchiScenario(idScenario));
            Assert.Empty(impianto.db.GetListaScenari());
        }

        [Fact]
        public void EventoAggiuntoSiRilegge()
        {
            Impianto impianto = TestDb.NuovoImpianto(9003);
            impianto.db.AddEvento(new Evento() { DataEvento = new DateTime(2024, 3, 5), OraEvento = 8, MinutiEvento = 30, NomeTipoEvento = "ALLARME", NomeTipoDispositivo = "PIR" });
            Assert.Equal(new DateTime(2024, 3, 5, 8, 30, 0), Assert.Single(impianto.db.GetListaEventi()).DataEvento);
        }

        [Fact]
        public void TemplateHaLeRigheLettePerPosizione()
        {
            Impianto impianto = TestDb.NuovoImpianto(9002);
            List<CodiciDiAccesso> codici = impianto.db.GetListaCodiciDiAccessoImpianto(impianto.Id);
            Assert.Equal(new[] { "MASTER", "INSTALLATORE", "UTENTE", "PROG. ORARIA" }, codici.ConvertAll(x => x.Descrizione));
            Assert.All(codici, x => Assert.Equal(4, x.CodicePin.Length));
            List<TerminaleTelefonico> terminali = impianto.db.GetListaTerminaliTelefoniciImpianto();
            Assert.Equal(16, terminali.Count);
            Assert.Equal(new[] { "COM1", "OPZ1", "OPZ12", "CREDITO" }, new[] { terminali[0].Nome, terminali[3].Nome, terminali[14].Nome, terminali[15].Nome });
            Assert.True(impianto.db.UpdateRete220(7));
            Assert.Equal(7, impianto.db.GetValoreRete220());
        }

        [Fact]
        public void TramaECrcDelMessaggio()
        {
            UART uart = new UART();
            uart.WriteMsgTx(new Messaggio() { len = 0, address = 5, funzione = 0x0B });
            Assert.Equal(new byte[] { 0x00, 0x05, 0x00, 0x0B, 0x72, 0x90 }, uart.msgRW);
            Messaggio setsta = new Messaggio() { len = 1, address = 5, funzione = 0x07 };
            setsta.dati[0] = 1;
            uart.WriteMsgTx(setsta);
            Assert.Equal(new byte[] { 0x01, 0x05, 0x00, 0x07, 0x01, 0x50, 0x1B }, uart.msgRW);
        }

        [Fact]
        public void DescrizioneDellaTelecameraConLaPortaHttp8080()
        {
            string xml = "<root xmlns=\"OEMExt50:device-1-0\"><device><HTTPPort>8080</HTTPPort></device></root>";
            Assert.Equal(8080, new NEXUS_NEW.BoshCamera.DetectCameraResponse_2(xml).DeviceInfo.device.HTTPPort);
        }
    }
}
