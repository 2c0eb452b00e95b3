using System.Collections.Generic;

namespace NEXUS_NEW
{
    /// <summary>
    /// Tipo is fixed at 1 and NomeTipo always returns "Sicurezza"; neither can be set.
    /// </summary>
    public class BloccoSicurezza
    {
        public int Id { get; set; }
        public int IdImpianto { get; set; }
        public string Codice { get; set; }
        public string Descrizione { get; set; }
        public bool Abilitato { get; set; }

        List<Dispositivo> ListaDispositivi { get; set; }
        public int Tipo { get { return 1; } } //Grazie a questa, posso distinguere i vari blocchi, sopratutto nel DB.

        public string NomeTipo
        {
            get { return "Sicurezza"; }
        }
    }
}
