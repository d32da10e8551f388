/*
 * Offers a fixed table of font weight pairs and converts between names and values by passing it to
 * the base class helpers GetValue and GetName. It opens with an empty-string pair, then four
 * keyword pairs, then nine numeric weights from 100 to 900 in steps of 100. GetValues ignores the
 * property bag, so every call returns the same list.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableClassThemeStylelines_font_weightResolver : TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Unlike the keyword entries, each numeric entry has two different strings: for example
		/// "700" is paired with "700 (bold)", so name and value lookups here can yield different
		/// text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("bold", "bold"),
			new ValuesItem("bolder", "bolder"),
			new ValuesItem("lighter", "lighter"),
			new ValuesItem("100", "100 (thin)"),
			new ValuesItem("200", "200 (extraLight)"),
			new ValuesItem("300", "300 (light)"),
			new ValuesItem("400", "400 (normal)"),
			new ValuesItem("500", "500 (medium)"),
			new ValuesItem("600", "600 (semiBold)"),
			new ValuesItem("700", "700 (bold)"),
			new ValuesItem("800", "800 (extraBold)"),
			new ValuesItem("900", "900 (black)"),
		};
		
		/// <summary>
		/// The propertyBag argument is not read; the same static array object is handed out each
		/// time.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Looks up only in m_values; a string such as "750", which is not in the table, gets
		/// whatever GetValue returns for a miss.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		/// <summary>
		/// Returns null, not an empty array.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
