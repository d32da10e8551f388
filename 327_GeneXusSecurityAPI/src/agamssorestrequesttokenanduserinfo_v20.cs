/*
 * Answers a REST request that trades an SSO REST bearer token for a JSON body holding OAuth 2.0
 * access-token data and user info. Only GET requests with an Authorization header can succeed. The
 * token's server session is loaded, and the session for the requesting application is found or
 * created with a validated scope. Control runs from webExecute or execute into executePrivate,
 * then through S121 (configuration), S141 and S151 (session lookup), S111 (scope building) and
 * S131 (response writing). These steps share state through instance fields. Errors travel in
 * AV13Errors, and the first one becomes the JSON body of a 401 reply.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.GXDatabaseHandlers;
using GeneXus.Data.GXDatabaseCommands;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web;
using GeneXus.Programs.genexussecurity;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Implements IRequiresSessionState, the ASP.NET marker interface that gives the handler
   /// read/write access to session state.
   /// </summary>
   public class agamssorestrequesttokenanduserinfo_v20 : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// HTTP entry point. It sets the theme, resets fields through initialize and ensures the
      /// GX_SESSION_ID cookie exists. It then runs executePrivate only while GxWebError is zero,
      /// and always ends with cleanup.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("Modern", false);
         initialize();
         // A missing or blank cookie gets a new value: the encryption key encrypted with the
         // server key, with DateTime.MinValue as expiry and the secure flag taken from
         // GetHttpSecure.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
         }
         // Decrypting with the same server key used to encrypt the cookie turns the stored value
         // back into the key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // nGotPars is not assigned in this class, so at its default of zero the first web
         // parameter is read on each request.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar();
         }
         if ( ( GxWebError == 0 ) )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor that creates its own context and loads data stores. IsMain is set
      /// so that cleanup closes the connections this instance opened.
      /// </summary>
      public agamssorestrequesttokenanduserinfo_v20( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for use inside another program's context. IsMain is false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public agamssorestrequesttokenanduserinfo_v20( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// In-process entry that skips the cookie handling of webExecute but runs the same request
      /// flow.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Each exit path writes the response through S131, or learns through returnInSub that a
      /// subroutine already wrote it, and then calls cleanup.
      /// </summary>
      private void executePrivate( )
      {
         // An OPTIONS request ends at once: no body, header or status is written here.
         if ( StringUtil.StrCmp(AV23HttpRequest.Method, "OPTIONS") == 0 )
         {
            context.nUserReturn = 1;
            if (context.WillRedirect())
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            cleanup();
            return  ;
         }
         // General settings are loaded before any other step because their Enabletracing value
         // gates the trace messages throughout this class.
         new gamgetgamgeneralsetting(context ).execute( out  AV15GAMGeneralSettingSDT) ;
         if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMSSORestRequestTokenAndUserInfo_v20 ====== START ---");
         }
         if ( StringUtil.StrCmp(AV23HttpRequest.Method, "GET") == 0 )
         {
            // The raw header value is kept as the access token, including any scheme prefix,
            // because it is later parsed and also echoed as access_token. A blank header is only
            // logged here; S121 turns it into error 112.
            AV8AccessToken = AV23HttpRequest.GetHeader("Authorization") ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8AccessToken)) )
            {
               new gamgenerategenerallog(context ).execute(  AV56Pgmname,  "in the RequestToken and Userinfo service cannot read Authorization header.") ;
            }
         }
         else
         {
            // Any method other than GET or OPTIONS gets error 541 with status 417 and is answered
            // at once, skipping the 401 path at the end.
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 541;
            AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV12Error.gxTpr_Code);
            AV13Errors.Add(AV12Error, 0);
            // Item(1) is the first error in the collection, and its JSON becomes the whole
            // response body.
            AV38StringResponse = ((SdtErrorSDT)AV13Errors.Item(1)).ToJSonString(false, true);
            AV37StatusCode = 417;
            AV24HttpResponse.Response.StatusCode = (int)(AV37StatusCode);
            /* Execute user subroutine: 'SENDRESPONSE' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            context.nUserReturn = 1;
            if (context.WillRedirect())
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            cleanup();
            return  ;
         }
         if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMSSORestRequestTokenAndUserInfo_v20 - Method: "+AV23HttpRequest.Method);
            // MaskToken keeps the token value out of the trace output.
            context.StatusMessage( "GAMTrace-Access_token:"+MaskToken( AV8AccessToken));
         }
         /* Execute user subroutine: 'GETCONFIGURATION' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         if ( AV13Errors.Count == 0 )
         {
            // The rest of the flow needs the application to have SSO REST enabled in "server"
            // mode. Otherwise error 561 is added, formatted with the client ID.
            if ( AV9Application.gxTpr_Ssorestenable && ( StringUtil.StrCmp(AV9Application.gxTpr_Ssorestmode, "server") == 0 ) )
            {
               /* Execute user subroutine: 'VALIDANDCREATESESSIONS' */
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( AV13Errors.Count == 0 )
               {
                  if ( AV20hasTokenOK )
                  {
                     // The existing session's scope is passed by ref, so gamapplicationvalidscopes
                     // may rewrite it. The call also replaces AV13Errors and fills the
                     // valid-scopes result used for user info.
                     GXt_char1 = AV35Session.gxTpr_Scope;
                     new gamapplicationvalidscopes(context ).execute(  AV11CacheRepository,  AV9Application, "v20", ref  GXt_char1, out  AV14GAMApplicationValidScopes_SDT, out  AV13Errors) ;
                     AV35Session.gxTpr_Scope = GXt_char1;
                  }
                  else
                  {
                     // With no session for this application yet, a parent authenticated by a type
                     // outside the five listed in S141 gets its scope from the application's REST
                     // permissions, but only if remote REST authentication is allowed.
                     if ( AV55isIDP_of_IDP )
                     {
                        if ( AV9Application.gxTpr_Clientallowremoterestauthentication )
                        {
                           /* Execute user subroutine: 'GETWEBSSOSCOPE' */
                           S111 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                        }
                        else
                        {
                           AV12Error = new SdtErrorSDT(context);
                           AV12Error.gxTpr_Code = 352;
                           AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV12Error.gxTpr_Code);
                           AV13Errors.Add(AV12Error, 0);
                        }
                     }
                     else
                     {
                        // Otherwise a non-blank scope on the parent session is validated and
                        // reused. A blank one falls back to the same permission-based scope or to
                        // error 352.
                        if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV46ParentSession.gxTpr_Scope)) )
                        {
                           GXt_char1 = AV46ParentSession.gxTpr_Scope;
                           new gamapplicationvalidscopes(context ).execute(  AV11CacheRepository,  AV9Application, "v20", ref  GXt_char1, out  AV14GAMApplicationValidScopes_SDT, out  AV13Errors) ;
                           AV46ParentSession.gxTpr_Scope = GXt_char1;
                        }
                        else
                        {
                           if ( AV9Application.gxTpr_Clientallowremoterestauthentication )
                           {
                              /* Execute user subroutine: 'GETWEBSSOSCOPE' */
                              S111 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 return;
                              }
                           }
                           else
                           {
                              AV12Error = new SdtErrorSDT(context);
                              AV12Error.gxTpr_Code = 352;
                              AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV12Error.gxTpr_Code);
                              AV13Errors.Add(AV12Error, 0);
                           }
                        }
                     }
                  }
                  if ( AV13Errors.Count == 0 )
                  {
                     // A new child session is created only when no usable session for this
                     // application was found.
                     if ( ! AV20hasTokenOK )
                     {
                        if ( AV11CacheRepository.gxTpr_Enabletracing > 0 || AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
                        {
                           context.StatusMessage( "GAMTrace- Generate NEW token App:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9Application.gxTpr_Id), 12, 0)));
                           // The scope traced here is the parent's, because the scope branches
                           // above wrote their result into AV46ParentSession.
                           context.StatusMessage( "GAMTrace- Generate NEW token Scope:"+StringUtil.Trim( AV46ParentSession.gxTpr_Scope));
                        }
                        AV19GAMSessionJSON_SDT.gxTpr_Initialproperties = AV46ParentSession.gxTpr_Initialproperties;
                        AV19GAMSessionJSON_SDT.gxTpr_Tokenssorest = AV39TokenSSORest;
                        AV36SessionPar = new SdtAPISessionParSDT(context);
                        // The new session copies the parent's authentication type, roles, token
                        // (as parent token), scope, initial properties and shared application
                        // data. The received SSO REST token is stored inside its session JSON.
                        AV36SessionPar.gxTpr_Mode = "LOGINFROMADMIN";
                        AV36SessionPar.gxTpr_Type = 3;
                        AV36SessionPar.gxTpr_Applicationid = AV9Application.gxTpr_Id;
                        AV36SessionPar.gxTpr_Authenticationtypename = AV46ParentSession.gxTpr_Authenticationtypename;
                        AV36SessionPar.gxTpr_Authenticationtype = AV46ParentSession.gxTpr_Authenticationtype;
                        AV36SessionPar.gxTpr_User = AV41User;
                        AV36SessionPar.gxTpr_Roles = AV46ParentSession.gxTpr_Roles;
                        AV36SessionPar.gxTpr_Parenttoken = AV46ParentSession.gxTpr_Token;
                        AV36SessionPar.gxTpr_Scope = AV46ParentSession.gxTpr_Scope;
                        AV36SessionPar.gxTpr_Shareddata = AV17GAMGetSessionFromDBOutput_SDT.gxTpr_Applicationdata;
                        AV36SessionPar.gxTpr_Sessionjson = AV19GAMSessionJSON_SDT;
                        // gamsessionapi fills AV35Session by ref and replaces AV13Errors with its
                        // own result.
                        new gamsessionapi(context ).execute(  AV11CacheRepository,  AV36SessionPar, ref  AV35Session, out  AV13Errors) ;
                        // Because && short-circuits, sessionislogged runs only when session
                        // creation reported no errors. Only a logged-in session marks the token as
                        // usable.
                        if ( ( AV13Errors.Count == 0 ) && new sessionislogged(context).executeUdp(  AV11CacheRepository, ref  AV35Session) )
                        {
                           AV20hasTokenOK = true;
                        }
                     }
                     // When no errors were reported but no logged session exists, the else branch
                     // logs an empty error list. AV38StringResponse then stays empty, and no 401
                     // is set at the end.
                     if ( ( AV13Errors.Count == 0 ) && AV20hasTokenOK )
                     {
                        // User info is built from the parent session and its application data,
                        // limited by the scopes validated above.
                        new gamoauth20buildresponseuserinfo(context ).execute(  AV11CacheRepository,  AV9Application,  AV14GAMApplicationValidScopes_SDT,  AV46ParentSession,  AV17GAMGetSessionFromDBOutput_SDT.gxTpr_Applicationdata, out  AV29Oauth20UserInfoSDT, out  AV13Errors) ;
                        if ( AV13Errors.Count == 0 )
                        {
                           // access_token echoes the Authorization header value that was received,
                           // not a token read from AV35Session.
                           AV28Oauth20AccessTokenSDT.gxTpr_Access_token = AV8AccessToken;
                           AV28Oauth20AccessTokenSDT.gxTpr_Token_type = "Bearer";
                           // The policy value is multiplied by 60. For example, an
                           // Oauthtokenexpire of 30 gives expires_in 1800.
                           AV28Oauth20AccessTokenSDT.gxTpr_Expires_in = AV35Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire*60;
                           AV28Oauth20AccessTokenSDT.gxTpr_Refresh_token = StringUtil.Trim( AV35Session.gxTpr_Refreshtoken);
                           AV28Oauth20AccessTokenSDT.gxTpr_Scope = StringUtil.Trim( AV35Session.gxTpr_Scope);
                           AV28Oauth20AccessTokenSDT.gxTpr_User_guid = StringUtil.Trim( AV35Session.gxTpr_User.gxTpr_Guid);
                           AV34RequestTokenAndUserInfoSDT.gxTpr_Token = AV28Oauth20AccessTokenSDT;
                           AV34RequestTokenAndUserInfoSDT.gxTpr_User = AV29Oauth20UserInfoSDT;
                           AV38StringResponse = AV34RequestTokenAndUserInfoSDT.ToJSonString(false, true);
                        }
                        else
                        {
                           new gamgenerategenerallog(context ).execute(  AV56Pgmname,  "generating UserInfo - Errors:"+AV13Errors.ToJSonString(false)) ;
                        }
                     }
                     else
                     {
                        new gamgenerategenerallog(context ).execute(  AV56Pgmname,  "creating New Session - Errors:"+AV13Errors.ToJSonString(false)) ;
                     }
                  }
                  else
                  {
                     // Error 123 is added to whatever errors session validation already left, and
                     // the final check then answers with the first error.
                     AV12Error = new SdtErrorSDT(context);
                     AV12Error.gxTpr_Code = 123;
                     AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV12Error.gxTpr_Code);
                     AV13Errors.Add(AV12Error, 0);
                  }
               }
            }
            else
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 561;
               AV12Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context, AV12Error.gxTpr_Code), AV9Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
               AV13Errors.Add(AV12Error, 0);
            }
         }
         // Every error path that reaches this point replies with status 401 and the first error as
         // JSON.
         if ( AV13Errors.Count > 0 )
         {
            AV38StringResponse = ((SdtErrorSDT)AV13Errors.Item(1)).ToJSonString(false, true);
            AV37StatusCode = 401;
            AV24HttpResponse.Response.StatusCode = (int)(AV37StatusCode);
         }
         /* Execute user subroutine: 'SENDRESPONSE' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         if (context.WillRedirect())
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Returns "" for a null or blank token and "****" for any other token. A token such as "abc"
      /// and a much longer one both show as "****", so neither content nor length reaches the
      /// trace.
      /// </summary>
      private static string MaskToken( string token )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( token)) )
         {
            return "";
         }
         return "****";
      }

      /// <summary>
      /// Reads the repository GUID and client ID through gamreadheaderssorest, then parses the
      /// access token. For an SSO REST token, the repository is taken from the server token, its
      /// connection is set, and the application is looked up by client ID. An empty token gives
      /// error 112 and a non-SSO-REST token gives error 563. When errors remain, this routine
      /// writes the 401 reply itself and sets returnInSub.
      /// </summary>
      protected void S121( )
      {
         /* 'GETCONFIGURATION' Routine */
         returnInSub = false;
         new gamreadheaderssorest(context ).execute(  AV11CacheRepository,  AV15GAMGeneralSettingSDT, out  AV31RepositoryGUID, out  AV10ApplicationCliId) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AccessToken)) )
         {
            GXt_boolean2 = AV42isSSORest;
            // The parse yields the server token, the SSO REST token and an array of token parts.
            // S141 later compares that array with the parent's stored token.
            new gamspecialtokenisssorest(context ).execute(  AV8AccessToken, out  AV44ServerToken, out  AV39TokenSSORest, out  AV45GAMArraySpecialToken, out  GXt_boolean2) ;
            AV42isSSORest = GXt_boolean2;
            if ( AV11CacheRepository.gxTpr_Enabletracing > 0 || AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
            {
               // The START line is printed here only when general tracing is off, since
               // executePrivate already printed it when general tracing is on.
               if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing == 0 )
               {
                  context.StatusMessage( "GAMTrace-==+++GAMSSORestRequestTokenAndUserInfo_v20 ====== START ---");
               }
               context.StatusMessage( "GAMTrace-&isSSORest:"+StringUtil.BoolToStr( AV42isSSORest));
               context.StatusMessage( "GAMTrace-&ServerToken:"+MaskToken( AV44ServerToken)+":");
               context.StatusMessage( "GAMTrace-&TokenSSORest:"+MaskToken( AV39TokenSSORest)+":");
            }
            if ( AV42isSSORest )
            {
               GXt_char1 = AV31RepositoryGUID;
               // The GUID derived from the server token replaces the value read from the headers.
               new gamgetrepositoryguidgiventoken(context ).execute(  AV44ServerToken, out  GXt_char1) ;
               AV31RepositoryGUID = GXt_char1;
               if ( AV11CacheRepository.gxTpr_Enabletracing > 0 || AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-&RepositoryGUID:"+AV31RepositoryGUID+":");
               }
               // When repository loading fails, the routine returns with returnInSub set but
               // without writing a body or status, so the caller only cleans up.
               new gamgetrepositoryandsetconnection(context ).execute( false, true, ref  AV31RepositoryGUID, out  AV11CacheRepository, out  AV13Errors) ;
               if ( AV13Errors.Count > 0 )
               {
                  context.nUserReturn = 1;
                  if (context.WillRedirect())
                  {
                     context.Redirect( context.wjLoc );
                     context.wjLoc = "";
                  }
                  returnInSub = true;
                  return;
               }
               // The application lookup replaces AV13Errors, so its result decides whether the
               // checks below see errors.
               new gamgetapplicationbyclientid(context ).execute(  AV11CacheRepository,  AV10ApplicationCliId, out  AV9Application, out  AV13Errors) ;
            }
            else
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 563;
               AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV12Error.gxTpr_Code);
               AV13Errors.Add(AV12Error, 0);
            }
         }
         else
         {
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 112;
            AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV12Error.gxTpr_Code);
            AV13Errors.Add(AV12Error, 0);
         }
         // The OAuth protocol check runs only when a repository with a non-blank GUID was loaded.
         // Its errors are merged into AV13Errors rather than replacing them.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11CacheRepository.gxTpr_Guid)) )
         {
            new gamvalidrepositoryoauthprotocolenable(context ).execute(  AV11CacheRepository, 3, out  AV30OauthErrors) ;
            new gamconcaterrors(context).execute(  ref AV13Errors, AV30OauthErrors) ;
         }
         if ( AV13Errors.Count > 0 )
         {
            AV38StringResponse = ((SdtErrorSDT)AV13Errors.Item(1)).ToJSonString(false, true);
            AV37StatusCode = 401;
            AV24HttpResponse.Response.StatusCode = (int)(AV37StatusCode);
            /* Execute user subroutine: 'SENDRESPONSE' */
            S131 ();
            // S131 clears returnInSub, so execution continues and sets the flag itself before
            // returning.
            if (returnInSub) return;
            context.nUserReturn = 1;
            if (context.WillRedirect())
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            returnInSub = true;
            return;
         }
      }

      /// <summary>
      /// Loads the session for the server token in lookup mode 1 on the current repository,
      /// checking status, expiry and user validity and loading roles. It fills AV41User,
      /// AV46ParentSession and the DB output.
      /// </summary>
      protected void S141( )
      {
         /* 'VALIDANDCREATESESSIONS' Routine */
         returnInSub = false;
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 || AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ValidToken ++++++");
         }
         AV18GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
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
         new gamgetsessionfromdbandcompletews(context ).execute(  AV11CacheRepository,  AV16GAMGetSessionFromDBForeach_SDT,  AV18GAMGetSessionFromDBValid_SDT, ref  AV41User, ref  AV46ParentSession, out  AV17GAMGetSessionFromDBOutput_SDT, out  AV13Errors) ;
         // Only a non-anonymous parent session with a non-blank token goes on. In any other case
         // the two flags keep whatever values they held before.
         if ( ( AV13Errors.Count == 0 ) && ! AV46ParentSession.gxTpr_Isanonymous && ! String.IsNullOrEmpty(StringUtil.RTrim( AV46ParentSession.gxTpr_Token)) )
         {
            AV55isIDP_of_IDP = true;
            // Parents authenticated by APIkey, Custom, ExternalWebService, GAMLocal or OTP leave
            // isIDP_of_IDP false. Any other type sets it true.
            if ( ( StringUtil.StrCmp(AV46ParentSession.gxTpr_Authenticationtype, "APIkey") == 0 ) || ( StringUtil.StrCmp(AV46ParentSession.gxTpr_Authenticationtype, "Custom") == 0 ) || ( StringUtil.StrCmp(AV46ParentSession.gxTpr_Authenticationtype, "ExternalWebService") == 0 ) || ( StringUtil.StrCmp(AV46ParentSession.gxTpr_Authenticationtype, "GAMLocal") == 0 ) || ( StringUtil.StrCmp(AV46ParentSession.gxTpr_Authenticationtype, "OTP") == 0 ) )
            {
               AV55isIDP_of_IDP = false;
            }
            // When the parent session already belongs to this application, a clone of it becomes
            // the session that is returned.
            if ( AV46ParentSession.gxTpr_Applicationid == AV9Application.gxTpr_Id )
            {
               AV20hasTokenOK = true;
               AV35Session = (SdtSessionSDT)(AV46ParentSession.Clone());
            }
            else
            {
               /* Execute user subroutine: 'VALIDEXISTAPPTOKENUSINGPARENTTOKEN' */
               S151 ();
               if (returnInSub) return;
            }
            if ( AV11CacheRepository.gxTpr_Enabletracing > 0 || AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&isIDP_of_IDP:"+StringUtil.BoolToStr( AV55isIDP_of_IDP));
               context.StatusMessage( "GAMTrace-&AccessToken:"+MaskToken( AV8AccessToken)+":");
               context.StatusMessage( "GAMTrace-&SSORestToken:"+MaskToken( AV46ParentSession.gxTpr_Ssoresttoken)+":");
            }
            // When the received token differs from the parent's stored SSO REST token, the stored
            // one is parsed too. Both must share the trimmed server token and parts 1 and 3, and
            // part 2 must differ. For example, parts a/x/c against a/y/c pass, while a/x/c against
            // a/x/c gives error 562.
            if ( StringUtil.StrCmp(AV8AccessToken, AV46ParentSession.gxTpr_Ssoresttoken) != 0 )
            {
               GXt_boolean2 = AV54isParentSSORest;
               new gamspecialtokenisssorest(context ).execute(  AV46ParentSession.gxTpr_Ssoresttoken, out  AV52ServerParentToken, out  AV53ParentTokenSSORest, out  AV50GAMArrayParentToken, out  GXt_boolean2) ;
               AV54isParentSSORest = GXt_boolean2;
               if ( ! ( ( StringUtil.StrCmp(StringUtil.Trim( AV44ServerToken), StringUtil.Trim( AV52ServerParentToken)) == 0 ) && ( StringUtil.StrCmp((string)AV45GAMArraySpecialToken.Item(1), (string)AV50GAMArrayParentToken.Item(1)) == 0 ) && ( StringUtil.StrCmp((string)AV45GAMArraySpecialToken.Item(2), (string)AV50GAMArrayParentToken.Item(2)) != 0 ) && ( StringUtil.StrCmp((string)AV45GAMArraySpecialToken.Item(3), (string)AV50GAMArrayParentToken.Item(3)) == 0 ) ) )
               {
                  new gamgenerategenerallog(context ).execute(  AV56Pgmname,  "invalid token SSORest:"+MaskToken( AV8AccessToken)) ;
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 562;
                  AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV12Error.gxTpr_Code);
                  AV13Errors.Add(AV12Error, 0);
               }
            }
         }
      }

      /// <summary>
      /// Looks for an existing session of this application under the parent token. It uses lookup
      /// mode 2 with the parent's user GUID and the application ID, not the current repository, and
      /// it neither checks user validity nor loads roles.
      /// </summary>
      protected void S151( )
      {
         /* 'VALIDEXISTAPPTOKENUSINGPARENTTOKEN' Routine */
         returnInSub = false;
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 || AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ValidExistAppTokenUsingParentToken ++++++");
         }
         AV18GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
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
         new gamgetsessionfromdbandcompletews(context ).execute(  AV11CacheRepository,  AV16GAMGetSessionFromDBForeach_SDT,  AV18GAMGetSessionFromDBValid_SDT, ref  AV49SessionUser, ref  AV35Session, out  AV17GAMGetSessionFromDBOutput_SDT, out  AV13Errors) ;
         // A failed or not-logged-in lookup is not fatal: the errors are cleared and hasTokenOK
         // stays false, so executePrivate creates a new session instead.
         if ( ( AV13Errors.Count == 0 ) && new sessionislogged(context).executeUdp(  AV11CacheRepository, ref  AV35Session) )
         {
            AV20hasTokenOK = true;
         }
         else
         {
            AV13Errors.Clear();
            AV20hasTokenOK = false;
         }
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 || AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-ValidExistAppTokenUsingParentToken-&hasTokenOK:"+StringUtil.BoolToStr( AV20hasTokenOK));
         }
      }

      /// <summary>
      /// Writes AV38StringResponse as the body and adds a JSON Content-Type header only for
      /// non-Ajax requests. It never sets the status code; callers do that beforehand.
      /// </summary>
      protected void S131( )
      {
         /* 'SENDRESPONSE' Routine */
         returnInSub = false;
         if ( ! context.isAjaxRequest( ) )
         {
            AV24HttpResponse.AppendHeader("Content-Type", "application/json;charset=utf-8");
         }
         AV24HttpResponse.AddString(AV38StringResponse);
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 || AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Response:"+AV38StringResponse);
            context.StatusMessage( "GAMTrace-&Errors..:"+AV13Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMSSORestRequestTokenAndUserInfo_v20 ====== END ---");
         }
      }

      /// <summary>
      /// Builds a '+'-joined scope from the application's REST permission flags. For example, user
      /// data, roles and an additional scope "x" give "gam_user_data+gam_user_roles+x". With the
      /// user-data flag off, the string starts with "+".
      /// </summary>
      protected void S111( )
      {
         /* 'GETWEBSSOSCOPE' Routine */
         returnInSub = false;
         if ( AV9Application.gxTpr_Clientallowremoterestauthentication )
         {
            if ( AV9Application.gxTpr_Clientallowgetuserdatarest )
            {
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
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Clientallowadditionalscoperest)) )
            {
               AV48Scope = AV48Scope + "+" + StringUtil.Trim( AV9Application.gxTpr_Clientallowadditionalscoperest);
            }
            // The built scope is written to the parent session, then validated and possibly
            // rewritten by ref. The valid-scopes result is kept for building user info.
            AV46ParentSession.gxTpr_Scope = AV48Scope;
            GXt_char1 = AV46ParentSession.gxTpr_Scope;
            new gamapplicationvalidscopes(context ).execute(  AV11CacheRepository,  AV9Application, "v20", ref  GXt_char1, out  AV14GAMApplicationValidScopes_SDT, out  AV13Errors) ;
            AV46ParentSession.gxTpr_Scope = GXt_char1;
         }
         else
         {
            // Both callers check this flag before calling, and this branch only traces; it adds no
            // error.
            if ( AV11CacheRepository.gxTpr_Enabletracing > 0 || AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( StringUtil.Format( "Error when validating Web SSO authentication, is not enabled (ClientID:%1)", StringUtil.Trim( AV9Application.gxTpr_Clientid), "", "", "", "", "", "", "", ""));
            }
         }
      }

      /// <summary>
      /// Closes cursors and base resources, and closes connections only when this instance owns its
      /// context (IsMain). Then it calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives each object and string field a fresh empty value before a run. AV56Pgmname is set to
      /// the name used as the source in general log entries.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV23HttpRequest = new GxHttpRequest( context);
         AV15GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
         AV8AccessToken = "";
         AV56Pgmname = "";
         AV12Error = new SdtErrorSDT(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV38StringResponse = "";
         AV24HttpResponse = new GxHttpResponse( context);
         AV9Application = new SdtApplicationSDT(context);
         AV11CacheRepository = new SdtCacheRepository(context);
         AV35Session = new SdtSessionSDT(context);
         AV14GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context);
         AV46ParentSession = new SdtSessionSDT(context);
         AV19GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
         AV39TokenSSORest = "";
         AV36SessionPar = new SdtAPISessionParSDT(context);
         AV41User = new SdtUserSDT(context);
         AV17GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context);
         AV29Oauth20UserInfoSDT = new SdtOauth20UserInfoSDT(context);
         AV28Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context);
         AV34RequestTokenAndUserInfoSDT = new SdtRequestTokenAndUserInfoSDT(context);
         AV48Scope = "";
         AV31RepositoryGUID = "";
         AV10ApplicationCliId = "";
         AV44ServerToken = "";
         AV45GAMArraySpecialToken = new GxSimpleCollection<string>();
         GXt_char1 = "";
         AV30OauthErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV18GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
         AV16GAMGetSessionFromDBForeach_SDT = new SdtGAMGetSessionFromDBForeach_SDT(context);
         AV52ServerParentToken = "";
         AV53ParentTokenSSORest = "";
         AV50GAMArrayParentToken = new GxSimpleCollection<string>();
         AV49SessionUser = new SdtUserSDT(context);
         AV56Pgmname = "AGAMSSORestRequestTokenAndUserInfo_v20";
         /* GeneXus formulas. */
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
      /// Set true by a subroutine that has already finished the response or hit a fatal error.
      /// Every caller checks it after the call and stops.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True once a logged-in session for the requesting application is known, whether found in
      /// S141/S151 or newly created.
      /// </summary>
      private bool AV20hasTokenOK ;
      /// <summary>
      /// Chooses how the scope is found when no application session exists: from application
      /// permissions when true, or from the parent session's scope when false.
      /// </summary>
      private bool AV55isIDP_of_IDP ;
      private bool AV42isSSORest ;
      private bool AV54isParentSSORest ;
      private bool GXt_boolean2 ;
      private string AV39TokenSSORest ;
      private string AV53ParentTokenSSORest ;
      private GxHttpRequest AV23HttpRequest ;
      private GxHttpResponse AV24HttpResponse ;
      private GxSimpleCollection<string> AV45GAMArraySpecialToken ;
      private GxSimpleCollection<string> AV50GAMArrayParentToken ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private GXBaseCollection<SdtErrorSDT> AV30OauthErrors ;
      private SdtApplicationSDT AV9Application ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtErrorSDT AV12Error ;
      private SdtGAMApplicationValidScopes_SDT AV14GAMApplicationValidScopes_SDT ;
      private SdtGAMGeneralSettingSDT AV15GAMGeneralSettingSDT ;
      private SdtGAMGetSessionFromDBForeach_SDT AV16GAMGetSessionFromDBForeach_SDT ;
      private SdtGAMGetSessionFromDBOutput_SDT AV17GAMGetSessionFromDBOutput_SDT ;
      private SdtGAMGetSessionFromDBValid_SDT AV18GAMGetSessionFromDBValid_SDT ;
      private SdtGAMSessionJSON_SDT AV19GAMSessionJSON_SDT ;
      private SdtSessionSDT AV35Session ;
      private SdtSessionSDT AV46ParentSession ;
      private SdtUserSDT AV41User ;
      private SdtUserSDT AV49SessionUser ;
      private SdtOauth20AccessTokenSDT AV28Oauth20AccessTokenSDT ;
      private SdtOauth20UserInfoSDT AV29Oauth20UserInfoSDT ;
      private SdtRequestTokenAndUserInfoSDT AV34RequestTokenAndUserInfoSDT ;
      private SdtAPISessionParSDT AV36SessionPar ;
   }

}
