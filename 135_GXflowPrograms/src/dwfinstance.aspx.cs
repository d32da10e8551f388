/*
 * Implements the record navigation and button actions of a web transaction form whose records are
 * keyed by nine fields: year, month, day, project name, process name, process version, user code,
 * status and instance process id. Each handler positions on a record through a scan, move or get
 * routine, which reports success in RcdFound24 and loads the key into the A-prefixed members,
 * mirroring each value to the client with AssignAttri. The Z-prefixed members hold the key as last
 * loaded. btn_enter and btn_delete compare the two sets to choose between insert, update, delete
 * or an error, and record the resulting mode in Gx_mode.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.UI.HtmlControls;
using GxClasses.Web;
using GeneXus.Configuration;
using GeneXus.Security;
using GeneXus.Attributes;

namespace GXflow.Programs
{
	public partial class dwfinstance : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Finds the record whose composite key sorts just before the current one, comparing the
		/// nine key fields in order from year through instance process id. On success it copies
		/// that row's key into the A members and sets RcdFound24 to 1. Otherwise the A members keep
		/// their values and RcdFound24 stays 0.
		/// </summary>
		protected void move_previous( )
		{
			// Cleared first so that an exhausted cursor, or a stop on an equal row, reports no
			// previous record.
			RcdFound24 = 0;
			/* Using cursor T000O17 */
			pr_default.execute(15, new Object[] {A215DWFYearId, A215DWFYearId, A216DWFMonthId, A216DWFMonthId, A215DWFYearId, A217DWFDayId, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A221DWFPrjName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A222DWFPrcName, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A223DWFPrcVerId, A223DWFPrcVerId, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A224DWFUsrCod, A224DWFUsrCod, A223DWFPrcVerId, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A225DWFStsId, A225DWFStsId, A224DWFUsrCod, A223DWFPrcVerId, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A234DWFInsPrcId});
			// Because && binds tighter than ||, each ||-separated term means that all earlier key
			// fields are equal and this field is greater. The whole condition is therefore a
			// lexicographic test that the cursor row sorts after the current key, and such rows
			// are skipped. Example: with a current key of year 2023, month 5, a row with 2023 and
			// 6 passes the second term and is skipped, while a row with 2023 and 4 ends the loop.
			while ( (pr_default.getStatus(15) != 101) && ( ( T000O17_A215DWFYearId[0] > A215DWFYearId ) || ( T000O17_A215DWFYearId[0] == A215DWFYearId ) && ( T000O17_A216DWFMonthId[0] > A216DWFMonthId ) || ( T000O17_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O17_A215DWFYearId[0] == A215DWFYearId ) && ( T000O17_A217DWFDayId[0] > A217DWFDayId ) || ( T000O17_A217DWFDayId[0] == A217DWFDayId ) && ( T000O17_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O17_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000O17_A221DWFPrjName[0], A221DWFPrjName) > 0 ) || ( StringUtil.StrCmp(T000O17_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O17_A217DWFDayId[0] == A217DWFDayId ) && ( T000O17_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O17_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000O17_A222DWFPrcName[0], A222DWFPrcName) > 0 ) || ( StringUtil.StrCmp(T000O17_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000O17_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O17_A217DWFDayId[0] == A217DWFDayId ) && ( T000O17_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O17_A215DWFYearId[0] == A215DWFYearId ) && ( T000O17_A223DWFPrcVerId[0] > A223DWFPrcVerId ) || ( T000O17_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000O17_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000O17_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O17_A217DWFDayId[0] == A217DWFDayId ) && ( T000O17_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O17_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000O17_A224DWFUsrCod[0], A224DWFUsrCod) > 0 ) || ( StringUtil.StrCmp(T000O17_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000O17_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000O17_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000O17_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O17_A217DWFDayId[0] == A217DWFDayId ) && ( T000O17_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O17_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000O17_A225DWFStsId[0], A225DWFStsId) > 0 ) || ( StringUtil.StrCmp(T000O17_A225DWFStsId[0], A225DWFStsId) == 0 ) && ( StringUtil.StrCmp(T000O17_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000O17_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000O17_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000O17_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O17_A217DWFDayId[0] == A217DWFDayId ) && ( T000O17_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O17_A215DWFYearId[0] == A215DWFYearId ) && ( T000O17_A234DWFInsPrcId[0] > A234DWFInsPrcId ) ) )
			{
				// Advances cursor 15. Status 101 marks the end of the rows and stops the loop
				// before the arrays are read again.
				pr_default.readNext(15);
			}
			// Mirrors the loop test with < in place of >. A row holding exactly the current key
			// stops the loop but fails this test, so RcdFound24 stays 0 in that case.
			if ( (pr_default.getStatus(15) != 101) && ( ( T000O17_A215DWFYearId[0] < A215DWFYearId ) || ( T000O17_A215DWFYearId[0] == A215DWFYearId ) && ( T000O17_A216DWFMonthId[0] < A216DWFMonthId ) || ( T000O17_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O17_A215DWFYearId[0] == A215DWFYearId ) && ( T000O17_A217DWFDayId[0] < A217DWFDayId ) || ( T000O17_A217DWFDayId[0] == A217DWFDayId ) && ( T000O17_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O17_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000O17_A221DWFPrjName[0], A221DWFPrjName) < 0 ) || ( StringUtil.StrCmp(T000O17_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O17_A217DWFDayId[0] == A217DWFDayId ) && ( T000O17_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O17_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000O17_A222DWFPrcName[0], A222DWFPrcName) < 0 ) || ( StringUtil.StrCmp(T000O17_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000O17_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O17_A217DWFDayId[0] == A217DWFDayId ) && ( T000O17_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O17_A215DWFYearId[0] == A215DWFYearId ) && ( T000O17_A223DWFPrcVerId[0] < A223DWFPrcVerId ) || ( T000O17_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000O17_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000O17_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O17_A217DWFDayId[0] == A217DWFDayId ) && ( T000O17_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O17_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000O17_A224DWFUsrCod[0], A224DWFUsrCod) < 0 ) || ( StringUtil.StrCmp(T000O17_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000O17_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000O17_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000O17_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O17_A217DWFDayId[0] == A217DWFDayId ) && ( T000O17_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O17_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000O17_A225DWFStsId[0], A225DWFStsId) < 0 ) || ( StringUtil.StrCmp(T000O17_A225DWFStsId[0], A225DWFStsId) == 0 ) && ( StringUtil.StrCmp(T000O17_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000O17_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000O17_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000O17_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O17_A217DWFDayId[0] == A217DWFDayId ) && ( T000O17_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O17_A215DWFYearId[0] == A215DWFYearId ) && ( T000O17_A234DWFInsPrcId[0] < A234DWFInsPrcId ) ) )
			{
				// Each key field is copied and then pushed to the client. Numeric fields are sent
				// as left-trimmed strings with lengths 4, 2, 2, 6 and 10 and no decimals.
				A215DWFYearId = T000O17_A215DWFYearId[0];
				AssignAttri("", false, "A215DWFYearId", StringUtil.LTrimStr( (decimal)(A215DWFYearId), 4, 0));
				A216DWFMonthId = T000O17_A216DWFMonthId[0];
				AssignAttri("", false, "A216DWFMonthId", StringUtil.LTrimStr( (decimal)(A216DWFMonthId), 2, 0));
				A217DWFDayId = T000O17_A217DWFDayId[0];
				AssignAttri("", false, "A217DWFDayId", StringUtil.LTrimStr( (decimal)(A217DWFDayId), 2, 0));
				A221DWFPrjName = T000O17_A221DWFPrjName[0];
				AssignAttri("", false, "A221DWFPrjName", A221DWFPrjName);
				A222DWFPrcName = T000O17_A222DWFPrcName[0];
				AssignAttri("", false, "A222DWFPrcName", A222DWFPrcName);
				A223DWFPrcVerId = T000O17_A223DWFPrcVerId[0];
				AssignAttri("", false, "A223DWFPrcVerId", StringUtil.LTrimStr( (decimal)(A223DWFPrcVerId), 6, 0));
				A224DWFUsrCod = T000O17_A224DWFUsrCod[0];
				AssignAttri("", false, "A224DWFUsrCod", A224DWFUsrCod);
				A225DWFStsId = T000O17_A225DWFStsId[0];
				AssignAttri("", false, "A225DWFStsId", A225DWFStsId);
				A234DWFInsPrcId = T000O17_A234DWFInsPrcId[0];
				AssignAttri("", false, "A234DWFInsPrcId", StringUtil.LTrimStr( (decimal)(A234DWFInsPrcId), 10, 0));
				RcdFound24 = 1;
			}
			// Cursor 15 is closed on both the found and not-found paths, so the next call can
			// execute it afresh.
			pr_default.close(15);
		}

		/// <summary>
		/// Confirm action. It chooses insert, update or delete from Gx_mode, from RcdFound24 after
		/// GetKey0O24, and from whether the key in the A members still matches the loaded Z copy.
		/// AfterTrn runs at the end on every path.
		/// </summary>
		protected void btn_enter( )
		{
			// Value 1 marks this request as a confirm, while the browse and get handlers set 2.
			nKeyPressed = 1;
			GetKey0O24( ) ;
			// In insert mode no key comparison is done; the record is inserted directly.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				/* Confirm record */
				GX_FocusControl = edtDWFYearId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0O24( ) ;
				// After a failed insert the focus is cleared rather than left on the year field.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound24 == 1 )
				{
					// A record exists but the key differs from the loaded copy, which means the
					// key of an existing record was edited. The original key is restored and a
					// CandidateKeyNotFound error is raised instead of writing.
					if ( ( A215DWFYearId != Z215DWFYearId ) || ( A216DWFMonthId != Z216DWFMonthId ) || ( A217DWFDayId != Z217DWFDayId ) || ( StringUtil.StrCmp(A221DWFPrjName, Z221DWFPrjName) != 0 ) || ( StringUtil.StrCmp(A222DWFPrcName, Z222DWFPrcName) != 0 ) || ( A223DWFPrcVerId != Z223DWFPrcVerId ) || ( StringUtil.StrCmp(A224DWFUsrCod, Z224DWFUsrCod) != 0 ) || ( StringUtil.StrCmp(A225DWFStsId, Z225DWFStsId) != 0 ) || ( A234DWFInsPrcId != Z234DWFInsPrcId ) )
					{
						A215DWFYearId = Z215DWFYearId;
						AssignAttri("", false, "A215DWFYearId", StringUtil.LTrimStr( (decimal)(A215DWFYearId), 4, 0));
						A216DWFMonthId = Z216DWFMonthId;
						AssignAttri("", false, "A216DWFMonthId", StringUtil.LTrimStr( (decimal)(A216DWFMonthId), 2, 0));
						A217DWFDayId = Z217DWFDayId;
						AssignAttri("", false, "A217DWFDayId", StringUtil.LTrimStr( (decimal)(A217DWFDayId), 2, 0));
						A221DWFPrjName = Z221DWFPrjName;
						AssignAttri("", false, "A221DWFPrjName", A221DWFPrjName);
						A222DWFPrcName = Z222DWFPrcName;
						AssignAttri("", false, "A222DWFPrcName", A222DWFPrcName);
						A223DWFPrcVerId = Z223DWFPrcVerId;
						AssignAttri("", false, "A223DWFPrcVerId", StringUtil.LTrimStr( (decimal)(A223DWFPrcVerId), 6, 0));
						A224DWFUsrCod = Z224DWFUsrCod;
						AssignAttri("", false, "A224DWFUsrCod", A224DWFUsrCod);
						A225DWFStsId = Z225DWFStsId;
						AssignAttri("", false, "A225DWFStsId", A225DWFStsId);
						A234DWFInsPrcId = Z234DWFInsPrcId;
						AssignAttri("", false, "A234DWFInsPrcId", StringUtil.LTrimStr( (decimal)(A234DWFInsPrcId), 10, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DWFYEARID");
						AnyError = 1;
						GX_FocusControl = edtDWFYearId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// The key is unchanged, so the existing record is deleted in DLT mode and
						// updated otherwise. Any other mode is forced to UPD first.
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							delete();
							AfterTrn( ) ;
							GX_FocusControl = edtDWFYearId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Update record */
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							Update0O24( ) ;
							GX_FocusControl = edtDWFYearId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// No record matches, and the key differs from the loaded one, so the entry is
					// treated as a new record and the mode is switched to INS before inserting.
					if ( ( A215DWFYearId != Z215DWFYearId ) || ( A216DWFMonthId != Z216DWFMonthId ) || ( A217DWFDayId != Z217DWFDayId ) || ( StringUtil.StrCmp(A221DWFPrjName, Z221DWFPrjName) != 0 ) || ( StringUtil.StrCmp(A222DWFPrcName, Z222DWFPrcName) != 0 ) || ( A223DWFPrcVerId != Z223DWFPrcVerId ) || ( StringUtil.StrCmp(A224DWFUsrCod, Z224DWFUsrCod) != 0 ) || ( StringUtil.StrCmp(A225DWFStsId, Z225DWFStsId) != 0 ) || ( A234DWFInsPrcId != Z234DWFInsPrcId ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtDWFYearId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0O24( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key is unchanged but no record was found. In UPD mode the record
						// loaded earlier no longer exists, so the GXM_recdeleted message is raised
						// instead of re-inserting it.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							/* Record updated (out of sync) */
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "DWFYEARID");
							AnyError = 1;
							GX_FocusControl = edtDWFYearId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							// For any other mode with an unchanged key and no record, the entry is
							// inserted as new.
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							GX_FocusControl = edtDWFYearId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0O24( ) ;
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
		}

		/// <summary>
		/// Deletes the loaded record only if the key shown still equals the Z copy. Otherwise it
		/// restores the original key and reports GXM_getbeforedlt.
		/// </summary>
		protected void btn_delete( )
		{
			// Same nine-field comparison as in btn_enter. A single changed field, such as the
			// status, is enough to block the delete.
			if ( ( A215DWFYearId != Z215DWFYearId ) || ( A216DWFMonthId != Z216DWFMonthId ) || ( A217DWFDayId != Z217DWFDayId ) || ( StringUtil.StrCmp(A221DWFPrjName, Z221DWFPrjName) != 0 ) || ( StringUtil.StrCmp(A222DWFPrcName, Z222DWFPrcName) != 0 ) || ( A223DWFPrcVerId != Z223DWFPrcVerId ) || ( StringUtil.StrCmp(A224DWFUsrCod, Z224DWFUsrCod) != 0 ) || ( StringUtil.StrCmp(A225DWFStsId, Z225DWFStsId) != 0 ) || ( A234DWFInsPrcId != Z234DWFInsPrcId ) )
			{
				A215DWFYearId = Z215DWFYearId;
				AssignAttri("", false, "A215DWFYearId", StringUtil.LTrimStr( (decimal)(A215DWFYearId), 4, 0));
				A216DWFMonthId = Z216DWFMonthId;
				AssignAttri("", false, "A216DWFMonthId", StringUtil.LTrimStr( (decimal)(A216DWFMonthId), 2, 0));
				A217DWFDayId = Z217DWFDayId;
				AssignAttri("", false, "A217DWFDayId", StringUtil.LTrimStr( (decimal)(A217DWFDayId), 2, 0));
				A221DWFPrjName = Z221DWFPrjName;
				AssignAttri("", false, "A221DWFPrjName", A221DWFPrjName);
				A222DWFPrcName = Z222DWFPrcName;
				AssignAttri("", false, "A222DWFPrcName", A222DWFPrcName);
				A223DWFPrcVerId = Z223DWFPrcVerId;
				AssignAttri("", false, "A223DWFPrcVerId", StringUtil.LTrimStr( (decimal)(A223DWFPrcVerId), 6, 0));
				A224DWFUsrCod = Z224DWFUsrCod;
				AssignAttri("", false, "A224DWFUsrCod", A224DWFUsrCod);
				A225DWFStsId = Z225DWFStsId;
				AssignAttri("", false, "A225DWFStsId", A225DWFStsId);
				A234DWFInsPrcId = Z234DWFInsPrcId;
				AssignAttri("", false, "A234DWFInsPrcId", StringUtil.LTrimStr( (decimal)(A234DWFInsPrcId), 10, 0));
				/* Record not found */
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "DWFYEARID");
				AnyError = 1;
				GX_FocusControl = edtDWFYearId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete();
				AfterTrn( ) ;
				GX_FocusControl = edtDWFYearId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// After an error the form stays in UPD mode on the restored key. After a successful
			// delete, getByPrimaryKey reloads using the key values then held.
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				/* Get the last key applied */
				getByPrimaryKey( ) ;
			}
			// Releases any cursors still open after the delete or reload path.
			CloseOpenCursors();
		}

		/// <summary>
		/// Looks up the record matching the key currently entered. A miss adds a PrimaryKeyNotFound
		/// error but still runs the standalone routines.
		/// </summary>
		protected void btn_get( )
		{
			// Browse and get handlers set nKeyPressed to 2 and reset IsConfirmed to 0 before
			// positioning.
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			if ( RcdFound24 == 0 )
			{
				/* Key not found */
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DWFYEARID");
				AnyError = 1;
				GX_FocusControl = edtDWFYearId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The focus moves to the edtDWFCntInst control on both paths, replacing the year-field
			// focus set on a miss.
			GX_FocusControl = edtDWFCntInst_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Positions on the first record through ScanStart0O24. An empty result yields an
		/// informational GXM_norectobrow message (severity 0) and leaves Gx_mode unchanged.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			ScanStart0O24( ) ;
			if ( RcdFound24 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtDWFCntInst_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// The scan is ended before getByPrimaryKey loads the full record for the positioned
			// key.
			ScanEnd0O24( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Steps to the preceding record through move_previous. A miss keeps the current key and
		/// only adds the GXM_norectobrow notice.
		/// </summary>
		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			move_previous( ) ;
			if ( RcdFound24 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtDWFCntInst_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Steps to the following record through move_next, with the same mode, message and focus
		/// handling as btn_previous.
		/// </summary>
		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			move_next( ) ;
			if ( RcdFound24 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtDWFCntInst_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Positions on the last record by scanning from the start until no row remains.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			ScanStart0O24( ) ;
			if ( RcdFound24 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				// The loop ends only when ScanNext0O24 sets RcdFound24 to 0. getByPrimaryKey then
				// works from whatever key values the scan left in the A members.
				while ( RcdFound24 != 0 )
				{
					ScanNext0O24( ) ;
				}
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtDWFCntInst_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd0O24( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Positions on the entered key without adding messages, changing Gx_mode or moving the
		/// focus.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}
	}
}
