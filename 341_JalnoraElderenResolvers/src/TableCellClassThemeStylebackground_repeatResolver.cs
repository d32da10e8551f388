/*
 * Limits background-repeat to blank, repeat, repeat-x, repeat-y and no-repeat. The static table is
 * returned for any property bag, and inherited lookups convert names to values and back.
 * Non-exclusive values are reported as unsupported.
 */
using Jalnora.Common.Properties;

using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStylebackground_repeatResolver : TableCellClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The name and value of each entry are identical, and the first entry is blank.
		/// </summary>
		private static readonly ValuesItem[] m_values = new ValuesItem[] {
			 new ValuesItem("", "")
			,new ValuesItem("repeat", "repeat")
			,new ValuesItem("repeat-x", "repeat-x")
			,new ValuesItem("repeat-y", "repeat-y")
			,new ValuesItem("no-repeat", "no-repeat")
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
