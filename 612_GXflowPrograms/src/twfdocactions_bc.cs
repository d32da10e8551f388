/*
 * Runs create, read, update and delete for one WFDocActions row, keyed by a short id and holding
 * one description, with no user interface. Each public entry point first swaps in a private
 * message list. It copies the bound SdtTWFDocActions object into the A (current) and Z (as-read)
 * fields, runs a pipeline chosen by the Gx_mode string (INS, UPD, DLT or DSP), then writes the
 * fields back and restores the caller's list. Each database step runs as a numbered cursor on
 * pr_default, whose result buffers are bound in initialize(). That call must run before any cursor
 * is used, and SetSDT must bind the object before Load, Save, Insert, Update or Check.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public class twfdocactions_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Builds its own context and data stores and sets IsMain, so cleanup() later closes the
      /// connections this instance opened.
      /// </summary>
      public twfdocactions_bc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme( "GXflowDS", true);
      }

      /// <summary>
      /// Shares a caller's context. IsMain stays false, so cleanup() leaves the owner's connections
      /// open.
      /// </summary>
      public twfdocactions_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Copies the bound object into the fields, clears the description, and writes the fields
      /// back. Gx_mode is set to INS only after AddRow2580, so the object keeps the mode it arrived
      /// with and only the field becomes INS.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow2580( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey2580( ) ;
         standaloneModal( ) ;
         AddRow2580( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Does something only after EndLevel2580 has set trnEnded on success. It posts the queued
      /// success message and resets the flag. After an insert it copies the key into Z and switches
      /// to UPD (through SetMode, which also updates the object), so a second Save on the same
      /// object updates that row instead of inserting it again.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               Z423WFDocAcnId = A423WFDocAcnId;
               SetMode( "UPD") ;
            }
         }
         // Always cleared, so a later failed call cannot post a stale success message.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return null;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation shared by the three *_Check methods used by Check(). In DLT mode it runs the
      /// referencing-row checks; otherwise it runs the extended-table check. Results appear only
      /// through AnyError and the message list.
      /// </summary>
      protected void CONFIRM_250( )
      {
         BeforeValidate2580( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls2580( ) ;
            }
            else
            {
               CheckExtendedTable2580( ) ;
               if ( AnyError == 0 )
               {
               }
               CloseExtendedTableCursors2580( ) ;
            }
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Copies current values into the Z snapshot. JID 0 or 1 copies only the description; -1
      /// copies key and description. getByPrimaryKey calls ZM2580(1) before assigning the cursor
      /// values, so that snapshot holds the prior description until Load2580's ZM2580(-1) replaces
      /// it with the stored one.
      /// </summary>
      protected void ZM2580( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z780WFDocAcnDsc = A780WFDocAcnDsc;
         }
         if ( GX_JID == -1 )
         {
            Z423WFDocAcnId = A423WFDocAcnId;
            Z780WFDocAcnDsc = A780WFDocAcnDsc;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Reads the description for A423WFDocAcnId through cursor 2. On a hit it sets RcdFound80 and
      /// snapshots Z. On a miss (status 101) the description and RcdFound80 keep their previous
      /// values.
      /// </summary>
      protected void Load2580( )
      {
         /* Using cursor BC00254 */
         pr_default.execute(2, new Object[] {A423WFDocAcnId});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound80 = 1;
            A780WFDocAcnDsc = BC00254_A780WFDocAcnDsc[0];
            ZM2580( -1) ;
         }
         pr_default.close(2);
         OnLoadActions2580( ) ;
      }

      protected void OnLoadActions2580( )
      {
      }

      protected void CheckExtendedTable2580( )
      {
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors2580( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// An existence test only. It sets RcdFound80 to 1 or 0 and loads no fields. SaveImpl and
      /// Check rely on it before choosing a path.
      /// </summary>
      protected void GetKey2580( )
      {
         /* Using cursor BC00255 */
         pr_default.execute(3, new Object[] {A423WFDocAcnId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound80 = 1;
         }
         else
         {
            RcdFound80 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Loads key and description through cursor 1, with the mode switched to DSP and restored
      /// afterwards. A hit is reloaded through Load2580 so Z matches storage. On a miss, or if
      /// AnyError is 1 after the reload, the description and its snapshot are cleared and
      /// RcdFound80 is 0.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC00253 */
         pr_default.execute(1, new Object[] {A423WFDocAcnId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM2580( 1) ;
            RcdFound80 = 1;
            A423WFDocAcnId = BC00253_A423WFDocAcnId[0];
            A780WFDocAcnDsc = BC00253_A780WFDocAcnDsc[0];
            Z423WFDocAcnId = A423WFDocAcnId;
            sMode80 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load2580( ) ;
            if ( AnyError == 1 )
            {
               RcdFound80 = 0;
               InitializeNonKey2580( ) ;
            }
            Gx_mode = sMode80;
         }
         else
         {
            RcdFound80 = 0;
            InitializeNonKey2580( ) ;
            sMode80 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode80;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Sets the mode from whether the key exists (UPD if found, INS if not), then loads the row.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey2580( ) ;
         if ( RcdFound80 == 0 )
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
         CONFIRM_250( ) ;
      }

      /// <summary>
      /// Both update_Check and delete_Check reach CONFIRM_250, which branches on Gx_mode, so the
      /// caller must set the mode first.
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
      /// Skipped in INS mode. Cursor 0 re-reads the row. The code treats status 103 as a lock, and
      /// status 101 (row gone) or a description different from Z780 as a concurrent change.
      /// Example: Z780 was read as "A" and the stored value is now "B", so StrCmp is nonzero and
      /// RecordWasChanged is reported. Cursor 0 is left open for EndLevel2580 to close.
      /// </summary>
      protected void CheckOptimisticConcurrency2580( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00252 */
            pr_default.execute(0, new Object[] {A423WFDocAcnId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFDocActions"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z780WFDocAcnDsc, BC00252_A780WFDocAcnDsc[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFDocActions"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Insert pipeline: each stage runs only while AnyError is 0. Cursor 4 writes key and
      /// description, and the smart cache for WFDocActions is marked updated. Status 1 is reported
      /// with code DuplicatePrimaryKey, which InsertOrUpdate looks for to fall back to an update.
      /// On success the message left in endTrnMsgTxt is posted later by AfterTrn.
      /// </summary>
      protected void Insert2580( )
      {
         BeforeValidate2580( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2580( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM2580( 0) ;
            CheckOptimisticConcurrency2580( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2580( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert2580( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC00256 */
                     pr_default.execute(4, new Object[] {A423WFDocAcnId, A780WFDocAcnDsc});
                     pr_default.close(4);
                     pr_default.SmartCacheProvider.SetUpdated("WFDocActions") ;
                     if ( (pr_default.getStatus(4) == 1) )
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
               // Reached only when the concurrency check failed; reloads the stored description.
               Load2580( ) ;
            }
            // Closes cursor 0 outside INS mode and sets trnEnded when no error was raised.
            EndLevel2580( ) ;
         }
         CloseExtendedTableCursors2580( ) ;
      }

      /// <summary>
      /// Update pipeline. It checks concurrency against Z first. Cursor 5 takes the description
      /// before the key. Status 103 is reported as a lock. On success getByPrimaryKey re-reads the
      /// row, so Z holds the stored values for the next concurrency check.
      /// </summary>
      protected void Update2580( )
      {
         BeforeValidate2580( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2580( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2580( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2580( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate2580( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC00257 */
                     pr_default.execute(5, new Object[] {A780WFDocAcnDsc, A423WFDocAcnId});
                     pr_default.close(5);
                     pr_default.SmartCacheProvider.SetUpdated("WFDocActions") ;
                     if ( (pr_default.getStatus(5) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFDocActions"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate2580( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                        }
                     }
                     else
                     {
                        // This branch also runs after the lock error above, so that case queues
                        // both the lock and the unexpected-error message.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel2580( ) ;
         }
         CloseExtendedTableCursors2580( ) ;
      }

      protected void DeferredUpdate2580( )
      {
      }

      /// <summary>
      /// Forces DLT, then checks concurrency and referencing rows before cursor 6 deletes by key.
      /// The cache is marked updated after the delete. The mode stays DLT for EndLevel2580, which
      /// therefore closes cursor 0.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate2580( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2580( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls2580( ) ;
            AfterConfirm2580( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete2580( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC00258 */
                  pr_default.execute(6, new Object[] {A423WFDocAcnId});
                  pr_default.close(6);
                  pr_default.SmartCacheProvider.SetUpdated("WFDocActions") ;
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
         sMode80 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel2580( ) ;
         Gx_mode = sMode80;
      }

      /// <summary>
      /// Cursors 7 and 8 look for rows elsewhere that carry this action id (see their buffers in
      /// initialize). Any row found blocks deletion with CannotDeleteReferencedRecord. Both checks
      /// always run, so two messages can be queued.
      /// </summary>
      protected void OnDeleteControls2580( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC00259 */
            pr_default.execute(7, new Object[] {A423WFDocAcnId});
            if ( (pr_default.getStatus(7) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "WFDocTs1", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(7);
            /* Using cursor BC002510 */
            pr_default.execute(8, new Object[] {A423WFDocAcnId});
            if ( (pr_default.getStatus(8) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "WFDocRo1", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(8);
         }
      }

      /// <summary>
      /// Common end of every write pipeline. Only a clean run sets trnEnded, which AfterTrn then
      /// consumes.
      /// </summary>
      protected void EndLevel2580( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete2580( ) ;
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
      /// Opens cursor 9 for the key and loads the first row into the fields. The cursor stays open
      /// until ScanKeyEnd2580 closes it, so every start must be paired with an end.
      /// </summary>
      public void ScanKeyStart2580( )
      {
         /* Using cursor BC002511 */
         pr_default.execute(9, new Object[] {A423WFDocAcnId});
         RcdFound80 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound80 = 1;
            A423WFDocAcnId = BC002511_A423WFDocAcnId[0];
            A780WFDocAcnDsc = BC002511_A780WFDocAcnDsc[0];
         }
      }

      /// <summary>
      /// Clears RcdFound80 before advancing, so it reads 1 only when ScanKeyLoad2580 finds another
      /// row.
      /// </summary>
      protected void ScanKeyNext2580( )
      {
         pr_default.readNext(9);
         RcdFound80 = 0;
         ScanKeyLoad2580( ) ;
      }

      /// <summary>
      /// Copies the current cursor 9 row into the fields, with the mode held at DSP while reading
      /// and then restored.
      /// </summary>
      protected void ScanKeyLoad2580( )
      {
         sMode80 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound80 = 1;
            A423WFDocAcnId = BC002511_A423WFDocAcnId[0];
            A780WFDocAcnDsc = BC002511_A780WFDocAcnDsc[0];
         }
         Gx_mode = sMode80;
      }

      protected void ScanKeyEnd2580( )
      {
         pr_default.close(9);
      }

      protected void AfterConfirm2580( )
      {
      }

      protected void BeforeInsert2580( )
      {
      }

      protected void BeforeUpdate2580( )
      {
      }

      protected void BeforeDelete2580( )
      {
      }

      protected void BeforeComplete2580( )
      {
      }

      protected void BeforeValidate2580( )
      {
      }

      protected void DisableAttributes2580( )
      {
      }

      protected void send_integrity_lvl_hashes2580( )
      {
      }

      /// <summary>
      /// Pushes the fields into the bound object; it must be bound (SetSDT) or this call fails.
      /// </summary>
      protected void AddRow2580( )
      {
         VarsToRow80( bcTWFDocActions) ;
      }

      /// <summary>
      /// Pulls the bound object into the fields. This overwrites Gx_mode with the object's mode.
      /// </summary>
      protected void ReadRow2580( )
      {
         RowToVars80( bcTWFDocActions, 1) ;
      }

      /// <summary>
      /// Clears both current and as-read description, so a following concurrency check compares
      /// against an empty string.
      /// </summary>
      protected void InitializeNonKey2580( )
      {
         A780WFDocAcnDsc = "";
         Z780WFDocAcnDsc = "";
      }

      /// <summary>
      /// Resets the key to 0 as well as the description.
      /// </summary>
      protected void InitAll2580( )
      {
         A423WFDocAcnId = 0;
         InitializeNonKey2580( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Exact string match against the mode; any other value, including an empty one, is not INS.
      /// </summary>
      protected bool IsIns( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            return (true) ;
         }
         return (false) ;
      }

      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            return (true) ;
         }
         return (false) ;
      }

      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            return (true) ;
         }
         return (false) ;
      }

      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            return (true) ;
         }
         return (false) ;
      }

      /// <summary>
      /// The Z values travel inside the object, so a caller holding it between calls keeps the
      /// snapshot that the concurrency check and key-change tests compare against.
      /// </summary>
      public void VarsToRow80( SdtTWFDocActions obj80 )
      {
         obj80.gxTpr_Mode = Gx_mode;
         obj80.gxTpr_Wfdocacndsc = A780WFDocAcnDsc;
         obj80.gxTpr_Wfdocacnid = A423WFDocAcnId;
         obj80.gxTpr_Wfdocacnid_Z = Z423WFDocAcnId;
         obj80.gxTpr_Wfdocacndsc_Z = Z780WFDocAcnDsc;
         obj80.gxTpr_Mode = Gx_mode;
      }

      public void KeyVarsToRow80( SdtTWFDocActions obj80 )
      {
         obj80.gxTpr_Wfdocacnid = A423WFDocAcnId;
      }

      /// <summary>
      /// Exact inverse of VarsToRow80. The forceLoad argument does not change what is copied.
      /// </summary>
      public void RowToVars80( SdtTWFDocActions obj80 ,
                               int forceLoad )
      {
         Gx_mode = obj80.gxTpr_Mode;
         A780WFDocAcnDsc = obj80.gxTpr_Wfdocacndsc;
         A423WFDocAcnId = obj80.gxTpr_Wfdocacnid;
         Z423WFDocAcnId = obj80.gxTpr_Wfdocacnid_Z;
         Z780WFDocAcnDsc = obj80.gxTpr_Wfdocacndsc_Z;
         Gx_mode = obj80.gxTpr_Mode;
      }

      /// <summary>
      /// Loads by a key passed in obj[0]. The mode becomes INS if no row exists, else UPD with Z
      /// key set. Example: key 5 with no stored row leaves the object holding key 5, an empty
      /// description and mode INS, and posts PrimaryKeyNotFound with AnyError 1. The caller's
      /// message list is restored before returning.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         backMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A423WFDocAcnId = (short)getParm(obj,0);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey2580( ) ;
         ScanKeyStart2580( ) ;
         if ( RcdFound80 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z423WFDocAcnId = A423WFDocAcnId;
         }
         ZM2580( -1) ;
         OnLoadActions2580( ) ;
         AddRow2580( ) ;
         ScanKeyEnd2580( ) ;
         if ( RcdFound80 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = backMsgLst;
      }

      /// <summary>
      /// Like LoadKey, but the key comes from the bound object. Here the list cleared is the one
      /// current on entry, before LclMsgLst is swapped in.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         backMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars80( bcTWFDocActions, 0) ;
         ScanKeyStart2580( ) ;
         if ( RcdFound80 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z423WFDocAcnId = A423WFDocAcnId;
         }
         ZM2580( -1) ;
         OnLoadActions2580( ) ;
         AddRow2580( ) ;
         ScanKeyEnd2580( ) ;
         if ( RcdFound80 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = backMsgLst;
      }

      /// <summary>
      /// Chooses the write from mode, existence and key change. Row exists: changed key gives an
      /// error and Z is restored; DLT deletes; anything else updates. Row missing: DLT is an error;
      /// changed key under UPD is an error, otherwise insert; unchanged key under UPD reports the
      /// row as deleted, otherwise insert. Example: mode UPD, key 7, Z key 7, row 7 gone leads to
      /// GXM_recdeleted.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey2580( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert2580( ) ;
         }
         else
         {
            if ( RcdFound80 == 1 )
            {
               if ( ( A423WFDocAcnId != Z423WFDocAcnId ) )
               {
                  A423WFDocAcnId = Z423WFDocAcnId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // AfterTrn runs here and again at the end; the second call finds trnEnded
                  // already 0 and only clears the text.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update2580( ) ;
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
                  if ( ( A423WFDocAcnId != Z423WFDocAcnId ) )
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
                        Insert2580( ) ;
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
                        Insert2580( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Messages from the save stay in LclMsgLst for GetMessages(); the caller's list is put back
      /// unchanged.
      /// </summary>
      public void Save( )
      {
         backMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars80( bcTWFDocActions, 1) ;
         SaveImpl( ) ;
         VarsToRow80( bcTWFDocActions) ;
         context.GX_msglist = backMsgLst;
      }

      /// <summary>
      /// Forces INS whatever mode the object carries and returns true only when AnyError is 0.
      /// </summary>
      public bool Insert( )
      {
         bool insertDone;
         backMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars80( bcTWFDocActions, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert2580( ) ;
         AfterTrn( ) ;
         VarsToRow80( bcTWFDocActions) ;
         context.GX_msglist = backMsgLst;
         insertDone = AnyError == 0;
         return insertDone ;
      }

      /// <summary>
      /// In UPD mode this is a normal save. Otherwise it loads a fresh object by key, copies over
      /// only the changed values (UpdateDirties), saves that object and copies it back into the
      /// bound one. Its message list, error count and mode then replace this instance's.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow80( bcTWFDocActions) ;
         }
         else
         {
            SdtTWFDocActions auxBC = new SdtTWFDocActions(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A423WFDocAcnId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTWFDocActions);
               auxBC.Save();
               bcTWFDocActions.Copy((GxSilentTrnSdt)(auxBC));
            }
            LclMsgLst = auxTrn.GetMessages();
            AnyError = (short)(auxTrn.Errors());
            // The caller (Update or InsertOrUpdate) restores backMsgLst afterwards, so this swap
            // lasts only until that return.
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               Gx_mode = auxTrn.GetMode();
               AfterTrn( );
            }
         }
      }

      public bool Update( )
      {
         bool updateDone;
         backMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars80( bcTWFDocActions, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = backMsgLst;
         updateDone = AnyError == 0;
         return updateDone ;
      }

      /// <summary>
      /// Tries an insert first. If the message at position 1 carries code DuplicatePrimaryKey, it
      /// clears the messages and updates instead. Because Gx_mode is INS at that point, UpdateImpl
      /// takes the load-and-merge path. Any other error writes the fields back and returns false.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         bool insertDone;
         backMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars80( bcTWFDocActions, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert2580( ) ;
         if ( AnyError == 1 )
         {
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow80( bcTWFDocActions) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow80( bcTWFDocActions) ;
         }
         context.GX_msglist = backMsgLst;
         insertDone = AnyError == 0;
         return insertDone ;
      }

      /// <summary>
      /// Runs the same decisions as SaveImpl but through the *_Check validations, with no writes.
      /// One difference: a missing row with a changed key goes to the insert check even in UPD
      /// mode. Afterwards cursor 1 is closed and the data stores are rolled back.
      /// </summary>
      public void Check( )
      {
         backMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars80( bcTWFDocActions, 0) ;
         GetKey2580( ) ;
         if ( RcdFound80 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A423WFDocAcnId != Z423WFDocAcnId ) )
            {
               A423WFDocAcnId = Z423WFDocAcnId;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               delete_Check( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               update_Check( ) ;
            }
         }
         else
         {
            if ( ( A423WFDocAcnId != Z423WFDocAcnId ) )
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
         pr_default.close(1);
         // The rollback discards anything the checks did in the data stores, so Check never
         // persists.
         context.RollbackDataStores("twfdocactions_bc",pr_default);
         VarsToRow80( bcTWFDocActions) ;
         context.GX_msglist = backMsgLst;
      }

      /// <summary>
      /// Maps AnyError to 0 or 1.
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
      /// Re-reads the mode from the object, so changes made to the object's mode since the last
      /// call are picked up.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTWFDocActions.gxTpr_Mode;
         return Gx_mode ;
      }

      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTWFDocActions.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds the object and defaults an empty mode to INS. When sdtToBc is 1, the current fields
      /// are written into the newly bound object; otherwise the object is read into the fields.
      /// Rebinding the same object only applies the mode default.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTWFDocActions )
         {
            bcTWFDocActions = (SdtTWFDocActions)(sdt);
            if ( StringUtil.StrCmp(bcTWFDocActions.gxTpr_Mode, "") == 0 )
            {
               bcTWFDocActions.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow80( bcTWFDocActions) ;
            }
            else
            {
               RowToVars80( bcTWFDocActions, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTWFDocActions.gxTpr_Mode, "") == 0 )
            {
               bcTWFDocActions.gxTpr_Mode = "INS";
            }
         }
      }

      public void ReloadFromSDT( )
      {
         RowToVars80( bcTWFDocActions, 1) ;
      }

      public void ForceCommitOnExit( )
      {
      }

      /// <summary>
      /// Exposes the bound object, including the result of the last Save or Load.
      /// </summary>
      public SdtTWFDocActions TWFDocActions_BC
      {
         get {
            return bcTWFDocActions ;
         }

      }

      /// <summary>
      /// Allocates one-element result buffers. Each entry's position in the Object[][] is the
      /// cursor index passed to execute. For example, entry 3 serves GetKey2580's execute(3). The
      /// three empty entries belong to cursors 4, 5 and 6, which write and return no columns.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z780WFDocAcnDsc = "";
         A780WFDocAcnDsc = "";
         BC00254_A423WFDocAcnId = new short[1] ;
         BC00254_A780WFDocAcnDsc = new string[] {""} ;
         BC00255_A423WFDocAcnId = new short[1] ;
         BC00253_A423WFDocAcnId = new short[1] ;
         BC00253_A780WFDocAcnDsc = new string[] {""} ;
         sMode80 = "";
         BC00252_A423WFDocAcnId = new short[1] ;
         BC00252_A780WFDocAcnDsc = new string[] {""} ;
         BC00259_A243WFPrcId = new int[1] ;
         BC00259_A426WFDocAppId = new long[1] ;
         BC00259_A422WFDocId = new long[1] ;
         BC00259_A428WFDocTTaskCod = new short[1] ;
         BC00259_A429WFDocTRolCod = new int[1] ;
         BC00259_A423WFDocAcnId = new short[1] ;
         BC002510_A243WFPrcId = new int[1] ;
         BC002510_A426WFDocAppId = new long[1] ;
         BC002510_A422WFDocId = new long[1] ;
         BC002510_A599WFDocRRolCod = new int[1] ;
         BC002510_A423WFDocAcnId = new short[1] ;
         BC002511_A423WFDocAcnId = new short[1] ;
         BC002511_A780WFDocAcnDsc = new string[] {""} ;
         backMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_gam = new DataStoreProvider(context, new twfdocactions_bc__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new twfdocactions_bc__default(),
            new Object[][] {
                new Object[] {
               BC00252_A423WFDocAcnId, BC00252_A780WFDocAcnDsc
               }
               , new Object[] {
               BC00253_A423WFDocAcnId, BC00253_A780WFDocAcnDsc
               }
               , new Object[] {
               BC00254_A423WFDocAcnId, BC00254_A780WFDocAcnDsc
               }
               , new Object[] {
               BC00255_A423WFDocAcnId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC00259_A243WFPrcId, BC00259_A426WFDocAppId, BC00259_A422WFDocId, BC00259_A428WFDocTTaskCod, BC00259_A429WFDocTRolCod, BC00259_A423WFDocAcnId
               }
               , new Object[] {
               BC002510_A243WFPrcId, BC002510_A426WFDocAppId, BC002510_A422WFDocId, BC002510_A599WFDocRRolCod, BC002510_A423WFDocAcnId
               }
               , new Object[] {
               BC002511_A423WFDocAcnId, BC002511_A780WFDocAcnDsc
               }
            }
         );
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Read once from configuration and cached in a static field for all instances. It falls back
      /// to "Default" when the key is absent, and the constructors use it to pick the data store.
      /// </summary>
      private string GXflowDataStore
      {
         get { if ( _GXflowDataStore == null )  {  if ( !Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) ) { _GXflowDataStore = "Default";  }   }   return _GXflowDataStore;   }
      }

      private string GXflowDBSchema
      {
         get { if ( _GXflowDBSchema == null )  {  if ( !Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) ) { _GXflowDBSchema = "";  }   }   return _GXflowDBSchema;   }
      }

      private string GXFlowDeclareRI
      {
         get { if ( _GXFlowDeclareRI == null )  {  if ( !Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) ) { _GXFlowDeclareRI = "";  }   }   return _GXFlowDeclareRI;   }
      }

      /// <summary>
      /// A configured schema "wf" becomes "wf."; an empty schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get { if ( GXflowDBSchema != String.Empty) return GXflowDBSchema + "." ; return String.Empty;   }
      }

      IGxContext IGxSilentTrn.context
      {
         get { return context; }
         set { context = value; }
      }

      /// <summary>
      /// Runs initialize() so the cursors and buffers exist before use.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
      }

      public bool isMasterPage( )
      {
         return false ;
      }

      protected override void createObjects( )
      {
      }

      protected void Process( )
      {
      }

      /// <summary>
      /// Only the instance that created its context (IsMain) closes the connections.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected override void CloseCursors( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// 0 means success and 1 means error. Each public entry point resets it, and each pipeline
      /// stage runs only while it is 0.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Key as last read from storage, compared with A423WFDocAcnId to detect a changed key.
      /// </summary>
      private short Z423WFDocAcnId ;
      private short A423WFDocAcnId ;
      /// <summary>
      /// 1 when the last lookup found a row, 0 otherwise. It is set by GetKey2580, getByPrimaryKey,
      /// Load2580 (only on a hit) and the scan methods.
      /// </summary>
      private short RcdFound80 ;
      /// <summary>
      /// Set by EndLevel2580 on success and cleared by AfterTrn.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Holds Gx_mode while a method temporarily switches to DSP or DLT.
      /// </summary>
      private string sMode80 ;
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      /// <summary>
      /// Description as last read; the concurrency check compares the stored value with it.
      /// </summary>
      private string Z780WFDocAcnDsc ;
      private string A780WFDocAcnDsc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] BC00254_A423WFDocAcnId ;
      private string[] BC00254_A780WFDocAcnDsc ;
      private short[] BC00255_A423WFDocAcnId ;
      private short[] BC00253_A423WFDocAcnId ;
      private string[] BC00253_A780WFDocAcnDsc ;
      private short[] BC00252_A423WFDocAcnId ;
      private string[] BC00252_A780WFDocAcnDsc ;
      private int[] BC00259_A243WFPrcId ;
      private long[] BC00259_A426WFDocAppId ;
      private long[] BC00259_A422WFDocId ;
      private short[] BC00259_A428WFDocTTaskCod ;
      private int[] BC00259_A429WFDocTRolCod ;
      private short[] BC00259_A423WFDocAcnId ;
      private int[] BC002510_A243WFPrcId ;
      private long[] BC002510_A426WFDocAppId ;
      private long[] BC002510_A422WFDocId ;
      private int[] BC002510_A599WFDocRRolCod ;
      private short[] BC002510_A423WFDocAcnId ;
      private short[] BC002511_A423WFDocAcnId ;
      private string[] BC002511_A780WFDocAcnDsc ;
      /// <summary>
      /// The object every public call reads from and writes to; SetSDT binds it.
      /// </summary>
      private SdtTWFDocActions bcTWFDocActions ;
      /// <summary>
      /// Holds the caller's message list while LclMsgLst collects this instance's messages.
      /// </summary>
      private msglist backMsgLst ;
      private msglist LclMsgLst ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Static, so the first configuration lookup is shared by all instances in the process.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
