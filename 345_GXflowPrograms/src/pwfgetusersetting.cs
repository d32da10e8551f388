/*
 * Returns a workflow preference value for a preference id, taken from the current web session when
 * present and otherwise from pwfgetsetting. execute copies the arguments into fields, runs
 * initialize to fetch the session and then ExecutePrivate, which ends with cleanup; the value
 * comes back through AV10WFUsrPrefValue.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxClasses.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Db;
using GeneXus.Http.Server;
using GeneXus.Http;
namespace GXflow.Programs {
   public class pwfgetusersetting : GXProcedure
   {
      /// <summary>
      /// Process-wide caches: each stays null until its property first reads the configuration,
      /// then every instance reuses the stored value.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // A missing GXflowDataStore key falls back to "Default"; the other two keys fall
               // back to an empty string.
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )   _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )   _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )   _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            // Schema "WF" gives the prefix "WF."; no schema gives an empty prefix.
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
         }
      }
      public pwfgetusersetting( )
      {
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // IsMain = true makes cleanup close the connections of the context built here; the
         // context-taking constructor leaves them to the caller.
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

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

      public void executeSubmit( string aP0_WFUsrCod ,
                                 short aP1_WFPrefId ,
                                 out string aP2_WFUsrPrefValue )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV9WFPrefId = aP1_WFPrefId;
         this.AV10WFUsrPrefValue = "" ;
         // The output is whatever AV10WFUsrPrefValue holds when SubmitImpl returns.
         SubmitImpl();
         aP2_WFUsrPrefValue=this.AV10WFUsrPrefValue;
      }

      protected override void ExecutePrivate( )
      {
         // The id is formatted 10 wide with no decimals and trimmed, so id 12 reads the session
         // key GXFLOW_USER_SETTINGS_12.
         AV10WFUsrPrefValue = AV11webSession.Get("GXFLOW_USER_SETTINGS_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0)));
         // RTrim makes a value of only spaces count as missing, so it also falls through to
         // pwfgetsetting.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10WFUsrPrefValue)) )
         {
            // GXt_char1 only carries the out argument; its result replaces the empty session
            // value.
            GXt_char1 = AV10WFUsrPrefValue;
            new pwfgetsetting(context ).execute( AV9WFPrefId, out  GXt_char1) ;
            AV10WFUsrPrefValue = GXt_char1;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // Connections are closed only when this procedure created its own context.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10WFUsrPrefValue = "" ;
         AV11webSession = context.GetSession();
         GXt_char1 = "" ;
      }

      private String GXt_char1 ;
      private String AV8WFUsrCod ;
      private String AV10WFUsrPrefValue ;
      private short AV9WFPrefId ;
      private IGxSession AV11webSession ;
      private String aP2_WFUsrPrefValue ;
   }

}
