/*
 * Offers a fixed list of box shadow inset choices, reports no non-exclusive values, and declares
 * no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable
	internal sealed class HyperlinkClassThemeStyleboxshadow_insetResolver: HyperlinkClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Only two entries, blank and inset, each with the same name and value text.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("inset", "inset")};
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
