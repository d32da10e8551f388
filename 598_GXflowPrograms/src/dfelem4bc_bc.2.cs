/*
 * Reads, defaults, derives and validates one element record, keyed by element id and version, for
 * a silent transaction handler, keeping current values in the A fields and a snapshot in the Z
 * fields. getEqualNoModal calls GetKey032 to pick "INS" or "UPD" mode from whether the key exists,
 * then getByPrimaryKey loads the row. getByPrimaryKey switches to "DSP" mode while it runs
 * Load032, which re-reads the row with its domain columns and then derives the group and grid
 * flags in OnLoadActions032. CheckExtendedTable032 applies the insert defaults, looks up the
 * domain and checks name, type, display and floating values; each failure adds a message to
 * GX_msglist and sets AnyError to 1 without stopping the checks. Every database step opens a
 * numbered cursor on pr_default, treats status 101 as no row, and closes that cursor afterwards.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Search;
using System.Web;
using GeneXus.WebControls;
namespace GXflow.Programs
{
	public partial class dfelem4bc_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Copies current A values into the Z snapshot; GX_JID picks the group of fields. 16 copies
		/// the element columns plus the derived group and grid flags, 17 copies the domain columns
		/// plus the same flags, 0 copies both groups, and -16 copies the key, the element and the
		/// domain columns but not the derived flags. getByPrimaryKey calls it with 16 before it
		/// overwrites the A fields, so that snapshot holds the values present just before the read.
		/// </summary>
		protected void ZM032(short GX_JID)
		{
			if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
			{
				Z30DFElemGuid = A30DFElemGuid;
				Z48DFElemName = A48DFElemName;
				Z25DFElemDsc = A25DFElemDsc;
				Z18DFElemClsName = A18DFElemClsName;
				Z37DFElemType = A37DFElemType;
				Z27DFElemDsp = A27DFElemDsp;
				Z43DFElemLen = A43DFElemLen;
				Z57DFElemWth = A57DFElemWth;
				Z21DFElemCntDec = A21DFElemCntDec;
				Z22DFElemCntRows = A22DFElemCntRows;
				Z20DFElemCntCols = A20DFElemCntCols;
				Z24DFElemDftVal = A24DFElemDftVal;
				Z31DFElemHasPmpt = A31DFElemHasPmpt;
				Z23DFElemDateSel = A23DFElemDateSel;
				Z53DFElemShwNbr = A53DFElemShwNbr;
				Z54DFElemShwNbrLbl = A54DFElemShwNbrLbl;
				Z44DFElemLoadPrgName = A44DFElemLoadPrgName;
				Z26DFElemDscPrgName = A26DFElemDscPrgName;
				Z47DFElemMinCntCharSugg = A47DFElemMinCntCharSugg;
				Z29DFElemForceSuggSel = A29DFElemForceSuggSel;
				Z45DFElemMaxSuggRes = A45DFElemMaxSuggRes;
				Z39DFElemIsOrd = A39DFElemIsOrd;
				Z55DFElemUseBtns = A55DFElemUseBtns;
				Z15DFElemAllowIns = A15DFElemAllowIns;
				Z16DFElemAllowUpd = A16DFElemAllowUpd;
				Z14DFElemAllowDlt = A14DFElemAllowDlt;
				Z52DFElemRegexVal = A52DFElemRegexVal;
				Z28DFElemFileType = A28DFElemFileType;
				Z34DFElemIsFlt = A34DFElemIsFlt;
				Z42DFElemLblWth = A42DFElemLblWth;
				Z19DFElemCmpWth = A19DFElemCmpWth;
				Z40DFElemIsVis = A40DFElemIsVis;
				Z41DFElemIsVisPrt = A41DFElemIsVisPrt;
				Z49DFElemPrtAddRows = A49DFElemPrtAddRows;
				Z51DFElemPrtNumRowSkip = A51DFElemPrtNumRowSkip;
				Z50DFElemPrtName = A50DFElemPrtName;
				Z33DFElemIsColap = A33DFElemIsColap;
				Z17DFElemBtnPos = A17DFElemBtnPos;
				Z46DFElemMetadata = A46DFElemMetadata;
				Z8DFDomId = A8DFDomId;
				Z38DFElemIsGrp = A38DFElemIsGrp;
				Z35DFElemIsGrid = A35DFElemIsGrid;
			}
			if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
			{
				Z13DFDomDsp = A13DFDomDsp;
				Z36DFDomType = A36DFDomType;
				Z38DFElemIsGrp = A38DFElemIsGrp;
				Z35DFElemIsGrid = A35DFElemIsGrid;
			}
			// Only this case copies the key fields (id and version) into the snapshot; Load032
			// uses it right after a successful read.
			if ( GX_JID == -16 )
			{
				Z32DFElemId = A32DFElemId;
				Z56DFElemVer = A56DFElemVer;
				Z30DFElemGuid = A30DFElemGuid;
				Z48DFElemName = A48DFElemName;
				Z25DFElemDsc = A25DFElemDsc;
				Z18DFElemClsName = A18DFElemClsName;
				Z37DFElemType = A37DFElemType;
				Z27DFElemDsp = A27DFElemDsp;
				Z43DFElemLen = A43DFElemLen;
				Z57DFElemWth = A57DFElemWth;
				Z21DFElemCntDec = A21DFElemCntDec;
				Z22DFElemCntRows = A22DFElemCntRows;
				Z20DFElemCntCols = A20DFElemCntCols;
				Z24DFElemDftVal = A24DFElemDftVal;
				Z31DFElemHasPmpt = A31DFElemHasPmpt;
				Z23DFElemDateSel = A23DFElemDateSel;
				Z53DFElemShwNbr = A53DFElemShwNbr;
				Z54DFElemShwNbrLbl = A54DFElemShwNbrLbl;
				Z44DFElemLoadPrgName = A44DFElemLoadPrgName;
				Z26DFElemDscPrgName = A26DFElemDscPrgName;
				Z47DFElemMinCntCharSugg = A47DFElemMinCntCharSugg;
				Z29DFElemForceSuggSel = A29DFElemForceSuggSel;
				Z45DFElemMaxSuggRes = A45DFElemMaxSuggRes;
				Z39DFElemIsOrd = A39DFElemIsOrd;
				Z55DFElemUseBtns = A55DFElemUseBtns;
				Z15DFElemAllowIns = A15DFElemAllowIns;
				Z16DFElemAllowUpd = A16DFElemAllowUpd;
				Z14DFElemAllowDlt = A14DFElemAllowDlt;
				Z52DFElemRegexVal = A52DFElemRegexVal;
				Z28DFElemFileType = A28DFElemFileType;
				Z34DFElemIsFlt = A34DFElemIsFlt;
				Z42DFElemLblWth = A42DFElemLblWth;
				Z19DFElemCmpWth = A19DFElemCmpWth;
				Z40DFElemIsVis = A40DFElemIsVis;
				Z41DFElemIsVisPrt = A41DFElemIsVisPrt;
				Z49DFElemPrtAddRows = A49DFElemPrtAddRows;
				Z51DFElemPrtNumRowSkip = A51DFElemPrtNumRowSkip;
				Z50DFElemPrtName = A50DFElemPrtName;
				Z33DFElemIsColap = A33DFElemIsColap;
				Z17DFElemBtnPos = A17DFElemBtnPos;
				Z46DFElemMetadata = A46DFElemMetadata;
				Z8DFDomId = A8DFDomId;
				Z13DFDomDsp = A13DFDomDsp;
				Z36DFDomType = A36DFDomType;
			}
		}

		/// <summary>
		/// Clears Gx_BScreen, which standaloneModal requires to be 0 before it applies any insert
		/// default.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		protected void standaloneModal( )
		{
			// The defaults below apply only in "INS" mode with Gx_BScreen at 0, so in "DSP" mode,
			// as used by getByPrimaryKey, values read from the database are left unchanged.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && A51DFElemPrtNumRowSkip == 0 && Gx_BScreen == 0 )
			{
				A51DFElemPrtNumRowSkip = 1;
			}
			// While these conditions hold, an insert arriving with false for print visibility is
			// turned to true, so false cannot be stored on insert through this path.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ! A41DFElemIsVisPrt && Gx_BScreen == 0 )
			{
				A41DFElemIsVisPrt = true;
			}
			// A blank display becomes "default", and n27DFElemDsp is set to false so the value
			// counts as present rather than null.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) && Gx_BScreen == 0 )
			{
				A27DFElemDsp = "default";
				n27DFElemDsp = false;
			}
		}

		/// <summary>
		/// Reads the row for the current id and version through cursor 3; unlike getByPrimaryKey,
		/// this read also returns the domain's display and type. Each n flag receives the null
		/// indicator of its column, and the columns without an n flag are copied as values only.
		/// </summary>
		protected void Load032( )
		{
			/* Using cursor BC00035 */
			pr_default.execute(3, new Object[] {A32DFElemId, A56DFElemVer});
			// Status 101 means no row matched, so RcdFound2 and the A fields keep their earlier
			// values.
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound2 = 1;
				A30DFElemGuid = BC00035_A30DFElemGuid[0];
				A48DFElemName = BC00035_A48DFElemName[0];
				A25DFElemDsc = BC00035_A25DFElemDsc[0];
				n25DFElemDsc = BC00035_n25DFElemDsc[0];
				A18DFElemClsName = BC00035_A18DFElemClsName[0];
				n18DFElemClsName = BC00035_n18DFElemClsName[0];
				A13DFDomDsp = BC00035_A13DFDomDsp[0];
				n13DFDomDsp = BC00035_n13DFDomDsp[0];
				A37DFElemType = BC00035_A37DFElemType[0];
				A27DFElemDsp = BC00035_A27DFElemDsp[0];
				n27DFElemDsp = BC00035_n27DFElemDsp[0];
				A43DFElemLen = BC00035_A43DFElemLen[0];
				n43DFElemLen = BC00035_n43DFElemLen[0];
				A57DFElemWth = BC00035_A57DFElemWth[0];
				n57DFElemWth = BC00035_n57DFElemWth[0];
				A21DFElemCntDec = BC00035_A21DFElemCntDec[0];
				n21DFElemCntDec = BC00035_n21DFElemCntDec[0];
				A22DFElemCntRows = BC00035_A22DFElemCntRows[0];
				n22DFElemCntRows = BC00035_n22DFElemCntRows[0];
				A20DFElemCntCols = BC00035_A20DFElemCntCols[0];
				n20DFElemCntCols = BC00035_n20DFElemCntCols[0];
				A24DFElemDftVal = BC00035_A24DFElemDftVal[0];
				n24DFElemDftVal = BC00035_n24DFElemDftVal[0];
				A31DFElemHasPmpt = BC00035_A31DFElemHasPmpt[0];
				n31DFElemHasPmpt = BC00035_n31DFElemHasPmpt[0];
				A23DFElemDateSel = BC00035_A23DFElemDateSel[0];
				n23DFElemDateSel = BC00035_n23DFElemDateSel[0];
				A53DFElemShwNbr = BC00035_A53DFElemShwNbr[0];
				n53DFElemShwNbr = BC00035_n53DFElemShwNbr[0];
				A54DFElemShwNbrLbl = BC00035_A54DFElemShwNbrLbl[0];
				n54DFElemShwNbrLbl = BC00035_n54DFElemShwNbrLbl[0];
				A44DFElemLoadPrgName = BC00035_A44DFElemLoadPrgName[0];
				n44DFElemLoadPrgName = BC00035_n44DFElemLoadPrgName[0];
				A26DFElemDscPrgName = BC00035_A26DFElemDscPrgName[0];
				A47DFElemMinCntCharSugg = BC00035_A47DFElemMinCntCharSugg[0];
				n47DFElemMinCntCharSugg = BC00035_n47DFElemMinCntCharSugg[0];
				A29DFElemForceSuggSel = BC00035_A29DFElemForceSuggSel[0];
				n29DFElemForceSuggSel = BC00035_n29DFElemForceSuggSel[0];
				A45DFElemMaxSuggRes = BC00035_A45DFElemMaxSuggRes[0];
				n45DFElemMaxSuggRes = BC00035_n45DFElemMaxSuggRes[0];
				A39DFElemIsOrd = BC00035_A39DFElemIsOrd[0];
				n39DFElemIsOrd = BC00035_n39DFElemIsOrd[0];
				A55DFElemUseBtns = BC00035_A55DFElemUseBtns[0];
				n55DFElemUseBtns = BC00035_n55DFElemUseBtns[0];
				A15DFElemAllowIns = BC00035_A15DFElemAllowIns[0];
				n15DFElemAllowIns = BC00035_n15DFElemAllowIns[0];
				A16DFElemAllowUpd = BC00035_A16DFElemAllowUpd[0];
				n16DFElemAllowUpd = BC00035_n16DFElemAllowUpd[0];
				A14DFElemAllowDlt = BC00035_A14DFElemAllowDlt[0];
				n14DFElemAllowDlt = BC00035_n14DFElemAllowDlt[0];
				A52DFElemRegexVal = BC00035_A52DFElemRegexVal[0];
				n52DFElemRegexVal = BC00035_n52DFElemRegexVal[0];
				A28DFElemFileType = BC00035_A28DFElemFileType[0];
				n28DFElemFileType = BC00035_n28DFElemFileType[0];
				A34DFElemIsFlt = BC00035_A34DFElemIsFlt[0];
				n34DFElemIsFlt = BC00035_n34DFElemIsFlt[0];
				A42DFElemLblWth = BC00035_A42DFElemLblWth[0];
				n42DFElemLblWth = BC00035_n42DFElemLblWth[0];
				A19DFElemCmpWth = BC00035_A19DFElemCmpWth[0];
				n19DFElemCmpWth = BC00035_n19DFElemCmpWth[0];
				A40DFElemIsVis = BC00035_A40DFElemIsVis[0];
				A41DFElemIsVisPrt = BC00035_A41DFElemIsVisPrt[0];
				A49DFElemPrtAddRows = BC00035_A49DFElemPrtAddRows[0];
				A51DFElemPrtNumRowSkip = BC00035_A51DFElemPrtNumRowSkip[0];
				A50DFElemPrtName = BC00035_A50DFElemPrtName[0];
				A33DFElemIsColap = BC00035_A33DFElemIsColap[0];
				A17DFElemBtnPos = BC00035_A17DFElemBtnPos[0];
				n17DFElemBtnPos = BC00035_n17DFElemBtnPos[0];
				A46DFElemMetadata = BC00035_A46DFElemMetadata[0];
				n46DFElemMetadata = BC00035_n46DFElemMetadata[0];
				A36DFDomType = BC00035_A36DFDomType[0];
				A8DFDomId = BC00035_A8DFDomId[0];
				n8DFDomId = BC00035_n8DFDomId[0];
				// Takes the snapshot after the read, so Z holds the values exactly as stored, keys
				// included.
				ZM032(-16) ;
			}
			pr_default.close(3);
			// Runs whether or not a row was found, so the derived flags always reflect the current
			// A fields.
			OnLoadActions032( ) ;
		}

		/// <summary>
		/// Fills a missing GUID and computes the two derived flags from the domain when one is set,
		/// or from the element's own type and display when none is.
		/// </summary>
		protected void OnLoadActions032( )
		{
			// An empty GUID is replaced with a new one on every load. The new value stays in
			// memory only, so two loads of the same row can yield different GUIDs.
			if ( Guid.Empty == A30DFElemGuid || A30DFElemGuid == Guid.Empty )
			{
				A30DFElemGuid = Guid.NewGuid( );
			}
			// A domain id of 0 means no domain. The second assignment overrides the first, so
			// n8DFDomId ends true and the foreign key counts as null.
			if ( A8DFDomId == 0 )
			{
				A8DFDomId = 0;
				n8DFDomId = false;
				n8DFDomId = true;
			}
			// Group flag example: domain 5 of type "group" gives true; domain 0 with element type
			// "group" gives true; domain 5 of type "list" gives false, even if the element type is
			// "group".
			if ( ! (0==A8DFDomId) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) )
			{
				A38DFElemIsGrp = true;
			}
			else
			{
				if ( (0==A8DFDomId) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
				{
					A38DFElemIsGrp = true;
				}
				else
				{
					A38DFElemIsGrp = false;
				}
			}
			// The grid flag is true only when the governing type is "group" and the governing
			// display is "grid". The domain's type and display govern when a domain is set, and
			// the element's own type and display govern when it is not. Example: domain 0, type
			// "group", display "grid" gives true; the same with display "default" gives false.
			// Every other case gives false.
			if ( ! (0==A8DFDomId) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
			{
				A35DFElemIsGrid = true;
			}
			else
			{
				if ( ! (0==A8DFDomId) && ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 ) ) )
				{
					A35DFElemIsGrid = false;
				}
				else
				{
					if ( (0==A8DFDomId) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) )
					{
						A35DFElemIsGrid = true;
					}
					else
					{
						if ( (0==A8DFDomId) && ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) ) )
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
		/// Runs the insert defaults first, so a blank display has already become "default" when the
		/// display range check below runs.
		/// </summary>
		protected void CheckExtendedTable032( )
		{
			standaloneModal( ) ;
			if ( Guid.Empty == A30DFElemGuid || A30DFElemGuid == Guid.Empty )
			{
				A30DFElemGuid = Guid.NewGuid( );
			}
			// A blank or whitespace-only name is an error, and the remaining checks still run, so
			// one pass can collect several messages.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A48DFElemName)) )
			{
				GX_msglist.addItem(context.GetMessage( "Ingrese el nombre del Elemento.", ""), 1, "");
				AnyError = 1;
			}
			// Normalizes domain id 0 to null before the lookup, as OnLoadActions032 does.
			if ( A8DFDomId == 0 )
			{
				A8DFDomId = 0;
				n8DFDomId = false;
				n8DFDomId = true;
			}
			/* Using cursor BC00034 */
			pr_default.execute(2, new Object[] {n8DFDomId, A8DFDomId});
			// A missing domain row is an error only when a nonzero domain id was given; a null
			// domain is allowed.
			if ( (pr_default.getStatus(2) == 101) )
			{
				if ( ! ( (0==A8DFDomId) ) )
				{
					GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Domain", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "DFDOMID");
					AnyError = 1;
				}
			}
			// Copies the domain display and type from the cursor buffers after the status check,
			// whatever that status was, and closes the cursor before the flags are derived.
			A13DFDomDsp = BC00034_A13DFDomDsp[0];
			n13DFDomDsp = BC00034_n13DFDomDsp[0];
			A36DFDomType = BC00034_A36DFDomType[0];
			pr_default.close(2);
			// Repeats the flag derivation of OnLoadActions032, here using the domain values just
			// looked up rather than the ones Load032 read.
			if ( ! (0==A8DFDomId) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) )
			{
				A38DFElemIsGrp = true;
			}
			else
			{
				if ( (0==A8DFDomId) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
				{
					A38DFElemIsGrp = true;
				}
				else
				{
					A38DFElemIsGrp = false;
				}
			}
			if ( ! (0==A8DFDomId) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
			{
				A35DFElemIsGrid = true;
			}
			else
			{
				if ( ! (0==A8DFDomId) && ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 ) ) )
				{
					A35DFElemIsGrid = false;
				}
				else
				{
					if ( (0==A8DFDomId) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) )
					{
						A35DFElemIsGrid = true;
					}
					else
					{
						if ( (0==A8DFDomId) && ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) ) )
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
			// The element type is required only when no domain is set, because a domain otherwise
			// supplies the type.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A37DFElemType)) && (0==A8DFDomId) )
			{
				GX_msglist.addItem(context.GetMessage( "Ingrese el Tipo del Elemento.", ""), 1, "");
				AnyError = 1;
			}
			// Accepts exactly 14 type values. Unlike the display and floating checks, this one has
			// no exemption for a blank value, so a blank type is reported as out of range.
			if ( ( StringUtil.StrCmp(A37DFElemType, "boolean") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "character") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "date") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "dateTime") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "image") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "enum") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "numeric") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "color") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "email") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "list") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "password") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "upload") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "uri") != 0 ) )
			{
				GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Element Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Accepts 12 display values, or a blank value.
			if ( ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "combo") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "datenopicker") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "default") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "inplaceedit") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "uneditable") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "multiselect") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "radio") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "slider") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "textarea") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "dscombo") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) )
			{
				GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Element Display", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The floating value must be "none", "left", "right" or blank.
			if ( ( StringUtil.StrCmp(A34DFElemIsFlt, "none") != 0 ) && ( StringUtil.StrCmp(A34DFElemIsFlt, "left") != 0 ) && ( StringUtil.StrCmp(A34DFElemIsFlt, "right") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A34DFElemIsFlt)) )
			{
				GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Element Is Floating", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes cursor 2, the domain lookup that CheckExtendedTable032 opens.
		/// </summary>
		protected void CloseExtendedTableCursors032( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Only checks whether the key exists: it sets RcdFound2 to 1 or 0 and copies no column
		/// values.
		/// </summary>
		protected void GetKey032( )
		{
			/* Using cursor BC00036 */
			pr_default.execute(4, new Object[] {A32DFElemId, A56DFElemVer});
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound2 = 1;
			}
			else
			{
				RcdFound2 = 0;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Loads the row through cursor 1. On a hit it then calls Load032, which reads the row
		/// again through cursor 3 to get the domain columns and the derived flags. On a miss it
		/// clears the non-key fields instead.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC00033 */
			pr_default.execute(1, new Object[] {A32DFElemId, A56DFElemVer});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM032(16) ;
				RcdFound2 = 1;
				A32DFElemId = BC00033_A32DFElemId[0];
				A56DFElemVer = BC00033_A56DFElemVer[0];
				A30DFElemGuid = BC00033_A30DFElemGuid[0];
				A48DFElemName = BC00033_A48DFElemName[0];
				A25DFElemDsc = BC00033_A25DFElemDsc[0];
				n25DFElemDsc = BC00033_n25DFElemDsc[0];
				A18DFElemClsName = BC00033_A18DFElemClsName[0];
				n18DFElemClsName = BC00033_n18DFElemClsName[0];
				A37DFElemType = BC00033_A37DFElemType[0];
				A27DFElemDsp = BC00033_A27DFElemDsp[0];
				n27DFElemDsp = BC00033_n27DFElemDsp[0];
				A43DFElemLen = BC00033_A43DFElemLen[0];
				n43DFElemLen = BC00033_n43DFElemLen[0];
				A57DFElemWth = BC00033_A57DFElemWth[0];
				n57DFElemWth = BC00033_n57DFElemWth[0];
				A21DFElemCntDec = BC00033_A21DFElemCntDec[0];
				n21DFElemCntDec = BC00033_n21DFElemCntDec[0];
				A22DFElemCntRows = BC00033_A22DFElemCntRows[0];
				n22DFElemCntRows = BC00033_n22DFElemCntRows[0];
				A20DFElemCntCols = BC00033_A20DFElemCntCols[0];
				n20DFElemCntCols = BC00033_n20DFElemCntCols[0];
				A24DFElemDftVal = BC00033_A24DFElemDftVal[0];
				n24DFElemDftVal = BC00033_n24DFElemDftVal[0];
				A31DFElemHasPmpt = BC00033_A31DFElemHasPmpt[0];
				n31DFElemHasPmpt = BC00033_n31DFElemHasPmpt[0];
				A23DFElemDateSel = BC00033_A23DFElemDateSel[0];
				n23DFElemDateSel = BC00033_n23DFElemDateSel[0];
				A53DFElemShwNbr = BC00033_A53DFElemShwNbr[0];
				n53DFElemShwNbr = BC00033_n53DFElemShwNbr[0];
				A54DFElemShwNbrLbl = BC00033_A54DFElemShwNbrLbl[0];
				n54DFElemShwNbrLbl = BC00033_n54DFElemShwNbrLbl[0];
				A44DFElemLoadPrgName = BC00033_A44DFElemLoadPrgName[0];
				n44DFElemLoadPrgName = BC00033_n44DFElemLoadPrgName[0];
				A26DFElemDscPrgName = BC00033_A26DFElemDscPrgName[0];
				A47DFElemMinCntCharSugg = BC00033_A47DFElemMinCntCharSugg[0];
				n47DFElemMinCntCharSugg = BC00033_n47DFElemMinCntCharSugg[0];
				A29DFElemForceSuggSel = BC00033_A29DFElemForceSuggSel[0];
				n29DFElemForceSuggSel = BC00033_n29DFElemForceSuggSel[0];
				A45DFElemMaxSuggRes = BC00033_A45DFElemMaxSuggRes[0];
				n45DFElemMaxSuggRes = BC00033_n45DFElemMaxSuggRes[0];
				A39DFElemIsOrd = BC00033_A39DFElemIsOrd[0];
				n39DFElemIsOrd = BC00033_n39DFElemIsOrd[0];
				A55DFElemUseBtns = BC00033_A55DFElemUseBtns[0];
				n55DFElemUseBtns = BC00033_n55DFElemUseBtns[0];
				A15DFElemAllowIns = BC00033_A15DFElemAllowIns[0];
				n15DFElemAllowIns = BC00033_n15DFElemAllowIns[0];
				A16DFElemAllowUpd = BC00033_A16DFElemAllowUpd[0];
				n16DFElemAllowUpd = BC00033_n16DFElemAllowUpd[0];
				A14DFElemAllowDlt = BC00033_A14DFElemAllowDlt[0];
				n14DFElemAllowDlt = BC00033_n14DFElemAllowDlt[0];
				A52DFElemRegexVal = BC00033_A52DFElemRegexVal[0];
				n52DFElemRegexVal = BC00033_n52DFElemRegexVal[0];
				A28DFElemFileType = BC00033_A28DFElemFileType[0];
				n28DFElemFileType = BC00033_n28DFElemFileType[0];
				A34DFElemIsFlt = BC00033_A34DFElemIsFlt[0];
				n34DFElemIsFlt = BC00033_n34DFElemIsFlt[0];
				A42DFElemLblWth = BC00033_A42DFElemLblWth[0];
				n42DFElemLblWth = BC00033_n42DFElemLblWth[0];
				A19DFElemCmpWth = BC00033_A19DFElemCmpWth[0];
				n19DFElemCmpWth = BC00033_n19DFElemCmpWth[0];
				A40DFElemIsVis = BC00033_A40DFElemIsVis[0];
				A41DFElemIsVisPrt = BC00033_A41DFElemIsVisPrt[0];
				A49DFElemPrtAddRows = BC00033_A49DFElemPrtAddRows[0];
				A51DFElemPrtNumRowSkip = BC00033_A51DFElemPrtNumRowSkip[0];
				A50DFElemPrtName = BC00033_A50DFElemPrtName[0];
				A33DFElemIsColap = BC00033_A33DFElemIsColap[0];
				A17DFElemBtnPos = BC00033_A17DFElemBtnPos[0];
				n17DFElemBtnPos = BC00033_n17DFElemBtnPos[0];
				A46DFElemMetadata = BC00033_A46DFElemMetadata[0];
				n46DFElemMetadata = BC00033_n46DFElemMetadata[0];
				A8DFDomId = BC00033_A8DFDomId[0];
				n8DFDomId = BC00033_n8DFDomId[0];
				Z32DFElemId = A32DFElemId;
				Z56DFElemVer = A56DFElemVer;
				// Saves the caller's mode and uses "DSP" so that standaloneModal does not
				// overwrite the loaded values with insert defaults. The caller's mode is restored
				// afterwards, so the "INS" or "UPD" mode set by getEqualNoModal survives.
				sMode2 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load032( ) ;
				// If an error was already recorded, the loaded record is discarded and reported as
				// not found.
				if ( AnyError == 1 )
				{
					RcdFound2 = 0;
					InitializeNonKey032( ) ;
				}
				Gx_mode = sMode2;
			}
			else
			{
				// When no row matches, the non-key fields are reset and the "DSP" mode defaults
				// run, so the key fields keep the values that were searched for.
				RcdFound2 = 0;
				InitializeNonKey032( ) ;
				sMode2 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode2;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Picks the mode from key existence before loading: a missing key leaves the handler in
		/// "INS" mode with initialized fields, and an existing key leaves it in "UPD" mode with the
		/// loaded row.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey032( ) ;
			if ( RcdFound2 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Runs the confirmation step and then clears IsConfirmed, so each check needs a fresh
		/// confirmation.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_030( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Updates run the same checks as inserts.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Deletes also run the same checks as inserts.
		/// </summary>
		protected void delete_Check( )
		{
			insert_Check();
		}

	}
}
