/*
 * Writes the current call stack to the status output with the prefix "GAMTrace-Caller:", then runs
 * cleanup. execute runs it inline on a caller's context, and executeSubmit runs a new instance
 * with its own context on the thread pool.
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
   public class gamgetstacktrace : GXProcedure
   {
      public gamgetstacktrace( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      public gamgetstacktrace( IGxContext context )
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
         gamgetstacktrace objgamgetstacktrace;
         objgamgetstacktrace = new gamgetstacktrace();
         objgamgetstacktrace.context.SetSubmitInitialConfig(context);
         objgamgetstacktrace.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgetstacktrace);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetstacktrace)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The stack is captured inside executePrivate, so the trace includes this procedure's own
         // frames. When started by executeSubmit it shows the pool thread's stack rather than the
         // submitter's.
         AV8String = Environment.StackTrace;
         context.StatusMessage( "GAMTrace-Caller:" + StringUtil.Trim( AV8String) );
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by an instance that created its own context.
      /// </summary>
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
         AV8String = "";
         context.Gx_err = 0;
      }

      private string AV8String ;
   }
}
