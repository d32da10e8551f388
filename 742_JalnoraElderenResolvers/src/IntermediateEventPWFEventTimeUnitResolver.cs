/*
 * Offers four single-choice time units by one-letter code: days, hours, minutes and seconds. The
 * default is "M". Code and label lookups use the base helpers over the shared static table.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class IntermediateEventPWFEventTimeUnitResolver : IntermediateEventResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        /// <summary>
        /// GetValues returns this array directly, so entries are listed in this order and the array
        /// is shared.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("D", "Days"),
			new ValuesItem("H", "Hours"),
			new ValuesItem("M", "Minutes"),
			new ValuesItem("S", "Seconds")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A code listed in m_values, so GetNameFromValue can look up a label for the default.
			value = "M";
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
