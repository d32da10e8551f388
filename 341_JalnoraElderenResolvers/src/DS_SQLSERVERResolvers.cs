/*
 * Resolvers for the connection properties of a SQL Server datasource, one sealed class per
 * property, each answering some of: whether the property is shown, its default, its allowed
 * values, whether a given value is accepted, and which other properties its answers read. Every
 * answer comes from comparing other entries of the property bag with the inherited TypedCompare
 * and Compare helpers; a result of 0 is treated as a match. ACCESS_TECHNO is the main switch: the
 * value "AS/400 Native" hides every property here except SORT_ATTRIBUTES, which is shown only in
 * that case. Choices then chain: JDBC_DRIVER sets the JDBC_CUSTOM_URL default, which in turn
 * decides whether DB_URL, CS_DBNAME and CS_SERVER are shown or required, while CS_USETOCONNECT
 * picks which of the data source, driver or file name fields appear.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   /// <summary>
   /// Yes/No property that is the exact opposite of the other resolvers in visibility: it appears
   /// only under the AS/400 Native access technology.
   /// </summary>
   internal sealed class DS_SQLSERVERSORT_ATTRIBUTESResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Fixed value list; GetValues returns it unfiltered, and the name/value lookups search the
		/// same array.
		/// </summary>
		private static ValuesItem[] m_values = { new ValuesItem("Yes", "Yes"), new ValuesItem("No", "No") };

		/// <summary>
		/// Names the only property this resolver's answers read, so it tracks IsVisible.
		/// </summary>
		private static string [] m_dependencies = new string []{"ACCESS_TECHNO"} ;

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Default is the stored value "Yes", the first entry of m_values.
			value = "Yes";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{ 
			// Any ACCESS_TECHNO other than "AS/400 Native" hides the property.
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
			{ 
				return false;
			}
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

		/// <summary>
		/// Only one entry of m_values may be chosen at a time.
		/// </summary>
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
namespace Jalnora.Elderen.Resolvers
{
   /// <summary>
   /// Choice between two connect methods, shown only for embedded SQL.
   /// </summary>
   internal sealed class DS_SQLSERVERCONNECT_METHODResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = { new ValuesItem("OPSYS", "Integrated to Operating System"), new ValuesItem("DBMS", "Database Server") };

		private static string [] m_dependencies = new string []{"ACCESS_TECHNO"} ;

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Default is the "OPSYS" value, labelled as integration with the operating system.
			value = "OPSYS";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{ 
			// The AS/400 test is followed by a stricter one: after both, the property is visible
			// only when ACCESS_TECHNO is exactly "EMBEDDED_SQL".
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{ 
				return false;
			}
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") != 0)
			{ 
				return false;
			}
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
			return m_dependencies;
		}
	}
}
namespace Jalnora.Elderen.Resolvers
{
   /// <summary>
   /// Chooses the JDBC driver class; IsValid decides which catalogue entries are accepted for SQL
   /// Server, and GetValues reuses it so the offered list and the validation agree.
   /// </summary>
   internal sealed class DS_SQLSERVERJDBC_DRIVERResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IVisibleResolver, IValidResolver, IValuesResolver
	{
		/// <summary>
		/// Each entry pairs a driver class name (the stored value) with a display label. The old
		/// Microsoft class is the one entry carrying an extra attribute map. Three labels end in a
		/// trailing space, which makes them differ from an otherwise identical earlier label; keep
		/// that difference when editing, since names are what GetValueFromName receives.
		/// </summary>
		private static ValuesItem[] m_values = { new ValuesItem("org.sqlite.JDBC", "SQLite JDBC Driver"), new ValuesItem("com.sap.db.jdbc.Driver", "SAP Hana JDBC Driver"), new ValuesItem("com.mysql.jdbc.Driver", "mySQL JDBC Driver (Type 4)"), new ValuesItem("org.postgresql.Driver", "PostgreSQL JDBC Driver (Type 4)"), new ValuesItem("com.microsoft.jdbc.sqlserver.SQLServerDriver", "Microsoft JDBC Driver (Type 4)", new Dictionary<string, string>()
	{{"DeprecatedValue",""}}), new ValuesItem("com.microsoft.sqlserver.jdbc.SQLServerDriver", "Microsoft JDBC Driver (Type 4) "), new ValuesItem("com.inet.tds.TdsDriver", "I-Net Una/Sprinta (Type 4)"), new ValuesItem("com.inet.ora.OraDriver", "I-Net Auguro (Type 4)"), new ValuesItem("weblogic.jdbc.mssqlserver4.Driver", "WebLogic jDriver (Type 4)"), new ValuesItem("weblogic.jdbc.informix4.Driver", "WebLogic jDriver (Type 4) "), new ValuesItem("com.informix.jdbc.IfxDriver", "Informix Thin (Type 4)"), new ValuesItem("oracle.jdbc.driver.OracleDriver", "Oracle Thin (Type 4)"), new ValuesItem("com.ibm.as400.access.AS400JDBCDriver", "iSeries Toolbox (Type 4)"), new ValuesItem("com.ibm.db2.jdbc.app.DB2Driver", "iSeries Native (Type 2)"), new ValuesItem("com.ibm.db2.jcc.DB2Driver", "IBM DB2 Driver (Type 4)"), new ValuesItem("_COM.ibm.db2.jdbc.app.DB2Driver", "IBM DB2 Driver (Type 2)"), new ValuesItem("intersolv.jdbc.sequelink.SequeLinkDriver", "Merant SequeLink (Type 3)"), new ValuesItem("com.merant.datadirect.jdbc.sqlserver.SQLServerDriver", "Merant JDBC Connect (Type 4)"), new ValuesItem("com.merant.datadirect.jdbc.db2.DB2Driver", "Merant JDBC Connect (Type 4) "), new ValuesItem("net.sourceforge.jtds.jdbc.Driver", "jTDS Driver (Type 4)"), new ValuesItem("dm.jdbc.driver.DmDriver", "Dameng JDBC Driver"), new ValuesItem("CUSTOM", "Custom Driver") };

		/// <summary>
		/// SQLSERVER_VERSION is listed because IsValid picks between the two Microsoft driver
		/// classes by that version.
		/// </summary>
		private static string [] m_dependencies = new string []{"ACCESS_TECHNO","SQLSERVER_VERSION"} ;

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Default is the newer Microsoft package name, com.microsoft.sqlserver.jdbc.
			value = "com.microsoft.sqlserver.jdbc.SQLServerDriver";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{ 
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{ 
				return false;
			}
			// Besides the AS/400 exclusion, the driver list is visible only when ACCESS_TECHNO is
			// "JDBC".
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{ 
				return false;
			}
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Each rule below rejects a catalogue entry that targets another database; anything
			// not matched falls through to true. Accepted values are the Microsoft driver for the
			// current version, com.inet.tds.TdsDriver, weblogic.jdbc.mssqlserver4.Driver, the
			// Merant SQL Server driver, jTDS and CUSTOM, plus any value not in the catalogue.
			if(TypedCompare(propertyBag, value, "com.sap.db.jdbc.Driver") == 0)
			{ 
				return false;
			}
			if(TypedCompare(propertyBag, value, "org.sqlite.JDBC") == 0)
			{ 
				return false;
			}
			if(TypedCompare(propertyBag, value, "com.mysql.jdbc.Driver") == 0)
			{ 
				return false;
			}
			if(TypedCompare(propertyBag, value, "org.postgresql.Driver") == 0)
			{ 
				return false;
			}
			// The two Microsoft classes split by version: the older com.microsoft.jdbc package is
			// rejected unless SQLSERVER_VERSION is "8", and the newer com.microsoft.sqlserver
			// package is rejected when it is "8". Example: with version "8", only the older class
			// passes; with any other version, only the newer one does.
			if(TypedCompare(propertyBag, value, "com.microsoft.jdbc.sqlserver.SQLServerDriver") == 0 &&  TypedCompare(propertyBag, "SQLSERVER_VERSION", "8") != 0)
			{ 
				return false;
			}
			if(TypedCompare(propertyBag, value, "com.microsoft.sqlserver.jdbc.SQLServerDriver") == 0 &&  TypedCompare(propertyBag, "SQLSERVER_VERSION", "8") == 0)
			{ 
				return false;
			}
			if(TypedCompare(propertyBag, value, "weblogic.jdbc.informix4.Driver") == 0)
			{ 
				return false;
			}
			if(TypedCompare(propertyBag, value, "com.informix.jdbc.IfxDriver") == 0)
			{ 
				return false;
			}
			if(TypedCompare(propertyBag, value, "oracle.jdbc.driver.OracleDriver") == 0)
			{ 
				return false;
			}
			if(TypedCompare(propertyBag, value, "com.inet.ora.OraDriver") == 0)
			{ 
				return false;
			}
			if(TypedCompare(propertyBag, value, "com.ibm.as400.access.AS400JDBCDriver") == 0)
			{ 
				return false;
			}
			if(TypedCompare(propertyBag, value, "com.ibm.db2.jdbc.app.DB2Driver") == 0)
			{ 
				return false;
			}
			if(TypedCompare(propertyBag, value, "com.ibm.db2.jcc.DB2Driver") == 0)
			{ 
				return false;
			}
			if(TypedCompare(propertyBag, value, "_COM.ibm.db2.jdbc.app.DB2Driver") == 0)
			{ 
				return false;
			}
			if(TypedCompare(propertyBag, value, "com.merant.datadirect.jdbc.db2.DB2Driver") == 0)
			{ 
				return false;
			}
			if(TypedCompare(propertyBag, value, "intersolv.jdbc.sequelink.SequeLinkDriver") == 0)
			{ 
				return false;
			}
			if(TypedCompare(propertyBag, value, "dm.jdbc.driver.DmDriver") == 0)
			{ 
				return false;
			}
			return true;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Filters m_values through IsValid against the current bag, so rejected drivers never
			// appear in the offered list and the list changes when SQLSERVER_VERSION changes.
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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
	}
}
namespace Jalnora.Elderen.Resolvers
{
   /// <summary>
   /// Free-text class name for a user-supplied JDBC driver, shown and required only when
   /// JDBC_DRIVER is "CUSTOM".
   /// </summary>
   internal sealed class DS_SQLSERVERJDBC_CUSTOM_DRIVERResolver : DS_SQLSERVERResourceResolverBase, IVisibleResolver, IValidResolver
	{
		private static string [] m_dependencies = new string []{"ACCESS_TECHNO","JDBC_DRIVER"} ;

		public bool IsVisible(IPropertyBag propertyBag)
		{ 
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{ 
				return false;
			}
			// Needs both ACCESS_TECHNO = "JDBC" and JDBC_DRIVER = "CUSTOM"; failing either hides
			// the field.
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0  ||
			    TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0)
			{ 
				return false;
			}
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// An empty string and a null value are tested separately, so both count as missing.
			// Each is rejected only under the same JDBC + CUSTOM condition that makes the field
			// visible; otherwise any value, including empty, is accepted.
			if(TypedCompare(propertyBag, value, "") == 0 && 
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && 
			    TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{ 
				return false;
			}
			if(Compare(propertyBag, value, null) == 0 && 
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && 
			    TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{ 
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
namespace Jalnora.Elderen.Resolvers
{
   /// <summary>
   /// Boolean switch saying whether a custom JDBC URL is used; its default follows JDBC_DRIVER and
   /// it feeds the visibility and validity of DB_URL, CS_DBNAME and CS_SERVER.
   /// </summary>
   internal sealed class DS_SQLSERVERJDBC_CUSTOM_URLResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IVisibleResolver, IValidResolver
	{
		private static string [] m_dependencies = new string []{"ACCESS_TECHNO","JDBC_DRIVER"} ;

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A "CUSTOM" driver defaults the switch to true and any other driver to false; the two
			// tests are complementary, so one of them returns.
			if(TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0) 
			{
				value = true;
				return true;
			}
			if(TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0) 
			{
				value = false;
				return true;
			}
			value = null;
			return false;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{ 
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{ 
				return false;
			}
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{ 
				return false;
			}
			// With JDBC chosen, the switch is hidden when the driver is "CUSTOM", where its
			// default is true; it is shown only for a catalogue driver.
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0  &&
			    TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{ 
				return false;
			}
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A false value is rejected when JDBC and a CUSTOM driver are selected, so that
			// combination must keep the switch true.
			if(TypedCompare(propertyBag, value, false) == 0 && 
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && 
			    TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{ 
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
namespace Jalnora.Elderen.Resolvers
{
      /// <summary>
      /// Free-text JDBC URL, shown under JDBC whenever JDBC_CUSTOM_URL is not false.
      /// </summary>
      internal sealed class DS_SQLSERVERDB_URLResolver : DS_SQLSERVERResourceResolverBase, IVisibleResolver, IValidResolver
	{
		private static string [] m_dependencies = new string []{"ACCESS_TECHNO","JDBC_CUSTOM_URL"} ;

		public bool IsVisible(IPropertyBag propertyBag)
		{ 
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{ 
				return false;
			}
			// Hidden for any technology other than JDBC, and also when JDBC_CUSTOM_URL compares
			// equal to false.
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0  ||
			    TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0)
			{ 
				return false;
			}
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Empty string and null are each rejected only when JDBC is chosen and JDBC_CUSTOM_URL
			// is true; in every other case a missing URL passes.
			if(TypedCompare(propertyBag, value, "") == 0 && 
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && 
			    TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
			{ 
				return false;
			}
			if(Compare(propertyBag, value, null) == 0 && 
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && 
			    TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
			{ 
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
namespace Jalnora.Elderen.Resolvers
{
   /// <summary>
   /// Chooses how the connection is described: "Datasource", "File" or "Driver", which selects the
   /// companion field shown by the three resolvers that follow.
   /// </summary>
   internal sealed class DS_SQLSERVERCS_USETOCONNECTResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = { new ValuesItem("Datasource", "Datasource"), new ValuesItem("File", "File"), new ValuesItem("Driver", "Driver") };

		private static string [] m_dependencies = new string []{"ACCESS_TECHNO"} ;

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Default "Driver" makes CS_DRVNAME the field shown for a new ODBC connection.
			value = "Driver";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{ 
			// Visible for every technology except AS/400 Native, while IsApplicable narrows where
			// the setting applies.
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{ 
				return false;
			}
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies only when ACCESS_TECHNO is "ODBC".
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{ 
				return true;
			}
			return false;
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
			return m_dependencies;
		}
	}
}
namespace Jalnora.Elderen.Resolvers
{
   /// <summary>
   /// Data source name, shown when CS_USETOCONNECT is "Datasource" and required only under ODBC.
   /// </summary>
   internal sealed class DS_SQLSERVERCS_DSNAMEResolver : DS_SQLSERVERResourceResolverBase, IVisibleResolver, IValidResolver
	{
		private static string [] m_dependencies = new string []{"ACCESS_TECHNO","CS_USETOCONNECT"} ;

		public bool IsVisible(IPropertyBag propertyBag)
		{ 
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{ 
				return false;
			}
			// Hidden unless CS_USETOCONNECT is "Datasource", and also hidden for JDBC,
			// EMBEDDED_SQL and ADONET even when it is.
			if(TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") != 0  ||
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0  ||
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0  ||
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
			{ 
				return false;
			}
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Empty string and null are tested separately; both are rejected only when the
			// Datasource method is chosen under ODBC.
			if(TypedCompare(propertyBag, value, "") == 0 && 
			    TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && 
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{ 
				return false;
			}
			if(Compare(propertyBag, value, null) == 0 && 
			    TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && 
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{ 
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
namespace Jalnora.Elderen.Resolvers
{
   /// <summary>
   /// Driver name, shown when CS_USETOCONNECT is "Driver" and required only under ODBC.
   /// </summary>
   internal sealed class DS_SQLSERVERCS_DRVNAMEResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IVisibleResolver, IValidResolver
	{
		private static string [] m_dependencies = new string []{"ACCESS_TECHNO","CS_USETOCONNECT"} ;

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Default is the stored driver name "sql server".
			value = "sql server";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{ 
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{ 
				return false;
			}
			// The exclusion list here also covers "Ruby", which the data source name check does
			// not.
			if(TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0  ||
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0  ||
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0  ||
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0  ||
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
			{ 
				return false;
			}
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Empty string and null are each rejected only for ODBC with the Driver method.
			if(TypedCompare(propertyBag, value, "") == 0 && 
			    TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 && 
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{ 
				return false;
			}
			if(Compare(propertyBag, value, null) == 0 && 
			    TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 && 
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{ 
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
namespace Jalnora.Elderen.Resolvers
{
   /// <summary>
   /// File-based data source name, shown when CS_USETOCONNECT is "File".
   /// </summary>
   internal sealed class DS_SQLSERVERCS_FLEDSNAMEResolver : DS_SQLSERVERResourceResolverBase, IVisibleResolver, IValidResolver
	{
		private static string [] m_dependencies = new string []{"ACCESS_TECHNO","CS_USETOCONNECT"} ;

		public bool IsVisible(IPropertyBag propertyBag)
		{ 
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{ 
				return false;
			}
			// Only JDBC and EMBEDDED_SQL are excluded here, so this field can appear for other
			// technologies when the File method is chosen.
			if(TypedCompare(propertyBag, "CS_USETOCONNECT", "File") != 0  ||
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0  ||
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
			{ 
				return false;
			}
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Empty string and null are each rejected only for ODBC with the File method.
			if(TypedCompare(propertyBag, value, "") == 0 && 
			    TypedCompare(propertyBag, "CS_USETOCONNECT", "File") == 0 && 
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{ 
				return false;
			}
			if(Compare(propertyBag, value, null) == 0 && 
			    TypedCompare(propertyBag, "CS_USETOCONNECT", "File") == 0 && 
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{ 
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
namespace Jalnora.Elderen.Resolvers
{
   /// <summary>
   /// Database name, shown for every technology except AS/400 Native and a JDBC connection that
   /// uses a custom URL.
   /// </summary>
   internal sealed class DS_SQLSERVERCS_DBNAMEResolver : DS_SQLSERVERResourceResolverBase, IVisibleResolver, IValidResolver
	{
		private static string [] m_dependencies = new string []{"ACCESS_TECHNO","JDBC_CUSTOM_URL", "CS_USETOCONNECT"} ;

		public bool IsVisible(IPropertyBag propertyBag)
		{ 
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{ 
				return false;
			}
			// Under JDBC with JDBC_CUSTOM_URL true the database is part of the URL, so the field
			// is hidden.
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0  &&
			    TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
			{ 
				return false;
			}
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// An empty value is rejected in most cases. The outer test skips ODBC unless its
			// method is Driver; the inner test fails only for JDBC when JDBC_CUSTOM_URL is not
			// false. So emptiness passes only for ODBC with Datasource or File, or JDBC with a
			// custom URL. Example: ODBC + Driver gives outer true, then the last inner term
			// (neither JDBC, ADONET nor Ruby) is true, so it is rejected.
			if(TypedCompare(propertyBag, value, "") == 0)
			{ 
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") != 0 || TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 )
				{ 
					if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 || 
						TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0 ||
						TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && 
						TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") != 0)
					{ 
						return false;
					}
				}
			}
			// Same decision as the empty-string branch, applied to a null value so both forms of a
			// missing name behave alike.
			if(Compare(propertyBag, value, null) == 0)
			{ 
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") != 0 || TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 )
				{ 
					if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 || 
						TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0 ||
						TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && 
						TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") != 0)
					{ 
						return false;
					}
				}
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
namespace Jalnora.Elderen.Resolvers
{
   /// <summary>
   /// Server name, shown except for AS/400 Native and for ODBC with a method other than Driver.
   /// </summary>
   internal sealed class DS_SQLSERVERCS_SERVERResolver : DS_SQLSERVERResourceResolverBase, IVisibleResolver, IValidResolver
	{
		private static string [] m_dependencies = new string []{"ACCESS_TECHNO","CS_USETOCONNECT", "JDBC_CUSTOM_URL", "JDBC_DRIVER"} ;

		public bool IsVisible(IPropertyBag propertyBag)
		{ 
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{ 
				return false;
			}
			// Under ODBC the server comes from the data source or file unless the Driver method is
			// chosen, so the field is hidden in those cases.
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0  &&
			    TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0)
			{ 
				return false;
			}
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// An empty server is rejected for ADONET, for Ruby, and for JDBC without a custom URL
			// unless the driver is the _COM.ibm.db2.jdbc.app.DB2Driver entry; everything else,
			// ODBC included, accepts it. Example: JDBC, JDBC_CUSTOM_URL false, jTDS driver rejects
			// an empty value.
			if(TypedCompare(propertyBag, value, "") == 0)
			{ 
				if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0 || 
					TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
				{ 
					return false;
				}
			}
			// Repeats the empty-string rule for a null value, keeping the two forms of a missing
			// server consistent.
			if(Compare(propertyBag, value, null) == 0)
			{ 
				if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0 || 
					TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
				{ 
					return false;
				}
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
