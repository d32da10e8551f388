/*
 * Offers UMPV, BEFORE and AFTER, with UMPV as the default. The base GetValue and GetName helpers
 * map between names and values over one static array.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class WKPSHOW_FRMResolver : WKPResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// BEFORE and AFTER choose whether the form is shown before or after the start event. UMPV
		/// defers to the environment property value.
		/// </summary>
		static private ValuesItem[] m_values =
		{
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("BEFORE", "Before Start Event"),
			new ValuesItem("AFTER", "After Start Event")

		};
		#region	IDefaultResolver	Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// GetDefaultValue always sets UMPV and returns true.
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
