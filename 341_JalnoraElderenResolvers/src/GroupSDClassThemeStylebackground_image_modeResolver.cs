/*
 * Supplies a two-item choice list, stretch and tile, with stretch as the default. Values and names
 * are mapped through the base GetValue and GetName helpers. Only one choice is allowed, and no
 * dependencies are declared.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GroupSDClassThemeStylebackground_image_modeResolver : GroupSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{


		/// <summary>
		/// The first item's value matches the default returned by GetDefaultValue.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
		new ValuesItem("stretch","Scale To Fill"),
		new ValuesItem("tile","Tile")
		};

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
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies()
		{
			return null;
		}

	}
}
