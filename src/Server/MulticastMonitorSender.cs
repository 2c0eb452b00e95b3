/*
 * Send-only wrapper over AbstractMulticastSender: both SendMulticastMessage overloads pass a
 * string or byte payload to the base SendMessagge. They log any exception to the console instead
 * of throwing, so callers get no failure signal.
 */
using System;

namespace NEXUS_NEW.Server
{
    public class MulticastMonitorSender : AbstractMulticastSender
    {
        public String message { get; set; }
        
        public MulticastMonitorSender(string multicastAddress, int localPort, string localIp) : base(multicastAddress, localPort, localIp) { }
       
        public void SendMulticastMessage(string cmd)
        {
            try
            {
                SendMessagge(cmd);
            }
            catch (Exception ex)
            {
                Console.WriteLine("MulticastSender.SendMessage(): sending data to Client error-> " + ex.ToString());
            }
        }

        public void SendMulticastMessage(byte[] cmd)
        {
            try
            {
                SendMessagge(cmd);
            }
            catch (Exception ex)
            {
                Console.WriteLine("MulticastSender.SendMessage(): sending data to Client error-> " + ex.ToString());
            }
        }

        /// <summary>
        /// Incoming data is discarded here.
        /// </summary>
        protected override void process(Byte[] buffer)
        {

        }

    }
}
