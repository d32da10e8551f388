/*
 * Renders a "Properties Window" web component that is driven by a GXquery context object, either
 * as a top-level page or embedded under a prefix. Construction binds a context and looks up each
 * named data store. execute stores the context and enters webExecute, which initializes once, lets
 * INITWEB read and route the first request parameter (dyncall, dyncomponent, gxajaxEvt or plain),
 * then runs the page stages and answers Ajax requests with JSON or a redirect. State is shared
 * through fields: sPrefix decides whether full page markup and theme are produced, GxWebError
 * gates rendering after a failed call check, and nDynComponent decides whether a non-Ajax run is
 * allowed to finish.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using System.Drawing.Imaging;
using System.Net;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
	public partial class propertieswindow : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone constructor: builds its own context, so this instance is the main one rather
		/// than an embedded component.
		/// </summary>
		public propertieswindow()
		{
			context = new GeneXus.Application.GxContext();
			// Data stores are loaded into the new context before the by-name lookups below, which
			// read from that same context.
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			// Marks the instance as the top-level object; the context-taking constructor sets this
			// to false.
			IsMain = true;
			// The default theme is applied only while no component prefix is set, the same test
			// INITWEB repeats on every request.
			if (StringUtil.Len(sPrefix) == 0)
			{
				context.SetDefaultTheme("GXquery");
			}
		}

		/// <summary>
		/// Embedding constructor: reuses the caller's context and does not call LoadDataStores, so
		/// the lookups read whatever stores that context already holds.
		/// </summary>
		public propertieswindow( GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Entry point for callers: the context argument must be stored before executePrivate,
		/// because rendering reads AV102GXqueryContext.
		/// </summary>
		public void execute( SdtGXqueryContext aP0_GXqueryContext )
		{
			this.AV102GXqueryContext = aP0_GXqueryContext;
			executePrivate();
		}

		void executePrivate( )
		{
			// Clears the static flag before every run so webExecute always executes in dynamic
			// mode.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// An empty prefix means a top-level page (theme, title, body and form tags are written); a
		/// non-empty prefix limits output to the component's own content.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// Runs only once per instance, from webExecute while initialized is zero, creating the
		/// checkbox control before initialize uses it.
		/// </summary>
		protected override void createObjects( )
		{
			chkavHasnewquerypermission = new GeneXus.WebControls.GXCheckbox();
		}

		/// <summary>
		/// Routes the request by its first parameter, but only for a top-level instance that has
		/// not yet read parameters (nGotPars is zero); embedded instances skip routing entirely.
		/// </summary>
		protected void INITWEB( )
		{
			if (StringUtil.Len(sPrefix) == 0)
			{
				context.SetDefaultTheme("GXquery");
			}
			initialize_properties( ) ;
			if (StringUtil.Len(sPrefix) == 0)
			{
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					// The raw first parameter is kept in the backup before decryption, so a plain
					// request can restore it unchanged.
					gxfirstwebparm = GetNextPar( );
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					// dyncall: switches to Ajax call mode and dispatches the next parameter;
					// webExecute then skips rendering because isAjaxCallMode is true.
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							// Setting GxWebError to 1 makes webExecute skip every rendering step;
							// only cleanup still runs.
							GxWebError = 1;
							return  ;
						}
						dyncall( GetNextPar( ));
						return  ;
					}
					// dyncomponent: the next three parameters are read in fixed order (component
					// prefix, subfile prefix, serialized context), so reordering these GetNextPar
					// calls would misassign them.
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Marks the run as a dynamic component load, which is what keeps
						// webExecute from throwing after WS0A2.
						nDynComponent = 1;
						sCompPrefix = GetNextPar( );
						sSFPrefix = GetNextPar( );
						// Fills AV102GXqueryContext from the hidden SDT in the request, taking the
						// place of the argument execute would otherwise supply.
						ajax_req_read_hidden_sdt(GetNextPar( ), AV102GXqueryContext);
						setjustcreated();
						// The component is prepared, started and drawn in this order, with drawing
						// wrapped between the start and end component markers of the Ajax
						// response.
						componentprepare(new Object[]{(string)sCompPrefix,(string)sSFPrefix,(SdtGXqueryContext)AV102GXqueryContext});
						componentstart();
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
						return  ;
					}
					// gxajaxEvt: an event post; after validation the first parameter is replaced
					// by the next one, which names the event.
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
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
						// Any other value is a plain request: it is validated without the Ajax
						// flag and the undecrypted original parameter is restored.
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
		/// Integrated security is on at the low level, so requests for this component go through
		/// the base class's security check.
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

		/// <summary>
		/// Request pipeline: one-time setup, parameter routing, page stages, then the Ajax
		/// response; cleanup runs on every path that does not throw.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			// Skipped when INITWEB entered Ajax call mode (the dyncall branch), which has already
			// produced its output.
			if ( ! isAjaxCallMode( ) )
			{
				PA0A2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					// The request date and program name are set and the error code cleared before
					// WS0A2, so that stage sees fresh values on each request.
					Gx_date = DateTimeUtil.Today( context) ;
					AV147Pgmname = "PropertiesWindow";
					context.Gx_err = 0;
					WS0A2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						// A non-Ajax run that did not come through the dyncomponent branch is
						// refused, so this component cannot be opened as a standalone page.
						if (nDynComponent == 0)
						{
							throw new System.Net.WebException("WebComponent is not allowed to run");
						}
					}
				}
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					// With no redirect location set, the Ajax answer is the JSON response;
					// otherwise headers are written and the client is redirected, followed by any
					// queued Ajax commands.
					if (string.IsNullOrEmpty(StringUtil.RTrim(context.wjLoc)))
					{
						context.GX_webresponse.AddString(context.getJSONResponse( ));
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
			cleanup();
		}

		/// <summary>
		/// Writes the HTML header block from the form's Meta and Metaequiv collections.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// Opens the page: title, optional BASE tag and styles only for a top-level instance, then
		/// script includes, then the body and MAINFORM tags, again only when there is no prefix.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if (StringUtil.Len(sPrefix) == 0)
			{
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( context.GetMessage( "Properties Window", "")) ;
				context.WriteHtmlTextNl( "</title>") ;
				// A BASE tag is written only when sDynURL is non-empty, so relative links resolve
				// against it.
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
				}
				define_styles( ) ;
			}
			// Smart devices get the SD script set instead of gxgral.js and gxcfg.js; both sets
			// load gxtimezone.js.
			if ( ! context.isSmartDevice( ) )
			{
				// Each script URL gets a query string built from GetBuildNumber, so a new build
				// produces new URLs.
				context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxcfg.js", "?201492619301229");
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
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			// Command dispatcher, GXUI and custom property editor scripts are added for both
			// device types.
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("CustomPropertyEditors/TypesCombo.js", "");
			context.AddJavascriptSource("CustomPropertyEditors/CustomPropertyEditorsRender.js", "");
			if (StringUtil.Len(sPrefix) == 0)
			{
				context.CloseHtmlHeader();
				// Keyboard events on the body are forwarded to gx.evt handlers through
				// FormProcess, which is concatenated into the body tag below.
				FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
				context.WriteHtmlText( "<body") ;
				// The body starts fully transparent through its inline opacity style.
				context.WriteHtmlText( " class=\"Form\" "+" style=\"-moz-opacity:0;opacity:0;") ;
				context.WriteHtmlText( "\""+FormProcess+">") ;
				context.skipLines(1);
				// The form posts back to propertieswindow.aspx; validation runs inside try/catch,
				// so a script error returns true and lets the submission go ahead.
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("propertieswindow.aspx") +"\">") ;
				// These hidden fields start empty and are posted with the form under the event
				// name, grid id and row id keys.
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			}
		}

		/// <summary>
		/// Zero means request parameters have not been read yet; INITWEB routes the request only in
		/// that state.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Non-zero after a failed Ajax call check; webExecute renders nothing while it is set.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Set to 1 by the dyncomponent branch; if it is still zero after WS0A2 in a non-Ajax run,
		/// webExecute throws.
		/// </summary>
		private short nDynComponent ;
		/// <summary>
		/// Zero until setup has run; webExecute calls createObjects and initialize only in that
		/// state.
		/// </summary>
		private short initialized ;
		private short AV99DataStoreNumber ;
		private short wbEnd ;
		private short wbStart ;
		private short nDraw ;
		private short nDoneStart ;
		private short nDonePA ;
		private short gxcookieaux ;
		private short nGXWrapped ;
		private int AV203GXV55 ;
		private int AV202GXV54 ;
		private int AV201GXV53 ;
		private int AV198GXV50 ;
		private int AV189GXV41 ;
		private int AV191GXV43 ;
		private int AV190GXV42 ;
		private int AV193GXV45 ;
		private int AV192GXV44 ;
		private int AV197GXV49 ;
		private int AV210GXV61 ;
		private int AV209GXV60 ;
		private int AV158GXV11 ;
		private int AV156GXV9 ;
		private int AV157GXV10 ;
		private int AV196GXV48 ;
		private int AV195GXV47 ;
		private int AV194GXV46 ;
		private int AV188GXV40 ;
		private int AV187GXV39 ;
		private int AV186GXV38 ;
		private int AV185GXV37 ;
		private int AV199GXV51 ;
		private int AV183GXV36 ;
		private int AV200GXV52 ;
		private int AV206GXV57 ;
		private int AV205GXV56 ;
		private int AV155GXV8 ;
		private int AV182GXV35 ;
		private int AV180GXV33 ;
		private int AV179GXV32 ;
		private int AV178GXV31 ;
		private int AV177GXV30 ;
		private int AV176GXV29 ;
		private int AV181GXV34 ;
		private int AV175GXV28 ;
		private int AV174GXV27 ;
		private int AV173GXV26 ;
		private int AV172GXV25 ;
		private int AV171GXV24 ;
		private int AV170GXV23 ;
		private int AV160GXV13 ;
		private int AV169GXV22 ;
		private int AV168GXV21 ;
		private int AV167GXV20 ;
		private int AV166GXV19 ;
		private int AV165GXV18 ;
		private int AV164GXV17 ;
		private int AV163GXV16 ;
		private int AV162GXV15 ;
		private int AV161GXV14 ;
		private int AV159GXV12 ;
		private int AV154GXV7 ;
		private int AV153GXV6 ;
		private int AV151GXV4 ;
		private int AV152GXV5 ;
		private int AV150GXV3 ;
		private int AV149GXV2 ;
		private int AV148GXV1 ;
		private int AV208GXV59 ;
		private int AV207GXV58 ;
		private int AV211GXV62 ;
		private int edtavMetaid_Visible ;
		private int idxLst ;
		/// <summary>
		/// First request parameter after decryption; the plain-request branch replaces it with the
		/// raw value from gxfirstwebparm_bkp.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Component prefix set by SetPrefix; its length decides between full-page and embedded
		/// output.
		/// </summary>
		private string sPrefix ;
		/// <summary>
		/// Prefixes read from the request by the dyncomponent branch and passed to
		/// componentprepare.
		/// </summary>
		private string sCompPrefix ;
		private string sSFPrefix ;
		/// <summary>
		/// Set to "PropertiesWindow" at the start of each non-Ajax run.
		/// </summary>
		private string AV147Pgmname ;
		/// <summary>
		/// Base URL for the page's BASE tag; nothing is written when it is empty.
		/// </summary>
		private string sDynURL ;
		/// <summary>
		/// Keyboard handler attributes for the body tag, assigned only when the page skeleton is
		/// written.
		/// </summary>
		private string FormProcess ;
		private string AV118PropertyValue ;
		private string AV28PropertyKey_Parm ;
		private string AV83PropIsCollection ;
		private string AV34PropPaging ;
		private string AV68ComboItemsJSON ;
		private string AV77StrAux ;
		private string AV114AxisComboItemsJSONNonNumeric ;
		private string AV113AxisComboItemsJSONNumeric ;
		private string AV135PropGroupByDayOfWeek ;
		private string AV134PropGroupByMonth ;
		private string AV133PropGroupByQuarter ;
		private string AV132PropGroupBySemester ;
		private string AV131PropGroupByYear ;
		private string AV73PropType ;
		private string AV30PropExpandCollapse ;
		private string AV31PropFilter ;
		private string AV32PropOrderType ;
		private string AV25PropAxis ;
		private string AV33PropOutputType ;
		private string AV17ObjectId ;
		private string AV85PropUseDefaultRepository ;
		private string AV21PanelTitle ;
		private string AV18ObjectType ;
		private string AV9ClientSide ;
		private string AV29PropertyValue_Parm ;
		private string AV107SelectedPropertyValue ;
		private string Gx_msg ;
		private string AV106SelectedPropertyId ;
		private string AV108AdjustedPicture ;
		private string AV109PropPicture ;
		private string AV80QueryEditionMsg ;
		private string AV79GeneralMsg ;
		private string AV84SecurityMsg ;
		private string AV96DatastoresMsg ;
		private string AV130GroupingMsg ;
		private string AV57FormatMsg ;
		private string AV136DescriptorName ;
		private string Editor_Iconordertooltip ;
		private string Editor_Iconexpandtooltip ;
		private string Editor_Iconcollapsetooltip ;
		private string Properties_Layout ;
		private string Properties_Title ;
		private string Properties_Cls ;
		private string Properties_Frame ;
		private string Properties_Collapsible ;
		private string Properties_Autowidth ;
		private string Properties_Autoheight ;
		private string GX_FocusControl ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string chkavHasnewquerypermission_Internalname ;
		private string edtavMetaid_Internalname ;
		private string AV92MetaId ;
		private string edtavMetaid_Jsonclick ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GXKey ;
		private string Editor_Internalname ;
		private string Properties_Internalname ;
		private string sCtrlAV102GXqueryContext ;
		private string Dispatcher_Internalname ;
		private string Custompropertyeditors1_Internalname ;
		private DateTime AV129Now ;
		/// <summary>
		/// Today's date from the context, refreshed on each non-Ajax run before WS0A2.
		/// </summary>
		private DateTime Gx_date ;
		private bool entryPointCalled ;
		private bool AV48Visible ;
		private bool AV42ReloadNeeded ;
		private bool AV64IsValid ;
		private bool AV128ChangeRelatedProperty ;
		private bool Properties_Showaswindow ;
		private bool wbLoad ;
		private bool AV140HasNewQueryPermission ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool GXt_boolean1 ;
		private bool returnInSub ;
		/// <summary>
		/// Web form whose Meta and Metaequiv collections RenderHtmlHeaders writes into the header.
		/// </summary>
		private GXWebForm Form ;
		/// <summary>
		/// Data store handles taken from the context by name in either constructor.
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
		/// <summary>
		/// Created in createObjects; its internal name is kept in
		/// chkavHasnewquerypermission_Internalname.
		/// </summary>
		private GXCheckbox chkavHasnewquerypermission ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV72ColStrAux ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
		private IGxCollection AV12FilteredDescriptors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
		private IGxCollection AV5AllDescriptors ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV10Definitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV36QueryElementPropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV44UserPreferencesPropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV122UserDefinedAttributePropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV120ExtendedEntityPropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV123CatalogPropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV15MetadataPropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV86RepositoryPropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV88RolePropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV46UserPropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV22ParameterPropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV19OutputFormatPropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV138OrderByPropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV13FilterPropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV6AttributeFolderPropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV38QueryFolderPropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV40QueryPropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV8AttributePropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection AV69PropDefinitions ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection GXt_objcol_SdtPropertyDefinition2 ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition_EditorCfgItem ))]
		private IGxCollection AV56EditorCfgItems ;
		[ObjectCollection(ItemType=typeof( SdtComboItem ))]
		private IGxCollection AV52ComboItems ;
		[ObjectCollection(ItemType=typeof( SdtComboItem ))]
		private IGxCollection AV76ComboItemsAux ;
		[ObjectCollection(ItemType=typeof( SdtComboItem ))]
		private IGxCollection GXt_objcol_SdtComboItem3 ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV141GXqueryErrors ;
		private SdtAfterAuthenticationChangedEventInfo AV143AfterAuthenticationChangedEventInfo ;
		private SdtAfterChangeKBEventInfo AV95AfterChangeKBEventInfo ;
		private SdtAfterEditFilterStructureEventInfo AV119AfterEditFilterStructureEventInfo ;
		private SdtAfterEditOrderByElementStructureEventInfo AV139AfterEditOrderByElementStructureEventInfo ;
		private SdtAfterEditPictureEventInfo AV117AfterEditPictureEventInfo ;
		private SdtAfterEditQueryElementStructureEventInfo AV104AfterEditQueryElementStructureEventInfo ;
		private SdtGXqueryPropertyDescriptor AV11Descriptor ;
		private SdtPropertyDefinition AV59PropDefinition ;
		private SdtPropertyDefinition_EditorCfgItem AV55EditorCfgItem ;
		private SdtAttributeFolderPropertyChangeEventInfo AV7AttributeFolderPropertyChangeEventInfo ;
		private SdtCatalogPropertyChangeEventInfo AV125CatalogPropertyChangeEventInfo ;
		private SdtComboItem AV51ComboItem ;
		private SdtDataStore AV100DataStore ;
		private SdtDataStorePropertiesPopupParameters AV101DataStorePropertiesPopupParameters ;
		private SdtExtendedEntityPropertyChangeEventInfo AV121ExtendedEntityPropertyChangeEventInfo ;
		private SdtFilterPropertyChangeEventInfo AV14FilterPropertyChangeEventInfo ;
		/// <summary>
		/// Query context set by execute or, for dynamic component loads, read from the hidden SDT
		/// in the request.
		/// </summary>
		private SdtGXqueryContext AV102GXqueryContext ;
		private SdtJSONCollectionPopupParameters AV81JSONCollectionPopupParameters ;
		private SdtMessageInfo AV66MessageInfo ;
		private SdtMessagePopupParameters AV65MessagePopupParameters ;
		private SdtMessageResponseEventInfo AV127MessageResponseEventInfo ;
		private SdtMetadataPropertyChangeEventInfo AV16MetadataPropertyChangeEventInfo ;
		private SdtNewOrEditQueryElementPopupParameters AV78NewOrEditQueryElementPopupParameters ;
		private SdtNewOrEditQueryFilterPopupParameters AV82NewOrEditQueryFilterPopupParameters ;
		private SdtUserPreferencesSDT AV58OldUserPreferences ;
		private SdtUserPreferencesSDT AV60UserPreferences ;
		private SdtOrderByElementPropertyChangeEventInfo AV137OrderByElementPropertyChangeEventInfo ;
		private SdtOutputFormatPropertyChangeEventInfo AV20OutputFormatPropertyChangeEventInfo ;
		private SdtParameterPropertyChangeEventInfo AV23ParameterPropertyChangeEventInfo ;
		private SdtPictureEditorPopupParameters AV111PictureEditorPopupParameters ;
		private SdtPopupCommandEventInfo AV24PopupCommandEventInfo ;
		private SdtPropertiesEventInfo AV27PropertiesInfo ;
		private SdtQueryElementPropertyChangeEventInfo AV37QueryElementPropertyChangeEventInfo ;
		private SdtQueryFolderPropertyChangeEventInfo AV39QueryFolderPropertyChangeEventInfo ;
		private SdtQueryPropertyChangeEventInfo AV41QueryPropertyChangeEventInfo ;
		private SdtRefreshComboEventInfo AV70RefreshComboEventInfo ;
		private SdtRepositoryPropertyChangeEventInfo AV116RepositoryPropertyChangeEventInfo ;
		private SdtRolePropertyChangeEventInfo AV90RolePropertyChangeEventInfo ;
		private SdtStyleEditorPopupParameters AV49StyleEditorPopupParameters ;
		private SdtStylesGridEditorPopupParameters AV62StylesGridEditorPopupParameters ;
		private SdtUpdateCustomPropertyEventInfo AV43UpdateCustomPropertyEventInfo ;
		private SdtUserPreferencesChangedEventInfo AV61UserPreferencesChangedEventInfo ;
		private SdtUserPreferencesPropertyChangeEventInfo AV45UserPreferencesPropertyChangeEventInfo ;
		private SdtUserPropertyChangeEventInfo AV47UserPropertyChangeEventInfo ;
		private SdtCurrentRepositoryPropertyChangeEventInfo AV144CurrentRepositoryPropertyChangeEventInfo ;
	}
}
