using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
#if !CLASS_INTELLISENSE
using Jalnora.Elderen.Common.Resolvers.Readonly;
#endif
namespace Jalnora.Elderen.Resolvers
{
	public sealed class DS_AS400NATIVEPropertyResolverFactory : ResolverFactoryBase
	{
		public DS_AS400NATIVEPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new DS_AS400NATIVEHelpKeywordResolver());
			m_BasicResolvers.Add("DS_LAST_CHANGE", new DS_AS400NATIVEDS_LAST_CHANGEResolver());
			m_BasicResolvers.Add("ACCESS_TECHNO", new DS_AS400NATIVEACCESS_TECHNOResolver());
			m_CustomReadOnlyResolver.Add("ACCESS_TECHNO", new CheckIfTrialReadonlyResolver());
			m_BasicResolvers.Add("CS_RPCPGML", new DS_AS400NATIVECS_RPCPGMLResolver());
			m_BasicResolvers.Add("DTALIB", new DS_AS400NATIVEDTALIBResolver());
			m_BasicResolvers.Add("PGMLIB", new DS_AS400NATIVEPGMLIBResolver());
			m_BasicResolvers.Add("CREATE_SAVF", new DS_AS400NATIVECREATE_SAVFResolver());
			m_BasicResolvers.Add("JRN400", new DS_AS400NATIVEJRN400Resolver());
			m_BasicResolvers.Add("SORT_ATTRIBUTES", new DS_AS400NATIVESORT_ATTRIBUTESResolver());
			m_BasicResolvers.Add("CONNECT_METHOD", new DS_AS400NATIVECONNECT_METHODResolver());
			m_BasicResolvers.Add("JDBC_DRIVER", new DS_AS400NATIVEJDBC_DRIVERResolver());
			m_BasicResolvers.Add("JDBC_CUSTOM_DRIVER", new DS_AS400NATIVEJDBC_CUSTOM_DRIVERResolver());
			m_BasicResolvers.Add("JDBC_CUSTOM_URL", new DS_AS400NATIVEJDBC_CUSTOM_URLResolver());
			m_CustomDefaultResolver.Add("JDBC_CUSTOM_URL", new DataStoreUseCustomJdbcUrlDefaultResolver());
			m_BasicResolvers.Add("DB_URL", new DS_AS400NATIVEDB_URLResolver());
			m_CustomDefaultResolver.Add("DB_URL", new DataStoreCustomJdbcUrlDefaultResolver());
			m_BasicResolvers.Add("CS_USETOCONNECT", new DS_AS400NATIVECS_USETOCONNECTResolver());
			m_BasicResolvers.Add("CS_DSNAME", new DS_AS400NATIVECS_DSNAMEResolver());
			m_BasicResolvers.Add("CS_DRVNAME", new DS_AS400NATIVECS_DRVNAMEResolver());
			m_BasicResolvers.Add("CS_FLEDSNAME", new DS_AS400NATIVECS_FLEDSNAMEResolver());
			m_BasicResolvers.Add("CS_DBNAME", new DS_AS400NATIVECS_DBNAMEResolver());
			m_CustomDefaultResolver.Add("CS_DBNAME", new DataStoreDBNameDefaultResolver());
			m_AfterSetHandlersResolver.Add("CS_DBNAME", new DeployToCloudSettingAfterSetHandler());
			m_CustomReadOnlyResolver.Add("CS_DBNAME", new CheckIfTrialStandardReadonlyResolver());
			m_BasicResolvers.Add("CS_SERVER", new DS_AS400NATIVECS_SERVERResolver());
			m_CustomDefaultResolver.Add("CS_SERVER", new DataStoreServerNameDefaultResolver());
			m_AfterSetHandlersResolver.Add("CS_SERVER", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("CS_SERVER", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("CS_CONNECT", new DS_AS400NATIVECS_CONNECTResolver());
			m_BasicResolvers.Add("CS_CNTDLG", new DS_AS400NATIVECS_CNTDLGResolver());
			m_BasicResolvers.Add("USER_ID", new DS_AS400NATIVEUSER_IDResolver());
			m_CustomDefaultResolver.Add("USER_ID", new DataStoreUserIdDefaultResolver());
			m_AfterSetHandlersResolver.Add("USER_ID", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("USER_ID", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("USER_PASSWORD", new DS_AS400NATIVEUSER_PASSWORDResolver());
			m_CustomDefaultResolver.Add("USER_PASSWORD", new DataStoreUserPasswordDefaultResolver());
			m_AfterSetHandlersResolver.Add("USER_PASSWORD", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("USER_PASSWORD", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("DS_DBMS_ADDINFO", new DS_AS400NATIVEDS_DBMS_ADDINFOResolver());
			m_CustomDefaultResolver.Add("DS_DBMS_ADDINFO", new DataStoreConnStringAttsDefaultResolver());
			m_BasicResolvers.Add("USE_JDBC_DATASOURCE", new DS_AS400NATIVEUSE_JDBC_DATASOURCEResolver());
			m_BasicResolvers.Add("JDBC_DATASOURCE", new DS_AS400NATIVEJDBC_DATASOURCEResolver());
			m_BasicResolvers.Add("PoolRWEnabled", new DS_AS400NATIVEPoolRWEnabledResolver());
			m_BasicResolvers.Add("UnlimitedRWPool", new DS_AS400NATIVEUnlimitedRWPoolResolver());
			m_BasicResolvers.Add("POOLSIZE_RW", new DS_AS400NATIVEPOOLSIZE_RWResolver());
			m_BasicResolvers.Add("POOL_STARTUP", new DS_AS400NATIVEPOOL_STARTUPResolver());
			m_BasicResolvers.Add("RecycleRW", new DS_AS400NATIVERecycleRWResolver());
			m_BasicResolvers.Add("RecycleRWType", new DS_AS400NATIVERecycleRWTypeResolver());
			m_BasicResolvers.Add("RecycleRWMin", new DS_AS400NATIVERecycleRWMinResolver());
			m_BasicResolvers.Add("CS_LIBL400", new DS_AS400NATIVECS_LIBL400Resolver());
			m_BasicResolvers.Add("OS400_VERSION", new DS_AS400NATIVEOS400_VERSIONResolver());
			m_BasicResolvers.Add("CS_PACKAGE400", new DS_AS400NATIVECS_PACKAGE400Resolver());
			m_BasicResolvers.Add("CS_PACKGLIB400", new DS_AS400NATIVECS_PACKGLIB400Resolver());
			m_CustomDefaultResolver.Add("ISOLATION_LEVEL", new IsolationLevelDefaultResolver());
			m_BasicResolvers.Add("ISOLATION_LEVEL", new DS_AS400NATIVEISOLATION_LEVELResolver());
			m_BasicResolvers.Add("WAIT_RECORD", new DS_AS400NATIVEWAIT_RECORDResolver());
			m_BasicResolvers.Add("LOCK_RETRY", new DS_AS400NATIVELOCK_RETRYResolver());
			m_BasicResolvers.Add("DB2400_DATE_DATATYPE", new DS_AS400NATIVEDB2400_DATE_DATATYPEResolver());
			m_ContextResolver = new DS_AS400NATIVEContextResolver();
		}
		
		private class DS_AS400NATIVEContextResolver: ContextResolverBase
		{
			private string[] m_Dependencies = new string[]{"TRUSTED_CONNECTION", "ADONET_DRIVER", "SQLSERVER_VERSION"};
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
}
