/*
 * Saves a dynamic form submission and, when the action asks for it, completes the workflow step
 * the form belongs to. execute and executeSubmit copy their arguments into fields. initialize
 * opens the web session and a data-store provider with no cursors. executePrivate then calls
 * dynformsaveforminstance and, for workflow calls, dynformsaverelevantdata, and commits both
 * together. If the action is save-and-complete, the work item is completed and a second commit
 * follows. cleanup closes connections only on instances that created their own context. The
 * __default helper declares no cursors, because this procedure runs no queries of its own.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Programs;
using GeneXus.WebControls;
namespace GXflow.Programs
{
   public class dynformsaveformaction : GXProcedure
   {
      /// <summary>
      /// Read from configuration on first use and cached in a static field that every instance
      /// shares. It falls back to "Default" when the key is absent, and it names the data store
      /// taken as dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Cached the same way as GXflowDataStore. An absent key yields an empty schema, which
      /// GXflowDBSchemaPrefix turns into no prefix.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Qualifier for table names: a schema of "wf" gives "wf.", and an empty schema gives an
      /// empty string.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Standalone entry point: it builds its own context, loads that context's data stores and
      /// sets IsMain, so cleanup will close the connections.
      /// </summary>
      public dynformsaveformaction( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context and transaction, and IsMain false
      /// leaves closing the connections to the caller.
      /// </summary>
      public dynformsaveformaction( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run on the current context. The fields are set before initialize and
      /// executePrivate because executePrivate reads them directly.
      /// </summary>
      public void execute( string aP0_CurrentActionType ,
                           long aP1_DynFormFormInstId ,
                           SdtDynForm aP2_dynForm ,
                           string aP3_FormHtml ,
                           bool aP4_CalledFromWF ,
                           SdtWorkflowContext aP5_WorkflowContext ,
                           SdtWorkflowActivityApplication aP6_WorkflowActivityApplication )
      {
         this.AV8CurrentActionType = aP0_CurrentActionType;
         this.AV11DynFormFormInstId = aP1_DynFormFormInstId;
         this.AV9dynForm = aP2_dynForm;
         this.AV10FormHtml = aP3_FormHtml;
         this.AV14CalledFromWF = aP4_CalledFromWF;
         this.AV13WorkflowContext = aP5_WorkflowContext;
         this.AV12WorkflowActivityApplication = aP6_WorkflowActivityApplication;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the save on a thread-pool thread in a new standalone instance, so this call returns
      /// before the form is saved. Failures are logged by executePrivateCatch rather than returned
      /// to this caller.
      /// </summary>
      public void executeSubmit( string aP0_CurrentActionType ,
                                 long aP1_DynFormFormInstId ,
                                 SdtDynForm aP2_dynForm ,
                                 string aP3_FormHtml ,
                                 bool aP4_CalledFromWF ,
                                 SdtWorkflowContext aP5_WorkflowContext ,
                                 SdtWorkflowActivityApplication aP6_WorkflowActivityApplication )
      {
         dynformsaveformaction objdynformsaveformaction;
         objdynformsaveformaction = new dynformsaveformaction();
         objdynformsaveformaction.AV8CurrentActionType = aP0_CurrentActionType;
         objdynformsaveformaction.AV11DynFormFormInstId = aP1_DynFormFormInstId;
         objdynformsaveformaction.AV9dynForm = aP2_dynForm;
         objdynformsaveformaction.AV10FormHtml = aP3_FormHtml;
         objdynformsaveformaction.AV14CalledFromWF = aP4_CalledFromWF;
         objdynformsaveformaction.AV13WorkflowContext = aP5_WorkflowContext;
         objdynformsaveformaction.AV12WorkflowActivityApplication = aP6_WorkflowActivityApplication;
         // The queued instance has its own context, and this gives it the caller's submit
         // configuration before initialize runs.
         objdynformsaveformaction.context.SetSubmitInitialConfig(context);
         objdynformsaveformaction.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objdynformsaveformaction);
      }

      /// <summary>
      /// Thread-pool callback whose stateInfo is the queued instance. Failures are written to the
      /// event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((dynformsaveformaction)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Order matters here. Form data and relevant data are committed together before the work
      /// item is completed, so a failure in complete() still leaves the saved values committed.
      /// </summary>
      private void executePrivate( )
      {
         new dynformsaveforminstance(context ).execute(  AV11DynFormFormInstId,  AV14CalledFromWF,  AV13WorkflowContext,  AV9dynForm) ;
         if ( AV14CalledFromWF )
         {
            new dynformsaverelevantdata(context ).execute(  AV11DynFormFormInstId,  AV13WorkflowContext,  AV12WorkflowActivityApplication) ;
         }
         context.CommitDataStores( "DynFormSaveFormAction");
         // The action type is compared with the localized "SaveANDComplete" message text, not with
         // a fixed literal. Callers must therefore pass the text produced by the same message
         // lookup.
         if ( StringUtil.StrCmp(AV8CurrentActionType, context.GetMessage( "SaveANDComplete", "")) == 0 )
         {
            if ( AV14CalledFromWF )
            {
               // The continue URL stored under WFCompleteContinueURL is the localized "Home"
               // message, and the second commit makes the completion persistent.
               AV13WorkflowContext.gxTpr_Workitem.complete();
               AV16url = context.GetMessage( "Home", "");
               AV15WebSession.Set("WFCompleteContinueURL", AV16url);
               context.CommitDataStores( "DynFormSaveFormAction");
            }
         }
         // Runs on every path and clears the dynamic property collection kept in the session.
         AV15WebSession.Set("dynPropertyCollectionSession", "");
         cleanup();
      }

      /// <summary>
      /// Connections close only when this instance created the context (IsMain).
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
      /// Obtains the web session that executePrivate uses and builds a provider with no cursor
      /// buffers. Gx_err is reset to 0 for this run.
      /// </summary>
      public override void initialize( )
      {
         AV16url = "";
         AV15WebSession = context.GetSession();
         pr_default = new DataStoreProvider(context, new dynformsaveformaction__default(),
         	 new Object[][] {
         	 }
         );
         context.Gx_err = 0;
      }

      private long AV11DynFormFormInstId ;
      private bool AV14CalledFromWF ;
      private string AV10FormHtml ;
      private string AV8CurrentActionType ;
      private string AV16url ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private GeneXus.Http.IGxSession AV15WebSession ;
      private SdtDynForm AV9dynForm ;
      private SdtWorkflowActivityApplication AV12WorkflowActivityApplication ;
      private SdtWorkflowContext AV13WorkflowContext ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Data-store helper without cursors; it only reports the configured data store name to the
   /// provider.
   /// </summary>
   public class dynformsaveformaction__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns an empty cursor array. def is filled lazily, once, with an empty definition list.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
              def = new CursorDef[] {
             };
         }
      }

      /// <summary>
      /// No cursors exist, so there is nothing to read or to bind.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
