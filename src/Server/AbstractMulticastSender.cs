/*
 * Sends UDP datagrams to a multicast group from a socket bound to a chosen local address and port.
 * The constructor only parses the addresses and builds the local and group endpoints. Start
 * creates and binds the socket and joins the group, and Stop leaves the group and closes the
 * socket. Derived classes call the protected SendMessagge overloads, which send nothing while the
 * stopped flag is set or no socket exists. Socket errors are swallowed throughout, so the outcome
 * shows only in isStarted, isStopped and whether mcastSocket is non-null.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace NEXUS_NEW.Server
{
    public abstract class AbstractMulticastSender
    {
        public IPAddress multicastAddress { get; set; }

        public IPAddress bindAddress { get; set; }

        protected Socket mcastSocket;

        public int bufferSize { get; set; }

        public int localPort { get; set; }

        public string localIp { get; set; }

        /// <summary>
        /// The getter returns a clone, so callers cannot change the stored array through it; the
        /// setter keeps the array it is given.
        /// </summary>
        public byte[] dataBuffer
        {
            get { return (byte[])_dataBuffer.Clone(); }
            set { _dataBuffer = value; }
        }

        public UdpClient listener { get; set; }

        public IPEndPoint localEp { get; set; }

        public IPEndPoint mcastlEp { get; set; }

        /// <summary>
        /// Both flags are public and writable; the send methods test only the stopped flag and the
        /// socket, never isStarted.
        /// </summary>
        public bool isStopped
        {
            get { return _isStopped; }
            set { _isStopped = value; }
        }

        public bool isStarted
        {
            get { return _isStarted; }
            set { _isStarted = value; }
        }

        bool _isStopped = false;
        bool _isStarted = false;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="multicastAddress"></param>
        /// <param name="localPort"></param>
        public AbstractMulticastSender(string multicastAddress, int localPort, string iplocal)
        {
            this.bufferSize = 170;
            this.localIp = iplocal;
            this.localPort = localPort;
            // IPAddress.Parse is not caught here, so a malformed multicast or local address makes
            // construction throw a FormatException.
            this.multicastAddress = IPAddress.Parse(multicastAddress);
            this.localEp = new IPEndPoint(IPAddress.Parse(iplocal), this.localPort);
            // The group endpoint reuses the local port: with local port 5000, SendTo targets the
            // group address on port 5000.
            this.mcastlEp = new IPEndPoint(this.multicastAddress, this.localPort);
            this.localPort = localPort;
        }
        /// <summary>
        /// Open the multicast connection
        /// </summary>
        public void Start()
        {
            this.bufferSize = 170;
            this.localEp = new IPEndPoint(IPAddress.Parse(localIp), localPort);
            this.localPort = localPort;
            IPAddress localInterface = IPAddress.Parse(localIp);
            try
            {
                this.bindAddress = IPAddress.Parse(this.localIp);
                // The socket is bound to localIp:localPort and then joins the group on that same
                // local interface through AddMembership.
                this.mcastSocket = new Socket(this.bindAddress.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
                IPEndPoint localEp = new IPEndPoint(IPAddress.Parse(this.localIp), this.localPort);
                this.mcastSocket.Bind(localEp);
                MulticastOption mcastOption = new MulticastOption(this.multicastAddress, localInterface);
                this.mcastSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, mcastOption);
                // The flags change only if every step above succeeded; a SocketException leaves
                // them as they were and reports nothing.
                isStarted = true;
                isStopped = false;
            }
            catch (SocketException)
            {
            }
        }
        /// <summary>
        /// Close multicast connection
        /// </summary>
        public void Stop()
        {
            try
            {
                // Drop multicast membership
                if (mcastSocket != null)
                {
                    // Membership is dropped with the same group and interface used to join it in
                    // Start, before the socket is closed and released.
                    MulticastOption mcastOption = new MulticastOption(this.multicastAddress, IPAddress.Parse(this.localIp));
                    mcastSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.DropMembership, mcastOption);
                    mcastSocket.Close();
                    mcastSocket = null;
                }
                isStarted = false;
                isStopped = true; 
            }
            catch
            {
            }
        }
        /// <summary>
        ///Sets the local network interface that will be used
        ///to send UDP packets to a multicast address.
        ///</summary>
        public void SetSendInterface(IPAddress sendInterface)
        {
            try
            {
                // The option takes the interface address as bytes. A SocketException is ignored,
                // but a null mcastSocket throws out of this method, so callers check it first.
                this.mcastSocket.SetSocketOption(
                SocketOptionLevel.IP, SocketOptionName.MulticastInterface,
                sendInterface.GetAddressBytes());
            }
            catch (SocketException )
            {
            }
        }

        protected void SendMessagge(string msg)
        {
            try
            {
                // While stopped, or with no socket, the message is dropped silently and nothing is queued.
                if (_isStopped || mcastSocket == null)
                {
                    return;
                }
                // _msg keeps the last text accepted for sending; it is set before encoding, so it
                // changes even if the send then fails.
                _msg = msg;
                UTF8Encoding encoding = new UTF8Encoding();
                byte[] dataBuffer = encoding.GetBytes(msg);
                // The outgoing interface is set back to localIp before every send.
                SetSendInterface(IPAddress.Parse(localIp));
                int status = mcastSocket.SendTo(dataBuffer, mcastlEp);
            }
            catch (SocketException)
            {
            }
        }

        /// <summary>
        /// Sends the bytes as given, with the same stopped and socket checks as the string
        /// overload, and does not record them in _msg.
        /// </summary>
        protected void SendMessagge(byte[] msg)
        {
            try
            {
                if (_isStopped || mcastSocket == null)
                {
                    return;
                }
                SetSendInterface(IPAddress.Parse(localIp));
                int status = this.mcastSocket.SendTo(msg, this.mcastlEp);
            }
            catch (SocketException)
            {
            }
        }

        private byte[] _dataBuffer;
        string _msg;
        /// <summary>
        /// Multicast's packet has been receivedorm udp server
        /// </summary>
        /// <param name="buffer"></param>
        protected abstract void process(byte[] buffer);
    }
}
