/*
 * Obtains an OAuth 2.0 access token for a mini app on behalf of the current session.
 * ExecutePrivate reads the request header values, resolves the repository and reads the session.
 * When the session is logged in, it looks up the application by the caller's client id and checks
 * that mini apps are enabled in "server" mode. S111 then runs an OAuth 2.0 authentication that
 * yields a redirect URL carrying a code, and S121 posts that code to the mini app's client URL and
 * parses the returned token. S131 turns failed responses into errors, and the routines share state
 * through fields and the returnInSub flag.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Web.Security;
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API{
	public class repositorygetminiappaccesstoken : GXProcedure
	{
		public repositorygetminiappaccesstoken( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public repositorygetminiappaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		/// <summary>
		/// The session, access token and errors reach the out parameters once ExecutePrivate
		/// returns, including when it stops early.
		/// </summary>
		public void execute( string aP0_ApplicationCliId ,
								 out SdtSessionSDT aP1_Session ,
								 out SdtOauth20AccessTokenSDT aP2_Oauth20AccessTokenSDT ,
								 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV12ApplicationCliId = aP0_ApplicationCliId;
			this.AV27Session = new SdtSessionSDT(context) ;
			this.AV24Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context) ;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize replaces the three objects created just above and clears every other
			// field, so only AV12ApplicationCliId carries the caller's input into ExecutePrivate.
			initialize();
			ExecutePrivate();
			aP1_Session=this.AV27Session;
			aP2_Oauth20AccessTokenSDT=this.AV24Oauth20AccessTokenSDT;
			aP3_Errors=this.AV16Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ApplicationCliId ,
												 out SdtSessionSDT aP1_Session ,
												 out SdtOauth20AccessTokenSDT aP2_Oauth20AccessTokenSDT )
		{
			// Writes the errors into the aP3_Errors field and returns the same collection, for
			// callers that want the errors as the result.
			execute(aP0_ApplicationCliId, out aP1_Session, out aP2_Oauth20AccessTokenSDT, out aP3_Errors);
			return AV16Errors ;
		}

		public void executeSubmit( string aP0_ApplicationCliId ,
										 out SdtSessionSDT aP1_Session ,
										 out SdtOauth20AccessTokenSDT aP2_Oauth20AccessTokenSDT ,
										 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV12ApplicationCliId = aP0_ApplicationCliId;
			this.AV27Session = new SdtSessionSDT(context) ;
			this.AV24Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context) ;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// The out parameters receive whatever the fields hold when SubmitImpl returns.
			SubmitImpl();
			aP1_Session=this.AV27Session;
			aP2_Oauth20AccessTokenSDT=this.AV24Oauth20AccessTokenSDT;
			aP3_Errors=this.AV16Errors;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			new gamgetgamgeneralsetting(context ).execute( out  AV8GAMGeneralSettingSDT) ;
			AV21isOK = false;
			// Reads the service type, repository GUID and authorization token from the incoming
			// request.
			new gamvalidgenexusagentheader(context ).execute(  "", out  AV19GAMServiceTypesHeader, out  AV20GUIDRepServer, out  AV11ApplicationClientId, out  AV25OauthToken, out  AV17GAMArraySpecialToken) ;
			if ( AV8GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++"+"RepositoryGetMiniAppAccessToken ====== START ---") ;
				context.StatusMessage( "GAMTrace-"+"Parm1:"+AV12ApplicationCliId) ;
				// Only whether a token was received is traced, shown as ***, never the token
				// itself.
				context.StatusMessage( "GAMTrace-"+"Authorization Header:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV25OauthToken)) ? "" : "***")+":") ;
				context.StatusMessage( "GAMTrace-"+"Repository Received:"+AV20GUIDRepServer) ;
				context.StatusMessage( "GAMTrace-"+"Service Token Type:"+AV19GAMServiceTypesHeader) ;
			}
			// A non-blank token makes the session check validate that given token (mode
			// CHKGIVTOKEN, type 3), stored as external token or access token depending on the
			// repository flag; otherwise mode CHECK is used.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25OauthToken)) )
			{
				AV9AccessToken = StringUtil.Trim( AV25OauthToken);
				if ( AV14CacheRepository.gxTpr_Useexternaltokeninmobileapps )
				{
					AV28SessionPar.gxTpr_Externaltoken = StringUtil.Trim( AV9AccessToken);
				}
				else
				{
					AV28SessionPar.gxTpr_Accesstoken = StringUtil.Trim( AV9AccessToken);
				}
				AV28SessionPar.gxTpr_Mode = "CHKGIVTOKEN";
				AV28SessionPar.gxTpr_Type = 3;
			}
			else
			{
				AV28SessionPar.gxTpr_Mode = "CHECK";
			}
			// Only service types 0 and 3 are handled; any other value is just written to the
			// general log, and the out parameters stay empty.
			if ( ( AV19GAMServiceTypesHeader == 0 ) || ( AV19GAMServiceTypesHeader == 3 ) )
			{
				// A repository GUID from the header selects that repository and sets its
				// connection; without one, gamgetrepositoryconnection is used instead.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GUIDRepServer)) )
				{
					new gamgetrepositoryandsetconnection(context ).execute(  false, true, ref AV20GUIDRepServer, out  AV14CacheRepository, out  AV16Errors) ;
				}
				else
				{
					new gamgetrepositoryconnection(context ).execute( ref  AV14CacheRepository, out  AV13CacheConnectionCli, out  AV16Errors) ;
				}
				// A failure to resolve the repository ends the procedure here with those errors.
				if ( AV16Errors.Count > 0 )
				{
					cleanup();
					return  ;
				}
				new gamsessionapiread(context ).execute( AV14CacheRepository, AV28SessionPar, out  AV27Session, out  AV16Errors) ;
				// AV9AccessToken is replaced by the token of the session just read.
				AV9AccessToken = AV27Session.gxTpr_Token;
				// The application lookup runs only when the session read reported no errors and
				// sessionislogged accepts the session, which it may update through ref.
				if ( ( AV16Errors.Count == 0 ) && new sessionislogged(context).executeUdp( AV14CacheRepository,  ref AV27Session) )
				{
					GXt_SdtApplicationSDT1 = AV10Application;
					new gamgetcacheapplicationdata(context ).execute( AV14CacheRepository, 0L, "", AV12ApplicationCliId, ref  GXt_SdtApplicationSDT1) ;
					AV10Application = GXt_SdtApplicationSDT1;
					// A blank GUID means no application matched the client id and is reported as
					// code 39; codes 585 and 586 cover a mini app that is disabled or whose mode
					// is not "server".
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Application.gxTpr_Guid)) )
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 39;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
						AV16Errors.Add(AV15Error, 0);
					}
					else
					{
						if ( AV10Application.gxTpr_Miniappenable )
						{
							if ( StringUtil.StrCmp(AV10Application.gxTpr_Miniappmode, "server") == 0 )
							{
								// In server mode, gamendsessionappchildtoken is called with the
								// application id and the session token before the OAuth exchange
								// starts.
								new gamendsessionappchildtoken(context ).execute(  AV14CacheRepository,  AV10Application.gxTpr_Id,  AV27Session.gxTpr_Token) ;
							}
							else
							{
								AV15Error = new SdtErrorSDT(context);
								AV15Error.gxTpr_Code = 586;
								AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
								AV16Errors.Add(AV15Error, 0);
							}
						}
						else
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 585;
							AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
							AV16Errors.Add(AV15Error, 0);
						}
					}
					// S111 runs only when every application check passed.
					if ( AV16Errors.Count == 0 )
					{
						S111 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
				}
				else
				{
					// When the read failed, code 104 is added only if the session is also not
					// logged in; a logged-in session keeps just the read errors.
					if ( ! new sessionislogged(context).executeUdp( AV14CacheRepository,  ref AV27Session) )
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 104;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
						AV16Errors.Add(AV15Error, 0);
					}
				}
			}
			else
			{
				new gamgenerategenerallog(context ).execute( AV42Pgmname, "trying read service header (GAMServiceTypesHeader).") ;
			}
			// Tracing here follows the repository setting, not the general setting checked at the
			// start.
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&Oauth20AccessToken:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV24Oauth20AccessTokenSDT.gxTpr_Access_token)) ? "" : "***")) ;
				context.StatusMessage( "GAMTrace-"+"&Errors:"+AV16Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-"+"==++-"+"RepositoryGetMiniAppAccessToken ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Builds the remote login parameters and runs the OAuth 2.0 authentication, then extracts
		/// the code from the redirect URL and hands it to S121. gamgeneratetoken supplies the state
		/// value and updates AV23Now through ref.
		/// </summary>
		protected void S111( )
		{
			/* 'OAUTH MINIAPP' Routine */
			returnInSub = false;
			AV41LoginTmpRemotePar = new SdtLoginTmpRemoteParSDT(context);
			GXt_char2 = "";
			GXt_dtime3 = AV23Now;
			new gamgeneratetoken(context ).execute( AV14CacheRepository, 40, ref  GXt_dtime3, out  GXt_char2) ;
			AV23Now = GXt_dtime3;
			AV41LoginTmpRemotePar.gxTpr_State = GXt_char2;
			AV41LoginTmpRemotePar.gxTpr_Type = "auth";
			AV41LoginTmpRemotePar.gxTpr_Applicationid = AV10Application.gxTpr_Id;
			AV41LoginTmpRemotePar.gxTpr_Clientid = AV10Application.gxTpr_Clientid;
			AV41LoginTmpRemotePar.gxTpr_Clienturl = AV10Application.gxTpr_Miniappclienturl;
			AV41LoginTmpRemotePar.gxTpr_Oauthtype = "v20";
			GXt_char2 = "";
			// The scope list for OAuth v20 is computed from the application and stored in the
			// parameters before they are passed to the authentication call.
			new gamapplicationscopedetail(context ).execute( AV14CacheRepository, AV10Application, "v20", out  GXt_char2) ;
			AV41LoginTmpRemotePar.gxTpr_Scopeslist = GXt_char2;
			// This call replaces AV16Errors; when it reports isOK false, nothing else is done, and
			// its errors are what the caller sees.
			new gamoauth20authentication(context ).execute(  AV14CacheRepository,  AV27Session.gxTpr_Authenticationtypename,  AV27Session.gxTpr_Token,  AV41LoginTmpRemotePar,  AV41LoginTmpRemotePar.gxTpr_Scopeslist,  AV18GAMOauthAuthentication_in, out  AV26RedirURL, out  AV21isOK, out  AV16Errors) ;
			if ( AV21isOK )
			{
				// The parameters, including the state, are saved with "set", and this call also
				// replaces AV16Errors.
				new gamstategamremoteapi(context ).execute(  AV14CacheRepository,  "set", ref  AV41LoginTmpRemotePar, out  AV16Errors) ;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26RedirURL)) )
				{
					// The URL is split on &, and the 1-based loop checks each piece with
					// gamsplitparm. If a piece whose first item, trimmed, is "code" gives [code,
					// K], AV36AccessCode becomes K; a later code piece would overwrite an earlier
					// one.
					AV35aParameters = GxRegex.Split(AV26RedirURL, "&");
					AV38i = 1;
					while ( AV38i <= AV35aParameters.Count )
					{
						AV37Text = ((string)AV35aParameters.Item(AV38i));
						GXt_objcol_char4 = new GxSimpleCollection<string>();
						new gamsplitparm(context ).execute(  AV37Text, out  GXt_objcol_char4) ;
						AV39VarReg = GXt_objcol_char4;
						// Pieces that give fewer than two items are skipped.
						if ( AV39VarReg.Count > 1 )
						{
							if ( StringUtil.StrCmp(StringUtil.Trim( (string)(AV39VarReg.Item(1))), "code") == 0 )
							{
								AV36AccessCode = StringUtil.Trim( (string)(AV39VarReg.Item(2)));
							}
						}
						AV38i = (short)(AV38i+1);
					}
					if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+"RepositoryGetMiniAppAccessToken - "+"&AccessCode:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV36AccessCode)) ? "" : "***")) ;
					}
					// A redirect URL without a code is reported as 291, and an empty redirect URL
					// as 584.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36AccessCode)) )
					{
						S121 ();
						if (returnInSub) return;
					}
					else
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 291;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
						AV16Errors.Add(AV15Error, 0);
					}
				}
				else
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 584;
					AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
					AV16Errors.Add(AV15Error, 0);
				}
			}
			else
			{
			}
		}

		/// <summary>
		/// Builds the call to the mini app client URL and posts it. The code goes in clear as code=
		/// when the application has no encryption key, or encrypted together with the repository
		/// inside key= when it has one.
		/// </summary>
		protected void S121( )
		{
			/* 'CALL CLIENT MINIAPP' Routine */
			returnInSub = false;
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"RepositoryGetMiniAppAccessToken "+"==CallClientMiniApp ++++++") ;
			}
			if ( AV10Application.gxTpr_Miniappclienturl_iscustom )
			{
				AV30URLToCall = AV10Application.gxTpr_Miniappclienturl;
			}
			else
			{
				// Example: base B with client id C and no custom flag becomes
				// B/oauth/gam/signin?oauth=miniapp&client_id=C, and a secret S then adds
				// &client_secret=S.
				AV30URLToCall = AV10Application.gxTpr_Miniappclienturl+"/"+"oauth/gam/signin";
			}
			AV30URLToCall = StringUtil.Format( "%1"+"?"+"oauth=miniapp&client_id=%2", StringUtil.Trim( AV30URLToCall), AV10Application.gxTpr_Clientid, "", "", "", "", "", "", "");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Application.gxTpr_Clientsecret)) )
			{
				AV30URLToCall = StringUtil.Format( "%1"+"&client_secret=%2", StringUtil.Trim( AV30URLToCall), AV10Application.gxTpr_Clientsecret, "", "", "", "", "", "", "");
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Application.gxTpr_Miniappclientrepositoryguid)) )
			{
				AV30URLToCall = StringUtil.Format( "%1"+"&repository=%2", StringUtil.Trim( AV30URLToCall), StringUtil.Trim( AV10Application.gxTpr_Miniappclientrepositoryguid), "", "", "", "", "", "", "");
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Application.gxTpr_Clientencryptionkey)) )
			{
				AV30URLToCall = StringUtil.Format( "%1"+"&code=%2", AV30URLToCall, AV36AccessCode, "", "", "", "", "", "", "");
			}
			else
			{
				// The code and repository GUID are joined as code=K&repository=R, encrypted with
				// Encrypt64 and the application's key, then URL-encoded so the result can travel
				// as a query value.
				AV32URLParam = StringUtil.Format( "code=%1"+"&repository=%2", AV36AccessCode, StringUtil.Trim( AV10Application.gxTpr_Miniappclientrepositoryguid), "", "", "", "", "", "", "");
				AV32URLParam = Encrypt64( AV32URLParam, AV10Application.gxTpr_Clientencryptionkey);
				GXt_char2 = AV32URLParam;
				new gamurlencode(context ).execute( AV32URLParam, out  GXt_char2) ;
				AV32URLParam = GXt_char2;
				AV30URLToCall = StringUtil.Format( "%1"+"&key=%2", StringUtil.Trim( AV30URLToCall), StringUtil.Trim( AV32URLParam), "", "", "", "", "", "", "");
			}
			AV29HttpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
			AV29HttpClient.Execute("POST", AV30URLToCall);
			AV33ResultHttpC = AV29HttpClient.ToString();
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// Only the part before ? is traced, so the code, secret and key in the query never
				// reach the log.
				context.StatusMessage( "GAMTrace-"+"RepositoryGetMiniAppAccessToken "+"Token URL:"+((AV30URLToCall.IndexOf("?") >= 0) ? AV30URLToCall.Substring(0, AV30URLToCall.IndexOf("?")) : AV30URLToCall)) ;
				context.StatusMessage( "GAMTrace-"+"RepositoryGetMiniAppAccessToken "+"Token Response Length:"+StringUtil.Str( (decimal)(StringUtil.Len( AV33ResultHttpC)), 10, 0)) ;
			}
			// 200 means success; 417 and 401 go straight to S131, and any other status is first
			// written to the general log with the client's error code and description.
			if ( AV29HttpClient.StatusCode == 200 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Application.gxTpr_Clientencryptionkey)) )
				{
					// When there is an encryption key, the response body is decrypted with the
					// same key before it is parsed.
					AV33ResultHttpC = Decrypt64( AV33ResultHttpC, AV10Application.gxTpr_Clientencryptionkey);
					if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+"RepositoryGetMiniAppAccessToken "+"Token Response Length:"+StringUtil.Str( (decimal)(StringUtil.Len( AV33ResultHttpC)), 10, 0)) ;
					}
				}
				AV24Oauth20AccessTokenSDT.FromJSonString(AV33ResultHttpC, null);
				// A 200 response that parses to a blank access token still counts as a failure,
				// and the raw response is placed in the error message.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24Oauth20AccessTokenSDT.gxTpr_Access_token)) )
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code), AV33ResultHttpC, "", "", "", "", "", "", "", "");
					AV16Errors.Add(AV15Error, 0);
				}
				else
				{
				}
			}
			else if ( ( AV29HttpClient.StatusCode == 417 ) || ( AV29HttpClient.StatusCode == 401 ) )
			{
				/* Execute user subroutine: 'READERROR' */
				S131 ();
				if (returnInSub) return;
			}
			else
			{
				new gamgenerategenerallog(context ).execute( AV42Pgmname, "RepositoryGetMiniAppAccessToken Error 2 - StatusCode:"+StringUtil.Str( (decimal)(NumberUtil.Trunc( (decimal)(AV29HttpClient.StatusCode), 0)), 10, 0)+" - Error:"+StringUtil.Str( AV29HttpClient.ErrCode, 10, 2)+"-"+StringUtil.Trim( AV29HttpClient.ErrDescription)) ;
				/* Execute user subroutine: 'READERROR' */
				S131 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Turns an error response into entries in AV16Errors. It first tries the GAM remote error
		/// format. If that leaves code 0 in AV15Error, the list is cleared and the body is parsed
		/// as a plain error, and when that also leaves code 0, a generic error 599 with the raw
		/// response in its message is added.
		/// </summary>
		protected void S131( )
		{
			/* 'READERROR' Routine */
			returnInSub = false;
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"RepositoryGetMiniAppAccessToken "+"Token ERROR:"+StringUtil.Trim( AV33ResultHttpC)) ;
			}
			if ( AV34GAMRemoteError.FromJSonString(AV33ResultHttpC, null) )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = (long)(AV34GAMRemoteError.gxTpr_Error_code);
				AV15Error.gxTpr_Message = AV34GAMRemoteError.gxTpr_Error_message;
				AV16Errors.Add(AV15Error, 0);
			}
			if ( 0 == AV15Error.gxTpr_Code )
			{
				// Clearing drops any entry already in the list, including one added above with
				// code 0.
				AV16Errors.Clear();
				if ( AV15Error.FromJSonString(AV33ResultHttpC, null) )
				{
					AV16Errors.Add(AV15Error, 0);
				}
				if ( 0 == AV15Error.gxTpr_Code )
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 599;
					AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code), AV33ResultHttpC, "", "", "", "", "", "", "", "");
					AV16Errors.Add(AV15Error, 0);
				}
			}
		}

		/// <summary>
		/// Closes connections only when this instance created its own context.
		/// </summary>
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
		/// Resets every field so each run starts from empty values and fresh objects.
		/// </summary>
		public override void initialize( )
		{
			AV27Session = new SdtSessionSDT(context);
			AV24Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context);
			AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV8GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV20GUIDRepServer = "";
			AV11ApplicationClientId = "";
			AV25OauthToken = "";
			AV17GAMArraySpecialToken = new GxSimpleCollection<string>();
			AV9AccessToken = "";
			AV14CacheRepository = new SdtCacheRepository(context);
			AV28SessionPar = new SdtAPISessionParSDT(context);
			AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
			AV15Error = new SdtErrorSDT(context);
			AV42Pgmname = "";
			AV41LoginTmpRemotePar = new SdtLoginTmpRemoteParSDT(context);
			AV23Now = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			AV18GAMOauthAuthentication_in = new SdtGAMOauthAuthentication_in(context);
			AV26RedirURL = "";
			AV35aParameters = new GxSimpleCollection<string>();
			AV37Text = "";
			AV39VarReg = new GxSimpleCollection<string>();
			GXt_objcol_char4 = new GxSimpleCollection<string>();
			AV36AccessCode = "";
			AV30URLToCall = "";
			AV32URLParam = "";
			GXt_char2 = "";
			AV29HttpClient = new GxHttpClient( context);
			AV33ResultHttpC = "";
			AV34GAMRemoteError = new SdtGAMGAMRemoteErrorSDT(context);
			// AV42Pgmname names this procedure in general log entries.
			AV42Pgmname = "RepositoryGetMiniAppAccessToken";
			/* GeneXus formulas. */
			AV42Pgmname = "RepositoryGetMiniAppAccessToken";
		}

		/// <summary>
		/// Service type read from the request header; ExecutePrivate acts only on 0 and 3.
		/// </summary>
		private short AV19GAMServiceTypesHeader ;
		private short AV38i ;
		private string AV12ApplicationCliId ;
		private string AV20GUIDRepServer ;
		private string AV11ApplicationClientId ;
		private string AV42Pgmname ;
		private string GXt_char2 ;
		private DateTime AV23Now ;
		private DateTime GXt_dtime3 ;
		private bool AV21isOK ;
		/// <summary>
		/// Set to false at the start of each routine and checked by its caller after the call
		/// returns.
		/// </summary>
		private bool returnInSub ;
		private string AV25OauthToken ;
		private string AV9AccessToken ;
		private string AV26RedirURL ;
		private string AV37Text ;
		private string AV36AccessCode ;
		private string AV30URLToCall ;
		private string AV32URLParam ;
		private string AV33ResultHttpC ;
		private GxHttpClient AV29HttpClient ;
		private SdtSessionSDT AV27Session ;
		private SdtOauth20AccessTokenSDT AV24Oauth20AccessTokenSDT ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private SdtGAMGeneralSettingSDT AV8GAMGeneralSettingSDT ;
		private GxSimpleCollection<string> AV17GAMArraySpecialToken ;
		private SdtCacheRepository AV14CacheRepository ;
		private SdtAPISessionParSDT AV28SessionPar ;
		private SdtCacheConnectionCli AV13CacheConnectionCli ;
		private SdtApplicationSDT AV10Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
		private SdtErrorSDT AV15Error ;
		private SdtLoginTmpRemoteParSDT AV41LoginTmpRemotePar ;
		private SdtGAMOauthAuthentication_in AV18GAMOauthAuthentication_in ;
		private GxSimpleCollection<string> AV35aParameters ;
		private GxSimpleCollection<string> AV39VarReg ;
		private GxSimpleCollection<string> GXt_objcol_char4 ;
		private SdtGAMGAMRemoteErrorSDT AV34GAMRemoteError ;
		private SdtSessionSDT aP1_Session ;
		private SdtOauth20AccessTokenSDT aP2_Oauth20AccessTokenSDT ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
