/*
 * Registers, for each property of this data store kind, the objects that resolve it, in tables
 * keyed by property name that this class inherits from ResolverFactoryBase. There are separate
 * tables for basic resolvers, custom defaults, read-only checks, validity, visibility and
 * after-set handlers. The constructor fills all of them in one pass. Some properties reuse handler
 * instances already stored under CS_DBNAME, so those entries must exist before they are looked up.
 * A nested context resolver supplies a fixed list of dependency names, and it is set last.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using ResolversCommon = Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed, so this set of resolvers can only change by editing this constructor, not by
	/// subclassing.
	/// </summary>
	public sealed class DS_INFORMIXPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Calls the base constructor first, so the inherited tables are ready before anything is
		/// added to them.
		/// </summary>
		public DS_INFORMIXPropertyResolverFactory() : base()
		{
			m_BasicResolvers.Add("HelpKeyword", new DS_INFORMIXHelpKeywordResolver());
			m_BasicResolvers.Add("REORG_GEN", new DS_INFORMIXREORG_GENResolver());
			m_BasicResolvers.Add("MAIN_DS", new DS_INFORMIXMAIN_DSResolver());
			m_BasicResolvers.Add("DS_LAST_CHANGE", new DS_INFORMIXDS_LAST_CHANGEResolver());
			// ACCESS_TECHNO gets entries in three tables: a default, a read-only check and a basic
			// resolver. Each table is a separate collection, so the same key can appear in all
			// three without clashing.
			m_CustomDefaultResolver.Add("ACCESS_TECHNO", new ResolversCommon.DataStoreAccessTechnologyDefaultResolver());
			m_CustomReadOnlyResolver.Add("ACCESS_TECHNO", new ResolversCommon.Readonly.CheckIfTrialReadonlyResolver());
			m_BasicResolvers.Add("ACCESS_TECHNO", new DS_INFORMIXACCESS_TECHNOResolver());
			m_BasicResolvers.Add("CS_RPCPGML", new DS_INFORMIXCS_RPCPGMLResolver());
			m_BasicResolvers.Add("DTALIB", new DS_INFORMIXDTALIBResolver());
			m_BasicResolvers.Add("PGMLIB", new DS_INFORMIXPGMLIBResolver());
			m_BasicResolvers.Add("CREATE_SAVF", new DS_INFORMIXCREATE_SAVFResolver());
			m_BasicResolvers.Add("JRN400", new DS_INFORMIXJRN400Resolver());
			m_BasicResolvers.Add("SORT_ATTRIBUTES", new DS_INFORMIXSORT_ATTRIBUTESResolver());
			m_BasicResolvers.Add("CONNECT_METHOD", new DS_INFORMIXCONNECT_METHODResolver());
			m_BasicResolvers.Add("JDBC_DRIVER", new DS_INFORMIXJDBC_DRIVERResolver());
			m_BasicResolvers.Add("JDBC_CUSTOM_DRIVER", new DS_INFORMIXJDBC_CUSTOM_DRIVERResolver());
			m_BasicResolvers.Add("JDBC_CUSTOM_URL", new DS_INFORMIXJDBC_CUSTOM_URLResolver());
			// Custom defaults are not tied to basic resolvers one to one: here only
			// JDBC_CUSTOM_URL and DB_URL among the JDBC properties receive one.
			m_CustomDefaultResolver.Add("JDBC_CUSTOM_URL", new ResolversCommon.DataStoreUseCustomJdbcUrlDefaultResolver());
			m_BasicResolvers.Add("DB_URL", new DS_INFORMIXDB_URLResolver());
			m_CustomDefaultResolver.Add("DB_URL", new ResolversCommon.DataStoreCustomJdbcUrlDefaultResolver());
			m_BasicResolvers.Add("CS_USETOCONNECT", new DS_INFORMIXCS_USETOCONNECTResolver());
			m_BasicResolvers.Add("CS_DSNAME", new DS_INFORMIXCS_DSNAMEResolver());
			m_BasicResolvers.Add("CS_DRVNAME", new DS_INFORMIXCS_DRVNAMEResolver());
			m_BasicResolvers.Add("CS_FLEDSNAME", new DS_INFORMIXCS_FLEDSNAMEResolver());
			m_BasicResolvers.Add("CS_DBNAME", new DS_INFORMIXCS_DBNAMEResolver());
			m_CustomDefaultResolver.Add("CS_DBNAME", new ResolversCommon.DataStoreDBNameDefaultResolver());
			// The after-set handler and read-only resolver created for CS_DBNAME are the only
			// instances of their kind here. CS_SERVER, USER_ID and USER_PASSWORD later fetch them
			// by key, so these two lines must stay ahead of those lookups.
			m_AfterSetHandlersResolver.Add("CS_DBNAME", new ResolversCommon.Handlers.DeployToCloudSettingAfterSetHandler());
			m_CustomReadOnlyResolver.Add("CS_DBNAME", new ResolversCommon.Readonly.CheckIfTrialStandardReadonlyResolver());
			m_BasicResolvers.Add("CS_SERVER", new DS_INFORMIXCS_SERVERResolver());
			m_CustomDefaultResolver.Add("CS_SERVER", new ResolversCommon.DataStoreServerNameDefaultResolver());
			// Reuses the CS_DBNAME handler object rather than creating a new one, so every
			// property that does this shares one instance.
			m_AfterSetHandlersResolver.Add("CS_SERVER", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("CS_SERVER", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("DBMS_PORT", new DS_INFORMIXDBMS_PORTResolver());
			m_CustomDefaultResolver.Add("DBMS_PORT", new ResolversCommon.DataStoreServerTcpIpPortDefaultResolver());
			// DBMS_PORT shares the CS_DBNAME read-only check but, unlike its neighbours, gets no
			// after-set handler.
			m_CustomReadOnlyResolver.Add("DBMS_PORT", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("CS_CONNECT", new DS_INFORMIXCS_CONNECTResolver());
			m_BasicResolvers.Add("CS_CNTDLG", new DS_INFORMIXCS_CNTDLGResolver());
			m_BasicResolvers.Add("USER_ID", new DS_INFORMIXUSER_IDResolver());
			m_CustomDefaultResolver.Add("USER_ID", new ResolversCommon.DataStoreUserIdDefaultResolver());
			// USER_ID and USER_PASSWORD follow the same pattern as CS_SERVER, sharing both the
			// after-set handler and the read-only check.
			m_AfterSetHandlersResolver.Add("USER_ID", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("USER_ID", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("USER_PASSWORD", new DS_INFORMIXUSER_PASSWORDResolver());
			m_CustomDefaultResolver.Add("USER_PASSWORD", new ResolversCommon.DataStoreUserPasswordDefaultResolver());
			m_AfterSetHandlersResolver.Add("USER_PASSWORD", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("USER_PASSWORD", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("DS_DBMS_ADDINFO", new DS_INFORMIXDS_DBMS_ADDINFOResolver());
			m_CustomDefaultResolver.Add("DS_DBMS_ADDINFO", new ResolversCommon.DataStoreConnStringAttsDefaultResolver());
			// IFX_SERVER_INST is the only property here with custom validity and visibility
			// resolvers, besides its default.
			m_BasicResolvers.Add("IFX_SERVER_INST", new DS_INFORMIXIFX_SERVER_INSTResolver());
			m_CustomDefaultResolver.Add("IFX_SERVER_INST", new ResolversCommon.DataStoreServerInstanceDefaultResolver());
			m_CustomValidResolver.Add("IFX_SERVER_INST", new ResolversCommon.DataStoreServerInstanceValidResolver());
			m_CustomVisibleResolver.Add("IFX_SERVER_INST", new ResolversCommon.DataStoreServerInstanceVisibleResolver());
			m_BasicResolvers.Add("USE_JDBC_DATASOURCE", new DS_INFORMIXUSE_JDBC_DATASOURCEResolver());
			m_BasicResolvers.Add("JDBC_DATASOURCE", new DS_INFORMIXJDBC_DATASOURCEResolver());
			m_BasicResolvers.Add("DS_READ_REPLICA", new DS_INFORMIXDS_READ_REPLICAResolver());
			m_BasicResolvers.Add("PoolRWEnabled", new DS_INFORMIXPoolRWEnabledResolver());
			m_BasicResolvers.Add("UnlimitedRWPool", new DS_INFORMIXUnlimitedRWPoolResolver());
			m_BasicResolvers.Add("POOLSIZE_RW", new DS_INFORMIXPOOLSIZE_RWResolver());
			m_BasicResolvers.Add("POOL_STARTUP", new DS_INFORMIXPOOL_STARTUPResolver());
			m_BasicResolvers.Add("RecycleRW", new DS_INFORMIXRecycleRWResolver());
			m_BasicResolvers.Add("RecycleRWType", new DS_INFORMIXRecycleRWTypeResolver());
			m_BasicResolvers.Add("RecycleRWMin", new DS_INFORMIXRecycleRWMinResolver());
			m_BasicResolvers.Add("CS_SCHEMA", new DS_INFORMIXCS_SCHEMAResolver());
			m_CustomDefaultResolver.Add("CS_SCHEMA", new ResolversCommon.DatabaseSchemaDefaultResolver());
			m_BasicResolvers.Add("PRIMARY_KEY_TYPE", new DS_INFORMIXPRIMARY_KEY_TYPEResolver());
			m_BasicResolvers.Add("CLUSTERED_PRIMARY_KEY", new DS_INFORMIXCLUSTERED_PRIMARY_KEYResolver());
			m_BasicResolvers.Add("DCL_REF_INT_DB", new DS_INFORMIXDCL_REF_INT_DBResolver());
			m_BasicResolvers.Add("DFT_TBL_TBLSPACE", new DS_INFORMIXDFT_TBL_TBLSPACEResolver());
			m_BasicResolvers.Add("DFT_IDX_TBLSPACE", new DS_INFORMIXDFT_IDX_TBLSPACEResolver());
			m_BasicResolvers.Add("DFT_TMP_TBLSPACE", new DS_INFORMIXDFT_TMP_TBLSPACEResolver());
			m_BasicResolvers.Add("COMMENT_ON", new DS_INFORMIXCOMMENT_ONResolver());
			m_BasicResolvers.Add("INFORMIX_SERVER", new DS_INFORMIXINFORMIX_SERVERResolver());
			m_BasicResolvers.Add("INFORMIX_DB", new DS_INFORMIXINFORMIX_DBResolver());
			m_BasicResolvers.Add("INFX_LOCK", new DS_INFORMIXINFX_LOCKResolver());
			m_BasicResolvers.Add("INFORMIX_VERSION", new DS_INFORMIXINFORMIX_VERSIONResolver());
			// The default is added before the basic resolver, the same pattern as ACCESS_TECHNO.
			// The two go into different tables, so the order between them does not affect either
			// entry.
			m_CustomDefaultResolver.Add("ISOLATION_LEVEL", new ResolversCommon.IsolationLevelDefaultResolver());
			m_BasicResolvers.Add("ISOLATION_LEVEL", new DS_INFORMIXISOLATION_LEVELResolver());
			m_BasicResolvers.Add("WAIT_RECORD", new DS_INFORMIXWAIT_RECORDResolver());
			m_BasicResolvers.Add("LOCK_RETRY", new DS_INFORMIXLOCK_RETRYResolver());
			// Assigned after all tables are filled, replacing whatever the base constructor left
			// in this field.
			m_ContextResolver = new DS_INFORMIXContextResolver();
		}

		/// <summary>
		/// Private and nested, so only this factory creates it. It overrides only GetDependencies
		/// from ContextResolverBase.
		/// </summary>
		private class DS_INFORMIXContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Fixed list of two property names, built once per context resolver instance.
			/// </summary>
			private string[] m_Dependencies = new string[] { "TRUSTED_CONNECTION", "SQLSERVER_VERSION" };

			/// <summary>
			/// Returns the stored array itself rather than a copy, so a caller that changes an
			/// element changes what every later call sees.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
}
