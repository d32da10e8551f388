/*
 * Ends the current GAM session. executePrivate first gets the repository and cache connection from
 * gamgetrepositoryconnection and stops after cleanup if that reports errors. Otherwise it asks
 * gamsessionapi to run in "FINISH" mode with type 1, and marks success when no errors come back.
 * The objects it passes are all created in initialize, so initialize must run before
 * executePrivate.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   public class gamoauthlogout : GXProcedure
   {
      public gamoauthlogout( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      public gamoauthlogout( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         gamoauthlogout objgamoauthlogout;
         objgamoauthlogout = new gamoauthlogout();
         objgamoauthlogout.context.SetSubmitInitialConfig(context);
         objgamoauthlogout.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamoauthlogout);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamoauthlogout)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV12isOK = false;
         // CacheRepository is passed by ref, so the repository filled in here is the same one
         // handed to gamsessionapi.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         // Any error ends the procedure early, and the session call is never attempted.
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV14SessionPar.gxTpr_Mode = "FINISH";
         AV14SessionPar.gxTpr_Type = 1;
         // AV11Errors is replaced by this call's out result, so the check below sees only errors
         // from the session call.
         new gamsessionapi(context ).execute( AV9CacheRepository,  AV14SessionPar, ref  AV13Session, out  AV11Errors) ;
         if ( AV11Errors.Count == 0 )
         {
            AV12isOK = true;
         }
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
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV14SessionPar = new SdtAPISessionParSDT(context);
         AV13Session = new SdtSessionSDT(context);
         context.Gx_err = 0;
      }

      private bool AV12isOK ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtSessionSDT AV13Session ;
      private SdtAPISessionParSDT AV14SessionPar ;
   }
}
