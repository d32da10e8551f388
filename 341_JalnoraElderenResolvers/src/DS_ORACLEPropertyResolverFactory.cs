/*
 * Builds the resolver set for the DS_ORACLE data-store properties by filling lookup tables
 * inherited from ResolverFactoryBase, each keyed by property name. Every property registered here
 * has a basic resolver, and some also get a custom default, read-only, visible or after-set
 * resolver in separate tables. Several connection properties reuse the handler instances
 * registered for CS_DBNAME, so those entries must be added before they are read back. A nested
 * context resolver declares SQLSERVER_VERSION as the context value it depends on.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers.Readonly;
using Jalnora.Elderen.Common.Resolvers.Visible;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using ResolverBase = Jalnora.Elderen.Common.Resolvers.ResolverBase;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// All state lives in the base-class tables that the constructor fills; the class adds no
	/// fields of its own.
	/// </summary>
	public sealed class DS_ORACLEPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Registration runs once per factory instance, in a fixed order; each call creates a new
		/// resolver except where an existing table entry is looked up and shared.
		/// </summary>
		public DS_ORACLEPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new DS_ORACLEHelpKeywordResolver());
			m_BasicResolvers.Add("REORG_GEN", new DS_ORACLEREORG_GENResolver());
			m_BasicResolvers.Add("MAIN_DS", new DS_ORACLEMAIN_DSResolver());
			m_BasicResolvers.Add("DS_LAST_CHANGE", new DS_ORACLEDS_LAST_CHANGEResolver());
			// ACCESS_TECHNO takes its default and read-only rules from shared data-store
			// resolvers, while its basic resolver is DS_ORACLE-specific; the LOCK_RETRY and
			// WAIT_RECORD resolvers list ACCESS_TECHNO as a dependency.
			m_CustomDefaultResolver.Add("ACCESS_TECHNO", new DataStoreAccessTechnologyDefaultResolver());
			m_CustomReadOnlyResolver.Add("ACCESS_TECHNO", new CheckIfTrialReadonlyResolver());
			m_BasicResolvers.Add("ACCESS_TECHNO", new DS_ORACLEACCESS_TECHNOResolver());
			m_BasicResolvers.Add("CS_RPCPGML", new DS_ORACLECS_RPCPGMLResolver());
			m_BasicResolvers.Add("DTALIB", new DS_ORACLEDTALIBResolver());
			m_BasicResolvers.Add("PGMLIB", new DS_ORACLEPGMLIBResolver());
			m_BasicResolvers.Add("CREATE_SAVF", new DS_ORACLECREATE_SAVFResolver());
			m_BasicResolvers.Add("JRN400", new DS_ORACLEJRN400Resolver());
			m_BasicResolvers.Add("SORT_ATTRIBUTES", new DS_ORACLESORT_ATTRIBUTESResolver());
			m_BasicResolvers.Add("CONNECT_METHOD", new DS_ORACLECONNECT_METHODResolver());
			m_BasicResolvers.Add("JDBC_DRIVER", new DS_ORACLEJDBC_DRIVERResolver());
			m_BasicResolvers.Add("ADONET_DRIVER", new DS_ORACLEADONET_DRIVERResolver());
			// ADONET_DRIVER is the only property here given a custom visible resolver.
			m_CustomVisibleResolver.Add("ADONET_DRIVER", new AdoNetProviderVisibleResolver());
			m_CustomDefaultResolver.Add("ADONET_DRIVER", new DataStoreAdoNetProviderDefaultResolver());
			m_BasicResolvers.Add("JDBC_CUSTOM_DRIVER", new DS_ORACLEJDBC_CUSTOM_DRIVERResolver());
			m_BasicResolvers.Add("JDBC_CUSTOM_URL", new DS_ORACLEJDBC_CUSTOM_URLResolver());
			m_CustomDefaultResolver.Add("JDBC_CUSTOM_URL", new DataStoreUseCustomJdbcUrlDefaultResolver());
			m_BasicResolvers.Add("DB_URL", new DS_ORACLEDB_URLResolver());
			m_CustomDefaultResolver.Add("DB_URL", new DataStoreCustomJdbcUrlDefaultResolver());
			m_BasicResolvers.Add("CS_USETOCONNECT", new DS_ORACLECS_USETOCONNECTResolver());
			m_BasicResolvers.Add("CS_DSNAME", new DS_ORACLECS_DSNAMEResolver());
			m_BasicResolvers.Add("CS_DRVNAME", new DS_ORACLECS_DRVNAMEResolver());
			m_BasicResolvers.Add("DS_CS_ORADRVTYPE", new DS_ORACLEDS_CS_ORADRVTYPEResolver());
			m_BasicResolvers.Add("CS_FLEDSNAME", new DS_ORACLECS_FLEDSNAMEResolver());
			m_BasicResolvers.Add("CS_DBNAME", new DS_ORACLECS_DBNAMEResolver());
			m_CustomDefaultResolver.Add("CS_DBNAME", new DataStoreDBNameDefaultResolver());
			// The after-set handler created here is reused for CS_SERVER, USER_ID and
			// USER_PASSWORD.
			m_AfterSetHandlersResolver.Add("CS_DBNAME", new DeployToCloudSettingAfterSetHandler());
			// This read-only resolver is reused for CS_SERVER, DBMS_PORT, TRUSTED_CONNECTION,
			// USER_ID and USER_PASSWORD, so they all share one instance.
			m_CustomReadOnlyResolver.Add("CS_DBNAME", new CheckIfTrialStandardReadonlyResolver());
			m_BasicResolvers.Add("CS_SERVER", new DS_ORACLECS_SERVERResolver());
			m_CustomDefaultResolver.Add("CS_SERVER", new DataStoreServerNameDefaultResolver());
			// Reads back the CS_DBNAME entry by key instead of creating a new handler, so this
			// line needs CS_DBNAME registered above it; moved earlier, it would find no entry.
			m_AfterSetHandlersResolver.Add("CS_SERVER", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("CS_SERVER", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("DBMS_PORT", new DS_ORACLEDBMS_PORTResolver());
			m_CustomDefaultResolver.Add("DBMS_PORT", new DataStoreServerTcpIpPortDefaultResolver());
			// DBMS_PORT shares the read-only rule but, unlike CS_SERVER, gets no after-set
			// handler.
			m_CustomReadOnlyResolver.Add("DBMS_PORT", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("CS_CONNECT", new DS_ORACLECS_CONNECTResolver());
			m_BasicResolvers.Add("CS_CNTDLG", new DS_ORACLECS_CNTDLGResolver());
			m_BasicResolvers.Add("TRUSTED_CONNECTION", new DS_ORACLETRUSTED_CONNECTIONResolver());
			m_CustomDefaultResolver.Add("TRUSTED_CONNECTION", new DataStoreTrustedConnectionDefaultResolver());
			// TRUSTED_CONNECTION likewise shares only the read-only rule.
			m_CustomReadOnlyResolver.Add("TRUSTED_CONNECTION", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("USER_ID", new DS_ORACLEUSER_IDResolver());
			m_CustomDefaultResolver.Add("USER_ID", new DataStoreUserIdDefaultResolver());
			// Setting the user id or, below, the password triggers the same after-set handler as
			// the server and database name.
			m_AfterSetHandlersResolver.Add("USER_ID", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("USER_ID", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("USER_PASSWORD", new DS_ORACLEUSER_PASSWORDResolver());
			m_CustomDefaultResolver.Add("USER_PASSWORD", new DataStoreUserPasswordDefaultResolver());
			m_AfterSetHandlersResolver.Add("USER_PASSWORD", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("USER_PASSWORD", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("DS_DBMS_ADDINFO", new DS_ORACLEDS_DBMS_ADDINFOResolver());
			m_CustomDefaultResolver.Add("DS_DBMS_ADDINFO", new DataStoreConnStringAttsDefaultResolver());
			m_BasicResolvers.Add("DS_ODBCDRV_CNTSTR_DBATT", new DS_ORACLEDS_ODBCDRV_CNTSTR_DBATTResolver());
			m_BasicResolvers.Add("DS_ODBCDRV_CNTSTR_ORASVC", new DS_ORACLEDS_ODBCDRV_CNTSTR_ORASVCResolver());
			m_BasicResolvers.Add("DS_ODBCDRV_CNT_SRV_SRVATT", new DS_ORACLEDS_ODBCDRV_CNT_SRV_SRVATTResolver());
			m_BasicResolvers.Add("USE_JDBC_DATASOURCE", new DS_ORACLEUSE_JDBC_DATASOURCEResolver());
			m_BasicResolvers.Add("JDBC_DATASOURCE", new DS_ORACLEJDBC_DATASOURCEResolver());
			m_BasicResolvers.Add("DS_READ_REPLICA", new DS_ORACLEDS_READ_REPLICAResolver());
			m_BasicResolvers.Add("PoolRWEnabled", new DS_ORACLEPoolRWEnabledResolver());
			m_BasicResolvers.Add("UnlimitedRWPool", new DS_ORACLEUnlimitedRWPoolResolver());
			m_BasicResolvers.Add("POOLSIZE_RW", new DS_ORACLEPOOLSIZE_RWResolver());
			m_BasicResolvers.Add("POOL_STARTUP", new DS_ORACLEPOOL_STARTUPResolver());
			m_BasicResolvers.Add("RecycleRW", new DS_ORACLERecycleRWResolver());
			m_BasicResolvers.Add("RecycleRWType", new DS_ORACLERecycleRWTypeResolver());
			m_BasicResolvers.Add("RecycleRWMin", new DS_ORACLERecycleRWMinResolver());
			m_BasicResolvers.Add("CS_SCHEMA", new DS_ORACLECS_SCHEMAResolver());
			m_CustomDefaultResolver.Add("CS_SCHEMA", new DatabaseSchemaDefaultResolver());
			m_BasicResolvers.Add("PRIMARY_KEY_TYPE", new DS_ORACLEPRIMARY_KEY_TYPEResolver());
			m_BasicResolvers.Add("DCL_REF_INT_DB", new DS_ORACLEDCL_REF_INT_DBResolver());
			m_BasicResolvers.Add("DFT_TBL_TBLSPACE", new DS_ORACLEDFT_TBL_TBLSPACEResolver());
			m_BasicResolvers.Add("DFT_IDX_TBLSPACE", new DS_ORACLEDFT_IDX_TBLSPACEResolver());
			m_BasicResolvers.Add("DFT_TMP_TBLSPACE", new DS_ORACLEDFT_TMP_TBLSPACEResolver());
			m_BasicResolvers.Add("COMMENT_ON", new DS_ORACLECOMMENT_ONResolver());
			m_BasicResolvers.Add("CS_ORA_FORUPD", new DS_ORACLECS_ORA_FORUPDResolver());
			m_BasicResolvers.Add("SVCHAR_AS_VARCHAR2", new DS_ORACLESVCHAR_AS_VARCHAR2Resolver());
			m_BasicResolvers.Add("ORACLE_VERSION", new DS_ORACLEORACLE_VERSIONResolver());
			m_BasicResolvers.Add("ISOLATION_LEVEL", new DS_ORACLEISOLATION_LEVELResolver());
			// WAIT_RECORD's default and applicability depend on the SQLSERVER_VERSION context
			// value supplied through the context resolver set below.
			m_BasicResolvers.Add("WAIT_RECORD", new DS_ORACLEWAIT_RECORDResolver());
			// LOCK_RETRY defaults to 10 and applies only for the ADONET, ODBC, JDBC and Ruby
			// access technologies.
			m_BasicResolvers.Add("LOCK_RETRY", new DS_ORACLELOCK_RETRYResolver());
			// A single context resolver is stored for the factory; its dependency list names the
			// context value the property resolvers compare against.
			m_ContextResolver = new DS_ORACLEContextResolver();
		}
		/// <summary>
		/// Overrides only GetDependencies; everything else comes from ContextResolverBase.
		/// </summary>
		private class DS_ORACLEContextResolver : ContextResolverBase
		{
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
			/// <summary>
			/// SQLSERVER_VERSION is the context key WAIT_RECORD compares against; unlike the static
			/// arrays in the property resolvers, each instance holds its own array.
			/// </summary>
			string[] m_Dependencies = new string[] { "SQLSERVER_VERSION" };
		}
	}
}
