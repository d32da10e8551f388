/*
 * Loads, navigates and commits rows keyed by the pair A32DFElemId and A56DFElemVer for a web form,
 * and answers a domain lookup by A8DFDomId. Each database step runs a numbered cursor slot on
 * pr_default, treats getStatus 101 as no row, reads the first row of the matching result buffers
 * and closes the slot before returning. Values land in the A-prefixed fields, and most are pushed
 * to the page through AssignAttri. The Z-prefixed fields hold the key last loaded, the O-prefixed
 * fields hold a snapshot of some loaded values, and RcdFound2 and AnyError are flags that later
 * steps read. The Enter and Delete handlers compare the typed key with the Z key before choosing
 * insert, update or delete.
 */
using System;
using System.Web.UI;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GXflow.Programs
{
	/// <summary>
	/// Summary description for program.
	/// </summary>
	public partial class dfelem : GXDataArea ,System.Web.SessionState.IRequiresSessionState
	{
		#region Old form code

		/// <summary>
		/// Closes only cursor slot 2; every other slot in this part is closed by the method that
		/// executes it.
		/// </summary>
		protected void CloseExtendedTableCursors022( )
		{
			pr_default.close(2);
		}

		#endregion

		#region Enable/Disable

		protected void enableDisable( )
		{
		}

		#endregion

		#region Foreign key
		/// <summary>
		/// Answers a domain lookup by writing an array to the response: [["dsp","type"]] when the
		/// domain exists, or [["dsp","type"],101] when cursor 4 finds no row. The caller tells the
		/// two cases apart by the trailing 101.
		/// </summary>
		protected void gxLoad_69( int A8DFDomId )
		{
			/* Using cursor T00026 */
			pr_default.execute(4, new Object[] {n8DFDomId, A8DFDomId});
			if ( (pr_default.getStatus(4) == 101) )
			{
				// A zero id is not reported as a missing foreign key. In that case no message is
				// added and no error is set, but the reply still ends with 101.
				if ( ! ( 0 == A8DFDomId ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Domain", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "DFDOMID");
					AnyError = 1;
					GX_FocusControl = dynDFDomId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A13DFDomDsp = T00026_A13DFDomDsp[0];
			n13DFDomDsp = T00026_n13DFDomDsp[0];
			A36DFDomType = T00026_A36DFDomType[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			// Each value is right-trimmed and JS-encoded before it is quoted, so padding and
			// embedded quotes stay out of the array text.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A13DFDomDsp))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A36DFDomType))+"\"");
			AddString( "]");
			if ( (pr_default.getStatus(4) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(4);
		}

		#endregion

		#region DataBase operations
		#region Key

		/// <summary>
		/// Checks only whether a row with the current key pair exists and sets RcdFound2 to 1 or 0.
		/// It copies no column values, so the A fields keep whatever the form holds.
		/// </summary>
		protected void GetKey022( )
		{
			#region Optimized Get
			/* Using cursor T00027 */
			pr_default.execute(5, new Object[] {A32DFElemId, A56DFElemVer});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound2 = 1;
			}
			else
			{
				RcdFound2 = 0;
			}
			pr_default.close(5);
			#endregion
		}

		#endregion

		#region Reading from database
		/// <summary>
		/// Loads the whole row for the current key pair through cursor 1. On a hit, each column and
		/// its null flag are copied into the A and n fields. On a miss, RcdFound2 is 0, the non-key
		/// fields are cleared, and standaloneModal runs in display mode.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00023 */
			pr_default.execute(1, new Object[] {A32DFElemId, A56DFElemVer});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM022( 68) ;
				RcdFound2 = 1;
				A32DFElemId = T00023_A32DFElemId[0] ;
				// Numeric attributes are sent as text through LTrimStr with length 6 and no
				// decimals, so 42 is sent as "42".
				AssignAttri("", false, "A32DFElemId", StringUtil.LTrimStr( (decimal)(A32DFElemId), 6, 0));
				A56DFElemVer = T00023_A56DFElemVer[0] ;
				AssignAttri("", false, "A56DFElemVer", StringUtil.LTrimStr( (decimal)(A56DFElemVer), 6, 0));
				// A30DFElemGuid, A39DFElemIsOrd and A55DFElemUseBtns are loaded into fields but
				// are not passed to AssignAttri in this method.
				A30DFElemGuid = T00023_A30DFElemGuid[0] ;
				A27DFElemDsp = T00023_A27DFElemDsp[0] ;
				n27DFElemDsp = T00023_n27DFElemDsp[0] ;
				AssignAttri("", false, "A27DFElemDsp", A27DFElemDsp);
				A37DFElemType = T00023_A37DFElemType[0] ;
				AssignAttri("", false, "A37DFElemType", A37DFElemType);
				A14DFElemAllowDlt = T00023_A14DFElemAllowDlt[0] ;
				n14DFElemAllowDlt = T00023_n14DFElemAllowDlt[0] ;
				AssignAttri("", false, "A14DFElemAllowDlt", A14DFElemAllowDlt);
				A15DFElemAllowIns = T00023_A15DFElemAllowIns[0] ;
				n15DFElemAllowIns = T00023_n15DFElemAllowIns[0] ;
				AssignAttri("", false, "A15DFElemAllowIns", A15DFElemAllowIns);
				A16DFElemAllowUpd = T00023_A16DFElemAllowUpd[0] ;
				n16DFElemAllowUpd = T00023_n16DFElemAllowUpd[0] ;
				AssignAttri("", false, "A16DFElemAllowUpd", A16DFElemAllowUpd);
				A19DFElemCmpWth = T00023_A19DFElemCmpWth[0] ;
				n19DFElemCmpWth = T00023_n19DFElemCmpWth[0] ;
				AssignAttri("", false, "A19DFElemCmpWth", A19DFElemCmpWth);
				A42DFElemLblWth = T00023_A42DFElemLblWth[0] ;
				n42DFElemLblWth = T00023_n42DFElemLblWth[0] ;
				AssignAttri("", false, "A42DFElemLblWth", A42DFElemLblWth);
				A20DFElemCntCols = T00023_A20DFElemCntCols[0] ;
				n20DFElemCntCols = T00023_n20DFElemCntCols[0] ;
				AssignAttri("", false, "A20DFElemCntCols", StringUtil.LTrimStr( (decimal)(A20DFElemCntCols), 6, 0));
				A21DFElemCntDec = T00023_A21DFElemCntDec[0] ;
				n21DFElemCntDec = T00023_n21DFElemCntDec[0] ;
				AssignAttri("", false, "A21DFElemCntDec", StringUtil.LTrimStr( (decimal)(A21DFElemCntDec), 6, 0));
				A22DFElemCntRows = T00023_A22DFElemCntRows[0] ;
				n22DFElemCntRows = T00023_n22DFElemCntRows[0] ;
				AssignAttri("", false, "A22DFElemCntRows", StringUtil.LTrimStr( (decimal)(A22DFElemCntRows), 6, 0));
				A24DFElemDftVal = T00023_A24DFElemDftVal[0] ;
				n24DFElemDftVal = T00023_n24DFElemDftVal[0] ;
				AssignAttri("", false, "A24DFElemDftVal", A24DFElemDftVal);
				A25DFElemDsc = T00023_A25DFElemDsc[0] ;
				n25DFElemDsc = T00023_n25DFElemDsc[0] ;
				AssignAttri("", false, "A25DFElemDsc", A25DFElemDsc);
				A29DFElemForceSuggSel = T00023_A29DFElemForceSuggSel[0] ;
				n29DFElemForceSuggSel = T00023_n29DFElemForceSuggSel[0] ;
				AssignAttri("", false, "A29DFElemForceSuggSel", A29DFElemForceSuggSel);
				A34DFElemIsFlt = T00023_A34DFElemIsFlt[0] ;
				n34DFElemIsFlt = T00023_n34DFElemIsFlt[0] ;
				AssignAttri("", false, "A34DFElemIsFlt", A34DFElemIsFlt);
				A39DFElemIsOrd = T00023_A39DFElemIsOrd[0] ;
				n39DFElemIsOrd = T00023_n39DFElemIsOrd[0] ;
				A43DFElemLen = T00023_A43DFElemLen[0] ;
				n43DFElemLen = T00023_n43DFElemLen[0] ;
				AssignAttri("", false, "A43DFElemLen", StringUtil.LTrimStr( (decimal)(A43DFElemLen), 6, 0));
				A57DFElemWth = T00023_A57DFElemWth[0] ;
				n57DFElemWth = T00023_n57DFElemWth[0] ;
				AssignAttri("", false, "A57DFElemWth", StringUtil.LTrimStr( (decimal)(A57DFElemWth), 6, 0));
				A45DFElemMaxSuggRes = T00023_A45DFElemMaxSuggRes[0] ;
				n45DFElemMaxSuggRes = T00023_n45DFElemMaxSuggRes[0] ;
				AssignAttri("", false, "A45DFElemMaxSuggRes", StringUtil.LTrimStr( (decimal)(A45DFElemMaxSuggRes), 6, 0));
				A47DFElemMinCntCharSugg = T00023_A47DFElemMinCntCharSugg[0] ;
				n47DFElemMinCntCharSugg = T00023_n47DFElemMinCntCharSugg[0] ;
				AssignAttri("", false, "A47DFElemMinCntCharSugg", StringUtil.LTrimStr( (decimal)(A47DFElemMinCntCharSugg), 6, 0));
				A52DFElemRegexVal = T00023_A52DFElemRegexVal[0] ;
				n52DFElemRegexVal = T00023_n52DFElemRegexVal[0] ;
				AssignAttri("", false, "A52DFElemRegexVal", A52DFElemRegexVal);
				A28DFElemFileType = T00023_A28DFElemFileType[0] ;
				n28DFElemFileType = T00023_n28DFElemFileType[0] ;
				AssignAttri("", false, "A28DFElemFileType", A28DFElemFileType);
				A55DFElemUseBtns = T00023_A55DFElemUseBtns[0] ;
				n55DFElemUseBtns = T00023_n55DFElemUseBtns[0] ;
				A48DFElemName = T00023_A48DFElemName[0] ;
				AssignAttri("", false, "A48DFElemName", A48DFElemName);
				A18DFElemClsName = T00023_A18DFElemClsName[0] ;
				n18DFElemClsName = T00023_n18DFElemClsName[0] ;
				AssignAttri("", false, "A18DFElemClsName", A18DFElemClsName);
				A31DFElemHasPmpt = T00023_A31DFElemHasPmpt[0] ;
				n31DFElemHasPmpt = T00023_n31DFElemHasPmpt[0] ;
				AssignAttri("", false, "A31DFElemHasPmpt", A31DFElemHasPmpt);
				A23DFElemDateSel = T00023_A23DFElemDateSel[0] ;
				n23DFElemDateSel = T00023_n23DFElemDateSel[0] ;
				AssignAttri("", false, "A23DFElemDateSel", A23DFElemDateSel);
				A53DFElemShwNbr = T00023_A53DFElemShwNbr[0] ;
				n53DFElemShwNbr = T00023_n53DFElemShwNbr[0] ;
				AssignAttri("", false, "A53DFElemShwNbr", A53DFElemShwNbr);
				A54DFElemShwNbrLbl = T00023_A54DFElemShwNbrLbl[0] ;
				n54DFElemShwNbrLbl = T00023_n54DFElemShwNbrLbl[0] ;
				AssignAttri("", false, "A54DFElemShwNbrLbl", A54DFElemShwNbrLbl);
				A17DFElemBtnPos = T00023_A17DFElemBtnPos[0] ;
				n17DFElemBtnPos = T00023_n17DFElemBtnPos[0] ;
				AssignAttri("", false, "A17DFElemBtnPos", A17DFElemBtnPos);
				A44DFElemLoadPrgName = T00023_A44DFElemLoadPrgName[0] ;
				n44DFElemLoadPrgName = T00023_n44DFElemLoadPrgName[0] ;
				AssignAttri("", false, "A44DFElemLoadPrgName", A44DFElemLoadPrgName);
				A26DFElemDscPrgName = T00023_A26DFElemDscPrgName[0] ;
				AssignAttri("", false, "A26DFElemDscPrgName", A26DFElemDscPrgName);
				A40DFElemIsVis = T00023_A40DFElemIsVis[0] ;
				AssignAttri("", false, "A40DFElemIsVis", A40DFElemIsVis);
				A41DFElemIsVisPrt = T00023_A41DFElemIsVisPrt[0] ;
				AssignAttri("", false, "A41DFElemIsVisPrt", A41DFElemIsVisPrt);
				A50DFElemPrtName = T00023_A50DFElemPrtName[0] ;
				AssignAttri("", false, "A50DFElemPrtName", A50DFElemPrtName);
				A49DFElemPrtAddRows = T00023_A49DFElemPrtAddRows[0] ;
				AssignAttri("", false, "A49DFElemPrtAddRows", A49DFElemPrtAddRows);
				A51DFElemPrtNumRowSkip = T00023_A51DFElemPrtNumRowSkip[0] ;
				AssignAttri("", false, "A51DFElemPrtNumRowSkip", StringUtil.LTrimStr( (decimal)(A51DFElemPrtNumRowSkip), 6, 0));
				A33DFElemIsColap = T00023_A33DFElemIsColap[0] ;
				AssignAttri("", false, "A33DFElemIsColap", A33DFElemIsColap);
				A46DFElemMetadata = T00023_A46DFElemMetadata[0] ;
				n46DFElemMetadata = T00023_n46DFElemMetadata[0] ;
				AssignAttri("", false, "A46DFElemMetadata", A46DFElemMetadata);
				A8DFDomId = T00023_A8DFDomId[0] ;
				n8DFDomId = T00023_n8DFDomId[0] ;
				AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
				// The O fields keep the element type and domain id as they were loaded, separate
				// from later edits to the A fields.
				O37DFElemType = A37DFElemType;
				AssignAttri("", false, "A37DFElemType", A37DFElemType);
				O8DFDomId = A8DFDomId;
				// The domain id's null flag is forced to false after the snapshot, whatever the
				// row's null flag was.
				n8DFDomId = false;
				AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
				// These fields remember the key just loaded. btn_enter and btn_delete compare the
				// current key with them to see whether the user changed the key after loading.
				Z32DFElemId = A32DFElemId;
				Z56DFElemVer = A56DFElemVer;
				// The mode is saved and forced to DSP so that Load022 runs in display mode. The
				// saved mode is restored afterwards whether or not Load022 fails.
				sMode2 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load022( ) ;
				// An error from Load022 turns the hit into a miss: RcdFound2 is reset and the
				// non-key fields are cleared.
				if ( AnyError == 1 )
				{
					RcdFound2 = 0;
					InitializeNonKey022( ) ;
				}
				Gx_mode = sMode2;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound2 = 0;
				InitializeNonKey022( ) ;
				sMode2 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode2;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Runs the existence check and then the full load. RcdFound2 ends with the value set by
		/// getByPrimaryKey.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey022( ) ;
			getByPrimaryKey( ) ;
		}
		#endregion

		#region Btn_Check

		#endregion

		#region Btn_Next

		/// <summary>
		/// Moves to the next key in (Id, Ver) order. Rows from cursor 6 that sort below the current
		/// key are skipped, and the first row that sorts strictly above it is taken. For example,
		/// with current key (5,2) and rows (5,1),(5,3), the row (5,1) is skipped and (5,3) is
		/// taken. If the first row that is not lower equals the current key, the key is left
		/// unchanged.
		/// </summary>
		protected void move_next( )
		{
			// Starts from not found, so when no later key exists the caller sees 0 and the key
			// stays as it was.
			RcdFound2 = 0;
			/* Using cursor T00028 */
			pr_default.execute(6, new Object[] {A32DFElemId, A32DFElemId, A56DFElemVer});
			if ( (pr_default.getStatus(6) != 101) )
			{
				while ( (pr_default.getStatus(6) != 101) && ( ( T00028_A32DFElemId[0] < A32DFElemId ) || ( T00028_A32DFElemId[0] == A32DFElemId ) && ( T00028_A56DFElemVer[0] < A56DFElemVer ) ) )
				{
					pr_default.readNext(6);
				}
				if ( (pr_default.getStatus(6) != 101) && ( ( T00028_A32DFElemId[0] > A32DFElemId ) || ( T00028_A32DFElemId[0] == A32DFElemId ) && ( T00028_A56DFElemVer[0] > A56DFElemVer ) ) )
				{
					A32DFElemId = T00028_A32DFElemId[0];
					AssignAttri("", false, "A32DFElemId", StringUtil.LTrimStr( (decimal)(A32DFElemId), 6, 0));
					A56DFElemVer = T00028_A56DFElemVer[0];
					AssignAttri("", false, "A56DFElemVer", StringUtil.LTrimStr( (decimal)(A56DFElemVer), 6, 0));
					RcdFound2 = 1;
				}
			}
			pr_default.close(6);
		}

		#endregion

		#region Btn_Previous

		/// <summary>
		/// Does the same as move_next in reverse through cursor 7. Rows above the current key are
		/// skipped, and the first row strictly below it is taken. With current key (5,2) and rows
		/// (6,1),(5,1), the row (6,1) is skipped and the key becomes (5,1).
		/// </summary>
		protected void move_previous( )
		{
			RcdFound2 = 0;
			/* Using cursor T00029 */
			pr_default.execute(7, new Object[] {A32DFElemId, A32DFElemId, A56DFElemVer});
			if ( (pr_default.getStatus(7) != 101) )
			{
				while ( (pr_default.getStatus(7) != 101) && ( ( T00029_A32DFElemId[0] > A32DFElemId ) || ( T00029_A32DFElemId[0] == A32DFElemId ) && ( T00029_A56DFElemVer[0] > A56DFElemVer ) ) )
				{
					pr_default.readNext(7);
				}
				if ( (pr_default.getStatus(7) != 101) && ( ( T00029_A32DFElemId[0] < A32DFElemId ) || ( T00029_A32DFElemId[0] == A32DFElemId ) && ( T00029_A56DFElemVer[0] < A56DFElemVer ) ) )
				{
					A32DFElemId = T00029_A32DFElemId[0];
					AssignAttri("", false, "A32DFElemId", StringUtil.LTrimStr( (decimal)(A32DFElemId), 6, 0));
					A56DFElemVer = T00029_A56DFElemVer[0];
					AssignAttri("", false, "A56DFElemVer", StringUtil.LTrimStr( (decimal)(A56DFElemVer), 6, 0));
					RcdFound2 = 1;
				}
			}
			pr_default.close(7);
		}

		#endregion

		#region Btn_Enter

		/// <summary>
		/// Handles Enter. Insert mode always inserts. Otherwise the result of GetKey022 picks the
		/// path. If the row exists and the key matches the Z key, the row is deleted in delete mode
		/// and updated in any other mode. If the row exists but the key changed, the key is
		/// reverted and an error is added. If no row exists, the method inserts, unless the key is
		/// unchanged in update mode.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey022( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				GX_FocusControl = edtDFElemName_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert022( ) ;
				if ( AnyError == 1 )
				{
					// Focus is cleared when an insert fails, so no field is focused along with the
					// error.
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound2 == 1 )
				{
					// A key that differs from the one loaded is rejected, for example loaded
					// (10,1) and typed (10,2). The key is put back to the loaded value and
					// GXM_getbeforeupd is reported.
					if ( ( A32DFElemId != Z32DFElemId ) || ( A56DFElemVer != Z56DFElemVer ) )
					{
						A32DFElemId = Z32DFElemId;
						AssignAttri("", false, "A32DFElemId", StringUtil.LTrimStr( (decimal)(A32DFElemId), 6, 0));
						A56DFElemVer = Z56DFElemVer;
						AssignAttri("", false, "A56DFElemVer", StringUtil.LTrimStr( (decimal)(A56DFElemVer), 6, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DFELEMID");
						AnyError = 1;
						GX_FocusControl = edtDFElemId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtDFElemName_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update022( ) ;
						GX_FocusControl = edtDFElemName_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No row exists for the typed key. A key different from the one loaded is
					// treated as a new record and inserted.
					if ( ( A32DFElemId != Z32DFElemId ) || ( A56DFElemVer != Z56DFElemVer ) )
					{
						/* Insert record */
						GX_FocusControl = edtDFElemName_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert022( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key is unchanged, no row exists, and the mode is UPD, so the row
						// loaded earlier is no longer present. GXM_recdeleted is reported instead
						// of a new row being inserted.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "DFELEMID");
							AnyError = 1;
							GX_FocusControl = edtDFElemId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edtDFElemName_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert022( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
			// nUserReturn is set only after an update or delete with no error; an insert never
			// sets it here.
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		#endregion

		#region Btn_Delete

		/// <summary>
		/// Handles Delete without its own existence check; it only compares the key with the one
		/// loaded. On a mismatch the key is reverted and GXM_getbeforedlt is reported. Otherwise
		/// the row is deleted and AfterTrn runs.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( A32DFElemId != Z32DFElemId ) || ( A56DFElemVer != Z56DFElemVer ) )
			{
				A32DFElemId = Z32DFElemId;
				AssignAttri("", false, "A32DFElemId", StringUtil.LTrimStr( (decimal)(A32DFElemId), 6, 0));
				A56DFElemVer = Z56DFElemVer;
				AssignAttri("", false, "A56DFElemVer", StringUtil.LTrimStr( (decimal)(A56DFElemVer), 6, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "DFELEMID");
				AnyError = 1;
				GX_FocusControl = edtDFElemId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtDFElemName_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		#endregion
		#endregion
	}
}
