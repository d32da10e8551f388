/*
 * Sends an HTTP request and turns the response into a success flag. One overload streams body
 * lines to an output service. The other returns the whole body, or the error text, through diag.
 * Both close the response and log the path of any failing request.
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
		const string ERROR_LINE = ">>>Error";
		internal static bool SendHTTPRequest(HttpWebRequest request, IOutputService output)
		{
			bool result = true;

			HttpWebResponse response = null;
			try
			{
				response = request.GetResponse() as HttpWebResponse;
				using (StreamReader reader = new StreamReader(response.GetResponseStream()))
				{
					if (output != null)
					{
						// When output is null, the body is never read, and the result stays true
						// unless an exception occurs.
						while (!reader.EndOfStream)
						{
							string line = reader.ReadLine();
							// A line starting with >>>Error, in any letter case, marks failure and
							// is not echoed. Reading still continues through the rest of the body.
							if (!string.IsNullOrEmpty(line) && line.StartsWith(ERROR_LINE, StringComparison.OrdinalIgnoreCase))
							{
								result = false;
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
				result = false;
			}
			finally
			{
				if (response != null)
					response.Close();
			}
			return result;
		}

		internal static bool SendHTTPRequest(HttpWebRequest request, ref string diag)
		{
			bool result = false;
			string body = string.Empty;

			HttpWebResponse response = null;
			try
			{
				diag = string.Empty;
				response = request.GetResponse() as HttpWebResponse;
				using (StreamReader reader = new StreamReader(response.GetResponseStream()))
				{
					body = reader.ReadToEnd();
					// Only status 200 counts as success, though diag holds the body either way.
					result = response.StatusCode == HttpStatusCode.OK;
					diag = body;
				}
			}
			catch (Exception ex)
			{
				TraceManager.Error("Could not get response from: " + request.Address.GetLeftPart(UriPartial.Path), ex);
				// GetResponse raises WebException for error statuses, so the body is usually still
				// empty here and diag carries just the exception message.
				diag = GetMessage(body, ex);
				result = false;
			}
			finally
			{
				if (response != null)
					response.Close();
			}
			return result;
		}

		private static string GetMessage(string responseBody, Exception ex)
		{
			// The newline is added only when there is a body, so a message alone has no leading
			// line break.
			if (!string.IsNullOrEmpty(responseBody))
				responseBody += "\n";
			return responseBody += ex.Message;
		}
	}
}
