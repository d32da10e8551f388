/*
 * Sends authenticated HTTP requests to a Jenkins server and reduces each reply to a status code
 * and a string. JenkinsWebClient holds the async calls behind one lazily created instance, and
 * JenkinsWebClientManager wraps them in blocking calls for synchronous callers. The key passed to
 * most calls is both the base URL and the lookup for the Basic credentials header. The instance
 * check instead builds that header from the provider's own user and token. Each request creates
 * and disposes its own HttpClient, so no connection state is kept between calls.
 */
using EldeRen.ContinuousIntegration.Jenkins.Resources;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Net.Http;
using System.Net;
using EldeRen.ContinuousIntegration.Common.Entities;
using System.Threading.Tasks;
using EldeRen.ContinuousIntegration.Jenkins.Helpers;

namespace EldeRen.ContinuousIntegration.Jenkins
{
    public class JenkinsWebClient
    {
        #region Contructor
        private static readonly object padlock = new object();
        static JenkinsWebClient m_instance = null;
        /// <summary>
        /// The lock makes concurrent first accesses create a single instance; later calls still
        /// take the lock but only return the stored one.
        /// </summary>
        internal static JenkinsWebClient Instance
        {
            get
            {
                lock (padlock)
                {
                    if (m_instance == null)
                    {
                        m_instance = new JenkinsWebClient();
                    }
                    return m_instance;
                }
            }
        }
        #endregion

        #region global
        private const string _GET_METHOD = "GET";
        private const string _POST_METHOD = "POST";
        /// <summary>
        /// Joins base URL and service path with a slash, so key "base" and service "api/json" give
        /// "base/api/json".
        /// </summary>
        private const string REQUEST_CURL_URI = "{0}/{1}";
        /// <summary>
        /// Sends one request of the given method with no body. On a success status the second item
        /// is the response body; otherwise it is the text of the request message, so callers must
        /// check the status before treating the string as content.
        /// </summary>
        internal async Task<(HttpStatusCode,string)> ExecuteCURLAsync(HttpMethod method, string key, string service, bool allowRedirect = true)
        {
            // With allowRedirect false, a 3xx reply is returned as is and, not being a success
            // status, comes back with the request text.
            var webRequest = new WebRequestHandler() { AllowAutoRedirect = allowRedirect };
            using (HttpClient httpClient = new HttpClient(webRequest))
            {
                string url = string.Format(REQUEST_CURL_URI, key, service);

                using (var request = new HttpRequestMessage(method, url))
                {
                    var credHeader = JenkinsConfigurationManager.GetCredentialsHeader(key);
                    // TryAddWithoutValidation adds the header without the header parser checking
                    // the value's format.
                    request.Headers.TryAddWithoutValidation("Authorization", "Basic " + credHeader);
                    HttpResponseMessage response = await httpClient.SendAsync(request); 

                    if (response.IsSuccessStatusCode)
                    {
                        HttpStatusCode status = response.StatusCode;
                        string ReadAsString = await response.Content.ReadAsStringAsync();
                        return (status, ReadAsString);
                    }
                    else
                    {
                        return (response.StatusCode, response.RequestMessage.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Only GET and POST are handled, chosen by comparing the method's string form; any other
        /// method throws before a request is sent. The parameters content is used only as the POST
        /// body.
        /// </summary>
        internal async Task<(HttpStatusCode, string)> ExecuteRequestAsync(HttpMethod method, string key, string service, HttpContent parameters)
        {
            using (HttpClient httpClient = new HttpClient())
            {
                var credHeader = JenkinsConfigurationManager.GetCredentialsHeader(key);
                httpClient.DefaultRequestHeaders.Add("Authorization", "Basic " + credHeader);
                string url = string.Format(REQUEST_CURL_URI, key, service);
                HttpResponseMessage response;
                switch (method.ToString())
                {
                    case _GET_METHOD:
                        response = await httpClient.GetAsync(url);
                        if (response.IsSuccessStatusCode)
                        {
                            HttpStatusCode status = response.StatusCode;
                            string ReadAsString = await response.Content.ReadAsStringAsync();
                            return (status, ReadAsString);
                        }
                        else
                        {
                            return (response.StatusCode, response.RequestMessage.ToString());
                        }

                    case _POST_METHOD:
                        response = await httpClient.PostAsync(url, parameters);
                        if (response.IsSuccessStatusCode)
                        {
                            HttpStatusCode status = response.StatusCode;
                            string ReadAsString = await response.Content.ReadAsStringAsync();
                            return (status, ReadAsString);
                        }
                        else
                        {
                            // A failed POST reports the first X-Error header value when one is
                            // present and falls back to the response body otherwise.
                            if (response.Headers.TryGetValues("X-Error", out IEnumerable<string> errors))
                            {
                                return (response.StatusCode, errors.FirstOrDefault());
                            } else
                            {
                                HttpStatusCode status = response.StatusCode;
                                string ReadAsString = await response.Content.ReadAsStringAsync();
                                return (status, ReadAsString);
                            }
                        }
                    default:
                        throw new Exception(Messages.METHOD_NOT_ALLOWED);
                }
            }
        }

        /// <summary>
        /// Tests credentials carried in the Provider itself rather than those stored for a key. Any
        /// non-success status is reported with the same fixed unauthorized message, whatever the
        /// real status.
        /// </summary>
        internal async Task<(HttpStatusCode, string)> CheckInstanceRequest(Provider providerInstance, string service)
        {
            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    // Basic authentication value: "user:token" as ASCII bytes, Base64-encoded.
                    string credHeader = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{providerInstance.Credentials.User}:{providerInstance.Credentials.Token}"));
                    httpClient.DefaultRequestHeaders.Add("Authorization", "Basic " + credHeader);
                    string url = string.Format(REQUEST_CURL_URI, providerInstance.Url, service);
                    HttpResponseMessage response = await httpClient.GetAsync(url);
                    if (response.IsSuccessStatusCode)
                    {
                        HttpStatusCode status = response.StatusCode;
                        string ReadAsString = await response.Content.ReadAsStringAsync();
                        return (status, ReadAsString);
                    }
                    else
                    {
                        return (response.StatusCode, "Unauthorized. Incorrect user or token");
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions while building or sending become BadRequest: one with an inner
                // exception is reported as no provider at the URL, one without as a malformed URL.
                return ex.InnerException != null ? (HttpStatusCode.BadRequest, "Provider not found in this URL") 
                                                 : (HttpStatusCode.BadRequest, "Url has wrong format. It should be http://<hostname>:<port>");
            }
        }
        #endregion
    }
    /// <summary>
    /// Blocking wrappers over the shared JenkinsWebClient instance, which is captured once when
    /// this class is first used.
    /// </summary>
    public static class JenkinsWebClientManager
    {
        static JenkinsWebClient m_client = JenkinsWebClient.Instance;
        /// <summary>
        /// Jenkins remote API query asking only for job names, used as a small probe of the server.
        /// </summary>
        const string BASIC_CHECK = "api/json?depth=1&pretty=true&tree=jobs[name]";
        public static (HttpStatusCode, string) ExecuteCURL(HttpMethod method, string key, string service)
        {
            // Task.Run starts the async call on the thread pool before Wait blocks, so its awaits
            // do not resume on the caller's context; a failure surfaces from Wait as an
            // AggregateException.
            Task<(HttpStatusCode, string)> response = Task.Run(() => 
            {
                // This path always disables automatic redirects.
                return m_client.ExecuteCURLAsync(method, key, service,false); 
            });
            response.Wait();
            return (response.Result.Item1, response.Result.Item2);
        }

        public static (HttpStatusCode, string) ExecuteRequest(HttpMethod method, string key, string service, HttpContent parameters = null)
        {
            Task<(HttpStatusCode, string)> response = Task.Run(() =>
            {
                return m_client.ExecuteRequestAsync(method, key, service, parameters);
            });
            response.Wait();
            return (response.Result.Item1, response.Result.Item2);
        }

        public static Result CheckInstance(Provider providerInstance)
        {
            // Blocks on the task directly with GetAwaiter().GetResult(), which rethrows the
            // original exception rather than an AggregateException.
            var response = m_client.CheckInstanceRequest(providerInstance, BASIC_CHECK);
            (HttpStatusCode status, string body) = response.GetAwaiter().GetResult();
            // Only 200 counts as success; another success code such as 201 yields a failed Result
            // carrying the response body.
            if (status != HttpStatusCode.OK)
                return new Result(false,body);
            else
                return new Result(true, "");

        }
    }
}
