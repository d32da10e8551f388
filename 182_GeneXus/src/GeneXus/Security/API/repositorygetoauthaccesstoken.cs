/*
 * Issues an OAuth 2.0 access token for a user name and password after checking the requesting
 * client application and the authentication type. ExecutePrivate loads the repository through
 * gamgetrepositoryconnection and stops at once if that call reports errors. Otherwise it validates
 * the authentication type name, finds the application by client id, and compares its stored secret
 * with the one supplied. It then resolves the authentication type and hands the assembled inputs
 * to gamgetoauthaccesstoken. Each failed check appends a coded SdtErrorSDT to the shared error
 * collection instead of throwing. The session, token and errors reach the caller through out
 * parameters or, in executeUdp, the return value.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class repositorygetoauthaccesstoken : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: owns a new context with loaded data stores, so cleanup closes its
      /// connections.
      /// </summary>
      public repositorygetoauthaccesstoken( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry point: runs inside the caller's context, and cleanup leaves its connections
      /// open.
      /// </summary>
      public repositorygetoauthaccesstoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_UserName ,
                           string aP1_UserPassword ,
                           SdtLoginAdditionalParametersSDT aP2_LoginAdditionalParameters ,
                           SdtOauthAdditionalParametersSDT aP3_OauthAdditionlParameters ,
                           out SdtSessionSDT aP4_Session ,
                           out SdtOauth20AccessTokenSDT aP5_GAMOauth20AccessTokenSDT ,
                           out GXBaseCollection<SdtErrorSDT> aP6_Errors )
      {
         this.AV20UserName = aP0_UserName;
         this.AV21UserPassword = aP1_UserPassword;
         this.AV16LoginAdditionalParameters = aP2_LoginAdditionalParameters;
         this.AV17OauthAdditionlParameters = aP3_OauthAdditionlParameters;
         // Outputs are created before initialize runs, and initialize creates them again, so every
         // call starts with an empty session, an empty token and no errors.
         this.AV19Session = new SdtSessionSDT(context) ;
         this.AV30GAMOauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context) ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP4_Session=this.AV19Session;
         aP5_GAMOauth20AccessTokenSDT=this.AV30GAMOauth20AccessTokenSDT;
         aP6_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Returns the error collection; an empty collection means no check added an error. The
      /// session and token still come back through out parameters.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserName ,
                                                       string aP1_UserPassword ,
                                                       SdtLoginAdditionalParametersSDT aP2_LoginAdditionalParameters ,
                                                       SdtOauthAdditionalParametersSDT aP3_OauthAdditionlParameters ,
                                                       out SdtSessionSDT aP4_Session ,
                                                       out SdtOauth20AccessTokenSDT aP5_GAMOauth20AccessTokenSDT )
      {
         execute(aP0_UserName, aP1_UserPassword, aP2_LoginAdditionalParameters, aP3_OauthAdditionlParameters, out aP4_Session, out aP5_GAMOauth20AccessTokenSDT, out aP6_Errors);
         return AV13Errors ;
      }

      public void executeSubmit( string aP0_UserName ,
                                 string aP1_UserPassword ,
                                 SdtLoginAdditionalParametersSDT aP2_LoginAdditionalParameters ,
                                 SdtOauthAdditionalParametersSDT aP3_OauthAdditionlParameters ,
                                 out SdtSessionSDT aP4_Session ,
                                 out SdtOauth20AccessTokenSDT aP5_GAMOauth20AccessTokenSDT ,
                                 out GXBaseCollection<SdtErrorSDT> aP6_Errors )
      {
         this.AV20UserName = aP0_UserName;
         this.AV21UserPassword = aP1_UserPassword;
         this.AV16LoginAdditionalParameters = aP2_LoginAdditionalParameters;
         this.AV17OauthAdditionlParameters = aP3_OauthAdditionlParameters;
         this.AV19Session = new SdtSessionSDT(context) ;
         this.AV30GAMOauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context) ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP4_Session=this.AV19Session;
         aP5_GAMOauth20AccessTokenSDT=this.AV30GAMOauth20AccessTokenSDT;
         aP6_Errors=this.AV13Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV8isOK = false;
         // AV12CacheRepository is passed by ref and filled here; every later step reads tracing
         // flags, the GUID and the applications from it.
         new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV13Errors) ;
         // On a connection failure the method returns early, so neither trace block runs and the
         // caller receives the empty session and token along with these errors.
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // Tracing writes the user name and both parameter SDTs as JSON but leaves out the
            // password.
            context.StatusMessage( "GAMTrace-==+++RepositoryGetOauthAccessToken ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+AV20UserName) ;
            context.StatusMessage( "GAMTrace-Parm3:"+AV16LoginAdditionalParameters.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-Parm4:"+AV17OauthAdditionlParameters.ToJSonString(false, true)) ;
            new gamgetstacktrace(context ).execute();
         }
         AV26ApplicationCliId = AV17OauthAdditionlParameters.gxTpr_Clientid;
         AV27ApplicationCliSecret = AV17OauthAdditionlParameters.gxTpr_Clientsecret;
         // C# cannot pass a property by ref, so the name is copied into a temporary, passed by
         // ref, and then written back. This way any change the validator makes to the name reaches
         // the later lookup.
         GXt_char1 = AV16LoginAdditionalParameters.gxTpr_Authenticationtypename;
         new gamvalidrepositoryauthenticationtype(context ).execute(  AV12CacheRepository,  false, out  AV34MasterAuthRepositoryGUID, ref  GXt_char1, out  AV32AuthenticationType, out  AV33isValidAuthType) ;
         AV16LoginAdditionalParameters.gxTpr_Authenticationtypename = GXt_char1;
         // An invalid type adds error code 3 and skips the application lookup entirely.
         if ( AV33isValidAuthType )
         {
            new gamgetapplicationbyclientid(context ).execute(  AV12CacheRepository,  AV26ApplicationCliId, out  AV25Application, out  AV13Errors) ;
            // If the lookup reports errors, no further error is added; the lookup's own errors are
            // what the caller sees.
            if ( AV13Errors.Count == 0 )
            {
               // The secrets must match exactly, and StrCmp must return 0. A mismatch adds error
               // code 116 and no token is requested.
               if ( StringUtil.StrCmp(AV25Application.gxTpr_Clientsecret, AV27ApplicationCliSecret) == 0 )
               {
                  // Uses the possibly rewritten name from the write-back above; if no type matches
                  // it, error code 3 is added, the same code as an invalid type.
                  if ( new gamgetauthtypegivenauthtypename(context).executeUdp(  AV12CacheRepository,  AV16LoginAdditionalParameters.gxTpr_Authenticationtypename, out  AV10AutType) )
                  {
                     // The authentication SDT takes its type name from the validated type record,
                     // while the token request carries the type that was resolved from the login
                     // name.
                     AV14GAMOauthAuthentication_in.gxTpr_Repository = AV12CacheRepository.gxTpr_Guid;
                     AV14GAMOauthAuthentication_in.gxTpr_Authenticationtypename = AV32AuthenticationType.gxTpr_Name;
                     AV14GAMOauthAuthentication_in.gxTpr_Properties = AV16LoginAdditionalParameters.gxTpr_Properties;
                     AV29GAMGetOauthAccessToken_IN.gxTpr_Authenticationtype = AV10AutType;
                     AV29GAMGetOauthAccessToken_IN.gxTpr_Username = AV20UserName;
                     AV29GAMGetOauthAccessToken_IN.gxTpr_Userpassword = AV21UserPassword;
                     AV29GAMGetOauthAccessToken_IN.gxTpr_Scope = AV17OauthAdditionlParameters.gxTpr_Scope;
                     // A fixed session type and the flags below are sent with every request. No
                     // web session is used and two-step login is off, so the whole login happens
                     // in this one call.
                     AV29GAMGetOauthAccessToken_IN.gxTpr_Sessiontype = 3;
                     AV29GAMGetOauthAccessToken_IN.gxTpr_Notusewebsession = true;
                     AV29GAMGetOauthAccessToken_IN.gxTpr_Login2steps = false;
                     AV29GAMGetOauthAccessToken_IN.gxTpr_Repositoryssorest = AV12CacheRepository.gxTpr_Guid;
                     AV29GAMGetOauthAccessToken_IN.gxTpr_Oauthtype = "v20";
                     // Replaces the session, token, isOK flag and error collection with what this
                     // call returns, so errors added before this point are never present on this
                     // path.
                     new gamgetoauthaccesstoken(context ).execute(  AV12CacheRepository,  AV25Application,  AV14GAMOauthAuthentication_in,  AV29GAMGetOauthAccessToken_IN, out  AV18RedirURL, out  AV24AccessCode, out  AV19Session, out  AV30GAMOauth20AccessTokenSDT, out  AV8isOK, out  AV13Errors) ;
                  }
                  else
                  {
                     AV28Error = new SdtErrorSDT(context);
                     AV28Error.gxTpr_Code = 3;
                     // The message text comes from the error-message domain for the numeric code,
                     // so the code and the text cannot drift apart.
                     AV28Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context, AV28Error.gxTpr_Code);
                     AV13Errors.Add(AV28Error, 0);
                  }
               }
               else
               {
                  AV28Error = new SdtErrorSDT(context);
                  AV28Error.gxTpr_Code = 116;
                  AV28Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context, AV28Error.gxTpr_Code);
                  AV13Errors.Add(AV28Error, 0);
               }
            }
         }
         else
         {
            AV28Error = new SdtErrorSDT(context);
            AV28Error.gxTpr_Code = 3;
            AV28Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context, AV28Error.gxTpr_Code);
            AV13Errors.Add(AV28Error, 0);
         }
         // This closing trace runs on every path except the early return after a connection
         // failure. It shows the final session, token and errors.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Session:"+AV19Session.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-&Oauth20AccessToken:"+AV30GAMOauth20AccessTokenSDT.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-&Errors:"+AV13Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==++-RepositoryGetOauthAccessToken ====== END !!!") ;
         }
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
      /// Resets every working variable so that no state from an earlier run of the same instance
      /// leaks into this one.
      /// </summary>
      public override void initialize( )
      {
         AV19Session = new SdtSessionSDT(context);
         AV30GAMOauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV12CacheRepository = new SdtCacheRepository(context);
         AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV26ApplicationCliId = "";
         AV27ApplicationCliSecret = "";
         AV34MasterAuthRepositoryGUID = "";
         GXt_char1 = "";
         AV32AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV25Application = new SdtApplicationSDT(context);
         AV10AutType = "";
         AV14GAMOauthAuthentication_in = new SdtGAMOauthAuthentication_in(context);
         AV29GAMGetOauthAccessToken_IN = new SdtGAMGetOauthAccessToken_IN(context);
         AV18RedirURL = "";
         AV24AccessCode = "";
         AV28Error = new SdtErrorSDT(context);
      }

      private bool AV8isOK ;
      private bool AV33isValidAuthType ;
      private string AV21UserPassword ;
      private string AV10AutType ;
      private string AV26ApplicationCliId ;
      private string AV27ApplicationCliSecret ;
      private string AV34MasterAuthRepositoryGUID ;
      /// <summary>
      /// Temporary used only to pass the authentication type name by ref.
      /// </summary>
      private string GXt_char1 ;
      private string AV24AccessCode ;
      private string AV20UserName ;
      private string AV18RedirURL ;
      private SdtSessionSDT aP4_Session ;
      private SdtOauth20AccessTokenSDT aP5_GAMOauth20AccessTokenSDT ;
      private GXBaseCollection<SdtErrorSDT> aP6_Errors ;
      private SdtSessionSDT AV19Session ;
      private SdtOauth20AccessTokenSDT AV30GAMOauth20AccessTokenSDT ;
      private SdtLoginAdditionalParametersSDT AV16LoginAdditionalParameters ;
      private SdtOauthAdditionalParametersSDT AV17OauthAdditionlParameters ;
      private SdtErrorSDT AV28Error ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtCacheConnectionCli AV11CacheConnectionCli ;
      private SdtCacheRepository_Authentication AV32AuthenticationType ;
      private SdtApplicationSDT AV25Application ;
      private SdtGAMOauthAuthentication_in AV14GAMOauthAuthentication_in ;
      private SdtGAMGetOauthAccessToken_IN AV29GAMGetOauthAccessToken_IN ;
   }

}
