/*
 * Runs the insert, update, delete, load and check logic for one WFTaskDynAppMap row without a
 * screen. The row is keyed by six values: process id, task code, dynamic-application UID and
 * version, and dynamic-application field UID and version. WFAttId is its only non-key column. The
 * public calls (Load, LoadKey, Save, Insert, Update, InsertOrUpdate, Check) copy the bound
 * SdtTWFTaskDynAppMap into the A* fields with RowToVars158 and run numbered cursors through
 * pr_default. They then copy the results back with VarsToRow158. The Z* fields hold the key and
 * WFAttId as last read, and are compared with A* to spot key edits and concurrent changes. Gx_mode
 * ("INS", "UPD", "DLT", "DSP") picks each branch, and initialize must run before any cursor is
 * used.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Http;
using System;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class twftaskdynappmap_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Standalone construction: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup later closes the connections this instance opened.
      /// </summary>
      public twftaskdynappmap_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore( "GAM") ;
         dsDefault = context.GetDataStore( GXflowDataStore) ;
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shared-context construction: IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public twftaskdynappmap_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore( "GAM") ;
         dsDefault = context.GetDataStore( GXflowDataStore) ;
      }

      /// <summary>
      /// Static caches shared by every instance in the process; null means the configuration value
      /// has not been read yet.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;

      /// <summary>
      /// Reads "GXflowDataStore" from configuration on first use and falls back to "Default" when
      /// the key is absent. Later calls return the cached value without reading configuration
      /// again.
      /// </summary>
      private string GXflowDataStore
      {
         get { 
            if ( (object)(_GXflowDataStore) == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Same lazy lookup for "GXflowDBSchema"; an absent key caches an empty string, so the lookup
      /// is not repeated.
      /// </summary>
      private string GXflowDBSchema
      {
         get { 
            if ( (object)(_GXflowDBSchema) == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Lazy lookup of the "GXflowDeclareRI" setting, cached as an empty string when the key is
      /// absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get { 
            if ( (object)(_GXFlowDeclareRI) == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Turns the schema into a name prefix. For example, schema "wf" gives "wf.", and an empty
      /// schema gives "" so table names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get { 
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Fills the bound SDT with insert defaults. It reads the SDT into the fields, clears
      /// WFAttId, and writes the row back. After the write-back, only the handler's own mode is set
      /// to INS.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow3X158 ();
         standaloneNotModal( ) ;
         InitializeNonKey3X158 ();
         standaloneModal( ) ;
         AddRow3X158 ();
         Gx_mode = "INS";
      }

      /// <summary>
      /// Finishes a write that EndLevel3X158 marked as ended by setting trnEnded. It posts the
      /// success text and resets the flag. After an insert, it snapshots the key into Z* and
      /// switches to UPD, so a following Save on the same SDT updates that row instead of inserting
      /// it again. The pending text is cleared whether or not the write ended.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( ( trnEnded == 1 ) )
         {
            if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               Z243WFPrcId = A243WFPrcId;
               Z241WFTaskCod = A241WFTaskCod;
               Z663WFDynAppUID = A663WFDynAppUID;
               Z664WFDynAppVersion = A664WFDynAppVersion;
               Z661WFDynAppFldUID = A661WFDynAppFldUID;
               Z662WFDynAppFldVersion = A662WFDynAppFldVersion;
               SetMode( "UPD");
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty description; the row's values are reached through the bound SDT.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return(null) ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation-only path used by the *_Check methods. A delete runs only the delete controls.
      /// Other modes run the foreign-key lookups, then close their cursors whether or not a lookup
      /// failed.
      /// </summary>
      protected void CONFIRM_3X0( )
      {
         BeforeValidate3X158( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls3X158( ) ;
            }
            else
            {
               CheckExtendedTable3X158( ) ;
               if ( AnyError == 0 )
               {
                  ZM3X158( 2) ;
                  ZM3X158( 3) ;
                  ZM3X158( 4) ;
                  ZM3X158( 5) ;
               }
               CloseExtendedTableCursors3X158 ();
            }
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Copies current values into the Z* snapshot according to GX_JID. Both 0 and 1 copy only
      /// WFAttId, while -1 copies the six key fields and WFAttId. For example, Insert3X158 calls it
      /// with 0, so Z287WFAttId takes the value about to be written.
      /// </summary>
      protected void ZM3X158( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z287WFAttId = A287WFAttId;
         }
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
         }
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
         }
         if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
         {
         }
         if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
         {
         }
         // Used after a row is read, so every snapshot field matches the stored row.
         if ( GX_JID == -1 )
         {
            Z243WFPrcId = A243WFPrcId;
            Z287WFAttId = A287WFAttId;
            Z241WFTaskCod = A241WFTaskCod;
            Z663WFDynAppUID = A663WFDynAppUID;
            Z664WFDynAppVersion = A664WFDynAppVersion;
            Z661WFDynAppFldUID = A661WFDynAppFldUID;
            Z662WFDynAppFldVersion = A662WFDynAppFldVersion;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Reads the row by its full key through cursor 6 into the BC003X8 buffers. When a row comes
      /// back, it takes WFAttId and snapshots everything. RcdFound158 is only set to 1 here and is
      /// never reset, so a miss leaves the earlier value.
      /// </summary>
      protected void Load3X158( )
      {
         /* Using cursor BC003X8 */
         pr_default.execute(6, new Object[] {A243WFPrcId, A241WFTaskCod, A663WFDynAppUID, A664WFDynAppVersion, A661WFDynAppFldUID, A662WFDynAppFldVersion});
         // A status of 101 is handled throughout as "no row returned".
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound158 = 1;
            A287WFAttId = BC003X8_A287WFAttId[0];
            ZM3X158( -1) ;
         }
         pr_default.close(6);
         OnLoadActions3X158 ();
      }

      protected void OnLoadActions3X158( )
      {
      }

      /// <summary>
      /// Checks the four references the row depends on: process plus attribute (cursor 2), process
      /// plus task (cursor 3), dynamic application (cursor 4) and application field (cursor 5). A
      /// missing reference adds a ForeignKeyNotFound message tagged with the offending field and
      /// sets AnyError, but the checks continue. One pass therefore reports every missing
      /// reference.
      /// </summary>
      protected void CheckExtendedTable3X158( )
      {
         standaloneModal( ) ;
         /* Using cursor BC003X4 */
         pr_default.execute(2, new Object[] {A243WFPrcId, A287WFAttId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFAttributes", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFATTID");
            AnyError = 1;
         }
         pr_default.close(2);
         /* Using cursor BC003X5 */
         pr_default.execute(3, new Object[] {A243WFPrcId, A241WFTaskCod});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFTask", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFTASKCOD");
            AnyError = 1;
         }
         pr_default.close(3);
         /* Using cursor BC003X6 */
         pr_default.execute(4, new Object[] {A663WFDynAppUID, A664WFDynAppVersion});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Dynamic Applications", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDYNAPPVERSION");
            AnyError = 1;
         }
         pr_default.close(4);
         /* Using cursor BC003X7 */
         pr_default.execute(5, new Object[] {A661WFDynAppFldUID, A662WFDynAppFldVersion});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Dynamic Application Fields", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDYNAPPFLDVERSION");
            AnyError = 1;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Closes the four lookup cursors again so that none stays open after an early failure;
      /// Insert3X158 and Update3X158 call it on every path.
      /// </summary>
      protected void CloseExtendedTableCursors3X158( )
      {
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(4);
         pr_default.close(5);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Tests only whether a row with the current key exists (cursor 7), setting RcdFound158 to 1
      /// or 0 without changing any A* field.
      /// </summary>
      protected void GetKey3X158( )
      {
         /* Using cursor BC003X9 */
         pr_default.execute(7, new Object[] {A243WFPrcId, A241WFTaskCod, A663WFDynAppUID, A664WFDynAppVersion, A661WFDynAppFldUID, A662WFDynAppFldVersion});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound158 = 1;
         }
         else
         {
            RcdFound158 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Loads the row for the current key into the A* fields. ZM3X158(1) first keeps the old
      /// WFAttId, then the key is snapshotted into Z*. Mode is switched to DSP while Load3X158 runs
      /// and restored afterwards. If AnyError is 1 after the load, the row is treated as not found
      /// and WFAttId is cleared.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC003X3 */
         pr_default.execute(1, new Object[] {A243WFPrcId, A241WFTaskCod, A663WFDynAppUID, A664WFDynAppVersion, A661WFDynAppFldUID, A662WFDynAppFldVersion});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM3X158( 1) ;
            RcdFound158 = 1;
            A243WFPrcId = BC003X3_A243WFPrcId[0];
            A287WFAttId = BC003X3_A287WFAttId[0];
            A241WFTaskCod = BC003X3_A241WFTaskCod[0];
            A663WFDynAppUID = BC003X3_A663WFDynAppUID[0];
            A664WFDynAppVersion = BC003X3_A664WFDynAppVersion[0];
            A661WFDynAppFldUID = BC003X3_A661WFDynAppFldUID[0];
            A662WFDynAppFldVersion = BC003X3_A662WFDynAppFldVersion[0];
            Z243WFPrcId = A243WFPrcId;
            Z241WFTaskCod = A241WFTaskCod;
            Z663WFDynAppUID = A663WFDynAppUID;
            Z664WFDynAppVersion = A664WFDynAppVersion;
            Z661WFDynAppFldUID = A661WFDynAppFldUID;
            Z662WFDynAppFldVersion = A662WFDynAppFldVersion;
            sMode158 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load3X158( ) ;
            if ( AnyError == 1 )
            {
               RcdFound158 = 0;
               InitializeNonKey3X158( ) ;
            }
            Gx_mode = sMode158;
         }
         else
         {
            RcdFound158 = 0;
            InitializeNonKey3X158( ) ;
            sMode158 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode158;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Picks INS when the key is not stored and UPD when it is, then loads the row under that
      /// mode.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey3X158( ) ;
         if ( RcdFound158 == 0 )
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
      /// Insert, update and delete checks all run CONFIRM_3X0; the delete case is told apart there
      /// by Gx_mode.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_3X0( ) ;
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
      /// Runs before an update or delete and is skipped for inserts. Cursor 0 re-reads the row. A
      /// status of 103 is reported as locked. A missing row, or a WFAttId differing from the
      /// snapshot, is reported as changed. For example, if the row was read with WFAttId "A" and
      /// now holds "B", Z287WFAttId "A" differs and the write is refused. Cursor 0 stays open until
      /// EndLevel3X158 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency3X158( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC003X2 */
            pr_default.execute(0, new Object[] {A243WFPrcId, A241WFTaskCod, A663WFDynAppUID, A664WFDynAppVersion, A661WFDynAppFldUID, A662WFDynAppFldVersion});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFTaskDynAppMap"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z287WFAttId, BC003X2_A287WFAttId[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFTaskDynAppMap"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Insert pipeline: validation hooks, foreign-key checks, WFAttId snapshot, concurrency
      /// check, then the insert through cursor 8. Each step runs only while AnyError is still 0.
      /// When the concurrency check fails, the row is reloaded so the caller sees stored values.
      /// EndLevel3X158 decides whether the transaction counts as ended.
      /// </summary>
      protected void Insert3X158( )
      {
         BeforeValidate3X158( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3X158( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM3X158( 0) ;
            CheckOptimisticConcurrency3X158( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3X158( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3X158( ) ;
                  if ( AnyError == 0 )
                  {
                     // Inserts all seven columns. The table is marked updated in the smart cache
                     // before the status is read, so cached reads of WFTaskDynAppMap are
                     // invalidated even when the insert then reports a duplicate.
                     pr_default.execute(8, new Object[] {A243WFPrcId, A287WFAttId, A241WFTaskCod, A663WFDynAppUID, A664WFDynAppVersion, A661WFDynAppFldUID, A662WFDynAppFldVersion});
                     pr_default.close(8);
                     pr_default.SmartCacheProvider.SetUpdated("WFTaskDynAppMap") ;
                     // A status of 1 from the insert is reported with the code
                     // "DuplicatePrimaryKey"; InsertOrUpdate looks for that code to decide whether
                     // to retry as an update.
                     if ( (pr_default.getStatus(8) == 1) )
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
               Load3X158( ) ;
            }
            EndLevel3X158( ) ;
         }
         CloseExtendedTableCursors3X158( ) ;
      }

      /// <summary>
      /// Update pipeline, in the same order as Insert3X158 but without the WFAttId snapshot. Only
      /// WFAttId is written, matched by the six key values.
      /// </summary>
      protected void Update3X158( )
      {
         BeforeValidate3X158( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3X158( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3X158( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3X158( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate3X158( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 9 takes WFAttId first and the key values after it, in the column
                     // order its statement expects.
                     pr_default.execute(9, new Object[] {A287WFAttId, A243WFPrcId, A241WFTaskCod, A663WFDynAppUID, A664WFDynAppVersion, A661WFDynAppFldUID, A662WFDynAppFldVersion});
                     pr_default.close(9);
                     pr_default.SmartCacheProvider.SetUpdated("WFTaskDynAppMap") ;
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFTaskDynAppMap"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate3X158( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful update the row is read back, so the A* and Z*
                           // fields reflect what is now stored.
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
            EndLevel3X158( ) ;
         }
         CloseExtendedTableCursors3X158( ) ;
      }

      protected void DeferredUpdate3X158( )
      {
      }

      /// <summary>
      /// Deletes the row for the current key through cursor 10 after the concurrency check;
      /// foreign-key checks are not run. Mode is held at DLT during EndLevel3X158 and then restored
      /// to the value it had after the delete steps.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate3X158( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3X158( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls3X158( ) ;
            AfterConfirm3X158( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete3X158( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(10, new Object[] {A243WFPrcId, A241WFTaskCod, A663WFDynAppUID, A664WFDynAppVersion, A661WFDynAppFldUID, A662WFDynAppFldVersion});
                  pr_default.close(10);
                  pr_default.SmartCacheProvider.SetUpdated("WFTaskDynAppMap") ;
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
         sMode158 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel3X158( ) ;
         Gx_mode = sMode158;
      }

      protected void OnDeleteControls3X158( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Closes the concurrency cursor that non-insert paths opened, then runs BeforeComplete3X158.
      /// It sets trnEnded to 1 only when no error is pending, which is the signal AfterTrn acts on.
      /// On error it clears the context's redirect location and user-return flag.
      /// </summary>
      protected void EndLevel3X158( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete3X158( ) ;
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
            context.wjLoc = "" ;
            context.nUserReturn = (short)(0) ;
         }
      }

      /// <summary>
      /// Opens cursor 11 for the current key and copies the first row into all A* fields. The
      /// cursor stays open, so each call must be paired with ScanKeyEnd3X158. RcdFound158 is reset
      /// first, so a miss reports 0.
      /// </summary>
      public void ScanKeyStart3X158( )
      {
         /* Scan By routine */
         /* Using cursor BC003X13 */
         pr_default.execute(11, new Object[] {A243WFPrcId, A241WFTaskCod, A663WFDynAppUID, A664WFDynAppVersion, A661WFDynAppFldUID, A662WFDynAppFldVersion});
         RcdFound158 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound158 = 1;
            A243WFPrcId = BC003X13_A243WFPrcId[0];
            A287WFAttId = BC003X13_A287WFAttId[0];
            A241WFTaskCod = BC003X13_A241WFTaskCod[0];
            A663WFDynAppUID = BC003X13_A663WFDynAppUID[0];
            A664WFDynAppVersion = BC003X13_A664WFDynAppVersion[0];
            A661WFDynAppFldUID = BC003X13_A661WFDynAppFldUID[0];
            A662WFDynAppFldVersion = BC003X13_A662WFDynAppFldVersion[0];
         }
      }

      /// <summary>
      /// Moves cursor 11 to its next row and reloads the fields from it; RcdFound158 stays 0 when
      /// nothing more is returned.
      /// </summary>
      protected void ScanKeyNext3X158( )
      {
         /* Scan next routine */
         pr_default.readNext(11);
         RcdFound158 = 0;
         ScanKeyLoad3X158( ) ;
      }

      /// <summary>
      /// Copies the current cursor 11 row into the A* fields, with mode held at DSP during the copy
      /// and restored afterwards.
      /// </summary>
      protected void ScanKeyLoad3X158( )
      {
         sMode158 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound158 = 1;
            A243WFPrcId = BC003X13_A243WFPrcId[0];
            A287WFAttId = BC003X13_A287WFAttId[0];
            A241WFTaskCod = BC003X13_A241WFTaskCod[0];
            A663WFDynAppUID = BC003X13_A663WFDynAppUID[0];
            A664WFDynAppVersion = BC003X13_A664WFDynAppVersion[0];
            A661WFDynAppFldUID = BC003X13_A661WFDynAppFldUID[0];
            A662WFDynAppFldVersion = BC003X13_A662WFDynAppFldVersion[0];
         }
         Gx_mode = sMode158;
      }

      protected void ScanKeyEnd3X158( )
      {
         pr_default.close(11);
      }

      protected void AfterConfirm3X158( )
      {
      }

      protected void BeforeInsert3X158( )
      {
      }

      protected void BeforeUpdate3X158( )
      {
      }

      protected void BeforeDelete3X158( )
      {
      }

      protected void BeforeComplete3X158( )
      {
      }

      protected void BeforeValidate3X158( )
      {
      }

      protected void DisableAttributes3X158( )
      {
      }

      protected void send_integrity_lvl_hashes3X158( )
      {
      }

      /// <summary>
      /// Writes the handler's fields into the bound SDT.
      /// </summary>
      protected void AddRow3X158( )
      {
         VarsToRow158( bcTWFTaskDynAppMap) ;
      }

      /// <summary>
      /// Reads the bound SDT into the handler's fields, mode included.
      /// </summary>
      protected void ReadRow3X158( )
      {
         RowToVars158( bcTWFTaskDynAppMap, 1) ;
      }

      /// <summary>
      /// Clears WFAttId and its snapshot together, so a cleared row is not later reported as
      /// changed by the concurrency check.
      /// </summary>
      protected void InitializeNonKey3X158( )
      {
         A287WFAttId = "";
         Z287WFAttId = "";
      }

      /// <summary>
      /// Resets the key to zero and empty strings and clears WFAttId.
      /// </summary>
      protected void InitAll3X158( )
      {
         A243WFPrcId = 0;
         A241WFTaskCod = 0;
         A663WFDynAppUID = "";
         A664WFDynAppVersion = 0;
         A661WFDynAppFldUID = "";
         A662WFDynAppFldVersion = 0;
         InitializeNonKey3X158( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Mode tests compare exact strings, so an empty or unknown mode matches none of them.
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
      /// Copies mode, current values and Z* snapshot into the SDT, so a later RowToVars158 restores
      /// the same state, including the snapshot used for key-edit and concurrency checks.
      /// </summary>
      public void VarsToRow158( SdtTWFTaskDynAppMap obj158 )
      {
         obj158.gxTpr_Mode = Gx_mode;
         obj158.gxTpr_Wfattid = A287WFAttId;
         obj158.gxTpr_Wfprcid = A243WFPrcId;
         obj158.gxTpr_Wftaskcod = A241WFTaskCod;
         obj158.gxTpr_Wfdynappuid = A663WFDynAppUID;
         obj158.gxTpr_Wfdynappversion = A664WFDynAppVersion;
         obj158.gxTpr_Wfdynappflduid = A661WFDynAppFldUID;
         obj158.gxTpr_Wfdynappfldversion = A662WFDynAppFldVersion;
         obj158.gxTpr_Wfprcid_Z = Z243WFPrcId;
         obj158.gxTpr_Wftaskcod_Z = Z241WFTaskCod;
         obj158.gxTpr_Wfdynappuid_Z = Z663WFDynAppUID;
         obj158.gxTpr_Wfdynappversion_Z = Z664WFDynAppVersion;
         obj158.gxTpr_Wfdynappflduid_Z = Z661WFDynAppFldUID;
         obj158.gxTpr_Wfdynappfldversion_Z = Z662WFDynAppFldVersion;
         obj158.gxTpr_Wfattid_Z = Z287WFAttId;
         obj158.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Copies only the six key values into the SDT, leaving WFAttId, the snapshot and the mode
      /// untouched.
      /// </summary>
      public void KeyVarsToRow158( SdtTWFTaskDynAppMap obj158 )
      {
         obj158.gxTpr_Wfprcid = A243WFPrcId;
         obj158.gxTpr_Wftaskcod = A241WFTaskCod;
         obj158.gxTpr_Wfdynappuid = A663WFDynAppUID;
         obj158.gxTpr_Wfdynappversion = A664WFDynAppVersion;
         obj158.gxTpr_Wfdynappflduid = A661WFDynAppFldUID;
         obj158.gxTpr_Wfdynappfldversion = A662WFDynAppFldVersion;
         return  ;
      }

      /// <summary>
      /// Reverse of VarsToRow158: mode, current values and Z* snapshot all come from the SDT, so
      /// the caller's snapshot drives the key-edit tests in SaveImpl and Check.
      /// </summary>
      public void RowToVars158( SdtTWFTaskDynAppMap obj158 ,
                                int forceLoad )
      {
         Gx_mode = obj158.gxTpr_Mode;
         A287WFAttId = obj158.gxTpr_Wfattid;
         A243WFPrcId = obj158.gxTpr_Wfprcid;
         A241WFTaskCod = obj158.gxTpr_Wftaskcod;
         A663WFDynAppUID = obj158.gxTpr_Wfdynappuid;
         A664WFDynAppVersion = obj158.gxTpr_Wfdynappversion;
         A661WFDynAppFldUID = obj158.gxTpr_Wfdynappflduid;
         A662WFDynAppFldVersion = obj158.gxTpr_Wfdynappfldversion;
         Z243WFPrcId = obj158.gxTpr_Wfprcid_Z;
         Z241WFTaskCod = obj158.gxTpr_Wftaskcod_Z;
         Z663WFDynAppUID = obj158.gxTpr_Wfdynappuid_Z;
         Z664WFDynAppVersion = obj158.gxTpr_Wfdynappversion_Z;
         Z661WFDynAppFldUID = obj158.gxTpr_Wfdynappflduid_Z;
         Z662WFDynAppFldVersion = obj158.gxTpr_Wfdynappfldversion_Z;
         Z287WFAttId = obj158.gxTpr_Wfattid_Z;
         Gx_mode = obj158.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Loads the row for a key given as six positional values: process id (int), task code
      /// (short), application UID (string), application version (int), field UID (string) and field
      /// version (int). Messages go to the local list for the duration of the call. A found row is
      /// set to UPD with its key snapshotted. A missing key is set to INS, has its task,
      /// application and field references checked, and ends with PrimaryKeyNotFound. Either way the
      /// result is written to the bound SDT.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // The casts fix the expected element types; obj must list the key parts in this order.
         A243WFPrcId = (int)getParm(obj,0);
         A241WFTaskCod = (short)getParm(obj,1);
         A663WFDynAppUID = (string)getParm(obj,2);
         A664WFDynAppVersion = (int)getParm(obj,3);
         A661WFDynAppFldUID = (string)getParm(obj,4);
         A662WFDynAppFldVersion = (int)getParm(obj,5);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey3X158( ) ;
         ScanKeyStart3X158( ) ;
         if ( RcdFound158 == 0 )
         {
            // Only the task, application and field references are checked here. The attribute
            // reference is first checked when the row is written.
            Gx_mode = "INS";
            /* Using cursor BC003X14 */
            pr_default.execute(12, new Object[] {A243WFPrcId, A241WFTaskCod});
            if ( (pr_default.getStatus(12) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFTask", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFTASKCOD");
               AnyError = 1;
            }
            pr_default.close(12);
            /* Using cursor BC003X15 */
            pr_default.execute(13, new Object[] {A663WFDynAppUID, A664WFDynAppVersion});
            if ( (pr_default.getStatus(13) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Dynamic Applications", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDYNAPPVERSION");
               AnyError = 1;
            }
            pr_default.close(13);
            /* Using cursor BC003X16 */
            pr_default.execute(14, new Object[] {A661WFDynAppFldUID, A662WFDynAppFldVersion});
            if ( (pr_default.getStatus(14) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Dynamic Application Fields", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDYNAPPFLDVERSION");
               AnyError = 1;
            }
            pr_default.close(14);
         }
         else
         {
            Gx_mode = "UPD";
            Z243WFPrcId = A243WFPrcId;
            Z241WFTaskCod = A241WFTaskCod;
            Z663WFDynAppUID = A663WFDynAppUID;
            Z664WFDynAppVersion = A664WFDynAppVersion;
            Z661WFDynAppFldUID = A661WFDynAppFldUID;
            Z662WFDynAppFldVersion = A662WFDynAppFldVersion;
         }
         // Snapshots every field after the branch, so a following Save compares edits against the
         // values just loaded.
         ZM3X158( -1) ;
         OnLoadActions3X158( ) ;
         AddRow3X158( ) ;
         ScanKeyEnd3X158( ) ;
         if ( RcdFound158 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Same as LoadKey, but the key is read from the bound SDT instead of from an argument array.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars158( bcTWFTaskDynAppMap, 0) ;
         ScanKeyStart3X158( ) ;
         if ( RcdFound158 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC003X14 */
            pr_default.execute(12, new Object[] {A243WFPrcId, A241WFTaskCod});
            if ( (pr_default.getStatus(12) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFTask", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFTASKCOD");
               AnyError = 1;
            }
            pr_default.close(12);
            /* Using cursor BC003X15 */
            pr_default.execute(13, new Object[] {A663WFDynAppUID, A664WFDynAppVersion});
            if ( (pr_default.getStatus(13) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Dynamic Applications", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDYNAPPVERSION");
               AnyError = 1;
            }
            pr_default.close(13);
            /* Using cursor BC003X16 */
            pr_default.execute(14, new Object[] {A661WFDynAppFldUID, A662WFDynAppFldVersion});
            if ( (pr_default.getStatus(14) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Dynamic Application Fields", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDYNAPPFLDVERSION");
               AnyError = 1;
            }
            pr_default.close(14);
         }
         else
         {
            Gx_mode = "UPD";
            Z243WFPrcId = A243WFPrcId;
            Z241WFTaskCod = A241WFTaskCod;
            Z663WFDynAppUID = A663WFDynAppUID;
            Z664WFDynAppVersion = A664WFDynAppVersion;
            Z661WFDynAppFldUID = A661WFDynAppFldUID;
            Z662WFDynAppFldVersion = A662WFDynAppFldVersion;
         }
         ZM3X158( -1) ;
         OnLoadActions3X158( ) ;
         AddRow3X158( ) ;
         ScanKeyEnd3X158( ) ;
         if ( RcdFound158 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Decides what a save does from the mode, whether the current key is stored, and whether the
      /// key differs from its Z* snapshot. INS always inserts. For a stored key, a key edit
      /// restores the old key and fails, DLT deletes, and anything else updates. For a missing key,
      /// DLT fails. A key edit fails in UPD and inserts otherwise. An unedited key fails in UPD as
      /// a deleted record and inserts otherwise.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey3X158( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert3X158( ) ;
         }
         else
         {
            if ( RcdFound158 == 1 )
            {
               // Example: the row was loaded with process id 7 (Z243WFPrcId is 7), then
               // A243WFPrcId was set to 8 and a row with key 8 exists. The key is put back to 7
               // and CandidateKeyNotFound is reported.
               if ( ( A243WFPrcId != Z243WFPrcId ) || ( A241WFTaskCod != Z241WFTaskCod ) || ( StringUtil.StrCmp(A663WFDynAppUID, Z663WFDynAppUID) != 0 ) || ( A664WFDynAppVersion != Z664WFDynAppVersion ) || ( StringUtil.StrCmp(A661WFDynAppFldUID, Z661WFDynAppFldUID) != 0 ) || ( A662WFDynAppFldVersion != Z662WFDynAppFldVersion ) )
               {
                  A243WFPrcId = Z243WFPrcId;
                  A241WFTaskCod = Z241WFTaskCod;
                  A663WFDynAppUID = Z663WFDynAppUID;
                  A664WFDynAppVersion = Z664WFDynAppVersion;
                  A661WFDynAppFldUID = Z661WFDynAppFldUID;
                  A662WFDynAppFldVersion = Z662WFDynAppFldVersion;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // AfterTrn runs here and again at the end. The second call finds trnEnded
                  // already reset, so it only clears the pending text.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  Update3X158( ) ;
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
                  if ( ( A243WFPrcId != Z243WFPrcId ) || ( A241WFTaskCod != Z241WFTaskCod ) || ( StringUtil.StrCmp(A663WFDynAppUID, Z663WFDynAppUID) != 0 ) || ( A664WFDynAppVersion != Z664WFDynAppVersion ) || ( StringUtil.StrCmp(A661WFDynAppFldUID, Z661WFDynAppFldUID) != 0 ) || ( A662WFDynAppFldVersion != Z662WFDynAppFldVersion ) )
                  {
                     if ( IsUpd( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert3X158( ) ;
                     }
                  }
                  else
                  {
                     // A UPD on a key that is no longer stored and was not edited means the row
                     // was deleted since it was read.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert3X158( ) ;
                     }
                  }
               }
            }
         }
         // Completes every branch, posting the success message and moving a fresh insert into UPD
         // mode.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Public save: swaps in the local message list, clears it, syncs from the SDT, saves, writes
      /// the outcome back into the SDT and restores the caller's list. Results are read through
      /// Errors and GetMessages.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars158( bcTWFTaskDynAppMap, 1) ;
         SaveImpl( ) ;
         VarsToRow158( bcTWFTaskDynAppMap) ;
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Forces an insert whatever mode the SDT carries, and returns true when no error was
      /// recorded.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars158( bcTWFTaskDynAppMap, 1) ;
         /* Insert record */
         Gx_mode = "INS";
         Insert3X158( ) ;
         AfterTrn( ) ;
         VarsToRow158( bcTWFTaskDynAppMap) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode this is an ordinary save. Otherwise a second business component loads the
      /// stored row for the same key and takes only the fields changed on the bound SDT through
      /// UpdateDirties. It then saves and copies the merged result back into the bound SDT. Errors
      /// and messages are taken from that second component, and its mode is adopted only on
      /// success.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow158( bcTWFTaskDynAppMap) ;
         }
         else
         {
            SdtTWFTaskDynAppMap auxBC = new SdtTWFTaskDynAppMap(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A243WFPrcId, A241WFTaskCod, A663WFDynAppUID, A664WFDynAppVersion, A661WFDynAppFldUID, A662WFDynAppFldVersion);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTWFTaskDynAppMap);
               auxBC.Save();
               bcTWFTaskDynAppMap.Copy((GxUserType)(auxBC));
            }
            LclMsgLst = auxTrn.GetMessages();
            // Errors returns 0 or 1, so AnyError becomes 0 or 1 here.
            AnyError  = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if (auxTrn.Errors() == 0)
            {
               Gx_mode = (String)(auxTrn.GetMode());
               AfterTrn( );
            }
         }
      }

      /// <summary>
      /// Public update: returns true when UpdateImpl left no error, and restores the caller's
      /// message list afterwards.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars158( bcTWFTaskDynAppMap, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. When it fails and the first message carries the code
      /// "DuplicatePrimaryKey", the messages are cleared and the row is updated instead. Any other
      /// failure is returned as is. Because Gx_mode is INS at that point, UpdateImpl takes its
      /// reload-and-merge branch. For example, saving a key that already exists gets a status of 1
      /// from cursor 8, which produces that code, and then an update follows.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars158( bcTWFTaskDynAppMap, 1) ;
         /* Insert record */
         Gx_mode = "INS";
         Insert3X158( ) ;
         if ( AnyError == 1 )
         {
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               /* Update record */
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow158( bcTWFTaskDynAppMap) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow158( bcTWFTaskDynAppMap) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the same decisions as SaveImpl using only the *_Check validations, so nothing is
      /// written. The lookup cursors are then closed and the data stores rolled back. The outcome
      /// and messages are written to the SDT and local list. One difference: a key edit on an
      /// existing row is reported as DuplicatePrimaryKey.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars158( bcTWFTaskDynAppMap, 0) ;
         GetKey3X158( ) ;
         if ( RcdFound158 == 1 )
         {
            // Inserting a key that already exists is reported as a duplicate.
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A243WFPrcId != Z243WFPrcId ) || ( A241WFTaskCod != Z241WFTaskCod ) || ( StringUtil.StrCmp(A663WFDynAppUID, Z663WFDynAppUID) != 0 ) || ( A664WFDynAppVersion != Z664WFDynAppVersion ) || ( StringUtil.StrCmp(A661WFDynAppFldUID, Z661WFDynAppFldUID) != 0 ) || ( A662WFDynAppFldVersion != Z662WFDynAppFldVersion ) )
            {
               A243WFPrcId = Z243WFPrcId;
               A241WFTaskCod = Z241WFTaskCod;
               A663WFDynAppUID = Z663WFDynAppUID;
               A664WFDynAppVersion = Z664WFDynAppVersion;
               A661WFDynAppFldUID = Z661WFDynAppFldUID;
               A662WFDynAppFldVersion = Z662WFDynAppFldVersion;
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
            if ( ( A243WFPrcId != Z243WFPrcId ) || ( A241WFTaskCod != Z241WFTaskCod ) || ( StringUtil.StrCmp(A663WFDynAppUID, Z663WFDynAppUID) != 0 ) || ( A664WFDynAppVersion != Z664WFDynAppVersion ) || ( StringUtil.StrCmp(A661WFDynAppFldUID, Z661WFDynAppFldUID) != 0 ) || ( A662WFDynAppFldVersion != Z662WFDynAppFldVersion ) )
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
         pr_default.close(12);
         pr_default.close(13);
         pr_default.close(14);
         // Rolls back the default data store under this handler's name, discarding any work done
         // by the checks.
         context.RollbackDataStores("twftaskdynappmap_bc",pr_default);
         VarsToRow158( bcTWFTaskDynAppMap) ;
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1 for IGxSilentTrn callers.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (0) ;
         }
         return (1) ;
      }

      /// <summary>
      /// Returns the local list that the public calls write their messages into.
      /// </summary>
      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the bound SDT and also overwrites the handler's own mode with it.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTWFTaskDynAppMap.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode on both the handler and the bound SDT, keeping the two consistent.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTWFTaskDynAppMap.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Binds a new SDT, defaulting an empty mode to INS. When sdtToBc is 1, the handler's current
      /// fields are written into the new SDT; otherwise the SDT's values are read into the handler.
      /// Re-binding the same object only applies the INS default.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTWFTaskDynAppMap )
         {
            bcTWFTaskDynAppMap = (SdtTWFTaskDynAppMap)(sdt);
            if ( StringUtil.StrCmp(bcTWFTaskDynAppMap.gxTpr_Mode, "") == 0 )
            {
               bcTWFTaskDynAppMap.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow158( bcTWFTaskDynAppMap) ;
            }
            else
            {
               RowToVars158( bcTWFTaskDynAppMap, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTWFTaskDynAppMap.gxTpr_Mode, "") == 0 )
            {
               bcTWFTaskDynAppMap.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Re-reads the bound SDT into the handler's fields, for use after the SDT was changed
      /// directly.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars158( bcTWFTaskDynAppMap, 1) ;
         return  ;
      }

      public void ForceCommitOnExit( )
      {
      }

      /// <summary>
      /// Exposes the SDT this handler reads from and writes to.
      /// </summary>
      public SdtTWFTaskDynAppMap TWFTaskDynAppMap_BC
      {
         get {
            return bcTWFTaskDynAppMap ;
         }

      }

      /// <summary>
      /// Only creates objects and initializes; the shown code reads no request data.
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
      /// Closes the load and lookup cursors; connections are closed only when this instance created
      /// its own context.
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
      /// Closes cursor 1 and the three lookup cursors 12 to 14.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(12);
         pr_default.close(13);
         pr_default.close(14);
      }

      /// <summary>
      /// Must run before any data access. It resets text fields and creates one-element output
      /// buffers for each cursor. It then registers the buffers with pr_default, where position n
      /// of the outer array is the set cursor n fills. For example, position 6 holds the BC003X8
      /// buffers that Load3X158 reads at index 0.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z663WFDynAppUID = "";
         A663WFDynAppUID = "";
         Z661WFDynAppFldUID = "";
         A661WFDynAppFldUID = "";
         Z287WFAttId = "";
         A287WFAttId = "";
         BC003X8_A243WFPrcId = new int[1] ;
         BC003X8_A287WFAttId = new string[] {""} ;
         BC003X8_A241WFTaskCod = new short[1] ;
         BC003X8_A663WFDynAppUID = new string[] {""} ;
         BC003X8_A664WFDynAppVersion = new int[1] ;
         BC003X8_A661WFDynAppFldUID = new string[] {""} ;
         BC003X8_A662WFDynAppFldVersion = new int[1] ;
         BC003X4_A243WFPrcId = new int[1] ;
         BC003X5_A243WFPrcId = new int[1] ;
         BC003X6_A663WFDynAppUID = new string[] {""} ;
         BC003X7_A661WFDynAppFldUID = new string[] {""} ;
         BC003X9_A243WFPrcId = new int[1] ;
         BC003X9_A241WFTaskCod = new short[1] ;
         BC003X9_A663WFDynAppUID = new string[] {""} ;
         BC003X9_A664WFDynAppVersion = new int[1] ;
         BC003X9_A661WFDynAppFldUID = new string[] {""} ;
         BC003X9_A662WFDynAppFldVersion = new int[1] ;
         BC003X3_A243WFPrcId = new int[1] ;
         BC003X3_A287WFAttId = new string[] {""} ;
         BC003X3_A241WFTaskCod = new short[1] ;
         BC003X3_A663WFDynAppUID = new string[] {""} ;
         BC003X3_A664WFDynAppVersion = new int[1] ;
         BC003X3_A661WFDynAppFldUID = new string[] {""} ;
         BC003X3_A662WFDynAppFldVersion = new int[1] ;
         sMode158 = "";
         BC003X2_A243WFPrcId = new int[1] ;
         BC003X2_A287WFAttId = new string[] {""} ;
         BC003X2_A241WFTaskCod = new short[1] ;
         BC003X2_A663WFDynAppUID = new string[] {""} ;
         BC003X2_A664WFDynAppVersion = new int[1] ;
         BC003X2_A661WFDynAppFldUID = new string[] {""} ;
         BC003X2_A662WFDynAppFldVersion = new int[1] ;
         BC003X13_A243WFPrcId = new int[1] ;
         BC003X13_A287WFAttId = new string[] {""} ;
         BC003X13_A241WFTaskCod = new short[1] ;
         BC003X13_A663WFDynAppUID = new string[] {""} ;
         BC003X13_A664WFDynAppVersion = new int[1] ;
         BC003X13_A661WFDynAppFldUID = new string[] {""} ;
         BC003X13_A662WFDynAppFldVersion = new int[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         BC003X14_A243WFPrcId = new int[1] ;
         BC003X15_A663WFDynAppUID = new string[] {""} ;
         BC003X16_A661WFDynAppFldUID = new string[] {""} ;
         // The GAM provider is created with no cursors.
         pr_gam = new DataStoreProvider(context, new twftaskdynappmap_bc__gam(),
            new Object[][] {
            }
         );
         // Positions 8, 9 and 10 are empty because the insert, update and delete cursors return no
         // columns.
         pr_default = new DataStoreProvider(context, new twftaskdynappmap_bc__default(),
            new Object[][] {
                new Object[] {
               BC003X2_A243WFPrcId, BC003X2_A287WFAttId, BC003X2_A241WFTaskCod, BC003X2_A663WFDynAppUID, BC003X2_A664WFDynAppVersion, BC003X2_A661WFDynAppFldUID, BC003X2_A662WFDynAppFldVersion
               }
               , new Object[] {
               BC003X3_A243WFPrcId, BC003X3_A287WFAttId, BC003X3_A241WFTaskCod, BC003X3_A663WFDynAppUID, BC003X3_A664WFDynAppVersion, BC003X3_A661WFDynAppFldUID, BC003X3_A662WFDynAppFldVersion
               }
               , new Object[] {
               BC003X4_A243WFPrcId
               }
               , new Object[] {
               BC003X5_A243WFPrcId
               }
               , new Object[] {
               BC003X6_A663WFDynAppUID
               }
               , new Object[] {
               BC003X7_A661WFDynAppFldUID
               }
               , new Object[] {
               BC003X8_A243WFPrcId, BC003X8_A287WFAttId, BC003X8_A241WFTaskCod, BC003X8_A663WFDynAppUID, BC003X8_A664WFDynAppVersion, BC003X8_A661WFDynAppFldUID, BC003X8_A662WFDynAppFldVersion
               }
               , new Object[] {
               BC003X9_A243WFPrcId, BC003X9_A241WFTaskCod, BC003X9_A663WFDynAppUID, BC003X9_A664WFDynAppVersion, BC003X9_A661WFDynAppFldUID, BC003X9_A662WFDynAppFldVersion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC003X13_A243WFPrcId, BC003X13_A287WFAttId, BC003X13_A241WFTaskCod, BC003X13_A663WFDynAppUID, BC003X13_A664WFDynAppVersion, BC003X13_A661WFDynAppFldUID, BC003X13_A662WFDynAppFldVersion
               }
               , new Object[] {
               BC003X14_A243WFPrcId
               }
               , new Object[] {
               BC003X15_A663WFDynAppUID
               }
               , new Object[] {
               BC003X16_A661WFDynAppFldUID
               }
            }
         );
         // Runs the start-of-transaction hooks once the providers exist.
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Explicit IGxSilentTrn access to the same context the handler uses.
      /// </summary>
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
      /// Error flag shared by every step; 0 means no error so far, and each pipeline stops
      /// advancing once it is 1.
      /// </summary>
      private short AnyError ;
      private short Z241WFTaskCod ;
      private short A241WFTaskCod ;
      /// <summary>
      /// 1 when the last key lookup or read found a row, 0 otherwise; SaveImpl, Check and Load
      /// branch on it.
      /// </summary>
      private short RcdFound158 ;
      /// <summary>
      /// Set to 1 by EndLevel3X158 on success and consumed and reset by AfterTrn.
      /// </summary>
      private int trnEnded ;
      private int Z243WFPrcId ;
      private int A243WFPrcId ;
      private int Z664WFDynAppVersion ;
      private int A664WFDynAppVersion ;
      private int Z662WFDynAppFldVersion ;
      private int A662WFDynAppFldVersion ;
      /// <summary>
      /// Current mode string; "INS", "UPD", "DLT" and "DSP" are the values tested.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      /// <summary>
      /// Z* fields are the snapshot of the row as read, and A* fields hold the working values.
      /// </summary>
      private string Z663WFDynAppUID ;
      private string A663WFDynAppUID ;
      private string Z661WFDynAppFldUID ;
      private string A661WFDynAppFldUID ;
      private string Z287WFAttId ;
      private string A287WFAttId ;
      /// <summary>
      /// Holds the mode while a routine switches temporarily to DSP or DLT.
      /// </summary>
      private string sMode158 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Runs all WFTaskDynAppMap cursors; each cursor is identified by its index in the initialize
      /// table.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the cursors fill; callers read element 0 after a successful
      /// execute or readNext.
      /// </summary>
      private int[] BC003X8_A243WFPrcId ;
      private string[] BC003X8_A287WFAttId ;
      private short[] BC003X8_A241WFTaskCod ;
      private string[] BC003X8_A663WFDynAppUID ;
      private int[] BC003X8_A664WFDynAppVersion ;
      private string[] BC003X8_A661WFDynAppFldUID ;
      private int[] BC003X8_A662WFDynAppFldVersion ;
      private int[] BC003X4_A243WFPrcId ;
      private int[] BC003X5_A243WFPrcId ;
      private string[] BC003X6_A663WFDynAppUID ;
      private string[] BC003X7_A661WFDynAppFldUID ;
      private int[] BC003X9_A243WFPrcId ;
      private short[] BC003X9_A241WFTaskCod ;
      private string[] BC003X9_A663WFDynAppUID ;
      private int[] BC003X9_A664WFDynAppVersion ;
      private string[] BC003X9_A661WFDynAppFldUID ;
      private int[] BC003X9_A662WFDynAppFldVersion ;
      private int[] BC003X3_A243WFPrcId ;
      private string[] BC003X3_A287WFAttId ;
      private short[] BC003X3_A241WFTaskCod ;
      private string[] BC003X3_A663WFDynAppUID ;
      private int[] BC003X3_A664WFDynAppVersion ;
      private string[] BC003X3_A661WFDynAppFldUID ;
      private int[] BC003X3_A662WFDynAppFldVersion ;
      private int[] BC003X2_A243WFPrcId ;
      private string[] BC003X2_A287WFAttId ;
      private short[] BC003X2_A241WFTaskCod ;
      private string[] BC003X2_A663WFDynAppUID ;
      private int[] BC003X2_A664WFDynAppVersion ;
      private string[] BC003X2_A661WFDynAppFldUID ;
      private int[] BC003X2_A662WFDynAppFldVersion ;
      private int[] BC003X13_A243WFPrcId ;
      private string[] BC003X13_A287WFAttId ;
      private short[] BC003X13_A241WFTaskCod ;
      private string[] BC003X13_A663WFDynAppUID ;
      private int[] BC003X13_A664WFDynAppVersion ;
      private string[] BC003X13_A661WFDynAppFldUID ;
      private int[] BC003X13_A662WFDynAppFldVersion ;
      /// <summary>
      /// The SDT synchronized with the handler's fields on every public call.
      /// </summary>
      private SdtTWFTaskDynAppMap bcTWFTaskDynAppMap ;
      /// <summary>
      /// BackMsgLst keeps the caller's message list during a call, and LclMsgLst collects this
      /// handler's messages.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private int[] BC003X14_A243WFPrcId ;
      private string[] BC003X15_A663WFDynAppUID ;
      private string[] BC003X16_A661WFDynAppFldUID ;
   }

}
