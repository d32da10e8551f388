/*
 * Describes the settings of an AS/400 native data source through one resolver class per property.
 * Each resolver answers some of: default value, visibility, validity, applicability and list of
 * allowed values, according to the resolver interfaces it implements. Most answers depend on the
 * ACCESS_TECHNO property read from the property bag. A few also depend on JDBC_DRIVER,
 * JDBC_CUSTOM_URL or CS_USETOCONNECT, and GetDependencies names the properties each resolver
 * reads. Value lists are static ValuesItem tables; where a class also validates, its list is
 * filtered through its own IsValid, and every class shares one lazily created ResourceManager.
 */
using System;
using System.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Types;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	#region Base Class 
	
	/// <summary>
	/// Common base for every resolver below, adding resource lookup on top of ResolverBase so each
	/// property resolver can satisfy IResourceManagerResolver without its own code.
	/// </summary>
	internal class DS_AS400NATIVEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Creates the manager on first call and returns the same instance afterwards. Because the
		/// field is static, whichever derived resolver calls first decides the assembly it loads
		/// from, and all the others reuse it.
		/// </summary>
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// Uses the assembly of the runtime type, not of this base class, to locate the
				// "Jalnora.Elderen.Resolvers.Resources" resources.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}

		/// <summary>
		/// Static, so one manager is held for all resolver types deriving from this base rather
		/// than one per instance.
		/// </summary>
		private static ResourceManager m_ResourceManager = null;
	}

	#endregion Base Class
	#region Class DS_AS400NATIVEHelpKeywordResolver
	
	/// <summary>
	/// Supplies a fixed help keyword value and keeps the property hidden; it reads no other
	/// property, so it has no dependencies.
	/// </summary>
	internal sealed class DS_AS400NATIVEHelpKeywordResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 27;

			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies() {return null;}
	}
	#endregion Class DS_AS400NATIVEHelpKeywordResolver
	
	#region Class DS_AS400NATIVEDS_LAST_CHANGEResolver
	
	/// <summary>
	/// Only controls visibility: the property is hidden in every state, and no other property is
	/// read.
	/// </summary>
	internal sealed class DS_AS400NATIVEDS_LAST_CHANGEResolver : DS_AS400NATIVEResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies() {return null;}
	}
	#endregion Class DS_AS400NATIVEDS_LAST_CHANGEResolver
	
	#region Class DS_AS400NATIVEACCESS_TECHNOResolver
	
	/// <summary>
	/// Resolves the access technology choice that most other resolvers in this namespace compare
	/// against.
	/// </summary>
	internal sealed class DS_AS400NATIVEACCESS_TECHNOResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IValidResolver, IValuesResolver
	{
		#region IDefault (member)

		/// <summary>
		/// "AS/400 Native" matches the value of the last entry in m_values, so the default is one
		/// of the offered choices.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "AS/400 Native";

			return true;
		}
		#endregion IDefault (member)

		#region IValid (member)

		/// <summary>
		/// Rejects only "EMBEDDED_SQL"; every other value passes, including values not present in
		/// m_values.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.TypedCompare(propertyBag, value, "EMBEDDED_SQL") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion IValid (member)

		#region IValues (member)
		
		/// <summary>
		/// Each entry pairs the stored value, which IsValid and the other resolvers compare
		/// against, with text such as "iSeries Native" for the same choice.
		/// </summary>
		private static readonly ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("ODBC", "ODBC"),
				new ValuesItem("JDBC", "JDBC"), 
				new ValuesItem("EMBEDDED_SQL", "Embedded SQL"), 
				new ValuesItem("ADONET", "ADO.NET"), 
				new ValuesItem("Ruby", "Ruby"), 
				new ValuesItem("AS/400 Native", "iSeries Native"), 
			};

		/// <summary>
		/// Filters the table through IsValid, so the Embedded SQL entry is dropped and five of the
		/// six entries are returned.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
		}
		/// <summary>
		/// Looks up in the full table, not the filtered one, so the Embedded SQL entry can still be
		/// resolved here.
		/// </summary>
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
		#endregion IValues (member)
		public string[] GetDependencies() {return null;}
	}
	#endregion Class DS_AS400NATIVEACCESS_TECHNOResolver
	
	#region Class DS_AS400NATIVECS_RPCPGMLResolver
	
	/// <summary>
	/// Shows the property for every access technology except "AS/400 Native", the reverse of the
	/// library resolvers below.
	/// </summary>
	internal sealed class DS_AS400NATIVECS_RPCPGMLResolver : DS_AS400NATIVEResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Lists ACCESS_TECHNO because IsVisible reads it; the static array is returned as is, not
		/// copied.
		/// </summary>
		public string[] GetDependencies() {return m_dependencies;}
		private static string[] m_dependencies = 
			new string[] { "ACCESS_TECHNO" };

	}
	#endregion Class DS_AS400NATIVECS_RPCPGMLResolver
	
	#region Class DS_AS400NATIVEDTALIBResolver
	
	/// <summary>
	/// Shown only when ACCESS_TECHNO is "AS/400 Native"; for any other technology, or when it is
	/// unset and compares unequal, it is hidden.
	/// </summary>
	internal sealed class DS_AS400NATIVEDTALIBResolver : DS_AS400NATIVEResourceResolverBase, IValidResolver, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The value is required: null and empty string both fail. This check does not consult
		/// visibility, so an empty value fails even while the property is hidden.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() {return m_dependencies;}
		private static string[] m_dependencies = 
			new string[] { "ACCESS_TECHNO" };

	}
	#endregion Class DS_AS400NATIVEDTALIBResolver
	
	#region Class DS_AS400NATIVEPGMLIBResolver
	
	/// <summary>
	/// Same rules as the data library resolver: visible only for "AS/400 Native" and requiring a
	/// non-null, non-empty value.
	/// </summary>
	internal sealed class DS_AS400NATIVEPGMLIBResolver : DS_AS400NATIVEResourceResolverBase, IValidResolver, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Null is checked with Compare and the empty string with TypedCompare; either match makes
		/// the value invalid.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() {return m_dependencies;}
		private static string[] m_dependencies = 
			new string[] { "ACCESS_TECHNO" };

	}
	#endregion Class DS_AS400NATIVEPGMLIBResolver
	
	#region Class DS_AS400NATIVECREATE_SAVFResolver
	
	/// <summary>
	/// Yes/No setting defaulting to "Yes", shown only when ACCESS_TECHNO is "AS/400 Native".
	/// </summary>
	internal sealed class DS_AS400NATIVECREATE_SAVFResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";

			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() {return m_dependencies;}
		private static string[] m_dependencies = 
			new string[] { "ACCESS_TECHNO" };

		private static readonly ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("Yes", "Yes"),
				new ValuesItem("No", "No"),
			};


		#region IValues (member)
		/// <summary>
		/// No IValidResolver here, so both table entries are always returned without filtering.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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
		#endregion IValues (member)
	}
	#endregion Class DS_AS400NATIVECREATE_SAVFResolver
	
	#region Class DS_AS400NATIVEJRN400Resolver
	
	/// <summary>
	/// Supplies the default journal name "QSQJRN" and shows the property only for the "AS/400
	/// Native" access technology; any text is accepted since there is no validity check.
	/// </summary>
	internal sealed class DS_AS400NATIVEJRN400Resolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "QSQJRN";

			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() {return m_dependencies;}
		private static string[] m_dependencies = 
			new string[] { "ACCESS_TECHNO" };

	}
	#endregion Class DS_AS400NATIVEJRN400Resolver
	
	#region Class DS_AS400NATIVESORT_ATTRIBUTESResolver
	
	/// <summary>
	/// Same shape as the save file resolver: Yes/No list, default "Yes", visible only under "AS/400
	/// Native".
	/// </summary>
	internal sealed class DS_AS400NATIVESORT_ATTRIBUTESResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";

			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() {return m_dependencies;}
		private static string[] m_dependencies = 
			new string[] { "ACCESS_TECHNO" };

		private static readonly ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("Yes", "Yes"),
				new ValuesItem("No", "No"),
			};


		#region IValues (member)
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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
		#endregion IValues (member)
	}
	#endregion Class DS_AS400NATIVESORT_ATTRIBUTESResolver
	
	#region Class DS_AS400NATIVECONNECT_METHODResolver
	
	/// <summary>
	/// Chooses between the operating system and the database server as connection method,
	/// defaulting to "OPSYS".
	/// </summary>
	internal sealed class DS_AS400NATIVECONNECT_METHODResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "OPSYS";

			return true;
		}

		/// <summary>
		/// Both checks must pass, so the property is visible only when ACCESS_TECHNO is
		/// "EMBEDDED_SQL". For example, with "AS/400 Native" the first test returns false, and with
		/// "ODBC" the second does.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") != 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() {return m_dependencies;}
		private static string[] m_dependencies = 
			new string[] { "ACCESS_TECHNO" };

		private static readonly ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("OPSYS", "Integrated to Operating System"),
				new ValuesItem("DBMS", "Database Server"),
			};


		#region IValues (member)
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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
		#endregion IValues (member)
	}
	#endregion Class DS_AS400NATIVECONNECT_METHODResolver
	
	#region Class DS_AS400NATIVEJDBC_DRIVERResolver
	
	/// <summary>
	/// Resolves which JDBC driver class is used, defaulting to the iSeries Toolbox driver.
	/// </summary>
	internal sealed class DS_AS400NATIVEJDBC_DRIVERResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "com.ibm.as400.access.AS400JDBCDriver";

			return true;
		}

		/// <summary>
		/// Visible only when ACCESS_TECHNO is "JDBC"; "AS/400 Native" is rejected first, and every
		/// other technology fails the second test.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() {return m_dependencies;}
		private static string[] m_dependencies = 
			new string[] { "ACCESS_TECHNO" };

		/// <summary>
		/// Twenty-two entries; a trailing space in some display texts, such as the second
		/// "Microsoft JDBC Driver (Type 4) ", keeps them distinct from an otherwise identical text.
		/// </summary>
		private static readonly ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("org.sqlite.JDBC", "SQLite JDBC Driver"),
				new ValuesItem("com.sap.db.jdbc.Driver", "SAP Hana JDBC Driver"),
				new ValuesItem("com.mysql.jdbc.Driver", "mySQL JDBC Driver (Type 4)"),
				new ValuesItem("org.postgresql.Driver", "PostgreSQL JDBC Driver (Type 4)"),
				new ValuesItem("com.microsoft.jdbc.sqlserver.SQLServerDriver", "Microsoft JDBC Driver (Type 4)", new Dictionary<string,string>() { { "DeprecatedValue" , ""} }),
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

		/// <summary>
		/// Rejects nineteen listed driver classes one by one. Of the table's twenty-two entries,
		/// only the iSeries Toolbox driver, the iSeries Native Type 2 driver and "CUSTOM" pass, and
		/// any value outside the table is accepted.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.TypedCompare(propertyBag, value, "com.sap.db.jdbc.Driver") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "org.sqlite.JDBC") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "com.mysql.jdbc.Driver") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "org.postgresql.Driver") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "com.inet.tds.TdsDriver") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "com.microsoft.jdbc.sqlserver.SQLServerDriver") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "com.microsoft.sqlserver.jdbc.SQLServerDriver") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "net.sourceforge.jtds.jdbc.Driver") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "weblogic.jdbc.mssqlserver4.Driver") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "weblogic.jdbc.informix4.Driver") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "com.informix.jdbc.IfxDriver") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "oracle.jdbc.driver.OracleDriver") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "com.inet.ora.OraDriver") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "com.ibm.db2.jcc.DB2Driver") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "_COM.ibm.db2.jdbc.app.DB2Driver") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "com.merant.datadirect.jdbc.sqlserver.SQLServerDriver") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "com.merant.datadirect.jdbc.db2.DB2Driver") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "intersolv.jdbc.sequelink.SequeLinkDriver") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "dm.jdbc.driver.DmDriver") == 0)
			{
				return false;
			}
			return true;
		}

		#region IValues (member)
		/// <summary>
		/// Filtering through IsValid leaves three entries: the two iSeries drivers and "CUSTOM".
		/// The default value is among them.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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
		#endregion IValues (member)
	}
	#endregion Class DS_AS400NATIVEJDBC_DRIVERResolver
	
	#region Class DS_AS400NATIVEJDBC_CUSTOM_DRIVERResolver
	
	/// <summary>
	/// Holds the class name of a user-supplied JDBC driver; both ACCESS_TECHNO and JDBC_DRIVER are
	/// read, so both are listed as dependencies.
	/// </summary>
	internal sealed class DS_AS400NATIVEJDBC_CUSTOM_DRIVERResolver : DS_AS400NATIVEResourceResolverBase, IValidResolver, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// Hidden unless ACCESS_TECHNO is "JDBC" and JDBC_DRIVER is "CUSTOM"; failing either
			// test hides it.
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 ||
				this.TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The value is required only in the state where the property is shown: empty or null fails
		/// when ACCESS_TECHNO is "JDBC" and JDBC_DRIVER is "CUSTOM", and any value passes
		/// otherwise.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.TypedCompare(propertyBag, value, "") == 0 &&
				this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && 
				this.TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{
				return false;
			}
			if (this.Compare(propertyBag, value, null) == 0 && 
				this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && 
				this.TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() {return m_dependencies;}
		private static string[] m_dependencies = 
			new string[] { "ACCESS_TECHNO", 
				"JDBC_DRIVER" };

	}
	#endregion Class DS_AS400NATIVEJDBC_CUSTOM_DRIVERResolver
	
	#region Class DS_AS400NATIVEJDBC_CUSTOM_URLResolver
	
	/// <summary>
	/// Boolean flag tied to JDBC_DRIVER that decides whether the DB_URL resolver below shows and
	/// requires a URL.
	/// </summary>
	internal sealed class DS_AS400NATIVEJDBC_CUSTOM_URLResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
	{
		/// <summary>
		/// Defaults to true when JDBC_DRIVER is "CUSTOM" and false otherwise. For example, with the
		/// default iSeries Toolbox driver the flag starts false.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (this.TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{
				value = true;

				return true;
			}
			if (this.TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0)
			{
				value = false;

				return true;
			}
			value = null;

			return false;
		}

		/// <summary>
		/// Visible only when ACCESS_TECHNO is "JDBC" and JDBC_DRIVER is not "CUSTOM"; with a custom
		/// driver the flag is hidden and keeps the true default.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				return false;
			}
			// The ACCESS_TECHNO test here always holds, because the previous check has already
			// returned for every other technology, so only the JDBC_DRIVER comparison decides.
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 &&
				this.TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// With ACCESS_TECHNO "JDBC" and JDBC_DRIVER "CUSTOM", false is invalid, so a custom driver
		/// requires a custom URL. Every other combination accepts either value.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.TypedCompare(propertyBag, value, false) == 0 && 
				this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && 
				this.TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() {return m_dependencies;}
		private static string[] m_dependencies = 
			new string[] { "ACCESS_TECHNO", 
				"JDBC_DRIVER" };

	}
	#endregion Class DS_AS400NATIVEJDBC_CUSTOM_URLResolver
	
	#region Class DS_AS400NATIVEDB_URLResolver
	
	/// <summary>
	/// Holds the database URL and reads JDBC_CUSTOM_URL, so it follows the flag set by the previous
	/// resolver.
	/// </summary>
	internal sealed class DS_AS400NATIVEDB_URLResolver : DS_AS400NATIVEResourceResolverBase, IValidResolver, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// Hidden unless ACCESS_TECHNO is "JDBC" and JDBC_CUSTOM_URL is not false. For example,
			// choosing "CUSTOM" as driver defaults the flag to true, which shows this property.
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 ||
				this.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// An empty or null URL fails only when ACCESS_TECHNO is "JDBC" and JDBC_CUSTOM_URL is
		/// true; when the flag is false, any value passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.TypedCompare(propertyBag, value, "") == 0 && 
				this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && 
				this.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
			{
				return false;
			}
			if (this.Compare(propertyBag, value, null) == 0 && 
				this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && 
				this.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() {return m_dependencies;}
		private static string[] m_dependencies = 
			new string[] { "ACCESS_TECHNO", 
				"JDBC_CUSTOM_URL" };

	}
	#endregion Class DS_AS400NATIVEDB_URLResolver
	
	#region Class DS_AS400NATIVECS_USETOCONNECTResolver
	
	/// <summary>
	/// Chooses whether a connection is made through a data source, a file or a driver, defaulting
	/// to "Driver". Visibility and applicability use different rules.
	/// </summary>
	internal sealed class DS_AS400NATIVECS_USETOCONNECTResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Driver";

			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Applicable only when ACCESS_TECHNO is "ODBC", even though IsVisible shows the property
		/// for every technology except "AS/400 Native".
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return true;
			}
			return false;
		}
		public string[] GetDependencies() {return m_dependencies;}
		private static string[] m_dependencies = 
			new string[] { "ACCESS_TECHNO" };

		private static readonly ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("Datasource", "Datasource"),
				new ValuesItem("File", "File"),
				new ValuesItem("Driver", "Driver"),
			};


		#region IValues (member)
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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
		#endregion IValues (member)
	}
	#endregion Class DS_AS400NATIVECS_USETOCONNECTResolver
	
	#region Class DS_AS400NATIVECS_DSNAMEResolver
	
	/// <summary>
	/// Data source name, read together with CS_USETOCONNECT to decide when it is shown and
	/// required.
	/// </summary>
	internal sealed class DS_AS400NATIVECS_DSNAMEResolver : DS_AS400NATIVEResourceResolverBase, IValidResolver, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// Any test here hides the property, so it is visible only when CS_USETOCONNECT is
			// "Datasource" and ACCESS_TECHNO is a technology not excluded above. Among
			// ACCESS_TECHNO's listed values, that leaves "ODBC" and "Ruby".
			if (this.TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") != 0 || 
				this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 ||
				this.TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 ||
				this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Required only for ODBC with "Datasource"; under "Ruby" the property can be visible yet
		/// accepts an empty or null name.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.TypedCompare(propertyBag, value, "") == 0 && 
				this.TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && 
				this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}
			if (this.Compare(propertyBag, value, null) == 0 && 
				this.TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && 
				this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() {return m_dependencies;}
		private static string[] m_dependencies = 
			new string[] { "ACCESS_TECHNO", 
				"CS_USETOCONNECT" };

	}
	#endregion Class DS_AS400NATIVECS_DSNAMEResolver
	
	#region Class DS_AS400NATIVECS_DRVNAMEResolver
	
	/// <summary>
	/// Driver name, the counterpart of the data source name, read together with CS_USETOCONNECT.
	/// </summary>
	internal sealed class DS_AS400NATIVECS_DRVNAMEResolver : DS_AS400NATIVEResourceResolverBase, IValidResolver, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// Adds "Ruby" to the excluded technologies, so among ACCESS_TECHNO's listed values
			// only "ODBC" with CS_USETOCONNECT "Driver" makes the property visible.
			if (this.TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0 || 
				this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 ||
				this.TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 ||
				this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 ||
				this.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Empty or null fails only for ODBC with "Driver", which is exactly the visible case; any
		/// other state accepts any value.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.TypedCompare(propertyBag, value, "") == 0 && 
				this.TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 && 
				this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}
			if (this.Compare(propertyBag, value, null) == 0 && 
				this.TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 && 
				this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() {return m_dependencies;}
		private static string[] m_dependencies = 
			new string[] { "ACCESS_TECHNO", 
				"CS_USETOCONNECT" };

	}
	#endregion Class DS_AS400NATIVECS_DRVNAMEResolver
}
