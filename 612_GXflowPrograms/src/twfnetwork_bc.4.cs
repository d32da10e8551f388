/*
 * Handles the second nested row level of a business-component transaction over workflow network
 * rows, and copies values for the header and first level. Insert, Update and Delete each run a
 * chain of hooks, gated on AnyError, before executing a numbered cursor on pr_default, marking the
 * "WFNet2" cache as updated and finishing through EndLevel2Y115. The scan methods walk cursor 31,
 * filtered by the header's process id and task code, and copy each row into the A-prefixed fields.
 * VarsToRow and RowToVars copy between those fields and the SdtTWFNetwork objects. Z-prefixed
 * fields keep the values read earlier for the concurrency check, and n-prefixed flags mark nulls.
 */
using GXflow.Programs;
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GXflow.Programs {
	public partial class twfnetwork_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Does nothing in insert mode. Otherwise it re-reads the row through cursor 0 with the
		/// full five-part key. Status 103 means the row is locked. Status 101 (not found), or any
		/// difference between the Z values and the stored label, condition program, condition code
		/// or default flag, means the row changed since it was read. Each of these sets AnyError to
		/// 1. Cursor 0 is left open here and is closed in EndLevel2Y115.
		/// </summary>
		protected void CheckOptimisticConcurrency2Y115( )
		{
			// A row being inserted has no stored copy to compare against.
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor BC002Y2 */
				pr_default.execute(0, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A575WFNPPty, A499WFNPPrcId, A498WFNPTaskCod});
				if ( (pr_default.getStatus(0) == 103) )
				{
					// The lock message and the changed message are separate cases, so only one of
					// the two is ever added per call.
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFNet2"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z823WFNPLab, BC002Y2_A823WFNPLab[0]) != 0 ) || ( StringUtil.StrCmp(Z824WFNPCndPrg, BC002Y2_A824WFNPCndPrg[0]) != 0 ) || ( Z825WFNPCndCode != BC002Y2_A825WFNPCndCode[0] ) || ( Z835WFNPDefault != BC002Y2_A835WFNPDefault[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFNet2"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Runs validation, the extended-table check, ZM2Y115(0), the concurrency check, the
		/// confirm hook and the before-insert hook, in that order, and writes only if every step
		/// left AnyError at 0. Each step is skipped once an earlier one fails.
		/// </summary>
		protected void Insert2Y115( )
		{
			BeforeValidate2Y115( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2Y115( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM2Y115( 0) ;
				// In insert mode this returns immediately, so the else branch below is reached
				// only when Gx_mode is not "INS".
				CheckOptimisticConcurrency2Y115( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm2Y115( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert2Y115( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC002Y29 */
							pr_default.execute(27, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A575WFNPPty, n823WFNPLab, A823WFNPLab, n824WFNPCndPrg, A824WFNPCndPrg, n825WFNPCndCode, A825WFNPCndCode, A835WFNPDefault, A499WFNPPrcId, A498WFNPTaskCod});
							// The cursor status is read after the close. Status 1 is reported as a
							// duplicate primary key.
							pr_default.close(27);
							// The cache is marked updated before the status is checked, so a
							// rejected insert still marks "WFNet2".
							pr_default.SmartCacheProvider.SetUpdated("WFNet2") ;
							if ( (pr_default.getStatus(27) == 1) )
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
							// Reached when BeforeInsert2Y115 sets AnyError. The generic
							// unexpected-error message is added on top of whatever that hook
							// reported.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// After a failed concurrency check the row is not inserted, and Load2Y115 runs
					// in its place.
					Load2Y115( ) ;
				}
				// Closes cursor 0 when not inserting, and clears the return location if an error
				// occurred.
				EndLevel2Y115( ) ;
			}
			// Runs on every path, including when validation failed before any cursor use.
			CloseExtendedTableCursors2Y115( ) ;
		}

		/// <summary>
		/// Follows the same gated sequence as Insert2Y115, but without the ZM2Y115 call. It writes
		/// through cursor 28, then re-reads the row by key when the write succeeds.
		/// </summary>
		protected void Update2Y115( )
		{
			BeforeValidate2Y115( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2Y115( ) ;
			}
			if ( AnyError == 0 )
			{
				// In update mode this comparison runs, so a row edited by someone else since it
				// was read stops the update here.
				CheckOptimisticConcurrency2Y115( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm2Y115( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate2Y115( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC002Y30 */
							pr_default.execute(28, new Object[] {n823WFNPLab, A823WFNPLab, n824WFNPCndPrg, A824WFNPCndPrg, n825WFNPCndCode, A825WFNPCndCode, A835WFNPDefault, A332WFNetPrcId, A333WFNetTaskCod, A575WFNPPty, A499WFNPPrcId, A498WFNPTaskCod});
							// The parameters pass the non-key values first and the five key parts
							// last, the reverse of the insert's order. Both orders must stay in
							// step with the cursor definitions.
							pr_default.close(28);
							pr_default.SmartCacheProvider.SetUpdated("WFNet2") ;
							// Status 103 from the update means the row is locked.
							if ( (pr_default.getStatus(28) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFNet2"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// Currently an empty hook, called whether or not the lock check
							// failed.
							DeferredUpdate2Y115( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Re-reads the just-updated row so that the fields reflect
									// what is stored.
									getByPrimaryKey2Y115( ) ;
								}
							}
							else
							{
								// After a lock error this adds the unexpected-error message as
								// well, so two messages are reported.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel2Y115( ) ;
			}
			CloseExtendedTableCursors2Y115( ) ;
		}

		protected void DeferredUpdate2Y115( )
		{
		}

		/// <summary>
		/// Sets "DLT" first so that IsIns is false and the concurrency check compares the stored
		/// row. Unlike insert and update, no extended-table check runs before the delete.
		/// </summary>
		protected void Delete2Y115( )
		{
			Gx_mode = "DLT";
			BeforeValidate2Y115( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency2Y115( ) ;
			}
			if ( AnyError == 0 )
			{
				// Loads the task description fields for the row's task before the delete hooks
				// run.
				OnDeleteControls2Y115( ) ;
				AfterConfirm2Y115( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete2Y115( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC002Y31 */
						pr_default.execute(29, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A575WFNPPty, A499WFNPPrcId, A498WFNPTaskCod});
						pr_default.close(29);
						pr_default.SmartCacheProvider.SetUpdated("WFNet2") ;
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
			// Saves the mode, forces "DLT" for EndLevel2Y115 so cursor 0 is closed, then restores
			// the mode the hooks left.
			sMode115 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel2Y115( ) ;
			Gx_mode = sMode115;
		}

		/// <summary>
		/// Runs standaloneModal2Y115, then, if no error occurred, reads cursor 30 by the task's
		/// process id and code. It copies the task name, type, dimension, class, GUID and app, with
		/// their null flags, from the first buffer slot. The status is not checked before the copy.
		/// </summary>
		protected void OnDeleteControls2Y115( )
		{
			standaloneModal2Y115( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC002Y32 */
				pr_default.execute(30, new Object[] {A499WFNPPrcId, A498WFNPTaskCod});
				A956WFNPTaskName = BC002Y32_A956WFNPTaskName[0];
				n956WFNPTaskName = BC002Y32_n956WFNPTaskName[0];
				A957WFNPTaskType = BC002Y32_A957WFNPTaskType[0];
				A576WFNPTaskDim = BC002Y32_A576WFNPTaskDim[0];
				n576WFNPTaskDim = BC002Y32_n576WFNPTaskDim[0];
				A958WFNPTaskCls = BC002Y32_A958WFNPTaskCls[0];
				A959WFNPTaskGUID = BC002Y32_A959WFNPTaskGUID[0];
				n959WFNPTaskGUID = BC002Y32_n959WFNPTaskGUID[0];
				A960WFNPTaskApp = BC002Y32_A960WFNPTaskApp[0];
				n960WFNPTaskApp = BC002Y32_n960WFNPTaskApp[0];
				pr_default.close(30);
			}
		}

		/// <summary>
		/// Pairs with CheckOptimisticConcurrency2Y115, which opens cursor 0 only outside insert
		/// mode; it is closed under the same condition.
		/// </summary>
		protected void EndLevel2Y115( )
		{
			if ( ! ( IsIns( ) ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				// On error, clearing wjLoc and nUserReturn drops any pending redirect or return.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 31 for all second-level rows of the current header key (A332WFNetPrcId,
		/// A333WFNetTaskCod). RcdFound115 becomes 1 when a row is found. The cursor stays open; the
		/// expected order is ScanKeyStart2Y115, then ScanKeyNext2Y115 repeatedly while RcdFound115
		/// is 1, then ScanKeyEnd2Y115.
		/// </summary>
		public void ScanKeyStart2Y115( )
		{
			/* Using cursor BC002Y33 */
			pr_default.execute(31, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
			RcdFound115 = 0;
			// Status 101 means no row, leaving RcdFound115 at 0 and the fields unchanged.
			if ( (pr_default.getStatus(31) != 101) )
			{
				RcdFound115 = 1;
				A575WFNPPty = BC002Y33_A575WFNPPty[0];
				A956WFNPTaskName = BC002Y33_A956WFNPTaskName[0];
				n956WFNPTaskName = BC002Y33_n956WFNPTaskName[0];
				A957WFNPTaskType = BC002Y33_A957WFNPTaskType[0];
				A576WFNPTaskDim = BC002Y33_A576WFNPTaskDim[0];
				n576WFNPTaskDim = BC002Y33_n576WFNPTaskDim[0];
				A958WFNPTaskCls = BC002Y33_A958WFNPTaskCls[0];
				A959WFNPTaskGUID = BC002Y33_A959WFNPTaskGUID[0];
				n959WFNPTaskGUID = BC002Y33_n959WFNPTaskGUID[0];
				A960WFNPTaskApp = BC002Y33_A960WFNPTaskApp[0];
				n960WFNPTaskApp = BC002Y33_n960WFNPTaskApp[0];
				A823WFNPLab = BC002Y33_A823WFNPLab[0];
				n823WFNPLab = BC002Y33_n823WFNPLab[0];
				A824WFNPCndPrg = BC002Y33_A824WFNPCndPrg[0];
				n824WFNPCndPrg = BC002Y33_n824WFNPCndPrg[0];
				A825WFNPCndCode = BC002Y33_A825WFNPCndCode[0];
				n825WFNPCndCode = BC002Y33_n825WFNPCndCode[0];
				A835WFNPDefault = BC002Y33_A835WFNPDefault[0];
				A499WFNPPrcId = BC002Y33_A499WFNPPrcId[0];
				A498WFNPTaskCod = BC002Y33_A498WFNPTaskCod[0];
			}
		}

		/// <summary>
		/// Advances cursor 31 and resets RcdFound115, so a caller loop stops once the load finds
		/// status 101.
		/// </summary>
		protected void ScanKeyNext2Y115( )
		{
			pr_default.readNext(31);
			RcdFound115 = 0;
			ScanKeyLoad2Y115( ) ;
		}

		/// <summary>
		/// Copies the same field list as ScanKeyStart2Y115 while Gx_mode is temporarily "DSP", then
		/// restores the mode saved in sMode115.
		/// </summary>
		protected void ScanKeyLoad2Y115( )
		{
			sMode115 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(31) != 101) )
			{
				RcdFound115 = 1;
				A575WFNPPty = BC002Y33_A575WFNPPty[0];
				A956WFNPTaskName = BC002Y33_A956WFNPTaskName[0];
				n956WFNPTaskName = BC002Y33_n956WFNPTaskName[0];
				A957WFNPTaskType = BC002Y33_A957WFNPTaskType[0];
				A576WFNPTaskDim = BC002Y33_A576WFNPTaskDim[0];
				n576WFNPTaskDim = BC002Y33_n576WFNPTaskDim[0];
				A958WFNPTaskCls = BC002Y33_A958WFNPTaskCls[0];
				A959WFNPTaskGUID = BC002Y33_A959WFNPTaskGUID[0];
				n959WFNPTaskGUID = BC002Y33_n959WFNPTaskGUID[0];
				A960WFNPTaskApp = BC002Y33_A960WFNPTaskApp[0];
				n960WFNPTaskApp = BC002Y33_n960WFNPTaskApp[0];
				A823WFNPLab = BC002Y33_A823WFNPLab[0];
				n823WFNPLab = BC002Y33_n823WFNPLab[0];
				A824WFNPCndPrg = BC002Y33_A824WFNPCndPrg[0];
				n824WFNPCndPrg = BC002Y33_n824WFNPCndPrg[0];
				A825WFNPCndCode = BC002Y33_A825WFNPCndCode[0];
				n825WFNPCndCode = BC002Y33_n825WFNPCndCode[0];
				A835WFNPDefault = BC002Y33_A835WFNPDefault[0];
				A499WFNPPrcId = BC002Y33_A499WFNPPrcId[0];
				A498WFNPTaskCod = BC002Y33_A498WFNPTaskCod[0];
			}
			Gx_mode = sMode115;
		}

		/// <summary>
		/// Closes the scan cursor; it must follow the last ScanKeyNext2Y115.
		/// </summary>
		protected void ScanKeyEnd2Y115( )
		{
			pr_default.close(31);
		}

		/// <summary>
		/// Empty hook, called after the concurrency check and before the write in Insert, Update
		/// and Delete.
		/// </summary>
		protected void AfterConfirm2Y115( )
		{
		}

		protected void BeforeInsert2Y115( )
		{
		}

		protected void BeforeUpdate2Y115( )
		{
		}

		protected void BeforeDelete2Y115( )
		{
		}

		protected void BeforeComplete2Y115( )
		{
		}

		/// <summary>
		/// Empty hook; Insert, Update and Delete each call it first.
		/// </summary>
		protected void BeforeValidate2Y115( )
		{
		}

		protected void DisableAttributes2Y115( )
		{
		}

		protected void send_integrity_lvl_hashes2Y115( )
		{
		}

		protected void send_integrity_lvl_hashes2Y113( )
		{
		}

		/// <summary>
		/// Copies the header-level fields into the shared bcTWFNetwork object.
		/// </summary>
		protected void AddRow2Y113( )
		{
			VarsToRow113( bcTWFNetwork) ;
		}

		protected void ReadRow2Y113( )
		{
			// Copies the header values back out of bcTWFNetwork, including Gx_mode.
			RowToVars113( bcTWFNetwork, 1) ;
		}

		/// <summary>
		/// Builds a new first-level item from the current fields and appends it to bcTWFNetwork. It
		/// is then marked "UPD" with Modified 0, so a loaded row counts as existing and unchanged.
		/// </summary>
		protected void AddRow2Y114( )
		{
			SdtTWFNetwork_Level1Item obj114 = new SdtTWFNetwork_Level1Item(context);
			VarsToRow114( obj114) ;
			bcTWFNetwork.gxTpr_Level1.Add(obj114, 0);
			obj114.gxTpr_Mode = "UPD";
			obj114.gxTpr_Modified = 0;
		}

		protected void ReadRow2Y114( )
		{
			// The index is incremented before use, so if the counter starts at 0 the first call
			// reads Item(1).
			nGXsfl_114_idx = (int)(nGXsfl_114_idx+1);
			RowToVars114( ((SdtTWFNetwork_Level1Item)bcTWFNetwork.gxTpr_Level1.Item(nGXsfl_114_idx)), 1) ;
		}

		/// <summary>
		/// Same pattern as AddRow2Y114, applied to the second-level collection.
		/// </summary>
		protected void AddRow2Y115( )
		{
			SdtTWFNetwork_Level2Item obj115 = new SdtTWFNetwork_Level2Item(context);
			VarsToRow115( obj115) ;
			bcTWFNetwork.gxTpr_Level2.Add(obj115, 0);
			obj115.gxTpr_Mode = "UPD";
			obj115.gxTpr_Modified = 0;
		}

		protected void ReadRow2Y115( )
		{
			nGXsfl_115_idx = (int)(nGXsfl_115_idx+1);
			RowToVars115( ((SdtTWFNetwork_Level2Item)bcTWFNetwork.gxTpr_Level2.Item(nGXsfl_115_idx)), 1) ;
		}

		/// <summary>
		/// Resets the header's non-key fields to empty values, clears their null flags, and resets
		/// the Z values of three of them.
		/// </summary>
		protected void InitializeNonKey2Y113( )
		{
			A652WFNetTaskName = "";
			n652WFNetTaskName = false;
			A949WFNetTaskType = "";
			A404WFNetTaskCls = "";
			A419WFNetTaskGatType = "";
			A653WFNetTaskGUID = "";
			n653WFNetTaskGUID = false;
			A654WFNetTaskApp = "";
			n654WFNetTaskApp = false;
			A822WFNetCndPgm = "";
			n822WFNetCndPgm = false;
			A359WFNetOptType = "";
			A506WFNetPrePty = "";
			Z822WFNetCndPgm = "";
			Z359WFNetOptType = "";
			Z506WFNetPrePty = "";
		}

		protected void InitAll2Y113( )
		{
			// Zeroes the two header key parts, then resets the non-key fields.
			A332WFNetPrcId = 0;
			A333WFNetTaskCod = 0;
			InitializeNonKey2Y113( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Resets every first-level non-key field and null flag, plus the Z values of the label,
		/// condition, option order and default fields.
		/// </summary>
		protected void InitializeNonKey2Y114( )
		{
			A648WFNSTaskName = "";
			n648WFNSTaskName = false;
			A950WFNSTaskType = "";
			A649WFNSTaskCls = "";
			A650WFNSTaskGUID = "";
			n650WFNSTaskGUID = false;
			A651WFNSTaskApp = "";
			n651WFNSTaskApp = false;
			A819WFNSLab = "";
			n819WFNSLab = false;
			A360WFNSCndPrg = "";
			n360WFNSCndPrg = false;
			A361WFNSCndCode = 0;
			n361WFNSCndCode = false;
			A951WFNSOptOrd = 0;
			n951WFNSOptOrd = false;
			A406WFNSDefault = 0;
			A952WFNSTaskNes = "";
			n952WFNSTaskNes = false;
			A953WFNSTaskLoc = "";
			n953WFNSTaskLoc = false;
			A954WFNSPrcDef = 0;
			A955WFNSStartTask = 0;
			n955WFNSStartTask = false;
			Z819WFNSLab = "";
			Z360WFNSCndPrg = "";
			Z361WFNSCndCode = 0;
			Z951WFNSOptOrd = 0;
			Z406WFNSDefault = 0;
		}

		protected void InitAll2Y114( )
		{
			A334WFNSPty = "";
			A335WFNSPrcId = 0;
			A336WFNSTaskCod = 0;
			InitializeNonKey2Y114( ) ;
		}

		protected void StandaloneModalInsert2Y114( )
		{
		}

		/// <summary>
		/// Resets the second-level non-key fields, and the Z values that
		/// CheckOptimisticConcurrency2Y115 compares against the stored row.
		/// </summary>
		protected void InitializeNonKey2Y115( )
		{
			A956WFNPTaskName = "";
			n956WFNPTaskName = false;
			A957WFNPTaskType = "";
			A576WFNPTaskDim = 0;
			n576WFNPTaskDim = false;
			A958WFNPTaskCls = "";
			A959WFNPTaskGUID = "";
			n959WFNPTaskGUID = false;
			A960WFNPTaskApp = "";
			n960WFNPTaskApp = false;
			A823WFNPLab = "";
			n823WFNPLab = false;
			A824WFNPCndPrg = "";
			n824WFNPCndPrg = false;
			A825WFNPCndCode = 0;
			n825WFNPCndCode = false;
			A835WFNPDefault = 0;
			Z823WFNPLab = "";
			Z824WFNPCndPrg = "";
			Z825WFNPCndCode = 0;
			Z835WFNPDefault = 0;
		}

		protected void InitAll2Y115( )
		{
			// Clears the three key parts read from cursor 31, then the non-key fields.
			A575WFNPPty = "";
			A499WFNPPrcId = 0;
			A498WFNPTaskCod = 0;
			InitializeNonKey2Y115( ) ;
		}

		protected void StandaloneModalInsert2Y115( )
		{
		}

		protected bool IsIns( )
		{
			// An exact comparison with the four-letter mode code; any other value, including an
			// empty mode, returns false.
			return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false);
		}

		protected bool IsDlt( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false);
		}

		protected bool IsUpd( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false);
		}

		protected bool IsDsp( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false);
		}

		/// <summary>
		/// Writes current values, Z values and null flags into the object. Each bool flag becomes a
		/// short, 1 for null and 0 otherwise. Gx_mode is written both first and last.
		/// </summary>
		public void VarsToRow113( SdtTWFNetwork obj113 )
		{
			obj113.gxTpr_Mode = Gx_mode;
			obj113.gxTpr_Wfnettaskname = A652WFNetTaskName;
			obj113.gxTpr_Wfnettasktype = A949WFNetTaskType;
			obj113.gxTpr_Wfnettaskcls = A404WFNetTaskCls;
			obj113.gxTpr_Wfnettaskgattype = A419WFNetTaskGatType;
			obj113.gxTpr_Wfnettaskguid = A653WFNetTaskGUID;
			obj113.gxTpr_Wfnettaskapp = A654WFNetTaskApp;
			obj113.gxTpr_Wfnetcndpgm = A822WFNetCndPgm;
			obj113.gxTpr_Wfnetopttype = A359WFNetOptType;
			obj113.gxTpr_Wfnetprepty = A506WFNetPrePty;
			obj113.gxTpr_Wfnetprcid = A332WFNetPrcId;
			obj113.gxTpr_Wfnettaskcod = A333WFNetTaskCod;
			obj113.gxTpr_Wfnetprcid_Z = Z332WFNetPrcId;
			obj113.gxTpr_Wfnettaskcod_Z = Z333WFNetTaskCod;
			obj113.gxTpr_Wfnettaskname_Z = Z652WFNetTaskName;
			obj113.gxTpr_Wfnettasktype_Z = Z949WFNetTaskType;
			obj113.gxTpr_Wfnettaskcls_Z = Z404WFNetTaskCls;
			obj113.gxTpr_Wfnettaskgattype_Z = Z419WFNetTaskGatType;
			obj113.gxTpr_Wfnettaskguid_Z = Z653WFNetTaskGUID;
			obj113.gxTpr_Wfnettaskapp_Z = Z654WFNetTaskApp;
			obj113.gxTpr_Wfnetcndpgm_Z = Z822WFNetCndPgm;
			obj113.gxTpr_Wfnetopttype_Z = Z359WFNetOptType;
			obj113.gxTpr_Wfnetprepty_Z = Z506WFNetPrePty;
			obj113.gxTpr_Wfnettaskname_N = (short)(Convert.ToInt16(n652WFNetTaskName));
			obj113.gxTpr_Wfnettaskguid_N = (short)(Convert.ToInt16(n653WFNetTaskGUID));
			obj113.gxTpr_Wfnettaskapp_N = (short)(Convert.ToInt16(n654WFNetTaskApp));
			obj113.gxTpr_Wfnetcndpgm_N = (short)(Convert.ToInt16(n822WFNetCndPgm));
			obj113.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Writes only the two key parts, leaving every other property unchanged.
		/// </summary>
		public void KeyVarsToRow113( SdtTWFNetwork obj113 )
		{
			obj113.gxTpr_Wfnetprcid = A332WFNetPrcId;
			obj113.gxTpr_Wfnettaskcod = A333WFNetTaskCod;
		}

		/// <summary>
		/// The reverse of VarsToRow113. Each null flag is first set to false, then overwritten from
		/// the object's _N value (0 gives false, anything else true), so the object decides the
		/// final null state. The mode is taken from the object.
		/// </summary>
		public void RowToVars113( SdtTWFNetwork obj113 ,
		int forceLoad )
		{
			Gx_mode = obj113.gxTpr_Mode;
			A652WFNetTaskName = obj113.gxTpr_Wfnettaskname;
			n652WFNetTaskName = false;
			A949WFNetTaskType = obj113.gxTpr_Wfnettasktype;
			A404WFNetTaskCls = obj113.gxTpr_Wfnettaskcls;
			A419WFNetTaskGatType = obj113.gxTpr_Wfnettaskgattype;
			A653WFNetTaskGUID = obj113.gxTpr_Wfnettaskguid;
			n653WFNetTaskGUID = false;
			A654WFNetTaskApp = obj113.gxTpr_Wfnettaskapp;
			n654WFNetTaskApp = false;
			A822WFNetCndPgm = obj113.gxTpr_Wfnetcndpgm;
			n822WFNetCndPgm = false;
			A359WFNetOptType = obj113.gxTpr_Wfnetopttype;
			A506WFNetPrePty = obj113.gxTpr_Wfnetprepty;
			A332WFNetPrcId = obj113.gxTpr_Wfnetprcid;
			A333WFNetTaskCod = obj113.gxTpr_Wfnettaskcod;
			Z332WFNetPrcId = obj113.gxTpr_Wfnetprcid_Z;
			Z333WFNetTaskCod = obj113.gxTpr_Wfnettaskcod_Z;
			Z652WFNetTaskName = obj113.gxTpr_Wfnettaskname_Z;
			Z949WFNetTaskType = obj113.gxTpr_Wfnettasktype_Z;
			Z404WFNetTaskCls = obj113.gxTpr_Wfnettaskcls_Z;
			Z419WFNetTaskGatType = obj113.gxTpr_Wfnettaskgattype_Z;
			Z653WFNetTaskGUID = obj113.gxTpr_Wfnettaskguid_Z;
			Z654WFNetTaskApp = obj113.gxTpr_Wfnettaskapp_Z;
			Z822WFNetCndPgm = obj113.gxTpr_Wfnetcndpgm_Z;
			Z359WFNetOptType = obj113.gxTpr_Wfnetopttype_Z;
			Z506WFNetPrePty = obj113.gxTpr_Wfnetprepty_Z;
			n652WFNetTaskName = (bool)(Convert.ToBoolean(obj113.gxTpr_Wfnettaskname_N));
			n653WFNetTaskGUID = (bool)(Convert.ToBoolean(obj113.gxTpr_Wfnettaskguid_N));
			n654WFNetTaskApp = (bool)(Convert.ToBoolean(obj113.gxTpr_Wfnettaskapp_N));
			n822WFNetCndPgm = (bool)(Convert.ToBoolean(obj113.gxTpr_Wfnetcndpgm_N));
			Gx_mode = obj113.gxTpr_Mode;
		}

		/// <summary>
		/// Like VarsToRow113 for a first-level item, and it also stores nIsMod_114 as the item's
		/// Modified value.
		/// </summary>
		public void VarsToRow114( SdtTWFNetwork_Level1Item obj114 )
		{
			obj114.gxTpr_Mode = Gx_mode;
			obj114.gxTpr_Wfnstaskname = A648WFNSTaskName;
			obj114.gxTpr_Wfnstasktype = A950WFNSTaskType;
			obj114.gxTpr_Wfnstaskcls = A649WFNSTaskCls;
			obj114.gxTpr_Wfnstaskguid = A650WFNSTaskGUID;
			obj114.gxTpr_Wfnstaskapp = A651WFNSTaskApp;
			obj114.gxTpr_Wfnslab = A819WFNSLab;
			obj114.gxTpr_Wfnscndprg = A360WFNSCndPrg;
			obj114.gxTpr_Wfnscndcode = A361WFNSCndCode;
			obj114.gxTpr_Wfnsoptord = A951WFNSOptOrd;
			obj114.gxTpr_Wfnsdefault = A406WFNSDefault;
			obj114.gxTpr_Wfnstasknes = A952WFNSTaskNes;
			obj114.gxTpr_Wfnstaskloc = A953WFNSTaskLoc;
			obj114.gxTpr_Wfnsprcdef = A954WFNSPrcDef;
			obj114.gxTpr_Wfnsstarttask = A955WFNSStartTask;
			obj114.gxTpr_Wfnspty = A334WFNSPty;
			obj114.gxTpr_Wfnsprcid = A335WFNSPrcId;
			obj114.gxTpr_Wfnstaskcod = A336WFNSTaskCod;
			obj114.gxTpr_Wfnspty_Z = Z334WFNSPty;
			obj114.gxTpr_Wfnsprcid_Z = Z335WFNSPrcId;
			obj114.gxTpr_Wfnstaskcod_Z = Z336WFNSTaskCod;
			obj114.gxTpr_Wfnstaskname_Z = Z648WFNSTaskName;
			obj114.gxTpr_Wfnstasktype_Z = Z950WFNSTaskType;
			obj114.gxTpr_Wfnstaskcls_Z = Z649WFNSTaskCls;
			obj114.gxTpr_Wfnstaskguid_Z = Z650WFNSTaskGUID;
			obj114.gxTpr_Wfnstaskapp_Z = Z651WFNSTaskApp;
			obj114.gxTpr_Wfnslab_Z = Z819WFNSLab;
			obj114.gxTpr_Wfnscndprg_Z = Z360WFNSCndPrg;
			obj114.gxTpr_Wfnscndcode_Z = Z361WFNSCndCode;
			obj114.gxTpr_Wfnsoptord_Z = Z951WFNSOptOrd;
			obj114.gxTpr_Wfnsdefault_Z = Z406WFNSDefault;
			obj114.gxTpr_Wfnstasknes_Z = Z952WFNSTaskNes;
			obj114.gxTpr_Wfnstaskloc_Z = Z953WFNSTaskLoc;
			obj114.gxTpr_Wfnsprcdef_Z = Z954WFNSPrcDef;
			obj114.gxTpr_Wfnsstarttask_Z = Z955WFNSStartTask;
			obj114.gxTpr_Wfnstaskname_N = (short)(Convert.ToInt16(n648WFNSTaskName));
			obj114.gxTpr_Wfnstaskguid_N = (short)(Convert.ToInt16(n650WFNSTaskGUID));
			obj114.gxTpr_Wfnstaskapp_N = (short)(Convert.ToInt16(n651WFNSTaskApp));
			obj114.gxTpr_Wfnslab_N = (short)(Convert.ToInt16(n819WFNSLab));
			obj114.gxTpr_Wfnscndprg_N = (short)(Convert.ToInt16(n360WFNSCndPrg));
			obj114.gxTpr_Wfnscndcode_N = (short)(Convert.ToInt16(n361WFNSCndCode));
			obj114.gxTpr_Wfnsoptord_N = (short)(Convert.ToInt16(n951WFNSOptOrd));
			obj114.gxTpr_Wfnstasknes_N = (short)(Convert.ToInt16(n952WFNSTaskNes));
			obj114.gxTpr_Wfnstaskloc_N = (short)(Convert.ToInt16(n953WFNSTaskLoc));
			obj114.gxTpr_Wfnsstarttask_N = (short)(Convert.ToInt16(n955WFNSStartTask));
			obj114.gxTpr_Modified = nIsMod_114;
		}

		/// <summary>
		/// Writes only the three first-level key parts: priority, process id and task code.
		/// </summary>
		public void KeyVarsToRow114( SdtTWFNetwork_Level1Item obj114 )
		{
			obj114.gxTpr_Wfnspty = A334WFNSPty;
			obj114.gxTpr_Wfnsprcid = A335WFNSPrcId;
			obj114.gxTpr_Wfnstaskcod = A336WFNSTaskCod;
		}
	}
}
