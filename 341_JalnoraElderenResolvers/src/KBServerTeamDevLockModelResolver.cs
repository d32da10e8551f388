/*
 * Pins a Yes/No property as hidden and read-only in every bag, with Yes as its default. GetValues
 * ignores the bag and returns both entries. Lookups from name to value and back use the base
 * helpers over the same static array. Only one choice at a time is allowed, since non-exclusive
 * values are reported as unsupported.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBServerTeamDevLockModelResolver : KBResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = @"Yes";
			return true;
		}
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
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
			new ValuesItem(@"Yes", "Merge objects when Updating from Server"),
			new ValuesItem(@"No", "Force lock of objects before editing"),
		};
	}
}
