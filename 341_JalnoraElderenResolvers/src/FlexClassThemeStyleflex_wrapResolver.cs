/*
 * Supplies the flex-wrap keywords nowrap, wrap and wrap-reverse with readable labels, after an
 * empty entry for unset. The default is the empty string, matching the first entry.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlexClassThemeStyleflex_wrapResolver : FlexClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Four entries; "nowrap" is labelled "No Wrap", so a label differs from its keyword in
		/// more than capitalisation.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[]
		{ 
			new ValuesItem(@"", ""),
			new ValuesItem(@"nowrap", "No Wrap"),
			new ValuesItem(@"wrap", "Wrap"),
			new ValuesItem(@"wrap-reverse", "Wrap Reverse"),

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
		/// Both conversions search this table, so a label and its keyword must stay paired.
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
		/// false: one wrap mode is chosen.
		/// </summary>
		public bool GetNonExclusiveValuesSupported() { return false; }


		public new string[] GetDependencies()
		{
			return null;
		}
	}
}
