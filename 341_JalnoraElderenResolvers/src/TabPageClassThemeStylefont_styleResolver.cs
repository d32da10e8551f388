/*
 * Supplies normal, italic and oblique font style choices plus a blank entry. It converts between
 * names and values through base-class lookups over that static table.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStylefont_styleResolver : TabPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Value and name are the same string in each pair, so both conversion directions give
		/// identical text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"", ""),
			new ValuesItem((object)"normal", "normal"),
			new ValuesItem((object)"italic", "italic"),
			new ValuesItem((object)"oblique", "oblique")
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return TabPageClassThemeStylefont_styleResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(TabPageClassThemeStylefont_styleResolver.m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(TabPageClassThemeStylefont_styleResolver.m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>
		/// Returns null for no dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
