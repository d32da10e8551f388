/*
 * Renders a dynamic form's HTML into a PDF file in a temporary storage folder and publishes the
 * result through the web session. executePrivate parses the action properties from the form XML
 * and adjusts the page height from the width. It then asks other procedures for the storage path
 * and a cleaned form-name prefix, builds a time-stamped file name, converts the HTML with the
 * PD4ML converter object, and stores the file name and download page in the session. initialize
 * must run before executePrivate because it creates the property, converter and session objects
 * and captures the time used in the name.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data.OleDb;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure; 
using GeneXus.Web.Security;
namespace GXflow.Programs {
   public class dynformprintpdfaction : GXProcedure
   {
      static dynformprintpdfaction( )
      {
      }

      /// <summary>
      /// Standalone entry: creates and owns a new context, so cleanup closes its connections.
      /// </summary>
      public dynformprintpdfaction( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public dynformprintpdfaction( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_CurrentActionType ,
                           long aP1_DynFormFormInstId ,
                           SdtDynForm aP2_dynForm ,
                           string aP3_FormXML ,
                           bool aP4_CalledFromWF ,
                           SdtWorkflowContext aP5_WorkflowContext ,
                           SdtWorkflowActivityApplication aP6_WorkflowActivityApplication )
      {
         this.AV11CurrentActionType = aP0_CurrentActionType;
         this.AV13DynFormFormInstId = aP1_DynFormFormInstId;
         this.AV12dynForm = aP2_dynForm;
         this.AV15FormXML = aP3_FormXML;
         this.AV9CalledFromWF = aP4_CalledFromWF;
         this.AV24WorkflowContext = aP5_WorkflowContext;
         this.AV23WorkflowActivityApplication = aP6_WorkflowActivityApplication;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the conversion on a thread-pool thread, using a separate instance configured from
      /// this context, and returns without waiting.
      /// </summary>
      public void executeSubmit( string aP0_CurrentActionType ,
                                 long aP1_DynFormFormInstId ,
                                 SdtDynForm aP2_dynForm ,
                                 string aP3_FormXML ,
                                 bool aP4_CalledFromWF ,
                                 SdtWorkflowContext aP5_WorkflowContext ,
                                 SdtWorkflowActivityApplication aP6_WorkflowActivityApplication )
      {
         dynformprintpdfaction objdynformprintpdfaction;
         objdynformprintpdfaction = new dynformprintpdfaction();
         objdynformprintpdfaction.AV11CurrentActionType = aP0_CurrentActionType;
         objdynformprintpdfaction.AV13DynFormFormInstId = aP1_DynFormFormInstId;
         objdynformprintpdfaction.AV12dynForm = aP2_dynForm;
         objdynformprintpdfaction.AV15FormXML = aP3_FormXML;
         objdynformprintpdfaction.AV9CalledFromWF = aP4_CalledFromWF;
         objdynformprintpdfaction.AV24WorkflowContext = aP5_WorkflowContext;
         objdynformprintpdfaction.AV23WorkflowActivityApplication = aP6_WorkflowActivityApplication;
         objdynformprintpdfaction.context.SetSubmitInitialConfig(context);
         objdynformprintpdfaction.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),(object)(objdynformprintpdfaction));
      }

      /// <summary>
      /// Thread-pool entry: runs the queued instance and logs any exception to the event log before
      /// rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            dynformprintpdfaction stateInfoAsdynformprintpdfaction = (dynformprintpdfaction)stateInfo;
            stateInfoAsdynformprintpdfaction.executePrivate();
         }
            catch ( Exception e )
            {
               GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
               throw e;
            }
      }

      private void executePrivate( )
      {
         ((GxUserType)AV8DynFormProperties).FromXml(AV15FormXML, "");
         AV14FormHtml = AV8DynFormProperties.gxTpr_Formhtml;
         AV18PDFHeight = AV8DynFormProperties.gxTpr_Pdfheight;
         AV19PDFWidth = AV8DynFormProperties.gxTpr_Pdfwidth;
         // Height is recomputed from the width: a page taller than it is wide gets a ratio of
         // 1.41, any other page gets 0.71. For a width of 600 this gives 846 or 426. The decimal
         // product is truncated by the cast to short, so a width of 595 gives 838 rather than
         // 838.95.
         if ( AV18PDFHeight > AV19PDFWidth )
         {
            AV18PDFHeight = (short)(AV19PDFWidth*1.41m);
         }
         else
         {
            AV18PDFHeight = (short)(AV19PDFWidth*0.71m);
         }
         GXt_char1 = AV20ValorParametro;
         // Temporary storage path. It is trimmed and put directly in front of the file name, so
         // any separator must already be part of the returned value.
         new GXflow.Programs.dynformgetprivatetempstorage(context ).execute( out  GXt_char1) ;
         AV20ValorParametro = GXt_char1;
         // The form name has its surrounding blanks trimmed and inner spaces removed before the
         // prefix cleaner runs, so Expense Report becomes ExpenseReport.
         AV17NombrePDF = StringUtil.StringReplace( StringUtil.Trim( AV12dynForm.gxTpr_Dynproperty.gxTpr_Name), " ", "");
         GXt_char1 = AV17NombrePDF;
         new GXflow.Programs.dynformcleandfformprefix(context ).execute(  AV17NombrePDF, out  GXt_char1) ;
         // Appends the time captured in initialize, with its colons removed, and the extension;
         // for example, 14:05:09 adds 140509 before .pdf.
         AV17NombrePDF = GXt_char1 + StringUtil.StringReplace( StringUtil.Trim( Gx_time), ":", "") + ".pdf";
         AV16NombreArchivo = StringUtil.Trim( AV20ValorParametro) + AV17NombrePDF;
         // Writes the target path, page sizes and HTML to the status output, each wrapped in
         // dashes.
         context.StatusMessage( "-" + AV16NombreArchivo + "-");
         context.StatusMessage( "-" + AV18PDFHeight + "-");
         context.StatusMessage( "-" + AV19PDFWidth + "-");
         context.StatusMessage( "-" + AV14FormHtml + "-");
         // The converter receives the HTML, the full target path and the storage folder, followed
         // by an empty string and two zeros.
         AV10ConvertorPD4ML.convert( AV14FormHtml, AV16NombreArchivo, AV20ValorParametro, "", 0, 0);
         // The session keeps only the file name, not the full path, together with the page that
         // serves the file.
         AV21WebSession.Set("PDF-RetornarPDF", AV17NombrePDF);
         AV21WebSession.Set("DynFormLink", "adynformgetpdf.aspx");
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by a standalone instance; a nested call leaves the shared
      /// context open.
      /// </summary>
      public override void cleanup( )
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

      /// <summary>
      /// Creates the objects executePrivate needs. Gx_time is read here, so the time in the file
      /// name is when initialize ran, which for executeSubmit is before the work is queued.
      /// </summary>
      public override void initialize( )
      {
         AV8DynFormProperties = new SdtDynFormActionProperties(context);
         AV14FormHtml = "";
         AV20ValorParametro = "";
         AV17NombrePDF = "";
         GXt_char1 = "";
         Gx_time = "";
         AV16NombreArchivo = "";
         AV10ConvertorPD4ML = new SdtDynFormConvertorPD4ML(context);
         AV21WebSession = context.GetSession();
         Gx_time = context.localUtil.Time( );
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore;
      /// <summary>
      /// Data store name, read once from configuration and cached; it falls back to Default when
      /// unset.
      /// </summary>
      private static string GXflowDataStore
      {
         get {
               if ( _GXflowDataStore == null )
               {
                  if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
               }
               return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema;
      /// <summary>
      /// Schema name, read once from configuration and cached; it is empty when unset.
      /// </summary>
      private static string GXflowDBSchema
      {
         get {
               if ( _GXflowDBSchema == null )
               {
                  if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
               }
               return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI;
      /// <summary>
      /// Read once from the configuration key GXflowDeclareRI and cached; it is empty when unset.
      /// </summary>
      private static string GXFlowDeclareRI
      {
         get {
               if ( _GXFlowDeclareRI == null )
               {
                  if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
               }
               return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Returns the schema followed by a dot, or an empty string when no schema is configured.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get {
               if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      /// <summary>
      /// Page height, overwritten by the width-based adjustment in executePrivate.
      /// </summary>
      private short AV18PDFHeight ;
      private short AV19PDFWidth ;
      private long AV13DynFormFormInstId ;
      private string AV17NombrePDF ;
      private string GXt_char1 ;
      private string Gx_time ;
      private string AV16NombreArchivo ;
      private bool AV9CalledFromWF ;
      private string AV15FormXML ;
      private string AV14FormHtml ;
      private string AV11CurrentActionType ;
      private string AV20ValorParametro ;
      private GeneXus.Http.IGxSession AV21WebSession ;
      private SdtDynFormActionProperties AV8DynFormProperties ;
      private SdtDynFormConvertorPD4ML AV10ConvertorPD4ML ;
      private SdtDynForm AV12dynForm ;
      private SdtWorkflowActivityApplication AV23WorkflowActivityApplication ;
      private SdtWorkflowContext AV24WorkflowContext ;
   }

}
