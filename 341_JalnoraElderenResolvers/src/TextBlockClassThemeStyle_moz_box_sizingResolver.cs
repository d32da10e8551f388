/*
 * Offers a fixed list of box-sizing keywords, led by an empty entry. It converts names to values
 * and back through the base GetValue and GetName helpers over that list.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStyle_moz_box_sizingResolver: TextBlockClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Static and shared by all instances; GetValues returns this array itself, not a copy.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("", ""),
            new ValuesItem("content-box", "content-box"),
            new ValuesItem("border-box", "border-box"),
            new ValuesItem("padding-box", "padding-box"),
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
