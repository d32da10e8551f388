/*
 * Builds an export file for a named metadata from values posted with the request, and writes it
 * back as the response body. webExecute sets the session cookie and reads the metadata name from
 * the URL, plus a collation unless the name is "viewer", then runs executePrivate. execute and
 * executeSubmit take the same two values directly; executeSubmit runs them on a thread-pool worker
 * with a separate instance. executePrivate resolves the app path, metadata, repository id and GUID
 * through helper procedures and passes them to makeexportfile. The fields hold the state of one
 * call, so initialize must reset them before executePrivate runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Web;
using System.Runtime;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Web.Security;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
using System.Web.SessionState;

namespace GeneXus.Programs {
	public class auploadfilesajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is true, so cleanup also closes
		/// this instance's connections.
		/// </summary>
		public auploadfilesajax()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context and sets IsMain to false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public auploadfilesajax( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
		}

		/// <summary>
		/// Integrated security is on at the low level with an empty permission name, so access is
		/// not tied to one named permission.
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

		protected override string IntegratedSecurityPermissionName
		{
			get {
				return "" ;
			}

		}

		#pragma warning disable 162
		public override void webExecute( )
		{
			context.SetDefaultTheme("GXquery");
			initialize();
			// When the GX_SESSION_ID cookie is missing or blank, a new value is created by
			// encrypting the encryption key with the server key; it is then decrypted back into
			// GXKey.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
			}
			GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			// URL parameters are read only while nGotPars is zero. The first one is the metadata
			// name; a collation is read as well unless that name is exactly "viewer", in which
			// case AV37Collation stays empty.
			if ( (0==nGotPars) )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				if ( ! entryPointCalled )
				{
					AV21MetaName = gxfirstwebparm;
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV37Collation = GetNextPar( );
					}
				}
			}
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		#pragma warning restore 162


		public void release( )
		{
		}

		public void execute( string aP0_MetaName ,
		                     string aP1_Collation )
		{
			this.AV21MetaName = aP0_MetaName;
			this.AV37Collation = aP1_Collation;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the parameters to a new instance, applies this context's submit configuration to
		/// it, and queues it on the thread pool so the caller does not wait.
		/// </summary>
		public void executeSubmit( string aP0_MetaName ,
		                           string aP1_Collation )
		{
			auploadfilesajax objauploadfilesajax;
			objauploadfilesajax = new auploadfilesajax();
			objauploadfilesajax.AV21MetaName = aP0_MetaName;
			objauploadfilesajax.AV37Collation = aP1_Collation;
			objauploadfilesajax.context.SetSubmitInitialConfig(context);
			objauploadfilesajax.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,(object)(objauploadfilesajax));
		}

		/// <summary>
		/// Any exception is logged to the event log and then rethrown on the worker thread.
		/// </summary>
		private static void executePrivateCatch( object stateInfo )
		{
			try
			{
				((auploadfilesajax)stateInfo).executePrivate();
			}
			catch (Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV10KnowledgeBaseXML = AV11HttpRequest.GetValue("KnowledgeBase");
			AV32FormulasXML = AV11HttpRequest.GetValue("Formulas");
			AV18DatastoresXML = AV11HttpRequest.GetValue("Datastores");
			GXt_char1 = AV8AppPath;
			new GeneXus.Programs.getapppath(context ).execute( out  GXt_char1) ;
			AV8AppPath = GXt_char1;
			new GeneXus.Programs.getmetadatabyname(context ).execute( AV21MetaName, out  AV35Metadata, out  AV36Exist) ;
			// The repository id goes through the short temporary GXt_int2 because
			// getmetadatarepository returns a short.
			GXt_int2 = (short)(AV34RepositoryId);
			new GeneXus.Programs.getmetadatarepository(context ).execute( AV35Metadata.gxTpr_Id, out  GXt_int2) ;
			AV34RepositoryId = GXt_int2;
			new GeneXus.Programs.getrepositoryguid(context ).execute( (int)(AV34RepositoryId), out  AV31GXqueryErrors, out  AV33RepositoryGUID) ;
			GXt_char1 = AV30ExportProperties;
			// The export properties include the current GAM user's name, the repository GUID and
			// the collation.
			new GeneXus.Programs.makeexportproperties(context ).execute( AV21MetaName, new SdtGAMUser(context).getname(), AV33RepositoryGUID, AV37Collation, out  GXt_char1) ;
			AV30ExportProperties = GXt_char1;
			GXt_char1 = AV9ExportFile;
			new GeneXus.Programs.makeexportfile(context ).execute( AV8AppPath, AV30ExportProperties, AV10KnowledgeBaseXML, AV32FormulasXML, AV18DatastoresXML, "", "", "", "", "", "", "", "", out  AV31GXqueryErrors, out  GXt_char1) ;
			AV9ExportFile = GXt_char1;
			// The export text is written only when the error collection returned by makeexportfile
			// is empty. Outside AJAX requests it is sent as UTF-8 plain text.
			if ( AV31GXqueryErrors.Count == 0 )
			{
				if ( ! context.isAjaxRequest( ) )
				{
					AV12HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
				}
				AV12HttpResponse.AddString(AV9ExportFile);
			}
			// A pending redirect location is followed and then cleared, so it is not applied
			// twice.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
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
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every working field and creates a new request, response, metadata and error
		/// collection bound to the current context, so no values carry over from an earlier run.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV10KnowledgeBaseXML = "";
			AV11HttpRequest = new GxHttpRequest( context);
			AV32FormulasXML = "";
			AV18DatastoresXML = "";
			AV8AppPath = "";
			AV35Metadata = new SdtGXqueryMetadata(context);
			AV31GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			AV33RepositoryGUID = "";
			AV30ExportProperties = "";
			AV9ExportFile = "";
			GXt_char1 = "";
			AV12HttpResponse = new GxHttpResponse( context);
			context.Gx_err = 0;
		}

		private short gxcookieaux;
		private short nGotPars ;
		private short GxWebError ;
		private short GXt_int2 ;
		private long AV34RepositoryId ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV21MetaName ;
		private string AV37Collation ;
		private string AV10KnowledgeBaseXML ;
		private string AV32FormulasXML ;
		private string AV18DatastoresXML ;
		private string AV8AppPath ;
		private string AV33RepositoryGUID ;
		private string AV30ExportProperties ;
		private string AV9ExportFile ;
		private string GXt_char1 ;
		private bool entryPointCalled ;
		private bool AV36Exist ;
		private GxHttpRequest AV11HttpRequest ;
		private GxHttpResponse AV12HttpResponse ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV31GXqueryErrors ;
		private SdtGXqueryMetadata AV35Metadata ;
	}

}
