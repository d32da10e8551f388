using System;
using System.Collections.Generic;
using System.IO;

namespace Jalnora.Common.Helpers.IO
{
	/// <summary>
	/// Reads ini files: "[Section]" lines open a section, "key=value" lines fill it, ";" starts a
	/// comment line. Section and key names match without regard to case.
	/// </summary>
	public static class IniHelper
	{
		/// <summary>
		/// The value of the key in the section, or defaultValue when the file, section or key
		/// is missing.
		/// </summary>
		public static string GetIniFileString(string fileName, string section, string key, string defaultValue)
		{
			foreach (KeyValuePair<string, string> pair in ReadSection(fileName, section))
			{
				if (string.Equals(pair.Key, key, StringComparison.OrdinalIgnoreCase))
					return pair.Value;
			}
			return defaultValue;
		}

		/// <summary>
		/// The keys of the section in file order; empty when the file or section is missing.
		/// </summary>
		public static string[] GetKeys(string fileName, string section)
		{
			List<string> keys = new List<string>();
			foreach (KeyValuePair<string, string> pair in ReadSection(fileName, section))
				keys.Add(pair.Key);
			return keys.ToArray();
		}

		private static IEnumerable<KeyValuePair<string, string>> ReadSection(string fileName, string section)
		{
			if (!File.Exists(fileName))
				yield break;
			bool inSection = false;
			foreach (string rawLine in File.ReadAllLines(fileName))
			{
				string line = rawLine.Trim();
				if (line.StartsWith("[") && line.EndsWith("]"))
				{
					inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
					continue;
				}
				int eq = line.IndexOf('=');
				if (inSection && eq > 0 && !line.StartsWith(";"))
					yield return new KeyValuePair<string, string>(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim());
			}
		}
	}
}
