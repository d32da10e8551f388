/*
 * Restricts float to a fixed table of choices and converts names and values through the base-class
 * GetValue and GetName helpers using that table.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylefloatResolver : PopupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members

		/// <summary>
		/// Four shared entries: one pairing an empty string with
		/// GxQueryStrings.RESOURCE_SETTINGS_EMPTY_VALUE, then none, left and right.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", GxQueryStrings.RESOURCE_SETTINGS_EMPTY_VALUE ),
			new ValuesItem(@"none", @"none" ),
			new ValuesItem(@"left", @"left" ),
			new ValuesItem(@"right", @"right" )
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// propertyBag is ignored; every caller receives the same array instance.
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
			// False, so the choices are exclusive.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
