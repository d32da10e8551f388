/*
 * Computes the date-time reached when a number of working seconds is added to a start time, where
 * work counts only inside a calendar's work schedules. The public execute entry points store their
 * inputs in fields, and ExecutePrivate then walks forward one day at a time from the start date. A
 * string clock holding the current time of day moves through each day's schedules while a counter
 * of remaining work seconds runs down. Every second passed over, working or idle, is added to an
 * offset, and the result is the start time plus that offset. Work-day tests and time-string
 * differences are done by helper procedures that share this procedure's context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;


namespace GXflow.Programs {
public class pwfworktime : GXProcedure
{
	/// <summary>
	/// Read from configuration only once, into a static field shared by all instances, and falls
	/// back to "Default" when the key is absent.
	/// </summary>
	string GXflowDataStore {
		get
		{
			if (_GXflowDataStore == null)
			{
				if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					_GXflowDataStore="Default";
			}
			return _GXflowDataStore;
		 }
	}

	static string _GXflowDataStore = null;
	string GXflowDBSchema {
		get
		{
			if (_GXflowDBSchema == null)
			{
				if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					_GXflowDBSchema="";
			}
			return _GXflowDBSchema;
		 }
	}
	static string _GXflowDBSchema = null;
	string GXFlowDeclareRI {
		get
		{
			if (_GXFlowDeclareRI == null)
			{
				if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					_GXFlowDeclareRI="";
			}
			return _GXFlowDeclareRI;
		 }
	}
	static string _GXFlowDeclareRI = null;
	/// <summary>
	/// Returns the schema followed by a dot, so "wf" gives "wf.", or an empty string when no schema
	/// is configured.
	/// </summary>
	string GXflowDBSchemaPrefix
	{
		get 
		{
			if (GXflowDBSchema!=String.Empty)
				return GXflowDBSchema+".";
			else
				return String.Empty;
		}
	}

	/// <summary>
	/// Standalone entry point: it builds and owns its context and loads the data stores, and IsMain
	/// = true lets cleanup close that context's connections.
	/// </summary>
	public pwfworktime( )
	{
      context = new GxContext( );
	  DataStoreUtil.LoadDataStores( context);
	  IsMain = true;
      context.SetDefaultTheme("GXflowDS" , true);
	}

	/// <summary>
	/// Runs inside the caller's context; IsMain = false, so cleanup leaves the caller's connections
	/// open.
	/// </summary>
	public pwfworktime( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// initialize runs after the inputs are stored and resets only working fields; with no
	/// schedules in the calendar, aP3_workTime comes back as DateTime.MinValue.
	/// </summary>
	public void execute( DateTime aP0_startTime ,
						 long aP1_seconds ,
						 SdtWFSDTCalendar aP2_calendar ,
						 out DateTime aP3_workTime )
	{
		this.AV25startTime = aP0_startTime;
		this.AV29seconds = aP1_seconds;
		this.AV18calendar = aP2_calendar;
		this.AV16workTime = DateTime.MinValue ;
		initialize();
		ExecutePrivate();
		aP3_workTime=this.AV16workTime;
	}

	/// <summary>
	/// Function-style wrapper: the out value goes to the aP3_workTime field, and the result is read
	/// back from AV16workTime.
	/// </summary>
	public DateTime executeUdp( DateTime aP0_startTime ,
								long aP1_seconds ,
								SdtWFSDTCalendar aP2_calendar )
	{
		execute(aP0_startTime, aP1_seconds, aP2_calendar, out aP3_workTime);
		return AV16workTime ;
	}

	/// <summary>
	/// Goes through SubmitImpl instead of calling initialize and ExecutePrivate itself; the output
	/// is read as soon as SubmitImpl returns.
	/// </summary>
	public void executeSubmit( DateTime aP0_startTime ,
							   long aP1_seconds ,
							   SdtWFSDTCalendar aP2_calendar ,
							   out DateTime aP3_workTime )
	{
		this.AV25startTime = aP0_startTime;
		this.AV29seconds = aP1_seconds;
		this.AV18calendar = aP2_calendar;
		this.AV16workTime = DateTime.MinValue ;
		SubmitImpl();
		aP3_workTime=this.AV16workTime;
	}

	protected override void ExecutePrivate()
	{
		if ( AV18calendar.gxTpr_Workschedules.Count == 0 )
		{
			cleanup();
			return  ;
		}
		AV19remSecs = AV29seconds ;
		// AV26currDate is the day being scanned, starting at midnight of the start date.
		AV26currDate = DateTimeUtil.ResetTime( AV25startTime ) ;
		// On a work day the clock starts at the start time's time of day and the counter at zero,
		// because the final offset is added to the start time itself.
		if ( new pwfisworkday(context).executeUdp( AV26currDate, AV18calendar) )
		{
			GXt_char1 = AV35t;
			new pwfdttot(context ).execute(  AV25startTime, out  GXt_char1) ;
			AV35t = GXt_char1;
			AV11countSecs = 0 ;
		}
		else
		{
			// On a non-work day the clock starts at midnight, and the counter starts at minus the
			// seconds elapsed since midnight, so start time plus counter equals that midnight; a
			// 10:00 start gives -36000.
			AV35t = "00:00:00" ;
			AV36datetime = DateTimeUtil.ResetTime( AV26currDate ) ;
			AV11countSecs = -DateTimeUtil.TDiff( AV25startTime, AV36datetime) ;
		}
		AV37ws = 1 ;
		// remSecs decreases only inside a shift that matches the day, so the loop ends only if
		// some later day has one.
		while ( AV19remSecs > 0 )
		{
			if ( new pwfisworkday(context).executeUdp( AV26currDate, AV18calendar) )
			{
				AV38GXV1 = 1 ;
				// Schedules are 1-based and taken in list order; the clock only moves forward, so
				// a shift already behind the clock adds nothing, and shifts on the same day must
				// be listed in ascending time order.
				while ( AV38GXV1 <= AV18calendar.gxTpr_Workschedules.Count )
				{
					AV22worksch = ((SdtWFSDTCalendar_WorkSchedule)AV18calendar.gxTpr_Workschedules.Item(AV38GXV1));
					AV27day = (short)(DateTimeUtil.Dow( AV26currDate));
					if ( AV22worksch.gxTpr_Daybegin == AV27day )
					{
						if ( AV22worksch.gxTpr_Dayend == AV27day )
						{
							GXt_int2 = AV30tdiff;
							// pwftimediff(x, y) is used as the seconds from y to x; a non-negative
							// result means the clock is before the shift starts, so the idle gap
							// is counted before the shift.
							new pwftimediff(context ).execute(  AV22worksch.gxTpr_Hourbegin,  AV35t, out  GXt_int2) ;
							AV30tdiff = GXt_int2;
							if ( AV30tdiff >= 0 )
							{
								AV11countSecs = (long)(AV11countSecs+AV30tdiff);
								GXt_int2 = AV30tdiff;
								new pwftimediff(context ).execute(  AV22worksch.gxTpr_Hourend,  AV22worksch.gxTpr_Hourbegin, out  GXt_int2) ;
								AV30tdiff = GXt_int2;
								// Example: start 08:00 with 7200 seconds and a 09:00-17:00 shift.
								// The gap of 3600 is counted; the 28800-second shift exceeds 7200,
								// so the counter ends at 10800 and the result is 11:00.
								if ( AV30tdiff <= AV19remSecs )
								{
									AV19remSecs = (long)(AV19remSecs-AV30tdiff);
									AV11countSecs = (long)(AV11countSecs+AV30tdiff);
									AV35t = AV22worksch.gxTpr_Hourend;
								}
								else
								{
									// The break leaves only the schedule loop; remSecs is now
									// zero, so the outer loop stops too.
									AV11countSecs = (long)(AV11countSecs+AV19remSecs);
									AV19remSecs = 0 ;
									/*exit_stmt*/ break;
								}
							}
							else
							{
								GXt_int2 = AV30tdiff;
								// The clock is already past the shift start, so work counts from
								// the clock to the shift end; if the clock is past the end as
								// well, the shift is skipped.
								new pwftimediff(context ).execute(  AV22worksch.gxTpr_Hourend,  AV35t, out  GXt_int2) ;
								AV30tdiff = GXt_int2;
								if ( AV30tdiff >= 0 )
								{
									if ( AV30tdiff <= AV19remSecs )
									{
										AV11countSecs = (long)(AV11countSecs+AV30tdiff);
										AV19remSecs = (long)(AV19remSecs-AV30tdiff);
										AV35t = AV22worksch.gxTpr_Hourend;
									}
									else
									{
										AV11countSecs = (long)(AV11countSecs+AV19remSecs);
										AV19remSecs = 0 ;
										/*exit_stmt*/ break;
									}
								}
							}
						}
						else
						{
							// The shift starts today and ends on a later day: today's part runs
							// from its start, or from the clock if that is later, up to 23:59:59.
							GXt_int2 = AV30tdiff;
							new pwftimediff(context ).execute(  AV22worksch.gxTpr_Hourbegin,  AV35t, out  GXt_int2) ;
							AV30tdiff = GXt_int2;
							if ( AV30tdiff >= 0 )
							{
								AV11countSecs = (long)(AV11countSecs+AV30tdiff);
								AV35t = AV22worksch.gxTpr_Hourbegin;
							}
							else
							{
								// Cloning keeps the calendar's own schedule item unchanged when
								// its start is moved forward to the clock.
								AV22worksch = (SdtWFSDTCalendar_WorkSchedule)(AV22worksch.Clone());
								AV22worksch.gxTpr_Hourbegin = AV35t;
							}
							GXt_int2 = AV30tdiff;
							new pwftimediff(context ).execute(  "23:59:59",  AV22worksch.gxTpr_Hourbegin, out  GXt_int2) ;
							AV30tdiff = GXt_int2;
							if ( AV30tdiff <= AV19remSecs )
							{
								AV19remSecs = (long)(AV19remSecs-AV30tdiff);
								AV11countSecs = (long)(AV11countSecs+AV30tdiff);
								AV35t = "23:59:59";
							}
							else
							{
								AV11countSecs = (long)(AV11countSecs+AV19remSecs);
								AV19remSecs = 0 ;
								/*exit_stmt*/ break;
							}
						}
					}
					else
					{
						// The shift began on an earlier day and ends today: work counts from the
						// clock, normally 00:00:00, with no idle gap added.
						if ( AV22worksch.gxTpr_Dayend == AV27day )
						{
							GXt_int2 = AV30tdiff;
							new pwftimediff(context ).execute(  AV22worksch.gxTpr_Hourend,  AV35t, out  GXt_int2) ;
							AV30tdiff = GXt_int2;
							if ( AV30tdiff >= 0 )
							{
								if ( AV30tdiff <= AV19remSecs )
								{
									AV19remSecs = (long)(AV19remSecs-AV30tdiff);
									AV11countSecs = (long)(AV11countSecs+AV30tdiff);
									AV35t = AV22worksch.gxTpr_Hourend;
								}
								else
								{
									AV11countSecs = (long)(AV11countSecs+AV19remSecs);
									AV19remSecs = 0 ;
									/*exit_stmt*/ break;
								}
							}
						}
					}
					AV38GXV1 = (int)(AV38GXV1+1);
				}
				// Work is still owed after all schedules, so the rest of the day up to 23:59:59 is
				// counted as idle time.
				if ( AV19remSecs > 0 )
				{
					GXt_int2 = AV30tdiff;
					new pwftimediff(context ).execute(  "23:59:59",  AV35t, out  GXt_int2) ;
					AV30tdiff = GXt_int2;
					if ( AV30tdiff > 0 )
					{
						AV11countSecs = (long)(AV11countSecs+AV30tdiff);
					}
				}
			}
			else
			{
				// A non-work day counts in full as elapsed time.
				AV11countSecs = (long)(AV11countSecs+86400);
			}
			// Each following day restarts the clock at midnight.
			AV26currDate = DateTimeUtil.DAdd( AV26currDate, 1) ;
			AV35t = "00:00:00" ;
		}
		// The counter is narrowed to int and added to the original start time. With zero or
		// negative seconds the loop never runs, so the result is the start time on a work day and
		// its midnight otherwise.
		AV16workTime = DateTimeUtil.TAdd( AV25startTime, (int)(AV11countSecs)) ;
		cleanup();
	}

	public override void cleanup( )
	{
		// Connections are closed only when this instance owns the context.
		CloseCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		ExitApp();
	}

	/// <summary>
	/// Resets the output, day, clock and scratch fields and allocates an empty schedule holder;
	/// inputs set before the call are kept.
	/// </summary>
	public override void initialize( )
	{
		AV16workTime = (DateTime)(DateTime.MinValue);
		AV26currDate = DateTime.MinValue;
		AV35t = "";
		GXt_char1 = "";
		AV36datetime = DateTime.MinValue;
		AV22worksch = new SdtWFSDTCalendar_WorkSchedule(context);
	}

	short AV37ws ;
	short AV27day ;
	int AV38GXV1 ;
	long AV29seconds ;
	long AV19remSecs ;
	/// <summary>
	/// Seconds passed over from the start time, work and idle alike; this becomes the offset added
	/// at the end.
	/// </summary>
	long AV11countSecs ;
	long AV30tdiff ;
	long GXt_int2 ;
	/// <summary>
	/// Current time of day as an "HH:MM:SS" string, compared against the schedule hour strings.
	/// </summary>
	string AV35t ;
	string GXt_char1 ;
	DateTime AV25startTime ;
	DateTime AV16workTime ;
	DateTime AV36datetime ;
	DateTime AV26currDate ;
	SdtWFSDTCalendar AV18calendar ;
	SdtWFSDTCalendar_WorkSchedule AV22worksch ;
	DateTime aP3_workTime ;
}
}
