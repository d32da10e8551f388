/*
 * Answers a request with a JSON list of the app settings used for SQL execution against one data
 * store of a working model. The web entry point reads a metadata id and, unless that id is
 * "viewer", a data store name from the request. It then runs the shared private routine; execute
 * runs the same routine in-process, and executeSubmit runs it on a new instance from the thread
 * pool. The routine gets a context, loads the working model for the metadata id, picks a data
 * store, fetches the settings for that store's category id and writes them to the response.
 */
using GeneXus.Core;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Encryption;

using System;
using GeneXus.Application;
	using System.Threading;
using System.Data.OleDb;
using GeneXus.Security;
using GeneXus.Search;
using GeneXus.Http;
using System.Diagnostics.CodeAnalysis;
using GeneXus.WebControls;
using QueryViewer.Services;
namespace GeneXus.Programs {
	public class agetappsettingsforsqlexecutionajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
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

		public override void webExecute( )
		{
			context.SetDefaultTheme("GXquery");
			initialize();
			// When the request has no session cookie, one is set holding the encryption key
			// encrypted with the server key; the next step decrypts the cookie back into GXKey.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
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
					// The first parameter is always taken as the metadata id; when it equals
					// "viewer", no data store name is read from the request.
					AV12MetaId = gxfirstwebparm;
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV9DateStoreName = GetNextPar( );
					}
				}
			}
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		public agetappsettingsforsqlexecutionajax( )
		{
			context = (IGxContext)new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Uses the caller's context and clears IsMain, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public agetappsettingsforsqlexecutionajax( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							string aP1_DateStoreName )
		{
			this.AV12MetaId = aP0_MetaId;
			this.AV9DateStoreName = aP1_DateStoreName;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the parameters into a fresh instance that takes the submit configuration from
		/// this context, initializes it, and queues its routine on a thread-pool thread without
		/// waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
								   string aP1_DateStoreName )
		{
			agetappsettingsforsqlexecutionajax objagetappsettingsforsqlexecutionajax;
			objagetappsettingsforsqlexecutionajax = new agetappsettingsforsqlexecutionajax();
			objagetappsettingsforsqlexecutionajax.AV12MetaId = aP0_MetaId;
			objagetappsettingsforsqlexecutionajax.AV9DateStoreName = aP1_DateStoreName;
			objagetappsettingsforsqlexecutionajax.context.SetSubmitInitialConfig(context);
			objagetappsettingsforsqlexecutionajax.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objagetappsettingsforsqlexecutionajax);
		}

		/// <summary>
		/// Exceptions from the queued routine are written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((agetappsettingsforsqlexecutionajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			GXt_SdtGxContext1 = GxContext;
			new getgxcontext(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			GXt_SdtGxKBModel2 = AV13WorkingModel;
			new getworkingmodel(context ).execute(  AV12MetaId,  GxContext, out  GXt_SdtGxKBModel2) ;
			AV13WorkingModel = GXt_SdtGxKBModel2;
			// Collection indices start at 1. The loop stops at the first store whose name equals
			// the requested name, or at one named "Default" when the requested name is empty; for
			// example, an empty name with stores [A, Default] stops at index 2. With no match,
			// Gx_DataStore keeps the last store examined, or the empty one from initialize if
			// there are no stores.
			AV18GXV2 = 1;
			AV17GXV1 =  AV13WorkingModel.getdatastores() ;
			while ( AV18GXV2 <= AV17GXV1.Count )
			{
				Gx_DataStore = ((SdtGx_DataStore)AV17GXV1.Item(AV18GXV2));
				if ( ( StringUtil.StrCmp(Gx_DataStore.gxTpr_Name, AV9DateStoreName) == 0 ) || ( ( StringUtil.StrCmp(Gx_DataStore.gxTpr_Name, "Default") == 0 ) && ( StringUtil.StrCmp(AV9DateStoreName, "") == 0 ) ) )
				{
					break;
				}
				AV18GXV2 = (int)(AV18GXV2+1);
			}
			GXt_objcol_Sdtgxpl_AppSetting3 = AV8AppSettings;
			new getappsettingsforsqlexecution(context ).execute(  AV12MetaId,  GxContext,  Gx_DataStore.gxTpr_Categoryid, out  GXt_objcol_Sdtgxpl_AppSetting3) ;
			AV8AppSettings = GXt_objcol_Sdtgxpl_AppSetting3;
			// The JSON content type is set only for requests that are not Ajax requests.
			if ( ! (context.isAjaxRequest( )) )
			{
				AV14HttpResponse.AppendHeader("Content-Type", "application/json");
			}
			AV14HttpResponse.AddString(AV8AppSettings.ToJSonString(false));
			// A pending redirect location is followed and then cleared.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only by an instance that built its own context.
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
		/// Must run before executePrivate, which reads the response object and the holders created
		/// here; it also resets the context error code to 0.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			GxContext = new SdtGxContext(context);
			GXt_SdtGxContext1 = new SdtGxContext(context);
			AV13WorkingModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel2 = new SdtGxKBModel(context);
			AV17GXV1 = new GxExternalCollection( context, "SdtGx_DataStore", "GeneXus.Programs");
			Gx_DataStore = new SdtGx_DataStore(context);
			AV8AppSettings = new GxObjectCollection( context, "gxpl_AppSetting", "GXquery", "Sdtgxpl_AppSetting", "GeneXus.Programs");
			GXt_objcol_Sdtgxpl_AppSetting3 = new GxObjectCollection( context, "gxpl_AppSetting", "GXquery", "Sdtgxpl_AppSetting", "GeneXus.Programs");
			AV14HttpResponse = new GxHttpResponse( context);
			context.Gx_err = 0;
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private int AV18GXV2 ;
		private String GXKey ;
		private String gxfirstwebparm ;
		private String AV12MetaId ;
		private String AV9DateStoreName ;
		private bool entryPointCalled ;
		private GxHttpResponse AV14HttpResponse ;
		[ObjectCollection(ItemType=typeof( Sdtgxpl_AppSetting ))]
		private IGxCollection AV8AppSettings ;
		[ObjectCollection(ItemType=typeof( Sdtgxpl_AppSetting ))]
		private IGxCollection GXt_objcol_Sdtgxpl_AppSetting3 ;
		[ObjectCollection(ItemType=typeof( SdtGx_DataStore ))]
		private IGxCollection AV17GXV1 ;
		private SdtGx_DataStore Gx_DataStore ;
		private SdtGxKBModel AV13WorkingModel ;
		private SdtGxKBModel GXt_SdtGxKBModel2 ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext1 ;
	}

}
