/*
 * Lists the overflow keywords visible, hidden, scroll and auto after an empty entry. It converts
 * names to values and back with the base GetValue and GetName over that array.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStyleoverflowResolver: TextBlockClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("", ""),
            new ValuesItem("visible", "visible"),
            new ValuesItem("hidden", "hidden"),
            new ValuesItem("scroll", "scroll"),
            new ValuesItem("auto", "auto"),
		};
		/// <summary>
		/// Returns the static array itself regardless of propertyBag, so every caller shares the
		/// same five entries.
		/// </summary>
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
}
