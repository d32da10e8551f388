/*
 * Starts a workflow process instance. Given an instance id, it looks up the instance's process and
 * checks that the process has at least one task matching the filter in cursor P002E3. If one does,
 * it runs pwfstatemachine for the instance as user WFENGINE and passes the resulting error code to
 * pwfcommit. pwfdtpistart holds the flow and the one-row buffers, and pwfdtpistart__default
 * supplies the two SQL cursors and copies each fetched row into those buffers. The caller gets the
 * outcome as a short error code: 103 when the instance is missing, 150 when no task matches,
 * otherwise whatever pwfstatemachine returns.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
namespace GXflow.Programs
{
	public class pwfdtpistart : GXProcedure
	{
		/// <summary>
		/// Runs inside a caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pwfdtpistart( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore( GXflowDataStore);
		}

		/// <summary>
		/// Standalone entry: it builds its own context and loads the data stores, and IsMain true
		/// makes cleanup close the connections this run opened.
		/// </summary>
		public pwfdtpistart( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore( GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS");
		}

		/// <summary>
		/// These static caches are shared by every instance of this class; null means the
		/// configuration has not been read yet.
		/// </summary>
		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		/// <summary>
		/// Reads the GXflowDataStore setting on first use and falls back to "Default" when the key
		/// is absent; later calls return the cached value.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Prefix for table names: a schema of wf gives "wf.", so the query reads wf.[WFInstPrc];
		/// an unset schema gives no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Synchronous entry: resets the error to 0, builds buffers and cursors, runs the flow,
		/// then copies the final error code to the out parameter.
		/// </summary>
		public  void execute( long aP0_parmInsPrcId ,
			out short aP1_WFError )
		{
			this.AV18parmInsPrcId = aP0_parmInsPrcId;
			this.AV10WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP1_WFError=this.AV10WFError;
		}

		/// <summary>
		/// Same as execute but returns the error code; the out value is parked in the aP1_WFError
		/// field.
		/// </summary>
		public short executeUdp( long aP0_parmInsPrcId )
		{
			execute(aP0_parmInsPrcId, out aP1_WFError);
			return AV10WFError ;
		}

		/// <summary>
		/// Hands the run to SubmitImpl; the out parameter gets whatever AV10WFError holds when
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_parmInsPrcId ,
			out short aP1_WFError )
		{
			this.AV18parmInsPrcId = aP0_parmInsPrcId;
			this.AV10WFError = 0 ;
			SubmitImpl();
			aP1_WFError=this.AV10WFError;
		}

		protected override void ExecutePrivate( )
		{
			AV9WFInsPrcId = AV18parmInsPrcId;
			// Builds the log label, which the closing log line reuses; for example, instance 42
			// gives "PWFDTPIStart (WFInsPrcId: 42)".
			AV20PgmLog = StringUtil.Format( context.GetMessage( "%1 (WFInsPrcId: %2)", ""), AV21Pgmname, StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFInsPrcId), 10, 0)), "", "", "", "", "", "", "");
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV20PgmLog, "GXFLOW.API") ;
			AV19ok = false ;
			// AV22GXLvl8 stays 0 unless P002E2 returns a row, and that is how a missing instance
			// is detected below.
			AV22GXLvl8 = 0 ;
			/* Using cursor P002E2 */
			pr_default.execute(0, new Object[] {AV9WFInsPrcId});
			// Status 101 ends the loop, and the break keeps only the first row; its WFPrcId
			// selects the tasks checked next.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A242WFInsPrcId = P002E2_A242WFInsPrcId[0] ;
				A243WFPrcId = P002E2_A243WFPrcId[0] ;
				AV22GXLvl8 = 1;
				AV13WFPrcId = A243WFPrcId;
				break;
			}
			pr_default.close(0);
			if ( AV22GXLvl8 != 0 )
			{
				/* Using cursor P002E3 */
				pr_default.execute(1, new Object[] {AV13WFPrcId});
				// Walks every matching task, but what is kept is only that at least one exists,
				// recorded in AV19ok; the column values are overwritten on each row.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A245WFTaskCls = P002E3_A245WFTaskCls[0] ;
					A323WFTaskEvnType = P002E3_A323WFTaskEvnType[0] ;
					A326WFTaskType = P002E3_A326WFTaskType[0] ;
					A243WFPrcId = P002E3_A243WFPrcId[0] ;
					A241WFTaskCod = P002E3_A241WFTaskCod[0] ;
					AV19ok = true ;
					pr_default.readNext(1);
				}
				pr_default.close(1);
				if ( AV19ok )
				{
					// The GXt_ temporaries carry the state machine's by-ref and out arguments. The
					// instance id goes by ref, so pwfstatemachine may change AV9WFInsPrcId.
					GXt_int1 = AV10WFError;
					GXt_int2 = 0;
					GXt_char3 = "";
					GXt_char4 = "";
					GXt_int5 = 0;
					new pwfstatemachine(context ).execute( ref  GXt_int2, "S", "WFENGINE", "", out  GXt_char3, out  GXt_char4, ref  GXt_int5, 0, ref  AV9WFInsPrcId, out  GXt_int1) ;
					AV10WFError = GXt_int1;
					// pwfcommit receives the state machine's error code and is called whether that
					// code is 0 or not.
					new pwfcommit(context ).execute(  AV10WFError) ;
				}
				else
				{
					// The process has no task of type F or B whose event type is NN or whose class
					// is not E, so the run returns 150 and skips the closing log line.
					AV10WFError = 150;
					cleanup();
					return  ;
				}
			}
			else
			{
				// No instance row exists for the id, so the run returns 103, again without the
				// closing log line.
				AV10WFError = 103;
				cleanup();
				return  ;
			}
			// Only a run that reached the state machine writes this end line, showing the error
			// code with up to four digits.
			new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "End %1 Error: %2", AV20PgmLog, StringUtil.LTrimStr( (decimal)(AV10WFError), 4, 0), "", "", "", "", "", "", ""), "GXFLOW.API") ;
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone run, then exits.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV20PgmLog = "";
			AV21Pgmname = "";
			P002E2_A242WFInsPrcId = new long[1] ;
			P002E2_A243WFPrcId = new int[1] ;
			P002E3_A245WFTaskCls = new string[] {""} ;
			P002E3_A323WFTaskEvnType = new string[] {""} ;
			P002E3_A326WFTaskType = new string[] {""} ;
			P002E3_A243WFPrcId = new int[1] ;
			P002E3_A241WFTaskCod = new short[1] ;
			A245WFTaskCls = "";
			A323WFTaskEvnType = "";
			A326WFTaskType = "";
			GXt_char3 = "";
			GXt_char4 = "";
			// Binds each cursor to its buffers by position: cursor 0 fills the P002E2 arrays and
			// cursor 1 the P002E3 arrays, in the column order getResults writes them.
			pr_default = new DataStoreProvider(context, new pwfdtpistart__default(),
				new Object[][] {
					new Object[] {
					P002E2_A242WFInsPrcId, P002E2_A243WFPrcId
					}
					, new Object[] {
					P002E3_A245WFTaskCls, P002E3_A323WFTaskEvnType, P002E3_A326WFTaskType, P002E3_A243WFPrcId, P002E3_A241WFTaskCod
					}
				}
			);
			AV21Pgmname = "PWFDTPIStart";
			/* GeneXus formulas. */
			AV21Pgmname = "PWFDTPIStart";
		}

		private short AV10WFError ;
		private short AV22GXLvl8 ;
		private short A241WFTaskCod ;
		private short GXt_int1 ;
		private int A243WFPrcId ;
		private int AV13WFPrcId ;
		private int GXt_int5 ;
		private long AV18parmInsPrcId ;
		private long AV9WFInsPrcId ;
		private long A242WFInsPrcId ;
		private long GXt_int2 ;
		private string AV20PgmLog ;
		private string AV21Pgmname ;
		private string A245WFTaskCls ;
		private string A323WFTaskEvnType ;
		private string A326WFTaskType ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private bool AV19ok ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P002E2_A242WFInsPrcId ;
		private int[] P002E2_A243WFPrcId ;
		private string[] P002E3_A245WFTaskCls ;
		private string[] P002E3_A323WFTaskEvnType ;
		private string[] P002E3_A326WFTaskType ;
		private int[] P002E3_A243WFPrcId ;
		private short[] P002E3_A241WFTaskCod ;
		private short aP1_WFError ;
	}

	/// <summary>
	/// Cursor helper that names the data store and defines the two queries pwfdtpistart runs by
	/// index.
	/// </summary>
	public class pwfdtpistart__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Array order fixes the cursor numbers used with pr_default.execute: 0 finds the
			// instance and 1 lists its tasks.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private void cursorDefinitions( )
		{
			// def is static and built only once, so the schema prefix read on the first call is
			// baked into the SQL for all later calls.
			if ( def == null )
			{
				 // Cursor 0 fetches the instance by its key. Cursor 1 selects the process's tasks
				 // of type F or B whose event type is NN or whose class is not E, ordered by task
				 // code.
				 def = new CursorDef[] {
					new CursorDef("P002E2", "SELECT [WFInsPrcId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV9WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV9WFInsPrcId",GXType.Int64,10,0)}, 1, GxCacheFrequency.OFF, false, true ) ,
					new CursorDef("P002E3", "SELECT [WFTaskCls], [WFTaskEvnType], [WFTaskType], [WFPrcId], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE ([WFPrcId] = @AV13WFPrcId) AND ([WFTaskType] = 'F' or [WFTaskType] = 'B') AND ([WFTaskEvnType] = 'NN' or [WFTaskCls] <> 'E') ORDER BY [WFPrcId], [WFTaskCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV13WFPrcId",GXType.Int32,6,0)}, 100, GxCacheFrequency.HARDLY_EVER, false, false )
				};
			}
		}

		/// <summary>
		/// Copies one fetched row into the buffers by column position; the string lengths 1, 2 and
		/// 1 match the one-letter type and class values and the two-letter event type filtered
		/// above.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					return;
			}
		}

	}

}
