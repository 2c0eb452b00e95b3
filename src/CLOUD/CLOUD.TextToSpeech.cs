/*
 * Plain data holder for a message, the surname of its recipient, a count of new messages, and the
 * message's path and audio.
 */
namespace CLOUD
{
    public class TextToSpeech
    {
        public string Messaggio { get; set; }

        public string CognomeUtente { get; set; }

        public int NuoviMessaggi { get; set; }
        public string PathMessaggio { get; set; }
        public string MessaggioAudio { get; set; }

    }
}
