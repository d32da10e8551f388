/*
 * Reads grid paging, sorting, search and filter settings from an HTTP request into a
 * SdtgxuiGridParams object. execute and executeUdp run the parse on this instance, while
 * executeSubmit copies the request into a new standalone instance and passes its executePrivate to
 * Submit through executePrivateCatch. executePrivate copies the plain keys first. It then reads
 * indexed filter keys into SdtgxuiFilter items until it reaches the first index with no field
 * name, and calls cleanup at the end.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using System;
using System.Web;
using System.Data;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.XML;
namespace GXflow.Programs {
   public class gxuigridgetparams : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            // The cast to object makes this a reference check against null, so the Config lookup
            // runs only while the static cache is unset; a missing key falls back to "Default".
            if ( (object)_GXflowDataStore == null )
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
            if ( (object)_GXflowDBSchema == null )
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
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // An empty schema gives no prefix; a schema "wf" gives "wf.".
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public gxuigridgetparams( )
      {
         // A standalone instance builds its own context and loads the data stores; IsMain makes
         // cleanup close the connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public gxuigridgetparams( IGxContext context )
      {
         // A nested call shares the caller's context, and IsMain false keeps cleanup from closing
         // the caller's connections.
         this.context = context;
         IsMain = false;
      }

      public void execute( GxHttpRequest aP0_request ,
                           out SdtgxuiGridParams aP1_gridParams )
      {
         this.AV13request = aP0_request;
         this.AV8gridParams = new SdtgxuiGridParams(context) ;
         // initialize assigns a new SdtgxuiGridParams again, so each run starts from an empty
         // result.
         initialize();
         executePrivate();
         aP1_gridParams=this.AV8gridParams;
      }

      public SdtgxuiGridParams executeUdp( GxHttpRequest aP0_request )
      {
         // aP1_gridParams only receives the out value here; the method returns the instance field.
         execute(aP0_request, out aP1_gridParams);
         return AV8gridParams ;
      }

      public void executeSubmit( GxHttpRequest aP0_request ,
                                 out SdtgxuiGridParams aP1_gridParams )
      {
         gxuigridgetparams objgxuigridgetparams;
         objgxuigridgetparams = new gxuigridgetparams();
         objgxuigridgetparams.AV13request = aP0_request;
         objgxuigridgetparams.AV8gridParams = new SdtgxuiGridParams(context) ;
         objgxuigridgetparams.context.SetSubmitInitialConfig(context);
         objgxuigridgetparams.initialize();
         // The new instance is the state object, so executePrivate runs on its copy of the
         // request.
         Submit( executePrivateCatch,objgxuigridgetparams);
         aP1_gridParams=this.AV8gridParams;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxuigridgetparams)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown, so callers still see the failure.
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Numbers are parsed with "." as the decimal separator and cast to long, so any fraction
         // is dropped.
         AV8gridParams.gxTpr_Start = (long)(NumberUtil.Val( AV13request.GetValue("start"), "."));
         AV8gridParams.gxTpr_Limit = (long)(NumberUtil.Val( AV13request.GetValue("limit"), "."));
         AV8gridParams.gxTpr_Sort = AV13request.GetValue("sort");
         AV8gridParams.gxTpr_Dir = AV13request.GetValue("dir");
         AV8gridParams.gxTpr_Query = AV13request.GetValue("query");
         AV8gridParams.gxTpr_Node = AV13request.GetValue("anode");
         AV16exit = false;
         AV9i = 0;
         // Filters are read from keys filter[0], filter[1] and so on, and the loop stops at the
         // first index whose field is empty or blank. If filter[0] and filter[2] are present but
         // filter[1] is absent, only filter[0] is added.
         while ( ! ( AV16exit ) )
         {
            AV17filter = new SdtgxuiFilter(context);
            // Str pads the index to width 10 and Trim removes the padding, so index 3 builds the
            // key "filter[3][field]".
            AV17filter.gxTpr_Field = AV13request.GetValue("filter["+StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 10, 0))+"][field]");
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17filter.gxTpr_Field)) )
            {
               AV17filter.gxTpr_Value = AV13request.GetValue("filter["+StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 10, 0))+"][data][value]");
               AV17filter.gxTpr_Type = AV13request.GetValue("filter["+StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 10, 0))+"][data][type]");
               AV17filter.gxTpr_Comparison = AV13request.GetValue("filter["+StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 10, 0))+"][data][comparison]");
               AV8gridParams.gxTpr_Filters.Add(AV17filter, 0);
            }
            else
            {
               AV16exit = true;
            }
            AV9i = (short)(AV9i+1);
         }
         // cleanup runs only after the loop finishes.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8gridParams = new SdtgxuiGridParams(context);
         AV17filter = new SdtgxuiFilter(context);
         // Clears any error code left in the context before the procedure runs.
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private short AV9i ;
      private bool AV16exit ;
      private SdtgxuiGridParams aP1_gridParams ;
      private GxHttpRequest AV13request ;
      private SdtgxuiGridParams AV8gridParams ;
      private SdtgxuiFilter AV17filter ;
   }

}
