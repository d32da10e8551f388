/*
 * Offers the lapse-expression type as a single choice between "R" Rule and "P" Procedure,
 * defaulting to "R". Code and label lookups go through the base helpers over the shared static
 * table.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class IntermediateEventPWFEventTimerLapseExprTypeResolver : IntermediateEventResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        /// <summary>
        /// The sibling app and rule-text resolvers compare against these exact codes, so changing
        /// one changes which of them is shown.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("R", "Rule"),
			new ValuesItem("P", "Procedure")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "R";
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

		/// <summary>
		/// False, so only one value can be chosen.
		/// </summary>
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
