/*
 * Moves DFElem rows between cursor 14, the class's attribute fields and an SdtDFElem object, and
 * applies the insert-time rules that assign keys. A keyed scan runs as ScanKeyStart022, then
 * ScanKeyNext022 for each further row while RcdFound2 stays 1, then ScanKeyEnd022 to close the
 * cursor. Each of these steps copies the current row's buffers into the A-prefixed fields and
 * their n-prefixed null flags. InitAll022 and InitializeNonKey022 reset those fields and most
 * Z-prefixed ones to fixed defaults, and AfterConfirm022 fills the id, version and GUID only when
 * Gx_mode is "INS". VarsToRow2 and RowToVars2, reached through AddRow022 and ReadRow022, carry
 * this shared field state to and from bcDFElem.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.XML;
using System.Xml.Serialization;

namespace GXflow.Programs {
	/// <summary>
	/// Business component for the DFElem table.
	/// </summary>
	public partial class dfelem_bc : GXHttpHandler, IGxSilentTrn
	{
		#region Standard Methods

		/// <summary>
		/// Opens cursor 14 with the current A32DFElemId and A56DFElemVer as parameters, so both
		/// must hold the wanted key before the call, and then loads the first returned row. Unlike
		/// ScanKeyLoad022, it leaves Gx_mode untouched while copying.
		/// </summary>
		public void ScanKeyStart022( )
		{
			/* Using cursor BC000216 */
			pr_default.execute(14, new Object[]{A32DFElemId, A56DFElemVer});
			// RcdFound2 is cleared first so that it reads 0 when the cursor returns nothing;
			// callers test it to learn whether the A fields were refreshed.
			RcdFound2 = 0;
			// Any status other than 101 is treated as a row being present. Only element 0 of each
			// BC000216 buffer is read, so one row is copied per call.
			if ( (pr_default.getStatus(14) != 101) )
			{
				// A35DFElemIsGrid and A38DFElemIsGrp are not among the copied columns, so they
				// keep whatever value they had before the scan.
				RcdFound2 = 1;
				A32DFElemId = BC000216_A32DFElemId[0];
				A56DFElemVer = BC000216_A56DFElemVer[0];
				A30DFElemGuid = BC000216_A30DFElemGuid[0];
				A27DFElemDsp = BC000216_A27DFElemDsp[0];
				// Each nullable column comes with an n-prefixed flag copied alongside it; columns
				// such as A48DFElemName and A26DFElemDscPrgName have no flag and are copied alone.
				n27DFElemDsp = BC000216_n27DFElemDsp[0];
				A37DFElemType = BC000216_A37DFElemType[0];
				A14DFElemAllowDlt = BC000216_A14DFElemAllowDlt[0];
				n14DFElemAllowDlt = BC000216_n14DFElemAllowDlt[0];
				A15DFElemAllowIns = BC000216_A15DFElemAllowIns[0];
				n15DFElemAllowIns = BC000216_n15DFElemAllowIns[0];
				A16DFElemAllowUpd = BC000216_A16DFElemAllowUpd[0];
				n16DFElemAllowUpd = BC000216_n16DFElemAllowUpd[0];
				A19DFElemCmpWth = BC000216_A19DFElemCmpWth[0];
				n19DFElemCmpWth = BC000216_n19DFElemCmpWth[0];
				A42DFElemLblWth = BC000216_A42DFElemLblWth[0];
				n42DFElemLblWth = BC000216_n42DFElemLblWth[0];
				A20DFElemCntCols = BC000216_A20DFElemCntCols[0];
				n20DFElemCntCols = BC000216_n20DFElemCntCols[0];
				A21DFElemCntDec = BC000216_A21DFElemCntDec[0];
				n21DFElemCntDec = BC000216_n21DFElemCntDec[0];
				A22DFElemCntRows = BC000216_A22DFElemCntRows[0];
				n22DFElemCntRows = BC000216_n22DFElemCntRows[0];
				A24DFElemDftVal = BC000216_A24DFElemDftVal[0];
				n24DFElemDftVal = BC000216_n24DFElemDftVal[0];
				A25DFElemDsc = BC000216_A25DFElemDsc[0];
				n25DFElemDsc = BC000216_n25DFElemDsc[0];
				A29DFElemForceSuggSel = BC000216_A29DFElemForceSuggSel[0];
				n29DFElemForceSuggSel = BC000216_n29DFElemForceSuggSel[0];
				A34DFElemIsFlt = BC000216_A34DFElemIsFlt[0];
				n34DFElemIsFlt = BC000216_n34DFElemIsFlt[0];
				A39DFElemIsOrd = BC000216_A39DFElemIsOrd[0];
				n39DFElemIsOrd = BC000216_n39DFElemIsOrd[0];
				A43DFElemLen = BC000216_A43DFElemLen[0];
				n43DFElemLen = BC000216_n43DFElemLen[0];
				A57DFElemWth = BC000216_A57DFElemWth[0];
				n57DFElemWth = BC000216_n57DFElemWth[0];
				A45DFElemMaxSuggRes = BC000216_A45DFElemMaxSuggRes[0];
				n45DFElemMaxSuggRes = BC000216_n45DFElemMaxSuggRes[0];
				A47DFElemMinCntCharSugg = BC000216_A47DFElemMinCntCharSugg[0];
				n47DFElemMinCntCharSugg = BC000216_n47DFElemMinCntCharSugg[0];
				A52DFElemRegexVal = BC000216_A52DFElemRegexVal[0];
				n52DFElemRegexVal = BC000216_n52DFElemRegexVal[0];
				A28DFElemFileType = BC000216_A28DFElemFileType[0];
				n28DFElemFileType = BC000216_n28DFElemFileType[0];
				A55DFElemUseBtns = BC000216_A55DFElemUseBtns[0];
				n55DFElemUseBtns = BC000216_n55DFElemUseBtns[0];
				A48DFElemName = BC000216_A48DFElemName[0];
				A18DFElemClsName = BC000216_A18DFElemClsName[0];
				n18DFElemClsName = BC000216_n18DFElemClsName[0];
				A13DFDomDsp = BC000216_A13DFDomDsp[0];
				n13DFDomDsp = BC000216_n13DFDomDsp[0];
				A31DFElemHasPmpt = BC000216_A31DFElemHasPmpt[0];
				n31DFElemHasPmpt = BC000216_n31DFElemHasPmpt[0];
				A23DFElemDateSel = BC000216_A23DFElemDateSel[0];
				n23DFElemDateSel = BC000216_n23DFElemDateSel[0];
				A53DFElemShwNbr = BC000216_A53DFElemShwNbr[0];
				n53DFElemShwNbr = BC000216_n53DFElemShwNbr[0];
				A54DFElemShwNbrLbl = BC000216_A54DFElemShwNbrLbl[0];
				n54DFElemShwNbrLbl = BC000216_n54DFElemShwNbrLbl[0];
				A17DFElemBtnPos = BC000216_A17DFElemBtnPos[0];
				n17DFElemBtnPos = BC000216_n17DFElemBtnPos[0];
				A44DFElemLoadPrgName = BC000216_A44DFElemLoadPrgName[0];
				n44DFElemLoadPrgName = BC000216_n44DFElemLoadPrgName[0];
				A26DFElemDscPrgName = BC000216_A26DFElemDscPrgName[0];
				A40DFElemIsVis = BC000216_A40DFElemIsVis[0];
				A41DFElemIsVisPrt = BC000216_A41DFElemIsVisPrt[0];
				A50DFElemPrtName = BC000216_A50DFElemPrtName[0];
				A49DFElemPrtAddRows = BC000216_A49DFElemPrtAddRows[0];
				A51DFElemPrtNumRowSkip = BC000216_A51DFElemPrtNumRowSkip[0];
				A33DFElemIsColap = BC000216_A33DFElemIsColap[0];
				A46DFElemMetadata = BC000216_A46DFElemMetadata[0];
				n46DFElemMetadata = BC000216_n46DFElemMetadata[0];
				A36DFDomType = BC000216_A36DFDomType[0];
				A8DFDomId = BC000216_A8DFDomId[0];
				n8DFDomId = BC000216_n8DFDomId[0];
			}
		}

		/// <summary>
		/// Advances cursor 14 and reloads the fields. RcdFound2 is reset before the load, so it
		/// ends at 0 once the cursor stops yielding rows; that is the signal to stop calling this
		/// method and call ScanKeyEnd022.
		/// </summary>
		protected void ScanKeyNext022( )
		{
			pr_default.readNext(14);
			RcdFound2 = 0;
			ScanKeyLoad022( ) ;
		}

		/// <summary>
		/// Copies the cursor's current row into the A and n fields, column for column as
		/// ScanKeyStart022 does, but with Gx_mode switched to DSP for the duration.
		/// </summary>
		protected void ScanKeyLoad022( )
		{
			// The caller's mode is saved in sMode2 and restored at the end, so on return Gx_mode
			// holds the value it had on entry, whether or not a row was found.
			sMode2 = Gx_mode;
			Gx_mode = "DSP";
			// When the status is 101, the fields are left unchanged and RcdFound2 keeps its prior
			// value; ScanKeyNext022 sets it to 0 just before calling here.
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound2 = 1;
				A32DFElemId = BC000216_A32DFElemId[0];
				A56DFElemVer = BC000216_A56DFElemVer[0];
				A30DFElemGuid = BC000216_A30DFElemGuid[0];
				A27DFElemDsp = BC000216_A27DFElemDsp[0];
				n27DFElemDsp = BC000216_n27DFElemDsp[0];
				A37DFElemType = BC000216_A37DFElemType[0];
				A14DFElemAllowDlt = BC000216_A14DFElemAllowDlt[0];
				n14DFElemAllowDlt = BC000216_n14DFElemAllowDlt[0];
				A15DFElemAllowIns = BC000216_A15DFElemAllowIns[0];
				n15DFElemAllowIns = BC000216_n15DFElemAllowIns[0];
				A16DFElemAllowUpd = BC000216_A16DFElemAllowUpd[0];
				n16DFElemAllowUpd = BC000216_n16DFElemAllowUpd[0];
				A19DFElemCmpWth = BC000216_A19DFElemCmpWth[0];
				n19DFElemCmpWth = BC000216_n19DFElemCmpWth[0];
				A42DFElemLblWth = BC000216_A42DFElemLblWth[0];
				n42DFElemLblWth = BC000216_n42DFElemLblWth[0];
				A20DFElemCntCols = BC000216_A20DFElemCntCols[0];
				n20DFElemCntCols = BC000216_n20DFElemCntCols[0];
				A21DFElemCntDec = BC000216_A21DFElemCntDec[0];
				n21DFElemCntDec = BC000216_n21DFElemCntDec[0];
				A22DFElemCntRows = BC000216_A22DFElemCntRows[0];
				n22DFElemCntRows = BC000216_n22DFElemCntRows[0];
				A24DFElemDftVal = BC000216_A24DFElemDftVal[0];
				n24DFElemDftVal = BC000216_n24DFElemDftVal[0];
				A25DFElemDsc = BC000216_A25DFElemDsc[0];
				n25DFElemDsc = BC000216_n25DFElemDsc[0];
				A29DFElemForceSuggSel = BC000216_A29DFElemForceSuggSel[0];
				n29DFElemForceSuggSel = BC000216_n29DFElemForceSuggSel[0];
				A34DFElemIsFlt = BC000216_A34DFElemIsFlt[0];
				n34DFElemIsFlt = BC000216_n34DFElemIsFlt[0];
				A39DFElemIsOrd = BC000216_A39DFElemIsOrd[0];
				n39DFElemIsOrd = BC000216_n39DFElemIsOrd[0];
				A43DFElemLen = BC000216_A43DFElemLen[0];
				n43DFElemLen = BC000216_n43DFElemLen[0];
				A57DFElemWth = BC000216_A57DFElemWth[0];
				n57DFElemWth = BC000216_n57DFElemWth[0];
				A45DFElemMaxSuggRes = BC000216_A45DFElemMaxSuggRes[0];
				n45DFElemMaxSuggRes = BC000216_n45DFElemMaxSuggRes[0];
				A47DFElemMinCntCharSugg = BC000216_A47DFElemMinCntCharSugg[0];
				n47DFElemMinCntCharSugg = BC000216_n47DFElemMinCntCharSugg[0];
				A52DFElemRegexVal = BC000216_A52DFElemRegexVal[0];
				n52DFElemRegexVal = BC000216_n52DFElemRegexVal[0];
				A28DFElemFileType = BC000216_A28DFElemFileType[0];
				n28DFElemFileType = BC000216_n28DFElemFileType[0];
				A55DFElemUseBtns = BC000216_A55DFElemUseBtns[0];
				n55DFElemUseBtns = BC000216_n55DFElemUseBtns[0];
				A48DFElemName = BC000216_A48DFElemName[0];
				A18DFElemClsName = BC000216_A18DFElemClsName[0];
				n18DFElemClsName = BC000216_n18DFElemClsName[0];
				A13DFDomDsp = BC000216_A13DFDomDsp[0];
				n13DFDomDsp = BC000216_n13DFDomDsp[0];
				A31DFElemHasPmpt = BC000216_A31DFElemHasPmpt[0];
				n31DFElemHasPmpt = BC000216_n31DFElemHasPmpt[0];
				A23DFElemDateSel = BC000216_A23DFElemDateSel[0];
				n23DFElemDateSel = BC000216_n23DFElemDateSel[0];
				A53DFElemShwNbr = BC000216_A53DFElemShwNbr[0];
				n53DFElemShwNbr = BC000216_n53DFElemShwNbr[0];
				A54DFElemShwNbrLbl = BC000216_A54DFElemShwNbrLbl[0];
				n54DFElemShwNbrLbl = BC000216_n54DFElemShwNbrLbl[0];
				A17DFElemBtnPos = BC000216_A17DFElemBtnPos[0];
				n17DFElemBtnPos = BC000216_n17DFElemBtnPos[0];
				A44DFElemLoadPrgName = BC000216_A44DFElemLoadPrgName[0];
				n44DFElemLoadPrgName = BC000216_n44DFElemLoadPrgName[0];
				A26DFElemDscPrgName = BC000216_A26DFElemDscPrgName[0];
				A40DFElemIsVis = BC000216_A40DFElemIsVis[0];
				A41DFElemIsVisPrt = BC000216_A41DFElemIsVisPrt[0];
				A50DFElemPrtName = BC000216_A50DFElemPrtName[0];
				A49DFElemPrtAddRows = BC000216_A49DFElemPrtAddRows[0];
				A51DFElemPrtNumRowSkip = BC000216_A51DFElemPrtNumRowSkip[0];
				A33DFElemIsColap = BC000216_A33DFElemIsColap[0];
				A46DFElemMetadata = BC000216_A46DFElemMetadata[0];
				n46DFElemMetadata = BC000216_n46DFElemMetadata[0];
				A36DFDomType = BC000216_A36DFDomType[0];
				A8DFDomId = BC000216_A8DFDomId[0];
				n8DFDomId = BC000216_n8DFDomId[0];
			}
			Gx_mode = sMode2;
		}

		/// <summary>
		/// Ends the scan begun by ScanKeyStart022 by closing cursor 14; a new scan has to start
		/// again with ScanKeyStart022.
		/// </summary>
		protected void ScanKeyEnd022( )
		{
			pr_default.close(14);
		}

		/// <summary>
		/// In insert mode, replaces the id, version and GUID with newly generated values; in any
		/// other mode it changes nothing.
		/// </summary>
		protected void AfterConfirm022( )
		{
			/* After Confirm Rules */
			if ( IsInsertMode() )
			{
				// The value placed in tempInt does not reach the procedure, since an out parameter
				// is assigned by the callee. The id comes solely from GetNextIdProcedure, called
				// with the message lookup for "DFElement" and 0 as its second argument.
				tempInt = A32DFElemId;
				new GetNextIdProcedure(context ).execute(  context.GetMessage( "DFElement", ""),  0, out  tempInt) ;
				A32DFElemId = tempInt;
			}
			if ( IsInsertMode() )
			{
				// Each insert gets a fresh random GUID, replacing the Guid.Empty set by
				// InitializeNonKey022.
				A30DFElemGuid = Guid.NewGuid( );
			}
			if ( IsInsertMode() )
			{
				// The version is generated with the new A32DFElemId as its second argument, so
				// this block depends on the id block above having run first. In the other order it
				// would receive the id held before the insert, for example 0 after InitAll022.
				tempInt = A56DFElemVer;
				new GetNextIdProcedure(context ).execute(  context.GetMessage( "DFElement", ""),  A32DFElemId, out  tempInt) ;
				A56DFElemVer = tempInt;
			}
		}

		/// <summary>
		/// This hook and the four below hold no rules, so calling any of them has no effect.
		/// </summary>
		protected void BeforeInsert022( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate022( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete022( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete022( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate022( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Has no body; calling it, like send_integrity_lvl_hashes022 below, changes no state.
		/// </summary>
		protected void DisableAttributes022( )
		{
		}

		protected void send_integrity_lvl_hashes022( )
		{
		}

		/// <summary>
		/// Pushes the current field state into bcDFElem through VarsToRow2, including Gx_mode, the
		/// Z values and the null flags.
		/// </summary>
		protected void AddRow022( )
		{
			VarsToRow2( bcDFElem) ;
		}

		/// <summary>
		/// Pulls bcDFElem's values back into the fields through RowToVars2, the reverse direction
		/// of AddRow022.
		/// </summary>
		protected void ReadRow022( )
		{
			RowToVars2( bcDFElem, 1) ;
		}

		/// <summary>
		/// Resets the non-key attributes and their null flags to defaults and clears most
		/// Z-prefixed fields, leaving A32DFElemId and A56DFElemVer as they are.
		/// </summary>
		protected void InitializeNonKey022( )
		{
			A30DFElemGuid = Guid.Empty;
			A14DFElemAllowDlt = false;
			n14DFElemAllowDlt = false;
			A15DFElemAllowIns = false;
			n15DFElemAllowIns = false;
			A16DFElemAllowUpd = false;
			n16DFElemAllowUpd = false;
			A19DFElemCmpWth = "";
			n19DFElemCmpWth = false;
			A42DFElemLblWth = "";
			n42DFElemLblWth = false;
			A20DFElemCntCols = 0;
			n20DFElemCntCols = false;
			A21DFElemCntDec = 0;
			n21DFElemCntDec = false;
			A22DFElemCntRows = 0;
			n22DFElemCntRows = false;
			A24DFElemDftVal = "";
			n24DFElemDftVal = false;
			A25DFElemDsc = "";
			n25DFElemDsc = false;
			A29DFElemForceSuggSel = false;
			n29DFElemForceSuggSel = false;
			A34DFElemIsFlt = "";
			n34DFElemIsFlt = false;
			A39DFElemIsOrd = false;
			n39DFElemIsOrd = false;
			A43DFElemLen = 0;
			n43DFElemLen = false;
			A57DFElemWth = 0;
			n57DFElemWth = false;
			A45DFElemMaxSuggRes = 0;
			n45DFElemMaxSuggRes = false;
			A47DFElemMinCntCharSugg = 0;
			n47DFElemMinCntCharSugg = false;
			A52DFElemRegexVal = "";
			n52DFElemRegexVal = false;
			A28DFElemFileType = "";
			n28DFElemFileType = false;
			A55DFElemUseBtns = false;
			n55DFElemUseBtns = false;
			A35DFElemIsGrid = false;
			A38DFElemIsGrp = false;
			A48DFElemName = "";
			A18DFElemClsName = "";
			n18DFElemClsName = false;
			A8DFDomId = 0;
			n8DFDomId = false;
			A13DFDomDsp = "";
			n13DFDomDsp = false;
			A31DFElemHasPmpt = false;
			n31DFElemHasPmpt = false;
			A23DFElemDateSel = false;
			n23DFElemDateSel = false;
			A53DFElemShwNbr = false;
			n53DFElemShwNbr = false;
			A54DFElemShwNbrLbl = "";
			n54DFElemShwNbrLbl = false;
			A17DFElemBtnPos = "";
			n17DFElemBtnPos = false;
			A44DFElemLoadPrgName = "";
			n44DFElemLoadPrgName = false;
			A26DFElemDscPrgName = "";
			A40DFElemIsVis = false;
			A50DFElemPrtName = "";
			A49DFElemPrtAddRows = false;
			A33DFElemIsColap = false;
			A46DFElemMetadata = "";
			n46DFElemMetadata = false;
			A36DFDomType = "";
			// Four fields get non-empty defaults: A27DFElemDsp becomes "default", A37DFElemType
			// "character", A41DFElemIsVisPrt true and A51DFElemPrtNumRowSkip 1. All other A fields
			// end empty, zero, false or Guid.Empty.
			A27DFElemDsp = "default";
			n27DFElemDsp = false;
			A37DFElemType = "character";
			A41DFElemIsVisPrt = true;
			A51DFElemPrtNumRowSkip = 1;
			// O37DFElemType and O8DFDomId are captured after the defaults are set, so right after
			// a reset O37DFElemType is "character" and O8DFDomId is 0.
			O37DFElemType = A37DFElemType;
			O8DFDomId = A8DFDomId;
			n8DFDomId = false;
			// The Z fields are cleared without the A defaults. Z41DFElemIsVisPrt is false and
			// Z51DFElemPrtNumRowSkip is 0 while their A fields hold true and 1, so after a reset
			// those pairs differ, as do Z27DFElemDsp and Z37DFElemType with their A fields.
			Z30DFElemGuid = Guid.Empty;
			Z27DFElemDsp = "";
			Z37DFElemType = "";
			Z14DFElemAllowDlt = false;
			Z15DFElemAllowIns = false;
			Z16DFElemAllowUpd = false;
			Z19DFElemCmpWth = "";
			Z42DFElemLblWth = "";
			Z20DFElemCntCols = 0;
			Z21DFElemCntDec = 0;
			Z22DFElemCntRows = 0;
			Z24DFElemDftVal = "";
			Z25DFElemDsc = "";
			Z29DFElemForceSuggSel = false;
			Z34DFElemIsFlt = "";
			Z39DFElemIsOrd = false;
			Z43DFElemLen = 0;
			Z57DFElemWth = 0;
			Z45DFElemMaxSuggRes = 0;
			Z47DFElemMinCntCharSugg = 0;
			Z52DFElemRegexVal = "";
			Z28DFElemFileType = "";
			Z55DFElemUseBtns = false;
			Z48DFElemName = "";
			Z18DFElemClsName = "";
			Z31DFElemHasPmpt = false;
			Z23DFElemDateSel = false;
			Z53DFElemShwNbr = false;
			Z54DFElemShwNbrLbl = "";
			Z17DFElemBtnPos = "";
			Z44DFElemLoadPrgName = "";
			Z26DFElemDscPrgName = "";
			Z40DFElemIsVis = false;
			Z41DFElemIsVisPrt = false;
			Z50DFElemPrtName = "";
			Z49DFElemPrtAddRows = false;
			Z51DFElemPrtNumRowSkip = 0;
			Z33DFElemIsColap = false;
			Z46DFElemMetadata = "";
			Z8DFDomId = 0;
		}

		/// <summary>
		/// Full reset: zeroes the two key fields, then the rest through InitializeNonKey022.
		/// Neither method touches Z32DFElemId or Z56DFElemVer.
		/// </summary>
		protected void InitAll022( )
		{
			A32DFElemId = 0;
			A56DFElemVer = 0;
			InitializeNonKey022( ) ;
		}

		/// <summary>
		/// Copies the i-prefixed values into A51DFElemPrtNumRowSkip, A41DFElemIsVisPrt and
		/// A37DFElemType, replacing whatever the reset left there. A27DFElemDsp also has a
		/// non-empty default but is not among them.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A51DFElemPrtNumRowSkip = i51DFElemPrtNumRowSkip;
			A41DFElemIsVisPrt = i41DFElemIsVisPrt;
			A37DFElemType = i37DFElemType;
		}

		/// <summary>
		/// Each of the four mode tests compares Gx_mode with a fixed code through StrCmp, which
		/// returns 0 on a match. With Gx_mode set to "UPD", only IsUpdateMode returns true, and a
		/// mode matching none of the four codes makes all four return false.
		/// </summary>
		protected bool IsInsertMode()
		{
			return  (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "INS")==0)  ;
		}

		protected bool IsDeleteMode()
		{
			return  (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "DLT")==0)  ;
		}

		protected bool IsUpdateMode()
		{
			return  (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "UPD")==0)  ;
		}

		protected bool IsDisplayMode()
		{
			return  (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "DSP")==0)  ;
		}

		/// <summary>
		/// Copies the whole field state into obj2: the mode, each A value, the Z values into the _Z
		/// properties and the nullable columns' flags into the _N properties.
		/// </summary>
		public void VarsToRow2( SdtDFElem obj2 )
		{
			obj2.gxTpr_Mode = Gx_mode;
			obj2.gxTpr_Dfelemguid = A30DFElemGuid;
			obj2.gxTpr_Dfelemallowdlt = A14DFElemAllowDlt;
			obj2.gxTpr_Dfelemallowins = A15DFElemAllowIns;
			obj2.gxTpr_Dfelemallowupd = A16DFElemAllowUpd;
			obj2.gxTpr_Dfelemcmpwth = A19DFElemCmpWth;
			obj2.gxTpr_Dfelemlblwth = A42DFElemLblWth;
			obj2.gxTpr_Dfelemcntcols = A20DFElemCntCols;
			obj2.gxTpr_Dfelemcntdec = A21DFElemCntDec;
			obj2.gxTpr_Dfelemcntrows = A22DFElemCntRows;
			obj2.gxTpr_Dfelemdftval = A24DFElemDftVal;
			obj2.gxTpr_Dfelemdsc = A25DFElemDsc;
			obj2.gxTpr_Dfelemforcesuggsel = A29DFElemForceSuggSel;
			obj2.gxTpr_Dfelemisflt = A34DFElemIsFlt;
			obj2.gxTpr_Dfelemisord = A39DFElemIsOrd;
			obj2.gxTpr_Dfelemlen = A43DFElemLen;
			obj2.gxTpr_Dfelemwth = A57DFElemWth;
			obj2.gxTpr_Dfelemmaxsuggres = A45DFElemMaxSuggRes;
			obj2.gxTpr_Dfelemmincntcharsugg = A47DFElemMinCntCharSugg;
			obj2.gxTpr_Dfelemregexval = A52DFElemRegexVal;
			obj2.gxTpr_Dfelemfiletype = A28DFElemFileType;
			obj2.gxTpr_Dfelemusebtns = A55DFElemUseBtns;
			obj2.gxTpr_Dfelemisgrid = A35DFElemIsGrid;
			obj2.gxTpr_Dfelemisgrp = A38DFElemIsGrp;
			obj2.gxTpr_Dfelemname = A48DFElemName;
			obj2.gxTpr_Dfelemclsname = A18DFElemClsName;
			obj2.gxTpr_Dfdomid = A8DFDomId;
			obj2.gxTpr_Dfdomdsp = A13DFDomDsp;
			obj2.gxTpr_Dfelemhaspmpt = A31DFElemHasPmpt;
			obj2.gxTpr_Dfelemdatesel = A23DFElemDateSel;
			obj2.gxTpr_Dfelemshwnbr = A53DFElemShwNbr;
			obj2.gxTpr_Dfelemshwnbrlbl = A54DFElemShwNbrLbl;
			obj2.gxTpr_Dfelembtnpos = A17DFElemBtnPos;
			obj2.gxTpr_Dfelemloadprgname = A44DFElemLoadPrgName;
			obj2.gxTpr_Dfelemdscprgname = A26DFElemDscPrgName;
			obj2.gxTpr_Dfelemisvis = A40DFElemIsVis;
			obj2.gxTpr_Dfelemprtname = A50DFElemPrtName;
			obj2.gxTpr_Dfelemprtaddrows = A49DFElemPrtAddRows;
			obj2.gxTpr_Dfelemiscolap = A33DFElemIsColap;
			obj2.gxTpr_Dfelemmetadata = A46DFElemMetadata;
			obj2.gxTpr_Dfelemdsp = A27DFElemDsp;
			obj2.gxTpr_Dfelemtype = A37DFElemType;
			obj2.gxTpr_Dfelemisvisprt = A41DFElemIsVisPrt;
			obj2.gxTpr_Dfelemprtnumrowskip = A51DFElemPrtNumRowSkip;
			obj2.gxTpr_Dfelemid = A32DFElemId;
			obj2.gxTpr_Dfelemver = A56DFElemVer;
			// The Z values go to the _Z properties in their own order, which differs from the A
			// list above, starting with the key pair Z32DFElemId and Z56DFElemVer.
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
			obj2.gxTpr_Dfelembtnpos_Z = Z17DFElemBtnPos;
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
			obj2.gxTpr_Dfelemcmpwth_Z = Z19DFElemCmpWth;
			obj2.gxTpr_Dfelemlblwth_Z = Z42DFElemLblWth;
			obj2.gxTpr_Dfelemisvis_Z = Z40DFElemIsVis;
			obj2.gxTpr_Dfelemisvisprt_Z = Z41DFElemIsVisPrt;
			obj2.gxTpr_Dfelemprtname_Z = Z50DFElemPrtName;
			obj2.gxTpr_Dfelemprtaddrows_Z = Z49DFElemPrtAddRows;
			obj2.gxTpr_Dfelemprtnumrowskip_Z = Z51DFElemPrtNumRowSkip;
			obj2.gxTpr_Dfelemiscolap_Z = Z33DFElemIsColap;
			obj2.gxTpr_Dfelemmetadata_Z = Z46DFElemMetadata;
			obj2.gxTpr_Dfelemisgrp_Z = Z38DFElemIsGrp;
			obj2.gxTpr_Dfelemisgrid_Z = Z35DFElemIsGrid;
			// Each bool null flag becomes a short through Convert.ToInt16, so true gives 1 and
			// false gives 0; for example, n25DFElemDsc true sets Dfelemdsc_N to 1. Columns without
			// a null flag, such as the GUID and the name, get no _N property here.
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
			obj2.gxTpr_Dfelembtnpos_N = (short)(Convert.ToInt16(n17DFElemBtnPos));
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
			obj2.gxTpr_Dfelemcmpwth_N = (short)(Convert.ToInt16(n19DFElemCmpWth));
			obj2.gxTpr_Dfelemlblwth_N = (short)(Convert.ToInt16(n42DFElemLblWth));
			obj2.gxTpr_Dfelemmetadata_N = (short)(Convert.ToInt16(n46DFElemMetadata));
			obj2.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Copies only the two key fields into obj2, leaving its other properties and its mode
		/// unchanged.
		/// </summary>
		public void KeyVarsToRow2( SdtDFElem obj2 )
		{
			obj2.gxTpr_Dfelemid = A32DFElemId;
			obj2.gxTpr_Dfelemver = A56DFElemVer;
		}

		#endregion
	}
}
