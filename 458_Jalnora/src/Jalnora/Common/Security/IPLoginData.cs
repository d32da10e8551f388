/*
 * Carries the endpoint and form values that OAuthHelper.Login posts: the target URI, client id and
 * secret, and user name and password. It also defines the header key and content type Login uses,
 * plus a static DefaultUri that any caller can read or replace, though Login reads only the
 * instance Uri.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Reflection;
using System;

namespace Jalnora.Common.Security
{
    public class IPLoginData
    {
        /// <summary>
        /// These are internal and shared with OAuthHelper; the content type matches the URL-encoded
        /// body that Login builds.
        /// </summary>
        internal static readonly string USER_AGENT = "User-Agent";
        internal static readonly string CONTENT_TYPE_KEY = "Content-Type";
        internal static readonly string CONTENT_TYPE_VALUE = "application/x-www-form-urlencoded";
        private static string _serverUri = USER_AGENT;

        public static string DefaultUri
        {
            get { return _serverUri; }
            set { _serverUri = value; }
        }

        /// <summary>
        /// Login escapes each of these values with Uri.EscapeDataString, which throws on null; the
        /// exception is caught there and produces a failed result with Status 0.
        /// </summary>
        private string _uri;
        private string _clientId;
        private string _clientSecret;
        private string _userName;
        private string _password;

        public string Uri
        {
            get { return _uri; }
            set { _uri = value; }
        }
        public string ClientId
        {
            get { return _clientId; }
            set { _clientId = value; }
        }
        public string ClientSecret
        {
            get { return _clientSecret; }
            set { _clientSecret = value; }
        }
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
    }
}
