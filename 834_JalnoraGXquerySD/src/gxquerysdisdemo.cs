/*
 * Decides whether the current HTTP request arrived on a fixed demo host and returns the answer as
 * a boolean. It lowercases the request's server host and compares it with a host name resolved
 * through context.GetMessage. initialize must run before executePrivate, because initialize
 * creates the request wrapper that executePrivate reads. execute hands the flag back through an
 * out parameter, executeUdp returns it, and executeSubmit runs a separately built instance on the
 * thread pool.
 */
using System;
using System.Drawing.Imaging;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.UI;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XtendedMessaging;
using GeneXus.XtendedMessaging.Controller;
using GeneXus.XtendedMessaging.Model;
using GeneXus.Storage;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime;
namespace Jalnora.GXquery.SD {
   public class gxquerysdisdemo : GXProcedure
   {
      /// <summary>
      /// Builds its own context and marks the instance as main, so cleanup closes that context's
      /// connections.
      /// </summary>
      public gxquerysdisdemo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Reuses the caller's context; IsMain is false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gxquerysdisdemo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out bool aP0_isDemo )
      {
         this.AV19isDemo = false ;
         initialize();
         executePrivate();
         aP0_isDemo=this.AV19isDemo;
      }

      /// <summary>
      /// Same steps as execute, but the flag is the return value, which lets a caller test it
      /// inline, as gxquerysdlogin_level_detail does.
      /// </summary>
      public bool executeUdp( )
      {
         this.AV19isDemo = false ;
         initialize();
         executePrivate();
         aP0_isDemo=this.AV19isDemo;
         return AV19isDemo ;
      }

      public void executeSubmit( out bool aP0_isDemo )
      {
         gxquerysdisdemo objgxquerysdisdemo;
         objgxquerysdisdemo = new gxquerysdisdemo();
         objgxquerysdisdemo.AV19isDemo = false ;
         objgxquerysdisdemo.context.SetSubmitInitialConfig(context);
         objgxquerysdisdemo.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objgxquerysdisdemo);
         aP0_isDemo=this.AV19isDemo;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception under a fixed event-log source, then rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquerysdisdemo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Only the request side is lowercased, so the resolved host name has to be lowercase for
         // StrCmp to return 0 and set the flag.
         if ( StringUtil.StrCmp(StringUtil.Lower( AV8httpRequest.ServerHost), context.GetMessage( "demo.gxquery.com", "")) == 0 )
         {
            AV19isDemo = true ;
         }
         else
         {
            AV19isDemo = false ;
         }
         // cleanup runs at the end of every check, so each entry point releases resources right
         // after computing the flag.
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
         // executePrivate reads ServerHost from this object, so initialize has to run first.
         AV8httpRequest = new GxHttpRequest( context);
         context.Gx_err = 0;
      }

      private bool AV19isDemo ;
      private bool aP0_isDemo ;
      private GxHttpRequest AV8httpRequest ;
   }

}
