/*
 * Builds a GeneXus context object for GXquery in two steps. It first gets the GXquery context from
 * getgxquerycontext, then passes that to getgxcontextwithgxquerycontext, whose out parameter
 * becomes the result. execute, executeUdp and executeSubmit differ only in how the result reaches
 * the caller; each calls initialize before executePrivate.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class getgxcontext : GXProcedure
   {
      public getgxcontext( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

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
         // executePrivate replaces this object with the out parameter of
         // getgxcontextwithgxquerycontext.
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

      public void executeSubmit( out SdtGxContext aP0_GxContext )
      {
         getgxcontext objgetgxcontext;
         objgetgxcontext = new getgxcontext();
         objgetgxcontext.GxContext = new SdtGxContext(context) ;
         objgetgxcontext.context.SetSubmitInitialConfig(context);
         objgetgxcontext.initialize();
         // The work is queued on a thread-pool thread, and the out value is read from this
         // instance before that work runs.
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(Object)(objgetgxcontext));
         aP0_GxContext=this.GxContext;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getgxcontext)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure under this source name and rethrows it on the pool thread.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The out result lands in a temporary and is then copied into AV20GXqueryContext;
         // initialize creates both beforehand.
         GXt_SdtGXqueryContext1 = AV20GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV20GXqueryContext = GXt_SdtGXqueryContext1;
         // This call must come second because it takes the context produced by the first call as
         // its input.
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
