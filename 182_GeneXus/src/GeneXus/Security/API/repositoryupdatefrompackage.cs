/*
 * Updates an existing security repository from an exported package directory. The repository GUID
 * is validated first, then the cached repository connection is fetched. When the cached repository
 * differs from the target, the caller must pass an admin check. The update configuration is then
 * turned into an application import list and a set of import flags for importrepository. The
 * outcome and errors from whichever step ran last become the outputs, and every path ends in
 * cleanup.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class repositoryupdatefrompackage : GXProcedure
	{
		public repositoryupdatefrompackage( )
		{
			// The parameterless constructor builds and owns its own context, so IsMain is true and
			// cleanup later closes that context's connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			this.IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public repositoryupdatefrompackage( IGxContext context )
		{
			// A shared context belongs to the caller, so IsMain stays false and cleanup leaves its
			// connections open.
			this.context = context;
			this.IsMain = false;
		}

		public void execute( SdtRepositorySDT aP0_Repository ,
							 SdtUpdateRepositoryConfigurationSDT aP1_UpdateConfiguration ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV26Repository = aP0_Repository;
			this.AV28UpdateConfiguration = aP1_UpdateConfiguration;
			this.AV24isOK = false ;
			// Outputs start as not OK with an empty error list, so an early return still hands
			// back defined values.
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV24isOK;
			aP3_Errors=this.AV16Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtRepositorySDT aP0_Repository ,
														 SdtUpdateRepositoryConfigurationSDT aP1_UpdateConfiguration ,
														 out bool aP2_isOK )
		{
			// The error collection is written to the aP3_Errors field only to satisfy the out
			// parameter; the same collection is returned as the function result.
			execute(aP0_Repository, aP1_UpdateConfiguration, out aP2_isOK, out aP3_Errors);
			return AV16Errors ;
		}

		public void executeSubmit( SdtRepositorySDT aP0_Repository ,
								   SdtUpdateRepositoryConfigurationSDT aP1_UpdateConfiguration ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV26Repository = aP0_Repository;
			this.AV28UpdateConfiguration = aP1_UpdateConfiguration;
			this.AV24isOK = false ;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOK=this.AV24isOK;
			aP3_Errors=this.AV16Errors;
		}

		protected override void ExecutePrivate( )
		{
			// A GUID that is empty after right-trimming stops the procedure. The error message
			// template has its "{0}" replaced with "Repository GUID", and the error is logged
			// under AV36Pgmname.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV26Repository.gxTpr_Guid), "") == 0 )
			{
				AV24isOK = false;
				AV15Error.gxTpr_Code = 60;
				AV33ErrorMsg = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
				AV15Error.gxTpr_Message = StringUtil.StringReplace( AV33ErrorMsg, "{0}", "Repository GUID");
				AV16Errors.Add(AV15Error, 0);
				new gamgenerategenerallog(context ).execute(  AV36Pgmname, "valid Repository data - Repository.Load() is missing - Errors:" + AV16Errors.ToJSonString(false))
				;
				cleanup();
				return  ;
			}
			// This call replaces AV16Errors with the collection it returns, so any earlier
			// contents are dropped.
			new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV12CacheConnectionCli, out  AV16Errors) ;
			if ( AV16Errors.Count > 0 )
			{
				AV24isOK = false;
				new gamsaverepositoryerror(context ).execute(  AV16Errors)
				;
				cleanup();
				return  ;
			}
			else
			{
				// The admin check runs only when the cached repository's GUID differs from the
				// requested one. It overwrites both AV24isOK and AV16Errors.
				if ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Guid, AV26Repository.gxTpr_Guid) != 0 )
				{
					new gamisgamadminuser(context ).execute(  AV13CacheRepository, out  AV24isOK, out  AV16Errors) ;
					if ( ! AV24isOK )
					{
						new gamgenerategenerallog(context ).execute(  AV36Pgmname, "valid GAMadmin user - Errors:" + AV16Errors.ToJSonString(false))
						;
						cleanup();
						return  ;
					}
				}
				// Import type "A" is used for a full import or when all applications are
				// requested. Otherwise type "C" is used, with an explicit list.
				if ( AV28UpdateConfiguration.gxTpr_Fullimport || AV28UpdateConfiguration.gxTpr_Importallapplications )
				{
					AV10Apps.gxTpr_Importtype = "A";
				}
				else
				{
					AV10Apps.gxTpr_Importtype = "C";
					AV37GXV1 = 1;
					// The loop is 1-based and runs from Item(1) to Item(Count). With two
					// applications configured, two entries are added, each with permission import
					// and application update switched on.
					while ( AV37GXV1 <= AV28UpdateConfiguration.gxTpr_Applicationstoimport.Count )
					{
						AV9App = ((SdtUpdateRepositoryConfigurationSDT_Application)AV28UpdateConfiguration.gxTpr_Applicationstoimport.Item(AV37GXV1));
						AV11Apps_App = new SdtDP_AppsToImportSDT_App(context);
						AV11Apps_App.gxTpr_Guid = AV9App.gxTpr_Identifier;
						AV11Apps_App.gxTpr_Importpermissions = true;
						AV11Apps_App.gxTpr_Updateapplication = true;
						AV10Apps.gxTpr_Customimporttype.Add(AV11Apps_App, 0);
						AV37GXV1 = (int)(AV37GXV1+1);
					}
				}
				// The package is applied to the requested repository rather than a new one. Roles
				// are the only category that can be switched on here, and only through Fullimport
				// or Importallroles; repository data, policies, users, connections, authentication
				// types and event subscriptions stay off.
				AV14CreateNewRepository = false;
				AV29UsedRepositoryGUID = AV26Repository.gxTpr_Guid;
				AV25IsVerboseMode = false;
				AV19ImportRepository = false;
				AV22ImportSecurityPolicies = false;
				AV23ImportUsers = false;
				AV21ImportRoles = (bool)((AV28UpdateConfiguration.gxTpr_Fullimport)||(AV28UpdateConfiguration.gxTpr_Importallroles));
				AV20ImportRepositoryConnections = false;
				AV18ImportAuthenticationTypes = false;
				AV35ImportEventSubscriptions = false;
				AV17GenerateDefaultConnection = false;
				AV8AdministratorRole = "__an_invalid_role_guid__";
				// The results of importrepository become the final isOK and Errors outputs.
				new importrepository(context ).execute(  AV28UpdateConfiguration.gxTpr_Packagedirectorypath, AV19ImportRepository, AV22ImportSecurityPolicies, AV23ImportUsers, AV21ImportRoles, AV35ImportEventSubscriptions, AV10Apps, AV20ImportRepositoryConnections, AV17GenerateDefaultConnection, AV14CreateNewRepository, AV29UsedRepositoryGUID, AV27RepositoryCreate, AV18ImportAuthenticationTypes, AV25IsVerboseMode, AV8AdministratorRole, AV34Keys, false, false, out  AV31Connections, out  AV24isOK, out  AV16Errors) ;
				cleanup();
			}
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this procedure owns the context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV15Error = new SdtErrorSDT(context);
			AV33ErrorMsg = "";
			AV36Pgmname = "";
			AV13CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10Apps = new SdtDP_AppsToImportSDT(context);
			AV9App = new SdtUpdateRepositoryConfigurationSDT_Application(context);
			AV11Apps_App = new SdtDP_AppsToImportSDT_App(context);
			AV29UsedRepositoryGUID = "";
			AV8AdministratorRole = "";
			AV27RepositoryCreate = new SdtRepositoryCreateSDT(context);
			AV34Keys = "";
			AV31Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			// AV36Pgmname is the program name passed to gamgenerategenerallog as the log source.
			AV36Pgmname = "RepositoryUpdateFromPackage";
			/* GeneXus formulas. */
			AV36Pgmname = "RepositoryUpdateFromPackage";
		}

		private int AV37GXV1 ;
		private string AV33ErrorMsg ;
		private string AV36Pgmname ;
		private string AV29UsedRepositoryGUID ;
		private string AV8AdministratorRole ;
		private string AV34Keys ;
		private bool AV24isOK ;
		private bool AV14CreateNewRepository ;
		private bool AV25IsVerboseMode ;
		private bool AV19ImportRepository ;
		private bool AV22ImportSecurityPolicies ;
		private bool AV23ImportUsers ;
		private bool AV21ImportRoles ;
		private bool AV20ImportRepositoryConnections ;
		private bool AV18ImportAuthenticationTypes ;
		private bool AV35ImportEventSubscriptions ;
		private bool AV17GenerateDefaultConnection ;
		private SdtRepositorySDT AV26Repository ;
		private SdtUpdateRepositoryConfigurationSDT AV28UpdateConfiguration ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private SdtErrorSDT AV15Error ;
		private SdtCacheRepository AV13CacheRepository ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		private SdtDP_AppsToImportSDT AV10Apps ;
		private SdtUpdateRepositoryConfigurationSDT_Application AV9App ;
		private SdtDP_AppsToImportSDT_App AV11Apps_App ;
		private SdtRepositoryCreateSDT AV27RepositoryCreate ;
		private GXBaseCollection<SdtConnection> AV31Connections ;
	}

}
