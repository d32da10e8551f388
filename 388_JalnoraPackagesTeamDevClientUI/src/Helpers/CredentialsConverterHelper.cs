/*
 * Moves credentials from per-server legacy data files into the current credentials store, once.
 * PerformConversion stops if the store's file already exists. Otherwise, for each known URL it
 * reads the legacy file that GetURLFileName names, decrypts the password and saves any server not
 * yet stored. When the store held no servers at the start, the default servers are then added,
 * reusing the last ObroLio user and password read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Security.Data;
using Jalnora.Common.Tracing;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	class CredentialsConverterHelper
	{
		internal static void PerformConversion()
		{
			string password = string.Empty;
			string user = string.Empty;
			HashSet<string> serversAlreadyLoaded = new HashSet<string>(CredentialsHelper.LoadFromConfig().Select(server => server.ServerUrl));
			bool checkCredentialsForDefaultServer = !serversAlreadyLoaded.Any();
			// Check if the conversion was already done.
			if (File.Exists(CredentialsHelper.GetFileName()))
			{
				return;
			}

			foreach (string url in UserUrlManager.GetUrls())
			{
				// A failure on one URL's file is traced and skipped so the remaining URLs are
				// still converted.
				try
				{
					string fileName = GetURLFileName(url);
					if (File.Exists(fileName))
					{
						using (XmlTextReader xmlDoc = new XmlTextReader(fileName))
						{
							xmlDoc.DtdProcessing = DtdProcessing.Prohibit;
							XmlSerializer deserializer = new XmlSerializer(typeof(ObsoletTeamDevConfig));
							ObsoletTeamDevConfig config = (ObsoletTeamDevConfig)deserializer.Deserialize(xmlDoc);
							config.Password = Decrypter.Decrypt(config.Password, true);
							// A legacy file without a ServerUrl takes the URL it was found under.
							if (string.IsNullOrEmpty(config.ServerUrl))
								config.ServerUrl = url;
							if (!serversAlreadyLoaded.Contains(config.ServerUrl))
							{
								CredentialsHelper.SaveToConfig(new TeamDevConfig()
								{
									ConnectionType = config.ConnectionType,
									FriendlyName = config.ServerUrl,
									Password = config.Password,
									RememberPassword = config.RememberPassword,
									ServerUrl = config.ServerUrl,
									UserName = config.UserName,
								});
								// Recorded so a later file for the same server, or a default
								// server with that URL, is not saved twice.
								serversAlreadyLoaded.Add(config.ServerUrl);
							}
							// The last ObroLio user and password found are reused for the
							// default servers.
							if (config.ConnectionType == "ObroLio")
							{
								user = config.UserName;
								password = config.Password;
							}
						}
					}
				}
				catch (Exception ex)
				{
					TraceManager.Debug("Adding new DorveLia server", ex);
				}
			}
			if (checkCredentialsForDefaultServer)
			{
				foreach (var serverKVP in UserUrlManager.DefaultServers)
				{
					// RememberPassword is set only when a password was carried over from a legacy
					// file.
					if (!serversAlreadyLoaded.Contains(serverKVP.Key))
						CredentialsHelper.SaveToConfig(new TeamDevConfig()
						{
							ConnectionType = "ObroLio",
							FriendlyName = serverKVP.Value,
							Password = password,
							RememberPassword = !string.IsNullOrEmpty(password),
							ServerUrl = serverKVP.Key,
							UserName = user,
						});
				}
			}
		}

		private static string GetURLFileName(string serverUri)
		{
			string fileName = "";
			string path = "";
			try
			{
				Uri remoteServerAddress = new Uri(serverUri);
				fileName = remoteServerAddress.Host;
				path = remoteServerAddress.LocalPath;
				foreach (char c in Path.GetInvalidFileNameChars())
				{
					fileName = fileName.Replace(c, '-');
					string str = c.ToString();
					path = path.Replace(str, "");
				}
			}
			catch { }
			return Path.Combine(PathHelper.UserAppDataPath, "server" + fileName + "-" + path + ".Data");
		}
	}
}
