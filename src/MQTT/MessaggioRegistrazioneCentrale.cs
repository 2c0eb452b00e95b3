/*
 * MSG is fixed to REGISTRAZIONE_CENTRALE; the message carries text fields and a numeric timestamp.
 * NewId sets a new hyphenated GUID as Id on each call.
 */
namespace NEXUS_NEW
{
    public class MessaggioRegistrazioneCentrale : NexusMessage
    {
        public MessaggioRegistrazioneCentrale() { MSG = "REGISTRAZIONE_CENTRALE"; }
        public string Id { get; set; }
        public string DatiCliente { get; set; }
        public string DatiImpianto { get; set; }
        public string Serial { get; set; }
        public string DeviceId { get; set; }
        public string Topic { get; set; }
        public long Timestamp { get; set; }
        public void NewId() { Id = System.Guid.NewGuid().ToString(); }
    }
}
