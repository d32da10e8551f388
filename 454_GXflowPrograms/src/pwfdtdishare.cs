/*
 * Four workflow procedures, each run through execute, which copies the arguments into fields,
 * calls initialize and then ExecutePrivate, and passes the results back through out parameters.
 * The first splits a document-instance string of the form "id@..." and inserts a row into
 * WFSharedDocs that links that id to an existing process instance. It reports error 103 when no
 * process instance matches. The second checks a user session, creates a restriction definition and
 * commits or rolls back according to the error. The third adds up how much of a date's weekday is
 * covered by a calendar's work schedules, and the fourth lists display options for a data element
 * type.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using System.Resources;
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs
{
	/// <summary>
	/// Adds one WFSharedDocs row for the document id taken from docInstState, but only when the
	/// given process instance exists.
	/// </summary>
	public class pwfdtdishare : GXProcedure
	{
		/// <summary>
		/// Output error code: 0 on success, or 103 when the process instance is not found.
		/// </summary>
		private short AV14WFError ;
		private short AV42pos ;
		/// <summary>
		/// Set to 1 once the lookup cursor returns a row; it stays 0 when the instance id has no
		/// match.
		/// </summary>
		private short AV46GXLvl12 ;
		private int AV38CAConVers ;
		private int GX_INS147 ;
		private long AV16WFInsPrcId ;
		private long AV37CAConId ;
		private long A242WFInsPrcId ;
		private long A458WFShaInsDocId ;
		private string AV41docInstState ;
		private string Gx_emsg ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-slot buffer that pwfdtdishare__default.getResults fills with the WFInsPrcId column
		/// of the current row.
		/// </summary>
		private long[] P007H2_A242WFInsPrcId ;
		private short aP2_WFError ;
		private static string _GXflowDataStore=null;
		/// <summary>
		/// Read from configuration only once, while the static field is still null. Without a
		/// "GXflowDataStore" key it falls back to "Default", which is then used to pick the data
		/// store.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return  _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema=null;
		/// <summary>
		/// Cached the same way. An empty value means table names in the SQL are left without a
		/// schema qualifier.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				}
				return  _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return  _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Turns a schema name such as "wf" into "wf." so it can be put in front of bracketed table
		/// names. It gives an empty string when no schema is set.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "." ;
				return string.Empty ;
			}
		}

		/// <summary>
		/// Standalone entry point: it builds its own context and sets IsMain, so cleanup also
		/// closes the connections it opened.
		/// </summary>
		public pwfdtdishare( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry point: it uses the caller's context and connections, and cleanup leaves
		/// them open.
		/// </summary>
		public pwfdtdishare( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Runs synchronously. initialize must run before ExecutePrivate because it creates
		/// pr_default.
		/// </summary>
		public void execute( string aP0_docInstState ,
							 long aP1_WFInsPrcId ,
							 out short aP2_WFError )
		{
			this.AV41docInstState = aP0_docInstState;
			this.AV16WFInsPrcId = aP1_WFInsPrcId;
			this.AV14WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_WFError=this.AV14WFError;
		}

		/// <summary>
		/// Same as execute, but returns the error code instead of passing it through an out
		/// parameter.
		/// </summary>
		public short executeUdp( string aP0_docInstState ,
								 long aP1_WFInsPrcId )
		{
			execute(aP0_docInstState, aP1_WFInsPrcId, out aP2_WFError);
			return AV14WFError ;
		}

		/// <summary>
		/// Does not call initialize itself. The run is handed to SubmitImpl, and the error copied
		/// out is whatever AV14WFError holds when that call returns.
		/// </summary>
		public void executeSubmit( string aP0_docInstState ,
								   long aP1_WFInsPrcId ,
								   out short aP2_WFError )
		{
			this.AV41docInstState = aP0_docInstState;
			this.AV16WFInsPrcId = aP1_WFInsPrcId;
			this.AV14WFError = 0 ;
			SubmitImpl();
			aP2_WFError=this.AV14WFError;
		}

		protected override void ExecutePrivate( )
		{
			// StringSearch gives the 1-based position of the first '@', or 0 if there is none.
			// With no '@', nothing is inserted and the error stays 0.
			AV42pos = (short)(StringUtil.StringSearch( AV41docInstState, "@", 1));
			if ( ( AV42pos > 0 ) )
			{
				// Turns the '@' position into the length of the id prefix. For "42@3", '@' is at
				// 3, so the length is 2, Substring(…,1,2) gives "42", and the id is 42.
				AV42pos = (short)(AV42pos-1);
				AV37CAConId = (long)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV41docInstState, 1, (int)(AV42pos)), ".")/ (decimal)(1)*1, 18, MidpointRounding.ToEven));
				// Moves past the '@' to the first character after it. In the example that is
				// position 4.
				AV42pos = (short)(AV42pos+2);
				AV38CAConVers = (int)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV41docInstState, AV42pos, 6), ".")/ (decimal)(1)*1, 18, MidpointRounding.ToEven));
				AV46GXLvl12 = 0;
				/* Using cursor P007H2 */
				pr_default.execute(0, new Object[] {AV16WFInsPrcId});
				// Status 101 means the cursor has no more rows. The break below stops after the
				// first row, so at most one insert is done.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A242WFInsPrcId = P007H2_A242WFInsPrcId[0];
					AV46GXLvl12 = 1;
					// The document id parsed from the prefix becomes the new row's key, paired
					// with the instance id read from the row.
					A458WFShaInsDocId = AV37CAConId;
					/* Using cursor P007H3 */
					pr_default.execute(1, new Object[] {A458WFShaInsDocId, A242WFInsPrcId});
					// The insert cursor is closed before its status is read. The status checked
					// below is the one left by the execute call.
					pr_default.close(1);
					// Marks WFSharedDocs as changed in the smart cache so that cached reads of
					// that table are refreshed.
					pr_default.SmartCacheProvider.SetUpdated("WFSharedDocs");
					// A failed insert is recorded only in context.Gx_err and Gx_emsg. AV14WFError
					// is left at 0 in that case.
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
					break;
				}
				pr_default.close(0);
				// The loop body never ran, so no WFInstPrc row matched AV16WFInsPrcId.
				if ( AV46GXLvl12 == 0 )
				{
					AV14WFError = 103;
				}
				cleanup();
			}
			else
			{
				cleanup();
			}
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

		/// <summary>
		/// Sets up pr_default with one result-buffer array per cursor, in the helper's cursor
		/// order. The select gets the one-slot id buffer and the insert gets none.
		/// </summary>
		public override void initialize( )
		{
			P007H2_A242WFInsPrcId = new long[1] ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pwfdtdishare__default(),
			   new Object[][] {
				   new Object[] {
					  P007H2_A242WFInsPrcId
				   }
				   , new Object[] {
				   }
			   }
			);
		}

	}

	/// <summary>
	/// Holds the SQL for pwfdtdishare. Cursor 0 selects the instance id and cursor 1 inserts into
	/// WFSharedDocs, matching the indexes passed to pr_default.execute.
	/// </summary>
	public class pwfdtdishare__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and built on first use. The schema prefix used in the SQL is the
		/// one read at that time.
		/// </summary>
		private static CursorDef[] def;

		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return  _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				}
				return  _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return  _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "." ;
				return string.Empty ;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The cursor order here sets the indexes: 0 is the ForEach select and 1 is the insert.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The select uses NOLOCK, so it reads without taking shared locks. Both ids are
				 // passed as decimals of 10 digits with 0 decimals.
				 def = new CursorDef[] {
					 new CursorDef("P007H2", "SELECT [WFInsPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV16WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV16WFInsPrcId", GXType.Decimal, 10, 0)
			}, 1, GxCacheFrequency.OFF ,true,true )
			,new CursorDef("P007H3", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFSharedDocs]([WFShaInsDocId], [WFInsPrcId]) VALUES(@WFShaInsDocId, @WFInsPrcId)", GxErrorMask.GX_NOMASK,new Object[]{new ParDef("@WFShaInsDocId",GXType.Decimal,10,0) ,new ParDef("@WFInsPrcId",GXType.Decimal,10,0) }
			)
			};
			}
		}

		/// <summary>
		/// Only cursor 0 returns data. Column 1 goes into the first buffer's single slot, which
		/// pwfdtdishare reads as P007H2_A242WFInsPrcId[0].
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

	/// <summary>
	/// Validates a user session, then creates a restriction definition from a code, a description
	/// and a type. It returns the code when creation succeeds.
	/// </summary>
	public class pwfdtomaddrstdef : GXProcedure
	{
		private short AV15type ;
		private short AV8WFError ;
		private short GXt_int1 ;
		private int GX_I ;
		private string AV14WFRstType ;
		private string AV10WFUsrSH ;
		private string AV12WFRstCod ;
		private string AV13WFRstDsc ;
		private string AV18restrictionDefinition ;
		private string AV17WFUsrCod ;
		/// <summary>
		/// Array of 100 entries, all set to empty strings by initialize and passed as-is to the
		/// definition call.
		/// </summary>
		private string[] AV16WFRstValue ;
		private string aP4_restrictionDefinition ;
		private short aP5_WFError ;
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return  _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				}
				return  _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return  _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "." ;
				return string.Empty ;
			}
		}

		public pwfdtomaddrstdef( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfdtomaddrstdef( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_WFUsrSH ,
							 string aP1_WFRstCod ,
							 string aP2_WFRstDsc ,
							 short aP3_type ,
							 out string aP4_restrictionDefinition ,
							 out short aP5_WFError )
		{
			this.AV10WFUsrSH = aP0_WFUsrSH;
			this.AV12WFRstCod = aP1_WFRstCod;
			this.AV13WFRstDsc = aP2_WFRstDsc;
			this.AV15type = aP3_type;
			this.AV18restrictionDefinition = "" ;
			this.AV8WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP4_restrictionDefinition=this.AV18restrictionDefinition;
			aP5_WFError=this.AV8WFError;
		}

		public short executeUdp( string aP0_WFUsrSH ,
								 string aP1_WFRstCod ,
								 string aP2_WFRstDsc ,
								 short aP3_type ,
								 out string aP4_restrictionDefinition )
		{
			execute(aP0_WFUsrSH, aP1_WFRstCod, aP2_WFRstDsc, aP3_type, out aP4_restrictionDefinition, out aP5_WFError);
			return AV8WFError ;
		}

		public void executeSubmit( string aP0_WFUsrSH ,
								   string aP1_WFRstCod ,
								   string aP2_WFRstDsc ,
								   short aP3_type ,
								   out string aP4_restrictionDefinition ,
								   out short aP5_WFError )
		{
			this.AV10WFUsrSH = aP0_WFUsrSH;
			this.AV12WFRstCod = aP1_WFRstCod;
			this.AV13WFRstDsc = aP2_WFRstDsc;
			this.AV15type = aP3_type;
			this.AV18restrictionDefinition = "" ;
			this.AV8WFError = 0 ;
			SubmitImpl();
			aP4_restrictionDefinition=this.AV18restrictionDefinition;
			aP5_WFError=this.AV8WFError;
		}

		/// <summary>
		/// Steps run in this order: session check, type mapping, definition creation, then commit.
		/// A login error stops the run before anything is created or committed.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* Execute user subroutine: 'LOGIN' */
			S111 ();
			if (returnInSub) return;
			if ( AV8WFError > 0 )
			{
				cleanup();
				return;
			}
			else
			{
				// Only type 1 maps to "I". Every other value, for example 0 or 2, maps to "S".
				if ( AV15type == 1 )
				{
					AV14WFRstType = "I";
				}
				else
				{
					AV14WFRstType = "S";
				}
				/* Execute user subroutine: 'WFRESTRICTIONDEFINITIONCRU' */
				S131 ();
				if (returnInSub) return;
				if ( AV8WFError == 0 )
				{
					// The output is left empty unless creation reported no error.
					AV18restrictionDefinition = AV12WFRstCod;
				}
				// Runs whatever the creation result, with the final error code passed in.
				new pwfcommit(context ).execute(  AV8WFError) ;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'LOGIN' Routine */
			GXt_int1 = AV8WFError;
			// Resolves the session handle into AV17WFUsrCod and an error code. Any code above 0
			// makes ExecutePrivate stop.
			new pwfcsh(context ).execute(  AV10WFUsrSH, out  AV17WFUsrCod, out  GXt_int1) ;
			AV8WFError = GXt_int1;
		}

		protected void S131( )
		{
			/* 'WFRESTRICTIONDEFINITIONCRU' Routine */
			GXt_int1 = AV8WFError;
			// The error code it returns replaces AV8WFError, which is 0 at this point.
			new pwfinternalcreateorganizationalunitdefinition(context ).execute(  AV12WFRstCod,  AV13WFRstDsc,  AV14WFRstType,  AV16WFRstValue, out  GXt_int1) ;
			AV8WFError = GXt_int1;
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
			AV18restrictionDefinition = "";
			AV17WFUsrCod = "";
			AV14WFRstType = "";
			AV16WFRstValue = new string [100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV16WFRstValue[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
		}

	}

	/// <summary>
	/// Adds up, for the weekday of a date, the time covered by each matching work schedule of a
	/// calendar. An empty schedule collection gives 0.
	/// </summary>
	public class pwfworkdayduration : GXProcedure
	{
		private short AV23day ;
		private int AV25GXV1 ;
		private long AV16workDayDuration ;
		private long GXt_int1 ;
		private DateTime AV21date ;
		private SdtWFSDTCalendar AV18calendar ;
		private SdtWFSDTCalendar_WorkSchedule AV22workday ;
		private long aP2_workDayDuration ;
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return  _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				}
				return  _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return  _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "." ;
				return string.Empty ;
			}
		}

		public pwfworkdayduration( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfworkdayduration( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( DateTime aP0_date ,
							 SdtWFSDTCalendar aP1_calendar ,
							 out long aP2_workDayDuration )
		{
			this.AV21date = aP0_date;
			this.AV18calendar = aP1_calendar;
			this.AV16workDayDuration = 0 ;
			initialize();
			ExecutePrivate();
			aP2_workDayDuration=this.AV16workDayDuration;
		}

		public long executeUdp( DateTime aP0_date ,
								SdtWFSDTCalendar aP1_calendar )
		{
			execute(aP0_date, aP1_calendar, out aP2_workDayDuration);
			return AV16workDayDuration ;
		}

		public void executeSubmit( DateTime aP0_date ,
								   SdtWFSDTCalendar aP1_calendar ,
								   out long aP2_workDayDuration )
		{
			this.AV21date = aP0_date;
			this.AV18calendar = aP1_calendar;
			this.AV16workDayDuration = 0 ;
			SubmitImpl();
			aP2_workDayDuration=this.AV16workDayDuration;
		}

		protected override void ExecutePrivate( )
		{
			AV16workDayDuration = 0;
			// Weekday number of the date, compared with each schedule's begin and end day.
			AV23day = (short)(DateTimeUtil.Dow( AV21date));
			AV25GXV1 = 1;
			// The schedule collection is 1-based, so the index runs from 1 to Count.
			while ( AV25GXV1 <= AV18calendar.gxTpr_Workschedules.Count )
			{
				AV22workday = ((SdtWFSDTCalendar_WorkSchedule)AV18calendar.gxTpr_Workschedules.Item(AV25GXV1));
				// Schedule that starts and ends on this day: the span from hourbegin to hourend is
				// added.
				if ( AV22workday.gxTpr_Daybegin == AV23day )
				{
					if ( AV22workday.gxTpr_Dayend == AV23day )
					{
						GXt_int1 = AV16workDayDuration;
						new pwftimediff(context ).execute(  AV22workday.gxTpr_Hourend,  AV22workday.gxTpr_Hourbegin, out  GXt_int1) ;
						AV16workDayDuration = (long)(AV16workDayDuration+GXt_int1);
					}
					else
					{
						GXt_int1 = AV16workDayDuration;
						// Schedule that starts today but ends on another day: the time from
						// hourbegin up to "23:59:59" is added. For example, begin day 2 at 09:00
						// counts 09:00 to 23:59:59 on day 2.
						new pwftimediff(context ).execute(  "23:59:59",  AV22workday.gxTpr_Hourbegin, out  GXt_int1) ;
						AV16workDayDuration = (long)(AV16workDayDuration+GXt_int1);
					}
				}
				else
				{
					if ( AV22workday.gxTpr_Dayend == AV23day )
					{
						GXt_int1 = AV16workDayDuration;
						// Schedule that ends today but started on another day: the time from
						// "00:00:00" to hourend is added. A schedule whose begin and end days both
						// differ from today adds nothing, even if today falls between them.
						new pwftimediff(context ).execute(  AV22workday.gxTpr_Hourend,  "00:00:00", out  GXt_int1) ;
						AV16workDayDuration = (long)(AV16workDayDuration+GXt_int1);
					}
				}
				AV25GXV1 = (int)(AV25GXV1+1);
			}
			cleanup();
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
			// Placeholder value. ExecutePrivate replaces it with each item from the collection.
			AV22workday = new SdtWFSDTCalendar_WorkSchedule(context);
		}

	}

	/// <summary>
	/// Returns the display options offered for a data element type: always "default", plus one
	/// type-specific option.
	/// </summary>
	public class pwfdfgetelemdsp : GXProcedure
	{
		private string AV9ElemType ;
		private GxSimpleCollection<string> AV8dspItems ;
		private GxSimpleCollection<string> aP1_dspItems ;
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return  _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				}
				return  _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return  _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "." ;
				return string.Empty ;
			}
		}

		public pwfdfgetelemdsp( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfdfgetelemdsp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ElemType ,
							 out GxSimpleCollection<string> aP1_dspItems )
		{
			this.AV9ElemType = aP0_ElemType;
			this.AV8dspItems = new GxSimpleCollection<string>() ;
			initialize();
			ExecutePrivate();
			aP1_dspItems=this.AV8dspItems;
		}

		public GxSimpleCollection<string> executeUdp( string aP0_ElemType )
		{
			execute(aP0_ElemType, out aP1_dspItems);
			return AV8dspItems ;
		}

		public void executeSubmit( string aP0_ElemType ,
								   out GxSimpleCollection<string> aP1_dspItems )
		{
			this.AV9ElemType = aP0_ElemType;
			this.AV8dspItems = new GxSimpleCollection<string>() ;
			SubmitImpl();
			aP1_dspItems=this.AV8dspItems;
		}

		/// <summary>
		/// Exactly one extra entry is added for "character", "date", "enum", "numeric" or
		/// "boolean". Any other type, including an empty string, gets only "default".
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV8dspItems.Add("default", 0);
			if ( StringUtil.StrCmp(AV9ElemType, "character") == 0 )
			{
				AV8dspItems.Add("textarea", 0);
			}
			else if ( StringUtil.StrCmp(AV9ElemType, "date") == 0 )
			{
				AV8dspItems.Add("datenopicker", 0);
			}
			else if ( StringUtil.StrCmp(AV9ElemType, "enum") == 0 )
			{
				AV8dspItems.Add("radio", 0);
			}
			else if ( StringUtil.StrCmp(AV9ElemType, "numeric") == 0 )
			{
				AV8dspItems.Add("inplaceedit", 0);
			}
			else if ( StringUtil.StrCmp(AV9ElemType, "boolean") == 0 )
			{
				AV8dspItems.Add("switch", 0);
			}
			cleanup();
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
			// Replaces the collection that execute created, so the items added by ExecutePrivate
			// go into this new instance.
			AV8dspItems = new GxSimpleCollection<string>();
		}

	}

}
