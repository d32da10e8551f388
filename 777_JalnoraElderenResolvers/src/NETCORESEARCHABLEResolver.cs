/*
 * Offers a searchable flag stored as the strings 1 and 0, defaulting to 0, and hides it when
 * idISBUSINESSCOMPONENT is 0 in the context. The UMPV entry stays in m_values for lookups but
 * IsValid rejects it, so GetValues lists only 1 and 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCORESEARCHABLEResolver : NETCOREResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{		
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("1", "True"), new ValuesItem("0", "False"), new ValuesItem("UMPV", "Use Environment property value") };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A string, matching the first argument of the False entry.
			value = "0";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Read through CompareFromContext rather than TypedCompare, and not listed as a
			// dependency; GetDependencies returns null.
			if (CompareFromContext(propertyBag, "idISBUSINESSCOMPONENT", "0") == 0)
				return false;
			
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)	
				return false;
			
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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
