/*
 * Supplies ten fixed border-style choices for a theme style property: an empty entry followed by
 * nine keywords, each used as both value and display name.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
		internal sealed class GridClassThemeStyleborder_styleResolver : GridClassThemeStyleResourceResolverBase, IValuesResolver
		{
				/// <summary>
				/// The property bag is not read, so the list never varies with other settings and
				/// every call returns the same static array.
				/// </summary>
				public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
				{
						return m_values;
				}
				static ValuesItem[] m_values = new ValuesItem[]
				{ 
						new ValuesItem("", ""),
						new ValuesItem("none", "none"),
						new ValuesItem("dotted", "dotted"),
						new ValuesItem("dashed", "dashed"),
						new ValuesItem("solid", "solid"),
						new ValuesItem("double", "double"),
						new ValuesItem("groove", "groove"),
						new ValuesItem("ridge", "ridge"),
						new ValuesItem("inset", "inset"),
						new ValuesItem("outset", "outset")
				};
				public object GetValueFromName(string name)
				{
						return GetValue(m_values, name);
				}

				/// <summary>
				/// The reverse lookup shares m_values with GetValueFromName, so both directions
				/// always see the same entries.
				/// </summary>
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
