/*
 * Copies every row returned by the DWFITEMSLO2 read cursor into the DWFItems table, one INSERT per
 * row, and commits once at the end. dwfitemsloadredundancy drives the work. initialize binds
 * one-element arrays as the row buffer, executePrivate walks the read cursor and runs the insert
 * with the current values, and cleanup commits and releases the context.
 * dwfitemsloadredundancy__default supplies the SQL, the parameter lists and the mapping of result
 * columns into that buffer. initialize must run before executePrivate, because pr_default and the
 * buffer arrays are only created there.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class dwfitemsloadredundancy : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry that builds and loads its own context; IsMain true makes cleanup close
		/// the connections at the end.
		/// </summary>
		public dwfitemsloadredundancy( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore) ;
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Entry for a caller that already has a context; IsMain false leaves those connections
		/// open for the caller after cleanup.
		/// </summary>
		public dwfitemsloadredundancy( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore) ;
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the work on a new instance with its own context, taking the submit configuration
		/// from this one. The instance is initialized here so that executePrivateCatch only has to
		/// run executePrivate.
		/// </summary>
		public void executeSubmit( )
		{
			dwfitemsloadredundancy objdwfitemsloadredundancy;
			objdwfitemsloadredundancy = new dwfitemsloadredundancy();
			objdwfitemsloadredundancy.context.SetSubmitInitialConfig(context);
			objdwfitemsloadredundancy.initialize();
			Submit( executePrivateCatch,objdwfitemsloadredundancy);
		}

		/// <summary>
		/// Writes any failure to the event log under a fixed source label and rethrows it, so an
		/// error raised through Submit is not lost.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((dwfitemsloadredundancy)stateInfo).executePrivate();
			 }
			 catch ( Exception e )
			 {
				GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
				throw;
			 }
		}

		void executePrivate( )
		{
			/* Using cursor DWFITEMSLO2 */
			pr_default.execute(0);
			// The loop stops when the read cursor reports status 101, which the code treats as no
			// more rows. With no rows nothing is inserted, and cleanup still runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each readNext refills element 0 of the buffer arrays, so this block copies the
				// current row into scalar fields before they are passed to the insert.
				A219DWFDayWeekId = DWFITEMSLO2_A219DWFDayWeekId[0];
				A219DWFDayWeekId = DWFITEMSLO2_A219DWFDayWeekId[0];
				A221DWFPrjName = DWFITEMSLO2_A221DWFPrjName[0];
				A217DWFDayId = DWFITEMSLO2_A217DWFDayId[0];
				A216DWFMonthId = DWFITEMSLO2_A216DWFMonthId[0];
				A215DWFYearId = DWFITEMSLO2_A215DWFYearId[0];
				A222DWFPrcName = DWFITEMSLO2_A222DWFPrcName[0];
				A223DWFPrcVerId = DWFITEMSLO2_A223DWFPrcVerId[0];
				A224DWFUsrCod = DWFITEMSLO2_A224DWFUsrCod[0];
				A225DWFStsId = DWFITEMSLO2_A225DWFStsId[0];
				A234DWFInsPrcId = DWFITEMSLO2_A234DWFInsPrcId[0];
				A235DWFTaskCod = DWFITEMSLO2_A235DWFTaskCod[0];
				A236DWFRolCod = DWFITEMSLO2_A236DWFRolCod[0];
				// These moves end with A219DWFDayWeekId still equal to the buffer value of the
				// current row, which is the value the insert receives.
				O219DWFDayWeekId = A219DWFDayWeekId;
				A219DWFDayWeekId = DWFITEMSLO2_A219DWFDayWeekId[0];
				O219DWFDayWeekId = A219DWFDayWeekId;
				A219DWFDayWeekId = O219DWFDayWeekId;
				O219DWFDayWeekId = A219DWFDayWeekId;
				/* Using cursor DWFITEMSLO3 */
				pr_default.execute(1, new Object[] {A219DWFDayWeekId, A215DWFYearId, A216DWFMonthId, A217DWFDayId, A221DWFPrjName, A222DWFPrcName, A223DWFPrcVerId, A224DWFUsrCod, A225DWFStsId, A234DWFInsPrcId, A235DWFTaskCod, A236DWFRolCod});
				// The insert receives its values in DWFITEMSLO3 parameter order (day of week,
				// year, month, day, then project, process, version, user, status, instance, task,
				// role). That differs from the column order of the read, so an added column must
				// take the same position in both lists.
				pr_default.close(1);
				// Marks DWFItems as changed in the data store's smart cache, once per inserted
				// row.
				dsDefault.SmartCacheProvider.SetUpdated("DWFItems") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Commits every insert of the run in one call. An exception in executePrivate skips this
		/// method, so in that case no commit happens here. Connections are closed only for a
		/// stand-alone run.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("dwfitemsloadredundancy", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Creates the buffer arrays and pr_default. getResults indexes the Object[] list for
		/// cursor 0, so its order must match the buf indices there. DWFITEMSLO2_A219DWFDayWeekId
		/// fills both slots 0 and 1, so columns 1 and 2 land in the same element, and column 2,
		/// written last, is kept. Cursor 1 gets an empty list because the insert returns no rows.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			DWFITEMSLO2_A219DWFDayWeekId = new short[1] ;
			DWFITEMSLO2_A221DWFPrjName = new string[] {""} ;
			DWFITEMSLO2_A217DWFDayId = new short[1] ;
			DWFITEMSLO2_A216DWFMonthId = new short[1] ;
			DWFITEMSLO2_A215DWFYearId = new short[1] ;
			DWFITEMSLO2_A222DWFPrcName = new string[] {""} ;
			DWFITEMSLO2_A223DWFPrcVerId = new int[1] ;
			DWFITEMSLO2_A224DWFUsrCod = new string[] {""} ;
			DWFITEMSLO2_A225DWFStsId = new string[] {""} ;
			DWFITEMSLO2_A234DWFInsPrcId = new long[1] ;
			DWFITEMSLO2_A235DWFTaskCod = new short[1] ;
			DWFITEMSLO2_A236DWFRolCod = new int[1] ;
			A221DWFPrjName = "";
			A222DWFPrcName = "";
			A224DWFUsrCod = "";
			A225DWFStsId = "";
			pr_default = new DataStoreProvider(context, new dwfitemsloadredundancy__default(),
				new Object[][] {
					new Object[] {
					DWFITEMSLO2_A219DWFDayWeekId, DWFITEMSLO2_A219DWFDayWeekId, DWFITEMSLO2_A221DWFPrjName, DWFITEMSLO2_A217DWFDayId, DWFITEMSLO2_A216DWFMonthId, DWFITEMSLO2_A215DWFYearId, DWFITEMSLO2_A222DWFPrcName, DWFITEMSLO2_A223DWFPrcVerId, DWFITEMSLO2_A224DWFUsrCod, DWFITEMSLO2_A225DWFStsId, 
					DWFITEMSLO2_A234DWFInsPrcId, DWFITEMSLO2_A235DWFTaskCod, DWFITEMSLO2_A236DWFRolCod
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Data store name, read once from configuration into a static field shared by every
		/// instance, with "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// A configured schema "wf" gives the prefix "wf.", so the table reads as "wf.DWFItems".
		/// With no schema the prefix is empty and the bare table name is used.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private IDataStoreProvider pr_default ;
		private short[] DWFITEMSLO2_A219DWFDayWeekId ;
		private string[] DWFITEMSLO2_A221DWFPrjName ;
		private short[] DWFITEMSLO2_A217DWFDayId ;
		private short[] DWFITEMSLO2_A216DWFMonthId ;
		private short[] DWFITEMSLO2_A215DWFYearId ;
		private string[] DWFITEMSLO2_A222DWFPrcName ;
		private int[] DWFITEMSLO2_A223DWFPrcVerId ;
		private string[] DWFITEMSLO2_A224DWFUsrCod ;
		private string[] DWFITEMSLO2_A225DWFStsId ;
		private long[] DWFITEMSLO2_A234DWFInsPrcId ;
		private short[] DWFITEMSLO2_A235DWFTaskCod ;
		private int[] DWFITEMSLO2_A236DWFRolCod ;
		private short A219DWFDayWeekId ;
		private short A217DWFDayId ;
		private short A216DWFMonthId ;
		private short A215DWFYearId ;
		private short A235DWFTaskCod ;
		private short O219DWFDayWeekId ;
		private string scmdbuf;
		private string A221DWFPrjName ;
		private string A222DWFPrcName ;
		private string A224DWFUsrCod ;
		private int A223DWFPrcVerId ;
		private int A236DWFRolCod ;
		private long A234DWFInsPrcId ;
		private string A225DWFStsId ;
	}

	/// <summary>
	/// Holds the cursor definitions: index 0 is the read and index 1 the insert, matching the
	/// numbers passed to pr_default.execute.
	/// </summary>
	public class dwfitemsloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once per process and shared, so the schema prefix read on the first build stays in
		/// the SQL for every later instance.
		/// </summary>
		private static CursorDef[] def;

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The array positions of these cursors are the cursor numbers used by executePrivate and
		/// getResults; def[0] yields rows and def[1] runs the insert.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				  new ForEachCursor(def[0])
				, new UpdateCursor(def[1]) };
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmDWFITEMSLO3;
				 // The NChar lengths match the fixed lengths read by getResults: 20 for the
				 // project name and 1 for the status.
				 prmDWFITEMSLO3 = new Object[] {
				new ParDef("DWFDayWeekId",GXType.Int16,2,0) ,
				new ParDef("DWFYearId",GXType.Int16,4,0) ,
				new ParDef("DWFMonthId",GXType.Int16,2,0) ,
				new ParDef("DWFDayId",GXType.Int16,2,0) ,
				new ParDef("DWFPrjName",GXType.NChar,20,0) ,
				new ParDef("DWFPrcName",GXType.NVarChar,100,0) ,
				new ParDef("DWFPrcVerId",GXType.Int32,6,0) ,
				new ParDef("DWFUsrCod",GXType.NVarChar,100,40) ,
				new ParDef("DWFStsId",GXType.NChar,1,0) ,
				new ParDef("DWFInsPrcId",GXType.Int64,10,0) ,
				new ParDef("DWFTaskCod",GXType.Int16,2,0) ,
				new ParDef("DWFRolCod",GXType.Int32,9,0)
				} ;
				 Object[] prmP00GW3;
				 prmP00GW3 = new Object[] {
				} ;
				 def= new CursorDef[] {
					new CursorDef("DWFITEMSLO2", "SELECT * FROM (GXflowLogR1)DWFITEMSLO2(NOLOCK) WHERE DWFDAYWEEKID = " + "?" + " ORDER BY DWFDAYWEEKID  FOR UPDATE OF T1.DWFDAYWEEKID NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GW3,0,GxCacheFrequency.OFF,true,false )
					,new CursorDef("DWFITEMSLO3", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFItems(DWFDayWeekId, DWFYearId, DWFMonthId, DWFDayId, DWFPrjName, DWFPrcName, DWFPrcVerId, DWFUsrCod, DWFStsId, DWFInsPrcId, DWFTaskCod, DWFRolCod) VALUES(:DWFDayWeekId, :DWFYearId, :DWFMonthId, :DWFDayId, :DWFPrjName, :DWFPrcName, :DWFPrcVerId, :DWFUsrCod, :DWFStsId, :DWFInsPrcId, :DWFTaskCod, :DWFRolCod)", GxErrorMask.GX_NOMASK,prmDWFITEMSLO3)
				   };
			}
		}

		/// <summary>
		/// Copies the current row of cursor 0 into element 0 of each buffer array by 1-based column
		/// position. Only cursor 0 returns rows, so any other cursor number does nothing here.
		/// </summary>
		public void getResults( int cursor ,
										 IFieldGetter rslt ,
										 Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 20);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((string[]) buf[6])[0] = rslt.getVarchar(7);
						((int[]) buf[7])[0] = rslt.getInt(8);
						((string[]) buf[8])[0] = rslt.getVarchar(9);
						((string[]) buf[9])[0] = rslt.getString(10, 1);
						((long[]) buf[10])[0] = rslt.getLong(11);
						((short[]) buf[11])[0] = rslt.getShort(12);
						((int[]) buf[12])[0] = rslt.getInt(13);
						return;
			}
		}

		/// <summary>
		/// Leaves parameter binding to the base helper; the values are the Object[] given to
		/// pr_default.execute.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
													  IFieldSetter stmt ,
													  object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

}
