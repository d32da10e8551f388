/*
 * Governs a scale property that defaults to "1" and turns read-only when the context's
 * IsStandardVariable compares equal to true. GetValues passes each m_values entry through IsValid,
 * so the rule that rejects UMPV also decides which choices are offered. The dependency list names
 * Type.
 */
using System;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBAttWidthScaleResolver : KBResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = @"1";
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "IsStandardVariable", true) == 0)
			{
				return true;
			}
			return false;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A zero comparison result counts as a match, so only the UMPV value is rejected and
			// every other value passes.
			if (TypedCompare(propertyBag, value, @"UMPV") == 0)
			{
				return false;
			}
			return true;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Example: of UMPV, 1 and 2, only 1 and 2 pass IsValid and are returned.
			return ResolverBase.Where(m_values, v => IsValid(propertyBag, v.Value));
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
			return m_dependencies;
		}
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(@"UMPV", "Use Environment property value"),
			new ValuesItem(@"1", "1x"),
			new ValuesItem(@"2", "2x"),
		};
		private static string[] m_dependencies = new string[]
		{
			"Type",
		};
	}
}
