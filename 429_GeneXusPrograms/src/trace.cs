/*
 * Procedure that takes a program name, a trace event and a trace status. execute stores the three
 * values, calls initialize to reset the error code, then runs executePrivate, which only calls
 * cleanup. executeSubmit does the same on a thread-pool thread, using a new instance built with a
 * fresh context.
 */
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GxClasses.Data;
using GxClasses.ServiceModel;
using GxClasses.Util;
using GxClasses.ViewModel;
using System;

namespace GeneXus.Programs {
   public class trace : GXProcedure
   {
      public trace( )
      {
         // Standalone construction creates its own context, loads the data stores, marks the
         // instance as main and sets the "GXquery" theme.
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public trace( IGxContext context )
      {
         // Uses the caller's context and leaves IsMain false, so cleanup does not close that
         // context's connections.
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
         // A separate instance is used so that the background run never touches this instance's
         // fields; its context takes the submit settings from this one.
         trace objtrace = new trace();
         objtrace.AV11ProgramName = aP0_ProgramName;
         objtrace.AV13TraceEvent = aP1_TraceEvent;
         objtrace.AV12TraceStatus = aP2_TraceStatus;
         objtrace.context.SetSubmitInitialConfig(context);
         objtrace.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objtrace) ;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((trace)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under a fixed source string and then
            // thrown again.
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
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
         // Called last, after cursors and, for a main instance, connections are closed.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV11ProgramName ;
      private string AV13TraceEvent ;
      private string AV12TraceStatus ;
   }

}
