/*
 * Supplies the access technology choice for SQLite datastores: a fixed list of six entries and a
 * default of "ADONET". It implements no visibility or validity rule and reads no other property.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLITEACCESS_TECHNOResolver : DS_SQLITEResourceResolverBase, IDefaultResolver, IValuesResolver
	{
        /// <summary>
        /// The first argument is the form the default uses and the second is the text shown, so
        /// "AS/400 Native" appears as "iSeries Native".
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("ODBC", "ODBC"),
            new ValuesItem("JDBC", "JDBC"),
            new ValuesItem("EMBEDDED_SQL", "Embedded SQL"),
            new ValuesItem("ADONET", "ADO.NET"),
            new ValuesItem("Ruby", "Ruby"),
            new ValuesItem("AS/400 Native", "iSeries Native")
        };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "ADONET";
			return true;
		}

		#endregion

        #region IValuesResolver Members

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            return this.GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return this.GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        #endregion

        #region IResolver Members

        /// <summary>
        /// Returns null rather than an empty array, since neither the default nor the value list
        /// reads another property.
        /// </summary>
        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
	}
}
