/*
 * Picks the user who should receive a task. For the given process and task, it walks each role
 * attached to the task, then each user of that role whose WFUsrOut is not 1, together with that
 * user's count of active work items. Users for whom pwfuserhassomeouassigned returns true must
 * also pass pwfusermatchprocessinstance for the given instance. The lowest count wins, ties are
 * collected and one of them is drawn at random, and "N/A" is returned when no user qualifies. The
 * helper class defines the two nested cursors that executePrivate drives, and the work runs either
 * synchronously through execute and executeUdp or on the thread pool through executeSubmit.
 */
using System;
using System.Data;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Server;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GXflow.Programs
{
	public class pwfgetuserwlowestworkload : GXProcedure
	{
		/// <summary>
		/// Cached once per process from configuration, falling back to "Default"; it names the data
		/// store used for dsDefault and for the helper's cursors.
		/// </summary>
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))  _GXflowDataStore="Default";  }
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))  _GXflowDBSchema="";  }
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))  _GXFlowDeclareRI="";  }
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Empty when no schema is configured, otherwise the schema followed by a dot, which is
		/// placed before each table name in the helper's SQL.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}

		/// <summary>
		/// Standalone use: creates and owns a new context and loads the data stores, so IsMain is
		/// true and cleanup will close the connections.
		/// </summary>
		public pwfgetuserwlowestworkload( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested use: shares the caller's context, so IsMain is false and closing the connections
		/// is left to whoever owns that context.
		/// </summary>
		public pwfgetuserwlowestworkload( IGxContext context )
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
		/// initialize must run before executePrivate because it allocates the row buffers and the
		/// data store provider that the cursors fill.
		/// </summary>
		public void execute( int aP0_WFPrcId ,
                           short aP1_WFTaskCod ,
                           long aP2_WFInsPrcId ,
                           out string aP3_WFUsrCod )
		{
			this.AV12WFPrcId = aP0_WFPrcId;
			this.AV13WFTaskCod = aP1_WFTaskCod;
			this.AV16WFInsPrcId = aP2_WFInsPrcId;
			this.AV9WFUsrCod = "" ;
			initialize();
			executePrivate();
			aP3_WFUsrCod=this.AV9WFUsrCod;
		}

		/// <summary>
		/// Same work as execute, but the chosen user code is returned as the result instead of
		/// through an out parameter.
		/// </summary>
		public string executeUdp( int aP0_WFPrcId ,
                                short aP1_WFTaskCod ,
                                long aP2_WFInsPrcId )
		{
			this.AV12WFPrcId = aP0_WFPrcId;
			this.AV13WFTaskCod = aP1_WFTaskCod;
			this.AV16WFInsPrcId = aP2_WFInsPrcId;
			this.AV9WFUsrCod = "" ;
			initialize();
			executePrivate();
			aP3_WFUsrCod=this.AV9WFUsrCod;
			return AV9WFUsrCod ;
		}

		/// <summary>
		/// Builds a separate instance with its own context that copies the caller's submit
		/// configuration, then queues executePrivate on a thread-pool thread; this method returns
		/// before the selection has run.
		/// </summary>
		public void executeSubmit( int aP0_WFPrcId ,
                                 short aP1_WFTaskCod ,
                                 long aP2_WFInsPrcId ,
                                 out string aP3_WFUsrCod )
		{
			pwfgetuserwlowestworkload objpwfgetuserwlowestworkload;
			objpwfgetuserwlowestworkload = new pwfgetuserwlowestworkload();
			objpwfgetuserwlowestworkload.AV12WFPrcId = aP0_WFPrcId;
			objpwfgetuserwlowestworkload.AV13WFTaskCod = aP1_WFTaskCod;
			objpwfgetuserwlowestworkload.AV16WFInsPrcId = aP2_WFInsPrcId;
			objpwfgetuserwlowestworkload.AV9WFUsrCod = "" ;
			objpwfgetuserwlowestworkload.context.SetSubmitInitialConfig(context);
			objpwfgetuserwlowestworkload.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpwfgetuserwlowestworkload);
			aP3_WFUsrCod=this.AV9WFUsrCod;
		}

		/// <summary>
		/// Any failure on the worker thread is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfgetuserwlowestworkload)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", ex);
				throw ex;
			}
		}

		void executePrivate( )
		{
			// 1000000 is the starting bar, so a user with that many or more active items is never
			// chosen and the result stays "N/A".
			AV9WFUsrCod = "N/A";
			AV20ucount = 0;
			AV14lowest_workload = 1000000L;
			/* Using cursor P00EK2 */
			pr_default.execute(0, new Object[] {AV12WFPrcId, AV13WFTaskCod});
			// Status 101 marks the end of a cursor; each P00EK2 row is one role assigned to this
			// process and task.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A86WFRolCod = P00EK2_A86WFRolCod[0];
				A241WFTaskCod = P00EK2_A241WFTaskCod[0];
				A243WFPrcId = P00EK2_A243WFPrcId[0];
				/* Using cursor P00EK4 */
				pr_default.execute(1, new Object[] {A86WFRolCod});
				// For the current role, P00EK4 yields each user who is not marked out, with an
				// active work-item count that is 0 when the user has none.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A501WFUsrOut = P00EK4_A501WFUsrOut[0];
					A80WFUsrCod = P00EK4_A80WFUsrCod[0];
					A531WFUsrPWrkLoad = P00EK4_A531WFUsrPWrkLoad[0];
					n531WFUsrPWrkLoad = P00EK4_n531WFUsrPWrkLoad[0];
					A501WFUsrOut = P00EK4_A501WFUsrOut[0];
					A531WFUsrPWrkLoad = P00EK4_A531WFUsrPWrkLoad[0];
					n531WFUsrPWrkLoad = P00EK4_n531WFUsrPWrkLoad[0];
					// A user for whom pwfuserhassomeouassigned returns false always matches; any
					// other user matches only when pwfusermatchprocessinstance returns true for
					// this instance.
					if ( new pwfuserhassomeouassigned(context).executeUdp(  A80WFUsrCod) )
					{
						GXt_boolean1 = AV18Match;
						new GXflow.Programs.pwfusermatchprocessinstance(context ).execute(  A80WFUsrCod,  AV16WFInsPrcId, out  GXt_boolean1) ;
						AV18Match = GXt_boolean1;
					}
					else
					{
						AV18Match = true;
					}
					if ( AV18Match )
					{
						AV15workload = A531WFUsrPWrkLoad;
						// A strictly lower count makes this user the current choice and restarts
						// the tie list with that user alone.
						if ( AV15workload < AV14lowest_workload )
						{
							AV14lowest_workload = AV15workload;
							AV9WFUsrCod = A80WFUsrCod;
							AV20ucount = 1;
							AV19users[0] = AV9WFUsrCod;
						}
						else
						{
							// An equal count appends the user, up to 100 entries, and later ties
							// are dropped. A user reached through more than one role is appended
							// once per role. Example: counts 3, 1, 1 for users A, B, C give lowest
							// 1, ucount 2 and the list [B, C].
							if ( AV15workload == AV14lowest_workload )
							{
								if ( AV20ucount < 100 )
								{
									AV20ucount = (short)(AV20ucount+1);
									AV19users[AV20ucount-1] = A80WFUsrCod;
								}
							}
						}
					}
					pr_default.readNext(1);
				}
				// The inner cursor is closed before the outer one advances, so it can be reopened
				// with the next role code.
				pr_default.close(1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// With a single candidate, the user found first stands. Example: ucount 2 gives
			// Random() times 2, truncated, plus 1, so selected is 1 or 2, picking B or C.
			if ( AV20ucount > 1 )
			{
				AV21selected = (short)(NumberUtil.Int( (long)((NumberUtil.Random( )*AV20ucount))+1));
				// Only a value from 1 to ucount replaces the choice; any other value keeps the
				// user that first set the lowest count.
				if ( ( AV21selected > 0 ) && ( AV21selected <= AV20ucount ) )
				{
					AV9WFUsrCod = AV19users[AV21selected-1];
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections are closed only when this instance created and owns its context.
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

		public override void initialize( )
		{
			scmdbuf = "";
			// One-element buffers that the data store provider overwrites with each fetched row;
			// their order in the arrays passed below must match the buf indices used in
			// getResults.
			P00EK2_A86WFRolCod = new int[1] ;
			P00EK2_A241WFTaskCod = new short[1] ;
			P00EK2_A243WFPrcId = new int[1] ;
			P00EK4_A86WFRolCod = new int[1] ;
			P00EK4_A501WFUsrOut = new short[1] ;
			P00EK4_A80WFUsrCod = new string[] {""} ;
			P00EK4_A531WFUsrPWrkLoad = new long[1] ;
			P00EK4_n531WFUsrPWrkLoad = new bool[] {false} ;
			A80WFUsrCod = "";
			// The 100 slots bound the tie list in executePrivate and are cleared to empty strings
			// before use.
			AV19users = new string [100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV19users[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			pr_default = new DataStoreProvider(context, new pwfgetuserwlowestworkload__default(),
				new Object[][] {
					new Object[] {
					P00EK2_A86WFRolCod, P00EK2_A241WFTaskCod, P00EK2_A243WFPrcId
					}
					, new Object[] {
					P00EK4_A86WFRolCod, P00EK4_A501WFUsrOut, P00EK4_A80WFUsrCod, P00EK4_A531WFUsrPWrkLoad, P00EK4_n531WFUsrPWrkLoad
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV13WFTaskCod ;
		private short AV20ucount ;
		private short A241WFTaskCod ;
		private short A501WFUsrOut ;
		private short AV21selected ;
		private int AV12WFPrcId ;
		private int A86WFRolCod ;
		private int A243WFPrcId ;
		private int GX_I ;
		private long AV16WFInsPrcId ;
		private long AV14lowest_workload ;
		private long A531WFUsrPWrkLoad ;
		private long AV15workload ;
		private string AV9WFUsrCod ;
		private string scmdbuf ;
		private string A80WFUsrCod ;
		private string[] AV19users ;
		private bool n531WFUsrPWrkLoad ;
		private bool AV18Match ;
		private bool GXt_boolean1 ;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00EK2_A86WFRolCod ;
		private short[] P00EK2_A241WFTaskCod ;
		private int[] P00EK2_A243WFPrcId ;
		private int[] P00EK4_A86WFRolCod ;
		private short[] P00EK4_A501WFUsrOut ;
		private string[] P00EK4_A80WFUsrCod ;
		private long[] P00EK4_A531WFUsrPWrkLoad ;
		private bool[] P00EK4_n531WFUsrPWrkLoad ;
		private string aP3_WFUsrCod ;
	}

	public class pwfgetuserwlowestworkload__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))  _GXflowDataStore="Default";  }
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))  _GXflowDBSchema="";  }
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))  _GXFlowDeclareRI="";  }
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0])
			,new ForEachCursor(def[1])};
		}

		private static CursorDef[] def;
		/// <summary>
		/// P00EK4 left-joins a per-user count of work items that have WFItemStsAct = 1, and
		/// COALESCE reports 0 for users with no such items; both definitions are built once and
		/// shared.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def= new CursorDef[] {
				new CursorDef("P00EK2", "SELECT [WFRolCod], [WFTaskCod], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFTask1] WITH (NOLOCK) WHERE [WFPrcId] = @AV12WFPrcId and [WFTaskCod] = @AV13WFTaskCod ORDER BY [WFPrcId], [WFTaskCod], [WFRolCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new Object[]{"@AV12WFPrcId",SqlDbType.Int,6,0} ,
					new Object[]{"@AV13WFTaskCod",SqlDbType.SmallInt,4,0}
				}, 100, 2, true, false )
				 ,new CursorDef("P00EK4", "SELECT T1.[WFRolCod], T2.[WFUsrOut], T1.[WFUsrCod], COALESCE( T3.[WFUsrPWrkLoad], 0) AS WFUsrPWrkLoad FROM ((" + GXflowDBSchemaPrefix + "[WFRoles1] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFUsers] T2 WITH (NOLOCK) ON T2.[WFUsrCod] = T1.[WFUsrCod]) LEFT JOIN (SELECT COUNT(*) AS WFUsrPWrkLoad, T4.[WFItemUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] T4 WITH (NOLOCK),  " + GXflowDBSchemaPrefix + "[WFUsers] T5 WITH (NOLOCK) WHERE (T4.[WFItemUsrCod] = T5.[WFUsrCod]) AND (T4.[WFItemStsAct] = 1) GROUP BY T4.[WFItemUsrCod] ) T3 ON T3.[WFItemUsrCod] = T1.[WFUsrCod]) WHERE (T1.[WFRolCod] = @WFRolCod) AND (T2.[WFUsrOut] <> 1) ORDER BY T1.[WFRolCod], T1.[WFUsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new Object[]{"@WFRolCod",SqlDbType.Int,6,0}
				}, 100, 1, true, false )
			};
			}
		}

		public void getResults( int cursor ,
                                          IFieldGetter rslt ,
                                          Object[] buf )
		{
			switch ( cursor )
			{
					// Role, task and process ids, read in SELECT order.
					case 0:
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					return;
					// wasNull on the count column fills the null-flag buffer; because of COALESCE,
					// the count read here is 0 rather than null.
					case 1:
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
			}
		}

		public void setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			switch ( cursor )
			{
					case 0:
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
					// Cursor 1 takes only the role code, supplied from the current P00EK2 row.
					case 1:
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

	}

}
