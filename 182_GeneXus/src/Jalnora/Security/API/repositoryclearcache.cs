/*
 * Clears the cache of the GAM repository. It first fetches the repository through
 * gamgetrepositoryconnection and then passes it to gamclearcache. If fetching the repository
 * reports any error, nothing is cleared and the errors are neither saved nor returned. The work
 * can run inline through execute or be queued on the thread pool through executeSubmit.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Threading;
using System.Web.Services.Protocols;
using System.Web.Services;
namespace Jalnora.Security.API
{
   public class repositoryclearcache : GXProcedure
   {
      public repositoryclearcache( )
      {
         // Standalone use owns a new context, so cleanup closes its connections.
         context = (IGxContext)(new GxContext( )) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public repositoryclearcache( IGxContext context )
      {
         // Nested use shares the caller's context and leaves its connections open.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Takes no parameters and reports nothing back; the caller cannot tell whether the cache was
      /// cleared.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Builds a fresh instance configured from this context and queues its work on the thread
      /// pool, returning before the cache is cleared.
      /// </summary>
      public void executeSubmit( )
      {
         repositoryclearcache objrepositoryclearcache;
         objrepositoryclearcache = new repositoryclearcache();
         objrepositoryclearcache.context.SetSubmitInitialConfig(context);
         objrepositoryclearcache.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objrepositoryclearcache);
      }

      /// <summary>
      /// Logs any exception from the pool thread to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((repositoryclearcache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV13Errors) ;
         // Any connection error skips the clear; AV13Errors is local, so the error is dropped.
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // Runs only with a repository obtained without errors.
         new gamclearcache(context ).execute(  AV12CacheRepository) ;
         cleanup();
      }

      public override void cleanup( )
      {
         // Closes connections only when this instance created the context, then exits.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV12CacheRepository = new SdtCacheRepository(context);
         AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheConnectionCli AV11CacheConnectionCli ;
      private SdtCacheRepository AV12CacheRepository ;
   }

}
