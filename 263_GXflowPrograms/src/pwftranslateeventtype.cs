/*
 * Translates a numeric workflow event-type code into a localized message text. ExecutePrivate
 * checks the code against a chain of conditional expressions and looks up the matching message key
 * through context.GetMessage. Any code the chain does not list leaves the result as the empty
 * string set before the run. The procedure does no database work; cleanup only closes cursors and,
 * for a standalone run, the connections.
 */
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Search;
using GeneXus.Utils;
using System.Xml.Serialization;
using Jalnora.Security;
namespace GXflow.Programs
{
   public class pwftranslateeventtype : GXProcedure
   {
      public pwftranslateeventtype( )
      {
         // Standalone entry: creates its own context, so cleanup closes its connections.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwftranslateeventtype( IGxContext context )
      {
         // Nested entry: reuses the caller's context without closing it at cleanup.
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_eventType ,
                           out string aP1_translate )
      {
         this.AV8eventType = aP0_eventType;
         // The empty string is the result for every code the chain does not match.
         this.AV22translate = "" ;
         initialize();
         ExecutePrivate();
         aP1_translate=this.AV22translate;
      }

      public string executeUdp( short aP0_eventType )
      {
         execute(aP0_eventType, out aP1_translate);
         return AV22translate ;
      }

      public void executeSubmit( short aP0_eventType ,
                                 out string aP1_translate )
      {
         this.AV8eventType = aP0_eventType;
         this.AV22translate = "" ;
         SubmitImpl();
         aP1_translate=this.AV22translate;
      }

      protected override void ExecutePrivate( )
      {
         // Known codes are 1 through 7, 10, 20, 21, 30 and 40, each mapped to its own GXWF_
         // message key. For example, code 21 yields the GXWF_RESOURCE_NOT_AVAILABLE text, while
         // code 8 reaches the final branch and keeps "". The empty second argument is passed to
         // every GetMessage call.
         AV22translate = (AV8eventType==1) ? context.GetMessage( "GXWF_NEW_INSTANCE", "") : (AV8eventType==2) ? context.GetMessage( "GXWF_STATE_CHANGE", "") : (AV8eventType==3) ? context.GetMessage( "GXWF_PRIORITY_CHANGE", "") : (AV8eventType==4) ? context.GetMessage( "GXWF_ASSIGNMENT_CHANGE", "") : (AV8eventType==5) ? context.GetMessage( "GXWF_DATA_CHANGE", "") : (AV8eventType==6) ? context.GetMessage( "GXWF_WARNING", "") : (AV8eventType==7) ? context.GetMessage( "GXWF_DEADLINE", "") : (AV8eventType==10) ? context.GetMessage( "GXWF_ERROR", "") : (AV8eventType==20) ? context.GetMessage( "GXWF_CONDITION_NOT_SATISFIED", "") : (AV8eventType==21) ? context.GetMessage( "GXWF_RESOURCE_NOT_AVAILABLE", "") : (AV8eventType==30) ? context.GetMessage( "GXWF_EXTERNAL", "") : (AV8eventType==40) ? context.GetMessage( "GXWF_ACTION_PERFORMED", "") : AV22translate;
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are released first; connections are closed only when this instance owns the
         // context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Only the output needs clearing, since the event type arrives as a parameter.
         AV22translate = "";
      }

      /// <summary>
      /// Read once from configuration and cached in a static field; falls back to "Default" when
      /// the key is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;}
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;}
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;}
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      private short AV8eventType ;
      private string AV22translate ;
      private string aP1_translate ;
   }

}
