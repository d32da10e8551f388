/*
 * Reads one stored element row, looked up by element id and version, into the page's attribute
 * fields and mirrors most of them to the client. Load022 runs cursor 3 and, when a row comes back,
 * copies each column from its T00025_ buffer into the matching A-prefixed field together with its
 * n-prefixed companion flag. Most fields are then pushed out through AssignAttri. ZM022 runs once
 * the row is copied. The cursor is then closed and OnLoadActions022 follows, whether or not a row
 * was found.
 */
using System;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Web.SessionState;
using System.Web;
using GeneXus.Http;
using GeneXus.Http.Client;

namespace GXflow.Programs
{
	public partial class dfelem : GeneXus.Http.GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Takes its key from the current values of A32DFElemId and A56DFElemVer, so callers must
		/// set both first. Its results land in shared instance fields, not a return value.
		/// </summary>
		protected void Load022( )
		{
			/* Using cursor T00025 */
			pr_default.execute(3, new Object[] {A32DFElemId, A56DFElemVer});
			// Any status other than 101 counts as a found row. On 101 no field is touched, so
			// every A and n field keeps the value it had before the call.
			if ( (pr_default.getStatus(3) != 101) )
			{
				// Only ever set to 1 here. On a miss it keeps whatever value it held before, so
				// callers that test it must set it beforehand.
				RcdFound2 = 1;
				// The GUID is loaded but not passed to AssignAttri, so the client is not sent this
				// value here.
				A30DFElemGuid = T00025_A30DFElemGuid[0];
				A27DFElemDsp = T00025_A27DFElemDsp[0];
				// Each n-prefixed flag is read from the same row position as its value and must
				// stay paired with it; fields such as A37DFElemType have no flag copied.
				n27DFElemDsp = T00025_n27DFElemDsp[0];
				AssignAttri("", false, "A27DFElemDsp", A27DFElemDsp);
				A37DFElemType = T00025_A37DFElemType[0];
				AssignAttri("", false, "A37DFElemType", A37DFElemType);
				A14DFElemAllowDlt = T00025_A14DFElemAllowDlt[0];
				n14DFElemAllowDlt = T00025_n14DFElemAllowDlt[0];
				AssignAttri("", false, "A14DFElemAllowDlt", A14DFElemAllowDlt);
				A15DFElemAllowIns = T00025_A15DFElemAllowIns[0];
				n15DFElemAllowIns = T00025_n15DFElemAllowIns[0];
				AssignAttri("", false, "A15DFElemAllowIns", A15DFElemAllowIns);
				A16DFElemAllowUpd = T00025_A16DFElemAllowUpd[0];
				n16DFElemAllowUpd = T00025_n16DFElemAllowUpd[0];
				AssignAttri("", false, "A16DFElemAllowUpd", A16DFElemAllowUpd);
				A19DFElemCmpWth = T00025_A19DFElemCmpWth[0];
				n19DFElemCmpWth = T00025_n19DFElemCmpWth[0];
				AssignAttri("", false, "A19DFElemCmpWth", A19DFElemCmpWth);
				A42DFElemLblWth = T00025_A42DFElemLblWth[0];
				n42DFElemLblWth = T00025_n42DFElemLblWth[0];
				AssignAttri("", false, "A42DFElemLblWth", A42DFElemLblWth);
				A20DFElemCntCols = T00025_A20DFElemCntCols[0];
				n20DFElemCntCols = T00025_n20DFElemCntCols[0];
				// Numeric fields reach the client as text. LTrimStr with length 6 and 0 decimals
				// turns a column count of 12 into "12".
				AssignAttri("", false, "A20DFElemCntCols", StringUtil.LTrimStr( (decimal)(A20DFElemCntCols), 6, 0));
				A21DFElemCntDec = T00025_A21DFElemCntDec[0];
				n21DFElemCntDec = T00025_n21DFElemCntDec[0];
				AssignAttri("", false, "A21DFElemCntDec", StringUtil.LTrimStr( (decimal)(A21DFElemCntDec), 6, 0));
				A22DFElemCntRows = T00025_A22DFElemCntRows[0];
				n22DFElemCntRows = T00025_n22DFElemCntRows[0];
				AssignAttri("", false, "A22DFElemCntRows", StringUtil.LTrimStr( (decimal)(A22DFElemCntRows), 6, 0));
				A24DFElemDftVal = T00025_A24DFElemDftVal[0];
				n24DFElemDftVal = T00025_n24DFElemDftVal[0];
				AssignAttri("", false, "A24DFElemDftVal", A24DFElemDftVal);
				A25DFElemDsc = T00025_A25DFElemDsc[0];
				n25DFElemDsc = T00025_n25DFElemDsc[0];
				AssignAttri("", false, "A25DFElemDsc", A25DFElemDsc);
				A29DFElemForceSuggSel = T00025_A29DFElemForceSuggSel[0];
				n29DFElemForceSuggSel = T00025_n29DFElemForceSuggSel[0];
				AssignAttri("", false, "A29DFElemForceSuggSel", A29DFElemForceSuggSel);
				A34DFElemIsFlt = T00025_A34DFElemIsFlt[0];
				n34DFElemIsFlt = T00025_n34DFElemIsFlt[0];
				AssignAttri("", false, "A34DFElemIsFlt", A34DFElemIsFlt);
				A39DFElemIsOrd = T00025_A39DFElemIsOrd[0];
				// A39DFElemIsOrd is copied with its flag but not sent through AssignAttri. The
				// same holds for A55DFElemUseBtns, A13DFDomDsp and A36DFDomType.
				n39DFElemIsOrd = T00025_n39DFElemIsOrd[0];
				A43DFElemLen = T00025_A43DFElemLen[0];
				n43DFElemLen = T00025_n43DFElemLen[0];
				AssignAttri("", false, "A43DFElemLen", StringUtil.LTrimStr( (decimal)(A43DFElemLen), 6, 0));
				A57DFElemWth = T00025_A57DFElemWth[0];
				n57DFElemWth = T00025_n57DFElemWth[0];
				AssignAttri("", false, "A57DFElemWth", StringUtil.LTrimStr( (decimal)(A57DFElemWth), 6, 0));
				A45DFElemMaxSuggRes = T00025_A45DFElemMaxSuggRes[0];
				n45DFElemMaxSuggRes = T00025_n45DFElemMaxSuggRes[0];
				AssignAttri("", false, "A45DFElemMaxSuggRes", StringUtil.LTrimStr( (decimal)(A45DFElemMaxSuggRes), 6, 0));
				A47DFElemMinCntCharSugg = T00025_A47DFElemMinCntCharSugg[0];
				n47DFElemMinCntCharSugg = T00025_n47DFElemMinCntCharSugg[0];
				AssignAttri("", false, "A47DFElemMinCntCharSugg", StringUtil.LTrimStr( (decimal)(A47DFElemMinCntCharSugg), 6, 0));
				A52DFElemRegexVal = T00025_A52DFElemRegexVal[0];
				n52DFElemRegexVal = T00025_n52DFElemRegexVal[0];
				AssignAttri("", false, "A52DFElemRegexVal", A52DFElemRegexVal);
				A28DFElemFileType = T00025_A28DFElemFileType[0];
				n28DFElemFileType = T00025_n28DFElemFileType[0];
				AssignAttri("", false, "A28DFElemFileType", A28DFElemFileType);
				A55DFElemUseBtns = T00025_A55DFElemUseBtns[0];
				n55DFElemUseBtns = T00025_n55DFElemUseBtns[0];
				// The name is copied without a companion flag and is always sent to the client.
				A48DFElemName = T00025_A48DFElemName[0];
				AssignAttri("", false, "A48DFElemName", A48DFElemName);
				A18DFElemClsName = T00025_A18DFElemClsName[0];
				n18DFElemClsName = T00025_n18DFElemClsName[0];
				AssignAttri("", false, "A18DFElemClsName", A18DFElemClsName);
				A13DFDomDsp = T00025_A13DFDomDsp[0];
				n13DFDomDsp = T00025_n13DFDomDsp[0];
				A31DFElemHasPmpt = T00025_A31DFElemHasPmpt[0];
				n31DFElemHasPmpt = T00025_n31DFElemHasPmpt[0];
				AssignAttri("", false, "A31DFElemHasPmpt", A31DFElemHasPmpt);
				A23DFElemDateSel = T00025_A23DFElemDateSel[0];
				n23DFElemDateSel = T00025_n23DFElemDateSel[0];
				AssignAttri("", false, "A23DFElemDateSel", A23DFElemDateSel);
				A53DFElemShwNbr = T00025_A53DFElemShwNbr[0];
				n53DFElemShwNbr = T00025_n53DFElemShwNbr[0];
				AssignAttri("", false, "A53DFElemShwNbr", A53DFElemShwNbr);
				A54DFElemShwNbrLbl = T00025_A54DFElemShwNbrLbl[0];
				n54DFElemShwNbrLbl = T00025_n54DFElemShwNbrLbl[0];
				AssignAttri("", false, "A54DFElemShwNbrLbl", A54DFElemShwNbrLbl);
				A17DFElemBtnPos = T00025_A17DFElemBtnPos[0];
				n17DFElemBtnPos = T00025_n17DFElemBtnPos[0];
				AssignAttri("", false, "A17DFElemBtnPos", A17DFElemBtnPos);
				A44DFElemLoadPrgName = T00025_A44DFElemLoadPrgName[0];
				n44DFElemLoadPrgName = T00025_n44DFElemLoadPrgName[0];
				AssignAttri("", false, "A44DFElemLoadPrgName", A44DFElemLoadPrgName);
				// From here through A33DFElemIsColap, values are copied with no companion flag.
				A26DFElemDscPrgName = T00025_A26DFElemDscPrgName[0];
				AssignAttri("", false, "A26DFElemDscPrgName", A26DFElemDscPrgName);
				A40DFElemIsVis = T00025_A40DFElemIsVis[0];
				AssignAttri("", false, "A40DFElemIsVis", A40DFElemIsVis);
				A41DFElemIsVisPrt = T00025_A41DFElemIsVisPrt[0];
				AssignAttri("", false, "A41DFElemIsVisPrt", A41DFElemIsVisPrt);
				A50DFElemPrtName = T00025_A50DFElemPrtName[0];
				AssignAttri("", false, "A50DFElemPrtName", A50DFElemPrtName);
				A49DFElemPrtAddRows = T00025_A49DFElemPrtAddRows[0];
				AssignAttri("", false, "A49DFElemPrtAddRows", A49DFElemPrtAddRows);
				A51DFElemPrtNumRowSkip = T00025_A51DFElemPrtNumRowSkip[0];
				AssignAttri("", false, "A51DFElemPrtNumRowSkip", StringUtil.LTrimStr( (decimal)(A51DFElemPrtNumRowSkip), 6, 0));
				A33DFElemIsColap = T00025_A33DFElemIsColap[0];
				AssignAttri("", false, "A33DFElemIsColap", A33DFElemIsColap);
				A46DFElemMetadata = T00025_A46DFElemMetadata[0];
				n46DFElemMetadata = T00025_n46DFElemMetadata[0];
				AssignAttri("", false, "A46DFElemMetadata", A46DFElemMetadata);
				// A36DFDomType has no flag and is not sent to the client. A8DFDomId below has both
				// a flag and a client update.
				A36DFDomType = T00025_A36DFDomType[0];
				A8DFDomId = T00025_A8DFDomId[0];
				n8DFDomId = T00025_n8DFDomId[0];
				AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
				// Placed after every field is filled, so ZM022 works on the freshly loaded row.
				// The argument -68 is passed unchanged.
				ZM022( -68) ;
			}
			// Runs on both the found and not-found paths, so cursor 3 is released before the load
			// actions.
			pr_default.close(3);
			// Called even when no row was found. In that case it works on the field values left
			// from before this call.
			OnLoadActions022( ) ;
		}
	}
}
