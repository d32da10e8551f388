/*
 * Limits the property to a fixed static list of line styles, each with identical name and value.
 * GetValueFromName and GetNameFromValue both search that same array through the base helpers, so a
 * new style must be added there to be recognised in either direction. Only one style can be
 * selected, and no dependencies are declared.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GenericThemeStyleborder_styleResolver : GenericThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Ten entries in display order: an empty unset option first, then none and the eight
		/// visible styles.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]{
				new ValuesItem("", ""),
				new ValuesItem("none", "none"),
				new ValuesItem("dotted", "dotted"),
				new ValuesItem("dashed", "dashed"),
				new ValuesItem("solid", "solid"),
				new ValuesItem("double", "double"),
				new ValuesItem("groove", "groove"),
				new ValuesItem("ridge", "ridge"),
				new ValuesItem("inset", "inset"),
				new ValuesItem("outset", "outset"),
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
