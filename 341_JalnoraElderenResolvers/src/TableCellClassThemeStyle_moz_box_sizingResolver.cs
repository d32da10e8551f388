/*
 * Offers a fixed list of choices for -moz-box-sizing. Names convert to values and back through
 * inherited lookups over one static table, and non-exclusive values are reported as unsupported.
 */
using Jalnora.Common.Properties;

using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStyle_moz_box_sizingResolver : TableCellClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The first entry has an empty name and value, which gives a blank choice ahead of the
		/// three box models.
		/// </summary>
		private static readonly ValuesItem[] m_values = new ValuesItem[] {
			 new ValuesItem("", "")
			,new ValuesItem("content-box", "content-box")
			,new ValuesItem("border-box", "border-box")
			,new ValuesItem("padding-box", "padding-box")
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
