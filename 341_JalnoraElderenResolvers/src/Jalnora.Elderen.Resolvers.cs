/*
 * Supplies per-property rules for a data-source settings form: each sealed class answers a
 * property-bag framework's questions about one named property, such as its default, whether it is
 * shown, which values pass validation, which choices to list and, for one property, whether it
 * applies. Almost every rule reads ACCESS_TECHNO from the bag, and several hidden or required
 * states follow a chain: JDBC_DRIVER drives the default of JDBC_CUSTOM_URL, which in turn gates
 * DB_URL. GetDependencies on each class names exactly the properties its own rules read, returning
 * null when none are read. All classes share one ResourceManager held statically in the common
 * base.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#region Sub-resource resolvers base
	/// <summary>
	/// Common base for every resolver here; it adds only resource lookup on top of ResolverBase,
	/// whose comparison and value-list helpers the derived classes call.
	/// </summary>
	internal class DS_ORACLEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Declared static in the base, so every derived resolver shares this single instance
		/// rather than each holding its own.
		/// </summary>
		static ResourceManager m_ResourceManager;

		#region IResourceResolver Members

		/// <summary>
		/// Builds the manager on the first call and returns the cached one afterwards; the assembly
		/// comes from the runtime type, which for every subclass shown is this same assembly.
		/// </summary>
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			return m_ResourceManager;
		}
		#endregion
	}
	#endregion
	#region Root resolvers
	#region DS_ORACLEPART Resolvers
	/// <summary>
	/// Hidden property with a fixed integer default of 22; since visibility reads nothing from the
	/// bag, there are no dependencies and null is returned.
	/// </summary>
	internal sealed class DS_ORACLEHelpKeywordResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 22;
			return true;
		}
		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		/// <summary>
		/// Null rather than an empty array signals that no other property is read by this resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	/// <summary>
	/// Same pattern as the help-keyword resolver: always hidden, with a fixed integer default of 8.
	/// </summary>
	internal sealed class DS_ORACLEREORG_GENResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 8;
			return true;
		}
		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	/// <summary>
	/// Always hidden, defaulting to the boolean true rather than a string.
	/// </summary>
	internal sealed class DS_ORACLEMAIN_DSResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	/// <summary>
	/// Only a visibility rule is given, and it always hides the property; no default is supplied
	/// here.
	/// </summary>
	internal sealed class DS_ORACLEDS_LAST_CHANGEResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	/// <summary>
	/// Chooses the access technology; most other resolvers in this file read this property to
	/// decide visibility, validity or defaults.
	/// </summary>
	internal sealed class DS_ORACLEACCESS_TECHNOResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IValuesResolver
	{
		#region Values list

		/// <summary>
		/// The first string of each item is the stored form that other resolvers compare against,
		/// for example "AS/400 Native" and "EMBEDDED_SQL", so renaming one breaks those
		/// comparisons.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("ODBC", "ODBC"),
			new ValuesItem("JDBC", "JDBC"),
			new ValuesItem("EMBEDDED_SQL", "Embedded SQL"),
			new ValuesItem("ADONET", "ADO.NET"),
			new ValuesItem("Ruby", "Ruby"),
			new ValuesItem("AS/400 Native", "iSeries Native"),
		};
		#endregion
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// With the default ADONET, the ADO.NET driver property starts visible while the JDBC,
			// embedded-SQL and AS/400-only properties start hidden.
			value = "ADONET";
			return true;
		}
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
		/// <summary>
		/// False means exactly one of the listed technologies can be chosen at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	/// <summary>
	/// Shown for every technology except "AS/400 Native", the mirror image of the AS/400-only
	/// properties below.
	/// </summary>
	internal sealed class DS_ORACLECS_RPCPGMLResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	/// <summary>
	/// Shown only when ACCESS_TECHNO is "AS/400 Native"; its value must be non-empty.
	/// </summary>
	internal sealed class DS_ORACLEDTALIBResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
				return false;
			return true;
		}
		#region IValidResolver Members

		/// <summary>
		/// Validity does not consult visibility, so a null or empty value is rejected even when the
		/// property is hidden. Example: "" fails the second test and returns false, while any
		/// non-empty text passes both tests.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}

		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	/// <summary>
	/// Same visibility and non-empty rule as the DTALIB resolver, also keyed only on "AS/400
	/// Native".
	/// </summary>
	internal sealed class DS_ORACLEPGMLIBResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
				return false;
			return true;
		}
		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}

		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	/// <summary>
	/// Yes/No choice stored as the strings "Yes" and "No", not as booleans, defaulting to "Yes";
	/// shown only for "AS/400 Native".
	/// </summary>
	internal sealed class DS_ORACLECREATE_SAVFResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IValuesResolver
	{
		#region Values list

		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
		};
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		#endregion
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";
			return true;
		}
		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
				return false;
			return true;
		}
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
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	/// <summary>
	/// Free-text property defaulting to "QSQJRN", shown only for "AS/400 Native"; no validity rule
	/// is applied.
	/// </summary>
	internal sealed class DS_ORACLEJRN400Resolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "QSQJRN";
			return true;
		}
		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	/// <summary>
	/// Same shape as the save-file resolver: a Yes/No string choice defaulting to "Yes" and shown
	/// only for "AS/400 Native".
	/// </summary>
	internal sealed class DS_ORACLESORT_ATTRIBUTESResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IValuesResolver
	{
		#region Values list

		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
		};
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		#endregion
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";
			return true;
		}
		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
				return false;
			return true;
		}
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
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	/// <summary>
	/// Picks between two connection methods, shown only when embedded SQL is the technology.
	/// </summary>
	internal sealed class DS_ORACLECONNECT_METHODResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IValuesResolver
	{
		#region Values list

		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("OPSYS", "Integrated to Operating System"),
			new ValuesItem("DBMS", "Database Server"),
		};
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		#endregion
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "OPSYS";
			return true;
		}
		#endregion
		#region IVisibleResolver Members

		/// <summary>
		/// Visible only if both tests pass. Example: "EMBEDDED_SQL" is not "AS/400 Native" and
		/// matches the second test, so it is shown; "ODBC" fails the second test and is hidden.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") != 0)
				return false;
			return true;
		}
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
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	/// <summary>
	/// JDBC driver class chooser, shown only when ACCESS_TECHNO is "JDBC". Its list is narrowed by
	/// IsValid, and the "CUSTOM" entry enables the custom driver and custom URL properties below.
	/// </summary>
	internal sealed class DS_ORACLEJDBC_DRIVERResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IValuesResolver
	{
		#region Values list

		/// <summary>
		/// Some display names repeat with a trailing space added, which keeps each display text
		/// distinct. The extra dictionary on one entry marks it with a "DeprecatedValue" key.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("org.sqlite.JDBC", "SQLite JDBC Driver"),
			new ValuesItem("com.sap.db.jdbc.Driver", "SAP Hana JDBC Driver"),
			new ValuesItem("com.mysql.jdbc.Driver", "mySQL JDBC Driver (Type 4)"),
			new ValuesItem("org.postgresql.Driver", "PostgreSQL JDBC Driver (Type 4)"),

			new ValuesItem("com.microsoft.jdbc.sqlserver.SQLServerDriver", "Microsoft JDBC Driver (Type 4)", new Dictionary<string, string> { { "DeprecatedValue", "" } }),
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

			// Custom driver
			new ValuesItem("CUSTOM", "Custom Driver")
		};
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		#endregion
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is one of the few entries that IsValid accepts, so a fresh bag starts
			// with a valid driver.
			value = "oracle.jdbc.driver.OracleDriver";
			return true;
		}
		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			return true;
		}
		#region IValidResolver Members

		/// <summary>
		/// Rejects listed driver classes one by one. Of the list above, only
		/// "com.inet.ora.OraDriver", "oracle.jdbc.driver.OracleDriver",
		/// "intersolv.jdbc.sequelink.SequeLinkDriver" and "CUSTOM" get through. A class name that
		/// is not in the list matches none of the tests and is accepted.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "com.sap.db.jdbc.Driver") == 0)
				return false;

			if (TypedCompare(propertyBag, value, "org.sqlite.JDBC") == 0)
				return false;

			if (TypedCompare(propertyBag, value, "com.mysql.jdbc.Driver") == 0)
				return false;

			if (TypedCompare(propertyBag, value, "org.postgresql.Driver") == 0)
				return false;

			if (TypedCompare(propertyBag, value, "com.inet.tds.TdsDriver") == 0)
				return false;

			if (TypedCompare(propertyBag, value, "com.microsoft.jdbc.sqlserver.SQLServerDriver") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "com.microsoft.sqlserver.jdbc.SQLServerDriver") == 0)
				return false;

			if (TypedCompare(propertyBag, value, "net.sourceforge.jtds.jdbc.Driver") == 0)
				return false;

			if (TypedCompare(propertyBag, value, "weblogic.jdbc.mssqlserver4.Driver") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "weblogic.jdbc.informix4.Driver") == 0)
				return false;

			if (TypedCompare(propertyBag, value, "com.informix.jdbc.IfxDriver") == 0)
				return false;

			if (TypedCompare(propertyBag, value, "com.ibm.as400.access.AS400JDBCDriver") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "com.ibm.db2.jdbc.app.DB2Driver") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "com.ibm.db2.jcc.DB2Driver") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "_COM.ibm.db2.jdbc.app.DB2Driver") == 0)
				return false;

			if (TypedCompare(propertyBag, value, "com.merant.datadirect.jdbc.sqlserver.SQLServerDriver") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "com.merant.datadirect.jdbc.db2.DB2Driver") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "dm.jdbc.driver.DmDriver") == 0)
				return false;

			return true;
		}

		#endregion

		#endregion
		#region IValuesResolver Members

		/// <summary>
		/// The offered choices are the list filtered through IsValid, so only the accepted entries
		/// appear.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
		}
		/// <summary>
		/// Name and value lookups use the full unfiltered list, so a stored value that IsValid
		/// rejects still maps to its display name.
		/// </summary>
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
		#endregion
	}
	/// <summary>
	/// ADO.NET provider chooser, shown only when ACCESS_TECHNO is "ADONET".
	/// </summary>
	internal sealed class DS_ORACLEADONET_DRIVERResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IValuesResolver
	{
		#region Values list

		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("HIS", "HIS Data Provider"),
			new ValuesItem("IBM", "IBM Data Provider"),
			new ValuesItem("Microsoft", "Microsoft Data Provider"),
			new ValuesItem("Oracle", "Oracle Data Provider"),
			new ValuesItem("Managed", "Oracle Managed Driver"),
			new ValuesItem("MySQLDriverCS", "MySQLDriverCS"),
			new ValuesItem("MySQLConnector", "MySQL Connector"),
		};
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		#endregion
		#region IDefaultResolver Members

		/// <summary>
		/// A default is offered only for the ADONET technology. For any other technology it returns
		/// false with a null value, meaning no default is supplied.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
			{
				value = "Oracle";
				return true;
			}
			value = null;
			return false;
		}
		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0)
				return false;
			return true;
		}
		#region IValidResolver Members

		/// <summary>
		/// Rejects four providers. That leaves "Microsoft", "Oracle" and "Managed" in GetValues,
		/// and the default "Oracle" is among them.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "HIS") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "IBM") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "MySQLDriverCS") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "MySQLConnector") == 0)
				return false;
			return true;
		}

		#endregion
		#endregion
		#region IValuesResolver Members

		/// <summary>
		/// Filtering with IsValid means the rejected providers are never offered, while
		/// GetValueFromName and GetNameFromValue still resolve them from the full list.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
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
		#endregion
	}
	/// <summary>
	/// Custom JDBC driver class text, relevant only when the JDBC technology uses the "CUSTOM"
	/// driver; it reads both ACCESS_TECHNO and JDBC_DRIVER.
	/// </summary>
	internal sealed class DS_ORACLEJDBC_CUSTOM_DRIVERResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "JDBC_DRIVER" };

		#region IVisibleResolver Members

		/// <summary>
		/// Shown only when ACCESS_TECHNO is "JDBC" and JDBC_DRIVER is "CUSTOM"; either mismatch
		/// hides it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0)
				return false;
			return true;
		}
		#region IValidResolver Members

		/// <summary>
		/// An empty or null value is rejected only under the same JDBC plus CUSTOM condition that
		/// makes the property visible, so a blank value is accepted whenever it is hidden. Example:
		/// with JDBC_DRIVER set to "oracle.jdbc.driver.OracleDriver", "" is valid.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
				return false;
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
				return false;
			return true;
		}

		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	/// <summary>
	/// Boolean flag saying whether DB_URL is user-supplied; its default follows JDBC_DRIVER, and
	/// DB_URL's visibility and validity follow this flag.
	/// </summary>
	internal sealed class DS_ORACLEJDBC_CUSTOM_URLResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "JDBC_DRIVER" };

		#region IDefaultResolver Members

		/// <summary>
		/// Returns true for the "CUSTOM" driver and false for any other driver, so DB_URL becomes
		/// required by default exactly when the custom driver is chosen.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{
				value = true;
				return true;
			}
			if (TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0)
			{
				value = false;
				return true;
			}
			value = null;
			return false;
		}
		#endregion
		#region IVisibleResolver Members

		/// <summary>
		/// Shown only for JDBC with a non-custom driver. With "CUSTOM" the flag is hidden because
		/// its value is forced to true by the default and by IsValid.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
				return false;
			return true;
		}
		#region IValidResolver Members

		/// <summary>
		/// Under JDBC with the "CUSTOM" driver, false is rejected. Example: ACCESS_TECHNO "JDBC",
		/// JDBC_DRIVER "CUSTOM" and value false gives false; the same value with any other driver
		/// is valid.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, false) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
				return false;
			return true;
		}

		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	/// <summary>
	/// Connection URL text. It reads JDBC_CUSTOM_URL and not JDBC_DRIVER directly, even though that
	/// flag's default depends on the driver.
	/// </summary>
	internal sealed class DS_ORACLEDB_URLResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "JDBC_CUSTOM_URL" };

		#region IVisibleResolver Members

		/// <summary>
		/// Hidden unless the technology is JDBC and JDBC_CUSTOM_URL is not false. Example: JDBC
		/// with the flag true shows the URL; JDBC with the flag false hides it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0)
				return false;
			return true;
		}
		#region IValidResolver Members

		/// <summary>
		/// A URL is required only when the technology is JDBC and JDBC_CUSTOM_URL is true. Null and
		/// empty are rejected in that case, and any value, blank included, is accepted otherwise.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
				return false;
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
				return false;
			return true;
		}

		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	/// <summary>
	/// Chooses how the connection string is built from three string options, defaulting to
	/// "Driver". It is shown for every technology except "AS/400 Native", but IsApplicable reports
	/// it as applying only for ODBC.
	/// </summary>
	internal sealed class DS_ORACLECS_USETOCONNECTResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver, Jalnora.Common.Properties.IValuesResolver
	{
		#region Values list

		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("Datasource", "Datasource"),
			new ValuesItem("File", "File"),
			new ValuesItem("Driver", "Driver"),
		};
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		#endregion
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Driver";
			return true;
		}
		#endregion
		#region IVisibleResolver Members

		/// <summary>
		/// Visibility and applicability are separate rules. Under JDBC this property is visible,
		/// yet IsApplicable returns false.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			return true;
		}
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
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
		#region IApplyResolver Members

		/// <summary>
		/// Returns true only when ACCESS_TECHNO matches "ODBC" and false for every other
		/// technology, including the ADONET default.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
				return true;
			return false;
		}
		#endregion
	}
	#endregion
	#endregion
}
