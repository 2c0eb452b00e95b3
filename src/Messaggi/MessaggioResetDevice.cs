/*
 * Message whose MSG always reads "RESET_DEVICE", ignoring assigned values, and carries one byte
 * node address.
 */
namespace NEXUS_NEW.Messaggi
{
    public class MessaggioResetDevice : NexusMessage
    {
        public MessaggioResetDevice() { }

        public override string MSG
        {
            get { return "RESET_DEVICE"; }
            set { base.MSG = value; }
        }

        public byte NodeAddress { get; set; }
    }
}
