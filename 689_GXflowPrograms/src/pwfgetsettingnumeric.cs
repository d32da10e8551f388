// GxRuntime Version 17 Build 102053
// Visual Age Generator Version 17_0_10-102053
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Core.genexus.common;

namespace GXflow.Programs {
   /// <summary>
   /// Returns a workflow setting as a long integer. It asks pwfgetsetting, within the same context,
   /// for the setting's text by preference id, then parses that text with "." as the decimal
   /// separator and casts the result to long. This class holds no cursors of its own. Callers use
   /// execute or executeUdp synchronously; executeSubmit runs a separate instance through Submit
   /// and logs any failure to the event log before rethrowing it.
   /// </summary>
   public class pwfgetsettingnumeric : GXProcedure {
      private static string _GXflowDataStore;
      private string GXflowDataStore { get {
      if ( _GXflowDataStore == null ) {
      if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
      _GXflowDataStore = "Default";
      }
      return _GXflowDataStore; } }
      private static string _GXflowDBSchema;
      private string GXflowDBSchema { get {
      if ( _GXflowDBSchema == null ) {
      if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
      _GXflowDBSchema = "";
      }
      return _GXflowDBSchema; } }
      private static string _GXFlowDeclareRI;
      private string GXFlowDeclareRI { get {
      if ( _GXFlowDeclareRI == null ) {
      if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
      _GXFlowDeclareRI = "";
      }
      return _GXFlowDeclareRI; } }
      private string GXflowDBSchemaPrefix { get { if ( StringUtil.StrCmp(GXflowDBSchema, String.Empty) != 0 ) return GXflowDBSchema + "." ; else return String.Empty ; } }




      /// <summary>
      /// Standalone use creates and loads its own context, and IsMain = true makes cleanup close
      /// its connections.
      /// </summary>
      public pwfgetsettingnumeric( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use shares the caller's context and leaves its connections open at cleanup.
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
         // aP1_result only serves as an out target, and the value is returned from AV10result.
         execute(aP0_WFPrefId, out aP1_result);
         return AV10result ;
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 out long aP1_result )
      {
         pwfgetsettingnumeric objpwfgetsettingnumeric;
         objpwfgetsettingnumeric = new pwfgetsettingnumeric();
         objpwfgetsettingnumeric.AV12WFPrefId = aP0_WFPrefId;
         objpwfgetsettingnumeric.AV10result = 0 ;
         // The new instance takes the submit configuration from this context before it is
         // initialized and submitted.
         objpwfgetsettingnumeric.context.SetSubmitInitialConfig(context);
         objpwfgetsettingnumeric.initialize();
         Submit(executePrivateCatch,objpwfgetsettingnumeric);
         aP1_result=this.AV10result;
      }

      void executePrivateCatch( object stateInfo )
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

      void executePrivate( )
      {
         GXt_char1 = "";
         // Passing this context makes the nested call share the same connections, so it does not
         // close them at its own cleanup.
         new pwfgetsetting(context ).execute( AV12WFPrefId, out  GXt_char1) ;
         // The explicit cast drops any fractional part, so setting text "12.9" yields 12 and "7"
         // yields 7.
         AV10result = (long)(NumberUtil.Val( GXt_char1, "."));
         // cleanup runs before execute copies AV10result out, which is possible because cleanup
         // does not touch that field.
         cleanup();
      }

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

      private string GXt_char1 ;
      private long AV10result ;
      private short AV12WFPrefId ;
      private long aP1_result ;
   }

}
