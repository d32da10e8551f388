/*
 * Supplies the clear keywords none, left, right and both after an empty entry. It converts names
 * to values and back using the base GetValue and GetName over that list.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStyleclearResolver: TextBlockClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("", ""),
            new ValuesItem("none", "none"),
            new ValuesItem("left", "left"),
            new ValuesItem("right", "right"),
            new ValuesItem("both", "both"),
		};
		/// <summary>
		/// Ignores propertyBag: the list is the same static array whatever the bag holds.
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
