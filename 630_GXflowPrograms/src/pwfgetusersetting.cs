/*
 * Returns a workflow preference value for the current web session. It first reads a session entry
 * keyed by the preference id. If that entry is blank, it asks pwfgetsetting for the stored setting
 * with the same id. execute runs initialize, then ExecutePrivate, then copies the result out;
 * executeUdp and executeSubmit take the same inputs.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Html;
namespace GXflow.Programs{
   public class pwfgetusersetting : GXProcedure
   {
      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Read from configuration on first use and cached in the static field. Falls back to
      /// "Default" when the key is absent.
      /// </summary>
      private static string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string GXflowDBSchemaPrefix
      {
         get {
            // Gives the schema plus a dot, e.g. "wf" gives "wf.", and an empty string when no
            // schema is configured, so it can prefix table names directly.
            return GXflowDBSchema + ( GXflowDBSchema != string.Empty ? "." : string.Empty ) ;
         }
      }
      /// <summary>
      /// Standalone entry point: it creates its own context and loads the data stores. IsMain makes
      /// cleanup close the connections this instance opened.
      /// </summary>
      public pwfgetusersetting( )
      {
         context = new GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested call: it shares the caller's context, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pwfgetusersetting( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_WFUsrCod ,
                           short aP1_WFPrefId ,
                           out string aP2_WFUsrPrefValue )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV9WFPrefId = aP1_WFPrefId;
         this.AV10WFUsrPrefValue = "" ;
         initialize();
         ExecutePrivate();
         aP2_WFUsrPrefValue=this.AV10WFUsrPrefValue;
      }

      public string executeUdp( string aP0_WFUsrCod ,
                                short aP1_WFPrefId )
      {
         execute(aP0_WFUsrCod, aP1_WFPrefId, out aP2_WFUsrPrefValue);
         return AV10WFUsrPrefValue ;
      }

      /// <summary>
      /// Hands the run to the base class's SubmitImpl instead of calling initialize and
      /// ExecutePrivate itself; the output is read once that call returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 short aP1_WFPrefId ,
                                 out string aP2_WFUsrPrefValue )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV9WFPrefId = aP1_WFPrefId;
         this.AV10WFUsrPrefValue = "" ;
         SubmitImpl();
         aP2_WFUsrPrefValue=this.AV10WFUsrPrefValue;
      }

      protected override void ExecutePrivate()
      {
         // The key ends with the id formatted as a whole number and trimmed, e.g. id 5 gives
         // "GXFLOW_USER_SETTINGS_5".
         AV10WFUsrPrefValue = AV11webSession.Get( ("GXFLOW_USER_SETTINGS_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0))));
         // A missing or all-blank session value counts as unset. Any non-blank session value takes
         // precedence over the stored setting.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10WFUsrPrefValue)) )
         {
            GXt_char1 = AV10WFUsrPrefValue;
            new pwfgetsetting(context ).execute(  AV9WFPrefId, out  GXt_char1) ;
            AV10WFUsrPrefValue = GXt_char1;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10WFUsrPrefValue = "" ;
         // The session handle must exist before ExecutePrivate reads from it, which is why execute
         // calls initialize first.
         AV11webSession = context.GetSession();
         GXt_char1 = "" ;
      }

      private short AV9WFPrefId ;
      private string GXt_char1 ;
      private string AV8WFUsrCod ;
      private string AV10WFUsrPrefValue ;
      private GeneXus.Http.IGxSession AV11webSession ;
      private string aP2_WFUsrPrefValue ;
   }

}
