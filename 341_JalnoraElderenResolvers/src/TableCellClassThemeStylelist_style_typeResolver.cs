/*
 * Limits list-style-type to nine entries: a blank, none, disc, circle, square, decimal,
 * lower-roman, upper-roman and lower-alpha. One static table serves every property bag, inherited
 * lookups convert names to values and back, and non-exclusive values are reported as unsupported.
 */
using Jalnora.Common.Properties;

using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStylelist_style_typeResolver : TableCellClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Each entry uses the same string for its name and its value. GetValues returns this
		/// array, so the order here is the order callers see.
		/// </summary>
		private static readonly ValuesItem[] m_values = new ValuesItem[] {
			 new ValuesItem("", "")
			,new ValuesItem("none", "none")
			,new ValuesItem("disc", "disc")
			,new ValuesItem("circle", "circle")
			,new ValuesItem("square", "square")
			,new ValuesItem("decimal", "decimal")
			,new ValuesItem("lower-roman", "lower-roman")
			,new ValuesItem("upper-roman", "upper-roman")
			,new ValuesItem("lower-alpha", "lower-alpha")
			};


		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return null; }
	}
}
