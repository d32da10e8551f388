/*
 * Static helpers for uris and ports: a null-or-empty check, a segment-by-segment comparison of two
 * absolute uris, a search for a local port not in use, and a rewrite of a url path down to
 * letters, digits and a few marks. The methods share no state, and the last two log any failure
 * through ExceptionManager and return the value they were given.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using log4net;
using Jalnora.Common.Exceptions;
using log4net.Config;

namespace Jalnora.Common.Helpers.Url
{
    public class UriHelper
    {
        private const int MAX_PORT_NUMBER = 65535;

        /// <summary>
        /// Throws when the text can't stand for a uri: null or empty.
        /// </summary>
        public static void ValidateUri(string uri)
        {
            if (string.IsNullOrEmpty(uri)) throw (new ArgumentNullException("uri"));
        }

        /// <summary>
        /// Compares to uri
        /// </summary>
        public static bool IsEqualTo(Uri u1, Uri u2)
        {
            if (u1 == null) throw (new ArgumentNullException("u1"));
            if (u2 == null) throw (new ArgumentNullException("u2"));

            string[] sU1 = u1.AbsoluteUri.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
            string[] sU2 = u2.AbsoluteUri.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);

            if (sU1.Length != sU2.Length) return false;

            for (int i = sU1.Length - 1; i >= 0; i--)
            {
                if (sU1[i] != sU2[i]) return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the first port from startingPort up that no local TCP connection, TCP listener
        /// or UDP listener holds; e.g. start 8000 with 8000 and 8001 taken gives 8002.
        /// </summary>
        public static int AvailablePort(int startingPort)
        {
            try
            {
                var portArray = new System.Collections.Generic.List<int>();

                IPGlobalProperties properties = IPGlobalProperties.GetIPGlobalProperties();

                // Active connections
                TcpConnectionInformation[] connections = properties.GetActiveTcpConnections();
                portArray.AddRange(from n in connections
                                   where n.LocalEndPoint.Port >= startingPort
                                   select n.LocalEndPoint.Port);

                // Active tcp listners - WCF service listening in tcp
                var endPoints = properties.GetActiveTcpListeners();
                portArray.AddRange(endPoints.Where(n => n.Port >= startingPort).Select(n => n.Port));

                // Active udp listeners
                endPoints = properties.GetActiveUdpListeners();
                portArray.AddRange(endPoints.Where(n => n.Port >= startingPort).Select(n => n.Port));

                portArray.Sort();

                // With startingPort at or above MAX_PORT_NUMBER this loop never runs and
                // startingPort is returned.
                for (int i = startingPort; i < MAX_PORT_NUMBER; i++)
                    if (!portArray.Contains(i))
                        return i;
            }
            catch (Exception e)
            {
                ExceptionManager.LogException(e);
            }

            // Reached when the search finds nothing or a query threw, so startingPort comes back
            // even if it is in use.
            return startingPort;
        }

        /// <summary>
        /// Canonizes a URL name into standard IIS format
        /// </summary>
        public static string CanonizeVirtualDirectoryName(string url)
        {
            try
            {
                bool changed = false;
                if (!url.EndsWith("/") && !url.EndsWith("\\"))
                {
                    url = url + "/";
                    changed = true;
                }
                var uri = new Uri(url);
                var sb = new StringBuilder();
                for (int i = 0; i < uri.LocalPath.Length; i++)
                {
                    char chr = uri.LocalPath[i];
                    // A slash or backslash is kept only as the first or last character; elsewhere
                    // it fails the test below and is dropped, so "/a/b/" becomes "/ab/".
                    if (i == 0 || i == (uri.LocalPath.Length - 1))
                    {
                        if ((chr == '/') || (chr == '\\'))
                        {
                            sb.Append(chr);
                            continue;
                        }
                    }
                    if (char.IsLetterOrDigit(chr) || (chr == '.') || (chr == '_') || (chr == '-') || (chr == '~'))
                        sb.Append(chr);
                    else
                        changed = true;
                }

                if (changed)
                    url = uri.AbsoluteUri.Replace(uri.LocalPath, sb.ToString());
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
            }
            // After an exception the url comes back as it stood, with the slash already appended
            // if that step ran.
            return url;
        }
    }
}
