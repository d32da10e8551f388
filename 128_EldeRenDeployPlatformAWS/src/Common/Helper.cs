/*
 * Treats only HTTP 200 OK and 201 Created as successful AWS responses.
 */
using System.Net;

namespace EldeRen.Deploy.Platform.AWS.Common
{
	public static class Helper
	{
		public static bool IsValidResponse(HttpStatusCode code)
		{
			return code == HttpStatusCode.OK || code == HttpStatusCode.Created;
		}
	}
}
