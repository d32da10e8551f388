/*
 * Picks the JDBC driver class for a DS_INFORMIX data source. The field appears only for the JDBC
 * access technology, defaults to one class from a fixed table, and allows a single choice. IsValid
 * rejects a list of other classes, and GetValues filters the table through IsValid, so the offered
 * entries and the validation rules stay consistent. Choosing the CUSTOM entry drives
 * JDBC_CUSTOM_DRIVER's visibility and JDBC_CUSTOM_URL's default.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Linq;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXJDBC_DRIVERResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default must be a class that IsValid accepts. Otherwise it would fail its own
			// validation and would not appear in GetValues.
			value = "com.informix.jdbc.IfxDriver";

			return true;
		}

		#endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ACCESS_TECHNO" ,"AS/400 Native") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Each check compares the candidate with one class name and returns false on an exact
			// match, so the order of the checks does not change the result. propertyBag is passed
			// to TypedCompare, but no property is read here.
			if (TypedCompare(propertyBag, value, "com.sap.db.jdbc.Driver") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "org.sqlite.JDBC") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "com.mysql.jdbc.Driver") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "org.postgresql.Driver") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "com.inet.tds.TdsDriver") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "com.microsoft.jdbc.sqlserver.SQLServerDriver") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "com.microsoft.sqlserver.jdbc.SQLServerDriver") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "net.sourceforge.jtds.jdbc.Driver") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "weblogic.jdbc.mssqlserver4.Driver") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "oracle.jdbc.driver.OracleDriver") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "com.inet.ora.OraDriver") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "com.ibm.as400.access.AS400JDBCDriver") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "com.ibm.db2.jdbc.app.DB2Driver") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "com.ibm.db2.jcc.DB2Driver") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "_COM.ibm.db2.jdbc.app.DB2Driver") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "com.merant.datadirect.jdbc.sqlserver.SQLServerDriver") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "com.merant.datadirect.jdbc.db2.DB2Driver") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "intersolv.jdbc.sequelink.SequeLinkDriver") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "dm.jdbc.driver.DmDriver") == 0)
			{
				return false;
			}

			// Any value not listed above passes, including CUSTOM, the two other table entries
			// that are not rejected, and any free text.
			return true;
		}

		#endregion

        /// <summary>
        /// The table holds twenty-two entries, and IsValid rejects nineteen of them. Some display
        /// names differ only by a trailing space, which keeps them distinct strings.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
           new ValuesItem("org.sqlite.JDBC", "SQLite JDBC Driver"),
           new ValuesItem("com.sap.db.jdbc.Driver", "SAP Hana JDBC Driver"),
           new ValuesItem("com.mysql.jdbc.Driver", "mySQL JDBC Driver (Type 4)"),
           new ValuesItem("org.postgresql.Driver", "PostgreSQL JDBC Driver (Type 4)"),
           new ValuesItem("com.microsoft.jdbc.sqlserver.SQLServerDriver", "Microsoft JDBC Driver (Type 4)", new Dictionary<string, string>
            {
                { "DeprecatedValue", "" }
            }),
            new ValuesItem("com.microsoft.sqlserver.jdbc.SQLServerDriver", "Microsoft JDBC Driver (Type 4) "),
           new ValuesItem("com.inet.tds.TdsDriver", "I-Net Una/Sprinta (Type 4)"),
           new ValuesItem("com.inet.ora.OraDriver", "I-Net Auguro (Type 4)"),
           new ValuesItem("weblogic.jdbc.mssqlserver4.Driver", "WebLogic jDriver (Type 4)"),
           new ValuesItem("weblogic.jdbc.informix4.Driver", "WebLogic jDriver (Type 4) "),
           new ValuesItem("com.informix.jdbc.IfxDriver", "Informix Thin (Type 4)"),
           new ValuesItem("oracle.jdbc.driver.OracleDriver", "Oracle Thin (Type 4)"),
           new ValuesItem("com.ibm.as400.access.AS400JDBCDriver", "iSeries Toolbox (Type 4)"),
           new ValuesItem("com.ibm.db2.jdbc.app.DB2Driver", "iSeries Native (Type 2)"),
           new ValuesItem("com.ibm.db2.jcc.DB2Driver", "IBM DB2 Driver (Type 4)"),
           new ValuesItem("_COM.ibm.db2.jdbc.app.DB2Driver", "IBM DB2 Driver (Type 2)"),
           new ValuesItem("intersolv.jdbc.sequelink.SequeLinkDriver", "Merant SequeLink (Type 3)"),
           new ValuesItem("com.merant.datadirect.jdbc.sqlserver.SQLServerDriver", "Merant JDBC Connect (Type 4)"),
           new ValuesItem("com.merant.datadirect.jdbc.db2.DB2Driver", "Merant JDBC Connect (Type 4) "),
           new ValuesItem("net.sourceforge.jtds.jdbc.Driver", "jTDS Driver (Type 4)"),
           new ValuesItem("dm.jdbc.driver.DmDriver", "Dameng JDBC Driver"),
           new ValuesItem("CUSTOM", "Custom Driver")
        };

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Example: of the twenty-two entries, only weblogic.jdbc.informix4.Driver,
			// com.informix.jdbc.IfxDriver and CUSTOM pass the filter, so three items are offered.
			// Where is deferred, so IsValid runs again each time the returned sequence is
			// enumerated.
			return m_values.Where(v => IsValid(propertyBag, v.Value));
		}

		/// <summary>
		/// Lookups use the full table, not the filtered one. A stored value that IsValid rejects
		/// therefore still maps to its display name and back.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Only one driver class can be selected, which lets the other resolvers test JDBC_DRIVER
		/// against CUSTOM with a single comparison.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IDependantResolver Members

		/// <summary>
		/// ACCESS_TECHNO is the only dependency because IsVisible reads nothing else, and IsValid
		/// reads no property at all.
		/// </summary>
		static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
