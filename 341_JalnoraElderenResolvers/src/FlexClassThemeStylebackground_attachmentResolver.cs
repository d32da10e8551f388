/*
 * Lists the background-attachment keywords scroll and fixed, plus an empty entry for unset. It has
 * no default resolver, and each keyword is also its own label.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlexClassThemeStylebackground_attachmentResolver : FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Three entries; the empty pair comes first so the list can show no choice.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(@"", ""),
			new ValuesItem(@"scroll", "scroll"),
			new ValuesItem(@"fixed", "fixed")};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Name and value conversions both search this table through the inherited helpers.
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
		/// false, so the two keywords are mutually exclusive.
		/// </summary>
		public bool GetNonExclusiveValuesSupported() { return false; }

		public new string[] GetDependencies()
		{
			return null;
		}
	}
}
