/*
 * Reports the current call stack as a status message prefixed with "GAMTrace-Caller:", so a trace
 * shows which code reached this point. execute calls initialize and then executePrivate.
 * executePrivate reads Environment.StackTrace, trims it and passes it to context.StatusMessage
 * before running cleanup. The procedure has no parameters and no result.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class gamgetstacktrace : GXProcedure
   {
      public gamgetstacktrace( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamgetstacktrace( IGxContext context )
      {
         this.context = context;
         IsMain = false;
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
         Submit( executePrivateCatch,objgamgetstacktrace);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetstacktrace)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The trace is captured here, so its top frames are this procedure's own, with the
         // calling frames below them.
         AV8String = System.Environment.StackTrace;
         // Trim removes leading and trailing blanks only; the multi-line trace text is sent in
         // full as one status message.
         context.StatusMessage( "GAMTrace-Caller:"+StringUtil.Trim( AV8String)) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8String = "";
      }

      private string AV8String ;
   }

}
