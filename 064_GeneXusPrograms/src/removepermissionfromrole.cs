using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// Revokes a named permission from a role in the GAM application tied to a MetaId, as
	/// removepermissionfromuser does for a user. Errors are returned as a GXquery error
	/// collection, and changes are committed only after a successful delete.
	/// </summary>
	public class removepermissionfromrole : GXProcedure {
		public removepermissionfromrole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_MetaId ,
							 long aP1_RoleId ,
							 string aP2_PermissionName ,
							 out IGxCollection aP3_GXqueryErrors )
		{
			this.AV10MetaId = aP0_MetaId;
			this.AV11RoleId = aP1_RoleId;
			this.AV12PermissionName = aP2_PermissionName;
			this.AV9GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP3_GXqueryErrors=this.AV9GXqueryErrors;
		}

		private void executePrivate( )
		{
			SdtGAMApplication GAMApplication = new SdtGAMApplication(context);
			new getgamapplicationformetadata(context ).execute(  AV10MetaId, out  AV9GXqueryErrors, out  GAMApplication) ;
			if ( AV9GXqueryErrors.Count == 0 )
			{
				SdtGAMRole GAMRole = new SdtGAMRole(context);
				GAMRole.load( AV11RoleId);
				SdtGAMPermissionFilter PermissionFilter = new SdtGAMPermissionFilter(context);
				PermissionFilter.gxTpr_Name = AV12PermissionName;
				PermissionFilter.gxTpr_Applicationid = GAMApplication.gxTpr_Id;
				IGxCollection GAMErrors;
				IGxCollection GAMPermissions = GAMRole.getpermissions(PermissionFilter, out  GAMErrors);
				// A role without the permission is not an error: nothing is deleted or committed.
				if ( GAMErrors.Count == 0 && GAMPermissions.Count > 0 )
				{
					if ( GAMRole.deletepermission((SdtGAMPermission)GAMPermissions.Item(1), out  GAMErrors) )
					{
						context.CommitDataStores("RemovePermissionFromRole");
					}
				}
				if ( GAMErrors.Count > 0 )
				{
					new gamerrorstogxqueryerrors(context ).execute( GAMErrors, out  AV9GXqueryErrors) ;
				}
			}
			cleanup();
		}

		public void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV10MetaId ;
		private long AV11RoleId ;
		private string AV12PermissionName ;
		private IGxCollection AV9GXqueryErrors ;
	}

}
