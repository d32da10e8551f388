/*
 * Builds one line of JavaScript that declares a BPMN artifact from an XPDL artifact: a variable
 * named "var r" plus the animation id, the annotation text for Annotation artifacts, then the
 * position and size. Inputs are copied into fields, initialize resets state, and executePrivate
 * builds AV34html and finishes with cleanup, which closes connections only when the instance owns
 * its context.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Threading;
using System.Web;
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
	public class BpmnArtifactRenderer : GXProcedure
   {
      /// <summary>
      /// Standalone use: this instance creates and owns a context, loads the data stores and sets
      /// the default theme, so cleanup closes the connections.
      /// </summary>
      public BpmnArtifactRenderer( )
      {
         context = new GxContext( );

         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: the instance shares the caller's context, and IsMain false keeps its
      /// connections open after the run.
      /// </summary>
      public BpmnArtifactRenderer( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtWFSDTXPDLArtifact aP0_xpdlArtifact ,
                           SdtWFSDTXPDLProcess aP1_xpdlProcess ,
                           out string aP2_html )
      {
         this.AV85xpdlArtifact = aP0_xpdlArtifact;
         this.AV93xpdlProcess = aP1_xpdlProcess;
         this.AV34html = "" ;
         initialize();
         executePrivate();
         aP2_html=this.AV34html;
      }

      public String executeUdp( SdtWFSDTXPDLArtifact aP0_xpdlArtifact ,
                                SdtWFSDTXPDLProcess aP1_xpdlProcess )
      {
         this.AV85xpdlArtifact = aP0_xpdlArtifact;
         this.AV93xpdlProcess = aP1_xpdlProcess;
         this.AV34html = "" ;
         initialize();
         executePrivate();
         aP2_html=this.AV34html;
         return AV34html ;
      }

      /// <summary>
      /// Queues the rendering on the thread pool in a fresh instance configured from this context,
      /// without waiting. aP2_html is read from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( SdtWFSDTXPDLArtifact aP0_xpdlArtifact ,
                                 SdtWFSDTXPDLProcess aP1_xpdlProcess ,
                                 out string aP2_html )
      {
         BpmnArtifactRenderer objBpmnArtifactRenderer;
         objBpmnArtifactRenderer = new BpmnArtifactRenderer();
         objBpmnArtifactRenderer.AV85xpdlArtifact = aP0_xpdlArtifact;
         objBpmnArtifactRenderer.AV93xpdlProcess = aP1_xpdlProcess;
         objBpmnArtifactRenderer.AV34html = "" ;
         objBpmnArtifactRenderer.context.SetSubmitInitialConfig(context);
         objBpmnArtifactRenderer.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objBpmnArtifactRenderer);
         aP2_html=this.AV34html;
      }

      /// <summary>
      /// Runs executePrivate on the instance passed as state, logs any exception to the event log
      /// and throws it again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((BpmnArtifactRenderer)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The variable prefix is "r", so animation id 5 gives "var r5".
         AV70var = "var r" + AV85xpdlArtifact.gxTpr_Animationid;
         // Only Annotation writes the constructor call head. Its text has platform line breaks
         // turned into line feeds and is then JavaScript-escaped, so a multi-line note stays
         // inside one double-quoted literal.
         if ( StringUtil.StrCmp(AV85xpdlArtifact.gxTpr_Type, "Annotation") == 0 )
         {
            AV34html = AV34html + AV70var + " = bpmn.artifact(bpmn.artifactType.ANNOTATION, \"" + HttpUtility.JavaScriptStringEncode( StringUtil.StringReplace( AV85xpdlArtifact.gxTpr_Textannotation, StringUtil.NewLine( ), "\n")) + "\"";
         }
         // Position and size are appended in their default string form as X, Y, width, height, and
         // the next line closes the call.
         AV34html = AV34html + ", " + AV85xpdlArtifact.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_X + ", " + AV85xpdlArtifact.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_Y + ", " + AV85xpdlArtifact.gxTpr_Nodegraphicsinfo.gxTpr_Width + ", " + AV85xpdlArtifact.gxTpr_Nodegraphicsinfo.gxTpr_Height;
         AV34html = AV34html + ");" + StringUtil.NewLine( );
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
      /// Clears the variable name and the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         AV70var = "" ;
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// The configuration value is read once and cached in a static field for all instances,
      /// falling back to "Default".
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
      /// A configured schema gets a trailing dot, so "wf" gives "wf."; an empty schema gives an
      /// empty prefix.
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

      private string AV70var ;
      private string AV34html ;
      private string aP2_html ;
      private SdtWFSDTXPDLArtifact AV85xpdlArtifact ;
      private SdtWFSDTXPDLProcess AV93xpdlProcess ;
   }

}
