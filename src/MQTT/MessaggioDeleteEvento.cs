/*
 * Its constructor fixes MSG to DELETE_EVENTO; it carries an event id.
 */
namespace NEXUS_NEW
{
    public class MessaggioDeleteEvento : NexusMessage
    {
        public MessaggioDeleteEvento() { MSG = "DELETE_EVENTO"; }
        public int IdEvento { get; set; }
    }
}
