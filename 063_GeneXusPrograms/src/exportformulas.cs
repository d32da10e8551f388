/*
 * Exports formulas as XML through a knowledge manager service and turns a failed export into a
 * collection of GXquery errors. Callers use execute for a synchronous run, executeUdp to get the
 * errors as the return value, or executeSubmit to run a fresh instance on the thread pool. Every
 * path first fills the input fields and an empty error collection, then calls initialize to create
 * the service, and only then calls executePrivate. executePrivate calls the service and ends with
 * cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class exportformulas : GXProcedure {
      private string AV15WebSessionId ;
      private string AV16KBLocation ;
      private string AV9FormulasXML ;
      private bool AV10ExportOK ;
      private SdtKnowledgeManagerService AV13KnowledgeManagerService ;
      private string aP4_FormulasXML ;
      private IGxCollection aP5_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV11GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtLogger AV17Log ;
      private SdtGXqueryMetadata AV14Metadata ;

      /// <summary>
      /// A standalone instance gets its own context and sets IsMain, so cleanup later closes its
      /// connections.
      /// </summary>
      public exportformulas()
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context; because IsMain is false, cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public exportformulas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_WebSessionId ,
                           SdtGXqueryMetadata aP1_Metadata ,
                           string aP2_KBLocation ,
                           SdtLogger aP3_Log ,
                           out string aP4_FormulasXML ,
                           out IGxCollection aP5_GXqueryErrors )
      {
         this.AV15WebSessionId = aP0_WebSessionId;
         this.AV14Metadata = aP1_Metadata;
         this.AV16KBLocation = aP2_KBLocation;
         this.AV17Log = aP3_Log;
         this.AV9FormulasXML = "" ;
         // Starts with an empty error collection, so a successful export returns no errors rather
         // than null.
         this.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         // initialize must run before executePrivate, because it creates the service that
         // executePrivate calls.
         initialize();
         executePrivate();
         aP4_FormulasXML=this.AV9FormulasXML;
         aP5_GXqueryErrors=this.AV11GXqueryErrors;
      }

      public IGxCollection executeUdp( string aP0_WebSessionId ,
                                       SdtGXqueryMetadata aP1_Metadata ,
                                       string aP2_KBLocation ,
                                       SdtLogger aP3_Log ,
                                       out string aP4_FormulasXML )
      {
         // aP5_GXqueryErrors here is the field, so the out result lands there and the same
         // collection is also returned.
         execute(aP0_WebSessionId, aP1_Metadata, aP2_KBLocation, aP3_Log, out aP4_FormulasXML, out aP5_GXqueryErrors);
         return AV11GXqueryErrors ;
      }

      public void executeSubmit( string aP0_WebSessionId ,
                                 SdtGXqueryMetadata aP1_Metadata ,
                                 string aP2_KBLocation ,
                                 SdtLogger aP3_Log ,
                                 out string aP4_FormulasXML ,
                                 out IGxCollection aP5_GXqueryErrors )
      {
         exportformulas objexportformulas;
         objexportformulas = new exportformulas();
         objexportformulas.AV15WebSessionId = aP0_WebSessionId;
         objexportformulas.AV14Metadata = aP1_Metadata;
         objexportformulas.AV16KBLocation = aP2_KBLocation;
         objexportformulas.AV17Log = aP3_Log;
         objexportformulas.AV9FormulasXML = "" ;
         objexportformulas.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         // The new instance copies this context's submit settings before it is queued, so the
         // background run uses that configuration.
         objexportformulas.context.SetSubmitInitialConfig(context);
         objexportformulas.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objexportformulas);
         // These out values are read from this instance's fields, not from the queued copy.
         aP4_FormulasXML=this.AV9FormulasXML;
         aP5_GXqueryErrors=this.AV11GXqueryErrors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((exportformulas)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception before it is rethrown on the pool thread.
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // The service returns success as a bool and writes the XML into AV9FormulasXML through
         // its out parameter.
         AV10ExportOK = AV13KnowledgeManagerService.exportformulas(AV15WebSessionId, AV16KBLocation, AV17Log, out  AV9FormulasXML) ;
         if ( ! AV10ExportOK )
         {
            // The current collection goes through a temporary variable, because a field is passed
            // by out. After the call, AV11GXqueryErrors holds whatever collection
            // makegxqueryerrors0 produced for code 9018.
            GXt_objcol_SdtGXqueryError1 = AV11GXqueryErrors;
            new makegxqueryerrors0(context ).execute(  9018, out  GXt_objcol_SdtGXqueryError1) ;
            AV11GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         }
         // Runs after both success and failure, but not if the service throws.
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that owns its context closes the connections.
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
         AV13KnowledgeManagerService = new SdtKnowledgeManagerService(context) ;
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         // Clears the context's error code before each run.
         context.Gx_err = 0 ;
      }

   }

}
