/*
 * Supplies a property with a default of CURRENT_TRANSLATION and a closed list of three string
 * choices, of which the default is one. GetValues returns the whole list for any bag. Both name
 * and value lookups go through the base helpers over the same static array, and only one choice
 * may be chosen at a time.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBAUTORESIZE_SIZEResolver : KBResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is reported as available on every call, with no dependence on the bag.
			value = @"CURRENT_TRANSLATION";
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
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(@"MESSAGE_CODE", "Based on message code"),
			new ValuesItem(@"CURRENT_TRANSLATION", "Based on current translation"),
			new ValuesItem(@"LONGEST_TRANSLATION", "Based on longest available translation"),
		};
	}
}
