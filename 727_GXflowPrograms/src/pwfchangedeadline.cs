/*
 * Moves the timer of one workflow item to a new timestamp. When that item's task is a timer event
 * pointing at another item, it also moves that item's deadline or warning time. execute,
 * executeUdp and executeSubmit store the inputs and call initialize before executePrivate.
 * initialize wires one-element result buffers into a DataStoreProvider that
 * pwfchangetimertimestamp__default feeds through getCursors and getResults. executePrivate reads
 * and locks the item row, looks up its task, writes the deadline back, may update the target item,
 * then hands the transaction to pwfcommit and calls cleanup. The cursor numbers 0 to 4 used in
 * executePrivate select the CursorDef and buffer array at the same position.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Ado;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Randomizer;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Xml;
using System;
namespace GXflow.Programs
{
	public class pwfchangetimertimestamp : GXProcedure
	{
		/// <summary>
		/// Standalone form: builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public pwfchangetimertimestamp( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested form: reuses the caller's context so every read and update joins the caller's
		/// transaction; IsMain = false leaves the connections open for the caller.
		/// </summary>
		public pwfchangetimertimestamp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Data store name from configuration key GXflowDataStore, read once and cached in a static
		/// field shared by all instances of this class; falls back to "Default" when the key is
		/// absent.
		/// </summary>
		string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		/// <summary>
		/// Schema name, read and cached the same way; empty when the key is not configured.
		/// </summary>
		string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (!( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (!( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Prefix placed before table names in the SQL, e.g. a schema WF yields WF.WFWrkItems,
		/// while an empty schema yields plain WFWrkItems.
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get {
				if( GXflowDBSchema != String.Empty ){
					return GXflowDBSchema + ".";
				}
				return String.Empty ;
			}
		}

		/// <summary>
		/// Synchronous call: aP2_error is 150 when the item is found but fails the timer-event
		/// check, otherwise 0. initialize must run before executePrivate because it creates
		/// pr_default and the result buffers.
		/// </summary>
		public void execute( long aP0_WFItemId ,
							 DateTime aP1_timestamp ,
							 out short aP2_error )
		{
			this.AV11WFItemId = aP0_WFItemId;
			this.AV10timestamp = aP1_timestamp;
			this.AV12error = 0 ;
			initialize();
			executePrivate();
			aP2_error=this.AV12error;
		}

		/// <summary>
		/// Function form of execute: the out value lands in the aP2_error field and AV12error is
		/// returned.
		/// </summary>
		public short executeUdp( long aP0_WFItemId ,
								 DateTime aP1_timestamp )
		{
			execute(aP0_WFItemId, aP1_timestamp, out aP2_error);
			return AV12error ;
		}

		/// <summary>
		/// Runs the work on a fresh instance with its own context, passed to Submit with
		/// executePrivateCatch as the callback; that instance is standalone, so its cleanup closes
		/// its own connections, not the caller's.
		/// </summary>
		public void executeSubmit( long aP0_WFItemId ,
								   DateTime aP1_timestamp ,
								   out short aP2_error )
		{
			pwfchangetimertimestamp objpwfchangetimertimestamp;
			objpwfchangetimertimestamp = new pwfchangetimertimestamp();
			objpwfchangetimertimestamp.AV11WFItemId = aP0_WFItemId;
			objpwfchangetimertimestamp.AV10timestamp = aP1_timestamp;
			objpwfchangetimertimestamp.AV12error = 0 ;
			objpwfchangetimertimestamp.context.SetSubmitInitialConfig(context);
			objpwfchangetimertimestamp.initialize();
			Submit( executePrivateCatch,objpwfchangetimertimestamp);
			aP2_error=this.AV12error;
		}

		/// <summary>
		/// Writes any exception to the event log and rethrows it, so a submitted run's failure is
		/// both recorded and propagated.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfchangetimertimestamp)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00S82 */
			pr_default.execute(0, new Object[] {AV11WFItemId, AV11WFItemId});
			// Cursor 0 selects the item by AV11WFItemId and locks its deadline column. Status 101
			// means no row, so an unknown item skips straight to closing the cursors, with
			// AV12error still 0 and no target update.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copy the fetched row out of the buffers filled by getResults; the n-flags hold
				// whether the column was NULL.
				A243WFPrcId = P00S82_A243WFPrcId[0] ;
				A241WFTaskCod = P00S82_A241WFTaskCod[0] ;
				A81WFItemId = P00S82_A81WFItemId[0] ;
				A258WFItemStsAct = P00S82_A258WFItemStsAct[0] ;
				A460WFItemDlnTime = P00S82_A460WFItemDlnTime[0] ;
				n460WFItemDlnTime = P00S82_n460WFItemDlnTime[0] ;
				A401WFItemEvnTarget = P00S82_A401WFItemEvnTarget[0] ;
				n401WFItemEvnTarget = P00S82_n401WFItemEvnTarget[0] ;
				/* Using cursor P00S83 */
				pr_default.execute(1, new Object[] {A243WFPrcId, A241WFTaskCod});
				// Task definition for the item's process and task code, read from cursor 1 right
				// after its execute, without a status check.
				A323WFTaskEvnType = P00S83_A323WFTaskEvnType[0] ;
				A245WFTaskCls = P00S83_A245WFTaskCls[0] ;
				A495WFTaskEvnTimType = P00S83_A495WFTaskEvnTimType[0] ;
				// Only an item with WFItemStsAct 1 whose task class is "E" and event type "TI"
				// gets the new deadline; clearing the null flag makes the update write a value
				// instead of NULL.
				if ( ( A258WFItemStsAct == 1 ) && ( StringUtil.StrCmp(A245WFTaskCls, "E") == 0 ) && ( StringUtil.StrCmp(A323WFTaskEvnType, "TI") == 0 ) )
				{
					A460WFItemDlnTime = AV10timestamp;
					n460WFItemDlnTime = false;
					// A non-empty timer type is stored together with the item's event target,
					// which enables the target phase below; an empty type leaves
					// AV8WFItemEvnTarget as it was.
					if ( StringUtil.StrCmp(A495WFTaskEvnTimType, "") != 0 )
					{
						AV13WFTaskEvnTimType = A495WFTaskEvnTimType;
						AV8WFItemEvnTarget = A401WFItemEvnTarget;
					}
				}
				else
				{
					// Failing the check sets 150, but the update below still runs and writes the
					// row back with the deadline it was read with.
					AV12error = 150;
				}
				/* Using cursor P00S84 */
				pr_default.execute(2, new Object[] {n460WFItemDlnTime, A460WFItemDlnTime, A81WFItemId});
				pr_default.close(2);
				// Flags WFWrkItems as updated in the data store's smart cache after the cursor 2
				// update.
				dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
				// Only the first row is handled; the break ends the loop after one pass.
				if (true) break;
				/* Exiting from a For First loop. */
			}
			// Cursors 0 and 1 are closed here whether or not the item was found.
			pr_default.close(0);
			pr_default.close(1);
			// The target phase runs only when a non-zero event target was captured above.
			if ( 0L != AV8WFItemEvnTarget )
			{
				/* Using cursor P00S85 */
				pr_default.execute(3, new Object[] {AV8WFItemEvnTarget, AV8WFItemEvnTarget});
				// Cursor 3 re-reads the target item filtered to WFItemStsAct = 1 and locks both
				// time columns. If the target is not active, no row comes back and nothing is
				// written.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A258WFItemStsAct = P00S85_A258WFItemStsAct[0] ;
					A81WFItemId = P00S85_A81WFItemId[0] ;
					A460WFItemDlnTime = P00S85_A460WFItemDlnTime[0] ;
					n460WFItemDlnTime = P00S85_n460WFItemDlnTime[0] ;
					A459WFItemWrnTime = P00S85_A459WFItemWrnTime[0] ;
					n459WFItemWrnTime = P00S85_n459WFItemWrnTime[0] ;
					if ( A258WFItemStsAct == 1 )
					{
						// Timer type "D" moves the target's deadline and "W" moves its warning
						// time. Any other type changes neither, yet the update still writes both
						// columns back as they were read.
						if ( StringUtil.StrCmp(AV13WFTaskEvnTimType, "D") == 0 )
						{
							A460WFItemDlnTime = AV10timestamp;
							n460WFItemDlnTime = false;
						}
						else if ( StringUtil.StrCmp(AV13WFTaskEvnTimType, "W") == 0 )
						{
							A459WFItemWrnTime = AV10timestamp;
							n459WFItemWrnTime = false;
						}
						/* Using cursor P00S86 */
						pr_default.execute(4, new Object[] {n460WFItemDlnTime, A460WFItemDlnTime, n459WFItemWrnTime, A459WFItemWrnTime, A81WFItemId});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
					}
					if (true) break;
					/* Exiting from a For First loop. */
				}
				pr_default.close(3);
			}
			// Hands the transaction on through the shared context. pwfcommit receives 0 rather
			// than AV12error, so when its setting allows, it commits even after error 150.
			new pwfcommit(context ).execute(  0) ;
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance (IsMain), leaving a caller's context
		/// open.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the one-element buffers that getResults fills per fetched row and registers
		/// them with pr_default. Each inner array's order must match the buf indexes in getResults
		/// for the same cursor; the empty arrays belong to the two update cursors.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00S82_A243WFPrcId = new int[1] ;
			P00S82_A241WFTaskCod = new short[1] ;
			P00S82_A81WFItemId = new long[1] ;
			P00S82_A258WFItemStsAct = new short[1] ;
			P00S82_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
			P00S82_n460WFItemDlnTime = new bool[] {false} ;
			P00S82_A401WFItemEvnTarget = new long[1] ;
			P00S82_n401WFItemEvnTarget = new bool[] {false} ;
			A460WFItemDlnTime = DateTime.MinValue;
			P00S83_A323WFTaskEvnType = new string[] {""} ;
			P00S83_A245WFTaskCls = new string[] {""} ;
			P00S83_A495WFTaskEvnTimType = new string[] {""} ;
			A323WFTaskEvnType = "";
			A245WFTaskCls = "";
			A495WFTaskEvnTimType = "";
			AV13WFTaskEvnTimType = "";
			P00S85_A258WFItemStsAct = new short[1] ;
			P00S85_A81WFItemId = new long[1] ;
			P00S85_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
			P00S85_n460WFItemDlnTime = new bool[] {false} ;
			P00S85_A459WFItemWrnTime = new DateTime[] {DateTime.MinValue} ;
			P00S85_n459WFItemWrnTime = new bool[] {false} ;
			A459WFItemWrnTime = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new pwfchangetimertimestamp__default(),
				new Object[][] {
					new Object[] {
					P00S82_A243WFPrcId, P00S82_A241WFTaskCod, P00S82_A81WFItemId, P00S82_A258WFItemStsAct, P00S82_A460WFItemDlnTime, P00S82_n460WFItemDlnTime, P00S82_A401WFItemEvnTarget, P00S82_n401WFItemEvnTarget
					}
					, new Object[] {
					P00S83_A323WFTaskEvnType, P00S83_A245WFTaskCls, P00S83_A495WFTaskEvnTimType
					}
					, new Object[] {
					}
					, new Object[] {
					P00S85_A258WFItemStsAct, P00S85_A81WFItemId, P00S85_A460WFItemDlnTime, P00S85_n460WFItemDlnTime, P00S85_A459WFItemWrnTime, P00S85_n459WFItemWrnTime
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Result code: starts at 0 and is set to 150 only by the failed timer-event check.
		/// </summary>
		private short AV12error ;
		private short A241WFTaskCod ;
		private short A258WFItemStsAct ;
		private int A243WFPrcId ;
		private long AV11WFItemId ;
		private long A81WFItemId ;
		private long A401WFItemEvnTarget ;
		/// <summary>
		/// Target item taken from a timer-event item; 0 means no target phase.
		/// </summary>
		private long AV8WFItemEvnTarget ;
		private string scmdbuf ;
		private string A323WFTaskEvnType ;
		private string A245WFTaskCls ;
		private string A495WFTaskEvnTimType ;
		/// <summary>
		/// Timer type copied from the task; "D" or "W" selects which time column of the target is
		/// moved.
		/// </summary>
		private string AV13WFTaskEvnTimType ;
		private DateTime AV10timestamp ;
		private DateTime A460WFItemDlnTime ;
		private DateTime A459WFItemWrnTime ;
		private bool n460WFItemDlnTime ;
		private bool n401WFItemEvnTarget ;
		private bool n459WFItemWrnTime ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00S82_A243WFPrcId ;
		private short[] P00S82_A241WFTaskCod ;
		private long[] P00S82_A81WFItemId ;
		private short[] P00S82_A258WFItemStsAct ;
		private DateTime[] P00S82_A460WFItemDlnTime ;
		private bool[] P00S82_n460WFItemDlnTime ;
		private long[] P00S82_A401WFItemEvnTarget ;
		private bool[] P00S82_n401WFItemEvnTarget ;
		private string[] P00S83_A323WFTaskEvnType ;
		private string[] P00S83_A245WFTaskCls ;
		private string[] P00S83_A495WFTaskEvnTimType ;
		private short[] P00S85_A258WFItemStsAct ;
		private long[] P00S85_A81WFItemId ;
		private DateTime[] P00S85_A460WFItemDlnTime ;
		private bool[] P00S85_n460WFItemDlnTime ;
		private DateTime[] P00S85_A459WFItemWrnTime ;
		private bool[] P00S85_n459WFItemWrnTime ;
		private short aP2_error ;
	}

	/// <summary>
	/// Supplies the SQL cursors for the GXflow data store used by pwfchangetimertimestamp and
	/// copies fetched columns into its buffers.
	/// </summary>
	public class pwfchangetimertimestamp__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (!( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (!( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		string GXflowDBSchemaPrefix
		{
			get {
				if( GXflowDBSchema != String.Empty ){
					return GXflowDBSchema + ".";
				}
				return String.Empty ;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Selects become ForEachCursor and the two writes become UpdateCursor, each at the
		/// position matching the cursor number used in executePrivate.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			};
		}

		/// <summary>
		/// Builds the definitions once into a static array, so the schema prefix in effect on the
		/// first call stays fixed in the SQL afterwards. FOR UPDATE on the work-item selects locks
		/// the rows the following updates write. The task lookup is read-only and cached with
		/// HARDLY_EVER, while the work-item reads use OFF.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P00S82", "SELECT WFPrcId, WFTaskCod, WFItemId, WFItemStsAct, WFItemDlnTime, WFItemEvnTarget FROM " + GXflowDBSchemaPrefix + "WFWrkItems WHERE (WFItemId = ?) AND (WFItemId = ?)  FOR UPDATE OF WFItemDlnTime",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[]{ new ParDef("AV11WFItemId", GXType.Int64, 10, 0) ,new ParDef("AV11WFItemId", GXType.Int64, 10, 0)},1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00S83", "SELECT WFTaskEvnType, WFTaskCls, WFTaskEvnTimType FROM " + GXflowDBSchemaPrefix + "WFTask WHERE WFPrcId = ? AND WFTaskCod = ?  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[]{ new ParDef("WFPrcId", GXType.Int32, 6, 0) ,new ParDef("WFTaskCod", GXType.Int16, 4, 0)},1, GxCacheFrequency.HARDLY_EVER ,true,true )
					,new CursorDef("P00S84", "UPDATE " + GXflowDBSchemaPrefix + "WFWrkItems SET WFItemDlnTime=?  WHERE WFItemId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{ new ParDef("WFItemDlnTime", GXType.DateTime, 8, 5){Nullable=true} ,new ParDef("WFItemId", GXType.Int64, 10, 0)} )
					,new CursorDef("P00S85", "SELECT WFItemStsAct, WFItemId, WFItemDlnTime, WFItemWrnTime FROM " + GXflowDBSchemaPrefix + "WFWrkItems WHERE (WFItemId = ?) AND ((WFItemId = ?) AND (WFItemStsAct = 1))  FOR UPDATE OF WFItemDlnTime, WFItemWrnTime",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[]{ new ParDef("AV8WFItemEvnTarget", GXType.Int64, 10, 0) ,new ParDef("AV8WFItemEvnTarget", GXType.Int64, 10, 0)},1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00S86", "UPDATE " + GXflowDBSchemaPrefix + "WFWrkItems SET WFItemDlnTime=?, WFItemWrnTime=?  WHERE WFItemId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{ new ParDef("WFItemDlnTime", GXType.DateTime, 8, 5){Nullable=true} ,new ParDef("WFItemWrnTime", GXType.DateTime, 8, 5){Nullable=true} ,new ParDef("WFItemId", GXType.Int64, 10, 0)} )
				};
			}
		}

		/// <summary>
		/// Maps 1-based result columns into the buffers, with wasNull filling the flag right after
		/// each nullable value. Cursors 2 and 4 are updates and have no case.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((long[]) buf[6])[0] = rslt.getLong(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						break;
					// Fixed-length string reads: 2 characters for the event type (compared with
					// "TI") and 1 each for task class and timer type.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						break;
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						break;
			}
		}
		void IDataStoreHelper.setParameters( int cursor ,
								IFieldSetter stmt ,
								Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
