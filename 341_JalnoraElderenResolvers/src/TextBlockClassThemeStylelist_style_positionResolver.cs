/*
 * Offers the list style position choices empty, inside and outside, mapping names to values and
 * back through the base GetValue and GetName helpers.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStylelist_style_positionResolver: TextBlockClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// A static array shared by all instances and returned as is by GetValues.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("", ""),
            new ValuesItem("inside", "inside"),
            new ValuesItem("outside", "outside"),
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
