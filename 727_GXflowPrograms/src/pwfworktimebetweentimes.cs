/*
 * Counts the seconds between two instants that fall inside a calendar's work schedules. execute,
 * executeUdp and executeSubmit copy the inputs into fields, initialize resets the working state,
 * and executePrivate loads the calendar for AV9WFCalId and walks each date from the start date to
 * the end date. For every schedule whose Daybegin matches the current date's weekday, it sets a
 * text window in AV32tfrom and AV33tto and calls S111, which leaves that schedule's seconds in
 * AV26countSecs to be added to AV18workSeconds. Instance fields carry all state between these
 * methods, so one instance handles one call at a time.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pwfworktimebetweentimes : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Read once and cached for all instances; it falls back to "Default" when the
		/// GXflowDataStore setting is absent.
		/// </summary>
		static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Yields the schema followed by a dot, for example "S" gives "S.", or an empty string when
		/// no schema is configured.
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
		/// Standalone use: the instance owns a fresh context and loads the data stores, and IsMain
		/// makes cleanup close its connections.
		/// </summary>
		public pwfworktimebetweentimes( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested use: the instance shares the caller's context, and IsMain false keeps cleanup
		/// from closing the caller's connections.
		/// </summary>
		public pwfworktimebetweentimes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_WFCalId ,
							 DateTime aP1_startTime ,
							 DateTime aP2_endTime ,
							 out long aP3_workSeconds )
		{
			this.AV9WFCalId = aP0_WFCalId;
			this.AV19startTime = aP1_startTime;
			this.AV21endTime = aP2_endTime;
			this.AV18workSeconds = 0L ;
			initialize();
			executePrivate();
			aP3_workSeconds=this.AV18workSeconds;
		}

		/// <summary>
		/// Function-style entry: the out value lands in the aP3_workSeconds field, and the total is
		/// returned instead.
		/// </summary>
		public long executeUdp( short aP0_WFCalId ,
								DateTime aP1_startTime ,
								DateTime aP2_endTime )
		{
			execute(aP0_WFCalId, aP1_startTime, aP2_endTime, out aP3_workSeconds);
			return AV18workSeconds ;
		}

		/// <summary>
		/// Runs the calculation through Submit on a separate instance with its own context, which
		/// is seeded from this one by SetSubmitInitialConfig.
		/// </summary>
		public void executeSubmit( short aP0_WFCalId ,
								   DateTime aP1_startTime ,
								   DateTime aP2_endTime ,
								   out long aP3_workSeconds )
		{
			pwfworktimebetweentimes objpwfworktimebetweentimes;
			objpwfworktimebetweentimes = new pwfworktimebetweentimes();
			objpwfworktimebetweentimes.AV9WFCalId = aP0_WFCalId;
			objpwfworktimebetweentimes.AV19startTime = aP1_startTime;
			objpwfworktimebetweentimes.AV21endTime = aP2_endTime;
			objpwfworktimebetweentimes.AV18workSeconds = 0L ;
			objpwfworktimebetweentimes.context.SetSubmitInitialConfig(context);
			objpwfworktimebetweentimes.initialize();
			Submit( executePrivateCatch,objpwfworktimebetweentimes);
			aP3_workSeconds=this.AV18workSeconds;
		}

		/// <summary>
		/// Logs any failure of the submitted run to the event log, then rethrows it with its stack
		/// trace intact.
		/// </summary>
		void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pwfworktimebetweentimes)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			new pwfloadcalendar(context ).execute( AV9WFCalId, out  AV13calendar) ;
			// With no work schedules every second counts, so the result is the plain TDiff of end
			// minus start, which is negative when end precedes start.
			if ( ( AV13calendar.gxTpr_Workschedules.Count == 0 ) )
			{
				AV18workSeconds = (long)(DateTimeUtil.TDiff( AV21endTime, AV19startTime));
				cleanup();
				return  ;
			}
			AV18workSeconds = 0L ;
			AV24currDate = DateTimeUtil.ResetTime( AV19startTime) ;
			AV25currTime = AV19startTime;
			AV34startDate = DateTimeUtil.ResetTime( AV19startTime);
			// TToC renders start and end as text using the language's time_fmt (1 when it is "12",
			// else 0) and date_fmt, because S111 handles window bounds as strings like the
			// literals "00:00:00" and "23:59:59".
			AV36startT = context.localUtil.TToC( AV19startTime, 0, 8, (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")!=0) ? 0 : 1), (int)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "
			);
			AV28endDate = DateTimeUtil.ResetTime( AV21endTime) ;
			AV30entT = context.localUtil.TToC( AV21endTime, 0, 8, (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")!=0) ? 0 : 1), (int)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "
			);
			// Dates are compared with their time reset, so the start date and the end date are
			// both visited. If the end date is before the start date, the loop never runs and the
			// total stays 0. Example: Monday 10:00 to Wednesday 15:00 gives these windows: Monday
			// from the 10:00 text to 23:59:59, Tuesday 00:00:00 to 23:59:59, and Wednesday
			// 00:00:00 to the 15:00 text.
			while ( DateTimeUtil.ResetTime( AV24currDate) <= DateTimeUtil.ResetTime( AV28endDate) )
			{
				AV40GXV1 = 1;
				while ( AV40GXV1 <= AV13calendar.gxTpr_Workschedules.Count )
				{
					AV23worksch = ((SdtWFSDTCalendar_WorkSchedule)AV13calendar.gxTpr_Workschedules.Item(AV40GXV1));
					AV35day = DateTimeUtil.Dow( AV24currDate) ;
					// Only schedules that begin on this weekday count; one date can match several
					// schedules, and each adds its own seconds.
					if ( ( AV23worksch.gxTpr_Daybegin == AV35day ) )
					{
						// Days after the start date begin at midnight, while the start date itself
						// begins at the start time.
						if ( ( DateTimeUtil.ResetTime( AV34startDate) < DateTimeUtil.ResetTime( AV24currDate) ) )
						{
							AV32tfrom = "00:00:00";
						}
						else
						{
							AV32tfrom = AV36startT;
						}
						if ( ( DateTimeUtil.ResetTime( AV28endDate) > DateTimeUtil.ResetTime( AV24currDate) ) )
						{
							AV33tto = "23:59:59";
						}
						else
						{
							AV33tto = AV30entT;
						}
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						AV18workSeconds = (long)(AV18workSeconds+AV26countSecs);
					}
					AV40GXV1 = (int)(AV40GXV1+1);
				}
				AV24currDate = DateTimeUtil.DAdd( AV24currDate, 1) ;
				AV25currTime = DateTimeUtil.ResetTime( AV24currDate);
			}
			cleanup();
		}

		/// <summary>
		/// Measures one schedule against the window in AV32tfrom and AV33tto and leaves the result
		/// in AV26countSecs, so AV23worksch and both window strings must be set before the call.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV26countSecs = 0L;
			// A schedule whose end weekday differs from its begin weekday is flagged with
			// AV37dayChanged = 1 for the pwftimediff2 calls.
			if ( ( AV23worksch.gxTpr_Daybegin != AV23worksch.gxTpr_Dayend ) )
			{
				AV37dayChanged = 1;
			}
			else
			{
				AV37dayChanged = 0;
			}
			GXt_int1 = AV27tdiff;
			new pwftimediff(context ).execute( AV33tto, AV23worksch.gxTpr_Hourbegin, out  GXt_int1) ;
			AV27tdiff = GXt_int1;
			// Nothing is counted unless this first difference between AV33tto and Hourbegin is
			// positive.
			if ( ( AV27tdiff > 0 ) )
			{
				GXt_int1 = AV27tdiff;
				// The sign here chooses the far endpoint: at 0 or more the later calls use
				// Hourend, otherwise they use AV33tto.
				new pwftimediff2(context ).execute( AV33tto, AV23worksch.gxTpr_Hourend, AV37dayChanged, out  GXt_int1) ;
				AV27tdiff = GXt_int1;
				if ( ( AV27tdiff >= 0 ) )
				{
					GXt_int1 = AV27tdiff;
					// This sign likewise chooses the near endpoint: at 0 or more Hourbegin,
					// otherwise AV32tfrom. The final call measures the chosen pair.
					new pwftimediff(context ).execute( AV23worksch.gxTpr_Hourbegin, AV32tfrom, out  GXt_int1) ;
					AV27tdiff = GXt_int1;
					if ( ( AV27tdiff >= 0 ) )
					{
						GXt_int1 = AV27tdiff;
						new pwftimediff2(context ).execute( AV23worksch.gxTpr_Hourend, AV23worksch.gxTpr_Hourbegin, AV37dayChanged, out  GXt_int1) ;
						AV27tdiff = GXt_int1;
					}
					else
					{
						GXt_int1 = AV27tdiff;
						new pwftimediff2(context ).execute( AV23worksch.gxTpr_Hourend, AV32tfrom, AV37dayChanged, out  GXt_int1) ;
						AV27tdiff = GXt_int1;
					}
				}
				else
				{
					GXt_int1 = AV27tdiff;
					new pwftimediff(context ).execute( AV23worksch.gxTpr_Hourbegin, AV32tfrom, out  GXt_int1) ;
					AV27tdiff = GXt_int1;
					if ( ( AV27tdiff >= 0 ) )
					{
						GXt_int1 = AV27tdiff;
						new pwftimediff(context ).execute( AV33tto, AV23worksch.gxTpr_Hourbegin, out  GXt_int1) ;
						AV27tdiff = GXt_int1;
					}
					else
					{
						GXt_int1 = AV27tdiff;
						new pwftimediff(context ).execute( AV33tto, AV32tfrom, out  GXt_int1) ;
						AV27tdiff = GXt_int1;
					}
				}
				// Zero or negative results add nothing, so AV26countSecs ends as either 0 or this
				// single positive difference.
				if ( ( AV27tdiff > 0 ) )
				{
					AV26countSecs = (long)(AV26countSecs+AV27tdiff);
				}
			}
		}

		/// <summary>
		/// CloseOpenCursors has nothing to close, and connections are closed only for a standalone
		/// instance.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Gives each working field a starting value and clears Gx_err; every entry point calls it
		/// before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV13calendar = new SdtWFSDTCalendar(context);
			AV24currDate = DateTime.MinValue;
			AV25currTime = (DateTime)(DateTime.MinValue);
			AV34startDate = DateTime.MinValue;
			AV36startT = "";
			AV28endDate = DateTime.MinValue;
			AV30entT = "";
			AV23worksch = new SdtWFSDTCalendar_WorkSchedule(context);
			AV32tfrom = "";
			AV33tto = "";
			context.Gx_err = 0;
		}

		private short AV9WFCalId ;
		private short AV35day ;
		private short AV37dayChanged ;
		private int AV40GXV1 ;
		/// <summary>
		/// Running total in seconds, which execute copies to its out parameter.
		/// </summary>
		private long AV18workSeconds ;
		private long AV26countSecs ;
		private long AV27tdiff ;
		private long GXt_int1 ;
		private string AV36startT ;
		private string AV30entT ;
		private string AV32tfrom ;
		private string AV33tto ;
		private DateTime AV19startTime ;
		private DateTime AV21endTime ;
		private DateTime AV25currTime ;
		private DateTime AV24currDate ;
		private DateTime AV34startDate ;
		private DateTime AV28endDate ;
		private bool returnInSub ;
		private long aP3_workSeconds ;
		private SdtWFSDTCalendar AV13calendar ;
		private SdtWFSDTCalendar_WorkSchedule AV23worksch ;
	}

}
