/*
 * Sets no MSG of its own and carries three single-byte fields.
 */
namespace NEXUS_NEW
{
    public class MessaggioTestComando : NexusMessage
    {
        public byte Comando { get; set; }
        public byte NodeAddress { get; set; }
        public byte On { get; set; }
    }
}
