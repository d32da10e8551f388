/*
 * Decides whether a date falls on a weekend and reports it as a short flag, 1 for weekend and 0
 * otherwise. Callers run execute, or executeUdp, which returns the flag; both store the inputs,
 * reset the flag and then run ExecutePrivate, which sets the flag and calls cleanup. The
 * configuration properties read their setting once and cache it in static fields.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pwfisweekend : GXProcedure
	{
		/// <summary>
		/// Falls back to "Default" when the setting is absent, so the cached value is never null
		/// after the first read.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// For example, a schema of "wf" yields "wf.", and an empty schema yields an empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix => GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		/// <summary>
		/// Owns a new context, so IsMain makes cleanup close its connections.
		/// </summary>
		public pwfisweekend()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pwfisweekend(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute(DateTime aP0_date, SdtWFSDTCalendar aP1_calendar, out short aP2_isWeekend)
		{
			this.AV19date = aP0_date;
			this.AV17calendar = aP1_calendar;
			this.AV18isWeekend = 0;
			initialize();
			ExecutePrivate();
			aP2_isWeekend = this.AV18isWeekend;
		}
				
		public short executeUdp(DateTime aP0_date, SdtWFSDTCalendar aP1_calendar)
		{
			execute(aP0_date, aP1_calendar, out aP2_isWeekend);
			return AV18isWeekend;
		}
		
		public void executeSubmit(DateTime aP0_date, SdtWFSDTCalendar aP1_calendar, out short aP2_isWeekend)
		{
			this.AV19date = aP0_date;
			this.AV17calendar = aP1_calendar;
			this.AV18isWeekend = 0;
			SubmitImpl();
			aP2_isWeekend = this.AV18isWeekend;
		}

		protected override void ExecutePrivate()
		{
			// Dow returns 1 for Sunday and 7 for Saturday.
			if (GeneXus.Utils.DateTimeUtil.Dow(this.AV19date) == 1 || GeneXus.Utils.DateTimeUtil.Dow(this.AV19date) == 7)
			{
				AV18isWeekend = 1;
			}
			else
			{
				AV18isWeekend = 0;
			}
			cleanup();
		}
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
		}

		private short AV18isWeekend;
		private DateTime AV19date;
		private SdtWFSDTCalendar AV17calendar;
		private short aP2_isWeekend;
	}
}
