/*
 * Reads, validates, inserts, updates and deletes rows of a mapping table through a typed row
 * object (SDT), with no user interface. Each row is keyed by a process id, a task code, an
 * application UID and a parameter index, and carries one attribute id. The public entry points
 * copy the SDT into current-value fields, run the cursors of pr_default through shared insert,
 * update and delete paths, then copy the results back into the SDT. The state shared between these
 * methods is the mode string Gx_mode, the AnyError and RcdFound156 flags, and paired A (current)
 * and Z (as read) fields. Messages go to a local list that replaces the context's list for the
 * length of each call. initialize must run before any cursor is used, because it builds
 * pr_default.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class twftaskappmap_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Cached value of the "GXflowDataStore" configuration key; null means the key hasn't been
      /// read yet.
      /// </summary>
      private static string _GXflowDataStore=null;
      private static string GXflowDataStore
      {
        get{
        // The setting is read on first access only. When the key is absent the name "Default" is
        // used, and the constructors pass that name to GetDataStore.
        if (_GXflowDataStore == null) 
        {
                if (!Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
                    _GXflowDataStore = "Default";
        }
        return _GXflowDataStore;
        }
      }
      private static string _GXflowDBSchema=null;
      private static string GXflowDBSchema
      {
        get{
        // Same lazy read as GXflowDataStore, but a missing key gives an empty schema rather than a
        // default name.
        if (_GXflowDBSchema==null)
            if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                _GXflowDBSchema = "";
        return _GXflowDBSchema;
        }
      }
      private static string _GXFlowDeclareRI=null;
      private static string GXFlowDeclareRI
      {
        get{
        // A missing "GXflowDeclareRI" key is cached as an empty string, so the configuration is
        // not queried again.
        if (_GXFlowDeclareRI==null)
            if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                _GXFlowDeclareRI = "";
        return _GXFlowDeclareRI;
        }
      }
      private static string GXflowDBSchemaPrefix
      {
        get{
        // Gives the schema followed by a dot for qualifying names, for example "WF" gives "WF.".
        // An empty schema gives an empty prefix.
        if (GXflowDBSchema != string.Empty)
            return GXflowDBSchema + ".";
        else
            return string.Empty;
        }
      }

      /// <summary>
      /// Standalone use: builds its own context and loads its data stores. IsMain is set so that
      /// cleanup also closes that context's connections.
      /// </summary>
      public twftaskappmap_bc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Embedded use: shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public twftaskappmap_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Reads the SDT into fields, clears the non-key attribute, and writes the row back. Gx_mode
      /// becomes "INS" only after AddRow3V156 has copied the mode into the SDT.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow3V156( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey3V156( ) ;
         standaloneModal( ) ;
         AddRow3V156( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs after each insert, update or delete path. trnEnded is set to 1 only by EndLevel3V156
      /// when no error occurred, so the success message is published once per successful operation.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // Resetting trnEnded means a second AfterTrn call, as happens after a delete in
            // SaveImpl, only clears endTrnMsgTxt.
            trnEnded = 0 ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After a successful insert the saved key becomes the Z key and the mode switches to
            // UPD. A later Save on the same SDT then updates the row it just created instead of
            // inserting it again.
            if ( IsIns( ) )
            {
               Z243WFPrcId = A243WFPrcId;
               Z241WFTaskCod = A241WFTaskCod;
               Z317WFAppUID = A317WFAppUID;
               Z656WFAppParmIndex = A656WFAppParmIndex;
               SetMode( "UPD"); 
            }
         }
         endTrnMsgTxt = "" ;
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return( null) ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation shared by the *_Check methods. A delete only runs the delete controls. Other
      /// modes run the foreign-key checks and then close those cursors whether or not the checks
      /// failed.
      /// </summary>
      protected void CONFIRM_3V0( )
      {
         BeforeValidate3V156( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls3V156( ) ;
            }
            else
            {
               CheckExtendedTable3V156( ) ;
               if ( AnyError == 0 )
               {
                  ZM3V156( 2) ;
                  ZM3V156( 3) ;
                  ZM3V156( 4) ;
               }
               CloseExtendedTableCursors3V156( ) ;
            }
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Copies current values into their Z twins according to GX_JID. Codes 0 and 1 copy only the
      /// attribute id. Code -1 copies the whole key and the attribute. Codes 2 to 4 copy nothing.
      /// </summary>
      protected void ZM3V156( short GX_JID )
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
         if ( GX_JID == -1 )
         {
            Z243WFPrcId = A243WFPrcId;
            Z287WFAttId = A287WFAttId;
            Z241WFTaskCod = A241WFTaskCod;
            Z317WFAppUID = A317WFAppUID;
            Z656WFAppParmIndex = A656WFAppParmIndex;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Re-reads the attribute id for the current key through cursor 5. Status 101 is treated as
      /// no row. A hit also snapshots all values into Z through ZM3V156(-1).
      /// </summary>
      protected void Load3V156( )
      {
         /* Using cursor BC003V7 */
         pr_default.execute(5, new Object[] {A243WFPrcId, A241WFTaskCod, A317WFAppUID, A656WFAppParmIndex});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound156 = 1;
            A287WFAttId = BC003V7_A287WFAttId[0];
            ZM3V156( -1) ;
         }
         pr_default.close(5);
         OnLoadActions3V156( ) ;
      }

      protected void OnLoadActions3V156( )
      {
      }

      /// <summary>
      /// Checks the three parent references, each with its own cursor: process plus attribute id
      /// (cursor 2), process plus task code (cursor 3), and application UID plus parameter index
      /// (cursor 4). Every failed lookup adds its own ForeignKeyNotFound message, so one call can
      /// report up to three errors.
      /// </summary>
      protected void CheckExtendedTable3V156( )
      {
         standaloneModal( ) ;
         /* Using cursor BC003V4 */
         pr_default.execute(2, new Object[] {A243WFPrcId, A287WFAttId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFAttributes", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFATTID");
            AnyError = 1;
         }
         pr_default.close(2);
         /* Using cursor BC003V5 */
         pr_default.execute(3, new Object[] {A243WFPrcId, A241WFTaskCod});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFTask", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFTASKCOD");
            AnyError = 1;
         }
         pr_default.close(3);
         /* Using cursor BC003V6 */
         pr_default.execute(4, new Object[] {A317WFAppUID, A656WFAppParmIndex});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Parameters", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFAPPPARMINDEX");
            AnyError = 1;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Closes the foreign-key cursors opened by CheckExtendedTable3V156. Insert3V156 and
      /// Update3V156 call it at the end even when validation stopped early.
      /// </summary>
      protected void CloseExtendedTableCursors3V156( )
      {
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tests whether the current key exists (cursor 6) and sets RcdFound156 to 1 or 0. No
      /// field values are loaded.
      /// </summary>
      protected void GetKey3V156( )
      {
         /* Using cursor BC003V8 */
         pr_default.execute(6, new Object[] {A243WFPrcId, A241WFTaskCod, A317WFAppUID, A656WFAppParmIndex});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound156 = 1;
         }
         else
         {
            RcdFound156 = 0;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Loads the row for the current key through cursor 1 into A and Z. It then runs Load3V156 in
      /// "DSP" mode, and the caller's mode is restored afterwards.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC003V3 */
         pr_default.execute(1, new Object[] {A243WFPrcId, A241WFTaskCod, A317WFAppUID, A656WFAppParmIndex});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM3V156( 1) ;
            RcdFound156 = 1;
            A243WFPrcId = BC003V3_A243WFPrcId[0];
            A287WFAttId = BC003V3_A287WFAttId[0];
            A241WFTaskCod = BC003V3_A241WFTaskCod[0];
            A317WFAppUID = BC003V3_A317WFAppUID[0];
            A656WFAppParmIndex = BC003V3_A656WFAppParmIndex[0];
            Z243WFPrcId = A243WFPrcId;
            Z241WFTaskCod = A241WFTaskCod;
            Z317WFAppUID = A317WFAppUID;
            Z656WFAppParmIndex = A656WFAppParmIndex;
            sMode156 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load3V156( ) ;
            // If loading raised an error the row is reported as not found and its attribute
            // cleared, so the caller does not see partial data.
            if ( AnyError == 1 )
            {
               RcdFound156 = 0;
               InitializeNonKey3V156( ) ;
            }
            Gx_mode = sMode156;
         }
         else
         {
            // On a miss the non-key attribute is cleared, so the attribute id of a previous row
            // does not remain in the field.
            RcdFound156 = 0;
            InitializeNonKey3V156( ) ;
            sMode156 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode156;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Chooses INS or UPD from whether the key exists, then loads whatever the database holds for
      /// that key.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey3V156( ) ;
         if ( RcdFound156 == 0 )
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
         CONFIRM_3V0( ) ;
      }

      /// <summary>
      /// Update and delete validation reuse the insert validation. CONFIRM_3V0 branches on Gx_mode
      /// itself.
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
      /// Runs only outside INS mode. Cursor 0 re-reads the row. Status 103 is reported as a lock
      /// conflict. A missing row (101), or an attribute id different from the Z snapshot, is
      /// reported as changed by someone else. Example: Z287WFAttId was "A1" when loaded and the row
      /// now holds "B2", so the result is RecordWasChanged.
      /// </summary>
      protected void CheckOptimisticConcurrency3V156( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC003V2 */
            pr_default.execute(0, new Object[] {A243WFPrcId, A241WFTaskCod, A317WFAppUID, A656WFAppParmIndex});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFTaskAppMap"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z287WFAttId, BC003V2_A287WFAttId[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFTaskAppMap"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Insert pipeline: validate, check foreign keys, snapshot with ZM3V156(0), check concurrency
      /// (no effect in INS mode), run the hook points, then execute the insert on cursor 7. Each
      /// step runs only while AnyError is still 0.
      /// </summary>
      protected void Insert3V156( )
      {
         BeforeValidate3V156( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3V156( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM3V156( 0) ;
            CheckOptimisticConcurrency3V156( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3V156( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3V156( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC003V12 */
                     pr_default.execute(7, new Object[] {A243WFPrcId, A287WFAttId, A241WFTaskCod, A317WFAppUID, A656WFAppParmIndex});
                     pr_default.close(7);
                     // Marks the table as changed in the smart cache, so cached reads of it are
                     // refreshed.
                     pr_default.SmartCacheProvider.SetUpdated("WFTaskAppMap") ;
                     // A status of 1 after the insert is treated as an existing row with the same
                     // key. The message code DuplicatePrimaryKey is what InsertOrUpdate looks for
                     // when it falls back to an update.
                     if ( (pr_default.getStatus(7) == 1) )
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
               // When the concurrency check fails, the row is reloaded so the fields reflect what
               // the database now holds.
               Load3V156( ) ;
            }
            EndLevel3V156( ) ;
         }
         CloseExtendedTableCursors3V156( ) ;
      }

      /// <summary>
      /// Update pipeline. Unlike insert it skips the ZM snapshot, so the concurrency check compares
      /// against the Z values read earlier. The update runs on cursor 8 with the attribute first
      /// and the key after it.
      /// </summary>
      protected void Update3V156( )
      {
         BeforeValidate3V156( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3V156( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3V156( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3V156( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate3V156( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC003V13 */
                     pr_default.execute(8, new Object[] {A287WFAttId, A243WFPrcId, A241WFTaskCod, A317WFAppUID, A656WFAppParmIndex});
                     pr_default.close(8);
                     pr_default.SmartCacheProvider.SetUpdated("WFTaskAppMap") ;
                     // Status 103 after the update is reported as a lock.
                     if ( (pr_default.getStatus(8) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFTaskAppMap"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate3V156( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful update the row is read back, so the fields and Z
                           // snapshot match the stored data.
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
            EndLevel3V156( ) ;
         }
         CloseExtendedTableCursors3V156( ) ;
      }

      protected void DeferredUpdate3V156( )
      {
      }

      /// <summary>
      /// Forces "DLT" mode, checks concurrency against the Z snapshot, and deletes through cursor
      /// 9. No child rows are removed.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate3V156( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3V156( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls3V156( ) ;
            AfterConfirm3V156( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete3V156( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor BC003V14 */
                  pr_default.execute(9, new Object[] {A243WFPrcId, A241WFTaskCod, A317WFAppUID, A656WFAppParmIndex});
                  pr_default.close(9);
                  pr_default.SmartCacheProvider.SetUpdated("WFTaskAppMap") ;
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
         // EndLevel3V156 must see "DLT" so that it closes cursor 0. The saved mode is restored
         // afterwards.
         sMode156 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel3V156( ) ;
         Gx_mode = sMode156;
      }

      protected void OnDeleteControls3V156( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Closes cursor 0, which the concurrency check opens outside INS mode. On success it sets
      /// trnEnded for AfterTrn. On failure it clears the context's redirect location and
      /// user-return flag.
      /// </summary>
      protected void EndLevel3V156( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete3V156( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1 ;
         }
         else
         {
            context.wjLoc = "" ;
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 10 for the current key and takes its first row from the BC003V12 buffers,
      /// which initialize binds to cursor 10. The cursor stays open until ScanKeyEnd3V156.
      /// </summary>
      public void ScanKeyStart3V156( )
      {
         /* Using cursor BC003V15 */
         pr_default.execute(10, new Object[] {A243WFPrcId, A241WFTaskCod, A317WFAppUID, A656WFAppParmIndex});
         RcdFound156 = 0;
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound156 = 1;
            A243WFPrcId = BC003V12_A243WFPrcId[0];
            A287WFAttId = BC003V12_A287WFAttId[0];
            A241WFTaskCod = BC003V12_A241WFTaskCod[0];
            A317WFAppUID = BC003V12_A317WFAppUID[0];
            A656WFAppParmIndex = BC003V12_A656WFAppParmIndex[0];
         }
      }

      /// <summary>
      /// Advances the open scan cursor and reloads the fields. RcdFound156 stays 0 when the cursor
      /// is exhausted.
      /// </summary>
      protected void ScanKeyNext3V156( )
      {
         pr_default.readNext(10);
         RcdFound156 = 0;
         ScanKeyLoad3V156( ) ;
      }

      /// <summary>
      /// Uses "DSP" mode while copying the buffers, and restores the previous mode afterwards.
      /// </summary>
      protected void ScanKeyLoad3V156( )
      {
         sMode156 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound156 = 1;
            A243WFPrcId = BC003V12_A243WFPrcId[0];
            A287WFAttId = BC003V12_A287WFAttId[0];
            A241WFTaskCod = BC003V12_A241WFTaskCod[0];
            A317WFAppUID = BC003V12_A317WFAppUID[0];
            A656WFAppParmIndex = BC003V12_A656WFAppParmIndex[0];
         }
         Gx_mode = sMode156;
      }

      protected void ScanKeyEnd3V156( )
      {
         pr_default.close(10);
      }

      protected void AfterConfirm3V156( )
      {
      }

      protected void BeforeInsert3V156( )
      {
      }

      protected void BeforeUpdate3V156( )
      {
      }

      protected void BeforeDelete3V156( )
      {
      }

      protected void BeforeComplete3V156( )
      {
      }

      protected void BeforeValidate3V156( )
      {
      }

      protected void DisableAttributes3V156( )
      {
      }

      protected void send_integrity_lvl_hashes3V156( )
      {
      }

      /// <summary>
      /// AddRow3V156 and ReadRow3V156 move data between the fields and the bound SDT in opposite
      /// directions.
      /// </summary>
      protected void AddRow3V156( )
      {
         VarsToRow156( bcTWFTaskAppMap) ;
      }

      protected void ReadRow3V156( )
      {
         RowToVars156( bcTWFTaskAppMap, 1) ;
      }

      /// <summary>
      /// Clears only the non-key attribute and its snapshot. The key fields are left as they are.
      /// </summary>
      protected void InitializeNonKey3V156( )
      {
         A287WFAttId = "";
         Z287WFAttId = "";
      }

      /// <summary>
      /// Resets the whole row, key included, to zero or empty values.
      /// </summary>
      protected void InitAll3V156( )
      {
         A243WFPrcId = 0;
         A241WFTaskCod = 0;
         A317WFAppUID = "";
         A656WFAppParmIndex = 0;
         InitializeNonKey3V156( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      protected bool IsIns( )
      {
         return ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ? true : false) ;
      }

      /// <summary>
      /// Writes mode, current values and Z snapshots into the SDT. The _Z properties carry the
      /// snapshot between calls, so a later RowToVars156 can still detect a key change.
      /// </summary>
      public void VarsToRow156( SdtTWFTaskAppMap obj156 )
      {
         obj156.gxTpr_Mode = Gx_mode;
         obj156.gxTpr_Wfattid = A287WFAttId;
         obj156.gxTpr_Wfprcid = A243WFPrcId;
         obj156.gxTpr_Wftaskcod = A241WFTaskCod;
         obj156.gxTpr_Wfappuid = A317WFAppUID;
         obj156.gxTpr_Wfappparmindex = A656WFAppParmIndex;
         obj156.gxTpr_Wfprcid_Z = Z243WFPrcId;
         obj156.gxTpr_Wftaskcod_Z = Z241WFTaskCod;
         obj156.gxTpr_Wfappuid_Z = Z317WFAppUID;
         obj156.gxTpr_Wfappparmindex_Z = Z656WFAppParmIndex;
         obj156.gxTpr_Wfattid_Z = Z287WFAttId;
         obj156.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Copies only the four key parts into the SDT. Mode and attribute are left unchanged.
      /// </summary>
      public void KeyVarsToRow156( SdtTWFTaskAppMap obj156 )
      {
         obj156.gxTpr_Wfprcid = A243WFPrcId;
         obj156.gxTpr_Wftaskcod = A241WFTaskCod;
         obj156.gxTpr_Wfappuid = A317WFAppUID;
         obj156.gxTpr_Wfappparmindex = A656WFAppParmIndex;
         return  ;
      }

      /// <summary>
      /// Inverse of VarsToRow156: restores mode, current values and snapshots from the SDT.
      /// </summary>
      public void RowToVars156( SdtTWFTaskAppMap obj156 ,
                                int forceLoad )
      {
         Gx_mode = obj156.gxTpr_Mode;
         A287WFAttId = obj156.gxTpr_Wfattid;
         A243WFPrcId = obj156.gxTpr_Wfprcid;
         A241WFTaskCod = obj156.gxTpr_Wftaskcod;
         A317WFAppUID = obj156.gxTpr_Wfappuid;
         A656WFAppParmIndex = obj156.gxTpr_Wfappparmindex;
         Z243WFPrcId = obj156.gxTpr_Wfprcid_Z;
         Z241WFTaskCod = obj156.gxTpr_Wftaskcod_Z;
         Z317WFAppUID = obj156.gxTpr_Wfappuid_Z;
         Z656WFAppParmIndex = obj156.gxTpr_Wfappparmindex_Z;
         Z287WFAttId = obj156.gxTpr_Wfattid_Z;
         Gx_mode = obj156.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Loads by key from an argument array, in order: process id, task code, application UID,
      /// parameter index. Messages go to the local list, and the caller's list is restored at the
      /// end.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A243WFPrcId = (int)getParm(obj,0);
         A241WFTaskCod = (short)getParm(obj,1);
         A317WFAppUID = (string)getParm(obj,2);
         A656WFAppParmIndex = (short)getParm(obj,3);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey3V156( ) ;
         ScanKeyStart3V156( ) ;
         // No row for the key: the mode becomes INS and the two parent lookups (cursors 11 and 12)
         // still run, so the caller learns whether an insert with this key would pass its
         // references.
         if ( RcdFound156 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC003V16 */
            pr_default.execute(11, new Object[] {A243WFPrcId, A241WFTaskCod});
            if ( (pr_default.getStatus(11) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFTask", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFTASKCOD");
               AnyError = 1;
            }
            pr_default.close(11);
            /* Using cursor BC003V17 */
            pr_default.execute(12, new Object[] {A317WFAppUID, A656WFAppParmIndex});
            if ( (pr_default.getStatus(12) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Parameters", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFAPPPARMINDEX");
               AnyError = 1;
            }
            pr_default.close(12);
         }
         else
         {
            // A row exists: the mode becomes UPD, and the loaded key is recorded as the Z key for
            // the later change check.
            Gx_mode = "UPD";
            Z243WFPrcId = A243WFPrcId;
            Z241WFTaskCod = A241WFTaskCod;
            Z317WFAppUID = A317WFAppUID;
            Z656WFAppParmIndex = A656WFAppParmIndex;
         }
         ZM3V156( -1) ;
         OnLoadActions3V156( ) ;
         AddRow3V156( ) ;
         ScanKeyEnd3V156( ) ;
         // A missing row still produces an SDT in INS mode, but also a PrimaryKeyNotFound error.
         if ( RcdFound156 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same flow as LoadKey, but the key comes from the bound SDT. Here the context's message
      /// list is cleared before the local list replaces it.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars156( bcTWFTaskAppMap, 0) ;
         ScanKeyStart3V156( ) ;
         if ( RcdFound156 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC003V16 */
            pr_default.execute(11, new Object[] {A243WFPrcId, A241WFTaskCod});
            if ( (pr_default.getStatus(11) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFTask", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFTASKCOD");
               AnyError = 1;
            }
            pr_default.close(11);
            /* Using cursor BC003V17 */
            pr_default.execute(12, new Object[] {A317WFAppUID, A656WFAppParmIndex});
            if ( (pr_default.getStatus(12) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Parameters", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFAPPPARMINDEX");
               AnyError = 1;
            }
            pr_default.close(12);
         }
         else
         {
            Gx_mode = "UPD";
            Z243WFPrcId = A243WFPrcId;
            Z241WFTaskCod = A241WFTaskCod;
            Z317WFAppUID = A317WFAppUID;
            Z656WFAppParmIndex = A656WFAppParmIndex;
         }
         ZM3V156( -1) ;
         OnLoadActions3V156( ) ;
         AddRow3V156( ) ;
         ScanKeyEnd3V156( ) ;
         if ( RcdFound156 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the operation from Gx_mode, whether the current key exists, and whether the key
      /// differs from the Z key. INS always inserts. If the key exists and is unchanged, DLT
      /// deletes and other modes update. Trying to move a row onto another existing key fails with
      /// GXM_getbeforeupd. If the key is missing, DLT fails, and UPD fails whether or not the key
      /// changed. Other modes insert.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey3V156( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert3V156( ) ;
         }
         else
         {
            if ( RcdFound156 == 1 )
            {
               if ( ( A243WFPrcId != Z243WFPrcId ) || ( A241WFTaskCod != Z241WFTaskCod ) || ( StringUtil.StrCmp(A317WFAppUID, Z317WFAppUID) != 0 ) || ( A656WFAppParmIndex != Z656WFAppParmIndex ) )
               {
                  // The key is put back to its Z value, so the SDT still points at the row that
                  // was loaded.
                  A243WFPrcId = Z243WFPrcId;
                  A241WFTaskCod = Z241WFTaskCod;
                  A317WFAppUID = Z317WFAppUID;
                  A656WFAppParmIndex = Z656WFAppParmIndex;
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
                  /* Update record */
                  Update3V156( ) ;
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( ( A243WFPrcId != Z243WFPrcId ) || ( A241WFTaskCod != Z241WFTaskCod ) || ( StringUtil.StrCmp(A317WFAppUID, Z317WFAppUID) != 0 ) || ( A656WFAppParmIndex != Z656WFAppParmIndex ) )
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
                     Insert3V156( ) ;
                  }
               }
               else
               {
                  // Key unchanged but the row is gone: in UPD mode this means it was deleted after
                  // being read, so no new row is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     /* Insert record */
                     Insert3V156( ) ;
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Full save from the SDT. The SDT is read in, SaveImpl chooses and runs the operation, and
      /// the outcome, including any new mode, is written back to the SDT.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars156( bcTWFTaskAppMap, 1) ;
         SaveImpl( ) ;
         VarsToRow156( bcTWFTaskAppMap) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Always attempts an insert, whatever mode the SDT carries. Returns true when no error was
      /// raised.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars156( bcTWFTaskAppMap, 1) ;
         Gx_mode = "INS";
         Insert3V156( ) ;
         AfterTrn( ) ;
         VarsToRow156( bcTWFTaskAppMap) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode the save runs directly. Otherwise a second transaction loads the stored row by
      /// the current key. It receives the bound SDT through UpdateDirties and is saved, and its
      /// contents are copied back into the bound SDT. That transaction's messages, error flag and
      /// mode then replace this one's.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow156( bcTWFTaskAppMap) ;
         }
         else
         {
            SdtTWFTaskAppMap auxBC = new SdtTWFTaskAppMap(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction();
            auxBC.Load(A243WFPrcId, A241WFTaskCod, A317WFAppUID, A656WFAppParmIndex);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTWFTaskAppMap);
               auxBC.Save();
               bcTWFTaskAppMap.Copy((GxSilentTrnSdt)(auxBC));
            }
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

      /// <summary>
      /// Returns true when UpdateImpl finished with AnyError 0.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars156( bcTWFTaskAppMap, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. Only when it fails and the message item value at position 1 is
      /// "DuplicatePrimaryKey" are the messages discarded and an update attempted. Any other
      /// failure is returned as it is.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars156( bcTWFTaskAppMap, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert3V156( ) ;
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
               VarsToRow156( bcTWFTaskAppMap) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow156( bcTWFTaskAppMap) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the same decision table as SaveImpl, but with the *_Check validations, which write
      /// nothing. Afterwards the data stores are rolled back, and the SDT receives the resulting
      /// mode and values.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars156( bcTWFTaskAppMap, 0) ;
         GetKey3V156( ) ;
         if ( RcdFound156 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A243WFPrcId != Z243WFPrcId ) || ( A241WFTaskCod != Z241WFTaskCod ) || ( StringUtil.StrCmp(A317WFAppUID, Z317WFAppUID) != 0 ) || ( A656WFAppParmIndex != Z656WFAppParmIndex ) )
            {
               A243WFPrcId = Z243WFPrcId;
               A241WFTaskCod = Z241WFTaskCod;
               A317WFAppUID = Z317WFAppUID;
               A656WFAppParmIndex = Z656WFAppParmIndex;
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
            // Missing row with a changed key: treated as a new insert. Missing row with an
            // unchanged key in UPD mode means the row was deleted.
            if ( ( A243WFPrcId != Z243WFPrcId ) || ( A241WFTaskCod != Z241WFTaskCod ) || ( StringUtil.StrCmp(A317WFAppUID, Z317WFAppUID) != 0 ) || ( A656WFAppParmIndex != Z656WFAppParmIndex ) )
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
         // Closes the cursors this path may have left open before the rollback.
         pr_default.close(1);
         pr_default.close(11);
         pr_default.close(12);
         context.RollbackDataStores("twftaskappmap_bc",pr_default);
         VarsToRow156( bcTWFTaskAppMap) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError into 0 or 1 for callers that use the IGxSilentTrn interface.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return 0 ;
         }
         return 1 ;
      }

      /// <summary>
      /// Returns the local list that the last entry point filled. It is not the context's list.
      /// </summary>
      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      GeneXus.Application.IGxContext IGxSilentTrn.context
      {
         get => context;
         set => context = value;
      }

      /// <summary>
      /// Reads the mode from the SDT, not from the field, so a mode set on the SDT since the last
      /// call is picked up.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTWFTaskAppMap.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps the field and the SDT mode equal.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTWFTaskAppMap.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Adopts a new SDT only if it is a different object. An empty mode defaults to "INS". A
      /// sdtToBc of 1 writes this handler's fields into the SDT. Any other value loads the fields
      /// from the SDT.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTWFTaskAppMap )
         {
            bcTWFTaskAppMap = (SdtTWFTaskAppMap)(sdt);
            if ( StringUtil.StrCmp(bcTWFTaskAppMap.gxTpr_Mode, "") == 0 )
            {
               bcTWFTaskAppMap.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow156( bcTWFTaskAppMap) ;
            }
            else
            {
               RowToVars156( bcTWFTaskAppMap, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTWFTaskAppMap.gxTpr_Mode, "") == 0 )
            {
               bcTWFTaskAppMap.gxTpr_Mode = "INS";
            }
         }
      }

      public void ReloadFromSDT( )
      {
         RowToVars156( bcTWFTaskAppMap, 1) ;
      }

      public void ForceCommitOnExit( )
      {
      }

      public SdtTWFTaskAppMap TWFTaskAppMap_BC
      {
         get {
            return bcTWFTaskAppMap ;
         }

      }

      /// <summary>
      /// Only creates and initializes the handler. No request data is processed.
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
      /// Closes this handler's cursors. Connections are closed only when the handler owns its
      /// context (IsMain).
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
         pr_default.close(11);
         pr_default.close(12);
      }

      /// <summary>
      /// Resets fields and allocates one-element receive buffers. Every cursor copies its current
      /// row into element 0.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z317WFAppUID = "";
         A317WFAppUID = "";
         Z287WFAttId = "";
         A287WFAttId = "";
         BC003V7_A243WFPrcId = new int[1] ;
         BC003V7_A287WFAttId = new string[] {""} ;
         BC003V7_A241WFTaskCod = new short[1] ;
         BC003V7_A317WFAppUID = new string[] {""} ;
         BC003V7_A656WFAppParmIndex = new short[1] ;
         BC003V4_A243WFPrcId = new int[1] ;
         BC003V5_A243WFPrcId = new int[1] ;
         BC003V6_A317WFAppUID = new string[] {""} ;
         BC003V8_A243WFPrcId = new int[1] ;
         BC003V8_A241WFTaskCod = new short[1] ;
         BC003V8_A317WFAppUID = new string[] {""} ;
         BC003V8_A656WFAppParmIndex = new short[1] ;
         BC003V3_A243WFPrcId = new int[1] ;
         BC003V3_A287WFAttId = new string[] {""} ;
         BC003V3_A241WFTaskCod = new short[1] ;
         BC003V3_A317WFAppUID = new string[] {""} ;
         BC003V3_A656WFAppParmIndex = new short[1] ;
         sMode156 = "";
         BC003V2_A243WFPrcId = new int[1] ;
         BC003V2_A287WFAttId = new string[] {""} ;
         BC003V2_A241WFTaskCod = new short[1] ;
         BC003V2_A317WFAppUID = new string[] {""} ;
         BC003V2_A656WFAppParmIndex = new short[1] ;
         BC003V12_A243WFPrcId = new int[1] ;
         BC003V12_A287WFAttId = new string[] {""} ;
         BC003V12_A241WFTaskCod = new short[1] ;
         BC003V12_A317WFAppUID = new string[] {""} ;
         BC003V12_A656WFAppParmIndex = new short[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         BC003V13_A243WFPrcId = new int[1] ;
         BC003V14_A317WFAppUID = new string[] {""} ;
         pr_gam = new DataStoreProvider(context, new twftaskappmap_bc__gam(),
            new Object[][]{
            });
         // The outer array is indexed by cursor number, and each entry lists the buffers that
         // cursor fills. Entries 7 to 9 (insert, update, delete) get no buffers. Entry 10 binds
         // the BC003V12 buffers that the scan methods read.
         pr_default = new DataStoreProvider(context, new twftaskappmap_bc__default(),
            new Object[][]{
                new Object[]{
               BC003V2_A243WFPrcId, BC003V2_A287WFAttId, BC003V2_A241WFTaskCod, BC003V2_A317WFAppUID, BC003V2_A656WFAppParmIndex
               }
               , new Object[] {
               BC003V3_A243WFPrcId, BC003V3_A287WFAttId, BC003V3_A241WFTaskCod, BC003V3_A317WFAppUID, BC003V3_A656WFAppParmIndex
               }
               , new Object[] {
               BC003V4_A243WFPrcId
               }
               , new Object[] {
               BC003V5_A243WFPrcId
               }
               , new Object[] {
               BC003V6_A317WFAppUID
               }
               , new Object[] {
               BC003V7_A243WFPrcId, BC003V7_A287WFAttId, BC003V7_A241WFTaskCod, BC003V7_A317WFAppUID, BC003V7_A656WFAppParmIndex
               }
               , new Object[] {
               BC003V8_A243WFPrcId, BC003V8_A241WFTaskCod, BC003V8_A317WFAppUID, BC003V8_A656WFAppParmIndex
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC003V12_A243WFPrcId, BC003V12_A287WFAttId, BC003V12_A241WFTaskCod, BC003V12_A317WFAppUID, BC003V12_A656WFAppParmIndex
               }
               , new Object[] {
               BC003V13_A243WFPrcId
               }
               , new Object[] {
               BC003V14_A317WFAppUID
               }
            }
         );
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Error flag: 0 while no step has failed, set to 1 by any failed step. Most steps check it
      /// before running.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// A* fields hold current values, and Z* fields hold the key and attribute as last loaded or
      /// saved. A mismatch in any key part means the caller changed the key.
      /// </summary>
      private short Z241WFTaskCod ;
      private short A241WFTaskCod ;
      private short Z656WFAppParmIndex ;
      private short A656WFAppParmIndex ;
      /// <summary>
      /// 1 if the last lookup found a row, otherwise 0.
      /// </summary>
      private short RcdFound156 ;
      /// <summary>
      /// Set to 1 by EndLevel3V156 after a successful operation, and cleared by AfterTrn.
      /// </summary>
      private int trnEnded ;
      private int Z243WFPrcId ;
      private int A243WFPrcId ;
      /// <summary>
      /// One of "INS", "UPD", "DLT" or "DSP", or empty before initialization. Most branches are
      /// chosen by comparing this string.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Z317WFAppUID ;
      private string A317WFAppUID ;
      private string Z287WFAttId ;
      private string A287WFAttId ;
      /// <summary>
      /// Holds the caller's mode while a method runs temporarily in "DSP" or "DLT".
      /// </summary>
      private string sMode156 ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receive buffers filled by pr_default. Each cursor writes into the arrays listed for it in
      /// initialize.
      /// </summary>
      private int[] BC003V7_A243WFPrcId ;
      private string[] BC003V7_A287WFAttId ;
      private short[] BC003V7_A241WFTaskCod ;
      private string[] BC003V7_A317WFAppUID ;
      private short[] BC003V7_A656WFAppParmIndex ;
      private int[] BC003V4_A243WFPrcId ;
      private int[] BC003V5_A243WFPrcId ;
      private string[] BC003V6_A317WFAppUID ;
      private int[] BC003V8_A243WFPrcId ;
      private short[] BC003V8_A241WFTaskCod ;
      private string[] BC003V8_A317WFAppUID ;
      private short[] BC003V8_A656WFAppParmIndex ;
      private int[] BC003V3_A243WFPrcId ;
      private string[] BC003V3_A287WFAttId ;
      private short[] BC003V3_A241WFTaskCod ;
      private string[] BC003V3_A317WFAppUID ;
      private short[] BC003V3_A656WFAppParmIndex ;
      private int[] BC003V2_A243WFPrcId ;
      private string[] BC003V2_A287WFAttId ;
      private short[] BC003V2_A241WFTaskCod ;
      private string[] BC003V2_A317WFAppUID ;
      private short[] BC003V2_A656WFAppParmIndex ;
      private int[] BC003V12_A243WFPrcId ;
      private string[] BC003V12_A287WFAttId ;
      private short[] BC003V12_A241WFTaskCod ;
      private string[] BC003V12_A317WFAppUID ;
      private short[] BC003V12_A656WFAppParmIndex ;
      /// <summary>
      /// The SDT bound to this handler. Entry points read from it and write back to it.
      /// </summary>
      private SdtTWFTaskAppMap bcTWFTaskAppMap ;
      /// <summary>
      /// Holds the caller's context message list while LclMsgLst collects the messages of the
      /// current call.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private int[] BC003V13_A243WFPrcId ;
      private string[] BC003V14_A317WFAppUID ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
   }

}
