/*
 * Records a work item's state change as an event and then notifies the listeners that match it. It
 * first reads the preference rows with ids 1300 and 1302; if any of their values parses to zero,
 * it stops without writing anything. Otherwise it inserts a WFEvents row of type 2, reads back
 * that row's generated id, and inserts a WFEvnState row with the old and new states under that id.
 * It then looks up the item's process and task and calls pwfcalllistener for every type-2 listener
 * whose scope and argument match. The helper class pwffirewiscevent__default holds the six SQL
 * cursors; their index numbers must agree across getCursors, getResults, setParameters and the
 * buffer arrays built in initialize.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXflow.Programs
{
	public class pwffirewiscevent : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and sets IsMain, so cleanup also closes the
		/// database connections.
		/// </summary>
		public pwffirewiscevent( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pwffirewiscevent( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( long aP0_WFItemId ,
		                     string aP1_oldState ,
		                     string aP2_newState )
		{
			this.AV13WFItemId = aP0_WFItemId;
			this.AV14oldState = aP1_oldState;
			this.AV15newState = aP2_newState;
			// initialize must run before executePrivate, because it creates pr_default and the row
			// buffers the cursors write into.
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the work on a thread-pool thread with a new instance whose context takes the submit
		/// settings from this one; the method returns at once.
		/// </summary>
		public void executeSubmit( long aP0_WFItemId ,
		                           string aP1_oldState ,
		                           string aP2_newState )
		{
			pwffirewiscevent objpwffirewiscevent;
			objpwffirewiscevent = new pwffirewiscevent();
			objpwffirewiscevent.AV13WFItemId = aP0_WFItemId;
			objpwffirewiscevent.AV14oldState = aP1_oldState;
			objpwffirewiscevent.AV15newState = aP2_newState;
			objpwffirewiscevent.context.SetSubmitInitialConfig(context);
			objpwffirewiscevent.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwffirewiscevent);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwffirewiscevent)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged to the event log and then rethrown on the pool thread.
				GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// Each pass copies one preference row into the fields. A value such as "0" gives Val
			// 0, which closes the cursor and ends the procedure through cleanup before any row is
			// written; "1" lets the loop go on.
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A85WFPrefId = P00D22_A85WFPrefId[0];
				A83WFPrefValue = P00D22_A83WFPrefValue[0];
				if ( NumberUtil.Val( A83WFPrefValue, ".") == Convert.ToDecimal( 0 ))
				{
					pr_default.close(0);
					this.cleanup();
					return;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The acting user comes from the GXFlowUsrCod cookie; a blank or missing cookie falls
			// back to "WFENGINE".
			AV16WFEvnUser = context.GetCookie( "GXFlowUsrCod");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16WFEvnUser)) )
			{
				AV16WFEvnUser = "WFENGINE";
			}
			A315WFEvnType = 2;
			A307WFEvnTime = DateTimeUtil.Now( context);
			A305WFEvnSource = "Workflow Process Manager";
			A306WFEvnTarType = 1;
			// The item id is formatted to at most 10 digits and trimmed, so 42 becomes "42".
			A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV13WFItemId), 10, 0));
			A308WFEvnUser = AV16WFEvnUser;
			pr_default.execute(1, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
			pr_default.close(1);
			// IDENTITY_VAL_LOCAL returns the identity value generated in this session, so this
			// cursor must run right after the insert in cursor 1 to get the new WFEvnId.
			pr_default.execute(2);
			A302WFEvnId = P00D24_A302WFEvnId[0];
			pr_default.close(2);
			// Marks the WFEvents table as changed in the smart cache, so cached reads of it are
			// refreshed.
			dsDefault.SmartCacheProvider.SetUpdated("WFEvents") ;
			// Only sets Gx_err and Gx_emsg; execution continues either way.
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
			AV12WFEvnId = A302WFEvnId;
			// The state row uses the event id just read back, which links it to the new WFEvents
			// row.
			A484WFStaEvnId = AV12WFEvnId;
			A485WFStaEvnOldSta = AV14oldState;
			A486WFStaEvnNewSta = AV15newState;
			pr_default.execute(3, new Object[] {A484WFStaEvnId, A485WFStaEvnOldSta, A486WFStaEvnNewSta});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("WFEvnState") ;
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Only the first matching row is used because of the break. If no item matches, both
			// listener arguments keep the empty strings set by initialize.
			pr_default.execute(4, new Object[] {AV13WFItemId});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A81WFItemId = P00D26_A81WFItemId[0];
				A243WFPrcId = P00D26_A243WFPrcId[0];
				A241WFTaskCod = P00D26_A241WFTaskCod[0];
				AV21WFEvnLisPrc = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0));
				// For process 7 and task 3 this gives "7" for the process argument and "7@3" for
				// the activity argument.
				AV20WFEvnLisAct = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)) + "@" + StringUtil.Trim( StringUtil.Str( (decimal)(A241WFTaskCod), 10, 0));
				break;
			}
			pr_default.close(4);
			// Matches listeners of scope 1 whatever their argument, scope 2 whose argument equals
			// the process string, and scope 3 whose argument equals the process@task string.
			pr_default.execute(5, new Object[] {AV21WFEvnLisPrc, AV20WFEvnLisAct});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A313WFEvnLisArg = P00D27_A313WFEvnLisArg[0];
				A312WFEvnLisScope = P00D27_A312WFEvnLisScope[0];
				A315WFEvnType = P00D27_A315WFEvnType[0];
				A314WFEvnLisApp = P00D27_A314WFEvnLisApp[0];
				// Each matching listener is called with its application value and the id of the
				// event inserted above.
				new pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV12WFEvnId) ;
				pr_default.readNext(5);
			}
			pr_default.close(5);
			this.cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain).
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
		/// Resets every field and allocates single-element buffers, then gives pr_default one
		/// buffer array per cursor index in getCursors order. The two insert cursors, 1 and 3, get
		/// empty arrays because they return no rows.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00D22_A85WFPrefId = new short[1] ;
			P00D22_A83WFPrefValue = new string[] {""} ;
			A83WFPrefValue = "";
			AV16WFEvnUser = "";
			A307WFEvnTime = (DateTime)(DateTime.MinValue);
			A305WFEvnSource = "";
			A303WFEvnArg = "";
			A308WFEvnUser = "";
			P00D24_A302WFEvnId = new long[1] ;
			Gx_emsg = "";
			A485WFStaEvnOldSta = "";
			A486WFStaEvnNewSta = "";
			P00D26_A81WFItemId = new long[1] ;
			P00D26_A243WFPrcId = new int[1] ;
			P00D26_A241WFTaskCod = new short[1] ;
			AV21WFEvnLisPrc = "";
			AV20WFEvnLisAct = "";
			P00D27_A313WFEvnLisArg = new string[] {""} ;
			P00D27_A312WFEvnLisScope = new short[1] ;
			P00D27_A315WFEvnType = new short[1] ;
			P00D27_A314WFEvnLisApp = new string[] {""} ;
			A313WFEvnLisArg = "";
			A314WFEvnLisApp = "";
			pr_default = new DataStoreProvider(context, new pwffirewiscevent__default(),
				new Object[][] {
					new Object[] {
						P00D22_A85WFPrefId, P00D22_A83WFPrefValue
					}
					, new Object[] {
					}
					, new Object[] {
						P00D24_A302WFEvnId
					}
					, new Object[] {
					}
					, new Object[] {
						P00D26_A81WFItemId, P00D26_A243WFPrcId, P00D26_A241WFTaskCod
					}
					, new Object[] {
						P00D27_A313WFEvnLisArg, P00D27_A312WFEvnLisScope, P00D27_A315WFEvnType, P00D27_A314WFEvnLisApp
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string GXflowDataStore
		{
			get
			{
				if ( (object)_GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( (object)_GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( (object)_GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Same rule as the helper class: schema "WF" gives "WF.WFEvents", and no schema gives the
		/// bare table name.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		private short A85WFPrefId;
		private long A302WFEvnId;
		private long AV13WFItemId;
		private long A81WFItemId;
		private int A243WFPrcId;
		private long AV12WFEvnId;
		private short A315WFEvnType;
		private short A306WFEvnTarType;
		private short A241WFTaskCod;
		private short A312WFEvnLisScope;
		private string scmdbuf;
		private string A83WFPrefValue;
		private string AV16WFEvnUser;
		private string A305WFEvnSource;
		private string A303WFEvnArg;
		private string A308WFEvnUser;
		private int GX_INS91;
		private string Gx_emsg;
		private long A484WFStaEvnId;
		private string A485WFStaEvnOldSta;
		private string A486WFStaEvnNewSta;
		private int GX_INS98;
		private string AV21WFEvnLisPrc;
		private string AV20WFEvnLisAct;
		private string AV14oldState;
		private string AV15newState;
		private string A313WFEvnLisArg;
		private string A314WFEvnLisApp;
		private DateTime A307WFEvnTime;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// Single-element buffers that getResults overwrites with the current row of the matching
		/// cursor.
		/// </summary>
		private short[] P00D22_A85WFPrefId;
		private string[] P00D22_A83WFPrefValue;
		private long[] P00D24_A302WFEvnId;
		private long[] P00D26_A81WFItemId;
		private int[] P00D26_A243WFPrcId;
		private short[] P00D26_A241WFTaskCod;
		private string[] P00D27_A313WFEvnLisArg;
		private short[] P00D27_A312WFEvnLisScope;
		private short[] P00D27_A315WFEvnType;
		private string[] P00D27_A314WFEvnLisApp;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Supplies pr_default with the SQL text, parameter types and result mapping for each cursor
	/// index used by pwffirewiscevent.
	/// </summary>
	public class pwffirewiscevent__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		private string GXflowDataStore
		{
			get
			{
				if ( (object)_GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( (object)_GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( (object)_GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The order here fixes the indexes 0 to 5 that executePrivate passes to execute,
			// readNext and close.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
			};
		}

		private void cursorDefinitions( )
		{
			// The static definitions are built once per process, so the schema prefix is fixed at
			// first use.
			if ( def == null )
			{
				Object[] prmP00D22 ;
				prmP00D22 = new Object[] {
				};
				Object[] prmP00D23 ;
				// The descriptors are positional and must follow the order of the INSERT column
				// list and of the values set in setParameters case 1.
				prmP00D23 = new Object[] {
					new Object[] {"WFEvnTime",DB2Type.Timestamp,8,5} ,
					new Object[] {"WFEvnType",DB2Type.SmallInt,2,0} ,
					new Object[] {"WFEvnSource",DB2Type.Char,40,0} ,
					new Object[] {"WFEvnTarType",DB2Type.SmallInt,2,0} ,
					new Object[] {"WFEvnArg",DB2Type.Char,30,0} ,
					new Object[] {"WFEvnUser",DB2Type.Char,40,0}
				};
				Object[] prmP00D24 ;
				prmP00D24 = new Object[] {
				};
				Object[] prmP00D25 ;
				prmP00D25 = new Object[] {
					new Object[] {"WFStaEvnId",DB2Type.BigInt,10,0} ,
					new Object[] {"WFStaEvnOldSta",DB2Type.Char,1,0} ,
					new Object[] {"WFStaEvnNewSta",DB2Type.Char,1,0}
				};
				Object[] prmP00D26 ;
				prmP00D26 = new Object[] {
					new Object[] {"AV13WFItemId",DB2Type.BigInt,10,0}
				};
				Object[] prmP00D27 ;
				prmP00D27 = new Object[] {
					new Object[] {"AV21WFEvnLisPrc",DB2Type.Char,30,0} ,
					new Object[] {"AV20WFEvnLisAct",DB2Type.Char,30,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00D22", "SELECT WFPrefId, WFPrefValue FROM " + GXflowDBSchemaPrefix + "WFPref WHERE WFPrefId = 1300 or WFPrefId = 1302 ORDER BY WFPrefId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00D22,100, 2 ,false,false )
					,new CursorDef("P00D23", "INSERT INTO " + GXflowDBSchemaPrefix + "WFEvents(WFEvnTime, WFEvnType, WFEvnSource, WFEvnTarType, WFEvnArg, WFEvnUser) VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00D23)
					,new CursorDef("P00D24", "VALUES IDENTITY_VAL_LOCAL()",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00D24,1, 0 ,true,false )
					,new CursorDef("P00D25", "INSERT INTO " + GXflowDBSchemaPrefix + "WFEvnState(WFStaEvnId, WFStaEvnOldSta, WFStaEvnNewSta) VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00D25)
					,new CursorDef("P00D26", "SELECT WFItemId, WFPrcId, WFTaskCod FROM " + GXflowDBSchemaPrefix + "WFWrkItems WHERE WFItemId = ? ORDER BY WFItemId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00D26,1, 0 ,false,true )
					,new CursorDef("P00D27", "SELECT WFEvnLisArg, WFEvnLisScope, WFEvnType, WFEvnLisApp FROM " + GXflowDBSchemaPrefix + "WFEvnListeners WHERE (WFEvnType = 2) AND (WFEvnLisScope = 1 or ( WFEvnLisScope = 2 and WFEvnLisArg = ?) or ( WFEvnLisScope = 3 and WFEvnLisArg = ?)) ORDER BY WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00D27,100, 2 ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Each case writes into the buffers in the order they appear in initialize's array for
			// that cursor index; the insert cursors have no case.
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 100) ;
					return;
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					return;
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((int[]) buf[1])[0] = rslt.getInt(2) ;
					((short[]) buf[2])[0] = rslt.getShort(3) ;
					return;
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 30) ;
					((short[]) buf[1])[0] = rslt.getShort(2) ;
					((short[]) buf[2])[0] = rslt.getShort(3) ;
					((string[]) buf[3])[0] = rslt.getString(4, 254) ;
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// The parms arrays come from executePrivate in the same order as the ? markers; a
			// wrong element type makes the cast throw.
			switch ( cursor )
			{
				case 1 :
					stmt.SetParameterDatetime(1, (DateTime)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (string)parms[5]);
					return;
				case 3 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					return;
				case 4 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 5 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

		/// <summary>
		/// Static caches for the configuration lookups, shared by every instance of this helper.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}
}
