/*
 * Logs a user in through the repository's GAM services and returns a success flag plus an error
 * list. executePrivate gets the cached repository and its connection, then picks session type 1,
 * or 3 when gamaccessfromdevice reports a device caller, and looks up the web application id for
 * other callers. Unless errors have appeared by then, it reads the remote web session state and
 * calls gamauthenticationloginnewluw. In batch mode it only turns the outcome into errors.
 * Otherwise it opens a session whose mode follows from the result, and for an accepted remote
 * client it goes on to an OAuth 2.0 step and a redirect. Each stage can replace or extend
 * AV133Errors, and isOK is set true at the end when the list is empty. While repository tracing is
 * on, each stage writes status messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace Jalnora.Security.API
{
   public class login : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, so cleanup closes
      /// connections because IsMain is true.
      /// </summary>
      public login( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public login( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP4_Errors is a new collection on each call unless a later step replaces it; aP3_isOK is
      /// true only when no error is left at the end.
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
         this.AV133Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP3_isOK=this.AV134isOK;
         aP4_Errors=this.AV133Errors;
      }

      /// <summary>
      /// Same as execute, but the error collection is also returned as the function result.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserName ,
                                                       string aP1_UserPassword ,
                                                       SdtLoginAdditionalParametersSDT aP2_LoginAdditionalParameters ,
                                                       out bool aP3_isOK )
      {
         this.AV137UserName = aP0_UserName;
         this.AV138UserPassword = aP1_UserPassword;
         this.AV146LoginAdditionalParameters = aP2_LoginAdditionalParameters;
         this.AV134isOK = false ;
         this.AV133Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP3_isOK=this.AV134isOK;
         aP4_Errors=this.AV133Errors;
         return AV133Errors ;
      }

      /// <summary>
      /// Queues the login on a thread-pool worker with a new instance; the out values come from
      /// this instance, not from the worker.
      /// </summary>
      public void executeSubmit( string aP0_UserName ,
                                 string aP1_UserPassword ,
                                 SdtLoginAdditionalParametersSDT aP2_LoginAdditionalParameters ,
                                 out bool aP3_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         login objlogin;
         objlogin = new login();
         objlogin.AV137UserName = aP0_UserName;
         objlogin.AV138UserPassword = aP1_UserPassword;
         objlogin.AV146LoginAdditionalParameters = aP2_LoginAdditionalParameters;
         objlogin.AV134isOK = false ;
         objlogin.AV133Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objlogin.context.SetSubmitInitialConfig(context);
         objlogin.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objlogin);
         aP3_isOK=this.AV134isOK;
         aP4_Errors=this.AV133Errors;
      }

      /// <summary>
      /// Worker body for executeSubmit: any exception is logged to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((login)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         AV134isOK = false;
         // If fetching the repository connection reports errors, the method ends here with isOK
         // false, and the tracing and the final isOK check are skipped.
         new gamgetrepositoryconnection(context ).execute( ref  AV144CacheRepository, out  AV143CacheConnectionCli, out  AV133Errors) ;
         if ( AV133Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // The trace records the user name, the additional parameters and the repository, but not
         // the password.
         if ( AV144CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++Login ====== START ---" );
            context.StatusMessage( "GAMTrace-Parm1:"+AV137UserName);
            context.StatusMessage( "GAMTrace-Parm3:"+AV146LoginAdditionalParameters.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV144CacheRepository.ToJSonString(false));
            new gamgetstacktrace(context ).execute( );
         }
         AV155UserAutTypeName = AV146LoginAdditionalParameters.gxTpr_Authenticationtypename;
         AV135RememberUserType = AV146LoginAdditionalParameters.gxTpr_Rememberusertype;
         // Session type starts at 1 and becomes 3 when the call is identified as coming from a
         // device; GXt_boolean1 carries the out flag back into AV161isFromDevice.
         AV151SessionType = 1;
         GXt_boolean1 = AV161isFromDevice;
         new gamaccessfromdevice(context ).execute( out  AV160OauthToken, out  GXt_boolean1) ;
         AV161isFromDevice = GXt_boolean1;
         // For a device caller no application id is looked up, so AV156ApplicationId stays 0. A
         // non-batch device call only writes a general-log entry with the OAuth token and adds no
         // error, so the login goes on.
         if ( AV161isFromDevice )
         {
            AV151SessionType = 3;
            if ( AV146LoginAdditionalParameters.gxTpr_Isbatch )
            {
            }
            else
            {
               new gamgenerategenerallog(context ).execute(  AV173Pgmname, context.GetMessage( "Method not allowed for Smart Devices - Token:", "")+StringUtil.Trim( AV160OauthToken)) ;
            }
         }
         else
         {
            GXt_int2 = AV156ApplicationId;
            // This call can replace AV133Errors; a non-empty list then skips the whole
            // authentication block below.
            new gamgetwebapplicationid(context ).execute(  AV144CacheRepository, out  AV133Errors, out  GXt_int2) ;
            AV156ApplicationId = GXt_int2;
         }
         if ( AV133Errors.Count == 0 )
         {
            // Reads the remote-client state stored in the web session; if it holds errors, those
            // become the result (see the else branch near the end).
            new gamwebsessiongamremoteapi(context ).execute( "get", ref  AV164WSGAMRemote) ;
            if ( AV144CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&WSGAMRemote:"+AV164WSGAMRemote.ToJSonString(false));
            }
            if ( AV164WSGAMRemote.gxTpr_Errors.Count == 0 )
            {
               // Collects session type, application id, authentication type name, credentials,
               // remember-user setting and custom properties into one parameter object for the
               // authentication call.
               AV159GAMAuthenticationLoginPar.gxTpr_Sessiontype = AV151SessionType;
               AV159GAMAuthenticationLoginPar.gxTpr_Applicationid = AV156ApplicationId;
               AV159GAMAuthenticationLoginPar.gxTpr_Userauthtypename = AV155UserAutTypeName;
               AV159GAMAuthenticationLoginPar.gxTpr_Username = AV137UserName;
               AV159GAMAuthenticationLoginPar.gxTpr_Userpassword = AV138UserPassword;
               AV159GAMAuthenticationLoginPar.gxTpr_Rememberusertype = AV135RememberUserType;
               AV159GAMAuthenticationLoginPar.gxTpr_Customparin = AV146LoginAdditionalParameters.gxTpr_Properties;
               // Fills the authentication type, user, security policy and redirect URL; the error
               // list is replaced with whatever the authentication reports.
               new gamauthenticationloginnewluw(context ).execute( AV144CacheRepository, AV143CacheConnectionCli.gxTpr_Name, ref  AV159GAMAuthenticationLoginPar, out  AV139AuthenticationType, out  AV142User, out  AV150SecurityPolicy, out  AV152RedirURL, out  AV133Errors) ;
               if ( AV144CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-&AuthenticationType:"+AV139AuthenticationType.ToJSonString(false));
                  context.StatusMessage( "GAMTrace-&User:"+AV142User.ToJSonString(false));
                  context.StatusMessage( "GAMTrace-&Errors:"+AV133Errors.ToJSonString(false));
               }
               // Batch mode creates no session. It adds error 35 when the authentication type
               // requires a redirect, or error 98 when no user GUID came back and no other error
               // exists. Both messages embed the ids, for example "RepId:" + "7" + " - AppId:" +
               // "12".
               if ( AV146LoginAdditionalParameters.gxTpr_Isbatch )
               {
                  if ( AV139AuthenticationType.gxTpr_Redirtoauthenticate )
                  {
                     AV169Message = context.GetMessage( "RepId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV144CacheRepository.gxTpr_Id), 9, 0))+context.GetMessage( " - AppId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV156ApplicationId), 12, 0));
                     AV132Error = new SdtErrorSDT(context);
                     AV132Error.gxTpr_Code = 35;
                     AV132Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV132Error.gxTpr_Code), AV169Message, "", "", "", "", "", "", "", "");
                     AV133Errors.Add(AV132Error, 0);
                  }
                  else if ( (StringUtil.StrCmp(StringUtil.RTrim( AV142User.gxTpr_Guid), "") == 0) || (StringUtil.StrCmp(StringUtil.RTrim( AV142User.gxTpr_Guid), "") == 0) )
                  {
                     if ( AV133Errors.Count == 0 )
                     {
                        AV169Message = context.GetMessage( "RepId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV144CacheRepository.gxTpr_Id), 9, 0))+context.GetMessage( " - AppId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV156ApplicationId), 12, 0));
                        AV132Error = new SdtErrorSDT(context);
                        AV132Error.gxTpr_Code = 98;
                        AV132Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV132Error.gxTpr_Code), AV169Message, "", "", "", "", "", "", "", "");
                        AV133Errors.Add(AV132Error, 0);
                     }
                  }
               }
               else if ( ! AV139AuthenticationType.gxTpr_Redirtoauthenticate )
               {
                  AV168ReturnGAMRemoteClient = false;
                  // Reads the remote session again. A remote client with a nonzero application id
                  // and a client URL is accepted only with the GAMLocal, ExternalWebService or
                  // Custom authentication types, and its scopes are kept for the OAuth step; any
                  // other type adds error 35.
                  new gamwebsessiongamremoteapi(context ).execute( "get", ref  AV164WSGAMRemote) ;
                  if ( ( AV164WSGAMRemote.gxTpr_Applicationid != 0 ) && ! (StringUtil.StrCmp(StringUtil.RTrim( AV164WSGAMRemote.gxTpr_Clienturl), "")==0) )
                  {
                     new gamvalidrepositoryauthenticationtype(context ).execute( AV144CacheRepository, AV155UserAutTypeName, out  AV139AuthenticationType, out  AV163isValidAuthType) ;
                     if ( ( StringUtil.StrCmp(AV139AuthenticationType.gxTpr_Type, "GAMLocal") == 0 ) || ( StringUtil.StrCmp(AV139AuthenticationType.gxTpr_Type, "ExternalWebService") == 0 ) || ( StringUtil.StrCmp(AV139AuthenticationType.gxTpr_Type, "Custom") == 0 ) )
                     {
                        AV168ReturnGAMRemoteClient = true;
                        AV167Scope = AV164WSGAMRemote.gxTpr_Scopeslist;
                     }
                     else
                     {
                        AV169Message = context.GetMessage( "RepId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV144CacheRepository.gxTpr_Id), 9, 0))+context.GetMessage( " - AppId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV156ApplicationId), 12, 0));
                        AV132Error = new SdtErrorSDT(context);
                        AV132Error.gxTpr_Code = 35;
                        AV132Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV132Error.gxTpr_Code), AV169Message, "", "", "", "", "", "", "", "");
                        AV133Errors.Add(AV132Error, 0);
                     }
                  }
                  // Picks the session mode. It is LOGIN when there are no errors and the user has
                  // a GUID, and LOGINFAILED when the GUID is empty. Otherwise the first error
                  // decides (index 1): 161 gives DATACOMPLETE, 23 or 24 gives MUSTCHANGEPWD,
                  // anything else LOGINFAILED. Example: a GUID is present and the first error is
                  // 24, so the mode is MUSTCHANGEPWD.
                  if ( (0==AV133Errors.Count) && ! (StringUtil.StrCmp(StringUtil.RTrim( AV142User.gxTpr_Guid), "")==0) )
                  {
                     AV141SessionPar.gxTpr_Mode = "LOGIN";
                  }
                  else if ( StringUtil.StrCmp(StringUtil.RTrim( AV142User.gxTpr_Guid), "") == 0 )
                  {
                     AV141SessionPar.gxTpr_Mode = "LOGINFAILED";
                  }
                  else if ( ((SdtErrorSDT)AV133Errors.Item(1)).gxTpr_Code == 161 )
                  {
                     AV141SessionPar.gxTpr_Mode = "DATACOMPLETE";
                  }
                  else if ( ( ((SdtErrorSDT)AV133Errors.Item(1)).gxTpr_Code == 24 ) || ( ((SdtErrorSDT)AV133Errors.Item(1)).gxTpr_Code == 23 ) )
                  {
                     AV141SessionPar.gxTpr_Mode = "MUSTCHANGEPWD";
                  }
                  else
                  {
                     AV141SessionPar.gxTpr_Mode = "LOGINFAILED";
                  }
                  // The session also carries the application data and the user-data-complete key
                  // returned by authentication, along with the user and the remember setting.
                  AV141SessionPar.gxTpr_Shareddata = AV159GAMAuthenticationLoginPar.gxTpr_Applicationdata;
                  AV141SessionPar.gxTpr_Type = AV151SessionType;
                  AV141SessionPar.gxTpr_User = AV142User;
                  AV141SessionPar.gxTpr_Rememberuser = AV135RememberUserType;
                  AV141SessionPar.gxTpr_Applicationid = AV156ApplicationId;
                  AV141SessionPar.gxTpr_Authenticationtype = AV139AuthenticationType.gxTpr_Type;
                  AV141SessionPar.gxTpr_Authenticationtypename = AV155UserAutTypeName;
                  AV141SessionPar.gxTpr_Userdatareqcompletekey = AV159GAMAuthenticationLoginPar.gxTpr_Userdatareqcompletekey;
                  // The session is recorded even when the mode is LOGINFAILED or MUSTCHANGEPWD;
                  // any errors from it are appended to the main list by gamconcaterrors.
                  new gamsessionapi(context ).execute( AV144CacheRepository, AV141SessionPar, ref  AV140Session, out  AV145Errors2) ;
                  if ( AV145Errors2.Count > 0 )
                  {
                     new gamconcaterrors(context ).execute( ref  AV133Errors,  AV145Errors2) ;
                  }
                  else
                  {
                     if ( AV133Errors.Count == 0 )
                     {
                        // The OAuth step runs only for a remote client accepted above and only
                        // when no error exists. On success the remote session entry is removed and
                        // the browser is sent to RedirURL; an empty URL adds error 221 instead.
                        if ( AV168ReturnGAMRemoteClient )
                        {
                           AV162GAMOauthAuthentication_in.gxTpr_Properties = AV146LoginAdditionalParameters.gxTpr_Properties;
                           new gamoauth20authentication(context ).execute( AV155UserAutTypeName, AV140Session.gxTpr_Token, AV164WSGAMRemote, AV167Scope, AV162GAMOauthAuthentication_in, out  AV152RedirURL, out  AV134isOK, out  AV133Errors) ;
                           if ( AV134isOK )
                           {
                              new gamwebsessiongamremoteapi(context ).execute( "rem", ref  AV164WSGAMRemote) ;
                              if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV152RedirURL), "")==0) )
                              {
                                 CallWebObject(AV152RedirURL);
                                 context.wjLocDisableFrm = 0;
                              }
                              else
                              {
                                 AV132Error = new SdtErrorSDT(context);
                                 AV132Error.gxTpr_Code = 221;
                                 AV132Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV132Error.gxTpr_Code);
                                 AV133Errors.Add(AV132Error, 0);
                              }
                           }
                        }
                     }
                  }
               }
            }
            else
            {
               AV133Errors = AV164WSGAMRemote.gxTpr_Errors;
            }
         }
         // isOK is set true here whenever no error remains, whichever branch was taken.
         if ( AV133Errors.Count == 0 )
         {
            AV134isOK = true;
         }
         if ( AV144CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&RedirURL:"+AV152RedirURL);
            context.StatusMessage( "GAMTrace-&isOK....:"+StringUtil.BoolToStr( AV134isOK));
            context.StatusMessage( "GAMTrace-&Errors..:"+AV133Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-Login ====== END !!!");
         }
         // cleanup closes the connections only when this instance owns its context.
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

      /// <summary>
      /// Creates every working object on this context before executePrivate runs; AV173Pgmname
      /// ("Login") is the program name given to the general log.
      /// </summary>
      public override void initialize( )
      {
         AV144CacheRepository = new SdtCacheRepository(context);
         AV143CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV155UserAutTypeName = "";
         AV160OauthToken = "";
         AV173Pgmname = "";
         AV164WSGAMRemote = new SdtWebSessionGAMRemoteSDT(context);
         AV159GAMAuthenticationLoginPar = new SdtGAMAuthenticationLoginParSDT(context);
         AV139AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV142User = new SdtUserSDT(context);
         AV150SecurityPolicy = new SdtSecurityPolicySDT(context);
         AV152RedirURL = "";
         AV169Message = "";
         AV132Error = new SdtErrorSDT(context);
         AV167Scope = "";
         AV141SessionPar = new SdtAPISessionParSDT(context);
         AV140Session = new SdtSessionSDT(context);
         AV145Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV162GAMOauthAuthentication_in = new SdtGAMOauthAuthentication_in(context);
         AV173Pgmname = "Login";
         AV173Pgmname = "Login";
         context.Gx_err = 0;
      }

      private short AV135RememberUserType ;
      private short AV151SessionType ;
      private long AV156ApplicationId ;
      /// <summary>
      /// GXt_int2 and GXt_boolean1 are temporaries that carry out-parameter values back into
      /// AV156ApplicationId and AV161isFromDevice.
      /// </summary>
      private long GXt_int2 ;
      private string AV138UserPassword ;
      private string AV155UserAutTypeName ;
      private string AV160OauthToken ;
      private string AV173Pgmname ;
      private string AV169Message ;
      private bool AV134isOK ;
      private bool AV161isFromDevice ;
      private bool GXt_boolean1 ;
      private bool AV168ReturnGAMRemoteClient ;
      private bool AV163isValidAuthType ;
      private string AV137UserName ;
      private string AV152RedirURL ;
      private string AV167Scope ;
      private bool aP3_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV133Errors ;
      private GXBaseCollection<SdtErrorSDT> AV145Errors2 ;
      private SdtCacheRepository AV144CacheRepository ;
      private SdtCacheRepository_Authentication AV139AuthenticationType ;
      private SdtCacheConnectionCli AV143CacheConnectionCli ;
      private SdtErrorSDT AV132Error ;
      private SdtGAMAuthenticationLoginParSDT AV159GAMAuthenticationLoginPar ;
      private SdtGAMOauthAuthentication_in AV162GAMOauthAuthentication_in ;
      private SdtLoginAdditionalParametersSDT AV146LoginAdditionalParameters ;
      private SdtSecurityPolicySDT AV150SecurityPolicy ;
      private SdtSessionSDT AV140Session ;
      private SdtUserSDT AV142User ;
      private SdtAPISessionParSDT AV141SessionPar ;
      private SdtWebSessionGAMRemoteSDT AV164WSGAMRemote ;
   }

}
