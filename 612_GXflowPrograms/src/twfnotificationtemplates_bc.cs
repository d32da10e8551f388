/*
 * Keeps one notification-template row and its list of recipient rows in step with the database,
 * driven through an SdtTWFNotificationTemplates object bound to this silent transaction. Each
 * public entry point swaps in a local message list and copies the bound object into private fields
 * with RowToVars119. It then runs the template-level routines (validate, parent lookup,
 * concurrency check, write) and descends into the recipient level for each collection item.
 * Finally it copies the fields back with VarsToRow119. Gx_mode decides between insert, update,
 * delete and display, AnyError halts every later step once set, and pr_default cursors fill the
 * shared one-element BC… result buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
namespace GXflow.Programs {
   /// <summary>
   /// Implements IGxSilentTrn so other code can load, check and save a template without a screen.
   /// All work goes through the object held in bcTWFNotificationTemplates, which SetSDT binds
   /// before any call.
   /// </summary>
   public class twfnotificationtemplates_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Standalone use: builds its own context and loads its data stores. It sets IsMain so that
      /// cleanup also closes the connections.
      /// </summary>
      public twfnotificationtemplates_bc( )
      {
         context = new GxContext( );
         // Must run before GetDataStore, which looks up the stores this loads.
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore( "GAM");
         // GXflowDataStore resolves the configured store name, or "Default" when none is
         // configured.
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context. IsMain stays false, so cleanup closes only this object's
      /// cursors and leaves the caller's connections open.
      /// </summary>
      public twfnotificationtemplates_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Resets the bound object to a blank template ready for insert. It reads the object into
      /// fields, clears every non-key field while keeping the key, writes the fields back, and
      /// leaves Gx_mode set to INS.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow33119( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey33119( ) ;
         standaloneModal( ) ;
         AddRow33119( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Acts only when EndLevel33119 has set trnEnded after an error-free write. It posts the
      /// success text and then clears the flag, so a second call in the same operation only empties
      /// endTrnMsgTxt.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert it copies the new key into Z532WFNotTplId and switches to UPD, so
            // the next Save on the same object updates this row and does not try to insert it
            // again.
            if ( IsIns( ) )
            {
               Z532WFNotTplId = A532WFNotTplId;
               SetMode( "UPD") ;
            }
         }
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return null ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation-only path reached from insert_Check, update_Check and delete_Check. It checks
      /// the template row for its current mode, then runs CONFIRM_33120 over the recipients, and
      /// writes nothing to the database.
      /// </summary>
      protected void CONFIRM_330( )
      {
         BeforeValidate33119( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls33119( ) ;
            }
            else
            {
               // Non-delete modes verify that the parent template exists. ZM33119(4) then
               // snapshots the parent's name and subject into the Z fields.
               CheckExtendedTable33119( ) ;
               if ( AnyError == 0 )
               {
                  ZM33119( 4) ;
               }
               CloseExtendedTableCursors33119( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // CONFIRM_33120 rewrites Gx_mode for each recipient, so the template's mode is saved
            // here and put back afterwards.
            sMode119 = Gx_mode;
            CONFIRM_33120( ) ;
            if ( AnyError == 0 )
            {
               Gx_mode = sMode119;
            }
            Gx_mode = sMode119;
         }
      }

      /// <summary>
      /// Walks the recipient collection with nGXsfl_120_idx. ReadRow33120 increments the index
      /// before reading, so with 2 items the loop reads item 1 at idx 1, then item 2 at idx 2, and
      /// stops when idx equals Count.
      /// </summary>
      protected void CONFIRM_33120( )
      {
         nGXsfl_120_idx = 0;
         while ( nGXsfl_120_idx < bcTWFNotificationTemplates.gxTpr_Recipients.Count )
         {
            ReadRow33120( ) ;
            // A row that carries no mode gets INS when RcdFound120 is 0 and UPD otherwise.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound120 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Rows in INS mode that were never modified are skipped. Every other row is looked up
            // by its composite key and validated for its mode.
            if ( ! IsIns( ) || ( nIsMod_120 != 0 ) )
            {
               GetKey33120( ) ;
               if ( IsIns( ) && ! IsDlt( ) )
               {
                  if ( RcdFound120 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate33120( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable33120( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors33120( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     // An INS row whose key already exists in the database is reported as a
                     // duplicate key and stops the check.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound120 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey33120( ) ;
                        Load33120( ) ;
                        BeforeValidate33120( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls33120( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_120 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate33120( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable33120( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors33120( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // A non-delete row whose key has vanished from the database is reported as
                     // deleted. A delete of a row that is already missing raises no error.
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the fields back into the same item, so its mode and Z values reflect the
               // check.
               VarsToRow120( ((SdtTWFNotificationTemplates_Recipients)bcTWFNotificationTemplates.gxTpr_Recipients.Item(nGXsfl_120_idx))) ;
            }
         }
      }

      /// <summary>
      /// Copies current values into the Z fields that later concurrency checks compare against.
      /// GX_JID 3 copies the template's own compared columns, 4 the parent lookup columns, 0 both,
      /// and -3 every column after a full load.
      /// </summary>
      protected void ZM33119( short GX_JID )
      {
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
            Z568WFNotTplName = A568WFNotTplName;
            Z570WFNotTplSub = A570WFNotTplSub;
            Z961WFParNotTplId = A961WFParNotTplId;
         }
         if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
         {
            Z962WFParNotTplName = A962WFParNotTplName;
            Z964WFParNotTplSub = A964WFParNotTplSub;
         }
         if ( GX_JID == -3 )
         {
            Z532WFNotTplId = A532WFNotTplId;
            Z568WFNotTplName = A568WFNotTplName;
            Z569WFNotTplDsc = A569WFNotTplDsc;
            Z570WFNotTplSub = A570WFNotTplSub;
            Z571WFNotTplBody = A571WFNotTplBody;
            Z961WFParNotTplId = A961WFParNotTplId;
            Z962WFParNotTplName = A962WFParNotTplName;
            Z963WFParNotTplDsc = A963WFParNotTplDsc;
            Z964WFParNotTplSub = A964WFParNotTplSub;
            Z965WFParNotTplBody = A965WFParNotTplBody;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Cursor 5 fills the BC00337 buffers with the template row joined to its parent's columns.
      /// Any status other than 101 counts as a found row, and ZM33119(-3) then snapshots
      /// everything. When no row is found RcdFound119 is left as it was.
      /// </summary>
      protected void Load33119( )
      {
         /* Using cursor BC00337 */
         pr_default.execute(5, new Object[] {A532WFNotTplId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound119 = 1;
            A568WFNotTplName = BC00337_A568WFNotTplName[0];
            A569WFNotTplDsc = BC00337_A569WFNotTplDsc[0];
            A570WFNotTplSub = BC00337_A570WFNotTplSub[0];
            A571WFNotTplBody = BC00337_A571WFNotTplBody[0];
            A962WFParNotTplName = BC00337_A962WFParNotTplName[0];
            A963WFParNotTplDsc = BC00337_A963WFParNotTplDsc[0];
            A964WFParNotTplSub = BC00337_A964WFParNotTplSub[0];
            A965WFParNotTplBody = BC00337_A965WFParNotTplBody[0];
            A961WFParNotTplId = BC00337_A961WFParNotTplId[0];
            n961WFParNotTplId = BC00337_n961WFParNotTplId[0];
            ZM33119( -3) ;
         }
         pr_default.close(5);
         OnLoadActions33119( ) ;
      }

      protected void OnLoadActions33119( )
      {
      }

      /// <summary>
      /// Looks up the parent template through cursor 4 using the nullable id and its null flag. A
      /// missing parent is an error only when A961WFParNotTplId is nonzero, so 0 means the template
      /// has no parent.
      /// </summary>
      protected void CheckExtendedTable33119( )
      {
         standaloneModal( ) ;
         /* Using cursor BC00336 */
         pr_default.execute(4, new Object[] {n961WFParNotTplId, A961WFParNotTplId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            if ( ! ( (0==A961WFParNotTplId) ) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFParent Notification Template", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFPARNOTTPLID");
               AnyError = 1;
            }
         }
         // The parent's name, description, subject and body are copied from cursor 4's buffers
         // whether or not the lookup found a row.
         A962WFParNotTplName = BC00336_A962WFParNotTplName[0];
         A963WFParNotTplDsc = BC00336_A963WFParNotTplDsc[0];
         A964WFParNotTplSub = BC00336_A964WFParNotTplSub[0];
         A965WFParNotTplBody = BC00336_A965WFParNotTplBody[0];
         pr_default.close(4);
      }

      protected void CloseExtendedTableCursors33119( )
      {
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence test only: cursor 6 sets RcdFound119 to 1 or 0 and loads no columns.
      /// </summary>
      protected void GetKey33119( )
      {
         /* Using cursor BC00338 */
         pr_default.execute(6, new Object[] {A532WFNotTplId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound119 = 1;
         }
         else
         {
            RcdFound119 = 0;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Reads the template by key through cursor 3 into the fields and records the loaded key in
      /// Z532WFNotTplId. Load33119 then adds the parent columns and resets the Z snapshot. Gx_mode
      /// is held at DSP during the load and restored afterwards.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC00335 */
         pr_default.execute(3, new Object[] {A532WFNotTplId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM33119( 3) ;
            RcdFound119 = 1;
            A532WFNotTplId = BC00335_A532WFNotTplId[0];
            A568WFNotTplName = BC00335_A568WFNotTplName[0];
            A569WFNotTplDsc = BC00335_A569WFNotTplDsc[0];
            A570WFNotTplSub = BC00335_A570WFNotTplSub[0];
            A571WFNotTplBody = BC00335_A571WFNotTplBody[0];
            A961WFParNotTplId = BC00335_A961WFParNotTplId[0];
            n961WFParNotTplId = BC00335_n961WFParNotTplId[0];
            Z532WFNotTplId = A532WFNotTplId;
            sMode119 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load33119( ) ;
            // If the load raised an error, the row is treated as not found and its non-key fields
            // are blanked.
            if ( AnyError == 1 )
            {
               RcdFound119 = 0;
               InitializeNonKey33119( ) ;
            }
            Gx_mode = sMode119;
         }
         else
         {
            // When there is no row, every non-key field is cleared, so stale values from an
            // earlier record do not leak into the next operation.
            RcdFound119 = 0;
            InitializeNonKey33119( ) ;
            sMode119 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode119;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Chooses INS or UPD from whether the key exists, then loads the row. On INS the load finds
      /// nothing and the non-key fields end up blank.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey33119( ) ;
         if ( RcdFound119 == 0 )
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
      /// All three checks share CONFIRM_330, which branches on Gx_mode by itself.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_330( ) ;
      }

      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Skipped on insert. Otherwise cursor 2 re-reads the stored row and stays open until
      /// EndLevel33119 closes it. Only name, subject and parent id are compared with the Z
      /// snapshot. Example: the row was loaded with subject "A" and another session then saved "B",
      /// so Z holds "A", the buffer holds "B", and RecordWasChanged is raised.
      /// </summary>
      protected void CheckOptimisticConcurrency33119( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor BC00334 */
            pr_default.execute(2, new Object[] {A532WFNotTplId});
            // A status of 103 is reported as a locked record. A status of 101 means the row has
            // disappeared and is reported as changed.
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFNotTpl"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z568WFNotTplName, BC00334_A568WFNotTplName[0]) != 0 ) || ( StringUtil.StrCmp(Z570WFNotTplSub, BC00334_A570WFNotTplSub[0]) != 0 ) || ( Z961WFParNotTplId != BC00334_A961WFParNotTplId[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFNotTpl"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Insert order: validate, check the parent, snapshot with ZM33119(0), run the concurrency
      /// check (a no-op for INS), then write with cursor 7. Recipients are processed only after the
      /// template row exists, and the success message is set only if they all succeed.
      /// </summary>
      protected void Insert33119( )
      {
         BeforeValidate33119( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable33119( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM33119( 0) ;
            CheckOptimisticConcurrency33119( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm33119( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert33119( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(7, new Object[] {A532WFNotTplId, A568WFNotTplName, A569WFNotTplDsc, A570WFNotTplSub, A571WFNotTplBody, n961WFParNotTplId, A961WFParNotTplId});
                     pr_default.close(7);
                     // Marks WFNotTpl as changed to the data store's smart cache.
                     pr_default.SmartCacheProvider.SetUpdated("WFNotTpl");
                     // A status of 1 from the insert cursor is reported as a duplicate primary
                     // key. InsertOrUpdate relies on this message code to fall back to an update.
                     if ( (pr_default.getStatus(7) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel33119( ) ;
                           if ( AnyError == 0 )
                           {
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
               // When the concurrency check fails, the stored row is reloaded so the fields show
               // what is now in the database.
               Load33119( ) ;
            }
            EndLevel33119( ) ;
         }
         CloseExtendedTableCursors33119( ) ;
      }

      /// <summary>
      /// Same order as Insert33119 but writes with cursor 8, which takes the key as its last
      /// parameter. After the recipients are processed, getByPrimaryKey reloads the row so the Z
      /// snapshot matches the saved values for the next update.
      /// </summary>
      protected void Update33119( )
      {
         BeforeValidate33119( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable33119( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency33119( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm33119( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate33119( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(8, new Object[] {A568WFNotTplName, A569WFNotTplDsc, A570WFNotTplSub, A571WFNotTplBody, n961WFParNotTplId, A961WFParNotTplId, A532WFNotTplId});
                     pr_default.close(8);
                     pr_default.SmartCacheProvider.SetUpdated("WFNotTpl");
                     // Status 103 on the update is reported as a locked record.
                     if ( (pr_default.getStatus(8) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFNotTpl"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate33119( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel33119( ) ;
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey( ) ;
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
            EndLevel33119( ) ;
         }
         CloseExtendedTableCursors33119( ) ;
      }

      protected void DeferredUpdate33119( )
      {
      }

      /// <summary>
      /// Deletes every recipient row of the template before the template row itself. Cursor 19
      /// scans the stored recipients and each one goes through Delete33120, whatever the in-memory
      /// collection holds.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate33119( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency33119( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls33119( ) ;
            AfterConfirm33119( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete33119( ) ;
               if ( AnyError == 0 )
               {
                  ScanKeyStart33120( ) ;
                  // getByPrimaryKey33120 loads each scanned recipient so its Z snapshot matches
                  // the concurrency check inside Delete33120.
                  while ( RcdFound120 != 0 )
                  {
                     getByPrimaryKey33120( ) ;
                     Delete33120( ) ;
                     ScanKeyNext33120( ) ;
                  }
                  ScanKeyEnd33120( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(9, new Object[] {A532WFNotTplId});
                     pr_default.close(9);
                     pr_default.SmartCacheProvider.SetUpdated("WFNotTpl");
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
         }
         // EndLevel33119 runs in DLT mode, so it closes cursor 2 even when an earlier step changed
         // the mode. The caller's mode is restored afterwards.
         sMode119 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel33119( ) ;
         Gx_mode = sMode119;
      }

      /// <summary>
      /// Delete guards. Cursor 10 refreshes the parent's columns. Cursors 11 and 12 look for other
      /// rows that reference this template's id, and any match blocks the delete with
      /// CannotDeleteReferencedRecord.
      /// </summary>
      protected void OnDeleteControls33119( )
      {
         standaloneModal( ) ;
         /* No delete mode formulas found. */
         if ( AnyError == 0 )
         {
            /* Using cursor BC003312 */
            pr_default.execute(10, new Object[] {n961WFParNotTplId, A961WFParNotTplId});
            A962WFParNotTplName = BC003312_A962WFParNotTplName[0];
            A963WFParNotTplDsc = BC003312_A963WFParNotTplDsc[0];
            A964WFParNotTplSub = BC003312_A964WFParNotTplSub[0];
            A965WFParNotTplBody = BC003312_A965WFParNotTplBody[0];
            pr_default.close(10);
         }
         if ( AnyError == 0 )
         {
            /* Using cursor BC003313 */
            pr_default.execute(11, new Object[] {A532WFNotTplId});
            // Cursor 11 returns parent-id columns, so a hit means another template names this one
            // as its parent.
            if ( (pr_default.getStatus(11) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Workflow Notification Templates", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(11);
            /* Using cursor BC003314 */
            pr_default.execute(12, new Object[] {A532WFNotTplId});
            // Cursor 12 returns notification object id, type and trigger columns, so a hit means a
            // notification row still points at this template.
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "WFNotifications", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
         }
      }

      /// <summary>
      /// Two passes over the recipient collection. The first writes each row through Insert33120,
      /// Delete33120 or Update33120 according to its mode, skipping unmodified INS rows. The second
      /// pass runs only if nothing failed and brings the collection in line with the database.
      /// </summary>
      protected void ProcessNestedLevel33120( )
      {
         nGXsfl_120_idx = 0;
         while ( nGXsfl_120_idx < bcTWFNotificationTemplates.gxTpr_Recipients.Count )
         {
            ReadRow33120( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound120 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! IsIns( ) || ( nIsMod_120 != 0 ) )
            {
               // Gx_mode is set explicitly before each call because Insert33120, Update33120 and
               // Delete33120 test it through IsIns and IsDlt.
               standaloneNotModal33120( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert33120( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete33120( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update33120( ) ;
                  }
               }
            }
            // During the first pass only the recipient key is written back into the item.
            KeyVarsToRow120( ((SdtTWFNotificationTemplates_Recipients)bcTWFNotificationTemplates.gxTpr_Recipients.Item(nGXsfl_120_idx))) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_120_idx = 0;
            while ( nGXsfl_120_idx < bcTWFNotificationTemplates.gxTpr_Recipients.Count )
            {
               ReadRow33120( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound120 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               // Deleted rows are removed from the collection and the index is stepped back so the
               // next ReadRow33120 reads the item that moved into the gap. Example: with rows A
               // (UPD), B (DLT) and C (UPD), B is removed at idx 2, idx drops to 1, and the next
               // read increments it to 2 and reads C.
               if ( IsDlt( ) )
               {
                  bcTWFNotificationTemplates.gxTpr_Recipients.RemoveElement(nGXsfl_120_idx);
                  nGXsfl_120_idx = (int)(nGXsfl_120_idx-1);
               }
               else
               {
                  // Surviving rows are re-read from the database and written back in UPD mode with
                  // fresh Z values.
                  Gx_mode = "UPD";
                  getByPrimaryKey33120( ) ;
                  VarsToRow120( ((SdtTWFNotificationTemplates_Recipients)bcTWFNotificationTemplates.gxTpr_Recipients.Item(nGXsfl_120_idx))) ;
               }
            }
         }
         // Recipient fields and the per-row flags are reset so the next operation starts clean.
         InitAll33120( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_120 = 0;
         nIsMod_120 = 0;
      }

      /// <summary>
      /// Runs the recipient level on behalf of the template write. It saves and restores Gx_mode
      /// because the per-row work overwrites it.
      /// </summary>
      protected void ProcessLevel33119( )
      {
         sMode119 = Gx_mode;
         ProcessNestedLevel33120( ) ;
         if ( AnyError != 0 )
         {
         }
         Gx_mode = sMode119;
      }

      /// <summary>
      /// Finishes the template level. It closes cursor 2, which the concurrency check leaves open
      /// for any mode except INS, and sets trnEnded only when no error occurred, which is the
      /// signal AfterTrn waits for.
      /// </summary>
      protected void EndLevel33119( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete33119( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
         }
         // On error, any pending redirect location and user-return flag on the context are
         // cleared.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 13 for the current key and loads the template plus parent columns into the
      /// fields. The cursor stays open for ScanKeyNext33119 until ScanKeyEnd33119 closes it.
      /// </summary>
      public void ScanKeyStart33119( )
      {
         /* Scan By routine */
         /* Using cursor BC003315 */
         pr_default.execute(13, new Object[] {A532WFNotTplId});
         RcdFound119 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound119 = 1;
            A532WFNotTplId = BC003315_A532WFNotTplId[0];
            A568WFNotTplName = BC003315_A568WFNotTplName[0];
            A569WFNotTplDsc = BC003315_A569WFNotTplDsc[0];
            A570WFNotTplSub = BC003315_A570WFNotTplSub[0];
            A571WFNotTplBody = BC003315_A571WFNotTplBody[0];
            A962WFParNotTplName = BC003315_A962WFParNotTplName[0];
            A963WFParNotTplDsc = BC003315_A963WFParNotTplDsc[0];
            A964WFParNotTplSub = BC003315_A964WFParNotTplSub[0];
            A965WFParNotTplBody = BC003315_A965WFParNotTplBody[0];
            A961WFParNotTplId = BC003315_A961WFParNotTplId[0];
            n961WFParNotTplId = BC003315_n961WFParNotTplId[0];
         }
      }

      /// <summary>
      /// Advances cursor 13. RcdFound119 is reset first, so it stays 0 unless ScanKeyLoad33119
      /// finds another row.
      /// </summary>
      protected void ScanKeyNext33119( )
      {
         /* Scan next routine */
         pr_default.readNext(13);
         RcdFound119 = 0;
         ScanKeyLoad33119( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 13 into the fields while Gx_mode is held at DSP, then
      /// restores the caller's mode.
      /// </summary>
      protected void ScanKeyLoad33119( )
      {
         sMode119 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound119 = 1;
            A532WFNotTplId = BC003315_A532WFNotTplId[0];
            A568WFNotTplName = BC003315_A568WFNotTplName[0];
            A569WFNotTplDsc = BC003315_A569WFNotTplDsc[0];
            A570WFNotTplSub = BC003315_A570WFNotTplSub[0];
            A571WFNotTplBody = BC003315_A571WFNotTplBody[0];
            A962WFParNotTplName = BC003315_A962WFParNotTplName[0];
            A963WFParNotTplDsc = BC003315_A963WFParNotTplDsc[0];
            A964WFParNotTplSub = BC003315_A964WFParNotTplSub[0];
            A965WFParNotTplBody = BC003315_A965WFParNotTplBody[0];
            A961WFParNotTplId = BC003315_A961WFParNotTplId[0];
            n961WFParNotTplId = BC003315_n961WFParNotTplId[0];
         }
         Gx_mode = sMode119;
      }

      protected void ScanKeyEnd33119( )
      {
         pr_default.close(13);
      }

      protected void AfterConfirm33119( )
      {
      }

      protected void BeforeInsert33119( )
      {
      }

      protected void BeforeUpdate33119( )
      {
      }

      protected void BeforeDelete33119( )
      {
      }

      protected void BeforeComplete33119( )
      {
      }

      protected void BeforeValidate33119( )
      {
      }

      protected void DisableAttributes33119( )
      {
      }

      /// <summary>
      /// Recipient counterpart of ZM33119. GX_JID 5 or 0 snapshots type and position for the
      /// concurrency check, and -5 also snapshots both key parts after a full load.
      /// </summary>
      protected void ZM33120( short GX_JID )
      {
         if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
         {
            Z572WFNotTplRcpType = A572WFNotTplRcpType;
            Z573WFNotTplRcpPos = A573WFNotTplRcpPos;
         }
         if ( GX_JID == -5 )
         {
            Z532WFNotTplId = A532WFNotTplId;
            Z574WFNotTplRcpId = A574WFNotTplRcpId;
            Z572WFNotTplRcpType = A572WFNotTplRcpType;
            Z573WFNotTplRcpPos = A573WFNotTplRcpPos;
         }
      }

      protected void standaloneNotModal33120( )
      {
      }

      protected void standaloneModal33120( )
      {
      }

      /// <summary>
      /// Loads a recipient's type and position through cursor 14 using the composite key (template
      /// id, recipient id). ZM33120(-5) then snapshots them when found.
      /// </summary>
      protected void Load33120( )
      {
         /* Using cursor BC003316 */
         pr_default.execute(14, new Object[] {A532WFNotTplId, A574WFNotTplRcpId});
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound120 = 1;
            A572WFNotTplRcpType = BC003316_A572WFNotTplRcpType[0];
            A573WFNotTplRcpPos = BC003316_A573WFNotTplRcpPos[0];
            ZM33120( -5) ;
         }
         pr_default.close(14);
         OnLoadActions33120( ) ;
      }

      protected void OnLoadActions33120( )
      {
      }

      /// <summary>
      /// Range checks for a recipient. The type must be "U", "R" or "E" and the position "TO", "CC"
      /// or "BC", compared with StringUtil.StrCmp. An empty value fails both tests, and both checks
      /// run, so one row can add two OutOfRange messages.
      /// </summary>
      protected void CheckExtendedTable33120( )
      {
         Gx_BScreen = 1;
         standaloneModal33120( ) ;
         Gx_BScreen = 0;
         if ( ! ( ( StringUtil.StrCmp(A572WFNotTplRcpType, "U") == 0 ) || ( StringUtil.StrCmp(A572WFNotTplRcpType, "R") == 0 ) || ( StringUtil.StrCmp(A572WFNotTplRcpType, "E") == 0 ) ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Recipient Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A573WFNotTplRcpPos, "TO") == 0 ) || ( StringUtil.StrCmp(A573WFNotTplRcpPos, "CC") == 0 ) || ( StringUtil.StrCmp(A573WFNotTplRcpPos, "BC") == 0 ) ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Recipient Position", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors33120( )
      {
      }

      protected void enableDisable33120( )
      {
      }

      /// <summary>
      /// Existence test for one recipient using cursor 15 and the composite key. It sets only
      /// RcdFound120.
      /// </summary>
      protected void GetKey33120( )
      {
         /* Using cursor BC003317 */
         pr_default.execute(15, new Object[] {A532WFNotTplId, A574WFNotTplRcpId});
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound120 = 1;
         }
         else
         {
            RcdFound120 = 0;
         }
         pr_default.close(15);
      }

      /// <summary>
      /// Reads one recipient by its composite key through cursor 1. InitializeNonKey33120 blanks
      /// type, position and their Z values before the buffers are copied. Load33120 then re-reads
      /// and resets the snapshot, with Gx_mode held at DSP and then restored.
      /// </summary>
      protected void getByPrimaryKey33120( )
      {
         /* Using cursor BC00333 */
         pr_default.execute(1, new Object[] {A532WFNotTplId, A574WFNotTplRcpId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM33120( 5) ;
            RcdFound120 = 1;
            InitializeNonKey33120( ) ;
            A574WFNotTplRcpId = BC00333_A574WFNotTplRcpId[0];
            A572WFNotTplRcpType = BC00333_A572WFNotTplRcpType[0];
            A573WFNotTplRcpPos = BC00333_A573WFNotTplRcpPos[0];
            Z532WFNotTplId = A532WFNotTplId;
            Z574WFNotTplRcpId = A574WFNotTplRcpId;
            sMode120 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal33120( ) ;
            Load33120( ) ;
            Gx_mode = sMode120;
         }
         else
         {
            RcdFound120 = 0;
            InitializeNonKey33120( ) ;
            sMode120 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal33120( ) ;
            Gx_mode = sMode120;
         }
         // DisableAttributes33120 is called only for display or delete modes.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes33120( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Recipient concurrency check, skipped for INS. Cursor 0 re-reads the row and is left open
      /// for EndLevel33120 to close. Status 103 reports a lock, while status 101 or a changed type
      /// or position reports RecordWasChanged against the Z snapshot.
      /// </summary>
      protected void CheckOptimisticConcurrency33120( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor BC00332 */
            pr_default.execute(0, new Object[] {A532WFNotTplId, A574WFNotTplRcpId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFNotTpl1"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z572WFNotTplRcpType, BC00332_A572WFNotTplRcpType[0]) != 0 ) || ( StringUtil.StrCmp(Z573WFNotTplRcpPos, BC00332_A573WFNotTplRcpPos[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFNotTpl1"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Writes one recipient with cursor 16 after validation and the snapshot. Status 1 is
      /// reported as a duplicate key. No success message is posted per row; only the template level
      /// sets one.
      /// </summary>
      protected void Insert33120( )
      {
         BeforeValidate33120( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable33120( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM33120( 0) ;
            CheckOptimisticConcurrency33120( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm33120( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert33120( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(16, new Object[] {A532WFNotTplId, A574WFNotTplRcpId, A572WFNotTplRcpType, A573WFNotTplRcpPos});
                     pr_default.close(16);
                     pr_default.SmartCacheProvider.SetUpdated("WFNotTpl1");
                     if ( (pr_default.getStatus(16) == 1) )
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
               Load33120( ) ;
            }
            EndLevel33120( ) ;
         }
         CloseExtendedTableCursors33120( ) ;
      }

      /// <summary>
      /// Updates one recipient with cursor 17, which takes type and position first and the
      /// composite key last. It then reloads the row through getByPrimaryKey33120 so its Z values
      /// match what was stored.
      /// </summary>
      protected void Update33120( )
      {
         BeforeValidate33120( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable33120( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency33120( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm33120( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate33120( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(17, new Object[] {A572WFNotTplRcpType, A573WFNotTplRcpPos, A532WFNotTplId, A574WFNotTplRcpId});
                     pr_default.close(17);
                     pr_default.SmartCacheProvider.SetUpdated("WFNotTpl1");
                     if ( (pr_default.getStatus(17) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFNotTpl1"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate33120( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey33120( ) ;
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
            EndLevel33120( ) ;
         }
         CloseExtendedTableCursors33120( ) ;
      }

      protected void DeferredUpdate33120( )
      {
      }

      /// <summary>
      /// Deletes one recipient with cursor 18 after the concurrency check. EndLevel33120 runs in
      /// DLT mode so it closes cursor 0, and the previous mode is restored afterwards.
      /// </summary>
      protected void Delete33120( )
      {
         Gx_mode = "DLT";
         BeforeValidate33120( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency33120( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls33120( ) ;
            AfterConfirm33120( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete33120( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(18, new Object[] {A532WFNotTplId, A574WFNotTplRcpId});
                  pr_default.close(18);
                  pr_default.SmartCacheProvider.SetUpdated("WFNotTpl1");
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
         sMode120 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel33120( ) ;
         Gx_mode = sMode120;
      }

      protected void OnDeleteControls33120( )
      {
         standaloneModal33120( ) ;
      }

      /// <summary>
      /// Closes cursor 0 left open by CheckOptimisticConcurrency33120 for any mode except INS, and
      /// clears redirect state on error.
      /// </summary>
      protected void EndLevel33120( )
      {
         if ( ! IsIns( ) )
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
      /// Opens cursor 19 over every stored recipient of the template in A532WFNotTplId and loads
      /// the first row. RcdFound120 reports whether one exists.
      /// </summary>
      public void ScanKeyStart33120( )
      {
         /* Using cursor BC003321 */
         pr_default.execute(19, new Object[] {A532WFNotTplId});
         RcdFound120 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound120 = 1;
            A574WFNotTplRcpId = BC003321_A574WFNotTplRcpId[0];
            A572WFNotTplRcpType = BC003321_A572WFNotTplRcpType[0];
            A573WFNotTplRcpPos = BC003321_A573WFNotTplRcpPos[0];
         }
      }

      /// <summary>
      /// Advances cursor 19. RcdFound120 stays 0 once the scan is exhausted, which ends the
      /// callers' while loops.
      /// </summary>
      protected void ScanKeyNext33120( )
      {
         /* Scan next routine */
         pr_default.readNext(19);
         RcdFound120 = 0;
         ScanKeyLoad33120( ) ;
      }

      protected void ScanKeyLoad33120( )
      {
         sMode120 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound120 = 1;
            A574WFNotTplRcpId = BC003321_A574WFNotTplRcpId[0];
            A572WFNotTplRcpType = BC003321_A572WFNotTplRcpType[0];
            A573WFNotTplRcpPos = BC003321_A573WFNotTplRcpPos[0];
         }
         Gx_mode = sMode120;
      }

      protected void ScanKeyEnd33120( )
      {
         pr_default.close(19);
      }

      protected void AfterConfirm33120( )
      {
      }

      protected void BeforeInsert33120( )
      {
      }

      protected void BeforeUpdate33120( )
      {
      }

      protected void BeforeDelete33120( )
      {
      }

      protected void BeforeComplete33120( )
      {
      }

      protected void BeforeValidate33120( )
      {
      }

      protected void DisableAttributes33120( )
      {
      }

      protected void send_integrity_lvl_hashes33120( )
      {
      }

      protected void send_integrity_lvl_hashes33119( )
      {
      }

      /// <summary>
      /// Copies the template fields into the bound object.
      /// </summary>
      protected void AddRow33119( )
      {
         VarsToRow119( bcTWFNotificationTemplates) ;
      }

      /// <summary>
      /// Copies the bound object into the template fields.
      /// </summary>
      protected void ReadRow33119( )
      {
         RowToVars119( bcTWFNotificationTemplates, 1) ;
      }

      /// <summary>
      /// Appends a new collection item built from the current recipient fields. The item is marked
      /// UPD and unmodified because it mirrors a stored row.
      /// </summary>
      protected void AddRow33120( )
      {
         SdtTWFNotificationTemplates_Recipients obj120 ;
         obj120 = new SdtTWFNotificationTemplates_Recipients(context);
         VarsToRow120( obj120) ;
         bcTWFNotificationTemplates.gxTpr_Recipients.Add(obj120, 0);
         obj120.gxTpr_Mode = "UPD";
         obj120.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Pre-increments the shared index and reads that item, so callers start the index at 0 and
      /// items are addressed from 1 to Count.
      /// </summary>
      protected void ReadRow33120( )
      {
         nGXsfl_120_idx = (int)(nGXsfl_120_idx+1);
         RowToVars120( ((SdtTWFNotificationTemplates_Recipients)bcTWFNotificationTemplates.gxTpr_Recipients.Item(nGXsfl_120_idx)), 1) ;
      }

      /// <summary>
      /// Blanks every non-key template field and its Z snapshot. A parent id of 0 with the null
      /// flag false is the "no parent" value that CheckExtendedTable33119 accepts.
      /// </summary>
      protected void InitializeNonKey33119( )
      {
         A568WFNotTplName = "";
         A569WFNotTplDsc = "";
         A570WFNotTplSub = "";
         A571WFNotTplBody = "";
         A961WFParNotTplId = 0;
         n961WFParNotTplId = false;
         A962WFParNotTplName = "";
         A963WFParNotTplDsc = "";
         A964WFParNotTplSub = "";
         A965WFParNotTplBody = "";
         Z568WFNotTplName = "";
         Z570WFNotTplSub = "";
         Z961WFParNotTplId = 0;
      }

      /// <summary>
      /// Also zeroes the template key.
      /// </summary>
      protected void InitAll33119( )
      {
         A532WFNotTplId = 0;
         InitializeNonKey33119( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      protected void InitializeNonKey33120( )
      {
         A572WFNotTplRcpType = "";
         A573WFNotTplRcpPos = "";
         Z572WFNotTplRcpType = "";
         Z573WFNotTplRcpPos = "";
      }

      /// <summary>
      /// Also clears the recipient key.
      /// </summary>
      protected void InitAll33120( )
      {
         A574WFNotTplRcpId = "";
         InitializeNonKey33120( ) ;
      }

      protected void StandaloneModalInsert33120( )
      {
      }

      /// <summary>
      /// The mode predicates compare Gx_mode with the four mode strings used throughout: INS, DLT,
      /// UPD and DSP. An empty mode matches none of them.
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
      /// Copies the template fields, their Z snapshots and the parent-id null flag into the bound
      /// object. The null flag is stored as 1 or 0, so a later RowToVars119 restores the
      /// concurrency baseline along with the values.
      /// </summary>
      public void VarsToRow119( SdtTWFNotificationTemplates obj119 )
      {
         obj119.gxTpr_Mode = Gx_mode;
         obj119.gxTpr_Wfnottplname = A568WFNotTplName;
         obj119.gxTpr_Wfnottpldsc = A569WFNotTplDsc;
         obj119.gxTpr_Wfnottplsub = A570WFNotTplSub;
         obj119.gxTpr_Wfnottplbody = A571WFNotTplBody;
         obj119.gxTpr_Wfparnottplid = A961WFParNotTplId;
         obj119.gxTpr_Wfparnottplname = A962WFParNotTplName;
         obj119.gxTpr_Wfparnottpldsc = A963WFParNotTplDsc;
         obj119.gxTpr_Wfparnottplsub = A964WFParNotTplSub;
         obj119.gxTpr_Wfparnottplbody = A965WFParNotTplBody;
         obj119.gxTpr_Wfnottplid = A532WFNotTplId;
         obj119.gxTpr_Wfnottplid_Z = Z532WFNotTplId;
         obj119.gxTpr_Wfnottplname_Z = Z568WFNotTplName;
         obj119.gxTpr_Wfnottplsub_Z = Z570WFNotTplSub;
         obj119.gxTpr_Wfparnottplid_Z = Z961WFParNotTplId;
         obj119.gxTpr_Wfparnottplname_Z = Z962WFParNotTplName;
         obj119.gxTpr_Wfparnottplsub_Z = Z964WFParNotTplSub;
         obj119.gxTpr_Wfparnottplid_N = (short)(Convert.ToInt16(n961WFParNotTplId));
         obj119.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Copies back only the key.
      /// </summary>
      public void KeyVarsToRow119( SdtTWFNotificationTemplates obj119 )
      {
         obj119.gxTpr_Wfnottplid = A532WFNotTplId;
         return  ;
      }

      /// <summary>
      /// Reverse of VarsToRow119. It takes Gx_mode from the object, so the object's mode drives the
      /// next operation, and rebuilds the null flag from the stored 1 or 0.
      /// </summary>
      public void RowToVars119( SdtTWFNotificationTemplates obj119 ,
                                int forceLoad )
      {
         Gx_mode = obj119.gxTpr_Mode;
         A568WFNotTplName = obj119.gxTpr_Wfnottplname;
         A569WFNotTplDsc = obj119.gxTpr_Wfnottpldsc;
         A570WFNotTplSub = obj119.gxTpr_Wfnottplsub;
         A571WFNotTplBody = obj119.gxTpr_Wfnottplbody;
         A961WFParNotTplId = obj119.gxTpr_Wfparnottplid;
         n961WFParNotTplId = false;
         A962WFParNotTplName = obj119.gxTpr_Wfparnottplname;
         A963WFParNotTplDsc = obj119.gxTpr_Wfparnottpldsc;
         A964WFParNotTplSub = obj119.gxTpr_Wfparnottplsub;
         A965WFParNotTplBody = obj119.gxTpr_Wfparnottplbody;
         A532WFNotTplId = obj119.gxTpr_Wfnottplid;
         Z532WFNotTplId = obj119.gxTpr_Wfnottplid_Z;
         Z568WFNotTplName = obj119.gxTpr_Wfnottplname_Z;
         Z570WFNotTplSub = obj119.gxTpr_Wfnottplsub_Z;
         Z961WFParNotTplId = obj119.gxTpr_Wfparnottplid_Z;
         Z962WFParNotTplName = obj119.gxTpr_Wfparnottplname_Z;
         Z964WFParNotTplSub = obj119.gxTpr_Wfparnottplsub_Z;
         n961WFParNotTplId = (bool)(Convert.ToBoolean(obj119.gxTpr_Wfparnottplid_N));
         Gx_mode = obj119.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Copies the recipient fields, their Z values and the modified flag into a collection item.
      /// </summary>
      public void VarsToRow120( SdtTWFNotificationTemplates_Recipients obj120 )
      {
         obj120.gxTpr_Mode = Gx_mode;
         obj120.gxTpr_Wfnottplrcptype = A572WFNotTplRcpType;
         obj120.gxTpr_Wfnottplrcppos = A573WFNotTplRcpPos;
         obj120.gxTpr_Wfnottplrcpid = A574WFNotTplRcpId;
         obj120.gxTpr_Wfnottplrcpid_Z = Z574WFNotTplRcpId;
         obj120.gxTpr_Wfnottplrcptype_Z = Z572WFNotTplRcpType;
         obj120.gxTpr_Wfnottplrcppos_Z = Z573WFNotTplRcpPos;
         obj120.gxTpr_Modified = nIsMod_120;
         return  ;
      }

      public void KeyVarsToRow120( SdtTWFNotificationTemplates_Recipients obj120 )
      {
         obj120.gxTpr_Wfnottplrcpid = A574WFNotTplRcpId;
         return  ;
      }

      /// <summary>
      /// Reads a collection item into the recipient fields, including its mode and modified flag,
      /// which decide whether the row is written.
      /// </summary>
      public void RowToVars120( SdtTWFNotificationTemplates_Recipients obj120 ,
                                int forceLoad )
      {
         Gx_mode = obj120.gxTpr_Mode;
         A572WFNotTplRcpType = obj120.gxTpr_Wfnottplrcptype;
         A573WFNotTplRcpPos = obj120.gxTpr_Wfnottplrcppos;
         A574WFNotTplRcpId = obj120.gxTpr_Wfnottplrcpid;
         Z574WFNotTplRcpId = obj120.gxTpr_Wfnottplrcpid_Z;
         Z572WFNotTplRcpType = obj120.gxTpr_Wfnottplrcptype_Z;
         Z573WFNotTplRcpPos = obj120.gxTpr_Wfnottplrcppos_Z;
         nIsMod_120 = obj120.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Loads the template whose key is in obj[0], cast to short, into the bound object and
      /// rebuilds its recipient collection from the database. Messages go to LclMsgLst for the
      /// duration. A missing key leaves the object in INS mode with blank fields and reports
      /// PrimaryKeyNotFound.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A532WFNotTplId = (short)getParm(obj,0);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey33119( ) ;
         ScanKeyStart33119( ) ;
         if ( RcdFound119 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            // The loaded key becomes the Z baseline, so a later SaveImpl treats any key change as
            // an error instead of a silent re-key.
            Z532WFNotTplId = A532WFNotTplId;
         }
         ZM33119( -3) ;
         OnLoadActions33119( ) ;
         AddRow33119( ) ;
         // The collection is emptied first, so only stored recipients remain after the load.
         bcTWFNotificationTemplates.gxTpr_Recipients.ClearCollection();
         if ( RcdFound119 == 1 )
         {
            ScanKeyStart33120( ) ;
            nGXsfl_120_idx = 1;
            while ( RcdFound120 != 0 )
            {
               Z532WFNotTplId = A532WFNotTplId;
               Z574WFNotTplRcpId = A574WFNotTplRcpId;
               ZM33120( -5) ;
               OnLoadActions33120( ) ;
               // Each stored recipient is marked existing and unmodified before it is appended.
               nRcdExists_120 = 1;
               nIsMod_120 = 0;
               AddRow33120( ) ;
               nGXsfl_120_idx = (int)(nGXsfl_120_idx+1);
               ScanKeyNext33120( ) ;
            }
            ScanKeyEnd33120( ) ;
         }
         ScanKeyEnd33119( ) ;
         if ( RcdFound119 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same as LoadKey but takes the key from the bound object.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars119( bcTWFNotificationTemplates, 0) ;
         ScanKeyStart33119( ) ;
         if ( RcdFound119 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z532WFNotTplId = A532WFNotTplId;
         }
         ZM33119( -3) ;
         OnLoadActions33119( ) ;
         AddRow33119( ) ;
         bcTWFNotificationTemplates.gxTpr_Recipients.ClearCollection();
         if ( RcdFound119 == 1 )
         {
            ScanKeyStart33120( ) ;
            nGXsfl_120_idx = 1;
            while ( RcdFound120 != 0 )
            {
               Z532WFNotTplId = A532WFNotTplId;
               Z574WFNotTplRcpId = A574WFNotTplRcpId;
               ZM33120( -5) ;
               OnLoadActions33120( ) ;
               nRcdExists_120 = 1;
               nIsMod_120 = 0;
               AddRow33120( ) ;
               nGXsfl_120_idx = (int)(nGXsfl_120_idx+1);
               ScanKeyNext33120( ) ;
            }
            ScanKeyEnd33120( ) ;
         }
         ScanKeyEnd33119( ) ;
         if ( RcdFound119 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Decides the write from Gx_mode, whether the key exists, and whether the key changed since
      /// loading (A vs Z). Example: an object loaded with id 5 is changed to 7. If 7 exists, the
      /// result is GXM_getbeforeupd. If 7 is missing and the mode is UPD, it is a
      /// DuplicatePrimaryKey error. If 7 is missing and the mode is INS, 7 is inserted.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey33119( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert33119( ) ;
         }
         else
         {
            if ( RcdFound119 == 1 )
            {
               if ( A532WFNotTplId != Z532WFNotTplId )
               {
                  A532WFNotTplId = Z532WFNotTplId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // The delete path calls AfterTrn here. The unconditional call at the end then
                  // finds trnEnded already 0 and only clears endTrnMsgTxt.
                  AfterTrn( ) ;
               }
               else
               {
                  /* Update record */
                  Gx_mode = "UPD";
                  Update33119( ) ;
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
                  if ( A532WFNotTplId != Z532WFNotTplId )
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
                        Insert33119( ) ;
                     }
                  }
                  else
                  {
                     // An unchanged key whose row has gone is reported as deleted in UPD mode, and
                     // inserted in any other mode.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        /* Insert record */
                        Gx_mode = "INS";
                        Insert33119( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Runs SaveImpl with a clean local message list, then writes the fields, including the new
      /// mode, back into the bound object before the caller's list is restored.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars119( bcTWFNotificationTemplates, 1) ;
         SaveImpl( ) ;
         VarsToRow119( bcTWFNotificationTemplates) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever mode the object carries, and returns true only when no error was
      /// raised.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars119( bcTWFNotificationTemplates, 1) ;
         /* Insert record */
         Gx_mode = "INS";
         Insert33119( ) ;
         AfterTrn( ) ;
         VarsToRow119( bcTWFNotificationTemplates) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode this is a plain save. Otherwise a second business component loads the stored
      /// row by key, takes only the changed fields from the bound object through UpdateDirties,
      /// saves, and copies the result back. Its messages and error state replace this object's own.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow119( bcTWFNotificationTemplates) ;
         }
         else
         {
            SdtTWFNotificationTemplates auxBC = new SdtTWFNotificationTemplates(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A532WFNotTplId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTWFNotificationTemplates);
               auxBC.Save();
               bcTWFNotificationTemplates.Copy((GxUserType)(auxBC));
            }
            LclMsgLst = auxTrn.GetMessages();
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               Gx_mode = auxTrn.GetMode() ;
               AfterTrn( );
            }
         }
      }

      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars119( bcTWFNotificationTemplates, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If the message at position 1 is DuplicatePrimaryKey, the error is
      /// cleared and the call becomes an update. Example: id 5 already exists, so Insert33119 fails
      /// with that code and UpdateImpl runs.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars119( bcTWFNotificationTemplates, 1) ;
         Gx_mode = "INS";
         Insert33119( ) ;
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
               VarsToRow119( bcTWFNotificationTemplates) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow119( bcTWFNotificationTemplates) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the same mode and key decisions as SaveImpl but calls the check routines instead of
      /// writing. It then closes the lookup cursors and rolls back the data stores, so nothing done
      /// during the check persists.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars119( bcTWFNotificationTemplates, 0) ;
         GetKey33119( ) ;
         // An existing key in INS mode, or a changed key, is reported as an error here rather than
         // written.
         if ( RcdFound119 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( A532WFNotTplId != Z532WFNotTplId )
            {
               A532WFNotTplId = Z532WFNotTplId;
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
            if ( A532WFNotTplId != Z532WFNotTplId )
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
         pr_default.close(3);
         pr_default.close(1);
         pr_default.close(10);
         // Rolls back the default store under this transaction's name.
         context.RollbackDataStores("twfnotificationtemplates_bc",pr_default);
         VarsToRow119( bcTWFNotificationTemplates) ;
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (int)(0) ;
         }
         return 1 ;
      }

      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the bound object, overwriting Gx_mode, so the object's mode is what
      /// the caller sees.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTWFNotificationTemplates.gxTpr_Mode;
         return Gx_mode ;
      }

      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTWFNotificationTemplates.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a new business-component object. An empty mode becomes INS. sdtToBc 1 pushes the
      /// current fields into the new object, and any other value loads the fields from it.
      /// Rebinding the same object only fills in a missing mode.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTWFNotificationTemplates )
         {
            bcTWFNotificationTemplates = (SdtTWFNotificationTemplates)(sdt);
            if ( StringUtil.StrCmp(bcTWFNotificationTemplates.gxTpr_Mode, "") == 0 )
            {
               bcTWFNotificationTemplates.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow119( bcTWFNotificationTemplates) ;
            }
            else
            {
               RowToVars119( bcTWFNotificationTemplates, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTWFNotificationTemplates.gxTpr_Mode, "") == 0 )
            {
               bcTWFNotificationTemplates.gxTpr_Mode = "INS";
            }
         }
      }

      public void ReloadFromSDT( )
      {
         RowToVars119( bcTWFNotificationTemplates, 1) ;
      }

      public void ForceCommitOnExit( )
      {
      }

      public SdtTWFNotificationTemplates TWFNotificationTemplates_BC
      {
         get {
            return bcTWFNotificationTemplates ;
         }

      }

      /// <summary>
      /// Only creates objects and initializes; it reads no request parameters.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         /* No parameters */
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
      /// Closes this object's cursors, and the context connections only when this object created
      /// the context.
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
         pr_default.close(3);
         pr_default.close(10);
      }

      /// <summary>
      /// Resets every field and allocates one-element result buffers for each cursor. Then it
      /// builds pr_default, whose row array is indexed by cursor number: position 0 holds BC00332's
      /// buffers for cursor 0, position 5 holds BC00337's for cursor 5, and so on up to position 19
      /// for cursor 19.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode119 = "";
         Z568WFNotTplName = "";
         A568WFNotTplName = "";
         Z570WFNotTplSub = "";
         A570WFNotTplSub = "";
         Z962WFParNotTplName = "";
         A962WFParNotTplName = "";
         Z964WFParNotTplSub = "";
         A964WFParNotTplSub = "";
         Z569WFNotTplDsc = "";
         A569WFNotTplDsc = "";
         Z571WFNotTplBody = "";
         A571WFNotTplBody = "";
         Z963WFParNotTplDsc = "";
         A963WFParNotTplDsc = "";
         Z965WFParNotTplBody = "";
         A965WFParNotTplBody = "";
         BC00337_A532WFNotTplId = new short[1] ;
         BC00337_A568WFNotTplName = new string[] {""} ;
         BC00337_A569WFNotTplDsc = new string[] {""} ;
         BC00337_A570WFNotTplSub = new string[] {""} ;
         BC00337_A571WFNotTplBody = new string[] {""} ;
         BC00337_A962WFParNotTplName = new string[] {""} ;
         BC00337_A963WFParNotTplDsc = new string[] {""} ;
         BC00337_A964WFParNotTplSub = new string[] {""} ;
         BC00337_A965WFParNotTplBody = new string[] {""} ;
         BC00337_A961WFParNotTplId = new short[1] ;
         BC00337_n961WFParNotTplId = new bool[] {false} ;
         BC00336_A962WFParNotTplName = new string[] {""} ;
         BC00336_A963WFParNotTplDsc = new string[] {""} ;
         BC00336_A964WFParNotTplSub = new string[] {""} ;
         BC00336_A965WFParNotTplBody = new string[] {""} ;
         BC00338_A532WFNotTplId = new short[1] ;
         BC00335_A532WFNotTplId = new short[1] ;
         BC00335_A568WFNotTplName = new string[] {""} ;
         BC00335_A569WFNotTplDsc = new string[] {""} ;
         BC00335_A570WFNotTplSub = new string[] {""} ;
         BC00335_A571WFNotTplBody = new string[] {""} ;
         BC00335_A961WFParNotTplId = new short[1] ;
         BC00335_n961WFParNotTplId = new bool[] {false} ;
         BC00334_A532WFNotTplId = new short[1] ;
         BC00334_A568WFNotTplName = new string[] {""} ;
         BC00334_A569WFNotTplDsc = new string[] {""} ;
         BC00334_A570WFNotTplSub = new string[] {""} ;
         BC00334_A571WFNotTplBody = new string[] {""} ;
         BC00334_A961WFParNotTplId = new short[1] ;
         BC00334_n961WFParNotTplId = new bool[] {false} ;
         BC003312_A962WFParNotTplName = new string[] {""} ;
         BC003312_A963WFParNotTplDsc = new string[] {""} ;
         BC003312_A964WFParNotTplSub = new string[] {""} ;
         BC003312_A965WFParNotTplBody = new string[] {""} ;
         BC003313_A961WFParNotTplId = new short[1] ;
         BC003313_n961WFParNotTplId = new bool[] {false} ;
         BC003314_A533WFNotObjId = new string[] {""} ;
         BC003314_A534WFNotObjType = new short[1] ;
         BC003314_A535WFNotTrigger = new short[1] ;
         BC003315_A532WFNotTplId = new short[1] ;
         BC003315_A568WFNotTplName = new string[] {""} ;
         BC003315_A569WFNotTplDsc = new string[] {""} ;
         BC003315_A570WFNotTplSub = new string[] {""} ;
         BC003315_A571WFNotTplBody = new string[] {""} ;
         BC003315_A962WFParNotTplName = new string[] {""} ;
         BC003315_A963WFParNotTplDsc = new string[] {""} ;
         BC003315_A964WFParNotTplSub = new string[] {""} ;
         BC003315_A965WFParNotTplBody = new string[] {""} ;
         BC003315_A961WFParNotTplId = new short[1] ;
         BC003315_n961WFParNotTplId = new bool[] {false} ;
         Z572WFNotTplRcpType = "";
         A572WFNotTplRcpType = "";
         Z573WFNotTplRcpPos = "";
         A573WFNotTplRcpPos = "";
         Z574WFNotTplRcpId = "";
         A574WFNotTplRcpId = "";
         BC003316_A532WFNotTplId = new short[1] ;
         BC003316_A574WFNotTplRcpId = new string[] {""} ;
         BC003316_A572WFNotTplRcpType = new string[] {""} ;
         BC003316_A573WFNotTplRcpPos = new string[] {""} ;
         BC003317_A532WFNotTplId = new short[1] ;
         BC003317_A574WFNotTplRcpId = new string[] {""} ;
         BC00333_A532WFNotTplId = new short[1] ;
         BC00333_A574WFNotTplRcpId = new string[] {""} ;
         BC00333_A572WFNotTplRcpType = new string[] {""} ;
         BC00333_A573WFNotTplRcpPos = new string[] {""} ;
         sMode120 = "";
         BC00332_A532WFNotTplId = new short[1] ;
         BC00332_A574WFNotTplRcpId = new string[] {""} ;
         BC00332_A572WFNotTplRcpType = new string[] {""} ;
         BC00332_A573WFNotTplRcpPos = new string[] {""} ;
         BC003321_A532WFNotTplId = new short[1] ;
         BC003321_A574WFNotTplRcpId = new string[] {""} ;
         BC003321_A572WFNotTplRcpType = new string[] {""} ;
         BC003321_A573WFNotTplRcpPos = new string[] {""} ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // pr_gam is created with no cursor buffers.
         pr_gam = new DataStoreProvider(context, new twfnotificationtemplates_bc__gam(),
            new Object[][]{
            }
         );
         // The empty entries at positions 7 to 9 and 16 to 18 belong to the insert, update and
         // delete cursors, which return no columns. Reordering this array would make execute(n)
         // fill the wrong buffers.
         pr_default = new DataStoreProvider(context, new twfnotificationtemplates_bc__default(),
            new Object[][]{
                new Object[]{
               BC00332_A532WFNotTplId, BC00332_A574WFNotTplRcpId, BC00332_A572WFNotTplRcpType, BC00332_A573WFNotTplRcpPos
               }
               , new Object[] {
               BC00333_A532WFNotTplId, BC00333_A574WFNotTplRcpId, BC00333_A572WFNotTplRcpType, BC00333_A573WFNotTplRcpPos
               }
               , new Object[] {
               BC00334_A532WFNotTplId, BC00334_A568WFNotTplName, BC00334_A569WFNotTplDsc, BC00334_A570WFNotTplSub, BC00334_A571WFNotTplBody, BC00334_A961WFParNotTplId, BC00334_n961WFParNotTplId
               }
               , new Object[] {
               BC00335_A532WFNotTplId, BC00335_A568WFNotTplName, BC00335_A569WFNotTplDsc, BC00335_A570WFNotTplSub, BC00335_A571WFNotTplBody, BC00335_A961WFParNotTplId, BC00335_n961WFParNotTplId
               }
               , new Object[] {
               BC00336_A962WFParNotTplName, BC00336_A963WFParNotTplDsc, BC00336_A964WFParNotTplSub, BC00336_A965WFParNotTplBody
               }
               , new Object[] {
               BC00337_A532WFNotTplId, BC00337_A568WFNotTplName, BC00337_A569WFNotTplDsc, BC00337_A570WFNotTplSub, BC00337_A571WFNotTplBody, BC00337_A962WFParNotTplName, BC00337_A963WFParNotTplDsc, BC00337_A964WFParNotTplSub, BC00337_A965WFParNotTplBody, BC00337_A961WFParNotTplId,
               BC00337_n961WFParNotTplId
               }
               , new Object[] {
               BC00338_A532WFNotTplId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC003312_A962WFParNotTplName, BC003312_A963WFParNotTplDsc, BC003312_A964WFParNotTplSub, BC003312_A965WFParNotTplBody
               }
               , new Object[] {
               BC003313_A961WFParNotTplId
               }
               , new Object[] {
               BC003314_A533WFNotObjId, BC003314_A534WFNotObjType, BC003314_A535WFNotTrigger
               }
               , new Object[] {
               BC003315_A532WFNotTplId, BC003315_A568WFNotTplName, BC003315_A569WFNotTplDsc, BC003315_A570WFNotTplSub, BC003315_A571WFNotTplBody, BC003315_A962WFParNotTplName, BC003315_A963WFParNotTplDsc, BC003315_A964WFParNotTplSub, BC003315_A965WFParNotTplBody, BC003315_A961WFParNotTplId,
               BC003315_n961WFParNotTplId
               }
               , new Object[] {
               BC003316_A532WFNotTplId, BC003316_A574WFNotTplRcpId, BC003316_A572WFNotTplRcpType, BC003316_A573WFNotTplRcpPos
               }
               , new Object[] {
               BC003317_A532WFNotTplId, BC003317_A574WFNotTplRcpId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC003321_A532WFNotTplId, BC003321_A574WFNotTplRcpId, BC003321_A572WFNotTplRcpType, BC003321_A573WFNotTplRcpPos
               }
            }
         );
         /* Execute Start event if defined. */
         INITTRN();
         // Runs after pr_default exists, so the transaction is ready for the first Load or Save.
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
      /// Read from configuration once and cached in a static field shared by all instances. It
      /// falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// Yields the schema name followed by "." when a schema is configured, and an empty string
      /// otherwise.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }

      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Set to 1 by any failing step. Every later step tests it and the public calls return or
      /// report it.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Z fields hold values as last loaded or snapshotted, the baseline
      /// CheckOptimisticConcurrency33119 compares against and SaveImpl uses to detect key changes.
      /// </summary>
      private short Z532WFNotTplId ;
      private short A532WFNotTplId ;
      /// <summary>
      /// Whether the current recipient row was modified. It is copied to and from each item's
      /// Modified property.
      /// </summary>
      private short nIsMod_120 ;
      private short RcdFound120 ;
      private short Z961WFParNotTplId ;
      private short A961WFParNotTplId ;
      /// <summary>
      /// 1 when the last template lookup found a row, 0 otherwise. RcdFound120 plays the same role
      /// for recipients.
      /// </summary>
      private short RcdFound119 ;
      private short nRcdExists_120 ;
      private short Gx_BScreen ;
      private short Gxremove120 ;
      /// <summary>
      /// Set to 1 by EndLevel33119 after a successful write and reset by AfterTrn.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Shared index into the recipient collection. Callers set it to 0 before a walk because
      /// ReadRow33120 increments it before reading.
      /// </summary>
      private int nGXsfl_120_idx=1 ;
      /// <summary>
      /// One of INS, UPD, DLT or DSP, or empty. It is taken from and written back to the bound
      /// object.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sMode119 ;
      private string Z570WFNotTplSub ;
      private string A570WFNotTplSub ;
      private string Z964WFParNotTplSub ;
      private string A964WFParNotTplSub ;
      private string Z572WFNotTplRcpType ;
      private string A572WFNotTplRcpType ;
      private string Z573WFNotTplRcpPos ;
      private string A573WFNotTplRcpPos ;
      private string Z574WFNotTplRcpId ;
      private string A574WFNotTplRcpId ;
      private string sMode120 ;
      /// <summary>
      /// Null flag for the parent template id, passed with the id to the lookup, insert and update
      /// cursors.
      /// </summary>
      private bool n961WFParNotTplId ;
      private string Z569WFNotTplDsc ;
      private string A569WFNotTplDsc ;
      private string Z571WFNotTplBody ;
      private string A571WFNotTplBody ;
      private string Z963WFParNotTplDsc ;
      private string A963WFParNotTplDsc ;
      private string Z965WFParNotTplBody ;
      private string A965WFParNotTplBody ;
      private string Z568WFNotTplName ;
      private string A568WFNotTplName ;
      private string Z962WFParNotTplName ;
      private string A962WFParNotTplName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The bound business-component object that every public operation reads from and writes back
      /// to. SetSDT must bind it before use.
      /// </summary>
      private SdtTWFNotificationTemplates bcTWFNotificationTemplates ;
      private IDataStoreProvider pr_default ;
      private short[] BC00337_A532WFNotTplId ;
      private string[] BC00337_A568WFNotTplName ;
      private string[] BC00337_A569WFNotTplDsc ;
      private string[] BC00337_A570WFNotTplSub ;
      private string[] BC00337_A571WFNotTplBody ;
      private string[] BC00337_A962WFParNotTplName ;
      private string[] BC00337_A963WFParNotTplDsc ;
      private string[] BC00337_A964WFParNotTplSub ;
      private string[] BC00337_A965WFParNotTplBody ;
      private short[] BC00337_A961WFParNotTplId ;
      private bool[] BC00337_n961WFParNotTplId ;
      private string[] BC00336_A962WFParNotTplName ;
      private string[] BC00336_A963WFParNotTplDsc ;
      private string[] BC00336_A964WFParNotTplSub ;
      private string[] BC00336_A965WFParNotTplBody ;
      private short[] BC00338_A532WFNotTplId ;
      private short[] BC00335_A532WFNotTplId ;
      private string[] BC00335_A568WFNotTplName ;
      private string[] BC00335_A569WFNotTplDsc ;
      private string[] BC00335_A570WFNotTplSub ;
      private string[] BC00335_A571WFNotTplBody ;
      private short[] BC00335_A961WFParNotTplId ;
      private bool[] BC00335_n961WFParNotTplId ;
      private short[] BC00334_A532WFNotTplId ;
      private string[] BC00334_A568WFNotTplName ;
      private string[] BC00334_A569WFNotTplDsc ;
      private string[] BC00334_A570WFNotTplSub ;
      private string[] BC00334_A571WFNotTplBody ;
      private short[] BC00334_A961WFParNotTplId ;
      private bool[] BC00334_n961WFParNotTplId ;
      private string[] BC003312_A962WFParNotTplName ;
      private string[] BC003312_A963WFParNotTplDsc ;
      private string[] BC003312_A964WFParNotTplSub ;
      private string[] BC003312_A965WFParNotTplBody ;
      private short[] BC003313_A961WFParNotTplId ;
      private bool[] BC003313_n961WFParNotTplId ;
      private string[] BC003314_A533WFNotObjId ;
      private short[] BC003314_A534WFNotObjType ;
      private short[] BC003314_A535WFNotTrigger ;
      private short[] BC003315_A532WFNotTplId ;
      private string[] BC003315_A568WFNotTplName ;
      private string[] BC003315_A569WFNotTplDsc ;
      private string[] BC003315_A570WFNotTplSub ;
      private string[] BC003315_A571WFNotTplBody ;
      private string[] BC003315_A962WFParNotTplName ;
      private string[] BC003315_A963WFParNotTplDsc ;
      private string[] BC003315_A964WFParNotTplSub ;
      private string[] BC003315_A965WFParNotTplBody ;
      private short[] BC003315_A961WFParNotTplId ;
      private bool[] BC003315_n961WFParNotTplId ;
      private short[] BC003316_A532WFNotTplId ;
      private string[] BC003316_A574WFNotTplRcpId ;
      private string[] BC003316_A572WFNotTplRcpType ;
      private string[] BC003316_A573WFNotTplRcpPos ;
      private short[] BC003317_A532WFNotTplId ;
      private string[] BC003317_A574WFNotTplRcpId ;
      private short[] BC00333_A532WFNotTplId ;
      private string[] BC00333_A574WFNotTplRcpId ;
      private string[] BC00333_A572WFNotTplRcpType ;
      private string[] BC00333_A573WFNotTplRcpPos ;
      private short[] BC00332_A532WFNotTplId ;
      private string[] BC00332_A574WFNotTplRcpId ;
      private string[] BC00332_A572WFNotTplRcpType ;
      private string[] BC00332_A573WFNotTplRcpPos ;
      private short[] BC003321_A532WFNotTplId ;
      private string[] BC003321_A574WFNotTplRcpId ;
      private string[] BC003321_A572WFNotTplRcpType ;
      private string[] BC003321_A573WFNotTplRcpPos ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IDataStoreProvider pr_gam ;
   }

}
