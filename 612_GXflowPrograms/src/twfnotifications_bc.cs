/*
 * Implements a silent business component for WFNotifications rows. Each row is keyed by an object
 * id, an object type and a trigger, and carries one notification template id that must match an
 * existing template. The public calls Load, LoadKey, Save, Insert, Update, InsertOrUpdate and
 * Check first copy the bound SdtTWFNotifications into the A fields (current values) and Z fields
 * (values as last read). They then validate, check for concurrent changes and run numbered cursors
 * on pr_default, and finally copy the fields back. Gx_mode, AnyError and RcdFound118 carry the
 * outcome from step to step, and each public call swaps in LclMsgLst as the context message list
 * for its duration. initialize must run before any cursor call because it builds pr_default and
 * its result buffers.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using System;
using System.Diagnostics;



namespace GXflow.Programs
{
	/// <summary>
	/// Holds all state in instance fields, so one instance serves one bound object at a time, and
	/// each public call overwrites the A, Z and mode fields of the previous call.
	/// </summary>
	public class twfnotifications_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Reads the key fields from the bound object, resets the template id to 0 and writes the
		/// row back, so the object ends up with its keys kept and an empty template.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow32118( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey32118( ) ;
			standaloneModal( ) ;
			AddRow32118( );
			Gx_mode = "INS";
			return  ;
		}

		/// <summary>
		/// Does anything only after EndLevel32118 has set trnEnded on a successful write. After an
		/// insert it copies the new keys into the Z snapshot and switches to UPD, so a later Save
		/// of the same object updates the row instead of inserting it again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( endTrnMsgTxt), "") != 0 )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				// Reset so a second AfterTrn call for the same write, as SaveImpl makes after a
				// delete, posts no second message.
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					Z533WFNotObjId = A533WFNotObjId;
					Z534WFNotObjType = A534WFNotObjType;
					Z535WFNotTrigger = A535WFNotTrigger;
					SetMode( "UPD");
				}
			}
			endTrnMsgTxt = "";
			return  ;
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		public   bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validates without writing, for the Check path. A delete only runs the delete controls;
		/// other modes run the range and foreign-key checks of CheckExtendedTable32118.
		/// </summary>
		protected void CONFIRM_320( )
		{
			BeforeValidate32118( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls32118( ) ;
				}
				else
				{
					CheckExtendedTable32118( ) ;
					if ( AnyError == 0 )
					{
						ZM32118( 4) ;
					}
					CloseExtendedTableCursors32118( ) ;
				}
			}
			if ( AnyError == 0 )
			{
			}
		}

		/// <summary>
		/// Copies current values into the Z snapshot, by job id. 3 or 0 copy only the template id,
		/// 4 copies nothing, and -3 copies all four columns. For example, after a read returning
		/// ("X",2,1,7), ZM32118(-3) sets the Z fields to ("X",2,1,7).
		/// </summary>
		protected void ZM32118( short GX_JID )
		{
			if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
			{
				Z532WFNotTplId = A532WFNotTplId;
			}
			if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -3 )
			{
				Z533WFNotObjId = A533WFNotObjId;
				Z534WFNotObjType = A534WFNotObjType;
				Z535WFNotTrigger = A535WFNotTrigger;
				Z532WFNotTplId = A532WFNotTplId;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Re-reads the row by its three keys through cursor 3. Status 101 means no row, and in
		/// that case the current values stay and RcdFound118 is not reset to 0.
		/// </summary>
		protected void Load32118( )
		{
			/* Using cursor BC00325 */
			pr_default.execute(3, new Object[] {A533WFNotObjId, A534WFNotObjType, A535WFNotTrigger});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound118 = 1;
				A532WFNotTplId = BC00325_A532WFNotTplId[0];
				// Refreshes the snapshot so later concurrency and key-change checks compare
				// against what the database holds now.
				ZM32118( -3) ;
			}
			pr_default.close(3);
			OnLoadActions32118( ) ;
		}

		protected void OnLoadActions32118( )
		{
		}

		/// <summary>
		/// Runs all three checks even after one fails, so several OutOfRange or ForeignKeyNotFound
		/// messages can be listed together.
		/// </summary>
		protected void CheckExtendedTable32118( )
		{
			standaloneModal( ) ;
			// Object type must lie in 0..10 and trigger in 1..5. An object type of 11 or a trigger
			// of 0 gets an OutOfRange message.
			if ( ! ( ( A534WFNotObjType == 1 ) || ( A534WFNotObjType == 2 ) || ( A534WFNotObjType == 3 ) || ( A534WFNotObjType == 4 ) || ( A534WFNotObjType == 5 ) || ( A534WFNotObjType == 6 ) || ( A534WFNotObjType == 7 ) || ( A534WFNotObjType == 8 ) || ( A534WFNotObjType == 9 ) || ( A534WFNotObjType == 10 ) || ( A534WFNotObjType == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Object Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( A535WFNotTrigger == 5 ) || ( A535WFNotTrigger == 4 ) || ( A535WFNotTrigger == 2 ) || ( A535WFNotTrigger == 1 ) || ( A535WFNotTrigger == 3 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Notification Trigger", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			/* Using cursor BC00324 */
			pr_default.execute(2, new Object[] {A532WFNotTplId});
			// Status 101 means no template with this id exists. The message is bound to the
			// WFNOTTPLID field.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Workflow Notification Templates", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNOTTPLID");
				AnyError = 1;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Called at the end of Insert, Update and CONFIRM whether or not the extended check ran,
		/// so the foreign-key cursor is closed on every path.
		/// </summary>
		protected void CloseExtendedTableCursors32118( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Tests only whether a row with the current key exists and sets RcdFound118 to 1 or 0. No
		/// columns are copied into the fields.
		/// </summary>
		protected void GetKey32118( )
		{
			/* Using cursor BC00326 */
			pr_default.execute(4, new Object[] {A533WFNotObjId, A534WFNotObjType, A535WFNotTrigger});
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound118 = 1;
			}
			else
			{
				RcdFound118 = 0;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Reads the full row by key through cursor 1. Mode is set to DSP while Load32118 refreshes
		/// the snapshot, and the caller's mode is restored afterwards. When no row is found, the
		/// template id is cleared to 0.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC00323 */
			pr_default.execute(1, new Object[] {A533WFNotObjId, A534WFNotObjType, A535WFNotTrigger});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// Runs before the A fields are overwritten, and Load32118 below then replaces the
				// whole snapshot with the values just read.
				ZM32118( 3) ;
				RcdFound118 = 1;
				A533WFNotObjId = BC00323_A533WFNotObjId[0];
				A534WFNotObjType = BC00323_A534WFNotObjType[0];
				A535WFNotTrigger = BC00323_A535WFNotTrigger[0];
				A532WFNotTplId = BC00323_A532WFNotTplId[0];
				Z533WFNotObjId = A533WFNotObjId;
				Z534WFNotObjType = A534WFNotObjType;
				Z535WFNotTrigger = A535WFNotTrigger;
				sMode118 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load32118( ) ;
				if ( AnyError == 1 )
				{
					RcdFound118 = 0;
					InitializeNonKey32118( ) ;
				}
				Gx_mode = sMode118;
			}
			else
			{
				RcdFound118 = 0;
				InitializeNonKey32118( ) ;
				sMode118 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode118;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses INS or UPD from whether the key exists, then loads the row.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey32118( ) ;
			if ( RcdFound118 == 0 )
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
			CONFIRM_320( ) ;
		}

		/// <summary>
		/// Update and delete checks share CONFIRM_320, which branches on the current mode.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check( ) ;
		}

		protected void delete_Check( )
		{
			insert_Check( ) ;
		}

		/// <summary>
		/// Skipped in insert mode. Otherwise cursor 0 re-reads the row. Status 103 means the row is
		/// locked. A missing row (101) or a template id different from the Z snapshot means it
		/// changed since it was read. For example, if the row was loaded with template 7 and
		/// another user saved 9, the read returns 9, which differs from 7, and the write is refused
		/// with RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency32118( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00322 */
				pr_default.execute(0, new Object[] {A533WFNotObjId, A534WFNotObjType, A535WFNotTrigger});
				// Cursor 0 is left open here and closed in EndLevel32118 for every non-insert
				// mode.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"WFNotifications"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( Z532WFNotTplId != BC00322_A532WFNotTplId[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"WFNotifications"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Runs validation, extended checks, the snapshot (ZM32118(0)), the concurrency check and
		/// then the insert cursor. Every later step runs only while AnyError stays 0.
		/// </summary>
		protected void Insert32118( )
		{
			BeforeValidate32118( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable32118( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM32118( 0) ;
				CheckOptimisticConcurrency32118( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm32118( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert32118( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC00327 */
							pr_default.execute(5, new Object[] {A533WFNotObjId, A534WFNotObjType, A535WFNotTrigger, A532WFNotTplId});
							pr_default.close(5);
							// Marks the table as changed in the smart cache before the status is
							// checked, so a failed insert also invalidates cached reads.
							pr_default.SmartCacheProvider.SetUpdated("WFNotifications");
							// Status 1 from the insert is reported with code DuplicatePrimaryKey.
							// InsertOrUpdate reads that code to decide whether to fall back to an
							// update.
							if ( (pr_default.getStatus(5) == 1) )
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
					// After a concurrency error the row is re-read, so the fields show the
					// database values rather than the rejected ones.
					Load32118( ) ;
				}
				EndLevel32118( ) ;
			}
			CloseExtendedTableCursors32118( ) ;
		}

		/// <summary>
		/// Same order as Insert32118, but cursor 6 takes the template id first and the three keys
		/// after it. Only the template id can change; the keys select the row.
		/// </summary>
		protected void Update32118( )
		{
			BeforeValidate32118( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable32118( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency32118( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm32118( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate32118( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC00328 */
							pr_default.execute(6, new Object[] {A532WFNotTplId, A533WFNotObjId, A534WFNotObjType, A535WFNotTrigger});
							pr_default.close(6);
							pr_default.SmartCacheProvider.SetUpdated("WFNotifications");
							if ( (pr_default.getStatus(6) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"WFNotifications"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate32118( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									// Re-reads the saved row so the Z snapshot matches the
									// database for any following update.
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
				EndLevel32118( ) ;
			}
			CloseExtendedTableCursors32118( ) ;
		}

		protected void DeferredUpdate32118( )
		{
		}

		/// <summary>
		/// Deletes by key without the range and template checks that inserts and updates run. The
		/// concurrency check still refuses a row that changed or is locked.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate32118( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency32118( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls32118( ) ;
				AfterConfirm32118( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete32118( ) ;
					if ( AnyError == 0 )
					{
						/* Start of After( delete) rules */
						/* End of After( delete) rules */
						/* Using cursor BC00329 */
						pr_default.execute(7, new Object[] {A533WFNotObjId, A534WFNotObjType, A535WFNotTrigger});
						pr_default.close(7);
						pr_default.SmartCacheProvider.SetUpdated("WFNotifications");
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
			// EndLevel32118 runs in DLT mode so the lock cursor is closed, and the caller's mode
			// is restored afterwards.
			sMode118 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel32118( ) ;
			Gx_mode = sMode118;
		}

		protected void OnDeleteControls32118( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Ends a write attempt. trnEnded is set only when there is no error, and that flag is the
		/// only thing that lets AfterTrn report success.
		/// </summary>
		protected void EndLevel32118( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete32118( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			else
			{
			}
			// On failure the pending redirect location and return flag of the context are cleared.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 8 on the key and copies the first row into the fields. The cursor stays
		/// open until ScanKeyEnd32118 closes it.
		/// </summary>
		public void ScanKeyStart32118( )
		{
			/* Scan By routine */
			/* Using cursor BC003210 */
			pr_default.execute(8, new Object[] {A533WFNotObjId, A534WFNotObjType, A535WFNotTrigger});
			RcdFound118 = 0;
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound118 = 1;
				A533WFNotObjId = BC003210_A533WFNotObjId[0];
				A534WFNotObjType = BC003210_A534WFNotObjType[0];
				A535WFNotTrigger = BC003210_A535WFNotTrigger[0];
				A532WFNotTplId = BC003210_A532WFNotTplId[0];
			}
			/* Load Subordinate Levels */
		}

		/// <summary>
		/// Advances cursor 8. RcdFound118 is reset first, so it ends at 1 only if another row was
		/// read.
		/// </summary>
		protected void ScanKeyNext32118( )
		{
			/* Scan next routine */
			pr_default.readNext(8);
			RcdFound118 = 0;
			ScanKeyLoad32118( ) ;
		}

		/// <summary>
		/// Copies the current cursor 8 row into the fields, with mode set to DSP while it reads.
		/// </summary>
		protected void ScanKeyLoad32118( )
		{
			sMode118 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound118 = 1;
				A533WFNotObjId = BC003210_A533WFNotObjId[0];
				A534WFNotObjType = BC003210_A534WFNotObjType[0];
				A535WFNotTrigger = BC003210_A535WFNotTrigger[0];
				A532WFNotTplId = BC003210_A532WFNotTplId[0];
			}
			Gx_mode = sMode118;
		}

		protected void ScanKeyEnd32118( )
		{
			pr_default.close(8);
		}

		protected void AfterConfirm32118( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert32118( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate32118( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete32118( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete32118( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate32118( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes32118( )
		{
		}

		protected void send_integrity_lvl_hashes32118( )
		{
		}

		/// <summary>
		/// Writes the fields into the bound object; ReadRow32118 below does the reverse.
		/// </summary>
		protected void AddRow32118( )
		{
			VarsToRow118( bcTWFNotifications) ;
		}

		protected void ReadRow32118( )
		{
			RowToVars118( bcTWFNotifications, 1) ;
		}

		/// <summary>
		/// Clears the template id in both the current value and the snapshot, so a missing row
		/// leaves 0 rather than a stale id.
		/// </summary>
		protected void InitializeNonKey32118( )
		{
			A532WFNotTplId = 0;
			Z532WFNotTplId = 0;
		}

		protected void InitAll32118( )
		{
			A533WFNotObjId = "";
			A534WFNotObjType = 0;
			A535WFNotTrigger = 0;
			InitializeNonKey32118( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// The four mode helpers compare Gx_mode with INS, DLT, UPD and DSP; any other value,
		/// including an empty one, makes all four false.
		/// </summary>
		protected bool IsIns( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDlt( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsUpd( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDsp( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Writes both current values and the _Z snapshot into the object. This lets the snapshot
		/// survive the round trip through the caller, so a later Save can still detect key changes
		/// and concurrent edits.
		/// </summary>
		public void VarsToRow118( SdtTWFNotifications obj118 )
		{
			obj118.gxTpr_Mode = Gx_mode;
			obj118.gxTpr_Wfnottplid = A532WFNotTplId;
			obj118.gxTpr_Wfnotobjid = A533WFNotObjId;
			obj118.gxTpr_Wfnotobjtype = A534WFNotObjType;
			obj118.gxTpr_Wfnottrigger = A535WFNotTrigger;
			obj118.gxTpr_Wfnotobjid_Z = Z533WFNotObjId;
			obj118.gxTpr_Wfnotobjtype_Z = Z534WFNotObjType;
			obj118.gxTpr_Wfnottrigger_Z = Z535WFNotTrigger;
			obj118.gxTpr_Wfnottplid_Z = Z532WFNotTplId;
			obj118.gxTpr_Mode = Gx_mode;
			return  ;
		}

		/// <summary>
		/// Writes only the three key columns, leaving the template id and snapshot in the object as
		/// they were.
		/// </summary>
		public void KeyVarsToRow118( SdtTWFNotifications obj118 )
		{
			obj118.gxTpr_Wfnotobjid = A533WFNotObjId;
			obj118.gxTpr_Wfnotobjtype = A534WFNotObjType;
			obj118.gxTpr_Wfnottrigger = A535WFNotTrigger;
			return  ;
		}

		/// <summary>
		/// Reads current values, snapshot and mode from the object into the fields.
		/// </summary>
		public void RowToVars118( SdtTWFNotifications obj118 ,
		                          int forceLoad )
		{
			Gx_mode = obj118.gxTpr_Mode;
			A532WFNotTplId = obj118.gxTpr_Wfnottplid;
			A533WFNotObjId = obj118.gxTpr_Wfnotobjid;
			A534WFNotObjType = obj118.gxTpr_Wfnotobjtype;
			A535WFNotTrigger = obj118.gxTpr_Wfnottrigger;
			Z533WFNotObjId = obj118.gxTpr_Wfnotobjid_Z;
			Z534WFNotObjType = obj118.gxTpr_Wfnotobjtype_Z;
			Z535WFNotTrigger = obj118.gxTpr_Wfnottrigger_Z;
			Z532WFNotTplId = obj118.gxTpr_Wfnottplid_Z;
			Gx_mode = obj118.gxTpr_Mode;
			return  ;
		}

		/// <summary>
		/// Loads by explicit key: object id from position 0 as string, and type and trigger from
		/// positions 1 and 2 as short. The row found sets UPD; no row sets INS, still writes the
		/// keys with template 0 to the object, and adds PrimaryKeyNotFound.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A533WFNotObjId = (string)getParm(obj,0);
			A534WFNotObjType = (short)getParm(obj,1);
			A535WFNotTrigger = (short)getParm(obj,2);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey32118( ) ;
			ScanKeyStart32118( ) ;
			if ( RcdFound118 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z533WFNotObjId = A533WFNotObjId;
				Z534WFNotObjType = A534WFNotObjType;
				Z535WFNotTrigger = A535WFNotTrigger;
			}
			// Runs in both cases, so even for a missing row the Z keys become the requested keys.
			ZM32118( -3) ;
			OnLoadActions32118( ) ;
			AddRow32118( ) ;
			ScanKeyEnd32118( ) ;
			if ( RcdFound118 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			// Restores the caller's message list; the messages of this load stay in LclMsgLst for
			// GetMessages.
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same as LoadKey, except the keys come from the bound object instead of a parameter
		/// array.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars118( bcTWFNotifications, 0) ;
			ScanKeyStart32118( ) ;
			if ( RcdFound118 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z533WFNotObjId = A533WFNotObjId;
				Z534WFNotObjType = A534WFNotObjType;
				Z535WFNotTrigger = A535WFNotTrigger;
			}
			ZM32118( -3) ;
			OnLoadActions32118( ) ;
			AddRow32118( ) ;
			ScanKeyEnd32118( ) ;
			if ( RcdFound118 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses the write from the mode, whether the current key exists, and whether the key
		/// differs from the Z snapshot. For example, a row loaded as ("X",1,1) whose trigger the
		/// caller changes to 2 fails with CandidateKeyNotFound if ("X",1,2) already exists, and the
		/// keys are put back to ("X",1,1).
		/// </summary>
		protected void SaveImpl( )
		{
			GetKey32118( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert32118( ) ;
			}
			else
			{
				if ( RcdFound118 == 1 )
				{
					// A primary key cannot be changed through an update, so the loaded keys are
					// put back and the save fails.
					if ( ( StringUtil.StrCmp(A533WFNotObjId, Z533WFNotObjId) != 0 ) || ( A534WFNotObjType != Z534WFNotObjType ) || ( A535WFNotTrigger != Z535WFNotTrigger ) )
					{
						A533WFNotObjId = Z533WFNotObjId;
						A534WFNotObjType = Z534WFNotObjType;
						A535WFNotTrigger = Z535WFNotTrigger;
						/* Error on primary key update! */
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						/* Record is deleted */
						delete();
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						Update32118( ) ;
					}
				}
				else
				{
					// No row under the current key: a delete fails, and an update fails whether
					// the key was edited or the row was removed by someone else. Any other mode
					// falls through to an insert.
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( ( StringUtil.StrCmp(A533WFNotObjId, Z533WFNotObjId) != 0 ) || ( A534WFNotObjType != Z534WFNotObjType ) || ( A535WFNotTrigger != Z535WFNotTrigger ) )
					{
						if ( IsUpd( ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						else
						{
							/* Insert record */
							Gx_mode = "INS";
							Insert32118( ) ;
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
							/* Insert record */
							Gx_mode = "INS";
							Insert32118( ) ;
						}
					}
				}
			}
			// Also runs after the delete branch's own AfterTrn call; trnEnded is 0 by then, so no
			// second message is posted.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Wraps SaveImpl: reads the object, writes, then writes the results and new mode back to
		/// the object. Errors() and GetMessages() report the outcome afterwards.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars118( bcTWFNotifications, 1) ;
			SaveImpl( ) ;
			VarsToRow118( bcTWFNotifications) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces INS whatever mode the object holds, and returns true only when no error was
		/// raised.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars118( bcTWFNotifications, 1) ;
			Gx_mode = "INS";
			Insert32118( ) ;
			AfterTrn( ) ;
			VarsToRow118( bcTWFNotifications) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode this is a normal save. Otherwise a second component loads the stored row by
		/// key, UpdateDirties merges the bound object's changes into it, and it saves. The result
		/// is copied back into the bound object, and its messages, error count and mode are taken
		/// over.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
				VarsToRow118( bcTWFNotifications) ;
			}
			else
			{
				SdtTWFNotifications auxBC = new SdtTWFNotifications(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				auxBC.Load(A533WFNotObjId, A534WFNotObjType, A535WFNotTrigger);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcTWFNotifications);
					auxBC.Save();
					bcTWFNotifications.Copy((GxUserType)(auxBC));
				}
				// LclMsgLst is replaced by the second component's list, so GetMessages returns the
				// messages of the actual update.
				LclMsgLst = auxTrn.GetMessages() ;
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars118( bcTWFNotifications, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If the message item at index 1 has the code DuplicatePrimaryKey,
		/// the messages are cleared and the row is updated instead. Any other insert failure is
		/// written back to the object as it is.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars118( bcTWFNotifications, 1) ;
			Gx_mode = "INS";
			/* Insert record */
			Insert32118( ) ;
			if ( AnyError == 1 )
			{
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					/* Try to update */
					UpdateImpl( ) ;
				}
				else
				{
					VarsToRow118( bcTWFNotifications) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow118( bcTWFNotifications) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs the same decision table as SaveImpl but only with the *_Check validations.
		/// Afterwards the data stores are rolled back, so nothing is written, and the results are
		/// copied back to the object.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars118( bcTWFNotifications, 0) ;
			GetKey32118( ) ;
			if ( RcdFound118 == 1 )
			{
				// In insert mode an existing row is an error, unlike SaveImpl, where IsIns goes
				// straight to Insert32118.
				if ( IsIns( ) )
				{
					/* Error for Insert mode */
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( StringUtil.StrCmp(A533WFNotObjId, Z533WFNotObjId) != 0 ) || ( A534WFNotObjType != Z534WFNotObjType ) || ( A535WFNotTrigger != Z535WFNotTrigger ) )
				{
					A533WFNotObjId = Z533WFNotObjId;
					A534WFNotObjType = Z534WFNotObjType;
					A535WFNotTrigger = Z535WFNotTrigger;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( IsDlt( ) )
				{
					/* Record is deleted */
					delete_Check();
				}
				else
				{
					Gx_mode = "UPD";
					update_Check();
				}
			}
			else
			{
				if ( ( StringUtil.StrCmp(A533WFNotObjId, Z533WFNotObjId) != 0 ) || ( A534WFNotObjType != Z534WFNotObjType ) || ( A535WFNotTrigger != Z535WFNotTrigger ) )
				{
					/* Insert record */
					Gx_mode = "INS";
					insert_Check();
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
						/* Insert record */
						Gx_mode = "INS";
						insert_Check();
					}
				}
			}
			pr_default.close(1);
			context.RollbackDataStores("twfnotifications_bc",pr_default);
			VarsToRow118( bcTWFNotifications) ;
			context.GX_msglist = BackMsgLst;
			return  ;
		}

		/// <summary>
		/// Turns AnyError into 0 or 1 for the IGxSilentTrn interface.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (0) ;
			}
			return (1) ;
		}

		public msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Takes the mode from the bound object, overwriting the mode held in this instance.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcTWFNotifications.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcTWFNotifications.gxTpr_Mode = Gx_mode;
			return  ;
		}

		/// <summary>
		/// Binds a different object and gives it mode INS when its mode is empty. When sdtToBc is
		/// 1, this instance's fields are written into the new object; any other value loads the
		/// fields from it.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
		                    short sdtToBc )
		{
			if ( sdt != bcTWFNotifications )
			{
				bcTWFNotifications = (SdtTWFNotifications)(sdt);
				if ( StringUtil.StrCmp(bcTWFNotifications.gxTpr_Mode, "") == 0 )
				{
					bcTWFNotifications.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow118( bcTWFNotifications) ;
				}
				else
				{
					RowToVars118( bcTWFNotifications, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTWFNotifications.gxTpr_Mode, "") == 0 )
				{
					bcTWFNotifications.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars118( bcTWFNotifications, 1) ;
			return  ;
		}

		public void ForceCommitOnExit( )
		{
		}

		public SdtTWFNotifications TWFNotifications_BC
		{
			get {
				return bcTWFNotifications ;
			}

		}

		/// <summary>
		/// Builds the objects and runs initialize only; Process has no body, so a web request
		/// performs no transaction.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
		}

		public bool isMasterPage( )
		{
			return false;
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
		}

		/// <summary>
		/// Closes only cursor 1. Connections are closed only when this instance created its own
		/// context through the parameterless constructor.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected override void CloseCursors( )
		{
			pr_default.close(1);
		}

		/// <summary>
		/// Resets fields and allocates one-element result buffers. The code reads each cursor's
		/// results from element 0 after execute, so these arrays are the buffers pr_default fills.
		/// </summary>
		public override void initialize( )
		{
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z533WFNotObjId = "";
			A533WFNotObjId = "";
			BC00325_A533WFNotObjId = new string[] {""} ;
			BC00325_A534WFNotObjType = new short[1] ;
			BC00325_A535WFNotTrigger = new short[1] ;
			BC00325_A532WFNotTplId = new short[1] ;
			BC00324_A532WFNotTplId = new short[1] ;
			BC00326_A533WFNotObjId = new string[] {""} ;
			BC00326_A534WFNotObjType = new short[1] ;
			BC00326_A535WFNotTrigger = new short[1] ;
			BC00323_A533WFNotObjId = new string[] {""} ;
			BC00323_A534WFNotObjType = new short[1] ;
			BC00323_A535WFNotTrigger = new short[1] ;
			BC00323_A532WFNotTplId = new short[1] ;
			sMode118 = "";
			BC00322_A533WFNotObjId = new string[] {""} ;
			BC00322_A534WFNotObjType = new short[1] ;
			BC00322_A535WFNotTrigger = new short[1] ;
			BC00322_A532WFNotTplId = new short[1] ;
			BC003210_A533WFNotObjId = new string[] {""} ;
			BC003210_A534WFNotObjType = new short[1] ;
			BC003210_A535WFNotTrigger = new short[1] ;
			BC003210_A532WFNotTplId = new short[1] ;
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			this.pr_gam = new DataStoreProvider(context, new twfnotifications_bc__gam(),
				new Object[][] {
				}
			);
			// The buffer groups are listed in cursor order 0..8 and must stay aligned with the
			// execute indexes. Positions 5, 6 and 7 belong to the insert, update and delete
			// cursors and have no results.
			this.pr_default = new DataStoreProvider(context, new twfnotifications_bc__default(),
				new Object[][] {
					new Object[] {
					BC00322_A533WFNotObjId, BC00322_A534WFNotObjType, BC00322_A535WFNotTrigger, BC00322_A532WFNotTplId
					}
					, new Object[] {
					BC00323_A533WFNotObjId, BC00323_A534WFNotObjType, BC00323_A535WFNotTrigger, BC00323_A532WFNotTplId
					}
					, new Object[] {
					BC00324_A532WFNotTplId
					}
					, new Object[] {
					BC00325_A533WFNotObjId, BC00325_A534WFNotObjType, BC00325_A535WFNotTrigger, BC00325_A532WFNotTplId
					}
					, new Object[] {
					BC00326_A533WFNotObjId, BC00326_A534WFNotObjType, BC00326_A535WFNotTrigger
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC003210_A533WFNotObjId, BC003210_A534WFNotObjType, BC003210_A535WFNotTrigger, BC003210_A532WFNotTplId
					}
				}
			);
			INITTRN( ) ;
			/* Execute Start event if defined. */
			standaloneNotModal( ) ;
		}

		IGxContext IGxSilentTrn.context
		{
			get {
				return base.context ;
			}

			set {
				base.context = value ;
			}

		}

		/// <summary>
		/// Static caches shared by all instances. Each setting is read from configuration on first
		/// use and kept for the life of the process.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{ 
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";

				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{ 
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";

				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{ 
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";

				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Adds a dot after a configured schema, so schema wf gives "wf."; no schema gives an empty
		/// prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Creates its own context and data stores, picks the store named by the GXflowDataStore
		/// setting ("Default" when unset), and marks itself as main so cleanup closes the
		/// connections.
		/// </summary>
		public twfnotifications_bc()  : base()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
			return;
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public twfnotifications_bc( IGxContext context ) : base(context)
		{
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			return;
		}

		protected void INITTRN( )
		{
		}
    
		/// <summary>
		/// 0 or 1. Each public call resets it, and every write step checks it before continuing.
		/// </summary>
		private short AnyError ;
		/// <summary>
		/// Z fields hold the values as last read or saved; A fields hold the values being edited.
		/// Comparing the Z and A keys detects an attempted key change, and the Z template id is
		/// what the concurrency check compares against the database.
		/// </summary>
		private short Z534WFNotObjType ;
		private short A534WFNotObjType ;
		private short Z535WFNotTrigger ;
		private short A535WFNotTrigger ;
		private short Z532WFNotTplId ;
		private short A532WFNotTplId ;
		/// <summary>
		/// 1 when the last lookup, read or scan found a row, otherwise 0.
		/// </summary>
		private short RcdFound118 ;
		/// <summary>
		/// Set to 1 by EndLevel32118 after a successful write and cleared by AfterTrn.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// One of INS, UPD, DLT or DSP, or empty before initialize binds an object.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string Z533WFNotObjId ;
		private string A533WFNotObjId ;
		/// <summary>
		/// Holds the caller's mode while a read briefly switches to DSP or DLT.
		/// </summary>
		private string sMode118 ;
		private IDataStoreProvider pr_gam ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers, named after the cursor that fills them.
		/// </summary>
		private string[] BC00325_A533WFNotObjId ;
		private short[] BC00325_A534WFNotObjType ;
		private short[] BC00325_A535WFNotTrigger ;
		private short[] BC00325_A532WFNotTplId ;
		private short[] BC00324_A532WFNotTplId ;
		private string[] BC00326_A533WFNotObjId ;
		private short[] BC00326_A534WFNotObjType ;
		private short[] BC00326_A535WFNotTrigger ;
		private string[] BC00323_A533WFNotObjId ;
		private short[] BC00323_A534WFNotObjType ;
		private short[] BC00323_A535WFNotTrigger ;
		private short[] BC00323_A532WFNotTplId ;
		private string[] BC00322_A533WFNotObjId ;
		private short[] BC00322_A534WFNotObjType ;
		private short[] BC00322_A535WFNotTrigger ;
		private short[] BC00322_A532WFNotTplId ;
		private string[] BC003210_A533WFNotObjId ;
		private short[] BC003210_A534WFNotObjType ;
		private short[] BC003210_A535WFNotTrigger ;
		private short[] BC003210_A532WFNotTplId ;
		/// <summary>
		/// The object whose fields each public call reads and writes back.
		/// </summary>
		private SdtTWFNotifications bcTWFNotifications ;
		/// <summary>
		/// BackMsgLst keeps the caller's context list during a call; LclMsgLst collects this
		/// component's messages.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
	}

}
