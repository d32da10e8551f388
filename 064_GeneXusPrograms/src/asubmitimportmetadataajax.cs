/*
 * Contains three procedures that share one calling shape. execute copies the inputs into fields,
 * creates a fresh error collection, calls initialize and then executePrivate, and hands back the
 * outputs. executeUdp returns the error list instead, and executeSubmit queues a separate instance
 * on the thread pool. The first grants a permission to a role by delegating to
 * addpermissiontorole. The second sets one property on a GAM role permission and saves it. The
 * third imports security data from an export directory: it connects to the GAM repository, then
 * imports users, roles, user-role links, permissions and preferences from JSON files in that
 * order, and skips every later step once an error is recorded.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	/// <summary>
	/// Grants a named permission on a metadata object to a role by forwarding to
	/// addpermissiontorole with the fixed mode argument "A"; it opens no data stores of its own.
	/// </summary>
	public class addkbobjectpermissiontorole : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context, and IsMain true makes cleanup close
		/// that context's connections.
		/// </summary>
		public addkbobjectpermissiontorole( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery")  ;
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context, and IsMain false makes cleanup leave
		/// the caller's connections open.
		/// </summary>
		public addkbobjectpermissiontorole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. The collection created here is replaced by the one that
		/// addpermissiontorole returns through its out parameter, so the caller receives that
		/// call's errors.
		/// </summary>
		public void execute( string aP0_MetaId ,
				long aP1_RoleId ,
				string aP2_PermissionName ,
				out IGxCollection aP3_GXqueryErrors )
		{
			this.AV9MetaId = aP0_MetaId;
			this.AV11RoleId = aP1_RoleId;
			this.AV10PermissionName = aP2_PermissionName;
			this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_GXqueryErrors=this.AV8GXqueryErrors;
		}

		/// <summary>
		/// Returns the error list directly; the out argument goes into a private field that is used
		/// only to receive it.
		/// </summary>
		public IGxCollection executeUdp( string aP0_MetaId ,
				long aP1_RoleId ,
				string aP2_PermissionName )
		{
			execute(aP0_MetaId, aP1_RoleId, aP2_PermissionName, out aP3_GXqueryErrors);
			return AV8GXqueryErrors ;
		}

		/// <summary>
		/// Queues the work on a thread pool thread, using a new standalone instance that gets the
		/// inputs and a context configured from this one. It returns at once, and the out value is
		/// this instance's own error field, not the worker's, so it does not reflect the queued
		/// run.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
				long aP1_RoleId ,
				string aP2_PermissionName ,
				out IGxCollection aP3_GXqueryErrors )
		{
			addkbobjectpermissiontorole objaddkbobjectpermissiontorole;
			objaddkbobjectpermissiontorole = new addkbobjectpermissiontorole();
			objaddkbobjectpermissiontorole.AV9MetaId = aP0_MetaId;
			objaddkbobjectpermissiontorole.AV11RoleId = aP1_RoleId;
			objaddkbobjectpermissiontorole.AV10PermissionName = aP2_PermissionName;
			objaddkbobjectpermissiontorole.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objaddkbobjectpermissiontorole.context.SetSubmitInitialConfig(context);
			objaddkbobjectpermissiontorole.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ) ,objaddkbobjectpermissiontorole);
			aP3_GXqueryErrors=this.AV8GXqueryErrors;
		}

		/// <summary>
		/// Thread pool callback: it writes any exception to the event log and rethrows it on the
		/// pool thread, where the caller of executeSubmit never sees it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((addkbobjectpermissiontorole)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The out argument overwrites AV8GXqueryErrors, so the errors produced by
			// addpermissiontorole become this procedure's result.
			new addpermissiontorole(context ).execute(  AV9MetaId,  AV11RoleId,  AV10PermissionName,  "A", out  AV8GXqueryErrors) ;
			cleanup();
		}

		/// <summary>
		/// Every run of executePrivate ends here. Connections are closed only when this instance
		/// owns its context.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private long AV11RoleId ;
		private string AV9MetaId ;
		private string AV10PermissionName ;
		private IGxCollection aP3_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV8GXqueryErrors ;
	}

	/// <summary>
	/// Sets one property on a GAM permission. It updates the property whose id matches or appends a
	/// new one, then saves the permission through the role and commits only if GAM reports success.
	/// </summary>
	public class addorupdatepropertytorolepermission : GXProcedure
	{
		/// <summary>
		/// Looks up each named data store from the freshly loaded context. The nested constructor
		/// below does the same against the caller's context.
		/// </summary>
		public addorupdatepropertytorolepermission( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("GXquery")  ;
		}

		public addorupdatepropertytorolepermission( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both GAM objects are stored without any prior check, so the permission's property list
		/// must be available when executePrivate iterates it.
		/// </summary>
		public void execute( SdtGAMRole aP0_GAMRole ,
				SdtGAMPermission aP1_GAMPermission ,
				string aP2_PropertyId ,
				string aP3_PropertyValue ,
				out IGxCollection aP4_GXqueryErrors )
		{
			this.AV13GAMRole = aP0_GAMRole;
			this.AV8GAMPermission = aP1_GAMPermission;
			this.AV9PropertyId = aP2_PropertyId;
			this.AV16PropertyValue = aP3_PropertyValue;
			this.AV17GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP4_GXqueryErrors=this.AV17GXqueryErrors;
		}

		public IGxCollection executeUdp( SdtGAMRole aP0_GAMRole ,
				SdtGAMPermission aP1_GAMPermission ,
				string aP2_PropertyId ,
				string aP3_PropertyValue )
		{
			execute(aP0_GAMRole, aP1_GAMPermission, aP2_PropertyId, aP3_PropertyValue, out aP4_GXqueryErrors);
			return AV17GXqueryErrors ;
		}

		/// <summary>
		/// Same pattern as the other procedures: the queued instance gets its own error collection,
		/// and the out value returned here is this instance's field, not the worker's.
		/// </summary>
		public void executeSubmit( SdtGAMRole aP0_GAMRole ,
				SdtGAMPermission aP1_GAMPermission ,
				string aP2_PropertyId ,
				string aP3_PropertyValue ,
				out IGxCollection aP4_GXqueryErrors )
		{
			addorupdatepropertytorolepermission objaddorupdatepropertytorolepermission;
			objaddorupdatepropertytorolepermission = new addorupdatepropertytorolepermission();
			objaddorupdatepropertytorolepermission.AV13GAMRole = aP0_GAMRole;
			objaddorupdatepropertytorolepermission.AV8GAMPermission = aP1_GAMPermission;
			objaddorupdatepropertytorolepermission.AV9PropertyId = aP2_PropertyId;
			objaddorupdatepropertytorolepermission.AV16PropertyValue = aP3_PropertyValue;
			objaddorupdatepropertytorolepermission.AV17GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objaddorupdatepropertytorolepermission.context.SetSubmitInitialConfig(context);
			objaddorupdatepropertytorolepermission.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ) ,objaddorupdatepropertytorolepermission);
			aP4_GXqueryErrors=this.AV17GXqueryErrors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((addorupdatepropertytorolepermission)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Starts with an empty error list so that it holds GAM errors only if the update below
			// fails.
			AV17GXqueryErrors.Clear();
			AV11Found = false;
			// The loop walks the property list from index 1 through Count. For example, with ids
			// "a" and "b" and PropertyId "b", index 1 fails the comparison, index 2 matches, and
			// the loop stops there.
			AV20GXV1 = 1;
			while ( AV20GXV1 <= AV8GAMPermission.gxTpr_Properties.Count )
			{
				AV10GAMProperty = ((SdtGAMProperty)AV8GAMPermission.gxTpr_Properties.Item(AV20GXV1));
				if ( StringUtil.StrCmp(AV10GAMProperty.gxTpr_Id, AV9PropertyId) == 0 )
				{
					AV11Found = true;
					// Leaving the loop keeps AV10GAMProperty set to the first matching property,
					// so the value assignment below targets it. If there are duplicate ids, later
					// matches are never touched.
					if (true) break;
				}
				AV20GXV1 = (int)(AV20GXV1+1);
			}
			if ( ! AV11Found )
			{
				// No id matched, including when the list is empty, so a new property carrying the
				// requested id is built and added to the permission's list.
				AV10GAMProperty = new SdtGAMProperty(context);
				AV10GAMProperty.gxTpr_Id = AV9PropertyId;
				AV8GAMPermission.gxTpr_Properties.Add(AV10GAMProperty, 0);
			}
			// The value is assigned whether the property was found or created, so an existing
			// value is overwritten.
			AV10GAMProperty.gxTpr_Value = AV16PropertyValue;
			// The role persists the modified permission. The success flag decides between
			// committing and reporting, and the GAM errors come back through AV14GAMErrors.
			AV15IsOK = AV13GAMRole.updatepermission( AV8GAMPermission, out  AV14GAMErrors);
			if ( AV15IsOK )
			{
				// The commit is named after this procedure. On failure nothing is committed here.
				context.CommitDataStores( "AddOrUpdatePropertyToRolePermission");
			}
			else
			{
				// Replaces the output collection with the GAM errors translated into GXquery
				// errors.
				new gamerrorstogxqueryerrors(context ).execute( AV14GAMErrors, out  AV17GXqueryErrors) ;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// The initial property object is only a placeholder. executePrivate always reassigns
			// AV10GAMProperty before using it.
			AV10GAMProperty = new SdtGAMProperty(context);
			AV14GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			// Creates the default data store provider with an empty cursor array; this procedure
			// runs no queries of its own.
			pr_default = new DataStoreProvider(context, new addorupdatepropertytorolepermission__default(), new Object[][] { });
			context.Gx_err = 0;
		}

		private int AV20GXV1 ;
		private string AV9PropertyId ;
		private string AV16PropertyValue ;
		private bool AV11Found ;
		private bool AV15IsOK ;
		private IDataStoreProvider pr_default ;
		private GeneXus.Data.IGxDataStore dsDB2400 ;
		private GeneXus.Data.IGxDataStore dsDB2Common ;
		private GeneXus.Data.IGxDataStore dsAS400 ;
		private GeneXus.Data.IGxDataStore dsInformix ;
		private GeneXus.Data.IGxDataStore dsMySQL ;
		private GeneXus.Data.IGxDataStore dsPostgreSQL ;
		private GeneXus.Data.IGxDataStore dsOracle ;
		private GeneXus.Data.IGxDataStore dsSQLServer ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IGxCollection aP4_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV17GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV14GAMErrors ;
		private SdtGAMPermission AV8GAMPermission ;
		private SdtGAMProperty AV10GAMProperty ;
		private SdtGAMRole AV13GAMRole ;
	}

	/// <summary>
	/// Imports security information for a metadata repository from JSON files in an export
	/// directory.
	/// </summary>
	public class importgaminfo : GXProcedure
	{
		public importgaminfo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery")  ;
		}

		public importgaminfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The mapping outputs default to false and an empty collection. They change only if
		/// Users.json exists and importusers runs.
		/// </summary>
		public void execute( string aP0_MetaId ,
				string aP1_ExportDir ,
				SdtLogger aP2_Log ,
				string aP3_WebSessionId ,
				out bool aP4_UseUsersGUIDMapping ,
				out IGxCollection aP5_UsersGUIDMapping ,
				out IGxCollection aP6_GXqueryErrors )
		{
			this.AV12MetaId = aP0_MetaId;
			this.AV9ExportDir = aP1_ExportDir;
			this.AV30Log = aP2_Log;
			this.AV31WebSessionId = aP3_WebSessionId;
			this.AV29UseUsersGUIDMapping = false ;
			this.AV27UsersGUIDMapping = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs") ;
			this.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP4_UseUsersGUIDMapping=this.AV29UseUsersGUIDMapping;
			aP5_UsersGUIDMapping=this.AV27UsersGUIDMapping;
			aP6_GXqueryErrors=this.AV22GXqueryErrors;
		}

		public IGxCollection executeUdp( string aP0_MetaId ,
				string aP1_ExportDir ,
				SdtLogger aP2_Log ,
				string aP3_WebSessionId ,
				out bool aP4_UseUsersGUIDMapping ,
				out IGxCollection aP5_UsersGUIDMapping )
		{
			execute(aP0_MetaId, aP1_ExportDir, aP2_Log, aP3_WebSessionId, out aP4_UseUsersGUIDMapping, out aP5_UsersGUIDMapping, out aP6_GXqueryErrors);
			return AV22GXqueryErrors ;
		}

		/// <summary>
		/// The worker instance is fully primed before it is queued. All three out values come from
		/// this instance's fields, which the queued run never writes.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
				string aP1_ExportDir ,
				SdtLogger aP2_Log ,
				string aP3_WebSessionId ,
				out bool aP4_UseUsersGUIDMapping ,
				out IGxCollection aP5_UsersGUIDMapping ,
				out IGxCollection aP6_GXqueryErrors )
		{
			importgaminfo objimportgaminfo;
			objimportgaminfo = new importgaminfo();
			objimportgaminfo.AV12MetaId = aP0_MetaId;
			objimportgaminfo.AV9ExportDir = aP1_ExportDir;
			objimportgaminfo.AV30Log = aP2_Log;
			objimportgaminfo.AV31WebSessionId = aP3_WebSessionId;
			objimportgaminfo.AV29UseUsersGUIDMapping = false ;
			objimportgaminfo.AV27UsersGUIDMapping = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs") ;
			objimportgaminfo.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objimportgaminfo.context.SetSubmitInitialConfig(context);
			objimportgaminfo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ) ,objimportgaminfo);
			aP4_UseUsersGUIDMapping=this.AV29UseUsersGUIDMapping;
			aP5_UsersGUIDMapping=this.AV27UsersGUIDMapping;
			aP6_GXqueryErrors=this.AV22GXqueryErrors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((importgaminfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Opens a log section. The matching endsection at the end reports success only if no
			// errors remain.
			AV30Log.startsection("Import security information");
			// The repository id travels through the GXt_int1 temporary because the out parameter
			// cannot target the field directly.
			GXt_int1 = AV20RepositoryId;
			new getmetadatarepository(context ).execute(  AV12MetaId, out  GXt_int1) ;
			AV20RepositoryId = GXt_int1;
			// First connects to "GAM-Manager" to look up the repository name by id, then
			// reconnects to that named repository. Each step replaces the error list through its
			// out parameter, and every later step runs only while the list is empty, so the first
			// failing step's errors are the ones returned.
			new connecttogamrepository(context ).execute(  "GAM-Manager", out  AV22GXqueryErrors) ;
			if ( AV22GXqueryErrors.Count == 0 )
			{
				new getrepositoryname(context ).execute(  AV20RepositoryId, out  AV22GXqueryErrors, out  AV33RepositoryName) ;
			}
			if ( AV22GXqueryErrors.Count == 0 )
			{
				new connecttogamrepository(context ).execute(  AV33RepositoryName, out  AV22GXqueryErrors) ;
			}
			if ( AV22GXqueryErrors.Count == 0 )
			{
				// A repository that is not yet initialized is loaded by id, with the short id
				// widened to int, and initialized before any data is imported into it.
				if ( ! new currentrepositoryinitialized(context).executeUdp( ) )
				{
					AV21GAMRepository.load((int)(AV20RepositoryId));
					new initializerepository(context ).execute(  AV21GAMRepository, out  AV22GXqueryErrors) ;
				}
			}
			if ( AV22GXqueryErrors.Count == 0 )
			{
				// The export properties give the source repository GUID and the export version.
				// Together with the target repository GUID they are used later to remap users and
				// read permissions.
				new readexportproperties(context ).execute(  AV9ExportDir, out  AV22GXqueryErrors, out  AV23ExportProperties) ;
				if ( AV22GXqueryErrors.Count == 0 )
				{
					AV26RepositoryOldGUID = AV23ExportProperties.gxTpr_Repositoryguid;
					new getrepositoryguid(context ).execute(  AV20RepositoryId, out  AV22GXqueryErrors, out  AV25RepositoryNewGUID) ;
					AV32ExportVersion = AV23ExportProperties.gxTpr_Version;
				}
			}
			if ( AV22GXqueryErrors.Count == 0 )
			{
				// Each JSON file is optional. If it is missing, its import is skipped without
				// adding an error, and the paths use a backslash separator.
				AV14FileName = AV9ExportDir+"\\Users.json";
				AV13File.Source = AV14FileName;
				if ( AV13File.Exists() )
				{
					new readjsonfromtextfile(context ).execute(  AV14FileName, out  AV22GXqueryErrors, out  AV15UsersJSON) ;
					if ( AV22GXqueryErrors.Count == 0 )
					{
						// Users come first because the GUID mapping and flag set here are passed
						// to the user-role, permission and preference imports below.
						new importusers(context ).execute(  AV15UsersJSON,  AV26RepositoryOldGUID,  AV25RepositoryNewGUID,  AV30Log,  AV31WebSessionId, out  AV29UseUsersGUIDMapping, out  AV27UsersGUIDMapping, out  AV22GXqueryErrors) ;
					}
				}
			}
			if ( AV22GXqueryErrors.Count == 0 )
			{
				AV14FileName = AV9ExportDir+"\\Roles.json";
				AV13File.Source = AV14FileName;
				if ( AV13File.Exists() )
				{
					new readjsonfromtextfile(context ).execute(  AV14FileName, out  AV22GXqueryErrors, out  AV16RolesJSON) ;
					if ( AV22GXqueryErrors.Count == 0 )
					{
						// Roles are imported before UserRoles.json is read, so the relations
						// import runs after both users and roles are in place.
						new importroles(context ).execute(  AV16RolesJSON,  AV30Log,  AV31WebSessionId, out  AV22GXqueryErrors) ;
					}
				}
			}
			if ( AV22GXqueryErrors.Count == 0 )
			{
				AV14FileName = AV9ExportDir+"\\UserRoles.json";
				AV13File.Source = AV14FileName;
				if ( AV13File.Exists() )
				{
					new readjsonfromtextfile(context ).execute(  AV14FileName, out  AV22GXqueryErrors, out  AV18UserMemRoleCollectionJSON) ;
					if ( AV22GXqueryErrors.Count == 0 )
					{
						// Passes the users mapping on to the relations import.
						new importuserrolerelations(context ).execute(  AV18UserMemRoleCollectionJSON,  AV29UseUsersGUIDMapping,  AV27UsersGUIDMapping,  AV30Log,  AV31WebSessionId, out  AV22GXqueryErrors) ;
					}
				}
			}
			if ( AV22GXqueryErrors.Count == 0 )
			{
				AV14FileName = AV9ExportDir+"\\Permissions.json";
				AV13File.Source = AV14FileName;
				if ( AV13File.Exists() )
				{
					new readjsonfromtextfile(context ).execute(  AV14FileName, out  AV22GXqueryErrors, out  AV17PermissionsJSON) ;
					if ( AV22GXqueryErrors.Count == 0 )
					{
						// The permission import also needs MetaId and the export version read from
						// the export properties.
						new importpermissions(context ).execute(  AV12MetaId,  AV17PermissionsJSON,  AV29UseUsersGUIDMapping,  AV27UsersGUIDMapping,  AV30Log,  AV31WebSessionId,  AV32ExportVersion, out  AV22GXqueryErrors) ;
					}
				}
			}
			if ( AV22GXqueryErrors.Count == 0 )
			{
				AV14FileName = AV9ExportDir+"\\UserPreferences.json";
				AV13File.Source = AV14FileName;
				if ( AV13File.Exists() )
				{
					new readjsonfromtextfile(context ).execute(  AV14FileName, out  AV22GXqueryErrors, out  AV28PreferencesJSON) ;
					if ( AV22GXqueryErrors.Count == 0 )
					{
						// The last step: preferences are imported only if every earlier step left
						// the error list empty.
						new importuserpreferences(context ).execute(  AV12MetaId,  AV28PreferencesJSON,  AV29UseUsersGUIDMapping,  AV27UsersGUIDMapping,  AV30Log,  AV31WebSessionId, out  AV22GXqueryErrors) ;
					}
				}
			}
			// The section's success flag is simply whether the final error list is empty.
			AV30Log.endsection("Import security information", AV22GXqueryErrors.Count==0);
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV33RepositoryName = "";
			AV21GAMRepository = new SdtGAMRepository(context);
			AV23ExportProperties = new SdtExportProperties(context);
			AV26RepositoryOldGUID = "";
			AV25RepositoryNewGUID = "";
			AV14FileName = "";
			// A single GxFile rooted at the physical path is reused for every existence check by
			// resetting its Source.
			AV13File = new GxFile(context.GetPhysicalPath());
			AV15UsersJSON = "";
			AV16RolesJSON = "";
			AV18UserMemRoleCollectionJSON = "";
			AV17PermissionsJSON = "";
			AV28PreferencesJSON = "";
			GXt_char3 = "";
			context.Gx_err = 0;
		}

		private bool aP4_UseUsersGUIDMapping ;
		private IGxCollection aP5_UsersGUIDMapping ;
		private IGxCollection aP6_GXqueryErrors ;
		private short AV20RepositoryId ;
		private short GXt_int1 ;
		private short AV32ExportVersion ;
		private string AV12MetaId ;
		private string AV9ExportDir ;
		private string AV31WebSessionId ;
		private string AV33RepositoryName ;
		private string AV26RepositoryOldGUID ;
		private string AV25RepositoryNewGUID ;
		private string AV14FileName ;
		private string AV15UsersJSON ;
		private string AV16RolesJSON ;
		private string AV18UserMemRoleCollectionJSON ;
		private string AV17PermissionsJSON ;
		private string AV28PreferencesJSON ;
		private string GXt_char3 ;
		private bool AV29UseUsersGUIDMapping ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV22GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
		private IGxCollection AV27UsersGUIDMapping ;
		private GxFile AV13File ;
		private SdtExportProperties AV23ExportProperties ;
		private SdtGAMRepository AV21GAMRepository ;
		private SdtLogger AV30Log ;
	}

}
