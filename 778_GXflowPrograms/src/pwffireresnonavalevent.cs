/*
               File: pwffireresnonavalevent
        Description: Fire Listener for available resource
       Generated on: 12/19/2019 2:8:57.96
*/
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Mime;
using System;
using System.IO;
using System.Data;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using System.Data.SqlTypes;

namespace GXflow.Programs
{
	/// <summary>
	/// Fire Listener for available resource
	/// </summary>
	public class pwffireresnonavalevent : GXProcedure
	{
		/// <summary>
		/// Thread-pool entry used by executeSubmit. stateInfo is the separate instance that
		/// executeSubmit built and initialized, so the work runs on that instance's context and
		/// cursors. Any exception is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwffireresnonavalevent)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk",  ex);
				throw ex;
			}
		}
		/// <summary>
		/// Reads the GXflowDataStore configuration key on first use and keeps it in a static field
		/// shared by every instance of this class. It falls back to "Default" when the key is
		/// missing, and the constructors use the result to pick dsDefault.
		/// </summary>
		private string GXflowDataStore
		{
			get 
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf( (String)("GXflowDataStore"), out _GXflowDataStore ) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		/// <summary>
		/// Schema name from the GXflowDBSchema key, read once and cached statically; it is an empty
		/// string when the key is absent.
		/// </summary>
		private string GXflowDBSchema
		{
			get 
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf( (String)("GXflowDBSchema"), out _GXflowDBSchema ) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		/// <summary>
		/// Value of the GXflowDeclareRI key, read once and cached statically; it is empty when the
		/// key is absent.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get 
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf( (String)("GXflowDeclareRI"), out _GXFlowDeclareRI ) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}


		/// <summary>
		/// Qualifier for table names: schema "wf" gives "wf.", and an empty schema gives no prefix
		/// at all.
		/// </summary>
		private string GXflowDBSchemaPrefix { get { return ((GXflowDBSchema != string.Empty) ? GXflowDBSchema + "." : string.Empty) ; } } 
		/// <summary>
		/// Standalone constructor. It creates and owns a new context, loads its data stores and
		/// sets IsMain, so cleanup also closes the connections.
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
		/// Constructor for calls from another program. It shares the caller's context and leaves
		/// IsMain false, so cleanup does not close the caller's connections.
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

		/// <summary>
		/// Synchronous entry point. initialize must run before executePrivate, because initialize
		/// creates pr_default and the row buffers that the cursors fill.
		/// </summary>
		public void execute( long aP0_WFItemId )
		{
			this.AV13WFItemId = aP0_WFItemId;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous entry point. It builds a fresh instance with its own context, copies this
		/// context's submit settings into it, initializes it and queues executePrivateCatch on the
		/// thread pool. The method returns without waiting for the work to finish.
		/// </summary>
		public void executeSubmit( long aP0_WFItemId )
		{
			pwffireresnonavalevent objpwffireresnonavalevent;
			objpwffireresnonavalevent = new pwffireresnonavalevent();
			objpwffireresnonavalevent.AV13WFItemId = aP0_WFItemId;
			objpwffireresnonavalevent.context.SetSubmitInitialConfig(context);
			objpwffireresnonavalevent.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwffireresnonavalevent);
		}

		/// <summary>
		/// Runs four cursors in order: a preference check that may end the run early, the insert of
		/// one event row, a lookup of the item's process and task, and a loop over matching
		/// listeners, each called with the new event id.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P00EB2 */
			pr_default.execute(0);
			// Each cursor loop in this class continues until the provider reports status 101 for
			// that cursor.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A85WFPrefId = P00EB2_A85WFPrefId[0];
				A83WFPrefValue = P00EB2_A83WFPrefValue[0];
				// If the preference value parses to zero, the cursor is closed and cleanup runs
				// before returning, so no event is inserted and no listener is called. If the
				// query returns no rows, the run goes on.
				if ( NumberUtil.Val( A83WFPrefValue, ".") == Convert.ToDecimal( 0 ) )
				{
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Values for the new event row. They reach cursor 1 in the same order as its INSERT
			// columns and as setParameters case 1.
			A315WFEvnType = 21;
			A307WFEvnTime = DateTimeUtil.Now( context);
			A305WFEvnSource = "Workflow Resource Manager";
			A306WFEvnTarType = 1;
			// Item id as unpadded text: Str formats 42 into a field 10 characters wide, and Trim
			// turns that into "42".
			A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV13WFItemId), 10, 0));
			A308WFEvnUser = "N/A";
			/* Using cursor P00EB3 */
			pr_default.execute(1, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
			// Cursor 1 appends SELECT SCOPE_IDENTITY() to the INSERT, so its single result column,
			// read by getResults case 1, is the identity of the row just inserted.
			A302WFEvnId = P00EB3_A302WFEvnId[0];
			pr_default.close(1);
			// Marks WFEvents as changed in the default data store's smart cache after the insert.
			dsDefault.SmartCacheProvider.SetUpdated("WFEvents");
			// Status 1 on the insert cursor sets Gx_err to 1 and loads the GXM_noupdate message;
			// any other status clears both. The run continues in either case.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			AV12WFEvnId = A302WFEvnId;
			/* Using cursor P00EB4 */
			pr_default.execute(2, new Object[] {AV13WFItemId});
			// The query is limited to TOP 1 and the loop breaks after the first row, so at most
			// one item is read. If no item matches, both codes keep the empty strings set in
			// initialize, and the listener query below runs with those.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A81WFItemId = P00EB4_A81WFItemId[0];
				A243WFPrcId = P00EB4_A243WFPrcId[0];
				A241WFTaskCod = P00EB4_A241WFTaskCod[0];
				// Process id and task code are turned into trimmed text, like the item id above,
				// because the listener query binds them as varchar parameters.
				AV21WFEvnLisPrc = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0));
				AV20WFEvnLisAct = StringUtil.Trim( StringUtil.Str( (decimal)(A241WFTaskCod), 10, 0));
				if (true) break;
			}
			pr_default.close(2);
			/* Using cursor P00EB5 */
			pr_default.execute(3, new Object[] {AV21WFEvnLisPrc, AV20WFEvnLisAct});
			// For each listener row matching the process and task codes, pwfcalllistener runs in
			// this same context. It receives the listener's app value and the id of the event
			// inserted above, both passed by reference.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A313WFEvnLisArg = P00EB5_A313WFEvnLisArg[0];
				A312WFEvnLisScope = P00EB5_A312WFEvnLisScope[0];
				A315WFEvnType = P00EB5_A315WFEvnType[0];
				A314WFEvnLisApp = P00EB5_A314WFEvnLisApp[0];
				new GXflow.Programs.pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV12WFEvnId) ;
				pr_default.readNext(3);
			}
			pr_default.close(3);
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then calls exitApplication.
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
		/// Creates the one-element buffers and the DataStoreProvider. The buffer groups are listed
		/// in cursor order 0 to 3, each in its SELECT column order, and getResults writes into them
		/// at those same positions.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00EB2_A85WFPrefId = new short[1] ;
			P00EB2_A83WFPrefValue = new string[] {""} ;
			A83WFPrefValue = "";
			A307WFEvnTime = (DateTime)(DateTime.MinValue);
			A305WFEvnSource = "";
			A303WFEvnArg = "";
			A308WFEvnUser = "";
			P00EB3_A302WFEvnId = new long[1] ;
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
					P00EB2_A85WFPrefId, P00EB2_A83WFPrefValue
					}
					, new Object[] {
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A85WFPrefId ;
		private short A315WFEvnType ;
		private short A306WFEvnTarType ;
		private short A241WFTaskCod ;
		private short A312WFEvnLisScope ;
		private int GX_INS91 ;
		private int A243WFPrcId ;
		/// <summary>
		/// Item id received from the caller. Both the event argument and the item lookup use it.
		/// </summary>
		private long AV13WFItemId ;
		private long A302WFEvnId ;
		/// <summary>
		/// Id of the event inserted in this run, handed to every listener call.
		/// </summary>
		private long AV12WFEvnId ;
		private long A81WFItemId ;
		private string scmdbuf ;
		private string A83WFPrefValue ;
		private string A305WFEvnSource ;
		private string A303WFEvnArg ;
		private string A308WFEvnUser ;
		private string Gx_emsg ;
		private string AV21WFEvnLisPrc ;
		private string AV20WFEvnLisAct ;
		private string A313WFEvnLisArg ;
		private string A314WFEvnLisApp ;
		private DateTime A307WFEvnTime ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays that the provider refills for each row read; element 0 holds the
		/// current row's column value.
		/// </summary>
		private short[] P00EB2_A85WFPrefId ;
		private string[] P00EB2_A83WFPrefValue ;
		private long[] P00EB3_A302WFEvnId ;
		private long[] P00EB4_A81WFItemId ;
		private int[] P00EB4_A243WFPrcId ;
		private short[] P00EB4_A241WFTaskCod ;
		private string[] P00EB5_A313WFEvnLisArg ;
		private short[] P00EB5_A312WFEvnLisScope ;
		private short[] P00EB5_A315WFEvnType ;
		private string[] P00EB5_A314WFEvnLisApp ;
		/// <summary>
		/// Static caches behind the configuration properties, shared by all instances and threads
		/// of this class.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

	/// <summary>
	/// Supplies the provider with the data store name, the SQL of the four cursors, and how to bind
	/// their parameters and read their columns. Cursor index n here is the n used in the pr_default
	/// calls.
	/// </summary>
	public class pwffireresnonavalevent__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Same configuration lookup as in the procedure class, cached in this class's own static
		/// field.
		/// </summary>
		private string GXflowDataStore
		{
			get 
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf( (String)("GXflowDataStore"), out _GXflowDataStore ) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get 
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf( (String)("GXflowDBSchema"), out _GXflowDBSchema ) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get 
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf( (String)("GXflowDeclareRI"), out _GXFlowDeclareRI ) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}


		/// <summary>
		/// Prefix placed before each table name in the SQL below, built from the schema key in the
		/// same way as the procedure class.
		/// </summary>
		private string GXflowDBSchemaPrefix { get { return ((GXflowDBSchema != string.Empty) ? GXflowDBSchema + "." : string.Empty) ; } } 
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds the cursor definitions if needed and wraps each one in a ForEachCursor. The array
		/// order fixes the cursor indexes.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
					,new ForEachCursor(def[1])
					,new ForEachCursor(def[2])
					,new ForEachCursor(def[3])
			};
		}

		/// <summary>
		/// Shared by all instances and filled on the first call only, so the schema prefix is
		/// written into the SQL text just once.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00EB2;
				 prmP00EB2 = new Object[] {
				} ;
				Object[] prmP00EB3;
				 // Parameter descriptions in the order of the INSERT placeholders; setParameters
				 // case 1 binds values in the same order.
				 prmP00EB3 = new Object[] {
				new Object[] {"@WFEvnTime",SqlDbType.DateTime,8,5} ,
				new Object[] {"@WFEvnType",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFEvnSource",SqlDbType.VarChar,60,0} ,
				new Object[] {"@WFEvnTarType",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFEvnArg",SqlDbType.VarChar,255,0} ,
				new Object[] {"@WFEvnUser",SqlDbType.Char,40,0}
				} ;
				Object[] prmP00EB4;
				 prmP00EB4 = new Object[] {
				new Object[] {"@AV13WFItemId",SqlDbType.BigInt,12,0}
				} ;
				Object[] prmP00EB5;
				 prmP00EB5 = new Object[] {
				new Object[] {"@AV21WFEvnLisPrc",SqlDbType.VarChar,10,0} ,
				new Object[] {"@AV20WFEvnLisAct",SqlDbType.VarChar,10,0}
				} ;
				// Cursor 3 uses positional ? markers, so its two values are bound by position in
				// setParameters case 3.
				def= new CursorDef[] {
						new CursorDef("P00EB2", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPreferences] WITH (NOLOCK) WHERE ([WFPrefId] = 4) AND ([WFPrefId] = 4) ORDER BY [WFPrefId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EB2,100, GxCacheFrequency.OFF ,false,false )
						,new CursorDef("P00EB3", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES (@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EB3,1, GxCacheFrequency.OFF ,false,true )
						,new CursorDef("P00EB4", "SELECT TOP 1 [WFItemId], [WFItePrcId] AS WFPrcId, [WFIteActId] AS WFTaskCod FROM " + GXflowDBSchemaPrefix + "[WFItems] WITH (NOLOCK) WHERE [WFItemId] = @AV13WFItemId ORDER BY [WFItemId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EB4,1, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("P00EB5", "SELECT [WFEvnLisArg], [WFEvnLisScope], [WFEvnType], [WFEvnLisApp] FROM " + GXflowDBSchemaPrefix + "[WFEventsListeners] WITH (NOLOCK) WHERE [WFEvnLisTarFolCod] = ( ?) and [WFEvnLisActCod] = ( ?) ORDER BY [WFEvnLisTarFolCod], [WFEvnLisActCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EB5,100, GxCacheFrequency.OFF ,true,false )
				};
			 }
		}

		/// <summary>
		/// Copies the columns of the current row into the buffers handed to the provider in
		/// initialize: buf[i] receives column i+1 of that cursor's SELECT. The string reads take a
		/// maximum length, 20 for the preference value and 255 for the listener argument.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 255);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						return;
			}
		}

		/// <summary>
		/// Binds the values from the Object array passed to pr_default.execute, at positions 1
		/// upward in array order. Cursor 0 takes no parameters and so has no case.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 1 :
						stmt.SetParameter(1, (DateTime)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						stmt.SetParameter(6, (string)parms[5]);
						return;
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 3 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
			}
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
