/*
 * Offers a fixed list of positioning keywords for its property, an empty entry then "static",
 * "relative", "absolute", "fixed" and "inherit", with matching name and value text, and resolves
 * names and values by passing that static table to the base helpers.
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
	internal sealed class GridRowClassThemeStylepositionResolver : GridRowClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Shared by every instance; the empty first entry lets the property stay unset.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
                {
                    new ValuesItem("", ""),
                    new ValuesItem("static", "static"),
                    new ValuesItem("relative", "relative"),
                    new ValuesItem("absolute", "absolute"),
                    new ValuesItem("fixed", "fixed"),
                    new ValuesItem("inherit", "inherit"),
                };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public Object GetValueFromName(string name)
		{
			// Hands the name and this table to the base GetValue helper; the name "absolute" goes
			// with the value "absolute".
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(Object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			// False allows only one keyword to be chosen at a time.
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
