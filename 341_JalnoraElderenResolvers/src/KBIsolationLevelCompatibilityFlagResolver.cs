/*
 * Makes a two-choice property read-only in every bag, with ReadCommittedValue as its default,
 * which is one of the two entries. GetValues ignores the bag and returns both entries. Name and
 * value lookups go through the base helpers over the same array, and only one value may be
 * selected at a time.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBIsolationLevelCompatibilityFlagResolver : KBResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = @"ReadCommittedValue";
			return true;
		}
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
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
		public string[] GetDependencies()
		{
			return null;
		}
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(@"ReadCommittedValue", "Read Committed"),
			new ValuesItem(@"CompatibleValue", "Inherit from Generator"),
		};
	}
}
