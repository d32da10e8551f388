/*
 * Gives the DV_ORACLE EXTNAM property a fixed pair of choices, YES and NO, with YES as the default
 * whatever property bag is passed in. Both name and value lookups hand the same static table to
 * the base helpers.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DV_ORACLEEXTNAMResolver : DV_ORACLEResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// The table is static and GetValues returns this array itself, so a change made through
		/// one caller's reference is seen by every caller.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("YES", "Yes"),
			new ValuesItem("NO", "No")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "YES";
			return true;
		}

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

		public new string[] GetDependencies()
		{
			return null;
		}
	}
}
