/*
 * Reads one import log for a metadata entry and returns its text along with an error message.
 * execute stores the inputs, runs initialize and then executePrivate. executePrivate asks
 * getlogpath for the file location, hands that path to readalllinesfromtextfile, and turns any
 * read errors into one message string. Instance fields carry the inputs, the intermediate path,
 * the error collection and the outputs between these steps, so initialize must run before
 * executePrivate on each instance. executeSubmit instead runs the same work on a thread-pool
 * thread in a separate instance.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI.WebControls;
using System.Data.SqlTypes;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   public class getimportlog : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close that context's connections.
      /// </summary>
      public getimportlog( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested use from another procedure: shares the caller's context, and IsMain false leaves
      /// its connections open for the caller.
      /// </summary>
      public getimportlog( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           string aP1_LogType ,
                           out string aP2_ErrorMsg ,
                           out string aP3_LogContents )
      {
         this.AV13MetaId = aP0_MetaId;
         this.AV14LogType = aP1_LogType;
         this.AV9ErrorMsg = "" ;
         this.AV11LogContents = "" ;
         initialize();
         executePrivate();
         aP2_ErrorMsg=this.AV9ErrorMsg;
         aP3_LogContents=this.AV11LogContents;
      }

      public string executeUdp( string aP0_MetaId ,
                                string aP1_LogType ,
                                out string aP2_ErrorMsg )
      {
         // The log text comes back through the return value; the field aP3_LogContents only serves
         // as the out target of this call.
         execute(aP0_MetaId, aP1_LogType, out aP2_ErrorMsg, out aP3_LogContents);
         return AV11LogContents ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_LogType ,
                                 out string aP2_ErrorMsg ,
                                 out string aP3_LogContents )
      {
         getimportlog objgetimportlog;
         // A fresh instance with its own context, configured from this one by
         // SetSubmitInitialConfig, so the queued work keeps its own fields.
         objgetimportlog = new getimportlog();
         objgetimportlog.AV13MetaId = aP0_MetaId;
         objgetimportlog.AV14LogType = aP1_LogType;
         objgetimportlog.AV9ErrorMsg = "" ;
         objgetimportlog.AV11LogContents = "" ;
         objgetimportlog.context.SetSubmitInitialConfig(context);
         objgetimportlog.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,objgetimportlog);
         aP2_ErrorMsg=this.AV9ErrorMsg;
         aP3_LogContents=this.AV11LogContents;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getimportlog)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions raised on the thread-pool thread are written to the event log under this
            // source name and then rethrown.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         GXt_char1 = AV12LogPath;
         new getlogpath(context ).execute(  AV13MetaId,  AV14LogType, out  GXt_char1) ;
         AV12LogPath = GXt_char1;
         GXt_char1 = AV11LogContents;
         // readalllinesfromtextfile fills the error collection and the text; an empty collection
         // means no read error was reported.
         new readalllinesfromtextfile(context ).execute(  AV12LogPath, out  AV10GXqueryErrors, out  GXt_char1) ;
         AV11LogContents = GXt_char1;
         if ( AV10GXqueryErrors.Count == 0 )
         {
            AV9ErrorMsg = "";
         }
         else
         {
            // The collected errors are flattened to one string, wrapped as a single error with
            // code 9025, and that collection is flattened again, so ErrorMsg holds one combined
            // message instead of the raw list.
            GXt_objcol_SdtGXqueryError2 = AV10GXqueryErrors;
            GXt_char1 = "";
            new gxqueryerrorstostring(context ).execute( AV10GXqueryErrors, out  GXt_char1) ;
            new makegxqueryerrors1(context ).execute(  9025,  GXt_char1, out  GXt_objcol_SdtGXqueryError2) ;
            AV10GXqueryErrors = GXt_objcol_SdtGXqueryError2;
            GXt_char1 = AV9ErrorMsg;
            new gxqueryerrorstostring(context ).execute( AV10GXqueryErrors, out  GXt_char1) ;
            AV9ErrorMsg = GXt_char1;
         }
         // Runs on both branches; it closes connections only when this instance created its own
         // context.
         cleanup();
      }

      public void cleanup( )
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

      public override void initialize( )
      {
         AV12LogPath = "";
         // Empty collections of SdtGXqueryError; the GXt_ fields are temporaries that receive
         // out-parameter results before they are copied into the AV fields.
         AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private string AV13MetaId ;
      private string AV14LogType ;
      private string aP2_ErrorMsg ;
      private string aP3_LogContents ;
      private string AV11LogContents ;
      private string AV12LogPath ;
      private string AV9ErrorMsg ;
      private string GXt_char1 ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV10GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
   }

}
