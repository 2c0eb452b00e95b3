/*
 * Holds one phone number linked to an access code by IdCodice, with a name and four per-event
 * boolean flags.
 */
namespace NEXUS_NEW
{
    public class TerminaleTelefonico
    {
        public int Id { get; set; }
        public int IdCodice { get; set; }
        public string Nome { get; set; }
        public string NumTel { get; set; }
        public bool Abilitato { get; set; }

        public bool OnOff { get; set; }
        public bool Allarme { get; set; }
        public bool All { get; set; }
        public bool InsDis { get; set; }

    }
}
