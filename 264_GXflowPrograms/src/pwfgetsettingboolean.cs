/*
 * Reads a workflow setting by its numeric identifier through pwfgetsetting and turns it into a
 * boolean that is true only when the stored text parses as the number 1. The procedure holds no
 * cursors of its own. execute sets the input, resets the error code in initialize, runs
 * executePrivate and returns the flag; executeUdp and executeSubmit wrap the same path.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace GXflow.Programs
{
	public class pwfgetsettingboolean : GXProcedure
	{
		/// <summary>
		/// Standalone instance: it owns a new context, so cleanup closes its connections.
		/// </summary>
		public pwfgetsettingboolean( )
		{
			this.context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			 IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested instance that shares the caller's context, so its connections are left open.
		/// </summary>
		public pwfgetsettingboolean( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_WFPrefId ,
                             out bool aP1_result )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV10result = false ;
			initialize();
			executePrivate();
			aP1_result=this.AV10result;
		}

		public bool executeUdp( short aP0_WFPrefId )
		{
			execute(aP0_WFPrefId, out aP1_result);
			return AV10result ;
		}

		/// <summary>
		/// Queues executePrivate on a thread-pool worker for a new instance configured from this
		/// context, with the identifier copied over first.
		/// </summary>
		public void executeSubmit( short aP0_WFPrefId ,
                                   out bool aP1_result )
		{
			pwfgetsettingboolean objpwfgetsettingboolean;
			objpwfgetsettingboolean = new pwfgetsettingboolean();
			objpwfgetsettingboolean.AV12WFPrefId = aP0_WFPrefId;
			objpwfgetsettingboolean.AV10result = false ;
			objpwfgetsettingboolean.context.SetSubmitInitialConfig(context);
			objpwfgetsettingboolean.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfgetsettingboolean);
			aP1_result=this.AV10result;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetsettingboolean)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw;
			}
		}

		private void executePrivate()
		{
			// The setting is read through this context, parsed with "." as the decimal separator
			// and compared with 1. So "1" and "1.00" give true, while "0" and "2" give false.
			AV10result = (bool)(((NumberUtil.Val( new pwfgetsetting(context).executeUdp( AV12WFPrefId), ".")==Convert.ToDecimal(1)) ? 1 : 0)!=0) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		/// <summary>
		/// Cached configuration reads, held in static fields per class; GXflowDataStore defaults to
		/// "Default" and the other keys default to empty.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore {
			get { 
				if (_GXflowDataStore == null ) 
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						 _GXflowDataStore = "Default";
				return _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema {
			get { 
				if (_GXflowDBSchema == null ) 
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						 _GXflowDBSchema = "";
				return _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI {
			get { 
				if (_GXFlowDeclareRI == null ) 
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						 _GXFlowDeclareRI = "";
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix {
			get { 
				if (GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		private short AV12WFPrefId ;
		private bool AV10result ;
		private bool aP1_result ;
	}
}
