/*
 * Requests an OAuth client-credentials access token from the STS server configured for a client
 * application. First the repository cache is loaded and the application is looked up by its client
 * id. If the application exists and has the STS protocol enabled in a mode of "fulltoken" or
 * "gettoken", a form-encoded POST is sent. A 200 response is parsed into the token structure, and
 * any other status is parsed as an error response and recorded as error 271. An unknown
 * application gives error 236, and an application without suitable STS settings gives error 240.
 * The errors are always returned through the shared error collection, with optional trace messages
 * when repository tracing is enabled.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class repositorygetstsauthorizationaccesstoken : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates and owns its own context, so cleanup also closes that
      /// context's connections.
      /// </summary>
      public repositorygetstsauthorizationaccesstoken( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain is false, so the caller keeps its connections open
      /// after cleanup.
      /// </summary>
      public repositorygetstsauthorizationaccesstoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the inputs and runs the procedure synchronously, then returns the token and the
      /// error list. initialize replaces the token and error objects created here with fresh ones
      /// before ExecutePrivate uses them.
      /// </summary>
      public void execute( string aP0_ClientApplicationId ,
                           string aP1_Scope ,
                           out SdtSTSAuthorizationTokenSDT aP2_GAMtokenEndpointSDT ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV14ClientApplicationId = aP0_ClientApplicationId;
         this.AV22Scope = aP1_Scope;
         this.AV19GAMtokenEndpointSDT = new SdtSTSAuthorizationTokenSDT(context) ;
         this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_GAMtokenEndpointSDT=this.AV19GAMtokenEndpointSDT;
         aP3_Errors=this.AV17Errors;
      }

      /// <summary>
      /// Same call as execute, but the error list is returned as the method result.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ClientApplicationId ,
                                                       string aP1_Scope ,
                                                       out SdtSTSAuthorizationTokenSDT aP2_GAMtokenEndpointSDT )
      {
         execute(aP0_ClientApplicationId, aP1_Scope, out aP2_GAMtokenEndpointSDT, out aP3_Errors);
         return AV17Errors ;
      }

      public void executeSubmit( string aP0_ClientApplicationId ,
                                 string aP1_Scope ,
                                 out SdtSTSAuthorizationTokenSDT aP2_GAMtokenEndpointSDT ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV14ClientApplicationId = aP0_ClientApplicationId;
         this.AV22Scope = aP1_Scope;
         this.AV19GAMtokenEndpointSDT = new SdtSTSAuthorizationTokenSDT(context) ;
         this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_GAMtokenEndpointSDT=this.AV19GAMtokenEndpointSDT;
         aP3_Errors=this.AV17Errors;
      }

      protected override void ExecutePrivate( )
      {
         // The repository lookup passes back its own error collection, and it replaces AV17Errors.
         // Processing goes on regardless, so any later errors are added after it.
         new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV8CacheConnectionCli, out  AV17Errors) ;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++RepositoryGetClientAuthorizationAccessToken ====== START ---" );
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV13CacheRepository.ToJSonString(false, true) );
            context.StatusMessage( "GAMTrace-Parm1:"+AV14ClientApplicationId );
            context.StatusMessage( "GAMTrace-Parm2:"+AV22Scope );
         }
         // The lookup takes the application by ref through a temporary, and the result is copied
         // back into AV12Application.
         GXt_SdtApplicationSDT1 = AV12Application;
         new gamgetcacheapplicationdata(context ).execute(  AV13CacheRepository,  0,  "",  AV14ClientApplicationId, ref  GXt_SdtApplicationSDT1) ;
         AV12Application = GXt_SdtApplicationSDT1;
         // A blank GUID after trimming means no application matched the client id, which leads to
         // error 236.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV12Application.gxTpr_Guid)) ) )
         {
            if ( AV12Application.gxTpr_Stsprotocolenable && ( StringUtil.StrCmp(AV12Application.gxTpr_Stsmode, "fulltoken") == 0 || StringUtil.StrCmp(AV12Application.gxTpr_Stsmode, "gettoken") == 0 ) )
            {
               // The configured server URL is trimmed and the fixed token path is appended to it.
               AV23StrCall = StringUtil.Trim( AV12Application.gxTpr_Stsserverurl) + "/oauth/RequestTokenService";
               AV20HttpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
               // Client id and password are joined with a colon and Base64-encoded for Basic
               // authentication. For example, "app1" and "pw" become "app1:pw", which encodes to
               // "YXBwMTpwdw==".
               AV15ClientCredentials = AV14ClientApplicationId + ":" + AV12Application.gxTpr_Stsserverclientpassword;
               AV20HttpClient.AddHeader("Authorization", "Basic " + StringUtil.ToBase64( AV15ClientCredentials));
               AV20HttpClient.AddVariable("grant_type", "client_credentials");
               AV20HttpClient.AddVariable("scope", AV22Scope);
               // The repository field is sent only when the application names a server repository
               // GUID.
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV12Application.gxTpr_Stsserverrepositoryguid)) ) )
               {
                  AV20HttpClient.AddVariable("repository", AV12Application.gxTpr_Stsserverrepositoryguid);
               }
               AV20HttpClient.Execute("POST", AV23StrCall);
               AV21ResultHttpC = AV20HttpClient.ToString();
               if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-RepositoryGetClientAuthorizationAccessToken URL:"+StringUtil.Trim( AV23StrCall) );
                  context.StatusMessage( "GAMTrace-RepositoryGetClientAuthorizationAccessToken Response status:"+AV20HttpClient.StatusCode.ToString() );
               }
               // Only status 200 counts as success; any other status, including other 2xx codes,
               // goes to the error branch.
               if ( AV20HttpClient.StatusCode == 200 )
               {
                  AV19GAMtokenEndpointSDT.FromJSonString(AV21ResultHttpC, null);
               }
               else
               {
                  AV18ErrorService.FromJSonString(AV21ResultHttpC, null);
                  AV16Error = new SdtErrorSDT(context);
                  AV16Error.gxTpr_Code = 271;
                  // The message template for code 271 is filled with the request URL and the
                  // server's error field.
                  AV16Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV16Error.gxTpr_Code), AV23StrCall, AV18ErrorService.gxTpr_Error, "", "", "", "", "", "", "");
                  AV17Errors.Add(AV16Error, 0);
               }
            }
            else
            {
               AV16Error = new SdtErrorSDT(context);
               AV16Error.gxTpr_Code = 240;
               // Reached when STS is disabled or the mode is anything other than "fulltoken" or
               // "gettoken".
               AV16Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV16Error.gxTpr_Code), "STS Server", "", "", "", "", "", "", "", "");
               AV17Errors.Add(AV16Error, 0);
            }
         }
         else
         {
            AV16Error = new SdtErrorSDT(context);
            AV16Error.gxTpr_Code = 236;
            AV16Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV16Error.gxTpr_Code);
            AV17Errors.Add(AV16Error, 0);
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "&Errors:"+AV17Errors.ToJSonString(false) );
            context.StatusMessage( "GAMTrace-==++-RepositoryGetClientAuthorizationAccessToken ====== END !!!" );
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors and, only for the standalone constructor, the context's connections before
      /// exiting.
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
      /// Gives every working field a fresh object or an empty string. This leaves nothing from an
      /// earlier call and no null that ExecutePrivate would dereference.
      /// </summary>
      public override void initialize( )
      {
         AV19GAMtokenEndpointSDT = new SdtSTSAuthorizationTokenSDT(context);
         AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV13CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV12Application = new SdtApplicationSDT(context);
         GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
         AV23StrCall = "";
         AV20HttpClient = new GxHttpClient( context);
         AV15ClientCredentials = "";
         AV21ResultHttpC = "";
         AV18ErrorService = new SdtSTSErrorSDT(context);
         AV16Error = new SdtErrorSDT(context);
      }

      private string AV14ClientApplicationId ;
      private string AV22Scope ;
      private string AV15ClientCredentials ;
      private string AV23StrCall ;
      private string AV21ResultHttpC ;
      private GxHttpClient AV20HttpClient ;
      private SdtSTSAuthorizationTokenSDT AV19GAMtokenEndpointSDT ;
      /// <summary>
      /// Target for the out argument in executeUdp, which returns AV17Errors instead.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV17Errors ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtApplicationSDT AV12Application ;
      private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
      private SdtSTSErrorSDT AV18ErrorService ;
      private SdtErrorSDT AV16Error ;
      /// <summary>
      /// Declared with the same type as the token output, but ExecutePrivate and the execute
      /// methods never use this field.
      /// </summary>
      private SdtSTSAuthorizationTokenSDT aP2_GAMtokenEndpointSDT ;
   }

}
