/*
 * Carries out the database side of four child levels of a task record: role rows in the WFTask1,
 * WFTask2 and WFTask3 tables, plus reads against a fourth level keyed by WFTaskClbRolCod. Each of
 * these rows is keyed by process id, task code and one role code. Every level follows the same
 * protocol: optional validation, an optimistic-concurrency check, a single insert or delete
 * cursor, then EndLevel to close the lock cursor. The shared AnyError flag lets each step run only
 * while nothing has failed. Lookups temporarily switch Gx_mode to "DSP" and restore it afterwards;
 * ScanKey methods walk every row of the current task through one open cursor.
 */
using System;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GXflow.Programs
{
	public partial class twftask_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Checks the role-level row against the roles table through cursor 8 and fills
		/// A244WFRolDsc from it, so the row can show its description. A missing role adds a
		/// ForeignKeyNotFound message bound to the WFROLCOD field and sets AnyError.
		/// </summary>
		protected void CheckExtendedTable3T151( )
		{
			// Gx_BScreen is 1 only while the standalone step runs and is reset to 0 straight
			// after, so any later code sees 0 again.
			Gx_BScreen = 1;
			standaloneModal3T151( ) ;
			Gx_BScreen = 0;
			/* Using cursor BC003T10 */
			pr_default.execute(8, new Object[] {A86WFRolCod});
			// The code treats status 101 as "no row returned", which here means the role code has
			// no matching role.
			if ( (pr_default.getStatus(8) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFRoles", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFROLCOD");
				AnyError = 1;
			}
			A244WFRolDsc = BC003T10_A244WFRolDsc[0];
			pr_default.close(8);
		}

		/// <summary>
		/// Closes the roles lookup cursor left open by CheckExtendedTable3T151; Insert and Update
		/// call it last, whether or not the earlier steps failed.
		/// </summary>
		protected void CloseExtendedTableCursors3T151( )
		{
			pr_default.close(8);
		}

		protected void enableDisable3T151( )
		{
		}

		/// <summary>
		/// Only tests whether a row with the full three-part key exists, setting RcdFound151 to 1
		/// or 0, without loading any columns.
		/// </summary>
		protected void GetKey3T151( )
		{
			/* Using cursor BC003T32 */
			pr_default.execute(30, new Object[] {A243WFPrcId, A241WFTaskCod, A86WFRolCod});
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound151 = 1;
			}
			else
			{
				RcdFound151 = 0;
			}
			pr_default.close(30);
		}

		/// <summary>
		/// Reads the row by its full key through cursor 7. If found, it copies the role code from
		/// the buffer and records all three keys in the Z fields as the old-key snapshot before
		/// loading the rest. Either way the standalone step runs under "DSP", and the caller's mode
		/// is restored afterwards.
		/// </summary>
		protected void getByPrimaryKey3T151( )
		{
			/* Using cursor BC003T9 */
			pr_default.execute(7, new Object[] {A243WFPrcId, A241WFTaskCod, A86WFRolCod});
			if ( (pr_default.getStatus(7) != 101) )
			{
				ZM3T151( 31) ;
				RcdFound151 = 1;
				InitializeNonKey3T151( ) ;
				A86WFRolCod = BC003T9_A86WFRolCod[0];
				Z243WFPrcId = A243WFPrcId;
				Z241WFTaskCod = A241WFTaskCod;
				Z86WFRolCod = A86WFRolCod;
				// Example: if Gx_mode is "UPD" on entry, it is saved in sMode151, set to "DSP" for
				// the standalone and load calls, then set back to "UPD".
				sMode151 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3T151( ) ;
				Load3T151( ) ;
				Gx_mode = sMode151;
			}
			else
			{
				RcdFound151 = 0;
				InitializeNonKey3T151( ) ;
				sMode151 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3T151( ) ;
				Gx_mode = sMode151;
			}
			// Display and delete modes get their attributes disabled. Both the found and not-found
			// branches reach this check.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes3T151( ) ;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Re-reads the stored row through cursor 6 before a change. Status 103 is reported as a
		/// lock held elsewhere, and status 101 as the row having changed or gone since it was read.
		/// Inserts skip the check, since no stored row exists yet. Cursor 6 is left open here and
		/// closed by EndLevel3T151.
		/// </summary>
		protected void CheckOptimisticConcurrency3T151( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC003T8 */
				pr_default.execute(6, new Object[] {A243WFPrcId, A241WFTaskCod, A86WFRolCod});
				if ( (pr_default.getStatus(6) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFTask1"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(6) == 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFTask1"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Insert pipeline: validate, check the role reference, check concurrency, then run the
		/// insert cursor. Every stage is gated on AnyError still being 0, so the first failure
		/// stops the remaining stages. The roles lookup cursor is closed at the end in every case.
		/// </summary>
		protected void Insert3T151( )
		{
			BeforeValidate3T151( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3T151( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM3T151( 0) ;
				CheckOptimisticConcurrency3T151( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3T151( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3T151( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC003T33 */
							pr_default.execute(31, new Object[] {A243WFPrcId, A241WFTaskCod, A86WFRolCod});
							// The insert cursor is closed at once. The table is then marked as
							// updated in the provider's smart cache so cached reads of WFTask1 are
							// not reused.
							pr_default.close(31);
							pr_default.SmartCacheProvider.SetUpdated("WFTask1");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key. For example, a second insert of the same process, task and role
							// sets AnyError to 1.
							if ( (pr_default.getStatus(31) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the row is loaded again so the current
					// stored values are in the attributes.
					Load3T151( ) ;
				}
				// EndLevel runs whether the insert succeeded or not, so the lock cursor is handled
				// and, on error, the redirect state is cleared.
				EndLevel3T151( ) ;
			}
			CloseExtendedTableCursors3T151( ) ;
		}

		/// <summary>
		/// Every column of this level is part of the key, and DeferredUpdate3T151 is empty, so an
		/// update writes nothing. After its checks pass it re-reads the row by primary key to
		/// refresh the attributes.
		/// </summary>
		protected void Update3T151( )
		{
			BeforeValidate3T151( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3T151( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3T151( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3T151( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate3T151( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate3T151( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey3T151( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel3T151( ) ;
			}
			CloseExtendedTableCursors3T151( ) ;
		}

		protected void DeferredUpdate3T151( )
		{
		}

		/// <summary>
		/// Delete skips the extended-table check. Before the delete cursor runs,
		/// OnDeleteControls3T151 reloads the role description.
		/// </summary>
		protected void Delete3T151( )
		{
			// Setting "DLT" first makes IsIns false. CheckOptimisticConcurrency3T151 therefore
			// opens and checks cursor 6, and EndLevel3T151 closes it.
			Gx_mode = "DLT";
			BeforeValidate3T151( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3T151( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls3T151( ) ;
				AfterConfirm3T151( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete3T151( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC003T34 */
						pr_default.execute(32, new Object[] {A243WFPrcId, A241WFTaskCod, A86WFRolCod});
						// As with insert, the delete cursor is closed immediately and WFTask1 is
						// flagged as updated for the smart cache.
						pr_default.close(32);
						pr_default.SmartCacheProvider.SetUpdated("WFTask1");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Gx_mode is already "DLT" at this point, so saving it, setting "DLT" and restoring it
			// leaves Delete finishing in delete mode whatever mode it was entered in.
			sMode151 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel3T151( ) ;
			Gx_mode = sMode151;
		}

		/// <summary>
		/// Runs the standalone step, then, only if no error is pending, reads the role description
		/// for A86WFRolCod through cursor 33.
		/// </summary>
		protected void OnDeleteControls3T151( )
		{
			standaloneModal3T151( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC003T35 */
				pr_default.execute(33, new Object[] {A86WFRolCod});
				A244WFRolDsc = BC003T35_A244WFRolDsc[0];
				pr_default.close(33);
			}
		}

		/// <summary>
		/// Closes the concurrency cursor only when it was opened, which is every mode except
		/// insert. On any error it blanks context.wjLoc and sets nUserReturn to 0.
		/// </summary>
		protected void EndLevel3T151( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(6);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 34 over all role rows of the current process and task and loads the first
		/// one. RcdFound151 reports whether a row came back. The cursor stays open for
		/// ScanKeyNext3T151 until ScanKeyEnd3T151 closes it.
		/// </summary>
		public void ScanKeyStart3T151( )
		{
			/* Using cursor BC003T36 */
			pr_default.execute(34, new Object[] {A243WFPrcId, A241WFTaskCod});
			RcdFound151 = 0;
			if ( (pr_default.getStatus(34) != 101) )
			{
				RcdFound151 = 1;
				A244WFRolDsc = BC003T36_A244WFRolDsc[0];
				A86WFRolCod = BC003T36_A86WFRolCod[0];
			}
		}

		/// <summary>
		/// Advances the shared cursor 34 and clears the found flag before loading, so it ends at 0
		/// once the rows run out.
		/// </summary>
		protected void ScanKeyNext3T151( )
		{
			pr_default.readNext(34);
			RcdFound151 = 0;
			ScanKeyLoad3T151( ) ;
		}

		/// <summary>
		/// Copies the role code and description from the current row only when the cursor returned
		/// one. Example: for roles R1 and R2, the start step yields R1, the next call yields R2,
		/// and a third call sets RcdFound151 to 0 while the attributes keep R2.
		/// </summary>
		protected void ScanKeyLoad3T151( )
		{
			sMode151 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(34) != 101) )
			{
				RcdFound151 = 1;
				A244WFRolDsc = BC003T36_A244WFRolDsc[0];
				A86WFRolCod = BC003T36_A86WFRolCod[0];
			}
			Gx_mode = sMode151;
		}

		/// <summary>
		/// Must follow a ScanKeyStart3T151, since it releases cursor 34 which the start step leaves
		/// open.
		/// </summary>
		protected void ScanKeyEnd3T151( )
		{
			pr_default.close(34);
		}

		/// <summary>
		/// Empty hook methods; the Insert, Update and Delete pipelines still call them at fixed
		/// points, between the AnyError checks.
		/// </summary>
		protected void AfterConfirm3T151( )
		{
		}

		protected void BeforeInsert3T151( )
		{
		}

		protected void BeforeUpdate3T151( )
		{
		}

		protected void BeforeDelete3T151( )
		{
		}

		protected void BeforeComplete3T151( )
		{
		}

		protected void BeforeValidate3T151( )
		{
		}

		protected void DisableAttributes3T151( )
		{
		}

		protected void send_integrity_lvl_hashes3T151( )
		{
		}

		/// <summary>
		/// A negative GX_JID copies the current key attributes into the Z fields, so the old-key
		/// snapshot matches the row just loaded.
		/// </summary>
		protected void ZM3T152( short GX_JID )
		{
			if ( ( GX_JID == 33 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -33 )
			{
				Z243WFPrcId = A243WFPrcId;
				Z241WFTaskCod = A241WFTaskCod;
				Z769WFTaskVisRolCod = A769WFTaskVisRolCod;
			}
		}

		protected void standaloneNotModal3T152( )
		{
		}

		protected void standaloneModal3T152( )
		{
		}

		/// <summary>
		/// Reads the visibility-role row through cursor 35. Only when it is found does it refresh
		/// the Z snapshot through ZM3T152(-33).
		/// </summary>
		protected void Load3T152( )
		{
			/* Using cursor BC003T37 */
			pr_default.execute(35, new Object[] {A243WFPrcId, A241WFTaskCod, A769WFTaskVisRolCod});
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound152 = 1;
				ZM3T152( -33) ;
			}
			pr_default.close(35);
			OnLoadActions3T152( ) ;
		}

		protected void OnLoadActions3T152( )
		{
		}

		/// <summary>
		/// This level has no foreign-key lookup, so the extended check only runs the standalone
		/// step, with Gx_BScreen raised to 1 and then lowered again.
		/// </summary>
		protected void CheckExtendedTable3T152( )
		{
			Gx_BScreen = 1;
			standaloneModal3T152( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors3T152( )
		{
		}

		protected void enableDisable3T152( )
		{
		}

		/// <summary>
		/// Existence test on the three-part key through cursor 36; it sets RcdFound152 without
		/// loading columns.
		/// </summary>
		protected void GetKey3T152( )
		{
			/* Using cursor BC003T38 */
			pr_default.execute(36, new Object[] {A243WFPrcId, A241WFTaskCod, A769WFTaskVisRolCod});
			if ( (pr_default.getStatus(36) != 101) )
			{
				RcdFound152 = 1;
			}
			else
			{
				RcdFound152 = 0;
			}
			pr_default.close(36);
		}

		/// <summary>
		/// Same flow as getByPrimaryKey3T151, using cursor 5 and A769WFTaskVisRolCod. The mode
		/// switches to "DSP" only for the standalone and load calls.
		/// </summary>
		protected void getByPrimaryKey3T152( )
		{
			/* Using cursor BC003T7 */
			pr_default.execute(5, new Object[] {A243WFPrcId, A241WFTaskCod, A769WFTaskVisRolCod});
			if ( (pr_default.getStatus(5) != 101) )
			{
				ZM3T152( 33) ;
				RcdFound152 = 1;
				InitializeNonKey3T152( ) ;
				A769WFTaskVisRolCod = BC003T7_A769WFTaskVisRolCod[0];
				Z243WFPrcId = A243WFPrcId;
				Z241WFTaskCod = A241WFTaskCod;
				Z769WFTaskVisRolCod = A769WFTaskVisRolCod;
				sMode152 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3T152( ) ;
				Load3T152( ) ;
				Gx_mode = sMode152;
			}
			else
			{
				RcdFound152 = 0;
				InitializeNonKey3T152( ) ;
				sMode152 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3T152( ) ;
				Gx_mode = sMode152;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes3T152( ) ;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Cursor 4 gives the locked (103) and changed-or-missing (101) outcomes for WFTask2. Like
		/// level 151, it is skipped on insert and left open for EndLevel3T152 to close.
		/// </summary>
		protected void CheckOptimisticConcurrency3T152( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC003T6 */
				pr_default.execute(4, new Object[] {A243WFPrcId, A241WFTaskCod, A769WFTaskVisRolCod});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFTask2"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(4) == 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFTask2"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Same gated pipeline as Insert3T151. There is no role lookup here, so
		/// CloseExtendedTableCursors3T152 has nothing to close.
		/// </summary>
		protected void Insert3T152( )
		{
			BeforeValidate3T152( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3T152( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM3T152( 0) ;
				CheckOptimisticConcurrency3T152( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3T152( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3T152( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC003T39 */
							pr_default.execute(37, new Object[] {A243WFPrcId, A241WFTaskCod, A769WFTaskVisRolCod});
							pr_default.close(37);
							pr_default.SmartCacheProvider.SetUpdated("WFTask2");
							// Status 1 from insert cursor 37 is reported as a duplicate key on
							// WFTask2.
							if ( (pr_default.getStatus(37) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load3T152( ) ;
				}
				EndLevel3T152( ) ;
			}
			CloseExtendedTableCursors3T152( ) ;
		}

		/// <summary>
		/// As at level 151, no column is written. On success the row is re-read by key through
		/// getByPrimaryKey3T152.
		/// </summary>
		protected void Update3T152( )
		{
			BeforeValidate3T152( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3T152( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3T152( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3T152( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate3T152( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate3T152( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey3T152( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel3T152( ) ;
			}
			CloseExtendedTableCursors3T152( ) ;
		}

		protected void DeferredUpdate3T152( )
		{
		}

		/// <summary>
		/// Forces "DLT" so the concurrency check runs and EndLevel3T152 closes cursor 4. Gx_mode is
		/// still "DLT" when the method returns.
		/// </summary>
		protected void Delete3T152( )
		{
			Gx_mode = "DLT";
			BeforeValidate3T152( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3T152( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls3T152( ) ;
				AfterConfirm3T152( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete3T152( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC003T40 */
						pr_default.execute(38, new Object[] {A243WFPrcId, A241WFTaskCod, A769WFTaskVisRolCod});
						pr_default.close(38);
						pr_default.SmartCacheProvider.SetUpdated("WFTask2");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode152 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel3T152( ) ;
			Gx_mode = sMode152;
		}

		/// <summary>
		/// Runs only the standalone step; this level has no dependent lookup to reload before a
		/// delete.
		/// </summary>
		protected void OnDeleteControls3T152( )
		{
			standaloneModal3T152( ) ;
		}

		/// <summary>
		/// Pairs with CheckOptimisticConcurrency3T152: cursor 4 is opened only outside insert mode,
		/// so it is closed only then.
		/// </summary>
		protected void EndLevel3T152( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(4);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 39 over all visibility roles of the current process and task. It stays open
		/// for ScanKeyNext3T152 until ScanKeyEnd3T152.
		/// </summary>
		public void ScanKeyStart3T152( )
		{
			/* Using cursor BC003T41 */
			pr_default.execute(39, new Object[] {A243WFPrcId, A241WFTaskCod});
			RcdFound152 = 0;
			if ( (pr_default.getStatus(39) != 101) )
			{
				RcdFound152 = 1;
				A769WFTaskVisRolCod = BC003T41_A769WFTaskVisRolCod[0];
			}
		}

		protected void ScanKeyNext3T152( )
		{
			pr_default.readNext(39);
			RcdFound152 = 0;
			ScanKeyLoad3T152( ) ;
		}

		/// <summary>
		/// Takes A769WFTaskVisRolCod from the current row only when the cursor returned one, under
		/// a temporary "DSP" mode.
		/// </summary>
		protected void ScanKeyLoad3T152( )
		{
			sMode152 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(39) != 101) )
			{
				RcdFound152 = 1;
				A769WFTaskVisRolCod = BC003T41_A769WFTaskVisRolCod[0];
			}
			Gx_mode = sMode152;
		}

		protected void ScanKeyEnd3T152( )
		{
			pr_default.close(39);
		}

		protected void AfterConfirm3T152( )
		{
		}

		protected void BeforeInsert3T152( )
		{
		}

		protected void BeforeUpdate3T152( )
		{
		}

		protected void BeforeDelete3T152( )
		{
		}

		protected void BeforeComplete3T152( )
		{
		}

		protected void BeforeValidate3T152( )
		{
		}

		protected void DisableAttributes3T152( )
		{
		}

		protected void send_integrity_lvl_hashes3T152( )
		{
		}

		/// <summary>
		/// The Z snapshot for the WFTask3 level is refreshed only for GX_JID -34, which Load3T153
		/// passes after a successful read.
		/// </summary>
		protected void ZM3T153( short GX_JID )
		{
			if ( ( GX_JID == 34 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -34 )
			{
				Z243WFPrcId = A243WFPrcId;
				Z241WFTaskCod = A241WFTaskCod;
				Z643WFTaskDlgRolCod = A643WFTaskDlgRolCod;
			}
		}

		protected void standaloneNotModal3T153( )
		{
		}

		protected void standaloneModal3T153( )
		{
		}

		/// <summary>
		/// Reads the WFTask3 row through cursor 40 and refreshes the Z snapshot only when it is
		/// found.
		/// </summary>
		protected void Load3T153( )
		{
			/* Using cursor BC003T42 */
			pr_default.execute(40, new Object[] {A243WFPrcId, A241WFTaskCod, A643WFTaskDlgRolCod});
			if ( (pr_default.getStatus(40) != 101) )
			{
				RcdFound153 = 1;
				ZM3T153( -34) ;
			}
			pr_default.close(40);
			OnLoadActions3T153( ) ;
		}

		protected void OnLoadActions3T153( )
		{
		}

		protected void CheckExtendedTable3T153( )
		{
			Gx_BScreen = 1;
			standaloneModal3T153( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors3T153( )
		{
		}

		protected void enableDisable3T153( )
		{
		}

		/// <summary>
		/// Existence test through cursor 41; only RcdFound153 changes.
		/// </summary>
		protected void GetKey3T153( )
		{
			/* Using cursor BC003T43 */
			pr_default.execute(41, new Object[] {A243WFPrcId, A241WFTaskCod, A643WFTaskDlgRolCod});
			if ( (pr_default.getStatus(41) != 101) )
			{
				RcdFound153 = 1;
			}
			else
			{
				RcdFound153 = 0;
			}
			pr_default.close(41);
		}

		/// <summary>
		/// Key lookup through cursor 5's counterpart, cursor 3. It copies A643WFTaskDlgRolCod and
		/// the old-key snapshot on success and restores Gx_mode in both branches.
		/// </summary>
		protected void getByPrimaryKey3T153( )
		{
			/* Using cursor BC003T5 */
			pr_default.execute(3, new Object[] {A243WFPrcId, A241WFTaskCod, A643WFTaskDlgRolCod});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM3T153( 34) ;
				RcdFound153 = 1;
				InitializeNonKey3T153( ) ;
				A643WFTaskDlgRolCod = BC003T5_A643WFTaskDlgRolCod[0];
				Z243WFPrcId = A243WFPrcId;
				Z241WFTaskCod = A241WFTaskCod;
				Z643WFTaskDlgRolCod = A643WFTaskDlgRolCod;
				sMode153 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3T153( ) ;
				Load3T153( ) ;
				Gx_mode = sMode153;
			}
			else
			{
				RcdFound153 = 0;
				InitializeNonKey3T153( ) ;
				sMode153 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3T153( ) ;
				Gx_mode = sMode153;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes3T153( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Cursor 2 carries the lock and changed-row checks for WFTask3. It stays open until
		/// EndLevel3T153, and inserts skip the check.
		/// </summary>
		protected void CheckOptimisticConcurrency3T153( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC003T4 */
				pr_default.execute(2, new Object[] {A243WFPrcId, A241WFTaskCod, A643WFTaskDlgRolCod});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFTask3"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(2) == 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFTask3"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Insert pipeline for WFTask3. Insert cursor 42 reports status 1 as a duplicate key, and
		/// the smart cache entry for WFTask3 is flagged after the insert.
		/// </summary>
		protected void Insert3T153( )
		{
			BeforeValidate3T153( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3T153( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM3T153( 0) ;
				CheckOptimisticConcurrency3T153( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3T153( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3T153( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC003T44 */
							pr_default.execute(42, new Object[] {A243WFPrcId, A241WFTaskCod, A643WFTaskDlgRolCod});
							pr_default.close(42);
							pr_default.SmartCacheProvider.SetUpdated("WFTask3");
							if ( (pr_default.getStatus(42) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load3T153( ) ;
				}
				EndLevel3T153( ) ;
			}
			CloseExtendedTableCursors3T153( ) ;
		}

		/// <summary>
		/// The checks run, then the row is re-read through getByPrimaryKey3T153. No column update
		/// is issued for this all-key row.
		/// </summary>
		protected void Update3T153( )
		{
			BeforeValidate3T153( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3T153( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3T153( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3T153( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate3T153( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate3T153( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey3T153( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel3T153( ) ;
			}
			CloseExtendedTableCursors3T153( ) ;
		}

		protected void DeferredUpdate3T153( )
		{
		}

		/// <summary>
		/// Forced "DLT" mode drives the concurrency check and the EndLevel close of cursor 2.
		/// Delete cursor 43 removes the row and flags WFTask3 in the smart cache.
		/// </summary>
		protected void Delete3T153( )
		{
			Gx_mode = "DLT";
			BeforeValidate3T153( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3T153( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls3T153( ) ;
				AfterConfirm3T153( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete3T153( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC003T45 */
						pr_default.execute(43, new Object[] {A243WFPrcId, A241WFTaskCod, A643WFTaskDlgRolCod});
						pr_default.close(43);
						pr_default.SmartCacheProvider.SetUpdated("WFTask3");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode153 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel3T153( ) ;
			Gx_mode = sMode153;
		}

		protected void OnDeleteControls3T153( )
		{
			standaloneModal3T153( ) ;
		}

		/// <summary>
		/// Closes cursor 2 outside insert mode. On any error it clears the redirect target and the
		/// user-return code.
		/// </summary>
		protected void EndLevel3T153( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 44 over all rows for the current process and task and loads the first. The
		/// same cursor is advanced by ScanKeyNext3T153 and closed by ScanKeyEnd3T153.
		/// </summary>
		public void ScanKeyStart3T153( )
		{
			/* Using cursor BC003T46 */
			pr_default.execute(44, new Object[] {A243WFPrcId, A241WFTaskCod});
			RcdFound153 = 0;
			if ( (pr_default.getStatus(44) != 101) )
			{
				RcdFound153 = 1;
				A643WFTaskDlgRolCod = BC003T46_A643WFTaskDlgRolCod[0];
			}
		}

		protected void ScanKeyNext3T153( )
		{
			// Reads the next row of cursor 44 and resets the found flag, so the loaded attribute
			// keeps its last value once no row is left.
			pr_default.readNext(44);
			RcdFound153 = 0;
			ScanKeyLoad3T153( ) ;
		}

		protected void ScanKeyLoad3T153( )
		{
			sMode153 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(44) != 101) )
			{
				RcdFound153 = 1;
				A643WFTaskDlgRolCod = BC003T46_A643WFTaskDlgRolCod[0];
			}
			Gx_mode = sMode153;
		}

		protected void ScanKeyEnd3T153( )
		{
			pr_default.close(44);
		}

		protected void AfterConfirm3T153( )
		{
		}

		protected void BeforeInsert3T153( )
		{
		}

		protected void BeforeUpdate3T153( )
		{
		}

		protected void BeforeDelete3T153( )
		{
		}

		protected void BeforeComplete3T153( )
		{
		}

		protected void BeforeValidate3T153( )
		{
		}

		protected void DisableAttributes3T153( )
		{
		}

		protected void send_integrity_lvl_hashes3T153( )
		{
		}

		/// <summary>
		/// Copies the three key attributes into the Z fields when called with -35, the value
		/// Load3T154 passes after a hit.
		/// </summary>
		protected void ZM3T154( short GX_JID )
		{
			if ( ( GX_JID == 35 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -35 )
			{
				Z243WFPrcId = A243WFPrcId;
				Z241WFTaskCod = A241WFTaskCod;
				Z644WFTaskClbRolCod = A644WFTaskClbRolCod;
			}
		}

		protected void standaloneNotModal3T154( )
		{
		}

		protected void standaloneModal3T154( )
		{
		}

		/// <summary>
		/// Reads the row for A644WFTaskClbRolCod through cursor 45. The old-key snapshot is updated
		/// only when the row exists.
		/// </summary>
		protected void Load3T154( )
		{
			/* Using cursor BC003T47 */
			pr_default.execute(45, new Object[] {A243WFPrcId, A241WFTaskCod, A644WFTaskClbRolCod});
			if ( (pr_default.getStatus(45) != 101) )
			{
				RcdFound154 = 1;
				ZM3T154( -35) ;
			}
			pr_default.close(45);
			OnLoadActions3T154( ) ;
		}

		protected void OnLoadActions3T154( )
		{
		}

		protected void CheckExtendedTable3T154( )
		{
			Gx_BScreen = 1;
			standaloneModal3T154( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors3T154( )
		{
		}

		protected void enableDisable3T154( )
		{
		}

		/// <summary>
		/// Existence test through cursor 46; it sets RcdFound154 to 1 or 0.
		/// </summary>
		protected void GetKey3T154( )
		{
			/* Using cursor BC003T48 */
			pr_default.execute(46, new Object[] {A243WFPrcId, A241WFTaskCod, A644WFTaskClbRolCod});
			if ( (pr_default.getStatus(46) != 101) )
			{
				RcdFound154 = 1;
			}
			else
			{
				RcdFound154 = 0;
			}
			pr_default.close(46);
		}

		/// <summary>
		/// Lookup by full key through cursor 1. On a hit it copies the role code, stores the Z key
		/// snapshot and loads under "DSP". On a miss it only resets the non-key attributes. The
		/// caller's Gx_mode is restored in both cases.
		/// </summary>
		protected void getByPrimaryKey3T154( )
		{
			/* Using cursor BC003T3 */
			pr_default.execute(1, new Object[] {A243WFPrcId, A241WFTaskCod, A644WFTaskClbRolCod});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM3T154( 35) ;
				RcdFound154 = 1;
				InitializeNonKey3T154( ) ;
				A644WFTaskClbRolCod = BC003T3_A644WFTaskClbRolCod[0];
				Z243WFPrcId = A243WFPrcId;
				Z241WFTaskCod = A241WFTaskCod;
				Z644WFTaskClbRolCod = A644WFTaskClbRolCod;
				sMode154 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3T154( ) ;
				Load3T154( ) ;
				Gx_mode = sMode154;
			}
			else
			{
				RcdFound154 = 0;
				InitializeNonKey3T154( ) ;
				sMode154 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3T154( ) ;
				Gx_mode = sMode154;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes3T154( ) ;
			}
			// Cursor 1 is closed after the disable step, so the lookup never leaves it open
			// whatever branch ran.
			pr_default.close(1);
		}
	}
}
