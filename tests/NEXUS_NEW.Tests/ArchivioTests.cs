/*
 * Checks the plant and customer archive by driving its forms the way a user would, then reading
 * the result back through ProviderDataNexusNew or the plant's own database. Each test starts from
 * an archive or plant that TestDb prepares. Moduli calls a form's non-public handlers by name and
 * reads its private controls by field name. A modal window opened by a handler would block the
 * test, so Ogni starts a timer before the handler runs. The modal window's message loop serves
 * that timer's ticks, which close or answer the window; disposing the timer at the end of its
 * using block stops it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NEXUS_NEW.Database;
using Xunit;

namespace NEXUS_NEW.Tests
{
    public class ArchivioTests
    {
        [Fact]
        public void ImpiantoSalvatoDueVolteLasciaUnImpiantoUnClienteELaDataDiCollaudo()
        {
            TestDb.NuovoArchivio();
            using (Moduli.Ogni<Form>(Moduli.ChiudiMessaggio))
            using (FormImpianto f = new FormImpianto { ListaComuni = new List<Comune>() })
            {
                Moduli.Invoca(f, "FormImpianto_Load");
                // All eight fields get 1234 so that every check can pass; the email is then
                // emptied to make exactly one check fail.
                foreach (string c in new[] { "tbxCodiceMaster", "tbxSimCentrale", "tbxDenominazione", "tbxIndirizzo", "tbxCitta", "tbxCap", "tbxTelefono", "tbxEmail" })
                    Moduli.Campo<Control>(f, c).Text = "1234";
                // a failed customer check stops the save before the plant changes
                Moduli.Campo<Control>(f, "tbxEmail").Text = "";
                Moduli.Invoca(f, "btnsalvaModifiche_Click");
                // CodiceMaster is still null, which shows that the typed 1234 never reached the
                // plant object.
                Assert.Null(f.impianto.CodiceMaster);
                Moduli.Campo<Control>(f, "tbxEmail").Text = "1234";
                Moduli.Campo<DateTimePicker>(f, "tbxDataCollaudo").Value = new DateTime(2023, 5, 17);
                Moduli.Invoca(f, "btnsalvaModifiche_Click");
                // The second save in a row must update the plant and customer created by the first
                // save, so the archive ends with one of each.
                Moduli.Invoca(f, "btnsalvaModifiche_Click");
            }
            Impianto impianto = ProviderDataNexusNew.GetListaImpianti().Single();
            Assert.Single(ProviderDataNexusNew.GetListaClienti());
            // Only the date part is compared, so any time of day added on saving or reading does
            // not matter.
            Assert.Equal(new DateTime(2023, 5, 17), impianto.DataCollaudo.Date);
        }

        [Fact]
        public void NuovoImpiantoDallArchivioMostraIlSuoCliente()
        {
            TestDb.NuovoArchivio();
            // closed as after the configuration menu (Cancel)
            using (Moduli.Ogni<FormImpianto>(x => x.Close()))
            using (FormRicercaImpianto f = new FormRicercaImpianto { ListaComuni = new List<Comune>() })
            {
                Cliente c = new Cliente { Denominazione = "ROSSI", RagioneSociale = "", Indirizzo = "", Citta = "", Cap = "", Telefono = "", Email = "", DataInserimento = DateTime.Now };
                c.Id = ProviderDataNexusNew.AddCliente(c);
                ProviderDataNexusNew.AddImpianto(new Impianto { CodiceMaster = "1234", SimCentrale = "", cliente = c, strIpPubblicAddress = "", strIpInternalAddress = "", Installatore = "", ResponsabileTecnico = "", Note = "", SWVersion = "", HWVersion = "", DataInstallazione = DateTime.Now, DataCollaudo = DateTime.Now });
                // The handler opens a FormImpianto, which the timer closes. The search form's list
                // must then hold the plant stored above, with its customer's name.
                Moduli.Invoca(f, "btnNuovoCliente_Click");
                Assert.Equal("ROSSI", f.ListaImpianti.Single().cliente.Denominazione);
            }
        }

        [Fact]
        public void ImpiantoDellArchivioModificatoAllaPrimaProva()
        {
            TestDb.NuovoArchivio();
            Cliente c = new Cliente { Denominazione = "ROSSI", RagioneSociale = "", Indirizzo = "VIA ROMA", Citta = "TORINO", Cap = "10100", Telefono = "011", Email = "r@x.it", DataInserimento = DateTime.Now };
            c.Id = ProviderDataNexusNew.AddCliente(c);
            ProviderDataNexusNew.AddImpianto(new Impianto { CodiceMaster = "1234", SimCentrale = "333", cliente = c, strIpPubblicAddress = "127.0.0.1", strIpInternalAddress = "127.0.0.1", Installatore = "", ResponsabileTecnico = "", Note = "", SWVersion = "", HWVersion = "", DataInstallazione = DateTime.Now, DataCollaudo = DateTime.Now });
            // The search form is loaded first, as when the archive is opened before editing. The
            // edit below must still be saved on the first click.
            using (FormRicercaImpianto r = new FormRicercaImpianto { ListaComuni = new List<Comune>() })
                Moduli.Invoca(r, "FormRicercaImpianto_Load");
            Impianto impianto = ProviderDataNexusNew.GetListaImpianti().Single();
            using (Moduli.Ogni<Form>(Moduli.ChiudiMessaggio))
            using (FormImpianto f = new FormImpianto { impianto = impianto, IdImpianto = impianto.Id, ListaComuni = new List<Comune>() })
            {
                Moduli.Invoca(f, "FormImpianto_Load");
                Moduli.Campo<Control>(f, "tbxSimCentrale").Text = "444";
                Moduli.Invoca(f, "btnsalvaModifiche_Click");
            }
            Assert.Equal("444", ProviderDataNexusNew.GetListaImpianti().Single().SimCentrale);
        }

        [Fact]
        public void OfflineLavoraSullaConfigurazioneSalvataESenzaNonInizializza()
        {
            Impianto salvato = TestDb.NuovoImpianto(9103);
            Impianto nuovo = new Impianto { Id = 9104 };
            // Plant 9103 has a database file saved by TestDb; the file for plant 9104 is deleted
            // so that it has none.
            File.Delete(nuovo.PathDb);
            // Each click on remote connection opens a FormConnessioneCentrale, and the timer
            // presses that form's Offline button.
            using (Moduli.Ogni<FormConnessioneCentrale>(x => Moduli.Invoca(x, "btnOffline_Click")))
                foreach (Impianto impianto in new[] { salvato, nuovo })
                    using (FormImpianto f = new FormImpianto { impianto = impianto, IdImpianto = impianto.Id })
                        Moduli.Invoca(f, "btnConnessioneRemota_Click");
            // Working offline, the saved plant must be initialised from its file, with readable
            // phone terminals; the plant with no file must stay uninitialised.
            Assert.True(File.Exists(salvato.PathDb) && salvato.Inizializzato);
            Assert.NotEmpty(salvato.db.GetListaTerminaliTelefoniciImpianto());
            Assert.False(nuovo.Inizializzato);
        }
    }

    /// <summary>
    /// Drives the forms as a user would: private handlers called by name, modal windows answered
    /// by a timer while the handler under test waits in their message loop.
    /// </summary>
    static class Moduli
    {
        /// <summary>
        /// The handler must be a non-public instance method taking (object, EventArgs), and the
        /// form itself is passed as sender. If no method has that name, GetMethod gives null and
        /// the call fails with a NullReferenceException.
        /// </summary>
        public static void Invoca(object modulo, string gestore)
        {
            modulo.GetType().GetMethod(gestore, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(modulo, new object[] { modulo, EventArgs.Empty });
        }

        public static T Campo<T>(object modulo, string nome)
        {
            // The field value is cast to T, which may be a base class such as Control; a field of
            // another type throws InvalidCastException.
            return (T)modulo.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(modulo);
        }

        public static void ChiudiMessaggio(Form f)
        {
            // Only forms whose type name is MessageBoxForm are closed; the timer leaves every
            // other form open.
            if (f.GetType().Name == "MessageBoxForm") f.Close();
        }

        /// <summary>Every 100 ms runs azione on each open window of type T, until disposed.</summary>
        public static Timer Ogni<T>(Action<T> azione) where T : Form
        {
            Timer t = new Timer { Interval = 100 };
            // This is the WinForms timer, so ticks run on the test thread and only while a message
            // loop runs, such as that of a modal window a handler opened. ToList copies OpenForms
            // first because closing a form inside azione changes that collection during
            // enumeration.
            t.Tick += (s, e) => { foreach (T f in Application.OpenForms.OfType<T>().ToList()) azione(f); };
            t.Start();
            return t;
        }
    }
}
