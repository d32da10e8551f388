/*
 * Updates a user's permission on an application. It first loads the repository connection, then
 * checks that the user has a GUID and is not auto-registered. It maps the permission into a
 * user-application permission record and sends it to userappprmapi with "Update". isOK becomes
 * true only when that call reports no errors; every other path returns false together with the
 * errors.
 */
using System;
namespace GeneXus.Security.API
{
	using GeneXus.Application;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using Jalnora.Security.API;
	public class userupdatepermission : GXProcedure
	{
		private bool AV16isOK ;
		private SdtUserSDT AV22User ;
		private SdtPermissionSDT AV18Permission ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheRepository AV23CacheRepository ;
		private SdtCacheConnectionCli AV24CacheConnectionCli ;
		private SdtUserApplicationPermissionSDT AV20UserAppPrm ;
		private SdtErrorSDT AV12Error ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		public userupdatepermission( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public userupdatepermission( IGxContext context )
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
			this.AV16isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV16isOK;
			aP3_Errors=this.AV13Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 SdtPermissionSDT aP1_Permission ,
														 out bool aP2_isOK )
		{
			execute(aP0_User, aP1_Permission, out aP2_isOK, out aP3_Errors);
			return AV13Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   SdtPermissionSDT aP1_Permission ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV22User = aP0_User;
			this.AV18Permission = aP1_Permission;
			this.AV16isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOK=this.AV16isOK;
			aP3_Errors=this.AV13Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV16isOK = false;
			// The out parameter replaces the errors collection entirely. On failure the method
			// returns before tracing, and isOK stays false.
			new gamgetrepositoryconnection(context ).execute( ref  AV23CacheRepository, out  AV24CacheConnectionCli, out  AV13Errors) ;
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The tracing level comes from the repository loaded just above, so no trace output is
			// possible before that call succeeds.
			if ( AV23CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++UserUpdatePermission ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV22User.gxTpr_Guid) ;
				context.StatusMessage( "GAMTrace-Parm2:"+AV18Permission.ToJSonString(false, true)) ;
			}
			// Both conditions must hold. A blank GUID or an auto-registered user ends in error
			// code 7 and no update.
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22User.gxTpr_Guid)) ) && ( ! AV22User.gxTpr_Isautoregistereduser ) )
			{
				AV20UserAppPrm.gxTpr_Userguid = AV22User.gxTpr_Guid;
				AV20UserAppPrm.gxTpr_Applicationid = AV18Permission.gxTpr_Applicationid;
				AV20UserAppPrm.gxTpr_Permissionguid = AV18Permission.gxTpr_Guid;
				AV20UserAppPrm.gxTpr_Permissiontoken = AV18Permission.gxTpr_Token;
				AV20UserAppPrm.gxTpr_Permissiontype = AV18Permission.gxTpr_Type;
				AV20UserAppPrm.gxTpr_Permissioninherit = AV18Permission.gxTpr_Inherited;
				AV20UserAppPrm.gxTpr_Properties = AV18Permission.gxTpr_Properties;
				// The errors collection is again replaced by the API's output, so isOK reflects
				// only this update call.
				new userappprmapi(context ).execute( "Update", AV20UserAppPrm, out  AV13Errors) ;
				if ( AV13Errors.Count == 0 )
				{
					AV16isOK = true;
				}
			}
			else
			{
				// Builds error code 7, with its message taken from the domain description for that
				// code.
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 7;
				AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
				AV13Errors.Add(AV12Error, 0);
			}
			// Logs the outcome for the update and for the rejected-user path; the early return
			// after a connection failure never reaches this point.
			if ( AV23CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV16isOK)) ;
				context.StatusMessage( "GAMTrace-&Errors:"+AV13Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-UserUpdatePermission ====== END !!!") ;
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
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV23CacheRepository = new SdtCacheRepository(context);
			AV24CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV20UserAppPrm = new SdtUserApplicationPermissionSDT(context);
			AV12Error = new SdtErrorSDT(context);
		}

	}

}
