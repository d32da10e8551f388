/*
 * Reads key/value settings from an XML config file into a static collection that is loaded once on
 * first lookup, and reads registry values from full backslash-separated paths. GetValueOf goes
 * through the lazy config property, which parses the file with loadConfig. ReadRegKey splits off
 * the value name and lets findRegKey walk from the named hive down through the subkeys.
 */
using System;
using System.Reflection;
using System.Collections.Specialized;
using System.IO;
using System.Xml;
using Microsoft.Win32;

namespace SelveVia
{
	public class Config
	{
		/// <summary>
		/// Stays null until the first lookup; after that, every lookup reuses it without rereading
		/// the file.
		/// </summary>
		private static NameValueCollection _config;

		public static string GetValueOf(string sId)
		{
			// Returns null for an unknown key; a key added more than once comes back with its
			// values joined by commas.
			return config.Get(sId);
		}

		private static NameValueCollection config
		{
			get
			{
				if (_config == null)
				{
					// A config file in the current working directory takes precedence over one
					// beside the assembly.
					if (File.Exists("client.exe.config"))
					{
						_config = loadConfig("client.exe.config");
					}
					else
					{
						string sDir = GetStartupDirectory() + "/client.exe.config";
						_config = loadConfig(sDir);
					}
				}
				return _config;
			}
		}


		public static string GetStartupDirectory()
		{
			return System.IO.Path.GetDirectoryName(Assembly.GetCallingAssembly().GetName().CodeBase);
		}

		// --------------------------------------------------------------- 
		private static NameValueCollection loadConfig(string filename)
		{
			NameValueCollection values = new NameValueCollection();
			XmlTextReader reader = new XmlTextReader(filename);
			reader.XmlResolver = null;
			while (reader.Read())
			{
				if (reader.IsStartElement())
				{	//	Assure the datastores node present in the App config
					//	is correctly processed
					if (reader.Name.Equals("datastores"))
					{	//	Custom handling for the datastores xml node
						// Reads child nodes until the end tag of datastores; elements without a
						// key attribute are skipped.
						while (reader.Read() && (reader.IsStartElement() || reader.Name.Equals("datastores") == false))
						{
							if (reader.IsStartElement())
							{
								if (reader["key"] == null)
								{
									continue;
								}
								else
								{
									values.Add(reader["key"], reader["value"]);
								}
							}
						}
					}
					else if (reader.Name.Equals("appSettings"))
					{	//	Setting node (add node)
						// Adds each consecutive start element and stops at the first node that is
						// not a start element.
						while (reader.Read() && reader.IsStartElement())
						{
							values.Add(reader["key"], reader["value"]);
						}
					}
				}
			}
			reader.Close();
			return values;
		}

		// ------------------------------------------------------------------------
		public static string ReadRegKey(string path)
		{
			string p = path;
			string[] parts = p.Split('\\');
			int len = parts.Length;
			if (len < 2)
				return "";

			// Example: HKEY_CURRENT_USER\Software\App\Name gives the key path
			// HKEY_CURRENT_USER\Software\App and the value name Name; a two-part path leaves only
			// the hive, which findRegKey rejects, so an empty string is returned.
			string newp = parts[0];
			for (int i = 1; i < len - 1; i++)
			{
				newp += "\\" + parts[i];
			}
			RegistryKey key = findRegKey(newp);

			if (key != null)
			{
				object val = key.GetValue(parts[len - 1]);
				if (val != null)
					return val.ToString();
			}
			return "";
		}
		private static RegistryKey findRegKey(string path)
		{
			string p = path;
			string[] parts = p.Split('\\');
			int len = parts.Length;
			if (len < 2)
				return null;

			RegistryKey oKey;

			switch (parts[0].ToUpper())
			{
				case "HKEY_CLASSES_ROOT":
					oKey = Registry .ClassesRoot;
					break;
				case "HKEY_CURRENT_CONFIG":
					oKey = Registry.CurrentConfig;
					break;
				case "HKEY_PERFORMANCE_DATA":
					oKey = Registry.PerformanceData;
					break;
				case "HKEY_DYN_DATA":
					oKey = Registry.DynData;
					break;
				case "HKEY_CURRENT_USER":
					oKey = Registry.CurrentUser;
					break;
				case "HKEY_LOCAL_MACHINE":
					oKey = Registry.LocalMachine;
					break;
				case "HKEY_USERS":
					oKey = Registry.Users;
					break;
				default:
					return null;
			}

			// Opens parts[1] first, then each further part in order; a missing subkey ends the
			// walk and returns null.
			int i = 2;
			RegistryKey k = oKey.OpenSubKey(parts[1]);
			while (i < len && k != null)
			{
				k = k.OpenSubKey(parts[i++]);
			}
			return k;
		}
	}
}
