/*
 * Returns the text of an import or export log for a metadata id as JSON, either over HTTP through
 * webExecute or from code through execute or executeSubmit. Each entry point sets the two
 * parameters and calls initialize before executePrivate. executePrivate turns the file-type code
 * into a log file name and asks getimportlog for the contents. The log text or the error message
 * goes into an SdtNParameters object, which is serialized into the response.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Application;
using GeneXus.Security.Cryptography;
namespace GeneXus.Programs
{
	public class agetimportlogajax : GXWebProcedure , System.Web.SessionState.IRequiresSessionState
	{
		public agetimportlogajax( )
		{
			// A standalone instance builds its own context, so IsMain tells cleanup to close that
			// context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public agetimportlogajax( IGxContext context )
		{
			// Uses the caller's context, so closing its connections is left to the caller.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public override void webExecute( )
		{
			context.SetDefaultTheme("GXquery");
			initialize();
			// With no session cookie, a new one holding the encrypted key is set, and GXKey is
			// then read back from it.
			if ( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")) == "")
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
			}
			GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				if ( ! entryPointCalled )
				{
					AV11MetaId = (string)gxfirstwebparm;
					// When the first parameter is "viewer", no file type is read and
					// AV14ServerFileType keeps whatever value it already had.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV14ServerFileType = (string)(GetNextPar( ));
					}
				}
			}
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityHigh ;
			}

		}

		protected override string IntegratedSecurityPermissionName
		{
			get {
				return "" ;
			}
		}

		public void execute( string aP0_MetaId ,
							 string aP1_ServerFileType )
		{
			this.AV11MetaId = aP0_MetaId;
			this.AV14ServerFileType = aP1_ServerFileType;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_MetaId ,
								   string aP1_ServerFileType )
		{
			agetimportlogajax objagetimportlogajax;
			objagetimportlogajax = new agetimportlogajax();
			objagetimportlogajax.AV11MetaId = aP0_MetaId;
			objagetimportlogajax.AV14ServerFileType = aP1_ServerFileType;
			// The new instance gets the caller's submit configuration, because it runs apart from
			// this request.
			objagetimportlogajax.context.SetSubmitInitialConfig(context);
			objagetimportlogajax.initialize();
			// Runs on a thread-pool thread, so executeSubmit returns before the log is fetched.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objagetimportlogajax);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((agetimportlogajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Writes the failure to the event log before rethrowing it.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The plain-text content type is added only for non-Ajax requests.
			if ( ! context.isAjaxRequest( ) )
			{
				AV9HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
			}
			// Example: code "4" selects "ImportQueries.log". Any code not listed gives an empty
			// name, which is still passed to getimportlog.
			if ( StringUtil.StrCmp(AV14ServerFileType, "3") == 0 )
			{
				AV13LogType = "ImportMetadata.log";
			}
			else if ( StringUtil.StrCmp(AV14ServerFileType, "4") == 0 )
			{
				AV13LogType = "ImportQueries.log";
			}
			else if ( StringUtil.StrCmp(AV14ServerFileType, "5") == 0 )
			{
				AV13LogType = "ExportMetadata.log";
			}
			else if ( StringUtil.StrCmp(AV14ServerFileType, "6") == 0 )
			{
				AV13LogType = "ExportQueries.log";
			}
			else
			{
				AV13LogType = "";
			}
			// GXt_char1 holds the out value until it is copied to AV10LogContents.
			GXt_char1 = AV10LogContents;
			new getimportlog(context ).execute(  AV11MetaId,  AV13LogType, out  AV8ErrorMsg, out  GXt_char1) ;
			AV10LogContents = GXt_char1;
			// An empty error message means success, so Param2 gets the log text. Otherwise only
			// Param1 is set, to the error.
			if ( StringUtil.StrCmp(AV8ErrorMsg, "") == 0 )
			{
				AV12NParameters.gxTpr_Param2 = AV10LogContents;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12NParameters", AV12NParameters);
			}
			else
			{
				AV12NParameters.gxTpr_Param1 = AV8ErrorMsg;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12NParameters", AV12NParameters);
			}
			// The JSON is written to the response on both branches.
			AV9HttpResponse.AddString(AV12NParameters.ToJSonString(false));
			// A redirect requested while running is followed and then cleared.
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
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
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Resets the working state but not AV11MetaId or AV14ServerFileType, which the callers
			// set before calling this.
			GXKey = "";
			gxfirstwebparm = "";
			AV9HttpResponse = new GxHttpResponse( context);
			AV13LogType = "";
			AV10LogContents = "";
			GXt_char1 = "";
			AV8ErrorMsg = "";
			AV12NParameters = new SdtNParameters(context);
			context.Gx_err = 0;
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV11MetaId ;
		private string AV14ServerFileType ;
		private string AV13LogType ;
		private string AV10LogContents ;
		private string GXt_char1 ;
		private string AV8ErrorMsg ;
		private bool entryPointCalled ;
		private GxHttpResponse AV9HttpResponse ;
		private SdtNParameters AV12NParameters ;
	}

}
