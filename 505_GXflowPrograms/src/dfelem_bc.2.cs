/*
 * Maintains one dynamic-form element record keyed by element id and version, moving values between
 * current A fields, snapshot Z fields and the database cursors of pr_default. Load022 reads a row
 * through cursor 3, snapshots it with ZM022(-16) and derives the group and grid flags in
 * OnLoadActions022, while GetKey022 only tests whether the key exists through cursor 4.
 * CheckExtendedTable022 validates the current fields, looks up the linked domain through cursor 2,
 * can copy component settings from that domain, and reports each failure by adding a message and
 * setting AnyError to 1. The insert defaults only apply while Gx_BScreen is 0, which
 * standaloneNotModal restores.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Providers;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;

namespace GXflow.Programs
{
	public partial class dfelem_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Copies current A values into Z snapshot fields, choosing the set by GX_JID: 16 covers
		/// the element columns plus DFDomId and the derived group and grid flags, 17 covers the
		/// domain display and type plus those two flags, and 0 does both. -16, which Load022 passes
		/// after a read, also covers the key fields DFElemId and DFElemVer and the domain display
		/// and type, but not the derived flags. Any other value copies nothing.
		/// </summary>
		protected void ZM022(short GX_JID)
		{
			if (GX_JID == 16 || GX_JID == 0)
			{
				Z30DFElemGuid = A30DFElemGuid;
				Z27DFElemDsp = A27DFElemDsp;
				Z37DFElemType = A37DFElemType;
				Z14DFElemAllowDlt = A14DFElemAllowDlt;
				Z15DFElemAllowIns = A15DFElemAllowIns;
				Z16DFElemAllowUpd = A16DFElemAllowUpd;
				Z19DFElemCmpWth = A19DFElemCmpWth;
				Z42DFElemLblWth = A42DFElemLblWth;
				Z20DFElemCntCols = A20DFElemCntCols;
				Z21DFElemCntDec = A21DFElemCntDec;
				Z22DFElemCntRows = A22DFElemCntRows;
				Z24DFElemDftVal = A24DFElemDftVal;
				Z25DFElemDsc = A25DFElemDsc;
				Z29DFElemForceSuggSel = A29DFElemForceSuggSel;
				Z34DFElemIsFlt = A34DFElemIsFlt;
				Z39DFElemIsOrd = A39DFElemIsOrd;
				Z43DFElemLen = A43DFElemLen;
				Z57DFElemWth = A57DFElemWth;
				Z45DFElemMaxSuggRes = A45DFElemMaxSuggRes;
				Z47DFElemMinCntCharSugg = A47DFElemMinCntCharSugg;
				Z52DFElemRegexVal = A52DFElemRegexVal;
				Z28DFElemFileType = A28DFElemFileType;
				Z55DFElemUseBtns = A55DFElemUseBtns;
				Z48DFElemName = A48DFElemName;
				Z18DFElemClsName = A18DFElemClsName;
				Z31DFElemHasPmpt = A31DFElemHasPmpt;
				Z23DFElemDateSel = A23DFElemDateSel;
				Z53DFElemShwNbr = A53DFElemShwNbr;
				Z54DFElemShwNbrLbl = A54DFElemShwNbrLbl;
				Z17DFElemBtnPos = A17DFElemBtnPos;
				Z44DFElemLoadPrgName = A44DFElemLoadPrgName;
				Z26DFElemDscPrgName = A26DFElemDscPrgName;
				Z40DFElemIsVis = A40DFElemIsVis;
				Z41DFElemIsVisPrt = A41DFElemIsVisPrt;
				Z50DFElemPrtName = A50DFElemPrtName;
				Z49DFElemPrtAddRows = A49DFElemPrtAddRows;
				Z51DFElemPrtNumRowSkip = A51DFElemPrtNumRowSkip;
				Z33DFElemIsColap = A33DFElemIsColap;
				Z46DFElemMetadata = A46DFElemMetadata;
				Z8DFDomId = A8DFDomId;
				Z38DFElemIsGrp = A38DFElemIsGrp;
				Z35DFElemIsGrid = A35DFElemIsGrid;
			}
			if (GX_JID == 17 || GX_JID == 0)
			{
				Z13DFDomDsp = A13DFDomDsp;
				Z36DFDomType = A36DFDomType;
				Z38DFElemIsGrp = A38DFElemIsGrp;
				Z35DFElemIsGrid = A35DFElemIsGrid;
			}
			if (GX_JID == -16)
			{
				Z32DFElemId = A32DFElemId;
				Z56DFElemVer = A56DFElemVer;
				Z30DFElemGuid = A30DFElemGuid;
				Z27DFElemDsp = A27DFElemDsp;
				Z37DFElemType = A37DFElemType;
				Z14DFElemAllowDlt = A14DFElemAllowDlt;
				Z15DFElemAllowIns = A15DFElemAllowIns;
				Z16DFElemAllowUpd = A16DFElemAllowUpd;
				Z19DFElemCmpWth = A19DFElemCmpWth;
				Z42DFElemLblWth = A42DFElemLblWth;
				Z20DFElemCntCols = A20DFElemCntCols;
				Z21DFElemCntDec = A21DFElemCntDec;
				Z22DFElemCntRows = A22DFElemCntRows;
				Z24DFElemDftVal = A24DFElemDftVal;
				Z25DFElemDsc = A25DFElemDsc;
				Z29DFElemForceSuggSel = A29DFElemForceSuggSel;
				Z34DFElemIsFlt = A34DFElemIsFlt;
				Z39DFElemIsOrd = A39DFElemIsOrd;
				Z43DFElemLen = A43DFElemLen;
				Z57DFElemWth = A57DFElemWth;
				Z45DFElemMaxSuggRes = A45DFElemMaxSuggRes;
				Z47DFElemMinCntCharSugg = A47DFElemMinCntCharSugg;
				Z52DFElemRegexVal = A52DFElemRegexVal;
				Z28DFElemFileType = A28DFElemFileType;
				Z55DFElemUseBtns = A55DFElemUseBtns;
				Z48DFElemName = A48DFElemName;
				Z18DFElemClsName = A18DFElemClsName;
				Z31DFElemHasPmpt = A31DFElemHasPmpt;
				Z23DFElemDateSel = A23DFElemDateSel;
				Z53DFElemShwNbr = A53DFElemShwNbr;
				Z54DFElemShwNbrLbl = A54DFElemShwNbrLbl;
				Z17DFElemBtnPos = A17DFElemBtnPos;
				Z44DFElemLoadPrgName = A44DFElemLoadPrgName;
				Z26DFElemDscPrgName = A26DFElemDscPrgName;
				Z40DFElemIsVis = A40DFElemIsVis;
				Z41DFElemIsVisPrt = A41DFElemIsVisPrt;
				Z50DFElemPrtName = A50DFElemPrtName;
				Z49DFElemPrtAddRows = A49DFElemPrtAddRows;
				Z51DFElemPrtNumRowSkip = A51DFElemPrtNumRowSkip;
				Z33DFElemIsColap = A33DFElemIsColap;
				Z46DFElemMetadata = A46DFElemMetadata;
				Z8DFDomId = A8DFDomId;
				Z13DFDomDsp = A13DFDomDsp;
				Z36DFDomType = A36DFDomType;
			}
		}

		/// <summary>
		/// Clears Gx_BScreen so that the insert-only defaults in standaloneModal, OnLoadActions022
		/// and CheckExtendedTable022 are allowed to apply.
		/// </summary>
		protected void standaloneNotModal()
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// On insert with Gx_BScreen at 0, turns a print row skip of 0 into 1 and a false
		/// print-visibility flag into true. An explicit 0 or false cannot survive this step, so an
		/// insert with A51DFElemPrtNumRowSkip = 0 leaves here with 1. CheckExtendedTable022 runs
		/// this before any of its checks.
		/// </summary>
		protected void standaloneModal()
		{
			if (IsIns() && A51DFElemPrtNumRowSkip == 0 && (Gx_BScreen == 0))
			{
				A51DFElemPrtNumRowSkip = 1;
			}
			if (IsIns() && !A41DFElemIsVisPrt && (Gx_BScreen == 0))
			{
				A41DFElemIsVisPrt = true;
			}
		}

		/// <summary>
		/// Reads the element for the key in A32DFElemId and A56DFElemVer through cursor 3. A status
		/// other than 101 counts as a found row, whose columns are copied into the A fields and
		/// their n companions before ZM022(-16) snapshots them.
		/// </summary>
		protected void Load022()
		{
			/* Using cursor BC00025 */
			pr_default.execute(3, new Object[] {A32DFElemId, A56DFElemVer});
			if ((pr_default.getStatus(3) != 101))
			{
				RcdFound2 = 1;
				A30DFElemGuid = BC00025_A30DFElemGuid[0];
				A27DFElemDsp = BC00025_A27DFElemDsp[0];
				n27DFElemDsp = BC00025_n27DFElemDsp[0];
				A37DFElemType = BC00025_A37DFElemType[0];
				A14DFElemAllowDlt = BC00025_A14DFElemAllowDlt[0];
				n14DFElemAllowDlt = BC00025_n14DFElemAllowDlt[0];
				A15DFElemAllowIns = BC00025_A15DFElemAllowIns[0];
				n15DFElemAllowIns = BC00025_n15DFElemAllowIns[0];
				A16DFElemAllowUpd = BC00025_A16DFElemAllowUpd[0];
				n16DFElemAllowUpd = BC00025_n16DFElemAllowUpd[0];
				A19DFElemCmpWth = BC00025_A19DFElemCmpWth[0];
				n19DFElemCmpWth = BC00025_n19DFElemCmpWth[0];
				A42DFElemLblWth = BC00025_A42DFElemLblWth[0];
				n42DFElemLblWth = BC00025_n42DFElemLblWth[0];
				A20DFElemCntCols = BC00025_A20DFElemCntCols[0];
				n20DFElemCntCols = BC00025_n20DFElemCntCols[0];
				A21DFElemCntDec = BC00025_A21DFElemCntDec[0];
				n21DFElemCntDec = BC00025_n21DFElemCntDec[0];
				A22DFElemCntRows = BC00025_A22DFElemCntRows[0];
				n22DFElemCntRows = BC00025_n22DFElemCntRows[0];
				A24DFElemDftVal = BC00025_A24DFElemDftVal[0];
				n24DFElemDftVal = BC00025_n24DFElemDftVal[0];
				A25DFElemDsc = BC00025_A25DFElemDsc[0];
				n25DFElemDsc = BC00025_n25DFElemDsc[0];
				A29DFElemForceSuggSel = BC00025_A29DFElemForceSuggSel[0];
				n29DFElemForceSuggSel = BC00025_n29DFElemForceSuggSel[0];
				A34DFElemIsFlt = BC00025_A34DFElemIsFlt[0];
				n34DFElemIsFlt = BC00025_n34DFElemIsFlt[0];
				A39DFElemIsOrd = BC00025_A39DFElemIsOrd[0];
				n39DFElemIsOrd = BC00025_n39DFElemIsOrd[0];
				A43DFElemLen = BC00025_A43DFElemLen[0];
				n43DFElemLen = BC00025_n43DFElemLen[0];
				A57DFElemWth = BC00025_A57DFElemWth[0];
				n57DFElemWth = BC00025_n57DFElemWth[0];
				A45DFElemMaxSuggRes = BC00025_A45DFElemMaxSuggRes[0];
				n45DFElemMaxSuggRes = BC00025_n45DFElemMaxSuggRes[0];
				A47DFElemMinCntCharSugg = BC00025_A47DFElemMinCntCharSugg[0];
				n47DFElemMinCntCharSugg = BC00025_n47DFElemMinCntCharSugg[0];
				A52DFElemRegexVal = BC00025_A52DFElemRegexVal[0];
				n52DFElemRegexVal = BC00025_n52DFElemRegexVal[0];
				A28DFElemFileType = BC00025_A28DFElemFileType[0];
				n28DFElemFileType = BC00025_n28DFElemFileType[0];
				A55DFElemUseBtns = BC00025_A55DFElemUseBtns[0];
				n55DFElemUseBtns = BC00025_n55DFElemUseBtns[0];
				A48DFElemName = BC00025_A48DFElemName[0];
				A18DFElemClsName = BC00025_A18DFElemClsName[0];
				n18DFElemClsName = BC00025_n18DFElemClsName[0];
				A13DFDomDsp = BC00025_A13DFDomDsp[0];
				n13DFDomDsp = BC00025_n13DFDomDsp[0];
				A31DFElemHasPmpt = BC00025_A31DFElemHasPmpt[0];
				n31DFElemHasPmpt = BC00025_n31DFElemHasPmpt[0];
				A23DFElemDateSel = BC00025_A23DFElemDateSel[0];
				n23DFElemDateSel = BC00025_n23DFElemDateSel[0];
				A53DFElemShwNbr = BC00025_A53DFElemShwNbr[0];
				n53DFElemShwNbr = BC00025_n53DFElemShwNbr[0];
				A54DFElemShwNbrLbl = BC00025_A54DFElemShwNbrLbl[0];
				n54DFElemShwNbrLbl = BC00025_n54DFElemShwNbrLbl[0];
				A17DFElemBtnPos = BC00025_A17DFElemBtnPos[0];
				n17DFElemBtnPos = BC00025_n17DFElemBtnPos[0];
				A44DFElemLoadPrgName = BC00025_A44DFElemLoadPrgName[0];
				n44DFElemLoadPrgName = BC00025_n44DFElemLoadPrgName[0];
				A26DFElemDscPrgName = BC00025_A26DFElemDscPrgName[0];
				A40DFElemIsVis = BC00025_A40DFElemIsVis[0];
				A41DFElemIsVisPrt = BC00025_A41DFElemIsVisPrt[0];
				A50DFElemPrtName = BC00025_A50DFElemPrtName[0];
				A49DFElemPrtAddRows = BC00025_A49DFElemPrtAddRows[0];
				A51DFElemPrtNumRowSkip = BC00025_A51DFElemPrtNumRowSkip[0];
				A33DFElemIsColap = BC00025_A33DFElemIsColap[0];
				A46DFElemMetadata = BC00025_A46DFElemMetadata[0];
				n46DFElemMetadata = BC00025_n46DFElemMetadata[0];
				A36DFDomType = BC00025_A36DFDomType[0];
				A8DFDomId = BC00025_A8DFDomId[0];
				n8DFDomId = BC00025_n8DFDomId[0];
				ZM022(-16);
			}
			// The cursor is closed and the load actions run whether or not a row was found, so the
			// derived flags are recomputed from whatever A values are current.
			pr_default.close(3);
			OnLoadActions022();
		}

		/// <summary>
		/// Derives A38DFElemIsGrp and A35DFElemIsGrid and may reset the display. When a domain is
		/// linked (A8DFDomId nonzero), the domain's type and display decide; otherwise the
		/// element's own type and display decide.
		/// </summary>
		protected void OnLoadActions022()
		{
			// Example: DFDomId 5 with domain type "group" gives true, and DFDomId 0 with element
			// type "group" gives true. DFDomId 5 with domain type "character" gives false even
			// when the element type is "group", because the element branch requires DFDomId 0.
			if (A8DFDomId != 0 && StringUtil.StrCmp(A36DFDomType, "group") == 0)
			{
				A38DFElemIsGrp = true;
			}
			else
			{
				if (A8DFDomId == 0 && StringUtil.StrCmp(A37DFElemType, "group") == 0)
				{
					A38DFElemIsGrp = true;
				}
				else
				{
					A38DFElemIsGrp = false;
				}
			}
			// A blank display becomes "default" on insert. Otherwise, a change of element type
			// away from O37DFElemType also resets the display to "default", so a display chosen
			// for the old type is not kept.
			if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A27DFElemDsp)) && (Gx_BScreen == 0))
			{
				A27DFElemDsp = "default";
				n27DFElemDsp = false;
			}
			else
			{
				if (StringUtil.StrCmp(A37DFElemType, O37DFElemType) != 0)
				{
					A27DFElemDsp = "default";
					n27DFElemDsp = false;
				}
			}
			// Runs after the display reset above, so for an element without a domain whose type
			// just changed, the display here is "default" and the grid flag comes out false. The
			// last two branches both give false, so the flag is true only for a group domain with
			// display "grid" or, with no domain, a group element with display "grid".
			if (A8DFDomId != 0 && StringUtil.StrCmp(A36DFDomType, "group") == 0 && StringUtil.StrCmp(A13DFDomDsp, "grid") == 0)
			{
				A35DFElemIsGrid = true;
			}
			else
			{
				if (A8DFDomId != 0 && !(StringUtil.StrCmp(A36DFDomType, "group") == 0 && StringUtil.StrCmp(A13DFDomDsp, "grid") == 0))
				{
					A35DFElemIsGrid = false;
				}
				else
				{
					if (A8DFDomId == 0 && StringUtil.StrCmp(A37DFElemType, "group") == 0 && StringUtil.StrCmp(A27DFElemDsp, "grid") == 0)
					{
						A35DFElemIsGrid = true;
					}
					else
					{
						if (A8DFDomId == 0 && !(StringUtil.StrCmp(A37DFElemType, "group") == 0 && StringUtil.StrCmp(A27DFElemDsp, "grid") == 0))
						{
							A35DFElemIsGrid = false;
						}
						else
						{
							A35DFElemIsGrid = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Validates the current element and recomputes derived fields. Each failed check adds a
		/// message and sets AnyError to 1 without stopping, so one call can report several errors.
		/// nIsDirty_2 starts at 0 and is set to 1 in every branch of the group-flag step, so it is
		/// 1 when the method returns.
		/// </summary>
		protected void CheckExtendedTable022()
		{
			nIsDirty_2 = 0;
			standaloneModal();
			// RTrim makes an all-spaces name count as blank, so it fails this check too.
			if (string.IsNullOrEmpty(StringUtil.RTrim( A48DFElemName)))
			{
				GX_msglist.addItem(context.GetMessage( "GXWF_INVALID_NAME", ""), 1, "");
				AnyError = 1;
			}
			/* Using cursor BC00024 */
			pr_default.execute(2, new Object[] {n8DFDomId, A8DFDomId});
			// Status 101 from the domain lookup is an error only when A8DFDomId is nonzero; a zero
			// id means the element has no domain.
			if ((pr_default.getStatus(2) == 101))
			{
				if (!( 0 == A8DFDomId ))
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage("GXSPC_ForeignKeyNotFound", ""), context.GetMessage("Domain", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "DFDOMID");
					AnyError = 1;
				}
			}
			// The domain display and type are taken from the cursor buffer before it is closed.
			// They feed the group and grid rules below.
			A13DFDomDsp = BC00024_A13DFDomDsp[0];
			n13DFDomDsp = BC00024_n13DFDomDsp[0];
			A36DFDomType = BC00024_A36DFDomType[0];
			pr_default.close(2);
			// Same group rule as in OnLoadActions022, with nIsDirty_2 marked in each branch.
			if ( (( A8DFDomId != 0 )&&( StringUtil.StrCmp(A36DFDomType, "group") == 0 )) )
			{
				nIsDirty_2 = 1;
				A38DFElemIsGrp = true;
			}
			else
			{
				if ( (( A8DFDomId == 0 )&&( StringUtil.StrCmp(A37DFElemType, "group") == 0 )) )
				{
					nIsDirty_2 = 1;
					A38DFElemIsGrp = true;
				}
				else
				{
					nIsDirty_2 = 1;
					A38DFElemIsGrp = false;
				}
			}
			// The element type is required only when there is no domain, since a domain supplies
			// it below.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( A37DFElemType)) && (0==A8DFDomId) )
			{
				GX_msglist.addItem(context.GetMessage( "GXWF_INVALID_TYPE", ""), 1, "");
				AnyError = 1;
			}
			// When a domain is set and differs from O8DFDomId, dynformgetcomponentofdomain2
			// overwrites the element's type, display and component settings from that domain. Each
			// n companion is then set from whether the returned value is empty: a blank string,
			// false, or zero. For example, a returned A20DFElemCntCols of 0 gives n20DFElemCntCols
			// true, while 3 gives false.
			if ( !(0==A8DFDomId) && ( O8DFDomId != A8DFDomId ) )
			{
				new dynformgetcomponentofdomain2(context).execute( A8DFDomId, out  A27DFElemDsp, out  A37DFElemType, out  A14DFElemAllowDlt, out  A15DFElemAllowIns, out  A16DFElemAllowUpd, out  A19DFElemCmpWth, out  A42DFElemLblWth, out  A20DFElemCntCols, out  A21DFElemCntDec, out  A22DFElemCntRows, out  A24DFElemDftVal, out  A25DFElemDsc, out  A27DFElemDsp, out  A29DFElemForceSuggSel, out  A34DFElemIsFlt, out  A39DFElemIsOrd, out  A43DFElemLen, out  A57DFElemWth, out  A45DFElemMaxSuggRes, out  A47DFElemMinCntCharSugg, out  A52DFElemRegexVal, out  A28DFElemFileType, out  A55DFElemUseBtns );
				n27DFElemDsp = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp))));
				n14DFElemAllowDlt = (bool)((!(A14DFElemAllowDlt)));
				n15DFElemAllowIns = (bool)((!(A15DFElemAllowIns)));
				n16DFElemAllowUpd = (bool)((!(A16DFElemAllowUpd)));
				n19DFElemCmpWth = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A19DFElemCmpWth))));
				n42DFElemLblWth = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A42DFElemLblWth))));
				n20DFElemCntCols = (bool)((A20DFElemCntCols==0));
				n21DFElemCntDec = (bool)((A21DFElemCntDec==0));
				n22DFElemCntRows = (bool)((A22DFElemCntRows==0));
				n24DFElemDftVal = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A24DFElemDftVal))));
				n25DFElemDsc = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A25DFElemDsc))));
				n27DFElemDsp = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp))));
				n29DFElemForceSuggSel = (bool)((!(A29DFElemForceSuggSel)));
				n34DFElemIsFlt = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A34DFElemIsFlt))));
				n39DFElemIsOrd = (bool)((!(A39DFElemIsOrd)));
				n43DFElemLen = (bool)((A43DFElemLen==0));
				n57DFElemWth = (bool)((A57DFElemWth==0));
				n45DFElemMaxSuggRes = (bool)((A45DFElemMaxSuggRes==0));
				n47DFElemMinCntCharSugg = (bool)((A47DFElemMinCntCharSugg==0));
				n52DFElemRegexVal = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A52DFElemRegexVal))));
				n28DFElemFileType = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A28DFElemFileType))));
				n55DFElemUseBtns = (bool)((!(A55DFElemUseBtns)));
			}
			// Runs after the domain copy, so a type supplied by the domain is checked too. The
			// type must be one of the 14 listed names, and unlike the floating and display checks
			// below, a blank value gets no exemption here.
			if ( (StringUtil.StrCmp(A37DFElemType, "boolean") != 0) && (StringUtil.StrCmp(A37DFElemType, "character") != 0) && (StringUtil.StrCmp(A37DFElemType, "date") != 0) && (StringUtil.StrCmp(A37DFElemType, "dateTime") != 0) && (StringUtil.StrCmp(A37DFElemType, "image") != 0) && (StringUtil.StrCmp(A37DFElemType, "group") != 0) && (StringUtil.StrCmp(A37DFElemType, "enum") != 0) && (StringUtil.StrCmp(A37DFElemType, "numeric") != 0) && (StringUtil.StrCmp(A37DFElemType, "color") != 0) && (StringUtil.StrCmp(A37DFElemType, "email") != 0) && (StringUtil.StrCmp(A37DFElemType, "list") != 0) && (StringUtil.StrCmp(A37DFElemType, "password") != 0) && (StringUtil.StrCmp(A37DFElemType, "upload") != 0) && (StringUtil.StrCmp(A37DFElemType, "uri") != 0) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Element Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Floating may be "none", "left", "right" or blank; anything else is out of range.
			if ( (StringUtil.StrCmp(A34DFElemIsFlt, "none") != 0) && (StringUtil.StrCmp(A34DFElemIsFlt, "left") != 0) && (StringUtil.StrCmp(A34DFElemIsFlt, "right") != 0) && ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A34DFElemIsFlt)) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Element Is Floating", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Same display default as in OnLoadActions022, but applied after the domain copy. When
			// the copied type differs from O37DFElemType, the domain's display is replaced by
			// "default".
			if ( string.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) && IsIns() && (Gx_BScreen == 0) )
			{
				nIsDirty_2 = 1;
				A27DFElemDsp = "default";
				n27DFElemDsp = false;
			}
			else
			{
				if (StringUtil.StrCmp(A37DFElemType, O37DFElemType) != 0)
				{
					nIsDirty_2 = 1;
					A27DFElemDsp = "default";
					n27DFElemDsp = false;
				}
			}
			// Same grid rule as in OnLoadActions022, using the display as it stands after the
			// reset above.
			if ( (( A8DFDomId != 0 )&&( StringUtil.StrCmp(A36DFDomType, "group") == 0 )&&( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 )) )
			{
				nIsDirty_2 = 1;
				A35DFElemIsGrid = true;
			}
			else
			{
				if ( (( A8DFDomId != 0 )&& !(( StringUtil.StrCmp(A36DFDomType, "group") == 0 )&&( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ))) )
				{
					nIsDirty_2 = 1;
					A35DFElemIsGrid = false;
				}
				else
				{
					if ( (( A8DFDomId == 0 )&&( StringUtil.StrCmp(A37DFElemType, "group") == 0 )&&( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 )) )
					{
						nIsDirty_2 = 1;
						A35DFElemIsGrid = true;
					}
					else
					{
						if ( (( A8DFDomId == 0 )&& !(( StringUtil.StrCmp(A37DFElemType, "group") == 0 )&&( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ))) )
						{
							nIsDirty_2 = 1;
							A35DFElemIsGrid = false;
						}
						else
						{
							nIsDirty_2 = 1;
							A35DFElemIsGrid = false;
						}
					}
				}
			}
			// Display must be one of the 12 listed values or blank. Because this check runs last,
			// it sees the value after any defaulting, and a reset to "default" always passes.
			if ( (StringUtil.StrCmp(A27DFElemDsp, "autocomplete") != 0) && (StringUtil.StrCmp(A27DFElemDsp, "combo") != 0) && (StringUtil.StrCmp(A27DFElemDsp, "datenopicker") != 0) && (StringUtil.StrCmp(A27DFElemDsp, "default") != 0) && (StringUtil.StrCmp(A27DFElemDsp, "inplaceedit") != 0) && (StringUtil.StrCmp(A27DFElemDsp, "uneditable") != 0) && (StringUtil.StrCmp(A27DFElemDsp, "multiselect") != 0) && (StringUtil.StrCmp(A27DFElemDsp, "radio") != 0) && (StringUtil.StrCmp(A27DFElemDsp, "slider") != 0) && (StringUtil.StrCmp(A27DFElemDsp, "textarea") != 0) && (StringUtil.StrCmp(A27DFElemDsp, "grid") != 0) && (StringUtil.StrCmp(A27DFElemDsp, "dscombo") != 0) && ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Element Display", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes only the domain lookup cursor that CheckExtendedTable022 uses.
		/// </summary>
		protected void CloseExtendedTableCursors022()
		{
			pr_default.close(2);
		}

		protected void enableDisable()
		{
		}

		/// <summary>
		/// Tests whether a row exists for A32DFElemId and A56DFElemVer through cursor 4 and sets
		/// RcdFound2 to 1 or 0. It loads no column into the A fields.
		/// </summary>
		protected void GetKey022()
		{
			/* Using cursor BC00026 */
			pr_default.execute(4, new Object[] {A32DFElemId, A56DFElemVer});
			if ((pr_default.getStatus(4) != 101))
			{
				RcdFound2 = 1;
			}
			else
			{
				RcdFound2 = 0;
			}
			pr_default.close(4);
		}
	}
}
