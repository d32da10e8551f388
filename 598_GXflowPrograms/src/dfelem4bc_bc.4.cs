/*
 * Loads, resets and exports the fields of one element record, keyed by an id and a version, inside
 * a partial transaction handler. ScanKeyLoad032 copies the current row of cursor 14 into the
 * A-prefixed fields and their n-prefixed null flags, and ScanKeyEnd032 closes that cursor.
 * AfterConfirm032 fills a zero id or version from dynformgetnextid when inserting.
 * InitializeNonKey032 and InitAll032 reset the fields to empty values and a few defaults.
 * VarsToRow2 and KeyVarsToRow2 push the fields into an SdtDFElem4BC object, and AddRow032 and
 * ReadRow032 move data between bcDFElem4BC and the fields.
 */
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public partial class dfelem4bc_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Reads the current row of cursor 14 of pr_default into the record fields; it reads the
		/// row but does not advance the cursor, and ScanKeyEnd032 closes the cursor afterwards.
		/// </summary>
		protected void ScanKeyLoad032( )
		{
			// The mode is saved and set to "DSP" while the row is copied, then restored at the
			// end, so the caller's mode (for example "INS") is unchanged after the call.
			sMode2 = Gx_mode;
			Gx_mode = "DSP";
			// The row is copied only when the cursor status is not 101; otherwise no field changes
			// and RcdFound2 keeps whatever value it had before the call.
			if ( ! ( pr_default.getStatus(14) == 101 ) )
			{
				// Marks the record as found for the caller, which reads RcdFound2 after this call.
				RcdFound2 = 1;
				// Each value comes from element 0 of its buffer array, which holds the single row
				// the cursor has just returned.
				A32DFElemId = BC000316_A32DFElemId[0];
				A56DFElemVer = BC000316_A56DFElemVer[0];
				A30DFElemGuid = (Guid)((Guid)(BC000316_A30DFElemGuid[0]));
				A48DFElemName = BC000316_A48DFElemName[0];
				A25DFElemDsc = BC000316_A25DFElemDsc[0];
				// Nullable columns copy their null flag next to the value, so a value and its flag
				// always come from the same row; GUID, name, type, DscPrgName, the print and
				// visibility fields and DomType have no flag read here.
				n25DFElemDsc = BC000316_n25DFElemDsc[0];
				A18DFElemClsName = BC000316_A18DFElemClsName[0];
				n18DFElemClsName = BC000316_n18DFElemClsName[0];
				// The domain display, type and id columns are read from the same cursor row as the
				// element columns.
				A13DFDomDsp = BC000316_A13DFDomDsp[0];
				n13DFDomDsp = BC000316_n13DFDomDsp[0];
				A37DFElemType = BC000316_A37DFElemType[0];
				A27DFElemDsp = BC000316_A27DFElemDsp[0];
				n27DFElemDsp = BC000316_n27DFElemDsp[0];
				A43DFElemLen = BC000316_A43DFElemLen[0];
				n43DFElemLen = BC000316_n43DFElemLen[0];
				A57DFElemWth = BC000316_A57DFElemWth[0];
				n57DFElemWth = BC000316_n57DFElemWth[0];
				A21DFElemCntDec = BC000316_A21DFElemCntDec[0];
				n21DFElemCntDec = BC000316_n21DFElemCntDec[0];
				A22DFElemCntRows = BC000316_A22DFElemCntRows[0];
				n22DFElemCntRows = BC000316_n22DFElemCntRows[0];
				A20DFElemCntCols = BC000316_A20DFElemCntCols[0];
				n20DFElemCntCols = BC000316_n20DFElemCntCols[0];
				A24DFElemDftVal = BC000316_A24DFElemDftVal[0];
				n24DFElemDftVal = BC000316_n24DFElemDftVal[0];
				A31DFElemHasPmpt = BC000316_A31DFElemHasPmpt[0];
				n31DFElemHasPmpt = BC000316_n31DFElemHasPmpt[0];
				A23DFElemDateSel = BC000316_A23DFElemDateSel[0];
				n23DFElemDateSel = BC000316_n23DFElemDateSel[0];
				A53DFElemShwNbr = BC000316_A53DFElemShwNbr[0];
				n53DFElemShwNbr = BC000316_n53DFElemShwNbr[0];
				A54DFElemShwNbrLbl = BC000316_A54DFElemShwNbrLbl[0];
				n54DFElemShwNbrLbl = BC000316_n54DFElemShwNbrLbl[0];
				A44DFElemLoadPrgName = BC000316_A44DFElemLoadPrgName[0];
				n44DFElemLoadPrgName = BC000316_n44DFElemLoadPrgName[0];
				A26DFElemDscPrgName = BC000316_A26DFElemDscPrgName[0];
				A47DFElemMinCntCharSugg = BC000316_A47DFElemMinCntCharSugg[0];
				n47DFElemMinCntCharSugg = BC000316_n47DFElemMinCntCharSugg[0];
				A29DFElemForceSuggSel = BC000316_A29DFElemForceSuggSel[0];
				n29DFElemForceSuggSel = BC000316_n29DFElemForceSuggSel[0];
				A45DFElemMaxSuggRes = BC000316_A45DFElemMaxSuggRes[0];
				n45DFElemMaxSuggRes = BC000316_n45DFElemMaxSuggRes[0];
				A39DFElemIsOrd = BC000316_A39DFElemIsOrd[0];
				n39DFElemIsOrd = BC000316_n39DFElemIsOrd[0];
				A55DFElemUseBtns = BC000316_A55DFElemUseBtns[0];
				n55DFElemUseBtns = BC000316_n55DFElemUseBtns[0];
				A15DFElemAllowIns = BC000316_A15DFElemAllowIns[0];
				n15DFElemAllowIns = BC000316_n15DFElemAllowIns[0];
				A16DFElemAllowUpd = BC000316_A16DFElemAllowUpd[0];
				n16DFElemAllowUpd = BC000316_n16DFElemAllowUpd[0];
				A14DFElemAllowDlt = BC000316_A14DFElemAllowDlt[0];
				n14DFElemAllowDlt = BC000316_n14DFElemAllowDlt[0];
				A52DFElemRegexVal = BC000316_A52DFElemRegexVal[0];
				n52DFElemRegexVal = BC000316_n52DFElemRegexVal[0];
				A28DFElemFileType = BC000316_A28DFElemFileType[0];
				n28DFElemFileType = BC000316_n28DFElemFileType[0];
				A34DFElemIsFlt = BC000316_A34DFElemIsFlt[0];
				n34DFElemIsFlt = BC000316_n34DFElemIsFlt[0];
				A42DFElemLblWth = BC000316_A42DFElemLblWth[0];
				n42DFElemLblWth = BC000316_n42DFElemLblWth[0];
				A19DFElemCmpWth = BC000316_A19DFElemCmpWth[0];
				n19DFElemCmpWth = BC000316_n19DFElemCmpWth[0];
				A40DFElemIsVis = BC000316_A40DFElemIsVis[0];
				A41DFElemIsVisPrt = BC000316_A41DFElemIsVisPrt[0];
				A49DFElemPrtAddRows = BC000316_A49DFElemPrtAddRows[0];
				A51DFElemPrtNumRowSkip = BC000316_A51DFElemPrtNumRowSkip[0];
				A50DFElemPrtName = BC000316_A50DFElemPrtName[0];
				A33DFElemIsColap = BC000316_A33DFElemIsColap[0];
				A17DFElemBtnPos = BC000316_A17DFElemBtnPos[0];
				n17DFElemBtnPos = BC000316_n17DFElemBtnPos[0];
				A46DFElemMetadata = BC000316_A46DFElemMetadata[0];
				n46DFElemMetadata = BC000316_n46DFElemMetadata[0];
				// A35DFElemIsGrid and A38DFElemIsGrp are not set by this loader, so they keep
				// their previous values.
				A36DFDomType = BC000316_A36DFDomType[0];
				A8DFDomId = BC000316_A8DFDomId[0];
				n8DFDomId = BC000316_n8DFDomId[0];
			}
			// Restores the mode saved at the start, whether or not a row was found.
			Gx_mode = sMode2;
		}

		/// <summary>
		/// Releases cursor 14, which ScanKeyLoad032 reads from, so it belongs after the last load
		/// of a scan.
		/// </summary>
		protected void ScanKeyEnd032( )
		{
			pr_default.close(14);
		}

		/// <summary>
		/// Assigns missing keys only in insert mode, and only for a key that is still 0, so a
		/// caller-supplied id or version is kept.
		/// </summary>
		protected void AfterConfirm032( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && (0==A32DFElemId) )
			{
				// The id is fetched first, with 0 as the second argument, because the version
				// request below passes the id. Example: insert with id 0 and version 0 gets a new
				// id N, then a version numbered for N; with id 7 and version 0 only the version is
				// fetched, for 7.
				GXt_int3 = A32DFElemId;
				// The element name is passed through context.GetMessage before being handed to
				// dynformgetnextid, and the result comes back through the out parameter GXt_int3.
				new dynformgetnextid(context ).execute(  context.GetMessage( "DFElement", ""), ( short)(0), out  GXt_int3) ;
				A32DFElemId = GXt_int3;
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && (0==A56DFElemVer) )
			{
				GXt_int3 = A56DFElemVer;
				// The id used here is the one just assigned above, so swapping these two blocks
				// would request a version for id 0.
				new dynformgetnextid(context ).execute(  context.GetMessage( "DFElement", ""), A32DFElemId, out  GXt_int3) ;
				A56DFElemVer = GXt_int3;
			}
		}

		protected void BeforeInsert032( )
		{
		}

		protected void BeforeUpdate032( )
		{
		}

		protected void BeforeDelete032( )
		{
		}

		protected void BeforeComplete032( )
		{
		}

		protected void BeforeValidate032( )
		{
		}

		protected void DisableAttributes032( )
		{
		}

		/// <summary>
		/// Copies the current field values, mode and null flags into bcDFElem4BC through
		/// VarsToRow2.
		/// </summary>
		protected void AddRow032( )
		{
			VarsToRow2( bcDFElem4BC) ;
		}

		/// <summary>
		/// Loads the fields back from bcDFElem4BC through RowToVars2, in the opposite direction
		/// from AddRow032.
		/// </summary>
		protected void ReadRow032( )
		{
			RowToVars2( bcDFElem4BC, 1) ;
		}

		/// <summary>
		/// Clears every non-key field: strings to "", numbers to 0, booleans to false, GUID to
		/// Guid.Empty and null flags to false. The key fields A32DFElemId and A56DFElemVer are left
		/// untouched.
		/// </summary>
		protected void InitializeNonKey032( )
		{
			A30DFElemGuid = Guid.Empty;
			A35DFElemIsGrid = false;
			A38DFElemIsGrp = false;
			A48DFElemName = "";
			A25DFElemDsc = "";
			n25DFElemDsc = false;
			A18DFElemClsName = "";
			n18DFElemClsName = false;
			A8DFDomId = 0;
			n8DFDomId = false;
			A13DFDomDsp = "";
			n13DFDomDsp = false;
			A37DFElemType = "";
			A43DFElemLen = 0;
			n43DFElemLen = false;
			A57DFElemWth = 0;
			n57DFElemWth = false;
			A21DFElemCntDec = 0;
			n21DFElemCntDec = false;
			A22DFElemCntRows = 0;
			n22DFElemCntRows = false;
			A20DFElemCntCols = 0;
			n20DFElemCntCols = false;
			A24DFElemDftVal = "";
			n24DFElemDftVal = false;
			A31DFElemHasPmpt = false;
			n31DFElemHasPmpt = false;
			A23DFElemDateSel = false;
			n23DFElemDateSel = false;
			A53DFElemShwNbr = false;
			n53DFElemShwNbr = false;
			A54DFElemShwNbrLbl = "";
			n54DFElemShwNbrLbl = false;
			A44DFElemLoadPrgName = "";
			n44DFElemLoadPrgName = false;
			A26DFElemDscPrgName = "";
			A47DFElemMinCntCharSugg = 0;
			n47DFElemMinCntCharSugg = false;
			A29DFElemForceSuggSel = false;
			n29DFElemForceSuggSel = false;
			A45DFElemMaxSuggRes = 0;
			n45DFElemMaxSuggRes = false;
			A39DFElemIsOrd = false;
			n39DFElemIsOrd = false;
			A55DFElemUseBtns = false;
			n55DFElemUseBtns = false;
			A15DFElemAllowIns = false;
			n15DFElemAllowIns = false;
			A16DFElemAllowUpd = false;
			n16DFElemAllowUpd = false;
			A14DFElemAllowDlt = false;
			n14DFElemAllowDlt = false;
			A52DFElemRegexVal = "";
			n52DFElemRegexVal = false;
			A28DFElemFileType = "";
			n28DFElemFileType = false;
			A34DFElemIsFlt = "";
			n34DFElemIsFlt = false;
			A42DFElemLblWth = "";
			n42DFElemLblWth = false;
			A19DFElemCmpWth = "";
			n19DFElemCmpWth = false;
			A40DFElemIsVis = false;
			A49DFElemPrtAddRows = false;
			A50DFElemPrtName = "";
			A33DFElemIsColap = false;
			A17DFElemBtnPos = "";
			n17DFElemBtnPos = false;
			A46DFElemMetadata = "";
			n46DFElemMetadata = false;
			A36DFDomType = "";
			// Three fields get non-empty defaults instead of blanks: display "default",
			// visible-in-print true and print row skip 1. These match the fields
			// StandaloneModalInsert sets.
			A27DFElemDsp = "default";
			n27DFElemDsp = false;
			A41DFElemIsVisPrt = true;
			A51DFElemPrtNumRowSkip = 1;
			// The Z-prefixed copies are reset to plain empty values, not the defaults above. For
			// example, A41DFElemIsVisPrt becomes true while Z41DFElemIsVisPrt becomes false, and
			// A51DFElemPrtNumRowSkip becomes 1 while Z51DFElemPrtNumRowSkip becomes 0.
			Z30DFElemGuid = Guid.Empty;
			Z48DFElemName = "";
			Z25DFElemDsc = "";
			Z18DFElemClsName = "";
			Z37DFElemType = "";
			Z27DFElemDsp = "";
			Z43DFElemLen = 0;
			Z57DFElemWth = 0;
			Z21DFElemCntDec = 0;
			Z22DFElemCntRows = 0;
			Z20DFElemCntCols = 0;
			Z24DFElemDftVal = "";
			Z31DFElemHasPmpt = false;
			Z23DFElemDateSel = false;
			Z53DFElemShwNbr = false;
			Z54DFElemShwNbrLbl = "";
			Z44DFElemLoadPrgName = "";
			Z26DFElemDscPrgName = "";
			Z47DFElemMinCntCharSugg = 0;
			Z29DFElemForceSuggSel = false;
			Z45DFElemMaxSuggRes = 0;
			Z39DFElemIsOrd = false;
			Z55DFElemUseBtns = false;
			Z15DFElemAllowIns = false;
			Z16DFElemAllowUpd = false;
			Z14DFElemAllowDlt = false;
			Z52DFElemRegexVal = "";
			Z28DFElemFileType = "";
			Z34DFElemIsFlt = "";
			Z42DFElemLblWth = "";
			Z19DFElemCmpWth = "";
			Z40DFElemIsVis = false;
			Z41DFElemIsVisPrt = false;
			Z49DFElemPrtAddRows = false;
			Z51DFElemPrtNumRowSkip = 0;
			Z50DFElemPrtName = "";
			Z33DFElemIsColap = false;
			Z17DFElemBtnPos = "";
			Z46DFElemMetadata = "";
			Z8DFDomId = 0;
		}

		/// <summary>
		/// Zeroes the id and version first, then clears the rest, leaving a blank record with both
		/// keys at 0. AfterConfirm032 treats such zero keys as missing when inserting.
		/// </summary>
		protected void InitAll032( )
		{
			A32DFElemId = 0;
			A56DFElemVer = 0;
			InitializeNonKey032( ) ;
		}

		/// <summary>
		/// Sets the three defaulted fields from their i-prefixed counterparts for an insert. The
		/// display field's null flag is cleared so that value counts as present.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A51DFElemPrtNumRowSkip = i51DFElemPrtNumRowSkip;
			A41DFElemIsVisPrt = i41DFElemIsVisPrt;
			A27DFElemDsp = i27DFElemDsp;
			n27DFElemDsp = false;
		}

		/// <summary>
		/// Writes the whole record into obj2: the mode, the current values, the key, the Z-prefixed
		/// copies as the _Z properties and the null flags as the _N properties.
		/// </summary>
		public void VarsToRow2( SdtDFElem4BC obj2 )
		{
			// Gx_mode is written here and again as the last step; both writes use the same value.
			obj2.gxTpr_Mode = Gx_mode;
			obj2.gxTpr_Dfelemguid = A30DFElemGuid;
			obj2.gxTpr_Dfelemisgrid = A35DFElemIsGrid;
			obj2.gxTpr_Dfelemisgrp = A38DFElemIsGrp;
			obj2.gxTpr_Dfelemname = A48DFElemName;
			obj2.gxTpr_Dfelemdsc = A25DFElemDsc;
			obj2.gxTpr_Dfelemclsname = A18DFElemClsName;
			obj2.gxTpr_Dfdomid = A8DFDomId;
			obj2.gxTpr_Dfdomdsp = A13DFDomDsp;
			obj2.gxTpr_Dfelemtype = A37DFElemType;
			obj2.gxTpr_Dfelemlen = A43DFElemLen;
			obj2.gxTpr_Dfelemwth = A57DFElemWth;
			obj2.gxTpr_Dfelemcntdec = A21DFElemCntDec;
			obj2.gxTpr_Dfelemcntrows = A22DFElemCntRows;
			obj2.gxTpr_Dfelemcntcols = A20DFElemCntCols;
			obj2.gxTpr_Dfelemdftval = A24DFElemDftVal;
			obj2.gxTpr_Dfelemhaspmpt = A31DFElemHasPmpt;
			obj2.gxTpr_Dfelemdatesel = A23DFElemDateSel;
			obj2.gxTpr_Dfelemshwnbr = A53DFElemShwNbr;
			obj2.gxTpr_Dfelemshwnbrlbl = A54DFElemShwNbrLbl;
			obj2.gxTpr_Dfelemloadprgname = A44DFElemLoadPrgName;
			obj2.gxTpr_Dfelemdscprgname = A26DFElemDscPrgName;
			obj2.gxTpr_Dfelemmincntcharsugg = A47DFElemMinCntCharSugg;
			obj2.gxTpr_Dfelemforcesuggsel = A29DFElemForceSuggSel;
			obj2.gxTpr_Dfelemmaxsuggres = A45DFElemMaxSuggRes;
			obj2.gxTpr_Dfelemisord = A39DFElemIsOrd;
			obj2.gxTpr_Dfelemusebtns = A55DFElemUseBtns;
			obj2.gxTpr_Dfelemallowins = A15DFElemAllowIns;
			obj2.gxTpr_Dfelemallowupd = A16DFElemAllowUpd;
			obj2.gxTpr_Dfelemallowdlt = A14DFElemAllowDlt;
			obj2.gxTpr_Dfelemregexval = A52DFElemRegexVal;
			obj2.gxTpr_Dfelemfiletype = A28DFElemFileType;
			obj2.gxTpr_Dfelemisflt = A34DFElemIsFlt;
			obj2.gxTpr_Dfelemlblwth = A42DFElemLblWth;
			obj2.gxTpr_Dfelemcmpwth = A19DFElemCmpWth;
			obj2.gxTpr_Dfelemisvis = A40DFElemIsVis;
			obj2.gxTpr_Dfelemprtaddrows = A49DFElemPrtAddRows;
			obj2.gxTpr_Dfelemprtname = A50DFElemPrtName;
			obj2.gxTpr_Dfelemiscolap = A33DFElemIsColap;
			obj2.gxTpr_Dfelembtnpos = A17DFElemBtnPos;
			obj2.gxTpr_Dfelemmetadata = A46DFElemMetadata;
			obj2.gxTpr_Dfelemdsp = A27DFElemDsp;
			obj2.gxTpr_Dfelemisvisprt = A41DFElemIsVisPrt;
			obj2.gxTpr_Dfelemprtnumrowskip = A51DFElemPrtNumRowSkip;
			// The key pair goes after the non-key values, and the Z-prefixed key copies follow at
			// once in the _Z block.
			obj2.gxTpr_Dfelemid = A32DFElemId;
			obj2.gxTpr_Dfelemver = A56DFElemVer;
			obj2.gxTpr_Dfelemid_Z = Z32DFElemId;
			obj2.gxTpr_Dfelemver_Z = Z56DFElemVer;
			obj2.gxTpr_Dfelemguid_Z = Z30DFElemGuid;
			obj2.gxTpr_Dfelemname_Z = Z48DFElemName;
			obj2.gxTpr_Dfelemdsc_Z = Z25DFElemDsc;
			obj2.gxTpr_Dfelemclsname_Z = Z18DFElemClsName;
			obj2.gxTpr_Dfdomid_Z = Z8DFDomId;
			obj2.gxTpr_Dfdomdsp_Z = Z13DFDomDsp;
			obj2.gxTpr_Dfelemtype_Z = Z37DFElemType;
			obj2.gxTpr_Dfelemdsp_Z = Z27DFElemDsp;
			obj2.gxTpr_Dfelemlen_Z = Z43DFElemLen;
			obj2.gxTpr_Dfelemwth_Z = Z57DFElemWth;
			obj2.gxTpr_Dfelemcntdec_Z = Z21DFElemCntDec;
			obj2.gxTpr_Dfelemcntrows_Z = Z22DFElemCntRows;
			obj2.gxTpr_Dfelemcntcols_Z = Z20DFElemCntCols;
			obj2.gxTpr_Dfelemdftval_Z = Z24DFElemDftVal;
			obj2.gxTpr_Dfelemhaspmpt_Z = Z31DFElemHasPmpt;
			obj2.gxTpr_Dfelemdatesel_Z = Z23DFElemDateSel;
			obj2.gxTpr_Dfelemshwnbr_Z = Z53DFElemShwNbr;
			obj2.gxTpr_Dfelemshwnbrlbl_Z = Z54DFElemShwNbrLbl;
			obj2.gxTpr_Dfelemloadprgname_Z = Z44DFElemLoadPrgName;
			obj2.gxTpr_Dfelemdscprgname_Z = Z26DFElemDscPrgName;
			obj2.gxTpr_Dfelemmincntcharsugg_Z = Z47DFElemMinCntCharSugg;
			obj2.gxTpr_Dfelemforcesuggsel_Z = Z29DFElemForceSuggSel;
			obj2.gxTpr_Dfelemmaxsuggres_Z = Z45DFElemMaxSuggRes;
			obj2.gxTpr_Dfelemisord_Z = Z39DFElemIsOrd;
			obj2.gxTpr_Dfelemusebtns_Z = Z55DFElemUseBtns;
			obj2.gxTpr_Dfelemallowins_Z = Z15DFElemAllowIns;
			obj2.gxTpr_Dfelemallowupd_Z = Z16DFElemAllowUpd;
			obj2.gxTpr_Dfelemallowdlt_Z = Z14DFElemAllowDlt;
			obj2.gxTpr_Dfelemregexval_Z = Z52DFElemRegexVal;
			obj2.gxTpr_Dfelemfiletype_Z = Z28DFElemFileType;
			obj2.gxTpr_Dfelemisflt_Z = Z34DFElemIsFlt;
			obj2.gxTpr_Dfelemlblwth_Z = Z42DFElemLblWth;
			obj2.gxTpr_Dfelemcmpwth_Z = Z19DFElemCmpWth;
			obj2.gxTpr_Dfelemisvis_Z = Z40DFElemIsVis;
			obj2.gxTpr_Dfelemisvisprt_Z = Z41DFElemIsVisPrt;
			obj2.gxTpr_Dfelemprtaddrows_Z = Z49DFElemPrtAddRows;
			obj2.gxTpr_Dfelemprtnumrowskip_Z = Z51DFElemPrtNumRowSkip;
			obj2.gxTpr_Dfelemprtname_Z = Z50DFElemPrtName;
			obj2.gxTpr_Dfelemiscolap_Z = Z33DFElemIsColap;
			obj2.gxTpr_Dfelembtnpos_Z = Z17DFElemBtnPos;
			obj2.gxTpr_Dfelemmetadata_Z = Z46DFElemMetadata;
			obj2.gxTpr_Dfelemisgrp_Z = Z38DFElemIsGrp;
			obj2.gxTpr_Dfelemisgrid_Z = Z35DFElemIsGrid;
			// Null flags travel as shorts: Convert.ToInt16 turns true into 1 and false into 0. For
			// example, an unset description with n25DFElemDsc true is sent as Dfelemdsc_N = 1.
			obj2.gxTpr_Dfelemdsc_N = (short)(Convert.ToInt16(n25DFElemDsc));
			obj2.gxTpr_Dfelemclsname_N = (short)(Convert.ToInt16(n18DFElemClsName));
			obj2.gxTpr_Dfdomid_N = (short)(Convert.ToInt16(n8DFDomId));
			obj2.gxTpr_Dfdomdsp_N = (short)(Convert.ToInt16(n13DFDomDsp));
			obj2.gxTpr_Dfelemdsp_N = (short)(Convert.ToInt16(n27DFElemDsp));
			obj2.gxTpr_Dfelemlen_N = (short)(Convert.ToInt16(n43DFElemLen));
			obj2.gxTpr_Dfelemwth_N = (short)(Convert.ToInt16(n57DFElemWth));
			obj2.gxTpr_Dfelemcntdec_N = (short)(Convert.ToInt16(n21DFElemCntDec));
			obj2.gxTpr_Dfelemcntrows_N = (short)(Convert.ToInt16(n22DFElemCntRows));
			obj2.gxTpr_Dfelemcntcols_N = (short)(Convert.ToInt16(n20DFElemCntCols));
			obj2.gxTpr_Dfelemdftval_N = (short)(Convert.ToInt16(n24DFElemDftVal));
			obj2.gxTpr_Dfelemhaspmpt_N = (short)(Convert.ToInt16(n31DFElemHasPmpt));
			obj2.gxTpr_Dfelemdatesel_N = (short)(Convert.ToInt16(n23DFElemDateSel));
			obj2.gxTpr_Dfelemshwnbr_N = (short)(Convert.ToInt16(n53DFElemShwNbr));
			obj2.gxTpr_Dfelemshwnbrlbl_N = (short)(Convert.ToInt16(n54DFElemShwNbrLbl));
			obj2.gxTpr_Dfelemloadprgname_N = (short)(Convert.ToInt16(n44DFElemLoadPrgName));
			obj2.gxTpr_Dfelemmincntcharsugg_N = (short)(Convert.ToInt16(n47DFElemMinCntCharSugg));
			obj2.gxTpr_Dfelemforcesuggsel_N = (short)(Convert.ToInt16(n29DFElemForceSuggSel));
			obj2.gxTpr_Dfelemmaxsuggres_N = (short)(Convert.ToInt16(n45DFElemMaxSuggRes));
			obj2.gxTpr_Dfelemisord_N = (short)(Convert.ToInt16(n39DFElemIsOrd));
			obj2.gxTpr_Dfelemusebtns_N = (short)(Convert.ToInt16(n55DFElemUseBtns));
			obj2.gxTpr_Dfelemallowins_N = (short)(Convert.ToInt16(n15DFElemAllowIns));
			obj2.gxTpr_Dfelemallowupd_N = (short)(Convert.ToInt16(n16DFElemAllowUpd));
			obj2.gxTpr_Dfelemallowdlt_N = (short)(Convert.ToInt16(n14DFElemAllowDlt));
			obj2.gxTpr_Dfelemregexval_N = (short)(Convert.ToInt16(n52DFElemRegexVal));
			obj2.gxTpr_Dfelemfiletype_N = (short)(Convert.ToInt16(n28DFElemFileType));
			obj2.gxTpr_Dfelemisflt_N = (short)(Convert.ToInt16(n34DFElemIsFlt));
			obj2.gxTpr_Dfelemlblwth_N = (short)(Convert.ToInt16(n42DFElemLblWth));
			obj2.gxTpr_Dfelemcmpwth_N = (short)(Convert.ToInt16(n19DFElemCmpWth));
			obj2.gxTpr_Dfelembtnpos_N = (short)(Convert.ToInt16(n17DFElemBtnPos));
			obj2.gxTpr_Dfelemmetadata_N = (short)(Convert.ToInt16(n46DFElemMetadata));
			obj2.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Copies only the id and version into obj2 and leaves its other properties and mode as
		/// they were.
		/// </summary>
		public void KeyVarsToRow2( SdtDFElem4BC obj2 )
		{
			obj2.gxTpr_Dfelemid = A32DFElemId;
			obj2.gxTpr_Dfelemver = A56DFElemVer;
		}
	}

}
