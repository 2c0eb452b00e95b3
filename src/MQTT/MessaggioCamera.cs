/*
 * Bus command that also carries a MAC address as text.
 */
namespace NEXUS_NEW
{
    public class MessaggioCamera : MessaggioBus
    {
        public string MacAddress { get; set; }
    }
}
