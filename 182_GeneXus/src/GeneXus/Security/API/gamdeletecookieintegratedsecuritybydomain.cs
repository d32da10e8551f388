/*
 * Expires the "GAMIntSecByDomain" cookie for the repository's configured domain, but only when
 * integrated security by domain is enabled. With onlyIfServer set, the cookie is removed only if
 * the repository mode is exactly "server". Removal writes an empty value at path "/" with
 * DateTime.MinValue as expiry, using the secure flag of the current request.
 */
using System;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamdeletecookieintegratedsecuritybydomain : GeneXus.Procedure.GXProcedure
   {
      public gamdeletecookieintegratedsecuritybydomain( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamdeletecookieintegratedsecuritybydomain( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           bool aP1_onlyIfServer )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV12onlyIfServer = aP1_onlyIfServer;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 bool aP1_onlyIfServer )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV12onlyIfServer = aP1_onlyIfServer;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // When the feature is disabled nothing is written.
         if ( AV8CacheRepository.gxTpr_Integratedsecuritybydomainenable )
         {
            AV13DeleteCookie = true;
            // For example onlyIfServer true with any mode other than "server" keeps the cookie;
            // onlyIfServer false always deletes it.
            if ( AV12onlyIfServer )
            {
               if ( StringUtil.StrCmp(AV8CacheRepository.gxTpr_Integratedsecuritybydomainmode, "server") == 0 )
               {
                  AV13DeleteCookie = true;
               }
               else
               {
                  AV13DeleteCookie = false;
               }
            }
            if ( AV13DeleteCookie )
            {
               // Secure flag mirrors the current request so the expiring cookie is sent with the
               // same secure setting.
               AV9isSecure = AV11HTTPRequest.Secure;
               AV10res = context.SetCookie( "GAMIntSecByDomain", "", "/", DateTime.MinValue, AV8CacheRepository.gxTpr_Integratedsecuritybydomainname, (int)(AV9isSecure));
            }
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

      public override void initialize( )
      {
         // The request object exists only after initialize, so ExecutePrivate depends on execute
         // calling initialize first.
         AV11HTTPRequest = new GxHttpRequest( context);
      }

      private short AV9isSecure ;
      private short AV10res ;
      private bool AV12onlyIfServer ;
      private bool AV13DeleteCookie ;
      private GxHttpRequest AV11HTTPRequest ;
      private SdtCacheRepository AV8CacheRepository ;
   }

}
