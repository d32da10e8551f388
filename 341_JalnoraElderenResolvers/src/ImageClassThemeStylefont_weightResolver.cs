/*
 * Supplies the fixed font weight list: GetValues returns a static table, and GetValueFromName and
 * GetNameFromValue pass that same table to the inherited GetValue and GetName helpers. After the
 * leading empty pair, the keyword entries repeat one string, while from "100" on the second string
 * adds a label, so "700" pairs with "700 (bold)" and "400" with "400 (normal)".
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ImageClassThemeStylefont_weightResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
        //-----------------------------------------------------------------
        // Implements IValuesResolver
        //-----------------------------------------------------------------

		private static ValuesItem[] m_values = new ValuesItem[] {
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
        /// Ignores propertyBag and returns the shared static array itself, keywords first and
        /// numeric weights after in ascending order.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
		}

        /// <summary>
        /// Hands the name and this table to the inherited GetValue, which decides how a labelled
        /// pair such as "700" and "700 (bold)" is matched.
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

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
