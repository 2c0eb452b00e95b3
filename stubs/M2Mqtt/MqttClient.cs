// Stand-in for the M2Mqtt library's client (uPLibrary.Networking.M2Mqtt.MqttClient), which no registry here
// serves for net48. Only what NEXUS_NEW.Client calls, written from MQTT 3.1.1 over TCP port 1883:
// CONNECT/CONNACK (clean session), SUBSCRIBE/SUBACK (Subscribe returns once the SUBACK is in), PUBLISH at QoS 0
// both ways, PINGREQ every half keep-alive, DISCONNECT. Received messages are raised on the client's own thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using uPLibrary.Networking.M2Mqtt.Messages;

namespace uPLibrary.Networking.M2Mqtt
{
    public class MqttClient
    {
        public delegate void MqttMsgPublishEventHandler(object sender, MqttMsgPublishEventArgs e);
        public event MqttMsgPublishEventHandler MqttMsgPublishReceived;
        public bool IsConnected { get; private set; }

        private const byte KeepAlive = 60; // seconds
        private readonly string host;
        private readonly AutoResetEvent subAck = new AutoResetEvent(false);
        private TcpClient tcp;
        private Stream stream;
        private BinaryReader reader;
        private Timer ping;

        public MqttClient(string brokerHostName) { host = brokerHostName; }

        /// <summary>
        /// Connect returns nothing here, and a refused CONNACK closes the socket and throws an
        /// IOException; in M2Mqtt, Connect returns the CONNACK return code.
        /// </summary>
        public void Connect(string clientId)
        {
            tcp = new TcpClient(host, 1883);
            stream = tcp.GetStream();
            reader = new BinaryReader(stream);
            var body = new List<byte> { 0, 4, (byte)'M', (byte)'Q', (byte)'T', (byte)'T', 4, 0x02, 0, KeepAlive };
            AddString(body, clientId);
            Send(0x10, body);
            byte header;
            byte[] ack = Read(out header);
            if (header != 0x20 || ack[1] != 0) { tcp.Close(); throw new IOException("MQTT: connessione rifiutata (" + ack[1] + ")"); }
            IsConnected = true;
            ping = new Timer(_ => { try { Send(0xC0, new List<byte>()); } catch (Exception) { } }, null, KeepAlive * 500, KeepAlive * 500);
            new Thread(Receive) { IsBackground = true }.Start();
        }

        public void Subscribe(string[] topics, byte[] qosLevels)
        {
            // Every SUBSCRIBE here carries packet id 1, and Subscribe and Publish return nothing;
            // in M2Mqtt each message gets its own id, which Subscribe and Publish return.
            var body = new List<byte> { 0, 1 };
            for (int i = 0; i < topics.Length; i++) { AddString(body, topics[i]); body.Add(qosLevels[i]); }
            Send(0x82, body);
            subAck.WaitOne();
            if (!IsConnected) throw new IOException("MQTT: connessione chiusa prima del SUBACK");
        }

        public void Publish(string topic, byte[] message)
        {
            var body = new List<byte>();
            AddString(body, topic);
            body.AddRange(message);
            Send(0x30, body);
        }

        public void Disconnect()
        {
            try { Send(0xE0, new List<byte>()); } finally { Close(); }
        }

        // Runs until the socket closes; the handler runs here, so it may Publish (Send takes no lock the loop holds).
        // A handler that throws ends the connection (IsConnected turns false).
        private void Receive()
        {
            try
            {
                for (; ; )
                {
                    byte header;
                    byte[] p = Read(out header);
                    if (header >> 4 == 9) subAck.Set();
                    else if (header >> 4 == 3 && MqttMsgPublishReceived != null)
                    {
                        int n = p[0] << 8 | p[1], start = 2 + n; // QoS 0: no packet id
                        byte[] message = new byte[p.Length - start];
                        Array.Copy(p, start, message, 0, message.Length);
                        MqttMsgPublishReceived(this, new MqttMsgPublishEventArgs(Encoding.UTF8.GetString(p, 2, n), message));
                    }
                }
            }
            catch (Exception) { }
            finally { Close(); }
        }

        private void Close()
        {
            IsConnected = false;
            if (ping != null) ping.Dispose();
            tcp.Close();
            subAck.Set();
        }

        private void Send(byte header, List<byte> body)
        {
            var packet = new List<byte> { header };
            int n = body.Count;
            do { byte b = (byte)(n % 128); n /= 128; packet.Add(n > 0 ? (byte)(b | 128) : b); } while (n > 0);
            packet.AddRange(body);
            lock (this) stream.Write(packet.ToArray(), 0, packet.Count);
        }

        private byte[] Read(out byte header)
        {
            header = reader.ReadByte();
            int n = 0, shift = 0;
            byte b;
            do { b = reader.ReadByte(); n |= (b & 127) << shift; shift += 7; } while ((b & 128) != 0);
            byte[] p = reader.ReadBytes(n);
            if (p.Length < n) throw new EndOfStreamException();
            return p;
        }

        private static void AddString(List<byte> body, string s)
        {
            byte[] b = Encoding.UTF8.GetBytes(s);
            body.Add((byte)(b.Length >> 8));
            body.Add((byte)b.Length);
            body.AddRange(b);
        }
    }
}

namespace uPLibrary.Networking.M2Mqtt.Messages
{
    public class MqttMsgPublishEventArgs : EventArgs
    {
        public MqttMsgPublishEventArgs(string topic, byte[] message) { Topic = topic; Message = message; }
        public string Topic { get; private set; }
        public byte[] Message { get; private set; }
    }
}
