/*
 * Formats a date-time as a three-letter month, a period, the day, a comma, the year and the clock
 * time. The clock part is cut out of the context's own date-time rendering, so it follows the
 * language's 12- or 24-hour setting. Month, day and year are taken straight from the value.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace Jalnora.NormeTra
{
	public class getformmateddateci : GXProcedure
	{
		public getformmateddateci( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public getformmateddateci( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( DateTime aP0_DateTime ,
							 out string aP1_DateTimeString )
		{
			this.AV8DateTime = aP0_DateTime;
			this.AV9DateTimeString = "" ;
			initialize();
			executePrivate();
			aP1_DateTimeString=this.AV9DateTimeString;
		}

		public string executeUdp( DateTime aP0_DateTime )
		{
			execute(aP0_DateTime, out aP1_DateTimeString);
			return AV9DateTimeString ;
		}

		public void executeSubmit( DateTime aP0_DateTime ,
								   out string aP1_DateTimeString )
		{
			getformmateddateci objgetformmateddateci;
			objgetformmateddateci = new getformmateddateci();
			objgetformmateddateci.AV8DateTime = aP0_DateTime;
			objgetformmateddateci.AV9DateTimeString = "" ;
			objgetformmateddateci.context.SetSubmitInitialConfig(context);
			objgetformmateddateci.initialize();
			Submit( executePrivateCatch,objgetformmateddateci);
			aP1_DateTimeString=this.AV9DateTimeString;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getformmateddateci)stateInfo).executePrivate();
			}
			catch( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// TToC renders the value with an 8-character date and a 5-character time. It uses
			// 12-hour form when the language's time_fmt is "12" and the order given by date_fmt,
			// and the result is then split on spaces.
			AV11DateTimeStringCollection = GxRegex.Split(context.localUtil.TToC( AV8DateTime, 8, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty("date_fmt"))), "/", ":", " "), " ");
			// Items are 1-based. With three pieces, for example "03/05/24", "10:30" and "PM", the
			// hour string becomes "10:30 PM". With two pieces it is just the time, and with any
			// other count it stays empty as set by initialize.
			if ( AV11DateTimeStringCollection.Count == 3 )
			{
				AV10DateTimeHourString = ((string)AV11DateTimeStringCollection.Item(2))+" "+((string)AV11DateTimeStringCollection.Item(3));
			}
			else if ( AV11DateTimeStringCollection.Count == 2 )
			{
				AV10DateTimeHourString = ((string)AV11DateTimeStringCollection.Item(2));
			}
			// The month name comes from CMonth in the current language and is cut to its first
			// three characters, then the day, year and clock text are appended.
			AV9DateTimeString = StringUtil.Substring( DateTimeUtil.CMonth( AV8DateTime, context.GetLanguage( )), 1, 3)+". "+StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8DateTime)), 10, 0)+", "+StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8DateTime)), 10, 0)+" "+AV10DateTimeHourString;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9DateTimeString = "";
			AV11DateTimeStringCollection = new GxSimpleCollection<string>();
			AV10DateTimeHourString = "";
		}

		private string AV9DateTimeString ;
		private string AV10DateTimeHourString ;
		private DateTime AV8DateTime ;
		private string aP1_DateTimeString ;
		private GxSimpleCollection<string> AV11DateTimeStringCollection ;
	}

}
