/*
 * Reads, validates, inserts, updates and deletes one WFNet row keyed by A332WFNetPrcId and
 * A333WFNetTaskCod, together with its two child collections, Level1 and Level2, held in
 * bcTWFNetwork. All database access goes through numbered pr_default cursors. Read columns land in
 * A fields, with n flags marking nulls, and ZM methods copy them into Z fields, which are the
 * baseline for the optimistic-concurrency check. Each step records failures in GX_msglist and sets
 * AnyError = 1, and later steps test AnyError and skip their work once it is set. Gx_mode ("INS",
 * "UPD", "DLT", "DSP") steers every branch, so code that changes it saves it in sMode113 and
 * restores it afterwards.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GXflow.Programs {
	public partial class twfnetwork_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Copies current A values into their Z snapshots. GX_JID 6 copies the row's own columns
		/// and 7 copies the columns read from the referenced task row. 0 copies both groups, and -6
		/// copies everything, keys included. The Z values of A822WFNetCndPgm, A359WFNetOptType and
		/// A506WFNetPrePty are what CheckOptimisticConcurrency2Y113 compares against the stored
		/// row.
		/// </summary>
		protected void ZM2Y113( short GX_JID )
		{
			if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
			{
				Z822WFNetCndPgm = A822WFNetCndPgm;
				Z359WFNetOptType = A359WFNetOptType;
				Z506WFNetPrePty = A506WFNetPrePty;
			}
			if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
			{
				Z652WFNetTaskName = A652WFNetTaskName;
				Z949WFNetTaskType = A949WFNetTaskType;
				Z404WFNetTaskCls = A404WFNetTaskCls;
				Z419WFNetTaskGatType = A419WFNetTaskGatType;
				Z653WFNetTaskGUID = A653WFNetTaskGUID;
				Z654WFNetTaskApp = A654WFNetTaskApp;
			}
			if ( GX_JID == -6 )
			{
				Z822WFNetCndPgm = A822WFNetCndPgm;
				Z359WFNetOptType = A359WFNetOptType;
				Z506WFNetPrePty = A506WFNetPrePty;
				Z332WFNetPrcId = A332WFNetPrcId;
				Z333WFNetTaskCod = A333WFNetTaskCod;
				Z652WFNetTaskName = A652WFNetTaskName;
				Z949WFNetTaskType = A949WFNetTaskType;
				Z404WFNetTaskCls = A404WFNetTaskCls;
				Z419WFNetTaskGatType = A419WFNetTaskGatType;
				Z653WFNetTaskGUID = A653WFNetTaskGUID;
				Z654WFNetTaskApp = A654WFNetTaskApp;
			}
		}

		/// <summary>
		/// Has no body, so each call to it or to standaloneModal currently does nothing.
		/// </summary>
		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Reads the row and its joined task columns by key through cursor 9, then snapshots all of
		/// them into Z with ZM2Y113(-6). When no row comes back, RcdFound113 is left as the caller
		/// set it and the A fields are not touched.
		/// </summary>
		protected void Load2Y113( )
		{
			/* Using cursor BC002Y11 */
			pr_default.execute(9, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
			// Every cursor check in this class treats status 101 as "no row returned".
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound113 = 1;
				A652WFNetTaskName = BC002Y11_A652WFNetTaskName[0];
				n652WFNetTaskName = BC002Y11_n652WFNetTaskName[0];
				A949WFNetTaskType = BC002Y11_A949WFNetTaskType[0];
				A404WFNetTaskCls = BC002Y11_A404WFNetTaskCls[0];
				A419WFNetTaskGatType = BC002Y11_A419WFNetTaskGatType[0];
				A653WFNetTaskGUID = BC002Y11_A653WFNetTaskGUID[0];
				n653WFNetTaskGUID = BC002Y11_n653WFNetTaskGUID[0];
				A654WFNetTaskApp = BC002Y11_A654WFNetTaskApp[0];
				n654WFNetTaskApp = BC002Y11_n654WFNetTaskApp[0];
				A822WFNetCndPgm = BC002Y11_A822WFNetCndPgm[0];
				n822WFNetCndPgm = BC002Y11_n822WFNetCndPgm[0];
				A359WFNetOptType = BC002Y11_A359WFNetOptType[0];
				A506WFNetPrePty = BC002Y11_A506WFNetPrePty[0];
				ZM2Y113( -6) ;
			}
			pr_default.close(9);
			OnLoadActions2Y113( ) ;
		}

		protected void OnLoadActions2Y113( )
		{
		}

		/// <summary>
		/// Validates the row before insert or update. The task row named by the key pair must
		/// exist, otherwise a ForeignKeyNotFound message is attached to WFNETTASKCOD.
		/// A359WFNetOptType must also be one of two codes. Both failures set AnyError, so the write
		/// is skipped.
		/// </summary>
		protected void CheckExtendedTable2Y113( )
		{
			standaloneModal( ) ;
			/* Using cursor BC002Y10 */
			pr_default.execute(8, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
			if ( (pr_default.getStatus(8) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFNetTask", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNETTASKCOD");
				AnyError = 1;
			}
			// The task columns are copied from the cursor buffers before the cursor closes, and
			// this happens whether or not the lookup found a row.
			A652WFNetTaskName = BC002Y10_A652WFNetTaskName[0];
			n652WFNetTaskName = BC002Y10_n652WFNetTaskName[0];
			A949WFNetTaskType = BC002Y10_A949WFNetTaskType[0];
			A404WFNetTaskCls = BC002Y10_A404WFNetTaskCls[0];
			A419WFNetTaskGatType = BC002Y10_A419WFNetTaskGatType[0];
			A653WFNetTaskGUID = BC002Y10_A653WFNetTaskGUID[0];
			n653WFNetTaskGUID = BC002Y10_n653WFNetTaskGUID[0];
			A654WFNetTaskApp = BC002Y10_A654WFNetTaskApp[0];
			n654WFNetTaskApp = BC002Y10_n654WFNetTaskApp[0];
			pr_default.close(8);
			// Only "B" and "S" pass this check. For example, "X" or an empty value gives
			// OutOfRange.
			if ( ( StringUtil.StrCmp(A359WFNetOptType, "B") != 0 ) && ( StringUtil.StrCmp(A359WFNetOptType, "S") != 0 ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Optional Routing Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Insert2Y113 and Update2Y113 call this unconditionally, so cursor 8 is closed even when
		/// CheckExtendedTable2Y113 was skipped.
		/// </summary>
		protected void CloseExtendedTableCursors2Y113( )
		{
			pr_default.close(8);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence test only. It sets RcdFound113 to 1 or 0 and loads no columns.
		/// </summary>
		protected void GetKey2Y113( )
		{
			/* Using cursor BC002Y12 */
			pr_default.execute(10, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound113 = 1;
			}
			else
			{
				RcdFound113 = 0;
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Loads the row by key through cursor 9. If found, it fills the own columns and keys, sets
		/// the Z keys, and runs Load2Y113 in "DSP" mode to bring in the task columns. If not found,
		/// or if loading raised an error, RcdFound113 is 0 and the non-key fields are
		/// reinitialized. Gx_mode is restored on both paths.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC002Y9 */
			pr_default.execute(7, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
			if ( (pr_default.getStatus(7) != 101) )
			{
				// This snapshot runs before the A fields are overwritten below, so it captures the
				// previous values. The ZM2Y113(-6) inside Load2Y113 is what leaves Z equal to the
				// row just read.
				ZM2Y113( 6) ;
				RcdFound113 = 1;
				A822WFNetCndPgm = BC002Y9_A822WFNetCndPgm[0];
				n822WFNetCndPgm = BC002Y9_n822WFNetCndPgm[0];
				A359WFNetOptType = BC002Y9_A359WFNetOptType[0];
				A506WFNetPrePty = BC002Y9_A506WFNetPrePty[0];
				A332WFNetPrcId = BC002Y9_A332WFNetPrcId[0];
				A333WFNetTaskCod = BC002Y9_A333WFNetTaskCod[0];
				Z332WFNetPrcId = A332WFNetPrcId;
				Z333WFNetTaskCod = A333WFNetTaskCod;
				sMode113 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load2Y113( ) ;
				if ( AnyError == 1 )
				{
					RcdFound113 = 0;
					InitializeNonKey2Y113( ) ;
				}
				Gx_mode = sMode113;
			}
			else
			{
				RcdFound113 = 0;
				InitializeNonKey2Y113( ) ;
				sMode113 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode113;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Picks the mode from whether the key exists, then loads. For example, an absent key pair
		/// gives RcdFound113 = 0 and mode "INS", and getByPrimaryKey then clears the non-key
		/// fields.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey2Y113( ) ;
			if ( RcdFound113 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		protected void insert_Check( )
		{
			CONFIRM_2Y0( ) ;
		}

		/// <summary>
		/// Update and delete both delegate to insert_Check, so all three run the same CONFIRM_2Y0.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Skipped in insert mode. Otherwise it reads the stored row through cursor 6 and fails if
		/// the row is locked (status 103), gone (101), or if any of the three own columns differs
		/// from its Z snapshot. For example, Z359WFNetOptType "B" against a stored "S" gives
		/// RecordWasChanged. The task columns are not compared. Cursor 6 stays open here and
		/// EndLevel2Y113 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency2Y113( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC002Y8 */
				pr_default.execute(6, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
				if ( (pr_default.getStatus(6) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFNet"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(6) == 101) || ( StringUtil.StrCmp(Z822WFNetCndPgm, BC002Y8_A822WFNetCndPgm[0]) != 0 ) || ( StringUtil.StrCmp(Z359WFNetOptType, BC002Y8_A359WFNetOptType[0]) != 0 ) || ( StringUtil.StrCmp(Z506WFNetPrePty, BC002Y8_A506WFNetPrePty[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFNet"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Runs the insert pipeline: validate, snapshot, rule hooks, write through cursor 11, then
		/// the child collections. Each stage runs only while AnyError is 0.
		/// </summary>
		protected void Insert2Y113( )
		{
			BeforeValidate2Y113( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2Y113( ) ;
			}
			if ( AnyError == 0 )
			{
				// Takes the Z baseline from the values about to be written, before the concurrency
				// check.
				ZM2Y113( 0) ;
				CheckOptimisticConcurrency2Y113( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm2Y113( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert2Y113( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC002Y13 */
							pr_default.execute(11, new Object[] {n822WFNetCndPgm, A822WFNetCndPgm, A359WFNetOptType, A506WFNetPrePty, A332WFNetPrcId, A333WFNetTaskCod});
							pr_default.close(11);
							// The WFNet cache entry is marked updated before the status is
							// inspected, so it is marked even when the insert reports a duplicate.
							pr_default.SmartCacheProvider.SetUpdated("WFNet");
							// A status of 1 from the insert cursor is reported as
							// DuplicatePrimaryKey.
							if ( (pr_default.getStatus(11) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( insert) rules */
								/* End of After( insert) rules */
								if ( AnyError == 0 )
								{
									// Child rows are handled only after the parent row has been
									// written.
									ProcessLevel2Y113( ) ;
									if ( AnyError == 0 )
									{
										/* Save values for previous() function. */
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
									}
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
					// When the concurrency check fails, the row's values are reloaded from the
					// database.
					Load2Y113( ) ;
				}
				// EndLevel2Y113 runs whether or not an error occurred, so cursor cleanup and
				// trnEnded handling always happen.
				EndLevel2Y113( ) ;
			}
			CloseExtendedTableCursors2Y113( ) ;
		}

		/// <summary>
		/// Same pipeline as Insert2Y113, but it writes through cursor 12 and reports status 103 as
		/// a lock. No ZM2Y113(0) call is made, so the concurrency check compares against the Z
		/// values set when the row was last loaded.
		/// </summary>
		protected void Update2Y113( )
		{
			BeforeValidate2Y113( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2Y113( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency2Y113( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm2Y113( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate2Y113( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC002Y14 */
							pr_default.execute(12, new Object[] {n822WFNetCndPgm, A822WFNetCndPgm, A359WFNetOptType, A506WFNetPrePty, A332WFNetPrcId, A333WFNetTaskCod});
							pr_default.close(12);
							pr_default.SmartCacheProvider.SetUpdated("WFNet");
							if ( (pr_default.getStatus(12) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFNet"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate2Y113( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									ProcessLevel2Y113( ) ;
									if ( AnyError == 0 )
									{
										// Re-reads the parent after the children are saved, so the
										// fields reflect what is stored.
										getByPrimaryKey( ) ;
										/* Save values for previous() function. */
										endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
										endTrnMsgCod = "SuccessfullyUpdated";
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
				}
				EndLevel2Y113( ) ;
			}
			CloseExtendedTableCursors2Y113( ) ;
		}

		protected void DeferredUpdate2Y113( )
		{
		}

		/// <summary>
		/// Deletes without CheckExtendedTable2Y113. Concurrency and reference checks must pass
		/// first. Then every Level2 (115) child row and every Level1 (114) child row found by the
		/// key scans is deleted, and only after that the parent row through cursor 13.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate2Y113( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency2Y113( ) ;
			}
			if ( AnyError == 0 )
			{
				// AfterConfirm2Y113 runs even if OnDeleteControls2Y113 set AnyError; the check on
				// the next step stops the delete.
				OnDeleteControls2Y113( ) ;
				AfterConfirm2Y113( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete2Y113( ) ;
					if ( AnyError == 0 )
					{
						/* Start of After( Delete) rules */
						/* End of After( Delete) rules */
						ScanKeyStart2Y115( ) ;
						// Each scan loop runs until the matching RcdFound flag drops to 0,
						// reloading and deleting one child row per pass.
						while ( RcdFound115 != 0 )
						{
							getByPrimaryKey2Y115( ) ;
							Delete2Y115( ) ;
							ScanKeyNext2Y115( ) ;
						}
						ScanKeyEnd2Y115( ) ;
						ScanKeyStart2Y114( ) ;
						while ( RcdFound114 != 0 )
						{
							getByPrimaryKey2Y114( ) ;
							Delete2Y114( ) ;
							ScanKeyNext2Y114( ) ;
						}
						ScanKeyEnd2Y114( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC002Y15 */
							pr_default.execute(13, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
							pr_default.close(13);
							pr_default.SmartCacheProvider.SetUpdated("WFNet");
							if ( AnyError == 0 )
							{
								/* Start of After( Delete) rules */
								/* End of After( Delete) rules */
								if ( AnyError == 0 )
								{
									/* Save values for previous() function. */
									endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
									endTrnMsgCod = "SuccessfullyDeleted";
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
			}
			// Forces "DLT" around EndLevel2Y113 so its IsIns test is false and cursor 6 is closed,
			// then restores the prior mode.
			sMode113 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel2Y113( ) ;
			Gx_mode = sMode113;
		}

		/// <summary>
		/// Loads the task columns for the row, then blocks the delete if cursor 15 returns any
		/// WFAttMap row for this key, reporting CannotDeleteReferencedRecord.
		/// </summary>
		protected void OnDeleteControls2Y113( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC002Y16 */
				pr_default.execute(14, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
				A652WFNetTaskName = BC002Y16_A652WFNetTaskName[0];
				n652WFNetTaskName = BC002Y16_n652WFNetTaskName[0];
				A949WFNetTaskType = BC002Y16_A949WFNetTaskType[0];
				A404WFNetTaskCls = BC002Y16_A404WFNetTaskCls[0];
				A419WFNetTaskGatType = BC002Y16_A419WFNetTaskGatType[0];
				A653WFNetTaskGUID = BC002Y16_A653WFNetTaskGUID[0];
				n653WFNetTaskGUID = BC002Y16_n653WFNetTaskGUID[0];
				A654WFNetTaskApp = BC002Y16_A654WFNetTaskApp[0];
				n654WFNetTaskApp = BC002Y16_n654WFNetTaskApp[0];
				pr_default.close(14);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor BC002Y17 */
				pr_default.execute(15, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
				if ( (pr_default.getStatus(15) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "WFAttMap", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(15);
			}
		}

		/// <summary>
		/// Writes the Level1 collection in two passes. The first pass resolves each item's mode and
		/// inserts, updates or deletes it. The second pass, run only when nothing failed,
		/// reconciles the collection with what was saved.
		/// </summary>
		protected void ProcessNestedLevel2Y114( )
		{
			nGXsfl_114_idx = 0;
			while ( nGXsfl_114_idx < bcTWFNetwork.gxTpr_Level1.Count )
			{
				ReadRow2Y114( ) ;
				// An item with a blank mode becomes "INS" when no stored row was found and "UPD"
				// otherwise.
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
				{
					if ( RcdFound114 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				/* Start of After( level) rules */
				/* End of After( level) rules */
				if ( ! ( IsIns( ) && ( nIsMod_114 == 0 ) ) )
				{
					standaloneNotModal2Y114( ) ;
					if ( IsIns( ) )
					{
						/* Start of After( insert) rules */
						/* End of After( insert) rules */
						Gx_mode = "INS";
						Insert2Y114( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							/* Start of After( delete) rules */
							/* End of After( delete) rules */
							Gx_mode = "DLT";
							Delete2Y114( ) ;
						}
						else
						{
							/* Start of After( update) rules */
							/* End of After( update) rules */
							Gx_mode = "UPD";
							Update2Y114( ) ;
						}
					}
				}
				// Writes the key values back into the current collection item.
				KeyVarsToRow114( (SdtTWFNetwork_Level1Item)bcTWFNetwork.gxTpr_Level1.Item(nGXsfl_114_idx)) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update/insert/delete modified rows */
				nGXsfl_114_idx = 0;
				while ( nGXsfl_114_idx < bcTWFNetwork.gxTpr_Level1.Count )
				{
					ReadRow2Y114( ) ;
					if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
					{
						if ( RcdFound114 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					// Deleted items are removed from the collection. The index is stepped back by
					// one so the element that shifts into the freed slot is not skipped: removing
					// item 2 of 3 moves item 3 into slot 2.
					if ( IsDlt( ) )
					{
						((GXBaseCollection<SdtTWFNetwork_Level1Item>) bcTWFNetwork.gxTpr_Level1).RemoveElement(nGXsfl_114_idx);
						nGXsfl_114_idx = (int)(nGXsfl_114_idx-1);
					}
					else
					{
						// Surviving items are re-read by key in "UPD" mode and copied back, so the
						// collection holds the stored values.
						Gx_mode = "UPD";
						getByPrimaryKey2Y114( ) ;
						VarsToRow114( (SdtTWFNetwork_Level1Item)bcTWFNetwork.gxTpr_Level1.Item(nGXsfl_114_idx)) ;
					}
				}
			}
			/* Start of After( level) rules */
			/* End of After( level) rules */
			InitAll2Y114( ) ;
			if ( AnyError != 0 )
			{
			}
			// Resets the per-level existence and modified flags so the next save starts clean.
			nRcdExists_114 = 0;
			nIsMod_114 = 0;
		}

		/// <summary>
		/// Same two-pass handling as ProcessNestedLevel2Y114, applied to the Level2 collection and
		/// its 115-suffixed state. It runs after Level1 on every save.
		/// </summary>
		protected void ProcessNestedLevel2Y115( )
		{
			nGXsfl_115_idx = 0;
			while ( nGXsfl_115_idx < bcTWFNetwork.gxTpr_Level2.Count )
			{
				ReadRow2Y115( ) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
				{
					if ( RcdFound115 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				/* Start of After( level) rules */
				/* End of After( level) rules */
				if ( ! ( IsIns( ) && ( nIsMod_115 == 0 ) ) )
				{
					standaloneNotModal2Y115( ) ;
					if ( IsIns( ) )
					{
						/* Start of After( insert) rules */
						/* End of After( insert) rules */
						Gx_mode = "INS";
						Insert2Y115( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							/* Start of After( delete) rules */
							/* End of After( delete) rules */
							Gx_mode = "DLT";
							Delete2Y115( ) ;
						}
						else
						{
							/* Start of After( update) rules */
							/* End of After( update) rules */
							Gx_mode = "UPD";
							Update2Y115( ) ;
						}
					}
				}
				KeyVarsToRow115( (SdtTWFNetwork_Level2Item)bcTWFNetwork.gxTpr_Level2.Item(nGXsfl_115_idx)) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update/insert/delete modified rows */
				nGXsfl_115_idx = 0;
				while ( nGXsfl_115_idx < bcTWFNetwork.gxTpr_Level2.Count )
				{
					ReadRow2Y115( ) ;
					if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
					{
						if ( RcdFound115 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( IsDlt( ) )
					{
						((GXBaseCollection<SdtTWFNetwork_Level2Item>) bcTWFNetwork.gxTpr_Level2).RemoveElement(nGXsfl_115_idx);
						nGXsfl_115_idx = (int)(nGXsfl_115_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey2Y115( ) ;
						VarsToRow115( (SdtTWFNetwork_Level2Item)bcTWFNetwork.gxTpr_Level2.Item(nGXsfl_115_idx)) ;
					}
				}
			}
			/* Start of After( level) rules */
			/* End of After( level) rules */
			InitAll2Y115( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_115 = 0;
			nIsMod_115 = 0;
		}

		/// <summary>
		/// The nested loops overwrite Gx_mode for each item, so the parent mode is saved first and
		/// restored afterwards. Without this, the parent's EndLevel2Y113 and later steps would see
		/// the last child's mode.
		/// </summary>
		protected void ProcessLevel2Y113( )
		{
			/* Save parent mode. */
			sMode113 = Gx_mode;
			ProcessNestedLevel2Y114( ) ;
			ProcessNestedLevel2Y115( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode113;
		}

		/// <summary>
		/// Finishes a parent operation. Cursor 6 is closed unless inserting, because only the
		/// non-insert concurrency check opens it. Success sets trnEnded. An error clears
		/// context.wjLoc and context.nUserReturn.
		/// </summary>
		protected void EndLevel2Y113( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(6);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete2Y113( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			else
			{
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 16 for the key and loads the first row, if any, into the A fields. The
		/// cursor stays open: callers loop on ScanKeyNext2Y113 while RcdFound113 is 1, then call
		/// ScanKeyEnd2Y113 to close it.
		/// </summary>
		public void ScanKeyStart2Y113( )
		{
			/* Scan By routine */
			/* Using cursor BC002Y18 */
			pr_default.execute(16, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
			RcdFound113 = 0;
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound113 = 1;
				A652WFNetTaskName = BC002Y18_A652WFNetTaskName[0];
				n652WFNetTaskName = BC002Y18_n652WFNetTaskName[0];
				A949WFNetTaskType = BC002Y18_A949WFNetTaskType[0];
				A404WFNetTaskCls = BC002Y18_A404WFNetTaskCls[0];
				A419WFNetTaskGatType = BC002Y18_A419WFNetTaskGatType[0];
				A653WFNetTaskGUID = BC002Y18_A653WFNetTaskGUID[0];
				n653WFNetTaskGUID = BC002Y18_n653WFNetTaskGUID[0];
				A654WFNetTaskApp = BC002Y18_A654WFNetTaskApp[0];
				n654WFNetTaskApp = BC002Y18_n654WFNetTaskApp[0];
				A822WFNetCndPgm = BC002Y18_A822WFNetCndPgm[0];
				n822WFNetCndPgm = BC002Y18_n822WFNetCndPgm[0];
				A359WFNetOptType = BC002Y18_A359WFNetOptType[0];
				A506WFNetPrePty = BC002Y18_A506WFNetPrePty[0];
				A332WFNetPrcId = BC002Y18_A332WFNetPrcId[0];
				A333WFNetTaskCod = BC002Y18_A333WFNetTaskCod[0];
			}
		}

		/// <summary>
		/// Advances cursor 16 and clears RcdFound113, so ScanKeyLoad2Y113 sets it back to 1 only if
		/// another row arrived.
		/// </summary>
		protected void ScanKeyNext2Y113( )
		{
			/* Scan next routine */
			pr_default.readNext(16);
			RcdFound113 = 0;
			ScanKeyLoad2Y113( ) ;
		}

		/// <summary>
		/// Copies the current row of cursor 16 into the A fields under a temporary "DSP" mode, then
		/// restores the caller's mode.
		/// </summary>
		protected void ScanKeyLoad2Y113( )
		{
			sMode113 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound113 = 1;
				A652WFNetTaskName = BC002Y18_A652WFNetTaskName[0];
				n652WFNetTaskName = BC002Y18_n652WFNetTaskName[0];
				A949WFNetTaskType = BC002Y18_A949WFNetTaskType[0];
				A404WFNetTaskCls = BC002Y18_A404WFNetTaskCls[0];
				A419WFNetTaskGatType = BC002Y18_A419WFNetTaskGatType[0];
				A653WFNetTaskGUID = BC002Y18_A653WFNetTaskGUID[0];
				n653WFNetTaskGUID = BC002Y18_n653WFNetTaskGUID[0];
				A654WFNetTaskApp = BC002Y18_A654WFNetTaskApp[0];
				n654WFNetTaskApp = BC002Y18_n654WFNetTaskApp[0];
				A822WFNetCndPgm = BC002Y18_A822WFNetCndPgm[0];
				n822WFNetCndPgm = BC002Y18_n822WFNetCndPgm[0];
				A359WFNetOptType = BC002Y18_A359WFNetOptType[0];
				A506WFNetPrePty = BC002Y18_A506WFNetPrePty[0];
				A332WFNetPrcId = BC002Y18_A332WFNetPrcId[0];
				A333WFNetTaskCod = BC002Y18_A333WFNetTaskCod[0];
			}
			Gx_mode = sMode113;
		}

		protected void ScanKeyEnd2Y113( )
		{
			pr_default.close(16);
		}

		/// <summary>
		/// This and the following rule hooks are empty. The pipelines test AnyError after calling
		/// them, so setting AnyError = 1 in a hook stops the operation.
		/// </summary>
		protected void AfterConfirm2Y113( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert2Y113( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate2Y113( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete2Y113( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete2Y113( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate2Y113( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes2Y113( )
		{
		}

		/// <summary>
		/// Child-level counterpart of ZM2Y113. GX_JID 8 copies the item's own columns and 9 copies
		/// the referenced task columns. 0 copies both groups, and -8 copies everything, including
		/// the parent keys and A334WFNSPty, A335WFNSPrcId and A336WFNSTaskCod.
		/// </summary>
		protected void ZM2Y114( short GX_JID )
		{
			if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
			{
				Z819WFNSLab = A819WFNSLab;
				Z360WFNSCndPrg = A360WFNSCndPrg;
				Z361WFNSCndCode = A361WFNSCndCode;
				Z951WFNSOptOrd = A951WFNSOptOrd;
				Z406WFNSDefault = A406WFNSDefault;
			}
			if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
			{
				Z648WFNSTaskName = A648WFNSTaskName;
				Z950WFNSTaskType = A950WFNSTaskType;
				Z649WFNSTaskCls = A649WFNSTaskCls;
				Z650WFNSTaskGUID = A650WFNSTaskGUID;
				Z651WFNSTaskApp = A651WFNSTaskApp;
				Z952WFNSTaskNes = A952WFNSTaskNes;
				Z953WFNSTaskLoc = A953WFNSTaskLoc;
				Z954WFNSPrcDef = A954WFNSPrcDef;
				Z955WFNSStartTask = A955WFNSStartTask;
			}
			if ( GX_JID == -8 )
			{
				Z332WFNetPrcId = A332WFNetPrcId;
				Z333WFNetTaskCod = A333WFNetTaskCod;
				Z334WFNSPty = A334WFNSPty;
				Z819WFNSLab = A819WFNSLab;
				Z360WFNSCndPrg = A360WFNSCndPrg;
				Z361WFNSCndCode = A361WFNSCndCode;
				Z951WFNSOptOrd = A951WFNSOptOrd;
				Z406WFNSDefault = A406WFNSDefault;
				Z335WFNSPrcId = A335WFNSPrcId;
				Z336WFNSTaskCod = A336WFNSTaskCod;
				Z648WFNSTaskName = A648WFNSTaskName;
				Z950WFNSTaskType = A950WFNSTaskType;
				Z649WFNSTaskCls = A649WFNSTaskCls;
				Z650WFNSTaskGUID = A650WFNSTaskGUID;
				Z651WFNSTaskApp = A651WFNSTaskApp;
				Z952WFNSTaskNes = A952WFNSTaskNes;
				Z953WFNSTaskLoc = A953WFNSTaskLoc;
				Z954WFNSPrcDef = A954WFNSPrcDef;
				Z955WFNSStartTask = A955WFNSStartTask;
			}
		}

		protected void standaloneNotModal2Y114( )
		{
		}

		protected void standaloneModal2Y114( )
		{
		}

		/// <summary>
		/// Reads one Level1 row through cursor 17, using the five-part key of the parent key pair
		/// plus A334WFNSPty, A335WFNSPrcId and A336WFNSTaskCod. A found row sets RcdFound114 and
		/// snapshots all values with ZM2Y114(-8). A miss leaves RcdFound114 and the A fields
		/// unchanged.
		/// </summary>
		protected void Load2Y114( )
		{
			/* Using cursor BC002Y19 */
			pr_default.execute(17, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod});
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound114 = 1;
				A648WFNSTaskName = BC002Y19_A648WFNSTaskName[0];
				n648WFNSTaskName = BC002Y19_n648WFNSTaskName[0];
				A950WFNSTaskType = BC002Y19_A950WFNSTaskType[0];
				A649WFNSTaskCls = BC002Y19_A649WFNSTaskCls[0];
				A650WFNSTaskGUID = BC002Y19_A650WFNSTaskGUID[0];
				n650WFNSTaskGUID = BC002Y19_n650WFNSTaskGUID[0];
				A651WFNSTaskApp = BC002Y19_A651WFNSTaskApp[0];
				n651WFNSTaskApp = BC002Y19_n651WFNSTaskApp[0];
				A819WFNSLab = BC002Y19_A819WFNSLab[0];
				n819WFNSLab = BC002Y19_n819WFNSLab[0];
				A360WFNSCndPrg = BC002Y19_A360WFNSCndPrg[0];
				n360WFNSCndPrg = BC002Y19_n360WFNSCndPrg[0];
				A361WFNSCndCode = BC002Y19_A361WFNSCndCode[0];
				n361WFNSCndCode = BC002Y19_n361WFNSCndCode[0];
				A951WFNSOptOrd = BC002Y19_A951WFNSOptOrd[0];
				n951WFNSOptOrd = BC002Y19_n951WFNSOptOrd[0];
				A406WFNSDefault = BC002Y19_A406WFNSDefault[0];
				A952WFNSTaskNes = BC002Y19_A952WFNSTaskNes[0];
				n952WFNSTaskNes = BC002Y19_n952WFNSTaskNes[0];
				A953WFNSTaskLoc = BC002Y19_A953WFNSTaskLoc[0];
				n953WFNSTaskLoc = BC002Y19_n953WFNSTaskLoc[0];
				A954WFNSPrcDef = BC002Y19_A954WFNSPrcDef[0];
				A955WFNSStartTask = BC002Y19_A955WFNSStartTask[0];
				n955WFNSStartTask = BC002Y19_n955WFNSStartTask[0];
				ZM2Y114( -8) ;
			}
			pr_default.close(17);
			OnLoadActions2Y114( ) ;
		}

		protected void OnLoadActions2Y114( )
		{
		}
	}
}
