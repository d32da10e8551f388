/*
 * Returns a workflow preference value for a preference id. It looks first in the web session and
 * falls back to pwfgetsetting when the session holds nothing usable. initialize obtains the
 * session from the context, so it must run before ExecutePrivate. The parameterless constructor
 * creates and loads its own context, while the other reuses the caller's context.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Parsing;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.XML;
using GeneXus.XML.Cryptography;
using GeneXus.Programs;
[assembly:GXProcedure(PgmName="WFGetUserSetting", IsMain=false)]
namespace GXflow.Programs {
   public class pwfgetusersetting : GXProcedure
   {
      private short AV9WFPrefId ;
      private string GXflowDataStore
      {
         get { if(_GXflowDataStore==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore ; }
      }

      private string GXt_char1 ;
      private string GXflowDBSchema
      {
         get { if(_GXflowDBSchema==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema ; }
      }

      private string GXFlowDeclareRI
      {
         get { if(_GXFlowDeclareRI==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI ; }
      }

      private string GXflowDBSchemaPrefix
      {
         get { if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + "."; else return string.Empty; }
      }
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string AV8WFUsrCod ;
      private string AV10WFUsrPrefValue ;
      private IGxSession AV11webSession ;
      private string aP2_WFUsrPrefValue ;

      public pwfgetusersetting( )
      {
         // Creates a standalone context; setting IsMain to true makes cleanup close its
         // connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfgetusersetting( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Clears the result, gets the session in initialize and runs the lookup synchronously.
      /// </summary>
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
         SubmitImpl();
         aP2_WFUsrPrefValue=this.AV10WFUsrPrefValue;
      }

      protected override void ExecutePrivate( )
      {
         // The session key is the fixed prefix plus the id as trimmed digits; for example, id 7
         // reads "GXFLOW_USER_SETTINGS_7".
         AV10WFUsrPrefValue = AV11webSession.Get("GXFLOW_USER_SETTINGS_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0)));
         // A missing, empty or blank-only session value counts as not set, so the general setting
         // for the same id is fetched instead. The fallback value is not written back to the
         // session here.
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
         // Connections are closed only when this instance owns its context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10WFUsrPrefValue = "";
         // ExecutePrivate reads AV11webSession directly, so this assignment has to happen before
         // it runs.
         AV11webSession = context.GetSession();
         GXt_char1 = "";
      }

   }

}
