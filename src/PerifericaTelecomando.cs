/*
 * Record of one peripheral of a device. It holds five buttons, each stored as a name and an
 * integer code in numbered property pairs, and ids that link it to the device and the peripheral.
 */
namespace NEXUS_NEW
{
    public class PerifericaTelecomando
    {
        public int Id { get; set; }
        public int IdDispositivo { get; set; }
        public int IdPeriferica { get; set; }
        public string NomePeriferica { get; set; }
        public string NomeTasto1 { get; set; }
        public int CodiceTasto1 { get; set; }
        public string NomeTasto2 { get; set; }
        public int CodiceTasto2 { get; set; }
        public string NomeTasto3 { get; set; }
        public int CodiceTasto3 { get; set; }
        public string NomeTasto4 { get; set; }
        public int CodiceTasto4 { get; set; }
        public string NomeTasto5 { get; set; }
        public int CodiceTasto5 { get; set; }
    }
}
