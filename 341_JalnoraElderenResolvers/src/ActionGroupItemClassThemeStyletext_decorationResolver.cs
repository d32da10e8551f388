/*
 * Backs the text_decoration setting with a fixed static table and leaves name-to-value and
 * value-to-name conversion to the inherited lookups over it; no dependencies are declared.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ActionGroupItemClassThemeStyletext_decorationResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Six entries: the empty pair, none, underline, overline, line-through and blink, with
		/// names matching values.
		/// </summary>
		static ValuesItem[] m_values = 
		{
			new ValuesItem(string.Empty, string.Empty),
			new ValuesItem("none", "none"),
			new ValuesItem("underline", "underline"),
			new ValuesItem("overline", "overline"),
			new ValuesItem("line-through", "line-through"),
			new ValuesItem("blink", "blink")
		};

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
