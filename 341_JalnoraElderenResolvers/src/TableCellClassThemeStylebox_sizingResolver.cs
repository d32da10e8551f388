/*
 * Limits box-sizing to blank, inherit, border-box or content-box. The one static table serves
 * every property bag, and inherited helpers handle name and value lookups. Only single choices are
 * reported as supported.
 */
using Jalnora.Common.Properties;

using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStylebox_sizingResolver : TableCellClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The first entry is blank, and every entry uses the same string for its name and its
		/// value.
		/// </summary>
		private static readonly ValuesItem[] m_values = new ValuesItem[] {
			 new ValuesItem("", "")
			,new ValuesItem("inherit", "inherit")
			,new ValuesItem("border-box", "border-box")
			,new ValuesItem("content-box", "content-box")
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
