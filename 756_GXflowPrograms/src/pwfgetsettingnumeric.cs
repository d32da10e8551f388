/*
 * Reads a workflow setting by preference id and returns it as a long. executePrivate asks
 * pwfgetsetting for the setting's text, parses that text with "." as the decimal separator, and
 * converts the result to long. This procedure opens no data store and issues no query of its own;
 * all data access happens inside pwfgetsetting, which runs on this instance's context.
 */
using System;
using GeneXus.Configuration;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs
{
   /// <summary>
   /// Setting getters cache configuration values in static fields, with "Default" or an empty
   /// string as fallbacks.
   /// </summary>
   public class pwfgetsettingnumeric : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty;
            }
         }
      }

      /// <summary>
      /// Stand-alone entry: builds and owns a context that cleanup closes; unlike the other
      /// procedures it does not fetch any data store handles.
      /// </summary>
      public pwfgetsettingnumeric( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves its connections open.
      /// </summary>
      public pwfgetsettingnumeric( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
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

      /// <summary>
      /// Returns the number; the out value goes into a private field nothing else reads.
      /// </summary>
      public long executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_result);
         return AV10result ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread in a new stand-alone instance and returns without
      /// waiting.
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
      /// Logs the exception with GXUtil.SaveToEventLog, then rethrows.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetsettingnumeric)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable" , e);
            throw e;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = "";
         // The setting arrives as text in GXt_char1, which is cleared first so no earlier value
         // carries into this call.
         new pwfgetsetting(context ).execute(  AV12WFPrefId, out  GXt_char1) ;
         // The explicit conversion to long drops any fractional part, e.g. "30" gives 30 and
         // "12.75" gives 12.
         AV10result = (long)(NumberUtil.Val( GXt_char1, "."));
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

      /// <summary>
      /// Only resets the temporary text and the context's error code; there are no cursors or
      /// providers to build.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV12WFPrefId ;
      private long AV10result ;
      private string GXt_char1 ;
      private long aP1_result ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
