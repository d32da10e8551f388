/*
 * Describes a Yes/No choice that defaults to "Yes" and is always offered in full, with no
 * visibility or validity logic. GetDependencies returns null because no method reads another
 * property. The table lists "Yes" first, matching the default.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGSVCHAR_AS_VARCHAR2Resolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[2]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";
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
