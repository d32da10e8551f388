/*
 * Gives the list_style_position setting a static table of its two keywords plus an empty pair.
 * GetValues hands out that table, and both conversions delegate to the inherited lookups with it.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ActionGroupItemClassThemeStylelist_style_positionResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static ValuesItem[] m_values = 
		{
			new ValuesItem(string.Empty, string.Empty),
			new ValuesItem("inside", "inside"),
			new ValuesItem("outside", "outside")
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

		/// <summary>
		/// Returns false, so non-exclusive values are reported as unsupported.
		/// </summary>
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
