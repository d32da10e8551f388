/*
 * Checks an access token that a client application presents through SSO REST and, when it is
 * valid, returns a local GAM session for it, or a list of errors. ExecutePrivate first loads the
 * current web application and checks that SSO REST is enabled on it and on the target application.
 * It then looks for an existing local session for the token (S111). If none is found and the
 * application is not in server mode, it calls the remote SSO server (S121) and builds a local user
 * and session from the reply (S131, S141, S151). All routines share state through the AV fields,
 * mainly Errors, Session, User and the application and authentication-type objects, and most steps
 * run only while Errors is empty. Several callees replace Errors through out parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services.Protocols;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamssorestvalidclientapplicationaccesstoken : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor: creates and owns its own context and loads its data stores.
      /// IsMain = true makes cleanup close the connections this instance opened.
      /// </summary>
      public gamssorestvalidclientapplicationaccesstoken( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested constructor: works on a clone of the caller's context. IsMain = false, so cleanup
      /// leaves the connections open for the caller.
      /// </summary>
      public gamssorestvalidclientapplicationaccesstoken( IGxContext context )
      {
         DisconnectAtCleanup = true;
         context = context.UtlClone();
         this.context = context ;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point: copies the inputs into fields, runs initialize and then
      /// ExecutePrivate, and reads both outputs from the fields afterwards. The outputs are
      /// therefore whatever Session and Errors objects the callees last assigned to those fields.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           bool aP1_useDefaultSSORest ,
                           string aP2_AccessToken ,
                           SdtApplicationSDT aP3_Application ,
                           out SdtSessionSDT aP4_Session ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV13CacheRepository = aP0_CacheRepository;
         this.AV65useDefaultSSORest = aP1_useDefaultSSORest;
         this.AV9AccessToken = aP2_AccessToken;
         this.AV10Application = aP3_Application;
         this.AV38Session = new SdtSessionSDT(context) ;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP4_Session=this.AV38Session;
         aP5_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Variant that returns the error list as its return value. It passes the aP5_Errors field as
      /// the out target.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       bool aP1_useDefaultSSORest ,
                                                       string aP2_AccessToken ,
                                                       SdtApplicationSDT aP3_Application ,
                                                       out SdtSessionSDT aP4_Session )
      {
         execute(aP0_CacheRepository, aP1_useDefaultSSORest, aP2_AccessToken, aP3_Application, out aP4_Session, out aP5_Errors);
         return AV16Errors ;
      }

      /// <summary>
      /// Same setup as execute, but runs through SubmitImpl instead of calling initialize and
      /// ExecutePrivate directly. Both outputs are read from the fields right after SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 bool aP1_useDefaultSSORest ,
                                 string aP2_AccessToken ,
                                 SdtApplicationSDT aP3_Application ,
                                 out SdtSessionSDT aP4_Session ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV13CacheRepository = aP0_CacheRepository;
         this.AV65useDefaultSSORest = aP1_useDefaultSSORest;
         this.AV9AccessToken = aP2_AccessToken;
         this.AV10Application = aP3_Application;
         this.AV38Session = new SdtSessionSDT(context) ;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP4_Session=this.AV38Session;
         aP5_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Main flow: resolve the application, check that SSO REST is enabled, then try the local
      /// session, and then the remote server when needed. Every path ends in cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The callee fills CurrentApplication and replaces the Errors collection. If it reports
         // any error, the failure is logged under the program name and the run stops at once.
         new gamgetwebapplication(context ).execute( AV13CacheRepository, out  AV14CurrentApplication, out  AV16Errors) ;
         if ( AV16Errors.Count > 0 )
         {
            new gamgenerategenerallog(context ).execute(  AV66Pgmname,  "trying to identify the web application GUID (application.gam).") ;
            cleanup();
            // Returns right after cleanup so that no later step touches the released context.
            if (true) return;
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMSSORestValidClientApplicationAccessToken ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV13CacheRepository.gxTpr_Id), 9, 0)) ;
            context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV65useDefaultSSORest)) ;
            context.StatusMessage( "GAMTrace-Parm3:"+MaskToken( AV9AccessToken)) ;
            context.StatusMessage( "GAMTrace-Parm4:"+AV10Application.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-&CurrentApplication:"+AV14CurrentApplication.ToJSonString(false, true)) ;
         }
         // Captured once per run. S131 uses it as the base for the external token expiry, and S151
         // uses it as the user's last password-change date.
         AV35Now = DateTimeUtil.Now( context);
         // The raw token is kept intact here. The split pieces come back separately as ServerToken
         // and TokenSSORest.
         AV50TokenSSORestFull = AV9AccessToken;
         if ( AV14CurrentApplication.gxTpr_Ssorestenable )
         {
            GXt_boolean1 = AV55isSSORest;
            // GXt_boolean1 is a temporary that carries the out flag back into isSSORest.
            new gamspecialtokenisssorest(context ).execute(  AV50TokenSSORestFull, out  AV57ServerToken, out  AV43TokenSSORest, out  AV58GAMArraySpecialToken, out  GXt_boolean1) ;
            AV55isSSORest = GXt_boolean1;
            if ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV21GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
            {
               context.StatusMessage( "GAMTrace-&isSSORest:"+StringUtil.BoolToStr( AV55isSSORest)) ;
               context.StatusMessage( "GAMTrace-&ServerToken:"+MaskToken( AV57ServerToken)+":") ;
               context.StatusMessage( "GAMTrace-&TokenSSORest:"+MaskToken( AV43TokenSSORest)+":") ;
            }
            // Replaces the caller's Application with a clone of the current application, so the
            // mode, server URL and id used below come from the current application. Because it is
            // a clone, the write-back in S141 does not change CurrentApplication.
            if ( AV65useDefaultSSORest )
            {
               AV10Application = ((SdtApplicationSDT)(AV14CurrentApplication.Clone()));
               if ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV21GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
               {
                  context.StatusMessage( "GAMTrace-&Application:"+AV10Application.ToJSonString(false, true)) ;
               }
            }
            if ( AV10Application.gxTpr_Ssorestenable )
            {
               AV53isAppServerMode = false;
               // Mode "server" also requires the token to be recognised as SSO REST, otherwise
               // error 563 is added. "client" and any other mode value leave isAppServerMode
               // false.
               if ( StringUtil.StrCmp(AV10Application.gxTpr_Ssorestmode, "server") == 0 )
               {
                  AV53isAppServerMode = true;
                  if ( ! AV55isSSORest )
                  {
                     AV15Error = new SdtErrorSDT(context);
                     AV15Error.gxTpr_Code = 563;
                     AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV15Error.gxTpr_Code));
                     AV16Errors.Add(AV15Error, 0);
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(AV10Application.gxTpr_Ssorestmode, "client") == 0 )
                  {
                     AV53isAppServerMode = false;
                  }
               }
               // Runs only when no error has been added so far. S111 tries the local database
               // first. S121 (the remote call) runs only when S111 found no session and the
               // application is not in server mode.
               if ( AV16Errors.Count == 0 )
               {
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  if ( ! (AV29isAppHaveToken) && ! ( AV53isAppServerMode ) )
                  {
                     /* Execute user subroutine: S121 */
                     S121 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
            }
            else
            {
               // The current application has SSO REST enabled but the target Application does not.
               // Error 560 is formatted with the target's client id.
               AV15Error = new SdtErrorSDT(context);
               AV15Error.gxTpr_Code = 560;
               AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV15Error.gxTpr_Code)), AV10Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
               AV16Errors.Add(AV15Error, 0);
            }
         }
         else
         {
            // SSO REST is disabled on the current web application itself, so error 560 carries
            // that application's client id.
            AV15Error = new SdtErrorSDT(context);
            AV15Error.gxTpr_Code = 560;
            AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV15Error.gxTpr_Code)), AV14CurrentApplication.gxTpr_Clientid, "", "", "", "", "", "", "", "");
            AV16Errors.Add(AV15Error, 0);
         }
         // Closing trace with the final session and errors. These are the values that execute
         // hands back.
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Session:"+AV38Session.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-&Errors:"+AV16Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==++-GAMSSORestValidClientApplicationAccessToken ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Looks up an existing local session for the token and sets isAppHaveToken when a logged
      /// session is found. All validation flags are set to true before the lookup.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDEXISTAPPTOKENDBLOCAL' Routine */
         returnInSub = false;
         if ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV21GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
         {
            context.StatusMessage( "GAMTrace-==ValidExistAppTokenDBLocal ++++++") ;
            context.StatusMessage( "GAMTrace-&isAppServerMode:"+StringUtil.BoolToStr( AV53isAppServerMode)) ;
            context.StatusMessage( "GAMTrace-&ServerToken:"+MaskToken( AV57ServerToken)) ;
            context.StatusMessage( "GAMTrace-&TokenSSORestFull:"+MaskToken( AV50TokenSSORestFull)) ;
         }
         AV29isAppHaveToken = false;
         AV24GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = true;
         AV24GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = true;
         AV24GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = true;
         AV24GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = true;
         AV24GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = true;
         AV24GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = true;
         // Server mode searches with the server part of the token (mode 1). Client mode searches
         // with the full token as the external token (mode 3).
         if ( AV53isAppServerMode )
         {
            AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 1;
            AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV57ServerToken;
         }
         else
         {
            AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 3;
            AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Externaltoken = AV50TokenSSORestFull;
         }
         // The lookup is limited to the current repository and the target application id. An empty
         // user GUID means no user filter is applied.
         AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Usecurrentrepository = true;
         AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid = 0;
         AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Userguid = "";
         AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Applicationid = AV10Application.gxTpr_Id;
         // The callee fills User and Session by ref and replaces Errors.
         new gamgetsessionfromdbandcompletews(context ).execute( AV13CacheRepository,  AV22GAMGetSessionFromDBForeach_SDT,  AV24GAMGetSessionFromDBValid_SDT, ref  AV44User, ref  AV38Session, out  AV23GAMGetSessionFromDBOutput_SDT, out  AV16Errors) ;
         // A session is accepted only when the lookup raised no errors and sessionislogged
         // confirms it. sessionislogged may also update the session by ref.
         if ( ( AV16Errors.Count == 0 ) && new sessionislogged(context).executeUdp( AV13CacheRepository, ref  AV38Session) )
         {
            AV29isAppHaveToken = true;
         }
         else
         {
            // Drops the partial session and clears the errors. In client mode this leaves
            // isAppHaveToken false with an empty error list, which lets ExecutePrivate go on to
            // S121.
            AV38Session = new SdtSessionSDT(context);
            AV16Errors.Clear();
            if ( AV53isAppServerMode )
            {
               if ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV21GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
               {
                  context.StatusMessage( "GAMTrace-ValidToken by ParentToken:"+MaskToken( AV57ServerToken)) ;
               }
               // Server-mode retry: searches by the server token as parent token (mode 2). Token
               // and ExternalToken are blanked so that only the parent token applies.
               AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 2;
               AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Token = "";
               AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Externaltoken = "";
               AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken = AV57ServerToken;
               AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Applicationid = AV10Application.gxTpr_Id;
               new gamgetsessionfromdbandcompletews(context ).execute( AV13CacheRepository,  AV22GAMGetSessionFromDBForeach_SDT,  AV24GAMGetSessionFromDBValid_SDT, ref  AV44User, ref  AV38Session, out  AV23GAMGetSessionFromDBOutput_SDT, out  AV16Errors) ;
               if ( ( AV16Errors.Count == 0 ) && new sessionislogged(context).executeUdp( AV13CacheRepository, ref  AV38Session) )
               {
                  AV29isAppHaveToken = true;
               }
               else
               {
                  AV38Session = new SdtSessionSDT(context);
                  // If the retry failed without reporting anything, error 564 is added so the
                  // caller still gets a reason. Errors reported by the callee are kept as they
                  // are.
                  if ( AV16Errors.Count == 0 )
                  {
                     AV15Error = new SdtErrorSDT(context);
                     AV15Error.gxTpr_Code = 564;
                     AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV15Error.gxTpr_Code));
                     AV16Errors.Add(AV15Error, 0);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Asks the remote SSO server to confirm the token and return user info. On success it hands
      /// over to S131 to build the local session.
      /// </summary>
      protected void S121( )
      {
         /* 'VALIDTOKENSERVERSSOREST' Routine */
         returnInSub = false;
         if ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV21GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
         {
            context.StatusMessage( "GAMTrace-==ValidTokenServerSSORest ++++++") ;
         }
         // A custom URL is used exactly as configured. Otherwise the fixed path is appended to the
         // trimmed base, so a base "X" becomes "X/oauth/gam/v2.0/requesttokenanduserinfo".
         if ( AV10Application.gxTpr_Ssorestserverurl_iscustom )
         {
            AV41StrCall = StringUtil.Trim( AV10Application.gxTpr_Ssorestserverurl);
         }
         else
         {
            AV41StrCall = StringUtil.Trim( AV10Application.gxTpr_Ssorestserverurl) + "/oauth/gam/v2.0/requesttokenanduserinfo";
         }
         // The request sends the trimmed full token as Authorization and the current application's
         // client id, not the target Application's, as Client_id.
         AV28httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-SSORest AddHeader: Authorization:"+MaskToken( StringUtil.Trim( AV50TokenSSORestFull)));
         }
         AV28httpClient.AddHeader("Authorization", StringUtil.Trim( AV50TokenSSORestFull));
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-SSORest AddHeader: Client_id: " + AV14CurrentApplication.gxTpr_Clientid);
         }
         AV28httpClient.AddHeader("Client_id", AV14CurrentApplication.gxTpr_Clientid);
         AV28httpClient.Execute("GET", AV41StrCall);
         // The response body is read through the client's ToString.
         AV37ResultHttpC = ((Object)(AV28httpClient)).ToString();
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMSSORestValidClientApplicationAccessToken URL:"+StringUtil.Trim( AV41StrCall) );
            context.StatusMessage( "GAMTrace-GAMSSORestValidClientApplicationAccessToken Response:"+StringUtil.Trim( AV37ResultHttpC) );
         }
         if ( AV28httpClient.StatusCode == 200 )
         {
            AV36RequestTokenAndUserInfoSDT.FromJSonString(AV37ResultHttpC, null);
            // Accepts the reply only when its access token is non-empty and equal to the untrimmed
            // token the caller passed in. Any other reply adds error 565.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36RequestTokenAndUserInfoSDT.gxTpr_Token.gxTpr_Access_token)) && ( StringUtil.StrCmp(AV9AccessToken, AV36RequestTokenAndUserInfoSDT.gxTpr_Token.gxTpr_Access_token) == 0 ) )
            {
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) return;
            }
            else
            {
               AV15Error = new SdtErrorSDT(context);
               AV15Error.gxTpr_Code = 565;
               AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV15Error.gxTpr_Code));
               AV16Errors.Add(AV15Error, 0);
            }
         }
         else
         {
            // For a non-200 status, the status, error code and description are logged. The body is
            // then parsed as an error object and added as-is if it yields a nonzero code.
            // Otherwise error 569 is built from the truncated status code and the client's error
            // description.
            new gamgenerategenerallog(context ).execute(  AV66Pgmname,  "SSO Rest Error 1 - StatusCode:" + StringUtil.Str( NumberUtil.Trunc( (decimal)(AV28httpClient.StatusCode), 0), 10, 0) + " - Error:" + StringUtil.Str( (decimal)(AV28httpClient.ErrCode), 10, 2) + "-" + StringUtil.Trim( AV28httpClient.ErrDescription)) ;
            AV15Error.FromJSonString(AV37ResultHttpC, null);
            if ( ! ( 0L == AV15Error.gxTpr_Code ) )
            {
               AV16Errors.Add(AV15Error, 0);
            }
            else
            {
               AV15Error = new SdtErrorSDT(context);
               AV15Error.gxTpr_Code = 569;
               AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV15Error.gxTpr_Code)), StringUtil.Str( NumberUtil.Trunc( (decimal)(AV28httpClient.StatusCode), 0), 10, 0), StringUtil.Trim( AV28httpClient.ErrDescription), "", "", "", "", "", "", "");
               AV16Errors.Add(AV15Error, 0);
            }
         }
      }

      /// <summary>
      /// Turns the remote user info into a local user and then opens a local session for it. The
      /// steps run in order: convert the user, validate the authentication type (S141), search the
      /// user, create or update the user (S151), then open the session. Each step proceeds only
      /// when Errors is empty.
      /// </summary>
      protected void S131( )
      {
         /* 'GENERATELOCALTOKEN' Routine */
         returnInSub = false;
         if ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV21GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
         {
            context.StatusMessage( "GAMTrace-==GenerateLocalToken ++++++") ;
         }
         // Fills User and the external authentication output from the remote user data. Replaces
         // Errors.
         new gamconvertoauthuserinfotouser(context ).execute( AV13CacheRepository,  AV36RequestTokenAndUserInfoSDT.gxTpr_User, ref  AV20GAMExternalAuthenticationOutput, out  AV44User, out  AV16Errors) ;
         if ( AV16Errors.Count == 0 )
         {
            /* Execute user subroutine: S141 */
            S141 ();
            if (returnInSub) return;
            if ( AV16Errors.Count == 0 )
            {
               // Searches for the local user using the authentication type and the possibly
               // impersonated type name. Returns GUID, exists and deleted flags, which S151 passes
               // on to the create-or-update call.
               new gamsearchuserbygamremote(context ).execute( AV13CacheRepository, ref  AV44User,  AV11AuthenticationType.gxTpr_Type,  AV11AuthenticationType.gxTpr_Name,  AV30isImpersonate, ref  AV12AuthenticationTypeName, out  AV47UserGUID, out  AV46UserExist, out  AV62UserIsDlt, out  AV16Errors) ;
               if ( AV16Errors.Count == 0 )
               {
                  /* Execute user subroutine: S151 */
                  S151 ();
                  if (returnInSub) return;
                  if ( AV32isUserOK )
                  {
                     // Session type 3. The mode is "DATACOMPLETE" when S151 reported that the
                     // required user data is incomplete, otherwise "LOGIN".
                     AV40SessionType = 3;
                     if ( ! AV45UserDataReqComplete )
                     {
                        AV39SessionPar.gxTpr_Mode = "DATACOMPLETE";
                     }
                     else
                     {
                        AV39SessionPar.gxTpr_Mode = "LOGIN";
                     }
                     AV25GAMSessionJSON_SDT.gxTpr_Initialproperties = AV36RequestTokenAndUserInfoSDT.gxTpr_User.gxTpr_Initial_properties;
                     // An Expires_in of 0 stores DateTime.MinValue as the external expiry.
                     // Otherwise TAdd adds Expires_in to the run's start time, for example 3600
                     // added to Now.
                     if ( AV36RequestTokenAndUserInfoSDT.gxTpr_Token.gxTpr_Expires_in == 0 )
                     {
                        AV18ExpiresDateTime = (DateTime)(DateTime.MinValue);
                     }
                     else
                     {
                        AV18ExpiresDateTime = DateTimeUtil.TAdd( AV35Now, AV36RequestTokenAndUserInfoSDT.gxTpr_Token.gxTpr_Expires_in);
                     }
                     AV25GAMSessionJSON_SDT.gxTpr_Initialproperties = AV36RequestTokenAndUserInfoSDT.gxTpr_User.gxTpr_Initial_properties;
                     AV39SessionPar.gxTpr_Type = AV40SessionType;
                     AV39SessionPar.gxTpr_User = AV44User;
                     AV39SessionPar.gxTpr_Applicationid = AV10Application.gxTpr_Id;
                     AV39SessionPar.gxTpr_Loginoauthonestep = true;
                     // The session records the real authentication type name (UserAutTypeName).
                     // The user lookup above used AuthenticationTypeName, which may be the
                     // impersonated type.
                     AV39SessionPar.gxTpr_Authenticationtype = AV11AuthenticationType.gxTpr_Type;
                     AV39SessionPar.gxTpr_Authenticationtypename = AV64UserAutTypeName;
                     AV39SessionPar.gxTpr_Sessionjson = AV25GAMSessionJSON_SDT;
                     // Shared data, scope and the external access token are copied from the remote
                     // reply, so the local session keeps the SSO server's values.
                     AV39SessionPar.gxTpr_Shareddata = AV36RequestTokenAndUserInfoSDT.gxTpr_User.gxTpr_Application_data;
                     AV39SessionPar.gxTpr_Scope = AV36RequestTokenAndUserInfoSDT.gxTpr_Token.gxTpr_Scope;
                     AV39SessionPar.gxTpr_Externaltoken = AV36RequestTokenAndUserInfoSDT.gxTpr_Token.gxTpr_Access_token;
                     AV39SessionPar.gxTpr_Externalexpires = AV18ExpiresDateTime;
                     if ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV21GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
                     {
                        context.StatusMessage( "GAMTrace-GenerateLocalToken &SessionPar:"+AV39SessionPar.ToJSonString(false, true)) ;
                     }
                     // Session errors go to a separate list so the earlier Errors are not
                     // overwritten. On success the user's authentication events from S151 are run.
                     // On failure the session errors are appended to Errors.
                     new gamsessionapi(context ).execute( AV13CacheRepository,  AV39SessionPar, ref  AV38Session, out  AV17ErrorsSes) ;
                     if ( AV17ErrorsSes.Count == 0 )
                     {
                        new gamauthenticationuserexecuteevents(context ).execute( AV13CacheRepository,  AV44User,  AV19GAMAuthenticationUserExecuteEventsSDT) ;
                     }
                     else
                     {
                        new gamconcaterrors(context ).execute( ref  AV16Errors,  AV17ErrorsSes) ;
                     }
                     if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        // The "GAMSession" web-session value is read only for the trace output.
                        AV8String = AV49WebSession.Get("GAMSession");
                        context.StatusMessage( "GAMTrace-GAMSSORestValidClientApplicationAccessToken &WebSession:"+AV8String) ;
                        context.StatusMessage( "GAMTrace-GAMSSORestValidClientApplicationAccessToken &Session:"+AV38Session.ToJSonString(false, true)) ;
                        context.StatusMessage( "GAMTrace-GAMSSORestValidClientApplicationAccessToken &Errors:"+AV16Errors.ToJSonString(false)) ;
                     }
                  }
               }
            }
         }
         return  ;
      }

      /// <summary>
      /// Stamps User with the repository namespace, the authentication type name and fixed account
      /// flags (active, not deleted, password never expires, last changed now), then creates or
      /// updates the user. The call sets isUserOK, the data-completeness flag, the events object
      /// and Errors.
      /// </summary>
      protected void S151( )
      {
         /* 'VALIDUSERINLOCALDB' Routine */
         returnInSub = false;
         AV44User.gxTpr_Namespace = StringUtil.Trim( AV13CacheRepository.gxTpr_Namespace);
         AV44User.gxTpr_Authenticationtypename = StringUtil.Trim( AV12AuthenticationTypeName);
         AV44User.gxTpr_Isdeleted = false;
         AV44User.gxTpr_Isactive = true;
         AV44User.gxTpr_Isautoregistereduser = false;
         AV44User.gxTpr_Dontreceiveinformation = false;
         AV44User.gxTpr_Cannotchangepassword = false;
         AV44User.gxTpr_Mustchangepassword = false;
         AV44User.gxTpr_Passwordneverexpires = true;
         AV44User.gxTpr_Datelastchangepassword = AV35Now;
         new gamupdateorcreateuseringam(context ).execute( AV13CacheRepository, true, AV48UserName, AV46UserExist, AV62UserIsDlt, AV11AuthenticationType, false, AV12AuthenticationTypeName, AV20GAMExternalAuthenticationOutput, ref  AV54ValidRequiredDataPar, ref  AV47UserGUID, ref  AV44User, out  AV32isUserOK, out  AV45UserDataReqComplete, out  AV19GAMAuthenticationUserExecuteEventsSDT, out  AV16Errors) ;
         // When the user is rejected but no error was reported, error 5 is added so the failure is
         // not silent.
         if ( ! AV32isUserOK && ( AV16Errors.Count == 0 ) )
         {
            AV15Error = new SdtErrorSDT(context);
            AV15Error.gxTpr_Code = 5;
            AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV15Error.gxTpr_Code));
            AV16Errors.Add(AV15Error, 0);
         }
      }

      /// <summary>
      /// Validates the authentication type name configured on the application. The name travels
      /// through GXt_char2 by ref and is written back, because the callee may change it.
      /// </summary>
      protected void S141( )
      {
         /* 'VALIDAUTHTYPE' Routine */
         returnInSub = false;
         GXt_char2 = AV10Application.gxTpr_Ssorestuserauthenticationtypename;
         new gamvalidrepositoryauthenticationtype(context ).execute( AV13CacheRepository,  false, out  AV63MasterAuthRepositoryGUID, ref  GXt_char2, out  AV11AuthenticationType, out  AV33isValidAuthType) ;
         AV10Application.gxTpr_Ssorestuserauthenticationtypename = GXt_char2;
         // Only a valid type sets these names. A non-empty Impersonate value turns impersonation
         // on and makes the lookup use the impersonated type name, while UserAutTypeName keeps the
         // real one.
         if ( AV33isValidAuthType )
         {
            AV64UserAutTypeName = AV11AuthenticationType.gxTpr_Name;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11AuthenticationType.gxTpr_Impersonate)) )
            {
               AV30isImpersonate = true;
               AV12AuthenticationTypeName = AV11AuthenticationType.gxTpr_Impersonate;
            }
            else
            {
               AV12AuthenticationTypeName = AV11AuthenticationType.gxTpr_Name;
            }
         }
      }

      /// <summary>
      /// Hides token content in traces: null or empty gives "", and any other value gives "****".
      /// </summary>
      private static string MaskToken( string token )
      {
         return String.IsNullOrEmpty(token) ? "" : "****";
      }

      /// <summary>
      /// Closes cursors, and closes connections only when this instance owns its context (IsMain),
      /// then exits.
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
      /// Resets every working field before each run. UserDataReqComplete starts as true, and
      /// WebSession is taken from the context.
      /// </summary>
      public override void initialize( )
      {
         AV38Session = new SdtSessionSDT(context);
         AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV14CurrentApplication = new SdtApplicationSDT(context);
         AV66Pgmname = "";
         AV35Now = (DateTime)(DateTime.MinValue);
         AV50TokenSSORestFull = "";
         AV57ServerToken = "";
         AV43TokenSSORest = "";
         AV58GAMArraySpecialToken = new GxSimpleCollection<String>();
         AV21GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
         AV15Error = new SdtErrorSDT(context);
         AV24GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
         AV22GAMGetSessionFromDBForeach_SDT = new SdtGAMGetSessionFromDBForeach_SDT(context);
         AV44User = new SdtUserSDT(context);
         AV23GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context);
         AV41StrCall = "";
         AV28httpClient = new GeneXus.Http.Client.GxHttpClient( context);
         AV37ResultHttpC = "";
         AV36RequestTokenAndUserInfoSDT = new SdtRequestTokenAndUserInfoSDT(context);
         AV20GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context);
         AV11AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV12AuthenticationTypeName = "";
         AV47UserGUID = "";
         AV45UserDataReqComplete = true;
         AV39SessionPar = new SdtAPISessionParSDT(context);
         AV25GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
         AV18ExpiresDateTime = (DateTime)(DateTime.MinValue);
         AV64UserAutTypeName = "";
         AV17ErrorsSes = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV19GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context);
         AV8String = "";
         AV49WebSession = context.GetSession();
         AV48UserName = "";
         AV54ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
         AV63MasterAuthRepositoryGUID = "";
         GXt_char2 = "";
         AV66Pgmname = "GAMSSORestValidClientApplicationAccessToken";
         /* GeneXus formulas. */
         AV66Pgmname = "GAMSSORestValidClientApplicationAccessToken";
      }

      /// <summary>
      /// Procedure variables shared by ExecutePrivate and the S-routines. Each routine reads and
      /// writes them in place instead of passing values.
      /// </summary>
      private short AV40SessionType ;
      private string AV9AccessToken ;
      private string AV66Pgmname ;
      private string AV57ServerToken ;
      private string AV41StrCall ;
      private string AV37ResultHttpC ;
      private string AV12AuthenticationTypeName ;
      private string AV47UserGUID ;
      private string AV64UserAutTypeName ;
      private string AV8String ;
      private string AV63MasterAuthRepositoryGUID ;
      private string GXt_char2 ;
      private DateTime AV35Now ;
      private DateTime AV18ExpiresDateTime ;
      private bool AV65useDefaultSSORest ;
      private bool AV55isSSORest ;
      private bool GXt_boolean1 ;
      private bool AV53isAppServerMode ;
      /// <summary>
      /// Reset at the start of each S-routine and checked after each call to decide whether the
      /// caller must stop.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set by S111 when a logged local session was found. It keeps the remote call from running.
      /// </summary>
      private bool AV29isAppHaveToken ;
      private bool AV30isImpersonate ;
      private bool AV46UserExist ;
      private bool AV62UserIsDlt ;
      private bool AV32isUserOK ;
      private bool AV45UserDataReqComplete ;
      private bool AV33isValidAuthType ;
      /// <summary>
      /// Holds the token exactly as the caller passed it. It is sent as the Authorization header
      /// and used for the local external-token lookup.
      /// </summary>
      private string AV50TokenSSORestFull ;
      private string AV43TokenSSORest ;
      private string AV48UserName ;
      private IGxSession AV49WebSession ;
      private GeneXus.Http.Client.GxHttpClient AV28httpClient ;
      private GXBaseCollection<SdtErrorSDT> AV16Errors ;
      private SdtSessionSDT aP4_Session ;
      private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtApplicationSDT AV10Application ;
      private SdtSessionSDT AV38Session ;
      private SdtApplicationSDT AV14CurrentApplication ;
      private GxSimpleCollection<String> AV58GAMArraySpecialToken ;
      private SdtGAMGeneralSettingSDT AV21GAMGeneralSettingSDT ;
      private SdtErrorSDT AV15Error ;
      private SdtGAMGetSessionFromDBValid_SDT AV24GAMGetSessionFromDBValid_SDT ;
      private SdtGAMGetSessionFromDBForeach_SDT AV22GAMGetSessionFromDBForeach_SDT ;
      private SdtUserSDT AV44User ;
      private SdtGAMGetSessionFromDBOutput_SDT AV23GAMGetSessionFromDBOutput_SDT ;
      private SdtRequestTokenAndUserInfoSDT AV36RequestTokenAndUserInfoSDT ;
      private SdtGAMExternalAuthenticationOutputSDT AV20GAMExternalAuthenticationOutput ;
      private SdtCacheRepository_Authentication AV11AuthenticationType ;
      private SdtAPISessionParSDT AV39SessionPar ;
      private SdtGAMSessionJSON_SDT AV25GAMSessionJSON_SDT ;
      private GXBaseCollection<SdtErrorSDT> AV17ErrorsSes ;
      private SdtGAMAuthenticationUserExecuteEventsSDT AV19GAMAuthenticationUserExecuteEventsSDT ;
      private SdtValidRequiredDataParSDT AV54ValidRequiredDataPar ;
   }

}
