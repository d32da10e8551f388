/*
 * Finds the first working day of a given month and year by checking calendar days one at a time.
 * The public execute methods store the month, year and calendar in fields, and ExecutePrivate
 * starts on the first of the month. It moves forward a day at a time, asking pwfisworkday about
 * each date against the calendar. The first date it accepts is written to AV15firstWorkDay and
 * returned through the out parameter. A calendar with no work schedules skips the search entirely.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwffirstworkdayinmonth : GXProcedure
	{
		static string _GXflowDataStore = null;
		static string GXflowDataStore
		 { get{
			 // Read from configuration once and kept in a static field; when the key is absent the
			 // name falls back to "Default".
			 if (_GXflowDataStore==null) {if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default";} return _GXflowDataStore;
			 } }
		static string _GXflowDBSchema = null;
		static string GXflowDBSchema
		 { get{
			 if (_GXflowDBSchema==null) {if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="";} return _GXflowDBSchema;
			 } }
		static string _GXFlowDeclareRI = null;
		static string GXFlowDeclareRI
		 { get{
			 if (_GXFlowDeclareRI==null) {if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="";} return _GXFlowDeclareRI;
			 } }
		string GXflowDBSchemaPrefix
		 { get{
			 // A non-empty schema gains a trailing dot, e.g. "wf" becomes "wf."; an empty schema
			 // gives an empty prefix.
			 if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + ".";else return string.Empty;
			 } }
		public pwffirstworkdayinmonth( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// A procedure built with its own context counts as the main one, so cleanup also
			// closes that context's connections.
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwffirstworkdayinmonth( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_month ,
							short aP1_pyear ,
							SdtWFSDTCalendar aP2_calendar ,
							out DateTime aP3_firstWorkDay )
		{
			this.AV21month = aP0_month;
			this.AV23pyear = aP1_pyear;
			this.AV17calendar = aP2_calendar;
			// The output stays DateTime.MinValue when ExecutePrivate returns early because the
			// calendar has no work schedules.
			this.AV15firstWorkDay = DateTime.MinValue ;
			initialize();
			ExecutePrivate();
			aP3_firstWorkDay=this.AV15firstWorkDay;
		}

		public DateTime executeUdp( short aP0_month ,
									short aP1_pyear ,
									SdtWFSDTCalendar aP2_calendar )
		{
			execute(aP0_month, aP1_pyear, aP2_calendar, out aP3_firstWorkDay);
			return AV15firstWorkDay ;
		}

		public void executeSubmit( short aP0_month ,
									short aP1_pyear ,
									SdtWFSDTCalendar aP2_calendar ,
									out DateTime aP3_firstWorkDay )
		{
			this.AV21month = aP0_month;
			this.AV23pyear = aP1_pyear;
			this.AV17calendar = aP2_calendar;
			this.AV15firstWorkDay = DateTime.MinValue ;
			SubmitImpl();
			aP3_firstWorkDay=this.AV15firstWorkDay;
		}

		protected override void ExecutePrivate( )
		{
			if ( AV17calendar.gxTpr_Workschedules.Count == 0 )
			{
				cleanup();
				return  ;
			}
			// A year of 0 means the current year, taken from Gx_date, which initialize sets to
			// today.
			if ( 0 == AV23pyear )
			{
				AV24year = (short)(DateTimeUtil.Year( Gx_date));
			}
			else
			{
				AV24year = AV23pyear;
			}
			// Builds January 1 of the year, which reads the same whether the date format puts day
			// or month first. For month 3 and year 2024 this gives 2024-01-01, then 2024-03-01
			// after adding two months.
			AV22strDate = "01/01/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV24year), 10, 0));
			AV25day = context.localUtil.CToD( AV22strDate, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
			AV25day = DateTimeUtil.AddMth( AV25day, AV21month-1);
			AV26exit = false;
			// Checks each date from the first of the month and returns the first one pwfisworkday
			// reports true for. The loop keeps stepping past the month's end, so the result can
			// fall in a later month.
			while ( ! AV26exit )
			{
				if ( new pwfisworkday(context).executeUdp( AV25day, AV17calendar) )
				{
					AV15firstWorkDay = AV25day;
					cleanup();
					return  ;
				}
				AV25day = DateTimeUtil.DAdd( AV25day, 1);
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
			AV15firstWorkDay = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV22strDate = "";
			AV25day = DateTime.MinValue;
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
		}

		private short AV21month ;
		private short AV23pyear ;
		private short AV24year ;
		private string AV22strDate ;
		private DateTime AV15firstWorkDay ;
		private DateTime Gx_date ;
		private DateTime AV25day ;
		private bool AV26exit ;
		private SdtWFSDTCalendar AV17calendar ;
		private DateTime aP3_firstWorkDay ;
	}

}
