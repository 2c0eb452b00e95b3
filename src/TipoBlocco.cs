/*
 * Block kinds numbered 0 to 7; as a plain int enum, any other integer can still be cast to it.
 */
namespace NEXUS_NEW
{
    public enum TipoBlocco
    {
        SICUREZZA = 0,
        TECNOLOGICO = 1,
        TELEATTIVAZIONE = 2,
        AUTOMATISMI = 3,
        CLIMA = 4,
        TELECOMANDI = 5,
        ILLUMINOTECA = 6,
        CRONOTERMOSTATO = 7
    }
}
