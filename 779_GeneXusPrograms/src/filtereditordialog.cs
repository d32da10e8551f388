/*
 * Declares the state and the lifecycle entry points of a GeneXus web component built on
 * GXWebComponent, which also implements IRequiresSessionState so ASP.NET gives it session state.
 * Each constructor binds the instance to a context and resolves ten named data stores from it. The
 * parameterless constructor builds and loads its own context and marks the instance as main, while
 * the other adopts a caller's context and marks it as embedded. A caller may set a prefix with
 * SetPrefix, and execute then clears isStatic and passes control to the inherited webExecute.
 * createObjects, an override of a base hook, creates the combo boxes and check boxes; the other
 * private fields hold control settings, internal names, collections and structured values kept on
 * the instance.
 */
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using System.Web.SessionState;
using GeneXus.XMLSerialize;
using GeneXus.Programs;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs {
public partial class filtereditordialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
{
   short nGotPars ;
  /// <summary>
  /// Each of these fields is filled in both constructors by GetDataStore with its matching name, so
  /// adding a store needs a new field and a lookup in each constructor.
  /// </summary>
  IGxDataStore dsDB2400 ;
  IGxDataStore dsDB2Common ;
  IGxDataStore dsAS400 ;
  IGxDataStore dsInformix ;
  IGxDataStore dsMySQL ;
  IGxDataStore dsPostgreSQL ;
  IGxDataStore dsOracle ;
  IGxDataStore dsSQLServer ;
  IGxDataStore dsGAM ;
  IGxDataStore dsDefault ;

  /// <summary>
  /// Standalone entry: creates a new GxContext and calls DataStoreUtil.LoadDataStores on it before
  /// any GetDataStore lookup, so the ten lookups below run against the loaded set.
  /// </summary>
  public filtereditordialog( )
  {
     context = new GxContext( ) ;
     DataStoreUtil.LoadDataStores( context) ;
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
     // IsMain is set to true only on this path, marking the instance as top-level rather than
     // embedded by a caller.
     IsMain = true ;
     // The GXquery default theme is applied only when the prefix has length zero. Nothing can have
     // called SetPrefix on a new instance yet, so this check reads sPrefix before any prefix is
     // assigned.
     if ( StringUtil.Len( sPrefix) == 0 )
     {
        context.SetDefaultTheme("GXquery");
     }
  }

  /// <summary>
  /// Embedded entry: uses the supplied context instead of creating one and never calls
  /// LoadDataStores. The ten lookups therefore read whatever stores that context already holds, and
  /// IsMain is false here.
  /// </summary>
  public filtereditordialog( IGxContext context )
  {
     this.context = context;
     IsMain = false ;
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

  /// <summary>
  /// Overrides the base member and only stores the prefix. The parameterless constructor has
  /// already made its theme decision, so a prefix set here does not change it.
  /// </summary>
  public override void SetPrefix( string sPPrefix )
  {
     sPrefix = sPPrefix ;
     return  ;
  }

  public void release( )
  {
  }

  /// <summary>
  /// Public run entry, which only forwards to executePrivate.
  /// </summary>
  public void execute( )
  {
     executePrivate();
  }

  void executePrivate( )
  {
     // isStatic is reset to false on every call, before webExecute runs, so each execute starts
     // from the same value whatever an earlier run left.
     isStatic = false ;
     webExecute();
  }

  /// <summary>
  /// Base hook override that allocates five combo boxes and four check boxes. The matching fields
  /// have no initializer and stay null until this runs, so any code that reads them must come after
  /// it.
  /// </summary>
  protected override void createObjects( )
  {
     cmbavFiltertype = new GXCombobox();
     cmbavAntfiltertype = new GXCombobox();
     cmbavFiltertypeserver = new GXCombobox();
     chkavExcludevalues = new GXCheckbox();
     chkavIsnewfilter = new GXCheckbox();
     chkavAttfncmetloaded = new GXCheckbox();
     cmbavGxtype = new GXCombobox();
     cmbavGxtypeserver = new GXCombobox();
     chkavQueryparametersretrieved = new GXCheckbox();
  }

  /// <summary>
  /// These short fields hold 16-bit values from -32768 to 32767, so any count or index kept in them
  /// must stay within that range.
  /// </summary>
  private short GxWebError ;
  private short nDynComponent ;
  private short nRC_Grid1 ;
  private short initialized ;
  private short AV67i ;
  private short AV128SelectedRangeIndex ;
  private short wbEnd ;
  private short wbStart ;
  private short subGrid1_Backcolorstyle ;
  private short subGrid1_Titlebackstyle ;
  private short AV83RangeIndex ;
  private short subGrid1_Allowselection ;
  private short subGrid1_Allowhovering ;
  private short subGrid1_Allowcollapsing ;
  private short subGrid1_Collapsed ;
  private short nDraw ;
  private short nDoneStart ;
  private short nCmpId ;
  private short nDonePA ;
  private short gxcookieaux ;
  private short AV97PanelWidth ;
  private short nGXWrapped ;
  private short subGrid1_Backstyle ;
  /// <summary>
  /// This row index and its text form in sGXsfl_21_idx both start at the first row: the number 1
  /// here, and the same value zero-padded to four digits, "0001".
  /// </summary>
  private short nGXsfl_21_idx=1 ;
  private int edtavRangeindex_Enabled ;
  private int edtavValue_Enabled ;
  private int edtavRangejson_Enabled ;
  private int AV165GXV10 ;
  private int AV166GXV11 ;
  private int AV167GXV12 ;
  private int AV161GXV6 ;
  private int AV160GXV5 ;
  private int AV159GXV4 ;
  private int AV158GXV3 ;
  private int AV155GXV1 ;
  private int AV163GXV8 ;
  private int AV162GXV7 ;
  private int AV164GXV9 ;
  /// <summary>
  /// These integer sizing settings give the overall width and height of the layout toggle, then a
  /// current size with a minimum and a maximum for each of the north, south, east and west regions.
  /// </summary>
  private int Gxui_layouttoggle_Width ;
  private int Gxui_layouttoggle_Height ;
  private int Gxui_layouttoggle_Northheight ;
  private int Gxui_layouttoggle_Northminheight ;
  private int Gxui_layouttoggle_Northmaxheight ;
  private int Gxui_layouttoggle_Southheight ;
  private int Gxui_layouttoggle_Southminheight ;
  private int Gxui_layouttoggle_Southmaxheight ;
  private int Gxui_layouttoggle_Westwidth ;
  private int Gxui_layouttoggle_Westminwidth ;
  private int Gxui_layouttoggle_Westmaxwidth ;
  private int Gxui_layouttoggle_Eastwidth ;
  private int Gxui_layouttoggle_Eastminwidth ;
  private int Gxui_layouttoggle_Eastmaxwidth ;
  /// <summary>
  /// The visibility and enabled settings are declared as int rather than bool, so they hold numeric
  /// values and not true/false.
  /// </summary>
  private int lblTextblockexcludevalues_Visible ;
  private int lblTextblocktype_Visible ;
  private int lblTextblockonlyexpression_Visible ;
  private int subGrid1_Titlebackcolor ;
  private int subGrid1_Allbackcolor ;
  private int edtavFormattedvalueorrange_Enabled ;
  private int subGrid1_Selectioncolor ;
  private int subGrid1_Hoveringcolor ;
  private int edtavValuesjson_Visible ;
  private int edtavValuesjsonserver_Visible ;
  private int edtavRangesjson_Visible ;
  private int edtavRangesjsonserver_Visible ;
  private int edtavQueryname_Visible ;
  private int edtavAttnameserver_Visible ;
  private int edtavAttname_Visible ;
  private int edtavMetaid_Visible ;
  private int edtavAttdsc_Visible ;
  private int edtavAttdscserver_Visible ;
  private int edtavCaller_Visible ;
  private int edtavOriginaldropsectornodeid_Visible ;
  private int subGrid1_Islastpage ;
  private int AV156GXV2 ;
  private int idxLst ;
  private int subGrid1_Backcolor ;
  private int edtavRangeindex_Visible ;
  private int edtavValue_Visible ;
  private int edtavRangejson_Visible ;
  private int edtavFormattedvalueorrange_Visible ;
  /// <summary>
  /// These two long fields give 64-bit room. A millisecond count in an int would stop at
  /// 2,147,483,647, about 24.8 days.
  /// </summary>
  private long AV124Milliseconds1 ;
  private long AV125Milliseconds2 ;
  private string gxfirstwebparm ;
  private string gxfirstwebparm_bkp ;
  private string sPrefix ;
  private string sCompPrefix ;
  private string sSFPrefix ;
  /// <summary>
  /// Four-digit text twin of nGXsfl_21_idx: 1 padded to width four gives "0001", and that width
  /// fits values from 1 up to 9999 at the same length.
  /// </summary>
  private string sGXsfl_21_idx="0001" ;
  private string edtavFormattedvalueorrange_Menudisabled ;
  private string edtavIcon_Menudisabled ;
  private string AV154Pgmname ;
  private string AV31FilterType ;
  private string AV98AntFilterType ;
  private string AV79FilterTypeServer ;
  private string chkavExcludevalues_Internalname ;
  private string chkavIsnewfilter_Internalname ;
  private string chkavAttfncmetloaded_Internalname ;
  private string AV52GXType ;
  private string AV64GXTypeServer ;
  private string chkavQueryparametersretrieved_Internalname ;
  private string AV107AttDscServer ;
  private string AV60AttNameServer ;
  private string AV76RangesJSONServer ;
  private string AV61ValuesJSONServer ;
  private string sDynURL ;
  private string FormProcess ;
  private string AV137QueryParametersJSON ;
  private string AV35RangesMsg ;
  private string AV34ListMsg ;
  private string AV5FilterStructure ;
  private string AV62ValuesJSONServerIntName ;
  private string AV78RangesJSONServerIntName ;
  private string AV94GXTypeServerIntName ;
  private string AV80FilterTypeServerIntName ;
  private string AV108AttDscServerIntName ;
  private string AV69AttNameServerIntName ;
  private string AV101CalculatingAvailableValuesMsg ;
  private string AV96Operator ;
  private string AV100FilterDetectedJSON ;
  private string AV99FilterTypeDetected ;
  private string AV19NParametersJSON ;
  private string AV15ClientSide ;
  private string AV151PopupCommand ;
  private string Gx_msg ;
  private string AV18AxisTypeDummy ;
  private string AV145ValueDelimiter2 ;
  private string AV93RangeExpr ;
  private string AV144ValueDelimiterForGXType ;
  private string AV66ValueDelimiter1 ;
  private string AV92OperatorStr ;
  private string AV91OrLstStr ;
  private string AV90AndLstStr ;
  private string AV65ValuesStr ;
  private string AV130SelectedValue ;
  private string AV129SelectedRangeJSON ;
  private string AV57ValueAux ;
  private string AV121ItemClicked1 ;
  private string AV122ItemClicked2 ;
  /// <summary>
  /// The panel and layout options, such as Collapsible, Stateful, Autowidth and Usetoolbar, are
  /// kept as strings, not bool, so they carry text values.
  /// </summary>
  private string Gxui_panellistandranges_Layout ;
  private string Gxui_panellistandranges_Title ;
  private string Gxui_panellistandranges_Cls ;
  private string Gxui_panellistandranges_Frame ;
  private string Gxui_panellistandranges_Collapsible ;
  private string Gxui_panellistandranges_Stateful ;
  private string Gxui_panellistandranges_Autowidth ;
  private string Gxui_panellistandranges_Autoheight ;
  private string Gxui_panellistandranges_Usetoolbar ;
  private string Gxui_layouttoggle_Cls ;
  private string Gxui_layouttoggle_Nested ;
  private string Gxui_layouttoggle_Stateful ;
  private string Gxui_layouttoggle_Northsplit ;
  private string Gxui_layouttoggle_Northmargins ;
  private string Gxui_layouttoggle_Northtitlebar ;
  private string Gxui_layouttoggle_Southsplit ;
  private string Gxui_layouttoggle_Southmargins ;
  private string Gxui_layouttoggle_Southtitlebar ;
  private string Gxui_layouttoggle_Westsplit ;
  private string Gxui_layouttoggle_Westmargins ;
  private string Gxui_layouttoggle_Westtitlebar ;
  private string Gxui_layouttoggle_Centerhidden ;
  private string Gxui_layouttoggle_Centersplit ;
  private string Gxui_layouttoggle_Centertitlebar ;
  private string Gxui_layouttoggle_Eastsplit ;
  private string Gxui_layouttoggle_Eastmargins ;
  private string Gxui_layouttoggle_Easttitlebar ;
  private string subGrid1_Autoheight ;
  private string subGrid1_Firsttext ;
  private string subGrid1_Lasttext ;
  private string subGrid1_Nexttext ;
  private string subGrid1_Previoustext ;
  private string subGrid1_Refreshtext ;
  private string lblTextblockmessage_Caption ;
  private string bttButtonclose_Tooltiptext ;
  private string bttButtonok_Tooltiptext ;
  private string bttButtonclose_Caption ;
  private string bttButtonok_Caption ;
  private string lblTextblockexcludevalues_Caption ;
  private string lblTextblocktype_Caption ;
  private string lblTextblockonlyexpression_Caption ;
  private string GX_FocusControl ;
  private string sStyleString ;
  private string subGrid1_Internalname ;
  private string subGrid1_Class ;
  private string subGrid1_Linesclass ;
  private string edtavFormattedvalueorrange_Title ;
  private string AV46Value ;
  private string AV70RangeJSON ;
  private string AV47FormattedValueOrRange ;
  private string TempTags ;
  private string ClassString ;
  private string StyleString ;
  private string edtavValuesjson_Internalname ;
  private string AV49ValuesJSON ;
  private string edtavValuesjson_Jsonclick ;
  private string edtavValuesjsonserver_Internalname ;
  private string edtavValuesjsonserver_Jsonclick ;
  private string edtavRangesjson_Internalname ;
  private string AV75RangesJSON ;
  private string edtavRangesjson_Jsonclick ;
  private string edtavRangesjsonserver_Internalname ;
  private string edtavRangesjsonserver_Jsonclick ;
  private string WebComp_Webcompformulaeditor_Component ;
  private string OldWebcompformulaeditor ;
  private string edtavQueryname_Internalname ;
  private string AV9QueryName ;
  private string edtavQueryname_Jsonclick ;
  private string edtavAttnameserver_Internalname ;
  private string edtavAttnameserver_Jsonclick ;
  private string edtavAttname_Internalname ;
  private string AV42AttName ;
  private string edtavAttname_Jsonclick ;
  private string edtavMetaid_Internalname ;
  private string AV147MetaId ;
  private string edtavMetaid_Jsonclick ;
  private string cmbavGxtype_Internalname ;
  private string cmbavGxtype_Jsonclick ;
  private string cmbavGxtypeserver_Internalname ;
  private string cmbavGxtypeserver_Jsonclick ;
  private string edtavAttdsc_Internalname ;
  private string AV106AttDsc ;
  private string edtavAttdsc_Jsonclick ;
  private string edtavAttdscserver_Internalname ;
  private string edtavAttdscserver_Jsonclick ;
  private string edtavCaller_Internalname ;
  private string AV103Caller ;
  private string edtavCaller_Jsonclick ;
  private string edtavOriginaldropsectornodeid_Internalname ;
  private string AV150OriginalDropSectorNodeId ;
  private string edtavOriginaldropsectornodeid_Jsonclick ;
  private string sXEvt ;
  private string sEvt ;
  private string EvtGridId ;
  private string EvtRowId ;
  private string sEvtType ;
  private string edtavRangeindex_Internalname ;
  private string edtavValue_Internalname ;
  private string edtavRangejson_Internalname ;
  private string edtavIcon_Internalname ;
  private string edtavFormattedvalueorrange_Internalname ;
  private string GXKey ;
  private string cmbavFiltertype_Internalname ;
  private string cmbavAntfiltertype_Internalname ;
  private string cmbavFiltertypeserver_Internalname ;
  private string AV58ValuesJSONIntName ;
  private string AV77RangesJSONIntName ;
  private string Gxui_layouttoggle_Internalname ;
  private string lblTextblockonlyexpression_Internalname ;
  private string lblTextblocktype_Internalname ;
  private string lblTextblockexcludevalues_Internalname ;
  private string lblTextblockmessage_Internalname ;
  private string bttButtonok_Internalname ;
  private string bttButtonclose_Internalname ;
  private string GXt_char5 ;
  private string Gxui_panellistandranges_Internalname ;
  private string tblTable1_Internalname ;
  private string lblTextblockmessage_Jsonclick ;
  private string tblTable3_Internalname ;
  private string bttButtonok_Jsonclick ;
  private string bttButtonclose_Jsonclick ;
  private string tblTable2_Internalname ;
  private string lblTextblocktype_Jsonclick ;
  private string cmbavFiltertype_Jsonclick ;
  private string cmbavAntfiltertype_Jsonclick ;
  private string cmbavFiltertypeserver_Jsonclick ;
  private string lblTextblockonlyexpression_Jsonclick ;
  private string lblTextblockexcludevalues_Jsonclick ;
  private string ROClassString ;
  private string edtavRangeindex_Jsonclick ;
  private string edtavValue_Jsonclick ;
  private string edtavRangejson_Jsonclick ;
  private string edtavFormattedvalueorrange_Jsonclick ;
  private string Dispatcher_Internalname ;
  private string Browserwindow_Internalname ;
  /// <summary>
  /// None of these bool fields has an initializer, so each starts as false, the language default,
  /// until it is assigned.
  /// </summary>
  private bool entryPointCalled ;
  private bool AV56Found ;
  private bool AV123IsDoubleClick ;
  private bool wbLoad ;
  private bool AV23IsNewFilter ;
  private bool AV27AttFncMetLoaded ;
  private bool AV139QueryParametersRetrieved ;
  private bool Rfr0gs ;
  private bool wbErr ;
  private bool AV63ExcludeValues ;
  private bool returnInSub ;
  /// <summary>
  /// AV45Icon is a string, with AV45Icon_IsBlob as a flag and AV168Icon_GXI as a second string
  /// declared beside it.
  /// </summary>
  private bool AV45Icon_IsBlob ;
  private string AV168Icon_GXI ;
  private string AV45Icon ;
  /// <summary>
  /// The nested component has the same base type as this class, so it offers the same lifecycle
  /// members, such as the SetPrefix that this class overrides.
  /// </summary>
  private GXWebComponent WebComp_Webcompformulaeditor ;
  /// <summary>
  /// The container, row and column objects for Grid1 have no initializer, so each is null until
  /// assigned.
  /// </summary>
  private GXWebGrid Grid1Container ;
  private GXWebRow Grid1Row ;
  private GXWebColumn Grid1Column ;
  private GXWebForm Form ;
  private GXCombobox cmbavFiltertype ;
  private GXCombobox cmbavAntfiltertype ;
  private GXCombobox cmbavFiltertypeserver ;
  private GXCheckbox chkavExcludevalues ;
  private GXCheckbox chkavIsnewfilter ;
  private GXCheckbox chkavAttfncmetloaded ;
  private GXCombobox cmbavGxtype ;
  private GXCombobox cmbavGxtypeserver ;
  private GXCheckbox chkavQueryparametersretrieved ;
  /// <summary>
  /// Two separate msglist fields, each null until assigned.
  /// </summary>
  private msglist BackMsgLst ;
  private msglist LclMsgLst ;
  /// <summary>
  /// Each ObjectCollection attribute records the item type of the untyped IGxCollection below it.
  /// The three value lists use string, the four range lists use SdtFilterRange, and the last two
  /// use SdtGXqueryParameter and SdtgxuiButton.
  /// </summary>
  [ObjectCollection(ItemType=typeof( string ))]
  private IGxCollection AV48ValuesServer ;
  [ObjectCollection(ItemType=typeof( string ))]
  private IGxCollection AV54Values ;
  [ObjectCollection(ItemType=typeof( string ))]
  private IGxCollection AV55NewValues ;
  /// <summary>
  /// The plain, server, Or and And range collections all declare SdtFilterRange as their item type,
  /// so they hold items of one type.
  /// </summary>
  [ObjectCollection(ItemType=typeof( SdtFilterRange ))]
  private IGxCollection AV85RangesServer ;
  [ObjectCollection(ItemType=typeof( SdtFilterRange ))]
  private IGxCollection AV81Ranges ;
  [ObjectCollection(ItemType=typeof( SdtFilterRange ))]
  private IGxCollection AV88RangesWithOr ;
  [ObjectCollection(ItemType=typeof( SdtFilterRange ))]
  private IGxCollection AV89RangesWithAnd ;
  [ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
  private IGxCollection AV138QueryParameters ;
  [ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
  private IGxCollection AV43gxuiButtonCol ;
  /// <summary>
  /// Event-info fields, each typed by its own Sdt class. None is created in the code here, so each
  /// stays null until assigned.
  /// </summary>
  private SdtAfterChangeKBEventInfo AV148AfterChangeKBEventInfo ;
  private SdtAfterEditFilterStructureEventInfo AV104AfterEditFilterStructureEventInfo ;
  private SdtAfterSelectParameterEventInfo AV143AfterSelectParameterEventInfo ;
  private SdtAfterSelectValuesDialogOpenedEventInfo AV102AfterSelectValuesDialogOpenedEventInfo ;
  private SdtAfterSelectValuesEventInfo AV53AfterSelectValuesEventInfo ;
  private SdtAfterUpdateRangeEventInfo AV74AfterUpdateRangeEventInfo ;
  /// <summary>
  /// These two fields each hold a single SdtFilterRange, the same item type that the range
  /// collections declare.
  /// </summary>
  private SdtFilterRange AV82Range ;
  private SdtFilterRange AV84RangeServer ;
  private SdtChangeFilterTypeEventInfo AV146ChangeFilterTypeEventInfo ;
  private SdtCollectQueryInfoEventInfo AV135CollectQueryInfoEventInfo ;
  private SdtNewFilterEventInfo AV7NewFilterEventInfo ;
  private SdtGxKBModel AV51DesignModel ;
  /// <summary>
  /// This GXt_ field has the same type as AV51DesignModel. Likewise GXt_SdtGxContext3 matches
  /// GxContext, GXt_SdtGXqueryContext2 matches AV149GXqueryContext, GXt_SdtgxuiToolbar1 matches
  /// AV6gxuiToolbarValuesAndRanges, and GXt_SdtUserPreferencesSDT6 matches the user-preference
  /// fields.
  /// </summary>
  private SdtGxKBModel GXt_SdtGxKBModel4 ;
  private SdtEditRangePopupParameters AV73EditRangePopupParameters ;
  private SdtFilterList AV68FilterList ;
  private SdtFilterRanges AV95FilterRanges ;
  private SdtFormulaEditorGetValueEventInfo AV133FormulaEditorGetValueEventInfo ;
  private SdtFormulaEditorLoadAttFncMetEventInfo AV134FormulaEditorLoadAttFncMetEventInfo ;
  private SdtFormulaEditorSetValidParametersEventInfo AV140FormulaEditorSetValidParametersEventInfo ;
  private SdtFormulaEditorSetValueEventInfo AV132FormulaEditorSetValueEventInfo ;
  /// <summary>
  /// This SdtGxContext field is separate from the inherited context field that the constructors
  /// assign, which is typed IGxContext.
  /// </summary>
  private SdtGxContext GxContext ;
  private SdtGxContext GXt_SdtGxContext3 ;
  private SdtGXqueryContext AV149GXqueryContext ;
  private SdtGXqueryContext GXt_SdtGXqueryContext2 ;
  /// <summary>
  /// These seven single button fields sit beside AV43gxuiButtonCol, whose items are declared as the
  /// same SdtgxuiButton type.
  /// </summary>
  private SdtgxuiButton AV111gxuiButtonDeleteRange ;
  private SdtgxuiButton AV72gxuiButtonUpdateRange ;
  private SdtgxuiButton AV110gxuiButtonAddRange ;
  private SdtgxuiButton AV39gxuiButtonDeleteValue ;
  private SdtgxuiButton AV141gxuiButtonAddParameter ;
  private SdtgxuiButton AV71gxuiButtonAddValues ;
  private SdtgxuiButton AV37gxuiButton ;
  private SdtgxuiToolbar AV6gxuiToolbarValuesAndRanges ;
  private SdtgxuiToolbar GXt_SdtgxuiToolbar1 ;
  private SdtMessageInfo AV16MessageInfo ;
  /// <summary>
  /// Each popup-parameter field uses its own Sdt class, and none is created in the code here.
  /// </summary>
  private SdtMessagePopupParameters AV17MessagePopupParameters ;
  private SdtNewOrEditQueryFilterPopupParameters AV25NewOrEditQueryFilterPopupParameters ;
  private SdtNParameters AV20NParameters ;
  /// <summary>
  /// Four fields share SdtUserPreferencesSDT: the old, current and server variants named here, plus
  /// GXt_SdtUserPreferencesSDT6.
  /// </summary>
  private SdtUserPreferencesSDT AV12OldUserPreferences ;
  private SdtUserPreferencesSDT AV13UserPreferences ;
  private SdtUserPreferencesSDT AV109UserPreferencesServer ;
  private SdtUserPreferencesSDT GXt_SdtUserPreferencesSDT6 ;
  private SdtPopupCommandEventInfo AV8PopupCommandEventInfo ;
  private SdtQueryStatusEventInfo AV10QueryStatusEventInfo ;
  private SdtSelectParameterPopupParameters AV142SelectParameterPopupParameters ;
  private SdtSelectValuesPopupParameters AV41SelectValuesPopupParameters ;
  /// <summary>
  /// The last event-info object, declared without an initializer like every other reference field
  /// in the list, so it is null until assigned.
  /// </summary>
  private SdtUserPreferencesChangedEventInfo AV14UserPreferencesChangedEventInfo ;
}
}
