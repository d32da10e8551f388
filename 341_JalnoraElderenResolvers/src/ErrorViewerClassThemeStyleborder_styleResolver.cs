/*
 * Theme style resolver that also implements IValuesResolver, offering a fixed list of border
 * keywords held in one static array. GetValues hands out that array, and the name-to-value and
 * value-to-name lookups pass the same array to the base class helpers.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;

using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ErrorViewerClassThemeStyleborder_styleResolver : ErrorViewerClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Each entry repeats the keyword in both arguments; the empty first entry gives a blank
		/// choice ahead of none and the line styles.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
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

		public new object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public new string GetNameFromValue(object value)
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
