/*
 * Asks a server's gxcloud/createdb endpoint to create a database, passing the DBMS, database name,
 * user and password in the query string. The request is skipped with success when UseObroLioCloud
 * is true. Otherwise the result and diag come from SendHTTPRequest.
 */
using System;
using System.IO;
using System.Net;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	internal class DeployCloudHelper
	{
		internal static bool CreateDB(string serverURL, int dbms, string databaseName, string userId, string userPassword, ref string diag)
		{
			if (CloudHelper.UseObroLioCloud())
				return true;
			var wreq = (HttpWebRequest)WebRequest.Create(Uri.EscapeUriString(string.Format("{0}/gxcloud/createdb?dbms={1}&dbname={2}&user={3}&pass={4}", serverURL, dbms, databaseName, userId, userPassword)));
			return HttpRequestHelper.SendHTTPRequest(wreq, ref diag);
		}
	}
}
