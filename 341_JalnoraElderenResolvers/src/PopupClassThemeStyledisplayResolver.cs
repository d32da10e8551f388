/*
 * Offers a fixed list of display keywords and converts between names and values by passing that
 * list to the inherited GetValue and GetName helpers; the list is identical for every property
 * bag.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStyledisplayResolver : PopupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members

		/// <summary>
		/// Twenty-two entries, shared by all instances, starting with one that pairs an empty
		/// string with GxQueryStrings.RESOURCE_SETTINGS_EMPTY_VALUE; each keyword after it uses the
		/// same text for both fields. The order is not alphabetical: inherit sits seventh and none
		/// is last, so moving an entry changes where it appears for callers.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", GxQueryStrings.RESOURCE_SETTINGS_EMPTY_VALUE ),
			new ValuesItem(@"block", @"block" ),
			new ValuesItem(@"inline", @"inline" ),
			new ValuesItem(@"flex", @"flex" ),
			new ValuesItem(@"grid", @"grid" ),
			new ValuesItem(@"list-item", @"list-item" ),
			new ValuesItem(@"inherit", @"inherit" ),
			new ValuesItem(@"inline-block", @"inline-block" ),
			new ValuesItem(@"inline-flex", @"inline-flex" ),
			new ValuesItem(@"inline-grid", @"inline-grid" ),
			new ValuesItem(@"inline-table", @"inline-table" ),
			new ValuesItem(@"table-caption", @"table-caption" ),
			new ValuesItem(@"table-cell", @"table-cell" ),
			new ValuesItem(@"table-column", @"table-column" ),
			new ValuesItem(@"table-row", @"table-row" ),
			new ValuesItem(@"table-row-group", @"table-row-group" ),
			new ValuesItem(@"table-column-group", @"table-column-group" ),
			new ValuesItem(@"table-footer-group", @"table-footer-group" ),
			new ValuesItem(@"table-header-group", @"table-header-group" ),
			new ValuesItem(@"run-in", @"run-in" ),
			new ValuesItem(@"table", @"table" ),
			new ValuesItem(@"none", @"none" )
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The bag argument is unused; callers get this exact array, so its declared order is
			// the order they enumerate.
			return m_values;
		}

		#endregion

		#region IPropertyResolver Members

		public object GetValueFromName(string name)
		{
			// Name lookup is delegated to the base helper, which is given this class's table.
			return GetValue( m_values, name );
		}

		public string GetNameFromValue(object value)
		{
			// The reverse lookup also goes through the base helper, using the same table.
			return GetName( m_values, value );
		}

		public bool GetNonExclusiveValuesSupported()
		{
			// False: a single display keyword is chosen at a time.
			return false;
		}

		public string[] GetDependencies()
		{
			// Null, not an empty array.
			return null;
		}

		#endregion
	}
}
