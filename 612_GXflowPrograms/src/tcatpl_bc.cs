/*
 * Runs silent create, read, update, delete and check operations on one CATpl row, keyed by the
 * pair CATplAppId and CATplId, through numbered cursors on pr_default. Each public entry point
 * copies the bound SdtTCATpl into the A-prefixed fields with RowToVars59, runs logic driven by the
 * Gx_mode string ("INS", "UPD", "DLT", "DSP"), and copies the fields back with VarsToRow59.
 * Z-prefixed fields keep the values last read from the database, and the optimistic concurrency
 * check compares them with the current row. AnyError and RcdFound59 carry the outcome from step to
 * step, and messages go to a local list swapped in for the context list during each call. SetSDT
 * must bind bcTCATpl, and initialize must build the cursor buffers and pr_default, before any
 * entry point runs.
 */
using System;
using System.Diagnostics;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Db;
using GeneXus.Configuration;
namespace GXflow.Programs{
   /// <summary>
   /// Implements IGxSilentTrn over the CATpl row. Cursor numbers map to statements: 0 lock and
   /// compare, 1 read by key, 2 reload, 3 existence, 4 insert, 5 update, 6 blob update, 7 delete, 8
   /// referencing CACtyp rows, 9 key scan.
   /// </summary>
   public class tcatpl_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Stand-alone use: builds its own context and data stores, and sets IsMain so that cleanup
      /// closes the connections this instance opened.
      /// </summary>
      public tcatpl_bc( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public tcatpl_bc( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Static cache. The configuration is read on the first access only, and every instance after
      /// that sees the same value.
      /// </summary>
      private static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               // Falls back to the "Default" data store when the configuration has no
               // GXflowDataStore entry.
               if(!Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)) _GXflowDataStore = "Default";
            }

            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               // An absent entry becomes the empty string. GXflowDBSchemaPrefix treats that as no
               // schema.
               if(!Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)) _GXflowDBSchema = "";
            }

            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if(!Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }

            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Builds a qualifier for table names. A schema "WF" yields "WF.", and an empty schema yields
      /// "" so that names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if(GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      protected void INITTRN()
      {
      }

      /// <summary>
      /// Loads the bound SDT into the fields, clears the non-key fields and writes them back, so
      /// the SDT keeps its keys and gets empty non-key values. Gx_mode becomes "INS" only after
      /// AddRow1M59, so the mode stored in the SDT is still the one that was read in.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow1M59( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey1M59( ) ;
         standaloneModal( ) ;
         AddRow1M59( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs only after EndLevel1M59 has set trnEnded to 1. It posts the success text and resets
      /// the flag, so a second call in the same save adds nothing.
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
            // After an insert, the new keys become the Z keys and the mode switches to "UPD" in
            // both the field and the SDT. A following Save then updates this row instead of
            // inserting it again.
            if ( IsIns( ) )
            {
               Z620CATplAppId = A620CATplAppId;
               Z619CATplId = A619CATplId;
               SetMode( "UPD") ;
            }
         }
         // Cleared on every call, so a stale success text can't leak into a later failed
         // operation.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation only, with no writes. In delete mode it looks for rows that block the delete,
      /// and in any other mode it runs the extended-table checks. The branch depends on Gx_mode, so
      /// the mode must be set before the call.
      /// </summary>
      protected void CONFIRM_1M0( )
      {
         BeforeValidate1M59( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1M59( ) ;
            }
            else
            {
               CheckExtendedTable1M59( ) ;
               if ( AnyError == 0 )
               {
               }
               CloseExtendedTableCursors1M59( ) ;
            }
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Snapshots current values into the Z fields. JID 0 or 1 copies only the three columns that
      /// the concurrency check compares. JID -1, used right after a database read, also copies the
      /// keys, the blob and the Lvch column.
      /// </summary>
      protected void ZM1M59( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z818CATplDsc = A818CATplDsc;
            Z720CATplURL = A720CATplURL;
            Z713CATplFleNme = A713CATplFleNme;
         }
         if ( GX_JID == -1 )
         {
            Z620CATplAppId = A620CATplAppId;
            Z619CATplId = A619CATplId;
            Z818CATplDsc = A818CATplDsc;
            Z718CATplBlob = A718CATplBlob;
            Z719CATplLvch = A719CATplLvch;
            Z720CATplURL = A720CATplURL;
            Z713CATplFleNme = A713CATplFleNme;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Reloads the non-key columns for the current keys with cursor 2, where status 101 means no
      /// row. On a hit it takes a full Z snapshot. On a miss it leaves RcdFound59 and the fields as
      /// they were.
      /// </summary>
      protected void Load1M59( )
      {
         /* Using cursor BC001M4 */
         pr_default.execute(2, new Object[] {A620CATplAppId, A619CATplId});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound59 = 1;
            A818CATplDsc = BC001M4_A818CATplDsc[0];
            A719CATplLvch = BC001M4_A719CATplLvch[0];
            n719CATplLvch = BC001M4_n719CATplLvch[0];
            A720CATplURL = BC001M4_A720CATplURL[0];
            n720CATplURL = BC001M4_n720CATplURL[0];
            A713CATplFleNme = BC001M4_A713CATplFleNme[0];
            n713CATplFleNme = BC001M4_n713CATplFleNme[0];
            A718CATplBlob = BC001M4_A718CATplBlob[0];
            n718CATplBlob = BC001M4_n718CATplBlob[0];
            ZM1M59( -1) ;
         }
         pr_default.close(2);
         OnLoadActions1M59( ) ;
      }

      protected void OnLoadActions1M59( )
      {
      }

      protected void CheckExtendedTable1M59( )
      {
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors1M59( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether the key exists, with cursor 3. It sets RcdFound59 to 1 or 0 and leaves
      /// every other field unchanged, so callers can compare the A keys with the Z keys afterwards.
      /// </summary>
      protected void GetKey1M59( )
      {
         /* Using cursor BC001M5 */
         pr_default.execute(3, new Object[] {A620CATplAppId, A619CATplId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound59 = 1;
         }
         else
         {
            RcdFound59 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Reads the whole row by key with cursor 1. ZM1M59(1) runs before the fetched values
      /// overwrite the A fields, and when Load1M59 then finds the row its ZM1M59(-1) replaces those
      /// Z values with the ones from the database.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC001M3 */
         pr_default.execute(1, new Object[] {A620CATplAppId, A619CATplId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1M59( 1) ;
            RcdFound59 = 1;
            A620CATplAppId = BC001M3_A620CATplAppId[0];
            A619CATplId = BC001M3_A619CATplId[0];
            A818CATplDsc = BC001M3_A818CATplDsc[0];
            A719CATplLvch = BC001M3_A719CATplLvch[0];
            n719CATplLvch = BC001M3_n719CATplLvch[0];
            A720CATplURL = BC001M3_A720CATplURL[0];
            n720CATplURL = BC001M3_n720CATplURL[0];
            A713CATplFleNme = BC001M3_A713CATplFleNme[0];
            n713CATplFleNme = BC001M3_n713CATplFleNme[0];
            A718CATplBlob = BC001M3_A718CATplBlob[0];
            n718CATplBlob = BC001M3_n718CATplBlob[0];
            Z620CATplAppId = A620CATplAppId;
            Z619CATplId = A619CATplId;
            // The mode is set to "DSP" while the row is loaded and then restored. A failed
            // Load1M59 clears the non-key fields and reports the row as not found.
            sMode59 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load1M59( ) ;
            if ( AnyError == 1 )
            {
               RcdFound59 = 0;
               InitializeNonKey1M59( ) ;
            }
            Gx_mode = sMode59;
         }
         else
         {
            RcdFound59 = 0;
            InitializeNonKey1M59( ) ;
            sMode59 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode59;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Picks "INS" or "UPD" from whether the key exists, then reads the row. The chosen mode
      /// survives because getByPrimaryKey restores it after its "DSP" step.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1M59( ) ;
         if ( RcdFound59 == 0 )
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
         CONFIRM_1M0( ) ;
      }

      /// <summary>
      /// Update and delete checks share insert_Check. CONFIRM_1M0 branches on Gx_mode, so a delete
      /// check still runs the referencing-row test as long as the mode is "DLT".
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
      /// Skipped for inserts. Otherwise cursor 0 rereads the row: status 103 reports it as locked,
      /// and status 101 (row gone) reports it as changed. Cursor 0 stays open here, and
      /// EndLevel1M59 closes it in every mode except insert.
      /// </summary>
      protected void CheckOptimisticConcurrency1M59( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC001M2 */
            pr_default.execute(0, new Object[] {A620CATplAppId, A619CATplId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CATpl"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z818CATplDsc, BC001M2_A818CATplDsc[0]) != 0 ) || ( StringUtil.StrCmp(Z720CATplURL, BC001M2_A720CATplURL[0]) != 0 ) || ( StringUtil.StrCmp(Z713CATplFleNme, BC001M2_A713CATplFleNme[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CATpl"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Insert pipeline: validate, then extended checks, then snapshot, then concurrency, then
      /// hooks, then cursor 4. Every caller shown sets "INS" first, so the concurrency step returns
      /// at once. A concurrency error reloads the row instead of writing it.
      /// </summary>
      protected void Insert1M59( )
      {
         BeforeValidate1M59( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1M59( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1M59( 0) ;
            CheckOptimisticConcurrency1M59( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1M59( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1M59( ) ;
                  if ( AnyError == 0 )
                  {
                     // Parameter order must match cursor 4. Each nullable column passes its
                     // n-prefixed flag right before its value, and Dsc has no flag.
                     pr_default.execute(4, new Object[] {A620CATplAppId, A619CATplId, A818CATplDsc, n718CATplBlob, A718CATplBlob, n719CATplLvch, A719CATplLvch, n720CATplURL, A720CATplURL, n713CATplFleNme, A713CATplFleNme});
                     pr_default.close(4);
                     // The table is marked as updated in the smart cache whether or not the insert
                     // succeeded.
                     pr_default.SmartCacheProvider.SetUpdated("CATpl");
                     // Status 1 from the insert is reported with the code "DuplicatePrimaryKey",
                     // and InsertOrUpdate looks for that exact code to fall back to an update.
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
                     // Reached when BeforeInsert1M59 raised an error. An extra generic message is
                     // added on top of whatever the hook reported.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load1M59( ) ;
            }
            EndLevel1M59( ) ;
         }
         CloseExtendedTableCursors1M59( ) ;
      }

      /// <summary>
      /// There is no ZM1M59(0) here, unlike in Insert1M59, so the Z values stay as they were when
      /// the row was read. That is what lets the concurrency check catch changes made since then.
      /// The blob column is written separately by DeferredUpdate1M59.
      /// </summary>
      protected void Update1M59( )
      {
         BeforeValidate1M59( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1M59( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1M59( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1M59( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1M59( ) ;
                  if ( AnyError == 0 )
                  {
                     // Sets the non-key columns except the blob. The two key values come last,
                     // after the column values.
                     pr_default.execute(5, new Object[] {A818CATplDsc, n719CATplLvch, A719CATplLvch, n720CATplURL, A720CATplURL, n713CATplFleNme, A713CATplFleNme, A620CATplAppId, A619CATplId});
                     pr_default.close(5);
                     pr_default.SmartCacheProvider.SetUpdated("CATpl");
                     // On a lock, status 103, AnyError is set. DeferredUpdate1M59 then does
                     // nothing and the else branch adds a generic message too, so the caller sees
                     // two messages.
                     if ( (pr_default.getStatus(5) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CATpl"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1M59( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Rereads the row so that the Z snapshot matches what was just stored,
                           // and a further update from the same SDT passes the concurrency check.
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
            EndLevel1M59( ) ;
         }
         CloseExtendedTableCursors1M59( ) ;
      }

      /// <summary>
      /// Writes the blob and its flag with cursor 6, keyed by both ids. It runs only when the main
      /// update left no error.
      /// </summary>
      protected void DeferredUpdate1M59( )
      {
         if ( AnyError == 0 )
         {
            pr_default.execute(6, new Object[] {n718CATplBlob, A718CATplBlob, A620CATplAppId, A619CATplId});
            pr_default.close(6);
            pr_default.SmartCacheProvider.SetUpdated("CATpl");
         }
      }

      /// <summary>
      /// Delete pipeline: concurrency, then referencing rows, then hooks, then cursor 7. The save
      /// and restore around EndLevel1M59 leaves Gx_mode at "DLT", because it was already "DLT" when
      /// saved.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate1M59( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1M59( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1M59( ) ;
            AfterConfirm1M59( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1M59( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(7, new Object[] {A620CATplAppId, A619CATplId});
                  pr_default.close(7);
                  pr_default.SmartCacheProvider.SetUpdated("CATpl");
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
         sMode59 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1M59( ) ;
         Gx_mode = sMode59;
      }

      /// <summary>
      /// Cursor 8 is run with this row's keys, and its buffers hold CACtyp key columns. Any row it
      /// returns blocks the delete with CannotDeleteReferencedRecord.
      /// </summary>
      protected void OnDeleteControls1M59( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC001M10 */
            pr_default.execute(8, new Object[] {A620CATplAppId, A619CATplId});
            if ( (pr_default.getStatus(8) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "CACtyp", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(8);
         }
      }

      /// <summary>
      /// Closes cursor 0, opened by the concurrency check, for every mode except insert. On success
      /// it sets trnEnded so that AfterTrn posts the message. On error it clears the context's
      /// wjLoc and nUserReturn.
      /// </summary>
      protected void EndLevel1M59( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1M59( ) ;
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
      /// Opens cursor 9 with both keys and copies the first row into the fields. The cursor stays
      /// open until ScanKeyEnd1M59, and every caller shown closes it before returning.
      /// </summary>
      public void ScanKeyStart1M59( )
      {
         /* Using cursor BC001M11 */
         pr_default.execute(9, new Object[] {A620CATplAppId, A619CATplId});
         RcdFound59 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound59 = 1;
            A620CATplAppId = BC001M11_A620CATplAppId[0];
            A619CATplId = BC001M11_A619CATplId[0];
            A818CATplDsc = BC001M11_A818CATplDsc[0];
            A719CATplLvch = BC001M11_A719CATplLvch[0];
            n719CATplLvch = BC001M11_n719CATplLvch[0];
            A720CATplURL = BC001M11_A720CATplURL[0];
            n720CATplURL = BC001M11_n720CATplURL[0];
            A713CATplFleNme = BC001M11_A713CATplFleNme[0];
            n713CATplFleNme = BC001M11_n713CATplFleNme[0];
            A718CATplBlob = BC001M11_A718CATplBlob[0];
            n718CATplBlob = BC001M11_n718CATplBlob[0];
         }
      }

      /// <summary>
      /// RcdFound59 is reset before the load, so it stays 0 when readNext reaches the end (status
      /// 101).
      /// </summary>
      protected void ScanKeyNext1M59( )
      {
         pr_default.readNext(9);
         RcdFound59 = 0;
         ScanKeyLoad1M59( ) ;
      }

      /// <summary>
      /// Same column copy as ScanKeyStart1M59, done with the mode set to "DSP" for the duration and
      /// restored afterwards.
      /// </summary>
      protected void ScanKeyLoad1M59( )
      {
         sMode59 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound59 = 1;
            A620CATplAppId = BC001M11_A620CATplAppId[0];
            A619CATplId = BC001M11_A619CATplId[0];
            A818CATplDsc = BC001M11_A818CATplDsc[0];
            A719CATplLvch = BC001M11_A719CATplLvch[0];
            n719CATplLvch = BC001M11_n719CATplLvch[0];
            A720CATplURL = BC001M11_A720CATplURL[0];
            n720CATplURL = BC001M11_n720CATplURL[0];
            A713CATplFleNme = BC001M11_A713CATplFleNme[0];
            n713CATplFleNme = BC001M11_n713CATplFleNme[0];
            A718CATplBlob = BC001M11_A718CATplBlob[0];
            n718CATplBlob = BC001M11_n718CATplBlob[0];
         }
         Gx_mode = sMode59;
      }

      protected void ScanKeyEnd1M59( )
      {
         pr_default.close(9);
      }

      protected void AfterConfirm1M59( )
      {
      }

      protected void BeforeInsert1M59( )
      {
      }

      protected void BeforeUpdate1M59( )
      {
      }

      protected void BeforeDelete1M59( )
      {
      }

      protected void BeforeComplete1M59( )
      {
      }

      protected void BeforeValidate1M59( )
      {
      }

      protected void DisableAttributes1M59( )
      {
      }

      protected void send_integrity_lvl_hashes1M59( )
      {
      }

      /// <summary>
      /// Pushes the current fields into the bound SDT.
      /// </summary>
      protected void AddRow1M59( )
      {
         VarsToRow59( bcTCATpl) ;
      }

      /// <summary>
      /// Pulls the bound SDT into the fields, including its mode.
      /// </summary>
      protected void ReadRow1M59( )
      {
         RowToVars59( bcTCATpl, 1) ;
      }

      /// <summary>
      /// Clears the non-key values and their flags plus the three compared Z values. The keys, the
      /// Z keys and the Z values for the blob and Lvch columns are left as they are.
      /// </summary>
      protected void InitializeNonKey1M59( )
      {
         A818CATplDsc = "";
         A718CATplBlob = "";
         n718CATplBlob = false;
         A719CATplLvch = "";
         n719CATplLvch = false;
         A720CATplURL = "";
         n720CATplURL = false;
         A713CATplFleNme = "";
         n713CATplFleNme = false;
         Z818CATplDsc = "";
         Z720CATplURL = "";
         Z713CATplFleNme = "";
      }

      /// <summary>
      /// Also zeroes both keys, giving a fully empty row.
      /// </summary>
      protected void InitAll1M59( )
      {
         A620CATplAppId = 0;
         A619CATplId = 0;
         InitializeNonKey1M59( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Mode tests are exact string comparisons against "INS", "DLT", "UPD" and "DSP". Any other
      /// mode string, including empty, matches none of them.
      /// </summary>
      protected bool IsIns( )
      {
         return  ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )  ;
      }

      protected bool IsDlt( )
      {
         return  ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )  ;
      }

      protected bool IsUpd( )
      {
         return  ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )  ;
      }

      protected bool IsDsp( )
      {
         return  ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )  ;
      }

      /// <summary>
      /// Copies the A values, the Z snapshots and the flags into the SDT, with true becoming 1 and
      /// false becoming 0. No Z members are written for the blob and Lvch columns.
      /// </summary>
      public void VarsToRow59( SdtTCATpl obj59 )
      {
         obj59.gxTpr_Mode = Gx_mode;
         obj59.gxTpr_Catpldsc = A818CATplDsc;
         obj59.gxTpr_Catplblob = A718CATplBlob;
         obj59.gxTpr_Catpllvch = A719CATplLvch;
         obj59.gxTpr_Catplurl = A720CATplURL;
         obj59.gxTpr_Catplflenme = A713CATplFleNme;
         obj59.gxTpr_Catplappid = A620CATplAppId;
         obj59.gxTpr_Catplid = A619CATplId;
         obj59.gxTpr_Catplappid_Z = Z620CATplAppId;
         obj59.gxTpr_Catplid_Z = Z619CATplId;
         obj59.gxTpr_Catpldsc_Z = Z818CATplDsc;
         obj59.gxTpr_Catplurl_Z = Z720CATplURL;
         obj59.gxTpr_Catplflenme_Z = Z713CATplFleNme;
         obj59.gxTpr_Catplblob_N = (short)(Convert.ToInt16(n718CATplBlob));
         obj59.gxTpr_Catpllvch_N = (short)(Convert.ToInt16(n719CATplLvch));
         obj59.gxTpr_Catplurl_N = (short)(Convert.ToInt16(n720CATplURL));
         obj59.gxTpr_Catplflenme_N = (short)(Convert.ToInt16(n713CATplFleNme));
         obj59.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Copies only the two keys, leaving every other SDT member unchanged.
      /// </summary>
      public void KeyVarsToRow59( SdtTCATpl obj59 )
      {
         obj59.gxTpr_Catplappid = A620CATplAppId;
         obj59.gxTpr_Catplid = A619CATplId;
         return  ;
      }

      /// <summary>
      /// Reverse of VarsToRow59. The flags are first cleared and then replaced by the SDT's _N
      /// members, where any nonzero value becomes true.
      /// </summary>
      public void RowToVars59( SdtTCATpl obj59 ,
                               int forceLoad )
      {
         Gx_mode = obj59.gxTpr_Mode;
         A818CATplDsc = obj59.gxTpr_Catpldsc;
         A718CATplBlob = obj59.gxTpr_Catplblob;
         n718CATplBlob = false;
         A719CATplLvch = obj59.gxTpr_Catpllvch;
         n719CATplLvch = false;
         A720CATplURL = obj59.gxTpr_Catplurl;
         n720CATplURL = false;
         A713CATplFleNme = obj59.gxTpr_Catplflenme;
         n713CATplFleNme = false;
         A620CATplAppId = obj59.gxTpr_Catplappid;
         A619CATplId = obj59.gxTpr_Catplid;
         Z620CATplAppId = obj59.gxTpr_Catplappid_Z;
         Z619CATplId = obj59.gxTpr_Catplid_Z;
         Z818CATplDsc = obj59.gxTpr_Catpldsc_Z;
         Z720CATplURL = obj59.gxTpr_Catplurl_Z;
         Z713CATplFleNme = obj59.gxTpr_Catplflenme_Z;
         n718CATplBlob = (bool)(Convert.ToBoolean(obj59.gxTpr_Catplblob_N));
         n719CATplLvch = (bool)(Convert.ToBoolean(obj59.gxTpr_Catpllvch_N));
         n720CATplURL = (bool)(Convert.ToBoolean(obj59.gxTpr_Catplurl_N));
         n713CATplFleNme = (bool)(Convert.ToBoolean(obj59.gxTpr_Catplflenme_N));
         Gx_mode = obj59.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Loads a row by the keys in obj[0] and obj[1], reading messages into the local list. A
      /// missing key still writes the cleared row to the SDT in "INS" mode, but it also reports
      /// PrimaryKeyNotFound and sets AnyError.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // Both parameters are unboxed as long, so the values passed in obj must be of that type.
         A620CATplAppId = (long)getParm(obj,0);
         A619CATplId = (long)getParm(obj,1);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey1M59( ) ;
         ScanKeyStart1M59( ) ;
         if ( RcdFound59 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z620CATplAppId = A620CATplAppId;
            Z619CATplId = A619CATplId;
         }
         ZM1M59( -1) ;
         OnLoadActions1M59( ) ;
         AddRow1M59( ) ;
         ScanKeyEnd1M59( ) ;
         if ( RcdFound59 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         // Restores the caller's list. The messages from this call stay reachable through
         // GetMessages.
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same flow as LoadKey, but the keys come from the bound SDT. Here removeAllItems runs
      /// before the swap, so it acts on the list that was current on entry.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars59( bcTCATpl, 0) ;
         ScanKeyStart1M59( ) ;
         if ( RcdFound59 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z620CATplAppId = A620CATplAppId;
            Z619CATplId = A619CATplId;
         }
         ZM1M59( -1) ;
         OnLoadActions1M59( ) ;
         AddRow1M59( ) ;
         ScanKeyEnd1M59( ) ;
         if ( RcdFound59 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the action from the mode, from whether the key exists, and from whether the A keys
      /// match the Z keys. For example, mode "UPD" with the row found and equal keys updates, while
      /// mode "UPD" with no row and equal keys reports GXM_recdeleted.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey1M59( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert1M59( ) ;
         }
         else
         {
            if ( RcdFound59 == 1 )
            {
               // Changing the key of an existing row is refused. The keys are put back to their Z
               // values so that the SDT still points at the row that was read.
               if ( ( A620CATplAppId != Z620CATplAppId ) || ( A619CATplId != Z619CATplId ) )
               {
                  A620CATplAppId = Z620CATplAppId;
                  A619CATplId = Z619CATplId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  // AfterTrn runs here and again at the end of the method. The second call finds
                  // trnEnded already reset, so it only clears the message text.
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update1M59( ) ;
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
                  // With no row and a changed key, an update is refused with the code
                  // "DuplicatePrimaryKey", and any other mode inserts under the new key.
                  if ( ( A620CATplAppId != Z620CATplAppId ) || ( A619CATplId != Z619CATplId ) )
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
                        Insert1M59( ) ;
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
                        Insert1M59( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Wraps SaveImpl: it swaps in the local message list, loads the SDT, saves, writes the
      /// results back and restores the caller's list. Errors are read afterwards through Errors and
      /// GetMessages.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars59( bcTCATpl, 1) ;
         SaveImpl( ) ;
         VarsToRow59( bcTCATpl) ;
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Forces an insert whatever mode the SDT holds, and returns true when AnyError stayed 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars59( bcTCATpl, 1) ;
         Gx_mode = "INS";
         Insert1M59( ) ;
         AfterTrn( ) ;
         VarsToRow59( bcTCATpl) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In "UPD" mode it saves directly. In any other mode it loads the stored row into a second
      /// component, applies the bound SDT to it through UpdateDirties, saves it and copies the
      /// result back into bcTCATpl.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow59( bcTCATpl) ;
         }
         else
         {
            SdtTCATpl auxBC = new SdtTCATpl(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction();
            auxBC.Load(A620CATplAppId, A619CATplId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTCATpl);
               auxBC.Save();
               bcTCATpl.Copy((GxUserType)(auxBC));
            }
            // Takes over the helper's messages, error state and, on success, its mode. The context
            // list is pointed at the helper's list until the public caller restores its own.
            LclMsgLst = auxTrn.GetMessages();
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
         RowToVars59( bcTCATpl, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If the item at index 1 carries the code "DuplicatePrimaryKey", it
      /// clears the messages and updates instead.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars59( bcTCATpl, 1) ;
         Gx_mode = "INS";
         Insert1M59( ) ;
         if ( AnyError == 1 )
         {
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               // The mode is still "INS" here, so UpdateImpl takes its second branch and merges
               // into the stored row.
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow59( bcTCATpl) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow59( bcTCATpl) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Dry run of SaveImpl that calls the *_Check methods instead of writing. It differs in one
      /// case: mode "INS" with an existing row reports a duplicate key.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars59( bcTCATpl, 0) ;
         GetKey1M59( ) ;
         if ( RcdFound59 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A620CATplAppId != Z620CATplAppId ) || ( A619CATplId != Z619CATplId ) )
            {
               A620CATplAppId = Z620CATplAppId;
               A619CATplId = Z619CATplId;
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
            if ( ( A620CATplAppId != Z620CATplAppId ) || ( A619CATplId != Z619CATplId ) )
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
         // Undoes any database work done during the check, so Check never leaves changes behind.
         context.RollbackDataStores("tcatpl_bc",pr_default);
         VarsToRow59( bcTCATpl) ;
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
            return 0 ;
         }
         return 1 ;
      }

      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode back from the SDT, replacing the internal value.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTCATpl.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps the field and the SDT in step. AfterTrn relies on this to move the SDT to "UPD"
      /// after an insert.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTCATpl.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Binds a new SDT, defaulting an empty mode to "INS". When sdtToBc is 1 the component's
      /// fields are written into the SDT, and any other value loads the SDT into the fields.
      /// Rebinding the same SDT only applies the default mode.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTCATpl )
         {
            bcTCATpl = (SdtTCATpl)(sdt);
            if ( StringUtil.StrCmp(bcTCATpl.gxTpr_Mode, "") == 0 )
            {
               bcTCATpl.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow59( bcTCATpl) ;
            }
            else
            {
               RowToVars59( bcTCATpl, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTCATpl.gxTpr_Mode, "") == 0 )
            {
               bcTCATpl.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Refreshes the fields from the bound SDT after it has been changed from outside.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars59( bcTCATpl, 1) ;
         return  ;
      }

      public void ForceCommitOnExit( )
      {
      }

      public SdtTCATpl TCATpl_BC
      {
         get {
            return bcTCATpl ;
         }

      }

      /// <summary>
      /// Builds the objects and initializes. No row is read or written here.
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
      /// Closes cursor 1 and, only for an instance that made its own context, the connections.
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
      /// Resets the strings and creates one-element buffers that the cursors fill. The buffer lists
      /// given to pr_default are indexed by cursor number, and slots 4 to 7 are empty because the
      /// insert, update, blob and delete statements have no buffers.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z818CATplDsc = "";
         A818CATplDsc = "";
         Z720CATplURL = "";
         A720CATplURL = "";
         Z713CATplFleNme = "";
         A713CATplFleNme = "";
         Z718CATplBlob = "";
         A718CATplBlob = "";
         Z719CATplLvch = "";
         A719CATplLvch = "";
         BC001M4_A620CATplAppId = new long[1] ;
         BC001M4_A619CATplId = new long[1] ;
         BC001M4_A818CATplDsc = new string[] {""} ;
         BC001M4_A719CATplLvch = new string[] {""} ;
         BC001M4_n719CATplLvch = new bool[] {false} ;
         BC001M4_A720CATplURL = new string[] {""} ;
         BC001M4_n720CATplURL = new bool[] {false} ;
         BC001M4_A713CATplFleNme = new string[] {""} ;
         BC001M4_n713CATplFleNme = new bool[] {false} ;
         BC001M4_A718CATplBlob = new string[] {""} ;
         BC001M4_n718CATplBlob = new bool[] {false} ;
         BC001M5_A620CATplAppId = new long[1] ;
         BC001M5_A619CATplId = new long[1] ;
         BC001M3_A620CATplAppId = new long[1] ;
         BC001M3_A619CATplId = new long[1] ;
         BC001M3_A818CATplDsc = new string[] {""} ;
         BC001M3_A719CATplLvch = new string[] {""} ;
         BC001M3_n719CATplLvch = new bool[] {false} ;
         BC001M3_A720CATplURL = new string[] {""} ;
         BC001M3_n720CATplURL = new bool[] {false} ;
         BC001M3_A713CATplFleNme = new string[] {""} ;
         BC001M3_n713CATplFleNme = new bool[] {false} ;
         BC001M3_A718CATplBlob = new string[] {""} ;
         BC001M3_n718CATplBlob = new bool[] {false} ;
         sMode59 = "";
         BC001M2_A620CATplAppId = new long[1] ;
         BC001M2_A619CATplId = new long[1] ;
         BC001M2_A818CATplDsc = new string[] {""} ;
         BC001M2_A719CATplLvch = new string[] {""} ;
         BC001M2_n719CATplLvch = new bool[] {false} ;
         BC001M2_A720CATplURL = new string[] {""} ;
         BC001M2_n720CATplURL = new bool[] {false} ;
         BC001M2_A713CATplFleNme = new string[] {""} ;
         BC001M2_n713CATplFleNme = new bool[] {false} ;
         BC001M2_A718CATplBlob = new string[] {""} ;
         BC001M2_n718CATplBlob = new bool[] {false} ;
         BC001M10_A427CACtypAppId = new long[1] ;
         BC001M10_A421CACtypId = new long[1] ;
         BC001M11_A620CATplAppId = new long[1] ;
         BC001M11_A619CATplId = new long[1] ;
         BC001M11_A818CATplDsc = new string[] {""} ;
         BC001M11_A719CATplLvch = new string[] {""} ;
         BC001M11_n719CATplLvch = new bool[] {false} ;
         BC001M11_A720CATplURL = new string[] {""} ;
         BC001M11_n720CATplURL = new bool[] {false} ;
         BC001M11_A713CATplFleNme = new string[] {""} ;
         BC001M11_n713CATplFleNme = new bool[] {false} ;
         BC001M11_A718CATplBlob = new string[] {""} ;
         BC001M11_n718CATplBlob = new bool[] {false} ;
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // The GAM data store is opened with no cursors.
         pr_gam = new DataStoreProvider(context, new tcatpl_bc__gam(),
            new Object[][]  {
            }
         );
         pr_default = new DataStoreProvider(context, new tcatpl_bc__default(),
            new Object[][]  {
                new Object[] {
               BC001M2_A620CATplAppId, BC001M2_A619CATplId, BC001M2_A818CATplDsc, BC001M2_A719CATplLvch, BC001M2_n719CATplLvch, BC001M2_A720CATplURL, BC001M2_n720CATplURL, BC001M2_A713CATplFleNme, BC001M2_n713CATplFleNme, BC001M2_A718CATplBlob,
               BC001M2_n718CATplBlob
               }
               , new Object[] {
               BC001M3_A620CATplAppId, BC001M3_A619CATplId, BC001M3_A818CATplDsc, BC001M3_A719CATplLvch, BC001M3_n719CATplLvch, BC001M3_A720CATplURL, BC001M3_n720CATplURL, BC001M3_A713CATplFleNme, BC001M3_n713CATplFleNme, BC001M3_A718CATplBlob,
               BC001M3_n718CATplBlob
               }
               , new Object[] {
               BC001M4_A620CATplAppId, BC001M4_A619CATplId, BC001M4_A818CATplDsc, BC001M4_A719CATplLvch, BC001M4_n719CATplLvch, BC001M4_A720CATplURL, BC001M4_n720CATplURL, BC001M4_A713CATplFleNme, BC001M4_n713CATplFleNme, BC001M4_A718CATplBlob,
               BC001M4_n718CATplBlob
               }
               , new Object[] {
               BC001M5_A620CATplAppId, BC001M5_A619CATplId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001M10_A427CACtypAppId, BC001M10_A421CACtypId
               }
               , new Object[] {
               BC001M11_A620CATplAppId, BC001M11_A619CATplId, BC001M11_A818CATplDsc, BC001M11_A719CATplLvch, BC001M11_n719CATplLvch, BC001M11_A720CATplURL, BC001M11_n720CATplURL, BC001M11_A713CATplFleNme, BC001M11_n713CATplFleNme, BC001M11_A718CATplBlob,
               BC001M11_n718CATplBlob
               }
            }
         );
         INITTRN();
         standaloneNotModal( ) ;
      }

      GeneXus.Application.IGxContext IGxSilentTrn.context
      {
         get {
            return context ;
         }

         set {
            context = value;
         }

      }

      /// <summary>
      /// AnyError is 0 when all is well and 1 after any failure. RcdFound59 is 1 when the last
      /// lookup found the row. trnEnded is 1 between a successful EndLevel1M59 and the next
      /// AfterTrn.
      /// </summary>
      private short AnyError ;
      private short RcdFound59 ;
      private int trnEnded ;
      /// <summary>
      /// Z-prefixed fields hold the values as last read or saved, and A-prefixed fields hold the
      /// working values.
      /// </summary>
      private long Z620CATplAppId ;
      private long A620CATplAppId ;
      private long Z619CATplId ;
      private long A619CATplId ;
      /// <summary>
      /// Gx_mode drives every branch. sMode59 saves it while a step switches temporarily to "DSP"
      /// or "DLT".
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Z818CATplDsc ;
      private string A818CATplDsc ;
      private string sMode59 ;
      /// <summary>
      /// Flags passed with each optional column to the cursors, and mirrored to the SDT's _N
      /// members.
      /// </summary>
      private bool n719CATplLvch ;
      private bool n720CATplURL ;
      private bool n713CATplFleNme ;
      private bool n718CATplBlob ;
      private string Z719CATplLvch ;
      private string A719CATplLvch ;
      private string Z720CATplURL ;
      private string A720CATplURL ;
      private string Z713CATplFleNme ;
      private string A713CATplFleNme ;
      private string Z718CATplBlob ;
      private string A718CATplBlob ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row buffers that pr_default fills, one set per cursor with a row result.
      /// </summary>
      private long[] BC001M4_A620CATplAppId ;
      private long[] BC001M4_A619CATplId ;
      private string[] BC001M4_A818CATplDsc ;
      private string[] BC001M4_A719CATplLvch ;
      private bool[] BC001M4_n719CATplLvch ;
      private string[] BC001M4_A720CATplURL ;
      private bool[] BC001M4_n720CATplURL ;
      private string[] BC001M4_A713CATplFleNme ;
      private bool[] BC001M4_n713CATplFleNme ;
      private string[] BC001M4_A718CATplBlob ;
      private bool[] BC001M4_n718CATplBlob ;
      private long[] BC001M5_A620CATplAppId ;
      private long[] BC001M5_A619CATplId ;
      private long[] BC001M3_A620CATplAppId ;
      private long[] BC001M3_A619CATplId ;
      private string[] BC001M3_A818CATplDsc ;
      private string[] BC001M3_A719CATplLvch ;
      private bool[] BC001M3_n719CATplLvch ;
      private string[] BC001M3_A720CATplURL ;
      private bool[] BC001M3_n720CATplURL ;
      private string[] BC001M3_A713CATplFleNme ;
      private bool[] BC001M3_n713CATplFleNme ;
      private string[] BC001M3_A718CATplBlob ;
      private bool[] BC001M3_n718CATplBlob ;
      private long[] BC001M2_A620CATplAppId ;
      private long[] BC001M2_A619CATplId ;
      private string[] BC001M2_A818CATplDsc ;
      private string[] BC001M2_A719CATplLvch ;
      private bool[] BC001M2_n719CATplLvch ;
      private string[] BC001M2_A720CATplURL ;
      private bool[] BC001M2_n720CATplURL ;
      private string[] BC001M2_A713CATplFleNme ;
      private bool[] BC001M2_n713CATplFleNme ;
      private string[] BC001M2_A718CATplBlob ;
      private bool[] BC001M2_n718CATplBlob ;
      private long[] BC001M10_A427CACtypAppId ;
      private long[] BC001M10_A421CACtypId ;
      private long[] BC001M11_A620CATplAppId ;
      private long[] BC001M11_A619CATplId ;
      private string[] BC001M11_A818CATplDsc ;
      private string[] BC001M11_A719CATplLvch ;
      private bool[] BC001M11_n719CATplLvch ;
      private string[] BC001M11_A720CATplURL ;
      private bool[] BC001M11_n720CATplURL ;
      private string[] BC001M11_A713CATplFleNme ;
      private bool[] BC001M11_n713CATplFleNme ;
      private string[] BC001M11_A718CATplBlob ;
      private bool[] BC001M11_n718CATplBlob ;
      /// <summary>
      /// The SDT every public entry point reads from and writes back to, bound through SetSDT.
      /// </summary>
      private SdtTCATpl bcTCATpl ;
      /// <summary>
      /// BackMsgLst holds the caller's list while LclMsgLst is in use, and every public entry point
      /// shown here restores it before returning.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private IDataStoreProvider pr_gam ;
   }

}
