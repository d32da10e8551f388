/*
 * Loads, validates, inserts, updates and deletes rows of the WFRule table, whose key is the pair
 * WFRuleUID and WFRuleVersion. twfrule_bc keeps the row's fields in memory and copies them to and
 * from a SdtTWFRule object. Each public entry point points the context at a private message list,
 * runs the checks and SQL through the pr_default cursors, writes the result back to that object
 * and then restores the caller's list. twfrule_bc__default builds the SQL text and parameters for
 * those cursors, and twfrule_bc__gam supplies an empty cursor set for the GAM data store.
 * initialize must run before any cursor method, because it is the only place that creates
 * pr_default.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GxClasses;
using GxClasses.Helpers;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Application;
namespace GXflow.Programs {
   /// <summary>
   /// A field prefixed A holds the row's current value and the same field prefixed Z holds the
   /// value last read or confirmed; Gx_mode holds one of "INS", "UPD", "DLT" or "DSP". Errors
   /// accumulate in AnyError (0 or 1), and RcdFound145 records whether the latest key lookup
   /// matched a row.
   /// </summary>
   public class twfrule_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores and marks itself
      /// IsMain, so cleanup will close the connections it opened.
      /// </summary>
      public twfrule_bc( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves that context's connections
      /// open.
      /// </summary>
      public twfrule_bc( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Static cache shared by every instance: the configuration is read on first access only, and
      /// "Default" is used when the key is absent.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Cached like _GXflowDataStore; an absent key leaves an empty schema, which makes
      /// GXflowDBSchemaPrefix empty.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns a schema name into a qualifier for table names, for example "wf" gives "wf." and an
      /// empty schema gives "".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            return string.Empty;
         }
      }

      /// <summary>
      /// Explicit interface implementation that reads and writes the same context field the rest of
      /// the class uses.
      /// </summary>
      GeneXus.Application.IGxContext GeneXus.Utils.IGxSilentTrn.context
      {
         get {
            return context ;
         }

         set {
            context = value;
         }

      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Loads the SDT into the fields, clears the non-key fields and writes the result back, so
      /// the SDT keeps its key but has empty PrcUID and Code. The mode is then set to "INS" only in
      /// the field, not in the SDT.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow3P145( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey3P145( ) ;
         standaloneModal( ) ;
         AddRow3P145( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs after a successful insert, update or delete, which EndLevel3P145 marks by setting
      /// trnEnded to 1. It queues the success message, and after an insert it adopts the new key as
      /// the Z key and switches to "UPD", so a second Save on the same object updates the row.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // SetMode also writes "UPD" into the SDT, not just into Gx_mode.
            if ( IsIns( ) )
            {
               /* Place parameters in global variables. */
               Z481WFRuleUID = A481WFRuleUID;
               Z483WFRuleVersion = A483WFRuleVersion;
               SetMode( "UPD");
            }
         }
         // Cleared on every call, so a message from an earlier operation that never reached
         // trnEnded is not shown later.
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
      /// Validation-only path used by Check: in delete mode it runs only the delete controls, and
      /// otherwise it runs the reference check on WFRuleUID. Nothing is written.
      /// </summary>
      protected void CONFIRM_3P0( )
      {
         BeforeValidate3P145( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls3P145( ) ;
            }
            else
            {
               CheckExtendedTable3P145( ) ;
               if ( AnyError == 0 )
               {
                  ZM3P145( 2) ;
               }
               CloseExtendedTableCursors3P145( ) ;
            }
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Snapshots A values into Z values according to GX_JID: 0 and 1 copy only PrcUID, 2 copies
      /// nothing, and -1 copies all four columns after a row has been read.
      /// </summary>
      protected void ZM3P145( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z844WFRulePrcUID = A844WFRulePrcUID;
         }
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
         }
         // -1 is used right after a database read, so the Z values match the stored row for the
         // later concurrency check.
         if ( GX_JID == -1 )
         {
            Z483WFRuleVersion = A483WFRuleVersion;
            Z844WFRulePrcUID = A844WFRulePrcUID;
            Z482WFRuleCode = A482WFRuleCode;
            Z481WFRuleUID = A481WFRuleUID;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Re-reads the full row by key through cursor 3. On a hit it replaces PrcUID and Code and
      /// snapshots all columns into Z. On a miss the current field values are left as they are.
      /// </summary>
      protected void Load3P145( )
      {
         /* Using cursor BC003P5 */
         pr_default.execute(3, new Object[] {A481WFRuleUID, A483WFRuleVersion});
         // A status of 101 is treated as "no row", both here and in the other cursor calls.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound145 = 1;
            A844WFRulePrcUID = BC003P5_A844WFRulePrcUID[0];
            A482WFRuleCode = BC003P5_A482WFRuleCode[0];
            ZM3P145( -1) ;
         }
         pr_default.close(3);
         OnLoadActions3P145( ) ;
      }

      protected void OnLoadActions3P145( )
      {
      }

      /// <summary>
      /// Checks that at least one WFRule row with this WFRuleUID exists, whatever its version. If
      /// none does, it adds a ForeignKeyNotFound error tied to the WFRULEUID field and sets
      /// AnyError.
      /// </summary>
      protected void CheckExtendedTable3P145( )
      {
         standaloneModal( ) ;
         /* Using cursor BC003P4 */
         pr_default.execute(2, new Object[] {A481WFRuleUID});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFApp Rule", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFRULEUID");
            AnyError = 1;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Closes cursor 2 even if CheckExtendedTable3P145 never opened it; callers run this at the
      /// end of every path.
      /// </summary>
      protected void CloseExtendedTableCursors3P145( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Tests whether a row with the current key exists. It only sets RcdFound145 and does not
      /// load any columns.
      /// </summary>
      protected void GetKey3P145( )
      {
         /* Using cursor BC003P6 */
         pr_default.execute(4, new Object[] {A481WFRuleUID, A483WFRuleVersion});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound145 = 1;
         }
         else
         {
            RcdFound145 = 0;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Loads the row for the current key into the A fields and copies the key into Z. While
      /// loading, Gx_mode is switched to "DSP" and then restored to what the caller had.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC003P3 */
         pr_default.execute(1, new Object[] {A481WFRuleUID, A483WFRuleVersion});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Called before the A fields are overwritten, so Z PrcUID briefly holds the previous
            // in-memory value; Load3P145 then replaces it with the stored one through ZM3P145(-1).
            ZM3P145( 1) ;
            RcdFound145 = 1;
            A483WFRuleVersion = BC003P3_A483WFRuleVersion[0];
            A844WFRulePrcUID = BC003P3_A844WFRulePrcUID[0];
            A482WFRuleCode = BC003P3_A482WFRuleCode[0];
            A481WFRuleUID = BC003P3_A481WFRuleUID[0];
            Z481WFRuleUID = A481WFRuleUID;
            Z483WFRuleVersion = A483WFRuleVersion;
            sMode145 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load3P145( ) ;
            // If loading reported an error, the row counts as not found and its non-key fields are
            // blanked.
            if ( AnyError == 1 )
            {
               RcdFound145 = 0;
               InitializeNonKey3P145( ) ;
            }
            Gx_mode = sMode145;
         }
         else
         {
            RcdFound145 = 0;
            InitializeNonKey3P145( ) ;
            sMode145 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode145;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Chooses "INS" when the key is absent and "UPD" when it exists, then loads the row;
      /// getByPrimaryKey restores exactly this mode afterwards.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey3P145( ) ;
         if ( RcdFound145 == 0 )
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
         CONFIRM_3P0( ) ;
      }

      /// <summary>
      /// Update and delete checks share the confirm path; CONFIRM_3P0 tells them apart through
      /// IsDlt.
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
      /// Skipped in insert mode. Otherwise it re-reads the row through cursor 0, whose SELECT
      /// carries UPDLOCK, and compares the stored PrcUID with the Z value. Code is not compared, so
      /// a change only to Code does not trigger RecordWasChanged.
      /// </summary>
      protected void CheckOptimisticConcurrency3P145( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC003P2 */
            pr_default.execute(0, new Object[] {A481WFRuleUID, A483WFRuleVersion});
            // 103 is reported as a lock held elsewhere. A missing row (101) or a PrcUID that
            // differs from the snapshot is reported as "was changed". For example, Z PrcUID "p1"
            // against a stored "p2" sets AnyError.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"WFRule"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z844WFRulePrcUID, BC003P2_A844WFRulePrcUID[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"WFRule"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Runs a chain of steps, and each one runs only while AnyError is still 0: validate,
      /// reference check, snapshot, concurrency check, the INSERT on cursor 5, and then
      /// EndLevel3P145 to mark the transaction ended. The extended-table cursor is closed on every
      /// path.
      /// </summary>
      protected void Insert3P145( )
      {
         BeforeValidate3P145( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3P145( ) ;
         }
         if ( AnyError == 0 )
         {
            // Copies PrcUID into Z before the concurrency check; in insert mode that check returns
            // at once.
            ZM3P145( 0) ;
            CheckOptimisticConcurrency3P145( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3P145( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3P145( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC003P7 */
                     pr_default.execute(5, new Object[] {A483WFRuleVersion, A844WFRulePrcUID, A482WFRuleCode, A481WFRuleUID});
                     pr_default.close(5);
                     // Marks the WFRule table as changed for the smart cache even when the insert
                     // went on to fail.
                     pr_default.SmartCacheProvider.SetUpdated("WFRule");
                     // Status 1 from the insert is reported as a duplicate key, with item value
                     // "DuplicatePrimaryKey"; InsertOrUpdate looks for that value to fall back to
                     // an update.
                     if ( (pr_default.getStatus(5) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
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
               // When the concurrency check fails, the stored row is reloaded into the fields so
               // the caller sees the current values.
               Load3P145( ) ;
            }
            EndLevel3P145( ) ;
         }
         CloseExtendedTableCursors3P145( ) ;
      }

      /// <summary>
      /// Same chain as Insert3P145, except that the UPDATE on cursor 6 writes only PrcUID and Code;
      /// the key columns are used in its WHERE clause and never change.
      /// </summary>
      protected void Update3P145( )
      {
         BeforeValidate3P145( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3P145( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3P145( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3P145( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate3P145( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC003P8 */
                     pr_default.execute(6, new Object[] {A844WFRulePrcUID, A482WFRuleCode, A481WFRuleUID, A483WFRuleVersion});
                     pr_default.close(6);
                     pr_default.SmartCacheProvider.SetUpdated("WFRule");
                     // A lock reported by the UPDATE becomes a RecordIsLocked error and sets
                     // AnyError, which routes the next branch to the "unexpected" message.
                     if ( (pr_default.getStatus(6) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"WFRule"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate3P145( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
                        if ( AnyError == 0 )
                        {
                           // Re-reads the row after a successful update, so the fields and Z
                           // snapshots reflect what is now stored.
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
            EndLevel3P145( ) ;
         }
         CloseExtendedTableCursors3P145( ) ;
      }

      protected void DeferredUpdate3P145( )
      {
      }

      /// <summary>
      /// Forces "DLT", checks the row has not changed since it was read, then issues the DELETE on
      /// cursor 7. The reference check is not run on this path.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate3P145( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3P145( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls3P145( ) ;
            AfterConfirm3P145( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete3P145( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC003P9 */
                  pr_default.execute(7, new Object[] {A481WFRuleUID, A483WFRuleVersion});
                  // Closed right after execution; the DELETE's status is not inspected, so
                  // AnyError stays 0 here even when no row matched.
                  pr_default.close(7);
                  pr_default.SmartCacheProvider.SetUpdated("WFRule");
                  if ( AnyError == 0 )
                  {
                     /* Save values for previous() function. */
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
         sMode145 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel3P145( ) ;
         Gx_mode = sMode145;
      }

      protected void OnDeleteControls3P145( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Common ending for insert, update and delete. It releases cursor 0, which the concurrency
      /// check opened with UPDLOCK, in every mode except insert. On success it sets trnEnded so
      /// AfterTrn posts the success message; on error it clears the context's redirect location and
      /// return flag.
      /// </summary>
      protected void EndLevel3P145( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete3P145( ) ;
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
      /// Opens cursor 8 on the exact key and loads the first match into the A fields. The cursor
      /// stays open until ScanKeyEnd3P145 closes it.
      /// </summary>
      public void ScanKeyStart3P145( )
      {
         /* Using cursor BC003P10 */
         pr_default.execute(8, new Object[] {A481WFRuleUID, A483WFRuleVersion});
         RcdFound145 = 0;
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound145 = 1;
            A483WFRuleVersion = BC003P10_A483WFRuleVersion[0];
            A844WFRulePrcUID = BC003P10_A844WFRulePrcUID[0];
            A482WFRuleCode = BC003P10_A482WFRuleCode[0];
            A481WFRuleUID = BC003P10_A481WFRuleUID[0];
         }
      }

      /// <summary>
      /// Moves cursor 8 forward; since the query filters on the full key, the next read normally
      /// finds nothing and RcdFound145 ends at 0.
      /// </summary>
      protected void ScanKeyNext3P145( )
      {
         pr_default.readNext(8);
         RcdFound145 = 0;
         ScanKeyLoad3P145( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 8 into the fields, with Gx_mode briefly set to "DSP" and
      /// then restored.
      /// </summary>
      protected void ScanKeyLoad3P145( )
      {
         sMode145 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound145 = 1;
            A483WFRuleVersion = BC003P10_A483WFRuleVersion[0];
            A844WFRulePrcUID = BC003P10_A844WFRulePrcUID[0];
            A482WFRuleCode = BC003P10_A482WFRuleCode[0];
            A481WFRuleUID = BC003P10_A481WFRuleUID[0];
         }
         Gx_mode = sMode145;
      }

      protected void ScanKeyEnd3P145( )
      {
         pr_default.close(8);
      }

      protected void AfterConfirm3P145( )
      {
      }

      protected void BeforeInsert3P145( )
      {
      }

      protected void BeforeUpdate3P145( )
      {
      }

      protected void BeforeDelete3P145( )
      {
      }

      protected void BeforeComplete3P145( )
      {
      }

      protected void BeforeValidate3P145( )
      {
      }

      protected void DisableAttributes3P145( )
      {
      }

      protected void send_integrity_lvl_hashes3P145( )
      {
      }

      /// <summary>
      /// Pushes the in-memory fields into bcTWFRule; ReadRow3P145 goes the other way. Both need
      /// bcTWFRule to have been set through SetSDT.
      /// </summary>
      protected void AddRow3P145( )
      {
         VarsToRow145( bcTWFRule) ;
      }

      protected void ReadRow3P145( )
      {
         RowToVars145( bcTWFRule, 1) ;
      }

      /// <summary>
      /// Blanks PrcUID and Code, and the PrcUID snapshot, so the concurrency check has nothing
      /// stale to compare.
      /// </summary>
      protected void InitializeNonKey3P145( )
      {
         A844WFRulePrcUID = "";
         A482WFRuleCode = "";
         Z844WFRulePrcUID = "";
      }

      /// <summary>
      /// Clears the key too; version 0 and an empty UID form the empty key.
      /// </summary>
      protected void InitAll3P145( )
      {
         A481WFRuleUID = "";
         A483WFRuleVersion = 0;
         InitializeNonKey3P145( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Mode tests are plain string comparisons, so a mode of "" matches none of the four.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode,"INS")==0 ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode,"DLT")==0 ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode,"UPD")==0 ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode,"DSP")==0 ? true : false) ;
      }

      /// <summary>
      /// Copies the current values, the Z snapshots and the mode into the SDT; RowToVars145 is its
      /// exact inverse. Any column added to the table has to be added to both.
      /// </summary>
      public void VarsToRow145( SdtTWFRule obj145 )
      {
         obj145.gxTpr_Mode = Gx_mode;
         obj145.gxTpr_Wfruleprcuid = A844WFRulePrcUID;
         obj145.gxTpr_Wfrulecode = A482WFRuleCode;
         obj145.gxTpr_Wfruleuid = A481WFRuleUID;
         obj145.gxTpr_Wfruleversion = A483WFRuleVersion;
         obj145.gxTpr_Wfruleuid_Z = Z481WFRuleUID;
         obj145.gxTpr_Wfruleversion_Z = Z483WFRuleVersion;
         obj145.gxTpr_Wfruleprcuid_Z = Z844WFRulePrcUID;
         obj145.gxTpr_Mode = Gx_mode;
         return  ;
      }

      public void KeyVarsToRow145( SdtTWFRule obj145 )
      {
         obj145.gxTpr_Wfruleuid = A481WFRuleUID;
         obj145.gxTpr_Wfruleversion = A483WFRuleVersion;
         return  ;
      }

      /// <summary>
      /// forceLoad is not read; callers pass 0 or 1 with the same effect.
      /// </summary>
      public void RowToVars145( SdtTWFRule obj145 ,
                               int forceLoad )
      {
         Gx_mode = obj145.gxTpr_Mode;
         A844WFRulePrcUID = obj145.gxTpr_Wfruleprcuid;
         A482WFRuleCode = obj145.gxTpr_Wfrulecode;
         A481WFRuleUID = obj145.gxTpr_Wfruleuid;
         A483WFRuleVersion = obj145.gxTpr_Wfruleversion;
         Z481WFRuleUID = obj145.gxTpr_Wfruleuid_Z;
         Z483WFRuleVersion = obj145.gxTpr_Wfruleversion_Z;
         Z844WFRulePrcUID = obj145.gxTpr_Wfruleprcuid_Z;
         Gx_mode = obj145.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Loads by an explicit key: obj[0] must be the UID string and obj[1] the int version,
      /// otherwise the casts throw. The outcome is written into bcTWFRule, with mode "UPD" for an
      /// existing row or "INS" otherwise.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // Messages go to the private list for the duration of the call and the caller's list is
         // restored at the end; GetMessages exposes the private list.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A481WFRuleUID = (string)getParm(obj,0);
         A483WFRuleVersion = (int)getParm(obj,1);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey3P145( ) ;
         ScanKeyStart3P145( ) ;
         // For a missing key it switches to insert mode and checks the UID reference, so the
         // caller can also see a ForeignKeyNotFound error.
         if ( RcdFound145 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC003P11 */
            pr_default.execute(9, new Object[] {A481WFRuleUID});
            if ( (pr_default.getStatus(9) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFApp Rule", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFRULEUID");
               AnyError = 1;
            }
            pr_default.close(9);
         }
         else
         {
            Gx_mode = "UPD";
            Z481WFRuleUID = A481WFRuleUID;
            Z483WFRuleVersion = A483WFRuleVersion;
         }
         // Snapshots whatever is in the fields; for a missing key that is the requested key and
         // empty non-key values.
         ZM3P145( -1) ;
         OnLoadActions3P145( ) ;
         AddRow3P145( ) ;
         ScanKeyEnd3P145( ) ;
         // A missing key always ends in a PrimaryKeyNotFound error, even though the SDT was
         // already moved to insert mode.
         if ( RcdFound145 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same flow as LoadKey, but the key is taken from bcTWFRule rather than from an argument
      /// array.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars145( bcTWFRule, 0) ;
         ScanKeyStart3P145( ) ;
         if ( RcdFound145 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC003P11 */
            pr_default.execute(9, new Object[] {A481WFRuleUID});
            if ( (pr_default.getStatus(9) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFApp Rule", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFRULEUID");
               AnyError = 1;
            }
            pr_default.close(9);
         }
         else
         {
            Gx_mode = "UPD";
            Z481WFRuleUID = A481WFRuleUID;
            Z483WFRuleVersion = A483WFRuleVersion;
         }
         ZM3P145( -1) ;
         OnLoadActions3P145( ) ;
         AddRow3P145( ) ;
         ScanKeyEnd3P145( ) ;
         if ( RcdFound145 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Decides what to write by comparing the mode, whether the key exists and whether the key
      /// changed since it was loaded (A against Z). For example, mode "UPD" with key ("r",1), Z
      /// ("r",1) and no stored row reports GXM_recdeleted. The same key with mode "INS" falls
      /// through to an insert.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey3P145( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert3P145( ) ;
         }
         else
         {
            if ( RcdFound145 == 1 )
            {
               // Changing the key of an existing row is refused: the old key is restored and
               // CandidateKeyNotFound is reported.
               if ( ( StringUtil.StrCmp(A481WFRuleUID, Z481WFRuleUID) != 0 ) || ( A483WFRuleVersion != Z483WFRuleVersion ) )
               {
                  A481WFRuleUID = Z481WFRuleUID;
                  A483WFRuleVersion = Z483WFRuleVersion;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  /* Delete record */
                  delete( ) ;
                  // AfterTrn runs here and again at the end of the method; the second call finds
                  // trnEnded already reset and only clears the message text.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update3P145( ) ;
               }
            }
            else
            {
               // Deleting a key that has no row is refused with CandidateKeyNotFound.
               if ( IsDlt() )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // A new key that has no row is inserted, unless the mode is "UPD", in which case
                  // the row is expected to exist and the call fails.
                  if ( ( StringUtil.StrCmp(A481WFRuleUID, Z481WFRuleUID) != 0 ) || ( A483WFRuleVersion != Z483WFRuleVersion ) )
                  {
                     if ( IsUpd() )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert3P145( ) ;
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
                        Insert3P145( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Runs SaveImpl on the SDT's values inside the private message list and writes the outcome
      /// back into the SDT; success is read through Errors().
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars145( bcTWFRule, 1) ;
         SaveImpl( ) ;
         VarsToRow145( bcTWFRule) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Always attempts an insert whatever mode the SDT carries, and returns true only when
      /// AnyError stayed 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars145( bcTWFRule, 1) ;
         Gx_mode = "INS";
         Insert3P145( ) ;
         AfterTrn( ) ;
         VarsToRow145( bcTWFRule) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In "UPD" mode it saves directly. Otherwise it loads a second SdtTWFRule by the same key,
      /// copies only the changed fields onto it, saves that and copies the result back into
      /// bcTWFRule. That second object's messages, error state and mode then replace this
      /// transaction's.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow145( bcTWFRule) ;
         }
         else
         {
            SdtTWFRule auxBC = new SdtTWFRule(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction();
            auxBC.Load(A481WFRuleUID, A483WFRuleVersion);
            if ( auxTrn.Errors() == 0 )
            {
               // UpdateDirties limits the write to fields marked as changed in bcTWFRule, so the
               // loaded row keeps its other stored values.
               auxBC.UpdateDirties(bcTWFRule);
               auxBC.Save();
               bcTWFRule.Copy((GeneXus.Utils.GxUserType)(auxBC));
            }
            // The private list is replaced by the second transaction's list, so GetMessages now
            // returns those messages.
            LclMsgLst = (msglist)(auxTrn.GetMessages());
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
      /// Wraps UpdateImpl in the message-list swap and returns true when no error remains.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars145( bcTWFRule, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. Only when the first message's value is "DuplicatePrimaryKey" are
      /// the errors cleared and an update attempted; any other failure is returned as it is.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars145( bcTWFRule, 1) ;
         Gx_mode = "INS";
         Insert3P145( ) ;
         if ( AnyError == 1 )
         {
            // Gx_mode is still "INS" at this point, so UpdateImpl takes its path through the
            // second loaded object rather than a direct save.
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow145( bcTWFRule) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow145( bcTWFRule) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the same key and mode decisions as SaveImpl but calls only the check methods, then
      /// rolls back the data stores, so no change is kept. The outcome and any adjusted mode are
      /// written back into bcTWFRule.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars145( bcTWFRule, 0) ;
         GetKey3P145( ) ;
         if ( RcdFound145 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( StringUtil.StrCmp(A481WFRuleUID, Z481WFRuleUID) != 0 ) || ( A483WFRuleVersion != Z483WFRuleVersion ) )
            {
               // The key is reset to the loaded one, as in SaveImpl, but the message value here is
               // DuplicatePrimaryKey rather than CandidateKeyNotFound.
               A481WFRuleUID = Z481WFRuleUID;
               A483WFRuleVersion = Z483WFRuleVersion;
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
            if ( ( StringUtil.StrCmp(A481WFRuleUID, Z481WFRuleUID) != 0 ) || ( A483WFRuleVersion != Z483WFRuleVersion ) )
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
         // Closes the cursors used for key lookup and the UID reference query before the rollback.
         pr_default.close(1);
         pr_default.close(9);
         // Rollback ensures the validation leaves the database unchanged even if a check opened a
         // lock or a transaction.
         context.RollbackDataStores("twfrule_bc",pr_default);
         VarsToRow145( bcTWFRule) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError into 0 or 1 for the IGxSilentTrn interface.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (0) ;
         }
         return (1) ;
      }

      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// The SDT's mode wins: Gx_mode is overwritten from bcTWFRule before it is returned.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTWFRule.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps Gx_mode and the SDT's mode in step; AfterTrn uses this to switch to "UPD" after an
      /// insert.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTWFRule.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Adopts a new SDT only when it is a different object. sdtToBc 1 overwrites that SDT from
      /// the current fields, and any other value loads the fields from the SDT.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTWFRule )
         {
            bcTWFRule = (SdtTWFRule)(sdt);
            // An SDT with an empty mode is treated as a new row, so it defaults to "INS".
            if ( StringUtil.StrCmp(bcTWFRule.gxTpr_Mode, "") == 0 )
            {
               bcTWFRule.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow145( bcTWFRule) ;
            }
            else
            {
               RowToVars145( bcTWFRule, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTWFRule.gxTpr_Mode, "") == 0 )
            {
               bcTWFRule.gxTpr_Mode = "INS";
            }
         }
      }

      public void ReloadFromSDT( )
      {
         RowToVars145( bcTWFRule, 1) ;
      }

      public void ForceCommitOnExit( )
      {
      }

      public SdtTWFRule TWFRule_BC
      {
         get {
            return bcTWFRule ;
         }

      }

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
      /// Closes cursors 1 and 9; the database connections are closed only when this instance
      /// created its own context.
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
         pr_default.close(9);
      }

      /// <summary>
      /// Resets every field to empty and allocates the one-element buffers the cursors write into.
      /// It then creates both data store providers, and the order of the buffer groups in the array
      /// must match the cursor indices used in the execute calls.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z481WFRuleUID = "";
         A481WFRuleUID = "";
         Z844WFRulePrcUID = "";
         A844WFRulePrcUID = "";
         Z482WFRuleCode = "";
         A482WFRuleCode = "";
         BC003P5_A483WFRuleVersion = new int[1] ;
         BC003P5_A844WFRulePrcUID = new string[] {""} ;
         BC003P5_A482WFRuleCode = new string[] {""} ;
         BC003P5_A481WFRuleUID = new string[] {""} ;
         BC003P4_A481WFRuleUID = new string[] {""} ;
         BC003P6_A481WFRuleUID = new string[] {""} ;
         BC003P6_A483WFRuleVersion = new int[1] ;
         BC003P3_A483WFRuleVersion = new int[1] ;
         BC003P3_A844WFRulePrcUID = new string[] {""} ;
         BC003P3_A482WFRuleCode = new string[] {""} ;
         BC003P3_A481WFRuleUID = new string[] {""} ;
         sMode145 = "";
         BC003P2_A483WFRuleVersion = new int[1] ;
         BC003P2_A844WFRulePrcUID = new string[] {""} ;
         BC003P2_A482WFRuleCode = new string[] {""} ;
         BC003P2_A481WFRuleUID = new string[] {""} ;
         BC003P10_A483WFRuleVersion = new int[1] ;
         BC003P10_A844WFRulePrcUID = new string[] {""} ;
         BC003P10_A482WFRuleCode = new string[] {""} ;
         BC003P10_A481WFRuleUID = new string[] {""} ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         BC003P11_A481WFRuleUID = new string[] {""} ;
         pr_gam = new DataStoreProvider(context, new twfrule_bc__gam(),
            new Object[][] {
            }
         );
         // Groups 5 to 7 are empty because those cursors are the INSERT, UPDATE and DELETE, which
         // return no columns.
         pr_default = new DataStoreProvider(context, new twfrule_bc__default(),
            new Object[][] {
                new Object[] {
               BC003P2_A483WFRuleVersion, BC003P2_A844WFRulePrcUID, BC003P2_A482WFRuleCode, BC003P2_A481WFRuleUID
               }
               , new Object[] {
               BC003P3_A483WFRuleVersion, BC003P3_A844WFRulePrcUID, BC003P3_A482WFRuleCode, BC003P3_A481WFRuleUID
               }
               , new Object[] {
               BC003P4_A481WFRuleUID
               }
               , new Object[] {
               BC003P5_A483WFRuleVersion, BC003P5_A844WFRulePrcUID, BC003P5_A482WFRuleCode, BC003P5_A481WFRuleUID
               }
               , new Object[] {
               BC003P6_A481WFRuleUID, BC003P6_A483WFRuleVersion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC003P10_A483WFRuleVersion, BC003P10_A844WFRulePrcUID, BC003P10_A482WFRuleCode, BC003P10_A481WFRuleUID
               }
               , new Object[] {
               BC003P11_A481WFRuleUID
               }
            }
         );
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Set to 1 by any failed step; most steps run only while it is 0, and the public methods
      /// reset it at the start.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// 1 when the latest key lookup or load found a row, 0 otherwise.
      /// </summary>
      private short RcdFound145 ;
      private int trnEnded ;
      /// <summary>
      /// Z fields hold the last loaded or confirmed values, used to detect key changes and
      /// concurrent edits; A fields hold the values being worked on.
      /// </summary>
      private int Z483WFRuleVersion ;
      private int A483WFRuleVersion ;
      /// <summary>
      /// Current mode: "INS", "UPD", "DLT" or "DSP", or empty after initialize.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Z481WFRuleUID ;
      private string A481WFRuleUID ;
      private string Z844WFRulePrcUID ;
      private string A844WFRulePrcUID ;
      /// <summary>
      /// Holds the caller's mode while a method switches temporarily to "DSP".
      /// </summary>
      private string sMode145 ;
      private string Z482WFRuleCode ;
      private string A482WFRuleCode ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] BC003P5_A483WFRuleVersion ;
      private string[] BC003P5_A844WFRulePrcUID ;
      private string[] BC003P5_A482WFRuleCode ;
      private string[] BC003P5_A481WFRuleUID ;
      private string[] BC003P4_A481WFRuleUID ;
      private string[] BC003P6_A481WFRuleUID ;
      private int[] BC003P6_A483WFRuleVersion ;
      private int[] BC003P3_A483WFRuleVersion ;
      private string[] BC003P3_A844WFRulePrcUID ;
      private string[] BC003P3_A482WFRuleCode ;
      private string[] BC003P3_A481WFRuleUID ;
      private int[] BC003P2_A483WFRuleVersion ;
      private string[] BC003P2_A844WFRulePrcUID ;
      private string[] BC003P2_A482WFRuleCode ;
      private string[] BC003P2_A481WFRuleUID ;
      private int[] BC003P10_A483WFRuleVersion ;
      private string[] BC003P10_A844WFRulePrcUID ;
      private string[] BC003P10_A482WFRuleCode ;
      private string[] BC003P10_A481WFRuleUID ;
      /// <summary>
      /// The SDT this transaction reads from and writes to; it is set through SetSDT.
      /// </summary>
      private SdtTWFRule bcTWFRule ;
      /// <summary>
      /// Caller's message list saved at the start of each public method and restored at its end.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private string[] BC003P11_A481WFRuleUID ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Cursor helper for the GAM data store; it defines no cursors.
   /// </summary>
   public class twfrule_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def= new CursorDef[] {
           };
         }
      }
   }

   /// <summary>
   /// Builds the ten cursors for WFRule on the default data store. The position of each one in
   /// getCursors is the index used in the pr_default calls: 0 to 4 and 8 to 9 are queries, and 5 to
   /// 7 are insert, update and delete. Table names carry the configured schema prefix.
   /// </summary>
   public class twfrule_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            return string.Empty;
         }
      }

      /// <summary>
      /// Array order is fixed: each position is the cursor index passed to execute, close and
      /// getStatus.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
        ,new ForEachCursor(def[1])
        ,new ForEachCursor(def[2])
        ,new ForEachCursor(def[3])
        ,new ForEachCursor(def[4])
        ,new UpdateCursor(def[5])
        ,new UpdateCursor(def[6])
        ,new UpdateCursor(def[7])
        ,new ForEachCursor(def[8])
        ,new ForEachCursor(def[9])
       };
    }

    private static CursorDef[] def;
    /// <summary>
    /// Built once and shared through the static def; the schema prefix is read when the SQL strings
    /// are first created.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmBC003P2;
          // Parameter definitions list the columns in the order each statement binds them: UIDs as
          // VarChar(100), Code as Char(40) and Version as a 9-digit Int32.
          prmBC003P2 = new Object[] {
          new ParDef("@WFRuleUID",GXType.VarChar,100,0) ,
          new ParDef("@WFRuleVersion",GXType.Int32,9,0)
          };
          Object[] prmBC003P3;
          prmBC003P3 = new Object[] {
          new ParDef("@WFRuleUID",GXType.VarChar,100,0) ,
          new ParDef("@WFRuleVersion",GXType.Int32,9,0)
          };
          Object[] prmBC003P4;
          prmBC003P4 = new Object[] {
          new ParDef("@WFRuleUID",GXType.VarChar,100,0)
          };
          Object[] prmBC003P5;
          prmBC003P5 = new Object[] {
          new ParDef("@WFRuleUID",GXType.VarChar,100,0) ,
          new ParDef("@WFRuleVersion",GXType.Int32,9,0)
          };
          Object[] prmBC003P6;
          prmBC003P6 = new Object[] {
          new ParDef("@WFRuleUID",GXType.VarChar,100,0) ,
          new ParDef("@WFRuleVersion",GXType.Int32,9,0)
          };
          Object[] prmBC003P7;
          prmBC003P7 = new Object[] {
          new ParDef("@WFRuleVersion",GXType.Int32,9,0) ,
          new ParDef("@WFRulePrcUID",GXType.VarChar,100,0) ,
          new ParDef("@WFRuleCode",GXType.Char,40,0) ,
          new ParDef("@WFRuleUID",GXType.VarChar,100,0)
          };
          Object[] prmBC003P8;
          prmBC003P8 = new Object[] {
          new ParDef("@WFRulePrcUID",GXType.VarChar,100,0) ,
          new ParDef("@WFRuleCode",GXType.Char,40,0) ,
          new ParDef("@WFRuleUID",GXType.VarChar,100,0) ,
          new ParDef("@WFRuleVersion",GXType.Int32,9,0)
          };
          Object[] prmBC003P9;
          prmBC003P9 = new Object[] {
          new ParDef("@WFRuleUID",GXType.VarChar,100,0) ,
          new ParDef("@WFRuleVersion",GXType.Int32,9,0)
          };
          Object[] prmBC003P10;
          prmBC003P10 = new Object[] {
          new ParDef("@WFRuleUID",GXType.VarChar,100,0) ,
          new ParDef("@WFRuleVersion",GXType.Int32,9,0)
          };
          Object[] prmBC003P11;
          prmBC003P11 = new Object[] {
          new ParDef("@WFRuleUID",GXType.VarChar,100,0)
          };
          // BC003P2 adds UPDLOCK so the concurrency read keeps the row locked until the
          // transaction ends. BC003P4 and BC003P11 match on WFRuleUID alone and serve as the
          // reference check, while the rest match the full key.
          def= new CursorDef[] {
              new CursorDef("BC003P2", "SELECT WFRuleVersion, WFRulePrcUID, WFRuleCode, WFRuleUID FROM " + GXflowDBSchemaPrefix  + "WFRule WITH (UPDLOCK) WHERE WFRuleUID = @WFRuleUID AND WFRuleVersion = @WFRuleVersion ",true, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, this,prmBC003P2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("BC003P3", "SELECT WFRuleVersion, WFRulePrcUID, WFRuleCode, WFRuleUID FROM " + GXflowDBSchemaPrefix  + "WFRule WHERE WFRuleUID = @WFRuleUID AND WFRuleVersion = @WFRuleVersion ",true, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, this,prmBC003P3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("BC003P4", "SELECT WFRuleUID FROM " + GXflowDBSchemaPrefix  + "WFRule WHERE WFRuleUID = @WFRuleUID  ORDER BY WFRuleUID ,WFRuleVersion  ",true, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, this,prmBC003P4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("BC003P5", "SELECT WFRuleVersion, WFRulePrcUID, WFRuleCode, WFRuleUID FROM " + GXflowDBSchemaPrefix  + "WFRule WHERE WFRuleUID = @WFRuleUID AND WFRuleVersion = @WFRuleVersion ",true, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, this,prmBC003P5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("BC003P6", "SELECT WFRuleUID, WFRuleVersion FROM " + GXflowDBSchemaPrefix  + "WFRule WHERE WFRuleUID = @WFRuleUID AND WFRuleVersion = @WFRuleVersion  ORDER BY WFRuleUID, WFRuleVersion ",true, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, this,prmBC003P6,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("BC003P7", "INSERT INTO " + GXflowDBSchemaPrefix  + "WFRule(WFRuleVersion, WFRulePrcUID, WFRuleCode, WFRuleUID) VALUES(@WFRuleVersion, @WFRulePrcUID, @WFRuleCode, @WFRuleUID)", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK,prmBC003P7)
             ,new CursorDef("BC003P8", "UPDATE " + GXflowDBSchemaPrefix  + "WFRule SET WFRulePrcUID=@WFRulePrcUID, WFRuleCode=@WFRuleCode  WHERE WFRuleUID = @WFRuleUID AND WFRuleVersion = @WFRuleVersion", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK,prmBC003P8)
             ,new CursorDef("BC003P9", "DELETE FROM " + GXflowDBSchemaPrefix  + "WFRule  WHERE WFRuleUID = @WFRuleUID AND WFRuleVersion = @WFRuleVersion", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK,prmBC003P9)
             ,new CursorDef("BC003P10", "SELECT WFRuleVersion, WFRulePrcUID, WFRuleCode, WFRuleUID FROM " + GXflowDBSchemaPrefix  + "WFRule WHERE WFRuleUID = @WFRuleUID and WFRuleVersion = @WFRuleVersion ORDER BY WFRuleUID, WFRuleVersion ",true, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, this,prmBC003P10,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("BC003P11", "SELECT WFRuleUID FROM " + GXflowDBSchemaPrefix  + "WFRule WHERE WFRuleUID = @WFRuleUID  ORDER BY WFRuleUID ,WFRuleVersion  ",true, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, this,prmBC003P11,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

 }

}
