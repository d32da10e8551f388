/*
 * Runs a dialog web component for creating or editing a query element: a name, a description, and
 * a structure taken either from an attribute picked in a child attributes selector or from a child
 * formula editor, shown on two tabs. Each request passes through PA0S2 for one-time control setup
 * and WS0S2, where STRUP0S0 reads the posted state and EVT0S2 routes the event. It then reaches
 * WE0S2, where E110S2 binds the children and WB0S0 and RenderHtmlCloseForm0S2 write the markup.
 * State lives between requests only in hidden fields written by RenderHtmlCloseForm0S2 and read
 * back under the same names by STRUP0S0. Results leave as event-info objects sent through the
 * DISPATCHER control's CallTracker method.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using System.Xml.Serialization;
using GeneXus.Http;

namespace GeneXus.Programs {
	/// <summary>
	/// Implements IRequiresSessionState so the ASP.NET pipeline gives this handler session access;
	/// everything else the dialog remembers is carried in posted form fields rather than in
	/// instance fields, since a new instance may serve each request.
	/// </summary>
	public class neworeditqueryelementdialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Set to 1 by getresponse before rendering; INITWEB reads and routes the URL parameters
		/// only while this is still 0, so a wrapped render never consumes request parameters a
		/// second time.
		/// </summary>
		short nGotPars;
		/// <summary>
		/// Becomes 1 when INITWEB rejects a request as an invalid ajax call; webExecute then skips
		/// event handling and the JSON or redirect response.
		/// </summary>
		short GxWebError;
		/// <summary>
		/// Round-tripped through the hidden field vGXV1, written as an integer of up to 8 digits
		/// with no decimals and parsed back with the language's decimal and thousands separators.
		/// </summary>
		int AV74GXV1;
		/// <summary>
		/// Set to 1 only on the "dyncomponent" entry path. webExecute throws when a non-ajax
		/// request finishes with this still 0, and componentprepare uses it to skip INITWEB for a
		/// component that was already initialized dynamically.
		/// </summary>
		short nDynComponent;
		/// <summary>
		/// Layout sizes in pixels for the layout user control; initialize_properties sets 400 by
		/// 600, a north band of 55 and a south band of 25, and all of them are round-tripped as
		/// hidden GXUI_LAYOUT1_* fields.
		/// </summary>
		int Gxui_layout1_Width;
		int Gxui_layout1_Height;
		int Gxui_layout1_Northheight;
		int Gxui_layout1_Northminheight;
		int Gxui_layout1_Northmaxheight;
		int Gxui_layout1_Southheight;
		int Gxui_layout1_Southminheight;
		int Gxui_layout1_Southmaxheight;
		/// <summary>
		/// Visibility flags for helper edit boxes, 1 after initialize_properties and forced to 0 by
		/// E110S2 on every refresh, so these boxes are written into the page only as hidden
		/// carriers of their values.
		/// </summary>
		int edtavQueryname_Visible;
		int edtavCaller_Visible;
		int edtavMetaid_Visible;
		int idxLst;
		/// <summary>
		/// webExecute calls createObjects and initialize only while this is 0.
		/// </summary>
		short initialized;
		short wbEnd;
		short wbStart;
		/// <summary>
		/// Set to 1 by WCStart and to 0 by componentprocess. For a prefixed component, START0S2
		/// returns before STRUP0S0 unless it is 1, so an event-only pass does not reread posted
		/// state there.
		/// </summary>
		short nDraw;
		/// <summary>
		/// Becomes 1 in STRUP0S0, which makes STRUP0S0 run at most once per instance;
		/// componentstart, componentdraw and each event branch in EVT0S2 test it before calling
		/// STRUP0S0 again.
		/// </summary>
		short nDoneStart;
		short nCmpId;
		/// <summary>
		/// PA0S2 runs its setup body only while this is 0 and then sets it to 1, so the combobox
		/// item list is never added twice.
		/// </summary>
		short nDonePA;
		short gxcookieaux;
		short nGXWrapped;
		/// <summary>
		/// Child component hosted in the attribute tab under the W0023 wrapper. It starts as a
		/// GXNullWebComponent from initialize and is replaced in E110S2 or rebuilt from the
		/// component name posted in W0023.
		/// </summary>
		GXWebComponent WebComp_Webcompselatt;
		/// <summary>
		/// Child component hosted in the formula tab under the W0025 wrapper, handled the same way
		/// as the attributes selector.
		/// </summary>
		GXWebComponent WebComp_Webcompformulaeditor;
		GXWebForm Form;
		/// <summary>
		/// One handle per named data store, taken from the context in both constructors; the
		/// default constructor first loads the store definitions itself.
		/// </summary>
		IGxDataStore dsDB2400;
		IGxDataStore dsDB2Common;
		IGxDataStore dsAS400;
		IGxDataStore dsInformix;
		IGxDataStore dsMySQL;
		IGxDataStore dsPostgreSQL;
		IGxDataStore dsOracle;
		IGxDataStore dsSQLServer;
		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		GXCombobox cmbavAxistype;
		GXCheckbox chkavIsnewelement;
		GXCombobox cmbavActivedropsector;
		GXCheckbox chkavAttfncmetloaded;
		GXCheckbox chkavIsorderbyelement;
		bool entryPointCalled;
		/// <summary>
		/// Marks that S202 has already fetched the query parameters. It is round-tripped through
		/// vQUERYPARAMETERSRETRIEVED, so later posts in the same dialog reuse AV54QueryParameters
		/// without another CallTracker request.
		/// </summary>
		bool AV57QueryParametersRetrieved;
		bool AV60IsStructureDefault;
		bool AV59IsFormula;
		bool Gxui_tabpanel1_Handleuniqueid;
		bool wbLoad;
		bool Rfr0gs;
		bool wbErr;
		/// <summary>
		/// Read from the hidden checkbox vISNEWELEMENT with StrToBool; S142 uses it to choose
		/// between the new and edit branches.
		/// </summary>
		bool AV33IsNewElement;
		bool AV41AttFncMetLoaded;
		/// <summary>
		/// Read from the hidden checkbox vISORDERBYELEMENT; it selects the order-by branches in
		/// S142 and hides the function and parameter buttons in S132.
		/// </summary>
		bool AV65IsOrderByElement;
		bool returnInSub;
		string gxfirstwebparm;
		string gxfirstwebparm_bkp;
		/// <summary>
		/// Prefix put in front of every control and hidden-field name. It is empty when the dialog
		/// runs as a standalone page and non-empty when the dialog is embedded, and many branches
		/// test its length to tell the two apart.
		/// </summary>
		string sPrefix;
		string sCompPrefix;
		string sSFPrefix;
		/// <summary>
		/// Program name passed to the trace calls and used as the Parentcomponent of the
		/// formula-editor events; STRUP0S0 overwrites it from the posted vPGMNAME field.
		/// </summary>
		string AV72Pgmname;
		string sDynURL;
		string FormProcess;
		string AV36ExistsStr;
		/// <summary>
		/// Structure text for the element, set by S142 to the formula text, to a computed default
		/// such as Sum(Price), or to the bare attribute name; the new, edit and order-by events
		/// carry this value.
		/// </summary>
		string AV13QEStructure;
		string AV20ClientSide;
		string AV69PopupCommand;
		string AV5DataType;
		string AV61StrucDefaultStr;
		/// <summary>
		/// Error text from the first slot of AV8NParameters; a non-empty value makes S142 open the
		/// message popup instead of sending the element.
		/// </summary>
		string Gx_msg;
		string AV9NParametersJSON;
		string AV55QueryParametersJSON;
		string AV40AttDecimals;
		string AV27AttName;
		string AV37Default_Structure;
		string AV39AttType;
		string AV32AttDsc;
		/// <summary>
		/// Name of the child currently bound to W0023, compared with OldWebcompselatt, which holds
		/// the name posted back. A mismatch means the child was just swapped, and the draw is then
		/// wrapped so the client replaces that child's whole markup.
		/// </summary>
		string WebComp_Webcompselatt_Component;
		string OldWebcompselatt;
		string WebComp_Webcompformulaeditor_Component;
		string OldWebcompformulaeditor;
		string sXEvt;
		string sEvt;
		string EvtGridId;
		string EvtRowId;
		string sEvtType;
		string Gxui_tabpanel1_Designtimetabs;
		string Gxui_layout1_Nested;
		string Gxui_layout1_Northsplit;
		string Gxui_layout1_Northtitlebar;
		string Gxui_layout1_Southsplit;
		string Gxui_layout1_Southtitlebar;
		string Gxui_layout1_Westhidden;
		string Gxui_layout1_Centermargins;
		string Gxui_layout1_Centertitlebar;
		string Gxui_layout1_Easthidden;
		string edtavQename_Internalname;
		/// <summary>
		/// Session key decrypted from the GX_SESSION_ID cookie with the server key in PA0S2 and
		/// again in STRUP0S0.
		/// </summary>
		string GXKey;
		string AV26AxisType;
		string chkavIsnewelement_Internalname;
		/// <summary>
		/// Drop sector name chosen from the combobox list built in PA0S2; S182 compares it with
		/// "PivotData", "ChartSeries" and "Table" to choose a default aggregate.
		/// </summary>
		string AV38ActiveDropSector;
		string chkavAttfncmetloaded_Internalname;
		string chkavIsorderbyelement_Internalname;
		string bttButtonclose_Tooltiptext;
		string bttButtonok_Tooltiptext;
		string lblTextblockformula_Caption;
		string lblTextblockattribute_Caption;
		string bttButtonclose_Caption;
		string bttButtonok_Caption;
		string lblTextblockdsc_Caption;
		string lblTextblockname_Caption;
		/// <summary>
		/// Id of the selected tab as posted by the tab panel; S142 treats the element as a formula
		/// only when this equals "tabFormula".
		/// </summary>
		string Gxui_tabpanel1_Activetabid;
		string GX_FocusControl;
		string ClassString;
		string StyleString;
		string lblTextblockattribute_Internalname;
		string lblTextblockattribute_Jsonclick;
		string lblTextblockformula_Internalname;
		string lblTextblockformula_Jsonclick;
		string AV12QEName;
		string AV11QEDesc;
		string edtavQedesc_Internalname;
		string cmbavAxistype_Internalname;
		string AV14QueryName;
		string edtavQueryname_Internalname;
		string cmbavActivedropsector_Internalname;
		string AV46Caller;
		string edtavCaller_Internalname;
		string AV62MetaId;
		string edtavMetaid_Internalname;
		string Gxui_tabpanel1_Internalname;
		string lblTextblockname_Internalname;
		string lblTextblockdsc_Internalname;
		string bttButtonok_Internalname;
		string bttButtonclose_Internalname;
		string sStyleString;
		string tblTable2_Internalname;
		string TempTags;
		string cmbavAxistype_Jsonclick;
		string edtavQueryname_Jsonclick;
		string bttButtonok_Jsonclick;
		string bttButtonclose_Jsonclick;
		string cmbavActivedropsector_Jsonclick;
		string edtavCaller_Jsonclick;
		string edtavMetaid_Jsonclick;
		string tblTablenamedsc_Internalname;
		string lblTextblockname_Jsonclick;
		string edtavQename_Jsonclick;
		string lblTextblockdsc_Jsonclick;
		string edtavQedesc_Jsonclick;
		string Dispatcher_Internalname;
		string Gxui_layout1_Internalname;
		/// <summary>
		/// Query property descriptors, round-tripped as the hidden collection vPROPERTIES.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
		IGxCollection AV30Properties;
		/// <summary>
		/// Query parameters returned in the CollectQueryInfo event; S202 fills it and S172 forwards
		/// it to the formula editor as the valid parameters.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
		IGxCollection AV54QueryParameters;
		SdtAfterChangeKBEventInfo AV64AfterChangeKBEventInfo;
		SdtAfterClickOnAttributeEventInfo AV29AfterClickOnAttributeEventInfo;
		SdtGXqueryPropertyDescriptor AV31Property;
		SdtAfterEditOrderByElementStructureEventInfo AV66AfterEditOrderByElementStructureEventInfo;
		SdtAfterEditQueryElementStructureEventInfo AV45AfterEditQueryElementStructureEventInfo;
		SdtCollectQueryInfoEventInfo AV56CollectQueryInfoEventInfo;
		SdtNewOrderByElementEventInfo AV67NewOrderByElementEventInfo;
		SdtFormulaEditorGetValueEventInfo AV50FormulaEditorGetValueEventInfo;
		SdtFormulaEditorLoadAttFncMetEventInfo AV49FormulaEditorLoadAttFncMetEventInfo;
		SdtFormulaEditorSetValidParametersEventInfo AV58FormulaEditorSetValidParametersEventInfo;
		SdtFormulaEditorSetValueEventInfo AV52FormulaEditorSetValueEventInfo;
		SdtFormulaEditorUpdateToolbarEventInfo AV68FormulaEditorUpdateToolbarEventInfo;
		SdtGXqueryContext AV63GXqueryContext;
		/// <summary>
		/// Temporary for the out parameter of getgxquerycontext; E110S2 copies its result into
		/// AV63GXqueryContext.
		/// </summary>
		SdtGXqueryContext GXt_SdtGXqueryContext1;
		SdtgxuiTabPanel AV28gxuiTabPanel;
		SdtMessageInfo AV23MessageInfo;
		SdtMessagePopupParameters AV24MessagePopupParameters;
		SdtNewOrEditQueryElementPopupParameters AV34NewOrEditQueryElementPopupParameters;
		SdtNewQEFromDialogEventInfo AV7NewQEFromDialogEventInfo;
		SdtNParameters AV8NParameters;
		SdtUserPreferencesSDT AV17OldUserPreferences;
		SdtUserPreferencesSDT AV18UserPreferences;
		SdtPopupCommandEventInfo AV10PopupCommandEventInfo;
		SdtQueryStatusEventInfo AV15QueryStatusEventInfo;
		SdtUserPreferencesChangedEventInfo AV19UserPreferencesChangedEventInfo;
		/// <summary>
		/// BackMsgLst keeps the caller's message list while LclMsgLst is swapped into the context
		/// during getresponse, componentprocess, WCStart and componentdraw, so messages from this
		/// component are saved under its own prefix and the caller's list is then restored.
		/// </summary>
		msglist BackMsgLst;
		msglist LclMsgLst;

		/// <summary>
		/// Used when the page is requested directly: it builds its own context and loads the data
		/// store definitions, and IsMain set to true later makes cleanup close the context's
		/// connections.
		/// </summary>
		public neworeditqueryelementdialog( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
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
			IsMain = true ;
			// Standalone use with no prefix applies the GXquery theme.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
		}

		/// <summary>
		/// Used when another program hosts this one as a component: the caller's context is shared,
		/// and IsMain is false so cleanup leaves the caller's connections open.
		/// </summary>
		public neworeditqueryelementdialog( IGxContext context )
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

		public void execute( )
		{
			executePrivate();
		}

		/// <summary>
		/// Marks the object as non-static before the full web request cycle in webExecute runs.
		/// </summary>
		void executePrivate( )
		{
			this.isStatic = false;
			webExecute();
		}

		public override void SetPrefix( string sPPrefix )
		{
			this.sPrefix = sPPrefix;
		}

		/// <summary>
		/// Controls must exist before initialize_properties and PA0S2 set their Visible, Caption,
		/// Name and item lists, so this runs first in webExecute and setparameters.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavAxistype = new GXCombobox();
			chkavIsnewelement = new GXCheckbox();
			cmbavActivedropsector = new GXCombobox();
			chkavAttfncmetloaded = new GXCheckbox();
			chkavIsorderbyelement = new GXCheckbox();
		}

		/// <summary>
		/// Routes the first URL parameter once per request when there is no prefix and parameters
		/// were not already taken. For example "dyncomponent" renders the component as the reply,
		/// "gxajaxEvt" switches to event mode and moves to the next parameter, and any other value
		/// is checked as a plain call and restored to its raw form.
		/// </summary>
		protected void INITWEB( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			initialize_properties( ) ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					gxfirstwebparm = GetNextPar( );
					gxfirstwebparm_bkp = gxfirstwebparm;
					// The raw value is kept in gxfirstwebparm_bkp because the fallback branch
					// needs the undecrypted text back.
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
						// Each ajax branch validates the call first; a failed check sets
						// GxWebError and returns with nothing rendered.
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
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Dynamic component load: reads the component and subfile prefixes, marks
						// the instance as just created so START0S2 skips postback reads, and then
						// prepares, starts and draws it inside ajax component markers.
						nDynComponent = 1;
						sCompPrefix = GetNextPar( );
						sSFPrefix = GetNextPar( );
						setjustcreated();
						componentprepare(new Object[] {sCompPrefix,sSFPrefix});
						componentstart();
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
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
						// For an ajax event the real first parameter follows the "gxajaxEvt"
						// marker.
						gxfirstwebparm = GetNextPar( );
					}
					else
					{
						if ( ! IsValidAjaxCall( false) )
						{
							GxWebError = 1;
							return  ;
						}
						// Any other first parameter is not treated as a command, so the raw value
						// is put back for later use.
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
				}
			}
		}

		/// <summary>
		/// Integrated security is on at the low level with an empty permission name, so the
		/// platform's access check applies without requiring a named permission.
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
				return GAMSecurityLevel.SecurityLow  ;
			}
		}

		protected override string IntegratedSecurityPermissionName
		{
			get {
				return "" ;
			}
		}

		/// <summary>
		/// Request order: create controls once, route parameters, then in non-ajax mode run
		/// one-time setup, event handling and the final response. cleanup runs on every path,
		/// including the early return after a rejected ajax call.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				PA0S2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					AV72Pgmname = "NewOrEditQueryElementDialog";
					context.Gx_err = 0;
					WS0S2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						// A non-ajax request that was not a dyncomponent load ends in an
						// exception, so this component cannot be opened as a standalone page
						// through this entry point.
						if ( nDynComponent == 0 )
						{
							throw new System.Net.WebException("WebComponent is not allowed to run") ;
						}
					}
				}
				// For ajax requests the response is either the accumulated JSON, when no redirect
				// location was set, or headers plus a redirect and the queued ajax commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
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
		/// Writes the HTML headers, including the meta items added in START0S2.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// A standalone page writes its own title, optional BASE tag, styles, body and form tags;
		/// an embedded component only registers its scripts, because the host page owns the
		/// document.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( context.GetMessage( "New Or Edit Query Element Dialog", "")) ;
				context.WriteHtmlTextNl( "</title>") ;
				if ( ( StringUtil.Len( sDynURL) > 0 ) )
				{
					context.WriteHtmlText( "<BASE href=\"" + sDynURL + "\" />") ;
				}
				define_styles( ) ;
			}
			// Smart devices get a different script set from the one used by desktop browsers.
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxcfg.js", "?20149261919347");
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
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				// Every keystroke on the body is routed to the client event handler, so keyboard
				// shortcuts reach the client-side event code.
				FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
				context.WriteHtmlText( "<body") ;
				context.WriteHtmlText( " class=\"Form\" " + " style=\"-moz-opacity:0;opacity:0;") ;
				context.WriteHtmlText( "\"" + FormProcess+">") ;
				context.skipLines(1);
				// The form posts back to this same program, and the three hidden fields after it
				// carry the event name, grid id and row id that EVT0S2 reads.
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("neworeditqueryelementdialog.aspx") + "\">") ;
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			}
		}

		/// <summary>
		/// Writes every piece of state the next post needs. SDT values go out as hidden SDT fields
		/// on a full page or as attribute assignments in an ajax reply, and scalars always go out
		/// as hidden fields. STRUP0S0 reads each name back, so adding a field means adding it in
		/// both places.
		/// </summary>
		protected void RenderHtmlCloseForm0S2( )
		{
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITABPANEL", AV28gxuiTabPanel);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITABPANEL", AV28gxuiTabPanel);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vQUERYPARAMETERSRETRIEVED", StringUtil.BoolToStr( AV57QueryParametersRetrieved));
			GxWebStd.gx_hidden_field( context, sPrefix+"vEXISTSSTR", StringUtil.RTrim( AV36ExistsStr));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV72Pgmname));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFORMULAEDITORUPDATETOOLBAREVENTINFO", AV68FormulaEditorUpdateToolbarEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFORMULAEDITORUPDATETOOLBAREVENTINFO", AV68FormulaEditorUpdateToolbarEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vQESTRUCTURE", StringUtil.RTrim( AV13QEStructure));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFORMULAEDITORSETVALUEEVENTINFO", AV52FormulaEditorSetValueEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFORMULAEDITORSETVALUEEVENTINFO", AV52FormulaEditorSetValueEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWOREDITQUERYELEMENTPOPUPPARAMETERS", AV34NewOrEditQueryElementPopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWOREDITQUERYELEMENTPOPUPPARAMETERS", AV34NewOrEditQueryElementPopupParameters);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV20ClientSide));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV10PopupCommandEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV10PopupCommandEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vPOPUPCOMMAND", StringUtil.RTrim( AV69PopupCommand));
			GxWebStd.gx_hidden_field( context, sPrefix+"vDATATYPE", StringUtil.RTrim( AV5DataType));
			GxWebStd.gx_hidden_field( context, sPrefix+"vISSTRUCTUREDEFAULT", StringUtil.BoolToStr( AV60IsStructureDefault));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSTRUCDEFAULTSTR", StringUtil.RTrim( AV61StrucDefaultStr));
			GxWebStd.gx_hidden_field( context, sPrefix+"vISFORMULA", StringUtil.BoolToStr( AV59IsFormula));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTEREDITQUERYELEMENTSTRUCTUREEVENTINFO", AV45AfterEditQueryElementStructureEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTEREDITQUERYELEMENTSTRUCTUREEVENTINFO", AV45AfterEditQueryElementStructureEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYSTATUSEVENTINFO", AV15QueryStatusEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYSTATUSEVENTINFO", AV15QueryStatusEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWQEFROMDIALOGEVENTINFO", AV7NewQEFromDialogEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWQEFROMDIALOGEVENTINFO", AV7NewQEFromDialogEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTEREDITORDERBYELEMENTSTRUCTUREEVENTINFO", AV66AfterEditOrderByElementStructureEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTEREDITORDERBYELEMENTSTRUCTUREEVENTINFO", AV66AfterEditOrderByElementStructureEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWORDERBYELEMENTEVENTINFO", AV67NewOrderByElementEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWORDERBYELEMENTEVENTINFO", AV67NewOrderByElementEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEPOPUPPARAMETERS", AV24MessagePopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEPOPUPPARAMETERS", AV24MessagePopupParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEINFO", AV23MessageInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEINFO", AV23MessageInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vMSG", StringUtil.RTrim( Gx_msg));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNPARAMETERS", AV8NParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNPARAMETERS", AV8NParameters);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vNPARAMETERSJSON", StringUtil.RTrim( AV9NParametersJSON));
			GxWebStd.gx_hidden_field( context, sPrefix+"vQUERYPARAMETERSJSON", StringUtil.RTrim( AV55QueryParametersJSON));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYPARAMETERS", AV54QueryParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYPARAMETERS", AV54QueryParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCOLLECTQUERYINFOEVENTINFO", AV56CollectQueryInfoEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOLLECTQUERYINFOEVENTINFO", AV56CollectQueryInfoEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFORMULAEDITORGETVALUEEVENTINFO", AV50FormulaEditorGetValueEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFORMULAEDITORGETVALUEEVENTINFO", AV50FormulaEditorGetValueEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vATTDECIMALS", StringUtil.RTrim( AV40AttDecimals));
			GxWebStd.gx_hidden_field( context, sPrefix+"vATTNAME", StringUtil.RTrim( AV27AttName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vDEFAULT_STRUCTURE", StringUtil.RTrim( AV37Default_Structure));
			GxWebStd.gx_hidden_field( context, sPrefix+"vATTTYPE", StringUtil.RTrim( AV39AttType));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV17OldUserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV17OldUserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV18UserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV18UserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV19UserPreferencesChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV19UserPreferencesChangedEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vATTDSC", StringUtil.RTrim( AV32AttDsc));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTY", AV31Property);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTY", AV31Property);
			}
			// Written with the language decimal point, matching the locale-aware parse in
			// STRUP0S0.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTIES", AV30Properties);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTIES", AV30Properties);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERCLICKONATTRIBUTEEVENTINFO", AV29AfterClickOnAttributeEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERCLICKONATTRIBUTEEVENTINFO", AV29AfterClickOnAttributeEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFORMULAEDITORSETVALIDPARAMETERSEVENTINFO", AV58FormulaEditorSetValidParametersEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFORMULAEDITORSETVALIDPARAMETERSEVENTINFO", AV58FormulaEditorSetValidParametersEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFORMULAEDITORLOADATTFNCMETEVENTINFO", AV49FormulaEditorLoadAttFncMetEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFORMULAEDITORLOADATTFNCMETEVENTINFO", AV49FormulaEditorLoadAttFncMetEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERCHANGEKBEVENTINFO", AV64AfterChangeKBEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERCHANGEKBEVENTINFO", AV64AfterChangeKBEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TABPANEL1_Handleuniqueid", StringUtil.BoolToStr( Gxui_tabpanel1_Handleuniqueid));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TABPANEL1_Designtimetabs", StringUtil.RTrim( Gxui_tabpanel1_Designtimetabs));
			// Layout and tab panel properties are written with "." as the decimal point so the
			// user controls can read them on the client.
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Width), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Height), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Height), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Nested", StringUtil.RTrim( Gxui_layout1_Nested));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northsplit", StringUtil.RTrim( Gxui_layout1_Northsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northtitlebar", StringUtil.RTrim( Gxui_layout1_Northtitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northminheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northminheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northmaxheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northmaxheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southsplit", StringUtil.RTrim( Gxui_layout1_Southsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southtitlebar", StringUtil.RTrim( Gxui_layout1_Southtitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Southheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southminheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Southminheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southmaxheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Southmaxheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Westhidden", StringUtil.RTrim( Gxui_layout1_Westhidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centermargins", StringUtil.RTrim( Gxui_layout1_Centermargins));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centertitlebar", StringUtil.RTrim( Gxui_layout1_Centertitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Easthidden", StringUtil.RTrim( Gxui_layout1_Easthidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Height), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCLOSE_Tooltiptext", StringUtil.RTrim( bttButtonclose_Tooltiptext));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Tooltiptext", StringUtil.RTrim( bttButtonok_Tooltiptext));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKFORMULA_Caption", StringUtil.RTrim( lblTextblockformula_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKATTRIBUTE_Caption", StringUtil.RTrim( lblTextblockattribute_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCLOSE_Caption", StringUtil.RTrim( bttButtonclose_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Caption", StringUtil.RTrim( bttButtonok_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKDSC_Caption", StringUtil.RTrim( lblTextblockdsc_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKNAME_Caption", StringUtil.RTrim( lblTextblockname_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TABPANEL1_Activetabid", StringUtil.RTrim( Gxui_tabpanel1_Activetabid));
			// An embedded component loaded by ajax has to register its own client script here,
			// because the host page did not include it.
			if ( ( StringUtil.Len( sPrefix) != 0 ) && ( context.isAjaxRequest( ) ) )
			{
				context.AddJavascriptSource("neworeditqueryelementdialog.js", "?201492619193570");
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			define_styles( ) ;
			// Only the standalone page closes the form. Before that it sends the encryption key,
			// component objects, server commands and state, and afterwards it adds its own scripts
			// and those of both children before closing body and html.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				context.WriteHtmlTextNl( "</form>") ;
				include_jscripts( ) ;
				if ( (object)WebComp_Webcompselatt != null )
				{
					WebComp_Webcompselatt.componentjscripts();
				}
				if ( (object)WebComp_Webcompformulaeditor != null )
				{
					WebComp_Webcompformulaeditor.componentjscripts();
				}
				context.WriteHtmlTextNl( "</body>") ;
				context.WriteHtmlTextNl( "</html>") ;
			}
		}

		/// <summary>
		/// Draws the dialog once per instance: the wbLoad flag is set at the end of the table
		/// chain, and later calls pass false down the same chain so nothing is written again.
		/// Output is disabled for ajax requests, which receive property assignments instead of
		/// markup.
		/// </summary>
		protected void WB0S0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					RenderHtmlHeaders( ) ;
				}
				RenderHtmlOpenForm( ) ;
				// An embedded instance records its program name in the _CMPPGM field, which the
				// client uses to address this component.
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "neworeditqueryelementdialog.aspx");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
				// The layout control builds its regions from hidden child divs named
				// ContainerNorth, West, Center, East and South. The north div opened here holds
				// the name and description table and is closed at the start of wb_table1_4_0S2e.
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_LAYOUT1Container\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerNorth\" style=\"display:none;\">") ;
				// Starts the chain wb_table1_4_0S2, then wb_table1_4_0S2e, then wb_table2_29_0S2,
				// then wb_table2_29_0S2e; each calls the next with the same flag, so the regions
				// are written in order.
				wb_table1_4_0S2( true) ;
			}
			else
			{
				wb_table1_4_0S2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the north region and writes the west region, the center region with the tab panel
		/// and its two title and two content divs, the empty east region, and the opening of the
		/// south region. The attribute tab hosts W0023 and the formula tab hosts W0025.
		/// </summary>
		protected void wb_table1_4_0S2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerWest\" style=\"display:none;\">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerCenter\" style=\"display:none;\">") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_TABPANEL1Container\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_TABPANEL1ContainerTitletabAttribute\" style=\"display:none;\">") ;
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockattribute_Internalname, lblTextblockattribute_Caption, "", "", lblTextblockattribute_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_NewOrEditQueryElementDialog.htm");
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_TABPANEL1ContainerTitletabFormula\" style=\"display:none;\">") ;
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockformula_Internalname, lblTextblockformula_Caption, "", "", lblTextblockformula_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_NewOrEditQueryElementDialog.htm");
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_TABPANEL1ContainertabAttribute\" style=\"display:none;\">") ;
				// The child's name goes into hidden field W0023 so that on the next post START0S2,
				// STRUP0S0 and EVT0S2 can rebuild the same child before it handles state or
				// events.
				GxWebStd.gx_hidden_field( context, sPrefix+"W0023", StringUtil.RTrim( WebComp_Webcompselatt_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0023"+"\""+">") ;
				if ( StringUtil.Len( WebComp_Webcompselatt_Component) != 0 )
				{
					// When the bound child differs from the one posted back, its markup is wrapped
					// in ajax start and end markers so the client replaces the old child
					// completely; an unchanged child is redrawn without the wrapper.
					if ( StringUtil.StrCmp(OldWebcompselatt, WebComp_Webcompselatt_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix + "gxHTMLWrpW0023"+"");
					}
					WebComp_Webcompselatt.componentdraw();
					if ( StringUtil.StrCmp(OldWebcompselatt, WebComp_Webcompselatt_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_TABPANEL1ContainertabFormula\" style=\"display:none;\">") ;
				GxWebStd.gx_hidden_field( context, sPrefix+"W0025", StringUtil.RTrim( WebComp_Webcompformulaeditor_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0025"+"\""+">") ;
				if ( StringUtil.Len( WebComp_Webcompformulaeditor_Component) != 0 )
				{
					if ( StringUtil.StrCmp(OldWebcompformulaeditor, WebComp_Webcompformulaeditor_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix + "gxHTMLWrpW0025"+"");
					}
					WebComp_Webcompformulaeditor.componentdraw();
					if ( StringUtil.StrCmp(OldWebcompformulaeditor, WebComp_Webcompformulaeditor_Component) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_TABPANEL1ContainerWebCompGrid\" style=\"display:none;\">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerEast\" style=\"display:none;\">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerSouth\" style=\"display:none;\">") ;
				wb_table2_29_0S2( true) ;
			}
			else
			{
				wb_table2_29_0S2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the south region and sets wbLoad, which makes any later WB0S0 call in this
		/// instance write nothing.
		/// </summary>
		protected void wb_table2_29_0S2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the draw flags, adds page meta items and clears redirect and handled markers. On
		/// a postback it rebuilds any child whose name was posted but which is not yet bound, and
		/// then runs STRUP0S0 once, except for a prefixed instance that is not in a draw pass.
		/// </summary>
		protected void START0S2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				((GXWebListControl)Form.Meta).addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
				((GXWebListControl)Form.Meta).addItem("description", context.GetMessage( "New Or Edit Query Element Dialog", ""), 0) ;
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					sXEvt = cgiGet( "_EventName");
					// Postback means a POST to an instance not marked as just created; only then
					// do the W0023 and W0025 fields hold child names from the previous render.
					if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
					{
						OldWebcompselatt = cgiGet( sPrefix+"W0023");
						if ( string.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompselatt_Component)) && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcompselatt)) )
						{
							WebComp_Webcompselatt = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompselatt, new Object[] {context} );
							WebComp_Webcompselatt.ComponentInit();
							WebComp_Webcompselatt.Name = "OldWebcompselatt";
							WebComp_Webcompselatt_Component = OldWebcompselatt;
							WebComp_Webcompselatt.componentrestorestate(sPrefix+"W0023", "");
						}
						OldWebcompformulaeditor = cgiGet( sPrefix+"W0025");
						if ( string.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompformulaeditor_Component)) && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcompformulaeditor)) )
						{
							WebComp_Webcompformulaeditor = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompformulaeditor, new Object[] {context} );
							WebComp_Webcompformulaeditor.ComponentInit();
							WebComp_Webcompformulaeditor.Name = "OldWebcompformulaeditor";
							WebComp_Webcompformulaeditor_Component = OldWebcompformulaeditor;
							WebComp_Webcompformulaeditor.componentrestorestate(sPrefix+"W0025", "");
						}
					}
				}
			}
			wbErr = false;
			// For an embedded component, only a draw pass with nDraw equal to 1 reads posted state
			// here; during componentprocess each event branch in EVT0S2 calls STRUP0S0 itself if
			// it has not run yet.
			if ( StringUtil.Len( sPrefix) != 0 )
			{
				if ( nDraw != 1 )
				{
					return  ;
				}
			}
			if ( nDoneStart == 0 )
			{
				STRUP0S0( ) ;
			}
		}

		/// <summary>
		/// Start before events: STRUP0S0 must fill the variables from the post before any event
		/// code reads them.
		/// </summary>
		protected void WS0S2( )
		{
			START0S2( ) ;
			EVT0S2( ) ;
		}

		/// <summary>
		/// Decodes and runs one posted event. A leading "E" marks a local event ending in ".", so
		/// "EREFRESH." becomes REFRESH. A leading "W" marks a child event whose next four
		/// characters are the child id, so "W0023XYZ" sends "XYZ" to the attributes selector.
		/// </summary>
		protected void EVT0S2( )
		{
			sXEvt = cgiGet( "_EventName");
			// Events are handled only on a POST to an existing instance, and for a prefixed
			// component only when the event name contains this component's prefix.
			if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ( ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// Skipped once a redirect location or a user return is pending, unless an error
				// flag asks for the event to run anyway.
				if ( ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) ) || wbErr )
				{
					if ( context.wbHandled == 0 )
					{
						// A standalone page takes the event from the form fields; an embedded one
						// already received it from componentprocess through sEvt.
						if ( StringUtil.Len( sPrefix) == 0 )
						{
							sEvt = cgiGet( "_EventName");
							EvtGridId = cgiGet( "_EventGridId");
							EvtRowId = cgiGet( "_EventRowId");
						}
						if ( StringUtil.Len( sEvt) > 0 )
						{
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP0S0( ) ;
										}
										if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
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
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP0S0( ) ;
										}
										if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												/* Execute user event: Refresh */
												E110S2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP0S0( ) ;
										}
										if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												/* Execute user event: Load */
												E120S2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP0S0( ) ;
										}
										if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												/* Enter Routine */
												if ( ! wbErr )
												{
													// Enter clears Rfr0gs; it only runs the empty
													// dynload_actions step and fires no user routine.
													Rfr0gs = false;
													dynload_actions( ) ;
												}
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP0S0( ) ;
										}
										if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												// LSCR puts the focus on the name field and pushes
												// that choice to the client.
												GX_FocusControl = edtavQename_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
											}
										}
										dynload_actions( ) ;
									}
								}
							}
							else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
							{
								sEvtType = StringUtil.Left( sEvt, 4);
								sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
								// The four characters after "W" become the child id, so "0025"
								// gives 25, which selects the formula editor.
								nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
								if ( nCmpId == 23 )
								{
									OldWebcompselatt = cgiGet( sPrefix+"W0023");
									// The child is rebuilt from its posted name when that name is
									// empty or differs from the bound one, so the event reaches
									// the same component the client was showing.
									if ( ( StringUtil.Len(OldWebcompselatt) == 0 ) || ( StringUtil.StrCmp(OldWebcompselatt, WebComp_Webcompselatt_Component) != 0 ) )
									{
										WebComp_Webcompselatt = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompselatt, new Object[] {context} );
										WebComp_Webcompselatt.ComponentInit();
										WebComp_Webcompselatt.Name = "OldWebcompselatt";
										WebComp_Webcompselatt_Component = OldWebcompselatt;
									}
									if ( StringUtil.Len(WebComp_Webcompselatt_Component) != 0 )
									{
										WebComp_Webcompselatt.componentprocess(sPrefix+"W0023", "", sEvt);
									}
									// The bound name is reset to the posted name after processing,
									// which keeps the comparisons in E110S2 and the draw
									// consistent with what the client has.
									WebComp_Webcompselatt_Component = OldWebcompselatt;
								}
								else if ( nCmpId == 25 )
								{
									OldWebcompformulaeditor = cgiGet( sPrefix+"W0025");
									if ( ( StringUtil.Len(OldWebcompformulaeditor) == 0 ) || ( StringUtil.StrCmp(OldWebcompformulaeditor, WebComp_Webcompformulaeditor_Component) != 0 ) )
									{
										WebComp_Webcompformulaeditor = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompformulaeditor, new Object[] {context} );
										WebComp_Webcompformulaeditor.ComponentInit();
										WebComp_Webcompformulaeditor.Name = "OldWebcompformulaeditor";
										WebComp_Webcompformulaeditor_Component = OldWebcompformulaeditor;
									}
									if ( StringUtil.Len(WebComp_Webcompformulaeditor_Component) != 0 )
									{
										WebComp_Webcompformulaeditor.componentprocess(sPrefix+"W0025", "", sEvt);
									}
									WebComp_Webcompformulaeditor_Component = OldWebcompformulaeditor;
								}
							}
							// Marks the event as handled so the other event checks in this request
							// do not run it again.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Finishes a request unless a redirect is pending: Refresh runs the refresh, load and draw
		/// steps, and the closing hidden fields are written only if that refresh did not itself ask
		/// for a redirect.
		/// </summary>
		protected void WE0S2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm0S2( ) ;
				}
			}
		}

		/// <summary>
		/// One-time setup for each instance. It makes sure a GX_SESSION_ID cookie exists and
		/// derives GXKey from it, names the controls, fills the drop-sector list, and sets the
		/// initial focus.
		/// </summary>
		protected void PA0S2( )
		{
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					// With no cookie yet, one is created holding the encryption key encrypted with
					// the server key, so the decrypt on the next line always has a value to read.
					if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
					}
				}
				this.GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				cmbavAxistype.Name = "vAXISTYPE";
				cmbavAxistype.WebTags = "";
				// getValidValue is applied only when the list has items, so an empty list leaves
				// the posted axis type unchanged.
				if ( cmbavAxistype.ItemCount > 0 )
				{
					AV26AxisType = cmbavAxistype.getValidValue(AV26AxisType);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26AxisType", AV26AxisType);
				}
				chkavIsnewelement.Name = "vISNEWELEMENT";
				chkavIsnewelement.WebTags = "";
				chkavIsnewelement.Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIsnewelement_Internalname, "Caption", chkavIsnewelement.Caption);
				// The checkboxes post "true" or "false", which STRUP0S0 turns back into booleans
				// with StrToBool.
				chkavIsnewelement.CheckedValue = "false";
				cmbavActivedropsector.Name = "vACTIVEDROPSECTOR";
				cmbavActivedropsector.WebTags = "";
				// Eleven entries, each pairing a sector name with a number from 1 to 11; S182
				// compares the stored value with names such as "PivotData" and "Table".
				cmbavActivedropsector.addItem("Filters", "1", 0);
				cmbavActivedropsector.addItem("Table", "2", 0);
				cmbavActivedropsector.addItem("PivotHidden", "3", 0);
				cmbavActivedropsector.addItem("PivotPages", "4", 0);
				cmbavActivedropsector.addItem("PivotColumns", "5", 0);
				cmbavActivedropsector.addItem("PivotRows", "6", 0);
				cmbavActivedropsector.addItem("PivotData", "7", 0);
				cmbavActivedropsector.addItem("ChartPages", "8", 0);
				cmbavActivedropsector.addItem("ChartSeries", "9", 0);
				cmbavActivedropsector.addItem("ChartCategories", "10", 0);
				cmbavActivedropsector.addItem("OrderBy", "11", 0);
				if ( cmbavActivedropsector.ItemCount > 0 )
				{
					AV38ActiveDropSector = cmbavActivedropsector.getValidValue(AV38ActiveDropSector);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38ActiveDropSector", AV38ActiveDropSector);
				}
				chkavAttfncmetloaded.Name = "vATTFNCMETLOADED";
				chkavAttfncmetloaded.WebTags = "";
				chkavAttfncmetloaded.Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavAttfncmetloaded_Internalname, "Caption", chkavAttfncmetloaded.Caption);
				chkavAttfncmetloaded.CheckedValue = "false";
				chkavIsorderbyelement.Name = "vISORDERBYELEMENT";
				chkavIsorderbyelement.WebTags = "";
				chkavIsorderbyelement.Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIsorderbyelement_Internalname, "Caption", chkavIsorderbyelement.Caption);
				chkavIsorderbyelement.CheckedValue = "false";
				// Initial focus on the element name applies only to full page loads, not to ajax
				// replies.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavQename_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF0S2( ) ;
		}

		/// <summary>
		/// Refresh pipeline: E110S2, then start each bound child, then the load routine and the
		/// draw. Each later step checks again for a pending redirect or user return, so a redirect
		/// raised earlier stops the rest.
		/// </summary>
		protected void RF0S2( )
		{
			/* Execute user event: Refresh */
			E110S2 ();
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.Len(WebComp_Webcompselatt_Component) != 0 )
				{
					WebComp_Webcompselatt.componentstart();
				}
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				if ( StringUtil.Len(WebComp_Webcompformulaeditor_Component) != 0 )
				{
					WebComp_Webcompformulaeditor.componentstart();
				}
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				E120S2 ();
				WB0S0( ) ;
			}
		}

		/// <summary>
		/// Reads back everything RenderHtmlCloseForm0S2 wrote: hidden SDTs, edit and combobox
		/// values, saved scalars, the two child names, user control properties and the session key.
		/// The whole read runs only on a postback and at most once, because nDoneStart becomes 1
		/// first.
		/// </summary>
		protected void STRUP0S0( )
		{
			/* Before Start, stand alone formulas. */
			AV72Pgmname = "NewOrEditQueryElementDialog";
			context.Gx_err = 0;
			context.wbGlbDoneStart = 0;
			// The global start flag is left at 1, which tells componentprepare not to call
			// WCParametersGet on this request.
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			sXEvt = cgiGet( "_EventName");
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITABPANEL"), AV28gxuiTabPanel);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFORMULAEDITORUPDATETOOLBAREVENTINFO"), AV68FormulaEditorUpdateToolbarEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFORMULAEDITORSETVALUEEVENTINFO"), AV52FormulaEditorSetValueEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWOREDITQUERYELEMENTPOPUPPARAMETERS"), AV34NewOrEditQueryElementPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV10PopupCommandEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTEREDITQUERYELEMENTSTRUCTUREEVENTINFO"), AV45AfterEditQueryElementStructureEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYSTATUSEVENTINFO"), AV15QueryStatusEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWQEFROMDIALOGEVENTINFO"), AV7NewQEFromDialogEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTEREDITORDERBYELEMENTSTRUCTUREEVENTINFO"), AV66AfterEditOrderByElementStructureEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWORDERBYELEMENTEVENTINFO"), AV67NewOrderByElementEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEPOPUPPARAMETERS"), AV24MessagePopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEINFO"), AV23MessageInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNPARAMETERS"), AV8NParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYPARAMETERS"), AV54QueryParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOLLECTQUERYINFOEVENTINFO"), AV56CollectQueryInfoEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFORMULAEDITORGETVALUEEVENTINFO"), AV50FormulaEditorGetValueEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV17OldUserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV18UserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV19UserPreferencesChangedEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTY"), AV31Property);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTIES"), AV30Properties);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERCLICKONATTRIBUTEEVENTINFO"), AV29AfterClickOnAttributeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFORMULAEDITORSETVALIDPARAMETERSEVENTINFO"), AV58FormulaEditorSetValidParametersEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFORMULAEDITORLOADATTFNCMETEVENTINFO"), AV49FormulaEditorLoadAttFncMetEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERCHANGEKBEVENTINFO"), AV64AfterChangeKBEventInfo);
				AV12QEName = cgiGet( edtavQename_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV12QEName", AV12QEName);
				AV11QEDesc = cgiGet( edtavQedesc_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11QEDesc", AV11QEDesc);
				cmbavAxistype.CurrentValue = cgiGet( cmbavAxistype_Internalname);
				AV26AxisType = cgiGet( cmbavAxistype_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26AxisType", AV26AxisType);
				AV14QueryName = cgiGet( edtavQueryname_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14QueryName", AV14QueryName);
				// Checkbox text such as "true" becomes a boolean, and the new value is echoed back
				// to the client.
				AV33IsNewElement = StringUtil.StrToBool( cgiGet( chkavIsnewelement_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV33IsNewElement", StringUtil.BoolToStr( AV33IsNewElement));
				cmbavActivedropsector.CurrentValue = cgiGet( cmbavActivedropsector_Internalname);
				AV38ActiveDropSector = cgiGet( cmbavActivedropsector_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38ActiveDropSector", AV38ActiveDropSector);
				AV41AttFncMetLoaded = StringUtil.StrToBool( cgiGet( chkavAttfncmetloaded_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41AttFncMetLoaded", StringUtil.BoolToStr( AV41AttFncMetLoaded));
				AV46Caller = cgiGet( edtavCaller_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV46Caller", AV46Caller);
				AV62MetaId = cgiGet( edtavMetaid_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV62MetaId", AV62MetaId);
				AV65IsOrderByElement = StringUtil.StrToBool( cgiGet( chkavIsorderbyelement_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV65IsOrderByElement", StringUtil.BoolToStr( AV65IsOrderByElement));
				/* Read saved values. */
				AV57QueryParametersRetrieved = StringUtil.StrToBool( cgiGet( sPrefix+"vQUERYPARAMETERSRETRIEVED"));
				AV36ExistsStr = cgiGet( sPrefix+"vEXISTSSTR");
				AV72Pgmname = cgiGet( sPrefix+"vPGMNAME");
				AV13QEStructure = cgiGet( sPrefix+"vQESTRUCTURE");
				AV20ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
				AV69PopupCommand = cgiGet( sPrefix+"vPOPUPCOMMAND");
				AV5DataType = cgiGet( sPrefix+"vDATATYPE");
				AV60IsStructureDefault = StringUtil.StrToBool( cgiGet( sPrefix+"vISSTRUCTUREDEFAULT"));
				AV61StrucDefaultStr = cgiGet( sPrefix+"vSTRUCDEFAULTSTR");
				AV59IsFormula = StringUtil.StrToBool( cgiGet( sPrefix+"vISFORMULA"));
				Gx_msg = cgiGet( sPrefix+"vMSG");
				AV9NParametersJSON = cgiGet( sPrefix+"vNPARAMETERSJSON");
				AV55QueryParametersJSON = cgiGet( sPrefix+"vQUERYPARAMETERSJSON");
				AV40AttDecimals = cgiGet( sPrefix+"vATTDECIMALS");
				AV27AttName = cgiGet( sPrefix+"vATTNAME");
				AV37Default_Structure = cgiGet( sPrefix+"vDEFAULT_STRUCTURE");
				AV39AttType = cgiGet( sPrefix+"vATTTYPE");
				AV32AttDsc = cgiGet( sPrefix+"vATTDSC");
				// Parsed with the language decimal and thousands separators and cut to an integer.
				AV74GXV1 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				OldWebcompselatt = cgiGet( sPrefix+"W0023");
				// A child is rebuilt from its posted name only when none is bound yet, and it
				// restores its own state under its wrapper prefix.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompselatt_Component)) && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcompselatt)) )
				{
					WebComp_Webcompselatt = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompselatt, new Object[] {context} );
					WebComp_Webcompselatt.ComponentInit();
					WebComp_Webcompselatt.Name = "OldWebcompselatt";
					WebComp_Webcompselatt_Component = OldWebcompselatt;
					WebComp_Webcompselatt.componentrestorestate(sPrefix+"W0023", "");
				}
				OldWebcompformulaeditor = cgiGet( sPrefix+"W0025");
				if ( string.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompformulaeditor_Component)) && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcompformulaeditor)) )
				{
					WebComp_Webcompformulaeditor = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompformulaeditor, new Object[] {context} );
					WebComp_Webcompformulaeditor.ComponentInit();
					WebComp_Webcompformulaeditor.Name = "OldWebcompformulaeditor";
					WebComp_Webcompformulaeditor_Component = OldWebcompformulaeditor;
					WebComp_Webcompformulaeditor.componentrestorestate(sPrefix+"W0025", "");
				}
				Gxui_tabpanel1_Handleuniqueid = StringUtil.StrToBool( cgiGet( sPrefix+"GXUI_TABPANEL1_Handleuniqueid"));
				Gxui_tabpanel1_Designtimetabs = cgiGet( sPrefix+"GXUI_TABPANEL1_Designtimetabs");
				Gxui_layout1_Width = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Height = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Height = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Nested = cgiGet( sPrefix+"GXUI_LAYOUT1_Nested");
				Gxui_layout1_Northsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Northsplit");
				Gxui_layout1_Northtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Northtitlebar");
				Gxui_layout1_Northheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Northminheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Northmaxheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Southsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Southsplit");
				Gxui_layout1_Southtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Southtitlebar");
				Gxui_layout1_Southheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Southheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Southminheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Southminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Southmaxheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Southmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gxui_layout1_Westhidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Westhidden");
				Gxui_layout1_Centermargins = cgiGet( sPrefix+"GXUI_LAYOUT1_Centermargins");
				Gxui_layout1_Centertitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Centertitlebar");
				Gxui_layout1_Easthidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Easthidden");
				Gxui_layout1_Height = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				bttButtonclose_Tooltiptext = cgiGet( sPrefix+"BUTTONCLOSE_Tooltiptext");
				bttButtonok_Tooltiptext = cgiGet( sPrefix+"BUTTONOK_Tooltiptext");
				lblTextblockformula_Caption = cgiGet( sPrefix+"TEXTBLOCKFORMULA_Caption");
				lblTextblockattribute_Caption = cgiGet( sPrefix+"TEXTBLOCKATTRIBUTE_Caption");
				bttButtonclose_Caption = cgiGet( sPrefix+"BUTTONCLOSE_Caption");
				bttButtonok_Caption = cgiGet( sPrefix+"BUTTONOK_Caption");
				lblTextblockdsc_Caption = cgiGet( sPrefix+"TEXTBLOCKDSC_Caption");
				lblTextblockname_Caption = cgiGet( sPrefix+"TEXTBLOCKNAME_Caption");
				Gxui_tabpanel1_Activetabid = cgiGet( sPrefix+"GXUI_TABPANEL1_Activetabid");
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Refresh routine, traced at start and end. It hides the helper controls, clears
		/// AttFncMetLoaded, fetches the current meta id from the GXquery context, binds the formula
		/// editor under W0025 and the attributes selector under W0023, and then sets the captions
		/// through S112.
		/// </summary>
		protected void E110S2( )
		{
			/* Refresh Routine */
			new trace(context ).execute(  AV72Pgmname, "Refresh", "Start") ;
			edtavQueryname_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavQueryname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavQueryname_Visible), 5, 0)));
			cmbavAxistype.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavAxistype_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavAxistype.Visible), 5, 0)));
			cmbavActivedropsector.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavActivedropsector_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavActivedropsector.Visible), 5, 0)));
			chkavAttfncmetloaded.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavAttfncmetloaded_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavAttfncmetloaded.Visible), 5, 0)));
			// Cleared on every refresh, so the attribute, function and method load state starts as
			// not loaded after each refresh.
			AV41AttFncMetLoaded = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41AttFncMetLoaded", StringUtil.BoolToStr( AV41AttFncMetLoaded));
			edtavCaller_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCaller_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCaller_Visible), 5, 0)));
			edtavMetaid_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaid_Visible), 5, 0)));
			// The out parameter is filled through a temporary, and its result then replaces
			// AV63GXqueryContext.
			GXt_SdtGXqueryContext1 = AV63GXqueryContext;
			new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV63GXqueryContext = GXt_SdtGXqueryContext1;
			AV62MetaId = AV63GXqueryContext.gxTpr_Currentmetaid;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV62MetaId", AV62MetaId);
			Gxui_tabpanel1_Handleuniqueid = false;
			context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_tabpanel1_Internalname, "HandleUniqueId", StringUtil.BoolToStr( Gxui_tabpanel1_Handleuniqueid));
			// A new formula editor is created only when a different child is bound, so repeated
			// refreshes reuse the existing instance.
			if ( StringUtil.StrCmp(WebComp_Webcompformulaeditor_Component, "FormulaEditor") != 0 )
			{
				WebComp_Webcompformulaeditor = getWebComponent(GetType(), "GeneXus.Programs", "formulaeditor", new Object[] {context} );
				WebComp_Webcompformulaeditor.ComponentInit();
				WebComp_Webcompformulaeditor.Name = "FormulaEditor";
				WebComp_Webcompformulaeditor_Component = "FormulaEditor";
			}
			// When the child differs from the one posted back, it is marked as just created so it
			// skips postback reads on its first start.
			if ( StringUtil.StrCmp(OldWebcompformulaeditor, WebComp_Webcompformulaeditor_Component) != 0 )
			{
				WebComp_Webcompformulaeditor.setjustcreated();
			}
			if ( StringUtil.Len(WebComp_Webcompformulaeditor_Component) != 0 )
			{
				// The child is prepared under prefix W0025 with this program's name as its parent,
				// and it is bound with empty parameters.
				WebComp_Webcompformulaeditor.componentprepare(new Object[] {(string)sPrefix+"W0025",(string)"",(string)AV72Pgmname,(bool)true});
				WebComp_Webcompformulaeditor.componentbind(new Object[] {(string)"",(string)""});
			}
			if ( StringUtil.StrCmp(WebComp_Webcompselatt_Component, "AttributesSelector") != 0 )
			{
				WebComp_Webcompselatt = getWebComponent(GetType(), "GeneXus.Programs", "attributesselector", new Object[] {context} );
				WebComp_Webcompselatt.ComponentInit();
				WebComp_Webcompselatt.Name = "AttributesSelector";
				WebComp_Webcompselatt_Component = "AttributesSelector";
			}
			if ( StringUtil.StrCmp(OldWebcompselatt, WebComp_Webcompselatt_Component) != 0 )
			{
				WebComp_Webcompselatt.setjustcreated();
			}
			if ( StringUtil.Len(WebComp_Webcompselatt_Component) != 0 )
			{
				// The attributes selector gets prefix W0023, a fixed caller name and two flags,
				// true and false.
				WebComp_Webcompselatt.componentprepare(new Object[] {(string)sPrefix+"W0023",(string)"",(string)"NewOrEditQueryElementDialog",(bool)true,(bool)false});
				WebComp_Webcompselatt.componentbind(new Object[] {(string)"",(string)"",(string)""});
			}
			// returnInSub lets a subroutine stop the rest of the caller; after S112 the two flag
			// checkboxes are hidden.
			S112 ();
			if (returnInSub) return;
			chkavIsnewelement.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIsnewelement_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavIsnewelement.Visible), 5, 0)));
			chkavIsorderbyelement.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIsorderbyelement_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavIsorderbyelement.Visible), 5, 0)));
			new trace(context ).execute(  AV72Pgmname, "Refresh", "End") ;
		}

		/// <summary>
		/// Replaces the placeholder captions from initialize_properties with localized messages and
		/// pushes each one to the client. Each button's tooltip copies its caption, so OK and Close
		/// show the same text as their tooltips.
		/// </summary>
		protected void S112( )
		{
			/* 'DO FİELDS LABELS' Routine */
			lblTextblockname_Caption = context.GetMessage( "Name", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockname_Internalname, "Caption", lblTextblockname_Caption);
			lblTextblockdsc_Caption = context.GetMessage( "Description", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockdsc_Internalname, "Caption", lblTextblockdsc_Caption);
			bttButtonok_Caption = context.GetMessage( "GXQUERY_MSG_OK", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Caption", bttButtonok_Caption);
			bttButtonclose_Caption = context.GetMessage( "GXQUERY_MSG_Close", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonclose_Internalname, "Caption", bttButtonclose_Caption);
			lblTextblockattribute_Caption = context.GetMessage( "Attribute", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockattribute_Internalname, "Caption", lblTextblockattribute_Caption);
			lblTextblockformula_Caption = context.GetMessage( "Formula", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockformula_Internalname, "Caption", lblTextblockformula_Caption);
			bttButtonok_Tooltiptext = bttButtonok_Caption;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Tooltiptext", bttButtonok_Tooltiptext);
			bttButtonclose_Tooltiptext = bttButtonclose_Caption;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonclose_Internalname, "Tooltiptext", bttButtonclose_Tooltiptext);
		}

		/// <summary>
		/// OK routine. It first sets the structure: the formula editor's text when the formula tab
		/// is active, a default from S182 for a new element, or the bare attribute name when
		/// editing. For example, a new element dropped on PivotData with numeric attribute Price
		/// gets "Sum(Price)". It then loads query parameters and checks the parameter message
		/// before sending anything.
		/// </summary>
		protected void S142( )
		{
			/* 'DO OK' Routine */
			AV59IsFormula = (bool)(((StringUtil.StrCmp(Gxui_tabpanel1_Activetabid, "tabFormula")==0) ? 1 : 0)!=0);
			if ( AV59IsFormula )
			{
				/* Execute user subroutine: 'GET FORMULA' */
				S192 ();
				if (returnInSub) return;
			}
			else if ( AV33IsNewElement )
			{
				/* Execute user subroutine: 'CALC DEFAULT STRUCTURE' */
				S182 ();
				if (returnInSub) return;
				AV13QEStructure = AV37Default_Structure;
			}
			else
			{
				AV13QEStructure = AV27AttName;
			}
			/* Execute user subroutine: 'COLLECT QUERY INFO' */
			S202 ();
			if (returnInSub) return;
			// AV9NParametersJSON is the value posted back in vNPARAMETERSJSON. Its first slot is
			// an error message and its second is the data type later sent with the element.
			AV8NParameters.FromJSonString(AV9NParametersJSON);
			Gx_msg = AV8NParameters.gxTpr_Param1;
			AV5DataType = AV8NParameters.gxTpr_Param2;
			// Any non-empty message opens the error popup, and the dialog stays open without
			// sending the element.
			if ( StringUtil.StrCmp(Gx_msg, "") != 0 )
			{
				AV23MessageInfo.gxTpr_Message = Gx_msg;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23MessageInfo", AV23MessageInfo);
				AV23MessageInfo.gxTpr_Type = "Error";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23MessageInfo", AV23MessageInfo);
				S212 ();
				if (returnInSub) return;
			}
			else
			{
				// Four outcomes: a new or edited order-by element, or a new or edited query
				// element. After any of them the command becomes "OK" and S152 closes the popup.
				if ( AV65IsOrderByElement )
				{
					if ( AV33IsNewElement )
					{
						/* Execute user subroutine: 'DO NEW OB ELEMENT' */
						S222 ();
						if (returnInSub) return;
					}
					else
					{
						/* Execute user subroutine: 'DO EDIT OB ELEMENT' */
						S232 ();
						if (returnInSub) return;
					}
				}
				else if ( AV33IsNewElement )
				{
					/* Execute user subroutine: 'DO NEW ELEMENT' */
					S242 ();
					if (returnInSub) return;
				}
				else
				{
					/* Execute user subroutine: 'DO EDIT ELEMENT' */
					S252 ();
					if (returnInSub) return;
				}
				AV69PopupCommand = "OK";
				/* Execute user subroutine: 'CLOSE DIALOG' */
				S152 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Asks the host for the query's parameters only once per dialog. The request flags
		/// parameters only, and the result is read back right after the CallTracker call and also
		/// kept as JSON. Each property set is followed by a push of the whole object to the client.
		/// </summary>
		protected void S202( )
		{
			/* 'COLLECT QUERY INFO' Routine */
			if ( ! AV57QueryParametersRetrieved )
			{
				AV56CollectQueryInfoEventInfo.gxTpr_Queryname = AV14QueryName;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56CollectQueryInfoEventInfo", AV56CollectQueryInfoEventInfo);
				AV56CollectQueryInfoEventInfo.gxTpr_Loadproperties = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56CollectQueryInfoEventInfo", AV56CollectQueryInfoEventInfo);
				AV56CollectQueryInfoEventInfo.gxTpr_Loadelementsandfilters = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56CollectQueryInfoEventInfo", AV56CollectQueryInfoEventInfo);
				AV56CollectQueryInfoEventInfo.gxTpr_Loadformats = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56CollectQueryInfoEventInfo", AV56CollectQueryInfoEventInfo);
				AV56CollectQueryInfoEventInfo.gxTpr_Loadparameters = true;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56CollectQueryInfoEventInfo", AV56CollectQueryInfoEventInfo);
				AV56CollectQueryInfoEventInfo.gxTpr_Parametersloaded = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56CollectQueryInfoEventInfo", AV56CollectQueryInfoEventInfo);
				this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"CollectQueryInfoEventInfo",AV56CollectQueryInfoEventInfo,(bool)false});
				AV54QueryParameters = AV56CollectQueryInfoEventInfo.gxTpr_Parameters;
				AV55QueryParametersJSON = AV54QueryParameters.ToJSonString(false);
				AV57QueryParametersRetrieved = true;
			}
		}

		/// <summary>
		/// Default structure for a new element. On PivotData or ChartSeries, type "N" gives
		/// Sum(Name) and any other type gives Count(Name). On Table, type "N" with decimals above 0
		/// gives Sum(Name), so "2" decimals gives Sum(Price) while "0" gives Price. Every other
		/// case gives the bare attribute name.
		/// </summary>
		protected void S182( )
		{
			/* 'CALC DEFAULT STRUCTURE' Routine */
			if ( ( StringUtil.StrCmp(AV38ActiveDropSector, "PivotData") == 0 ) || ( StringUtil.StrCmp(AV38ActiveDropSector, "ChartSeries") == 0 ) )
			{
				if ( StringUtil.StrCmp(AV39AttType, "N") == 0 )
				{
					AV37Default_Structure = "Sum(" + AV27AttName + ")";
				}
				else
				{
					AV37Default_Structure = "Count(" + AV27AttName + ")";
				}
			}
			else if ( ( StringUtil.StrCmp(AV38ActiveDropSector, "Table") == 0 ) && ( StringUtil.StrCmp(AV39AttType, "N") == 0 ) && ( NumberUtil.Val( AV40AttDecimals, ".") > Convert.ToDecimal( 0 )) )
			{
				AV37Default_Structure = "Sum(" + AV27AttName + ")";
			}
			else
			{
				AV37Default_Structure = AV27AttName;
			}
		}

		/// <summary>
		/// Sends a fresh PopupCommandEventInfo aimed at NewOrEditQueryElement, carrying whatever
		/// command is in AV69PopupCommand, such as "OK" from S142.
		/// </summary>
		protected void S152( )
		{
			/* 'CLOSE DIALOG' Routine */
			AV10PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV10PopupCommandEventInfo.gxTpr_Target = "NewOrEditQueryElement";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10PopupCommandEventInfo", AV10PopupCommandEventInfo);
			AV10PopupCommandEventInfo.gxTpr_Command = AV69PopupCommand;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10PopupCommandEventInfo", AV10PopupCommandEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"PopupCommandEventInfo",AV10PopupCommandEventInfo,(bool)false});
		}

		/// <summary>
		/// Sends a new query element to the host. An empty name defaults to the structure with
		/// every space removed, so "Sum(Unit Price)" becomes "Sum(UnitPrice)", and an empty
		/// description defaults to the structure unchanged. It then reports the query as dirty,
		/// with its SQL and view no longer valid.
		/// </summary>
		protected void S242( )
		{
			/* 'DO NEW ELEMENT' Routine */
			if ( StringUtil.StrCmp(AV12QEName, "") == 0 )
			{
				AV12QEName = StringUtil.StringReplace( AV13QEStructure, " ", "");
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV12QEName", AV12QEName);
			}
			if ( StringUtil.StrCmp(AV11QEDesc, "") == 0 )
			{
				AV11QEDesc = AV13QEStructure;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11QEDesc", AV11QEDesc);
			}
			// A fresh object each time, so no field from an earlier post rides along with this
			// element.
			AV7NewQEFromDialogEventInfo = new SdtNewQEFromDialogEventInfo(context);
			AV7NewQEFromDialogEventInfo.gxTpr_Queryname = AV14QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV7NewQEFromDialogEventInfo", AV7NewQEFromDialogEventInfo);
			AV7NewQEFromDialogEventInfo.gxTpr_Name = AV12QEName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV7NewQEFromDialogEventInfo", AV7NewQEFromDialogEventInfo);
			AV7NewQEFromDialogEventInfo.gxTpr_Description = AV11QEDesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV7NewQEFromDialogEventInfo", AV7NewQEFromDialogEventInfo);
			AV7NewQEFromDialogEventInfo.gxTpr_Structure = AV13QEStructure;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV7NewQEFromDialogEventInfo", AV7NewQEFromDialogEventInfo);
			/* Execute user subroutine: 'VALIDATE FORMULA' */
			S262 ();
			if (returnInSub) return;
			AV7NewQEFromDialogEventInfo.gxTpr_Isstructuredefault = AV60IsStructureDefault;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV7NewQEFromDialogEventInfo", AV7NewQEFromDialogEventInfo);
			AV7NewQEFromDialogEventInfo.gxTpr_Type = AV5DataType;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV7NewQEFromDialogEventInfo", AV7NewQEFromDialogEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"NewQEFromDialogEventInfo",AV7NewQEFromDialogEventInfo,(bool)false});
			AV15QueryStatusEventInfo = new SdtQueryStatusEventInfo(context);
			AV15QueryStatusEventInfo.gxTpr_Queryname = AV14QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15QueryStatusEventInfo", AV15QueryStatusEventInfo);
			AV15QueryStatusEventInfo.gxTpr_Isdirty = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15QueryStatusEventInfo", AV15QueryStatusEventInfo);
			AV15QueryStatusEventInfo.gxTpr_Sqlisinvalid = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15QueryStatusEventInfo", AV15QueryStatusEventInfo);
			AV15QueryStatusEventInfo.gxTpr_Viewisinvalid = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15QueryStatusEventInfo", AV15QueryStatusEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"QueryStatusEventInfo",AV15QueryStatusEventInfo,(bool)false});
		}

		/// <summary>
		/// Sends a new order-by element with ascending order, empty drop-sector node and output
		/// format ids, and related attributes updated. The event object is reused from the posted
		/// state instead of being recreated. A query status event then marks the query dirty and
		/// invalid, as S242 does.
		/// </summary>
		protected void S222( )
		{
			/* 'DO NEW OB ELEMENT' Routine */
			AV67NewOrderByElementEventInfo.gxTpr_Dropsectornodeid = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV67NewOrderByElementEventInfo", AV67NewOrderByElementEventInfo);
			AV67NewOrderByElementEventInfo.gxTpr_Outputformatid = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV67NewOrderByElementEventInfo", AV67NewOrderByElementEventInfo);
			AV67NewOrderByElementEventInfo.gxTpr_Queryname = AV14QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV67NewOrderByElementEventInfo", AV67NewOrderByElementEventInfo);
			AV67NewOrderByElementEventInfo.gxTpr_Updaterelatedattributes = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV67NewOrderByElementEventInfo", AV67NewOrderByElementEventInfo);
			AV67NewOrderByElementEventInfo.gxTpr_Order = "Ascending";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV67NewOrderByElementEventInfo", AV67NewOrderByElementEventInfo);
			AV67NewOrderByElementEventInfo.gxTpr_Structure = AV13QEStructure;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV67NewOrderByElementEventInfo", AV67NewOrderByElementEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"NewOrderByElementEventInfo",AV67NewOrderByElementEventInfo,(bool)false});
			AV15QueryStatusEventInfo = new SdtQueryStatusEventInfo(context);
			AV15QueryStatusEventInfo.gxTpr_Queryname = AV14QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15QueryStatusEventInfo", AV15QueryStatusEventInfo);
			AV15QueryStatusEventInfo.gxTpr_Isdirty = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15QueryStatusEventInfo", AV15QueryStatusEventInfo);
			AV15QueryStatusEventInfo.gxTpr_Sqlisinvalid = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15QueryStatusEventInfo", AV15QueryStatusEventInfo);
			AV15QueryStatusEventInfo.gxTpr_Viewisinvalid = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15QueryStatusEventInfo", AV15QueryStatusEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"QueryStatusEventInfo",AV15QueryStatusEventInfo,(bool)false});
		}

		/// <summary>
		/// Opens the message popup showing AV23MessageInfo with id 1 and every button flag false.
		/// The message parameters travel as JSON inside a popup command with target "Message" and
		/// command "Open".
		/// </summary>
		protected void S212( )
		{
			AV23MessageInfo.gxTpr_Id = 1;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23MessageInfo", AV23MessageInfo);
			AV23MessageInfo.gxTpr_Buttonyes = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23MessageInfo", AV23MessageInfo);
			AV23MessageInfo.gxTpr_Buttonno = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23MessageInfo", AV23MessageInfo);
			AV23MessageInfo.gxTpr_Buttoncancel = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23MessageInfo", AV23MessageInfo);
			AV23MessageInfo.gxTpr_Buttonok = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23MessageInfo", AV23MessageInfo);
			AV10PopupCommandEventInfo.gxTpr_Target = "Message";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10PopupCommandEventInfo", AV10PopupCommandEventInfo);
			AV10PopupCommandEventInfo.gxTpr_Command = "Open";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10PopupCommandEventInfo", AV10PopupCommandEventInfo);
			AV24MessagePopupParameters.gxTpr_Messageinfo = AV23MessageInfo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24MessagePopupParameters", AV24MessagePopupParameters);
			AV10PopupCommandEventInfo.gxTpr_Parameters = AV24MessagePopupParameters.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV10PopupCommandEventInfo", AV10PopupCommandEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"PopupCommandEventInfo",AV10PopupCommandEventInfo,(bool)false});
		}

		/// <summary>
		/// Sends the edited structure back for an existing query element, tagged with the caller
		/// posted in vCALLER, together with the structure-default flag from S262 and the data type
		/// from the parameter check.
		/// </summary>
		protected void S252( )
		{
			/* 'DO EDIT ELEMENT' Routine */
			AV45AfterEditQueryElementStructureEventInfo.gxTpr_Caller = AV46Caller;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45AfterEditQueryElementStructureEventInfo", AV45AfterEditQueryElementStructureEventInfo);
			AV45AfterEditQueryElementStructureEventInfo.gxTpr_Structure = AV13QEStructure;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45AfterEditQueryElementStructureEventInfo", AV45AfterEditQueryElementStructureEventInfo);
			/* Execute user subroutine: 'VALIDATE FORMULA' */
			S262 ();
			if (returnInSub) return;
			AV45AfterEditQueryElementStructureEventInfo.gxTpr_Isstructuredefault = AV60IsStructureDefault;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45AfterEditQueryElementStructureEventInfo", AV45AfterEditQueryElementStructureEventInfo);
			AV45AfterEditQueryElementStructureEventInfo.gxTpr_Gxtype = AV5DataType;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45AfterEditQueryElementStructureEventInfo", AV45AfterEditQueryElementStructureEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"AfterEditQueryElementStructureEventInfo",AV45AfterEditQueryElementStructureEventInfo,(bool)false});
		}

		/// <summary>
		/// Order-by edits carry only the caller and the structure; no default flag or data type is
		/// sent.
		/// </summary>
		protected void S232( )
		{
			/* 'DO EDIT OB ELEMENT' Routine */
			AV66AfterEditOrderByElementStructureEventInfo.gxTpr_Caller = AV46Caller;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66AfterEditOrderByElementStructureEventInfo", AV66AfterEditOrderByElementStructureEventInfo);
			AV66AfterEditOrderByElementStructureEventInfo.gxTpr_Structure = AV13QEStructure;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66AfterEditOrderByElementStructureEventInfo", AV66AfterEditOrderByElementStructureEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"AfterEditOrderByElementStructureEventInfo",AV66AfterEditOrderByElementStructureEventInfo,(bool)false});
		}

		/// <summary>
		/// A formula structure counts as default only when the posted text equals "True", while an
		/// attribute-based structure is always treated as default.
		/// </summary>
		protected void S262( )
		{
			/* 'VALIDATE FORMULA' Routine */
			if ( AV59IsFormula )
			{
				AV60IsStructureDefault = (bool)(((StringUtil.StrCmp(AV61StrucDefaultStr, "True")==0) ? 1 : 0)!=0);
			}
			else
			{
				AV60IsStructureDefault = true;
			}
		}

		/// <summary>
		/// Pushes the current structure into the formula editor as its value, identified by this
		/// program's name as parent.
		/// </summary>
		protected void S122( )
		{
			/* 'DO SET VALUE' Routine */
			AV52FormulaEditorSetValueEventInfo.gxTpr_Parentcomponent = AV72Pgmname;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52FormulaEditorSetValueEventInfo", AV52FormulaEditorSetValueEventInfo);
			AV52FormulaEditorSetValueEventInfo.gxTpr_Value = AV13QEStructure;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52FormulaEditorSetValueEventInfo", AV52FormulaEditorSetValueEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"FormulaEditorSetValueEventInfo",AV52FormulaEditorSetValueEventInfo,(bool)false});
		}

		/// <summary>
		/// Asks the formula editor for its text through CallTracker and takes the returned Value as
		/// the structure.
		/// </summary>
		protected void S192( )
		{
			/* 'GET FORMULA' Routine */
			AV50FormulaEditorGetValueEventInfo.gxTpr_Parentcomponent = AV72Pgmname;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV50FormulaEditorGetValueEventInfo", AV50FormulaEditorGetValueEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"FormulaEditorGetValueEventInfo",AV50FormulaEditorGetValueEventInfo,(bool)false});
			AV13QEStructure = AV50FormulaEditorGetValueEventInfo.gxTpr_Value;
		}

		/// <summary>
		/// Asks the formula editor, with this program named as parent, to load its attributes,
		/// functions and methods.
		/// </summary>
		protected void S162( )
		{
			/* 'DO LOAD ATT FNC MET' Routine */
			AV49FormulaEditorLoadAttFncMetEventInfo.gxTpr_Parentcomponent = AV72Pgmname;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV49FormulaEditorLoadAttFncMetEventInfo", AV49FormulaEditorLoadAttFncMetEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"FormulaEditorLoadAttFncMetEventInfo",AV49FormulaEditorLoadAttFncMetEventInfo,(bool)false});
		}

		/// <summary>
		/// Makes sure the query parameters are loaded through S202, then passes them to the formula
		/// editor as the only valid parameters.
		/// </summary>
		protected void S172( )
		{
			/* 'DO SET VALID PARAMETERS' Routine */
			/* Execute user subroutine: 'COLLECT QUERY INFO' */
			S202 ();
			if (returnInSub) return;
			AV58FormulaEditorSetValidParametersEventInfo.gxTpr_Parentcomponent = AV72Pgmname;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV58FormulaEditorSetValidParametersEventInfo", AV58FormulaEditorSetValidParametersEventInfo);
			AV58FormulaEditorSetValidParametersEventInfo.gxTpr_Validparameters = AV54QueryParameters;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV58FormulaEditorSetValidParametersEventInfo", AV58FormulaEditorSetValidParametersEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"FormulaEditorSetValidParametersEventInfo",AV58FormulaEditorSetValidParametersEventInfo,(bool)false});
		}

		/// <summary>
		/// The add-attribute button is always shown, while the add-function and add-parameter
		/// buttons are hidden when editing an order-by element.
		/// </summary>
		protected void S132( )
		{
			/* 'DO UPDATE TOOLBAR' Routine */
			AV68FormulaEditorUpdateToolbarEventInfo.gxTpr_Parentcomponent = AV72Pgmname;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV68FormulaEditorUpdateToolbarEventInfo", AV68FormulaEditorUpdateToolbarEventInfo);
			AV68FormulaEditorUpdateToolbarEventInfo.gxTpr_Addattributevisible = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV68FormulaEditorUpdateToolbarEventInfo", AV68FormulaEditorUpdateToolbarEventInfo);
			AV68FormulaEditorUpdateToolbarEventInfo.gxTpr_Addfunctionvisible = !AV65IsOrderByElement;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV68FormulaEditorUpdateToolbarEventInfo", AV68FormulaEditorUpdateToolbarEventInfo);
			AV68FormulaEditorUpdateToolbarEventInfo.gxTpr_Addparametervisible = !AV65IsOrderByElement;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV68FormulaEditorUpdateToolbarEventInfo", AV68FormulaEditorUpdateToolbarEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"FormulaEditorUpdateToolbarEventInfo",AV68FormulaEditorUpdateToolbarEventInfo,(bool)false});
		}

		protected void nextLoad( )
		{
		}

		protected void E120S2( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// South table at 100% width and height. It holds the hidden helper controls that carry
		/// state, the DISPATCHER container that all CallTracker calls target, and the OK and Close
		/// buttons, whose clicks are handled by client-side events.
		/// </summary>
		protected void wb_table2_29_0S2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " height: " + StringUtil.LTrim( StringUtil.Str( 100, 10, 0)) + "%;";
				sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( 100, 10, 0)) + "%;";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td data-align=\"right\"  style=\"text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right\">") ;
				/* ComboBox */
				ClassString = "Attribute";
				StyleString = "";
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'" + sPrefix + "',false,'',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavAxistype, cmbavAxistype_Internalname, AV26AxisType, 1, cmbavAxistype_Jsonclick, 0, "", "char", "", cmbavAxistype.Visible, 1, 0, 0, 20, "chr", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(32);\"", "", true, "HLP_NewOrEditQueryElementDialog.htm");
				// After the combobox is drawn, its value list is also pushed to the client so an
				// ajax reply keeps the options.
				cmbavAxistype.CurrentValue = AV26AxisType;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavAxistype_Internalname, "Values", cmbavAxistype.ToJavascriptSource());
				/* Edit box */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'" + sPrefix + "',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavQueryname_Internalname, StringUtil.RTrim( AV14QueryName), StringUtil.RTrim( context.localUtil.Format( AV14QueryName, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(33);\"", "", "", "", "", "", edtavQueryname_Jsonclick, 0, ClassString, StyleString, "", edtavQueryname_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_NewOrEditQueryElementDialog.htm");
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'" + sPrefix + "',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				// Event code 7 with a client event name means the click runs client-side code
				// rather than posting a server event.
				GxWebStd.gx_button_ctrl( context, bttButtonok_Internalname, "", bttButtonok_Caption, bttButtonok_Jsonclick, 7, bttButtonok_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'e130s1_client'", TempTags, "", 2, "HLP_NewOrEditQueryElementDialog.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'" + sPrefix + "',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttButtonclose_Internalname, "", bttButtonclose_Caption, bttButtonclose_Jsonclick, 7, bttButtonclose_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'e140s1_client'", TempTags, "", 2, "HLP_NewOrEditQueryElementDialog.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 37,'" + sPrefix + "',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavIsnewelement_Internalname, StringUtil.BoolToStr( AV33IsNewElement), "", chkavIsnewelement.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(37, this, 'true', 'false');gx.evt.onchange(this);\" "+" onblur=\";gx.evt.onblur(37);\"");
				/* ComboBox */
				ClassString = "Attribute";
				StyleString = "";
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'" + sPrefix + "',false,'',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavActivedropsector, cmbavActivedropsector_Internalname, AV38ActiveDropSector, 1, cmbavActivedropsector_Jsonclick, 0, "", "char", "", cmbavActivedropsector.Visible, 1, 0, 0, 20, "chr", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(38);\"", "", true, "HLP_NewOrEditQueryElementDialog.htm");
				cmbavActivedropsector.CurrentValue = AV38ActiveDropSector;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavActivedropsector_Internalname, "Values", cmbavActivedropsector.ToJavascriptSource());
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'" + sPrefix + "',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavAttfncmetloaded_Internalname, StringUtil.BoolToStr( AV41AttFncMetLoaded), "", chkavAttfncmetloaded.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(39, this, 'true', 'false');gx.evt.onchange(this);\" "+" onblur=\";gx.evt.onblur(39);\"");
				/* Edit box */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'" + sPrefix + "',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavCaller_Internalname, StringUtil.RTrim( AV46Caller), StringUtil.RTrim( context.localUtil.Format( AV46Caller, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(40);\"", "", "", "", "", "", edtavCaller_Jsonclick, 0, ClassString, StyleString, "", edtavCaller_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_NewOrEditQueryElementDialog.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'" + sPrefix + "',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV62MetaId), StringUtil.RTrim( context.localUtil.Format( AV62MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(41);\"", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_NewOrEditQueryElementDialog.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'" + sPrefix + "',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavIsorderbyelement_Internalname, StringUtil.BoolToStr( AV65IsOrderByElement), "", chkavIsorderbyelement.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(42, this, 'true', 'false');gx.evt.onchange(this);\" "+" onblur=\";gx.evt.onblur(42);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_29_0S2e( true) ;
			}
			else
			{
				wb_table2_29_0S2e( false) ;
			}
		}

		/// <summary>
		/// North table with the Name and Description labels and their 50-character edit boxes,
		/// followed by the rest of the draw chain.
		/// </summary>
		protected void wb_table1_4_0S2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTablenamedsc_Internalname, tblTablenamedsc_Internalname, "", "Table", 0, "", "", 1, 5, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"height:23px\">") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockname_Internalname, lblTextblockname_Caption, "", "", lblTextblockname_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_NewOrEditQueryElementDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Edit box */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'" + sPrefix + "',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavQename_Internalname, StringUtil.RTrim( AV12QEName), StringUtil.RTrim( context.localUtil.Format( AV12QEName, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(9);\"", "", "", "", "", "", edtavQename_Jsonclick, 0, ClassString, StyleString, "", 1, 1, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_NewOrEditQueryElementDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"height:23px\">") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockdsc_Internalname, lblTextblockdsc_Caption, "", "", lblTextblockdsc_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_NewOrEditQueryElementDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Edit box */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'" + sPrefix + "',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavQedesc_Internalname, StringUtil.RTrim( AV11QEDesc), StringUtil.RTrim( context.localUtil.Format( AV11QEDesc, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(14);\"", "", "", "", "", "", edtavQedesc_Jsonclick, 0, ClassString, StyleString, "", 1, 1, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_NewOrEditQueryElementDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_4_0S2e( true) ;
			}
			else
			{
				wb_table1_4_0S2e( false) ;
			}
		}

		/// <summary>
		/// The passed parameters are ignored; only the controls and default state are created.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the component into a wrapped context. nGotPars is set so INITWEB leaves the URL
		/// alone, the message list is swapped, the full setup, event and draw cycle runs, and
		/// messages are saved before the caller's list returns. The markup goes to the context, so
		/// the returned string is always empty.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA0S2( ) ;
			WS0S2( ) ;
			WE0S2( ) ;
			cleanup();
			context.SetWrapped(false);
			/* Save messages list to db */
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated( ) )
			{
			}
		}

		/// <summary>
		/// The restored prefix is the component prefix followed by the subfile prefix, for example
		/// "W0025" and "" give "W0025"; one-time setup then runs under that prefix.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
		string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			PA0S2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Prepares an embedded instance, for example with prefixes "W0025" and "", which makes
		/// control names like "W0025vQENAME". INITWEB runs on first use; otherwise only the
		/// internal names are rebuilt for the new prefix.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)((string)getParm(obj,0));
			sSFPrefix = (string)((string)getParm(obj,1));
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "neworeditqueryelementdialog");
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
			}
			PA0S2( ) ;
			// Parameters are read on a postback only when no global start has run yet in this
			// request.
			if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
		}

		protected void WCParametersGet( )
		{
		}

		/// <summary>
		/// Handles one event routed from the parent. nDraw is 0, so START0S2 skips the state read
		/// and the event branch in EVT0S2 calls STRUP0S0 itself. The message list is swapped for
		/// the duration.
		/// </summary>
		public override void componentprocess( string sPPrefix ,
		string sPSFPrefix ,
		string sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			nDraw = 0;
			PA0S2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS0S2( ) ;
			/* Save messages list to db */
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Starts only once; componentdraw calls WCStart itself if this was skipped.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// Sets nDraw to 1 so START0S2 reads the posted state, then runs setup and events with this
		/// component's own message list.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS0S2( ) ;
			/* Save messages list to db */
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		protected void WCParametersSet( )
		{
		}

		/// <summary>
		/// Ensures the start has run, then refreshes and writes the markup and closing state,
		/// saving messages under this prefix.
		/// </summary>
		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			WE0S2( ) ;
			cleanup();
			/* Save messages list to db */
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Maps a variable reference to its posted field: "&amp;QEName" drops the ampersand and,
		/// with prefix "W0023", reads the field "W0023vQENAME". A name without "&amp;" is used as
		/// given.
		/// </summary>
		public override string getstring( string sGXControl )
		{
			string sCtrlName;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			return (string)(cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)));
		}

		/// <summary>
		/// Registers this dialog's scripts and then those of both children; a null check guards
		/// each child.
		/// </summary>
		public override void componentjscripts( )
		{
			include_jscripts( ) ;
			if ( (object)WebComp_Webcompselatt != null )
			{
				WebComp_Webcompselatt.componentjscripts();
			}
			if ( (object)WebComp_Webcompformulaeditor != null )
			{
				WebComp_Webcompformulaeditor.componentjscripts();
			}
		}

		public override void componentthemes( )
		{
			define_styles( ) ;
		}

		/// <summary>
		/// Adds the shared style sheets and the current theme's CSS, then the children's themes
		/// only when a child is bound, then every script registered on the form, using the
		/// collection's indexes 1 through Count inclusive.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )  + ".css", "?19114924");
			if ( (object)WebComp_Webcompselatt != null )
			{
				if ( StringUtil.Len(WebComp_Webcompselatt_Component) != 0 )
				{
					WebComp_Webcompselatt.componentthemes();
				}
			}
			if ( (object)WebComp_Webcompformulaeditor != null )
			{
				if ( StringUtil.Len(WebComp_Webcompformulaeditor_Component) != 0 )
				{
					WebComp_Webcompformulaeditor.componentthemes();
				}
			}
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?201492619194992");
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("neworeditqueryelementdialog.js", "?201492619194993");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
		}

		/// <summary>
		/// Initialize default properties
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblockname_Internalname = sPrefix+"TEXTBLOCKNAME";
			edtavQename_Internalname = sPrefix+"vQENAME";
			lblTextblockdsc_Internalname = sPrefix+"TEXTBLOCKDSC";
			edtavQedesc_Internalname = sPrefix+"vQEDESC";
			tblTablenamedsc_Internalname = sPrefix+"TABLENAMEDSC";
			lblTextblockattribute_Internalname = sPrefix+"TEXTBLOCKATTRIBUTE";
			lblTextblockformula_Internalname = sPrefix+"TEXTBLOCKFORMULA";
			Gxui_tabpanel1_Internalname = sPrefix+"GXUI_TABPANEL1";
			cmbavAxistype_Internalname = sPrefix+"vAXISTYPE";
			edtavQueryname_Internalname = sPrefix+"vQUERYNAME";
			Dispatcher_Internalname = sPrefix+"DISPATCHER";
			bttButtonok_Internalname = sPrefix+"BUTTONOK";
			bttButtonclose_Internalname = sPrefix+"BUTTONCLOSE";
			chkavIsnewelement_Internalname = sPrefix+"vISNEWELEMENT";
			cmbavActivedropsector_Internalname = sPrefix+"vACTIVEDROPSECTOR";
			chkavAttfncmetloaded_Internalname = sPrefix+"vATTFNCMETLOADED";
			edtavCaller_Internalname = sPrefix+"vCALLER";
			edtavMetaid_Internalname = sPrefix+"vMETAID";
			chkavIsorderbyelement_Internalname = sPrefix+"vISORDERBYELEMENT";
			tblTable2_Internalname = sPrefix+"TABLE2";
			Gxui_layout1_Internalname = sPrefix+"GXUI_LAYOUT1";
			Form.Internalname = sPrefix+"FORM";
		}

		/// <summary>
		/// Default control state before any refresh: helper controls visible, placeholder captions,
		/// the layout sizes, and tab panel design tabs with tabAttribute selected. E110S2 and S112
		/// later hide the helpers and replace the captions.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			edtavQedesc_Jsonclick = "";
			edtavQename_Jsonclick = "";
			edtavMetaid_Jsonclick = "";
			edtavCaller_Jsonclick = "";
			cmbavActivedropsector_Jsonclick = "";
			edtavQueryname_Jsonclick = "";
			cmbavAxistype_Jsonclick = "";
			chkavIsorderbyelement.Visible = 1;
			chkavIsnewelement.Visible = 1;
			edtavMetaid_Visible = 1;
			edtavCaller_Visible = 1;
			chkavAttfncmetloaded.Visible = 1;
			cmbavActivedropsector.Visible = 1;
			cmbavAxistype.Visible = 1;
			edtavQueryname_Visible = 1;
			chkavIsorderbyelement.Caption = "";
			chkavAttfncmetloaded.Caption = "";
			chkavIsnewelement.Caption = "";
			lblTextblockname_Caption = context.GetMessage( "Name", "");
			lblTextblockdsc_Caption = context.GetMessage( "Dsc", "");
			bttButtonok_Caption = context.GetMessage( "OK", "");
			bttButtonclose_Caption = context.GetMessage( "Close", "");
			lblTextblockattribute_Caption = context.GetMessage( "Text Block", "");
			lblTextblockformula_Caption = context.GetMessage( "Text Block", "");
			bttButtonok_Tooltiptext = context.GetMessage( "OK", "");
			bttButtonclose_Tooltiptext = context.GetMessage( "Close", "");
			Gxui_layout1_Easthidden = "true";
			Gxui_layout1_Centertitlebar = "false";
			Gxui_layout1_Centermargins = "5,5,0,5";
			Gxui_layout1_Westhidden = "true";
			Gxui_layout1_Southmaxheight = 25;
			Gxui_layout1_Southminheight = 25;
			Gxui_layout1_Southheight = 25;
			Gxui_layout1_Southtitlebar = "false";
			Gxui_layout1_Southsplit = "false";
			Gxui_layout1_Northmaxheight = 55;
			Gxui_layout1_Northminheight = 55;
			Gxui_layout1_Northheight = 55;
			Gxui_layout1_Northtitlebar = "false";
			Gxui_layout1_Northsplit = "false";
			Gxui_layout1_Nested = "true";
			Gxui_layout1_Height = 600;
			Gxui_layout1_Width = 400;
			Gxui_tabpanel1_Designtimetabs = "[{\"id\":\"tabAttribute\",\"selected\":\"true\"},{\"id\":\"tabFormula\",\"selected\":\"false\"}]";
			// Convert.ToBoolean of -1 is true because any non-zero number converts to true; E110S2
			// sets this back to false.
			Gxui_tabpanel1_Handleuniqueid = Convert.ToBoolean( -1);
		}

		/// <summary>
		/// Flushes buffered output and closes cursors. Connections are closed only when this
		/// instance owns its context, which the default constructor marks with IsMain.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives every variable an empty or new value so STRUP0S0 can fill SDTs in place from
		/// posted JSON. Both children start as null components, so calls on them have an object
		/// before a real child is bound.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV72Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			AV28gxuiTabPanel = new SdtgxuiTabPanel(context);
			AV36ExistsStr = "";
			AV68FormulaEditorUpdateToolbarEventInfo = new SdtFormulaEditorUpdateToolbarEventInfo(context);
			AV13QEStructure = "";
			AV52FormulaEditorSetValueEventInfo = new SdtFormulaEditorSetValueEventInfo(context);
			AV34NewOrEditQueryElementPopupParameters = new SdtNewOrEditQueryElementPopupParameters(context);
			AV20ClientSide = "";
			AV10PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV69PopupCommand = "";
			AV5DataType = "";
			AV61StrucDefaultStr = "";
			AV45AfterEditQueryElementStructureEventInfo = new SdtAfterEditQueryElementStructureEventInfo(context);
			AV15QueryStatusEventInfo = new SdtQueryStatusEventInfo(context);
			AV7NewQEFromDialogEventInfo = new SdtNewQEFromDialogEventInfo(context);
			AV66AfterEditOrderByElementStructureEventInfo = new SdtAfterEditOrderByElementStructureEventInfo(context);
			AV67NewOrderByElementEventInfo = new SdtNewOrderByElementEventInfo(context);
			AV24MessagePopupParameters = new SdtMessagePopupParameters(context);
			AV23MessageInfo = new SdtMessageInfo(context);
			Gx_msg = "";
			AV8NParameters = new SdtNParameters(context);
			AV9NParametersJSON = "";
			AV55QueryParametersJSON = "";
			AV54QueryParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
			AV56CollectQueryInfoEventInfo = new SdtCollectQueryInfoEventInfo(context);
			AV50FormulaEditorGetValueEventInfo = new SdtFormulaEditorGetValueEventInfo(context);
			AV40AttDecimals = "";
			AV27AttName = "";
			AV37Default_Structure = "";
			AV39AttType = "";
			AV17OldUserPreferences = new SdtUserPreferencesSDT(context);
			AV18UserPreferences = new SdtUserPreferencesSDT(context);
			AV19UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
			AV32AttDsc = "";
			AV31Property = new SdtGXqueryPropertyDescriptor(context);
			AV30Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			AV29AfterClickOnAttributeEventInfo = new SdtAfterClickOnAttributeEventInfo(context);
			AV58FormulaEditorSetValidParametersEventInfo = new SdtFormulaEditorSetValidParametersEventInfo(context);
			AV49FormulaEditorLoadAttFncMetEventInfo = new SdtFormulaEditorLoadAttFncMetEventInfo(context);
			AV64AfterChangeKBEventInfo = new SdtAfterChangeKBEventInfo(context);
			Gxui_tabpanel1_Activetabid = "";
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			lblTextblockattribute_Jsonclick = "";
			lblTextblockformula_Jsonclick = "";
			WebComp_Webcompselatt_Component = "";
			OldWebcompselatt = "";
			WebComp_Webcompformulaeditor_Component = "";
			OldWebcompformulaeditor = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXKey = "";
			AV26AxisType = "";
			AV38ActiveDropSector = "";
			AV12QEName = "";
			AV11QEDesc = "";
			AV14QueryName = "";
			AV46Caller = "";
			AV62MetaId = "";
			AV63GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			sStyleString = "";
			TempTags = "";
			bttButtonok_Jsonclick = "";
			bttButtonclose_Jsonclick = "";
			lblTextblockname_Jsonclick = "";
			lblTextblockdsc_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			WebComp_Webcompselatt = new GXNullWebComponent();
			WebComp_Webcompformulaeditor = new GXNullWebComponent();
			/* GeneXus formulas. */
			AV72Pgmname = "NewOrEditQueryElementDialog";
			AV72Pgmname = "NewOrEditQueryElementDialog";
			context.Gx_err = 0;
		}
	}

}
