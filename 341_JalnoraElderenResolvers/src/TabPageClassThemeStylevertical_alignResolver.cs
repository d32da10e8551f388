/*
 * Supplies vertical alignment keywords with a leading blank choice for a theme style setting.
 * GetValues returns the static table, and both conversion methods give that table to base-class
 * helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStylevertical_alignResolver : TabPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Nine entries, each pairing a string with itself. GetValues returns them in this listed
		/// order, beginning with the empty one.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"", ""),
			new ValuesItem((object)"baseline", "baseline"),
			new ValuesItem((object)"sub", "sub"),
			new ValuesItem((object)"super", "super"),
			new ValuesItem((object)"top", "top"),
			new ValuesItem((object)"text-top", "text-top"),
			new ValuesItem((object)"middle", "middle"),
			new ValuesItem((object)"bottom", "bottom"),
			new ValuesItem((object)"text-bottom", "text-bottom")
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return TabPageClassThemeStylevertical_alignResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(TabPageClassThemeStylevertical_alignResolver.m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(TabPageClassThemeStylevertical_alignResolver.m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>
		/// Returns null, declaring no dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
