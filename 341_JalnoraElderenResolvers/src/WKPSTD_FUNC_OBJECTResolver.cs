/*
 * Offers UMPV plus Yes and No, where Yes allows only standard functions and No also allows
 * non-standard ones. UMPV is the default. The base GetValue and GetName helpers do the mapping.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class WKPSTD_FUNC_OBJECTResolver : WKPResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// The Yes and No keys carry descriptive text, for example Yes means "Only standard
		/// functions".
		/// </summary>
		static private ValuesItem[] m_values =
		{
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Yes", "Only standard functions"),
			new ValuesItem("No", "Allow non-standard functions")

		};
		#region	IDefaultResolver	Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is UMPV, so the environment property value decides until a user
			// overrides it.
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
