/*
 * Computes a date's work-day duration under the calendar identified by WFCalId. pwfloadcalendar
 * first fills an SdtWFSDTCalendar for that id. pwfworkdayduration then derives the long duration
 * from the date and that calendar, and both calls run in this procedure's context.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using System;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
	public class pwfdtcalworkdayduration : GXProcedure
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get { if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore;}
		}
		private string GXflowDBSchema
		{
			get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema;}
		}
		private string GXFlowDeclareRI
		{
			get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI;}
		}

		private string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;  }
		}

		/// <summary>
		/// Unlike the other procedures, neither constructor fetches data stores, because this
		/// procedure runs no query of its own.
		/// </summary>
		public pwfdtcalworkdayduration()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfdtcalworkdayduration( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize must come first so AV13calendar exists when ExecutePrivate passes it to the
		/// calendar loader.
		/// </summary>
		public void execute( short aP0_WFCalId ,
			DateTime aP1_date ,
			out long aP2_workDayDuration )
		{
			this.AV9WFCalId = aP0_WFCalId;
			this.AV11date = aP1_date;
			this.AV18workDayDuration = 0 ;
			initialize();
			ExecutePrivate();
			aP2_workDayDuration=this.AV18workDayDuration;
		}

		public long executeUdp( short aP0_WFCalId ,
			DateTime aP1_date )
		{
			execute(aP0_WFCalId, aP1_date, out aP2_workDayDuration);
			return AV18workDayDuration ;
		}

		public void executeSubmit( short aP0_WFCalId ,
			DateTime aP1_date ,
			out long aP2_workDayDuration )
		{
			this.AV9WFCalId = aP0_WFCalId;
			this.AV11date = aP1_date;
			this.AV18workDayDuration = 0 ;
			SubmitImpl();
			aP2_workDayDuration=this.AV18workDayDuration;
		}

		protected override void ExecutePrivate()
		{
			// The calendar has to be loaded before the duration call, because pwfworkdayduration
			// receives it as input.
			new GXflow.Programs.pwfloadcalendar(context ).execute(  AV9WFCalId, out  AV13calendar) ;
			new GXflow.Programs.pwfworkdayduration(context ).execute(  AV11date,  AV13calendar, out  AV18workDayDuration) ;
			cleanup();
		}

		/// <summary>
		/// There are no cursors here, but cleanup still closes connections when this procedure owns
		/// its context.
		/// </summary>
		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			// Creates the calendar object in the current context before ExecutePrivate hands it to
			// pwfloadcalendar.
			AV13calendar = new SdtWFSDTCalendar(context);
		}

		private short AV9WFCalId ;
		private long AV18workDayDuration ;
		private DateTime AV11date ;
		private SdtWFSDTCalendar AV13calendar ;
		private long aP2_workDayDuration ;
	}

}
