/*
 * Exports the security setup linked to one metadata id as four JSON strings: the users, the roles,
 * one record per user listing its role GUIDs, and one record per permission held by any user or
 * role. The execute entry points seed the fields, call initialize to build empty collections, and
 * run executePrivate. executePrivate chains repository lookup, two repository connections, user
 * and role retrieval and the two S subroutines, and each stage runs only while the shared error
 * collection is still empty. Called procedures replace that shared collection with their own error
 * output, and it is handed back to the caller. The JSON outputs are produced even after a failure,
 * from whatever had been gathered.
 */
using System;
using System.Threading;

namespace GeneXus.Programs
{
	using GeneXus.Utils;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.Data.NTier;
	using Jalnora.GXquery.SD;
	public class exportgaminfo : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores and sets IsMain, so cleanup will
		/// close the connections this run opened.
		/// </summary>
		public exportgaminfo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}
		/// <summary>
		/// Nested use: runs on the caller's context, and IsMain stays false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public exportgaminfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run. initialize must follow the field seeding and precede executePrivate,
		/// because it creates every collection the run appends to; the outputs then take whatever
		/// executePrivate left in the fields.
		/// </summary>
		public void execute( string aP0_MetaId ,
							 SdtLogger aP1_Log ,
							 out string aP2_ReferencedUsersJSON ,
							 out string aP3_ReferencedRolesJSON ,
							 out string aP4_UserMemRoleCollectionJSON ,
							 out string aP5_PermissionsJSON ,
							 out IGxCollection aP6_GXqueryErrors )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV52Log = aP1_Log;
			this.AV42ReferencedUsersJSON = "" ;
			this.AV43ReferencedRolesJSON = "" ;
			this.AV47UserMemRoleCollectionJSON = "" ;
			this.AV44PermissionsJSON = "" ;
			this.AV49GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP2_ReferencedUsersJSON=this.AV42ReferencedUsersJSON;
			aP3_ReferencedRolesJSON=this.AV43ReferencedRolesJSON;
			aP4_UserMemRoleCollectionJSON=this.AV47UserMemRoleCollectionJSON;
			aP5_PermissionsJSON=this.AV44PermissionsJSON;
			aP6_GXqueryErrors=this.AV49GXqueryErrors;
		}

		/// <summary>
		/// Same sequence as execute, but the error collection is also returned as the result.
		/// </summary>
		public IGxCollection executeUdp( string aP0_MetaId ,
										 SdtLogger aP1_Log ,
										 out string aP2_ReferencedUsersJSON ,
										 out string aP3_ReferencedRolesJSON ,
										 out string aP4_UserMemRoleCollectionJSON ,
										 out string aP5_PermissionsJSON )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV52Log = aP1_Log;
			this.AV42ReferencedUsersJSON = "" ;
			this.AV43ReferencedRolesJSON = "" ;
			this.AV47UserMemRoleCollectionJSON = "" ;
			this.AV44PermissionsJSON = "" ;
			this.AV49GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP2_ReferencedUsersJSON=this.AV42ReferencedUsersJSON;
			aP3_ReferencedRolesJSON=this.AV43ReferencedRolesJSON;
			aP4_UserMemRoleCollectionJSON=this.AV47UserMemRoleCollectionJSON;
			aP5_PermissionsJSON=this.AV44PermissionsJSON;
			aP6_GXqueryErrors=this.AV49GXqueryErrors;
			return AV49GXqueryErrors ;
		}

		/// <summary>
		/// Runs the export on a thread pool thread, using a new instance whose context is
		/// configured from this one by SetSubmitInitialConfig; the call returns without waiting for
		/// that run to finish.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
								   SdtLogger aP1_Log ,
								   out string aP2_ReferencedUsersJSON ,
								   out string aP3_ReferencedRolesJSON ,
								   out string aP4_UserMemRoleCollectionJSON ,
								   out string aP5_PermissionsJSON ,
								   out IGxCollection aP6_GXqueryErrors )
		{
			exportgaminfo objexportgaminfo;
			objexportgaminfo = new exportgaminfo();
			objexportgaminfo.AV8MetaId = aP0_MetaId;
			objexportgaminfo.AV52Log = aP1_Log;
			objexportgaminfo.AV42ReferencedUsersJSON = "" ;
			objexportgaminfo.AV43ReferencedRolesJSON = "" ;
			objexportgaminfo.AV47UserMemRoleCollectionJSON = "" ;
			objexportgaminfo.AV44PermissionsJSON = "" ;
			objexportgaminfo.AV49GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objexportgaminfo.context.SetSubmitInitialConfig(context);
			objexportgaminfo.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objexportgaminfo);
			aP2_ReferencedUsersJSON=this.AV42ReferencedUsersJSON;
			aP3_ReferencedRolesJSON=this.AV43ReferencedRolesJSON;
			aP4_UserMemRoleCollectionJSON=this.AV47UserMemRoleCollectionJSON;
			aP5_PermissionsJSON=this.AV44PermissionsJSON;
			aP6_GXqueryErrors=this.AV49GXqueryErrors;
		}

		/// <summary>
		/// Thread pool entry point: any exception from the run is written to the event log under a
		/// fixed source name before being rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((exportgaminfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		/// <summary>
		/// Every stage after the first connection tests the error count, so the first procedure
		/// that reports errors stops all later stages, while serialization and endsection still
		/// run. The first connection goes to the fixed "GAM-Manager" repository, where the name for
		/// the resolved id is looked up; the second connects to that named repository, which users
		/// and roles are then read from.
		/// </summary>
		private void executePrivate( )
		{
			AV52Log.startsection("Export security information") ;
			GXt_int1 = AV48RepositoryId;
			// Resolves the repository id linked to the metadata id; GXt_int1 carries the out value
			// back into AV48RepositoryId.
			new getmetadatarepository(context ).execute(  AV8MetaId, out  GXt_int1) ;
			AV48RepositoryId = GXt_int1;
			GXt_objcol_SdtGXqueryError2 = AV49GXqueryErrors;
			new connecttogamrepository(context ).execute(  "GAM-Manager", out  GXt_objcol_SdtGXqueryError2) ;
			AV49GXqueryErrors = GXt_objcol_SdtGXqueryError2;
			if ( AV49GXqueryErrors.Count == 0 )
			{
				GXt_char3 = AV53RepositoryName;
				// The error collection is passed directly as an out argument, so whatever this
				// call returns replaces it.
				new getrepositoryname(context ).execute(  AV48RepositoryId, out  AV49GXqueryErrors, out  GXt_char3) ;
				AV53RepositoryName = GXt_char3;
			}
			if ( AV49GXqueryErrors.Count == 0 )
			{
				GXt_objcol_SdtGXqueryError2 = AV49GXqueryErrors;
				new connecttogamrepository(context ).execute(  AV53RepositoryName, out  GXt_objcol_SdtGXqueryError2) ;
				AV49GXqueryErrors = GXt_objcol_SdtGXqueryError2;
			}
			if ( AV49GXqueryErrors.Count == 0 )
			{
				GXt_objcol_SdtGXqueryError2 = AV14AllUsers;
				GXt_objcol_SdtGAMObject4 = GXt_objcol_SdtGXqueryError2;
				// An empty filter string is passed, so the full user list is requested.
				new getusers(context ).execute(  "", out  AV49GXqueryErrors, out  GXt_objcol_SdtGAMObject4) ;
				GXt_objcol_SdtGXqueryError2 = GXt_objcol_SdtGAMObject4;
				AV14AllUsers = GXt_objcol_SdtGXqueryError2;
			}
			if ( AV49GXqueryErrors.Count == 0 )
			{
				GXt_objcol_SdtGAMObject4 = AV15AllRoles;
				new getroles(context ).execute(  "",  false, out  AV49GXqueryErrors, out  GXt_objcol_SdtGAMObject4) ;
				AV15AllRoles = GXt_objcol_SdtGAMObject4;
			}
			if ( AV49GXqueryErrors.Count == 0 )
			{
				// S1137 reads AV28GAMObjects, so it is pointed first at the users and then at the
				// roles. AV30Permissions is not cleared between the two calls, so all user records
				// come before role records.
				AV28GAMObjects = AV14AllUsers;
				/* Execute user subroutine: S1137 */
				S1137 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			if ( AV49GXqueryErrors.Count == 0 )
			{
				AV28GAMObjects = AV15AllRoles;
				/* Execute user subroutine: S1137 */
				S1137 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			if ( AV49GXqueryErrors.Count == 0 )
			{
				/* Execute user subroutine: S1279 */
				S1279 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			// Serialized without formatting; on an error path these hold only what was collected
			// before the failing stage.
			AV42ReferencedUsersJSON = AV14AllUsers.ToJSonString(false) ;
			AV43ReferencedRolesJSON = AV15AllRoles.ToJSonString(false) ;
			AV44PermissionsJSON = AV30Permissions.ToJSonString(false) ;
			AV47UserMemRoleCollectionJSON = AV46UserMemRoleCollection.ToJSonString(false) ;
			// The section is closed as successful only when no errors were collected.
			AV52Log.endsection("Export security information", AV49GXqueryErrors.Count==0) ;
			cleanup();
		}

		/// <summary>
		/// Builds one export record per permission of each GAM object in AV28GAMObjects, appending
		/// to AV30Permissions. Objects typed "User" are queried by GUID through the user permission
		/// procedures; any other type is queried by Id through the role procedures. Each object
		/// gets a KB object permission query and, only if that succeeds, a task permission query.
		/// </summary>
		protected void S1137( )
		{
			/* 'LOADGAMOBJECTSCOLLECTIONSTOEXPORT' Routine */
			AV56GXV1 = 1;
			// Collections are 1-based, so the index runs from 1 to Count inclusive.
			while ( AV56GXV1 <= AV28GAMObjects.Count )
			{
				AV27GAMObject = ((SdtGAMObject)AV28GAMObjects.Item(AV56GXV1));
				if ( StringUtil.StrCmp(AV27GAMObject.gxTpr_Type, "User") == 0 )
				{
					GXt_objcol_SdtGAMObject4 = AV50GAMKBObjectPermissions;
					GXt_objcol_SdtGXqueryError2 = GXt_objcol_SdtGAMObject4;
					new getkbobjectuserpermissions(context ).execute(  AV8MetaId,  AV27GAMObject.gxTpr_Guid,  "",  true,  false, out  AV49GXqueryErrors, out  GXt_objcol_SdtGXqueryError2) ;
					GXt_objcol_SdtGAMObject4 = GXt_objcol_SdtGXqueryError2;
					AV50GAMKBObjectPermissions = GXt_objcol_SdtGAMObject4;
					if ( AV49GXqueryErrors.Count == 0 )
					{
						GXt_objcol_SdtGAMObject4 = AV51GAMTaskPermissions;
						GXt_objcol_SdtGXqueryError2 = GXt_objcol_SdtGAMObject4;
						new gettaskuserpermissions(context ).execute(  AV8MetaId,  AV27GAMObject.gxTpr_Guid,  "",  false,  false, out  AV49GXqueryErrors, out  GXt_objcol_SdtGXqueryError2) ;
						GXt_objcol_SdtGAMObject4 = GXt_objcol_SdtGXqueryError2;
						AV51GAMTaskPermissions = GXt_objcol_SdtGAMObject4;
					}
				}
				else
				{
					GXt_objcol_SdtGAMObject4 = AV50GAMKBObjectPermissions;
					GXt_objcol_SdtGXqueryError2 = GXt_objcol_SdtGAMObject4;
					new getkbobjectrolepermissions(context ).execute(  AV8MetaId,  AV27GAMObject.gxTpr_Id,  "",  true, out  AV49GXqueryErrors, out  GXt_objcol_SdtGXqueryError2) ;
					GXt_objcol_SdtGAMObject4 = GXt_objcol_SdtGXqueryError2;
					AV50GAMKBObjectPermissions = GXt_objcol_SdtGAMObject4;
					if ( AV49GXqueryErrors.Count == 0 )
					{
						GXt_objcol_SdtGAMObject4 = AV51GAMTaskPermissions;
						GXt_objcol_SdtGXqueryError2 = GXt_objcol_SdtGAMObject4;
						new gettaskrolepermissions(context ).execute(  AV8MetaId,  AV27GAMObject.gxTpr_Id,  "",  false, out  AV49GXqueryErrors, out  GXt_objcol_SdtGXqueryError2) ;
						GXt_objcol_SdtGAMObject4 = GXt_objcol_SdtGXqueryError2;
						AV51GAMTaskPermissions = GXt_objcol_SdtGAMObject4;
					}
				}
				// An error ends the whole routine: the remaining objects are skipped, while
				// records already appended stay in AV30Permissions.
				if ( AV49GXqueryErrors.Count > 0 )
				{
					return;
				}
				// Cleared for each object so the merged list holds only that object's permissions.
				// Example: 2 KB object permissions and 1 task permission give 3 merged entries,
				// hence 3 export records.
				AV16GAMPermissions.Clear();
				AV57GXV2 = 1;
				while ( AV57GXV2 <= AV50GAMKBObjectPermissions.Count )
				{
					AV20GAMPermission = ((SdtGAMPermission)AV50GAMKBObjectPermissions.Item(AV57GXV2));
					AV16GAMPermissions.Add(AV20GAMPermission, 0);
					AV57GXV2 = (int)(AV57GXV2+1);
				}
				AV58GXV3 = 1;
				while ( AV58GXV3 <= AV51GAMTaskPermissions.Count )
				{
					AV20GAMPermission = ((SdtGAMPermission)AV51GAMTaskPermissions.Item(AV58GXV3));
					AV16GAMPermissions.Add(AV20GAMPermission, 0);
					AV58GXV3 = (int)(AV58GXV3+1);
				}
				if ( AV16GAMPermissions.Count > 0 )
				{
					AV59GXV4 = 1;
					while ( AV59GXV4 <= AV16GAMPermissions.Count )
					{
						AV20GAMPermission = ((SdtGAMPermission)AV16GAMPermissions.Item(AV59GXV4));
						// Every record stores the object's type and GUID, even for roles that were
						// queried by Id, and the permission name is trimmed.
						AV29Permission = new SdtGAMObjectAppPrm_EXPORT(context);
						AV29Permission.gxTpr_Gamobjecttype = AV27GAMObject.gxTpr_Type;
						AV29Permission.gxTpr_Gamobjectguid = AV27GAMObject.gxTpr_Guid;
						AV29Permission.gxTpr_Permissionname = StringUtil.Trim( AV20GAMPermission.gxTpr_Name);
						AV60GXV5 = 1;
						// Each permission property is copied with its id and value trimmed.
						while ( AV60GXV5 <= AV20GAMPermission.gxTpr_Properties.Count )
						{
							AV40GAMProperty = ((SdtGAMProperty)AV20GAMPermission.gxTpr_Properties.Item(AV60GXV5));
							AV41Property = new SdtGAMObjectAppPrm_EXPORT_Property(context);
							AV41Property.gxTpr_Id = StringUtil.Trim( AV40GAMProperty.gxTpr_Id);
							AV41Property.gxTpr_Value = StringUtil.Trim( AV40GAMProperty.gxTpr_Value);
							AV29Permission.gxTpr_Properties.Add(AV41Property, 0);
							AV60GXV5 = (int)(AV60GXV5+1);
						}
						AV30Permissions.Add(AV29Permission, 0);
						AV59GXV4 = (int)(AV59GXV4+1);
					}
				}
				AV56GXV1 = (int)(AV56GXV1+1);
			}
		}

		/// <summary>
		/// Builds one membership record per user in AV14AllUsers, holding the user GUID and the
		/// GUIDs of that user's roles, in the order getuserroles returns them.
		/// </summary>
		protected void S1279( )
		{
			/* 'LOADUSERROLECOLLECTIONTOEXPORT' Routine */
			AV61GXV6 = 1;
			while ( AV61GXV6 <= AV14AllUsers.Count )
			{
				AV38User = ((SdtGAMObject)AV14AllUsers.Item(AV61GXV6));
				AV45UserMemRole = new SdtUserMemRole_EXPORT(context);
				AV45UserMemRole.gxTpr_Userguid = AV38User.gxTpr_Guid;
				new getuserroles(context ).execute(  AV38User.gxTpr_Guid, out  AV34Roles, out  AV49GXqueryErrors) ;
				// On error the current user's record is not appended, and later users are not
				// processed.
				if ( AV49GXqueryErrors.Count > 0 )
				{
					return;
				}
				if ( AV34Roles.Count > 0 )
				{
					AV62GXV7 = 1;
					while ( AV62GXV7 <= AV34Roles.Count )
					{
						AV35Role = ((SdtGAMObject)AV34Roles.Item(AV62GXV7));
						AV45UserMemRole.gxTpr_Roles.Add(AV35Role.gxTpr_Guid, 0);
						AV62GXV7 = (int)(AV62GXV7+1);
					}
				}
				// Appended even when the user has no roles. Example: a user with roles A and B
				// yields a record listing both GUIDs, and a user with none yields a record with an
				// empty roles list.
				AV46UserMemRoleCollection.Add(AV45UserMemRole, 0);
				AV61GXV6 = (int)(AV61GXV6+1);
			}
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context.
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

		/// <summary>
		/// Creates fresh collections for each run, so results never carry over from an earlier
		/// execute on the same instance; it also resets the context error code.
		/// </summary>
		public override void initialize( )
		{
			AV53RepositoryName = "";
			GXt_char3 = "";
			AV14AllUsers = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
			AV15AllRoles = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
			AV28GAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
			AV30Permissions = new GxObjectCollection( context, "GAMObjectAppPrm_EXPORT", "GXquery", "SdtGAMObjectAppPrm_EXPORT", "GeneXus.Programs");
			AV46UserMemRoleCollection = new GxObjectCollection( context, "UserMemRole_EXPORT", "GXquery", "SdtUserMemRole_EXPORT", "GeneXus.Programs");
			AV27GAMObject = new SdtGAMObject(context);
			AV50GAMKBObjectPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			AV51GAMTaskPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			GXt_objcol_SdtGAMObject4 = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
			GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			AV16GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			AV20GAMPermission = new SdtGAMPermission(context);
			AV29Permission = new SdtGAMObjectAppPrm_EXPORT(context);
			AV40GAMProperty = new SdtGAMProperty(context);
			AV41Property = new SdtGAMObjectAppPrm_EXPORT_Property(context);
			AV38User = new SdtGAMObject(context);
			AV45UserMemRole = new SdtUserMemRole_EXPORT(context);
			AV34Roles = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
			AV35Role = new SdtGAMObject(context);
			context.Gx_err = 0;
		}

		private short AV48RepositoryId ;
		/// <summary>
		/// GXt_ fields are scratch slots for out arguments, copied back into the matching AV fields
		/// after each call.
		/// </summary>
		private short GXt_int1 ;
		/// <summary>
		/// 1-based loop indices: GXV1 for S1137's objects, GXV2 to GXV5 for the permission and
		/// property loops, GXV6 and GXV7 for S1279's users and roles.
		/// </summary>
		private int AV56GXV1 ;
		private int AV57GXV2 ;
		private int AV58GXV3 ;
		private int AV59GXV4 ;
		private int AV60GXV5 ;
		private int AV61GXV6 ;
		private int AV62GXV7 ;
		private string AV8MetaId ;
		private string AV53RepositoryName ;
		private string GXt_char3 ;
		private string AV42ReferencedUsersJSON ;
		private string AV43ReferencedRolesJSON ;
		private string AV44PermissionsJSON ;
		private string AV47UserMemRoleCollectionJSON ;
		/// <summary>
		/// Tested after each subroutine call in executePrivate to end the run early through
		/// cleanup.
		/// </summary>
		private bool returnInSub ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV49GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGAMObject ))]
		private IGxCollection AV14AllUsers ;
		[ObjectCollection(ItemType=typeof( SdtGAMObject ))]
		private IGxCollection AV15AllRoles ;
		[ObjectCollection(ItemType=typeof( SdtGAMObject ))]
		private IGxCollection AV28GAMObjects ;
		[ObjectCollection(ItemType=typeof( SdtGAMObject ))]
		private IGxCollection GXt_objcol_SdtGAMObject4 ;
		[ObjectCollection(ItemType=typeof( SdtGAMObject ))]
		private IGxCollection AV34Roles ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private IGxCollection AV50GAMKBObjectPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private IGxCollection AV51GAMTaskPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private IGxCollection AV16GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGAMObjectAppPrm_EXPORT ))]
		private IGxCollection AV30Permissions ;
		[ObjectCollection(ItemType=typeof( SdtUserMemRole_EXPORT ))]
		private IGxCollection AV46UserMemRoleCollection ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError2 ;
		private SdtGAMObject AV27GAMObject ;
		private SdtGAMObject AV38User ;
		private SdtGAMObject AV35Role ;
		private SdtGAMPermission AV20GAMPermission ;
		private SdtGAMProperty AV40GAMProperty ;
		private SdtLogger AV52Log ;
		private SdtGAMObjectAppPrm_EXPORT AV29Permission ;
		private SdtGAMObjectAppPrm_EXPORT_Property AV41Property ;
		private SdtUserMemRole_EXPORT AV45UserMemRole ;
		private string aP2_ReferencedUsersJSON ;
		private string aP3_ReferencedRolesJSON ;
		private string aP4_UserMemRoleCollectionJSON ;
		private string aP5_PermissionsJSON ;
		private IGxCollection aP6_GXqueryErrors ;
	}

}
