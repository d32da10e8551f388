/*
 * Resolvers for the properties of a PostgreSQL data-source definition. Each one answers, from the
 * current contents of an IPropertyBag, one or more of these for a single property: its default,
 * whether it is visible, whether it is valid or applicable, and which values it allows.
 * ACCESS_TECHNO is the hub that most of them test. CS_USETOCONNECT, JDBC_DRIVER and
 * JDBC_CUSTOM_URL form further links in the chain, so one choice can show, hide or require fields
 * several steps away. Every visibility rule that reads ACCESS_TECHNO hides its field when that
 * property is "AS/400 Native". Each resolver names the properties it reads through
 * GetDependencies. All of them share one lazily built ResourceManager from the common base class.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Common base for every resolver below; it supplies only the resource lookup and takes the
	/// comparison and value-list helpers from ResolverBase.
	/// </summary>
	internal class DS_POSTGRESQLResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		#region IResourceManagerResolver Members

		/// <summary>
		/// Static, so one instance is shared by every derived resolver type, not one per class or
		/// per object.
		/// </summary>
		static ResourceManager m_ResourceManager;
		public ResourceManager GetResourceManager()
		{
			// Built on first request and then reused, so later calls return the same
			// ResourceManager.
			if (m_ResourceManager == null)
			{
				// The assembly is taken from the runtime type of whichever derived resolver asks
				// first, so the resource base name must exist in that assembly.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion
	}

	/// <summary>
	/// Fixed default of 28, always hidden, and reads no other property, so GetDependencies returns
	/// null.
	/// </summary>
	internal sealed class DS_POSTGRESQLHelpKeywordResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region Resolver

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = 28; return true; }

        public bool IsVisible(IPropertyBag propertyBag) { return false; }

		public string[] GetDependencies() { return null; }

		#endregion
	}

	/// <summary>
	/// Same pattern as the help-keyword resolver, with a fixed default of 8.
	/// </summary>
	internal sealed class DS_POSTGRESQLREORG_GENResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region Resolver

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = 8; return true; }

        public bool IsVisible(IPropertyBag propertyBag) { return false; }

		public string[] GetDependencies() { return null; }

		#endregion
	}

	/// <summary>
	/// Hidden flag property whose default is the boolean true, not a string, so comparisons against
	/// it must use a bool.
	/// </summary>
	internal sealed class DS_POSTGRESQLMAIN_DSResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region Resolver

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = true; return true; }

        public bool IsVisible(IPropertyBag propertyBag) { return false; }

		public string[] GetDependencies() { return null; }

		#endregion
	}

	/// <summary>
	/// Supplies no default and is always hidden; only its visibility is resolved here.
	/// </summary>
	internal sealed class DS_POSTGRESQLDS_LAST_CHANGEResolver : DS_POSTGRESQLResourceResolverBase, IVisibleResolver
	{
		#region Resolver

        public bool IsVisible(IPropertyBag propertyBag) { return false; }

		public string[] GetDependencies() { return null; }

		#endregion
	}

	/// <summary>
	/// Master choice that most other resolvers in this file test through TypedCompare against the
	/// first string of each pair.
	/// </summary>
	internal sealed class DS_POSTGRESQLACCESS_TECHNOResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// The first string of each pair is the value other resolvers compare against, for example
		/// "AS/400 Native" and "EMBEDDED_SQL"; the second is display text. Renaming a first string
		/// breaks every comparison that uses it.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("ODBC", "ODBC"),
			new ValuesItem("JDBC", "JDBC"),
			new ValuesItem("EMBEDDED_SQL", "Embedded SQL"),
			new ValuesItem("ADONET", "ADO.NET"),
			new ValuesItem("Ruby", "Ruby"),
			new ValuesItem("AS/400 Native", "iSeries Native"),
		};

		#region Resolver

        /// <summary>
        /// The default must match the first string of an entry, "ADONET", not the display text
        /// "ADO.NET".
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = "ADONET"; return true; }

		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// The full list is returned regardless of the bag's contents, because no choice here
		/// depends on another property.
		/// </summary>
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

		public bool GetNonExclusiveValuesSupported() { return false; }
        public string[] GetDependencies() { return null; }
		#endregion
	}

	internal sealed class DS_POSTGRESQLCS_RPCPGMLResolver : DS_POSTGRESQLResourceResolverBase, IVisibleResolver
	{
		#region Resolver

        /// <summary>
        /// Shown for every access technology except "AS/400 Native".
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) { return false; }
			return true;
		}

        private static string[] m_dependencies = new string[] { 
          "ACCESS_TECHNO",

        };

        public string[] GetDependencies() { return m_dependencies; }

        #endregion
	}

	internal sealed class DS_POSTGRESQLCONNECT_METHODResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("OPSYS", "Integrated to Operating System"),
			new ValuesItem("DBMS", "Database Server"),
		};

		#region Resolver

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = "OPSYS"; return true; }

        /// <summary>
        /// Taken together, the two checks make the field visible only when ACCESS_TECHNO is
        /// "EMBEDDED_SQL".
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) { return false; }
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") != 0) { return false; }
			return true;
		}

        private static string[] m_dependencies = new string[] { 
          "ACCESS_TECHNO",

        };

        public string[] GetDependencies() { return m_dependencies; }

        #endregion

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

		public bool GetNonExclusiveValuesSupported() { return false; }
		#endregion
	}

	/// <summary>
	/// JDBC driver class name. The list holds 22 entries, but GetValues filters it through IsValid,
	/// so only some are offered.
	/// </summary>
	internal sealed class DS_POSTGRESQLJDBC_DRIVERResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[] 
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
			new ValuesItem("CUSTOM", "Custom Driver"),
		};

		#region Resolver

        /// <summary>
        /// The default, org.postgresql.Driver, is one of the two entries that IsValid accepts.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = "org.postgresql.Driver"; return true; }

		/// <summary>
		/// Visible only when ACCESS_TECHNO is "JDBC".
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) { return false; }
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) { return false; }
			return true;
		}

		/// <summary>
		/// Rejects 20 of the 22 listed class names. Checked one by one, only
		/// "org.postgresql.Driver" and "CUSTOM" reach the final return true. Any value not in the
		/// list, such as a free string, also passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
            if (TypedCompare(propertyBag, value, "com.sap.db.jdbc.Driver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "org.sqlite.JDBC") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "com.mysql.jdbc.Driver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "com.inet.tds.TdsDriver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "com.microsoft.jdbc.sqlserver.SQLServerDriver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "com.microsoft.sqlserver.jdbc.SQLServerDriver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "net.sourceforge.jtds.jdbc.Driver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "weblogic.jdbc.mssqlserver4.Driver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "weblogic.jdbc.informix4.Driver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "com.informix.jdbc.IfxDriver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "oracle.jdbc.driver.OracleDriver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "com.inet.ora.OraDriver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "com.ibm.as400.access.AS400JDBCDriver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "com.ibm.db2.jdbc.app.DB2Driver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "com.ibm.db2.jcc.DB2Driver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "_COM.ibm.db2.jdbc.app.DB2Driver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "com.merant.datadirect.jdbc.sqlserver.SQLServerDriver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "com.merant.datadirect.jdbc.db2.DB2Driver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "intersolv.jdbc.sequelink.SequeLinkDriver") == 0) { return false; }
            if (TypedCompare(propertyBag, value, "dm.jdbc.driver.DmDriver") == 0) { return false; }
			return true;
		}

        private static string[] m_dependencies = new string[] { 
          "ACCESS_TECHNO",

        };

        public string[] GetDependencies() { return m_dependencies; }

        #endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Filters the static list through IsValid. Adding an entry to m_values without
			// handling it here means it is offered unless also rejected in IsValid.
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

		public bool GetNonExclusiveValuesSupported() { return false; }
		#endregion
	}

	internal sealed class DS_POSTGRESQLJDBC_CUSTOM_DRIVERResolver : DS_POSTGRESQLResourceResolverBase, IValidResolver, IVisibleResolver
	{
		#region Resolver

		/// <summary>
		/// Shown only for JDBC access with the "CUSTOM" driver selected.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) { return false; }
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0) { return false; }
			return true;
		}

		/// <summary>
		/// Empty string and null both count as missing. They are rejected only in the JDBC plus
		/// CUSTOM state where the field is shown, so a hidden empty value stays valid.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
            if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0) { return false; }
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0) { return false; }
			return true;
		}

        private static string[] m_dependencies = new string[] { 
          "ACCESS_TECHNO",
          "JDBC_DRIVER",
        };

        public string[] GetDependencies() { return m_dependencies; }

        #endregion
	}

	internal sealed class DS_POSTGRESQLJDBC_CUSTOM_URLResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
	{
		#region Resolver

		/// <summary>
		/// Boolean default that follows JDBC_DRIVER: true for "CUSTOM", false for any other driver.
		/// For example, with JDBC_DRIVER set to org.postgresql.Driver the default is false.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            if (TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0) { value = true; return true; }
            else if (TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0) { value = false; return true; }
			value = null; return false;
		}

		/// <summary>
		/// Visible for JDBC access with a non-custom driver. With the CUSTOM driver the flag is
		/// hidden, because its default already makes it true.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) { return false; }
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) { return false; }
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0) { return false; }
			return true;
		}

		/// <summary>
		/// With JDBC and the CUSTOM driver, false is invalid, so a custom driver forces a custom
		/// URL.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
            if (TypedCompare(propertyBag, value, false) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0) { return false; }
			return true;
		}

        private static string[] m_dependencies = new string[] { 
          "ACCESS_TECHNO",
          "JDBC_DRIVER",
        };

        public string[] GetDependencies() { return m_dependencies; }

        #endregion
	}

	internal sealed class DS_POSTGRESQLDB_URLResolver : DS_POSTGRESQLResourceResolverBase, IValidResolver, IVisibleResolver
	{
		#region Resolver

		/// <summary>
		/// Visible only for JDBC access when JDBC_CUSTOM_URL is not false, the opposite of the
		/// CS_DBNAME rule for JDBC.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) { return false; }
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0) { return false; }
			return true;
		}

		/// <summary>
		/// Required, meaning neither empty nor null, only when JDBC is used with JDBC_CUSTOM_URL
		/// set to true.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
            if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0) { return false; }
            if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0) { return false; }
			return true;
		}

        private static string[] m_dependencies = new string[] { 
          "ACCESS_TECHNO",
          "JDBC_CUSTOM_URL",
        };

        public string[] GetDependencies() { return m_dependencies; }

        #endregion
	}

	internal sealed class DS_POSTGRESQLCS_USETOCONNECTResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("Datasource", "Datasource"),
			new ValuesItem("File", "File"),
			new ValuesItem("Driver", "Driver"),
		};

		#region Resolver

        /// <summary>
        /// The default "Driver" matches the first string of the last list entry.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = "Driver"; return true; }

        /// <summary>
        /// Shown for every access technology except "AS/400 Native", even though IsApplicable below
        /// holds only for ODBC.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) { return false; }
			return true;
		}

        /// <summary>
        /// True only when ACCESS_TECHNO is "ODBC"; every other technology returns false.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0) { return true; }
            return false;
        }

        private static string[] m_dependencies = new string[] { 
          "ACCESS_TECHNO",

        };

        public string[] GetDependencies() { return m_dependencies; }

        #endregion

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

		public bool GetNonExclusiveValuesSupported() { return false; }
		#endregion
	}

	internal sealed class DS_POSTGRESQLCS_DSNAMEResolver : DS_POSTGRESQLResourceResolverBase, IValidResolver, IVisibleResolver
	{
		#region Resolver

		/// <summary>
		/// Requires CS_USETOCONNECT to be "Datasource" and excludes JDBC, EMBEDDED_SQL, ADONET and
		/// AS/400 Native, so it is visible only for ODBC or Ruby.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) { return false; }
            if (TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") != 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0) { return false; }
			return true;
		}

		/// <summary>
		/// A missing value, empty or null, is rejected only for ODBC with "Datasource". Under Ruby
		/// the field can be shown yet left empty.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
            if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0) { return false; }
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0) { return false; }
			return true;
		}

        private static string[] m_dependencies = new string[] { 
          "ACCESS_TECHNO",
          "CS_USETOCONNECT",
        };

        public string[] GetDependencies() { return m_dependencies; }

        #endregion
	}

	internal sealed class DS_POSTGRESQLCS_DRVNAMEResolver : DS_POSTGRESQLResourceResolverBase, IValidResolver, IVisibleResolver
	{
		#region Resolver

		/// <summary>
		/// With JDBC, EMBEDDED_SQL, ADONET, Ruby and AS/400 Native excluded, the field shows only
		/// for ODBC with CS_USETOCONNECT set to "Driver".
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) { return false; }
            if (TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0) { return false; }
			return true;
		}

		/// <summary>
		/// Empty or null is rejected in exactly the state where the field is visible: ODBC with
		/// "Driver".
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
            if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0) { return false; }
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0) { return false; }
			return true;
		}

        private static string[] m_dependencies = new string[] { 
          "ACCESS_TECHNO",
          "CS_USETOCONNECT",
        };

        public string[] GetDependencies() { return m_dependencies; }

        #endregion
	}

	internal sealed class DS_POSTGRESQLCS_FLEDSNAMEResolver : DS_POSTGRESQLResourceResolverBase, IValidResolver, IVisibleResolver
	{
		#region Resolver

		/// <summary>
		/// Requires "File" and excludes JDBC, EMBEDDED_SQL and AS/400 Native, leaving ODBC, ADONET
		/// and Ruby.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) { return false; }
            if (TypedCompare(propertyBag, "CS_USETOCONNECT", "File") != 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0) { return false; }
			return true;
		}

		/// <summary>
		/// Only ODBC with "File" makes the value mandatory. Under ADONET or Ruby the field may be
		/// visible and empty.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
            if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "File") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0) { return false; }
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "File") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0) { return false; }
			return true;
		}

        private static string[] m_dependencies = new string[] { 
          "ACCESS_TECHNO",
          "CS_USETOCONNECT",
        };

        public string[] GetDependencies() { return m_dependencies; }

        #endregion
	}

	internal sealed class DS_POSTGRESQLCS_DBNAMEResolver : DS_POSTGRESQLResourceResolverBase, IValidResolver, IVisibleResolver
	{
		#region Resolver

		/// <summary>
		/// Hidden for AS/400 Native, and for JDBC when a custom URL is used, since DB_URL is shown
		/// in that case instead.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) { return false; }
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0) { return false; }
			return true;
		}

		/// <summary>
		/// An empty value is rejected when the outer test holds (ACCESS_TECHNO not ODBC, or
		/// CS_USETOCONNECT is Driver) and the inner test fails to exclude it. The inner test leaves
		/// a value valid only for JDBC whose JDBC_CUSTOM_URL is not false. Examples: ODBC with
		/// Datasource is valid, because the outer test is false. ODBC with Driver is invalid,
		/// through the last inner clause. ADONET is invalid. JDBC with JDBC_CUSTOM_URL true is
		/// valid, and the field is hidden then.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
            if (TypedCompare(propertyBag, value, "") == 0) { if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") != 0 || TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0) { if ((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0) || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0 || (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") != 0)) { return false; } } }
			// Repeats the same decision for a null value, so null and empty are always judged
			// alike.
			if (Compare(propertyBag, value, null) == 0) { if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") != 0 || TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0) { if ((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0) || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0 || (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") != 0)) { return false; } } }
			return true;
		}

        /// <summary>
        /// Lists all three properties read by IsVisible and IsValid; omitting one here would leave
        /// that dependency unreported.
        /// </summary>
        private static string[] m_dependencies = new string[] { 
          "ACCESS_TECHNO",
          "JDBC_CUSTOM_URL",
          "CS_USETOCONNECT",
        };

        public string[] GetDependencies() { return m_dependencies; }

        #endregion
	}
}
