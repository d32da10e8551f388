 /*
  * Checks that an OAuth access token is valid and that the current GAM session allows a named
  * application permission. execute resets the outputs, calls initialize and then executePrivate,
  * and copies the token, both flags and the errors back to the caller. executePrivate first asks
  * gamcheckaccesstoken for the token, the session flag and the error list. Only if the session is
  * OK does it read the "GAMSession" JSON from the web session and check the application id and the
  * permission. Errors 16, 151 or 139 are added to the list that the token check returned.
  */
 using GeneXus.Procedure;
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Application;
namespace Jalnora.Security.API
{
	public class gamcheckaccesstokenprm : GXProcedure
	{
		public gamcheckaccesstokenprm( )
		{
			// With its own context, IsMain is true, so cleanup also closes that context's
			// connections.
			context = new GeneXus.Application.GxContext() ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamcheckaccesstokenprm( IGxContext context )
		{
			this.context = context;
			// The caller owns this shared context, so cleanup leaves its connections open.
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_AccessToken ,
							 string aP1_ApplicationPermissionName ,
							 out SdtOAuthAccessTokenSDT aP2_OAuthAccessToken ,
							 out bool aP3_SessionOK ,
							 out bool aP4_PermissionOK ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV8AccessToken = aP0_AccessToken;
			this.AV10ApplicationPermissionName = aP1_ApplicationPermissionName;
			this.AV14OAuthAccessToken = new SdtOAuthAccessTokenSDT(context) ;
			this.AV13SessionOK = false ;
			this.AV18PermissionOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// Outputs start out false or empty, so the caller sees a denied result unless
			// executePrivate sets them.
			initialize();
			executePrivate();
			aP2_OAuthAccessToken=this.AV14OAuthAccessToken;
			aP3_SessionOK=this.AV13SessionOK;
			aP4_PermissionOK=this.AV18PermissionOK;
			aP5_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_AccessToken ,
														string aP1_ApplicationPermissionName ,
														out SdtOAuthAccessTokenSDT aP2_OAuthAccessToken ,
														out bool aP3_SessionOK ,
														out bool aP4_PermissionOK )
		{
			// Returns the error list from the token check, including any session or permission
			// errors added after it.
			execute(aP0_AccessToken, aP1_ApplicationPermissionName, out aP2_OAuthAccessToken, out aP3_SessionOK, out aP4_PermissionOK, out aP5_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( string aP0_AccessToken ,
								   string aP1_ApplicationPermissionName ,
								   out SdtOAuthAccessTokenSDT aP2_OAuthAccessToken ,
								   out bool aP3_SessionOK ,
								   out bool aP4_PermissionOK ,
								   out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			gamcheckaccesstokenprm objgamcheckaccesstokenprm;
			objgamcheckaccesstokenprm = new gamcheckaccesstokenprm();
			objgamcheckaccesstokenprm.AV8AccessToken = aP0_AccessToken;
			objgamcheckaccesstokenprm.AV10ApplicationPermissionName = aP1_ApplicationPermissionName;
			objgamcheckaccesstokenprm.AV14OAuthAccessToken = new SdtOAuthAccessTokenSDT(context) ;
			objgamcheckaccesstokenprm.AV13SessionOK = false ;
			objgamcheckaccesstokenprm.AV18PermissionOK = false ;
			objgamcheckaccesstokenprm.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// The new instance takes its initial configuration from this context before it runs on
			// a pool thread.
			objgamcheckaccesstokenprm.context.SetSubmitInitialConfig(context);
			objgamcheckaccesstokenprm.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamcheckaccesstokenprm);
			// These outputs come from this instance, not from the queued one, and are assigned
			// without waiting for it to finish.
			aP2_OAuthAccessToken=this.AV14OAuthAccessToken;
			aP3_SessionOK=this.AV13SessionOK;
			aP4_PermissionOK=this.AV18PermissionOK;
			aP5_Errors=this.AV12Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamcheckaccesstokenprm)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown, so it still leaves the worker thread.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV13SessionOK = false ;
			AV18PermissionOK = false ;
			AV9ApplicationId = 0 ;
			// This call replaces AV12Errors with its own list, so later errors are appended to the
			// token check's errors.
			new gamcheckaccesstoken(context ).execute( AV8AccessToken, out  AV14OAuthAccessToken, out  AV13SessionOK, out  AV12Errors) ;
			// If the session is not OK, PermissionOK stays false and only the token check's errors
			// are returned.
			if ( AV13SessionOK )
			{
				AV16String = AV17WebSession.Get("GAMSession");
				// A missing or all-space session value gives error 16 and skips the permission
				// check.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16String)) )
				{
					(AV15Session).FromJSonString(AV16String, null);
					// An application id of 0 in the parsed session gives error 151, and the
					// permission is not checked.
					if ( 0 == AV15Session.gxTpr_Applicationid )
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 151;
						AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
					else
					{
						new gamgxcheckpermission(context ).execute(  AV10ApplicationPermissionName, out  AV18PermissionOK) ;
						// A failed permission check leaves PermissionOK false and adds error 139;
						// SessionOK stays true.
						if ( ! AV18PermissionOK )
						{
							AV11Error = new SdtErrorSDT(context);
							AV11Error.gxTpr_Code = 139;
							AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
							AV12Errors.Add(AV11Error, 0);
						}
					}
				}
				else
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 16;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
			}
			// cleanup runs on every path, including when the session check fails.
			cleanup();
		}

		public override void cleanup( )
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

		public override void initialize( )
		{
			AV16String = "";
			// The web session is taken from the context here, so initialize must run before
			// executePrivate reads "GAMSession".
			AV17WebSession = context.GetSession();
			AV15Session = new SdtSessionSDT(context);
			AV11Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private long AV9ApplicationId ;
		private string AV8AccessToken ;
		private string AV10ApplicationPermissionName ;
		private string AV16String ;
		private bool AV13SessionOK ;
		private bool AV18PermissionOK ;
		private IGxSession AV17WebSession ;
		private SdtOAuthAccessTokenSDT aP2_OAuthAccessToken ;
		private bool aP3_SessionOK ;
		private bool aP4_PermissionOK ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtErrorSDT AV11Error ;
		private SdtOAuthAccessTokenSDT AV14OAuthAccessToken ;
		private SdtSessionSDT AV15Session ;
	}
}
