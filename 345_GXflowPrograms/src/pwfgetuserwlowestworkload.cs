/*
 * Picks which user should receive a task: the one with the smallest count of active work items
 * among the eligible users of the roles tied to a process and task. ExecutePrivate runs an outer
 * cursor over the task's role codes and, for each role, an inner cursor over that role's users
 * with their workload. Each user passes an organizational-unit check before being compared. Users
 * tied at the lowest count are collected in an array, and one of them is drawn at random. The
 * companion helper class defines both SQL cursors and copies each row into the buffers that
 * initialize registers.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	/// <summary>
	/// Shared instance fields carry parameters, cursor buffers and the running minimum between
	/// execute, initialize and ExecutePrivate, so initialize must run before ExecutePrivate.
	/// </summary>
	public class pwfgetuserwlowestworkload : GXProcedure
	{
		public pwfgetuserwlowestworkload( )
		{
			// The parameterless constructor creates its own context and marks itself main, so
			// cleanup will also close that context's connections.
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfgetuserwlowestworkload( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( int aP0_WFPrcId ,
							 short aP1_WFTaskCod ,
							 long aP2_WFInsPrcId ,
							 out string aP3_WFUsrCod )
		{
			this.AV12WFPrcId = aP0_WFPrcId;
			this.AV13WFTaskCod = aP1_WFTaskCod;
			this.AV16WFInsPrcId = aP2_WFInsPrcId;
			// Cleared here, but ExecutePrivate replaces it with "N/A", which is what the caller
			// gets back when no eligible user is found.
			this.AV9WFUsrCod = "" ;
			initialize();
			ExecutePrivate();
			aP3_WFUsrCod=this.AV9WFUsrCod;
		}

		public string executeUdp( int aP0_WFPrcId ,
								  short aP1_WFTaskCod ,
								  long aP2_WFInsPrcId )
		{
			execute(aP0_WFPrcId, aP1_WFTaskCod, aP2_WFInsPrcId, out aP3_WFUsrCod);
			return AV9WFUsrCod ;
		}

		public void executeSubmit( int aP0_WFPrcId ,
								   short aP1_WFTaskCod ,
								   long aP2_WFInsPrcId ,
								   out string aP3_WFUsrCod )
		{
			this.AV12WFPrcId = aP0_WFPrcId;
			this.AV13WFTaskCod = aP1_WFTaskCod;
			this.AV16WFInsPrcId = aP2_WFInsPrcId;
			this.AV9WFUsrCod = "" ;
			SubmitImpl();
			aP3_WFUsrCod=this.AV9WFUsrCod;
		}

		protected override void ExecutePrivate( )
		{
			// The starting minimum of 1000000 lets the first eligible user with a smaller count
			// take the lead.
			AV9WFUsrCod = "N/A";
			AV20ucount = 0;
			AV14lowest_workload = 1000000;
			/* Using cursor P00EK2 */
			pr_default.execute(0, new Object[] {AV12WFPrcId, AV13WFTaskCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the current row of the role cursor out of its one-element buffers; each
				// readNext overwrites those buffers.
				A86WFRolCod = P00EK2_A86WFRolCod[0];
				A241WFTaskCod = P00EK2_A241WFTaskCod[0];
				A243WFPrcId = P00EK2_A243WFPrcId[0];
				/* Using cursor P00EK4 */
				pr_default.execute(1, new Object[] {A86WFRolCod});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A501WFUsrOut = P00EK4_A501WFUsrOut[0];
					A80WFUsrCod = P00EK4_A80WFUsrCod[0];
					A531WFUsrPWrkLoad = P00EK4_A531WFUsrPWrkLoad[0];
					n531WFUsrPWrkLoad = P00EK4_n531WFUsrPWrkLoad[0];
					A501WFUsrOut = P00EK4_A501WFUsrOut[0];
					A531WFUsrPWrkLoad = P00EK4_A531WFUsrPWrkLoad[0];
					n531WFUsrPWrkLoad = P00EK4_n531WFUsrPWrkLoad[0];
					// When this call returns true, eligibility is decided by
					// pwfusermatchprocessinstance for the given process instance; otherwise the
					// user counts as a match.
					if ( new GXflow.Programs.pwfuserhassomeouassigned(context).executeUdp( A80WFUsrCod) )
					{
						GXt_boolean1 = AV18Match;
						new GXflow.Programs.pwfusermatchprocessinstance(context).execute( A80WFUsrCod, AV16WFInsPrcId, out GXt_boolean1) ;
						AV18Match = GXt_boolean1;
					}
					else
					{
						AV18Match = true;
					}
					if ( AV18Match )
					{
						// Trace with eligible workloads 3, 1, 1 in user-code order: 3 becomes the
						// minimum with one user, 1 replaces it and resets the tie list to that
						// user, and the next 1 is appended as the second tie.
						AV15workload = A531WFUsrPWrkLoad;
						if ( AV15workload < AV14lowest_workload )
						{
							AV14lowest_workload = AV15workload;
							AV9WFUsrCod = A80WFUsrCod;
							AV20ucount = 1;
							AV19users[0] = AV9WFUsrCod;
						}
						else if ( AV15workload == AV14lowest_workload )
						{
							// Ties are capped at 100 to fit the users array allocated in
							// initialize; further tied users are skipped.
							if ( AV20ucount < 100 )
							{
								AV20ucount = (short)(AV20ucount+1);
								AV19users[AV20ucount-1] = A80WFUsrCod;
							}
						}
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// A single lowest user is returned directly; only a tie triggers the random pick.
			if ( AV20ucount > 1 )
			{
				// Scales a random fraction by the tie count, truncates and adds one to get a
				// 1-based index. With 3 ties and a fraction of 0.5, 1.5 truncates to 1 and becomes
				// 2, giving users[1]. The range check guards the array access.
				AV21selected = (short)(NumberUtil.Int( (long)(NumberUtil.Random( )*AV20ucount))+1);
				if ( ( AV21selected > 0 ) && ( AV21selected <= AV20ucount ) )
				{
					AV9WFUsrCod = AV19users[AV21selected-1];
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only a procedure that created its own context closes the connections, so a caller's
			// shared context stays open.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9WFUsrCod = "";
			// One-element arrays act as row buffers. Their order in the provider definition below
			// must match the indexes used by getResults.
			P00EK2_A86WFRolCod = new int[1] ;
			P00EK2_A241WFTaskCod = new short[1] ;
			P00EK2_A243WFPrcId = new int[1] ;
			P00EK4_A86WFRolCod = new int[1] ;
			P00EK4_A501WFUsrOut = new short[1] ;
			P00EK4_A80WFUsrCod = new string[] {""} ;
			P00EK4_A531WFUsrPWrkLoad = new long[1] ;
			P00EK4_n531WFUsrPWrkLoad = new bool[] {false} ;
			A80WFUsrCod = "";
			// Holds up to 100 user codes tied at the lowest workload, each pre-filled with an
			// empty string.
			AV19users = new string[100];
			GX_I = 1;
			while ((GX_I<=100))
			{
				AV19users[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfgetuserwlowestworkload__default(),
				new Object[][] {
					new Object[] {
					P00EK2_A86WFRolCod, P00EK2_A241WFTaskCod, P00EK2_A243WFPrcId
					}
					, new Object[] {
					P00EK4_A86WFRolCod, P00EK4_A501WFUsrOut, P00EK4_A80WFUsrCod, P00EK4_A531WFUsrPWrkLoad, P00EK4_n531WFUsrPWrkLoad
					}
				}
			);
		}

		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		/// <summary>
		/// Each configuration value is read once and cached in a static field: the data store falls
		/// back to "Default" and the schema to an empty string.
		/// </summary>
		private string GXflowDataStore => _GXflowDataStore != null ? _GXflowDataStore : (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ? _GXflowDataStore = "Default" : _GXflowDataStore);
		private string GXflowDBSchema => _GXflowDBSchema != null ? _GXflowDBSchema : (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ? _GXflowDBSchema = "" : _GXflowDBSchema);
		private string GXFlowDeclareRI => _GXFlowDeclareRI != null ? _GXFlowDeclareRI : (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ? _GXFlowDeclareRI = "" : _GXFlowDeclareRI);
		/// <summary>
		/// A schema named "wf" yields the prefix "wf." before each table name; an empty schema adds
		/// nothing.
		/// </summary>
		private string GXflowDBSchemaPrefix => GXflowDBSchema != string.Empty ? GXflowDBSchema + ".": string.Empty;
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
		private string A80WFUsrCod ;
		private bool n531WFUsrPWrkLoad ;
		private bool AV18Match ;
		private bool GXt_boolean1 ;
		private string[] AV19users ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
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

	/// <summary>
	/// Supplies the SQL, parameters and row mapping for the two cursors that
	/// pwfgetuserwlowestworkload opens by index 0 and 1.
	/// </summary>
	public class pwfgetuserwlowestworkload__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private string GXflowDataStore => _GXflowDataStore != null ? _GXflowDataStore : (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ? _GXflowDataStore = "Default" : _GXflowDataStore);
		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		private string GXflowDBSchema => _GXflowDBSchema != null ? _GXflowDBSchema : (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ? _GXflowDBSchema = "" : _GXflowDBSchema);
		private string GXFlowDeclareRI => _GXFlowDeclareRI != null ? _GXFlowDeclareRI : (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ? _GXFlowDeclareRI = "" : _GXFlowDeclareRI);
		private string GXflowDBSchemaPrefix => GXflowDBSchema != string.Empty ? GXflowDBSchema + ".": string.Empty;
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			// Definitions live in a static array and are built only on first use, so the schema
			// prefix is fixed at that moment.
			if ( def == null )
			{
				Object[] prmP00EK2;
				 prmP00EK2 = new Object[] {
				new ParDef("@AV12WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@AV13WFTaskCod",GXType.Int16,4,0)
				};
				Object[] prmP00EK4;
				 prmP00EK4 = new Object[] {
				new ParDef("@WFRolCod",GXType.Int32,6,0)
				};
				 // The first query lists the role codes for the process and task. The second lists
				 // that role's users whose WFUsrOut is not 1, with workload as the count of their
				 // work items whose WFItemStsAct is 1. COALESCE turns users with no such items
				 // into 0, and ordering by user code fixes the order in which ties are collected.
				 def= new CursorDef[] {
					new CursorDef("P00EK2", "SELECT [WFRolCod], [WFTaskCod], [WFPrcId] FROM " + this.GXflowDBSchemaPrefix + "[WFTask1] WITH (NOLOCK) WHERE [WFPrcId] = @AV12WFPrcId and [WFTaskCod] = @AV13WFTaskCod ORDER BY [WFPrcId], [WFTaskCod], [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,prmP00EK2,100, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("P00EK4", "SELECT T1.[WFRolCod], T2.[WFUsrOut], T1.[WFUsrCod], COALESCE( T3.[WFUsrPWrkLoad], 0) AS WFUsrPWrkLoad FROM (("+this.GXflowDBSchemaPrefix+"[WFRoles1] T1 WITH (NOLOCK) INNER JOIN "+this.GXflowDBSchemaPrefix+"[WFUsers] T2 WITH (NOLOCK) ON T2.[WFUsrCod] = T1.[WFUsrCod]) LEFT JOIN (SELECT COUNT(*) AS WFUsrPWrkLoad, T4.[WFItemUsrCod] FROM "+this.GXflowDBSchemaPrefix+"[WFWrkItems] T4 WITH (NOLOCK),  "+this.GXflowDBSchemaPrefix+"[WFUsers] T5 WITH (NOLOCK) WHERE (T4.[WFItemUsrCod] = T5.[WFUsrCod]) AND (T4.[WFItemStsAct] = 1) GROUP BY T4.[WFItemUsrCod] ) T3 ON T3.[WFItemUsrCod] = T1.[WFUsrCod]) WHERE (T1.[WFRolCod] = @WFRolCod) AND (T2.[WFUsrOut] <> 1) ORDER BY T1.[WFRolCod], T1.[WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,prmP00EK4,100, GxCacheFrequency.TIME_TO_TIME ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Each case writes the row's columns into slot 0 of the matching buffer, in the same
			// column order as the SELECT.
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					break;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					break;
			}
		}

	}

}
