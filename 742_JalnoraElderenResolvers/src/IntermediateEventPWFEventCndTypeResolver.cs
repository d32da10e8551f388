/*
 * Offers a fixed, single-choice list of condition types, "R" for Rule and "P" for Procedure, and
 * defaults to "R". Conversions between code and label are passed to the base GetValue and GetName
 * helpers over the same static table.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class IntermediateEventPWFEventCndTypeResolver : IntermediateEventResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        /// <summary>
        /// The sibling resolvers test PWFEventCndType against these codes with TypedCompare, so
        /// renaming a code also changes which properties are shown.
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
		/// False, so only one listed value can be chosen.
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
