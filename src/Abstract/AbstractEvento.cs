/*
 * Declares an event base class that has no members at all.
 */
namespace NEXUS_NEW.Abstract
{
    public class AbstractEvento
    {
    }
}
