/*
 * Offers the visibility keywords inherit, visible, hidden and collapse after an empty entry. It
 * maps names to values and back through the base GetValue and GetName over that list.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStylevisibilityResolver: TextBlockClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("", ""),
            new ValuesItem("inherit", "inherit"),
            new ValuesItem("visible", "visible"),
            new ValuesItem("hidden", "hidden"),
            new ValuesItem("collapse", "collapse"),
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		/// <summary>
		/// The reverse of GetValueFromName, searching the same array; a value of hidden pairs with
		/// the name hidden.
		/// </summary>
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
