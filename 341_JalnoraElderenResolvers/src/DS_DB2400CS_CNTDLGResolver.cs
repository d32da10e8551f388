/*
 * Supplies the default, validity rule and choice list for a setting coded "3" Always, "2" Never or
 * "1" Automatic, all driven by ACCESS_TECHNO. GetValues runs the fixed table through IsValid, so
 * under JDBC the "1" entry drops out of the offered choices. This matches the JDBC default of "2".
 * Name-to-value and value-to-name lookups go through base-class helpers over the same table.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;

using System.Collections;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400CS_CNTDLGResolver : DS_DB2400ResourceResolverBase, IDefaultResolver, IValidResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// JDBC yields "2" and any other technology yields "1". For example, ACCESS_TECHNO "ODBC"
		/// makes the first JDBC test differ from 0, so the method returns "1".
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				value = "1";
				return true;
			}
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0)
			{
				value = "2";
				return true;
			}
			value = null;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			return true;
		}

		/// <summary>
		/// The only rejected combination is the value "1" while ACCESS_TECHNO is "JDBC".
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "1") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0) return false;
			return true;
		}

		/// <summary>
		/// Returns true only for the JDBC and ODBC technologies.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0) return true;
			return false;
		}

		/// <summary>
		/// The list is filtered on each call. Under JDBC it yields "3" and "2"; under any other
		/// technology it yields all three entries in table order.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, new Predicate<ValuesItem>(v => IsValid(propertyBag, v.Value)));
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

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};

		/// <summary>
		/// The entry order here is the order in which GetValues returns the choices.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("3", "Always"),
			new ValuesItem("2", "Never"),
			new ValuesItem("1", "Automatic"),
		};
	}
}
