/*
 * An ordered, case-insensitive map from provider name to data string, stored in one property as
 * "name:data" entries joined by ';'. DeserializeFrom creates the map and must run before any other
 * member, and SerializeTo writes the map back.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Defaults
{
	internal class ProviderData
	{
		private readonly string m_Name;
		private OrderedDictionary m_Providers;

		public ProviderData(string name)
		{
			m_Name = name;
		}

		public string Name
		{
			get { return m_Name; }
		}

		public ICollection<string> Providers
		{
			get
			{
				List<string> providers = new List<string>();
				foreach (string key in m_Providers.Keys)
					providers.Add(key);
				return providers;
			}
		}

		/// <summary>
		/// The indexer returns null for a missing key, so a missing provider and a null value both
		/// return false.
		/// </summary>
		public bool GetData(string provider, out string data)
		{
			data = m_Providers[provider] as string;
			return data != null;
		}

		/// <summary>
		/// Returns true when the entry was added or its value changed, and false when the value is
		/// unchanged.
		/// </summary>
		public bool SetData(string provider, string data)
		{
			string old;
			if (!this.GetData(provider, out old))
			{
				m_Providers.Add(provider, data);
				return true;
			}

			if (old == data)
				return false;

			m_Providers[provider] = data;
			return true;
		}

		public bool RemoveData(string provider)
		{
			if (!m_Providers.Contains(provider))
				return false;

			m_Providers.Remove(provider);
			return true;
		}

		public void SerializeTo(PropertiesObject propObj)
		{
			if (m_Providers == null || m_Providers.Count == 0)
			{
				// An empty map is stored as an empty string, which DeserializeFrom reads back as
				// an empty map.
				propObj.SetPropertyValue(m_Name, "");
				return;
			}

			string dataSerialized = this.FormatEntries(propObj);

			propObj.SetPropertyValue(m_Name, dataSerialized);

		}

		public void DeserializeFrom(PropertiesObject propObj)
		{
			m_Providers = new OrderedDictionary(StringComparer.OrdinalIgnoreCase);
			string data;
			if (!propObj.TryGetProperty(m_Name, out data) || String.IsNullOrEmpty(data))
				return;

			// Example: "A:x;B:y:1" gives A→x and B→y, and any third piece is dropped. An entry
			// with no ':' throws IndexOutOfRangeException, and a repeated name throws
			// ArgumentException.
			string[] providerEntries = data.Split(';');
			foreach (string providerEntry in providerEntries)
			{
				string[] providerInfo = providerEntry.Split(':');
				m_Providers.Add(providerInfo[0], providerInfo[1]);
			}
		}

		private string FormatEntries(PropertiesObject propObj)
		{
			string[] providerEntries = new string[m_Providers.Count];
			int counter = 0;
			foreach (String key in m_Providers.Keys)
			{
				// Only names that are DefaultProviderOptions members with no value on the object
				// are written as "key:data"; every other entry gets a trailing ":1".
				if (Enum.IsDefined(typeof(DefaultProviderOptions), key) && propObj.GetPropertyAsString(key) == null)
				{
					providerEntries[counter] = string.Concat(key, ":", m_Providers[key]);
				}
				else
				{
					providerEntries[counter] = string.Concat(key, ":", m_Providers[key], ":", "1");
				}
				++counter;
			}

			return String.Join(";", providerEntries);
		}
	}
}
