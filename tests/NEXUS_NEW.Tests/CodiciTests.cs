/*
 * Checks the access code forms against a plant database that TestDb creates, each test under its
 * own plant number. The tests fill the forms' private fields and call their handlers through
 * Moduli. Meanwhile a timer closes the message boxes the handlers open, or answers them with Yes.
 * Some tests call Show so that the form's own loading runs before they act. The codes, keys and
 * schedules are then read back from the plant's db.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace NEXUS_NEW.Tests
{
    public class CodiciTests
    {
        [Fact]
        public void CodiceGeneraleModificatoMantieneIlSuoPin()
        {
            Impianto impianto = TestDb.NuovoImpianto(904);
            // A security block row exists before the general code is added. The form is only shown
            // and disposed, never saved, and the code must come back with PIN 4321 and its general
            // flag.
            impianto.db.ExecuteNoQuery("insert into tbl_blocchi_sicurezza (descrizione, abilitato) values ('PORTE', 1);");
            int id = impianto.db.AddCodiceAccesso(new CodiciDiAccesso { CodicePin = "4321", Descrizione = "PORTA", Abilitato = true, IsGenerale = true });
            using (Moduli.Ogni<Form>(Moduli.ChiudiMessaggio))
            using (FormNuovoCodiceDiSicurezza f = new FormNuovoCodiceDiSicurezza { impianto = impianto, Codice = impianto.db.GetCodiceDiAccessoById(id) })
            {
                f.Show();
            }
            CodiciDiAccesso salvato = impianto.db.GetCodiceDiAccessoById(id);
            Assert.Equal("4321", salvato.CodicePin);
            Assert.True(salvato.IsGenerale);
        }

        [Fact]
        public void CodiceModificatoNonPrendeIlPinDiUnAltroCodice()
        {
            Impianto impianto = TestDb.NuovoImpianto(913);
            // The test treats the first code of the plant's list as the master.
            string master = impianto.db.GetListaCodiciDiAccessoImpianto(impianto.Id)[0].CodicePin;
            int id = impianto.db.AddCodiceAccesso(new CodiciDiAccesso { CodicePin = "4321", Descrizione = "PORTA", Abilitato = true });
            using (Moduli.Ogni<Form>(Moduli.ChiudiMessaggio))
            using (FormNuovoCodiceDiSicurezza f = new FormNuovoCodiceDiSicurezza { impianto = impianto, Codice = impianto.db.GetCodiceDiAccessoById(id) })
            {
                Moduli.Invoca(f, "FormNuovoCodiceDiSicurezza_Load");
                // Digit i of the master goes into box i, so the edited code is given the master's
                // own PIN.
                for (int i = 1; i <= 4; i++)
                    Moduli.Campo<Control>(f, "tbxCod_" + i + "_digit").Text = master.Substring(i - 1, 1);
                Moduli.Invoca(f, "btnConferma_Click");
            }
            // Confirming must not store a PIN another code already has, so this code keeps 4321.
            Assert.Equal("4321", impianto.db.GetCodiceDiAccessoById(id).CodicePin);
        }

        [Fact]
        public void CodiceDiSistemaConUnaCifraVuotaNonSiSalva()
        {
            Impianto impianto = TestDb.NuovoImpianto(911);
            string master = impianto.db.GetListaCodiciDiAccessoImpianto(impianto.Id)[0].CodicePin;
            using (Moduli.Ogni<Form>(Moduli.ChiudiMessaggio))
            using (FormCodiciDiSistema f = new FormCodiciDiSistema { impianto = impianto })
            {
                f.Show();
                // Emptying the master's fourth digit leaves the PIN incomplete; the save must
                // leave the stored master PIN as it was.
                Moduli.Campo<Control>(f, "tbxCodMaster_4_digit").Text = "";
                Moduli.Invoca(f, "btnSalvaModifiche_Click");
            }
            Assert.Equal(master, impianto.db.GetListaCodiciDiAccessoImpianto(impianto.Id)[0].CodicePin);
        }

        [Fact]
        public void ChiaveLettaSiAssociaAlCodiceConIlSuoNumero()
        {
            Impianto impianto = TestDb.NuovoImpianto(912);
            impianto.strIpInternalAddress = "127.0.0.1";
            // The key is associated with the third code of the list, and the timer answers Yes to
            // every message box.
            CodiciDiAccesso codice = impianto.db.GetListaCodiciDiAccessoImpianto(impianto.Id)[2];
            using (Moduli.Ogni<Form>(x => { if (x.GetType().Name == "MessageBoxForm") x.DialogResult = DialogResult.Yes; }))
            using (FormGestioneChiaviCodiceDiSicurezza f = new FormGestioneChiaviCodiceDiSicurezza { impianto = impianto, IdImpianto = impianto.Id, Codice = codice })
            {
                f.Show();
                // bytes 18 and 3: "1203", not the "123" of bytes 1 and 35
                f.Process("{\"MSG\":\"CMD_DEVICE\",\"funzione\":17,\"dati\":\"18|3\"}");
            }
            // The expected 4611 is 18 × 256 + 3: the first value is the high byte.
            Assert.Contains("4611", impianto.db.GetListaChiaviByIdCodice(codice.Id).ConvertAll(x => x.CodiceChiave));
        }

        [Fact]
        public void CodiceEliminatoPortaViaLeSueFasceOrarie()
        {
            Impianto impianto = TestDb.NuovoImpianto(910);
            int id = impianto.db.AddCodiceAccesso(new CodiciDiAccesso { CodicePin = "4321", Descrizione = "PORTA", Abilitato = true });
            // This daily schedule row refers to the new code through id_codice, so deleting the
            // code must remove the row too.
            impianto.db.ExecuteNoQuery("insert into tbl_programmazione_giornaliera (funzione, giorno_settimana, ora_inizio, minuti_inizio, on_off, id_codice, abilitato, automatico) values (1, 1, 8, 0, 1, " + id + ", 1, 0);");
            using (Moduli.Ogni<Form>(x => { if (x.GetType().Name == "MessageBoxForm") x.DialogResult = DialogResult.Yes; }))
            using (FormCodiciDiSicurezza f = new FormCodiciDiSicurezza { impianto = impianto })
            {
                f.Show();
                // CellClick is invoked directly on cell (6, 0), with the timer confirming Yes.
                // Afterwards no daily schedule row may remain.
                f.GetType().GetMethod("dgvListaCodici_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, new DataGridViewCellEventArgs(6, 0) });
            }
            Assert.Empty(impianto.db.GetListaProgrammazioneGiornaliera());
        }

        [Fact]
        public void NuovoCodiceScenarioMantieneIlFlagScenario()
        {
            Impianto impianto = TestDb.NuovoImpianto(905);
            using (Moduli.Ogni<Form>(Moduli.ChiudiMessaggio))
            using (FormNuovoCodiceDiSicurezza f = new FormNuovoCodiceDiSicurezza { impianto = impianto })
            {
                Moduli.Invoca(f, "FormNuovoCodiceDiSicurezza_Load");
                // Box i gets i + 4, so the code typed is 5678, the one the assertion looks up.
                for (int i = 1; i <= 4; i++)
                    Moduli.Campo<Control>(f, "tbxCod_" + i + "_digit").Text = (i + 4).ToString();
                Moduli.Campo<CheckBox>(f, "chkCodiceScenario").Checked = true;
                Moduli.Invoca(f, "btnConferma_Click");
            }
            Assert.True(impianto.db.GetCodiceDiAccessoByCode("5678").CodiceScenario);
        }

        [Fact]
        public void ProgrammaOrarioDelloScenarioElencaSoloLeSueRighe()
        {
            Impianto impianto = TestDb.NuovoImpianto(906);
            Scenario scenario = new Scenario { nome = "NOTTE" };
            scenario.id = impianto.db.AddScenario(scenario);
            // The scenario's own row (h_off = m_off = its id) and a device row under the same id.
            impianto.db.ExecuteNoQuery(string.Format("insert into tbl_programmazione_oraria_clima (id_dispositivo, h_off, m_off) values ({0}, {0}, {0}), ({0}, 20, 0);", scenario.id));
            using (FormProgrammaOrarioScenari f = new FormProgrammaOrarioScenari { impianto = impianto, scenario = scenario })
            {
                Moduli.Invoca(f, "FormProgrammaOrarioCronotermostato_Load");
                // Single fails if the device row at 20:00 under the same id is listed as well.
                Assert.Single(f.ListaProgrammaOrario);
            }
        }

        [Fact]
        public void NumeroTelefonicoSalvatoSiRicaricaComeScritto()
        {
            Impianto impianto = TestDb.NuovoImpianto(907);
            using (Moduli.Ogni<Form>(Moduli.ChiudiMessaggio))
            using (FormTerminaliTelefonici f = new FormTerminaliTelefonici { impianto = impianto })
            {
                Moduli.Invoca(f, "FormTerminaliTelefonici_Load");
                // The number is saved from one form instance and loaded by a new one, so it must
                // survive the database round trip digit for digit.
                Moduli.Campo<Control>(f, "tbxCom1").Text = "3331234567";
                Moduli.Invoca(f, "btnConferma_Click");
            }
            using (FormTerminaliTelefonici f = new FormTerminaliTelefonici { impianto = impianto })
            {
                Moduli.Invoca(f, "FormTerminaliTelefonici_Load");
                Assert.Equal("3331234567", Moduli.Campo<Control>(f, "tbxCom1").Text);
            }
        }
    }
}
