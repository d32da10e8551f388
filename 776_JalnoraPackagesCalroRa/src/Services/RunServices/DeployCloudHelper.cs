/*
 * Creates a database on a remote cloud service by building a query URL and sending a single HTTP
 * request through HttpRequestHelper. Whether the call succeeds and what text ends up in diag come
 * from that helper's diag overload.
 */
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Helpers;
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
    internal class DeployCloudHelper
    {
        /// <summary>
        /// Returns true without any request when CloudHelper.UseObroLioCloud() holds, leaving
        /// diag untouched; otherwise the result and diag come from the HTTP call.
        /// </summary>
        internal static bool CreateDB(string serverURL, int dbms, string databaseName, string userId, string userPassword, ref string diag)
        {
            if (CloudHelper.UseObroLioCloud())
            {
                return true;
            }
            else
            {
                // The server URL is escaped with EscapeUriString so its scheme and slashes stay
                // intact. Name, user and password use EscapeDataString, so an '&' or '=' inside a
                // value cannot split the query. Null values become empty parameters.
                string url = string.Format("{0}/gxcloud/createdb?dbms={1}&dbname={2}&user={3}&pass={4}",
                    Uri.EscapeUriString(serverURL ?? string.Empty),
                    dbms,
                    Uri.EscapeDataString(databaseName ?? string.Empty),
                    Uri.EscapeDataString(userId ?? string.Empty),
                    Uri.EscapeDataString(userPassword ?? string.Empty));
                HttpWebRequest request = HttpWebRequest.Create(url) as HttpWebRequest;
                // On any failure, diag is overwritten with the error details.
                return HttpRequestHelper.SendHTTPRequest(request, ref diag);
            }
        }
    }
}
