// Stand-in for GeneXus.Resources.GXResourceManager of GxClasses.dll, the runtime library of the
// generated programs: the translated messages of each language.
using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Configuration;

namespace GeneXus.Resources
{
	public static class GXResourceManager
	{
		private static readonly Dictionary<string, Dictionary<string, string>> languages = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// The message in the language, from the file messages.&lt;language&gt;.txt in the
		/// application's folder (one "id=text" a line); a message that the file doesn't translate,
		/// or a language without a file, gives the id itself.
		/// </summary>
		public static string GetMessage(string id, string language)
		{
			id = id ?? string.Empty;
			string text;
			return Messages(language).TryGetValue(id, out text) ? text : id;
		}

		/// <summary>The message in the settings' LANGUAGE (English when none is set; issue 19).</summary>
		public static string GetMessage(string id)
		{
			return GetMessage(id, System.Configuration.ConfigurationManager.AppSettings["LANGUAGE"] ?? "English");
		}

		/// <summary>The message in the settings' language with its %1, %2, … replaced by the values
		/// in their order (issue 14: the reorganization's "table created" messages).</summary>
		public static string GetMessage(string id, object[] values)
		{
			string text = GetMessage(id);
			for (int i = (values == null ? 0 : values.Length) - 1; i >= 0; i--)
				text = text.Replace("%" + (i + 1), Convert.ToString(values[i], System.Globalization.CultureInfo.InvariantCulture));
			return text;
		}

		private static Dictionary<string, string> Messages(string language)
		{
			lock (languages)
			{
				Dictionary<string, string> messages;
				if (!languages.TryGetValue(language ?? string.Empty, out messages))
				{
					messages = new Dictionary<string, string>();
					string file = Path.Combine(Preferences.ApplicationPath, "messages." + language + ".txt");
					if (File.Exists(file))
					{
						foreach (string line in File.ReadAllLines(file))
						{
							int equals = line.IndexOf('=');
							if (equals > 0)
							{
								messages[line.Substring(0, equals)] = line.Substring(equals + 1);
							}
						}
					}
					languages[language ?? string.Empty] = messages;
				}
				return messages;
			}
		}
	}
}
