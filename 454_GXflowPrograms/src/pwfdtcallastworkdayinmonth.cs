/*
 * Finds the last working day of a given month and year according to a stored workflow calendar.
 * ExecutePrivate first loads the calendar with the given id into an SdtWFSDTCalendar through
 * pwfloadcalendar. It then hands month, year and that calendar to pwflastworkdayinmonth, whose out
 * date becomes the result. The class runs no queries of its own, and both called procedures share
 * its context.
 */
using GxClasses.Helpers;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Resources;
using System;
using GeneXus.Data;
using GeneXus.Security;
using GeneXus.Xml;
namespace GXflow.Programs
{
	public class pwfdtcallastworkdayinmonth : GXProcedure
	{
		#region Class constructor

		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				return GXflowDBSchema != string.Empty ? GXflowDBSchema+ "." : string.Empty;
			}
		}

		/// <summary>
		/// Standalone run: owns a new context, and IsMain makes cleanup close its connections; no
		/// data stores are fetched here.
		/// </summary>
		public pwfdtcallastworkdayinmonth()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested run: shares the caller's context and leaves its connections open.
		/// </summary>
		public pwfdtcallastworkdayinmonth( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		#endregion

		/// <summary>
		/// The date starts at DateTime.MinValue; calendar id, month and year are passed as given to
		/// the two called procedures.
		/// </summary>
		public void execute( short aP0_WFCalId ,
							 short aP1_month ,
							 short aP2_year ,
							 out DateTime aP3_date )
		{
			this.AV9WFCalId = aP0_WFCalId;
			this.AV16month = aP1_month;
			this.AV17year = aP2_year;
			this.AV11date = DateTime.MinValue ;
			initialize();
			ExecutePrivate();
			aP3_date=this.AV11date;
		}

		/// <summary>
		/// Returns the computed date; the out argument goes to the aP3_date field, which holds the
		/// same value.
		/// </summary>
		public DateTime executeUdp( short aP0_WFCalId ,
									short aP1_month ,
									short aP2_year )
		{
			execute(aP0_WFCalId, aP1_month, aP2_year, out aP3_date);
			return AV11date ;
		}

		public void executeSubmit( short aP0_WFCalId ,
								   short aP1_month ,
								   short aP2_year ,
								   out DateTime aP3_date )
		{
			this.AV9WFCalId = aP0_WFCalId;
			this.AV16month = aP1_month;
			this.AV17year = aP2_year;
			this.AV11date = DateTime.MinValue ;
			SubmitImpl();
			aP3_date=this.AV11date;
		}

		protected override void ExecutePrivate()
		{
			/* GeneXus formulas */
			/* Output device settings */
			new pwfloadcalendar(context ).execute(  AV9WFCalId, out  AV13calendar) ;
			new pwflastworkdayinmonth(context ).execute(  AV16month,  AV17year,  AV13calendar, out  AV11date) ;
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
			AV11date = DateTime.MinValue;
			// A fresh calendar object bound to this context; pwfloadcalendar replaces it through
			// its out argument.
			AV13calendar = new SdtWFSDTCalendar(context);
		}

		#region Class specific attributes
		private DateTime AV11date ;
		private short AV9WFCalId ;
		private short AV16month ;
		private short AV17year ;
		private SdtWFSDTCalendar AV13calendar ;
		private DateTime aP3_date ;
		#endregion
	}
}
