/*
 * Has no fields of its own; the constructor fixes MSG to RESET_REBOOT.
 */
namespace NEXUS_NEW
{
    public class MessaggioResetReboot : NexusMessage
    {
        public MessaggioResetReboot() { MSG = "RESET_REBOOT"; }
    }
}
