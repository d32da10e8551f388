/*
 * Decides whether the current session holds a named application permission and reports the answer
 * as a boolean. A blank name is logged and rejected. Otherwise the cached repository and session
 * are fetched. Only when the session carries a token are the current application id and the
 * session roles resolved and handed, with the name, to the internal checker in Automatic mode.
 * Trace messages wrap the check when the repository enables tracing or has a blank Guid.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Encryption;
using GeneXus.Search;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamgxcheckpermission : GXProcedure
	{
		internal long AV10AppId ;
		long GXt_int1 ;
		string AV12ApplicationPermissionName ;
		string AV53Pgmname ;
		bool AV18isOK ;
		SdtCacheRepository AV14CacheRepository ;
		SdtSessionSDT AV21Session ;
		GXBaseCollection<SdtSessionRoleSDT> AV20Roles ;
		GXBaseCollection<SdtErrorSDT> AV16Errors ;
		bool aP1_isOK ;

		public gamgxcheckpermission( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgxcheckpermission( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Resets the result and calls initialize before ExecutePrivate, so the program name used
		/// by logging and the objects read by tracing exist first.
		/// </summary>
		public void execute( string aP0_ApplicationPermissionName ,
							 out bool aP1_isOK )
		{
			this.AV12ApplicationPermissionName = aP0_ApplicationPermissionName;
			this.AV18isOK = false ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV18isOK;
		}

		public bool executeUdp( string aP0_ApplicationPermissionName )
		{
			execute(aP0_ApplicationPermissionName, out aP1_isOK);
			return AV18isOK ;
		}

		public void executeSubmit( string aP0_ApplicationPermissionName ,
								   out bool aP1_isOK )
		{
			this.AV12ApplicationPermissionName = aP0_ApplicationPermissionName;
			this.AV18isOK = false ;
			SubmitImpl();
			aP1_isOK=this.AV18isOK;
		}

		protected override void ExecutePrivate( )
		{
			AV18isOK = false;
			// Blank or whitespace-only names (RTrim turns "   " into an empty string) return false
			// without fetching the session or repository.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ApplicationPermissionName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV12ApplicationPermissionName)) )
			{
				new GeneXus.Security.API.gamgenerategenerallog(context ).execute(  AV53Pgmname,  "Return because permission name is empty.") ;
				cleanup();
				return;
			}
			new GeneXus.Security.API.getcurrentsessionandrepository(context ).execute( out  AV14CacheRepository, out  AV21Session) ;
			// Tracing writes the parameter, the repository and the session as JSON, plus a stack
			// trace, to the status messages.
			if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV14CacheRepository.gxTpr_Guid)) )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGXCheckPermission ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV12ApplicationPermissionName+":") ;
				context.StatusMessage( "GAMTrace-&CacheRepository:"+AV14CacheRepository.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&Session:"+AV21Session.ToJSonString(false, true)) ;
				new GeneXus.Security.API.gamgetstacktrace(context ).execute() ;
			}
			// Only a session with a non-blank token is checked; otherwise AV18isOK keeps the false
			// set at the start.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Session.gxTpr_Token)) )
			{
				// GXt_int1 carries the current AppId into the out parameter and the resolved id
				// back out, and it is then copied into AV10AppId.
				GXt_int1 = (long)(AV10AppId) ;
				new GeneXus.Security.API.getcurrentappidpermission(context ).execute( AV14CacheRepository,  AV21Session, out  GXt_int1) ;
				AV10AppId = (long)(GXt_int1) ;
				AV20Roles = AV21Session.gxTpr_Roles;
				new GeneXus.Security.API.gamgxcheckpermissioninternal(context ).execute(  AV14CacheRepository,  AV21Session,  AV20Roles,  AV10AppId,  AV12ApplicationPermissionName,  "Automatic", out  AV18isOK) ;
			}
			// The closing trace uses the same condition as the opening one, so the START and END
			// messages appear together.
			if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV14CacheRepository.gxTpr_Guid)) )
			{
				context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV18isOK)) ;
				context.StatusMessage( "GAMTrace-&Errors:"+AV16Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-GAMGXCheckPermission ====== END !!!") ;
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
		/// Creates empty repository, session, role and error objects bound to the context; the out
		/// arguments in ExecutePrivate replace the repository and session.
		/// </summary>
		public override void initialize( )
		{
			AV53Pgmname = "";
			AV14CacheRepository = new SdtCacheRepository(context);
			AV21Session = new SdtSessionSDT(context);
			AV20Roles = new GXBaseCollection<SdtSessionRoleSDT>( context, "SessionRoleSDT", "genexus.security");
			AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV53Pgmname = "GAMGXCheckPermission";
			AV53Pgmname = "GAMGXCheckPermission";
		}

	}

}
