namespace NEXUS_NEW
{
    public class TipologiaDispositivo
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public byte Valore { get; set; }
    }
}
