/*
 * Parses one raw HTTP request held as text and writes a single HTTP response back on the same
 * socket. The constructor runs the state machine in ParseRequest, which fills an HTTPRequestStruct
 * with method, URL, query arguments, version, headers and body. SendMessage then builds a status
 * line and no-cache headers, echoes the request's Origin and requested headers as cross-origin
 * headers, and sends header and body in one Send call. Parser state and request fields only
 * accumulate, so each wrapper handles exactly one request.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Elderen.Debugx.SocketServer
{
    internal class HttpWrapper
    {
        /// <summary>
        /// Holds the raw request text that is parsed and the socket the response is written to.
        /// </summary>
        HttpServerArgs m_args;
        Dictionary<string, string> m_headers = new Dictionary<string, string>();
        /// <summary>
        /// Filled field by field by ParseRequest. Headers is created only once the parser sees the
        /// newline that ends the request line.
        /// </summary>
        HTTPRequestStruct HTTPRequest;

        internal HttpWrapper(HttpServerArgs args)
        {
            HTTPRequest = new HTTPRequestStruct();
            m_args = args;
            // Parsing runs eagerly in the constructor, so SetupResponse can later read the request
            // headers to decide on cross-origin headers.
            ParseRequest(args.StringData);
        }

        /// <summary>
        /// These header names mirror a cross-origin request: the request's Origin and
        /// Access-Control-Request-Headers values are copied into the matching
        /// Access-Control-Allow-* response headers.
        /// </summary>
        internal static String XDOMAIN_ORIGIN_REQ = "Origin";
        internal static String XDOMAIN_ORIGIN_RESP = "Access-Control-Allow-Origin";
        internal static String XDOMAIN_HEADERS_RESP = "Access-Control-Allow-Headers";
        internal static String XDOMAIN_METHODS = "Access-Control-Allow-Methods";
        internal static String XDOMAIN_HEADERS_REQ = "Access-Control-Request-Headers";

        /// <summary>
        /// Sends msg as UTF-8 plain text with status 200 OK.
        /// </summary>
        internal void SendMessage(string msg)
        {
            byte[] data = System.Text.Encoding.UTF8.GetBytes(msg);
            string contentType = "text/plain";
            SendMessage(data, contentType);
        }

        internal void SendMessage(byte[] data, string contentType)
        {
            SendMessage(data, contentType, "200 OK");
        }

        /// <summary>
        /// The header block is encoded as ASCII, then the raw body is appended. Content-Length is
        /// the byte count of data, not a character count, so a UTF-8 body with multibyte characters
        /// is still framed correctly.
        /// </summary>
        internal void SendMessage(byte[] data, string contentType, string status)
        {
            HTTPResponseStruct response = new HTTPResponseStruct();
            SetupResponse(response, contentType);

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} {1}\r\n", response.Version, status);
            foreach (KeyValuePair<string,string> o in response.Headers)
            {
                sb.AppendFormat("{0}: {1}\r\n", o.Key, o.Value);
            }
            // Content-Length comes after the dictionary headers, and a bare CRLF closes the header
            // block. For example, 5 body bytes give "Content-Length: 5" followed by an empty line.
            sb.AppendFormat("Content-Length: {0}\r\n", data.Length);
            sb.Append("\r\n");
            byte[] header = System.Text.Encoding.ASCII.GetBytes(sb.ToString());
            // Header and body are copied into one buffer so the whole response goes out in a
            // single Send call.
            byte[] buf = new byte[header.Length + data.Length];
            int l = 0;
            foreach(byte b in header)
            {
                buf[l++] = b;
            }
            foreach(byte b in data)
            {
                buf[l++] = b;
            }
            // When the peer has already disconnected, nothing is sent and no error is raised here.
            if (m_args.Socket.Connected)
            {
                // The send buffer is enlarged to 204800, the same size the server uses for its
                // receive buffers.
                m_args.Socket.SendBufferSize = 204800;
                m_args.Socket.Send(buf, buf.Length, System.Net.Sockets.SocketFlags.None);
            }
        }

        /// <summary>
        /// Every response disables caching and asks the client to close the connection.
        /// Cross-origin headers are added only when the request carried an Origin header.
        /// Access-Control-Allow-Headers is added only when the request also listed the headers it
        /// wants to send, and those are echoed back unchanged.
        /// </summary>
        private void SetupResponse(HTTPResponseStruct response, string contentType)
        {
            // HTTPResponseStruct is a class, so these writes land in the same object the caller
            // then serializes.
            response.Headers["Content-Type"] = contentType;
            response.Headers["Cache-Control"] = "no-cache, no-store, must-revalidate";
            response.Headers["Pragma"] = "no-cache";
            response.Headers["Connection"] = "close";
            
            if (HTTPRequest.Headers.ContainsKey(XDOMAIN_ORIGIN_REQ))
            {
                response.Headers[XDOMAIN_ORIGIN_RESP] = HTTPRequest.Headers[XDOMAIN_ORIGIN_REQ];
                response.Headers[XDOMAIN_METHODS] = "GET, PUT, POST, DELETE, OPTIONS";
                if (HTTPRequest.Headers.ContainsKey(XDOMAIN_HEADERS_REQ))
                    response.Headers[XDOMAIN_HEADERS_RESP] = HTTPRequest.Headers[XDOMAIN_HEADERS_REQ];
            }
        }

        /// <summary>
        /// Current state of the ParseRequest state machine. It starts at the enum's default value
        /// and is never reset.
        /// </summary>
        private RState ParserState {get; set;}
        /// <summary>
        /// Walks the buffer one character per pass, and each state consumes or skips at most one
        /// character. Trace for "GET /a?x=1&amp;x=2 HTTP/1.1\r\nHost: h\r\n\r\n": Method "GET", URL
        /// "/a", Args x = "1, 2", Version "HTTP/1.1" and Headers Host = "h". The final blank line
        /// then sets the state to OK, because there is no Content-Length header.
        /// </summary>
        void ParseRequest(string myReadBuffer)
        {
            int ptr = 0;
            string value = "";
            string key = "";
            while (myReadBuffer.Length > ptr)
            {
                switch (ParserState)
                {
                    case RState.METHOD:
                        if (myReadBuffer[ptr] != ' ')
                            HTTPRequest.Method += myReadBuffer[ptr++].ToString();
                        else
                        {
                            ptr++;
                            ParserState = RState.URL;
                        }
                        break;
                    case RState.URL:
                        // A '?' starts the query string. Execute records that the URL had one,
                        // even an empty one. Args stays null for requests without a query.
                        if (myReadBuffer[ptr] == '?')
                        {
                            ptr++;
                            key = "";
                            HTTPRequest.Execute = true;
                            HTTPRequest.Args = new Dictionary<string, string>();
                            ParserState = RState.URLPARM;
                        }
                        else if (myReadBuffer[ptr] != ' ')
                            HTTPRequest.URL += myReadBuffer[ptr++].ToString();
                        else
                        {
                            ptr++;
                            // The path is URL-decoded only after it has been fully collected, so
                            // an encoded '?' or space in it (%3F, %20) cannot split the request
                            // line.
                            HTTPRequest.URL = System.Web.HttpUtility.UrlDecode(HTTPRequest.URL);
                            ParserState = RState.VERSION;
                        }
                        break;
                    case RState.URLPARM:
                        // A key ended by a space without an '=' is dropped and never added to
                        // Args.
                        if (myReadBuffer[ptr] == '=')
                        {
                            ptr++;
                            value = "";
                            ParserState = RState.URLVALUE;
                        }
                        else if (myReadBuffer[ptr] == ' ')
                        {
                            ptr++;
                            HTTPRequest.URL = System.Web.HttpUtility.UrlDecode(HTTPRequest.URL);
                            ParserState = RState.VERSION;
                        }
                        else
                        {
                            key += myReadBuffer[ptr++].ToString();
                        }
                        break;
                    case RState.URLVALUE:
                        if (myReadBuffer[ptr] == '&')
                        {
                            ptr++;
                            // Key and value are decoded separately, only after their delimiters
                            // were found, so an encoded '&' or '=' (%26, %3D) stays part of the
                            // text. A repeated key appends its value after a comma and a space.
                            key = System.Web.HttpUtility.UrlDecode(key);
                            value = System.Web.HttpUtility.UrlDecode(value);
                            HTTPRequest.Args[key] = HTTPRequest.Args.ContainsKey(key) ? HTTPRequest.Args[key] + ", " + value : value;
                            key = "";
                            ParserState = RState.URLPARM;
                        }
                        else if (myReadBuffer[ptr] == ' ')
                        {
                            ptr++;
                            key = System.Web.HttpUtility.UrlDecode(key);
                            value = System.Web.HttpUtility.UrlDecode(value);
                            HTTPRequest.Args[key] = HTTPRequest.Args.ContainsKey(key) ? HTTPRequest.Args[key] + ", " + value : value;
                            HTTPRequest.URL = System.Web.HttpUtility.UrlDecode(HTTPRequest.URL);
                            ParserState = RState.VERSION;
                        }
                        else
                            value += myReadBuffer[ptr++].ToString();
                        break;
                    case RState.VERSION:
                        // The version runs up to the line end. A '\r' is skipped and the '\n'
                        // switches to header parsing, so lines ending in a bare LF are accepted as
                        // well.
                        if (myReadBuffer[ptr] == '\r')
                        {
                            ptr++;// skip
                        }
                        else if (myReadBuffer[ptr] == '\n')
                        {
                            ptr++;// skip
                            key = "";
                            HTTPRequest.Headers = new Dictionary<string, string>();
                            ParserState = RState.HEADERKEY;
                        }
                        else
                            HTTPRequest.Version += myReadBuffer[ptr++].ToString();
                        break;
                    case RState.HEADERKEY:
                        // An empty line ends the headers. The Content-Length lookup is
                        // case-sensitive, so only that exact spelling selects the body state.
                        if (myReadBuffer[ptr] == '\r')
                        {
                            ptr++;
                        }
                        else if (myReadBuffer[ptr] == '\n')
                        {
                            ptr++;
                            if (HTTPRequest.Headers.ContainsKey("Content-Length"))
                            {
                                // A Content-Length that is not numeric makes Convert.ToInt32 throw
                                // out of the constructor.
                                HTTPRequest.BodySize = Convert.ToInt32(HTTPRequest.Headers["Content-Length"]);
                                ParserState = RState.BODY;
                            }
                            else
                                ParserState = RState.OK;
                        }
                        else if (myReadBuffer[ptr] == ':')
                        {
                            // The colon is skipped rather than ending the key. The space after it
                            // is what switches to reading the value, so header names cannot
                            // contain spaces.
                            ptr++;// skip
                        }
                        else if (myReadBuffer[ptr] != ' ')
                        {
                            key += myReadBuffer[ptr++].ToString();
                        }
                        else
                        {
                            ptr++;// skip
                            value = "";
                            ParserState = RState.HEADERVALUE;
                        }
                        break;
                    case RState.HEADERVALUE:
                        if (myReadBuffer[ptr] == '\r')
                        {
                            ptr++;
                        }
                        else if (myReadBuffer[ptr] != '\n')
                        {
                            value += myReadBuffer[ptr++].ToString();
                        }
                        else
                        {
                            ptr++;
                            // Dictionary.Add throws if the same header name appears twice in one
                            // request.
                            HTTPRequest.Headers.Add(key, value);
                            key = "";
                            ParserState = RState.HEADERKEY;
                        }
                        break;
                    case RState.BODY:
                        // The body is the rest of the buffer, taken as is. BodySize does not trim
                        // it and does not cause a wait for more data.
                        HTTPRequest.BodyData = myReadBuffer.Substring(ptr);
                        ParserState = RState.OK;
                        // Moving ptr to the end stops the loop.
                        ptr = myReadBuffer.Length;
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Plain bag of fields filled by ParseRequest. The string fields start null and are built by
    /// appending characters. Args and Headers stay null until the parser reaches a query string or
    /// the end of the request line.
    /// </summary>
    public class HTTPRequestStruct
    {
        public string Method;
        public string URL;
        public string Version; //NOT READ
        public Dictionary<string, string> Args;
        public bool Execute;
        public Dictionary<string, string> Headers;
        public int BodySize;
        public string BodyData;
    }
    /// <summary>
    /// Response settings. SendMessage reads only Version and Headers from this object.
    /// </summary>
    public class HTTPResponseStruct
    {
        public string Version = "HTTP/1.1";
        public Dictionary<string, string> Headers = new Dictionary<string, string>();
        public int Status;
        public int BodySize;
        public byte[] BodyData;
        public System.IO.FileStream fs;
    }


}
