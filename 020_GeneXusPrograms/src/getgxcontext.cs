/*
 * Returns a GeneXus context object derived from the current GXquery context. executePrivate
 * fetches the GXquery context through getgxquerycontext and passes it to
 * getgxcontextwithgxquerycontext. That call's out parameter overwrites the GxContext field, which
 * execute or executeUdp then hand back.
 */
using System;
using System.Security.Principal;
using System.Threading;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class getgxcontext : GXProcedure
   {
      /// <summary>
      /// Owns a new context and marks itself main, so cleanup closes its connections.
      /// </summary>
      public getgxcontext( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context; cleanup then leaves its connections open.
      /// </summary>
      public getgxcontext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out SdtGxContext aP0_GxContext )
      {
         this.GxContext = new SdtGxContext(context) ;
         initialize();
         executePrivate();
         aP0_GxContext=this.GxContext;
      }

      public SdtGxContext executeUdp( )
      {
         this.GxContext = new SdtGxContext(context) ;
         initialize();
         executePrivate();
         aP0_GxContext=this.GxContext;
         return GxContext ;
      }

      /// <summary>
      /// Queues the work on a separate instance and returns without waiting; the out value is read
      /// from this instance's field.
      /// </summary>
      public void executeSubmit( out SdtGxContext aP0_GxContext )
      {
         getgxcontext objgetgxcontext;
         objgetgxcontext = new getgxcontext();
         objgetgxcontext.GxContext = new SdtGxContext(context) ;
         objgetgxcontext.context.SetSubmitInitialConfig(context);
         objgetgxcontext.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgetgxcontext);
         aP0_GxContext=this.GxContext;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getgxcontext)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The scratch field is seeded, filled through the out argument and copied back into
         // AV20GXqueryContext.
         GXt_SdtGXqueryContext1 = AV20GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV20GXqueryContext = GXt_SdtGXqueryContext1;
         // The out argument replaces the SdtGxContext created in execute, so the caller receives
         // the object built by this call.
         new getgxcontextwithgxquerycontext(context ).execute(  AV20GXqueryContext, out  GxContext) ;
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

      /// <summary>
      /// Creates empty context objects so the scratch buffer holds a value before it is passed
      /// along.
      /// </summary>
      public override void initialize( )
      {
         AV20GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private SdtGxContext aP0_GxContext ;
      private SdtGxContext GxContext ;
      private SdtGXqueryContext AV20GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
   }

}
