/*
 * Supplies the fixed option lists, default values, visibility and applicability rules for a data
 * store's properties, and registers one resolver per property name in a factory. Each small
 * resolver class answers these questions for one property, usually from a static array of
 * ValuesItem pairs, and lists the other properties its answers read through GetDependencies. The
 * factory constructor fills several maps keyed by the same property name, so one property can have
 * a basic resolver plus separate default, read-only, visible or after-set resolvers. Some entries
 * reuse an object already stored in a map, so the order of the Add calls matters.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;


namespace Jalnora.Elderen.Resolvers
{
	//------------------------------------------
	//----  PRIMARY_KEY_TYPE
	//------------------------------------------
	internal sealed class DS_MYSQLPRIMARY_KEY_TYPEResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Each ValuesItem pairs a stored code with its display text; the default returned by
		/// GetDefaultValue ("PK") has to be one of these codes so that GetNameFromValue can find
		/// it.
		/// </summary>
		private static ValuesItem[] m_values = 
		{
			new ValuesItem("PK", "Primary key"),
			new ValuesItem("IDX", "Index"),
			new ValuesItem("CNST", "Constraint"),
		};

		/// <summary>
		/// Lists MAIN_DS because it is the only other property that IsVisible below reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "MAIN_DS" };

		/// <summary>
		/// Always succeeds and gives the string code, not the display text "Primary key".
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = "PK"; return true; }
		/// <summary>
		/// Hidden only when TypedCompare reports the MAIN_DS property equal to false; any non-zero
		/// comparison result leaves it visible.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag) { if (this.TypedCompare(propertyBag, "MAIN_DS", false) == 0) return false; return true; }
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		/// <summary>
		/// The base class's GetValue and GetName do the lookup between codes and display texts
		/// against this class's own m_values, so each class passes its own array.
		/// </summary>
		public object GetValueFromName(string name) { return this.GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return this.GetName(m_values, value); }

		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return m_dependencies; }
	}

	//------------------------------------------
	//----  DCL_REF_INT_DB
	//------------------------------------------
	internal sealed class DS_MYSQLDCL_REF_INT_DBResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Same layout as the primary key resolver, with a third choice, "Remove", next to Yes and
		/// No; here code and display text are the same string.
		/// </summary>
		private static ValuesItem[] m_values = 
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("Remove", "Remove"),
		};

		private static string[] m_dependencies = new string[] { "MAIN_DS" };

		/// <summary>
		/// Defaults to "Yes", the middle entry of the list above.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = "Yes"; return true; }
		public bool IsVisible(IPropertyBag propertyBag) { if (this.TypedCompare(propertyBag, "MAIN_DS", false) == 0) return false; return true; }
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return this.GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return this.GetName(m_values, value); }

		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return m_dependencies; }
	}

	//------------------------------------------
	//----  COMMENT_ON
	//------------------------------------------
	internal sealed class DS_MYSQLCOMMENT_ONResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// A two-choice list defaulting to "No"; like the two classes above, it is hidden when
		/// MAIN_DS compares equal to false.
		/// </summary>
		private static ValuesItem[] m_values = 
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes"),
		};

		private static string[] m_dependencies = new string[] { "MAIN_DS" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = "No"; return true; }
		public bool IsVisible(IPropertyBag propertyBag) { if (this.TypedCompare(propertyBag, "MAIN_DS", false) == 0) return false; return true; }
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return this.GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return this.GetName(m_values, value); }

		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return m_dependencies; }
	}

	//------------------------------------------
	//----  MYSQL_VERSION
	//------------------------------------------
	internal sealed class DS_MYSQLMYSQL_VERSIONResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// Codes are short keys, such as "5_7" with an underscore, and the version ranges exist
		/// only in the display texts.
		/// </summary>
		private static ValuesItem[] m_values = 
		{
			new ValuesItem("4", "4.x to 5.0.2"),
			new ValuesItem("5", "5.0.3 to 5.7.6"),
			new ValuesItem("5_7", "5.7.7 to 5.7.23"),
			new ValuesItem("8", "8.x or higher"),
		};

		/// <summary>
		/// The default "5" selects the "5.0.3 to 5.7.6" entry.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = "5"; return true; }
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return this.GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return this.GetName(m_values, value); }

		public bool GetNonExclusiveValuesSupported() { return false; }
		/// <summary>
		/// Returns null rather than an array, since no method here reads another property; this
		/// class does not implement IVisibleResolver.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}

	//------------------------------------------
	//----  ISOLATION_LEVEL
	//------------------------------------------
	internal sealed class DS_MYSQLISOLATION_LEVELResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// The codes do not follow the order of the display texts ("CR" is Read Committed, "UR"
		/// Read Uncommitted), so compare against these codes and not against the labels.
		/// </summary>
		private static ValuesItem[] m_values = 
		{
			new ValuesItem("CR", "Read Committed"),
			new ValuesItem("UR", "Read Uncommitted"),
			new ValuesItem("RR", "Repeatable Read"),
			new ValuesItem("SE", "Serializable"),
		};

		/// <summary>
		/// The factory also registers IsolationLevelDefaultResolver for ISOLATION_LEVEL in its
		/// custom default map, so this fixed "CR" is not the only default source for the property.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = "CR"; return true; }
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return this.GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return this.GetName(m_values, value); }

		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }
	}

	//------------------------------------------
	//----  LOCK_RETRY
	//------------------------------------------
	internal sealed class DS_MYSQLLOCK_RETRYResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
	{
		/// <summary>
		/// ACCESS_TECHNO is the one property IsApplicable reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };

		/// <summary>
		/// The default is a boxed int, not a string, because this property has no list of codes.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = 10; return true; }
		public bool IsApplicable(IPropertyBag propertyBag) 
		{
			// The comparisons stop at the first match. For example, with ACCESS_TECHNO set to
			// "ODBC", the ADONET comparison is non-zero, the ODBC one is zero, and the method
			// returns true. Any value other than the four listed gives false.
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 || this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || this.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0) { return true; }
			return false; 
		}
		public string[] GetDependencies() { return m_dependencies; }
	}

	//------------------------------------------
	//----  Factory
	//------------------------------------------
	public sealed class DS_MYSQLPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Each property name maps to one basic resolver. Further resolvers for the same name go
		/// into the separate custom maps, which the base class holds.
		/// </summary>
		public DS_MYSQLPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new DS_MYSQLHelpKeywordResolver());
			m_BasicResolvers.Add("REORG_GEN", new DS_MYSQLREORG_GENResolver());
			m_BasicResolvers.Add("MAIN_DS", new DS_MYSQLMAIN_DSResolver());
			m_BasicResolvers.Add("DS_LAST_CHANGE", new DS_MYSQLDS_LAST_CHANGEResolver());

			// ACCESS_TECHNO gets its default and read-only behaviour from shared common resolvers,
			// while its basic resolver is the data-store-specific one added next.
			m_CustomDefaultResolver.Add("ACCESS_TECHNO", new DataStoreAccessTechnologyDefaultResolver());
			m_CustomReadOnlyResolver.Add("ACCESS_TECHNO", new Jalnora.Elderen.Common.Resolvers.Readonly.CheckIfTrialReadonlyResolver());
			m_BasicResolvers.Add("ACCESS_TECHNO", new DS_MYSQLACCESS_TECHNOResolver());
			m_BasicResolvers.Add("CS_RPCPGML", new DS_MYSQLCS_RPCPGMLResolver());
			m_BasicResolvers.Add("CONNECT_METHOD", new DS_MYSQLCONNECT_METHODResolver());

			m_BasicResolvers.Add("JDBC_DRIVER", new DS_MYSQLJDBC_DRIVERResolver());

			m_BasicResolvers.Add("ADONET_DRIVER", new DS_MYSQLADONET_DRIVERResolver());
			// ADONET_DRIVER's visibility comes from a common provider-based resolver rather than
			// from its basic resolver.
			m_CustomVisibleResolver.Add("ADONET_DRIVER", new Jalnora.Elderen.Common.Resolvers.Visible.AdoNetProviderVisibleResolver());
			m_CustomDefaultResolver.Add("ADONET_DRIVER", new DataStoreAdoNetProviderDefaultResolver());

			m_BasicResolvers.Add("JDBC_CUSTOM_DRIVER", new DS_MYSQLJDBC_CUSTOM_DRIVERResolver());
			m_BasicResolvers.Add("JDBC_CUSTOM_URL", new DS_MYSQLJDBC_CUSTOM_URLResolver());
			m_CustomDefaultResolver.Add("JDBC_CUSTOM_URL", new DataStoreUseCustomJdbcUrlDefaultResolver());
			m_BasicResolvers.Add("DB_URL", new DS_MYSQLDB_URLResolver());
			m_CustomDefaultResolver.Add("DB_URL", new DataStoreCustomJdbcUrlDefaultResolver());

			m_BasicResolvers.Add("CS_USETOCONNECT", new DS_MYSQLCS_USETOCONNECTResolver());
			m_BasicResolvers.Add("CS_DSNAME", new DS_MYSQLCS_DSNAMEResolver());
			m_BasicResolvers.Add("CS_DRVNAME", new DS_MYSQLCS_DRVNAMEResolver());
			m_BasicResolvers.Add("CS_FLEDSNAME", new DS_MYSQLCS_FLEDSNAMEResolver());
			m_BasicResolvers.Add("CS_DBNAME", new DS_MYSQLCS_DBNAMEResolver());
			m_CustomDefaultResolver.Add("CS_DBNAME", new DataStoreDBNameDefaultResolver());
			// The one after-set handler and the one read-only resolver created for CS_DBNAME are
			// the objects shared with the server, port and user properties below.
			m_AfterSetHandlersResolver.Add("CS_DBNAME", new DeployToCloudSettingAfterSetHandler());
			m_CustomReadOnlyResolver.Add("CS_DBNAME", new Jalnora.Elderen.Common.Resolvers.Readonly.CheckIfTrialStandardReadonlyResolver());
			m_BasicResolvers.Add("CS_SERVER", new DS_MYSQLCS_SERVERResolver());
			m_CustomDefaultResolver.Add("CS_SERVER", new Jalnora.Elderen.Common.Resolvers.DataStoreServerNameDefaultResolver());
			// Reads back the CS_DBNAME entries, so these lines only work after CS_DBNAME's Add
			// calls above; CS_SERVER then shares the same handler instance.
			m_AfterSetHandlersResolver.Add("CS_SERVER", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("CS_SERVER", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("DBMS_PORT", new DS_MYSQLDBMS_PORTResolver());
			m_CustomDefaultResolver.Add("DBMS_PORT", new DataStoreServerTcpIpPortDefaultResolver());
			// DBMS_PORT reuses the read-only rule but gets no after-set handler, unlike the
			// server, database and credential properties.
			m_CustomReadOnlyResolver.Add("DBMS_PORT", m_CustomReadOnlyResolver["CS_DBNAME"]);

			m_BasicResolvers.Add("CS_CONNECT", new DS_MYSQLCS_CONNECTResolver());
			m_BasicResolvers.Add("CS_CNTDLG", new DS_MYSQLCS_CNTDLGResolver());
			m_BasicResolvers.Add("USER_ID", new DS_MYSQLUSER_IDResolver());
			m_CustomDefaultResolver.Add("USER_ID", new DataStoreUserIdDefaultResolver());
			// USER_ID and USER_PASSWORD reuse the same CS_DBNAME handler and read-only objects, so
			// a change to either resolver's state or behaviour affects all five properties that
			// share them.
			m_AfterSetHandlersResolver.Add("USER_ID", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("USER_ID", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("USER_PASSWORD", new DS_MYSQLUSER_PASSWORDResolver());
			m_CustomDefaultResolver.Add("USER_PASSWORD", new DataStoreUserPasswordDefaultResolver());
			m_AfterSetHandlersResolver.Add("USER_PASSWORD", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("USER_PASSWORD", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("DS_DBMS_ADDINFO", new DS_MYSQLDS_DBMS_ADDINFOResolver());
			m_CustomDefaultResolver.Add("DS_DBMS_ADDINFO", new DataStoreConnStringAttsDefaultResolver());
			m_BasicResolvers.Add("USE_JDBC_DATASOURCE", new DS_MYSQLUSE_JDBC_DATASOURCEResolver());
			m_BasicResolvers.Add("JDBC_DATASOURCE", new DS_MYSQLJDBC_DATASOURCEResolver());
			m_BasicResolvers.Add("DS_READ_REPLICA", new DS_MYSQLDS_READ_REPLICAResolver());

			m_BasicResolvers.Add("PoolRWEnabled", new DS_MYSQLPoolRWEnabledResolver());
			m_BasicResolvers.Add("UnlimitedRWPool", new DS_MYSQLUnlimitedRWPoolResolver());
			m_BasicResolvers.Add("POOLSIZE_RW", new DS_MYSQLPOOLSIZE_RWResolver());
			m_BasicResolvers.Add("POOL_STARTUP", new DS_MYSQLPOOL_STARTUPResolver());

			m_BasicResolvers.Add("RecycleRW", new DS_MYSQLRecycleRWResolver());
			m_BasicResolvers.Add("RecycleRWType", new DS_MYSQLRecycleRWTypeResolver());
			m_BasicResolvers.Add("RecycleRWMin", new DS_MYSQLRecycleRWMinResolver());

			// These four use the resolver classes defined above; only MYSQL_VERSION has no
			// dependencies and no visibility rule.
			m_BasicResolvers.Add("PRIMARY_KEY_TYPE", new DS_MYSQLPRIMARY_KEY_TYPEResolver());
			m_BasicResolvers.Add("DCL_REF_INT_DB", new DS_MYSQLDCL_REF_INT_DBResolver());
			m_BasicResolvers.Add("COMMENT_ON", new DS_MYSQLCOMMENT_ONResolver());
			m_BasicResolvers.Add("MYSQL_VERSION", new DS_MYSQLMYSQL_VERSIONResolver());

			// ISOLATION_LEVEL is registered in both the custom default map and the basic map, so
			// it has two default sources.
			m_CustomDefaultResolver.Add("ISOLATION_LEVEL", new IsolationLevelDefaultResolver());
			m_BasicResolvers.Add("ISOLATION_LEVEL", new DS_MYSQLISOLATION_LEVELResolver());
			m_BasicResolvers.Add("LOCK_RETRY", new DS_MYSQLLOCK_RETRYResolver());

			// Set last, after every property map is filled.
			m_ContextResolver = new DS_MYSQLContextResolver();
		}
		/// <summary>
		/// Overrides only GetDependencies; everything else comes from ContextResolverBase.
		/// </summary>
		private class DS_MYSQLContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Per-instance array naming TRUSTED_CONNECTION; GetDependencies returns this same
			/// array on each call.
			/// </summary>
			private string[] m_Dependencies = new string[] { "TRUSTED_CONNECTION" };

			public override string[] GetDependencies() { return m_Dependencies; }
		}
	}
}
