/*
 * Answers an OAuth 2.0 user-info request. It takes an access token from the Authorization header
 * on GET, or from the access_token value on POST, validates it, and writes either the user-info
 * JSON or the first error as JSON into the HTTP response. executePrivate runs a fixed chain of
 * subroutines: request type (S111), protocol enablement (S191), token (S131), then application and
 * scope (S181). Each step runs only while the AV13Errors collection is still empty, and the user
 * info is built last. The subroutines share state through instance fields, and returnInSub tells
 * the caller that a subroutine has already ended the request. S201 is the only place a body is
 * written.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Linq;
namespace GeneXus.Security.API
{
	/// <summary>
	/// All request state lives in instance fields, so one instance serves one request;
	/// executeSubmit builds a separate instance for background runs.
	/// </summary>
	public class gamoauth20getuserinfo_internal : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates and owns its context and loads the data stores, and IsMain
		/// makes cleanup close that context's connections.
		/// </summary>
		public gamoauth20getuserinfo_internal( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, so IsMain stays
		/// false and cleanup leaves the caller's connections open.
		/// </summary>
		public gamoauth20getuserinfo_internal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize must run before executePrivate because it allocates every field the
		/// subroutines read; the OAuth type is kept for scope expansion in S181.
		/// </summary>
		public void execute( string aP0_GAMOauthType )
		{
			this.AV39GAMOauthType = aP0_GAMOauthType;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a new instance whose context copies the submit configuration of the current one,
		/// then queues executePrivateCatch through Submit with that instance as state.
		/// </summary>
		public void executeSubmit( string aP0_GAMOauthType )
		{
			gamoauth20getuserinfo_internal objgamoauth20getuserinfo_internal;
			objgamoauth20getuserinfo_internal = new gamoauth20getuserinfo_internal();
			objgamoauth20getuserinfo_internal.AV39GAMOauthType = aP0_GAMOauthType;
			objgamoauth20getuserinfo_internal.context.SetSubmitInitialConfig(context);
			objgamoauth20getuserinfo_internal.initialize();
			Submit( executePrivateCatch,objgamoauth20getuserinfo_internal);
		}

		/// <summary>
		/// The exception is logged to the event log and then rethrown, so the background caller
		/// still sees the failure.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamoauth20getuserinfo_internal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Control returns early on OPTIONS, on an unsupported method, or when a subroutine sets
		/// returnInSub; in every other case one response is written through S201 before cleanup.
		/// </summary>
		void executePrivate( )
		{
			// Settings are loaded first because their tracing flag gates every trace message
			// below, including those inside the subroutines.
			new gamgetgamgeneralsetting(context ).execute( out AV16GAMGeneralSettingSDT) ;
			if ( AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++"+"GAMOauth20GetUserInfo_internal"+" ====== START ---");
			}
			AV8AccessToken = "";
			// An OPTIONS request ends with cleanup only; no status code or body is written.
			if ( StringUtil.StrCmp(AV22HttpRequest.Method, "OPTIONS") == 0 )
			{
				cleanup();
				return  ;
			}
			else
			{
				if ( StringUtil.StrCmp(AV22HttpRequest.Method, "GET") == 0 )
				{
					// An empty header is only logged, not treated as an error: S111 then falls
					// back to the client_id and key values to recover a token.
					AV8AccessToken = AV22HttpRequest.GetHeader("Authorization");
					if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8AccessToken)) )
					{
						new gamgenerategenerallog(context ).execute(  AV41Pgmname, "in the userinfo service cannot read header Authorization empty.");
					}
				}
				else
				{
					if ( StringUtil.StrCmp(AV22HttpRequest.Method, "POST") == 0 )
					{
						// POST reads the token from the request values instead of a header; an
						// empty value again leads to the client_id and key fallback in S111.
						AV8AccessToken = AV22HttpRequest.GetValue("access_token");
						if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8AccessToken)) )
						{
							new gamgenerategenerallog(context ).execute(  AV41Pgmname, "in the userinfo service cannot read access_token empty.");
						}
					}
					else
					{
						// Any method other than GET, POST or OPTIONS gets error 541 with status
						// 417 at once, and none of the validation chain runs.
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 541;
						AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
						AV13Errors.Add(AV12Error, 0);
						// Item is 1-based; the collection is still empty from initialize, so index
						// 1 is the error just added.
						AV36StringResponse = ((SdtErrorSDT)AV13Errors.Item(1)).ToJSonString(false, true);
						AV35StatusCode = 417;
						AV23HttpResponse.Response.StatusCode = (int)(AV35StatusCode);
						/* Execute user subroutine: 'SENDRESPONSE' */
						S201 ();
						// Both branches clean up and return; the response has already been sent by
						// S201.
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
						cleanup();
						return  ;
					}
				}
				if ( AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+"GAMOauth20GetUserInfo_internal"+" - Method: "+AV22HttpRequest.Method);
					// Only whether a token is present is traced; a non-empty value shows as ***.
					context.StatusMessage( "GAMTrace-"+"GAMOauth20GetUserInfo_internal"+" - Access_Token:"+(string.IsNullOrEmpty(StringUtil.RTrim( AV8AccessToken)) ? "" : "***"));
				}
				// Each nested check lets a later subroutine run only when every earlier one left
				// no errors, because those subroutines replace AV13Errors through out arguments.
				if ( AV13Errors.Count == 0 )
				{
					/* Execute user subroutine: 'VALIDREQUESTTYPE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
					if ( AV13Errors.Count == 0 )
					{
						/* Execute user subroutine: 'VALIDOAUTHACCESS' */
						S191 ();
						// S191 writes its own 401 response and sets returnInSub on failure, so
						// this return keeps a second response from being sent.
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
						if ( AV13Errors.Count == 0 )
						{
							/* Execute user subroutine: 'VALIDTOKEN' */
							S131 ();
							if ( returnInSub )
							{
								cleanup();
								return  ;
							}
							if ( AV13Errors.Count == 0 )
							{
								/* Execute user subroutine: 'VALIDAPPLICATIONANDSCOPE' */
								S181 ();
								if ( returnInSub )
								{
									cleanup();
									return  ;
								}
								if ( AV13Errors.Count == 0 )
								{
									// Builds the user info from the repository, application, valid
									// scopes, session and the application data returned by the
									// session lookup in S141 or S161; its errors replace
									// AV13Errors.
									new gamoauth20buildresponseuserinfo(context ).execute(  AV11CacheRepository,  AV9Application,  AV14GAMApplicationValidScopes_SDT,  AV34Session,  AV18GAMGetSessionFromDBOutput_SDT.gxTpr_Applicationdata, out  AV27Oauth20UserInfoSDT, out  AV13Errors) ;
									// Only failures are logged here. If the GUID is empty but no
									// error came back, the error count is still zero, so the user
									// info is sent below anyway.
									if ( ( AV13Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Oauth20UserInfoSDT.gxTpr_Guid)) )
									{
									}
									else
									{
										new gamgenerategenerallog(context ).execute(  AV41Pgmname, "generating UserInfo - Errors:" + AV13Errors.ToJSonString(false));
									}
								}
							}
						}
					}
				}
				if ( AV13Errors.Count == 0 )
				{
					AV36StringResponse = AV27Oauth20UserInfoSDT.ToJSonString(false, true);
					// When the application has a client encryption key, the JSON is replaced by
					// its Encrypt64 form under that key; otherwise it goes out as plain JSON.
					if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Clientencryptionkey)) )
					{
						AV36StringResponse = Encrypt64( AV36StringResponse,  AV9Application.gxTpr_Clientencryptionkey);
					}
				}
				else
				{
					// Only the first error is sent, always with status 417, whichever step
					// produced it.
					AV36StringResponse = ((SdtErrorSDT)AV13Errors.Item(1)).ToJSonString(false, true);
					AV35StatusCode = 417;
					AV23HttpResponse.Response.StatusCode = (int)(AV35StatusCode);
				}
				/* Execute user subroutine: 'SENDRESPONSE' */
				S201 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				cleanup();
			}
		}

		/// <summary>
		/// Resolves the repository and the access token, finds out whether the token is a special
		/// SSO REST token, and for such tokens resolves the application and its SSO REST mode. The
		/// results go into AV11CacheRepository, AV9Application, AV24isSSORest and
		/// AV25isSSORest_Server, which S131 and S181 read later.
		/// </summary>
		protected void S111( )
		{
			/* 'VALIDREQUESTTYPE' Routine */
			returnInSub = false;
			if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
			{
				context.StatusMessage( "GAMTrace-==ValidRequestType ++++++");
			}
			if ( StringUtil.StrCmp(AV22HttpRequest.Method, "GET") == 0 )
			{
				// GET carries the repository in a header and other methods carry it as a request
				// value; the same rule applies to Client_id and Key below.
				AV21GUIDRepServer = AV22HttpRequest.GetHeader("Repository");
			}
			else
			{
				AV21GUIDRepServer = AV22HttpRequest.GetValue("repository");
			}
			// Without a token, the token is recovered by decrypting the key value with the
			// application's client encryption key.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8AccessToken)) )
			{
				if ( StringUtil.StrCmp(AV22HttpRequest.Method, "GET") == 0 )
				{
					AV10ApplicationCliId = AV22HttpRequest.GetHeader("Client_id");
					AV20GAMRemoteParamKey = AV22HttpRequest.GetHeader("Key");
				}
				else
				{
					AV10ApplicationCliId = AV22HttpRequest.GetValue("client_id");
					AV20GAMRemoteParamKey = AV22HttpRequest.GetValue("key");
				}
				// The repository GUID is passed by ref, so this call may rewrite it, and it loads
				// AV11CacheRepository; because of that load, S121 later skips its own connection
				// step.
				new gamgetrepositoryandsetconnection(context ).execute(  false,  true, ref  AV21GUIDRepServer, out  AV11CacheRepository, out  AV13Errors) ;
				if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
				{
					context.StatusMessage( "GAMTrace-Client_id:"+AV10ApplicationCliId);
					context.StatusMessage( "GAMTrace-Repository:"+AV21GUIDRepServer);
					context.StatusMessage( "GAMTrace-Key:"+(string.IsNullOrEmpty(StringUtil.RTrim( AV20GAMRemoteParamKey)) ? "" : "***"));
				}
				if ( AV13Errors.Count == 0 )
				{
					new gamgetapplicationbyclientid(context ).execute(  AV11CacheRepository,  AV10ApplicationCliId, out  AV9Application, out  AV13Errors) ;
					if ( AV13Errors.Count == 0 )
					{
						if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Clientencryptionkey)) )
						{
							// If the application has no client encryption key, AV8AccessToken
							// stays empty and the checks that follow fail.
							AV8AccessToken = Decrypt64( AV20GAMRemoteParamKey,  AV9Application.gxTpr_Clientencryptionkey);
						}
					}
				}
				if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
				{
					context.StatusMessage( "GAMTrace-Access_token:"+(string.IsNullOrEmpty(StringUtil.RTrim( AV8AccessToken)) ? "" : "***"));
				}
				// AV13Errors is an out argument, so the result of this call replaces any errors
				// left by the repository and application lookups above.
				new cleanaccesstoken(context ).execute(  ref AV8AccessToken, out  AV13Errors) ;
			}
			else
			{
				new cleanaccesstoken(context ).execute(  ref AV8AccessToken, out  AV13Errors) ;
			}
			// Reset before detection so that only an application in server mode, found below,
			// turns the server path on in S131.
			AV25isSSORest_Server = false;
			if ( AV13Errors.Count == 0 )
			{
				// Splits the token into its parts: the server token, the SSO REST token, the parts
				// array and whether it is an SSO REST token at all.
				new gamspecialtokenisssorest(context ).execute(  AV8AccessToken, out  AV33ServerToken, out  AV37TokenSSORest, out  AV15GAMArraySpecialToken, out  AV24isSSORest) ;
				if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
				{
					context.StatusMessage( "GAMTrace-&isSSORest:"+StringUtil.BoolToStr( AV24isSSORest));
					context.StatusMessage( "GAMTrace-&ServerToken:"+(string.IsNullOrEmpty(StringUtil.RTrim( AV33ServerToken)) ? "" : "***")+":");
					context.StatusMessage( "GAMTrace-&TokenSSORest:"+(string.IsNullOrEmpty(StringUtil.RTrim( AV37TokenSSORest)) ? "" : "***")+":");
				}
				if ( AV24isSSORest )
				{
					if ( string.IsNullOrEmpty(StringUtil.RTrim( AV21GUIDRepServer)) )
					{
						if ( StringUtil.StrCmp(AV22HttpRequest.Method, "GET") == 0 )
						{
							AV21GUIDRepServer = AV22HttpRequest.GetHeader("Repository");
						}
						else
						{
							AV21GUIDRepServer = AV22HttpRequest.GetValue("repository");
						}
					}
					/* Execute user subroutine: 'GETREPOSITORYGUID' */
					S121 ();
					if ( returnInSub )
					{
						return  ;
					}
					if ( string.IsNullOrEmpty(StringUtil.RTrim( AV10ApplicationCliId)) )
					{
						if ( StringUtil.StrCmp(AV22HttpRequest.Method, "GET") == 0 )
						{
							AV10ApplicationCliId = AV22HttpRequest.GetHeader("Client_id");
						}
						else
						{
							AV10ApplicationCliId = AV22HttpRequest.GetValue("client_id");
						}
					}
					// The last fallback for the client id is item 3 of the 1-based parts array
					// from the special token.
					if ( string.IsNullOrEmpty(StringUtil.RTrim( AV10ApplicationCliId)) )
					{
						AV10ApplicationCliId = ((string)AV15GAMArraySpecialToken.Item(3));
					}
					if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
					{
						context.StatusMessage( "GAMTrace-&ApplicationClientId:"+StringUtil.Trim( StringUtil.Trim( AV10ApplicationCliId))+":");
					}
					new gamgetapplicationbyclientid(context ).execute(  AV11CacheRepository,  AV10ApplicationCliId, out  AV9Application, out  AV13Errors) ;
					if ( AV13Errors.Count == 0 )
					{
						if ( AV9Application.gxTpr_Ssorestenable )
						{
							if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) )
							{
								context.StatusMessage( "GAMTrace-SSORest Mode:"+AV9Application.gxTpr_Ssorestmode);
							}
							// Only the mode text "server" selects S141 in S131; any other mode of
							// an enabled application leads to S151.
							if ( StringUtil.StrCmp(AV9Application.gxTpr_Ssorestmode, "server") == 0 )
							{
								AV25isSSORest_Server = true;
							}
							if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
							{
								context.StatusMessage( "GAMTrace-&CacheRepository:"+AV11CacheRepository.ToJSonString(false, true));
							}
						}
						else
						{
							// An application that does not allow SSO REST gets error 240, with its
							// client id put into the message.
							AV26MsgText = StringUtil.Format( "SSO rest (Client_Id:%1)", AV9Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
							AV12Error = new SdtErrorSDT(context);
							AV12Error.gxTpr_Code = 240;
							AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code)), AV26MsgText, "", "", "", "", "", "", "", "");
							AV13Errors.Add(AV12Error, 0);
						}
					}
				}
				else
				{
					/* Execute user subroutine: 'GETREPOSITORYGUID' */
					S121 ();
					if ( returnInSub )
					{
						return  ;
					}
				}
			}
		}

		/// <summary>
		/// Picks the repository GUID in this order: the value from the request, the default
		/// repository in the general settings, then, for ordinary tokens only, the repository
		/// derived from the token itself. An SSO REST token with no request value and no default is
		/// left with an empty GUID.
		/// </summary>
		protected void S121( )
		{
			/* 'GETREPOSITORYGUID' Routine */
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21GUIDRepServer)) )
			{
				if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV16GAMGeneralSettingSDT.gxTpr_Defaultrepository)) )
				{
					AV30RepositoryGUID = AV16GAMGeneralSettingSDT.gxTpr_Defaultrepository;
					if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
					{
						context.StatusMessage( "GAMTrace-GAM Repository default!");
					}
				}
				else
				{
					if ( AV24isSSORest )
					{
						if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
						{
							context.StatusMessage( "GAMTrace-GAM Repository from connection.gam!");
						}
					}
					else
					{
						// Only ordinary tokens reach this call; SSO REST tokens with no default
						// leave AV30RepositoryGUID empty.
						new gamgetrepositoryguidgiventoken(context ).execute(  AV8AccessToken, out  AV30RepositoryGUID) ;
						if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
						{
							context.StatusMessage( "GAMTrace-GAM Repository from AccessToken!");
						}
					}
				}
			}
			else
			{
				AV30RepositoryGUID = AV21GUIDRepServer;
				if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
				{
					context.StatusMessage( "GAMTrace-GAM Repository header set!");
				}
			}
			if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
			{
				context.StatusMessage( "GAMTrace-&RepositoryGUID:"+AV30RepositoryGUID);
			}
			// The connection step runs only when no repository is loaded yet. For example, the key
			// path loads it at S111, so its GUID is not empty and this block is skipped.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11CacheRepository.gxTpr_Guid)) )
			{
				new gamgetrepositoryandsetconnection(context ).execute(  false,  true, ref  AV30RepositoryGUID, out  AV11CacheRepository, out  AV13Errors) ;
				// On failure, returnInSub makes S111 and then executePrivate stop, so the request
				// ends without a response body.
				if ( AV13Errors.Count > 0 )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
			{
				context.StatusMessage( "GAMTrace-&CacheRepository.GUID:"+AV11CacheRepository.gxTpr_Guid+":");
			}
		}

		/// <summary>
		/// Chooses one of three token checks from the two flags set in S111: SSO REST in server
		/// mode, SSO REST in other modes, or a standard OAuth token.
		/// </summary>
		protected void S131( )
		{
			/* 'VALIDTOKEN' Routine */
			returnInSub = false;
			if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
			{
				context.StatusMessage( "GAMTrace-==ValidToken ++++++");
				context.StatusMessage( "GAMTrace-&isSSORest:"+StringUtil.BoolToStr( AV24isSSORest));
				context.StatusMessage( "GAMTrace-&isSSORest_Server:"+StringUtil.BoolToStr( AV25isSSORest_Server));
			}
			if ( AV24isSSORest )
			{
				if ( AV25isSSORest_Server )
				{
					/* Execute user subroutine: 'VALIDTOKENSSOREST_ISSERVER' */
					S141 ();
					if ( returnInSub )
					{
						return  ;
					}
				}
				else
				{
					/* Execute user subroutine: 'VALIDTOKENSSOREST_ISNOTSERVER' */
					S151 ();
					if ( returnInSub )
					{
						return  ;
					}
				}
			}
			else
			{
				/* Execute user subroutine: 'VALIDTOKENSTANDAROAUTH' */
				S161 ();
				if ( returnInSub )
				{
					return  ;
				}
			}
		}

		/// <summary>
		/// Looks up the session of the server token. If that session belongs to the resolved
		/// application it is used directly. Otherwise the child session of the same user for this
		/// application is looked up through the parent token, and its SSO REST token must equal the
		/// incoming access token.
		/// </summary>
		protected void S141( )
		{
			/* 'VALIDTOKENSSOREST_ISSERVER' Routine */
			returnInSub = false;
			if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
			{
				context.StatusMessage( "GAMTrace-==ValidTokenSSORest_IsServer ++++++");
			}
			AV19GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
			AV19GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = true;
			AV19GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = true;
			AV19GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = true;
			AV19GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = false;
			AV19GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = true;
			AV19GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = false;
			// Mode 1 looks the session up by token; roles are not loaded here (Loaduserroles
			// false), so they are added explicitly below.
			AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 1;
			AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV33ServerToken;
			AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken = "";
			AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Usecurrentrepository = true;
			AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid = 0;
			AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Userguid = "";
			new gamgetsessionfromdbandcompletews(context ).execute(  AV11CacheRepository,  AV17GAMGetSessionFromDBForeach_SDT,  AV19GAMGetSessionFromDBValid_SDT, ref  AV38User, ref  AV29ParentSession, out  AV18GAMGetSessionFromDBOutput_SDT, out  AV13Errors) ;
			// The parent session must come back without errors, not anonymous, and with a token,
			// or error 122 is returned.
			if ( (AV13Errors.Count == 0) && ( ! AV29ParentSession.gxTpr_Isanonymous ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29ParentSession.gxTpr_Token)) ) )
			{
				if ( AV29ParentSession.gxTpr_Applicationid == AV9Application.gxTpr_Id )
				{
					AV34Session = AV29ParentSession;
					// Roles of the session's user are loaded and attached to the session, because
					// this lookup skipped role loading.
					new gamgetuserroles(context ).execute(  AV11CacheRepository,  AV34Session.gxTpr_User, out  AV40Roles) ;
					new gamassignuserrolestosession(context ).execute(  AV11CacheRepository,  AV40Roles, ref  AV34Session) ;
					if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
					{
						context.StatusMessage( "GAMTrace-"+"Application Session:"+AV34Session.ToJSonString(false, true));
					}
				}
				else
				{
					// Second lookup in mode 2, by parent token, user GUID and application id, this
					// time loading roles but not checking the user (Uservalid false).
					AV19GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
					AV19GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = true;
					AV19GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = true;
					AV19GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = true;
					AV19GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = false;
					AV19GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = false;
					AV19GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = true;
					AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 2;
					AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Token = "";
					AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken = AV29ParentSession.gxTpr_Token;
					AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Usecurrentrepository = false;
					AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid = 0;
					AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Userguid = AV29ParentSession.gxTpr_User.gxTpr_Guid;
					AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Applicationid = AV9Application.gxTpr_Id;
					new gamgetsessionfromdbandcompletews(context ).execute(  AV11CacheRepository,  AV17GAMGetSessionFromDBForeach_SDT,  AV19GAMGetSessionFromDBValid_SDT, ref  AV38User, ref  AV34Session, out  AV18GAMGetSessionFromDBOutput_SDT, out  AV13Errors) ;
					// The child session is accepted only if its stored SSO REST token matches the
					// access token sent by the client.
					if ( (AV13Errors.Count == 0) && ( ! AV34Session.gxTpr_Isanonymous ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34Session.gxTpr_Token)) ) && ( StringUtil.StrCmp(AV8AccessToken, AV34Session.gxTpr_Ssoresttoken) == 0 ) )
					{
					}
					else
					{
						// Any failure becomes a single error 122 with an empty session, so no
						// partial session reaches S181.
						AV34Session = new SdtSessionSDT(context);
						AV13Errors.Clear();
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 122;
						AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
						AV13Errors.Add(AV12Error, 0);
					}
				}
			}
			else
			{
				// The parent session is cleared and all errors are replaced by error 122.
				AV29ParentSession = new SdtSessionSDT(context);
				AV13Errors.Clear();
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 122;
				AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
				AV13Errors.Add(AV12Error, 0);
			}
		}

		/// <summary>
		/// Checks that the token fits its application client id, then gets the session the token
		/// grants to the application. The session must be active (status "A"), and if it has a
		/// parent token that parent must still be alive.
		/// </summary>
		protected void S151( )
		{
			/* 'VALIDTOKENSSOREST_ISNOTSERVER' Routine */
			returnInSub = false;
			if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
			{
				context.StatusMessage( "GAMTrace-==ValidTokenSSORest_IsNotServer ++++++");
			}
			// If this check fails, its errors stand as returned and no session is loaded.
			new gamtokenssorestvalidappclientid(context ).execute(  AV11CacheRepository,  AV8AccessToken,  AV15GAMArraySpecialToken, out  AV13Errors) ;
			if ( AV13Errors.Count == 0 )
			{
				new gamssorestvalidclientapplicationaccesstoken(context ).execute(  AV11CacheRepository,  AV8AccessToken,  AV9Application, out  AV34Session, out  AV13Errors) ;
				if ( (AV13Errors.Count == 0) && ( ! AV34Session.gxTpr_Isanonymous ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34Session.gxTpr_Token)) ) && ( StringUtil.StrCmp(AV34Session.gxTpr_Status, "A") == 0 ) )
				{
					// An empty application GUID means no application was loaded, so the id is
					// taken from the session. The comparison at the next step then always passes
					// and S181 loads the application by that id.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Guid)) )
					{
						AV9Application.gxTpr_Id = AV34Session.gxTpr_Applicationid;
					}
					if ( AV9Application.gxTpr_Id == AV34Session.gxTpr_Applicationid )
					{
						/* Execute user subroutine: 'VALIDPARENTTOKENSTATUS' */
						S171 ();
						if ( returnInSub )
						{
							return  ;
						}
					}
					else
					{
						// Error 122 is added for a session that belongs to another application;
						// the errors were already empty on this path.
						AV34Session = new SdtSessionSDT(context);
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 122;
						AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
						AV13Errors.Add(AV12Error, 0);
					}
				}
				else
				{
					AV34Session = new SdtSessionSDT(context);
					AV13Errors.Clear();
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 122;
					AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
					AV13Errors.Add(AV12Error, 0);
				}
			}
		}

		/// <summary>
		/// Validates a standard OAuth token against the stored session with all checks on and roles
		/// loaded. A token that is not in the standard format is looked up as an external token
		/// only when the repository allows external tokens in mobile apps.
		/// </summary>
		protected void S161( )
		{
			/* 'VALIDTOKENSTANDAROAUTH' Routine */
			returnInSub = false;
			if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
			{
				context.StatusMessage( "GAMTrace-==ValidToken_Standar ++++++");
			}
			AV19GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = true;
			AV19GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = true;
			AV19GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = true;
			AV19GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = true;
			AV19GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = true;
			AV19GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = true;
			// Mode 3 puts the token into the external-token field; in all other cases it goes into
			// the token field with mode 1.
			if ( ! new isgamstandartoken(context).executeUdp(  AV8AccessToken) && AV11CacheRepository.gxTpr_Useexternaltokeninmobileapps )
			{
				AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 3;
				AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Externaltoken = AV8AccessToken;
			}
			else
			{
				AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 1;
				AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV8AccessToken;
			}
			AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken = "";
			AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Usecurrentrepository = true;
			AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid = 0;
			AV17GAMGetSessionFromDBForeach_SDT.gxTpr_Userguid = "";
			new gamgetsessionfromdbandcompletews(context ).execute(  AV11CacheRepository,  AV17GAMGetSessionFromDBForeach_SDT,  AV19GAMGetSessionFromDBValid_SDT, ref  AV38User, ref  AV34Session, out  AV18GAMGetSessionFromDBOutput_SDT, out  AV13Errors) ;
			// A session must come back without errors, not anonymous, and with a token; otherwise
			// error 122 replaces everything.
			if ( (AV13Errors.Count == 0) && ( ! AV34Session.gxTpr_Isanonymous ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34Session.gxTpr_Token)) ) )
			{
				// The same fallback as in S151: with no application loaded, the session's
				// application id is adopted, so the check at the next step passes.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Guid)) )
				{
					AV9Application.gxTpr_Id = AV34Session.gxTpr_Applicationid;
				}
				if ( AV9Application.gxTpr_Id == AV34Session.gxTpr_Applicationid )
				{
					/* Execute user subroutine: 'VALIDPARENTTOKENSTATUS' */
					S171 ();
					if ( returnInSub )
					{
						return  ;
					}
				}
				else
				{
					AV34Session = new SdtSessionSDT(context);
					AV13Errors.Clear();
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 122;
					AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
					AV13Errors.Add(AV12Error, 0);
				}
			}
			else
			{
				AV34Session = new SdtSessionSDT(context);
				AV13Errors.Clear();
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 122;
				AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
				AV13Errors.Add(AV12Error, 0);
			}
		}

		/// <summary>
		/// A session without a parent token passes unchanged. With a parent token, that token must
		/// still be alive, or the session is cleared and error 103 replaces all errors.
		/// </summary>
		protected void S171( )
		{
			/* 'VALIDPARENTTOKENSTATUS' Routine */
			returnInSub = false;
			if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
			{
				context.StatusMessage( "GAMTrace-==ValidParentTokenStatus ++++++");
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34Session.gxTpr_Parenttoken)) )
			{
			}
			else
			{
				if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
				{
					context.StatusMessage( "GAMTrace- ParentToken:"+"***");
				}
				// AV13Errors is an out argument, so an alive parent leaves the collection empty.
				new gamvalidalivetoken(context ).execute(  AV11CacheRepository,  AV34Session.gxTpr_Parenttoken, out  AV13Errors) ;
				if ( AV13Errors.Count > 0 )
				{
					AV34Session = new SdtSessionSDT(context);
					AV13Errors.Clear();
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 103;
					AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
					AV13Errors.Add(AV12Error, 0);
				}
			}
		}

		/// <summary>
		/// Makes sure the application is fully loaded and not revoked, then expands the session's
		/// scope and reduces it to the scopes this application may grant for the OAuth type.
		/// </summary>
		protected void S181( )
		{
			/* 'VALIDAPPLICATIONANDSCOPE' Routine */
			returnInSub = false;
			if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
			{
				context.StatusMessage( "GAMTrace-==ValidApplicationAndScope ++++++");
			}
			// The token paths can leave only the application id set; that id is used here to load
			// the full application from the cache.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Guid)) )
			{
				new gamgetcacheapplicationdata(context ).execute(  AV11CacheRepository,  AV9Application.gxTpr_Id, "", "", ref  AV9Application) ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Guid)) )
			{
				// DateTime.MinValue in the revoked field is read as not revoked; any other date
				// gives error 111.
				if ( DateTime.MinValue == AV9Application.gxTpr_Clientrevoked )
				{
					new gamexpandscopefullcontrol(context ).execute(  AV11CacheRepository,  AV9Application,  AV39GAMOauthType,  AV34Session.gxTpr_Scope, out  AV32ScopeOUT) ;
					// The expanded scope is passed by ref, and the valid-scopes result feeds
					// gamoauth20buildresponseuserinfo in executePrivate.
					new gamapplicationvalidscopes(context ).execute(  AV11CacheRepository,  AV9Application,  AV39GAMOauthType, ref  AV32ScopeOUT, out  AV14GAMApplicationValidScopes_SDT, out  AV13Errors) ;
				}
				else
				{
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 111;
					AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
					AV13Errors.Add(AV12Error, 0);
				}
			}
			else
			{
				// Error 39 when no application could be loaded even by id.
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 39;
				AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
				AV13Errors.Add(AV12Error, 0);
			}
		}

		/// <summary>
		/// Checks that the repository allows the OAuth protocol selected by the value 3. On failure
		/// it sends a 401 response itself and sets returnInSub, so executePrivate stops before
		/// writing a second response.
		/// </summary>
		protected void S191( )
		{
			/* 'VALIDOAUTHACCESS' Routine */
			returnInSub = false;
			if ( (AV11CacheRepository.gxTpr_Enabletracing > 0) || (AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) )
			{
				context.StatusMessage( "GAMTrace-==ValidOauthAccess ++++++");
			}
			new gamvalidrepositoryoauthprotocolenable(context ).execute(  AV11CacheRepository,  3, out  AV28OAuthErrors) ;
			// The protocol errors are added to AV13Errors instead of replacing it.
			new gamconcaterrors(context ).execute( ref  AV13Errors,  AV28OAuthErrors) ;
			if ( AV13Errors.Count > 0 )
			{
				AV36StringResponse = ((SdtErrorSDT)AV13Errors.Item(1)).ToJSonString(false, true);
				AV35StatusCode = 401;
				AV23HttpResponse.Response.StatusCode = (int)(AV35StatusCode);
				/* Execute user subroutine: 'SENDRESPONSE' */
				S201 ();
				if ( returnInSub )
				{
					return  ;
				}
				// returnInSub is set after S201, because S201 resets the flag to false when it
				// starts.
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// The Content-Type header is added only for requests that are not AJAX; the body text is
		/// appended either way.
		/// </summary>
		protected void S201( )
		{
			/* 'SENDRESPONSE' Routine */
			returnInSub = false;
			if ( ! context.isAjaxRequest( ) )
			{
				AV23HttpResponse.AppendHeader("Content-Type", "application/json;charset=utf-8");
			}
			AV23HttpResponse.AddString(AV36StringResponse);
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 || AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Response:"+AV36StringResponse);
				context.StatusMessage( "GAMTrace-&Errors..:"+AV13Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-"+"GAMOauth20GetUserInfo_internal"+" ====== END ---");
			}
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context; a shared context
		/// stays open for the caller.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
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
		/// Every object field gets an empty instance before any subroutine runs, so property reads
		/// need no null checks; for example, an empty AV11CacheRepository GUID is what makes S121
		/// load the repository.
		/// </summary>
		public override void initialize( )
		{
			AV16GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV8AccessToken = "";
			AV22HttpRequest = new GxHttpRequest( context);
			AV41Pgmname = "";
			AV12Error = new SdtErrorSDT(context);
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV36StringResponse = "";
			AV23HttpResponse = new GxHttpResponse( context);
			AV11CacheRepository = new SdtCacheRepository(context);
			AV9Application = new SdtApplicationSDT(context);
			AV14GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context);
			AV34Session = new SdtSessionSDT(context);
			AV18GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context);
			AV27Oauth20UserInfoSDT = new SdtOauth20UserInfoSDT(context);
			AV21GUIDRepServer = "";
			AV10ApplicationCliId = "";
			AV20GAMRemoteParamKey = "";
			AV33ServerToken = "";
			AV37TokenSSORest = "";
			AV15GAMArraySpecialToken = new GxSimpleCollection<string>();
			AV26MsgText = "";
			AV30RepositoryGUID = "";
			GXt_char2 = "";
			AV19GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
			AV17GAMGetSessionFromDBForeach_SDT = new SdtGAMGetSessionFromDBForeach_SDT(context);
			AV38User = new SdtUserSDT(context);
			AV29ParentSession = new SdtSessionSDT(context);
			AV40Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
			/* GeneXus formulas. */
			AV41Pgmname = "GAMOauth20GetUserInfo_internal";
			AV41Pgmname = "GAMOauth20GetUserInfo_internal";
			GXt_SdtApplicationSDT3 = new SdtApplicationSDT(context);
			AV32ScopeOUT = "";
			AV28OAuthErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		}

		/// <summary>
		/// HTTP status written on failure: 417 for the method and validation errors, 401 for the
		/// protocol check.
		/// </summary>
		private short AV35StatusCode ;
		private string AV39GAMOauthType ;
		private string AV41Pgmname ;
		private string AV36StringResponse ;
		private string AV21GUIDRepServer ;
		private string AV10ApplicationCliId ;
		private string AV33ServerToken ;
		private string AV26MsgText ;
		private string AV30RepositoryGUID ;
		private string GXt_char2 ;
		/// <summary>
		/// Set by a subroutine that has already ended the request; each caller checks it right
		/// after the call and returns.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// True only for an SSO REST token whose application is in server mode; it selects S141
		/// over S151.
		/// </summary>
		private bool AV25isSSORest_Server ;
		private bool AV24isSSORest ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// The access token from the header, the request values or the decrypted key, passed
		/// through cleanaccesstoken before use.
		/// </summary>
		private string AV8AccessToken ;
		private string AV20GAMRemoteParamKey ;
		private string AV37TokenSSORest ;
		private string AV32ScopeOUT ;
		private GxHttpRequest AV22HttpRequest ;
		private GxHttpResponse AV23HttpResponse ;
		private GxSimpleCollection<string> AV15GAMArraySpecialToken ;
		/// <summary>
		/// Shared error list, read 1-based; many calls replace it through out arguments, so a check
		/// must read it right after the call that set it.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private GXBaseCollection<SdtErrorSDT> AV28OAuthErrors ;
		private GXBaseCollection<SdtRoleSDT> AV40Roles ;
		private SdtApplicationSDT AV9Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT3 ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtErrorSDT AV12Error ;
		private SdtGAMApplicationValidScopes_SDT AV14GAMApplicationValidScopes_SDT ;
		private SdtGAMGeneralSettingSDT AV16GAMGeneralSettingSDT ;
		private SdtGAMGetSessionFromDBForeach_SDT AV17GAMGetSessionFromDBForeach_SDT ;
		private SdtGAMGetSessionFromDBOutput_SDT AV18GAMGetSessionFromDBOutput_SDT ;
		private SdtGAMGetSessionFromDBValid_SDT AV19GAMGetSessionFromDBValid_SDT ;
		private SdtOauth20UserInfoSDT AV27Oauth20UserInfoSDT ;
		/// <summary>
		/// The validated session; failures reset it to an empty instance, and S181 and the
		/// user-info builder read its scope and data.
		/// </summary>
		private SdtSessionSDT AV34Session ;
		private SdtSessionSDT AV29ParentSession ;
		private SdtUserSDT AV38User ;
	}
}
