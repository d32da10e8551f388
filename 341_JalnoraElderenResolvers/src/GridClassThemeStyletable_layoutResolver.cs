/*
 * Supplies three fixed table-layout choices for a theme style property: an empty entry plus auto
 * and fixed, with each string as both value and name.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
		internal sealed class GridClassThemeStyletable_layoutResolver : GridClassThemeStyleResourceResolverBase, IValuesResolver
		{
				/// <summary>
				/// Ignores the bag and returns the shared static array itself, not a copy.
				/// </summary>
				public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
				{
						return m_values;
				}
				static ValuesItem[] m_values = new ValuesItem[]
				{ 
						new ValuesItem("", ""),
						new ValuesItem("auto", "auto"),
						new ValuesItem("fixed", "fixed")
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
