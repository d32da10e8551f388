/*
 * Sends a video content-scan request to the ALI provider and turns its reply into a scan response.
 * The request is checked first (keys, region, video URL, scenes), then a JSON body is built from a
 * template, headers are added, and the headers are signed by the authorization procedure. The HTTP
 * call procedure sends the request. The reply is parsed into SdtScanResponse, and on failure the
 * code and message are taken from the body's error text, the HTTP status and description, or an
 * HTML page title, in that order. execute feeds parameters into fields that initialize resets and
 * ExecutePrivate consumes.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Xsl;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Web.Security;
namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity {
public class videoasyncscan : GXProcedure
{
	/// <summary>
	/// Creates its own context and loads data stores, so IsMain is true and cleanup will close that
	/// context's connections.
	/// </summary>
	public videoasyncscan( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true ;
		context.SetDefaultTheme("Carmine", false);
	}

	/// <summary>
	/// Shares the caller's context; IsMain false keeps cleanup from closing connections the caller
	/// still uses.
	/// </summary>
	public videoasyncscan( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// Inputs are copied into fields first. initialize then resets every working field, replacing
	/// the response created just before with a new instance. ExecutePrivate fills that new
	/// response, and it is what the out parameter returns.
	/// </summary>
	public void execute( string aP0_videoUrl ,
			GxSimpleCollection<string> aP1_scenes ,
			string aP2_callback ,
			string aP3_accessKey ,
			string aP4_secretKey ,
			string aP5_regionId ,
			out SdtScanResponse aP6_ScanResponse )
	{
		this.AV24videoUrl = aP0_videoUrl;
		this.AV21scenes = aP1_scenes;
		this.AV9callback = aP2_callback;
		this.AV8accessKey = aP3_accessKey;
		this.AV22secretKey = aP4_secretKey;
		this.AV17regionId = aP5_regionId;
		this.AV20ScanResponse = new SdtScanResponse(context) ;
		initialize();
		ExecutePrivate();
		aP6_ScanResponse=this.AV20ScanResponse;
	}

	/// <summary>
	/// Returns the response object execute produced; the out argument only lands in the spare
	/// aP6_ScanResponse field.
	/// </summary>
	public SdtScanResponse executeUdp( string aP0_videoUrl ,
			GxSimpleCollection<string> aP1_scenes ,
			string aP2_callback ,
			string aP3_accessKey ,
			string aP4_secretKey ,
			string aP5_regionId )
	{
		execute(aP0_videoUrl, aP1_scenes, aP2_callback, aP3_accessKey, aP4_secretKey, aP5_regionId, out aP6_ScanResponse);
		return AV20ScanResponse ;
	}

	/// <summary>
	/// Copies inputs exactly as execute does, but hands control to SubmitImpl instead of calling
	/// initialize and ExecutePrivate itself.
	/// </summary>
	public void executeSubmit( string aP0_videoUrl ,
			GxSimpleCollection<string> aP1_scenes ,
			string aP2_callback ,
			string aP3_accessKey ,
			string aP4_secretKey ,
			string aP5_regionId ,
			out SdtScanResponse aP6_ScanResponse )
	{
		this.AV24videoUrl = aP0_videoUrl;
		this.AV21scenes = aP1_scenes;
		this.AV9callback = aP2_callback;
		this.AV8accessKey = aP3_accessKey;
		this.AV22secretKey = aP4_secretKey;
		this.AV17regionId = aP5_regionId;
		this.AV20ScanResponse = new SdtScanResponse(context) ;
		SubmitImpl();
		aP6_ScanResponse=this.AV20ScanResponse;
	}

	/// <summary>
	/// Checks run in order: keys, region, URL, scenes. The first one that fails fills Code and
	/// Message from the domain exception description and returns before any request is built.
	/// </summary>
	protected override void ExecutePrivate( )
	{
		AV18Request.gxTpr_Api = "VideoAsyncScan";
		AV18Request.gxTpr_Catalog = "ContentSecurity";
		AV18Request.gxTpr_Provider = "ALI";
		// Both keys must be non-empty after RTrim, so a key made only of spaces counts as missing.
		if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV8accessKey)) > 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV22secretKey)) > 0 ) ) )
		{
			AV10Exception = "GXAI4000";
			AV20ScanResponse.gxTpr_Code = AV10Exception;
			AV20ScanResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV10Exception), "");
			cleanup();
			if (true) return;
		}
		if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV17regionId)) > 0 ) ) )
		{
			AV10Exception = "GXAI4100";
			AV20ScanResponse.gxTpr_Code = AV10Exception;
			AV20ScanResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV10Exception), "");
			// The placeholder is filled with the literal parameter name "&regionId", not its
			// value.
			AV20ScanResponse.gxTpr_Message = StringUtil.StringReplace( AV20ScanResponse.gxTpr_Message, "%1", "&regionId");
			cleanup();
			if (true) return;
		}
		if ( ! ( StringUtil.Len( StringUtil.RTrim( AV24videoUrl)) > 0 ) )
		{
			AV10Exception = "GXAI4013";
			AV20ScanResponse.gxTpr_Code = AV10Exception;
			AV20ScanResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV10Exception), "");
			cleanup();
			if (true) return;
		}
		// An empty scenes collection fails here; like the region check, %1 gets the literal
		// "&scenes", and a hint about the expected value is appended.
		if ( ! ( AV21scenes.Count > 0 ) )
		{
			AV10Exception = "GXAI4101";
			AV20ScanResponse.gxTpr_Code = AV10Exception;
			AV20ScanResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV10Exception), "");
			AV20ScanResponse.gxTpr_Message = StringUtil.StringReplace( AV20ScanResponse.gxTpr_Message, "%1", "&scenes");
			AV20ScanResponse.gxTpr_Message = AV20ScanResponse.gxTpr_Message + ". Expected values: non-empty array";
			cleanup();
			if (true) return;
		}
		// A seed is made only when a callback is given; with no callback the seed stays the empty
		// string from initialize, and the body carries "seed":"".
		if ( ! ( StringUtil.Len( StringUtil.RTrim( AV9callback)) == 0 ) )
		{
			// Random()*1000 is rounded to a whole number, e.g. 0.4567 gives 456.7 and then 457.
			// That number goes to RSeed, whose result is written with no decimals and trimmed.
			AV16rand = (long)(Math.Round(NumberUtil.Round( (decimal)(NumberUtil.Random( )*1000), 0), 18, MidpointRounding.ToEven));
			AV23seed = StringUtil.Trim( StringUtil.Str( NumberUtil.RSeed( AV16rand), 10, 0));
		}
		// RegionId travels in the request parameters, not in the body.
		AV15Parameters.Set("RegionId", AV17regionId);
		AV12Headers.Set("Content-Type", "application/json");
		// The body is a template with %name markers, each replaced below. %scenes, %interval and
		// %maxFrames sit outside quotes so they become a JSON array and numbers; the rest become
		// quoted strings.
		AV18Request.gxTpr_Body = "{";
		AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"scenes\":%scenes,";
		AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"lives\":\"%lives\",";
		AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"callback\":\"%callback\",";
		AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"seed\":\"%seed\",";
		AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"tasks\":[{";
		AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "       \"dataId\":\"%dataId\",";
		AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "       \"url\":\"%url\",";
		AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "       \"interval\":%interval,";
		AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "       \"maxFrames\":%maxFrames";
		AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   }]";
		AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "}";
		// The scenes collection is serialized as a JSON array, e.g. items a and b become
		// ["a","b"].
		AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%scenes", AV21scenes.ToJSonString(false));
		// lives, interval and maxFrames are fixed values here: "false", 1 and 200.
		AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%lives", "false");
		AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%callback", AV9callback);
		AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%seed", AV23seed);
		GXt_char1 = "";
		// dataId is "gxai_" plus the MD5 result for the video URL, so the same URL always yields
		// the same dataId.
		new GeneXus.AI.dravador.zcommon.sign.md5(context ).execute(  AV24videoUrl, true, out  GXt_char1) ;
		AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%dataId", StringUtil.Format( "gxai_%1", GXt_char1, "", "", "", "", "", "", "", ""));
		AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%url", AV24videoUrl);
		AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%interval", "1");
		AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%maxFrames", "200");
		// Date and Content-MD5 come after the body is final. The MD5 is taken over the whole body
		// string, so any later change to the body would leave this header out of step.
		AV12Headers.Set("Accept", "application/json");
		AV12Headers.Set("Date", new GeneXus.AI.dravador.zcommon.time.timestamprfc2616(context ).executeUdp(  150));
		AV12Headers.Set("Content-MD5", new GeneXus.AI.dravador.zcommon.sign.md5(context ).executeUdp(  AV18Request.gxTpr_Body, false));
		AV12Headers.Set("Accept-Encoding", "identity, gzip;q=0, x-gzip;q=0, compress;q=0, x-compress;q=0");
		AV12Headers.Set("x-acs-version", "2018-05-09");
		AV12Headers.Set("x-sdk-invoke-type", "normal");
		// Everything is serialized into the request before signing so the authorization step sees
		// it. Forms and LocalFiles are never filled here and go as empty sets.
		AV18Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
		AV18Request.gxTpr_Headers = AV12Headers.ToJSonString();
		AV18Request.gxTpr_Forms = AV11Forms.ToJSonString();
		AV18Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
		GXt_properties2 = AV12Headers;
		// The signer reads the request and returns an updated header set through GXt_properties2,
		// which then replaces AV12Headers.
		new GeneXus.AI.dravador.zprovider.ali.core.utils.acsauthorizationheader(context ).execute(  AV8accessKey, AV22secretKey, AV18Request, out  AV14Messages, out  GXt_properties2) ;
		AV12Headers = GXt_properties2;
		// Any signing message stops the call. Only the first one, Item(1) in this 1-based
		// collection, supplies Code and Message.
		if ( AV14Messages.Count > 0 )
		{
			AV20ScanResponse.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV14Messages.Item(1)).gxTpr_Id;
			AV20ScanResponse.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV14Messages.Item(1)).gxTpr_Description;
			cleanup();
			if (true) return;
		}
		// Headers are serialized again so the request that is sent carries the signed headers, not
		// the snapshot taken before signing.
		AV18Request.gxTpr_Headers = AV12Headers.ToJSonString();
		GXt_SdtResponse3 = AV19Response;
		new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV18Request, out  GXt_SdtResponse3) ;
		AV19Response = GXt_SdtResponse3;
		// A numeric code followed by a comma is quoted so it loads into the string Code, e.g.
		// "code":200, becomes "code":"200",. A code with no trailing comma stays a number.
		AV19Response.gxTpr_Payload = GxRegex.Replace( AV19Response.gxTpr_Payload, "\"code\":(\\d+),", "\"code\":\"$1\",");
		AV20ScanResponse.FromJSonString(AV19Response.gxTpr_Payload, null);
		// Success needs both HTTP 200 and a body code of exactly "200"; the parsed response is
		// then returned as loaded.
		if ( ( AV19Response.gxTpr_Status == 200 ) && ( GxRegex.IsMatch( AV20ScanResponse.gxTpr_Code, "^200$") ) )
		{
			cleanup();
			if (true) return;
		}
		// Error text found in Msg moves to Message and Msg is cleared, so callers read a single
		// field.
		if ( StringUtil.Len( StringUtil.RTrim( AV20ScanResponse.gxTpr_Msg)) > 0 )
		{
			AV20ScanResponse.gxTpr_Message = AV20ScanResponse.gxTpr_Msg;
			AV20ScanResponse.gxTpr_Msg = "";
		}
		if ( StringUtil.Len( StringUtil.RTrim( AV20ScanResponse.gxTpr_Message)) > 0 )
		{
			cleanup();
			if (true) return;
		}
		// When the body gave no message, Code becomes the HTTP status as text (403 gives "403")
		// and Message becomes the response description.
		AV20ScanResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Response.gxTpr_Status), 8, 0));
		AV20ScanResponse.gxTpr_Message = AV19Response.gxTpr_Description;
		if ( StringUtil.Len( StringUtil.RTrim( AV20ScanResponse.gxTpr_Message)) > 0 )
		{
			cleanup();
			if (true) return;
		}
		// Last fallback is the raw payload. For an HTML page only the text between the title tags
		// is kept, e.g. "<html><title>Not Found</title></html>" gives "Not Found". Without a title
		// tag the whole payload stays.
		AV20ScanResponse.gxTpr_Message = AV19Response.gxTpr_Payload;
		AV20ScanResponse.gxTpr_Message = GxRegex.Replace( AV20ScanResponse.gxTpr_Message, "(?s)^.*<title>(.*)<\\/title>.*$", "$1");
		cleanup();
	}

	/// <summary>
	/// Reached on every exit path. It closes cursors, closes connections only when this object owns
	/// its context, then calls ExitApp.
	/// </summary>
	public override void cleanup( )
	{
		CloseCursors();
		if ( IsMain )
		{
			context.CloseConnections() ;
		}
		ExitApp();
	}

	/// <summary>
	/// Gives each run an empty request, header sets and message list; the seed starts empty, which
	/// the callback check relies on.
	/// </summary>
	public override void initialize( )
	{
		AV20ScanResponse = new SdtScanResponse(context);
		AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
		AV10Exception = "";
		AV23seed = "";
		AV15Parameters = new PrireNor();
		AV12Headers = new PrireNor();
		GXt_char1 = "";
		AV11Forms = new PrireNor();
		AV13LocalFiles = new PrireNor();
		GXt_properties2 = new PrireNor();
		AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
		AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
	}

	private long AV16rand ;
	private string GXt_char1 ;
	private string AV24videoUrl ;
	private string AV9callback ;
	private string AV8accessKey ;
	private string AV22secretKey ;
	private string AV17regionId ;
	private string AV10Exception ;
	private string AV23seed ;
	/// <summary>
	/// Receives the discarded out value when executeUdp calls execute.
	/// </summary>
	private SdtScanResponse aP6_ScanResponse ;
	private PrireNor AV11Forms ;
	private PrireNor AV13LocalFiles ;
	private PrireNor AV15Parameters ;
	private PrireNor AV12Headers ;
	/// <summary>
	/// Holds the header set passed to and returned from the signer before it is copied back.
	/// </summary>
	private PrireNor GXt_properties2 ;
	private GxSimpleCollection<string> AV21scenes ;
	private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
	private SdtScanResponse AV20ScanResponse ;
	private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
	private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
	private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
}

}
