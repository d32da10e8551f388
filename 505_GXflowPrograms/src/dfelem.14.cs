/*
 * Sets the starting state of the dfelem page object. String fields are emptied, the Guid fields
 * are set to Guid.Empty, and the form, user-control and SDT objects are created against context.
 * One-element arrays are then allocated as receive buffers for each database statement. These
 * buffers are handed, grouped per statement, to two DataStoreProvider instances: pr_gam gets no
 * groups and pr_default gets twenty. Only after both providers exist does the closing block give
 * four record fields their defaults, which overwrite the blanks assigned earlier in the same
 * method.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public partial class dfelem : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Must run before any of these fields is read, since a string field left unassigned would be
      /// null. The T-prefixed arrays must also exist before the providers are built. The provider
      /// groups hold references to the array objects themselves, not copies of their contents, so
      /// reassigning one of these array fields after construction would leave the provider holding
      /// the old array.
      /// </summary>
      public override void initialize( )
      {
         // sPrefix and wcpOGx_mode start empty like every other string field here, so string
         // operations on them never meet null.
         sPrefix = "";
         wcpOGx_mode = "";
         // Both the Z30 and A30 copies of DFElemGuid start at Guid.Empty rather than a freshly
         // generated Guid, so nothing in this method assigns a real identifier.
         Z30DFElemGuid = (Guid)(System.Guid.Empty);
         // The Z-prefixed copies of the element's text columns are emptied one by one here; the
         // matching A-prefixed fields are emptied separately further down, interleaved with the
         // label fields.
         Z27DFElemDsp = "";
         Z37DFElemType = "";
         Z19DFElemCmpWth = "";
         Z42DFElemLblWth = "";
         Z24DFElemDftVal = "";
         Z25DFElemDsc = "";
         Z34DFElemIsFlt = "";
         Z52DFElemRegexVal = "";
         Z28DFElemFileType = "";
         Z48DFElemName = "";
         Z18DFElemClsName = "";
         Z54DFElemShwNbrLbl = "";
         Z17DFElemBtnPos = "";
         Z44DFElemLoadPrgName = "";
         Z26DFElemDscPrgName = "";
         Z50DFElemPrtName = "";
         Z46DFElemMetadata = "";
         // DFElemType is the only field in this method with O and N copies besides its Z and A
         // ones; all four start as the same empty string, so any comparison between them sees
         // equal values.
         O37DFElemType = "";
         N37DFElemType = "";
         // scmdbuf, the first-web-parameter pair and GXKey begin empty; nothing else in this
         // method touches them again.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm replaces whatever Form held, so each call to initialize starts from a
         // fresh form object.
         Form = new GXWebForm();
         GX_FocusControl = "";
         A37DFElemType = "";
         A27DFElemDsp = "";
         A34DFElemIsFlt = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         // The tab panel exists twice: as a GXUserControl for rendering and as an SdtgxuiTabPanel
         // object. The SDT object is built with the same context that is later passed to both data
         // providers.
         ucGxui_tabpanel1 = new GXUserControl();
         AV9gxuiTabPanel = new SdtgxuiTabPanel( context);
         // Every lbl and btt _Jsonclick string, from here down to the two button entries, starts
         // empty. The A-prefixed element fields placed between them are simply grouped with their
         // labels; they do not depend on them.
         lblTxbgeneral_Jsonclick = "";
         lblTxbgeneral3_Jsonclick = "";
         lblTextblockdfelemid2_Jsonclick = "";
         lblTextblockdfelemver2_Jsonclick = "";
         lblTextblockdfelemname2_Jsonclick = "";
         TempTags = "";
         // A48DFElemName starts empty; its database buffers are the only name buffers with no
         // n-prefixed null flag beside them.
         A48DFElemName = "";
         lblTextblockdfelemdsc2_Jsonclick = "";
         A25DFElemDsc = "";
         lblTextblockdfdomid2_Jsonclick = "";
         lblTextblockdfelemtype2_Jsonclick = "";
         lblTextblockdfelemlen_Jsonclick = "";
         lblTextblockdfelemcntdec_Jsonclick = "";
         lblTextblockfiletype_Jsonclick = "";
         // A28DFElemFileType, like the other A-prefixed text fields below, starts empty.
         // A27DFElemDsp is the exception: it is reassigned to "default" at the end of this method.
         A28DFElemFileType = "";
         lblTextblockdfelemdsp2_Jsonclick = "";
         lblTextblockdfdomcntrows_Jsonclick = "";
         lblTextblockdfdomcntcols_Jsonclick = "";
         lblTextblockdfdommincntcharsugg_Jsonclick = "";
         lblTextblockdfdomforcesuggsel_Jsonclick = "";
         lblTextblockdfdommaxsuggres_Jsonclick = "";
         lblTextblockdfdomallowins_Jsonclick = "";
         lblTextblockdfdomallowupd_Jsonclick = "";
         lblTextblockdfdomallowdlt_Jsonclick = "";
         lblTextblockdatesel_Jsonclick = "";
         lblTextblockhaspromt_Jsonclick = "";
         lblTextblockloadprgname_Jsonclick = "";
         A44DFElemLoadPrgName = "";
         lblTextblockdefaultvalue_Jsonclick = "";
         A24DFElemDftVal = "";
         lblTextblockregexvalidation_Jsonclick = "";
         A52DFElemRegexVal = "";
         lblTextblockdfelemdscprgname_Jsonclick = "";
         A26DFElemDscPrgName = "";
         lblTextblockdfelemmetadata_Jsonclick = "";
         A46DFElemMetadata = "";
         lblTextblockelementoclassname_Jsonclick = "";
         A18DFElemClsName = "";
         lblTextblockdfelemisflt_Jsonclick = "";
         lblTextblockwidth_Jsonclick = "";
         lblTextblockdfelemcmpwth_Jsonclick = "";
         A19DFElemCmpWth = "";
         lblTextblockdfelemlblwth_Jsonclick = "";
         A42DFElemLblWth = "";
         lblTextblockdfelemisvis_Jsonclick = "";
         lblTextblockdfelemisvisprt_Jsonclick = "";
         lblTextblockdfelemprtname_Jsonclick = "";
         A50DFElemPrtName = "";
         lblTextblockdfelemprtaddrows_Jsonclick = "";
         lblTextblockdfelemprtnumrowskip_Jsonclick = "";
         lblTextblockdfelemiscolap_Jsonclick = "";
         lblTextblockdfelemshwnbr_Jsonclick = "";
         lblTextblockdfelemshwnbrlbl_Jsonclick = "";
         A54DFElemShwNbrLbl = "";
         lblTextblockdfelembtnpos_Jsonclick = "";
         A17DFElemBtnPos = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         // A30DFElemGuid mirrors Z30DFElemGuid above, so both copies agree at Guid.Empty.
         A30DFElemGuid = (Guid)(System.Guid.Empty);
         // A36DFDomType and A13DFDomDsp are the two domain columns. The T00024, T00025, T00026,
         // T000213 and T000221 buffer groups all carry buffers for them; the T00022 and T00023
         // groups do not.
         A36DFDomType = "";
         A13DFDomDsp = "";
         // All Gxui_tabpanel1 property strings start empty, including Activetabid and Closedtabid,
         // so no tab is named as active or closed at this point.
         Gxui_tabpanel1_Objectcall = "";
         Gxui_tabpanel1_Class = "";
         Gxui_tabpanel1_Layout = "";
         Gxui_tabpanel1_Closedtabid = "";
         Gxui_tabpanel1_Activetabid = "";
         Gxui_tabpanel1_Tabposition = "";
         Gxui_tabpanel1_Cls = "";
         Gxui_tabpanel1_Tabcls = "";
         Gxui_tabpanel1_Enabletabscroll = "";
         Gxui_tabpanel1_Runtimewebcomponent = "";
         // A new PrireNor instance and an empty hsh string are set up on each call, so neither
         // carries over between initializations.
         forbiddenHiddens = new PrireNor();
         hsh = "";
         sMode2 = "";
         // The event name, grid id, row id and event type strings all start empty, as do the
         // end-of-transaction message text and code.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         AV10permission = "";
         // The permission string starts empty, and the SdtDynFormDFElem object is created with
         // context, the same as the tab panel SDT.
         AV11ElementoFormulario = new SdtDynFormDFElem(context);
         // The Z copies of the domain columns are set here, well after the other Z fields. Order
         // within this method is irrelevant, because it only assigns and never reads.
         Z13DFDomDsp = "";
         Z36DFDomType = "";
         // Every T-prefixed array from here on has exactly one element, so it holds one row's
         // column value at a time. String buffers start as {""}, bool buffers as {false}, and int
         // or long buffers are created with new int[1] or new long[1], which hold 0.
         T00024_A13DFDomDsp = new string[] {""} ;
         // Each n-prefixed bool array pairs with the A-prefixed buffer of the same column and sits
         // right after it in the provider groups. DFElemType, DFElemName, DFElemDscPrgName,
         // DFElemIsVis and several print columns have no such companion.
         T00024_n13DFDomDsp = new bool[] {false} ;
         T00024_A36DFDomType = new string[] {""} ;
         // T00025 is the widest group. It has every column of T00022 and T00023, plus A13DFDomDsp
         // with its n13 flag, placed between DFElemClsName and DFElemHasPmpt, and A36DFDomType,
         // placed after DFElemMetadata and before DFDomId.
         T00025_A32DFElemId = new int[1] ;
         T00025_A56DFElemVer = new int[1] ;
         // Guid buffers start at System.Guid.Empty, matching the field defaults above, so an
         // unread buffer and an unset field hold the same value.
         T00025_A30DFElemGuid = new Guid[] {System.Guid.Empty} ;
         T00025_A27DFElemDsp = new string[] {""} ;
         T00025_n27DFElemDsp = new bool[] {false} ;
         T00025_A37DFElemType = new string[] {""} ;
         T00025_A14DFElemAllowDlt = new bool[] {false} ;
         T00025_n14DFElemAllowDlt = new bool[] {false} ;
         T00025_A15DFElemAllowIns = new bool[] {false} ;
         T00025_n15DFElemAllowIns = new bool[] {false} ;
         T00025_A16DFElemAllowUpd = new bool[] {false} ;
         T00025_n16DFElemAllowUpd = new bool[] {false} ;
         T00025_A19DFElemCmpWth = new string[] {""} ;
         T00025_n19DFElemCmpWth = new bool[] {false} ;
         T00025_A42DFElemLblWth = new string[] {""} ;
         T00025_n42DFElemLblWth = new bool[] {false} ;
         T00025_A20DFElemCntCols = new int[1] ;
         T00025_n20DFElemCntCols = new bool[] {false} ;
         T00025_A21DFElemCntDec = new int[1] ;
         T00025_n21DFElemCntDec = new bool[] {false} ;
         T00025_A22DFElemCntRows = new int[1] ;
         T00025_n22DFElemCntRows = new bool[] {false} ;
         T00025_A24DFElemDftVal = new string[] {""} ;
         T00025_n24DFElemDftVal = new bool[] {false} ;
         T00025_A25DFElemDsc = new string[] {""} ;
         T00025_n25DFElemDsc = new bool[] {false} ;
         T00025_A29DFElemForceSuggSel = new bool[] {false} ;
         T00025_n29DFElemForceSuggSel = new bool[] {false} ;
         T00025_A34DFElemIsFlt = new string[] {""} ;
         T00025_n34DFElemIsFlt = new bool[] {false} ;
         T00025_A39DFElemIsOrd = new bool[] {false} ;
         T00025_n39DFElemIsOrd = new bool[] {false} ;
         // Integer buffers such as A43DFElemLen are created with new int[1], so before any fetch
         // they report 0, not a missing value.
         T00025_A43DFElemLen = new int[1] ;
         T00025_n43DFElemLen = new bool[] {false} ;
         T00025_A57DFElemWth = new int[1] ;
         T00025_n57DFElemWth = new bool[] {false} ;
         T00025_A45DFElemMaxSuggRes = new int[1] ;
         T00025_n45DFElemMaxSuggRes = new bool[] {false} ;
         T00025_A47DFElemMinCntCharSugg = new int[1] ;
         T00025_n47DFElemMinCntCharSugg = new bool[] {false} ;
         T00025_A52DFElemRegexVal = new string[] {""} ;
         T00025_n52DFElemRegexVal = new bool[] {false} ;
         T00025_A28DFElemFileType = new string[] {""} ;
         T00025_n28DFElemFileType = new bool[] {false} ;
         T00025_A55DFElemUseBtns = new bool[] {false} ;
         T00025_n55DFElemUseBtns = new bool[] {false} ;
         T00025_A48DFElemName = new string[] {""} ;
         T00025_A18DFElemClsName = new string[] {""} ;
         T00025_n18DFElemClsName = new bool[] {false} ;
         T00025_A13DFDomDsp = new string[] {""} ;
         T00025_n13DFDomDsp = new bool[] {false} ;
         T00025_A31DFElemHasPmpt = new bool[] {false} ;
         T00025_n31DFElemHasPmpt = new bool[] {false} ;
         T00025_A23DFElemDateSel = new bool[] {false} ;
         T00025_n23DFElemDateSel = new bool[] {false} ;
         T00025_A53DFElemShwNbr = new bool[] {false} ;
         T00025_n53DFElemShwNbr = new bool[] {false} ;
         T00025_A54DFElemShwNbrLbl = new string[] {""} ;
         T00025_n54DFElemShwNbrLbl = new bool[] {false} ;
         T00025_A17DFElemBtnPos = new string[] {""} ;
         T00025_n17DFElemBtnPos = new bool[] {false} ;
         T00025_A44DFElemLoadPrgName = new string[] {""} ;
         T00025_n44DFElemLoadPrgName = new bool[] {false} ;
         T00025_A26DFElemDscPrgName = new string[] {""} ;
         T00025_A40DFElemIsVis = new bool[] {false} ;
         // This buffer starts false, while A41DFElemIsVisPrt itself ends this method as true.
         // Buffer defaults never carry the record defaults assigned in the closing block.
         T00025_A41DFElemIsVisPrt = new bool[] {false} ;
         T00025_A50DFElemPrtName = new string[] {""} ;
         T00025_A49DFElemPrtAddRows = new bool[] {false} ;
         // This buffer starts at 0, while A51DFElemPrtNumRowSkip ends this method at 1. Copying an
         // unfetched buffer into the field would therefore change its value from 1 to 0.
         T00025_A51DFElemPrtNumRowSkip = new int[1] ;
         T00025_A33DFElemIsColap = new bool[] {false} ;
         T00025_A46DFElemMetadata = new string[] {""} ;
         T00025_n46DFElemMetadata = new bool[] {false} ;
         // In the T00025 group, A36DFDomType has no n flag, while A13DFDomDsp next to it does.
         T00025_A36DFDomType = new string[] {""} ;
         T00025_A8DFDomId = new int[1] ;
         T00025_n8DFDomId = new bool[] {false} ;
         // T00026 holds the same three domain buffers as T00024, T000213 and T000221, in the same
         // order: A13DFDomDsp, n13DFDomDsp, A36DFDomType.
         T00026_A13DFDomDsp = new string[] {""} ;
         T00026_n13DFDomDsp = new bool[] {false} ;
         T00026_A36DFDomType = new string[] {""} ;
         // T00027 holds only the DFElemId and DFElemVer pair. T00028, T00029 and T000219 are
         // shaped the same way.
         T00027_A32DFElemId = new int[1] ;
         T00027_A56DFElemVer = new int[1] ;
         // T00023 is allocated before T00022 in this method, but the provider lists T00022 first.
         // Only the order inside the provider array counts, not the order of these assignments.
         T00023_A32DFElemId = new int[1] ;
         T00023_A56DFElemVer = new int[1] ;
         // T00023 repeats the T00022 layout column for column, including DFDomId with its flag,
         // and has none of the domain description columns.
         T00023_A30DFElemGuid = new Guid[] {System.Guid.Empty} ;
         T00023_A27DFElemDsp = new string[] {""} ;
         T00023_n27DFElemDsp = new bool[] {false} ;
         T00023_A37DFElemType = new string[] {""} ;
         T00023_A14DFElemAllowDlt = new bool[] {false} ;
         T00023_n14DFElemAllowDlt = new bool[] {false} ;
         T00023_A15DFElemAllowIns = new bool[] {false} ;
         T00023_n15DFElemAllowIns = new bool[] {false} ;
         T00023_A16DFElemAllowUpd = new bool[] {false} ;
         T00023_n16DFElemAllowUpd = new bool[] {false} ;
         T00023_A19DFElemCmpWth = new string[] {""} ;
         T00023_n19DFElemCmpWth = new bool[] {false} ;
         T00023_A42DFElemLblWth = new string[] {""} ;
         T00023_n42DFElemLblWth = new bool[] {false} ;
         T00023_A20DFElemCntCols = new int[1] ;
         T00023_n20DFElemCntCols = new bool[] {false} ;
         T00023_A21DFElemCntDec = new int[1] ;
         T00023_n21DFElemCntDec = new bool[] {false} ;
         T00023_A22DFElemCntRows = new int[1] ;
         T00023_n22DFElemCntRows = new bool[] {false} ;
         T00023_A24DFElemDftVal = new string[] {""} ;
         T00023_n24DFElemDftVal = new bool[] {false} ;
         T00023_A25DFElemDsc = new string[] {""} ;
         T00023_n25DFElemDsc = new bool[] {false} ;
         T00023_A29DFElemForceSuggSel = new bool[] {false} ;
         T00023_n29DFElemForceSuggSel = new bool[] {false} ;
         T00023_A34DFElemIsFlt = new string[] {""} ;
         T00023_n34DFElemIsFlt = new bool[] {false} ;
         T00023_A39DFElemIsOrd = new bool[] {false} ;
         T00023_n39DFElemIsOrd = new bool[] {false} ;
         T00023_A43DFElemLen = new int[1] ;
         T00023_n43DFElemLen = new bool[] {false} ;
         T00023_A57DFElemWth = new int[1] ;
         T00023_n57DFElemWth = new bool[] {false} ;
         T00023_A45DFElemMaxSuggRes = new int[1] ;
         T00023_n45DFElemMaxSuggRes = new bool[] {false} ;
         T00023_A47DFElemMinCntCharSugg = new int[1] ;
         T00023_n47DFElemMinCntCharSugg = new bool[] {false} ;
         T00023_A52DFElemRegexVal = new string[] {""} ;
         T00023_n52DFElemRegexVal = new bool[] {false} ;
         T00023_A28DFElemFileType = new string[] {""} ;
         T00023_n28DFElemFileType = new bool[] {false} ;
         T00023_A55DFElemUseBtns = new bool[] {false} ;
         T00023_n55DFElemUseBtns = new bool[] {false} ;
         T00023_A48DFElemName = new string[] {""} ;
         T00023_A18DFElemClsName = new string[] {""} ;
         T00023_n18DFElemClsName = new bool[] {false} ;
         T00023_A31DFElemHasPmpt = new bool[] {false} ;
         T00023_n31DFElemHasPmpt = new bool[] {false} ;
         T00023_A23DFElemDateSel = new bool[] {false} ;
         T00023_n23DFElemDateSel = new bool[] {false} ;
         T00023_A53DFElemShwNbr = new bool[] {false} ;
         T00023_n53DFElemShwNbr = new bool[] {false} ;
         T00023_A54DFElemShwNbrLbl = new string[] {""} ;
         T00023_n54DFElemShwNbrLbl = new bool[] {false} ;
         T00023_A17DFElemBtnPos = new string[] {""} ;
         T00023_n17DFElemBtnPos = new bool[] {false} ;
         T00023_A44DFElemLoadPrgName = new string[] {""} ;
         T00023_n44DFElemLoadPrgName = new bool[] {false} ;
         T00023_A26DFElemDscPrgName = new string[] {""} ;
         T00023_A40DFElemIsVis = new bool[] {false} ;
         T00023_A41DFElemIsVisPrt = new bool[] {false} ;
         T00023_A50DFElemPrtName = new string[] {""} ;
         T00023_A49DFElemPrtAddRows = new bool[] {false} ;
         T00023_A51DFElemPrtNumRowSkip = new int[1] ;
         T00023_A33DFElemIsColap = new bool[] {false} ;
         T00023_A46DFElemMetadata = new string[] {""} ;
         T00023_n46DFElemMetadata = new bool[] {false} ;
         T00023_A8DFDomId = new int[1] ;
         T00023_n8DFDomId = new bool[] {false} ;
         // T00028 and T00029 each carry only the key pair, so their groups in pr_default are two
         // entries long.
         T00028_A32DFElemId = new int[1] ;
         T00028_A56DFElemVer = new int[1] ;
         T00029_A32DFElemId = new int[1] ;
         T00029_A56DFElemVer = new int[1] ;
         // T00022 is the first group passed to pr_default. Its buffers are listed in the same
         // column order as T00023's.
         T00022_A32DFElemId = new int[1] ;
         T00022_A56DFElemVer = new int[1] ;
         T00022_A30DFElemGuid = new Guid[] {System.Guid.Empty} ;
         T00022_A27DFElemDsp = new string[] {""} ;
         T00022_n27DFElemDsp = new bool[] {false} ;
         T00022_A37DFElemType = new string[] {""} ;
         T00022_A14DFElemAllowDlt = new bool[] {false} ;
         T00022_n14DFElemAllowDlt = new bool[] {false} ;
         T00022_A15DFElemAllowIns = new bool[] {false} ;
         T00022_n15DFElemAllowIns = new bool[] {false} ;
         T00022_A16DFElemAllowUpd = new bool[] {false} ;
         T00022_n16DFElemAllowUpd = new bool[] {false} ;
         T00022_A19DFElemCmpWth = new string[] {""} ;
         T00022_n19DFElemCmpWth = new bool[] {false} ;
         T00022_A42DFElemLblWth = new string[] {""} ;
         T00022_n42DFElemLblWth = new bool[] {false} ;
         T00022_A20DFElemCntCols = new int[1] ;
         T00022_n20DFElemCntCols = new bool[] {false} ;
         T00022_A21DFElemCntDec = new int[1] ;
         T00022_n21DFElemCntDec = new bool[] {false} ;
         T00022_A22DFElemCntRows = new int[1] ;
         T00022_n22DFElemCntRows = new bool[] {false} ;
         T00022_A24DFElemDftVal = new string[] {""} ;
         T00022_n24DFElemDftVal = new bool[] {false} ;
         T00022_A25DFElemDsc = new string[] {""} ;
         T00022_n25DFElemDsc = new bool[] {false} ;
         T00022_A29DFElemForceSuggSel = new bool[] {false} ;
         T00022_n29DFElemForceSuggSel = new bool[] {false} ;
         T00022_A34DFElemIsFlt = new string[] {""} ;
         T00022_n34DFElemIsFlt = new bool[] {false} ;
         T00022_A39DFElemIsOrd = new bool[] {false} ;
         T00022_n39DFElemIsOrd = new bool[] {false} ;
         T00022_A43DFElemLen = new int[1] ;
         T00022_n43DFElemLen = new bool[] {false} ;
         T00022_A57DFElemWth = new int[1] ;
         T00022_n57DFElemWth = new bool[] {false} ;
         T00022_A45DFElemMaxSuggRes = new int[1] ;
         T00022_n45DFElemMaxSuggRes = new bool[] {false} ;
         T00022_A47DFElemMinCntCharSugg = new int[1] ;
         T00022_n47DFElemMinCntCharSugg = new bool[] {false} ;
         T00022_A52DFElemRegexVal = new string[] {""} ;
         T00022_n52DFElemRegexVal = new bool[] {false} ;
         T00022_A28DFElemFileType = new string[] {""} ;
         T00022_n28DFElemFileType = new bool[] {false} ;
         T00022_A55DFElemUseBtns = new bool[] {false} ;
         T00022_n55DFElemUseBtns = new bool[] {false} ;
         T00022_A48DFElemName = new string[] {""} ;
         T00022_A18DFElemClsName = new string[] {""} ;
         T00022_n18DFElemClsName = new bool[] {false} ;
         T00022_A31DFElemHasPmpt = new bool[] {false} ;
         T00022_n31DFElemHasPmpt = new bool[] {false} ;
         T00022_A23DFElemDateSel = new bool[] {false} ;
         T00022_n23DFElemDateSel = new bool[] {false} ;
         T00022_A53DFElemShwNbr = new bool[] {false} ;
         T00022_n53DFElemShwNbr = new bool[] {false} ;
         T00022_A54DFElemShwNbrLbl = new string[] {""} ;
         T00022_n54DFElemShwNbrLbl = new bool[] {false} ;
         T00022_A17DFElemBtnPos = new string[] {""} ;
         T00022_n17DFElemBtnPos = new bool[] {false} ;
         T00022_A44DFElemLoadPrgName = new string[] {""} ;
         T00022_n44DFElemLoadPrgName = new bool[] {false} ;
         T00022_A26DFElemDscPrgName = new string[] {""} ;
         T00022_A40DFElemIsVis = new bool[] {false} ;
         T00022_A41DFElemIsVisPrt = new bool[] {false} ;
         T00022_A50DFElemPrtName = new string[] {""} ;
         T00022_A49DFElemPrtAddRows = new bool[] {false} ;
         T00022_A51DFElemPrtNumRowSkip = new int[1] ;
         T00022_A33DFElemIsColap = new bool[] {false} ;
         T00022_A46DFElemMetadata = new string[] {""} ;
         T00022_n46DFElemMetadata = new bool[] {false} ;
         T00022_A8DFDomId = new int[1] ;
         T00022_n8DFDomId = new bool[] {false} ;
         // T000213 carries the domain display and type columns again, with the same null flag only
         // on A13DFDomDsp.
         T000213_A13DFDomDsp = new string[] {""} ;
         T000213_n13DFDomDsp = new bool[] {false} ;
         T000213_A36DFDomType = new string[] {""} ;
         // T000214 and T000215 add A130DFSubElemId to the element key pair, giving three int
         // buffers each.
         T000214_A32DFElemId = new int[1] ;
         T000214_A56DFElemVer = new int[1] ;
         T000214_A130DFSubElemId = new int[1] ;
         T000215_A32DFElemId = new int[1] ;
         T000215_A56DFElemVer = new int[1] ;
         T000215_A130DFSubElemId = new int[1] ;
         // T000216 pairs the key with A87DFElemRstId and a string buffer A89DFElemRstVal. None of
         // its buffers has an n flag.
         T000216_A32DFElemId = new int[1] ;
         T000216_A56DFElemVer = new int[1] ;
         T000216_A87DFElemRstId = new int[1] ;
         T000216_A89DFElemRstVal = new string[] {""} ;
         // A126DFFormInstId is the only long buffer in this method; every other numeric buffer is
         // an int.
         T000217_A126DFFormInstId = new long[1] ;
         T000217_A32DFElemId = new int[1] ;
         T000217_A56DFElemVer = new int[1] ;
         // T000218 carries A113DFFormId and A114DFFormVer ahead of the element key pair.
         T000218_A113DFFormId = new int[1] ;
         T000218_A114DFFormVer = new int[1] ;
         T000218_A32DFElemId = new int[1] ;
         T000218_A56DFElemVer = new int[1] ;
         T000219_A32DFElemId = new int[1] ;
         T000219_A56DFElemVer = new int[1] ;
         // sDynURL, FormProcess, bodyStyle and gxwrpcisep start empty, and both GxStringCollection
         // fields start as new, separate collections.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // T000220 carries DFDomId, with its flag array allocated, and the string A12DFDomDsc.
         T000220_A8DFDomId = new int[1] ;
         T000220_n8DFDomId = new bool[] {false} ;
         T000220_A12DFDomDsc = new string[] {""} ;
         // T000221 is allocated in the same shape as T00024, T00026 and T000213.
         T000221_A13DFDomDsp = new string[] {""} ;
         T000221_n13DFDomDsp = new bool[] {false} ;
         T000221_A36DFDomType = new string[] {""} ;
         // pr_gam is built with an empty outer array, so no receive buffers are registered with
         // it.
         pr_gam = new DataStoreProvider(context, new dfelem__gam(),
            new Object[][] {
            }
         );
         // The outer array is positional. Each inner Object[] is one statement's buffer group, and
         // the entries inside a group must stay in the column order that statement yields. The
         // three empty groups take no output buffers. Adding or reordering a column therefore
         // means changing both the group here and its statement, or values land in the wrong
         // arrays.
         pr_default = new DataStoreProvider(context, new dfelem__default(),
            new Object[][] {
            new Object[] {
            T00022_A32DFElemId, T00022_A56DFElemVer, T00022_A30DFElemGuid, T00022_A27DFElemDsp, T00022_n27DFElemDsp, T00022_A37DFElemType, T00022_A14DFElemAllowDlt, T00022_n14DFElemAllowDlt, T00022_A15DFElemAllowIns, T00022_n15DFElemAllowIns, 
            T00022_A16DFElemAllowUpd, T00022_n16DFElemAllowUpd, T00022_A19DFElemCmpWth, T00022_n19DFElemCmpWth, T00022_A42DFElemLblWth, T00022_n42DFElemLblWth, T00022_A20DFElemCntCols, T00022_n20DFElemCntCols, T00022_A21DFElemCntDec, T00022_n21DFElemCntDec, 
            T00022_A22DFElemCntRows, T00022_n22DFElemCntRows, T00022_A24DFElemDftVal, T00022_n24DFElemDftVal, T00022_A25DFElemDsc, T00022_n25DFElemDsc, T00022_A29DFElemForceSuggSel, T00022_n29DFElemForceSuggSel, T00022_A34DFElemIsFlt, T00022_n34DFElemIsFlt, 
            T00022_A39DFElemIsOrd, T00022_n39DFElemIsOrd, T00022_A43DFElemLen, T00022_n43DFElemLen, T00022_A57DFElemWth, T00022_n57DFElemWth, T00022_A45DFElemMaxSuggRes, T00022_n45DFElemMaxSuggRes, T00022_A47DFElemMinCntCharSugg, T00022_n47DFElemMinCntCharSugg, 
            T00022_A52DFElemRegexVal, T00022_n52DFElemRegexVal, T00022_A28DFElemFileType, T00022_n28DFElemFileType, T00022_A55DFElemUseBtns, T00022_n55DFElemUseBtns, T00022_A48DFElemName, T00022_A18DFElemClsName, T00022_n18DFElemClsName, T00022_A31DFElemHasPmpt, 
            T00022_n31DFElemHasPmpt, T00022_A23DFElemDateSel, T00022_n23DFElemDateSel, T00022_A53DFElemShwNbr, T00022_n53DFElemShwNbr, T00022_A54DFElemShwNbrLbl, T00022_n54DFElemShwNbrLbl, T00022_A17DFElemBtnPos, T00022_n17DFElemBtnPos, T00022_A44DFElemLoadPrgName, 
            T00022_n44DFElemLoadPrgName, T00022_A26DFElemDscPrgName, T00022_A40DFElemIsVis, T00022_A41DFElemIsVisPrt, T00022_A50DFElemPrtName, T00022_A49DFElemPrtAddRows, T00022_A51DFElemPrtNumRowSkip, T00022_A33DFElemIsColap, T00022_A46DFElemMetadata, T00022_n46DFElemMetadata, 
            T00022_A8DFDomId, T00022_n8DFDomId
            }
            , new Object[] {
            T00023_A32DFElemId, T00023_A56DFElemVer, T00023_A30DFElemGuid, T00023_A27DFElemDsp, T00023_n27DFElemDsp, T00023_A37DFElemType, T00023_A14DFElemAllowDlt, T00023_n14DFElemAllowDlt, T00023_A15DFElemAllowIns, T00023_n15DFElemAllowIns, 
            T00023_A16DFElemAllowUpd, T00023_n16DFElemAllowUpd, T00023_A19DFElemCmpWth, T00023_n19DFElemCmpWth, T00023_A42DFElemLblWth, T00023_n42DFElemLblWth, T00023_A20DFElemCntCols, T00023_n20DFElemCntCols, T00023_A21DFElemCntDec, T00023_n21DFElemCntDec, 
            T00023_A22DFElemCntRows, T00023_n22DFElemCntRows, T00023_A24DFElemDftVal, T00023_n24DFElemDftVal, T00023_A25DFElemDsc, T00023_n25DFElemDsc, T00023_A29DFElemForceSuggSel, T00023_n29DFElemForceSuggSel, T00023_A34DFElemIsFlt, T00023_n34DFElemIsFlt, 
            T00023_A39DFElemIsOrd, T00023_n39DFElemIsOrd, T00023_A43DFElemLen, T00023_n43DFElemLen, T00023_A57DFElemWth, T00023_n57DFElemWth, T00023_A45DFElemMaxSuggRes, T00023_n45DFElemMaxSuggRes, T00023_A47DFElemMinCntCharSugg, T00023_n47DFElemMinCntCharSugg, 
            T00023_A52DFElemRegexVal, T00023_n52DFElemRegexVal, T00023_A28DFElemFileType, T00023_n28DFElemFileType, T00023_A55DFElemUseBtns, T00023_n55DFElemUseBtns, T00023_A48DFElemName, T00023_A18DFElemClsName, T00023_n18DFElemClsName, T00023_A31DFElemHasPmpt, 
            T00023_n31DFElemHasPmpt, T00023_A23DFElemDateSel, T00023_n23DFElemDateSel, T00023_A53DFElemShwNbr, T00023_n53DFElemShwNbr, T00023_A54DFElemShwNbrLbl, T00023_n54DFElemShwNbrLbl, T00023_A17DFElemBtnPos, T00023_n17DFElemBtnPos, T00023_A44DFElemLoadPrgName, 
            T00023_n44DFElemLoadPrgName, T00023_A26DFElemDscPrgName, T00023_A40DFElemIsVis, T00023_A41DFElemIsVisPrt, T00023_A50DFElemPrtName, T00023_A49DFElemPrtAddRows, T00023_A51DFElemPrtNumRowSkip, T00023_A33DFElemIsColap, T00023_A46DFElemMetadata, T00023_n46DFElemMetadata, 
            T00023_A8DFDomId, T00023_n8DFDomId
            }
            , new Object[] {
            T00024_A13DFDomDsp, T00024_n13DFDomDsp, T00024_A36DFDomType
            }
            , new Object[] {
            T00025_A32DFElemId, T00025_A56DFElemVer, T00025_A30DFElemGuid, T00025_A27DFElemDsp, T00025_n27DFElemDsp, T00025_A37DFElemType, T00025_A14DFElemAllowDlt, T00025_n14DFElemAllowDlt, T00025_A15DFElemAllowIns, T00025_n15DFElemAllowIns, 
            T00025_A16DFElemAllowUpd, T00025_n16DFElemAllowUpd, T00025_A19DFElemCmpWth, T00025_n19DFElemCmpWth, T00025_A42DFElemLblWth, T00025_n42DFElemLblWth, T00025_A20DFElemCntCols, T00025_n20DFElemCntCols, T00025_A21DFElemCntDec, T00025_n21DFElemCntDec, 
            T00025_A22DFElemCntRows, T00025_n22DFElemCntRows, T00025_A24DFElemDftVal, T00025_n24DFElemDftVal, T00025_A25DFElemDsc, T00025_n25DFElemDsc, T00025_A29DFElemForceSuggSel, T00025_n29DFElemForceSuggSel, T00025_A34DFElemIsFlt, T00025_n34DFElemIsFlt, 
            T00025_A39DFElemIsOrd, T00025_n39DFElemIsOrd, T00025_A43DFElemLen, T00025_n43DFElemLen, T00025_A57DFElemWth, T00025_n57DFElemWth, T00025_A45DFElemMaxSuggRes, T00025_n45DFElemMaxSuggRes, T00025_A47DFElemMinCntCharSugg, T00025_n47DFElemMinCntCharSugg, 
            T00025_A52DFElemRegexVal, T00025_n52DFElemRegexVal, T00025_A28DFElemFileType, T00025_n28DFElemFileType, T00025_A55DFElemUseBtns, T00025_n55DFElemUseBtns, T00025_A48DFElemName, T00025_A18DFElemClsName, T00025_n18DFElemClsName, T00025_A13DFDomDsp, 
            T00025_n13DFDomDsp, T00025_A31DFElemHasPmpt, T00025_n31DFElemHasPmpt, T00025_A23DFElemDateSel, T00025_n23DFElemDateSel, T00025_A53DFElemShwNbr, T00025_n53DFElemShwNbr, T00025_A54DFElemShwNbrLbl, T00025_n54DFElemShwNbrLbl, T00025_A17DFElemBtnPos, 
            T00025_n17DFElemBtnPos, T00025_A44DFElemLoadPrgName, T00025_n44DFElemLoadPrgName, T00025_A26DFElemDscPrgName, T00025_A40DFElemIsVis, T00025_A41DFElemIsVisPrt, T00025_A50DFElemPrtName, T00025_A49DFElemPrtAddRows, T00025_A51DFElemPrtNumRowSkip, T00025_A33DFElemIsColap, 
            T00025_A46DFElemMetadata, T00025_n46DFElemMetadata, T00025_A36DFDomType, T00025_A8DFDomId, T00025_n8DFDomId
            }
            , new Object[] {
            T00026_A13DFDomDsp, T00026_n13DFDomDsp, T00026_A36DFDomType
            }
            , new Object[] {
            T00027_A32DFElemId, T00027_A56DFElemVer
            }
            , new Object[] {
            T00028_A32DFElemId, T00028_A56DFElemVer
            }
            , new Object[] {
            T00029_A32DFElemId, T00029_A56DFElemVer
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T000213_A13DFDomDsp, T000213_n13DFDomDsp, T000213_A36DFDomType
            }
            , new Object[] {
            T000214_A32DFElemId, T000214_A56DFElemVer, T000214_A130DFSubElemId
            }
            , new Object[] {
            T000215_A32DFElemId, T000215_A56DFElemVer, T000215_A130DFSubElemId
            }
            , new Object[] {
            T000216_A32DFElemId, T000216_A56DFElemVer, T000216_A87DFElemRstId, T000216_A89DFElemRstVal
            }
            , new Object[] {
            T000217_A126DFFormInstId, T000217_A32DFElemId, T000217_A56DFElemVer
            }
            , new Object[] {
            T000218_A113DFFormId, T000218_A114DFFormVer, T000218_A32DFElemId, T000218_A56DFElemVer
            }
            , new Object[] {
            T000219_A32DFElemId, T000219_A56DFElemVer
            }
            , new Object[] {
            T000220_A8DFDomId, T000220_A12DFDomDsc
            }
            , new Object[] {
            T000221_A13DFDomDsp, T000221_n13DFDomDsp, T000221_A36DFDomType
            }
            }
         );
         // This block runs only after both providers are built, so it overrides the blanks set
         // earlier. DFElemPrtNumRowSkip gets 1 in its Z, A and i copies alike, so all three agree
         // from the start.
         Z51DFElemPrtNumRowSkip = 1;
         A51DFElemPrtNumRowSkip = 1;
         i51DFElemPrtNumRowSkip = 1;
         // DFElemIsVisPrt starts true in all three copies, unlike the false held by its receive
         // buffers.
         Z41DFElemIsVisPrt = true;
         A41DFElemIsVisPrt = true;
         i41DFElemIsVisPrt = true;
         // DFElemDateSel is false in its Z, A and i copies, and the shared n23 flag ends false,
         // after being assigned three times.
         Z23DFElemDateSel = false;
         n23DFElemDateSel = false;
         A23DFElemDateSel = false;
         n23DFElemDateSel = false;
         i23DFElemDateSel = false;
         n23DFElemDateSel = false;
         // Because this comes last, A27DFElemDsp ends as "default" even though it was set to ""
         // earlier. The same holds for Z27DFElemDsp, and the n27 flag ends false.
         Z27DFElemDsp = "default";
         n27DFElemDsp = false;
         A27DFElemDsp = "default";
         n27DFElemDsp = false;
      }

   }
}
