/*
 * MSG is fixed to REGISTRA_CHIAVE; it carries a one-byte ON flag.
 */
namespace NEXUS_NEW
{
    public class MessaggioRegistraChiave : NexusMessage
    {
        public MessaggioRegistraChiave() { MSG = "REGISTRA_CHIAVE"; }
        public byte ON { get; set; }
    }
}
