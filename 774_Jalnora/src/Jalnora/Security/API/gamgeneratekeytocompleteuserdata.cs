/*
 * Builds a time-limited key for completing user data. It reads the current time from the context,
 * adds 900 seconds to get an expiry, obtains a fresh key from gamgenerateuserkey, and returns
 * "<expiry text>;<key>". execute hands the result back through an out parameter and executeUdp
 * returns it directly. Both reset the result and call initialize first, so the working fields
 * start cleared on every run.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace Jalnora.Security.API{
public class gamgeneratekeytocompleteuserdata : GXProcedure
{
	public gamgeneratekeytocompleteuserdata( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);

		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	public gamgeneratekeytocompleteuserdata( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void release( )
	{
	}

	public void execute( out string aP0_UserDataReqCompleteKey )
	{
		this.AV10UserDataReqCompleteKey = "" ;
		initialize();
		executePrivate();
		aP0_UserDataReqCompleteKey=this.AV10UserDataReqCompleteKey;
	}

	public string executeUdp( )
	{
		this.AV10UserDataReqCompleteKey = "" ;
		initialize();
		executePrivate();
		aP0_UserDataReqCompleteKey=this.AV10UserDataReqCompleteKey;
		return AV10UserDataReqCompleteKey ;
	}

	/// <summary>
	/// Queues the generation on a separate new instance that runs on a thread-pool thread, with its
	/// context taking this one's submit settings.
	/// </summary>
	public void executeSubmit( out string aP0_UserDataReqCompleteKey )
	{
		gamgeneratekeytocompleteuserdata objgamgeneratekeytocompleteuserdata;
		objgamgeneratekeytocompleteuserdata = new gamgeneratekeytocompleteuserdata();
		objgamgeneratekeytocompleteuserdata.AV10UserDataReqCompleteKey = "" ;
		objgamgeneratekeytocompleteuserdata.context.SetSubmitInitialConfig(context);
		objgamgeneratekeytocompleteuserdata.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgeneratekeytocompleteuserdata);
		aP0_UserDataReqCompleteKey=this.AV10UserDataReqCompleteKey;
	}

	private void executePrivateCatch( object stateInfo )
	{
		try
		{
			((gamgeneratekeytocompleteuserdata)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
			throw e ;
		}
	}

	void executePrivate( )
	{
		AV9Now = DateTimeUtil.Now( context) ;
		// TAdd adds seconds, so the expiry is 900 s, or 15 minutes, after the captured current
		// time.
		AV8ExpDate = DateTimeUtil.TAdd( AV9Now, 900) ;
		new gamgenerateuserkey(context ).execute(  out  GXt_char1) ;
		AV11Key = GXt_char1 ;
		// The expiry is rendered with date length 8 and time length 5, in the language's date
		// order, using a 12-hour clock only when time_fmt is "12". Both parts are trimmed before
		// being joined with ";" so that a reader can split the date part from the key.
		AV10UserDataReqCompleteKey = StringUtil.Trim( context.localUtil.TToC( AV8ExpDate, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ")) + ";" + StringUtil.Trim( AV11Key) ;
		cleanup();
	}

	public override void cleanup( )
	{
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections() ;
		}
		exitApplication();
	}

	protected void CloseOpenCursors()
	{
	}

	public override void initialize( )
	{
		AV9Now = (DateTime)(DateTime.MinValue) ;
		AV8ExpDate = (DateTime)(DateTime.MinValue) ;
		AV11Key = "" ;
		GXt_char1 = "" ;
		context.Gx_err = 0 ;
	}

	private string AV10UserDataReqCompleteKey ;
	private string AV11Key ;
	private string GXt_char1 ;
	private DateTime AV9Now ;
	private DateTime AV8ExpDate ;
	private string aP0_UserDataReqCompleteKey ;
}
}
