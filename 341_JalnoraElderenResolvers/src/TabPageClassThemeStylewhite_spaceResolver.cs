/*
 * Offers blank, normal, pre and nowrap choices for a white space style setting. Conversions are
 * done by base-class helpers over the static table.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStylewhite_spaceResolver : TabPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Value and name are equal in every pair, so both conversion directions yield the same
		/// string.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"", ""),
			new ValuesItem((object)"normal", "normal"),
			new ValuesItem((object)"pre", "pre"),
			new ValuesItem((object)"nowrap", "nowrap")
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return TabPageClassThemeStylewhite_spaceResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(TabPageClassThemeStylewhite_spaceResolver.m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(TabPageClassThemeStylewhite_spaceResolver.m_values, value);
		}
		/// <summary>
		/// Fixed at false.
		/// </summary>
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
