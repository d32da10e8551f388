/*
 * Finds the nearest day before a start date that a calendar treats as a work day. ExecutePrivate
 * walks back one day at a time from the start date and asks pwfisworkday about each candidate,
 * stopping at the first day it accepts. The start date itself is never returned. A calendar with
 * no work schedules yields DateTime.MinValue instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfpreviousworkday : GXProcedure
	{
		public pwfpreviousworkday( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS");
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves its connections open on cleanup.
		/// </summary>
		public pwfpreviousworkday( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( DateTime aP0_startDate ,
                           SdtWFSDTCalendar aP1_calendar ,
                           out DateTime aP2_workDay )
		{
			this.AV14startDate = aP0_startDate;
			this.AV18calendar = aP1_calendar;
			// The out value starts at DateTime.MinValue, and that is what the empty-calendar case
			// returns.
			this.AV16workDay = DateTime.MinValue ;
			initialize();
			ExecutePrivate();
			aP2_workDay=this.AV16workDay;
		}

		public DateTime executeUdp( DateTime aP0_startDate ,
                                  SdtWFSDTCalendar aP1_calendar )
		{
			// Uses the private aP2_workDay field only to receive the out argument, and returns
			// AV16workDay.
			execute(aP0_startDate, aP1_calendar, out aP2_workDay);
			return AV16workDay ;
		}

		public void executeSubmit( DateTime aP0_startDate ,
                                 SdtWFSDTCalendar aP1_calendar ,
                                 out DateTime aP2_workDay )
		{
			this.AV14startDate = aP0_startDate;
			this.AV18calendar = aP1_calendar;
			this.AV16workDay = DateTime.MinValue ;
			SubmitImpl();
			aP2_workDay=this.AV16workDay;
		}

		protected override void ExecutePrivate( )
		{
			// With no work schedules, this returns early instead of searching.
			if ( AV18calendar.gxTpr_Workschedules.Count == 0 )
			{
				this.cleanup();
				return  ;
			}
			// The search starts at the start date but steps back before the first check, so a
			// start date that is itself a work day is never chosen.
			AV16workDay = AV14startDate;
			AV22exit = false;
			while ( ! ( AV22exit ) )
			{
				// Example: if pwfisworkday accepts only Monday to Friday, starting on a Monday
				// checks Sunday, then Saturday, then Friday, and stops after three steps.
				AV16workDay = DateTimeUtil.DAdd( AV16workDay, -1);
				GXt_boolean1 = AV22exit;
				// The loop ends only when pwfisworkday reports true. GXt_boolean1 carries the out
				// value back into AV22exit.
				new GXflow.Programs.pwfisworkday(context ).execute(  AV16workDay,  AV18calendar, out  GXt_boolean1) ;
				AV22exit = GXt_boolean1;
			}
			this.cleanup();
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
			AV16workDay = DateTime.MinValue;
		}

		private DateTime AV14startDate ;
		private DateTime AV16workDay ;
		private bool AV22exit ;
		private bool GXt_boolean1 ;
		private SdtWFSDTCalendar AV18calendar ;
		private DateTime aP2_workDay ;
		/// <summary>
		/// Configuration lookups read once and cached in static fields, with "Default" or the empty
		/// string when a setting is missing.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		static private string _GXflowDataStore = null ;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		static private string _GXflowDBSchema = null ;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		static private string _GXFlowDeclareRI = null ;
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema+"." ;
				}
				return String.Empty ;
			}
		}

	}

}
