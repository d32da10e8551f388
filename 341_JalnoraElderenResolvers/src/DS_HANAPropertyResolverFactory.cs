/*
 * Builds the resolver tables for the DS_HANA data store. The constructor fills the base class's
 * keyed collections, so each property name maps to a basic resolver. Some names also map to a
 * custom default resolver, a custom read-only resolver or an after-set handler. Several connection
 * properties share one handler or read-only instance that is taken from the CS_DBNAME entries, so
 * those registrations only work after CS_DBNAME is added. A nested context resolver, stored in
 * m_ContextResolver, reports one dependency name.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The constructor fixes the whole resolver set; nothing else in this class adds or removes
	/// entries.
	/// </summary>
	public sealed class DS_HANAPropertyResolverFactory : Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
		/// <summary>
		/// Every property named here gets an entry in m_BasicResolvers. A name is added to the
		/// other collections only where that property also needs a default value, a read-only check
		/// or post-set behaviour.
		/// </summary>
		public DS_HANAPropertyResolverFactory()
		{
			this.m_BasicResolvers.Add("HelpKeyword", new DS_HANAHelpKeywordResolver());
			this.m_BasicResolvers.Add("REORG_GEN", new DS_HANAREORG_GENResolver());
			this.m_BasicResolvers.Add("MAIN_DS", new DS_HANAMAIN_DSResolver());
			this.m_BasicResolvers.Add("DS_LAST_CHANGE", new DS_HANADS_LAST_CHANGEResolver());
			// ACCESS_TECHNO gets its default and trial read-only check before its basic resolver.
			// Each goes into a different collection under the same key.
			this.m_CustomDefaultResolver.Add("ACCESS_TECHNO", new Jalnora.Elderen.Common.Resolvers.DataStoreAccessTechnologyDefaultResolver());
			this.m_CustomReadOnlyResolver.Add("ACCESS_TECHNO", new Jalnora.Elderen.Common.Resolvers.Readonly.CheckIfTrialReadonlyResolver());
			this.m_BasicResolvers.Add("ACCESS_TECHNO", new DS_HANAACCESS_TECHNOResolver());
			this.m_BasicResolvers.Add("CS_RPCPGML", new DS_HANACS_RPCPGMLResolver());
			this.m_BasicResolvers.Add("CONNECT_METHOD", new DS_HANACONNECT_METHODResolver());
			this.m_BasicResolvers.Add("JDBC_DRIVER", new DS_HANAJDBC_DRIVERResolver());
			this.m_BasicResolvers.Add("JDBC_CUSTOM_DRIVER", new DS_HANAJDBC_CUSTOM_DRIVERResolver());
			this.m_BasicResolvers.Add("JDBC_CUSTOM_URL", new DS_HANAJDBC_CUSTOM_URLResolver());
			// JDBC_CUSTOM_URL and DB_URL take their defaults from shared library resolvers, while
			// their basic resolvers stay DS_HANA-specific.
			this.m_CustomDefaultResolver.Add("JDBC_CUSTOM_URL", new Jalnora.Elderen.Common.Resolvers.DataStoreUseCustomJdbcUrlDefaultResolver());
			this.m_BasicResolvers.Add("DB_URL", new DS_HANADB_URLResolver());
			this.m_CustomDefaultResolver.Add("DB_URL", new Jalnora.Elderen.Common.Resolvers.DataStoreCustomJdbcUrlDefaultResolver());
			this.m_BasicResolvers.Add("CS_USETOCONNECT", new DS_HANACS_USETOCONNECTResolver());
			this.m_BasicResolvers.Add("CS_DSNAME", new DS_HANACS_DSNAMEResolver());
			this.m_BasicResolvers.Add("CS_DRVNAME", new DS_HANACS_DRVNAMEResolver());
			this.m_BasicResolvers.Add("CS_FLEDSNAME", new DS_HANACS_FLEDSNAMEResolver());
			this.m_BasicResolvers.Add("CS_DBNAME", new DS_HANACS_DBNAMEResolver());
			this.m_CustomDefaultResolver.Add("CS_DBNAME", new Jalnora.Elderen.Common.Resolvers.DataStoreDBNameDefaultResolver());
			// This handler instance is created once and reused below for CS_SERVER, USER_ID and
			// USER_PASSWORD. Likewise, the CheckIfTrialStandardReadonlyResolver on the next line
			// is reused for those three and for DBMS_PORT.
			this.m_AfterSetHandlersResolver.Add("CS_DBNAME", new Jalnora.Elderen.Common.Resolvers.Handlers.DeployToCloudSettingAfterSetHandler());
			this.m_CustomReadOnlyResolver.Add("CS_DBNAME", new Jalnora.Elderen.Common.Resolvers.Readonly.CheckIfTrialStandardReadonlyResolver());
			this.m_BasicResolvers.Add("CS_SERVER", new DS_HANACS_SERVERResolver());
			this.m_CustomDefaultResolver.Add("CS_SERVER", new Jalnora.Elderen.Common.Resolvers.DataStoreServerNameDefaultResolver());
			// Reads the CS_DBNAME entry back by key, so these shared registrations must stay after
			// the CS_DBNAME lines. If they are moved earlier, the lookup finds no entry.
			this.m_AfterSetHandlersResolver.Add("CS_SERVER", this.m_AfterSetHandlersResolver["CS_DBNAME"]);
			this.m_CustomReadOnlyResolver.Add("CS_SERVER", this.m_CustomReadOnlyResolver["CS_DBNAME"]);
			this.m_BasicResolvers.Add("DBMS_PORT", new DS_HANADBMS_PORTResolver());
			this.m_CustomDefaultResolver.Add("DBMS_PORT", new Jalnora.Elderen.Common.Resolvers.DataStoreServerTcpIpPortDefaultResolver());
			// DBMS_PORT shares only the read-only check; no after-set handler is registered for it
			// in this factory.
			this.m_CustomReadOnlyResolver.Add("DBMS_PORT", this.m_CustomReadOnlyResolver["CS_DBNAME"]);
			this.m_BasicResolvers.Add("CS_CONNECT", new DS_HANACS_CONNECTResolver());
			this.m_BasicResolvers.Add("USER_ID", new DS_HANAUSER_IDResolver());
			this.m_CustomDefaultResolver.Add("USER_ID", new Jalnora.Elderen.Common.Resolvers.DataStoreUserIdDefaultResolver());
			this.m_AfterSetHandlersResolver.Add("USER_ID", this.m_AfterSetHandlersResolver["CS_DBNAME"]);
			this.m_CustomReadOnlyResolver.Add("USER_ID", this.m_CustomReadOnlyResolver["CS_DBNAME"]);
			this.m_BasicResolvers.Add("USER_PASSWORD", new DS_HANAUSER_PASSWORDResolver());
			this.m_CustomDefaultResolver.Add("USER_PASSWORD", new Jalnora.Elderen.Common.Resolvers.DataStoreUserPasswordDefaultResolver());
			this.m_AfterSetHandlersResolver.Add("USER_PASSWORD", this.m_AfterSetHandlersResolver["CS_DBNAME"]);
			this.m_CustomReadOnlyResolver.Add("USER_PASSWORD", this.m_CustomReadOnlyResolver["CS_DBNAME"]);
			this.m_BasicResolvers.Add("DS_DBMS_ADDINFO", new DS_HANADS_DBMS_ADDINFOResolver());
			this.m_CustomDefaultResolver.Add("DS_DBMS_ADDINFO", new Jalnora.Elderen.Common.Resolvers.DataStoreConnStringAttsDefaultResolver());
			this.m_BasicResolvers.Add("USE_JDBC_DATASOURCE", new DS_HANAUSE_JDBC_DATASOURCEResolver());
			this.m_BasicResolvers.Add("JDBC_DATASOURCE", new DS_HANAJDBC_DATASOURCEResolver());
			this.m_BasicResolvers.Add("DS_READ_REPLICA", new DS_HANADS_READ_REPLICAResolver());
			this.m_BasicResolvers.Add("PoolRWEnabled", new DS_HANAPoolRWEnabledResolver());
			this.m_BasicResolvers.Add("UnlimitedRWPool", new DS_HANAUnlimitedRWPoolResolver());
			this.m_BasicResolvers.Add("POOLSIZE_RW", new DS_HANAPOOLSIZE_RWResolver());
			this.m_BasicResolvers.Add("POOL_STARTUP", new DS_HANAPOOL_STARTUPResolver());
			this.m_BasicResolvers.Add("RecycleRW", new DS_HANARecycleRWResolver());
			this.m_BasicResolvers.Add("RecycleRWType", new DS_HANARecycleRWTypeResolver());
			this.m_BasicResolvers.Add("RecycleRWMin", new DS_HANARecycleRWMinResolver());
			this.m_BasicResolvers.Add("CS_SCHEMA", new DS_HANACS_SCHEMAResolver());
			this.m_CustomDefaultResolver.Add("CS_SCHEMA", new Jalnora.Elderen.Common.Resolvers.DatabaseSchemaDefaultResolver());
			this.m_BasicResolvers.Add("PRIMARY_KEY_TYPE", new DS_HANAPRIMARY_KEY_TYPEResolver());
			this.m_BasicResolvers.Add("DCL_REF_INT_DB", new DS_HANADCL_REF_INT_DBResolver());
			this.m_BasicResolvers.Add("HANA_VERSION", new DS_HANAHANA_VERSIONResolver());
			// ISOLATION_LEVEL's default is registered before its basic resolver. The two go into
			// separate collections, so each can be looked up on its own.
			this.m_CustomDefaultResolver.Add("ISOLATION_LEVEL", new Jalnora.Elderen.Common.Resolvers.IsolationLevelDefaultResolver());
			this.m_BasicResolvers.Add("ISOLATION_LEVEL", new DS_HANAISOLATION_LEVELResolver());
			this.m_BasicResolvers.Add("LOCK_RETRY", new DS_HANALOCK_RETRYResolver());
			// Installed last, after all property registrations; it supplies the data store's
			// context dependencies.
			this.m_ContextResolver = new DS_HANAPropertyResolverFactory.DS_HANAContextResolver();
		}
		private class DS_HANAContextResolver : Jalnora.Elderen.Common.Resolvers.ContextResolverBase
		{
			/// <summary>
			/// A fixed list with one name. GetDependencies returns this same array instance on
			/// every call.
			/// </summary>
			private string[] m_Dependencies = new string[]
			{
				"TRUSTED_CONNECTION"
			};
			public override string[] GetDependencies()
			{
				return this.m_Dependencies;
			}
		}
	}
}
