/*
 * Builds the table of per-property resolvers for one data-store kind: for each property key it
 * registers the object that computes its value and, for some keys, a default, a read-only check or
 * a handler that runs after the value is set. The constructor fills four maps inherited from
 * ResolverFactoryBase, keyed by property name, and sets a context resolver that names the property
 * the context depends on. Several connection keys reuse the after-set handler and read-only check
 * first stored under CS_DBNAME, so those lookups depend on that earlier registration.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed, with no members of its own beyond the constructor and the nested context resolver;
	/// all behaviour comes from the base class reading the maps filled here.
	/// </summary>
	public sealed class DS_DB2COMMONSERVERSPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Every key gets one resolver of its own type in m_BasicResolvers; the default, read-only
		/// and after-set maps only hold entries for the keys listed next to them, so a key such as
		/// REORG_GEN has a value resolver and nothing else.
		/// </summary>
		public DS_DB2COMMONSERVERSPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new DS_DB2COMMONSERVERSHelpKeywordResolver() );
			m_BasicResolvers.Add("REORG_GEN", new DS_DB2COMMONSERVERSREORG_GENResolver() );
			m_BasicResolvers.Add("MAIN_DS", new DS_DB2COMMONSERVERSMAIN_DSResolver() );
			m_BasicResolvers.Add("DS_LAST_CHANGE", new DS_DB2COMMONSERVERSDS_LAST_CHANGEResolver() );
			// Default and read-only entries go into maps separate from m_BasicResolvers, so
			// registering them before the basic resolver of the same key has no effect on the
			// result.
			m_CustomDefaultResolver.Add("ACCESS_TECHNO", new DataStoreAccessTechnologyDefaultResolver());
			m_CustomReadOnlyResolver.Add("ACCESS_TECHNO", new Common.Resolvers.Readonly.CheckIfTrialReadonlyResolver());
			m_BasicResolvers.Add("ACCESS_TECHNO", new DS_DB2COMMONSERVERSACCESS_TECHNOResolver() );
			m_BasicResolvers.Add("CS_RPCPGML", new DS_DB2COMMONSERVERSCS_RPCPGMLResolver() );
			m_BasicResolvers.Add("DTALIB", new DS_DB2COMMONSERVERSDTALIBResolver() );
			m_BasicResolvers.Add("PGMLIB", new DS_DB2COMMONSERVERSPGMLIBResolver() );
			m_BasicResolvers.Add("CREATE_SAVF", new DS_DB2COMMONSERVERSCREATE_SAVFResolver() );
			m_BasicResolvers.Add("JRN400", new DS_DB2COMMONSERVERSJRN400Resolver() );
			m_BasicResolvers.Add("SORT_ATTRIBUTES", new DS_DB2COMMONSERVERSSORT_ATTRIBUTESResolver() );
			m_BasicResolvers.Add("CONNECT_METHOD", new DS_DB2COMMONSERVERSCONNECT_METHODResolver() );
			m_BasicResolvers.Add("JDBC_DRIVER", new DS_DB2COMMONSERVERSJDBC_DRIVERResolver() );
			m_BasicResolvers.Add("JDBC_CUSTOM_DRIVER", new DS_DB2COMMONSERVERSJDBC_CUSTOM_DRIVERResolver() );
			m_BasicResolvers.Add("JDBC_CUSTOM_URL", new DS_DB2COMMONSERVERSJDBC_CUSTOM_URLResolver() );
			// JDBC_CUSTOM_URL and DB_URL each get their own default resolver, registered right
			// after their value resolvers.
			m_CustomDefaultResolver.Add("JDBC_CUSTOM_URL", new DataStoreUseCustomJdbcUrlDefaultResolver());
			m_BasicResolvers.Add("DB_URL", new DS_DB2COMMONSERVERSDB_URLResolver() );
			m_CustomDefaultResolver.Add("DB_URL", new DataStoreCustomJdbcUrlDefaultResolver());
			m_BasicResolvers.Add("CS_USETOCONNECT", new DS_DB2COMMONSERVERSCS_USETOCONNECTResolver() );
			m_BasicResolvers.Add("CS_DSNAME", new DS_DB2COMMONSERVERSCS_DSNAMEResolver() );
			m_BasicResolvers.Add("CS_DRVNAME", new DS_DB2COMMONSERVERSCS_DRVNAMEResolver() );
			m_BasicResolvers.Add("CS_FLEDSNAME", new DS_DB2COMMONSERVERSCS_FLEDSNAMEResolver() );
			m_BasicResolvers.Add("CS_DBNAME", new DS_DB2COMMONSERVERSCS_DBNAMEResolver() );
			m_CustomDefaultResolver.Add("CS_DBNAME", new DataStoreDBNameDefaultResolver());
			// One after-set handler instance and one read-only check instance are created here and
			// stored under CS_DBNAME; the lines below read them back from the maps instead of
			// creating new ones.
			m_AfterSetHandlersResolver.Add("CS_DBNAME", new Common.Resolvers.Handlers.DeployToCloudSettingAfterSetHandler());
			m_CustomReadOnlyResolver.Add("CS_DBNAME", new Jalnora.Elderen.Common.Resolvers.Readonly.CheckIfTrialStandardReadonlyResolver());
			m_BasicResolvers.Add("CS_SERVER", new DS_DB2COMMONSERVERSCS_SERVERResolver() );
			m_CustomDefaultResolver.Add("CS_SERVER", new DataStoreServerNameDefaultResolver());
			// Reading the CS_DBNAME entry back makes CS_SERVER share the same handler and check
			// objects; moving this line above the CS_DBNAME registration would leave nothing to
			// read.
			m_AfterSetHandlersResolver.Add("CS_SERVER", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("CS_SERVER", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("DBMS_PORT", new DS_DB2COMMONSERVERSDBMS_PORTResolver() );
			m_CustomDefaultResolver.Add("DBMS_PORT", new DataStoreServerTcpIpPortDefaultResolver());
			// DBMS_PORT shares the CS_DBNAME read-only check but gets no after-set handler, unlike
			// CS_SERVER, USER_ID and USER_PASSWORD.
			m_CustomReadOnlyResolver.Add("DBMS_PORT", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("CS_CONNECT", new DS_DB2COMMONSERVERSCS_CONNECTResolver() );
			m_BasicResolvers.Add("CS_CNTDLG", new DS_DB2COMMONSERVERSCS_CNTDLGResolver() );
			m_BasicResolvers.Add("USER_ID", new DS_DB2COMMONSERVERSUSER_IDResolver() );
			m_CustomDefaultResolver.Add("USER_ID", new DataStoreUserIdDefaultResolver());
			// USER_ID and USER_PASSWORD reuse both shared CS_DBNAME objects, so together with
			// CS_SERVER four keys point at one handler instance and, with DBMS_PORT, five at one
			// read-only check.
			m_AfterSetHandlersResolver.Add("USER_ID", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("USER_ID", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("USER_PASSWORD", new DS_DB2COMMONSERVERSUSER_PASSWORDResolver() );
			m_CustomDefaultResolver.Add("USER_PASSWORD", new DataStoreUserPasswordDefaultResolver());
			m_AfterSetHandlersResolver.Add("USER_PASSWORD", m_AfterSetHandlersResolver["CS_DBNAME"]);
			m_CustomReadOnlyResolver.Add("USER_PASSWORD", m_CustomReadOnlyResolver["CS_DBNAME"]);
			m_BasicResolvers.Add("DS_DBMS_ADDINFO", new DS_DB2COMMONSERVERSDS_DBMS_ADDINFOResolver() );
			m_CustomDefaultResolver.Add("DS_DBMS_ADDINFO", new DataStoreConnStringAttsDefaultResolver());
			m_BasicResolvers.Add("DS_ODBC_CNT_SRV_NAME", new DS_DB2COMMONSERVERSDS_ODBC_CNT_SRV_NAMEResolver() );
			m_BasicResolvers.Add("USE_JDBC_DATASOURCE", new DS_DB2COMMONSERVERSUSE_JDBC_DATASOURCEResolver() );
			m_BasicResolvers.Add("JDBC_DATASOURCE", new DS_DB2COMMONSERVERSJDBC_DATASOURCEResolver() );
			m_BasicResolvers.Add("DS_READ_REPLICA", new DS_DB2COMMONSERVERSDS_READ_REPLICAResolver() );
			m_BasicResolvers.Add("PoolRWEnabled", new DS_DB2COMMONSERVERSPoolRWEnabledResolver() );
			m_BasicResolvers.Add("UnlimitedRWPool", new DS_DB2COMMONSERVERSUnlimitedRWPoolResolver() );
			m_BasicResolvers.Add("POOLSIZE_RW", new DS_DB2COMMONSERVERSPOOLSIZE_RWResolver() );
			m_BasicResolvers.Add("POOL_STARTUP", new DS_DB2COMMONSERVERSPOOL_STARTUPResolver() );
			m_BasicResolvers.Add("RecycleRW", new DS_DB2COMMONSERVERSRecycleRWResolver() );
			m_BasicResolvers.Add("RecycleRWType", new DS_DB2COMMONSERVERSRecycleRWTypeResolver() );
			m_BasicResolvers.Add("RecycleRWMin", new DS_DB2COMMONSERVERSRecycleRWMinResolver() );
			m_BasicResolvers.Add("CC_DBNAME", new DS_DB2COMMONSERVERSCC_DBNAMEResolver() );
			m_BasicResolvers.Add("CC_SERVER", new DS_DB2COMMONSERVERSCC_SERVERResolver() );
			m_BasicResolvers.Add("CC_USER_ID", new DS_DB2COMMONSERVERSCC_USER_IDResolver() );
			m_BasicResolvers.Add("CC_USER_PASS", new DS_DB2COMMONSERVERSCC_USER_PASSResolver() );
			m_BasicResolvers.Add("CS_SCHEMA", new DS_DB2COMMONSERVERSCS_SCHEMAResolver() );
			m_CustomDefaultResolver.Add("CS_SCHEMA", new DatabaseSchemaDefaultResolver());
			m_BasicResolvers.Add("PRIMARY_KEY_TYPE", new DS_DB2COMMONSERVERSPRIMARY_KEY_TYPEResolver() );
			m_BasicResolvers.Add("DCL_REF_INT_DB", new DS_DB2COMMONSERVERSDCL_REF_INT_DBResolver() );
			m_BasicResolvers.Add("DFT_TBL_TBLSPACE", new DS_DB2COMMONSERVERSDFT_TBL_TBLSPACEResolver() );
			m_BasicResolvers.Add("DFT_IDX_TBLSPACE", new DS_DB2COMMONSERVERSDFT_IDX_TBLSPACEResolver() );
			m_BasicResolvers.Add("DFT_TMP_TBLSPACE", new DS_DB2COMMONSERVERSDFT_TMP_TBLSPACEResolver() );
			m_BasicResolvers.Add("COMMENT_ON", new DS_DB2COMMONSERVERSCOMMENT_ONResolver() );
			m_BasicResolvers.Add("DB2UDB_VERSION", new DS_DB2COMMONSERVERSDB2UDB_VERSIONResolver() );
			// As with ACCESS_TECHNO, the default is stored before the value resolver; the two maps
			// are independent, so the order does not matter.
			m_CustomDefaultResolver.Add("ISOLATION_LEVEL", new IsolationLevelDefaultResolver());
			m_BasicResolvers.Add("ISOLATION_LEVEL", new DS_DB2COMMONSERVERSISOLATION_LEVELResolver() );
			// The context resolver is a single field, not a map entry, and is set once after all
			// property keys are registered.
			m_ContextResolver = new DS_DB2COMMONSERVERSContextResolver();
		}

		/// <summary>
		/// Nested and private, so only this factory creates it; it adds nothing to
		/// ContextResolverBase except the list of dependencies.
		/// </summary>
		private class DS_DB2COMMONSERVERSContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Returns the field itself, not a copy, so every caller gets the same array instance.
			/// </summary>
			public override string[] GetDependencies() { return m_Dependencies; }
			/// <summary>
			/// Holds one name, TRUSTED_CONNECTION, which has no entry in any of the maps this
			/// factory fills.
			/// </summary>
			readonly string[] m_Dependencies = new string[] { "TRUSTED_CONNECTION" };
		}
	}
}
