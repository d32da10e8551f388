/*
 * Offers UMPV, No and Yes as fixed choices with UMPV as the default, converting names and values
 * through the base class helpers over one static table; no dependencies are named.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCPRT_DDSResolver : PRCResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
			return true;
		}

		/// <summary>
		/// UMPV leads this table, matching the default; PRCINITIALIZE_NEWResolver lists the same
		/// codes with UMPV last.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")
		};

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
