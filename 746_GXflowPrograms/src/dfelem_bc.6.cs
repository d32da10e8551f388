/*
 * Sets every field of the dfelem_bc class to a known starting state before any transaction work
 * runs. initialize first blanks the scalar Z and A copies of the element and domain columns. It
 * then allocates one-slot arrays for each result set, groups them in a fixed order, and hands them
 * to the pr_default DataStoreProvider. It also creates a second provider, gamDataProvider, with no
 * buffers. Only after that does it write the column defaults and call INITTRN and
 * standaloneNotModal, so those two calls see the buffers and defaults already in place.
 */
using System;
using System.Runtime.InteropServices;
using GeneXus.DataAccess;
using GeneXus.Utils;
namespace GXflow.Programs {
   public partial class dfelem_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Overrides the handler's initialize. It takes no input and returns nothing, so everything
      /// it does lands in instance fields shared with the rest of the partial class. Running it
      /// again replaces every buffer array and both providers with new instances. Any reference
      /// held elsewhere to an old array then stops seeing values the new provider stores.
      /// </summary>
      public override void initialize( )
      {
         // The mode string and the end-of-transaction message text and code are blanked so nothing
         // from an earlier use carries into the next operation.
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // Guid is a value type and cannot hold null, so Guid.Empty is its blank value. The Z and
         // A copies start equal.
         Z30DFElemGuid = Guid.Empty;
         A30DFElemGuid = Guid.Empty;
         // These blanks for the display and type strings are not their final values. The defaults
         // near the end of the method overwrite Z27, A27, Z37 and A37 with "default" and
         // "character". Moving those defaults above this block would leave both columns blank.
         Z27DFElemDsp = "";
         A27DFElemDsp = "";
         Z37DFElemType = "";
         A37DFElemType = "";
         // Width, default value, description and filter columns are strings here, and their buffer
         // arrays below are string arrays too. Numeric columns such as DFElemLen and DFElemWth get
         // no scalar reset in this block, only their buffers.
         Z19DFElemCmpWth = "";
         A19DFElemCmpWth = "";
         Z42DFElemLblWth = "";
         A42DFElemLblWth = "";
         Z24DFElemDftVal = "";
         A24DFElemDftVal = "";
         Z25DFElemDsc = "";
         A25DFElemDsc = "";
         Z34DFElemIsFlt = "";
         A34DFElemIsFlt = "";
         Z52DFElemRegexVal = "";
         A52DFElemRegexVal = "";
         Z28DFElemFileType = "";
         A28DFElemFileType = "";
         Z48DFElemName = "";
         A48DFElemName = "";
         Z18DFElemClsName = "";
         A18DFElemClsName = "";
         Z54DFElemShwNbrLbl = "";
         A54DFElemShwNbrLbl = "";
         Z17DFElemBtnPos = "";
         A17DFElemBtnPos = "";
         Z44DFElemLoadPrgName = "";
         A44DFElemLoadPrgName = "";
         Z26DFElemDscPrgName = "";
         A26DFElemDscPrgName = "";
         Z50DFElemPrtName = "";
         A50DFElemPrtName = "";
         Z46DFElemMetadata = "";
         A46DFElemMetadata = "";
         // The domain's DFDomDsp and DFDomType are kept in this class next to the element's own
         // columns. The lookups BC00024 and BC000210 below fetch exactly these two values, plus
         // the flag for DFDomDsp.
         Z13DFDomDsp = "";
         A13DFDomDsp = "";
         Z36DFDomType = "";
         A36DFDomType = "";
         // Each result buffer is a one-slot array: int arrays start at 0, bool at false, string at
         // "" and Guid at Guid.Empty. The same array object is put in the list passed to
         // pr_default further down, so values the provider stores in it can be read through these
         // fields. Assigning a new array to one of these fields after that call would cut that
         // link. The BC00025 set carries the element columns plus DFDomDsp and DFDomType from the
         // domain.
         BC00025_A32DFElemId = new int[1] ;
         BC00025_A56DFElemVer = new int[1] ;
         BC00025_A30DFElemGuid = new Guid[] {Guid.Empty} ;
         BC00025_A27DFElemDsp = new string[] {""} ;
         // A column with an n array next to its A array has a companion bool, which GeneXus uses
         // as a null indicator. DFElemGuid, DFElemType, DFElemName and the two keys have no such
         // flag in any set here.
         BC00025_n27DFElemDsp = new bool[] {false} ;
         BC00025_A37DFElemType = new string[] {""} ;
         BC00025_A14DFElemAllowDlt = new bool[] {false} ;
         BC00025_n14DFElemAllowDlt = new bool[] {false} ;
         BC00025_A15DFElemAllowIns = new bool[] {false} ;
         BC00025_n15DFElemAllowIns = new bool[] {false} ;
         BC00025_A16DFElemAllowUpd = new bool[] {false} ;
         BC00025_n16DFElemAllowUpd = new bool[] {false} ;
         BC00025_A19DFElemCmpWth = new string[] {""} ;
         BC00025_n19DFElemCmpWth = new bool[] {false} ;
         BC00025_A42DFElemLblWth = new string[] {""} ;
         BC00025_n42DFElemLblWth = new bool[] {false} ;
         // An int buffer starts at 0, and with its flag at false it reads as a zero that is
         // present rather than null.
         BC00025_A20DFElemCntCols = new int[1] ;
         BC00025_n20DFElemCntCols = new bool[] {false} ;
         BC00025_A21DFElemCntDec = new int[1] ;
         BC00025_n21DFElemCntDec = new bool[] {false} ;
         BC00025_A22DFElemCntRows = new int[1] ;
         BC00025_n22DFElemCntRows = new bool[] {false} ;
         BC00025_A24DFElemDftVal = new string[] {""} ;
         BC00025_n24DFElemDftVal = new bool[] {false} ;
         BC00025_A25DFElemDsc = new string[] {""} ;
         BC00025_n25DFElemDsc = new bool[] {false} ;
         BC00025_A29DFElemForceSuggSel = new bool[] {false} ;
         BC00025_n29DFElemForceSuggSel = new bool[] {false} ;
         BC00025_A34DFElemIsFlt = new string[] {""} ;
         BC00025_n34DFElemIsFlt = new bool[] {false} ;
         BC00025_A39DFElemIsOrd = new bool[] {false} ;
         BC00025_n39DFElemIsOrd = new bool[] {false} ;
         BC00025_A43DFElemLen = new int[1] ;
         BC00025_n43DFElemLen = new bool[] {false} ;
         BC00025_A57DFElemWth = new int[1] ;
         BC00025_n57DFElemWth = new bool[] {false} ;
         BC00025_A45DFElemMaxSuggRes = new int[1] ;
         BC00025_n45DFElemMaxSuggRes = new bool[] {false} ;
         BC00025_A47DFElemMinCntCharSugg = new int[1] ;
         BC00025_n47DFElemMinCntCharSugg = new bool[] {false} ;
         BC00025_A52DFElemRegexVal = new string[] {""} ;
         BC00025_n52DFElemRegexVal = new bool[] {false} ;
         BC00025_A28DFElemFileType = new string[] {""} ;
         BC00025_n28DFElemFileType = new bool[] {false} ;
         BC00025_A55DFElemUseBtns = new bool[] {false} ;
         BC00025_n55DFElemUseBtns = new bool[] {false} ;
         // DFElemName has no flag array in this set, unlike DFElemClsName on the next line.
         BC00025_A48DFElemName = new string[] {""} ;
         BC00025_A18DFElemClsName = new string[] {""} ;
         BC00025_n18DFElemClsName = new bool[] {false} ;
         BC00025_A13DFDomDsp = new string[] {""} ;
         BC00025_n13DFDomDsp = new bool[] {false} ;
         BC00025_A31DFElemHasPmpt = new bool[] {false} ;
         BC00025_n31DFElemHasPmpt = new bool[] {false} ;
         BC00025_A23DFElemDateSel = new bool[] {false} ;
         BC00025_n23DFElemDateSel = new bool[] {false} ;
         BC00025_A53DFElemShwNbr = new bool[] {false} ;
         BC00025_n53DFElemShwNbr = new bool[] {false} ;
         BC00025_A54DFElemShwNbrLbl = new string[] {""} ;
         BC00025_n54DFElemShwNbrLbl = new bool[] {false} ;
         BC00025_A17DFElemBtnPos = new string[] {""} ;
         BC00025_n17DFElemBtnPos = new bool[] {false} ;
         BC00025_A44DFElemLoadPrgName = new string[] {""} ;
         BC00025_n44DFElemLoadPrgName = new bool[] {false} ;
         BC00025_A26DFElemDscPrgName = new string[] {""} ;
         // From DFElemDscPrgName through DFElemIsColap the columns carry no flag arrays;
         // DFElemMetadata after them has one again.
         BC00025_A40DFElemIsVis = new bool[] {false} ;
         BC00025_A41DFElemIsVisPrt = new bool[] {false} ;
         BC00025_A50DFElemPrtName = new string[] {""} ;
         BC00025_A49DFElemPrtAddRows = new bool[] {false} ;
         BC00025_A51DFElemPrtNumRowSkip = new int[1] ;
         BC00025_A33DFElemIsColap = new bool[] {false} ;
         BC00025_A46DFElemMetadata = new string[] {""} ;
         BC00025_n46DFElemMetadata = new bool[] {false} ;
         // DFDomType has no companion flag, unlike DFDomDsp earlier in this set. The domain key
         // DFDomId does have one.
         BC00025_A36DFDomType = new string[] {""} ;
         BC00025_A8DFDomId = new int[1] ;
         BC00025_n8DFDomId = new bool[] {false} ;
         // O37DFElemType is blanked here and later set to "character" together with its Z, A and i
         // copies, so all four start equal.
         O37DFElemType = "";
         // BC00024 holds only the two domain columns and the DFDomDsp flag. It is bound to the
         // third entry of the provider list.
         BC00024_A13DFDomDsp = new string[] {""} ;
         BC00024_n13DFDomDsp = new bool[] {false} ;
         BC00024_A36DFDomType = new string[] {""} ;
         // BC00026 holds only the two key columns DFElemId and DFElemVer. The same pair opens
         // every element-level set in this method.
         BC00026_A32DFElemId = new int[1] ;
         BC00026_A56DFElemVer = new int[1] ;
         // BC00023 matches BC00022 column for column. Neither includes DFDomDsp or DFDomType,
         // which the BC00025 and BC000216 sets add.
         BC00023_A32DFElemId = new int[1] ;
         BC00023_A56DFElemVer = new int[1] ;
         BC00023_A30DFElemGuid = new Guid[] {Guid.Empty} ;
         BC00023_A27DFElemDsp = new string[] {""} ;
         BC00023_n27DFElemDsp = new bool[] {false} ;
         BC00023_A37DFElemType = new string[] {""} ;
         BC00023_A14DFElemAllowDlt = new bool[] {false} ;
         BC00023_n14DFElemAllowDlt = new bool[] {false} ;
         BC00023_A15DFElemAllowIns = new bool[] {false} ;
         BC00023_n15DFElemAllowIns = new bool[] {false} ;
         BC00023_A16DFElemAllowUpd = new bool[] {false} ;
         BC00023_n16DFElemAllowUpd = new bool[] {false} ;
         BC00023_A19DFElemCmpWth = new string[] {""} ;
         BC00023_n19DFElemCmpWth = new bool[] {false} ;
         BC00023_A42DFElemLblWth = new string[] {""} ;
         BC00023_n42DFElemLblWth = new bool[] {false} ;
         BC00023_A20DFElemCntCols = new int[1] ;
         BC00023_n20DFElemCntCols = new bool[] {false} ;
         BC00023_A21DFElemCntDec = new int[1] ;
         BC00023_n21DFElemCntDec = new bool[] {false} ;
         BC00023_A22DFElemCntRows = new int[1] ;
         BC00023_n22DFElemCntRows = new bool[] {false} ;
         BC00023_A24DFElemDftVal = new string[] {""} ;
         BC00023_n24DFElemDftVal = new bool[] {false} ;
         BC00023_A25DFElemDsc = new string[] {""} ;
         BC00023_n25DFElemDsc = new bool[] {false} ;
         BC00023_A29DFElemForceSuggSel = new bool[] {false} ;
         BC00023_n29DFElemForceSuggSel = new bool[] {false} ;
         BC00023_A34DFElemIsFlt = new string[] {""} ;
         BC00023_n34DFElemIsFlt = new bool[] {false} ;
         BC00023_A39DFElemIsOrd = new bool[] {false} ;
         BC00023_n39DFElemIsOrd = new bool[] {false} ;
         BC00023_A43DFElemLen = new int[1] ;
         BC00023_n43DFElemLen = new bool[] {false} ;
         BC00023_A57DFElemWth = new int[1] ;
         BC00023_n57DFElemWth = new bool[] {false} ;
         BC00023_A45DFElemMaxSuggRes = new int[1] ;
         BC00023_n45DFElemMaxSuggRes = new bool[] {false} ;
         BC00023_A47DFElemMinCntCharSugg = new int[1] ;
         BC00023_n47DFElemMinCntCharSugg = new bool[] {false} ;
         BC00023_A52DFElemRegexVal = new string[] {""} ;
         BC00023_n52DFElemRegexVal = new bool[] {false} ;
         BC00023_A28DFElemFileType = new string[] {""} ;
         BC00023_n28DFElemFileType = new bool[] {false} ;
         BC00023_A55DFElemUseBtns = new bool[] {false} ;
         BC00023_n55DFElemUseBtns = new bool[] {false} ;
         BC00023_A48DFElemName = new string[] {""} ;
         BC00023_A18DFElemClsName = new string[] {""} ;
         BC00023_n18DFElemClsName = new bool[] {false} ;
         BC00023_A31DFElemHasPmpt = new bool[] {false} ;
         BC00023_n31DFElemHasPmpt = new bool[] {false} ;
         BC00023_A23DFElemDateSel = new bool[] {false} ;
         BC00023_n23DFElemDateSel = new bool[] {false} ;
         BC00023_A53DFElemShwNbr = new bool[] {false} ;
         BC00023_n53DFElemShwNbr = new bool[] {false} ;
         BC00023_A54DFElemShwNbrLbl = new string[] {""} ;
         BC00023_n54DFElemShwNbrLbl = new bool[] {false} ;
         BC00023_A17DFElemBtnPos = new string[] {""} ;
         BC00023_n17DFElemBtnPos = new bool[] {false} ;
         BC00023_A44DFElemLoadPrgName = new string[] {""} ;
         BC00023_n44DFElemLoadPrgName = new bool[] {false} ;
         BC00023_A26DFElemDscPrgName = new string[] {""} ;
         BC00023_A40DFElemIsVis = new bool[] {false} ;
         BC00023_A41DFElemIsVisPrt = new bool[] {false} ;
         BC00023_A50DFElemPrtName = new string[] {""} ;
         BC00023_A49DFElemPrtAddRows = new bool[] {false} ;
         BC00023_A51DFElemPrtNumRowSkip = new int[1] ;
         BC00023_A33DFElemIsColap = new bool[] {false} ;
         BC00023_A46DFElemMetadata = new string[] {""} ;
         BC00023_n46DFElemMetadata = new bool[] {false} ;
         BC00023_A8DFDomId = new int[1] ;
         BC00023_n8DFDomId = new bool[] {false} ;
         // sMode2 is cleared along with Gx_mode, so both mode strings start blank.
         sMode2 = "";
         // BC00022 is the first entry in the provider list. Its arrays, like all the others, must
         // exist before pr_default is built, because the array initializer captures whatever each
         // field holds at that moment. A field still null there would stay null inside the
         // provider even if assigned afterwards.
         BC00022_A32DFElemId = new int[1] ;
         BC00022_A56DFElemVer = new int[1] ;
         BC00022_A30DFElemGuid = new Guid[] {Guid.Empty} ;
         BC00022_A27DFElemDsp = new string[] {""} ;
         BC00022_n27DFElemDsp = new bool[] {false} ;
         BC00022_A37DFElemType = new string[] {""} ;
         BC00022_A14DFElemAllowDlt = new bool[] {false} ;
         BC00022_n14DFElemAllowDlt = new bool[] {false} ;
         BC00022_A15DFElemAllowIns = new bool[] {false} ;
         BC00022_n15DFElemAllowIns = new bool[] {false} ;
         BC00022_A16DFElemAllowUpd = new bool[] {false} ;
         BC00022_n16DFElemAllowUpd = new bool[] {false} ;
         BC00022_A19DFElemCmpWth = new string[] {""} ;
         BC00022_n19DFElemCmpWth = new bool[] {false} ;
         BC00022_A42DFElemLblWth = new string[] {""} ;
         BC00022_n42DFElemLblWth = new bool[] {false} ;
         BC00022_A20DFElemCntCols = new int[1] ;
         BC00022_n20DFElemCntCols = new bool[] {false} ;
         BC00022_A21DFElemCntDec = new int[1] ;
         BC00022_n21DFElemCntDec = new bool[] {false} ;
         BC00022_A22DFElemCntRows = new int[1] ;
         BC00022_n22DFElemCntRows = new bool[] {false} ;
         BC00022_A24DFElemDftVal = new string[] {""} ;
         BC00022_n24DFElemDftVal = new bool[] {false} ;
         BC00022_A25DFElemDsc = new string[] {""} ;
         BC00022_n25DFElemDsc = new bool[] {false} ;
         BC00022_A29DFElemForceSuggSel = new bool[] {false} ;
         BC00022_n29DFElemForceSuggSel = new bool[] {false} ;
         BC00022_A34DFElemIsFlt = new string[] {""} ;
         BC00022_n34DFElemIsFlt = new bool[] {false} ;
         BC00022_A39DFElemIsOrd = new bool[] {false} ;
         BC00022_n39DFElemIsOrd = new bool[] {false} ;
         BC00022_A43DFElemLen = new int[1] ;
         BC00022_n43DFElemLen = new bool[] {false} ;
         BC00022_A57DFElemWth = new int[1] ;
         BC00022_n57DFElemWth = new bool[] {false} ;
         BC00022_A45DFElemMaxSuggRes = new int[1] ;
         BC00022_n45DFElemMaxSuggRes = new bool[] {false} ;
         BC00022_A47DFElemMinCntCharSugg = new int[1] ;
         BC00022_n47DFElemMinCntCharSugg = new bool[] {false} ;
         BC00022_A52DFElemRegexVal = new string[] {""} ;
         BC00022_n52DFElemRegexVal = new bool[] {false} ;
         BC00022_A28DFElemFileType = new string[] {""} ;
         BC00022_n28DFElemFileType = new bool[] {false} ;
         BC00022_A55DFElemUseBtns = new bool[] {false} ;
         BC00022_n55DFElemUseBtns = new bool[] {false} ;
         BC00022_A48DFElemName = new string[] {""} ;
         BC00022_A18DFElemClsName = new string[] {""} ;
         BC00022_n18DFElemClsName = new bool[] {false} ;
         BC00022_A31DFElemHasPmpt = new bool[] {false} ;
         BC00022_n31DFElemHasPmpt = new bool[] {false} ;
         BC00022_A23DFElemDateSel = new bool[] {false} ;
         BC00022_n23DFElemDateSel = new bool[] {false} ;
         BC00022_A53DFElemShwNbr = new bool[] {false} ;
         BC00022_n53DFElemShwNbr = new bool[] {false} ;
         BC00022_A54DFElemShwNbrLbl = new string[] {""} ;
         BC00022_n54DFElemShwNbrLbl = new bool[] {false} ;
         BC00022_A17DFElemBtnPos = new string[] {""} ;
         BC00022_n17DFElemBtnPos = new bool[] {false} ;
         BC00022_A44DFElemLoadPrgName = new string[] {""} ;
         BC00022_n44DFElemLoadPrgName = new bool[] {false} ;
         BC00022_A26DFElemDscPrgName = new string[] {""} ;
         BC00022_A40DFElemIsVis = new bool[] {false} ;
         BC00022_A41DFElemIsVisPrt = new bool[] {false} ;
         BC00022_A50DFElemPrtName = new string[] {""} ;
         BC00022_A49DFElemPrtAddRows = new bool[] {false} ;
         BC00022_A51DFElemPrtNumRowSkip = new int[1] ;
         BC00022_A33DFElemIsColap = new bool[] {false} ;
         BC00022_A46DFElemMetadata = new string[] {""} ;
         BC00022_n46DFElemMetadata = new bool[] {false} ;
         BC00022_A8DFDomId = new int[1] ;
         BC00022_n8DFDomId = new bool[] {false} ;
         // BC000210 has the same shape as BC00024: DFDomDsp, its flag, and DFDomType.
         BC000210_A13DFDomDsp = new string[] {""} ;
         BC000210_n13DFDomDsp = new bool[] {false} ;
         BC000210_A36DFDomType = new string[] {""} ;
         // BC000211 and BC000212 each carry the element key together with a DFSubElemId. These two
         // are the only sets that include that column.
         BC000211_A32DFElemId = new int[1] ;
         BC000211_A56DFElemVer = new int[1] ;
         BC000211_A130DFSubElemId = new int[1] ;
         BC000212_A32DFElemId = new int[1] ;
         BC000212_A56DFElemVer = new int[1] ;
         BC000212_A130DFSubElemId = new int[1] ;
         // BC000213 adds DFElemRstId and the string DFElemRstVal to the element key.
         BC000213_A32DFElemId = new int[1] ;
         BC000213_A56DFElemVer = new int[1] ;
         BC000213_A87DFElemRstId = new int[1] ;
         BC000213_A89DFElemRstVal = new string[] {""} ;
         // DFFormInstId uses a long array, the only 64-bit buffer in this method; every other
         // numeric buffer is an int array.
         BC000214_A126DFFormInstId = new long[1] ;
         BC000214_A32DFElemId = new int[1] ;
         BC000214_A56DFElemVer = new int[1] ;
         // BC000215 pairs DFFormId and DFFormVer with the element key.
         BC000215_A113DFFormId = new int[1] ;
         BC000215_A114DFFormVer = new int[1] ;
         BC000215_A32DFElemId = new int[1] ;
         BC000215_A56DFElemVer = new int[1] ;
         // BC000216 has the same column list and order as BC00025, including the two domain
         // columns. It is the last entry in the provider list.
         BC000216_A32DFElemId = new int[1] ;
         BC000216_A56DFElemVer = new int[1] ;
         BC000216_A30DFElemGuid = new Guid[] {Guid.Empty} ;
         BC000216_A27DFElemDsp = new string[] {""} ;
         BC000216_n27DFElemDsp = new bool[] {false} ;
         BC000216_A37DFElemType = new string[] {""} ;
         BC000216_A14DFElemAllowDlt = new bool[] {false} ;
         BC000216_n14DFElemAllowDlt = new bool[] {false} ;
         BC000216_A15DFElemAllowIns = new bool[] {false} ;
         BC000216_n15DFElemAllowIns = new bool[] {false} ;
         BC000216_A16DFElemAllowUpd = new bool[] {false} ;
         BC000216_n16DFElemAllowUpd = new bool[] {false} ;
         BC000216_A19DFElemCmpWth = new string[] {""} ;
         BC000216_n19DFElemCmpWth = new bool[] {false} ;
         BC000216_A42DFElemLblWth = new string[] {""} ;
         BC000216_n42DFElemLblWth = new bool[] {false} ;
         BC000216_A20DFElemCntCols = new int[1] ;
         BC000216_n20DFElemCntCols = new bool[] {false} ;
         BC000216_A21DFElemCntDec = new int[1] ;
         BC000216_n21DFElemCntDec = new bool[] {false} ;
         BC000216_A22DFElemCntRows = new int[1] ;
         BC000216_n22DFElemCntRows = new bool[] {false} ;
         BC000216_A24DFElemDftVal = new string[] {""} ;
         BC000216_n24DFElemDftVal = new bool[] {false} ;
         BC000216_A25DFElemDsc = new string[] {""} ;
         BC000216_n25DFElemDsc = new bool[] {false} ;
         BC000216_A29DFElemForceSuggSel = new bool[] {false} ;
         BC000216_n29DFElemForceSuggSel = new bool[] {false} ;
         BC000216_A34DFElemIsFlt = new string[] {""} ;
         BC000216_n34DFElemIsFlt = new bool[] {false} ;
         BC000216_A39DFElemIsOrd = new bool[] {false} ;
         BC000216_n39DFElemIsOrd = new bool[] {false} ;
         BC000216_A43DFElemLen = new int[1] ;
         BC000216_n43DFElemLen = new bool[] {false} ;
         BC000216_A57DFElemWth = new int[1] ;
         BC000216_n57DFElemWth = new bool[] {false} ;
         BC000216_A45DFElemMaxSuggRes = new int[1] ;
         BC000216_n45DFElemMaxSuggRes = new bool[] {false} ;
         BC000216_A47DFElemMinCntCharSugg = new int[1] ;
         BC000216_n47DFElemMinCntCharSugg = new bool[] {false} ;
         BC000216_A52DFElemRegexVal = new string[] {""} ;
         BC000216_n52DFElemRegexVal = new bool[] {false} ;
         BC000216_A28DFElemFileType = new string[] {""} ;
         BC000216_n28DFElemFileType = new bool[] {false} ;
         BC000216_A55DFElemUseBtns = new bool[] {false} ;
         BC000216_n55DFElemUseBtns = new bool[] {false} ;
         BC000216_A48DFElemName = new string[] {""} ;
         BC000216_A18DFElemClsName = new string[] {""} ;
         BC000216_n18DFElemClsName = new bool[] {false} ;
         BC000216_A13DFDomDsp = new string[] {""} ;
         BC000216_n13DFDomDsp = new bool[] {false} ;
         BC000216_A31DFElemHasPmpt = new bool[] {false} ;
         BC000216_n31DFElemHasPmpt = new bool[] {false} ;
         BC000216_A23DFElemDateSel = new bool[] {false} ;
         BC000216_n23DFElemDateSel = new bool[] {false} ;
         BC000216_A53DFElemShwNbr = new bool[] {false} ;
         BC000216_n53DFElemShwNbr = new bool[] {false} ;
         BC000216_A54DFElemShwNbrLbl = new string[] {""} ;
         BC000216_n54DFElemShwNbrLbl = new bool[] {false} ;
         BC000216_A17DFElemBtnPos = new string[] {""} ;
         BC000216_n17DFElemBtnPos = new bool[] {false} ;
         BC000216_A44DFElemLoadPrgName = new string[] {""} ;
         BC000216_n44DFElemLoadPrgName = new bool[] {false} ;
         BC000216_A26DFElemDscPrgName = new string[] {""} ;
         BC000216_A40DFElemIsVis = new bool[] {false} ;
         BC000216_A41DFElemIsVisPrt = new bool[] {false} ;
         BC000216_A50DFElemPrtName = new string[] {""} ;
         BC000216_A49DFElemPrtAddRows = new bool[] {false} ;
         BC000216_A51DFElemPrtNumRowSkip = new int[1] ;
         BC000216_A33DFElemIsColap = new bool[] {false} ;
         BC000216_A46DFElemMetadata = new string[] {""} ;
         BC000216_n46DFElemMetadata = new bool[] {false} ;
         // DFDomType sits between DFElemMetadata and DFDomId here, the same spot it has in
         // BC00025. BC00022 and BC00023 go from DFElemMetadata straight to DFDomId.
         BC000216_A36DFDomType = new string[] {""} ;
         BC000216_A8DFDomId = new int[1] ;
         BC000216_n8DFDomId = new bool[] {false} ;
         // i37DFElemType is blanked here and set to "character" near the end.
         // i51DFElemPrtNumRowSkip and i41DFElemIsVisPrt get no blank reset at all and receive
         // their values only in that closing block.
         i37DFElemType = "";
         // Two separate message lists are created. Each run of initialize replaces both with new
         // instances.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // gamDataProvider is built over dfelem_bc__gam with an empty outer array, so no result
         // buffers from this class are bound to it.
         gamDataProvider = new GeneXus.Data.NTier.DataStoreProvider(context, new dfelem_bc__gam(),
            new Object[][]{
            }
         );
         // The outer array is positional. Entry 0 takes BC00022, 1 BC00023, 2 BC00024, 3 BC00025
         // and 4 BC00026; entries 5 to 7 take no buffers. Entry 8 takes BC000210, then 9 to 13
         // take BC000211 through BC000215, and 14 takes BC000216. Within an entry the arrays
         // follow column order, each flag right after its value. The provider pairs this list with
         // dfelem_bc__default, so inserting, removing or reordering an entry or an array shifts
         // every later buffer out of its place.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider( context, new dfelem_bc__default(),
            new Object[][] {
                new Object[] {
               BC00022_A32DFElemId, BC00022_A56DFElemVer, BC00022_A30DFElemGuid, BC00022_A27DFElemDsp, BC00022_n27DFElemDsp, BC00022_A37DFElemType, BC00022_A14DFElemAllowDlt, BC00022_n14DFElemAllowDlt, BC00022_A15DFElemAllowIns, BC00022_n15DFElemAllowIns,
               BC00022_A16DFElemAllowUpd, BC00022_n16DFElemAllowUpd, BC00022_A19DFElemCmpWth, BC00022_n19DFElemCmpWth, BC00022_A42DFElemLblWth, BC00022_n42DFElemLblWth, BC00022_A20DFElemCntCols, BC00022_n20DFElemCntCols, BC00022_A21DFElemCntDec, BC00022_n21DFElemCntDec,
               BC00022_A22DFElemCntRows, BC00022_n22DFElemCntRows, BC00022_A24DFElemDftVal, BC00022_n24DFElemDftVal, BC00022_A25DFElemDsc, BC00022_n25DFElemDsc, BC00022_A29DFElemForceSuggSel, BC00022_n29DFElemForceSuggSel, BC00022_A34DFElemIsFlt, BC00022_n34DFElemIsFlt,
               BC00022_A39DFElemIsOrd, BC00022_n39DFElemIsOrd, BC00022_A43DFElemLen, BC00022_n43DFElemLen, BC00022_A57DFElemWth, BC00022_n57DFElemWth, BC00022_A45DFElemMaxSuggRes, BC00022_n45DFElemMaxSuggRes, BC00022_A47DFElemMinCntCharSugg, BC00022_n47DFElemMinCntCharSugg,
               BC00022_A52DFElemRegexVal, BC00022_n52DFElemRegexVal, BC00022_A28DFElemFileType, BC00022_n28DFElemFileType, BC00022_A55DFElemUseBtns, BC00022_n55DFElemUseBtns, BC00022_A48DFElemName, BC00022_A18DFElemClsName, BC00022_n18DFElemClsName, BC00022_A31DFElemHasPmpt,
               BC00022_n31DFElemHasPmpt, BC00022_A23DFElemDateSel, BC00022_n23DFElemDateSel, BC00022_A53DFElemShwNbr, BC00022_n53DFElemShwNbr, BC00022_A54DFElemShwNbrLbl, BC00022_n54DFElemShwNbrLbl, BC00022_A17DFElemBtnPos, BC00022_n17DFElemBtnPos, BC00022_A44DFElemLoadPrgName,
               BC00022_n44DFElemLoadPrgName, BC00022_A26DFElemDscPrgName, BC00022_A40DFElemIsVis, BC00022_A41DFElemIsVisPrt, BC00022_A50DFElemPrtName, BC00022_A49DFElemPrtAddRows, BC00022_A51DFElemPrtNumRowSkip, BC00022_A33DFElemIsColap, BC00022_A46DFElemMetadata, BC00022_n46DFElemMetadata,
               BC00022_A8DFDomId, BC00022_n8DFDomId
               }
               , new Object[] {
               BC00023_A32DFElemId, BC00023_A56DFElemVer, BC00023_A30DFElemGuid, BC00023_A27DFElemDsp, BC00023_n27DFElemDsp, BC00023_A37DFElemType, BC00023_A14DFElemAllowDlt, BC00023_n14DFElemAllowDlt, BC00023_A15DFElemAllowIns, BC00023_n15DFElemAllowIns,
               BC00023_A16DFElemAllowUpd, BC00023_n16DFElemAllowUpd, BC00023_A19DFElemCmpWth, BC00023_n19DFElemCmpWth, BC00023_A42DFElemLblWth, BC00023_n42DFElemLblWth, BC00023_A20DFElemCntCols, BC00023_n20DFElemCntCols, BC00023_A21DFElemCntDec, BC00023_n21DFElemCntDec,
               BC00023_A22DFElemCntRows, BC00023_n22DFElemCntRows, BC00023_A24DFElemDftVal, BC00023_n24DFElemDftVal, BC00023_A25DFElemDsc, BC00023_n25DFElemDsc, BC00023_A29DFElemForceSuggSel, BC00023_n29DFElemForceSuggSel, BC00023_A34DFElemIsFlt, BC00023_n34DFElemIsFlt,
               BC00023_A39DFElemIsOrd, BC00023_n39DFElemIsOrd, BC00023_A43DFElemLen, BC00023_n43DFElemLen, BC00023_A57DFElemWth, BC00023_n57DFElemWth, BC00023_A45DFElemMaxSuggRes, BC00023_n45DFElemMaxSuggRes, BC00023_A47DFElemMinCntCharSugg, BC00023_n47DFElemMinCntCharSugg,
               BC00023_A52DFElemRegexVal, BC00023_n52DFElemRegexVal, BC00023_A28DFElemFileType, BC00023_n28DFElemFileType, BC00023_A55DFElemUseBtns, BC00023_n55DFElemUseBtns, BC00023_A48DFElemName, BC00023_A18DFElemClsName, BC00023_n18DFElemClsName, BC00023_A31DFElemHasPmpt,
               BC00023_n31DFElemHasPmpt, BC00023_A23DFElemDateSel, BC00023_n23DFElemDateSel, BC00023_A53DFElemShwNbr, BC00023_n53DFElemShwNbr, BC00023_A54DFElemShwNbrLbl, BC00023_n54DFElemShwNbrLbl, BC00023_A17DFElemBtnPos, BC00023_n17DFElemBtnPos, BC00023_A44DFElemLoadPrgName,
               BC00023_n44DFElemLoadPrgName, BC00023_A26DFElemDscPrgName, BC00023_A40DFElemIsVis, BC00023_A41DFElemIsVisPrt, BC00023_A50DFElemPrtName, BC00023_A49DFElemPrtAddRows, BC00023_A51DFElemPrtNumRowSkip, BC00023_A33DFElemIsColap, BC00023_A46DFElemMetadata, BC00023_n46DFElemMetadata,
               BC00023_A8DFDomId, BC00023_n8DFDomId
               }
               , new Object[] {
               BC00024_A13DFDomDsp, BC00024_n13DFDomDsp, BC00024_A36DFDomType
               }
               , new Object[] {
               BC00025_A32DFElemId, BC00025_A56DFElemVer, BC00025_A30DFElemGuid, BC00025_A27DFElemDsp, BC00025_n27DFElemDsp, BC00025_A37DFElemType, BC00025_A14DFElemAllowDlt, BC00025_n14DFElemAllowDlt, BC00025_A15DFElemAllowIns, BC00025_n15DFElemAllowIns,
               BC00025_A16DFElemAllowUpd, BC00025_n16DFElemAllowUpd, BC00025_A19DFElemCmpWth, BC00025_n19DFElemCmpWth, BC00025_A42DFElemLblWth, BC00025_n42DFElemLblWth, BC00025_A20DFElemCntCols, BC00025_n20DFElemCntCols, BC00025_A21DFElemCntDec, BC00025_n21DFElemCntDec,
               BC00025_A22DFElemCntRows, BC00025_n22DFElemCntRows, BC00025_A24DFElemDftVal, BC00025_n24DFElemDftVal, BC00025_A25DFElemDsc, BC00025_n25DFElemDsc, BC00025_A29DFElemForceSuggSel, BC00025_n29DFElemForceSuggSel, BC00025_A34DFElemIsFlt, BC00025_n34DFElemIsFlt,
               BC00025_A39DFElemIsOrd, BC00025_n39DFElemIsOrd, BC00025_A43DFElemLen, BC00025_n43DFElemLen, BC00025_A57DFElemWth, BC00025_n57DFElemWth, BC00025_A45DFElemMaxSuggRes, BC00025_n45DFElemMaxSuggRes, BC00025_A47DFElemMinCntCharSugg, BC00025_n47DFElemMinCntCharSugg,
               BC00025_A52DFElemRegexVal, BC00025_n52DFElemRegexVal, BC00025_A28DFElemFileType, BC00025_n28DFElemFileType, BC00025_A55DFElemUseBtns, BC00025_n55DFElemUseBtns, BC00025_A48DFElemName, BC00025_A18DFElemClsName, BC00025_n18DFElemClsName, BC00025_A13DFDomDsp,
               BC00025_n13DFDomDsp, BC00025_A31DFElemHasPmpt, BC00025_n31DFElemHasPmpt, BC00025_A23DFElemDateSel, BC00025_n23DFElemDateSel, BC00025_A53DFElemShwNbr, BC00025_n53DFElemShwNbr, BC00025_A54DFElemShwNbrLbl, BC00025_n54DFElemShwNbrLbl, BC00025_A17DFElemBtnPos,
               BC00025_n17DFElemBtnPos, BC00025_A44DFElemLoadPrgName, BC00025_n44DFElemLoadPrgName, BC00025_A26DFElemDscPrgName, BC00025_A40DFElemIsVis, BC00025_A41DFElemIsVisPrt, BC00025_A50DFElemPrtName, BC00025_A49DFElemPrtAddRows, BC00025_A51DFElemPrtNumRowSkip, BC00025_A33DFElemIsColap,
               BC00025_A46DFElemMetadata, BC00025_n46DFElemMetadata, BC00025_A36DFDomType, BC00025_A8DFDomId, BC00025_n8DFDomId
               }
               , new Object[] {
               BC00026_A32DFElemId, BC00026_A56DFElemVer
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000210_A13DFDomDsp, BC000210_n13DFDomDsp, BC000210_A36DFDomType
               }
               , new Object[] {
               BC000211_A32DFElemId, BC000211_A56DFElemVer, BC000211_A130DFSubElemId
               }
               , new Object[] {
               BC000212_A32DFElemId, BC000212_A56DFElemVer, BC000212_A130DFSubElemId
               }
               , new Object[] {
               BC000213_A32DFElemId, BC000213_A56DFElemVer, BC000213_A87DFElemRstId, BC000213_A89DFElemRstVal
               }
               , new Object[] {
               BC000214_A126DFFormInstId, BC000214_A32DFElemId, BC000214_A56DFElemVer
               }
               , new Object[] {
               BC000215_A113DFFormId, BC000215_A114DFFormVer, BC000215_A32DFElemId, BC000215_A56DFElemVer
               }
               , new Object[] {
               BC000216_A32DFElemId, BC000216_A56DFElemVer, BC000216_A30DFElemGuid, BC000216_A27DFElemDsp, BC000216_n27DFElemDsp, BC000216_A37DFElemType, BC000216_A14DFElemAllowDlt, BC000216_n14DFElemAllowDlt, BC000216_A15DFElemAllowIns, BC000216_n15DFElemAllowIns,
               BC000216_A16DFElemAllowUpd, BC000216_n16DFElemAllowUpd, BC000216_A19DFElemCmpWth, BC000216_n19DFElemCmpWth, BC000216_A42DFElemLblWth, BC000216_n42DFElemLblWth, BC000216_A20DFElemCntCols, BC000216_n20DFElemCntCols, BC000216_A21DFElemCntDec, BC000216_n21DFElemCntDec,
               BC000216_A22DFElemCntRows, BC000216_n22DFElemCntRows, BC000216_A24DFElemDftVal, BC000216_n24DFElemDftVal, BC000216_A25DFElemDsc, BC000216_n25DFElemDsc, BC000216_A29DFElemForceSuggSel, BC000216_n29DFElemForceSuggSel, BC000216_A34DFElemIsFlt, BC000216_n34DFElemIsFlt,
               BC000216_A39DFElemIsOrd, BC000216_n39DFElemIsOrd, BC000216_A43DFElemLen, BC000216_n43DFElemLen, BC000216_A57DFElemWth, BC000216_n57DFElemWth, BC000216_A45DFElemMaxSuggRes, BC000216_n45DFElemMaxSuggRes, BC000216_A47DFElemMinCntCharSugg, BC000216_n47DFElemMinCntCharSugg,
               BC000216_A52DFElemRegexVal, BC000216_n52DFElemRegexVal, BC000216_A28DFElemFileType, BC000216_n28DFElemFileType, BC000216_A55DFElemUseBtns, BC000216_n55DFElemUseBtns, BC000216_A48DFElemName, BC000216_A18DFElemClsName, BC000216_n18DFElemClsName, BC000216_A13DFDomDsp,
               BC000216_n13DFDomDsp, BC000216_A31DFElemHasPmpt, BC000216_n31DFElemHasPmpt, BC000216_A23DFElemDateSel, BC000216_n23DFElemDateSel, BC000216_A53DFElemShwNbr, BC000216_n53DFElemShwNbr, BC000216_A54DFElemShwNbrLbl, BC000216_n54DFElemShwNbrLbl, BC000216_A17DFElemBtnPos,
               BC000216_n17DFElemBtnPos, BC000216_A44DFElemLoadPrgName, BC000216_n44DFElemLoadPrgName, BC000216_A26DFElemDscPrgName, BC000216_A40DFElemIsVis, BC000216_A41DFElemIsVisPrt, BC000216_A50DFElemPrtName, BC000216_A49DFElemPrtAddRows, BC000216_A51DFElemPrtNumRowSkip, BC000216_A33DFElemIsColap,
               BC000216_A46DFElemMetadata, BC000216_n46DFElemMetadata, BC000216_A36DFDomType, BC000216_A8DFDomId, BC000216_n8DFDomId
               }
            }
         );
         // The defaults are written only after the providers exist and after the blanking above;
         // placed earlier, the blank assignments would overwrite them. DFElemPrtNumRowSkip starts
         // at 1 in its Z, A and i copies. The matching buffer slots, such as
         // BC00022_A51DFElemPrtNumRowSkip[0], still hold 0 at this point.
         Z51DFElemPrtNumRowSkip = 1;
         A51DFElemPrtNumRowSkip = 1;
         i51DFElemPrtNumRowSkip = 1;
         // DFElemIsVisPrt starts true in the Z, A and i copies, while its buffer arrays were
         // created holding false. Fields and buffers therefore differ at this point.
         Z41DFElemIsVisPrt = true;
         A41DFElemIsVisPrt = true;
         i41DFElemIsVisPrt = true;
         // The element type defaults to "character" in all four copies, Z, A, O and i, replacing
         // the blanks set earlier. Because they are equal, comparing A37DFElemType with
         // O37DFElemType right after initialize gives "character" == "character", so no change is
         // seen.
         Z37DFElemType = "character";
         A37DFElemType = "character";
         O37DFElemType = "character";
         i37DFElemType = "character";
         // DFElemDsp defaults to "default" in Z and A, and n27DFElemDsp is set false so the value
         // counts as present rather than null. This column has no O or i copy in this method.
         Z27DFElemDsp = "default";
         n27DFElemDsp = false;
         A27DFElemDsp = "default";
         n27DFElemDsp = false;
         // INITTRN and standaloneNotModal run last, in that order, after every buffer, provider
         // and default is in place. Whatever they read from these fields therefore sees the values
         // set above; calling them earlier would expose blanks and unallocated arrays.
         INITTRN( ) ;
         standaloneNotModal( ) ;
      }
   }
}
