/*
 * Reads, validates and writes single rows of the WFProject table, keyed by WFPrjName, for one
 * attached SdtTWFProject object held in bcTWFProject. Most public entry points redirect
 * context.GX_msglist to LclMsgLst, copy the SDT into the A- and Z-prefixed fields with
 * RowToVars136, run a routine chosen by Gx_mode, copy the fields back with VarsToRow136 and
 * restore the caller's message list. The A fields hold the values to write and the Z fields hold
 * the values last read. The update and delete paths compare the Z fields against a locked re-read
 * of the row. AnyError carries failure from step to step, and each cursor number passed to
 * pr_default indexes a definition in twfproject_bc__default.
 */
using System;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;

namespace GXflow.Programs {
   /// <summary>
   /// Implements IGxSilentTrn so callers can drive one row through a silent transaction. All state
   /// lives in instance fields, so an instance serves one attached SDT at a time and its calls
   /// depend on each other's results.
   /// </summary>
   public class twfproject_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Explicit interface implementation that reads and writes the inherited context field.
      /// </summary>
      GeneXus.Application.IGxContext IGxSilentTrn.context
      {
         get {
            return context ;
         }

         set {
            context = value ;
         }

      }

      /// <summary>
      /// Collapses AnyError to 0 or 1, so any nonzero AnyError reports 1. UpdateImpl reads this
      /// from a second instance to adopt that instance's outcome.
      /// </summary>
      public int Errors()
      {
         if ( AnyError == 0 )
         {
            return 0 ;
         }
         return 1 ;
      }

      /// <summary>
      /// Returns LclMsgLst, the list the public entry points route messages into while they run.
      /// UpdateImpl may replace it with the list of another instance.
      /// </summary>
      public GeneXus.Application.msglist GetMessages()
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Takes the mode from the SDT first, so a mode set directly on bcTWFProject overrides the
      /// field. It needs an SDT attached through SetSDT.
      /// </summary>
      public new string GetMode()
      {
         Gx_mode = bcTWFProject.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Writes the mode to both the field and the SDT, so the next RowToVars136 does not undo it.
      /// </summary>
      public new void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTWFProject.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// When sdt is a different object, it becomes bcTWFProject, and an empty mode on it defaults
      /// to INS. With sdtToBc equal to 1, the current fields are written into the SDT; any other
      /// value loads the fields from it. Passing the object already attached only fixes an empty
      /// mode and moves no data.
      /// </summary>
      public new void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( ( sdt != bcTWFProject ) )
         {
            bcTWFProject = (SdtTWFProject)(sdt);
            if ( StringUtil.StrCmp(bcTWFProject.gxTpr_Mode, "") == 0 )
            {
               bcTWFProject.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow136( bcTWFProject) ;
            }
            else
            {
               RowToVars136( bcTWFProject, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTWFProject.gxTpr_Mode, "") == 0 )
            {
               bcTWFProject.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Re-reads every field from bcTWFProject, discarding field values that were not written
      /// back.
      /// </summary>
      public new void ReloadFromSDT( )
      {
         RowToVars136( bcTWFProject, 1) ;
      }

      public new void ForceCommitOnExit( )
      {
      }

      /// <summary>
      /// Exposes the attached SDT. After Save, Insert or Check, the results are visible here
      /// because those calls end with VarsToRow136.
      /// </summary>
      public SdtTWFProject TWFProject_BC
      {
         get {
            return bcTWFProject ;
         }

      }

      /// <summary>
      /// Standalone use: creates its own context and loads all data stores. IsMain true makes
      /// cleanup close the connections. dsDefault comes from the GXflowDataStore configuration key.
      /// </summary>
      public twfproject_bc( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain false leaves closing the connections
      /// to the owner of that context.
      /// </summary>
      public twfproject_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Caches for configuration values, where null means the key has not been read yet. They are
      /// static, so the first read in the process is kept for all instances.
      /// </summary>
      static string _GXflowDataStore
      ;
      static string _GXflowDBSchema
      ;
      static string _GXFlowDeclareRI
      ;
      /// <summary>
      /// Reads the GXflowDataStore key on first use and falls back to the name "Default" when the
      /// key is absent.
      /// </summary>
      private static string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      /// <summary>
      /// Same lazy read for GXflowDBSchema. A missing key gives an empty string, which the null
      /// test then treats as already loaded.
      /// </summary>
      private static string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      /// <summary>
      /// Lazy read of the GXflowDeclareRI key, which is empty when absent.
      /// </summary>
      private static string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Turns the schema into a qualifier: schema "wf" gives "wf.", and an empty schema gives an
      /// empty prefix.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != "")
               return GXflowDBSchema+".";
            return "";
         }

      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Builds a default row for insertion. It loads the fields from the SDT, clears the non-key
      /// values and their Z copies, and writes them back, so the key entered on the SDT survives.
      /// Gx_mode becomes INS only after AddRow3I136, so the SDT keeps the mode it had.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow3I136( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey3I136( ) ;
         standaloneModal( ) ;
         AddRow3I136( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Finishes a successful write. trnEnded is set only by EndLevel3I136 when AnyError is 0, so
      /// failed writes skip this block. After an insert, it records the key in Z248WFPrjName and
      /// switches to UPD, so a second Save on the same SDT updates the new row instead of inserting
      /// it again. endTrnMsgTxt is cleared in every case, so a stale success text is never posted
      /// later.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( endTrnMsgTxt), "") != 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               Z248WFPrjName = A248WFPrjName;
               /* Restore parent mode. */
               SetMode("UPD");
            }
         }
         endTrnMsgTxt = "";
      }

      public override String ToString( )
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
      /// Validation without writing, reached from Check through the *_Check methods. Delete mode
      /// only looks for referencing rows; the other modes run the version rule.
      /// </summary>
      protected void CONFIRM_3I0( )
      {
         BeforeValidate3I136( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls3I136( ) ;
            }
            else
            {
               CheckExtendedTable3I136( ) ;
               if ( AnyError == 0 )
               {
               }
               CloseExtendedTableCursors3I136( ) ;
            }
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Copies current values into the Z snapshot. GX_JID 2 or 0 copies the two non-key values, -2
      /// also copies the key, and any other value copies nothing. Example: after Load3I136 reads
      /// A832WFPrjVer as "18", ZM3I136(-2) sets Z832WFPrjVer to "18" for the later concurrency
      /// comparison.
      /// </summary>
      protected void ZM3I136( short GX_JID )
      {
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            Z321WFPrjAppNmspc = A321WFPrjAppNmspc;
            Z832WFPrjVer = A832WFPrjVer;
         }
         if ( GX_JID == -2 )
         {
            Z248WFPrjName = A248WFPrjName;
            Z321WFPrjAppNmspc = A321WFPrjAppNmspc;
            Z832WFPrjVer = A832WFPrjVer;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Reads the row for A248WFPrjName through cursor 2 (BC003I4). A status other than 101 means
      /// a row came back, and its non-key values plus a full Z snapshot are taken. A miss leaves
      /// RcdFound136 and the fields unchanged.
      /// </summary>
      protected void Load3I136( )
      {
         /* Using cursor BC003I4 */
         pr_default.execute(2, new Object[] {A248WFPrjName});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound136 = 1;
            A321WFPrjAppNmspc = BC003I4_A321WFPrjAppNmspc[0];
            A832WFPrjVer = BC003I4_A832WFPrjVer[0];
            ZM3I136( -2) ;
         }
         pr_default.close(2);
         OnLoadActions3I136( ) ;
      }

      protected void OnLoadActions3I136( )
      {
      }

      /// <summary>
      /// The only field rule: A832WFPrjVer must equal "18.0.12" or "18". Any other value, including
      /// the empty string InitializeNonKey3I136 leaves, posts OutOfRange and sets AnyError. That
      /// stops Insert3I136 and Update3I136 before they write.
      /// </summary>
      protected void CheckExtendedTable3I136( )
      {
         standaloneModal( ) ;
         if ( (StringUtil.StrCmp(A832WFPrjVer, "18.0.12")!=0) && (StringUtil.StrCmp(A832WFPrjVer, "18")!=0) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Project Version", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors3I136( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence probe through cursor 3 (BC003I5). Its SELECT uses FOR UPDATE NOWAIT, so a found
      /// row is also locked. Unlike Load3I136, it sets RcdFound136 on both outcomes.
      /// </summary>
      protected void GetKey3I136( )
      {
         /* Using cursor BC003I5 */
         pr_default.execute(3, new Object[] {A248WFPrjName});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound136 = 1;
         }
         else
         {
            RcdFound136 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Reads the full row by key through cursor 1. On a hit, it snapshots the old non-key values,
      /// loads the fresh ones and sets Z248WFPrjName. It then runs Load3I136 under the temporary
      /// mode DSP and restores the caller's mode from sMode136. On a miss, the non-key values are
      /// cleared. Update3I136 calls it after writing so the Z snapshot matches what was stored.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC003I3 */
         pr_default.execute(1, new Object[] {A248WFPrjName});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM3I136( 2) ;
            RcdFound136 = 1;
            A248WFPrjName = BC003I3_A248WFPrjName[0];
            A321WFPrjAppNmspc = BC003I3_A321WFPrjAppNmspc[0];
            A832WFPrjVer = BC003I3_A832WFPrjVer[0];
            Z248WFPrjName = A248WFPrjName;
            sMode136 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load3I136( ) ;
            if ( AnyError == 1 )
            {
               RcdFound136 = 0;
               InitializeNonKey3I136( ) ;
            }
            Gx_mode = sMode136;
         }
         else
         {
            RcdFound136 = 0;
            InitializeNonKey3I136( ) ;
            sMode136 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode136;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Picks INS or UPD by whether the key exists, then loads the row.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey3I136( ) ;
         if ( RcdFound136 == 0 )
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
      /// update_Check and delete_Check both route here. CONFIRM_3I0 branches on Gx_mode, so the
      /// caller must set the mode first.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_3I0( ) ;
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
      /// Optimistic check before an update or delete; inserts skip it. Cursor 0 re-reads the row
      /// with FOR UPDATE NOWAIT and stays open until EndLevel3I136 closes it. Status 103 is
      /// reported as RecordIsLocked. Status 101, or a stored value that differs from its Z copy, is
      /// reported as RecordWasChanged. Example: if Z832WFPrjVer is "18" and the stored value is now
      /// "18.0.12", the write stops.
      /// </summary>
      protected void CheckOptimisticConcurrency3I136( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC003I2 */
            pr_default.execute(0, new Object[] {A248WFPrjName});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"WFProject"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z321WFPrjAppNmspc, BC003I2_A321WFPrjAppNmspc[0]) != 0 ) || ( StringUtil.StrCmp(Z832WFPrjVer, BC003I2_A832WFPrjVer[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[] {"WFProject"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Insert path: validate, snapshot the non-key values, run the hooks, then execute cursor 4,
      /// which wraps the INSERT in a savepoint. Status 1 from the insert is reported as
      /// DuplicatePrimaryKey, the exact code InsertOrUpdate looks for to fall back to an update. On
      /// success, only the success text is prepared; AfterTrn posts it.
      /// </summary>
      protected void Insert3I136( )
      {
         BeforeValidate3I136( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3I136( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM3I136( 0) ;
            CheckOptimisticConcurrency3I136( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3I136( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3I136( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC003I6 */
                     pr_default.execute(4, new Object[] {A248WFPrjName, A321WFPrjAppNmspc, A832WFPrjVer});
                     pr_default.close(4);
                     // Marks WFProject as changed in the smart cache. This runs before the status
                     // test, so it also happens when the insert failed.
                     pr_default.SmartCacheProvider.SetUpdated("WFProject");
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
               // Reached when the concurrency check failed; reloads the stored values into the
               // fields.
               Load3I136( ) ;
            }
            EndLevel3I136( ) ;
         }
         CloseExtendedTableCursors3I136( ) ;
      }

      /// <summary>
      /// Update path, like Insert3I136 but with the concurrency check against the Z snapshot.
      /// Cursor 5 takes the non-key values first and the key last, matching the SET and WHERE order
      /// of its UPDATE. After success, getByPrimaryKey re-reads the row, so the Z values equal what
      /// was written and a following update on the same instance passes the concurrency check.
      /// </summary>
      protected void Update3I136( )
      {
         BeforeValidate3I136( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3I136( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3I136( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3I136( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate3I136( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC003I7 */
                     pr_default.execute(5, new Object[] {A321WFPrjAppNmspc, A832WFPrjVer, A248WFPrjName});
                     pr_default.close(5);
                     pr_default.SmartCacheProvider.SetUpdated("WFProject");
                     if ( (pr_default.getStatus(5) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"WFProject"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate3I136( ) ;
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
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel3I136( ) ;
         }
         CloseExtendedTableCursors3I136( ) ;
      }

      protected void DeferredUpdate3I136( )
      {
      }

      /// <summary>
      /// Delete path. It sets DLT itself, then checks concurrency and the three referencing tables
      /// before cursor 6 deletes the row inside a savepoint. EndLevel3I136 always runs under DLT,
      /// so cursor 0 is closed even when a check failed, and the previous mode is put back
      /// afterwards.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate3I136( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3I136( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls3I136( ) ;
            AfterConfirm3I136( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete3I136( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC003I8 */
                  pr_default.execute(6, new Object[] {A248WFPrjName});
                  pr_default.close(6);
                  pr_default.SmartCacheProvider.SetUpdated("WFProject");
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
         sMode136 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel3I136( ) ;
         Gx_mode = sMode136;
      }

      /// <summary>
      /// Refuses deletion while other tables still reference A248WFPrjName: cursors 7, 8 and 9 look
      /// in WFProcessDef, WFProjProcess and WFProjObjects. A status other than 101 means at least
      /// one referencing row exists. All three run once the first gate passes, so a project
      /// referenced from two tables gets two CannotDeleteReferencedRecord messages.
      /// </summary>
      protected void OnDeleteControls3I136( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC003I9 */
            pr_default.execute(7, new Object[] {A248WFPrjName});
            if ( (pr_default.getStatus(7) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[] {context.GetMessage( "TWFProcess Definitions", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(7);
            /* Using cursor BC003I10 */
            pr_default.execute(8, new Object[] {A248WFPrjName});
            if ( (pr_default.getStatus(8) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[] {context.GetMessage( "WFProjProcess", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(8);
            /* Using cursor BC003I11 */
            pr_default.execute(9, new Object[] {A248WFPrjName});
            if ( (pr_default.getStatus(9) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[] {context.GetMessage( "WFProjObjects", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(9);
         }
      }

      /// <summary>
      /// Closing step shared by insert, update and delete. Outside insert mode, it closes cursor 0,
      /// which the concurrency check opened. With no error, it runs BeforeComplete3I136 and sets
      /// trnEnded, which AfterTrn needs. With an error, it clears context.wjLoc and
      /// context.nUserReturn.
      /// </summary>
      protected void EndLevel3I136( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete3I136( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 10 for the key in A248WFPrjName and loads the first row, if any. RcdFound136
      /// is reset to 0 before the status test. The cursor stays open until ScanKeyEnd3I136, so
      /// callers pair the two.
      /// </summary>
      public void ScanKeyStart3I136( )
      {
         /* Scan By routine */
         /* Using cursor BC003I12 */
         pr_default.execute(10, new Object[] {A248WFPrjName});
         RcdFound136 = 0;
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound136 = 1;
            A248WFPrjName = BC003I12_A248WFPrjName[0];
            A321WFPrjAppNmspc = BC003I12_A321WFPrjAppNmspc[0];
            A832WFPrjVer = BC003I12_A832WFPrjVer[0];
         }
         /* Load Subordinate Levels */
      }

      /// <summary>
      /// Advances cursor 10 and loads the next row. RcdFound136 stays 0 when the cursor reports
      /// 101.
      /// </summary>
      protected void ScanKeyNext3I136( )
      {
         /* Scan next routine */
         pr_default.readNext(10);
         RcdFound136 = 0;
         ScanKeyLoad3I136( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 10 into the fields while the mode is temporarily DSP,
      /// then restores the previous mode.
      /// </summary>
      protected void ScanKeyLoad3I136( )
      {
         sMode136 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound136 = 1;
            A248WFPrjName = BC003I12_A248WFPrjName[0];
            A321WFPrjAppNmspc = BC003I12_A321WFPrjAppNmspc[0];
            A832WFPrjVer = BC003I12_A832WFPrjVer[0];
         }
         Gx_mode = sMode136;
      }

      protected void ScanKeyEnd3I136( )
      {
         pr_default.close(10);
      }

      /// <summary>
      /// This hook and the Before hooks that follow are empty. The callers still test AnyError
      /// after each one, so a rule placed here can stop the write by setting AnyError.
      /// </summary>
      protected void AfterConfirm3I136( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert3I136( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate3I136( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete3I136( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete3I136( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate3I136( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes3I136( )
      {
      }

      protected void send_integrity_lvl_hashes3I136( )
      {
      }

      protected void AddRow3I136( )
      {
         VarsToRow136( bcTWFProject) ;
      }

      protected void ReadRow3I136( )
      {
         RowToVars136( bcTWFProject, 1) ;
      }

      /// <summary>
      /// Clears both the current and the Z copies of the non-key values. The key A248WFPrjName is
      /// kept so the row can still be looked up.
      /// </summary>
      protected void InitializeNonKey3I136( )
      {
         A321WFPrjAppNmspc = "";
         A832WFPrjVer = "";
         Z321WFPrjAppNmspc = "";
         Z832WFPrjVer = "";
      }

      protected void InitAll3I136( )
      {
         A248WFPrjName = "";
         InitializeNonKey3I136( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// The four mode tests compare Gx_mode exactly. An empty mode matches none of them, so
      /// SaveImpl updates an existing row and inserts otherwise.
      /// </summary>
      protected bool IsIns( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            return true;
         }
         return false;
      }

      protected bool IsDlt( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            return true;
         }
         return false;
      }

      protected bool IsUpd( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
         {
            return true;
         }
         return false;
      }

      protected bool IsDsp( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) )
         {
            return true;
         }
         return false;
      }

      /// <summary>
      /// Writes the current values, the Z values and the mode into the SDT; this is how most entry
      /// points hand their results back. The mode is set both first and last.
      /// </summary>
      public void VarsToRow136( SdtTWFProject obj136 )
      {
         obj136.gxTpr_Mode = Gx_mode;
         obj136.gxTpr_Wfprjappnmspc = A321WFPrjAppNmspc;
         obj136.gxTpr_Wfprjver = A832WFPrjVer;
         obj136.gxTpr_Wfprjname = A248WFPrjName;
         obj136.gxTpr_Wfprjname_Z = Z248WFPrjName;
         obj136.gxTpr_Wfprjappnmspc_Z = Z321WFPrjAppNmspc;
         obj136.gxTpr_Wfprjver_Z = Z832WFPrjVer;
         obj136.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Copies only the key into the SDT.
      /// </summary>
      public void KeyVarsToRow136( SdtTWFProject obj136 )
      {
         obj136.gxTpr_Wfprjname = A248WFPrjName;
      }

      /// <summary>
      /// Reverse of VarsToRow136: loads the mode, current values and Z values from the SDT. Because
      /// the Z values come from the SDT, changing them there changes what the concurrency check
      /// compares against.
      /// </summary>
      public void RowToVars136( SdtTWFProject obj136 ,
                                int forceLoad )
      {
         Gx_mode = obj136.gxTpr_Mode;
         A321WFPrjAppNmspc = obj136.gxTpr_Wfprjappnmspc;
         A832WFPrjVer = obj136.gxTpr_Wfprjver;
         A248WFPrjName = obj136.gxTpr_Wfprjname;
         Z248WFPrjName = obj136.gxTpr_Wfprjname_Z;
         Z321WFPrjAppNmspc = obj136.gxTpr_Wfprjappnmspc_Z;
         Z832WFPrjVer = obj136.gxTpr_Wfprjver_Z;
         Gx_mode = obj136.gxTpr_Mode;
      }

      /// <summary>
      /// Loads a row by the key in obj[0], ignoring the values on the SDT, and collects messages in
      /// LclMsgLst until the caller's list is restored. A found row sets UPD and a full Z snapshot.
      /// A missing key sets INS, writes a row with empty non-key values to the SDT and posts
      /// PrimaryKeyNotFound.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A248WFPrjName = (string)getParm(obj,0);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey3I136( ) ;
         ScanKeyStart3I136( ) ;
         if ( RcdFound136 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z248WFPrjName = A248WFPrjName;
         }
         ZM3I136( -2) ;
         OnLoadActions3I136( ) ;
         AddRow3I136( ) ;
         ScanKeyEnd3I136( ) ;
         if ( RcdFound136 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same lookup as LoadKey, but the key comes from bcTWFProject, read with RowToVars136 before
      /// the scan.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars136( bcTWFProject, 0) ;
         ScanKeyStart3I136( ) ;
         if ( RcdFound136 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z248WFPrjName = A248WFPrjName;
         }
         ZM3I136( -2) ;
         OnLoadActions3I136( ) ;
         AddRow3I136( ) ;
         ScanKeyEnd3I136( ) ;
         if ( RcdFound136 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Decides the real operation from Gx_mode, from whether GetKey3I136 found the key, and from
      /// whether the key differs from Z248WFPrjName. With the row present: a changed key is refused
      /// and reverted to the Z key, DLT deletes, and any other mode updates. With the row absent:
      /// DLT is refused; otherwise it inserts, except in UPD mode, where a changed key gives
      /// DuplicatePrimaryKey and an unchanged key gives GXM_recdeleted.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey3I136( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert3I136( ) ;
         }
         else
         {
            if ( RcdFound136 == 1 )
            {
               if ( StringUtil.StrCmp(A248WFPrjName, Z248WFPrjName) != 0 )
               {
                  A248WFPrjName = Z248WFPrjName;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // After a delete, AfterTrn runs twice. The second call finds trnEnded reset and
                  // only clears endTrnMsgTxt.
                  AfterTrn( ) ;
               }
               else
               {
                  /* Update record */
                  Gx_mode = "UPD";
                  Update3I136( ) ;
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
                  if ( StringUtil.StrCmp(A248WFPrjName, Z248WFPrjName) != 0 )
                  {
                     if ( IsUpd() )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        /* Insert record */
                        Gx_mode = "INS";
                        Insert3I136( ) ;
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
                        /* Insert record */
                        Gx_mode = "INS";
                        Insert3I136( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Saves whatever the SDT describes: its mode and key decide insert, update or delete in
      /// SaveImpl, and the outcome is copied back to the SDT. Callers read errors afterwards
      /// through Errors and GetMessages.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars136( bcTWFProject, 1) ;
         SaveImpl( ) ;
         VarsToRow136( bcTWFProject) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces insert mode whatever mode the SDT carries, and returns true only when AnyError
      /// stayed 0. On success, AfterTrn switches the mode to UPD before it is written back.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars136( bcTWFProject, 1) ;
         Gx_mode = "INS";
         Insert3I136( ) ;
         AfterTrn( ) ;
         VarsToRow136( bcTWFProject) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode it saves directly. In any other mode, it loads a second SdtTWFProject by the
      /// key, applies bcTWFProject to it through UpdateDirties, saves it and copies the result
      /// back. The second instance's messages and error count replace this instance's, so
      /// GetMessages then returns that list.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow136( bcTWFProject) ;
         }
         else
         {
            SdtTWFProject auxBC = new SdtTWFProject(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction();
            auxBC.Load(A248WFPrjName);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTWFProject);
               auxBC.Save();
               bcTWFProject.Copy((GeneXus.Utils.GxSilentTrnSdt)(auxBC));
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
      /// Update entry point; returns true when AnyError ends at 0. context.GX_msglist is restored
      /// here because UpdateImpl may have pointed it at another list.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars136( bcTWFProject, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. When it fails and the message at index 1 carries the code
      /// DuplicatePrimaryKey, the messages are dropped and UpdateImpl runs. Because Gx_mode is
      /// still INS at that point, UpdateImpl goes through a second loaded instance. Any other
      /// failure, such as OutOfRange from the version rule, is returned as is.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars136( bcTWFProject, 1) ;
         Gx_mode = "INS";
         Insert3I136( ) ;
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
               VarsToRow136( bcTWFProject) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow136( bcTWFProject) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Dry run of Save: it picks the operation much as SaveImpl does and runs the matching
      /// checks, but writes no row. Unlike SaveImpl, a missing row with a changed key is checked as
      /// an insert even in UPD mode. It ends by rolling back the data stores, so the FOR UPDATE
      /// read from GetKey3I136 does not stay in an open transaction, and then writes the mode and
      /// fields back to the SDT.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars136( bcTWFProject, 0) ;
         GetKey3I136( ) ;
         if ( RcdFound136 == 1 )
         {
            if ( IsIns( ) )
            {
               /* Error, record exists */
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(A248WFPrjName, Z248WFPrjName) != 0 )
            {
               A248WFPrjName = Z248WFPrjName;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               /* Check if the record which is about to be deleted is being reference by an active transaction */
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
            if ( StringUtil.StrCmp(A248WFPrjName, Z248WFPrjName) != 0 )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd() )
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
         context.RollbackDataStores("twfproject_bc",pr_default);
         VarsToRow136( bcTWFProject) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Only builds and initializes the object; no request processing happens here.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
      }

      protected override void createObjects( )
      {
      }

      protected void Process( )
      {
      }

      public bool isMasterPage( )
      {
         return false ;
      }

      /// <summary>
      /// Closes cursor 1 and, for an instance that created its own context, the connections too.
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
      /// Closes only cursor 1; the other cursors are closed along their own paths.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Resets every field and allocates the one-element buffers the data store fills on each
      /// read. pr_default and both message lists are created here, so it must run before any entry
      /// point.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z248WFPrjName = "";
         A248WFPrjName = "";
         Z321WFPrjAppNmspc = "";
         A321WFPrjAppNmspc = "";
         Z832WFPrjVer = "";
         A832WFPrjVer = "";
         BC003I4_A248WFPrjName = new string[] {""} ;
         BC003I4_A321WFPrjAppNmspc = new string[] {""} ;
         BC003I4_A832WFPrjVer = new string[] {""} ;
         BC003I5_A248WFPrjName = new string[] {""} ;
         BC003I3_A248WFPrjName = new string[] {""} ;
         BC003I3_A321WFPrjAppNmspc = new string[] {""} ;
         BC003I3_A832WFPrjVer = new string[] {""} ;
         sMode136 = "";
         BC003I2_A248WFPrjName = new string[] {""} ;
         BC003I2_A321WFPrjAppNmspc = new string[] {""} ;
         BC003I2_A832WFPrjVer = new string[] {""} ;
         BC003I9_A1018WFPrcDefUID = new string[] {""} ;
         BC003I10_A248WFPrjName = new string[] {""} ;
         BC003I10_A262WFPrjPrcName = new string[] {""} ;
         BC003I11_A248WFPrjName = new string[] {""} ;
         BC003I11_A981WFPrjObjTyp = new string[] {""} ;
         BC003I11_A982WFPrjObjName = new string[] {""} ;
         BC003I12_A248WFPrjName = new string[] {""} ;
         BC003I12_A321WFPrjAppNmspc = new string[] {""} ;
         BC003I12_A832WFPrjVer = new string[] {""} ;
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new twfproject_bc__gam(),
            new Object[][] {
            }
         );
         // The buffer groups are positional: group n receives the columns of cursor n in
         // twfproject_bc__default. Group 0 holds the BC003I2 buffers for cursor 0, and group 10
         // holds BC003I12. Groups 4 to 6 are empty because those cursors insert, update and
         // delete. Reordering either list misroutes the results.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new twfproject_bc__default(),
            new Object[][] {
                new Object[] {
               BC003I2_A248WFPrjName, BC003I2_A321WFPrjAppNmspc, BC003I2_A832WFPrjVer
               }
               , new Object[] {
               BC003I3_A248WFPrjName, BC003I3_A321WFPrjAppNmspc, BC003I3_A832WFPrjVer
               }
               , new Object[] {
               BC003I4_A248WFPrjName, BC003I4_A321WFPrjAppNmspc, BC003I4_A832WFPrjVer
               }
               , new Object[] {
               BC003I5_A248WFPrjName
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC003I9_A1018WFPrcDefUID
               }
               , new Object[] {
               BC003I10_A248WFPrjName, BC003I10_A262WFPrjPrcName
               }
               , new Object[] {
               BC003I11_A248WFPrjName, BC003I11_A981WFPrjObjTyp, BC003I11_A982WFPrjObjName
               }
               , new Object[] {
               BC003I12_A248WFPrjName, BC003I12_A321WFPrjAppNmspc, BC003I12_A832WFPrjVer
               }
            }
         );
         INITTRN( );
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// 1 when the last lookup found the key, 0 otherwise. It is set by GetKey3I136, the scan
      /// routines and the loaders.
      /// </summary>
      private short RcdFound136 ;
      /// <summary>
      /// Set to 1 by any failing step and tested before each following step, so the first failure
      /// stops the chain.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Set to 1 by EndLevel3I136 on success and reset by AfterTrn.
      /// </summary>
      private int trnEnded ;
      private string endTrnMsgCod ;
      /// <summary>
      /// Z-prefixed fields hold the values last read or loaded, and A-prefixed fields hold the
      /// values to write. CheckOptimisticConcurrency3I136 and SaveImpl compare the two.
      /// </summary>
      private string Z321WFPrjAppNmspc ;
      private string A321WFPrjAppNmspc ;
      private string Z832WFPrjVer ;
      private string A832WFPrjVer ;
      /// <summary>
      /// One of INS, UPD, DLT, DSP or empty; it drives SaveImpl and the checks.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Saved mode for routines that switch to DSP or DLT temporarily.
      /// </summary>
      private string sMode136 ;
      private string endTrnMsgTxt ;
      private string Z248WFPrjName ;
      private string A248WFPrjName ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element result buffers; getResults in twfproject_bc__default writes each column into
      /// element 0.
      /// </summary>
      private string[] BC003I4_A248WFPrjName ;
      private string[] BC003I4_A321WFPrjAppNmspc ;
      private string[] BC003I4_A832WFPrjVer ;
      private string[] BC003I5_A248WFPrjName ;
      private string[] BC003I3_A248WFPrjName ;
      private string[] BC003I3_A321WFPrjAppNmspc ;
      private string[] BC003I3_A832WFPrjVer ;
      private string[] BC003I2_A248WFPrjName ;
      private string[] BC003I2_A321WFPrjAppNmspc ;
      private string[] BC003I2_A832WFPrjVer ;
      private string[] BC003I9_A1018WFPrcDefUID ;
      private string[] BC003I10_A248WFPrjName ;
      private string[] BC003I10_A262WFPrjPrcName ;
      private string[] BC003I11_A248WFPrjName ;
      private string[] BC003I11_A981WFPrjObjTyp ;
      private string[] BC003I11_A982WFPrjObjName ;
      private string[] BC003I12_A248WFPrjName ;
      private string[] BC003I12_A321WFPrjAppNmspc ;
      private string[] BC003I12_A832WFPrjVer ;
      /// <summary>
      /// The attached SDT, set through SetSDT and read and written by RowToVars136 and
      /// VarsToRow136.
      /// </summary>
      private SdtTWFProject bcTWFProject ;
      /// <summary>
      /// Holds context.GX_msglist while an entry point routes messages into LclMsgLst.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
   }

}
