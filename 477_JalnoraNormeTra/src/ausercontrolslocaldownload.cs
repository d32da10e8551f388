/*
 * Serves a named user control as a download through a web request or a direct `execute` call,
 * under integrated security at the high level with the `usercontrolslocaldownload_Execute`
 * permission prefix. `webExecute` makes sure a session cookie exists and takes the control name
 * from the first request parameter. It then runs `executePrivate`, which passes the name and a
 * response object to the GeneXus helper and follows any pending redirect. `initialize` must run
 * before `executePrivate` because it creates the helper and the response object that
 * `executePrivate` uses.
 */
using System;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using PX = GeneXus.Printer;
namespace Jalnora.NormeTra
{
	public class ausercontrolslocaldownload : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityHigh;
			}
		}

		protected override string ExecutePermissionPrefix
		{
			get
			{
				return "usercontrolslocaldownload_Execute";
			}
		}

		public override void webExecute( )
		{
			this.context.SetDefaultTheme("IDE_WEB", false);
			initialize();
			// The flag is reused for each check below; here it is true only when the session
			// cookie already holds a non-blank value.
			bool isAjaxCallMode = !String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")));
			if ( ! isAjaxCallMode )
			{
				// On a first visit the cookie is created, holding the encryption key encrypted
				// with the server key.
				this.gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", context.GetHttpSecure( ));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The parameter is read only when `nGotPars` is zero, which is the default for this
			// field.
			isAjaxCallMode = !( nGotPars == 0 );
			if ( ! isAjaxCallMode )
			{
				entryPointCalled = false;
				this.gxfirstwebparm = GetFirstPar( "UserControlName");
				// If `GetFirstPar` leaves `entryPointCalled` false, the value read is taken as the
				// control name.
				isAjaxCallMode = entryPointCalled;
				if ( ! isAjaxCallMode )
				{
					AV10UserControlName = this.gxfirstwebparm;
				}
			}
			// The download runs only when no web error has been recorded.
			isAjaxCallMode = !( GxWebError == 0 );
			if ( ! isAjaxCallMode )
			{
				executePrivate();
			}
			cleanup();
		}

		public override bool UseBigStack( )
		{
			return true ;
		}

		public ausercontrolslocaldownload( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			this.context.SetDefaultTheme("IDE_WEB", false);
		}

		public ausercontrolslocaldownload( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_UserControlName )
		{
			this.AV10UserControlName = aP0_UserControlName;
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			// The control name and the response object are handed to the helper, which produces
			// the download content.
			GxUtil.downloadusercontrol( AV10UserControlName, (Object)(AV8HttpResponse));
			if (context.WillRedirect())
			{
				// A pending redirect is sent, and then its location is cleared so it is not
				// applied again.
				context.Redirect(context.wjLoc);
				context.wjLoc = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
			// `IsMain` is true only when the parameterless constructor created its own context, so
			// that context's connections are closed here; a context passed in by a caller stays
			// open.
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
			GXKey = "";
			gxfirstwebparm = "";
			// A new helper and response object are created on every call, while
			// `AV10UserControlName` is left as set, so `execute` can assign the name before
			// calling `initialize`.
			GxUtil = new SdtGxUtil(context);
			AV8HttpResponse = new GxHttpResponse( context);
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV10UserControlName ;
		private bool entryPointCalled ;
		private GxHttpResponse AV8HttpResponse ;
		private SdtGxUtil GxUtil ;
	}

}
