/*
 * Checks an incoming access token and resolves the repository, application and session it belongs
 * to, reporting the outcome through an isOK flag and an error collection. ExecutePrivate first
 * loads the general settings and splits the request header into a service type, repository GUID,
 * client id, OAuth token and API key. It then takes one of three paths: an external token for
 * service types 2 and 3, an API key, or an internal token that relies on S111 to pick the
 * repository before the session is read. Working values live in instance fields shared by
 * ExecutePrivate and S111, and S111 uses returnInSub to tell its caller to stop. A second
 * procedure, repositorylogintwitter, looks up the Twitter authentication type name and passes it
 * to repositorylogin.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Runs as a procedure whose inputs and outputs are copied through instance fields, so one call
   /// to execute or executeSubmit uses the whole set of fields.
   /// </summary>
   public class gamcheckaccesstoken_internal : GXProcedure
   {
      /// <summary>
      /// Creates and owns its own context, so IsMain is true and cleanup will close that context's
      /// connections.
      /// </summary>
      public gamcheckaccesstoken_internal( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Runs inside a caller's context, so IsMain is false and cleanup leaves the shared
      /// connections open.
      /// </summary>
      public gamcheckaccesstoken_internal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Seeds the outputs with empty objects and isOK false, then runs synchronously; initialize
      /// replaces the repository, application, session and error objects created here with new
      /// empty ones before ExecutePrivate runs, so the outputs are whatever the run leaves in those
      /// fields.
      /// </summary>
      public void execute( string aP0_AccessToken ,
                           out SdtCacheRepository aP1_CacheRepository ,
                           out SdtApplicationSDT aP2_Application ,
                           out SdtSessionSDT aP3_Session ,
                           out bool aP4_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV8AccessToken = aP0_AccessToken;
         this.AV13CacheRepository = new SdtCacheRepository(context) ;
         this.AV10Application = new SdtApplicationSDT(context) ;
         this.AV27Session = new SdtSessionSDT(context) ;
         this.AV21isOK = false ;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_CacheRepository=this.AV13CacheRepository;
         aP2_Application=this.AV10Application;
         aP3_Session=this.AV27Session;
         aP4_isOK=this.AV21isOK;
         aP5_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Same run as execute, but also returns the error collection; the errors out argument is
      /// written into the private aP5_Errors field, and the returned value is the same AV15Errors
      /// object.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_AccessToken ,
                                                       out SdtCacheRepository aP1_CacheRepository ,
                                                       out SdtApplicationSDT aP2_Application ,
                                                       out SdtSessionSDT aP3_Session ,
                                                       out bool aP4_isOK )
      {
         execute(aP0_AccessToken, out aP1_CacheRepository, out aP2_Application, out aP3_Session, out aP4_isOK, out aP5_Errors);
         return AV15Errors ;
      }

      /// <summary>
      /// Sets the same inputs as execute but hands the run to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly, then copies the fields out.
      /// </summary>
      public void executeSubmit( string aP0_AccessToken ,
                                 out SdtCacheRepository aP1_CacheRepository ,
                                 out SdtApplicationSDT aP2_Application ,
                                 out SdtSessionSDT aP3_Session ,
                                 out bool aP4_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV8AccessToken = aP0_AccessToken;
         this.AV13CacheRepository = new SdtCacheRepository(context) ;
         this.AV10Application = new SdtApplicationSDT(context) ;
         this.AV27Session = new SdtSessionSDT(context) ;
         this.AV21isOK = false ;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_CacheRepository=this.AV13CacheRepository;
         aP2_Application=this.AV10Application;
         aP3_Session=this.AV27Session;
         aP4_isOK=this.AV21isOK;
         aP5_Errors=this.AV15Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Settings are read first because both the tracing checks and the header parser depend on
         // them.
         new GeneXus.Security.API.gamgetgamgeneralsetting(context ).execute( out  AV17GAMGeneralSettingSDT) ;
         // isOK stays false unless one of the two final success checks sets it.
         AV21isOK = false;
         new GeneXus.Security.API.gamvalidgenexusagentheader(context ).execute(  AV17GAMGeneralSettingSDT,  AV8AccessToken, out  AV18GAMServiceTypesHeader, out  AV19GUIDRepServer, out  AV11ApplicationClientId, out  AV23OauthToken, out  AV37APIkey, out  AV16GAMArraySpecialToken) ;
         // Tracing needs both the settings flag and debug logging; the token values are replaced
         // by MaskedSecret so they never reach the log.
         if ( ( AV17GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
         {
            AV40GAMDictionary=new SdtGAMDictionary(context);
            AV40GAMDictionary.set("AccessToken", MaskedSecret);
            AV40GAMDictionary.set("OAuthToken", MaskedSecret);
            AV40GAMDictionary.set("GUIDRepServer", AV19GUIDRepServer);
            AV40GAMDictionary.set("ApplicationClientId", AV11ApplicationClientId);
            AV40GAMDictionary.set("GAMServiceTypesHeader", AV18GAMServiceTypesHeader);
            new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Method", "$genexus.security.api."+AV41Pgmname, 5, AV40GAMDictionary.tojsonstring());
         }
         // The repository GUID starts as the header value and may be replaced by the ref calls
         // below or by S111.
         AV25RepositoryGUID = AV19GUIDRepServer;
         // Only service types 2 and 3 use an external token; every other value goes to the API key
         // or internal-token path.
         if ( ( AV18GAMServiceTypesHeader == 2 ) || ( AV18GAMServiceTypesHeader == 3 ) )
         {
            // RTrim makes a whitespace-only token count as missing, which leads to error 112.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23OauthToken)) )
            {
               if ( ( AV17GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).write("GAMCheckAccessToken_internal-External-TOKEN", "$genexus.security.api."+AV41Pgmname, 5);
               }
               // On failure this returns early through cleanup, which skips gamsaverepositoryerror
               // and the End_Method log and leaves isOK false.
               new GeneXus.Security.API.gamgetrepositoryandsetconnection(context ).execute(  false,  true, ref  AV25RepositoryGUID, out  AV13CacheRepository, out  AV15Errors) ;
               if ( AV15Errors.Count > 0 )
               {
                  cleanup();
                  if (true) return;
               }
               if ( ( AV17GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
               {
                  AV40GAMDictionary=new SdtGAMDictionary(context);
                  AV40GAMDictionary.set("GUID", AV25RepositoryGUID);
                  new GeneXus.Core.genexus.common.SdtLog(context).write("Repository", "$genexus.security.api."+AV41Pgmname, 5, AV40GAMDictionary.tojsonstring());
               }
               new GeneXus.Security.API.gamgetapplicationbyclientid(context ).execute(  AV13CacheRepository,  AV11ApplicationClientId, out  AV10Application, out  AV15Errors) ;
               if ( AV15Errors.Count > 0 )
               {
                  // A code 236 failure is forgiven only when the repository allows SSO REST for
                  // undefined client ids and the web application has SSO REST enabled in "client"
                  // mode; then the errors are cleared and the default SSO REST flag is set. Errors
                  // from gamgetwebapplication go to a separate collection and do not affect the
                  // result.
                  if ( ((SdtErrorSDT)AV15Errors.Item(1)).gxTpr_Code == 236 )
                  {
                     if ( AV13CacheRepository.gxTpr_Enablessorestaccessforundefinedclientids )
                     {
                        new GeneXus.Security.API.gamgetwebapplication(context ).execute(  AV13CacheRepository, out  AV31CurrentApplication, out  AV32WebAppErrors) ;
                        if ( (AV31CurrentApplication.gxTpr_Ssorestenable) && ( StringUtil.StrCmp(AV31CurrentApplication.gxTpr_Ssorestmode, "client") == 0 ) )
                        {
                           AV30useDefaultSSORest = true;
                           AV15Errors.Clear();
                        }
                     }
                  }
               }
               // Token validation runs only when repository and application lookup left no errors.
               if ( AV15Errors.Count == 0 )
               {
                  if ( AV18GAMServiceTypesHeader == 2 )
                  {
                     // Type 2 validates the token through the STS check; type 3 uses the SSO REST
                     // check, which also receives the default SSO REST flag.
                     new GeneXus.Security.API.gamstsvalidclientapplicationaccesstoken(context ).execute(  AV13CacheRepository,  AV23OauthToken,  AV10Application, out  AV27Session, out  AV15Errors) ;
                  }
                  else if ( AV18GAMServiceTypesHeader == 3 )
                  {
                     new GeneXus.Security.API.gamssorestvalidclientapplicationaccesstoken(context ).execute(  AV13CacheRepository,  AV30useDefaultSSORest,  AV23OauthToken,  AV10Application, out  AV27Session, out  AV15Errors) ;
                  }
                  else
                  {
                     new GeneXus.Security.API.gamgenerategenerallog(context ).execute(  AV41Pgmname,  "Reading-Header-with-Token:"+MaskedSecret) ;
                     AV14Error = new SdtErrorSDT(context);
                     AV14Error.gxTpr_Code = 122;
                     AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV14Error.gxTpr_Code);
                     AV15Errors.Add(AV14Error, 0);
                  }
               }
            }
            else
            {
               // Reached when the header named an external token type but carried no token; error
               // 112 is added and isOK stays false.
               if ( ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV17GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).write("External-TOKEN-Authorization-header-not-found", "$genexus.security.api."+AV41Pgmname, 5);
               }
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 112;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37APIkey)) )
            {
               if ( ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV17GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
               {
                  AV40GAMDictionary=new SdtGAMDictionary(context);
                  AV40GAMDictionary.set("APIkey", MaskedSecret);
                  new GeneXus.Core.genexus.common.SdtLog(context).write("External-TOKEN-Authorization-header-not-found", "$genexus.security.api."+AV41Pgmname, 5);
               }
               // One call resolves the repository, application and session for the key, starting
               // from the repository GUID taken from the header.
               new GeneXus.Security.API.gamcheckapikey(context ).execute(  AV17GAMGeneralSettingSDT,  AV25RepositoryGUID,  AV37APIkey, out  AV13CacheRepository, out  AV10Application, out  AV27Session, out  AV15Errors) ;
            }
            else
            {
               if ( ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV17GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).write("INTERNAL-TOKEN", "$genexus.security.api."+AV41Pgmname, 5);
               }
               // The internal path also needs a token; without one error 112 is added and nothing
               // is looked up.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23OauthToken)) )
               {
                  if ( ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV17GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).write("GAMCheckAccessToken_internal-INTERNAL-TOKEN-Authorization-header-not-found", "$genexus.security.api."+AV41Pgmname, 5);
                  }
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 112;
                  AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
               else
               {
                  /* Execute user subroutine: S111 */
                  S111 ();
                  // S111 sets returnInSub when no repository could be connected; the run stops
                  // here with S111's errors in AV15Errors and isOK false.
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
                  // The repository setting decides whether the trimmed token is sent as the
                  // external token or as the access token.
                  if ( AV13CacheRepository.gxTpr_Useexternaltokeninmobileapps )
                  {
                     AV28SessionPar.gxTpr_Externaltoken = StringUtil.Trim( AV23OauthToken);
                  }
                  else
                  {
                     AV28SessionPar.gxTpr_Accesstoken = StringUtil.Trim( AV23OauthToken);
                  }
                  // Mode CHKGIVTOKEN with type 3 asks gamsessionapiread for the session that owns
                  // the given token.
                  AV28SessionPar.gxTpr_Mode = "CHKGIVTOKEN";
                  AV28SessionPar.gxTpr_Type = 3;
                  new GeneXus.Security.API.gamsessionapiread(context ).execute(  AV13CacheRepository,  AV28SessionPar, out  AV27Session, out  AV15Errors) ;
                  if ( AV15Errors.Count == 0 )
                  {
                     // The application is loaded by the session's application id into a temporary
                     // passed by ref and then copied back; AV9AppGUID is still the empty string
                     // set in initialize.
                     GXt_SdtApplicationSDT1 = AV10Application;
                     new GeneXus.Security.API.gamgetcacheapplicationdata(context ).execute(  AV13CacheRepository,  AV27Session.gxTpr_Applicationid,  AV9AppGUID,  "", ref  GXt_SdtApplicationSDT1) ;
                     AV10Application = GXt_SdtApplicationSDT1;
                  }
               }
            }
         }
         // With an API key, success only requires an empty error list; the user, revocation and
         // application GUID checks below are skipped.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37APIkey)) )
         {
            if ( AV15Errors.Count == 0 )
            {
               AV21isOK = true;
            }
         }
         else
         {
            if ( AV15Errors.Count == 0 )
            {
               // A non-blank user GUID is added to the log context for later log entries.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Session.gxTpr_User.gxTpr_Guid)) )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).setcontext("UserGUID", AV27Session.gxTpr_User.gxTpr_Guid);
               }
               // With the default SSO REST fallback there is no application for the client id, so
               // the application checks are skipped.
               if ( AV30useDefaultSSORest )
               {
               }
               else
               {
                  // A blank application GUID adds error 39; a revocation date other than
                  // DateTime.MinValue adds error 111. Either one keeps isOK false.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Application.gxTpr_Guid)) )
                  {
                     if ( DateTime.MinValue == AV10Application.gxTpr_Clientrevoked )
                     {
                     }
                     else
                     {
                        AV14Error = new SdtErrorSDT(context);
                        AV14Error.gxTpr_Code = 111;
                        AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV14Error.gxTpr_Code);
                        AV15Errors.Add(AV14Error, 0);
                     }
                  }
                  else
                  {
                     AV14Error = new SdtErrorSDT(context);
                     AV14Error.gxTpr_Code = 39;
                     AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV14Error.gxTpr_Code);
                     AV15Errors.Add(AV14Error, 0);
                  }
               }
               if ( AV15Errors.Count == 0 )
               {
                  AV21isOK = true;
               }
            }
         }
         // Every failure that reaches this point is passed to gamsaverepositoryerror; early
         // returns above do not get here.
         if ( ! AV21isOK )
         {
            new GeneXus.Security.API.gamsaverepositoryerror(context ).execute(  AV15Errors) ;
         }
         // The closing trace records isOK and the errors; either repository or general tracing is
         // enough.
         if ( ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV17GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
         {
            AV40GAMDictionary=new SdtGAMDictionary(context);
            AV40GAMDictionary.set("isOK", AV21isOK);
            AV40GAMDictionary.set("Errors", AV15Errors);
            new GeneXus.Core.genexus.common.SdtLog(context).write("End_Method", "$genexus.security.api."+AV41Pgmname, 5, AV40GAMDictionary.tojsonstring());
         }
         cleanup();
      }

      /// <summary>
      /// Picks the repository for an internal token. A GUID from the header is used directly, and a
      /// failure stops the run. Otherwise the GUID is taken from the token and tried with the
      /// second flag false; if that fails, the errors are cleared and an empty GUID is retried with
      /// the flag true, and only a failure of that retry stops the run. For example, if the token's
      /// GUID fails to connect, the run continues with the empty-GUID lookup.
      /// </summary>
      protected void S111( )
      {
         /* 'CHECK-ACCESS-WITH-REPOSITORY-GUID-HEADER' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25RepositoryGUID)) )
         {
            new GeneXus.Security.API.gamgetrepositoryandsetconnection(context ).execute(  false,  true, ref  AV25RepositoryGUID, out  AV13CacheRepository, out  AV15Errors) ;
            if ( AV15Errors.Count > 0 )
            {
               returnInSub = true;
               if (true) return;
            }
            if ( ( AV17GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).write("RepositoryGUID from HEADER:"+StringUtil.Trim( AV25RepositoryGUID), "$genexus.security.api."+AV41Pgmname, 5);
            }
         }
         else
         {
            GXt_char2 = AV25RepositoryGUID;
            new GeneXus.Security.API.gamgetrepositoryguidgiventoken(context ).execute(  AV23OauthToken, out  GXt_char2) ;
            AV25RepositoryGUID = GXt_char2;
            new GeneXus.Security.API.gamgetrepositoryandsetconnection(context ).execute(  false,  false, ref  AV25RepositoryGUID, out  AV13CacheRepository, out  AV15Errors) ;
            if ( AV15Errors.Count == 0 )
            {
               if ( ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV17GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).write("RepositoryGUID from TOKEN:"+StringUtil.Trim( AV25RepositoryGUID), "$genexus.security.api."+AV41Pgmname, 5);
               }
            }
            else
            {
               AV15Errors.Clear();
               AV25RepositoryGUID = "";
               new GeneXus.Security.API.gamgetrepositoryandsetconnection(context ).execute(  false,  true, ref  AV25RepositoryGUID, out  AV13CacheRepository, out  AV15Errors) ;
               if ( AV15Errors.Count > 0 )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, then calls
      /// ExitApp; ExecutePrivate calls it on every exit path.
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
      /// Resets every working field to an empty value so nothing carries over from a previous run,
      /// and sets the program name used in each log source string.
      /// </summary>
      public override void initialize( )
      {
         AV13CacheRepository = new SdtCacheRepository(context);
         AV10Application = new SdtApplicationSDT(context);
         AV27Session = new SdtSessionSDT(context);
         AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV17GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
         AV19GUIDRepServer = "";
         AV11ApplicationClientId = "";
         AV23OauthToken = "";
         AV37APIkey = "";
         AV16GAMArraySpecialToken = new GxSimpleCollection<string>();
         AV40GAMDictionary = new SdtGAMDictionary(context);
         AV41Pgmname = "";
         AV25RepositoryGUID = "";
         AV31CurrentApplication = new SdtApplicationSDT(context);
         AV32WebAppErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV14Error = new SdtErrorSDT(context);
         AV28SessionPar = new SdtAPISessionParSDT(context);
         GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
         AV9AppGUID = "";
         GXt_char2 = "";
         AV41Pgmname = "GAMCheckAccessToken_internal";
         AV41Pgmname = "GAMCheckAccessToken_internal";
      }

      /// <summary>
      /// Replaces token, OAuth token and API key values in trace output.
      /// </summary>
      private const string MaskedSecret = "********" ;
      /// <summary>
      /// Service type from the header; 2 and 3 select the external-token path.
      /// </summary>
      private short AV18GAMServiceTypesHeader ;
      private string AV19GUIDRepServer ;
      private string AV11ApplicationClientId ;
      private string AV41Pgmname ;
      private string AV25RepositoryGUID ;
      private string AV9AppGUID ;
      private string GXt_char2 ;
      private bool AV21isOK ;
      /// <summary>
      /// Set when the code 236 failure was forgiven; it makes the final checks skip the application
      /// GUID and revocation tests.
      /// </summary>
      private bool AV30useDefaultSSORest ;
      /// <summary>
      /// Set by S111 to tell ExecutePrivate to stop; S111 clears it on entry.
      /// </summary>
      private bool returnInSub ;
      private string AV8AccessToken ;
      private string AV23OauthToken ;
      private string AV37APIkey ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtApplicationSDT AV10Application ;
      private SdtSessionSDT AV27Session ;
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private SdtGAMGeneralSettingSDT AV17GAMGeneralSettingSDT ;
      private GxSimpleCollection<string> AV16GAMArraySpecialToken ;
      private SdtGAMDictionary AV40GAMDictionary ;
      private SdtApplicationSDT AV31CurrentApplication ;
      private GXBaseCollection<SdtErrorSDT> AV32WebAppErrors ;
      private SdtErrorSDT AV14Error ;
      private SdtAPISessionParSDT AV28SessionPar ;
      private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
      /// <summary>
      /// Private fields that share the names of the out parameters; executeUdp writes the errors
      /// out argument into aP5_Errors.
      /// </summary>
      private SdtCacheRepository aP1_CacheRepository ;
      private SdtApplicationSDT aP2_Application ;
      private SdtSessionSDT aP3_Session ;
      private bool aP4_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
   }

   /// <summary>
   /// Logs in against the repository using the authentication type registered under "Twitter";
   /// execute takes no parameters and returns nothing.
   /// </summary>
   public class repositorylogintwitter : GXProcedure
   {
      /// <summary>
      /// Owns its own context, so cleanup closes the connections.
      /// </summary>
      public repositorylogintwitter( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public repositorylogintwitter( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Hands the run to SubmitImpl instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The repository object from initialize is passed by ref and filled in; on failure the
         // errors are saved and the run ends before any login.
         new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV17CacheRepository, out  AV16CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            new GeneXus.Security.API.gamsaverepositoryerror(context ).execute(  AV11Errors) ;
            cleanup();
            if (true) return;
         }
         new GeneXus.Security.API.gamgetauthtypenamegivenauthtype(context ).execute(  AV17CacheRepository,  "Twitter", out  AV8UserAutTypeName, out  AV11Errors) ;
         // Errors from the type-name lookup are discarded, so a failed lookup still goes on to
         // repositorylogin with whatever name was returned.
         AV11Errors.Clear();
         AV14AdditionalParameters.gxTpr_Authenticationtypename = AV8UserAutTypeName;
         // User name and password are the empty strings set in initialize; the result flag and
         // errors stay in fields and are not handed back.
         new GeneXus.Security.API.repositorylogin(context ).execute(  AV9UserName,  AV10UserPassword,  AV14AdditionalParameters, out  AV12isOK, out  AV11Errors) ;
         cleanup();
      }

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
      /// Resets the working fields; the user name and password are set only here.
      /// </summary>
      public override void initialize( )
      {
         AV17CacheRepository = new SdtCacheRepository(context);
         AV16CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV8UserAutTypeName = "";
         AV14AdditionalParameters = new SdtLoginAdditionalParametersSDT(context);
         AV9UserName = "";
         AV10UserPassword = "";
      }

      private string AV8UserAutTypeName ;
      private string AV10UserPassword ;
      private bool AV12isOK ;
      private string AV9UserName ;
      private SdtCacheRepository AV17CacheRepository ;
      private SdtCacheConnectionCli AV16CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtLoginAdditionalParametersSDT AV14AdditionalParameters ;
   }

}
