/*
 * Sends one authenticated HTTP request to a TeamDev service path and returns the status code with
 * a text payload. ExecuteRequestAsync gets a token through TokenAuthorizationManager.GetToken,
 * joins the secured server URL with the service path and dispatches on the method name.
 * HandleRedirect may then resend the request once. Successful responses yield their body, other
 * statuses yield the request message text, and a malformed URI is logged and reported as
 * BadRequest.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Common.Exceptions;
using Jalnora.Packages.TeamDevClient.BL.Connectivity;
using Jalnora.Packages.TeamDevClient.BL.Data;
using Jalnora.Packages.TeamDevClient.BL.Resources;

namespace Jalnora.Packages.TeamDevClient.BL.Clients
{
	public static class RestAPIClient
	{
		private const string _GET_METHOD = "GET";
		private const string _POST_METHOD = "POST";
		private const string _PUT_METHOD = "PUT";
		private const string _DELETE_METHOD = "DELETE";

		public static async Task<(HttpStatusCode responseCode, string responseBody)> ExecuteRequestAsync(HttpMethod method, TeamDevelopmentData teamDevData, string service, HttpContent parameters)
		{
			using (HttpClient httpClient = new HttpClient())
			{
				CommunicationData data = new CommunicationData(teamDevData);

				// The token is fetched outside the try, so GetToken failures such as GxException
				// reach the caller unhandled.
				httpClient.DefaultRequestHeaders.Add("Authorization", $"OAuth {TokenAuthorizationManager.GetToken(data)}");

				try
				{
					// The service path is appended as plain text, so any slash between base URL
					// and path must come from one of the two strings.
					Uri uri = new Uri(DorveLiaConfig.GetSecuredUrl(data.Url) + service);

					HttpResponseMessage response;
					// The upper-cased method name is matched against the constants. Methods such
					// as PATCH reach default and throw a plain Exception, which the
					// UriFormatException catch does not handle.
					switch (method.ToString().ToUpper())
					{
						case _GET_METHOD:
							response = await httpClient.GetAsync( uri);
							response = HandleRedirect(httpClient, response, uri, method, null);

							if (response.IsSuccessStatusCode)
							{
								return (response.StatusCode, await response.Content.ReadAsStringAsync());
							}
							break;
						case _POST_METHOD:
							response = await httpClient.PostAsync(uri, parameters);
							response = HandleRedirect(httpClient, response, uri, method, parameters);

							if (response.IsSuccessStatusCode)
							{
								return (response.StatusCode, await response.Content.ReadAsStringAsync());
							}
							break;
						case _PUT_METHOD:
							response = await httpClient.PutAsync(uri, parameters);
							response = HandleRedirect(httpClient, response, uri, method, parameters);

							if (response.IsSuccessStatusCode)
							{

								return (response.StatusCode, await response.Content.ReadAsStringAsync());
							}
							break;
						case _DELETE_METHOD:
							response = await httpClient.DeleteAsync(uri);
							response = HandleRedirect(httpClient, response, uri, method, null);

							if (response.IsSuccessStatusCode)
							{
								return (response.StatusCode, await response.Content.ReadAsStringAsync());
							}
							break;
						default:
							throw new Exception(Messages.MethodNotAllowed);
					}
					// For a non-success status the second value is the request message's text, not
					// the response body.
					return (response.StatusCode, response.RequestMessage.ToString());
				}
				catch (UriFormatException e)
				{
					ExceptionManager.LogException($"{data.Url} service:{service}", e);
					return (HttpStatusCode.BadRequest, e.ToString());
				}
			}
		}

		private static HttpResponseMessage HandleRedirect(HttpClient client, HttpResponseMessage response, Uri uri, HttpMethod method, HttpContent content)
        {
			// Only a 401 is retried. The retry happens when the request ended on a different URI
			// than the one sent, on the same host.
			if(response.StatusCode == HttpStatusCode.Unauthorized)
            {
				Uri finalRequestUri = response.RequestMessage.RequestUri;
				if (finalRequestUri != uri && ValidateHost(finalRequestUri, uri))
				{
					switch (method.ToString().ToUpper())
					{
						case _GET_METHOD:
							// One blocking retry is made, and its response is returned whatever
							// its status.
							return client.GetAsync(finalRequestUri).Result;
						case _POST_METHOD:
							return client.PostAsync(finalRequestUri, content).Result;
						case _PUT_METHOD:
							return client.PutAsync(finalRequestUri, content).Result;
						case _DELETE_METHOD:
							return client.DeleteAsync(finalRequestUri).Result;
						default:
							throw new Exception(Messages.MethodNotAllowed);
					}
				}
            }

			return response;
        }

		private static Boolean ValidateHost(Uri finalRequestUri, Uri uri)
        {
			return finalRequestUri.Host.Equals(uri.Host);
		}
	}
}
