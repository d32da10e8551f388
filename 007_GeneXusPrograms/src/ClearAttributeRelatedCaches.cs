/*
 * Clears four named caches in a fixed order through the clearcache procedure, then releases its
 * resources. Callers run it inline with execute, on the current thread, or with executeSubmit,
 * which runs a separate instance on a thread-pool thread.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Search ;
namespace GeneXus.Programs {
   public class clearattributerelatedcaches : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and marks itself as main, so cleanup
      /// also closes the database connections.
      /// </summary>
      public clearattributerelatedcaches( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context; because IsMain is false, cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public clearattributerelatedcaches( IGxContext context )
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

      public void executeSubmit( )
      {
         clearattributerelatedcaches objclearattributerelatedcaches;
         objclearattributerelatedcaches = new clearattributerelatedcaches();
         objclearattributerelatedcaches.context.SetSubmitInitialConfig(context);
         objclearattributerelatedcaches.initialize();
         // The new instance does the work, not this one, and this call returns before any cache
         // has been cleared.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objclearattributerelatedcaches);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((clearattributerelatedcaches)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the background thread is written to the event log and then rethrown.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// Each clearcache call reuses this context, and the four cache names are passed exactly as
      /// written, one after another.
      /// </summary>
      private void executePrivate( )
      {
         /* GeneXus formulas. */
         new clearcache(context ).execute(  "gxplCache_F") ;
         new clearcache(context ).execute(  "gxplCache_L") ;
         new clearcache(context ).execute(  "gxplCache_H") ;
         new clearcache(context ).execute(  "gxplCache_P") ;
         cleanup();
      }

      public void cleanup( )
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
         context.Gx_err = 0;
      }

   }

}
