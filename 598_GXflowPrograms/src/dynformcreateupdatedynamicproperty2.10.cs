/*
 * Prepares a GeneXus web page object for use by giving its many fields starting values in
 * initialize, which overrides the base GXDataArea method. Strings become empty, structured and
 * collection objects are built against the shared context, and each query column gets a
 * one-element buffer array. These buffers are handed, grouped per query, to a DataStoreProvider
 * that fills them when rows are fetched. The method ends by clearing the context error code and
 * disabling a set of input controls so they start read-only. Three static string fields, shared by
 * every instance, start as null.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web;
using System.Web.Services;
using GeneXus.Http;
namespace GXflow.Programs {
   public partial class dynformcreateupdatedynamicproperty2 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs before the page handles a request, so any later code can read these fields without
      /// meeting null strings or missing objects. Fields that must be non-null before first use
      /// should be set here.
      /// </summary>
      public override void initialize( )
      {
         // These three wcpOAV strings start empty, as do the request-parameter strings after them,
         // so comparisons made before a value arrives see "" rather than null.
         wcpOAV106TrnMode = "";
         wcpOAV31DynId = "";
         wcpOAV19CurrentActionParentPropertyIdIn = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV34dynPropertyJSON = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // Structured objects are built with the shared context so they work against the same
         // request and session as the page itself.
         AV35ElementoFormulario = new SdtDynFormDFElem(context);
         AV104toolbarFilters = new SdtgxuiToolbar(context);
         // GXBaseCollection is given the context, the item type name and a namespace. Each
         // collection here is built with its own pair of strings, and these must match the item
         // type the collection holds.
         AV101selectedRowsFilters = new GXBaseCollection<SdtWFDynamicFormFilterData_Item>( context, "WFDynamicFormFilterData.Item", "GXflow");
         AV10columnModelFilters = new SdtgxuiGridColumnModel(context);
         AV21dataFilters = new SdtWFDynamicFormFilterData(context);
         AV105toolbarRules = new SdtgxuiToolbar(context);
         AV102selectedRowsRules = new GXBaseCollection<SdtWFDynamicFormRuleData_Item>( context, "WFDynamicFormRuleData.Item", "GXflow");
         AV11columnModelRules = new SdtgxuiGridColumnModel(context);
         AV24dataRules = new SdtWFDynamicFormRuleData(context);
         // The button-pressed ids for the two grids start empty, so no button reads as pressed
         // until a value is assigned.
         Gridfilters_Buttonpressedid = "";
         Gridrules_Buttonpressedid = "";
         GX_FocusControl = "";
         // A fresh GXWebForm is created, so nothing carries over from an earlier form object.
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV84PopupDynFormElementRestrictionValue = "";
         AV83PopupDynFormElementRestrictionName = "";
         AV89PopupElementoRuleParametro = "";
         AV87PopupElementoRuleFuncion = "";
         AV62FiltroElementoFormularioXML = "";
         AV41ElementoReglasXML = "";
         AV86PopupElementoRuleCondicionesXML = "";
         AV90PopupElementoRuleParametrosXML = "";
         AV44ElementoRestriccionXML = "";
         AV18CurrentActionParentPropertyId = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXKey = "";
         // This is the only string in initialize that starts with a non-empty value. Code that
         // reads it before assigning it sees "H" rather than "".
         AV29DynFormElementFormInheritageType = "H";
         // Two separate string collections are created here, each starting empty.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         scmdbuf = "";
         // Each query column gets a one-element array. A fetched row is written into element 0, so
         // every fetch overwrites the previous row's values and code must read them before
         // fetching again.
         H00342_A8DFDomId = new int[1] ;
         H00342_A12DFDomDsc = new string[] {""} ;
         H00343_A32DFElemId = new int[1] ;
         H00343_A56DFElemVer = new int[1] ;
         H00343_A43DFElemLen = new int[1] ;
         // Each n-prefixed bool array is paired with the value array just before it, and both are
         // passed to the provider in that order. Adding or removing either one shifts the position
         // of every later column in that group.
         H00343_n43DFElemLen = new bool[] {false} ;
         H00343_A21DFElemCntDec = new int[1] ;
         H00343_n21DFElemCntDec = new bool[] {false} ;
         H00343_A24DFElemDftVal = new string[] {""} ;
         H00343_n24DFElemDftVal = new bool[] {false} ;
         H00343_A25DFElemDsc = new string[] {""} ;
         H00343_n25DFElemDsc = new bool[] {false} ;
         H00343_A14DFElemAllowDlt = new bool[] {false} ;
         H00343_n14DFElemAllowDlt = new bool[] {false} ;
         H00343_A15DFElemAllowIns = new bool[] {false} ;
         H00343_n15DFElemAllowIns = new bool[] {false} ;
         H00343_A16DFElemAllowUpd = new bool[] {false} ;
         H00343_n16DFElemAllowUpd = new bool[] {false} ;
         H00343_A19DFElemCmpWth = new string[] {""} ;
         H00343_n19DFElemCmpWth = new bool[] {false} ;
         H00343_A20DFElemCntCols = new int[1] ;
         H00343_n20DFElemCntCols = new bool[] {false} ;
         H00343_A22DFElemCntRows = new int[1] ;
         H00343_n22DFElemCntRows = new bool[] {false} ;
         H00343_A29DFElemForceSuggSel = new bool[] {false} ;
         H00343_n29DFElemForceSuggSel = new bool[] {false} ;
         H00343_A31DFElemHasPmpt = new bool[] {false} ;
         H00343_n31DFElemHasPmpt = new bool[] {false} ;
         H00343_A23DFElemDateSel = new bool[] {false} ;
         H00343_n23DFElemDateSel = new bool[] {false} ;
         H00343_A53DFElemShwNbr = new bool[] {false} ;
         H00343_n53DFElemShwNbr = new bool[] {false} ;
         // Some columns here, such as DFElemIsColap, DFElemIsVis and DFElemIsVisPrt, have no
         // n-prefixed companion. Their group in the provider list is therefore not a strict
         // value-and-flag alternation.
         H00343_A33DFElemIsColap = new bool[] {false} ;
         H00343_A34DFElemIsFlt = new string[] {""} ;
         H00343_n34DFElemIsFlt = new bool[] {false} ;
         H00343_A39DFElemIsOrd = new bool[] {false} ;
         H00343_n39DFElemIsOrd = new bool[] {false} ;
         H00343_A40DFElemIsVis = new bool[] {false} ;
         H00343_A41DFElemIsVisPrt = new bool[] {false} ;
         H00343_A45DFElemMaxSuggRes = new int[1] ;
         H00343_n45DFElemMaxSuggRes = new bool[] {false} ;
         H00343_A47DFElemMinCntCharSugg = new int[1] ;
         H00343_n47DFElemMinCntCharSugg = new bool[] {false} ;
         H00343_A55DFElemUseBtns = new bool[] {false} ;
         H00343_n55DFElemUseBtns = new bool[] {false} ;
         H00343_A42DFElemLblWth = new string[] {""} ;
         H00343_n42DFElemLblWth = new bool[] {false} ;
         H00343_A18DFElemClsName = new string[] {""} ;
         H00343_n18DFElemClsName = new bool[] {false} ;
         H00343_A17DFElemBtnPos = new string[] {""} ;
         H00343_n17DFElemBtnPos = new bool[] {false} ;
         H00343_A54DFElemShwNbrLbl = new string[] {""} ;
         H00343_n54DFElemShwNbrLbl = new bool[] {false} ;
         // These A-prefixed scalars start as empty strings. If a fetch has not yet copied a value
         // into them, they hold "" and never null.
         A24DFElemDftVal = "";
         A25DFElemDsc = "";
         A19DFElemCmpWth = "";
         A34DFElemIsFlt = "";
         A42DFElemLblWth = "";
         A18DFElemClsName = "";
         A17DFElemBtnPos = "";
         A54DFElemShwNbrLbl = "";
         AV103strTmp = "";
         // The session is taken from the context once, at initialize time. This relies on the
         // class implementing IRequiresSessionState, which makes the ASP.NET session available to
         // the page.
         AV112websession = context.GetSession();
         AV30DynFormRestrictionsValue = new SdtDynFormRestrictionsValue(context);
         AV32dynProperty = new SdtDynProperty(context);
         AV33dynPropertyItem = new SdtDynProperty(context);
         // The filter collection and a single reusable filter item are created together. A single
         // item object added repeatedly would be shared, so code that appends entries needs a
         // fresh item each time.
         AV61FiltroElementoFormularioCollection = new GXBaseCollection<SdtDynFormFilterElementForm>( context, "DynFormFilterElementForm", "DynForm");
         AV60FiltroElementoFormulario = new SdtDynFormFilterElementForm(context);
         H00344_A56DFElemVer = new int[1] ;
         H00344_A32DFElemId = new int[1] ;
         H00344_A48DFElemName = new string[] {""} ;
         A48DFElemName = "";
         H00345_A113DFFormId = new int[1] ;
         H00345_A114DFFormVer = new int[1] ;
         H00345_A32DFElemId = new int[1] ;
         H00345_A56DFElemVer = new int[1] ;
         H00345_A136DFFilElemFormId = new int[1] ;
         H00345_A133DFFilElemFormElemId = new int[1] ;
         H00345_A135DFFilElemFormElemVer = new int[1] ;
         H00345_A134DFFilElemFormElemName = new string[] {""} ;
         H00345_n134DFFilElemFormElemName = new bool[] {false} ;
         // DFFilElemFormPos is the one column in this group buffered as short rather than int, and
         // its array type must stay short.
         H00345_A137DFFilElemFormPos = new short[1] ;
         A134DFFilElemFormElemName = "";
         // The rule collection, its condition collection and its parameter collection are created
         // here, each with one reusable item object beside it.
         AV38ElementoReglaCollection = new GXBaseCollection<SdtDynFormElementRule>( context, "DynFormElementRule", "DynForm");
         AV37ElementoRegla = new SdtDynFormElementRule(context);
         AV13Condiciones = new GXBaseCollection<SdtDynFormElementRule_Condicion>( context, "DynFormElementRule.Condicion", "DynForm");
         AV12Condicion = new SdtDynFormElementRule_Condicion(context);
         AV78Parametros = new GXBaseCollection<SdtDynFormElementRule_Parametro>( context, "DynFormElementRule.Parametro", "DynForm");
         AV77Parametro = new SdtDynFormElementRule_Parametro(context);
         H00346_A166DFRuleElemFormId = new int[1] ;
         H00346_A56DFElemVer = new int[1] ;
         H00346_A32DFElemId = new int[1] ;
         H00346_A114DFFormVer = new int[1] ;
         H00346_A113DFFormId = new int[1] ;
         H00346_A138DFFormName = new string[] {""} ;
         H00346_A48DFElemName = new string[] {""} ;
         H00346_A165DFRuleElemFormFnc = new string[] {""} ;
         H00346_A167DFRuleElemFormParm = new string[] {""} ;
         A138DFFormName = "";
         A165DFRuleElemFormFnc = "";
         A167DFRuleElemFormParm = "";
         H00347_A113DFFormId = new int[1] ;
         H00347_A114DFFormVer = new int[1] ;
         H00347_A32DFElemId = new int[1] ;
         H00347_A56DFElemVer = new int[1] ;
         H00347_A166DFRuleElemFormId = new int[1] ;
         H00347_A170DFRuleElemFormCndId = new int[1] ;
         H00347_A168DFRuleElemFormCndElemId = new int[1] ;
         H00347_A169DFRuleElemFormCndElemVer = new int[1] ;
         // The operator columns DFElemFormCndOpe and DFRuleElemFormCndPrevOpe are buffered as
         // short, while the other numeric columns in this group use int.
         H00347_A171DFRuleElemFormCndOpe = new short[1] ;
         H00347_A172DFRuleElemFormCndOpn = new string[] {""} ;
         H00347_A173DFRuleElemFormCndPrev = new int[1] ;
         H00347_n173DFRuleElemFormCndPrev = new bool[] {false} ;
         H00347_A179DFRuleElemFormCndPrevOpe = new short[1] ;
         H00347_n179DFRuleElemFormCndPrevOpe = new bool[] {false} ;
         A172DFRuleElemFormCndOpn = "";
         AV39ElementoReglaCondicion = new SdtDynFormElementRule_Condicion(context);
         H00348_A113DFFormId = new int[1] ;
         H00348_A114DFFormVer = new int[1] ;
         H00348_A32DFElemId = new int[1] ;
         H00348_A56DFElemVer = new int[1] ;
         H00348_A166DFRuleElemFormId = new int[1] ;
         H00348_A185DFRuleElemFormParmId = new int[1] ;
         H00348_A180DFRuleElemFormParmElemId = new int[1] ;
         H00348_n180DFRuleElemFormParmElemId = new bool[] {false} ;
         H00348_A182DFRuleElemFormParmElemVer = new int[1] ;
         H00348_n182DFRuleElemFormParmElemVer = new bool[] {false} ;
         H00348_A181DFRuleElemFormParmElemValor = new string[] {""} ;
         H00348_n181DFRuleElemFormParmElemValor = new bool[] {false} ;
         A181DFRuleElemFormParmElemValor = "";
         AV40ElementoReglaParametro = new SdtDynFormElementRule_Parametro(context);
         // GXt-prefixed fields are preallocated holder objects. Code that fills them finds an
         // instance already in place instead of null.
         GXt_SdtDynFormRestrictionsValue1 = new SdtDynFormRestrictionsValue(context);
         AV43ElementoRestriccionCollection = new GXBaseCollection<SdtDynFormRestrictionElementForm>( context, "DynFormRestrictionElementForm", "DynForm");
         AV5DFElemFormName = "";
         // The message collection and the single message object at 209 start empty. Nothing is
         // reported until code adds to the collection.
         AV75Messages = new GXBaseCollection<SdtMessages_Message>( context, "Messages.Message", "GeneXus");
         GXt_SdtDynProperty4 = new SdtDynProperty(context);
         AV109ValidValues = new GXBaseCollection<SdtDynProperty>( context, "DynProperty", "DynForm");
         GXt_objcol_SdtDynProperty5 = new GXBaseCollection<SdtDynProperty>( context, "DynProperty", "DynForm");
         AV108ValidValue = new SdtDynProperty(context);
         AV74Message = new SdtMessages_Message(context);
         AV55ElementoVisualizacion = "";
         AV9button = new SdtgxuiButton(context);
         AV58FiltroElementoElementoNombre = "";
         GXt_char3 = "";
         AV22dataItemFilters = new SdtWFDynamicFormFilterData_Item(context);
         AV99selectedRowFilters = new SdtWFDynamicFormFilterData_Item(context);
         GXt_SdtgxuiGridColumnModel6 = new SdtgxuiGridColumnModel(context);
         AV47ElementoRuleFuncion = "";
         AV50ElementoRuleParametro = "";
         AV46ElementoRuleCondicionesXML = "";
         AV6ElementoRuleParametrosXML = "";
         AV23dataItemRules = new SdtWFDynamicFormRuleData_Item(context);
         AV100selectedRowRules = new SdtWFDynamicFormRuleData_Item(context);
         AV107TrnModeAux = "";
         AV79ParametrosXML = "";
         AV15CondicionesXML = "";
         sStyleString = "";
         // Each _Jsonclick string starts empty, meaning no click script is attached to that label
         // or button until one is assigned.
         lblTxbgeneral_Jsonclick = "";
         lblTxbappareance_Jsonclick = "";
         lblTxbfilters_Jsonclick = "";
         lblTxbrules_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblockdfelemcaption_Jsonclick = "";
         lblTextblockelementoclassname_Jsonclick = "";
         lblTextblockdfelemisflt_Jsonclick = "";
         lblTextblockwidth_Jsonclick = "";
         lblTextblockdfelemcmpwth_Jsonclick = "";
         lblTextblockdfelemlblwth_Jsonclick = "";
         lblTextblockdfelemisvis_Jsonclick = "";
         lblTextblockdfelemisvisprt_Jsonclick = "";
         lblTextblockdfelemprtname_Jsonclick = "";
         lblTextblockdfelemprtaddrows_Jsonclick = "";
         lblTextblockdfelemprtnumrowskip_Jsonclick = "";
         lblTextblockdfelemiscolap_Jsonclick = "";
         lblTextblockshwnbr_Jsonclick = "";
         lblTextblockshwnbrlbl_Jsonclick = "";
         lblTextblockbtnpos_Jsonclick = "";
         lblTextblockdfelemid_Jsonclick = "";
         lblTextblockdfelemver_Jsonclick = "";
         lblTextblockdfelemname_Jsonclick = "";
         lblTextblockdfelemdsc_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblockdomaindisplay_Jsonclick = "";
         lblTextblockdfdomid_Jsonclick = "";
         lblTextblockdfelemtype_Jsonclick = "";
         lblTextblockdfelemdsp_Jsonclick = "";
         lblTextblockhaspromt_Jsonclick = "";
         lblTextblockloadprgname_Jsonclick = "";
         lblTextblockdefaultvalue_Jsonclick = "";
         lblTextblockregexvalidation_Jsonclick = "";
         lblTextblockdatesel_Jsonclick = "";
         lblTextblockallowinsert_Jsonclick = "";
         lblTextblockallowupdate_Jsonclick = "";
         lblTextblockallowdelete_Jsonclick = "";
         lblTextblockdfdommincntcharsugg_Jsonclick = "";
         lblTextblockdfdomforcesuggsel_Jsonclick = "";
         lblTextblockdfdommaxsuggres_Jsonclick = "";
         lblTextblockdfdomcntrows_Jsonclick = "";
         lblTextblockdfdomcntcols_Jsonclick = "";
         lblTextblockfiletype_Jsonclick = "";
         lblTextblockdfelemcntdec_Jsonclick = "";
         lblTextblockdfelemlen_Jsonclick = "";
         sImgUrl = "";
         imgImageprompt_Jsonclick = "";
         // Two separate msglist instances are created, so messages added to one do not appear in
         // the other.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The provider receives seven buffer groups in a fixed order. A query is identified by
         // its position in this outer array, so reordering the groups would send fetched columns
         // into the wrong fields. Inside a group, element order must match the column order of
         // that query's result: H00343 has fifty-one buffers and H00345 has ten, and each must
         // line up one-to-one.
         pr_default = new DataStoreProvider(context, new dynformcreateupdatedynamicproperty2__default(),
            new Object[][] {
                new Object[] {
               H00342_A8DFDomId, H00342_A12DFDomDsc
               }
               , new Object[] {
               H00343_A32DFElemId, H00343_A56DFElemVer, H00343_A43DFElemLen, H00343_n43DFElemLen, H00343_A21DFElemCntDec, H00343_n21DFElemCntDec, H00343_A24DFElemDftVal, H00343_n24DFElemDftVal, H00343_A25DFElemDsc, H00343_n25DFElemDsc,
               H00343_A14DFElemAllowDlt, H00343_n14DFElemAllowDlt, H00343_A15DFElemAllowIns, H00343_n15DFElemAllowIns, H00343_A16DFElemAllowUpd, H00343_n16DFElemAllowUpd, H00343_A19DFElemCmpWth, H00343_n19DFElemCmpWth, H00343_A20DFElemCntCols, H00343_n20DFElemCntCols,
               H00343_A22DFElemCntRows, H00343_n22DFElemCntRows, H00343_A29DFElemForceSuggSel, H00343_n29DFElemForceSuggSel, H00343_A31DFElemHasPmpt, H00343_n31DFElemHasPmpt, H00343_A23DFElemDateSel, H00343_n23DFElemDateSel, H00343_A53DFElemShwNbr, H00343_n53DFElemShwNbr,
               H00343_A33DFElemIsColap, H00343_A34DFElemIsFlt, H00343_n34DFElemIsFlt, H00343_A39DFElemIsOrd, H00343_n39DFElemIsOrd, H00343_A40DFElemIsVis, H00343_A41DFElemIsVisPrt, H00343_A45DFElemMaxSuggRes, H00343_n45DFElemMaxSuggRes, H00343_A47DFElemMinCntCharSugg,
               H00343_n47DFElemMinCntCharSugg, H00343_A55DFElemUseBtns, H00343_n55DFElemUseBtns, H00343_A42DFElemLblWth, H00343_n42DFElemLblWth, H00343_A18DFElemClsName, H00343_n18DFElemClsName, H00343_A17DFElemBtnPos, H00343_n17DFElemBtnPos, H00343_A54DFElemShwNbrLbl,
               H00343_n54DFElemShwNbrLbl
               }
               , new Object[] {
               H00344_A56DFElemVer, H00344_A32DFElemId, H00344_A48DFElemName
               }
               , new Object[] {
               H00345_A113DFFormId, H00345_A114DFFormVer, H00345_A32DFElemId, H00345_A56DFElemVer, H00345_A136DFFilElemFormId, H00345_A133DFFilElemFormElemId, H00345_A135DFFilElemFormElemVer, H00345_A134DFFilElemFormElemName, H00345_n134DFFilElemFormElemName, H00345_A137DFFilElemFormPos
               }
               , new Object[] {
               H00346_A166DFRuleElemFormId, H00346_A56DFElemVer, H00346_A32DFElemId, H00346_A114DFFormVer, H00346_A113DFFormId, H00346_A138DFFormName, H00346_A48DFElemName, H00346_A165DFRuleElemFormFnc, H00346_A167DFRuleElemFormParm
               }
               , new Object[] {
               H00347_A113DFFormId, H00347_A114DFFormVer, H00347_A32DFElemId, H00347_A56DFElemVer, H00347_A166DFRuleElemFormId, H00347_A170DFRuleElemFormCndId, H00347_A168DFRuleElemFormCndElemId, H00347_A169DFRuleElemFormCndElemVer, H00347_A171DFRuleElemFormCndOpe, H00347_A172DFRuleElemFormCndOpn,
               H00347_A173DFRuleElemFormCndPrev, H00347_n173DFRuleElemFormCndPrev, H00347_A179DFRuleElemFormCndPrevOpe, H00347_n179DFRuleElemFormCndPrevOpe
               }
               , new Object[] {
               H00348_A113DFFormId, H00348_A114DFFormVer, H00348_A32DFElemId, H00348_A56DFElemVer, H00348_A166DFRuleElemFormId, H00348_A185DFRuleElemFormParmId, H00348_A180DFRuleElemFormParmElemId, H00348_n180DFRuleElemFormParmElemId, H00348_A182DFRuleElemFormParmElemVer, H00348_n182DFRuleElemFormParmElemVer,
               H00348_A181DFRuleElemFormParmElemValor, H00348_n181DFRuleElemFormParmElemValor
               }
            }
         );
         // The context error code is reset to 0 after the provider is built. Later checks of
         // Gx_err then reflect only errors raised after initialization.
         context.Gx_err = 0;
         // Enabled = 0 makes each of these edit controls start read-only. They show values set by
         // code rather than taking user input until something sets Enabled back to a non-zero
         // value.
         edtavDynid_Enabled = 0;
         edtavPopupdynformelementrestrictionid_Enabled = 0;
         edtavPopupdynformelementrestrictionvalue_Enabled = 0;
         edtavPopuprestrictiondynformelementid_Enabled = 0;
         edtavIsauthorized_Enabled = 0;
         edtavPopuprestrictiondynformelementversion_Enabled = 0;
         edtavFormuid_Enabled = 0;
         edtavPopupdynformelementrestrictionname_Enabled = 0;
         edtavPopupelementoruleparametro_Enabled = 0;
         // Unlike the integer fields around it, the combo box and, at 325, the checkbox are
         // objects whose Enabled property is set here. Both objects must already exist when
         // initialize runs, otherwise this line throws.
         cmbavPopupelementorulefuncion.Enabled = 0;
         edtavPopupelementoruleid_Enabled = 0;
         edtavFormuver_Enabled = 0;
         edtavElementoid_Enabled = 0;
         edtavElementover_Enabled = 0;
         edtavDynpropertyjson_Enabled = 0;
         chkavHasnew.Enabled = 0;
         edtavFiltroelementoformularioxml_Enabled = 0;
         edtavElementoreglasxml_Enabled = 0;
         edtavPopupelementorulecondicionesxml_Enabled = 0;
         edtavPopupelementoruleparametrosxml_Enabled = 0;
         edtavElementorestriccionxml_Enabled = 0;
      }

      /// <summary>
      /// These static fields are shared by every instance and by all requests, and each starts as
      /// null.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
