/*
 * Takes a date and a language code and inserts one row into each of four time tables: year, month,
 * year-month pair and day. The caller's arguments are copied into fields, initialize builds a
 * DataStoreProvider over pdwfloadtime__default, and executePrivate computes the column values and
 * runs the four INSERT cursors in a fixed order. After each insert, context.Gx_err and Gx_emsg are
 * overwritten, so after the run they reflect only the last insert. pdwfloadtime__default supplies
 * the SQL text and binds each cursor's parameters by position. cleanup commits the data stores and
 * closes connections only when this object created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	public class pdwfloadtime : GXProcedure
	{
		private string GXflowDataStore
		{
			get {
				// The backing field is static, so the configuration is read at most once per
				// process and shared by every instance; a missing key falls back to "Default".
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
					// An unconfigured schema becomes the empty string, which makes
					// GXflowDBSchemaPrefix add nothing.
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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
				// A schema "WF" yields "WF.", so the SQL targets "WF.DWFYear"; an empty schema
				// leaves table names unqualified.
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		
		/// <summary>
		/// Standalone entry: builds a fresh context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections.
		/// </summary>
		public pdwfloadtime( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}
		
		/// <summary>
		/// Runs inside a caller's context; IsMain = false leaves the connections open for that
		/// caller.
		/// </summary>
		public pdwfloadtime( IGxContext context )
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
		/// executePrivate never assigns AV11Fecha or AV13WFLngId, so the ref arguments come back
		/// with the values passed in.
		/// </summary>
		public void execute( ref DateTime aP0_Fecha ,
		                     ref string aP1_WFLngId )
		{
			this.AV11Fecha = aP0_Fecha;
			this.AV13WFLngId = aP1_WFLngId;
			initialize();
			executePrivate();
			aP0_Fecha=this.AV11Fecha;
			aP1_WFLngId=this.AV13WFLngId;
		}
		
		/// <summary>
		/// Variant taking only the date; it returns whatever AV13WFLngId holds after the run.
		/// </summary>
		public string executeUdp( ref DateTime aP0_Fecha )
		{
			this.AV11Fecha = aP0_Fecha;
			this.AV13WFLngId = aP1_WFLngId;
			initialize();
			executePrivate();
			aP0_Fecha=this.AV11Fecha;
			aP1_WFLngId=this.AV13WFLngId;
			return AV13WFLngId ;
		}
		
		public void executeSubmit( ref DateTime aP0_Fecha ,
		                           ref string aP1_WFLngId )
		{
			pdwfloadtime objpdwfloadtime;
			// The queued work gets its own instance and context, configured from this one's, so it
			// does not share state with the caller.
			objpdwfloadtime = new pdwfloadtime();
			objpdwfloadtime.AV11Fecha = aP0_Fecha;
			objpdwfloadtime.AV13WFLngId = aP1_WFLngId;
			objpdwfloadtime.context.SetSubmitInitialConfig(context);
			objpdwfloadtime.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpdwfloadtime);
			// These values come from this object's fields, not from the queued instance, which may
			// still be running.
			aP0_Fecha=this.AV11Fecha;
			aP1_WFLngId=this.AV13WFLngId;
		}
		
		/// <summary>
		/// Thread-pool callback; an exception is written to the event log before being rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdwfloadtime)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr" , e);
				throw e;
			}
		}
		
		void executePrivate( )
		{
			A215DWFYearId = (short)(GeneXus.Utils.DateTimeUtil.Year( AV11Fecha));
			// The year is rendered as text right-aligned in a width of 4, which matches the
			// Char(4) column.
			A270DWFYearDsc = StringUtil.Str( (decimal)(A215DWFYearId), 4, 0);
			/* Using cursor P00CR2 */
			pr_default.execute(0, new Object[] {A215DWFYearId, A270DWFYearDsc});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("DWFYear") ;
			// A status of 1 sets Gx_err to 1 with the GXM_noupdate message; any other status
			// resets both, and the next insert overwrites them again.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A216DWFMonthId = (short)(GeneXus.Utils.DateTimeUtil.Month( AV11Fecha));
			// Each language code is compared against the translated message for that code. If none
			// of the four matches, A269DWMonthDsc keeps the empty value set in initialize.
			if ( StringUtil.StrCmp(AV13WFLngId, context.GetMessage( "spa", "")) == 0 )
			{
				A269DWMonthDsc = DateTimeUtil.CMonth( AV11Fecha, context.GetMessage( "spa", ""));
			}
			else
			{
				if ( StringUtil.StrCmp(AV13WFLngId, context.GetMessage( "eng", "")) == 0 )
				{
					A269DWMonthDsc = DateTimeUtil.CMonth( AV11Fecha, context.GetMessage( "eng", ""));
				}
				else
				{
					if ( StringUtil.StrCmp(AV13WFLngId, context.GetMessage( "ita", "")) == 0 )
					{
						A269DWMonthDsc = DateTimeUtil.CMonth( AV11Fecha, context.GetMessage( "ita", ""));
					}
					else
					{
						if ( StringUtil.StrCmp(AV13WFLngId, context.GetMessage( "por", "")) == 0 )
						{
							A269DWMonthDsc = DateTimeUtil.CMonth( AV11Fecha, context.GetMessage( "por", ""));
						}
					}
				}
			}
			/* Using cursor P00CR3 */
			pr_default.execute(1, new Object[] {A216DWFMonthId, A269DWMonthDsc});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("DWFMonth") ;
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
			// Year and month are recomputed from the same date, so they equal the values already
			// used by the first two inserts.
			A215DWFYearId = (short)(GeneXus.Utils.DateTimeUtil.Year( AV11Fecha));
			A216DWFMonthId = (short)(GeneXus.Utils.DateTimeUtil.Month( AV11Fecha));
			/* Using cursor P00CR4 */
			pr_default.execute(2, new Object[] {A215DWFYearId, A216DWFMonthId});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("DWFYearMonth") ;
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			AV10dd = (short)(GeneXus.Utils.DateTimeUtil.Day( AV11Fecha));
			AV12mm = (short)(GeneXus.Utils.DateTimeUtil.Month( AV11Fecha));
			AV8aa = (short)(GeneXus.Utils.DateTimeUtil.Year( AV11Fecha));
			A215DWFYearId = AV8aa;
			A216DWFMonthId = AV12mm;
			A217DWFDayId = AV10dd;
			// Spanish, Italian and Portuguese put the day first and English puts the month first,
			// with the GXWF_/ message as separator. For day 7 and month 3, the Spanish order is "
			// 7", separator, " 3", separator, then the four-character year; English swaps the
			// first two parts. An unmatched language leaves the empty value from initialize.
			if ( StringUtil.StrCmp(AV13WFLngId, context.GetMessage( "spa", "")) == 0 )
			{
				A218DWFYearMonthDay = StringUtil.Str( (decimal)(AV10dd), 2, 0) + context.GetMessage( "GXWF_/", "") + StringUtil.Str( (decimal)(AV12mm), 2, 0) + context.GetMessage( "GXWF_/", "") + StringUtil.Str( (decimal)(AV8aa), 4, 0);
			}
			else
			{
				if ( StringUtil.StrCmp(AV13WFLngId, context.GetMessage( "eng", "")) == 0 )
				{
					A218DWFYearMonthDay = StringUtil.Str( (decimal)(AV12mm), 2, 0) + context.GetMessage( "GXWF_/", "") + StringUtil.Str( (decimal)(AV10dd), 2, 0) + context.GetMessage( "GXWF_/", "") + StringUtil.Str( (decimal)(AV8aa), 4, 0);
				}
				else
				{
					if ( StringUtil.StrCmp(AV13WFLngId, context.GetMessage( "ita", "")) == 0 )
					{
						A218DWFYearMonthDay = StringUtil.Str( (decimal)(AV10dd), 2, 0) + context.GetMessage( "GXWF_/", "") + StringUtil.Str( (decimal)(AV12mm), 2, 0) + context.GetMessage( "GXWF_/", "") + StringUtil.Str( (decimal)(AV8aa), 4, 0);
					}
					else
					{
						if ( StringUtil.StrCmp(AV13WFLngId, context.GetMessage( "por", "")) == 0 )
						{
							A218DWFYearMonthDay = StringUtil.Str( (decimal)(AV10dd), 2, 0) + context.GetMessage( "GXWF_/", "") + StringUtil.Str( (decimal)(AV12mm), 2, 0) + context.GetMessage( "GXWF_/", "") + StringUtil.Str( (decimal)(AV8aa), 4, 0);
						}
					}
				}
			}
			// The day-of-week number is bound as a length-1 SmallInt in cursor 3.
			A219DWFDayWeekId = (short)(GeneXus.Utils.DateTimeUtil.Dow( AV11Fecha));
			/* Using cursor P00CR5 */
			pr_default.execute(3, new Object[] {A215DWFYearId, A216DWFMonthId, A217DWFDayId, A218DWFYearMonthDay, A219DWFDayWeekId});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("DWFDay") ;
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Commits here, so both execute and the queued path in executeSubmit commit their own
			// inserts.
			cleanup();
		}
		
		public override void cleanup( )
		{
			 // All four inserts are committed together; connections are then closed only for a
			 // standalone instance.
			 context.CommitDataStores( "PDWFLoadTime");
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
		/// Must run before executePrivate. It creates the provider with one empty buffer per
		/// cursor, because none of the four cursors returns rows.
		/// </summary>
		public override void initialize( )
		{
			A270DWFYearDsc = "";
			Gx_emsg = "";
			A269DWMonthDsc = "";
			A218DWFYearMonthDay = "";
			pr_default = new DataStoreProvider(context, new pdwfloadtime__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		short AV10dd ;
		short AV12mm ;
		short AV8aa ;
		short A215DWFYearId ;
		short A216DWFMonthId ;
		short A217DWFDayId ;
		short A219DWFDayWeekId ;
		int GX_INS38 ;
		int GX_INS26 ;
		int GX_INS39 ;
		int GX_INS22 ;
		string AV13WFLngId ;
		string A270DWFYearDsc ;
		string Gx_emsg ;
		string A269DWMonthDsc ;
		string A218DWFYearMonthDay ;
		DateTime AV11Fecha ;
		GeneXus.Data.IGxDataStore dsGAM ;
		GeneXus.Data.IGxDataStore dsDefault ;
		DateTime aP0_Fecha ;
		string aP1_WFLngId ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Static caches shared by every instance of this class, filled lazily by the properties
		/// above.
		/// </summary>
		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
	}
	/// <summary>
	/// Supplies the INSERT statements and parameter binding used by the provider built in
	/// pdwfloadtime.initialize.
	/// </summary>
	public class pdwfloadtime__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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

		/// <summary>
		/// The array order fixes the cursor numbers 0 to 3 that executePrivate passes to
		/// pr_default.execute.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Built on the first call and kept statically, so the schema prefix is captured once and
		/// later configuration changes are not seen.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00CR2;
				 // Each descriptor gives name, DB2 type, length and decimals, in the same order as
				 // the ? placeholders of its statement.
				 prmP00CR2 = new Object[] {
					new Object[] {"DWFYearId",DB2Type.SmallInt,4,0} ,
					new Object[] {"DWFYearDsc",DB2Type.Char,4,0}
				 };
				 Object[] prmP00CR3;
				 prmP00CR3 = new Object[] {
					new Object[] {"DWFMonthId",DB2Type.SmallInt,2,0} ,
					new Object[] {"DWMonthDsc",DB2Type.Char,20,0}
				 };
				 Object[] prmP00CR4;
				 prmP00CR4 = new Object[] {
					new Object[] {"DWFYearId",DB2Type.SmallInt,4,0} ,
					new Object[] {"DWFMonthId",DB2Type.SmallInt,2,0}
				 };
				 Object[] prmP00CR5;
				 prmP00CR5 = new Object[] {
					new Object[] {"DWFYearId",DB2Type.SmallInt,4,0} ,
					new Object[] {"DWFMonthId",DB2Type.SmallInt,2,0} ,
					new Object[] {"DWFDayId",DB2Type.SmallInt,2,0} ,
					new Object[] {"DWFYearMonthDay",DB2Type.Char,20,0} ,
					new Object[] {"DWFDayWeekId",DB2Type.SmallInt,1,0}
				 };
				 def = new CursorDef[] {
						new CursorDef("P00CR2", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFYear(DWFYearId, DWFYearDsc) VALUES(?, ?)", GxErrorMask.GX_NOMASK,prmP00CR2)
						,new CursorDef("P00CR3", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFMonth(DWFMonthId, DWMonthDsc) VALUES(?, ?)", GxErrorMask.GX_NOMASK,prmP00CR3)
						,new CursorDef("P00CR4", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFYearMonth(DWFYearId, DWFMonthId, DWFYearMonthDsc) VALUES(?, ?, '')", GxErrorMask.GX_NOMASK,prmP00CR4)
						,new CursorDef("P00CR5", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFDay(DWFYearId, DWFMonthId, DWFDayId, DWFYearMonthDay, DWFDayWeekId) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00CR5)
					};
			}
		}
		
		/// <summary>
		/// Empty because every cursor here is an insert with nothing to read back.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}
		
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// Binding is positional and 1-based, and each cast must match the object types that
			// executePrivate places in its parameter arrays: short for ids and the day of week,
			// string for descriptions.
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 1 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 2 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						return;
					case 3 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						return;
			}
		}
		/// <summary>
		/// Separate static caches from those in pdwfloadtime, filled from the same configuration
		/// keys.
		/// </summary>
		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
	}

}
