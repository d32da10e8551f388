/*
 * Serves a fixed list of font-weight choices. GetValues ignores its property bag and returns the
 * static array itself, so every caller shares one instance. GetValueFromName and GetNameFromValue
 * hand that same array to the base GetValue and GetName helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ActionGroupClassThemeStylefont_weightResolver : Jalnora.Elderen.Resolvers.ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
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
		/// <summary>
		/// The first five entries repeat one string twice. The nine numeric weights add a
		/// parenthesized label to the second string, as in 700 and 700 (bold).
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""),new ValuesItem("normal", "normal"),new ValuesItem("bold", "bold"),new ValuesItem("bolder", "bolder"),new ValuesItem("lighter", "lighter"),new ValuesItem("100", "100 (thin)"),new ValuesItem("200", "200 (extraLight)"),new ValuesItem("300", "300 (light)"),new ValuesItem("400", "400 (normal)"),new ValuesItem("500", "500 (medium)"),new ValuesItem("600", "600 (semiBold)"),new ValuesItem("700", "700 (bold)"),new ValuesItem("800", "800 (extraBold)"),new ValuesItem("900", "900 (black)")};

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
