/*
 * When the enabled-event check for code 1310 passes, records a type-21 event for a work item and
 * notifies the listeners registered for it. executePrivate inserts the WFEvents row through cursor
 * 0 and reads the new event id back through cursor 1. It then looks up the item's process and task
 * through cursor 2 and walks the matching listeners through cursor 3, handing each one the new
 * event id. Every cursor writes into the one-element arrays that initialize gives the data-store
 * provider, so initialize must run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs {
	public class pwffireresnonavalevent : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds and owns a fresh context, so IsMain is true and
		/// cleanup will close its connections.
		/// </summary>
		public pwffireresnonavalevent( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public pwffireresnonavalevent( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( long aP0_WFItemId )
		{
			this.AV13WFItemId = aP0_WFItemId;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread, using a new instance with its own context
		/// that copies the submit settings from this one. initialize is called here so the buffers
		/// exist before the queued work starts.
		/// </summary>
		public void executeSubmit( long aP0_WFItemId )
		{
			pwffireresnonavalevent objpwffireresnonavalevent;
			objpwffireresnonavalevent = new pwffireresnonavalevent();
			objpwffireresnonavalevent.AV13WFItemId = aP0_WFItemId;
			objpwffireresnonavalevent.context.SetSubmitInitialConfig(context);
			objpwffireresnonavalevent.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwffireresnonavalevent);
		}

		/// <summary>
		/// Thread-pool callback: it runs executePrivate on the instance passed as state, not on
		/// this one, and logs any exception to the event log before rethrowing it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwffireresnonavalevent)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			if ( new GXflow.Programs.pwfisenabledevent(context).executeUdp( 1310) )
			{
				A315WFEvnType = 21;
				A307WFEvnTime = DateTimeUtil.Now( context);
				A305WFEvnSource = "Workflow Resource Manager";
				A306WFEvnTarType = 1;
				// The item id is formatted into a 10-character field with no decimals and then
				// trimmed, so item 42 becomes the argument "42".
				A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV13WFItemId), 10, 0));
				A308WFEvnUser = "N/A";
				/* Using cursor P00EB2 */
				pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
				pr_default.close(0);
				/* Using cursor P00EB3 */
				pr_default.execute(1);
				// Cursor 1, executed just above, reads the identity generated by the insert, so it
				// has to follow cursor 0 on the same connection.
				A302WFEvnId = P00EB3_A302WFEvnId[0];
				n302WFEvnId = P00EB3_n302WFEvnId[0];
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("WFEvents") ;
				// The error state is judged from the insert cursor's status: 1 sets Gx_err to 1
				// with the no-update message, and any other status clears it.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV12WFEvnId = A302WFEvnId;
				/* Using cursor P00EB4 */
				pr_default.execute(2, new Object[] {AV13WFItemId});
				// Only the first matching work-item row is used, because the body leaves after one
				// pass. If no row matches, the process and task strings keep the empty values set
				// in initialize.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A81WFItemId = P00EB4_A81WFItemId[0];
					A243WFPrcId = P00EB4_A243WFPrcId[0];
					A241WFTaskCod = P00EB4_A241WFTaskCod[0];
					AV21WFEvnLisPrc = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0));
					AV20WFEvnLisAct = StringUtil.Trim( StringUtil.Str( (decimal)(A241WFTaskCod), 10, 0));
					if (true) break;
				}
				pr_default.close(2);
				/* Using cursor P00EB5 */
				pr_default.execute(3, new Object[] {AV21WFEvnLisPrc, AV20WFEvnLisAct});
				// Listeners for event type 21 match when their scope is 1, when their scope is 2
				// and their argument equals the process id string, or when their scope is 3 and it
				// equals the task code string.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A313WFEvnLisArg = P00EB5_A313WFEvnLisArg[0];
					A312WFEvnLisScope = P00EB5_A312WFEvnLisScope[0];
					A315WFEvnType = P00EB5_A315WFEvnType[0];
					A314WFEvnLisApp = P00EB5_A314WFEvnLisApp[0];
					// Each listener application receives the id of the event inserted above.
					new GXflow.Programs.pwfcalllistener(context).execute( ref  A314WFEvnLisApp, ref  AV12WFEvnId) ;
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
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
		/// Allocates the one-element arrays that the cursors fill. Their order in the provider
		/// table follows cursor indexes 0 to 3, and the insert cursor has no output slot.
		/// </summary>
		public override void initialize( )
		{
			A307WFEvnTime = (DateTime)(DateTime.MinValue);
			A305WFEvnSource = "";
			A303WFEvnArg = "";
			A308WFEvnUser = "";
			scmdbuf = "";
			P00EB3_A302WFEvnId = new long[1] ;
			P00EB3_n302WFEvnId = new bool[] {false} ;
			Gx_emsg = "";
			P00EB4_A81WFItemId = new long[1] ;
			P00EB4_A243WFPrcId = new int[1] ;
			P00EB4_A241WFTaskCod = new short[1] ;
			AV21WFEvnLisPrc = "";
			AV20WFEvnLisAct = "";
			P00EB5_A313WFEvnLisArg = new string[] {""} ;
			P00EB5_A312WFEvnLisScope = new short[1] ;
			P00EB5_A315WFEvnType = new short[1] ;
			P00EB5_A314WFEvnLisApp = new string[] {""} ;
			A313WFEvnLisArg = "";
			A314WFEvnLisApp = "";
			pr_default = new DataStoreProvider(context, new pwffireresnonavalevent__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P00EB3_A302WFEvnId
					}
					, new Object[] {
					P00EB4_A81WFItemId, P00EB4_A243WFPrcId, P00EB4_A241WFTaskCod
					}
					, new Object[] {
					P00EB5_A313WFEvnLisArg, P00EB5_A312WFEvnLisScope, P00EB5_A315WFEvnType, P00EB5_A314WFEvnLisApp
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A315WFEvnType ;
		private short A306WFEvnTarType ;
		private short A241WFTaskCod ;
		private short A312WFEvnLisScope ;
		private int GX_INS91 ;
		private int A243WFPrcId ;
		private long AV13WFItemId ;
		private long A302WFEvnId ;
		private long AV12WFEvnId ;
		private long A81WFItemId ;
		private String A305WFEvnSource ;
		private String A303WFEvnArg ;
		private String scmdbuf ;
		private String Gx_emsg ;
		private String AV21WFEvnLisPrc ;
		private String AV20WFEvnLisAct ;
		private String A313WFEvnLisArg ;
		private String A314WFEvnLisApp ;
		private DateTime A307WFEvnTime ;
		private bool n302WFEvnId ;
		private String A308WFEvnUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private long[] P00EB3_A302WFEvnId ;
		private bool[] P00EB3_n302WFEvnId ;
		private long[] P00EB4_A81WFItemId ;
		private int[] P00EB4_A243WFPrcId ;
		private short[] P00EB4_A241WFTaskCod ;
		private string[] P00EB5_A313WFEvnLisArg ;
		private short[] P00EB5_A312WFEvnLisScope ;
		private short[] P00EB5_A315WFEvnType ;
		private string[] P00EB5_A314WFEvnLisApp ;
		/// <summary>
		/// Reads the data-store name from configuration once, caches it in a static field and falls
		/// back to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDataStore ;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDBSchema ;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXFlowDeclareRI ;
		/// <summary>
		/// Adds a trailing dot to a configured schema, so schema WF yields "WF."; with no schema
		/// the prefix is empty.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty ) {
					return GXflowDBSchema + ".";
				}
				else {
					return string.Empty;
				}
			}
		}

	}

}
