/*
 * Saves a dynamic-form instance by running two procedures in order on one shared context. First
 * dynformdeleteform runs with the instance id, then dynformsaveformelementinstance runs with the
 * same id, the workflow flag and context, and the form's Dynproperty collection. The public entry
 * points only store their arguments in fields before executePrivate runs, either inline or on a
 * thread-pool copy. cleanup closes connections only when this instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Procedure;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GXflow.Programs
{
public class dynformsaveforminstance : GeneXus.Procedure.GXProcedure
{
   /// <summary>
   /// Standalone use creates and owns its context, loads data stores and sets the gxflow_default
   /// theme; IsMain lets cleanup close the connections.
   /// </summary>
   public dynformsaveforminstance( )
   {
      context = new GeneXus.Application.GxContext( );
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
   }

   /// <summary>
   /// Shares the caller's context, so no theme is set and cleanup leaves connections open.
   /// </summary>
   public dynformsaveforminstance( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   /// <summary>
   /// The arguments are copied into the AV fields that executePrivate reads, so they must be set
   /// before initialize and executePrivate run.
   /// </summary>
   public void execute( long aP0_FormuInstanId ,
                        bool aP1_CalledFromWF ,
                        GXflow.Programs.SdtWorkflowContext aP2_WorkflowContext ,
                        SdtDynForm aP3_dynForm )
   {
      this.AV9FormuInstanId = aP0_FormuInstanId;
      this.AV11CalledFromWF = aP1_CalledFromWF;
      this.AV10WorkflowContext = aP2_WorkflowContext;
      this.AV8dynForm = aP3_dynForm;
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Sets the arguments on a new instance whose context takes the caller's submit configuration,
   /// then queues that instance on the thread pool with the current culture. The method returns
   /// before the save finishes.
   /// </summary>
   public void executeSubmit( long aP0_FormuInstanId ,
                              bool aP1_CalledFromWF ,
                              GXflow.Programs.SdtWorkflowContext aP2_WorkflowContext ,
                              SdtDynForm aP3_dynForm )
   {
      dynformsaveforminstance objdynformsaveforminstance;
      objdynformsaveforminstance = new dynformsaveforminstance();
      objdynformsaveforminstance.AV9FormuInstanId = aP0_FormuInstanId;
      objdynformsaveforminstance.AV11CalledFromWF = aP1_CalledFromWF;
      objdynformsaveforminstance.AV10WorkflowContext = aP2_WorkflowContext;
      objdynformsaveforminstance.AV8dynForm = aP3_dynForm;
      objdynformsaveforminstance.context.SetSubmitInitialConfig(context);
      objdynformsaveforminstance.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), (Object)(objdynformsaveforminstance));
   }

   /// <summary>
   /// Exceptions from the background save are logged to the event log and rethrown on the pool
   /// thread.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((dynformsaveforminstance)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr", e);
         throw e;
      }
   }

   /// <summary>
   /// The delete call comes first, so it runs before the element save, and both receive this
   /// context. aP3_dynForm must be non-null because its Dynproperty is read here.
   /// </summary>
   void executePrivate( )
   {
      new dynformdeleteform(context ).execute( AV9FormuInstanId) ;
      new dynformsaveformelementinstance(context ).execute( AV9FormuInstanId, AV11CalledFromWF, AV10WorkflowContext, AV8dynForm.gxTpr_Dynproperty) ;
      cleanup();
   }

   /// <summary>
   /// After the connections of a self-owned context are closed, exitApplication is called whether
   /// or not this instance is the main one.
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

   private static string _GXflowDataStore;
   private static string GXflowDataStore
   {
       get
       {
           if (_GXflowDataStore == null)
           {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                   _GXflowDataStore = "Default";
           }

           return _GXflowDataStore;
       }
   }
   private static string _GXflowDBSchema;
   private static string GXflowDBSchema
   {
       get
       {
           if (_GXflowDBSchema == null)
           {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                   _GXflowDBSchema = "";
           }

           return _GXflowDBSchema;
       }
   }
   private static string _GXFlowDeclareRI;
   private static string GXFlowDeclareRI
   {
       get
       {
           if (_GXFlowDeclareRI == null)
           {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                   _GXFlowDeclareRI = "";
           }

           return _GXFlowDeclareRI;
       }
   }
   private string GXflowDBSchemaPrefix 
   {
       get 
       {
           if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";

           else
               return string.Empty;
       }
   }

   private long AV9FormuInstanId ;
   private bool AV11CalledFromWF ;
   private SdtDynForm AV8dynForm ;
   private GXflow.Programs.SdtWorkflowContext AV10WorkflowContext ;
}

}
