/*
 * Reads a structure string and an object type ("Filter", "QueryElement" or "OrderByElement") and
 * returns the names of the attributes that structure references, as a JSON array. It builds a
 * query object from the design model of the current query context and loads query parameters from
 * the request's "Data" value. It then attaches the structure to a new filter or element and asks
 * it for its attributes. Over HTTP, webExecute reads URL parameters and runs executePrivate;
 * in-process callers use execute or executeUdp. Each path calls initialize first, because
 * executePrivate relies on the request, response and parameter collection that initialize creates.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Encryption;
using System;
using System.Data;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using System.Threading;
using System.Web.SessionState;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public class agetreferencedattributesajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		private short gxcookieaux;
		private short nGotPars;
		private short GxWebError;
		private string GXKey;
		private string gxfirstwebparm;
		private string AV16Structure;
		private string AV24ObjectType;
		private string AV21QueryParametersJSON;
		private bool entryPointCalled;
		private GxHttpRequest AV22HttpRequest;
		private IGxCollection aP2_AttNames;
		private GxHttpResponse AV15HttpResponse;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV8AttNames ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
		private IGxCollection AV20QueryParameters ;
		private SdtGxKBModel AV9DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel2 ;
		private SdtGxKBObject GxKbObject ;
		private SdtGxContext GxContext ;
		private SdtGXqueryContext AV23GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
		private SdtGxQueryElement GxQueryElement ;
		private SdtGxQueryFilterStructureItem GxQueryFilterStructureItem ;
		private SdtGxQueryObject GxQueryObject ;

		/// <summary>
		/// Integrated security is switched on for this procedure, at the low level and with an
		/// empty permission name.
		/// </summary>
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
				return GAMSecurityLevel.SecurityLow;
			}
		}

		protected override string IntegratedSecurityPermissionName
		{
			get
			{
				return "";
			}
		}

		public override void webExecute( )
		{
			context.SetDefaultTheme("GXquery");
			initialize();
			// When the session cookie is missing or blank, a new encrypted value is set before the
			// cookie is read back and decrypted into GXKey.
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
					AV16Structure = gxfirstwebparm;
					// With "viewer" as the first parameter it becomes the structure and nothing
					// more is read; any other value is followed by the object type and a hidden
					// attribute list.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV24ObjectType = GetNextPar( );
						ajax_req_read_hidden_sdt(GetNextPar( ), AV8AttNames);
					}
				}
			}
			// executePrivate is skipped when a web error has been flagged during parameter
			// reading.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// The parameterless constructor owns a new context and loads its data stores, so it counts
		/// as main and closes connections in cleanup.
		/// </summary>
		public agetreferencedattributesajax( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context and is not main, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public agetreferencedattributesajax( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release()
		{
		}

		public void execute( string aP0_Structure ,
							 string aP1_ObjectType ,
							 out IGxCollection aP2_AttNames )
		{
			this.AV16Structure = aP0_Structure;
			this.AV24ObjectType = aP1_ObjectType;
			// A fresh collection is created per call; the matching branch in executePrivate
			// replaces it with the referenced attributes.
			this.AV8AttNames = new GxSimpleCollection() ;
			initialize();
			executePrivate();
			aP2_AttNames=this.AV8AttNames;
		}

		public IGxCollection executeUdp( string aP0_Structure ,
										 string aP1_ObjectType )
		{
			this.AV16Structure = aP0_Structure;
			this.AV24ObjectType = aP1_ObjectType;
			this.AV8AttNames = new GxSimpleCollection() ;
			initialize();
			executePrivate();
			aP2_AttNames=this.AV8AttNames;
			return AV8AttNames ;
		}

		public void executeSubmit( string aP0_Structure ,
								   string aP1_ObjectType ,
								   out IGxCollection aP2_AttNames )
		{
			// The work runs on a thread-pool worker using a separate instance configured from this
			// context. The out value is this instance's collection, not the one the worker fills.
			agetreferencedattributesajax objagetreferencedattributesajax;
			objagetreferencedattributesajax = new agetreferencedattributesajax();
			objagetreferencedattributesajax.AV16Structure = aP0_Structure;
			objagetreferencedattributesajax.AV24ObjectType = aP1_ObjectType;
			objagetreferencedattributesajax.AV8AttNames = new GxSimpleCollection() ;
			objagetreferencedattributesajax.context.SetSubmitInitialConfig(context);
			objagetreferencedattributesajax.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objagetreferencedattributesajax);
			aP2_AttNames=this.AV8AttNames;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((agetreferencedattributesajax)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the worker thread are written to the event log under this tag before
				// being rethrown.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Plain requests get a UTF-8 text content type; Ajax requests keep the framework's
			// headers.
			if (!(context.isAjaxRequest()))
			{
				AV15HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
			}
			AV21QueryParametersJSON = AV22HttpRequest.GetValue("Data");
			AV20QueryParameters.FromJSonString(AV21QueryParametersJSON);
			new getgxcontext(context ).execute( out  GxContext) ;
			// The GXt_ temporaries carry values through out parameters and are copied back into
			// the working fields afterwards.
			GXt_SdtGXqueryContext1 = AV23GXqueryContext;
			new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV23GXqueryContext = GXt_SdtGXqueryContext1;
			GXt_SdtGxKBModel2 = AV9DesignModel;
			new getdesignmodel(context ).execute( AV23GXqueryContext.gxTpr_Currentmetaid, GxContext, out  GXt_SdtGxKBModel2) ;
			AV9DesignModel = GXt_SdtGxKBModel2;
			// The design model creates a knowledge-base object from a fixed identifier, which is
			// converted into the query object that receives the loaded parameters.
			GxKbObject = AV9DesignModel.create("926a06b9-3417-4ab4-9f8c-09c2f626bb1c", "");
			GxQueryObject = GxQueryObject.fromgxkbobject(GxKbObject);
			new loadqueryparameters(context ).execute( AV23GXqueryContext.gxTpr_Currentmetaid, GxQueryObject, AV20QueryParameters) ;
			// For "Filter", a new filter is added to the filter group, given the structure, and
			// asked for its attributes. An unmatched type leaves AV8AttNames unchanged.
			if ( StringUtil.StrCmp(AV24ObjectType, "Filter") == 0 )
			{
				GxQueryFilterStructureItem = GxQueryObject.gxTpr_Structure.gxTpr_Filter.gxTpr_Filtergroup.newqueryfilter();
				GxQueryFilterStructureItem.gxTpr_Filter.gxTpr_Structure = AV16Structure;
				AV8AttNames = GxQueryFilterStructureItem.gxTpr_Filter.getreferencedattributes();
			}
			else if ( StringUtil.StrCmp(AV24ObjectType, "QueryElement") == 0 )
			{
				GxQueryElement = GxQueryObject.gxTpr_Structure.newqueryelement();
				GxQueryElement.gxTpr_Structure = AV16Structure;
				// Unlike the filter branch, the element is also published to the Ajax response
				// state under the name "GxQueryElement".
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "GxQueryElement", GxQueryElement);
				AV8AttNames = GxQueryElement.getreferencedattributes();
			}
			else if ( StringUtil.StrCmp(AV24ObjectType, "OrderByElement") == 0 )
			{
				GxQueryElement = GxQueryObject.gxTpr_Structure.neworderbyelement();
				GxQueryElement.gxTpr_Structure = AV16Structure;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "GxQueryElement", GxQueryElement);
				AV8AttNames = GxQueryElement.getreferencedattributes();
			}
			// The attribute list is serialized to JSON and written as the response body.
			AV15HttpResponse.AddString(AV8AttNames.ToJSonString(false));
			// A pending redirect location is followed and then cleared so it is not reused.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
			{
				context.Redirect( context.wjLoc);
				context.wjLoc = "";
			}
			// cleanup runs here and again in webExecute once executePrivate returns.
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
		/// Resets working fields and builds the request, response and typed parameter collection.
		/// Structure, object type and AV8AttNames are left for callers or URL parameters to set.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV15HttpResponse = new GxHttpResponse( context);
			AV21QueryParametersJSON = "";
			AV22HttpRequest = new GxHttpRequest( context);
			AV20QueryParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
			GxContext = new SdtGxContext( context);
			AV23GXqueryContext = new SdtGXqueryContext( context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext( context);
			AV9DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel2 = new SdtGxKBModel(context);
			GxKbObject = new SdtGxKBObject(context);
			GxQueryObject = new SdtGxQueryObject(context);
			GxQueryFilterStructureItem = new SdtGxQueryFilterStructureItem(context);
			GxQueryElement = new SdtGxQueryElement(context);
			context.Gx_err = 0;
		}
	}

}
