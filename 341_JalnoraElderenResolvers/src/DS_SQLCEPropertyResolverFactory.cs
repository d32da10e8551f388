/*
 * Builds the resolver table for DS_SQLCE properties. The constructor registers one basic resolver
 * per property name, adds custom default, after-set and read-only resolvers for the connection
 * fields, and installs a nested context resolver. DS_SQLCEDefinitionLoader holds one instance and
 * passes it for every property it defines.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Readonly;
using Jalnora.Elderen.Common.Resolvers.Handlers;


namespace Jalnora.Elderen.Resolvers
{
    public sealed class DS_SQLCEPropertyResolverFactory : ResolverFactoryBase
    {
        public DS_SQLCEPropertyResolverFactory()
        {
			m_BasicResolvers.Add("HelpKeyword", new DS_SQLCEHelpKeywordResolver());
			m_BasicResolvers.Add("REORG_GEN", new DS_SQLCEREORG_GENResolver());
			m_BasicResolvers.Add("MAIN_DS", new DS_SQLCEMAIN_DSResolver());
			m_BasicResolvers.Add("DS_LAST_CHANGE", new DS_SQLCEDS_LAST_CHANGEResolver());
			m_BasicResolvers.Add("CONNECT_METHOD", new DS_SQLCECONNECT_METHODResolver());
			m_BasicResolvers.Add("CS_DBNAME", new DS_SQLCECS_DBNAMEResolver());
			// CS_DBNAME gets three extra entries beside its basic resolver: a custom default
			// resolver, an after-set handler and a read-only resolver.
			m_CustomDefaultResolver.Add("CS_DBNAME", new DataStoreDBNameDefaultResolver());
			m_AfterSetHandlersResolver.Add("CS_DBNAME", new DeployToCloudSettingAfterSetHandler());
            m_CustomReadOnlyResolver.Add("CS_DBNAME", new CheckIfTrialStandardReadonlyResolver());
			m_BasicResolvers.Add("USER_PASSWORD", new DS_SQLCEUSER_PASSWORDResolver());
			m_CustomDefaultResolver.Add("USER_PASSWORD", new DataStoreUserPasswordDefaultResolver());
			// Reads back the CS_DBNAME entries, so USER_PASSWORD shares the same handler and
			// read-only resolver instances; these lines must stay after the CS_DBNAME
			// registrations.
			m_AfterSetHandlersResolver.Add("USER_PASSWORD", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("USER_PASSWORD", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("DS_DBMS_ADDINFO", new DS_SQLCEDS_DBMS_ADDINFOResolver());
			m_CustomDefaultResolver.Add("DS_DBMS_ADDINFO", new DataStoreConnStringAttsDefaultResolver());
			m_BasicResolvers.Add("PoolRWEnabled", new DS_SQLCEPoolRWEnabledResolver());
			m_BasicResolvers.Add("UnlimitedRWPool", new DS_SQLCEUnlimitedRWPoolResolver());
			m_BasicResolvers.Add("POOLSIZE_RW", new DS_SQLCEPOOLSIZE_RWResolver());
			m_BasicResolvers.Add("POOL_STARTUP", new DS_SQLCEPOOL_STARTUPResolver());
			m_BasicResolvers.Add("RecycleRW", new DS_SQLCERecycleRWResolver());
			m_BasicResolvers.Add("RecycleRWType", new DS_SQLCERecycleRWTypeResolver());
			m_BasicResolvers.Add("RecycleRWMin", new DS_SQLCERecycleRWMinResolver());
			m_BasicResolvers.Add("PRIMARY_KEY_TYPE", new DS_SQLCEPRIMARY_KEY_TYPEResolver());
			m_BasicResolvers.Add("DCL_REF_INT_DB", new DS_SQLCEDCL_REF_INT_DBResolver());
			m_BasicResolvers.Add("COMMENT_ON", new DS_SQLCECOMMENT_ONResolver());
			m_ContextResolver = new DS_SQLCEContextResolver();
        }

        /// <summary>
        /// Its four dependency names cover context values such as ACCESS_TECHNO, which
        /// DS_SQLCERecycleRWMinResolver reads through TypedCompareFromContext.
        /// </summary>
        private class DS_SQLCEContextResolver:ContextResolverBase
        {
            #region IResolver Members

            /// <summary>
            /// An instance field, unlike the static lists in the property resolvers, so each
            /// context resolver has its own array.
            /// </summary>
            private string[] m_Dependencies = new string[] {"ACCESS_TECHNO","JDBC_CUSTOM_URL","CS_USETOCONNECT", "TRUSTED_CONNECTION"};

            public override string[] GetDependencies()
            {
                return m_Dependencies;
            }
            #endregion
        }
    }
}
