/*
 * Lists the GAM permissions of a role within the GAM application tied to a metadata id. The
 * permissions can be narrowed by name and access type and can optionally include their properties.
 * executePrivate first resolves the application through getgamapplicationformetadata, which also
 * supplies the error collection. Only if that collection is empty does it load the role by id and
 * query its permissions through a filter. GAM errors from the role load or from the permission
 * query are converted into GXquery errors by gamerrorstogxqueryerrors. Both output collections are
 * created fresh by each entry point before initialize runs, so a call that stops early returns
 * them empty.
 */
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs
{
	public class getrolepermissions : GXProcedure
	{
		public getrolepermissions( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// This overload shares the caller's context with IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public getrolepermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							long aP1_RoleId ,
							string aP2_AccessType ,
							string aP3_NameFilter ,
							bool aP4_IncludeProperties ,
							out IGxCollection aP5_GXqueryErrors ,
							out IGxCollection aP6_GAMPermissions )
		{
			this.AV18MetaId = aP0_MetaId;
			this.AV16RoleId = aP1_RoleId;
			this.AV21AccessType = aP2_AccessType;
			this.AV14NameFilter = aP3_NameFilter;
			this.AV19IncludeProperties = aP4_IncludeProperties;
			// Both result collections are created here rather than in initialize, and initialize
			// does not replace them.
			this.AV20GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV12GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP5_GXqueryErrors=this.AV20GXqueryErrors;
			aP6_GAMPermissions=this.AV12GAMPermissions;
		}

		/// <summary>
		/// executeUdp returns the permissions directly and passes back only the errors through an
		/// out parameter.
		/// </summary>
		public IGxCollection executeUdp( string aP0_MetaId ,
										long aP1_RoleId ,
										string aP2_AccessType ,
										string aP3_NameFilter ,
										bool aP4_IncludeProperties ,
										out IGxCollection aP5_GXqueryErrors )
		{
			this.AV18MetaId = aP0_MetaId;
			this.AV16RoleId = aP1_RoleId;
			this.AV21AccessType = aP2_AccessType;
			this.AV14NameFilter = aP3_NameFilter;
			this.AV19IncludeProperties = aP4_IncludeProperties;
			this.AV20GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV12GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP5_GXqueryErrors=this.AV20GXqueryErrors;
			aP6_GAMPermissions=this.AV12GAMPermissions;
			return AV12GAMPermissions ;
		}

		public void executeSubmit( string aP0_MetaId ,
								  long aP1_RoleId ,
								  string aP2_AccessType ,
								  string aP3_NameFilter ,
								  bool aP4_IncludeProperties ,
								  out IGxCollection aP5_GXqueryErrors ,
								  out IGxCollection aP6_GAMPermissions )
		{
			getrolepermissions objgetrolepermissions;
			objgetrolepermissions = new getrolepermissions();
			objgetrolepermissions.AV18MetaId = aP0_MetaId;
			objgetrolepermissions.AV16RoleId = aP1_RoleId;
			objgetrolepermissions.AV21AccessType = aP2_AccessType;
			objgetrolepermissions.AV14NameFilter = aP3_NameFilter;
			objgetrolepermissions.AV19IncludeProperties = aP4_IncludeProperties;
			objgetrolepermissions.AV20GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgetrolepermissions.AV12GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			objgetrolepermissions.context.SetSubmitInitialConfig(context);
			objgetrolepermissions.initialize();
			// The queued work item runs executePrivate on the separate instance, and this call
			// returns without waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetrolepermissions);
			aP5_GXqueryErrors=this.AV20GXqueryErrors;
			aP6_GAMPermissions=this.AV12GAMPermissions;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getrolepermissions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The application passes through the temporary GXt_SdtGAMApplication1 and is copied
			// back into AV17GAMApplication after the call.
			GXt_SdtGAMApplication1 = AV17GAMApplication;
			// This call replaces AV20GXqueryErrors with the collection it returns. That collection
			// is the only check that an application was found.
			new getgamapplicationformetadata(context ).execute( AV18MetaId, out  AV20GXqueryErrors, out  GXt_SdtGAMApplication1) ;
			AV17GAMApplication = GXt_SdtGAMApplication1;
			// If the application lookup produced any error, the role is not loaded and the
			// permissions stay as the empty collection the entry point created.
			if ( AV20GXqueryErrors.Count == 0 )
			{
				AV13GAMRole.load(AV16RoleId);
				// When success() is false, the role's own errors are fetched with geterrors and
				// converted instead of querying permissions.
				if ( AV13GAMRole.success() )
				{
					AV11GAMPermissionFilter.gxTpr_Name = AV14NameFilter;
					AV11GAMPermissionFilter.gxTpr_Applicationid = AV17GAMApplication.gxTpr_Id;
					// The filter limits results to the given name, to the resolved application's
					// id and to the given access type.
					AV11GAMPermissionFilter.gxTpr_Accesstype = AV21AccessType;
					if ( AV19IncludeProperties )
					{
						// Loadproperties is set only when properties are requested; otherwise the
						// new filter's value is left as it is.
						AV11GAMPermissionFilter.gxTpr_Loadproperties = true;
					}
					// The permission collection is replaced by whatever getpermissions returns,
					// and that value is kept even when errors are reported alongside it.
					AV12GAMPermissions = AV13GAMRole.getpermissions(AV11GAMPermissionFilter, out  AV9GAMErrors);
					if ( AV9GAMErrors.Count > 0 )
					{
						GXt_objcol_SdtGXqueryError2 = AV20GXqueryErrors;
						// The converted errors come back through the temporary and replace
						// AV20GXqueryErrors.
						new GeneXus.Programs.gamerrorstogxqueryerrors(context ).execute( AV9GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
						AV20GXqueryErrors = GXt_objcol_SdtGXqueryError2;
					}
				}
				else
				{
					AV9GAMErrors = AV13GAMRole.geterrors();
					GXt_objcol_SdtGXqueryError2 = AV20GXqueryErrors;
					new GeneXus.Programs.gamerrorstogxqueryerrors(context ).execute( AV9GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
					AV20GXqueryErrors = GXt_objcol_SdtGXqueryError2;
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
			// initialize creates empty working objects for the application, role, filter and error
			// collections, and resets Gx_err.
			AV17GAMApplication = new SdtGAMApplication(context);
			GXt_SdtGAMApplication1 = new SdtGAMApplication(context);
			AV13GAMRole = new SdtGAMRole(context);
			AV11GAMPermissionFilter = new SdtGAMPermissionFilter(context);
			AV9GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		private string AV18MetaId ;
		private string AV21AccessType ;
		private string AV14NameFilter ;
		private bool AV19IncludeProperties ;
		private IGxCollection aP5_GXqueryErrors ;
		private IGxCollection aP6_GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV9GAMErrors ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private IGxCollection AV12GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV20GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError2 ;
		private long AV16RoleId ;
		private SdtGAMApplication AV17GAMApplication ;
		private SdtGAMApplication GXt_SdtGAMApplication1 ;
		private SdtGAMRole AV13GAMRole ;
		private SdtGAMPermissionFilter AV11GAMPermissionFilter ;
	}

}
