/*
 * Looks up key=value settings in a config.gx file, searching the knowledge base folder first and
 * the startup folder second. Keys match case-insensitively and the first matching line wins. A
 * missing file or any read error gives an empty string.
 */
using Jalnora.Architecture.Common.Objects;
using System;
using Jalnora.Common.Helpers.IO;
using System.IO;

namespace Jalnora.Elderen.Common.ConfigGx
{
	public class ConfigGx
	{
		public static readonly string CONFIG_FILE_NAME = @"config.gx";

		static public string GetValue(KnowledgeBase kb, string key)
		{
			return GetValue(kb.Location, key);
		}

        static public string GetValue(string kbLocation, string key)
        {
            string value = string.Empty;
            key = key.ToLower();

            try
            {
                string configName = Path.Combine(kbLocation, CONFIG_FILE_NAME);
                if (!File.Exists(configName))
                    configName = Path.Combine(PathHelper.StartupPath, CONFIG_FILE_NAME);

                if (!File.Exists(configName))
                    return value;

                foreach (string line in File.ReadAllLines(configName))
                {
                    int indexOf = line.IndexOf("=");
                    // The line is split at its first '=', so later ones stay in the value: 'a=b=c'
                    // gives 'b=c'. Surrounding spaces are not trimmed.
                    if (indexOf >= 0 && line.Substring(0, indexOf).ToLower() == key)
                        return line.Substring(indexOf + 1);
                }
            }
            catch { }

            return value;
        }

        static public bool TryGetBoolValue(KnowledgeBase kb, string key, out bool value)
        {
            value = false;
            try
            {
                string rawValue = GetValue(kb, key);
                // An empty string means absent, so the call reports failure. Any other text, such
                // as 'yes', succeeds with value false.
                if(!string.IsNullOrEmpty(rawValue))
                {
                    value = string.Compare(rawValue, "true", true) == 0;
                    return true;
                }
            }
            catch { }
            return false;
        }               
	}	
}
