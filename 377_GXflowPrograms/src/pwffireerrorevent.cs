/*
 * Records an error event in the workflow event table and notifies its listeners. execute or
 * executeSubmit stores the source, target type, error code and user, initialize builds the cursor
 * provider, and then executePrivate runs. It stops early if preference 1300 or 1308 is zero.
 * Otherwise it inserts a type-10 row into WFEvents, reads the new row's id from the WFEvnId
 * sequence, and passes that id to pwfcalllistener for each listener registered for type 10 with
 * scope 1. pwffireerrorevent__default holds the four cursors, indexed in the order executePrivate
 * uses them.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using NpgsqlTypes;
namespace GXflow.Programs {
	public class pwffireerrorevent : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain true makes cleanup close the connections.
		/// </summary>
		public pwffireerrorevent( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested call on the caller's context; cleanup leaves the caller's connections open.
		/// </summary>
		public pwffireerrorevent( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// Static cache: the key is read once per process, with "Default" when it is missing.
		/// </summary>
		private static String _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get {
				if ( (Object)_GXflowDataStore == null )
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Empty when the GXflowDBSchema key is missing, which makes GXflowDBSchemaPrefix empty
		/// too.
		/// </summary>
		private static String _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get {
				if ( (Object)_GXflowDBSchema == null )
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				return _GXflowDBSchema;
			}
		}

		private static String _GXFlowDeclareRI = null ;

		private string GXFlowDeclareRI
		{
			get {
				if ( (Object)_GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Schema "wf" yields "wf."; no schema yields no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "." ;
				return string.Empty ;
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
		/// Fire-and-forget variant: copies the arguments to a new standalone instance and queues it
		/// on the thread pool; nothing is returned to the caller.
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
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpwffireerrorevent);
		}

		/// <summary>
		/// Thread-pool callback: logs any exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((pwffireerrorevent)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P008T2 */
			pr_default.execute(0);
			// Reads every row for preferences 1300 and 1308. If either value parses as zero, the
			// procedure ends here and logs nothing.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A85WFPrefId = P008T2_A85WFPrefId[0];
				A83WFPrefValue = P008T2_A83WFPrefValue[0];
				if ( NumberUtil.Val( A83WFPrefValue, ".") == Convert.ToDecimal( 0 ) )
				{
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// A user argument that is blank after right-trimming falls back to the GXFlowUsrCod
			// cookie of the current context.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15parmWFEvnUser)) )
			{
				AV20WFEvnUser = context.GetCookie( "GXFlowUsrCod");
			}
			else
			{
				AV20WFEvnUser = AV15parmWFEvnUser;
			}
			// Event type 10 stores the error code as trimmed text, e.g. 42 becomes "42".
			A315WFEvnType = 10;
			A307WFEvnTime = DateTimeUtil.Now( context);
			A305WFEvnSource = AV17WFEvnSource;
			A306WFEvnTarType = AV18WFEvnTarget;
			A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0));
			A308WFEvnUser = AV20WFEvnUser;
			/* Using cursor P008T3 */
			pr_default.execute(1, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
			pr_default.close(1);
			/* Using cursor P008T4 */
			pr_default.execute(2);
			// Cursor 2 reads currval of the WFEvnId sequence. In PostgreSQL this is the value last
			// taken in this session, so it must run right after the insert on the same connection
			// to yield the new event's id.
			A302WFEvnId = P008T4_A302WFEvnId[0];
			n302WFEvnId = P008T4_n302WFEvnId[0];
			pr_default.close(2);
			// Marks WFEvents as changed so that smart-cache entries for that table are refreshed.
			dsDefault.SmartCacheProvider.SetUpdated("WFEvents") ;
			// Status 1 from the insert cursor sets Gx_err to 1 and the GXM_noupdate message; the
			// listeners below are still called either way.
			if ( (pr_default.getStatus(1) == 1) )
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
			/* Using cursor P008T5 */
			pr_default.execute(3);
			// Each listener for type 10 with scope 1 is called with its application and the new
			// event id, in the cursor's order.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A312WFEvnLisScope = P008T5_A312WFEvnLisScope[0];
				A315WFEvnType = P008T5_A315WFEvnType[0];
				A314WFEvnLisApp = P008T5_A314WFEvnLisApp[0];
				A313WFEvnLisArg = P008T5_A313WFEvnLisArg[0];
				new GXflow.Programs.pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV14WFEvnId) ;
				pr_default.readNext(3);
			}
			pr_default.close(3);
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone run, then ends through exitApplication.
		/// </summary>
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

		/// <summary>
		/// Buffer arrays are registered by cursor index. Cursor 1, the insert, returns no columns,
		/// hence its empty array.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P008T2_A85WFPrefId = new short[1] ;
			P008T2_A83WFPrefValue = new string[] {""} ;
			A83WFPrefValue = "";
			AV20WFEvnUser = "";
			A307WFEvnTime = (DateTime)(DateTime.MinValue);
			A305WFEvnSource = "";
			A303WFEvnArg = "";
			A308WFEvnUser = "";
			P008T4_A302WFEvnId = new long[1] ;
			P008T4_n302WFEvnId = new bool[] {false} ;
			Gx_emsg = "";
			P008T5_A312WFEvnLisScope = new short[1] ;
			P008T5_A315WFEvnType = new short[1] ;
			P008T5_A314WFEvnLisApp = new string[] {""} ;
			P008T5_A313WFEvnLisArg = new string[] {""} ;
			A314WFEvnLisApp = "";
			A313WFEvnLisArg = "";
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwffireerrorevent__default(),
				new Object[][] {
					new Object[] {
					P008T2_A85WFPrefId, P008T2_A83WFPrefValue
					}
					, new Object[] {
					}
					, new Object[] {
					P008T4_A302WFEvnId
					}
					, new Object[] {
					P008T5_A312WFEvnLisScope, P008T5_A315WFEvnType, P008T5_A314WFEvnLisApp, P008T5_A313WFEvnLisArg
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV18WFEvnTarget ;
		private short AV10WFError ;
		private short A85WFPrefId ;
		private short A315WFEvnType ;
		private short A306WFEvnTarType ;
		private short A312WFEvnLisScope ;
		private int GX_INS91 ;
		private long A302WFEvnId ;
		private long AV14WFEvnId ;
		private string AV17WFEvnSource ;
		private string AV15parmWFEvnUser ;
		private string scmdbuf ;
		private string A83WFPrefValue ;
		private string AV20WFEvnUser ;
		private string A305WFEvnSource ;
		private string A303WFEvnArg ;
		private string A308WFEvnUser ;
		private string Gx_emsg ;
		private string A314WFEvnLisApp ;
		private string A313WFEvnLisArg ;
		private DateTime A307WFEvnTime ;
		private bool n302WFEvnId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P008T2_A85WFPrefId ;
		private string[] P008T2_A83WFPrefValue ;
		private long[] P008T4_A302WFEvnId ;
		private bool[] P008T4_n302WFEvnId ;
		private short[] P008T5_A312WFEvnLisScope ;
		private short[] P008T5_A315WFEvnType ;
		private string[] P008T5_A314WFEvnLisApp ;
		private string[] P008T5_A313WFEvnLisArg ;
	}

	/// <summary>
	/// Cursor definitions and column/parameter mapping for pwffireerrorevent, used by the provider
	/// built in initialize.
	/// </summary>
	public class pwffireerrorevent__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once and shared by all instances, so the schema prefix is fixed at that first
		/// build.
		/// </summary>
		private static CursorDef[] def;

		private static String _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get {
				if ( (Object)_GXflowDataStore == null )
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				return _GXflowDataStore;
			}
		}

		private static String _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get {
				if ( (Object)_GXflowDBSchema == null )
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				return _GXflowDBSchema;
			}
		}

		private static String _GXFlowDeclareRI = null ;

		private string GXFlowDeclareRI
		{
			get {
				if ( (Object)_GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "." ;
				return string.Empty ;
			}
		}

		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Cursor 1 is an UpdateCursor because it runs the insert; the other three return rows.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
		   };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP008T2 ;
				prmP008T2 = new Object[] {
				};
				// Parameter order must match the values passed to pr_default.execute(1, ...) and
				// the positions bound in setParameters.
				Object[] prmP008T3 ;
				prmP008T3 = new Object[] {
				new Object[] {"WFEvnTime",NpgsqlDbType.Timestamp,8,5} ,
				new Object[] {"WFEvnType",NpgsqlDbType.Smallint,2,0} ,
				new Object[] {"WFEvnSource",NpgsqlDbType.Text,40,0} ,
				new Object[] {"WFEvnTarType",NpgsqlDbType.Smallint,2,0} ,
				new Object[] {"WFEvnArg",NpgsqlDbType.Text,30,0} ,
				new Object[] {"WFEvnUser",NpgsqlDbType.Text,40,0}
				};
				Object[] prmP008T4 ;
				prmP008T4 = new Object[] {
				};
				Object[] prmP008T5 ;
				prmP008T5 = new Object[] {
				};
				// P008T3 wraps the insert in SAVEPOINT and RELEASE SAVEPOINT inside the current
				// PostgreSQL transaction; P008T4 then reads the sequence value that the insert
				// took.
				def = new CursorDef[] {
				new CursorDef("P008T2", "SELECT WFPrefId, WFPrefValue FROM " + GXflowDBSchemaPrefix + "WFPref WHERE WFPrefId = 1300 or WFPrefId = 1308 ORDER BY WFPrefId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008T2,100,2,false,false )
				,new CursorDef("P008T3", "SAVEPOINT gxupdate;INSERT INTO " + GXflowDBSchemaPrefix + "WFEvents(WFEvnTime, WFEvnType, WFEvnSource, WFEvnTarType, WFEvnArg, WFEvnUser) VALUES(:WFEvnTime, :WFEvnType, :WFEvnSource, :WFEvnTarType, :WFEvnArg, :WFEvnUser);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_MASKUPDATEERR | GxErrorMask.GX_MASKLOOPLOCK,prmP008T3)
				,new CursorDef("P008T4", "SELECT currval('" + GXflowDBSchemaPrefix + "WFEvnId') ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008T4,1,0,true,false )
				,new CursorDef("P008T5", "SELECT WFEvnLisScope, WFEvnType, WFEvnLisApp, WFEvnLisArg FROM " + GXflowDBSchemaPrefix + "WFEvnListeners WHERE WFEvnType = 10 and WFEvnLisScope = 1 ORDER BY WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008T5,100,2,true,false )
			   };
			}
		}

		/// <summary>
		/// Copies row values into the buffers from initialize; cursor 1 has no case because the
		/// insert returns no row.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					break;
					case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					break;
					case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((string[]) buf[3])[0] = rslt.getString(4, 30);
					break;
			}
		}

		/// <summary>
		/// Binds the six insert values by position, with the timestamp first, in the same order as
		/// the INSERT column list.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 1 :
					stmt.SetParameterDatetime(1, (DateTime)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (string)parms[5]);
					break;
			}
		}
	}

}
