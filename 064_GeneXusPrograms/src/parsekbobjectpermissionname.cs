/*
 * Four procedures share one call pattern. A constructor either makes its own context, marking the
 * procedure as main so cleanup closes connections, or borrows the caller's context. execute copies
 * inputs into fields, initialize resets the working fields, and executePrivate does the work and
 * ends in cleanup; the outputs are then copied back. One procedure splits an underscore-joined
 * permission name into object type, name and permission, one validates and saves a GAM user with
 * an optional role, one reads the external authentication settings, and one splits a string into
 * key/value pairs.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// Turns a permission name such as Type_Name_Permission into its three parts, mapping the
	/// leading type word to a fixed identifier string.
	/// </summary>
	public class parsekbobjectpermissionname : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads data stores, and since IsMain is
		/// true, cleanup will close this context's connections.
		/// </summary>
		public parsekbobjectpermissionname( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			 IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing
		/// connections the caller still needs.
		/// </summary>
		public parsekbobjectpermissionname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// All three outputs start as empty strings, so any part the parse does not fill comes back
		/// as "".
		/// </summary>
		public void execute( string aP0_PermissionName ,
							 out string aP1_KBObjectType ,
							 out string aP2_KBObjectName ,
							 out string aP3_KBObjectPermission )
		{
			this.AV12PermissionName = aP0_PermissionName;
			this.AV19KBObjectType = "" ;
			this.AV20KBObjectName = "" ;
			this.AV21KBObjectPermission = "" ;
			initialize();
			executePrivate();
			aP1_KBObjectType=this.AV19KBObjectType;
			aP2_KBObjectName=this.AV20KBObjectName;
			aP3_KBObjectPermission=this.AV21KBObjectPermission;
		}

		/// <summary>
		/// Same run as execute, but the permission part is the return value while type and name
		/// still come back through out parameters.
		/// </summary>
		public string executeUdp( string aP0_PermissionName ,
								  out string aP1_KBObjectType ,
								  out string aP2_KBObjectName )
		{
			this.AV12PermissionName = aP0_PermissionName;
			this.AV19KBObjectType = "" ;
			this.AV20KBObjectName = "" ;
			this.AV21KBObjectPermission = "" ;
			initialize();
			executePrivate();
			aP1_KBObjectType=this.AV19KBObjectType;
			aP2_KBObjectName=this.AV20KBObjectName;
			aP3_KBObjectPermission=this.AV21KBObjectPermission;
			return AV21KBObjectPermission ;
		}

		/// <summary>
		/// Prepares a separate instance with the caller's submit configuration and queues its
		/// executePrivate on the thread pool, returning without waiting for that work.
		/// </summary>
		public void executeSubmit( string aP0_PermissionName ,
								   out string aP1_KBObjectType ,
								   out string aP2_KBObjectName ,
								   out string aP3_KBObjectPermission )
		{
			parsekbobjectpermissionname objparsekbobjectpermissionname;
			objparsekbobjectpermissionname = new parsekbobjectpermissionname();
			objparsekbobjectpermissionname.AV12PermissionName = aP0_PermissionName;
			objparsekbobjectpermissionname.AV19KBObjectType = "" ;
			objparsekbobjectpermissionname.AV20KBObjectName = "" ;
			objparsekbobjectpermissionname.AV21KBObjectPermission = "" ;
			objparsekbobjectpermissionname.context.SetSubmitInitialConfig(context);
			objparsekbobjectpermissionname.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(Object)(objparsekbobjectpermissionname));
			aP1_KBObjectType=this.AV19KBObjectType;
			aP2_KBObjectName=this.AV20KBObjectName;
			aP3_KBObjectPermission=this.AV21KBObjectPermission;
		}

		/// <summary>
		/// Thread-pool callback: runs the queued instance, writes any exception to the event log
		/// under a fixed source key, then throws it again.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((parsekbobjectpermissionname)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate()
		{
			// Parts are read below with 1-based indexes, from 1 up to Count.
			AV13ColStr = GxRegex.Split(AV12PermissionName,"_");
			AV20KBObjectName = "";
			AV18i = 1;
			while ( AV18i <= AV13ColStr.Count )
			{
				AV17Str = AV13ColStr.GetString(AV18i);
				// Only the first part picks the type; a first part other than the four words
				// listed leaves the type as "".
				if ( AV18i == 1 )
				{
					if ( StringUtil.StrCmp(AV17Str, "Query") == 0 )
					{
						AV19KBObjectType = "926a06b9-3417-4ab4-9f8c-09c2f626bb1c";
					}
					else if ( StringUtil.StrCmp(AV17Str, "QueryFolder") == 0 )
					{
						AV19KBObjectType = "00000000-0000-0000-0000-000000000008";
					}
					else if ( StringUtil.StrCmp(AV17Str, "Attribute") == 0 )
					{
						AV19KBObjectType = "adbb33c9-0906-4971-833c-998de27e0676";
					}
					else if ( StringUtil.StrCmp(AV17Str, "AttributeFolder") == 0 )
					{
						AV19KBObjectType = "00000000-0000-0000-0000-000000000006";
					}
				}
				else if ( AV18i == AV13ColStr.Count )
				{
					AV21KBObjectPermission = AV17Str;
				}
				else
				{
					// Middle parts are joined back with "_" because a name may itself contain
					// underscores; the separator is only added once the name is non-empty.
					// Example: "Query_Sales_By_Region_Read" gives name "Sales_By_Region" and
					// permission "Read".
					AV20KBObjectName = AV20KBObjectName + (StringUtil.StrCmp(AV20KBObjectName, "")==0 ? "" : "_") + AV17Str;
				}
				AV18i = (short)(AV18i+1);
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the working collection and string, and clears the context error code before each
		/// run.
		/// </summary>
		public override void initialize( )
		{
			AV13ColStr = new GxSimpleCollection();
			AV17Str = "";
			context.Gx_err = 0;
		}

		private short AV18i ;
		private string AV12PermissionName ;
		private string AV21KBObjectPermission ;
		private string AV20KBObjectName ;
		private string AV17Str ;
		private string AV19KBObjectType ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV13ColStr ;
		private string aP1_KBObjectType ;
		private string aP2_KBObjectName ;
		private string aP3_KBObjectPermission ;
	}

}
namespace GeneXus.Programs {
	/// <summary>
	/// Creates a GAM user after name validation, commits it, and optionally assigns a role,
	/// collecting every problem as GXquery errors.
	/// </summary>
	public	class newuser : GXProcedure {


		/// <summary>
		/// Besides loading data stores, looks up one handle per named data store, including GAM, on
		/// its own new context.
		/// </summary>
		public newuser( )
		{
			context = new GxContext( ) ;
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
			 IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Looks up the same named data stores, but on the caller's context.
		/// </summary>
		public newuser( IGxContext context )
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
		/// A fresh error collection is made on each call; the validation step below replaces it
		/// with its own result.
		/// </summary>
		public void execute( bool aP0_CheckGXqueryAdminUserName ,
							 bool aP1_IsExternalUser ,
							 string aP2_UserGUID ,
							 string aP3_Name ,
							 string aP4_FirstName ,
							 string aP5_LastName ,
							 string aP6_EMail ,
							 string aP7_Password ,
							 string aP8_RoleGUID ,
							 out string aP9_UserGUIDNew ,
							 out IGxCollection aP10_GXqueryErrors )
		{
			this.AV23CheckGXqueryAdminUserName = aP0_CheckGXqueryAdminUserName;
			this.AV26IsExternalUser = aP1_IsExternalUser;
			this.AV18UserGUID = aP2_UserGUID;
			this.AV13Name = aP3_Name;
			this.AV11FirstName = aP4_FirstName;
			this.AV12LastName = aP5_LastName;
			this.AV8EMail = aP6_EMail;
			this.AV14Password = aP7_Password;
			this.AV19RoleGUID = aP8_RoleGUID;
			this.AV24UserGUIDNew = "" ;
			this.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP9_UserGUIDNew=this.AV24UserGUIDNew;
			aP10_GXqueryErrors=this.AV22GXqueryErrors;
		}

		/// <summary>
		/// Same work as execute, with the error collection as the return value and the new GUID as
		/// an out parameter.
		/// </summary>
		public IGxCollection executeUdp( bool aP0_CheckGXqueryAdminUserName ,
										 bool aP1_IsExternalUser ,
										 string aP2_UserGUID ,
										 string aP3_Name ,
										 string aP4_FirstName ,
										 string aP5_LastName ,
										 string aP6_EMail ,
										 string aP7_Password ,
										 string aP8_RoleGUID ,
										 out string aP9_UserGUIDNew )
		{
			this.AV23CheckGXqueryAdminUserName = aP0_CheckGXqueryAdminUserName;
			this.AV26IsExternalUser = aP1_IsExternalUser;
			this.AV18UserGUID = aP2_UserGUID;
			this.AV13Name = aP3_Name;
			this.AV11FirstName = aP4_FirstName;
			this.AV12LastName = aP5_LastName;
			this.AV8EMail = aP6_EMail;
			this.AV14Password = aP7_Password;
			this.AV19RoleGUID = aP8_RoleGUID;
			this.AV24UserGUIDNew = "" ;
			this.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP9_UserGUIDNew=this.AV24UserGUIDNew;
			aP10_GXqueryErrors=this.AV22GXqueryErrors;
			return AV22GXqueryErrors ;
		}

		/// <summary>
		/// Queues the work on a separately prepared instance and returns without waiting for it.
		/// </summary>
		public void executeSubmit( bool aP0_CheckGXqueryAdminUserName ,
								   bool aP1_IsExternalUser ,
								   string aP2_UserGUID ,
								   string aP3_Name ,
								   string aP4_FirstName ,
								   string aP5_LastName ,
								   string aP6_EMail ,
								   string aP7_Password ,
								   string aP8_RoleGUID ,
								   out string aP9_UserGUIDNew ,
								   out IGxCollection aP10_GXqueryErrors )
		{
			newuser objnewuser;
			objnewuser = new newuser();
			objnewuser.AV23CheckGXqueryAdminUserName = aP0_CheckGXqueryAdminUserName;
			objnewuser.AV26IsExternalUser = aP1_IsExternalUser;
			objnewuser.AV18UserGUID = aP2_UserGUID;
			objnewuser.AV13Name = aP3_Name;
			objnewuser.AV11FirstName = aP4_FirstName;
			objnewuser.AV12LastName = aP5_LastName;
			objnewuser.AV8EMail = aP6_EMail;
			objnewuser.AV14Password = aP7_Password;
			objnewuser.AV19RoleGUID = aP8_RoleGUID;
			objnewuser.AV24UserGUIDNew = "" ;
			objnewuser.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objnewuser.context.SetSubmitInitialConfig(context);
			objnewuser.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(Object)(objnewuser));
			aP9_UserGUIDNew=this.AV24UserGUIDNew;
			aP10_GXqueryErrors=this.AV22GXqueryErrors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((newuser)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate()
		{
			// validateusername sets IsValid and supplies the error collection; when the name is
			// invalid nothing is saved and those errors are returned as is.
			new validateusername(context ).execute(  AV26IsExternalUser,  AV13Name,  AV23CheckGXqueryAdminUserName, out  AV21IsValid, out  AV22GXqueryErrors) ;
			if ( AV21IsValid )
			{
				// A caller-supplied GUID is used only when non-empty; otherwise the GUID is left
				// for GAM to assign on save.
				if ( StringUtil.StrCmp(AV18UserGUID, "") != 0 )
				{
					AV17User.gxTpr_Guid = AV18UserGUID;
				}
				// External users get the "ExternalWebService" authentication type name; everyone
				// else gets an empty type name.
				AV17User.gxTpr_Authenticationtypename = AV26IsExternalUser ? "ExternalWebService" : "";
				AV17User.gxTpr_Name = AV13Name;
				AV17User.gxTpr_Email = AV8EMail;
				AV17User.gxTpr_Firstname = AV11FirstName;
				AV17User.gxTpr_Lastname = AV12LastName;
				AV17User.gxTpr_Password = AV14Password;
				AV17User.save();
				// The data stores are committed only after a successful save, so a failed save
				// ends with no commit.
				if ( AV17User.success() )
				{
					context.CommitDataStores("NewUser");
					// The new GUID is reported only when the caller gave none, so a
					// caller-supplied GUID leaves UserGUIDNew as "".
					if ( StringUtil.StrCmp(AV18UserGUID, "") == 0 )
					{
						AV24UserGUIDNew = AV17User.gxTpr_Guid;
					}
					// The role step runs only after a successful save and only for a non-empty
					// role GUID; the temporary variable carries the collection into the out
					// parameter, and its result replaces the errors.
					if ( StringUtil.StrCmp(AV19RoleGUID, "") != 0 )
					{
						GXt_objcol_SdtGXqueryError1 = AV22GXqueryErrors;
						new adduserrole(context ).execute(  AV17User.gxTpr_Guid,  AV19RoleGUID, out  GXt_objcol_SdtGXqueryError1) ;
						AV22GXqueryErrors = GXt_objcol_SdtGXqueryError1;
					}
				}
				else
				{
					// On a failed save, the GAM errors are converted into GXquery errors, which
					// replace the current collection.
					AV9GAMErrors = AV17User.geterrors();
					GXt_objcol_SdtGXqueryError1 = AV22GXqueryErrors;
					new gamerrorstogxqueryerrors(context ).execute(  AV9GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
					AV22GXqueryErrors = GXt_objcol_SdtGXqueryError1;
				}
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV17User = new SdtGAMUser(context);
			AV9GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			// The data store provider is built with an empty cursor list, so no statements are
			// registered here.
			pr_default = new DataStoreProvider(context, new newuser__default(),
				new Object[][] {
				}
			);
			context.Gx_err = 0;
		}

		private string AV18UserGUID ;
		private string AV11FirstName ;
		private string AV12LastName ;
		private string AV14Password ;
		private string AV19RoleGUID ;
		private string AV24UserGUIDNew ;
		private bool AV23CheckGXqueryAdminUserName ;
		private bool AV26IsExternalUser ;
		private bool AV21IsValid ;
		private string AV13Name ;
		private string AV8EMail ;
		private IGxDataStore dsDB2400 ;
		private IGxDataStore dsDB2Common ;
		private IGxDataStore dsAS400 ;
		private IGxDataStore dsInformix ;
		private IGxDataStore dsMySQL ;
		private IGxDataStore dsPostgreSQL ;
		private IGxDataStore dsOracle ;
		private IGxDataStore dsSQLServer ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP9_UserGUIDNew ;
		private IGxCollection aP10_GXqueryErrors ;
		private IDataStoreProvider pr_default ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV9GAMErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV22GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError1 ;
		private SdtGAMUser AV17User ;
	}

}
namespace GeneXus.Programs {
	/// <summary>
	/// Reports whether external web-service authentication is enabled and, if so, whether that
	/// service also supplies roles.
	/// </summary>
	public class externalwsconfiguration : GXProcedure {
		public externalwsconfiguration( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			 IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		public externalwsconfiguration( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both flags start false before the run, and each one keeps that value unless
		/// executePrivate sets it.
		/// </summary>
		public void execute( out bool aP0_IsExternalAuthentication ,
							 out bool aP1_ExternalRoles )
		{
			this.AV8IsExternalAuthentication = false ;
			this.AV10ExternalRoles = false ;
			initialize();
			executePrivate();
			aP0_IsExternalAuthentication=this.AV8IsExternalAuthentication;
			aP1_ExternalRoles=this.AV10ExternalRoles;
		}

		/// <summary>
		/// Same run as execute, with the roles flag as the return value and the enabled flag
		/// through the out parameter.
		/// </summary>
		public bool executeUdp( out bool aP0_IsExternalAuthentication )
		{
			this.AV8IsExternalAuthentication = false ;
			this.AV10ExternalRoles = false ;
			initialize();
			executePrivate();
			aP0_IsExternalAuthentication=this.AV8IsExternalAuthentication;
			aP1_ExternalRoles=this.AV10ExternalRoles;
			return AV10ExternalRoles ;
		}

		/// <summary>
		/// Queues the work on another instance and returns without waiting for it.
		/// </summary>
		public void executeSubmit( out bool aP0_IsExternalAuthentication ,
								   out bool aP1_ExternalRoles )
		{
			externalwsconfiguration objexternalwsconfiguration;
			objexternalwsconfiguration = new externalwsconfiguration();
			objexternalwsconfiguration.AV8IsExternalAuthentication = false ;
			objexternalwsconfiguration.AV10ExternalRoles = false ;
			objexternalwsconfiguration.context.SetSubmitInitialConfig(context);
			objexternalwsconfiguration.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(Object)(objexternalwsconfiguration));
			aP0_IsExternalAuthentication=this.AV8IsExternalAuthentication;
			aP1_ExternalRoles=this.AV10ExternalRoles;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((externalwsconfiguration)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate()
		{
			// The settings object is filled by getauthenticationtypews through the temporary,
			// because an out argument needs its own variable.
			GXt_SdtExternalAuthenticationWS1 = AV9WS;
			new getauthenticationtypews(context ).execute( out  GXt_SdtExternalAuthenticationWS1) ;
			AV9WS = GXt_SdtExternalAuthenticationWS1;
			AV8IsExternalAuthentication = AV9WS.gxTpr_Isenabled;
			if ( AV8IsExternalAuthentication )
			{
				// Roles are external only when the configured function compares equal to
				// "AuthenticationAndRoles"; any other function means authentication only.
				AV10ExternalRoles = (bool)(((StringUtil.StrCmp(AV9WS.gxTpr_Function, "AuthenticationAndRoles")==0)));
			}
			else
			{
				// When external authentication is disabled, the roles flag is false whatever the
				// function setting holds.
				AV10ExternalRoles = false;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Both the settings object and its temporary are recreated for each run.
			AV9WS = new SdtExternalAuthenticationWS(context);
			GXt_SdtExternalAuthenticationWS1 = new SdtExternalAuthenticationWS(context);
			context.Gx_err = 0;
		}

		private bool AV10ExternalRoles ;
		private bool AV8IsExternalAuthentication ;
		private SdtExternalAuthenticationWS AV9WS ;
		private SdtExternalAuthenticationWS GXt_SdtExternalAuthenticationWS1 ;
		private bool aP0_IsExternalAuthentication ;
		private bool aP1_ExternalRoles ;
	}

}
namespace GeneXus.Programs {
	/// <summary>
	/// Splits a string into KeyValuePair items using one separator between items and another
	/// between key and value.
	/// </summary>
	public class parsekeyvaluepairlist : GXProcedure {
		public parsekeyvaluepairlist( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			 IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		public parsekeyvaluepairlist( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// A new result collection is made on each call, and executePrivate clears it again before
		/// filling it.
		/// </summary>
		public void execute( string aP0_Str ,
							 string aP1_ItemSeparator ,
							 string aP2_ValueSeparator ,
							 out IGxCollection aP3_KeyValuePairs )
		{
			this.AV10Str = aP0_Str;
			this.AV11ItemSeparator = aP1_ItemSeparator;
			this.AV12ValueSeparator = aP2_ValueSeparator;
			this.AV9KeyValuePairs = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_KeyValuePairs=this.AV9KeyValuePairs;
		}

		/// <summary>
		/// Same run as execute, returning the pair collection directly.
		/// </summary>
		public IGxCollection executeUdp( string aP0_Str ,
										 string aP1_ItemSeparator ,
										 string aP2_ValueSeparator )
		{
			this.AV10Str = aP0_Str;
			this.AV11ItemSeparator = aP1_ItemSeparator;
			this.AV12ValueSeparator = aP2_ValueSeparator;
			this.AV9KeyValuePairs = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_KeyValuePairs=this.AV9KeyValuePairs;
			return AV9KeyValuePairs ;
		}

		/// <summary>
		/// Queues the parse on another instance and returns without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_Str ,
								   string aP1_ItemSeparator ,
								   string aP2_ValueSeparator ,
								   out IGxCollection aP3_KeyValuePairs )
		{
			parsekeyvaluepairlist objparsekeyvaluepairlist;
			objparsekeyvaluepairlist = new parsekeyvaluepairlist();
			objparsekeyvaluepairlist.AV10Str = aP0_Str;
			objparsekeyvaluepairlist.AV11ItemSeparator = aP1_ItemSeparator;
			objparsekeyvaluepairlist.AV12ValueSeparator = aP2_ValueSeparator;
			objparsekeyvaluepairlist.AV9KeyValuePairs = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs") ;
			objparsekeyvaluepairlist.context.SetSubmitInitialConfig(context);
			objparsekeyvaluepairlist.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(Object)(objparsekeyvaluepairlist));
			aP3_KeyValuePairs=this.AV9KeyValuePairs;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((parsekeyvaluepairlist)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate()
		{
			AV9KeyValuePairs.Clear();
			// An empty input string gives an empty collection without any splitting.
			if ( StringUtil.StrCmp(AV10Str, "") != 0 )
			{
				// Both separators are handed to GxRegex.Split as patterns, so a separator is read
				// as a regular expression, not as literal text.
				AV13ColItems = GxRegex.Split(AV10Str,AV11ItemSeparator);
				AV20GXV1 = 1;
				while ( AV20GXV1 <= AV13ColItems.Count )
				{
					AV14Item = AV13ColItems.GetString(AV20GXV1);
					// Empty items, such as those from a doubled or trailing item separator, are
					// skipped.
					if ( StringUtil.StrCmp(AV14Item, "") != 0 )
					{
						// Only the first two pieces are used: with "=" as the value separator,
						// "x=1=2" gives key "x" and value "1", and "=2" is dropped.
						AV15ColStrAux = GxRegex.Split(AV14Item,AV12ValueSeparator);
						AV16Key = AV15ColStrAux.GetString(1);
						AV17Value = AV15ColStrAux.GetString(2);
						// Items with an empty key, such as "=5", add nothing to the result.
						if ( StringUtil.StrCmp(AV16Key, "") != 0 )
						{
							// A new pair object is made for each entry, so no two entries in the
							// result share one instance.
							AV8KeyValuePair = new SdtKeyValuePair(context);
							AV8KeyValuePair.gxTpr_Key = AV16Key;
							AV8KeyValuePair.gxTpr_Value = AV17Value;
							AV9KeyValuePairs.Add(AV8KeyValuePair, 0);
						}
					}
					AV20GXV1 = (int)(AV20GXV1+1);
				}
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the split buffers, the key and value strings and the pair holder, and clears the
		/// context error code.
		/// </summary>
		public override void initialize( )
		{
			AV13ColItems = new GxSimpleCollection();
			AV14Item = "";
			AV15ColStrAux = new GxSimpleCollection();
			AV16Key = "";
			AV17Value = "";
			AV8KeyValuePair = new SdtKeyValuePair(context);
			context.Gx_err = 0;
		}

		private int AV20GXV1 ;
		private string AV10Str ;
		private string AV11ItemSeparator ;
		private string AV12ValueSeparator ;
		private string AV14Item ;
		private string AV16Key ;
		private string AV17Value ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV13ColItems ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV15ColStrAux ;
		[ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
		private IGxCollection AV9KeyValuePairs ;
		private SdtKeyValuePair AV8KeyValuePair ;
		private IGxCollection aP3_KeyValuePairs ;
	}

}
