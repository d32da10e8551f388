/*
 * Restricts border_style to a fixed table of CSS line-style keywords and maps names to values and
 * back by handing that table to the inherited GetValue and GetName helpers.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStyleborder_styleResolver : PopupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members

		/// <summary>
		/// Ten entries shared by all instances: first one pairing an empty string with
		/// GxQueryStrings.RESOURCE_SETTINGS_EMPTY_VALUE, then none, dotted, dashed, solid, double,
		/// groove, ridge, inset and outset, each keyword using the same text for both fields.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", GxQueryStrings.RESOURCE_SETTINGS_EMPTY_VALUE ),
			new ValuesItem(@"none", @"none" ),
			new ValuesItem(@"dotted", @"dotted" ),
			new ValuesItem(@"dashed", @"dashed" ),
			new ValuesItem(@"solid", @"solid" ),
			new ValuesItem(@"double", @"double" ),
			new ValuesItem(@"groove", @"groove" ),
			new ValuesItem(@"ridge", @"ridge" ),
			new ValuesItem(@"inset", @"inset" ),
			new ValuesItem(@"outset", @"outset" )
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The bag argument is unused; every call returns this same array, so its order is the
			// order callers list.
			return m_values;
		}

		#endregion

		#region IPropertyResolver Members

		public object GetValueFromName(string name)
		{
			return GetValue( m_values, name );
		}

		public string GetNameFromValue(object value)
		{
			return GetName( m_values, value );
		}

		public bool GetNonExclusiveValuesSupported()
		{
			// False: the choices are exclusive, one at a time.
			return false;
		}

		public string[] GetDependencies()
		{
			// Null rather than an empty array.
			return null;
		}

		#endregion
	}
}
