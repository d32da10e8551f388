/*
 * Returns the roles of a user as a RoleSDT collection. Auto-registered users get the roles of the
 * repository's anonymous user GUID, and other users get the roles of their own GUID, both through
 * gamusergivenidgetroles. Errors from each call are merged into AV8Errors by gamconcaterrors. When
 * no error and no role came back, the repository's default roles from
 * gamreturndefaultrepositoryroles are used instead. Trace messages bracket the run when repository
 * tracing is above zero; the merged errors are only traced and are not handed back.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.W3C;
namespace GeneXus.Security.API {
	public class gamgetuserroles : GXProcedure {
		public gamgetuserroles( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamgetuserroles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The collection created here is replaced by initialize and then by the out value of the
		/// role lookup, so callers receive the lookup's collection.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtUserSDT aP1_User ,
							 out GXBaseCollection<SdtRoleSDT> aP2_Roles )
		{
			this.AV12CacheRepository = aP0_CacheRepository;
			this.AV10User = aP1_User;
			this.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			initialize();
			ExecuteImpl();
			aP2_Roles=this.AV11Roles;
		}

		/// <summary>
		/// Convenience wrapper that passes the aP2_Roles field as the out target and returns the
		/// same roles collection.
		/// </summary>
		public GXBaseCollection<SdtRoleSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														SdtUserSDT aP1_User )
		{
			execute(aP0_CacheRepository, aP1_User, out aP2_Roles);
			return AV11Roles ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
									SdtUserSDT aP1_User ,
									out GXBaseCollection<SdtRoleSDT> aP2_Roles )
		{
			this.AV12CacheRepository = aP0_CacheRepository;
			this.AV10User = aP1_User;
			this.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			SubmitImpl();
			aP2_Roles=this.AV11Roles;
		}

		protected override void ExecutePrivate( )
		{
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGetUserRoles ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV12CacheRepository.gxTpr_Id.ToString());
				context.StatusMessage( "GAMTrace-Parm2:"+AV10User.gxTpr_Guid+"   IsAutoRegisteredUser:"+StringUtil.BoolToStr( AV10User.gxTpr_Isautoregistereduser));
			}
			// Auto-registered users are resolved through the repository's anonymous user GUID, not
			// through their own GUID.
			if ( AV10User.gxTpr_Isautoregistereduser )
			{
				new GeneXus.Security.API.gamusergivenidgetroles(context ).execute(  AV12CacheRepository,  AV12CacheRepository.gxTpr_Anonymoususerguid,  true, out  AV11Roles, out  AV9Errors2) ;
				new GeneXus.Security.API.gamconcaterrors(context ).execute( ref  AV8Errors,  AV9Errors2) ;
			}
			else
			{
				new GeneXus.Security.API.gamusergivenidgetroles(context ).execute(  AV12CacheRepository,  AV10User.gxTpr_Guid,  true, out  AV11Roles, out  AV9Errors2) ;
				new GeneXus.Security.API.gamconcaterrors(context ).execute( ref  AV8Errors,  AV9Errors2) ;
			}
			// The default roles are used only when nothing failed and nothing was found; a failed
			// lookup leaves Roles as returned, possibly empty, without defaults.
			if ( AV8Errors.Count == 0 && AV11Roles.Count == 0 )
			{
				if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace- Load Default Role.");
				}
				// Default roles come from the repository id and its default role id, and any
				// errors are merged into the same list.
				new GeneXus.Security.API.gamreturndefaultrepositoryroles(context ).execute(  AV12CacheRepository.gxTpr_Id,  AV12CacheRepository.gxTpr_Defaultroleid, out  AV11Roles, out  AV9Errors2) ;
				new GeneXus.Security.API.gamconcaterrors(context ).execute( ref  AV8Errors,  AV9Errors2) ;
			}
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// Traces roles and errors as JSON so one run's outcome can be followed in the
				// status output.
				context.StatusMessage( "GAMTrace-&Roles:"+AV11Roles.ToJSonString(false));
				context.StatusMessage( "GAMTrace-&Errors..:"+AV8Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMGetUserRoles ====== END ---");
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

		/// <summary>
		/// Error collections start empty each run, so the Count test only sees errors from this
		/// call.
		/// </summary>
		public override void initialize( )
		{
			AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
			AV9Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		}

		private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
		private GXBaseCollection<SdtRoleSDT> AV11Roles ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors2 ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtUserSDT AV10User;
	}

}
