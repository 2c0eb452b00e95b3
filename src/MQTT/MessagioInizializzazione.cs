/*
 * Has no fields of its own; the constructor fixes MSG to INIZIALIZZAZIONE.
 */
namespace NEXUS_NEW
{
    public class MessagioInizializzazione : NexusMessage
    {
        public MessagioInizializzazione() { MSG = "INIZIALIZZAZIONE"; }
    }
}
