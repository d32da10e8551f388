/*
 * Builds the property resolver table for one kind of data store by filling several lookup maps
 * inherited from ResolverFactoryBase, each keyed by property name. Every property registered here
 * gets a basic resolver, and a subset also gets entries in separate maps for a custom default,
 * read-only state, visibility or an after-set handler. Several connection properties share the
 * exact instances registered for CS_SERVER, so the lines that read those instances must run after
 * the CS_SERVER entries are added. A nested context resolver is installed last and reports the
 * property names the context depends on.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Common.Resolvers.Readonly;
using Jalnora.Elderen.Common.Resolvers.Visible;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Adds no members beyond its constructor and a nested context resolver, so lookups into the
	/// filled maps happen in ResolverFactoryBase.
	/// </summary>
	public sealed class DS_DAMENGPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// All the maps use the same property-name strings as keys, so a property's entries in
		/// different maps line up only when the strings match exactly.
		/// </summary>
		public DS_DAMENGPropertyResolverFactory()
		{
			// The first four properties sit outside any region and get only a basic resolver, with
			// no custom entries in the other maps.
			m_BasicResolvers.Add("HelpKeyword", new DS_DAMENGHelpKeywordResolver());
			m_BasicResolvers.Add("REORG_GEN", new DS_DAMENGREORG_GENResolver());
			m_BasicResolvers.Add("MAIN_DS", new DS_DAMENGMAIN_DSResolver());
			m_BasicResolvers.Add("DS_LAST_CHANGE", new DS_DAMENGDS_LAST_CHANGEResolver());
			#region ACCESS_TECHNO
            // ACCESS_TECHNO has entries in three maps: a computed default, a read-only check and
            // the basic resolver added just below.
            m_CustomDefaultResolver.Add("ACCESS_TECHNO", new DataStoreAccessTechnologyDefaultResolver() );
            // This uses CheckIfTrialReadonlyResolver, a different class from the
            // CheckIfTrialStandardReadonlyResolver that CS_SERVER and the properties sharing its
            // entry use.
            m_CustomReadOnlyResolver.Add("ACCESS_TECHNO", new CheckIfTrialReadonlyResolver());
			m_BasicResolvers.Add("ACCESS_TECHNO", new DS_DAMENGACCESS_TECHNOResolver());
			#endregion
			#region CS_RPCPGML
			m_BasicResolvers.Add("CS_RPCPGML", new DS_DAMENGCS_RPCPGMLResolver());
			#endregion
			#region DTALIB
			m_BasicResolvers.Add("DTALIB", new DS_DAMENGDTALIBResolver());
			#endregion
			#region PGMLIB
			m_BasicResolvers.Add("PGMLIB", new DS_DAMENGPGMLIBResolver());
			#endregion
			#region CREATE_SAVF
			m_BasicResolvers.Add("CREATE_SAVF", new DS_DAMENGCREATE_SAVFResolver());
			#endregion
			#region JRN400
			m_BasicResolvers.Add("JRN400", new DS_DAMENGJRN400Resolver());
			#endregion
			#region SORT_ATTRIBUTES
			m_BasicResolvers.Add("SORT_ATTRIBUTES", new DS_DAMENGSORT_ATTRIBUTESResolver());
			#endregion
			#region CONNECT_METHOD
			m_BasicResolvers.Add("CONNECT_METHOD", new DS_DAMENGCONNECT_METHODResolver());
			#endregion
			#region JDBC_DRIVER
			m_BasicResolvers.Add("JDBC_DRIVER", new DS_DAMENGJDBC_DRIVERResolver());
			#endregion
			#region ADONET_DRIVER
            // ADONET_DRIVER is the only property in this table with a custom visibility resolver.
            m_CustomVisibleResolver.Add("ADONET_DRIVER", new AdoNetProviderVisibleResolver() );
            m_CustomDefaultResolver.Add("ADONET_DRIVER", new DataStoreAdoNetProviderDefaultResolver() );
			m_BasicResolvers.Add("ADONET_DRIVER", new DS_DAMENGADONET_DRIVERResolver());
			#endregion
			#region JDBC_CUSTOM_DRIVER
			m_BasicResolvers.Add("JDBC_CUSTOM_DRIVER", new DS_DAMENGJDBC_CUSTOM_DRIVERResolver());
			#endregion
			#region JDBC_CUSTOM_URL
			m_BasicResolvers.Add("JDBC_CUSTOM_URL", new DS_DAMENGJDBC_CUSTOM_URLResolver());
            // The default goes into its own map, so adding it after the basic resolver, unlike the
            // ACCESS_TECHNO block, leaves the basic map unchanged.
            m_CustomDefaultResolver.Add("JDBC_CUSTOM_URL", new DataStoreUseCustomJdbcUrlDefaultResolver() );
			#endregion
			#region DB_URL
			m_BasicResolvers.Add("DB_URL", new DS_DAMENGDB_URLResolver());
            m_CustomDefaultResolver.Add("DB_URL", new DataStoreCustomJdbcUrlDefaultResolver() );
			#endregion
			#region CS_USETOCONNECT
			m_BasicResolvers.Add("CS_USETOCONNECT", new DS_DAMENGCS_USETOCONNECTResolver());
			#endregion
			#region CS_DSNAME
			m_BasicResolvers.Add("CS_DSNAME", new DS_DAMENGCS_DSNAMEResolver());
			#endregion
			#region CS_DRVNAME
			m_BasicResolvers.Add("CS_DRVNAME", new DS_DAMENGCS_DRVNAMEResolver());
			#endregion
			#region DS_CS_ORADRVTYPE
			m_BasicResolvers.Add("DS_CS_ORADRVTYPE", new DS_DAMENGDS_CS_ORADRVTYPEResolver());
			#endregion
			#region CS_FLEDSNAME
			m_BasicResolvers.Add("CS_FLEDSNAME", new DS_DAMENGCS_FLEDSNAMEResolver());
			#endregion
			#region CS_SERVER
			m_BasicResolvers.Add("CS_SERVER", new DS_DAMENGCS_SERVERResolver());
            m_CustomDefaultResolver.Add("CS_SERVER", new DataStoreServerNameDefaultResolver() );
            // This is the only DeployToCloudSettingAfterSetHandler created in the table. USER_ID
            // and USER_PASSWORD are later registered with this same object rather than with new
            // ones.
            m_AfterSetHandlersResolver.Add("CS_SERVER", new DeployToCloudSettingAfterSetHandler() );
            // This read-only resolver is reused by reference for DBMS_PORT, TRUSTED_CONNECTION,
            // USER_ID and USER_PASSWORD, so five properties share one instance and any state it
            // holds.
            m_CustomReadOnlyResolver.Add("CS_SERVER", new CheckIfTrialStandardReadonlyResolver());
			#endregion
			#region DBMS_PORT
			m_BasicResolvers.Add("DBMS_PORT", new DS_DAMENGDBMS_PORTResolver());
            m_CustomDefaultResolver.Add("DBMS_PORT", new DataStoreServerTcpIpPortDefaultResolver() );
			// Reads the CS_SERVER entry back by key. If this line moved above the CS_SERVER
			// region, or that key were renamed, there would be nothing to read, so every shared
			// entry depends on this ordering.
			m_CustomReadOnlyResolver.Add("DBMS_PORT", m_CustomReadOnlyResolver["CS_SERVER"]);
			#endregion
			#region CS_CONNECT
			m_BasicResolvers.Add("CS_CONNECT", new DS_DAMENGCS_CONNECTResolver());
			#endregion
			#region CS_CNTDLG
			m_BasicResolvers.Add("CS_CNTDLG", new DS_DAMENGCS_CNTDLGResolver());
			#endregion
			#region TRUSTED_CONNECTION
			m_BasicResolvers.Add("TRUSTED_CONNECTION", new DS_DAMENGTRUSTED_CONNECTIONResolver());
            m_CustomDefaultResolver.Add("TRUSTED_CONNECTION", new DataStoreTrustedConnectionDefaultResolver() );
			// TRUSTED_CONNECTION gets its own default resolver but takes the shared CS_SERVER
			// read-only resolver rather than a new one.
			m_CustomReadOnlyResolver.Add("TRUSTED_CONNECTION", m_CustomReadOnlyResolver["CS_SERVER"]);
			#endregion
			#region USER_ID
						// USER_ID follows the CS_SERVER pattern in full. It has its own basic and
						// default resolvers, plus the shared after-set handler and the shared
						// read-only resolver, both fetched from the CS_SERVER entries.
						m_BasicResolvers.Add("USER_ID", new DS_DAMENGUSER_IDResolver());
			m_CustomDefaultResolver.Add("USER_ID", new DataStoreUserIdDefaultResolver() );
			m_AfterSetHandlersResolver.Add("USER_ID", m_AfterSetHandlersResolver["CS_SERVER"]);
			m_CustomReadOnlyResolver.Add("USER_ID", m_CustomReadOnlyResolver["CS_SERVER"]);
			#endregion
			#region USER_PASSWORD
						m_BasicResolvers.Add("USER_PASSWORD", new DS_DAMENGUSER_PASSWORDResolver());
			m_CustomDefaultResolver.Add("USER_PASSWORD", new DataStoreUserPasswordDefaultResolver() );
			// This repeats the USER_ID wiring, so CS_SERVER, USER_ID and USER_PASSWORD end up
			// holding the same after-set handler instance.
			m_AfterSetHandlersResolver.Add("USER_PASSWORD", m_AfterSetHandlersResolver["CS_SERVER"]);
			m_CustomReadOnlyResolver.Add("USER_PASSWORD", m_CustomReadOnlyResolver["CS_SERVER"]);
			#endregion
			#region DS_DBMS_ADDINFO
			// DS_DBMS_ADDINFO is the only property after the credentials that gets a custom
			// default before CS_SCHEMA. Everything between them has only a basic resolver.
			m_BasicResolvers.Add("DS_DBMS_ADDINFO", new DS_DAMENGDS_DBMS_ADDINFOResolver());
            m_CustomDefaultResolver.Add("DS_DBMS_ADDINFO", new DataStoreConnStringAttsDefaultResolver() );
			#endregion
			#region DS_ODBCDRV_CNTSTR_DBATT
			m_BasicResolvers.Add("DS_ODBCDRV_CNTSTR_DBATT", new DS_DAMENGDS_ODBCDRV_CNTSTR_DBATTResolver());
			#endregion
			#region DS_ODBCDRV_CNTSTR_ORASVC
			m_BasicResolvers.Add("DS_ODBCDRV_CNTSTR_ORASVC", new DS_DAMENGDS_ODBCDRV_CNTSTR_ORASVCResolver());
			#endregion
			#region DS_ODBCDRV_CNT_SRV_SRVATT
			m_BasicResolvers.Add("DS_ODBCDRV_CNT_SRV_SRVATT", new DS_DAMENGDS_ODBCDRV_CNT_SRV_SRVATTResolver());
			#endregion
			#region USE_JDBC_DATASOURCE
			m_BasicResolvers.Add("USE_JDBC_DATASOURCE", new DS_DAMENGUSE_JDBC_DATASOURCEResolver());
			#endregion
			#region JDBC_DATASOURCE
			m_BasicResolvers.Add("JDBC_DATASOURCE", new DS_DAMENGJDBC_DATASOURCEResolver());
			#endregion
			#region DS_READ_REPLICA
			m_BasicResolvers.Add("DS_READ_REPLICA", new DS_DAMENGDS_READ_REPLICAResolver());
			#endregion
			#region PoolRWEnabled
			m_BasicResolvers.Add("PoolRWEnabled", new DS_DAMENGPoolRWEnabledResolver());
			#endregion
			#region UnlimitedRWPool
			m_BasicResolvers.Add("UnlimitedRWPool", new DS_DAMENGUnlimitedRWPoolResolver());
			#endregion
			#region POOLSIZE_RW
			m_BasicResolvers.Add("POOLSIZE_RW", new DS_DAMENGPOOLSIZE_RWResolver());
			#endregion
			#region POOL_STARTUP
			m_BasicResolvers.Add("POOL_STARTUP", new DS_DAMENGPOOL_STARTUPResolver());
			#endregion
			#region RecycleRW
			m_BasicResolvers.Add("RecycleRW", new DS_DAMENGRecycleRWResolver());
			#endregion
			#region RecycleRWType
			m_BasicResolvers.Add("RecycleRWType", new DS_DAMENGRecycleRWTypeResolver());
			#endregion
			#region RecycleRWMin
			m_BasicResolvers.Add("RecycleRWMin", new DS_DAMENGRecycleRWMinResolver());
			#endregion
			#region CS_SCHEMA
			// CS_SCHEMA is the last property in the constructor with a custom default. Every
			// property registered after it has only a basic resolver.
			m_BasicResolvers.Add("CS_SCHEMA", new DS_DAMENGCS_SCHEMAResolver());
            m_CustomDefaultResolver.Add("CS_SCHEMA", new DatabaseSchemaDefaultResolver() );
			#endregion
			#region PRIMARY_KEY_TYPE
			m_BasicResolvers.Add("PRIMARY_KEY_TYPE", new DS_DAMENGPRIMARY_KEY_TYPEResolver());
			#endregion
			#region DCL_REF_INT_DB
			m_BasicResolvers.Add("DCL_REF_INT_DB", new DS_DAMENGDCL_REF_INT_DBResolver());
			#endregion
			#region DFT_TBL_TBLSPACE
			m_BasicResolvers.Add("DFT_TBL_TBLSPACE", new DS_DAMENGDFT_TBL_TBLSPACEResolver());
			#endregion
			#region DFT_IDX_TBLSPACE
			m_BasicResolvers.Add("DFT_IDX_TBLSPACE", new DS_DAMENGDFT_IDX_TBLSPACEResolver());
			#endregion
			#region DFT_TMP_TBLSPACE
			m_BasicResolvers.Add("DFT_TMP_TBLSPACE", new DS_DAMENGDFT_TMP_TBLSPACEResolver());
			#endregion
			#region COMMENT_ON
			m_BasicResolvers.Add("COMMENT_ON", new DS_DAMENGCOMMENT_ONResolver());
			#endregion
			#region CS_ORA_FORUPD
			m_BasicResolvers.Add("CS_ORA_FORUPD", new DS_DAMENGCS_ORA_FORUPDResolver());
			#endregion
			#region SVCHAR_AS_VARCHAR2
			m_BasicResolvers.Add("SVCHAR_AS_VARCHAR2", new DS_DAMENGSVCHAR_AS_VARCHAR2Resolver());
			#endregion
			#region ISOLATION_LEVEL
			m_BasicResolvers.Add("ISOLATION_LEVEL", new DS_DAMENGISOLATION_LEVELResolver());
			#endregion
			#region WAIT_RECORD
			m_BasicResolvers.Add("WAIT_RECORD", new DS_DAMENGWAIT_RECORDResolver());
			#endregion
			#region LOCK_RETRY
			m_BasicResolvers.Add("LOCK_RETRY", new DS_DAMENGLOCK_RETRYResolver());
			#endregion
			// Assigned after all property maps are filled. Each factory gets a fresh instance of
			// the nested class below.
			m_ContextResolver = new DS_DAMENGContextResolver();
		}

		/// <summary>
		/// A private subclass of ContextResolverBase whose only override supplies the dependency
		/// list.
		/// </summary>
		private class DS_DAMENGContextResolver : ContextResolverBase
		{

			/// <summary>
			/// Returns the field itself rather than a copy, so every call on one instance yields
			/// the same one-element array.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
			/// <summary>
			/// Holds a single name, SQLSERVER_VERSION, which is the only dependency this context
			/// reports. The field initializer creates it once per resolver instance.
			/// </summary>
			private string[] m_Dependencies = new string[] { "SQLSERVER_VERSION" };

		}
	}
}
