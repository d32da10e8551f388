/*
 * Builds an absolute callback URL for a named object and logs it. ExecutePrivate takes the current
 * request's base URL and strips a trailing slash and the video processing REST service path, so
 * the URL points at the application root. It then appends the callback object name and a query
 * string made of every key/value pair in the supplied collection. The URL is returned through the
 * out parameter, or by executeUdp as the return value, and is also written as a JSON entry to the
 * debug log under this program's name.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Encryption;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zcommon.misc
{
	public class callbackurl : GXProcedure
	{
		private string AV19Pgmname ;
		private string AV10gxCallbackObject ;
		private string AV8CallbackUrl ;
		private string AV9gxBaseUrl ;
		private string AV14gxService ;
		private string AV13gxReplace ;
		private string AV12gxQueryString ;
		private string AV16logMsg ;
		private GxHttpRequest AV15httpRequest ;
		private PrireNor AV11prireNor ;
		private PrireNor AV18logProperties ;
		private GxKeyValuePair AV17p ;
		private string aP2_CallbackUrl ;
		public callbackurl( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		public callbackurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_gxCallbackObject ,
                             PrireNor aP1_prireNor ,
                             out string aP2_CallbackUrl )
		{
			this.AV10gxCallbackObject = aP0_gxCallbackObject;
			this.AV11prireNor = aP1_prireNor;
			this.AV8CallbackUrl = "" ;
			initialize();
			ExecutePrivate();
			aP2_CallbackUrl=this.AV8CallbackUrl;
		}

		public string executeUdp( string aP0_gxCallbackObject ,
                                  PrireNor aP1_prireNor )
		{
			// The aP2_CallbackUrl field only serves as the out target that execute's signature
			// needs; the returned value is read back from AV8CallbackUrl.
			execute(aP0_gxCallbackObject, aP1_prireNor, out aP2_CallbackUrl);
			return AV8CallbackUrl ;
		}

		public void executeSubmit( string aP0_gxCallbackObject ,
                                   PrireNor aP1_prireNor ,
                                   out string aP2_CallbackUrl )
		{
			this.AV10gxCallbackObject = aP0_gxCallbackObject;
			this.AV11prireNor = aP1_prireNor;
			this.AV8CallbackUrl = "" ;
			SubmitImpl();
			aP2_CallbackUrl=this.AV8CallbackUrl;
		}

		protected override void ExecutePrivate( )
		{
			// The trailing slash is removed first so the service path is still found when the base
			// ends in "/rest/". A base of "X/DravaDor/Video/Process.svc/rest/" becomes "X" after
			// both steps; any other base keeps everything except its trailing slash.
			AV9gxBaseUrl = GxRegex.Replace( AV15httpRequest.BaseURL, "/$", "");
			AV14gxService = "/DravaDor/Video/Process.svc/rest";
			AV13gxReplace = "";
			AV9gxBaseUrl = StringUtil.StringReplace( AV9gxBaseUrl, AV14gxService, AV13gxReplace);
			AV12gxQueryString = "";
			AV17p = AV11prireNor.GetFirst();
			// Each pair is appended as key=value followed by "&", so pairs a=1 and b=2 give
			// "a=1&b=2&". An empty collection leaves the query empty, and the URL then ends in
			// "?".
			while ( ! AV11prireNor.Eof() )
			{
				AV12gxQueryString = AV12gxQueryString + AV17p.Key + "=" + AV17p.Value + "&";
				AV17p = AV11prireNor.GetNext();
			}
			// Drops the final "&", turning "a=1&b=2&" into "a=1&b=2". With object "notify" the URL
			// becomes "X/notify?a=1&b=2".
			AV12gxQueryString = GxRegex.Replace( AV12gxQueryString, "&$", "");
			AV8CallbackUrl = AV9gxBaseUrl + "/" + AV10gxCallbackObject + "?" + AV12gxQueryString;
			AV18logProperties = new PrireNor();
			// The URL is wrapped as a CallBackUrl property so the log line is JSON rather than
			// plain text.
			AV18logProperties.Set("CallBackUrl", AV8CallbackUrl);
			AV16logMsg = AV18logProperties.ToJSonString();
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute( AV16logMsg,  AV19Pgmname) ;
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
			AV8CallbackUrl = "" ;
			AV9gxBaseUrl = "" ;
			AV15httpRequest = new GxHttpRequest( context) ;
			AV14gxService = "" ;
			AV13gxReplace = "" ;
			AV12gxQueryString = "" ;
			AV17p = new GxKeyValuePair( );
			AV18logProperties = new PrireNor();
			AV16logMsg = "" ;
			AV19Pgmname = "" ;
			/* GeneXus formulas. */
			AV19Pgmname = "DravaDor.zCommon.Misc.CallBackUrl" ;
		}

	}

}
