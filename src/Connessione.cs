/*
 * Holds one IdImpianto's network settings, each kept as an unchecked string.
 */
namespace NEXUS_NEW
{
    public class Connessione
    {
        public int Id { get; set; }
        public int IdImpianto { get; set; }
        public string IpAddress { get; set; }
        public string Netmask { get; set; }
        public string Gateway { get; set; }
        public string DnsServer { get; set; }
    }
}
