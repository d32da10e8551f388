/*
 * Supplies a blank entry plus left, right, center and justify for a text alignment style setting.
 * Both conversion methods pass this static table to base-class helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyletext_alignResolver : TabPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Each value equals its name, so converting in either direction returns the same string.
		/// The empty entry comes first.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"", ""),
			new ValuesItem((object)"left", "left"),
			new ValuesItem((object)"right", "right"),
			new ValuesItem((object)"center", "center"),
			new ValuesItem((object)"justify", "justify")
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return TabPageClassThemeStyletext_alignResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(TabPageClassThemeStyletext_alignResolver.m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(TabPageClassThemeStyletext_alignResolver.m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>
		/// No dependencies; null is returned.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
