/*
 * Defines the access technology choice for a DS_INFORMIX data source. It offers a fixed list of
 * six values with display names, defaults to ADONET, allows a single selection only, and depends
 * on no other property. Most sibling resolvers read ACCESS_TECHNO to decide their own visibility.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXACCESS_TECHNOResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "ADONET";

			return true;
		}

		#endregion

        /// <summary>
        /// Each item pairs a stored value with its display name, and GetValueFromName and
        /// GetNameFromValue translate between the two through the base helpers. Renaming a stored
        /// value here would stop it matching the literals that sibling resolvers compare
        /// ACCESS_TECHNO against.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
           new ValuesItem("ODBC", "ODBC"),
           new ValuesItem("JDBC", "JDBC"),
           new ValuesItem("EMBEDDED_SQL", "Embedded SQL"),
           new ValuesItem("ADONET", "ADO.NET"),
           new ValuesItem("Ruby", "Ruby"),
           new ValuesItem("AS/400 Native", "iSeries Native")
        };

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

		#region IDependantResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
