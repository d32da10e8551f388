/*
 * Resolves a three-choice setting whose default, allowed choices and applicability all depend on
 * ACCESS_TECHNO in the bag. GetValues filters the fixed m_values table through IsValid, so under
 * JDBC the "1" entry drops out. GetDefaultValue picks "2" for JDBC, so the default it returns is
 * still on the filtered list. GetDependencies lists ACCESS_TECHNO as the one property these
 * answers read.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DS_MYSQLCS_CNTDLGResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IValidResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Stored codes are paired with display names; GetValueFromName and GetNameFromValue
		/// translate between the two columns through the base-class lookups.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("3", "Always"),
			new ValuesItem("2", "Never"),
			new ValuesItem("1", "Automatic")
		};
        
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Any technology other than JDBC defaults to "1", and JDBC gets "2" because IsValid
            // refuses "1" under JDBC. E.g. ODBC yields "1" and JDBC yields "2".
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
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
            {
                return false;
            }
            return true;
        }
        
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Only the pair of value "1" with JDBC is refused; "2" and "3" pass for every
            // technology.
            if (TypedCompare(propertyBag, value, "1") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0)
            {
                return false;
            }
            return true;
        }
        
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies only under JDBC or ODBC; every other technology returns false.
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
            {
                return true;
            }
            return false;
        }
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            // Keeps the table's order, so under JDBC this yields "3" then "2".
            return Where(m_values, (ValuesItem v) => IsValid(propertyBag, v.Value));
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
        private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO"
		};
		public string[] GetDependencies()
		{
            return m_dependencies;
		}
	}
}
