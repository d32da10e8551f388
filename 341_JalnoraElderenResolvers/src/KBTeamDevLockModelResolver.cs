/*
 * Keeps a Yes/No property hidden and read-only whatever the bag holds, and defaults it to Yes, the
 * first of its two entries. GetValues returns both entries without consulting the bag. The two
 * lookup methods translate names and values through the base helpers over that array, and the
 * values are exclusive.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBTeamDevLockModelResolver : KBResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IValuesResolver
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
