/*
 * Offers a fixed list of three choices for a property, defaults to "UMPV", and maps between names
 * and values with GetValue and GetName over the same array.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNSTD_FUNC_OBJECTResolver : ResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Static, so all instances share it; GetValues returns this array itself, not a copy.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(@"UMPV", @"Use Environment property value"),
			new ValuesItem(@"Yes", @"Only standard functions"),
			new ValuesItem(@"No", @"Allow non-standard functions")
		};


		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Matches the first entry in m_values.
			value = @"UMPV";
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
	}
}
