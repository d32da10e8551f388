/*
 * Offers UMPV, No or Yes for a setting and defaults to UMPV without reading the bag. The static
 * table is the single source for the choices and for both conversions, and no dependencies are
 * declared.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPTPRT_DDSResolver : RPTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Shared by all instances, and its order is the display order.
		/// </summary>
		private static ValuesItem[] m_values =
			new ValuesItem[3]
			{
				new ValuesItem("UMPV", "Use Environment property value"),
				new ValuesItem("No", "No"),
				new ValuesItem("Yes", "Yes")
			};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return RPTPRT_DDSResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(RPTPRT_DDSResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(RPTPRT_DDSResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		/// <summary>
		/// A null result means the setting depends on no other property.
		/// </summary>
		public string[] GetDependencies()
		{
			return (string[]) null;
		}

		#endregion
	}
}
