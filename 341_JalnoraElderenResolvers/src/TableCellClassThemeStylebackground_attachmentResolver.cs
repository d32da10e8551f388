/*
 * Restricts background-attachment to blank, scroll or fixed. The same static table is returned for
 * any property bag, and inherited lookups convert between names and values.
 */
using Jalnora.Common.Properties;

using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStylebackground_attachmentResolver : TableCellClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Each entry uses the same text for its name and its value, and the first entry is the
		/// empty string.
		/// </summary>
		private static readonly ValuesItem[] m_values = new ValuesItem[] {
			 new ValuesItem("", "")
			,new ValuesItem("scroll", "scroll")
			,new ValuesItem("fixed", "fixed")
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
