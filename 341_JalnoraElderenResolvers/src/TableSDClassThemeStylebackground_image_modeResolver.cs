/*
 * Offers a two-entry list, stretch or tile, defaulting to "stretch", with lookups over the static
 * array and no dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStylebackground_image_modeResolver : TableSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "stretch";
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

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
		/// <summary>
		/// The stored value comes first and the display label second, so the default "stretch" is
		/// shown as "Scale To Fill".
		/// </summary>
		static ValuesItem[] m_values =
						{
						new ValuesItem("stretch", "Scale To Fill"),
						new ValuesItem("tile", "Tile")
						};
	}
}
