/*
 * Copies the version and name of each process from WFProcess into the WFInstPrc rows that refer to
 * it, with one UPDATE per instance row. wfinstprcloadredundancy reads the joined rows through one
 * cursor, updates each row by its instance id, and commits once in cleanup.
 * wfinstprcloadredundancy__default supplies the SQL and fills the row buffer that initialize
 * creates, so initialize must run before executePrivate.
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
	public class wfinstprcloadredundancy : GXProcedure
	{
		public wfinstprcloadredundancy( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore) ;
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// IsMain false leaves the caller's connections open after cleanup.
		/// </summary>
		public wfinstprcloadredundancy( IGxContext context )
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
		/// Runs the work on a new, already initialized instance that takes its submit configuration
		/// from this context.
		/// </summary>
		public void executeSubmit( )
		{
			wfinstprcloadredundancy objwfinstprcloadredundancy;
			objwfinstprcloadredundancy = new wfinstprcloadredundancy();
			objwfinstprcloadredundancy.context.SetSubmitInitialConfig(context);
			objwfinstprcloadredundancy.initialize();
			Submit( executePrivateCatch,objwfinstprcloadredundancy);
		}

		/// <summary>
		/// Logs any failure under a fixed source label and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((wfinstprcloadredundancy)stateInfo).executePrivate();
			 }
			 catch ( Exception e )
			 {
				GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
				throw;
			 }
		}

		void executePrivate( )
		{
			/* Using cursor WFINSTPRCL2 */
			pr_default.execute(0);
			// Status 101 ends the loop as no more rows. Instance rows without a matching WFProcess
			// row are never returned by the inner join, so they are left unchanged.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Both WFPrcVerId columns of the read land in WFINSTPRCL2_A256WFPrcVerId, and both
				// WFPrcName columns land in WFINSTPRCL2_A239WFPrcName. These therefore hold the
				// WFProcess (T2) values, which getResults writes last.
				A243WFPrcId = WFINSTPRCL2_A243WFPrcId[0];
				A256WFPrcVerId = WFINSTPRCL2_A256WFPrcVerId[0];
				A256WFPrcVerId = WFINSTPRCL2_A256WFPrcVerId[0];
				A239WFPrcName = WFINSTPRCL2_A239WFPrcName[0];
				A239WFPrcName = WFINSTPRCL2_A239WFPrcName[0];
				A242WFInsPrcId = WFINSTPRCL2_A242WFInsPrcId[0];
				// After these moves A256WFPrcVerId and A239WFPrcName still hold the current row's
				// T2 values, and those are what the update writes.
				O256WFPrcVerId = A256WFPrcVerId;
				O239WFPrcName = A239WFPrcName;
				A256WFPrcVerId = WFINSTPRCL2_A256WFPrcVerId[0];
				A239WFPrcName = WFINSTPRCL2_A239WFPrcName[0];
				O256WFPrcVerId = A256WFPrcVerId;
				O239WFPrcName = A239WFPrcName;
				A256WFPrcVerId = O256WFPrcVerId;
				A239WFPrcName = O239WFPrcName;
				O256WFPrcVerId = A256WFPrcVerId;
				O239WFPrcName = A239WFPrcName;
				/* Using cursor WFINSTPRCL3 */
				pr_default.execute(1, new Object[] {A256WFPrcVerId, A239WFPrcName, A242WFInsPrcId});
				// The update sets version and name where WFInsPrcId equals the current row's id.
				// For example, instance 57 of a process at version 3 ends with version 3 and that
				// process's name.
				pr_default.close(1);
				// Marks WFInstPrc as changed in the smart cache once per updated row.
				dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Commits all updates of the run together. An exception in the loop skips this method, so
		/// no commit happens here then.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("wfinstprcloadredundancy", pr_default);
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
		/// Buffer slots 1 and 2 share one array, and slots 3 and 4 share another. getResults writes
		/// column 3 after column 2 and column 5 after column 4, so the WFProcess values overwrite
		/// the WFInstPrc ones.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			WFINSTPRCL2_A243WFPrcId = new int[1] ;
			WFINSTPRCL2_A256WFPrcVerId = new int[1] ;
			WFINSTPRCL2_A239WFPrcName = new string[] {""} ;
			WFINSTPRCL2_A242WFInsPrcId = new long[1] ;
			A239WFPrcName = "";
			O239WFPrcName = "";
			pr_default = new DataStoreProvider(context, new wfinstprcloadredundancy__default(),
				new Object[][] {
					new Object[] {
					WFINSTPRCL2_A243WFPrcId, WFINSTPRCL2_A256WFPrcVerId, WFINSTPRCL2_A256WFPrcVerId, WFINSTPRCL2_A239WFPrcName, WFINSTPRCL2_A239WFPrcName, WFINSTPRCL2_A242WFInsPrcId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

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
		/// A configured schema "wf" yields "wf." in front of each table name; an empty schema
		/// yields no prefix.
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
		private int[] WFINSTPRCL2_A243WFPrcId ;
		private int[] WFINSTPRCL2_A256WFPrcVerId ;
		private string[] WFINSTPRCL2_A239WFPrcName ;
		private long[] WFINSTPRCL2_A242WFInsPrcId ;
		private int A243WFPrcId ;
		private int A256WFPrcVerId ;
		private int O256WFPrcVerId ;
		private long A242WFInsPrcId ;
		private string scmdbuf;
		private string A239WFPrcName ;
		private string O239WFPrcName ;
	}

	public class wfinstprcloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once and kept static, so the schema prefix in the SQL is fixed at the first build
		/// for the rest of the process.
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
		/// Positions 0 and 1 are the cursor numbers used by executePrivate: 0 reads the join and 1
		/// runs the update.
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
				 Object[] prmWFINSTPRCL3;
				 prmWFINSTPRCL3 = new Object[] {
				new ParDef("WFPrcVerId",GXType.Int32,6,0) ,
				new ParDef("WFPrcName",GXType.NVarChar,100,0){ChkEmpty=true} ,
				new ParDef("WFInsPrcId",GXType.Int64,10,0)
				} ;
				 Object[] prmP00GV3;
				 prmP00GV3 = new Object[] {
				} ;
				 // The read uses FOR UPDATE ... NOWAIT on the WFInstPrc columns it rewrites, so a
				 // row already locked by another session makes it fail at once instead of waiting.
				 // Rows come ordered by instance id.
				 def= new CursorDef[] {
					new CursorDef("WFINSTPRCL2", "SELECT T1.WFPrcId, T1.WFPrcVerId, T2.WFPrcVerId, T1.WFPrcName, T2.WFPrcName, T1.WFInsPrcId FROM (" + GXflowDBSchemaPrefix + "WFInstPrc T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFProcess T2 ON T2.WFPrcId = T1.WFPrcId) ORDER BY T1.WFInsPrcId  FOR UPDATE OF T1.WFPrcVerId, T1.WFPrcName NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GV3,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("WFINSTPRCL3", "UPDATE " + GXflowDBSchemaPrefix + "WFInstPrc SET WFPrcVerId=:WFPrcVerId, WFPrcName=:WFPrcName  WHERE WFInsPrcId = :WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmWFINSTPRCL3)
				   };
			}
		}

		/// <summary>
		/// Fills element 0 of each buffer array from the 1-based columns of cursor 0; the update
		/// cursor returns no rows.
		/// </summary>
		public void getResults( int cursor ,
										 IFieldGetter rslt ,
										 Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((long[]) buf[5])[0] = rslt.getLong(6);
						return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
													  IFieldSetter stmt ,
													  object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

}
