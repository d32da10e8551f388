/*
 * Reads a workflow setting by its identifier through pwfgetsetting and returns it as a long
 * integer. execute stores the identifier and runs initialize, which resets the error code and the
 * temporary buffer. executePrivate then fetches the setting text, converts it and calls cleanup;
 * executeUdp returns the same value, and executeSubmit runs the work on a worker thread.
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
	public class pwfgetsettingnumeric : GXProcedure
	{
		/// <summary>
		/// Standalone instance with its own context, so cleanup closes its connections.
		/// </summary>
		public pwfgetsettingnumeric( )
		{
			this.context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			 IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested instance on the caller's context, so the connections stay open after cleanup.
		/// </summary>
		public pwfgetsettingnumeric( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_WFPrefId ,
                             out long aP1_result )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV10result = 0L ;
			initialize();
			executePrivate();
			aP1_result=this.AV10result;
		}

		public long executeUdp( short aP0_WFPrefId )
		{
			execute(aP0_WFPrefId, out aP1_result);
			return AV10result ;
		}

		public void executeSubmit( short aP0_WFPrefId ,
                                   out long aP1_result )
		{
			pwfgetsettingnumeric objpwfgetsettingnumeric;
			objpwfgetsettingnumeric = new pwfgetsettingnumeric();
			objpwfgetsettingnumeric.AV12WFPrefId = aP0_WFPrefId;
			objpwfgetsettingnumeric.AV10result = 0L ;
			objpwfgetsettingnumeric.context.SetSubmitInitialConfig(context);
			objpwfgetsettingnumeric.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfgetsettingnumeric);
			aP1_result=this.AV10result;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetsettingnumeric)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw;
			}
		}

		private void executePrivate()
		{
			GXt_char1 = "";
			// The setting text arrives through the GXt_char1 buffer, which is cleared first so no
			// earlier value is parsed.
			new pwfgetsetting(context ).execute(  AV12WFPrefId, out  GXt_char1) ;
			// Val parses with "." as the decimal separator, and the cast to long truncates toward
			// zero, so "12.7" becomes 12 and "-3.9" becomes -3. A value outside the long range
			// makes the decimal-to-long cast throw OverflowException.
			AV10result = (long)(NumberUtil.Val( GXt_char1, ".")) ;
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

		/// <summary>
		/// Clears the temporary buffer and the error code before each run.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			context.Gx_err = (short)(0) ;
		}

		/// <summary>
		/// Cached configuration reads in static fields, read once per process; GXflowDataStore
		/// falls back to "Default".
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

		private string GXt_char1 ;
		private short AV12WFPrefId ;
		private long AV10result ;
		private long aP1_result ;
	}
}
