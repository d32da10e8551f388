/*
 * Builds Watson Assistant request URLs and prepares outgoing HttpWebRequests for the two supported
 * authentication modes. Callers first turn display strings into enums with GetRegion and
 * GetAuthenticationType. They then pass those enums to an endpoint builder, which joins APIBase, a
 * resource path and the API version from GetVersion. SetBasicConfiguration attaches credentials
 * and a JSON content type to a request. SetSecurityProtocol changes process-wide TLS settings, so
 * it belongs before any request is sent.
 */
using Jalnora.Common.Helpers.IO;
using System;
using System.ComponentModel;
using System.Net;

namespace Elderen.Patterns.Conversational.Endpoints
{
	public class WatsonEndpoints
	{
		public enum AuthenticationType
		{
			[Description("IAM Authentication")]
			IAMAuthentication,
			[Description("Basic")]
			Basic
		}

		public enum Region
		{
			Dallas,
			WashingtonDC,
			Frankfurt,
			Sydney,
			London,
			Tokyo,
			Seoul
		}

		private const string URLBase = "https://api.{0}.assistant.watson.cloud.ibm.com";
		private const string BasicURLBase = "https://gateway.watsonplatform.net/conversation/api";
		private const string IAMAuthentication = "IAM Authentication";
		private const string RegionDallas = "Dallas";
		private const string RegionWashingtonDC = "Washington, DC";
		private const string RegionFrankfurt = "Frankfurt";
		private const string RegionSydney = "Sydney";
		private const string RegionLondon = "London";
		private const string RegionTokyo = "Tokyo";
		private const string RegionSeoul = "Seoul";

		private const string DallasPrefix = "us-south";
		private const string WashingtonPrefix = "us-east";
		private const string FrankfurtPrefix = "eu-de";
		private const string SydneyPrefix = "au-syd";
		private const string LondonPrefix = "eu-gb";
		private const string TokyoPrefix = "jp-tok";
		private const string SeoulPrefix = "kr-seo";

		private const string GetWorkspaceURL = "/v1/workspaces?version=";
		private const string CreateWorkspaceURL = "/v1/workspaces?version=";
		private const string UpdateWorkspaceURL = "/v1/workspaces/{0}/?version=";
		private const string ListEntitiesURL = "/v1/workspaces/{0}/entities?version=";


		/// <summary>
		/// Matches the display name exactly and case-sensitively. Any unknown text, such as
		/// "washington, dc", falls back to London, and a null argument throws
		/// NullReferenceException because Equals is called on it.
		/// </summary>
		public static Region GetRegion(string region)
		{
			if (region.Equals(RegionDallas))
				return Region.Dallas;
			if (region.Equals(RegionWashingtonDC))
				return Region.WashingtonDC;
			if (region.Equals(RegionFrankfurt))
				return Region.Frankfurt;
			if (region.Equals(RegionSydney))
				return Region.Sydney;
			if (region.Equals(RegionLondon))
				return Region.London;
			if (region.Equals(RegionTokyo))
				return Region.Tokyo;
			if (region.Equals(RegionSeoul))
				return Region.Seoul;

			return Region.London;
		}

		/// <summary>
		/// IAM and Basic each map to one fixed version string, which the endpoint builders append
		/// after "version=".
		/// </summary>
		public static string GetVersion(AuthenticationType authType)
		{
			if (authType == AuthenticationType.IAMAuthentication)
				return "2018-09-20";
			else
				return "2017-05-26";
		}

		/// <summary>
		/// Only the exact text "IAM Authentication" gives IAMAuthentication; anything else,
		/// including differently cased text, is treated as Basic.
		/// </summary>
		public static AuthenticationType GetAuthenticationType(string auth)
		{
			if (auth.Equals(IAMAuthentication))
				return AuthenticationType.IAMAuthentication;
			return AuthenticationType.Basic;
		}

		/// <summary>
		/// Basic authentication ignores the region and always uses the single gateway base. For
		/// IAM, the region's prefix fills the {0} slot of URLBase, so Region.Frankfurt puts "eu-de"
		/// into the host name. An enum value outside the seven named members falls through every
		/// check and returns the empty string.
		/// </summary>
		public static string APIBase(AuthenticationType auth, Region region)
		{
			string url = "";
			if (auth == AuthenticationType.Basic)
				return BasicURLBase;

			if (region == Region.Dallas)
				return string.Format(URLBase, DallasPrefix);
			if (region == Region.WashingtonDC)
				return string.Format(URLBase, WashingtonPrefix);
			if (region == Region.Frankfurt)
				return string.Format(URLBase, FrankfurtPrefix);
			if (region == Region.Sydney)
				return string.Format(URLBase, SydneyPrefix);
			if (region == Region.London)
				return string.Format(URLBase, LondonPrefix);
			if (region == Region.Tokyo)
				return string.Format(URLBase, TokyoPrefix);
			if (region == Region.Seoul)
				return string.Format(URLBase, SeoulPrefix);

			return url;
		}

		/// <summary>
		/// Mutates and returns the same request object. For IAM the user name is the literal
		/// "apiKey" and the API key is sent as the password; for Basic the given user and password
		/// are used. The region argument is not read.
		/// </summary>
		public static HttpWebRequest SetBasicConfiguration(HttpWebRequest request, string user, string password, string apiKey, AuthenticationType authType, Region region)
		{
			NetworkCredential networkCredential = new NetworkCredential();

			if (authType == AuthenticationType.Basic)
			{
				networkCredential.UserName = user;
				networkCredential.Password = password;
			} 
			else
			{
				networkCredential.UserName = "apiKey";
				networkCredential.Password = apiKey;
			}
			
			request.Credentials = networkCredential;
			// Expect100Continue is switched off on the request's service point unless
			// HiddenFeatureFlag.DisableExpect100Continue is set, so the body is sent without
			// waiting for a 100 response.
			if (!HiddenFeatureFlag.DisableExpect100Continue)
			{
				request.ServicePoint.Expect100Continue = false;
			}

			request.ContentType = "application/json";
			return request;
		}

		/// <summary>
		/// Overwrites the global ServicePointManager setting for the whole process, enabling TLS
		/// 1.0, 1.1 and 1.2 for every later connection.
		/// </summary>
		public static void SetSecurityProtocol()
		{
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
				| SecurityProtocolType.Tls11
				| SecurityProtocolType.Tls12;
		}

		public static string GetWorkspaceEndpoint(AuthenticationType authType, Region region)
		{
			return APIBase(authType, region) + GetWorkspaceURL + GetVersion(authType);
		}

		public static string CreateWorkspaceEndpoint(AuthenticationType type, Region region)
		{
			return APIBase(type, region) + CreateWorkspaceURL + GetVersion(type);
		}

		/// <summary>
		/// workspaceId is substituted into the path unescaped; the path ends in "version=", so
		/// GetVersion completes the query string.
		/// </summary>
		public static string UpdateWorkspaceEndpoint(AuthenticationType type, Region region, string workspaceId)
		{
			return APIBase(type, region) + string.Format(UpdateWorkspaceURL, workspaceId) + GetVersion(type);
		}

		public static string ListEntitiesEndpoint(AuthenticationType type, Region region, string workspaceId)
		{
			// export=true is appended after the version as an extra query parameter.
			return APIBase(type, region) + string.Format(ListEntitiesURL, workspaceId) + GetVersion(type) + "&export=true";
		}

	}
}
