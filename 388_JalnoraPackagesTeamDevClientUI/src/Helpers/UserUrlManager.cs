/*
 * Keeps the server URLs the user has worked with in an XML file in the user's application-data
 * folder, as one root element holding one child element per URL. GetUrls reconciles that file with
 * the servers found in stored credentials: it keeps URLs present in both, appends credential
 * servers the file lacks, and deletes the rest. AddUrl inserts or moves a URL, and GetValidUrl
 * normalizes typed input. LatestUrl is static state shared by GetUrls and GetValidUrl and cleared
 * by EmptyLatestUrl.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Tracing;
using Jalnora.Packages.TeamDevClient.BL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	internal class UserUrlManager
	{
		/// <summary>
		/// Pairs of server URL and display label; a new array is built on each read.
		/// </summary>
		internal static KeyValuePair<string, string>[] DefaultServers
		{
			get
			{
				return new KeyValuePair<string, string>[] {
                                    new KeyValuePair<string, string>("http://sandbox.teamserver.example/v18", "Sandbox"),
                                    new KeyValuePair<string, string>("http://open.teamserver.example/v18", "Open"),
                                    new KeyValuePair<string, string>("http://samples.teamserver.example/v18", "Samples")};
			}
		}
		private const string DORVELIA = "DorveLia";

		public static string DefaultDorveLia
		{
			get
			{
				// The value is cached after the first read, so a later change to the user setting
				// is not seen in this process; a missing setting, or one that UriBuilder rejects,
				// yields the sandbox URL.
				if (string.IsNullOrEmpty(m_defaultUrl))
				{
					string result;
					if (ConfigurationHelper.TryGetUserSetting(DORVELIA, out result))
					{
						try
						{
							new UriBuilder(result);
							m_defaultUrl = result;
						}
						catch
						{
							m_defaultUrl = string.Empty;
						}
					}
					if (string.IsNullOrEmpty(m_defaultUrl))
					{
						m_defaultUrl = "http://sandbox.teamserver.example/v18";
					}
				}
				return m_defaultUrl;
			}
		}
		private static string m_defaultUrl = "";

		private static string FILENAME = "servers.xml";
		private static string ROOT_NODE = "servers";
		private static string SERVER_NODE = "server";
		private static string USER_SERVERS = Path.Combine(Common.Helpers.IO.PathHelper.UserAppDataPath, FILENAME);

		/// <summary>
		/// Matching is case-insensitive on the element text. With shouldPrependChild true, a URL
		/// goes or moves to the top; with false, a new URL is appended and an existing one stays
		/// where it is, with no save. Errors are traced, not thrown.
		/// </summary>
		public static void AddUrl(string server, bool shouldPrependChild = true)
		{
			try
			{
				XmlDocument dom = new XmlDocument();

				if (FileExists)
				{
					dom.Load(USER_SERVERS);
					XmlElement root = dom.DocumentElement;
					foreach (XmlNode node in dom.SelectNodes("//" + SERVER_NODE))
					{
						if (node.ChildNodes[0].Value.ToLower() == server.ToLower())
						{
							if (shouldPrependChild)
							{
								root.RemoveChild(node);
								root.PrependChild(node);
								dom.Save(USER_SERVERS);
							}

							return;
						}
					}

					XmlElement srv = dom.CreateElement(SERVER_NODE);
					srv.InnerText = server;
					if (shouldPrependChild)
					{
						root.PrependChild(srv);
					}
					else
					{
						root.AppendChild(srv);
					}
				}
				else
				{
					// No file yet, so the root element has to be created before the first server
					// element.
					XmlElement serversElem = dom.CreateElement(ROOT_NODE);
					dom.AppendChild(serversElem);
					XmlElement serverElem = dom.CreateElement(SERVER_NODE);
					serverElem.InnerText = server;
					serversElem.PrependChild(serverElem);
				}

				dom.Save(USER_SERVERS);
			}
			catch (Exception ex)
			{
				TraceManager.Error("Could not add '" + server + "'", ex);
			}
		}
		/// <summary>
		/// GetUrls sets this to the first URL it sees when it is empty, and GetValidUrl sets it to
		/// every URL it normalizes.
		/// </summary>
		public static string LatestUrl { get; private set; }

		/// <summary>
		/// Returns an empty document when the file is missing or cannot be loaded, so callers find
		/// no server nodes instead of getting an exception.
		/// </summary>
		private static XmlDocument UserServers
		{
			get
			{
				XmlDocument dom = new XmlDocument();
				try
				{
					if (File.Exists(USER_SERVERS))
						dom.Load(USER_SERVERS);
				}
				catch {
					//Catch every single exception since works like cache of urls, we dont need raise exceptions
				}

				return dom;
			}
		}

		/// <summary>
		/// Example: file [b, x], credentials {a, b}, LatestUrl empty: b is kept and becomes
		/// LatestUrl, x is deleted from the file, a is appended to it, and the result is [a, b].
		/// </summary>
		public static List<string> GetUrls()
		{
			List<string> serversUsed = new List<string>();
			HashSet<string> notInCredentials = new HashSet<string>();
			// Entries are removed as the file matches them, leaving only the credential servers
			// the file lacks.
			HashSet<string> configServers = new HashSet<string>(CredentialsHelper.LoadFromConfig().Select(cfg => cfg.ServerUrl));

			try
			{
				XmlDocument dom = UserServers;
				// Stays true only when LatestUrl matches none of the file or credential URLs; in
				// that case it is added to the result at the end.
				bool latestUrlAded = true;
				foreach (XmlNode node in dom.SelectNodes("//" + SERVER_NODE))
				{
					var serverUrl = node.ChildNodes[0].Value;
					if (string.IsNullOrEmpty(LatestUrl))
					{
						LatestUrl = serverUrl;
						latestUrlAded = false;
					}
					else if (string.Compare(LatestUrl, serverUrl, StringComparison.OrdinalIgnoreCase) == 0)
						latestUrlAded = false;

					if (!string.IsNullOrEmpty(serverUrl) && configServers.Contains(serverUrl))
					{
						configServers.Remove(serverUrl);
						serversUsed.Add(serverUrl);
						continue;
					}

					notInCredentials.Add(serverUrl);
				}
				foreach (var server in configServers) //Add not added previously servers
				{
					if (string.IsNullOrEmpty(LatestUrl))
					{
						LatestUrl = server;
						latestUrlAded = false;
					}
					else if (string.Compare(LatestUrl, server, StringComparison.OrdinalIgnoreCase) == 0)
						latestUrlAded = false;
					serversUsed.Add(server);
					AddUrl(server, false);
				}
				DeleteUrls(notInCredentials);

				if (latestUrlAded && !string.IsNullOrEmpty(LatestUrl))
					serversUsed.Add(LatestUrl);
				// A list that is exactly the default server set keeps its order; any other list is
				// sorted alphabetically.
				return IsDefaultServerList(serversUsed) ? serversUsed.ToList() : serversUsed.OrderBy(s => s).ToList();
			}
			catch (Exception e)
			{
				TraceManager.Error("Could not get urls", e);
				return serversUsed;
			}
		}

		/// <summary>
		/// Order is ignored, but the counts must match and each URL must match a default exactly,
		/// including case.
		/// </summary>
		private static bool IsDefaultServerList(List<string> urls)
		{
			List<string> defaultsServerList = DefaultServers.Select(kv => kv.Key).ToList();
			if (urls.Count != defaultsServerList.Count)
				return false;
			foreach (var url in urls)
			{
				if (!defaultsServerList.Contains(url))
					return false;
			}
			return true;
		}

		private static void DeleteUrls(HashSet<string> urls)
		{
			try
			{
				XmlDocument dom = UserServers;
				XmlElement root = dom.DocumentElement;
				foreach (XmlNode node in dom.SelectNodes("//" + SERVER_NODE))
				{
					// Removal here is case-insensitive, unlike the exact match GetUrls uses
					// against credential URLs.
					if (urls.Any(srv => node.ChildNodes[0].Value.ToLower() == srv.ToLower()))
						root.RemoveChild(node);
				}
				dom.Save(USER_SERVERS);
			}
			catch {
				//Catch every single exception since works like cache of urls, we dont need raise exceptions
			}
		}

		private static bool FileExists
		{
			get { return File.Exists(USER_SERVERS); }
		}

		public static string GetValidUrl(string url)
		{
			url = url.Trim().ToLower();

			if (url.EndsWith("/"))
				url = url.Remove(url.Length - 1);
			if (url.EndsWith(".aspx"))
			{
				var startIndex = url.LastIndexOf("/");
				// The last dot starts ".aspx", so adding its five characters reaches the end of
				// the string.
				var endIndex = url.LastIndexOf(".") + 5;
				url = url.Remove(startIndex, endIndex - startIndex);
			}
			UriBuilder uriBuilder = new UriBuilder(url);

			// A bare server address with no path gets "/dorvelia" as its path.
			if (uriBuilder.Host.EndsWith("teamserver.example") && uriBuilder.Path.Equals("/"))
			{
				uriBuilder.Path = "/dorvelia";
			}
			var uriStr = uriBuilder.Uri.ToString();
			LatestUrl = uriStr;
			return uriStr;
		}

		public static void EmptyLatestUrl()
		{
			LatestUrl = null;
		}
	}
}
