/*
 * Offers a fixed, exclusive choice between Character and Date, defaulting to Character, with no
 * dependencies and no visibility or applicability rule.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400DB2400_DATE_DATATYPEResolver : DS_DB2400ResourceResolverBase,  IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// This matches the first argument of the first m_values entry, not its Char(8) second
			// argument.
			value = "Character";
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

		static ValuesItem[] m_values =
		{
			new ValuesItem("Character", "Char(8)"),
			new ValuesItem("Date", "Date")
		};
	}
}
