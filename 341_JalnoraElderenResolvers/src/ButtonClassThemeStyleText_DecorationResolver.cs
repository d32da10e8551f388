/*
 * Offers a fixed list of text decoration keywords for a button theme property; GetValues returns
 * the static list whatever property bag is passed, and both conversions hand that same list to the
 * base GetValue and GetName helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ButtonClassThemeStyletext_decorationResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Six pairs, led by an empty pair; GetNonExclusiveValuesSupported still reports false for
		/// this list.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("underline", "underline"),
			new ValuesItem("overline", "overline"),
			new ValuesItem("line-through", "line-through"),
			new ValuesItem("blink", "blink") };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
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
}
