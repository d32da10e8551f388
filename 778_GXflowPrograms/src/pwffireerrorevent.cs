/*
 * Records a workflow error event and notifies its listeners. executePrivate first reads preference
 * rows 1300 and 1308 and stops without writing anything if a value read parses as zero. Otherwise
 * it resolves the user, inserts a WFEvents row of type 10 that carries the error number as its
 * argument, and reads back the new identity. It then walks the listeners registered for type 10
 * with scope 1 and passes each listener app and the new event id to pwfcalllistener.
 * pwffireerrorevent__default supplies the three SQL statements by cursor index 0, 1 and 2, binds
 * the insert parameters and copies result columns into the single-element buffers that initialize
 * registers.
 */
using System;
using System.Data;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	public class pwffireerrorevent : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Stored as the event's target type.
		/// </summary>
		private short AV18WFEvnTarget ;
		/// <summary>
		/// Error number; it becomes the event argument text.
		/// </summary>
		private short AV10WFError ;
		private short A85WFPrefId ;
		private short A315WFEvnType ;
		private short A306WFEvnTarType ;
		private short A312WFEvnLisScope ;
		private int GX_INS91 ;
		private long A302WFEvnId ;
		private long AV14WFEvnId ;
		private String AV17WFEvnSource ;
		/// <summary>
		/// User passed by the caller; blank means take it from the cookie.
		/// </summary>
		private String AV15parmWFEvnUser ;
		private String scmdbuf ;
		private String A83WFPrefValue ;
		private String AV20WFEvnUser ;
		private String A305WFEvnSource ;
		private String A303WFEvnArg ;
		private String A308WFEvnUser ;
		private String Gx_emsg ;
		private String A314WFEvnLisApp ;
		private String A313WFEvnLisArg ;
		private DateTime A307WFEvnTime ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers; getResults overwrites index 0 on each fetched row, so they only
		/// hold the current row.
		/// </summary>
		private short[] P008T2_A85WFPrefId ;
		private String[] P008T2_A83WFPrefValue ;
		private long[] P008T3_A302WFEvnId ;
		private short[] P008T4_A312WFEvnLisScope ;
		private short[] P008T4_A315WFEvnType ;
		private String[] P008T4_A314WFEvnLisApp ;
		private String[] P008T4_A313WFEvnLisArg ;
		/// <summary>
		/// Static caches shared by all instances; null means the configuration key has not been
		/// read yet.
		/// </summary>
		private static String _GXflowDataStore = null ;
		private static String _GXflowDBSchema = null ;
		private static String _GXFlowDeclareRI = null ;
		/// <summary>
		/// Reads the configuration once and falls back to "Default" when the key is absent.
		/// </summary>
		private String GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Empty string when the key is absent, which makes GXflowDBSchemaPrefix empty.
		/// </summary>
		private String GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private String GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}


		/// <summary>
		/// For example, schema "wf" yields "wf.", so the SQL names wf.[WFPref]; with no schema,
		/// table names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
				return GXflowDBSchema + ".";
				else
				return String.Empty;
			}
		}

		/// <summary>
		/// Standalone use: builds its own context and loads data stores; IsMain true makes cleanup
		/// close the connections.
		/// </summary>
		public pwffireerrorevent( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default") ;
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves the connections open for the caller.
		/// </summary>
		public pwffireerrorevent(GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public  void release( )
		{
		}

		/// <summary>
		/// Runs on the calling thread; initialize must come before executePrivate because it
		/// creates pr_default and the result buffers.
		/// </summary>
		public void execute( String aP0_WFEvnSource ,
                             short aP1_WFEvnTarget ,
                             short aP2_WFError ,
                             String aP3_parmWFEvnUser )
		{
			this.AV17WFEvnSource = aP0_WFEvnSource;
			this.AV18WFEvnTarget = aP1_WFEvnTarget;
			this.AV10WFError = aP2_WFError;
			this.AV15parmWFEvnUser = aP3_parmWFEvnUser;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the arguments into a fresh instance with its own context seeded from this one's
		/// configuration, then queues executePrivate on the thread pool; it returns before the
		/// event is written.
		/// </summary>
		public void executeSubmit( String aP0_WFEvnSource ,
                                   short aP1_WFEvnTarget ,
                                   short aP2_WFError ,
                                   String aP3_parmWFEvnUser )
		{
			pwffireerrorevent objpwffireerrorevent;
			objpwffireerrorevent = new pwffireerrorevent();
			objpwffireerrorevent.AV17WFEvnSource = aP0_WFEvnSource;
			objpwffireerrorevent.AV18WFEvnTarget = aP1_WFEvnTarget;
			objpwffireerrorevent.AV10WFError = aP2_WFError;
			objpwffireerrorevent.AV15parmWFEvnUser = aP3_parmWFEvnUser;
			objpwffireerrorevent.context.SetSubmitInitialConfig(context);
			objpwffireerrorevent.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwffireerrorevent);
		}

		/// <summary>
		/// Writes the exception to the event log before rethrowing it on the pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwffireerrorevent)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P008T2 */
			pr_default.execute(0);
			// Status 101 signals that no more rows remain.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A85WFPrefId = P008T2_A85WFPrefId[0];
				A83WFPrefValue = P008T2_A83WFPrefValue[0];
				// Val parses with "." as the decimal separator, so "0" or "0.00" compares equal to
				// zero and ends the procedure.
				if ( Convert.ToDecimal ( NumberUtil.Val( A83WFPrefValue, ".")) == Convert.ToDecimal( 0 ) )
				{
					// The early return skips the close further down, so the cursor is closed here
					// first.
					pr_default.close(0);
					cleanup();
					return  ;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// RTrim makes a whitespace-only argument count as blank, so it also falls back to the
			// GXFlowUsrCod cookie.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV15parmWFEvnUser), "") == 0 )
			{
				AV20WFEvnUser = base.context.GetCookie( "GXFlowUsrCod");
			}
			else
			{
				AV20WFEvnUser = AV15parmWFEvnUser;
			}
			// Type 10 is the value the listener query filters on, so listeners registered for that
			// type receive this event.
			A315WFEvnType = 10;
			A307WFEvnTime = (DateTime)(DateTimeUtil.Now( base.context));
			A305WFEvnSource = AV17WFEvnSource;
			A306WFEvnTarType = AV18WFEvnTarget;
			// Example: error 42 gives the width-10 text "        42", which Trim reduces to "42",
			// within the 30-character WFEvnArg column.
			A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0));
			A308WFEvnUser = AV20WFEvnUser;
			/* Using cursor P008T3 */
			pr_default.execute(1, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
			// The insert batch ends with SELECT SCOPE_IDENTITY(), and getResults case 1 places
			// that identity here.
			A302WFEvnId = P008T3_A302WFEvnId[0];
			pr_default.close(1);
			// Flags WFEvents as updated in the data store's smart cache after the insert.
			dsDefault.SmartCacheProvider.SetUpdated("WFEvents") ;
			// Status 1 is reported as no-update through Gx_err and Gx_emsg, but execution
			// continues and listeners are still called.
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
			AV14WFEvnId = A302WFEvnId;
			/* Using cursor P008T4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A312WFEvnLisScope = P008T4_A312WFEvnLisScope[0];
				A315WFEvnType = P008T4_A315WFEvnType[0];
				A314WFEvnLisApp = P008T4_A314WFEvnLisApp[0];
				A313WFEvnLisArg = P008T4_A313WFEvnLisArg[0];
				// Each listener receives its application value and the event id, both by
				// reference.
				new pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV14WFEvnId) ;
				pr_default.readNext(2);
			}
			pr_default.close(2);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only by an instance that created its own context.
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

		protected  void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The buffers must exist before the DataStoreProvider is built, because each inner array
		/// is bound to the cursor with the same index.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P008T2_A85WFPrefId = new short[1] ;
			P008T2_A83WFPrefValue = new String[] {""} ;
			A83WFPrefValue = "";
			AV20WFEvnUser = "";
			A307WFEvnTime = (DateTime)(DateTime.MinValue);
			A305WFEvnSource = "";
			A303WFEvnArg = "";
			A308WFEvnUser = "";
			P008T3_A302WFEvnId = new long[1] ;
			Gx_emsg = "";
			P008T4_A312WFEvnLisScope = new short[1] ;
			P008T4_A315WFEvnType = new short[1] ;
			P008T4_A314WFEvnLisApp = new String[] {""} ;
			P008T4_A313WFEvnLisArg = new String[] {""} ;
			A314WFEvnLisApp = "";
			A313WFEvnLisArg = "";
			pr_default = new DataStoreProvider(context, new pwffireerrorevent__default(),
				new Object[][] {
					new Object[] {
					P008T2_A85WFPrefId, P008T2_A83WFPrefValue
					}
					, new Object[] {
					P008T3_A302WFEvnId
					}
					, new Object[] {
					P008T4_A312WFEvnLisScope, P008T4_A315WFEvnType, P008T4_A314WFEvnLisApp, P008T4_A313WFEvnLisArg
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Holds the SQL definitions for the procedure and maps parameters and result columns by cursor
	/// index.
	/// </summary>
	public class pwffireerrorevent__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and built lazily on the first getCursors call, then reused by every instance.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private static String _GXflowDataStore = null ;
		private static String _GXflowDBSchema = null ;
		private static String _GXFlowDeclareRI = null ;
		private String GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private String GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private String GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}


		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
				return GXflowDBSchema + ".";
				else
				return String.Empty;
			}
		}

	  	/// <summary>
	  	/// Uses the same configured store name as the procedure, so both resolve the same data
	  	/// store.
	  	/// </summary>
	  	public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Creates new cursor objects on every call while sharing the cached definitions.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
					Object[] prmP008T2;
					 prmP008T2 = new Object[] {
					};
					Object[] prmP008T3;
					 // Each entry gives parameter name, SQL type, size and scale; source and user
					 // are Char 40, the argument Char 30.
					 prmP008T3 = new Object[] {
					new Object[] {"@WFEvnTime",SqlDbType.DateTime,8,5} ,
					new Object[] {"@WFEvnType",SqlDbType.SmallInt,2,0} ,
					new Object[] {"@WFEvnSource",SqlDbType.Char,40,0} ,
					new Object[] {"@WFEvnTarType",SqlDbType.SmallInt,2,0} ,
					new Object[] {"@WFEvnArg",SqlDbType.Char,30,0} ,
					new Object[] {"@WFEvnUser",SqlDbType.Char,40,0}
					};
					Object[] prmP008T4;
					 prmP008T4 = new Object[] {
					};
					// Index 0 reads preferences 1300 and 1308, index 1 inserts the event and
					// returns its identity, and index 2 lists the type-10, scope-1 listeners in a
					// fixed order.
					def= new CursorDef[] {
							new CursorDef("P008T2", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1300 or [WFPrefId] = 1308 ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008T2,100, 0, false, false )
							,new CursorDef("P008T3", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()", GxErrorMask.GX_NOMASK  ,prmP008T3)
							,new CursorDef("P008T4", "SELECT [WFEvnLisScope], [WFEvnType], [WFEvnLisApp], [WFEvnLisArg] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE [WFEvnType] = 10 and [WFEvnLisScope] = 1 ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008T4,100, 2, true, false )
					};
			}
		}

		/// <summary>
		/// Result columns are 1-based; strings are read with maximum lengths of 100, 254 and 30.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((String[]) buf[1])[0] = rslt.getString(2, 100);
							break;
						case 1 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							break;
						case 2 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((String[]) buf[2])[0] = rslt.getString(3, 254);
							((String[]) buf[3])[0] = rslt.getString(4, 30);
							break;
			}
		}

		/// <summary>
		/// Only cursor 1 takes parameters; their order matches both the VALUES list and the object
		/// array built in executePrivate.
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
							stmt.SetParameter(3, (String)parms[2]);
							stmt.SetParameter(4, (short)parms[3]);
							stmt.SetParameter(5, (String)parms[4]);
							stmt.SetParameter(6, (String)parms[5]);
							break;
			}
		}

	}

}
