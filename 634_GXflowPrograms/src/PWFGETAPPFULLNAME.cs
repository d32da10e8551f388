/*
 * Looks up the full application name for an application code and workflow item by calling
 * pwfgetappinfo and keeping only its third output. Callers use execute to get the name through an
 * out parameter, executeUdp to get it as a return value, or executeSubmit to queue the work on the
 * thread pool. Each path stores the inputs, calls initialize to reset the working strings, and
 * then runs executePrivate, which calls pwfgetappinfo on the shared context and finishes with
 * cleanup. The static configuration properties read GXflow settings on first use and cache the
 * value in static fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfgetappfullname : GXProcedure
	{
		public override void initialize( )
		{
			GXt_char1 = "";
			AV9assemblyName = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		protected void CloseOpenCursors( )
		{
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

		/// <summary>
		/// Cached value of the GXflowDataStore setting; null means the setting has not been read
		/// yet.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					// The fallback "Default" is stored in the cache, so a missing key is looked up
					// only once.
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private static string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					// A missing schema setting becomes an empty string, which makes
					// GXflowDBSchemaPrefix empty.
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private static string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private static string GXflowDBSchemaPrefix
		{
			get
			{
				// For example, schema "wf" gives the prefix "wf.", so a table is written as
				// "wf.[WFUsers]"; an empty schema gives no prefix.
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public pwfgetappfullname( )
		{
			// Used when running standalone: the procedure creates its own context and loads its
			// data stores, and IsMain makes cleanup close those connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfgetappfullname( IGxContext context )
		{
			// Used when called from another procedure: it shares the caller's context, and IsMain
			// false keeps cleanup from closing the caller's connections.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_app ,
						long aP1_WFItemId ,
						out string aP2_fullAppName )
		{
			this.AV8app = aP0_app;
			this.AV16WFItemId = aP1_WFItemId;
			this.AV10fullAppName = "" ;
			initialize();
			executePrivate();
			aP2_fullAppName=this.AV10fullAppName;
		}

		public string executeUdp( string aP0_app ,
								long aP1_WFItemId )
		{
			this.AV8app = aP0_app;
			this.AV16WFItemId = aP1_WFItemId;
			this.AV10fullAppName = "" ;
			initialize();
			executePrivate();
			aP2_fullAppName=this.AV10fullAppName;
			return AV10fullAppName ;
		}

		public void executeSubmit( string aP0_app ,
								long aP1_WFItemId ,
								out string aP2_fullAppName )
		{
			pwfgetappfullname objpwfgetappfullname;
			objpwfgetappfullname = new pwfgetappfullname();
			objpwfgetappfullname.AV8app = aP0_app;
			objpwfgetappfullname.AV16WFItemId = aP1_WFItemId;
			objpwfgetappfullname.AV10fullAppName = "" ;
			// The queued instance has its own context but takes its submit settings from this one.
			objpwfgetappfullname.context.SetSubmitInitialConfig(context);
			objpwfgetappfullname.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfgetappfullname);
			aP2_fullAppName=this.AV10fullAppName;
		}

		/// <summary>
		/// Runs on a pool thread; any exception is written to the event log and then thrown again.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfgetappfullname)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// GXt_char1 receives pwfgetappinfo's third output. The rule flag and assembly name it
			// also returns are kept in fields but never passed back to the caller.
			GXt_char1 = AV10fullAppName;
			new pwfgetappinfo(context ).execute( AV8app, AV16WFItemId, out  AV20isRule, out  AV9assemblyName, out  GXt_char1) ;
			AV10fullAppName = GXt_char1;
			cleanup();
		}

		private long AV16WFItemId ;
		private string AV8app ;
		private string AV10fullAppName ;
		private string GXt_char1 ;
		private string AV9assemblyName ;
		private bool AV20isRule ;
		private string aP2_fullAppName ;
	}

}
