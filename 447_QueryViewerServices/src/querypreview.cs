/*
 * Serves a web page that previews a query through one query viewer control. The viewer's settings
 * come from 29 named URL parameters or from a JSON body posted with the request. webExecute drives
 * each request: INITWEB reads and signs the parameters, PA042 prepares the session cookie key,
 * WS042 restores posted hidden fields and dispatches any posted event, and WE042 refreshes and
 * closes the form. The refresh path (Refresh, RF042, E11042) fills AV46PreviewData, applies its
 * language and theme, and pushes every setting to the Queryviewer1_* fields and the client control
 * through S132. These fields are written back as hidden inputs so that the next POST can restore
 * them.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using Jalnora.GXquery.SD;
using System;
using System.Xml.Serialization;
namespace QueryViewer.Services
{
	/// <summary>
	/// Web handler. Its fields hold three things: the page parameters (AV*), the settings mirrored
	/// to the viewer control (Queryviewer1_*), and the per-request flags that the rendering steps
	/// test in turn.
	/// </summary>
	public class querypreview : GXHttpHandler
	{
		/// <summary>
		/// Creates and owns a new GxContext and loads the data stores into it before looking up
		/// PostgreSQL, MySQL and Default. IsMain is true, so cleanup closes this context's
		/// connections at the end of the request.
		/// </summary>
		public querypreview( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsMySQL = context.GetDataStore("MySQL");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("QueryPreview", true);
		}

		/// <summary>
		/// Shares a caller's context. IsMain is false, so cleanup leaves that context's connections
		/// open. LoadDataStores is not called on this path, so the three lookups read whatever the
		/// supplied context already holds.
		/// </summary>
		public querypreview( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsMySQL = context.GetDataStore("MySQL");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Entry point for calls from code. The 29 arguments are stored in the same AV* fields that
		/// INITWEB fills from the URL and setparameters fills by index. Their order matches both of
		/// those and the name array in RenderHtmlOpenForm, so the four lists must change together.
		/// </summary>
		public void execute( string aP0_ObjectName ,
							 string aP1_Type ,
							 string aP2_ChartType ,
							 string aP3_Width ,
							 string aP4_Height ,
							 bool aP5_Paging ,
							 short aP6_PageSize ,
							 string aP7_ShowDataLabelsIn ,
							 string aP8_TotalForRows ,
							 string aP9_TotalForColumns ,
							 string aP10_Title ,
							 string aP11_PlotSeries ,
							 string aP12_XAxisLabels ,
							 bool aP13_XAxisIntersectionAtZero ,
							 bool aP14_ShowValues ,
							 string aP15_XAxisTitle ,
							 string aP16_YAxisTitle ,
							 string aP17_ShowDataAs ,
							 string aP18_Orientation ,
							 bool aP19_IncludeTrend ,
							 string aP20_TrendPeriod ,
							 bool aP21_IncludeSparkline ,
							 bool aP22_IncludeMaxAndMin ,
							 string aP23_MapType ,
							 string aP24_Region ,
							 string aP25_Country ,
							 string aP26_Continent ,
							 string aP27_Language ,
							 bool aP28_ReturnSampleData )
		{
			this.AV45ObjectName = aP0_ObjectName;
			this.AV14Type = aP1_Type;
			this.AV5ChartType = aP2_ChartType;
			this.AV16Width = aP3_Width;
			this.AV10Height = aP4_Height;
			this.AV12Paging = aP5_Paging;
			this.AV11PageSize = aP6_PageSize;
			this.AV32ShowDataLabelsIn = aP7_ShowDataLabelsIn;
			this.AV54TotalForRows = aP8_TotalForRows;
			this.AV55TotalForColumns = aP9_TotalForColumns;
			this.AV47Title = aP10_Title;
			this.AV35PlotSeries = aP11_PlotSeries;
			this.AV31XAxisLabels = aP12_XAxisLabels;
			this.AV36XAxisIntersectionAtZero = aP13_XAxisIntersectionAtZero;
			this.AV30ShowValues = aP14_ShowValues;
			this.AV33XAxisTitle = aP15_XAxisTitle;
			this.AV34YAxisTitle = aP16_YAxisTitle;
			this.AV38ShowDataAs = aP17_ShowDataAs;
			this.AV42Orientation = aP18_Orientation;
			this.AV37IncludeTrend = aP19_IncludeTrend;
			this.AV39TrendPeriod = aP20_TrendPeriod;
			this.AV41IncludeSparkline = aP21_IncludeSparkline;
			this.AV40IncludeMaxAndMin = aP22_IncludeMaxAndMin;
			this.AV50MapType = aP23_MapType;
			this.AV51Region = aP24_Region;
			this.AV52Country = aP25_Country;
			this.AV53Continent = aP26_Continent;
			this.AV29Language = aP27_Language;
			this.AV56ReturnSampleData = aP28_ReturnSampleData;
			ExecuteImpl();
		}

		/// <summary>
		/// Marks the handler as not static, then runs the whole web pipeline through webExecute.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects()
		{
		}

		/// <summary>
		/// Reads the page parameters for a direct web request. nGotPars is 0 on that path.
		/// getresponse sets it to 1 and does not call this method, so an embedded page keeps the
		/// values that setparameters stored.
		/// </summary>
		protected void INITWEB( )
		{
			/* Execute user initialization code */
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// The first parameter has two roles: it is either an Ajax marker ("dyncall",
				// "gxajaxEvt", "gxfullajaxEvt") after DecryptAjaxCall, or the ObjectName value
				// itself. The raw text is kept in gxfirstwebparm_bkp so the plain-page branch can
				// restore it.
				gxfirstwebparm = GetFirstPar( "ObjectName");
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				// Remembers whether JS output was on. For SPA requests JS output is turned off
				// while parameters are read, and it is turned back on at the end only if it was on
				// when this method began.
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				// A dynamic call is answered by dyncall with the next parameter, and the method
				// returns at once. Ajax call mode is now set, so webExecute skips PA042, WS042 and
				// WE042 and goes straight to cleanup.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						// A failed validity check sets GxWebError to 1. webExecute tests that flag
						// and then skips WS042, WE042 and the JSON response, so no page content is
						// produced.
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( )) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// For event posts the first parameter is fetched again, so that the value
					// later assigned to ObjectName is not the event marker.
					gxfirstwebparm = GetFirstPar( "ObjectName");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "ObjectName");
				}
				else
				{
					// A plain page request is checked with IsValidAjaxCall(false); the Ajax
					// branches above pass true.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// Puts back the undecrypted first parameter, so ObjectName is taken exactly as
					// the request sent it.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// Parameters are copied into fields only on a plain page request. Each value is
				// assigned to the client with AssignAttri and paired with a gxhash_v* hidden
				// field. That field holds a GetSecureSignedToken value over the right-trimmed,
				// formatted value, the same pairing that send_integrity_footer_hashes repeats when
				// the form closes.
				if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					AV45ObjectName = gxfirstwebparm;
					AssignAttri("", false, "AV45ObjectName", AV45ObjectName);
					GxWebStd.gx_hidden_field( context, "gxhash_vOBJECTNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV45ObjectName, "")), context));
					// When the first parameter is the literal "viewer", it becomes ObjectName and
					// none of the other 28 parameters are read, so those fields keep whatever
					// values they already hold.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV14Type = GetPar( "Type");
						AssignAttri("", false, "AV14Type", AV14Type);
						GxWebStd.gx_hidden_field( context, "gxhash_vTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14Type, "")), context));
						AV5ChartType = GetPar( "ChartType");
						AssignAttri("", false, "AV5ChartType", AV5ChartType);
						GxWebStd.gx_hidden_field( context, "gxhash_vCHARTTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5ChartType, "")), context));
						AV16Width = GetPar( "Width");
						AssignAttri("", false, "AV16Width", AV16Width);
						GxWebStd.gx_hidden_field( context, "gxhash_vWIDTH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16Width, "")), context));
						AV10Height = GetPar( "Height");
						AssignAttri("", false, "AV10Height", AV10Height);
						GxWebStd.gx_hidden_field( context, "gxhash_vHEIGHT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10Height, "")), context));
						// Boolean parameters go through StrToBool, and their token is built from
						// the bool itself rather than from formatted text.
						AV12Paging = StringUtil.StrToBool( GetPar( "Paging"));
						AssignAttri("", false, "AV12Paging", AV12Paging);
						GxWebStd.gx_hidden_field( context, "gxhash_vPAGING", GetSecureSignedToken( "", AV12Paging, context));
						// PageSize text is parsed with "." as the decimal point, rounded at 18
						// decimal places and cast to short; for example "20" yields 20. Its token
						// uses the "ZZZ9" picture, the same picture used when the hidden field is
						// written again at the close of the form.
						AV11PageSize = (short)(Math.Round(NumberUtil.Val( GetPar( "PageSize"), "."), 18, MidpointRounding.ToEven));
						AssignAttri("", false, "AV11PageSize", StringUtil.LTrimStr( (decimal)(AV11PageSize), 4, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_vPAGESIZE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11PageSize), "ZZZ9"), context));
						AV32ShowDataLabelsIn = GetPar( "ShowDataLabelsIn");
						AssignAttri("", false, "AV32ShowDataLabelsIn", AV32ShowDataLabelsIn);
						GxWebStd.gx_hidden_field( context, "gxhash_vSHOWDATALABELSIN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV32ShowDataLabelsIn, "")), context));
						AV54TotalForRows = GetPar( "TotalForRows");
						AssignAttri("", false, "AV54TotalForRows", AV54TotalForRows);
						GxWebStd.gx_hidden_field( context, "gxhash_vTOTALFORROWS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV54TotalForRows, "")), context));
						AV55TotalForColumns = GetPar( "TotalForColumns");
						AssignAttri("", false, "AV55TotalForColumns", AV55TotalForColumns);
						GxWebStd.gx_hidden_field( context, "gxhash_vTOTALFORCOLUMNS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV55TotalForColumns, "")), context));
						AV47Title = GetPar( "Title");
						AssignAttri("", false, "AV47Title", AV47Title);
						GxWebStd.gx_hidden_field( context, "gxhash_vTITLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV47Title, "")), context));
						AV35PlotSeries = GetPar( "PlotSeries");
						AssignAttri("", false, "AV35PlotSeries", AV35PlotSeries);
						GxWebStd.gx_hidden_field( context, "gxhash_vPLOTSERIES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35PlotSeries, "")), context));
						AV31XAxisLabels = GetPar( "XAxisLabels");
						AssignAttri("", false, "AV31XAxisLabels", AV31XAxisLabels);
						GxWebStd.gx_hidden_field( context, "gxhash_vXAXISLABELS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31XAxisLabels, "")), context));
						AV36XAxisIntersectionAtZero = StringUtil.StrToBool( GetPar( "XAxisIntersectionAtZero"));
						AssignAttri("", false, "AV36XAxisIntersectionAtZero", AV36XAxisIntersectionAtZero);
						GxWebStd.gx_hidden_field( context, "gxhash_vXAXISINTERSECTIONATZERO", GetSecureSignedToken( "", AV36XAxisIntersectionAtZero, context));
						AV30ShowValues = StringUtil.StrToBool( GetPar( "ShowValues"));
						AssignAttri("", false, "AV30ShowValues", AV30ShowValues);
						GxWebStd.gx_hidden_field( context, "gxhash_vSHOWVALUES", GetSecureSignedToken( "", AV30ShowValues, context));
						AV33XAxisTitle = GetPar( "XAxisTitle");
						AssignAttri("", false, "AV33XAxisTitle", AV33XAxisTitle);
						GxWebStd.gx_hidden_field( context, "gxhash_vXAXISTITLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33XAxisTitle, "")), context));
						AV34YAxisTitle = GetPar( "YAxisTitle");
						AssignAttri("", false, "AV34YAxisTitle", AV34YAxisTitle);
						GxWebStd.gx_hidden_field( context, "gxhash_vYAXISTITLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34YAxisTitle, "")), context));
						AV38ShowDataAs = GetPar( "ShowDataAs");
						AssignAttri("", false, "AV38ShowDataAs", AV38ShowDataAs);
						GxWebStd.gx_hidden_field( context, "gxhash_vSHOWDATAAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV38ShowDataAs, "")), context));
						AV42Orientation = GetPar( "Orientation");
						AssignAttri("", false, "AV42Orientation", AV42Orientation);
						GxWebStd.gx_hidden_field( context, "gxhash_vORIENTATION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV42Orientation, "")), context));
						AV37IncludeTrend = StringUtil.StrToBool( GetPar( "IncludeTrend"));
						AssignAttri("", false, "AV37IncludeTrend", AV37IncludeTrend);
						GxWebStd.gx_hidden_field( context, "gxhash_vINCLUDETREND", GetSecureSignedToken( "", AV37IncludeTrend, context));
						AV39TrendPeriod = GetPar( "TrendPeriod");
						AssignAttri("", false, "AV39TrendPeriod", AV39TrendPeriod);
						GxWebStd.gx_hidden_field( context, "gxhash_vTRENDPERIOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV39TrendPeriod, "")), context));
						AV41IncludeSparkline = StringUtil.StrToBool( GetPar( "IncludeSparkline"));
						AssignAttri("", false, "AV41IncludeSparkline", AV41IncludeSparkline);
						GxWebStd.gx_hidden_field( context, "gxhash_vINCLUDESPARKLINE", GetSecureSignedToken( "", AV41IncludeSparkline, context));
						AV40IncludeMaxAndMin = StringUtil.StrToBool( GetPar( "IncludeMaxAndMin"));
						AssignAttri("", false, "AV40IncludeMaxAndMin", AV40IncludeMaxAndMin);
						GxWebStd.gx_hidden_field( context, "gxhash_vINCLUDEMAXANDMIN", GetSecureSignedToken( "", AV40IncludeMaxAndMin, context));
						AV50MapType = GetPar( "MapType");
						AssignAttri("", false, "AV50MapType", AV50MapType);
						GxWebStd.gx_hidden_field( context, "gxhash_vMAPTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV50MapType, "")), context));
						AV51Region = GetPar( "Region");
						AssignAttri("", false, "AV51Region", AV51Region);
						GxWebStd.gx_hidden_field( context, "gxhash_vREGION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51Region, "")), context));
						AV52Country = GetPar( "Country");
						AssignAttri("", false, "AV52Country", AV52Country);
						GxWebStd.gx_hidden_field( context, "gxhash_vCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV52Country, "")), context));
						AV53Continent = GetPar( "Continent");
						AssignAttri("", false, "AV53Continent", AV53Continent);
						GxWebStd.gx_hidden_field( context, "gxhash_vCONTINENT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV53Continent, "")), context));
						AV29Language = GetPar( "Language");
						AssignAttri("", false, "AV29Language", AV29Language);
						GxWebStd.gx_hidden_field( context, "gxhash_vLANGUAGE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29Language, "")), context));
						AV56ReturnSampleData = StringUtil.StrToBool( GetPar( "ReturnSampleData"));
						AssignAttri("", false, "AV56ReturnSampleData", AV56ReturnSampleData);
						GxWebStd.gx_hidden_field( context, "gxhash_vRETURNSAMPLEDATA", GetSecureSignedToken( "", AV56ReturnSampleData, context));
					}
				}
				// Turns JS output back on for SPA requests only if it was on when INITWEB started,
				// undoing the switch-off above.
				if ( toggleJsOutput )
				{
					if ( context.isSpaRequest( ) )
					{
						enableJsOutput();
					}
				}
			}
			// When the context reports no local storage support, the current URL is pushed with
			// PushCurrentUrl. This runs for every request, including the embedded-parameter path
			// where nGotPars is not 0.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Fixed order for one request: createObjects, initialize, then INITWEB, which may switch
		/// into Ajax call mode. In that mode all page steps are skipped. Otherwise PA042, WS042 and
		/// WE042 run, and WS042 and WE042 run only while GxWebError is still 0.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				ValidateSpaRequest();
				// PA042 runs before WS042. It creates the GX_SESSION_ID cookie when it is absent
				// and derives GXKey from it.
				PA042( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					WS042( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						WE042( ) ;
					}
				}
				// For Ajax requests, the response is the JSON the context collected during the
				// steps above. If a redirect was requested instead, output is turned off, headers
				// are rendered, and the redirect to context.wjLoc is sent together with any queued
				// Ajax commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			// Reached after every branch above. It closes cursors, and closes connections only
			// when this instance owns its context.
			cleanup();
		}
		/// <summary>
		/// Writes the HTML head using the meta items that START042 added to Form.Meta.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
			return  ;
		}

		/// <summary>
		/// Writes the head contents and the opening body and form tags. For SPA requests, output is
		/// enabled only around the title and the two QueryViewer script sources, so the rest of the
		/// head is suppressed on that path.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( context.GetMessage( "Query Preview", "")) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// When getresponse supplied a dynamic URL, a BASE element is written so that relative
			// URLs in the page resolve against it.
			if ( ( StringUtil.Len( sDynURL) > 0 ) )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			CloseStyles();
			// json2.js is added only when GetBrowserType returns 1 or 5 and GetBrowserVersion is
			// exactly "7.0".
			if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) )
			{
				if ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
				{
					context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 185980), false, true);
				}
			}
			// The build number or the cache invalidation token is appended as the query string of
			// each shared script URL. The QueryViewer scripts below get an empty suffix.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 185980), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 185980), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "", false, true);
			context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "", false, true);
			context.CloseHtmlHeader();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// A wrapped rendering (nGXWrapped 1, set by getresponse) gets no
			// data-HasEnter/data-Skiponenter attributes, no zero-opacity style and no form
			// element.
			FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
			context.WriteHtmlText( "<body ") ;
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			bodyStyle = "";
			if ( nGXWrapped == 0 )
			{
				// In a standalone page the body is written fully transparent through its inline
				// style.
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			if ( nGXWrapped != 1 )
			{
				// The form posts back to this handler with all 29 parameters in the URL; the value
				// array and the name array are matched by position. Booleans become text through
				// BoolToStr, and PageSize goes through LTrimStr with four digits and no decimals,
				// so 20 appears as "20". A new parameter must go into both arrays at the same
				// index.
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("querypreview", new object[] {UrlEncode(StringUtil.RTrim(AV45ObjectName)),UrlEncode(StringUtil.RTrim(AV14Type)),UrlEncode(StringUtil.RTrim(AV5ChartType)),UrlEncode(StringUtil.RTrim(AV16Width)),UrlEncode(StringUtil.RTrim(AV10Height)),UrlEncode(StringUtil.BoolToStr(AV12Paging)),UrlEncode(StringUtil.LTrimStr((decimal)(AV11PageSize),4,0)),UrlEncode(StringUtil.RTrim(AV32ShowDataLabelsIn)),UrlEncode(StringUtil.RTrim(AV54TotalForRows)),UrlEncode(StringUtil.RTrim(AV55TotalForColumns)),UrlEncode(StringUtil.RTrim(AV47Title)),UrlEncode(StringUtil.RTrim(AV35PlotSeries)),UrlEncode(StringUtil.RTrim(AV31XAxisLabels)),UrlEncode(StringUtil.BoolToStr(AV36XAxisIntersectionAtZero)),UrlEncode(StringUtil.BoolToStr(AV30ShowValues)),UrlEncode(StringUtil.RTrim(AV33XAxisTitle)),UrlEncode(StringUtil.RTrim(AV34YAxisTitle)),UrlEncode(StringUtil.RTrim(AV38ShowDataAs)),UrlEncode(StringUtil.RTrim(AV42Orientation)),UrlEncode(StringUtil.BoolToStr(AV37IncludeTrend)),UrlEncode(StringUtil.RTrim(AV39TrendPeriod)),UrlEncode(StringUtil.BoolToStr(AV41IncludeSparkline)),UrlEncode(StringUtil.BoolToStr(AV40IncludeMaxAndMin)),UrlEncode(StringUtil.RTrim(AV50MapType)),UrlEncode(StringUtil.RTrim(AV51Region)),UrlEncode(StringUtil.RTrim(AV52Country)),UrlEncode(StringUtil.RTrim(AV53Continent)),UrlEncode(StringUtil.RTrim(AV29Language)),UrlEncode(StringUtil.BoolToStr(AV56ReturnSampleData))}, new string[] {"ObjectName","Type","ChartType","Width","Height","Paging","PageSize","ShowDataLabelsIn","TotalForRows","TotalForColumns","Title","PlotSeries","XAxisLabels","XAxisIntersectionAtZero","ShowValues","XAxisTitle","YAxisTitle","ShowDataAs","Orientation","IncludeTrend","TrendPeriod","IncludeSparkline","IncludeMaxAndMin","MapType","Region","Country","Continent","Language","ReturnSampleData"}) +"\">") ;
				// These three empty hidden fields are where the client writes the event name, grid
				// id and row id that EVT042 reads on the next POST.
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
				context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
				AssignProp("", false, "FORM", "Class", "Form", true);
			}
			// Records the JS output state again and, for SPA requests, turns JS output off for the
			// content that follows the opening form.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}

		/// <summary>
		/// Writes AV46PreviewData and every parameter as hidden fields, each followed by its gxhash
		/// token. The preview data goes out as an Ajax attribute during Ajax requests and as a
		/// hidden SDT otherwise. Refresh calls this in full Ajax mode, and SendCloseFormHiddens
		/// calls it when the form closes.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vPREVIEWDATA", AV46PreviewData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vPREVIEWDATA", AV46PreviewData);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vPREVIEWDATA", GetSecureSignedToken( "", AV46PreviewData, context));
			GxWebStd.gx_hidden_field( context, "vOBJECTNAME", StringUtil.RTrim( AV45ObjectName));
			GxWebStd.gx_hidden_field( context, "gxhash_vOBJECTNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV45ObjectName, "")), context));
			GxWebStd.gx_hidden_field( context, "vTYPE", StringUtil.RTrim( AV14Type));
			GxWebStd.gx_hidden_field( context, "gxhash_vTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14Type, "")), context));
			GxWebStd.gx_hidden_field( context, "vCHARTTYPE", StringUtil.RTrim( AV5ChartType));
			GxWebStd.gx_hidden_field( context, "gxhash_vCHARTTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5ChartType, "")), context));
			GxWebStd.gx_hidden_field( context, "vWIDTH", StringUtil.RTrim( AV16Width));
			GxWebStd.gx_hidden_field( context, "gxhash_vWIDTH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16Width, "")), context));
			GxWebStd.gx_hidden_field( context, "vHEIGHT", StringUtil.RTrim( AV10Height));
			GxWebStd.gx_hidden_field( context, "gxhash_vHEIGHT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10Height, "")), context));
			// Booleans use gx_boolean_hidden_field, and strings are right-trimmed. PageSize is
			// written with the language's decimal point and up to four digits. Its token uses
			// "ZZZ9", matching the token INITWEB and setparameters produce for the same value.
			GxWebStd.gx_boolean_hidden_field( context, "vPAGING", AV12Paging);
			GxWebStd.gx_hidden_field( context, "gxhash_vPAGING", GetSecureSignedToken( "", AV12Paging, context));
			GxWebStd.gx_hidden_field( context, "vPAGESIZE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11PageSize), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vPAGESIZE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11PageSize), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vSHOWDATALABELSIN", StringUtil.RTrim( AV32ShowDataLabelsIn));
			GxWebStd.gx_hidden_field( context, "gxhash_vSHOWDATALABELSIN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV32ShowDataLabelsIn, "")), context));
			GxWebStd.gx_hidden_field( context, "vTOTALFORROWS", StringUtil.RTrim( AV54TotalForRows));
			GxWebStd.gx_hidden_field( context, "gxhash_vTOTALFORROWS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV54TotalForRows, "")), context));
			GxWebStd.gx_hidden_field( context, "vTOTALFORCOLUMNS", StringUtil.RTrim( AV55TotalForColumns));
			GxWebStd.gx_hidden_field( context, "gxhash_vTOTALFORCOLUMNS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV55TotalForColumns, "")), context));
			GxWebStd.gx_hidden_field( context, "vTITLE", StringUtil.RTrim( AV47Title));
			GxWebStd.gx_hidden_field( context, "gxhash_vTITLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV47Title, "")), context));
			GxWebStd.gx_hidden_field( context, "vPLOTSERIES", StringUtil.RTrim( AV35PlotSeries));
			GxWebStd.gx_hidden_field( context, "gxhash_vPLOTSERIES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35PlotSeries, "")), context));
			GxWebStd.gx_hidden_field( context, "vXAXISLABELS", StringUtil.RTrim( AV31XAxisLabels));
			GxWebStd.gx_hidden_field( context, "gxhash_vXAXISLABELS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31XAxisLabels, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, "vXAXISINTERSECTIONATZERO", AV36XAxisIntersectionAtZero);
			GxWebStd.gx_hidden_field( context, "gxhash_vXAXISINTERSECTIONATZERO", GetSecureSignedToken( "", AV36XAxisIntersectionAtZero, context));
			GxWebStd.gx_boolean_hidden_field( context, "vSHOWVALUES", AV30ShowValues);
			GxWebStd.gx_hidden_field( context, "gxhash_vSHOWVALUES", GetSecureSignedToken( "", AV30ShowValues, context));
			GxWebStd.gx_hidden_field( context, "vXAXISTITLE", StringUtil.RTrim( AV33XAxisTitle));
			GxWebStd.gx_hidden_field( context, "gxhash_vXAXISTITLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33XAxisTitle, "")), context));
			GxWebStd.gx_hidden_field( context, "vYAXISTITLE", StringUtil.RTrim( AV34YAxisTitle));
			GxWebStd.gx_hidden_field( context, "gxhash_vYAXISTITLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34YAxisTitle, "")), context));
			GxWebStd.gx_hidden_field( context, "vSHOWDATAAS", StringUtil.RTrim( AV38ShowDataAs));
			GxWebStd.gx_hidden_field( context, "gxhash_vSHOWDATAAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV38ShowDataAs, "")), context));
			GxWebStd.gx_hidden_field( context, "vORIENTATION", StringUtil.RTrim( AV42Orientation));
			GxWebStd.gx_hidden_field( context, "gxhash_vORIENTATION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV42Orientation, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, "vINCLUDETREND", AV37IncludeTrend);
			GxWebStd.gx_hidden_field( context, "gxhash_vINCLUDETREND", GetSecureSignedToken( "", AV37IncludeTrend, context));
			GxWebStd.gx_hidden_field( context, "vTRENDPERIOD", StringUtil.RTrim( AV39TrendPeriod));
			GxWebStd.gx_hidden_field( context, "gxhash_vTRENDPERIOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV39TrendPeriod, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, "vINCLUDESPARKLINE", AV41IncludeSparkline);
			GxWebStd.gx_hidden_field( context, "gxhash_vINCLUDESPARKLINE", GetSecureSignedToken( "", AV41IncludeSparkline, context));
			GxWebStd.gx_boolean_hidden_field( context, "vINCLUDEMAXANDMIN", AV40IncludeMaxAndMin);
			GxWebStd.gx_hidden_field( context, "gxhash_vINCLUDEMAXANDMIN", GetSecureSignedToken( "", AV40IncludeMaxAndMin, context));
			GxWebStd.gx_hidden_field( context, "vMAPTYPE", StringUtil.RTrim( AV50MapType));
			GxWebStd.gx_hidden_field( context, "gxhash_vMAPTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV50MapType, "")), context));
			GxWebStd.gx_hidden_field( context, "vREGION", StringUtil.RTrim( AV51Region));
			GxWebStd.gx_hidden_field( context, "gxhash_vREGION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51Region, "")), context));
			GxWebStd.gx_hidden_field( context, "vCOUNTRY", StringUtil.RTrim( AV52Country));
			GxWebStd.gx_hidden_field( context, "gxhash_vCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV52Country, "")), context));
			GxWebStd.gx_hidden_field( context, "vCONTINENT", StringUtil.RTrim( AV53Continent));
			GxWebStd.gx_hidden_field( context, "gxhash_vCONTINENT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV53Continent, "")), context));
			GxWebStd.gx_hidden_field( context, "vLANGUAGE", StringUtil.RTrim( AV29Language));
			GxWebStd.gx_hidden_field( context, "gxhash_vLANGUAGE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29Language, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, "vRETURNSAMPLEDATA", AV56ReturnSampleData);
			GxWebStd.gx_hidden_field( context, "gxhash_vRETURNSAMPLEDATA", GetSecureSignedToken( "", AV56ReturnSampleData, context));
			// GXKey is read again from the GX_SESSION_ID cookie and decrypted with the server key.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Writes all the hidden state the next POST needs: the integrity fields, the Elements and
		/// Parameters collections, the preview data, and the QUERYVIEWER1_* settings. STRUP040
		/// reads the Elements, Parameters and QUERYVIEWER1_* fields back by these exact names, so a
		/// renamed field must be renamed in both places.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			// Each collection is sent as an Ajax attribute in Ajax responses and as a hidden SDT
			// otherwise. STRUP040 reads them back with ajax_req_read_hidden_sdt.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vELEMENTS", AV48Elements);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vELEMENTS", AV48Elements);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vPARAMETERS", AV20Parameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vPARAMETERS", AV20Parameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vPREVIEWDATA", AV46PreviewData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vPREVIEWDATA", AV46PreviewData);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vPREVIEWDATA", GetSecureSignedToken( "", AV46PreviewData, context));
			GxWebStd.gx_hidden_field( context, "vOBJECTNAME", StringUtil.RTrim( AV45ObjectName));
			GxWebStd.gx_hidden_field( context, "gxhash_vOBJECTNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV45ObjectName, "")), context));
			GxWebStd.gx_hidden_field( context, "vTYPE", StringUtil.RTrim( AV14Type));
			GxWebStd.gx_hidden_field( context, "gxhash_vTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14Type, "")), context));
			GxWebStd.gx_hidden_field( context, "vCHARTTYPE", StringUtil.RTrim( AV5ChartType));
			GxWebStd.gx_hidden_field( context, "gxhash_vCHARTTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5ChartType, "")), context));
			GxWebStd.gx_hidden_field( context, "vWIDTH", StringUtil.RTrim( AV16Width));
			GxWebStd.gx_hidden_field( context, "gxhash_vWIDTH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16Width, "")), context));
			GxWebStd.gx_hidden_field( context, "vHEIGHT", StringUtil.RTrim( AV10Height));
			GxWebStd.gx_hidden_field( context, "gxhash_vHEIGHT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10Height, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, "vPAGING", AV12Paging);
			GxWebStd.gx_hidden_field( context, "gxhash_vPAGING", GetSecureSignedToken( "", AV12Paging, context));
			GxWebStd.gx_hidden_field( context, "vPAGESIZE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11PageSize), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vPAGESIZE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11PageSize), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vSHOWDATALABELSIN", StringUtil.RTrim( AV32ShowDataLabelsIn));
			GxWebStd.gx_hidden_field( context, "gxhash_vSHOWDATALABELSIN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV32ShowDataLabelsIn, "")), context));
			GxWebStd.gx_hidden_field( context, "vTOTALFORROWS", StringUtil.RTrim( AV54TotalForRows));
			GxWebStd.gx_hidden_field( context, "gxhash_vTOTALFORROWS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV54TotalForRows, "")), context));
			GxWebStd.gx_hidden_field( context, "vTOTALFORCOLUMNS", StringUtil.RTrim( AV55TotalForColumns));
			GxWebStd.gx_hidden_field( context, "gxhash_vTOTALFORCOLUMNS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV55TotalForColumns, "")), context));
			GxWebStd.gx_hidden_field( context, "vTITLE", StringUtil.RTrim( AV47Title));
			GxWebStd.gx_hidden_field( context, "gxhash_vTITLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV47Title, "")), context));
			GxWebStd.gx_hidden_field( context, "vPLOTSERIES", StringUtil.RTrim( AV35PlotSeries));
			GxWebStd.gx_hidden_field( context, "gxhash_vPLOTSERIES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35PlotSeries, "")), context));
			GxWebStd.gx_hidden_field( context, "vXAXISLABELS", StringUtil.RTrim( AV31XAxisLabels));
			GxWebStd.gx_hidden_field( context, "gxhash_vXAXISLABELS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31XAxisLabels, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, "vXAXISINTERSECTIONATZERO", AV36XAxisIntersectionAtZero);
			GxWebStd.gx_hidden_field( context, "gxhash_vXAXISINTERSECTIONATZERO", GetSecureSignedToken( "", AV36XAxisIntersectionAtZero, context));
			GxWebStd.gx_boolean_hidden_field( context, "vSHOWVALUES", AV30ShowValues);
			GxWebStd.gx_hidden_field( context, "gxhash_vSHOWVALUES", GetSecureSignedToken( "", AV30ShowValues, context));
			GxWebStd.gx_hidden_field( context, "vXAXISTITLE", StringUtil.RTrim( AV33XAxisTitle));
			GxWebStd.gx_hidden_field( context, "gxhash_vXAXISTITLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33XAxisTitle, "")), context));
			GxWebStd.gx_hidden_field( context, "vYAXISTITLE", StringUtil.RTrim( AV34YAxisTitle));
			GxWebStd.gx_hidden_field( context, "gxhash_vYAXISTITLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34YAxisTitle, "")), context));
			GxWebStd.gx_hidden_field( context, "vSHOWDATAAS", StringUtil.RTrim( AV38ShowDataAs));
			GxWebStd.gx_hidden_field( context, "gxhash_vSHOWDATAAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV38ShowDataAs, "")), context));
			GxWebStd.gx_hidden_field( context, "vORIENTATION", StringUtil.RTrim( AV42Orientation));
			GxWebStd.gx_hidden_field( context, "gxhash_vORIENTATION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV42Orientation, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, "vINCLUDETREND", AV37IncludeTrend);
			GxWebStd.gx_hidden_field( context, "gxhash_vINCLUDETREND", GetSecureSignedToken( "", AV37IncludeTrend, context));
			GxWebStd.gx_hidden_field( context, "vTRENDPERIOD", StringUtil.RTrim( AV39TrendPeriod));
			GxWebStd.gx_hidden_field( context, "gxhash_vTRENDPERIOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV39TrendPeriod, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, "vINCLUDESPARKLINE", AV41IncludeSparkline);
			GxWebStd.gx_hidden_field( context, "gxhash_vINCLUDESPARKLINE", GetSecureSignedToken( "", AV41IncludeSparkline, context));
			GxWebStd.gx_boolean_hidden_field( context, "vINCLUDEMAXANDMIN", AV40IncludeMaxAndMin);
			GxWebStd.gx_hidden_field( context, "gxhash_vINCLUDEMAXANDMIN", GetSecureSignedToken( "", AV40IncludeMaxAndMin, context));
			GxWebStd.gx_hidden_field( context, "vMAPTYPE", StringUtil.RTrim( AV50MapType));
			GxWebStd.gx_hidden_field( context, "gxhash_vMAPTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV50MapType, "")), context));
			GxWebStd.gx_hidden_field( context, "vREGION", StringUtil.RTrim( AV51Region));
			GxWebStd.gx_hidden_field( context, "gxhash_vREGION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51Region, "")), context));
			GxWebStd.gx_hidden_field( context, "vCOUNTRY", StringUtil.RTrim( AV52Country));
			GxWebStd.gx_hidden_field( context, "gxhash_vCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV52Country, "")), context));
			GxWebStd.gx_hidden_field( context, "vCONTINENT", StringUtil.RTrim( AV53Continent));
			GxWebStd.gx_hidden_field( context, "gxhash_vCONTINENT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV53Continent, "")), context));
			GxWebStd.gx_hidden_field( context, "vLANGUAGE", StringUtil.RTrim( AV29Language));
			GxWebStd.gx_hidden_field( context, "gxhash_vLANGUAGE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29Language, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, "vRETURNSAMPLEDATA", AV56ReturnSampleData);
			GxWebStd.gx_hidden_field( context, "gxhash_vRETURNSAMPLEDATA", GetSecureSignedToken( "", AV56ReturnSampleData, context));
			// From here on the values are the settings S132 copied from AV46PreviewData, or the
			// initialize_properties defaults when no refresh ran. Booleans are written as
			// BoolToStr text.
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Objectname", StringUtil.RTrim( Queryviewer1_Objectname));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Width", StringUtil.RTrim( Queryviewer1_Width));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Height", StringUtil.RTrim( Queryviewer1_Height));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Rememberlayout", StringUtil.BoolToStr( Queryviewer1_Rememberlayout));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Type", StringUtil.RTrim( Queryviewer1_Type));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Title", StringUtil.RTrim( Queryviewer1_Title));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Showvalues", StringUtil.BoolToStr( Queryviewer1_Showvalues));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Showdataas", StringUtil.RTrim( Queryviewer1_Showdataas));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Orientation", StringUtil.RTrim( Queryviewer1_Orientation));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Includetrend", StringUtil.BoolToStr( Queryviewer1_Includetrend));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Trendperiod", StringUtil.RTrim( Queryviewer1_Trendperiod));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Includesparkline", StringUtil.BoolToStr( Queryviewer1_Includesparkline));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Includemaxandmin", StringUtil.BoolToStr( Queryviewer1_Includemaxandmin));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Maptype", StringUtil.RTrim( Queryviewer1_Maptype));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Region", StringUtil.RTrim( Queryviewer1_Region));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Country", StringUtil.RTrim( Queryviewer1_Country));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Continent", StringUtil.RTrim( Queryviewer1_Continent));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Charttype", StringUtil.RTrim( Queryviewer1_Charttype));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Plotseries", StringUtil.RTrim( Queryviewer1_Plotseries));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Xaxislabels", StringUtil.RTrim( Queryviewer1_Xaxislabels));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Xaxisintersectionatzero", StringUtil.BoolToStr( Queryviewer1_Xaxisintersectionatzero));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Xaxistitle", StringUtil.RTrim( Queryviewer1_Xaxistitle));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Yaxistitle", StringUtil.RTrim( Queryviewer1_Yaxistitle));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Paging", StringUtil.BoolToStr( Queryviewer1_Paging));
			// The control's page size is written as a whole number of up to nine digits. STRUP040
			// converts it back to an int.
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Pagesize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Queryviewer1_Pagesize), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Showdatalabelsin", StringUtil.RTrim( Queryviewer1_Showdatalabelsin));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Totalforrows", StringUtil.RTrim( Queryviewer1_Totalforrows));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Totalforcolumns", StringUtil.RTrim( Queryviewer1_Totalforcolumns));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Returnsampledata", StringUtil.BoolToStr( Queryviewer1_Returnsampledata));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Parentpanel", StringUtil.RTrim( Queryviewer1_Parentpanel));
		}

		/// <summary>
		/// Closes the form in a fixed order: hidden fields, focus control, Ajax encryption key,
		/// security token, component objects, server commands and state, all before the closing
		/// form tag. That tag is omitted for a wrapped rendering, which also writes no opening tag.
		/// </summary>
		protected void RenderHtmlCloseForm042( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			if ( nGXWrapped != 1 )
			{
				context.WriteHtmlTextNl( "</form>") ;
			}
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			// include_jscripts adds the page scripts only in a standalone page. The inline script
			// that follows always sets the language code.
			include_jscripts( ) ;
			context.WriteHtmlText( "<script type=\"text/javascript\">") ;
			context.WriteHtmlText( "gx.setLanguageCode(\""+context.GetLanguageProperty( "code")+"\");") ;
			// Date, time, century, decimal point, thousand separator and time zone setup is
			// written only for non-SPA requests. The century first year 40 and storage time zone 0
			// are fixed values here.
			if ( ! context.isSpaRequest( ) )
			{
				context.WriteHtmlText( "gx.setDateFormat(\""+context.GetLanguageProperty( "date_fmt")+"\");") ;
				context.WriteHtmlText( "gx.setTimeFormat("+context.GetLanguageProperty( "time_fmt")+");") ;
				context.WriteHtmlText( "gx.setCenturyFirstYear("+40.ToString()+");") ;
				context.WriteHtmlText( "gx.setDecimalPoint(\""+context.GetLanguageProperty( "decimal_point")+"\");") ;
				context.WriteHtmlText( "gx.setThousandSeparator(\""+context.GetLanguageProperty( "thousand_sep")+"\");") ;
				context.WriteHtmlText( "gx.StorageTimeZone = "+0.ToString()+";") ;
			}
			context.WriteHtmlText( "</script>") ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
		}

		public override string GetPgmname( )
		{
			return "QueryPreview" ;
		}

		public override string GetPgmdesc( )
		{
			return context.GetMessage( "Query Preview", "") ;
		}

		/// <summary>
		/// Renders the page body at most once per request, guarded by wbLoad. For Ajax requests
		/// output is turned off first, so nothing of the body reaches the response. Elements,
		/// Parameters, RememberLayout, Title, Region and Country are set on the control before
		/// Render. The other settings reach the client through S132's SendProperty calls and the
		/// QUERYVIEWER1_* hidden fields.
		/// </summary>
		protected void WB040( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				ucQueryviewer1.SetProperty("Elements", AV48Elements);
				ucQueryviewer1.SetProperty("Parameters", AV20Parameters);
				ucQueryviewer1.SetProperty("RememberLayout", Queryviewer1_Rememberlayout);
				ucQueryviewer1.SetProperty("Title", Queryviewer1_Title);
				ucQueryviewer1.SetProperty("Region", Queryviewer1_Region);
				ucQueryviewer1.SetProperty("Country", Queryviewer1_Country);
				// Renders the control under the "queryviewer" type into the QUERYVIEWER1Container
				// element, using the internal name set in init_default_properties.
				ucQueryviewer1.Render(context, "queryviewer", Queryviewer1_Internalname, "QUERYVIEWER1Container");
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the per-request flags before any posted data is read. wjLoc is cleared, so only a
		/// redirect set during this request is followed, and wbHandled and nUserReturn start at 0.
		/// STRUP040 then restores the posted state.
		/// </summary>
		protected void START042( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) && context.ExposeMetadata() )
			{
				// The generator meta item is added only for non-SPA requests when the context
				// exposes metadata. The description meta item is added for every request.
				Form.Meta.addItem("generator", "GeneXus .NET 18_0_12-185980", 0) ;
			}
			Form.Meta.addItem("description", context.GetMessage( "Query Preview", ""), 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUP040( ) ;
		}

		protected void WS042( )
		{
			START042( ) ;
			EVT042( ) ;
		}

		/// <summary>
		/// Dispatches a posted event. It acts only on a POST with no pending redirect and
		/// nUserReturn not 1, and only when wbErr is false. The event name comes from the
		/// _EventName hidden field written in RenderHtmlOpenForm.
		/// </summary>
		protected void EVT042( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 && ! context.WillRedirect( ) && context.nUserReturn != 1 )
			{
				if ( ! wbErr )
				{
					/* Read Web page. */
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						// Trace for "EREFRESH.": the first character "E" becomes sEvtType and the
						// rest is "REFRESH.". The trailing "." is checked and removed, leaving
						// "REFRESH". Names that do not start with "E" or do not end in "." match
						// no branch, but wbHandled is still set to 1 for any non-empty name.
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									// E11042 runs here, and WE042 runs it again through Refresh
									// and RF042 unless a redirect is pending.
									E11042 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E12042 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									if ( ! wbErr )
									{
										// ENTER clears Rfr0gs before its actions. WE042 sets it
										// back to true just before calling Refresh.
										Rfr0gs = false;
										dynload_actions( ) ;
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									dynload_actions( ) ;
								}
							}
						}
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Refreshes only when no redirect is pending. The redirect check is repeated after
		/// Refresh, so a redirect raised during the refresh skips closing the form.
		/// </summary>
		protected void WE042( )
		{
			if ( ! GxWebStd.gx_redirect( context))
			{
				Rfr0gs = true;
				Refresh();
			}
			if ( ! GxWebStd.gx_redirect( context))
			{
				RenderHtmlCloseForm042( ) ;
			}
		}

		/// <summary>
		/// Runs its body once per instance, guarded by nDonePA. When GX_SESSION_ID is missing or
		/// blank, the cookie is set to the encryption key encrypted with the server key, with
		/// DateTime.MinValue as expiry and the secure flag from GetHttpSecure. GXKey is then
		/// decrypted from the cookie.
		/// </summary>
		protected void PA042( )
		{
			if ( nDonePA == 0 )
			{
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				init_web_controls( ) ;
				if ( toggleJsOutput )
				{
					if ( context.isSpaRequest( ) )
					{
						enableJsOutput();
					}
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Has no body, so every call to it in EVT042, STRUP040 and clear_multi_value_controls does
		/// nothing.
		/// </summary>
		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// For Ajax requests, runs the empty dynload_actions and then before_start_formulas, which
		/// calls the empty fix_multi_value_controls.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// The page is refreshed by RF042. In full Ajax mode the footer hashes are sent here,
		/// because that mode does not reach the form close that would otherwise write them.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF042( ) ;
			if(isFullAjaxMode())
				send_integrity_footer_hashes( );
		}

		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
		}

		/// <summary>
		/// E11042 runs first and fills AV46PreviewData and the control settings. E12042 and WB040
		/// run only when no redirect is pending and nUserReturn is not 1. WB040 reads the
		/// Queryviewer1_* values that S132 just set.
		/// </summary>
		protected void RF042( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			/* Execute Start event if defined. */
			E11042 ();
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				/* Execute user event: e12042 */
				E12042 ();
				WB040( ) ;
			}
		}

		/// <summary>
		/// Writes only the preview data, as an Ajax attribute or hidden SDT, plus its gxhash token.
		/// </summary>
		protected void send_integrity_lvl_hashes042( )
		{
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vPREVIEWDATA", AV46PreviewData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vPREVIEWDATA", AV46PreviewData);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vPREVIEWDATA", GetSecureSignedToken( "", AV46PreviewData, context));
		}

		protected void before_start_formulas( )
		{
			fix_multi_value_controls();
		}

		/// <summary>
		/// On a POST, restores the Elements and Parameters collections and every QUERYVIEWER1_*
		/// value that SendCloseFormHiddens wrote. Booleans go through StrToBool. On other methods
		/// nothing is read, so the initialize_properties defaults stand until S132 overwrites them.
		/// </summary>
		protected void STRUP040( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// Marks the global start step as done on the context before any posted value is read.
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved SDTs. */
				/* Read variables values. */
				ajax_req_read_hidden_sdt(cgiGet( "vELEMENTS"), AV48Elements);
				ajax_req_read_hidden_sdt(cgiGet( "vPARAMETERS"), AV20Parameters);
				/* Read saved values. */
				Queryviewer1_Objectname = cgiGet( "QUERYVIEWER1_Objectname");
				Queryviewer1_Width = cgiGet( "QUERYVIEWER1_Width");
				Queryviewer1_Height = cgiGet( "QUERYVIEWER1_Height");
				Queryviewer1_Rememberlayout = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Rememberlayout"));
				Queryviewer1_Type = cgiGet( "QUERYVIEWER1_Type");
				Queryviewer1_Title = cgiGet( "QUERYVIEWER1_Title");
				Queryviewer1_Showvalues = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Showvalues"));
				Queryviewer1_Showdataas = cgiGet( "QUERYVIEWER1_Showdataas");
				Queryviewer1_Orientation = cgiGet( "QUERYVIEWER1_Orientation");
				Queryviewer1_Includetrend = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Includetrend"));
				Queryviewer1_Trendperiod = cgiGet( "QUERYVIEWER1_Trendperiod");
				Queryviewer1_Includesparkline = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Includesparkline"));
				Queryviewer1_Includemaxandmin = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Includemaxandmin"));
				Queryviewer1_Maptype = cgiGet( "QUERYVIEWER1_Maptype");
				Queryviewer1_Region = cgiGet( "QUERYVIEWER1_Region");
				Queryviewer1_Country = cgiGet( "QUERYVIEWER1_Country");
				Queryviewer1_Continent = cgiGet( "QUERYVIEWER1_Continent");
				Queryviewer1_Charttype = cgiGet( "QUERYVIEWER1_Charttype");
				Queryviewer1_Plotseries = cgiGet( "QUERYVIEWER1_Plotseries");
				Queryviewer1_Xaxislabels = cgiGet( "QUERYVIEWER1_Xaxislabels");
				Queryviewer1_Xaxisintersectionatzero = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Xaxisintersectionatzero"));
				Queryviewer1_Xaxistitle = cgiGet( "QUERYVIEWER1_Xaxistitle");
				Queryviewer1_Yaxistitle = cgiGet( "QUERYVIEWER1_Yaxistitle");
				Queryviewer1_Paging = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Paging"));
				// The page size is parsed with the language's decimal point and thousand
				// separator, rounded at 18 decimal places and cast to int; for example "20"
				// becomes 20.
				Queryviewer1_Pagesize = (int)(Math.Round(context.localUtil.CToN( cgiGet( "QUERYVIEWER1_Pagesize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				Queryviewer1_Showdatalabelsin = cgiGet( "QUERYVIEWER1_Showdatalabelsin");
				Queryviewer1_Totalforrows = cgiGet( "QUERYVIEWER1_Totalforrows");
				Queryviewer1_Totalforcolumns = cgiGet( "QUERYVIEWER1_Totalforcolumns");
				Queryviewer1_Returnsampledata = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Returnsampledata"));
				Queryviewer1_Parentpanel = cgiGet( "QUERYVIEWER1_Parentpanel");
				// GXKey is decrypted again from the session cookie, matching the value PA042
				// derived.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Chooses the source of the preview settings by the method of the current request. A POST
		/// reads a JSON body through S112; any other method builds the settings from the URL
		/// parameters through S122. Language, theme and control properties are then applied from
		/// AV46PreviewData. E11042 returns early whenever returnInSub is true after a subroutine.
		/// </summary>
		protected void E11042( )
		{
			/* Refresh Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV43HttpRequest.Method, "POST") == 0 )
			{
				/* Execute user subroutine: 'DOLOAD' */
				S112 ();
				if (returnInSub) return;
			}
			else
			{
				/* Execute user subroutine: 'DOLOADURL' */
				S122 ();
				if (returnInSub) return;
			}
			// The language is switched only when the preview data carries a non-empty value, so an
			// empty value keeps the context's current language. This happens before WB040 renders,
			// so the page is produced in that language.
			if ( StringUtil.StrCmp(AV46PreviewData.gxTpr_Language, "") != 0 )
			{
				AV44LanguageAux = AV46PreviewData.gxTpr_Language;
				context.SetLanguage( AV44LanguageAux);
			}
			// Selects the theme from the Useunanimo flag: true gives "QueryPreviewUnanimo", false
			// gives "QueryPreview". The theme is applied before the page's stylesheet is added in
			// define_styles.
			AV57StyleName = (AV46PreviewData.gxTpr_Useunanimo ? "QueryPreviewUnanimo" : "QueryPreview");
			context.SetTheme( AV57StyleName);
			/* Execute user subroutine: 'DOREFRESH' */
			S132 ();
			if (returnInSub) return;
			// Sends the filled AV46PreviewData back to the client, matching the vPREVIEWDATA
			// output listed in the REFRESH metadata.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46PreviewData", AV46PreviewData);
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Copies each setting from AV46PreviewData into its Queryviewer1_* field and sends it to
		/// the client control under the property name used in the REFRESH output metadata. Booleans
		/// are sent as BoolToStr text, and PageSize as up to nine digits. ParentPanel is always set
		/// to "QueryPreview", whatever the request carried.
		/// </summary>
		protected void S132( )
		{
			/* 'DOREFRESH' Routine */
			returnInSub = false;
			Queryviewer1_Objectname = AV46PreviewData.gxTpr_Objectname;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "ObjectName", Queryviewer1_Objectname);
			Queryviewer1_Type = AV46PreviewData.gxTpr_Type;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "Type", Queryviewer1_Type);
			Queryviewer1_Charttype = AV46PreviewData.gxTpr_Charttype;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "ChartType", Queryviewer1_Charttype);
			Queryviewer1_Width = AV46PreviewData.gxTpr_Width;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "Width", Queryviewer1_Width);
			Queryviewer1_Height = AV46PreviewData.gxTpr_Height;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "Height", Queryviewer1_Height);
			Queryviewer1_Paging = AV46PreviewData.gxTpr_Paging;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "Paging", StringUtil.BoolToStr( Queryviewer1_Paging));
			Queryviewer1_Pagesize = AV46PreviewData.gxTpr_Pagesize;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "PageSize", StringUtil.LTrimStr( (decimal)(Queryviewer1_Pagesize), 9, 0));
			Queryviewer1_Title = AV46PreviewData.gxTpr_Title;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "Title", Queryviewer1_Title);
			Queryviewer1_Plotseries = AV46PreviewData.gxTpr_Plotseries;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "PlotSeries", Queryviewer1_Plotseries);
			Queryviewer1_Xaxislabels = AV46PreviewData.gxTpr_Xaxislabels;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "XAxisLabels", Queryviewer1_Xaxislabels);
			Queryviewer1_Xaxisintersectionatzero = AV46PreviewData.gxTpr_Xaxisintersectionatzero;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "XAxisIntersectionAtZero", StringUtil.BoolToStr( Queryviewer1_Xaxisintersectionatzero));
			Queryviewer1_Showvalues = AV46PreviewData.gxTpr_Showvalues;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "ShowValues", StringUtil.BoolToStr( Queryviewer1_Showvalues));
			Queryviewer1_Showdatalabelsin = AV46PreviewData.gxTpr_Showdatalabelsin;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "ShowDataLabelsIn", Queryviewer1_Showdatalabelsin);
			Queryviewer1_Totalforrows = AV46PreviewData.gxTpr_Totalforrows;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "TotalForRows", Queryviewer1_Totalforrows);
			Queryviewer1_Totalforcolumns = AV46PreviewData.gxTpr_Totalforcolumns;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "TotalForColumns", Queryviewer1_Totalforcolumns);
			Queryviewer1_Xaxistitle = AV46PreviewData.gxTpr_Xaxistitle;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "XAxisTitle", Queryviewer1_Xaxistitle);
			Queryviewer1_Yaxistitle = AV46PreviewData.gxTpr_Yaxistitle;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "YAxisTitle", Queryviewer1_Yaxistitle);
			Queryviewer1_Showdataas = AV46PreviewData.gxTpr_Showdataas;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "ShowDataAs", Queryviewer1_Showdataas);
			Queryviewer1_Orientation = AV46PreviewData.gxTpr_Orientation;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "Orientation", Queryviewer1_Orientation);
			Queryviewer1_Includetrend = AV46PreviewData.gxTpr_Includetrend;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "IncludeTrend", StringUtil.BoolToStr( Queryviewer1_Includetrend));
			Queryviewer1_Trendperiod = AV46PreviewData.gxTpr_Trendperiod;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "TrendPeriod", Queryviewer1_Trendperiod);
			Queryviewer1_Includesparkline = AV46PreviewData.gxTpr_Includesparkline;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "IncludeSparkline", StringUtil.BoolToStr( Queryviewer1_Includesparkline));
			Queryviewer1_Includemaxandmin = AV46PreviewData.gxTpr_Includemaxandmin;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "IncludeMaxAndMin", StringUtil.BoolToStr( Queryviewer1_Includemaxandmin));
			Queryviewer1_Maptype = AV46PreviewData.gxTpr_Maptype;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "MapType", Queryviewer1_Maptype);
			Queryviewer1_Region = AV46PreviewData.gxTpr_Region;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "Region", Queryviewer1_Region);
			Queryviewer1_Country = AV46PreviewData.gxTpr_Country;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "Country", Queryviewer1_Country);
			Queryviewer1_Continent = AV46PreviewData.gxTpr_Continent;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "Continent", Queryviewer1_Continent);
			Queryviewer1_Returnsampledata = AV46PreviewData.gxTpr_Returnsampledata;
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "ReturnSampleData", StringUtil.BoolToStr( Queryviewer1_Returnsampledata));
			Queryviewer1_Parentpanel = "QueryPreview";
			ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "ParentPanel", Queryviewer1_Parentpanel);
		}

		/// <summary>
		/// Loads the whole preview data object from the JSON text that GetValue returns for the
		/// "POSTDATA" key of the request.
		/// </summary>
		protected void S112( )
		{
			/* 'DOLOAD' Routine */
			returnInSub = false;
			AV46PreviewData.FromJSonString( AV43HttpRequest.GetValue("POSTDATA"), null);
		}

		/// <summary>
		/// Builds the preview data from the 29 parameter fields, one setter per field. This is how
		/// URL parameters and execute arguments reach the control.
		/// </summary>
		protected void S122( )
		{
			/* 'DOLOADURL' Routine */
			returnInSub = false;
			AV46PreviewData.gxTpr_Objectname = AV45ObjectName;
			AV46PreviewData.gxTpr_Type = AV14Type;
			AV46PreviewData.gxTpr_Charttype = AV5ChartType;
			AV46PreviewData.gxTpr_Width = AV16Width;
			AV46PreviewData.gxTpr_Height = AV10Height;
			AV46PreviewData.gxTpr_Paging = AV12Paging;
			AV46PreviewData.gxTpr_Pagesize = AV11PageSize;
			AV46PreviewData.gxTpr_Showdatalabelsin = AV32ShowDataLabelsIn;
			AV46PreviewData.gxTpr_Totalforrows = AV54TotalForRows;
			AV46PreviewData.gxTpr_Totalforcolumns = AV55TotalForColumns;
			AV46PreviewData.gxTpr_Title = AV47Title;
			AV46PreviewData.gxTpr_Plotseries = AV35PlotSeries;
			AV46PreviewData.gxTpr_Xaxislabels = AV31XAxisLabels;
			AV46PreviewData.gxTpr_Xaxisintersectionatzero = AV36XAxisIntersectionAtZero;
			AV46PreviewData.gxTpr_Showvalues = AV30ShowValues;
			AV46PreviewData.gxTpr_Xaxistitle = AV33XAxisTitle;
			AV46PreviewData.gxTpr_Yaxistitle = AV34YAxisTitle;
			AV46PreviewData.gxTpr_Showdataas = AV38ShowDataAs;
			AV46PreviewData.gxTpr_Orientation = AV42Orientation;
			AV46PreviewData.gxTpr_Includetrend = AV37IncludeTrend;
			AV46PreviewData.gxTpr_Trendperiod = AV39TrendPeriod;
			AV46PreviewData.gxTpr_Includesparkline = AV41IncludeSparkline;
			AV46PreviewData.gxTpr_Includemaxandmin = AV40IncludeMaxAndMin;
			AV46PreviewData.gxTpr_Maptype = AV50MapType;
			AV46PreviewData.gxTpr_Region = AV51Region;
			AV46PreviewData.gxTpr_Country = AV52Country;
			AV46PreviewData.gxTpr_Continent = AV53Continent;
			AV46PreviewData.gxTpr_Language = AV29Language;
			AV46PreviewData.gxTpr_Returnsampledata = AV56ReturnSampleData;
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// The Load event only resets returnInSub.
		/// </summary>
		protected void E12042( )
		{
			/* Load Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Sets the parameters by position when the page is driven from another object: element i
		/// of obj maps to the i-th parameter in execute order. String and bool elements are cast
		/// directly, so an element of another type throws InvalidCastException. PageSize goes
		/// through Convert.ToInt16, which accepts other numeric types but throws OverflowException
		/// outside -32768 to 32767.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV45ObjectName = (string)getParm(obj,0);
			AssignAttri("", false, "AV45ObjectName", AV45ObjectName);
			GxWebStd.gx_hidden_field( context, "gxhash_vOBJECTNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV45ObjectName, "")), context));
			AV14Type = (string)getParm(obj,1);
			AssignAttri("", false, "AV14Type", AV14Type);
			GxWebStd.gx_hidden_field( context, "gxhash_vTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14Type, "")), context));
			AV5ChartType = (string)getParm(obj,2);
			AssignAttri("", false, "AV5ChartType", AV5ChartType);
			GxWebStd.gx_hidden_field( context, "gxhash_vCHARTTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5ChartType, "")), context));
			AV16Width = (string)getParm(obj,3);
			AssignAttri("", false, "AV16Width", AV16Width);
			GxWebStd.gx_hidden_field( context, "gxhash_vWIDTH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16Width, "")), context));
			AV10Height = (string)getParm(obj,4);
			AssignAttri("", false, "AV10Height", AV10Height);
			GxWebStd.gx_hidden_field( context, "gxhash_vHEIGHT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10Height, "")), context));
			AV12Paging = (bool)getParm(obj,5);
			AssignAttri("", false, "AV12Paging", AV12Paging);
			GxWebStd.gx_hidden_field( context, "gxhash_vPAGING", GetSecureSignedToken( "", AV12Paging, context));
			AV11PageSize = Convert.ToInt16(getParm(obj,6));
			AssignAttri("", false, "AV11PageSize", StringUtil.LTrimStr( (decimal)(AV11PageSize), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vPAGESIZE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11PageSize), "ZZZ9"), context));
			AV32ShowDataLabelsIn = (string)getParm(obj,7);
			AssignAttri("", false, "AV32ShowDataLabelsIn", AV32ShowDataLabelsIn);
			GxWebStd.gx_hidden_field( context, "gxhash_vSHOWDATALABELSIN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV32ShowDataLabelsIn, "")), context));
			AV54TotalForRows = (string)getParm(obj,8);
			AssignAttri("", false, "AV54TotalForRows", AV54TotalForRows);
			GxWebStd.gx_hidden_field( context, "gxhash_vTOTALFORROWS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV54TotalForRows, "")), context));
			AV55TotalForColumns = (string)getParm(obj,9);
			AssignAttri("", false, "AV55TotalForColumns", AV55TotalForColumns);
			GxWebStd.gx_hidden_field( context, "gxhash_vTOTALFORCOLUMNS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV55TotalForColumns, "")), context));
			AV47Title = (string)getParm(obj,10);
			AssignAttri("", false, "AV47Title", AV47Title);
			GxWebStd.gx_hidden_field( context, "gxhash_vTITLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV47Title, "")), context));
			AV35PlotSeries = (string)getParm(obj,11);
			AssignAttri("", false, "AV35PlotSeries", AV35PlotSeries);
			GxWebStd.gx_hidden_field( context, "gxhash_vPLOTSERIES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35PlotSeries, "")), context));
			AV31XAxisLabels = (string)getParm(obj,12);
			AssignAttri("", false, "AV31XAxisLabels", AV31XAxisLabels);
			GxWebStd.gx_hidden_field( context, "gxhash_vXAXISLABELS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31XAxisLabels, "")), context));
			AV36XAxisIntersectionAtZero = (bool)getParm(obj,13);
			AssignAttri("", false, "AV36XAxisIntersectionAtZero", AV36XAxisIntersectionAtZero);
			GxWebStd.gx_hidden_field( context, "gxhash_vXAXISINTERSECTIONATZERO", GetSecureSignedToken( "", AV36XAxisIntersectionAtZero, context));
			AV30ShowValues = (bool)getParm(obj,14);
			AssignAttri("", false, "AV30ShowValues", AV30ShowValues);
			GxWebStd.gx_hidden_field( context, "gxhash_vSHOWVALUES", GetSecureSignedToken( "", AV30ShowValues, context));
			AV33XAxisTitle = (string)getParm(obj,15);
			AssignAttri("", false, "AV33XAxisTitle", AV33XAxisTitle);
			GxWebStd.gx_hidden_field( context, "gxhash_vXAXISTITLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33XAxisTitle, "")), context));
			AV34YAxisTitle = (string)getParm(obj,16);
			AssignAttri("", false, "AV34YAxisTitle", AV34YAxisTitle);
			GxWebStd.gx_hidden_field( context, "gxhash_vYAXISTITLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34YAxisTitle, "")), context));
			AV38ShowDataAs = (string)getParm(obj,17);
			AssignAttri("", false, "AV38ShowDataAs", AV38ShowDataAs);
			GxWebStd.gx_hidden_field( context, "gxhash_vSHOWDATAAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV38ShowDataAs, "")), context));
			AV42Orientation = (string)getParm(obj,18);
			AssignAttri("", false, "AV42Orientation", AV42Orientation);
			GxWebStd.gx_hidden_field( context, "gxhash_vORIENTATION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV42Orientation, "")), context));
			AV37IncludeTrend = (bool)getParm(obj,19);
			AssignAttri("", false, "AV37IncludeTrend", AV37IncludeTrend);
			GxWebStd.gx_hidden_field( context, "gxhash_vINCLUDETREND", GetSecureSignedToken( "", AV37IncludeTrend, context));
			AV39TrendPeriod = (string)getParm(obj,20);
			AssignAttri("", false, "AV39TrendPeriod", AV39TrendPeriod);
			GxWebStd.gx_hidden_field( context, "gxhash_vTRENDPERIOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV39TrendPeriod, "")), context));
			AV41IncludeSparkline = (bool)getParm(obj,21);
			AssignAttri("", false, "AV41IncludeSparkline", AV41IncludeSparkline);
			GxWebStd.gx_hidden_field( context, "gxhash_vINCLUDESPARKLINE", GetSecureSignedToken( "", AV41IncludeSparkline, context));
			AV40IncludeMaxAndMin = (bool)getParm(obj,22);
			AssignAttri("", false, "AV40IncludeMaxAndMin", AV40IncludeMaxAndMin);
			GxWebStd.gx_hidden_field( context, "gxhash_vINCLUDEMAXANDMIN", GetSecureSignedToken( "", AV40IncludeMaxAndMin, context));
			AV50MapType = (string)getParm(obj,23);
			AssignAttri("", false, "AV50MapType", AV50MapType);
			GxWebStd.gx_hidden_field( context, "gxhash_vMAPTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV50MapType, "")), context));
			AV51Region = (string)getParm(obj,24);
			AssignAttri("", false, "AV51Region", AV51Region);
			GxWebStd.gx_hidden_field( context, "gxhash_vREGION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51Region, "")), context));
			AV52Country = (string)getParm(obj,25);
			AssignAttri("", false, "AV52Country", AV52Country);
			GxWebStd.gx_hidden_field( context, "gxhash_vCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV52Country, "")), context));
			AV53Continent = (string)getParm(obj,26);
			AssignAttri("", false, "AV53Continent", AV53Continent);
			GxWebStd.gx_hidden_field( context, "gxhash_vCONTINENT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV53Continent, "")), context));
			AV29Language = (string)getParm(obj,27);
			AssignAttri("", false, "AV29Language", AV29Language);
			GxWebStd.gx_hidden_field( context, "gxhash_vLANGUAGE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29Language, "")), context));
			AV56ReturnSampleData = (bool)getParm(obj,28);
			AssignAttri("", false, "AV56ReturnSampleData", AV56ReturnSampleData);
			GxWebStd.gx_hidden_field( context, "gxhash_vRETURNSAMPLEDATA", GetSecureSignedToken( "", AV56ReturnSampleData, context));
		}

		/// <summary>
		/// Renders the page wrapped inside another response. A separate message list is swapped in
		/// and the caller's list is restored afterwards. nGXWrapped is 1, so no form tags or page
		/// scripts are written, and sDynURL becomes the BASE href. The rendered markup goes out
		/// through the context, and the return value is always an empty string.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA042( ) ;
			WS042( ) ;
			WE042( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the current theme's stylesheet, then every script in Form.Jscriptsrc. That
		/// collection is indexed from 1 to Count inclusive. Output is forced on for SPA requests
		/// during the loop and turned off again only if it was off before.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025536502552", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		/// <summary>
		/// Adds the page scripts only in a standalone page. The message file name uses the
		/// lowercased language code, so code "ENG" loads "messages.eng.js".
		/// </summary>
		protected void include_jscripts( )
		{
			if ( nGXWrapped != 1 )
			{
				context.AddJavascriptSource("messages."+StringUtil.Lower( context.GetLanguageProperty( "code"))+".js", "?"+GetCacheInvalidationToken( ), false, true);
				context.AddJavascriptSource("querypreview.js", "?2025536502552", false, true);
				context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "", false, true);
				context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "", false, true);
			}
		}

		protected void init_web_controls( )
		{
		}

		protected void init_default_properties( )
		{
			Queryviewer1_Internalname = "QUERYVIEWER1";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Sets the control's defaults, and S132 replaces them with the request's settings on
		/// refresh. Convert.ToBoolean(-1) is true and Convert.ToBoolean(0) is false, so paging and
		/// show values start on with a page size of 20, while trend, sparkline, max/min, axis
		/// intersection and remember layout start off.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("QueryPreview", true);
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties( ) ;
			Queryviewer1_Totalforcolumns = "Yes";
			Queryviewer1_Totalforrows = "Yes";
			Queryviewer1_Showdatalabelsin = "Columns";
			Queryviewer1_Pagesize = 20;
			Queryviewer1_Paging = Convert.ToBoolean(-1);
			Queryviewer1_Yaxistitle = "";
			Queryviewer1_Xaxistitle = "";
			Queryviewer1_Xaxisintersectionatzero = Convert.ToBoolean(0);
			Queryviewer1_Xaxislabels = "Horizontally";
			Queryviewer1_Plotseries = "InTheSameChart";
			Queryviewer1_Charttype = "Column";
			Queryviewer1_Country = "";
			Queryviewer1_Region = "Country";
			Queryviewer1_Maptype = "Choropleth";
			Queryviewer1_Includemaxandmin = Convert.ToBoolean(0);
			Queryviewer1_Includesparkline = Convert.ToBoolean(0);
			Queryviewer1_Includetrend = Convert.ToBoolean(0);
			Queryviewer1_Orientation = "Horizontal";
			Queryviewer1_Showdataas = "Values";
			Queryviewer1_Showvalues = Convert.ToBoolean(-1);
			Queryviewer1_Title = "";
			Queryviewer1_Type = "Default";
			Queryviewer1_Rememberlayout = Convert.ToBoolean(0);
			Queryviewer1_Height = "100%";
			Queryviewer1_Width = "100%";
			Queryviewer1_Objectname = "";
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		/// <summary>
		/// Registers the REFRESH event metadata in two parts. The inputs list every parameter with
		/// hsh true, matching the gxhash_v* fields. The outputs list the preview data and each
		/// control property that S132 sends. Adding a setting means updating this metadata, S132,
		/// SendCloseFormHiddens and STRUP040 together.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("REFRESH","""{"handler":"Refresh","iparms":[{"av":"AV46PreviewData","fld":"vPREVIEWDATA","hsh":true,"type":""},{"av":"AV45ObjectName","fld":"vOBJECTNAME","hsh":true,"type":"char"},{"av":"AV14Type","fld":"vTYPE","hsh":true,"type":"char"},{"av":"AV5ChartType","fld":"vCHARTTYPE","hsh":true,"type":"char"},{"av":"AV16Width","fld":"vWIDTH","hsh":true,"type":"char"},{"av":"AV10Height","fld":"vHEIGHT","hsh":true,"type":"char"},{"av":"AV12Paging","fld":"vPAGING","hsh":true,"type":"boolean"},{"av":"AV11PageSize","fld":"vPAGESIZE","pic":"ZZZ9","hsh":true,"type":"int"},{"av":"AV32ShowDataLabelsIn","fld":"vSHOWDATALABELSIN","hsh":true,"type":"char"},{"av":"AV54TotalForRows","fld":"vTOTALFORROWS","hsh":true,"type":"char"},{"av":"AV55TotalForColumns","fld":"vTOTALFORCOLUMNS","hsh":true,"type":"char"},{"av":"AV47Title","fld":"vTITLE","hsh":true,"type":"char"},{"av":"AV35PlotSeries","fld":"vPLOTSERIES","hsh":true,"type":"char"},{"av":"AV31XAxisLabels","fld":"vXAXISLABELS","hsh":true,"type":"char"},{"av":"AV36XAxisIntersectionAtZero","fld":"vXAXISINTERSECTIONATZERO","hsh":true,"type":"boolean"},{"av":"AV30ShowValues","fld":"vSHOWVALUES","hsh":true,"type":"boolean"},{"av":"AV33XAxisTitle","fld":"vXAXISTITLE","hsh":true,"type":"char"},{"av":"AV34YAxisTitle","fld":"vYAXISTITLE","hsh":true,"type":"char"},{"av":"AV38ShowDataAs","fld":"vSHOWDATAAS","hsh":true,"type":"char"},{"av":"AV42Orientation","fld":"vORIENTATION","hsh":true,"type":"char"},{"av":"AV37IncludeTrend","fld":"vINCLUDETREND","hsh":true,"type":"boolean"},{"av":"AV39TrendPeriod","fld":"vTRENDPERIOD","hsh":true,"type":"char"},{"av":"AV41IncludeSparkline","fld":"vINCLUDESPARKLINE","hsh":true,"type":"boolean"},{"av":"AV40IncludeMaxAndMin","fld":"vINCLUDEMAXANDMIN","hsh":true,"type":"boolean"},{"av":"AV50MapType","fld":"vMAPTYPE","hsh":true,"type":"char"},{"av":"AV51Region","fld":"vREGION","hsh":true,"type":"char"},{"av":"AV52Country","fld":"vCOUNTRY","hsh":true,"type":"char"},{"av":"AV53Continent","fld":"vCONTINENT","hsh":true,"type":"char"},{"av":"AV29Language","fld":"vLANGUAGE","hsh":true,"type":"char"},{"av":"AV56ReturnSampleData","fld":"vRETURNSAMPLEDATA","hsh":true,"type":"boolean"}]""");
			setEventMetadata("REFRESH",""","oparms":[{"av":"AV46PreviewData","fld":"vPREVIEWDATA","hsh":true,"type":""},{"av":"Queryviewer1_Objectname","ctrl":"QUERYVIEWER1","prop":"ObjectName"},{"av":"Queryviewer1_Type","ctrl":"QUERYVIEWER1","prop":"Type"},{"av":"Queryviewer1_Charttype","ctrl":"QUERYVIEWER1","prop":"ChartType"},{"av":"Queryviewer1_Width","ctrl":"QUERYVIEWER1","prop":"Width"},{"av":"Queryviewer1_Height","ctrl":"QUERYVIEWER1","prop":"Height"},{"av":"Queryviewer1_Paging","ctrl":"QUERYVIEWER1","prop":"Paging"},{"av":"Queryviewer1_Pagesize","ctrl":"QUERYVIEWER1","prop":"PageSize"},{"av":"Queryviewer1_Title","ctrl":"QUERYVIEWER1","prop":"Title"},{"av":"Queryviewer1_Plotseries","ctrl":"QUERYVIEWER1","prop":"PlotSeries"},{"av":"Queryviewer1_Xaxislabels","ctrl":"QUERYVIEWER1","prop":"XAxisLabels"},{"av":"Queryviewer1_Xaxisintersectionatzero","ctrl":"QUERYVIEWER1","prop":"XAxisIntersectionAtZero"},{"av":"Queryviewer1_Showvalues","ctrl":"QUERYVIEWER1","prop":"ShowValues"},{"av":"Queryviewer1_Showdatalabelsin","ctrl":"QUERYVIEWER1","prop":"ShowDataLabelsIn"},{"av":"Queryviewer1_Totalforrows","ctrl":"QUERYVIEWER1","prop":"TotalForRows"},{"av":"Queryviewer1_Totalforcolumns","ctrl":"QUERYVIEWER1","prop":"TotalForColumns"},{"av":"Queryviewer1_Xaxistitle","ctrl":"QUERYVIEWER1","prop":"XAxisTitle"},{"av":"Queryviewer1_Yaxistitle","ctrl":"QUERYVIEWER1","prop":"YAxisTitle"},{"av":"Queryviewer1_Showdataas","ctrl":"QUERYVIEWER1","prop":"ShowDataAs"},{"av":"Queryviewer1_Orientation","ctrl":"QUERYVIEWER1","prop":"Orientation"},{"av":"Queryviewer1_Includetrend","ctrl":"QUERYVIEWER1","prop":"IncludeTrend"},{"av":"Queryviewer1_Trendperiod","ctrl":"QUERYVIEWER1","prop":"TrendPeriod"},{"av":"Queryviewer1_Includesparkline","ctrl":"QUERYVIEWER1","prop":"IncludeSparkline"},{"av":"Queryviewer1_Includemaxandmin","ctrl":"QUERYVIEWER1","prop":"IncludeMaxAndMin"},{"av":"Queryviewer1_Maptype","ctrl":"QUERYVIEWER1","prop":"MapType"},{"av":"Queryviewer1_Region","ctrl":"QUERYVIEWER1","prop":"Region"},{"av":"Queryviewer1_Country","ctrl":"QUERYVIEWER1","prop":"Country"},{"av":"Queryviewer1_Continent","ctrl":"QUERYVIEWER1","prop":"Continent"},{"av":"Queryviewer1_Returnsampledata","ctrl":"QUERYVIEWER1","prop":"ReturnSampleData"},{"av":"Queryviewer1_Parentpanel","ctrl":"QUERYVIEWER1","prop":"ParentPanel"}]}""");
		}

		/// <summary>
		/// Closes this handler's cursors every time. Connections are closed only when IsMain is
		/// true, that is, for the instance created by the parameterless constructor.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Gives every string an empty value and creates fresh objects before any step reads them;
		/// webExecute and setparameters both call this first. AV43HttpRequest is bound to the
		/// current context, so E11042 sees the method of the current request.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV45ObjectName = "";
			wcpOAV14Type = "";
			wcpOAV5ChartType = "";
			wcpOAV16Width = "";
			wcpOAV10Height = "";
			wcpOAV32ShowDataLabelsIn = "";
			wcpOAV54TotalForRows = "";
			wcpOAV55TotalForColumns = "";
			wcpOAV47Title = "";
			wcpOAV35PlotSeries = "";
			wcpOAV31XAxisLabels = "";
			wcpOAV33XAxisTitle = "";
			wcpOAV34YAxisTitle = "";
			wcpOAV38ShowDataAs = "";
			wcpOAV42Orientation = "";
			wcpOAV39TrendPeriod = "";
			wcpOAV50MapType = "";
			wcpOAV51Region = "";
			wcpOAV52Country = "";
			wcpOAV53Continent = "";
			wcpOAV29Language = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			AV46PreviewData = new SdtPreviewData(context);
			GXKey = "";
			// The Elements and Parameters collections start empty. On a POST, STRUP040 fills them
			// from hidden fields, and WB040 passes them to the control.
			AV48Elements = new GXBaseCollection<SdtQueryViewerElements_Element>( context, "Element", "GeneXus.Reporting");
			AV20Parameters = new GXBaseCollection<SdtQueryViewerParameters_Parameter>( context, "Parameter", "GeneXus.Reporting");
			Queryviewer1_Trendperiod = "";
			Queryviewer1_Continent = "";
			Queryviewer1_Parentpanel = "";
			GX_FocusControl = "";
			sPrefix = "";
			ucQueryviewer1 = new GXUserControl();
			Form = new GXWebForm();
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV43HttpRequest = new GxHttpRequest( context);
			AV44LanguageAux = "";
			AV57StyleName = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
		}

		/// <summary>
		/// Parameter page size kept as a short, limited to four digits by the "ZZZ9" picture. The
		/// control's own page size below is an int.
		/// </summary>
		private short AV11PageSize ;
		private short wcpOAV11PageSize ;
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// 1 when rendering wrapped through getresponse. It suppresses the form tags, page scripts
		/// and transparent body.
		/// </summary>
		private short nGXWrapped ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Becomes 1 after PA042's first run, so the cookie and key setup happens once per
		/// instance.
		/// </summary>
		private short nDonePA ;
		private short gxcookieaux ;
		private int Queryviewer1_Pagesize ;
		private int idxLst ;
		private string AV45ObjectName ;
		private string AV14Type ;
		private string AV5ChartType ;
		private string AV16Width ;
		private string AV10Height ;
		private string AV32ShowDataLabelsIn ;
		private string AV54TotalForRows ;
		private string AV55TotalForColumns ;
		private string AV47Title ;
		private string AV35PlotSeries ;
		private string AV31XAxisLabels ;
		private string AV33XAxisTitle ;
		private string AV34YAxisTitle ;
		private string AV38ShowDataAs ;
		private string AV42Orientation ;
		private string AV39TrendPeriod ;
		private string AV50MapType ;
		private string AV51Region ;
		private string AV52Country ;
		private string AV53Continent ;
		private string AV29Language ;
		private string wcpOAV45ObjectName ;
		private string wcpOAV14Type ;
		private string wcpOAV5ChartType ;
		private string wcpOAV16Width ;
		private string wcpOAV10Height ;
		private string wcpOAV32ShowDataLabelsIn ;
		private string wcpOAV54TotalForRows ;
		private string wcpOAV55TotalForColumns ;
		private string wcpOAV47Title ;
		private string wcpOAV35PlotSeries ;
		private string wcpOAV31XAxisLabels ;
		private string wcpOAV33XAxisTitle ;
		private string wcpOAV34YAxisTitle ;
		private string wcpOAV38ShowDataAs ;
		private string wcpOAV42Orientation ;
		private string wcpOAV39TrendPeriod ;
		private string wcpOAV50MapType ;
		private string wcpOAV51Region ;
		private string wcpOAV52Country ;
		private string wcpOAV53Continent ;
		private string wcpOAV29Language ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// Key decrypted from the GX_SESSION_ID cookie with the server key. It is set in PA042,
		/// STRUP040 and send_integrity_footer_hashes.
		/// </summary>
		private string GXKey ;
		private string Queryviewer1_Objectname ;
		private string Queryviewer1_Width ;
		private string Queryviewer1_Height ;
		private string Queryviewer1_Type ;
		private string Queryviewer1_Title ;
		private string Queryviewer1_Showdataas ;
		private string Queryviewer1_Orientation ;
		private string Queryviewer1_Trendperiod ;
		private string Queryviewer1_Maptype ;
		private string Queryviewer1_Region ;
		private string Queryviewer1_Country ;
		private string Queryviewer1_Continent ;
		private string Queryviewer1_Charttype ;
		private string Queryviewer1_Plotseries ;
		private string Queryviewer1_Xaxislabels ;
		private string Queryviewer1_Xaxistitle ;
		private string Queryviewer1_Yaxistitle ;
		private string Queryviewer1_Showdatalabelsin ;
		private string Queryviewer1_Totalforrows ;
		private string Queryviewer1_Totalforcolumns ;
		private string Queryviewer1_Parentpanel ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string Queryviewer1_Internalname ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string AV44LanguageAux ;
		private string AV57StyleName ;
		private bool AV12Paging ;
		private bool AV36XAxisIntersectionAtZero ;
		private bool AV30ShowValues ;
		private bool AV37IncludeTrend ;
		private bool AV41IncludeSparkline ;
		private bool AV40IncludeMaxAndMin ;
		private bool AV56ReturnSampleData ;
		private bool wcpOAV12Paging ;
		private bool wcpOAV36XAxisIntersectionAtZero ;
		private bool wcpOAV30ShowValues ;
		private bool wcpOAV37IncludeTrend ;
		private bool wcpOAV41IncludeSparkline ;
		private bool wcpOAV40IncludeMaxAndMin ;
		private bool wcpOAV56ReturnSampleData ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool Queryviewer1_Rememberlayout ;
		private bool Queryviewer1_Showvalues ;
		private bool Queryviewer1_Includetrend ;
		private bool Queryviewer1_Includesparkline ;
		private bool Queryviewer1_Includemaxandmin ;
		private bool Queryviewer1_Xaxisintersectionatzero ;
		private bool Queryviewer1_Paging ;
		private bool Queryviewer1_Returnsampledata ;
		/// <summary>
		/// Set once WB040 has run, so the body is rendered at most once. START042 clears it at the
		/// start of each request.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		/// <summary>
		/// Cleared at the start of each subroutine. E11042 stops if it is true after S112, S122 or
		/// S132 returns.
		/// </summary>
		private bool returnInSub ;
		private GXUserControl ucQueryviewer1 ;
		private GXWebForm Form ;
		private GxHttpRequest AV43HttpRequest ;
		private IGxDataStore dsPostgreSQL ;
		private IGxDataStore dsMySQL ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Central settings object for one request. It is filled by S112 or S122, read by E11042
		/// and S132, and sent to the client with its integrity token.
		/// </summary>
		private SdtPreviewData AV46PreviewData ;
		private GXBaseCollection<SdtQueryViewerElements_Element> AV48Elements ;
		private GXBaseCollection<SdtQueryViewerParameters_Parameter> AV20Parameters ;
		/// <summary>
		/// Holds the caller's message list while getresponse swaps in LclMsgLst, so the caller's
		/// messages are restored afterwards.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
	}

}
