/*
 * Downloads a plant's event database from its panel over TCP port 9999 and writes it to a local
 * file, reporting progress to an optional events form. StartClient closes any open event database
 * on the Impianto, picks the internal or public IP from RemoteConnection, and blocks until
 * ConnectCallback sets connectDone. For a non-sender client the callback sends GETDBLENEVT and
 * starts the receive loop. ReceiveCallback then runs a state machine kept in the static CMD field:
 * 0 waits for a "1:length" reply, 2 streams bytes into the file until the announced length is
 * reached. All state is static and shared, so a second StartClient replaces the first one's
 * socket, file and counters.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NEXUS_NEW.Comunicazione;

namespace NEXUS_NEW
{
    public static class AsynchronousEventClient
    {
        /// <summary>
        /// Counts the receive callbacks that wrote a chunk of event data to the file; it
        /// accumulates across transfers within this class.
        /// </summary>
        public static int Steps = 0;
        /// <summary>
        /// Writer over streamFile on db\event_&lt;IdImpianto&gt;.db under the startup folder,
        /// opened when the length reply arrives and closed on completion or on any exception in
        /// ReceiveCallback.
        /// </summary>
        public static BinaryWriter file = null;
        public static FileStream streamFile = null;
        static int IdImpianto = 0;
        public static Impianto IMPIANTO = null;
        /// <summary>
        /// Byte length the panel announces in reply to GETDBLENEVT; StartClient resets it to 0
        /// before connecting.
        /// </summary>
        static long LEN_DATA = 0;
        static long READED_DATA = 0;
        /// <summary>
        /// Protocol state read by ReceiveCallback: 0 expects the length reply, 1 holds only briefly
        /// after a successful parse, 2 means file bytes are arriving.
        /// </summary>
        public static int CMD = 0;
        public static bool AggiornamentoConfigurazione = false;
        public static string PathDb = null;
        public static bool SenderClient = false;
        /// <summary>
        /// Optional form that receives progress text through UpdateAttesa, LoadEventi on completion
        /// and Errore/MessaggioErrore on failure; every use here checks it for null first.
        /// </summary>
        public static FormGestioneEventi formEventi = null;

        // ManualResetEvent instances signal completion.  
        static ManualResetEvent connectDone = new ManualResetEvent(false);
        static ManualResetEvent sendDone = new ManualResetEvent(false);
        static ManualResetEvent receiveDone = new ManualResetEvent(false);

        // The response from the remote device.  
        static String response = String.Empty;
        /// <summary>
        /// Current socket; each StartClient replaces it and DisconnectCallback disposes it.
        /// </summary>
        public static Socket client;
        private const int port = 9999;

        /// <summary>
        /// Starts an asynchronous disconnect that does not allow the socket to be reused; with no
        /// socket yet created nothing happens.
        /// </summary>
        public static void ClientClose()
        {
            if (client != null)
            {
                client.BeginDisconnect(false, DisconnectCallback, client);
            }
        }
        /// <summary>
        /// With SenderTask true, ConnectCallback only completes the connection and sends no
        /// request. PathFile is stored in PathDb.
        /// </summary>
        public static void StartClient(Impianto impianto, bool SenderTask, string PathFile)
        {
            // Connect to a remote device.  
            IMPIANTO = impianto;
            SenderClient = SenderTask;

            try
            {
                PathDb = PathFile;
                IdImpianto = impianto.Id;
                try
                {
                    // Closes the plant's open event database connection and its log and clears
                    // InizializzatoEventi before a new download starts.
                    if (IMPIANTO.db_evt != null)
                    {
                        IMPIANTO.db_evt.CloseConnection();
                        IMPIANTO.db_evt.CloseLog();
                        IMPIANTO.InizializzatoEventi = false;
                    }
                }
                catch (System.Net.Sockets.SocketException) { }
                if (formEventi != null) formEventi.UpdateAttesa("Caricamento eventi in corso ...");
                LEN_DATA = 0;
                // RemoteConnection false uses strIpInternalAddress, true uses strIpPubblicAddress;
                // apart from the address the two branches are the same. IPAddress.Parse throws
                // FormatException on bad text, which the SocketException catch here does not
                // handle.
                if (!impianto.RemoteConnection)
                {                    
                    IPAddress ipAddress = IPAddress.Parse(impianto.strIpInternalAddress);
                    IPEndPoint remoteEP = new IPEndPoint(ipAddress, port);

                    // Create a TCP/IP socket.  
                    client = new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                    // Connect to the remote endpoint.  
                    client.BeginConnect(remoteEP, new AsyncCallback(ConnectCallback), client);
                    // Blocks the caller until ConnectCallback sets connectDone in its finally
                    // block, which runs whether the connect succeeds or fails.
                    connectDone.WaitOne();
                }
                else
                {
                    IPAddress ipAddress = IPAddress.Parse(impianto.strIpPubblicAddress);
                    IPEndPoint remoteEP = new IPEndPoint(ipAddress, port);

                    // Create a TCP/IP socket.  
                    client = new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                    // Connect to the remote endpoint.  
                    client.BeginConnect(remoteEP, new AsyncCallback(ConnectCallback), client);
                    connectDone.WaitOne();
                }

            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Completes the connect started in StartClient. On SocketException the socket is closed,
        /// and the finally block still releases StartClient.
        /// </summary>
        private static void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                // Only a non-sender client starts the exchange.
                // connectDone is set before the request goes out, so StartClient returns while the
                // reply is still pending.
                if (!SenderClient)
                {
                    // Retrieve the socket from the state object.  
                    Socket client = (Socket)ar.AsyncState;

                    // Complete the connection.  
                    client.EndConnect(ar);

                    Console.WriteLine("Socket connected to {0}", client.RemoteEndPoint.ToString());

                    // Signal that the connection has been made.  
                    connectDone.Set();
                        {
                            // Send the request to the remote device.  
                            Send(client, "GETDBLENEVT");

                            // Receive the response from the remote device.  
                            Receive(client);
                        }
                }
                else
                {
                    ((Socket)ar.AsyncState).EndConnect(ar);
                }
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
                ((Socket)ar.AsyncState).Close();
            }
            finally
            {
                connectDone.Set();
            }

        }
        /// <summary>
        /// Disposes the current client socket once the disconnect begun by ClientClose completes.
        /// </summary>
        private static void DisconnectCallback(IAsyncResult ar)
        {
            try
            {
                if (client != null)
                {
                    client.Dispose();
                }
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Each request gets a new StateObjectEvent, so the byte count and buffers start fresh; at
        /// most 512 bytes are read per call into state.buffer.
        /// </summary>
        private static void Receive(Socket client)
        {
            try
            {
                StateObjectEvent state = new StateObjectEvent();
                state.workSocket = client;
                client.BeginReceive(state.buffer, 0, 512, 0, new AsyncCallback(ReceiveCallback), state);
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Handles one read. If CMD is 0, the text reply is parsed, for example "1:20480" gives CMD
        /// 1 and LEN_DATA 20480. The file is then created, CMD becomes 2 and GETDBDATAEVT is sent.
        /// With CMD 2, each chunk is appended until the running count reaches 20480, which takes 40
        /// full reads of 512 bytes. Any exception closes the file and puts CMD back to 0.
        /// </summary>
        private static void ReceiveCallback(IAsyncResult ar)
        {
            StateObjectEvent state = (StateObjectEvent)ar.AsyncState;
            Socket client = state.workSocket;
            try
            {                
                // Read data from the remote device.  
                int bytesRead = client.EndReceive(ar);
                
                if (bytesRead > 0)
                {                    
                    if (CMD == 0)
                    {
                        StringBuilder strTemp = new StringBuilder();
                        strTemp.Append(Encoding.ASCII.GetString(state.buffer, 0, bytesRead));
                        //if nexus client is not authorized
                        if (strTemp.ToString().Length == 2 && strTemp.ToString().Contains("NA")) {
                            if (formEventi != null)
                            {
                                formEventi.UpdateAttesa("Autorizzazione negata !");
                                receiveDone.Set();
                            }                            
                        }
                        else
                        {
                            // There might be more data, so store the data received so far.  
                            state.sbuilder.Append(Encoding.ASCII.GetString(state.buffer, 0, bytesRead));
                            // The first field before ':' must be an integer. Any value other than
                            // 1 puts CMD back to 0 and posts no new read, which stops the
                            // exchange. Non-numeric text throws FormatException, handled by the
                            // catch below.
                            CMD = Int32.Parse(state.sbuilder.ToString().Split(':')[0]);
                            if (CMD != 1) CMD = 0;
                            if (CMD == 1)
                            {
                                // The second field is the byte length. A reply without ':' makes
                                // Split return one element, and the IndexOutOfRangeException goes
                                // to the catch below.
                                LEN_DATA = Int64.Parse(state.sbuilder.ToString().Split(':')[1]);
                                // Any previous download for this plant is deleted, and a failed
                                // delete is ignored. FileMode.Create below truncates an existing
                                // file anyway.
                                if (File.Exists(Application.StartupPath + "\\db\\event_" + IdImpianto.ToString() + ".db"))
                                {
                                    try
                                    {
                                        File.Delete(Application.StartupPath + "\\db\\event_" + IdImpianto.ToString() + ".db");
                                    }
#pragma warning disable CS0168 // The variable 'ex' is declared but never used
                                    catch (Exception ex)
#pragma warning restore CS0168 // The variable 'ex' is declared but never used
                                    {

                                    }
                                }

                                streamFile = new FileStream(Application.StartupPath + "\\db\\event_" + IdImpianto.ToString() + ".db", FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                                file = new BinaryWriter(streamFile);
                                // CMD moves to 2 before GETDBDATAEVT goes out and the next read is
                                // posted, so the first data bytes reach the file-writing branch.
                                CMD = 2;
                                Send(client, "GETDBDATAEVT");
                                Console.WriteLine("Inizio trasferimento " + LEN_DATA.ToString() + " bytes");
                                if (formEventi != null) formEventi.UpdateAttesa("0 di " + LEN_DATA.ToString());
                                // Reuses the same state object, so LEN_DATA_FILE carries the
                                // running byte count across reads.
                                client.BeginReceive(state.buffer, 0, 512, 0, new AsyncCallback(ReceiveCallback), state);
                            }
                        }
                    }
                    else
                    {                        
                        if (CMD == 2)
                        {
                            // The received bytes are kept in state.sb as well as written to the
                            // file.
                            Array copy = Array.CreateInstance(typeof(Byte), bytesRead);
                            Array.Copy(state.buffer, 0, copy, 0, bytesRead);
                            state.sb.AddRange((byte[])copy.Clone());

                            // The transfer ends only when the count equals LEN_DATA exactly. With
                            // LEN_DATA 1000 and two 512-byte reads the count is 1024. Another read
                            // is then posted, and the following callback takes the else branch
                            // below.
                            if (state.LEN_DATA_FILE < LEN_DATA)
                            {
                                Steps++;
                                state.LEN_DATA_FILE += bytesRead;
                                Console.WriteLine("Ricevuti " + state.LEN_DATA_FILE.ToString() + " di " + LEN_DATA.ToString());
                                if (formEventi != null) formEventi.UpdateAttesa(state.LEN_DATA_FILE.ToString() + " di " + LEN_DATA.ToString());
                                file.Write(state.buffer, 0, bytesRead);
                                // Flushing after each chunk keeps the file on disk up to date with
                                // the bytes counted so far.
                                file.Flush();
                                if (state.LEN_DATA_FILE == LEN_DATA)
                                {
                                    // CMD returns to 0 so a later StartClient begins again from
                                    // the length reply.
                                    CMD = 0;
                                    streamFile.Close();
                                    streamFile.Dispose();
                                    file.Close();
                                    file.Dispose();
                                    Console.WriteLine("Trasferimento eventi eseguito");
                                    if (formEventi != null)
                                    {
                                        formEventi.UpdateAttesa("");
                                        formEventi.LoadEventi();
                                    }
                                }
                                else
                                    // Not all data received. Get more.  
                                    client.BeginReceive(state.buffer, 0, 512, 0, new AsyncCallback(ReceiveCallback), state);
                            }
                            else
                            {
                                // Reached when the count had already reached or passed LEN_DATA on
                                // entry. This chunk is not written: the file is closed if open and
                                // completion is reported.
                                CMD = 0;
                                if (file != null) {
                                    streamFile.Close();
                                    streamFile.Dispose();
                                    file.Close();
                                    file.Dispose();
                                }                                
                                Console.WriteLine("Trasferimento eventi eseguito");
                                if (formEventi != null)
                                {
                                    formEventi.UpdateAttesa("");
                                    formEventi.LoadEventi();
                                }
                            }
                        }                        
                    }
                }
                else if (CMD == 2)
                {
                    // The panel closed the connection before the announced size was reached:
                    // the catch below closes the file and puts CMD back to 0.
                    throw new IOException("Connessione chiusa dalla centrale");
                }
            }
            catch (Exception resul)
            {
                // On an error the file is closed and the message is handed to the form
                // through Errore and MessaggioErrore.
                CMD = 0;
                // file is checked for null because an error can occur before the length reply has
                // opened it.
                if (file != null)
                {
                    streamFile.Close();
                    streamFile.Dispose();
                    file.Close();
                    file.Dispose();
                }
                if (formEventi != null)
                {
                    formEventi.Errore = true;
                    formEventi.MessaggioErrore = resul.Message;
                }                
                Console.WriteLine(resul.ToString());       
            }
        }

        /// <summary>
        /// Sends a command as ASCII bytes; it returns at once without waiting for sendDone.
        /// </summary>
        private static void Send(Socket client, String data)
        {
            // Convert the string data to byte data using ASCII encoding.  
            byte[] byteData = Encoding.ASCII.GetBytes(data);

            // Begin sending the data to the remote device.  
            client.BeginSend(byteData, 0, byteData.Length, 0, new AsyncCallback(SendCallback), client);
        }

        /// <summary>
        /// Sends a raw byte array through the same SendCallback as text commands.
        /// </summary>
        private static void SendData(Socket client, byte[] byteData)
        {
            // Begin sending the data to the remote device.  
            client.BeginSend(byteData, 0, byteData.Length, 0, new AsyncCallback(SendCallback), client);
        }

        /// <summary>
        /// Completes a send, logs the byte count and sets sendDone. A SocketException is only
        /// logged.
        /// </summary>
        private static void SendCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.  
                Socket client = (Socket)ar.AsyncState;

                // Complete sending the data to the remote device.  
                int bytesSent = client.EndSend(ar);
                Console.WriteLine("Sent {0} bytes to server.", bytesSent);

                // Signal that all bytes have been sent.  
                sendDone.Set();
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
            }
        }

    } // END CLASS
}
