/*
 * Carries one asynchronous download across its callbacks: the request and response, the open
 * stream, a 1024-byte buffer refilled by each read, and the growing list of received bytes.
 */
using System.Net;
using System.Collections.Generic;
using System.IO;
namespace Jalnora.AddInManager.Core.GUI.Components.Models
{
    public class RequestState
    {
        public const int BUFFER_SIZE = 1024;
        public List<byte> requestData;
        public byte[] bufferRead;
        public WebRequest request;
        public WebResponse response;
        public Stream responseStream;
        public int totalDataSize;

        public RequestState()
        {
            this.totalDataSize = 0;
            bufferRead = new byte[BUFFER_SIZE];
            requestData = new List<byte>();
            request = null;
            responseStream = null;
        }
    }
}
