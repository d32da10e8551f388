/*
 * Offers two choices, "Ignore" and "Warn", for one property, defaulting to "Ignore", with no
 * visibility rule.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNOnSessionTimeoutResolver : TRNResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Ignore";
			return true;
		}

		public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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
			// Null dependencies, since neither the list nor the default reads the bag.
			return null;
		}

		/// <summary>
		/// Only one value may be chosen, as non-exclusive values are not supported.
		/// </summary>
		private static Jalnora.Common.Properties.ValuesItem[] m_values = new Jalnora.Common.Properties.ValuesItem[] { new Jalnora.Common.Properties.ValuesItem("Ignore", "Ignore"), new Jalnora.Common.Properties.ValuesItem("Warn", "Warn") };
	}
}
