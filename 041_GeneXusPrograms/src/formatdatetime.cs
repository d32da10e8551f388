using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Rewrites a year-month-day date-time text ("YYYY-MM-DD hh:mm:ss", or with a "T" between date
	/// and time) with its date in the order of the current language's date format, as formatdate
	/// does, followed by a space and the time of day as given.
	/// (Written for this build from its caller, formatvalue, and formatdate beside it; no part holds it.)
	/// </summary>
	public class formatdatetime : GXProcedure
	{
		public formatdatetime( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_DateTimeIn ,
							 out string aP1_DateTimeOut )
		{
			this.AV10DateTimeIn = aP0_DateTimeIn;
			this.AV11DateTimeOut = "" ;
			initialize();
			executePrivate();
			aP1_DateTimeOut=this.AV11DateTimeOut;
		}

		void executePrivate( )
		{
			// The date is chars 1-10; the time, when there is one, starts at char 12.
			GXt_char1 = AV11DateTimeOut;
			new formatdate(context ).execute( StringUtil.Substring( AV10DateTimeIn, 1, 10), out  GXt_char1) ;
			AV11DateTimeOut = GXt_char1;
			AV12TimePart = StringUtil.Trim( StringUtil.Substring( AV10DateTimeIn, 12, 8));
			if ( StringUtil.StrCmp(AV12TimePart, "") != 0 )
			{
				AV11DateTimeOut = AV11DateTimeOut + " " + AV12TimePart;
			}
		}

		public override void initialize( )
		{
			GXt_char1 = "";
			AV12TimePart = "";
		}

		private string AV10DateTimeIn ;
		private string AV11DateTimeOut ;
		private string AV12TimePart ;
		private string GXt_char1 ;
	}
}
