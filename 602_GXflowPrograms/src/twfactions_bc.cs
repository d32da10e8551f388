/*
 * Runs single-row create, read, update and delete operations on the WFActions table without a user
 * interface, on behalf of the SdtTWFActions object held in bcTWFActions and keyed by A765WFActId.
 * Most public entry points follow the same steps. They swap in the local message list and copy the
 * object's fields into the A* working fields. They run the path for the current Gx_mode (INS, UPD,
 * DLT or DSP), then write the results back with VarsToRow61 and restore the caller's list. The Z*
 * fields hold the values last read, and the concurrency check compares them with a locked re-read
 * before any update or delete. AnyError is shared by every step and stops later steps once a check
 * fails.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Configuration;
namespace GXflow.Programs
{
	/// <summary>
	/// Implements IGxSilentTrn, so callers drive it through Load, LoadKey, Save, Insert, Update,
	/// InsertOrUpdate, Check and the mode and message accessors. Its HTTP side does nothing beyond
	/// creating objects and initializing.
	/// </summary>
	public class twfactions_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Builds its own GxContext and loads its data stores. IsMain = true makes cleanup close
		/// that context's connections.
		/// </summary>
		public twfactions_bc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore( "GAM");
			// The store name comes from the GXflowDataStore setting, or Default when the setting
			// is absent. dsDefault is later used to flag the WFActions smart cache after each
			// write.
			dsDefault = context.GetDataStore( GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public twfactions_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( GXflowDataStore);
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Prepares an insert-ready object. The key read from the object is kept, every non-key
		/// field is reset to empty or zero, and the result is written back. AddRow1O61 runs before
		/// Gx_mode becomes INS, so the mode stored in the object is the one it was read with.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow1O61( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey1O61( ) ;
			standaloneModal( ) ;
			AddRow1O61( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs after a write attempt. When EndLevel1O61 set trnEnded, it posts the success text
		/// chosen by Insert1O61, Update1O61 or delete and resets trnEnded. After an insert it also
		/// snapshots the key and switches to UPD, so a second Save on the same object updates
		/// instead of inserting again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0 ;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					Z765WFActId = A765WFActId;
					SetMode( "UPD");
				}
			}
			// Cleared on every call, failed ones included, so the next operation starts with no
			// pending success text.
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			return "" ;
		}

		public GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		public bool Reindex( )
		{
			return true;
		}

		/// <summary>
		/// Validation-only pass used by the *_Check methods. In DLT it runs the delete controls,
		/// and otherwise the extended-table checks. ZM1O61(10) snapshots the joined icon URL only
		/// when those checks pass, and cursor 2 is closed either way.
		/// </summary>
		protected void CONFIRM_1O0( )
		{
			BeforeValidate1O61( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls1O61( ) ;
				}
				else
				{
					CheckExtendedTable1O61( ) ;
					if ( AnyError == 0 )
					{
						ZM1O61( 10) ;
					}
					CloseExtendedTableCursors1O61( ) ;
				}
			}
			// IsConfirmed becomes 1 only when no error occurred, but insert_Check sets it back to
			// 0 right after.
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Copies working A* values into the Z* snapshot that CheckOptimisticConcurrency1O61
		/// compares against. GX_JID 9 or 0 copies the non-key WFActions columns, and 10 or 0 copies
		/// the joined icon URL. -9 copies everything, including the key and blob. Any other value
		/// copies nothing. Example: Insert1O61 passes 0, so Z798WFActAccLvl and Z887WFActIconUrl
		/// take the working values while Z765WFActId is left as it was.
		/// </summary>
		protected void ZM1O61( short GX_JID )
		{
			if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
			{
				Z813WFActName = A813WFActName;
				Z778WFActDsc = A778WFActDsc;
				Z798WFActAccLvl = A798WFActAccLvl;
				Z779WFActObj = A779WFActObj;
				Z806WFActBch = A806WFActBch;
				Z807WFActAplSel = A807WFActAplSel;
				Z809WFActMulSel = A809WFActMulSel;
				Z808WFActIconId = A808WFActIconId;
			}
			if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
			{
				Z887WFActIconUrl = A887WFActIconUrl;
			}
			if ( GX_JID == -9 )
			{
				Z765WFActId = A765WFActId;
				Z813WFActName = A813WFActName;
				Z778WFActDsc = A778WFActDsc;
				Z798WFActAccLvl = A798WFActAccLvl;
				Z779WFActObj = A779WFActObj;
				Z806WFActBch = A806WFActBch;
				Z807WFActAplSel = A807WFActAplSel;
				Z809WFActMulSel = A809WFActMulSel;
				Z808WFActIconId = A808WFActIconId;
				Z887WFActIconUrl = A887WFActIconUrl;
				Z889WFActIconBlob = A889WFActIconBlob;
			}
		}

		/// <summary>
		/// Gx_BScreen = 0 is the condition standaloneModal needs before touching the insert flags.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Each branch fires only in INS with a flag already equal to 0 and assigns 0 again, so
		/// caller-supplied nonzero flags are left as they are.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsIns( )  && (0==A809WFActMulSel) && ( Gx_BScreen == 0 ) )
			{
				A809WFActMulSel = 0;
			}
			if ( IsIns( )  && (0==A807WFActAplSel) && ( Gx_BScreen == 0 ) )
			{
				A807WFActAplSel = 0;
			}
			if ( IsIns( )  && (0==A806WFActBch) && ( Gx_BScreen == 0 ) )
			{
				A806WFActBch = 0;
			}
		}

		/// <summary>
		/// Re-reads the row with cursor 3, which left-joins WFActionIcon, so the icon URL and blob
		/// are filled as well as the WFActions columns. ZM1O61(-9) then refreshes every Z* snapshot
		/// from them. When cursor 3 reports 101, nothing is assigned and RcdFound61 keeps its
		/// previous value.
		/// </summary>
		protected void Load1O61( )
		{
			/* Using cursor BC001O5 */
			pr_default.execute(3, new Object[] {A765WFActId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound61 = 1;
				A813WFActName = BC001O5_A813WFActName[0];
				A778WFActDsc = BC001O5_A778WFActDsc[0];
				A798WFActAccLvl = BC001O5_A798WFActAccLvl[0];
				n798WFActAccLvl = BC001O5_n798WFActAccLvl[0];
				A779WFActObj = BC001O5_A779WFActObj[0];
				A806WFActBch = BC001O5_A806WFActBch[0];
				A807WFActAplSel = BC001O5_A807WFActAplSel[0];
				A809WFActMulSel = BC001O5_A809WFActMulSel[0];
				A887WFActIconUrl = BC001O5_A887WFActIconUrl[0];
				A808WFActIconId = BC001O5_A808WFActIconId[0];
				n808WFActIconId = BC001O5_n808WFActIconId[0];
				A889WFActIconBlob = BC001O5_A889WFActIconBlob[0];
				n889WFActIconBlob = BC001O5_n889WFActIconBlob[0];
				ZM1O61( -9) ;
			}
			pr_default.close(3);
			OnLoadActions1O61( ) ;
		}

		protected void OnLoadActions1O61( )
		{
		}

		/// <summary>
		/// Validates the working fields before insert, update or Check. It sets AnyError without
		/// returning early, so several messages can pile up from one call. Example: A798WFActAccLvl
		/// = 4 with A806WFActBch = 2 adds two GXSPC_OutOfRange messages. Access level must be 0 to
		/// 3, and each of the three flags 0 or 1.
		/// </summary>
		protected void CheckExtendedTable1O61( )
		{
			nIsDirty_61 = 0;
			standaloneModal( ) ;
			// For anything but INS the conditional yields true, so pwfvalidategampermissionname
			// checks the key only when a row is being inserted.
			if ( ! ( ( IsIns( ) ) ? new pwfvalidategampermissionname(context).executeUdp( A765WFActId) : true ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXWF_INVALID_CHARACTERS_IN_ID", ""), 1, "");
				AnyError = 1;
			}
			if ( ! ( ( A798WFActAccLvl == 1 ) || ( A798WFActAccLvl == 2 ) || ( A798WFActAccLvl == 3 ) || ( A798WFActAccLvl == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Action Access Level Required", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( A806WFActBch == 0 ) || ( A806WFActBch == 1 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Is Batch", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( A807WFActAplSel == 0 ) || ( A807WFActAplSel == 1 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Apply on selected rows", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( A809WFActMulSel == 0 ) || ( A809WFActMulSel == 1 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Multiple selection?", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			/* Using cursor BC001O4 */
			pr_default.execute(2, new Object[] {n808WFActIconId, A808WFActIconId});
			if ( (pr_default.getStatus(2) == 101) )
			{
				// A missing icon row is an error only for a nonzero id, so an icon id of 0 means
				// no icon and passes.
				if ( ! ( (0==A808WFActIconId) ) )
				{
					GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFAction Icon", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFACTICONID");
					AnyError = 1;
				}
			}
			// Copies the looked-up icon URL and blob into the working fields, so VarsToRow61 hands
			// them back to the caller after a save.
			A887WFActIconUrl = BC001O4_A887WFActIconUrl[0];
			A889WFActIconBlob = BC001O4_A889WFActIconBlob[0];
			n889WFActIconBlob = BC001O4_n889WFActIconBlob[0];
			pr_default.close(2);
		}

		protected void CloseExtendedTableCursors1O61( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence test only: cursor 4 selects just the key, so RcdFound61 is set without loading
		/// any field. SaveImpl and Check branch on it.
		/// </summary>
		protected void GetKey1O61( )
		{
			/* Using cursor BC001O6 */
			pr_default.execute(4, new Object[] {A765WFActId});
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound61 = 1;
			}
			else
			{
				RcdFound61 = 0;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Reads the row without locking through cursor 1. On a hit, ZM1O61(9) first snapshots the
		/// current working values. The fetched columns then overwrite the A* fields, and Load1O61
		/// re-reads with the icon join and snapshots everything again. If AnyError is 1 afterwards,
		/// or the key is absent, the non-key fields are cleared and RcdFound61 ends at 0.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC001O3 */
			pr_default.execute(1, new Object[] {A765WFActId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1O61( 9) ;
				RcdFound61 = 1;
				A765WFActId = BC001O3_A765WFActId[0];
				A813WFActName = BC001O3_A813WFActName[0];
				A778WFActDsc = BC001O3_A778WFActDsc[0];
				A798WFActAccLvl = BC001O3_A798WFActAccLvl[0];
				n798WFActAccLvl = BC001O3_n798WFActAccLvl[0];
				A779WFActObj = BC001O3_A779WFActObj[0];
				A806WFActBch = BC001O3_A806WFActBch[0];
				A807WFActAplSel = BC001O3_A807WFActAplSel[0];
				A809WFActMulSel = BC001O3_A809WFActMulSel[0];
				A808WFActIconId = BC001O3_A808WFActIconId[0];
				n808WFActIconId = BC001O3_n808WFActIconId[0];
				Z765WFActId = A765WFActId;
				sMode61 = Gx_mode;
				// DSP stops standaloneModal treating the load as an insert; the caller's mode is
				// restored from sMode61 afterwards.
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load1O61( ) ;
				if ( AnyError == 1 )
				{
					RcdFound61 = 0;
					InitializeNonKey1O61( ) ;
				}
				Gx_mode = sMode61;
			}
			else
			{
				RcdFound61 = 0;
				InitializeNonKey1O61( ) ;
				sMode61 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode61;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses INS when the key is absent and UPD when it exists, then loads the row.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1O61( ) ;
			if ( RcdFound61 == 0 )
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
		/// Runs the confirm checks without writing anything. Resetting IsConfirmed leaves the
		/// object unconfirmed after Check.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_1O0( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Update and delete checks use the same confirm pass. CONFIRM_1O0 branches on Gx_mode,
		/// which Check sets before calling.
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
		/// Skipped for INS. Otherwise cursor 0 re-reads the row with an UPDLOCK, and each stored
		/// WFActions column is compared with its Z* snapshot; the icon URL and blob are not
		/// compared. Status 103 is reported as RecordIsLocked. Status 101 (row gone) or any
		/// differing column is reported as RecordWasChanged. Example: Z806WFActBch = 0 while the
		/// table holds 1 gives GXM_waschg. Cursor 0 stays open, holding its lock, until
		/// EndLevel1O61 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency1O61( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001O2 */
				pr_default.execute(0, new Object[] {A765WFActId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFActions"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// The comparison is split over two conditions linked through Gx_longc; a true
					// result in either part leads to the same error.
					if ( (pr_default.getStatus(0) == 101) || StringUtil.StrCmp(Z813WFActName, BC001O2_A813WFActName[0]) != 0 || StringUtil.StrCmp(Z778WFActDsc, BC001O2_A778WFActDsc[0]) != 0 || Z798WFActAccLvl != BC001O2_A798WFActAccLvl[0] || StringUtil.StrCmp(Z779WFActObj, BC001O2_A779WFActObj[0]) != 0 || Z806WFActBch != BC001O2_A806WFActBch[0] )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || Z807WFActAplSel != BC001O2_A807WFActAplSel[0] || Z809WFActMulSel != BC001O2_A809WFActMulSel[0] || Z808WFActIconId != BC001O2_A808WFActIconId[0] )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFActions"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Insert path. It runs the empty BeforeValidate hook and the extended-table checks, then
		/// ZM1O61(0) snapshots the validated values. Then come the concurrency check (a no-op in
		/// INS), the hooks, and the cursor 5 INSERT. EndLevel1O61 runs whenever validation passed,
		/// and cursor 2 is closed on every path.
		/// </summary>
		protected void Insert1O61( )
		{
			BeforeValidate1O61( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1O61( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1O61( 0) ;
				CheckOptimisticConcurrency1O61( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1O61( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1O61( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001O7 */
							pr_default.execute(5, new Object[] {A765WFActId, A813WFActName, A778WFActDsc, n798WFActAccLvl, A798WFActAccLvl, A779WFActObj, A806WFActBch, A807WFActAplSel, A809WFActMulSel, n808WFActIconId, A808WFActIconId});
							pr_default.close(5);
							// The WFActions smart cache is flagged right after the statement
							// executes, whatever its status.
							dsDefault.SmartCacheProvider.SetUpdated("WFActions") ;
							// Status 1 is reported as DuplicatePrimaryKey; InsertOrUpdate looks
							// for exactly this code to fall back to an update.
							if ( (pr_default.getStatus(5) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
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
					Load1O61( ) ;
				}
				EndLevel1O61( ) ;
			}
			CloseExtendedTableCursors1O61( ) ;
		}

		/// <summary>
		/// Update path, like Insert1O61 but with no ZM1O61 call before the concurrency check. The
		/// Z* values must therefore still be those from the preceding load, such as the _Z
		/// properties RowToVars61 copied from the object. Cursor 6 rewrites every non-key column
		/// for the key.
		/// </summary>
		protected void Update1O61( )
		{
			BeforeValidate1O61( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1O61( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1O61( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1O61( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1O61( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001O8 */
							pr_default.execute(6, new Object[] {A813WFActName, A778WFActDsc, n798WFActAccLvl, A798WFActAccLvl, A779WFActObj, A806WFActBch, A807WFActAplSel, A809WFActMulSel, n808WFActIconId, A808WFActIconId, A765WFActId});
							pr_default.close(6);
							dsDefault.SmartCacheProvider.SetUpdated("WFActions") ;
							// Status 103 means the row was locked. It is reported as
							// RecordIsLocked, although the smart cache was already flagged.
							if ( (pr_default.getStatus(6) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFActions"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1O61( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Re-reads the saved row so the A* and Z* fields returned by
									// VarsToRow61 match the database, including the joined icon
									// columns.
									getByPrimaryKey( ) ;
									endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
									endTrnMsgCod = "SuccessfullyUpdated";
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
				EndLevel1O61( ) ;
			}
			CloseExtendedTableCursors1O61( ) ;
		}

		protected void DeferredUpdate1O61( )
		{
		}

		/// <summary>
		/// Delete path. It forces DLT, checks concurrency against the Z* snapshot, and runs the
		/// delete controls, which refuse when ClienteAppActions rows still point at this action.
		/// Then cursor 7 deletes by key. No extended-table validation runs here.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate1O61( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1O61( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1O61( ) ;
				AfterConfirm1O61( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1O61( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001O9 */
						pr_default.execute(7, new Object[] {A765WFActId});
						pr_default.close(7);
						dsDefault.SmartCacheProvider.SetUpdated("WFActions") ;
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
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
			// EndLevel1O61 runs even after an error. With DLT set it closes cursor 0, releasing
			// the lock the concurrency check may have taken; then the prior mode comes back.
			sMode61 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1O61( ) ;
			Gx_mode = sMode61;
		}

		/// <summary>
		/// The permission-name check applies only in INS, so it passes during a delete. Cursor 8
		/// fills the icon URL and blob. Cursor 9 then looks for ClienteAppActions rows with this
		/// WFActId, and any match blocks the delete with CannotDeleteReferencedRecord.
		/// </summary>
		protected void OnDeleteControls1O61( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				if ( ! ( ( IsIns( ) ) ? new pwfvalidategampermissionname(context).executeUdp( A765WFActId) : true ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXWF_INVALID_CHARACTERS_IN_ID", ""), 1, "");
					AnyError = 1;
				}
				/* Using cursor BC001O10 */
				pr_default.execute(8, new Object[] {n808WFActIconId, A808WFActIconId});
				A887WFActIconUrl = BC001O10_A887WFActIconUrl[0];
				A889WFActIconBlob = BC001O10_A889WFActIconBlob[0];
				n889WFActIconBlob = BC001O10_n889WFActIconBlob[0];
				pr_default.close(8);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor BC001O11 */
				pr_default.execute(9, new Object[] {A765WFActId});
				if ( (pr_default.getStatus(9) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Cliente Application Actions", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(9);
			}
		}

		/// <summary>
		/// Finishes every write path. Cursor 0 is closed for any mode but INS. trnEnded is set only
		/// on success, and AfterTrn needs it to post the success message. On error, context.wjLoc
		/// and nUserReturn are cleared. IsModified is reset either way.
		/// </summary>
		protected void EndLevel1O61( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1O61( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = (short)(0);
			}
		}

		/// <summary>
		/// Opens cursor 10 for the current key and copies the first row, icon URL and blob
		/// included, into the working fields. RcdFound61 tells Load and LoadKey whether the key
		/// exists. The cursor stays open until ScanKeyEnd1O61 closes it.
		/// </summary>
		public void ScanKeyStart1O61( )
		{
			/* Using cursor BC001O12 */
			pr_default.execute(10, new Object[] {A765WFActId});
			RcdFound61 = 0;
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound61 = 1;
				A765WFActId = BC001O12_A765WFActId[0];
				A813WFActName = BC001O12_A813WFActName[0];
				A778WFActDsc = BC001O12_A778WFActDsc[0];
				A798WFActAccLvl = BC001O12_A798WFActAccLvl[0];
				n798WFActAccLvl = BC001O12_n798WFActAccLvl[0];
				A779WFActObj = BC001O12_A779WFActObj[0];
				A806WFActBch = BC001O12_A806WFActBch[0];
				A807WFActAplSel = BC001O12_A807WFActAplSel[0];
				A809WFActMulSel = BC001O12_A809WFActMulSel[0];
				A887WFActIconUrl = BC001O12_A887WFActIconUrl[0];
				A808WFActIconId = BC001O12_A808WFActIconId[0];
				n808WFActIconId = BC001O12_n808WFActIconId[0];
				A889WFActIconBlob = BC001O12_A889WFActIconBlob[0];
				n889WFActIconBlob = BC001O12_n889WFActIconBlob[0];
			}
		}

		/// <summary>
		/// RcdFound61 is cleared first, so it ends at 1 only if readNext returned another row.
		/// </summary>
		protected void ScanKeyNext1O61( )
		{
			pr_default.readNext(10);
			RcdFound61 = 0;
			ScanKeyLoad1O61( ) ;
		}

		/// <summary>
		/// Same field copy as ScanKeyStart1O61, done under DSP with the caller's mode restored
		/// afterwards.
		/// </summary>
		protected void ScanKeyLoad1O61( )
		{
			sMode61 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound61 = 1;
				A765WFActId = BC001O12_A765WFActId[0];
				A813WFActName = BC001O12_A813WFActName[0];
				A778WFActDsc = BC001O12_A778WFActDsc[0];
				A798WFActAccLvl = BC001O12_A798WFActAccLvl[0];
				n798WFActAccLvl = BC001O12_n798WFActAccLvl[0];
				A779WFActObj = BC001O12_A779WFActObj[0];
				A806WFActBch = BC001O12_A806WFActBch[0];
				A807WFActAplSel = BC001O12_A807WFActAplSel[0];
				A809WFActMulSel = BC001O12_A809WFActMulSel[0];
				A887WFActIconUrl = BC001O12_A887WFActIconUrl[0];
				A808WFActIconId = BC001O12_A808WFActIconId[0];
				n808WFActIconId = BC001O12_n808WFActIconId[0];
				A889WFActIconBlob = BC001O12_A889WFActIconBlob[0];
				n889WFActIconBlob = BC001O12_n889WFActIconBlob[0];
			}
			Gx_mode = sMode61;
		}

		protected void ScanKeyEnd1O61( )
		{
			pr_default.close(10);
		}

		protected void AfterConfirm1O61( )
		{
		}

		protected void BeforeInsert1O61( )
		{
		}

		protected void BeforeUpdate1O61( )
		{
		}

		protected void BeforeDelete1O61( )
		{
		}

		protected void BeforeComplete1O61( )
		{
		}

		protected void BeforeValidate1O61( )
		{
		}

		protected void DisableAttributes1O61( )
		{
		}

		protected void send_integrity_lvl_hashes1O61( )
		{
		}

		/// <summary>
		/// Working fields into the object; ReadRow1O61 below goes the other way.
		/// </summary>
		protected void AddRow1O61( )
		{
			VarsToRow61( bcTWFActions) ;
		}

		protected void ReadRow1O61( )
		{
			RowToVars61( bcTWFActions, 1) ;
		}

		/// <summary>
		/// Resets each non-key working field and null flag, and most Z* snapshots, to empty, zero
		/// or false. The key, Z765WFActId, Z887WFActIconUrl and Z889WFActIconBlob are left
		/// untouched.
		/// </summary>
		protected void InitializeNonKey1O61( )
		{
			A813WFActName = "";
			A778WFActDsc = "";
			A798WFActAccLvl = 0;
			n798WFActAccLvl = false;
			A779WFActObj = "";
			A808WFActIconId = 0;
			n808WFActIconId = false;
			A887WFActIconUrl = "";
			A889WFActIconBlob = "";
			n889WFActIconBlob = false;
			A806WFActBch = 0;
			A807WFActAplSel = 0;
			A809WFActMulSel = 0;
			Z813WFActName = "";
			Z778WFActDsc = "";
			Z798WFActAccLvl = 0;
			Z779WFActObj = "";
			Z806WFActBch = 0;
			Z807WFActAplSel = 0;
			Z809WFActMulSel = 0;
			Z808WFActIconId = 0;
		}

		protected void InitAll1O61( )
		{
			A765WFActId = "";
			InitializeNonKey1O61( ) ;
		}

		/// <summary>
		/// Copies the i* initial flags into the working flags; initialize sets all three to 0.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A809WFActMulSel = i809WFActMulSel;
			A807WFActAplSel = i807WFActAplSel;
			A806WFActBch = i806WFActBch;
		}

		/// <summary>
		/// Mode tests are plain string comparisons with the four codes, so an empty Gx_mode matches
		/// none of them.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Copies working fields, Z* snapshots and null flags into the object. Null flags become 0
		/// or 1 through Convert.ToInt16; for example, n808WFActIconId = true gives
		/// gxTpr_Wfacticonid_N = 1. The blob has no _Z counterpart.
		/// </summary>
		public void VarsToRow61( SdtTWFActions obj61 )
		{
			obj61.gxTpr_Mode = Gx_mode;
			obj61.gxTpr_Wfactname = A813WFActName;
			obj61.gxTpr_Wfactdsc = A778WFActDsc;
			obj61.gxTpr_Wfactacclvl = A798WFActAccLvl;
			obj61.gxTpr_Wfactobj = A779WFActObj;
			obj61.gxTpr_Wfacticonid = A808WFActIconId;
			obj61.gxTpr_Wfacticonurl = A887WFActIconUrl;
			obj61.gxTpr_Wfacticonblob = A889WFActIconBlob;
			obj61.gxTpr_Wfactbch = A806WFActBch;
			obj61.gxTpr_Wfactaplsel = A807WFActAplSel;
			obj61.gxTpr_Wfactmulsel = A809WFActMulSel;
			obj61.gxTpr_Wfactid = A765WFActId;
			obj61.gxTpr_Wfactid_Z = Z765WFActId;
			obj61.gxTpr_Wfactname_Z = Z813WFActName;
			obj61.gxTpr_Wfactdsc_Z = Z778WFActDsc;
			obj61.gxTpr_Wfactacclvl_Z = Z798WFActAccLvl;
			obj61.gxTpr_Wfactobj_Z = Z779WFActObj;
			obj61.gxTpr_Wfactbch_Z = Z806WFActBch;
			obj61.gxTpr_Wfactaplsel_Z = Z807WFActAplSel;
			obj61.gxTpr_Wfactmulsel_Z = Z809WFActMulSel;
			obj61.gxTpr_Wfacticonid_Z = Z808WFActIconId;
			obj61.gxTpr_Wfacticonurl_Z = Z887WFActIconUrl;
			obj61.gxTpr_Wfactacclvl_N = (short)(Convert.ToInt16(n798WFActAccLvl));
			obj61.gxTpr_Wfacticonid_N = (short)(Convert.ToInt16(n808WFActIconId));
			obj61.gxTpr_Wfacticonblob_N = (short)(Convert.ToInt16(n889WFActIconBlob));
			obj61.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow61( SdtTWFActions obj61 )
		{
			obj61.gxTpr_Wfactid = A765WFActId;
		}

		/// <summary>
		/// Inverse of VarsToRow61, and the source of the Z* values later checked for concurrency.
		/// Null flags are first reset to false, then overwritten from the _N properties, where any
		/// nonzero short becomes true.
		/// </summary>
		public void RowToVars61( SdtTWFActions obj61 ,
		int forceLoad )
		{
			Gx_mode = obj61.gxTpr_Mode;
			A813WFActName = obj61.gxTpr_Wfactname;
			A778WFActDsc = obj61.gxTpr_Wfactdsc;
			A798WFActAccLvl = obj61.gxTpr_Wfactacclvl;
			n798WFActAccLvl = false;
			A779WFActObj = obj61.gxTpr_Wfactobj;
			A808WFActIconId = obj61.gxTpr_Wfacticonid;
			n808WFActIconId = false;
			A887WFActIconUrl = obj61.gxTpr_Wfacticonurl;
			A889WFActIconBlob = obj61.gxTpr_Wfacticonblob;
			n889WFActIconBlob = false;
			A806WFActBch = obj61.gxTpr_Wfactbch;
			A807WFActAplSel = obj61.gxTpr_Wfactaplsel;
			A809WFActMulSel = obj61.gxTpr_Wfactmulsel;
			A765WFActId = obj61.gxTpr_Wfactid;
			Z765WFActId = obj61.gxTpr_Wfactid_Z;
			Z813WFActName = obj61.gxTpr_Wfactname_Z;
			Z778WFActDsc = obj61.gxTpr_Wfactdsc_Z;
			Z798WFActAccLvl = obj61.gxTpr_Wfactacclvl_Z;
			Z779WFActObj = obj61.gxTpr_Wfactobj_Z;
			Z806WFActBch = obj61.gxTpr_Wfactbch_Z;
			Z807WFActAplSel = obj61.gxTpr_Wfactaplsel_Z;
			Z809WFActMulSel = obj61.gxTpr_Wfactmulsel_Z;
			Z808WFActIconId = obj61.gxTpr_Wfacticonid_Z;
			Z887WFActIconUrl = obj61.gxTpr_Wfacticonurl_Z;
			n798WFActAccLvl = Convert.ToBoolean(obj61.gxTpr_Wfactacclvl_N);
			n808WFActIconId = Convert.ToBoolean(obj61.gxTpr_Wfacticonid_N);
			n889WFActIconBlob = Convert.ToBoolean(obj61.gxTpr_Wfacticonblob_N);
			Gx_mode = obj61.gxTpr_Mode;
		}

		/// <summary>
		/// Loads the row for the key in obj[0] into bcTWFActions. Its other fields are not used:
		/// non-key fields are cleared, then cursor 10 fills them. The mode is UPD when found and
		/// INS when not. On a miss, the cleared fields are still written to the object in INS mode,
		/// and PrimaryKeyNotFound is reported.
		/// </summary>
		public  void LoadKey( Object[] obj )
		{
			// Messages from this call collect in LclMsgLst, which GetMessages returns; the
			// caller's list is put back before returning.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			A765WFActId = (string)getParm(obj,0);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey1O61( ) ;
			ScanKeyStart1O61( ) ;
			if ( RcdFound61 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z765WFActId = A765WFActId;
			}
			// Snapshots what was loaded, or the cleared values on a miss, so a following Save
			// compares against this state.
			ZM1O61( -9) ;
			OnLoadActions1O61( ) ;
			AddRow1O61( ) ;
			ScanKeyEnd1O61( ) ;
			if ( RcdFound61 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist= BackMsgLst;
		}

		/// <summary>
		/// Like LoadKey, but the key comes from bcTWFActions via RowToVars61. The other working
		/// fields start from the object's values, and on a hit the stored row overwrites them.
		/// </summary>
		public  void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			RowToVars61( bcTWFActions, 0) ;
			ScanKeyStart1O61( ) ;
			if ( RcdFound61 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z765WFActId = A765WFActId;
			}
			ZM1O61( -9) ;
			OnLoadActions1O61( ) ;
			AddRow1O61( ) ;
			ScanKeyEnd1O61( ) ;
			if ( RcdFound61 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist= BackMsgLst;
		}

		/// <summary>
		/// Picks the write from Gx_mode and whether the key exists. INS always inserts, and a
		/// duplicate key then fails inside the INSERT. For an existing row, a changed key is
		/// refused, DLT deletes, and anything else updates. For a missing row, DLT is refused, a
		/// changed key inserts unless the mode is UPD, and an unchanged key in UPD gives
		/// GXM_recdeleted. Example: mode DSP with an existing unchanged key updates.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey1O61( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				Insert1O61( ) ;
			}
			else
			{
				if ( RcdFound61 == 1 )
				{
					if ( StringUtil.StrCmp(A765WFActId, Z765WFActId) != 0 )
					{
						// The key goes back to its loaded value so the object returned still names
						// the row it came from.
						A765WFActId = Z765WFActId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete( ) ;
							// AfterTrn runs here and again at the end of this method. The first
							// call resets trnEnded, so the success message is posted once.
							AfterTrn( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							/* Update record */
							Update1O61( ) ;
						}
					}
				}
				else
				{
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( StringUtil.StrCmp(A765WFActId, Z765WFActId) != 0 )
						{
							if ( IsUpd( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert1O61( ) ;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert1O61( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Saves using the object's own mode and fields. Results, including a mode switched to UPD
		/// after a successful insert, are copied back into the object.
		/// </summary>
		public  void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars61( bcTWFActions, 1) ;
			SaveImpl( ) ;
			VarsToRow61( bcTWFActions) ;
			context.GX_msglist= BackMsgLst;
		}

		/// <summary>
		/// Forces INS whatever the object's mode and returns true only if AnyError stays 0.
		/// </summary>
		public  bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars61( bcTWFActions, 1) ;
			Gx_mode = "INS";
			Insert1O61( ) ;
			AfterTrn( ) ;
			VarsToRow61( bcTWFActions) ;
			context.GX_msglist= BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD, this delegates to SaveImpl. In any other mode, it loads the stored row into a
		/// second SdtTWFActions and copies onto it only the fields marked dirty in bcTWFActions.
		/// Saving that second object keeps unchanged columns at their stored values. Its error
		/// count, messages and mode are then taken over by this instance.
		/// </summary>
		protected void UpdateImpl( )
		{
			SdtTWFActions auxBC;
			IGxSilentTrn auxTrn;
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
			}
			else
			{
				auxBC = new SdtTWFActions(context);
				auxTrn = auxBC.getTransaction();
				auxBC.Load(A765WFActId);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcTWFActions);
					auxBC.Save();
				}
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				// The adopted list becomes current so later messages land there; the caller's list
				// is still restored by the public method.
				context.GX_msglist= LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		/// <summary>
		/// Public update; true when AnyError is 0 after UpdateImpl.
		/// </summary>
		public  bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars61( bcTWFActions, 1) ;
			UpdateImpl( ) ;
			VarsToRow61( bcTWFActions) ;
			context.GX_msglist= BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If it fails and message item 1 carries DuplicatePrimaryKey,
		/// errors and messages are cleared and UpdateImpl runs. Because Gx_mode is still INS,
		/// UpdateImpl takes its load-and-merge path. Example: an existing key makes cursor 5 return
		/// status 1, Insert1O61 adds that code, and the call becomes an update. Other insert
		/// failures are returned as they are.
		/// </summary>
		public  bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars61( bcTWFActions, 1) ;
			Gx_mode = "INS";
			Insert1O61( ) ;
			if ( AnyError == 1 )
			{
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
			}
			else
			{
				AfterTrn( ) ;
			}
			VarsToRow61( bcTWFActions) ;
			context.GX_msglist= BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Dry run of Save. It follows SaveImpl's decisions but calls the *_Check methods, which
		/// validate without writing. Unlike SaveImpl, an existing key in INS mode is reported as
		/// DuplicatePrimaryKey before any validation.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars61( bcTWFActions, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey1O61( ) ;
			if ( RcdFound61 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( StringUtil.StrCmp(A765WFActId, Z765WFActId) != 0 )
					{
						A765WFActId = Z765WFActId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete_Check( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							update_Check( ) ;
						}
					}
				}
			}
			else
			{
				if ( StringUtil.StrCmp(A765WFActId, Z765WFActId) != 0 )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			// Rolls back pr_default under this object's name, releasing whatever the checks
			// opened; the object then receives the checked values.
			context.RollbackDataStores("twfactions_bc",pr_default);
			VarsToRow61( bcTWFActions) ;
			context.GX_msglist= BackMsgLst;
		}

		/// <summary>
		/// Collapses AnyError to 0 or 1 for IGxSilentTrn callers, such as UpdateImpl reading its
		/// second transaction.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (int)(0) ;
			}
			return (int)(1) ;
		}

		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// The object's mode wins: Gx_mode is overwritten with it before returning.
		/// </summary>
		public String GetMode( )
		{
			Gx_mode = bcTWFActions.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( String lMode )
		{
			Gx_mode = lMode;
			bcTWFActions.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Attaches an object. An empty mode defaults to INS. sdtToBc = 1 writes this instance's
		/// working fields into the object, and any other value loads the working fields from it.
		/// Re-attaching the same object only applies the INS default.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
		short sdtToBc )
		{
			if ( sdt != bcTWFActions )
			{
				bcTWFActions = (SdtTWFActions)(sdt);
				if ( StringUtil.StrCmp(bcTWFActions.gxTpr_Mode, "") == 0 )
				{
					bcTWFActions.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow61( bcTWFActions) ;
				}
				else
				{
					RowToVars61( bcTWFActions, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTWFActions.gxTpr_Mode, "") == 0 )
				{
					bcTWFActions.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars61( bcTWFActions, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtTWFActions TWFActions_BC
		{
			get {
				return bcTWFActions ;
			}

		}

		/// <summary>
		/// Serves no request content; it only creates objects and calls initialize.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
			return  ;
		}

		/// <summary>
		/// Closes cursors 1 and 8. The context's connections are closed only when this instance
		/// created the context itself.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(8);
		}

		/// <summary>
		/// Allocates the one-element result arrays and builds both data store providers. Nothing
		/// assigns pr_default elsewhere, so this must run before any cursor is executed. It ends by
		/// zeroing the three flags and their i* defaults and resetting Gx_BScreen.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z765WFActId = "";
			A765WFActId = "";
			Z813WFActName = "";
			A813WFActName = "";
			Z778WFActDsc = "";
			A778WFActDsc = "";
			Z779WFActObj = "";
			A779WFActObj = "";
			Z887WFActIconUrl = "";
			A887WFActIconUrl = "";
			Z889WFActIconBlob = "";
			A889WFActIconBlob = "";
			BC001O5_A765WFActId = new string[] {""} ;
			BC001O5_A813WFActName = new string[] {""} ;
			BC001O5_A778WFActDsc = new string[] {""} ;
			BC001O5_A798WFActAccLvl = new short[1] ;
			BC001O5_n798WFActAccLvl = new bool[] {false} ;
			BC001O5_A779WFActObj = new string[] {""} ;
			BC001O5_A806WFActBch = new short[1] ;
			BC001O5_A807WFActAplSel = new short[1] ;
			BC001O5_A809WFActMulSel = new short[1] ;
			BC001O5_A887WFActIconUrl = new string[] {""} ;
			BC001O5_A808WFActIconId = new long[1] ;
			BC001O5_n808WFActIconId = new bool[] {false} ;
			BC001O5_A889WFActIconBlob = new string[] {""} ;
			BC001O5_n889WFActIconBlob = new bool[] {false} ;
			BC001O4_A887WFActIconUrl = new string[] {""} ;
			BC001O4_A889WFActIconBlob = new string[] {""} ;
			BC001O4_n889WFActIconBlob = new bool[] {false} ;
			BC001O6_A765WFActId = new string[] {""} ;
			BC001O3_A765WFActId = new string[] {""} ;
			BC001O3_A813WFActName = new string[] {""} ;
			BC001O3_A778WFActDsc = new string[] {""} ;
			BC001O3_A798WFActAccLvl = new short[1] ;
			BC001O3_n798WFActAccLvl = new bool[] {false} ;
			BC001O3_A779WFActObj = new string[] {""} ;
			BC001O3_A806WFActBch = new short[1] ;
			BC001O3_A807WFActAplSel = new short[1] ;
			BC001O3_A809WFActMulSel = new short[1] ;
			BC001O3_A808WFActIconId = new long[1] ;
			BC001O3_n808WFActIconId = new bool[] {false} ;
			sMode61 = "";
			BC001O2_A765WFActId = new string[] {""} ;
			BC001O2_A813WFActName = new string[] {""} ;
			BC001O2_A778WFActDsc = new string[] {""} ;
			BC001O2_A798WFActAccLvl = new short[1] ;
			BC001O2_n798WFActAccLvl = new bool[] {false} ;
			BC001O2_A779WFActObj = new string[] {""} ;
			BC001O2_A806WFActBch = new short[1] ;
			BC001O2_A807WFActAplSel = new short[1] ;
			BC001O2_A809WFActMulSel = new short[1] ;
			BC001O2_A808WFActIconId = new long[1] ;
			BC001O2_n808WFActIconId = new bool[] {false} ;
			BC001O10_A887WFActIconUrl = new string[] {""} ;
			BC001O10_A889WFActIconBlob = new string[] {""} ;
			BC001O10_n889WFActIconBlob = new bool[] {false} ;
			BC001O11_A759WFCAppId = new string[] {""} ;
			BC001O11_A765WFActId = new string[] {""} ;
			BC001O12_A765WFActId = new string[] {""} ;
			BC001O12_A813WFActName = new string[] {""} ;
			BC001O12_A778WFActDsc = new string[] {""} ;
			BC001O12_A798WFActAccLvl = new short[1] ;
			BC001O12_n798WFActAccLvl = new bool[] {false} ;
			BC001O12_A779WFActObj = new string[] {""} ;
			BC001O12_A806WFActBch = new short[1] ;
			BC001O12_A807WFActAplSel = new short[1] ;
			BC001O12_A809WFActMulSel = new short[1] ;
			BC001O12_A887WFActIconUrl = new string[] {""} ;
			BC001O12_A808WFActIconId = new long[1] ;
			BC001O12_n808WFActIconId = new bool[] {false} ;
			BC001O12_A889WFActIconBlob = new string[] {""} ;
			BC001O12_n889WFActIconBlob = new bool[] {false} ;
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			pr_gam = new DataStoreProvider(context, new twfactions_bc__gam(),
				new Object[][] {
				}
			);
			// The array groups are listed in cursor order, and their order within a group must
			// match the buffer indices in twfactions_bc__default.getResults. For cursor 3, buf[9]
			// is BC001O5_A887WFActIconUrl, filled by getString(9, 255) from T2.WFActIconUrl. The
			// three empty groups belong to the write cursors 5 to 7.
			pr_default = new DataStoreProvider(context, new twfactions_bc__default(),
				new Object[][] {
					new Object[] {
					BC001O2_A765WFActId, BC001O2_A813WFActName, BC001O2_A778WFActDsc, BC001O2_A798WFActAccLvl, BC001O2_n798WFActAccLvl, BC001O2_A779WFActObj, BC001O2_A806WFActBch, BC001O2_A807WFActAplSel, BC001O2_A809WFActMulSel, BC001O2_A808WFActIconId,
					BC001O2_n808WFActIconId
					}
					, new Object[] {
					BC001O3_A765WFActId, BC001O3_A813WFActName, BC001O3_A778WFActDsc, BC001O3_A798WFActAccLvl, BC001O3_n798WFActAccLvl, BC001O3_A779WFActObj, BC001O3_A806WFActBch, BC001O3_A807WFActAplSel, BC001O3_A809WFActMulSel, BC001O3_A808WFActIconId,
					BC001O3_n808WFActIconId
					}
					, new Object[] {
					BC001O4_A887WFActIconUrl, BC001O4_A889WFActIconBlob, BC001O4_n889WFActIconBlob
					}
					, new Object[] {
					BC001O5_A765WFActId, BC001O5_A813WFActName, BC001O5_A778WFActDsc, BC001O5_A798WFActAccLvl, BC001O5_n798WFActAccLvl, BC001O5_A779WFActObj, BC001O5_A806WFActBch, BC001O5_A807WFActAplSel, BC001O5_A809WFActMulSel, BC001O5_A887WFActIconUrl,
					BC001O5_A808WFActIconId, BC001O5_n808WFActIconId, BC001O5_A889WFActIconBlob, BC001O5_n889WFActIconBlob
					}
					, new Object[] {
					BC001O6_A765WFActId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001O10_A887WFActIconUrl, BC001O10_A889WFActIconBlob, BC001O10_n889WFActIconBlob
					}
					, new Object[] {
					BC001O11_A759WFCAppId, BC001O11_A765WFActId
					}
					, new Object[] {
					BC001O12_A765WFActId, BC001O12_A813WFActName, BC001O12_A778WFActDsc, BC001O12_A798WFActAccLvl, BC001O12_n798WFActAccLvl, BC001O12_A779WFActObj, BC001O12_A806WFActBch, BC001O12_A807WFActAplSel, BC001O12_A809WFActMulSel, BC001O12_A887WFActIconUrl,
					BC001O12_A808WFActIconId, BC001O12_n808WFActIconId, BC001O12_A889WFActIconBlob, BC001O12_n889WFActIconBlob
					}
				}
			);
			Z809WFActMulSel = 0;
			A809WFActMulSel = 0;
			i809WFActMulSel = 0;
			Z807WFActAplSel = 0;
			A807WFActAplSel = 0;
			i807WFActAplSel = 0;
			Z806WFActBch = 0;
			A806WFActBch = 0;
			i806WFActBch = 0;
			INITTRN();
			standaloneNotModal( ) ;
		}

		IGxContext IGxSilentTrn.context
		{
			get {
				return context ;
			}
			set {
				context = value ;
			}
		}

		/// <summary>
		/// Static cache: the setting is read on first access and then shared by every instance,
		/// with Default as the fallback.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore= "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Same caching as the data store name, with an empty schema as the fallback.
		/// </summary>
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Example: schema dbo gives dbo. as the prefix; an empty schema gives no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
		 	get { 
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		/// <summary>
		/// Cached like the other settings, empty when absent.
		/// </summary>
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Set to 1 by Save, Insert, Update and InsertOrUpdate before writing; the *_Check methods
		/// leave it at 0.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// 0 or 1; each pipeline step runs only while it is 0, and Errors reports it.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short GX_JID ;
		private short Z798WFActAccLvl ;
		private short A798WFActAccLvl ;
		private short Z806WFActBch ;
		private short A806WFActBch ;
		private short Z807WFActAplSel ;
		private short A807WFActAplSel ;
		private short Z809WFActMulSel ;
		private short A809WFActMulSel ;
		private short Gx_BScreen ;
		/// <summary>
		/// 1 when the last cursor read found the key, 0 otherwise.
		/// </summary>
		private short RcdFound61 ;
		private short nIsDirty_61 ;
		private short i809WFActMulSel ;
		private short i807WFActAplSel ;
		private short i806WFActBch ;
		/// <summary>
		/// Set by EndLevel1O61 on success and consumed, then reset, by AfterTrn.
		/// </summary>
		private int trnEnded ;
		private long Z808WFActIconId ;
		private long A808WFActIconId ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Current mode code (INS, UPD, DLT, DSP); it is copied to and from the object's Mode
		/// property.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		/// <summary>
		/// Key as last loaded; SaveImpl and Check compare it with A765WFActId to detect a changed
		/// key.
		/// </summary>
		private string Z765WFActId ;
		private string A765WFActId ;
		private string Z779WFActObj ;
		private string A779WFActObj ;
		private string sMode61 ;
		/// <summary>
		/// Null flags: true binds SQL NULL for the column, and a fetch sets them from wasNull.
		/// </summary>
		private bool n798WFActAccLvl ;
		private bool n808WFActIconId ;
		private bool n889WFActIconBlob ;
		private bool Gx_longc ;
		private bool mustCommit ;
		private string Z813WFActName ;
		private string A813WFActName ;
		private string Z778WFActDsc ;
		private string A778WFActDsc ;
		private string Z887WFActIconUrl ;
		private string A887WFActIconUrl ;
		private string Z889WFActIconBlob ;
		private string A889WFActIconBlob ;
		/// <summary>
		/// The object this transaction reads from and writes back to; replaced through SetSDT.
		/// </summary>
		private SdtTWFActions bcTWFActions ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that pr_default fills on each fetch; the BCnnn prefix names the
		/// cursor definition in twfactions_bc__default.
		/// </summary>
		private string[] BC001O5_A765WFActId ;
		private string[] BC001O5_A813WFActName ;
		private string[] BC001O5_A778WFActDsc ;
		private short[] BC001O5_A798WFActAccLvl ;
		private bool[] BC001O5_n798WFActAccLvl ;
		private string[] BC001O5_A779WFActObj ;
		private short[] BC001O5_A806WFActBch ;
		private short[] BC001O5_A807WFActAplSel ;
		private short[] BC001O5_A809WFActMulSel ;
		private string[] BC001O5_A887WFActIconUrl ;
		private long[] BC001O5_A808WFActIconId ;
		private bool[] BC001O5_n808WFActIconId ;
		private string[] BC001O5_A889WFActIconBlob ;
		private bool[] BC001O5_n889WFActIconBlob ;
		private string[] BC001O4_A887WFActIconUrl ;
		private string[] BC001O4_A889WFActIconBlob ;
		private bool[] BC001O4_n889WFActIconBlob ;
		private string[] BC001O6_A765WFActId ;
		private string[] BC001O3_A765WFActId ;
		private string[] BC001O3_A813WFActName ;
		private string[] BC001O3_A778WFActDsc ;
		private short[] BC001O3_A798WFActAccLvl ;
		private bool[] BC001O3_n798WFActAccLvl ;
		private string[] BC001O3_A779WFActObj ;
		private short[] BC001O3_A806WFActBch ;
		private short[] BC001O3_A807WFActAplSel ;
		private short[] BC001O3_A809WFActMulSel ;
		private long[] BC001O3_A808WFActIconId ;
		private bool[] BC001O3_n808WFActIconId ;
		private string[] BC001O2_A765WFActId ;
		private string[] BC001O2_A813WFActName ;
		private string[] BC001O2_A778WFActDsc ;
		private short[] BC001O2_A798WFActAccLvl ;
		private bool[] BC001O2_n798WFActAccLvl ;
		private string[] BC001O2_A779WFActObj ;
		private short[] BC001O2_A806WFActBch ;
		private short[] BC001O2_A807WFActAplSel ;
		private short[] BC001O2_A809WFActMulSel ;
		private long[] BC001O2_A808WFActIconId ;
		private bool[] BC001O2_n808WFActIconId ;
		private string[] BC001O10_A887WFActIconUrl ;
		private string[] BC001O10_A889WFActIconBlob ;
		private bool[] BC001O10_n889WFActIconBlob ;
		private string[] BC001O11_A759WFCAppId ;
		private string[] BC001O11_A765WFActId ;
		private string[] BC001O12_A765WFActId ;
		private string[] BC001O12_A813WFActName ;
		private string[] BC001O12_A778WFActDsc ;
		private short[] BC001O12_A798WFActAccLvl ;
		private bool[] BC001O12_n798WFActAccLvl ;
		private string[] BC001O12_A779WFActObj ;
		private short[] BC001O12_A806WFActBch ;
		private short[] BC001O12_A807WFActAplSel ;
		private short[] BC001O12_A809WFActMulSel ;
		private string[] BC001O12_A887WFActIconUrl ;
		private long[] BC001O12_A808WFActIconId ;
		private bool[] BC001O12_n808WFActIconId ;
		private string[] BC001O12_A889WFActIconBlob ;
		private bool[] BC001O12_n889WFActIconBlob ;
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private IDataStoreProvider pr_gam ;
	}

}
