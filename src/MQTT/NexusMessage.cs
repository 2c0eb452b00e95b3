using Newtonsoft.Json;

namespace NEXUS_NEW
{
    /// <summary>
    /// Base of the messages sent to and received from the control panel over MQTT, as JSON.
    /// </summary>
    public class NexusMessage
    {
        public virtual string MSG { get; set; }
        public string Source { get; set; }
        public string Destination { get; set; }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
