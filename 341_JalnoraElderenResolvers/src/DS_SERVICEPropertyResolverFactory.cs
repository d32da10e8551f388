/*
 * Builds the resolver set for the DS_SERVICE property group. The constructor maps each property
 * name to the resolver that answers for its default, visibility, validity or value list, then
 * installs a context resolver. CS_SERVER, USER_ID and USER_PASSWORD also get a custom default
 * resolver, an after-set handler and a read-only resolver, while DS_DBMS_ADDINFO gets only a
 * custom default resolver. The handler and read-only objects created for CS_SERVER are read back
 * and reused for USER_ID and USER_PASSWORD, so all three share the same instances.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DS_SERVICEPropertyResolverFactory
		: ResolverFactoryBase
	{
		#region Public Methods

		public DS_SERVICEPropertyResolverFactory()
		{
			this.m_BasicResolvers.Add("HelpKeyword", new DS_SERVICEHelpKeywordResolver());

			this.m_BasicResolvers.Add("REORG_GEN", new DS_SERVICEREORG_GENResolver());

			this.m_BasicResolvers.Add("MAIN_DS", new DS_SERVICEMAIN_DSResolver());

			this.m_BasicResolvers.Add("DS_LAST_CHANGE", new DS_SERVICEDS_LAST_CHANGEResolver());

			this.m_BasicResolvers.Add("CONNECT_METHOD", new DS_SERVICECONNECT_METHODResolver());

			this.m_BasicResolvers.Add("CS_SERVER", new DS_SERVICECS_SERVERResolver());
			{
				// These extra entries use the same key as the basic resolver registered just above
				// them.
				this.m_CustomDefaultResolver.Add("CS_SERVER", new DataStoreServerNameDefaultResolver());
				this.m_AfterSetHandlersResolver.Add("CS_SERVER", new Jalnora.Elderen.Common.Resolvers.Handlers.DeployToCloudSettingAfterSetHandler());
				this.m_CustomReadOnlyResolver.Add("CS_SERVER", new Jalnora.Elderen.Common.Resolvers.Readonly.CheckIfTrialStandardReadonlyResolver());
			}
			this.m_BasicResolvers.Add("USER_ID", new DS_SERVICEUSER_IDResolver());
			{
				this.m_CustomDefaultResolver.Add("USER_ID", new DataStoreUserIdDefaultResolver());
				
				// Reads back the entry stored under CS_SERVER, so this lookup depends on CS_SERVER
				// having been added earlier in this constructor.
				this.m_AfterSetHandlersResolver.Add("USER_ID", this.m_AfterSetHandlersResolver["CS_SERVER"]);
				this.m_CustomReadOnlyResolver.Add("USER_ID", this.m_CustomReadOnlyResolver["CS_SERVER"]);
			}
			this.m_BasicResolvers.Add("USER_PASSWORD", new DS_SERVICEUSER_PASSWORDResolver());
			{
				this.m_CustomDefaultResolver.Add("USER_PASSWORD", new DataStoreUserPasswordDefaultResolver());

				// Same shared instances as USER_ID, which gives three properties one after-set
				// handler and one read-only resolver.
				this.m_AfterSetHandlersResolver.Add("USER_PASSWORD", this.m_AfterSetHandlersResolver["CS_SERVER"]);
				this.m_CustomReadOnlyResolver.Add("USER_PASSWORD", this.m_CustomReadOnlyResolver["CS_SERVER"]);
			}
			this.m_BasicResolvers.Add("DS_PROVIDER", new DS_SERVICEDS_PROVIDERResolver());

			this.m_BasicResolvers.Add("DS_DBMS_ADDINFO", new DS_SERVICEDS_DBMS_ADDINFOResolver());
			{
				this.m_CustomDefaultResolver.Add("DS_DBMS_ADDINFO", new DataStoreConnStringAttsDefaultResolver());
			}
			this.m_BasicResolvers.Add("PoolRWEnabled", new DS_SERVICEPoolRWEnabledResolver());

			this.m_BasicResolvers.Add("UnlimitedRWPool", new DS_SERVICEUnlimitedRWPoolResolver());

			this.m_BasicResolvers.Add("POOLSIZE_RW", new DS_SERVICEPOOLSIZE_RWResolver());

			this.m_BasicResolvers.Add("POOL_STARTUP", new DS_SERVICEPOOL_STARTUPResolver());

			this.m_BasicResolvers.Add("RecycleRW", new DS_SERVICERecycleRWResolver());

			this.m_BasicResolvers.Add("RecycleRWType", new DS_SERVICERecycleRWTypeResolver());

			this.m_BasicResolvers.Add("RecycleRWMin", new DS_SERVICERecycleRWMinResolver());

			this.m_ContextResolver = new DS_SERVICEContextResolver();
		}

		private class DS_SERVICEContextResolver : ContextResolverBase
		{
			#region IResolver Members
			/// <summary>
			/// Every key here is one the resolvers in this group read through
			/// TypedCompareFromContext, such as ACCESS_TECHNO, JDBC_DRIVER and TRUSTED_CONNECTION.
			/// </summary>
			string[] m_Dependencies = new string[] { "ACCESS_TECHNO", "CS_USETOCONNECT", "JDBC_CUSTOM_URL", "JDBC_DRIVER", "TRUSTED_CONNECTION" };
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
			#endregion
		}

		#endregion
	}
}
