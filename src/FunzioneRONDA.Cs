namespace NEXUS_NEW
{
    public class FunzioneRONDA
    {
        public int Id { get; set; }
        public int IdDispositivo_1 { get; set; }
        public int TEMPO_1_2 { get; set; }
        public int IdDispositivo_2 { get; set; }
        public int TEMPO_2_3 { get; set; }
        public int IdDispositivo_3 { get; set; }
    }
}
