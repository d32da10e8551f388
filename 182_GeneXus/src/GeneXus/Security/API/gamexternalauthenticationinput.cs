/*
 * Handles the request through which external identity providers, remote GAM servers and client
 * applications return to GAM. It turns a raw response string, or else the current query string,
 * into a parsed input record, and ends in a redirect, a JSON reply or a cache clear.
 * ExecutePrivate splits the parameters and calls S121 to classify the request by its first oauth,
 * saml, cache, response_type or token key, then dispatches to remote or OAuth 2.0 procedures, a
 * miniapp token reply, a cache clear, or the provider-callback routine S151. S151 checks the
 * state, runs the provider procedure, then syncs the user (S161), checks the application (S171)
 * and opens a session (S181 or S191, both leading to S201 events). All routines share the instance
 * fields, above all the error list AV29Errors, whose count gates most later steps. ExecutePrivate
 * calls cleanup on each of its exits.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security.API;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Procedure object whose whole request state lives in instance fields. execute resets those
   /// fields through initialize before each run, so nothing read during one execute call carries
   /// into the next, while the private S routines communicate only through these shared fields
   /// rather than parameters.
   /// </summary>
   public class gamexternalauthenticationinput : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own GxContext and loads the data stores, so IsMain is true
      /// and cleanup will close the connections afterwards. The two stores are looked up by the
      /// names "GAM" and "Gam", and the default theme is set only on this path.
      /// </summary>
      public gamexternalauthenticationinput( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry used when another procedure calls this one: the caller's context is reused,
      /// so IsMain is false and cleanup leaves the caller's connections open for it to keep using.
      /// </summary>
      public gamexternalauthenticationinput( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry. The argument is either an ampersand-separated key=value list or text
      /// with no '=', in which case ExecutePrivate reads the request query string instead.
      /// initialize must run before ExecutePrivate because every field, including the HTTP request
      /// and response wrappers, is created there.
      /// </summary>
      public void execute( string aP0_pResponse )
      {
         this.AV77pResponse = aP0_pResponse;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the response argument and hands off to the base class's SubmitImpl; unlike execute,
      /// initialize is not called on this path.
      /// </summary>
      public void executeSubmit( string aP0_pResponse )
      {
         this.AV77pResponse = aP0_pResponse;
         SubmitImpl();
      }

      /// <summary>
      /// Main flow: parse, validate, dispatch by origin type, then answer. The answer is JSON
      /// written by S111 (cache requests, miniapp logins, missing-redirect errors), a redirect
      /// through CallWebObject or a Location header, or no reply at all for 'expire'. Errors
      /// gathered anywhere end up in AV29Errors and are saved to the repository at the end.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // General settings are read first because their tracing flag governs logging until S121
         // loads the repository; from then on most trace lines test the repository's own tracing
         // flag instead.
         new gamgetgamgeneralsetting(context ).execute( out  AV239GAMGeneralSettingSDT) ;
         if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationInput ====== START ---") ;
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Parm:" + AV77pResponse+":") ;
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput FromURL:"+StringUtil.Trim( AV152HTTPRequest.BaseURL)+AV152HTTPRequest.ScriptName) ;
         }
         // Working copy of the response: AV59Response may be replaced by the query string below
         // and later serves as fallback error text in S151, while AV77pResponse keeps the caller's
         // value unchanged.
         AV59Response = AV77pResponse;
         // Fresh input record for this request; S121 fills its fields and every provider procedure
         // receives it by ref, so it is the single carrier of parsed parameters through the rest
         // of the flow.
         AV242GAMExternalAuthenticatinInputSDT = new SdtGAMExternalAuthenticatinInputSDT(context);
         // One timestamp for the whole run; it is reused as the last-password-change date in S161
         // and passed when ending sessions for 'expire'.
         AV49Now = DateTimeUtil.Now( context);
         AV101ValidRequiredData = false;
         // Starts true; only gamupdateorcreateuseringam in S161 can set it false, which switches
         // the session mode from LOGIN to DATACOMPLETE later on.
         AV97UserDataReqComplete = true;
         AV137isImpersonate = false;
         AV222isOauthError = false;
         AV177UserGUID = "";
         AV69User = new SdtUserSDT(context);
         // Called with 'rem' on the web-session error list before any parsing begins.
         new gamwebsessionerrorapi(context ).execute("rem", ref  AV31ErrorsWS) ;
         AV255isParamOK = true;
         // Split on '&': for example 'oauth=auth&client_id=abc&state=XY' gives three pieces and is
         // used as it stands.
         AV127aParameters = GxRegex.Split(AV59Response,"&");
         if ( (AV127aParameters.Count>1) )
         {
         }
         else
         {
            // A single piece with no '=' (StringSearch returns 0 when the text is absent) is not a
            // parameter list, so the current request's query string is used instead. For example
            // 'abc' falls back to the query string, while 'state=XY' is kept as a one-item list.
            if ( StringUtil.StringSearch( AV59Response, "=", 1) == 0 )
            {
               AV59Response = AV152HTTPRequest.QueryString;
               AV127aParameters = GxRegex.Split(AV59Response,"&");
               if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &Response QueryString:"+AV59Response+":") ;
               }
            }
         }
         if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &aParameters: "+AV127aParameters.ToJSonString(false)) ;
         }
         if ( (AV127aParameters.Count>1) )
         {
         }
         else
         {
            // With at most one piece the state is also read straight from the request; this is
            // what lets the no-origin branch of S121 accept an empty response whose state begins
            // with 'APP'.
            AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = AV152HTTPRequest.GetValue("state");
            if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 1, 3), "APP") == 0 )
            {
            }
         }
         if ( AV255isParamOK )
         {
            // S121 classifies the request and fills the input record, repository, authentication
            // type and login parameters; every step after this depends on the fields it sets.
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // FromURL comes from the login parameters restored in S141 for this state; it is the
            // default redirect target and the target of a SAML signout.
            AV38GoToURL = AV226LoginTmpPar.gxTpr_Fromurl;
         }
         // Any validation error skips all dispatching and is logged under the program name; the
         // origin-type checks further down still run and decide how the error is returned to the
         // caller.
         if ( AV29Errors.Count > 0 )
         {
            new gamgenerategenerallog(context ).execute(  AV292Pgmname, "Parameters Errors:"+AV29Errors.ToJSonString(false)) ;
         }
         else
         {
            if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &isIdentityProvider: "+StringUtil.BoolToStr( AV220isIdentityProvider)) ;
               context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &AuthenticationType: "+AV19AuthenticationType.ToJSonString(false, true)) ;
            }
            // isIdentityProvider is true only for 'oauth=' origins other than 'miniapp'; S121
            // clears it for miniapp and cache requests.
            if ( AV220isIdentityProvider )
            {
               // Re-derives the value after '=' from the origin type; for example 'oauth=signout'
               // splits into 'oauth' and 'signout', and element 2 of the 1-based collection is
               // 'signout'.
               AV74VarReg = GxRegex.Split(AV282OriginType,"=");
               AV157OAuthValue = AV74VarReg.GetString(2);
               if ( StringUtil.StrCmp(AV157OAuthValue, "auth") == 0 )
               {
                  // The external-OAuth flag is set only when the request carried
                  // response_type=code. Both procedures take the same argument list and may fill
                  // the redirect URL, the output record and the error list, which they return
                  // through out arguments.
                  if ( AV290isOAuthExternal )
                  {
                     new gamexternalauthenticationoauth20(context ).execute(  2,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV29Errors) ;
                  }
                  else
                  {
                     new gamexternalauthenticationgamremote(context ).execute(  2,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV29Errors) ;
                  }
               }
               else if ( StringUtil.StrCmp(AV157OAuthValue, "signout") == 0 )
               {
                  // Signout always goes to the remote procedure, passing 9 instead of 2 as the
                  // first argument; the returned redirect URL is followed in the generic redirect
                  // branch below.
                  new gamexternalauthenticationgamremote(context ).execute(  9,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV29Errors) ;
               }
               else if ( StringUtil.StrCmp(AV157OAuthValue, "expire") == 0 )
               {
                  // Ends the sessions matching the token taken from the Authorization header in
                  // S121. AV266ParentToken is '*' from initialize and AV177UserGUID is still empty
                  // here; 'E', this run's timestamp and false complete the call.
                  new gamendsessionsbytoken(context ).execute(  AV22CacheRepository,  AV22CacheRepository.gxTpr_Id,  AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token,  AV266ParentToken,  AV177UserGUID,  "E",  AV49Now,  false) ;
               }
            }
            else
            {
               // Reached by 'miniapp', by every 'saml=' origin, by 'cache=' origins and by
               // requests that carried no origin key at all.
               if ( StringUtil.StrCmp(AV157OAuthValue, "miniapp") == 0 )
               {
                  // Unlike the other provider calls, this one returns the application and may
                  // replace the authentication type by ref; both are used later when the session
                  // and token reply are built.
                  new gamexternalauthenticationminiapp(context ).execute(  2,  AV22CacheRepository, ref  AV19AuthenticationType, out  AV241Application, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV248GAMExternalAuthenticationOutput, out  AV29Errors) ;
               }
               else
               {
                  // On this side 'signout' can only come from a 'saml=signout' origin; the browser
                  // is simply sent back to the FromURL of the stored login parameters.
                  if ( StringUtil.StrCmp(AV157OAuthValue, "signout") == 0 )
                  {
                     AV245RedirToURL = AV38GoToURL;
                     if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput GAMRemoteOauthType.signout: &RedirToURL: "+AV245RedirToURL) ;
                     }
                  }
                  else
                  {
                     // 'cache=all' first blanks the repository GUID while 'cache=rep' keeps it;
                     // both then call gamclearcacheinternal with the repository. Any other cache
                     // value clears nothing but still gets a 200 reply below when there are no
                     // errors.
                     if ( StringUtil.StrCmp(StringUtil.Substring( AV282OriginType, 1, 6), "cache=") == 0 )
                     {
                        if ( StringUtil.StrCmp(AV291ClearCacheValue, "all") == 0 )
                        {
                           if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
                           {
                              context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Clear all Cache") ;
                           }
                           AV22CacheRepository.gxTpr_Guid = "";
                           new gamclearcacheinternal(context ).execute(  AV22CacheRepository) ;
                        }
                        else if ( StringUtil.StrCmp(AV291ClearCacheValue, "rep") == 0 )
                        {
                           if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
                           {
                              context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Clear repository Cache") ;
                           }
                           new gamclearcacheinternal(context ).execute(  AV22CacheRepository) ;
                        }
                     }
                     else
                     {
                        // Remaining requests, with no origin type or a 'saml=' value other than
                        // 'signout', are treated as provider callbacks that must carry a valid
                        // state.
                        S151 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                  }
               }
            }
         }
         // Cache requests always get JSON: 200 with an empty body, or 401 with a single error 609
         // whatever errors actually occurred.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV282OriginType, 1, 6), "cache=") == 0 )
         {
            if ( AV29Errors.Count == 0 )
            {
               AV235StatusCode = 200;
               AV280StringResponse = "";
            }
            else
            {
               AV235StatusCode = 401;
               AV27Error = new SdtErrorSDT(context);
               AV27Error.gxTpr_Code = 609;
               AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
               AV280StringResponse = AV27Error.ToJSonString(false, true);
            }
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            // 'expire' writes no reply here; its errors only reach gamsaverepositoryerror further
            // down.
            if ( StringUtil.StrCmp(AV157OAuthValue, "expire") == 0 )
            {
            }
            else if ( StringUtil.StrCmp(AV157OAuthValue, "miniapp") == 0 )
            {
               // Miniapp success path: sync the user, open a session of type 3 in one step, and
               // reply with an access-token JSON object.
               if ( AV29Errors.Count == 0 )
               {
                  // The type name returned by the miniapp procedure is what S161 uses for the user
                  // lookup and update.
                  AV136AuthenticationTypeName = AV19AuthenticationType.gxTpr_Name;
                  S161 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // isUserOK is set only by gamupdateorcreateuseringam; when errors stop S161
                  // before that call it stays false and no session is created.
                  if ( AV259isUserOK )
                  {
                     AV91SessionType = 3;
                     if ( ! AV97UserDataReqComplete )
                     {
                        AV63SessionPar.gxTpr_Mode = "DATACOMPLETE";
                     }
                     else
                     {
                        AV63SessionPar.gxTpr_Mode = "LOGIN";
                     }
                     // Set before S191 so gamsessionapi receives it together with the other
                     // session parameters built there.
                     AV63SessionPar.gxTpr_Loginoauthonestep = true;
                     S191 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     if ( AV29Errors.Count == 0 )
                     {
                        AV278Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context);
                        AV278Oauth20AccessTokenSDT.gxTpr_Access_token = AV62Session.gxTpr_Token;
                        AV278Oauth20AccessTokenSDT.gxTpr_Token_type = "Bearer";
                        // Expires_in is the session security policy's OAuth token expiry
                        // multiplied by 60; a policy value of 30 yields 1800.
                        AV278Oauth20AccessTokenSDT.gxTpr_Expires_in = AV62Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire*60;
                        AV278Oauth20AccessTokenSDT.gxTpr_Refresh_token = StringUtil.Trim( AV62Session.gxTpr_Refreshtoken);
                        AV278Oauth20AccessTokenSDT.gxTpr_Scope = StringUtil.Trim( AV62Session.gxTpr_Scope);
                        // When the application must not share user IDs, the GUID returned is
                        // whatever gamgetuserguidbyapp maps for this application instead of the
                        // session user's own GUID.
                        if ( AV241Application.gxTpr_Clientdonotshareuserids )
                        {
                           GXt_char1 = "";
                           new gamgetuserguidbyapp(context ).execute(  AV22CacheRepository,  AV62Session.gxTpr_User.gxTpr_Guid,  AV62Session.gxTpr_Applicationid, out  GXt_char1) ;
                           AV278Oauth20AccessTokenSDT.gxTpr_User_guid = GXt_char1;
                        }
                        else
                        {
                           AV278Oauth20AccessTokenSDT.gxTpr_User_guid = StringUtil.Trim( AV62Session.gxTpr_User.gxTpr_Guid);
                        }
                        AV235StatusCode = 200;
                        AV280StringResponse = AV278Oauth20AccessTokenSDT.ToJSonString(false, true);
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                  }
               }
               // Any miniapp error, including one raised by the session step, answers 401 with
               // only the first error serialized.
               if ( AV29Errors.Count > 0 )
               {
                  AV235StatusCode = 401;
                  AV280StringResponse = ((SdtErrorSDT)AV29Errors.Item(1)).ToJSonString(false, true);
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            else
            {
               // Session type 3 comes from the login parameters restored in S141; the tokens, or
               // the first error, go back to the client as pairs appended to a redirect URL.
               if ( AV91SessionType == 3 )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226LoginTmpPar.gxTpr_Redirect_clientloginurl)) )
                  {
                     AV38GoToURL = StringUtil.Trim( AV226LoginTmpPar.gxTpr_Redirect_clientloginurl);
                     AV38GoToURL = AV38GoToURL + "?state=" + AV226LoginTmpPar.gxTpr_Gamtokenstate + "&";
                  }
                  else
                  {
                     AV233redirect_urlscheme = AV226LoginTmpPar.gxTpr_Redirect_urlscheme;
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV233redirect_urlscheme)) )
                     {
                        // Without a configured scheme the fixed 'gxgam' scheme is used, and the
                        // resulting authorize URL ends in '?' ready for the pairs.
                        AV233redirect_urlscheme = "gxgam";
                     }
                     AV38GoToURL = AV233redirect_urlscheme+"://www.genexus.com/gam/authorize?";
                  }
                  if ( AV29Errors.Count > 0 )
                  {
                     // Plus signs in the message become '%20'. The code is formatted with Str to
                     // 12 digits and trimmed, so code 89 appends 'error_code=89'.
                     AV28ErrorDsc = StringUtil.StringReplace( ((SdtErrorSDT)AV29Errors.Item(1)).gxTpr_Message, "+", "%20");
                     AV38GoToURL = AV38GoToURL+"error_code="+StringUtil.Trim( StringUtil.Str( (decimal)(((SdtErrorSDT)AV29Errors.Item(1)).gxTpr_Code), 12, 0))+"&error_message="+StringUtil.Trim( AV28ErrorDsc);
                  }
                  else
                  {
                     // Token, refresh token and user GUID are appended as trimmed values; this
                     // method applies no URL encoding to them.
                     AV38GoToURL = AV38GoToURL+"access_token="+StringUtil.Trim( AV62Session.gxTpr_Token)+"&token_type=Bearer&refresh_token="+StringUtil.Trim( AV62Session.gxTpr_Refreshtoken)+"&user_guid="+StringUtil.Trim( AV62Session.gxTpr_User.gxTpr_Guid);
                  }
                  // The avoid_redirect header matters only when there is no client login URL: an
                  // empty header means a normal redirect, while any value means only a Location
                  // header is added, and none at all for AJAX requests.
                  AV132AvoidRedirect = AV152HTTPRequest.GetHeader("avoid_redirect");
                  if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Redirect - &AvoidRedirect:"+StringUtil.Trim( AV132AvoidRedirect)+context.GetMessage( "   URL:", "")+AV38GoToURL) ;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226LoginTmpPar.gxTpr_Redirect_clientloginurl)) )
                  {
                     CallWebObject(formatLink(AV38GoToURL) );
                     context.wjLocDisableFrm = 0;
                  }
                  else
                  {
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV132AvoidRedirect)) )
                     {
                        CallWebObject(formatLink(AV38GoToURL) );
                        context.wjLocDisableFrm = 0;
                     }
                     else
                     {
                        if ( ! context.isAjaxRequest( ) )
                        {
                           AV133HttpResponse.AppendHeader("Location", AV38GoToURL);
                        }
                     }
                  }
               }
               else
               {
                  // Other session types redirect to the URL the provider procedure returned,
                  // falling back to the FromURL when the provider gave none.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV245RedirToURL)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV38GoToURL)) )
                  {
                     AV245RedirToURL = AV38GoToURL;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245RedirToURL)) )
                  {
                     if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &RedirToURL OK:"+AV245RedirToURL) ;
                     }
                     CallWebObject(formatLink(AV245RedirToURL) );
                     context.wjLocDisableFrm = 0;
                  }
                  else
                  {
                     if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &RedirToURL is Empty !!!") ;
                     }
                     // With no redirect target, error 90 is added only if nothing else failed, so
                     // item 1 of the list always exists for the JSON reply.
                     if ( AV29Errors.Count == 0 )
                     {
                        AV27Error = new SdtErrorSDT(context);
                        AV27Error.gxTpr_Code = 90;
                        AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
                        AV29Errors.Add(AV27Error, 0);
                     }
                     AV143GAMRemoteError = new SdtGAMGAMRemoteErrorSDT(context);
                     AV143GAMRemoteError.gxTpr_Error_code = ((SdtErrorSDT)AV29Errors.Item(1)).gxTpr_Code;
                     AV143GAMRemoteError.gxTpr_Error_message = ((SdtErrorSDT)AV29Errors.Item(1)).gxTpr_Message;
                     // 401 only when a step set isError401 (a rejected expire token or failed
                     // repository checks in S121); every other missing-redirect case answers 417.
                     if ( AV258isError401 )
                     {
                        AV235StatusCode = 401;
                     }
                     else
                     {
                        AV235StatusCode = 417;
                     }
                     AV280StringResponse = AV143GAMRemoteError.ToJSonString(false, true);
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
            }
         }
         // Errors are saved to the repository even after a redirect or JSON reply has already been
         // written.
         if ( AV29Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV29Errors) ;
         }
         // The end trace reads the "GAMSession" value from the web session to show what the run
         // left there.
         if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            AV253String = AV254WebSession.Get("GAMSession");
            context.StatusMessage( "GAMTrace-WebSession:"+AV253String) ;
            context.StatusMessage( "GAMTrace-&Errors:"+AV29Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationInput ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Writes the JSON reply: a status code still at 0 becomes 200, the Content-Type header is
      /// skipped for AJAX requests, and the body is AV280StringResponse exactly as the caller
      /// already serialized it.
      /// </summary>
      protected void S111( )
      {
         /* 'RESPONSE' Routine */
         returnInSub = false;
         if ( 0 == AV235StatusCode )
         {
            AV235StatusCode = 200;
         }
         AV133HttpResponse.Response.StatusCode = (int)(AV235StatusCode);
         if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Response: "+AV280StringResponse) ;
         }
         if ( ! context.isAjaxRequest( ) )
         {
            AV133HttpResponse.AppendHeader( context.GetMessage( "Content-Type", ""), context.GetMessage( "application/json", ""));
         }
         AV133HttpResponse.AddString(AV280StringResponse);
      }

      /// <summary>
      /// Classifies the request and fills the input record. A first pass finds the origin type; a
      /// pass specific to that type then reads its fields and loads the repository and application;
      /// finally S141 runs when a usable state is present.
      /// </summary>
      protected void S121( )
      {
         /* 'VALIDPARAMETERS' Routine */
         returnInSub = false;
         if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==ValidParameters ++++++") ;
         }
         // Reset here because the scans below only ever set these flags to true.
         AV220isIdentityProvider = false;
         AV290isOAuthExternal = false;
         AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = 0;
         AV282OriginType = "";
         AV285isHasToken = false;
         // Collections are 1-based. Assigning Count to the index inside the loop makes the final
         // increment end it, acting as a break at the first recognised key.
         AV154i = 1;
         while ( AV154i <= AV127aParameters.Count )
         {
            AV104Text = AV127aParameters.GetString(AV154i);
            GXt_objcol_char2 = AV74VarReg;
            // gamsplitparm splits one 'key=value' piece into a collection; pieces yielding fewer
            // than two parts are ignored by every scan.
            new gamsplitparm(context ).execute(  AV104Text, out  GXt_objcol_char2) ;
            AV74VarReg = GXt_objcol_char2;
            if ( AV74VarReg.Count > 1 )
            {
               AV269ParmValue = StringUtil.Trim( AV74VarReg.GetString(2));
               if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "oauth") == 0 )
               {
                  // The whole piece is kept, for example 'oauth=auth', so later code can test its
                  // prefix and split off the value.
                  AV282OriginType = StringUtil.Trim( AV104Text);
                  AV154i = (short)(AV127aParameters.Count);
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "saml") == 0 )
               {
                  AV282OriginType = StringUtil.Trim( AV104Text);
                  AV154i = (short)(AV127aParameters.Count);
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "response_type") == 0 )
               {
                  // response_type with any value other than 'code' is ignored and the scan
                  // continues to the next piece.
                  if ( StringUtil.StrCmp(AV269ParmValue, "code") == 0 )
                  {
                     AV290isOAuthExternal = true;
                     AV282OriginType = "oauth=auth";
                     AV154i = (short)(AV127aParameters.Count);
                     // The built 'oauth=auth' pair is added to the parameter list. The auth field
                     // pass skips the keys 'oauth' and 'response_type', so neither becomes a
                     // custom property.
                     AV127aParameters.Add(AV282OriginType, 1);
                     if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Authentication IDP from client") ;
                        context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &aParameters: "+AV127aParameters.ToJSonString(false)) ;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "token") == 0 )
               {
                  // A token key stops the scan without choosing an origin; when no earlier key
                  // chose one, the request becomes 'oauth=signout' below.
                  AV285isHasToken = true;
                  AV154i = (short)(AV127aParameters.Count);
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "cache") == 0 )
               {
                  AV282OriginType = StringUtil.Trim( AV104Text);
                  AV154i = (short)(AV127aParameters.Count);
               }
            }
            AV154i = (short)(AV154i+1);
         }
         // Example: 'token=T1&state=S1' stops at the token piece, leaves the origin empty, and so
         // is handled as 'oauth=signout'.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV282OriginType)) )
         {
            if ( AV285isHasToken )
            {
               AV282OriginType = "oauth=signout";
               AV127aParameters.Add(AV282OriginType, 1);
            }
         }
         if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &OriginType: "+AV282OriginType) ;
         }
         // 'saml=' origins only record their value here. 'auth' reads state, token and error
         // fields; 'signout' reads state and error fields. Any error field sets isSamlError for
         // the 'SML' state check in S151. No repository or application is loaded in this branch.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV282OriginType, 1, 5), "saml=") == 0 )
         {
            AV74VarReg = GxRegex.Split(AV282OriginType,"=");
            AV157OAuthValue = AV74VarReg.GetString(2);
            AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthvalue = AV157OAuthValue;
            AV154i = 1;
            if ( StringUtil.StrCmp(AV157OAuthValue, "auth") == 0 )
            {
               while ( AV154i <= AV127aParameters.Count )
               {
                  AV104Text = AV127aParameters.GetString(AV154i);
                  GXt_objcol_char2 = AV74VarReg;
                  new gamsplitparm(context ).execute(  AV104Text, out  GXt_objcol_char2) ;
                  AV74VarReg = GXt_objcol_char2;
                  if ( AV74VarReg.Count > 1 )
                  {
                     AV269ParmValue = StringUtil.Trim( AV74VarReg.GetString(2));
                     GXt_char1 = AV269ParmValue;
                     // Values are trimmed, then URL-decoded, before they are stored in the input
                     // record.
                     new gamurldecode(context ).execute(  AV269ParmValue, out  GXt_char1) ;
                     AV269ParmValue = GXt_char1;
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "state") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "token") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "error_code") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode = AV269ParmValue;
                        AV250isSamlError = true;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "error_message") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc = AV269ParmValue;
                        AV250isSamlError = true;
                     }
                  }
                  AV154i = (short)(AV154i+1);
               }
            }
            else if ( StringUtil.StrCmp(AV157OAuthValue, "signout") == 0 )
            {
               while ( AV154i <= AV127aParameters.Count )
               {
                  AV104Text = AV127aParameters.GetString(AV154i);
                  GXt_objcol_char2 = AV74VarReg;
                  new gamsplitparm(context ).execute(  AV104Text, out  GXt_objcol_char2) ;
                  AV74VarReg = GXt_objcol_char2;
                  if ( AV74VarReg.Count > 1 )
                  {
                     AV269ParmValue = StringUtil.Trim( AV74VarReg.GetString(2));
                     GXt_char1 = AV269ParmValue;
                     new gamurldecode(context ).execute(  AV269ParmValue, out  GXt_char1) ;
                     AV269ParmValue = GXt_char1;
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "state") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "error_code") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode = AV269ParmValue;
                        AV250isSamlError = true;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "error_message") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc = AV269ParmValue;
                        AV250isSamlError = true;
                     }
                  }
                  AV154i = (short)(AV154i+1);
               }
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.Substring( AV282OriginType, 1, 6), "oauth=") == 0 )
         {
            // 'oauth=' origins are marked as identity-provider traffic; the 'miniapp' branch below
            // clears that flag again.
            if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Authentication OAuth2.0") ;
            }
            AV220isIdentityProvider = true;
            AV74VarReg = GxRegex.Split(AV282OriginType,"=");
            AV157OAuthValue = AV74VarReg.GetString(2);
            AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthvalue = AV157OAuthValue;
            if ( StringUtil.StrCmp(AV157OAuthValue, "auth") == 0 )
            {
               // 'auth' requests default to server IP mode 1, the mode that later requires the
               // application to allow remote authentication.
               AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = 1;
               AV154i = 1;
               while ( AV154i <= AV127aParameters.Count )
               {
                  AV104Text = AV127aParameters.GetString(AV154i);
                  GXt_objcol_char2 = AV74VarReg;
                  new gamsplitparm(context ).execute(  AV104Text, out  GXt_objcol_char2) ;
                  AV74VarReg = GXt_objcol_char2;
                  if ( AV74VarReg.Count > 1 )
                  {
                     AV269ParmValue = StringUtil.Trim( AV74VarReg.GetString(2));
                     GXt_char1 = AV269ParmValue;
                     new gamurldecode(context ).execute(  AV269ParmValue, out  GXt_char1) ;
                     AV269ParmValue = GXt_char1;
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "repository") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "client_id") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "client_secret") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientsecret = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "redirect_uri") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "scope") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_scope = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "initial_properties") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_initialproperties = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "state") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "key") == 0 )
                     {
                        // Spaces are turned back into '+' because URL decoding can turn '+' into
                        // spaces and the key is later given to Decrypt64; the flag records that
                        // encrypted parameters were sent.
                        AV269ParmValue = StringUtil.StringReplace( AV269ParmValue, " ", "+");
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key = AV269ParmValue;
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado = true;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "repository_ssorest") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repositoryssorest = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "nonce") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_nonce = AV269ParmValue;
                     }
                     else if ( ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "oauth") != 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "response_type") != 0 ) )
                     {
                        AV289PropertySimpleSDT = new SdtPropertySimpleSDT(context);
                        AV289PropertySimpleSDT.gxTpr_Id = StringUtil.Trim( AV74VarReg.GetString(1));
                        AV289PropertySimpleSDT.gxTpr_Value = AV269ParmValue;
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_custom.Add(AV289PropertySimpleSDT, 0);
                     }
                  }
                  AV154i = (short)(AV154i+1);
               }
               if ( StringUtil.StringSearch( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi, "://", 1) == 0 )
               {
                  AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi = StringUtil.StringReplace( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi, ":/", "://");
               }
               if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
               {
                  if ( AV290isOAuthExternal )
                  {
                     context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Authentication Oauth20: "+StringUtil.Trim( AV157OAuthValue)+":"+AV242GAMExternalAuthenticatinInputSDT.ToJSonString(false, true)) ;
                  }
                  else
                  {
                     context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Authentication GAMRemote: "+StringUtil.Trim( AV157OAuthValue)+":"+AV242GAMExternalAuthenticatinInputSDT.ToJSonString(false, true)) ;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV157OAuthValue, "signout") == 0 )
            {
               // These flags track which optional keys arrived, so that defaults can be applied
               // once the scan is finished.
               AV284hasServer_ip = false;
               AV283hasFirst_call = false;
               AV286hasState = false;
               AV154i = 1;
               while ( AV154i <= AV127aParameters.Count )
               {
                  AV104Text = AV127aParameters.GetString(AV154i);
                  GXt_objcol_char2 = AV74VarReg;
                  new gamsplitparm(context ).execute(  AV104Text, out  GXt_objcol_char2) ;
                  AV74VarReg = GXt_objcol_char2;
                  if ( AV74VarReg.Count > 1 )
                  {
                     AV269ParmValue = StringUtil.Trim( AV74VarReg.GetString(2));
                     GXt_char1 = AV269ParmValue;
                     new gamurldecode(context ).execute(  AV269ParmValue, out  GXt_char1) ;
                     AV269ParmValue = GXt_char1;
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "repository") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "client_id") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "client_secret") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientsecret = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "server_ip") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = (short)(NumberUtil.Val( AV269ParmValue, "."));
                        AV284hasServer_ip = true;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "first_call") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall = (short)(NumberUtil.Val( AV269ParmValue, "."));
                        AV283hasFirst_call = true;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "redirect_uri") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "token") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "state") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = AV269ParmValue;
                        AV286hasState = true;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "key") == 0 )
                     {
                        AV269ParmValue = StringUtil.StringReplace( AV269ParmValue, " ", "+");
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key = AV269ParmValue;
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado = true;
                     }
                  }
                  AV154i = (short)(AV154i+1);
               }
               // Missing server_ip and first_call both default to 1.
               if ( ! AV284hasServer_ip )
               {
                  AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = 1;
               }
               if ( ! AV283hasFirst_call )
               {
                  AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall = 1;
               }
               // Without a state, one is produced by gamgeneratetoken from the repository and
               // today's date, so the state check at the end of this routine passes; Gx_date goes
               // by ref and is written back.
               if ( ! AV286hasState )
               {
                  GXt_char1 = "";
                  GXt_dtime3 = DateTimeUtil.ResetTime( Gx_date ) ;
                  new gamgeneratetoken(context ).execute(  AV22CacheRepository,  40, ref  GXt_dtime3, out  GXt_char1) ;
                  Gx_date = GXt_dtime3;
                  AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = GXt_char1;
               }
               // With server IP mode 0 and a key, the key is decrypted with the GAMRemote server
               // key of the current authentication type; a blank server key adds error 275.
               if ( (AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key)) )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey)) )
                  {
                     AV27Error = new SdtErrorSDT(context);
                     AV27Error.gxTpr_Code = 275;
                     AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
                     AV29Errors.Add(AV27Error, 0);
                  }
                  else
                  {
                     AV190AppCliEncKey = AV19AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey;
                     AV159ResponseEnc = Decrypt64( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key, AV190AppCliEncKey);
                     AV138aParametersEnc = GxRegex.Split(AV159ResponseEnc,"&");
                     // Only a decrypted payload of exactly three pieces is read; any other count
                     // leaves the fields as they are and adds no error. Keys are compared against
                     // context.GetMessage of each name.
                     if ( (AV138aParametersEnc.Count==3) )
                     {
                        AV154i = 1;
                        while ( AV154i <= AV138aParametersEnc.Count )
                        {
                           AV104Text = AV138aParametersEnc.GetString(AV154i);
                           GXt_objcol_char2 = AV74VarReg;
                           new gamsplitparm(context ).execute(  AV104Text, out  GXt_objcol_char2) ;
                           AV74VarReg = GXt_objcol_char2;
                           if ( AV74VarReg.Count > 1 )
                           {
                              AV269ParmValue = StringUtil.Trim( AV74VarReg.GetString(2));
                              GXt_char1 = AV269ParmValue;
                              new gamurldecode(context ).execute(  AV269ParmValue, out  GXt_char1) ;
                              AV269ParmValue = GXt_char1;
                              if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "redirect_uri", "")) == 0 )
                              {
                                 AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi = AV269ParmValue;
                              }
                              else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "client_secret", "")) == 0 )
                              {
                                 AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientsecret = AV269ParmValue;
                              }
                              else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "token", "")) == 0 )
                              {
                                 AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token = AV269ParmValue;
                              }
                              else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "first_call", "")) == 0 )
                              {
                                 AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall = (short)(NumberUtil.Val( AV269ParmValue, "."));
                              }
                              else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "state", "")) == 0 )
                              {
                                 AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = AV269ParmValue;
                              }
                           }
                           AV154i = (short)(AV154i+1);
                        }
                     }
                  }
               }
               if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput signout GAMRemote: "+StringUtil.Trim( AV157OAuthValue)+":"+AV242GAMExternalAuthenticatinInputSDT.ToJSonString(false, true)) ;
               }
            }
            else if ( StringUtil.StrCmp(AV157OAuthValue, "expire") == 0 )
            {
               // 'expire' reads only repository and server_ip from the parameters; the token
               // itself comes from the Authorization header.
               AV284hasServer_ip = false;
               AV154i = 1;
               while ( AV154i <= AV127aParameters.Count )
               {
                  AV104Text = AV127aParameters.GetString(AV154i);
                  GXt_objcol_char2 = AV74VarReg;
                  new gamsplitparm(context ).execute(  AV104Text, out  GXt_objcol_char2) ;
                  AV74VarReg = GXt_objcol_char2;
                  if ( AV74VarReg.Count > 1 )
                  {
                     AV269ParmValue = StringUtil.Trim( AV74VarReg.GetString(2));
                     GXt_char1 = AV269ParmValue;
                     new gamurldecode(context ).execute(  AV269ParmValue, out  GXt_char1) ;
                     AV269ParmValue = GXt_char1;
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "repository") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "server_ip") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = (short)(NumberUtil.Val( AV269ParmValue, "."));
                        AV284hasServer_ip = true;
                     }
                  }
                  AV154i = (short)(AV154i+1);
               }
               if ( ! AV284hasServer_ip )
               {
                  AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = 1;
               }
               AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token = AV152HTTPRequest.GetHeader("Authorization");
               GXt_char1 = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token;
               // AV29Errors is an out argument, so after this call it holds whatever list
               // cleanaccesstoken returns; the token is passed and returned by ref.
               new cleanaccesstoken(context ).execute( ref  GXt_char1, out  AV29Errors) ;
               AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token = GXt_char1;
               if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput expire GAMRemote: "+StringUtil.Trim( AV157OAuthValue)+":"+AV242GAMExternalAuthenticatinInputSDT.ToJSonString(false, true)) ;
               }
               // The token is accepted only with no errors, a non-blank token and server IP mode
               // of at least 1; otherwise error 88 is added and the reply will be 401.
               if ( (AV29Errors.Count==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token)) && ( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip >= 1 ) )
               {
               }
               else
               {
                  AV27Error = new SdtErrorSDT(context);
                  AV27Error.gxTpr_Code = 88;
                  AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
                  AV29Errors.Add(AV27Error, 0);
                  AV258isError401 = true;
                  if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &Errors: "+AV29Errors.ToJSonString(false)) ;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV157OAuthValue, "miniapp") == 0 )
            {
               // 'miniapp' is handled as a client request rather than identity-provider traffic;
               // it reads client credentials, repository, the access code and an optional
               // encrypted key.
               AV220isIdentityProvider = false;
               AV154i = 1;
               while ( AV154i <= AV127aParameters.Count )
               {
                  AV104Text = AV127aParameters.GetString(AV154i);
                  GXt_objcol_char2 = AV74VarReg;
                  new gamsplitparm(context ).execute(  AV104Text, out  GXt_objcol_char2) ;
                  AV74VarReg = GXt_objcol_char2;
                  if ( AV74VarReg.Count > 1 )
                  {
                     AV269ParmValue = StringUtil.Trim( AV74VarReg.GetString(2));
                     GXt_char1 = AV269ParmValue;
                     new gamurldecode(context ).execute(  AV269ParmValue, out  GXt_char1) ;
                     AV269ParmValue = GXt_char1;
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "client_id") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "client_secret", "")) == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientsecret = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "repository") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "code") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "key") == 0 )
                     {
                        AV269ParmValue = StringUtil.StringReplace( AV269ParmValue, " ", "+");
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key = AV269ParmValue;
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado = true;
                     }
                  }
                  AV154i = (short)(AV154i+1);
               }
            }
            // Repository and application checks for every 'oauth=' value run only when parsing
            // added no errors.
            if ( AV29Errors.Count == 0 )
            {
               // Server IP mode 1 or higher: load the repository named in the request and check it
               // with gamvalidrepositoryoauthprotocolenable, then load the application by
               // client_id unless the value is 'expire'.
               if ( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip >= 1 )
               {
                  GXt_char1 = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository;
                  // AV29Errors is an out argument here and in the calls that follow, so each
                  // call's list replaces the one before it.
                  new gamgetrepositoryandsetconnection(context ).execute(  false,  true, ref  GXt_char1, out  AV22CacheRepository, out  AV29Errors) ;
                  AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = GXt_char1;
                  if ( AV29Errors.Count == 0 )
                  {
                     new gamvalidrepositoryoauthprotocolenable(context ).execute(  AV22CacheRepository,  3, out  AV29Errors) ;
                  }
                  // A repository failure makes the final missing-redirect reply 401 instead of
                  // 417.
                  if ( AV29Errors.Count > 0 )
                  {
                     AV258isError401 = true;
                  }
                  if ( ( AV29Errors.Count == 0 ) && ( StringUtil.StrCmp(AV157OAuthValue, "expire") != 0 ) )
                  {
                     new gamgetapplicationbyclientid(context ).execute(  AV22CacheRepository,  AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid, out  AV241Application, out  AV29Errors) ;
                     // Remote-authentication permission, key decryption and the callback check
                     // apply only to mode exactly 1; higher modes skip this whole block after
                     // loading the application.
                     if ( (AV29Errors.Count==0) && ( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip == 1 ) )
                     {
                        if ( AV241Application.gxTpr_Clientallowremoteauthentication )
                        {
                        }
                        else
                        {
                           AV27Error = new SdtErrorSDT(context);
                           AV27Error.gxTpr_Code = 230;
                           AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV241Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
                           AV29Errors.Add(AV27Error, 0);
                        }
                        if ( AV29Errors.Count == 0 )
                        {
                           AV242GAMExternalAuthenticatinInputSDT.gxTpr_Application = AV241Application;
                           // A key requires the application's client encryption key: S131 decrypts
                           // it and overrides fields from the payload; without that key, error 231
                           // is added.
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key)) )
                           {
                              if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Application.gxTpr_Clientencryptionkey)) )
                              {
                                 AV190AppCliEncKey = AV241Application.gxTpr_Clientencryptionkey;
                                 S131 ();
                                 if (returnInSub) return;
                              }
                              else
                              {
                                 AV27Error = new SdtErrorSDT(context);
                                 AV27Error.gxTpr_Code = 231;
                                 AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
                                 AV29Errors.Add(AV27Error, 0);
                              }
                           }
                           // Only 'auth' validates the redirect URI with
                           // gamvalidappclientcallbackurl against the application.
                           if ( StringUtil.StrCmp(AV157OAuthValue, "auth") == 0 )
                           {
                              new gamvalidappclientcallbackurl(context ).execute(  AV22CacheRepository,  AV241Application,  AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi, out  AV29Errors) ;
                           }
                        }
                     }
                  }
               }
               else
               {
                  // Mode 0: the repository is still loaded. For values other than signout and
                  // miniapp, the request's client_id must match the client id of a GAMRemote
                  // authentication type in the repository; the first match stays in
                  // AV19AuthenticationType, otherwise error 3 is added.
                  GXt_char1 = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository;
                  new gamgetrepositoryandsetconnection(context ).execute(  false,  true, ref  GXt_char1, out  AV22CacheRepository, out  AV29Errors) ;
                  AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = GXt_char1;
                  if ( ( StringUtil.StrCmp(AV157OAuthValue, "signout") != 0 ) && ( StringUtil.StrCmp(AV157OAuthValue, "miniapp") != 0 ) )
                  {
                     AV187isOKAuthType = false;
                     AV294GXV1 = 1;
                     while ( AV294GXV1 <= AV22CacheRepository.gxTpr_Authentications.Count )
                     {
                        AV19AuthenticationType = ((SdtCacheRepository_Authentication)AV22CacheRepository.gxTpr_Authentications.Item(AV294GXV1));
                        if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "GAMRemote") == 0 )
                        {
                           if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid, AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid) == 0 )
                           {
                              AV187isOKAuthType = true;
                              if (true) break;
                           }
                        }
                        AV294GXV1 = (int)(AV294GXV1+1);
                     }
                     if ( ! AV187isOKAuthType )
                     {
                        AV27Error = new SdtErrorSDT(context);
                        AV27Error.gxTpr_Code = 3;
                        AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
                        AV29Errors.Add(AV27Error, 0);
                     }
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.Substring( AV282OriginType, 1, 6), "cache=") == 0 )
         {
            // 'cache=' origins keep the text after '=' ('all' or 'rep' matter later), read only
            // state and repository, then load that repository.
            if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Clear cache") ;
            }
            AV220isIdentityProvider = false;
            AV74VarReg = GxRegex.Split(AV282OriginType,"=");
            AV291ClearCacheValue = AV74VarReg.GetString(2);
            AV154i = 1;
            while ( AV154i <= AV127aParameters.Count )
            {
               AV104Text = AV127aParameters.GetString(AV154i);
               GXt_objcol_char2 = AV74VarReg;
               new gamsplitparm(context ).execute(  AV104Text, out  GXt_objcol_char2) ;
               AV74VarReg = GXt_objcol_char2;
               if ( AV74VarReg.Count > 1 )
               {
                  AV269ParmValue = StringUtil.Trim( AV74VarReg.GetString(2));
                  GXt_char1 = AV269ParmValue;
                  new gamurldecode(context ).execute(  AV269ParmValue, out  GXt_char1) ;
                  AV269ParmValue = GXt_char1;
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "state") == 0 )
                  {
                     AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = AV269ParmValue;
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "repository") == 0 )
                  {
                     AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = AV269ParmValue;
                  }
               }
               AV154i = (short)(AV154i+1);
            }
            GXt_char1 = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository;
            new gamgetrepositoryandsetconnection(context ).execute(  false,  true, ref  GXt_char1, out  AV22CacheRepository, out  AV29Errors) ;
            AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = GXt_char1;
         }
         else
         {
            // No origin type means a provider callback. An empty response is accepted only when
            // the request's state starts with 'APP', taking code and error from the request;
            // otherwise error 88 is added.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV59Response)) )
            {
               if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 1, 3), "APP") == 0 )
               {
                  AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode = AV152HTTPRequest.GetValue("code");
                  AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode = AV152HTTPRequest.GetValue("error");
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode)) )
                  {
                     AV222isOauthError = true;
                  }
               }
               else
               {
                  AV27Error = new SdtErrorSDT(context);
                  AV27Error.gxTpr_Code = 88;
                  AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
                  AV29Errors.Add(AV27Error, 0);
                  if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Apple &Errors: "+AV29Errors.ToJSonString(false)) ;
                  }
               }
            }
            else
            {
               // Pairs are read into the input record. 'gam' and 'state' both set the state, so
               // the later piece wins, and every error-style key sets isOauthError for the checks
               // in S151.
               AV154i = 1;
               while ( AV154i <= AV127aParameters.Count )
               {
                  AV104Text = AV127aParameters.GetString(AV154i);
                  GXt_objcol_char2 = AV74VarReg;
                  new gamsplitparm(context ).execute(  AV104Text, out  GXt_objcol_char2) ;
                  AV74VarReg = GXt_objcol_char2;
                  if ( AV74VarReg.Count > 1 )
                  {
                     AV269ParmValue = StringUtil.Trim( AV74VarReg.GetString(2));
                     GXt_char1 = AV269ParmValue;
                     new gamurldecode(context ).execute(  AV269ParmValue, out  GXt_char1) ;
                     AV269ParmValue = GXt_char1;
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "gam") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "state") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "code") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "error") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode = AV269ParmValue;
                        AV222isOauthError = true;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "key") == 0 )
                     {
                        AV269ParmValue = StringUtil.StringReplace( AV269ParmValue, " ", "+");
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key = AV269ParmValue;
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado = true;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "error_code") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode = AV269ParmValue;
                        AV222isOauthError = true;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "error_message") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc = AV269ParmValue;
                        AV222isOauthError = true;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "error_description") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc = AV269ParmValue;
                        AV222isOauthError = true;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "oauth_token") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthtoken = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "oauth_verifier") == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthverifier = AV269ParmValue;
                     }
                  }
                  AV154i = (short)(AV154i+1);
               }
            }
         }
         if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 || AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &Response: "+StringUtil.Trim( AV59Response)) ;
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput GAMExternalAuthenticatinInputSDT: "+AV242GAMExternalAuthenticatinInputSDT.ToJSonString(false, true)) ;
         }
         // The state check and S141 are skipped for 'expire', 'miniapp' and after any error; a
         // blank state or '*' adds error 88.
         if ( ( AV29Errors.Count == 0 ) && ( StringUtil.StrCmp(AV157OAuthValue, "expire") != 0 ) && ( StringUtil.StrCmp(AV157OAuthValue, "miniapp") != 0 ) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state)) && ( StringUtil.StrCmp(StringUtil.Trim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state), "*") != 0 ) )
            {
               S141 ();
               if (returnInSub) return;
            }
            else
            {
               AV27Error = new SdtErrorSDT(context);
               AV27Error.gxTpr_Code = 88;
               AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
               AV29Errors.Add(AV27Error, 0);
               if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput State empty &Errors: "+AV29Errors.ToJSonString(false)) ;
               }
            }
         }
         if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 || AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==ValidParameters - &Errors: "+AV29Errors.ToJSonString(false)) ;
         }
      }

      /// <summary>
      /// Decrypts the key with AV190AppCliEncKey, which the caller sets first, and overrides input
      /// fields from the '&amp;'-separated payload. 'auth' needs at least three pieces and
      /// 'signout' exactly four or five, else error 231; other values decrypt but read nothing.
      /// </summary>
      protected void S131( )
      {
         /* 'DECRYPTPARAMETERS' Routine */
         returnInSub = false;
         if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==DecryptParameters ++++++") ;
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Value:"+AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key) ;
         }
         AV159ResponseEnc = Decrypt64( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key, AV190AppCliEncKey);
         AV138aParametersEnc = GxRegex.Split(AV159ResponseEnc,"&");
         if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Value decrypt:"+AV138aParametersEnc.ToJSonString(false)) ;
         }
         if ( StringUtil.StrCmp(AV157OAuthValue, "auth") == 0 )
         {
            if ( ! (AV138aParametersEnc.Count<3) )
            {
               AV154i = 1;
               while ( AV154i <= AV138aParametersEnc.Count )
               {
                  AV104Text = AV138aParametersEnc.GetString(AV154i);
                  // Unlike the main scans, pieces here are split on '=' directly instead of
                  // through gamsplitparm, and keys are compared against context.GetMessage of each
                  // name.
                  AV74VarReg = GxRegex.Split(AV104Text,"=");
                  if ( AV74VarReg.Count > 1 )
                  {
                     AV269ParmValue = StringUtil.Trim( AV74VarReg.GetString(2));
                     GXt_char1 = AV269ParmValue;
                     new gamurldecode(context ).execute(  AV269ParmValue, out  GXt_char1) ;
                     AV269ParmValue = GXt_char1;
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "redirect_uri", "")) == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "scope", "")) == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_scope = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "state", "")) == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "initial_properties", "")) == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_initialproperties = AV269ParmValue;
                     }
                  }
                  AV154i = (short)(AV154i+1);
               }
            }
            else
            {
               AV27Error = new SdtErrorSDT(context);
               AV27Error.gxTpr_Code = 231;
               AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
               AV29Errors.Add(AV27Error, 0);
            }
         }
         else if ( StringUtil.StrCmp(AV157OAuthValue, "signout") == 0 )
         {
            if ( ( AV138aParametersEnc.Count == 5 ) || ( AV138aParametersEnc.Count == 4 ) )
            {
               AV154i = 1;
               while ( AV154i <= AV138aParametersEnc.Count )
               {
                  AV104Text = AV138aParametersEnc.GetString(AV154i);
                  AV74VarReg = GxRegex.Split(AV104Text,"=");
                  if ( AV74VarReg.Count > 1 )
                  {
                     AV269ParmValue = StringUtil.Trim( AV74VarReg.GetString(2));
                     GXt_char1 = AV269ParmValue;
                     new gamurldecode(context ).execute(  AV269ParmValue, out  GXt_char1) ;
                     AV269ParmValue = GXt_char1;
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "redirect_uri", "")) == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "client_secret", "")) == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientsecret = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "token", "")) == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token = AV269ParmValue;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "first_call", "")) == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall = (short)(NumberUtil.Val( AV269ParmValue, "."));
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "state", "")) == 0 )
                     {
                        AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = AV269ParmValue;
                     }
                  }
                  AV154i = (short)(AV154i+1);
               }
            }
            else
            {
               AV27Error = new SdtErrorSDT(context);
               AV27Error.gxTpr_Code = 231;
               AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
               AV29Errors.Add(AV27Error, 0);
            }
         }
         if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput DecryptParameters &Errors:"+AV29Errors.ToJSonString(false)) ;
         }
      }

      /// <summary>
      /// Provider callback: checks the state against the stored login parameters, validates the
      /// authentication type, turns provider-reported errors into GAM errors by state prefix, runs
      /// the provider procedure, then syncs the user, checks the application and opens the session.
      /// </summary>
      protected void S151( )
      {
         /* 'LOGINFROMEXTERNALSERVERIDENTITIES' Routine */
         returnInSub = false;
         if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==LoginFromExternalServerIdentities ++++++") ;
         }
         AV219isGAMTokenStateOK = false;
         // Characters 4 to 6 of the state choose the flow: 'STD' needs session type 1 and 'OAU'
         // type 3, and either way the state must equal the non-blank stored gamtokenstate. For
         // example 'GOOSTD…' is checked as STD with provider prefix 'GOO'. Anything else adds
         // error 89.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 4, 3), "STD") == 0 )
         {
            if ( ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, AV226LoginTmpPar.gxTpr_Gamtokenstate) == 0 ) && ( AV226LoginTmpPar.gxTpr_Sessiontype == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV226LoginTmpPar.gxTpr_Gamtokenstate)) )
            {
               AV219isGAMTokenStateOK = true;
            }
            else
            {
               AV27Error = new SdtErrorSDT(context);
               AV27Error.gxTpr_Code = 89;
               AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
               AV29Errors.Add(AV27Error, 0);
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 4, 3), "OAU") == 0 )
         {
            if ( ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, AV226LoginTmpPar.gxTpr_Gamtokenstate) == 0 ) && ( AV226LoginTmpPar.gxTpr_Sessiontype == 3 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV226LoginTmpPar.gxTpr_Gamtokenstate)) )
            {
               AV219isGAMTokenStateOK = true;
            }
            else
            {
               AV27Error = new SdtErrorSDT(context);
               AV27Error.gxTpr_Code = 89;
               AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
               AV29Errors.Add(AV27Error, 0);
            }
         }
         else
         {
            AV27Error = new SdtErrorSDT(context);
            AV27Error.gxTpr_Code = 89;
            AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
            AV29Errors.Add(AV27Error, 0);
         }
         if ( AV219isGAMTokenStateOK )
         {
            GXt_char1 = AV226LoginTmpPar.gxTpr_Authenticationtypename;
            // Validates the authentication type named in the login parameters; the name may be
            // rewritten through the ref argument and is copied back afterwards.
            new gamvalidrepositoryauthenticationtype(context ).execute(  AV22CacheRepository,  false, out  AV275MasterAuthRepositoryGUID, ref  GXt_char1, out  AV19AuthenticationType, out  AV243isValidAuthType) ;
            AV226LoginTmpPar.gxTpr_Authenticationtypename = GXt_char1;
            if ( AV243isValidAuthType )
            {
               // With an impersonate setting, that type name replaces the login type name for the
               // user lookup and update in S161.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19AuthenticationType.gxTpr_Impersonate)) )
               {
                  AV137isImpersonate = true;
                  AV136AuthenticationTypeName = AV19AuthenticationType.gxTpr_Impersonate;
               }
               else
               {
                  AV136AuthenticationTypeName = AV226LoginTmpPar.gxTpr_Authenticationtypename;
               }
               if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput  &AuthenticationTypeName:"+AV136AuthenticationTypeName+context.GetMessage( "   &isImpersonate:", "")+StringUtil.BoolToStr( AV137isImpersonate)) ;
               }
            }
            else
            {
               AV27Error = new SdtErrorSDT(context);
               AV27Error.gxTpr_Code = 240;
               AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), StringUtil.Trim( AV226LoginTmpPar.gxTpr_Authenticationtypename), "", "", "", "", "", "", "", "");
               AV29Errors.Add(AV27Error, 0);
            }
            if ( AV29Errors.Count == 0 )
            {
               // Characters 1 to 3 of the state select the provider-specific check; each adds one
               // formatted error when the callback reports an error or lacks what that provider
               // needs.
               if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 1, 3), "APP") == 0 )
               {
                  // 'APP': an error flag or missing access code fails. 'user_cancelled_authorize'
                  // maps to message 139, any other code is shown as it is, and with no code the
                  // raw response is used, all wrapped in error 205.
                  if ( AV222isOauthError || String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode)) )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode)) )
                     {
                        if ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode, "user_cancelled_authorize") == 0 )
                        {
                           AV28ErrorDsc = gxdomaingamerrormessages.getDescription(context,139);
                        }
                        else
                        {
                           AV28ErrorDsc = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode;
                        }
                     }
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28ErrorDsc)) )
                     {
                        AV28ErrorDsc = AV59Response;
                     }
                     AV27Error = new SdtErrorSDT(context);
                     AV27Error.gxTpr_Code = 205;
                     AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV19AuthenticationType.gxTpr_Description, StringUtil.Trim( AV28ErrorDsc), "", "", "", "", "", "", "");
                     AV29Errors.Add(AV27Error, 0);
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 1, 3), "FBK") == 0 )
               {
                  // 'FBK': the error description is preferred over the code, then the trimmed raw
                  // response, wrapped in error 131.
                  if ( AV222isOauthError || String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode)) )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode)) )
                     {
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc)) )
                        {
                           AV28ErrorDsc = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc;
                        }
                        else
                        {
                           AV28ErrorDsc = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode;
                        }
                     }
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28ErrorDsc)) )
                     {
                        AV28ErrorDsc = StringUtil.Trim( AV59Response);
                     }
                     AV27Error = new SdtErrorSDT(context);
                     AV27Error.gxTpr_Code = 131;
                     AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV19AuthenticationType.gxTpr_Description, StringUtil.Trim( AV28ErrorDsc), "", "", "", "", "", "", "");
                     AV29Errors.Add(AV27Error, 0);
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 1, 3), "GOO") == 0 )
               {
                  // 'GOO': the description is preferred; otherwise 'access_denied' in any letter
                  // case maps to message 139 and other codes are shown as they are, wrapped in
                  // error 205.
                  if ( AV222isOauthError || String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode)) )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode)) )
                     {
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc)) )
                        {
                           AV28ErrorDsc = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc;
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(StringUtil.Lower( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode), "access_denied") == 0 )
                           {
                              AV28ErrorDsc = gxdomaingamerrormessages.getDescription(context,139);
                           }
                           else
                           {
                              AV28ErrorDsc = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode;
                           }
                        }
                     }
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28ErrorDsc)) )
                     {
                        AV28ErrorDsc = AV59Response;
                     }
                     AV27Error = new SdtErrorSDT(context);
                     AV27Error.gxTpr_Code = 205;
                     AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV19AuthenticationType.gxTpr_Description, StringUtil.Trim( AV28ErrorDsc), "", "", "", "", "", "", "");
                     AV29Errors.Add(AV27Error, 0);
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 1, 3), "GRE") == 0 )
               {
                  if ( AV222isOauthError || String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode)) && String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key)) )
                  {
                     // A numeric error code from a GAM remote server becomes that GAM error when a
                     // message exists for it; otherwise error 273 carries the code text, or the
                     // raw response when no code was sent.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode)) )
                     {
                        AV142ErrorCode = (long)(NumberUtil.Val( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode, "."));
                        AV27Error = new SdtErrorSDT(context);
                        AV27Error.gxTpr_Code = AV142ErrorCode;
                        AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Error.gxTpr_Message)) )
                        {
                           AV29Errors.Add(AV27Error, 0);
                        }
                        else
                        {
                           AV28ErrorDsc = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode;
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28ErrorDsc)) )
                           {
                              AV28ErrorDsc = AV59Response;
                           }
                           AV27Error = new SdtErrorSDT(context);
                           AV27Error.gxTpr_Code = 273;
                           AV27Error.gxTpr_Message = StringUtil.Trim( AV28ErrorDsc);
                           AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV19AuthenticationType.gxTpr_Description, StringUtil.Trim( AV28ErrorDsc), "", "", "", "", "", "", "");
                           AV29Errors.Add(AV27Error, 0);
                        }
                     }
                     else
                     {
                        AV27Error = new SdtErrorSDT(context);
                        AV27Error.gxTpr_Code = 273;
                        AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV19AuthenticationType.gxTpr_Description, StringUtil.Trim( AV59Response), "", "", "", "", "", "", "");
                        AV29Errors.Add(AV27Error, 0);
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 1, 3), "OA2") == 0 )
               {
                  // 'OA2': only a flagged error fails, reported as error 283 with the description
                  // or the raw response.
                  if ( ! AV222isOauthError )
                  {
                  }
                  else
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc)) )
                     {
                        AV28ErrorDsc = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc;
                     }
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28ErrorDsc)) )
                     {
                        AV28ErrorDsc = AV59Response;
                     }
                     AV27Error = new SdtErrorSDT(context);
                     AV27Error.gxTpr_Code = 283;
                     AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV19AuthenticationType.gxTpr_Description, StringUtil.Trim( AV28ErrorDsc), "", "", "", "", "", "", "");
                     AV29Errors.Add(AV27Error, 0);
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 1, 3), "SML") == 0 )
               {
                  // 'SML' uses the SAML error flag set in S121, not the OAuth one, and reports
                  // error 283 the same way.
                  if ( ! AV250isSamlError )
                  {
                  }
                  else
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc)) )
                     {
                        AV28ErrorDsc = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc;
                     }
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28ErrorDsc)) )
                     {
                        AV28ErrorDsc = AV59Response;
                     }
                     AV27Error = new SdtErrorSDT(context);
                     AV27Error.gxTpr_Code = 283;
                     AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV19AuthenticationType.gxTpr_Description, StringUtil.Trim( AV28ErrorDsc), "", "", "", "", "", "", "");
                     AV29Errors.Add(AV27Error, 0);
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 1, 3), "TWT") == 0 )
               {
                  // 'TWT': a token without a verifier adds error 96; a missing token or a flagged
                  // error adds error 297 with the description or the raw response.
                  if ( ! AV222isOauthError && ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthtoken)) )
                  {
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthverifier)) )
                     {
                        AV27Error = new SdtErrorSDT(context);
                        AV27Error.gxTpr_Code = 96;
                        AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
                        AV29Errors.Add(AV27Error, 0);
                     }
                  }
                  else
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode)) )
                     {
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc)) )
                        {
                           AV28ErrorDsc = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc;
                        }
                        else
                        {
                           AV28ErrorDsc = StringUtil.Trim( AV59Response);
                        }
                     }
                     AV27Error = new SdtErrorSDT(context);
                     AV27Error.gxTpr_Code = 297;
                     AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV19AuthenticationType.gxTpr_Description, StringUtil.Trim( AV28ErrorDsc), "", "", "", "", "", "", "");
                     AV29Errors.Add(AV27Error, 0);
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 1, 3), "WEC") == 0 )
               {
                  // 'WEC': only a flagged error fails, reported as error 283 like 'OA2'.
                  if ( ! AV222isOauthError )
                  {
                  }
                  else
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc)) )
                     {
                        AV28ErrorDsc = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc;
                     }
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28ErrorDsc)) )
                     {
                        AV28ErrorDsc = AV59Response;
                     }
                     AV27Error = new SdtErrorSDT(context);
                     AV27Error.gxTpr_Code = 283;
                     AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV19AuthenticationType.gxTpr_Description, StringUtil.Trim( AV28ErrorDsc), "", "", "", "", "", "", "");
                     AV29Errors.Add(AV27Error, 0);
                  }
               }
               else
               {
                  // Any other state prefix adds error 93.
                  AV27Error = new SdtErrorSDT(context);
                  AV27Error.gxTpr_Code = 93;
                  AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
                  AV29Errors.Add(AV27Error, 0);
               }
            }
         }
         if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &Errors FromExternalServerIdentities:"+AV29Errors.ToJSonString(false)) ;
         }
         // Dispatches on the authentication type's Type string (AppleID, Facebook, Google,
         // GAMRemote, Oauth20, Saml20, Twitter, WeChat), each with first argument 3; an unknown
         // type adds error 3. Provider errors arrive in AV265AuthErrors and are merged into
         // AV29Errors.
         if ( AV29Errors.Count == 0 )
         {
            if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "AppleID") == 0 )
            {
               new gamexternalauthenticationapple(context ).execute(  3,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV265AuthErrors) ;
            }
            else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "Facebook") == 0 )
            {
               new gamexternalauthenticationfacebook(context ).execute(  3,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV265AuthErrors) ;
            }
            else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "Google") == 0 )
            {
               new gamexternalauthenticationgoogle(context ).execute(  3,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV265AuthErrors) ;
            }
            else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "GAMRemote") == 0 )
            {
               new gamexternalauthenticationgamremote(context ).execute(  3,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV265AuthErrors) ;
            }
            else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "Oauth20") == 0 )
            {
               new gamexternalauthenticationoauth20(context ).execute(  3,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV265AuthErrors) ;
            }
            else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "Saml20") == 0 )
            {
               new gamexternalauthenticationsaml20(context ).execute(  3,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV265AuthErrors) ;
            }
            else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "Twitter") == 0 )
            {
               new gamexternalauthenticationtwitter(context ).execute(  3,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV265AuthErrors) ;
            }
            else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "WeChat") == 0 )
            {
               new gamexternalauthenticationwechat(context ).execute(  3,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV265AuthErrors) ;
            }
            else
            {
               AV27Error = new SdtErrorSDT(context);
               AV27Error.gxTpr_Code = 3;
               AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
               AV265AuthErrors.Add(AV27Error, 0);
            }
            if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput - &User:"+AV69User.ToJSonString(false, true)) ;
               context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput - &AuthErrors:"+AV265AuthErrors.ToJSonString(false)) ;
            }
            new gamconcaterrors(context ).execute( ref  AV29Errors,  AV265AuthErrors) ;
            if ( AV29Errors.Count == 0 )
            {
               // The user is created or updated first; the application check in S171 runs only
               // when that succeeded.
               S161 ();
               if (returnInSub) return;
               if ( AV259isUserOK )
               {
                  S171 ();
                  if (returnInSub) return;
               }
            }
         }
         else
         {
            // On state or type failure the redirect target falls back to the FromURL of the login
            // parameters.
            AV245RedirToURL = AV226LoginTmpPar.gxTpr_Fromurl;
         }
         // isUserOK is still false when the user step never ran, so that path ends in the rollback
         // below.
         if ( AV259isUserOK )
         {
            if ( ! AV97UserDataReqComplete )
            {
               AV63SessionPar.gxTpr_Mode = "DATACOMPLETE";
            }
            else
            {
               AV63SessionPar.gxTpr_Mode = "LOGIN";
            }
            if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &SessionType:"+AV91SessionType) ;
            }
            // gamgetuserdata reloads the user with these validity flags; its errors are merged but
            // do not by themselves stop the session step.
            AV274GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
            AV274GAMGetUserDataValid_SDT.gxTpr_Isdeleted = true;
            AV274GAMGetUserDataValid_SDT.gxTpr_Isactive = true;
            AV274GAMGetUserDataValid_SDT.gxTpr_Isblocked = false;
            AV274GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = true;
            new gamgetuserdata(context ).execute(  AV22CacheRepository,  AV69User.gxTpr_Guid,  AV274GAMGetUserDataValid_SDT, ref  AV69User, out  AV265AuthErrors) ;
            if ( AV265AuthErrors.Count > 0 )
            {
               new gamconcaterrors(context ).execute( ref  AV29Errors,  AV265AuthErrors) ;
            }
            // Session type 3 goes through the grant-access path in S181; every other type builds a
            // session JSON and calls S191.
            if ( AV91SessionType == 3 )
            {
               S181 ();
               if (returnInSub) return;
            }
            else
            {
               // Initial properties from the provider and, when a client state was stored, the
               // remote login parameters fetched with 'get' feed the session JSON; errors from
               // that fetch are merged with gamconcaterrorsreverse.
               AV257GAMSessionJSON_SDT.gxTpr_Initialproperties = AV248GAMExternalAuthenticationOutput.gxTpr_Initial_properties;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226LoginTmpPar.gxTpr_Clientstate)) )
               {
                  AV288LoginTmpRemotePar.gxTpr_State = StringUtil.Trim( AV226LoginTmpPar.gxTpr_Clientstate);
                  new gamstategamremoteapi(context ).execute(  AV22CacheRepository,  "get", ref  AV288LoginTmpRemotePar, out  AV30Errors2) ;
                  if ( AV30Errors2.Count > 0 )
                  {
                     new gamconcaterrorsreverse(context ).execute( ref  AV29Errors,  AV30Errors2) ;
                  }
                  if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &LoginTmpRemotePar:"+AV288LoginTmpRemotePar.ToJSonString(false, true)) ;
                  }
               }
               if ( ! (0==AV288LoginTmpRemotePar.gxTpr_Applicationid) )
               {
                  GXt_SdtApplicationSDT4 = AV271RemoteApplication;
                  new gamgetcacheapplicationdata(context ).execute(  AV22CacheRepository,  AV288LoginTmpRemotePar.gxTpr_Applicationid,  "",  "", ref  GXt_SdtApplicationSDT4) ;
                  AV271RemoteApplication = GXt_SdtApplicationSDT4;
                  // An SSO REST token is generated only when the remote application allows remote
                  // authentication, has SSO REST enabled and its mode is 'server'.
                  if ( AV271RemoteApplication.gxTpr_Clientallowremoteauthentication && AV271RemoteApplication.gxTpr_Ssorestenable && ( StringUtil.StrCmp(AV271RemoteApplication.gxTpr_Ssorestmode, "server") == 0 ) )
                  {
                     AV272GAMGenerateSSORestToken_SDT.gxTpr_Repositoryssorest = AV226LoginTmpPar.gxTpr_Repositoryguid;
                     AV272GAMGenerateSSORestToken_SDT.gxTpr_Clientidssorest = StringUtil.Trim( AV271RemoteApplication.gxTpr_Clientid);
                     GXt_char1 = "";
                     new gamgenerateservertokenssorest(context ).execute(  AV22CacheRepository,  AV272GAMGenerateSSORestToken_SDT, out  GXt_char1) ;
                     AV257GAMSessionJSON_SDT.gxTpr_Tokenssorest = GXt_char1;
                  }
               }
               AV136AuthenticationTypeName = AV226LoginTmpPar.gxTpr_Authenticationtypename;
               S191 ();
               if (returnInSub) return;
            }
         }
         else
         {
            // Without a valid user, pending data store changes for this program are rolled back.
            context.RollbackDataStores("gamexternalauthenticationinput", pr_default);
         }
         // Login-failed event handlers see the collected errors and, when they return errors of
         // their own, those replace the error list.
         if ( AV29Errors.Count > 0 )
         {
            new gamexecuteeventrepositoryloginfailed(context ).execute(  AV22CacheRepository,  AV261UserName,  AV226LoginTmpPar,  AV62Session,  AV29Errors, out  AV268LoginFailedErrors) ;
            if ( AV268LoginFailedErrors.Count > 0 )
            {
               AV29Errors.Clear();
               AV29Errors = AV268LoginFailedErrors;
            }
         }
      }

      /// <summary>
      /// Builds the session parameters from the user, login parameters, application, authentication
      /// type and provider output, then calls gamsessionapi with the mode the caller set
      /// beforehand; S201 events run only when the session call reports no errors.
      /// </summary>
      protected void S191( )
      {
         /* 'CREATESESSION' Routine */
         returnInSub = false;
         AV63SessionPar.gxTpr_Type = AV91SessionType;
         AV63SessionPar.gxTpr_Isloginfromgamremote = true;
         AV63SessionPar.gxTpr_User = AV69User;
         AV63SessionPar.gxTpr_Rememberuser = AV226LoginTmpPar.gxTpr_Rememberuser;
         AV63SessionPar.gxTpr_Applicationid = AV241Application.gxTpr_Id;
         AV63SessionPar.gxTpr_Authenticationtype = AV19AuthenticationType.gxTpr_Type;
         AV63SessionPar.gxTpr_Authenticationtypename = AV136AuthenticationTypeName;
         AV63SessionPar.gxTpr_Scope = AV248GAMExternalAuthenticationOutput.gxTpr_Scope;
         AV63SessionPar.gxTpr_Sessionjson = AV257GAMSessionJSON_SDT;
         AV63SessionPar.gxTpr_Shareddata = AV248GAMExternalAuthenticationOutput.gxTpr_Application_data;
         AV63SessionPar.gxTpr_Externaltoken = AV248GAMExternalAuthenticationOutput.gxTpr_Access_token;
         AV63SessionPar.gxTpr_Externalexpires = AV248GAMExternalAuthenticationOutput.gxTpr_Expires_in;
         AV63SessionPar.gxTpr_Externalrefreshtoken = AV248GAMExternalAuthenticationOutput.gxTpr_Refresh_token;
         AV63SessionPar.gxTpr_Idtoken = AV248GAMExternalAuthenticationOutput.gxTpr_Id_token;
         new gamsessionapi(context ).execute(  AV22CacheRepository,  AV63SessionPar, ref  AV62Session, out  AV106ErrorsSes) ;
         if ( AV106ErrorsSes.Count == 0 )
         {
            S201 ();
            if (returnInSub) return;
         }
         else
         {
            new gamconcaterrors(context ).execute( ref  AV29Errors,  AV106ErrorsSes) ;
         }
         if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            AV253String = AV254WebSession.Get("GAMSession");
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &WebSession:"+AV253String) ;
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &Session:"+AV62Session.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &Errors:"+AV29Errors.ToJSonString(false)) ;
         }
      }

      /// <summary>
      /// Reloads the application by the login parameters' application id. A blank GUID or a set
      /// revoked date clears all earlier errors, marks the user not OK and leaves a single error,
      /// 39 or 111 respectively.
      /// </summary>
      protected void S171( )
      {
         /* 'VALIDAPPLICATIONID' Routine */
         returnInSub = false;
         if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==ValidApplicationId ++++++") ;
         }
         GXt_SdtApplicationSDT4 = AV241Application;
         new gamgetcacheapplicationdata(context ).execute(  AV22CacheRepository,  AV226LoginTmpPar.gxTpr_Applicationid,  "",  "", ref  GXt_SdtApplicationSDT4) ;
         AV241Application = GXt_SdtApplicationSDT4;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Application.gxTpr_Guid)) )
         {
            if ( (DateTime.MinValue==AV241Application.gxTpr_Clientrevoked) )
            {
            }
            else
            {
               AV29Errors.Clear();
               AV259isUserOK = false;
               AV27Error = new SdtErrorSDT(context);
               AV27Error.gxTpr_Code = 111;
               AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
               AV29Errors.Add(AV27Error, 0);
            }
         }
         else
         {
            AV29Errors.Clear();
            AV259isUserOK = false;
            AV27Error = new SdtErrorSDT(context);
            AV27Error.gxTpr_Code = 39;
            AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
            AV29Errors.Add(AV27Error, 0);
         }
      }

      /// <summary>
      /// Runs the user events collected by S161 first, then sends each provider event, stamped with
      /// the new GAM session token, as JSON to the 'externalauthentication-response' subscriptions.
      /// </summary>
      protected void S201( )
      {
         /* 'EXECUTEEVENTS' Routine */
         returnInSub = false;
         if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==ExecuteEvents ++++++") ;
            context.StatusMessage( "GAMTrace-&GAMExternalAuthenticationOutput.events:"+AV248GAMExternalAuthenticationOutput.gxTpr_Events.ToJSonString(false)) ;
         }
         new gamauthenticationuserexecuteevents(context ).execute(  AV22CacheRepository,  AV69User,  AV256GAMAuthenticationUserExecuteEventsSDT) ;
         AV295GXV2 = 1;
         while ( AV295GXV2 <= AV248GAMExternalAuthenticationOutput.gxTpr_Events.Count )
         {
            AV252ExternalAuthenticationResponseSDT = ((SdtExternalAuthenticationResponseSDT)AV248GAMExternalAuthenticationOutput.gxTpr_Events.Item(AV295GXV2));
            AV252ExternalAuthenticationResponseSDT.gxTpr_Gamtoken = AV62Session.gxTpr_Token;
            AV200ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
            AV200ExecuteEventSubscriptions_IN.gxTpr_Event = "externalauthentication-response";
            AV200ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV252ExternalAuthenticationResponseSDT.ToJSonString(false, true);
            new executeeventsubscriptions(context ).execute(  AV22CacheRepository,  AV200ExecuteEventSubscriptions_IN, out  AV215EventOutput, out  AV206isEventOK) ;
            AV295GXV2 = (int)(AV295GXV2+1);
         }
      }

      /// <summary>
      /// OAuth session path: with no errors so far, fetch the user's security policy, fill the
      /// grant parameters and call gamvalidcreategrantaccess, which may update the session by ref.
      /// Events run only when the grant is OK; otherwise its errors, or the policy errors, are
      /// merged.
      /// </summary>
      protected void S181( )
      {
         /* 'LOGINOAUTH' Routine */
         returnInSub = false;
         if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==LoginOauth ++++++") ;
         }
         if ( AV29Errors.Count == 0 )
         {
            new gamgetsecuritypolicy(context ).execute(  AV22CacheRepository,  AV69User.gxTpr_Guid, out  AV87SecurityPolicy, out  AV102ErrorsSecPol) ;
            if ( AV102ErrorsSecPol.Count == 0 )
            {
               AV134ValidCreateGrantAccessParSDT.gxTpr_Sessiontype = AV91SessionType;
               AV134ValidCreateGrantAccessParSDT.gxTpr_Authenticationtype = AV19AuthenticationType.gxTpr_Type;
               AV134ValidCreateGrantAccessParSDT.gxTpr_Authenticationtypename = AV19AuthenticationType.gxTpr_Name;
               AV134ValidCreateGrantAccessParSDT.gxTpr_Applicationid = AV241Application.gxTpr_Id;
               AV134ValidCreateGrantAccessParSDT.gxTpr_Appcliaccessuniquebyuser = AV241Application.gxTpr_Clientaccessuniquebyuser;
               AV134ValidCreateGrantAccessParSDT.gxTpr_User = AV69User;
               AV134ValidCreateGrantAccessParSDT.gxTpr_Deviceid = AV226LoginTmpPar.gxTpr_Deviceid;
               AV134ValidCreateGrantAccessParSDT.gxTpr_Scope = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_scope;
               AV134ValidCreateGrantAccessParSDT.gxTpr_Externaltoken = AV248GAMExternalAuthenticationOutput.gxTpr_Access_token;
               AV134ValidCreateGrantAccessParSDT.gxTpr_Externalexpires = AV248GAMExternalAuthenticationOutput.gxTpr_Expires_in;
               AV134ValidCreateGrantAccessParSDT.gxTpr_Externalrefreshtoken = AV248GAMExternalAuthenticationOutput.gxTpr_Refresh_token;
               new gamvalidcreategrantaccess(context ).execute(  AV22CacheRepository,  AV87SecurityPolicy, ref  AV134ValidCreateGrantAccessParSDT, ref  AV62Session, out  AV42IsOKGrant, out  AV30Errors2) ;
               if ( AV42IsOKGrant )
               {
                  S201 ();
                  if (returnInSub) return;
               }
               else
               {
                  new gamconcaterrors(context ).execute( ref  AV29Errors,  AV30Errors2) ;
               }
            }
            else
            {
               new gamconcaterrors(context ).execute( ref  AV29Errors,  AV102ErrorsSecPol) ;
            }
         }
      }

      /// <summary>
      /// Normalises the provider's user, finds an existing GAM user, auto-registers by device when
      /// none exists, rejects the anonymous user, then calls gamupdateorcreateuseringam with fixed
      /// GAM defaults.
      /// </summary>
      protected void S161( )
      {
         /* 'UPDATECREATEUSERINGAM' Routine */
         returnInSub = false;
         if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==UpdateCreateUserInGAM ++++++") ;
         }
         // E-mail is trimmed and lowercased so lookups by address ignore case and surrounding
         // spaces.
         AV69User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV69User.gxTpr_Email));
         // An external id of '0' counts as no id at all.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV69User.gxTpr_Externalid), "0") == 0 )
         {
            AV69User.gxTpr_Externalid = "";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Externalid)) )
         {
            AV69User.gxTpr_Externalid = StringUtil.Trim( AV69User.gxTpr_Externalid);
         }
         // GAMRemote users are searched by the remote identity and also report whether the user is
         // deleted; other types search by external id or e-mail. AV29Errors is an out argument of
         // both calls.
         if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "GAMRemote") == 0 )
         {
            new gamsearchuserbygamremote(context ).execute(  AV22CacheRepository, ref  AV69User,  AV19AuthenticationType.gxTpr_Type,  AV226LoginTmpPar.gxTpr_Authenticationtypename,  AV137isImpersonate, ref  AV136AuthenticationTypeName, out  AV177UserGUID, out  AV100UserExist, out  AV270UserIsDlt, out  AV29Errors) ;
         }
         else
         {
            new gamsearchuserbyexternalidemail(context ).execute(  AV22CacheRepository, ref  AV69User,  AV19AuthenticationType.gxTpr_Type,  AV226LoginTmpPar.gxTpr_Authenticationtypename,  AV137isImpersonate, ref  AV136AuthenticationTypeName, out  AV177UserGUID, out  AV100UserExist, out  AV29Errors) ;
         }
         // Auto-registration is tried only with no errors, no existing user and no errors from the
         // session token check in S141.
         if ( ( AV29Errors.Count == 0 ) && ! AV100UserExist && ( AV106ErrorsSes.Count == 0 ) )
         {
            new gamdetectlogindeviceandautoregister(context ).execute(  AV22CacheRepository,  AV62Session, ref  AV69User, out  AV177UserGUID, out  AV100UserExist) ;
         }
         if ( StringUtil.StrCmp(AV177UserGUID, AV22CacheRepository.gxTpr_Anonymoususerguid) == 0 )
         {
            AV27Error = new SdtErrorSDT(context);
            AV27Error.gxTpr_Code = 118;
            AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
            // Unlike the other error additions, this one passes position 1 instead of 0.
            AV29Errors.Add(AV27Error, 1);
         }
         // Synced users are forced active and not deleted, with the password never expiring and
         // its last-change date set to this run's timestamp.
         if ( AV29Errors.Count == 0 )
         {
            AV69User.gxTpr_Namespace = StringUtil.Trim( AV22CacheRepository.gxTpr_Namespace);
            AV69User.gxTpr_Authenticationtypename = StringUtil.Trim( AV136AuthenticationTypeName);
            AV69User.gxTpr_Isdeleted = false;
            AV69User.gxTpr_Isactive = true;
            AV69User.gxTpr_Isautoregistereduser = false;
            AV69User.gxTpr_Dontreceiveinformation = false;
            AV69User.gxTpr_Cannotchangepassword = false;
            AV69User.gxTpr_Mustchangepassword = false;
            AV69User.gxTpr_Passwordneverexpires = true;
            AV69User.gxTpr_Datelastchangepassword = AV49Now;
            // The user name is the e-mail, else the name; when both are blank it keeps its earlier
            // value, empty on a fresh run.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Email)) )
            {
               AV261UserName = AV69User.gxTpr_Email;
            }
            else
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Name)) )
               {
                  AV261UserName = AV69User.gxTpr_Name;
               }
            }
            // This call sets isUserOK, UserDataReqComplete and the user events used by S201; its
            // own errors are appended to AV29Errors.
            new gamupdateorcreateuseringam(context ).execute(  AV22CacheRepository,  true,  AV261UserName,  AV100UserExist,  AV270UserIsDlt,  AV19AuthenticationType,  AV137isImpersonate,  AV136AuthenticationTypeName,  AV248GAMExternalAuthenticationOutput, ref  AV237ValidRequiredDataPar, ref  AV177UserGUID, ref  AV69User, out  AV259isUserOK, out  AV97UserDataReqComplete, out  AV256GAMAuthenticationUserExecuteEventsSDT, out  AV281UserErrors) ;
            new gamconcaterrors(context ).execute( ref  AV29Errors,  AV281UserErrors) ;
         }
      }

      /// <summary>
      /// Runs once a usable state is found: stores the state in the login parameters and, only in
      /// server IP mode 0, restores the stored login context; higher modes already loaded the
      /// repository in S121.
      /// </summary>
      protected void S141( )
      {
         /* 'DOVALIDATIONSANDSETPARAMETERSFROMGAM' Routine */
         returnInSub = false;
         AV226LoginTmpPar.gxTpr_Gamtokenstate = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state;
         if ( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip == 0 )
         {
            // A signout whose state does not start with 'SML' only loads the repository named in
            // the request; every other case restores the login parameters through
            // gamstateclientapi called with 'gem'.
            if ( ( StringUtil.StrCmp(AV157OAuthValue, "signout") == 0 ) && ! StringUtil.StartsWith( StringUtil.Trim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state), "SML") )
            {
               GXt_char1 = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository;
               new gamgetrepositoryandsetconnection(context ).execute(  false,  true, ref  GXt_char1, out  AV22CacheRepository, out  AV30Errors2) ;
               AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = GXt_char1;
               new gamconcaterrors(context ).execute( ref  AV29Errors,  AV30Errors2) ;
            }
            else
            {
               if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 || AV22CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &LoginTmpPar IN:"+AV226LoginTmpPar.ToJSonString(false, true)) ;
               }
               new gamstateclientapi(context ).execute(  "gem", ref  AV22CacheRepository, ref  AV226LoginTmpPar, out  AV30Errors2) ;
               new gamconcaterrors(context ).execute( ref  AV29Errors,  AV30Errors2) ;
               // A stored error URL is registered with the repository so later errors can be sent
               // there.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226LoginTmpPar.gxTpr_Errorurl)) )
               {
                  new setrepositoryerrorsurlinternal(context ).execute(  AV239GAMGeneralSettingSDT.gxTpr_Enabletracing,  AV226LoginTmpPar.gxTpr_Errorurl) ;
               }
               // Session type, repository GUID and connection name come from the restored login
               // parameters; the repository GUID replaces the one given in the request.
               AV91SessionType = AV226LoginTmpPar.gxTpr_Sessiontype;
               if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 || AV22CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &CacheRepository:"+AV22CacheRepository.ToJSonString(false, true)) ;
               }
               AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = AV22CacheRepository.gxTpr_Guid;
               new setconnectioninternal(context ).execute(  false,  AV226LoginTmpPar.gxTpr_Connectionname, out  AV223isOK, out  AV30Errors2) ;
               new gamconcaterrors(context ).execute( ref  AV29Errors,  AV30Errors2) ;
               if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &LoginTmpPar OUT:"+AV226LoginTmpPar.ToJSonString(false, true)+"   &Errors:"+AV29Errors.ToJSonString(false)) ;
               }
               // For type 3 with a stored session token, gamsessionapi checks that token in mode
               // CHKGIVTOKEN; its errors go to AV106ErrorsSes, which S161 checks before
               // auto-registering.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226LoginTmpPar.gxTpr_Sessiontoken)) && ( AV91SessionType == 3 ) )
               {
                  AV63SessionPar.gxTpr_Accesstoken = AV226LoginTmpPar.gxTpr_Sessiontoken;
                  AV63SessionPar.gxTpr_Mode = "CHKGIVTOKEN";
                  new gamsessionapi(context ).execute(  AV22CacheRepository,  AV63SessionPar, ref  AV62Session, out  AV106ErrorsSes) ;
               }
            }
            if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &GUIDRepServer:"+AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository) ;
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context through the
      /// parameterless constructor, then exits the program.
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
      /// Resets every field to an empty default before each execute. AV266ParentToken starts as
      /// '*', both data store providers are built with no cursor definitions, and the formula block
      /// sets today's date and the program name used in logs.
      /// </summary>
      public override void initialize( )
      {
         AV239GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
         AV152HTTPRequest = new GxHttpRequest( context);
         AV59Response = "";
         AV242GAMExternalAuthenticatinInputSDT = new SdtGAMExternalAuthenticatinInputSDT(context);
         AV49Now = (DateTime)(DateTime.MinValue);
         AV97UserDataReqComplete = true;
         AV177UserGUID = "";
         AV69User = new SdtUserSDT(context);
         AV31ErrorsWS = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV127aParameters = new GxSimpleCollection<string>();
         AV38GoToURL = "";
         AV226LoginTmpPar = new SdtLoginTmpParSDT(context);
         AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV292Pgmname = "";
         AV22CacheRepository = new SdtCacheRepository(context);
         AV19AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV74VarReg = new GxSimpleCollection<string>();
         AV282OriginType = "";
         AV157OAuthValue = "";
         AV237ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
         AV62Session = new SdtSessionSDT(context);
         AV245RedirToURL = "";
         AV248GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context);
         AV266ParentToken = "*";
         AV241Application = new SdtApplicationSDT(context);
         AV291ClearCacheValue = "";
         AV280StringResponse = "";
         AV27Error = new SdtErrorSDT(context);
         AV136AuthenticationTypeName = "";
         AV63SessionPar = new SdtAPISessionParSDT(context);
         AV278Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context);
         AV233redirect_urlscheme = "";
         AV28ErrorDsc = "";
         AV132AvoidRedirect = "";
         AV133HttpResponse = new GxHttpResponse( context);
         AV143GAMRemoteError = new SdtGAMGAMRemoteErrorSDT(context);
         AV253String = "";
         AV254WebSession = context.GetSession();
         AV104Text = "";
         AV269ParmValue = "";
         AV289PropertySimpleSDT = new SdtPropertySimpleSDT(context);
         Gx_date = DateTime.MinValue;
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         AV190AppCliEncKey = "";
         AV159ResponseEnc = "";
         AV138aParametersEnc = new GxSimpleCollection<string>();
         GXt_objcol_char2 = new GxSimpleCollection<string>();
         AV275MasterAuthRepositoryGUID = "";
         AV265AuthErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV274GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
         AV257GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
         AV288LoginTmpRemotePar = new SdtLoginTmpRemoteParSDT(context);
         AV30Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV271RemoteApplication = new SdtApplicationSDT(context);
         AV272GAMGenerateSSORestToken_SDT = new SdtGAMGenerateSSORestToken_SDT(context);
         AV261UserName = "";
         AV268LoginFailedErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV106ErrorsSes = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         GXt_SdtApplicationSDT4 = new SdtApplicationSDT(context);
         AV256GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context);
         AV252ExternalAuthenticationResponseSDT = new SdtExternalAuthenticationResponseSDT(context);
         AV200ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
         AV215EventOutput = "";
         AV87SecurityPolicy = new SdtSecurityPolicySDT(context);
         AV102ErrorsSecPol = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV134ValidCreateGrantAccessParSDT = new SdtValidCreateGrantAccessParSDT(context);
         AV281UserErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         GXt_char1 = "";
         pr_gam = new DataStoreProvider(context, new gamexternalauthenticationinput__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new gamexternalauthenticationinput__default(),
            new Object[][] {
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         AV292Pgmname = "GAMExternalAuthenticationInput";
         Gx_date = DateTimeUtil.Today( context);
         AV292Pgmname = "GAMExternalAuthenticationInput";
         /* GeneXus formulas. */
      }

      /// <summary>
      /// HTTP status for S111; 0 means not set and becomes 200. ExecutePrivate sets 200, 401 or 417
      /// depending on the branch.
      /// </summary>
      private short AV235StatusCode ;
      /// <summary>
      /// Session type, restored from the login parameters in S141 or set to 3 by the miniapp path;
      /// 3 selects the grant-access and token-redirect paths.
      /// </summary>
      private short AV91SessionType ;
      /// <summary>
      /// Shared 1-based index for every parameter scan; a scan ends early by setting it to the
      /// collection count.
      /// </summary>
      private short AV154i ;
      private int AV294GXV1 ;
      private int AV295GXV2 ;
      private long AV142ErrorCode ;
      private string AV177UserGUID ;
      private string AV292Pgmname ;
      /// <summary>
      /// Text after '=' in the origin type, such as auth, signout, expire or miniapp; set only for
      /// 'oauth=' and 'saml=' origins, empty otherwise.
      /// </summary>
      private string AV157OAuthValue ;
      /// <summary>
      /// Set to '*' in initialize and passed unchanged to gamendsessionsbytoken for 'expire'.
      /// </summary>
      private string AV266ParentToken ;
      private string AV291ClearCacheValue ;
      private string AV136AuthenticationTypeName ;
      private string AV28ErrorDsc ;
      private string AV132AvoidRedirect ;
      private string AV253String ;
      private string AV190AppCliEncKey ;
      private string AV275MasterAuthRepositoryGUID ;
      private string AV215EventOutput ;
      /// <summary>
      /// Scratch string for ref and out calls; it is reused across calls, so each value is copied
      /// out right after its call.
      /// </summary>
      private string GXt_char1 ;
      private DateTime AV49Now ;
      private DateTime GXt_dtime3 ;
      private DateTime Gx_date ;
      private bool AV101ValidRequiredData ;
      private bool AV97UserDataReqComplete ;
      private bool AV137isImpersonate ;
      private bool AV222isOauthError ;
      private bool AV255isParamOK ;
      /// <summary>
      /// Cleared at the start of every S routine; callers test it after each routine call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True only for 'oauth=' origins other than miniapp; selects the identity-provider dispatch
      /// in ExecutePrivate.
      /// </summary>
      private bool AV220isIdentityProvider ;
      private bool AV290isOAuthExternal ;
      private bool AV259isUserOK ;
      /// <summary>
      /// Chooses 401 over 417 for the missing-redirect error reply.
      /// </summary>
      private bool AV258isError401 ;
      private bool AV285isHasToken ;
      private bool AV250isSamlError ;
      private bool AV284hasServer_ip ;
      private bool AV283hasFirst_call ;
      private bool AV286hasState ;
      private bool AV187isOKAuthType ;
      private bool AV219isGAMTokenStateOK ;
      private bool AV243isValidAuthType ;
      private bool AV206isEventOK ;
      private bool AV42IsOKGrant ;
      private bool AV100UserExist ;
      private bool AV270UserIsDlt ;
      private bool AV223isOK ;
      /// <summary>
      /// Caller's raw response, kept unchanged for tracing.
      /// </summary>
      private string AV77pResponse ;
      /// <summary>
      /// Working response, possibly replaced by the query string; also used as fallback error text
      /// in S151.
      /// </summary>
      private string AV59Response ;
      private string AV38GoToURL ;
      /// <summary>
      /// Whole origin piece such as 'oauth=auth' or 'cache=rep', or empty for provider callbacks.
      /// </summary>
      private string AV282OriginType ;
      /// <summary>
      /// Redirect target returned by provider procedures, falling back to AV38GoToURL.
      /// </summary>
      private string AV245RedirToURL ;
      /// <summary>
      /// Already serialized body that S111 writes.
      /// </summary>
      private string AV280StringResponse ;
      private string AV233redirect_urlscheme ;
      private string AV104Text ;
      private string AV269ParmValue ;
      private string AV159ResponseEnc ;
      private string AV261UserName ;
      private IGxSession AV254WebSession ;
      private GxHttpRequest AV152HTTPRequest ;
      private GxHttpResponse AV133HttpResponse ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
      private SdtGAMGeneralSettingSDT AV239GAMGeneralSettingSDT ;
      private SdtGAMExternalAuthenticatinInputSDT AV242GAMExternalAuthenticatinInputSDT ;
      private SdtUserSDT AV69User ;
      private GXBaseCollection<SdtErrorSDT> AV31ErrorsWS ;
      /// <summary>
      /// Request split on '&amp;'; S121 may add a built origin pair to it.
      /// </summary>
      private GxSimpleCollection<string> AV127aParameters ;
      /// <summary>
      /// Login parameters restored in S141; they supply FromURL, session type, application id,
      /// authentication type name and redirect settings.
      /// </summary>
      private SdtLoginTmpParSDT AV226LoginTmpPar ;
      /// <summary>
      /// Main error list whose count gates most steps; many callees return it as an out argument,
      /// replacing the list.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV29Errors ;
      /// <summary>
      /// Repository loaded in S121 or S141; its tracing flag controls most trace output once
      /// loaded.
      /// </summary>
      private SdtCacheRepository AV22CacheRepository ;
      /// <summary>
      /// Authentication type found in S121 or validated in S151; its Type string drives provider
      /// dispatch and user search.
      /// </summary>
      private SdtCacheRepository_Authentication AV19AuthenticationType ;
      private GxSimpleCollection<string> AV74VarReg ;
      private SdtValidRequiredDataParSDT AV237ValidRequiredDataPar ;
      /// <summary>
      /// GAM session passed by ref through provider, session and grant calls; its token feeds
      /// replies and events.
      /// </summary>
      private SdtSessionSDT AV62Session ;
      /// <summary>
      /// Provider output carrying tokens, scope, shared data, initial properties and events for the
      /// session.
      /// </summary>
      private SdtGAMExternalAuthenticationOutputSDT AV248GAMExternalAuthenticationOutput ;
      private SdtApplicationSDT AV241Application ;
      private SdtErrorSDT AV27Error ;
      /// <summary>
      /// Session parameters; callers set the mode before S191 fills the rest.
      /// </summary>
      private SdtAPISessionParSDT AV63SessionPar ;
      private SdtOauth20AccessTokenSDT AV278Oauth20AccessTokenSDT ;
      private SdtGAMGAMRemoteErrorSDT AV143GAMRemoteError ;
      private SdtPropertySimpleSDT AV289PropertySimpleSDT ;
      private GxSimpleCollection<string> AV138aParametersEnc ;
      private GxSimpleCollection<string> GXt_objcol_char2 ;
      private GXBaseCollection<SdtErrorSDT> AV265AuthErrors ;
      private SdtGAMGetUserDataValid_SDT AV274GAMGetUserDataValid_SDT ;
      private SdtGAMSessionJSON_SDT AV257GAMSessionJSON_SDT ;
      private SdtLoginTmpRemoteParSDT AV288LoginTmpRemotePar ;
      private GXBaseCollection<SdtErrorSDT> AV30Errors2 ;
      private SdtApplicationSDT AV271RemoteApplication ;
      private SdtGAMGenerateSSORestToken_SDT AV272GAMGenerateSSORestToken_SDT ;
      private GXBaseCollection<SdtErrorSDT> AV268LoginFailedErrors ;
      private GXBaseCollection<SdtErrorSDT> AV106ErrorsSes ;
      private SdtApplicationSDT GXt_SdtApplicationSDT4 ;
      private SdtGAMAuthenticationUserExecuteEventsSDT AV256GAMAuthenticationUserExecuteEventsSDT ;
      private SdtExternalAuthenticationResponseSDT AV252ExternalAuthenticationResponseSDT ;
      private SdtExecuteEventSubscriptions_IN AV200ExecuteEventSubscriptions_IN ;
      private SdtSecurityPolicySDT AV87SecurityPolicy ;
      private GXBaseCollection<SdtErrorSDT> AV102ErrorsSecPol ;
      private SdtValidCreateGrantAccessParSDT AV134ValidCreateGrantAccessParSDT ;
      private GXBaseCollection<SdtErrorSDT> AV281UserErrors ;
   }

   /// <summary>
   /// Helper for the 'GAM' data store with no cursor definitions; getCursors runs the empty
   /// definition step and returns an empty array.
   /// </summary>
   public class gamexternalauthenticationinput__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
    }
 }

 /// <summary>
 /// Helper for the default data store, built the same way with no cursors; used by the rollback in
 /// S151.
 /// </summary>
 public class gamexternalauthenticationinput__default : DataStoreHelperBase, IDataStoreHelper
 {
    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[] {
    };
 }

 private static CursorDef[] def;
 private void cursorDefinitions( )
 {
 }
}

}
