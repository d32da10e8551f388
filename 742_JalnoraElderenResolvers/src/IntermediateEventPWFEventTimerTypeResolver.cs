/*
 * Offers the timer type as a single choice among None, Deadline and Warning, defaulting to "D".
 * Code and label lookups go through the base helpers over the shared static table.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class IntermediateEventPWFEventTimerTypeResolver : IntermediateEventResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        /// <summary>
        /// The empty code is a listed choice labelled None, but GetDefaultValue returns "D", so
        /// Deadline is the default.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", "None"),
			new ValuesItem("D", "Deadline"),
			new ValuesItem("W", "Warning")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "D";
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
		/// False, so exactly one of the three values applies.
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
