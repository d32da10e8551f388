/*
 * Reads two numeric workflow settings, id 1130 into fetch and id 1140 into maxFetch, through
 * pwfgetsettingnumeric and returns them as out parameters. execute zeroes both values, calls
 * initialize, then runs executePrivate, which ends with cleanup. executeSubmit runs the same steps
 * on a fresh instance queued on the thread pool. The configuration-backed properties cache into
 * static fields, so every instance in the process shares them.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfgetfetchsettings : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads data stores, and sets IsMain, so
		/// cleanup later closes this context's connections.
		/// </summary>
		public pwfgetfetchsettings( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and clears IsMain, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pwfgetfetchsettings( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( out long aP0_fetch ,
                           out long aP1_maxFetch )
		{
			this.AV16fetch = 0 ;
			this.AV17maxFetch = 0 ;
			initialize();
			executePrivate();
			aP0_fetch=this.AV16fetch;
			aP1_maxFetch=this.AV17maxFetch;
		}

		public long executeUdp(
                             out long aP0_fetch )
		{
			execute(out aP0_fetch, out aP1_maxFetch);
			return AV17maxFetch ;
		}

		/// <summary>
		/// The worker gets its own instance and context setup; the out values are copied at once
		/// from this instance's fields, not from the queued run.
		/// </summary>
		public void executeSubmit( out long aP0_fetch ,
                                 out long aP1_maxFetch )
		{
			pwfgetfetchsettings objpwfgetfetchsettings;
			objpwfgetfetchsettings = new pwfgetfetchsettings();
			objpwfgetfetchsettings.AV16fetch = 0 ;
			objpwfgetfetchsettings.AV17maxFetch = 0 ;
			objpwfgetfetchsettings.context.SetSubmitInitialConfig(context);
			objpwfgetfetchsettings.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfgetfetchsettings);
			aP0_fetch=this.AV16fetch;
			aP1_maxFetch=this.AV17maxFetch;
		}

		/// <summary>
		/// Thread-pool callback: logs any exception from executePrivate under the shown source
		/// name, then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfgetfetchsettings)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// GXt_int1 is a scratch slot for each out argument; the child procedure gets this
			// context, so its own cleanup does not close these connections.
			GXt_int1 = AV16fetch;
			new pwfgetsettingnumeric(context ).execute(  1130, out  GXt_int1) ;
			AV16fetch = GXt_int1;
			GXt_int1 = AV17maxFetch;
			new pwfgetsettingnumeric(context ).execute(  1140, out  GXt_int1) ;
			AV17maxFetch = GXt_int1;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string GXflowDataStore
		{
			get {
				// Read from configuration once per process; a missing key falls back to "Default".
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			// A schema of "wf" yields "wf."; an empty schema yields no prefix.
			get { if (GXflowDBSchema != string.Empty) return  GXflowDBSchema + "." ; else return string.Empty ; }

		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private long AV17maxFetch ;
		private long AV16fetch ;
		private long GXt_int1 ;
		private long aP0_fetch ;
		private long aP1_maxFetch ;
	}

}
