/*
 * Builds, in its constructor, the tables that map each property key of this data store to the
 * resolvers that answer for it. Every key gets one basic resolver, and selected keys also get
 * custom default, visible, read-only or after-set entries. Several keys reuse one shared resolver
 * instance instead of getting new ones. A nested context resolver declares the single property
 * that the context depends on. All tables are filled once, at construction, and this code does not
 * change them afterwards.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers.Readonly;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DS_DB2400PropertyResolverFactory : ResolverFactoryBase
	{
		public DS_DB2400PropertyResolverFactory()
			: base()
		{
			m_BasicResolvers.Add("HelpKeyword", new DS_DB2400HelpKeywordResolver());
			m_BasicResolvers.Add("REORG_GEN", new DS_DB2400REORG_GENResolver());
			m_BasicResolvers.Add("MAIN_DS", new DS_DB2400MAIN_DSResolver());
			m_BasicResolvers.Add("DS_LAST_CHANGE", new DS_DB2400DS_LAST_CHANGEResolver());
			m_BasicResolvers.Add("ACCESS_TECHNO", new DS_DB2400ACCESS_TECHNOResolver());
			// ACCESS_TECHNO gets a basic resolver plus a custom default and a trial read-only
			// check, so three tables hold entries under this key.
			m_CustomDefaultResolver.Add("ACCESS_TECHNO", new DataStoreAccessTechnologyDefaultResolver());
            m_CustomReadOnlyResolver.Add("ACCESS_TECHNO", new CheckIfTrialReadonlyResolver());
			m_BasicResolvers.Add("CS_RPCPGML", new DS_DB2400CS_RPCPGMLResolver());
			m_BasicResolvers.Add("DTALIB", new DS_DB2400DTALIBResolver());
			m_BasicResolvers.Add("PGMLIB", new DS_DB2400PGMLIBResolver());
			m_BasicResolvers.Add("CREATE_SAVF", new DS_DB2400CREATE_SAVFResolver());
			m_BasicResolvers.Add("JRN400", new DS_DB2400JRN400Resolver());
			m_BasicResolvers.Add("SORT_ATTRIBUTES", new DS_DB2400SORT_ATTRIBUTESResolver());
			m_BasicResolvers.Add("CONNECT_METHOD", new DS_DB2400CONNECT_METHODResolver());
			m_BasicResolvers.Add("JDBC_DRIVER", new DS_DB2400JDBC_DRIVERResolver());
			m_BasicResolvers.Add("ADONET_DRIVER", new DS_DB2400ADONET_DRIVERResolver());
			// ADONET_DRIVER adds a custom visible resolver and a custom default resolver; one key
			// may appear in several tables at once.
			m_CustomVisibleResolver.Add("ADONET_DRIVER", new Common.Resolvers.Visible.AdoNetProviderVisibleResolver());
			m_CustomDefaultResolver.Add("ADONET_DRIVER", new DataStoreAdoNetProviderDefaultResolver());
			m_BasicResolvers.Add("JDBC_CUSTOM_DRIVER", new DS_DB2400JDBC_CUSTOM_DRIVERResolver());
			m_BasicResolvers.Add("JDBC_CUSTOM_URL", new DS_DB2400JDBC_CUSTOM_URLResolver());
			// JDBC_CUSTOM_URL and DB_URL each pair their basic resolver with a separate custom
			// default resolver.
			m_CustomDefaultResolver.Add("JDBC_CUSTOM_URL", new DataStoreUseCustomJdbcUrlDefaultResolver());
			m_BasicResolvers.Add("DB_URL", new DS_DB2400DB_URLResolver());
			m_CustomDefaultResolver.Add("DB_URL", new DataStoreCustomJdbcUrlDefaultResolver());
			m_BasicResolvers.Add("CS_USETOCONNECT", new DS_DB2400CS_USETOCONNECTResolver());
			m_BasicResolvers.Add("CS_DSNAME", new DS_DB2400CS_DSNAMEResolver());
			m_BasicResolvers.Add("CS_DRVNAME", new DS_DB2400CS_DRVNAMEResolver());
			m_BasicResolvers.Add("CS_FLEDSNAME", new DS_DB2400CS_FLEDSNAMEResolver());
			m_BasicResolvers.Add("CS_CATALOG", new DS_DB2400CS_CATALOGResolver());
			m_BasicResolvers.Add("CS_DBNAME", new DS_DB2400CS_DBNAMEResolver());
			m_CustomDefaultResolver.Add("CS_DBNAME", new DataStoreDBNameDefaultResolver());
			// The after-set handler and the read-only resolver created for CS_DBNAME are the
			// instances later reused for CS_SERVER, USER_ID and USER_PASSWORD.
			m_AfterSetHandlersResolver.Add("CS_DBNAME", new Common.Resolvers.Handlers.DeployToCloudSettingAfterSetHandler());
            m_CustomReadOnlyResolver.Add("CS_DBNAME", new CheckIfTrialStandardReadonlyResolver());
			m_BasicResolvers.Add("CS_SERVER", new DS_DB2400CS_SERVERResolver());
			m_CustomDefaultResolver.Add("CS_SERVER", new DataStoreServerNameDefaultResolver());
			// These lines read back the CS_DBNAME entries by key, so they must stay after
			// CS_DBNAME is registered. All four keys then share one handler instance and one
			// read-only instance.
			m_AfterSetHandlersResolver.Add("CS_SERVER", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("CS_SERVER", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("CS_CONNECT", new DS_DB2400CS_CONNECTResolver());
			m_BasicResolvers.Add("CS_CNTDLG", new DS_DB2400CS_CNTDLGResolver());
            m_BasicResolvers.Add("USER_ID", new DS_DB2400USER_IDResolver());
			m_CustomDefaultResolver.Add("USER_ID", new DataStoreUserIdDefaultResolver());
			// This follows the same sharing as CS_SERVER: USER_ID reuses the CS_DBNAME instances.
			m_AfterSetHandlersResolver.Add("USER_ID", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("USER_ID", m_CustomReadOnlyResolver["CS_DBNAME"]);
            m_BasicResolvers.Add("USER_PASSWORD", new DS_DB2400USER_PASSWORDResolver());
			m_CustomDefaultResolver.Add("USER_PASSWORD", new DataStoreUserPasswordDefaultResolver());
			m_AfterSetHandlersResolver.Add("USER_PASSWORD", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("USER_PASSWORD", m_CustomReadOnlyResolver["CS_DBNAME"]);
            m_BasicResolvers.Add("DS_DBMS_ADDINFO", new DS_DB2400DS_DBMS_ADDINFOResolver());
			m_CustomDefaultResolver.Add("DS_DBMS_ADDINFO", new DataStoreConnStringAttsDefaultResolver());
			m_BasicResolvers.Add("USE_JDBC_DATASOURCE", new DS_DB2400USE_JDBC_DATASOURCEResolver());
			m_BasicResolvers.Add("JDBC_DATASOURCE", new DS_DB2400JDBC_DATASOURCEResolver());
			m_BasicResolvers.Add("DS_READ_REPLICA", new DS_DB2400DS_READ_REPLICAResolver());
            // Only basic resolvers are registered for these pool keys. RecycleRW, RecycleRWType
            // and RecycleRWMin hide themselves unless ACCESS_TECHNO is JDBC and PoolRWEnabled is
            // not false.
            m_BasicResolvers.Add("PoolRWEnabled", new DS_DB2400PoolRWEnabledResolver());
			m_BasicResolvers.Add("UnlimitedRWPool", new DS_DB2400UnlimitedRWPoolResolver());
			m_BasicResolvers.Add("POOLSIZE_RW", new DS_DB2400POOLSIZE_RWResolver());
			m_BasicResolvers.Add("POOL_STARTUP", new DS_DB2400POOL_STARTUPResolver());
			m_BasicResolvers.Add("RecycleRW", new DS_DB2400RecycleRWResolver());
			m_BasicResolvers.Add("RecycleRWType", new DS_DB2400RecycleRWTypeResolver());
			m_BasicResolvers.Add("RecycleRWMin", new DS_DB2400RecycleRWMinResolver());
			// The PRIMARY_KEY_TYPE, DCL_REF_INT_DB and COMMENT_ON resolvers all depend on MAIN_DS,
			// which is registered above.
			m_BasicResolvers.Add("PRIMARY_KEY_TYPE", new DS_DB2400PRIMARY_KEY_TYPEResolver());
			m_BasicResolvers.Add("DCL_REF_INT_DB", new DS_DB2400DCL_REF_INT_DBResolver());
			m_BasicResolvers.Add("COMMENT_ON", new DS_DB2400COMMENT_ONResolver());
			m_BasicResolvers.Add("CS_LIBL400", new DS_DB2400CS_LIBL400Resolver());
			m_BasicResolvers.Add("OS400_VERSION", new DS_DB2400OS400_VERSIONResolver());
			m_BasicResolvers.Add("CS_PACKAGE400", new DS_DB2400CS_PACKAGE400Resolver());
			m_BasicResolvers.Add("CS_PACKGLIB400", new DS_DB2400CS_PACKGLIB400Resolver());
			// Unlike the other keys, this custom default is added before the basic resolver; the
			// two go into different tables.
			m_CustomDefaultResolver.Add("ISOLATION_LEVEL", new IsolationLevelDefaultResolver());
			m_BasicResolvers.Add("ISOLATION_LEVEL", new DS_DB2400ISOLATION_LEVELResolver());
			m_BasicResolvers.Add("DB2400_DATE_DATATYPE", new DS_DB2400DB2400_DATE_DATATYPEResolver());
			// The context resolver is set last and is held in a field, not in any keyed table.
			m_ContextResolver = new DS_DB2400ContextResolver();
		}

		/// <summary>
		/// This nested context resolver has one override, which returns the single dependency
		/// TRUSTED_CONNECTION. Its array is an instance field, so each context resolver holds its
		/// own array.
		/// </summary>
		class DS_DB2400ContextResolver : ContextResolverBase
		{
			public override string[] GetDependencies()
			{
				return m_Dependencies;							
			}
			string[] m_Dependencies = { "TRUSTED_CONNECTION" };
		}
	}
}
