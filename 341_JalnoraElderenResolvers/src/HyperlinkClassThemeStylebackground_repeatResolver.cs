/*
 * Offers a fixed list of background repeat choices for a hyperlink theme style, reports no
 * non-exclusive values, and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable
	internal sealed class HyperlinkClassThemeStylebackground_repeatResolver: HyperlinkClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five entries, a blank one first and then four repeat modes; names and values match, so
		/// converting repeat-x in either direction gives repeat-x.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("repeat", "repeat"), new ValuesItem("repeat-x", "repeat-x"), new ValuesItem("repeat-y", "repeat-y"), new ValuesItem("no-repeat", "no-repeat")};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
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
	#pragma warning restore
}
