/*
 * Handles validation, single-row reads, optimistic-concurrency checks, writes and key scans for
 * two row levels of one record, both keyed by the process id and task code pair A332WFNetPrcId and
 * A333WFNetTaskCod: level 114 works on the WFNS fields and level 115 on the WFNP fields. The
 * methods share state through fields rather than parameters. A* fields hold current values, n*
 * flags mark nulls, Z* fields keep the values as last read, RcdFound114 and RcdFound115 report
 * hits, and AnyError and Gx_mode steer each step. Insert and update run validation, the
 * extended-table check, the concurrency check, the hooks and then the write cursor, and each step
 * runs only while AnyError is still 0. A scan must run ScanKeyStart, then ScanKeyNext as often as
 * needed, then ScanKeyEnd, because cursor 24 stays open between those calls.
 */
using GeneXus.Data.NTier;
using GeneXus.Reflection;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
   public partial class twfnetwork_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Checks the level-114 row beyond its key: the edge type, the referenced process/task pair
      /// and the default flag. A failed check adds a message and sets AnyError to 1 but does not
      /// return, so every check still runs and several messages can pile up in one call.
      /// </summary>
      protected void CheckExtendedTable2Y114( )
      {
         // Gx_BScreen is 1 only while standaloneModal2Y114 runs and goes back to 0 right after it.
         Gx_BScreen = 1;
         standaloneModal2Y114( ) ;
         Gx_BScreen = 0;
         // The value must be one of C, O, F, D or A. For "X" all five comparisons differ, so an
         // OutOfRange message is added. For "C" the first comparison is false, so the whole
         // condition is false and nothing is reported.
         if ( ( StringUtil.StrCmp(A334WFNSPty, "C") != 0 ) && ( StringUtil.StrCmp(A334WFNSPty, "O") != 0 ) && ( StringUtil.StrCmp(A334WFNSPty, "F") != 0 ) && ( StringUtil.StrCmp(A334WFNSPty, "D") != 0 ) && ( StringUtil.StrCmp(A334WFNSPty, "A") != 0 ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Edge Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         /* Using cursor BC002Y7 */
         pr_default.execute(5, new Object[] {A335WFNSPrcId, A336WFNSTaskCod});
         // Status 101 is read throughout as "no row found". Here it means the WFNS process/task
         // pair does not exist, and the message is tied to the WFNSTASKCOD field.
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFNSTask", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNSTASKCOD");
            AnyError = 1;
         }
         // Copies the referenced task's columns and their null flags into the current fields, so
         // they follow whichever task the row points at.
         A648WFNSTaskName = BC002Y7_A648WFNSTaskName[0];
         n648WFNSTaskName = BC002Y7_n648WFNSTaskName[0];
         A950WFNSTaskType = BC002Y7_A950WFNSTaskType[0];
         A649WFNSTaskCls = BC002Y7_A649WFNSTaskCls[0];
         A650WFNSTaskGUID = BC002Y7_A650WFNSTaskGUID[0];
         n650WFNSTaskGUID = BC002Y7_n650WFNSTaskGUID[0];
         A651WFNSTaskApp = BC002Y7_A651WFNSTaskApp[0];
         n651WFNSTaskApp = BC002Y7_n651WFNSTaskApp[0];
         A952WFNSTaskNes = BC002Y7_A952WFNSTaskNes[0];
         n952WFNSTaskNes = BC002Y7_n952WFNSTaskNes[0];
         A953WFNSTaskLoc = BC002Y7_A953WFNSTaskLoc[0];
         n953WFNSTaskLoc = BC002Y7_n953WFNSTaskLoc[0];
         A954WFNSPrcDef = BC002Y7_A954WFNSPrcDef[0];
         A955WFNSStartTask = BC002Y7_A955WFNSStartTask[0];
         n955WFNSStartTask = BC002Y7_n955WFNSStartTask[0];
         pr_default.close(5);
         // Only 0 and 1 are accepted. A value of 2 fails both tests and is reported as out of
         // range.
         if ( ! ( (0==A406WFNSDefault)||(1==A406WFNSDefault) ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Default edge?", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Insert2Y114 and Update2Y114 call this at the end, so lookup cursor 5 is closed on every
      /// path, including those where the extended-table check was skipped.
      /// </summary>
      protected void CloseExtendedTableCursors2Y114( )
      {
         pr_default.close(5);
      }

      protected void enableDisable2Y114( )
      {
      }

      /// <summary>
      /// Checks only whether a row with the full five-part key exists, using cursor 18. It sets
      /// RcdFound114 to 1 or 0 and loads no values.
      /// </summary>
      protected void GetKey2Y114( )
      {
         pr_default.execute(18, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod});
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound114 = 1;
         }
         else
         {
            RcdFound114 = 0;
         }
         pr_default.close(18);
      }

      /// <summary>
      /// Reads the level-114 row by its five-part key through cursor 4. On a hit it fills the
      /// non-key fields, keeps the key in the Z copies and runs Load2Y114 in display mode. On a
      /// miss it only resets the non-key fields. Either way, attributes are disabled in display or
      /// delete mode.
      /// </summary>
      protected void getByPrimaryKey2Y114( )
      {
         /* Using cursor BC002Y6 */
         pr_default.execute(4, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod});
         if ( (pr_default.getStatus(4) != 101) )
         {
            ZM2Y114( 8) ;
            RcdFound114 = 1;
            InitializeNonKey2Y114( ) ;
            A334WFNSPty = BC002Y6_A334WFNSPty[0];
            A819WFNSLab = BC002Y6_A819WFNSLab[0];
            n819WFNSLab = BC002Y6_n819WFNSLab[0];
            A360WFNSCndPrg = BC002Y6_A360WFNSCndPrg[0];
            n360WFNSCndPrg = BC002Y6_n360WFNSCndPrg[0];
            A361WFNSCndCode = BC002Y6_A361WFNSCndCode[0];
            n361WFNSCndCode = BC002Y6_n361WFNSCndCode[0];
            A951WFNSOptOrd = BC002Y6_A951WFNSOptOrd[0];
            n951WFNSOptOrd = BC002Y6_n951WFNSOptOrd[0];
            A406WFNSDefault = BC002Y6_A406WFNSDefault[0];
            A335WFNSPrcId = BC002Y6_A335WFNSPrcId[0];
            A336WFNSTaskCod = BC002Y6_A336WFNSTaskCod[0];
            // Records the key of the row just read in the Z copies.
            Z332WFNetPrcId = A332WFNetPrcId;
            Z333WFNetTaskCod = A333WFNetTaskCod;
            Z334WFNSPty = A334WFNSPty;
            Z335WFNSPrcId = A335WFNSPrcId;
            Z336WFNSTaskCod = A336WFNSTaskCod;
            // Saves the caller's mode and forces DSP while standaloneModal2Y114 and Load2Y114 run,
            // then restores it, so a caller in insert or update mode gets its mode back.
            sMode114 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal2Y114( ) ;
            Load2Y114( ) ;
            Gx_mode = sMode114;
         }
         else
         {
            RcdFound114 = 0;
            InitializeNonKey2Y114( ) ;
            sMode114 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal2Y114( ) ;
            Gx_mode = sMode114;
         }
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes2Y114( ) ;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Compares the stored row with the Z copies taken when it was last read. Inserts skip this
      /// check because no stored row exists yet. Cursor 3 is left open here, and EndLevel2Y114
      /// closes it when the mode is not insert.
      /// </summary>
      protected void CheckOptimisticConcurrency2Y114( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC002Y5 */
            pr_default.execute(3, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod});
            // Status 103 is reported as a lock held on the row.
            if ( (pr_default.getStatus(3) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFNet1"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // A missing row (status 101) or a difference in any of the five non-key columns
               // counts as changed. For example, if Z819WFNSLab is "A" but the database now holds
               // "B", the RecordWasChanged message is added.
               if ( (pr_default.getStatus(3) == 101) || ( StringUtil.StrCmp(Z819WFNSLab, BC002Y5_A819WFNSLab[0]) != 0 ) || ( StringUtil.StrCmp(Z360WFNSCndPrg, BC002Y5_A360WFNSCndPrg[0]) != 0 ) || ( Z361WFNSCndCode != BC002Y5_A361WFNSCndCode[0] ) || ( Z951WFNSOptOrd != BC002Y5_A951WFNSOptOrd[0] ) || ( Z406WFNSDefault != BC002Y5_A406WFNSDefault[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFNet1"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// The insert pipeline: hook, extended-table check, Z snapshot, concurrency check, hooks,
      /// then write cursor 19. Each stage runs only while AnyError is still 0.
      /// </summary>
      protected void Insert2Y114( )
      {
         BeforeValidate2Y114( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2Y114( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM2Y114( 0) ;
            CheckOptimisticConcurrency2Y114( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2Y114( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert2Y114( ) ;
                  if ( AnyError == 0 )
                  {
                     // Each nullable column is passed as its null flag followed by its value. The
                     // order must match the parameters of cursor 19.
                     pr_default.execute(19, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, n819WFNSLab, A819WFNSLab, n360WFNSCndPrg, A360WFNSCndPrg, n361WFNSCndCode, A361WFNSCndCode, n951WFNSOptOrd, A951WFNSOptOrd, A406WFNSDefault, A335WFNSPrcId, A336WFNSTaskCod});
                     pr_default.close(19);
                     // Marks the WFNet1 table as modified in the smart cache provider.
                     pr_default.SmartCacheProvider.SetUpdated("WFNet1");
                     // A status of 1 from the insert cursor is reported as a duplicate primary
                     // key.
                     if ( (pr_default.getStatus(19) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert2Y114 set AnyError, so a generic unexpected-error
                     // message is added on top.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load2Y114 reloads the row's values.
               Load2Y114( ) ;
            }
            // EndLevel2Y114 runs whether or not the write took place, once validation has passed.
            EndLevel2Y114( ) ;
         }
         CloseExtendedTableCursors2Y114( ) ;
      }

      /// <summary>
      /// The update pipeline follows the same order as the insert pipeline, without the Z snapshot
      /// before the concurrency check, and writes through cursor 20.
      /// </summary>
      protected void Update2Y114( )
      {
         BeforeValidate2Y114( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2Y114( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2Y114( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2Y114( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate2Y114( ) ;
                  if ( AnyError == 0 )
                  {
                     // The non-key values come first, and the five key parts come last to select
                     // the row. This order must match cursor 20.
                     pr_default.execute(20, new Object[] {n819WFNSLab, A819WFNSLab, n360WFNSCndPrg, A360WFNSCndPrg, n361WFNSCndCode, A361WFNSCndCode, n951WFNSOptOrd, A951WFNSOptOrd, A406WFNSDefault, A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod});
                     pr_default.close(20);
                     pr_default.SmartCacheProvider.SetUpdated("WFNet1");
                     // Status 103 from the update cursor means the row was locked, and it is
                     // reported that way.
                     if ( (pr_default.getStatus(20) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFNet1"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate2Y114( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Rereads the row after a successful write, so the A and Z fields hold
                           // the stored values and a later concurrency check compares against
                           // them.
                           getByPrimaryKey2Y114( ) ;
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
            EndLevel2Y114( ) ;
         }
         CloseExtendedTableCursors2Y114( ) ;
      }

      protected void DeferredUpdate2Y114( )
      {
      }

      /// <summary>
      /// Sets delete mode itself and skips the extended-table check. It runs the concurrency check,
      /// then the reference checks in OnDeleteControls2Y114, then delete cursor 21.
      /// </summary>
      protected void Delete2Y114( )
      {
         Gx_mode = "DLT";
         BeforeValidate2Y114( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2Y114( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls2Y114( ) ;
            // AfterConfirm2Y114 runs even when OnDeleteControls2Y114 has set AnyError. The check
            // right after it stops the delete in that case.
            AfterConfirm2Y114( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete2Y114( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(21, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod});
                  pr_default.close(21);
                  pr_default.SmartCacheProvider.SetUpdated("WFNet1");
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
         sMode114 = Gx_mode;
         // EndLevel2Y114 runs in DLT mode, so its non-insert branch closes cursor 3. The mode in
         // effect just before this call is restored afterwards.
         Gx_mode = "DLT";
         EndLevel2Y114( ) ;
         Gx_mode = sMode114;
      }

      /// <summary>
      /// Before a delete, reloads the referenced task's columns through cursor 22. It then uses
      /// cursor 23 with the full key to look for dependent rows, and any hit blocks the delete.
      /// </summary>
      protected void OnDeleteControls2Y114( )
      {
         standaloneModal2Y114( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC002Y24 */
            pr_default.execute(22, new Object[] {A335WFNSPrcId, A336WFNSTaskCod});
            A648WFNSTaskName = BC002Y24_A648WFNSTaskName[0];
            n648WFNSTaskName = BC002Y24_n648WFNSTaskName[0];
            A950WFNSTaskType = BC002Y24_A950WFNSTaskType[0];
            A649WFNSTaskCls = BC002Y24_A649WFNSTaskCls[0];
            A650WFNSTaskGUID = BC002Y24_A650WFNSTaskGUID[0];
            n650WFNSTaskGUID = BC002Y24_n650WFNSTaskGUID[0];
            A651WFNSTaskApp = BC002Y24_A651WFNSTaskApp[0];
            n651WFNSTaskApp = BC002Y24_n651WFNSTaskApp[0];
            A952WFNSTaskNes = BC002Y24_A952WFNSTaskNes[0];
            n952WFNSTaskNes = BC002Y24_n952WFNSTaskNes[0];
            A953WFNSTaskLoc = BC002Y24_A953WFNSTaskLoc[0];
            n953WFNSTaskLoc = BC002Y24_n953WFNSTaskLoc[0];
            A954WFNSPrcDef = BC002Y24_A954WFNSPrcDef[0];
            A955WFNSStartTask = BC002Y24_A955WFNSStartTask[0];
            n955WFNSStartTask = BC002Y24_n955WFNSStartTask[0];
            pr_default.close(22);
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(23, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod});
            // Any row found, meaning a status other than 101, is reported as a referenced WFAttMap
            // record that cannot be deleted.
            if ( (pr_default.getStatus(23) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "WFAttMap", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(23);
         }
      }

      /// <summary>
      /// Closes cursor 3 if CheckOptimisticConcurrency2Y114 could have opened it, that is, whenever
      /// the mode is not insert. On error it resets context.wjLoc to empty and context.nUserReturn
      /// to 0.
      /// </summary>
      protected void EndLevel2Y114( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(3);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 24 filtered only by the two-part parent key and copies the first row into the
      /// current fields. RcdFound114 stays 0 when there are no rows. The cursor stays open for
      /// ScanKeyNext2Y114.
      /// </summary>
      public void ScanKeyStart2Y114( )
      {
         /* Using cursor BC002Y26 */
         pr_default.execute(24, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
         RcdFound114 = 0;
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound114 = 1;
            A334WFNSPty = BC002Y26_A334WFNSPty[0];
            A648WFNSTaskName = BC002Y26_A648WFNSTaskName[0];
            n648WFNSTaskName = BC002Y26_n648WFNSTaskName[0];
            A950WFNSTaskType = BC002Y26_A950WFNSTaskType[0];
            A649WFNSTaskCls = BC002Y26_A649WFNSTaskCls[0];
            A650WFNSTaskGUID = BC002Y26_A650WFNSTaskGUID[0];
            n650WFNSTaskGUID = BC002Y26_n650WFNSTaskGUID[0];
            A651WFNSTaskApp = BC002Y26_A651WFNSTaskApp[0];
            n651WFNSTaskApp = BC002Y26_n651WFNSTaskApp[0];
            A819WFNSLab = BC002Y26_A819WFNSLab[0];
            n819WFNSLab = BC002Y26_n819WFNSLab[0];
            A360WFNSCndPrg = BC002Y26_A360WFNSCndPrg[0];
            n360WFNSCndPrg = BC002Y26_n360WFNSCndPrg[0];
            A361WFNSCndCode = BC002Y26_A361WFNSCndCode[0];
            n361WFNSCndCode = BC002Y26_n361WFNSCndCode[0];
            A951WFNSOptOrd = BC002Y26_A951WFNSOptOrd[0];
            n951WFNSOptOrd = BC002Y26_n951WFNSOptOrd[0];
            A406WFNSDefault = BC002Y26_A406WFNSDefault[0];
            A952WFNSTaskNes = BC002Y26_A952WFNSTaskNes[0];
            n952WFNSTaskNes = BC002Y26_n952WFNSTaskNes[0];
            A953WFNSTaskLoc = BC002Y26_A953WFNSTaskLoc[0];
            n953WFNSTaskLoc = BC002Y26_n953WFNSTaskLoc[0];
            A954WFNSPrcDef = BC002Y26_A954WFNSPrcDef[0];
            A955WFNSStartTask = BC002Y26_A955WFNSStartTask[0];
            n955WFNSStartTask = BC002Y26_n955WFNSStartTask[0];
            A335WFNSPrcId = BC002Y26_A335WFNSPrcId[0];
            A336WFNSTaskCod = BC002Y26_A336WFNSTaskCod[0];
         }
      }

      /// <summary>
      /// Advances cursor 24 and clears RcdFound114. ScanKeyLoad2Y114 sets it back to 1 only if
      /// another row was read.
      /// </summary>
      protected void ScanKeyNext2Y114( )
      {
         pr_default.readNext(24);
         RcdFound114 = 0;
         ScanKeyLoad2Y114( ) ;
      }

      /// <summary>
      /// Copies the same columns as ScanKeyStart2Y114, but with the mode set to DSP only for the
      /// length of the copy.
      /// </summary>
      protected void ScanKeyLoad2Y114( )
      {
         sMode114 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound114 = 1;
            A334WFNSPty = BC002Y26_A334WFNSPty[0];
            A648WFNSTaskName = BC002Y26_A648WFNSTaskName[0];
            n648WFNSTaskName = BC002Y26_n648WFNSTaskName[0];
            A950WFNSTaskType = BC002Y26_A950WFNSTaskType[0];
            A649WFNSTaskCls = BC002Y26_A649WFNSTaskCls[0];
            A650WFNSTaskGUID = BC002Y26_A650WFNSTaskGUID[0];
            n650WFNSTaskGUID = BC002Y26_n650WFNSTaskGUID[0];
            A651WFNSTaskApp = BC002Y26_A651WFNSTaskApp[0];
            n651WFNSTaskApp = BC002Y26_n651WFNSTaskApp[0];
            A819WFNSLab = BC002Y26_A819WFNSLab[0];
            n819WFNSLab = BC002Y26_n819WFNSLab[0];
            A360WFNSCndPrg = BC002Y26_A360WFNSCndPrg[0];
            n360WFNSCndPrg = BC002Y26_n360WFNSCndPrg[0];
            A361WFNSCndCode = BC002Y26_A361WFNSCndCode[0];
            n361WFNSCndCode = BC002Y26_n361WFNSCndCode[0];
            A951WFNSOptOrd = BC002Y26_A951WFNSOptOrd[0];
            n951WFNSOptOrd = BC002Y26_n951WFNSOptOrd[0];
            A406WFNSDefault = BC002Y26_A406WFNSDefault[0];
            A952WFNSTaskNes = BC002Y26_A952WFNSTaskNes[0];
            n952WFNSTaskNes = BC002Y26_n952WFNSTaskNes[0];
            A953WFNSTaskLoc = BC002Y26_A953WFNSTaskLoc[0];
            n953WFNSTaskLoc = BC002Y26_n953WFNSTaskLoc[0];
            A954WFNSPrcDef = BC002Y26_A954WFNSPrcDef[0];
            A955WFNSStartTask = BC002Y26_A955WFNSStartTask[0];
            n955WFNSStartTask = BC002Y26_n955WFNSStartTask[0];
            A335WFNSPrcId = BC002Y26_A335WFNSPrcId[0];
            A336WFNSTaskCod = BC002Y26_A336WFNSTaskCod[0];
         }
         Gx_mode = sMode114;
      }

      /// <summary>
      /// Ends the scan. Without this call, cursor 24 stays open.
      /// </summary>
      protected void ScanKeyEnd2Y114( )
      {
         pr_default.close(24);
      }

      /// <summary>
      /// Empty hooks called at fixed points of the insert, update and delete flows. Any code added
      /// to them runs at that point and can stop the flow by setting AnyError to a non-zero value.
      /// </summary>
      protected void AfterConfirm2Y114( )
      {
      }

      protected void BeforeInsert2Y114( )
      {
      }

      protected void BeforeUpdate2Y114( )
      {
      }

      protected void BeforeDelete2Y114( )
      {
      }

      protected void BeforeComplete2Y114( )
      {
      }

      protected void BeforeValidate2Y114( )
      {
      }

      protected void DisableAttributes2Y114( )
      {
      }

      protected void send_integrity_lvl_hashes2Y114( )
      {
      }

      /// <summary>
      /// Copies current A values into the Z copies by group. GX_JID 10 copies the four own non-key
      /// columns and 11 copies the six task lookup columns. 0 copies both groups, and -10 copies
      /// everything including the key parts. For example, getByPrimaryKey2Y115 passes 10, and
      /// Load2Y115 passes -10 after a hit.
      /// </summary>
      protected void ZM2Y115( short GX_JID )
      {
         if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
         {
            Z823WFNPLab = A823WFNPLab;
            Z824WFNPCndPrg = A824WFNPCndPrg;
            Z825WFNPCndCode = A825WFNPCndCode;
            Z835WFNPDefault = A835WFNPDefault;
         }
         if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
         {
            Z956WFNPTaskName = A956WFNPTaskName;
            Z957WFNPTaskType = A957WFNPTaskType;
            Z576WFNPTaskDim = A576WFNPTaskDim;
            Z958WFNPTaskCls = A958WFNPTaskCls;
            Z959WFNPTaskGUID = A959WFNPTaskGUID;
            Z960WFNPTaskApp = A960WFNPTaskApp;
         }
         if ( GX_JID == -10 )
         {
            Z332WFNetPrcId = A332WFNetPrcId;
            Z333WFNetTaskCod = A333WFNetTaskCod;
            Z575WFNPPty = A575WFNPPty;
            Z823WFNPLab = A823WFNPLab;
            Z824WFNPCndPrg = A824WFNPCndPrg;
            Z825WFNPCndCode = A825WFNPCndCode;
            Z835WFNPDefault = A835WFNPDefault;
            Z499WFNPPrcId = A499WFNPPrcId;
            Z498WFNPTaskCod = A498WFNPTaskCod;
            Z956WFNPTaskName = A956WFNPTaskName;
            Z957WFNPTaskType = A957WFNPTaskType;
            Z576WFNPTaskDim = A576WFNPTaskDim;
            Z958WFNPTaskCls = A958WFNPTaskCls;
            Z959WFNPTaskGUID = A959WFNPTaskGUID;
            Z960WFNPTaskApp = A960WFNPTaskApp;
         }
      }

      protected void standaloneNotModal2Y115( )
      {
      }

      protected void standaloneModal2Y115( )
      {
      }

      /// <summary>
      /// Reads the level-115 row by its full key through cursor 25. It fills the task lookup and
      /// own columns with their null flags, then snapshots them all into Z. OnLoadActions2Y115 runs
      /// whether or not the row was found.
      /// </summary>
      protected void Load2Y115( )
      {
         /* Using cursor BC002Y27 */
         pr_default.execute(25, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A575WFNPPty, A499WFNPPrcId, A498WFNPTaskCod});
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound115 = 1;
            A956WFNPTaskName = BC002Y27_A956WFNPTaskName[0];
            n956WFNPTaskName = BC002Y27_n956WFNPTaskName[0];
            A957WFNPTaskType = BC002Y27_A957WFNPTaskType[0];
            A576WFNPTaskDim = BC002Y27_A576WFNPTaskDim[0];
            n576WFNPTaskDim = BC002Y27_n576WFNPTaskDim[0];
            A958WFNPTaskCls = BC002Y27_A958WFNPTaskCls[0];
            A959WFNPTaskGUID = BC002Y27_A959WFNPTaskGUID[0];
            n959WFNPTaskGUID = BC002Y27_n959WFNPTaskGUID[0];
            A960WFNPTaskApp = BC002Y27_A960WFNPTaskApp[0];
            n960WFNPTaskApp = BC002Y27_n960WFNPTaskApp[0];
            A823WFNPLab = BC002Y27_A823WFNPLab[0];
            n823WFNPLab = BC002Y27_n823WFNPLab[0];
            A824WFNPCndPrg = BC002Y27_A824WFNPCndPrg[0];
            n824WFNPCndPrg = BC002Y27_n824WFNPCndPrg[0];
            A825WFNPCndCode = BC002Y27_A825WFNPCndCode[0];
            n825WFNPCndCode = BC002Y27_n825WFNPCndCode[0];
            A835WFNPDefault = BC002Y27_A835WFNPDefault[0];
            ZM2Y115( -10) ;
         }
         pr_default.close(25);
         OnLoadActions2Y115( ) ;
      }

      protected void OnLoadActions2Y115( )
      {
      }

      /// <summary>
      /// Same checks as CheckExtendedTable2Y114, applied to A575WFNPPty, the WFNP process/task pair
      /// (cursor 2) and A835WFNPDefault. It also keeps going after a failure, so several messages
      /// can be added.
      /// </summary>
      protected void CheckExtendedTable2Y115( )
      {
         Gx_BScreen = 1;
         standaloneModal2Y115( ) ;
         Gx_BScreen = 0;
         if ( ( StringUtil.StrCmp(A575WFNPPty, "C") != 0 ) && ( StringUtil.StrCmp(A575WFNPPty, "O") != 0 ) && ( StringUtil.StrCmp(A575WFNPPty, "F") != 0 ) && ( StringUtil.StrCmp(A575WFNPPty, "D") != 0 ) && ( StringUtil.StrCmp(A575WFNPPty, "A") != 0 ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Edge Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         /* Using cursor BC002Y4 */
         pr_default.execute(2, new Object[] {A499WFNPPrcId, A498WFNPTaskCod});
         if ( (pr_default.getStatus(2) == 101) )
         {
            // A missing WFNP task pair is reported against the WFNPTASKCOD field.
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFNPTask", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNPTASKCOD");
            AnyError = 1;
         }
         A956WFNPTaskName = BC002Y4_A956WFNPTaskName[0];
         n956WFNPTaskName = BC002Y4_n956WFNPTaskName[0];
         A957WFNPTaskType = BC002Y4_A957WFNPTaskType[0];
         A576WFNPTaskDim = BC002Y4_A576WFNPTaskDim[0];
         n576WFNPTaskDim = BC002Y4_n576WFNPTaskDim[0];
         A958WFNPTaskCls = BC002Y4_A958WFNPTaskCls[0];
         A959WFNPTaskGUID = BC002Y4_A959WFNPTaskGUID[0];
         n959WFNPTaskGUID = BC002Y4_n959WFNPTaskGUID[0];
         A960WFNPTaskApp = BC002Y4_A960WFNPTaskApp[0];
         n960WFNPTaskApp = BC002Y4_n960WFNPTaskApp[0];
         pr_default.close(2);
         // Only 0 and 1 are accepted for the level-115 default flag.
         if ( ! ( (0==A835WFNPDefault)||(1==A835WFNPDefault) ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Default edge?", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Releases lookup cursor 2 opened by CheckExtendedTable2Y115.
      /// </summary>
      protected void CloseExtendedTableCursors2Y115( )
      {
         pr_default.close(2);
      }

      protected void enableDisable2Y115( )
      {
      }

      /// <summary>
      /// Checks only whether the level-115 key exists, using cursor 26. It sets RcdFound115 and
      /// loads nothing.
      /// </summary>
      protected void GetKey2Y115( )
      {
         pr_default.execute(26, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A575WFNPPty, A499WFNPPrcId, A498WFNPTaskCod});
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound115 = 1;
         }
         else
         {
            RcdFound115 = 0;
         }
         pr_default.close(26);
      }

      /// <summary>
      /// Reads the level-115 row by key through cursor 1, in the same way as getByPrimaryKey2Y114
      /// does for level 114.
      /// </summary>
      protected void getByPrimaryKey2Y115( )
      {
         /* Using cursor BC002Y3 */
         pr_default.execute(1, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A575WFNPPty, A499WFNPPrcId, A498WFNPTaskCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Group 10 is snapshotted before the fields are overwritten. When cursor 25 finds the
            // row, Load2Y115 overwrites these Z copies again through ZM2Y115(-10).
            ZM2Y115( 10) ;
            RcdFound115 = 1;
            InitializeNonKey2Y115( ) ;
            A575WFNPPty = BC002Y3_A575WFNPPty[0];
            A823WFNPLab = BC002Y3_A823WFNPLab[0];
            n823WFNPLab = BC002Y3_n823WFNPLab[0];
            A824WFNPCndPrg = BC002Y3_A824WFNPCndPrg[0];
            n824WFNPCndPrg = BC002Y3_n824WFNPCndPrg[0];
            A825WFNPCndCode = BC002Y3_A825WFNPCndCode[0];
            n825WFNPCndCode = BC002Y3_n825WFNPCndCode[0];
            A835WFNPDefault = BC002Y3_A835WFNPDefault[0];
            A499WFNPPrcId = BC002Y3_A499WFNPPrcId[0];
            A498WFNPTaskCod = BC002Y3_A498WFNPTaskCod[0];
            Z332WFNetPrcId = A332WFNetPrcId;
            Z333WFNetTaskCod = A333WFNetTaskCod;
            Z575WFNPPty = A575WFNPPty;
            Z499WFNPPrcId = A499WFNPPrcId;
            Z498WFNPTaskCod = A498WFNPTaskCod;
            // Saves the caller's mode and forces DSP while standaloneModal2Y115 and Load2Y115 run,
            // then restores it.
            sMode115 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal2Y115( ) ;
            Load2Y115( ) ;
            Gx_mode = sMode115;
         }
         else
         {
            RcdFound115 = 0;
            InitializeNonKey2Y115( ) ;
            sMode115 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal2Y115( ) ;
            Gx_mode = sMode115;
         }
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes2Y115( ) ;
         }
         // Cursor 1 is closed on both the hit path and the miss path.
         pr_default.close(1);
      }
   }
}
