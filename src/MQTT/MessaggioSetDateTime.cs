/*
 * MSG is fixed to SET_DATETIME; each date and time part travels as its own string, beside a
 * one-byte STATO.
 */
namespace NEXUS_NEW
{
    public class MessaggioSetDateTime : NexusMessage
    {
        public MessaggioSetDateTime() { MSG = "SET_DATETIME"; }
        public string YEAR { get; set; }
        public string MONTH { get; set; }
        public string DAY { get; set; }
        public string HOUR { get; set; }
        public string MIN { get; set; }
        public string SEC { get; set; }
        public byte STATO { get; set; }
    }
}
