/*
 * Runs a workflow procedure whose body does no work beyond resetting the error code and releasing
 * resources. execute copies its five arguments into fields, initialize clears context.Gx_err, and
 * executePrivate goes straight to cleanup. As a result, the ref form instance id comes back with
 * the value it was passed in. executeSubmit runs the same sequence on a thread-pool thread.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class dynformgetinheritgrid : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: builds its own GxContext and loads its data stores. IsMain = true
      /// makes cleanup close that context's connections when the run ends.
      /// </summary>
      public dynformgetinheritgrid( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested-call constructor: reuses the caller's context. IsMain = false keeps cleanup from
      /// closing connections the caller still owns.
      /// </summary>
      public dynformgetinheritgrid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The arguments must be stored before initialize and executePrivate run. The ref id is
      /// copied back at the end.
      /// </summary>
      public void execute( ref long aP0_FormuInstanId ,
                           bool aP1_CalledFromWF ,
                           SdtWorkflowContext aP2_WorkflowContext ,
                           int aP3_ElementoId ,
                           int aP4_ElementoVer )
      {
         this.AV13FormuInstanId = aP0_FormuInstanId;
         this.AV8CalledFromWF = aP1_CalledFromWF;
         this.AV15WorkflowContext = aP2_WorkflowContext;
         this.AV9ElementoId = aP3_ElementoId;
         this.AV10ElementoVer = aP4_ElementoVer;
         initialize();
         executePrivate();
         aP0_FormuInstanId=this.AV13FormuInstanId;
      }

      /// <summary>
      /// Background form: a fresh instance with its own context receives the arguments and the
      /// caller's submit settings, and is initialized here. executePrivate runs later on a
      /// thread-pool thread, so this method returns before that work finishes.
      /// </summary>
      public void executeSubmit( ref long aP0_FormuInstanId ,
                                 bool aP1_CalledFromWF ,
                                 SdtWorkflowContext aP2_WorkflowContext ,
                                 int aP3_ElementoId ,
                                 int aP4_ElementoVer )
      {
         dynformgetinheritgrid objdynformgetinheritgrid;
         objdynformgetinheritgrid = new dynformgetinheritgrid();
         objdynformgetinheritgrid.AV13FormuInstanId = aP0_FormuInstanId;
         objdynformgetinheritgrid.AV8CalledFromWF = aP1_CalledFromWF;
         objdynformgetinheritgrid.AV15WorkflowContext = aP2_WorkflowContext;
         objdynformgetinheritgrid.AV9ElementoId = aP3_ElementoId;
         objdynformgetinheritgrid.AV10ElementoVer = aP4_ElementoVer;
         objdynformgetinheritgrid.context.SetSubmitInitialConfig(context);
         objdynformgetinheritgrid.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformgetinheritgrid);
         aP0_FormuInstanId=this.AV13FormuInstanId;
      }

      /// <summary>
      /// Thread-pool entry point: writes any exception to the event log before rethrowing it, so a
      /// failure in the background run leaves a record.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dynformgetinheritgrid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// Open cursors are closed first. Connections are then closed only when this instance owns
      /// its context, and exitApplication runs last.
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

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private int AV9ElementoId ;
      private int AV10ElementoVer ;
      private long AV13FormuInstanId ;
      private bool AV8CalledFromWF ;
      private long aP0_FormuInstanId ;
      private SdtWorkflowContext AV15WorkflowContext ;
      /// <summary>
      /// Read from configuration on first use and cached in a static field shared by every instance
      /// of this class. It falls back to "Default" when the key is absent.
      /// </summary>
      private static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore==null) {
               if(!Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
               _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Same lazy caching as the data store name. A missing key gives an empty schema.
      /// </summary>
      private static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema==null) {
               if(!Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
               _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI==null) {
               if(!Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
               _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Schema name plus a dot, ready to prefix a table name: schema FLOW yields "FLOW.", while an
      /// empty schema yields "" so table names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else {
               return string.Empty ;
            }
         }
      }
   }

}
