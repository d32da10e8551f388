/*
 * Maintains one WFDocTskRol row, keyed by process id, document application id, document id, task
 * code and role code, together with its Level1 collection of action rows, which are written under
 * the WFDocTs1 cache name. Callers hand in an SdtTWFDocTskRol through SetSDT. Load, Save, Insert,
 * Update, InsertOrUpdate and Check copy that object into the A fields with RowToVars83, run
 * validations and database cursors through pr_default, then copy the results back with
 * VarsToRow83. Each A field has a Z twin holding the value last read, which is used to spot key
 * changes and concurrent edits. Gx_mode (INS, UPD, DLT, DSP) steers every path, and errors collect
 * in AnyError and in a private message list that is swapped in for each public call.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Net.Mail;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Metadata;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// All row state lives in instance fields that every method reads and writes, so an instance can
   /// serve only one operation at a time. A public entry point must run to its end before the next
   /// one starts, or the A, Z, mode and error fields would mix two rows.
   /// </summary>
   public class twfdoctskrol_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Creates its own GxContext and loads the data stores into it. IsMain is set to true so that
      /// cleanup also closes the connections this context opened, and the theme is applied to that
      /// new context.
      /// </summary>
      public twfdoctskrol_bc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context and leaves IsMain false, so cleanup closes only this object's
      /// cursors and the caller's connections stay open.
      /// </summary>
      public twfdoctskrol_bc( IGxContext context )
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
      /// Prepares the SDT for a new row. It pulls the SDT into the fields, clears the three
      /// description fields while keeping the keys, and writes everything back. Only then is
      /// Gx_mode set to INS, so the SDT keeps the Mode it carried on entry, because VarsToRow83
      /// copies Gx_mode before that last line runs.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow2783( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey2783( ) ;
         standaloneModal( ) ;
         AddRow2783( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Completes a successful operation. It is a no-op unless EndLevel2783 set trnEnded to 1.
      /// endTrnMsgTxt is always cleared, so a message cannot carry over to the next call.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // Posts the success text chosen by Insert2783, Update2783 or delete(), such as
            // "SuccessfullyAdded", into the active message list with its code.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert, the new keys become the Z baseline and SetMode switches both
            // Gx_mode and the SDT's Mode to UPD. A second Save on the same object then updates the
            // row instead of trying a duplicate insert.
            if ( IsIns( ) )
            {
               Z243WFPrcId = A243WFPrcId;
               Z426WFDocAppId = A426WFDocAppId;
               Z422WFDocId = A422WFDocId;
               Z428WFDocTTaskCod = A428WFDocTTaskCod;
               Z429WFDocTRolCod = A429WFDocTRolCod;
               SetMode("UPD");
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
         return( null) ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validates the header and its child rows without writing anything. In delete mode it only
      /// re-reads the description fields. In other modes it checks every foreign key, and on
      /// success ZM2783 groups 2 to 5 copy the values just read into their Z fields.
      /// </summary>
      protected void CONFIRM_270( )
      {
         BeforeValidate2783( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls2783( ) ;
            }
            else
            {
               CheckExtendedTable2783( ) ;
               if ( AnyError == 0 )
               {
                  ZM2783( 2) ;
                  ZM2783( 3) ;
                  ZM2783( 4) ;
                  ZM2783( 5) ;
               }
               CloseExtendedTableCursors2783( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // CONFIRM_2784 loads each child row's mode into Gx_mode, so the header mode is kept in
            // sMode83 and put back after the child pass.
            sMode83 = Gx_mode;
            CONFIRM_2784( ) ;
            if ( AnyError == 0 )
            {
               Gx_mode = sMode83;
            }
            Gx_mode = sMode83;
         }
      }

      /// <summary>
      /// Validates each Level1 row in turn. ReadRow2784 increments the index before reading, so the
      /// loop starts at 0 and reads positions 1 to Count. For example, with Count 3 the index goes
      /// 0→1, 1→2, 2→3 and then stops, because 3 &lt; 3 is false.
      /// </summary>
      protected void CONFIRM_2784( )
      {
         nGXsfl_84_idx = 0;
         while ( nGXsfl_84_idx < bcTWFDocTskRol.gxTpr_Level1.Count )
         {
            ReadRow2784( ) ;
            // A row with an empty mode is treated as an insert when RcdFound84 is 0 and as an
            // update otherwise.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound84 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Rows that are not inserts are always checked. New rows are checked only when their
            // Modified flag is set, so untouched blank insert rows are skipped.
            if ( ( ! IsIns( ) ) || ( nIsMod_84 != 0 ) )
            {
               GetKey2784( ) ;
               // For an insert the key must not exist yet. If GetKey2784 finds it, the row is
               // rejected as DuplicatePrimaryKey before any foreign-key check runs.
               if ( IsIns( ) && ! IsDlt( ) )
               {
                  if ( RcdFound84 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate2784( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable2784( ) ;
                        if ( AnyError == 0 )
                        {
                           ZM2784( 7) ;
                        }
                        CloseExtendedTableCursors2784( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  // An existing row marked for deletion is loaded so its values can be checked. An
                  // existing row is revalidated only when it was modified, and an unmodified
                  // existing row passes untouched.
                  if ( RcdFound84 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey2784( ) ;
                        Load2784( ) ;
                        BeforeValidate2784( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls2784( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_84 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate2784( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable2784( ) ;
                              if ( AnyError == 0 )
                              {
                                 ZM2784( 7) ;
                              }
                              CloseExtendedTableCursors2784( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // A row that is missing from the database fails as "recdeleted" unless it was
                     // being deleted anyway, in which case it is accepted silently.
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the row's current fields back into the same collection item, including the
               // Z snapshots taken by ZM2784(7).
               VarsToRow84( ((SdtTWFDocTskRol_Level1Item)bcTWFDocTskRol.gxTpr_Level1.Item(nGXsfl_84_idx))) ;
            }
         }
      }

      /// <summary>
      /// Copies current values into their Z twins by group. Group 0 copies every non-key group, and
      /// -1 also copies the five keys. For example, ZM2783(4) copies the role description and the
      /// task name, and ZM2783(1) copies only the task name.
      /// </summary>
      protected void ZM2783( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z904WFTTaskName = A904WFTTaskName;
         }
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            Z239WFPrcName = A239WFPrcName;
            Z904WFTTaskName = A904WFTTaskName;
         }
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
            Z904WFTTaskName = A904WFTTaskName;
         }
         if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
         {
            Z903WFDocTRolDsc = A903WFDocTRolDsc;
            Z904WFTTaskName = A904WFTTaskName;
         }
         if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
         {
            Z904WFTTaskName = A904WFTTaskName;
         }
         // Group -1 is used right after a full read, so the Z fields match the stored row exactly.
         if ( GX_JID == -1 )
         {
            Z428WFDocTTaskCod = A428WFDocTTaskCod;
            Z243WFPrcId = A243WFPrcId;
            Z426WFDocAppId = A426WFDocAppId;
            Z422WFDocId = A422WFDocId;
            Z429WFDocTRolCod = A429WFDocTRolCod;
            Z239WFPrcName = A239WFPrcName;
            Z904WFTTaskName = A904WFTTaskName;
            Z903WFDocTRolDsc = A903WFDocTRolDsc;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Reads the descriptive columns of the current key through cursor 9. When a row is found, it
      /// sets RcdFound83 and snapshots everything with ZM2783(-1). When no row is found, the fields
      /// keep their values and RcdFound83 is left unchanged.
      /// </summary>
      protected void Load2783( )
      {
         /* Using cursor BC002711 */
         pr_default.execute(9, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A428WFDocTTaskCod, A429WFDocTRolCod});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound83 = 1;
            A903WFDocTRolDsc = BC002711_A903WFDocTRolDsc[0];
            A239WFPrcName = BC002711_A239WFPrcName[0];
            A904WFTTaskName = BC002711_A904WFTTaskName[0];
            n904WFTTaskName = BC002711_n904WFTTaskName[0];
            ZM2783( -1) ;
         }
         pr_default.close(9);
         OnLoadActions2783( ) ;
      }

      protected void OnLoadActions2783( )
      {
      }

      /// <summary>
      /// Checks that the referenced process, document and role exist and fetches their names. Each
      /// failure adds a ForeignKeyNotFound message tagged with the offending field, such as
      /// WFPRCID, and sets AnyError. All four checks run even after one of them fails, so every
      /// problem is reported at once.
      /// </summary>
      protected void CheckExtendedTable2783( )
      {
         standaloneModal( ) ;
         /* Using cursor BC00277 */
         pr_default.execute(5, new Object[] {A243WFPrcId});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFProcess", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFPRCID");
            AnyError = 1;
         }
         A239WFPrcName = BC00277_A239WFPrcName[0];
         pr_default.close(5);
         /* Using cursor BC00278 */
         pr_default.execute(6, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFDoc", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDOCID");
            AnyError = 1;
         }
         pr_default.close(6);
         /* Using cursor BC002710 */
         pr_default.execute(8, new Object[] {A243WFPrcId, A428WFDocTTaskCod});
         // The task name is optional. When cursor 8 finds no task for the process and task code,
         // the name becomes empty with its null flag false, and no error is raised.
         if ( (pr_default.getStatus(8) != 101) )
         {
            A904WFTTaskName = BC002710_A904WFTTaskName[0];
            n904WFTTaskName = BC002710_n904WFTTaskName[0];
         }
         else
         {
            A904WFTTaskName = "";
            n904WFTTaskName = false;
         }
         pr_default.close(8);
         /* Using cursor BC00279 */
         pr_default.execute(7, new Object[] {A429WFDocTRolCod});
         if ( (pr_default.getStatus(7) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFDocRolTsk", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDOCTROLCOD");
            AnyError = 1;
         }
         A903WFDocTRolDsc = BC00279_A903WFDocTRolDsc[0];
         pr_default.close(7);
      }

      /// <summary>
      /// Closes the four lookup cursors opened by CheckExtendedTable2783. Each caller runs this on
      /// every path, including after errors.
      /// </summary>
      protected void CloseExtendedTableCursors2783( )
      {
         pr_default.close(5);
         pr_default.close(6);
         pr_default.close(8);
         pr_default.close(7);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether a header row with the current five keys exists, through cursor 10. The
      /// result is left in RcdFound83 and no fields are loaded.
      /// </summary>
      protected void GetKey2783( )
      {
         /* Using cursor BC002712 */
         pr_default.execute(10, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A428WFDocTTaskCod, A429WFDocTRolCod});
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound83 = 1;
         }
         else
         {
            RcdFound83 = 0;
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Fetches the header by key through cursor 4. On a hit, it sets the Z keys and then fills
      /// the descriptions through Load2783 while temporarily in DSP mode. On a miss, it clears the
      /// non-key fields. Either way, the caller's Gx_mode is restored afterwards.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC00276 */
         pr_default.execute(4, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A428WFDocTTaskCod, A429WFDocTRolCod});
         if ( (pr_default.getStatus(4) != 101) )
         {
            // Snapshots the task name into Z before the key columns are overwritten from the
            // cursor buffers.
            ZM2783( 1) ;
            RcdFound83 = 1;
            A428WFDocTTaskCod = BC00276_A428WFDocTTaskCod[0];
            A243WFPrcId = BC00276_A243WFPrcId[0];
            A426WFDocAppId = BC00276_A426WFDocAppId[0];
            A422WFDocId = BC00276_A422WFDocId[0];
            A429WFDocTRolCod = BC00276_A429WFDocTRolCod[0];
            Z243WFPrcId = A243WFPrcId;
            Z426WFDocAppId = A426WFDocAppId;
            Z422WFDocId = A422WFDocId;
            Z428WFDocTTaskCod = A428WFDocTTaskCod;
            Z429WFDocTRolCod = A429WFDocTRolCod;
            sMode83 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load2783( ) ;
            // If Load2783 raised an error, the row is treated as missing and its descriptions are
            // blanked, so no partial data is left behind.
            if ( AnyError == 1 )
            {
               RcdFound83 = 0;
               InitializeNonKey2783( ) ;
            }
            Gx_mode = sMode83;
         }
         else
         {
            RcdFound83 = 0;
            InitializeNonKey2783( ) ;
            sMode83 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode83;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Chooses INS or UPD from whether the key already exists, then loads whatever is stored for
      /// it.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey2783( ) ;
         if ( RcdFound83 == 0 )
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
      /// Insert validation is the full CONFIRM_270 pass. The update and delete checks below
      /// delegate here, and CONFIRM_270 branches on Gx_mode itself.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_270( ) ;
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
      /// Re-reads the header row through cursor 3 before a change. Status 103 is reported as
      /// RecordIsLocked, and status 101 (row gone) as RecordWasChanged. The header carries no
      /// non-key columns to compare, so only existence and locking are tested. Inserts skip this
      /// step.
      /// </summary>
      protected void CheckOptimisticConcurrency2783( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00275 */
            pr_default.execute(3, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A428WFDocTTaskCod, A429WFDocTRolCod});
            if ( (pr_default.getStatus(3) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFDocTskRol"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(3) == 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFDocTskRol"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Inserts the header row and then its child rows. Validation, the concurrency check and the
      /// hooks run in order, and each step runs only while AnyError is still 0.
      /// </summary>
      protected void Insert2783( )
      {
         BeforeValidate2783( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2783( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM2783( 0) ;
            CheckOptimisticConcurrency2783( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2783( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert2783( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC002713 */
                     pr_default.execute(11, new Object[] {A428WFDocTTaskCod, A243WFPrcId, A426WFDocAppId, A422WFDocId, A429WFDocTRolCod});
                     pr_default.close(11);
                     pr_default.SmartCacheProvider.SetUpdated("WFDocTskRol");
                     // A status of 1 after the insert cursor is reported as DuplicatePrimaryKey.
                     // The cache entry for WFDocTskRol is marked updated beforehand either way.
                     if ( (pr_default.getStatus(11) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Child rows are processed only after the header insert has succeeded.
                           // The success message is queued for AfterTrn only when the children
                           // also succeed.
                           ProcessLevel2783( ) ;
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
               // When the concurrency check fails, the stored descriptions are reloaded so the SDT
               // reflects the database.
               Load2783( ) ;
            }
            EndLevel2783( ) ;
         }
         CloseExtendedTableCursors2783( ) ;
      }

      /// <summary>
      /// Updates the header by processing its child rows. DeferredUpdate2783 is empty and no
      /// statement is run for the header row itself. On success, getByPrimaryKey re-reads the
      /// header before the success message is set.
      /// </summary>
      protected void Update2783( )
      {
         BeforeValidate2783( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2783( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2783( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2783( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate2783( ) ;
                  if ( AnyError == 0 )
                  {
                     DeferredUpdate2783( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel2783( ) ;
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
            EndLevel2783( ) ;
         }
         CloseExtendedTableCursors2783( ) ;
      }

      protected void DeferredUpdate2783( )
      {
      }

      /// <summary>
      /// Deletes the header and, before it, every stored child row. Mode is forced to DLT, so the
      /// checks and EndLevel2783 act as a delete whatever mode the caller had.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate2783( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2783( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls2783( ) ;
            AfterConfirm2783( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete2783( ) ;
               if ( AnyError == 0 )
               {
                  // Walks cursor 23 over every stored child row of this header and deletes each
                  // one. The header delete below runs only if none of those deletes set AnyError,
                  // so no child keyed by the header's keys is left behind.
                  ScanKeyStart2784( ) ;
                  while ( RcdFound84 != 0 )
                  {
                     getByPrimaryKey2784( ) ;
                     Delete2784( ) ;
                     ScanKeyNext2784( ) ;
                  }
                  ScanKeyEnd2784( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC002714 */
                     pr_default.execute(12, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A428WFDocTTaskCod, A429WFDocTRolCod});
                     pr_default.close(12);
                     pr_default.SmartCacheProvider.SetUpdated("WFDocTskRol");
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
         sMode83 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel2783( ) ;
         Gx_mode = sMode83;
      }

      /// <summary>
      /// Re-reads the process name, task name and role description through cursors 13, 14 and 15
      /// before a delete. Unlike CheckExtendedTable2783, it raises no errors when a row is missing.
      /// </summary>
      protected void OnDeleteControls2783( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC002715 */
            pr_default.execute(13, new Object[] {A243WFPrcId});
            A239WFPrcName = BC002715_A239WFPrcName[0];
            pr_default.close(13);
            /* Using cursor BC002716 */
            pr_default.execute(14, new Object[] {A243WFPrcId, A428WFDocTTaskCod});
            if ( (pr_default.getStatus(14) != 101) )
            {
               A904WFTTaskName = BC002716_A904WFTTaskName[0];
               n904WFTTaskName = BC002716_n904WFTTaskName[0];
            }
            else
            {
               A904WFTTaskName = "";
               n904WFTTaskName = false;
            }
            pr_default.close(14);
            /* Using cursor BC002717 */
            pr_default.execute(15, new Object[] {A429WFDocTRolCod});
            A903WFDocTRolDsc = BC002717_A903WFDocTRolDsc[0];
            pr_default.close(15);
         }
      }

      /// <summary>
      /// Writes each Level1 row to the database according to its mode. A first pass inserts,
      /// updates or deletes each row. A second pass, run only when every write succeeded, removes
      /// deleted rows from the collection and refreshes the others from the database.
      /// </summary>
      protected void ProcessNestedLevel2784( )
      {
         nGXsfl_84_idx = 0;
         while ( nGXsfl_84_idx < bcTWFDocTskRol.gxTpr_Level1.Count )
         {
            ReadRow2784( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound84 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // The same selection as in CONFIRM_2784 applies: new rows without the Modified flag
            // are left out of the writes.
            if ( ( ! IsIns( ) ) || ( nIsMod_84 != 0 ) )
            {
               standaloneNotModal2784( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert2784( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete2784( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update2784( ) ;
                  }
               }
            }
            // Only the action id is copied back after each write. The other fields of the item
            // keep whatever the caller supplied.
            KeyVarsToRow84( ((SdtTWFDocTskRol_Level1Item)bcTWFDocTskRol.gxTpr_Level1.Item(nGXsfl_84_idx))) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_84_idx = 0;
            while ( nGXsfl_84_idx < bcTWFDocTskRol.gxTpr_Level1.Count )
            {
               ReadRow2784( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound84 == 0 )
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
                  // After removing a deleted item, the index steps back one so that the next
                  // ReadRow2784 reads the item that moved into its place. For example, with Count
                  // 3 and item 2 deleted, the index drops to 1, Count becomes 2, and the next read
                  // takes the old item 3 at position 2.
                  bcTWFDocTskRol.gxTpr_Level1.RemoveElement(nGXsfl_84_idx);
                  nGXsfl_84_idx = (int)(nGXsfl_84_idx-1);
               }
               else
               {
                  // Surviving rows are re-read in UPD mode and written back, so the collection
                  // matches what is now stored.
                  Gx_mode = "UPD";
                  getByPrimaryKey2784( ) ;
                  VarsToRow84( ((SdtTWFDocTskRol_Level1Item)bcTWFDocTskRol.gxTpr_Level1.Item(nGXsfl_84_idx))) ;
               }
            }
         }
         // Child fields and the modified and exists flags are reset, so the next header operation
         // starts without leftover row data.
         InitAll2784( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_84 = 0;
         nIsMod_84 = 0;
      }

      /// <summary>
      /// Gx_mode is saved around the nested pass because each child row replaces it with its own
      /// mode.
      /// </summary>
      protected void ProcessLevel2783( )
      {
         sMode83 = Gx_mode;
         ProcessNestedLevel2784( ) ;
         if ( AnyError != 0 )
         {
         }
         Gx_mode = sMode83;
      }

      /// <summary>
      /// Closes the concurrency cursor 3 that was opened for non-insert modes and runs the
      /// completion hook. trnEnded is set to 1 only when no error occurred, which is what lets
      /// AfterTrn post the message and switch modes.
      /// </summary>
      protected void EndLevel2783( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(3);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete2783( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
         }
         // On failure the context's wjLoc and nUserReturn are cleared.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 16 on the current key and loads the first matching header row with all its
      /// columns. RcdFound83 is 1 only when a row came back. The cursor stays open until
      /// ScanKeyEnd2783.
      /// </summary>
      public void ScanKeyStart2783( )
      {
         /* Scan By routine */
         /* Using cursor BC002718 */
         pr_default.execute(16, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A428WFDocTTaskCod, A429WFDocTRolCod});
         RcdFound83 = 0;
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound83 = 1;
            A428WFDocTTaskCod = BC002718_A428WFDocTTaskCod[0];
            A903WFDocTRolDsc = BC002718_A903WFDocTRolDsc[0];
            A239WFPrcName = BC002718_A239WFPrcName[0];
            A243WFPrcId = BC002718_A243WFPrcId[0];
            A426WFDocAppId = BC002718_A426WFDocAppId[0];
            A422WFDocId = BC002718_A422WFDocId[0];
            A429WFDocTRolCod = BC002718_A429WFDocTRolCod[0];
            A904WFTTaskName = BC002718_A904WFTTaskName[0];
            n904WFTTaskName = BC002718_n904WFTTaskName[0];
         }
      }

      /// <summary>
      /// Advances cursor 16 and reloads the fields from it. RcdFound83 is reset to 0 first, so it
      /// is 1 only if another row arrived.
      /// </summary>
      protected void ScanKeyNext2783( )
      {
         /* Scan next routine */
         pr_default.readNext(16);
         RcdFound83 = 0;
         ScanKeyLoad2783( ) ;
      }

      /// <summary>
      /// Copies the buffers from cursor 16 into the fields while Gx_mode is temporarily DSP, then
      /// restores the caller's mode.
      /// </summary>
      protected void ScanKeyLoad2783( )
      {
         sMode83 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound83 = 1;
            A428WFDocTTaskCod = BC002718_A428WFDocTTaskCod[0];
            A903WFDocTRolDsc = BC002718_A903WFDocTRolDsc[0];
            A239WFPrcName = BC002718_A239WFPrcName[0];
            A243WFPrcId = BC002718_A243WFPrcId[0];
            A426WFDocAppId = BC002718_A426WFDocAppId[0];
            A422WFDocId = BC002718_A422WFDocId[0];
            A429WFDocTRolCod = BC002718_A429WFDocTRolCod[0];
            A904WFTTaskName = BC002718_A904WFTTaskName[0];
            n904WFTTaskName = BC002718_n904WFTTaskName[0];
         }
         Gx_mode = sMode83;
      }

      protected void ScanKeyEnd2783( )
      {
         pr_default.close(16);
      }

      protected void AfterConfirm2783( )
      {
      }

      protected void BeforeInsert2783( )
      {
      }

      protected void BeforeUpdate2783( )
      {
      }

      protected void BeforeDelete2783( )
      {
      }

      protected void BeforeComplete2783( )
      {
      }

      protected void BeforeValidate2783( )
      {
      }

      protected void DisableAttributes2783( )
      {
      }

      /// <summary>
      /// Snapshots child fields into Z. Group 6 copies WFAcnReq, group 7 copies the action
      /// description, 0 copies both, and -6 also copies the six keys after a full read.
      /// </summary>
      protected void ZM2784( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            Z430WFAcnReq = A430WFAcnReq;
         }
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            Z780WFDocAcnDsc = A780WFDocAcnDsc;
         }
         if ( GX_JID == -6 )
         {
            Z243WFPrcId = A243WFPrcId;
            Z426WFDocAppId = A426WFDocAppId;
            Z422WFDocId = A422WFDocId;
            Z428WFDocTTaskCod = A428WFDocTTaskCod;
            Z429WFDocTRolCod = A429WFDocTRolCod;
            Z430WFAcnReq = A430WFAcnReq;
            Z423WFDocAcnId = A423WFDocAcnId;
            Z780WFDocAcnDsc = A780WFDocAcnDsc;
         }
      }

      protected void standaloneNotModal2784( )
      {
      }

      protected void standaloneModal2784( )
      {
      }

      /// <summary>
      /// Reads one child row's action description and WFAcnReq through cursor 17, keyed by the five
      /// header keys plus the action id. A hit sets RcdFound84 and takes a full Z snapshot.
      /// </summary>
      protected void Load2784( )
      {
         /* Using cursor BC002719 */
         pr_default.execute(17, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A428WFDocTTaskCod, A429WFDocTRolCod, A423WFDocAcnId});
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound84 = 1;
            A780WFDocAcnDsc = BC002719_A780WFDocAcnDsc[0];
            A430WFAcnReq = BC002719_A430WFAcnReq[0];
            ZM2784( -6) ;
         }
         pr_default.close(17);
         OnLoadActions2784( ) ;
      }

      protected void OnLoadActions2784( )
      {
      }

      /// <summary>
      /// Checks that the row's action id exists through cursor 2 and fetches its description. A
      /// failure is tagged with WFDOCACNID. Gx_BScreen is 1 only while standaloneModal2784 runs.
      /// </summary>
      protected void CheckExtendedTable2784( )
      {
         Gx_BScreen = 1;
         standaloneModal2784( ) ;
         Gx_BScreen = 0;
         /* Using cursor BC00274 */
         pr_default.execute(2, new Object[] {A423WFDocAcnId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Document Actions", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDOCACNID");
            AnyError = 1;
         }
         A780WFDocAcnDsc = BC00274_A780WFDocAcnDsc[0];
         pr_default.close(2);
      }

      protected void CloseExtendedTableCursors2784( )
      {
         pr_default.close(2);
      }

      protected void enableDisable2784( )
      {
      }

      /// <summary>
      /// Checks only whether the child row with the current six keys exists, and records the result
      /// in RcdFound84.
      /// </summary>
      protected void GetKey2784( )
      {
         /* Using cursor BC002720 */
         pr_default.execute(18, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A428WFDocTTaskCod, A429WFDocTRolCod, A423WFDocAcnId});
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound84 = 1;
         }
         else
         {
            RcdFound84 = 0;
         }
         pr_default.close(18);
      }

      /// <summary>
      /// Loads a child row by its six keys through cursor 1. WFAcnReq is snapshotted into Z before
      /// it is overwritten, then Load2784 fills the description in DSP mode. On a miss, the non-key
      /// fields, including the Z copy of WFAcnReq, are cleared.
      /// </summary>
      protected void getByPrimaryKey2784( )
      {
         /* Using cursor BC00273 */
         pr_default.execute(1, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A428WFDocTTaskCod, A429WFDocTRolCod, A423WFDocAcnId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM2784( 6) ;
            RcdFound84 = 1;
            InitializeNonKey2784( ) ;
            A430WFAcnReq = BC00273_A430WFAcnReq[0];
            A423WFDocAcnId = BC00273_A423WFDocAcnId[0];
            Z243WFPrcId = A243WFPrcId;
            Z426WFDocAppId = A426WFDocAppId;
            Z422WFDocId = A422WFDocId;
            Z428WFDocTTaskCod = A428WFDocTTaskCod;
            Z429WFDocTRolCod = A429WFDocTRolCod;
            Z423WFDocAcnId = A423WFDocAcnId;
            sMode84 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal2784( ) ;
            Load2784( ) ;
            Gx_mode = sMode84;
         }
         else
         {
            RcdFound84 = 0;
            InitializeNonKey2784( ) ;
            sMode84 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal2784( ) ;
            Gx_mode = sMode84;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes2784( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Re-reads the child row before a change. Status 103 is reported as RecordIsLocked. A
      /// missing row, or a WFAcnReq that differs from the Z copy taken at load, is reported as
      /// RecordWasChanged. For example, if the row was loaded with "Y" and is stored now as "N",
      /// the comparison is non-zero and the change is refused.
      /// </summary>
      protected void CheckOptimisticConcurrency2784( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00272 */
            pr_default.execute(0, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A428WFDocTTaskCod, A429WFDocTRolCod, A423WFDocAcnId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFDocTs1"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z430WFAcnReq, BC00272_A430WFAcnReq[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFDocTs1"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Inserts one child row through cursor 19 after validation and the concurrency check. As
      /// with the header, a status of 1 after the insert is reported as DuplicatePrimaryKey.
      /// </summary>
      protected void Insert2784( )
      {
         BeforeValidate2784( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2784( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM2784( 0) ;
            CheckOptimisticConcurrency2784( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2784( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert2784( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC002721 */
                     pr_default.execute(19, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A428WFDocTTaskCod, A429WFDocTRolCod, A430WFAcnReq, A423WFDocAcnId});
                     pr_default.close(19);
                     pr_default.SmartCacheProvider.SetUpdated("WFDocTs1");
                     if ( (pr_default.getStatus(19) == 1) )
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
               Load2784( ) ;
            }
            EndLevel2784( ) ;
         }
         CloseExtendedTableCursors2784( ) ;
      }

      /// <summary>
      /// Updates one child row's WFAcnReq, matched on its six keys, then re-reads the row so the
      /// fields hold the stored values.
      /// </summary>
      protected void Update2784( )
      {
         BeforeValidate2784( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2784( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2784( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2784( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate2784( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC002722 */
                     pr_default.execute(20, new Object[] {A430WFAcnReq, A243WFPrcId, A426WFDocAppId, A422WFDocId, A428WFDocTTaskCod, A429WFDocTRolCod, A423WFDocAcnId});
                     // Closing the cursor and marking the WFDocTs1 cache as updated happen before
                     // the status test, so the cache is flagged even when the lock check fails.
                     pr_default.close(20);
                     pr_default.SmartCacheProvider.SetUpdated("WFDocTs1");
                     if ( (pr_default.getStatus(20) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFDocTs1"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate2784( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey2784( ) ;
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
            EndLevel2784( ) ;
         }
         CloseExtendedTableCursors2784( ) ;
      }

      protected void DeferredUpdate2784( )
      {
      }

      /// <summary>
      /// Deletes one child row through cursor 21, after the concurrency check and the description
      /// re-read. The mode is held at DLT while EndLevel2784 runs.
      /// </summary>
      protected void Delete2784( )
      {
         Gx_mode = "DLT";
         BeforeValidate2784( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2784( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls2784( ) ;
            AfterConfirm2784( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete2784( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC002723 */
                  pr_default.execute(21, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A428WFDocTTaskCod, A429WFDocTRolCod, A423WFDocAcnId});
                  pr_default.close(21);
                  pr_default.SmartCacheProvider.SetUpdated("WFDocTs1");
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
         sMode84 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel2784( ) ;
         Gx_mode = sMode84;
      }

      /// <summary>
      /// Re-reads the action description through cursor 22 before a delete, without raising an
      /// error if it is missing.
      /// </summary>
      protected void OnDeleteControls2784( )
      {
         standaloneModal2784( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC002724 */
            pr_default.execute(22, new Object[] {A423WFDocAcnId});
            A780WFDocAcnDsc = BC002724_A780WFDocAcnDsc[0];
            pr_default.close(22);
         }
      }

      /// <summary>
      /// Closes the child concurrency cursor 0. Unlike EndLevel2783, it does not set trnEnded, so
      /// only the header completes the operation.
      /// </summary>
      protected void EndLevel2784( )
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
      /// Opens cursor 23 over all child rows stored under the current five header keys and loads
      /// the first one. Its loop ends when RcdFound84 returns to 0.
      /// </summary>
      public void ScanKeyStart2784( )
      {
         /* Scan By routine */
         /* Using cursor BC002725 */
         pr_default.execute(23, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A428WFDocTTaskCod, A429WFDocTRolCod});
         RcdFound84 = 0;
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound84 = 1;
            A780WFDocAcnDsc = BC002725_A780WFDocAcnDsc[0];
            A430WFAcnReq = BC002725_A430WFAcnReq[0];
            A423WFDocAcnId = BC002725_A423WFDocAcnId[0];
         }
      }

      protected void ScanKeyNext2784( )
      {
         /* Scan next routine */
         pr_default.readNext(23);
         RcdFound84 = 0;
         ScanKeyLoad2784( ) ;
      }

      protected void ScanKeyLoad2784( )
      {
         sMode84 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound84 = 1;
            A780WFDocAcnDsc = BC002725_A780WFDocAcnDsc[0];
            A430WFAcnReq = BC002725_A430WFAcnReq[0];
            A423WFDocAcnId = BC002725_A423WFDocAcnId[0];
         }
         Gx_mode = sMode84;
      }

      protected void ScanKeyEnd2784( )
      {
         pr_default.close(23);
      }

      protected void AfterConfirm2784( )
      {
      }

      protected void BeforeInsert2784( )
      {
      }

      protected void BeforeUpdate2784( )
      {
      }

      protected void BeforeDelete2784( )
      {
      }

      protected void BeforeComplete2784( )
      {
      }

      protected void BeforeValidate2784( )
      {
      }

      protected void DisableAttributes2784( )
      {
      }

      protected void send_integrity_lvl_hashes2784( )
      {
      }

      protected void send_integrity_lvl_hashes2783( )
      {
      }

      /// <summary>
      /// Pushes the header fields, including Gx_mode, into the bound SDT.
      /// </summary>
      protected void AddRow2783( )
      {
         VarsToRow83( bcTWFDocTskRol) ;
      }

      /// <summary>
      /// Pulls the bound SDT into the header fields, including its Mode.
      /// </summary>
      protected void ReadRow2783( )
      {
         RowToVars83( bcTWFDocTskRol, 1) ;
      }

      /// <summary>
      /// Adds a new item to Level1 built from the current child fields. It is then marked UPD and
      /// unmodified, so rows loaded from the database count as existing and unchanged until the
      /// caller edits them.
      /// </summary>
      protected void AddRow2784( )
      {
         SdtTWFDocTskRol_Level1Item obj84 ;
         obj84 = new SdtTWFDocTskRol_Level1Item(context);
         VarsToRow84( obj84) ;
         bcTWFDocTskRol.gxTpr_Level1.Add(obj84, 0);
         obj84.gxTpr_Mode = "UPD";
         obj84.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Moves to the next collection position before reading. Positions are therefore 1-based, and
      /// the index must be reset to 0 before a pass starts.
      /// </summary>
      protected void ReadRow2784( )
      {
         nGXsfl_84_idx = (int)(nGXsfl_84_idx+1);
         RowToVars84( ((SdtTWFDocTskRol_Level1Item)bcTWFDocTskRol.gxTpr_Level1.Item(nGXsfl_84_idx)), 1) ;
      }

      /// <summary>
      /// Clears only the descriptive header fields. The keys stay set so that lookups can follow.
      /// </summary>
      protected void InitializeNonKey2783( )
      {
         A904WFTTaskName = "";
         n904WFTTaskName = false;
         A903WFDocTRolDsc = "";
         A239WFPrcName = "";
      }

      /// <summary>
      /// Resets the five header keys to 0 and clears the descriptions.
      /// </summary>
      protected void InitAll2783( )
      {
         A243WFPrcId = 0;
         A426WFDocAppId = 0;
         A422WFDocId = 0;
         A428WFDocTTaskCod = 0;
         A429WFDocTRolCod = 0;
         InitializeNonKey2783( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Clearing Z430WFAcnReq as well as the current value means a row that was not found has an
      /// empty baseline for the concurrency comparison.
      /// </summary>
      protected void InitializeNonKey2784( )
      {
         A780WFDocAcnDsc = "";
         A430WFAcnReq = "";
         Z430WFAcnReq = "";
      }

      protected void InitAll2784( )
      {
         A423WFDocAcnId = 0;
         InitializeNonKey2784( ) ;
      }

      protected void StandaloneModalInsert2784( )
      {
      }

      /// <summary>
      /// Mode tests compare Gx_mode exactly against the four codes used in this class. An empty
      /// mode matches none of them.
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
      /// Copies current values, Z snapshots and mode into the SDT. Mode is written both first and
      /// last.
      /// </summary>
      public void VarsToRow83( SdtTWFDocTskRol obj83 )
      {
         obj83.gxTpr_Mode = Gx_mode;
         obj83.gxTpr_Wfttaskname = A904WFTTaskName;
         obj83.gxTpr_Wfdoctroldsc = A903WFDocTRolDsc;
         obj83.gxTpr_Wfprcname = A239WFPrcName;
         obj83.gxTpr_Wfprcid = A243WFPrcId;
         obj83.gxTpr_Wfdocappid = A426WFDocAppId;
         obj83.gxTpr_Wfdocid = A422WFDocId;
         obj83.gxTpr_Wfdocttaskcod = A428WFDocTTaskCod;
         obj83.gxTpr_Wfdoctrolcod = A429WFDocTRolCod;
         obj83.gxTpr_Wfprcid_Z = Z243WFPrcId;
         obj83.gxTpr_Wfdocappid_Z = Z426WFDocAppId;
         obj83.gxTpr_Wfdocid_Z = Z422WFDocId;
         obj83.gxTpr_Wfdocttaskcod_Z = Z428WFDocTTaskCod;
         obj83.gxTpr_Wfdoctrolcod_Z = Z429WFDocTRolCod;
         obj83.gxTpr_Wfdoctroldsc_Z = Z903WFDocTRolDsc;
         obj83.gxTpr_Wfprcname_Z = Z239WFPrcName;
         obj83.gxTpr_Wfttaskname_Z = Z904WFTTaskName;
         // The task-name null flag is stored as a short, so true becomes 1 and false becomes 0.
         obj83.gxTpr_Wfttaskname_N = (short)(Convert.ToInt16(n904WFTTaskName));
         obj83.gxTpr_Mode = Gx_mode;
         return  ;
      }

      public void KeyVarsToRow83( SdtTWFDocTskRol obj83 )
      {
         obj83.gxTpr_Wfprcid = A243WFPrcId;
         obj83.gxTpr_Wfdocappid = A426WFDocAppId;
         obj83.gxTpr_Wfdocid = A422WFDocId;
         obj83.gxTpr_Wfdocttaskcod = A428WFDocTTaskCod;
         obj83.gxTpr_Wfdoctrolcod = A429WFDocTRolCod;
         return  ;
      }

      /// <summary>
      /// Loads the SDT into the fields, including the Z snapshots the SDT carries. The mode taken
      /// from the SDT decides what the following call does.
      /// </summary>
      public void RowToVars83( SdtTWFDocTskRol obj83 ,
                               int forceLoad )
      {
         Gx_mode = obj83.gxTpr_Mode;
         A904WFTTaskName = obj83.gxTpr_Wfttaskname;
         n904WFTTaskName = false;
         A903WFDocTRolDsc = obj83.gxTpr_Wfdoctroldsc;
         A239WFPrcName = obj83.gxTpr_Wfprcname;
         A243WFPrcId = obj83.gxTpr_Wfprcid;
         A426WFDocAppId = obj83.gxTpr_Wfdocappid;
         A422WFDocId = obj83.gxTpr_Wfdocid;
         A428WFDocTTaskCod = obj83.gxTpr_Wfdocttaskcod;
         A429WFDocTRolCod = obj83.gxTpr_Wfdoctrolcod;
         Z243WFPrcId = obj83.gxTpr_Wfprcid_Z;
         Z426WFDocAppId = obj83.gxTpr_Wfdocappid_Z;
         Z422WFDocId = obj83.gxTpr_Wfdocid_Z;
         Z428WFDocTTaskCod = obj83.gxTpr_Wfdocttaskcod_Z;
         Z429WFDocTRolCod = obj83.gxTpr_Wfdoctrolcod_Z;
         Z903WFDocTRolDsc = obj83.gxTpr_Wfdoctroldsc_Z;
         Z239WFPrcName = obj83.gxTpr_Wfprcname_Z;
         Z904WFTTaskName = obj83.gxTpr_Wfttaskname_Z;
         // A non-zero _N value marks the task name as null.
         n904WFTTaskName = (bool)(Convert.ToBoolean(obj83.gxTpr_Wfttaskname_N));
         Gx_mode = obj83.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Writes a child row's fields, Z values, mode and Modified flag into a collection item.
      /// </summary>
      public void VarsToRow84( SdtTWFDocTskRol_Level1Item obj84 )
      {
         obj84.gxTpr_Mode = Gx_mode;
         obj84.gxTpr_Wfdocacndsc = A780WFDocAcnDsc;
         obj84.gxTpr_Wfacnreq = A430WFAcnReq;
         obj84.gxTpr_Wfdocacnid = A423WFDocAcnId;
         obj84.gxTpr_Wfdocacnid_Z = Z423WFDocAcnId;
         obj84.gxTpr_Wfdocacndsc_Z = Z780WFDocAcnDsc;
         obj84.gxTpr_Wfacnreq_Z = Z430WFAcnReq;
         obj84.gxTpr_Modified = nIsMod_84;
         return  ;
      }

      /// <summary>
      /// Writes back only the action id, which is the one child key not shared with the header.
      /// </summary>
      public void KeyVarsToRow84( SdtTWFDocTskRol_Level1Item obj84 )
      {
         obj84.gxTpr_Wfdocacnid = A423WFDocAcnId;
         return  ;
      }

      /// <summary>
      /// Loads one collection item into the child fields. Its Modified value drives the row
      /// selection in CONFIRM_2784 and ProcessNestedLevel2784.
      /// </summary>
      public void RowToVars84( SdtTWFDocTskRol_Level1Item obj84 ,
                               int forceLoad )
      {
         Gx_mode = obj84.gxTpr_Mode;
         A780WFDocAcnDsc = obj84.gxTpr_Wfdocacndsc;
         A430WFAcnReq = obj84.gxTpr_Wfacnreq;
         A423WFDocAcnId = obj84.gxTpr_Wfdocacnid;
         Z423WFDocAcnId = obj84.gxTpr_Wfdocacnid_Z;
         Z780WFDocAcnDsc = obj84.gxTpr_Wfdocacndsc_Z;
         Z430WFAcnReq = obj84.gxTpr_Wfacnreq_Z;
         nIsMod_84 = obj84.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Loads a header and its children by explicit keys. Messages go to the private list while it
      /// runs, and the caller's list is restored at the end.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // The five keys arrive in a fixed order with fixed types: int, long, long, short, int. A
         // boxed value of another type would make the unboxing cast throw.
         A243WFPrcId = (int)getParm(obj,0);
         A426WFDocAppId = (long)getParm(obj,1);
         A422WFDocId = (long)getParm(obj,2);
         A428WFDocTTaskCod = (short)getParm(obj,3);
         A429WFDocTRolCod = (int)getParm(obj,4);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey2783( ) ;
         ScanKeyStart2783( ) ;
         // When no header is stored, the keys are still checked as if for a new row, and their
         // descriptions are filled. The mode becomes INS, so the SDT can then be saved as an
         // insert.
         if ( RcdFound83 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC002715 */
            pr_default.execute(13, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(13) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFProcess", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFPRCID");
               AnyError = 1;
            }
            A239WFPrcName = BC002715_A239WFPrcName[0];
            pr_default.close(13);
            /* Using cursor BC002726 */
            pr_default.execute(24, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId});
            if ( (pr_default.getStatus(24) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFDoc", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDOCID");
               AnyError = 1;
            }
            pr_default.close(24);
            /* Using cursor BC002716 */
            pr_default.execute(14, new Object[] {A243WFPrcId, A428WFDocTTaskCod});
            if ( (pr_default.getStatus(14) != 101) )
            {
               A904WFTTaskName = BC002716_A904WFTTaskName[0];
               n904WFTTaskName = BC002716_n904WFTTaskName[0];
            }
            else
            {
               A904WFTTaskName = "";
               n904WFTTaskName = false;
            }
            pr_default.close(14);
            /* Using cursor BC002717 */
            pr_default.execute(15, new Object[] {A429WFDocTRolCod});
            if ( (pr_default.getStatus(15) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFDocRolTsk", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDOCTROLCOD");
               AnyError = 1;
            }
            A903WFDocTRolDsc = BC002717_A903WFDocTRolDsc[0];
            pr_default.close(15);
         }
         else
         {
            // A found row becomes UPD with its keys as the Z baseline, so a later Save compares
            // against them.
            Gx_mode = "UPD";
            Z243WFPrcId = A243WFPrcId;
            Z426WFDocAppId = A426WFDocAppId;
            Z422WFDocId = A422WFDocId;
            Z428WFDocTTaskCod = A428WFDocTTaskCod;
            Z429WFDocTRolCod = A429WFDocTRolCod;
         }
         ZM2783( -1) ;
         OnLoadActions2783( ) ;
         AddRow2783( ) ;
         // The child collection is emptied first, so it ends up holding exactly the stored rows,
         // or nothing when the header is missing.
         bcTWFDocTskRol.gxTpr_Level1.ClearCollection();
         if ( RcdFound83 == 1 )
         {
            // Each stored child gets a Z snapshot of keys and values and is appended as an
            // unmodified UPD row.
            ScanKeyStart2784( ) ;
            nGXsfl_84_idx = 1;
            while ( RcdFound84 != 0 )
            {
               Z243WFPrcId = A243WFPrcId;
               Z426WFDocAppId = A426WFDocAppId;
               Z422WFDocId = A422WFDocId;
               Z428WFDocTTaskCod = A428WFDocTTaskCod;
               Z429WFDocTRolCod = A429WFDocTRolCod;
               Z423WFDocAcnId = A423WFDocAcnId;
               ZM2784( -6) ;
               OnLoadActions2784( ) ;
               nRcdExists_84 = 1;
               nIsMod_84 = 0;
               AddRow2784( ) ;
               nGXsfl_84_idx = (int)(nGXsfl_84_idx+1);
               ScanKeyNext2784( ) ;
            }
            ScanKeyEnd2784( ) ;
         }
         ScanKeyEnd2783( ) ;
         // A missing key still reports PrimaryKeyNotFound, even though the fields were prepared
         // for an insert above.
         if ( RcdFound83 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Does the same as LoadKey, but takes the keys from the bound SDT instead of from a
      /// parameter array.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars83( bcTWFDocTskRol, 0) ;
         ScanKeyStart2783( ) ;
         if ( RcdFound83 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC002715 */
            pr_default.execute(13, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(13) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFProcess", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFPRCID");
               AnyError = 1;
            }
            A239WFPrcName = BC002715_A239WFPrcName[0];
            pr_default.close(13);
            /* Using cursor BC002726 */
            pr_default.execute(24, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId});
            if ( (pr_default.getStatus(24) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFDoc", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDOCID");
               AnyError = 1;
            }
            pr_default.close(24);
            /* Using cursor BC002716 */
            pr_default.execute(14, new Object[] {A243WFPrcId, A428WFDocTTaskCod});
            if ( (pr_default.getStatus(14) != 101) )
            {
               A904WFTTaskName = BC002716_A904WFTTaskName[0];
               n904WFTTaskName = BC002716_n904WFTTaskName[0];
            }
            else
            {
               A904WFTTaskName = "";
               n904WFTTaskName = false;
            }
            pr_default.close(14);
            /* Using cursor BC002717 */
            pr_default.execute(15, new Object[] {A429WFDocTRolCod});
            if ( (pr_default.getStatus(15) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFDocRolTsk", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDOCTROLCOD");
               AnyError = 1;
            }
            A903WFDocTRolDsc = BC002717_A903WFDocTRolDsc[0];
            pr_default.close(15);
         }
         else
         {
            Gx_mode = "UPD";
            Z243WFPrcId = A243WFPrcId;
            Z426WFDocAppId = A426WFDocAppId;
            Z422WFDocId = A422WFDocId;
            Z428WFDocTTaskCod = A428WFDocTTaskCod;
            Z429WFDocTRolCod = A429WFDocTRolCod;
         }
         ZM2783( -1) ;
         OnLoadActions2783( ) ;
         AddRow2783( ) ;
         bcTWFDocTskRol.gxTpr_Level1.ClearCollection();
         if ( RcdFound83 == 1 )
         {
            ScanKeyStart2784( ) ;
            nGXsfl_84_idx = 1;
            while ( RcdFound84 != 0 )
            {
               Z243WFPrcId = A243WFPrcId;
               Z426WFDocAppId = A426WFDocAppId;
               Z422WFDocId = A422WFDocId;
               Z428WFDocTTaskCod = A428WFDocTTaskCod;
               Z429WFDocTRolCod = A429WFDocTRolCod;
               Z423WFDocAcnId = A423WFDocAcnId;
               ZM2784( -6) ;
               OnLoadActions2784( ) ;
               nRcdExists_84 = 1;
               nIsMod_84 = 0;
               AddRow2784( ) ;
               nGXsfl_84_idx = (int)(nGXsfl_84_idx+1);
               ScanKeyNext2784( ) ;
            }
            ScanKeyEnd2784( ) ;
         }
         ScanKeyEnd2783( ) ;
         if ( RcdFound83 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses and runs the header operation. INS inserts directly. Otherwise, an existing row is
      /// updated or deleted only while its keys still equal their Z values. A missing row is
      /// inserted unless the mode was UPD or DLT. For example, in UPD mode, with no stored row and
      /// unchanged keys, the call fails with "recdeleted".
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey2783( ) ;
         if ( IsIns( ) )
         {
            Insert2783( ) ;
         }
         else
         {
            if ( RcdFound83 == 1 )
            {
               // Keys that differ from the loaded ones while a row exists are put back to the Z
               // values and refused. A row must be loaded again before it can be changed under
               // other keys.
               if ( ( A243WFPrcId != Z243WFPrcId ) || ( A426WFDocAppId != Z426WFDocAppId ) || ( A422WFDocId != Z422WFDocId ) || ( A428WFDocTTaskCod != Z428WFDocTTaskCod ) || ( A429WFDocTRolCod != Z429WFDocTRolCod ) )
               {
                  A243WFPrcId = Z243WFPrcId;
                  A426WFDocAppId = Z426WFDocAppId;
                  A422WFDocId = Z422WFDocId;
                  A428WFDocTTaskCod = Z428WFDocTTaskCod;
                  A429WFDocTRolCod = Z429WFDocTRolCod;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  Update2783( ) ;
               }
            }
            else
            {
               // Deleting a row that is not stored is an error.
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // New keys on a missing row: UPD mode refuses them, and any other mode falls
                  // back to inserting them.
                  if ( ( A243WFPrcId != Z243WFPrcId ) || ( A426WFDocAppId != Z426WFDocAppId ) || ( A422WFDocId != Z422WFDocId ) || ( A428WFDocTTaskCod != Z428WFDocTTaskCod ) || ( A429WFDocTRolCod != Z429WFDocTRolCod ) )
                  {
                     if ( IsUpd( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert2783( ) ;
                     }
                  }
                  else
                  {
                     // Same keys but the row is gone: UPD mode reports "recdeleted", and any other
                     // mode inserts the row again.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert2783( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Runs SaveImpl against the bound SDT and writes the result back, including the mode that
      /// AfterTrn may have switched to UPD. Errors stay in the private list, which GetMessages
      /// returns.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars83( bcTWFDocTskRol, 1) ;
         SaveImpl( ) ;
         VarsToRow83( bcTWFDocTskRol) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever the SDT's mode, and returns true only when AnyError is still 0.
      /// </summary>
      public bool Insert( )
      {
         bool returnInSub;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars83( bcTWFDocTskRol, 1) ;
         Gx_mode = "INS";
         Insert2783( ) ;
         AfterTrn( ) ;
         VarsToRow83( bcTWFDocTskRol) ;
         context.GX_msglist = BackMsgLst;
         if ( AnyError == 0 )
         {
            returnInSub = true;
         }
         else
         {
            returnInSub = false;
         }
         return returnInSub ;
      }

      /// <summary>
      /// In UPD mode it saves normally. In any other mode it loads the stored row into a fresh SDT
      /// and applies only the fields changed on this SDT. It saves that copy and copies the result
      /// back into the bound SDT.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow83( bcTWFDocTskRol) ;
         }
         else
         {
            // The local variable deliberately shares the field's name; this.bcTWFDocTskRol refers
            // to the caller's bound SDT.
            SdtTWFDocTskRol bcTWFDocTskRol = new SdtTWFDocTskRol(context) ;
            IGxSilentTrn trnSilentTrn = bcTWFDocTskRol.getTransaction();
            bcTWFDocTskRol.Load(A243WFPrcId, A426WFDocAppId, A422WFDocId, A428WFDocTTaskCod, A429WFDocTRolCod);
            if ( trnSilentTrn.Errors() == 0 )
            {
               bcTWFDocTskRol.UpdateDirties(this.bcTWFDocTskRol);
               bcTWFDocTskRol.Save();
               this.bcTWFDocTskRol.Copy((GxUserType)(bcTWFDocTskRol));
            }
            // The inner transaction's messages and error count replace this object's own, so
            // GetMessages and Errors report the nested save.
            LclMsgLst = trnSilentTrn.GetMessages();
            AnyError = (short)(trnSilentTrn.Errors()) ;
            context.GX_msglist = LclMsgLst;
            if ( trnSilentTrn.Errors() == 0 )
            {
               Gx_mode = trnSilentTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Updates the bound row through UpdateImpl and returns true when no error was recorded.
      /// </summary>
      public bool Update( )
      {
         bool returnInSub;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars83( bcTWFDocTskRol, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         if ( AnyError == 0 )
         {
            returnInSub = true;
         }
         else
         {
            returnInSub = false;
         }
         return returnInSub ;
      }

      /// <summary>
      /// Tries an insert first. If it fails and the message list item at position 1 has the value
      /// DuplicatePrimaryKey, the errors are cleared and the row is updated instead. Any other
      /// failure is returned as is, after the SDT is refreshed.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         bool returnInSub;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars83( bcTWFDocTskRol, 1) ;
         Gx_mode = "INS";
         Insert2783( ) ;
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
               VarsToRow83( bcTWFDocTskRol) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow83( bcTWFDocTskRol) ;
         }
         context.GX_msglist = BackMsgLst;
         if ( AnyError == 0 )
         {
            returnInSub = true;
         }
         else
         {
            returnInSub = false;
         }
         return returnInSub ;
      }

      /// <summary>
      /// Runs the same decision tree as SaveImpl, but calls only the *_Check validators, so no row
      /// is inserted, updated or deleted. The data stores are rolled back afterwards.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars83( bcTWFDocTskRol, 0) ;
         GetKey2783( ) ;
         if ( RcdFound83 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A243WFPrcId != Z243WFPrcId ) || ( A426WFDocAppId != Z426WFDocAppId ) || ( A422WFDocId != Z422WFDocId ) || ( A428WFDocTTaskCod != Z428WFDocTTaskCod ) || ( A429WFDocTRolCod != Z429WFDocTRolCod ) )
            {
               A243WFPrcId = Z243WFPrcId;
               A426WFDocAppId = Z426WFDocAppId;
               A422WFDocId = Z422WFDocId;
               A428WFDocTTaskCod = Z428WFDocTTaskCod;
               A429WFDocTRolCod = Z429WFDocTRolCod;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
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
            if ( ( A243WFPrcId != Z243WFPrcId ) || ( A426WFDocAppId != Z426WFDocAppId ) || ( A422WFDocId != Z422WFDocId ) || ( A428WFDocTTaskCod != Z428WFDocTTaskCod ) || ( A429WFDocTRolCod != Z429WFDocTRolCod ) )
            {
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
                  Gx_mode = "INS";
                  insert_Check();
               }
            }
         }
         // Closes every lookup cursor the validation path may have left open before the rollback.
         pr_default.close(4);
         pr_default.close(1);
         pr_default.close(13);
         pr_default.close(24);
         pr_default.close(15);
         pr_default.close(14);
         pr_default.close(22);
         context.RollbackDataStores("twfdoctskrol_bc",pr_default);
         VarsToRow83( bcTWFDocTskRol) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return 0 ;
         }
         return 1 ;
      }

      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// The mode is read from the SDT, so it reflects the SDT's current value rather than the last
      /// internal mode.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTWFDocTskRol.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps Gx_mode and the SDT's Mode in step.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTWFDocTskRol.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds an SDT. A different object replaces the bound one, and sdtToBc decides the direction
      /// of the copy: 1 writes the fields into the SDT, anything else reads the SDT into the
      /// fields. An empty Mode defaults to INS in both branches.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTWFDocTskRol )
         {
            bcTWFDocTskRol = (SdtTWFDocTskRol)(sdt);
            if ( StringUtil.StrCmp(bcTWFDocTskRol.gxTpr_Mode, "") == 0 )
            {
               bcTWFDocTskRol.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow83( bcTWFDocTskRol) ;
            }
            else
            {
               RowToVars83( bcTWFDocTskRol, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTWFDocTskRol.gxTpr_Mode, "") == 0 )
            {
               bcTWFDocTskRol.gxTpr_Mode = "INS";
            }
         }
      }

      public void ReloadFromSDT( )
      {
         RowToVars83( bcTWFDocTskRol, 1) ;
      }

      public void ForceCommitOnExit( )
      {
      }

      public SdtTWFDocTskRol TWFDocTskRol_BC
      {
         get {
            return bcTWFDocTskRol ;
         }

      }

      /// <summary>
      /// Sets up the object. initialize builds pr_default, so no cursor method works before it has
      /// run.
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
      /// Closes the cursors, and also the context's connections when this object created that
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes the lookup cursors used by Load, LoadKey and Check.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(22);
         pr_default.close(4);
         pr_default.close(24);
         pr_default.close(13);
         pr_default.close(15);
         pr_default.close(14);
      }

      /// <summary>
      /// Resets the mode and message text and allocates a one-element buffer for each column of
      /// every cursor. Each database read overwrites position 0 of these buffers.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode83 = "";
         Z904WFTTaskName = "";
         A904WFTTaskName = "";
         Z239WFPrcName = "";
         A239WFPrcName = "";
         Z903WFDocTRolDsc = "";
         A903WFDocTRolDsc = "";
         BC002711_A241WFTaskCod = new short[1] ;
         BC002711_A428WFDocTTaskCod = new short[1] ;
         BC002711_A903WFDocTRolDsc = new string[] {""} ;
         BC002711_A239WFPrcName = new string[] {""} ;
         BC002711_A243WFPrcId = new int[1] ;
         BC002711_A426WFDocAppId = new long[1] ;
         BC002711_A422WFDocId = new long[1] ;
         BC002711_A429WFDocTRolCod = new int[1] ;
         BC002711_A904WFTTaskName = new string[] {""} ;
         BC002711_n904WFTTaskName = new bool[] {false} ;
         BC00277_A239WFPrcName = new string[] {""} ;
         BC00278_A243WFPrcId = new int[1] ;
         BC002710_A904WFTTaskName = new string[] {""} ;
         BC002710_n904WFTTaskName = new bool[] {false} ;
         BC00279_A903WFDocTRolDsc = new string[] {""} ;
         BC002712_A243WFPrcId = new int[1] ;
         BC002712_A426WFDocAppId = new long[1] ;
         BC002712_A422WFDocId = new long[1] ;
         BC002712_A428WFDocTTaskCod = new short[1] ;
         BC002712_A429WFDocTRolCod = new int[1] ;
         BC00276_A428WFDocTTaskCod = new short[1] ;
         BC00276_A243WFPrcId = new int[1] ;
         BC00276_A426WFDocAppId = new long[1] ;
         BC00276_A422WFDocId = new long[1] ;
         BC00276_A429WFDocTRolCod = new int[1] ;
         BC00275_A428WFDocTTaskCod = new short[1] ;
         BC00275_A243WFPrcId = new int[1] ;
         BC00275_A426WFDocAppId = new long[1] ;
         BC00275_A422WFDocId = new long[1] ;
         BC00275_A429WFDocTRolCod = new int[1] ;
         BC002715_A239WFPrcName = new string[] {""} ;
         BC002716_A904WFTTaskName = new string[] {""} ;
         BC002716_n904WFTTaskName = new bool[] {false} ;
         BC002717_A903WFDocTRolDsc = new string[] {""} ;
         BC002718_A241WFTaskCod = new short[1] ;
         BC002718_A428WFDocTTaskCod = new short[1] ;
         BC002718_A903WFDocTRolDsc = new string[] {""} ;
         BC002718_A239WFPrcName = new string[] {""} ;
         BC002718_A243WFPrcId = new int[1] ;
         BC002718_A426WFDocAppId = new long[1] ;
         BC002718_A422WFDocId = new long[1] ;
         BC002718_A429WFDocTRolCod = new int[1] ;
         BC002718_A904WFTTaskName = new string[] {""} ;
         BC002718_n904WFTTaskName = new bool[] {false} ;
         Z430WFAcnReq = "";
         A430WFAcnReq = "";
         Z780WFDocAcnDsc = "";
         A780WFDocAcnDsc = "";
         BC002719_A243WFPrcId = new int[1] ;
         BC002719_A426WFDocAppId = new long[1] ;
         BC002719_A422WFDocId = new long[1] ;
         BC002719_A428WFDocTTaskCod = new short[1] ;
         BC002719_A429WFDocTRolCod = new int[1] ;
         BC002719_A780WFDocAcnDsc = new string[] {""} ;
         BC002719_A430WFAcnReq = new string[] {""} ;
         BC002719_A423WFDocAcnId = new short[1] ;
         BC00274_A780WFDocAcnDsc = new string[] {""} ;
         BC002720_A243WFPrcId = new int[1] ;
         BC002720_A426WFDocAppId = new long[1] ;
         BC002720_A422WFDocId = new long[1] ;
         BC002720_A428WFDocTTaskCod = new short[1] ;
         BC002720_A429WFDocTRolCod = new int[1] ;
         BC002720_A423WFDocAcnId = new short[1] ;
         BC00273_A243WFPrcId = new int[1] ;
         BC00273_A426WFDocAppId = new long[1] ;
         BC00273_A422WFDocId = new long[1] ;
         BC00273_A428WFDocTTaskCod = new short[1] ;
         BC00273_A429WFDocTRolCod = new int[1] ;
         BC00273_A430WFAcnReq = new string[] {""} ;
         BC00273_A423WFDocAcnId = new short[1] ;
         sMode84 = "";
         BC00272_A243WFPrcId = new int[1] ;
         BC00272_A426WFDocAppId = new long[1] ;
         BC00272_A422WFDocId = new long[1] ;
         BC00272_A428WFDocTTaskCod = new short[1] ;
         BC00272_A429WFDocTRolCod = new int[1] ;
         BC00272_A430WFAcnReq = new string[] {""} ;
         BC00272_A423WFDocAcnId = new short[1] ;
         BC002724_A780WFDocAcnDsc = new string[] {""} ;
         BC002725_A243WFPrcId = new int[1] ;
         BC002725_A426WFDocAppId = new long[1] ;
         BC002725_A422WFDocId = new long[1] ;
         BC002725_A428WFDocTTaskCod = new short[1] ;
         BC002725_A429WFDocTRolCod = new int[1] ;
         BC002725_A780WFDocAcnDsc = new string[] {""} ;
         BC002725_A430WFAcnReq = new string[] {""} ;
         BC002725_A423WFDocAcnId = new short[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         BC002726_A243WFPrcId = new int[1] ;
         // The GAM provider is registered with no cursor buffers.
         pr_gam = new DataStoreProvider(context, new twfdoctskrol_bc__gam(),
            new Object[][] {
            }
         );
         // The buffer groups are listed in cursor-number order: group k receives the columns of
         // execute(k), so BC00272 serves cursor 0 and BC002726 serves cursor 24. The empty groups
         // at 11, 12 and 19 to 21 belong to the insert, update and delete statements, which return
         // no columns.
         pr_default = new DataStoreProvider(context, new twfdoctskrol_bc__default(),
            new Object[][] {
                new Object[] {
               BC00272_A243WFPrcId, BC00272_A426WFDocAppId, BC00272_A422WFDocId, BC00272_A428WFDocTTaskCod, BC00272_A429WFDocTRolCod, BC00272_A430WFAcnReq, BC00272_A423WFDocAcnId
               }
               , new Object[] {
               BC00273_A243WFPrcId, BC00273_A426WFDocAppId, BC00273_A422WFDocId, BC00273_A428WFDocTTaskCod, BC00273_A429WFDocTRolCod, BC00273_A430WFAcnReq, BC00273_A423WFDocAcnId
               }
               , new Object[] {
               BC00274_A780WFDocAcnDsc
               }
               , new Object[] {
               BC00275_A428WFDocTTaskCod, BC00275_A243WFPrcId, BC00275_A426WFDocAppId, BC00275_A422WFDocId, BC00275_A429WFDocTRolCod
               }
               , new Object[] {
               BC00276_A428WFDocTTaskCod, BC00276_A243WFPrcId, BC00276_A426WFDocAppId, BC00276_A422WFDocId, BC00276_A429WFDocTRolCod
               }
               , new Object[] {
               BC00277_A239WFPrcName
               }
               , new Object[] {
               BC00278_A243WFPrcId
               }
               , new Object[] {
               BC00279_A903WFDocTRolDsc
               }
               , new Object[] {
               BC002710_A904WFTTaskName, BC002710_n904WFTTaskName
               }
               , new Object[] {
               BC002711_A241WFTaskCod, BC002711_A428WFDocTTaskCod, BC002711_A903WFDocTRolDsc, BC002711_A239WFPrcName, BC002711_A243WFPrcId, BC002711_A426WFDocAppId, BC002711_A422WFDocId, BC002711_A429WFDocTRolCod, BC002711_A904WFTTaskName, BC002711_n904WFTTaskName
               }
               , new Object[] {
               BC002712_A243WFPrcId, BC002712_A426WFDocAppId, BC002712_A422WFDocId, BC002712_A428WFDocTTaskCod, BC002712_A429WFDocTRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC002715_A239WFPrcName
               }
               , new Object[] {
               BC002716_A904WFTTaskName, BC002716_n904WFTTaskName
               }
               , new Object[] {
               BC002717_A903WFDocTRolDsc
               }
               , new Object[] {
               BC002718_A241WFTaskCod, BC002718_A428WFDocTTaskCod, BC002718_A903WFDocTRolDsc, BC002718_A239WFPrcName, BC002718_A243WFPrcId, BC002718_A426WFDocAppId, BC002718_A422WFDocId, BC002718_A429WFDocTRolCod, BC002718_A904WFTTaskName, BC002718_n904WFTTaskName
               }
               , new Object[] {
               BC002719_A243WFPrcId, BC002719_A426WFDocAppId, BC002719_A422WFDocId, BC002719_A428WFDocTTaskCod, BC002719_A429WFDocTRolCod, BC002719_A780WFDocAcnDsc, BC002719_A430WFAcnReq, BC002719_A423WFDocAcnId
               }
               , new Object[] {
               BC002720_A243WFPrcId, BC002720_A426WFDocAppId, BC002720_A422WFDocId, BC002720_A428WFDocTTaskCod, BC002720_A429WFDocTRolCod, BC002720_A423WFDocAcnId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC002724_A780WFDocAcnDsc
               }
               , new Object[] {
               BC002725_A243WFPrcId, BC002725_A426WFDocAppId, BC002725_A422WFDocId, BC002725_A428WFDocTTaskCod, BC002725_A429WFDocTRolCod, BC002725_A780WFDocAcnDsc, BC002725_A430WFAcnReq, BC002725_A423WFDocAcnId
               }
               , new Object[] {
               BC002726_A243WFPrcId
               }
            }
         );
         // The transaction hooks run once the providers exist, leaving the object ready for
         // SetSDT.
         INITTRN();
         standaloneNotModal( ) ;
      }

      IGxContext IGxSilentTrn.context
      {
         get {
            return context ;
         }

         set {
            context = value;
         }

      }

      /// <summary>
      /// The configured data store name is read once and cached in a static field shared by all
      /// instances, falling back to "Default" when the setting is absent.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      /// <summary>
      /// The schema name is cached the same way and defaults to empty when it is not configured.
      /// </summary>
      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      /// <summary>
      /// The GXflowDeclareRI setting is cached the same way, with empty as its default.
      /// </summary>
      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// Gives the schema name followed by a dot, for example "wf" becomes "wf.", or an empty
      /// string when no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return this.GXflowDBSchema+"." ;
            return string.Empty ;
         }

      }

      /// <summary>
      /// AnyError is 0 or 1 and is reset at the start of each public call. Every later step tests
      /// it before acting.
      /// </summary>
      private short AnyError ;
      private short Z428WFDocTTaskCod ;
      private short A428WFDocTTaskCod ;
      private short nIsMod_84 ;
      private short RcdFound84 ;
      private short RcdFound83 ;
      private short nRcdExists_84 ;
      private short Z423WFDocAcnId ;
      private short A423WFDocAcnId ;
      private short Gx_BScreen ;
      private short Gxremove84 ;
      /// <summary>
      /// trnEnded is set to 1 by EndLevel2783 after a clean operation and cleared by AfterTrn.
      /// </summary>
      private int trnEnded ;
      private int Z243WFPrcId ;
      private int A243WFPrcId ;
      private int Z429WFDocTRolCod ;
      private int A429WFDocTRolCod ;
      /// <summary>
      /// nGXsfl_84_idx is the 1-based position in Level1 of the child row currently loaded.
      /// </summary>
      private int nGXsfl_84_idx=1 ;
      private long Z426WFDocAppId ;
      private long A426WFDocAppId ;
      private long Z422WFDocId ;
      private long A422WFDocId ;
      /// <summary>
      /// Gx_mode holds INS, UPD, DLT, DSP or empty. Child processing overwrites it, which is why
      /// sMode83 and sMode84 keep the value to restore.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sMode83 ;
      private string Z430WFAcnReq ;
      private string A430WFAcnReq ;
      private string sMode84 ;
      /// <summary>
      /// n904WFTTaskName is true when the task name is null rather than empty.
      /// </summary>
      private bool n904WFTTaskName ;
      private string Z904WFTTaskName ;
      private string A904WFTTaskName ;
      private string Z239WFPrcName ;
      private string A239WFPrcName ;
      private string Z903WFDocTRolDsc ;
      private string A903WFDocTRolDsc ;
      private string Z780WFDocAcnDsc ;
      private string A780WFDocAcnDsc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// bcTWFDocTskRol is the caller's SDT bound by SetSDT. Every public operation reads from it
      /// and writes back to it.
      /// </summary>
      private SdtTWFDocTskRol bcTWFDocTskRol ;
      private IDataStoreProvider pr_default ;
      private short[] BC002711_A241WFTaskCod ;
      private short[] BC002711_A428WFDocTTaskCod ;
      private string[] BC002711_A903WFDocTRolDsc ;
      private string[] BC002711_A239WFPrcName ;
      private int[] BC002711_A243WFPrcId ;
      private long[] BC002711_A426WFDocAppId ;
      private long[] BC002711_A422WFDocId ;
      private int[] BC002711_A429WFDocTRolCod ;
      private string[] BC002711_A904WFTTaskName ;
      private bool[] BC002711_n904WFTTaskName ;
      private string[] BC00277_A239WFPrcName ;
      private int[] BC00278_A243WFPrcId ;
      private string[] BC002710_A904WFTTaskName ;
      private bool[] BC002710_n904WFTTaskName ;
      private string[] BC00279_A903WFDocTRolDsc ;
      private int[] BC002712_A243WFPrcId ;
      private long[] BC002712_A426WFDocAppId ;
      private long[] BC002712_A422WFDocId ;
      private short[] BC002712_A428WFDocTTaskCod ;
      private int[] BC002712_A429WFDocTRolCod ;
      private short[] BC00276_A428WFDocTTaskCod ;
      private int[] BC00276_A243WFPrcId ;
      private long[] BC00276_A426WFDocAppId ;
      private long[] BC00276_A422WFDocId ;
      private int[] BC00276_A429WFDocTRolCod ;
      private short[] BC00275_A428WFDocTTaskCod ;
      private int[] BC00275_A243WFPrcId ;
      private long[] BC00275_A426WFDocAppId ;
      private long[] BC00275_A422WFDocId ;
      private int[] BC00275_A429WFDocTRolCod ;
      private string[] BC002715_A239WFPrcName ;
      private string[] BC002716_A904WFTTaskName ;
      private bool[] BC002716_n904WFTTaskName ;
      private string[] BC002717_A903WFDocTRolDsc ;
      private short[] BC002718_A241WFTaskCod ;
      private short[] BC002718_A428WFDocTTaskCod ;
      private string[] BC002718_A903WFDocTRolDsc ;
      private string[] BC002718_A239WFPrcName ;
      private int[] BC002718_A243WFPrcId ;
      private long[] BC002718_A426WFDocAppId ;
      private long[] BC002718_A422WFDocId ;
      private int[] BC002718_A429WFDocTRolCod ;
      private string[] BC002718_A904WFTTaskName ;
      private bool[] BC002718_n904WFTTaskName ;
      private int[] BC002719_A243WFPrcId ;
      private long[] BC002719_A426WFDocAppId ;
      private long[] BC002719_A422WFDocId ;
      private short[] BC002719_A428WFDocTTaskCod ;
      private int[] BC002719_A429WFDocTRolCod ;
      private string[] BC002719_A780WFDocAcnDsc ;
      private string[] BC002719_A430WFAcnReq ;
      private short[] BC002719_A423WFDocAcnId ;
      private string[] BC00274_A780WFDocAcnDsc ;
      private int[] BC002720_A243WFPrcId ;
      private long[] BC002720_A426WFDocAppId ;
      private long[] BC002720_A422WFDocId ;
      private short[] BC002720_A428WFDocTTaskCod ;
      private int[] BC002720_A429WFDocTRolCod ;
      private short[] BC002720_A423WFDocAcnId ;
      private int[] BC00273_A243WFPrcId ;
      private long[] BC00273_A426WFDocAppId ;
      private long[] BC00273_A422WFDocId ;
      private short[] BC00273_A428WFDocTTaskCod ;
      private int[] BC00273_A429WFDocTRolCod ;
      private string[] BC00273_A430WFAcnReq ;
      private short[] BC00273_A423WFDocAcnId ;
      private int[] BC00272_A243WFPrcId ;
      private long[] BC00272_A426WFDocAppId ;
      private long[] BC00272_A422WFDocId ;
      private short[] BC00272_A428WFDocTTaskCod ;
      private int[] BC00272_A429WFDocTRolCod ;
      private string[] BC00272_A430WFAcnReq ;
      private short[] BC00272_A423WFDocAcnId ;
      private string[] BC002724_A780WFDocAcnDsc ;
      private int[] BC002725_A243WFPrcId ;
      private long[] BC002725_A426WFDocAppId ;
      private long[] BC002725_A422WFDocId ;
      private short[] BC002725_A428WFDocTTaskCod ;
      private int[] BC002725_A429WFDocTRolCod ;
      private string[] BC002725_A780WFDocAcnDsc ;
      private string[] BC002725_A430WFAcnReq ;
      private short[] BC002725_A423WFDocAcnId ;
      /// <summary>
      /// BackMsgLst holds the caller's message list while LclMsgLst is swapped in. Each public
      /// method must restore it before returning.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private int[] BC002726_A243WFPrcId ;
      private IDataStoreProvider pr_gam ;
   }

}
