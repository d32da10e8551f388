/*
 * Sends prepared HttpWebRequest objects and turns their responses into a success flag. One
 * overload streams the response into an output service line by line. The other returns the whole
 * body through a ref string. Both log a failed request with the URL's query string left out, and
 * both close the response in every case.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Tracing;
using System;
using System.IO;
using System.Net;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
    internal class HttpRequestHelper
    {
        private const string ERROR_LINE = ">>>Error";

        /// <summary>
        /// Lines that begin with "&gt;&gt;&gt;Error" (ignoring case) set failure and are not
        /// echoed. All other lines, including empty ones, go to output. When output is null the
        /// body is never read, so the result is true unless the request throws.
        /// </summary>
        internal static bool SendHTTPRequest(HttpWebRequest request, IOutputService output)
        {
            bool isSuccess = true;

            HttpWebResponse response = null;
            try
            {
                response = request.GetResponse() as HttpWebResponse;

                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    if (output != null)
                    {
                        while (!reader.EndOfStream)
                        {
                            string line = reader.ReadLine();
                            // A single error line is enough to make the overall result false, but
                            // reading still continues to the end of the stream.
                            if (!String.IsNullOrEmpty(line) && line.StartsWith(ERROR_LINE, StringComparison.OrdinalIgnoreCase))
                            {
                                isSuccess = false;
                            }
                            else
                            {
                                output.AddLine(line);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TraceManager.Error("Could not get response from: " + request.Address.GetLeftPart(UriPartial.Path), ex);
                isSuccess = false;
            }
            finally
            {
                // The response is closed whether reading succeeded or threw.
                if (response != null)
                    response.Close();
            }

            return isSuccess;
        }

        /// <summary>
        /// diag is cleared first. It then holds the response body, or the error text if something
        /// throws. The call succeeds only on status 200.
        /// </summary>
        internal static bool SendHTTPRequest(HttpWebRequest request, ref string diag)
        {
            bool isSuccess = false;
            string responseBody = string.Empty;
            HttpWebResponse response = null;
            try
            {
                diag = string.Empty;
                response = request.GetResponse() as HttpWebResponse;

                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    responseBody = reader.ReadToEnd();
                    isSuccess = response.StatusCode == HttpStatusCode.OK;
                    diag = responseBody;
                }
            }
            catch (Exception ex)
            {
                TraceManager.Error("Could not get response from: " + request.Address.GetLeftPart(UriPartial.Path), ex);
                diag = GetMessage(responseBody, ex);
                isSuccess = false;
            }
            finally
            {
                if (response != null)
                    response.Close();
            }
            return isSuccess;
        }

        /// <summary>
        /// A body of "busy" and an exception message of "timeout" give "busy\ntimeout". An empty
        /// body gives just "timeout".
        /// </summary>
        private static string GetMessage(string responseBody, Exception ex)
        {
            if (!string.IsNullOrEmpty(responseBody))
                responseBody += "\n";

            return responseBody += ex.Message;
        }
    }
}
