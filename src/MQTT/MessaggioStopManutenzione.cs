/*
 * Has no fields of its own; the constructor fixes MSG to STOP_MANUTENZIONE.
 */
namespace NEXUS_NEW
{
    public class MessaggioStopManutenzione : NexusMessage
    {
        public MessaggioStopManutenzione() { MSG = "STOP_MANUTENZIONE"; }
    }
}
