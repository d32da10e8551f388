/*
 * Starts a process instance from a given task and reports the outcome as a numeric WFError. The
 * caller passes an instance id and an actState string of the form "<process>@<task>". The task
 * code is parsed from actState, while the process id is taken from the instance row read by cursor
 * P002F2. Cursor P002F3 then checks that the task exists with an allowed type. Only when both
 * lookups find a row is pwfstatemachine called; its error goes to pwfcommit, and the start and end
 * are logged under GXFLOW.API. Cursors are defined by the pwfdtpistartfrom__default helper and
 * read through pr_default, which initialize builds before ExecutePrivate runs.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pwfdtpistartfrom : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and resolves the GAM store and the workflow
		/// store named by GXflowDataStore. It sets IsMain, so cleanup closes the connections.
		/// </summary>
		public pwfdtpistartfrom( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry that shares the caller's context; the same two stores are resolved, but
		/// cleanup leaves the connections open.
		/// </summary>
		public pwfdtpistartfrom( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( long aP0_parmInsPrcId ,
		                     string aP1_actState ,
		                     out short aP2_WFError )
		{
			this.AV18parmInsPrcId = aP0_parmInsPrcId;
			this.AV16actState = aP1_actState;
			this.AV10WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_WFError=this.AV10WFError;
		}

		/// <summary>
		/// Returns the error code that execute writes into AV10WFError, which is 0 unless a lookup
		/// fails or pwfstatemachine reports a code.
		/// </summary>
		public short executeUdp( long aP0_parmInsPrcId ,
		                         string aP1_actState )
		{
			execute(aP0_parmInsPrcId, aP1_actState, out aP2_WFError);
			return AV10WFError ;
		}

		public void executeSubmit( long aP0_parmInsPrcId ,
		                           string aP1_actState ,
		                           out short aP2_WFError )
		{
			this.AV18parmInsPrcId = aP0_parmInsPrcId;
			this.AV16actState = aP1_actState;
			this.AV10WFError = 0 ;
			SubmitImpl();
			aP2_WFError=this.AV10WFError;
		}

		protected override void ExecutePrivate( )
		{
		  this.AV9WFInsPrcId = AV18parmInsPrcId;
		  // Builds the log prefix that is reused in the end message; for instance 42 it gives
		  // "PWFDTPIStartFrom(WFInsPrcId: 42)", with the name set in initialize.
		  AV20PgmLog = AV21Pgmname+"(WFInsPrcId: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFInsPrcId), 10, 0))+ ")";
		  new GeneXus.Core.genexus.common.SdtLog(context).debug( AV20PgmLog, "GXFLOW.API");
		  // StringSearch is 1-based and returns 0 when actState has no "@"; in that case both the
		  // process id and the task code become 0.
		  AV17pos = (short)(StringUtil.StringSearch( AV16actState, "@", 1));
		  if ( AV17pos > 0 )
		  {
		     // Worked example for "12@34": the "@" is at position 3, so pos becomes 2 and the
		     // first two characters "12" give process 12. pos then becomes 4, and up to four
		     // characters from there ("34") give task code 34. Values are parsed with "." as the
		     // decimal separator and rounded to even before the integer cast.
		     AV17pos = (short)(AV17pos-1);
		     AV13WFPrcId = (int)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV16actState, 1, AV17pos), "."), 18, MidpointRounding.ToEven));
		     AV17pos = (short)(AV17pos+2);
		     AV14WFTaskCod = (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV16actState, AV17pos, 4), "."), 18, MidpointRounding.ToEven));
		  }
		  else
		  {
		     AV13WFPrcId = 0;
		     AV14WFTaskCod = 0;
		  }
		  // Set to 1 once the instance row is read; it stays 0 when the instance id has no row.
		  AV22GXLvl19 = 0;
		  /* Using cursor P002F2 */
		  pr_default.execute(0, new Object[] {AV9WFInsPrcId});
		  // Only the first row is used, because the loop breaks after one pass. The instance's own
		  // process id overwrites the one parsed from actState, so only the parsed task code
		  // reaches the task lookup.
		  while ( (pr_default.getStatus(0) != 101) )
		  {
		     A242WFInsPrcId = P002F2_A242WFInsPrcId[0];
		     A243WFPrcId = P002F2_A243WFPrcId[0];
		     AV22GXLvl19 = 1;
		     AV13WFPrcId = A243WFPrcId;
		     /* Exiting from a For First loop. */
		     if (true) break;
		  }
		  pr_default.close(0);
		  // Unknown instance: returns error 103 without calling the state machine or commit.
		  if ( AV22GXLvl19 == 0 )
		  {
		     AV10WFError = 103;
		     this.cleanup();
		     return  ;
		  }
		  AV23GXLvl29 = 0;
		  /* Using cursor P002F3 */
		  pr_default.execute(1, new Object[] {AV13WFPrcId, AV14WFTaskCod});
		  while ( (pr_default.getStatus(1) != 101) )
		  {
		     A245WFTaskCls = P002F3_A245WFTaskCls[0];
		     A323WFTaskEvnType = P002F3_A323WFTaskEvnType[0];
		     A326WFTaskType = P002F3_A326WFTaskType[0];
		     A241WFTaskCod = P002F3_A241WFTaskCod[0];
		     A243WFPrcId = P002F3_A243WFPrcId[0];
		     AV23GXLvl29 = 1;
		     /* Exiting from a For First loop. */
		     if (true) break;
		  }
		  pr_default.close(1);
		  // No qualifying task: returns error 110, again before any state change.
		  if ( AV23GXLvl29 == 0 )
		  {
		     AV10WFError = 110;
		     this.cleanup();
		     return  ;
		  }
		  // These temporaries carry values through pwfstatemachine's ref and out parameters. The
		  // process id and instance id are also passed by ref, so the call may change them.
		  GXt_int1 = AV10WFError;
		  GXt_int2 = 0;
		  GXt_char3 = "";
		  GXt_char4 = "";
		  new pwfstatemachine(context ).execute( ref  GXt_int2,  "S",  "WFENGINE",  "", out  GXt_char3, out  GXt_char4, ref  AV13WFPrcId,  AV14WFTaskCod, ref  AV9WFInsPrcId, out  GXt_int1) ;
		  AV10WFError = GXt_int1;
		  // pwfcommit receives the state machine's error code, so it runs whether or not that code
		  // is 0.
		  new pwfcommit(context ).execute(  AV10WFError) ;
		  // Logs the end together with the error, e.g. "End PWFDTPIStartFrom(WFInsPrcId: 42)
		  // Error: 0".
		  new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "End %1 Error: %2", AV20PgmLog, StringUtil.LTrimStr( (decimal)(AV10WFError), 4, 0), "", "", "", "", "", "", ""), "GXFLOW.API");
		  this.cleanup();
		}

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
			P002F2_A242WFInsPrcId = new long[1] ;
			P002F2_A243WFPrcId = new int[1] ;
			P002F3_A245WFTaskCls = new string[] {""} ;
			P002F3_A323WFTaskEvnType = new string[] {""} ;
			P002F3_A326WFTaskType = new string[] {""} ;
			P002F3_A241WFTaskCod = new short[1] ;
			P002F3_A243WFPrcId = new int[1] ;
			A245WFTaskCls = "";
			A323WFTaskEvnType = "";
			A326WFTaskType = "";
			GXt_char3 = "";
			GXt_char4 = "";
			// Each inner array lists, in column order, the buffers that getResults fills for
			// cursor 0 and cursor 1; this order must match the helper's switch cases.
			pr_default = new DataStoreProvider(context, new pwfdtpistartfrom__default(),
				new Object[][] {
				new Object[] {
				P002F2_A242WFInsPrcId, P002F2_A243WFPrcId
				}
				, new Object[] {
				P002F3_A245WFTaskCls, P002F3_A323WFTaskEvnType, P002F3_A326WFTaskType, P002F3_A241WFTaskCod, P002F3_A243WFPrcId
				}
				}
			);
			AV21Pgmname = "PWFDTPIStartFrom";
			AV21Pgmname = "PWFDTPIStartFrom";
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}
		private static string _GXflowDBSchema = null;
		/// <summary>
		/// Schema name from the GXflowDBSchema configuration key, cached statically. It is empty
		/// when the key is absent, which makes GXflowDBSchemaPrefix empty as well.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Prefix for table names: schema "wf" yields "wf.", so the instance table becomes
		/// wf.[WFInstPrc]; an empty schema leaves names unqualified.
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
		private short AV10WFError ;
		private short AV17pos ;
		private short AV14WFTaskCod ;
		private short AV22GXLvl19 ;
		private short AV23GXLvl29 ;
		private short A241WFTaskCod ;
		private short GXt_int1 ;
		private int AV13WFPrcId ;
		private int A243WFPrcId ;
		private long AV18parmInsPrcId ;
		private long AV9WFInsPrcId ;
		private long A242WFInsPrcId ;
		private long GXt_int2 ;
		private string AV16actState ;
		private string AV20PgmLog ;
		private string AV21Pgmname ;
		private string A245WFTaskCls ;
		private string A323WFTaskEvnType ;
		private string A326WFTaskType ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P002F2_A242WFInsPrcId ;
		private int[] P002F2_A243WFPrcId ;
		private string[] P002F3_A245WFTaskCls ;
		private string[] P002F3_A323WFTaskEvnType ;
		private string[] P002F3_A326WFTaskType ;
		private short[] P002F3_A241WFTaskCod ;
		private int[] P002F3_A243WFPrcId ;
		private short aP2_WFError ;
	}

	/// <summary>
	/// Defines the two read cursors used by pwfdtpistartfrom and copies their columns into the
	/// caller's buffers; the data store name comes from the same GXflowDataStore setting.
	/// </summary>
	public class pwfdtpistartfrom__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor definitions shared by all helper instances, built on first use by
		/// cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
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
		/// Index 0 is the instance lookup and index 1 the task lookup, matching the numbers passed
		/// to pr_default.execute.
		/// </summary>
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
			// Built only once, so the SQL text keeps the schema prefix read at that first build.
			if ( def == null )
			{
				Object[] prmP002F2;
				// Parameter names and types must match the @ placeholders in the SQL below and the
				// order of the values passed to execute.
				prmP002F2 = new Object[] {
				new ParDef("@AV9WFInsPrcId",GXType.Int64,10,0) 
				};
				Object[] prmP002F3;
				prmP002F3 = new Object[] {
				new ParDef("@AV13WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@AV14WFTaskCod",GXType.Int16,4,0)
				};
				// Both queries read WITH (NOLOCK), so they take no shared locks. Caching is off
				// for P002F2, while P002F3 is marked HARDLY_EVER.
				def= new CursorDef[] {
					new CursorDef("P002F2", "SELECT [WFInsPrcId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV9WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002F2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002F3", "SELECT [WFTaskCls], [WFTaskEvnType], [WFTaskType], [WFTaskCod], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE ([WFPrcId] = @AV13WFPrcId and [WFTaskCod] = @AV14WFTaskCod) AND ([WFTaskType] = 'F' or [WFTaskType] = 'B') AND ([WFTaskEvnType] = 'NN' or [WFTaskCls] <> 'E') ORDER BY [WFPrcId], [WFTaskCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002F3,1, GxCacheFrequency.HARDLY_EVER ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into slot 0 of each buffer array, with buffer positions following
		/// the order of the select list.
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
						((short[]) buf[3])[0] = rslt.getShort(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						return;
			}
		}

		/// <summary>
		/// The base class binds the parameters from the ParDef array of the chosen cursor.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
