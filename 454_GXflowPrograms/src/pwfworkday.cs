/*
 * Moves a date forward or backward by a number of working days according to a calendar.
 * ExecutePrivate starts from the given date and calls pwfnextworkday once per day for a positive
 * count, or pwfpreviousworkday once per day for a negative count. Each call is fed the previous
 * result, and a count of zero returns the start date unchanged.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GXflow.Programs 
{
	public class pwfworkday : GXProcedure
	{
		/// <summary>
		/// IsMain true means cleanup closes the connections of the context created here.
		/// </summary>
		public pwfworkday( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}
		public pwfworkday( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		private const string GXflowDataStore_PROP = "GXflowDataStore";
		private const string GXflowDBSchema_PROP = "GXflowDBSchema";
		private const string GXFlowDeclareRI_PROP = "GXflowDeclareRI";
		private string GXflowDataStore
		{
			get{ 
				if (_GXflowDataStore==null){
					if (!Config.GetValueOf(GXflowDataStore_PROP, out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get{ 
				if (_GXflowDBSchema==null){
					if (!Config.GetValueOf(GXflowDBSchema_PROP, out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get{ 
				if (_GXFlowDeclareRI==null){
					if (!Config.GetValueOf(GXFlowDeclareRI_PROP, out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get{
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

		public void execute( DateTime aP0_startDate ,
							 short aP1_days ,
							 SdtWFSDTCalendar aP2_calendar ,
							 out DateTime aP3_workDay )
		{
			this.AV14startDate = aP0_startDate;
			this.AV15days = aP1_days;
			this.AV18calendar = aP2_calendar;
			// ExecutePrivate replaces this with the start date before any stepping.
			this.AV16workDay = DateTime.MinValue ;
			initialize();
			ExecutePrivate();
			aP3_workDay=this.AV16workDay;
		}

		public DateTime executeUdp( DateTime aP0_startDate ,
									short aP1_days ,
									SdtWFSDTCalendar aP2_calendar )
		{
			execute(aP0_startDate, aP1_days, aP2_calendar, out aP3_workDay);
			return AV16workDay ;
		}

		public void executeSubmit( DateTime aP0_startDate ,
								   short aP1_days ,
								   SdtWFSDTCalendar aP2_calendar ,
								   out DateTime aP3_workDay )
		{
			this.AV14startDate = aP0_startDate;
			this.AV15days = aP1_days;
			this.AV18calendar = aP2_calendar;
			this.AV16workDay = DateTime.MinValue ;
			SubmitImpl();
			aP3_workDay=this.AV16workDay;
		}

		protected override void ExecutePrivate( )
		{
			AV16workDay = AV14startDate;
			// Each iteration moves one working day, so days = 3 makes three calls to
			// pwfnextworkday, each starting from the previous result.
			if ( AV15days > 0 )
			{
				AV17d = 1;
				while ( AV17d <= AV15days )
				{
					GXt_date1 = AV16workDay;
					// GXt_date1 is seeded with the current date and receives the callee's out
					// value, which becomes the starting date for the next step.
					new GXflow.Programs.pwfnextworkday(context ).execute(  AV16workDay,  AV18calendar, out  GXt_date1) ;
					AV16workDay = GXt_date1;
					AV17d = (short)(AV17d+1);
				}
			}
			else if ( AV15days < 0 )
			{
				// Counts down from -1 to the negative target: days = -2 runs the loop for -1 and
				// -2, so pwfpreviousworkday is called twice.
				AV17d = -1;
				while ( AV17d >= AV15days )
				{
					GXt_date1 = AV16workDay;
					new GXflow.Programs.pwfpreviousworkday(context ).execute(  AV16workDay,  AV18calendar, out  GXt_date1) ;
					AV16workDay = GXt_date1;
					AV17d = (short)(AV17d+-1);
				}
			}
			else if ( AV15days == 0 )
			{
			}
			// Connections are closed only when this instance created its own context.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV16workDay = DateTime.MinValue;
			GXt_date1 = DateTime.MinValue;
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private short AV15days ;
		private short AV17d ;
		private DateTime AV14startDate ;
		private DateTime AV16workDay ;
		private DateTime GXt_date1 ;
		private SdtWFSDTCalendar AV18calendar ;
		private DateTime aP3_workDay ;
	}

}
