/*
 * Supplies the align-items keywords as a fixed list of keyword and label pairs, with an empty
 * first pair for unset. The default is the empty string, matching that entry. Unlike
 * align-content, it offers baseline and has no space-between or space-around.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlexClassThemeStylealign_itemsResolver : FlexClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Six entries, served in this order by GetValues.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[]
		{ 
			new ValuesItem(@"", ""),
			new ValuesItem(@"flex-start", "Flex Start"),
			new ValuesItem(@"flex-end", "Flex End"),
			new ValuesItem(@"center", "Center"),
			new ValuesItem(@"baseline", "Baseline"),
			new ValuesItem(@"stretch", "Stretch"),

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
		/// Both conversions go through this one table, so a keyword added here is recognised in
		/// both directions.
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
		/// Only one value may be selected at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported() { return false; }


		public new string[] GetDependencies()
		{
			return null;
		}
	}
}
