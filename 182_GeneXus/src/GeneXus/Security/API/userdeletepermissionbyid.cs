/*
 * Removes one application permission from a user and reports whether it worked. ExecutePrivate
 * fills a permission record with the user's GUID, the application id and the permission GUID, then
 * asks userappprmapi to delete it. The error collection that call returns becomes the output, and
 * isOK is true only when that collection is empty.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services.Protocols;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class userdeletepermissionbyid : GXProcedure
	{
		public userdeletepermissionbyid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public userdeletepermissionbyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtUserSDT aP0_User ,
			long aP1_ApplicationId ,
			string aP2_PermissionGUID ,
			out bool aP3_isOK ,
			out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV23User = aP0_User;
			this.AV8ApplicationId = aP1_ApplicationId;
			this.AV20PermissionGUID = aP2_PermissionGUID;
			this.AV17isOK = false ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP3_isOK=this.AV17isOK;
			aP4_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Returns the errors and gives the success flag through the out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
			long aP1_ApplicationId ,
			string aP2_PermissionGUID ,
			out bool aP3_isOK )
		{
			execute(aP0_User, aP1_ApplicationId, aP2_PermissionGUID, out aP3_isOK, out aP4_Errors);
			return AV14Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
			long aP1_ApplicationId ,
			string aP2_PermissionGUID ,
			out bool aP3_isOK ,
			out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV23User = aP0_User;
			this.AV8ApplicationId = aP1_ApplicationId;
			this.AV20PermissionGUID = aP2_PermissionGUID;
			this.AV17isOK = false ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_isOK=this.AV17isOK;
			aP4_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			// isOK starts as false, so any error from the delete call leaves it false.
			AV17isOK = false;
			AV24UserAppPrm.gxTpr_Userguid = AV23User.gxTpr_Guid;
			AV24UserAppPrm.gxTpr_Applicationid = AV8ApplicationId;
			AV24UserAppPrm.gxTpr_Permissionguid = AV20PermissionGUID;
			 // The "Delete" mode string selects the operation, and AV14Errors is replaced by the
			 // collection this call supplies.
			 new userappprmapi(context ).execute( "Delete",  AV24UserAppPrm, out  AV14Errors) ;
			if ( AV14Errors.Count == 0 )
			{
				AV17isOK = true;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created its own context. A context
			// passed in by the caller stays open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// The permission record is created fresh on each execute call, so fields from an
			// earlier call do not carry over.
			AV24UserAppPrm = new SdtUserApplicationPermissionSDT(context);
		}

		private long AV8ApplicationId ;
		private string AV20PermissionGUID ;
		private bool AV17isOK ;
		private SdtUserSDT AV23User ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtUserApplicationPermissionSDT AV24UserAppPrm ;
		private bool aP3_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	}

}
