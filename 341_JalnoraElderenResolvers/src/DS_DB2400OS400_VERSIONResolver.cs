/*
 * Offers an exclusive list of six version entries that defaults to V5R4, with no dependencies or
 * visibility rule.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400OS400_VERSIONResolver : DS_DB2400ResourceResolverBase,  IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// V5R4 is the first argument of the fourth m_values entry, so the default is one of
			// the listed choices.
			value = "V5R4";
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

		/// <summary>
		/// In the last two entries the two arguments differ, such as V6R1 paired with a range
		/// label, so the two fields cannot be used interchangeably.
		/// </summary>
		static ValuesItem[] m_values =
		{
			new ValuesItem("V5R1", "V5R1"),
			new ValuesItem("V5R2", "V5R2"),
			new ValuesItem("V5R3", "V5R3"),
			new ValuesItem("V5R4", "V5R4"),
			new ValuesItem("V6R1", "V6R1 to V7R1"),
			new ValuesItem("V7R1", "V7R1(SF99701-38) or higher")
		};

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
