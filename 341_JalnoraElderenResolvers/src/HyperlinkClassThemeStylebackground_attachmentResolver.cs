/*
 * Offers a fixed list of background attachment choices for a hyperlink theme style, reports no
 * non-exclusive values, and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable
	internal sealed class HyperlinkClassThemeStylebackground_attachmentResolver: HyperlinkClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Three entries: a blank one, scroll and fixed; each name equals its value, so a lookup in
		/// either direction returns the same text.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("scroll", "scroll"), new ValuesItem("fixed", "fixed")};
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
