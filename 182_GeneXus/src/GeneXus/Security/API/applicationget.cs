/*
 * Fetches the current application of the GAM repository as a procedure. ExecutePrivate first gets
 * the cached repository and its connection through gamgetrepositoryconnection. Only if that step
 * reports no errors does it ask getcurrentapplication for the application. Callers use execute,
 * executeUdp or executeSubmit, and each hands back AV8Application, which is still the empty object
 * that initialize built when the connection step fails.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class applicationget : GXProcedure
   {
      /// <summary>
      /// Top-level entry point: it builds its own context with loaded data stores, and IsMain makes
      /// cleanup close that context's connections.
      /// </summary>
      public applicationget( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context, and cleanup leaves that context's
      /// connections open.
      /// </summary>
      public applicationget( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtApplicationSDT aP0_Application )
      {
         this.AV8Application = new SdtApplicationSDT(context) ;
         initialize();
         ExecutePrivate();
         aP0_Application=this.AV8Application;
      }

      public SdtApplicationSDT executeUdp( )
      {
         execute(out aP0_Application);
         return AV8Application ;
      }

      public void executeSubmit( out SdtApplicationSDT aP0_Application )
      {
         this.AV8Application = new SdtApplicationSDT(context) ;
         SubmitImpl();
         aP0_Application=this.AV8Application;
      }

      protected override void ExecutePrivate( )
      {
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV11Errors) ;
         // Any error from the connection step ends the run without looking up the application.
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return;
         }
         new getcurrentapplication(context ).execute( AV10CacheRepository, out  AV8Application) ;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, and closes the context's connections only for a top-level instance.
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

      public override void initialize( )
      {
         AV8Application = new SdtApplicationSDT(context) ;
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

      private SdtApplicationSDT AV8Application ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtApplicationSDT aP0_Application ;
   }

}
