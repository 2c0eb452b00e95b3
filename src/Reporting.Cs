using System.Windows.Forms;
using System.Data.SQLite;

namespace NEXUS_NEW
{
    public class RigaReportCodici
    {
        public string Id { get; set; }
        public string Codice { get; set; }
        public string Descrizione { get; set; }
        public string Abilitato { get; set; }
        public string Automatico { get; set; }
        public string Generale { get; set; }
        public string Scenario { get; set; }
    }

    public class RigaReportBlocchi
    {
        public string Id { get; set; }
        public string Tipologia { get; set; }
        public string Descrizione { get; set; }
        public string Abilitato { get; set; }
        public string NrDevicce { get; set; }
    }

    public class RigaReportDevice
    {
        public string Id { get; set; }
        public string FisicalAddress { get; set; }
        public string TipoDevice { get; set; }
        public string TipoBus { get; set; }
        public string Descrizione { get; set; }
        public string Abilitato { get; set; }
    }

    public class RigaReportTelefoni
    {
        public string Id { get; set; }
        public string NumTel { get; set; }
        public string Abilitato { get; set; }
    }

    public class RigaReportLog
    {
        public string NrRecord { get; set; }
        public string Tipologia { get; set; }
        public string Data { get; set; }
        public string Ora { get; set; }
        public string Indirizzo { get; set; }
        public string TipoDispositivo { get; set; }
        public string DescrizioneDispositivo { get; set; }
        public string DescrizioneCodice { get; set; }
        public string DescrizioneBlocco { get; set; }
    }
}
