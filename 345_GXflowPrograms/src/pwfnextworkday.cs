/*
 * Finds the first date strictly after a start date that a workflow calendar treats as a work day.
 * ExecutePrivate steps forward one day at a time and asks pwfisworkday about each candidate until
 * one qualifies. The result is returned through the out parameter of execute or executeSubmit, or
 * as the return value of executeUdp.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pwfnextworkday : GXProcedure
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		public pwfnextworkday()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}
		public pwfnextworkday(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}
		public void execute(DateTime aP0_startDate,
					SdtWFSDTCalendar aP1_calendar,
					out DateTime aP2_workDay)
		{
			this.AV14startDate = aP0_startDate;
			this.AV18calendar = aP1_calendar;
			// DateTime.MinValue stays the result whenever no work day is searched for.
			this.AV16workDay = DateTime.MinValue;
			initialize();
			ExecutePrivate();
			aP2_workDay=this.AV16workDay;
		}
		public DateTime executeUdp( DateTime aP0_startDate,
								SdtWFSDTCalendar aP1_calendar)
		{
			execute(aP0_startDate, aP1_calendar, out aP2_workDay);
			return AV16workDay ;
		}
		public void executeSubmit( DateTime aP0_startDate,
								SdtWFSDTCalendar aP1_calendar,
								out DateTime aP2_workDay)
		{
			this.AV14startDate = aP0_startDate;
			this.AV18calendar = aP1_calendar;
			this.AV16workDay = DateTime.MinValue;
			// initialize is not called on this path before SubmitImpl.
			SubmitImpl();
			aP2_workDay=this.AV16workDay;
		}
		protected override void ExecutePrivate()
		{
			// A calendar without work schedules stops here, so the caller receives
			// DateTime.MinValue.
			if ( AV18calendar.gxTpr_Workschedules.Count == 0 )
			{
				cleanup();
				return  ;
			}
			// The day is added before the first check, so the start date itself is never returned:
			// starting on a Friday with weekends off, Saturday and Sunday fail and Monday is
			// returned.
			AV16workDay = AV14startDate;
			AV22exit = false;
			while ( ! AV22exit )
			{
				AV16workDay = DateTimeUtil.DAdd( AV16workDay, 1);
				if ( new pwfisworkday(context).executeUdp( AV16workDay, AV18calendar) )
				{
					AV22exit = true;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this procedure created its own context.
		/// </summary>
		public override void cleanup()
		{
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV16workDay = DateTime.MinValue;
		}

		private DateTime AV14startDate;
		private DateTime AV16workDay;
		private bool AV22exit;
		private SdtWFSDTCalendar AV18calendar;
		private DateTime aP2_workDay;
	}
}
