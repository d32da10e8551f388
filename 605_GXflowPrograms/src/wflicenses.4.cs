/*
 * Part of a web component that shows license data in a paged grid, with a search field, a toolbar
 * and a "new" button. initialize gives the component's variables and control objects their
 * starting values and wires the two data store providers. init_default_properties builds control
 * names from sPrefix, and initialize_properties sets styling, paging and column states.
 * InitializeDynEvents tells the client which variables to send and receive for refresh, paging,
 * toolbar and validation events. cleanup closes cursors, and it closes connections only for a main
 * instance.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Metadata;
using System;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GXflow.Programs {
   public partial class wflicenses : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Leaves the listed string fields empty and creates the collections, SDT objects and web
      /// controls against the current context, so none of these fields is null when later code uses
      /// it.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         // InitializeDynEvents lists AV91gridState, through vGRIDSTATE, as an input for the
         // refresh and paging events.
         AV91gridState = new SdtChameleonState(context);
         AV86Search = "";
         AV92order = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // Holds the license rows shown in grid 29. It is created empty with the
         // WFGridLicenseData.Item type in the GXflow_Stable namespace, the same arguments given to
         // the GXt_objcol_SdtWFGridLicenseData_Item1 temporary below.
         AV27licenseData = new GXBaseCollection<SdtWFGridLicenseData_Item>( context, "WFGridLicenseData.Item", "GXflow_Stable");
         AV93toolbar = new GXBaseCollection<SdtActionGroupItem>( context, "ActionGroupItem", "GXflow_Stable");
         AV87ActionGroupItemPressed = new SdtActionGroupItem(context);
         AV90filter = new SdtWFSDTFilter(context);
         AV78XMLText = "";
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
         // Binds the grid state handler to the grid name, this program's name and the two subgrid
         // callbacks that move variables from and to the saved state.
         GridState = new GXGridStateHandler(context, "Grid", GetPgmname(), new System.Action(subgrid_varsfromstate), new System.Action(subgrid_varstostate));
         AV75UsrSH = "";
         // Stores the request's session; the class implements IRequiresSessionState, which ASP.NET
         // needs before it makes session state available to the handler.
         AV57session = context.GetSession();
         AV74UsrCod = "";
         GXt_objcol_SdtWFGridLicenseData_Item1 = new GXBaseCollection<SdtWFGridLicenseData_Item>( context, "WFGridLicenseData.Item", "GXflow_Stable");
         GXt_objcol_SdtActionGroupItem2 = new GXBaseCollection<SdtActionGroupItem>( context, "ActionGroupItem", "GXflow_Stable");
         AV88ActionId = "";
         AV28licenseInfo = new SdtWFLicenseInfo(context);
         GXt_SdtWFLicenseInfo3 = new SdtWFLicenseInfo(context);
         AV59SiteCode = "";
         AV5WFProtection = new SdtWFProtection(context);
         AV58settings = new SdtWFSDTProtectionSettings(context);
         AV80location = new GxLocation();
         AV16GenRequestKey = new SdtWFGenRequestKey(context);
         AV77window = new GXWindow();
         AV60SiteKey = "";
         GXt_SdtWFSDTProtectionSettings5 = new SdtWFSDTProtectionSettings(context);
         Gx_emsg = "";
         GXt_char4 = "";
         GridRow = new GXWebRow();
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         subGrid_Linesclass = "";
         ROClassString = "";
         GridColumn = new GXWebColumn();
         GXCCtl = "";
         // Both providers get helper objects from wflicenses__gam and wflicenses__default with
         // empty parameter tables, matching helpers that define no cursors; pr_gam works against
         // the store its helper names GAM.
         pr_gam = new DataStoreProvider(context, new wflicenses__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new wflicenses__default(),
            new Object[][] {
            }
         );
         // Grid columns start with Enabled = 0. initialize_properties later assigns 0 and then -1
         // to the same controls, and the last assignment is the value kept.
         edtavProduct_id_Enabled = 0;
         edtavProduct_Enabled = 0;
         edtavCtlversion_Enabled = 0;
         edtavVersion_Enabled = 0;
         cmbavCtlstatus.Enabled = 0;
         edtavState_Enabled = 0;
         edtavStart_date_Enabled = 0;
         edtavEnd_date_Enabled = 0;
         edtavCopies_Enabled = 0;
         edtavUnassigned_copies_Enabled = 0;
         edtavDays_Enabled = 0;
         cmbavCtlrunlevel.Enabled = 0;
         edtavRun_level_Enabled = 0;
         cmbavCtltype.Enabled = 0;
         edtavType_Enabled = 0;
         edtavRemaining_days_Enabled = 0;
      }

      /// <summary>
      /// Each internal name is sPrefix followed by a fixed identifier. With sPrefix "W0010" the
      /// search field becomes W0010vSEARCH; an empty prefix leaves the bare identifiers.
      /// </summary>
      protected void init_default_properties( )
      {
         lblWfpanelheaderwithaction_title_Internalname = sPrefix+"WFPANELHEADERWITHACTION_TITLE";
         lbllbl16_Internalname = sPrefix+"LBL16";
         Toolbaritems_Internalname = sPrefix+"TOOLBARITEMS";
         divWfpanelheaderwithaction_toolbar_inner_Internalname = sPrefix+"WFPANELHEADERWITHACTION_TOOLBAR_INNER";
         divToolbar_Internalname = sPrefix+"TOOLBAR";
         bttWfpanelheaderwithaction_new_Internalname = sPrefix+"WFPANELHEADERWITHACTION_NEW";
         edtavSearch_Internalname = sPrefix+"vSEARCH";
         divWfpanelheaderwithaction_table4_Internalname = sPrefix+"WFPANELHEADERWITHACTION_TABLE4";
         divWfpanelheaderwithaction_Internalname = sPrefix+"WFPANELHEADERWITHACTION";
         edtavProduct_id_Internalname = sPrefix+"PRODUCT_ID";
         edtavProduct_Internalname = sPrefix+"PRODUCT";
         edtavCtlversion_Internalname = sPrefix+"CTLVERSION";
         edtavVersion_Internalname = sPrefix+"VERSION";
         cmbavCtlstatus_Internalname = sPrefix+"CTLSTATUS";
         edtavState_Internalname = sPrefix+"STATE";
         edtavStart_date_Internalname = sPrefix+"START_DATE";
         edtavEnd_date_Internalname = sPrefix+"END_DATE";
         edtavCopies_Internalname = sPrefix+"COPIES";
         edtavUnassigned_copies_Internalname = sPrefix+"UNASSIGNED_COPIES";
         edtavDays_Internalname = sPrefix+"DAYS";
         cmbavCtlrunlevel_Internalname = sPrefix+"CTLRUNLEVEL";
         edtavRun_level_Internalname = sPrefix+"RUN_LEVEL";
         cmbavCtltype_Internalname = sPrefix+"CTLTYPE";
         edtavType_Internalname = sPrefix+"TYPE";
         edtavRemaining_days_Internalname = sPrefix+"REMAINING_DAYS";
         divGridcontainer_Internalname = sPrefix+"GRIDCONTAINER";
         divMaintable_Internalname = sPrefix+"MAINTABLE";
         // The form and the grid get the prefix too, so two copies of the component with different
         // prefixes never share a control name.
         Form.Internalname = sPrefix+"FORM";
         subGrid_Internalname = sPrefix+"GRID";
      }

      /// <summary>
      /// For a top-level SPA request, JavaScript output is switched off before the properties are
      /// set and switched back on at the end. In between, the default names are built and each
      /// control gets its look and enabled state.
      /// </summary>
      public override void initialize_properties( )
      {
         // Only a top-level instance (empty sPrefix) sets the GXflowDS theme; an embedded instance
         // with a prefix leaves the theme unchanged.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXflowDS", true);
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         // Names are built here from the current sPrefix, so sPrefix must already hold its final
         // value when this method runs.
         init_default_properties( ) ;
         subGrid_Allowcollapsing = 0;
         subGrid_Allowhovering = -1;
         subGrid_Allowselection = 1;
         subGrid_Header = "";
         edtavRemaining_days_Jsonclick = "";
         edtavRemaining_days_Enabled = 0;
         edtavType_Jsonclick = "";
         edtavType_Enabled = 0;
         cmbavCtltype_Jsonclick = "";
         cmbavCtltype.Enabled = 0;
         edtavRun_level_Jsonclick = "";
         edtavRun_level_Enabled = 0;
         cmbavCtlrunlevel_Jsonclick = "";
         cmbavCtlrunlevel.Enabled = 0;
         edtavDays_Jsonclick = "";
         edtavDays_Enabled = 0;
         edtavUnassigned_copies_Jsonclick = "";
         edtavUnassigned_copies_Enabled = 0;
         edtavCopies_Jsonclick = "";
         edtavCopies_Enabled = 0;
         edtavEnd_date_Jsonclick = "";
         edtavEnd_date_Enabled = 0;
         edtavStart_date_Jsonclick = "";
         edtavStart_date_Enabled = 0;
         edtavState_Jsonclick = "";
         edtavState_Enabled = 0;
         cmbavCtlstatus_Jsonclick = "";
         cmbavCtlstatus.Enabled = 0;
         edtavVersion_Jsonclick = "";
         edtavVersion_Enabled = 0;
         edtavCtlversion_Jsonclick = "";
         edtavCtlversion_Enabled = 0;
         edtavProduct_Jsonclick = "";
         edtavProduct_Enabled = 0;
         edtavProduct_id_Jsonclick = "";
         edtavProduct_id_Enabled = 0;
         subGrid_Backcolorstyle = 0;
         edtavSearch_Jsonclick = "";
         // The search field is the only control in this method left with Enabled 1; the grid
         // columns below end at -1.
         edtavSearch_Enabled = 1;
         bttWfpanelheaderwithaction_new_Visible = 1;
         divToolbar_Class = "stack-bottom-m";
         // Sorting is done on the server, and the grid classes highlight the row and make the grid
         // full width.
         subGrid_Sortmode = "server";
         subGrid_Class = "Grid GridHighlightedRow w-100";
         // These -1 values replace the 0s set a few lines above for the same controls, so -1 is
         // what the grid keeps.
         edtavRemaining_days_Enabled = -1;
         edtavType_Enabled = -1;
         cmbavCtltype.Enabled = -1;
         edtavRun_level_Enabled = -1;
         cmbavCtlrunlevel.Enabled = -1;
         edtavDays_Enabled = -1;
         edtavUnassigned_copies_Enabled = -1;
         edtavCopies_Enabled = -1;
         edtavEnd_date_Enabled = -1;
         edtavStart_date_Enabled = -1;
         edtavState_Enabled = -1;
         cmbavCtlstatus.Enabled = -1;
         edtavVersion_Enabled = -1;
         edtavCtlversion_Enabled = -1;
         edtavProduct_Enabled = -1;
         edtavProduct_id_Enabled = -1;
         // subGrid_Rows is the value the paging events send as the GRID Rows property.
         subGrid_Rows = 0;
         // Re-enables JavaScript output under the same condition that disabled it, so the two
         // calls stay paired.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      /// <summary>
      /// Declares that this component handles AJAX events, namely the ones described in
      /// InitializeDynEvents.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event is registered with two calls on the same key. The first string opens the object
      /// with the handler and its iparms list, and the second appends the oparms list and the
      /// closing brace, so together they form one object literal. iparms name the variables and
      /// grid properties the client sends; oparms name what the server returns.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh sends the paging position, the end-of-file flag, the license rows with their
         // current row index and count, the page size, the saved grid state, the search text, the
         // order and the prefix, and it returns nothing.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV27licenseData',fld:'vLICENSEDATA',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV91gridState',fld:'vGRIDSTATE',pic:''},{av:'AV86Search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV92order',fld:'vORDER',pic:'',type:'char'},{av:'sPrefix',type:'char'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // GRID.REFRESH (handler E124N2) takes the same inputs, with the grid state first. It
         // returns the order, the filter, the license rows and the paging counters.
         setEventMetadata("GRID.REFRESH","{handler:'E124N2',iparms:[{av:'AV91gridState',fld:'vGRIDSTATE',pic:''},{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV27licenseData',fld:'vLICENSEDATA',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV86Search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV92order',fld:'vORDER',pic:'',type:'char'},{av:'sPrefix',type:'char'}]");
         setEventMetadata("GRID.REFRESH",",oparms:[{av:'AV92order',fld:'vORDER',pic:'',type:'char'},{av:'AV90filter',fld:'vFILTER',pic:''},{av:'AV27licenseData',fld:'vLICENSEDATA',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'}]}");
         // Row activation takes no input and returns the toolbar items and the toolbar's CSS
         // class.
         setEventMetadata("GRID.ONLINEACTIVATE","{handler:'E134N2',iparms:[]");
         setEventMetadata("GRID.ONLINEACTIVATE",",oparms:[{av:'AV93toolbar',fld:'vTOOLBAR',pic:''},{av:'divToolbar_Class',ctrl:'TOOLBAR',prop:'Class'}]}");
         // The toolbar button event receives the pressed item, the current product and version
         // (both with picture ZZZZZZZ9), the error code and the XML text, together with the full
         // grid context. It sends back the error, product, version and XML text.
         setEventMetadata("'BUTTONPRESSED'","{handler:'E144N2',iparms:[{av:'AV87ActionGroupItemPressed',fld:'vACTIONGROUPITEMPRESSED',pic:''},{av:'AV27licenseData',fld:'vLICENSEDATA',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'AV11currentProduct',fld:'vCURRENTPRODUCT',pic:'ZZZZZZZ9',type:'int'},{av:'AV12currentVersion',fld:'vCURRENTVERSION',pic:'ZZZZZZZ9',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV91gridState',fld:'vGRIDSTATE',pic:''},{av:'AV86Search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV92order',fld:'vORDER',pic:'',type:'char'},{av:'sPrefix',type:'char'},{av:'AV15error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV78XMLText',fld:'vXMLTEXT',pic:'',type:'vchar'}]");
         setEventMetadata("'BUTTONPRESSED'",",oparms:[{av:'AV15error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV11currentProduct',fld:'vCURRENTPRODUCT',pic:'ZZZZZZZ9',type:'int'},{av:'AV12currentVersion',fld:'vCURRENTVERSION',pic:'ZZZZZZZ9',type:'int'},{av:'AV78XMLText',fld:'vXMLTEXT',pic:'',type:'vchar'}]}");
         // The four paging events share the refresh inputs, and none returns outputs. Only
         // GRID_LASTPAGE also sends subGrid_Recordcount.
         setEventMetadata("GRID_FIRSTPAGE","{handler:'subgrid_firstpage',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV27licenseData',fld:'vLICENSEDATA',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV91gridState',fld:'vGRIDSTATE',pic:''},{av:'AV86Search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV92order',fld:'vORDER',pic:'',type:'char'},{av:'sPrefix',type:'char'}]");
         setEventMetadata("GRID_FIRSTPAGE",",oparms:[]}");
         setEventMetadata("GRID_PREVPAGE","{handler:'subgrid_previouspage',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV27licenseData',fld:'vLICENSEDATA',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV91gridState',fld:'vGRIDSTATE',pic:''},{av:'AV86Search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV92order',fld:'vORDER',pic:'',type:'char'},{av:'sPrefix',type:'char'}]");
         setEventMetadata("GRID_PREVPAGE",",oparms:[]}");
         setEventMetadata("GRID_NEXTPAGE","{handler:'subgrid_nextpage',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV27licenseData',fld:'vLICENSEDATA',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV91gridState',fld:'vGRIDSTATE',pic:''},{av:'AV86Search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV92order',fld:'vORDER',pic:'',type:'char'},{av:'sPrefix',type:'char'}]");
         setEventMetadata("GRID_NEXTPAGE",",oparms:[]}");
         setEventMetadata("GRID_LASTPAGE","{handler:'subgrid_lastpage',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV27licenseData',fld:'vLICENSEDATA',grid:29,pic:''},{av:'nGXsfl_29_idx',ctrl:'GRID',prop:'GridCurrRow',grid:29},{av:'nRC_GXsfl_29',ctrl:'GRID',prop:'GridRC',grid:29,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV91gridState',fld:'vGRIDSTATE',pic:''},{av:'AV86Search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV92order',fld:'vORDER',pic:'',type:'char'},{av:'sPrefix',type:'char'},{av:'subGrid_Recordcount',type:'int'}]");
         setEventMetadata("GRID_LASTPAGE",",oparms:[]}");
         // The validation events carry no parameters in either direction; the one for Validv_Gxv17
         // is registered under the key NULL.
         setEventMetadata("VALIDV_GXV6","{handler:'Validv_Gxv6',iparms:[]");
         setEventMetadata("VALIDV_GXV6",",oparms:[]}");
         setEventMetadata("VALIDV_GXV13","{handler:'Validv_Gxv13',iparms:[]");
         setEventMetadata("VALIDV_GXV13",",oparms:[]}");
         setEventMetadata("VALIDV_GXV15","{handler:'Validv_Gxv15',iparms:[]");
         setEventMetadata("VALIDV_GXV15",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Gxv17',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         return  ;
      }

      /// <summary>
      /// Closes cursors, and closes connections only when IsMain is set, leaving a shared context's
      /// connections to its owner.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
   }

}
