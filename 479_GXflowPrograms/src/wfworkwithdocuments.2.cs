/*
 * Sets up the wfworkwithdocuments web panel, whose grid has columns such as ID, NAME, VERSION,
 * TYPE and CHECKED_OUT. Control fields get their page internal names in init_default_properties,
 * which initialize_properties calls before applying the theme, styles, form caption and ten rows
 * per grid page, with JavaScript output held off during SPA requests. InitializeDynEvents tells
 * the client which variables and grid properties each handler receives and returns, linking
 * refresh, grid refresh, row activation, button presses, New and the four paging moves to their
 * handlers. initialize gives each field a starting value, and cleanup releases cursors and, for a
 * main instance, connections.
 */
using System.Web.UI;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GXflow.Programs
{
   public partial class wfworkwithdocuments : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives each control field the internal name used for it in the page;
      /// edtavSearch_Internalname becomes "vSEARCH", the same text the event metadata uses as
      /// fld:'vSEARCH', so a rename has to be made in both places.
      /// </summary>
      protected void init_default_properties( )
      {
         lblWfpanelheaderwithaction_title_Internalname = "WFPANELHEADERWITHACTION_TITLE";
         lbllbl19_Internalname = "LBL19";
         Toolbaritems_Internalname = "TOOLBARITEMS";
         divWfpanelheaderwithaction_toolbar_inner_Internalname = "WFPANELHEADERWITHACTION_TOOLBAR_INNER";
         bttWfpanelheaderwithaction_new_Internalname = "WFPANELHEADERWITHACTION_NEW";
         edtavSearch_Internalname = "vSEARCH";
         divWfpanelheaderwithaction_table4_Internalname = "WFPANELHEADERWITHACTION_TABLE4";
         divWfpanelheaderwithaction_Internalname = "WFPANELHEADERWITHACTION";
         edtavComments_Internalname = "COMMENTS";
         edtavSigned_Internalname = "SIGNED";
         edtavChecked_out_Internalname = "CHECKED_OUT";
         edtavType_Internalname = "TYPE";
         edtavId_Internalname = "ID";
         edtavName_Internalname = "NAME";
         edtavVersion_Internalname = "VERSION";
         edtavType_id_Internalname = "TYPE_ID";
         edtavCreated_Internalname = "CREATED";
         edtavUpdated_Internalname = "UPDATED";
         edtavSigned_id_Internalname = "SIGNED_ID";
         edtavCtrlchecked_out_Internalname = "CTRLCHECKED_OUT";
         edtavChecked_out_by_Internalname = "CHECKED_OUT_BY";
         edtavCheckout_time_Internalname = "CHECKOUT_TIME";
         divGridcontainer_Internalname = "GRIDCONTAINER";
         lblTxbjs_Internalname = "TXBJS";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         // "GRID" is the name the event metadata uses as ctrl:'GRID' for this grid's row, count
         // and page-size properties.
         subGrid_Internalname = "GRID";
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("GXflowDS", true);
         // During an SPA request JavaScript output is switched off while defaults are set and
         // switched back on at the end; without the later call it would stay off for the rest of
         // the request.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties();
         subGrid_Allowcollapsing = 0;
         subGrid_Allowhovering = -1;
         subGrid_Allowselection = 1;
         subGrid_Header = "";
         // Each read-only column first gets an empty click script and Enabled 0, then Enabled -1
         // further down; the later -1 is what these fields hold when the method returns.
         edtavCheckout_time_Jsonclick = "";
         edtavCheckout_time_Enabled = 0;
         edtavChecked_out_by_Jsonclick = "";
         edtavChecked_out_by_Enabled = 0;
         edtavCtrlchecked_out_Jsonclick = "";
         edtavCtrlchecked_out_Enabled = 0;
         edtavSigned_id_Jsonclick = "";
         edtavSigned_id_Enabled = 0;
         edtavUpdated_Jsonclick = "";
         edtavUpdated_Enabled = 0;
         edtavCreated_Jsonclick = "";
         edtavCreated_Enabled = 0;
         edtavType_id_Jsonclick = "";
         edtavType_id_Enabled = 0;
         edtavVersion_Jsonclick = "";
         edtavVersion_Enabled = 0;
         edtavName_Jsonclick = "";
         edtavName_Enabled = 0;
         edtavId_Jsonclick = "";
         edtavId_Enabled = 0;
         edtavType_gximage = "";
         edtavChecked_out_gximage = "";
         edtavSigned_gximage = "";
         edtavComments_gximage = "";
         subGrid_Backcolorstyle = 0;
         edtavCheckout_time_Enabled = -1;
         edtavChecked_out_by_Enabled = -1;
         edtavCtrlchecked_out_Enabled = -1;
         edtavSigned_id_Enabled = -1;
         edtavUpdated_Enabled = -1;
         edtavCreated_Enabled = -1;
         edtavType_id_Enabled = -1;
         edtavVersion_Enabled = -1;
         edtavName_Enabled = -1;
         edtavId_Enabled = -1;
         // The caption comes from message key "JS"; BUTTONPRESSED lists lblTxbjs_Caption among its
         // outputs, so that handler can send back a different caption.
         lblTxbjs_Caption = context.GetMessage( "JS", "");
         lblTxbjs_Visible = 1;
         edtavSearch_Jsonclick = "";
         edtavSearch_Enabled = 1;
         lblWfpanelheaderwithaction_title_Visible = 1;
         // Sorting of the grid is done on the server.
         subGrid_Sortmode = "server";
         subGrid_Class = "Grid GridHighlightedRow w-100";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = context.GetMessage( "GXWF_WORK_WITH_DOCUMENTS", "");
         // Ten rows per page; the paging events send subGrid_Rows along so the server works with
         // this page size.
         subGrid_Rows = 10;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      public override bool SupportAjaxEvent()
      {
         return true ;
      }

      /// <summary>
      /// Each event is registered by two calls under the same key: the first gives the handler and
      /// its inputs (iparms), the second closes the text with the outputs (oparms), so the two
      /// pieces form one description. In each entry av names a variable, fld its page field, pic
      /// its picture, and grid:32 ties a value to the grid whose row index is nGXsfl_32_idx and row
      /// count nRC_GXsfl_32.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH sends the paging state, search and order text, the error code and
         // vPROCESSINSTANCEID, vWORKITEMID and vUSRCOD, which are the only entries carrying
         // hsh:true; it returns nothing.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV52documentData',fld:'vDOCUMENTDATA',grid:32,pic:''},{av:'nGXsfl_32_idx',ctrl:'GRID',prop:'GridCurrRow',grid:32},{av:'nRC_GXsfl_32',ctrl:'GRID',prop:'GridRC',grid:32,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV53gridState',fld:'vGRIDSTATE',pic:''},{av:'AV33search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV54order',fld:'vORDER',pic:'',type:'char'},{av:'AV22error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV30processInstanceId',fld:'vPROCESSINSTANCEID',pic:'ZZZZZZZZZ9',hsh:true,type:'int'},{av:'AV43workitemId',fld:'vWORKITEMID',pic:'ZZZZZZZZZ9',hsh:true,type:'int'},{av:'AV39UsrCod',fld:'vUSRCOD',pic:'@!',hsh:true,type:'svchar'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // GRID.REFRESH takes the same inputs and may send back the order, filter, error, document
         // collection, grid position and the WCERROR component.
         setEventMetadata("GRID.REFRESH","{handler:'E13202',iparms:[{av:'AV53gridState',fld:'vGRIDSTATE',pic:''},{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV52documentData',fld:'vDOCUMENTDATA',grid:32,pic:''},{av:'nGXsfl_32_idx',ctrl:'GRID',prop:'GridCurrRow',grid:32},{av:'nRC_GXsfl_32',ctrl:'GRID',prop:'GridRC',grid:32,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV33search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV54order',fld:'vORDER',pic:'',type:'char'},{av:'AV30processInstanceId',fld:'vPROCESSINSTANCEID',pic:'ZZZZZZZZZ9',hsh:true,type:'int'},{av:'AV43workitemId',fld:'vWORKITEMID',pic:'ZZZZZZZZZ9',hsh:true,type:'int'},{av:'AV22error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV39UsrCod',fld:'vUSRCOD',pic:'@!',hsh:true,type:'svchar'}]");
         setEventMetadata("GRID.REFRESH",",oparms:[{av:'AV54order',fld:'vORDER',pic:'',type:'char'},{av:'AV23filter',fld:'vFILTER',pic:''},{av:'AV22error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV52documentData',fld:'vDOCUMENTDATA',grid:32,pic:''},{av:'nGXsfl_32_idx',ctrl:'GRID',prop:'GridCurrRow',grid:32},{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_32',ctrl:'GRID',prop:'GridRC',grid:32,type:'int'},{ctrl:'WCERROR'}]}");
         // Row activation needs no input and returns only the toolbar collection.
         setEventMetadata("GRID.ONLINEACTIVATE","{handler:'E14202',iparms:[]");
         setEventMetadata("GRID.ONLINEACTIVATE",",oparms:[{av:'AV37toolbar',fld:'vTOOLBAR',pic:''}]}");
         // BUTTONPRESSED also receives the pressed toolbar item and the current document id,
         // version and record, and can return those plus vUSRSH, the error and the TXBJS caption.
         setEventMetadata("'BUTTONPRESSED'","{handler:'E15202',iparms:[{av:'AV50ActionGroupItemPressed',fld:'vACTIONGROUPITEMPRESSED',pic:''},{av:'AV22error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV52documentData',fld:'vDOCUMENTDATA',grid:32,pic:''},{av:'nGXsfl_32_idx',ctrl:'GRID',prop:'GridCurrRow',grid:32},{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_32',ctrl:'GRID',prop:'GridRC',grid:32,type:'int'},{av:'GRID_nEOF',type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV53gridState',fld:'vGRIDSTATE',pic:''},{av:'AV33search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV54order',fld:'vORDER',pic:'',type:'char'},{av:'AV30processInstanceId',fld:'vPROCESSINSTANCEID',pic:'ZZZZZZZZZ9',hsh:true,type:'int'},{av:'AV43workitemId',fld:'vWORKITEMID',pic:'ZZZZZZZZZ9',hsh:true,type:'int'},{av:'AV39UsrCod',fld:'vUSRCOD',pic:'@!',hsh:true,type:'svchar'},{av:'AV19documentId',fld:'vDOCUMENTID',pic:'ZZZ9',type:'int'},{av:'AV21documentVersion',fld:'vDOCUMENTVERSION',pic:'ZZZZZ9',type:'int'},{av:'AV18document',fld:'vDOCUMENT',pic:''},{av:'AV40UsrSH',fld:'vUSRSH',pic:'',type:'svchar'}]");
         setEventMetadata("'BUTTONPRESSED'",",oparms:[{av:'AV40UsrSH',fld:'vUSRSH',pic:'',type:'svchar'},{av:'AV19documentId',fld:'vDOCUMENTID',pic:'ZZZ9',type:'int'},{av:'AV21documentVersion',fld:'vDOCUMENTVERSION',pic:'ZZZZZ9',type:'int'},{av:'AV22error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV18document',fld:'vDOCUMENT',pic:''},{av:'lblTxbjs_Caption',ctrl:'TXBJS',prop:'Caption'},{ctrl:'WCERROR'}]}");
         // NEW receives the grid state and vUSRSH and can return the filter, error, vUSRSH, the
         // document values and WCERROR.
         setEventMetadata("'NEW'","{handler:'E11202',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV52documentData',fld:'vDOCUMENTDATA',grid:32,pic:''},{av:'nGXsfl_32_idx',ctrl:'GRID',prop:'GridCurrRow',grid:32},{av:'nRC_GXsfl_32',ctrl:'GRID',prop:'GridRC',grid:32,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV53gridState',fld:'vGRIDSTATE',pic:''},{av:'AV33search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV54order',fld:'vORDER',pic:'',type:'char'},{av:'AV30processInstanceId',fld:'vPROCESSINSTANCEID',pic:'ZZZZZZZZZ9',hsh:true,type:'int'},{av:'AV43workitemId',fld:'vWORKITEMID',pic:'ZZZZZZZZZ9',hsh:true,type:'int'},{av:'AV22error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV39UsrCod',fld:'vUSRCOD',pic:'@!',hsh:true,type:'svchar'},{av:'AV40UsrSH',fld:'vUSRSH',pic:'',type:'svchar'},{av:'AV23filter',fld:'vFILTER',pic:''}]");
         setEventMetadata("'NEW'",",oparms:[{av:'AV23filter',fld:'vFILTER',pic:''},{av:'AV22error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV40UsrSH',fld:'vUSRSH',pic:'',type:'svchar'},{av:'AV19documentId',fld:'vDOCUMENTID',pic:'ZZZ9',type:'int'},{av:'AV21documentVersion',fld:'vDOCUMENTVERSION',pic:'ZZZZZ9',type:'int'},{av:'AV18document',fld:'vDOCUMENT',pic:''},{ctrl:'WCERROR'}]}");
         // The four paging events share one input list; only GRID_LASTPAGE adds
         // subGrid_Recordcount, and none of them returns anything.
         setEventMetadata("GRID_FIRSTPAGE","{handler:'subgrid_firstpage',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV52documentData',fld:'vDOCUMENTDATA',grid:32,pic:''},{av:'nGXsfl_32_idx',ctrl:'GRID',prop:'GridCurrRow',grid:32},{av:'nRC_GXsfl_32',ctrl:'GRID',prop:'GridRC',grid:32,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV53gridState',fld:'vGRIDSTATE',pic:''},{av:'AV33search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV54order',fld:'vORDER',pic:'',type:'char'},{av:'AV30processInstanceId',fld:'vPROCESSINSTANCEID',pic:'ZZZZZZZZZ9',hsh:true,type:'int'},{av:'AV43workitemId',fld:'vWORKITEMID',pic:'ZZZZZZZZZ9',hsh:true,type:'int'},{av:'AV22error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV39UsrCod',fld:'vUSRCOD',pic:'@!',hsh:true,type:'svchar'}]");
         setEventMetadata("GRID_FIRSTPAGE",",oparms:[]}");
         setEventMetadata("GRID_PREVPAGE","{handler:'subgrid_previouspage',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV52documentData',fld:'vDOCUMENTDATA',grid:32,pic:''},{av:'nGXsfl_32_idx',ctrl:'GRID',prop:'GridCurrRow',grid:32},{av:'nRC_GXsfl_32',ctrl:'GRID',prop:'GridRC',grid:32,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV53gridState',fld:'vGRIDSTATE',pic:''},{av:'AV33search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV54order',fld:'vORDER',pic:'',type:'char'},{av:'AV30processInstanceId',fld:'vPROCESSINSTANCEID',pic:'ZZZZZZZZZ9',hsh:true,type:'int'},{av:'AV43workitemId',fld:'vWORKITEMID',pic:'ZZZZZZZZZ9',hsh:true,type:'int'},{av:'AV22error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV39UsrCod',fld:'vUSRCOD',pic:'@!',hsh:true,type:'svchar'}]");
         setEventMetadata("GRID_PREVPAGE",",oparms:[]}");
         setEventMetadata("GRID_NEXTPAGE","{handler:'subgrid_nextpage',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV52documentData',fld:'vDOCUMENTDATA',grid:32,pic:''},{av:'nGXsfl_32_idx',ctrl:'GRID',prop:'GridCurrRow',grid:32},{av:'nRC_GXsfl_32',ctrl:'GRID',prop:'GridRC',grid:32,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV53gridState',fld:'vGRIDSTATE',pic:''},{av:'AV33search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV54order',fld:'vORDER',pic:'',type:'char'},{av:'AV30processInstanceId',fld:'vPROCESSINSTANCEID',pic:'ZZZZZZZZZ9',hsh:true,type:'int'},{av:'AV43workitemId',fld:'vWORKITEMID',pic:'ZZZZZZZZZ9',hsh:true,type:'int'},{av:'AV22error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV39UsrCod',fld:'vUSRCOD',pic:'@!',hsh:true,type:'svchar'}]");
         setEventMetadata("GRID_NEXTPAGE",",oparms:[]}");
         setEventMetadata("GRID_LASTPAGE","{handler:'subgrid_lastpage',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'AV52documentData',fld:'vDOCUMENTDATA',grid:32,pic:''},{av:'nGXsfl_32_idx',ctrl:'GRID',prop:'GridCurrRow',grid:32},{av:'nRC_GXsfl_32',ctrl:'GRID',prop:'GridRC',grid:32,type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV53gridState',fld:'vGRIDSTATE',pic:''},{av:'AV33search',fld:'vSEARCH',pic:'',type:'char'},{av:'AV54order',fld:'vORDER',pic:'',type:'char'},{av:'AV30processInstanceId',fld:'vPROCESSINSTANCEID',pic:'ZZZZZZZZZ9',hsh:true,type:'int'},{av:'AV43workitemId',fld:'vWORKITEMID',pic:'ZZZZZZZZZ9',hsh:true,type:'int'},{av:'AV22error',fld:'vERROR',pic:'ZZZ9',type:'int'},{av:'AV39UsrCod',fld:'vUSRCOD',pic:'@!',hsh:true,type:'svchar'},{av:'subGrid_Recordcount',type:'int'}]");
         setEventMetadata("GRID_LASTPAGE",",oparms:[]}");
         // An event keyed "NULL" is bound to Validv_Gxv15 with no inputs or outputs.
         setEventMetadata("NULL","{handler:'Validv_Gxv15',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Closes cursors each time but connections only when IsMain is true; unlike the procedure's
      /// cleanup it does not call ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Gives every reference field a non-null start: empty strings, new collections, new SDT
      /// objects, a new GXWebForm and a null web component, so reads before any other assignment
      /// find an object rather than null.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV27menuCaller = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV53gridState = new SdtChameleonState(context);
         AV33search = "";
         AV54order = "";
         AV39UsrCod = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // Collections are created with their item type name and the "GXflow_Stable" namespace.
         AV52documentData = new GXBaseCollection<SdtWFDocumentData_Item>( context, "WFDocumentData.Item", "GXflow_Stable");
         AV37toolbar = new GXBaseCollection<SdtActionGroupItem>( context, "ActionGroupItem", "GXflow_Stable");
         AV50ActionGroupItemPressed = new SdtActionGroupItem(context);
         AV18document = new SdtWFSDTDocuments_WFSDTDocument(context);
         AV40UsrSH = "";
         AV23filter = new SdtWFSDTFilter(context);
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         WebComp_Wcerror_Component = "";
         OldWcerror = "";
         lblWfpanelheaderwithaction_title_Jsonclick = "";
         lbllbl19_Jsonclick = "";
         ucToolbaritems = new GXUserControl();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttWfpanelheaderwithaction_new_Jsonclick = "";
         GridContainer = new GXWebGrid( context);
         sStyleString = "";
         lblTxbjs_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // The session is taken from the context once here and kept in AV36session for the
         // handlers.
         AV36session = context.GetSession();
         GXt_objcol_SdtActionGroupItem2 = new GXBaseCollection<SdtActionGroupItem>( context, "ActionGroupItem", "GXflow_Stable");
         AV49ActionId = "";
         AV42workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
         AV20documentTypes = new GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType>( context, "WFSDTDocumentType", "GXflow_Stable");
         AV41window = new GXWindow();
         AV14CACon = new SdtCAConSDT(context);
         AV38URL = "";
         AV48parms = "";
         AV47encryptedParms = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GridRow = new GXWebRow();
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         subGrid_Linesclass = "";
         sImgUrl = "";
         GridColumn = new GXWebColumn();
         ROClassString = "";
         // The error web component starts as a GXNullWebComponent until a real component is
         // assigned.
         WebComp_Wcerror = new GXNullWebComponent();
         // initialize leaves these ten read-only flags at 0, while initialize_properties sets them
         // to -1; whichever of the two runs later decides the value the grid sees.
         edtavId_Enabled = 0;
         edtavName_Enabled = 0;
         edtavVersion_Enabled = 0;
         edtavType_id_Enabled = 0;
         edtavCreated_Enabled = 0;
         edtavUpdated_Enabled = 0;
         edtavSigned_id_Enabled = 0;
         edtavCtrlchecked_out_Enabled = 0;
         edtavChecked_out_by_Enabled = 0;
         edtavCheckout_time_Enabled = 0;
      }

      /// <summary>
      /// Per-class static caches for configuration values, null until first filled and then shared
      /// by every instance of wfworkwithdocuments.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
