/*
 * Defines the grid background color style as a pick list of four GridBackgroundMode values with a
 * default of None, plus a resolver that shows the grid background color only in Uniform mode. The
 * title and lines background resolvers read the same style name to decide their own visibility, so
 * the values listed here drive all of them.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
		internal sealed class GridClassThemeStylegrid_background_color_styleResolver : GridClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
		{
				/// <summary>
				/// Always returns true and sets None, whatever the bag holds.
				/// </summary>
				public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
				{
						value = Jalnora.Elderen.Common.Objects.GridBackgroundMode.None;
						return true;
				}
				public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
				{
						return m_values;
				}
				/// <summary>
				/// Unlike the keyword lists, these values are enum members and the strings are only
				/// display names.
				/// </summary>
				static ValuesItem[] m_values = new ValuesItem[]
				{ 
						new ValuesItem(Jalnora.Elderen.Common.Objects.GridBackgroundMode.None, "None"),
						new ValuesItem(Jalnora.Elderen.Common.Objects.GridBackgroundMode.Uniform, "Uniform"),
						new ValuesItem(Jalnora.Elderen.Common.Objects.GridBackgroundMode.Header, "Header"),
						new ValuesItem(Jalnora.Elderen.Common.Objects.GridBackgroundMode.Report, "Report")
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
		/// <summary>
		/// Visibility resolver for the grid background color, tied to the grid background color
		/// style through its dependency list.
		/// </summary>
		internal sealed class GridClassThemeStylegrid_background_colorResolver : GridClassThemeStyleResourceResolverBase, IVisibleResolver
		{
				public bool IsVisible(IPropertyBag propertyBag)
				{
						// Any mode other than Uniform, None included, hides the color.
						if (TypedCompare(propertyBag, "grid_background_color_style", Jalnora.Elderen.Common.Objects.GridBackgroundMode.Uniform) != 0)
						{
								return false;
						}
						return true;	
				}
				static string[] m_dependencies = new string[]
				{
						"grid_background_color_style"
				};
				public string[] GetDependencies()
				{ 
						return m_dependencies;
				}

		}
}
