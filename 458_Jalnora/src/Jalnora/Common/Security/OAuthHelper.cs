/*
 * Performs a password-grant OAuth login. Login posts a URL-encoded form built from an IPLoginData,
 * deserializes the JSON reply into a private type, and copies the token and user guid into an
 * OAuthLoginResult. Failures while writing or reading inside the try are returned as Success
 * false, with the HTTP status, -1 when no response arrived, or 0 for other exceptions.
 */
using Jalnora.Common.Helpers;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace Jalnora.Common.Security
{
    /// <summary>
    /// The setters are internal, so only this assembly fills in results; Status stays 0 unless a
    /// response or WebException sets it.
    /// </summary>
    public class OAuthLoginResult
    {
        public bool Success { get; internal set; }
        public int Status { get; internal set; }
        public string AccessToken { get; internal set; }
        public string RefreshToken { get; internal set; }
        public Guid UserGuid { get; internal set; }
    }

    public static class OAuthHelper
    {
        public static OAuthLoginResult Login(IPLoginData loginData)
        {
            OAuthLoginResult result = new OAuthLoginResult();
            HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(loginData.Uri);

            request.Method = WebRequestMethods.Http.Post;
            // Sends the running executable's file version as the User-Agent header value.
            request.Headers[IPLoginData.USER_AGENT] = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Windows.Forms.Application.ExecutablePath).FileVersion;
            request.ContentType = IPLoginData.CONTENT_TYPE_VALUE;

            if (request.ContentType == IPLoginData.CONTENT_TYPE_VALUE)
            {
                try
                {
                    // Each value is percent-encoded so that & or = inside a field cannot split the
                    // form, for example a password a&b is sent as a%26b.
                    string msgBody = string.Format("grant_type={0}&username={1}&password={2}&client_id={3}&client_secret={4}", Uri.EscapeDataString("password"),
                                                                                                                               Uri.EscapeDataString(loginData.UserName),
                                                                                                                               Uri.EscapeDataString(loginData.Password),
                                                                                                                               Uri.EscapeDataString(loginData.ClientId),
                                                                                                                               Uri.EscapeDataString(loginData.ClientSecret));
                    byte[] sendData = System.Text.UTF8Encoding.UTF8.GetBytes(msgBody);
                    // ContentLength must be the UTF-8 byte count, not the character count, because
                    // a non-ASCII character takes more than one byte.
                    request.ContentLength = sendData.Length;

                    using (var streamWriter = request.GetRequestStream())
                    {
                        streamWriter.Write(sendData, 0, sendData.Length);
                        streamWriter.Flush();
                        streamWriter.Close();
                    }

                    using (WebResponse response = request.GetResponse())//throws exception for 400-500 bad request
                    {
                        result.Status = (int)((HttpWebResponse)response).StatusCode;

                        var httpResponseStream = response.GetResponseStream();
                        StreamReader streamReader = new StreamReader(httpResponseStream);
                        string rer = streamReader.ReadToEnd();
                        var serializer = new JavaScriptSerializer();
                        // The serializer fills access_token and user_guid from the matching keys
                        // in the reply.
                        var tokenData = serializer.Deserialize<LoginResponseData>(rer);
                        result.AccessToken = tokenData.access_token;
                        result.UserGuid = tokenData.user_guid;
                        result.Success = true;
                    }
                }
                catch (WebException webException)
                {
                    // For HTTP error codes the server's reply is attached here; on connection or
                    // name-resolution failures Response is null, so -1 is recorded instead.
                    var response = webException.Response;

                    if (response != null)
                        result.Status = (int)((HttpWebResponse)response).StatusCode;
                    else
                        result.Status = -1;

                    result.Success = false;


                }
                catch (Exception)
                {
                    result.Success = false;
                }
            }
            return result;
        }

        /// <summary>
        /// The property names match the JSON keys of the token reply, because deserialization binds
        /// fields by name.
        /// </summary>
        private class LoginResponseData
        {
            public string access_token { get; set; }
            public Guid user_guid { get; set; }
        }
    }
}
