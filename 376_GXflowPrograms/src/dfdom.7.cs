/*
 * Handles record lookup, key navigation and the Enter and Delete actions of an edit screen over
 * one table keyed by A8DFDomId. Data flows from numbered pr_default cursors into the T004D
 * buffers, then into the A fields and their n null flags, and on to the client through
 * AssignAttri. Shared state ties the methods together: RcdFound178 carries each lookup result,
 * Z8DFDomId holds the key as last fetched, the other Z fields are the comparison snapshot, Gx_mode
 * holds the mode and AnyError the error flag. btn_enter calls GetKey4D178 before choosing insert,
 * update or delete. CheckOptimisticConcurrency4D178 compares the Z values with the stored row and
 * raises an error when they differ.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GXflow.Programs {
	public partial class dfdom : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Existence check only: runs cursor 6 with the key and its null flag and sets RcdFound178
		/// to 1 for any status other than 101 (no row), 0 otherwise; no column values are copied,
		/// so btn_enter uses it just to pick its branch.
		/// </summary>
		protected void GetKey4D178( )
		{
			/* Using cursor T004D7 */
			pr_default.execute(6, new Object[] {n8DFDomId, A8DFDomId});
			if ( (pr_default.getStatus(6) != 101) )
			{
				RcdFound178 = 1;
			}
			else
			{
				RcdFound178 = 0;
			}
			// The cursor is closed on both paths so the same cursor number can be executed again
			// on the next call.
			pr_default.close(6);
		}

		/// <summary>
		/// Loads the full row for A8DFDomId through cursor 3 into the A fields and their n null
		/// flags, pushing most of them to the client; on a miss it calls InitializeNonKey4D178
		/// instead.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T004D5 */
			pr_default.execute(3, new Object[] {n8DFDomId, A8DFDomId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM4D178( 39) ;
				RcdFound178 = 1;
				A8DFDomId = T004D5_A8DFDomId[0];
				n8DFDomId = T004D5_n8DFDomId[0];
				// Numeric attributes reach the client as text built by LTrimStr with length 6 and
				// 0 decimals and leading blanks trimmed; for example 42 is sent as "42".
				AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
				A12DFDomDsc = T004D5_A12DFDomDsc[0];
				AssignAttri("", false, "A12DFDomDsc", A12DFDomDsc);
				A36DFDomType = T004D5_A36DFDomType[0];
				AssignAttri("", false, "A36DFDomType", A36DFDomType);
				A13DFDomDsp = T004D5_A13DFDomDsp[0];
				n13DFDomDsp = T004D5_n13DFDomDsp[0];
				AssignAttri("", false, "A13DFDomDsp", A13DFDomDsp);
				A74DFDomLen = T004D5_A74DFDomLen[0];
				AssignAttri("", false, "A74DFDomLen", StringUtil.LTrimStr( (decimal)(A74DFDomLen), 6, 0));
				// A79DFDomWth, like A72DFDomIsOrd, A78DFDomUseBtns and A69DFDomFileType below, is
				// copied from the row but not sent with AssignAttri here.
				A79DFDomWth = T004D5_A79DFDomWth[0];
				A66DFDomCntDec = T004D5_A66DFDomCntDec[0];
				AssignAttri("", false, "A66DFDomCntDec", StringUtil.LTrimStr( (decimal)(A66DFDomCntDec), 6, 0));
				A67DFDomCntRows = T004D5_A67DFDomCntRows[0];
				AssignAttri("", false, "A67DFDomCntRows", StringUtil.LTrimStr( (decimal)(A67DFDomCntRows), 6, 0));
				A65DFDomCntCols = T004D5_A65DFDomCntCols[0];
				AssignAttri("", false, "A65DFDomCntCols", StringUtil.LTrimStr( (decimal)(A65DFDomCntCols), 6, 0));
				A68DFDomDftVal = T004D5_A68DFDomDftVal[0];
				n68DFDomDftVal = T004D5_n68DFDomDftVal[0];
				AssignAttri("", false, "A68DFDomDftVal", A68DFDomDftVal);
				A76DFDomMinCntCharSugg = T004D5_A76DFDomMinCntCharSugg[0];
				n76DFDomMinCntCharSugg = T004D5_n76DFDomMinCntCharSugg[0];
				AssignAttri("", false, "A76DFDomMinCntCharSugg", StringUtil.LTrimStr( (decimal)(A76DFDomMinCntCharSugg), 6, 0));
				A70DFDomForceSuggSel = T004D5_A70DFDomForceSuggSel[0];
				n70DFDomForceSuggSel = T004D5_n70DFDomForceSuggSel[0];
				AssignAttri("", false, "A70DFDomForceSuggSel", A70DFDomForceSuggSel);
				A75DFDomMaxSuggRes = T004D5_A75DFDomMaxSuggRes[0];
				n75DFDomMaxSuggRes = T004D5_n75DFDomMaxSuggRes[0];
				AssignAttri("", false, "A75DFDomMaxSuggRes", StringUtil.LTrimStr( (decimal)(A75DFDomMaxSuggRes), 6, 0));
				A72DFDomIsOrd = T004D5_A72DFDomIsOrd[0];
				n72DFDomIsOrd = T004D5_n72DFDomIsOrd[0];
				A78DFDomUseBtns = T004D5_A78DFDomUseBtns[0];
				n78DFDomUseBtns = T004D5_n78DFDomUseBtns[0];
				A62DFDomAllowIns = T004D5_A62DFDomAllowIns[0];
				n62DFDomAllowIns = T004D5_n62DFDomAllowIns[0];
				AssignAttri("", false, "A62DFDomAllowIns", A62DFDomAllowIns);
				A63DFDomAllowUpd = T004D5_A63DFDomAllowUpd[0];
				n63DFDomAllowUpd = T004D5_n63DFDomAllowUpd[0];
				AssignAttri("", false, "A63DFDomAllowUpd", A63DFDomAllowUpd);
				A61DFDomAllowDlt = T004D5_A61DFDomAllowDlt[0];
				n61DFDomAllowDlt = T004D5_n61DFDomAllowDlt[0];
				AssignAttri("", false, "A61DFDomAllowDlt", A61DFDomAllowDlt);
				A77DFDomRegexVal = T004D5_A77DFDomRegexVal[0];
				AssignAttri("", false, "A77DFDomRegexVal", A77DFDomRegexVal);
				A69DFDomFileType = T004D5_A69DFDomFileType[0];
				n69DFDomFileType = T004D5_n69DFDomFileType[0];
				A71DFDomIsFlt = T004D5_A71DFDomIsFlt[0];
				n71DFDomIsFlt = T004D5_n71DFDomIsFlt[0];
				AssignAttri("", false, "A71DFDomIsFlt", A71DFDomIsFlt);
				A64DFDomCmpWth = T004D5_A64DFDomCmpWth[0];
				n64DFDomCmpWth = T004D5_n64DFDomCmpWth[0];
				AssignAttri("", false, "A64DFDomCmpWth", A64DFDomCmpWth);
				A73DFDomLblWth = T004D5_A73DFDomLblWth[0];
				n73DFDomLblWth = T004D5_n73DFDomLblWth[0];
				AssignAttri("", false, "A73DFDomLblWth", A73DFDomLblWth);
				// Snapshot of the loaded key; btn_enter and btn_delete compare A8DFDomId against
				// it to detect that a different key was entered after the fetch.
				Z8DFDomId = A8DFDomId;
				// The mode is switched to DSP while Load4D178 runs and restored from sMode178
				// afterwards, so the caller's insert, update or delete mode survives the load.
				sMode178 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load4D178( ) ;
				// A load error downgrades the result to not found and InitializeNonKey4D178 is
				// called, so the values copied above are not kept as a found record.
				if ( AnyError == 1 )
				{
					RcdFound178 = 0;
					InitializeNonKey4D178( ) ;
				}
				Gx_mode = sMode178;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// No row: non-key fields are reset and standaloneModal runs under the same
				// temporary DSP mode before the saved mode is put back.
				RcdFound178 = 0;
				InitializeNonKey4D178( ) ;
				sMode178 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode178;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(3);
		}

		protected void getEqualNoModal( )
		{
			// The existence check runs first, but getByPrimaryKey sets RcdFound178 again from its
			// own cursor, so its result is the one that stands.
			GetKey4D178( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the nearest higher key: cursor 7 is read forward past rows whose key is below
		/// the current one, and a following row with a greater key becomes the new A8DFDomId.
		/// Example: current key 5 with rows 3 and 8 skips 3 and lands on 8. Only the key and its
		/// null flag change; RcdFound178 stays 0 when no greater key is reached.
		/// </summary>
		protected void move_next( )
		{
			RcdFound178 = 0;
			/* Using cursor T004D9 */
			pr_default.execute(7, new Object[] {n8DFDomId, A8DFDomId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				// The loop depends on the cursor's row order; it stops at the first row whose key
				// is not below the current one, or when status 101 ends the rows.
				while ( (pr_default.getStatus(7) != 101) && ( ( T004D9_A8DFDomId[0] < A8DFDomId ) ) )
				{
					pr_default.readNext(7);
				}
				if ( (pr_default.getStatus(7) != 101) && ( ( T004D9_A8DFDomId[0] > A8DFDomId ) ) )
				{
					A8DFDomId = T004D9_A8DFDomId[0];
					n8DFDomId = T004D9_n8DFDomId[0];
					AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
					RcdFound178 = 1;
				}
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Mirror of move_next on cursor 8: rows with larger keys are skipped and the first smaller
		/// key is taken, so from 5 with rows 8 and 3 the key becomes 3.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound178 = 0;
			/* Using cursor T004D10 */
			pr_default.execute(8, new Object[] {n8DFDomId, A8DFDomId});
			if ( (pr_default.getStatus(8) != 101) )
			{
				while ( (pr_default.getStatus(8) != 101) && ( ( T004D10_A8DFDomId[0] > A8DFDomId ) ) )
				{
					pr_default.readNext(8);
				}
				if ( (pr_default.getStatus(8) != 101) && ( ( T004D10_A8DFDomId[0] < A8DFDomId ) ) )
				{
					A8DFDomId = T004D10_A8DFDomId[0];
					n8DFDomId = T004D10_n8DFDomId[0];
					AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
					RcdFound178 = 1;
				}
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Enter handler. GetKey4D178 first decides whether the key exists; the branch then depends
		/// on the mode and on whether A8DFDomId still equals the fetched Z8DFDomId.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey4D178( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtDFDomDsc_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert4D178( ) ;
				// On a failed insert the focus request is cleared instead of being left on the
				// description field.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound178 == 1 )
				{
					// The record exists but its key was edited since the fetch: the key is
					// reverted to the snapshot, a CandidateKeyNotFound message is raised and focus
					// returns to the key field, and no insert, update or delete is called.
					if ( A8DFDomId != Z8DFDomId )
					{
						A8DFDomId = Z8DFDomId;
						n8DFDomId = false;
						AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DFDOMID");
						AnyError = 1;
						GX_FocusControl = edtDFDomId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edtDFDomDsc_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Update record */
							Update4D178( ) ;
							GX_FocusControl = edtDFDomDsc_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// The key is not in the table and differs from the snapshot, so it is handled
					// as a new record to insert.
					if ( A8DFDomId != Z8DFDomId )
					{
						/* Insert record */
						GX_FocusControl = edtDFDomDsc_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert4D178( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key is unchanged but the row is gone: in update mode this is
						// reported as a deleted record; in any other mode an insert is attempted.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							/* Record not fetched for update, so it must have been deleted */
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "DFDOMID");
							AnyError = 1;
							GX_FocusControl = edtDFDomId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Record updated, so it was inserted in other trn */
							/* Therefore, will return and try to insert it in this trn */
							GX_FocusControl = edtDFDomDsc_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert4D178( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// AfterTrn runs after every branch; a successful update or delete (AnyError still 0)
			// then sets nUserReturn to 1.
			AfterTrn( ) ;
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Delete handler: refuses when the key on screen differs from the one last fetched,
		/// restoring the fetched key, raising GXM_getbeforedlt and focusing the key field;
		/// otherwise it deletes and runs AfterTrn.
		/// </summary>
		protected void btn_delete( )
		{
			if ( A8DFDomId != Z8DFDomId )
			{
				A8DFDomId = Z8DFDomId;
				n8DFDomId = false;
				AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "DFDOMID");
				AnyError = 1;
				GX_FocusControl = edtDFDomId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtDFDomDsc_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Skipped for inserts. For an existing row it rereads the row with cursor 2; status 103
		/// raises RecordIsLocked. Otherwise every Z snapshot value is compared with the current
		/// stored values in the T004D4 buffers.
		/// </summary>
		protected void CheckOptimisticConcurrency4D178( )
		{
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor T004D2 */
				pr_default.execute(2, new Object[] {n8DFDomId, A8DFDomId});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DFDom"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc records whether any difference was found; it is also set when
					// status 101 shows the row no longer exists.
					Gx_longc = false;
					if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z12DFDomDsc, T004D4_A12DFDomDsc[0]) != 0 ) || ( StringUtil.StrCmp(Z36DFDomType, T004D4_A36DFDomType[0]) != 0 ) || ( StringUtil.StrCmp(Z13DFDomDsp, T004D4_A13DFDomDsp[0]) != 0 ) || ( Z74DFDomLen != T004D4_A74DFDomLen[0] ) || ( Z79DFDomWth != T004D4_A79DFDomWth[0] ) )
					{
						Gx_longc = true;
					}
					// The comparisons are split into groups of at most five, each guarded by
					// !Gx_longc, so once one group finds a difference the remaining groups are
					// skipped.
					if ( ! Gx_longc && ( ( Z66DFDomCntDec != T004D4_A66DFDomCntDec[0] ) || ( Z67DFDomCntRows != T004D4_A67DFDomCntRows[0] ) || ( Z65DFDomCntCols != T004D4_A65DFDomCntCols[0] ) || ( StringUtil.StrCmp(Z68DFDomDftVal, T004D4_A68DFDomDftVal[0]) != 0 ) || ( Z76DFDomMinCntCharSugg != T004D4_A76DFDomMinCntCharSugg[0] ) ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( ( Z70DFDomForceSuggSel != T004D4_A70DFDomForceSuggSel[0] ) || ( Z75DFDomMaxSuggRes != T004D4_A75DFDomMaxSuggRes[0] ) || ( Z72DFDomIsOrd != T004D4_A72DFDomIsOrd[0] ) || ( Z78DFDomUseBtns != T004D4_A78DFDomUseBtns[0] ) || ( Z62DFDomAllowIns != T004D4_A62DFDomAllowIns[0] ) ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( ( Z63DFDomAllowUpd != T004D4_A63DFDomAllowUpd[0] ) || ( Z61DFDomAllowDlt != T004D4_A61DFDomAllowDlt[0] ) || ( StringUtil.StrCmp(Z77DFDomRegexVal, T004D4_A77DFDomRegexVal[0]) != 0 ) || ( StringUtil.StrCmp(Z69DFDomFileType, T004D4_A69DFDomFileType[0]) != 0 ) || ( StringUtil.StrCmp(Z71DFDomIsFlt, T004D4_A71DFDomIsFlt[0]) != 0 ) ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z64DFDomCmpWth, T004D4_A64DFDomCmpWth[0]) != 0 ) || ( StringUtil.StrCmp(Z73DFDomLblWth, T004D4_A73DFDomLblWth[0]) != 0 ) ) )
					{
						Gx_longc = true;
					}
					// When a difference exists, each column whose snapshot differs is logged with
					// its old and current value before the error is raised.
					if ( Gx_longc )
					{
						if ( StringUtil.StrCmp(Z12DFDomDsc, T004D4_A12DFDomDsc[0]) != 0 )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomDsc");
							GXUtil.WriteLogRaw("Old: ",Z12DFDomDsc);
							GXUtil.WriteLogRaw("Current: ",T004D4_A12DFDomDsc[0]);
						}
						if ( StringUtil.StrCmp(Z36DFDomType, T004D4_A36DFDomType[0]) != 0 )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomType");
							GXUtil.WriteLogRaw("Old: ",Z36DFDomType);
							GXUtil.WriteLogRaw("Current: ",T004D4_A36DFDomType[0]);
						}
						if ( StringUtil.StrCmp(Z13DFDomDsp, T004D4_A13DFDomDsp[0]) != 0 )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomDsp");
							GXUtil.WriteLogRaw("Old: ",Z13DFDomDsp);
							GXUtil.WriteLogRaw("Current: ",T004D4_A13DFDomDsp[0]);
						}
						if ( Z74DFDomLen != T004D4_A74DFDomLen[0] )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomLen");
							GXUtil.WriteLogRaw("Old: ",Z74DFDomLen);
							GXUtil.WriteLogRaw("Current: ",T004D4_A74DFDomLen[0]);
						}
						if ( Z79DFDomWth != T004D4_A79DFDomWth[0] )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomWth");
							GXUtil.WriteLogRaw("Old: ",Z79DFDomWth);
							GXUtil.WriteLogRaw("Current: ",T004D4_A79DFDomWth[0]);
						}
						if ( Z66DFDomCntDec != T004D4_A66DFDomCntDec[0] )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomCntDec");
							GXUtil.WriteLogRaw("Old: ",Z66DFDomCntDec);
							GXUtil.WriteLogRaw("Current: ",T004D4_A66DFDomCntDec[0]);
						}
						if ( Z67DFDomCntRows != T004D4_A67DFDomCntRows[0] )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomCntRows");
							GXUtil.WriteLogRaw("Old: ",Z67DFDomCntRows);
							GXUtil.WriteLogRaw("Current: ",T004D4_A67DFDomCntRows[0]);
						}
						if ( Z65DFDomCntCols != T004D4_A65DFDomCntCols[0] )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomCntCols");
							GXUtil.WriteLogRaw("Old: ",Z65DFDomCntCols);
							GXUtil.WriteLogRaw("Current: ",T004D4_A65DFDomCntCols[0]);
						}
						if ( StringUtil.StrCmp(Z68DFDomDftVal, T004D4_A68DFDomDftVal[0]) != 0 )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomDftVal");
							GXUtil.WriteLogRaw("Old: ",Z68DFDomDftVal);
							GXUtil.WriteLogRaw("Current: ",T004D4_A68DFDomDftVal[0]);
						}
						if ( Z76DFDomMinCntCharSugg != T004D4_A76DFDomMinCntCharSugg[0] )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomMinCntCharSugg");
							GXUtil.WriteLogRaw("Old: ",Z76DFDomMinCntCharSugg);
							GXUtil.WriteLogRaw("Current: ",T004D4_A76DFDomMinCntCharSugg[0]);
						}
						if ( Z70DFDomForceSuggSel != T004D4_A70DFDomForceSuggSel[0] )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomForceSuggSel");
							GXUtil.WriteLogRaw("Old: ",Z70DFDomForceSuggSel);
							GXUtil.WriteLogRaw("Current: ",T004D4_A70DFDomForceSuggSel[0]);
						}
						if ( Z75DFDomMaxSuggRes != T004D4_A75DFDomMaxSuggRes[0] )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomMaxSuggRes");
							GXUtil.WriteLogRaw("Old: ",Z75DFDomMaxSuggRes);
							GXUtil.WriteLogRaw("Current: ",T004D4_A75DFDomMaxSuggRes[0]);
						}
						if ( Z72DFDomIsOrd != T004D4_A72DFDomIsOrd[0] )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomIsOrd");
							GXUtil.WriteLogRaw("Old: ",Z72DFDomIsOrd);
							GXUtil.WriteLogRaw("Current: ",T004D4_A72DFDomIsOrd[0]);
						}
						if ( Z78DFDomUseBtns != T004D4_A78DFDomUseBtns[0] )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomUseBtns");
							GXUtil.WriteLogRaw("Old: ",Z78DFDomUseBtns);
							GXUtil.WriteLogRaw("Current: ",T004D4_A78DFDomUseBtns[0]);
						}
						if ( Z62DFDomAllowIns != T004D4_A62DFDomAllowIns[0] )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomAllowIns");
							GXUtil.WriteLogRaw("Old: ",Z62DFDomAllowIns);
							GXUtil.WriteLogRaw("Current: ",T004D4_A62DFDomAllowIns[0]);
						}
						if ( Z63DFDomAllowUpd != T004D4_A63DFDomAllowUpd[0] )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomAllowUpd");
							GXUtil.WriteLogRaw("Old: ",Z63DFDomAllowUpd);
							GXUtil.WriteLogRaw("Current: ",T004D4_A63DFDomAllowUpd[0]);
						}
						if ( Z61DFDomAllowDlt != T004D4_A61DFDomAllowDlt[0] )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomAllowDlt");
							GXUtil.WriteLogRaw("Old: ",Z61DFDomAllowDlt);
							GXUtil.WriteLogRaw("Current: ",T004D4_A61DFDomAllowDlt[0]);
						}
						if ( StringUtil.StrCmp(Z77DFDomRegexVal, T004D4_A77DFDomRegexVal[0]) != 0 )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomRegexVal");
							GXUtil.WriteLogRaw("Old: ",Z77DFDomRegexVal);
							GXUtil.WriteLogRaw("Current: ",T004D4_A77DFDomRegexVal[0]);
						}
						if ( StringUtil.StrCmp(Z69DFDomFileType, T004D4_A69DFDomFileType[0]) != 0 )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomFileType");
							GXUtil.WriteLogRaw("Old: ",Z69DFDomFileType);
							GXUtil.WriteLogRaw("Current: ",T004D4_A69DFDomFileType[0]);
						}
						if ( StringUtil.StrCmp(Z71DFDomIsFlt, T004D4_A71DFDomIsFlt[0]) != 0 )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomIsFlt");
							GXUtil.WriteLogRaw("Old: ",Z71DFDomIsFlt);
							GXUtil.WriteLogRaw("Current: ",T004D4_A71DFDomIsFlt[0]);
						}
						if ( StringUtil.StrCmp(Z64DFDomCmpWth, T004D4_A64DFDomCmpWth[0]) != 0 )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomCmpWth");
							GXUtil.WriteLogRaw("Old: ",Z64DFDomCmpWth);
							GXUtil.WriteLogRaw("Current: ",T004D4_A64DFDomCmpWth[0]);
						}
						if ( StringUtil.StrCmp(Z73DFDomLblWth, T004D4_A73DFDomLblWth[0]) != 0 )
						{
							GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomLblWth");
							GXUtil.WriteLogRaw("Old: ",Z73DFDomLblWth);
							GXUtil.WriteLogRaw("Current: ",T004D4_A73DFDomLblWth[0]);
						}
						// Added once after all the logging, however many columns differed, and
						// AnyError is set to 1.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"DFDom"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}
	}
}
