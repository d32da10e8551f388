/*
 * Defaults the value range to the parent domain's "AttValueRange" when a parent is found.
 * Otherwise, for enumerated attributes, it builds a space-separated list from the defined enum
 * values, formatted by data type. Non-enumerated attributes without a parent get no default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ValueRangeDefaultResolver : IDefaultResolver
	{
		private readonly string[] m_Dependencies = { "DomainKey" };

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			var domainRef = AttParentResolver.Instance.GetParent(properties, "AttValueRange");

			if (domainRef != null)
			{
				value = PropertyAccessor.GetValue(domainRef, "AttValueRange");
				return true;
			}

			bool isEnumerated = properties.GetPropertyValue<bool>("IsEnumerated");

			if (isEnumerated)
			{
				eDBType declaredType = (eDBType)properties.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE").DataType;
				var definedValues = properties.GetPropertyValue<EnumValues>("IDEnumDefinedValues");

				IEnumerable<string> values;
				// String and Boolean values are wrapped in single quotes, or in double quotes when
				// the value contains a single quote: abc becomes 'abc', a'b becomes "a'b".
				if (eDBTypeConstants.IsString(declaredType) || declaredType == eDBType.Boolean)
					values = definedValues.Values.Select(val => new { val, format = (val.Value != null && val.Value.IndexOf('\'') >= 0) ? "\"{0}\"" : "'{0}'" }).Select(a => string.Format(a.format, a.val.Value));
				else if (declaredType == eDBType.DATE || declaredType == eDBType.DATETIME)
					values = definedValues.Values.Select(val => "#" + val.Value.Replace("/", ".") + "#");
				else
					values = definedValues.Values.Select(val => val.Value);

				value = string.Join(" ", values);

				return true;
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}
	}
}
