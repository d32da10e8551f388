/*
 * Records an error event in the WFEvents table and then passes the new event's id to every
 * listener that cursor 2 returns. A caller can run it in two ways. execute stores the four inputs,
 * calls initialize and then runs executePrivate on the same object. executeSubmit instead queues a
 * fresh instance on the thread pool. executePrivate first asks pwfisenabledevent whether event
 * 1308 is enabled, and does nothing more when it is not. The insert, the id read-back and the
 * listener query are cursors 0, 1 and 2 of pr_default, which initialize must create before any of
 * them run.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Application;
using System.Threading;
namespace GXflow.Programs
{
	public class pwffireerrorevent : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, so IsMain is
		/// true and cleanup closes the connections this object opened.
		/// </summary>
		public pwffireerrorevent( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context, so IsMain is false and cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public pwffireerrorevent( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// Reads the GXflowDataStore setting once and caches it in a static field shared by all
		/// instances; falls back to "Default" when the setting is absent.
		/// </summary>
		private String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		private String GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private String GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		/// <summary>
		/// Schema name with a trailing dot for qualifying table names, e.g. schema "wf" gives
		/// "wf."; an empty schema gives an empty prefix.
		/// </summary>
		private String GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}

		public void execute( string aP0_WFEvnSource ,
                         short aP1_WFEvnTarget ,
                         short aP2_WFError ,
                         string aP3_parmWFEvnUser )
		{
			this.AV17WFEvnSource = aP0_WFEvnSource;
			this.AV18WFEvnTarget = aP1_WFEvnTarget;
			this.AV10WFError = aP2_WFError;
			this.AV15parmWFEvnUser = aP3_parmWFEvnUser;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a new standalone instance so the background work has its own context and
		/// connections; SetSubmitInitialConfig copies setup from this caller's context before
		/// initialize.
		/// </summary>
		public void executeSubmit( string aP0_WFEvnSource ,
                            short aP1_WFEvnTarget ,
                            short aP2_WFError ,
                            string aP3_parmWFEvnUser )
		{
			pwffireerrorevent objpwffireerrorevent;
			objpwffireerrorevent = new pwffireerrorevent();
			objpwffireerrorevent.AV17WFEvnSource = aP0_WFEvnSource;
			objpwffireerrorevent.AV18WFEvnTarget = aP1_WFEvnTarget;
			objpwffireerrorevent.AV10WFError = aP2_WFError;
			objpwffireerrorevent.AV15parmWFEvnUser = aP3_parmWFEvnUser;
			objpwffireerrorevent.context.SetSubmitInitialConfig(context);
			objpwffireerrorevent.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwffireerrorevent);
		}

		/// <summary>
		/// Thread-pool entry point: writes any exception to the event log under the "SaltoStable"
		/// source and then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwffireerrorevent)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// When event 1308 is not enabled, nothing is inserted and no listener is called, but
			// cleanup still runs so connections are closed.
			if ( ! new GXflow.Programs.pwfisenabledevent(context).executeUdp( 1308) )
			{
				cleanup();
				return;
			}
			// A blank or all-space user argument falls back to the user code stored in the
			// GXFlowUsrCod cookie.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15parmWFEvnUser)) )
			{
				AV20WFEvnUser = context.GetCookie( "GXFlowUsrCod");
			}
			else
			{
				AV20WFEvnUser = AV15parmWFEvnUser;
			}
			// Type 10 marks the row as an error event; the error number is stored as text, e.g.
			// error 5 is formatted to width 10 and trimmed to "5".
			A315WFEvnType = 10;
			A307WFEvnTime = DateTimeUtil.Now( context);
			A305WFEvnSource = AV17WFEvnSource;
			A306WFEvnTarType = AV18WFEvnTarget;
			A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0));
			A308WFEvnUser = AV20WFEvnUser;
			/*
			   INSERT RECORD ON TABLE WFEvents

			*/
			/* Using cursor P008T3 */
			pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
			pr_default.close(0);
			// Cursor 1 reads back the id generated by the insert, so it must run after cursor 0;
			// this id is the one handed to every listener.
			pr_default.execute(1);
			A302WFEvnId = P008T3_A302WFEvnId[0];
			n302WFEvnId = P008T3_n302WFEvnId[0];
			pr_default.close(1);
			// Marks WFEvents as changed so cached query results for that table are not reused.
			dsDefault.SmartCacheProvider.SetUpdated("WFEvents");
			// Status 1 on the insert cursor sets Gx_err to 1 with the GXM_noupdate message; any
			// other status resets the error state to 0.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			AV14WFEvnId = A302WFEvnId;
			/* Using cursor P008T4 */
			pr_default.execute(2);
			// Each listener row's application name goes to pwfcalllistener together with the new
			// event id. Status 101 ends the loop, and an empty result calls no listener.
			// A315WFEvnType is overwritten with each row's value.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A312WFEvnLisScope = P008T4_A312WFEvnLisScope[0];
				A315WFEvnType = P008T4_A315WFEvnType[0];
				A314WFEvnLisApp = P008T4_A314WFEvnLisApp[0];
				A313WFEvnLisArg = P008T4_A313WFEvnLisArg[0];
				new GXflow.Programs.pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV14WFEvnId) ;
				pr_default.readNext(2);
			}
			pr_default.close(2);
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance owns its context (IsMain), then ends through
		/// exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
				if ( IsMain )
				{
					context.CloseConnections() ;
				}
exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the working fields and builds pr_default. Each inner array lists, in cursor index
		/// order, the one-element buffers that cursor fills: none for the insert, the id for cursor
		/// 1, and the four listener columns for cursor 2.
		/// </summary>
		public override void initialize( )
		{
			AV20WFEvnUser = "" ;
			A307WFEvnTime = (DateTime)(DateTime.MinValue);
			A305WFEvnSource = "" ;
			A303WFEvnArg = "" ;
			A308WFEvnUser = "" ;
			scmdbuf = "" ;
			P008T3_A302WFEvnId = new long[1] ;
			P008T3_n302WFEvnId = new bool[] {false} ;
			Gx_emsg = "" ;
			P008T4_A312WFEvnLisScope = new short[1] ;
			P008T4_A315WFEvnType = new short[1] ;
			P008T4_A314WFEvnLisApp = new string[] {""} ;
			P008T4_A313WFEvnLisArg = new string[] {""} ;
			A314WFEvnLisApp = "" ;
			A313WFEvnLisArg = "" ;
			pr_default = new DataStoreProvider(context, new pwffireerrorevent__default(),
                                              new Object[][] {
															new Object[] {},
															new Object[] {P008T3_A302WFEvnId},
															new Object[] {P008T4_A312WFEvnLisScope, P008T4_A315WFEvnType, P008T4_A314WFEvnLisApp, P008T4_A313WFEvnLisArg}
													  }
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Static caches for the configuration properties, shared by every instance in the process.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private short AV18WFEvnTarget ;
		private short AV10WFError ;
		private short A315WFEvnType ;
		private short A306WFEvnTarType ;
		private short A312WFEvnLisScope ;
		private int GX_INS91 ;
		private long A302WFEvnId ;
		private long AV14WFEvnId ;
		private string AV17WFEvnSource ;
		private string A305WFEvnSource ;
		private string A303WFEvnArg ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private string A314WFEvnLisApp ;
		private string A313WFEvnLisArg ;
		private DateTime A307WFEvnTime ;
		private bool n302WFEvnId ;
		private string AV15parmWFEvnUser ;
		private string AV20WFEvnUser ;
		private string A308WFEvnUser ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the cursors write each fetched row into; the matching A-fields
		/// are copied from them after each read.
		/// </summary>
		private long[] P008T3_A302WFEvnId ;
		private bool[] P008T3_n302WFEvnId ;
		private short[] P008T4_A312WFEvnLisScope ;
		private short[] P008T4_A315WFEvnType ;
		private string[] P008T4_A314WFEvnLisApp ;
		private string[] P008T4_A313WFEvnLisArg ;
	}

}
