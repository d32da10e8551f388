/*
 * Ends the current web session while carrying selected state across the reset. It reads three
 * session keys, renews the session, and writes back only the keys whose values are not blank. When
 * the cache repository gives anonymous sessions, and the stored session has a token and belongs to
 * the repository's anonymous user, that session is passed to the save procedure after the renewal.
 * Unless the call is part of a login, it then deletes the integrated-security cookie. Callers use
 * execute, which sets the fields and calls initialize before running.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Objects;
using GeneXus.Management;
using GeneXus.Utils;
using System;
using System.Web.Services;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Http.Server;
using GeneXus.Http;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	[XmlSerializerFormat]
	public class gamdeletewebsessionandcookie : GXProcedure
	{
		private short AV21isSecure ;
		private string AV14ConnectionCliString ;
		private string AV15ErrorString ;
		private string AV16ErroURLCliString ;
		/// <summary>
		/// When true the integrated-security cookie is left in place; only false triggers the
		/// cookie deletion at the end.
		/// </summary>
		private bool AV23isLogin ;
		private bool AV17isAnonymousSession ;
		private IGxSession AV20WebSession ;
		private GxHttpRequest AV22HTTPRequest ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV19Session ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;

		/// <summary>
		/// Standalone use: this instance owns a new context, so IsMain makes cleanup close its
		/// connections.
		/// </summary>
		public gamdeletewebsessionandcookie( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use inside a caller's context; cleanup leaves the caller's connections open.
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
			initialize();
			ExecutePrivate();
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
				context.StatusMessage( "GAMTrace-GAMDeleteWebSessionAndCookie ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV23isLogin));
			}
			// Reset on each run so an earlier call cannot carry over; only a matching anonymous
			// session sets it to true.
			AV17isAnonymousSession = false;
			if ( AV8CacheRepository.gxTpr_Giveanonymoussession )
			{
				new gamreadwebsessionsession(context ).execute( out  AV19Session) ;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Session.gxTpr_Token)) && ( StringUtil.StrCmp(AV19Session.gxTpr_User.gxTpr_Guid, AV8CacheRepository.gxTpr_Anonymoususerguid) == 0 ) )
				{
					AV17isAnonymousSession = true;
				}
			}
			// These values must be read before Renew, which starts a fresh session. They are
			// restored below only if not blank, so an empty value is simply dropped.
			AV14ConnectionCliString = AV20WebSession.Get("GAMConCli");
			AV15ErrorString = AV20WebSession.Get("GAMError");
			AV16ErroURLCliString = AV20WebSession.Get("GAMErrorURL");
			AV20WebSession.Renew();
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMDeleteWebSessionAndCookie - "+StringUtil.Trim( AV19Session.gxTpr_User.gxTpr_Guid));
				context.StatusMessage( "GAMTrace-GAMDeleteWebSessionAndCookie - "+StringUtil.Trim( AV14ConnectionCliString));
				context.StatusMessage( "GAMTrace-GAMDeleteWebSessionAndCookie - "+StringUtil.Trim( AV16ErroURLCliString)+" - "+StringUtil.Trim( AV15ErrorString));
			}
			AV21isSecure = AV22HTTPRequest.Secure;
			if ( AV17isAnonymousSession )
			{
				// Passes the session data read before Renew to the save procedure, now that the
				// session has been renewed; its error collection is received into AV11Errors.
				new gamsavewebsessionsession(context ).execute(  AV8CacheRepository,  true,  AV19Session, out  AV11Errors) ;
			}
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
			// Login calls keep the cookie; every other call removes it and passes false as the
			// second argument.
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
			AV22HTTPRequest = new GxHttpRequest( context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		}

	}

}
