/*
 * Reads a workflow setting as text through pwfgetsetting and returns it as a whole number. execute
 * copies the setting identifier into a field, runs the body, and copies the result field back out.
 * executeUdp returns that same result directly.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class pwfgetsettingnumeric : GXProcedure
   {
      /// <summary>
      /// Standalone use owns a fresh context, which cleanup closes because IsMain is set.
      /// </summary>
      public pwfgetsettingnumeric( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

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
         ExecutePrivate();
         aP1_result=this.AV10result;
      }

      public long executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_result);
         return AV10result ;
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 out long aP1_result )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV10result = 0 ;
         SubmitImpl();
         aP1_result=this.AV10result;
      }

      protected override void ExecutePrivate( )
      {
         GXt_char1 = "";
         // The nested procedure gets this procedure's context, so it runs on the same connections
         // instead of opening its own.
         new pwfgetsetting(context ).execute( AV12WFPrefId, out  GXt_char1) ;
         // Val parses with "." as the decimal separator. Rounding to 18 places leaves ordinary
         // values unchanged, and the cast to long then drops any fraction toward zero: "12.7"
         // gives 12 and "-3.9" gives -3. A value outside the long range makes that decimal-to-long
         // cast throw.
         AV10result = (long)(Math.Round(NumberUtil.Val( GXt_char1, "."), 18, MidpointRounding.ToEven));
         cleanup();
      }

      /// <summary>
      /// Closes open cursors, closes the connections only when this instance owns its context, and
      /// then ends the procedure through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         GXt_char1 = "";
      }

      private short AV12WFPrefId ;
      private long AV10result ;
      private string GXt_char1 ;
      private long aP1_result ;
      private static string _GXflowDataStore = null;
      private string GXflowDataStore { get {
         if( _GXflowDataStore == null ) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore) ) _GXflowDataStore = "Default"; }
         return _GXflowDataStore; } }
      private static string _GXflowDBSchema = null;
      /// <summary>
      /// Cached in a static field after the first read, so a configuration change is not seen until
      /// the process restarts. An absent key gives an empty schema.
      /// </summary>
      private string GXflowDBSchema { get {
         if( _GXflowDBSchema == null ) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema) ) _GXflowDBSchema = ""; }
         return _GXflowDBSchema; } }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI { get {
         if( _GXFlowDeclareRI == null ) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI) ) _GXFlowDeclareRI = ""; }
         return _GXFlowDeclareRI; } }
      private string GXflowDBSchemaPrefix { get {
        if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "." ; else return string.Empty ;} }
   }

}
