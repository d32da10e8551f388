/*
 * Reads one numeric setting through pwfgetsettingnumeric and returns it as an int product value.
 * Each entry point resets the output and calls initialize to clear the error code. It then runs
 * executePrivate, which does the lookup and ends with cleanup. executeSubmit instead queues the
 * same work on a new instance in the thread pool.
 */
using GeneXus.Application ;
using GeneXus.Configuration ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
using System ;
using System.Threading ;

namespace GXflow.Programs {
   public class pwfgetlicenseauthorizedproduct : GXProcedure {
      /// <summary>
      /// Standalone construction builds its own context and sets IsMain, so cleanup later closes
      /// that context's connections.
      /// </summary>
      public pwfgetlicenseauthorizedproduct( )
      {
			context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pwfgetlicenseauthorizedproduct( IGxContext context )
      {
         this.context = context;
			IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out int aP0_product )
      {
         this.AV8product = 0 ;
         initialize();
         executePrivate();
         aP0_product=this.AV8product;
      }

      public int executeUdp( )
      {
         this.AV8product = 0 ;
         initialize();
         executePrivate();
         aP0_product=this.AV8product;
         return AV8product ;
      }

      public void executeSubmit( out int aP0_product )
      {
         pwfgetlicenseauthorizedproduct objpwfgetlicenseauthorizedproduct;
         objpwfgetlicenseauthorizedproduct = new pwfgetlicenseauthorizedproduct();
         objpwfgetlicenseauthorizedproduct.AV8product = 0 ;
         objpwfgetlicenseauthorizedproduct.context.SetSubmitInitialConfig(context);
         objpwfgetlicenseauthorizedproduct.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetlicenseauthorizedproduct);
         aP0_product=this.AV8product;
      }

      /// <summary>
      /// Thread-pool callback that logs any exception from the run to the event log and then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetlicenseauthorizedproduct)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // The setting passes through a short, so the product lies between -32768 and 32767 before
         // it is widened back to int.
         GXt_int1 = (short)(AV8product);
         new pwfgetsettingnumeric(context ).execute(  1099, out  GXt_int1) ;
         AV8product = GXt_int1;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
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

      private short GXt_int1 ;
      private int AV8product ;
      private int aP0_product ;
      /// <summary>
      /// Each config value is read once on first use and cached in a static field for this class,
      /// and the data store name falls back to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get { if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; }; return _GXflowDataStore; }
      }

      private string GXflowDBSchema
      {
         get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; }; return _GXflowDBSchema; }
      }

      private string GXFlowDeclareRI
      {
         get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; }; return _GXFlowDeclareRI; }
      }

      /// <summary>
      /// Example: schema "wf" gives "wf.", and with no schema configured there is no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema+"."; else return string.Empty; }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
