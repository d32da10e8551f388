/*
 * Answers a web request asking whether a metadata name is already in use by writing a message to
 * the response. webExecute makes sure a session cookie exists, reads the name from the first
 * request parameter, then runs executePrivate. executePrivate asks existsmetadatabyname whether
 * the name exists and writes either the "already exists" message or an empty string. execute and
 * executeSubmit let other code run the same check in-process or on a thread-pool thread.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class avalidatemetadatanameajax : GXWebProcedure, IRequiresSessionState
	{
		public override void webExecute( )
		{
			context.SetDefaultTheme("GXquery");
			initialize();
			// When the session cookie is missing, a new one is set holding the encryption key
			// encrypted with the server key, so the decryption on the next line always has a value
			// to read.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", GeneXus.Encryption.Crypto.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
			}
			GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			// nGotPars and GxWebError are never assigned in this class and stay 0, so the name
			// always comes from the first request parameter and executePrivate always runs.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				if ( ! entryPointCalled )
				{
					AV15MetaName = gxfirstwebparm;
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
				return GAMSecurityLevel.SecurityLow ;
			}
		}

		protected override string IntegratedSecurityPermissionName
		{
			get {
				return "" ;
			}
		}

		/// <summary>
		/// This instance creates and owns its context, so IsMain is true and cleanup closes its
		/// connections; the constructor below shares a caller's context and leaves them open.
		/// </summary>
		public avalidatemetadatanameajax( )
		{
			context = new GeneXus.Application.GxContext( );

			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public avalidatemetadatanameajax( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( string aP0_MetaName )
		{
			this.AV15MetaName = aP0_MetaName;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The check runs on a separate instance whose context copies the caller's submit
		/// configuration, and it is queued on the thread pool, so the caller gets no answer back.
		/// </summary>
		public void executeSubmit( string aP0_MetaName )
		{
			avalidatemetadatanameajax objavalidatemetadatanameajax;
			objavalidatemetadatanameajax = new avalidatemetadatanameajax();
			objavalidatemetadatanameajax.AV15MetaName = aP0_MetaName;
			objavalidatemetadatanameajax.context.SetSubmitInitialConfig(context);
			objavalidatemetadatanameajax.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objavalidatemetadatanameajax);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((avalidatemetadatanameajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// The plain-text content type is set only for non-Ajax requests.
			if ( ! context.isAjaxRequest( ) )
			{
				AV8HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
			}
			// GXt_boolean1 serves as a temporary variable to receive the out result of the lookup.
			GXt_boolean1 = AV16Found;
			new existsmetadatabyname(context ).execute(  AV15MetaName, out  GXt_boolean1) ;
			AV16Found = GXt_boolean1;
			if ( AV16Found )
			{
				// When the name is not found, Gx_msg keeps the empty value set in initialize, so
				// an empty response body means the name is free.
				Gx_msg = context.GetMessage( "Metadata name already exists.", "");
			}
			AV8HttpResponse.AddString(Gx_msg);
			// A pending redirect stored on the context is followed once and then cleared.
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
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

		/// <summary>
		/// Because execute calls this before each run, a reused instance starts with an empty
		/// message and a fresh response object.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV8HttpResponse = new GxHttpResponse( context);
			Gx_msg = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV15MetaName ;
		private string Gx_msg ;
		private bool entryPointCalled ;
		private bool AV16Found ;
		private bool GXt_boolean1 ;
		private GxHttpResponse AV8HttpResponse ;
	}

}
