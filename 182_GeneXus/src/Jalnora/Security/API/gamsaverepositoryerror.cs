/*
 * Passes a collection of errors to gamwebsessionerrorapi with the action "set", and returns
 * nothing to the caller. execute runs the call synchronously. executeSubmit hands the collection
 * to a new instance and queues that instance on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class gamsaverepositoryerror : GXProcedure
   {
      public gamsaverepositoryerror( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamsaverepositoryerror( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( GXBaseCollection<SdtErrorSDT> aP0_Errors )
      {
         this.AV11Errors = aP0_Errors;
         initialize();
         executePrivate();
      }

      public void executeSubmit( GXBaseCollection<SdtErrorSDT> aP0_Errors )
      {
         gamsaverepositoryerror objgamsaverepositoryerror;
         objgamsaverepositoryerror = new gamsaverepositoryerror();
         // The background instance receives the caller's collection argument.
         objgamsaverepositoryerror.AV11Errors = aP0_Errors;
         objgamsaverepositoryerror.context.SetSubmitInitialConfig(context);
         objgamsaverepositoryerror.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objgamsaverepositoryerror);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamsaverepositoryerror)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The collection goes by ref, so the call may replace AV11Errors, but nothing reads that
         // field afterward.
         new GeneXus.Security.API.gamwebsessionerrorapi(context ).execute( "set", ref  AV11Errors) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context through the
         // parameterless constructor.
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

      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
   }

}
