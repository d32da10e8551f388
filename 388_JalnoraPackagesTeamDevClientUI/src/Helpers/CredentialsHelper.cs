/*
 * Stores per-server connection settings as an XML list in the user's application data folder, and
 * asks the user for credentials. Loading resolves each password in order: the decrypted file
 * value, a password set earlier in this session, or empty. Saving works the other way round: it
 * registers session credentials, encrypts passwords, writes the file, then puts the plaintext
 * passwords back in memory. GetCredentials shows the dialog and, on OK, saves through the
 * single-config overload, which reloads the whole file, merges the entry and rewrites it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.TeamDevClient.UI.Dialogs;
using Jalnora.Common.Helpers.IO;
using System.Xml.Serialization;
using System.Text;
using Jalnora.Common.Tracing;
using System.Xml;
using Jalnora.Common.Security.Data;
using Jalnora.Common.Properties;
using Jalnora.Common.Localization;
using System.ServiceModel.Security.Tokens;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	internal class CredentialsHelper
	{
        private static readonly string FileName = "ServerListData";

        /// <summary>
        /// Reads the whole file on every call and returns the first entry whose ServerUrl matches
        /// ignoring case, or null when none does.
        /// </summary>
        public static TeamDevConfig GetConfig(string serverUrl)
        {
            return LoadFromConfig().FirstOrDefault(conf => serverUrl.Equals(conf.ServerUrl, StringComparison.InvariantCultureIgnoreCase));
        }

		public static List<TeamDevConfig> LoadFromConfig()
		{
			string fileName = GetFileName();
			// A missing file gives an empty list rather than null, so callers can enumerate and
			// append without a check.
			if (!File.Exists(fileName))
			{
				return Enumerable.ToList<TeamDevConfig>(Enumerable.Empty<TeamDevConfig>());
			}
			using (XmlTextReader reader = new XmlTextReader(fileName))
			{
				reader.DtdProcessing = DtdProcessing.Prohibit;
				XmlSerializer serializer = new XmlSerializer(typeof(List<TeamDevConfig>));
				List<TeamDevConfig> configs = (List<TeamDevConfig>)serializer.Deserialize(reader);
				foreach (TeamDevConfig config in configs)
				{
					TraceConfigInfo(config);

					// Only remembered passwords are read back from the file; otherwise the
					// password set earlier in this session, if any, is used.
					if (config.RememberPassword)
					{
						config.Password = Decrypter.Decrypt(config.Password, true);
					}
					else if (UIServices.TeamDevClient.GetSessionCredential(config.ServerUrl, out string pass))
					{
						config.Password = pass;
					}
					else
					{
						config.Password = String.Empty;
					}
				}
				return configs;
			}
		}

		public static void SaveToConfig(TeamDevConfig config)
		{
			List<TeamDevConfig> configs = LoadFromConfig();

			// Matching here uses ==, which is case-sensitive, unlike GetConfig. The replaced entry
			// is removed and the new one is appended at the end of the list.
			var existing = configs.FirstOrDefault(item => item.ServerUrl == config.ServerUrl);

			if (existing != null)
			{	
				if (String.IsNullOrEmpty(config.FriendlyName))
				{
					config.FriendlyName = existing.FriendlyName;
				}

				configs.Remove(existing);
			}

			if (String.IsNullOrEmpty(config.FriendlyName))
			{
				config.FriendlyName = config.ServerUrl.Split('/').Last();
				if (String.IsNullOrEmpty(config.FriendlyName) || configs.Any(item => item.FriendlyName == config.FriendlyName))
				{
					config.FriendlyName = config.ServerUrl;
				}
			}

			TraceConfigInfo(config);
			configs.Add(config);
			SaveToConfig(configs);
		}

		public static void SaveToConfig(List<TeamDevConfig> configs)
		{
			string fileName = GetFileName();
			UTF8Encoding encNoBOM = new UTF8Encoding(false);
			// Each config's plaintext password is kept here so the finally block can restore it,
			// because the config objects are changed in place during the write.
			List<KeyValuePair<string, TeamDevConfig>> passwords = new List<KeyValuePair<string, TeamDevConfig>>();
			configs.ForEach(config =>
			{
				UIServices.TeamDevClient.RegisterSessionCredential(config.ServerUrl, config.Password);
				passwords.Add(new KeyValuePair<string, TeamDevConfig>(config.Password, config));
				// A password that is not remembered is written as an encrypted empty string, and a
				// null password is treated as empty.
				config.Password = config.RememberPassword ? Encrypter.Encrypt(config.Password ?? "", true) : Encrypter.Encrypt("", true);
			});
			try
			{
				using (XmlTextWriter writer = new XmlTextWriter(fileName, encNoBOM))
				{
					XmlSerializer serializer = new XmlSerializer(typeof(List<TeamDevConfig>));
					serializer.Serialize(writer, configs);
				}
			}
			catch (IOException)
			{
			}
			finally
			{
				// Runs even when serialization fails, so callers keep their plaintext passwords.
				// An IOException from the write is ignored and not reported.
				passwords.ForEach(kv => kv.Value.Password = kv.Key);
			}
		}

		private static void TraceConfigInfo(TeamDevConfig config)
		{
			TraceManager.DebugF($"Config Loaded - {config.ServerUrl} - {config.FriendlyName} - {config.UserName} - {config.ConnectionType}");
		}

		internal static string GetFileName()
		{
			return Path.Combine(PathHelper.UserAppDataPath, FileName);
		}


        public static bool GetCredentials(TeamDevConfig server)
        {
            // Re-enters on the UI thread, since the dialog is shown there.
            if (UIServices.Environment.InvokeRequired)
            {
                return UIServices.Environment.Invoke(() => GetCredentials(server));
            }

            using (CredentialsDialog dlg = new CredentialsDialog(server))
            {
                // Cancel leaves the config untouched and returns false.
                if (UIServices.Environment.ShowModalDialog(dlg) == DialogResult.OK)
                {
                    server.UserName = dlg.UserName;
                    server.Password = dlg.Password;
                    server.ConnectionType = dlg.ConnectionType;
                    server.RememberPassword = dlg.RememberPassword;
                    SaveToConfig(server);
                    return true;
                }

                return false;
            }
        }
	}
}
