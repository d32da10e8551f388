/*
 * Supplies fixed font-style choices for a theme style property: an empty entry plus normal, italic
 * and oblique, with each string serving as both value and name.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
		internal sealed class GridClassThemeStylelines_font_styleResolver : GridClassThemeStyleResourceResolverBase, IValuesResolver
		{
				public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
				{
						return m_values;
				}
				/// <summary>
				/// Holds the same four entries as the title font-style list, but as a separate
				/// array, so an edit to one does not reach the other.
				/// </summary>
				static ValuesItem[] m_values = new ValuesItem[]
				{ 
						new ValuesItem("", ""),
						new ValuesItem("normal", "normal"),
						new ValuesItem("italic", "italic"),
						new ValuesItem("oblique", "oblique")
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
