/*
 * Holds one RFID key code for a system and its active flag.
 */
namespace NEXUS_NEW
{
   public class ChiaveRFID
    {
        public int Id { get; set; }
        public int IdImpianto { get; set; }
        public string CodiceChiave { get; set; }
        public bool Attivo { get; set; }

    }
}
