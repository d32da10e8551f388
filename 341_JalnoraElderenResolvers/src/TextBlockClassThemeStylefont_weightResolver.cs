/*
 * Lists a fixed set of font weight choices through IValuesResolver. GetValues returns the static
 * table. Both lookups pass that table to the GetValue and GetName helpers from the base class, so
 * this array alone sets what can be converted.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	internal sealed class TextBlockClassThemeStylefont_weightResolver :
		TextBlockClassThemeStyleResourceResolverBase,
		IValuesResolver
	{
		/// <summary>
		/// Holds 14 entries shared by every instance. For the empty pair and the four keywords,
		/// both strings are identical. For the nine numeric weights, the second string extends the
		/// first with a word in parentheses; for example, "600" is paired with "600 (semiBold)".
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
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
			new ValuesItem("900", "900 (black)")
		};

		/// <summary>
		/// Ignores the property bag; callers all get this one array instance.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Uses the same table as GetNameFromValue, so the two conversions stay consistent
			// whenever entries are added or removed.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported ()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
