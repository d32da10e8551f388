/*
 * Offers a fixed pick list for its property, an empty entry then "auto", "active", "inactive" and
 * "disabled", each stored under the same text it shows, and resolves both lookups through the base
 * helpers with that static table.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridRowClassThemeStyleime_modeResolver : GridRowClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The empty first entry leaves the property unset; the array is static, so all instances
		/// share it.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
                {
                    new ValuesItem("", ""),
                    new ValuesItem("auto", "auto"),
                    new ValuesItem("active", "active"),
                    new ValuesItem("inactive", "inactive"),
                    new ValuesItem("disabled", "disabled"),
                };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public Object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(Object value)
		{
			// Passes the value and this table to the base GetName helper; the value "inactive"
			// goes with the name "inactive".
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			// Only one entry may be chosen at a time.
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
