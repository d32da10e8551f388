/*
 * Declares visibility, value lists, dependencies and validation for the DS_DB2COMMONSERVERS
 * properties, and most of these rules key on ACCESS_TECHNO. IsVisible decides from the property
 * bag whether a property is shown, and GetDependencies lists the properties those rules read. The
 * IValuesResolver members expose fixed choice lists and translate between names and stored values.
 * IsValid mostly rejects empty or null input, and only in the states where the property is needed.
 * Several classes are split across a visibility part, a validation part and a default part, and a
 * chain runs from JDBC_DRIVER to JDBC_CUSTOM_URL to DB_URL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Always hidden and reads no other property, so it has no dependencies.
	/// </summary>
	sealed class DS_DB2COMMONSERVERSDS_LAST_CHANGEResolver : DS_DB2COMMONSERVERSResourceResolverBase, IVisibleResolver, IResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	/// <summary>
	/// Shown for every access technology except the native one.
	/// </summary>
	sealed class DS_DB2COMMONSERVERSCS_RPCPGMLResolver : DS_DB2COMMONSERVERSResourceResolverBase, IVisibleResolver, IResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden only on an exact match with AS/400 Native, so ODBC, JDBC, EMBEDDED_SQL,
			// ADONET and Ruby all make it visible.
			return TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0 ? false : true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	
	sealed partial class DS_DB2COMMONSERVERSDTALIBResolver : DS_DB2COMMONSERVERSResourceResolverBase, IVisibleResolver, IResolver
	{
		/// <summary>
		/// The reverse of CS_RPCPGML: visible only when ACCESS_TECHNO equals AS/400 Native.
		/// GetDependencies for this class is declared in the IValidResolver part.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0 ? false : true;
		}
		
	}
	
	partial class DS_DB2COMMONSERVERSDTALIBResolver : IValidResolver
	{
		/// <summary>
		/// Declared in the validation part, but it also covers IsVisible, because both partial
		/// parts form one class.
		/// </summary>
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		/// <summary>
		/// Does not consult ACCESS_TECHNO, so a null or empty value is rejected whether or not the
		/// property is visible.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// The null check runs first; the typed comparison against the empty string then
			// catches a zero-length value.
			if (Compare(propertyBag, value, null) == 0) return false;
			if (TypedCompare(propertyBag, value, "") == 0) return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
	
	sealed partial class DS_DB2COMMONSERVERSPGMLIBResolver : DS_DB2COMMONSERVERSResourceResolverBase, IVisibleResolver, IResolver
	{
		/// <summary>
		/// Same rule as DTALIB: visible only for the native access value.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0 ? false : true;
		}
		
	}
	
	partial class DS_DB2COMMONSERVERSPGMLIBResolver : IValidResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		/// <summary>
		/// Same checks as DTALIB.IsValid: null or empty fails whatever ACCESS_TECHNO holds.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0) return false;
			if (TypedCompare(propertyBag, value, "") == 0) return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
	
	sealed partial class DS_DB2COMMONSERVERSCREATE_SAVFResolver : DS_DB2COMMONSERVERSResourceResolverBase, IResolver, IVisibleResolver, IValuesResolver
	{
        /// <summary>
        /// Two choices whose stored values equal their display names; the default part sets Yes.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		};
		/// <summary>
		/// Only ACCESS_TECHNO is listed, the single property IsVisible reads.
		/// </summary>
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		/// <summary>
		/// Native-only, like DTALIB and PGMLIB.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0 ? false : true;
		}

        /// <summary>
        /// Returns the whole array for any bag; unlike JDBC_DRIVER, no filtering by other
        /// properties.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        public object GetValueFromName(string name)
		{
			// Passes the static array to the base helper for the name-to-value lookup.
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
	
	sealed partial class DS_DB2COMMONSERVERSJRN400Resolver : DS_DB2COMMONSERVERSResourceResolverBase, IResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		/// <summary>
		/// Native-only. It has a default but no value list or IsValid, so any journal name is
		/// accepted.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0 ? false : true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
	}
	
	sealed partial class DS_DB2COMMONSERVERSSORT_ATTRIBUTESResolver : DS_DB2COMMONSERVERSResourceResolverBase, IResolver, IVisibleResolver, IValuesResolver
	{
        static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		};
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		/// <summary>
		/// Same native-only rule and Yes/No list as CREATE_SAVF.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0 ? false : true;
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

    sealed partial class DS_DB2COMMONSERVERSCONNECT_METHODResolver : DS_DB2COMMONSERVERSResourceResolverBase, IResolver, IVisibleResolver, IValuesResolver
    {
        /// <summary>
        /// The stored values OPSYS and DBMS differ from their display texts. GetValueFromName and
        /// GetNameFromValue translate between the two through this array.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("OPSYS", "Integrated to Operating System"),
            new ValuesItem("DBMS", "Database Server")
        };
        static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
        /// <summary>
        /// The net effect is visible only for EMBEDDED_SQL. The native value fails the first test,
        /// and every other value fails the second. Example: ADONET returns false at the second
        /// check, while EMBEDDED_SQL reaches true.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") != 0) return false;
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

	sealed partial class DS_DB2COMMONSERVERSJDBC_DRIVERResolver : DS_DB2COMMONSERVERSResourceResolverBase, IResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// There are 22 entries, but GetValues offers only the ones IsValid accepts. Three display
		/// names differ from an earlier entry only by a trailing space; without it two entries
		/// would share a name. The entry carrying the DeprecatedValue attribute is also one that
		/// IsValid rejects.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("org.sqlite.JDBC", "SQLite JDBC Driver"),
			new ValuesItem("com.sap.db.jdbc.Driver", "SAP Hana JDBC Driver"),
			new ValuesItem("com.mysql.jdbc.Driver", "mySQL JDBC Driver (Type 4)"),
			new ValuesItem("org.postgresql.Driver", "PostgreSQL JDBC Driver (Type 4)"),
			new ValuesItem("com.microsoft.jdbc.sqlserver.SQLServerDriver", "Microsoft JDBC Driver (Type 4)", new Dictionary<string, string>() { { "DeprecatedValue", "" } }),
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
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// In the nested ternary, the native value gives false; otherwise the result is true
			// only when ACCESS_TECHNO equals JDBC. The driver list is therefore shown for JDBC
			// alone.
			return TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0 ? TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 ? false : true : false;
		}
		

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            // LINQ Where is deferred, so IsValid runs per entry each time the result is
            // enumerated. IsValid rejects 17 of the 22 entries, leaving five in array order, among
            // them the default driver and CUSTOM.
            return m_values.Where(v => IsValid(propertyBag, v.Value));
        }
        public object GetValueFromName(string name)
		{
			// Uses the unfiltered array, so name and value lookups still cover drivers that
			// GetValues leaves out.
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
	
	partial class DS_DB2COMMONSERVERSJDBC_DRIVERResolver : IValidResolver
	{
		/// <summary>
		/// A deny list: a value equal to any of these 17 names is invalid, and every other string,
		/// CUSTOM included, passes. The same check trims GetValues, so adding a name here also
		/// drops it from the offered choices.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "com.sap.db.jdbc.Driver") == 0) return false;
			if (TypedCompare(propertyBag, value, "org.sqlite.JDBC") == 0) return false;
			if (TypedCompare(propertyBag, value, "com.mysql.jdbc.Driver") == 0) return false;
			if (TypedCompare(propertyBag, value, "org.postgresql.Driver") == 0) return false;
			if (TypedCompare(propertyBag, value, "com.inet.tds.TdsDriver") == 0) return false;
			if (TypedCompare(propertyBag, value, "com.microsoft.jdbc.sqlserver.SQLServerDriver") == 0) return false;
			if (TypedCompare(propertyBag, value, "com.microsoft.sqlserver.jdbc.SQLServerDriver") == 0) return false;
			if (TypedCompare(propertyBag, value, "net.sourceforge.jtds.jdbc.Driver") == 0) return false;
			if (TypedCompare(propertyBag, value, "weblogic.jdbc.mssqlserver4.Driver") == 0) return false;
			if (TypedCompare(propertyBag, value, "weblogic.jdbc.informix4.Driver") == 0) return false;
			if (TypedCompare(propertyBag, value, "com.informix.jdbc.IfxDriver") == 0) return false;
			if (TypedCompare(propertyBag, value, "oracle.jdbc.driver.OracleDriver") == 0) return false;
			if (TypedCompare(propertyBag, value, "com.inet.ora.OraDriver") == 0) return false;
			if (TypedCompare(propertyBag, value, "com.ibm.as400.access.AS400JDBCDriver") == 0) return false;
			if (TypedCompare(propertyBag, value, "com.ibm.db2.jdbc.app.DB2Driver") == 0) return false;
			if (TypedCompare(propertyBag, value, "com.merant.datadirect.jdbc.sqlserver.SQLServerDriver") == 0) return false;
			if (TypedCompare(propertyBag, value, "dm.jdbc.driver.DmDriver") == 0) return false;
			return true;
		}
	}
	
	sealed partial class DS_DB2COMMONSERVERSJDBC_CUSTOM_DRIVERResolver : DS_DB2COMMONSERVERSResourceResolverBase, IResolver, IVisibleResolver
	{
		/// <summary>
		/// Lists both properties that IsVisible and IsValid read.
		/// </summary>
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "JDBC_DRIVER" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The native test returns early; the next line then requires both JDBC and CUSTOM for
			// the field to show.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0) return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
	
	partial class DS_DB2COMMONSERVERSJDBC_CUSTOM_DRIVERResolver : IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A driver class is required only under the same JDBC-plus-CUSTOM condition that makes
			// the field visible. With any listed driver, an empty value passes.
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0) return false;
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0) return false;
			return true;
		}
	}
	
	sealed partial class DS_DB2COMMONSERVERSJDBC_CUSTOM_URLResolver : DS_DB2COMMONSERVERSResourceResolverBase, IResolver, IValidResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "JDBC_DRIVER" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Visible only for JDBC with a driver other than CUSTOM. With CUSTOM the flag is
			// hidden and defaults to true, which makes DB_URL visible.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
			
			else if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0) return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
	}
	
	partial class DS_DB2COMMONSERVERSJDBC_CUSTOM_URLResolver : IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Under JDBC with CUSTOM the flag must not be false, which matches its hidden true
			// default. In every other state either value passes.
			if (TypedCompare(propertyBag, value, false) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0) return false;
			return true;
		}
	}
	
	sealed partial class DS_DB2COMMONSERVERSDB_URLResolver : DS_DB2COMMONSERVERSResourceResolverBase, IResolver, IValidResolver, IVisibleResolver
	{
		/// <summary>
		/// Reads the JDBC_CUSTOM_URL flag rather than JDBC_DRIVER directly.
		/// </summary>
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "JDBC_CUSTOM_URL" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			// Hidden for any technology other than JDBC, or when JDBC_CUSTOM_URL compares equal to
			// false.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0|| TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0) return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
	}
	
	partial class DS_DB2COMMONSERVERSDB_URLResolver : IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Visibility tests the flag against false, but validity tests it against true. A flag
			// equal to neither leaves DB_URL visible but optional. With JDBC and a true flag, an
			// empty or null URL is rejected.
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0) return false;
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0) return false;
			return true;
		}
	}
	
	sealed partial class DS_DB2COMMONSERVERSCS_USETOCONNECTResolver : DS_DB2COMMONSERVERSResourceResolverBase, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
        /// <summary>
        /// Three connection modes. CS_DSNAME reads the Datasource one, and the default part sets
        /// Driver.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Datasource", "Datasource"),
			new ValuesItem("File", "File"),
			new ValuesItem("Driver", "Driver")
		};
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Visible for every non-native technology, yet IsApplicable returns true only for
			// ODBC. For JDBC or ADONET, IsVisible is true while IsApplicable is false.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
				return true;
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
	
	sealed partial class DS_DB2COMMONSERVERSCS_DSNAMEResolver : DS_DB2COMMONSERVERSResourceResolverBase, IResolver, IValidResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "CS_USETOCONNECT" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			// Requires Datasource and excludes native, JDBC, EMBEDDED_SQL and ADONET. Of the six
			// ACCESS_TECHNO values, that leaves only ODBC and Ruby.
			if (TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") != 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0) return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
	}
	
	partial class DS_DB2COMMONSERVERSCS_DSNAMEResolver : IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A name is required only for ODBC with Datasource. Example: Ruby with Datasource
			// makes the field visible, but an empty value still passes because the ODBC test
			// fails.
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0) return false;
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0) return false;
			return true;
		}
	}
}
