using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	
	/// <summary>
	/// Fixed-choice resolver over fourteen entries: blank, four keywords and nine numeric weights.
	/// GetValues returns the static array regardless of the property bag. GetValueFromName and
	/// GetNameFromValue search that same table through the base helpers.
	/// </summary>
	internal sealed class GroupClassThemeStyletitle_font_weightResolver : GroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Keyword entries repeat one string, so bold pairs with bold. Numeric entries pair a bare
		/// number with labelled text, for example 100 with "100 (thin)". For those entries, a
		/// lookup in one direction therefore returns a different string from the one it was given.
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

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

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

		public string[] GetDependencies()
		{
			return null;
		}
	}
	
} // end of namespace Jalnora.Elderen.Resolvers

#pragma warning restore 1591
