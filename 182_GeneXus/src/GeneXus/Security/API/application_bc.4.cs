/*
 * Implements the database side of three child levels of an application record: language rows (name
 * and description per language), property rows (a value keyed by property id and token), and
 * numbering rows (a last number and date per id). Each level follows the same pattern. The
 * full-key reads and scans copy cursor results into the shared A attributes. Insert, update and
 * delete run a chain of steps that each check the shared AnyError flag and stop once any step sets
 * it. Values captured at read time in the Z fields are compared with the stored row before
 * writing. Cursors opened by the concurrency check stay open until EndLevel closes them, and scans
 * need ScanKeyStart, then ScanKeyNext, then ScanKeyEnd.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cache ;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Search;
namespace GeneXus.Security.API
{
   public partial class application_bc : GXHttpHandler , IGxSilentTrn
   {
      /// <summary>
      /// Only tests whether a language row exists for the current three-part key: RcdFound114
      /// becomes 1 when cursor 38 returns a row and 0 when its status is 101. No attribute values
      /// are loaded.
      /// </summary>
      protected void GetKey0Q114( )
      {
         pr_default.execute(38, new Object[] {A1RepId, A131AppId, A658AppLngId});
         if ( (pr_default.getStatus(38) != 101) )
         {
            RcdFound114 = 1;
         }
         else
         {
            RcdFound114 = 0;
         }
         pr_default.close(38);
      }

      /// <summary>
      /// Reads the language row for RepId, AppId and AppLngId into the A attributes. It sets
      /// RcdFound114 from the result and leaves the caller's Gx_mode unchanged on exit.
      /// </summary>
      protected void getByPrimaryKey0Q114( )
      {
         /* Using cursor BC000Q7 */
         pr_default.execute(5, new Object[] {A1RepId, A131AppId, A658AppLngId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            ZM0Q114( 29) ;
            RcdFound114 = 1;
            InitializeNonKey0Q114( ) ;
            // Values come from element 0 of the cursor's fetch buffers; n660AppDscLng carries the
            // null indicator for the description.
            A658AppLngId = BC000Q7_A658AppLngId[0];
            A659AppNameLng = BC000Q7_A659AppNameLng[0];
            A660AppDscLng = BC000Q7_A660AppDscLng[0];
            n660AppDscLng = BC000Q7_n660AppDscLng[0];
            // Brings the Z key copies in line with the row just read, so later comparisons start
            // from this record.
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z658AppLngId = A658AppLngId;
            // The mode is switched to DSP only while standaloneModal and Load run, then restored,
            // so a caller in update or delete mode keeps its mode.
            sMode114 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0Q114( ) ;
            Load0Q114( ) ;
            Gx_mode = sMode114;
         }
         else
         {
            // When no row matches, the non-key attributes are reset but the key attributes keep
            // the values the caller supplied.
            RcdFound114 = 0;
            InitializeNonKey0Q114( ) ;
            sMode114 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0Q114( ) ;
            Gx_mode = sMode114;
         }
         if ( IsDsp() || IsDlt( ) )
         {
            DisableAttributes0Q114( ) ;
         }
         // Cursor 5 is closed on both branches, so the method never leaves it open.
         pr_default.close(5);
      }

      /// <summary>
      /// Skipped in insert mode. Otherwise it re-reads the row with cursor 4 and compares name and
      /// description against the Z snapshot. Status 103 reports a lock, while status 101 (row gone)
      /// or any difference reports a change. Example: Z659AppNameLng "Sales" against a stored
      /// "Sales EU" adds RecordWasChanged and sets AnyError to 1. Cursor 4 is left open for
      /// EndLevel0Q114 to close.
      /// </summary>
      protected void CheckOptimisticConcurrency0Q114( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000Q6 */
            pr_default.execute(4, new Object[] {A1RepId, A131AppId, A658AppLngId});
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationLng"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z659AppNameLng, BC000Q6_A659AppNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z660AppDscLng, BC000Q6_A660AppDscLng[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ApplicationLng"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Runs its steps in a fixed order: validate rules, extended-table checks, snapshot,
      /// concurrency check, confirm rules, before-insert rules, then the write. Each step runs only
      /// while AnyError is still 0.
      /// </summary>
      protected void Insert0Q114( )
      {
         BeforeValidate0Q114( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Q114( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0Q114( 0) ;
            CheckOptimisticConcurrency0Q114( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0Q114( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0Q114( ) ;
                  if ( AnyError == 0 )
                  {
                     // The argument order has to match cursor 39's parameters: AppId, language id,
                     // name, the description's null flag before its value, and RepId last.
                     pr_default.execute(39, new Object[] {A131AppId, A658AppLngId, A659AppNameLng, n660AppDscLng, A660AppDscLng, A1RepId});
                     pr_default.close(39);
                     // The ApplicationLng cache is marked updated right after the execute and
                     // before the status is checked, so this also happens when the insert is
                     // rejected.
                     pr_default.SmartCacheProvider.SetUpdated("ApplicationLng");
                     // Status 1 from the insert is treated as a duplicate primary key.
                     if ( (pr_default.getStatus(39) == 1) )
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
                     // Reached only when a before-insert rule has set AnyError; a generic
                     // unexpected-error message is then queued.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check failed, the stored row is reloaded so the attributes
               // show what is actually in the table.
               Load0Q114( ) ;
            }
            EndLevel0Q114( ) ;
         }
         // Runs even when validation failed early, so any extended-table cursors are always
         // released.
         CloseExtendedTableCursors0Q114( ) ;
      }

      /// <summary>
      /// Uses the same gated chain as the insert but takes no ZM snapshot, so the concurrency check
      /// compares against the Z values captured when the row was read.
      /// </summary>
      protected void Update0Q114( )
      {
         BeforeValidate0Q114( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Q114( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Q114( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0Q114( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0Q114( ) ;
                  if ( AnyError == 0 )
                  {
                     // Non-key values come first and the three key parts last, matching cursor
                     // 40's parameter order.
                     pr_default.execute(40, new Object[] {A659AppNameLng, n660AppDscLng, A660AppDscLng, A1RepId, A131AppId, A658AppLngId});
                     pr_default.close(40);
                     pr_default.SmartCacheProvider.SetUpdated("ApplicationLng");
                     // A lock status sets AnyError, so the else branch below also queues the
                     // generic unexpected-error message.
                     if ( (pr_default.getStatus(40) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationLng"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0Q114( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // On success the row is read again, so the A and Z values match the
                           // stored data for any later update.
                           getByPrimaryKey0Q114( ) ;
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
            EndLevel0Q114( ) ;
         }
         CloseExtendedTableCursors0Q114( ) ;
      }

      /// <summary>
      /// Empty hook, called after every update write.
      /// </summary>
      protected void DeferredUpdate0Q114( )
      {
      }

      /// <summary>
      /// Forces DLT mode before anything else, so the concurrency check runs. Delete does no
      /// extended-table checks.
      /// </summary>
      protected void Delete0Q114( )
      {
         Gx_mode = "DLT";
         BeforeValidate0Q114( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Q114( ) ;
         }
         if ( AnyError == 0 )
         {
            // The delete controls run the modal standalone step for this level before the confirm
            // and before-delete rules.
            OnDeleteControls0Q114( ) ;
            AfterConfirm0Q114( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0Q114( ) ;
               if ( AnyError == 0 )
               {
                  // Deletes by the full three-part key. The status of cursor 41 is not inspected
                  // here.
                  pr_default.execute(41, new Object[] {A1RepId, A131AppId, A658AppLngId});
                  pr_default.close(41);
                  pr_default.SmartCacheProvider.SetUpdated("ApplicationLng");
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
         // Gx_mode is already DLT, so saving and restoring around EndLevel0Q114 leaves it DLT.
         // EndLevel then closes cursor 4.
         sMode114 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0Q114( ) ;
         Gx_mode = sMode114;
      }

      protected void OnDeleteControls0Q114( )
      {
         standaloneModal0Q114( ) ;
      }

      /// <summary>
      /// Closes cursor 4 under the same not-insert condition that opened it in
      /// CheckOptimisticConcurrency0Q114, so each open has its close. After any failure it resets
      /// context.wjLoc and context.nUserReturn.
      /// </summary>
      protected void EndLevel0Q114( )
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
      /// Opens cursor 42 filtered only by RepId and AppId, so it walks every language row of one
      /// application, and loads the first one. The cursor stays open until ScanKeyEnd0Q114.
      /// </summary>
      public void ScanKeyStart0Q114( )
      {
         /* Using cursor BC000Q44 */
         pr_default.execute(42, new Object[] {A1RepId, A131AppId});
         // Reset first, so an empty result leaves RcdFound114 at 0.
         RcdFound114 = 0;
         if ( (pr_default.getStatus(42) != 101) )
         {
            RcdFound114 = 1;
            A658AppLngId = BC000Q44_A658AppLngId[0];
            A659AppNameLng = BC000Q44_A659AppNameLng[0];
            A660AppDscLng = BC000Q44_A660AppDscLng[0];
            n660AppDscLng = BC000Q44_n660AppDscLng[0];
         }
      }

      /// <summary>
      /// Moves to the next row. RcdFound114 is cleared before loading, so once the rows run out it
      /// stays 0 and tells the caller to stop.
      /// </summary>
      protected void ScanKeyNext0Q114( )
      {
         pr_default.readNext(42);
         RcdFound114 = 0;
         ScanKeyLoad0Q114( ) ;
      }

      protected void ScanKeyLoad0Q114( )
      {
         // The row is loaded in DSP mode, and the caller's mode is restored afterwards.
         sMode114 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(42) != 101) )
         {
            RcdFound114 = 1;
            A658AppLngId = BC000Q44_A658AppLngId[0];
            A659AppNameLng = BC000Q44_A659AppNameLng[0];
            A660AppDscLng = BC000Q44_A660AppDscLng[0];
            n660AppDscLng = BC000Q44_n660AppDscLng[0];
         }
         Gx_mode = sMode114;
      }

      /// <summary>
      /// Must be called after the scan to release cursor 42.
      /// </summary>
      protected void ScanKeyEnd0Q114( )
      {
         pr_default.close(42);
      }

      /// <summary>
      /// Empty rule hooks called at fixed points of the insert, update and delete chains. A rule
      /// added to any of them can stop the chain by setting AnyError.
      /// </summary>
      protected void AfterConfirm0Q114( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0Q114( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0Q114( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0Q114( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0Q114( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0Q114( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0Q114( )
      {
      }

      protected void send_integrity_lvl_hashes0Q114( )
      {
      }

      /// <summary>
      /// Copies current attributes into the Z snapshot. JID 30 or 0 copies only the property value,
      /// while -30 (used after a load) also copies every key part. Example: Load reads value "x"
      /// and calls ZM0Q138(-30), so Z347AppPropValue becomes "x" and the concurrency check later
      /// compares against "x".
      /// </summary>
      protected void ZM0Q138( short GX_JID )
      {
         if ( ( GX_JID == 30 ) || ( GX_JID == 0 ) )
         {
            Z347AppPropValue = A347AppPropValue;
         }
         if ( GX_JID == -30 )
         {
            Z131AppId = A131AppId;
            Z345AppPropId = A345AppPropId;
            Z699AppPropToken = A699AppPropToken;
            Z347AppPropValue = A347AppPropValue;
            Z1RepId = A1RepId;
         }
      }

      protected void standaloneNotModal0Q138( )
      {
      }

      protected void standaloneModal0Q138( )
      {
      }

      /// <summary>
      /// Reads the property value for the four-part key. RcdFound138 is set to 1 when a row is
      /// found but is not cleared otherwise, so callers rely on its earlier value.
      /// </summary>
      protected void Load0Q138( )
      {
         /* Using cursor BC000Q45 */
         pr_default.execute(43, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
         if ( (pr_default.getStatus(43) != 101) )
         {
            RcdFound138 = 1;
            A347AppPropValue = BC000Q45_A347AppPropValue[0];
            // Null indicator for the property value, sent back alongside the value on writes.
            n347AppPropValue = BC000Q45_n347AppPropValue[0];
            ZM0Q138( -30) ;
         }
         pr_default.close(43);
         OnLoadActions0Q138( ) ;
      }

      protected void OnLoadActions0Q138( )
      {
      }

      /// <summary>
      /// Gx_BScreen is 1 only while the modal standalone step runs. This level has no value-range
      /// checks.
      /// </summary>
      protected void CheckExtendedTable0Q138( )
      {
         Gx_BScreen = 1;
         standaloneModal0Q138( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors0Q138( )
      {
      }

      protected void enableDisable0Q138( )
      {
      }

      /// <summary>
      /// Existence test on the four-part key (RepId, AppId, AppPropId, AppPropToken) through cursor
      /// 44. It sets RcdFound138 and loads nothing.
      /// </summary>
      protected void GetKey0Q138( )
      {
         pr_default.execute(44, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
         if ( (pr_default.getStatus(44) != 101) )
         {
            RcdFound138 = 1;
         }
         else
         {
            RcdFound138 = 0;
         }
         pr_default.close(44);
      }

      /// <summary>
      /// Reads a property row by its four-part key. ZM0Q138(30) first copies the old value into Z,
      /// then Load0Q138 calls ZM0Q138(-30), so when found, Z ends up equal to the stored row.
      /// </summary>
      protected void getByPrimaryKey0Q138( )
      {
         /* Using cursor BC000Q5 */
         pr_default.execute(3, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM0Q138( 30) ;
            RcdFound138 = 1;
            InitializeNonKey0Q138( ) ;
            A345AppPropId = BC000Q5_A345AppPropId[0];
            A699AppPropToken = BC000Q5_A699AppPropToken[0];
            A347AppPropValue = BC000Q5_A347AppPropValue[0];
            n347AppPropValue = BC000Q5_n347AppPropValue[0];
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z345AppPropId = A345AppPropId;
            Z699AppPropToken = A699AppPropToken;
            sMode138 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0Q138( ) ;
            Load0Q138( ) ;
            Gx_mode = sMode138;
         }
         else
         {
            RcdFound138 = 0;
            InitializeNonKey0Q138( ) ;
            sMode138 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0Q138( ) ;
            Gx_mode = sMode138;
         }
         if ( IsDsp() || IsDlt( ) )
         {
            DisableAttributes0Q138( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Outside insert mode, re-reads the row with cursor 2. Only the property value is compared
      /// with the Z snapshot, along with the lock (103) and missing-row (101) statuses.
      /// </summary>
      protected void CheckOptimisticConcurrency0Q138( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000Q4 */
            pr_default.execute(2, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationProp"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z347AppPropValue, BC000Q4_A347AppPropValue[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ApplicationProp"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// The same gated chain as the language level. ZM0Q138(0) copies the current value into Z
      /// just before the concurrency check, which does nothing in insert mode.
      /// </summary>
      protected void Insert0Q138( )
      {
         BeforeValidate0Q138( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Q138( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0Q138( 0) ;
            CheckOptimisticConcurrency0Q138( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0Q138( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0Q138( ) ;
                  if ( AnyError == 0 )
                  {
                     // The order matches cursor 45: AppId, property id, token, the value's null
                     // flag, the value, and RepId last.
                     pr_default.execute(45, new Object[] {A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue, A1RepId});
                     pr_default.close(45);
                     pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
                     if ( (pr_default.getStatus(45) == 1) )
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
               Load0Q138( ) ;
            }
            EndLevel0Q138( ) ;
         }
         CloseExtendedTableCursors0Q138( ) ;
      }

      /// <summary>
      /// Updates the value only. The Z snapshot from the last read is what the concurrency check
      /// compares against.
      /// </summary>
      protected void Update0Q138( )
      {
         BeforeValidate0Q138( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Q138( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Q138( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0Q138( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0Q138( ) ;
                  if ( AnyError == 0 )
                  {
                     // The null flag and value come first, then the four key parts in cursor 46's
                     // order.
                     pr_default.execute(46, new Object[] {n347AppPropValue, A347AppPropValue, A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
                     pr_default.close(46);
                     pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
                     if ( (pr_default.getStatus(46) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationProp"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0Q138( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful write the row is re-read to refresh A and Z.
                           getByPrimaryKey0Q138( ) ;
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
            EndLevel0Q138( ) ;
         }
         CloseExtendedTableCursors0Q138( ) ;
      }

      protected void DeferredUpdate0Q138( )
      {
      }

      /// <summary>
      /// Same sequence as Delete0Q114 with cursor 2 for the concurrency check and cursor 47 for the
      /// delete. It ends in DLT mode.
      /// </summary>
      protected void Delete0Q138( )
      {
         Gx_mode = "DLT";
         BeforeValidate0Q138( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Q138( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0Q138( ) ;
            AfterConfirm0Q138( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0Q138( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(47, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
                  pr_default.close(47);
                  pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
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
         sMode138 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0Q138( ) ;
         Gx_mode = sMode138;
      }

      protected void OnDeleteControls0Q138( )
      {
         standaloneModal0Q138( ) ;
      }

      /// <summary>
      /// Closes cursor 2 when not in insert mode, matching where CheckOptimisticConcurrency0Q138
      /// opened it. It clears the context values on error.
      /// </summary>
      protected void EndLevel0Q138( )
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
      /// Opens cursor 48 on RepId and AppId, so it covers every property of the application. Both
      /// AppPropId and AppPropToken come from each row, since together they identify a property.
      /// </summary>
      public void ScanKeyStart0Q138( )
      {
         /* Using cursor BC000Q50 */
         pr_default.execute(48, new Object[] {A1RepId, A131AppId});
         RcdFound138 = 0;
         if ( (pr_default.getStatus(48) != 101) )
         {
            RcdFound138 = 1;
            A345AppPropId = BC000Q50_A345AppPropId[0];
            A699AppPropToken = BC000Q50_A699AppPropToken[0];
            A347AppPropValue = BC000Q50_A347AppPropValue[0];
            n347AppPropValue = BC000Q50_n347AppPropValue[0];
         }
      }

      /// <summary>
      /// Advances cursor 48. RcdFound138 stays 0 once no rows remain.
      /// </summary>
      protected void ScanKeyNext0Q138( )
      {
         pr_default.readNext(48);
         RcdFound138 = 0;
         ScanKeyLoad0Q138( ) ;
      }

      protected void ScanKeyLoad0Q138( )
      {
         sMode138 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(48) != 101) )
         {
            RcdFound138 = 1;
            A345AppPropId = BC000Q50_A345AppPropId[0];
            A699AppPropToken = BC000Q50_A699AppPropToken[0];
            A347AppPropValue = BC000Q50_A347AppPropValue[0];
            n347AppPropValue = BC000Q50_n347AppPropValue[0];
         }
         Gx_mode = sMode138;
      }

      /// <summary>
      /// Releases cursor 48; it must follow every ScanKeyStart0Q138.
      /// </summary>
      protected void ScanKeyEnd0Q138( )
      {
         pr_default.close(48);
      }

      protected void AfterConfirm0Q138( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0Q138( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0Q138( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0Q138( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0Q138( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0Q138( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0Q138( )
      {
      }

      protected void send_integrity_lvl_hashes0Q138( )
      {
      }

      /// <summary>
      /// Snapshot for the numbering level. JID 31 or 0 copies the last number and date, while -31
      /// also copies AppId, AppNumId and RepId.
      /// </summary>
      protected void ZM0Q123( short GX_JID )
      {
         if ( ( GX_JID == 31 ) || ( GX_JID == 0 ) )
         {
            Z678AppNumLast = A678AppNumLast;
            Z679AppNumDate = A679AppNumDate;
         }
         if ( GX_JID == -31 )
         {
            Z131AppId = A131AppId;
            Z677AppNumId = A677AppNumId;
            Z678AppNumLast = A678AppNumLast;
            Z679AppNumDate = A679AppNumDate;
            Z1RepId = A1RepId;
         }
      }

      protected void standaloneNotModal0Q123( )
      {
      }

      protected void standaloneModal0Q123( )
      {
      }

      /// <summary>
      /// Loads the last number and date for the three-part key. These fields have no null
      /// indicators, unlike the other levels.
      /// </summary>
      protected void Load0Q123( )
      {
         /* Using cursor BC000Q51 */
         pr_default.execute(49, new Object[] {A1RepId, A131AppId, A677AppNumId});
         if ( (pr_default.getStatus(49) != 101) )
         {
            RcdFound123 = 1;
            A678AppNumLast = BC000Q51_A678AppNumLast[0];
            A679AppNumDate = BC000Q51_A679AppNumDate[0];
            ZM0Q123( -31) ;
         }
         pr_default.close(49);
         OnLoadActions0Q123( ) ;
      }

      protected void OnLoadActions0Q123( )
      {
      }

      /// <summary>
      /// Besides the standalone step, this level checks that AppNumId is one of ten fixed names.
      /// Example: "Role" passes; "Menu" matches none, so the condition is true and OutOfRange is
      /// reported.
      /// </summary>
      protected void CheckExtendedTable0Q123( )
      {
         Gx_BScreen = 1;
         standaloneModal0Q123( ) ;
         Gx_BScreen = 0;
         if ( ( StringUtil.StrCmp(A677AppNumId, "Repository") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "SecurityPolicy") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "Role") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppType") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppTypeResource") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppTypeAction") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "Application") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppEnv") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppMenu") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppMenuOption") != 0 ) )
         {
            // The message is formatted with the "Id" label. Setting AnyError here stops insert and
            // update before any write.
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Id", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors0Q123( )
      {
      }

      protected void enableDisable0Q123( )
      {
      }

      /// <summary>
      /// Existence test on the three-part key through cursor 50. It sets RcdFound123 only.
      /// </summary>
      protected void GetKey0Q123( )
      {
         pr_default.execute(50, new Object[] {A1RepId, A131AppId, A677AppNumId});
         if ( (pr_default.getStatus(50) != 101) )
         {
            RcdFound123 = 1;
         }
         else
         {
            RcdFound123 = 0;
         }
         pr_default.close(50);
      }

      /// <summary>
      /// Reads a numbering row. ZM0Q123(31) snapshots the old values, then Load0Q123 calls
      /// ZM0Q123(-31), leaving Z equal to the stored row when found.
      /// </summary>
      protected void getByPrimaryKey0Q123( )
      {
         /* Using cursor BC000Q3 */
         pr_default.execute(1, new Object[] {A1RepId, A131AppId, A677AppNumId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0Q123( 31) ;
            RcdFound123 = 1;
            InitializeNonKey0Q123( ) ;
            A677AppNumId = BC000Q3_A677AppNumId[0];
            A678AppNumLast = BC000Q3_A678AppNumLast[0];
            A679AppNumDate = BC000Q3_A679AppNumDate[0];
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z677AppNumId = A677AppNumId;
            sMode123 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0Q123( ) ;
            Load0Q123( ) ;
            Gx_mode = sMode123;
         }
         else
         {
            RcdFound123 = 0;
            InitializeNonKey0Q123( ) ;
            sMode123 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0Q123( ) ;
            Gx_mode = sMode123;
         }
         if ( IsDsp() || IsDlt( ) )
         {
            DisableAttributes0Q123( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Compares the last number exactly but only the date part of the date: ResetTime is applied
      /// to both sides. Example: 10:00 and 15:00 on the same day count as unchanged, while
      /// different days give RecordWasChanged.
      /// </summary>
      protected void CheckOptimisticConcurrency0Q123( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000Q2 */
            pr_default.execute(0, new Object[] {A1RepId, A131AppId, A677AppNumId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationNum"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( Z678AppNumLast != BC000Q2_A678AppNumLast[0] ) || ( DateTimeUtil.ResetTime ( Z679AppNumDate ) != DateTimeUtil.ResetTime ( BC000Q2_A679AppNumDate[0] ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ApplicationNum"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// The extended-table check here rejects any AppNumId outside the allowed list before the
      /// insert reaches cursor 51.
      /// </summary>
      protected void Insert0Q123( )
      {
         BeforeValidate0Q123( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Q123( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0Q123( 0) ;
            CheckOptimisticConcurrency0Q123( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0Q123( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0Q123( ) ;
                  if ( AnyError == 0 )
                  {
                     // The order matches cursor 51: AppId, id, last number, date, and RepId last.
                     pr_default.execute(51, new Object[] {A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate, A1RepId});
                     pr_default.close(51);
                     pr_default.SmartCacheProvider.SetUpdated("ApplicationNum");
                     if ( (pr_default.getStatus(51) == 1) )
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
               Load0Q123( ) ;
            }
            EndLevel0Q123( ) ;
         }
         CloseExtendedTableCursors0Q123( ) ;
      }

      /// <summary>
      /// Runs the same range check before updating. The concurrency check uses the Z snapshot from
      /// the last read.
      /// </summary>
      protected void Update0Q123( )
      {
         BeforeValidate0Q123( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Q123( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Q123( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0Q123( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0Q123( ) ;
                  if ( AnyError == 0 )
                  {
                     // Last number and date come first, then RepId, AppId and AppNumId as cursor
                     // 52 expects.
                     pr_default.execute(52, new Object[] {A678AppNumLast, A679AppNumDate, A1RepId, A131AppId, A677AppNumId});
                     pr_default.close(52);
                     pr_default.SmartCacheProvider.SetUpdated("ApplicationNum");
                     if ( (pr_default.getStatus(52) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationNum"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0Q123( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Re-reads the row after a successful update, so the next update
                           // compares against fresh values.
                           getByPrimaryKey0Q123( ) ;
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
            EndLevel0Q123( ) ;
         }
         CloseExtendedTableCursors0Q123( ) ;
      }

      /// <summary>
      /// Empty hook, called after every numbering update write.
      /// </summary>
      protected void DeferredUpdate0Q123( )
      {
      }

   }

}
