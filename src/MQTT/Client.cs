using System;
using System.Text;
using uPLibrary.Networking.M2Mqtt;

namespace NEXUS_NEW
{
    /// <summary>
    /// MQTT client of a form: Start connects to Settings.Host (port 1883) and returns once subscribed to
    /// Settings.Topics; every message received reaches the manager's Process on the client's own thread.
    /// </summary>
    public class Client
    {
        private IMqttManager manager;
        private string clientId;

        public MqttClient MqttClient { get; private set; }

        /// <summary>
        /// prefisso (always "" in the code) starts the client id; the rest is new for every call.
        /// </summary>
        public void Initialize(IMqttManager manager, string prefisso)
        {
            this.manager = manager;
            clientId = (prefisso + Guid.NewGuid().ToString("N")).Substring(0, 23);
        }

        public void Start()
        {
            MqttClient = new MqttClient(manager.Settings.Host);
            MqttClient.MqttMsgPublishReceived += (sender, e) => manager.Process(Encoding.UTF8.GetString(e.Message));
            MqttClient.Connect(clientId);
            MqttClient.Subscribe(manager.Settings.Topics, new byte[manager.Settings.Topics.Length]);
        }

        public void Stop()
        {
            if (MqttClient != null && MqttClient.IsConnected) MqttClient.Disconnect();
        }

        public void Publish(string json, string topic)
        {
            MqttClient.Publish(topic, Encoding.UTF8.GetBytes(json));
        }
    }
}
