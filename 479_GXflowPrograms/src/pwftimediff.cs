/*
 * Computes the difference between two time-of-day strings. ExecutePrivate puts today's date,
 * formatted in the current language's date format, in front of each string. It parses each result
 * back into a DateTime with that same format and returns the end-minus-start value from
 * DateTimeUtil.TDiff. Today's date is captured once in initialize, so both values share one date.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwftimediff : GeneXus.Procedure.GXProcedure
	{
		static string _GXflowDataStore=null ;
		string GXflowDataStore
		{
			get 
			{
				if (_GXflowDataStore==null)
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
	
		}
			static string _GXflowDBSchema=null ;
			static string _GXFlowDeclareRI=null ;


		string GXflowDBSchema
		{
			get 
			{
				if (_GXflowDBSchema==null)
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
	
		}

		string GXFlowDeclareRI
		{
			get 
			{
				if (_GXFlowDeclareRI==null)
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
					
				}
				return _GXFlowDeclareRI ;
			}
	
		}

		string GXflowDBSchemaPrefix
		{
			get 
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
	
		}


		/// <summary>
		/// Standalone entry point with its own context; IsMain true lets cleanup close the
		/// connections.
		/// </summary>
		public pwftimediff()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwftimediff(IGxContext context)
		{
			this.context = context;	
			IsMain = false;
		}

		public void execute( string aP0_endTimeC ,
							 string aP1_startTimeC ,
							 out long aP2_tdiff )
		{
			this.AV23endTimeC = aP0_endTimeC;
			this.AV24startTimeC = aP1_startTimeC;
			this.AV15tdiff = 0 ;
			initialize();
			ExecutePrivate();
			aP2_tdiff=this.AV15tdiff;
		}

		/// <summary>
		/// Function form of execute that returns the difference directly.
		/// </summary>
		public long executeUdp( string aP0_endTimeC ,
								string aP1_startTimeC )
		{
			execute(aP0_endTimeC, aP1_startTimeC, out aP2_tdiff);
			return AV15tdiff ;
		}

		public void executeSubmit( string aP0_endTimeC ,
								   string aP1_startTimeC ,
								   out long aP2_tdiff )
		{
			this.AV23endTimeC = aP0_endTimeC;
			this.AV24startTimeC = aP1_startTimeC;
			this.AV15tdiff = 0 ;
			SubmitImpl();
			aP2_tdiff=this.AV15tdiff;
		}

		protected override void ExecutePrivate()
		{
			// Formatting and parsing use the same mapped date format with a slash separator, so
			// the date part reads back as it was written. For example, an end of 10:30 and a start
			// of 09:00 become today at 10:30 and today at 09:00, ninety minutes apart.
			AV34endTimeC2 = this.context.localUtil.DToC( Gx_date, (int)(GeneXus.Utils.DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/") + " " + AV23endTimeC;
			AV35startTimeC2 = this.context.localUtil.DToC( Gx_date, (int)(GeneXus.Utils.DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/") + " " + AV24startTimeC;
			AV31endTime = this.context.localUtil.CToT( AV34endTimeC2, GeneXus.Utils.DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
			AV32startTime = this.context.localUtil.CToT( AV35startTimeC2, GeneXus.Utils.DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
			// No day rollover is applied: an end of 00:30 against a start of 23:30 is compared on
			// the same date, so the end counts as earlier than the start.
			AV15tdiff = GeneXus.Utils.DateTimeUtil.TDiff( AV31endTime, AV32startTime);
			this.cleanup();
		}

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
			AV34endTimeC2 = "";
			Gx_date = DateTime.MinValue;
			AV35startTimeC2 = "";
			AV31endTime = (DateTime)(DateTime.MinValue);
			AV32startTime = (DateTime)(DateTime.MinValue);
			// Gx_date is fixed here, before ExecutePrivate, as the context's current date.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
		}

		private long AV15tdiff ;
		private long aP2_tdiff ;
		private string AV23endTimeC ;
		private string AV24startTimeC ;
		private string AV34endTimeC2 ;
		private string AV35startTimeC2 ;
		private DateTime Gx_date ;
		private DateTime AV31endTime ;
		private DateTime AV32startTime ;
	}

}
