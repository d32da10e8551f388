/*
 * Lists the float keywords none, left and right behind an empty entry. It converts names to values
 * and back with the base GetValue and GetName over that array.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStylefloatResolver: TextBlockClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("", ""),
            new ValuesItem("none", "none"),
            new ValuesItem("left", "left"),
            new ValuesItem("right", "right"),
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

		/// <summary>
		/// Always false: this list reports non-exclusive values as unsupported, regardless of
		/// state.
		/// </summary>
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
