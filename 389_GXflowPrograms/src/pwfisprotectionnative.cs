/*
 * Reports whether setting 1128, read through pwfgetsetting, holds exactly "1", returning true in
 * that case and false for any other value.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public class pwfisprotectionnative : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Stand-alone entry with its own context; IsMain makes cleanup close its connections.
		/// </summary>
		public pwfisprotectionnative( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry that shares the caller's context and leaves the caller's connections open.
		/// </summary>
		public pwfisprotectionnative( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Starts the flag at false, reads the setting and copies the result out.
		/// </summary>
		public void execute( out bool aP0_native )
		{
			this.AV10native = false ;
			initialize();
			executePrivate();
			aP0_native=this.AV10native;
		}

		/// <summary>
		/// Returns the flag directly instead of through an out parameter.
		/// </summary>
		public bool executeUdp( )
		{
			execute(out aP0_native);
			return AV10native ;
		}

		/// <summary>
		/// Queues the check on a thread-pool thread using a fresh instance and returns without
		/// waiting for it.
		/// </summary>
		public void executeSubmit( out bool aP0_native )
		{
			pwfisprotectionnative objpwfisprotectionnative;
			objpwfisprotectionnative = new pwfisprotectionnative();
			objpwfisprotectionnative.AV10native = false ;
			objpwfisprotectionnative.context.SetSubmitInitialConfig(context);
			objpwfisprotectionnative.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfisprotectionnative);
			aP0_native=this.AV10native;
		}

		/// <summary>
		/// Thread-pool callback that writes any exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfisprotectionnative)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable",e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "";
			new pwfgetsetting(context ).execute(  1128, out  GXt_char1) ;
			GXt_char2 = "";
			new pwfgetsetting(context ).execute(  1128, out  GXt_char2) ;
			// The value read into GXt_char2 decides the result: "1" gives true, and any other
			// value, empty included, gives false.
			AV10native = (bool)(((StringUtil.StrCmp(GXt_char2, "1")==0)? 1 : 0)!=0);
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets both temporaries to empty strings and clears the context error before a run.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			GXt_char2 = "";
			context.Gx_err = 0;
		}

		private string GXflowDataStore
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
		private string GXflowDBSchema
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
		private string GXFlowDeclareRI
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

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private bool AV10native ;
		private bool aP0_native ;
	}

}
