/*
 * Checks an access token for the current request and reports isOK together with an error list.
 * ExecutePrivate reads the general settings, then lets gamvalidgenexusagentheader supply the
 * service type, repository GUID, client id and the token that is actually checked. Service types 2
 * and 3 resolve the repository and the client application and then call an STS or SSO-REST
 * validator. Any other type uses S111 to pick the repository and gamsessionapiread to read the
 * session. S111 reports back only through returnInSub and the shared fields AV35RepositoryGUID,
 * AV9CacheRepository and AV11Errors. The final checks require an application GUID with no
 * revocation date, and a run that reaches the end without success saves its errors.
 */
namespace GeneXus.Security.API
{
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Programs;
   using GeneXus.Search;
   using GeneXus.Web;
   using GeneXus.Http;
   using GeneXus.Mail;
   using GeneXus.Http.Server;
   using GeneXus.Application;
   using GeneXus.Mime;
   using GeneXus.Printer;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;
   using System.Drawing.Printing;
   using System.Net;
   using System.Xml.Serialization;
   using System.Web.SessionState;
   using System.Web;
   using System.Web.UI;
   using Jalnora.Security.API;
 
   public class gamcheckaccesstoken : GXProcedure
   {
      /// <summary>
      /// Standalone constructor with its own context. IsMain makes cleanup close this context's
      /// connections.
      /// </summary>
      public gamcheckaccesstoken( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested constructor on the caller's context. Connections stay open at cleanup.
      /// </summary>
      public gamcheckaccesstoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// AccessToken is only passed to the header validator. The token that is checked later is the
      /// one the validator hands back in AV34OauthToken.
      /// </summary>
      public void execute( string aP0_AccessToken ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV58AccessToken = aP0_AccessToken;
         this.AV18isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_isOK=this.AV18isOK;
         aP2_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Returns the error list instead of passing it as an out argument. The out value goes into
      /// an unused field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_AccessToken ,
                                                       out bool aP1_isOK )
      {
         execute(aP0_AccessToken, out aP1_isOK, out aP2_Errors);
         return AV11Errors ;
      }

      /// <summary>
      /// Same inputs as execute, run through SubmitImpl. The outputs are read right after it
      /// returns.
      /// </summary>
      public void executeSubmit( string aP0_AccessToken ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV58AccessToken = aP0_AccessToken;
         this.AV18isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_isOK=this.AV18isOK;
         aP2_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         // The general settings are read first because their Enabletracing flag controls the trace
         // lines written before any repository is loaded.
         new gamgetgamgeneralsetting(context ).execute( out  AV42GAMGeneralSettingSDT) ;
         AV18isOK = false;
         new gamvalidgenexusagentheader(context ).execute(  AV58AccessToken, out  AV41GAMServiceTypesHeader, out  AV47GUIDRepServer, out  AV33ApplicationClientId, out  AV34OauthToken, out  AV48GAMArraySpecialToken) ;
         if ( AV42GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMCheckAccessToken ====== START ---") ;
            // Token values are never traced. Only "***" is printed when one is present, so a trace
            // shows whether a token exists but not its content.
            context.StatusMessage( "GAMTrace-AccessToken:" + (String.IsNullOrEmpty(AV58AccessToken) ? "" : "***") + ":") ;
            context.StatusMessage( "GAMTrace-Authorization Header:" + (String.IsNullOrEmpty(AV34OauthToken) ? "" : "***") + ":") ;
            context.StatusMessage( "GAMTrace-Repository Received:" + AV47GUIDRepServer) ;
            context.StatusMessage( "GAMTrace-Client_id Received:" + AV33ApplicationClientId) ;
            context.StatusMessage( "GAMTrace-Service Token Type:" + AV41GAMServiceTypesHeader) ;
         }
         // The GUID from the header seeds AV35RepositoryGUID. Later repository lookups take it by
         // ref and may change it.
         AV35RepositoryGUID = AV47GUIDRepServer;
         if ( ( AV41GAMServiceTypesHeader == 2 ) || ( AV41GAMServiceTypesHeader == 3 ) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34OauthToken)) )
            {
               if ( AV42GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMCheckAccessToken - External TOKEN") ;
               }
               // On failure this returns at once, which skips gamsaverepositoryerror and the
               // closing trace. isOK stays false.
               new gamgetrepositoryandsetconnection(context ).execute( false,  true, ref  AV35RepositoryGUID, out  AV9CacheRepository, out  AV11Errors) ;
               if ( AV11Errors.Count > 0 )
               {
                  cleanup();
                  return  ;
               }
               if ( AV42GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMCheckAccessToken - &RepositoryGUID:" + AV35RepositoryGUID + ":") ;
               }
               new gamgetapplicationbyclientid(context ).execute(  AV9CacheRepository,  AV33ApplicationClientId, out  AV31Application, out  AV11Errors) ;
               if ( AV11Errors.Count > 0 )
               {
                  // Item(1) is the first error. Example: if the first error is 236, the repository
                  // allows SSO REST for undefined client ids, and the web application has SSO REST
                  // enabled in "client" mode, then the errors are cleared and validation continues
                  // with useDefaultSSORest set. Errors from gamgetwebapplication go to
                  // AV61WebAppErrors, so they never reach AV11Errors.
                  if ( ( AV11Errors.Item(1).gxTpr_Code == 236 ) && AV9CacheRepository.gxTpr_Enablessorestaccessforundefinedclientids )
                  {
                     new gamgetwebapplication(context ).execute(  AV9CacheRepository, out  AV60CurrentApplication, out  AV61WebAppErrors) ;
                     if ( AV60CurrentApplication.gxTpr_Ssorestenable && ( StringUtil.StrCmp(AV60CurrentApplication.gxTpr_Ssorestmode, "client") == 0 ) )
                     {
                        AV59useDefaultSSORest = true;
                        AV11Errors.Clear();
                     }
                  }
               }
               if ( AV11Errors.Count == 0 )
               {
                  // Type 2 is validated by gamstsvalidclientapplicationaccesstoken. Type 3 is
                  // validated by gamssorestvalidclientapplicationaccesstoken, which also receives
                  // the default-SSO flag. Both replace AV11Errors with their own result.
                  if ( AV41GAMServiceTypesHeader == 2 )
                  {
                     new gamstsvalidclientapplicationaccesstoken(context ).execute(  AV9CacheRepository,  AV34OauthToken,  AV31Application, out  AV12Session, out  AV11Errors) ;
                  }
                  else if ( AV41GAMServiceTypesHeader == 3 )
                  {
                     new gamssorestvalidclientapplicationaccesstoken(context ).execute(  AV9CacheRepository,  AV59useDefaultSSORest,  AV34OauthToken,  AV31Application, out  AV12Session, out  AV11Errors) ;
                  }
                  else
                  {
                     new gamgenerategenerallog(context ).execute(  AV62Pgmname,  "read header with token:" + (String.IsNullOrEmpty(AV34OauthToken) ? "" : "***")) ;
                     AV10Error = new SdtErrorSDT(context);
                     AV10Error.gxTpr_Code = 122;
                     AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
                     AV11Errors.Add(AV10Error, 0);
                  }
               }
            }
            else
            {
               // No token came with an external service type, so error 112 is recorded and the
               // application checks further down are skipped.
               if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV42GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
               {
                  context.StatusMessage( "GAMTrace-GAMCheckAccessToken - External TOKEN - Authorization header not found") ;
               }
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 112;
               AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
         }
         else
         {
            if ( AV42GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMCheckAccessToken - Internal TOKEN") ;
            }
            // A blank token on the internal path also produces error 112, without any repository
            // lookup.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34OauthToken)) )
            {
               if ( AV42GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMCheckAccessToken - Internal TOKEN - Authorization header not found") ;
               }
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 112;
               AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
            else
            {
               // When S111 sets returnInSub, the procedure cleans up and returns without saving
               // the repository errors.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // The repository setting decides whether the trimmed token is sent as the external
               // token or as the access token in the session parameters.
               if ( AV9CacheRepository.gxTpr_Useexternaltokeninmobileapps )
               {
                  AV13SessionPar.gxTpr_Externaltoken = StringUtil.Trim( AV34OauthToken);
               }
               else
               {
                  AV13SessionPar.gxTpr_Accesstoken = StringUtil.Trim( AV34OauthToken);
               }
               AV13SessionPar.gxTpr_Mode = "CHKGIVTOKEN";
               AV13SessionPar.gxTpr_Type = 3;
               // The session read uses the fixed mode "CHKGIVTOKEN" and type 3. Any errors it
               // returns become the procedure's errors.
               new gamsessionapiread(context ).execute(  AV9CacheRepository,  AV13SessionPar, out  AV12Session, out  AV11Errors) ;
               if ( AV11Errors.Count == 0 )
               {
                  GXt_SdtApplicationSDT1 = AV31Application;
                  // The application is loaded through a temporary passed by ref, keyed by the
                  // session's application id. AV38AppGUID is still empty from initialize.
                  new gamgetcacheapplicationdata(context ).execute(  AV9CacheRepository,  AV12Session.gxTpr_Applicationid,  AV38AppGUID,  "", ref  GXt_SdtApplicationSDT1) ;
                  AV31Application = GXt_SdtApplicationSDT1;
               }
            }
         }
         if ( AV11Errors.Count == 0 )
         {
            // With useDefaultSSORest, no client application was resolved, so the GUID and
            // revocation checks are skipped.
            if ( ! AV59useDefaultSSORest )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31Application.gxTpr_Guid)) )
               {
                  // A revocation date other than DateTime.MinValue means the client was revoked,
                  // which gives error 111. An empty GUID gives error 39 instead.
                  if ( ! ( AV31Application.gxTpr_Clientrevoked == DateTime.MinValue ) )
                  {
                     AV10Error = new SdtErrorSDT(context);
                     AV10Error.gxTpr_Code = 111;
                     AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
                     AV11Errors.Add(AV10Error, 0);
                  }
               }
               else
               {
                  AV10Error = new SdtErrorSDT(context);
                  AV10Error.gxTpr_Code = 39;
                  AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
                  AV11Errors.Add(AV10Error, 0);
               }
            }
            if ( AV11Errors.Count == 0 )
            {
               AV18isOK = true;
            }
         }
         // Every failure that reaches this point saves its error list, including failures where
         // the header check found no token.
         if ( ! AV18isOK )
         {
            new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
         }
         // The closing trace depends on the repository's tracing flag rather than the general
         // setting. It prints isOK and the errors as JSON.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isOK:" + StringUtil.BoolToStr( AV18isOK)) ;
            context.StatusMessage( "GAMTrace-&Errors:" + AV11Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==++-GAMCheckAccessToken ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Picks the repository and opens its connection. A GUID from the header is used directly,
      /// and a failure there sets returnInSub. Without one, the GUID is derived from the token and
      /// loaded with the second flag false. If that fails, the errors are cleared, the GUID is
      /// blanked and the load is retried with the flag true. Example: a token whose repository
      /// fails to load but whose retry succeeds leaves returnInSub false and AV11Errors empty.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35RepositoryGUID)) )
         {
            new gamgetrepositoryandsetconnection(context ).execute( false,  true, ref  AV35RepositoryGUID, out  AV9CacheRepository, out  AV11Errors) ;
            if ( AV11Errors.Count > 0 )
            {
               returnInSub = true;
               if (true) return;
            }
            if ( AV42GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMCheckAccessToken - &RepositoryGUID from HEADER:" + AV35RepositoryGUID) ;
            }
         }
         else
         {
            new gamgetrepositoryguidgiventoken(context ).execute(  AV34OauthToken, out  AV35RepositoryGUID) ;
            new gamgetrepositoryandsetconnection(context ).execute( false,  false, ref  AV35RepositoryGUID, out  AV9CacheRepository, out  AV11Errors) ;
            if ( AV11Errors.Count == 0 )
            {
               if ( AV42GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMCheckAccessToken - &RepositoryGUID from TOKEN:" + AV35RepositoryGUID) ;
               }
            }
            else
            {
               AV11Errors.Clear();
               AV35RepositoryGUID = "";
               new gamgetrepositoryandsetconnection(context ).execute( false,  true, ref  AV35RepositoryGUID, out  AV9CacheRepository, out  AV11Errors) ;
               if ( AV11Errors.Count > 0 )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance, then calls ExitApp.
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
      /// Gives every field a fresh empty value so no state carries over between calls. AV62Pgmname
      /// ends as the procedure name used in the general log entry.
      /// </summary>
      public override void initialize( )
      {
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV42GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
         AV47GUIDRepServer = "";
         AV33ApplicationClientId = "";
         AV34OauthToken = "";
         AV48GAMArraySpecialToken = new GxSimpleCollection<string>();
         AV35RepositoryGUID = "";
         AV9CacheRepository = new SdtCacheRepository(context);
         AV31Application = new SdtApplicationSDT(context);
         AV60CurrentApplication = new SdtApplicationSDT(context);
         AV61WebAppErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV12Session = new SdtSessionSDT(context);
         AV62Pgmname = "";
         AV10Error = new SdtErrorSDT(context);
         AV13SessionPar = new SdtAPISessionParSDT(context);
         GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
         AV38AppGUID = "";
         GXt_char2 = "";
         AV62Pgmname = "GAMCheckAccessToken";
      }

      /// <summary>
      /// Service type taken from the header. Values 2 and 3 select the external-token path, and
      /// every other value takes the internal path.
      /// </summary>
      private short AV41GAMServiceTypesHeader ;
      private string AV47GUIDRepServer ;
      private string AV33ApplicationClientId ;
      private string AV35RepositoryGUID ;
      private string AV62Pgmname ;
      private string AV38AppGUID ;
      private string GXt_char2 ;
      private bool AV18isOK ;
      private bool AV59useDefaultSSORest ;
      /// <summary>
      /// Set by S111 to tell ExecutePrivate to stop after a repository load fails.
      /// </summary>
      private bool returnInSub ;
      private string AV58AccessToken ;
      private string AV34OauthToken ;
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtGAMGeneralSettingSDT AV42GAMGeneralSettingSDT ;
      private GxSimpleCollection<string> AV48GAMArraySpecialToken ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtApplicationSDT AV31Application ;
      private SdtApplicationSDT AV60CurrentApplication ;
      private GXBaseCollection<SdtErrorSDT> AV61WebAppErrors ;
      private SdtSessionSDT AV12Session ;
      private SdtErrorSDT AV10Error ;
      private SdtAPISessionParSDT AV13SessionPar ;
      private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
   }

}
