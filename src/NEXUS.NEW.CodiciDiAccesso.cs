/*
 * Holds one access PIN code for a system and the blocks, RFID keys and phone terminals linked to
 * it.
 */
using System.Collections.Generic;

namespace NEXUS_NEW
{
    public class CodiciDiAccesso
    {
        /// <summary>
        /// New codes start enabled with PIN "0000", IdImpianto 1 and all kind flags false. The
        /// three association lists are left null until assigned.
        /// </summary>
        public CodiciDiAccesso()
        {
            CodicePin = "0000";
            Abilitato = true;
            IsGenerale = false;
            IdImpianto = 1;
            CodiceAutomatico = false;
            CodiceScenario = false;
            CodiceApp = false;
        }

        public int Id { get; set; }
        public int IdImpianto { get; set; }
        public string CodicePin { get; set; }
        public bool Abilitato { get; set; }
        public bool IsGenerale { get; set; }
        public string Descrizione { get; set; }

        /// <summary>
        /// Only BloccoSicurezza blocks can be linked here, not BloccoLorroLia ones.
        /// </summary>
        public List<BloccoSicurezza> ListaBlocchiAssociati { get; set; }
        public List<ChiaveRFID> ListaChiaviRFIDAssociate { get; set; }
        public List<TerminaleTelefonico> ListaTerminaliTelefoniciAssociati { get; set; }
        public bool CodiceAutomatico { get; set; }
        public bool CodiceScenario { get; set; }
        public bool CodiceApp { get; set; }
    }
}
