/*
 * Builds a calendar SDT for one calendar id from four queries: the calendar row, its work
 * schedules, its recurring holidays and its fixed-date holidays. pwfloadcalendar__default holds
 * the SQL, binds the id parameter and copies columns into one-element buffers. pwfloadcalendar
 * passes those buffers to DataStoreProvider, runs each cursor by index and copies every row from
 * the buffers into SDT items. Recurring holidays, stored as month and day, become their next
 * occurrence on or after today. When no calendar row matches, the caller gets the freshly created
 * SDT with no schedules or holidays.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	/// <summary>
	/// Loads a calendar structure from database and returns calendar sdt.
	/// </summary>
	public class pwfloadcalendar : GXProcedure
	{
		/// <summary>
		/// Configuration values are read on first use and cached in static fields for the life of
		/// the process; null means not yet read.
		/// </summary>
		static private string _GXflowDataStore=null;
		static private string _GXflowDBSchema=null;
		static private string _GXFlowDeclareRI=null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// A configured schema yields a dotted prefix, for example "wf" gives "wf."; otherwise the
		/// prefix is empty.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!= String.Empty)
					return GXflowDBSchema+".";
				else
					return String.Empty;
			}
		}

		/// <summary>
		/// Standalone use owns its context and its connections. It looks up both the GAM store and
		/// the GXflow store, which is named by GXflowDataStore or is Default when that setting is
		/// unset.
		/// </summary>
		public pwfloadcalendar( )
		{
			context = (IGxContext)(new GxContext( ));
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested use shares the caller's context; cleanup leaves its connections open.
		/// </summary>
		public pwfloadcalendar( IGxContext context )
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
		/// The SDT is created before initialize, so executePrivate only sets and appends to it, and
		/// that same object is handed back.
		/// </summary>
		public void execute( short aP0_WFCalId ,
				 out SdtWFSDTCalendar aP1_calendar )
		{
			this.AV8WFCalId = aP0_WFCalId;
			this.AV9calendar = new SdtWFSDTCalendar(context) ;
			initialize();
			executePrivate();
			aP1_calendar=this.AV9calendar;
		}

		public SdtWFSDTCalendar executeUdp( short aP0_WFCalId )
		{
			this.AV8WFCalId = aP0_WFCalId;
			this.AV9calendar = new SdtWFSDTCalendar(context) ;
			initialize();
			executePrivate();
			aP1_calendar=this.AV9calendar;
			return AV9calendar ;
		}

		/// <summary>
		/// Queues the load on the thread pool, using a separate instance with its own context and
		/// SDT, and returns at once.
		/// </summary>
		public void executeSubmit( short aP0_WFCalId ,
								   out SdtWFSDTCalendar aP1_calendar )
		{
			pwfloadcalendar objpwfloadcalendar;
			objpwfloadcalendar = new pwfloadcalendar();
			objpwfloadcalendar.AV8WFCalId = aP0_WFCalId;
			objpwfloadcalendar.AV9calendar = new SdtWFSDTCalendar(context) ;
			objpwfloadcalendar.context.SetSubmitInitialConfig(context);
			objpwfloadcalendar.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpwfloadcalendar));
			aP1_calendar=this.AV9calendar;
		}

		/// <summary>
		/// Failures on the pool thread are written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pwfloadcalendar)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		/// <summary>
		/// Cursor indexes 0 to 3 match the order of the buffer sets in initialize and of the
		/// definitions in cursorDefinitions; each inner cursor is closed before the next one runs.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P007O2 */
			pr_default.execute(0, new Object[] {AV8WFCalId});
			// Loops until the cursor reports status 101. The break at the bottom stops after the
			// first calendar row, so at most one calendar is loaded.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Row values are taken from slot 0 of the buffers that getResults filled for the
				// current row.
				A432WFCalId = P007O2_A432WFCalId[0];
				A466WFCalName = P007O2_A466WFCalName[0];
				n466WFCalName = P007O2_n466WFCalName[0];
				A467WFCalDsc = P007O2_A467WFCalDsc[0];
				n467WFCalDsc = P007O2_n467WFCalDsc[0];
				AV9calendar.gxTpr_Id = A432WFCalId;
				AV9calendar.gxTpr_Name = A466WFCalName;
				AV9calendar.gxTpr_Description = A467WFCalDsc;
				/* Using cursor P007O3 */
				pr_default.execute(1, new Object[] {A432WFCalId});
				// Schedules are appended in query order: day begin, hour begin, then day end.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A469WFWrkHourEnd = P007O3_A469WFWrkHourEnd[0];
					A463WFWrkDayEnd = P007O3_A463WFWrkDayEnd[0];
					A468WFWrkHourBegin = P007O3_A468WFWrkHourBegin[0];
					A462WFWrkDayBegin = P007O3_A462WFWrkDayBegin[0];
					AV10worksch = new SdtWFSDTCalendar_WorkSchedule(context);
					AV10worksch.gxTpr_Daybegin = A462WFWrkDayBegin;
					AV10worksch.gxTpr_Hourbegin = A468WFWrkHourBegin;
					AV10worksch.gxTpr_Dayend = A463WFWrkDayEnd;
					AV10worksch.gxTpr_Hourend = A469WFWrkHourEnd;
					AV9calendar.gxTpr_Workschedules.Add(AV10worksch, 0);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				/* Using cursor P007O4 */
				pr_default.execute(2, new Object[] {A432WFCalId});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A464WFHolDay = P007O4_A464WFHolDay[0];
					A465WFHolMonth = P007O4_A465WFHolMonth[0];
					AV11holiday = new SdtWFSDTCalendar_Holiday(context);
					AV11holiday.gxTpr_Month = A465WFHolMonth;
					AV11holiday.gxTpr_Day = A464WFHolDay;
					// Starts from 01/01/2000, parsed with the language's date format; day and
					// month are both 01, so the text reads the same in month-first and day-first
					// formats.
					AV12date = context.localUtil.CToD( "01/01/2000", DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
					// Example: month 7, day 4. Adding 6 months reaches 1 July of the base year,
					// adding 3 days reaches 4 July, and the year shift below moves it into the
					// current year.
					AV12date = DateTimeUtil.AddMth( AV12date, A465WFHolMonth-1);
					// The day is added as an offset rather than set, so a day past the month's end
					// spills over; for example month 4, day 31 lands on 1 May.
					AV12date = DateTimeUtil.DAdd( AV12date, A464WFHolDay-1);
					AV12date = DateTimeUtil.AddYr( AV12date, DateTimeUtil.Year( Gx_date)-2000);
					// Only dates strictly before today move to next year, so a holiday falling
					// today stays in the current year.
					if ( AV12date < Gx_date )
					{
						AV12date = DateTimeUtil.AddYr( AV12date, 1);
					}
					AV11holiday.gxTpr_Date = AV12date;
					AV9calendar.gxTpr_Holidays.Add(AV11holiday, 0);
					pr_default.readNext(2);
				}
				pr_default.close(2);
				/* Using cursor P007O5 */
				pr_default.execute(3, new Object[] {A432WFCalId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A461WFHolDate = P007O5_A461WFHolDate[0];
					AV11holiday = new SdtWFSDTCalendar_Holiday(context);
					AV11holiday.gxTpr_Date = A461WFHolDate;
					AV9calendar.gxTpr_Holidays.Add(AV11holiday, 0);
					pr_default.readNext(3);
				}
				pr_default.close(3);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Cursor 0 is closed whether the loop ended by the break or because no row matched.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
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
			P007O2_A432WFCalId = new short[1] ;
			P007O2_A466WFCalName = new string[] {""} ;
			P007O2_n466WFCalName = new bool[] {false} ;
			P007O2_A467WFCalDsc = new string[] {""} ;
			P007O2_n467WFCalDsc = new bool[] {false} ;
			A466WFCalName = "";
			A467WFCalDsc = "";
			P007O3_A432WFCalId = new short[1] ;
			P007O3_A469WFWrkHourEnd = new string[] {""} ;
			P007O3_A463WFWrkDayEnd = new short[1] ;
			P007O3_A468WFWrkHourBegin = new string[] {""} ;
			P007O3_A462WFWrkDayBegin = new short[1] ;
			A469WFWrkHourEnd = "";
			A468WFWrkHourBegin = "";
			AV10worksch = new SdtWFSDTCalendar_WorkSchedule(context);
			P007O4_A432WFCalId = new short[1] ;
			P007O4_A464WFHolDay = new short[1] ;
			P007O4_A465WFHolMonth = new short[1] ;
			AV11holiday = new SdtWFSDTCalendar_Holiday(context);
			AV12date = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			P007O5_A432WFCalId = new short[1] ;
			P007O5_A461WFHolDate = new DateTime[] {DateTime.MinValue} ;
			A461WFHolDate = DateTime.MinValue;
			// Each inner array lists one cursor's buffers in the order getResults fills them; the
			// provider hands them back as buf.
			pr_default = new DataStoreProvider(context, new pwfloadcalendar__default(),
				new Object[][] {
					new Object[] {P007O2_A432WFCalId, P007O2_A466WFCalName, P007O2_n466WFCalName, P007O2_A467WFCalDsc, P007O2_n467WFCalDsc}
					, new Object[] {P007O3_A432WFCalId, P007O3_A469WFWrkHourEnd, P007O3_A463WFWrkDayEnd, P007O3_A468WFWrkHourBegin, P007O3_A462WFWrkDayBegin}
					, new Object[] {P007O4_A432WFCalId, P007O4_A464WFHolDay, P007O4_A465WFHolMonth}
					, new Object[] {P007O5_A432WFCalId, P007O5_A461WFHolDate}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// Today's date, read once per run, is the reference for moving recurring holidays into
			// next year.
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV8WFCalId ;
		private short A432WFCalId ;
		private short A463WFWrkDayEnd ;
		private short A462WFWrkDayBegin ;
		private short A464WFHolDay ;
		private short A465WFHolMonth ;
		private string scmdbuf ;
		private string A466WFCalName ;
		private string A467WFCalDsc ;
		private string A469WFWrkHourEnd ;
		private string A468WFWrkHourBegin ;
		private DateTime AV12date ;
		private DateTime Gx_date ;
		private DateTime A461WFHolDate ;
		private bool n466WFCalName ;
		private bool n467WFCalDsc ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private short[] P007O2_A432WFCalId ;
		private string[] P007O2_A466WFCalName ;
		private bool[] P007O2_n466WFCalName ;
		private string[] P007O2_A467WFCalDsc ;
		private bool[] P007O2_n467WFCalDsc ;
		private short[] P007O3_A432WFCalId ;
		private string[] P007O3_A469WFWrkHourEnd ;
		private short[] P007O3_A463WFWrkDayEnd ;
		private string[] P007O3_A468WFWrkHourBegin ;
		private short[] P007O3_A462WFWrkDayBegin ;
		private short[] P007O4_A432WFCalId ;
		private short[] P007O4_A464WFHolDay ;
		private short[] P007O4_A465WFHolMonth ;
		private short[] P007O5_A432WFCalId ;
		private DateTime[] P007O5_A461WFHolDate ;
		private SdtWFSDTCalendar aP1_calendar ;
		private SdtWFSDTCalendar AV9calendar ;
		private SdtWFSDTCalendar_WorkSchedule AV10worksch ;
		private SdtWFSDTCalendar_Holiday AV11holiday ;
	}

	/// <summary>
	/// Supplies the four SQL statements, binds their single calendar id parameter, and copies
	/// result columns into the buffers that pwfloadcalendar reads.
	/// </summary>
	public class pwfloadcalendar__default : DataStoreHelperBase, IDataStoreHelper
	{
		static private string _GXflowDataStore=null;
		static private string _GXflowDBSchema=null;
		static private string _GXFlowDeclareRI=null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!= String.Empty)
					return GXflowDBSchema+".";
				else
					return String.Empty;
			}
		}
		/// <summary>
		/// Names the data store these cursors run on: the GXflowDataStore setting, or Default.
		/// </summary>
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Definitions are static and built on the first getCursors call, so the schema prefix
		/// baked into the SQL stays fixed for the process from then on.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Positions 0 to 3 match the buffer sets given in pwfloadcalendar.initialize.
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]),
				new ForEachCursor(def[1]),
				new ForEachCursor(def[2]),
				new ForEachCursor(def[3])};
		}

		private void cursorDefinitions()
		{
			// Null means the definitions have not been built yet.
			if ( def == null )
			{
				 Object[] prmP007O2;
				 prmP007O2 = new Object[] {
				 new Object[] {"@AV8WFCalId",SqlDbType.SmallInt,4,0}
				 } ;
				 Object[] prmP007O3;
				 prmP007O3 = new Object[] {
				 new Object[] {"@WFCalId",SqlDbType.SmallInt,4,0}
				 } ;
				 Object[] prmP007O4;
				 prmP007O4 = new Object[] {
				 new Object[] {"@WFCalId",SqlDbType.SmallInt,4,0}
				 } ;
				 Object[] prmP007O5;
				 prmP007O5 = new Object[] {
				 new Object[] {"@WFCalId",SqlDbType.SmallInt,4,0}
				 } ;
				 // Every query filters on WFCalId, prefixes its table with the optional schema,
				 // and uses the SQL Server NOLOCK hint, which reads without taking shared locks.
				 def= new CursorDef[] {
					new CursorDef("P007O2", "SELECT [WFCalId], [WFCalName], [WFCalDsc] FROM " + GXflowDBSchemaPrefix + "[WFCalendars] WITH (NOLOCK) WHERE [WFCalId] = @AV8WFCalId ORDER BY [WFCalId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP007O2,1,1,true,true )
					,new CursorDef("P007O3", "SELECT [WFCalId], [WFWrkHourEnd], [WFWrkDayEnd], [WFWrkHourBegin], [WFWrkDayBegin] FROM " + GXflowDBSchemaPrefix + "[WFWork] WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ORDER BY [WFCalId], [WFWrkDayBegin], [WFWrkHourBegin], [WFWrkDayEnd] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP007O3,100,1,false,false )
					,new CursorDef("P007O4", "SELECT [WFCalId], [WFHolDay], [WFHolMonth] FROM " + GXflowDBSchemaPrefix + "[WFHolidays] WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ORDER BY [WFCalId], [WFHolMonth], [WFHolDay] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP007O4,100,2,false,false )
					,new CursorDef("P007O5", "SELECT [WFCalId], [WFHolDate] FROM " + GXflowDBSchemaPrefix + "[WFFHolidays] WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ORDER BY [WFCalId], [WFHolDate] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP007O5,100,0,false,false )
				};
			}
		}

		/// <summary>
		/// Column ordinals are 1-based and buffer slots 0-based. Strings are read with maximum
		/// lengths of 100 for the name, 254 for the description and 8 for the hour fields. wasNull
		/// records whether the column just read was null.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 254);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 8);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 8);
						((short[]) buf[4])[0] = rslt.getShort(5);
						return;
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						return;
			}
		}

		/// <summary>
		/// Every cursor takes one SmallInt parameter, the calendar id, passed as a short in
		/// parms[0].
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (short)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (short)parms[0]);
						return;
					case 2 :
						stmt.SetParameter(1, (short)parms[0]);
						return;
					case 3 :
						stmt.SetParameter(1, (short)parms[0]);
						return;
			}
		}

	}

}
