/*
 * Offers a fixed list of box sizing choices for a hyperlink theme style, reports no non-exclusive
 * values, and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable
	internal sealed class HyperlinkClassThemeStylebox_sizingResolver: HyperlinkClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Four entries, blank, inherit, border-box and content-box, each with the same text as
		/// both name and value.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("inherit", "inherit"), new ValuesItem("border-box", "border-box"), new ValuesItem("content-box", "content-box")};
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
