/*
 * Offers a fixed list of choices for one popup theme style property and converts between names and
 * values with the base GetValue and GetName helpers over that list. GetDependencies reports none.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylefont_weightResolver : PopupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// In the keyword entries both strings match, but in the nine numeric entries they differ:
		/// the second string adds a label in parentheses. For example, the entry for 700 pairs
		/// "700" with "700 (bold)". Looking an entry up by one string therefore gives back the
		/// other, different form.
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

		#region IValuesResolver Members

		/// <summary>
		/// Ignores the bag and returns the same shared array on every call.
		/// </summary>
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
		/// <summary>
		/// Constant false.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

        public string[] GetDependencies()
        {
            return null;
		}
        #endregion
	}
}
