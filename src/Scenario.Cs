using System.Collections.Generic;

namespace NEXUS_NEW
{
    public class Scenario
    {
        public Scenario()
        {
            listaBlocchiScenario = new List<BloccoScenario>();
        }
        public int id { get; set; }
        public string nome { get; set; }
        public bool abilitato { get; set; }
        public bool attivo { get; set; }
        public List<BloccoScenario> listaBlocchiScenario { get; set; }
    }

    public class BloccoScenario
    {
        public BloccoScenario()
        {

        }

        public BloccoScenario(BloccoSicurezza blkSicurezza)
        {
            id_blocco = blkSicurezza.Id;
            NomeBlocco = blkSicurezza.Descrizione;
            tipo_blocco = 1;
            NomeTipoBlocco = blkSicurezza.NomeTipo;
        }

        public BloccoScenario(BloccoLorroLia blkDomo)
        {
            id_blocco = blkDomo.Id;
            NomeBlocco = blkDomo.Descrizione;
            tipo_blocco = 2;
            NomeTipoBlocco = blkDomo.NomeTipo;
        }

        public BloccoScenario(CodiciDiAccesso blkCodice)
        {
            id_blocco = blkCodice.Id;
            NomeBlocco = blkCodice.Descrizione;
            tipo_blocco = 3;
            NomeTipoBlocco = "CODICE DI SICUREZZA";
        }
        public int id_scenario { get; set; }
        public int id_blocco { get; set; }
        public int tipo_blocco { get; set; }
        public int indice_attivazione { get; set; }
        public int delay_attivazione { get; set; }

        public string NomeBlocco { get; set; }
        public string NomeTipoBlocco { get; set; }
        public bool Abilitato { get; set; }
    }
}
