/*
 * Gives this property two choices, an empty entry and inset, and maps names to values and back
 * through the base GetValue and GetName helpers.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStyleboxshadow_insetResolver: TextBlockClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Both entries use the same string as name and value.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("", ""),
            new ValuesItem("inset", "inset"),
		};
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
