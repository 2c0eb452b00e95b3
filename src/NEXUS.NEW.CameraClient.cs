/*
 * TCP client that opens one connection to CameraIp on port, starts reading as soon as the connect
 * completes, and keeps appending the incoming bytes until the remote side closes the stream. Only
 * then is the whole reply handed to OnMessageReceived subscribers, tagged with the camera IP.
 * StartClient must run first, because Send and SendBuffer use the socket it creates. Sends are
 * asynchronous and only logged on completion. Errors in any step are written to the console and
 * not rethrown, so callers learn of failures only through IsConnected staying false or no event
 * arriving.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Net;
using System.Threading;
using System.IO;
using NEXUS_NEW.Server;

// State object for receiving data from remote device.  
public class CameraStateObject
{
    /// <summary>
    /// Upper bound for a single read, not for the whole reply: longer replies arrive over several
    /// reads and are joined in risposta.
    /// </summary>
    public const int BufferSize = 5000;
    // Client socket.  
    public Socket workSocket = null;
    // Size of receive buffer.  
    // Receive buffer.  
    public byte[] buffer = new byte[BufferSize];
    /// <summary>
    /// Collects the bytes of every read on one connection, in arrival order, until end of stream.
    /// </summary>
    public List<byte> risposta = new List<byte>();
}

public class AsynchronousCameraClient
{
    /// <summary>
    /// Read by StartClient, so a different port must be assigned before calling it.
    /// </summary>
    public int port = 1756;

    public Socket client;
    // ManualResetEvent instances signal completion.  
    private ManualResetEvent connectDone = new ManualResetEvent(false);
    private ManualResetEvent sendDone = new ManualResetEvent(false);
    private ManualResetEvent receiveDone = new ManualResetEvent(false);
    // The response from the remote device.  
    private String response = String.Empty;
    /// <summary>
    /// Raised at most once per receive loop, when the stream ends and more than one byte was
    /// collected.
    /// </summary>
    public event StatusReceivedEventHandler OnMessageReceived;
    public delegate void StatusReceivedEventHandler(object source, MessageDataEventArgs e);

    public AsynchronousCameraClient()
    { }

    /// <summary>
    /// Set to true only in ConnectCallback, after EndConnect succeeds.
    /// </summary>
    public bool IsConnected { get; set; }
    public string CameraIp { get; set; }

    public void StartClient()
    {
        try
        {
            // A CameraIp that is not an IP literal throws here; the catch below logs it, and no
            // socket is created.
            IPAddress iPAddress = IPAddress.Parse(CameraIp);
            IPEndPoint endpoint = new IPEndPoint(iPAddress, port);

            client = new Socket(iPAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            client.BeginConnect(endpoint, new AsyncCallback(ConnectCallback), client);
            // Blocks for at most 2 seconds and then returns whether or not the connect finished,
            // so callers must check IsConnected; a late connect still runs ConnectCallback.
            connectDone.WaitOne(2000, true);
        }
        catch (Exception e)
        {
            Console.WriteLine(e.ToString());
        }
    }

    private void ConnectCallback(IAsyncResult ar)
    {
        try
        {
            Socket client = (Socket)ar.AsyncState;
            client.EndConnect(ar);

            Console.WriteLine("Socket connected to {0}", client.RemoteEndPoint.ToString());

            connectDone.Set();
            IsConnected = true;

            // Starts reading right after the connect, so data the camera sends unprompted is not
            // missed.
            Receive(client);
        }
        catch (Exception e)
        {
            Console.WriteLine(e.ToString());
        }
    }

    private void Receive(Socket client)
    {
        try
        {
            // A new state object for each receive loop; its buffer is reused by every chained
            // read, while risposta grows.
            CameraStateObject so = new CameraStateObject();
            so.workSocket = client;
            client.BeginReceive(so.buffer, 0, CameraStateObject.BufferSize, 0, new AsyncCallback(ReceiveCallback), so);
        }
        catch (Exception e)
        {
            Console.WriteLine(e.ToString());
        }
    }
    private void ReceiveCallback(IAsyncResult ar)
    {
        try
        {
            CameraStateObject state = (CameraStateObject)ar.AsyncState;
            Socket client = state.workSocket;

            // Read data from the remote device.  
            int read = client.EndReceive(ar);

            // There might be more data, so store the data received so far.  
            if (read > 0)
            {
                // prendo i valori restituiti solo utili... escludo il resto del buffer che non interessa
                byte[] Data = TCPUtility.GetData(state.buffer, 0, read);

                state.risposta.AddRange((byte[])Data.Clone());

                // Posts the next read with the same state, so the bytes keep piling up in one
                // list.
                client.BeginReceive(state.buffer, 0, CameraStateObject.BufferSize, 0, new AsyncCallback(ReceiveCallback), state);
            }
            else
            {
                // A read of zero bytes means the remote side closed the connection. Replies of
                // zero or one byte end here without raising the event; for example, a single
                // status byte is dropped.
                if (state.risposta.Count>1)
                {
                    if (OnMessageReceived !=null)
                        OnMessageReceived(this, new MessageDataEventArgs(CameraIp, (byte[])state.risposta.ToArray().Clone()));
                }
                // Signal that all bytes have been received.  
                receiveDone.Set();
            }
        }
        catch (Exception e)
        {
            Console.WriteLine(e.ToString());
        }
    }

    /// <summary>
    /// Non-ASCII characters are encoded as '?', so only 7-bit text arrives unchanged.
    /// </summary>
    public void Send(string data)
    {
        // Convert the string data to byte data using ASCII encoding.  
        byte[] byteData = Encoding.ASCII.GetBytes(data);

        client.BeginSend(byteData, 0, byteData.Length, 0, new AsyncCallback(SendCallback), client);
    }

    public void SendBuffer(byte[] data)
    {
        client.BeginSend(data, 0, data.Length, 0, new AsyncCallback(SendCallback), client);
    }

    /// <summary>
    /// Runs on completion of either send method; it logs the byte count and sets sendDone.
    /// </summary>
    private void SendCallback(IAsyncResult ar)
    {
        try
        {
            Socket client = (Socket)ar.AsyncState;

            int bytesSent = client.EndSend(ar);

            Console.WriteLine("Sent {0} bytes to server.", bytesSent);

            sendDone.Set();
        }
        catch (Exception e)
        {
            Console.WriteLine(e.ToString());
        }
    }        
}
