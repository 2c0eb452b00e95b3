/*
 * Bus command sent as JSON; funzione selects the operation and dati holds its fields.
 */
namespace NEXUS_NEW
{
    public class MessaggioBus : NexusMessage
    {
        public int Len { get; set; }
        public int funzione { get; set; }
        public int addressh { get; set; }
        public int addressl { get; set; }
        public int NodeAddress { get; set; }
        public string dati { get; set; }
        public string descrizione { get; set; }
    }
}
