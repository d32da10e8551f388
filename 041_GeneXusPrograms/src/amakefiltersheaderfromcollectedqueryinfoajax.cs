/*
 * Answers an HTTP or Ajax request by building the filter header HTML and a row count for the query
 * identified by a meta id. The "Data" request value holds two JSON texts joined end to end, and a
 * length passed as a parameter says where to split them. That length comes from the URL in
 * webExecute or from the arguments of execute, executeUdp or executeSubmit, and each of these runs
 * initialize before executePrivate. executePrivate loads the design model, the query info and its
 * restrictions, renders the HTML only when no errors come back, and writes both results as one
 * JSON object into the response.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Webservice;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class amakefiltersheaderfromcollectedqueryinfoajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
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
			// When the request has no session cookie, one is created holding the encryption key
			// encrypted with the server key, so the next line can always decrypt a cookie into
			// GXKey.
			if ( String.IsNullOrEmpty( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
			}
			GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// URL parameters are read in order: meta id, query info JSON length, runtime
				// parameters JSON length, then the HTML value.
				gxfirstwebparm = GetNextPar( );
				if ( ! entryPointCalled )
				{
					AV28MetaId = gxfirstwebparm;
					// When the first parameter is "viewer" it becomes the meta id and nothing else
					// is read, so both lengths keep their values from initialization or
					// construction.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV26QueryInfoJSONLength = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AV23RuntimeParametersJSONLength = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AV8AllFiltersHTML = GetNextPar( );
					}
				}
			}
			// cleanup runs whether or not executePrivate runs.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		public amakefiltersheaderfromcollectedqueryinfoajax( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		public amakefiltersheaderfromcollectedqueryinfoajax( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 int aP1_QueryInfoJSONLength ,
							 int aP2_RuntimeParametersJSONLength ,
							 out string aP3_AllFiltersHTML )
		{
			this.AV28MetaId = aP0_MetaId;
			this.AV26QueryInfoJSONLength = aP1_QueryInfoJSONLength;
			this.AV23RuntimeParametersJSONLength = aP2_RuntimeParametersJSONLength;
			this.AV8AllFiltersHTML = "" ;
			initialize();
			executePrivate();
			aP3_AllFiltersHTML=this.AV8AllFiltersHTML;
		}

		public string executeUdp( string aP0_MetaId ,
								  int aP1_QueryInfoJSONLength ,
								  int aP2_RuntimeParametersJSONLength )
		{
			this.AV28MetaId = aP0_MetaId;
			this.AV26QueryInfoJSONLength = aP1_QueryInfoJSONLength;
			this.AV23RuntimeParametersJSONLength = aP2_RuntimeParametersJSONLength;
			this.AV8AllFiltersHTML = "" ;
			initialize();
			executePrivate();
			aP3_AllFiltersHTML=this.AV8AllFiltersHTML;
			return AV8AllFiltersHTML ;
		}

		public void executeSubmit( string aP0_MetaId ,
								   int aP1_QueryInfoJSONLength ,
								   int aP2_RuntimeParametersJSONLength ,
								   out string aP3_AllFiltersHTML )
		{
			amakefiltersheaderfromcollectedqueryinfoajax objamakefiltersheaderfromcollectedqueryinfoajax;
			// The work runs on a fresh instance with its own context, which copies the caller's
			// submit settings before it is queued.
			objamakefiltersheaderfromcollectedqueryinfoajax = new amakefiltersheaderfromcollectedqueryinfoajax();
			objamakefiltersheaderfromcollectedqueryinfoajax.AV28MetaId = aP0_MetaId;
			objamakefiltersheaderfromcollectedqueryinfoajax.AV26QueryInfoJSONLength = aP1_QueryInfoJSONLength;
			objamakefiltersheaderfromcollectedqueryinfoajax.AV23RuntimeParametersJSONLength = aP2_RuntimeParametersJSONLength;
			objamakefiltersheaderfromcollectedqueryinfoajax.AV8AllFiltersHTML = "" ;
			objamakefiltersheaderfromcollectedqueryinfoajax.context.SetSubmitInitialConfig(context);
			objamakefiltersheaderfromcollectedqueryinfoajax.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objamakefiltersheaderfromcollectedqueryinfoajax);
			// This returns at once with this instance's current HTML value and does not wait for
			// the queued work.
			aP3_AllFiltersHTML=this.AV8AllFiltersHTML;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((amakefiltersheaderfromcollectedqueryinfoajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged under a fixed source name and rethrown on the worker
				// thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw (e);
			}
		}

		void executePrivate( )
		{
			// The plain text content type is set only for non-Ajax calls.
			if ( ! ( context.isAjaxRequest( ) ) )
			{
				AV22HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
			}
			AV25Data = AV16HttpRequest.GetValue("Data");
			// Substring is 1-based, so with a Data length of 50 and a query info length of 30,
			// characters 1 to 30 are the query info and characters 31 to 50, which is 20
			// characters, are the runtime parameters; the runtime parameters length is not used in
			// this split.
			AV19QueryInfoJSON = StringUtil.Substring( AV25Data, 1, AV26QueryInfoJSONLength);
			AV21RuntimeParametersJSON = StringUtil.Substring( AV25Data, AV26QueryInfoJSONLength+1, StringUtil.Len( AV25Data)-AV26QueryInfoJSONLength);
			AV9CollectQueryInfoEventInfo.FromJSonString(AV19QueryInfoJSON);
			AV15RuntimeParameters.FromJSonString(AV21RuntimeParametersJSON);
			// Each out result is routed through a GXt_ temporary and then copied back into its
			// variable.
			GXt_SdtGxContext1 = AV32GxContext;
			new getgxcontext(context ).execute( out  GXt_SdtGxContext1) ;
			AV32GxContext = GXt_SdtGxContext1;
			GXt_SdtGxKBModel2 = AV29DesignModel;
			new getdesignmodel(context ).execute( AV28MetaId, AV32GxContext, out  GXt_SdtGxKBModel2) ;
			AV29DesignModel = GXt_SdtGxKBModel2;
			// Creates an object of the kind named by the fixed identifier in the design model and
			// wraps it as the query object that the next two calls fill and read.
			AV31GxQueryObject = AV31GxQueryObject.fromgxkbobject(AV29DesignModel.create("926a06b9-3417-4ab4-9f8c-09c2f626bb1c", ""));
			new loadqueryinfo(context ).execute( AV28MetaId, AV29DesignModel, AV31GxQueryObject, AV9CollectQueryInfoEventInfo) ;
			GXt_objcol_SdtGeneralRestriction3 = AV27AllRestrictions;
			// Produces both an error collection and the restrictions that the HTML builder needs.
			new getallrestrictions(context ).execute( AV28MetaId, AV31GxQueryObject, out  AV32GXqueryErrors, out  GXt_objcol_SdtGeneralRestriction3) ;
			AV27AllRestrictions = GXt_objcol_SdtGeneralRestriction3;
			// When any error is returned, no HTML is built, so the HTML stays empty and the row
			// count keeps its previous value, which is zero on a fresh instance.
			if ( AV32GXqueryErrors.Count == 0 )
			{
				GXt_char4 = AV8AllFiltersHTML;
				new makefiltersheaderfromcollectedqueryinfo(context ).execute( AV29DesignModel, AV27AllRestrictions, AV9CollectQueryInfoEventInfo, AV15RuntimeParameters, out  AV33RowCount, out  GXt_char4) ;
				AV8AllFiltersHTML = GXt_char4;
			}
			// Str pads the count to width 4 and Trim removes the padding, so 12 becomes "  12" and
			// then "12".
			AV34NParameters.gxTpr_Param1 = StringUtil.Trim( StringUtil.Str( (decimal)(AV33RowCount), 4, 0));
			// The object is assigned to the Ajax response after each property is set, so both the
			// count and the HTML reach it.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34NParameters", AV34NParameters);
			AV34NParameters.gxTpr_Param2 = AV8AllFiltersHTML;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34NParameters", AV34NParameters);
			// The response body is the JSON of the same object, with Param1 holding the count and
			// Param2 holding the HTML.
			AV22HttpResponse.AddString(AV34NParameters.ToJSonString(false));
			// A pending redirect location is followed and then cleared.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			// executePrivate ends with cleanup, and webExecute also calls cleanup after it
			// returns.
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an instance made with the parameterless constructor,
			// because that instance owns its context.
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
		/// Resets every variable and creates fresh request, response and collection objects;
		/// executePrivate relies on these objects being in place.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV8AllFiltersHTML = "";
			AV22HttpResponse = new GxHttpResponse( context);
			AV25Data = "";
			AV16HttpRequest = new GxHttpRequest( context);
			AV19QueryInfoJSON = "";
			AV21RuntimeParametersJSON = "";
			AV9CollectQueryInfoEventInfo = new SdtCollectQueryInfoEventInfo(context);
			AV15RuntimeParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
			AV32GxContext = new SdtGxContext(context);
			GXt_SdtGxContext1 = new SdtGxContext( context);
			AV29DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel2 = new SdtGxKBModel( context);
			AV31GxQueryObject = new SdtGxQueryObject(context);
			AV27AllRestrictions = new GxObjectCollection( context, "GeneralRestriction", "GXquery", "SdtGeneralRestriction", "GeneXus.Programs");
			GXt_objcol_SdtGeneralRestriction3 = new GxObjectCollection( context, "GeneralRestriction", "GXquery", "SdtGeneralRestriction", "GeneXus.Programs");
			AV32GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			GXt_char4 = "";
			AV34NParameters = new SdtNParameters(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private short AV33RowCount ;
		/// <summary>
		/// Number of leading characters of Data that form the query info JSON.
		/// </summary>
		private int AV26QueryInfoJSONLength ;
		private int AV23RuntimeParametersJSONLength ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV28MetaId ;
		private string AV25Data ;
		private string AV19QueryInfoJSON ;
		private string AV21RuntimeParametersJSON ;
		private string GXt_char4 ;
		private bool entryPointCalled ;
		private string AV8AllFiltersHTML ;
		private GxHttpResponse AV22HttpResponse ;
		[ObjectCollection(ItemType=typeof( SdtGeneralRestriction ))]
		private IGxCollection AV27AllRestrictions ;
		[ObjectCollection(ItemType=typeof( SdtGeneralRestriction ))]
		private IGxCollection GXt_objcol_SdtGeneralRestriction3 ;
		private GxHttpRequest AV16HttpRequest ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
		private IGxCollection AV15RuntimeParameters ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV32GXqueryErrors ;
		private SdtCollectQueryInfoEventInfo AV9CollectQueryInfoEventInfo ;
		private SdtGxKBModel AV29DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel2 ;
		private SdtGxContext AV32GxContext ;
		private SdtGxContext GXt_SdtGxContext1 ;
		private SdtGxQueryObject AV31GxQueryObject ;
		private SdtNParameters AV34NParameters ;
		private string aP3_AllFiltersHTML ;
	}

}
