/*
 * Offers a fixed table of ten pairs for a border style, one made of empty strings and nine keyword
 * pairs, and converts names to values and back by giving that table to the base class helpers
 * GetValue and GetName. GetValues ignores its property bag, so each call returns the same list in
 * the same order.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableClassThemeStyleborder_styleResolver : TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Static and shared by every instance; in each pair both strings are equal, so name and
		/// value look alike here.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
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
		
		/// <summary>
		/// The propertyBag parameter is unused; callers get the shared static array object rather
		/// than a copy.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Looks names up only in m_values, so a name outside these ten entries gets whatever
		/// GetValue gives for a miss.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Constant false, independent of any state.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		/// <summary>
		/// Returns null, not an empty array, so callers must handle null.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
