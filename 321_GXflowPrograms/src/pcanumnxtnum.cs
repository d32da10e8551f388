/*
 * Hands out the next number of a named counter kept in the CANum table. executePrivate reads the
 * counter row with a locking select, returns the stored last number plus one, and writes that
 * value back with the current time. If no row exists, it inserts one seeded with a start value and
 * returns that value. All database work goes through pr_default, whose cursors are defined in
 * pcanumnxtnum__default at index 0 (select), 1 (update) and 2 (insert); setParameters and
 * getResults must follow the same indexes. Callers get the result through the out parameter or,
 * via executeUdp, as the return value.
 */
using System;
using System.Data.Common;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.HttpHandlerFactory;
namespace GXflow.Programs {
	public class pcanumnxtnum : GXProcedure {
		public pcanumnxtnum( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// Both constructors bind the GAM store and the store named by the GXflowDataStore
			// setting, which is also the name the helper's getDataStoreName returns.
			dsGAM = context.GetDataStore("GAM") ;
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pcanumnxtnum( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM") ;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// The result is zeroed before the run. A new counter whose name matches neither seed case
		/// is therefore inserted and returned as 0.
		/// </summary>
		public void execute( string aP0_CANumId ,
							 out long aP1_CANumLstNum )
		{
			this.AV8CANumId = aP0_CANumId;
			this.AV9CANumLstNum = 0 ;
			initialize();
			executePrivate();
			aP1_CANumLstNum=this.AV9CANumLstNum;
		}

		public long executeUdp( string aP0_CANumId )
		{
			// The private field only serves as the out target; the value returned is read from
			// AV9CANumLstNum.
			this.execute(aP0_CANumId, out aP1_CANumLstNum);
			return AV9CANumLstNum ;
		}

		public void executeSubmit( string aP0_CANumId ,
								   out long aP1_CANumLstNum )
		{
			pcanumnxtnum objpcanumnxtnum;
			objpcanumnxtnum = new pcanumnxtnum();
			objpcanumnxtnum.AV8CANumId = aP0_CANumId;
			objpcanumnxtnum.AV9CANumLstNum = 0 ;
			objpcanumnxtnum.context.SetSubmitInitialConfig(context);
			objpcanumnxtnum.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpcanumnxtnum));
			aP1_CANumLstNum=this.AV9CANumLstNum;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pcanumnxtnum)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw ( e );
			}
		}

		void executePrivate( )
		{
			// Records whether the select found a row. If it stays 0, the insert branch runs.
			AV12GXLvl2 = 0;
			/* Using cursor P00FF2 */
			pr_default.execute(0, new Object[] {AV8CANumId, AV8CANumId});
			// Status 101 ends the loop, and the break below means at most one row is handled.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A610CANumId = P00FF2_A610CANumId[0];
				A611CANumLstNum = P00FF2_A611CANumLstNum[0];
				A612CANumDateLastUpd = P00FF2_A612CANumDateLastUpd[0];
				AV12GXLvl2 = 1;
				// Example: a stored CANumLstNum of 41 yields a result of 42, and 42 is written
				// back with the current time as the last-update stamp.
				AV9CANumLstNum = (long)(A611CANumLstNum+1);
				A611CANumLstNum = (long)(A611CANumLstNum+1);
				A612CANumDateLastUpd = DateTimeUtil.Now( context);
				/* Using cursor P00FF3 */
				pr_default.execute(1, new Object[] {A611CANumLstNum, A612CANumDateLastUpd, A610CANumId});
				pr_default.close(1);
				// Marks CANum as changed in the data store's smart cache after the write.
				dsDefault.SmartCacheProvider.SetUpdated("CANum") ;
				break;
			}
			pr_default.close(0);
			if ( AV12GXLvl2 == 0 )
			{
				// Seeds for a missing counter: CAApp starts at 101 and CAContent at 1. Any other
				// name keeps the 0 set in execute.
				if ( StringUtil.StrCmp(AV8CANumId, "CAApp") == 0 )
				{
					AV9CANumLstNum = 101 ;
				}
				else if ( StringUtil.StrCmp(AV8CANumId, "CAContent") == 0 )
				{
					AV9CANumLstNum = 1 ;
				}
				// The new row stores the value being returned as its last number, so the next call
				// for this name returns that value plus one, for example 102 for CAApp.
				A610CANumId = AV8CANumId;
				A611CANumLstNum = AV9CANumLstNum;
				A613CANumDateIns = DateTimeUtil.Now( context);
				A612CANumDateLastUpd = DateTimeUtil.Now( context);
				/* Using cursor P00FF4 */
				pr_default.execute(2, new Object[] {A610CANumId, A611CANumLstNum, A612CANumDateLastUpd, A613CANumDateIns});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("CANum") ;
				// Status 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate message;
				// otherwise the error state is cleared. The path for an existing row leaves these
				// untouched.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections close only for the standalone instance that created its own context. A
			// nested call keeps the caller's connections open.
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00FF2_A610CANumId = new string[] {""} ;
			P00FF2_A611CANumLstNum = new long[1] ;
			P00FF2_A612CANumDateLastUpd = new DateTime[] {DateTime.MinValue} ;
			A610CANumId = "";
			A612CANumDateLastUpd = (DateTime)(DateTime.MinValue);
			A613CANumDateIns = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			// Cursor 0 receives the three single-element arrays that getResults fills for each
			// row. Cursors 1 and 2 return no rows and get empty buffer lists.
			pr_default = new DataStoreProvider(context, new pcanumnxtnum__default(), new Object[][] {new Object[]{P00FF2_A610CANumId, P00FF2_A611CANumLstNum, P00FF2_A612CANumDateLastUpd}, new Object[] {
			}
			, new Object[] {
			}
			}
			);
			context.Gx_err = 0;
		}

		private string GXflowDataStore { get {
			if ( _GXflowDataStore == null ) {
				if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){
				_GXflowDataStore = "Default";
				}
			}
			return (string)(_GXflowDataStore);
		} }
		private string GXflowDBSchema { get {
			if ( _GXflowDBSchema == null ) {
				if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){
				_GXflowDBSchema = "";
				}
			}
			return (string)(_GXflowDBSchema);
		} }
		/// <summary>
		/// Prefix for qualifying table names: a schema "wf" yields "wf.", and an empty schema
		/// yields nothing.
		/// </summary>
		private string GXflowDBSchemaPrefix { get {
			if ( GXflowDBSchema != String.Empty )
			return GXflowDBSchema+".";
			return String.Empty;
		} }
		private string GXFlowDeclareRI { get {
			if ( _GXFlowDeclareRI == null ) {
				if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){
				_GXFlowDeclareRI = "";
				}
			}
			return (string)(_GXFlowDeclareRI);
		} }

		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		private short AV12GXLvl2 ;
		private int GX_INS58 ;
		private long AV9CANumLstNum ;
		private long A611CANumLstNum ;
		private string AV8CANumId ;
		private string scmdbuf ;
		private string A610CANumId ;
		private string Gx_emsg ;
		private DateTime A612CANumDateLastUpd ;
		private DateTime A613CANumDateIns ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00FF2_A610CANumId ;
		private long[] P00FF2_A611CANumLstNum ;
		private DateTime[] P00FF2_A612CANumDateLastUpd ;
		private long aP1_CANumLstNum ;
	}

	public class pcanumnxtnum__default : DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDataStore { get {
			if ( _GXflowDataStore == null ) {
				if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){
				_GXflowDataStore = "Default";
				}
			}
			return (string)(_GXflowDataStore);
		} }
		private string GXflowDBSchema { get {
			if ( _GXflowDBSchema == null ) {
				if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){
				_GXflowDBSchema = "";
				}
			}
			return (string)(_GXflowDBSchema);
		} }
		private string GXflowDBSchemaPrefix { get {
			if ( GXflowDBSchema != String.Empty )
			return GXflowDBSchema+".";
			return String.Empty;
		} }
		private string GXFlowDeclareRI { get {
			if ( _GXFlowDeclareRI == null ) {
				if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){
				_GXFlowDeclareRI = "";
				}
			}
			return (string)(_GXFlowDeclareRI);
		} }

		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		/// <summary>
		/// The definitions are built once and kept in a static array shared by every helper
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The order here fixes the cursor indexes used by executePrivate: the row-returning cursor
		/// at 0, then the update at 1 and the insert at 2.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00FF2 ;
				// Each entry gives the parameter name, type and size values, in the order of the ?
				// placeholders in the SQL text.
				prmP00FF2 = new Object[] {
				new Object[] {"AV8CANumId",GXType.Char,10,0} ,
				new Object[] {"AV8CANumId",GXType.Char,10,0}
				};
				Object[] prmP00FF3 ;
				prmP00FF3 = new Object[] {
				new Object[] {"CANumLstNum",GXType.Int64,10,0} ,
				new Object[] {"CANumDateLastUpd",GXType.DateTime,8,5} ,
				new Object[] {"CANumId",GXType.Char,10,0}
				};
				Object[] prmP00FF4 ;
				prmP00FF4 = new Object[] {
				new Object[] {"CANumId",GXType.Char,10,0} ,
				new Object[] {"CANumLstNum",GXType.Int64,10,0} ,
				new Object[] {"CANumDateLastUpd",GXType.DateTime,8,5} ,
				new Object[] {"CANumDateIns",GXType.DateTime,8,5}
				};
				// The locking select is defined with caching OFF, so its result is not taken from
				// the smart cache.
				def= new CursorDef[] {
					new CursorDef("P00FF2", "SELECT CANumId, CANumLstNum, CANumDateLastUpd FROM CANum WHERE (CANumId = ?) AND (CANumId = ?)  FOR UPDATE ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FF2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00FF3", "UPDATE CANum SET CANumLstNum=?, CANumDateLastUpd=?  WHERE CANumId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FF3)
					,new CursorDef("P00FF4", "INSERT INTO CANum(CANumId,CANumLstNum,CANumDateLastUpd,CANumDateIns) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00FF4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Copies the current row's three columns into element 0 of the buffers, reading
				// the id as up to 10 characters to match its Char(10) definition.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					return;
			}
		}

		/// <summary>
		/// Binds parameters by 1-based position. Each parms index follows the Object array that
		/// executePrivate passes to pr_default.execute for the same cursor.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameterDatetime(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					return;
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameterDatetime(3, (DateTime)parms[2]);
					stmt.SetParameterDatetime(4, (DateTime)parms[3]);
					return;
			}
		}

	}

}
