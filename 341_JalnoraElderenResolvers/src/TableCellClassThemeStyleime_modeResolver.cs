/*
 * Limits ime-mode to blank, auto, active, inactive or disabled. One static table is returned for
 * every property bag, and inherited helpers convert between names and values. Non-exclusive values
 * are reported as unsupported.
 */
using Jalnora.Common.Properties;

using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStyleime_modeResolver : TableCellClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Each entry uses the same text for its name and its value, and the first entry is the
		/// empty string.
		/// </summary>
		private static readonly ValuesItem[] m_values = new ValuesItem[] {
			 new ValuesItem("", "")
			,new ValuesItem("auto", "auto")
			,new ValuesItem("active", "active")
			,new ValuesItem("inactive", "inactive")
			,new ValuesItem("disabled", "disabled")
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
