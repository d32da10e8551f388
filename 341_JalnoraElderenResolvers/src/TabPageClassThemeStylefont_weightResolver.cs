/*
 * Provides font weight choices, both keyword and numeric, for a theme style setting. Conversions
 * in both directions go through base-class helpers given the static table below.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStylefont_weightResolver : TabPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Keyword entries repeat one string in both arguments. The nine numeric entries instead
		/// pair a bare string such as "100" with a labelled one such as "100 (thin)". Both forms
		/// are handed, with the table, to the base conversions.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"", ""),
			new ValuesItem((object)"normal", "normal"),
			new ValuesItem((object)"bold", "bold"),
			new ValuesItem((object)"bolder", "bolder"),
			new ValuesItem((object)"lighter", "lighter"),
			new ValuesItem((object)"100", "100 (thin)"),
			new ValuesItem((object)"200", "200 (extraLight)"),
			new ValuesItem((object)"300", "300 (light)"),
			new ValuesItem((object)"400", "400 (normal)"),
			new ValuesItem((object)"500", "500 (medium)"),
			new ValuesItem((object)"600", "600 (semiBold)"),
			new ValuesItem((object)"700", "700 (bold)"),
			new ValuesItem((object)"800", "800 (extraBold)"),
			new ValuesItem((object)"900", "900 (black)")
		};
		/// <summary>
		/// The property bag is not read.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return TabPageClassThemeStylefont_weightResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(TabPageClassThemeStylefont_weightResolver.m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(TabPageClassThemeStylefont_weightResolver.m_values, value);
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
