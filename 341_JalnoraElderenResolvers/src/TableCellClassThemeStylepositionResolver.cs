/*
 * Limits position to six entries: blank, static, relative, absolute, fixed and inherit. One static
 * table is returned for every property bag, inherited helpers convert names to values and back,
 * and non-exclusive values are reported as unsupported.
 */
using Jalnora.Common.Properties;

using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStylepositionResolver : TableCellClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Each entry's name and value are the same string, and the blank entry comes first.
		/// </summary>
		private static readonly ValuesItem[] m_values = new ValuesItem[] {
			 new ValuesItem("", "")
			,new ValuesItem("static", "static")
			,new ValuesItem("relative", "relative")
			,new ValuesItem("absolute", "absolute")
			,new ValuesItem("fixed", "fixed")
			,new ValuesItem("inherit", "inherit")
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
