/*
 * Offers the font_variant setting a three-entry static table and returns it unchanged from
 * GetValues regardless of the property bag. Both conversion directions rely on the inherited
 * lookups.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ActionGroupItemClassThemeStylefont_variantResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Only normal and small-caps follow the leading empty pair.
		/// </summary>
		static ValuesItem[] m_values = 
		{
			new ValuesItem(string.Empty, string.Empty),
			new ValuesItem("normal", "normal"),
			new ValuesItem("small-caps", "small-caps")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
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
