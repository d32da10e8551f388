/*
 * Values resolver for background_image_mode offering exactly two choices, "stretch" and "tile";
 * "stretch" is the default, only one value can be chosen, and there are no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ApplicationSDClassThemeStylebackground_image_modeResolver : ApplicationSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		readonly private static ValuesItem[] m_values = {
						  new ValuesItem("stretch", "Scale To Fill"),
						  new ValuesItem("tile", "Tile")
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

		/// <summary>
		/// Both name-to-value and value-to-name go through base helpers over m_values, so the two
		/// directions stay in step with the same array.
		/// </summary>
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
	}
}
