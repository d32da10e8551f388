/*
 * Revokes one permission from a user. ExecutePrivate builds a user-application-permission record
 * from the user's GUID and from the permission's application id, GUID and token. It then asks
 * userappprmapi to delete that record. isOK becomes true only when that call returns no errors.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class userdeletepermission : GXProcedure
	{
		public userdeletepermission( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public userdeletepermission( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtUserSDT aP0_User ,
							 SdtPermissionSDT aP1_Permission ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV22User = aP0_User;
			this.AV18Permission = aP1_Permission;
			this.AV17isOK = false ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV17isOK;
			aP3_Errors=this.AV14Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 SdtPermissionSDT aP1_Permission ,
														 out bool aP2_isOK )
		{
			// Returns the error collection, with isOK handed back through the out parameter.
			execute(aP0_User, aP1_Permission, out aP2_isOK, out aP3_Errors);
			return AV14Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   SdtPermissionSDT aP1_Permission ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV22User = aP0_User;
			this.AV18Permission = aP1_Permission;
			this.AV17isOK = false ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOK=this.AV17isOK;
			aP3_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV17isOK = false;
			// The record carries only the user GUID and the permission's application id, GUID and
			// token; no other field is set before the delete call.
			AV23UserAppPrm.gxTpr_Userguid = AV22User.gxTpr_Guid;
			AV23UserAppPrm.gxTpr_Applicationid = AV18Permission.gxTpr_Applicationid;
			AV23UserAppPrm.gxTpr_Permissionguid = AV18Permission.gxTpr_Guid;
			AV23UserAppPrm.gxTpr_Permissiontoken = AV18Permission.gxTpr_Token;
			// AV14Errors is reassigned to the collection the delete call returns, so the Count
			// check below reflects only that call.
			new userappprmapi(context ).execute(  "Delete",  AV23UserAppPrm, out  AV14Errors) ;
			if ( AV14Errors.Count == 0 )
			{
				AV17isOK = true;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV23UserAppPrm = new SdtUserApplicationPermissionSDT(context);
		}

		private bool AV17isOK ;
		private SdtUserSDT AV22User ;
		private SdtPermissionSDT AV18Permission ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtUserApplicationPermissionSDT AV23UserAppPrm ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
