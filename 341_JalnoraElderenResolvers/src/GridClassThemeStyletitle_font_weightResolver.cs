/*
 * Supplies fixed font-weight choices for a theme style property: keyword weights whose value and
 * name match, followed by numeric weights whose names add a label to the number.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
		internal sealed class GridClassThemeStyletitle_font_weightResolver : GridClassThemeStyleResourceResolverBase, IValuesResolver
		{
				public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
				{
						return m_values;
				}
				/// <summary>
				/// For the numeric entries the value is the bare number and the name is decorated;
				/// for example, value "300" has the name "300 (light)". Keyword "normal" and
				/// numeric "400" stay two distinct entries with different values, as do "bold" and
				/// "700".
				/// </summary>
				static ValuesItem[] m_values = new ValuesItem[]
				{ 
						new ValuesItem("", ""),
						new ValuesItem("normal", "normal"),
						new ValuesItem("bold", "bold"),
						new ValuesItem("bolder", "bolder"),
						new ValuesItem("lighter", "lighter"),
						new ValuesItem("100", "100 (thin)"),
						new ValuesItem("200", "200 (extraLight)"),
						new ValuesItem("300", "300 (light)"),
						new ValuesItem("400", "400 (normal)"),
						new ValuesItem("500", "500 (medium)"),
						new ValuesItem("600", "600 (semiBold)"),
						new ValuesItem("700", "700 (bold)"),
						new ValuesItem("800", "800 (extraBold)"),
						new ValuesItem("900", "900 (black)")
				};
				/// <summary>
				/// Lookup by name goes through the base helper over this array, so the decorated
				/// text, not the bare number, is what is stored as a name here.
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
