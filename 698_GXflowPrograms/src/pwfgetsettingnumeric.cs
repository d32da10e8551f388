/*
 * Reads a workflow preference as text through pwfgetsetting and converts it to a short. Each entry
 * point stores the preference id, runs initialize then executePrivate and hands back the converted
 * value; executeSubmit instead queues a fresh standalone instance on the thread pool and returns
 * without waiting for it.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public class pwfgetsettingnumeric : GXProcedure
	{
      static string GXflowDataStore { get { if (_GXflowDataStore == null){if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";}  return _GXflowDataStore;}}
    static string GXflowDBSchema { get { if (_GXflowDBSchema == null){if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";}  return _GXflowDBSchema;}}
    static string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null){if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";}  return _GXFlowDeclareRI;}}
    static string GXflowDBSchemaPrefix{get{ if (GXflowDBSchema != String.Empty) return GXflowDBSchema + ".";else  return String.Empty;}}

		/// <summary>
		/// Standalone construction creates and owns a context, so cleanup closes its connections.
		/// </summary>
		public pwfgetsettingnumeric( )
		{
			context = new GxContext( );
            DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested use shares the caller's context, leaving its connections open at cleanup.
		/// </summary>
		public pwfgetsettingnumeric( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( short aP0_WFPrefId ,
                           out short aP1_result )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV10result = 0 ;
			initialize();
			executePrivate();
			aP1_result=this.AV10result;
		}

		public short executeUdp( short aP0_WFPrefId )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV10result = 0 ;
			initialize();
			executePrivate();
			aP1_result=this.AV10result;
			return AV10result ;
		}

		public void executeSubmit( short aP0_WFPrefId ,
                                 out short aP1_result )
		{
			pwfgetsettingnumeric objpwfgetsettingnumeric;
			objpwfgetsettingnumeric = new pwfgetsettingnumeric();
			objpwfgetsettingnumeric.AV12WFPrefId = aP0_WFPrefId;
			objpwfgetsettingnumeric.AV10result = 0 ;
			objpwfgetsettingnumeric.context.SetSubmitInitialConfig(context);
			objpwfgetsettingnumeric.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetsettingnumeric);
			aP1_result=this.AV10result;
		}

		/// <summary>
		/// Any failure of the queued run is written to the event log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetsettingnumeric)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "" ;
			// The setting is read with this procedure's context, so when nested it uses the
			// caller's connections.
			new pwfgetsetting(context ).execute( AV12WFPrefId, out  GXt_char1) ;
			// Val parses with "." as the decimal separator, and the cast to short drops any
			// fraction, e.g. a stored "15.8" yields 15.
			AV10result = (short)(NumberUtil.Val( GXt_char1, ".")) ;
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

		public override void initialize( )
		{
		// Resets the temporary that receives the raw setting text before executePrivate fills it.
		GXt_char1 = "";
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
      private short AV12WFPrefId ;
      private short AV10result ;
      private string GXt_char1 ;
      private short aP1_result ;
	}

}
