/*
 * Offers just two choices for its property, an empty entry or "inset", so choosing between them
 * works like an on/off switch; both lookups pass this static table to the base helpers.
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
	internal sealed class GridRowClassThemeStyleboxshadow_insetResolver : GridRowClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
                {
                    new ValuesItem("", ""),
                    new ValuesItem("inset", "inset"),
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
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			// With one value allowed at a time, "inset" and the empty entry cannot both be chosen.
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
