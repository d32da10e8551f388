using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs
{
	/// <summary>
	/// Implements IRequiresSessionState, so ASP.NET runs it with read/write session access. All
	/// per-request state lives in the instance fields declared at the end of the class, and most of
	/// it is rebuilt from the posted form on each request.
	/// </summary>
	public class querypreviewparteditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone constructor. It creates its own context, loads the data stores into it and
		/// sets IsMain, so that cleanup later closes that context's connections. Each data store is
		/// then looked up by name from the fresh context.
		/// </summary>
		public querypreviewparteditor( )
		{
			/* Constructor for Component */
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDB2400 = context.GetDataStore("DB2400") ;
			dsDB2Common = context.GetDataStore("DB2Common") ;
			dsAS400 = context.GetDataStore("AS400") ;
			dsInformix = context.GetDataStore("Informix") ;
			dsMySQL = context.GetDataStore("MySQL") ;
			dsPostgreSQL = context.GetDataStore("PostgreSQL") ;
			dsOracle = context.GetDataStore("Oracle") ;
			dsSQLServer = context.GetDataStore("SQLServer") ;
			dsGAM = context.GetDataStore("GAM") ;
			dsDefault = context.GetDataStore("Default") ;
			IsMain = true;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
		}

		/// <summary>
		/// Embedded constructor. It reuses the caller's context and clears IsMain, so cleanup
		/// leaves the caller's connections open. It does not call LoadDataStores; the stores are
		/// read from whatever the given context already holds.
		/// </summary>
		public querypreviewparteditor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDB2400 = context.GetDataStore("DB2400") ;
			dsDB2Common = context.GetDataStore("DB2Common") ;
			dsAS400 = context.GetDataStore("AS400") ;
			dsInformix = context.GetDataStore("Informix") ;
			dsMySQL = context.GetDataStore("MySQL") ;
			dsPostgreSQL = context.GetDataStore("PostgreSQL") ;
			dsOracle = context.GetDataStore("Oracle") ;
			dsSQLServer = context.GetDataStore("SQLServer") ;
			dsGAM = context.GetDataStore("GAM") ;
			dsDefault = context.GetDataStore("Default") ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Entry point for a direct call. The six arguments go into the same fields that the
		/// dyncomponent branch of INITWEB and componentprepare fill, in the same order, so all
		/// three routes feed E110K2 identical state.
		/// </summary>
		public void execute( SdtGxQueryObject aP0_GxQueryObject ,
                           SdtGXqueryConnectionInfo aP1_ConnectionInfo ,
                           SdtGxQuery_OutputFormat aP2_GxQueryOutputFormat ,
                           IGxCollection aP3_RuntimeParametersServer ,
                           bool aP4_CreatedInRuntime ,
                           SdtQryPreviewInitializationInfo aP5_QryPreviewInitializationInfoPar )
		{
			// Only the references are stored. E110K2 reads these objects later, during WE0K2, so
			// the caller's objects must stay valid until execute returns.
			this.GxQueryObject = aP0_GxQueryObject;
			this.AV13ConnectionInfo = aP1_ConnectionInfo;
			this.GxQueryOutputFormat = aP2_GxQueryOutputFormat;
			this.AV90RuntimeParametersServer = aP3_RuntimeParametersServer;
			this.AV63CreatedInRuntime = aP4_CreatedInRuntime;
			this.AV66QryPreviewInitializationInfoPar = aP5_QryPreviewInitializationInfoPar;
			// Runs the normal page cycle in webExecute with the stored parameters in place.
			executePrivate();
		}

		private void executePrivate( )
		{
			// Marks this as a dynamic run before the shared web cycle starts.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Sets the prefix that init_default_properties prepends to every control and hidden-field
		/// name. It must be set before those names are built, or this instance's fields would clash
		/// with other components on the same page.
		/// </summary>
		public override void SetPrefix (  string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// Creates the two checkbox controls. webExecute and setparameters call this before
		/// initialize, and PA0K2 and initialize_properties dereference these objects, so they must
		/// exist first.
		/// </summary>
		protected override void createObjects( )
		{
			chkavHasnewquerypermission = new GXCheckbox();
			chkavIsdefaultformat = new GXCheckbox();
		}

		/// <summary>
		/// Prepares a top-level request and routes the special AJAX entry modes before the normal
		/// cycle runs. For embedded components (non-empty prefix), it only sets the theme and
		/// resets the control properties.
		/// </summary>
		protected void INITWEB( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			// Resets every control property to its design default on each call. Values from the
			// previous round trip return only when STRUP0K0 reads them back from the post.
			initialize_properties( ) ;
			// URL parameters are parsed only for a top-level request whose parameters were not
			// already supplied; getresponse sets nGotPars to 1 to skip this block.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					// The first URL parameter selects the mode. It may be encrypted, so the raw
					// value is kept in gxfirstwebparm_bkp before decryption.
					gxfirstwebparm = GetNextPar( );
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					// "dyncall" hands the next parameter to dyncall and returns. webExecute then
					// sees AJAX call mode and goes straight to cleanup, so no page cycle runs.
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
						// Every special mode is validated first. On failure GxWebError is set,
						// which makes webExecute skip WS0K2 and the response.
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						dyncall( GetNextPar( ));
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						// "dyncomponent" loads this component into a live page by AJAX. The
						// remaining URL parameters must arrive in fixed order: component prefix,
						// subfile prefix, then the six execute arguments.
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Marks the request as a dynamic component load; webExecute checks this
						// flag before it refuses non-AJAX runs.
						nDynComponent = 1;
						sCompPrefix = GetNextPar( );
						sSFPrefix = GetNextPar( );
						// Each hidden SDT parameter is deserialized into the existing object, so
						// initialize must already have allocated the object.
						ajax_req_read_hidden_sdt(GetNextPar( ), GxQueryObject);
						ajax_req_read_hidden_sdt(GetNextPar( ), AV13ConnectionInfo);
						ajax_req_read_hidden_sdt(GetNextPar( ), GxQueryOutputFormat);
						ajax_req_read_hidden_sdt(GetNextPar( ), AV90RuntimeParametersServer);
						// The boolean parameter travels as plain text and is parsed with
						// BooleanUtil.Val instead of SDT deserialization.
						AV63CreatedInRuntime = BooleanUtil.Val( GetNextPar( ));
						ajax_req_read_hidden_sdt(GetNextPar( ), AV66QryPreviewInitializationInfoPar);
						// Flags the component as just created, so STRUP0K0 and EVT0K2 do not try
						// to read posted values that this request does not carry.
						setjustcreated();
						// Builds the same argument layout componentprepare expects: the two
						// prefixes at indexes 0 and 1, then the six parameters at 2 to 7.
						componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,GxQueryObject,AV13ConnectionInfo,GxQueryOutputFormat,AV90RuntimeParametersServer,AV63CreatedInRuntime,AV66QryPreviewInitializationInfoPar});
						componentstart();
						// The component's prepare, start and draw output is bracketed by start/end
						// component markers in the AJAX response.
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
						// For "gxajaxEvt", the marker is consumed after validation and the next
						// parameter becomes gxfirstwebparm.
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = GetNextPar( );
					}
					else
					{
						// Any other first parameter is an ordinary request. It is validated with
						// the non-AJAX flag, and the undecrypted original value is restored.
						if ( ! IsValidAjaxCall( false) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
				}
			}
		}

		/// <summary>
		/// Together with the two properties below, this declares integrated security as enabled, at
		/// the low security level, with an empty permission name.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true ;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityLow ;
			}
		}

		protected override string IntegratedSecurityPermissionName
		{
			get
			{
				return "" ;
			}
		}

		/// <summary>
		/// Runs one full request when called directly: init, PA0K2 and WS0K2. A plain non-AJAX
		/// request is then refused, because this class only runs embedded or by dynamic component
		/// load.
		/// </summary>
		public override void webExecute( )
		{
			// The checkbox controls and all SDT fields are created only while initialized is zero.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// PA0K2 runs before WS0K2 because it names the checkboxes and sets up the session
				// key that reading posted values depends on.
				PA0K2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					// Trace calls in E110K2 use this program name as their label.
					AV109Pgmname = "QueryPreviewPartEditor";
					context.Gx_err = 0;
					WS0K2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						// A non-AJAX request that did not arrive through the dyncomponent branch
						// (nDynComponent still 0) ends in a WebException. Opening the component's
						// URL directly as a page therefore always fails at this point.
						if ( nDynComponent == 0 )
						{
							throw new System.Net.WebException("WebComponent is not allowed to run");
						}
					}
				}
				// For AJAX requests with no error, the response is the JSON command list, unless a
				// redirect location was set in wjLoc during processing.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					// An empty wjLoc means no redirect was requested, so the accumulated JSON
					// response is written.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
					{
						context.GX_webresponse.AddString(context.getJSONResponse( ));
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						// A pending redirect sends headers, issues the redirect to wjLoc and
						// dispatches any queued AJAX commands instead of JSON.
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			// Every path through webExecute ends here, including the early returns in INITWEB and
			// the error case where PA0K2 ran but WS0K2 was skipped.
			cleanup();
		}

		/// <summary>
		/// Writes the HTML head metadata from Form.Meta and Form.Metaequiv. Only the top-level page
		/// calls this.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// Opens the document for a top-level page: title, optional BASE, styles, the script list,
		/// then the body and the MAINFORM form. An embedded component only registers scripts.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			// An embedded component lives inside its container's page, so it must not write its
			// own title or stylesheet block.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( context.GetMessage( "Query Preview Part Editor", "")) ;
				context.WriteHtmlTextNl( "</title>") ;
				// sDynURL is set by getresponse. The BASE tag makes the page's relative URLs
				// resolve against that address.
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
				}
				define_styles( ) ;
			}
			// Smart devices get a different set of core client scripts from desktop browsers. Only
			// gxtimezone.js is in both lists.
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxcfg.js", "?201492619225471");
			}
			else
			{
				context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxapiSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxfxSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxhtmlSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxtypesSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxpopupSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxfrmutlSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgridSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("JavaScripTableSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("rijndaelSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgralSD.js", "?" + context.GetBuildNumber( 78801));
			}
			// The scripts for the user controls (split, expand form, query viewer and command
			// dispatcher) are registered whatever the prefix, because the markup from WB0K0 needs
			// them on the client.
			context.AddJavascriptSource("Shared/jquery/jquery-1.6.1.min.js", "");
			context.AddJavascriptSource("ExpandForm/ExpandFormRender.js", "");
			context.AddJavascriptSource("Split/SplitRender.js", "");
			context.AddJavascriptSource("ExpandForm/ExpandFormRender.js", "");
			context.AddJavascriptSource("QueryViewer/xpertPivot/swf.js", "");
			context.AddJavascriptSource("QueryViewer/FusionCharts/FusionCharts.js", "");
			context.AddJavascriptSource("QueryViewer/Flash/AC_OETags.js", "");
			context.AddJavascriptSource("QueryViewer/js/highcharts.js", "");
			context.AddJavascriptSource("QueryViewer/js/modules/funnel.js", "");
			context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
			context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
			// Only a top-level page closes the head and writes the body and form.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" ;
				context.WriteHtmlText( "<body") ;
				// The body starts fully transparent via opacity 0.
				context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
				context.WriteHtmlText( "\""+FormProcess+">") ;
				context.skipLines(1);
				// The form posts back to this same program. The CreatedInRuntime flag rides along
				// in the query string as the BoolToStr text of the boolean.
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("querypreviewparteditor.aspx") +"?" + UrlEncode(StringUtil.BoolToStr(AV63CreatedInRuntime)) +"\">") ;
				// These three hidden fields carry the event name, grid id and row id that START0K2
				// and EVT0K2 read on the next post.
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			}
		}

		/// <summary>
		/// Writes all state that must survive to the next request, then closes the form for a
		/// top-level page. Every name written here must match a name STRUP0K0 reads back, or that
		/// value is lost on postback.
		/// </summary>
		protected void RenderHtmlCloseForm0K2( )
		{
			/* Hidden variables. */
			if ( context.isAjaxRequest( ) )
			{
				// The pattern for every SDT variable: in an AJAX request it goes out as an
				// attribute update on the client model, otherwise as a serialized hidden field.
				// STRUP0K0 deserializes it by the same prefixed name.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDRAGANDDROPDATA", AV17DragAndDropData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDRAGANDDROPDATA", AV17DragAndDropData);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vITEMEXPANDDATA", AV34ItemExpandData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vITEMEXPANDDATA", AV34ItemExpandData);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vITEMCOLLAPSEDATA", AV31ItemCollapseData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vITEMCOLLAPSEDATA", AV31ItemCollapseData);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFILTERCHANGEDDATA", AV22FilterChangedData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFILTERCHANGEDDATA", AV22FilterChangedData);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAGGREGATIONCHANGEDDATA", AV5AggregationChangedData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAGGREGATIONCHANGEDDATA", AV5AggregationChangedData);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vITEMCLICKDATA", AV30ItemClickData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vITEMCLICKDATA", AV30ItemClickData);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vITEMDOUBLECLICKDATA", AV33ItemDoubleClickData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vITEMDOUBLECLICKDATA", AV33ItemDoubleClickData);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAXES", AV6Axes);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAXES", AV6Axes);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPARAMETERS", AV40Parameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPARAMETERS", AV40Parameters);
			}
			// Saves the CreatedInRuntime value this render used; componentprepare compares the
			// next incoming value with it to decide whether to reset the component.
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV63CreatedInRuntime", StringUtil.BoolToStr( wcpOAV63CreatedInRuntime));
			// Plain string variables go out as trimmed hidden fields and are read back with cgiGet
			// in STRUP0K0.
			GxWebStd.gx_hidden_field( context, sPrefix+"vOUTPUTFORMATID", StringUtil.RTrim( AV37OutputFormatId));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSTRCOL", AV55StrCol);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSTRCOL", AV55StrCol);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vSTRAUX", StringUtil.RTrim( AV54StrAux));
			GxWebStd.gx_hidden_field( context, sPrefix+"vQUERYNAME", StringUtil.RTrim( AV47QueryName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV12ClientSide));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOUTPUTFORMATPROPERTYCHANGEEVENTINFO", AV38OutputFormatPropertyChangeEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOUTPUTFORMATPROPERTYCHANGEEVENTINFO", AV38OutputFormatPropertyChangeEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSHOWQUERYHEADEREVENTINFO", AV102ShowQueryHeaderEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSHOWQUERYHEADEREVENTINFO", AV102ShowQueryHeaderEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNPARAMETERS", AV98NParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNPARAMETERS", AV98NParameters);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vNPARAMETERSJSON", StringUtil.RTrim( AV99NParametersJSON));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCOLLECTQUERYINFOEVENTINFO", AV91CollectQueryInfoEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOLLECTQUERYINFOEVENTINFO", AV91CollectQueryInfoEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAPPSETTINGS", AV106AppSettings);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAPPSETTINGS", AV106AppSettings);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFIELDSAUX", AV21FieldsAux);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFIELDSAUX", AV21FieldsAux);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCLIENTQUERYINFO", AV11ClientQueryInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCLIENTQUERYINFO", AV11ClientQueryInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQRYPREVIEWINITIALIZATIONINFO", AV65QryPreviewInitializationInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQRYPREVIEWINITIALIZATIONINFO", AV65QryPreviewInitializationInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vINITIALIZEQRYPREVIEWEVENTINFO", AV64InitializeQryPreviewEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vINITIALIZEQRYPREVIEWEVENTINFO", AV64InitializeQryPreviewEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vRUNTIMEPARAMETERS", AV52RuntimeParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vRUNTIMEPARAMETERS", AV52RuntimeParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPARAMETER", AV39Parameter);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPARAMETER", AV39Parameter);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYPARAMETER", AV48QueryParameter);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYPARAMETER", AV48QueryParameter);
			}
			// Integers are written with NToC at a fixed width and no decimals, using the
			// language's decimal point. STRUP0K0 parses them with the same language settings. For
			// example, 3 becomes "3" after LTrim removes the padding.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV111GXV2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYPARAMETERS", AV62QueryParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYPARAMETERS", AV62QueryParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vREFRESHQUERYEVENTINFO", AV61RefreshQueryEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vREFRESHQUERYEVENTINFO", AV61RefreshQueryEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUPDATEATTRIBUTESWINDOWEVENTINFO", AV56UpdateAttributesWindowEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUPDATEATTRIBUTESWINDOWEVENTINFO", AV56UpdateAttributesWindowEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDRILLDOWNPOPUPPARAMETERS", AV19DrillDownPopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDRILLDOWNPOPUPPARAMETERS", AV19DrillDownPopupParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV41PopupCommandEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV41PopupCommandEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCONTEXTVALUES", AV14ContextValues);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCONTEXTVALUES", AV14ContextValues);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQEDRILLDOWN", AV42QEDrillDown);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQEDRILLDOWN", AV42QEDrillDown);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vITEMDOUBLECLICKCONTEXTELEMENT", AV32ItemDoubleClickContextElement);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vITEMDOUBLECLICKCONTEXTELEMENT", AV32ItemDoubleClickContextElement);
			}
			// The short loop counter is formatted at width 4.
			GxWebStd.gx_hidden_field( context, sPrefix+"vI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28i), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQEDRILLDOWNCOLLECTION", AV43QEDrillDownCollection);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQEDRILLDOWNCOLLECTION", AV43QEDrillDownCollection);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDRILLDOWNCONTEXT", AV18DrillDownContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDRILLDOWNCONTEXT", AV18DrillDownContext);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDOUBLECLICKCONTEXT", AV16DoubleClickContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDOUBLECLICKCONTEXT", AV16DoubleClickContext);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYVIEWERAXIS", AV50QueryViewerAxis);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYVIEWERAXIS", AV50QueryViewerAxis);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV112GXV3), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vAXISPOSITION", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8AxisPosition), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCANTAXISINDOUBLECLICKAREA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CantAxisInDoubleClickArea), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYVIEWERAXES", AV49QueryViewerAxes);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYVIEWERAXES", AV49QueryViewerAxes);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYVIEWERLAYOUTCHANGEEVENTINFO", AV51QueryViewerLayoutChangeEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYVIEWERLAYOUTCHANGEEVENTINFO", AV51QueryViewerLayoutChangeEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV58OldUserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV58OldUserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV59UserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV59UserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV60UserPreferencesChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV60UserPreferencesChangedEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vMETAIDSERVERINTNAME", StringUtil.RTrim( AV94MetaIdServerIntName));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERCHANGEKBEVENTINFO", AV75AfterChangeKBEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERCHANGEKBEVENTINFO", AV75AfterChangeKBEventInfo);
			}
			// Viewer, expander and split properties go out as hidden fields named control name,
			// underscore, property, and are read back under the same names in STRUP0K0.
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Width", StringUtil.RTrim( Queryviewer1_Width));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Height", StringUtil.RTrim( Queryviewer1_Height));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Type", StringUtil.RTrim( Queryviewer1_Type));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Paging", StringUtil.BoolToStr( Queryviewer1_Paging));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Queryinfo", StringUtil.RTrim( Queryviewer1_Queryinfo));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Appsettings", StringUtil.RTrim( Queryviewer1_Appsettings));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Avoidautomaticshow", StringUtil.BoolToStr( Queryviewer1_Avoidautomaticshow));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Executeshow", StringUtil.BoolToStr( Queryviewer1_Executeshow));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Autoresize", StringUtil.BoolToStr( Queryviewer1_Autoresize));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Hidemeasurespropertiesbox", StringUtil.BoolToStr( Queryviewer1_Hidemeasurespropertiesbox));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Fontfamily", StringUtil.RTrim( Queryviewer1_Fontfamily));
			// Numeric control properties are written at width 9 with no decimals.
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Fontsize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Queryviewer1_Fontsize), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Charttype", StringUtil.RTrim( Queryviewer1_Charttype));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Pagesize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Queryviewer1_Pagesize), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Xaxislabels", StringUtil.RTrim( Queryviewer1_Xaxislabels));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Showvalues", StringUtil.BoolToStr( Queryviewer1_Showvalues));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Rememberlayout", StringUtil.BoolToStr( Queryviewer1_Rememberlayout));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Rememberlayout", StringUtil.BoolToStr( Queryviewer1_Rememberlayout));
			GxWebStd.gx_hidden_field( context, sPrefix+"EXPANDPIVOT_Fireresize", StringUtil.BoolToStr( Expandpivot_Fireresize));
			GxWebStd.gx_hidden_field( context, sPrefix+"SPLITQUERYVIEWER_Style", StringUtil.RTrim( Splitqueryviewer_Style));
			GxWebStd.gx_hidden_field( context, sPrefix+"SPLITQUERYVIEWER_Orientation", StringUtil.RTrim( Splitqueryviewer_Orientation));
			GxWebStd.gx_hidden_field( context, sPrefix+"SPLITQUERYVIEWER_Unit", StringUtil.RTrim( Splitqueryviewer_Unit));
			GxWebStd.gx_hidden_field( context, sPrefix+"SPLITQUERYVIEWER_Firstareasize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitqueryviewer_Firstareasize), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"SPLITQUERYVIEWER_Firstareasize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitqueryviewer_Firstareasize), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"SPLITQUERYVIEWER_Splitbarsize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitqueryviewer_Splitbarsize), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"SPLITQUERYVIEWER_Splitbarsize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitqueryviewer_Splitbarsize), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"SPLITQUERYVIEWER_Visible", StringUtil.BoolToStr( Splitqueryviewer_Visible));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Executeshow", StringUtil.BoolToStr( Queryviewer1_Executeshow));
			GxWebStd.gx_hidden_field( context, sPrefix+"EXPANDPIVOT_Fireresize", StringUtil.BoolToStr( Expandpivot_Fireresize));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Autoresize", StringUtil.BoolToStr( Queryviewer1_Autoresize));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Type", StringUtil.RTrim( Queryviewer1_Type));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Xaxislabels", StringUtil.RTrim( Queryviewer1_Xaxislabels));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Showvalues", StringUtil.BoolToStr( Queryviewer1_Showvalues));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Paging", StringUtil.BoolToStr( Queryviewer1_Paging));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Pagesize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Queryviewer1_Pagesize), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Charttype", StringUtil.RTrim( Queryviewer1_Charttype));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Appsettings", StringUtil.RTrim( Queryviewer1_Appsettings));
			GxWebStd.gx_hidden_field( context, sPrefix+"QUERYVIEWER1_Queryinfo", StringUtil.RTrim( Queryviewer1_Queryinfo));
			// Visibility of tables, images and labels is stored as a number, 0 for hidden and 1
			// for shown, and wb_table*_0K2 turns 0 into display:none.
			GxWebStd.gx_hidden_field( context, sPrefix+"TABLEQUERYNOTVALID_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTablequerynotvalid_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"TABLEQUERYEMPTY_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTablequeryempty_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"SPLITQUERYVIEWER_Visible", StringUtil.BoolToStr( Splitqueryviewer_Visible));
			GxWebStd.gx_hidden_field( context, sPrefix+"IMAGESHOWHEADER_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgImageshowheader_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"IMAGEHIDEHEADER_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgImagehideheader_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKALLFILTERS_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(lblTextblockallfilters_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKALLFILTERS_Caption", StringUtil.RTrim( lblTextblockallfilters_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"SPLITQUERYVIEWER_Splitbarsize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitqueryviewer_Splitbarsize), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"SPLITQUERYVIEWER_Firstareasize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Splitqueryviewer_Firstareasize), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"TABLEALLFILTERS_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTableallfilters_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"IMAGEHIDEHEADER_Tooltiptext", StringUtil.RTrim( imgImagehideheader_Tooltiptext));
			GxWebStd.gx_hidden_field( context, sPrefix+"IMAGESHOWHEADER_Tooltiptext", StringUtil.RTrim( imgImageshowheader_Tooltiptext));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKQUERYNOTVALID_Caption", StringUtil.RTrim( lblTextblockquerynotvalid_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKQUERYEMPTY_Caption", StringUtil.RTrim( lblTextblockqueryempty_Caption));
			// An embedded component rendered inside an AJAX response also registers its own client
			// script.
			if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
			{
				context.AddJavascriptSource("querypreviewparteditor.js", "?20149261923479");
			}
			// The control to focus on the client is sent as a hidden field.
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			define_styles( ) ;
			// Only the top-level page writes the encryption key, component list, server commands
			// and state, all before </form>, so they post back with the form. Then it closes body
			// and html.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				context.WriteHtmlTextNl( "</form>") ;
				include_jscripts( ) ;
				context.WriteHtmlTextNl( "</body>") ;
				context.WriteHtmlTextNl( "</html>") ;
			}
		}

		/// <summary>
		/// Writes the component's markup: message list, nested user-control containers, the three
		/// tables and the helper controls. Once wbLoad is true, the same chain runs with wbgen
		/// false and writes nothing.
		/// </summary>
		protected void WB0K0( )
		{
			// In an AJAX request output is disabled, so the calls below change state without
			// writing HTML; the client is updated through the property updates instead.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// wbLoad is false only on the first pass of a request, so markup is written at most
			// once per request.
			if ( ! wbLoad )
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					RenderHtmlHeaders( ) ;
				}
				RenderHtmlOpenForm( ) ;
				// An embedded component writes a _CMPPGM hidden field naming the program that
				// renders this prefix, and registers the user-control scripts.
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "querypreviewparteditor.aspx");
					context.AddJavascriptSource("Shared/jquery/jquery-1.6.1.min.js", "");
					context.AddJavascriptSource("ExpandForm/ExpandFormRender.js", "");
					context.AddJavascriptSource("Split/SplitRender.js", "");
					context.AddJavascriptSource("ExpandForm/ExpandFormRender.js", "");
					context.AddJavascriptSource("QueryViewer/xpertPivot/swf.js", "");
					context.AddJavascriptSource("QueryViewer/FusionCharts/FusionCharts.js", "");
					context.AddJavascriptSource("QueryViewer/Flash/AC_OETags.js", "");
					context.AddJavascriptSource("QueryViewer/js/highcharts.js", "");
					context.AddJavascriptSource("QueryViewer/js/modules/funnel.js", "");
					context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
					context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
					context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
				}
				// Messages collected in GX_msglist are rendered for this prefix.
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
				/* User Control Instance Creation. */
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"EXPANDFORMContainer\"></div>") ;
				// Opens the EXPANDFORM child div. The three closing divs at the end of
				// wb_table3_14_0K2e close it, after the split pane and the expand-pivot child.
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"EXPANDFORMContainerContainer1\" style=\"display:none;\">") ;
				// Starts the table chain: not-valid table, then empty table, then split container
				// with the filters table, then the viewer pane and helper controls. Each step
				// calls the next.
				wb_table1_4_0K2( true) ;
			}
			else
			{
				// On later passes the chain runs with wbgen false, so it writes nothing.
				wb_table1_4_0K2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Called after the not-valid table is closed; passes the same generation flag on to the
		/// empty-query table.
		/// </summary>
		protected void wb_table1_4_0K2e( bool wbgen )
		{
			// With wbgen true the empty-query table is written next.
			if ( wbgen )
			{
				wb_table2_8_0K2( true) ;
			}
			else
			{
				wb_table2_8_0K2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Called after the empty-query table; opens the SPLITQUERYVIEWER container and its first
		/// pane, then writes the filters table into that pane.
		/// </summary>
		protected void wb_table2_8_0K2e( bool wbgen )
		{
			if ( wbgen )
			{
				// The empty container div is where the split user control renders; the following
				// hidden child div supplies its first pane's content.
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"SPLITQUERYVIEWERContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"SPLITQUERYVIEWERContainerContainer1\" style=\"display:none;\">") ;
				wb_table3_14_0K2( true) ;
			}
			else
			{
				wb_table3_14_0K2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Called after the filters table. It closes the first split pane, opens the second with
		/// the EXPANDPIVOT and QUERYVIEWER1 containers, then writes the helper controls and the
		/// DISPATCHER container.
		/// </summary>
		protected void wb_table3_14_0K2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"SPLITQUERYVIEWERContainerContainer2\" style=\"display:none;\">") ;
				/* User Control Instance Creation. */
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"EXPANDPIVOTContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"EXPANDPIVOTContainerContainer1\" style=\"display:none;\">") ;
				/* User Control Instance Creation. */
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"QUERYVIEWER1Container\"></div>") ;
				// The three closing divs end, in order, the expand-pivot child, the second split
				// pane and the EXPANDFORM child opened in WB0K0.
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				/* Attribute/Variable Label */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The permission flag renders as a checkbox holding BoolToStr of the value.
				// STRUP0K0 reads it back with StrToBool, and E110K2 sets it invisible.
				GxWebStd.gx_checkbox_ctrl( context, chkavHasnewquerypermission_Internalname, StringUtil.BoolToStr( AV105HasNewQueryPermission), "", chkavHasnewquerypermission.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(26, this, 'true', 'false');gx.evt.onchange(this);\" "+" onblur=\""+";gx.evt.onblur(26);\"");
				/* Multiple line edit */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The filter-header HTML edit is a 20-character single-line field; its value is
				// posted back and read in STRUP0K0.
				GxWebStd.gx_single_line_edit( context, edtavAllfiltershtml_Internalname, StringUtil.RTrim( AV104AllFiltersHTML), StringUtil.RTrim( context.localUtil.Format( AV104AllFiltersHTML, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(27);\"", "", "", "", "", "", edtavAllfiltershtml_Jsonclick, 0, ClassString, StyleString, "", edtavAllfiltershtml_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_QueryPreviewPartEditor.htm");
				/* Attribute/Variable Label */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The row count renders with picture ZZZ9 in a 4-character right-aligned field,
				// and the client validates it as an integer on blur. STRUP0K0 also rejects values
				// outside 0 to 9999.
				GxWebStd.gx_single_line_edit( context, edtavRowcount_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV100RowCount), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV100RowCount), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(28);\"", "", "", "", "", "", edtavRowcount_Jsonclick, 0, ClassString, StyleString, "", edtavRowcount_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_QueryPreviewPartEditor.htm");
				/* Attribute/Variable Label */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The server meta id edit is 36 characters wide. Right after it comes the
				// DISPATCHER user-control container that E110K2 and S132 address through
				// executeUsercontrolMethod.
				GxWebStd.gx_single_line_edit( context, edtavMetaidserver_Internalname, StringUtil.RTrim( AV95MetaIdServer), StringUtil.RTrim( context.localUtil.Format( AV95MetaIdServer, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(29);\"", "", "", "", "", "", edtavMetaidserver_Jsonclick, 0, ClassString, StyleString, "", edtavMetaidserver_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_QueryPreviewPartEditor.htm");
				/* User Control Instance Creation. */
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
				/* Attribute/Variable Label */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The default-format checkbox mirrors the output format's IsDefault flag set in
				// E110K2.
				GxWebStd.gx_checkbox_ctrl( context, chkavIsdefaultformat_Internalname, StringUtil.BoolToStr( AV29IsDefaultFormat), "", chkavIsdefaultformat.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(31, this, 'true', 'false');gx.evt.onchange(this);\" "+" onblur=\""+";gx.evt.onblur(31);\"");
				/* Attribute/Variable Label */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The meta id edit gets the same current meta id as the server one in E110K2.
				GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV68MetaId), StringUtil.RTrim( context.localUtil.Format( AV68MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(32);\"", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_QueryPreviewPartEditor.htm");
				/* Multiple line edit */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The runtime parameters travel as JSON in this 20-character edit; E110K2 fills it
				// from the server collection.
				GxWebStd.gx_single_line_edit( context, edtavRuntimeparametersjson_Internalname, StringUtil.RTrim( AV89RuntimeParametersJSON), StringUtil.RTrim( context.localUtil.Format( AV89RuntimeParametersJSON, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(33);\"", "", "", "", "", "", edtavRuntimeparametersjson_Jsonclick, 0, ClassString, StyleString, "", edtavRuntimeparametersjson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_QueryPreviewPartEditor.htm");
				/* Multiple line edit */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The collected query info is also carried as JSON in this edit, filled by E110K2
				// once the query validates.
				GxWebStd.gx_single_line_edit( context, edtavCollectqueryinfoeventinfojson_Internalname, StringUtil.RTrim( AV46CollectQueryInfoEventInfoJSON), StringUtil.RTrim( context.localUtil.Format( AV46CollectQueryInfoEventInfoJSON, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(34);\"", "", "", "", "", "", edtavCollectqueryinfoeventinfojson_Jsonclick, 0, ClassString, StyleString, "", edtavCollectqueryinfoeventinfojson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_QueryPreviewPartEditor.htm");
			}
			// Set on every pass, so a second WB0K0 call in the same request writes no markup.
			wbLoad = true;
		}

		/// <summary>
		/// Begins the server side of a cycle: it resets the render flags, writes page metadata for
		/// a top-level page and restores posted state through STRUP0K0 when allowed.
		/// </summary>
		protected void START0K2( )
		{
			// Per-cycle render flags are cleared so WB0K0 writes markup again.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				((GXWebListControl)Form.Meta).addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
				((GXWebListControl)Form.Meta).addItem("description", context.GetMessage( "Query Preview Part Editor", ""), 0) ;
				// Clears the redirect location, user-return flag and handled flag, so EVT0K2
				// starts from a clean state.
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					sXEvt = cgiGet( "_EventName");
					if ( ! ( ( GetJustCreated( ) ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
					{
					}
				}
			}
			// wbErr is cleared before STRUP0K0 can set it on an out-of-range row count.
			wbErr = false;
			// State is restored here for a top-level page, or for a component being drawn (nDraw
			// 1, set by WCStart). During componentprocess nDraw is 0, so EVT0K2 calls STRUP0K0
			// when an event needs it. nDoneStart keeps it to one run per instance.
			if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
			{
				if ( ( nDoneStart == 0 ) )
				{
					STRUP0K0( ) ;
				}
			}
		}

		/// <summary>
		/// Runs the start phase and then event dispatch; this order is required because events read
		/// the state that START0K2 restores.
		/// </summary>
		protected void WS0K2( )
		{
			START0K2( ) ;
			EVT0K2( ) ;
		}

		/// <summary>
		/// Dispatches the posted event to its handler. Only POST requests for a component that was
		/// not just created are handled.
		/// </summary>
		protected void EVT0K2( )
		{
			sXEvt = cgiGet( "_EventName");
			// An embedded component reacts only when the event name contains its prefix, so events
			// meant for other components on the page are ignored.
			if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ( ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// No event is dispatched when a redirect is pending, the user has returned, or
				// STRUP0K0 flagged a read error.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) || ( context.nUserReturn == 1 ) || (wbErr) )
				{
				}
				else
				{
					if ( context.wbHandled == 0 )
					{
						// A top-level page reads the event from the hidden fields; a component
						// uses the sEvt that componentprocess set before calling WS0K2.
						if ( StringUtil.Len( sPrefix) == 0 )
						{
							sEvt = cgiGet( "_EventName");
							EvtGridId = cgiGet( "_EventGridId");
							EvtRowId = cgiGet( "_EventRowId");
						}
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// Parsing example: "EREFRESH." gives type "E" and rest "REFRESH.";
							// because the rest ends in "." that dot is dropped, leaving "REFRESH".
							// Names that do not start with "E" or end with "." match no handler.
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									// "RFR" only makes sure the start phase has run; it raises no
									// user event.
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										// A component can reach dispatch before its start phase
										// ran, so STRUP0K0 runs first to load the posted state the
										// handler needs.
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP0K0( ) ;
										}
										// The handler runs only when no redirect or user return is
										// pending, and it marks the event handled.
										if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
									{
										// "REFRESH" restores state if needed, then runs the
										// Refresh routine E110K2.
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP0K0( ) ;
										}
										if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												E110K2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										// "LOAD" runs E120K2, whose body is empty.
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP0K0( ) ;
										}
										if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												E120K2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										// "ENTER" clears Rfr0gs and runs no routine.
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP0K0( ) ;
										}
										if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												if ( ! wbErr )
												{
													Rfr0gs = false;
												}
												dynload_actions( ) ;
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										// "LSCR" moves focus to the permission checkbox and
										// reports the new focus control to the client.
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP0K0( ) ;
										}
										if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												GX_FocusControl = chkavHasnewquerypermission_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
											}
										}
										dynload_actions( ) ;
									}
								}
							}
							// Any event name that reached this point is marked handled, whether or
							// not it matched a branch.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Closing phase. Unless a redirect is pending, it refreshes through RF0K2 and then writes
		/// hidden state and the form end.
		/// </summary>
		protected void WE0K2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// Rfr0gs is set before Refresh runs E110K2 and, when no redirect follows, writes
				// the markup.
				Rfr0gs = true;
				Refresh( ) ;
				// E110K2 can request a redirect, so the check is repeated before any closing HTML
				// is written.
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm0K2( ) ;
				}
			}
		}

		/// <summary>
		/// One-time setup per instance, guarded by nDonePA: control properties for components, the
		/// session cookie and key, checkbox names, and the initial focus.
		/// </summary>
		protected void PA0K2( )
		{
			if ( nDonePA == 0 )
			{
				// A component rebuilds its property defaults here with its own prefix; a top-level
				// page already did this in INITWEB.
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					// When no GX_SESSION_ID cookie exists, the encryption key, encrypted with the
					// server key, is stored in a new one.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
					}
				}
				// GXKey is decrypted from the cookie on every run through here; it is read again
				// in STRUP0K0.
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// Checkbox form names are set here; the internal names used to read posted values
				// come from init_default_properties.
				chkavHasnewquerypermission.Name = "vHASNEWQUERYPERMISSION";
				chkavHasnewquerypermission.WebTags = "";
				chkavHasnewquerypermission.Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavHasnewquerypermission_Internalname, "Caption", chkavHasnewquerypermission.Caption);
				chkavHasnewquerypermission.CheckedValue = "false";
				chkavIsdefaultformat.Name = "vISDEFAULTFORMAT";
				chkavIsdefaultformat.WebTags = "";
				chkavIsdefaultformat.Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIsdefaultformat_Internalname, "Caption", chkavIsdefaultformat.Caption);
				chkavIsdefaultformat.CheckedValue = "false";
				// On a full-page request, focus starts on the permission checkbox.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = chkavHasnewquerypermission_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Hook called at each dispatch point and in STRUP0K0; its body is empty.
		/// </summary>
		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Refresh runs RF0K2; WE0K2 calls it after setting Rfr0gs.
		/// </summary>
		protected void Refresh( )
		{
			RF0K2( ) ;
		}

		/// <summary>
		/// Runs the Refresh routine E110K2, then, when it set no redirect or user return, the Load
		/// routine and WB0K0's markup.
		/// </summary>
		protected void RF0K2( )
		{
			/* Execute user event: Refresh */
			E110K2 ();
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				E120K2 ();
				WB0K0( ) ;
			}
		}

		/// <summary>
		/// Restores the state posted back by the client: every hidden SDT and scalar, the helper
		/// controls and the control properties, for POST requests of a component that was not just
		/// created.
		/// </summary>
		protected void STRUP0K0( )
		{
			/* Before Start, stand alone formulas. */
			AV109Pgmname = "QueryPreviewPartEditor";
			context.Gx_err = 0;
			context.wbGlbDoneStart = 0;
			context.wbGlbDoneStart = 1;
			// Marks start as done, so EVT0K2 and START0K2 do not run this twice in one cycle.
			nDoneStart = 1;
			sXEvt = cgiGet( "_EventName");
			// On a GET request or a freshly created component nothing is read, and the values from
			// initialize and componentprepare stay in place.
			if ( ! ( ( GetJustCreated( ) ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
			{
				// Each SDT is filled in place from the hidden field of the same prefixed name that
				// RenderHtmlCloseForm0K2 wrote.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDRAGANDDROPDATA"), AV17DragAndDropData);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vITEMEXPANDDATA"), AV34ItemExpandData);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vITEMCOLLAPSEDATA"), AV31ItemCollapseData);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFILTERCHANGEDDATA"), AV22FilterChangedData);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAGGREGATIONCHANGEDDATA"), AV5AggregationChangedData);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vITEMCLICKDATA"), AV30ItemClickData);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vITEMDOUBLECLICKDATA"), AV33ItemDoubleClickData);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAXES"), AV6Axes);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPARAMETERS"), AV40Parameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSTRCOL"), AV55StrCol);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOUTPUTFORMATPROPERTYCHANGEEVENTINFO"), AV38OutputFormatPropertyChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSHOWQUERYHEADEREVENTINFO"), AV102ShowQueryHeaderEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNPARAMETERS"), AV98NParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOLLECTQUERYINFOEVENTINFO"), AV91CollectQueryInfoEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAPPSETTINGS"), AV106AppSettings);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFIELDSAUX"), AV21FieldsAux);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCLIENTQUERYINFO"), AV11ClientQueryInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQRYPREVIEWINITIALIZATIONINFO"), AV65QryPreviewInitializationInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vINITIALIZEQRYPREVIEWEVENTINFO"), AV64InitializeQryPreviewEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vRUNTIMEPARAMETERS"), AV52RuntimeParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPARAMETER"), AV39Parameter);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYPARAMETER"), AV48QueryParameter);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYPARAMETERS"), AV62QueryParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vREFRESHQUERYEVENTINFO"), AV61RefreshQueryEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUPDATEATTRIBUTESWINDOWEVENTINFO"), AV56UpdateAttributesWindowEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDRILLDOWNPOPUPPARAMETERS"), AV19DrillDownPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV41PopupCommandEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCONTEXTVALUES"), AV14ContextValues);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQEDRILLDOWN"), AV42QEDrillDown);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vITEMDOUBLECLICKCONTEXTELEMENT"), AV32ItemDoubleClickContextElement);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQEDRILLDOWNCOLLECTION"), AV43QEDrillDownCollection);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDRILLDOWNCONTEXT"), AV18DrillDownContext);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDOUBLECLICKCONTEXT"), AV16DoubleClickContext);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYVIEWERAXIS"), AV50QueryViewerAxis);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYVIEWERAXES"), AV49QueryViewerAxes);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYVIEWERLAYOUTCHANGEEVENTINFO"), AV51QueryViewerLayoutChangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV58OldUserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV59UserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV60UserPreferencesChangedEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERCHANGEKBEVENTINFO"), AV75AfterChangeKBEventInfo);
				// Checkbox values arrive as text and become booleans through StrToBool; each
				// restored value is echoed back to the client model.
				AV105HasNewQueryPermission = StringUtil.StrToBool( cgiGet( chkavHasnewquerypermission_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV105HasNewQueryPermission", StringUtil.BoolToStr( AV105HasNewQueryPermission));
				AV104AllFiltersHTML = cgiGet( edtavAllfiltershtml_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV104AllFiltersHTML", AV104AllFiltersHTML);
				// The row count must lie between 0 and 9999. "12000" or "-5" adds the bad-number
				// message, focuses the edit, sets wbErr and resets the count to 0; wbErr then
				// stops EVT0K2 from dispatching.
				if ( ( context.localUtil.CToN( cgiGet( edtavRowcount_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavRowcount_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vROWCOUNT");
					GX_FocusControl = edtavRowcount_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV100RowCount = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV100RowCount", StringUtil.LTrim( StringUtil.Str( (decimal)(AV100RowCount), 4, 0)));
				}
				else
				{
					// Inside the range the parsed number fits a short; for example "42" becomes
					// 42.
					AV100RowCount = (short)(context.localUtil.CToN( cgiGet( edtavRowcount_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV100RowCount", StringUtil.LTrim( StringUtil.Str( (decimal)(AV100RowCount), 4, 0)));
				}
				AV95MetaIdServer = cgiGet( edtavMetaidserver_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV95MetaIdServer", AV95MetaIdServer);
				AV29IsDefaultFormat = StringUtil.StrToBool( cgiGet( chkavIsdefaultformat_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29IsDefaultFormat", StringUtil.BoolToStr( AV29IsDefaultFormat));
				AV68MetaId = cgiGet( edtavMetaid_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV68MetaId", AV68MetaId);
				AV89RuntimeParametersJSON = cgiGet( edtavRuntimeparametersjson_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV89RuntimeParametersJSON", AV89RuntimeParametersJSON);
				AV46CollectQueryInfoEventInfoJSON = cgiGet( edtavCollectqueryinfoeventinfojson_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV46CollectQueryInfoEventInfoJSON", AV46CollectQueryInfoEventInfoJSON);
				/* Read hidden variables. */
				wcpOAV63CreatedInRuntime = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV63CreatedInRuntime"));
				// Plain hidden scalars come back as text; the numeric ones below are parsed with
				// the language's decimal point and thousand separator.
				AV37OutputFormatId = cgiGet( sPrefix+"vOUTPUTFORMATID");
				AV54StrAux = cgiGet( sPrefix+"vSTRAUX");
				AV47QueryName = cgiGet( sPrefix+"vQUERYNAME");
				AV12ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
				AV99NParametersJSON = cgiGet( sPrefix+"vNPARAMETERSJSON");
				AV111GXV2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV28i = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vI"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV112GXV3 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV3"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV8AxisPosition = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vAXISPOSITION"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV9CantAxisInDoubleClickArea = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCANTAXISINDOUBLECLICKAREA"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV94MetaIdServerIntName = cgiGet( sPrefix+"vMETAIDSERVERINTNAME");
				// Viewer, split and label properties are restored, so E110K2 and WB0K0 start from
				// the values the client last held.
				Queryviewer1_Width = cgiGet( sPrefix+"QUERYVIEWER1_Width");
				Queryviewer1_Height = cgiGet( sPrefix+"QUERYVIEWER1_Height");
				Queryviewer1_Type = cgiGet( sPrefix+"QUERYVIEWER1_Type");
				Queryviewer1_Paging = StringUtil.StrToBool( cgiGet( sPrefix+"QUERYVIEWER1_Paging"));
				Queryviewer1_Queryinfo = cgiGet( sPrefix+"QUERYVIEWER1_Queryinfo");
				Queryviewer1_Appsettings = cgiGet( sPrefix+"QUERYVIEWER1_Appsettings");
				Queryviewer1_Avoidautomaticshow = StringUtil.StrToBool( cgiGet( sPrefix+"QUERYVIEWER1_Avoidautomaticshow"));
				Queryviewer1_Executeshow = StringUtil.StrToBool( cgiGet( sPrefix+"QUERYVIEWER1_Executeshow"));
				Queryviewer1_Autoresize = StringUtil.StrToBool( cgiGet( sPrefix+"QUERYVIEWER1_Autoresize"));
				Queryviewer1_Hidemeasurespropertiesbox = StringUtil.StrToBool( cgiGet( sPrefix+"QUERYVIEWER1_Hidemeasurespropertiesbox"));
				Queryviewer1_Fontfamily = cgiGet( sPrefix+"QUERYVIEWER1_Fontfamily");
				Queryviewer1_Fontsize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"QUERYVIEWER1_Fontsize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Queryviewer1_Charttype = cgiGet( sPrefix+"QUERYVIEWER1_Charttype");
				Queryviewer1_Pagesize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"QUERYVIEWER1_Pagesize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Queryviewer1_Xaxislabels = cgiGet( sPrefix+"QUERYVIEWER1_Xaxislabels");
				Queryviewer1_Showvalues = StringUtil.StrToBool( cgiGet( sPrefix+"QUERYVIEWER1_Showvalues"));
				Queryviewer1_Rememberlayout = StringUtil.StrToBool( cgiGet( sPrefix+"QUERYVIEWER1_Rememberlayout"));
				Queryviewer1_Rememberlayout = StringUtil.StrToBool( cgiGet( sPrefix+"QUERYVIEWER1_Rememberlayout"));
				Expandpivot_Fireresize = StringUtil.StrToBool( cgiGet( sPrefix+"EXPANDPIVOT_Fireresize"));
				Splitqueryviewer_Style = cgiGet( sPrefix+"SPLITQUERYVIEWER_Style");
				Splitqueryviewer_Orientation = cgiGet( sPrefix+"SPLITQUERYVIEWER_Orientation");
				Splitqueryviewer_Unit = cgiGet( sPrefix+"SPLITQUERYVIEWER_Unit");
				Splitqueryviewer_Firstareasize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITQUERYVIEWER_Firstareasize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Splitqueryviewer_Firstareasize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITQUERYVIEWER_Firstareasize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Splitqueryviewer_Splitbarsize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITQUERYVIEWER_Splitbarsize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Splitqueryviewer_Splitbarsize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITQUERYVIEWER_Splitbarsize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Splitqueryviewer_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"SPLITQUERYVIEWER_Visible"));
				Queryviewer1_Executeshow = StringUtil.StrToBool( cgiGet( sPrefix+"QUERYVIEWER1_Executeshow"));
				Expandpivot_Fireresize = StringUtil.StrToBool( cgiGet( sPrefix+"EXPANDPIVOT_Fireresize"));
				Queryviewer1_Autoresize = StringUtil.StrToBool( cgiGet( sPrefix+"QUERYVIEWER1_Autoresize"));
				Queryviewer1_Type = cgiGet( sPrefix+"QUERYVIEWER1_Type");
				Queryviewer1_Xaxislabels = cgiGet( sPrefix+"QUERYVIEWER1_Xaxislabels");
				Queryviewer1_Showvalues = StringUtil.StrToBool( cgiGet( sPrefix+"QUERYVIEWER1_Showvalues"));
				Queryviewer1_Paging = StringUtil.StrToBool( cgiGet( sPrefix+"QUERYVIEWER1_Paging"));
				Queryviewer1_Pagesize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"QUERYVIEWER1_Pagesize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Queryviewer1_Charttype = cgiGet( sPrefix+"QUERYVIEWER1_Charttype");
				Queryviewer1_Appsettings = cgiGet( sPrefix+"QUERYVIEWER1_Appsettings");
				Queryviewer1_Queryinfo = cgiGet( sPrefix+"QUERYVIEWER1_Queryinfo");
				tblTablequerynotvalid_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLEQUERYNOTVALID_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				tblTablequeryempty_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLEQUERYEMPTY_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Splitqueryviewer_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"SPLITQUERYVIEWER_Visible"));
				imgImageshowheader_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"IMAGESHOWHEADER_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgImagehideheader_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"IMAGEHIDEHEADER_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				lblTextblockallfilters_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TEXTBLOCKALLFILTERS_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				lblTextblockallfilters_Caption = cgiGet( sPrefix+"TEXTBLOCKALLFILTERS_Caption");
				Splitqueryviewer_Splitbarsize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITQUERYVIEWER_Splitbarsize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Splitqueryviewer_Firstareasize = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SPLITQUERYVIEWER_Firstareasize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				tblTableallfilters_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLEALLFILTERS_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgImagehideheader_Tooltiptext = cgiGet( sPrefix+"IMAGEHIDEHEADER_Tooltiptext");
				imgImageshowheader_Tooltiptext = cgiGet( sPrefix+"IMAGESHOWHEADER_Tooltiptext");
				lblTextblockquerynotvalid_Caption = cgiGet( sPrefix+"TEXTBLOCKQUERYNOTVALID_Caption");
				lblTextblockqueryempty_Caption = cgiGet( sPrefix+"TEXTBLOCKQUERYEMPTY_Caption");
				// The session key is decrypted again from the cookie after the state is read.
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				// When nothing was posted, only the empty dynload hook runs.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Refresh routine and the component's core logic. It sets up captions and hidden helpers,
		/// reads the current metadata context and output format, configures the viewer, then either
		/// hands initialization to the client or validates the query and shows the viewer, an
		/// empty-query message or a not-valid message.
		/// </summary>
		protected void E110K2( )
		{
			/* Refresh Routine */
			new trace(context ).execute( AV109Pgmname, "Refresh", "Start") ;
			// Both message tables switch from the default "Table" class to "ExpandableTable", and
			// the filters table is hidden.
			tblTablequerynotvalid_Class = "ExpandableTable";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablequerynotvalid_Internalname, "Class", tblTablequerynotvalid_Class);
			tblTablequeryempty_Class = "ExpandableTable";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablequeryempty_Internalname, "Class", tblTablequeryempty_Class);
			tblTableallfilters_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableallfilters_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableallfilters_Visible), 5, 0)));
			// S112 sets the localized captions and tooltips and turns on ExecuteShow before
			// anything else is configured.
			S112 ();
			if (returnInSub) return;
			// The context arrives through an out parameter into the GXt_ scratch field and is then
			// copied into AV84GXqueryContext.
			GXt_SdtGXqueryContext1 = AV84GXqueryContext;
			new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV84GXqueryContext = GXt_SdtGXqueryContext1;
			// The current meta id from the context becomes the key for every later metadata call
			// below.
			AV95MetaIdServer = AV84GXqueryContext.gxTpr_Currentmetaid;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV95MetaIdServer", AV95MetaIdServer);
			// The helper edits and checkboxes are hidden but still rendered, so their values post
			// back and STRUP0K0 reads them.
			edtavMetaidserver_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaidserver_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaidserver_Visible), 5, 0)));
			AV68MetaId = AV84GXqueryContext.gxTpr_Currentmetaid;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV68MetaId", AV68MetaId);
			edtavMetaid_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaid_Visible), 5, 0)));
			edtavRowcount_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRowcount_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRowcount_Visible), 5, 0)));
			edtavAllfiltershtml_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavAllfiltershtml_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavAllfiltershtml_Visible), 5, 0)));
			// The split control is sized to nearly fill its container, with padding.
			Splitqueryviewer_Style = "width:98%;height:98%;padding:5px";
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitqueryviewer_Internalname, "Style", Splitqueryviewer_Style);
			// Asks whether the current metadata grants the "NewQuery" task; the result lands in
			// AV105HasNewQueryPermission and any errors in AV83GXqueryErrors.
			GXt_boolean2 = AV105HasNewQueryPermission;
			new checktaskpermission_cache(context ).execute( AV95MetaIdServer, "NewQuery", out  AV83GXqueryErrors, out  GXt_boolean2) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV95MetaIdServer", AV95MetaIdServer);
			AV105HasNewQueryPermission = GXt_boolean2;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV105HasNewQueryPermission", StringUtil.BoolToStr( AV105HasNewQueryPermission));
			chkavHasnewquerypermission.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavHasnewquerypermission_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavHasnewquerypermission.Visible), 5, 0)));
			edtavCollectqueryinfoeventinfojson_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCollectqueryinfoeventinfojson_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCollectqueryinfoeventinfojson_Visible), 5, 0)));
			edtavRuntimeparametersjson_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRuntimeparametersjson_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRuntimeparametersjson_Visible), 5, 0)));
			// The internal name of the meta id edit, prefix included, is stored in a hidden
			// variable.
			AV94MetaIdServerIntName = edtavMetaidserver_Internalname;
			// The query name and the output format's id and default flag are taken from the
			// objects passed in.
			AV47QueryName = GxQueryObject.asgxkbobject().gxTpr_Name;
			AV29IsDefaultFormat = GxQueryOutputFormat.gxTpr_Isdefault;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29IsDefaultFormat", StringUtil.BoolToStr( AV29IsDefaultFormat));
			chkavIsdefaultformat.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIsdefaultformat_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavIsdefaultformat.Visible), 5, 0)));
			AV37OutputFormatId = GxQueryOutputFormat.gxTpr_Id;
			// The output type picks the viewer type. "PivotTable" and "Table" copy paging and page
			// size; any other string, empty included, falls through to a chart.
			if ( StringUtil.StrCmp(GxQueryOutputFormat.gxTpr_Outputtype, "PivotTable") == 0 )
			{
				Queryviewer1_Type = "PivotTable";
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "Type", Queryviewer1_Type);
				Queryviewer1_Paging = GxQueryOutputFormat.gxTpr_Paging;
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "Paging", StringUtil.BoolToStr( Queryviewer1_Paging));
				Queryviewer1_Pagesize = GxQueryOutputFormat.gxTpr_Pagesize;
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "PageSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Queryviewer1_Pagesize), 9, 0)));
			}
			else if ( StringUtil.StrCmp(GxQueryOutputFormat.gxTpr_Outputtype, "Table") == 0 )
			{
				Queryviewer1_Type = "Table";
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "Type", Queryviewer1_Type);
				Queryviewer1_Paging = GxQueryOutputFormat.gxTpr_Paging;
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "Paging", StringUtil.BoolToStr( Queryviewer1_Paging));
				Queryviewer1_Pagesize = GxQueryOutputFormat.gxTpr_Pagesize;
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "PageSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Queryviewer1_Pagesize), 9, 0)));
			}
			else
			{
				// Chart mode takes chart type, x-axis label orientation and show-values from the
				// output format instead of paging settings.
				Queryviewer1_Type = "Chart";
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "Type", Queryviewer1_Type);
				Queryviewer1_Charttype = GxQueryOutputFormat.gxTpr_Charttype;
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "ChartType", Queryviewer1_Charttype);
				Queryviewer1_Xaxislabels = GxQueryOutputFormat.gxTpr_Xaxislabels;
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "XAxisLabels", Queryviewer1_Xaxislabels);
				Queryviewer1_Showvalues = GxQueryOutputFormat.gxTpr_Showvalues;
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "ShowValues", StringUtil.BoolToStr( Queryviewer1_Showvalues));
			}
			// S122 sets the resize behaviour, which depends on the viewer type chosen above, so it
			// must run after that choice.
			S122 ();
			if (returnInSub) return;
			// Fixed font, no remembered layout, a hidden measures box and no automatic show
			// replace the initialize_properties defaults.
			Queryviewer1_Fontfamily = "Tahoma";
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "FontFamily", Queryviewer1_Fontfamily);
			Queryviewer1_Fontsize = 11;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "FontSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Queryviewer1_Fontsize), 9, 0)));
			Queryviewer1_Rememberlayout = false;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "RememberLayout", StringUtil.BoolToStr( Queryviewer1_Rememberlayout));
			Queryviewer1_Hidemeasurespropertiesbox = true;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "HideMeasuresPropertiesBox", StringUtil.BoolToStr( Queryviewer1_Hidemeasurespropertiesbox));
			Queryviewer1_Avoidautomaticshow = true;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "AvoidAutomaticShow", StringUtil.BoolToStr( Queryviewer1_Avoidautomaticshow));
			tblTablequeryempty_Class = "ExpandableTable";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablequeryempty_Internalname, "Class", tblTablequeryempty_Class);
			tblTablequerynotvalid_Class = "ExpandableTable";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablequerynotvalid_Internalname, "Class", tblTablequerynotvalid_Class);
			// A query created at runtime is not validated here. Its name, output format id and
			// initialization info go to the client as an InitializeQryPreviewEventInfo through the
			// dispatcher control.
			if ( AV63CreatedInRuntime )
			{
				AV67InitializeQryPreviewEventInfoStart.gxTpr_Queryname = GxQueryObject.asgxkbobject().gxTpr_Name;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV67InitializeQryPreviewEventInfoStart", AV67InitializeQryPreviewEventInfoStart);
				AV67InitializeQryPreviewEventInfoStart.gxTpr_Outputformatid = GxQueryOutputFormat.gxTpr_Id;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV67InitializeQryPreviewEventInfoStart", AV67InitializeQryPreviewEventInfoStart);
				AV67InitializeQryPreviewEventInfoStart.gxTpr_Initializationinfo = AV66QryPreviewInitializationInfoPar;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV67InitializeQryPreviewEventInfoStart", AV67InitializeQryPreviewEventInfoStart);
				this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"InitializeQryPreviewEventInfo", AV67InitializeQryPreviewEventInfoStart, false});
			}
			else
			{
				// A query structure with zero elements hides the split viewer and shows only the
				// empty-query table.
				if ( GxQueryObject.gxTpr_Structure.gxTpr_Elements.Count == 0 )
				{
					Splitqueryviewer_Visible = false;
					context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitqueryviewer_Internalname, "Visible", StringUtil.BoolToStr( Splitqueryviewer_Visible));
					tblTablequeryempty_Visible = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablequeryempty_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablequeryempty_Visible), 5, 0)));
					tblTablequerynotvalid_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablequerynotvalid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablequerynotvalid_Visible), 5, 0)));
				}
				else
				{
					// All general restrictions for the current metadata and query are fetched;
					// errors from this call are turned into text next.
					GXt_objcol_SdtGeneralRestriction3 = AV93AllRestrictions;
					new getallrestrictions(context ).execute( AV95MetaIdServer, GxQueryObject, out  AV83GXqueryErrors, out  GXt_objcol_SdtGeneralRestriction3) ;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV95MetaIdServer", AV95MetaIdServer);
					AV93AllRestrictions = GXt_objcol_SdtGeneralRestriction3;
					GXt_char4 = AV69ErrorStr;
					new gxqueryerrorstostring(context ).execute( AV83GXqueryErrors, out  GXt_char4) ;
					AV69ErrorStr = GXt_char4;
					// An empty error string means the query can be processed; otherwise S132 shows
					// the errors in a popup.
					if ( StringUtil.StrCmp(AV69ErrorStr, "") == 0 )
					{
						// The general context is fetched once and passed to every metadata call
						// below.
						GXt_SdtGxContext5 = GxContext;
						new getgxcontext(context ).execute( out  GXt_SdtGxContext5) ;
						GxContext = GXt_SdtGxContext5;
						GXt_SdtCollectQueryInfoEventInfo6 = AV91CollectQueryInfoEventInfo;
						// The collected query info is built from the query object and also stored
						// as JSON in the helper edit, so it posts back with the form.
						new gxqueryobjecttocollectqueryinfoeventinfo(context ).execute( AV95MetaIdServer, GxContext, GxQueryObject, out  GXt_SdtCollectQueryInfoEventInfo6) ;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV95MetaIdServer", AV95MetaIdServer);
						AV91CollectQueryInfoEventInfo = GXt_SdtCollectQueryInfoEventInfo6;
						AV46CollectQueryInfoEventInfoJSON = AV91CollectQueryInfoEventInfo.ToJSonString(false);
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV46CollectQueryInfoEventInfoJSON", AV46CollectQueryInfoEventInfoJSON);
						// Builds the viewer's query info and the data store id for the query with
						// the restrictions and connection info; the true argument is passed
						// through as given.
						new getqueryinfo(context ).execute( AV95MetaIdServer,  GxContext,  AV93AllRestrictions,  GxQueryObject,  AV13ConnectionInfo,  true, out  AV45QueryInfo, out  AV82DataStoreId) ;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV95MetaIdServer", AV95MetaIdServer);
						// An empty SQL sentence marks the query as not valid: the viewer is hidden
						// and only the not-valid table is shown.
						if ( StringUtil.StrCmp(AV45QueryInfo.gxTpr_Sqlsentence, "") == 0 )
						{
							Splitqueryviewer_Visible = false;
							context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitqueryviewer_Internalname, "Visible", StringUtil.BoolToStr( Splitqueryviewer_Visible));
							tblTablequeryempty_Visible = 0;
							context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablequeryempty_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablequeryempty_Visible), 5, 0)));
							tblTablequerynotvalid_Visible = 1;
							context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablequerynotvalid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablequerynotvalid_Visible), 5, 0)));
						}
						else
						{
							// A valid query shows the split viewer, hides both message tables and
							// hands the query info to the viewer as JSON.
							Splitqueryviewer_Visible = true;
							context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitqueryviewer_Internalname, "Visible", StringUtil.BoolToStr( Splitqueryviewer_Visible));
							tblTablequeryempty_Visible = 0;
							context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablequeryempty_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablequeryempty_Visible), 5, 0)));
							tblTablequerynotvalid_Visible = 0;
							context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablequerynotvalid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablequerynotvalid_Visible), 5, 0)));
							Queryviewer1_Queryinfo = AV45QueryInfo.ToJSonString(false);
							context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "QueryInfo", Queryviewer1_Queryinfo);
							// The app settings for running SQL against the data store chosen above
							// pass through the scratch collections and reach the viewer as JSON.
							GXt_objcol_SdtGeneralRestriction3 = AV106AppSettings;
							GXt_objcol_Sdtgxpl_AppSetting7 = GXt_objcol_SdtGeneralRestriction3;
							new getappsettingsforsqlexecution(context ).execute( AV95MetaIdServer,  GxContext,  AV82DataStoreId, out  GXt_objcol_Sdtgxpl_AppSetting7) ;
							GXt_objcol_SdtGeneralRestriction3 = GXt_objcol_Sdtgxpl_AppSetting7;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV95MetaIdServer", AV95MetaIdServer);
							AV106AppSettings = GXt_objcol_SdtGeneralRestriction3;
							Queryviewer1_Appsettings = AV106AppSettings.ToJSonString(false);
							context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "AppSettings", Queryviewer1_Appsettings);
							// The viewer parameter list is rebuilt from scratch on every refresh,
							// so no entries from a previous request remain.
							AV40Parameters = new GxObjectCollection( context, "QueryViewerParameters.Parameter", "GXquery", "SdtQueryViewerParameters_Parameter", "GeneXus.Programs");
							// The collection is 1-based: with three runtime parameters the loop
							// reads items 1, 2 and 3, and with none it is skipped.
							AV110GXV1 = 1;
							while ( AV110GXV1 <= AV90RuntimeParametersServer.Count )
							{
								AV48QueryParameter = ((SdtGXqueryParameter)AV90RuntimeParametersServer.Item(AV110GXV1));
								AV39Parameter = new SdtQueryViewerParameters_Parameter(context);
								AV39Parameter.gxTpr_Name = AV48QueryParameter.gxTpr_Name;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV39Parameter", AV39Parameter);
								GXt_char4 = "";
								// Each value becomes a string according to its declared type
								// before it is stored as the viewer parameter value.
								new valuetostring(context ).execute( AV48QueryParameter.gxTpr_Value, AV48QueryParameter.gxTpr_Type, out  GXt_char4) ;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV48QueryParameter", AV48QueryParameter);
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV48QueryParameter", AV48QueryParameter);
								AV39Parameter.gxTpr_Value = GXt_char4;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV39Parameter", AV39Parameter);
								AV40Parameters.Add(AV39Parameter, 0);
								AV110GXV1 = (int)(AV110GXV1+1);
							}
							// The server-side runtime parameters are also kept as JSON in the
							// helper edit.
							AV89RuntimeParametersJSON = AV90RuntimeParametersServer.ToJSonString(false);
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV89RuntimeParametersJSON", AV89RuntimeParametersJSON);
							// The design model is needed to build the filters header text below.
							GXt_SdtGxKBModel8 = AV96DesignModel;
							new getdesignmodel(context ).execute( AV95MetaIdServer, GxContext, out  GXt_SdtGxKBModel8) ;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV95MetaIdServer", AV95MetaIdServer);
							AV96DesignModel = GXt_SdtGxKBModel8;
							// The header builder returns the row count and header HTML through out
							// parameters, starting from the current values of the server event
							// info.
							GXt_int9 = AV103ShowQueryHeaderEventInfoServer.gxTpr_Rowcount;
							GXt_char4 = AV103ShowQueryHeaderEventInfoServer.gxTpr_Html;
							new makefiltersheaderfromcollectedqueryinfo(context ).execute( AV96DesignModel, AV93AllRestrictions, AV91CollectQueryInfoEventInfo, AV90RuntimeParametersServer, out  GXt_int9, out  GXt_char4) ;
							AV103ShowQueryHeaderEventInfoServer.gxTpr_Rowcount = GXt_int9;
							AV103ShowQueryHeaderEventInfoServer.gxTpr_Html = GXt_char4;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV103ShowQueryHeaderEventInfoServer", AV103ShowQueryHeaderEventInfoServer);
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV103ShowQueryHeaderEventInfoServer", AV103ShowQueryHeaderEventInfoServer);
							// The header event is sent with initialization on, the query name and
							// an expanded state, then dispatched to the client.
							AV103ShowQueryHeaderEventInfoServer.gxTpr_Initializevalues = true;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV103ShowQueryHeaderEventInfoServer", AV103ShowQueryHeaderEventInfoServer);
							AV103ShowQueryHeaderEventInfoServer.gxTpr_Queryname = AV47QueryName;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV103ShowQueryHeaderEventInfoServer", AV103ShowQueryHeaderEventInfoServer);
							AV103ShowQueryHeaderEventInfoServer.gxTpr_Collapsed = false;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV103ShowQueryHeaderEventInfoServer", AV103ShowQueryHeaderEventInfoServer);
							this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"ShowQueryHeaderEventInfo", AV103ShowQueryHeaderEventInfoServer, false});
						}
					}
					else
					{
						/* Execute user subroutine: 'SHOWERROR' */
						S132 ();
						if (returnInSub) return;
					}
				}
			}
			// The end trace is reached only when no earlier return left the routine.
			new trace(context ).execute( AV109Pgmname, "Refresh", "End") ;
		}

		/// <summary>
		/// 'INITIALSETTINGS': localized captions for both message tables and tooltips for the
		/// show/hide filter images, each pushed to the client as a property update.
		/// </summary>
		protected void S112( )
		{
			/* 'INITIALSETTINGS' Routine */
			lblTextblockqueryempty_Caption = context.GetMessage( "The query is empty", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockqueryempty_Internalname, "Caption", lblTextblockqueryempty_Caption);
			lblTextblockquerynotvalid_Caption = context.GetMessage( "The query is not valid", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockquerynotvalid_Internalname, "Caption", lblTextblockquerynotvalid_Caption);
			imgImageshowheader_Tooltiptext = context.GetMessage( "Show filters", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImageshowheader_Internalname, "Tooltiptext", imgImageshowheader_Tooltiptext);
			imgImagehideheader_Tooltiptext = context.GetMessage( "Hide filters", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImagehideheader_Internalname, "Tooltiptext", imgImagehideheader_Tooltiptext);
			// ExecuteShow is set here, and E110K2 later sets AvoidAutomaticShow as well.
			Queryviewer1_Executeshow = true;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "ExecuteShow", StringUtil.BoolToStr( Queryviewer1_Executeshow));
		}

		/// <summary>
		/// 'SHOWERROR': fills an error MessageInfo with AV69ErrorStr as the message, type "Error",
		/// id 1 and every button off, then opens it through the dispatcher as a "Message" popup.
		/// </summary>
		protected void S132( )
		{
			/* 'SHOWERROR' Routine */
			AV71MessageInfo.gxTpr_Message = AV69ErrorStr;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV71MessageInfo", AV71MessageInfo);
			AV71MessageInfo.gxTpr_Type = "Error";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV71MessageInfo", AV71MessageInfo);
			AV71MessageInfo.gxTpr_Id = 1;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV71MessageInfo", AV71MessageInfo);
			AV71MessageInfo.gxTpr_Buttonyes = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV71MessageInfo", AV71MessageInfo);
			AV71MessageInfo.gxTpr_Buttonno = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV71MessageInfo", AV71MessageInfo);
			AV71MessageInfo.gxTpr_Buttoncancel = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV71MessageInfo", AV71MessageInfo);
			AV71MessageInfo.gxTpr_Buttonok = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV71MessageInfo", AV71MessageInfo);
			// The popup command targets "Message" with command "Open".
			AV41PopupCommandEventInfo.gxTpr_Target = "Message";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41PopupCommandEventInfo", AV41PopupCommandEventInfo);
			AV41PopupCommandEventInfo.gxTpr_Command = "Open";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41PopupCommandEventInfo", AV41PopupCommandEventInfo);
			AV73MessagePopupParameters.gxTpr_Messageinfo = AV71MessageInfo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV73MessagePopupParameters", AV73MessagePopupParameters);
			// The popup parameters, with the message info inside, travel as a JSON string in the
			// command.
			AV41PopupCommandEventInfo.gxTpr_Parameters = AV73MessagePopupParameters.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41PopupCommandEventInfo", AV41PopupCommandEventInfo);
			// The command goes to the client through the DISPATCHER control's CallTracker method,
			// like the other events in E110K2.
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", AV41PopupCommandEventInfo, false});
		}

		/// <summary>
		/// Sets resize behaviour from the viewer type: a chart leaves auto-resize off and makes the
		/// expand-pivot control fire resize, while tables and pivot tables resize themselves.
		/// </summary>
		protected void S122( )
		{
			if ( StringUtil.StrCmp(Queryviewer1_Type, "Chart") == 0 )
			{
				Queryviewer1_Autoresize = false;
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "AutoResize", StringUtil.BoolToStr( Queryviewer1_Autoresize));
				Expandpivot_Fireresize = true;
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Expandpivot_Internalname, "FireResize", StringUtil.BoolToStr( Expandpivot_Fireresize));
			}
			else
			{
				Queryviewer1_Autoresize = true;
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Queryviewer1_Internalname, "AutoResize", StringUtil.BoolToStr( Queryviewer1_Autoresize));
				Expandpivot_Fireresize = false;
				context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Expandpivot_Internalname, "FireResize", StringUtil.BoolToStr( Expandpivot_Fireresize));
			}
		}

		/// <summary>
		/// Empty body.
		/// </summary>
		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Load routine, run by the LOAD event and RF0K2; its body is empty.
		/// </summary>
		protected void E120K2( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// Writes the filters table: hide and show header images, a spacer cell and the filters
		/// text block. It then continues the chain into the viewer pane.
		/// </summary>
		protected void wb_table3_14_0K2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				// A visibility of 0 adds display:none. With the 0 that E110K2 sets, the style
				// becomes "display:none; width: 100%;".
				if ( tblTableallfilters_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( 100, 10, 0)) + "%;";
				GxWebStd.gx_table_start( context, tblTableallfilters_Internalname, tblTableallfilters_Internalname, "", "TableTooltip", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"vertical-align:top;width:1px\">") ;
				/* Active images/pictures */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				// The hide-header image is bound to the client handler e130k1_client, and its
				// visibility and tooltip come from the fields set in S112 and restored by
				// STRUP0K0.
				GxWebStd.gx_bitmap( context, imgImagehideheader_Internalname, context.GetImagePath( "43971e11-90a1-41a9-a09d-b02eb9916104", "", context.GetTheme( )), "", "", "", context.GetTheme( ), imgImagehideheader_Visible, 1, "", imgImagehideheader_Tooltiptext, 0, 0, 0, "px", 0, "px", 0, 0, 7, imgImagehideheader_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"e130k1_client"+"'", StyleString, ClassString, "", "", TempTags, "", "", 1, false, false, "HLP_QueryPreviewPartEditor.htm");
				/* Active images/pictures */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				// The show-header image is bound to the client handler e140k1_client.
				GxWebStd.gx_bitmap( context, imgImageshowheader_Internalname, context.GetImagePath( "d4fbe547-38d2-410f-9de8-0343edf50907", "", context.GetTheme( )), "", "", "", context.GetTheme( ), imgImageshowheader_Visible, 1, "", imgImageshowheader_Tooltiptext, 0, 0, 0, "px", 0, "px", 0, 0, 7, imgImageshowheader_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"e140k1_client"+"'", StyleString, ClassString, "", "", TempTags, "", "", 1, false, false, "HLP_QueryPreviewPartEditor.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\"width:5px\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				// The filters caption and visibility come from the label fields restored between
				// requests.
				GxWebStd.gx_label_ctrl( context, lblTextblockallfilters_Internalname, lblTextblockallfilters_Caption, "", "", lblTextblockallfilters_Jsonclick, "", StyleString, ClassString, 0, "", lblTextblockallfilters_Visible, 1, 1, "HLP_QueryPreviewPartEditor.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_14_0K2e( true) ;
			}
			else
			{
				wb_table3_14_0K2e( false) ;
			}
		}

		/// <summary>
		/// Writes the empty-query table, hidden when its visibility is 0, with its class from
		/// tblTablequeryempty_Class, then continues the chain.
		/// </summary>
		protected void wb_table2_8_0K2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				if ( tblTablequeryempty_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablequeryempty_Internalname, tblTablequeryempty_Internalname, "", tblTablequeryempty_Class, 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td data-align=\"center\"  style=\"text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center\">") ;
				/* Text block */
				ClassString = "TextBlockExtraBig";
				StyleString = "";
				// The message label uses the caption S112 sets, in a large text style.
				GxWebStd.gx_label_ctrl( context, lblTextblockqueryempty_Internalname, lblTextblockqueryempty_Caption, "", "", lblTextblockqueryempty_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_QueryPreviewPartEditor.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_8_0K2e( true) ;
			}
			else
			{
				wb_table2_8_0K2e( false) ;
			}
		}

		/// <summary>
		/// Writes the not-valid table, first in the chain, hidden when its visibility is 0, then
		/// continues to the empty-query table.
		/// </summary>
		protected void wb_table1_4_0K2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				if ( tblTablequerynotvalid_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablequerynotvalid_Internalname, tblTablequerynotvalid_Internalname, "", tblTablequerynotvalid_Class, 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td data-align=\"center\"  style=\"text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center\">") ;
				/* Text block */
				ClassString = "TextBlockExtraBig";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockquerynotvalid_Internalname, lblTextblockquerynotvalid_Caption, "", "", lblTextblockquerynotvalid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_QueryPreviewPartEditor.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_4_0K2e( true) ;
			}
			else
			{
				wb_table1_4_0K2e( false) ;
			}
		}

		/// <summary>
		/// Receives parameters as an object array with the execute layout. It creates objects and
		/// initializes first, then reads the connection info, runtime parameters, CreatedInRuntime
		/// and initialization info from indexes 1, 3, 4 and 5.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV13ConnectionInfo = (SdtGXqueryConnectionInfo)getParm(obj,1);
			AV90RuntimeParametersServer = (IGxCollection)getParm(obj,3);
			AV63CreatedInRuntime = (bool)getParm(obj,4);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV63CreatedInRuntime", StringUtil.BoolToStr( AV63CreatedInRuntime));
			AV66QryPreviewInitializationInfoPar = (SdtQryPreviewInitializationInfo)getParm(obj,5);
		}

		/// <summary>
		/// Runs one whole wrapped cycle (PA0K2, WS0K2, WE0K2) and writes its output into the
		/// current context. It returns an empty string because the markup goes through the context,
		/// not the return value.
		/// </summary>
		public override String getresponse( string sGXDynURL )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			initialize_properties( ) ;
			// The component collects messages in its own list for the cycle; the caller's list is
			// restored at the end.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			// Marks parameters as already supplied, so INITWEB skips URL parsing, and turns on
			// wrapped output for this cycle only.
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA0K2( ) ;
			WS0K2( ) ;
			WE0K2( ) ;
			cleanup();
			context.SetWrapped(false);
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "";
		}

		/// <summary>
		/// Empty body.
		/// </summary>
		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Unless the component was created from a URL, it records the names of the controls bound
		/// to each of the six parameters, in execute order; WCParametersSet later writes them as
		/// _CTRL hidden fields.
		/// </summary>
		public override  void componentbind( Object[] obj )
		{
			if ( IsUrlCreated( ) )
			{
			}
			else
			{
				sCtrlGxQueryObject = (string)((string)getParm(obj,0));
				sCtrlAV13ConnectionInfo = (string)((string)getParm(obj,1));
				sCtrlGxQueryOutputFormat = (string)((string)getParm(obj,2));
				sCtrlAV90RuntimeParametersServer = (string)((string)getParm(obj,3));
				sCtrlAV63CreatedInRuntime = (string)((string)getParm(obj,4));
				sCtrlAV66QryPreviewInitializationInfoPar = (string)((string)getParm(obj,5));
			}
		}

		/// <summary>
		/// Restores a component on postback: it rebuilds the prefix from both parts, runs PA0K2 and
		/// reads the parameters back from the posted fields.
		/// </summary>
		public override  void componentrestorestate( String sPPrefix ,
                                                     String sPSFPrefix )
		{
			sPrefix = sPPrefix+sPSFPrefix;
			PA0K2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Prepares a component for drawing. It sets the prefix and registers the component, then
		/// takes its parameters from the post or from the argument array and resets it if
		/// CreatedInRuntime changed.
		/// </summary>
		public override  void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)((string)getParm(obj,0));
			sSFPrefix = (string)((string)getParm(obj,1));
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "querypreviewparteditor");
			// A component loaded normally runs INITWEB; a dynamic or already-started one only
			// rebuilds control names with the new prefix.
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
			}
			PA0K2( ) ;
			// On a POST to an existing component, before any global start has run, the parameters
			// come from the posted hidden fields. Otherwise they come from the array at indexes 3,
			// 5, 6 and 7.
			if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				AV13ConnectionInfo = (SdtGXqueryConnectionInfo)getParm(obj,3);
				AV90RuntimeParametersServer = (IGxCollection)getParm(obj,5);
				AV63CreatedInRuntime = (bool)getParm(obj,6);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV63CreatedInRuntime", StringUtil.BoolToStr( AV63CreatedInRuntime));
				AV66QryPreviewInitializationInfoPar = (SdtQryPreviewInitializationInfo)getParm(obj,7);
			}
			// The query object and output format are always taken from the array, at indexes 2 and
			// 4, on every path.
			GxQueryObject = (SdtGxQueryObject)getParm(obj,2);
			GxQueryOutputFormat = (SdtGxQuery_OutputFormat)getParm(obj,4);
			/* Read saved values. */
			wcpOAV63CreatedInRuntime = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV63CreatedInRuntime"));
			// Example: the page was drawn with false saved in wcpOAV63CreatedInRuntime and the
			// caller now passes true. The values differ, so the component is marked just created
			// and posted state is ignored.
			if ( ! GetJustCreated( ) && ( AV63CreatedInRuntime != wcpOAV63CreatedInRuntime ) )
			{
				setjustcreated();
			}
			// The new value becomes the saved one that RenderHtmlCloseForm0K2 writes.
			wcpOAV63CreatedInRuntime = AV63CreatedInRuntime;
		}

		/// <summary>
		/// Reads each bound parameter back from the post. If a _CTRL field names a bound control,
		/// the value is read from that control, as XML for SDTs; otherwise it is deserialized from
		/// the _PARM hidden field.
		/// </summary>
		protected void WCParametersGet( )
		{
			/* Read Component Parameters. */
			sCtrlAV13ConnectionInfo = cgiGet( sPrefix+"AV13ConnectionInfo_CTRL");
			if ( StringUtil.Len( sCtrlAV13ConnectionInfo) > 0 )
			{
				AV13ConnectionInfo.FromXml(cgiGet( sCtrlAV13ConnectionInfo), "");
			}
			else
			{
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"AV13ConnectionInfo_PARM"), AV13ConnectionInfo);
			}
			sCtrlAV90RuntimeParametersServer = cgiGet( sPrefix+"AV90RuntimeParametersServer_CTRL");
			if ( StringUtil.Len( sCtrlAV90RuntimeParametersServer) > 0 )
			{
				// The runtime parameter collection's XML is read with "GXqueryParameterCollection"
				// as its element name.
				AV90RuntimeParametersServer.FromXml(cgiGet( sCtrlAV90RuntimeParametersServer), "GXqueryParameterCollection");
			}
			else
			{
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"AV90RuntimeParametersServer_PARM"), AV90RuntimeParametersServer);
			}
			sCtrlAV63CreatedInRuntime = cgiGet( sPrefix+"AV63CreatedInRuntime_CTRL");
			if ( StringUtil.Len( sCtrlAV63CreatedInRuntime) > 0 )
			{
				AV63CreatedInRuntime = StringUtil.StrToBool( cgiGet( sCtrlAV63CreatedInRuntime));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV63CreatedInRuntime", StringUtil.BoolToStr( AV63CreatedInRuntime));
			}
			else
			{
				// Without a bound control, the boolean is parsed from the _PARM hidden field text.
				AV63CreatedInRuntime = StringUtil.StrToBool( cgiGet( sPrefix+"AV63CreatedInRuntime_PARM"));
			}
			sCtrlAV66QryPreviewInitializationInfoPar = cgiGet( sPrefix+"AV66QryPreviewInitializationInfoPar_CTRL");
			if ( StringUtil.Len( sCtrlAV66QryPreviewInitializationInfoPar) > 0 )
			{
				AV66QryPreviewInitializationInfoPar.FromXml(cgiGet( sCtrlAV66QryPreviewInitializationInfoPar), "");
			}
			else
			{
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"AV66QryPreviewInitializationInfoPar_PARM"), AV66QryPreviewInitializationInfoPar);
			}
		}

		/// <summary>
		/// Handles an event for an existing component. It sets the prefix, swaps in the local
		/// message list, runs INITWEB and PA0K2, loads the parameters, then dispatches sCompEvt
		/// through WS0K2.
		/// </summary>
		public override  void componentprocess( String sPPrefix ,
                                                String sPSFPrefix ,
                                                String sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			// nDraw 0 keeps START0K2 from reading posted state up front; EVT0K2 runs STRUP0K0 when
			// the event needs it.
			nDraw = 0;
			PA0K2( ) ;
			// The event comes from the caller instead of the hidden field, since EVT0K2 reads the
			// hidden field only for a top-level page.
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS0K2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Runs the start and event phase once, unless it already ran in this request.
		/// </summary>
		public override  void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// Runs the start and event phase in draw mode, so START0K2 reads posted state, with
		/// component-local messages saved under the prefix afterwards.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS0K2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Writes the parameters for the next postback: each SDT and the boolean go into _PARM
		/// fields, and a _CTRL field names the bound control when componentbind recorded one.
		/// WCParametersGet reads both back.
		/// </summary>
		protected void WCParametersSet( )
		{
			/* Send Component Parameters. */
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlGxQueryObject)) > 0 )
			{
				// The query object and output format get only _CTRL fields here; componentprepare
				// takes them from its arguments each time.
				GxWebStd.gx_hidden_field( context, sPrefix+"GxQueryObject_CTRL", StringUtil.RTrim( sCtrlGxQueryObject));
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"AV13ConnectionInfo_PARM", AV13ConnectionInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"AV13ConnectionInfo_PARM", AV13ConnectionInfo);
			}
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV13ConnectionInfo)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV13ConnectionInfo_CTRL", StringUtil.RTrim( sCtrlAV13ConnectionInfo));
			}
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlGxQueryOutputFormat)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"GxQueryOutputFormat_CTRL", StringUtil.RTrim( sCtrlGxQueryOutputFormat));
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"AV90RuntimeParametersServer_PARM", AV90RuntimeParametersServer);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"AV90RuntimeParametersServer_PARM", AV90RuntimeParametersServer);
			}
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV90RuntimeParametersServer)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV90RuntimeParametersServer_CTRL", StringUtil.RTrim( sCtrlAV90RuntimeParametersServer));
			}
			// The boolean is always written as text, whether or not a control is bound to it.
			GxWebStd.gx_hidden_field( context, sPrefix+"AV63CreatedInRuntime_PARM", StringUtil.BoolToStr( AV63CreatedInRuntime));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV63CreatedInRuntime)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV63CreatedInRuntime_CTRL", StringUtil.RTrim( sCtrlAV63CreatedInRuntime));
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"AV66QryPreviewInitializationInfoPar_PARM", AV66QryPreviewInitializationInfoPar);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"AV66QryPreviewInitializationInfoPar_PARM", AV66QryPreviewInitializationInfoPar);
			}
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV66QryPreviewInitializationInfoPar)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV66QryPreviewInitializationInfoPar_CTRL", StringUtil.RTrim( sCtrlAV66QryPreviewInitializationInfoPar));
			}
		}

		/// <summary>
		/// Draws a component: it makes sure start ran, writes the parameters and runs the closing
		/// phase, with component-local messages.
		/// </summary>
		public override  void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			WE0K2( ) ;
			cleanup();
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Returns the posted value of a variable by name. "&amp;RowCount" drops the ampersand and
		/// becomes prefix plus "vROWCOUNT"; a name without "&amp;", such as "metaid", becomes
		/// prefix plus "vMETAID".
		/// </summary>
		public override String getstring( String sGXControl )
		{
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				return cgiGet( sPrefix+"v"+StringUtil.Upper( StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1))) ;
			}
			else
			{
				return cgiGet( sPrefix+"v"+StringUtil.Upper( sGXControl)) ;
			}
		}

		/// <summary>
		/// The client scripts for a component are the same list a full page includes.
		/// </summary>
		public override  void componentjscripts( )
		{
			include_jscripts( ) ;
		}

		/// <summary>
		/// Component themes are the same styles that define_styles adds for a page.
		/// </summary>
		public override  void componentthemes( )
		{
			define_styles( ) ;
		}

		/// <summary>
		/// Adds the viewer stylesheet and the theme stylesheet, then every script registered in
		/// Form.Jscriptsrc, walked 1-based up to its count.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("QueryViewer/QueryViewer.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?201492619232540");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// The component's own script first, then the libraries that the user controls in WB0K0
		/// render with.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("querypreviewparteditor.js", "?201492619232550");
			context.AddJavascriptSource("Shared/jquery/jquery-1.6.1.min.js", "");
			context.AddJavascriptSource("ExpandForm/ExpandFormRender.js", "");
			context.AddJavascriptSource("Split/SplitRender.js", "");
			context.AddJavascriptSource("ExpandForm/ExpandFormRender.js", "");
			context.AddJavascriptSource("QueryViewer/xpertPivot/swf.js", "");
			context.AddJavascriptSource("QueryViewer/FusionCharts/FusionCharts.js", "");
			context.AddJavascriptSource("QueryViewer/Flash/AC_OETags.js", "");
			context.AddJavascriptSource("QueryViewer/js/highcharts.js", "");
			context.AddJavascriptSource("QueryViewer/js/modules/funnel.js", "");
			context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "");
			context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
		}

		/// <summary>
		/// Builds every control's internal name as prefix plus a fixed name. With prefix "W0012"
		/// the viewer becomes "W0012QUERYVIEWER1" and the row count edit "W0012vROWCOUNT". Every
		/// form field and client update uses these names, so they must be rebuilt whenever the
		/// prefix changes.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblockquerynotvalid_Internalname = sPrefix+"TEXTBLOCKQUERYNOTVALID";
			tblTablequerynotvalid_Internalname = sPrefix+"TABLEQUERYNOTVALID";
			lblTextblockqueryempty_Internalname = sPrefix+"TEXTBLOCKQUERYEMPTY";
			tblTablequeryempty_Internalname = sPrefix+"TABLEQUERYEMPTY";
			imgImagehideheader_Internalname = sPrefix+"IMAGEHIDEHEADER";
			imgImageshowheader_Internalname = sPrefix+"IMAGESHOWHEADER";
			lblTextblockallfilters_Internalname = sPrefix+"TEXTBLOCKALLFILTERS";
			tblTableallfilters_Internalname = sPrefix+"TABLEALLFILTERS";
			Queryviewer1_Internalname = sPrefix+"QUERYVIEWER1";
			Expandpivot_Internalname = sPrefix+"EXPANDPIVOT";
			Splitqueryviewer_Internalname = sPrefix+"SPLITQUERYVIEWER";
			Expandform_Internalname = sPrefix+"EXPANDFORM";
			chkavHasnewquerypermission_Internalname = sPrefix+"vHASNEWQUERYPERMISSION";
			edtavAllfiltershtml_Internalname = sPrefix+"vALLFILTERSHTML";
			edtavRowcount_Internalname = sPrefix+"vROWCOUNT";
			edtavMetaidserver_Internalname = sPrefix+"vMETAIDSERVER";
			Dispatcher_Internalname = sPrefix+"DISPATCHER";
			chkavIsdefaultformat_Internalname = sPrefix+"vISDEFAULTFORMAT";
			edtavMetaid_Internalname = sPrefix+"vMETAID";
			edtavRuntimeparametersjson_Internalname = sPrefix+"vRUNTIMEPARAMETERSJSON";
			edtavCollectqueryinfoeventinfojson_Internalname = sPrefix+"vCOLLECTQUERYINFOEVENTINFOJSON";
			Form.Internalname = sPrefix+"FORM";
		}

		/// <summary>
		/// Resets all control properties to their design defaults after rebuilding the names.
		/// Convert.ToBoolean maps -1 to true and 0 to false, so the split is visible and paging and
		/// show-values start on.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			lblTextblockallfilters_Visible = 1;
			imgImageshowheader_Visible = 1;
			imgImagehideheader_Visible = 1;
			tblTablequeryempty_Class = "Table";
			tblTablequerynotvalid_Class = "Table";
			chkavIsdefaultformat.Caption = "";
			chkavHasnewquerypermission.Caption = "";
			edtavCollectqueryinfoeventinfojson_Jsonclick = "";
			edtavCollectqueryinfoeventinfojson_Visible = 1;
			edtavRuntimeparametersjson_Jsonclick = "";
			edtavRuntimeparametersjson_Visible = 1;
			edtavMetaid_Jsonclick = "";
			edtavMetaid_Visible = 1;
			chkavIsdefaultformat.Visible = 1;
			edtavMetaidserver_Jsonclick = "";
			edtavMetaidserver_Visible = 1;
			edtavRowcount_Jsonclick = "";
			edtavRowcount_Visible = 1;
			edtavAllfiltershtml_Jsonclick = "";
			edtavAllfiltershtml_Visible = 1;
			chkavHasnewquerypermission.Visible = 1;
			// The default captions are message keys; S112 replaces them with localized text during
			// refresh.
			lblTextblockqueryempty_Caption = context.GetMessage( "TextBlockQueryEmpty", "");
			lblTextblockquerynotvalid_Caption = context.GetMessage( "TextBlockQueryNotValid", "");
			imgImageshowheader_Tooltiptext = "";
			imgImagehideheader_Tooltiptext = "";
			tblTableallfilters_Visible = 1;
			lblTextblockallfilters_Caption = context.GetMessage( "TextBlockAllFilters", "");
			tblTablequeryempty_Visible = 1;
			tblTablequerynotvalid_Visible = 1;
			Splitqueryviewer_Visible = Convert.ToBoolean( -1);
			Splitqueryviewer_Splitbarsize = 10;
			Splitqueryviewer_Firstareasize = 10;
			Splitqueryviewer_Unit = "px";
			Splitqueryviewer_Orientation = "Horizontal";
			Splitqueryviewer_Style = "";
			Expandpivot_Fireresize = Convert.ToBoolean( 0);
			Queryviewer1_Rememberlayout = Convert.ToBoolean( 0);
			Queryviewer1_Showvalues = Convert.ToBoolean( -1);
			Queryviewer1_Xaxislabels = "Horizontally";
			Queryviewer1_Pagesize = 10;
			Queryviewer1_Charttype = "Column";
			Queryviewer1_Fontsize = 10;
			Queryviewer1_Fontfamily = "Verdana";
			Queryviewer1_Hidemeasurespropertiesbox = Convert.ToBoolean( 0);
			Queryviewer1_Autoresize = Convert.ToBoolean( 0);
			Queryviewer1_Executeshow = Convert.ToBoolean( 0);
			Queryviewer1_Avoidautomaticshow = Convert.ToBoolean( 0);
			Queryviewer1_Appsettings = "";
			Queryviewer1_Queryinfo = "";
			Queryviewer1_Paging = Convert.ToBoolean( -1);
			Queryviewer1_Type = "Default";
			// The viewer starts at 580 by 470 with type "Default" until E110K2 picks a type from
			// the output format.
			Queryviewer1_Height = "470";
			Queryviewer1_Width = "580";
		}

		/// <summary>
		/// Flushes output and closes cursors. Connections are closed only by an instance built with
		/// its own context (IsMain), since an embedded one shares the caller's.
		/// </summary>
		public void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Empty body.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates every SDT and collection and empties the strings, so STRUP0K0 and
		/// ajax_req_read_hidden_sdt can fill objects in place. The six parameter fields get fresh
		/// empty objects that execute or componentprepare later replace.
		/// </summary>
		public override void initialize( )
		{
			GxQueryObject = new SdtGxQueryObject(context);
			AV13ConnectionInfo = new SdtGXqueryConnectionInfo(context);
			GxQueryOutputFormat = new SdtGxQuery_OutputFormat(context);
			AV90RuntimeParametersServer = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
			AV66QryPreviewInitializationInfoPar = new SdtQryPreviewInitializationInfo(context);
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV109Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			AV17DragAndDropData = new SdtQueryViewerDragAndDropData(context);
			AV34ItemExpandData = new SdtQueryViewerItemExpandData(context);
			AV31ItemCollapseData = new SdtQueryViewerItemCollapseData(context);
			AV22FilterChangedData = new SdtQueryViewerFilterChangedData(context);
			AV5AggregationChangedData = new SdtQueryViewerAggregationChangedData(context);
			AV30ItemClickData = new SdtQueryViewerItemClickData(context);
			AV33ItemDoubleClickData = new SdtQueryViewerItemDoubleClickData(context);
			AV6Axes = new GxObjectCollection( context, "QueryViewerAxes.Axis", "GXquery", "SdtQueryViewerAxes_Axis", "GeneXus.Programs");
			AV40Parameters = new GxObjectCollection( context, "QueryViewerParameters.Parameter", "GXquery", "SdtQueryViewerParameters_Parameter", "GeneXus.Programs");
			AV37OutputFormatId = "";
			AV55StrCol = new GxSimpleCollection();
			AV54StrAux = "";
			AV47QueryName = "";
			AV12ClientSide = "";
			AV38OutputFormatPropertyChangeEventInfo = new SdtOutputFormatPropertyChangeEventInfo(context);
			AV102ShowQueryHeaderEventInfo = new SdtShowQueryHeaderEventInfo(context);
			AV98NParameters = new SdtNParameters(context);
			AV99NParametersJSON = "";
			AV91CollectQueryInfoEventInfo = new SdtCollectQueryInfoEventInfo(context);
			AV106AppSettings = new GxObjectCollection( context, "gxpl_AppSetting", "GXquery", "Sdtgxpl_AppSetting", "GeneXus.Programs");
			AV21FieldsAux = new GxObjectCollection( context, "GXqueryField", "GXquery", "SdtGXqueryField", "GeneXus.Programs");
			AV11ClientQueryInfo = new SdtQueryInfo(context);
			AV65QryPreviewInitializationInfo = new SdtQryPreviewInitializationInfo(context);
			AV64InitializeQryPreviewEventInfo = new SdtInitializeQryPreviewEventInfo(context);
			AV52RuntimeParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
			AV39Parameter = new SdtQueryViewerParameters_Parameter(context);
			AV48QueryParameter = new SdtGXqueryParameter(context);
			AV62QueryParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
			AV61RefreshQueryEventInfo = new SdtRefreshQueryEventInfo(context);
			AV56UpdateAttributesWindowEventInfo = new SdtUpdateAttributesWindowEventInfo(context);
			AV19DrillDownPopupParameters = new SdtDrillDownPopupParameters(context);
			AV41PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV14ContextValues = new GxSimpleCollection();
			AV42QEDrillDown = new SdtDrillDownContext_QueryElement(context);
			AV32ItemDoubleClickContextElement = new SdtQueryViewerItemDoubleClickData_Element(context);
			AV43QEDrillDownCollection = new GxObjectCollection( context, "DrillDownContext.QueryElement", "GXquery", "SdtDrillDownContext_QueryElement", "GeneXus.Programs");
			AV18DrillDownContext = new SdtDrillDownContext(context);
			AV16DoubleClickContext = new GxObjectCollection( context, "QueryViewerItemDoubleClickData.Element", "GXquery", "SdtQueryViewerItemDoubleClickData_Element", "GeneXus.Programs");
			AV50QueryViewerAxis = new SdtQueryViewerAxes_Axis(context);
			AV49QueryViewerAxes = new GxObjectCollection( context, "QueryViewerAxes.Axis", "GXquery", "SdtQueryViewerAxes_Axis", "GeneXus.Programs");
			AV51QueryViewerLayoutChangeEventInfo = new SdtQueryViewerLayoutChangeEventInfo(context);
			AV58OldUserPreferences = new SdtUserPreferencesSDT(context);
			AV59UserPreferences = new SdtUserPreferencesSDT(context);
			AV60UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
			AV94MetaIdServerIntName = "";
			AV75AfterChangeKBEventInfo = new SdtAfterChangeKBEventInfo(context);
			GX_FocusControl = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			AV104AllFiltersHTML = "";
			AV95MetaIdServer = "";
			AV68MetaId = "";
			AV89RuntimeParametersJSON = "";
			AV46CollectQueryInfoEventInfoJSON = "";
			// The form object holds the page meta items and script list used by RenderHtmlHeaders
			// and define_styles.
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXKey = "";
			AV84GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			AV83GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			AV67InitializeQryPreviewEventInfoStart = new SdtInitializeQryPreviewEventInfo(context);
			AV93AllRestrictions = new GxObjectCollection( context, "GeneralRestriction", "GXquery", "SdtGeneralRestriction", "GeneXus.Programs");
			AV69ErrorStr = "";
			GxContext = new SdtGxContext(context);
			GXt_SdtGxContext5 = new SdtGxContext(context);
			GXt_SdtCollectQueryInfoEventInfo6 = new SdtCollectQueryInfoEventInfo(context);
			AV45QueryInfo = new SdtQueryInfo(context);
			GXt_objcol_SdtGeneralRestriction3 = new GxObjectCollection( context, "GeneralRestriction", "GXquery", "SdtGeneralRestriction", "GeneXus.Programs");
			GXt_objcol_Sdtgxpl_AppSetting7 = new GxObjectCollection( context, "gxpl_AppSetting", "GXquery", "Sdtgxpl_AppSetting", "GeneXus.Programs");
			AV96DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel8 = new SdtGxKBModel(context);
			AV103ShowQueryHeaderEventInfoServer = new SdtShowQueryHeaderEventInfo(context);
			GXt_char4 = "";
			AV71MessageInfo = new SdtMessageInfo(context);
			AV73MessagePopupParameters = new SdtMessagePopupParameters(context);
			sStyleString = "";
			imgImagehideheader_Jsonclick = "";
			imgImageshowheader_Jsonclick = "";
			lblTextblockallfilters_Jsonclick = "";
			lblTextblockqueryempty_Jsonclick = "";
			lblTextblockquerynotvalid_Jsonclick = "";
			// The two message lists are swapped in and out of the context around each component
			// cycle.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			sCtrlGxQueryObject = "";
			sCtrlAV13ConnectionInfo = "";
			sCtrlGxQueryOutputFormat = "";
			sCtrlAV90RuntimeParametersServer = "";
			sCtrlAV63CreatedInRuntime = "";
			sCtrlAV66QryPreviewInitializationInfoPar = "";
			AV109Pgmname = "QueryPreviewPartEditor";
			/* GeneXus formulas. */
			AV109Pgmname = "QueryPreviewPartEditor";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Nonzero once getresponse has supplied the parameters, which makes INITWEB skip URL
		/// parsing.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Set to 1 when an AJAX or request validation fails; webExecute then skips event
		/// processing and the response.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// 1 when the component was loaded through the dyncomponent mode; webExecute refuses
		/// non-AJAX runs while it is 0.
		/// </summary>
		private short nDynComponent ;
		private short initialized ;
		private short AV28i ;
		private short AV8AxisPosition ;
		private short AV9CantAxisInDoubleClickArea ;
		private short wbEnd ;
		private short wbStart ;
		private short AV100RowCount ;
		/// <summary>
		/// 1 while a component is being drawn (WCStart), 0 during componentprocess; START0K2 checks
		/// it to decide whether to read posted state.
		/// </summary>
		private short nDraw ;
		/// <summary>
		/// 1 after STRUP0K0 has run; it keeps posted state from being read twice in one instance.
		/// </summary>
		private short nDoneStart ;
		/// <summary>
		/// 1 after PA0K2 has done its one-time setup for this instance.
		/// </summary>
		private short nDonePA ;
		private short gxcookieaux ;
		/// <summary>
		/// Scratch values that receive out parameters from called programs before being copied into
		/// the real variables.
		/// </summary>
		private short GXt_int9 ;
		private short nGXWrapped ;
		/// <summary>
		/// Loop counters kept in hidden fields between requests.
		/// </summary>
		private int AV111GXV2 ;
		private int AV112GXV3 ;
		private int Queryviewer1_Fontsize ;
		private int Queryviewer1_Pagesize ;
		private int Splitqueryviewer_Firstareasize ;
		private int Splitqueryviewer_Splitbarsize ;
		/// <summary>
		/// Visibility flags for tables, images, labels and edits: 0 hides the control, 1 shows it.
		/// </summary>
		private int tblTablequerynotvalid_Visible ;
		private int tblTablequeryempty_Visible ;
		private int imgImageshowheader_Visible ;
		private int imgImagehideheader_Visible ;
		private int lblTextblockallfilters_Visible ;
		private int tblTableallfilters_Visible ;
		private int edtavAllfiltershtml_Visible ;
		private int edtavRowcount_Visible ;
		private int edtavMetaidserver_Visible ;
		private int edtavMetaid_Visible ;
		private int edtavRuntimeparametersjson_Visible ;
		private int edtavCollectqueryinfoeventinfojson_Visible ;
		private int AV82DataStoreId ;
		/// <summary>
		/// The 1-based index for walking the runtime parameters in E110K2.
		/// </summary>
		private int AV110GXV1 ;
		private int idxLst ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Prefix that makes this instance's control and field names unique on the page; empty for
		/// a top-level page.
		/// </summary>
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		private string AV109Pgmname ;
		private string sDynURL ;
		private string FormProcess ;
		private string AV37OutputFormatId ;
		private string AV54StrAux ;
		private string AV47QueryName ;
		private string AV12ClientSide ;
		private string AV99NParametersJSON ;
		private string AV94MetaIdServerIntName ;
		private string Queryviewer1_Width ;
		private string Queryviewer1_Height ;
		private string Queryviewer1_Type ;
		private string Queryviewer1_Queryinfo ;
		private string Queryviewer1_Appsettings ;
		private string Queryviewer1_Fontfamily ;
		private string Queryviewer1_Charttype ;
		private string Queryviewer1_Xaxislabels ;
		private string Splitqueryviewer_Style ;
		private string Splitqueryviewer_Orientation ;
		private string Splitqueryviewer_Unit ;
		private string lblTextblockallfilters_Caption ;
		private string imgImagehideheader_Tooltiptext ;
		private string imgImageshowheader_Tooltiptext ;
		private string lblTextblockquerynotvalid_Caption ;
		private string lblTextblockqueryempty_Caption ;
		private string GX_FocusControl ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		/// <summary>
		/// Internal names built by init_default_properties; they change whenever the prefix does.
		/// </summary>
		private string chkavHasnewquerypermission_Internalname ;
		private string edtavAllfiltershtml_Internalname ;
		private string AV104AllFiltersHTML ;
		private string edtavAllfiltershtml_Jsonclick ;
		private string edtavRowcount_Internalname ;
		private string edtavRowcount_Jsonclick ;
		private string edtavMetaidserver_Internalname ;
		private string AV95MetaIdServer ;
		private string edtavMetaidserver_Jsonclick ;
		private string chkavIsdefaultformat_Internalname ;
		private string edtavMetaid_Internalname ;
		private string AV68MetaId ;
		private string edtavMetaid_Jsonclick ;
		private string edtavRuntimeparametersjson_Internalname ;
		private string AV89RuntimeParametersJSON ;
		private string edtavRuntimeparametersjson_Jsonclick ;
		private string edtavCollectqueryinfoeventinfojson_Internalname ;
		private string AV46CollectQueryInfoEventInfoJSON ;
		private string edtavCollectqueryinfoeventinfojson_Jsonclick ;
		/// <summary>
		/// The event name read from the posted _EventName field, and the parsed event name and type
		/// used by EVT0K2.
		/// </summary>
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		/// <summary>
		/// The key decrypted from the session cookie in PA0K2 and STRUP0K0.
		/// </summary>
		private string GXKey ;
		private string tblTablequerynotvalid_Class ;
		private string tblTablequerynotvalid_Internalname ;
		private string tblTablequeryempty_Class ;
		private string tblTablequeryempty_Internalname ;
		private string tblTableallfilters_Internalname ;
		private string Splitqueryviewer_Internalname ;
		private string Queryviewer1_Internalname ;
		private string AV69ErrorStr ;
		private string GXt_char4 ;
		private string lblTextblockqueryempty_Internalname ;
		private string lblTextblockquerynotvalid_Internalname ;
		private string imgImageshowheader_Internalname ;
		private string imgImagehideheader_Internalname ;
		private string Expandpivot_Internalname ;
		private string sStyleString ;
		private string imgImagehideheader_Jsonclick ;
		private string imgImageshowheader_Jsonclick ;
		private string lblTextblockallfilters_Internalname ;
		private string lblTextblockallfilters_Jsonclick ;
		private string lblTextblockqueryempty_Jsonclick ;
		private string lblTextblockquerynotvalid_Jsonclick ;
		/// <summary>
		/// Names of the controls bound to each parameter, recorded by componentbind and sent as
		/// _CTRL fields by WCParametersSet.
		/// </summary>
		private string sCtrlGxQueryObject ;
		private string sCtrlAV13ConnectionInfo ;
		private string sCtrlGxQueryOutputFormat ;
		private string sCtrlAV90RuntimeParametersServer ;
		private string sCtrlAV63CreatedInRuntime ;
		private string sCtrlAV66QryPreviewInitializationInfoPar ;
		private string Expandform_Internalname ;
		private string Dispatcher_Internalname ;
		/// <summary>
		/// True when the query was created at runtime; E110K2 then leaves initialization to the
		/// client instead of validating the query.
		/// </summary>
		private bool AV63CreatedInRuntime ;
		/// <summary>
		/// The CreatedInRuntime value saved in the last render; a change from it makes
		/// componentprepare treat the component as new.
		/// </summary>
		private bool wcpOAV63CreatedInRuntime ;
		private bool entryPointCalled ;
		private bool Queryviewer1_Paging ;
		private bool Queryviewer1_Avoidautomaticshow ;
		private bool Queryviewer1_Executeshow ;
		private bool Queryviewer1_Autoresize ;
		private bool Queryviewer1_Hidemeasurespropertiesbox ;
		private bool Queryviewer1_Showvalues ;
		private bool Queryviewer1_Rememberlayout ;
		private bool Expandpivot_Fireresize ;
		private bool Splitqueryviewer_Visible ;
		/// <summary>
		/// True once WB0K0 has written markup in this request.
		/// </summary>
		private bool wbLoad ;
		private bool AV105HasNewQueryPermission ;
		private bool AV29IsDefaultFormat ;
		/// <summary>
		/// Set before refresh in WE0K2 and cleared by the ENTER event.
		/// </summary>
		private bool Rfr0gs ;
		/// <summary>
		/// Set when a posted value fails validation in STRUP0K0; it stops EVT0K2 from dispatching
		/// events.
		/// </summary>
		private bool wbErr ;
		private bool returnInSub ;
		private bool GXt_boolean2 ;
		private GXWebForm Form ;
		/// <summary>
		/// Data stores looked up by name in both constructors.
		/// </summary>
		private IGxDataStore dsDB2400 ;
		private IGxDataStore dsDB2Common ;
		private IGxDataStore dsAS400 ;
		private IGxDataStore dsInformix ;
		private IGxDataStore dsMySQL ;
		private IGxDataStore dsPostgreSQL ;
		private IGxDataStore dsOracle ;
		private IGxDataStore dsSQLServer ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXCheckbox chkavHasnewquerypermission ;
		private GXCheckbox chkavIsdefaultformat ;
		/// <summary>
		/// The caller's message list and this component's own list, swapped around each component
		/// cycle.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// String collections that are only carried through hidden fields between requests.
		/// </summary>
		[ ObjectCollection(ItemType=typeof( string )) ]
		private IGxCollection AV55StrCol ;
		[ ObjectCollection(ItemType=typeof( string )) ]
		private IGxCollection AV14ContextValues ;
		/// <summary>
		/// Restriction collections: AV93AllRestrictions holds the query's restrictions, and the
		/// scratch collection receives out parameters.
		/// </summary>
		[ ObjectCollection(ItemType=typeof( SdtGeneralRestriction )) ]
		private IGxCollection AV93AllRestrictions ;
		[ ObjectCollection(ItemType=typeof( SdtGeneralRestriction )) ]
		private IGxCollection GXt_objcol_SdtGeneralRestriction3 ;
		[ ObjectCollection(ItemType=typeof( Sdtgxpl_AppSetting )) ]
		private IGxCollection AV106AppSettings ;
		[ ObjectCollection(ItemType=typeof( Sdtgxpl_AppSetting )) ]
		private IGxCollection GXt_objcol_Sdtgxpl_AppSetting7 ;
		[ ObjectCollection(ItemType=typeof( SdtQueryViewerAxes_Axis )) ]
		private IGxCollection AV6Axes ;
		[ ObjectCollection(ItemType=typeof( SdtQueryViewerAxes_Axis )) ]
		private IGxCollection AV49QueryViewerAxes ;
		[ ObjectCollection(ItemType=typeof( SdtGXqueryField )) ]
		private IGxCollection AV21FieldsAux ;
		/// <summary>
		/// Runtime parameter collections. AV90RuntimeParametersServer comes from the caller; the
		/// others round-trip through hidden fields.
		/// </summary>
		[ ObjectCollection(ItemType=typeof( SdtGXqueryParameter )) ]
		private IGxCollection AV90RuntimeParametersServer ;
		[ ObjectCollection(ItemType=typeof( SdtGXqueryParameter )) ]
		private IGxCollection AV52RuntimeParameters ;
		[ ObjectCollection(ItemType=typeof( SdtGXqueryParameter )) ]
		private IGxCollection AV62QueryParameters ;
		[ ObjectCollection(ItemType=typeof( SdtQueryViewerItemDoubleClickData_Element )) ]
		private IGxCollection AV16DoubleClickContext ;
		[ ObjectCollection(ItemType=typeof( SdtDrillDownContext_QueryElement )) ]
		private IGxCollection AV43QEDrillDownCollection ;
		[ ObjectCollection(ItemType=typeof( SdtGXqueryError )) ]
		private IGxCollection AV83GXqueryErrors ;
		/// <summary>
		/// The viewer parameter list rebuilt in E110K2 from the runtime parameters.
		/// </summary>
		[ ObjectCollection(ItemType=typeof( SdtQueryViewerParameters_Parameter )) ]
		private IGxCollection AV40Parameters ;
		/// <summary>
		/// Event-info and data SDTs for the viewer and dispatcher. Each one written in
		/// RenderHtmlCloseForm0K2 is read back in STRUP0K0 under the same name.
		/// </summary>
		private SdtAfterChangeKBEventInfo AV75AfterChangeKBEventInfo ;
		private SdtQueryViewerAggregationChangedData AV5AggregationChangedData ;
		private SdtQueryViewerAxes_Axis AV50QueryViewerAxis ;
		private SdtQueryInfo AV11ClientQueryInfo ;
		private SdtQueryInfo AV45QueryInfo ;
		private SdtGXqueryConnectionInfo AV13ConnectionInfo ;
		private SdtGXqueryParameter AV48QueryParameter ;
		private SdtCollectQueryInfoEventInfo AV91CollectQueryInfoEventInfo ;
		private SdtCollectQueryInfoEventInfo GXt_SdtCollectQueryInfoEventInfo6 ;
		private SdtGxKBModel AV96DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel8 ;
		private SdtQueryViewerItemDoubleClickData AV33ItemDoubleClickData ;
		private SdtQueryViewerItemDoubleClickData_Element AV32ItemDoubleClickContextElement ;
		private SdtQueryViewerDragAndDropData AV17DragAndDropData ;
		private SdtDrillDownContext AV18DrillDownContext ;
		private SdtDrillDownContext_QueryElement AV42QEDrillDown ;
		private SdtDrillDownPopupParameters AV19DrillDownPopupParameters ;
		private SdtQueryViewerFilterChangedData AV22FilterChangedData ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext5 ;
		private SdtGXqueryContext AV84GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
		/// <summary>
		/// The query object and output format passed in by the caller; E110K2 reads name,
		/// structure, type and display settings from them.
		/// </summary>
		private SdtGxQueryObject GxQueryObject ;
		private SdtGxQuery_OutputFormat GxQueryOutputFormat ;
		private SdtInitializeQryPreviewEventInfo AV64InitializeQryPreviewEventInfo ;
		private SdtInitializeQryPreviewEventInfo AV67InitializeQryPreviewEventInfoStart ;
		private SdtQryPreviewInitializationInfo AV66QryPreviewInitializationInfoPar ;
		private SdtQryPreviewInitializationInfo AV65QryPreviewInitializationInfo ;
		private SdtQueryViewerItemClickData AV30ItemClickData ;
		private SdtQueryViewerItemCollapseData AV31ItemCollapseData ;
		private SdtQueryViewerItemExpandData AV34ItemExpandData ;
		private SdtMessageInfo AV71MessageInfo ;
		private SdtMessagePopupParameters AV73MessagePopupParameters ;
		private SdtNParameters AV98NParameters ;
		private SdtUserPreferencesSDT AV58OldUserPreferences ;
		private SdtUserPreferencesSDT AV59UserPreferences ;
		private SdtOutputFormatPropertyChangeEventInfo AV38OutputFormatPropertyChangeEventInfo ;
		private SdtQueryViewerParameters_Parameter AV39Parameter ;
		private SdtPopupCommandEventInfo AV41PopupCommandEventInfo ;
		private SdtQueryViewerLayoutChangeEventInfo AV51QueryViewerLayoutChangeEventInfo ;
		private SdtRefreshQueryEventInfo AV61RefreshQueryEventInfo ;
		private SdtShowQueryHeaderEventInfo AV102ShowQueryHeaderEventInfo ;
		/// <summary>
		/// The header event info built and dispatched by E110K2; the other header field only
		/// round-trips through hidden fields.
		/// </summary>
		private SdtShowQueryHeaderEventInfo AV103ShowQueryHeaderEventInfoServer ;
		private SdtUpdateAttributesWindowEventInfo AV56UpdateAttributesWindowEventInfo ;
		private SdtUserPreferencesChangedEventInfo AV60UserPreferencesChangedEventInfo ;
	}

}
