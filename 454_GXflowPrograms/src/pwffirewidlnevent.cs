/*
 * Fires a deadline event for a workflow item. If event 1307 is enabled, it inserts an event record
 * of type 7 carrying the item id. It then finds the item's process and task and calls
 * pwfcalllistener for each listener returned for that process or activity, passing the new event
 * id. The fields set before the insert are its column values, and the id the insert returns is
 * what listeners receive. When the event is disabled, nothing is written and no listener is
 * called.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
namespace GXflow.Programs
{
	public class pwffirewidlnevent : GXProcedure
	{
		/// <summary>
		/// Runs inside a caller's context, so cleanup leaves the caller's connections open.
		/// </summary>
		public pwffirewidlnevent( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore( GXflowDataStore);
		}

		/// <summary>
		/// Standalone entry with its own context; IsMain true makes cleanup close its connections.
		/// </summary>
		public pwffirewidlnevent( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore( GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS");
		}

		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Runs synchronously and returns nothing; all effects are the inserted event and the
		/// listener calls.
		/// </summary>
		public  void execute( long aP0_WFItemId )
		{
			this.AV14WFItemId = aP0_WFItemId;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_WFItemId )
		{
			this.AV14WFItemId = aP0_WFItemId;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Event 1307 is disabled, so the run stops before writing anything.
			if ( ! new GXflow.Programs.pwfisenabledevent(context).executeUdp( 1307) )
			{
				cleanup();
				return  ;
			}
			// Column values for the new event; the argument is the item id as trimmed text, so 42
			// gives "42".
			A315WFEvnType = 7;
			A307WFEvnTime = DateTimeUtil.Now( context);
			A305WFEvnSource = "Workflow Deadine Scheduler";
			A306WFEvnTarType = 1;
			A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV14WFItemId), 10, 0));
			A308WFEvnUser = "WFENGINE";
			/* Using cursor P008W2 */
			pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
			// The insert hands back the new event id through its one-row buffer.
			A302WFEvnId = P008W2_A302WFEvnId[0] ;
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("WFEvents") ;
			// Status 1 sets Gx_err to 1 with the GXM_noupdate message; any other status clears
			// both.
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
			// Listeners receive this id, not the item id.
			AV13WFEvnId = A302WFEvnId;
			/* Using cursor P008W3 */
			pr_default.execute(1, new Object[] {AV14WFItemId});
			// Only the first row is used, and it yields the two listener keys; process 12 with
			// task 3 gives "12" and "12@3". With no row, both keys keep the empty values set in
			// initialize.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A81WFItemId = P008W3_A81WFItemId[0] ;
				A243WFPrcId = P008W3_A243WFPrcId[0] ;
				A241WFTaskCod = P008W3_A241WFTaskCod[0] ;
				AV18WFEvnLisPrc = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0));
				AV17WFEvnLisAct = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)) + "@" + StringUtil.Trim( StringUtil.Str( (decimal)(A241WFTaskCod), 10, 0));
				break;
			}
			pr_default.close(1);
			/* Using cursor P008W4 */
			pr_default.execute(2, new Object[] {AV18WFEvnLisPrc, AV17WFEvnLisAct});
			// Each listener row leads to one pwfcalllistener call with that row's application and
			// the event id. Both go by ref, so the callee may change them.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A313WFEvnLisArg = P008W4_A313WFEvnLisArg[0] ;
				A312WFEvnLisScope = P008W4_A312WFEvnLisScope[0] ;
				A315WFEvnType = P008W4_A315WFEvnType[0] ;
				A314WFEvnLisApp = P008W4_A314WFEvnLisApp[0] ;
				new GXflow.Programs.pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV13WFEvnId) ;
				pr_default.readNext(2);
			}
			pr_default.close(2);
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone run, then exits.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			A307WFEvnTime = (DateTime)(DateTime.MinValue);
			A305WFEvnSource = "";
			A303WFEvnArg = "";
			A308WFEvnUser = "";
			P008W2_A302WFEvnId = new long[1] ;
			Gx_emsg = "";
			P008W3_A81WFItemId = new long[1] ;
			P008W3_A243WFPrcId = new int[1] ;
			P008W3_A241WFTaskCod = new short[1] ;
			AV18WFEvnLisPrc = "";
			AV17WFEvnLisAct = "";
			P008W4_A313WFEvnLisArg = new string[] {""} ;
			P008W4_A312WFEvnLisScope = new short[1] ;
			P008W4_A315WFEvnType = new short[1] ;
			P008W4_A314WFEvnLisApp = new string[] {""} ;
			A313WFEvnLisArg = "";
			A314WFEvnLisApp = "";
			// Buffers are bound by cursor index: 0 returns the inserted event id, 1 the item's
			// process and task, and 2 the listener rows.
			pr_default = new DataStoreProvider(context, new pwffirewidlnevent__default(),
				new Object[][] {
					new Object[] {
					P008W2_A302WFEvnId
					}
					, new Object[] {
					P008W3_A81WFItemId, P008W3_A243WFPrcId, P008W3_A241WFTaskCod
					}
					, new Object[] {
					P008W4_A313WFEvnLisArg, P008W4_A312WFEvnLisScope, P008W4_A315WFEvnType, P008W4_A314WFEvnLisApp
					}
				}
			);
		}

		private short A315WFEvnType ;
		private short A306WFEvnTarType ;
		private short A241WFTaskCod ;
		private short A312WFEvnLisScope ;
		private int GX_INS91 ;
		private int A243WFPrcId ;
		private long AV14WFItemId ;
		private long A302WFEvnId ;
		private long AV13WFEvnId ;
		private long A81WFItemId ;
		private string A305WFEvnSource ;
		private string A303WFEvnArg ;
		private string Gx_emsg ;
		private string AV18WFEvnLisPrc ;
		private string AV17WFEvnLisAct ;
		private string A313WFEvnLisArg ;
		private string A314WFEvnLisApp ;
		private DateTime A307WFEvnTime ;
		private string A308WFEvnUser ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P008W2_A302WFEvnId ;
		private long[] P008W3_A81WFItemId ;
		private int[] P008W3_A243WFPrcId ;
		private short[] P008W3_A241WFTaskCod ;
		private string[] P008W4_A313WFEvnLisArg ;
		private short[] P008W4_A312WFEvnLisScope ;
		private short[] P008W4_A315WFEvnType ;
		private string[] P008W4_A314WFEvnLisApp ;
	}

}
