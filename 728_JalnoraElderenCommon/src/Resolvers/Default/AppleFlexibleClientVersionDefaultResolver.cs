/*
 * Supplies a default string from GXFlexibleClientVersion.json in the iOS folder under the startup
 * path, using its "version" entry or else its "branch" entry. A non-empty result stays in a static
 * cache shared by all instances. A null or empty result is not kept, so the file is read again on
 * the next call.
 */
using System;
using System.IO;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Newtonsoft.Json;
using Jalnora.Common.Collections;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class AppleFlexibleClientVersionDefaultResolver : IDefaultResolver
	{
		static string m_CahcedValue;

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = GetFlexibleClientVersionString();
			// Returns false when the file is missing or neither key yields a value.
			return !String.IsNullOrEmpty(value as String);
		}

		public string[] GetDependencies()
		{
			return null;
		}

		static string GetFlexibleClientVersionString()
		{
			if (String.IsNullOrEmpty(m_CahcedValue))
			{
				string versionFilePath = Path.Combine(PathHelper.StartupPath, "iOS", "GXFlexibleClientVersion.json");
				if (!File.Exists(versionFilePath)) { m_CahcedValue = null; return m_CahcedValue; }

				var jsonObject = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, string>>(File.ReadAllText(versionFilePath));
				m_CahcedValue = jsonObject.TryGetValueOrDefault<string, string>("version") ?? jsonObject.TryGetValueOrDefault<string, string>("branch");
			}
			return m_CahcedValue;
		}
	}
}
