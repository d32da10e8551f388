/*
 * Exposes an attribute's enumeration values. It lists the specification's enum items and maps
 * names to values and back by linear search. It reports non-exclusive values as supported exactly
 * when the enum is not marked Exclusive.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Resolvers
{
	internal class AttributeEnumValuesResolver : AttributeBaseResolver, IValuesResolver
	{
		private readonly SpecificationEnumInfo m_EnumInfo;

		public AttributeEnumValuesResolver(SpecificationAttribute attribute)
			: base(attribute)
		{
			m_EnumInfo = Attribute.GetEnumInfo();
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag properties)
		{
			return m_EnumInfo.Values;
		}

		public object GetValueFromName(string name)
		{
			// An unknown name is returned unchanged as the value, and null returns null.
			if (name != null)
			{
				foreach (ValuesItem item in m_EnumInfo.Values)
				{
					if (name.Equals(item.Name))
					{
						return item.Value;
					}
				}
			}
			return name;
		}

		public string GetNameFromValue(object value)
		{
			if (value != null)
			{
				foreach (ValuesItem item in m_EnumInfo.Values)
				{
					if (value.Equals(item.Value))
					{
						return item.Name;
					}
				}
				// A value with no matching item falls back to its ToString text.
				return value.ToString();
			}
			return null;
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return !m_EnumInfo.Exclusive;
		}
	}
}
