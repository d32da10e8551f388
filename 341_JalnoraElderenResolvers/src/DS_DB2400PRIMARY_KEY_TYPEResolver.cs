/*
 * Offers three exclusive choices, PK, IDX and CNST, that default to PK and are hidden when MAIN_DS
 * compares equal to false.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400PRIMARY_KEY_TYPEResolver : DS_DB2400ResourceResolverBase,  IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "PK";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A zero from TypedCompare against false hides the property; any non-zero result shows
			// it.
			if (TypedCompare(propertyBag, "MAIN_DS", false) == 0)
				return false; 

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

		/// <summary>
		/// Each entry pairs a short code with a label, and both GetValueFromName and
		/// GetNameFromValue search this same array.
		/// </summary>
		static ValuesItem[] m_values =
		{
			new ValuesItem("PK", "Primary key"),
			new ValuesItem("IDX", "Index"),
			new ValuesItem("CNST", "Constraint")
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		static string[] m_dependencies =
		{
			"MAIN_DS"
		};
	}
}
