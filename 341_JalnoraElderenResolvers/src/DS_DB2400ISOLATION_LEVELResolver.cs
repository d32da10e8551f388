/*
 * Offers four exclusive isolation choices keyed CR, UR, RR and SE, defaulting to CR, with no
 * dependencies.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400ISOLATION_LEVELResolver : DS_DB2400ResourceResolverBase,  IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// The factory also registers a separate custom default resolver for ISOLATION_LEVEL
		/// alongside this one.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "CR";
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

		/// <summary>
		/// Each entry pairs a short code, which is the form the default uses, with a longer label.
		/// </summary>
		static ValuesItem[] m_values =
		{
			new ValuesItem("CR", "Read Committed"),
			new ValuesItem("UR", "Read Uncommitted"),
			new ValuesItem("RR", "Repeatable Read"),
			new ValuesItem("SE", "Serializable")
		};
	}
}
