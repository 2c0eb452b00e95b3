/*
 * MSG is fixed to CAMBIO_STATO; it carries an integer Status.
 */
namespace NEXUS_NEW
{
    public class MessagioCambioStato : NexusMessage
    {
        public MessagioCambioStato() { MSG = "CAMBIO_STATO"; }
        public int Status { get; set; }
    }
}
