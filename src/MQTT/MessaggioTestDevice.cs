/*
 * MSG is fixed to TEST_DEVICE; a single byte names the node.
 */
namespace NEXUS_NEW
{
    public class MessaggioTestDevice : NexusMessage
    {
        public MessaggioTestDevice() { MSG = "TEST_DEVICE"; }
        public byte NodeAddress { get; set; }
    }
}
