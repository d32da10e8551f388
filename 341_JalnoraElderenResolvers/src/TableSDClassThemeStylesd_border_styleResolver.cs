/*
 * Offers a fixed list of border styles with no default and no dependencies. Name and value lookups
 * go through the base helpers over the static array.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStylesd_border_styleResolver : TableSDClassThemeStyleResourceResolverBase, IValuesResolver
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

		public string[] GetDependencies()
		{
			return null;
		}
		/// <summary>
		/// The first entry has an empty value and an empty label. The other five use the same text
		/// for both value and label.
		/// </summary>
		static ValuesItem[] m_values =
						{
						new ValuesItem("", ""),
						new ValuesItem("none", "none"),					
						new ValuesItem("dotted", "dotted"),
						new ValuesItem("dashed", "dashed"),
						new ValuesItem("solid", "solid"),
						new ValuesItem("double", "double"),
						};
	}
}
