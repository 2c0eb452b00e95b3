/*
 * Has no fields of its own; the constructor fixes MSG to SCAN.
 */
namespace NEXUS_NEW
{
    public class MessaggioScanFisical : NexusMessage
    {
        public MessaggioScanFisical() { MSG = "SCAN"; }
    }
}
