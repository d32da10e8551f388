/*
 * Prepares a dfelem_bc instance for data work. The initialize method gives every string field an
 * empty string and every Guid field Guid.Empty. It then allocates one-element typed arrays that
 * serve as per-column buffers for each statement and binds them by position into pr_default, a
 * DataStoreProvider built with a dfelem_bc__default object; pr_gam gets a dfelem_bc__gam object
 * and no buffers. The provider keeps the array references it is handed, so the allocations must
 * come first. A few columns then get non-empty starting values, and INITTRN and standaloneNotModal
 * run last, in that order.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
	public partial class dfelem_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Works in a fixed order: field resets, buffer allocation, provider construction, column
		/// starting values, then the two closing calls. Each step relies on the one before it,
		/// because the providers capture the buffer arrays by reference and the closing calls run
		/// only once every field has been assigned. Running it again replaces every buffer and both
		/// providers with new objects, so a reference to an old buffer taken elsewhere no longer
		/// matches the field of the same name.
		/// </summary>
		public override void initialize( )
		{
			// String fields are given an empty string instead of the null a C# string field holds
			// by default, so later string operations on them do not meet a null reference.
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// Gx_mode starts empty here; this method assigns it no other value.
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			// Each column kept as both a Z and an A field gets the same starting value in both
			// copies; for Guid columns that shared start is Guid.Empty.
			Z30DFElemGuid = Guid.Empty;
			A30DFElemGuid = Guid.Empty;
			// DFElemDsp is reset to an empty string here, but near the end of the method both
			// copies are overwritten with "default", so the empty value never survives initialize.
			Z27DFElemDsp = "";
			A27DFElemDsp = "";
			Z37DFElemType = "";
			A37DFElemType = "";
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
			// The two DFDom columns are reset the same way; as buffers they appear only in the
			// BC00024, BC00025, BC000210 and BC000216 sets, never in BC00022 or BC00023.
			Z13DFDomDsp = "";
			A13DFDomDsp = "";
			Z36DFDomType = "";
			A36DFDomType = "";
			// Every buffer is a one-element array whose single value sits at index 0. Value-type
			// arrays such as int[1] start with 0, while the others receive an explicit first
			// element of false, an empty string or Guid.Empty, so no buffer element is null before
			// the first fetch.
			BC00025_A32DFElemId = new int[1] ;
			BC00025_A56DFElemVer = new int[1] ;
			// The Guid buffer is seeded with Guid.Empty, matching the value given to the Z and A
			// Guid fields above.
			BC00025_A30DFElemGuid = new Guid[] {Guid.Empty} ;
			BC00025_A27DFElemDsp = new string[] {""} ;
			// A bool array that shares a column's suffix but starts with n instead of A is always
			// listed directly after that column's array in the provider's buffer sets; its element
			// starts false.
			BC00025_n27DFElemDsp = new bool[] {false} ;
			BC00025_A37DFElemType = new string[] {""} ;
			// The three Allow columns are bool buffers, each followed by its own n flag, so each
			// takes two consecutive positions in the set.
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
			// int[1] needs no explicit initializer; its one element is 0, which is also what the
			// numeric buffers of BC00023, BC00022 and BC000216 start with.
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
			BC00025_A48DFElemName = new string[] {""} ;
			BC00025_A18DFElemClsName = new string[] {""} ;
			BC00025_n18DFElemClsName = new bool[] {false} ;
			// BC00025 slots the DFDom columns in among the element columns: A13DFDomDsp and its
			// flag come right after A18DFElemClsName and its flag, and A36DFDomType comes just
			// before A8DFDomId. That gives 75 buffers, against 72 in the BC00022 and BC00023 sets.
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
			// Not every column has an n partner: A30DFElemGuid, A37DFElemType, A48DFElemName,
			// A26DFElemDscPrgName, the run from A40DFElemIsVis to A33DFElemIsColap, and
			// A36DFDomType have none. Value buffers can therefore follow each other with no flag
			// between them, and a new column must be placed with that in mind.
			BC00025_A40DFElemIsVis = new bool[] {false} ;
			BC00025_A41DFElemIsVisPrt = new bool[] {false} ;
			BC00025_A50DFElemPrtName = new string[] {""} ;
			BC00025_A49DFElemPrtAddRows = new bool[] {false} ;
			// This buffer starts at 0 even though the DFElemPrtNumRowSkip fields are set to 1
			// further down; the buffers and the fields are separate storage.
			BC00025_A51DFElemPrtNumRowSkip = new int[1] ;
			BC00025_A33DFElemIsColap = new bool[] {false} ;
			BC00025_A46DFElemMetadata = new string[] {""} ;
			BC00025_n46DFElemMetadata = new bool[] {false} ;
			// A36DFDomType sits between the A46DFElemMetadata flag and A8DFDomId in this set,
			// which is why BC00025 ends A36DFDomType, A8DFDomId, n8DFDomId.
			BC00025_A36DFDomType = new string[] {""} ;
			BC00025_A8DFDomId = new int[1] ;
			BC00025_n8DFDomId = new bool[] {false} ;
			// O37DFElemType is a third copy of the DFElemType column besides Z37DFElemType and
			// A37DFElemType; it starts empty and is bound to no provider buffer.
			O37DFElemType = "";
			// BC00024 has the same three buffers as BC000210, in the same order: A13DFDomDsp, its
			// flag, then A36DFDomType.
			BC00024_A13DFDomDsp = new string[] {""} ;
			BC00024_n13DFDomDsp = new bool[] {false} ;
			BC00024_A36DFDomType = new string[] {""} ;
			// BC00026 holds only A32DFElemId and A56DFElemVer. That pair opens every element
			// buffer set and appears in every other non-empty set except the two three-column
			// DFDom ones.
			BC00026_A32DFElemId = new int[1] ;
			BC00026_A56DFElemVer = new int[1] ;
			// BC00023 repeats the BC00022 layout column for column, but the two sets are distinct
			// arrays, so values written into one set never appear in the other.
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
			// sMode2 starts empty and is not among the buffers handed to either provider.
			sMode2 = "";
			// BC00022 is the first set handed to pr_default, at outer position 0. Its 72 buffers
			// begin with A32DFElemId, A56DFElemVer and A30DFElemGuid and end with A8DFDomId and
			// its flag.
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
			// BC000210 is bound at outer position 8, right after three positions that receive
			// empty arrays.
			BC000210_A13DFDomDsp = new string[] {""} ;
			BC000210_n13DFDomDsp = new bool[] {false} ;
			BC000210_A36DFDomType = new string[] {""} ;
			// BC000211 and BC000212 share one shape: A32DFElemId, A56DFElemVer, then
			// A130DFSubElemId.
			BC000211_A32DFElemId = new int[1] ;
			BC000211_A56DFElemVer = new int[1] ;
			BC000211_A130DFSubElemId = new int[1] ;
			BC000212_A32DFElemId = new int[1] ;
			BC000212_A56DFElemVer = new int[1] ;
			BC000212_A130DFSubElemId = new int[1] ;
			BC000213_A32DFElemId = new int[1] ;
			BC000213_A56DFElemVer = new int[1] ;
			// BC000213 follows the shared pair with A87DFElemRstId and the string buffer
			// A89DFElemRstVal.
			BC000213_A87DFElemRstId = new int[1] ;
			BC000213_A89DFElemRstVal = new string[] {""} ;
			// BC000214 is the only set with a long buffer, and it puts A126DFFormInstId ahead of
			// the DFElemId/DFElemVer pair rather than after it. A value beyond int range fits this
			// buffer but would not fit an int[1].
			BC000214_A126DFFormInstId = new long[1] ;
			BC000214_A32DFElemId = new int[1] ;
			BC000214_A56DFElemVer = new int[1] ;
			// BC000215 likewise leads with A113DFFormId and A114DFFormVer before the shared
			// DFElemId/DFElemVer pair.
			BC000215_A113DFFormId = new int[1] ;
			BC000215_A114DFFormVer = new int[1] ;
			BC000215_A32DFElemId = new int[1] ;
			BC000215_A56DFElemVer = new int[1] ;
			// BC000216 is the last set, at outer position 14, and matches BC00025 buffer for
			// buffer, DFDom columns included, for 75 buffers in all.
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
			BC000216_A36DFDomType = new string[] {""} ;
			BC000216_A8DFDomId = new int[1] ;
			BC000216_n8DFDomId = new bool[] {false} ;
			// BackMsgLst and LclMsgLst are two separate msglist objects, so messages added to one
			// are not seen through the other.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// pr_gam pairs a dfelem_bc__gam object with an empty outer array, so this method binds
			// no buffer to any statement issued through it.
			pr_gam = new DataStoreProvider(context, new dfelem_bc__gam(),
				new Object[][] {
				}
			);
			// The outer array gives pr_default one buffer set per position, and the order inside
			// each set is the column order the provider fills. The number after BC0002 in a
			// buffer's name is its position plus 2: position 0 is BC00022, position 4 is BC00026,
			// and position 14 is BC000216. Positions 5, 6 and 7 receive empty arrays, so position
			// 8 takes BC000210. Inserting or removing a set shifts every later position, and
			// reordering entries inside a set misroutes values.
			pr_default = new DataStoreProvider(context, new dfelem_bc__default(),
				new Object[][]{
				new Object[] {BC00022_A32DFElemId, BC00022_A56DFElemVer, BC00022_A30DFElemGuid, BC00022_A27DFElemDsp, BC00022_n27DFElemDsp, BC00022_A37DFElemType, BC00022_A14DFElemAllowDlt, BC00022_n14DFElemAllowDlt, BC00022_A15DFElemAllowIns, BC00022_n15DFElemAllowIns, 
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
			// DFElemPrtNumRowSkip starts at 1 in its Z, A and i copies instead of the 0 an int
			// field would otherwise hold. The assignment touches only these fields; the BC buffers
			// for the same column keep 0.
			Z51DFElemPrtNumRowSkip = 1;
			A51DFElemPrtNumRowSkip = 1;
			i51DFElemPrtNumRowSkip = 1;
			// DFElemIsVisPrt likewise starts true in its Z, A and i copies, while its buffer
			// elements stay false.
			Z41DFElemIsVisPrt = true;
			A41DFElemIsVisPrt = true;
			i41DFElemIsVisPrt = true;
			// DFElemDsp is the only column given a non-empty string start here: "default" in both
			// Z and A, replacing the empty string set at the top, with n27DFElemDsp set false
			// alongside it.
			Z27DFElemDsp = "default";
			n27DFElemDsp = false;
			A27DFElemDsp = "default";
			n27DFElemDsp = false;
			// INITTRN runs only after every field, buffer and both providers have been assigned by
			// this method; moving it above the provider construction would run it before
			// pr_default and pr_gam are set here.
			INITTRN();
			// standaloneNotModal is the final step, so it runs after the starting values above.
			// Unless INITTRN changes them, it finds DFElemPrtNumRowSkip at 1, DFElemIsVisPrt true
			// and DFElemDsp "default".
			standaloneNotModal() ;
		}

	}
}
