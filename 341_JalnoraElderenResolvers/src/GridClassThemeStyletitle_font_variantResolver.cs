/*
 * Supplies three fixed font-variant choices for a theme style property: an empty entry, normal and
 * small-caps, with each string used as both value and name.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
		internal sealed class GridClassThemeStyletitle_font_variantResolver : GridClassThemeStyleResourceResolverBase, IValuesResolver
		{
				public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
				{
						return m_values;
				}
				/// <summary>
				/// Matches the lines font-variant list entry for entry, but it is a separate array,
				/// so a change here is not seen there.
				/// </summary>
				static ValuesItem[] m_values = new ValuesItem[]
				{ 
						new ValuesItem("", ""),
						new ValuesItem("normal", "normal"),
						new ValuesItem("small-caps", "small-caps")
				};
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
