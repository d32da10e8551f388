/*
 * Looks up the current application, takes its trimmed logout object value, lets
 * gamvalidapplicationurl adjust it by reference, and redirects the web context there when the
 * result is not blank. The execute and executeUdp entry points both reset the URL and call
 * initialize before executePrivate, which ends in cleanup. executeSubmit instead queues a fresh
 * instance on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class gamgetapplogoutobjecturl : GXProcedure
   {
      /// <summary>
      /// With no context given, the procedure builds its own and sets IsMain, so cleanup also
      /// closes that context's connections.
      /// </summary>
      public gamgetapplogoutobjecturl( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Uses the caller's context; IsMain stays false so cleanup leaves its connections open.
      /// </summary>
      public gamgetapplogoutobjecturl( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_URL )
      {
         this.AV8URL = "" ;
         initialize();
         executePrivate();
         aP0_URL=this.AV8URL;
      }

      public string executeUdp( )
      {
         this.AV8URL = "" ;
         initialize();
         executePrivate();
         aP0_URL=this.AV8URL;
         return AV8URL ;
      }

      public void executeSubmit( out string aP0_URL )
      {
         gamgetapplogoutobjecturl objgamgetapplogoutobjecturl;
         objgamgetapplogoutobjecturl = new gamgetapplogoutobjecturl();
         objgamgetapplogoutobjecturl.AV8URL = "" ;
         // The new instance takes the caller's submit settings before initialize runs.
         objgamgetapplogoutobjecturl.context.SetSubmitInitialConfig(context);
         objgamgetapplogoutobjecturl.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgetapplogoutobjecturl);
         aP0_URL=this.AV8URL;
         return  ;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetapplogoutobjecturl)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            // Rethrown after logging, so the worker thread still sees the failure.
            throw;
         }
      }

      private void executePrivate( )
      {
         new getcurrentapplication(context ).execute( out  AV9Application) ;
         AV8URL = StringUtil.Trim( AV9Application.gxTpr_Logoutobject) ;
         // Passed by ref, so the validation call may replace the URL.
         new gamvalidapplicationurl(context ).execute(  AV9Application,  ref AV8URL) ;
         // An empty or whitespace-only URL skips the redirect.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8URL)) )
         {
            CallWebObject(AV8URL);
            context.wjLocDisableFrm = 0;
         }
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
         // Gives each run a new application object and clears the error code.
         AV9Application = new SdtApplicationSDT(context);
         context.Gx_err = 0;
      }

      private string AV8URL ;
      private string aP0_URL ;
      private SdtApplicationSDT AV9Application ;
   }

}
