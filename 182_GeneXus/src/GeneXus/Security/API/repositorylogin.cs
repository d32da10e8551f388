/*
 * Logs a user into a security repository and, unless the call is a batch check, opens a session
 * for that user. The public entry points copy the caller's arguments into fields, and
 * ExecutePrivate then works through one ordered pipeline. It loads the cached repository and
 * connection, detects whether the call comes from a device, restores any stored identity-provider
 * state, and authenticates. From the result it picks a session mode, creates or validates the
 * session, and may redirect to an OAuth or error URL. Every step reads and writes the same
 * instance fields, so initialize must run before ExecutePrivate, and cleanup closes cursors and,
 * when this instance owns its context, connections.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Mime;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Xml;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// One login run per call; all working values live in fields that initialize resets, so an
   /// instance carries no state from one run into the next.
   /// </summary>
   public class repositorylogin : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads data stores, and IsMain = true makes
      /// cleanup close those connections afterwards.
      /// </summary>
      public repositorylogin( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use inside a caller's context; IsMain = false keeps cleanup from closing
      /// connections that belong to the caller.
      /// </summary>
      public repositorylogin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs the login synchronously; aP3_isOK is true only if the error list is empty when the
      /// run ends, and aP4_Errors holds every error that is still in the collection at that point.
      /// </summary>
      public void execute( string aP0_UserName ,
                           string aP1_UserPassword ,
                           SdtLoginAdditionalParametersSDT aP2_LoginAdditionalParameters ,
                           out bool aP3_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV137UserName = aP0_UserName;
         this.AV138UserPassword = aP1_UserPassword;
         this.AV146LoginAdditionalParameters = aP2_LoginAdditionalParameters;
         this.AV134isOK = false ;
         // initialize replaces this collection with a new empty one before ExecutePrivate runs, so
         // each run starts with no errors.
         this.AV133Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP3_isOK=this.AV134isOK;
         aP4_Errors=this.AV133Errors;
      }

      /// <summary>
      /// Same as execute, but it also returns the error collection; the out errors go to the
      /// aP4_Errors field because the signature exposes only isOK.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserName ,
                                                       string aP1_UserPassword ,
                                                       SdtLoginAdditionalParametersSDT aP2_LoginAdditionalParameters ,
                                                       out bool aP3_isOK )
      {
         execute(aP0_UserName, aP1_UserPassword, aP2_LoginAdditionalParameters, out aP3_isOK, out aP4_Errors);
         return AV133Errors ;
      }

      /// <summary>
      /// Seeds the same fields as execute but runs through SubmitImpl instead of calling initialize
      /// and ExecutePrivate directly; the outputs are read from the fields as soon as SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( string aP0_UserName ,
                                 string aP1_UserPassword ,
                                 SdtLoginAdditionalParametersSDT aP2_LoginAdditionalParameters ,
                                 out bool aP3_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV137UserName = aP0_UserName;
         this.AV138UserPassword = aP1_UserPassword;
         this.AV146LoginAdditionalParameters = aP2_LoginAdditionalParameters;
         this.AV134isOK = false ;
         this.AV133Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_isOK=this.AV134isOK;
         aP4_Errors=this.AV133Errors;
      }

      /// <summary>
      /// Each callee below that takes "out AV133Errors" replaces the error collection instead of
      /// appending to it, so earlier errors survive only when a step is skipped or when
      /// gamconcaterrors merges them.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV134isOK = false;
         // Fills the cached repository and the client connection, whose Name is later passed to
         // the authentication call; if this fails, the run stops with isOK still false.
         new gamgetrepositoryconnection(context ).execute( ref  AV144CacheRepository, out  AV143CacheConnectionCli, out  AV133Errors) ;
         if ( AV133Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Tracing needs both the repository's Enabletracing setting and debug logging to be on;
         // the same double check guards every log block below. The password argument is not added
         // to the dictionary.
         if ( ( AV144CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
         {
            AV186GAMDictionary = new SdtGAMDictionary(context);
            AV186GAMDictionary.set("Parm1", AV137UserName);
            AV186GAMDictionary.set("Parm3", AV146LoginAdditionalParameters);
            AV186GAMDictionary.set("CacheRepository", AV144CacheRepository);
            new SdtLog(context).write("Start_Method", "$genexus.security.api." + AV187Pgmname, 5, AV186GAMDictionary.tojsonstring(), true);
         }
         AV155UserAutTypeName = AV146LoginAdditionalParameters.gxTpr_Authenticationtypename;
         AV135RememberUserType = AV146LoginAdditionalParameters.gxTpr_Rememberusertype;
         // Session type defaults to 1 and becomes 3 when the request comes from a device; the
         // value ends up in the login parameters and in the session parameters.
         AV151SessionType = 1;
         GXt_boolean1 = AV161isFromDevice;
         // GXt_boolean1 is a temporary that carries the out flag back into AV161isFromDevice.
         new gamaccessfromdevice(context ).execute( out  AV160OauthToken, out  AV171AppClientID, out  GXt_boolean1) ;
         AV161isFromDevice = GXt_boolean1;
         if ( AV161isFromDevice )
         {
            AV151SessionType = 3;
            if ( AV146LoginAdditionalParameters.gxTpr_Isbatch )
            {
               // In batch mode, a device login writes a general log entry with the trimmed OAuth
               // token.
               new gamgenerategenerallog(context ).execute(  AV187Pgmname,  "Trying-to-Validate-User-Password-from-Mobile-Token:"+StringUtil.Trim( AV160OauthToken)) ;
            }
         }
         else
         {
            // The web application is looked up only for non-device calls; on the device path
            // AV175Application stays the empty object from initialize, and its Id is what later
            // goes into messages and the session.
            new gamgetwebapplication(context ).execute(  AV144CacheRepository, out  AV175Application, out  AV133Errors) ;
         }
         // The SSO REST repository defaults to this repository's GUID and is replaced only if the
         // stored IdP state names another one.
         AV180RepositorySSORest = AV144CacheRepository.gxTpr_Guid;
         // Errors from the web application lookup skip the whole login block and fall through to
         // the final isOK check, so no redirect is attempted for them.
         if ( AV133Errors.Count == 0 )
         {
            // A non-blank Idpstate means the login continues an identity-provider flow: the "get"
            // call loads the saved state (client URL, application id, nonce, PKCE values, scopes)
            // into AV185APIStateIDPParSDT.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146LoginAdditionalParameters.gxTpr_Idpstate)) )
            {
               AV185APIStateIDPParSDT.gxTpr_State = AV146LoginAdditionalParameters.gxTpr_Idpstate;
               new gamstateidpapi(context ).execute( AV144CacheRepository, "get", ref AV185APIStateIDPParSDT, out  AV133Errors) ;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185APIStateIDPParSDT.gxTpr_Repositoryssorest)) )
               {
                  AV180RepositorySSORest = AV185APIStateIDPParSDT.gxTpr_Repositoryssorest;
               }
            }
            // Only errors from the state lookup can make this false, and they lead to the error
            // redirect in the else branch at the end.
            if ( AV133Errors.Count == 0 )
            {
               // Collects the caller's options into one parameter object; it is passed by ref, so
               // the login call can write back values such as Userauthtypename and
               // Userdatareqcompletekey.
               AV159GAMAuthenticationLoginPar.gxTpr_Sessiontype = AV151SessionType;
               AV159GAMAuthenticationLoginPar.gxTpr_Application = AV175Application;
               AV159GAMAuthenticationLoginPar.gxTpr_Userauthtypename = AV155UserAutTypeName;
               AV159GAMAuthenticationLoginPar.gxTpr_Username = AV137UserName;
               AV159GAMAuthenticationLoginPar.gxTpr_Userpassword = AV138UserPassword;
               AV159GAMAuthenticationLoginPar.gxTpr_Usetwofactorauthentication = AV146LoginAdditionalParameters.gxTpr_Usetwofactorauthentication;
               AV159GAMAuthenticationLoginPar.gxTpr_Otpstep = AV146LoginAdditionalParameters.gxTpr_Otpstep;
               AV159GAMAuthenticationLoginPar.gxTpr_Rememberusertype = AV135RememberUserType;
               AV159GAMAuthenticationLoginPar.gxTpr_Initialproperties = AV146LoginAdditionalParameters.gxTpr_Properties;
               AV159GAMAuthenticationLoginPar.gxTpr_Repositoryssorest = AV180RepositorySSORest;
               AV159GAMAuthenticationLoginPar.gxTpr_Clientstate = AV146LoginAdditionalParameters.gxTpr_Idpstate;
               // Central authentication step. It returns the authentication type, the user, the
               // external provider output and the user events, and replaces the error list.
               new gamauthenticationloginnewluw(context ).execute( AV144CacheRepository, AV143CacheConnectionCli.gxTpr_Name, ref AV159GAMAuthenticationLoginPar, out  AV139AuthenticationType, out  AV182AuthenticationType2FA, out  AV142User, out  AV150SecurityPolicy, out  AV152RedirURL, out  AV173GAMExternalAuthenticationOutput, out  AV174GAMAuthenticationUserExecuteEventsSDT, out  AV133Errors) ;
               // If the caller named no authentication type, the name the login call wrote back
               // into the parameters is used from here on, for tracing, the session and OAuth.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV155UserAutTypeName)) )
               {
                  AV155UserAutTypeName = AV159GAMAuthenticationLoginPar.gxTpr_Userauthtypename;
               }
               if ( ( AV144CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
               {
                  AV186GAMDictionary = new SdtGAMDictionary(context);
                  AV186GAMDictionary.set("UserAutTypeName", AV155UserAutTypeName);
                  AV186GAMDictionary.set("AuthenticationType", AV139AuthenticationType);
                  new SdtLog(context).write("After-GAMAuthenticationLoginNewLUW:", "$genexus.security.api." + AV187Pgmname, 5, AV186GAMDictionary.tojsonstring());
               }
               // A non-blank user GUID is attached to the log context so that later log entries
               // can be tied to the user.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV142User.gxTpr_Guid)) )
               {
                  new SdtLog(context).setcontext("UserGUID", AV142User.gxTpr_Guid);
               }
               // Batch mode only checks the credentials: it never creates a session or redirects,
               // and it reports failures as errors.
               if ( AV146LoginAdditionalParameters.gxTpr_Isbatch )
               {
                  if ( AV139AuthenticationType.gxTpr_Redirtoauthenticate )
                  {
                     // Builds the detail text from the repository and application ids; for
                     // example, repository 7 and application 12 give "RepId:7 - AppId:12" (the Str
                     // widths 9 and 12 pad the numbers, and Trim removes the padding).
                     AV169Message = context.GetMessage( "RepId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV144CacheRepository.gxTpr_Id), 9, 0))+context.GetMessage( " - AppId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV175Application.gxTpr_Id), 12, 0));
                     AV132Error = new SdtErrorSDT(context);
                     // Code 35 is added when the authentication type requires a redirect, which a
                     // batch call cannot follow.
                     AV132Error.gxTpr_Code = 35;
                     AV132Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context, AV132Error.gxTpr_Code), AV169Message, "", "", "", "", "", "", "", "");
                     AV133Errors.Add(AV132Error, 0);
                  }
                  else
                  {
                     // Code 98 is added only when no user GUID came back and the login reported no
                     // error of its own, so a silent failure still yields isOK = false.
                     if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV142User.gxTpr_Guid)) || String.IsNullOrEmpty(StringUtil.RTrim( AV142User.gxTpr_Guid)) ) && ( AV133Errors.Count == 0 ) )
                     {
                        AV169Message = context.GetMessage( "RepId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV144CacheRepository.gxTpr_Id), 9, 0))+context.GetMessage( " - AppId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV175Application.gxTpr_Id), 12, 0));
                        AV132Error = new SdtErrorSDT(context);
                        AV132Error.gxTpr_Code = 98;
                        AV132Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context, AV132Error.gxTpr_Code), AV169Message, "", "", "", "", "", "", "", "");
                        AV133Errors.Add(AV132Error, 0);
                     }
                  }
               }
               else
               {
                  // For interactive calls, nothing below runs when the authentication type asks
                  // for a redirect; the outcome then depends only on the errors already collected.
                  if ( ! AV139AuthenticationType.gxTpr_Redirtoauthenticate )
                  {
                     AV168ReturnGAMRemoteClient = false;
                     // A remote-client flow needs both a non-zero application id and a non-blank
                     // client URL in the restored IdP state. It re-resolves the authentication
                     // type, which can overwrite AV139AuthenticationType and AV155UserAutTypeName,
                     // and keeps the state's scopes for the OAuth step.
                     if ( ( 0 != AV185APIStateIDPParSDT.gxTpr_Applicationid ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185APIStateIDPParSDT.gxTpr_Clienturl)) )
                     {
                        new gamvalidrepositoryauthenticationtype(context ).execute( AV144CacheRepository, false, out  AV183MasterAuthRepositoryGUID, ref  AV155UserAutTypeName, out  AV139AuthenticationType, out  AV163isValidAuthType) ;
                        AV168ReturnGAMRemoteClient = true;
                        AV167Scope = AV185APIStateIDPParSDT.gxTpr_Scopeslist;
                     }
                     // Success branch: a user came back with no errors, and the session mode is
                     // chosen from the two-factor and OTP settings.
                     if ( ( AV133Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV142User.gxTpr_Guid)) )
                     {
                        if ( AV139AuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Enable )
                        {
                           // Two-factor authentication applies if it is forced for all users or
                           // enabled on this user. The caller's Usetwofactorauthentication flag
                           // then selects validating a code (OTPVALID) or generating one
                           // (OTPGENERATE). For example, 2FA enabled but not forced, with the
                           // user's flag off, gives LOGIN.
                           if ( AV139AuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Forceforallusers || AV142User.gxTpr_Enabletwofactorauthentication )
                           {
                              if ( AV146LoginAdditionalParameters.gxTpr_Usetwofactorauthentication )
                              {
                                 AV141SessionPar.gxTpr_Mode = "OTPVALID";
                              }
                              else
                              {
                                 AV141SessionPar.gxTpr_Mode = "OTPGENERATE";
                              }
                           }
                           else
                           {
                              AV141SessionPar.gxTpr_Mode = "LOGIN";
                           }
                        }
                        else
                        {
                           // Without 2FA, an OTP-type authentication uses the provider's OTP step:
                           // step 1 gives OTPGENERATE, and any other step gives OTPVALID.
                           if ( StringUtil.StrCmp(AV139AuthenticationType.gxTpr_Type, "OTP") == 0 )
                           {
                              if ( AV173GAMExternalAuthenticationOutput.gxTpr_Onetimepassword.gxTpr_Step == 1 )
                              {
                                 AV141SessionPar.gxTpr_Mode = "OTPGENERATE";
                              }
                              else
                              {
                                 AV141SessionPar.gxTpr_Mode = "OTPVALID";
                              }
                           }
                           else
                           {
                              AV141SessionPar.gxTpr_Mode = "LOGIN";
                           }
                        }
                     }
                     else
                     {
                        // Failure branch: either no user came back or errors were reported.
                        // Together with the success branch, every path sets a mode.
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV142User.gxTpr_Guid)) )
                        {
                           // With no user, a failed OTP at step 2 is reported as OTPFAILED, and
                           // everything else as LOGINFAILED.
                           if ( ( StringUtil.StrCmp(AV139AuthenticationType.gxTpr_Type, "OTP") == 0 ) && ( AV173GAMExternalAuthenticationOutput.gxTpr_Onetimepassword.gxTpr_Step == 2 ) )
                           {
                              AV141SessionPar.gxTpr_Mode = "OTPFAILED";
                           }
                           else
                           {
                              AV141SessionPar.gxTpr_Mode = "LOGINFAILED";
                           }
                        }
                        else
                        {
                           // A user came back but errors exist. An OTP failure at step 2, or 2FA
                           // in use with the caller's 2FA flag set, counts as OTPFAILED.
                           if ( ( StringUtil.StrCmp(AV139AuthenticationType.gxTpr_Type, "OTP") == 0 ) && ( AV173GAMExternalAuthenticationOutput.gxTpr_Onetimepassword.gxTpr_Step == 2 ) || ( AV139AuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Enable && AV146LoginAdditionalParameters.gxTpr_Usetwofactorauthentication ) )
                           {
                              AV141SessionPar.gxTpr_Mode = "OTPFAILED";
                           }
                           else
                           {
                              // Here the error list is known to be non-empty, so position 1
                              // exists. Code 161 gives DATACOMPLETE, codes 24 and 23 both give
                              // MUSTCHANGEPWD, and any other first code gives LOGINFAILED.
                              if ( ((SdtErrorSDT)AV133Errors.Item(1)).gxTpr_Code == 161 )
                              {
                                 AV141SessionPar.gxTpr_Mode = "DATACOMPLETE";
                              }
                              else if ( ((SdtErrorSDT)AV133Errors.Item(1)).gxTpr_Code == 24 )
                              {
                                 AV141SessionPar.gxTpr_Mode = "MUSTCHANGEPWD";
                              }
                              else if ( ((SdtErrorSDT)AV133Errors.Item(1)).gxTpr_Code == 23 )
                              {
                                 AV141SessionPar.gxTpr_Mode = "MUSTCHANGEPWD";
                              }
                              else
                              {
                                 AV141SessionPar.gxTpr_Mode = "LOGINFAILED";
                              }
                           }
                        }
                     }
                     // OTPFAILED does not build a new session. It validates the existing web
                     // session in the database, and that call's errors are appended to the main
                     // list instead of replacing it.
                     if ( StringUtil.StrCmp(AV141SessionPar.gxTpr_Mode, "OTPFAILED") == 0 )
                     {
                        new gamvalidwebsessionindb(context ).execute( AV144CacheRepository, AV139AuthenticationType, AV175Application, true, ref AV140Session, out  AV145Errors2) ;
                        if ( AV145Errors2.Count > 0 )
                        {
                           new gamconcaterrors(context ).execute( ref  AV133Errors, AV145Errors2) ;
                        }
                     }
                     else
                     {
                        // For a remote client, the target application is loaded from cache. A
                        // server-side SSO REST token is generated only if that application allows
                        // remote authentication, has SSO REST enabled and uses mode "server".
                        if ( AV168ReturnGAMRemoteClient )
                        {
                           GXt_SdtApplicationSDT2 = AV181RemoteApplication;
                           new gamgetcacheapplicationdata(context ).execute( AV144CacheRepository, AV185APIStateIDPParSDT.gxTpr_Applicationid, "", "", ref GXt_SdtApplicationSDT2) ;
                           AV181RemoteApplication = GXt_SdtApplicationSDT2;
                           if ( AV181RemoteApplication.gxTpr_Clientallowremoteauthentication && AV181RemoteApplication.gxTpr_Ssorestenable && ( StringUtil.StrCmp(AV181RemoteApplication.gxTpr_Ssorestmode, "server") == 0 ) )
                           {
                              AV179GAMGenerateSSORestToken_SDT.gxTpr_Repositoryssorest = AV180RepositorySSORest;
                              AV179GAMGenerateSSORestToken_SDT.gxTpr_Clientidssorest = StringUtil.Trim( AV181RemoteApplication.gxTpr_Clientid);
                              // GXt_char3 is a scratch string that receives the token before it is
                              // stored in the session JSON.
                              GXt_char3 = "";
                              new gamgenerateservertokenssorest(context ).execute( AV144CacheRepository, AV179GAMGenerateSSORestToken_SDT, out  GXt_char3) ;
                              AV172GAMSessionJSON_SDT.gxTpr_Tokenssorest = GXt_char3;
                           }
                        }
                        // The session JSON carries the caller's initial properties and the nonce
                        // and PKCE values from the restored IdP state; without an IdP state these
                        // come from the empty state object.
                        AV172GAMSessionJSON_SDT.gxTpr_Initialproperties = AV146LoginAdditionalParameters.gxTpr_Properties;
                        AV172GAMSessionJSON_SDT.gxTpr_Nonce = AV185APIStateIDPParSDT.gxTpr_Nonce;
                        AV172GAMSessionJSON_SDT.gxTpr_Pkce_challange = AV185APIStateIDPParSDT.gxTpr_Pkce_challange;
                        AV172GAMSessionJSON_SDT.gxTpr_Pkce_method = AV185APIStateIDPParSDT.gxTpr_Pkce_method;
                        if ( ( AV144CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
                        {
                           AV186GAMDictionary = new SdtGAMDictionary(context);
                           AV186GAMDictionary.set("GAMSessionJSON_SDT", AV172GAMSessionJSON_SDT);
                           new SdtLog(context).write("Login-GAMSessionJSON_SDT:", "$genexus.security.api." + AV187Pgmname, 5, AV186GAMDictionary.tojsonstring());
                        }
                        // Every mode except OTPFAILED reaches gamsessionapi, including the failure
                        // modes, with the mode chosen above plus the user, application and
                        // external provider tokens.
                        AV141SessionPar.gxTpr_Type = AV151SessionType;
                        AV141SessionPar.gxTpr_User = AV142User;
                        AV141SessionPar.gxTpr_Rememberuser = AV135RememberUserType;
                        AV141SessionPar.gxTpr_Applicationid = AV175Application.gxTpr_Id;
                        AV141SessionPar.gxTpr_Authenticationtype = AV139AuthenticationType.gxTpr_Type;
                        AV141SessionPar.gxTpr_Authenticationtypename = AV155UserAutTypeName;
                        AV141SessionPar.gxTpr_Twofactorauthentication = AV139AuthenticationType.gxTpr_Twofactorauthentication;
                        AV141SessionPar.gxTpr_Onetimepassword = AV173GAMExternalAuthenticationOutput.gxTpr_Onetimepassword;
                        AV141SessionPar.gxTpr_Scope = AV173GAMExternalAuthenticationOutput.gxTpr_Scope;
                        AV141SessionPar.gxTpr_Sessionjson = AV172GAMSessionJSON_SDT;
                        AV141SessionPar.gxTpr_Shareddata = AV173GAMExternalAuthenticationOutput.gxTpr_Application_data;
                        // This key comes from the login parameters that were written back by ref
                        // at the authentication call, not from the caller's input.
                        AV141SessionPar.gxTpr_Userdatareqcompletekey = AV159GAMAuthenticationLoginPar.gxTpr_Userdatareqcompletekey;
                        AV141SessionPar.gxTpr_Externaltoken = AV173GAMExternalAuthenticationOutput.gxTpr_Access_token;
                        AV141SessionPar.gxTpr_Externalexpires = AV173GAMExternalAuthenticationOutput.gxTpr_Expires_in;
                        AV141SessionPar.gxTpr_Externalrefreshtoken = AV173GAMExternalAuthenticationOutput.gxTpr_Refresh_token;
                        // Creates or updates the session according to the mode; the session
                        // parameters and the session object are both passed by ref, and the token
                        // it sets is used for OAuth below.
                        new gamsessionapi(context ).execute( AV144CacheRepository, ref  AV141SessionPar, ref  AV140Session, out  AV145Errors2) ;
                        if ( AV145Errors2.Count > 0 )
                        {
                           // Session errors are merged so that earlier authentication errors are
                           // kept.
                           new gamconcaterrors(context ).execute( ref  AV133Errors, AV145Errors2) ;
                        }
                        else
                        {
                           // User events and the OAuth handoff run only when the session call
                           // succeeded and no earlier error exists.
                           if ( AV133Errors.Count == 0 )
                           {
                              new gamauthenticationuserexecuteevents(context ).execute( AV144CacheRepository, AV142User, AV174GAMAuthenticationUserExecuteEventsSDT) ;
                              if ( AV168ReturnGAMRemoteClient )
                              {
                                 // OAuth completion replaces both isOK and the error list and
                                 // returns the URL to redirect to.
                                 new gamoauth20authentication(context ).execute( AV144CacheRepository, AV155UserAutTypeName, AV140Session.gxTpr_Token, AV185APIStateIDPParSDT, AV167Scope, AV162GAMOauthAuthentication_in, out  AV152RedirURL, out  AV134isOK, out  AV133Errors) ;
                                 if ( AV134isOK )
                                 {
                                    // After a successful OAuth step the stored IdP state is
                                    // removed with "rem". Errors from the removal go to
                                    // AV145Errors2 and are not merged, so they do not affect isOK.
                                    new gamstateidpapi(context ).execute( AV144CacheRepository, "rem", ref AV185APIStateIDPParSDT, out  AV145Errors2) ;
                                    if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152RedirURL)) )
                                    {
                                       // Redirects to the OAuth result URL; wjLocDisableFrm is
                                       // reset to 0 right after the redirect call.
                                       CallWebObject(formatLink(AV152RedirURL) );
                                       context.wjLocDisableFrm = 0;
                                    }
                                    else
                                    {
                                       // Code 221 is added when OAuth succeeded but produced no
                                       // URL, so the final check turns isOK false.
                                       AV132Error = new SdtErrorSDT(context);
                                       AV132Error.gxTpr_Code = 221;
                                       AV132Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV132Error.gxTpr_Code);
                                       AV133Errors.Add(AV132Error, 0);
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
            else
            {
               // The IdP state lookup failed, so the errors are encoded into a return URL that
               // uses the state's client URL and state value, and the browser is sent there if a
               // URL was built.
               GXt_char3 = AV152RedirURL;
               new gamremotebuildreturnerrorurl(context ).execute( AV185APIStateIDPParSDT.gxTpr_Clienturl, AV185APIStateIDPParSDT.gxTpr_State, AV133Errors, out  GXt_char3) ;
               AV152RedirURL = GXt_char3;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152RedirURL)) )
               {
                  CallWebObject(formatLink(AV152RedirURL) );
                  context.wjLocDisableFrm = 0;
               }
            }
         }
         // The final isOK depends only on the error list at this point: it is true exactly when no
         // errors remain, whatever value the OAuth call set earlier.
         if ( AV133Errors.Count == 0 )
         {
            AV134isOK = true;
         }
         if ( ( AV144CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
         {
            AV186GAMDictionary = new SdtGAMDictionary(context);
            AV186GAMDictionary.set("RedirURL", AV152RedirURL);
            AV186GAMDictionary.set("isOK", AV134isOK);
            AV186GAMDictionary.set("Errors", AV133Errors);
            new SdtLog(context).write("End_Method", "$genexus.security.api." + AV187Pgmname, 5, AV186GAMDictionary.tojsonstring());
         }
         // Called on the normal path as well as on the early return after a failed repository
         // connection.
         cleanup();
      }

      /// <summary>
      /// Releases what the run used: cursors always, connections only when this instance created
      /// its own context.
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
      /// Resets every working field to an empty string or a new object, so branches that are
      /// skipped later read defaults instead of values left by a previous run.
      /// </summary>
      public override void initialize( )
      {
         AV133Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV144CacheRepository = new SdtCacheRepository(context);
         AV143CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV186GAMDictionary = new SdtGAMDictionary(context);
         AV187Pgmname = "";
         AV155UserAutTypeName = "";
         AV160OauthToken = "";
         AV171AppClientID = "";
         AV175Application = new SdtApplicationSDT(context);
         AV180RepositorySSORest = "";
         AV185APIStateIDPParSDT = new SdtAPIStateIDPParSDT(context);
         AV159GAMAuthenticationLoginPar = new SdtGAMAuthenticationLoginParSDT(context);
         AV139AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV182AuthenticationType2FA = new SdtCacheRepository_Authentication(context);
         AV142User = new SdtUserSDT(context);
         AV150SecurityPolicy = new SdtSecurityPolicySDT(context);
         AV152RedirURL = "";
         AV173GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context);
         AV174GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context);
         AV169Message = "";
         AV132Error = new SdtErrorSDT(context);
         AV183MasterAuthRepositoryGUID = "";
         AV167Scope = "";
         AV141SessionPar = new SdtAPISessionParSDT(context);
         AV140Session = new SdtSessionSDT(context);
         AV145Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV181RemoteApplication = new SdtApplicationSDT(context);
         GXt_SdtApplicationSDT2 = new SdtApplicationSDT(context);
         AV179GAMGenerateSSORestToken_SDT = new SdtGAMGenerateSSORestToken_SDT(context);
         AV172GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
         AV162GAMOauthAuthentication_in = new SdtGAMOAuthAuthentication_in(context);
         GXt_char3 = "";
         // AV187Pgmname is the program name appended to "$genexus.security.api." in every trace
         // entry.
         AV187Pgmname = "RepositoryLogin";
         AV187Pgmname = "RepositoryLogin";
      }

      /// <summary>
      /// Remember-user type, copied from the caller and passed into both the login parameters and
      /// the session parameters.
      /// </summary>
      private short AV135RememberUserType ;
      private short AV151SessionType ;
      private string AV138UserPassword ;
      private string AV187Pgmname ;
      private string AV155UserAutTypeName ;
      private string AV160OauthToken ;
      private string AV171AppClientID ;
      private string AV180RepositorySSORest ;
      private string AV169Message ;
      private string AV183MasterAuthRepositoryGUID ;
      /// <summary>
      /// The GXt_ fields are temporaries that hold values passed through out or ref arguments
      /// before being copied into the named fields.
      /// </summary>
      private string GXt_char3 ;
      private bool AV134isOK ;
      private bool AV161isFromDevice ;
      private bool GXt_boolean1 ;
      private bool AV168ReturnGAMRemoteClient ;
      private bool AV163isValidAuthType ;
      private string AV137UserName ;
      private string AV152RedirURL ;
      private string AV167Scope ;
      private SdtLoginAdditionalParametersSDT AV146LoginAdditionalParameters ;
      private GXBaseCollection<SdtErrorSDT> AV133Errors ;
      private SdtCacheRepository AV144CacheRepository ;
      private SdtCacheConnectionCli AV143CacheConnectionCli ;
      private SdtGAMDictionary AV186GAMDictionary ;
      private SdtApplicationSDT AV175Application ;
      private SdtAPIStateIDPParSDT AV185APIStateIDPParSDT ;
      private SdtGAMAuthenticationLoginParSDT AV159GAMAuthenticationLoginPar ;
      /// <summary>
      /// Authentication settings returned by the login; they can be overwritten when the
      /// remote-client path re-resolves the type.
      /// </summary>
      private SdtCacheRepository_Authentication AV139AuthenticationType ;
      private SdtCacheRepository_Authentication AV182AuthenticationType2FA ;
      private SdtUserSDT AV142User ;
      private SdtSecurityPolicySDT AV150SecurityPolicy ;
      private SdtGAMExternalAuthenticationOutputSDT AV173GAMExternalAuthenticationOutput ;
      private SdtGAMAuthenticationUserExecuteEventsSDT AV174GAMAuthenticationUserExecuteEventsSDT ;
      private SdtErrorSDT AV132Error ;
      /// <summary>
      /// Session request whose Mode field records the outcome chosen from the 2FA and OTP branches;
      /// gamsessionapi acts on that mode.
      /// </summary>
      private SdtAPISessionParSDT AV141SessionPar ;
      private SdtSessionSDT AV140Session ;
      /// <summary>
      /// Secondary error list, used so that session and state-removal errors can be merged into the
      /// main list or kept out of it.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV145Errors2 ;
      private SdtApplicationSDT AV181RemoteApplication ;
      private SdtApplicationSDT GXt_SdtApplicationSDT2 ;
      private SdtGAMGenerateSSORestToken_SDT AV179GAMGenerateSSORestToken_SDT ;
      private SdtGAMSessionJSON_SDT AV172GAMSessionJSON_SDT ;
      private SdtGAMOAuthAuthentication_in AV162GAMOauthAuthentication_in ;
      /// <summary>
      /// These fields give executeUdp targets for the out parameters of execute that it does not
      /// expose.
      /// </summary>
      private bool aP3_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

}
