/*
 * Builds part of the query editor web component: it passes its three parameters to the page as
 * hidden fields, draws the component, reads posted control values, registers scripts and style
 * sheets, names and configures its controls, releases resources, and resets all member state. When
 * drawing, componentdraw runs WCStart if start has not been done, sends messages to a local list,
 * writes the parameter fields, renders through WE0E2, cleans up, and then saves and restores the
 * message list. Every control name and hidden field key starts with sPrefix, so lookups and
 * rendered names agree only when both are built with the same prefix. The nested edit-view
 * component gets the same script and theme calls, after the editor's own.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web.SessionState;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public partial class queryeditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each of the three parameters always gets a _PARM hidden field holding its value with
		/// trailing spaces trimmed. A _CTRL field holding the bound control name is added only when
		/// that control name is not blank. For example, with sPrefix "P" and an empty
		/// sCtrlAV87QueryName, only "PAV87QueryName_PARM" is written for the query name.
		/// </summary>
		protected void WCParametersSet( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV87QueryName_PARM", StringUtil.RTrim( AV87QueryName));
			// The right trim comes before the length test, so a control name made only of spaces
			// counts as empty and writes no _CTRL field.
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV87QueryName)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV87QueryName_CTRL", StringUtil.RTrim( sCtrlAV87QueryName));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV96RuntimeParametersJSON_PARM", StringUtil.RTrim( AV96RuntimeParametersJSON));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV96RuntimeParametersJSON)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV96RuntimeParametersJSON_CTRL", StringUtil.RTrim( sCtrlAV96RuntimeParametersJSON));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV58NewQueryInfoJSON_PARM", StringUtil.RTrim( AV58NewQueryInfoJSON));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV58NewQueryInfoJSON)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV58NewQueryInfoJSON_CTRL", StringUtil.RTrim( sCtrlAV58NewQueryInfoJSON));
			}
		}

		public override void componentdraw( )
		{
			// The nDoneStart check runs the start phase here only when it has not already run in
			// this request, so drawing never starts the component twice.
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			// The context's message list is kept in BackMsgLst and replaced with LclMsgLst, so
			// messages raised while this component draws go to the component's own list.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			WE0E2( ) ;
			// cleanup flushes the output buffer before the message list is saved under the prefix,
			// and the context's list is put back only after that save. If the restore were
			// skipped, later page code would keep writing into this component's list.
			cleanup();
			SaveComponentMsgList( sPrefix) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Maps a control reference to the request key of the posted value. A leading "&amp;" is
		/// removed first, then the name is upper-cased and prefixed with sPrefix and "v".
		/// </summary>
		public override string getstring( string sGXControl )
		{
			string sCtrlName;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				// Substring is 1-based: for "&MaxRows" (length 8) it takes 7 characters starting
				// at position 2, giving "MaxRows". With sPrefix "P" the value is then read from
				// "PvMAXROWS", which is the internal name init_default_properties gives the max
				// rows field.
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			return (string)(cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName))) ;
		}

		public override void componentjscripts( )
		{
			// The component's own scripts are registered before the nested edit-view's scripts.
			// The nested call is made whenever the reference is not null, including the
			// placeholder component set in initialize.
			include_jscripts( ) ;
			if ( WebComp_Webcompeditview != null )
			{
				WebComp_Webcompeditview.componentjscripts();
			}
		}

		public override void componentthemes( )
		{
			// Theme registration is delegated to define_styles, which also covers the nested
			// component and any extra form scripts.
			define_styles( ) ;
		}

		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddStyleSheetFile("gxui/gxui-all.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
			// After initialize the reference holds a non-null placeholder with an empty component
			// name. The null check alone would pass, so the name length check is what limits theme
			// delegation to an actual loaded component.
			if ( ( WebComp_Webcompeditview != null ))
			{
				if ( StringUtil.Len( WebComp_Webcompeditview_Component) != 0 )
				{
					WebComp_Webcompeditview.componentthemes();
				}
			}
			// Form.Jscriptsrc is indexed from 1, so the loop runs from 1 to Count inclusive; with
			// an empty collection the body never runs. Each source is right-trimmed before it is
			// registered.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20149261927584");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Registers the component's own script first, then the shared ext and gxui libraries, then
		/// the render and dispatcher scripts of the user controls the component hosts.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("queryeditor.js", "?2014926192763");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
			context.AddJavascriptSource("Shared/ext/ext-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("gxui/gxui-all.js", "");
			context.AddJavascriptSource("WebComponentManager/WebComponentManagerRender.js", "");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
			context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
		}

		/// <summary>
		/// Builds every control's internal name as sPrefix followed by an upper-case name.
		/// Variable-based controls carry a "v" before the name, which is the same shape getstring
		/// uses for its lookup key. The names are fixed when this runs, so it must be called after
		/// sPrefix holds its final value; a later change to the prefix would leave them stale.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblockoutputformat_Internalname = sPrefix+"TEXTBLOCKOUTPUTFORMAT";
			Gxui_tabpanel1_Internalname = sPrefix+"GXUI_TABPANEL1";
			Gxui_panel1_Internalname = sPrefix+"GXUI_PANEL1";
			chkavServerviewisinvalid_Internalname = sPrefix+"vSERVERVIEWISINVALID";
			chkavClientviewisinvalid_Internalname = sPrefix+"vCLIENTVIEWISINVALID";
			chkavSqltabjustopened_Internalname = sPrefix+"vSQLTABJUSTOPENED";
			chkavClientsqlisinvalid_Internalname = sPrefix+"vCLIENTSQLISINVALID";
			chkavViewmode_Internalname = sPrefix+"vVIEWMODE";
			Manager_Internalname = sPrefix+"MANAGER";
			Dispatcher_Internalname = sPrefix+"DISPATCHER";
			chkavServersqlisinvalid_Internalname = sPrefix+"vSERVERSQLISINVALID";
			Browserwindow_Internalname = sPrefix+"BROWSERWINDOW";
			chkavIsnewqueryjs_Internalname = sPrefix+"vISNEWQUERYJS";
			chkavSavedisabled_Internalname = sPrefix+"vSAVEDISABLED";
			edtavParentfoldername_Internalname = sPrefix+"vPARENTFOLDERNAME";
			edtavVariablequeryname_Internalname = sPrefix+"vVARIABLEQUERYNAME";
			edtavQuerydsc_Internalname = sPrefix+"vQUERYDSC";
			edtavMaxrows_Internalname = sPrefix+"vMAXROWS";
			chkavRemoveduplicates_Internalname = sPrefix+"vREMOVEDUPLICATES";
			edtavMetaid_Internalname = sPrefix+"vMETAID";
			edtavConnectioninfocollectionjson_Internalname = sPrefix+"vCONNECTIONINFOCOLLECTIONJSON";
			chkavHasmodifypermission_Internalname = sPrefix+"vHASMODIFYPERMISSION";
			Form.Internalname = sPrefix+"FORM";
		}

		/// <summary>
		/// init_default_properties runs first so the internal names exist before the display
		/// properties are set. Every checkbox gets an empty caption, and every listed field and
		/// checkbox gets Visible = 1. The Jsonclick handlers of the edit fields are cleared.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			chkavHasmodifypermission.Caption = "";
			chkavRemoveduplicates.Caption = "";
			chkavSavedisabled.Caption = "";
			chkavIsnewqueryjs.Caption = "";
			chkavServersqlisinvalid.Caption = "";
			chkavViewmode.Caption = "";
			chkavClientsqlisinvalid.Caption = "";
			chkavSqltabjustopened.Caption = "";
			chkavClientviewisinvalid.Caption = "";
			chkavServerviewisinvalid.Caption = "";
			chkavHasmodifypermission.Visible = 1;
			edtavConnectioninfocollectionjson_Jsonclick = "";
			edtavConnectioninfocollectionjson_Visible = 1;
			edtavMetaid_Jsonclick = "";
			edtavMetaid_Visible = 1;
			chkavRemoveduplicates.Visible = 1;
			edtavMaxrows_Jsonclick = "";
			edtavMaxrows_Visible = 1;
			edtavQuerydsc_Jsonclick = "";
			edtavQuerydsc_Visible = 1;
			edtavVariablequeryname_Jsonclick = "";
			edtavVariablequeryname_Visible = 1;
			edtavParentfoldername_Jsonclick = "";
			edtavParentfoldername_Visible = 1;
			chkavSavedisabled.Visible = 1;
			chkavIsnewqueryjs.Visible = 1;
			chkavServersqlisinvalid.Visible = 1;
			chkavViewmode.Visible = 1;
			chkavClientsqlisinvalid.Visible = 1;
			chkavSqltabjustopened.Visible = 1;
			chkavClientviewisinvalid.Visible = 1;
			chkavServerviewisinvalid.Visible = 1;
			// The gxui panel properties are strings such as "true" and "false" rather than
			// booleans, and they are passed to the client control as text.
			Gxui_panel1_Usetoolbar = "true";
			Gxui_panel1_Autowidth = "false";
			Gxui_panel1_Frame = "false";
			Gxui_panel1_Layout = "fit";
			// The tab panel starts with a single design-time tab, "defaultOutputFormat", marked as
			// selected. Its tabs sit at the bottom and the tab panel uses the "fit" layout.
			Gxui_tabpanel1_Designtimetabs = "[{\"id\":\"defaultOutputFormat\",\"selected\":\"true\"}]";
			Gxui_tabpanel1_Tabposition = "bottom";
			Gxui_tabpanel1_Layout = "fit";
		}

		/// <summary>
		/// Flushes pending output, closes cursors, and closes database connections only when this
		/// object is the main program. An embedded instance leaves its host's connections open.
		/// </summary>
		public void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets all members: strings become "", and structured objects and collections become new
		/// instances bound to the current context. As a result, code that runs later finds empty
		/// values instead of null.
		/// </summary>
		public override void initialize( )
		{
			// The wcpO copies of the three parameters start empty.
			wcpOAV87QueryName = "";
			wcpOAV96RuntimeParametersJSON = "";
			wcpOAV58NewQueryInfoJSON = "";
			GX_FocusControl = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV206Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			// Each toolbar button and button collection is created here as a separate object.
			AV45gxuiToolbar = new SdtgxuiToolbar(context);
			// Typed collections are created with their item type name, namespace and class name,
			// so that their items can be built as the matching SDT type.
			AV44gxuiTabPanel = new GxObjectCollection( context, "gxuiTabPanel", "gxui", "SdtgxuiTabPanel", "GeneXus.Programs");
			AV91QueryStatusEventInfo = new SdtQueryStatusEventInfo(context);
			AV188gxuiButtonShare = new SdtgxuiButton(context);
			AV144gxuiButtonParameters = new SdtgxuiButton(context);
			AV147gxuiButtonViewSQL = new SdtgxuiButton(context);
			AV141gxuiButtonColMoreActions = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
			AV178gxuiButtonAddChartTimeline = new SdtgxuiButton(context);
			AV127gxuiButtonAddChartColumn3DLine = new SdtgxuiButton(context);
			AV128gxuiButtonAddChartColumnLine = new SdtgxuiButton(context);
			AV130gxuiButtonAddChartFunnel = new SdtgxuiButton(context);
			AV129gxuiButtonAddChartDoughnut = new SdtgxuiButton(context);
			AV133gxuiButtonAddChartPie3D = new SdtgxuiButton(context);
			AV132gxuiButtonAddChartPie = new SdtgxuiButton(context);
			AV131gxuiButtonAddChartLine = new SdtgxuiButton(context);
			AV134gxuiButtonAddChartStackedArea = new SdtgxuiButton(context);
			AV123gxuiButtonAddChartArea = new SdtgxuiButton(context);
			AV135gxuiButtonAddChartStackedBar = new SdtgxuiButton(context);
			AV124gxuiButtonAddChartBar = new SdtgxuiButton(context);
			AV137gxuiButtonAddChartStackedColumn3D = new SdtgxuiButton(context);
			AV136gxuiButtonAddChartStackedColumn = new SdtgxuiButton(context);
			AV126gxuiButtonAddChartColumn3D = new SdtgxuiButton(context);
			AV125gxuiButtonAddChartColumn = new SdtgxuiButton(context);
			AV140gxuiButtonColAddChart = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
			AV143gxuiButtonMoreActions = new SdtgxuiButton(context);
			AV122gxuiButtonAddChart = new SdtgxuiButton(context);
			AV138gxuiButtonAddPivotTable = new SdtgxuiButton(context);
			AV139gxuiButtonAddTable = new SdtgxuiButton(context);
			AV149gxuiButtonRefresh = new SdtgxuiButton(context);
			AV142gxuiButtonEditView = new SdtgxuiButton(context);
			AV146gxuiButtonSaveAs = new SdtgxuiButton(context);
			AV145gxuiButtonSave = new SdtgxuiButton(context);
			AV157gxuiButtonDelete = new SdtgxuiButton(context);
			AV156gxuiButtonInsert = new SdtgxuiButton(context);
			AV42gxuiButton = new SdtgxuiButton(context);
			AV43gxuiButtonCol = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
			AV15ClientSide = "";
			AV120QueryEditorAfterRefreshEventInfo = new SdtQueryEditorAfterRefreshEventInfo(context);
			AV108UserPreferences = new SdtUserPreferencesSDT(context);
			AV54NewOutputFormatEventInfo = new SdtNewOutputFormatEventInfo(context);
			AV106TabId = "";
			AV13ChartType = "";
			AV66OutputType = "";
			AV107TabTitle = "";
			AV189ShowSpecialTabEventInfo = new SdtShowSpecialTabEventInfo(context);
			AV46HTML = "";
			AV119MessagePopupParameters = new SdtMessagePopupParameters(context);
			AV69PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV36Error = "";
			AV52MessageInfo = new SdtMessageInfo(context);
			AV17ClientSQLFieldTypes = new GxSimpleCollection();
			AV104StrAux = "";
			AV37FormattedClientSQL = "";
			AV190ClientConnectionName = "";
			AV16ClientSQL = "";
			AV59NParameters = new SdtNParameters(context);
			AV60NParametersJSON = "";
			AV85QueryInfoJSON = "";
			AV21CollectQueryInfoEventInfo = new SdtCollectQueryInfoEventInfo(context);
			AV67Params = "";
			AV99Sep = "";
			AV23ComponentId = "";
			AV153ParametersPopupParameters = new SdtParametersPopupParameters(context);
			AV150RefreshQueryEventInfo = new SdtRefreshQueryEventInfo(context);
			AV114ViewIcon = "";
			AV34EditIcon = "";
			AV35EditViewStatusEventInfo = new SdtEditViewStatusEventInfo(context);
			AV203AppSettings = new GxObjectCollection( context, "gxpl_AppSetting", "GXquery", "Sdtgxpl_AppSetting", "GeneXus.Programs");
			AV14ClientQueryInfo = new SdtQueryInfo(context);
			AV162QryPreviewInitializationInfo = new SdtQryPreviewInitializationInfo(context);
			AV161InitializeQryPreviewEventInfo = new SdtInitializeQryPreviewEventInfo(context);
			AV202AppSettingsJSON = "";
			AV200FormulaItemName = "";
			AV199FormulaItemNames = new GxSimpleCollection();
			AV152RuntimeParametersJSON_2 = "";
			AV151RuntimeParameters_2 = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
			AV24ConditionalStyles = new GxObjectCollection( context, "GXqueryConditionalStyle", "GXquery", "SdtGXqueryConditionalStyle", "GeneXus.Programs");
			AV112ValuesStyles = new GxObjectCollection( context, "GXqueryValueStyle", "GXquery", "SdtGXqueryValueStyle", "GeneXus.Programs");
			AV111Values = new GxSimpleCollection();
			AV201BaseDataFieldName = "";
			AV82QueryField = new SdtGXqueryField(context);
			AV79QueryElement = new SdtNewQueryElementEventInfo(context);
			AV81QueryElements = new GxObjectCollection( context, "NewQueryElementEventInfo", "GXquery", "SdtNewQueryElementEventInfo", "GeneXus.Programs");
			AV83QueryFields = new GxObjectCollection( context, "GXqueryField", "GXquery", "SdtGXqueryField", "GeneXus.Programs");
			AV25ConnectionInfo = new SdtGXqueryConnectionInfo(context);
			AV191ConnectionInfoCollection = new GxObjectCollection( context, "GXqueryConnectionInfo", "GXquery", "SdtGXqueryConnectionInfo", "GeneXus.Programs");
			AV184ActiveTabId = "";
			AV182TabIdOut = "";
			AV181TabIdIn = "";
			AV118NewQueryPopupParameters = new SdtNewQueryPopupParameters(context);
			AV155RefreshGridEventInfo = new SdtRefreshGridEventInfo(context);
			AV93RefreshQueriesTreeEventInfo = new SdtRefreshQueriesTreeEventInfo(context);
			AV57NewQueryInfo = new SdtNewQueryEventInfo(context);
			AV158QueryToolbarCommandEventInfo = new SdtQueryToolbarCommandEventInfo(context);
			AV65OutputFormats = new GxObjectCollection( context, "NewOutputFormatEventInfo", "GXquery", "SdtNewOutputFormatEventInfo", "GeneXus.Programs");
			AV98SaveQueryEventInfo = new SdtSaveQueryEventInfo(context);
			AV95RuntimeParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
			AV165QryPreviewInitializationInfoJSON = "";
			AV164QryStructureInitializationInfoJSON = "";
			AV116ViewModeStr = "";
			AV163QryStructureInitializationInfo = new SdtQryStructureInitializationInfo(context);
			AV61OutputFormat = new SdtNewOutputFormatEventInfo(context);
			AV62OutputFormatIdDeleted = "";
			AV88QueryNameAux = "";
			AV218GXV12 = new GxSimpleCollection();
			AV183ClosedTabId = "";
			AV77Property = new SdtGXqueryPropertyDescriptor(context);
			AV75Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			AV76PropertiesEventInfo = new SdtPropertiesEventInfo(context);
			AV63OutputFormatIdSelected = "";
			AV220GXV14 = new GxSimpleCollection();
			AV12ChangeSQLEventInfo = new SdtChangeSQLEventInfo(context);
			AV167Parameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
			AV168ParametersChangedEventInfo = new SdtParametersChangedEventInfo(context);
			AV80QueryElementPropertyChangeEventInfo = new SdtQueryElementPropertyChangeEventInfo(context);
			AV64OutputFormatPropertyChangeEventInfo = new SdtOutputFormatPropertyChangeEventInfo(context);
			AV105Tab = new SdtgxuiTabPanel(context);
			AV20ClosedTabInfo = new SdtClosedTabEventInfo(context);
			AV5ActivateQueryEventInfo = new SdtActivateQueryEventInfo(context);
			AV53MoveQEToSectorEventInfo = new SdtMoveQEToSectorEventInfo(context);
			AV28DDQE = new SdtDrillDownContext_QueryElement(context);
			AV29DDQECollection = new GxObjectCollection( context, "DrillDownContext.QueryElement", "GXquery", "SdtDrillDownContext_QueryElement", "GeneXus.Programs");
			AV56NewQueryElementEventInfo = new SdtNewQueryElementEventInfo(context);
			AV74Prop_Type = "";
			AV73Prop_Picture = "";
			AV71Prop_Description = "";
			AV72Prop_Name = "";
			AV7AttProperty = new SdtGXqueryPropertyDescriptor(context);
			AV6AttProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			AV70Prop_Axis = "";
			AV32DrillDownContext = new SdtDrillDownContext(context);
			AV33DrillDownInfo = new SdtDrillDownEventInfo(context);
			AV31DirtyNames = new GxSimpleCollection();
			AV8BeforeCloseQueriesInfo = new SdtBeforeCloseQueriesEventInfo(context);
			AV197UnsavedQueries = new GxSimpleCollection();
			AV198BeforeNewQueryEventInfo = new SdtBeforeNewQueryEventInfo(context);
			AV148OldUserPreferences = new SdtUserPreferencesSDT(context);
			AV109UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
			AV26ConnectionInfoChangedEventInfo = new SdtConnectionInfoChangedEventInfo(context);
			AV90QueryPropertyChangeEventInfo = new SdtQueryPropertyChangeEventInfo(context);
			AV173AfterChangeKBEventInfo = new SdtAfterChangeKBEventInfo(context);
			Gxui_tabpanel1_Activetabid = "";
			ClassString = "";
			StyleString = "";
			lblTextblockoutputformat_Jsonclick = "";
			WebComp_Webcompeditview_Component = "";
			OldWebcompeditview = "";
			TempTags = "";
			AV68ParentFolderName = "";
			AV113VariableQueryName = "";
			AV78QueryDsc = "";
			AV169MaxRows = "";
			AV171MetaId = "";
			AV192ConnectionInfoCollectionJSON = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXKey = "";
			GxContext = new SdtGxContext(context);
			AV186GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			AV30DesignModel = new SdtGxKBModel(context);
			GxQueryObject = new SdtGxQueryObject(context);
			GXt_SdtUserPreferencesSDT3 = new SdtUserPreferencesSDT(context);
			AV92RealParentFolderName = "";
			AV187TranslationType = "";
			AV176Restrictions = new GxObjectCollection( context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
			GXt_objcol_SdtRestriction5 = new GxObjectCollection( context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
			AV185GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			AV117WorkingModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel2 = new SdtGxKBModel(context);
			AV193ConnectionInfoCollectionServer = new GxObjectCollection( context, "GXqueryConnectionInfo", "GXquery", "SdtGXqueryConnectionInfo", "GeneXus.Programs");
			// The data store list uses GxExternalCollection, while the other typed lists here use
			// GxObjectCollection.
			AV207GXV1 = new GxExternalCollection( context, "SdtGx_DataStore", "GeneXus.Programs");
			AV27DataStore = new SdtGx_DataStore(context);
			GXt_SdtGXqueryConnectionInfo6 = new SdtGXqueryConnectionInfo(context);
			AV194FoundConnectionInfo = new SdtGXqueryConnectionInfo(context);
			AV159Dummy1 = new SdtQryStructureInitializationInfo(context);
			AV160Dummy2 = new SdtQryPreviewInitializationInfo(context);
			AV55NewOutputFormatEventInfoStart = new SdtNewOutputFormatEventInfo(context);
			GxQueryOutputFormat = new SdtGxQuery_OutputFormat(context);
			GXt_char4 = "";
			GXt_SdtgxuiToolbar8 = new SdtgxuiToolbar(context);
			AV121QueryEditorAfterRefreshEventInfoServer = new SdtQueryEditorAfterRefreshEventInfo(context);
			// BackMsgLst and LclMsgLst are the two lists componentdraw swaps in and out of
			// context.GX_msglist, so both must exist before the first draw.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// The bound control names start empty, so WCParametersSet writes only the _PARM fields
			// until they are assigned.
			sCtrlAV87QueryName = "";
			sCtrlAV96RuntimeParametersJSON = "";
			sCtrlAV58NewQueryInfoJSON = "";
			// The edit-view slot holds a GXNullWebComponent instead of null. This is why
			// componentjscripts can call into it right after initialize.
			WebComp_Webcompeditview = new GXNullWebComponent();
			// The program name is set after the earlier empty assignment, leaving "QueryEditor" as
			// its final value.
			AV206Pgmname = "QueryEditor";
			AV206Pgmname = "QueryEditor";
			// The context error code is reset to 0 so that initialization leaves no error state
			// behind.
			context.Gx_err = 0;
		}
	}

}
