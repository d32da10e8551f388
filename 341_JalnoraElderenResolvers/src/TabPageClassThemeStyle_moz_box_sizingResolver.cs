/*
 * Supplies a fixed list of box-sizing keyword strings for a theme style setting. It maps between
 * names and values through base-class lookups over that list, declares no dependencies and reports
 * no non-exclusive value support.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyle_moz_box_sizingResolver : TabPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Each entry pairs identical value and name strings, and the leading empty pair gives a
		/// blank choice.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"", ""),
			new ValuesItem((object)"content-box", "content-box"),
			new ValuesItem((object)"border-box", "border-box"),
			new ValuesItem((object)"padding-box", "padding-box")
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return TabPageClassThemeStyle_moz_box_sizingResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(TabPageClassThemeStyle_moz_box_sizingResolver.m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(TabPageClassThemeStyle_moz_box_sizingResolver.m_values, value);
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
