/*
 * Returns the URL of the GXflow resources folder: it gets the static content base URL from
 * pwfgetstaticcontentbaseurl in the same context and appends "GXflowResources/". The result is
 * built in AV8baseUrl by executePrivate, which any of the three entry points can start, and
 * cleanup closes connections only when this instance created its own context.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfgetgxflowresourcesurl : GXProcedure
   {
      /// <summary>
      /// Standalone use creates and owns a context, so cleanup will close its connections.
      /// </summary>
      public pwfgetgxflowresourcesurl( )
      {
         context = new GxContext( );

         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use shares the caller's context, whose connections stay open after the run.
      /// </summary>
      public pwfgetgxflowresourcesurl( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The out value is set only after executePrivate has finished building the URL.
      /// </summary>
      public void execute( out string aP0_baseUrl )
      {
         this.AV8baseUrl = "" ;
         initialize();
         executePrivate();
         aP0_baseUrl=this.AV8baseUrl;
      }

      public String executeUdp( )
      {
         this.AV8baseUrl = "" ;
         initialize();
         executePrivate();
         aP0_baseUrl=this.AV8baseUrl;
         return AV8baseUrl ;
      }

      /// <summary>
      /// Work is queued on the thread pool in a new instance and the caller does not wait, so
      /// aP0_baseUrl comes from this instance's own field.
      /// </summary>
      public void executeSubmit( out string aP0_baseUrl )
      {
         pwfgetgxflowresourcesurl objpwfgetgxflowresourcesurl;
         objpwfgetgxflowresourcesurl = new pwfgetgxflowresourcesurl();
         objpwfgetgxflowresourcesurl.AV8baseUrl = "" ;
         objpwfgetgxflowresourcesurl.context.SetSubmitInitialConfig(context);
         objpwfgetgxflowresourcesurl.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpwfgetgxflowresourcesurl);
         aP0_baseUrl=this.AV8baseUrl;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetgxflowresourcesurl)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = this.AV8baseUrl;
         // The helper runs on this same context and writes its result into GXt_char1, which is
         // then copied to the output.
         new pwfgetstaticcontentbaseurl(context ).execute( out  GXt_char1) ;
         this.AV8baseUrl = GXt_char1;
         // The suffix is appended as is, so the result is well formed only if the base URL ends
         // with a slash; "/app/static/" gives "/app/static/GXflowResources/".
         this.AV8baseUrl += "GXflowResources/";
         cleanup();
      }

      public override void cleanup()
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Resets the helper variable and the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "" ;
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// Each of these settings is read from configuration on first use and cached statically for
      /// the process.
      /// </summary>
      private static string _GXflowDataStore;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds a dot after a configured schema name and gives an empty string when none is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return String.Empty;
         }
      }

      private string GXt_char1 ;
      private string AV8baseUrl ;
      private string aP0_baseUrl ;
   }

}
