/*
 * Transfers a database file between this application and a panel over one TCP connection on port
 * 9999, in either direction. StartClient releases the installation's open database, measures the
 * file for an upload, connects to the internal or public address, and blocks until ConnectCallback
 * signals connectDone. For a download, ConnectCallback sends GETDBLEN, and ReceiveCallback runs a
 * small state machine in CMD: a text reply of the form 1:<length> creates the local file and
 * requests GETDBDATA, and then raw receives of up to 512 bytes are written until the length is
 * reached. For an upload, ConnectCallback sends SETDBLEN with the length, streams the file in
 * 512-byte chunks and closes the socket. All state is static and shared between the caller and the
 * socket callback threads, and every non-null form reference gets progress text, with several
 * closed and cleared when their transfer ends.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using NEXUS_NEW.Comunicazione;

namespace NEXUS_NEW
{
    public static class AsynchronousClient
    {
        /// <summary>
        /// Shared progress counter. For an upload it is the chunk count computed in StartClient,
        /// and for a download it is reset to 0 and raised once per data receive.
        /// </summary>
        public static int Steps = 0;
        /// <summary>
        /// Id of the installation, copied in StartClient and used to name the downloaded file
        /// nexus_new_&lt;id&gt;.db under the db folder of the startup path.
        /// </summary>
        private static int IdImpianto = 0;
        /// <summary>
        /// Expected byte count of the transfer: the local file's length for an upload, or the
        /// number parsed from the panel's reply for a download. The loops in both directions stop
        /// once their counter reaches it.
        /// </summary>
        private static Int64 LEN_DATA = 0;
        /// <summary>
        /// Bytes already handed to the socket by the upload loop. It is reset to 0 after a finished
        /// or failed upload, so the next upload starts counting from zero.
        /// </summary>
        private static Int64 READED_DATA = 0;
        /// <summary>
        /// Receive state: 0 means the next receive is a text reply and 2 means it is raw file data.
        /// The value 1 is only held briefly while the length reply is handled.
        /// </summary>
        public static int CMD = 0;
        /// <summary>
        /// Writer over streamFile for the download. ReceiveCallback treats a non-null value as the
        /// sign that a download file may be open and closes it on its exit paths.
        /// </summary>
        public static BinaryWriter file;
        /// <summary>
        /// Holds either the download file opened for writing or the upload file opened for reading.
        /// ConnectCallback closes any leftover instance before reusing the field.
        /// </summary>
        public static FileStream streamFile;
        public static Impianto IMPIANTO;
        public static bool AggiornamentoConfigurazione;
        /// <summary>
        /// Path of the file to upload, taken from StartClient's PathFile. ConnectCallback reopens
        /// the file from this path for reading.
        /// </summary>
        public static string PathDb;
        /// <summary>
        /// Chooses the direction ConnectCallback takes: true uploads the file, false asks the panel
        /// for its database.
        /// </summary>
        public static bool SenderClient = false;
        /// <summary>
        /// Progress targets: each non-null form gets status text during a transfer, and several are
        /// closed and set to null when it ends. A caller therefore has to assign the form before
        /// StartClient and assign it again for the next transfer.
        /// </summary>
        public static FormConnessioneCentrale formConnessione;
        public static FormRipristinoCentrale formRipristino;
        public static FormConfigurazione formConfigurazione;
        public static FormInizializzazione formInizializzazione;
        public static FormCodiciDiSistema formCodici;
        public static FormTerminaliTelefonici formTerminaliTel;
        public static FormGestioneSicurezza formGestionSicurezza;
        public static FormGestioneTecnologico formGestioneTecno;
        public static FormListaDispositiviImpianto formDispositivi;
        /// <summary>
        /// Receives through DatabaseRicevuto whether the download tracked by formInizializzazione
        /// succeeded. It must be set whenever formInizializzazione is set, because those branches
        /// use it without a null check.
        /// </summary>
        public static FormAttesa frmAttesa;
        public static Socket client;
        
        public static bool Connected = false;
        /// <summary>
        /// StartClient waits on this event until ConnectCallback signals it. It is signalled on
        /// success and, through the finally block, also on failure.
        /// </summary>
        private static ManualResetEvent connectDone = new ManualResetEvent(false);
        /// <summary>
        /// Signalled by SendCallback after each completed send.
        /// </summary>
        private static ManualResetEvent sendDone = new ManualResetEvent(false);
        /// <summary>
        /// Signalled inside the form branches when a download finishes or the panel refuses
        /// authorization.
        /// </summary>
        private static ManualResetEvent receiveDone = new ManualResetEvent(false);
        private static String response = String.Empty;
        /// <summary>
        /// Local and remote connections use the same port.
        /// </summary>
        private const int port = 9999;
        public static bool Online { get; set; }

        /// <summary>
        /// Shuts down both directions, disconnects without reuse, disposes the socket and then
        /// clears client. A socket that exists but is not connected is left untouched, and client
        /// keeps its reference to it.
        /// </summary>
        public static void ClientClose()
        {
            try
            {
                if (client != null)
                {
                    if(client.Connected)
                    {
                        client.Shutdown(SocketShutdown.Both);
                        client.Disconnect(false);
                        client.Dispose();
                        client = null;
                    }
                }
            }
            catch (SocketException SE)
            {
                System.Console.WriteLine(SE.ToString());
            }
        }
        /// <summary>
        /// Prepares and opens a transfer for impianto. PathFile is the file to upload when
        /// SenderTask is true and is still stored in PathDb otherwise. The method returns once
        /// ConnectCallback has signalled connectDone; an upload then continues on the callback
        /// thread, and a download continues on the receive callbacks.
        /// </summary>
        public static void StartClient(Impianto impianto, bool SenderTask, string PathFile)
        {
            IMPIANTO = impianto;
            SenderClient = SenderTask;
            try
            {
                //SET LOCAL DATABASE path when the system accuire Start from application and SenderTask Params 
                PathDb = PathFile;
                IdImpianto = impianto.Id;
                try
                {
                    // Before either kind of transfer, the installation's database is released
                    // through CloseConnection, CloseLog and FreeDatabase, and Inizializzato is
                    // cleared.
                    if (IMPIANTO.db != null)
                    {
                        IMPIANTO.db.CloseConnection();
                        IMPIANTO.db.CloseLog();
                        IMPIANTO.Inizializzato = false;
                        IMPIANTO.FreeDatabase();
                    }
                }
                catch (SocketException SE)
                {
                    System.Console.WriteLine(SE.ToString());
                }
                
                // For an upload, the file length is measured first and shown by the first non-null
                // form in this fixed order. Only one form is updated even if several are set.
                if (SenderTask)
                {
                    if (formRipristino != null)
                    {
                        formRipristino.UpdateLabelProgress("Connessione ...");
                        Thread.Sleep(1000);
                        LEN_DATA = 0;
                        // FileShare.ReadWrite lets other handles read and write the file while it
                        // is measured.
                        FileStream fsSender = new FileStream(PathFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        if (fsSender.CanRead)
                        {
                            LEN_DATA = fsSender.Length;
                        }
                        fsSender.Close();
                        fsSender.Dispose();
                        fsSender = null;
                        // The cast applies to LEN_DATA before the division. So 1300 bytes gives 2
                        // + 1 = 3, 1024 bytes gives 3, and an empty file gives 1.
                        Steps = (int)LEN_DATA / 512 + 1;
                        formRipristino.UpdateLabelProgress("0 di " + LEN_DATA.ToString());
                        formRipristino.UpdateMinProgress(0);
                        // Only this form and formConfigurazione get progress bar bounds; the other
                        // forms show text only.
                        formRipristino.UpdateMaxProgress(Steps);
                    }
                    else if (formConfigurazione != null)
                    {
                        formConfigurazione.UpdateLabelProgress("Connessione ...");
                        Thread.Sleep(1000);
                        LEN_DATA = 0;
                        using (FileStream fsSender = new FileStream(PathFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            LEN_DATA = fsSender.Length;
                        }
                        Steps = (int)LEN_DATA / 512 + 1;
                        formConfigurazione.UpdateLabelProgress("0 di " + LEN_DATA.ToString());
                        formConfigurazione.UpdateMinProgress(0);
                        formConfigurazione.UpdateMaxProgress(Steps);
                    }
                    else if(formCodici != null)
                    {
                        formCodici.UpdateAttesa("Connessione ...");
                        Thread.Sleep(1000);
                        LEN_DATA = 0;
                        using (FileStream fsSender = new FileStream(PathFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            LEN_DATA = fsSender.Length;
                        }
                        Steps = (int)LEN_DATA / 512 + 1;
                        formCodici.UpdateAttesa("0 di " + LEN_DATA.ToString());
                    }
                    else if(formTerminaliTel != null)
                    {
                        formTerminaliTel.UpdateAttesa("Connessione ...");
                        Thread.Sleep(1000);
                        LEN_DATA = 0;
                        using (FileStream fsSender = new FileStream(PathFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            LEN_DATA = fsSender.Length;
                        }
                        Steps = (int)LEN_DATA / 512 + 1;
                        formTerminaliTel.UpdateAttesa("0 di " + LEN_DATA.ToString());
                    }
                    else if (formInizializzazione != null)
                    {
                        formInizializzazione.UpdateAttesa("Connessione ...");
                        Thread.Sleep(1000);
                        LEN_DATA = 0;
                        using (FileStream fsSender = new FileStream(PathFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            LEN_DATA = fsSender.Length;
                        }
                        Steps = (int)LEN_DATA / 512 + 1;
                        formInizializzazione.UpdateAttesa("0 di " + LEN_DATA.ToString());
                    }
                    else if (formDispositivi != null)
                    {
                        formDispositivi.UpdateAttesa("Connessione ...");
                        Thread.Sleep(1000);
                        LEN_DATA = 0;
                        using (FileStream fsSender = new FileStream(PathFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            LEN_DATA = fsSender.Length;
                        }
                        Steps = (int)LEN_DATA / 512 + 1;
                        formDispositivi.UpdateAttesa("0 di " + LEN_DATA.ToString());
                    }
                    else if (formGestionSicurezza != null)
                    {
                        formGestionSicurezza.UpdateAttesa("Connessione ...");
                        Thread.Sleep(1000);
                        LEN_DATA = 0;
                        using (FileStream fsSender = new FileStream(PathFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            LEN_DATA = fsSender.Length;
                        }
                        Steps = (int)LEN_DATA / 512 + 1;
                        formGestionSicurezza.UpdateAttesa("0 di " + LEN_DATA.ToString());
                    }
                    else if (formGestioneTecno != null)
                    {
                        formGestioneTecno.UpdateAttesa("Connessione ...");
                        Thread.Sleep(1000);
                        LEN_DATA = 0;
                        using (FileStream fsSender = new FileStream(PathFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            LEN_DATA = fsSender.Length;
                        }
                        Steps = (int)LEN_DATA / 512 + 1;
                        formGestioneTecno.UpdateAttesa("0 di " + LEN_DATA.ToString());
                    }
                    else
                    {
                        // With no form set, the upload still measures the file and then proceeds
                        // without any progress output.
                        Thread.Sleep(1000);
                        LEN_DATA = 0;
                        using (FileStream fsSender = new FileStream(PathFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            LEN_DATA = fsSender.Length;
                        }
                        Steps = (int)LEN_DATA / 512 + 1;
                    }
                    

                }
                else
                {
                    // For a download, only the status is set here. The bar maximum uses whatever
                    // value Steps already holds, and ReceiveCallback sets the real bounds once the
                    // panel reports the length.
                    if (formConfigurazione != null)
                    {
                        formConfigurazione.UpdateLabelProgress("Connessione ...");
                        formConfigurazione.UpdateMinProgress(0);
                        formConfigurazione.UpdateMaxProgress(Steps);
                    }
                    if(formInizializzazione != null)
                    {
                        formInizializzazione.UpdateAttesa("Connessione ...");
                    }
                    // LEN_DATA stays at 0 until the panel's length reply replaces it.
                    LEN_DATA = 0;
                }
                // RemoteConnection selects the public address instead of the internal one. Both
                // branches build a TCP socket for the parsed address family. IPAddress.Parse
                // throws FormatException on a malformed string, and the SocketException handler
                // here does not catch that.
                if (!impianto.RemoteConnection)
                { 
                   //LOCAL MODE Full Access DIRECT SOCKET !!!
                  IPAddress ip = IPAddress.Parse(impianto.strIpInternalAddress);
                  IPEndPoint remoteEP = new IPEndPoint(ip, port);
                  client = new Socket(ip.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                  client.BeginConnect(
                      remoteEP,
                      new AsyncCallback(ConnectCallback),
                      client);
                  // Blocks the caller until ConnectCallback signals, whether the connect succeeded
                  // or failed.
                  connectDone.WaitOne();
                }
                else
                {
                  //REMOTE MODE Full Access DIRECT SOCKET !!!
                  IPAddress ip = IPAddress.Parse(impianto.strIpPubblicAddress);
                  IPEndPoint remoteEP = new IPEndPoint(ip, port);
                  client = new Socket(ip.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                  client.BeginConnect(
                      remoteEP,
                      new AsyncCallback(ConnectCallback),
                      client);
                  connectDone.WaitOne();
                }
            }
            catch (SocketException SE)
            {
                System.Console.WriteLine(SE.ToString());
            }
        }

        /// <summary>
        /// Completes the connect on a callback thread and then starts the chosen direction. A
        /// SocketException from EndConnect or the transfer lands in the catch, which clears the
        /// online flags. The finally block always signals connectDone, so StartClient is released
        /// even on failure.
        /// </summary>
        private static void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                Connected = true;
                Online = true;
                int counter = 0;
                if (SenderClient == false)
                {
                    // Download: the waiting caller is released, then GETDBLEN is sent and the
                    // first receive is posted. Send does not wait for completion, so
                    // ReceiveCallback handles the reply with CMD at 0.
                    Socket client = (Socket)ar.AsyncState;
                    client.EndConnect(ar);
                    Console.WriteLine("Socket connected to {0}",client.RemoteEndPoint.ToString());
                    connectDone.Set();
                    Send(client, "GETDBLEN");  Receive(client);
                }
                else
                {
                    Socket client = (Socket)ar.AsyncState;
                    client.EndConnect(ar);
                    Console.WriteLine("Socket connected to {0}",client.RemoteEndPoint.ToString());
                    connectDone.Set();                   
                    // The length is announced before any data, so the panel knows how many bytes
                    // follow. LEN_DATA comes from the measurement made in StartClient.
                    Send(client, "SETDBLEN:" + LEN_DATA.ToString());
                    // Leftover download handles are closed before streamFile is reassigned to the
                    // upload file.
                    if (streamFile != null)
                    {
                        streamFile.Close();
                        streamFile.Dispose();                       
                    }
                    if (file != null)
                    {
                        file.Close();
                        file.Dispose();
                    }
                    streamFile = new FileStream(PathDb, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                    BinaryReader fileSender = new BinaryReader(streamFile);
                    // Sends the file in 512-byte chunks, with a shorter last chunk. For example,
                    // 1300 bytes go as 512, 512 and 276 over three passes, leaving counter at 3.
                    // That equals the Steps value that formConfigurazione's bar uses as its
                    // maximum.
                    while (READED_DATA < LEN_DATA)
                    {
                        counter++;
                        byte[] dati = fileSender.ReadBytes(512);
                        // Each chunk goes to BeginSend without waiting for the send to finish. The
                        // short sleep at the end of each pass spaces the chunks apart.
                        SendData(client, dati);
                        READED_DATA = READED_DATA + dati.Length;

                        if(formRipristino != null)
                        {
                          formRipristino.UpdateLabelProgress(READED_DATA.ToString() + " di " + LEN_DATA.ToString());
                        }
                        if(formInizializzazione != null)
                        { 
                          formInizializzazione.UpdateAttesa(READED_DATA.ToString() + " di " + LEN_DATA.ToString());
                        }
                        if (formConfigurazione != null)
                        {
                            formConfigurazione.UpdateLabelProgress(READED_DATA.ToString() + " di " + LEN_DATA.ToString());
                            formConfigurazione.UpdateProgressDownload(counter);
                        }
                        if(formCodici != null)
                        {
                            formCodici.UpdateAttesa(READED_DATA.ToString() + " di " + LEN_DATA.ToString());
                        }
                        if (formTerminaliTel != null)
                        {
                            formTerminaliTel.UpdateAttesa(READED_DATA.ToString() + " di " + LEN_DATA.ToString());
                        }
                        if (formGestionSicurezza != null)
                        {
                            formGestionSicurezza.UpdateAttesa(READED_DATA.ToString() + " di " + LEN_DATA.ToString());
                        }
                        if (formGestioneTecno != null)
                        {
                            formGestioneTecno.UpdateAttesa(READED_DATA.ToString() + " di " + LEN_DATA.ToString());
                        }
                        if (formDispositivi != null)
                        {
                            formDispositivi.UpdateAttesa(READED_DATA.ToString() + " di " + LEN_DATA.ToString());
                        }
                        Thread.Sleep(5);
                    }
                    // After the last chunk, every progress label is cleared.
                    if (formRipristino != null)
                    {
                        formRipristino.UpdateLabelProgress(string.Empty);
                    }
                    if (formInizializzazione != null)
                    {
                        formInizializzazione.UpdateAttesa(string.Empty);
                    }
                    if (formConfigurazione != null)
                    {
                        formConfigurazione.UpdateLabelProgress(string.Empty);
                        formConfigurazione.UpdateProgressDownload(0);
                    }
                    if (formCodici != null)
                    {
                        formCodici.UpdateAttesa(string.Empty);
                    }
                    if (formTerminaliTel != null)
                    {
                        formTerminaliTel.UpdateAttesa(string.Empty);
                    }
                    if (formGestionSicurezza != null)
                    {
                        formGestionSicurezza.UpdateAttesa(string.Empty);
                    }
                    if(formGestioneTecno != null)
                    {
                        formGestioneTecno.UpdateAttesa(string.Empty);
                    }
                    if(formDispositivi != null)
                    {
                        formDispositivi.UpdateAttesa(string.Empty);
                    }
                    // Resets the upload counter, closes the file and the socket, then closes and
                    // clears the forms. formConfigurazione only has its progress cleared above; it
                    // is neither closed nor set to null here.
                    READED_DATA = 0;
                    streamFile.Close();
                    streamFile.Dispose();
                    fileSender.Close();
                    fileSender.Dispose();
                    ClientClose();
                    if (formRipristino != null)
                    {
                        formRipristino.CloseWindow();
                        formRipristino = null;
                    }
                    if (formInizializzazione != null)
                    {
                        formInizializzazione.CloseWindow();
                        formInizializzazione = null;
                    }
                    if (formCodici != null)
                    {
                        formCodici.CloseWindow();
                        formCodici = null;
                    }
                    if(formTerminaliTel != null)
                    {
                        formTerminaliTel.CloseWindow();
                        formTerminaliTel = null;
                    }
                    if(formGestionSicurezza != null)
                    {
                        formGestionSicurezza.CloseWindow();
                        formGestionSicurezza = null;
                    }
                    if(formGestioneTecno != null)
                    {
                        formGestioneTecno.CloseWindow();
                        formGestioneTecno = null;
                    }
                    if(formDispositivi != null)
                    {
                        formDispositivi.CloseWindow();
                        formDispositivi = null;
                    }
                }
            }
            catch (SocketException SE)
            {
                System.Console.WriteLine(SE.ToString());
                Connected = false;
                Online = false;
                // An upload cut short releases the file and starts the next one from its first byte,
                // and the restore window shows why it stopped.
                READED_DATA = 0;
                if (SenderClient && streamFile != null) streamFile.Close();
                if (formRipristino != null)
                {
                    formRipristino.Connesso = false;
                    formRipristino.UpdateLabelProgress(SE.Message);
                }
            }
            finally
            {
                connectDone.Set();
            }

        }
        /// <summary>
        /// Disposes the socket and clears client and both online flags. It does nothing with the
        /// IAsyncResult it receives.
        /// </summary>
        private static void DisconnectCallback(IAsyncResult ar)
        {
            try
            {
                if (client != null)
                {
                    client.Dispose();
                    client = null;
                }
                Connected = false;
                Online = false;
            }
            catch (SocketException SE)
            {
                System.Console.WriteLine(SE.ToString());
            }
        }
        /// <summary>
        /// Starts the first receive with a fresh StateObject, whose buffer must hold at least 512
        /// bytes because each read asks for up to 512. The same state object is reused for every
        /// later receive of that download.
        /// </summary>
        private static void Receive(Socket client)
        {
            try
            {
                StateObject state = new StateObject();
                state.workSocket = client;
                client.BeginReceive(state.buffer,0,512,0,new AsyncCallback(ReceiveCallback),state);
            }
            catch (SocketException SE)
            {
                System.Console.WriteLine(SE.ToString());
            }
        }

        /// <summary>
        /// Handles each completed receive according to CMD and decides whether to post another
        /// receive. When no further receive is posted, the download ends, because no other method
        /// in this class posts receives after the first.
        /// </summary>
        private static void ReceiveCallback(IAsyncResult ar)
        {
            StateObject state =(StateObject)ar.AsyncState;
            Socket client = state.workSocket;
            try
            {
                int bytesRead = client.EndReceive(ar);
                if (bytesRead > 0)
                {
                    //CMD 0 NonDefinito SysCall
                    //CMD 1 Len DataBase File In Bytes
                    //CMD 2 Database Data Transfer
                    if(CMD == 0)
                    {
                          // The text reply is decoded from this single read, so it is expected to
                          // arrive in one receive.
                          StringBuilder strMsg = new StringBuilder();
                          strMsg.Append(Encoding.ASCII.GetString(state.buffer, 0, bytesRead));
                          // Only an exact two-character reply NA counts as refusal. The forms are
                          // told, and no further receive is posted.
                          if (strMsg.ToString().Length == 2 && strMsg.ToString().Contains("NA") && strMsg.ToString().Length == 2)
                          {
                              if (formConnessione != null)
                              {
                                  formConnessione.Connesso = false;
                                  formConnessione.UpdateLabelProgress("Autorizzazione negata !");
                                  formConnessione.UpdateProgressDownload(0);
                                  receiveDone.Set();
                              }
                              if (formInizializzazione != null)
                              {
                                  formInizializzazione.UpdateAttesa("Autorizzazione negata !");
                                  receiveDone.Set();
                              }
                          }
                          else
                          {
                              // Otherwise the reply is read as <number>:<value>, and the number
                              // becomes CMD. With 1, the value is the database length, so 1:1300
                              // sets LEN_DATA to 1300. A non-numeric prefix makes int.Parse throw
                              // FormatException. Any number other than 1 leaves CMD set without
                              // posting another receive.
                              state.sbuilder.Append(Encoding.ASCII.GetString(state.buffer, 0, bytesRead));
                              CMD = int.Parse(state.sbuilder.ToString().Split(':')[0]);
                              if (CMD == 1)
                              {
                                 LEN_DATA = Int64.Parse(state.sbuilder.ToString().Split(':')[1]);
                                 // Deletes the file from an earlier download for this
                                 // installation. A failed delete is only logged, and
                                 // FileMode.Create below truncates the file in any case.
                                 if (File.Exists(Application.StartupPath + "\\db\\nexus_new_" + IdImpianto.ToString() + ".db"))
                                 {
                                    try { File.Delete(Application.StartupPath + "\\db\\nexus_new_" + IdImpianto.ToString() + ".db"); } catch (Exception delExc) { Console.WriteLine(delExc.Message); }
                                 }
                                 // The installation's database is released again before its file
                                 // is recreated.
                                 if (IMPIANTO.db != null)
                                 {
                                    IMPIANTO.db.CloseConnection();
                                    IMPIANTO.db.CloseLog();
                                    IMPIANTO.Inizializzato = false;
                                    IMPIANTO.FreeDatabase();
                                 }
                                 streamFile    = new FileStream(Application.StartupPath + "\\db\\nexus_new_"+IdImpianto.ToString()+".db", FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                                 file = new BinaryWriter(streamFile);
                                 // CMD switches to 2 before GETDBDATA is sent and the next receive
                                 // is posted. Every byte that arrives after this point is
                                 // therefore treated as file data.
                                 CMD = 2;
                                 Send(client,"GETDBDATA");
                                 Console.WriteLine("Inizio trasferimento "+LEN_DATA.ToString() +" bytes");
                                 //Visualizza Progresso
                                 if (formConnessione != null)
                                 {
                                      formConnessione.UpdateMinProgress(0);
                                      // The bar maximum uses the same chunk formula as uploads, so
                                      // 1300 bytes gives 3. Steps restarts at 0 and then counts
                                      // receives.
                                      formConnessione.UpdateMaxProgress((int)LEN_DATA / 512 + 1);
                                      Steps = 0;
                                      formConnessione.UpdateProgressDownload(Steps);
                                      formConnessione.UpdateLabelProgress("Inizio trasferimento "+LEN_DATA.ToString()+" bytes");
                                 }
                                 if(formInizializzazione != null)
                                 {
                                      formInizializzazione.UpdateMinProgress(0);
                                      formInizializzazione.UpdateMaxProgress((int)LEN_DATA / 512 + 1);
                                      Steps = 0;
                                      formInizializzazione.UpdateProgressScan(Steps);
                                      formInizializzazione.UpdateAttesa("Inizio trasferimento " + LEN_DATA.ToString() + " bytes");
                                 }
                                 if(formConfigurazione != null)
                                 {
                                      formConfigurazione.UpdateMinProgress(0);
                                      formConfigurazione.UpdateMaxProgress((int)LEN_DATA / 512 + 1);
                                      Steps = 0;
                                      formConfigurazione.UpdateProgressDownload(Steps);
                                      formConfigurazione.UpdateLabelProgress("Inizio trasferimento " + LEN_DATA.ToString() + " bytes");
                                 }
                                 client.BeginReceive(state.buffer, 0, 512, 0, new AsyncCallback(ReceiveCallback), state);
                              }
                          }
                    }
                    else if (CMD == 2)
                    {
                        // Copies exactly the bytes read into a new array and appends a clone of it
                        // to state.sb. The whole download thus builds up in memory alongside the
                        // file.
                        Array objDestArray = Array.CreateInstance(typeof(Byte), bytesRead);
                        Array.Copy(state.buffer, 0, objDestArray, 0, bytesRead);
                        state.sb.AddRange((byte[])objDestArray.Clone());
                        // The check is made before this read is counted. A read arriving when
                        // LEN_DATA_FILE already equals LEN_DATA takes the closing branch below
                        // without being written.
                        if (state.LEN_DATA_FILE < LEN_DATA)
                        {
                            Steps++;
                            // With LEN_DATA at 1300 and reads of 512, 512 and 276, LEN_DATA_FILE
                            // goes 512, 1024, 1300. The third read fails the check below and ends
                            // the download.
                            state.LEN_DATA_FILE = state.LEN_DATA_FILE + bytesRead;
                            Console.WriteLine("Ricevuti " + state.LEN_DATA_FILE.ToString() + " di " + LEN_DATA.ToString());
                            if(formConnessione != null)
                            {
                               formConnessione.UpdateLabelProgress("Ricevuti "+state.LEN_DATA_FILE.ToString() + " di "+LEN_DATA.ToString());
                               formConnessione.UpdateProgressDownload(Steps);
                            }
                            if(formInizializzazione != null)
                            {
                                formInizializzazione.UpdateAttesa("Ricevuti " + state.LEN_DATA_FILE.ToString() + " di " + LEN_DATA.ToString());
                                formInizializzazione.UpdateProgressScan(Steps);
                            }
                            if (formConfigurazione != null)
                            {
                                formConfigurazione.UpdateLabelProgress("Ricevuti " + state.LEN_DATA_FILE.ToString() + " di " + LEN_DATA.ToString());
                                formConfigurazione.UpdateProgressDownload(Steps);
                            }
                            // The whole read is written and flushed, including any bytes past
                            // LEN_DATA if the last read carries more.
                            file.Write(state.buffer,0,bytesRead);
                            file.Flush();
                            //GETDBData <--> Continua a ricevere dati dalla socket ...
                            if (state.LEN_DATA_FILE < LEN_DATA)
                            {
                               client.BeginReceive(state.buffer,0,512,0,new AsyncCallback(ReceiveCallback),state);
                            }
                            else
                            {
                               //ALL DATA RECEIVED REMOTE CENTRAL XML STORED FROM SOCKET STREAM
                               CMD = 0;
                               // The file is closed before any form is notified.
                               // formConfigurazione then runs InizializzaCentrale and is released,
                               // formConnessione is closed, and formInizializzazione is closed
                               // while frmAttesa is marked as having received the database.
                               streamFile.Close();
                               streamFile.Dispose();
                               file.Close();
                               file.Dispose();
                               Console.WriteLine("Trasferimento configurazione eseguito");
                               Online = true;
                               if(formConnessione != null)
                               {
                                  formConnessione.UpdateLabelProgress("Download configurazione centrale eseguito");
                                  formConnessione.UpdateProgressDownload(0);
                                  receiveDone.Set();
                                  formConnessione.CloseWindow();
                                  formConnessione = null;
                               }
                               if(formInizializzazione != null)
                               {
                                  formInizializzazione.UpdateAttesa("Download configurazione centrale eseguito");
                                  formInizializzazione.UpdateProgressScan(0);
                                  formInizializzazione.CloseWindow();
                                  formInizializzazione = null;
                                  frmAttesa.DatabaseRicevuto = true;
                               }
                               if (formConfigurazione != null)
                               {
                                   formConfigurazione.UpdateLabelProgress("Download configurazione centrale eseguito");
                                   formConfigurazione.UpdateProgressDownload(0);
                                   formConfigurazione.InizializzaCentrale();
                                   receiveDone.Set();
                                   formConfigurazione = null;
                               }
                            }
                        }
                        else
                        {
                            // Reached only when a read arrives after the expected length was
                            // already counted. It closes the file and reports completion like the
                            // branch above, but without calling InizializzaCentrale or signalling
                            // receiveDone for formConfigurazione.
                            CMD = 0;
                            if (file != null)
                            {
                                streamFile.Close();
                                streamFile.Dispose();
                                file.Close();
                                file.Dispose();
                            }
                            //ALL DATA RECEIVED REMOTE CENTRAL XML STORED FROM SOCKET STREAM
                            Console.WriteLine("Trasferimento configurazione eseguito");
                            Online = true;

                            if (formConnessione != null)
                            {
                                formConnessione.UpdateLabelProgress("Download configurazione centrale eseguito");
                                formConnessione.UpdateProgressDownload(0);
                                receiveDone.Set();
                                formConnessione.CloseWindow();
                                formConnessione = null;
                            }
                            if (formInizializzazione != null)
                            {
                                formInizializzazione.UpdateAttesa("Download configurazione centrale eseguito");
                                formInizializzazione.UpdateProgressScan(0);
                                formInizializzazione.CloseWindow();
                                formInizializzazione = null;
                                frmAttesa.DatabaseRicevuto = true;
                            }
                            if (formConfigurazione != null)
                            {
                                formConfigurazione.UpdateLabelProgress("Download configurazione centrale eseguito");
                                formConfigurazione.UpdateProgressDownload(0);
                                formConfigurazione = null;
                            }
                        }
                    }
                }
                else
                {
                    // The panel closed the connection: the next session starts again from its text reply.
                    CMD = 0;
                    if (file != null)
                    {
                        streamFile.Close();
                        streamFile.Dispose();
                        file.Close();
                        file.Dispose();
                    }
                }
            }
            catch (SocketException SE)
            {
                // A socket failure closes the socket and resets CMD, so the next session starts
                // with a text reply. It also closes the partial file and reports the message.
                // formConnessione only gets its error flag and text, and frmAttesa is marked as
                // not having received the database.
                ClientClose();
                CMD = 0;
                Online = false;
                if (file != null)
                {
                    streamFile.Close();
                    streamFile.Dispose();
                    file.Close();
                    file.Dispose();
                }
                if (formConnessione != null)
                {
                    formConnessione.Errore = true;
                    formConnessione.MessaggioErrore = SE.Message;
                }
                if(formInizializzazione != null)
                {
                    formInizializzazione.UpdateAttesa(SE.Message);
                    frmAttesa.DatabaseRicevuto = false;
                }
                Console.WriteLine(SE.ToString());
            }
        }


        private static void Send(Socket client, String data)
        {
            // Encodes the command as ASCII, so any non-ASCII character is sent as a question mark.
            // The send is started without waiting for it to finish.
            byte[] byteData = Encoding.ASCII.GetBytes(data);
            client.BeginSend(byteData,0,byteData.Length,0,new AsyncCallback(SendCallback),client);
        }
        private static void SendData(Socket client, byte[] byteData)
        {
            // Starts sending a raw chunk, passing the caller's array to BeginSend. The array must
            // stay unchanged until the send completes; the upload loop meets this because it gets
            // a new array from each ReadBytes call.
            client.BeginSend(byteData,0,byteData.Length,0,new AsyncCallback(SendCallback),client);
        }
        /// <summary>
        /// Completes a send, logs its byte count and signals sendDone. A failed send is only
        /// logged.
        /// </summary>
        private static void SendCallback(IAsyncResult ar)
        {
            try
            {
                Socket client = (Socket)ar.AsyncState;
                int bytesSent = client.EndSend(ar);
                Console.WriteLine("Sent {0} bytes to server.",bytesSent);
                sendDone.Set();
            }
            catch (SocketException SE)
            {
                Console.WriteLine(SE.ToString());
            }
        }
    }
}
