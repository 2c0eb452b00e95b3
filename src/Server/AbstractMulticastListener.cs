using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace NEXUS_NEW.Server
{
    /// <summary>
    /// Base class for a UDP multicast listener.
    /// </summary>
    public abstract class AbstractMulticastListener
    {
        /// <summary>
        /// Handler for a command that has been sent.
        /// </summary>
        public delegate void CommandSendedEventHandler(object source, MessageComomandEventArgs e);
        /// <summary>
        /// Handler raised when the listener connects to ip:port.
        /// </summary>
        public delegate void ConnectedEventHandler(object source, MulticastConnectionStatusEventArgs e);
        /// <summary>
        /// Handler raised when the listener disconnects from ip:port.
        /// </summary>
        public delegate void DisconnectEventHandler(object source, MulticastConnectionStatusEventArgs e);
        /// <summary>
        /// Handler raised when the multicast group is joined.
        /// </summary>
        public delegate void JoinGroupEventHandler(object source, MulticastConnectionStatusEventArgs e);
        /// <summary>
        /// Handler raised when the multicast group is left.
        /// </summary>
        public delegate void LeaveGroupEventHandler(object source, MulticastConnectionStatusEventArgs e);
        /// <summary>
        /// Handler raised when status data is received from a device.
        /// </summary>
        public delegate void StatusReceivedEventHandler(object source, MessageDataEventArgs e);

        private UdpClient _listener;
        private IPEndPoint _localEp;
        private string _localIp;
        private string _mcastIp;
        /// <summary>
        /// A multicast packet has been received
        /// </summary>
        protected abstract void process(byte[] buffer, IPAddress remoteEp);
        /// <summary>
        /// The listener is connected
        /// </summary>
        protected abstract void connected(string log);
        /// <summary>
        /// The listener is disconnected
        /// </summary>
        protected abstract void disconnectd(string log);
        /// <summary>
        /// The multicast group has been joined
        /// </summary>
        protected abstract void joined_multicast_group(string log);
        /// <summary>
        /// The multicast group has been left
        /// </summary>
        protected abstract void leaved_multicast_group(string log);
        bool _isStopped = false;
        bool _isStarted = false;
        protected Thread _worker = null; 
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="multicastAddress">multicast ip address</param>
        /// <param name="localPort">local port</param>
        /// <param name="localIp">local ip address</param>
        public AbstractMulticastListener(string multicastAddress, int localPort, string localIp)
        {
            // Construction never throws, because every parse, bind or join failure is swallowed.
            // When either address is null or empty, no socket is created, and Start or StartAsync
            // then report a disconnect.
            try
            {
                if (!String.IsNullOrEmpty(localIp) &&
                    !String.IsNullOrEmpty(multicastAddress))
                {
                    _localIp = localIp;
                    _mcastIp = multicastAddress;
                    
                    _listener = new UdpClient();
                    _listener.ExclusiveAddressUse = false;

                    IPAddress multicastIP = IPAddress.Parse(multicastAddress);
                    IPAddress localIpAddress = IPAddress.Parse(localIp);
                    _localEp = new IPEndPoint(localIpAddress, localPort);

                    // ReuseAddress is set before Bind, so other sockets on this machine can bind
                    // the same port and also receive the group's traffic.
                    _listener.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    _listener.ExclusiveAddressUse = false;
                    _listener.Client.Bind(_localEp);

                    // Group membership is tied to the interface at localIp.
                    _listener.JoinMulticastGroup(multicastIP, IPAddress.Parse(localIp));
                    Console.WriteLine("Joining multicast address : {0}", multicastAddress);
                    Console.WriteLine("Joining multicast group : {0}", localIp);
                }
            }
            catch (Exception)
            {
                if (_listener != null)
                    _listener.Close();
                _listener = null;
                _localIp = null;
                _mcastIp = null;
            }
        }
        /// <summary>
        /// type synchronous
        /// </summary>
        public void Start()
        {
            try
            {
                // Start and StartAsync share _isStarted, so once either has run, both further
                // calls are ignored.
                if (_isStarted)
                    return;

                if (!String.IsNullOrEmpty(_localIp) &&
                    !String.IsNullOrEmpty(_mcastIp))
                {
                    // receive blocks on this dedicated thread until Stop is called or an exception
                    // ends the loop.
                    _worker = new Thread(new ThreadStart(receive));
                    _worker.Start();
                    _isStarted = true;
                }
                else
                {
                    _isStarted = false;
                    // The subclass is told disconnectd first, then leaved_multicast_group.
                    disconnectd("Ip address not valid");
                    leaved_multicast_group(string.Empty);
                }
            }
            catch (Exception ex)
            {
                disconnectd(ex.Message);
                leaved_multicast_group(string.Empty);
            }
        }
        /// <summary>
        /// type asynchronous
        /// </summary>
        public void StartAsync()
        {
            try
            {
                if (_isStarted)
                    return;
                if (!String.IsNullOrEmpty(_localIp) &&
                    !String.IsNullOrEmpty(_mcastIp))
                {
                    // Each callback re-arms BeginReceive, so this single call keeps receiving
                    // until the stop flag or an exception ends the chain.
                    _listener.BeginReceive(receivedCallback, null);
                    _isStarted = true;
                }
                else
                {
                    _isStarted = false;
                    disconnectd(string.Empty);
                    leaved_multicast_group(string.Empty);
                }
            }
            catch (Exception)
            {
                disconnectd(string.Empty);
                leaved_multicast_group(string.Empty);
            }
        }
        /// <summary>
        /// Chiude la connessione multicast
        /// </summary>
        public void Stop()
        {
            try
            {
                // This is set before anything is closed, so the loop and the callback exit. This
                // class never clears it again.
                _isStopped = true;
                _isStarted = false;
                if (_worker != null)
                {
                    if (_worker.IsAlive)
                    {
                        // Aborting the thread and closing the socket both end a blocking Receive.
                        // The resulting exception is caught inside receive.
                        _worker.Abort();
                    }
                }
                if (_listener.Client != null)
                {
                    _listener.Client.Close();
                }
                _listener.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Metodo per la ricefzione dei pacchetti UDP
        /// </summary>
        protected virtual void receive()
        {
            try
            {
                while (!_isStopped)
                {
                    if (_listener == null)
                    {
                        _isStopped = true;
                        continue;
                    }
                    if (!String.IsNullOrEmpty(_localIp) &&
                        !String.IsNullOrEmpty(_mcastIp))
                    {
                        // Receive overwrites _localEp with the sender's endpoint, so process gets
                        // the sender address. After the first packet, _localEp no longer holds the
                        // bound local address.
                        byte[] buffer = _listener.Receive(ref _localEp);
                        process(buffer, _localEp.Address);
                    }
                    else
                    {
                        _isStopped = true; 
                        Stop();
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception ends the loop and the thread. Unless Stop was called, a disconnect
                // is reported and Start may be called again.
                Console.WriteLine(e.Message); 
                if (!_isStopped)
                {
                    _isStarted = false;
                    disconnectd(e.Message);
                }
            }
        }
        protected void receivedCallback(IAsyncResult ar)
        {
            try
            {
                // Returning here without EndReceive or a new BeginReceive is what ends the
                // asynchronous chain.
                if (_isStopped)
                    return;
                IPEndPoint ep = new IPEndPoint(IPAddress.Any, 0);
                byte[] buffer = _listener.EndReceive(ar, ref ep);
                process(buffer, ep.Address);

                _listener.BeginReceive(receivedCallback, null);
            }
            catch (Exception e)
            {
                // After an error, BeginReceive is not called again, so asynchronous reception
                // stops; a disconnect is reported and StartAsync may be called again.
                Console.WriteLine(this.GetType().Name + ".MulticastListener.receivedCallback() : ERROR->" + e.ToString());
                if (!_isStopped)
                {
                    _isStarted = false;
                    disconnectd(e.Message);
                }
            }
        }
    }
}
