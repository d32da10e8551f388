/*
 * Rearranges a date string whose year, month and day sit at fixed positions into a slash-separated
 * form ordered by the date format configured for the current language. Callers use execute or
 * executeUdp to get the result back, or executeSubmit to run the work on a pool thread. Each run
 * calls initialize first, because it creates the config object that executePrivate reads.
 */
using System;
namespace GeneXus.Programs {
using GeneXus.Reorg;
using System.Web;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using QueryViewer.Services;
public class formatdate : GeneXus.Procedure.GXProcedure
{
	private string AV10DateIn ;
	private string AV11DateOut ;
	private string AV17Language ;
	private string AV9DateFmt ;
	private string AV16YearPart ;
	private string AV14MonthPart ;
	private string AV12DayPart ;
	private Sdtgxpl_Config AV8Config ;
	private string aP1_DateOut ;

	/// <summary>
	/// Creates its own context and sets IsMain, so cleanup also closes that context's connections.
	/// </summary>
	public formatdate( )
	{
		context = new GeneXus.Application.GxContext();
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GXquery");
	}

	/// <summary>
	/// Shares the caller's context; IsMain stays false so cleanup leaves the caller's connections
	/// open.
	/// </summary>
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
		// The queued copy has its own context, seeded from this one's submit settings, and runs
		// independently of the caller.
		System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch),objformatdate);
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
			// Logs the failure to the event log, then rethrows it on the pool thread.
			GXUtil.SaveToEventLog("GXquery40U2HF", e);
			throw e;
		}
	}

	void executePrivate( )
	{
		AV17Language = context.GetLanguage( );
		AV9DateFmt = AV8Config.getdatefmt(AV17Language);
		// Fixed slices assume a year-first layout, for example "YYYY-MM-DD" gives year "YYYY",
		// month "MM" and day "DD" whatever the separator; shorter input gives shorter or empty
		// parts.
		AV16YearPart = StringUtil.Substring( AV10DateIn, 1, 4);
		AV14MonthPart = StringUtil.Substring( AV10DateIn, 6, 2);
		AV12DayPart = StringUtil.Substring( AV10DateIn, 9, 2);
		if ( StringUtil.StrCmp(AV9DateFmt, "MDY") == 0 )
		{
			AV11DateOut = AV14MonthPart + "/" + AV12DayPart + "/" + AV16YearPart;
		}
		else if ( StringUtil.StrCmp(AV9DateFmt, "YMD") == 0 )
		{
			AV11DateOut = AV16YearPart + "/" + AV14MonthPart + "/" + AV12DayPart;
		}
		else
		{
			// Any format other than "MDY" or "YMD", including an empty one, puts the day first.
			AV11DateOut = AV12DayPart + "/" + AV14MonthPart + "/" + AV16YearPart;
		}
		cleanup();
	}

	public void cleanup( )
	{
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections();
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
		context.Gx_err = 0;
	}

}

}
