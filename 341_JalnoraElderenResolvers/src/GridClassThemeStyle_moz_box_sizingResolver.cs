/*
 * Offers a fixed pick list of box-sizing keywords for a theme style property, with each keyword
 * used as both its stored value and its display name.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
		internal sealed class GridClassThemeStyle_moz_box_sizingResolver : GridClassThemeStyleResourceResolverBase, IValuesResolver
		{
				public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
				{
						return m_values;
				}
				/// <summary>
				/// The array is static and GetValues returns it as is, so changing it changes the
				/// list for every caller and every instance.
				/// </summary>
				static ValuesItem[] m_values = new ValuesItem[]
				{ 
						new ValuesItem("", ""),
						new ValuesItem("content-box", "content-box"),
						new ValuesItem("border-box", "border-box"),
						new ValuesItem("padding-box", "padding-box")
				};
				/// <summary>
				/// Both lookup directions go through base helpers over this same array, so they
				/// stay in step with what GetValues lists.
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
