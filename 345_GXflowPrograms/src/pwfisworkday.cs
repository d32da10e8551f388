/*
 * Decides whether a date is a workday for a given calendar. It first asks pwfisholiday, and a date
 * reported as a holiday is never a workday. Otherwise it walks the calendar's work schedules and
 * returns true at the first schedule whose begin or end day equals the date's day of week.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GXflow.Programs;
namespace GXflow.Programs
{
	public class pwfisworkday : GXProcedure
	{
		public pwfisworkday( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfisworkday( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( System.DateTime aP0_date ,
                          SdtWFSDTCalendar aP1_calendar ,
                          out bool aP2_isWorkday )
		{
			this.AV19date = aP0_date;
			this.AV17calendar = aP1_calendar;
			this.AV18isWorkday = false ;
			initialize();
			ExecutePrivate();
			aP2_isWorkday=this.AV18isWorkday;
		}

		public bool executeUdp( System.DateTime aP0_date ,
                             SdtWFSDTCalendar aP1_calendar )
		{
			execute(aP0_date, aP1_calendar, out aP2_isWorkday);
			return AV18isWorkday ;
		}

		public void executeSubmit( System.DateTime aP0_date ,
                                SdtWFSDTCalendar aP1_calendar ,
                                out bool aP2_isWorkday )
		{
			this.AV19date = aP0_date;
			this.AV17calendar = aP1_calendar;
			this.AV18isWorkday = false ;
			SubmitImpl();
			aP2_isWorkday=this.AV18isWorkday;
		}

		protected override void ExecutePrivate( )
		{
			AV18isWorkday = false ;
			// The holiday check runs first, so a holiday that falls on a scheduled day still
			// returns false.
			if ( ! new GXflow.Programs.pwfisholiday(context).executeUdp(  AV19date,  AV17calendar) )
			{
				// The Workschedules collection is indexed from 1 to Count, so the counter starts
				// at 1. An empty collection leaves the result false.
				AV25GXV1 = 1;
				while ( AV25GXV1 <= AV17calendar.gxTpr_Workschedules.Count )
				{
					AV24worksch = ((SdtWFSDTCalendar_WorkSchedule)AV17calendar.gxTpr_Workschedules.Item(AV25GXV1));
					// The date's day of week is compared by equality with each schedule's Daybegin
					// and Dayend, and the first schedule that matches either one ends the search.
					if ( ( DateTimeUtil.Dow( AV19date) == AV24worksch.gxTpr_Daybegin ) || ( DateTimeUtil.Dow( AV19date) == AV24worksch.gxTpr_Dayend ) )
					{
						AV18isWorkday = true ;
						// cleanup must run here because the early return skips the cleanup call at
						// the end of the method.
						cleanup();
						if (true) return;
					}
					AV25GXV1 = (int)(AV25GXV1+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a self-created context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// This instance is only a starting value, since the loop assigns each schedule from
			// the collection to the variable in turn.
			AV24worksch = new SdtWFSDTCalendar_WorkSchedule(context);
		}

		private int AV25GXV1 ;
		private DateTime AV19date ;
		private bool AV18isWorkday ;
		private SdtWFSDTCalendar AV17calendar ;
		private SdtWFSDTCalendar_WorkSchedule AV24worksch ;
		private bool aP2_isWorkday ;

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema!=String.Empty) return GXflowDBSchema + "."; else return String.Empty; }
		}
	}

}
