/*
 * Keeps one WFNumerator row, keyed by the string code A932WFNumCod, in step with an
 * SdtTWFNumerator object, so callers can insert, update, delete, check or load the row without a
 * screen. Each public entry point swaps in a local message list and copies the object's fields
 * into the A variables (current values) and Z variables (values last read) with RowToVars121. It
 * then runs a path chosen by Gx_mode (INS, UPD, DLT or DSP), copies the results back with
 * VarsToRow121 and restores the caller's list. All database work goes through pr_default, where
 * each cursor index from 0 to 7 fills its own set of one-element output arrays. AnyError is the
 * shared flag that lets each step run only while it is still 0.
 */
using System;
using GeneXus.Reorg;
using GeneXus.Utils;
using System.Diagnostics;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Messaging;
using GeneXus.Cryptography;
using GeneXus.Search;
using System.IO;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
/*
				   File: twfnumerator_bc
			Description: WFNumerator
		   Program type: Callable routine
*/
namespace GXflow.Programs {
   /// <summary>
   /// Implements IGxSilentTrn, so outside code drives it through Save, Insert, Update,
   /// InsertOrUpdate, Check, Load, LoadKey and the message and mode accessors; the HTTP handler
   /// base class supplies context, GX_msglist and the cleanup hooks.
   /// </summary>
   public class twfnumerator_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Standalone use: builds its own context and loads every data store before picking the GAM
      /// and configured ones; IsMain true makes cleanup close the connections later.
      /// </summary>
      public twfnumerator_bc()
      {
         /* Constructor for GX generated programs */
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false makes cleanup leave the connections open,
      /// because the caller still owns them.
      /// </summary>
      public twfnumerator_bc( GeneXus.Application.IGxContext context )
      {
         /* Constructor for BC executed by transactions */
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// These static caches are shared by every instance. Null means not yet read, so each setting
      /// is read from configuration once per process and later changes are not seen.
      /// </summary>
      static string _GXflowDataStore;
      static string _GXflowDBSchema;
      static string _GXFlowDeclareRI = null;

      private string GXflowDataStore
      {
         // Falls back to the data store named "Default" when the configuration has no
         // GXflowDataStore entry.
         get { if (_GXflowDataStore == null) { if (!Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore)) { _GXflowDataStore = "Default"; }} return _GXflowDataStore; }
      }

      private string GXflowDBSchema
      {
         // An absent GXflowDBSchema setting becomes an empty string, which GXflowDBSchemaPrefix
         // treats as no schema.
         get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema)) { _GXflowDBSchema = ""; }} return _GXflowDBSchema; }
      }

      private string GXFlowDeclareRI
      {
         // An absent setting becomes an empty string, so the null check above is true only until
         // the first read.
         get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI)) { _GXFlowDeclareRI = ""; }} return _GXFlowDeclareRI; }
      }

      /// <summary>
      /// Example: schema "WF" gives the prefix "WF."; an empty schema gives an empty prefix, so
      /// names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
	  {
	     get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; }
	  }

      /// <summary>
      /// Explicit interface implementation backed by the same context field that the constructors
      /// set.
      /// </summary>
      GeneXus.Application.IGxContext IGxSilentTrn.context
      {
         get { return context; }
         set { context = value; }
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Reads the object into the variables, resets the non-key fields to zero and not-null, and
      /// writes them back, so the object keeps its key but gets default values. AddRow34121 runs
      /// before Gx_mode becomes INS, so the object keeps the mode it was read with; only the
      /// internal mode changes.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow34121( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey34121( ) ;
         standaloneModal( ) ;
         AddRow34121( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs after a write. trnEnded is 1 only when EndLevel34121 finished without error; the
      /// success text then goes to the base message list. After an insert, mode becomes UPD and the
      /// Z key is set to the A key, so a second Save on the same object updates the row instead of
      /// inserting it again.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
            {
               base.GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               Z932WFNumCod = A932WFNumCod;
               // SetMode writes the mode to the bound object as well, so the caller sees UPD.
               SetMode( "UPD");
            }
         }
         // The text is cleared even when no write ended, so an old success message is never posted
         // by a later call.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation only, with no database write: the DLT path runs the delete controls and every
      /// other mode checks the extended table. Check reaches this through insert_Check,
      /// update_Check and delete_Check.
      /// </summary>
      protected void CONFIRM_340( )
      {
         BeforeValidate34121( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls34121( ) ;
            }
            else
            {
               CheckExtendedTable34121( ) ;
               if ( AnyError == 0 )
               {
               }
               CloseExtendedTableCursors34121( ) ;
            }
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Copies the current A values into the Z snapshot that CheckOptimisticConcurrency34121
      /// compares against the database. JID 0 or 1 copies only the non-key fields; -1 copies the
      /// key as well. getByPrimaryKey calls it with 1 before copying the row in, and Load34121 then
      /// calls it with -1 after reading, so Z ends up holding the stored row.
      /// </summary>
      protected void ZM34121( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z849WFNum4LastAssig = A849WFNum4LastAssig;
            Z826WFNum10LastAssig = A826WFNum10LastAssig;
            Z850WFNumRoleLastAssig = A850WFNumRoleLastAssig;
         }
         if ( GX_JID == -1 )
         {
            Z932WFNumCod = A932WFNumCod;
            Z849WFNum4LastAssig = A849WFNum4LastAssig;
            Z826WFNum10LastAssig = A826WFNum10LastAssig;
            Z850WFNumRoleLastAssig = A850WFNumRoleLastAssig;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Reads the non-key columns by key with cursor 2. Status 101 is the code's no-row case; then
      /// RcdFound121 and the A fields keep whatever values they had.
      /// </summary>
      protected void Load34121( )
      {
         /* Using cursor BC00344 */
         pr_default.execute(2, new Object[] {A932WFNumCod});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound121 = 1;
            A849WFNum4LastAssig = BC00344_A849WFNum4LastAssig[0];
            n849WFNum4LastAssig = BC00344_n849WFNum4LastAssig[0];
            A826WFNum10LastAssig = BC00344_A826WFNum10LastAssig[0];
            n826WFNum10LastAssig = BC00344_n826WFNum10LastAssig[0];
            A850WFNumRoleLastAssig = BC00344_A850WFNumRoleLastAssig[0];
            // Makes Z equal the stored row, which becomes the baseline for the next concurrency
            // check.
            ZM34121( -1) ;
         }
         pr_default.close(2);
         OnLoadActions34121( ) ;
      }

      protected void OnLoadActions34121( )
      {
      }

      protected void CheckExtendedTable34121( )
      {
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors34121( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only checks whether the key exists. Cursor 3 returns just the key, so the non-key fields
      /// are untouched and only RcdFound121 changes, to 1 or 0.
      /// </summary>
      protected void GetKey34121( )
      {
         /* Using cursor BC00345 */
         pr_default.execute(3, new Object[] {A932WFNumCod});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound121 = 1;
         }
         else
         {
            RcdFound121 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Reads the full row by key with cursor 1. Gx_mode is switched to DSP around standaloneModal
      /// and Load34121 and then restored from sMode121, so the caller's mode survives the read.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC00343 */
         pr_default.execute(1, new Object[] {A932WFNumCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM34121( 1) ;
            RcdFound121 = 1;
            A932WFNumCod = BC00343_A932WFNumCod[0];
            A849WFNum4LastAssig = BC00343_A849WFNum4LastAssig[0];
            n849WFNum4LastAssig = BC00343_n849WFNum4LastAssig[0];
            A826WFNum10LastAssig = BC00343_A826WFNum10LastAssig[0];
            n826WFNum10LastAssig = BC00343_n826WFNum10LastAssig[0];
            A850WFNumRoleLastAssig = BC00343_A850WFNumRoleLastAssig[0];
            Z932WFNumCod = A932WFNumCod;
            sMode121 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load34121( ) ;
            if ( AnyError == 1 )
            {
               // If loading raised an error, the row is treated as not found and its non-key
               // fields are blanked, so partly loaded values do not remain.
               RcdFound121 = 0;
               InitializeNonKey34121( ) ;
            }
            Gx_mode = sMode121;
         }
         else
         {
            // No row: the non-key fields are reset to zero so values from an earlier key are not
            // left behind.
            RcdFound121 = 0;
            InitializeNonKey34121( ) ;
            sMode121 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode121;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Sets the mode from whether the key exists (absent gives INS, present gives UPD), then
      /// loads the row.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey34121( ) ;
         if ( RcdFound121 == 0 )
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
         CONFIRM_340( ) ;
      }

      protected void update_Check( )
      {
         // Update and delete checks reuse the insert path because CONFIRM_340 itself branches on
         // Gx_mode.
         insert_Check();
      }

      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Skipped on insert, since there is no stored row to compare with. Otherwise cursor 0
      /// rereads the row by key. Status 103 is reported as RecordIsLocked. A missing row (101) or
      /// any Z field that differs from the stored one is reported as RecordWasChanged. Example:
      /// Z849 was read as 3 and another session stored 4, so 3 != 4 and the write is refused.
      /// </summary>
      protected void CheckOptimisticConcurrency34121( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00342 */
            pr_default.execute(0, new Object[] {A932WFNumCod});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFNumerator"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( Z849WFNum4LastAssig != BC00342_A849WFNum4LastAssig[0] ) || ( Z826WFNum10LastAssig != BC00342_A826WFNum10LastAssig[0] ) || ( Z850WFNumRoleLastAssig != BC00342_A850WFNumRoleLastAssig[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFNumerator"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Insert path: validate, check the extended table, snapshot Z, run the concurrency check and
      /// hooks, then write with cursor 4. Each step runs only while AnyError is 0.
      /// </summary>
      protected void Insert34121( )
      {
         BeforeValidate34121( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable34121( ) ;
         }
         if ( AnyError == 0 )
         {
            // Makes Z equal the values about to be written, so a later update through this
            // instance compares against them.
            ZM34121( 0) ;
            CheckOptimisticConcurrency34121( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm34121( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert34121( ) ;
                  if ( AnyError == 0 )
                  {
                     // The parameters hold the key, then a null flag before each nullable column,
                     // then the last column, which has no null flag.
                     pr_default.execute(4, new Object[] {A932WFNumCod, n849WFNum4LastAssig, A849WFNum4LastAssig, n826WFNum10LastAssig, A826WFNum10LastAssig, A850WFNumRoleLastAssig});
                     pr_default.close(4);
                     // Flags the WFNumerator table as changed to the smart cache. This happens
                     // before the status check, so even a failed insert sets the flag.
                     pr_default.SmartCacheProvider.SetUpdated("WFNumerator");
                     // Status 1 from the insert is reported with the code DuplicatePrimaryKey,
                     // which InsertOrUpdate looks for before it falls back to an update.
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
               Load34121( ) ;
            }
            // Runs whether or not the write succeeded: it closes cursor 0 where it was opened and
            // sets trnEnded only when there is no error.
            EndLevel34121( ) ;
         }
         CloseExtendedTableCursors34121( ) ;
      }

      /// <summary>
      /// Update path: the same chain of checks as insert but without the Z snapshot, so the
      /// concurrency check compares against the values last read. Cursor 5 then rewrites the
      /// non-key columns where the key matches, and status 103 means the row is locked.
      /// </summary>
      protected void Update34121( )
      {
         BeforeValidate34121( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable34121( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency34121( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm34121( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate34121( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC003410 */
                     pr_default.execute(5, new Object[] {n849WFNum4LastAssig, A849WFNum4LastAssig, n826WFNum10LastAssig, A826WFNum10LastAssig, A850WFNumRoleLastAssig, A932WFNumCod});
                     pr_default.close(5);
                     pr_default.SmartCacheProvider.SetUpdated("WFNumerator");
                     if ( (pr_default.getStatus(5) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFNumerator"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate34121( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Reloads the row so the A and Z fields match what is now stored, ready
                           // for the next update through the same object.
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
            EndLevel34121( ) ;
         }
         CloseExtendedTableCursors34121( ) ;
      }

      protected void DeferredUpdate34121( )
      {
      }

      /// <summary>
      /// Forces DLT, checks the Z snapshot against the stored row, runs the delete controls and
      /// hooks, then removes the row by key with cursor 6.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate34121( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency34121( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls34121( ) ;
            AfterConfirm34121( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete34121( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC003411 */
                  pr_default.execute(6, new Object[] {A932WFNumCod});
                  pr_default.close(6);
                  pr_default.SmartCacheProvider.SetUpdated("WFNumerator");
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
         // EndLevel34121 must run in DLT mode, not INS, so that it closes cursor 0, which the
         // concurrency check opened.
         sMode121 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel34121( ) ;
         Gx_mode = sMode121;
      }

      protected void OnDeleteControls34121( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Cursor 0 is opened only by the concurrency check, which is skipped on insert, so it is
      /// closed only outside INS. trnEnded set here is what lets AfterTrn post the success text.
      /// </summary>
      protected void EndLevel34121( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete34121( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
         }
         // On error, context.wjLoc and nUserReturn are reset.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 7 by key and leaves it open until ScanKeyEnd34121. RcdFound121 is reset to 0
      /// first, so a miss is reported even after an earlier hit.
      /// </summary>
      public void ScanKeyStart34121( )
      {
         /* Scan By routine */
         pr_default.execute(7, new Object[] {A932WFNumCod});
         RcdFound121 = 0;
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound121 = 1;
            A932WFNumCod = BC00349_A932WFNumCod[0];
            A849WFNum4LastAssig = BC00349_A849WFNum4LastAssig[0];
            n849WFNum4LastAssig = BC00349_n849WFNum4LastAssig[0];
            A826WFNum10LastAssig = BC00349_A826WFNum10LastAssig[0];
            n826WFNum10LastAssig = BC00349_n826WFNum10LastAssig[0];
            A850WFNumRoleLastAssig = BC00349_A850WFNumRoleLastAssig[0];
         }
      }

      /// <summary>
      /// Moves cursor 7 to its next row and loads it through ScanKeyLoad34121; RcdFound121 stays 0
      /// when nothing more is returned.
      /// </summary>
      protected void ScanKeyNext34121( )
      {
         /* Scan next routine */
         pr_default.readNext(7);
         RcdFound121 = 0;
         ScanKeyLoad34121( ) ;
      }

      /// <summary>
      /// Copies the current cursor 7 row into the A fields under a temporary DSP mode and restores
      /// the previous mode afterwards.
      /// </summary>
      protected void ScanKeyLoad34121( )
      {
         sMode121 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound121 = 1;
            A932WFNumCod = BC00349_A932WFNumCod[0];
            A849WFNum4LastAssig = BC00349_A849WFNum4LastAssig[0];
            n849WFNum4LastAssig = BC00349_n849WFNum4LastAssig[0];
            A826WFNum10LastAssig = BC00349_A826WFNum10LastAssig[0];
            n826WFNum10LastAssig = BC00349_n826WFNum10LastAssig[0];
            A850WFNumRoleLastAssig = BC00349_A850WFNumRoleLastAssig[0];
         }
         Gx_mode = sMode121;
      }

      /// <summary>
      /// Closes the cursor opened by ScanKeyStart34121; LoadKey and Load always pair the two calls.
      /// </summary>
      protected void ScanKeyEnd34121( )
      {
         pr_default.close(7);
      }

      protected void AfterConfirm34121( )
      {
      }

      protected void BeforeInsert34121( )
      {
      }

      protected void BeforeUpdate34121( )
      {
      }

      protected void BeforeDelete34121( )
      {
      }

      protected void BeforeComplete34121( )
      {
      }

      protected void BeforeValidate34121( )
      {
      }

      protected void DisableAttributes34121( )
      {
      }

      protected void send_integrity_lvl_hashes34121( )
      {
      }

      /// <summary>
      /// Copies the variables out to the bound object.
      /// </summary>
      protected void AddRow34121( )
      {
         VarsToRow121( bcTWFNumerator) ;
      }

      /// <summary>
      /// Copies the bound object into the variables.
      /// </summary>
      protected void ReadRow34121( )
      {
         RowToVars121( bcTWFNumerator, 1) ;
      }

      /// <summary>
      /// The key is kept. The Z fields are zeroed too, so a concurrency check run before any read
      /// compares against zeros.
      /// </summary>
      protected void InitializeNonKey34121( )
      {
         A849WFNum4LastAssig = 0;
         n849WFNum4LastAssig = false;
         A826WFNum10LastAssig = 0;
         n826WFNum10LastAssig = false;
         A850WFNumRoleLastAssig = 0;
         Z849WFNum4LastAssig = 0;
         Z826WFNum10LastAssig = 0;
         Z850WFNumRoleLastAssig = 0;
      }

      /// <summary>
      /// Also blanks the key, leaving every field empty.
      /// </summary>
      protected void InitAll34121( )
      {
         A932WFNumCod = "";
         InitializeNonKey34121( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Exact string comparison on Gx_mode: "INS" matches, while an empty mode matches none of the
      /// four tests.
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
      /// Copies the current values, the Z snapshot and the null flags into the object. A bool flag
      /// becomes a short: n849 true is stored as 1, false as 0. The key and the role column have no
      /// _N field.
      /// </summary>
      public void VarsToRow121( SdtTWFNumerator obj121 )
      {
         obj121.gxTpr_Mode = Gx_mode;
         obj121.gxTpr_Wfnum4lastassig = A849WFNum4LastAssig;
         obj121.gxTpr_Wfnum10lastassig = A826WFNum10LastAssig;
         obj121.gxTpr_Wfnumrolelastassig = A850WFNumRoleLastAssig;
         obj121.gxTpr_Wfnumcod = A932WFNumCod;
         obj121.gxTpr_Wfnumcod_Z = Z932WFNumCod;
         obj121.gxTpr_Wfnum4lastassig_Z = Z849WFNum4LastAssig;
         obj121.gxTpr_Wfnum10lastassig_Z = Z826WFNum10LastAssig;
         obj121.gxTpr_Wfnumrolelastassig_Z = Z850WFNumRoleLastAssig;
         obj121.gxTpr_Wfnum4lastassig_N = (short)(Convert.ToInt16(n849WFNum4LastAssig));
         obj121.gxTpr_Wfnum10lastassig_N = (short)(Convert.ToInt16(n826WFNum10LastAssig));
         obj121.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Copies only the key, leaving every other field of the object as it was.
      /// </summary>
      public void KeyVarsToRow121( SdtTWFNumerator obj121 )
      {
         obj121.gxTpr_Wfnumcod = A932WFNumCod;
         return  ;
      }

      /// <summary>
      /// Reverse of VarsToRow121; forceLoad is not read in the body. The null flags are first set
      /// to false and then overwritten from the _N fields, so _N 0 gives false and any nonzero
      /// value gives true.
      /// </summary>
      public void RowToVars121( SdtTWFNumerator obj121 ,
                                int forceLoad )
      {
         Gx_mode = obj121.gxTpr_Mode;
         A849WFNum4LastAssig = obj121.gxTpr_Wfnum4lastassig;
         n849WFNum4LastAssig = false;
         A826WFNum10LastAssig = obj121.gxTpr_Wfnum10lastassig;
         n826WFNum10LastAssig = false;
         A850WFNumRoleLastAssig = obj121.gxTpr_Wfnumrolelastassig;
         A932WFNumCod = obj121.gxTpr_Wfnumcod;
         Z932WFNumCod = obj121.gxTpr_Wfnumcod_Z;
         Z849WFNum4LastAssig = obj121.gxTpr_Wfnum4lastassig_Z;
         Z826WFNum10LastAssig = obj121.gxTpr_Wfnum10lastassig_Z;
         Z850WFNumRoleLastAssig = obj121.gxTpr_Wfnumrolelastassig_Z;
         n849WFNum4LastAssig = (bool)(Convert.ToBoolean(obj121.gxTpr_Wfnum4lastassig_N));
         n826WFNum10LastAssig = (bool)(Convert.ToBoolean(obj121.gxTpr_Wfnum10lastassig_N));
         Gx_mode = obj121.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Loads by the key in obj[0], which is cast to string. The non-key fields are reset before
      /// the scan, so a missing key leaves zeros. Messages go to LclMsgLst, which callers read
      /// through GetMessages after the caller's list has been restored.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A932WFNumCod = (string)getParm(obj,0);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey34121( ) ;
         ScanKeyStart34121( ) ;
         // A missing key gives INS mode and a PrimaryKeyNotFound error below; a found key gives
         // UPD with the Z key matching, ready for Save.
         if ( RcdFound121 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z932WFNumCod = A932WFNumCod;
         }
         // Makes Z equal the loaded values, or the zeros when nothing was found, as the baseline
         // for the next concurrency check.
         ZM34121( -1) ;
         OnLoadActions34121( ) ;
         // The object is written even when the key was not found, so the caller sees INS mode and
         // cleared fields.
         AddRow34121( ) ;
         ScanKeyEnd34121( ) ;
         if ( RcdFound121 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Same as LoadKey, but the key comes from the bound object instead of a parameter.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars121( bcTWFNumerator, 0) ;
         ScanKeyStart34121( ) ;
         if ( RcdFound121 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z932WFNumCod = A932WFNumCod;
         }
         ZM34121( -1) ;
         OnLoadActions34121( ) ;
         AddRow34121( ) ;
         ScanKeyEnd34121( ) ;
         if ( RcdFound121 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Chooses the action from the mode, from whether the key exists, and from whether the key
      /// changed since it was read (A versus Z). Example: an object loaded with key "A" in UPD mode
      /// whose row was deleted meanwhile gives RcdFound121 0 and A equal to Z, so it fails with
      /// GXM_recdeleted instead of inserting again.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey34121( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert34121( ) ;
         }
         else
         {
            if ( RcdFound121 == 1 )
            {
               // The key was changed on a loaded record: the old key is restored and the save is
               // refused.
               if ( StringUtil.StrCmp(A932WFNumCod, Z932WFNumCod) != 0 )
               {
                  A932WFNumCod = Z932WFNumCod;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // AfterTrn also runs at the end of this method; by then trnEnded is 0, so the
                  // second call only clears endTrnMsgTxt.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update34121( ) ;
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
                  // Without a stored row, a changed key inserts unless the caller asked for UPD,
                  // in which case there is nothing to update.
                  if ( StringUtil.StrCmp(A932WFNumCod, Z932WFNumCod) != 0 )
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
                        Insert34121( ) ;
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
                        Insert34121( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Copies object into variables, runs SaveImpl, then copies back, so the caller's object
      /// receives the new mode, the Z snapshot and any reloaded values.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars121( bcTWFNumerator, 1) ;
         SaveImpl( ) ;
         VarsToRow121( bcTWFNumerator) ;
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Forces INS whatever mode the object had and returns true only when AnyError is still 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars121( bcTWFNumerator, 1) ;
         Gx_mode = "INS";
         Insert34121( ) ;
         AfterTrn( ) ;
         VarsToRow121( bcTWFNumerator) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode this is a plain save. Otherwise a fresh instance loads the row by key, takes
      /// only the fields changed on this object through UpdateDirties, saves, and copies the result
      /// back, so untouched fields keep their stored values. The helper's messages, error count and
      /// mode become this instance's.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow121( bcTWFNumerator) ;
         }
         else
         {
            SdtTWFNumerator auxBC = new SdtTWFNumerator(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A932WFNumCod);
            if (auxTrn.Errors()==0)
            {
               auxBC.UpdateDirties(bcTWFNumerator);
               auxBC.Save();
               bcTWFNumerator.Copy((GxUserType)(auxBC));
            }
            LclMsgLst = (msglist)(auxTrn.GetMessages());
            AnyError = (short)(auxTrn.Errors());
            // Points the context at the helper's messages; Update then restores the caller's list
            // from BackMsgLst.
            context.GX_msglist = LclMsgLst;
            if (auxTrn.Errors()==0)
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
         RowToVars121( bcTWFNumerator, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first; if it fails with DuplicatePrimaryKey as the message item at index
      /// 1, it clears the error and updates instead. Example: key "X" already exists, cursor 4
      /// returns status 1, so UpdateImpl runs. Gx_mode is still INS at that point, so UpdateImpl
      /// takes its load-and-copy branch.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars121( bcTWFNumerator, 1) ;
         Gx_mode = "INS";
         Insert34121( ) ;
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
               // Any other insert error ends here: the object is refreshed and false is returned.
               VarsToRow121( bcTWFNumerator) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow121( bcTWFNumerator) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Uses the same decision table as SaveImpl but runs only the validation paths, for example
      /// INS with an existing key gives DuplicatePrimaryKey. No row is written.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars121( bcTWFNumerator, 0) ;
         GetKey34121( ) ;
         if ( RcdFound121 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(A932WFNumCod, Z932WFNumCod) != 0 )
            {
               A932WFNumCod = Z932WFNumCod;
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
            if ( StringUtil.StrCmp(A932WFNumCod, Z932WFNumCod) != 0 )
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
         // Rolls back the data stores so that nothing done during the check is kept.
         context.RollbackDataStores("twfnumerator_bc",pr_default);
         VarsToRow121( bcTWFNumerator) ;
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1 for the interface.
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
      /// Takes the mode from the bound object, syncing the internal mode to it.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTWFNumerator.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Writes the mode to both the internal field and the bound object, so the two stay in step.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTWFNumerator.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a new object. An empty mode is defaulted to INS. With sdtToBc 1 the current
      /// variables overwrite the new object; any other value loads the variables from it. When the
      /// same object is passed again, only the mode default is applied.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTWFNumerator )
         {
            bcTWFNumerator = (SdtTWFNumerator)(sdt);
            if ( StringUtil.StrCmp(bcTWFNumerator.gxTpr_Mode, "") == 0 )
            {
               bcTWFNumerator.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow121( bcTWFNumerator) ;
            }
            else
            {
               RowToVars121( bcTWFNumerator, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTWFNumerator.gxTpr_Mode, "") == 0 )
            {
               bcTWFNumerator.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Reloads the variables from the already bound object, discarding unsaved internal values.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars121( bcTWFNumerator, 1) ;
         return  ;
      }

      public void ForceCommitOnExit( )
      {
      }

      public SdtTWFNumerator TWFNumerator_BC
      {
         get {
            return bcTWFNumerator ;
         }

      }

      /// <summary>
      /// Only creates objects and initializes state; no request data is read here.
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
      /// Only a standalone instance (IsMain) closes connections, since a shared context belongs to
      /// its caller.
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
      /// Must run before any data access: pr_default and both message lists exist only after this.
      /// Each inner array binds the output buffers for the cursor with the same index. Index 0 is
      /// the concurrency read, 1 the full read, 2 the load, 3 the key-only read, 4 to 6 the writes
      /// with no outputs, and 7 the key scan.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z932WFNumCod = "";
         A932WFNumCod = "";
         BC00344_A932WFNumCod = new string[] {""} ;
         BC00344_A849WFNum4LastAssig = new short[1] ;
         BC00344_n849WFNum4LastAssig = new bool[] {false} ;
         BC00344_A826WFNum10LastAssig = new long[1] ;
         BC00344_n826WFNum10LastAssig = new bool[] {false} ;
         BC00344_A850WFNumRoleLastAssig = new int[1] ;
         BC00345_A932WFNumCod = new string[] {""} ;
         BC00343_A932WFNumCod = new string[] {""} ;
         BC00343_A849WFNum4LastAssig = new short[1] ;
         BC00343_n849WFNum4LastAssig = new bool[] {false} ;
         BC00343_A826WFNum10LastAssig = new long[1] ;
         BC00343_n826WFNum10LastAssig = new bool[] {false} ;
         BC00343_A850WFNumRoleLastAssig = new int[1] ;
         sMode121 = "";
         BC00342_A932WFNumCod = new string[] {""} ;
         BC00342_A849WFNum4LastAssig = new short[1] ;
         BC00342_n849WFNum4LastAssig = new bool[] {false} ;
         BC00342_A826WFNum10LastAssig = new long[1] ;
         BC00342_n826WFNum10LastAssig = new bool[] {false} ;
         BC00342_A850WFNumRoleLastAssig = new int[1] ;
         BC00349_A932WFNumCod = new string[] {""} ;
         BC00349_A849WFNum4LastAssig = new short[1] ;
         BC00349_n849WFNum4LastAssig = new bool[] {false} ;
         BC00349_A826WFNum10LastAssig = new long[1] ;
         BC00349_n826WFNum10LastAssig = new bool[] {false} ;
         BC00349_A850WFNumRoleLastAssig = new int[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_gam = new DataStoreProvider(context, new twfnumerator_bc__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new twfnumerator_bc__default(),
            new Object[][] {
                new Object[] {
               BC00342_A932WFNumCod, BC00342_A849WFNum4LastAssig, BC00342_n849WFNum4LastAssig, BC00342_A826WFNum10LastAssig, BC00342_n826WFNum10LastAssig, BC00342_A850WFNumRoleLastAssig
               }
               , new Object[] {
               BC00343_A932WFNumCod, BC00343_A849WFNum4LastAssig, BC00343_n849WFNum4LastAssig, BC00343_A826WFNum10LastAssig, BC00343_n826WFNum10LastAssig, BC00343_A850WFNumRoleLastAssig
               }
               , new Object[] {
               BC00344_A932WFNumCod, BC00344_A849WFNum4LastAssig, BC00344_n849WFNum4LastAssig, BC00344_A826WFNum10LastAssig, BC00344_n826WFNum10LastAssig, BC00344_A850WFNumRoleLastAssig
               }
               , new Object[] {
               BC00345_A932WFNumCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC00349_A932WFNumCod, BC00349_A849WFNum4LastAssig, BC00349_n849WFNum4LastAssig, BC00349_A826WFNum10LastAssig, BC00349_n826WFNum10LastAssig, BC00349_A850WFNumRoleLastAssig
               }
            }
         );
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Shared error flag: 0 lets the next step run; any failure sets it to 1.
      /// </summary>
      private short AnyError ;
      private short Z849WFNum4LastAssig ;
      private short A849WFNum4LastAssig ;
      /// <summary>
      /// 1 when the last lookup found the key, 0 when it did not.
      /// </summary>
      private short RcdFound121 ;
      /// <summary>
      /// Set to 1 by EndLevel34121 after an error-free write and cleared by AfterTrn.
      /// </summary>
      private int trnEnded ;
      private int Z850WFNumRoleLastAssig ;
      private int A850WFNumRoleLastAssig ;
      private long Z826WFNum10LastAssig ;
      private long A826WFNum10LastAssig ;
      /// <summary>
      /// Current action: "INS", "UPD", "DLT", "DSP" or empty before a mode is set.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      /// <summary>
      /// Z fields hold the values last read or written; A fields hold the values being edited.
      /// </summary>
      private string Z932WFNumCod ;
      private string A932WFNumCod ;
      /// <summary>
      /// Holds the caller's mode while a read switches temporarily to DSP.
      /// </summary>
      private string sMode121 ;
      /// <summary>
      /// True means the matching nullable column is null; these flags are sent to the insert and
      /// update cursors.
      /// </summary>
      private bool n849WFNum4LastAssig ;
      private bool n826WFNum10LastAssig ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] BC00344_A932WFNumCod ;
      private short[] BC00344_A849WFNum4LastAssig ;
      private bool[] BC00344_n849WFNum4LastAssig ;
      private long[] BC00344_A826WFNum10LastAssig ;
      private bool[] BC00344_n826WFNum10LastAssig ;
      private int[] BC00344_A850WFNumRoleLastAssig ;
      private string[] BC00345_A932WFNumCod ;
      private string[] BC00343_A932WFNumCod ;
      private short[] BC00343_A849WFNum4LastAssig ;
      private bool[] BC00343_n849WFNum4LastAssig ;
      private long[] BC00343_A826WFNum10LastAssig ;
      private bool[] BC00343_n826WFNum10LastAssig ;
      private int[] BC00343_A850WFNumRoleLastAssig ;
      private string[] BC00342_A932WFNumCod ;
      private short[] BC00342_A849WFNum4LastAssig ;
      private bool[] BC00342_n849WFNum4LastAssig ;
      private long[] BC00342_A826WFNum10LastAssig ;
      private bool[] BC00342_n826WFNum10LastAssig ;
      private int[] BC00342_A850WFNumRoleLastAssig ;
      private string[] BC00349_A932WFNumCod ;
      private short[] BC00349_A849WFNum4LastAssig ;
      private bool[] BC00349_n849WFNum4LastAssig ;
      private long[] BC00349_A826WFNum10LastAssig ;
      private bool[] BC00349_n826WFNum10LastAssig ;
      private int[] BC00349_A850WFNumRoleLastAssig ;
      /// <summary>
      /// The object that every public method reads from and writes back to.
      /// </summary>
      private SdtTWFNumerator bcTWFNumerator ;
      /// <summary>
      /// Holds the caller's message list while LclMsgLst is in use, so it can be restored at the
      /// end of each call.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
   }

}
