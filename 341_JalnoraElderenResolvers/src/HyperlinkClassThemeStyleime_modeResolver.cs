/*
 * Offers a fixed list of ime mode choices for a hyperlink theme style, reports no non-exclusive
 * values, and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable
	internal sealed class HyperlinkClassThemeStyleime_modeResolver: HyperlinkClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five entries, blank, auto, active, inactive and disabled, each with the same text as
		/// both name and value.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("auto", "auto"), new ValuesItem("active", "active"), new ValuesItem("inactive", "inactive"), new ValuesItem("disabled", "disabled")};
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
