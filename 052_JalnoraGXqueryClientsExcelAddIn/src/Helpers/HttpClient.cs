using System;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Helpers
{
    /// <summary>
    /// Wrapper for HttpWebRequest and HttpWebResponse classes.
    /// </summary>
    public class HttpClient
    {
        private BackgroundWorker m_RequestWorker;

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpClient"/> class.
        /// </summary>
        public HttpClient()
        {
            HasExecutedRequest = false;

            m_RequestWorker = new BackgroundWorker();
            m_RequestWorker.DoWork += new DoWorkEventHandler(RequestWorker_DoWork);
            m_RequestWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RequestWorker_RunWorkerCompleted);
        }

        /// <summary>
        /// Gets the headers returned in the response.
        /// </summary>
        /// <value>The headers.</value>
        public WebHeaderCollection Headers
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets a value indicating whether the client has executed requests.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has executed the request; otherwise, <c>false</c>.
        /// </value>
        public bool HasExecutedRequest
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the HTTP method executed.
        /// </summary>
        /// <value>The method value.</value>
        public string Method
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the status code returned in the response.
        /// </summary>
        /// <value>The status code.</value>
        public HttpStatusCode StatusCode
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the status description returned in the response.
        /// </summary>
        /// <value>The status description.</value>
        public string StatusDescription
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the response stream.
        /// </summary>
        /// <value>The response stream.</value>
        public Stream ResponseStream
        {
            get;
            private set;
        }

        /// <summary>
        /// Executes the specified request.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="method">The method.</param>
        /// <param name="args">The args.</param>
        public void Execute(string url, string method, string args)
        {
            DoRequest(url, method, args);
        }

        /// <summary>
        /// Executes the specified request asynchronously.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="method">The method.</param>
        /// <param name="args">The args.</param>
        public void BeginExecute(string url, string method, string args)
        {
            // Calls DoWork on background thread
            string[] args1 = new string[] { url, method, args };
            // BackgroundWorker throws InvalidOperationException if a previous BeginExecute is
            // still running.
            m_RequestWorker.RunWorkerAsync(args1);
        }

        /// <summary>
        /// Gets the response as a string.
        /// </summary>
        /// <returns></returns>
        public string GetResponseAsString()
        {
            // The reader disposes the stream, so the response can be read as a string only once.
            var response = ResponseStream;
            if (response == null)
            {
                return null;
            }

            string str = string.Empty;
            using (StreamReader reader = new StreamReader(response))
            {
                str = reader.ReadToEnd();
            }

            return str;
        }

        public event EventHandler ExecuteCompleted;

        #region Private methods

        /// <summary>
        /// Runs on the context that started the worker, and fires even when the request failed, so
        /// handlers cannot assume the properties hold a fresh response.
        /// </summary>
        private void RequestWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            FireEvent("ExecuteCompleted");
        }

        private void RequestWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] args = (string[])e.Argument;
            DoRequest(args[0], args[1], args[2]);
        }

        private void DoRequest(string url, string method, string args)
        {
            string serviceUrl = url;

            // Only GET appends args to the URL, unencoded: url "base" and args "a=1&b=2" give
            // "base?a=1&b=2". Other non-POST methods send no body, so args are ignored.
            if (method == "GET")
            {
                serviceUrl = CreateServiceUrlWithArgs(url, args);
            }

            var request = (HttpWebRequest)WebRequest.Create(new Uri(serviceUrl));
            request.Method = method;

            if (method == "POST")
            {
                throw new NotImplementedException();
            }
            else
            {
                // Failures are logged, not rethrown; the properties then keep whatever a previous
                // request left, and HasExecutedRequest stays false only if none succeeded.
                try
                {
                    var response = (HttpWebResponse)request.GetResponse();
                    HasExecutedRequest = true;
                    Headers = response.Headers;
                    Method = method;
                    ResponseStream = response.GetResponseStream();
                    StatusCode = response.StatusCode;
                    StatusDescription = response.StatusDescription;
                }
                catch (Exception ex)
                {
                    SystemLog.Instance.LogException(ex);
                }
            }
        }

        private string CreateServiceUrlWithArgs(string url, string args)
        {
            string serviceUrl = string.Format("{0}?{1}", url, args);
            return serviceUrl;
        }

        private void FireEvent(string eventName)
        {
            if (eventName == "ExecuteCompleted")
            {
                if (ExecuteCompleted != null)
                {
                    ExecuteCompleted(this, new EventArgs());
                }
            }
        }

        #endregion Private methods
    }
}
