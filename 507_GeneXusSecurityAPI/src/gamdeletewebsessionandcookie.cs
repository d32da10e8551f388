/*
 * Renews the current web session while carrying selected values across the renewal. ExecutePrivate
 * first captures the anonymous GAM session, when the repository enables anonymous sessions, and
 * the GAMConCli, GAMError and GAMErrorURL entries. It then calls Renew and writes back the
 * anonymous session and each captured entry that is non-empty. Unless the call is part of a login,
 * it ends by having gamdeletecookieintegratedsecuritybydomain remove the integrated-security
 * cookie. Callers must pass a loaded SdtCacheRepository, since the branches read its settings.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security.API;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamdeletewebsessionandcookie : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context, so IsMain is true and cleanup closes
		/// that context's connections.
		/// </summary>
		public gamdeletewebsessionandcookie( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain false keeps cleanup from closing connections it
		/// does not own.
		/// </summary>
		public gamdeletewebsessionandcookie( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           bool aP1_isLogin )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV23isLogin = aP1_isLogin;
			// initialize must run before ExecuteImpl because it creates the session, request and
			// error objects that ExecutePrivate uses.
			initialize();
			ExecuteImpl();
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 bool aP1_isLogin )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV23isLogin = aP1_isLogin;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMDeleteWebSessionAndCookie ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0)) ;
				context.StatusMessage( "GAMTrace-Parm2:" + StringUtil.BoolToStr( AV23isLogin)) ;
			}
			AV17isAnonymousSession = false;
			// The session counts as anonymous only when it has a non-blank token and its user GUID
			// equals the repository's anonymous user GUID; any other session is not written back
			// after Renew.
			if ( AV8CacheRepository.gxTpr_Giveanonymoussession )
			{
				new gamreadwebsessionsession(context ).execute( out  AV19Session) ;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Session.gxTpr_Token)) && ( StringUtil.StrCmp(AV19Session.gxTpr_User.gxTpr_Guid, AV8CacheRepository.gxTpr_Anonymoususerguid) == 0 ) )
				{
					AV17isAnonymousSession = true;
				}
			}
			// These reads happen before Renew so the three values can be restored afterward.
			AV14ConnectionCliString = AV20WebSession.Get("GAMConCli");
			AV15ErrorString = AV20WebSession.Get("GAMError");
			AV16ErroURLCliString = AV20WebSession.Get("GAMErrorURL");
			AV20WebSession.Renew();
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// When anonymous sessions are off, AV19Session is still the empty object from
				// initialize, so the GUID traced here is blank.
				context.StatusMessage( "GAMTrace-GAMDeleteWebSessionAndCookie - " + StringUtil.Trim( AV19Session.gxTpr_User.gxTpr_Guid)) ;
				context.StatusMessage( "GAMTrace-GAMDeleteWebSessionAndCookie - " + StringUtil.Trim( AV14ConnectionCliString)) ;
				context.StatusMessage( "GAMTrace-GAMDeleteWebSessionAndCookie - " + StringUtil.Trim( AV16ErroURLCliString) + " - " + StringUtil.Trim( AV15ErrorString)) ;
			}
			AV21isSecure = AV22HTTPRequest.Secure;
			if ( AV17isAnonymousSession )
			{
				// Passing true together with the session captured before Renew writes that session
				// into the renewed web session.
				new gamsavewebsessionsession(context ).execute(  AV8CacheRepository,  true,  AV19Session, out  AV11Errors) ;
			}
			// Blank values are skipped, so an entry that was empty or missing before Renew stays
			// unset.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14ConnectionCliString)) )
			{
				AV20WebSession.Set("GAMConCli", AV14ConnectionCliString);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15ErrorString)) )
			{
				AV20WebSession.Set("GAMError", AV15ErrorString);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16ErroURLCliString)) )
			{
				AV20WebSession.Set("GAMErrorURL", AV16ErroURLCliString);
			}
			// During login the integrated-security cookie is left in place; otherwise it is
			// deleted, with false as the second argument.
			if ( ! AV23isLogin )
			{
				new gamdeletecookieintegratedsecuritybydomain(context ).execute(  AV8CacheRepository,  false) ;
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
			AV19Session = new SdtSessionSDT(context);
			AV14ConnectionCliString = "";
			AV20WebSession = context.GetSession();
			AV15ErrorString = "";
			AV16ErroURLCliString = "";
			AV22HTTPRequest = new GxHttpRequest(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		}

		private short AV21isSecure ;
		private string AV14ConnectionCliString ;
		private string AV15ErrorString ;
		private string AV16ErroURLCliString ;
		private bool AV23isLogin ;
		private bool AV17isAnonymousSession ;
		private IGxSession AV20WebSession ;
		private GxHttpRequest AV22HTTPRequest ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV19Session ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
	}

}
