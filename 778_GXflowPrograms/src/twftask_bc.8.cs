/*
 * Maintains the collaborator-role rows (level 4) of a task business component, each keyed by
 * process id, task code and role code: it reads a row by key, confirms it still exists before a
 * change, inserts and deletes it through numbered cursors on pr_default, and scans all role codes
 * of one task. The methods share the current A fields, the old-value Z fields, Gx_mode, AnyError
 * and RcdFound154. Insert, update and delete run as chains in which each step runs only while
 * AnyError is 0, but the level-ending and cursor-closing steps still run. Further methods copy
 * rows between the fields and the level collections of bcTWFTask, and reset the fields of levels 0
 * to 4 to their defaults.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public partial class twftask_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Reads the level-4 row for the current three key fields through cursor 1 and sets
      /// RcdFound154 to 1 or 0. On a hit it copies the key into the Z fields and runs the
      /// standalone and load logic in display mode. The cursor is closed at the end on both paths.
      /// </summary>
      protected void getByPrimaryKey3T154( )
      {
         /* Using cursor BC003T3 */
         pr_default.execute(1, new Object[] {A243WFPrcId, A241WFTaskCod, A644WFTaskClbRolCod});
         // A status of 101 is handled as "no row", so any other status takes the found branch.
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM3T154( 31) ;
            RcdFound154 = 1;
            InitializeNonKey3T154( ) ;
            // Only the role code is fetched from the buffer; InitializeNonKey3T154 has an empty
            // body, so this level holds no non-key fields to fill.
            A644WFTaskClbRolCod = BC003T3_A644WFTaskClbRolCod[0];
            Z243WFPrcId = A243WFPrcId;
            Z241WFTaskCod = A241WFTaskCod;
            Z644WFTaskClbRolCod = A644WFTaskClbRolCod;
            // The caller's mode is saved, forced to DSP for the standalone and load calls, then
            // put back. Example: called during an update, Gx_mode is "UPD" before, "DSP" inside,
            // and "UPD" again after.
            sMode154 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal3T154( ) ;
            Load3T154( ) ;
            Gx_mode = sMode154;
         }
         else
         {
            // When no row is found, the key fields keep the values the caller set, and only the
            // found flag tells the two cases apart.
            RcdFound154 = 0;
            InitializeNonKey3T154( ) ;
            sMode154 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal3T154( ) ;
            Gx_mode = sMode154;
         }
         // This test uses the restored caller mode, so attributes are disabled only when the
         // caller itself is displaying or deleting.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            DisableAttributes3T154( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Re-reads the row by its full key with cursor 0 before an update or delete. It is skipped
      /// in insert mode, where there is no stored row yet. Status 103 reports a locked row, and 101
      /// reports a row that is gone. Each sets AnyError to 1 and returns early. Cursor 0 is left
      /// open here and closed later by EndLevel3T154.
      /// </summary>
      protected void CheckOptimisticConcurrency3T154( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            pr_default.execute(0, new Object[] {A243WFPrcId, A241WFTaskCod, A644WFTaskClbRolCod});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFTask4"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(0) == 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFTask4"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts one collaborator-role row. Validation, extended checks, ZM3T154(0), the
      /// concurrency check (a no-op in INS mode), AfterConfirm and BeforeInsert run in order, each
      /// gated on AnyError, before cursor 46 writes the row.
      /// </summary>
      protected void Insert3T154( )
      {
         BeforeValidate3T154( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3T154( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM3T154( 0) ;
            CheckOptimisticConcurrency3T154( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3T154( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3T154( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 46 receives the three key values and is closed right away. The
                     // WFTask4 cache is marked updated before the status is inspected, so that
                     // happens even when the insert reports a duplicate.
                     pr_default.execute(46, new Object[] {A243WFPrcId, A241WFTaskCod, A644WFTaskClbRolCod});
                     pr_default.close(46);
                     dsDefault.SmartCacheProvider.SetUpdated("WFTask4") ;
                     // Status 1 from the insert cursor is reported as a duplicate primary key and
                     // stops the chain with AnyError set.
                     if ( (pr_default.getStatus(46) == 1) )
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
                     // Reached when BeforeInsert3T154 left AnyError non-zero. A generic
                     // unexpected-error message is added and AnyError is pinned to 1.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // If the concurrency check failed, the row is reloaded through Load3T154 instead of
               // being written.
               Load3T154( ) ;
            }
            // EndLevel runs whenever validation passed, even if a later step failed, so cursor 0
            // is closed and the redirect state is cleared on error. The extended-table cursors are
            // closed on every path.
            EndLevel3T154( ) ;
         }
         CloseExtendedTableCursors3T154( ) ;
      }

      /// <summary>
      /// Updates a collaborator-role row using the same gated chain as insert. The write step is
      /// DeferredUpdate3T154, which has an empty body here, so the chain ends by re-reading the row
      /// through getByPrimaryKey3T154.
      /// </summary>
      protected void Update3T154( )
      {
         BeforeValidate3T154( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3T154( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3T154( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3T154( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate3T154( ) ;
                  if ( AnyError == 0 )
                  {
                     DeferredUpdate3T154( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The re-read refreshes RcdFound154 and the Z fields from the stored
                           // row once the chain succeeds.
                           getByPrimaryKey3T154( ) ;
                        }
                     }
                     else
                     {
                        // Reached when BeforeUpdate3T154 or DeferredUpdate3T154 left AnyError set.
                        // A generic message is added and AnyError stays at 1.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel3T154( ) ;
         }
         CloseExtendedTableCursors3T154( ) ;
      }

      protected void DeferredUpdate3T154( )
      {
      }

      /// <summary>
      /// Deletes a collaborator-role row. Forcing DLT first makes the concurrency check run, since
      /// it is skipped only in INS mode. Unlike insert and update, there is no extended-table
      /// check. OnDeleteControls runs before AfterConfirm and BeforeDelete, and cursor 47 then
      /// removes the row by its full key.
      /// </summary>
      protected void Delete3T154( )
      {
         Gx_mode = "DLT";
         BeforeValidate3T154( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3T154( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls3T154( ) ;
            AfterConfirm3T154( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete3T154( ) ;
               if ( AnyError == 0 )
               {
                  // The delete cursor is closed immediately, and the WFTask4 cache is marked
                  // updated so cached reads of this table are refreshed.
                  pr_default.execute(47, new Object[] {A243WFPrcId, A241WFTaskCod, A644WFTaskClbRolCod});
                  pr_default.close(47);
                  dsDefault.SmartCacheProvider.SetUpdated("WFTask4") ;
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
         // EndLevel is run in DLT mode, which makes it close cursor 0 from the concurrency check.
         // The mode is then restored to whatever it was after the chain.
         sMode154 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel3T154( ) ;
         Gx_mode = sMode154;
      }

      /// <summary>
      /// The delete controls consist only of the standalone modal logic at this level.
      /// </summary>
      protected void OnDeleteControls3T154( )
      {
         standaloneModal3T154( ) ;
      }

      /// <summary>
      /// Closes cursor 0 unless the mode is INS, matching CheckOptimisticConcurrency3T154, which
      /// opens it only outside insert mode. On any error, the redirect location and user-return
      /// flag are cleared.
      /// </summary>
      protected void EndLevel3T154( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 48 filtered by process id and task code only, so it walks every role code of
      /// one task. The first role code is loaded and RcdFound154 is set to 1 when a row exists.
      /// Example: a task with two roles gives 1 here, 1 after the first ScanKeyNext, and 0 after
      /// the second.
      /// </summary>
      public void ScanKeyStart3T154( )
      {
         /* Using cursor BC003T50 */
         pr_default.execute(48, new Object[] {A243WFPrcId, A241WFTaskCod});
         RcdFound154 = 0;
         if ( (pr_default.getStatus(48) != 101) )
         {
            RcdFound154 = 1;
            A644WFTaskClbRolCod = BC003T50_A644WFTaskClbRolCod[0];
         }
      }

      /// <summary>
      /// Advances cursor 48, clears the found flag, and lets ScanKeyLoad3T154 set it again only if
      /// another row was read.
      /// </summary>
      protected void ScanKeyNext3T154( )
      {
         pr_default.readNext(48);
         RcdFound154 = 0;
         ScanKeyLoad3T154( ) ;
      }

      /// <summary>
      /// Copies the role code from the scan buffer when the cursor is not at status 101. The mode
      /// is switched to DSP around the load and restored afterwards.
      /// </summary>
      protected void ScanKeyLoad3T154( )
      {
         sMode154 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(48) != 101) )
         {
            RcdFound154 = 1;
            A644WFTaskClbRolCod = BC003T50_A644WFTaskClbRolCod[0];
         }
         Gx_mode = sMode154;
      }

      /// <summary>
      /// Closes the scan cursor opened by ScanKeyStart3T154; it must follow the last
      /// ScanKeyNext3T154 call.
      /// </summary>
      protected void ScanKeyEnd3T154( )
      {
         pr_default.close(48);
      }

      /// <summary>
      /// These hooks have empty bodies. The insert, update and delete chains still call them and
      /// check AnyError after them.
      /// </summary>
      protected void AfterConfirm3T154( )
      {
      }

      protected void BeforeInsert3T154( )
      {
      }

      protected void BeforeUpdate3T154( )
      {
      }

      protected void BeforeDelete3T154( )
      {
      }

      protected void BeforeComplete3T154( )
      {
      }

      protected void BeforeValidate3T154( )
      {
      }

      protected void DisableAttributes3T154( )
      {
      }

      /// <summary>
      /// Both integrity-hash methods have empty bodies.
      /// </summary>
      protected void send_integrity_lvl_hashes3T154( )
      {
      }
      protected void send_integrity_lvl_hashes3T150( )
      {
      }

      /// <summary>
      /// Copies the level-0 task fields into the bcTWFTask object; ReadRow3T150 copies them back
      /// with a second argument of 1.
      /// </summary>
      protected void AddRow3T150( )
      {
         VarsToRow150( bcTWFTask) ;
      }

      protected void ReadRow3T150( )
      {
         RowToVars150( bcTWFTask, 1) ;
      }

      /// <summary>
      /// Builds a new Level1 item from the current fields and appends it to bcTWFTask. After
      /// adding, it marks the item with mode UPD and Modified 0.
      /// </summary>
      protected void AddRow3T151( )
      {
         SdtTWFTask_Level1Item obj151 ;
         obj151 = new SdtTWFTask_Level1Item(context);
         VarsToRow151( obj151) ;
         bcTWFTask.gxTpr_Level1.Add(obj151, 0);
         obj151.gxTpr_Mode = "UPD";
         obj151.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Pre-increments nGXsfl_151_idx before indexing, so a caller that starts the index at 0
      /// reads Item(1) on the first call, Item(2) on the next, and so on.
      /// </summary>
      protected void ReadRow3T151( )
      {
         nGXsfl_151_idx = (short)(nGXsfl_151_idx+1);
         RowToVars151( ((SdtTWFTask_Level1Item)bcTWFTask.gxTpr_Level1.Item(nGXsfl_151_idx)), 1) ;
      }

      /// <summary>
      /// Same append pattern for Level2 items; the item is flagged UPD and unmodified after being
      /// added.
      /// </summary>
      protected void AddRow3T152( )
      {
         SdtTWFTask_Level2Item obj152 ;
         obj152 = new SdtTWFTask_Level2Item(context);
         VarsToRow152( obj152) ;
         bcTWFTask.gxTpr_Level2.Add(obj152, 0);
         obj152.gxTpr_Mode = "UPD";
         obj152.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Pre-increments nGXsfl_152_idx, then copies that Level2 item into the fields.
      /// </summary>
      protected void ReadRow3T152( )
      {
         nGXsfl_152_idx = (short)(nGXsfl_152_idx+1);
         RowToVars152( ((SdtTWFTask_Level2Item)bcTWFTask.gxTpr_Level2.Item(nGXsfl_152_idx)), 1) ;
      }

      /// <summary>
      /// Same append pattern for Level3 items.
      /// </summary>
      protected void AddRow3T153( )
      {
         SdtTWFTask_Level3Item obj153 ;
         obj153 = new SdtTWFTask_Level3Item(context);
         VarsToRow153( obj153) ;
         bcTWFTask.gxTpr_Level3.Add(obj153, 0);
         obj153.gxTpr_Mode = "UPD";
         obj153.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Pre-increments nGXsfl_153_idx, then reads that Level3 item.
      /// </summary>
      protected void ReadRow3T153( )
      {
         nGXsfl_153_idx = (short)(nGXsfl_153_idx+1);
         RowToVars153( ((SdtTWFTask_Level3Item)bcTWFTask.gxTpr_Level3.Item(nGXsfl_153_idx)), 1) ;
      }

      /// <summary>
      /// Same append pattern for Level4 items, the collaborator-role rows handled above.
      /// </summary>
      protected void AddRow3T154( )
      {
         SdtTWFTask_Level4Item obj154 ;
         obj154 = new SdtTWFTask_Level4Item(context);
         VarsToRow154( obj154) ;
         bcTWFTask.gxTpr_Level4.Add(obj154, 0);
         obj154.gxTpr_Mode = "UPD";
         obj154.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Pre-increments nGXsfl_154_idx, then reads that Level4 item.
      /// </summary>
      protected void ReadRow3T154( )
      {
         nGXsfl_154_idx = (short)(nGXsfl_154_idx+1);
         RowToVars154( ((SdtTWFTask_Level4Item)bcTWFTask.gxTpr_Level4.Item(nGXsfl_154_idx)), 1) ;
      }

      /// <summary>
      /// Resets every level-0 non-key field: strings to empty, numbers to 0, and each nullable
      /// field's n flag to false. It then clears the matching Z old values the same way. The two
      /// key fields are left untouched.
      /// </summary>
      protected void InitializeNonKey3T150( )
      {
         A239WFPrcName = "";
         A271WFTaskName = "";
         n271WFTaskName = false;
         A821WFTaskDsc = "";
         n821WFTaskDsc = false;
         A326WFTaskType = "";
         A322WFTaskApp = "";
         n322WFTaskApp = false;
         A374WFTaskUndo = "";
         n374WFTaskUndo = false;
         A375WFTaskComTrn = "";
         n375WFTaskComTrn = false;
         A376WFTaskSkip = "";
         n376WFTaskSkip = false;
         A986WFTaskNRol = 0;
         n986WFTaskNRol = false;
         A987WFTaskWhoNot = 0;
         n987WFTaskWhoNot = false;
         A295WFTaskPreHTMLApp = "";
         n295WFTaskPreHTMLApp = false;
         A294WFTaskPreApp = "";
         n294WFTaskPreApp = false;
         A296WFTaskCnsHTMLApp = "";
         n296WFTaskCnsHTMLApp = false;
         A292WFTaskCnsApp = "";
         n292WFTaskCnsApp = false;
         A293WFTaskCns = "";
         A879WFTaskMsvApp = "";
         n879WFTaskMsvApp = false;
         A372WFTaskHTMLApp = "";
         n372WFTaskHTMLApp = false;
         A377WFTaskComm = "";
         A245WFTaskCls = "";
         A378WFTaskObj = "";
         A366WFTaskEMail = "";
         A560WFTaskExeAuto = "";
         A561WFTaskNxtAuto = "";
         A540WFTaskDesNxt = "";
         A515WFTaskAmtRoles = 0;
         A508WFTaskDead = "";
         A526WFTaskSbmCal = "";
         A491WFTaskCalId = 0;
         n491WFTaskCalId = false;
         A512WFTaskTimUnt = "";
         A511WFTaskWrn = 0;
         A510WFTaskDln = 0;
         A524WFTaskDlnData = "";
         n524WFTaskDlnData = false;
         A525WFTaskDlnIdData = "";
         n525WFTaskDlnIdData = false;
         A776WFTaskIncPty = 0;
         n776WFTaskIncPty = false;
         A379WFTaskConAftDln = "";
         A509WFTaskAutRsgn = "";
         A518WFTaskSndEml = "";
         A830WFTaskRolUp = "";
         A507WFTaskLoc = "";
         n507WFTaskLoc = false;
         A363WFTaskPrcDefURN = 0;
         A1028WFTaskPrcDefUID = "";
         A364WFTaskStartTask = 0;
         n364WFTaskStartTask = false;
         A362WFTaskPrcNested = "";
         n362WFTaskPrcNested = false;
         A513WFTaskAAPO = "";
         n513WFTaskAAPO = false;
         A517WFTaskAAPUsr = "";
         n517WFTaskAAPUsr = false;
         A519WFTaskAAP = "";
         n519WFTaskAAP = false;
         A520WFTaskAAPTaskCod = 0;
         n520WFTaskAAPTaskCod = false;
         A521WFTaskAAULW = "";
         n521WFTaskAAULW = false;
         A522WFTaskAAA = "";
         n522WFTaskAAA = false;
         A523WFTaskAAAttId = "";
         n523WFTaskAAAttId = false;
         A514WFTaskLevAsd = "";
         A380WFTaskPCApp = "";
         n380WFTaskPCApp = false;
         A545WFTaskPCMsg = "";
         n545WFTaskPCMsg = false;
         A820WFTaskMasOp = "";
         n820WFTaskMasOp = false;
         A365WFTaskAloClb = "";
         A516WFTaskAAOne = "";
         n516WFTaskAAOne = false;
         A577WFTaskWait = "";
         n577WFTaskWait = false;
         A630WFTaskVisible = "";
         A640WFTaskVisType = "";
         n640WFTaskVisType = false;
         A541WFTaskAloDlg = "";
         A638WFTaskDlgPRst = "";
         n638WFTaskDlgPRst = false;
         A641WFTaskDlgType = "";
         n641WFTaskDlgType = false;
         A831WFTaskEstDur = 0;
         n831WFTaskEstDur = false;
         A381WFTaskAdHoc = "";
         n381WFTaskAdHoc = false;
         A562WFTaskAHSel = "";
         n562WFTaskAHSel = false;
         A546WFTaskAHApp = "";
         n546WFTaskAHApp = false;
         A875WFTaskAHHTMLApp = "";
         n875WFTaskAHHTMLApp = false;
         A547WFTaskAssApp = "";
         n547WFTaskAssApp = false;
         A876WFTaskAssHTMLApp = "";
         n876WFTaskAssHTMLApp = false;
         A331WFTaskMulChoice = "";
         n331WFTaskMulChoice = false;
         A642WFTaskClbType = "";
         n642WFTaskClbType = false;
         A639WFTaskClbPRst = "";
         n639WFTaskClbPRst = false;
         A548WFTaskClbApp = "";
         n548WFTaskClbApp = false;
         A877WFTaskClbHTMLApp = "";
         n877WFTaskClbHTMLApp = false;
         A549WFTaskDlgApp = "";
         n549WFTaskDlgApp = false;
         A878WFTaskDlgHTMLApp = "";
         n878WFTaskDlgHTMLApp = false;
         A550WFTaskDlgMax = 0;
         n550WFTaskDlgMax = false;
         A355WFTaskDim = 0;
         n355WFTaskDim = false;
         A367WFTaskCnt = 0;
         n367WFTaskCnt = false;
         A368WFTaskCntData = "";
         n368WFTaskCntData = false;
         A373WFTaskBchAsync = "";
         n373WFTaskBchAsync = false;
         A988WFTaskAsyncMaxWait = 0;
         n988WFTaskAsyncMaxWait = false;
         A382WFTaskCmpAsync = "";
         n382WFTaskCmpAsync = false;
         A492WFTaskCmpApp = "";
         n492WFTaskCmpApp = false;
         A563WFTaskUID = "";
         n563WFTaskUID = false;
         A323WFTaskEvnType = "";
         A398WFTaskEvnThr = 0;
         A394WFTaskParentId = 0;
         A407WFTaskLoopTestTime = "";
         A396WFTaskLopApp = "";
         A397WFTaskLopMax = 0;
         A400WFTaskHasAttEvn = 0;
         A405WFTaskEvnTarget = 0;
         A494WFTaskEvnInt = 0;
         A403WFTaskEvnError = "";
         A408WFTaskGatType = "";
         A409WFTaskGatExcType = "";
         A410WFTaskIsForComp = 0;
         A413WFTaskIsSubTrn = 0;
         A411WFTaskMIOrd = "";
         A412WFTaskMIFlowCond = "";
         A416WFTaskMICpxFlowCnd = "";
         A415WFTaskCpxIncCond = "";
         A834WFTaskCpxOutCond = "";
         A833WFTaskAHOrd = "";
         A495WFTaskEvnTimType = "";
         A417WFTaskEvnCmpTarget = 0;
         // The loop type is the one current field given a non-empty default, "N", while its Z
         // counterpart below is cleared to empty.
         A395WFTaskLopType = "N";
         Z271WFTaskName = "";
         Z821WFTaskDsc = "";
         Z326WFTaskType = "";
         Z322WFTaskApp = "";
         Z374WFTaskUndo = "";
         Z375WFTaskComTrn = "";
         Z376WFTaskSkip = "";
         Z986WFTaskNRol = 0;
         Z987WFTaskWhoNot = 0;
         Z295WFTaskPreHTMLApp = "";
         Z294WFTaskPreApp = "";
         Z296WFTaskCnsHTMLApp = "";
         Z292WFTaskCnsApp = "";
         Z293WFTaskCns = "";
         Z879WFTaskMsvApp = "";
         Z372WFTaskHTMLApp = "";
         Z377WFTaskComm = "";
         Z245WFTaskCls = "";
         Z378WFTaskObj = "";
         Z366WFTaskEMail = "";
         Z560WFTaskExeAuto = "";
         Z561WFTaskNxtAuto = "";
         Z540WFTaskDesNxt = "";
         Z515WFTaskAmtRoles = 0;
         Z508WFTaskDead = "";
         Z526WFTaskSbmCal = "";
         Z491WFTaskCalId = 0;
         Z512WFTaskTimUnt = "";
         Z511WFTaskWrn = 0;
         Z510WFTaskDln = 0;
         Z524WFTaskDlnData = "";
         Z525WFTaskDlnIdData = "";
         Z776WFTaskIncPty = 0;
         Z379WFTaskConAftDln = "";
         Z509WFTaskAutRsgn = "";
         Z518WFTaskSndEml = "";
         Z830WFTaskRolUp = "";
         Z507WFTaskLoc = "";
         Z363WFTaskPrcDefURN = 0;
         Z1028WFTaskPrcDefUID = "";
         Z364WFTaskStartTask = 0;
         Z362WFTaskPrcNested = "";
         Z513WFTaskAAPO = "";
         Z517WFTaskAAPUsr = "";
         Z519WFTaskAAP = "";
         Z520WFTaskAAPTaskCod = 0;
         Z521WFTaskAAULW = "";
         Z522WFTaskAAA = "";
         Z523WFTaskAAAttId = "";
         Z514WFTaskLevAsd = "";
         Z380WFTaskPCApp = "";
         Z545WFTaskPCMsg = "";
         Z820WFTaskMasOp = "";
         Z365WFTaskAloClb = "";
         Z516WFTaskAAOne = "";
         Z577WFTaskWait = "";
         Z630WFTaskVisible = "";
         Z640WFTaskVisType = "";
         Z541WFTaskAloDlg = "";
         Z638WFTaskDlgPRst = "";
         Z641WFTaskDlgType = "";
         Z831WFTaskEstDur = 0;
         Z381WFTaskAdHoc = "";
         Z562WFTaskAHSel = "";
         Z546WFTaskAHApp = "";
         Z875WFTaskAHHTMLApp = "";
         Z547WFTaskAssApp = "";
         Z876WFTaskAssHTMLApp = "";
         Z331WFTaskMulChoice = "";
         Z642WFTaskClbType = "";
         Z639WFTaskClbPRst = "";
         Z548WFTaskClbApp = "";
         Z877WFTaskClbHTMLApp = "";
         Z549WFTaskDlgApp = "";
         Z878WFTaskDlgHTMLApp = "";
         Z550WFTaskDlgMax = 0;
         Z355WFTaskDim = 0;
         Z367WFTaskCnt = 0;
         Z368WFTaskCntData = "";
         Z373WFTaskBchAsync = "";
         Z988WFTaskAsyncMaxWait = 0;
         Z382WFTaskCmpAsync = "";
         Z492WFTaskCmpApp = "";
         Z563WFTaskUID = "";
         Z323WFTaskEvnType = "";
         Z398WFTaskEvnThr = 0;
         Z394WFTaskParentId = 0;
         Z395WFTaskLopType = "";
         Z407WFTaskLoopTestTime = "";
         Z396WFTaskLopApp = "";
         Z397WFTaskLopMax = 0;
         Z400WFTaskHasAttEvn = 0;
         Z405WFTaskEvnTarget = 0;
         Z494WFTaskEvnInt = 0;
         Z403WFTaskEvnError = "";
         Z408WFTaskGatType = "";
         Z409WFTaskGatExcType = "";
         Z410WFTaskIsForComp = 0;
         Z413WFTaskIsSubTrn = 0;
         Z411WFTaskMIOrd = "";
         Z412WFTaskMIFlowCond = "";
         Z416WFTaskMICpxFlowCnd = "";
         Z415WFTaskCpxIncCond = "";
         Z834WFTaskCpxOutCond = "";
         Z833WFTaskAHOrd = "";
         Z495WFTaskEvnTimType = "";
         Z417WFTaskEvnCmpTarget = 0;
      }

      /// <summary>
      /// Zeroes the level-0 key (process id and task code) before clearing the non-key fields.
      /// </summary>
      protected void InitAll3T150( )
      {
         A243WFPrcId = 0;
         A241WFTaskCod = 0;
         InitializeNonKey3T150( ) ;
      }

      /// <summary>
      /// Applies the stored initial loop-type value i395WFTaskLopType to the current field.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A395WFTaskLopType = i395WFTaskLopType;
      }

      /// <summary>
      /// Level 1 has a single non-key field, the role description.
      /// </summary>
      protected void InitializeNonKey3T151( )
      {
         A244WFRolDsc = "";
      }

      /// <summary>
      /// Zeroes the level-1 role code before clearing its description.
      /// </summary>
      protected void InitAll3T151( )
      {
         A86WFRolCod = 0;
         InitializeNonKey3T151( ) ;
      }

      protected void StandaloneModalInsert3T151( )
      {
      }

      protected void InitializeNonKey3T152( )
      {
      }

      /// <summary>
      /// Level 2 has no non-key fields, so only its role code is zeroed.
      /// </summary>
      protected void InitAll3T152( )
      {
         A769WFTaskVisRolCod = 0;
         InitializeNonKey3T152( ) ;
      }

      protected void StandaloneModalInsert3T152( )
      {
      }

      protected void InitializeNonKey3T153( )
      {
      }

      /// <summary>
      /// Level 3 likewise resets only its role code.
      /// </summary>
      protected void InitAll3T153( )
      {
         A643WFTaskDlgRolCod = 0;
         InitializeNonKey3T153( ) ;
      }

      protected void StandaloneModalInsert3T153( )
      {
      }

      protected void InitializeNonKey3T154( )
      {
      }

      /// <summary>
      /// Zeroes the level-4 role code. The process id and task code are shared with level 0 and are
      /// not reset here.
      /// </summary>
      protected void InitAll3T154( )
      {
         A644WFTaskClbRolCod = 0;
         InitializeNonKey3T154( ) ;
      }

      protected void StandaloneModalInsert3T154( )
      {
      }

   }
}
