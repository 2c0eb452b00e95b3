using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NEXUS_NEW.Tests
{
    public class DialoghiTests
    {
        [Fact]
        public void DispositivoAssociatoANuovoBloccoSiRitrovaNelBlocco()
        {
            Impianto impianto = TestDb.NuovoImpianto(950);
            Dispositivo porta = new Dispositivo { Descrizione = "PORTA", Channel = "" };
            porta.IdConfigurazione = impianto.db.AddConfigurazione(new Configurazione());
            porta.Id = impianto.db.AddDispositivo(porta);
            using (FormNuovoBloccoSicurezza f = new FormNuovoBloccoSicurezza { blocco = new BloccoSicurezza(), IdImpianto = impianto.Id, impianto = impianto, ListaDispositiviDisponibili = new List<Dispositivo> { porta } })
            {
                f.Show();
                ((Button)f.Controls["btnAssociaTutti"]).PerformClick();
                Assert.Equal(porta.Id, impianto.db.GetListaDispositiviBloccoSicurezza(f.blocco.Id).Single().Id);
            }
        }

        [Fact]
        public void ProgrammazioneDelloScenarioSiRitrovaTraQuelleDelloScenario()
        {
            Impianto impianto = TestDb.NuovoImpianto(951);
            Scenario scenario = new Scenario { nome = "NOTTE" };
            scenario.id = impianto.db.AddScenario(scenario);
            using (FormNuovaProgrammazioneOrarioScenari f = new FormNuovaProgrammazioneOrarioScenari { scenario = scenario, impianto = impianto, ProgEsistenti = new List<ProgrammazioneOraria>() })
            {
                f.Show();
                ((NumericUpDown)f.Controls["nudOra"]).Value = 22;
                ((Button)f.Controls["btnSalva"]).PerformClick();
            }
            Assert.Equal(22, impianto.db.GetListaProgrammazioneOrariaScenario(scenario.id).Single().Ora_Inizio);
        }

        [Fact]
        public void NuovaProgrammazioneSettimanalePrendeLaPrimaFunzioneLibera()
        {
            Impianto impianto = TestDb.NuovoImpianto(952);
            List<ProgrammazioneGiornaliera> esistenti = new List<ProgrammazioneGiornaliera> { new ProgrammazioneGiornaliera { Funzione = 1 }, new ProgrammazioneGiornaliera { Funzione = 3 } };
            using (FormNuovaProgrammazioneOrarioSettimanale f = new FormNuovaProgrammazioneOrarioSettimanale { impianto = impianto, ProgEsistenti = esistenti })
            {
                f.Show();
                ((Button)f.Controls["btnSalva"]).PerformClick();
            }
            Assert.Equal(2, impianto.db.GetListaProgrammazioneGiornaliera().Single().Funzione);
        }

        [Fact]
        public void NuovaFunzioneANDSostituisceQuellaDelSensore()
        {
            Impianto impianto = TestDb.NuovoImpianto(953);
            impianto.db.AddFunzioneAND(1, 5, 2);
            using (FormFunzioneAND f = new FormFunzioneAND { impianto = impianto, Dispositivo_Base = new Dispositivo { Id = 1 }, ListaSensori = new List<Dispositivo> { new Dispositivo { Id = 3 } } })
            {
                f.Show();
                ((Button)f.Controls["btnSalva"]).PerformClick();
            }
            Assert.Equal(3, impianto.db.GetFunzionANDDispositivo(1).IdDispositivo_2);
        }

        [Fact]
        public void FunzioneRONDASiRileggeDalSensore()
        {
            Impianto impianto = TestDb.NuovoImpianto(954);
            using (FormFunzioneRonda f = new FormFunzioneRonda { impianto = impianto, Dispositivo_Base = new Dispositivo { Id = 1 }, ListaSensori = new List<Dispositivo> { new Dispositivo { Id = 2 } } })
            {
                f.Show();
                ((Button)f.Controls["btnSalva"]).PerformClick();
                Assert.Equal(f.RONDA.Id, impianto.db.GetFunzionRONDADispositivo(1).Id);
            }
        }
    }
}
