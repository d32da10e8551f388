/*
 * Two procedures that adapt a display picture (an edit mask such as "99/99/9999" or "ZZZ9.99") to
 * a requested value type. adjustpicture infers the type the picture already implies, then keeps
 * it, converts it between date and datetime or integer and real, or swaps in a default for the
 * requested type. aadjustpictureajax is the web entry point: it reads the type and picture from
 * request parameters and runs adjustpicture on its own context. It then writes the resulting
 * picture as the response body.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Threading;
namespace GeneXus.Programs {
public class adjustpicture : GXProcedure
{
public adjustpicture( )
{
	context = new GeneXus.Application.GxContext();
	DataStoreUtil.LoadDataStores(context);
	IsMain = true;
	 context.SetDefaultTheme("GXquery");
}

public adjustpicture( IGxContext context )
{
	this.context = context;
	IsMain = false;
}

public void release( )
{
}

/// <summary>
/// Synchronous entry: stores both inputs, resets working fields in initialize, runs the logic and
/// copies the result to the out parameter.
/// </summary>
public void execute( string aP0_GXType ,
                     string aP1_Picture ,
                     out string aP2_AdjustedPicture )
{
	this.AV8GXType = aP0_GXType;
	this.AV10Picture = aP1_Picture;
	this.AV11AdjustedPicture = "" ;
	initialize();
	executePrivate();
	aP2_AdjustedPicture=this.AV11AdjustedPicture;
}

public string executeUdp( string aP0_GXType ,
                          string aP1_Picture )
{
	this.AV8GXType = aP0_GXType;
	this.AV10Picture = aP1_Picture;
	this.AV11AdjustedPicture = "" ;
	initialize();
	executePrivate();
	aP2_AdjustedPicture=this.AV11AdjustedPicture;
	return AV11AdjustedPicture ;
}

/// <summary>
/// Builds a separate instance and runs it on a thread-pool worker, so the caller does not wait for
/// that instance's result.
/// </summary>
public void executeSubmit( string aP0_GXType ,
                           string aP1_Picture ,
                           out string aP2_AdjustedPicture )
{
	adjustpicture objadjustpicture;
	objadjustpicture = new adjustpicture();
	objadjustpicture.AV8GXType = aP0_GXType;
	objadjustpicture.AV10Picture = aP1_Picture;
	objadjustpicture.AV11AdjustedPicture = "" ;
	objadjustpicture.context.SetSubmitInitialConfig(context);
	objadjustpicture.initialize();
	ThreadPool.QueueUserWorkItem(executePrivateCatch,objadjustpicture);
	aP2_AdjustedPicture=this.AV11AdjustedPicture;
}

private void executePrivateCatch( object stateInfo )
{
	try
	{
		((adjustpicture)stateInfo).executePrivate();
	}
	catch ( Exception e )
	{
		GXUtil.SaveToEventLog("GXquery40U2HF", e);
		throw e;
	}
}

void executePrivate( )
{
	AV9DetectedGXType = "" ;
	if ( ( StringUtil.StrCmp(AV10Picture, "99/99/99") == 0 ) || ( StringUtil.StrCmp(AV10Picture, "99/99/9999") == 0 ) )
	{
		AV9DetectedGXType = "D" ;
	}
	else if ( ( StringUtil.StrCmp(AV10Picture, "99/99/99 99") == 0 ) || ( StringUtil.StrCmp(AV10Picture, "99/99/9999 99") == 0 ) || ( StringUtil.StrCmp(AV10Picture, "99/99/99 99:99") == 0 ) || ( StringUtil.StrCmp(AV10Picture, "99/99/9999 99:99") == 0 ) || ( StringUtil.StrCmp(AV10Picture, "99/99/99 99:99:99") == 0 ) || ( StringUtil.StrCmp(AV10Picture, "99/99/9999 99:99:99") == 0 ) )
	{
		AV9DetectedGXType = "T" ;
	}
	else if ( ( StringUtil.StrCmp(AV10Picture, "@!") == 0 ) || ( StringUtil.StrCmp(AV10Picture, "") == 0 ) )
	{
		AV9DetectedGXType = "C" ;
	}
	else if ( ( ( StringUtil.StringSearch( AV10Picture, "9", 1) > 0 ) || ( StringUtil.StringSearch( AV10Picture, "Z", 1) > 0 ) || ( StringUtil.StringSearch( AV10Picture, ",", 1) > 0 ) ) && ( StringUtil.StringSearch( AV10Picture, ".", 1) > 0 ) )
	{
		AV9DetectedGXType = "R" ;
	}
	else if ( ( ( StringUtil.StringSearch( AV10Picture, "9", 1) > 0 ) || ( StringUtil.StringSearch( AV10Picture, "Z", 1) > 0 ) || ( StringUtil.StringSearch( AV10Picture, ",", 1) > 0 ) ) && ( StringUtil.StringSearch( AV10Picture, ".", 1) <= 0 ) )
	{
		AV9DetectedGXType = "I" ;
	}
	// Pictures with no recognisable type, such as plain text, are returned unchanged. When the
	// detected type equals the requested one, neither branch assigns, so the result keeps the
	// empty value set by the entry method.
	if ( StringUtil.RTrim( AV9DetectedGXType) == "" )
	{
		AV11AdjustedPicture = AV10Picture ;
	}
	else if ( StringUtil.StrCmp(AV9DetectedGXType, AV8GXType) != 0 )
	{
		// Defaults are assigned here rather than only in initialize, so they hold whenever a
		// fallback below is used; boolean and character defaults are empty.
		AV17DefaultBooleanPicture = "" ;
		AV16DefaultCharacterPicture = "" ;
		AV12DefaultDatePicture = "99/99/9999" ;
		AV13DefaultDateTimePicture = "99/99/99 99:99:99" ;
		AV14DefaultIntegerPicture = "9" ;
		AV15DefaultRealPicture = "9.99" ;
		// Date to datetime keeps the user's date part and appends a full time: "99/99/99" becomes
		// "99/99/99 99:99:99".
		if ( ( StringUtil.StrCmp(AV9DetectedGXType, "D") == 0 ) && ( StringUtil.StrCmp(AV8GXType, "T") == 0 ) )
		{
			AV11AdjustedPicture = AV10Picture + " 99:99:99" ;
		}
		else if ( ( StringUtil.StrCmp(AV9DetectedGXType, "T") == 0 ) && ( StringUtil.StrCmp(AV8GXType, "D") == 0 ) )
		{
			// Datetime to date keeps everything before the first space. For "99/99/9999 99:99" the
			// space is at position 11, so 10 characters remain: "99/99/9999".
			AV11AdjustedPicture = StringUtil.Substring( AV10Picture, 1, StringUtil.StringSearch( AV10Picture, " ", 1)-1) ;
		}
		else if ( ( StringUtil.StrCmp(AV9DetectedGXType, "I") == 0 ) && ( StringUtil.StrCmp(AV8GXType, "R") == 0 ) )
		{
			AV11AdjustedPicture = AV10Picture + ".99" ;
		}
		else if ( ( StringUtil.StrCmp(AV9DetectedGXType, "R") == 0 ) && ( StringUtil.StrCmp(AV8GXType, "I") == 0 ) )
		{
			// Real to integer cuts before the first '.'. For "ZZZ9.99" the '.' is at position 5,
			// leaving "ZZZ9".
			AV11AdjustedPicture = StringUtil.Substring( AV10Picture, 1, StringUtil.StringSearch( AV10Picture, ".", 1)-1) ;
		}
		else if ( StringUtil.StrCmp(AV8GXType, "D") == 0 )
		{
			AV11AdjustedPicture = AV12DefaultDatePicture ;
		}
		else if ( StringUtil.StrCmp(AV8GXType, "T") == 0 )
		{
			AV11AdjustedPicture = AV13DefaultDateTimePicture ;
		}
		else if ( StringUtil.StrCmp(AV8GXType, "C") == 0 )
		{
			AV11AdjustedPicture = AV16DefaultCharacterPicture ;
		}
		else if ( StringUtil.StrCmp(AV8GXType, "I") == 0 )
		{
			AV11AdjustedPicture = AV14DefaultIntegerPicture ;
		}
		else if ( StringUtil.StrCmp(AV8GXType, "R") == 0 )
		{
			AV11AdjustedPicture = AV15DefaultRealPicture ;
		}
		else if ( StringUtil.StrCmp(AV8GXType, "B") == 0 )
		{
			AV11AdjustedPicture = AV17DefaultBooleanPicture ;
		}
	}
	cleanup();
}

/// <summary>
/// Connections are closed only when this instance created its own context (IsMain); a
/// caller-supplied context stays open for the caller.
/// </summary>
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

/// <summary>
/// Resets working fields before each run so no value from an earlier call leaks into the next.
/// </summary>
public override void initialize( )
{
	AV9DetectedGXType = "" ;
	AV17DefaultBooleanPicture = "" ;
	AV16DefaultCharacterPicture = "" ;
	AV12DefaultDatePicture = "" ;
	AV13DefaultDateTimePicture = "" ;
	AV14DefaultIntegerPicture = "" ;
	AV15DefaultRealPicture = "" ;
	context.Gx_err = 0 ;
}

private string AV8GXType ;
private string AV10Picture ;
private string AV11AdjustedPicture ;
private string AV9DetectedGXType ;
private string AV17DefaultBooleanPicture ;
private string AV16DefaultCharacterPicture ;
private string AV12DefaultDatePicture ;
private string AV13DefaultDateTimePicture ;
private string AV14DefaultIntegerPicture ;
private string AV15DefaultRealPicture ;
private string aP2_AdjustedPicture ;
}

public class aadjustpictureajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
{
/// <summary>
/// Ensures a session cookie exists, decrypts it into GXKey and reads the parameters. It runs the
/// logic only if no web error was recorded.
/// </summary>
public override void webExecute( )
{
	context.SetDefaultTheme("GXquery");
	initialize();
	if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
	{
		gxcookieaux = context.SetCookie( "GX_SESSION_ID", GeneXus.Encryption.Crypto.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
	}
	GXKey = (string)(GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )));
	if ( nGotPars == 0 )
	{
		entryPointCalled = false;
		// The first parameter is the requested type code. When it is "viewer", no picture
		// parameter is read and the picture stays unset.
		gxfirstwebparm = GetNextPar( );
		if ( ! entryPointCalled )
		{
			AV22GXType = gxfirstwebparm;
			if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
			{
				AV23Picture = GetNextPar( );
			}
		}
	}
	if ( GxWebError == 0 )
	{
		executePrivate();
	}
	cleanup();
}

/// <summary>
/// Requires integrated security at the low level with no named permission.
/// </summary>
protected override bool IntegratedSecurityEnabled
{
	get {
		return true ;
	}

}

protected override GAMSecurityLevel IntegratedSecurityLevel
{
	get {
		return GAMSecurityLevel.SecurityLow ;
	}

}

protected override String IntegratedSecurityPermissionName
{
	get {
		return "" ;
	}

}

public aadjustpictureajax( )
{
	context = new GeneXus.Application.GxContext();
	DataStoreUtil.LoadDataStores(context);
	IsMain = true;
	 context.SetDefaultTheme("GXquery");
}

public aadjustpictureajax( IGxContext context )
{
	this.context = context;
	IsMain = false;
}

public void release( )
{
}

public void execute( string aP0_GXType ,
                     string aP1_Picture )
{
	this.AV22GXType = aP0_GXType;
	this.AV23Picture = aP1_Picture;
	initialize();
	executePrivate();
}

public void executeSubmit( string aP0_GXType ,
                           string aP1_Picture )
{
	aadjustpictureajax objaadjustpictureajax;
	objaadjustpictureajax = new aadjustpictureajax();
	objaadjustpictureajax.AV22GXType = aP0_GXType;
	objaadjustpictureajax.AV23Picture = aP1_Picture;
	objaadjustpictureajax.context.SetSubmitInitialConfig(context);
	objaadjustpictureajax.initialize();
	ThreadPool.QueueUserWorkItem(executePrivateCatch,objaadjustpictureajax);
}

private void executePrivateCatch( object stateInfo )
{
	try
	{
		((aadjustpictureajax)stateInfo).executePrivate();
	}
	catch ( Exception e )
	{
		GXUtil.SaveToEventLog("GXquery40U2HF", e);
		throw e;
	}
}

/// <summary>
/// Non-Ajax callers get an explicit UTF-8 plain-text content type, because the body is just the
/// picture string.
/// </summary>
void executePrivate( )
{
	if ( ! ( context.isAjaxRequest( ) ) )
	{
		AV15HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
	}
	GXt_char1 = AV24AdjustedPicture;
	// Passes this request's context, so the inner procedure has IsMain false and its cleanup
	// leaves the connections to this class.
	new GeneXus.Programs.adjustpicture(context ).execute(  AV22GXType,  AV23Picture, out  GXt_char1) ;
	AV24AdjustedPicture = GXt_char1;
	AV15HttpResponse.AddString(AV24AdjustedPicture);
	// If a redirect location was set during processing, the request is redirected and the location
	// cleared so it is not reused.
	if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) )
	{
		context.Redirect( context.wjLoc );
		context.wjLoc = "";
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
	GXKey = "";
	gxfirstwebparm = "";
	// A new response wrapper is created on each initialize, bound to the current context.
	AV15HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
	AV24AdjustedPicture = "";
	GXt_char1 = "";
	context.Gx_err = 0 ;
}

private short gxcookieaux ;
private short nGotPars ;
private short GxWebError ;
private string GXKey ;
private string gxfirstwebparm ;
private string AV22GXType ;
private string AV23Picture ;
private string AV24AdjustedPicture ;
private string GXt_char1 ;
private bool entryPointCalled ;
private GeneXus.Http.Server.GxHttpResponse AV15HttpResponse ;
}

}
