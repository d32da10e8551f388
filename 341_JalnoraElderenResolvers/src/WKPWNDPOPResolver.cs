/*
 * Offers NO, CMP and YES, with NO as the default. The base GetValue and GetName helpers map
 * between names and values over the shared static array.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class WKPWNDPOPResolver : WKPResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// Both CMP and YES mean yes. CMP gives an automatic border and YES a user-defined border.
		/// </summary>
		static private ValuesItem[] m_values =
		{
			new ValuesItem("NO", "No"),
			new ValuesItem("CMP", "Yes, automatic border"),
			new ValuesItem("YES", "Yes, user defined border")

		};
		#region	IDefaultResolver	Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// GetDefaultValue always sets NO and returns true.
			value = "NO";
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() 
		{
			return false;
		}

		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
