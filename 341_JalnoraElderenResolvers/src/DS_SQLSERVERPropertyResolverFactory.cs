/*
 * Builds the resolver tables for a SQL Server data store's properties. The constructor registers
 * one basic resolver per property name. For some properties it also adds a custom default
 * resolver, a custom read-only resolver or an after-set handler, each kept in its own table under
 * the same property name. Several properties share instances that are fetched back from the
 * CS_DBNAME entries, so those entries must be added before they are looked up. The context
 * resolver is assigned last.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Common.Resolvers.Readonly;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DS_SQLSERVERPropertyResolverFactory : ResolverFactoryBase
	{
		public DS_SQLSERVERPropertyResolverFactory() : base()
		{
			//Basic resolvers
			m_BasicResolvers.Add("HelpKeyword", new DS_SQLSERVERHelpKeywordResolver());
			m_BasicResolvers.Add("REORG_GEN",new DS_SQLSERVERREORG_GENResolver());
			m_BasicResolvers.Add("MAIN_DS",new DS_SQLSERVERMAIN_DSResolver());
			m_BasicResolvers.Add("DS_LAST_CHANGE",new DS_SQLSERVERDS_LAST_CHANGEResolver());
			m_BasicResolvers.Add("ACCESS_TECHNO",new DS_SQLSERVERACCESS_TECHNOResolver());
			// ACCESS_TECHNO gets a separate default resolver alongside its basic one. Its
			// read-only check is CheckIfTrialReadonlyResolver, not the standard-trial variant
			// shared by the connection properties below.
			m_CustomDefaultResolver.Add("ACCESS_TECHNO", new DataStoreAccessTechnologyDefaultResolver());
			m_CustomReadOnlyResolver.Add("ACCESS_TECHNO", new CheckIfTrialReadonlyResolver());
			
			m_BasicResolvers.Add("CS_RPCPGML",new DS_SQLSERVERCS_RPCPGMLResolver());
			m_BasicResolvers.Add("DTALIB",new DS_SQLSERVERDTALIBResolver());
			m_BasicResolvers.Add("PGMLIB",new DS_SQLSERVERPGMLIBResolver());
			m_BasicResolvers.Add("CREATE_SAVF",new DS_SQLSERVERCREATE_SAVFResolver());
			m_BasicResolvers.Add("JRN400",new DS_SQLSERVERJRN400Resolver());
			m_BasicResolvers.Add("SORT_ATTRIBUTES",new DS_SQLSERVERSORT_ATTRIBUTESResolver());
			m_BasicResolvers.Add("CONNECT_METHOD",new DS_SQLSERVERCONNECT_METHODResolver());
			m_BasicResolvers.Add("JDBC_DRIVER",new DS_SQLSERVERJDBC_DRIVERResolver());
			m_BasicResolvers.Add("JDBC_CUSTOM_DRIVER",new DS_SQLSERVERJDBC_CUSTOM_DRIVERResolver());
			m_BasicResolvers.Add("JDBC_CUSTOM_URL",new DS_SQLSERVERJDBC_CUSTOM_URLResolver());
			// JDBC_CUSTOM_URL and DB_URL each get their own custom default resolver instance;
			// neither is shared.
			m_CustomDefaultResolver.Add("JDBC_CUSTOM_URL", new DataStoreUseCustomJdbcUrlDefaultResolver());
			m_BasicResolvers.Add("DB_URL",new DS_SQLSERVERDB_URLResolver());
			m_CustomDefaultResolver.Add("DB_URL", new DataStoreCustomJdbcUrlDefaultResolver());
			m_BasicResolvers.Add("CS_USETOCONNECT",new DS_SQLSERVERCS_USETOCONNECTResolver());
			m_BasicResolvers.Add("CS_DSNAME",new DS_SQLSERVERCS_DSNAMEResolver());
			m_BasicResolvers.Add("CS_DRVNAME",new DS_SQLSERVERCS_DRVNAMEResolver());
			m_BasicResolvers.Add("CS_FLEDSNAME",new DS_SQLSERVERCS_FLEDSNAMEResolver());
			m_BasicResolvers.Add("CS_DBNAME",new DS_SQLSERVERCS_DBNAMEResolver());
			m_CustomDefaultResolver.Add("CS_DBNAME", new DataStoreDBNameDefaultResolver());
			// The after-set handler and read-only resolver created for CS_DBNAME are the instances
			// read back below. The handler is reused by CS_SERVER, USER_ID and USER_PASSWORD. The
			// read-only check is reused by those three plus DBMS_PORT and TRUSTED_CONNECTION.
			// These Add calls must therefore stay ahead of every lookup that reads them.
			m_AfterSetHandlersResolver.Add("CS_DBNAME", new DeployToCloudSettingAfterSetHandler());
			m_CustomReadOnlyResolver.Add("CS_DBNAME", new CheckIfTrialStandardReadonlyResolver());

			m_BasicResolvers.Add("CS_SERVER",new DS_SQLSERVERCS_SERVERResolver());
			m_CustomDefaultResolver.Add("CS_SERVER", new DataStoreServerNameDefaultResolver());
			// Indexing the CS_DBNAME entries shares the same instances rather than creating new
			// ones, so whatever state they hold is common to every property registered with them.
			m_AfterSetHandlersResolver.Add("CS_SERVER", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("CS_SERVER", m_CustomReadOnlyResolver["CS_DBNAME"]);
			
			m_BasicResolvers.Add("DBMS_PORT", new DS_SQLSERVERDBMS_PORTResolver());
			m_CustomDefaultResolver.Add("DBMS_PORT", new DataStoreServerTcpIpPortDefaultResolver());
			// DBMS_PORT shares the read-only check but gets no after-set handler, unlike
			// CS_SERVER.
			m_CustomReadOnlyResolver.Add("DBMS_PORT", m_CustomReadOnlyResolver["CS_DBNAME"]);
			
			m_BasicResolvers.Add("CS_CONNECT",new DS_SQLSERVERCS_CONNECTResolver());
			m_BasicResolvers.Add("CS_CNTDLG",new DS_SQLSERVERCS_CNTDLGResolver());
			
			m_BasicResolvers.Add("TRUSTED_CONNECTION",new DS_SQLSERVERTRUSTED_CONNECTIONResolver());
			m_CustomDefaultResolver.Add("TRUSTED_CONNECTION", new DataStoreTrustedConnectionDefaultResolver());
			// TRUSTED_CONNECTION, like DBMS_PORT, takes the shared read-only check and a custom
			// default, but no after-set handler.
			m_CustomReadOnlyResolver.Add("TRUSTED_CONNECTION", m_CustomReadOnlyResolver["CS_DBNAME"]);

			m_BasicResolvers.Add("USER_ID",new DS_SQLSERVERUSER_IDResolver());
			m_CustomDefaultResolver.Add("USER_ID", new DataStoreUserIdDefaultResolver());
			m_AfterSetHandlersResolver.Add("USER_ID", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("USER_ID", m_CustomReadOnlyResolver["CS_DBNAME"]);

			m_BasicResolvers.Add("USER_PASSWORD",new DS_SQLSERVERUSER_PASSWORDResolver());
			m_CustomDefaultResolver.Add("USER_PASSWORD", new DataStoreUserPasswordDefaultResolver());
			m_AfterSetHandlersResolver.Add("USER_PASSWORD", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("USER_PASSWORD", m_CustomReadOnlyResolver["CS_DBNAME"]);

			m_BasicResolvers.Add("DS_DBMS_ADDINFO",new DS_SQLSERVERDS_DBMS_ADDINFOResolver());
			m_CustomDefaultResolver.Add("DS_DBMS_ADDINFO", new DataStoreConnStringAttsDefaultResolver());
			
			// The JDBC data source, read replica, connection pool and recycle properties register
			// only basic resolvers, with no custom defaults, read-only checks or handlers.
			m_BasicResolvers.Add("USE_JDBC_DATASOURCE", new DS_SQLSERVERUSE_JDBC_DATASOURCEResolver());
			m_BasicResolvers.Add("JDBC_DATASOURCE", new DS_SQLSERVERJDBC_DATASOURCEResolver());
			m_BasicResolvers.Add("DS_READ_REPLICA", new DS_SQLSERVERDS_READ_REPLICAResolver());
			m_BasicResolvers.Add("PoolRWEnabled", new DS_SQLSERVERPoolRWEnabledResolver());
			m_BasicResolvers.Add("UnlimitedRWPool", new DS_SQLSERVERUnlimitedRWPoolResolver());
			m_BasicResolvers.Add("POOLSIZE_RW", new DS_SQLSERVERPOOLSIZE_RWResolver());
			m_BasicResolvers.Add("POOL_STARTUP", new DS_SQLSERVERPOOL_STARTUPResolver());
			m_BasicResolvers.Add("RecycleRW", new DS_SQLSERVERRecycleRWResolver());
			m_BasicResolvers.Add("RecycleRWType", new DS_SQLSERVERRecycleRWTypeResolver());
			m_BasicResolvers.Add("RecycleRWMin",new DS_SQLSERVERRecycleRWMinResolver());

			m_BasicResolvers.Add("CS_SCHEMA",new DS_SQLSERVERCS_SCHEMAResolver());
			m_CustomDefaultResolver.Add("CS_SCHEMA", new DatabaseSchemaDefaultResolver());

			// CLUSTERED_PRIMARY_KEY's resolver reads PRIMARY_KEY_TYPE and MAIN_DS in its
			// visibility and applicability checks. DCL_REF_INT_DB, the three DFT_*_TBLSPACE
			// resolvers and COMMENT_ON read MAIN_DS.
			m_BasicResolvers.Add("PRIMARY_KEY_TYPE", new DS_SQLSERVERPRIMARY_KEY_TYPEResolver());
			m_BasicResolvers.Add("CLUSTERED_PRIMARY_KEY", new DS_SQLSERVERCLUSTERED_PRIMARY_KEYResolver());
			m_BasicResolvers.Add("DCL_REF_INT_DB", new DS_SQLSERVERDCL_REF_INT_DBResolver());
			m_BasicResolvers.Add("DFT_TBL_TBLSPACE", new DS_SQLSERVERDFT_TBL_TBLSPACEResolver());
			m_BasicResolvers.Add("DFT_IDX_TBLSPACE", new DS_SQLSERVERDFT_IDX_TBLSPACEResolver());
			m_BasicResolvers.Add("DFT_TMP_TBLSPACE", new DS_SQLSERVERDFT_TMP_TBLSPACEResolver());
			m_BasicResolvers.Add("COMMENT_ON", new DS_SQLSERVERCOMMENT_ONResolver());
			
			// SQLSERVER_VERSION and ISOLATION_LEVEL each pair a custom default resolver with a
			// basic resolver that also returns its own default ("10" and "CR"). The two are kept
			// in separate tables.
			m_CustomDefaultResolver.Add("SQLSERVER_VERSION", new DataStoreSQLServerVersionDefaultResolver());
			m_BasicResolvers.Add("SQLSERVER_VERSION", new DS_SQLSERVERSQLSERVER_VERSIONResolver());

			m_CustomDefaultResolver.Add("ISOLATION_LEVEL", new IsolationLevelDefaultResolver());
			m_BasicResolvers.Add("ISOLATION_LEVEL", new DS_SQLSERVERISOLATION_LEVELResolver());
			
			// The WAIT_RECORD and LOCK_RETRY resolvers read SQLSERVER_VERSION and ACCESS_TECHNO,
			// both registered above.
			m_BasicResolvers.Add("WAIT_RECORD",new DS_SQLSERVERWAIT_RECORDResolver());
			m_BasicResolvers.Add("LOCK_RETRY",new DS_SQLSERVERLOCK_RETRYResolver());
			
			// The context resolver is a plain ContextResolverBase, set after every table entry has
			// been added.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
