/*
 * Prepares a fresh dfelem4bc_bc instance before it handles any work, by putting every field it
 * owns into a known starting state. Pairs of Z- and A-prefixed element fields are cleared to empty
 * strings or Guid.Empty. One-slot buffer arrays are allocated for each statement's columns and
 * handed to two DataStoreProvider objects, so values the provider writes into slot 0 are visible
 * through the class's own fields. A few defaults are then written into Z, A and i fields, and the
 * method ends by calling INITTRN, E11032 and standaloneNotModal. That order matters: the buffers,
 * providers and defaults must exist before those three calls run.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Attributes;
namespace GXflow.Programs {
	public partial class dfelem4bc_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Overrides the handler's initialize and resets the whole object in one pass. Because each
		/// step only assigns new values, running it again rebuilds every buffer array and both
		/// providers from scratch rather than reusing any earlier ones. Its order has three parts.
		/// First, plain fields get empty values. Next, buffer arrays are allocated and wired into
		/// the providers. Last, non-empty defaults are set and the three setup calls are made.
		/// Moving the provider construction above the array allocations would hand the provider
		/// null references instead of arrays.
		/// </summary>
		public override void initialize( )
		{
			// Text fields start as empty strings rather than null. That way any later code that
			// concatenates or compares them does not have to check for null first.
			this.scmdbuf = "";
			this.PreviousTooltip = "";
			this.PreviousCaption = "";
			this.Gx_mode = "";
			// AV22DynFormRestrictionsValue and GXt_SdtDynFormRestrictionsValue1 get two separate
			// instances built on the same context, so changing one does not affect the other.
			this.AV22DynFormRestrictionsValue = new SdtDynFormRestrictionsValue(context);
			this.GXt_SdtDynFormRestrictionsValue1 = new SdtDynFormRestrictionsValue(context);
			// Guid fields start as Guid.Empty. A Guid is a value type, so this is its zero value,
			// and the cast changes nothing.
			this.Z30DFElemGuid = (Guid)(Guid.Empty);
			this.A30DFElemGuid = (Guid)(Guid.Empty);
			// Each element attribute comes as a Z and an A field, and both are cleared here to the
			// same empty value. Three of them, Dsp, PrtNumRowSkip and IsVisPrt, are given
			// non-empty values further down, and those later assignments are the ones that take
			// effect.
			this.Z48DFElemName = "";
			this.A48DFElemName = "";
			this.Z25DFElemDsc = "";
			this.A25DFElemDsc = "";
			this.Z18DFElemClsName = "";
			this.A18DFElemClsName = "";
			this.Z37DFElemType = "";
			this.A37DFElemType = "";
			this.Z27DFElemDsp = "";
			this.A27DFElemDsp = "";
			this.Z24DFElemDftVal = "";
			this.A24DFElemDftVal = "";
			this.Z54DFElemShwNbrLbl = "";
			this.A54DFElemShwNbrLbl = "";
			this.Z44DFElemLoadPrgName = "";
			this.A44DFElemLoadPrgName = "";
			this.Z26DFElemDscPrgName = "";
			this.A26DFElemDscPrgName = "";
			this.Z52DFElemRegexVal = "";
			this.A52DFElemRegexVal = "";
			this.Z28DFElemFileType = "";
			this.A28DFElemFileType = "";
			this.Z34DFElemIsFlt = "";
			this.A34DFElemIsFlt = "";
			this.Z42DFElemLblWth = "";
			this.A42DFElemLblWth = "";
			this.Z19DFElemCmpWth = "";
			this.A19DFElemCmpWth = "";
			this.Z50DFElemPrtName = "";
			this.A50DFElemPrtName = "";
			this.Z17DFElemBtnPos = "";
			this.A17DFElemBtnPos = "";
			this.Z46DFElemMetadata = "";
			this.A46DFElemMetadata = "";
			// DFDomDsp and DFDomType get the same Z/A reset, even though they are domain columns
			// rather than element columns. They are filled by the statements whose buffers include
			// domain columns, namely BC00034, BC00035, BC000310 and BC000316.
			this.Z13DFDomDsp = "";
			this.A13DFDomDsp = "";
			this.Z36DFDomType = "";
			this.A36DFDomType = "";
			// The BC00035 buffers come first. Each column gets a one-element array: int[1] starts
			// at 0, and the bool and string arrays are given an explicit false or "" in slot 0.
			// Using an array instead of a plain field lets the provider hold a reference and write
			// a fetched value into slot 0. The class then reads that same value through its field.
			BC00035_A32DFElemId = new int[1] ;
			BC00035_A56DFElemVer = new int[1] ;
			// Next to most value arrays sits an n-prefixed bool array for the same column. Those
			// flags are passed right after their value array in the provider list, so their
			// position in the list matters as much as the value's.
			BC00035_A30DFElemGuid = new Guid[] {Guid.Empty} ;
			BC00035_A48DFElemName = new string[] {""} ;
			BC00035_A25DFElemDsc = new string[] {""} ;
			BC00035_n25DFElemDsc = new bool[] {false} ;
			BC00035_A18DFElemClsName = new string[] {""} ;
			BC00035_n18DFElemClsName = new bool[] {false} ;
			// BC00035 carries DFDomDsp and its flag here, in the middle of the element columns.
			// The BC00032 and BC00033 buffers have no DFDomDsp column at all.
			BC00035_A13DFDomDsp = new string[] {""} ;
			BC00035_n13DFDomDsp = new bool[] {false} ;
			BC00035_A37DFElemType = new string[] {""} ;
			BC00035_A27DFElemDsp = new string[] {""} ;
			BC00035_n27DFElemDsp = new bool[] {false} ;
			BC00035_A43DFElemLen = new int[1] ;
			BC00035_n43DFElemLen = new bool[] {false} ;
			BC00035_A57DFElemWth = new int[1] ;
			BC00035_n57DFElemWth = new bool[] {false} ;
			BC00035_A21DFElemCntDec = new int[1] ;
			BC00035_n21DFElemCntDec = new bool[] {false} ;
			BC00035_A22DFElemCntRows = new int[1] ;
			BC00035_n22DFElemCntRows = new bool[] {false} ;
			BC00035_A20DFElemCntCols = new int[1] ;
			BC00035_n20DFElemCntCols = new bool[] {false} ;
			BC00035_A24DFElemDftVal = new string[] {""} ;
			BC00035_n24DFElemDftVal = new bool[] {false} ;
			BC00035_A31DFElemHasPmpt = new bool[] {false} ;
			BC00035_n31DFElemHasPmpt = new bool[] {false} ;
			BC00035_A23DFElemDateSel = new bool[] {false} ;
			BC00035_n23DFElemDateSel = new bool[] {false} ;
			BC00035_A53DFElemShwNbr = new bool[] {false} ;
			BC00035_n53DFElemShwNbr = new bool[] {false} ;
			BC00035_A54DFElemShwNbrLbl = new string[] {""} ;
			BC00035_n54DFElemShwNbrLbl = new bool[] {false} ;
			BC00035_A44DFElemLoadPrgName = new string[] {""} ;
			BC00035_n44DFElemLoadPrgName = new bool[] {false} ;
			BC00035_A26DFElemDscPrgName = new string[] {""} ;
			BC00035_A47DFElemMinCntCharSugg = new int[1] ;
			BC00035_n47DFElemMinCntCharSugg = new bool[] {false} ;
			BC00035_A29DFElemForceSuggSel = new bool[] {false} ;
			BC00035_n29DFElemForceSuggSel = new bool[] {false} ;
			BC00035_A45DFElemMaxSuggRes = new int[1] ;
			BC00035_n45DFElemMaxSuggRes = new bool[] {false} ;
			BC00035_A39DFElemIsOrd = new bool[] {false} ;
			BC00035_n39DFElemIsOrd = new bool[] {false} ;
			BC00035_A55DFElemUseBtns = new bool[] {false} ;
			BC00035_n55DFElemUseBtns = new bool[] {false} ;
			BC00035_A15DFElemAllowIns = new bool[] {false} ;
			BC00035_n15DFElemAllowIns = new bool[] {false} ;
			BC00035_A16DFElemAllowUpd = new bool[] {false} ;
			BC00035_n16DFElemAllowUpd = new bool[] {false} ;
			BC00035_A14DFElemAllowDlt = new bool[] {false} ;
			BC00035_n14DFElemAllowDlt = new bool[] {false} ;
			BC00035_A52DFElemRegexVal = new string[] {""} ;
			BC00035_n52DFElemRegexVal = new bool[] {false} ;
			BC00035_A28DFElemFileType = new string[] {""} ;
			BC00035_n28DFElemFileType = new bool[] {false} ;
			BC00035_A34DFElemIsFlt = new string[] {""} ;
			BC00035_n34DFElemIsFlt = new bool[] {false} ;
			BC00035_A42DFElemLblWth = new string[] {""} ;
			BC00035_n42DFElemLblWth = new bool[] {false} ;
			BC00035_A19DFElemCmpWth = new string[] {""} ;
			BC00035_n19DFElemCmpWth = new bool[] {false} ;
			BC00035_A40DFElemIsVis = new bool[] {false} ;
			BC00035_A41DFElemIsVisPrt = new bool[] {false} ;
			BC00035_A49DFElemPrtAddRows = new bool[] {false} ;
			BC00035_A51DFElemPrtNumRowSkip = new int[1] ;
			BC00035_A50DFElemPrtName = new string[] {""} ;
			BC00035_A33DFElemIsColap = new bool[] {false} ;
			BC00035_A17DFElemBtnPos = new string[] {""} ;
			BC00035_n17DFElemBtnPos = new bool[] {false} ;
			BC00035_A46DFElemMetadata = new string[] {""} ;
			BC00035_n46DFElemMetadata = new bool[] {false} ;
			// BC00035 ends with DFDomType, DFDomId and DFDomId's flag. Some columns, such as
			// DFElemType, DFElemDscPrgName and DFDomType, have no n-prefixed partner in this set.
			BC00035_A36DFDomType = new string[] {""} ;
			BC00035_A8DFDomId = new int[1] ;
			BC00035_n8DFDomId = new bool[] {false} ;
			// BC00034 holds only three domain columns: DFDomDsp, its flag and DFDomType. BC000310
			// below has exactly the same shape.
			BC00034_A13DFDomDsp = new string[] {""} ;
			BC00034_n13DFDomDsp = new bool[] {false} ;
			BC00034_A36DFDomType = new string[] {""} ;
			// BC00036 holds just the DFElemId and DFElemVer pair, with no other columns.
			BC00036_A32DFElemId = new int[1] ;
			BC00036_A56DFElemVer = new int[1] ;
			// The BC00033 buffers mirror BC00032 column for column. Neither set includes DFDomDsp
			// or DFDomType, and both end with DFDomId and its flag.
			BC00033_A32DFElemId = new int[1] ;
			BC00033_A56DFElemVer = new int[1] ;
			BC00033_A30DFElemGuid = new Guid[] {Guid.Empty} ;
			BC00033_A48DFElemName = new string[] {""} ;
			BC00033_A25DFElemDsc = new string[] {""} ;
			BC00033_n25DFElemDsc = new bool[] {false} ;
			BC00033_A18DFElemClsName = new string[] {""} ;
			BC00033_n18DFElemClsName = new bool[] {false} ;
			BC00033_A37DFElemType = new string[] {""} ;
			BC00033_A27DFElemDsp = new string[] {""} ;
			BC00033_n27DFElemDsp = new bool[] {false} ;
			BC00033_A43DFElemLen = new int[1] ;
			BC00033_n43DFElemLen = new bool[] {false} ;
			BC00033_A57DFElemWth = new int[1] ;
			BC00033_n57DFElemWth = new bool[] {false} ;
			BC00033_A21DFElemCntDec = new int[1] ;
			BC00033_n21DFElemCntDec = new bool[] {false} ;
			BC00033_A22DFElemCntRows = new int[1] ;
			BC00033_n22DFElemCntRows = new bool[] {false} ;
			BC00033_A20DFElemCntCols = new int[1] ;
			BC00033_n20DFElemCntCols = new bool[] {false} ;
			BC00033_A24DFElemDftVal = new string[] {""} ;
			BC00033_n24DFElemDftVal = new bool[] {false} ;
			BC00033_A31DFElemHasPmpt = new bool[] {false} ;
			BC00033_n31DFElemHasPmpt = new bool[] {false} ;
			BC00033_A23DFElemDateSel = new bool[] {false} ;
			BC00033_n23DFElemDateSel = new bool[] {false} ;
			BC00033_A53DFElemShwNbr = new bool[] {false} ;
			BC00033_n53DFElemShwNbr = new bool[] {false} ;
			BC00033_A54DFElemShwNbrLbl = new string[] {""} ;
			BC00033_n54DFElemShwNbrLbl = new bool[] {false} ;
			BC00033_A44DFElemLoadPrgName = new string[] {""} ;
			BC00033_n44DFElemLoadPrgName = new bool[] {false} ;
			BC00033_A26DFElemDscPrgName = new string[] {""} ;
			BC00033_A47DFElemMinCntCharSugg = new int[1] ;
			BC00033_n47DFElemMinCntCharSugg = new bool[] {false} ;
			BC00033_A29DFElemForceSuggSel = new bool[] {false} ;
			BC00033_n29DFElemForceSuggSel = new bool[] {false} ;
			BC00033_A45DFElemMaxSuggRes = new int[1] ;
			BC00033_n45DFElemMaxSuggRes = new bool[] {false} ;
			BC00033_A39DFElemIsOrd = new bool[] {false} ;
			BC00033_n39DFElemIsOrd = new bool[] {false} ;
			BC00033_A55DFElemUseBtns = new bool[] {false} ;
			BC00033_n55DFElemUseBtns = new bool[] {false} ;
			BC00033_A15DFElemAllowIns = new bool[] {false} ;
			BC00033_n15DFElemAllowIns = new bool[] {false} ;
			BC00033_A16DFElemAllowUpd = new bool[] {false} ;
			BC00033_n16DFElemAllowUpd = new bool[] {false} ;
			BC00033_A14DFElemAllowDlt = new bool[] {false} ;
			BC00033_n14DFElemAllowDlt = new bool[] {false} ;
			BC00033_A52DFElemRegexVal = new string[] {""} ;
			BC00033_n52DFElemRegexVal = new bool[] {false} ;
			BC00033_A28DFElemFileType = new string[] {""} ;
			BC00033_n28DFElemFileType = new bool[] {false} ;
			BC00033_A34DFElemIsFlt = new string[] {""} ;
			BC00033_n34DFElemIsFlt = new bool[] {false} ;
			BC00033_A42DFElemLblWth = new string[] {""} ;
			BC00033_n42DFElemLblWth = new bool[] {false} ;
			BC00033_A19DFElemCmpWth = new string[] {""} ;
			BC00033_n19DFElemCmpWth = new bool[] {false} ;
			BC00033_A40DFElemIsVis = new bool[] {false} ;
			BC00033_A41DFElemIsVisPrt = new bool[] {false} ;
			BC00033_A49DFElemPrtAddRows = new bool[] {false} ;
			BC00033_A51DFElemPrtNumRowSkip = new int[1] ;
			BC00033_A50DFElemPrtName = new string[] {""} ;
			BC00033_A33DFElemIsColap = new bool[] {false} ;
			BC00033_A17DFElemBtnPos = new string[] {""} ;
			BC00033_n17DFElemBtnPos = new bool[] {false} ;
			BC00033_A46DFElemMetadata = new string[] {""} ;
			BC00033_n46DFElemMetadata = new bool[] {false} ;
			BC00033_A8DFDomId = new int[1] ;
			BC00033_n8DFDomId = new bool[] {false} ;
			// sMode2 is a plain string reset between buffer groups. It is not passed to either
			// provider in this method.
			sMode2 = "";
			// The BC00032 buffers have the same element columns as BC00033. They take the first
			// slot in the default provider's statement list.
			BC00032_A32DFElemId = new int[1] ;
			BC00032_A56DFElemVer = new int[1] ;
			BC00032_A30DFElemGuid = new Guid[] {Guid.Empty} ;
			BC00032_A48DFElemName = new string[] {""} ;
			BC00032_A25DFElemDsc = new string[] {""} ;
			BC00032_n25DFElemDsc = new bool[] {false} ;
			BC00032_A18DFElemClsName = new string[] {""} ;
			BC00032_n18DFElemClsName = new bool[] {false} ;
			BC00032_A37DFElemType = new string[] {""} ;
			BC00032_A27DFElemDsp = new string[] {""} ;
			BC00032_n27DFElemDsp = new bool[] {false} ;
			BC00032_A43DFElemLen = new int[1] ;
			BC00032_n43DFElemLen = new bool[] {false} ;
			BC00032_A57DFElemWth = new int[1] ;
			BC00032_n57DFElemWth = new bool[] {false} ;
			BC00032_A21DFElemCntDec = new int[1] ;
			BC00032_n21DFElemCntDec = new bool[] {false} ;
			BC00032_A22DFElemCntRows = new int[1] ;
			BC00032_n22DFElemCntRows = new bool[] {false} ;
			BC00032_A20DFElemCntCols = new int[1] ;
			BC00032_n20DFElemCntCols = new bool[] {false} ;
			BC00032_A24DFElemDftVal = new string[] {""} ;
			BC00032_n24DFElemDftVal = new bool[] {false} ;
			BC00032_A31DFElemHasPmpt = new bool[] {false} ;
			BC00032_n31DFElemHasPmpt = new bool[] {false} ;
			BC00032_A23DFElemDateSel = new bool[] {false} ;
			BC00032_n23DFElemDateSel = new bool[] {false} ;
			BC00032_A53DFElemShwNbr = new bool[] {false} ;
			BC00032_n53DFElemShwNbr = new bool[] {false} ;
			BC00032_A54DFElemShwNbrLbl = new string[] {""} ;
			BC00032_n54DFElemShwNbrLbl = new bool[] {false} ;
			BC00032_A44DFElemLoadPrgName = new string[] {""} ;
			BC00032_n44DFElemLoadPrgName = new bool[] {false} ;
			BC00032_A26DFElemDscPrgName = new string[] {""} ;
			BC00032_A47DFElemMinCntCharSugg = new int[1] ;
			BC00032_n47DFElemMinCntCharSugg = new bool[] {false} ;
			BC00032_A29DFElemForceSuggSel = new bool[] {false} ;
			BC00032_n29DFElemForceSuggSel = new bool[] {false} ;
			BC00032_A45DFElemMaxSuggRes = new int[1] ;
			BC00032_n45DFElemMaxSuggRes = new bool[] {false} ;
			BC00032_A39DFElemIsOrd = new bool[] {false} ;
			BC00032_n39DFElemIsOrd = new bool[] {false} ;
			BC00032_A55DFElemUseBtns = new bool[] {false} ;
			BC00032_n55DFElemUseBtns = new bool[] {false} ;
			BC00032_A15DFElemAllowIns = new bool[] {false} ;
			BC00032_n15DFElemAllowIns = new bool[] {false} ;
			BC00032_A16DFElemAllowUpd = new bool[] {false} ;
			BC00032_n16DFElemAllowUpd = new bool[] {false} ;
			BC00032_A14DFElemAllowDlt = new bool[] {false} ;
			BC00032_n14DFElemAllowDlt = new bool[] {false} ;
			BC00032_A52DFElemRegexVal = new string[] {""} ;
			BC00032_n52DFElemRegexVal = new bool[] {false} ;
			BC00032_A28DFElemFileType = new string[] {""} ;
			BC00032_n28DFElemFileType = new bool[] {false} ;
			BC00032_A34DFElemIsFlt = new string[] {""} ;
			BC00032_n34DFElemIsFlt = new bool[] {false} ;
			BC00032_A42DFElemLblWth = new string[] {""} ;
			BC00032_n42DFElemLblWth = new bool[] {false} ;
			BC00032_A19DFElemCmpWth = new string[] {""} ;
			BC00032_n19DFElemCmpWth = new bool[] {false} ;
			BC00032_A40DFElemIsVis = new bool[] {false} ;
			BC00032_A41DFElemIsVisPrt = new bool[] {false} ;
			BC00032_A49DFElemPrtAddRows = new bool[] {false} ;
			BC00032_A51DFElemPrtNumRowSkip = new int[1] ;
			BC00032_A50DFElemPrtName = new string[] {""} ;
			BC00032_A33DFElemIsColap = new bool[] {false} ;
			BC00032_A17DFElemBtnPos = new string[] {""} ;
			BC00032_n17DFElemBtnPos = new bool[] {false} ;
			BC00032_A46DFElemMetadata = new string[] {""} ;
			BC00032_n46DFElemMetadata = new bool[] {false} ;
			BC00032_A8DFDomId = new int[1] ;
			BC00032_n8DFDomId = new bool[] {false} ;
			// BC000310 repeats the three-column domain shape of BC00034, with separate arrays. A
			// fetch through one statement therefore never overwrites the other's slots.
			BC000310_A13DFDomDsp = new string[] {""} ;
			BC000310_n13DFDomDsp = new bool[] {false} ;
			BC000310_A36DFDomType = new string[] {""} ;
			// BC000311 and BC000312 each pair DFElemId and DFElemVer with DFSubElemId, using their
			// own arrays.
			BC000311_A32DFElemId = new int[1] ;
			BC000311_A56DFElemVer = new int[1] ;
			BC000311_A130DFSubElemId = new int[1] ;
			BC000312_A32DFElemId = new int[1] ;
			BC000312_A56DFElemVer = new int[1] ;
			BC000312_A130DFSubElemId = new int[1] ;
			// BC000313 adds DFElemRstId and the string DFElemRstVal to the DFElemId and DFElemVer
			// pair.
			BC000313_A32DFElemId = new int[1] ;
			BC000313_A56DFElemVer = new int[1] ;
			BC000313_A87DFElemRstId = new int[1] ;
			BC000313_A89DFElemRstVal = new string[] {""} ;
			// DFFormInstId is allocated as long[1], while every other numeric id buffer here is
			// int[1]. A value written into this slot therefore has a 64-bit range.
			BC000314_A126DFFormInstId = new long[1] ;
			BC000314_A32DFElemId = new int[1] ;
			BC000314_A56DFElemVer = new int[1] ;
			// BC000315 pairs DFFormId and DFFormVer with DFElemId and DFElemVer.
			BC000315_A113DFFormId = new int[1] ;
			BC000315_A114DFFormVer = new int[1] ;
			BC000315_A32DFElemId = new int[1] ;
			BC000315_A56DFElemVer = new int[1] ;
			// BC000316 has the same 75-column layout as BC00035, including the three domain
			// columns, but in arrays of its own.
			BC000316_A32DFElemId = new int[1] ;
			BC000316_A56DFElemVer = new int[1] ;
			BC000316_A30DFElemGuid = new Guid[] {Guid.Empty} ;
			BC000316_A48DFElemName = new string[] {""} ;
			BC000316_A25DFElemDsc = new string[] {""} ;
			BC000316_n25DFElemDsc = new bool[] {false} ;
			BC000316_A18DFElemClsName = new string[] {""} ;
			BC000316_n18DFElemClsName = new bool[] {false} ;
			BC000316_A13DFDomDsp = new string[] {""} ;
			BC000316_n13DFDomDsp = new bool[] {false} ;
			BC000316_A37DFElemType = new string[] {""} ;
			BC000316_A27DFElemDsp = new string[] {""} ;
			BC000316_n27DFElemDsp = new bool[] {false} ;
			BC000316_A43DFElemLen = new int[1] ;
			BC000316_n43DFElemLen = new bool[] {false} ;
			BC000316_A57DFElemWth = new int[1] ;
			BC000316_n57DFElemWth = new bool[] {false} ;
			BC000316_A21DFElemCntDec = new int[1] ;
			BC000316_n21DFElemCntDec = new bool[] {false} ;
			BC000316_A22DFElemCntRows = new int[1] ;
			BC000316_n22DFElemCntRows = new bool[] {false} ;
			BC000316_A20DFElemCntCols = new int[1] ;
			BC000316_n20DFElemCntCols = new bool[] {false} ;
			BC000316_A24DFElemDftVal = new string[] {""} ;
			BC000316_n24DFElemDftVal = new bool[] {false} ;
			BC000316_A31DFElemHasPmpt = new bool[] {false} ;
			BC000316_n31DFElemHasPmpt = new bool[] {false} ;
			BC000316_A23DFElemDateSel = new bool[] {false} ;
			BC000316_n23DFElemDateSel = new bool[] {false} ;
			BC000316_A53DFElemShwNbr = new bool[] {false} ;
			BC000316_n53DFElemShwNbr = new bool[] {false} ;
			BC000316_A54DFElemShwNbrLbl = new string[] {""} ;
			BC000316_n54DFElemShwNbrLbl = new bool[] {false} ;
			BC000316_A44DFElemLoadPrgName = new string[] {""} ;
			BC000316_n44DFElemLoadPrgName = new bool[] {false} ;
			BC000316_A26DFElemDscPrgName = new string[] {""} ;
			BC000316_A47DFElemMinCntCharSugg = new int[1] ;
			BC000316_n47DFElemMinCntCharSugg = new bool[] {false} ;
			BC000316_A29DFElemForceSuggSel = new bool[] {false} ;
			BC000316_n29DFElemForceSuggSel = new bool[] {false} ;
			BC000316_A45DFElemMaxSuggRes = new int[1] ;
			BC000316_n45DFElemMaxSuggRes = new bool[] {false} ;
			BC000316_A39DFElemIsOrd = new bool[] {false} ;
			BC000316_n39DFElemIsOrd = new bool[] {false} ;
			BC000316_A55DFElemUseBtns = new bool[] {false} ;
			BC000316_n55DFElemUseBtns = new bool[] {false} ;
			BC000316_A15DFElemAllowIns = new bool[] {false} ;
			BC000316_n15DFElemAllowIns = new bool[] {false} ;
			BC000316_A16DFElemAllowUpd = new bool[] {false} ;
			BC000316_n16DFElemAllowUpd = new bool[] {false} ;
			BC000316_A14DFElemAllowDlt = new bool[] {false} ;
			BC000316_n14DFElemAllowDlt = new bool[] {false} ;
			BC000316_A52DFElemRegexVal = new string[] {""} ;
			BC000316_n52DFElemRegexVal = new bool[] {false} ;
			BC000316_A28DFElemFileType = new string[] {""} ;
			BC000316_n28DFElemFileType = new bool[] {false} ;
			BC000316_A34DFElemIsFlt = new string[] {""} ;
			BC000316_n34DFElemIsFlt = new bool[] {false} ;
			BC000316_A42DFElemLblWth = new string[] {""} ;
			BC000316_n42DFElemLblWth = new bool[] {false} ;
			BC000316_A19DFElemCmpWth = new string[] {""} ;
			BC000316_n19DFElemCmpWth = new bool[] {false} ;
			BC000316_A40DFElemIsVis = new bool[] {false} ;
			BC000316_A41DFElemIsVisPrt = new bool[] {false} ;
			BC000316_A49DFElemPrtAddRows = new bool[] {false} ;
			BC000316_A51DFElemPrtNumRowSkip = new int[1] ;
			BC000316_A50DFElemPrtName = new string[] {""} ;
			BC000316_A33DFElemIsColap = new bool[] {false} ;
			BC000316_A17DFElemBtnPos = new string[] {""} ;
			BC000316_n17DFElemBtnPos = new bool[] {false} ;
			BC000316_A46DFElemMetadata = new string[] {""} ;
			BC000316_n46DFElemMetadata = new bool[] {false} ;
			BC000316_A36DFDomType = new string[] {""} ;
			BC000316_A8DFDomId = new int[1] ;
			BC000316_n8DFDomId = new bool[] {false} ;
			// i27DFElemDsp is cleared here and then set to "default" further down. Only that later
			// value is in place when INITTRN runs.
			i27DFElemDsp = "";
			// BackMsgLst and LclMsgLst are two separate, newly built message lists, so messages
			// added to one never appear in the other.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			// The dfelem4bc_bc__gam provider gets an empty outer statement list, so no buffer
			// arrays are tied to it.
			pr_gam = new DataStoreProvider(context, new dfelem4bc_bc__gam(),
				new Object[][] {
				}
			);
			// The default provider receives a positional list of 15 buffer groups, and each
			// group's position is its index. Positions 0 to 4 hold BC00032 to BC00036, positions 5
			// to 7 are empty, and positions 8 to 14 hold BC000310 to BC000316. So each name suffix
			// minus two gives its position: BC000310 sits at 8. The empty groups keep the later
			// positions stable, and removing or reordering any group would shift every group after
			// it.
			this.pr_default = new DataStoreProvider(context, new dfelem4bc_bc__default(),
				new Object[][] {
					new Object[] {
					BC00032_A32DFElemId, BC00032_A56DFElemVer, BC00032_A30DFElemGuid, BC00032_A48DFElemName, BC00032_A25DFElemDsc, BC00032_n25DFElemDsc, BC00032_A18DFElemClsName, BC00032_n18DFElemClsName, BC00032_A37DFElemType, BC00032_A27DFElemDsp,
					BC00032_n27DFElemDsp, BC00032_A43DFElemLen, BC00032_n43DFElemLen, BC00032_A57DFElemWth, BC00032_n57DFElemWth, BC00032_A21DFElemCntDec, BC00032_n21DFElemCntDec, BC00032_A22DFElemCntRows, BC00032_n22DFElemCntRows, BC00032_A20DFElemCntCols,
					BC00032_n20DFElemCntCols, BC00032_A24DFElemDftVal, BC00032_n24DFElemDftVal, BC00032_A31DFElemHasPmpt, BC00032_n31DFElemHasPmpt, BC00032_A23DFElemDateSel, BC00032_n23DFElemDateSel, BC00032_A53DFElemShwNbr, BC00032_n53DFElemShwNbr, BC00032_A54DFElemShwNbrLbl,
					BC00032_n54DFElemShwNbrLbl, BC00032_A44DFElemLoadPrgName, BC00032_n44DFElemLoadPrgName, BC00032_A26DFElemDscPrgName, BC00032_A47DFElemMinCntCharSugg, BC00032_n47DFElemMinCntCharSugg, BC00032_A29DFElemForceSuggSel, BC00032_n29DFElemForceSuggSel, BC00032_A45DFElemMaxSuggRes, BC00032_n45DFElemMaxSuggRes,
					BC00032_A39DFElemIsOrd, BC00032_n39DFElemIsOrd, BC00032_A55DFElemUseBtns, BC00032_n55DFElemUseBtns, BC00032_A15DFElemAllowIns, BC00032_n15DFElemAllowIns, BC00032_A16DFElemAllowUpd, BC00032_n16DFElemAllowUpd, BC00032_A14DFElemAllowDlt, BC00032_n14DFElemAllowDlt,
					BC00032_A52DFElemRegexVal, BC00032_n52DFElemRegexVal, BC00032_A28DFElemFileType, BC00032_n28DFElemFileType, BC00032_A34DFElemIsFlt, BC00032_n34DFElemIsFlt, BC00032_A42DFElemLblWth, BC00032_n42DFElemLblWth, BC00032_A19DFElemCmpWth, BC00032_n19DFElemCmpWth,
					BC00032_A40DFElemIsVis, BC00032_A41DFElemIsVisPrt, BC00032_A49DFElemPrtAddRows, BC00032_A51DFElemPrtNumRowSkip, BC00032_A50DFElemPrtName, BC00032_A33DFElemIsColap, BC00032_A17DFElemBtnPos, BC00032_n17DFElemBtnPos, BC00032_A46DFElemMetadata, BC00032_n46DFElemMetadata,
					BC00032_A8DFDomId, BC00032_n8DFDomId
					}
					, new Object[] {
					BC00033_A32DFElemId, BC00033_A56DFElemVer, BC00033_A30DFElemGuid, BC00033_A48DFElemName, BC00033_A25DFElemDsc, BC00033_n25DFElemDsc, BC00033_A18DFElemClsName, BC00033_n18DFElemClsName, BC00033_A37DFElemType, BC00033_A27DFElemDsp,
					BC00033_n27DFElemDsp, BC00033_A43DFElemLen, BC00033_n43DFElemLen, BC00033_A57DFElemWth, BC00033_n57DFElemWth, BC00033_A21DFElemCntDec, BC00033_n21DFElemCntDec, BC00033_A22DFElemCntRows, BC00033_n22DFElemCntRows, BC00033_A20DFElemCntCols,
					BC00033_n20DFElemCntCols, BC00033_A24DFElemDftVal, BC00033_n24DFElemDftVal, BC00033_A31DFElemHasPmpt, BC00033_n31DFElemHasPmpt, BC00033_A23DFElemDateSel, BC00033_n23DFElemDateSel, BC00033_A53DFElemShwNbr, BC00033_n53DFElemShwNbr, BC00033_A54DFElemShwNbrLbl,
					BC00033_n54DFElemShwNbrLbl, BC00033_A44DFElemLoadPrgName, BC00033_n44DFElemLoadPrgName, BC00033_A26DFElemDscPrgName, BC00033_A47DFElemMinCntCharSugg, BC00033_n47DFElemMinCntCharSugg, BC00033_A29DFElemForceSuggSel, BC00033_n29DFElemForceSuggSel, BC00033_A45DFElemMaxSuggRes, BC00033_n45DFElemMaxSuggRes,
					BC00033_A39DFElemIsOrd, BC00033_n39DFElemIsOrd, BC00033_A55DFElemUseBtns, BC00033_n55DFElemUseBtns, BC00033_A15DFElemAllowIns, BC00033_n15DFElemAllowIns, BC00033_A16DFElemAllowUpd, BC00033_n16DFElemAllowUpd, BC00033_A14DFElemAllowDlt, BC00033_n14DFElemAllowDlt,
					BC00033_A52DFElemRegexVal, BC00033_n52DFElemRegexVal, BC00033_A28DFElemFileType, BC00033_n28DFElemFileType, BC00033_A34DFElemIsFlt, BC00033_n34DFElemIsFlt, BC00033_A42DFElemLblWth, BC00033_n42DFElemLblWth, BC00033_A19DFElemCmpWth, BC00033_n19DFElemCmpWth,
					BC00033_A40DFElemIsVis, BC00033_A41DFElemIsVisPrt, BC00033_A49DFElemPrtAddRows, BC00033_A51DFElemPrtNumRowSkip, BC00033_A50DFElemPrtName, BC00033_A33DFElemIsColap, BC00033_A17DFElemBtnPos, BC00033_n17DFElemBtnPos, BC00033_A46DFElemMetadata, BC00033_n46DFElemMetadata,
					BC00033_A8DFDomId, BC00033_n8DFDomId
					}
					, new Object[] {
					BC00034_A13DFDomDsp, BC00034_n13DFDomDsp, BC00034_A36DFDomType
					}
					, new Object[] {
					BC00035_A32DFElemId, BC00035_A56DFElemVer, BC00035_A30DFElemGuid, BC00035_A48DFElemName, BC00035_A25DFElemDsc, BC00035_n25DFElemDsc, BC00035_A18DFElemClsName, BC00035_n18DFElemClsName, BC00035_A13DFDomDsp, BC00035_n13DFDomDsp,
					BC00035_A37DFElemType, BC00035_A27DFElemDsp, BC00035_n27DFElemDsp, BC00035_A43DFElemLen, BC00035_n43DFElemLen, BC00035_A57DFElemWth, BC00035_n57DFElemWth, BC00035_A21DFElemCntDec, BC00035_n21DFElemCntDec, BC00035_A22DFElemCntRows,
					BC00035_n22DFElemCntRows, BC00035_A20DFElemCntCols, BC00035_n20DFElemCntCols, BC00035_A24DFElemDftVal, BC00035_n24DFElemDftVal, BC00035_A31DFElemHasPmpt, BC00035_n31DFElemHasPmpt, BC00035_A23DFElemDateSel, BC00035_n23DFElemDateSel, BC00035_A53DFElemShwNbr,
					BC00035_n53DFElemShwNbr, BC00035_A54DFElemShwNbrLbl, BC00035_n54DFElemShwNbrLbl, BC00035_A44DFElemLoadPrgName, BC00035_n44DFElemLoadPrgName, BC00035_A26DFElemDscPrgName, BC00035_A47DFElemMinCntCharSugg, BC00035_n47DFElemMinCntCharSugg, BC00035_A29DFElemForceSuggSel, BC00035_n29DFElemForceSuggSel,
					BC00035_A45DFElemMaxSuggRes, BC00035_n45DFElemMaxSuggRes, BC00035_A39DFElemIsOrd, BC00035_n39DFElemIsOrd, BC00035_A55DFElemUseBtns, BC00035_n55DFElemUseBtns, BC00035_A15DFElemAllowIns, BC00035_n15DFElemAllowIns, BC00035_A16DFElemAllowUpd, BC00035_n16DFElemAllowUpd,
					BC00035_A14DFElemAllowDlt, BC00035_n14DFElemAllowDlt, BC00035_A52DFElemRegexVal, BC00035_n52DFElemRegexVal, BC00035_A28DFElemFileType, BC00035_n28DFElemFileType, BC00035_A34DFElemIsFlt, BC00035_n34DFElemIsFlt, BC00035_A42DFElemLblWth, BC00035_n42DFElemLblWth,
					BC00035_A19DFElemCmpWth, BC00035_n19DFElemCmpWth, BC00035_A40DFElemIsVis, BC00035_A41DFElemIsVisPrt, BC00035_A49DFElemPrtAddRows, BC00035_A51DFElemPrtNumRowSkip, BC00035_A50DFElemPrtName, BC00035_A33DFElemIsColap, BC00035_A17DFElemBtnPos, BC00035_n17DFElemBtnPos,
					BC00035_A46DFElemMetadata, BC00035_n46DFElemMetadata, BC00035_A36DFDomType, BC00035_A8DFDomId, BC00035_n8DFDomId
					}
					, new Object[] {
					BC00036_A32DFElemId, BC00036_A56DFElemVer
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000310_A13DFDomDsp, BC000310_n13DFDomDsp, BC000310_A36DFDomType
					}
					, new Object[] {
					BC000311_A32DFElemId, BC000311_A56DFElemVer, BC000311_A130DFSubElemId
					}
					, new Object[] {
					BC000312_A32DFElemId, BC000312_A56DFElemVer, BC000312_A130DFSubElemId
					}
					, new Object[] {
					BC000313_A32DFElemId, BC000313_A56DFElemVer, BC000313_A87DFElemRstId, BC000313_A89DFElemRstVal
					}
					, new Object[] {
					BC000314_A126DFFormInstId, BC000314_A32DFElemId, BC000314_A56DFElemVer
					}
					, new Object[] {
					BC000315_A113DFFormId, BC000315_A114DFFormVer, BC000315_A32DFElemId, BC000315_A56DFElemVer
					}
					, new Object[] {
					BC000316_A32DFElemId, BC000316_A56DFElemVer, BC000316_A30DFElemGuid, BC000316_A48DFElemName, BC000316_A25DFElemDsc, BC000316_n25DFElemDsc, BC000316_A18DFElemClsName, BC000316_n18DFElemClsName, BC000316_A13DFDomDsp, BC000316_n13DFDomDsp,
					BC000316_A37DFElemType, BC000316_A27DFElemDsp, BC000316_n27DFElemDsp, BC000316_A43DFElemLen, BC000316_n43DFElemLen, BC000316_A57DFElemWth, BC000316_n57DFElemWth, BC000316_A21DFElemCntDec, BC000316_n21DFElemCntDec, BC000316_A22DFElemCntRows,
					BC000316_n22DFElemCntRows, BC000316_A20DFElemCntCols, BC000316_n20DFElemCntCols, BC000316_A24DFElemDftVal, BC000316_n24DFElemDftVal, BC000316_A31DFElemHasPmpt, BC000316_n31DFElemHasPmpt, BC000316_A23DFElemDateSel, BC000316_n23DFElemDateSel, BC000316_A53DFElemShwNbr,
					BC000316_n53DFElemShwNbr, BC000316_A54DFElemShwNbrLbl, BC000316_n54DFElemShwNbrLbl, BC000316_A44DFElemLoadPrgName, BC000316_n44DFElemLoadPrgName, BC000316_A26DFElemDscPrgName, BC000316_A47DFElemMinCntCharSugg, BC000316_n47DFElemMinCntCharSugg, BC000316_A29DFElemForceSuggSel, BC000316_n29DFElemForceSuggSel,
					BC000316_A45DFElemMaxSuggRes, BC000316_n45DFElemMaxSuggRes, BC000316_A39DFElemIsOrd, BC000316_n39DFElemIsOrd, BC000316_A55DFElemUseBtns, BC000316_n55DFElemUseBtns, BC000316_A15DFElemAllowIns, BC000316_n15DFElemAllowIns, BC000316_A16DFElemAllowUpd, BC000316_n16DFElemAllowUpd,
					BC000316_A14DFElemAllowDlt, BC000316_n14DFElemAllowDlt, BC000316_A52DFElemRegexVal, BC000316_n52DFElemRegexVal, BC000316_A28DFElemFileType, BC000316_n28DFElemFileType, BC000316_A34DFElemIsFlt, BC000316_n34DFElemIsFlt, BC000316_A42DFElemLblWth, BC000316_n42DFElemLblWth,
					BC000316_A19DFElemCmpWth, BC000316_n19DFElemCmpWth, BC000316_A40DFElemIsVis, BC000316_A41DFElemIsVisPrt, BC000316_A49DFElemPrtAddRows, BC000316_A51DFElemPrtNumRowSkip, BC000316_A50DFElemPrtName, BC000316_A33DFElemIsColap, BC000316_A17DFElemBtnPos, BC000316_n17DFElemBtnPos,
					BC000316_A46DFElemMetadata, BC000316_n46DFElemMetadata, BC000316_A36DFDomType, BC000316_A8DFDomId, BC000316_n8DFDomId
					}
				}
			);
			// PrtNumRowSkip starts at 1 rather than 0 in all three of its fields: Z, A and i.
			// These assignments come after the provider is built, so they set the fields' values
			// directly and are not affected by the zeroed BC buffer arrays.
			Z51DFElemPrtNumRowSkip = 1;
			A51DFElemPrtNumRowSkip = 1;
			i51DFElemPrtNumRowSkip = 1;
			// IsVisPrt starts as true in its Z, A and i fields. None of the other bool fields get
			// a non-false starting value in this method.
			Z41DFElemIsVisPrt = true;
			A41DFElemIsVisPrt = true;
			i41DFElemIsVisPrt = true;
			// Dsp becomes "default" in its Z, A and i fields, replacing the empty strings assigned
			// earlier. After each of these assignments, n27DFElemDsp is set to false.
			Z27DFElemDsp = "default";
			n27DFElemDsp = false;
			A27DFElemDsp = "default";
			n27DFElemDsp = false;
			i27DFElemDsp = "default";
			n27DFElemDsp = false;
			// INITTRN runs only after every buffer, both providers and the defaults are in place.
			// Any statement it causes to run therefore writes into arrays that already exist.
			INITTRN();
			// E11032 is called between INITTRN and standaloneNotModal. It sees whatever state
			// INITTRN leaves behind, along with the defaults set above.
			E11032 ();
			// standaloneNotModal is the final step, so it runs with every field already set by the
			// earlier parts of this method and by the two calls before it.
			standaloneNotModal( ) ;
		}

	}
}
