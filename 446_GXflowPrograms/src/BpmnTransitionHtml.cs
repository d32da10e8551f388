/*
 * Builds one JavaScript statement for a process transition: it declares a variable named "t"
 * followed by the transition's animation id and assigns it a call to bpmn.arrow with an array of
 * {x, y} literals. The points are the transition's connector coordinates, in collection order.
 * execute and executeUdp store the inputs, clear the output, call initialize and then
 * executePrivate, and return the built string. executeSubmit instead runs the work on a
 * thread-pool thread using a separate instance.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GXflow.Programs {
  public class BpmnTransitionHtml : GXProcedure
  {
    /// <summary>
    /// Position counter for the coordinate loop. It runs from 1 through Count inclusive and is
    /// passed to Item, so the collection is addressed starting at 1.
    /// </summary>
    private short AV36i ;
    private SdtWFSDTXPDLCoordinate AV89xpdlCoordinate ;
    private SdtWFSDTXPDLTransition AV95xpdlTransition ;
    private SdtWFSDTXPDLProcess AV93xpdlProcess ;
    private String AV34html ;
    private String aP2_html ;

    /// <summary>
    /// Reads the configuration key once and caches it in a static field that all instances share.
    /// If the key is absent, it falls back to "Default".
    /// </summary>
    private String GXflowDataStore
    {      
      get {
        if (_GXflowDataStore == null)
        {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            _GXflowDataStore = "Default";
        }
        return _GXflowDataStore;
      }
    }

    private static string _GXflowDataStore = null;
    private String GXflowDBSchema
    {      
      get {
        if (_GXflowDBSchema == null)
        {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            _GXflowDBSchema = "";
        }
        return _GXflowDBSchema;
      }
    }

    private static string _GXflowDBSchema = null;
    private String GXFlowDeclareRI
    {      
      get {
        if (_GXFlowDeclareRI == null)
        {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            _GXFlowDeclareRI = "";
        }
        return _GXFlowDeclareRI;
      }
    }

    private static string _GXFlowDeclareRI = null;
    /// <summary>
    /// Table-name prefix. A schema of "wf" gives "wf.", and an empty schema gives an empty prefix.
    /// </summary>
    private String GXflowDBSchemaPrefix
    {
      get {
        if ( GXflowDBSchema != String.Empty)
          return GXflowDBSchema+".";
        else
          return String.Empty;
      }
    }


    /// <summary>
    /// Standalone use. It creates and owns its own context, so IsMain makes cleanup close that
    /// context's connections.
    /// </summary>
    public BpmnTransitionHtml( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
    }

    /// <summary>
    /// Nested use. It runs inside the caller's context, whose connections cleanup leaves open.
    /// </summary>
    public BpmnTransitionHtml( IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( SdtWFSDTXPDLTransition aP0_xpdlTransition ,
                         SdtWFSDTXPDLProcess aP1_xpdlProcess ,
                         out String aP2_html )
    {
      this.AV95xpdlTransition = aP0_xpdlTransition;
      this.AV93xpdlProcess = aP1_xpdlProcess;
      this.AV34html = "" ;
      initialize();
      executePrivate();
      aP2_html=this.AV34html;
    }

    public String executeUdp( SdtWFSDTXPDLTransition aP0_xpdlTransition ,
                              SdtWFSDTXPDLProcess aP1_xpdlProcess )
    {
      this.AV95xpdlTransition = aP0_xpdlTransition;
      this.AV93xpdlProcess = aP1_xpdlProcess;
      this.AV34html = "" ;
      initialize();
      executePrivate();
      aP2_html=this.AV34html;
      return AV34html ;
    }

    /// <summary>
    /// Copies the caller's submit settings into the new instance's own context, then queues its
    /// executePrivate with the caller's culture. It returns without waiting for that work to
    /// finish.
    /// </summary>
    public void executeSubmit( SdtWFSDTXPDLTransition aP0_xpdlTransition ,
                               SdtWFSDTXPDLProcess aP1_xpdlProcess ,
                               out String aP2_html )
    {
      BpmnTransitionHtml objBpmnTransitionHtml;
      objBpmnTransitionHtml = new BpmnTransitionHtml();
      objBpmnTransitionHtml.AV95xpdlTransition = aP0_xpdlTransition;
      objBpmnTransitionHtml.AV93xpdlProcess = aP1_xpdlProcess;
      objBpmnTransitionHtml.AV34html = "" ;
      objBpmnTransitionHtml.context.SetSubmitInitialConfig(context);
      objBpmnTransitionHtml.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objBpmnTransitionHtml);
      aP2_html=this.AV34html;
    }

    /// <summary>
    /// Pool-thread entry point. It writes any failure to the event log before rethrowing it.
    /// </summary>
    private void executePrivateCatch( Object stateInfo )
    {
      try
      {
         ((BpmnTransitionHtml)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
         throw e;
      }
    }

    private void executePrivate( )
    {
      // With animation id 5 and points (10,20) and (30,40), the finished string is "var t5 =
      // bpmn.arrow([{x:10, y:20}, {x:30, y:40}]);" followed by a newline. With no points, it
      // becomes "var t5 = bpmn.arrow([]);".
      AV34html = "var t" + AV95xpdlTransition.gxTpr_Animationid + " = bpmn.arrow([";
      AV36i = 1;
      while ( AV36i <= ((List<SdtWFSDTXPDLCoordinate>)AV95xpdlTransition.gxTpr_Connectorgraphicsinfo.gxTpr_Coordinates).Count )
      {
         AV89xpdlCoordinate = ((SdtWFSDTXPDLCoordinate)AV95xpdlTransition.gxTpr_Connectorgraphicsinfo.gxTpr_Coordinates.Item(AV36i));
         AV34html = AV34html + "{x:" + AV89xpdlCoordinate.gxTpr_X + ", y:" + AV89xpdlCoordinate.gxTpr_Y + "}";
         // A separator goes only between points, so three points get two ", " strings and there is
         // no trailing comma.
         if ( AV36i < ((List<SdtWFSDTXPDLCoordinate>)AV95xpdlTransition.gxTpr_Connectorgraphicsinfo.gxTpr_Coordinates).Count )
         {
            AV34html += ", ";
         }
         AV36i = (short)(AV36i+1);
      }
      // The trailing newline lets several of these statements be joined one per line.
      AV34html = AV34html + "]);" + GeneXus.Utils.StringUtil.NewLine( );
      // Cleanup runs here, at the end of the work itself, which means a queued run also cleans up
      // on its pool thread.
      cleanup();
    }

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
    /// Clears the context error code before each run.
    /// </summary>
    public override void initialize( )
    {
      AV89xpdlCoordinate = new SdtWFSDTXPDLCoordinate(context);
      /* GeneXus formulas. */
      context.Gx_err = 0;
    }

  }

}
