/*
 * Offers a fixed list of twenty-one display keywords after an empty first entry, running from
 * block and inline through the table forms to run-in, table and none. Conversion from name to
 * value and from value to name both pass this one static table to base helpers. The list does not
 * depend on any other property.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using System.Collections.Generic;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStyledisplayResolver: GridColumnClassThemeStyleResourceResolverBase,IValuesResolver 
	{
		/// <summary>
		/// Each of the twenty-two entries repeats one string in both positions, so a name and its
		/// value are the same text. The order written here is the order GetValues hands back.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("",""),
			new ValuesItem("block","block"),
			new ValuesItem("inline","inline"),
			new ValuesItem("flex","flex"),
			new ValuesItem("grid","grid"),
			new ValuesItem("list-item","list-item"),
			new ValuesItem("inherit","inherit"),
			new ValuesItem("inline-block","inline-block"),
			new ValuesItem("inline-flex","inline-flex"),
			new ValuesItem("inline-grid","inline-grid"),
			new ValuesItem("inline-table","inline-table"),
			new ValuesItem("table-caption","table-caption"),
			new ValuesItem("table-cell","table-cell"),
			new ValuesItem("table-column","table-column"),
			new ValuesItem("table-row","table-row"),
			new ValuesItem("table-row-group","table-row-group"),
			new ValuesItem("table-column-group","table-column-group"),
			new ValuesItem("table-footer-group","table-footer-group"),
			new ValuesItem("table-header-group","table-header-group"),
			new ValuesItem("run-in","run-in"),
			new ValuesItem("table","table"),
			new ValuesItem("none","none"),
		};
		/// <summary>
		/// propertyBag is not used.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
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
