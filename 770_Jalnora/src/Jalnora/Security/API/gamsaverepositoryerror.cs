/*
 * Passes a collection of errors to gamwebsessionerrorapi in "set" mode, so they are stored
 * wherever that procedure keeps web-session errors. It can run synchronously through execute, or
 * be queued on a thread-pool thread through executeSubmit.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace Jalnora.Security.API
{
   public class gamsaverepositoryerror : GXProcedure
   {
      public gamsaverepositoryerror( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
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

      /// <summary>
      /// Nothing is returned, so even though the collection is passed on by ref, any replacement
      /// the callee makes is not seen by the caller.
      /// </summary>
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
         objgamsaverepositoryerror.AV11Errors = aP0_Errors;
         objgamsaverepositoryerror.context.SetSubmitInitialConfig(context);
         objgamsaverepositoryerror.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamsaverepositoryerror);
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

      void executePrivate( )
      {
         // The lowercase mode string "set" selects which operation the session error API performs.
         new gamwebsessionerrorapi(context ).execute(  "set", ref  AV11Errors) ;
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
         context.Gx_err = 0;
      }

      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
   }

}
