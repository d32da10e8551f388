/*
 * HTTP endpoint that returns the external GAM settings as JSON. It runs
 * getuseexternalgampropvalues on its own context and writes the serialized
 * SdtAfterGAMChangedEventInfo to the response. webExecute makes sure a GX_SESSION_ID cookie exists
 * and decrypts it into GXKey. It reads the first parameter when none has been read yet, and runs
 * executePrivate only while GxWebError is zero. Integrated security is enabled at SecurityHigh
 * with an empty permission name.
 */
using System;
using System.Threading;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public class agetuseexternalgampropvaluesajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute( )
		{
			context.SetDefaultTheme("GXquery");
			initialize();
			// A missing or blank cookie gets a new value: the encryption key encrypted with the
			// server key, which the next step decrypts with the same server key.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
			}
			GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The first web parameter is read only when no parameters have been read yet, and
			// entryPointCalled is reset first.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
			}
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Turns on the base class's integrated security for this endpoint.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}
		}

		/// <summary>
		/// Requires GAMSecurityLevel.SecurityHigh for requests.
		/// </summary>
		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityHigh ;
			}
		}

		/// <summary>
		/// No permission name is supplied to the integrated security check.
		/// </summary>
		protected override string IntegratedSecurityPermissionName
		{
			get {
				return "" ;
			}
		}

		public agetuseexternalgampropvaluesajax( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public agetuseexternalgampropvaluesajax( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues a separate instance on the thread pool, and the call returns without waiting.
		/// </summary>
		public void executeSubmit( )
		{
			agetuseexternalgampropvaluesajax objagetuseexternalgampropvaluesajax;
			objagetuseexternalgampropvaluesajax = new agetuseexternalgampropvaluesajax();
			objagetuseexternalgampropvaluesajax.context.SetSubmitInitialConfig(context);
			objagetuseexternalgampropvaluesajax.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,(Object) (objagetuseexternalgampropvaluesajax));
		}

		/// <summary>
		/// Logs any exception from the queued run to the event log and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((agetuseexternalgampropvaluesajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The JSON Content-Type header is added only for non-Ajax requests.
			if ( ! context.isAjaxRequest( ) )
			{
				AV8HttpResponse.AppendHeader("Content-Type", "application/json");
			}
			GXt_SdtAfterGAMChangedEventInfo1 = AV9AfterGAMChangedEventInfo;
			new getuseexternalgampropvalues(context ).execute( out  GXt_SdtAfterGAMChangedEventInfo1) ;
			AV9AfterGAMChangedEventInfo = GXt_SdtAfterGAMChangedEventInfo1;
			// The response body is the event info serialized with ToJSonString(false).
			AV8HttpResponse.AddString(AV9AfterGAMChangedEventInfo.ToJSonString(false));
			// If processing left a redirect location, the response redirects there, and the
			// location is cleared so it is not reused.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
			{
				context.Redirect( context.wjLoc);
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

		/// <summary>
		/// Creates the response wrapper and fresh event-info objects before each run and clears
		/// context.Gx_err.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV8HttpResponse = new GxHttpResponse( context);
			AV9AfterGAMChangedEventInfo = new SdtAfterGAMChangedEventInfo(context);
			GXt_SdtAfterGAMChangedEventInfo1 = new SdtAfterGAMChangedEventInfo(context);
			context.Gx_err = 0;
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private bool entryPointCalled ;
		private GxHttpResponse AV8HttpResponse ;
		private SdtAfterGAMChangedEventInfo AV9AfterGAMChangedEventInfo ;
		private SdtAfterGAMChangedEventInfo GXt_SdtAfterGAMChangedEventInfo1 ;
	}
}
