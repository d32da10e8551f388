/*
 * Serves an HTTP GET whose Authorization header carries an SSO REST token, and replies with JSON
 * that pairs an OAuth 2.0 style access token with user info, or with the first error and status
 * 401 (417 for a non-GET method). webExecute makes sure the session cookie exists and then calls
 * ExecutePrivate. ExecutePrivate runs S121 to split the token and load the repository and
 * application, then S141 to read the parent session and look for an existing application session
 * (through S151). If none exists it creates a new session, then builds the reply. The routines
 * share state only through instance fields: the error list AV13Errors, the two session objects,
 * and returnInSub, which a routine sets to tell its caller to clean up and stop at once.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
  /// <summary>
  /// Keeps every working value in private fields, so the S-routines exchange data only through
  /// them; initialize resets all of them before each run.
  /// </summary>
  public class agamssorestrequesttokenanduserinfo_v20 : GXWebProcedure
  {
    /// <summary>
    /// HTTP entry point: resets the fields, makes sure the GX_SESSION_ID cookie is present,
    /// decrypts it into GXKey, and runs the request logic only while GxWebError is zero; cleanup
    /// runs in every case.
    /// </summary>
    public override void webExecute()
    {
      context.SetDefaultTheme("Modern", false);
      initialize();
      // With no session cookie, a new one is set whose value is the encryption key encrypted with
      // the server key, flagged secure according to the request's HTTPS state.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
      {
        gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
      }
      // GXKey holds the decrypted cookie value, read after the cookie may just have been set
      // above.
      GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      if ( nGotPars == 0 )
      {
         entryPointCalled = false;
         // Reads the first web parameter; this endpoint takes its real input from headers, not
         // from parameters.
         gxfirstwebparm = GetNextPar( );
      }
      if ( GxWebError == 0 )
      {
         ExecutePrivate();
      }
      cleanup();
    }

    /// <summary>
    /// Standalone constructor: it owns a fresh context and loads the data stores, and IsMain = true
    /// makes cleanup close the connections.
    /// </summary>
    public agamssorestrequesttokenanduserinfo_v20( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
    }

    /// <summary>
    /// Constructor for calls from other programs: it shares the caller's context, and IsMain =
    /// false leaves the caller's connections open in cleanup.
    /// </summary>
    public agamssorestrequesttokenanduserinfo_v20( IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    /// <summary>
    /// In-process entry: resets the fields and then runs through ExecuteImpl.
    /// </summary>
    public void execute( )
    {
      initialize();
      ExecuteImpl();
    }

    public void executeSubmit( )
    {
      SubmitImpl();
    }

    /// <summary>
    /// Main request flow. Each routine call is followed by a returnInSub check, because a routine
    /// that has already written a reply or hit a fatal error sets it to end the request.
    /// </summary>
    protected override void ExecutePrivate( )
    {
      // A CORS-style OPTIONS request ends here with no body and no status change, before any
      // settings are read.
      if ( StringUtil.StrCmp(AV23HttpRequest.Method, "OPTIONS") == 0 )
      {
         context.nUserReturn = 1;
         if (context.WillRedirect())
         {
            context.Redirect(context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
         return  ;
      }
      // General settings come first, because their tracing flag controls every START trace that
      // follows.
      new GeneXus.Programs.genexussecurityapi.gamgetgamgeneralsetting(context ).execute( out  AV15GAMGeneralSettingSDT) ;
      if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-"+"==+++GAMSSORestRequestTokenAndUserInfo_v20 ====== START ---") ;
      }
      if ( StringUtil.StrCmp(AV23HttpRequest.Method, "GET") == 0 )
      {
         // The whole Authorization header value is kept as the access token. No scheme prefix is
         // removed here; S121 parses it as is, and it is echoed back later as access_token.
         AV8AccessToken = AV23HttpRequest.GetHeader("Authorization");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8AccessToken)) )
         {
            // A missing header is only logged here; S121 turns the empty token into error 112.
            new GeneXus.Programs.genexussecurityapi.gamgenerategenerallog(context ).execute(  AV56Pgmname,  "in the RequestToken and Userinfo service cannot read Authorization header.") ;
         }
      }
      else
      {
         // Any method other than GET or OPTIONS gets error 541 and HTTP 417, and the request ends
         // after S131 writes the error JSON.
         AV12Error = new GeneXus.Programs.genexussecuritycommon.SdtErrorSDT(context);
         AV12Error.gxTpr_Code = 541;
         AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
         AV13Errors.Add(AV12Error, 0);
         // The collection is one-based, so Item(1) is the first stored error, and only that one is
         // serialized into the body.
         AV38StringResponse = ((GeneXus.Programs.genexussecuritycommon.SdtErrorSDT)AV13Errors.Item(1)).ToJSonString(false, true);
         AV37StatusCode = 417;
         AV24HttpResponse.Response.StatusCode = (int)(AV37StatusCode);
         S131 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         context.nUserReturn = 1;
         if (context.WillRedirect())
         {
            context.Redirect(context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
         return  ;
      }
      if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-"+"GAMSSORestRequestTokenAndUserInfo_v20 - Method: "+AV23HttpRequest.Method) ;
         context.StatusMessage( "GAMTrace-"+"Access_token:"+AV8AccessToken) ;
      }
      // S121 resolves the token, repository and application. If it finds errors, it has already
      // written a 401 reply and set returnInSub, so execution stops here.
      S121 ();
      if (returnInSub)
      {
         cleanup();
         return;
      }
      if ( AV13Errors.Count == 0 )
      {
         // Only applications with SSO REST enabled in "server" mode are served; otherwise error
         // 561 is raised with the application's client ID formatted into its message.
         if ( AV9Application.gxTpr_Ssorestenable && ( StringUtil.StrCmp(AV9Application.gxTpr_Ssorestmode, "server") == 0 ) )
         {
            // S141 looks up the session behind the server token, filling AV46ParentSession and
            // AV41User. It may also set AV35Session and AV20hasTokenOK when an application session
            // already exists.
            S141 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            if ( AV13Errors.Count == 0 )
            {
               // Scope source, in order: an existing application session uses its own scope; an
               // IDP-of-IDP parent builds a scope from the application flags (S111) when remote
               // REST auth is allowed, else error 352; a parent with a scope uses that scope;
               // otherwise S111 or error 352.
               if ( AV20hasTokenOK )
               {
                  GXt_char1 = AV35Session.gxTpr_Scope;
                  // gamapplicationvalidscopes may rewrite the scope through the ref scratch
                  // GXt_char1, which is copied back. It also replaces AV13Errors with its own
                  // output list.
                  new GeneXus.Programs.genexussecurityapi.gamapplicationvalidscopes(context ).execute(  AV11CacheRepository,  AV9Application,  "v20", ref  GXt_char1, out  AV14GAMApplicationValidScopes_SDT, out  AV13Errors) ;
                  AV35Session.gxTpr_Scope = GXt_char1;
               }
               else if ( AV55isIDP_of_IDP )
               {
                  if ( AV9Application.gxTpr_Clientallowremoterestauthentication )
                  {
                     S111 ();
                     if (returnInSub)
                     {
                        cleanup();
                        return;
                     }
                  }
                  else
                  {
                     AV12Error = new GeneXus.Programs.genexussecuritycommon.SdtErrorSDT(context);
                     AV12Error.gxTpr_Code = 352;
                     AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
                     AV13Errors.Add(AV12Error, 0);
                  }
               }
               else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46ParentSession.gxTpr_Scope)) )
               {
                  GXt_char1 = AV46ParentSession.gxTpr_Scope;
                  new GeneXus.Programs.genexussecurityapi.gamapplicationvalidscopes(context ).execute(  AV11CacheRepository,  AV9Application,  "v20", ref  GXt_char1, out  AV14GAMApplicationValidScopes_SDT, out  AV13Errors) ;
                  AV46ParentSession.gxTpr_Scope = GXt_char1;
               }
               else if ( AV9Application.gxTpr_Clientallowremoterestauthentication )
               {
                  S111 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  AV12Error = new GeneXus.Programs.genexussecuritycommon.SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 352;
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
                  AV13Errors.Add(AV12Error, 0);
               }
               // If the scope step left errors, error 123 is added on top of them and no session
               // or user info is built.
               if ( AV13Errors.Count == 0 )
               {
                  // With no reusable application session, a new one is created from the parent:
                  // LOGINFROMADMIN mode, type 3, this application's id, and the parent's identity,
                  // roles, scope and token.
                  if ( ! AV20hasTokenOK )
                  {
                     if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
                     {
                        context.StatusMessage( "GAMTrace-"+" Generate NEW token App:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9Application.gxTpr_Id), 12, 0))) ;
                        context.StatusMessage( "GAMTrace-"+" Generate NEW token Scope:"+StringUtil.Trim( AV46ParentSession.gxTpr_Scope)) ;
                     }
                     // The new session's JSON carries the parent's initial properties and the SSO
                     // REST part that S121 split off the access token.
                     AV19GAMSessionJSON_SDT.gxTpr_Initialproperties = AV46ParentSession.gxTpr_Initialproperties;
                     AV19GAMSessionJSON_SDT.gxTpr_Tokenssorest = AV39TokenSSORest;
                     AV36SessionPar = new GeneXus.Programs.genexussecurityapi.SdtAPISessionParSDT(context);
                     AV36SessionPar.gxTpr_Mode = "LOGINFROMADMIN";
                     AV36SessionPar.gxTpr_Type = 3;
                     AV36SessionPar.gxTpr_Applicationid = AV9Application.gxTpr_Id;
                     AV36SessionPar.gxTpr_Authenticationtypename = AV46ParentSession.gxTpr_Authenticationtypename;
                     AV36SessionPar.gxTpr_Authenticationtype = AV46ParentSession.gxTpr_Authenticationtype;
                     AV36SessionPar.gxTpr_User = AV41User;
                     AV36SessionPar.gxTpr_Roles = AV46ParentSession.gxTpr_Roles;
                     AV36SessionPar.gxTpr_Parenttoken = AV46ParentSession.gxTpr_Token;
                     AV36SessionPar.gxTpr_Scope = AV46ParentSession.gxTpr_Scope;
                     // Shared data is the application data that S141 read with the parent session.
                     AV36SessionPar.gxTpr_Shareddata = AV17GAMGetSessionFromDBOutput_SDT.gxTpr_Applicationdata;
                     AV36SessionPar.gxTpr_Sessionjson = AV19GAMSessionJSON_SDT;
                     // gamsessionapi fills AV35Session by ref and replaces AV13Errors. The token
                     // counts as OK only if the list is empty and sessionislogged then confirms
                     // the session.
                     new GeneXus.Programs.genexussecurityapi.gamsessionapi(context ).execute(  AV11CacheRepository,  AV36SessionPar, ref  AV35Session, out  AV13Errors) ;
                     if ( ( AV13Errors.Count == 0 ) && new GeneXus.Programs.genexussecurityapi.sessionislogged(context).executeUdp(  AV11CacheRepository, ref  AV35Session) )
                     {
                        AV20hasTokenOK = true;
                     }
                  }
                  // When the new session was created without errors but sessionislogged rejected
                  // it, the else branch only logs. The error list stays empty, so no 401 is set
                  // and the body is the empty AV38StringResponse from initialize.
                  if ( ( AV13Errors.Count == 0 ) && AV20hasTokenOK )
                  {
                     // User info is built from the parent session, the validated scopes, and the
                     // application data that S141 read.
                     new GeneXus.Programs.genexussecurityapi.gamoauth20buildresponseuserinfo(context ).execute(  AV11CacheRepository,  AV9Application,  AV14GAMApplicationValidScopes_SDT,  AV46ParentSession,  AV17GAMGetSessionFromDBOutput_SDT.gxTpr_Applicationdata, out  AV29Oauth20UserInfoSDT, out  AV13Errors) ;
                     if ( AV13Errors.Count == 0 )
                     {
                        // The access_token returned is the same raw header value the caller sent.
                        AV28Oauth20AccessTokenSDT.gxTpr_Access_token = AV8AccessToken;
                        AV28Oauth20AccessTokenSDT.gxTpr_Token_type = "Bearer";
                        // Expires_in multiplies the security policy's OAuth token expiry by 60; a
                        // policy value of 30 gives 1800.
                        AV28Oauth20AccessTokenSDT.gxTpr_Expires_in = AV35Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire*60;
                        AV28Oauth20AccessTokenSDT.gxTpr_Refresh_token = StringUtil.Trim( AV35Session.gxTpr_Refreshtoken);
                        AV28Oauth20AccessTokenSDT.gxTpr_Scope = StringUtil.Trim( AV35Session.gxTpr_Scope);
                        // GXt_char1 is a scratch shared by several calls, so it is cleared here so
                        // that only this call's out value lands in User_guid.
                        GXt_char1 = "";
                        new GeneXus.Programs.genexussecurityapi.gamoauth20validreturnuserguid(context ).execute(  AV11CacheRepository,  AV9Application,  "v20",  AV35Session, out  GXt_char1) ;
                        AV28Oauth20AccessTokenSDT.gxTpr_User_guid = GXt_char1;
                        AV34RequestTokenAndUserInfoSDT.gxTpr_Token = AV28Oauth20AccessTokenSDT;
                        AV34RequestTokenAndUserInfoSDT.gxTpr_User = AV29Oauth20UserInfoSDT;
                        // Success body: the token and user objects wrapped in one JSON object; the
                        // status code is left at its default.
                        AV38StringResponse = AV34RequestTokenAndUserInfoSDT.ToJSonString(false, true);
                     }
                     else
                     {
                        new GeneXus.Programs.genexussecurityapi.gamgenerategenerallog(context ).execute(  AV56Pgmname,  "generating UserInfo - Errors:"+AV13Errors.ToJSonString(false)) ;
                     }
                  }
                  else
                  {
                     new GeneXus.Programs.genexussecurityapi.gamgenerategenerallog(context ).execute(  AV56Pgmname,  "creating New Session - Errors:"+AV13Errors.ToJSonString(false)) ;
                  }
               }
               else
               {
                  AV12Error = new GeneXus.Programs.genexussecuritycommon.SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 123;
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
                  AV13Errors.Add(AV12Error, 0);
               }
            }
         }
         else
         {
            AV12Error = new GeneXus.Programs.genexussecuritycommon.SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 561;
            AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code), AV9Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
            AV13Errors.Add(AV12Error, 0);
         }
      }
      // Errors that survive to this point, whatever their source, become a 401 with the first
      // error's JSON as the body.
      if ( AV13Errors.Count > 0 )
      {
         AV38StringResponse = ((GeneXus.Programs.genexussecuritycommon.SdtErrorSDT)AV13Errors.Item(1)).ToJSonString(false, true);
         AV37StatusCode = 401;
         AV24HttpResponse.Response.StatusCode = (int)(AV37StatusCode);
      }
      // The final write of the body, for both success and error; S131 resets returnInSub, so this
      // check does not stop the request.
      S131 ();
      if (returnInSub)
      {
         cleanup();
         return;
      }
      if (context.WillRedirect())
      {
         context.Redirect(context.wjLoc);
         context.wjLoc = "";
      }
      cleanup();
   }

   /// <summary>
   /// Builds a '+'-joined scope from the application's REST permission flags in fixed order. With
   /// user data and roles allowed it gives "gam_user_data+gam_user_roles", and any extra configured
   /// scope is appended trimmed. It stores the scope on the parent session and validates it.
   /// </summary>
   protected void S111( )
   {
      /* 'VALIDSESSIONOAUTH' Routine */
      returnInSub = false;
      // Both callers check this flag already; when it is off, the routine only traces and leaves
      // the errors and scope untouched.
      if ( AV9Application.gxTpr_Clientallowremoterestauthentication )
      {
         if ( AV9Application.gxTpr_Clientallowgetuserdatarest )
         {
            // Plain assignment, so the first flag starts the string; the later flags append to
            // whatever AV48Scope already holds, which is empty from initialize.
            AV48Scope = "gam_user_data";
         }
         if ( AV9Application.gxTpr_Clientallowgetuseradditionaldatarest )
         {
            AV48Scope += "+gam_user_additional_data";
         }
         if ( AV9Application.gxTpr_Clientallowgetuserrolesrest )
         {
            AV48Scope += "+gam_user_roles";
         }
         if ( AV9Application.gxTpr_Clientallowgetsessioninitialpropertiesrest )
         {
            AV48Scope += "+session_initial_prop";
         }
         if ( AV9Application.gxTpr_Clientallowgetsessionapplicationdatarest )
         {
            AV48Scope += "+session_app_data";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Clientallowadditionalscoperest)) )
         {
            AV48Scope = AV48Scope + "+" + StringUtil.Trim( AV9Application.gxTpr_Clientallowadditionalscoperest);
         }
         AV46ParentSession.gxTpr_Scope = AV48Scope;
         GXt_char1 = AV46ParentSession.gxTpr_Scope;
         // Validation can trim or rewrite the built scope and replaces AV13Errors; the result is
         // written back onto AV46ParentSession.
         new GeneXus.Programs.genexussecurityapi.gamapplicationvalidscopes(context ).execute(  AV11CacheRepository,  AV9Application,  "v20", ref  GXt_char1, out  AV14GAMApplicationValidScopes_SDT, out  AV13Errors) ;
         AV46ParentSession.gxTpr_Scope = GXt_char1;
      }
      else
      {
         if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
         {
            context.StatusMessage( StringUtil.Format( "Error when validating Web SSO authentication, is not enabled (ClientID:%1)", StringUtil.Trim( AV9Application.gxTpr_Clientid), "", "", "", "", "", "", "", ""));
         }
      }
   }

   /// <summary>
   /// Reads the repository GUID and client ID from the request headers, then splits the access
   /// token. For an SSO REST token it reconnects to the repository named by the server token and
   /// loads the application by client ID. Any error found here is answered with a 401 at once.
   /// </summary>
   protected void S121( )
   {
      /* 'GETSERVERTOKEN' Routine */
      returnInSub = false;
      new GeneXus.Programs.genexussecurityapi.gamreadheaderssorest(context ).execute(  AV11CacheRepository,  AV15GAMGeneralSettingSDT, out  AV31RepositoryGUID, out  AV10ApplicationCliId) ;
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AccessToken)) )
      {
         GXt_boolean2 = AV42isSSORest;
         // Splits the token into the server token, the SSO REST part and an array of parts. The
         // boolean result says whether the token has the SSO REST form; the scratch GXt_boolean2
         // carries it across the out parameter.
         new GeneXus.Programs.genexussecurityapi.gamspecialtokenisssorest(context ).execute(  AV8AccessToken, out  AV44ServerToken, out  AV39TokenSSORest, out  AV45GAMArraySpecialToken, out  GXt_boolean2) ;
         AV42isSSORest = GXt_boolean2;
         if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
         {
            // The START banner is printed here only when general tracing is off, since
            // ExecutePrivate already printed it otherwise; repository-only tracing still gets it
            // once.
            if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing == 0 )
            {
               context.StatusMessage( "GAMTrace-"+"==+++GAMSSORestRequestTokenAndUserInfo_v20 ====== START ---") ;
            }
            context.StatusMessage( "GAMTrace-"+"&isSSORest:"+StringUtil.BoolToStr( AV42isSSORest)) ;
            context.StatusMessage( "GAMTrace-"+"&ServerToken:"+AV44ServerToken+":") ;
            context.StatusMessage( "GAMTrace-"+"&TokenSSORest:"+AV39TokenSSORest+":") ;
         }
         if ( AV42isSSORest )
         {
            GXt_char1 = AV31RepositoryGUID;
            // The repository GUID taken from the server token replaces the one read from the
            // headers.
            new GeneXus.Programs.genexussecurityapi.gamgetrepositoryguidgiventoken(context ).execute(  AV44ServerToken, out  GXt_char1) ;
            AV31RepositoryGUID = GXt_char1;
            if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
            {
               context.StatusMessage( "GAMTrace-"+"&RepositoryGUID:"+AV31RepositoryGUID+":") ;
            }
            // If the repository connection fails, the routine stops with returnInSub set, without
            // calling S131, so no JSON body is written on this path.
            new GeneXus.Programs.genexussecurityapi.gamgetrepositoryandsetconnection(context ).execute(  false,  true, ref  AV31RepositoryGUID, out  AV11CacheRepository, out  AV13Errors) ;
            if ( AV13Errors.Count > 0 )
            {
               context.nUserReturn = 1;
               if (context.WillRedirect())
               {
                  context.Redirect(context.wjLoc);
                  context.wjLoc = "";
               }
               returnInSub = true;
               return  ;
            }
            // Loads the application by the client ID from the headers; any errors from this call
            // flow into the check below.
            new GeneXus.Programs.genexussecurityapi.gamgetapplicationbyclientid(context ).execute(  AV11CacheRepository,  AV10ApplicationCliId, out  AV9Application, out  AV13Errors) ;
         }
         else
         {
            new GeneXus.Programs.genexussecurityapi.gamgenerategenerallog(context ).execute(  AV56Pgmname,  "invalid SSORest token") ;
            AV12Error = new GeneXus.Programs.genexussecuritycommon.SdtErrorSDT(context);
            // A token without the SSO REST form is rejected with error 563; an empty token gets
            // error 112 instead.
            AV12Error.gxTpr_Code = 563;
            AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
            AV13Errors.Add(AV12Error, 0);
         }
      }
      else
      {
         AV12Error = new GeneXus.Programs.genexussecuritycommon.SdtErrorSDT(context);
         AV12Error.gxTpr_Code = 112;
         AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
         AV13Errors.Add(AV12Error, 0);
      }
      // The protocol check runs only once a repository has been loaded and its GUID is not blank.
      // Its errors are merged into AV13Errors, not put in their place.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11CacheRepository.gxTpr_Guid)) )
      {
         new GeneXus.Programs.genexussecurityapi.gamvalidrepositoryoauthprotocolenable(context ).execute(  AV11CacheRepository,  3, out  AV30OauthErrors) ;
         new GeneXus.Programs.genexussecurityapi.gamconcaterrors(context ).execute( ref  AV13Errors,  AV30OauthErrors) ;
      }
      // All errors gathered in this routine end the request here: 401, the first error as JSON,
      // S131 writes it, and returnInSub tells ExecutePrivate to stop.
      if ( AV13Errors.Count > 0 )
      {
         AV38StringResponse = ((GeneXus.Programs.genexussecuritycommon.SdtErrorSDT)AV13Errors.Item(1)).ToJSonString(false, true);
         AV37StatusCode = 401;
         AV24HttpResponse.Response.StatusCode = (int)(AV37StatusCode);
         S131 ();
         if (returnInSub) return;
         context.nUserReturn = 1;
         if (context.WillRedirect())
         {
            context.Redirect(context.wjLoc);
            context.wjLoc = "";
         }
         returnInSub = true;
         return  ;
      }
   }

   /// <summary>
   /// Loads the session for the server token from the current repository (mode 1). The lookup
   /// checks status, expiry and user validity, loads roles and updates the session. The result goes
   /// into AV46ParentSession and AV41User, and the routine then decides whether that session can
   /// serve this application directly.
   /// </summary>
   protected void S141( )
   {
      /* 'VALIDTOKEN' Routine */
      returnInSub = false;
      if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
      {
         context.StatusMessage( "GAMTrace-"+"==ValidToken ++++++") ;
      }
      AV18GAMGetSessionFromDBValid_SDT = new GeneXus.Programs.genexussecuritycommon.SdtGAMGetSessionFromDBValid_SDT(context);
      AV18GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = true;
      AV18GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = true;
      AV18GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = true;
      AV18GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = false;
      AV18GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = true;
      AV18GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = true;
      AV16GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 1;
      AV16GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV44ServerToken;
      AV16GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken = "";
      AV16GAMGetSessionFromDBForeach_SDT.gxTpr_Usecurrentrepository = true;
      AV16GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid = 0;
      AV16GAMGetSessionFromDBForeach_SDT.gxTpr_Userguid = "";
      new GeneXus.Programs.genexussecurityapi.gamgetsessionfromdbandcompletews(context ).execute(  AV11CacheRepository,  AV16GAMGetSessionFromDBForeach_SDT,  AV18GAMGetSessionFromDBValid_SDT, ref  AV41User, ref  AV46ParentSession, out  AV17GAMGetSessionFromDBOutput_SDT, out  AV13Errors) ;
      // A lookup without errors that yields a non-anonymous session with a token counts as a
      // parent for an IDP-of-IDP flow. The five listed authentication types clear that flag.
      if ( ( AV13Errors.Count == 0 ) && ! AV46ParentSession.gxTpr_Isanonymous && ! String.IsNullOrEmpty(StringUtil.RTrim( AV46ParentSession.gxTpr_Token)) )
      {
         AV55isIDP_of_IDP = true;
         if ( ( StringUtil.StrCmp(AV46ParentSession.gxTpr_Authenticationtype, "APIkey") == 0 ) || ( StringUtil.StrCmp(AV46ParentSession.gxTpr_Authenticationtype, "Custom") == 0 ) || ( StringUtil.StrCmp(AV46ParentSession.gxTpr_Authenticationtype, "ExternalWebService") == 0 ) || ( StringUtil.StrCmp(AV46ParentSession.gxTpr_Authenticationtype, "GAMLocal") == 0 ) || ( StringUtil.StrCmp(AV46ParentSession.gxTpr_Authenticationtype, "OTP") == 0 ) )
         {
            AV55isIDP_of_IDP = false;
         }
         // A parent session already belonging to this application is reused as is. Cloning keeps
         // later scope rewrites on AV35Session from changing AV46ParentSession.
         if ( AV46ParentSession.gxTpr_Applicationid == AV9Application.gxTpr_Id )
         {
            AV20hasTokenOK = true;
            AV35Session = ((GeneXus.Programs.genexussecurityapi.SdtSessionSDT)(AV46ParentSession.Clone()));
         }
         else
         {
            // Otherwise S151 looks for an application session that hangs off this parent.
            S151 ();
            if (returnInSub) return;
         }
         if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
         {
            context.StatusMessage( "GAMTrace-"+"&isIDP_of_IDP:"+StringUtil.BoolToStr( AV55isIDP_of_IDP)) ;
            context.StatusMessage( "GAMTrace-"+"&AccessToken:"+AV8AccessToken+":") ;
            context.StatusMessage( "GAMTrace-"+"&SSORestToken:"+AV46ParentSession.gxTpr_Ssoresttoken+":") ;
         }
         // When the header token differs from the SSO REST token stored on the parent session,
         // both are split. If any of the comparisons in the condition below holds, error 562 is
         // added.
         if ( StringUtil.StrCmp(AV8AccessToken, AV46ParentSession.gxTpr_Ssoresttoken) != 0 )
         {
            GXt_boolean2 = AV54isParentSSORest;
            new GeneXus.Programs.genexussecurityapi.gamspecialtokenisssorest(context ).execute(  AV46ParentSession.gxTpr_Ssoresttoken, out  AV52ServerParentToken, out  AV53ParentTokenSSORest, out  AV50GAMArrayParentToken, out  GXt_boolean2) ;
            AV54isParentSSORest = GXt_boolean2;
            if ( ( StringUtil.StrCmp(StringUtil.Trim( AV44ServerToken), StringUtil.Trim( AV52ServerParentToken)) != 0 ) || ( StringUtil.StrCmp(AV45GAMArraySpecialToken.Item(1), AV50GAMArrayParentToken.Item(1)) != 0 ) || ( StringUtil.StrCmp(AV45GAMArraySpecialToken.Item(2), AV50GAMArrayParentToken.Item(2)) == 0 ) || ( StringUtil.StrCmp(AV45GAMArraySpecialToken.Item(3), AV50GAMArrayParentToken.Item(3)) != 0 ) )
            {
               new GeneXus.Programs.genexussecurityapi.gamgenerategenerallog(context ).execute(  AV56Pgmname,  "invalid token SSORest") ;
               AV12Error = new GeneXus.Programs.genexussecuritycommon.SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 562;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
               AV13Errors.Add(AV12Error, 0);
            }
         }
      }
   }

   /// <summary>
   /// Looks up a session by parent token, user GUID and application ID in mode 2, outside the
   /// current repository, skipping user validity and role loading. The result goes into
   /// AV35Session, with its user in AV49SessionUser so that AV41User is not overwritten.
   /// </summary>
   protected void S151( )
   {
      /* 'VALIDEXISTAPPTOKENUSINGPARENTTOKEN' Routine */
      returnInSub = false;
      if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
      {
         context.StatusMessage( "GAMTrace-"+"==ValidExistAppTokenUsingParentToken ++++++") ;
      }
      AV18GAMGetSessionFromDBValid_SDT = new GeneXus.Programs.genexussecuritycommon.SdtGAMGetSessionFromDBValid_SDT(context);
      AV18GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = true;
      AV18GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = true;
      AV18GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = true;
      AV18GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = false;
      AV18GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = false;
      AV18GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = false;
      AV16GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 2;
      AV16GAMGetSessionFromDBForeach_SDT.gxTpr_Token = "";
      AV16GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken = AV46ParentSession.gxTpr_Token;
      AV16GAMGetSessionFromDBForeach_SDT.gxTpr_Usecurrentrepository = false;
      AV16GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid = 0;
      AV16GAMGetSessionFromDBForeach_SDT.gxTpr_Userguid = AV46ParentSession.gxTpr_User.gxTpr_Guid;
      AV16GAMGetSessionFromDBForeach_SDT.gxTpr_Applicationid = AV9Application.gxTpr_Id;
      new GeneXus.Programs.genexussecurityapi.gamgetsessionfromdbandcompletews(context ).execute(  AV11CacheRepository,  AV16GAMGetSessionFromDBForeach_SDT,  AV18GAMGetSessionFromDBValid_SDT, ref  AV49SessionUser, ref  AV35Session, out  AV17GAMGetSessionFromDBOutput_SDT, out  AV13Errors) ;
      // The token counts as OK only if the lookup found no errors and sessionislogged confirms the
      // session.
      if ( ( AV13Errors.Count == 0 ) && new GeneXus.Programs.genexussecurityapi.sessionislogged(context).executeUdp(  AV11CacheRepository, ref  AV35Session) )
      {
         AV20hasTokenOK = true;
      }
      else
      {
         // A missing or logged-out child session is not an error: the list is cleared so
         // ExecutePrivate goes on to create a new session.
         AV13Errors.Clear();
         AV20hasTokenOK = false;
      }
      if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
      {
         context.StatusMessage( "GAMTrace-"+"ValidExistAppTokenUsingParentToken-&hasTokenOK:"+StringUtil.BoolToStr( AV20hasTokenOK)) ;
      }
   }

   /// <summary>
   /// Writes AV38StringResponse as the body and traces the END banner. It resets returnInSub to
   /// false, so callers checking it right after continue normally.
   /// </summary>
   protected void S131( )
   {
      /* 'RETURNRESPONSE' Routine */
      returnInSub = false;
      // The JSON content type header is added only for non-Ajax requests; the body is appended in
      // both cases.
      if ( ! context.isAjaxRequest( ) )
      {
         AV24HttpResponse.AppendHeader("Content-Type", "application/json;charset=utf-8");
      }
      AV24HttpResponse.AddString(AV38StringResponse);
      if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
      {
         context.StatusMessage( "GAMTrace-"+"&Response:"+AV38StringResponse) ;
         context.StatusMessage( "GAMTrace-"+"&Errors..:"+AV13Errors.ToJSonString(false)) ;
         context.StatusMessage( "GAMTrace-"+"==++-GAMSSORestRequestTokenAndUserInfo_v20 ====== END ---") ;
      }
   }

   /// <summary>
   /// Releases cursors and base resources; connections are closed only when this object created its
   /// own context, then ExitApp runs.
   /// </summary>
   public override void cleanup( )
   {
      CloseCursors();
      base.cleanup();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   /// <summary>
   /// Resets every field to an empty value or a new empty object, so nothing from a previous run
   /// leaks into session, scope or error handling.
   /// </summary>
   public override void initialize( )
   {
      GXKey = "";
      gxfirstwebparm = "";
      AV23HttpRequest = new GxHttpRequest( context);
      AV15GAMGeneralSettingSDT = new GeneXus.Programs.genexussecurityapi.SdtGAMGeneralSettingSDT(context);
      AV8AccessToken = "";
      AV56Pgmname = "";
      AV12Error = new GeneXus.Programs.genexussecuritycommon.SdtErrorSDT(context);
      // The shared error list; many callees replace it through out parameters instead of adding to
      // it, so a reference held elsewhere can go stale.
      AV13Errors = new GXBaseCollection<GeneXus.Programs.genexussecuritycommon.SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      AV38StringResponse = "";
      AV24HttpResponse = new GxHttpResponse( context);
      AV9Application = new GeneXus.Programs.genexussecurityapi.SdtApplicationSDT(context);
      AV11CacheRepository = new GeneXus.Programs.genexussecurityapi.SdtCacheRepository(context);
      AV35Session = new GeneXus.Programs.genexussecurityapi.SdtSessionSDT(context);
      AV14GAMApplicationValidScopes_SDT = new GeneXus.Programs.genexussecurityapi.SdtGAMApplicationValidScopes_SDT(context);
      AV46ParentSession = new GeneXus.Programs.genexussecurityapi.SdtSessionSDT(context);
      AV19GAMSessionJSON_SDT = new GeneXus.Programs.genexussecurityapi.SdtGAMSessionJSON_SDT(context);
      AV39TokenSSORest = "";
      AV36SessionPar = new GeneXus.Programs.genexussecurityapi.SdtAPISessionParSDT(context);
      AV41User = new GeneXus.Programs.genexussecurityapi.SdtUserSDT(context);
      AV17GAMGetSessionFromDBOutput_SDT = new GeneXus.Programs.genexussecuritycommon.SdtGAMGetSessionFromDBOutput_SDT(context);
      AV29Oauth20UserInfoSDT = new GeneXus.Programs.genexussecuritycommon.SdtOauth20UserInfoSDT(context);
      AV28Oauth20AccessTokenSDT = new GeneXus.Programs.genexussecuritycommon.SdtOauth20AccessTokenSDT(context);
      AV34RequestTokenAndUserInfoSDT = new GeneXus.Programs.genexussecuritycommon.SdtRequestTokenAndUserInfoSDT(context);
      AV48Scope = "";
      AV31RepositoryGUID = "";
      AV10ApplicationCliId = "";
      AV44ServerToken = "";
      AV45GAMArraySpecialToken = new GxSimpleCollection<string>();
      GXt_char1 = "";
      AV30OauthErrors = new GXBaseCollection<GeneXus.Programs.genexussecuritycommon.SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      AV18GAMGetSessionFromDBValid_SDT = new GeneXus.Programs.genexussecuritycommon.SdtGAMGetSessionFromDBValid_SDT(context);
      AV16GAMGetSessionFromDBForeach_SDT = new GeneXus.Programs.genexussecuritycommon.SdtGAMGetSessionFromDBForeach_SDT(context);
      AV52ServerParentToken = "";
      AV53ParentTokenSSORest = "";
      AV50GAMArrayParentToken = new GxSimpleCollection<string>();
      AV49SessionUser = new GeneXus.Programs.genexussecurityapi.SdtUserSDT(context);
      AV56Pgmname = "AGAMSSORestRequestTokenAndUserInfo_v20";
      AV56Pgmname = "AGAMSSORestRequestTokenAndUserInfo_v20";
   }

   private short gxcookieaux ;
   private short nGotPars ;
   private short GxWebError ;
   private short AV37StatusCode ;
   private string GXKey ;
   private string gxfirstwebparm ;
   private string AV8AccessToken ;
   private string AV56Pgmname ;
   private string AV38StringResponse ;
   private string AV48Scope ;
   private string AV31RepositoryGUID ;
   private string AV10ApplicationCliId ;
   private string AV44ServerToken ;
   private string GXt_char1 ;
   private string AV52ServerParentToken ;
   private bool entryPointCalled ;
   /// <summary>
   /// Set by a routine to tell its caller to clean up and return at once; each routine clears it on
   /// entry.
   /// </summary>
   private bool returnInSub ;
   /// <summary>
   /// True once an application session usable for this request is held in AV35Session.
   /// </summary>
   private bool AV20hasTokenOK ;
   private bool AV55isIDP_of_IDP ;
   private bool AV42isSSORest ;
   private bool AV54isParentSSORest ;
   private bool GXt_boolean2 ;
   private string AV39TokenSSORest ;
   private string AV53ParentTokenSSORest ;
   private GxHttpRequest AV23HttpRequest ;
   private GxHttpResponse AV24HttpResponse ;
   private GeneXus.Programs.genexussecurityapi.SdtGAMGeneralSettingSDT AV15GAMGeneralSettingSDT ;
   private GeneXus.Programs.genexussecuritycommon.SdtErrorSDT AV12Error ;
   /// <summary>
   /// The error list whose first item becomes the reply body whenever it is not empty.
   /// </summary>
   private GXBaseCollection<GeneXus.Programs.genexussecuritycommon.SdtErrorSDT> AV13Errors ;
   private GeneXus.Programs.genexussecurityapi.SdtApplicationSDT AV9Application ;
   private GeneXus.Programs.genexussecurityapi.SdtCacheRepository AV11CacheRepository ;
   /// <summary>
   /// The application-level session returned in the token part of the reply.
   /// </summary>
   private GeneXus.Programs.genexussecurityapi.SdtSessionSDT AV35Session ;
   private GeneXus.Programs.genexussecurityapi.SdtGAMApplicationValidScopes_SDT AV14GAMApplicationValidScopes_SDT ;
   /// <summary>
   /// The session found for the server token; it supplies identity, roles, scope and token to any
   /// new session.
   /// </summary>
   private GeneXus.Programs.genexussecurityapi.SdtSessionSDT AV46ParentSession ;
   private GeneXus.Programs.genexussecurityapi.SdtGAMSessionJSON_SDT AV19GAMSessionJSON_SDT ;
   private GeneXus.Programs.genexussecurityapi.SdtAPISessionParSDT AV36SessionPar ;
   private GeneXus.Programs.genexussecurityapi.SdtUserSDT AV41User ;
   private GeneXus.Programs.genexussecuritycommon.SdtGAMGetSessionFromDBOutput_SDT AV17GAMGetSessionFromDBOutput_SDT ;
   private GeneXus.Programs.genexussecuritycommon.SdtOauth20UserInfoSDT AV29Oauth20UserInfoSDT ;
   private GeneXus.Programs.genexussecuritycommon.SdtOauth20AccessTokenSDT AV28Oauth20AccessTokenSDT ;
   private GeneXus.Programs.genexussecuritycommon.SdtRequestTokenAndUserInfoSDT AV34RequestTokenAndUserInfoSDT ;
   private GxSimpleCollection<string> AV45GAMArraySpecialToken ;
   private GXBaseCollection<GeneXus.Programs.genexussecuritycommon.SdtErrorSDT> AV30OauthErrors ;
   private GeneXus.Programs.genexussecuritycommon.SdtGAMGetSessionFromDBValid_SDT AV18GAMGetSessionFromDBValid_SDT ;
   private GeneXus.Programs.genexussecuritycommon.SdtGAMGetSessionFromDBForeach_SDT AV16GAMGetSessionFromDBForeach_SDT ;
   private GxSimpleCollection<string> AV50GAMArrayParentToken ;
   private GeneXus.Programs.genexussecurityapi.SdtUserSDT AV49SessionUser ;
  }

}
