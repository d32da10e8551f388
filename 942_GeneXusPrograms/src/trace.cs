/*
 * Procedure that takes a program name, a trace event and a trace status and stores them in fields.
 * Its executePrivate only performs cleanup, which closes connections when the instance owns its
 * context and then exits. execute runs on the caller's thread. executeSubmit creates a separate
 * instance with its own context, copies the three values into it and queues it on the thread pool.
 * There, any exception is written to the event log and rethrown.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
namespace GeneXus.Programs {
   public class trace : GXProcedure {
      public trace( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public trace( IGxContext context )
      {
         // A shared context gives IsMain false, so cleanup leaves the caller's connections open.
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
         // The new instance's own context is prepared from the submitting context before it is
         // initialized and queued.
         objtrace.context.SetSubmitInitialConfig(context);
         objtrace.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objtrace);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((trace)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw (e);
         }
      }

      private void executePrivate( )
      {
         cleanup();
      }

      public void cleanup( )
      {
         // Cursors are closed before connections. Connections are closed only for a procedure
         // created with the parameterless constructor, which owns its context.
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
