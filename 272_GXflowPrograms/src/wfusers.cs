/*
 * Holds part of two classes. The first is a web component that shows a read-only grid of users,
 * with columns for blocked state, out-of-office state and period, id, guid, name, email and
 * substitute, plus a search box, a toolbar and a "new" button. It also declares which handler each
 * client event runs and which variables travel to and from the browser. The second is a procedure
 * that takes a user code, a role code and a process instance id and returns a boolean match. Its
 * data-store and schema settings are read once from configuration and cached in static fields.
 * Each entry point resets its inputs and output before the work runs, and cleanup closes
 * connections only when the instance owns its context.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.XML;
namespace GXflow.Programs
{
	/// <summary>
	/// wfusers
	/// </summary>
	public partial class wfusers : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds each control's internal name by putting sPrefix in front of a fixed suffix, so
		/// several instances of the component on one page get distinct ids. For example, with
		/// prefix "W0010" the search field becomes "W0010vSEARCH".
		/// </summary>
		protected void init_default_properties()
		{
			lblWfpanelheaderwithaction_title_Internalname = sPrefix + "WFPANELHEADERWITHACTION_TITLE";
			lbllbl16_Internalname = sPrefix + "LBL16";
			Toolbaritems_Internalname = sPrefix + "TOOLBARITEMS";
			divWfpanelheaderwithaction_toolbar_inner_Internalname = sPrefix + "WFPANELHEADERWITHACTION_TOOLBAR_INNER";
			divToolbar_Internalname = sPrefix + "TOOLBAR";
			bttWfpanelheaderwithaction_new_Internalname = sPrefix + "WFPANELHEADERWITHACTION_NEW";
			edtavSearch_Internalname = sPrefix + "vSEARCH";
			divWfpanelheaderwithaction_table4_Internalname = sPrefix + "WFPANELHEADERWITHACTION_TABLE4";
			divWfpanelheaderwithaction_Internalname = sPrefix + "WFPANELHEADERWITHACTION";
			edtavBlocked_Internalname = sPrefix + "BLOCKED";
			edtavOut_of_office_Internalname = sPrefix + "OUT_OF_OFFICE";
			edtavId_Internalname = sPrefix + "ID";
			edtavGuid_Internalname = sPrefix + "GUID";
			edtavName_Internalname = sPrefix + "NAME";
			edtavEmail_Internalname = sPrefix + "EMAIL";
			cmbavCtloutofoffice1_Internalname = sPrefix + "CTLOUTOFOFFICE1";
			edtavCtloutofofficestart_Internalname = sPrefix + "CTLOUTOFOFFICESTART";
			edtavCtloutofofficeend_Internalname = sPrefix + "CTLOUTOFOFFICEEND";
			edtavCtlsubstitute_Internalname = sPrefix + "CTLSUBSTITUTE";
			cmbavCtlblocked1_Internalname = sPrefix + "CTLBLOCKED1";
			divGridcontainer_Internalname = sPrefix + "GRIDCONTAINER";
			divMaintable_Internalname = sPrefix + "MAINTABLE";
			Form.Internalname = sPrefix + "FORM";
			subGrid_Internalname = sPrefix + "GRID";
		}

		/// <summary>
		/// Sets the grid and control look and behaviour before rendering and relies on
		/// init_default_properties having set the internal names first.
		/// </summary>
		public override void initialize_properties( )
		{
			// The default theme is only set when the component has no prefix, so an embedded
			// instance keeps its host page's theme.
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				context.SetDefaultTheme("GXflowDS", true);
			}
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				// For a top-level single-page-app request, JavaScript output is switched off while
				// the properties are set and switched back on at the end of this method. The two
				// checks must stay paired.
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			init_default_properties();
			// Grid behaviour flags: rows can't collapse, hovering is -1, selection is 1, and the
			// header is empty.
			subGrid_Allowcollapsing = 0;
			subGrid_Allowhovering = -1;
			subGrid_Allowselection = 1;
			subGrid_Header = "";
			cmbavCtlblocked1_Jsonclick = "";
			cmbavCtlblocked1.Enabled = 0;
			edtavCtlsubstitute_Jsonclick = "";
			edtavCtlsubstitute_Enabled = 0;
			edtavCtloutofofficeend_Jsonclick = "";
			edtavCtloutofofficeend_Enabled = 0;
			edtavCtloutofofficestart_Jsonclick = "";
			edtavCtloutofofficestart_Enabled = 0;
			cmbavCtloutofoffice1_Jsonclick = "";
			cmbavCtloutofoffice1.Enabled = 0;
			edtavEmail_Jsonclick = "";
			edtavEmail_Enabled = 0;
			edtavName_Jsonclick = "";
			edtavName_Enabled = 0;
			edtavGuid_Jsonclick = "";
			edtavGuid_Enabled = 0;
			edtavId_Jsonclick = "";
			edtavId_Enabled = 0;
			edtavOut_of_office_gximage = "";
			edtavBlocked_gximage = "";
			subGrid_Backcolorstyle = 0;
			edtavSearch_Jsonclick = "";
			edtavSearch_Enabled = 1;
			divToolbar_Class = "stack-bottom-m";
			// Sorting is done on the server, so a change of order reaches the server through the
			// refresh events that carry AV33order.
			subGrid_Sortmode = "server";
			subGrid_Class = "Grid GridHighlightedRow w-100";
			// These assignments replace the zeros set a few lines above. The grid column controls
			// end up with Enabled at -1, because the later value wins.
			cmbavCtlblocked1.Enabled = (int)(-1);
			edtavCtlsubstitute_Enabled = (int)(-1);
			edtavCtloutofofficeend_Enabled = (int)(-1);
			edtavCtloutofofficestart_Enabled = (int)(-1);
			cmbavCtloutofoffice1.Enabled = (int)(-1);
			edtavEmail_Enabled = (int)(-1);
			edtavName_Enabled = (int)(-1);
			edtavGuid_Enabled = (int)(-1);
			edtavId_Enabled = (int)(-1);
			subGrid_Rows = 0;
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
		}

		/// <summary>
		/// Reports that the component accepts AJAX events, which the event metadata registered
		/// below depends on.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true;
		}

		/// <summary>
		/// Registers each client event with its server handler. The first call for an event gives
		/// the handler and its input variables (iparms), and the second appends the output
		/// variables (oparms) and the closing brace, so together the two strings form one
		/// descriptor. An entry here must match the variable names used by the handler and by the
		/// client.
		/// </summary>
		public override void InitializeDynEvents()
		{
			// A plain refresh sends the paging state, the users collection, the grid state,
			// search, order, error and prefix, and returns nothing.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV34users',fld:'vUSERS',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV32gridState',fld:'vGRIDSTATE',pic:''},{av:'AV15search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV33order',fld:'vORDER',pic:'',type:'char'},{av:'AV7error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'sPrefix',type:'char'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// The grid refresh handler sends back order, filter, error, the users collection and
			// the paging counters, so the client can redraw the rows with the new state.
			setEventMetadata("GRID.REFRESH","{handler:'E130B2',iparms:[{av:'AV32gridState',fld:'vGRIDSTATE',pic:''},{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV34users',fld:'vUSERS',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV15search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV33order',fld:'vORDER',pic:'',type:'char'},{av:'AV7error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'sPrefix',type:'char'}]");
			setEventMetadata("GRID.REFRESH",",oparms:[{av:'AV33order',fld:'vORDER',pic:'',type:'char'},{av:'AV31filter',fld:'vFILTER',pic:''},{av:'AV7error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV34users',fld:'vUSERS',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'}]}");
			// Activating a row returns the toolbar items and the toolbar's CSS class along with
			// the selected user, user id and the value named AV22UsrSH. This lets the toolbar
			// reflect the current row.
			setEventMetadata("GRID.ONLINEACTIVATE","{handler:'E140B2',iparms:[{av:'AV24user',fld:'vUSER',pic:''},{av:'AV34users',fld:'vUSERS',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'}]");
			setEventMetadata("GRID.ONLINEACTIVATE",",oparms:[{av:'AV19toolbar',fld:'vTOOLBAR',pic:''},{av:'divToolbar_Class',ctrl:'TOOLBAR',prop:'Class'},{av:'AV22UsrSH',fld:'vUSRSH',pic:'',type:'svchar'},{av:'AV20userId',fld:'vUSERID',pic:'@!',type:'svchar'},{av:'AV7error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV24user',fld:'vUSER',pic:''}]}");
			// A toolbar button press sends the pressed item together with the full grid and filter
			// state, so the handler can act on the current row and then reload the grid.
			setEventMetadata("'BUTTONPRESSED'","{handler:'E150B2',iparms:[{av:'AV26ActionGroupItemPressed',fld:'vACTIONGROUPITEMPRESSED',pic:''},{av:'AV7error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV34users',fld:'vUSERS',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'GRID_nEOF',type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV32gridState',fld:'vGRIDSTATE',pic:''},{av:'AV15search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV33order',fld:'vORDER',pic:'',type:'char'},{av:'sPrefix',type:'char'},{av:'AV20userId',fld:'vUSERID',pic:'@!',type:'svchar'},{av:'AV22UsrSH',fld:'vUSRSH',pic:'',type:'svchar'}]");
			setEventMetadata("'BUTTONPRESSED'",",oparms:[{av:'AV22UsrSH',fld:'vUSRSH',pic:'',type:'svchar'},{av:'AV20userId',fld:'vUSERID',pic:'@!',type:'svchar'},{av:'AV7error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV24user',fld:'vUSER',pic:''}]}");
			setEventMetadata("'NEW'","{handler:'E110B2',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV34users',fld:'vUSERS',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV32gridState',fld:'vGRIDSTATE',pic:''},{av:'AV15search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV33order',fld:'vORDER',pic:'',type:'char'},{av:'AV7error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'sPrefix',type:'char'}]");
			setEventMetadata("'NEW'",",oparms:[]}");
			// Display needs only the current row and the user id. Unlike remove and update, it
			// doesn't send search, order or grid state.
			setEventMetadata("'DISPLAY'","{handler:'E160B2',iparms:[{av:'AV34users',fld:'vUSERS',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'AV20userId',fld:'vUSERID',pic:'@!',type:'svchar'}]");
			setEventMetadata("'DISPLAY'",",oparms:[{av:'AV22UsrSH',fld:'vUSRSH',pic:'',type:'svchar'},{av:'AV20userId',fld:'vUSERID',pic:'@!',type:'svchar'},{av:'AV7error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV24user',fld:'vUSER',pic:''}]}");
			setEventMetadata("'REMOVE'","{handler:'E170B2',iparms:[{av:'AV34users',fld:'vUSERS',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'GRID_nEOF',type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV32gridState',fld:'vGRIDSTATE',pic:''},{av:'AV15search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV33order',fld:'vORDER',pic:'',type:'char'},{av:'AV7error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'sPrefix',type:'char'},{av:'AV20userId',fld:'vUSERID',pic:'@!',type:'svchar'}]");
			setEventMetadata("'REMOVE'",",oparms:[{av:'AV22UsrSH',fld:'vUSRSH',pic:'',type:'svchar'},{av:'AV20userId',fld:'vUSERID',pic:'@!',type:'svchar'},{av:'AV7error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV24user',fld:'vUSER',pic:''}]}");
			setEventMetadata("'UPDATE'","{handler:'E180B2',iparms:[{av:'AV34users',fld:'vUSERS',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'GRID_nEOF',type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV32gridState',fld:'vGRIDSTATE',pic:''},{av:'AV15search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV33order',fld:'vORDER',pic:'',type:'char'},{av:'AV7error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'sPrefix',type:'char'},{av:'AV20userId',fld:'vUSERID',pic:'@!',type:'svchar'}]");
			setEventMetadata("'UPDATE'",",oparms:[{av:'AV22UsrSH',fld:'vUSRSH',pic:'',type:'svchar'},{av:'AV20userId',fld:'vUSERID',pic:'@!',type:'svchar'},{av:'AV7error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV24user',fld:'vUSER',pic:''}]}");
			setEventMetadata("GRID_FIRSTPAGE","{handler:'subgrid_firstpage',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV34users',fld:'vUSERS',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV32gridState',fld:'vGRIDSTATE',pic:''},{av:'AV15search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV33order',fld:'vORDER',pic:'',type:'char'},{av:'AV7error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'sPrefix',type:'char'}]");
			setEventMetadata("GRID_FIRSTPAGE",",oparms:[]}");
			setEventMetadata("GRID_PREVPAGE","{handler:'subgrid_previouspage',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV34users',fld:'vUSERS',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV32gridState',fld:'vGRIDSTATE',pic:''},{av:'AV15search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV33order',fld:'vORDER',pic:'',type:'char'},{av:'AV7error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'sPrefix',type:'char'}]");
			setEventMetadata("GRID_PREVPAGE",",oparms:[]}");
			setEventMetadata("GRID_NEXTPAGE","{handler:'subgrid_nextpage',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV34users',fld:'vUSERS',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV32gridState',fld:'vGRIDSTATE',pic:''},{av:'AV15search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV33order',fld:'vORDER',pic:'',type:'char'},{av:'AV7error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'sPrefix',type:'char'}]");
			setEventMetadata("GRID_NEXTPAGE",",oparms:[]}");
			// The last-page event is the only paging event that also sends subGrid_Recordcount,
			// since the position of the final page depends on the total number of records.
			setEventMetadata("GRID_LASTPAGE","{handler:'subgrid_lastpage',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV34users',fld:'vUSERS',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV32gridState',fld:'vGRIDSTATE',pic:''},{av:'AV15search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV33order',fld:'vORDER',pic:'',type:'char'},{av:'AV7error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'sPrefix',type:'char'},{av:'subGrid_Recordcount',type:'int'}]");
			setEventMetadata("GRID_LASTPAGE",",oparms:[]}");
			// The event named "NULL" maps to the validator Validv_Gxv12 and has no inputs or
			// outputs.
			setEventMetadata("NULL","{handler:'Validv_Gxv12',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Cursors are always closed. Connections are closed only when IsMain is set, so an
		/// instance running inside another program's context leaves the caller's connections open.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Puts every field into a known empty state before the request is processed: strings
		/// become "", and collections, grid, form and message lists become new instances.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV10menu = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV32gridState = new SdtChameleonState(context);
			AV15search = "";
			AV33order = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			// Typed collections are created with their item type name and the "GXflow_Stable"
			// namespace, which are used when the collections are serialized.
			AV34users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "GXflow_Stable");
			AV19toolbar = new GXBaseCollection<SdtActionGroupItem>( context, "ActionGroupItem", "GXflow_Stable");
			AV26ActionGroupItemPressed = new SdtActionGroupItem(context);
			AV24user = new SdtWFSDTUsers_WFSDTUser(context);
			AV31filter = new SdtWFSDTFilter(context);
			AV20userId = "";
			AV22UsrSH = "";
			GX_FocusControl = "";
			lblWfpanelheaderwithaction_title_Jsonclick = "";
			lbllbl16_Jsonclick = "";
			ucToolbaritems = new GXUserControl();
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttWfpanelheaderwithaction_new_Jsonclick = "";
			GridContainer = new GXWebGrid( context);
			sStyleString = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// The grid state handler receives the subgrid_varsfromstate and subgrid_varstostate
			// callbacks, which it uses to move variables between the saved grid state and the
			// component.
			GridState = new GXGridStateHandler(context, "Grid", GetPgmname(), subgrid_varsfromstate, subgrid_varstostate);
			// AV18session holds the current HTTP session from the context, which the class can use
			// because it implements IRequiresSessionState.
			AV18session = context.GetSession();
			AV21UsrCod = "";
			GXt_objcol_SdtActionGroupItem2 = new GXBaseCollection<SdtActionGroupItem>( context, "ActionGroupItem", "GXflow_Stable");
			AV35item = new SdtActionGroupItem(context);
			AV27ActionId = "";
			AV23window = new GXWindow();
			AV41filterItem = new SdtChameleonFilterEnum_Item(context);
			AV39blockedFilter = new GXBaseCollection<SdtChameleonFilterEnum_Item>( context, "Item", "GXflow_Stable");
			AV40outOfOfficeFilter = new GXBaseCollection<SdtChameleonFilterEnum_Item>( context, "Item", "GXflow_Stable");
			GridRow = new GXWebRow();
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			sCtrlAV10menu = "";
			subGrid_Linesclass = "";
			sImgUrl = "";
			GridColumn = new GXWebColumn();
			ROClassString = "";
			GXCCtl = "";
			// Sets the grid column controls back to 0 after the objects are created.
			// initialize_properties later sets them to -1.
			edtavId_Enabled = 0;
			edtavGuid_Enabled = 0;
			edtavName_Enabled = 0;
			edtavEmail_Enabled = 0;
			cmbavCtloutofoffice1.Enabled = 0;
			edtavCtloutofofficestart_Enabled = 0;
			edtavCtloutofofficeend_Enabled = 0;
			edtavCtlsubstitute_Enabled = 0;
			cmbavCtlblocked1.Enabled = 0;
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

	public partial class pwfuserrolematchprocessinstance : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Reads the data-store name from configuration on first use and falls back to "Default"
		/// when the key is absent. The result is cached in a static field, so every instance of
		/// this class in the process shares the first value read.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		/// <summary>
		/// Schema name from configuration, or "" when the key is absent. It is cached statically in
		/// the same way as the data-store name.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		/// <summary>
		/// Reads the "GXflowDeclareRI" setting, or "" when it is missing, and caches it in a static
		/// field.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Gives the schema followed by a dot, ready to prefix table names. For example, schema
		/// "wf" gives "wf.", and an empty schema gives "", so tables stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + "." ;
				else
					return string.Empty ;
			}
		}

		/// <summary>
		/// Standalone use: creates its own context, loads the data stores and marks itself as main,
		/// so cleanup will close the connections it opened.
		/// </summary>
		public pwfuserrolematchprocessinstance( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Embedded use: shares the caller's context and sets IsMain to false, so cleanup leaves
		/// the caller's connections open. Both constructors fetch the "GAM" store and the
		/// configured default store.
		/// </summary>
		public pwfuserrolematchprocessinstance( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Copies the inputs into fields, sets the result to false, rebuilds all working state
		/// through initialize, and then runs ExecutePrivate. The out parameter receives AV11match
		/// only after that work finishes.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
							 int aP1_WFRolCod ,
							 long aP2_WFInsPrcId ,
							 out bool aP3_match )
		{
			this.AV21WFUsrCod = aP0_WFUsrCod;
			this.AV20WFRolCod = aP1_WFRolCod;
			this.AV18WFInsPrcId = aP2_WFInsPrcId;
			// Resetting the result first means a run that never sets it returns false.
			this.AV11match = false ;
			initialize();
			ExecutePrivate();
			aP3_match=this.AV11match;
		}

		/// <summary>
		/// Returns the match result directly instead of through an out parameter. The aP3_match
		/// field is only a target for the out argument, and the method returns AV11match.
		/// </summary>
		public bool executeUdp( string aP0_WFUsrCod ,
								 int aP1_WFRolCod ,
								 long aP2_WFInsPrcId )
		{
			execute(aP0_WFUsrCod, aP1_WFRolCod, aP2_WFInsPrcId, out aP3_match);
			return AV11match ;
		}

		/// <summary>
		/// Sets the same inputs and resets the result, but calls SubmitImpl instead of initialize
		/// and ExecutePrivate. aP3_match receives whatever AV11match holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
								   int aP1_WFRolCod ,
								   long aP2_WFInsPrcId ,
								   out bool aP3_match )
		{
			AV21WFUsrCod = aP0_WFUsrCod;
			AV20WFRolCod = aP1_WFRolCod;
			AV18WFInsPrcId = aP2_WFInsPrcId;
			AV11match = false ;
			SubmitImpl();
			aP3_match=this.AV11match;
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, and then
		/// calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Sets every working field back to empty before a run. It must run before the query
		/// because the cursor writes into the buffer arrays created here.
		/// </summary>
		public override void initialize( )
		{
			AV29Pgmname = "";
			// Each one-element array is the buffer for one column of the P00AS2 cursor. In order,
			// the columns are the process instance id, the rst value and the rst code.
			P00AS2_A242WFInsPrcId = new long[1] ;
			P00AS2_A443WFRstValue = new string[] {""} ;
			P00AS2_A442WFRstCod = new string[] {""} ;
			A443WFRstValue = "";
			A442WFRstCod = "";
			AV23cacheProcessInstanceOrganizationalUnits = new SdtWFCacheOrganizationalUnits(context);
			AV26users = new GxSimpleCollection<string>();
			AV24cacheUserOrganizationalUnits = new SdtWFCacheUserOrganizationalUnits(context);
			GXt_SdtWFCacheUserOrganizationalUnits1 = new SdtWFCacheUserOrganizationalUnits(context);
			AV25cacheUserRoleOrganizationalUnits = new SdtWFCacheUserRoleOrganizationalUnits(context);
			GXt_SdtWFCacheUserRoleOrganizationalUnits2 = new SdtWFCacheUserRoleOrganizationalUnits(context);
			AV31GXV1 = new GxSimpleCollection<string>();
			AV27WFRstCod = "";
			AV33GXV3 = new GxSimpleCollection<string>();
			AV22WFRstValue = "";
			// Binds the default data-store provider to the statement class
			// pwfuserrolematchprocessinstance__default. The buffer arrays are given in the same
			// order as the cursor's columns, so that order must not change.
			pr_default = new DataStoreProvider(context, new pwfuserrolematchprocessinstance__default(),
				new Object[][] {
					new Object[] {
					P00AS2_A242WFInsPrcId, P00AS2_A443WFRstValue, P00AS2_A442WFRstCod
					}
				}
			);
			// The program name is assigned twice in a row, and both times it gets the same value.
			AV29Pgmname = "PWFUserRoleMatchProcessInstance";
			/* GeneXus formulas. */
			AV29Pgmname = "PWFUserRoleMatchProcessInstance";
		}

		private int AV20WFRolCod ;
		private int AV32GXV2 ;
		private int AV34GXV4 ;
		private long AV18WFInsPrcId ;
		private long A242WFInsPrcId ;
		private string AV29Pgmname ;
		private string A443WFRstValue ;
		private string A442WFRstCod ;
		private string AV27WFRstCod ;
		private string AV22WFRstValue ;
		/// <summary>
		/// AV11match is the procedure's result, and every entry point copies it to its caller.
		/// </summary>
		private bool AV11match ;
		private bool AV28matchUnit ;
		private string AV21WFUsrCod ;
		/// <summary>
		/// aP3_match serves only as the out argument when executeUdp calls execute.
		/// </summary>
		private bool aP3_match ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00AS2_A242WFInsPrcId ;
		private string[] P00AS2_A443WFRstValue ;
		private string[] P00AS2_A442WFRstCod ;
		private SdtWFCacheOrganizationalUnits AV23cacheProcessInstanceOrganizationalUnits ;
		private GxSimpleCollection<string> AV26users ;
		private SdtWFCacheUserOrganizationalUnits AV24cacheUserOrganizationalUnits ;
		private SdtWFCacheUserOrganizationalUnits GXt_SdtWFCacheUserOrganizationalUnits1 ;
		private SdtWFCacheUserRoleOrganizationalUnits AV25cacheUserRoleOrganizationalUnits ;
		private SdtWFCacheUserRoleOrganizationalUnits GXt_SdtWFCacheUserRoleOrganizationalUnits2 ;
		private GxSimpleCollection<string> AV31GXV1 ;
		private GxSimpleCollection<string> AV33GXV3 ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}
}
