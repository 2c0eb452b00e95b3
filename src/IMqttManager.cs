/*
 * Declares the contract for an MQTT handler: its settings, start and stop calls, and the handling
 * of a JSON string.
 */
using Newtonsoft.Json;

namespace NEXUS_NEW
{
    public interface IMqttManager
    {
        MqttSettings Settings { get; }

        void StartByMqtt();

        void StopByMqtt();

        void Process(string json);
    }
}
