/*
 * Builds a calendar structure for one calendar id from the workflow database and returns it
 * through an out parameter. execute stores the id and runs initialize, which binds four cursors to
 * one-element read buffers. ExecutePrivate then walks the calendar cursor. For each row found it
 * runs three nested cursors, for work schedules, day-and-month holidays and fixed-date holidays,
 * and appends each of their rows to the calendar's collections. Day-and-month holidays become
 * their next date on or after today. If no calendar row matches, the returned object keeps its
 * freshly constructed values.
 */
using GeneXus.Programs.genexusapisql;
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GXflow.Data;
namespace GXflow.Programs {
	public class pwfloadcalendar : GXProcedure
	{
		/// <summary>
		/// Calendar id passed by the caller; it is the only parameter given to cursor 0.
		/// </summary>
		private short AV8WFCalId ;
		private short A432WFCalId ;
		private short A463WFWrkDayEnd ;
		private short A462WFWrkDayBegin ;
		private short A464WFHolDay ;
		private short A465WFHolMonth ;
		private string A469WFWrkHourEnd ;
		private string A468WFWrkHourBegin ;
		/// <summary>
		/// Scratch date used to turn a holiday's month and day into a concrete date; Gx_date holds
		/// today's date from the context and is the reference for that conversion.
		/// </summary>
		private DateTime AV12date ;
		private DateTime Gx_date ;
		private DateTime A461WFHolDate ;
		private bool n466WFCalName ;
		private bool n467WFCalDsc ;
		private string A466WFCalName ;
		private string A467WFCalDsc ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtWFSDTCalendar AV9calendar ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that pr_default fills on each execute and readNext; the groups
		/// P007O2 to P007O5 belong to cursors 0 to 3 in the order they are handed to the
		/// DataStoreProvider in initialize.
		/// </summary>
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
		private SdtWFSDTCalendar_WorkSchedule AV10worksch ;
		private short[] P007O4_A432WFCalId ;
		private short[] P007O4_A464WFHolDay ;
		private short[] P007O4_A465WFHolMonth ;
		private SdtWFSDTCalendar_Holiday AV11holiday ;
		private short[] P007O5_A432WFCalId ;
		private DateTime[] P007O5_A461WFHolDate ;
		private SdtWFSDTCalendar aP1_calendar ;

		/// <summary>
		/// Configuration values are cached in static fields shared by every instance, and the
		/// lookup runs only while the field is null; a missing key falls back to "Default" for the
		/// data store and to empty for the schema and declare-RI values.
		/// </summary>
		private static string _GXflowDataStore=null;
		private string GXflowDataStore { get {
			if (_GXflowDataStore==null && !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default";
			return _GXflowDataStore; } }
		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema { get {
			if (_GXflowDBSchema==null && !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="";
			return _GXflowDBSchema; } }
		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI { get {
			if (_GXFlowDeclareRI==null && !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
			return _GXFlowDeclareRI; } }

		/// <summary>
		/// Yields the schema followed by a dot, e.g. "WF" becomes "WF.", or an empty string when no
		/// schema is configured.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty) return GXflowDBSchema+"."; else return string.Empty;
			}
		}

		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores, and IsMain true
		/// makes cleanup close the connections when the run ends.
		/// </summary>
		public pwfloadcalendar( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and its data stores; IsMain false leaves the
		/// caller's connections open at cleanup.
		/// </summary>
		public pwfloadcalendar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates the cursor buffers and
		/// pr_default; it also puts a new calendar object in AV9calendar, and that instance is the
		/// one filled and returned.
		/// </summary>
		public void execute( short aP0_WFCalId ,
							 out SdtWFSDTCalendar aP1_calendar )
		{
			this.AV8WFCalId = aP0_WFCalId;
			this.AV9calendar = new SdtWFSDTCalendar(context) ;
			initialize();
			ExecutePrivate();
			aP1_calendar=this.AV9calendar;
		}

		/// <summary>
		/// Function-style wrapper over execute; the out value lands in the aP1_calendar field and
		/// the same object is returned.
		/// </summary>
		public SdtWFSDTCalendar executeUdp( short aP0_WFCalId )
		{
			execute(aP0_WFCalId, out aP1_calendar);
			return AV9calendar ;
		}

		/// <summary>
		/// Stores the id and a fresh calendar, runs SubmitImpl, and hands back whatever AV9calendar
		/// holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( short aP0_WFCalId ,
								   out SdtWFSDTCalendar aP1_calendar )
		{
			this.AV8WFCalId = aP0_WFCalId;
			this.AV9calendar = new SdtWFSDTCalendar(context) ;
			SubmitImpl();
			aP1_calendar=this.AV9calendar;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P007O2 */
			pr_default.execute(0, new Object[] {AV8WFCalId});
			// Loops until the cursor status is 101, the end value every loop here checks; each
			// pass copies the current row out of the buffers before readNext refills them.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A432WFCalId = P007O2_A432WFCalId[0];
				A466WFCalName = P007O2_A466WFCalName[0];
				n466WFCalName = P007O2_n466WFCalName[0];
				A467WFCalDsc = P007O2_A467WFCalDsc[0];
				n467WFCalDsc = P007O2_n467WFCalDsc[0];
				AV9calendar.gxTpr_Id = (short)((short)(A432WFCalId));
				AV9calendar.gxTpr_Name = A466WFCalName;
				AV9calendar.gxTpr_Description = A467WFCalDsc;
				/* Using cursor P007O3 */
				pr_default.execute(1, new Object[] {A432WFCalId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A469WFWrkHourEnd = P007O3_A469WFWrkHourEnd[0];
					A463WFWrkDayEnd = P007O3_A463WFWrkDayEnd[0];
					A468WFWrkHourBegin = P007O3_A468WFWrkHourBegin[0];
					A462WFWrkDayBegin = P007O3_A462WFWrkDayBegin[0];
					// Each work-schedule row becomes its own object, with begin and end day and
					// hour taken as stored.
					AV10worksch = new SdtWFSDTCalendar_WorkSchedule(context);
					AV10worksch.gxTpr_Daybegin = (short)((short)(A462WFWrkDayBegin));
					AV10worksch.gxTpr_Hourbegin = A468WFWrkHourBegin;
					AV10worksch.gxTpr_Dayend = (short)((short)(A463WFWrkDayEnd));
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
					AV11holiday.gxTpr_Month = (short)((short)(A465WFHolMonth));
					AV11holiday.gxTpr_Day = (short)((short)(A464WFHolDay));
					// Month and day become a date: parse the base date with the current language's
					// date format, add month-1 months and day-1 days, then add the years between
					// 2000 and today's year. Example: month 3, day 15, today in June of year Y
					// gives March 15 of Y, which is earlier than today, so the next step moves it
					// to March 15 of Y+1.
					AV12date = context.localUtil.CToD( "01/01/2000", DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
					AV12date = DateTimeUtil.AddMth( AV12date, (int)(A465WFHolMonth-1));
					AV12date = DateTimeUtil.DAdd( AV12date, (int)(A464WFHolDay-1));
					AV12date = DateTimeUtil.AddYr( AV12date, (int)(DateTimeUtil.Year( Gx_date)-2000));
					// Times are cleared on both sides so only the day counts; a holiday falling on
					// today is not less than today and stays in the current year.
					if ( DateTimeUtil.ResetTime ( AV12date ) < DateTimeUtil.ResetTime ( Gx_date ) )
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
					// Fixed-date holidays carry only the stored date; month and day are not set
					// for them.
					A461WFHolDate = P007O5_A461WFHolDate[0];
					AV11holiday = new SdtWFSDTCalendar_Holiday(context);
					AV11holiday.gxTpr_Date = A461WFHolDate;
					AV9calendar.gxTpr_Holidays.Add(AV11holiday, 0);
					pr_default.readNext(3);
				}
				pr_default.close(3);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Runs at the end of ExecutePrivate: closes cursors, closes connections only for a
		/// standalone run, then calls ExitApp.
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

		/// <summary>
		/// Allocates the one-element buffers and passes them to the DataStoreProvider grouped per
		/// cursor; the group order must match the cursor indices 0 to 3 used in ExecutePrivate, or
		/// rows would be read into the wrong fields.
		/// </summary>
		public override void initialize( )
		{
			AV9calendar = new SdtWFSDTCalendar(context);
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
			pr_default = new DataStoreProvider(context, new pwfloadcalendar__default(),
				new Object[][] {
				new Object[] {
				P007O2_A432WFCalId, P007O2_A466WFCalName, P007O2_n466WFCalName, P007O2_A467WFCalDsc, P007O2_n467WFCalDsc
				}
				, new Object[] {
				P007O3_A432WFCalId, P007O3_A469WFWrkHourEnd, P007O3_A463WFWrkDayEnd, P007O3_A468WFWrkHourBegin, P007O3_A462WFWrkDayBegin
				}
				, new Object[] {
				P007O4_A432WFCalId, P007O4_A464WFHolDay, P007O4_A465WFHolMonth
				}
				, new Object[] {
				P007O5_A432WFCalId, P007O5_A461WFHolDate
				}
				}
			);
			// Today's date from the context; the holiday conversion compares against it and takes
			// its year from it.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
		}

	}

}
