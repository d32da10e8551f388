/*
 * Offers a fixed set of overflow choices and converts between names and values by passing that set
 * to the inherited GetValue and GetName helpers.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStyleoverflowResolver : PopupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members

		/// <summary>
		/// Five shared entries: one pairing an empty string with
		/// GxQueryStrings.RESOURCE_SETTINGS_EMPTY_VALUE, then visible, hidden, scroll and auto,
		/// each keyword with the same text in both fields.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", GxQueryStrings.RESOURCE_SETTINGS_EMPTY_VALUE ),
			new ValuesItem(@"visible", @"visible" ),
			new ValuesItem(@"hidden", @"hidden" ),
			new ValuesItem(@"scroll", @"scroll" ),
			new ValuesItem(@"auto", @"auto" )
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Ignores propertyBag and returns the one shared array, so order is as declared.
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
			// False: exactly one choice at a time.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
