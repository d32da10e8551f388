/*
 * Procedure that takes a program name, a trace event and a trace status and stores them in its
 * fields. executePrivate goes straight to cleanup, so a run consists of initialize, then closing
 * cursors and, for a main instance, connections, then exitApplication. It can be run synchronously
 * with execute or on the thread pool with executeSubmit.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Db;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class trace : GXProcedure
   {
      public trace( )
      {
         // Standalone construction creates and owns a context, which is why IsMain is true.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public trace( IGxContext context )
      {
         // With a caller's context IsMain stays false, so cleanup will not close that context's
         // connections.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ProgramName ,
                           string aP1_TraceEvent ,
                           string aP2_TraceStatus )
      {
         this.AV11ProgramName = aP0_ProgramName;
         this.AV13TraceEvent = aP1_TraceEvent;
         this.AV12TraceStatus = aP2_TraceStatus;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_ProgramName ,
                                 string aP1_TraceEvent ,
                                 string aP2_TraceStatus )
      {
         trace objtrace;
         objtrace = new trace();
         objtrace.AV11ProgramName = aP0_ProgramName;
         objtrace.AV13TraceEvent = aP1_TraceEvent;
         objtrace.AV12TraceStatus = aP2_TraceStatus;
         objtrace.context.SetSubmitInitialConfig(context);
         objtrace.initialize();
         // A separate instance carries the three values and runs on a pool thread, so this call
         // returns at once and gives back nothing.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objtrace);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((trace)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the pool thread is logged to the event log under a fixed source name
            // and rethrown.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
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

      private string AV11ProgramName ;
      private string AV13TraceEvent ;
      private string AV12TraceStatus ;
   }

}
