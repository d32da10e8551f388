/*
 * Carries per-connection state for the socket server: the client socket, the buffer that each
 * receive fills, the text assembled from the last read and a close flag. One instance is created
 * per accepted connection and passed as the async state of every receive on it.
 */
using System.Net.Sockets;

namespace Jalnora.ZenveVex.ServerPush
{
    public class ServerArgs
    {
        private Socket WorkSocket;
        /// <summary>
        /// Sized by BUFFER_SIZE (36), which is also the receive count and the exact length a
        /// received string must have to be registered as a session key.
        /// </summary>
        private byte[] dataBuffer = new byte[ServerArgs.BUFFER_SIZE];        
        internal const int BUFFER_SIZE = 36;
        private string StrData;
        private bool closeConnect;
        
        public  ServerArgs()
        {
            WorkSocket=null;            
        }
        public ServerArgs(Socket soc)
        {
            WorkSocket=soc;
        }
        public ServerArgs (Socket soc, byte[] data)
        {
            WorkSocket = soc;
            dataBuffer = data;
        }
        internal void SetStringData(string data) 
        {
            StrData = data;
        }
        internal void SetCloseConnection(bool Connection)
        {
            closeConnect=Connection;
        }
        public Socket Socket
        {
            get
            {
                return WorkSocket;
            }
            set
            {
                WorkSocket = value;
            }
        }
        internal byte[] Data
        {
            get
            {
                return dataBuffer;
            }
            set
            {
                dataBuffer = value;
            }
        }
        public string StringData
        {
            get
            {
                return StrData;
            }
        }
        public bool CloseConnection
        {
            get
            {
                return closeConnect;
            }
        }
    }
}
