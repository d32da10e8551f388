/*
 * Serves a file stored on the server as an HTTP download. webExecute reads the content type,
 * request id, file type code and download name from the URL, while execute and executeSubmit take
 * them as arguments. All three paths end in executePrivate. executePrivate writes the content
 * headers, maps the file type code to a path under the temp, private temp or log directories, and
 * attaches that file to the response. initialize must run before executePrivate because it creates
 * the response object that the later steps write to.
 */
using System;
using GeneXus.Configuration;
using System.Threading;
using System.Net.Security;
using GeneXus.Http;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Http.Server;
using System.Web.Security;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
namespace GeneXus.Programs {
	public class adownloadserverfileajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityLow;
			}
		}

		protected override string IntegratedSecurityPermissionName
		{
			get {
				return "" ;
			}
		}

		public override void webExecute( )
		{
			context.SetDefaultTheme("GXquery");
			initialize();
			// When the request has no session cookie, one is set from the encryption key encrypted
			// with the server key, so the decrypt into GXKey below has a cookie to read.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie("GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie("GX_SESSION_ID", GeneXus.Encryption.Crypto.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
			}
			GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie("GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			// URL parameters are read in order, starting with the content type. When that value is
			// "viewer", the other three are not read and keep their current values, which are null
			// on a fresh instance.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				if ( ! entryPointCalled )
				{
					AV16ContentType = gxfirstwebparm;
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV18DownloadRequestGUID = GetNextPar( );
						AV20ServerFileType = GetNextPar( );
						AV15DownloadFileName = GetNextPar( );
					}
				}
			}
			// The download runs only when no web error has been recorded. cleanup runs either way.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		public adownloadserverfileajax( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		public adownloadserverfileajax( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs in the caller's context and thread: it sets the four inputs, initializes, then
		/// performs the download.
		/// </summary>
		public void execute( string aP0_ContentType ,
							 string aP1_DownloadRequestGUID ,
							 string aP2_ServerFileType ,
							 string aP3_DownloadFileName )
		{
			this.AV16ContentType = aP0_ContentType;
			this.AV18DownloadRequestGUID = aP1_DownloadRequestGUID;
			this.AV20ServerFileType = aP2_ServerFileType;
			this.AV15DownloadFileName = aP3_DownloadFileName;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the download on a thread pool thread with a new instance whose context takes the
		/// submit configuration from this one. This method returns before the file is sent.
		/// </summary>
		public void executeSubmit( string aP0_ContentType ,
								   string aP1_DownloadRequestGUID ,
								   string aP2_ServerFileType ,
								   string aP3_DownloadFileName )
		{
			adownloadserverfileajax objadownloadserverfileajax;
			objadownloadserverfileajax = new adownloadserverfileajax();
			objadownloadserverfileajax.AV16ContentType = aP0_ContentType;
			objadownloadserverfileajax.AV18DownloadRequestGUID = aP1_DownloadRequestGUID;
			objadownloadserverfileajax.AV20ServerFileType = aP2_ServerFileType;
			objadownloadserverfileajax.AV15DownloadFileName = aP3_DownloadFileName;
			objadownloadserverfileajax.context.SetSubmitInitialConfig(context);
			objadownloadserverfileajax.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objadownloadserverfileajax);
		}

		/// <summary>
		/// Thread pool entry point. It writes any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((adownloadserverfileajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}
		
		private void executePrivate( )
		{
			// Content-Type and Content-Disposition are added only for non-Ajax requests. The
			// download name is appended to the header exactly as given.
			if ( ! context.isAjaxRequest( ) )
			{
				AV13HttpResponse.AppendHeader("Content-Type", AV16ContentType);
			}
			if ( ! context.isAjaxRequest( ) )
			{
				AV13HttpResponse.AppendHeader("Content-Disposition", "attachment; filename="+AV15DownloadFileName);
			}
			// File type codes map to paths. "2" gives the temp directory plus "\" plus the id plus
			// "_export.xpz", so "C:\Temp" with id "abc" gives "C:\Temp\abc_export.xpz". "1" gives
			// the private temp storage directory for the app path plus "\abc.export". Codes "3" to
			// "6" ask getlogpath for the id's import or export metadata or queries log. Any other
			// code leaves the path empty, as set by initialize.
			if ( StringUtil.StrCmp(AV20ServerFileType, "2") == 0 )
			{
				GXt_char1 = AV14ActualFilePathName;
				new gettempdirectory(context ).execute( out  GXt_char1) ;
				AV14ActualFilePathName = GXt_char1+"\\"+AV18DownloadRequestGUID+"_export.xpz";
			}
			else
			{
				if ( StringUtil.StrCmp(AV20ServerFileType, "1") == 0 )
				{
					GXt_char1 = AV21AppPath;
					new getapppath(context ).execute( out  GXt_char1) ;
					AV21AppPath = GXt_char1;
					GXt_char1 = AV14ActualFilePathName;
					new getprivatetempstoragedirectory(context ).execute(  AV21AppPath, out  GXt_char1) ;
					AV14ActualFilePathName = GXt_char1+"\\"+AV18DownloadRequestGUID+".export";
				}
				else
				{
					if ( StringUtil.StrCmp(AV20ServerFileType, "3") == 0 )
					{
						GXt_char1 = AV14ActualFilePathName;
						new getlogpath(context ).execute(  AV18DownloadRequestGUID, "ImportMetadata.log", out  GXt_char1) ;
						AV14ActualFilePathName = GXt_char1;
					}
					else
					{
						if ( StringUtil.StrCmp(AV20ServerFileType, "4") == 0 )
						{
							GXt_char1 = AV14ActualFilePathName;
							new getlogpath(context ).execute(  AV18DownloadRequestGUID, "ImportQueries.log", out  GXt_char1) ;
							AV14ActualFilePathName = GXt_char1;
						}
						else
						{
							if ( StringUtil.StrCmp(AV20ServerFileType, "5") == 0 )
							{
								GXt_char1 = AV14ActualFilePathName;
								new getlogpath(context ).execute(  AV18DownloadRequestGUID, "ExportMetadata.log", out  GXt_char1) ;
								AV14ActualFilePathName = GXt_char1;
							}
							else
							{
								if ( StringUtil.StrCmp(AV20ServerFileType, "6") == 0 )
								{
									GXt_char1 = AV14ActualFilePathName;
									new getlogpath(context ).execute(  AV18DownloadRequestGUID, "ExportQueries.log", out  GXt_char1) ;
									AV14ActualFilePathName = GXt_char1;
								}
							}
						}
					}
				}
			}
			// The file is attached only when the id passes the single-name test, because codes 1
			// and 2 join the id into the path. A null or empty id passes.
			if ( IsSingleFileNameComponent(AV18DownloadRequestGUID) )
			{
				AV13HttpResponse.AddFile(AV14ActualFilePathName);
			}
			// A pending redirect location is followed once and then cleared.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
			{
				context.Redirect(context.wjLoc);
				context.wjLoc = "";
			}
			this.cleanup();
		}

		/// <summary>
		/// Returns true for a null or empty name. Otherwise it returns true only when the name has
		/// no characters that are invalid in a file name and, once trimmed, is neither "." nor
		/// "..". For example, "abc" passes, while "a/b" fails on the separator.
		/// </summary>
		private static bool IsSingleFileNameComponent( string name )
		{
			if ( string.IsNullOrEmpty(name) )
			{
				return true;
			}
			return name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0 && name.Trim() != "." && name.Trim() != "..";
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context (IsMain), so a
		/// context supplied by a caller keeps its connections open.
		/// </summary>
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

		/// <summary>
		/// Resets the working fields and creates a new response object bound to the current
		/// context. The four input fields are not reset, so values assigned before this call
		/// survive it.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV13HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
			AV14ActualFilePathName = "";
			AV21AppPath = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV16ContentType ;
		private string AV18DownloadRequestGUID ;
		private string AV20ServerFileType ;
		private string AV15DownloadFileName ;
		private string AV14ActualFilePathName ;
		private string AV21AppPath ;
		private string GXt_char1 ;
		private bool entryPointCalled ;
		private GeneXus.Http.Server.GxHttpResponse AV13HttpResponse ;
	}

}
