/*
 * Decides whether a date is a holiday in a given calendar by walking the calendar's Holidays
 * collection. Each entry either recurs every year, matched on month and day, or names one fixed
 * date, matched after times are dropped. The first match sets the result and stops the walk. No
 * data store is opened, so cleanup only closes connections when the instance created its own
 * context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfisholiday : GXProcedure
	{
		public pwfisholiday( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfisholiday( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
		}

		/// <summary>
		/// The result is reset to false before initialize and ExecutePrivate run, and it is copied
		/// to the out parameter afterwards.
		/// </summary>
		public void execute( DateTime aP0_date ,
                             SdtWFSDTCalendar aP1_calendar ,
                             out bool aP2_isHoliday )
		{
			this.AV19date = aP0_date;
			this.AV17calendar = aP1_calendar;
			this.AV18isHoliday = false ;
			initialize();
			ExecutePrivate();
			aP2_isHoliday=this.AV18isHoliday;
		}

		/// <summary>
		/// Returns the flag directly. It goes through execute, so the result is the same as the out
		/// parameter there.
		/// </summary>
		public bool executeUdp( DateTime aP0_date ,
                                SdtWFSDTCalendar aP1_calendar )
		{
			execute(aP0_date, aP1_calendar, out aP2_isHoliday);
			return AV18isHoliday ;
		}

		public void executeSubmit( DateTime aP0_date ,
                                   SdtWFSDTCalendar aP1_calendar ,
                                   out bool aP2_isHoliday )
		{
			this.AV19date = aP0_date;
			this.AV17calendar = aP1_calendar;
			this.AV18isHoliday = false ;
			SubmitImpl();
			aP2_isHoliday=this.AV18isHoliday;
		}

		protected override void ExecutePrivate( )
		{
			AV18isHoliday = false;
			AV21GXV1 = 1;
			// The collection is walked by a 1-based index from 1 to Count. An empty collection
			// leaves the result false.
			while ( AV21GXV1 <= AV17calendar.gxTpr_Holidays.Count )
			{
				AV20holiday = ((SdtWFSDTCalendar_Holiday)AV17calendar.gxTpr_Holidays.Item(AV21GXV1));
				// An entry counts as recurring only when both month and day are positive. For
				// example, month 12 and day 25 match the 25th of December in any year. Any other
				// entry is compared by its Date field.
				if ( ( AV20holiday.gxTpr_Month > 0 ) && ( AV20holiday.gxTpr_Day > 0 ) )
				{
					if ( ( DateTimeUtil.Month( AV19date) == AV20holiday.gxTpr_Month ) && ( DateTimeUtil.Day( AV19date) == AV20holiday.gxTpr_Day ) )
					{
						AV18isHoliday = true;
						if (true) break;
					}
				}
				else
				{
					// Time parts are dropped on both sides, so a date carrying an afternoon time
					// still matches an entry for the same day.
					if ( DateTimeUtil.ResetTime ( AV19date ) == DateTimeUtil.ResetTime ( AV20holiday.gxTpr_Date ) )
					{
						AV18isHoliday = true;
						if (true) break;
					}
				}
				AV21GXV1 = (int)(AV21GXV1+1);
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
			// Placeholder instance; the loop replaces it with each collection item in turn.
			AV20holiday = new SdtWFSDTCalendar_Holiday(context);
		}

		private DateTime AV19date ;
		private bool AV18isHoliday ;
		private int AV21GXV1 ;
		private SdtWFSDTCalendar AV17calendar ;
		private SdtWFSDTCalendar_Holiday AV20holiday ;
		private bool aP2_isHoliday ;
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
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

	}

}
