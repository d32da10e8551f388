/*
 * Updates an existing repository from an exported package directory, importing only roles and the
 * chosen applications. executePrivate first rejects a repository whose GUID is blank, then
 * resolves the current repository connection. When the target repository differs from the
 * connected one, it also requires the current user to pass gamisgamadminuser. It then builds the
 * application import list from the update configuration and calls importrepository with every
 * other import option off, taking isOK and the error list from that call. Each early exit calls
 * cleanup before returning.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Web;
using System.Data.Common;
using GeneXus.Encryption;
namespace Jalnora.Security.API
{
	public class repositoryupdatefrompackage : GXProcedure
	{
		public repositoryupdatefrompackage()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public repositoryupdatefrompackage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtRepositorySDT aP0_Repository ,
							 SdtUpdateRepositoryConfigurationSDT aP1_UpdateConfiguration ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV26Repository = aP0_Repository;
			this.AV28UpdateConfiguration = aP1_UpdateConfiguration;
			this.AV24isOK = false ;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV24isOK;
			aP3_Errors=this.AV16Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtRepositorySDT aP0_Repository ,
														 SdtUpdateRepositoryConfigurationSDT aP1_UpdateConfiguration ,
														 out bool aP2_isOK )
		{
			this.AV26Repository = aP0_Repository;
			this.AV28UpdateConfiguration = aP1_UpdateConfiguration;
			this.AV24isOK = false ;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV24isOK;
			aP3_Errors=this.AV16Errors;
			return AV16Errors ;
		}

		public void executeSubmit( SdtRepositorySDT aP0_Repository ,
									 SdtUpdateRepositoryConfigurationSDT aP1_UpdateConfiguration ,
									 out bool aP2_isOK ,
									 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			repositoryupdatefrompackage objrepositoryupdatefrompackage;
			objrepositoryupdatefrompackage = new repositoryupdatefrompackage();
			objrepositoryupdatefrompackage.AV26Repository = aP0_Repository;
			objrepositoryupdatefrompackage.AV28UpdateConfiguration = aP1_UpdateConfiguration;
			objrepositoryupdatefrompackage.AV24isOK = false ;
			objrepositoryupdatefrompackage.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objrepositoryupdatefrompackage.context.SetSubmitInitialConfig(context);
			objrepositoryupdatefrompackage.initialize();
			// On this path the work runs asynchronously on a fresh instance whose context takes
			// the caller's submit settings. Failures are logged to the event log and rethrown on
			// the worker thread.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objrepositoryupdatefrompackage);
			aP2_isOK=this.AV24isOK;
			aP3_Errors=this.AV16Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((repositoryupdatefrompackage)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// RTrim followed by IsNullOrEmpty treats an all-blank GUID as missing. The description
			// of error 60 has a "{0}" placeholder, which is filled with the field name. The error
			// goes into the collection the entry method created, and isOK stays false.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26Repository.gxTpr_Guid)) )
			{
				AV24isOK = false ;
				AV15Error.gxTpr_Code = 60 ;
				AV33ErrorMsg = gxdomaingamerrormessages.getDescription(context,(long)(AV15Error.gxTpr_Code));
				AV15Error.gxTpr_Message = StringUtil.StringReplace( AV33ErrorMsg, "{0}", "Repository GUID");
				AV16Errors.Add(AV15Error, 0);
				// AV37Pgmname is set by initialize, so the log entry carries the procedure name.
				new gamgenerategenerallog(context ).execute(  AV37Pgmname,  context.GetMessage( "valid Repository data - Repository.Load() is missing - Errors:", "")+AV16Errors.ToJSonString(false)) ;
				cleanup();
				return  ;
			}
			// AV16Errors is replaced by the collection this call returns, so from here on the
			// outputs report errors from the called procedures.
			new gamgetrepositoryconnection(context ).execute(  ref  AV13CacheRepository, out  AV12CacheConnectionCli, out  AV16Errors) ;
			if ( AV16Errors.Count > 0 )
			{
				AV24isOK = false ;
				// Connection errors are saved through gamsaverepositoryerror rather than the
				// general log, and isOK is false on return.
				new gamsaverepositoryerror(context ).execute(  AV16Errors) ;
				cleanup();
				return  ;
			}
			// The admin check applies only to cross-repository updates; when the GUIDs match, no
			// check is made.
			if ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Guid, AV26Repository.gxTpr_Guid) != 0 )
			{
				// isOK and the errors come straight from the admin check, so when it fails they
				// are what the caller receives.
				new gamisgamadminuser(context ).execute(  AV13CacheRepository, out  AV24isOK, out  AV16Errors) ;
				if ( ! AV24isOK )
				{
					new gamgenerategenerallog(context ).execute(  AV37Pgmname,  context.GetMessage( "valid GAMadmin user - Errors:", "")+AV16Errors.ToJSonString(false)) ;
					cleanup();
					return  ;
				}
			}
			// FullImport or ImportAllApplications selects import type "A" and ignores any
			// ApplicationsToImport list. Otherwise type "C" is used with an explicit list built
			// below.
			if ( AV28UpdateConfiguration.gxTpr_Fullimport || AV28UpdateConfiguration.gxTpr_Importallapplications )
			{
				AV10Apps.gxTpr_Importtype = "A";
			}
			else
			{
				AV10Apps.gxTpr_Importtype = "C";
				AV38GXV1 = 1;
				// The collection is walked from 1 to Count. Each listed application is added by
				// its Identifier, with both permission import and application update turned on.
				while ( AV38GXV1 <= AV28UpdateConfiguration.gxTpr_Applicationstoimport.Count )
				{
					AV9App = (SdtUpdateRepositoryConfigurationSDT_Application)AV28UpdateConfiguration.gxTpr_Applicationstoimport.Item(AV38GXV1);
					AV11Apps_App = new SdtDP_AppsToImportSDT_App(context);
					AV11Apps_App.gxTpr_Guid = AV9App.gxTpr_Identifier;
					AV11Apps_App.gxTpr_Importpermissions = true;
					AV11Apps_App.gxTpr_Updateapplication = true;
					AV10Apps.gxTpr_Customimporttype.Add(AV11Apps_App, 0);
					AV38GXV1 = (int)(AV38GXV1+1);
				}
			}
			// Only roles (when FullImport or ImportAllRoles is set) and the applications chosen
			// above are imported. Repository settings, security policies, users, connections and
			// authentication types are left off, no new repository is created and no default
			// connection is generated.
			AV14CreateNewRepository = false ;
			AV29UsedRepositoryGUID = AV26Repository.gxTpr_Guid;
			AV25IsVerboseMode = false ;
			AV19ImportRepository = false ;
			AV22ImportSecurityPolicies = false ;
			AV23ImportUsers = false ;
			AV21ImportRoles = AV28UpdateConfiguration.gxTpr_Fullimport || AV28UpdateConfiguration.gxTpr_Importallroles ;
			AV20ImportRepositoryConnections = false ;
			AV18ImportAuthenticationTypes = false ;
			AV17GenerateDefaultConnection = false ;
			// The administrator role argument is a fixed literal rather than a value taken from
			// the input.
			AV8AdministratorRole = "__an_invalid_role_guid__";
			// isOK and AV16Errors are replaced by importrepository's results, which become the
			// procedure's outputs. The connections it returns stay in AV31Connections and are not
			// passed out.
			new importrepository(context ).execute(  AV28UpdateConfiguration.gxTpr_Packagedirectorypath,  AV19ImportRepository,  AV22ImportSecurityPolicies,  AV23ImportUsers,  AV21ImportRoles,  AV10Apps,  AV20ImportRepositoryConnections,  AV17GenerateDefaultConnection,  AV14CreateNewRepository,  AV29UsedRepositoryGUID,  AV27RepositoryCreate,  AV18ImportAuthenticationTypes,  AV25IsVerboseMode,  AV8AdministratorRole,  AV34Keys,  false, out  AV31Connections, out  AV24isOK, out  AV16Errors) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only for an instance that built its own context;
			// exitApplication runs in either case.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives every object field a fresh instance before executePrivate runs, so the error
		/// object, the app list and the cache objects are never null when they are first used.
		/// </summary>
		public override void initialize( )
		{
			AV15Error = new SdtErrorSDT(context);
			AV33ErrorMsg = "";
			AV37Pgmname = "";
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
			AV37Pgmname = "RepositoryUpdateFromPackage";
			/* GeneXus formulas. */
			AV37Pgmname = "RepositoryUpdateFromPackage";
			context.Gx_err = 0;
		}

		private int AV38GXV1 ;
		private String AV33ErrorMsg ;
		private String AV37Pgmname ;
		private String AV29UsedRepositoryGUID ;
		private String AV8AdministratorRole ;
		private String AV34Keys ;
		private bool AV24isOK ;
		private bool AV14CreateNewRepository ;
		private bool AV25IsVerboseMode ;
		private bool AV19ImportRepository ;
		private bool AV22ImportSecurityPolicies ;
		private bool AV23ImportUsers ;
		private bool AV21ImportRoles ;
		private bool AV20ImportRepositoryConnections ;
		private bool AV18ImportAuthenticationTypes ;
		private bool AV17GenerateDefaultConnection ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtConnection> AV31Connections ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private SdtUpdateRepositoryConfigurationSDT AV28UpdateConfiguration ;
		private SdtUpdateRepositoryConfigurationSDT_Application AV9App ;
		private SdtDP_AppsToImportSDT AV10Apps ;
		private SdtDP_AppsToImportSDT_App AV11Apps_App ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		private SdtCacheRepository AV13CacheRepository ;
		private SdtErrorSDT AV15Error ;
		private SdtRepositorySDT AV26Repository ;
		private SdtRepositoryCreateSDT AV27RepositoryCreate ;
	}

}
