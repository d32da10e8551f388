using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Server;
using GeneXus.Services;
using GeneXus.Utils;
using NpgsqlTypes;
namespace GXflow.Programs
{
	/// <summary>
	/// Inputs are held in the AV fields and the last fetched row in the A fields, so one instance
	/// serves one execute call; nested calls create fresh instances that share the context.
	/// </summary>
	public class pwfcreateworklistitem : GXProcedure
	{
		/// <summary>
		/// Reads the GXflowDataStore setting once into a static field shared by all instances,
		/// falling back to "Default" when the setting is absent; the constructors use it to pick
		/// the data store.
		/// </summary>
		string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Builds the qualifier placed before table names: a schema of wf gives "wf." and so
		/// wf.WFWorklist, while an empty schema leaves table names unqualified.
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Top-level entry: creates its own context, loads the data stores and marks itself main,
		/// so cleanup closes the connections it opened.
		/// </summary>
		public pwfcreateworklistitem( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Entry used by the recursive calls: it shares the caller's context and connections, so
		/// IsMain is false and cleanup leaves them open.
		/// </summary>
		public pwfcreateworklistitem( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		short AV14WFUsrOut ;
		short AV11WFUsrSubAct ;
		short AV19GXLvl2 ;
		short A501WFUsrOut ;
		short A393WFUsrSubAct ;
		int AV13WFRolCod ;
		int AV15WFUsrRSub ;
		int GX_INS168 ;
		int A386WFWrkLstRolCod ;
		int A471WFUsrRSub ;
		int A86WFRolCod ;
		long AV9WFItemId ;
		long A384WFWrkLstItemId ;
		string AV10WFUsrCod ;
		string AV12WFUsrUSub ;
		string scmdbuf ;
		string A385WFWrkLstUsrCod ;
		string Gx_emsg ;
		string A80WFUsrCod ;
		string A369WFUsrUSub ;
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		IDataStoreProvider pr_default ;
		String[] P00BI2_A385WFWrkLstUsrCod ;
		long[] P00BI2_A384WFWrkLstItemId ;
		short[] P00BI4_A501WFUsrOut ;
		string[] P00BI4_A80WFUsrCod ;
		short[] P00BI4_A393WFUsrSubAct ;
		string[] P00BI4_A369WFUsrUSub ;
		int[] P00BI4_A471WFUsrRSub ;
		short[] P00BI5_A501WFUsrOut ;
		string[] P00BI5_A80WFUsrCod ;
		int[] P00BI5_A86WFRolCod ;
		short[] P00BI5_A393WFUsrSubAct ;
		string[] P00BI5_A369WFUsrUSub ;
		int[] P00BI5_A471WFUsrRSub ;

		public void release( )
		{
		}

		/// <summary>
		/// Copies the seven arguments into the AV fields. initialize must run before executePrivate
		/// because it creates pr_default and the buffers that the cursors fill.
		/// </summary>
		public void execute( long aP0_WFItemId ,
							 string aP1_WFUsrCod ,
							 int aP2_WFRolCod ,
							 short aP3_WFUsrOut ,
							 short aP4_WFUsrSubAct ,
							 string aP5_WFUsrUSub ,
							 int aP6_WFUsrRSub )
		{
			this.AV9WFItemId = aP0_WFItemId;
			this.AV10WFUsrCod = aP1_WFUsrCod;
			this.AV13WFRolCod = aP2_WFRolCod;
			this.AV14WFUsrOut = aP3_WFUsrOut;
			this.AV11WFUsrSubAct = aP4_WFUsrSubAct;
			this.AV12WFUsrUSub = aP5_WFUsrUSub;
			this.AV15WFUsrRSub = aP6_WFUsrRSub;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the work in the background. A new instance with its own context, configured from
		/// this one, is initialized here, and executePrivate then runs on a thread-pool thread, so
		/// the caller gets no result back.
		/// </summary>
		public void executeSubmit( long aP0_WFItemId ,
								   string aP1_WFUsrCod ,
								   int aP2_WFRolCod ,
								   short aP3_WFUsrOut ,
								   short aP4_WFUsrSubAct ,
								   string aP5_WFUsrUSub ,
								   int aP6_WFUsrRSub )
		{
			pwfcreateworklistitem objpwfcreateworklistitem;
			objpwfcreateworklistitem = new pwfcreateworklistitem();
			objpwfcreateworklistitem.AV9WFItemId = aP0_WFItemId;
			objpwfcreateworklistitem.AV10WFUsrCod = aP1_WFUsrCod;
			objpwfcreateworklistitem.AV13WFRolCod = aP2_WFRolCod;
			objpwfcreateworklistitem.AV14WFUsrOut = aP3_WFUsrOut;
			objpwfcreateworklistitem.AV11WFUsrSubAct = aP4_WFUsrSubAct;
			objpwfcreateworklistitem.AV12WFUsrUSub = aP5_WFUsrUSub;
			objpwfcreateworklistitem.AV15WFUsrRSub = aP6_WFUsrRSub;
			objpwfcreateworklistitem.context.SetSubmitInitialConfig(context);
			objpwfcreateworklistitem.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( ExecutePrivateCatch )),objpwfcreateworklistitem);
		}

		/// <summary>
		/// Thread-pool callback; any exception is written to the event log and then rethrown.
		/// </summary>
		void ExecutePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfcreateworklistitem)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// AV19GXLvl2 records whether the lookup found a row; it stays 0 when the cursor
			// returns nothing.
			AV19GXLvl2 = 0;
			/* Using cursor P00BI2 */
			pr_default.execute(0, new Object[] {AV9WFItemId, AV10WFUsrCod});
			// The break limits this to at most one row. Status 101 on the first check means the
			// item is not yet on this user's worklist.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A385WFWrkLstUsrCod = P00BI2_A385WFWrkLstUsrCod[0];
				A384WFWrkLstItemId = P00BI2_A384WFWrkLstItemId[0];
				AV19GXLvl2 = 1;
				break;
			}
			pr_default.close(0);
			// Inserting only when the lookup found nothing keeps one row per item and user, so
			// repeated calls for the same pair add nothing.
			if ( AV19GXLvl2 == 0 )
			{
				/*
					INSERT RECORD ON TABLE WFWorklist

				*/
				A384WFWrkLstItemId = AV9WFItemId;
				A385WFWrkLstUsrCod = AV10WFUsrCod;
				A386WFWrkLstRolCod = AV13WFRolCod;
				/* Using cursor P00BI3 */
				pr_default.execute(1, new Object[] {A384WFWrkLstItemId, A385WFWrkLstUsrCod, A386WFWrkLstRolCod});
				pr_default.close(1);
				// Marks WFWorklist as updated in the data store's smart cache after the insert
				// attempt.
				dsDefault.SmartCacheProvider.SetUpdated("WFWorklist") ;
				// Status 1 from the insert cursor becomes Gx_err 1 with the GXM_noupdate message;
				// any other status clears the error.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Substitution applies only when both the out flag and the substitution flag equal 1.
			// A named substitute user takes precedence over a substitute role.
			if ( ( AV14WFUsrOut == 1 ) && ( AV11WFUsrSubAct == 1 ) )
			{
				// Trailing blanks are trimmed first, so a code made only of spaces counts as no
				// substitute.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV12WFUsrUSub), "") != 0 )
				{
					/* Using cursor P00BI4 */
					pr_default.execute(2, new Object[] {AV12WFUsrUSub});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A501WFUsrOut = P00BI4_A501WFUsrOut[0];
						A80WFUsrCod = P00BI4_A80WFUsrCod[0];
						A393WFUsrSubAct = P00BI4_A393WFUsrSubAct[0];
						A369WFUsrUSub = P00BI4_A369WFUsrUSub[0];
						A471WFUsrRSub = P00BI4_A471WFUsrRSub[0];
						// The substitute gets the item with role -1 and its own settings. Because
						// the query requires WFUsrOut = 0, the nested call receives out 0 and does
						// not substitute again. Example: user A is out and names user B, who is
						// in; B's worklist gains the item and the chain stops at B.
						new GXflow.Programs.pwfcreateworklistitem(context ).execute(  AV9WFItemId,  AV12WFUsrUSub,  -1,  A501WFUsrOut,  A393WFUsrSubAct,  A369WFUsrUSub,  A471WFUsrRSub) ;
						break;
					}
					pr_default.close(2);
				}
				else if ( 0 != AV15WFUsrRSub )
				{
					/* Using cursor P00BI5 */
					pr_default.execute(3, new Object[] {AV15WFUsrRSub, AV10WFUsrCod});
					// Visits every row for the role except the original user and anyone marked
					// out, and adds the item for each with their role code. Each row has WFUsrOut
					// 0, so the nested calls do not recurse further.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A501WFUsrOut = P00BI5_A501WFUsrOut[0];
						A80WFUsrCod = P00BI5_A80WFUsrCod[0];
						A86WFRolCod = P00BI5_A86WFRolCod[0];
						A393WFUsrSubAct = P00BI5_A393WFUsrSubAct[0];
						A369WFUsrUSub = P00BI5_A369WFUsrUSub[0];
						A471WFUsrRSub = P00BI5_A471WFUsrRSub[0];
						A501WFUsrOut = P00BI5_A501WFUsrOut[0];
						A393WFUsrSubAct = P00BI5_A393WFUsrSubAct[0];
						A369WFUsrUSub = P00BI5_A369WFUsrUSub[0];
						A471WFUsrRSub = P00BI5_A471WFUsrRSub[0];
						new GXflow.Programs.pwfcreateworklistitem(context ).execute(  AV9WFItemId,  A80WFUsrCod,  A86WFRolCod,  A501WFUsrOut,  A393WFUsrSubAct,  A369WFUsrUSub,  A471WFUsrRSub) ;
						pr_default.readNext(3);
					}
					pr_default.close(3);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a main instance, since nested instances share their caller's
		/// context.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the one-element buffers and the provider. The order of the Object[][] must match
		/// cursor numbers 0 to 3, and each inner array must match the buf positions getResults
		/// fills for that cursor. Entry 1 is empty because the insert returns no columns.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00BI2_A385WFWrkLstUsrCod = new string[] {""} ;
			P00BI2_A384WFWrkLstItemId = new long[1] ;
			A385WFWrkLstUsrCod = "";
			Gx_emsg = "";
			P00BI4_A501WFUsrOut = new short[1] ;
			P00BI4_A80WFUsrCod = new string[] {""} ;
			P00BI4_A393WFUsrSubAct = new short[1] ;
			P00BI4_A369WFUsrUSub = new string[] {""} ;
			P00BI4_A471WFUsrRSub = new int[1] ;
			A80WFUsrCod = "";
			A369WFUsrUSub = "";
			P00BI5_A501WFUsrOut = new short[1] ;
			P00BI5_A80WFUsrCod = new string[] {""} ;
			P00BI5_A86WFRolCod = new int[1] ;
			P00BI5_A393WFUsrSubAct = new short[1] ;
			P00BI5_A369WFUsrUSub = new string[] {""} ;
			P00BI5_A471WFUsrRSub = new int[1] ;
			pr_default = new DataStoreProvider(context, new pwfcreateworklistitem__default(),
				new Object[][] {
					new Object[] {
					P00BI2_A385WFWrkLstUsrCod, P00BI2_A384WFWrkLstItemId
					}
					, new Object[] {
					}
					, new Object[] {
					P00BI4_A501WFUsrOut, P00BI4_A80WFUsrCod, P00BI4_A393WFUsrSubAct, P00BI4_A369WFUsrUSub, P00BI4_A471WFUsrRSub
					}
					, new Object[] {
					P00BI5_A501WFUsrOut, P00BI5_A80WFUsrCod, P00BI5_A86WFRolCod, P00BI5_A393WFUsrSubAct, P00BI5_A369WFUsrUSub, P00BI5_A471WFUsrRSub
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Static caches shared by all instances; null means the setting has not been read yet.
		/// </summary>
		static string _GXflowDataStore = null ;
		static string _GXflowDBSchema = null ;
		static string _GXFlowDeclareRI = null ;
	}

	/// <summary>
	/// Holds the SQL text and parameter and result bindings for pwfcreateworklistitem's cursors.
	/// </summary>
	public class pwfcreateworklistitem__default : DataStoreHelperBase, IDataStoreHelper
	{
		static CursorDef[] def;

		string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The position in this array is the cursor number passed to pr_default.execute; only
		/// position 1 is an update cursor.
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

		/// <summary>
		/// The definitions are built once into a static array, so the schema prefix is fixed into
		/// the SQL text at that first build.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00BI2;
				prmP00BI2 = new Object[] {
				new Object[] {"AV9WFItemId",NpgsqlDbType.Bigint,10,0} ,
				new Object[] {"AV10WFUsrCod",NpgsqlDbType.Char,40,0}
				} ;
				Object[] prmP00BI3;
				prmP00BI3 = new Object[] {
				new Object[] {"WFWrkLstItemId",NpgsqlDbType.Bigint,10,0} ,
				new Object[] {"WFWrkLstUsrCod",NpgsqlDbType.Char,40,0} ,
				new Object[] {"WFWrkLstRolCod",NpgsqlDbType.Integer,6,0}
				} ;
				Object[] prmP00BI4;
				prmP00BI4 = new Object[] {
				new Object[] {"AV12WFUsrUSub",NpgsqlDbType.Char,40,0}
				} ;
				Object[] prmP00BI5;
				prmP00BI5 = new Object[] {
				new Object[] {"AV15WFUsrRSub",NpgsqlDbType.Integer,6,0} ,
				new Object[] {"AV10WFUsrCod",NpgsqlDbType.Char,40,0}
				} ;
				// P00BI4 and P00BI5 keep only users whose WFUsrOut is 0. P00BI5 joins role
				// memberships in WFRoles1 to WFUsers and excludes the original user.
				def= new CursorDef[] {
					new CursorDef("P00BI2", "SELECT WFWrkLstUsrCod, WFWrkLstItemId FROM " + GXflowDBSchemaPrefix + "WFWorklist WHERE WFWrkLstItemId = :AV9WFItemId and WFWrkLstUsrCod = ( :AV10WFUsrCod) ORDER BY WFWrkLstItemId, WFWrkLstUsrCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00BI2,1, 0 ,false,true )
					,new CursorDef("P00BI3", "SAVEPOINT gxupdate;INSERT INTO " + GXflowDBSchemaPrefix + "WFWorklist(WFWrkLstItemId, WFWrkLstUsrCod, WFWrkLstRolCod) VALUES(:WFWrkLstItemId, :WFWrkLstUsrCod, :WFWrkLstRolCod);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK, prmP00BI3)
					,new CursorDef("P00BI4", "SELECT WFUsrOut, WFUsrCod, WFUsrSubAct, WFUsrUSub, WFUsrRSub FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE (WFUsrCod = ( :AV12WFUsrUSub)) AND (WFUsrOut = 0) ORDER BY WFUsrCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00BI4,1, 1 ,true,true )
					,new CursorDef("P00BI5", "SELECT T2.WFUsrOut, T1.WFUsrCod, T1.WFRolCod, T2.WFUsrSubAct, T2.WFUsrUSub, T2.WFUsrRSub FROM (" + GXflowDBSchemaPrefix + "WFRoles1 T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFUsers T2 ON T2.WFUsrCod = T1.WFUsrCod) WHERE (T1.WFRolCod = :AV15WFUsrRSub) AND (T1.WFUsrCod <> ( :AV10WFUsrCod)) AND (T2.WFUsrOut = 0) ORDER BY T1.WFRolCod, T1.WFUsrCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00BI5,100, 1 ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers in SELECT column order, numbered from 1, reading
		/// codes as 40-character strings. Cursor 1 has no case because the insert returns no rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
				case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getString(5, 40);
					((int[]) buf[5])[0] = rslt.getInt(6);
					return;
			}
		}

		/// <summary>
		/// Binds parms in the order of the placeholders in each SQL text; parms is the Object[]
		/// that was passed to pr_default.execute.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					return;
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				case 3 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

		static string _GXflowDataStore = null ;
		static string _GXflowDBSchema = null ;
		static string _GXFlowDeclareRI = null ;
	}

}
