/*
 * Hosts a query structure editor as a web component whose state lives in fields, above all five
 * parameters: a query object, an output format, a created-in-runtime flag, initialization info and
 * a last drop sector node id. Those values arrive either through execute, which stores them and
 * runs webExecute, or on a dyncomponent request, where INITWEB reads them from the request
 * parameters in that same order. webExecute runs createObjects and initialize once, then INITWEB,
 * which routes the request by its decrypted first parameter and reports a rejected Ajax call
 * through GxWebError. Outside Ajax call mode it then runs PA0L2 and WS0L2, answers an Ajax request
 * with JSON or a redirect, and ends with cleanup unless the standalone-run check throws first.
 */
using System;
using System.Net;
using GeneXus.Builder;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using System.Web.UI;
using System.Web.UI.WebControls;
using GxClasses.Helpers;
using System.Web.SessionState;
using System.Xml.Serialization;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public partial class querystructureparteditor : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Builds a standalone instance with its own new GxContext. LoadDataStores runs on that
      /// context before the ten named GetDataStore lookups, and IsMain is set to true.
      /// </summary>
      public querystructureparteditor( )
      {
         context = new GxContext( ) ;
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
         // The GXquery theme is applied only while no prefix is set; INITWEB repeats the same
         // check on each run, after SetPrefix may have assigned one.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
      }

      /// <summary>
      /// Builds an instance inside a caller's context: it reuses that context and looks up the same
      /// ten stores without calling LoadDataStores, and sets IsMain to false.
      /// </summary>
      public querystructureparteditor( IGxContext context )
      {
         this.context = context;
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
         IsMain = false ;
      }

      /// <summary>
      /// INITWEB reads and routes request parameters only while this is zero.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by INITWEB when IsValidAjaxCall rejects a request; webExecute then skips PA0L2,
      /// WS0L2 and the Ajax response and goes straight to cleanup.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 on the dyncomponent route of INITWEB; webExecute throws a WebException when it is
      /// still zero after WS0L2 outside Ajax call mode.
      /// </summary>
      private short nDynComponent ;
      /// <summary>
      /// While this is zero, webExecute calls createObjects and initialize before INITWEB.
      /// </summary>
      private short initialized ;
      private short AV37i ;
      private short AV59NodeIndex ;
      private short AV112Serial ;
      private short AV38iDsc ;
      private short AV39iName ;
      private short wbEnd ;
      private short wbStart ;
      private short nDraw ;
      private short nDoneStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short AV116Tot ;
      private short nGXWrapped ;
      private int AV182GXV9 ;
      private int AV180GXV7 ;
      private int AV208GXV35 ;
      private int AV181GXV8 ;
      private int AV207GXV34 ;
      private int AV206GXV33 ;
      private int AV205GXV32 ;
      private int AV204GXV31 ;
      private int AV203GXV30 ;
      private int AV202GXV29 ;
      private int AV201GXV28 ;
      private int AV200GXV27 ;
      private int AV199GXV26 ;
      private int AV198GXV25 ;
      private int AV197GXV24 ;
      private int AV174GXV2 ;
      private int AV173GXV1 ;
      private int AV184GXV11 ;
      private int AV183GXV10 ;
      private int AV186GXV13 ;
      private int AV185GXV12 ;
      private int AV188GXV15 ;
      private int AV187GXV14 ;
      private int AV189GXV16 ;
      private int AV195GXV22 ;
      private int AV192GXV19 ;
      private int AV194GXV21 ;
      private int AV191GXV18 ;
      private int AV193GXV20 ;
      private int AV190GXV17 ;
      private int AV211GXV38 ;
      private int AV210GXV37 ;
      private int AV209GXV36 ;
      private int AV196GXV23 ;
      private int AV178GXV6 ;
      private int AV177GXV5 ;
      private int AV175GXV3 ;
      private int AV176GXV4 ;
      private int AV214GXV41 ;
      private int AV213GXV40 ;
      private int AV212GXV39 ;
      /// <summary>
      /// Each split control keeps a first-area size and a split bar size as a pair; there are pairs
      /// for four pivot table splits, two chart splits, the filters split and the order-by split.
      /// </summary>
      private int Splitpivottable4_Firstareasize ;
      private int Splitpivottable4_Splitbarsize ;
      private int Splitpivottable3_Firstareasize ;
      private int Splitpivottable3_Splitbarsize ;
      private int Splitpivottable2_Firstareasize ;
      private int Splitpivottable2_Splitbarsize ;
      private int Splitpivottable_Firstareasize ;
      private int Splitpivottable_Splitbarsize ;
      private int Splitchart2_Firstareasize ;
      private int Splitchart2_Splitbarsize ;
      private int Splitchart_Firstareasize ;
      private int Splitchart_Splitbarsize ;
      private int Splitfilters_Firstareasize ;
      private int Splitfilters_Splitbarsize ;
      private int Splitorderby_Firstareasize ;
      private int Splitorderby_Splitbarsize ;
      private int idxLst ;
      /// <summary>
      /// Fifth component parameter, set by execute or parsed from the request on the dyncomponent
      /// route.
      /// </summary>
      private long AV136LastDropSectorNodeId ;
      private long wcpOAV136LastDropSectorNodeId ;
      /// <summary>
      /// First request parameter after DecryptAjaxCall; INITWEB compares it with dyncall,
      /// dyncomponent and gxajaxEvt, and may replace it with the next parameter or with the raw
      /// value.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Raw first parameter kept before decryption, so that the plain-request branch of INITWEB
      /// can put it back.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Component prefix assigned by SetPrefix; while it is empty, the theme is set and INITWEB
      /// parses the request parameters, otherwise both steps are skipped.
      /// </summary>
      private string sPrefix ;
      /// <summary>
      /// Read from the request on the dyncomponent route and passed as the first two entries to
      /// componentprepare.
      /// </summary>
      private string sCompPrefix ;
      private string sSFPrefix ;
      /// <summary>
      /// Set by webExecute to QueryStructurePartEditor just before WS0L2 runs.
      /// </summary>
      private string AV172Pgmname ;
      private string sDynURL ;
      private string FormProcess ;
      private string AV103QueryName ;
      private string AV6ActiveDropSector ;
      private string AV162ObjectType_Parm ;
      private string AV94PropValue_Par ;
      private string AV92PropName_Par ;
      private string AV85Prop_ShowSubtotals ;
      private string AV77OutputType ;
      private string AV58NodeId_Parm ;
      private string AV26DropSector_Parm ;
      private string AV115TargetDropSector ;
      private string AV83Prop_Name ;
      private string AV60NodeName_Parm ;
      private string AV75OutputFormatId ;
      private string AV20ClientSide ;
      private string AV139GXType_parm ;
      private string AV81Prop_Axis ;
      private string AV8AllAttNamesJSON ;
      private string AV10AttName ;
      private string AV80Prop_AttNamesJSON ;
      private string AV157QueryParametersJSON ;
      private string AV57NodeDsc_Parm ;
      private string AV18CandidateDsc ;
      private string AV19CandidateName ;
      private string AV15BaseNodeDsc ;
      private string AV16BaseNodeName ;
      private string AV86Prop_Structure ;
      private string AV121Value ;
      private string AV87Prop_Type ;
      private string AV143NodeId_In ;
      private string Gx_msg ;
      private string AV142PropertyValue_In ;
      private string AV141PropertyKey_In ;
      private string AV113StrAux ;
      private string AV78OutputTypeDest_Parm ;
      private string AV45LstAttributesJSON ;
      private string AV167NodeId_Ant ;
      private string AV150FilterAttType ;
      private string AV153FilterAttDsc ;
      private string AV149FilterAttName ;
      private string AV82Prop_Description ;
      private string AV137Prop_Decimals ;
      private string AV138Default_Structure ;
      private string AV84Prop_Picture ;
      private string AV135RemovedNodeId ;
      /// <summary>
      /// Each drop sector control has width, height, drag-and-drop group and empty-text settings;
      /// the filters and order-by sectors also carry an empty-text class.
      /// </summary>
      private string Dropsectorpivothidden_Width ;
      private string Dropsectorpivothidden_Height ;
      private string Dropsectorpivothidden_Dragdropgroup ;
      private string Dropsectorpivothidden_Emptytext ;
      private string Dropsectorpivotpages_Width ;
      private string Dropsectorpivotpages_Height ;
      private string Dropsectorpivotpages_Dragdropgroup ;
      private string Dropsectorpivotpages_Emptytext ;
      private string Dropsectorpivotrows_Width ;
      private string Dropsectorpivotrows_Height ;
      private string Dropsectorpivotrows_Dragdropgroup ;
      private string Dropsectorpivotrows_Emptytext ;
      private string Dropsectorpivotcolumns_Width ;
      private string Dropsectorpivotcolumns_Height ;
      private string Dropsectorpivotcolumns_Dragdropgroup ;
      private string Dropsectorpivotcolumns_Emptytext ;
      private string Dropsectorpivotdata_Width ;
      private string Dropsectorpivotdata_Height ;
      private string Dropsectorpivotdata_Dragdropgroup ;
      private string Dropsectorpivotdata_Emptytext ;
      private string Splitpivottable3_Orientation ;
      private string Dropsectorchartpages_Width ;
      private string Dropsectorchartpages_Height ;
      private string Dropsectorchartpages_Dragdropgroup ;
      private string Dropsectorchartpages_Emptytext ;
      private string Dropsectorchartseries_Width ;
      private string Dropsectorchartseries_Height ;
      private string Dropsectorchartseries_Dragdropgroup ;
      private string Dropsectorchartseries_Emptytext ;
      private string Dropsectorchartcategories_Width ;
      private string Dropsectorchartcategories_Height ;
      private string Dropsectorchartcategories_Dragdropgroup ;
      private string Dropsectorchartcategories_Emptytext ;
      private string Dropsectortable_Width ;
      private string Dropsectortable_Height ;
      private string Dropsectortable_Dragdropgroup ;
      private string Dropsectortable_Emptytext ;
      private string Dropsectorfilters_Width ;
      private string Dropsectorfilters_Height ;
      private string Dropsectorfilters_Dragdropgroup ;
      private string Dropsectorfilters_Emptytext ;
      private string Dropsectorfilters_Emptytextcls ;
      private string Dropsectororderby_Width ;
      private string Dropsectororderby_Height ;
      private string Dropsectororderby_Dragdropgroup ;
      private string Dropsectororderby_Emptytext ;
      private string Dropsectororderby_Emptytextcls ;
      private string Splitorderby_Style ;
      private string GX_FocusControl ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string chkavIsdefaultoutputformat_Internalname ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXKey ;
      /// <summary>
      /// Internal control names for the main table, the splits, the drop sectors and the other
      /// controls of the editor.
      /// </summary>
      private string Divtable_Internalname ;
      private string Splitpivottable_Internalname ;
      private string Splitchart_Internalname ;
      private string Dropsectorpivothidden_Internalname ;
      private string Dropsectororderby_Internalname ;
      private string Dropsectorfilters_Internalname ;
      private string Dropsectorpivotpages_Internalname ;
      private string Dropsectorpivotcolumns_Internalname ;
      private string Dropsectorpivotrows_Internalname ;
      private string Dropsectorpivotdata_Internalname ;
      private string Dropsectortable_Internalname ;
      private string Dropsectorchartpages_Internalname ;
      private string Dropsectorchartseries_Internalname ;
      private string Dropsectorchartcategories_Internalname ;
      private string Splitorderby_Internalname ;
      private string Splitfilters_Internalname ;
      private string Splitchart2_Internalname ;
      private string Splitpivottable2_Internalname ;
      private string Splitpivottable3_Internalname ;
      private string Splitpivottable4_Internalname ;
      private string sCtrlGxQueryObject ;
      private string sCtrlGxQueryOutputFormat ;
      private string sCtrlAV128CreatedInRuntime ;
      private string sCtrlAV131QryStructureInitializationInfoPar ;
      private string sCtrlAV136LastDropSectorNodeId ;
      private string Expandform1_Internalname ;
      private string Dispatcher_Internalname ;
      /// <summary>
      /// Third component parameter; on the dyncomponent route it is parsed from its request
      /// parameter with BooleanUtil.Val.
      /// </summary>
      private bool AV128CreatedInRuntime ;
      private bool wcpOAV128CreatedInRuntime ;
      private bool entryPointCalled ;
      private bool AV111RefreshOutputTypeDropSectors ;
      private bool AV47NameFound ;
      private bool AV110RefreshActiveDropSector ;
      private bool AV28DscFound_Par ;
      private bool AV48NameFound_Par ;
      private bool AV27DscFound ;
      private bool AV169NodeRemoved ;
      private bool AV24Done ;
      private bool AV22Continue ;
      private bool AV140PropUpdated_Out ;
      private bool AV43IsInternalDragDrop ;
      private bool AV158Prop_IsStructureDefault ;
      /// <summary>
      /// Per drop sector flags for node editing, tooltips built from node properties, item
      /// dimension completion and row drops; the filters and order-by sectors have no tooltip flag.
      /// </summary>
      private bool Dropsectorpivothidden_Disablenodeediting ;
      private bool Dropsectorpivothidden_Maketooltipfromnodeproperties ;
      private bool Dropsectorpivothidden_Completeitemdimension ;
      private bool Dropsectorpivothidden_Allowdroprow ;
      private bool Dropsectorpivothidden_Visible ;
      private bool Dropsectorpivotpages_Disablenodeediting ;
      private bool Dropsectorpivotpages_Maketooltipfromnodeproperties ;
      private bool Dropsectorpivotpages_Completeitemdimension ;
      private bool Dropsectorpivotpages_Allowdroprow ;
      private bool Dropsectorpivotrows_Disablenodeediting ;
      private bool Dropsectorpivotrows_Maketooltipfromnodeproperties ;
      private bool Dropsectorpivotrows_Completeitemdimension ;
      private bool Dropsectorpivotrows_Allowdroprow ;
      private bool Dropsectorpivotcolumns_Disablenodeediting ;
      private bool Dropsectorpivotcolumns_Maketooltipfromnodeproperties ;
      private bool Dropsectorpivotcolumns_Completeitemdimension ;
      private bool Dropsectorpivotcolumns_Allowdroprow ;
      private bool Dropsectorpivotdata_Disablenodeediting ;
      private bool Dropsectorpivotdata_Maketooltipfromnodeproperties ;
      private bool Dropsectorpivotdata_Completeitemdimension ;
      private bool Dropsectorpivotdata_Allowdroprow ;
      private bool Splitpivottable_Visible ;
      private bool Dropsectorchartpages_Disablenodeediting ;
      private bool Dropsectorchartpages_Maketooltipfromnodeproperties ;
      private bool Dropsectorchartpages_Completeitemdimension ;
      private bool Dropsectorchartpages_Allowdroprow ;
      private bool Dropsectorchartseries_Disablenodeediting ;
      private bool Dropsectorchartseries_Maketooltipfromnodeproperties ;
      private bool Dropsectorchartseries_Completeitemdimension ;
      private bool Dropsectorchartseries_Allowdroprow ;
      private bool Dropsectorchartcategories_Disablenodeediting ;
      private bool Dropsectorchartcategories_Maketooltipfromnodeproperties ;
      private bool Dropsectorchartcategories_Completeitemdimension ;
      private bool Dropsectorchartcategories_Allowdroprow ;
      private bool Splitchart_Visible ;
      private bool Dropsectortable_Disablenodeediting ;
      private bool Dropsectortable_Maketooltipfromnodeproperties ;
      private bool Dropsectortable_Completeitemdimension ;
      private bool Dropsectortable_Allowdroprow ;
      private bool Divtable_Visible ;
      private bool Dropsectorfilters_Disablenodeediting ;
      private bool Dropsectorfilters_Completeitemdimension ;
      private bool Dropsectorfilters_Allowdroprow ;
      private bool Dropsectororderby_Disablenodeediting ;
      private bool Dropsectororderby_Completeitemdimension ;
      private bool Dropsectororderby_Allowdroprow ;
      private bool wbLoad ;
      private bool AV41IsDefaultOutputFormat ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private bool AV117UpdateRelatedInLastElement ;
      private bool AV118UpdateRelatedInLastFilter ;
      private bool GXt_boolean2 ;
      private GXWebForm Form ;
      /// <summary>
      /// One handle per store name looked up in both constructors, each fetched from the context by
      /// a fixed string.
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
      /// Created by createObjects during the first webExecute, before initialize runs.
      /// </summary>
      private GXCheckbox chkavIsdefaultoutputformat ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// The ObjectCollection attributes give each IGxCollection its item type; this one holds
      /// doubles, and the next three hold strings.
      /// </summary>
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV44LstAttributes ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV114StrCol ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV11AttNames ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV7AllAttNames ;
      /// <summary>
      /// Node collections typed SdtDropSectorNodes_Node: working and parameter sets, a set of all
      /// valid nodes, and one per sector for chart series, categories and pages, the table, and
      /// pivot data, rows, columns, pages and hidden.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtDropSectorNodes_Node ))]
      private IGxCollection AV64NodesAux2 ;
      [ObjectCollection(ItemType=typeof( SdtDropSectorNodes_Node ))]
      private IGxCollection AV62Nodes_Parm ;
      [ObjectCollection(ItemType=typeof( SdtDropSectorNodes_Node ))]
      private IGxCollection AV63NodesAux1 ;
      [ObjectCollection(ItemType=typeof( SdtDropSectorNodes_Node ))]
      private IGxCollection AV61Nodes ;
      [ObjectCollection(ItemType=typeof( SdtDropSectorNodes_Node ))]
      private IGxCollection AV9AllValidNodes ;
      [ObjectCollection(ItemType=typeof( SdtDropSectorNodes_Node ))]
      private IGxCollection AV67NodesChartSeries ;
      [ObjectCollection(ItemType=typeof( SdtDropSectorNodes_Node ))]
      private IGxCollection AV65NodesChartCategories ;
      [ObjectCollection(ItemType=typeof( SdtDropSectorNodes_Node ))]
      private IGxCollection AV66NodesChartPages ;
      [ObjectCollection(ItemType=typeof( SdtDropSectorNodes_Node ))]
      private IGxCollection AV73NodesTable ;
      [ObjectCollection(ItemType=typeof( SdtDropSectorNodes_Node ))]
      private IGxCollection AV69NodesPivotData ;
      [ObjectCollection(ItemType=typeof( SdtDropSectorNodes_Node ))]
      private IGxCollection AV72NodesPivotRows ;
      [ObjectCollection(ItemType=typeof( SdtDropSectorNodes_Node ))]
      private IGxCollection AV68NodesPivotColumns ;
      [ObjectCollection(ItemType=typeof( SdtDropSectorNodes_Node ))]
      private IGxCollection AV71NodesPivotPages ;
      [ObjectCollection(ItemType=typeof( SdtDropSectorNodes_Node ))]
      private IGxCollection AV70NodesPivotHidden ;
      /// <summary>
      /// Property descriptor collections for general properties, query elements, drop data,
      /// filters, order-by elements and attributes.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      private IGxCollection AV88Properties ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      private IGxCollection AV97QEProperties ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      private IGxCollection AV95QEDropData ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      private IGxCollection AV30FilterProperties ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      private IGxCollection AV165OrderByProperties ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      private IGxCollection AV12AttProperties ;
      /// <summary>
      /// Query elements, filters and order-by elements are each held in two collections of the same
      /// item type, one of them holding the matching New event infos.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtNewQueryElementEventInfo ))]
      private IGxCollection AV100QueryElements ;
      [ObjectCollection(ItemType=typeof( SdtNewQueryElementEventInfo ))]
      private IGxCollection AV53NewQueryElementEventInfoCollection ;
      [ObjectCollection(ItemType=typeof( SdtNewFilterEventInfo ))]
      private IGxCollection AV102QueryFilters ;
      [ObjectCollection(ItemType=typeof( SdtNewFilterEventInfo ))]
      private IGxCollection AV50NewFilterEventInfoCollection ;
      [ObjectCollection(ItemType=typeof( SdtNewOrderByElementEventInfo ))]
      private IGxCollection AV164OrderByElements ;
      [ObjectCollection(ItemType=typeof( SdtNewOrderByElementEventInfo ))]
      private IGxCollection AV161NewOrderByElementEventInfoCollection ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
      private IGxCollection AV156QueryParameters ;
      private SdtActivateQueryEventInfo AV5ActivateQueryEventInfo ;
      private SdtAfterEditFilterStructureEventInfo AV152AfterEditFilterStructureEventInfo ;
      private SdtAfterEditOrderByElementStructureEventInfo AV166AfterEditOrderByElementStructureEventInfo ;
      private SdtAfterEditQueryElementStructureEventInfo AV154AfterEditQueryElementStructureEventInfo ;
      private SdtDropSectorNodes_Node AV55Node_Parm ;
      private SdtDropSectorNodes_Node AV54Node ;
      private SdtDropSectorNodes_Node AV56NodeAux1 ;
      private SdtGXqueryPropertyDescriptor AV90Property ;
      private SdtGXqueryPropertyDescriptor AV91PropertyAux ;
      private SdtGXqueryPropertyDescriptor AV13AttProperty ;
      private SdtCalculateRelatedAttributesEventInfo AV17CalculateRelatedAttributesEventInfo ;
      private SdtCollectQueryInfoEventInfo AV21CollectQueryInfoEventInfo ;
      private SdtNewQueryElementEventInfo AV52NewQueryElementEventInfo ;
      private SdtNewQueryElementEventInfo AV98QueryElement ;
      private SdtNewFilterEventInfo AV49NewFilterEventInfo ;
      private SdtNewFilterEventInfo AV101QueryFilter ;
      private SdtNewOrderByElementEventInfo AV160NewOrderByElementEventInfo ;
      private SdtNewOrderByElementEventInfo AV163OrderByElement ;
      private SdtDropData AV25DropData ;
      private SdtFilterPropertyChangeEventInfo AV31FilterPropertyChangeEventInfo ;
      /// <summary>
      /// First component parameter, set by execute or filled in place by ajax_req_read_hidden_sdt
      /// on the dyncomponent route.
      /// </summary>
      private SdtGxQueryElement GxQueryElement ;
      private SdtGxQueryFilterStructureItem GxQueryFilterStructureItem ;
      private SdtGxQueryObject GxQueryObject ;
      /// <summary>
      /// Second component parameter, obtained the same way as GxQueryObject.
      /// </summary>
      private SdtGxQuery_OutputFormat GxQueryOutputFormat ;
      private SdtInitializeQryStructureEventInfo AV129InitializeQryStructureEventInfo ;
      private SdtInitializeQryStructureEventInfo AV132InitializeQryStructureEventInfoStart ;
      /// <summary>
      /// Fourth component parameter as passed in; AV130QryStructureInitializationInfo on the next
      /// line is a separate field of the same type.
      /// </summary>
      private SdtQryStructureInitializationInfo AV131QryStructureInitializationInfoPar ;
      private SdtQryStructureInitializationInfo AV130QryStructureInitializationInfo ;
      private SdtMessageInfo AV126MessageInfo ;
      private SdtMessagePopupParameters AV127MessagePopupParameters ;
      private SdtMoveQEToSectorEventInfo AV46MoveQEToSectorInfo ;
      private SdtNewOrEditQueryElementPopupParameters AV133NewOrEditQueryElementPopupParameters ;
      private SdtNewOrEditQueryFilterPopupParameters AV146NewOrEditQueryFilterPopupParameters ;
      private SdtNewQEFromDialogEventInfo AV51NewQEFromDialogInfo ;
      /// <summary>
      /// Two user preference objects kept side by side, plus a third field of the same type.
      /// </summary>
      private SdtUserPreferencesSDT AV119UserPreferences ;
      private SdtUserPreferencesSDT AV125OldUserPreferences ;
      private SdtUserPreferencesSDT GXt_SdtUserPreferencesSDT1 ;
      private SdtOrderByElementPropertyChangeEventInfo AV159OrderByElementPropertyChangeEventInfo ;
      private SdtOutputFormatPropertyChangeEventInfo AV76OutputFormatPropertyChangeEventInfo ;
      private SdtPopupCommandEventInfo AV79PopupCommandEventInfo ;
      private SdtPropertiesEventInfo AV89PropertiesEventInfo ;
      private SdtQueryElementPropertyChangeEventInfo AV99QueryElementPropertyChangeEventInfo ;
      private SdtQueryStatusEventInfo AV104QueryStatusEventInfo ;
      private SdtQueryViewerAggregationChangedData AV105QueryViewerAggregationChangedData ;
      private SdtQueryViewerDragAndDropData AV106QueryViewerDragAndDropData ;
      private SdtQueryViewerFilterChangedData AV107QueryViewerFilterChangedData ;
      private SdtQueryViewerItemClickData AV108QueryViewerItemClickData ;
      private SdtQueryViewerLayoutChangeEventInfo AV109QueryViewerLayoutChangeEventInfo ;
      private SdtRemoveNodeEventInfo AV168RemoveNodeEventInfo ;
      private SdtUserPreferencesChangedEventInfo AV120UserPreferencesChangedEventInfo ;

      public void release( )
      {
      }

      /// <summary>
      /// Entry point for a caller that hosts the component: it stores the five values in the fields
      /// the rest of the component reads, then runs the full web cycle through executePrivate. The
      /// order matches what componentprepare receives on the dyncomponent route after the two
      /// prefixes.
      /// </summary>
      public void execute( SdtGxQueryObject aP0_GxQueryObject ,
                           SdtGxQuery_OutputFormat aP1_GxQueryOutputFormat ,
                           bool aP2_CreatedInRuntime ,
                           SdtQryStructureInitializationInfo aP3_QryStructureInitializationInfoPar ,
                           long aP4_LastDropSectorNodeId )
      {
         this.GxQueryObject = aP0_GxQueryObject;
         this.GxQueryOutputFormat = aP1_GxQueryOutputFormat;
         this.AV128CreatedInRuntime = aP2_CreatedInRuntime;
         this.AV131QryStructureInitializationInfoPar = aP3_QryStructureInitializationInfoPar;
         this.AV136LastDropSectorNodeId = aP4_LastDropSectorNodeId;
         executePrivate();
      }

      void executePrivate( )
      {
         // isStatic is cleared before the cycle runs, so each execute call goes through webExecute
         // with it set to false.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// A nonempty prefix makes INITWEB skip both the theme and its request parameter parsing.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// Runs in webExecute only while initialized is zero, before initialize.
      /// </summary>
      protected override void createObjects( )
      {
         chkavIsdefaultoutputformat = new GXCheckbox();
      }

      /// <summary>
      /// Prepares each request: sets the theme and control properties, then, for an unprefixed
      /// component that has not yet read its parameters, routes on the first request parameter.
      /// Each route that fails IsValidAjaxCall sets GxWebError to 1 and returns at once.
      /// </summary>
      protected void INITWEB( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
         // Runs on every call, whatever the prefix or route.
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false ;
               // Each GetNextPar call consumes one request parameter, so the calls below must stay
               // in the order the parameters were sent.
               gxfirstwebparm = GetNextPar( );
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // The dyncall route switches to Ajax call mode and passes the next parameter to
               // dyncall; webExecute runs PA0L2 and WS0L2 only when isAjaxCallMode is false.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  dyncall( GetNextPar( )) ;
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
                  nDynComponent = (short)(1) ;
                  // Parameters are read in a fixed order: component prefix, subfile prefix, query
                  // object, output format, created-in-runtime flag, initialization info, last drop
                  // sector node id.
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  // ajax_req_read_hidden_sdt fills the objects already held in GxQueryObject and
                  // GxQueryOutputFormat instead of assigning new fields.
                  ajax_req_read_hidden_sdt(GetNextPar( ), GxQueryObject);
                  ajax_req_read_hidden_sdt(GetNextPar( ), GxQueryOutputFormat);
                  AV128CreatedInRuntime = BooleanUtil.Val( GetNextPar( ));
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV131QryStructureInitializationInfoPar);
                  // The text is parsed with a period as the decimal separator and cast to long,
                  // which drops any fractional part: "42.9" becomes 42.
                  AV136LastDropSectorNodeId = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  setjustcreated();
                  // The array carries the two prefixes followed by the five execute parameters in
                  // execute's order, each cast to its declared type.
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(SdtGxQueryObject)GxQueryObject,(SdtGxQuery_OutputFormat)GxQueryOutputFormat,(bool)AV128CreatedInRuntime,(SdtQryStructureInitializationInfo)AV131QryStructureInitializationInfoPar,(long)AV136LastDropSectorNodeId});
                  componentstart();
                  // The component is started before drawing, and its output is wrapped between
                  // ajax_rspStartCmp and ajax_rspEndCmp for the current prefix.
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
                  gxfirstwebparm = GetNextPar( );
               }
               else
               {
                  // Any other first parameter is checked with IsValidAjaxCall(false), and the
                  // undecrypted value from gxfirstwebparm_bkp is restored.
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
      /// Integrated security is turned on for this component, at the low GAM security level
      /// returned below.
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
      /// Drives one request: one-time object setup, INITWEB, then PA0L2 and WS0L2 outside Ajax call
      /// mode, then the Ajax response, then cleanup. INITWEB must run first, since it sets the Ajax
      /// mode, GxWebError and nDynComponent that the later checks read.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // Both PA0L2 and the rest of this block run only when INITWEB has not switched to Ajax
         // call mode, as on the dyncall route.
         if ( ! isAjaxCallMode( ) )
         {
            PA0L2( ) ;
            // context.Gx_err is reset to zero before WS0L2, after the program name is set.
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               AV172Pgmname = "QueryStructurePartEditor";
               context.Gx_err = 0 ;
               WS0L2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // Outside Ajax call mode, a component whose nDynComponent is still zero cannot
                  // run on its own, and the request ends with a WebException before cleanup.
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // An Ajax request without a GxWebError gets either a JSON response or, when
            // context.wjLoc is set, a redirect to that location.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age="+((int)(0)));
               }
               // When wjLoc is empty after trimming, the JSON built by context.getJSONResponse is
               // written to the response.
               if ( string.IsNullOrEmpty( StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  // On a redirect, the HTML headers are written before context.Redirect, and
                  // DispatchAjaxCommands runs after it.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes the HTML headers through GxWebStd, using the meta and meta-equiv entries of Form.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

   }

}
