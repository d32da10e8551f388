/*
 * Describes a four-choice isolation setting that defaults to "CR". IsReadOnly reports it as
 * read-only no matter what the property bag holds. The choice list never changes, and no
 * dependencies are declared because none of the methods read another property.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGISOLATION_LEVELResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[4]
		{
			new ValuesItem("CR", "Read Committed"),
			new ValuesItem("UR", "Read Uncommitted"),
			new ValuesItem("RR", "Repeatable Read"),
			new ValuesItem("SE", "Serializable")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "CR";
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Unconditional; the property bag is never consulted.
			return true;
		}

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
			return null;
		}
	}
}
