/*
 * Keeps only explicitly set values in a dictionary keyed by property name. A name with no entry
 * counts as default, and ResetProperty or Reset put names back in that state by removing their
 * entries.
 */
using System.Collections.Generic;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Cache;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Default property bag storage
	/// </summary>
	public class PropertyStore : IPropertyBag
	{
		private readonly PropertiesObject m_PropObject;
		private readonly Dictionary<string, object> m_PropValues;

		internal PropertyStore(PropertiesObject propObj)
		{
			m_PropObject = propObj;
			m_PropValues = new Dictionary<string, object>();
		}

		public object GetPropertyValue(string propName)
		{
			return !m_PropValues.TryGetValue(propName, out object obj) ? null : obj;
		}

		public T GetPropertyValue<T>(string propName)
		{
			object obj = GetPropertyValue(propName);
			return obj == null ? default(T) : (T)obj;
		}

		/// <summary>
		/// Names and string values go through StringCache, and value types through
		/// PropDefinition.GetCachedValueType, before they are stored. Setting null still adds an
		/// entry, so IsPropertyDefault then returns false while GetPropertyValue returns null.
		/// </summary>
		public void SetPropertyValue(string propName, object value)
		{
			propName = StringCache.Get(propName);
			string str = value as string;

			if (str != null)
				value = StringCache.Get(str);
			else if (value != null && value.GetType().IsValueType)
				value = PropDefinition.GetCachedValueType(value.GetType(),value);
			m_PropValues[propName] = value;
		}

		public bool IsPropertyDefault(string propName)
		{
			return !m_PropValues.ContainsKey(propName);
		}

		public void ResetProperty(string propName)
		{
			m_PropValues.Remove(propName);
		}

		public void Reset()
		{
			m_PropValues.Clear();
		}

		public IEnumerable<string> Keys => m_PropValues.Keys;

		public PropertiesObject PropertiesObject => m_PropObject;
	}
}
