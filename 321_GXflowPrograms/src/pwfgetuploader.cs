/*
 * Works out the address of a document upload page for one workflow item and one content version,
 * returned through an out parameter or as a return value. executePrivate loads the content record
 * through pcaapicon, then loads its content type through pcaapictyp. Only when that type's storage
 * value is 1 does it build a URL: an external base URL with encrypted parameters, the .NET upload
 * page, or the Java upload page. Callers run initialize before executePrivate, and executePrivate
 * ends by calling cleanup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Threading;
namespace GXflow.Programs {
   public class pwfgetuploader : GXProcedure
   {
      /// <summary>
      /// Reads the setting once and caches it in a static field, so every instance in the process
      /// sees the first value read; a missing key becomes "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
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
                  _GXflowDBSchema = "";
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
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds a dot only when a schema is configured: "dbo" gives "dbo.", an empty schema gives "".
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

      /// <summary>
      /// Builds its own context and loads the data stores, and sets IsMain so that cleanup closes
      /// this context's connections.
      /// </summary>
      public pwfgetuploader( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Uses the caller's context with IsMain false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pwfgetuploader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The URL starts empty and stays empty when the content type's storage value is not 1.
      /// </summary>
      public void execute( long aP0_ItemId ,
                           long aP1_CAConId ,
                           int aP2_CAConVers ,
                           out String aP3_URL )
      {
         this.AV22ItemId = aP0_ItemId;
         this.AV12CAConId = aP1_CAConId;
         this.AV14CAConVers = aP2_CAConVers;
         this.AV24URL = "" ;
         initialize();
         executePrivate();
         aP3_URL=this.AV24URL;
      }

      /// <summary>
      /// Runs execute with the aP3_URL field as the out target and returns the URL it built.
      /// </summary>
      public String executeUdp( long aP0_ItemId ,
                                long aP1_CAConId ,
                                int aP2_CAConVers )
      {
         execute(aP0_ItemId, aP1_CAConId, aP2_CAConVers, out aP3_URL);
         return AV24URL ;
      }

      /// <summary>
      /// Sets up a separate instance and runs it on a thread pool thread with the current culture
      /// carried over, so this method returns before the work finishes. The out value is read from
      /// this instance's URL field, not from the queued instance's.
      /// </summary>
      public void executeSubmit( long aP0_ItemId ,
                                 long aP1_CAConId ,
                                 int aP2_CAConVers ,
                                 out String aP3_URL )
      {
         pwfgetuploader objpwfgetuploader;
         objpwfgetuploader = new pwfgetuploader();
         objpwfgetuploader.AV22ItemId = aP0_ItemId;
         objpwfgetuploader.AV12CAConId = aP1_CAConId;
         objpwfgetuploader.AV14CAConVers = aP2_CAConVers;
         objpwfgetuploader.AV24URL = "" ;
         objpwfgetuploader.context.SetSubmitInitialConfig(context);
         objpwfgetuploader.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetuploader);
         aP3_URL=this.AV24URL;
      }

      /// <summary>
      /// Logs any failure from the background run to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetuploader)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV10CACon = new SdtCAConSDT(context) ;
         AV10CACon.gxTpr_Caconid = AV12CAConId;
         AV10CACon.gxTpr_Caconlng = "IND";
         AV10CACon.gxTpr_Caconvers = AV14CAConVers;
         AV11CAConApiParms = new SdtCAConApiParmsSDT(context) ;
         // The same mode value, 4, is passed to both the content lookup and the content type
         // lookup.
         AV11CAConApiParms.gxTpr_Camode = 4;
         new pcaapicon(context ).execute( ref  AV10CACon, ref  AV11CAConApiParms) ;
         AV16CACtyp = new SdtCACtypSDT(context) ;
         AV16CACtyp.gxTpr_Cactypappid = (long)(1);
         AV16CACtyp.gxTpr_Cactypid = AV10CACon.gxTpr_Cactypid;
         AV8CAApiParms = new SdtCAApiParmsSDT(context) ;
         AV8CAApiParms.gxTpr_Camode = 4;
         new pcaapictyp(context ).execute( ref  AV16CACtyp, ref  AV8CAApiParms) ;
         // No URL is built for any other storage value.
         if ( AV16CACtyp.gxTpr_Cactypsto == 1 )
         {
            AV17CACtypPathFdr = StringUtil.Trim( AV16CACtyp.gxTpr_Cactyppathfdr);
            new pcafmtpathfdr(context ).execute( ref  AV17CACtypPathFdr) ;
            // Suffix built from content id and version: id 42 and version 3 give "_42_3".
            AV23TxtToConcat = "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12CAConId), 10, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14CAConVers), 10, 0));
            // When boolean setting 1356 is true, setting 1357 supplies the base URL instead of a
            // local page.
            if ( new pwfgetsettingboolean(context).executeUdp( 1356) )
            {
               GXt_char1 = AV24URL;
               new pwfgetsetting(context ).execute( 1357, out  GXt_char1) ;
               AV24URL = GXt_char1;
               // Comma-joined item id, content id and version, for example "7,42,3". The ids are
               // formatted to 10 digits and the version to 6.
               AV27parms = StringUtil.Trim( StringUtil.Str( (decimal)(AV22ItemId), 10, 0)) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV12CAConId), 10, 0)) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV14CAConVers), 6, 0));
               GXt_char1 = AV26encryptedParms;
               GXt_char2 = AV26encryptedParms;
               // The value extracted from the base URL is passed to the encryption step along with
               // the parameter string; the two temporaries carry the out results back into fields.
               new pwfextractappfromurl(context ).execute( AV24URL, out  GXt_char2) ;
               new pwfencryptparameters(context).execute( GXt_char2, AV27parms, out  GXt_char1) ;
               AV26encryptedParms = GXt_char1;
               // Produces base?encrypted, with no parameter names visible in the query.
               AV24URL = AV24URL + "?" + AV26encryptedParms;
            }
            else if ( new pwfiscsharp(context).executeUdp() )
            {
               AV24URL = formatLink("wfuploaddocumentdotnet.aspx", new object[] {GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV22ItemId),10,0)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV12CAConId),10,0)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV14CAConVers),6,0)),GXUtil.UrlEncode(StringUtil.RTrim(AV17CACtypPathFdr)),GXUtil.UrlEncode(StringUtil.RTrim(AV23TxtToConcat)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV16CACtyp.gxTpr_Cactypsigreq),1,0))}, new string[] {"ItemId","CAConId","CAConVers","PathServer","TxtToConcat","signRequired"});
            }
            else
            {
               AV24URL = formatLink("wfuploaddocumentjava.aspx", new object[] {GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV22ItemId),10,0)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV12CAConId),10,0)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV14CAConVers),6,0)),GXUtil.UrlEncode(StringUtil.RTrim(AV17CACtypPathFdr)),GXUtil.UrlEncode(StringUtil.RTrim(AV23TxtToConcat)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV16CACtyp.gxTpr_Cactypsigreq),1,0))}, new string[] {"ItemId","CAConId","CAConVers","PathServer","TxtToConcat","signRequired"});
            }
         }
         // Runs on every path, including when no URL was built.
         cleanup();
      }

      public override void cleanup( )
      {
         // Does nothing for this procedure. The connections close only when this instance created
         // its own context, and exitApplication always runs.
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
      /// Resets all working fields and the context's error code, so an instance must be initialized
      /// before executePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         AV10CACon = new SdtCAConSDT(context);
         AV11CAConApiParms = new SdtCAConApiParmsSDT(context);
         AV16CACtyp = new SdtCACtypSDT(context);
         AV8CAApiParms = new SdtCAApiParmsSDT(context);
         AV17CACtypPathFdr = "";
         AV23TxtToConcat = "";
         AV27parms = "";
         AV26encryptedParms = "";
         GXt_char1 = "";
         GXt_char2 = "";
         context.Gx_err = 0;
      }

      private int AV14CAConVers ;
      private long AV22ItemId ;
      private long AV12CAConId ;
      private String AV23TxtToConcat ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String AV24URL ;
      private String AV17CACtypPathFdr ;
      private String AV27parms ;
      private String AV26encryptedParms ;
      private String aP3_URL ;
      private SdtCAApiParmsSDT AV8CAApiParms ;
      private SdtCAConSDT AV10CACon ;
      private SdtCAConApiParmsSDT AV11CAConApiParms ;
      private SdtCACtypSDT AV16CACtyp ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
