/*
 * Obtains OAuth access tokens for the DorveLia server named in a CommunicationData and caches them
 * per server. GetToken prefers a token already set on the data. Next it tries a token stored in
 * credentials under a key built from the URL, rechecking it against oauth/userinfo at most once
 * per TokenValidationInterval seconds. Otherwise it posts a form to oauth/access_token and saves
 * the token it gets back. A per-key lock makes lookups for the same server run one at a time.
 * LoadToken fills data.AuthenticationToken without contacting the token endpoint.
 */
using Jalnora.Packages.TeamDevClient.BL.Data;
using Jalnora.Common.Helpers;
using System;
using System.Net.Http;
using Newtonsoft.Json;
using Jalnora.Packages.TeamDevClient.BL.Resources;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using System.Collections.Concurrent;
using Jalnora.Common.Security;
using Jalnora.Packages.TeamDevClient.BL.Connectivity;

namespace Jalnora.Packages.TeamDevClient.BL.Connectivity
{
	public static class TokenAuthorizationManager
	{
		/// <summary>
		/// Property names match the JSON fields of the access_token reply, so Json.NET maps them
		/// directly.
		/// </summary>
		public class AccesTokenResponse
		{
			public string access_token { get; set; }
			public string scope { get; set; }
			public string user_guid { get; set; }
			public string refresh_token { get; set; }
			public AccesTokenResponseError error { get; set; }
		}

		public class AccesTokenResponseError
		{
			public string code { get; set; }
			public string message { get; set; }
		}

		private const string DORVELIA_APP_ID = "YOUR_DORVELIA_APP_ID";
		private const string DORVELIA_REPOSITORY_ID = "YOUR_DORVELIA_REPOSITORY_ID";
		internal static string DefaultToken { get; set; }

		/// <summary>
		/// One lock object per key, created on first use and never removed.
		/// </summary>
		private static ConcurrentDictionary<string, object> TokenKeyLock = new ConcurrentDictionary<string, object>();
		/// <summary>
		/// Time of each key's last successful check; a missing entry is read as DateTime.MinValue,
		/// which forces a server check.
		/// </summary>
		private static ConcurrentDictionary<string, DateTime> TokenLastValidated = new ConcurrentDictionary<string, DateTime>();
		/// <summary>
		/// Seconds; 120 when the user setting is absent.
		/// </summary>
		private static readonly int TokenValidationInterval =
			ConfigurationHelper.GetUserSetting<int>("TeamDevTokenValidationInterval", 120);

		private static string GetKey(CommunicationData data)
		{
			return $"DorveLia:{data.Url.Substring(data.Url.IndexOf("//")+"//".Length)}";
		}

		private static IEnumerable<KeyValuePair<string, string>> TokenRequestBodyFields(string username, string password)
		{
			yield return new KeyValuePair<string, string>("client_id", DORVELIA_APP_ID);

			// The username must look like "type\name", or userArray[1] throws. For example,
			// "LOCAL\admin" gives grant_type password, username admin and AuthenticationTypeName
			// LOCAL. Because the iterator is lazy, that exception is raised while
			// FormUrlEncodedContent reads it, inside GetTokenFromServer's try.
			var userArray = username.Split('\\');

			if (userArray[0].ToLower() == "local")
			{
				yield return new KeyValuePair<string, string>("grant_type", "password");
			}
			else
			{
				yield return new KeyValuePair<string, string>("grant_type", "ExternalWebService");
			}

			yield return new KeyValuePair<string, string>("scope", "FullControl");
			yield return new KeyValuePair<string, string>("username", userArray[1]);
			yield return new KeyValuePair<string, string>("password", password);

			yield return new KeyValuePair<string, string>("additional_parameters", "{\"AuthenticationTypeName\":\"" + userArray[0] + "\",\"Repository\":\"" + DORVELIA_REPOSITORY_ID + "\"}");
		}

		private static string GetTokenFromServer(CommunicationData data)
        {
			AccesTokenResponseError error;
			try
			{
				using (HttpClient httpClient = new HttpClient())
				{
					var url = DorveLiaConfig.GetSecuredUrl(data.Url);

					if (!url.EndsWith("/"))
					{
						url += "/";
					}

					httpClient.BaseAddress = new Uri(url);

					var content = new FormUrlEncodedContent(TokenRequestBodyFields(data.User, data.Password));
					// The status code is not checked, so error replies are still parsed for their
					// error object.
					var result = httpClient.PostAsync("oauth/access_token", content).GetAwaiter().GetResult().Content.ReadAsStringAsync().GetAwaiter().GetResult();
					var response = JsonConvert.DeserializeObject<TokenAuthorizationManager.AccesTokenResponse>(result);

					if (!string.IsNullOrEmpty(response.access_token))
					{
						return response.access_token;
					}
					else if(response.error == null)
                    {
						// This throw sits inside the try, so the catch below wraps it as
						// ErrorObtainingToken with the raw body in the inner exception. A null
						// response from an empty body is wrapped the same way.
						throw new GxException(result);
					}
					error = response.error;
				}
			}
            catch (Exception ex)
            {
				throw new GxException(Messages.ErrorObtainingToken, ex);
            }
			// Reached only when the reply carried an error object; this throw is outside the try,
			// so the GAM code and message reach the caller unwrapped.
			throw new GxException("GAM" + error.code + ": " + error.message);
		}

		private static bool ValidateStoredToken(CommunicationData data, string accessToken, string tokenKey)
        {
			var lastValidated = TokenLastValidated.GetOrAdd(tokenKey, tk => DateTime.MinValue);

			// With an interval of 120, a token validated 90 seconds ago is accepted without a
			// request.
			if ((DateTime.Now - lastValidated).TotalSeconds < TokenValidationInterval)
			{
				return true;
			}

			try
			{
				using (HttpClient httpClient = new HttpClient())
				{
					var url = DorveLiaConfig.GetSecuredUrl(data.Url);

					if (!url.EndsWith("/"))
					{
						url += "/";
					}

					httpClient.BaseAddress = new Uri(url);

					httpClient.DefaultRequestHeaders.Add("client_id", DORVELIA_APP_ID);
					httpClient.DefaultRequestHeaders.Add("Repository", DORVELIA_REPOSITORY_ID);
					// The token is sent as the whole header value, without the "OAuth " prefix
					// that RestAPIClient adds.
					httpClient.DefaultRequestHeaders.Add("Authorization", accessToken);

					var response = httpClient.GetAsync("oauth/userinfo").GetAwaiter().GetResult();

					// A non-success status throws HttpRequestException, which yields false. Other
					// exceptions propagate, and the timestamp moves only on success.
					response.EnsureSuccessStatusCode();
					TokenLastValidated[tokenKey] = DateTime.Now;

					return true;
				}
			}
			catch (HttpRequestException)
			{
				return false;
            }
		}

		public static string GetToken(CommunicationData data, bool requestTokenIfNeeded = true)
        {
			// A token set on the data skips the lock, the stored credential and validation.
			if (!string.IsNullOrEmpty(data.AuthenticationToken))
			{
				// Token obtained using 'set Token'
				return data.AuthenticationToken;
			}

			var key = GetKey(data);

            lock (TokenKeyLock.GetOrAdd(key, tk => new object()))
            {
				if (CredentialsManager.ReadCredential(key, out Credential credential))
				{
					// A stored token is used only when no user is given or the user matches. Any
					// other case falls through and resets the credential.
					if (string.IsNullOrEmpty(data.User) || data.User == credential.UserName)
					{
						// Get the stored token
						var token = credential.Token;
						if (!string.IsNullOrEmpty(token) && ValidateStoredToken(data, token, key))
						{
							return token;
						}
					}
					
					// The stored token didn't work, reset it
					CredentialsManager.ResetCredential(key);
				}



				// if DefaultToken is not empty, don't request it
				if (string.IsNullOrEmpty(DefaultToken) & requestTokenIfNeeded)
				{
					// A new token is requested only when DefaultToken is empty and
					// requestTokenIfNeeded is true; otherwise DefaultToken is returned even if
					// empty.
					var newToken = TokenAuthorizationManager.GetTokenFromServer(data);
					if (!string.IsNullOrEmpty(newToken))
					{
						// A new token was obtained, save it
						CredentialsManager.SaveCredential(key, data.User, newToken, data.RememberToken);
						// Marks the new token as just validated, so calls within the interval skip
						// the userinfo check.
						TokenLastValidated[key] = DateTime.Now;
					}
					return newToken;
				}
				else
				{
					return TokenAuthorizationManager.DefaultToken;
				}
			}
        }

		internal static void LoadToken(CommunicationData data)
        {
			// Acts only when user or password is missing and no token is set. Passing false means
			// only a stored credential or DefaultToken can fill the token.
			if (string.IsNullOrEmpty(data.User) || string.IsNullOrEmpty(data.Password))
            {
				if (string.IsNullOrEmpty(data.AuthenticationToken))
				{
					data.AuthenticationToken = TokenAuthorizationManager.GetToken(data, requestTokenIfNeeded: false);
				}
			}
		}
	}
}
