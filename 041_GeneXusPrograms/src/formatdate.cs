/*
 * Rewrites a date string whose year is in characters 1 to 4, month in 6 and 7 and day in 9 and 10
 * into slash-separated parts. The order of the parts follows the date format configured for the
 * current language: MDY gives month first, YMD gives year first, and any other value gives day
 * first. The execute, executeUdp and executeSubmit entry points store the input, run initialize
 * and then executePrivate, which does the work.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Webservice;
using GeneXus.Data.NTier;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class formatdate : GXProcedure
	{
		public formatdate( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		public formatdate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_DateIn ,
							 out string aP1_DateOut )
		{
			this.AV10DateIn = aP0_DateIn;
			this.AV11DateOut = "" ;
			initialize();
			executePrivate();
			aP1_DateOut=this.AV11DateOut;
		}

		public string executeUdp( string aP0_DateIn )
		{
			this.AV10DateIn = aP0_DateIn;
			this.AV11DateOut = "" ;
			initialize();
			executePrivate();
			aP1_DateOut=this.AV11DateOut;
			return AV11DateOut ;
		}

		public void executeSubmit( string aP0_DateIn ,
								   out string aP1_DateOut )
		{
			formatdate objformatdate;
			objformatdate = new formatdate();
			objformatdate.AV10DateIn = aP0_DateIn;
			objformatdate.AV11DateOut = "" ;
			objformatdate.context.SetSubmitInitialConfig(context);
			objformatdate.initialize();
			// The output is returned empty at once, while the conversion runs on a thread pool
			// instance.
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objformatdate);
			aP1_DateOut=this.AV11DateOut;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((formatdate)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw (e);
			}
		}

		void executePrivate( )
		{
			AV17Language = context.GetLanguage( ) ;
			// The configured format is looked up by the context's current language.
			AV9DateFmt = AV8Config.getdatefmt(AV17Language)
			;
			// Fixed positions are assumed, so an input shaped like YYYY-MM-DD becomes MM/DD/YYYY
			// under MDY; a shorter input gives shorter or empty parts.
			AV16YearPart = StringUtil.Substring( AV10DateIn, 1, 4)
			;
			AV14MonthPart = StringUtil.Substring( AV10DateIn, 6, 2)
			;
			AV12DayPart = StringUtil.Substring( AV10DateIn, 9, 2)
			;
			// Any format other than MDY or YMD, including an empty one, falls through to the
			// day-first order.
			if ( StringUtil.StrCmp(AV9DateFmt, "MDY") == 0 )
			{
				AV11DateOut = AV14MonthPart+"/"+AV12DayPart+"/"+AV16YearPart;
			}
			else
			{
				if ( StringUtil.StrCmp(AV9DateFmt, "YMD") == 0 )
				{
					AV11DateOut = AV16YearPart+"/"+AV14MonthPart+"/"+AV12DayPart;
				}
				else
				{
					AV11DateOut = AV12DayPart+"/"+AV14MonthPart+"/"+AV16YearPart;
				}
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV17Language = "";
			AV9DateFmt = "";
			AV8Config = new Sdtgxpl_Config(context);
			AV16YearPart = "";
			AV14MonthPart = "";
			AV12DayPart = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV10DateIn ;
		private string AV11DateOut ;
		private string AV17Language ;
		private string AV9DateFmt ;
		private string AV16YearPart ;
		private string AV14MonthPart ;
		private string AV12DayPart ;
		private Sdtgxpl_Config AV8Config ;
		private string aP1_DateOut ;
	}

}
