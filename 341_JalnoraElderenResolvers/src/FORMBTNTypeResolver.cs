/*
 * Defines the button Type as a choice between 0 ("Text") and 1 ("Image"). The default is 0 and the
 * property applies only when UserMode is 1.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMBTNTypeResolver : FORMBTNResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// This fixed table backs GetValues, GetValueFromName and GetNameFromValue. The default 0
		/// matches its first entry.
		/// </summary>
		private static ValuesItem[] m_values = { new ValuesItem(0, "Text"), new ValuesItem(1, "Image") };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Passes the same static table to the base GetValue helper, so name and value
			// conversions use the same two entries that GetValues lists.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Returning false says the values cannot be combined, so Type holds exactly one of the
		/// entries.
		/// </summary>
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
