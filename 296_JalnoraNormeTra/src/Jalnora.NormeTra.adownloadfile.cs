/*
 * Passes a file path and a backup name to a file-download helper through a GeneXus web procedure
 * with integrated security. downloadfile is a thin wrapper: execute stores both strings and uses
 * ClassLoader to run adownloadfile on the same context, while executeSubmit queues the call
 * through the COM+ component adownloadfileQC, which logs and rethrows any failure. adownloadfile
 * takes its parameters from the request in webExecute or from execute, then hands them and a
 * response object to largefiledownload. initialize must run before executePrivate, because it
 * creates that response object.
 */
using System;
using System.EnterpriseServices;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.SessionState;
namespace Jalnora.NormeTra
{
	public class downloadfile : GeneXus.Procedure.GXProcedure
	{

		public downloadfile( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = this.context.GetDataStore("GXSVer2");
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
		}

		public downloadfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_path ,
							 string aP1_backupname )
		{
			AV2path = aP0_path;
			AV3backupname = aP1_backupname;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_path ,
								   string aP1_backupname )
		{
			IadownloadfileQC worker = null;
			try
			{
				object objmk = System.Runtime.InteropServices.Marshal.BindToMoniker( "new:Jalnora.NormeTra.adownloadfileQC");
				// The queue moniker records the call for later asynchronous delivery to a new
				// adownloadfileQC; the finally block releases the proxy even when execute throws.
				worker = (IadownloadfileQC) (System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.adownloadfileQC"));
				worker.execute(aP0_path,aP1_backupname );
			}
			finally
			{
				if (worker != null)
					System.Runtime.InteropServices.Marshal.ReleaseComObject( worker);
			}
		}

		private void executePrivate( )
		{
			downloadfile worker = this;
			worker.args = new object[] {AV2path, AV3backupname};
			// ClassLoader builds adownloadfile with this context, so IsMain is false there and
			// only this wrapper's cleanup closes the connections it opened.
			GeneXus.Metadata.ClassLoader.Execute("adownloadfile","Jalnora.NormeTra","adownloadfile", new Object[] {context} , "execute", this.args) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// IsMain is true only when the parameterless constructor created its own context, so a
			// shared caller context is left open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
		}

		private string AV2path ;
		private string AV3backupname ;
		private GeneXus.Data.IGxDataStore dsGXSVer2 ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private object[] args ;
	}

	[Transaction(TransactionOption.NotSupported)]
	public class adownloadfileQC : ServicedComponent, IadownloadfileQC, System.Web.SessionState.IRequiresSessionState
	{
		public void execute( string aP0_path ,
							 string aP1_backupname )
		{
			try
			{
				new adownloadfile().execute( aP0_path, aP1_backupname );
			}
			catch ( Exception e )
			{
				// The error is written to the event log and then rethrown, so the queued call
				// still fails.
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

	}

	public class adownloadfile : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute( )
		{
			context.SetDefaultTheme("IDE_WEB", false);
			initialize();
			// A missing or whitespace-only session cookie gets a new one: the encryption key,
			// encrypted with the server key. The next statement decrypts the cookie back into
			// GXKey.
			if ( String.IsNullOrEmpty( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// Request parameters are read only while nGotPars is zero.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "path");
				if ( ! entryPointCalled )
				{
					AV11path = gxfirstwebparm;
					// For a path of "viewer", backupname is not read from the request and keeps
					// its previous value.
					if ( ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 ) )
					{
						AV13backupname = GetPar( "backupname");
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
		/// These three overrides give GXWebProcedure the high security level, security switched on
		/// and the permission prefix downloadfile_Execute.
		/// </summary>
		protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GeneXus.Http.GAMSecurityLevel.SecurityHigh ;
			}

		}

		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}

		}

		protected override string ExecutePermissionPrefix
		{
			get {
				return "downloadfile_Execute" ;
			}

		}

		public override bool UseBigStack( )
		{
			return true ;
		}

		public adownloadfile( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("IDE_WEB", false);
			IsMain = true;
		}

		public adownloadfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_path ,
							 string aP1_backupname )
		{
			AV11path = aP0_path;
			AV13backupname = aP1_backupname;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// Backup name comes first and path second; the response object comes from initialize.
			GxUtil.largefiledownload(AV13backupname, AV11path, (object)(AV8HttpResponse));
			// A pending redirect is sent, then wjLoc is cleared so it is not sent again.
			if (context.WillRedirect())
			{
				context.Redirect(context.wjLoc);
				context.wjLoc = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// Exits the application after connections are closed.
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the key and first parameter and creates fresh helper and response objects for
		/// each run.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			GxUtil = new SdtGxUtil( context) ;
			AV8HttpResponse = new GxHttpResponse( context) ;
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV11path ;
		private string AV13backupname ;
		private bool entryPointCalled ;
		private GeneXus.Http.Server.GxHttpResponse AV8HttpResponse ;
		private SdtGxUtil GxUtil ;
	}

	/// <summary>
	/// InterfaceQueuing lets the queue moniker record calls, so queued methods take only input
	/// parameters and return nothing.
	/// </summary>
	[InterfaceQueuing]
	public interface IadownloadfileQC
	{
		void execute( string aP0_path ,
					  string aP1_backupname );

	}

}
