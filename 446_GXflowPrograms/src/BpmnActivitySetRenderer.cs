/*
 * Renders an XPDL activity set (the contents of a block activity) as HTML. Each nested activity
 * and each transition waypoint is shifted by the block activity's own coordinate. The markup from
 * BpmnActivityRenderer and BpmnTransitionHtml is then concatenated into one string. All activities
 * are emitted before any transition, so transition markup always follows activity markup.
 * initialize must run before executePrivate, and executePrivate ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public class BpmnActivitySetRenderer : GXProcedure
	{
		/// <summary>
		/// Creates its own GxContext and marks the instance as main, so cleanup will close that
		/// context's connections.
		/// </summary>
		public BpmnActivitySetRenderer( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public BpmnActivitySetRenderer( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously and hands back the concatenated HTML, which is empty when the set has
		/// no activities and no transitions.
		/// </summary>
		public void execute( SdtWFSDTXPDLActivitySet aP0_xpdlActivitySet ,
							 SdtWFSDTXPDLActivity aP1_xpdlBlockActivity ,
							 SdtWFSDTXPDLProcess aP2_xpdlProcess ,
							 out string aP3_html )
		{
			this.AV87xpdlActivitySet = aP0_xpdlActivitySet;
			this.AV88xpdlBlockActivity = aP1_xpdlBlockActivity;
			this.AV93xpdlProcess = aP2_xpdlProcess;
			this.AV34html = "" ;
			initialize();
			executePrivate();
			aP3_html=this.AV34html;
		}

		/// <summary>
		/// Same work as execute, but returns the HTML instead of using an out parameter.
		/// </summary>
		public string executeUdp( SdtWFSDTXPDLActivitySet aP0_xpdlActivitySet ,
								  SdtWFSDTXPDLActivity aP1_xpdlBlockActivity ,
								  SdtWFSDTXPDLProcess aP2_xpdlProcess )
		{
			this.AV87xpdlActivitySet = aP0_xpdlActivitySet;
			this.AV88xpdlBlockActivity = aP1_xpdlBlockActivity;
			this.AV93xpdlProcess = aP2_xpdlProcess;
			this.AV34html = "" ;
			initialize();
			executePrivate();
			aP3_html=this.AV34html;
			return AV34html ;
		}

		/// <summary>
		/// Builds a separate instance with its own context, copies the submit configuration from
		/// this context, and queues its executePrivate on the thread pool; the method returns
		/// without waiting for that work.
		/// </summary>
		public void executeSubmit( SdtWFSDTXPDLActivitySet aP0_xpdlActivitySet ,
								   SdtWFSDTXPDLActivity aP1_xpdlBlockActivity ,
								   SdtWFSDTXPDLProcess aP2_xpdlProcess ,
								   out string aP3_html )
		{
			BpmnActivitySetRenderer objBpmnActivitySetRenderer;
			objBpmnActivitySetRenderer = new BpmnActivitySetRenderer();
			objBpmnActivitySetRenderer.AV87xpdlActivitySet = aP0_xpdlActivitySet;
			objBpmnActivitySetRenderer.AV88xpdlBlockActivity = aP1_xpdlBlockActivity;
			objBpmnActivitySetRenderer.AV93xpdlProcess = aP2_xpdlProcess;
			objBpmnActivitySetRenderer.AV34html = "" ;
			objBpmnActivitySetRenderer.context.SetSubmitInitialConfig(context);
			objBpmnActivitySetRenderer.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objBpmnActivitySetRenderer);
			aP3_html=this.AV34html;
		}

		/// <summary>
		/// Logs any exception from the queued run to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((BpmnActivitySetRenderer)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U2 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// GeneXus collections are indexed from 1 to Count inclusive, so an empty Activities
			// collection skips the loop.
			AV101GXV1 = 1;
			while ( AV101GXV1 <= AV87xpdlActivitySet.gxTpr_Activities.Count )
			{
				AV85xpdlActivity = ((SdtWFSDTXPDLActivity)AV87xpdlActivitySet.gxTpr_Activities.Item(AV101GXV1));
				// Converts both strings with "." as the decimal separator, adds them, and formats
				// the sum with no decimals. For example, an activity X of "40" inside a block at X
				// "100" becomes "140".
				AV85xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_X = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV85xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_X, ".") + NumberUtil.Val( AV88xpdlBlockActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_X, "."), 10, 0));
				AV85xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_Y = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV85xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_Y, ".") + NumberUtil.Val( AV88xpdlBlockActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_Y, "."), 10, 0));
				GXt_char1 = AV34html;
				// Each activity is rendered only after its coordinate has been offset, so the
				// renderer sees absolute positions.
				new GXflow.Programs.BpmnActivityRenderer(context ).execute(  AV85xpdlActivity,  AV93xpdlProcess, out  GXt_char1) ;
				AV34html += GXt_char1;
				AV101GXV1 = (int)(AV101GXV1+1);
			}
			AV102GXV2 = 1;
			while ( AV102GXV2 <= AV87xpdlActivitySet.gxTpr_Transitions.Count )
			{
				AV95xpdlTransition = ((SdtWFSDTXPDLTransition)AV87xpdlActivitySet.gxTpr_Transitions.Item(AV102GXV2));
				// Every waypoint of the transition's connector gets the same block offset as the
				// activities, so lines stay attached to the shifted nodes.
				AV103GXV3 = 1;
				while ( AV103GXV3 <= AV95xpdlTransition.gxTpr_Connectorgraphicsinfo.gxTpr_Coordinates.Count )
				{
					AV89xpdlCoordinate = ((SdtWFSDTXPDLCoordinate)AV95xpdlTransition.gxTpr_Connectorgraphicsinfo.gxTpr_Coordinates.Item(AV103GXV3));
					AV89xpdlCoordinate.gxTpr_X = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV89xpdlCoordinate.gxTpr_X, ".") + NumberUtil.Val( AV88xpdlBlockActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_X, "."), 10, 0));
					AV89xpdlCoordinate.gxTpr_Y = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV89xpdlCoordinate.gxTpr_Y, ".") + NumberUtil.Val( AV88xpdlBlockActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_Y, "."), 10, 0));
					AV103GXV3 = (int)(AV103GXV3+1);
				}
				GXt_char1 = AV34html;
				// The transition is rendered with the process, after all its waypoints have been
				// shifted.
				new GXflow.Programs.BpmnTransitionHtml(context ).execute(  AV95xpdlTransition,  AV93xpdlProcess, out  GXt_char1) ;
				AV34html += GXt_char1;
				AV102GXV2 = (int)(AV102GXV2+1);
			}
			// Releases resources at the end of every run, including the queued one started by
			// executeSubmit.
			this.cleanup();
		}

		public override void cleanup( )
		{
			// Connections are closed only when this instance created its own context.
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
			// Fresh working objects for each run, so state left over from a previous call is not
			// reused.
			AV85xpdlActivity = new SdtWFSDTXPDLActivity(context);
			AV95xpdlTransition = new SdtWFSDTXPDLTransition(context);
			AV89xpdlCoordinate = new SdtWFSDTXPDLCoordinate(context);
			GXt_char1 = "" ;
			context.Gx_err = (short)(0) ;
		}

		/// <summary>
		/// Read once from configuration and cached in a static field shared by all instances. The
		/// default is "Default" when the key is absent.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Yields "schema." for a configured schema, such as "wf" giving "wf.", and an empty string
		/// otherwise.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		private int AV101GXV1 ;
		private int AV102GXV2 ;
		private int AV103GXV3 ;
		private string GXt_char1 ;
		private string AV34html ;
		private string aP3_html ;
		private SdtWFSDTXPDLCoordinate AV89xpdlCoordinate ;
		private SdtWFSDTXPDLActivity AV88xpdlBlockActivity ;
		private SdtWFSDTXPDLActivity AV85xpdlActivity ;
		private SdtWFSDTXPDLActivitySet AV87xpdlActivitySet ;
		private SdtWFSDTXPDLTransition AV95xpdlTransition ;
		private SdtWFSDTXPDLProcess AV93xpdlProcess ;
	}

}
