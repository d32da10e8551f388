/*
 * Serves a fixed list of text-decoration choices. GetValues ignores its property bag and returns
 * the shared static array, while GetValueFromName and GetNameFromValue search the same array
 * through the base GetValue and GetName helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ActionGroupClassThemeStyletext_decorationResolver : Jalnora.Elderen.Resolvers.ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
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
		/// Six entries, each pairing a string with itself, led by a pair of empty strings.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""),new ValuesItem("none", "none"),new ValuesItem("underline", "underline"),new ValuesItem("overline", "overline"),new ValuesItem("line-through", "line-through"),new ValuesItem("blink", "blink")};

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
