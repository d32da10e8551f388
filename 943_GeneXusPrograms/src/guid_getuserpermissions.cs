/*
 * Lists a user's GAM permissions on the application tied to a metadata object. getuserpermissions
 * resolves that application with getgamapplicationformetadata and loads the user by GUID. It then
 * builds a permission filter from the name filter, application id and access type, and queries the
 * user with getallpermissions or getpermissions depending on the inherited flag. GAM errors from
 * the user load or the query are turned into GXquery errors by gamerrorstogxqueryerrors.
 * getkbobjectuserpermissions forwards its arguments to getuserpermissions with the access type
 * fixed to "A". Both follow one pattern: an entry point sets the fields, calls initialize and then
 * executePrivate, which ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public class getuserpermissions : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: owns its context and sets IsMain, so cleanup closes the
		/// connections after the run.
		/// </summary>
		public getuserpermissions( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested constructor: shares the caller's context and keeps IsMain false, so the caller's
		/// connections stay open after cleanup.
		/// </summary>
		public getuserpermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both outputs start as empty collections. If the metadata lookup fails, the permission
		/// list is returned still empty, together with the lookup's errors.
		/// </summary>
		public void execute( string aP0_MetaId ,
		                     string aP1_UserGUID ,
		                     string aP2_AccessType ,
		                     string aP3_NameFilter ,
		                     bool aP4_IncludeProperties ,
		                     bool aP5_IncludeInheritedPermissions ,
		                     out IGxCollection aP6_GXqueryErrors ,
		                     out IGxCollection aP7_GAMPermissions )
		{
			this.AV18MetaId = aP0_MetaId;
			this.AV16UserGUID = aP1_UserGUID;
			this.AV22AccessType = aP2_AccessType;
			this.AV14NameFilter = aP3_NameFilter;
			this.AV19IncludeProperties = aP4_IncludeProperties;
			this.AV20IncludeInheritedPermissions = aP5_IncludeInheritedPermissions;
			this.AV21GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV12GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP6_GXqueryErrors=this.AV21GXqueryErrors;
			aP7_GAMPermissions=this.AV12GAMPermissions;
		}

		/// <summary>
		/// Same run as execute, but the permission list is also the return value; the errors still
		/// come back through the out parameter.
		/// </summary>
		public IGxCollection executeUdp( string aP0_MetaId ,
		                                 string aP1_UserGUID ,
		                                 string aP2_AccessType ,
		                                 string aP3_NameFilter ,
		                                 bool aP4_IncludeProperties ,
		                                 bool aP5_IncludeInheritedPermissions ,
		                                 out IGxCollection aP6_GXqueryErrors )
		{
			this.AV18MetaId = aP0_MetaId;
			this.AV16UserGUID = aP1_UserGUID;
			this.AV22AccessType = aP2_AccessType;
			this.AV14NameFilter = aP3_NameFilter;
			this.AV19IncludeProperties = aP4_IncludeProperties;
			this.AV20IncludeInheritedPermissions = aP5_IncludeInheritedPermissions;
			this.AV21GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV12GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP6_GXqueryErrors=this.AV21GXqueryErrors;
			aP7_GAMPermissions=this.AV12GAMPermissions;
			return AV12GAMPermissions ;
		}

		/// <summary>
		/// Background variant: a new instance with the caller's submit configuration is queued on
		/// the thread pool, and the out values are read from this instance's fields.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
		                           string aP1_UserGUID ,
		                           string aP2_AccessType ,
		                           string aP3_NameFilter ,
		                           bool aP4_IncludeProperties ,
		                           bool aP5_IncludeInheritedPermissions ,
		                           out IGxCollection aP6_GXqueryErrors ,
		                           out IGxCollection aP7_GAMPermissions )
		{
			getuserpermissions objgetuserpermissions;
			objgetuserpermissions = new getuserpermissions();
			objgetuserpermissions.AV18MetaId = aP0_MetaId;
			objgetuserpermissions.AV16UserGUID = aP1_UserGUID;
			objgetuserpermissions.AV22AccessType = aP2_AccessType;
			objgetuserpermissions.AV14NameFilter = aP3_NameFilter;
			objgetuserpermissions.AV19IncludeProperties = aP4_IncludeProperties;
			objgetuserpermissions.AV20IncludeInheritedPermissions = aP5_IncludeInheritedPermissions;
			objgetuserpermissions.AV21GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgetuserpermissions.AV12GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
			objgetuserpermissions.context.SetSubmitInitialConfig(context);
			objgetuserpermissions.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetuserpermissions);
			aP6_GXqueryErrors=this.AV21GXqueryErrors;
			aP7_GAMPermissions=this.AV12GAMPermissions;
		}

		/// <summary>
		/// Thread-pool callback: an exception from the run is logged under a fixed event source and
		/// then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getuserpermissions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The callee's error collection replaces AV21GXqueryErrors; any error there skips the
			// user load and the permission query entirely.
			GXt_SdtGAMApplication1 = AV17GAMApplication;
			new getgamapplicationformetadata(context ).execute( AV18MetaId, out  AV21GXqueryErrors, out  GXt_SdtGAMApplication1) ;
			AV17GAMApplication = GXt_SdtGAMApplication1;
			if ( AV21GXqueryErrors.Count == 0 )
			{
				// load reports its outcome through success(); on failure, the user's own errors
				// are fetched with geterrors in the else branch and converted.
				AV13GAMUser.load(AV16UserGUID);
				if ( AV13GAMUser.success() )
				{
					// The filter limits the query to the caller's name filter, the resolved
					// application's id and the given access type string, which
					// getkbobjectuserpermissions sets to "A".
					AV11GAMPermissionFilter.gxTpr_Name = AV14NameFilter;
					AV11GAMPermissionFilter.gxTpr_Applicationid = AV17GAMApplication.gxTpr_Id;
					AV11GAMPermissionFilter.gxTpr_Accesstype = AV22AccessType;
					// Loadproperties is only ever set to true here; when IncludeProperties is
					// false, the filter keeps the default of the new SdtGAMPermissionFilter that
					// initialize creates for this run.
					if ( AV19IncludeProperties )
					{
						AV11GAMPermissionFilter.gxTpr_Loadproperties = true;
					}
					// The inherited flag chooses between getallpermissions and getpermissions;
					// both fill AV9GAMErrors through their out parameter.
					if ( AV20IncludeInheritedPermissions )
					{
						AV12GAMPermissions = AV13GAMUser.getallpermissions(AV11GAMPermissionFilter, out  AV9GAMErrors) ;
					}
					else
					{
						AV12GAMPermissions = AV13GAMUser.getpermissions(AV11GAMPermissionFilter, out  AV9GAMErrors) ;
					}
					// The permission list from the query is kept in either case; GAM errors are
					// converted only when at least one is present.
					if ( AV9GAMErrors.Count > 0 )
					{
						GXt_objcol_SdtGXqueryError2 = AV21GXqueryErrors;
						// gamerrorstogxqueryerrors writes its result through the out parameter,
						// replacing AV21GXqueryErrors, which was empty here because the metadata
						// lookup succeeded.
						new gamerrorstogxqueryerrors(context ).execute( AV9GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
						AV21GXqueryErrors = GXt_objcol_SdtGXqueryError2;
					}
				}
				else
				{
					// User-load failure: the permission list stays empty and only the converted
					// load errors are returned.
					AV9GAMErrors = AV13GAMUser.geterrors();
					GXt_objcol_SdtGXqueryError2 = AV21GXqueryErrors;
					new gamerrorstogxqueryerrors(context ).execute( AV9GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
					AV21GXqueryErrors = GXt_objcol_SdtGXqueryError2;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes the connections only when this instance created its own context, then calls
		/// exitApplication.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Runs after the inputs are set, so it creates fresh working objects (application, user,
		/// filter, GAM errors) without touching the inputs or the output collections.
		/// </summary>
		public override void initialize( )
		{
			AV17GAMApplication = new SdtGAMApplication(context);
			GXt_SdtGAMApplication1 = new SdtGAMApplication(context);
			AV13GAMUser = new SdtGAMUser(context);
			AV11GAMPermissionFilter = new SdtGAMPermissionFilter(context);
			AV9GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		private string AV18MetaId ;
		private string AV16UserGUID ;
		private string AV22AccessType ;
		private string AV14NameFilter ;
		private bool AV19IncludeProperties ;
		private bool AV20IncludeInheritedPermissions ;
		private IGxCollection aP6_GXqueryErrors ;
		private IGxCollection aP7_GAMPermissions ;
		/// <summary>
		/// GAM-side errors, kept apart from the GXquery errors until gamerrorstogxqueryerrors
		/// converts them.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV9GAMErrors ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private IGxCollection AV12GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV21GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError2 ;
		private SdtGAMApplication AV17GAMApplication ;
		private SdtGAMApplication GXt_SdtGAMApplication1 ;
		private SdtGAMUser AV13GAMUser ;
		private SdtGAMPermissionFilter AV11GAMPermissionFilter ;
	}

	/// <summary>
	/// Takes the same inputs as getuserpermissions except the access type, and returns its errors
	/// and permission list unchanged.
	/// </summary>
	public class getkbobjectuserpermissions : GXProcedure
	{
		public getkbobjectuserpermissions( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		public getkbobjectuserpermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The outputs are created empty here, but the forwarded call replaces both through its out
		/// parameters.
		/// </summary>
		public void execute( string aP0_MetaId ,
		                     string aP1_UserGUID ,
		                     string aP2_NameFilter ,
		                     bool aP3_IncludeProperties ,
		                     bool aP4_IncludeInheritedPermissions ,
		                     out IGxCollection aP5_GXqueryErrors ,
		                     out IGxCollection aP6_GAMPermissions )
		{
			this.AV12MetaId = aP0_MetaId;
			this.AV14UserGUID = aP1_UserGUID;
			this.AV13NameFilter = aP2_NameFilter;
			this.AV11IncludeProperties = aP3_IncludeProperties;
			this.AV10IncludeInheritedPermissions = aP4_IncludeInheritedPermissions;
			this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV8GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP5_GXqueryErrors=this.AV9GXqueryErrors;
			aP6_GAMPermissions=this.AV8GAMPermissions;
		}

		public IGxCollection executeUdp( string aP0_MetaId ,
		                                 string aP1_UserGUID ,
		                                 string aP2_NameFilter ,
		                                 bool aP3_IncludeProperties ,
		                                 bool aP4_IncludeInheritedPermissions ,
		                                 out IGxCollection aP5_GXqueryErrors )
		{
			this.AV12MetaId = aP0_MetaId;
			this.AV14UserGUID = aP1_UserGUID;
			this.AV13NameFilter = aP2_NameFilter;
			this.AV11IncludeProperties = aP3_IncludeProperties;
			this.AV10IncludeInheritedPermissions = aP4_IncludeInheritedPermissions;
			this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV8GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP5_GXqueryErrors=this.AV9GXqueryErrors;
			aP6_GAMPermissions=this.AV8GAMPermissions;
			return AV8GAMPermissions ;
		}

		/// <summary>
		/// Background variant, same as the other procedures: the queued instance runs separately,
		/// and the out values come from this instance's fields.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
		                           string aP1_UserGUID ,
		                           string aP2_NameFilter ,
		                           bool aP3_IncludeProperties ,
		                           bool aP4_IncludeInheritedPermissions ,
		                           out IGxCollection aP5_GXqueryErrors ,
		                           out IGxCollection aP6_GAMPermissions )
		{
			getkbobjectuserpermissions objgetkbobjectuserpermissions;
			objgetkbobjectuserpermissions = new getkbobjectuserpermissions();
			objgetkbobjectuserpermissions.AV12MetaId = aP0_MetaId;
			objgetkbobjectuserpermissions.AV14UserGUID = aP1_UserGUID;
			objgetkbobjectuserpermissions.AV13NameFilter = aP2_NameFilter;
			objgetkbobjectuserpermissions.AV11IncludeProperties = aP3_IncludeProperties;
			objgetkbobjectuserpermissions.AV10IncludeInheritedPermissions = aP4_IncludeInheritedPermissions;
			objgetkbobjectuserpermissions.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgetkbobjectuserpermissions.AV8GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
			objgetkbobjectuserpermissions.context.SetSubmitInitialConfig(context);
			objgetkbobjectuserpermissions.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetkbobjectuserpermissions);
			aP5_GXqueryErrors=this.AV9GXqueryErrors;
			aP6_GAMPermissions=this.AV8GAMPermissions;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getkbobjectuserpermissions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Passes this instance's context, so getuserpermissions runs with IsMain false and the
			// connections are left for this procedure's own cleanup to close.
			new getuserpermissions(context ).execute( AV12MetaId, AV14UserGUID, "A", AV13NameFilter, AV11IncludeProperties, AV10IncludeInheritedPermissions, out  AV9GXqueryErrors, out  AV8GAMPermissions) ;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Only the error flag is reset, since this wrapper keeps no working objects of its own.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV12MetaId ;
		private string AV14UserGUID ;
		private string AV13NameFilter ;
		private bool AV11IncludeProperties ;
		private bool AV10IncludeInheritedPermissions ;
		private IGxCollection aP5_GXqueryErrors ;
		private IGxCollection aP6_GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private IGxCollection AV8GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV9GXqueryErrors ;
	}

}
