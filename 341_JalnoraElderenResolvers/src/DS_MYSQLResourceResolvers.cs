/*
 * Each sealed class below holds the rules for one data source property: its default, whether it is
 * shown or applicable, which values it offers, which values it accepts, and which other properties
 * it reads. Nearly every rule reads ACCESS_TECHNO from the property bag. A few rules chain further
 * through JDBC_DRIVER, JDBC_CUSTOM_URL and CS_USETOCONNECT, and GetDependencies names the
 * properties each one reads. All classes share one lazily created ResourceManager through the
 * common base. Values are compared with TypedCompare and Compare, inherited from ResolverBase, and
 * every check here treats a zero result as a match.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Collections;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#region Base
	
	/// <summary>
	/// Common base that gives every resolver in this file the same IResourceManagerResolver
	/// implementation.
	/// </summary>
	internal class DS_MYSQLResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Creates the manager on the first call and returns that instance afterwards. Because the
		/// field is static, the first call from any subclass creates the one instance all of them
		/// use.
		/// </summary>
		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// GetType() returns the runtime subclass, so resources are looked up in the
				// assembly declaring that subclass. Every subclass in this file is in the same
				// assembly as this base.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", base.GetType().Assembly);
			}
			return m_ResourceManager;
		}
		
		/// <summary>
		/// Static, so one instance is shared by all resolver classes and objects rather than held
		/// per object.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;
	}
	#endregion
	
	#region HelpKeyword
	
	/// <summary>
	/// Fixed hidden property. It always defaults to 84, is never shown, and reads no other
	/// property.
	/// </summary>
	internal sealed class DS_MYSQLHelpKeywordResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 84;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		/// <summary>
		/// Null means this property reads no other property.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	#endregion
	
	#region DS_MYSQLREORG_GEN
	
	/// <summary>
	/// Same hidden fixed-default pattern as the help keyword resolver, with 8 as the default.
	/// </summary>
	internal sealed class DS_MYSQLREORG_GENResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 8;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion
	
	#region DS_MYSQLMAIN_DS
	
	/// <summary>
	/// Hidden flag that defaults to true and reads no other property.
	/// </summary>
	internal sealed class DS_MYSQLMAIN_DSResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion
	
	#region DS_MYSQLDS_LAST_CHANGE
	
	/// <summary>
	/// Only hides the property. It does not implement IDefaultResolver, so it supplies no default.
	/// </summary>
	internal sealed class DS_MYSQLDS_LAST_CHANGEResolver : DS_MYSQLResourceResolverBase, IVisibleResolver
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
	#endregion
	
	#region DS_MYSQLACCESS_TECHNO
	
	/// <summary>
	/// Access technology choice, which most other resolvers here read under the key ACCESS_TECHNO.
	/// It defaults to ADONET.
	/// </summary>
	internal sealed class DS_MYSQLACCESS_TECHNOResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "ADONET";
			return true;
		}
		
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Returns the whole shared array unfiltered, so the offered list does not depend on
			// the bag.
			return m_values;
		}

		/// <summary>
		/// Name and value lookups use the same table that GetValues returns, so lookup and display
		/// stay consistent.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}
		
		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
		
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		
		public string[] GetDependencies()
		{
			return null;
		}
		
		/// <summary>
		/// The first string of each item is the stored value and the second is its name; GetValues
		/// returns them in this order. Other resolvers compare against the stored form, so AS/400
		/// Native is matched, not iSeries Native.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("ODBC", "ODBC"),
			new ValuesItem("JDBC", "JDBC"),
			new ValuesItem("EMBEDDED_SQL", "Embedded SQL"),
			new ValuesItem("ADONET", "ADO.NET"),
			new ValuesItem("Ruby", "Ruby"),
			new ValuesItem("AS/400 Native", "iSeries Native")
		};
	}
	#endregion
	
	#region DS_MYSQLCS_RPCPGML
	
	/// <summary>
	/// Shown under every access technology except AS/400 Native.
	/// </summary>
	internal sealed class DS_MYSQLCS_RPCPGMLResolver : DS_MYSQLResourceResolverBase, IVisibleResolver
	{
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
		
		/// <summary>
		/// Lists ACCESS_TECHNO, the only property IsVisible reads.
		/// </summary>
		static private string[] m_dependencies = new string[]{
			"ACCESS_TECHNO"
		};
	}
	#endregion
	
	#region DS_MYSQLCONNECT_METHOD
	
	/// <summary>
	/// Connect method choice; its visibility is tied to the access technology.
	/// </summary>
	internal sealed class DS_MYSQLCONNECT_METHODResolver : DS_MYSQLResourceResolverBase, IVisibleResolver, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "OPSYS";
			return true;
		}
		
		/// <summary>
		/// Net effect: the field shows only when ACCESS_TECHNO is EMBEDDED_SQL, because the second
		/// check hides every other value. The AS/400 Native test is the same opening guard used by
		/// the other resolvers.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				 return false;
				
			}
			
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") != 0)
			{
				 return false;
				
			}
			
			return true;
		}
		/// <summary>
		/// OPSYS, the first stored value, is the one GetDefaultValue returns.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("OPSYS", "Integrated to Operating System"),
			new ValuesItem("DBMS", "Database Server")
		};
		
		static private string[] m_dependencies = new string[]{
			"ACCESS_TECHNO"
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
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
	
	#endregion

	#region DS_MYSQLJDBC_DRIVER
	
	/// <summary>
	/// JDBC driver class name, shown only for the JDBC technology. IsValid narrows its long table
	/// to a short list.
	/// </summary>
	internal sealed class DS_MYSQLJDBC_DRIVERResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IVisibleResolver, IValidResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "com.mysql.jdbc.Driver";
			return true;
		}

		/// <summary>
		/// Requires JDBC. The AS/400 Native guard is checked first, as in the other resolvers.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			return true;
		}
		
		/// <summary>
		/// Reject list: it refuses twenty specific class names and accepts anything else, including
		/// free text and CUSTOM. Every refused name is also in m_values, so GetValues keeps only
		/// com.mysql.jdbc.Driver and CUSTOM out of twenty-two entries.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "com.sap.db.jdbc.Driver") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "org.sqlite.JDBC") == 0)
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
			if (TypedCompare(propertyBag, value, "oracle.jdbc.driver.OracleDriver") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "com.inet.ora.OraDriver") == 0)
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
			if (TypedCompare(propertyBag, value, "intersolv.jdbc.sequelink.SequeLinkDriver") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "dm.jdbc.driver.DmDriver") == 0)
				return false;
			return true;
		}
		
		/// <summary>
		/// Filters the full table through IsValid against the same bag. The anonymous delegate
		/// captures propertyBag so each item is tested in the current state.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, delegate (ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}

		/// <summary>
		/// Uses the unfiltered table, so the names and values of refused drivers still translate in
		/// both directions.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
		
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		/// <summary>
		/// The entry built with an extra dictionary carries a DeprecatedValue attribute. Two pairs
		/// of names differ only by a trailing space, so no two names are identical strings. CUSTOM
		/// is the value that JDBC_CUSTOM_DRIVER and JDBC_CUSTOM_URL test for.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[] 
		{			
			new ValuesItem("org.sqlite.JDBC", "SQLite JDBC Driver"),
			new ValuesItem("com.sap.db.jdbc.Driver", "SAP Hana JDBC Driver"),
			new ValuesItem("com.mysql.jdbc.Driver", "mySQL JDBC Driver (Type 4)"),
			new ValuesItem("org.postgresql.Driver", "PostgreSQL JDBC Driver (Type 4)"),
			new ValuesItem("com.microsoft.jdbc.sqlserver.SQLServerDriver", "Microsoft JDBC Driver (Type 4)",
			new Dictionary<string, string>() { {"DeprecatedValue", "" } }),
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
		
		static private string[] m_dependencies = new string[]{
			"ACCESS_TECHNO"
		};
	}
	#endregion
	
	#region DS_MYSQLADONET_DRIVER
	
	/// <summary>
	/// ADO.NET provider choice, shown and defaulted only under the ADONET technology.
	/// </summary>
	internal sealed class DS_MYSQLADONET_DRIVERResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IVisibleResolver, IValidResolver, IValuesResolver
	{
		/// <summary>
		/// A default exists only when ACCESS_TECHNO is ADONET. Otherwise the method returns false
		/// with a null value, and no default is offered.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
			{
				value = "MySQLDriverCS";
				return true;
			}
			value = null;
			return false;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0)
				return false;
			return true;
		}
		
		/// <summary>
		/// Refuses five provider keys. Of the seven table entries, GetValues offers only
		/// MySQLDriverCS (the default) and MySQLConnector.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "HIS") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "IBM") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "Microsoft") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "Oracle") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "Managed") == 0)
				return false;
			return true;
		}
		
		/// <summary>
		/// Same filtering as the JDBC driver list: the captured bag is passed to IsValid for each
		/// table item.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, delegate (ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
		
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		static private ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("HIS", "HIS Data Provider"),
			new ValuesItem("IBM", "IBM Data Provider"),
			new ValuesItem("Microsoft", "Microsoft Data Provider"),
			new ValuesItem("Oracle", "Oracle Data Provider"),
			new ValuesItem("Managed", "Oracle Managed Driver"),
			new ValuesItem("MySQLDriverCS", "MySQLDriverCS"),
			new ValuesItem("MySQLConnector", "MySQL Connector")
		};
		
		static private string[] m_dependencies = new string[]{
			"ACCESS_TECHNO"
		};
	}
	#endregion
	

	#region DS_MYSQLJDBC_CUSTOM_DRIVER
	
	/// <summary>
	/// Free-text driver class, used when the JDBC driver choice is CUSTOM.
	/// </summary>
	internal sealed class DS_MYSQLJDBC_CUSTOM_DRIVERResolver : DS_MYSQLResourceResolverBase, IVisibleResolver, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			
			// Shown only when the technology is JDBC and the driver is CUSTOM. Either mismatch
			// hides it.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0)
				return false;
			
			return true;
		}
		
		/// <summary>
		/// Required only in that same JDBC-plus-CUSTOM state. An empty string is refused through
		/// TypedCompare and a null through Compare. In any other state any value passes, so the
		/// field does not block validation while it is hidden.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
				return false;

			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
				return false;

			return true;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		/// <summary>
		/// Both properties tested by IsVisible and IsValid are listed, so a change to either one
		/// affects this field.
		/// </summary>
		static private string[] m_dependencies = new string[]{
			"ACCESS_TECHNO", "JDBC_DRIVER"
		};
	}
	#endregion

	#region DS_MYSQLJDBC_CUSTOM_URL

	/// <summary>
	/// Boolean flag saying whether a custom JDBC URL is used.
	/// </summary>
	internal sealed class DS_MYSQLJDBC_CUSTOM_URLResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IVisibleResolver, IValidResolver
	{
		/// <summary>
		/// Derives the default from JDBC_DRIVER: CUSTOM gives true and any other driver gives
		/// false. For example, the default com.mysql.jdbc.Driver yields false.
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
				value= false;
				return true;
			}			
			
			value = null;
			return false;
		}
		
		/// <summary>
		/// Shown only for JDBC with a driver other than CUSTOM. With CUSTOM the flag is hidden, and
		/// IsValid below refuses false, so the defaulted true stays in place.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;

			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") ==0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
				return false;
			
			return true;
		}
		
		/// <summary>
		/// Under JDBC with the CUSTOM driver, false is refused, so a custom driver needs a custom
		/// URL. Every other combination accepts either value.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, false) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
				return false;

			return true;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		static private string[] m_dependencies = new string[]{
			"ACCESS_TECHNO", "JDBC_DRIVER"
		};
	}
	#endregion
	
	#region DS_MYSQLDB_URL

	
	/// <summary>
	/// URL text for JDBC connections, governed by the custom-URL flag.
	/// </summary>
	internal sealed class DS_MYSQLDB_URLResolver : DS_MYSQLResourceResolverBase, IVisibleResolver, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			
			// Hidden unless the technology is JDBC and the custom-URL flag is not false. For
			// example, JDBC with the default driver sets the flag to false and hides the URL,
			// while choosing CUSTOM sets it to true and shows the URL.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0)
				return false;

			return true;
		}
		
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Empty or null is refused only when the technology is JDBC and the flag is true,
			// which is the state where the URL is shown.
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
				return false;

			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
				return false;

			return true;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		static private string[] m_dependencies = new string[]{
			"ACCESS_TECHNO", "JDBC_CUSTOM_URL"
		};
	}
	#endregion
	
	#region DS_MYSQLCS_USETOCONNECT

	/// <summary>
	/// Connection style (Datasource, File or Driver), defaulting to Driver. The three resolvers
	/// below read it as CS_USETOCONNECT.
	/// </summary>
	internal sealed class DS_MYSQLCS_USETOCONNECTResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Driver";
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;

			return true;
		}
		
		/// <summary>
		/// Applicability is narrower than visibility: the field shows under every technology except
		/// AS/400 Native, but it applies only under ODBC.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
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
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
		
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		/// <summary>
		/// Each stored value here is one that the datasource, driver and file name resolvers below
		/// compare against.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("Datasource", "Datasource"),
			new ValuesItem("File", "File"),
			new ValuesItem("Driver", "Driver"),
		};
		
		static private string[] m_dependencies = new string[]{
			"ACCESS_TECHNO"
		};
	}
	#endregion

	#region DS_MYSQLCS_DSNAME

	/// <summary>
	/// Data source name, shown only when CS_USETOCONNECT is Datasource.
	/// </summary>
	internal sealed class DS_MYSQLCS_DSNAMEResolver : DS_MYSQLResourceResolverBase, IVisibleResolver, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			
			// After these exclusions, only ODBC and Ruby show the field, and only with Datasource
			// selected.
			if (TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") != 0 ||
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 ||
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 ||
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
				return false;

			return true;
		}
		
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Empty or null is refused only for ODBC with Datasource. Under Ruby the field can be
			// shown and still left blank.
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
				return false;

			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
				return false;

			return true;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		static private string[] m_dependencies = new string[]{
			"ACCESS_TECHNO", "CS_USETOCONNECT"
		};
	}
	#endregion
	
	#region DS_MYSQLCS_DRVNAME

	/// <summary>
	/// Driver name, shown only when CS_USETOCONNECT is Driver.
	/// </summary>
	internal sealed class DS_MYSQLCS_DRVNAMEResolver : DS_MYSQLResourceResolverBase, IVisibleResolver, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			
			// Ruby is also excluded here, so apart from the AS/400 Native guard, only ODBC with
			// Driver selected shows the field.
			if (TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0 ||
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 ||
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 ||
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 ||
			   TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
				return false;

			return true;
		}
		
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Required in exactly the state where the field is visible: ODBC with Driver.
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
				return false;
			
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
				return false;

			return true;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		static private string[] m_dependencies = new string[]{
			"ACCESS_TECHNO", "CS_USETOCONNECT"
		};
	}
	#endregion
	
	#region DS_MYSQLCS_FLEDSNAME

	/// <summary>
	/// File data source name, shown only when CS_USETOCONNECT is File.
	/// </summary>
	internal sealed class DS_MYSQLCS_FLEDSNAMEResolver : DS_MYSQLResourceResolverBase, IVisibleResolver, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			
			// Only JDBC and EMBEDDED_SQL are excluded, so ODBC, ADONET and Ruby all show the file
			// name when File is selected.
			if (TypedCompare(propertyBag, "CS_USETOCONNECT", "File") != 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 ||
			    TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
				return false;

			return true;
		}
		
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only ODBC makes the file name required. Under ADONET or Ruby a blank value passes
			// even though the field is shown.
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "File") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
				return false;

			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "File") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
				return false;

			return true;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		/// <summary>
		/// Both properties tested by IsVisible and IsValid are listed, matching the datasource and
		/// driver name resolvers.
		/// </summary>
		static private string[] m_dependencies = new string[]{
			"ACCESS_TECHNO", "CS_USETOCONNECT"
		};
	}
	#endregion
	
}
