/*
 * Offers a fixed pick list of box-sizing keywords for its property. Each entry uses the same text
 * as its display name and its stored value, and both name and value lookups pass that one table to
 * the base helpers.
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
	internal sealed class GridRowClassThemeStyle_moz_box_sizingResolver : GridRowClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The empty first entry lets the property be left unset; because the array is static,
		/// every instance hands out the same list.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
                {
                    new ValuesItem("", ""),
                    new ValuesItem("content-box", "content-box"),
                    new ValuesItem("border-box", "border-box"),
                    new ValuesItem("padding-box", "padding-box"),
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
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
