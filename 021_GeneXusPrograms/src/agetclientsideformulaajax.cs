/*
 * Answers a request about one query element: it reads a JSON list of query parameters from the
 * request's "Data" value, loads the design model for the current query context, builds a query
 * element from the given structure, and writes back a JSON parameters object. That object says
 * whether the element is a client-side formula and, if it is, gives the formula string for a base
 * data field and the formula's item names. webExecute takes the structure and field name from URL
 * parameters, and execute takes them as arguments. Both call initialize before executePrivate,
 * because executePrivate uses the request, response and data objects that initialize creates.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Printer;
using System.Threading;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public class agetclientsideformulaajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		private short gxcookieaux;
		private short nGotPars ;
		private short GxWebError ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV21Structure ;
		private string AV8BaseDataFieldName ;
		private string AV20QueryParametersJSON ;
		private bool entryPointCalled ;
		private GxHttpRequest AV16HttpRequest ;
		private GxHttpResponse AV17HttpResponse ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
		private IGxCollection AV19QueryParameters ;
		private SdtGxKBModel AV9DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel2 ;
		private SdtGxKBObject GxKbObject ;
		private SdtGxContext GxContext ;
		private SdtGXqueryContext AV13GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
		private SdtGxQueryElement GxQueryElement ;
		private SdtGxQueryObject GxQueryObject ;
		private SdtNParameters AV18NParameters ;
		/// <summary>
		/// With the two overrides that follow, this declares integrated security as enabled at the
		/// high level, with an empty permission name.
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
				return GAMSecurityLevel.SecurityHigh ;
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
			// encrypted with the server key, so the decrypt below always has a cookie to read.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
			}
			GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			// The first URL parameter is the structure. When it is exactly "viewer", no second
			// parameter is read and the base field name is left unassigned.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				if ( ! entryPointCalled )
				{
					AV21Structure = gxfirstwebparm;
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV8BaseDataFieldName = GetNextPar( );
					}
				}
			}
			// executePrivate runs only while no web error is recorded, but cleanup runs in either
			// case.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// A standalone instance owns a new context with its data stores loaded, and IsMain makes
		/// cleanup close that context's connections.
		/// </summary>
		public agetclientsideformulaajax( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// An instance built this way shares the caller's context, so IsMain stays false and
		/// cleanup leaves its connections open.
		/// </summary>
		public agetclientsideformulaajax( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Structure ,
							 string aP1_BaseDataFieldName )
		{
			this.AV21Structure = aP0_Structure;
			this.AV8BaseDataFieldName = aP1_BaseDataFieldName;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Does the same work as execute, but on a fresh instance on a thread-pool thread, and
		/// returns without waiting for it. The instance's context takes its submit settings from
		/// the caller's context.
		/// </summary>
		public void executeSubmit( string aP0_Structure ,
								   string aP1_BaseDataFieldName )
		{
			agetclientsideformulaajax objagetclientsideformulaajax;
			objagetclientsideformulaajax = new agetclientsideformulaajax();
			objagetclientsideformulaajax.AV21Structure = aP0_Structure;
			objagetclientsideformulaajax.AV8BaseDataFieldName = aP1_BaseDataFieldName;
			objagetclientsideformulaajax.context.SetSubmitInitialConfig(context);
			objagetclientsideformulaajax.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objagetclientsideformulaajax);
		}

		/// <summary>
		/// Writes the exception to the event log under a fixed source name and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((agetclientsideformulaajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The JSON content type is set only for requests that are not Ajax.
			if ( ! context.isAjaxRequest( ) )
			{
				AV17HttpResponse.AppendHeader("Content-Type", "application/json");
			}
			AV20QueryParametersJSON = AV16HttpRequest.GetValue("Data");
			AV19QueryParameters.FromJSonString(AV20QueryParametersJSON);
			new getgxcontext(context ).execute( out  GxContext) ;
			// Each called procedure returns its result through an out parameter, so the result
			// goes into a temporary and is then copied back into the field.
			GXt_SdtGXqueryContext1 = AV13GXqueryContext;
			new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV13GXqueryContext = GXt_SdtGXqueryContext1;
			GXt_SdtGxKBModel2 = AV9DesignModel;
			new getdesignmodel(context ).execute(  AV13GXqueryContext.gxTpr_Currentmetaid,  GxContext, out  GXt_SdtGxKBModel2) ;
			AV9DesignModel = GXt_SdtGxKBModel2;
			// Builds a KB object from a fixed identifier string and turns it into the query object
			// that the parameters are loaded into.
			GxKbObject = AV9DesignModel.create("926a06b9-3417-4ab4-9f8c-09c2f626bb1c", "");
			GxQueryObject = GxQueryObject.fromgxkbobject(GxKbObject);
			new loadqueryparameters(context ).execute(  AV13GXqueryContext.gxTpr_Currentmetaid,  GxQueryObject,  AV19QueryParameters) ;
			GxQueryElement = GxQueryObject.gxTpr_Structure.newqueryelement();
			GxQueryElement.gxTpr_Structure = AV21Structure;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "GxQueryElement", GxQueryElement);
			// Param1 holds the text "True" or "False", not a boolean.
			AV18NParameters.gxTpr_Param1 = (GxQueryElement.gxTpr_Isclientsideformula ? "True" : "False");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18NParameters", AV18NParameters);
			// Param2 and Param3 are filled only for client-side formulas; otherwise they keep the
			// values initialize gave them.
			if ( GxQueryElement.gxTpr_Isclientsideformula )
			{
				AV18NParameters.gxTpr_Param2 = GxQueryElement.getclientsideformulastring(AV8BaseDataFieldName);
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18NParameters", AV18NParameters);
				AV18NParameters.gxTpr_Param3 = GxQueryElement.getformulaitemnames().ToJSonString(false);
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18NParameters", AV18NParameters);
			}
			// The whole parameters object, serialized as JSON, becomes the response body.
			AV17HttpResponse.AddString(AV18NParameters.ToJSonString(false));
			// A pending redirect location is followed once and then cleared.
			if ( !string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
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
		/// Creates a fresh request, response, parameter collection and set of data objects, and
		/// resets the error code, so nothing carries over from an earlier run on this instance.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV17HttpResponse = new GxHttpResponse( context);
			AV20QueryParametersJSON = "";
			AV16HttpRequest = new GxHttpRequest( context);
			AV19QueryParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
			GxContext = new SdtGxContext( context);
			AV13GXqueryContext = new SdtGXqueryContext( context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext( context);
			AV9DesignModel = new SdtGxKBModel( context);
			GXt_SdtGxKBModel2 = new SdtGxKBModel( context);
			GxKbObject = new SdtGxKBObject( context);
			GxQueryObject = new SdtGxQueryObject( context);
			GxQueryElement = new SdtGxQueryElement( context);
			AV18NParameters = new SdtNParameters( context);
			context.Gx_err = 0;
		}

	}

}
