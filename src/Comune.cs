/*
 * Declares a public type with no members, so it carries no data.
 */
namespace NEXUS_NEW
{
    public class Comune
    {
    }
}
