/*
 * Reads one workflow setting, chosen by a numeric preference id, as a whole number. It calls
 * pwfgetsetting to get the setting as text and converts that text to a long. There are three entry
 * points: execute returns the value through an out parameter, executeUdp returns it directly, and
 * executeSubmit runs a separate instance on a thread-pool thread. The static *_gxi fields hold
 * configuration values once they have been read, and every instance and thread shares them.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfgetsettingnumeric : GXProcedure
   {
      /// <summary>
      /// Standalone entry: this instance creates and owns its own GxContext, so IsMain is true and
      /// cleanup will close that context's connections.
      /// </summary>
      public pwfgetsettingnumeric( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: the instance reuses the caller's context, and IsMain is false so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pwfgetsettingnumeric( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_WFPrefId ,
                           out long aP1_result )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV10result = 0 ;
         initialize();
         executePrivate();
         aP1_result=this.AV10result;
      }

      public long executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_result);
         return AV10result ;
      }

      /// <summary>
      /// Creates a new instance for the background work and copies the input into it. The out
      /// parameter is filled from this instance's own AV10result, not from the queued one.
      /// </summary>
      public void executeSubmit( short aP0_WFPrefId ,
                                 out long aP1_result )
      {
         pwfgetsettingnumeric objpwfgetsettingnumeric;
         objpwfgetsettingnumeric = new pwfgetsettingnumeric();
         objpwfgetsettingnumeric.AV12WFPrefId = aP0_WFPrefId;
         objpwfgetsettingnumeric.AV10result = 0 ;
         objpwfgetsettingnumeric.context.SetSubmitInitialConfig(context);
         objpwfgetsettingnumeric.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetsettingnumeric);
         aP1_result=this.AV10result;
      }

      /// <summary>
      /// Runs on the thread-pool thread, so the exception is logged to the event log before it is
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetsettingnumeric)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         GXt_char1 = "";
         new pwfgetsetting(context ).execute( AV12WFPrefId, out  GXt_char1) ;
         // Val reads the text with "." as the decimal point, and the cast to long drops any
         // fraction. For example, "12.7" becomes 12.7 and then 12.
         AV10result = (long)(NumberUtil.Val( GXt_char1, "."));
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls ExitApp.
      /// </summary>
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

      /// <summary>
      /// Reads the data store name from configuration once and caches it in a static field. If the
      /// key is absent, it falls back to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( GXflowDataStore_gxi == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out GXflowDataStore_gxi))
               {
                  GXflowDataStore_gxi = "Default";
               }
            }
            return GXflowDataStore_gxi;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( GXflowDBSchema_gxi == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_gxi))
               {
                  GXflowDBSchema_gxi = "";
               }
            }
            return GXflowDBSchema_gxi;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( GXFlowDeclareRI_gxi == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_gxi))
               {
                  GXFlowDeclareRI_gxi = "";
               }
            }
            return GXFlowDeclareRI_gxi;
         }
      }

      /// <summary>
      /// Adds a dot after a configured schema name, so "wf" becomes "wf.". An unconfigured schema
      /// gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public override void initialize( )
      {
         GXt_char1 = "";
         /*GeneXus formulas*/
         context.Gx_err = 0;
      }

      private short AV12WFPrefId ;
      private long AV10result ;
      private string GXt_char1 ;
      private static string GXflowDataStore_gxi ;
      private static string GXflowDBSchema_gxi ;
      private static string GXFlowDeclareRI_gxi ;
      private long aP1_result ;
   }

}
