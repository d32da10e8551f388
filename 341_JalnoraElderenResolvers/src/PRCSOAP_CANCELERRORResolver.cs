/*
 * Resolves a YES/NO property defaulting to YES that is shown only when CALL_PROTOCOL compares
 * equal to SOAP, its single declared dependency.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCSOAP_CANCELERRORResolver : PRCResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "YES";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any other protocol, including EJB, hides it; the default is still supplied by
			// GetDefaultValue, which reads nothing from the bag.
			if (TypedCompare(propertyBag, "CALL_PROTOCOL", "SOAP") != 0)
				return false;
			
			return true;
        }

		/// <summary>
		/// Lists the one property IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[] {"CALL_PROTOCOL"};

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("YES", "Yes"),
			new ValuesItem("NO", "No")
		};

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

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
