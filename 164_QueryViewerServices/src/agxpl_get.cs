/*
 * Handles a web request for a named service: it makes sure a session cookie exists, reads the
 * "Service" parameter from the request, gets the static and private folders, and passes them with
 * the service name to gxpl_get_main. It can also run in-process through execute, or on a
 * background thread through executeSubmit, which fills a new instance before calling
 * executePrivate. After the main call it carries out any pending redirect. Connections are closed
 * at cleanup only when this instance created its own context.
 */
namespace QueryViewer.Services
{
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Search;
	using GeneXus.Utils;
	using System;
	using GeneXus.XML;
	using GeneXus.Web;
	using System.Web;
	using System.Web.SessionState;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	using System.Data.SqlTypes;
	using System.Xml.Serialization;
	using GxClasses.Framework;
	using GeneXus.Http.Client;

	public class agxpl_get : GXWebProcedure, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute( )
		{
			context.SetDefaultTheme("GeneXusX", false);
			initialize();
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			// Request parameters are read only while nGotPars is zero.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "Service");
				if ( ! ( entryPointCalled ) )
				{
					AV9Service = gxfirstwebparm;
					// FoolCache is read from the request only when the service is not "viewer".
					// For "viewer", AV8FoolCache keeps its current value.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV8FoolCache = GetPar( "FoolCache");
					}
				}
			}
			// executePrivate runs only when GxWebError is zero.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		public agxpl_get( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public agxpl_get( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Service ,
							 string aP1_FoolCache )
		{
			this.AV9Service = aP0_Service;
			this.AV8FoolCache = aP1_FoolCache;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_Service ,
								   string aP1_FoolCache )
		{
			agxpl_get objagxpl_get;
			objagxpl_get = new agxpl_get();
			objagxpl_get.AV9Service = aP0_Service;
			objagxpl_get.AV8FoolCache = aP1_FoolCache;
			objagxpl_get.context.SetSubmitInitialConfig(context);
			objagxpl_get.initialize();
			// Submit passes the new instance, not this one, to executePrivateCatch on another
			// thread.
			Submit( executePrivateCatch,objagxpl_get);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((agxpl_get)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged to the event log and then rethrown, so the failure still
				// reaches the submitting mechanism.
				GXUtil.SaveToEventLog("GeneXus "+"18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Both folders are out values of this call and become inputs of gxpl_get_main on the
			// next line.
			new gxpl_getexecutiondirectories(context ).execute( out  AV10StaticFolder, out  AV11PrivateFolder) ;
			new gxpl_get_main(context ).execute(  AV9Service,  AV10StaticFolder,  AV11PrivateFolder,  false,  false) ;
			if (context.WillRedirect())
			{
				context.Redirect( context.wjLoc);
				// wjLoc is cleared after redirecting so the same location is not used again.
				context.wjLoc = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
			// IsMain is true only for the parameterless constructor, which builds its own context.
			// An instance that wraps a caller's context leaves the connections open for that
			// caller.
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV10StaticFolder = "";
			AV11PrivateFolder = "";
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private bool entryPointCalled ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV9Service ;
		private string AV8FoolCache ;
		private string AV10StaticFolder ;
		private string AV11PrivateFolder ;
	}

}
