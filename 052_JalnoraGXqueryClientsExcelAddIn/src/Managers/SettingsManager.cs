/*
 * Holds the add-in's persisted Settings and turns them into connection parameters for a GXquery
 * client. An explicit services URL, when set, overrides the separate host, port, base path and
 * secure flag. SetConnectionInfo applies the connection values to a client.
 * ValidateConnectionSettings uses it on a throwaway client to test the connection by starting a
 * session with a token. Problems are reported as GXqueryException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalnora.GXquery.API;
using Jalnora.GXquery.Clients.Excel.AddIn.Properties;
using Jalnora.GXquery.Clients.Excel.AddIn.Resources;
using GeneXus.Application;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Managers
{
    internal class SettingsManager : IManager
    {
        #region Constructors

        /// <summary>
        /// Wraps Settings.Default, so every caller shares and saves the same application settings
        /// object.
        /// </summary>
        private SettingsManager() {
            m_Settings = Settings.Default;
        }

        #endregion

        #region Attributes

        private static SettingsManager s_Instance;
        private Settings m_Settings;

        #endregion

        #region Properties

        public static SettingsManager Instance {
            get {
                if (s_Instance == null) {
                    s_Instance = new SettingsManager();
                }

                return s_Instance;
            }
        }

        public bool AddInWasConfigured {
            get { return Settings.Configured; }
        }

        public Settings Settings {
            get { return m_Settings; }
        }

        #endregion

        #region Methods

        public string GetGXqueryUrl() {
            string url = m_Settings.GXqueryUrl;

            if (string.IsNullOrEmpty(url)) {
                StringBuilder sb = new StringBuilder();
                sb.Append(m_Settings.Secure ? "https" : "http");
                sb.Append("://");
                sb.Append(m_Settings.Host);
                sb.Append(":");
                sb.Append(m_Settings.Port);
                sb.Append(m_Settings.BaseUrl);
                url = sb.ToString();
            }

            return url;
        }

        /// <summary>
        /// Uses a new context and client so the test leaves the session client untouched. It
        /// returns normally when the connection looks valid and throws GXqueryException otherwise.
        /// </summary>
        public void ValidateConnectionSettings() {
            IGxContext context = new GxContext();
            API.GXquery query = new API.GXquery(context);

            SetConnectionInfo(query);

            List<GXqueryError> errors = null;

            try {
                query.StartSessionByToken("TEST_CONNECTION", out errors);
            }
            catch (UriFormatException e) {
                throw new GXqueryException(e.Message, e);
            }
            catch (InvalidCastException e) {
                // An InvalidCastException is reported as an invalid services URL, quoting the
                // effective URL from GetGXqueryUrl.
                throw new GXqueryException(String.Format(Messages.InvalidGXqueryServicesUrl, GetGXqueryUrl()), e);
            }
            catch (Exception) {
                // Trying to not give it up?
                try {
                    // Any other exception gets one more attempt; only a second failure is wrapped
                    // with the generic unexpected-error message.
                    query.StartSessionByToken("TEST_CONNECTION", out errors);
                }
                catch (Exception e) {
                    throw new GXqueryException(Messages.UnexpectedError + Environment.NewLine + Environment.NewLine + e.Message);
                }
            }

            // Only an error code of 1 in the first reported error fails validation; other codes
            // and empty lists pass.
            if (errors != null && errors.Count > 0 && errors[0].Code == 1)
                throw new GXqueryException(errors[0].Message);
        }

        public void SetConnectionInfo(API.GXquery query) {
            string host = m_Settings.Host;
            short port = (short)m_Settings.Port;
            string baseUrl = m_Settings.BaseUrl;
            bool secure = m_Settings.Secure;

            // If the services URL was specified, override the host, port and base path.

            string servicesUrl = m_Settings.GXqueryUrl;

            // A URL that fails to parse sets empty host, port 0, empty path and non-secure. No
            // exception is thrown here, so a bad URL shows up later as a connection failure.
            if (!String.IsNullOrEmpty(servicesUrl)) {
                try {
                    Uri uri = new Uri(servicesUrl);

                    host = uri.Host;
                    port = (short)uri.Port;
                    // Segments holds the path pieces, such as "/", "api/" and "v1/", so joining
                    // them rebuilds "/api/v1/" without query or fragment. A URL without a port
                    // gets the scheme's default port from Uri.
                    baseUrl = String.Join(String.Empty, uri.Segments);
                    secure = uri.Scheme.Equals("https", StringComparison.InvariantCultureIgnoreCase);
                }
                catch (Exception) {
                    host = String.Empty;
                    port = 0;
                    baseUrl = String.Empty;
                    secure = false;
                }
            }

            query.Connection.Host = host;
            query.Connection.Port = port;
            query.Connection.BaseURL = baseUrl;
            query.Connection.Secure = secure;
        }

        public void Initialize() {
        }

        public void Shutdown() {
        }

        #endregion
    }
}
