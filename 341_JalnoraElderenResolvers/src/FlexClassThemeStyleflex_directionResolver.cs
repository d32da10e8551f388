/*
 * Lists the flex-direction keywords with readable labels, with an empty first entry meaning unset.
 * The default is the empty string, which matches that entry, so a new style leaves the direction
 * unset.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlexClassThemeStyleflex_directionResolver : FlexClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Five entries; the labels differ from the keywords, for example "row-reverse" is shown as
		/// "Row Reverse".
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[]
		{ 
			new ValuesItem(@"", ""),
			new ValuesItem(@"row", "Row"),
			new ValuesItem(@"row-reverse", "Row Reverse"),
			new ValuesItem(@"column", "Column"),
			new ValuesItem(@"column-reverse", "Column Reverse"),

		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Converts from label to keyword through the same table GetNameFromValue uses.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		/// <summary>
		/// false: one direction at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported() { return false; }


		public new string[] GetDependencies()
		{
			return null;
		}
	}
}
