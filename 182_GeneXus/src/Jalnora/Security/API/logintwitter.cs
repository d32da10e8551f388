/*
 * Performs a login using the authentication type named for "Twitter" in the connected repository.
 * It opens a repository connection and stops on error after saving the errors. It then looks up
 * the authentication type name and calls login with that name in the additional parameters. The
 * user name and password are the empty strings set in initialize. The login result and errors stay
 * in private fields; execute returns nothing.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class logintwitter : GXProcedure
   {
      public logintwitter( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public logintwitter( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the same work on a thread-pool thread using a separate instance with its own context.
      /// </summary>
      public void executeSubmit( )
      {
         logintwitter objlogintwitter;
         objlogintwitter = new logintwitter();
         objlogintwitter.context.SetSubmitInitialConfig(context);
         objlogintwitter.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objlogintwitter);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            logintwitter stateInfoAslogintwitter = (logintwitter)stateInfo;
            stateInfoAslogintwitter.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Any connection errors are saved through gamsaverepositoryerror, and the procedure stops
         // without attempting a login.
         new gamgetrepositoryconnection(context ).execute( ref  AV17CacheRepository, out  AV16CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
            cleanup();
            return  ;
         }
         new getauthtypenamegivenauthtype(context ).execute(  AV17CacheRepository,  "Twitter", out  AV8UserAutTypeName, out  AV11Errors) ;
         // Errors from the type-name lookup are discarded, so login runs even if the lookup failed
         // and the name is empty.
         AV11Errors.Clear();
         AV14AdditionalParameters.gxTpr_Authenticationtypename = AV8UserAutTypeName;
         // Both credentials are the empty strings from initialize; AV12isOK and AV11Errors receive
         // the result but are not passed back to the caller.
         new login(context ).execute(  AV9UserName,  AV10UserPassword,  AV14AdditionalParameters, out  AV12isOK, out  AV11Errors) ;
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

      public override void initialize( )
      {
         AV17CacheRepository = new SdtCacheRepository(context);
         AV16CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security");
         AV8UserAutTypeName = "";
         AV14AdditionalParameters = new SdtLoginAdditionalParametersSDT(context);
         AV9UserName = "";
         AV10UserPassword = "";
         context.Gx_err = 0;
      }

      private bool AV12isOK ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private string AV8UserAutTypeName ;
      private string AV10UserPassword ;
      private string AV9UserName ;
      private SdtCacheConnectionCli AV16CacheConnectionCli ;
      private SdtCacheRepository AV17CacheRepository ;
      private SdtLoginAdditionalParametersSDT AV14AdditionalParameters ;
   }

}
