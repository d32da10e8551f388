/*
 * Runs a TCP push server that accepts clients on a background thread, reads a session key or a
 * policy request from each and later pushes text to clients by key. The receive callback
 * lowercases and cleans incoming text; a 36-character result is stored in m_clients under that
 * key, while text containing "policy" gets the cross-domain policy XML and the socket is closed.
 * Send looks a key up under m_sycRoot and writes UTF-8 text ended by a NUL byte, and a zero-byte
 * read removes the socket and its key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Diagnostics;

namespace Jalnora.ZenveVex.ServerPush
{
    public class SocketServer
    {
        /// <summary>
        /// Sent back, NUL-terminated, to any client whose request text contains "policy"; the
        /// connection is then closed.
        /// </summary>
        const string POLICY = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><cross-domain-policy xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:noNamespaceSchemaLocation=\"http://www.adobe.com/xml/schemas/PolicyFileSocket.xsd\"><allow-access-from domain=\"*\" to-ports=\"*\" secure=\"false\" /><site-control permitted-cross-domain-policies=\"all\" /></cross-domain-policy>";

        private int m_port = 8080;
        private Socket m_listener;
        private Thread m_serverThread;
        /// <summary>
        /// m_clients maps lowercased 36-character session keys to their connection state and is
        /// read and written only under m_sycRoot.
        /// </summary>
        private ArrayList m_connectedSockets = new ArrayList();
        private Dictionary<String, ServerArgs> m_clients = new Dictionary<String, ServerArgs>();
        private object m_sycRoot = new object();
        

        public void Start()
        {
            Start(m_port);
        }

        /// <summary>
        /// Returns as soon as the listener thread starts; binding or listening errors happen on
        /// that thread and are swallowed there, so the caller does not learn of them.
        /// </summary>
        public void Start(int port)
        {
            m_port = port;            
            try
            {
                ThreadStart starter = new ThreadStart(Connect);
                m_serverThread = new Thread(starter);
                m_serverThread.Start();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies the keys under the lock so callers can iterate the result while clients connect
        /// and disconnect.
        /// </summary>
        public List<string> ActiveSessionList
        {
            get { lock (m_sycRoot)
                {
                    List<string> sessions = new List<string>();
                    foreach (String key in m_clients.Keys)
                    {
                        sessions.Add(key);
                    }
                    return sessions;
                }
            }
        }

        public void Send(string sessionId, string message)
        {
            // Keys are stored lowercased by the receive callback, so this makes lookups ignore
            // case.
            sessionId = sessionId.ToLower();

            lock (this.m_sycRoot)
            {
                if (this.m_clients.ContainsKey(sessionId))
                { 
                    this.Send(this.m_clients[sessionId], message);
                    Log("sent");
                }
                else
                {
                    Log("Client not found");
                }
            }
        }

        public void Send(ServerArgs WrkServerArg, byte[] respData)
        {
            try
            {
                // Writes only while the socket reports connected; any exception is swallowed, so a
                // failed write is silent.
                if (WrkServerArg.Socket.Connected)
                {
                    WrkServerArg.Socket.Send(respData);

                }
            }
            catch (SocketException)
            {
            }
            catch (Exception)
            {
            }
        }


        public void Send(ServerArgs WrkServerArg, string respData)
        {
            try
            {
                // Each string message is framed by a trailing NUL byte before UTF-8 encoding, e.g.
                // "1:hi" goes out as five bytes.
                respData += "\0";
                byte[] msg = Encoding.UTF8.GetBytes(respData);

                Send(WrkServerArg, msg);
            }
            catch (SocketException)
            {
            }
            catch (Exception)
            {
            }
        }

        private void Connect()
        {
            try
            {
                m_listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint epServer = new IPEndPoint(IPAddress.Any, this.m_port);
                m_listener.ExclusiveAddressUse = false;
                m_listener.NoDelay = true;
                m_listener.Bind(epServer);

                // Start listening...               
                m_listener.Listen(4);               
                
                // Accept client connections...
                while (true)
                {
                    try
                    {
                        // Blocks until a client connects; any accept error ends the loop and with
                        // it the listener thread.
                        Socket wrkClientSocket = m_listener.Accept();
                        m_connectedSockets.Add(wrkClientSocket);
                        OnClientConnect(wrkClientSocket);
                    }
                    catch (Exception)
                    {
                        break;
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (Exception)
            {
            }
        }

        private void OnClientConnect(Socket WrkSocketLoc)
        {
            try
            {
                ServerArgs WrkServerArgs = new ServerArgs(WrkSocketLoc);
                // Reads at most BUFFER_SIZE bytes; _OnDataReceived continues with the same
                // ServerArgs instance.
                WrkServerArgs.Socket.BeginReceive(WrkServerArgs.Data, 0, ServerArgs.BUFFER_SIZE, SocketFlags.None, new AsyncCallback(_OnDataReceived), WrkServerArgs);
            }
            catch (SocketException)
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Because of Conditional("DEBUG"), calls to this method are dropped from builds without
        /// the DEBUG symbol.
        /// </summary>
        [Conditional("DEBUG")]
        private void Log(string message)
        {
        }

        private void _OnDataReceived(IAsyncResult ar)
        {
            ServerArgs serverArgs = ((ServerArgs)ar.AsyncState);
            try
            {
                // Returns without ending or rearming the receive when the socket is missing or
                // disconnected, so no further reads happen for that client.
                if (serverArgs.Socket == null)
                {
                    return;
                }
                if (!serverArgs.Socket.Connected)
                {
                    return;
                }

                int nBytesRec = serverArgs.Socket.EndReceive(ar);
                if (nBytesRec > 0)
                {
                    string sRecieved = string.Empty;

                    String buffer = Encoding.ASCII.GetString(serverArgs.Data, 0, nBytesRec);
                    while (buffer != null && buffer.CompareTo("") != 0)
                    {
                        // Text is lowercased and stripped of NUL, CR and LF before the checks,
                        // e.g. "ABCD\r\n" becomes "abcd".
                        sRecieved += buffer.ToLower();
                        sRecieved = sRecieved.Replace("\0", "");
                        sRecieved = sRecieved.Replace("\n", "");
                        sRecieved = sRecieved.Replace("\r", "");

                        Log(sRecieved);

                        if (sRecieved.ToLower().Contains("policy"))
                        {
                            Send(serverArgs, POLICY);
                            serverArgs.Socket.Close();
                            return;
                        }

                        // A cleaned string of exactly 36 characters is taken as the session key; a
                        // repeat of the same key replaces the earlier connection.
                        if (sRecieved.Length == 36)
                        {
                            lock (m_sycRoot)
                            {
                                m_clients[sRecieved] = serverArgs;
                                break;
                            }
                        }
                        
                        // Shorter text is completed with a blocking read into a fresh 36-byte
                        // buffer; the whole buffer is decoded and appended, its trailing NULs
                        // removed on the next pass, e.g. 20 bytes then 16 bytes give a
                        // 36-character key.
                        serverArgs.Data = new byte[ServerArgs.BUFFER_SIZE];
                        serverArgs.Socket.Receive(serverArgs.Data, SocketFlags.None);
                        buffer = Encoding.ASCII.GetString(serverArgs.Data);                                                                                               
                    }

                    serverArgs.SetStringData(sRecieved);
                    // StringData keeps the assembled text so the disconnect branch can find the
                    // key to remove; the next asynchronous read is then armed on the current
                    // buffer.
                    serverArgs.Socket.BeginReceive(serverArgs.Data, 0, ServerArgs.BUFFER_SIZE, SocketFlags.None, new AsyncCallback(_OnDataReceived), serverArgs);                                        
                }
                else
                {
                    //The socket is disconnected
                    serverArgs.Socket.Shutdown(SocketShutdown.Both);
                    serverArgs.Socket.Close();
                    lock (m_sycRoot)
                    {
                        if (m_connectedSockets.Contains(serverArgs.Socket))
                        {
                            m_connectedSockets.Remove(serverArgs.Socket);
                        }

                        if(!string.IsNullOrEmpty(serverArgs.StringData) && m_clients.ContainsKey(serverArgs.StringData.ToLower()))
                        {
                            m_clients.Remove(serverArgs.StringData.ToLower());
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
                
    }
}
