/*
 * Returns the GAM permissions a user holds in the GAM application tied to a metadata id, along
 * with any errors as GXquery error items. It first resolves the application through
 * getgamapplicationformetadata. Only when that reports no errors does it load the user by GUID,
 * build a permission filter, and ask the user for either direct or inherited-inclusive
 * permissions. GAM errors from the user load or from the permission query are translated into the
 * error collection by gamerrorstogxqueryerrors. execute returns both collections as out
 * parameters, executeUdp returns the permissions and the errors as an out parameter, and
 * executeSubmit queues the work on a fresh instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getuserpermissions : GXProcedure
	{
		public getuserpermissions( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getuserpermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
                            string aP1_UserGUID ,
                            string aP2_AccessType ,
                            string aP3_NameFilter ,
                            bool aP4_IncludeProperties ,
                            bool aP5_IncludeInheritedPermissions ,
                            out GeneXus.Utils.IGxCollection aP6_GXqueryErrors ,
                            out GeneXus.Utils.IGxCollection aP7_GAMPermissions )
		{
			this.AV18MetaId = aP0_MetaId;
			this.AV16UserGUID = aP1_UserGUID;
			this.AV22AccessType = aP2_AccessType;
			this.AV14NameFilter = aP3_NameFilter;
			this.AV19IncludeProperties = aP4_IncludeProperties;
			this.AV20IncludeInheritedPermissions = aP5_IncludeInheritedPermissions;
			// Both output collections start empty on every call. If the application lookup or the
			// user load fails, the caller therefore gets an empty permission collection.
			this.AV21GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV12GAMPermissions = new GxExternalCollection(context, "SdtGAMPermission", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP6_GXqueryErrors=this.AV21GXqueryErrors;
			aP7_GAMPermissions=this.AV12GAMPermissions;
		}

		public GeneXus.Utils.IGxCollection executeUdp( string aP0_MetaId ,
                                                      string aP1_UserGUID ,
                                                      string aP2_AccessType ,
                                                      string aP3_NameFilter ,
                                                      bool aP4_IncludeProperties ,
                                                      bool aP5_IncludeInheritedPermissions ,
                                                      out GeneXus.Utils.IGxCollection aP6_GXqueryErrors )
		{
			this.AV18MetaId = aP0_MetaId;
			this.AV16UserGUID = aP1_UserGUID;
			this.AV22AccessType = aP2_AccessType;
			this.AV14NameFilter = aP3_NameFilter;
			this.AV19IncludeProperties = aP4_IncludeProperties;
			this.AV20IncludeInheritedPermissions = aP5_IncludeInheritedPermissions;
			this.AV21GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV12GAMPermissions = new GxExternalCollection(context, "SdtGAMPermission", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP6_GXqueryErrors=this.AV21GXqueryErrors;
			aP7_GAMPermissions=this.AV12GAMPermissions;
			return AV12GAMPermissions ;
		}

		/// <summary>
		/// The queued instance receives all six inputs and fresh output collections before
		/// initialize, and the work then runs on the thread pool.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
                                  string aP1_UserGUID ,
                                  string aP2_AccessType ,
                                  string aP3_NameFilter ,
                                  bool aP4_IncludeProperties ,
                                  bool aP5_IncludeInheritedPermissions ,
                                  out GeneXus.Utils.IGxCollection aP6_GXqueryErrors ,
                                  out GeneXus.Utils.IGxCollection aP7_GAMPermissions )
		{
			getuserpermissions objgetuserpermissions;
			objgetuserpermissions = new getuserpermissions();
			objgetuserpermissions.AV18MetaId = aP0_MetaId;
			objgetuserpermissions.AV16UserGUID = aP1_UserGUID;
			objgetuserpermissions.AV22AccessType = aP2_AccessType;
			objgetuserpermissions.AV14NameFilter = aP3_NameFilter;
			objgetuserpermissions.AV19IncludeProperties = aP4_IncludeProperties;
			objgetuserpermissions.AV20IncludeInheritedPermissions = aP5_IncludeInheritedPermissions;
			objgetuserpermissions.AV21GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgetuserpermissions.AV12GAMPermissions = new GxExternalCollection(context, "SdtGAMPermission", "GeneXus.Programs") ;
			objgetuserpermissions.context.SetSubmitInitialConfig(context);
			objgetuserpermissions.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objgetuserpermissions);
			aP6_GXqueryErrors=this.AV21GXqueryErrors;
			aP7_GAMPermissions=this.AV12GAMPermissions;
		}

		private void executePrivateCatch( Object stateInfo )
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
			// GXt_ temporaries carry values through the out parameters of called procedures, and
			// each result is copied back into its AV field right after the call.
			GXt_SdtGAMApplication1 = AV17GAMApplication;
			// The error collection is replaced by whatever the lookup returns, so the test below
			// checks the lookup's errors, not the collection the entry point created.
			new getgamapplicationformetadata(context ).execute(  AV18MetaId, out  AV21GXqueryErrors, out  GXt_SdtGAMApplication1) ;
			AV17GAMApplication = GXt_SdtGAMApplication1;
			// Any lookup error stops here: the user is never loaded and the permission collection
			// stays as the entry point created it.
			if ( AV21GXqueryErrors.Count == 0 )
			{
				AV13GAMUser.load( AV16UserGUID);
				if ( AV13GAMUser.success() )
				{
					// The filter always restricts to the resolved application's id. The name
					// filter and access type are passed through exactly as given.
					AV11GAMPermissionFilter.gxTpr_Name = AV14NameFilter;
					AV11GAMPermissionFilter.gxTpr_Applicationid = AV17GAMApplication.gxTpr_Id;
					AV11GAMPermissionFilter.gxTpr_Accesstype = AV22AccessType;
					// Loadproperties is only ever switched on here. With the flag false, the
					// filter keeps the value it had after initialize.
					if ( AV19IncludeProperties )
					{
						AV11GAMPermissionFilter.gxTpr_Loadproperties = true;
					}
					// With the flag true, getallpermissions is called; with it false,
					// getpermissions is called. Both use the same filter and write their errors
					// into AV9GAMErrors.
					if ( AV20IncludeInheritedPermissions )
					{
						AV12GAMPermissions = AV13GAMUser.getallpermissions(AV11GAMPermissionFilter, out  AV9GAMErrors);
					}
					else
					{
						AV12GAMPermissions = AV13GAMUser.getpermissions(AV11GAMPermissionFilter, out  AV9GAMErrors);
					}
					// Permissions returned alongside errors are kept. The errors are converted and
					// the result replaces the error collection.
					if ( AV9GAMErrors.Count > 0 )
					{
						GXt_objcol_SdtGXqueryError2 = AV21GXqueryErrors;
						new gamerrorstogxqueryerrors(context ).execute( AV9GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
						AV21GXqueryErrors = GXt_objcol_SdtGXqueryError2;
					}
				}
				else
				{
					// A failed load leaves the permission collection empty. The user's own errors
					// are fetched with geterrors and converted the same way as query errors.
					AV9GAMErrors = AV13GAMUser.geterrors();
					GXt_objcol_SdtGXqueryError2 = AV21GXqueryErrors;
					new gamerrorstogxqueryerrors(context ).execute( AV9GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
					AV21GXqueryErrors = GXt_objcol_SdtGXqueryError2;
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the working objects that executePrivate uses. The application object created
		/// here is overwritten by the lookup result.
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

		private String AV18MetaId ;
		private String AV16UserGUID ;
		private String AV22AccessType ;
		private String AV14NameFilter ;
		private bool AV19IncludeProperties ;
		private bool AV20IncludeInheritedPermissions ;
		private GeneXus.Utils.IGxCollection aP6_GXqueryErrors ;
		private GeneXus.Utils.IGxCollection aP7_GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private GeneXus.Utils.IGxCollection AV9GAMErrors ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private GeneXus.Utils.IGxCollection AV12GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private GeneXus.Utils.IGxCollection AV21GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private GeneXus.Utils.IGxCollection GXt_objcol_SdtGXqueryError2 ;
		private SdtGAMApplication AV17GAMApplication ;
		private SdtGAMApplication GXt_SdtGAMApplication1 ;
		private SdtGAMUser AV13GAMUser ;
		private SdtGAMPermissionFilter AV11GAMPermissionFilter ;
	}

}
