/*
 * Supplies six fixed text-decoration choices for a theme style property: an empty entry followed
 * by five keywords, each string used as both value and display name.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
		internal sealed class GridClassThemeStyletitle_text_decorationResolver : GridClassThemeStyleResourceResolverBase, IValuesResolver
		{
				public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
				{
						return m_values;
				}
				/// <summary>
				/// Matches the lines text-decoration array entry for entry; the two are separate
				/// arrays, so a change to one is not seen by the other.
				/// </summary>
				static ValuesItem[] m_values = new ValuesItem[]
				{ 
						new ValuesItem("", ""),
						new ValuesItem("none", "none"),
						new ValuesItem("underline", "underline"),
						new ValuesItem("overline", "overline"),
						new ValuesItem("line-through", "line-through"),
						new ValuesItem("blink", "blink")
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
