namespace NEXUS_NEW
{
    /// <summary>
    /// Broker address and topics a client subscribes to; the port is MQTT's standard 1883.
    /// </summary>
    public class MqttSettings
    {
        public string Host { get; private set; }
        public string[] Topics { get; private set; }

        public static MqttSettings Of(string host, string[] topics)
        {
            return new MqttSettings { Host = host, Topics = topics };
        }
    }
}
