/*
 * Offers a two-entry choice for the box-shadow inset flag: empty means not set and "inset" means
 * set. It works like a toggle through the values interface and has no default resolver.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlexClassThemeStyleboxshadow_insetResolver : FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Only two entries, so the choice is effectively on or off.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(@"", ""),
			new ValuesItem(@"inset", "inset") };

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
			return this.GetName(m_values, value);
		}

		/// <summary>
		/// false: one of the two entries at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported() { return false; }

		public new string[] GetDependencies()
		{
			return null;
		}
	}
}
