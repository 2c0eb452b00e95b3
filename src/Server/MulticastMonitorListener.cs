/*
 * Multicast listener that turns the callbacks of AbstractMulticastListener into public events.
 * Received datagrams are decoded as ASCII, kept in message and raised through OnMessageReceived
 * with the sender's address and raw bytes. Connection and group-membership logs are forwarded
 * unchanged. Each event is invoked directly, so handlers should be attached before the listener
 * starts. Exceptions from the events, including one from a missing handler, are caught here.
 */
using System;
using System.Net;
using System.Text;

namespace NEXUS_NEW.Server
{
    public class MulticastMonitorListener : AbstractMulticastListener
    {
        public event AbstractMulticastListener.StatusReceivedEventHandler OnMessageReceived;
        public event AbstractMulticastListener.ConnectedEventHandler OnConnected;
        public event AbstractMulticastListener.DisconnectEventHandler OnDisconnected;
        public event AbstractMulticastListener.JoinGroupEventHandler OnJoinMulticastGroup;
        public event AbstractMulticastListener.LeaveGroupEventHandler OnLeaveMulticastGroup;

        public string message { get; set; }
        public MulticastMonitorListener(string multicastAddress, int localPort, string localIp) : base(multicastAddress, localPort, localIp) { }

        protected override void process(Byte[] buffer, IPAddress remoteIp)
        {
            try
            {
                message = string.Empty;
                // Bytes above 127 decode as '?'. An empty buffer gives an empty string and raises
                // no event, while a buffer of 0x00 bytes still yields non-empty text of NUL
                // characters.
                message = Encoding.ASCII.GetString(buffer, 0, buffer.Length);
             
                if (!string.IsNullOrEmpty(message))
                {
                    OnMessageReceived.Invoke(this, new MessageDataEventArgs(remoteIp.ToString(), buffer));
                }
             
            }
            catch (Exception ex)
            {
                // Only the process path logs its failures; the four status forwarders below
                // swallow them silently.
                Console.WriteLine("MulticastListener.process(): while receiving data from " + remoteIp.ToString() + " error-> " + ex.ToString());
            }
        }

        protected override void connected(string log)
        {
            try
            {
                OnConnected.Invoke(this, new MulticastConnectionStatusEventArgs(log));
            }
            catch
            {

            }
        }

        protected override void disconnectd(string log)
        {
            try
            {
                OnDisconnected.Invoke(this, new MulticastConnectionStatusEventArgs(log));
            }
            catch { }
        }

        protected override void joined_multicast_group(string log)
        {
            try
            {
                OnJoinMulticastGroup.Invoke(this, new MulticastConnectionStatusEventArgs(log));
            }
            catch { }
        }

        protected override void leaved_multicast_group(string log)
        {
            try
            {
                OnLeaveMulticastGroup.Invoke(this, new MulticastConnectionStatusEventArgs(log));
            }
            catch { }
        }
    }


}
