/*
 * Receives a SAML 2.0 external-authentication callback and hands its data to the SAML input
 * procedure. A POST stores the posted token and user info in a temporary cache under the posted
 * state key. A GET or query-string call parses its state and saml parameters instead, and when
 * saml is auth it reads the cached values back before calling the SAML procedure. Every entry
 * point calls initialize before executePrivate, which reads the fields it resets. Trace messages
 * are written only when the general settings enable tracing.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	public class gamexternalauthenticationinputsaml20_ws : GXWebProcedure,System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute( )
		{
			context.SetDefaultTheme("Modern", false);
			initialize();
			// Without a GX_SESSION_ID cookie, one is created holding the encryption key encrypted
			// with the server key; it must exist before the next step decrypts it back into GXKey.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// nGotPars is not assigned in this class, so it keeps its default of zero and the
			// first web parameter, pResponse, is read here.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "pResponse");
				if (!entryPointCalled)
				{
					AV24pResponse = gxfirstwebparm;
				}
			}
			// executePrivate runs only when no web error has been recorded.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		public gamexternalauthenticationinputsaml20_ws( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public gamexternalauthenticationinputsaml20_ws( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		/// <summary>
		/// In-process entry point: the instance runs with whatever context the constructor
		/// received.
		/// </summary>
		public void execute( string aP0_pResponse )
		{
			this.AV24pResponse = aP0_pResponse;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a new instance whose context is configured from this one, so the asynchronous
		/// run keeps its own copies of the fields.
		/// </summary>
		public void executeSubmit( string aP0_pResponse )
		{
			gamexternalauthenticationinputsaml20_ws objgamexternalauthenticationinputsaml20_ws;
			objgamexternalauthenticationinputsaml20_ws = new gamexternalauthenticationinputsaml20_ws();
			objgamexternalauthenticationinputsaml20_ws.AV24pResponse = aP0_pResponse;
			objgamexternalauthenticationinputsaml20_ws.context.SetSubmitInitialConfig(context);
			objgamexternalauthenticationinputsaml20_ws.initialize();
			Submit( executePrivateCatch,objgamexternalauthenticationinputsaml20_ws);
		}

		/// <summary>
		/// Exceptions are written to the event log and then rethrown, so the caller of Submit still
		/// sees the failure.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamexternalauthenticationinputsaml20_ws)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Settings are read first because their tracing flag controls every later trace
			// message, and it is copied into the cache repository passed to the cache calls.
			new gamgetgamgeneralsetting(context ).execute( out  AV22GAMGeneralSettingSDT) ;
			if ( AV22GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				AV12CacheRepository.gxTpr_Enabletracing = AV22GAMGeneralSettingSDT.gxTpr_Enabletracing;
				context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationInputSAML20_WS ====== START ---");
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInputSAML20_WS Parm:"+AV24pResponse+":");
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInputSAML20_WS FromURL:"+StringUtil.Trim( AV8HttpRequest.BaseURL)+AV8HttpRequest.ScriptName);
			}
			AV25Response = AV24pResponse;
			AV23isParamOK = true;
			// "state=abc&saml=auth" splits into two items. A single item with no '=' in it is not
			// taken as a parameter string, and the request's query string is parsed instead.
			AV21aParameters = GxRegex.Split(AV25Response,"&");
			if ( ! ( AV21aParameters.Count > 1 ) )
			{
				if ( StringUtil.StringSearch( AV25Response, "=", 1) == 0 )
				{
					AV25Response = AV8HttpRequest.QueryString;
					AV21aParameters = GxRegex.Split(AV25Response,"&");
					if ( AV22GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInputSAML20_WS &Response QueryString:"+AV25Response+":");
					}
				}
			}
			if ( AV22GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInputSAML20_WS: &HttpRequest.Method: "+AV8HttpRequest.Method);
			}
			// On POST the values are only cached under the state key for a later auth call; the
			// SAML procedure is not called on this path.
			if ( StringUtil.StrCmp(AV8HttpRequest.Method, "POST") == 0 )
			{
				AV9String = AV8HttpRequest.GetValue("test");
				AV10State = AV8HttpRequest.GetValue("state");
				AV11Token = AV8HttpRequest.GetValue("token");
				// Both calls use the same state key with different item names, Token and
				// User-info, which the auth branch below reads back.
				new gamlogintmpapichild(context ).execute(  "set",  AV12CacheRepository,  AV10State,  "Token", ref  AV11Token, out  AV13Errors) ;
				new gamlogintmpapichild(context ).execute(  "set",  AV12CacheRepository,  AV10State,  "User-info", ref  AV9String, out  AV13Errors) ;
			}
			else
			{
				if ( AV21aParameters.Count > 0 )
				{
					// The collections are 1-based, so the loop runs from 1 through Count.
					AV28GXV1 = 1;
					while ( AV28GXV1 <= AV21aParameters.Count )
					{
						AV19Parm = AV21aParameters.GetString(AV28GXV1);
						// Each pair is split on '=', taking segment 1 as the name and segment 2 as
						// the value, and both are URL-decoded. For "x=a=b" the value is only "a".
						AV18KeyValue = GxRegex.Split(StringUtil.Trim( AV19Parm),"=");
						AV27ParmName = StringUtil.Trim( AV18KeyValue.GetString(1));
						GXt_char1 = AV27ParmName;
						new gamurldecode(context ).execute(  AV27ParmName, out  GXt_char1) ;
						AV27ParmName = GXt_char1;
						AV26ParmValue = StringUtil.Trim( AV18KeyValue.GetString(2));
						GXt_char1 = AV26ParmValue;
						new gamurldecode(context ).execute(  AV26ParmValue, out  GXt_char1) ;
						AV26ParmValue = GXt_char1;
						if ( AV22GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInputSAML20_WS: &ParmName:"+AV27ParmName+":"+AV26ParmValue);
						}
						// A repeated parameter overwrites the earlier one, so the last state or
						// saml value wins.
						if ( StringUtil.StrCmp(StringUtil.Trim( AV27ParmName), "state") == 0 )
						{
							AV10State = AV26ParmValue;
						}
						if ( StringUtil.StrCmp(StringUtil.Trim( AV27ParmName), "saml") == 0 )
						{
							AV20CallType = AV26ParmValue;
						}
						AV28GXV1 = (int)(AV28GXV1+1);
					}
					if ( AV22GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10State)) )
						{
							context.StatusMessage( "GAMTrace-State parm is empty");
						}
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20CallType)) )
						{
							context.StatusMessage( "GAMTrace-CallType parm is empty");
						}
					}
				}
				else
				{
					if ( AV22GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-Empty parms: "+AV24pResponse);
					}
				}
				// Only saml=auth reads Token and User-info back from the cache under the state
				// key, pairing this call with an earlier POST.
				if ( StringUtil.StrCmp(AV20CallType, "auth") == 0 )
				{
					new gamlogintmpapichild(context ).execute(  "get",  AV12CacheRepository,  AV10State,  "Token", ref  AV11Token, out  AV13Errors) ;
					new gamlogintmpapichild(context ).execute(  "get",  AV12CacheRepository,  AV10State,  "User-info", ref  AV9String, out  AV13Errors) ;
				}
				// AV13Errors is empty unless a cache call returned errors. The SAML procedure
				// receives "saml=" plus the call type, together with the state, token and user
				// info.
				if ( AV13Errors.Count == 0 )
				{
					new gamexternalauthenticationinputsaml20(context ).execute(  "saml="+StringUtil.Trim( AV20CallType),  AV10State,  AV11Token,  AV9String, out  AV16RedirectURL) ;
				}
			}
			if ( AV22GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInputSAML20_WS: &Errors: "+AV13Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationInputSAML20_WS ====== END !!!");
			}
			// A redirect queued during processing is sent, and wjLoc is cleared.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup();
			// Only the main instance, built by the parameterless constructor, closes connections;
			// an instance given a caller's context leaves them open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every string to empty and creates new collections and objects, so a reused
		/// instance carries no state from an earlier run.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV22GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV12CacheRepository = new SdtCacheRepository(context);
			AV8HttpRequest = new GxHttpRequest( context);
			AV25Response = "";
			AV21aParameters = new GxSimpleCollection<string>();
			AV9String = "";
			AV10State = "";
			AV11Token = "";
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV19Parm = "";
			AV18KeyValue = new GxSimpleCollection<string>();
			AV27ParmName = "";
			AV26ParmValue = "";
			GXt_char1 = "";
			AV20CallType = "";
			AV16RedirectURL = "";
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private int AV28GXV1 ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV9String ;
		private string AV10State ;
		private string AV11Token ;
		private string AV19Parm ;
		private string GXt_char1 ;
		private string AV20CallType ;
		private bool entryPointCalled ;
		private bool AV23isParamOK ;
		private string AV24pResponse ;
		private string AV25Response ;
		private string AV27ParmName ;
		private string AV26ParmValue ;
		private string AV16RedirectURL ;
		private GxHttpRequest AV8HttpRequest ;
		private GxSimpleCollection<string> AV21aParameters ;
		private GxSimpleCollection<string> AV18KeyValue ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtGAMGeneralSettingSDT AV22GAMGeneralSettingSDT ;
	}

}
