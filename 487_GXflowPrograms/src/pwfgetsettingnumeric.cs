/*
 * Returns a workflow setting as a long. It asks pwfgetsetting for the setting text of a preference
 * id, parses that text with "." as the decimal separator and casts the parsed number to long. Run
 * standalone, it opens its own context and closes the connections at the end; built with a
 * caller's context, it leaves them open.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfgetsettingnumeric : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates a new context, loads the data stores and sets IsMain so that
      /// cleanup closes the connections.
      /// </summary>
      public pwfgetsettingnumeric( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public pwfgetsettingnumeric( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The input and a zeroed result are stored in fields before initialize runs, and the result
      /// is copied out only after executePrivate has finished.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           out long aP1_result )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV10result = 0L ;
         initialize();
         executePrivate();
         aP1_result=this.AV10result;
      }

      /// <summary>
      /// Function-style wrapper: the out value goes to a spare field, and the return value is read
      /// from AV10result.
      /// </summary>
      public long executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_result);
         return AV10result ;
      }

      /// <summary>
      /// Runs a fresh instance through Submit after copying the preference id and this context's
      /// submit configuration into the new instance.
      /// </summary>
      public void executeSubmit( short aP0_WFPrefId ,
                                 out long aP1_result )
      {
         pwfgetsettingnumeric objpwfgetsettingnumeric;
         objpwfgetsettingnumeric = new pwfgetsettingnumeric();
         objpwfgetsettingnumeric.AV12WFPrefId = aP0_WFPrefId;
         objpwfgetsettingnumeric.AV10result = 0L ;
         objpwfgetsettingnumeric.context.SetSubmitInitialConfig(context);
         objpwfgetsettingnumeric.initialize();
         Submit( executePrivateCatch,objpwfgetsettingnumeric);
         aP1_result=this.AV10result;
      }

      /// <summary>
      /// Logs any exception to the event log and rethrows it, so the failure still reaches Submit.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetsettingnumeric)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         GXt_char1 = "";
         new GXflow.Programs.pwfgetsetting(context ).execute(  AV12WFPrefId, out  GXt_char1) ;
         // The cast drops any fractional part; for example, setting text "42.9" gives 42.
         AV10result = (long)(NumberUtil.Val( GXt_char1, "."));
         cleanup();
      }

      /// <summary>
      /// Reached from the end of executePrivate. It closes connections only when this instance owns
      /// its context.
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

      public override void initialize( )
      {
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV12WFPrefId ;
      private long AV10result ;
      private string GXt_char1 ;
      /// <summary>
      /// Receives the out value only in executeUdp.
      /// </summary>
      private long aP1_result ;

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }
   }

}
