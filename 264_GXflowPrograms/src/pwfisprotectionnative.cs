/*
 * Reports whether setting 1128, read through pwfgetsetting, holds exactly the text "1". execute
 * resets the flag, and initialize clears the two temporary buffers and the error code.
 * executePrivate then reads the setting, compares it and calls cleanup; executeUdp returns the
 * flag directly, and executeSubmit queues the same work on a thread-pool worker.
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
	public class pwfisprotectionnative : GXProcedure
	{
		public pwfisprotectionnative( )
		{
			this.context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			 IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfisprotectionnative( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Takes no inputs; the only output is the flag.
		/// </summary>
		public void execute( out bool aP0_native )
		{
			this.AV10native = false ;
			initialize();
			executePrivate();
			aP0_native=this.AV10native;
		}

		public bool executeUdp( )
		{
			execute(out aP0_native);
			return AV10native ;
		}

		public void executeSubmit( out bool aP0_native )
		{
			pwfisprotectionnative objpwfisprotectionnative;
			objpwfisprotectionnative = new pwfisprotectionnative();
			objpwfisprotectionnative.AV10native = false ;
			objpwfisprotectionnative.context.SetSubmitInitialConfig(context);
			objpwfisprotectionnative.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfisprotectionnative);
			aP0_native=this.AV10native;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfisprotectionnative)stateInfo).executePrivate();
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
			// Each read clears its own buffer first, and only the text from the second read, in
			// GXt_char2, decides the result.
			new pwfgetsetting(context ).execute(  1128, out  GXt_char1) ;
			GXt_char2 = "";
			new pwfgetsetting(context ).execute(  1128, out  GXt_char2) ;
			// This is a plain string comparison, not a numeric parse, so a value such as "1.0"
			// yields false here even though pwfgetsettingboolean would accept it.
			AV10native = (bool)(((StringUtil.StrCmp(GXt_char2, "1")==0) ? 1 : 0)!=0) ;
			cleanup();
		}

		/// <summary>
		/// Connections close only when this instance created its own context.
		/// </summary>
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
			GXt_char1 = "";
			GXt_char2 = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Cached configuration reads in static fields; GXflowDataStore falls back to "Default" and
		/// the other keys fall back to empty.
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
		private string GXt_char2 ;
		private bool AV10native ;
		private bool aP0_native ;
	}
}
