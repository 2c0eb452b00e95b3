/*
 * Event type record: an integer id and a name.
 */
namespace NEXUS_NEW
{
    public class TipologiaEvento
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
