/*
 * Message that always reports "SCAN_PROGRESS" as MSG, whatever is assigned, and carries a counter
 * and short address.
 */
namespace NEXUS_NEW.MQTT
{
    public class MessaggioProgressScan : NexusMessage
    {
        public MessaggioProgressScan() { }

        public override string MSG
        {
            get { return "SCAN_PROGRESS"; }
            set { base.MSG = value; }
        }

        public int Counter { get; set; }
        public short Address { get; set; }
    }
}
