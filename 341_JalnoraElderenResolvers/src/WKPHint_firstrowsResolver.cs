/*
 * Offers Yes, No and UMPV, with UMPV as the default. The base GetValue and GetName helpers
 * translate between names and values over the shared static array.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class WKPHint_firstrowsResolver : WKPResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// In this list UMPV comes last, after Yes and No, so GetValues yields it in third place,
		/// unlike the other UMPV lists.
		/// </summary>
		static private ValuesItem[] m_values =
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")

		};
		#region	IDefaultResolver	Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is UMPV even though that entry is listed last.
			value = "UMPV";
			return true;
		}

		#endregion

		#region IValuesResolver Members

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

		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
