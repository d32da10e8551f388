/*
 * Resolves JDBC_DRIVER, the driver class used when ACCESS_TECHNO is "JDBC". It lists 22 entries,
 * but IsValid rejects 19, so GetValues offers three: the 13th entry, which is also the default,
 * the 14th entry, and "CUSTOM". JDBC_CUSTOM_DRIVER and JDBC_CUSTOM_URL read this property and
 * change with a "CUSTOM" choice. The name and value lookups still use the full list.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400JDBC_DRIVERResolver : DS_DB2400ResourceResolverBase, IVisibleResolver, IDefaultResolver, IValidResolver, IValuesResolver
	{
		/// <summary>
		/// Each entry is a stored class name paired with display text. The fifth entry carries an
		/// extra "DeprecatedValue" metadata key. Three display texts end in a trailing space, which
		/// sets each apart from an otherwise identical text earlier in the list. Trimming those
		/// spaces would leave two entries with the same name for GetValueFromName. "CUSTOM" comes
		/// last.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[22]
		{
			new ValuesItem("org.sqlite.JDBC", "SQLite JDBC Driver"),
			new ValuesItem("com.sap.db.jdbc.Driver", "SAP Hana JDBC Driver"),
			new ValuesItem("com.mysql.jdbc.Driver", "mySQL JDBC Driver (Type 4)"),
			new ValuesItem("org.postgresql.Driver", "PostgreSQL JDBC Driver (Type 4)"),
			new ValuesItem("com.microsoft.jdbc.sqlserver.SQLServerDriver", "Microsoft JDBC Driver (Type 4)", (IDictionary<string, string>)new Dictionary<string, string> { 
			{
				"DeprecatedValue",
				""
			} }),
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

		/// <summary>
		/// Visibility reads only ACCESS_TECHNO, while validity looks at the value alone.
		/// </summary>
		private static string[] m_dependencies = new string[1] { "ACCESS_TECHNO" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the 13th entry, one of the three that pass IsValid, so it survives
			// the GetValues filter.
			value = "com.ibm.as400.access.AS400JDBCDriver";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The property is hidden for the native technology and for anything other than "JDBC";
			// the second test also covers the first.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Each of the 19 rejected class names is tested in turn, and every match returns
			// false. Any other value, including the three kept entries, passes.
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
			if (TypedCompare(propertyBag, value, "weblogic.jdbc.informix4.Driver") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, value, "com.informix.jdbc.IfxDriver") == 0)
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
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Filters the static list through IsValid with the same bag, leaving three items in
			// list order.
			return Where(m_values, (ValuesItem v) => IsValid(propertyBag, v.Value));
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			// The full unfiltered list is passed, so a rejected class name can still be looked up.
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
	}
}
