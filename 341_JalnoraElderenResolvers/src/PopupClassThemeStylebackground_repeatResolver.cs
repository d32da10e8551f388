/*
 * Offers a fixed list of background_repeat choices and translates between names and values by
 * passing that list to the inherited GetValue and GetName helpers.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylebackground_repeatResolver : PopupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members

		/// <summary>
		/// Static and shared by every instance; it holds five entries, the first pairing an empty
		/// string with GxQueryStrings.RESOURCE_SETTINGS_EMPTY_VALUE, then repeat, repeat-x,
		/// repeat-y and no-repeat.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", GxQueryStrings.RESOURCE_SETTINGS_EMPTY_VALUE ),
			new ValuesItem(@"repeat", @"repeat" ),
			new ValuesItem(@"repeat-x", @"repeat-x" ),
			new ValuesItem(@"repeat-y", @"repeat-y" ),
			new ValuesItem(@"no-repeat", @"no-repeat" )
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The property bag is not consulted; the result is the shared array itself, in
			// declared order.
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
			// False marks the choices as mutually exclusive.
			return false;
		}

		public string[] GetDependencies()
		{
			// Null, not an empty array, so callers must check before iterating.
			return null;
		}

		#endregion
	}
}
