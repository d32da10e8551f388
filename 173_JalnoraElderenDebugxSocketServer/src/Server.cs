/*
 * Runs a TCP listener on a background thread and routes each client's messages by their first
 * bytes. A bare CRLF on loopback opens a debug console, and "$$8CDATA8:" payloads get a Base64
 * part decoded before going to DataReceived. Live preview HTTP requests go to SubscriptionReceived
 * or MessageReceived, and "SHUTDOWN" ends the accept loop. Start launches ConnectSocket, which
 * binds or reuses a static listener and, after socket errors, advances the port and saves it as a
 * user setting. Each accepted socket is read through BeginReceive and _OnDataReceived, which
 * re-arms itself. Errors are recorded in ErrorCode and ErrorDescription, not thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Reflection;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Assemblies;



namespace Jalnora.Elderen.Debugx.SocketServer
{
	/// <summary>
	/// Summary description for Server.
	/// </summary>
    public class Server: System.ComponentModel.Component
    {
        /// <summary>
        /// Because this is true, a later ConnectSocket takes the listener already stored in
        /// REUSABLE_SOCKET_LISTENER instead of binding again, and CloseSocketListener leaves the
        /// listener open.
        /// </summary>
        internal static bool REUSE_SERVER_SOCKET { get { return true; } }
        /// <summary>
        /// Static, so it is shared by every Server instance. It is set when a listener is created
        /// and cleared after a setup failure, so the next attempt creates a new socket.
        /// </summary>
        internal static Socket REUSABLE_SOCKET_LISTENER;
        /// <summary>
        /// Static flag set by Start and cleared by Stop. After a shutdown, ConnectSocket closes the
        /// listener only if Start has not been called again during its 3-second wait.
        /// </summary>
        internal static bool SERVER_STARTED = false;
        /// <summary>
        /// Fixed response prefix used by Send(ServerArgs, string). The body length is appended
        /// right after "Content-Length:", and HeaderEnded closes the header block.
        /// </summary>
        internal static String HeaderInitial = "HTTP/1.1 200 OK\r\nContent-Type: text/plain\r\nCache-Control: no-cache, no-store, must-revalidate\r\nPragma: no-cache\r\nExpires: Thu, 01 Jan 1970 00:00:00 GMT\r\nAccept-Ranges: bytes\r\nContent-Length:";
        /// <summary>
        /// Format strings for SetXDomainHeaders, which copies values from the request into
        /// cross-origin response headers.
        /// </summary>
        internal static String XDOMAIN_ORIGIN_Format = "Access-Control-Allow-Origin: {0}\r\n";
        internal static String XDOMAIN_HEADERS_Format = "Access-Control-Allow-Headers: {0}\r\n";
        internal static String XDOMAIN_METHODS = "Access-Control-Allow-Methods: GET, PUT, POST, DELETE, OPTIONS\r\nAccess-Control-Max-Age: 1000\r\n";
        internal static String HeaderEnded = "\r\nConnection: keep-alive\r\n\r\n";
        private Thread serverThread;
        private Socket SocketListener = null;
        /// <summary>
        /// True while the accept thread is waiting in Accept. Stop uses it to decide whether the
        /// thread has to be woken with a SHUTDOWN connection.
        /// </summary>
        private bool SocketListening = false;
        private int portNumber;
        /// <summary>
        /// Set when a SHUTDOWN message arrives. The accept loop checks it after Accept returns, and
        /// ConnectSocket resets it on exit.
        /// </summary>
        private bool shuttingDown = false;
        /// <summary>
        /// Set by ConnectSocket once its loops have ended, so that Stop can stop waiting.
        /// </summary>
        private bool shuttingDownAck = false;
        /// <summary>
        /// Last error: 0 means none, 1 means the port was taken after the retry, 8 means a socket
        /// error and 9 any other exception. The value persists until a Stop call completes without
        /// error.
        /// </summary>
        private int errCode;
        public int ErrorCode
        {
            get
            {
                return errCode;
            }
        }
        private string errDescription;
        public event ConnectedDelegate Connected;
        public string ErrorDescription
        {
            get
            {
                return errDescription;
            }
        }

        private const string OUTPUT_SECTION = "Live Editing";
        /// <summary>
        /// Upper bound for port hopping, 500 above the starting port. The parameterless constructor
        /// leaves it at 0 until Start sets it.
        /// </summary>
        int m_maxPortNuber;
        /// <summary>
        /// Shared by all connections. It is true while a debug console session is attached, and the
        /// next bare CRLF from loopback clears it and closes the socket that sent the CRLF.
        /// </summary>
        private bool suspended;
        /// <summary>
        /// Accepted client sockets, guarded by locking the list itself. Stop and ConnectSocket
        /// close every socket in it and then clear it.
        /// </summary>
        ArrayList m_connectedSocket = new ArrayList();
        /// <summary>
        /// Console handlers keyed by the socket that opened them, so they can be unsubscribed from
        /// DataReceived and DataToBeSent when the session ends.
        /// </summary>
        Dictionary<Socket, DebugModeHandler> m_debugHandlers = new Dictionary<Socket, DebugModeHandler>();
        public Server()
        {
            portNumber = 0;
        }

        public Server(int port)
        {
            portNumber = port;
            m_maxPortNuber = portNumber + 500;
        }

        public int TcpPort
        {
            get { return portNumber; }
        }

        /// <summary>
        /// Start does not bind anything itself. Binding happens on the new background thread, so a
        /// bind failure appears later in ErrorCode, not as an error from this call.
        /// </summary>
        public void Start(int port)
        {
            portNumber = port;
            m_maxPortNuber = portNumber + 500;
            try
            {
                ThreadStart threadStart = new ThreadStart(ConnectSocket);
                serverThread = new Thread(threadStart);
                serverThread.Name = "DebuGX listener";
                // Background, so the listener thread does not keep the process alive.
                serverThread.IsBackground = true;
                SERVER_STARTED = true;
                serverThread.Start();
            }
            catch (Exception e)
            {
                errCode = 9;
                errDescription = "Error: " + e.Message;
            }
        }

        /// <summary>
        /// Client sockets are closed first and then the listener thread is stopped. If the thread
        /// is blocked in Accept, a loopback SHUTDOWN connection wakes it up.
        /// </summary>
        public void Stop()
        {
            try
            {
                lock (m_connectedSocket)
                {
                    foreach (Socket WrkSocket in m_connectedSocket)
                    {
                        CloseSocket(WrkSocket, false);
                    }
                    m_connectedSocket.Clear();
                }
                SERVER_STARTED = false;
                if (serverThread != null && serverThread.IsAlive && SocketListening)
                {//We need this because a thread blocked at accept
                    Shutdown();
                    // Polls every 500 ms, at most 10 times (5 seconds), and stops early once the
                    // thread exits or sets shuttingDownAck.
                    for (int i = 0; serverThread.IsAlive && !shuttingDownAck && i < 10; i++)
                    {
                        Thread.Sleep(500);
                    }
                }
                else
                    CloseSocketListener();
                errCode = 0;
                errDescription = null;
            }
            catch (Exception e)
            {
                errCode = 9;
                errDescription = "Error: " + e.Message;
            }
        }

        /// <summary>
        /// Connects to this server's own listener over loopback and writes a line starting with
        /// SHUTDOWN. The accept loop passes that connection to _OnDataReceived like any client, and
        /// that method sets shuttingDown.
        /// </summary>
        private void Shutdown()
        {
            shuttingDownAck = false;
            Socket shutdownSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            IPEndPoint ipEndLocal = new IPEndPoint(IPAddress.Loopback, portNumber);
            shutdownSocket.Connect(ipEndLocal);
            NetworkStream st = new NetworkStream(shutdownSocket);
            StreamWriter stw = new StreamWriter(st);
            // _OnDataReceived checks only that the received data starts with SHUTDOWN.
            stw.WriteLine("SHUTDOWN_______________________________________________________________________________________________________________");
            stw.Flush();
            stw.Close();
            st.Close();
            try
            {
                shutdownSocket.Shutdown(SocketShutdown.Both);
            }
            catch { }
            shutdownSocket.Close();
        }

        /// <summary>
        /// Writes to the Live Editing output section only when the trace flag is on.
        /// </summary>
        private void DebugLog(string msg)
        {
            if (HiddenFeatureFlag.LiveEditingTrace)
                CommonServices.Output.AddLine(OUTPUT_SECTION, msg);
        }

        /// <summary>
        /// Accept loop run on the listener thread. The outer do-while runs again after a
        /// SocketException during setup or accept: the first failure is retried on the same port
        /// after 500 ms, and later failures advance portNumber up to m_maxPortNuber. The inner loop
        /// accepts one client per pass and starts its asynchronous read, ending on shutdown or an
        /// error.
        /// </summary>
        private void ConnectSocket()
        {
            bool retryAddressAlreadyInUse;
            bool retryAddressAlreadyInUseFirst = true;
            do
            {
                retryAddressAlreadyInUse = false;
                try
                {
                    // With reuse on, a listener left over from an earlier run is taken as is, and
                    // only the first run binds.
                    if (!REUSE_SERVER_SOCKET || REUSABLE_SOCKET_LISTENER == null)
                    {
                        SocketListener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        if (REUSE_SERVER_SOCKET)
                            REUSABLE_SOCKET_LISTENER = SocketListener;
                        DebugLog(String.Format("Starting Debug Listener in port {0}...", portNumber));
                        IPEndPoint ipEndLocal = new IPEndPoint(IPAddress.Any, portNumber);
                        // These options are set before Bind, because ExclusiveAddressUse can be
                        // changed only on a socket that is not yet bound.
                        SocketListener.ExclusiveAddressUse = false;
                        SocketListener.NoDelay = true;
                        SocketListener.Bind(ipEndLocal);
                        // Listens on all IPv4 interfaces, with up to 4 pending connections queued.
                        SocketListener.Listen(4);
                    }
                    else
                        SocketListener = REUSABLE_SOCKET_LISTENER;

                    while (!shuttingDown)
                    {
                        try
                        {
                            // Connected is raised before every Accept, so subscribers see it each
                            // time the server is ready for a new client, not just once. Exceptions
                            // thrown by subscribers are swallowed.
                            SocketListening = true;
                            if (Connected != null)
                            {
                                try
                                {
                                    Connected(this);
                                }
                                catch { /* Most probably modeless form has been closed: ignored */ }
                            }
                            Socket WrkSocket = SocketListener.Accept();
                            AddSocket(WrkSocket);
                            // During shutdown the wake-up connection is still added to the list
                            // but not read. The loop then exits, and the connection is closed with
                            // the others when errCode is 0.
                            if (!shuttingDown)
                            {
                                SocketListening = false;
                                OnClientConnect(WrkSocket);
                            }
                        }
                        catch (SocketException se)
                        {
                            // A SocketException from Accept during shutdown is the expected way
                            // out of the loop.
                            if (shuttingDown)
                            {
                                // Ignored 
                                break;
                            }
                            else
                            {
                                // The first failure is retried once on the same listener after 500
                                // ms. After that, portNumber is advanced and saved, and the outer
                                // loop runs again.
                                if (retryAddressAlreadyInUseFirst)
                                {
                                    //Probably modeless dialogue has not been closed or running The 
                                    retryAddressAlreadyInUseFirst = false;
                                    Thread.Sleep(500);
                                    continue;
                                }
                                errCode = 8;
                                errDescription = "Error connecting socket :\n" + se.Message;
                                // Port hopping stops at m_maxPortNuber. Beyond that, the error
                                // stays recorded and the outer loop ends.
                                if (portNumber < m_maxPortNuber)
                                {
                                    portNumber++;
                                    ConfigurationHelper.SetUserSetting("DGXPORT", portNumber.ToString());
                                    retryAddressAlreadyInUse = true;
                                }
                                break;
                            }
                        }
                        catch (ObjectDisposedException)
                        {
                            break;//Socket closed by client.
                        }
                        catch (Exception e)
                        {
                            errCode = 9;
                            errDescription = "Error: " + e.Message;
                            break;
                        }
                    }
                    // Clients and listener are closed only when no error is recorded. errCode is
                    // never cleared here, so an error recorded earlier, for example by a failed
                    // client read, also skips this cleanup.
                    if (errCode == 0)
                        lock (m_connectedSocket)
                        {
                            foreach (Socket WrkSocket in m_connectedSocket)
                            {
                                CloseSocket(WrkSocket, true);
                            }
                            m_connectedSocket.Clear();
                            CloseSocketListener();
                        }
                }
                catch (SocketException)
                {
                    // A setup failure, such as a Bind on a port already in use, clears the shared
                    // listener so the next pass creates and binds a new socket.
                    REUSABLE_SOCKET_LISTENER = null;
                    if (retryAddressAlreadyInUseFirst)
                    {
                        //Probably modeless dialogue has not been closed or running The 
                        retryAddressAlreadyInUseFirst = false;
                        retryAddressAlreadyInUse = true;
                        Thread.Sleep(500);
                        continue;
                    }
                    // Code 1 reports the port as taken. It stays set even if a higher port binds
                    // later, because success does not reset it.
                    errCode = 1;
                    errDescription = "Error: Another instance of DebuGX Console is running";
                    if (portNumber < m_maxPortNuber)
                    {
                        portNumber++;
                        ConfigurationHelper.SetUserSetting("DGXPORT", portNumber.ToString());
                        retryAddressAlreadyInUse = true;
                    }
                }
                catch (Exception e)
                {
                    errCode = 9;
                    errDescription = "Error: " + e.Message;
                }
            } while (retryAddressAlreadyInUse && !shuttingDown);
            // Resetting shuttingDown lets a later Start run the loop again, and setting
            // shuttingDownAck releases the wait in Stop.
            shuttingDown = false;
            shuttingDownAck = true;
            if (REUSE_SERVER_SOCKET)
            { // We need this in order to give some guarranties that all  the clients finishes properly when after a shutdown a new connection is instaurated.
                Thread.Sleep(3000);
                // If Start was called again during the 3-second wait, SERVER_STARTED is true and
                // the listener is left open.
                if (!SERVER_STARTED)
                    CloseSocket(SocketListener, false);
            }
            else
                CloseSocketListener();
        }

        /// <summary>
        /// Shuts the socket down only if it is connected, then closes it. Each step has its own
        /// try, so a failed shutdown still leads to a close. fillError decides whether failures are
        /// recorded in ErrorCode or dropped.
        /// </summary>
        private void CloseSocket(Socket socket, bool fillError)
        {
            try
            {
                if (socket != null && socket.Connected)
                    socket.Shutdown(SocketShutdown.Both);
            }
            catch (Exception e)
            {
                if (fillError)
                {
                    errCode = 9;
                    errDescription = "Error: " + e.Message;
                }
            }
            try
            {
                socket.Close();
            }
            catch (Exception e)
            {
                if (fillError)
                {
                    errCode = 9;
                    errDescription = "Error: " + e.Message;
                }
            }
        }

        /// <summary>
        /// Does nothing while REUSE_SERVER_SOCKET is true. Otherwise it forgets the shared listener
        /// and closes it.
        /// </summary>
        private void CloseSocketListener()
        {
            if (!REUSE_SERVER_SOCKET)
            {
                REUSABLE_SOCKET_LISTENER = null;
                CloseSocket(SocketListener, false);
            }

        }



        /// <summary>
        /// Starts the first asynchronous read. BeginReceive reads at most 204800 bytes into Data,
        /// so that buffer has to be at least that long.
        /// </summary>
        private void OnClientConnect(Socket WrkSocketLoc)
        {
            try
            {
                DebugLog(String.Format("Accepted connection from {0} Handle {1}", WrkSocketLoc.RemoteEndPoint.ToString(), WrkSocketLoc.Handle.ToInt32()));
                HttpServerArgs WrkServerArg = new HttpServerArgs(WrkSocketLoc);
                WrkServerArg.Socket.BeginReceive(WrkServerArg.Data, 0, 204800, SocketFlags.None,
                                              new AsyncCallback(_OnDataReceived), WrkServerArg);
      }
            catch (SocketException se)
            {
                errCode = 8;
                errDescription = "Error on client connect:\n" + se.Message;
                DebugLog(errDescription);
            }
            catch (Exception e)
            {
                errCode = 9;
                errDescription = "Error: " + e.Message;
                DebugLog(errDescription);
            }
        }

        /// <summary>
        /// Banner shown when the debug console opens, listing version, port, protocol and local
        /// endpoint.
        /// </summary>
        private string GetServerInfo(HttpServerArgs e)
      {
          string endPoint = e.Socket.LocalEndPoint.ToString();
          string protocol = e.Socket.ProtocolType.ToString();
          string port = portNumber.ToString();
          return string.Format("__________Debugx socket server__________\r\nVersion:{0}\r\nPort:{1}\r\nProtocol:{2}\r\nEndpoint:{3}\r\n", GetVersion(), portNumber, protocol, endPoint);
      }

        private string GetVersion()
        {
            return AssemblyHelper.GetProductVersion(Assembly.GetExecutingAssembly());
        }

        public event OnDataReceived DataReceived;
        public event OnDataReceived SubscriptionReceived;
        public event OnDataReceived MessageReceived;
        public event OnDataReceived WorkerDisconnected;
        public event OnDataToBeSent DataToBeSent;

        /// <summary>
        /// Decodes Base64 text into a UTF-8 string. Invalid Base64 throws FormatException, which
        /// the catch in _OnDataReceived turns into error 9 and the removal of that connection.
        /// </summary>
        static string DecodeString(string s)
        {
            Byte[] b = System.Convert.FromBase64String(s);
            string str = System.Text.Encoding.UTF8.GetString(b);
            if (str == null)
                str = string.Empty;
            return str;
        }

        private void AddSocket(Socket socket)
        {
            lock (m_connectedSocket)
                if (!m_connectedSocket.Contains(socket))
                    m_connectedSocket.Add(socket);
        }

        /// <summary>
        /// Closes the client socket and drops it from the tracked list, then raises
        /// WorkerDisconnected, so subscribers receive args whose socket is already closed.
        /// </summary>
        private void RemoveWorker(HttpServerArgs srv)
        {
            Socket WrkSocket = srv.Socket;
            CloseSocket(WrkSocket, false);
            lock (m_connectedSocket)
                if (m_connectedSocket.Contains(WrkSocket))
                    m_connectedSocket.Remove(WrkSocket);
            WorkerDisconnected?.Invoke(srv);
        }


        /// <summary>
        /// Callback for each asynchronous read. It decodes the bytes as ASCII to classify the
        /// message and may read more from the same socket, synchronously, to complete it. It then
        /// dispatches the message and starts the next BeginReceive unless the message was SHUTDOWN.
        /// A zero-byte read or any exception removes the worker.
        /// </summary>
        private void _OnDataReceived(IAsyncResult ar)
        {
            HttpServerArgs WrkServerArg = (HttpServerArgs)ar.AsyncState;
            try
            {
                // A socket already closed elsewhere ends the read chain without EndReceive being
                // called.
                if (WrkServerArg.Socket == null || !WrkServerArg.Socket.Connected)
                    return;
                int bytesReceived = WrkServerArg.Socket.EndReceive(ar);
                if (bytesReceived > 0)
                {
                    // ASCII is used only for routing. The live preview branches decode the same
                    // bytes again as UTF-8 before passing them on.
                    string receivedData = System.Text.Encoding.ASCII.GetString(WrkServerArg.Data, 0, bytesReceived);
                    if (receivedData == "\r\n")
                    {
                        if (WrkServerArg.Socket.LocalEndPoint.ToString().StartsWith("127.0.0.1"))
                        {
                            if (suspended)
                            {
                                suspended = false;
                                if (m_debugHandlers.ContainsKey(WrkServerArg.Socket))
                                {
                                    DataReceived -= m_debugHandlers[WrkServerArg.Socket].HandleMessage;
                                    DataToBeSent -= m_debugHandlers[WrkServerArg.Socket].HandleMessageToBeSent;
                                    m_debugHandlers.Remove(WrkServerArg.Socket);
                                }
                                WrkServerArg.Socket.Close();
                            }
                            else
                            {
                                WrkServerArg.Socket.Send(ASCIIEncoding.ASCII.GetBytes(GetServerInfo(WrkServerArg)));
                                WrkServerArg.Socket.Send(ASCIIEncoding.ASCII.GetBytes("\r\nEnter Debug mode? (y/n) "));
                                // Blocks this callback thread in a synchronous Receive until the
                                // user answers y, which sets suspended, or until a read returns no
                                // data. The whole 204800-byte buffer is decoded, so NUL padding is
                                // stripped, and an answer matches only as a single character: "y"
                                // followed by CRLF is reported as invalid.
                                while (receivedData != null && receivedData.CompareTo("") != 0 && !suspended)
                                {
                                    WrkServerArg.Data = new byte[204800];
                                    WrkServerArg.Socket.Receive(WrkServerArg.Data, SocketFlags.None);
                                    receivedData = System.Text.Encoding.ASCII.GetString(WrkServerArg.Data);
                                    receivedData = receivedData.Replace("\0", "");
                                    if (receivedData == "y" || receivedData == "Y")
                                    {
                                        WrkServerArg.Socket.Send(ASCIIEncoding.ASCII.GetBytes("\r\n____________________ Debug Mode ____________________\r\n"));
                                        // From now on, the handler copies every DataReceived
                                        // payload and every body passed to Send to this console
                                        // socket.
                                        DebugModeHandler wrkHandler = new DebugModeHandler(WrkServerArg);
                                        DataReceived += wrkHandler.HandleMessage;
                                        DataToBeSent += wrkHandler.HandleMessageToBeSent;
                                        m_debugHandlers[WrkServerArg.Socket] = wrkHandler;
                                        suspended = true;
                                    }
                                    else if (receivedData == "n" || receivedData == "N")
                                    {
                                        WrkServerArg.Socket.Close();
                                    }
                                    else
                                    {
                                        WrkServerArg.Socket.Send(ASCIIEncoding.ASCII.GetBytes(string.Format("invalid {0}", receivedData)));
                                        WrkServerArg.Socket.Send(ASCIIEncoding.ASCII.GetBytes("\r\nEnter Debug mode? (y/n) "));
                                    }
                                }
                            }
                        }
                    }
                    else if (receivedData.ToUpper().IndexOf("$$8CDATA8:") >= 0)
                    {
                        // Text before the $$8CDATA8: marker is dropped. Reading then continues
                        // until an '&' has arrived or a read yields nothing, so the encoded part
                        // may span several reads.
                        string actualData = "";
                        receivedData = receivedData.Substring(receivedData.ToUpper().IndexOf("$$8CDATA8:"));
                        while (receivedData != null && receivedData.CompareTo("") != 0)
                        {
                            actualData += receivedData;
                            if (actualData.IndexOf('&') >= 0)
                                break;
                            WrkServerArg.Data = new byte[204800];
                            WrkServerArg.Socket.Receive(WrkServerArg.Data, SocketFlags.None);
                            receivedData = System.Text.Encoding.ASCII.GetString(WrkServerArg.Data);
                            receivedData = receivedData.Replace("\0", "");
                        }
                        if (actualData.ToUpper().StartsWith("$$8CDATA8:"))
                        {
                            // The marker is matched in any case. Trace: "$$8CDATA8: aGk=&rest"
                            // skips the space, decodes "aGk=" up to the first '&' and gives
                            // "$$8CDATA8: hirest": the whitespace is kept and the '&' is removed.
                            int start = "$$8CDATA8:".Length;
                            while (actualData.Length > start && char.IsWhiteSpace(actualData, start)) start++;
                            int end = actualData.IndexOf('&', start);
                            if (end >= 0)
                            {
                                string cript = actualData.Substring(start, (end - start));
                                actualData = actualData.Substring(0, start) + DecodeString(cript) + (actualData.Length > end+1 ? actualData.Substring(end+1) : "");
                            }
                        }
                        // The assembled text becomes the args' string data before DataReceived
                        // subscribers run.
                        WrkServerArg.SetStringData(actualData);
                        DataReceived?.Invoke(WrkServerArg);
                    }
                    else if (receivedData.StartsWith("GET /gxlivepreviewservice/getimage"))
                    {
                        // This test has to come before the shorter "GET /gxlivepreviewservice"
                        // test below, which would also match getimage requests.
                        receivedData = System.Text.Encoding.UTF8.GetString(WrkServerArg.Data, 0, bytesReceived);
                        WrkServerArg.SetStringData(receivedData);
                        MessageReceived?.Invoke(WrkServerArg);

                    }
                    else if (receivedData.StartsWith("GET /gxlivepreviewservice"))
                    {
                        // Any other live preview GET counts as a subscription. The text passed on
                        // holds only the bytes of this one read.
                        receivedData = System.Text.Encoding.UTF8.GetString(WrkServerArg.Data, 0, bytesReceived);
                        WrkServerArg.SetStringData(receivedData);
                        SubscriptionReceived?.Invoke(WrkServerArg);

                    }
                    else if (receivedData.StartsWith("POST /gxlivepreviewservice"))
                    {
                        // Reads until the accumulated text ends with '}' or the peer closes, so a
                        // body ending with '}' is gathered in full however many reads it is split
                        // across.
                        string fullstring = receivedData;
                        WrkServerArg.Data = new byte[204800];
                        while (!fullstring.EndsWith("}"))
                        {
                            var received = WrkServerArg.Socket.Receive(WrkServerArg.Data, SocketFlags.None);
                            if (received == 0)
                                break;
                            fullstring += System.Text.Encoding.UTF8.GetString(WrkServerArg.Data, 0, received);
                        }

                        WrkServerArg.SetStringData(fullstring);

                        // An empty 200 reply goes out before MessageReceived runs, so the client
                        // gets its response without waiting for the subscribers.
                        HttpWrapper wrapper = new HttpWrapper(WrkServerArg);
                        wrapper.SendMessage("");
                        MessageReceived?.Invoke(WrkServerArg);
                    }
                    else if (receivedData.StartsWith("OPTIONS"))
                    {
                        // Cross-origin preflight: it is answered with an empty 200 carrying the
                        // Access-Control headers that HttpWrapper echoes from the request, and no
                        // event is raised.
                        WrkServerArg.SetStringData(receivedData);
                        HttpWrapper wrapper = new HttpWrapper(WrkServerArg);
                        wrapper.SendMessage("");
                    }
                    if (receivedData.StartsWith("SHUTDOWN"))
                    {
                        shuttingDown = true;
                        // Connect to the server to allow it ends normally: 
                        Socket shutdownSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        IPEndPoint ipEndLocal = new IPEndPoint(IPAddress.Loopback, portNumber);
                        shutdownSocket.Connect(ipEndLocal);
                        try
                        {
                            shutdownSocket.Shutdown(SocketShutdown.Both);
                        }
                        catch { }
                        shutdownSocket.Close();

                    }
                    else
                        WrkServerArg.Socket.BeginReceive(WrkServerArg.Data, 0, 204800, SocketFlags.None, new AsyncCallback(_OnDataReceived), WrkServerArg);
                }
                else
                {
                    // Zero bytes means the peer has closed its side.
                    RemoveWorker(WrkServerArg);
                }
            }
            catch (SocketException e)
            {
                errCode = 8;
                errDescription = "Error receiving data:\n" + e.Message;
                RemoveWorker(WrkServerArg);
            }
            catch (Exception e)
            {
                errCode = 9;
                errDescription = "Error: " + e.Message;
                RemoveWorker(WrkServerArg);
            }
        }

        /// <summary>
        /// Appends cross-origin headers found by searching the raw request text. A header missing
        /// from the request gives an empty value after the colon.
        /// </summary>
        private string SetXDomainHeaders(ServerArgs args, string msg)
        {
            msg += string.Format(XDOMAIN_ORIGIN_Format, GetHeader(args, "Origin"));
            msg += string.Format(XDOMAIN_HEADERS_Format, GetHeader(args, "Access-Control-Request-Headers"));
            msg += XDOMAIN_METHODS;
            return msg;
        }

        /// <summary>
        /// Only HttpServerArgs are written, and any other args type is skipped without error.
        /// Content-Length counts characters, but ASCII encoding gives one byte per character
        /// (non-ASCII becomes '?'), so the length matches the bytes sent. DataToBeSent runs before
        /// the send, so the console sees the body even if the send fails.
        /// </summary>
        public void Send(ServerArgs WrkServerArg, string respData)
        {
            try
            {
                if (WrkServerArg is HttpServerArgs)
                {
                    HttpServerArgs WrkServerHArg = WrkServerArg as HttpServerArgs;
                    String msg = HeaderInitial + respData.Length.ToString() + HeaderEnded + respData;
                    DataToBeSent?.Invoke(WrkServerArg, respData);
                    byte[] msgArr = System.Text.Encoding.ASCII.GetBytes(msg);
                    WrkServerHArg.Socket.Send(msgArr);
                }
            }
            catch (SocketException e)
            {
                errCode = 8;
                errDescription = "Error sending data:\n" + e.Message;
            }
            catch (Exception e)
            {
                errCode = 9;
                errDescription = "Error: " + e.Message;
            }
        }

        /// <summary>
        /// Sends a header-only response with the given status text, for example "404 Not Found", an
        /// empty Content-Type and Content-Length 0.
        /// </summary>
        public void SendCustomStatus(ServerArgs WrkServerArg, string status)
        {
            try
            {
                HttpWrapper wrapper = new HttpWrapper(WrkServerArg as HttpServerArgs);
                wrapper.SendMessage(new byte[0], "", status);
            }
            catch (SocketException e)
            {
                errCode = 8;
                errDescription = "Error sending data:\n" + e.Message;
            }
            catch (Exception e)
            {
                errCode = 9;
                errDescription = "Error: " + e.Message;
            }
        }

        /// <summary>
        /// Sends a binary body with the given content type and status 200. Args that are not
        /// HttpServerArgs become null, and the resulting failure inside HttpWrapper is recorded as
        /// error 9.
        /// </summary>
        public void Send(ServerArgs WrkServerArg, byte[] respData, string contentType)
        {
            try
            {
                HttpWrapper wrapper = new HttpWrapper(WrkServerArg as HttpServerArgs);
                wrapper.SendMessage(respData, contentType);
            }
            catch (SocketException e)
            {
                errCode = 8;
                errDescription = "Error sending data:\n" + e.Message;
            }
            catch (Exception e)
            {
                errCode = 9;
                errDescription = "Error: " + e.Message;
            }
        }

        /// <summary>
        /// Mirrors traffic to one console socket. Received payloads are echoed as is, and outgoing
        /// bodies are shown in green using ANSI escape sequences.
        /// </summary>
        internal class DebugModeHandler
        {
            HttpServerArgs m_server;

            internal DebugModeHandler(HttpServerArgs s)
            {
                m_server = s;
            }

            internal void HandleMessage(ServerArgs WrkServerArg)
            {
                m_server.Socket.Send(ASCIIEncoding.ASCII.GetBytes(WrkServerArg.StringData));
            }

            internal void HandleMessageToBeSent(ServerArgs  WrkServerArg, String msg)
            {
                m_server.Socket.Send(ASCIIEncoding.ASCII.GetBytes("\x1b[32m => " + msg + "\x1b[0m\r\n"));
            }
        }

        /// <summary>
        /// Lower-cases the name and ensures it ends with ':', then returns the trimmed text after
        /// its first occurrence up to the next newline. For example, "Origin: abc\r\n" gives "abc".
        /// The match is not tied to the start of a line.
        /// </summary>
        private string GetHeader(ServerArgs args, string name)
        {
            name = name.ToLower();
            if (!name.EndsWith(":"))
                name += ":";
            return GetInner(args.StringData, name, "\n");
        }

        /// <summary>
        /// Returns the trimmed text between start and the next occurrence of end after it, or an
        /// empty string when either is missing. The search runs on a lower-cased copy, but the
        /// substring is taken from the original, so its case is kept.
        /// </summary>
        private string GetInner(string data, string start, string end)
        {
            string result = string.Empty;
            int ini = data.ToLower().IndexOf(start);
            if (ini >= 0)
            {
                int pIni = data.ToLower().IndexOf(end, ini);
                if (pIni > 0)
                    result = data.Substring(ini + start.Length, pIni - ini - start.Length).Trim();
            }
            return result;
        }

        /// <summary>
        /// Event signatures: Connected receives the server, the data events receive the
        /// connection's args, and DataToBeSent also receives the outgoing text.
        /// </summary>
        public delegate void ConnectedDelegate(Server srv);
        public delegate void OnDataReceived(ServerArgs WrkServerArg);
        public delegate void OnDataToBeSent(ServerArgs WrkServerArg, string msg);

    }

}
