/*
 * Reads and writes event listener records and their named parameters as one unit: a header row
 * keyed by event type, scope, argument and application, plus a Parameters collection of name, type
 * and value rows. A caller binds an SdtTWFEvnListeners with SetSDT, then calls Load, LoadKey,
 * Save, Insert, Update, InsertOrUpdate or Check. Those entries swap in a local message list, copy
 * the bound object into the A fields with RowToVars95, run the header routines and write results
 * back to the bound object. Header writes start a nested pass over the Parameters collection that
 * reuses the same shared fields one row at a time. Gx_mode, AnyError and RcdFound95/96 carry state
 * from step to step, and all database access goes through pr_default cursors numbered by their
 * position in initialize.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// All working values live in instance fields shared by every routine. The A fields hold the row
   /// being processed, whether header or child, and the Z fields hold that row's values as last
   /// loaded, which SaveImpl, Check and the concurrency checks compare against. Every routine
   /// communicates through AnyError instead of return values, so a step that sets AnyError to 1
   /// makes each later step guarded by AnyError == 0 skip its work.
   /// </summary>
   public class twfevnlisteners_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Standalone construction builds its own context, loads the configured data stores and sets
      /// IsMain. That makes cleanup close the connections this instance opened.
      /// </summary>
      public twfevnlisteners_bc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested construction reuses the caller's context and connections. IsMain stays false, so
      /// cleanup closes this instance's cursors but leaves the shared connections open for the
      /// caller.
      /// </summary>
      public twfevnlisteners_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Exposes the same context through the interface, so a caller holding only IGxSilentTrn can
      /// read or replace it.
      /// </summary>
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
      /// The value is cached in a static field, so the configuration is read once per process and
      /// every instance then uses the same data store name. When the GXflowDataStore setting is
      /// missing, the name falls back to Default.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }
      /// <summary>
      /// This is also cached statically, with an empty string when the GXflowDBSchema setting is
      /// missing. That empty value is what GXflowDBSchemaPrefix tests for.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }
      /// <summary>
      /// Returns the schema followed by a dot, so a schema WF gives WF., or an empty string when no
      /// schema is configured. Callers can therefore concatenate the result unconditionally in
      /// front of a table name.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }
      /// <summary>
      /// Read once per process into a static field, like the other settings, and defaults to an
      /// empty string when GXflowDeclareRI is not configured.
      /// </summary>
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Builds the default state for a new record. It pulls the bound object's values into the A
      /// and Z fields, runs the standalone hooks and pushes the values back. Only after that push
      /// is Gx_mode set to INS, so the bound object keeps whatever mode it had while this instance
      /// is left in insert mode.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow2I95( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey2I95( ) ;
         standaloneModal( ) ;
         AddRow2I95( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs after a header insert, update or delete. It acts only when EndLevel2I95 set trnEnded
      /// to 1, which happens only when the operation had no errors. It posts the success text
      /// prepared by the write routine and clears the flag.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( StringUtil.Trim( endTrnMsgTxt) != "" )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After a successful insert, the key just written is copied into the Z fields and the
            // mode becomes UPD, and SetMode also writes UPD into the bound object. The next Save
            // therefore takes the update path instead of inserting the same key again and failing
            // as a duplicate.
            if ( IsIns( ) )
            {
               Z315WFEvnType = A315WFEvnType;
               Z312WFEvnLisScope = A312WFEvnLisScope;
               Z313WFEvnLisArg = A313WFEvnLisArg;
               Z314WFEvnLisApp = A314WFEvnLisApp;
               SetMode( "UPD") ;
            }
         }
         // The end message is cleared even when no transaction ended, so an unsent message from a
         // failed attempt cannot appear after a later successful one.
         endTrnMsgTxt = "";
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
         return( true) ;
      }

      /// <summary>
      /// Validation pass behind Check; it writes nothing. A delete runs only the delete controls.
      /// Any other mode checks that the event type exists and that the scope is in range, then
      /// validates every child row. The Gx_mode it reads must already be set by the caller.
      /// </summary>
      protected void CONFIRM_2I0( )
      {
         BeforeValidate2I95( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls2I95( ) ;
            }
            else
            {
               CheckExtendedTable2I95( ) ;
               if ( AnyError == 0 )
               {
                  ZM2I95( 3) ;
               }
               CloseExtendedTableCursors2I95( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            /* Save parent mode. */
            sMode95 = Gx_mode;
            // Children are validated with the header mode saved in sMode95, because CONFIRM_2I96
            // overwrites Gx_mode with each child row's own mode. Restoring it afterwards lets
            // Check read the header mode correctly.
            CONFIRM_2I96( ) ;
            if ( AnyError == 0 )
            {
               /* Restore parent mode. */
               Gx_mode = sMode95;
            }
            /* Restore parent mode. */
            Gx_mode = sMode95;
         }
      }

      /// <summary>
      /// Validates each entry of the bound Parameters collection without writing. It uses the row's
      /// mode from the collection to decide whether the row must be new, must exist, or is being
      /// deleted. Each row's values go back into its collection entry, so Check returns per-row
      /// modes.
      /// </summary>
      protected void CONFIRM_2I96( )
      {
         nGXsfl_96_idx = 0;
         // ReadRow2I96 increments the index before reading, so starting at 0 visits collection
         // positions 1 through Count. For example, with 3 parameters the loop reads items 1, 2 and
         // 3, then stops when the index equals 3.
         while ( nGXsfl_96_idx < bcTWFEvnListeners.gxTpr_Parameters.Count )
         {
            ReadRow2I96( ) ;
            // A row that arrives with no mode takes INS or UPD from RcdFound96 as it currently
            // stands, before any key lookup for this row has run.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound96 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Rows in insert mode that were never modified are skipped entirely. Every other row
            // is checked against the database by its five-part key.
            if ( ! IsIns( ) || ( nIsMod_96 != 0 ) )
            {
               GetKey2I96( ) ;
               if ( IsIns( ) && ! IsDlt( ) )
               {
                  if ( RcdFound96 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate2I96( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable2I96( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors2I96( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     // A row to be inserted whose key already exists is rejected as a duplicate
                     // primary key. Validation of the other rows still continues.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  // An existing row is either prepared for deletion or, only when its modified
                  // flag is set, revalidated for update. Unmodified existing rows pass without
                  // further checks.
                  if ( RcdFound96 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey2I96( ) ;
                        Load2I96( ) ;
                        BeforeValidate2I96( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls2I96( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_96 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate2I96( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable2I96( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors2I96( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // A row in update mode whose key is no longer in the database is reported as
                     // deleted. A missing row in delete mode is accepted silently, since there is
                     // nothing left to remove.
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the mode chosen for this row, plus its values, back into the collection
               // entry so the caller sees how each parameter was classified.
               VarsToRow96( ((SdtTWFEvnListeners_Parameters)bcTWFEvnListeners.gxTpr_Parameters.Item(nGXsfl_96_idx))) ;
            }
         }
      }

      /// <summary>
      /// Copies header values into the Z fields only when called with -2; the other codes used here
      /// change nothing. The header has no non-key columns, so the -2 case copies exactly the four
      /// key fields.
      /// </summary>
      protected void ZM2I95( short GX_JID )
      {
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
         }
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
         }
         if ( GX_JID == -2 )
         {
            Z312WFEvnLisScope = A312WFEvnLisScope;
            Z313WFEvnLisArg = A313WFEvnLisArg;
            Z314WFEvnLisApp = A314WFEvnLisApp;
            Z315WFEvnType = A315WFEvnType;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Re-reads the header by its four-part key through cursor 5. When the row exists, ZM2I95(-2)
      /// sets Z to the current key, so later change checks compare against what is stored. A
      /// missing row leaves RcdFound95 unchanged.
      /// </summary>
      protected void Load2I95( )
      {
         /* Using cursor BC002I7 */
         pr_default.execute(5, new Object[] {A315WFEvnType, A312WFEvnLisScope, A313WFEvnLisArg, A314WFEvnLisApp});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound95 = 1;
            ZM2I95( -2) ;
         }
         pr_default.close(5);
         OnLoadActions2I95( ) ;
      }

      protected void OnLoadActions2I95( )
      {
      }

      /// <summary>
      /// Checks references and domains before a header is written. Cursor 4 looks up the event
      /// type, and a status of 101 (no row) reports ForeignKeyNotFound against the WFEVNTYPE field.
      /// </summary>
      protected void CheckExtendedTable2I95( )
      {
         standaloneModal( ) ;
         /* Using cursor BC002I6 */
         pr_default.execute(4, new Object[] {A315WFEvnType});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Event Types", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFEVNTYPE");
            AnyError = 1;
         }
         pr_default.close(4);
         // Scope must be one of the values 1 through 5. For example, a freshly initialised header
         // with scope 0 fails here with OutOfRange even if its event type exists.
         if ( ! ( ( A312WFEvnLisScope == 1 ) || ( A312WFEvnLisScope == 2 ) || ( A312WFEvnLisScope == 3 ) || ( A312WFEvnLisScope == 4 ) || ( A312WFEvnLisScope == 5 ) ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Scope", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes the event type lookup cursor opened by CheckExtendedTable2I95. The write routines
      /// call this on every path, including after errors.
      /// </summary>
      protected void CloseExtendedTableCursors2I95( )
      {
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence test on the four-part header key using cursor 6. It sets RcdFound95 to 1 or 0
      /// and reads no column values, so the A fields stay exactly as the caller supplied them.
      /// </summary>
      protected void GetKey2I95( )
      {
         /* Using cursor BC002I8 */
         pr_default.execute(6, new Object[] {A315WFEvnType, A312WFEvnLisScope, A313WFEvnLisArg, A314WFEvnLisApp});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound95 = 1;
         }
         else
         {
            RcdFound95 = 0;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Reads the full header row by key with cursor 3 and sets both A and Z from it. It then runs
      /// Load2I95 in DSP mode and restores the caller's mode. If that load raises an error, the row
      /// is treated as not found. If the key is absent, only the non-key fields are reset, which
      /// for the header means no change.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC002I5 */
         pr_default.execute(3, new Object[] {A315WFEvnType, A312WFEvnLisScope, A313WFEvnLisArg, A314WFEvnLisApp});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM2I95( 2) ;
            RcdFound95 = 1;
            A312WFEvnLisScope = BC002I5_A312WFEvnLisScope[0];
            A313WFEvnLisArg = BC002I5_A313WFEvnLisArg[0];
            A314WFEvnLisApp = BC002I5_A314WFEvnLisApp[0];
            A315WFEvnType = BC002I5_A315WFEvnType[0];
            Z315WFEvnType = A315WFEvnType;
            Z312WFEvnLisScope = A312WFEvnLisScope;
            Z313WFEvnLisArg = A313WFEvnLisArg;
            Z314WFEvnLisApp = A314WFEvnLisApp;
            sMode95 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load2I95( ) ;
            if ( AnyError == 1 )
            {
               RcdFound95 = 0;
               InitializeNonKey2I95( ) ;
            }
            Gx_mode = sMode95;
         }
         else
         {
            RcdFound95 = 0;
            InitializeNonKey2I95( ) ;
            sMode95 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode95;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Chooses INS or UPD from a plain existence test, then loads the row. Callers are left in
      /// the mode that matches whether the key is already stored.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey2I95( ) ;
         if ( RcdFound95 == 0 )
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
      /// Insert, update and delete checks share one path, because CONFIRM_2I0 branches on Gx_mode
      /// itself. Callers must set the mode before calling any of them.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_2I0( ) ;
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
      /// Runs only for modes other than insert. Cursor 2 re-reads the header by its key: status 103
      /// is reported as RecordIsLocked and status 101 (row gone) as RecordWasChanged. Since every
      /// header column is part of the key, existence is the only change that can be detected.
      /// </summary>
      protected void CheckOptimisticConcurrency2I95( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC002I4 */
            pr_default.execute(2, new Object[] {A315WFEvnType, A312WFEvnLisScope, A313WFEvnLisArg, A314WFEvnLisApp});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFEvnListeners"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(2) == 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFEvnListeners"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Inserts a header and then its children, in this order: the empty before-validate hook, the
      /// reference and scope checks, ZM2I95(0), the concurrency check (which does nothing in insert
      /// mode), the rule hooks, the header insert through cursor 7, and finally ProcessLevel2I95
      /// for the Parameters collection. Any error stops the remaining steps.
      /// </summary>
      protected void Insert2I95( )
      {
         BeforeValidate2I95( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2I95( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM2I95( 0) ;
            CheckOptimisticConcurrency2I95( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2I95( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert2I95( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC002I9 */
                     pr_default.execute(7, new Object[] {A312WFEvnLisScope, A313WFEvnLisArg, A314WFEvnLisApp, A315WFEvnType});
                     pr_default.close(7);
                     // The table is marked as updated in the smart cache even when the insert
                     // fails, so cached reads of WFEvnListeners are discarded either way.
                     pr_default.SmartCacheProvider.SetUpdated("WFEvnListeners");
                     // A status of 1 from the insert cursor is reported as a duplicate primary
                     // key. That is how an insert of an existing header surfaces, and
                     // InsertOrUpdate relies on it.
                     if ( (pr_default.getStatus(7) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Children are written only after the header insert succeeds, so every
                           // parameter row is stored under a header key that already exists.
                           ProcessLevel2I95( ) ;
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
               // When the concurrency check fails, the stored header is re-read so the Z fields
               // reflect the database.
               Load2I95( ) ;
            }
            // EndLevel2I95 runs whether or not an error occurred. It is what sets trnEnded for
            // AfterTrn on success and clears the redirect on failure.
            EndLevel2I95( ) ;
         }
         CloseExtendedTableCursors2I95( ) ;
      }

      /// <summary>
      /// The header holds only key columns, so no header UPDATE is issued; DeferredUpdate2I95 is
      /// empty. The real work is the concurrency check followed by the nested pass over Parameters,
      /// after which the header is reloaded.
      /// </summary>
      protected void Update2I95( )
      {
         BeforeValidate2I95( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2I95( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2I95( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2I95( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate2I95( ) ;
                  if ( AnyError == 0 )
                  {
                     DeferredUpdate2I95( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel2I95( ) ;
                           if ( AnyError == 0 )
                           {
                              // Reloading after the children are processed refreshes the A and Z
                              // fields, so the values VarsToRow95 writes back match the database.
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
            EndLevel2I95( ) ;
         }
         CloseExtendedTableCursors2I95( ) ;
      }

      protected void DeferredUpdate2I95( )
      {
      }

      /// <summary>
      /// Deletes a header and all of its parameters. Mode is forced to DLT, the header's existence
      /// is confirmed with the concurrency check, and each child is removed before the header row.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate2I95( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2I95( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls2I95( ) ;
            AfterConfirm2I95( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete2I95( ) ;
               if ( AnyError == 0 )
               {
                  /* Delete child Parameters */
                  ScanKeyStart2I96( ) ;
                  // Each stored parameter row for this header is scanned with cursor 15, reloaded
                  // by its full key and deleted. Removing children first means no parameter row is
                  // left keyed to a header that no longer exists.
                  while ( RcdFound96 != 0 )
                  {
                     getByPrimaryKey2I96( ) ;
                     Delete2I96( ) ;
                     ScanKeyNext2I96( ) ;
                  }
                  ScanKeyEnd2I96( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC002I10 */
                     pr_default.execute(8, new Object[] {A315WFEvnType, A312WFEvnLisScope, A313WFEvnLisArg, A314WFEvnLisApp});
                     pr_default.close(8);
                     pr_default.SmartCacheProvider.SetUpdated("WFEvnListeners");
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
         // EndLevel2I95 sees DLT mode whatever Gx_mode became during the child loop. In DLT mode
         // it closes the concurrency cursor and records trnEnded on success.
         sMode95 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel2I95( ) ;
         Gx_mode = sMode95;
      }

      protected void OnDeleteControls2I95( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Writes the bound Parameters collection to the database in two passes over the same 1-based
      /// positions. The first pass inserts, updates or deletes each row that needs it. The second,
      /// run only when nothing failed, drops deleted entries from the collection and reloads the
      /// others from the database in UPD mode.
      /// </summary>
      protected void ProcessNestedLevel2I96( )
      {
         nGXsfl_96_idx = 0;
         while ( nGXsfl_96_idx < bcTWFEvnListeners.gxTpr_Parameters.Count )
         {
            ReadRow2I96( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound96 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // An insert-mode row whose modified flag is 0 is left untouched. Existing rows are
            // processed even when unmodified, and Update2I96 then rewrites them with their current
            // values.
            if ( ! IsIns( ) || ( nIsMod_96 != 0 ) )
            {
               standaloneNotModal2I96( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert2I96( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete2I96( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update2I96( ) ;
                  }
               }
            }
            // Only the parameter name is written back after the first pass, because name is the
            // only child field that is also part of its key.
            KeyVarsToRow96( ((SdtTWFEvnListeners_Parameters)bcTWFEvnListeners.gxTpr_Parameters.Item(nGXsfl_96_idx))) ;
         }
         if ( AnyError == 0 )
         {
            /* Batch modify Parameters */
            nGXsfl_96_idx = 0;
            while ( nGXsfl_96_idx < bcTWFEvnListeners.gxTpr_Parameters.Count )
            {
               ReadRow2I96( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound96 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               // Removing an entry shifts the following entries down, so the index steps back one
               // and the next ReadRow2I96 reads the same position again. For example, with 3 rows
               // where row 2 is DLT: index 2 removes it, drops to 1, the next read at 2 gets the
               // former row 3, and the loop ends at Count 2.
               if ( IsDlt( ) )
               {
                  bcTWFEvnListeners.gxTpr_Parameters.RemoveElement(nGXsfl_96_idx);
                  nGXsfl_96_idx = (int)(nGXsfl_96_idx-1);
               }
               else
               {
                  // Surviving rows are reloaded and marked UPD, because after a successful write
                  // each of them exists in the database.
                  Gx_mode = "UPD";
                  getByPrimaryKey2I96( ) ;
                  VarsToRow96( ((SdtTWFEvnListeners_Parameters)bcTWFEvnListeners.gxTpr_Parameters.Item(nGXsfl_96_idx))) ;
               }
            }
         }
         /* Start of After( level) rules */
         InitAll2I96( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_96 = 0;
         nIsMod_96 = 0;
      }

      /// <summary>
      /// Saves the header mode around the child pass, because each child row sets Gx_mode to its
      /// own mode.
      /// </summary>
      protected void ProcessLevel2I95( )
      {
         /* Save parent mode. */
         sMode95 = Gx_mode;
         ProcessNestedLevel2I96( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode95;
      }

      /// <summary>
      /// Closes the header concurrency cursor except after an insert, where it was never opened.
      /// </summary>
      protected void EndLevel2I95( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete2I95( ) ;
         }
         // trnEnded is set only when the whole header and child operation had no error. AfterTrn
         // reads it to decide whether to post the success message and switch to update mode.
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
         }
         // On failure the pending redirect target and return flag in the context are cleared, so
         // no navigation follows a failed transaction.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 9 with the four-part key and copies the first returned row into the A fields.
      /// RcdFound95 is reset first, so it ends at 0 when the cursor returns status 101. The cursor
      /// stays open until ScanKeyEnd2I95 closes it.
      /// </summary>
      public void ScanKeyStart2I95( )
      {
         /* Scan By routine */
         /* Using cursor BC002I11 */
         pr_default.execute(9, new Object[] {A315WFEvnType, A312WFEvnLisScope, A313WFEvnLisArg, A314WFEvnLisApp});
         RcdFound95 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound95 = 1;
            A312WFEvnLisScope = BC002I11_A312WFEvnLisScope[0];
            A313WFEvnLisArg = BC002I11_A313WFEvnLisArg[0];
            A314WFEvnLisApp = BC002I11_A314WFEvnLisApp[0];
            A315WFEvnType = BC002I11_A315WFEvnType[0];
         }
      }

      /// <summary>
      /// Advances cursor 9 and reloads the A fields through ScanKeyLoad2I95. RcdFound95 drops to 0
      /// once no further row is returned.
      /// </summary>
      protected void ScanKeyNext2I95( )
      {
         /* Scan next routine */
         pr_default.readNext(9);
         RcdFound95 = 0;
         ScanKeyLoad2I95( ) ;
      }

      /// <summary>
      /// Copies the current cursor 9 row into the A fields while Gx_mode is temporarily DSP, then
      /// restores the caller's mode.
      /// </summary>
      protected void ScanKeyLoad2I95( )
      {
         sMode95 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound95 = 1;
            A312WFEvnLisScope = BC002I11_A312WFEvnLisScope[0];
            A313WFEvnLisArg = BC002I11_A313WFEvnLisArg[0];
            A314WFEvnLisApp = BC002I11_A314WFEvnLisApp[0];
            A315WFEvnType = BC002I11_A315WFEvnType[0];
         }
         Gx_mode = sMode95;
      }

      protected void ScanKeyEnd2I95( )
      {
         pr_default.close(9);
      }

      /// <summary>
      /// These header rule hooks contain no statements, so the AnyError tests around their call
      /// sites react only to errors raised by earlier steps.
      /// </summary>
      protected void AfterConfirm2I95( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert2I95( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate2I95( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete2I95( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete2I95( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate2I95( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes2I95( )
      {
      }

      /// <summary>
      /// Keeps the child Z fields in step with the A fields. Codes 4 and 0 copy only parameter type
      /// and value. Code -4 copies the whole row including the four header key fields and the name,
      /// and runs after every child load from the database.
      /// </summary>
      protected void ZM2I96( short GX_JID )
      {
         if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
         {
            Z843WFEvnLisParmType = A843WFEvnLisParmType;
            Z842WFEvnLisParmValue = A842WFEvnLisParmValue;
         }
         if ( GX_JID == -4 )
         {
            Z315WFEvnType = A315WFEvnType;
            Z312WFEvnLisScope = A312WFEvnLisScope;
            Z313WFEvnLisArg = A313WFEvnLisArg;
            Z314WFEvnLisApp = A314WFEvnLisApp;
            Z841WFEvnLisParmName = A841WFEvnLisParmName;
            Z843WFEvnLisParmType = A843WFEvnLisParmType;
            Z842WFEvnLisParmValue = A842WFEvnLisParmValue;
         }
      }

      protected void standaloneNotModal2I96( )
      {
      }

      protected void standaloneModal2I96( )
      {
      }

      /// <summary>
      /// Re-reads one parameter by its five-part key with cursor 10. A found row refreshes type and
      /// value, and ZM2I96(-4) then sets all Z fields to the stored values for the later
      /// concurrency comparison.
      /// </summary>
      protected void Load2I96( )
      {
         /* Using cursor BC002I12 */
         pr_default.execute(10, new Object[] {A315WFEvnType, A312WFEvnLisScope, A313WFEvnLisArg, A314WFEvnLisApp, A841WFEvnLisParmName});
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound96 = 1;
            A843WFEvnLisParmType = BC002I12_A843WFEvnLisParmType[0];
            A842WFEvnLisParmValue = BC002I12_A842WFEvnLisParmValue[0];
            ZM2I96( -4) ;
         }
         pr_default.close(10);
         OnLoadActions2I96( ) ;
      }

      protected void OnLoadActions2I96( )
      {
      }

      /// <summary>
      /// Gx_BScreen is raised only while the child standalone hook runs and is lowered straight
      /// after, so it is 0 outside this call.
      /// </summary>
      protected void CheckExtendedTable2I96( )
      {
         Gx_BScreen = 1;
         standaloneModal2I96( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors2I96( )
      {
      }

      protected void enableDisable2I96( )
      {
      }

      /// <summary>
      /// Existence test on the five-part child key using cursor 11. Only RcdFound96 changes, which
      /// CONFIRM_2I96 uses to tell duplicates from deleted rows.
      /// </summary>
      protected void GetKey2I96( )
      {
         /* Using cursor BC002I13 */
         pr_default.execute(11, new Object[] {A315WFEvnType, A312WFEvnLisScope, A313WFEvnLisArg, A314WFEvnLisApp, A841WFEvnLisParmName});
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound96 = 1;
         }
         else
         {
            RcdFound96 = 0;
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Reads one parameter row by key with cursor 3's counterpart, cursor 1. When found, the
      /// non-key fields are cleared and refilled from the buffers, and the Z key fields are set.
      /// Load2I96 then re-reads the row, and its ZM2I96(-4) is what finally sets the Z type and
      /// value. A missing key leaves type and value empty.
      /// </summary>
      protected void getByPrimaryKey2I96( )
      {
         /* Using cursor BC002I3 */
         pr_default.execute(1, new Object[] {A315WFEvnType, A312WFEvnLisScope, A313WFEvnLisArg, A314WFEvnLisApp, A841WFEvnLisParmName});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM2I96( 4) ;
            RcdFound96 = 1;
            InitializeNonKey2I96( ) ;
            A841WFEvnLisParmName = BC002I3_A841WFEvnLisParmName[0];
            A843WFEvnLisParmType = BC002I3_A843WFEvnLisParmType[0];
            A842WFEvnLisParmValue = BC002I3_A842WFEvnLisParmValue[0];
            Z315WFEvnType = A315WFEvnType;
            Z312WFEvnLisScope = A312WFEvnLisScope;
            Z313WFEvnLisArg = A313WFEvnLisArg;
            Z314WFEvnLisApp = A314WFEvnLisApp;
            Z841WFEvnLisParmName = A841WFEvnLisParmName;
            sMode96 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal2I96( ) ;
            Load2I96( ) ;
            Gx_mode = sMode96;
         }
         else
         {
            RcdFound96 = 0;
            InitializeNonKey2I96( ) ;
            sMode96 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal2I96( ) ;
            Gx_mode = sMode96;
         }
         // In display or delete mode the child attributes are disabled. The hook is empty, so
         // nothing else changes here.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes2I96( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Unlike the header check, this one compares content. Cursor 0 re-reads the row: status 103
      /// means locked, and a missing row or a type or value differing from Z means the row was
      /// changed. For example, if Z holds value A and the stored value is now B, the update is
      /// refused with RecordWasChanged.
      /// </summary>
      protected void CheckOptimisticConcurrency2I96( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC002I2 */
            pr_default.execute(0, new Object[] {A315WFEvnType, A312WFEvnLisScope, A313WFEvnLisArg, A314WFEvnLisApp, A841WFEvnLisParmName});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFEvnLisParams"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z843WFEvnLisParmType, BC002I2_A843WFEvnLisParmType[0]) != 0 ) || ( StringUtil.StrCmp(Z842WFEvnLisParmValue, BC002I2_A842WFEvnLisParmValue[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFEvnLisParams"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Inserts one parameter row under the current header key through cursor 12, with the full
      /// five-part key and both non-key values. Status 1 is reported as a duplicate primary key. On
      /// a concurrency failure the row is re-read instead.
      /// </summary>
      protected void Insert2I96( )
      {
         BeforeValidate2I96( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2I96( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM2I96( 0) ;
            CheckOptimisticConcurrency2I96( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2I96( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert2I96( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC002I14 */
                     pr_default.execute(12, new Object[] {A315WFEvnType, A312WFEvnLisScope, A313WFEvnLisArg, A314WFEvnLisApp, A841WFEvnLisParmName, A843WFEvnLisParmType, A842WFEvnLisParmValue});
                     pr_default.close(12);
                     pr_default.SmartCacheProvider.SetUpdated("WFEvnLisParams");
                     if ( (pr_default.getStatus(12) == 1) )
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
               Load2I96( ) ;
            }
            EndLevel2I96( ) ;
         }
         CloseExtendedTableCursors2I96( ) ;
      }

      /// <summary>
      /// Rewrites one parameter row. Cursor 13 receives the new type and value first and then the
      /// five key fields. Success re-reads the row so A and Z match the stored values before the
      /// collection entry is refreshed.
      /// </summary>
      protected void Update2I96( )
      {
         BeforeValidate2I96( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2I96( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2I96( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2I96( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate2I96( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC002I15 */
                     pr_default.execute(13, new Object[] {A843WFEvnLisParmType, A842WFEvnLisParmValue, A315WFEvnType, A312WFEvnLisScope, A313WFEvnLisArg, A314WFEvnLisApp, A841WFEvnLisParmName});
                     pr_default.close(13);
                     pr_default.SmartCacheProvider.SetUpdated("WFEvnLisParams");
                     // Status 103 on the update cursor is reported as a lock conflict. Processing
                     // still continues to DeferredUpdate2I96, and later steps then skip because
                     // AnyError is set.
                     if ( (pr_default.getStatus(13) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFEvnLisParams"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate2I96( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey2I96( ) ;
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
            EndLevel2I96( ) ;
         }
         CloseExtendedTableCursors2I96( ) ;
      }

      protected void DeferredUpdate2I96( )
      {
      }

      /// <summary>
      /// Deletes one parameter row by its five-part key through cursor 14, after confirming that it
      /// still matches its Z values. Callers reach it both from the header delete and from rows
      /// marked DLT in the collection.
      /// </summary>
      protected void Delete2I96( )
      {
         Gx_mode = "DLT";
         BeforeValidate2I96( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2I96( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls2I96( ) ;
            AfterConfirm2I96( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete2I96( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC002I16 */
                  pr_default.execute(14, new Object[] {A315WFEvnType, A312WFEvnLisScope, A313WFEvnLisArg, A314WFEvnLisApp, A841WFEvnLisParmName});
                  pr_default.close(14);
                  pr_default.SmartCacheProvider.SetUpdated("WFEvnLisParams");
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
         // The child end routine runs in DLT mode whatever Gx_mode became, so it closes the
         // concurrency cursor opened by the check.
         sMode96 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel2I96( ) ;
         Gx_mode = sMode96;
      }

      protected void OnDeleteControls2I96( )
      {
         standaloneModal2I96( ) ;
      }

      /// <summary>
      /// Unlike EndLevel2I95 it never sets trnEnded. Only the header level marks a finished
      /// transaction, so a successful child write alone posts no end message.
      /// </summary>
      protected void EndLevel2I96( )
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
      /// Opens cursor 15 over every parameter row of the current header key and loads the first
      /// one. This drives both the header delete and the refill of the Parameters collection in
      /// Load and LoadKey.
      /// </summary>
      public void ScanKeyStart2I96( )
      {
         /* Scan By routine */
         /* Using cursor BC002I17 */
         pr_default.execute(15, new Object[] {A315WFEvnType, A312WFEvnLisScope, A313WFEvnLisArg, A314WFEvnLisApp});
         RcdFound96 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound96 = 1;
            A841WFEvnLisParmName = BC002I17_A841WFEvnLisParmName[0];
            A843WFEvnLisParmType = BC002I17_A843WFEvnLisParmType[0];
            A842WFEvnLisParmValue = BC002I17_A842WFEvnLisParmValue[0];
         }
      }

      /// <summary>
      /// Advances cursor 15. RcdFound96 ends at 0 after the last parameter, which ends the calling
      /// loops.
      /// </summary>
      protected void ScanKeyNext2I96( )
      {
         /* Scan next routine */
         pr_default.readNext(15);
         RcdFound96 = 0;
         ScanKeyLoad2I96( ) ;
      }

      /// <summary>
      /// Copies the current cursor 15 row into the child A fields with Gx_mode temporarily DSP,
      /// then restores the mode.
      /// </summary>
      protected void ScanKeyLoad2I96( )
      {
         sMode96 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound96 = 1;
            A841WFEvnLisParmName = BC002I17_A841WFEvnLisParmName[0];
            A843WFEvnLisParmType = BC002I17_A843WFEvnLisParmType[0];
            A842WFEvnLisParmValue = BC002I17_A842WFEvnLisParmValue[0];
         }
         Gx_mode = sMode96;
      }

      protected void ScanKeyEnd2I96( )
      {
         pr_default.close(15);
      }

      protected void AfterConfirm2I96( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert2I96( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate2I96( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete2I96( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete2I96( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate2I96( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes2I96( )
      {
      }

      protected void send_integrity_lvl_hashes2I96( )
      {
      }

      protected void send_integrity_lvl_hashes2I95( )
      {
      }

      /// <summary>
      /// Pushes the header A and Z fields and the current mode into the bound object.
      /// </summary>
      protected void AddRow2I95( )
      {
         VarsToRow95( bcTWFEvnListeners) ;
      }

      /// <summary>
      /// Pulls the header fields and mode from the bound object into this instance.
      /// </summary>
      protected void ReadRow2I95( )
      {
         RowToVars95( bcTWFEvnListeners, 1) ;
      }

      /// <summary>
      /// Appends a fresh collection entry built from the current child fields. Mode is forced to
      /// UPD and the modified flag to 0, so a row loaded from the database counts as existing and
      /// unchanged until the caller edits it.
      /// </summary>
      protected void AddRow2I96( )
      {
         SdtTWFEvnListeners_Parameters obj96;
         obj96 = new SdtTWFEvnListeners_Parameters(context);
         VarsToRow96( obj96) ;
         bcTWFEvnListeners.gxTpr_Parameters.Add(obj96, 0);
         obj96.gxTpr_Mode = "UPD";
         obj96.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Pre-increments the shared index and loads that collection entry, including its mode and
      /// modified flag, into the child fields. Callers must start the index at 0 to read item 1
      /// first.
      /// </summary>
      protected void ReadRow2I96( )
      {
         nGXsfl_96_idx = (int)(nGXsfl_96_idx+1);
         RowToVars96( ((SdtTWFEvnListeners_Parameters)bcTWFEvnListeners.gxTpr_Parameters.Item(nGXsfl_96_idx)), 1) ;
      }

      protected void InitializeNonKey2I95( )
      {
      }

      /// <summary>
      /// Resets the header key to type 0, scope 0 and empty strings. Scope 0 is outside the
      /// accepted range of 1 to 5, so this state cannot be saved without new values.
      /// </summary>
      protected void InitAll2I95( )
      {
         A315WFEvnType = 0;
         A312WFEvnLisScope = 0;
         A313WFEvnLisArg = "" ;
         A314WFEvnLisApp = "" ;
         InitializeNonKey2I95( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Clears both the current and the remembered type and value, so a following concurrency
      /// check compares against empty strings unless a load refills Z.
      /// </summary>
      protected void InitializeNonKey2I96( )
      {
         A843WFEvnLisParmType = "" ;
         A842WFEvnLisParmValue = "" ;
         Z843WFEvnLisParmType = "" ;
         Z842WFEvnLisParmValue = "" ;
      }

      protected void InitAll2I96( )
      {
         A841WFEvnLisParmName = "" ;
         InitializeNonKey2I96( ) ;
      }

      protected void StandaloneModalInsert2I96( )
      {
      }

      /// <summary>
      /// Mode tests compare the exact strings INS, DLT, UPD and DSP. An empty or differently
      /// spelled mode matches none of them.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false ;
      }

      /// <summary>
      /// Copies the header key, its Z counterpart and the mode into the given object. The Z copies
      /// let a later RowToVars95 restore the values SaveImpl compares against.
      /// </summary>
      public void VarsToRow95( SdtTWFEvnListeners obj95 )
      {
         obj95.gxTpr_Mode = Gx_mode;
         obj95.gxTpr_Wfevntype = A315WFEvnType;
         obj95.gxTpr_Wfevnlisscope = A312WFEvnLisScope;
         obj95.gxTpr_Wfevnlisarg = A313WFEvnLisArg;
         obj95.gxTpr_Wfevnlisapp = A314WFEvnLisApp;
         obj95.gxTpr_Wfevntype_Z = Z315WFEvnType;
         obj95.gxTpr_Wfevnlisscope_Z = Z312WFEvnLisScope;
         obj95.gxTpr_Wfevnlisarg_Z = Z313WFEvnLisArg;
         obj95.gxTpr_Wfevnlisapp_Z = Z314WFEvnLisApp;
         obj95.gxTpr_Mode = Gx_mode;
         return  ;
      }

      public void KeyVarsToRow95( SdtTWFEvnListeners obj95 )
      {
         obj95.gxTpr_Wfevntype = A315WFEvnType;
         obj95.gxTpr_Wfevnlisscope = A312WFEvnLisScope;
         obj95.gxTpr_Wfevnlisarg = A313WFEvnLisArg;
         obj95.gxTpr_Wfevnlisapp = A314WFEvnLisApp;
         return  ;
      }

      /// <summary>
      /// Loads the header key, its Z values and the mode from the given object. This is how a
      /// caller's edits and its remembered original key enter every save and check.
      /// </summary>
      public void RowToVars95( SdtTWFEvnListeners obj95 ,
                               int forceLoad )
      {
         Gx_mode = obj95.gxTpr_Mode;
         A315WFEvnType = obj95.gxTpr_Wfevntype;
         A312WFEvnLisScope = obj95.gxTpr_Wfevnlisscope;
         A313WFEvnLisArg = obj95.gxTpr_Wfevnlisarg;
         A314WFEvnLisApp = obj95.gxTpr_Wfevnlisapp;
         Z315WFEvnType = obj95.gxTpr_Wfevntype_Z;
         Z312WFEvnLisScope = obj95.gxTpr_Wfevnlisscope_Z;
         Z313WFEvnLisArg = obj95.gxTpr_Wfevnlisarg_Z;
         Z314WFEvnLisApp = obj95.gxTpr_Wfevnlisapp_Z;
         Gx_mode = obj95.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Writes one child row back, including its mode, Z values and modified flag, so the
      /// collection keeps enough state to detect changes on the next save.
      /// </summary>
      public void VarsToRow96( SdtTWFEvnListeners_Parameters obj96 )
      {
         obj96.gxTpr_Mode = Gx_mode;
         obj96.gxTpr_Wfevnlisparmtype = A843WFEvnLisParmType;
         obj96.gxTpr_Wfevnlisparmvalue = A842WFEvnLisParmValue;
         obj96.gxTpr_Wfevnlisparmname = A841WFEvnLisParmName;
         obj96.gxTpr_Wfevnlisparmname_Z = Z841WFEvnLisParmName;
         obj96.gxTpr_Wfevnlisparmtype_Z = Z843WFEvnLisParmType;
         obj96.gxTpr_Wfevnlisparmvalue_Z = Z842WFEvnLisParmValue;
         obj96.gxTpr_Modified = nIsMod_96;
         return  ;
      }

      public void KeyVarsToRow96( SdtTWFEvnListeners_Parameters obj96 )
      {
         obj96.gxTpr_Wfevnlisparmname = A841WFEvnLisParmName;
         return  ;
      }

      /// <summary>
      /// Reads one collection entry, including mode and modified flag, into the shared child
      /// fields. The modified flag decides whether CONFIRM_2I96 and ProcessNestedLevel2I96 touch an
      /// insert-mode row at all.
      /// </summary>
      public void RowToVars96( SdtTWFEvnListeners_Parameters obj96 ,
                               int forceLoad )
      {
         Gx_mode = obj96.gxTpr_Mode;
         A843WFEvnLisParmType = obj96.gxTpr_Wfevnlisparmtype;
         A842WFEvnLisParmValue = obj96.gxTpr_Wfevnlisparmvalue;
         A841WFEvnLisParmName = obj96.gxTpr_Wfevnlisparmname;
         Z841WFEvnLisParmName = obj96.gxTpr_Wfevnlisparmname_Z;
         Z843WFEvnLisParmType = obj96.gxTpr_Wfevnlisparmtype_Z;
         Z842WFEvnLisParmValue = obj96.gxTpr_Wfevnlisparmvalue_Z;
         nIsMod_96 = obj96.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Loads a header and its parameters by a key passed as four positional values: event type,
      /// scope, argument, application. Messages are collected in the local list and the caller's
      /// list is restored at the end.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A315WFEvnType = (short)getParm(obj,0);
         A312WFEvnLisScope = (short)getParm(obj,1);
         A313WFEvnLisArg = (string)getParm(obj,2);
         A314WFEvnLisApp = (string)getParm(obj,3);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey2I95( ) ;
         ScanKeyStart2I95( ) ;
         // When no header matches, the mode becomes INS and the event type is still checked with
         // cursor 16, so the caller learns whether an insert with this key could succeed.
         if ( RcdFound95 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC002I18 */
            pr_default.execute(16, new Object[] {A315WFEvnType});
            if ( (pr_default.getStatus(16) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Event Types", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFEVNTYPE");
               AnyError = 1;
            }
            pr_default.close(16);
         }
         else
         {
            Gx_mode = "UPD";
            Z315WFEvnType = A315WFEvnType;
            Z312WFEvnLisScope = A312WFEvnLisScope;
            Z313WFEvnLisArg = A313WFEvnLisArg;
            Z314WFEvnLisApp = A314WFEvnLisApp;
         }
         // Whether or not the row was found, Z is set to the requested key, so a later Save in INS
         // mode does not see a key change.
         ZM2I95( -2) ;
         OnLoadActions2I95( ) ;
         AddRow2I95( ) ;
         // The Parameters collection is emptied before the refill. After a miss it stays empty,
         // and after a hit it holds exactly the stored parameter rows.
         bcTWFEvnListeners.gxTpr_Parameters.ClearCollection();
         if ( RcdFound95 == 1 )
         {
            ScanKeyStart2I96( ) ;
            nGXsfl_96_idx = 1;
            // Each stored parameter becomes a collection entry marked UPD and unmodified, with Z
            // equal to its stored values, ready for the concurrency check on a later save.
            while ( RcdFound96 != 0 )
            {
               Z315WFEvnType = A315WFEvnType;
               Z312WFEvnLisScope = A312WFEvnLisScope;
               Z313WFEvnLisArg = A313WFEvnLisArg;
               Z314WFEvnLisApp = A314WFEvnLisApp;
               Z841WFEvnLisParmName = A841WFEvnLisParmName;
               ZM2I96( -4) ;
               OnLoadActions2I96( ) ;
               nRcdExists_96 = 1;
               nIsMod_96 = 0;
               AddRow2I96( ) ;
               nGXsfl_96_idx = (int)(nGXsfl_96_idx+1);
               ScanKeyNext2I96( ) ;
            }
            ScanKeyEnd2I96( ) ;
         }
         ScanKeyEnd2I95( ) ;
         // A miss is still reported as PrimaryKeyNotFound, even though the bound object has been
         // prepared in insert mode.
         if ( RcdFound95 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same flow as LoadKey, but the key comes from the bound object's current values rather than
      /// from an argument array.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         // Here the message list current at entry is cleared before the local list is swapped in,
         // so it is the caller's list that is emptied, not the local one.
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars95( bcTWFEvnListeners, 0) ;
         ScanKeyStart2I95( ) ;
         if ( RcdFound95 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC002I18 */
            pr_default.execute(16, new Object[] {A315WFEvnType});
            if ( (pr_default.getStatus(16) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Event Types", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFEVNTYPE");
               AnyError = 1;
            }
            pr_default.close(16);
         }
         else
         {
            Gx_mode = "UPD";
            Z315WFEvnType = A315WFEvnType;
            Z312WFEvnLisScope = A312WFEvnLisScope;
            Z313WFEvnLisArg = A313WFEvnLisArg;
            Z314WFEvnLisApp = A314WFEvnLisApp;
         }
         ZM2I95( -2) ;
         OnLoadActions2I95( ) ;
         AddRow2I95( ) ;
         bcTWFEvnListeners.gxTpr_Parameters.ClearCollection();
         if ( RcdFound95 == 1 )
         {
            ScanKeyStart2I96( ) ;
            nGXsfl_96_idx = 1;
            while ( RcdFound96 != 0 )
            {
               Z315WFEvnType = A315WFEvnType;
               Z312WFEvnLisScope = A312WFEvnLisScope;
               Z313WFEvnLisArg = A313WFEvnLisArg;
               Z314WFEvnLisApp = A314WFEvnLisApp;
               Z841WFEvnLisParmName = A841WFEvnLisParmName;
               ZM2I96( -4) ;
               OnLoadActions2I96( ) ;
               nRcdExists_96 = 1;
               nIsMod_96 = 0;
               AddRow2I96( ) ;
               nGXsfl_96_idx = (int)(nGXsfl_96_idx+1);
               ScanKeyNext2I96( ) ;
            }
            ScanKeyEnd2I96( ) ;
         }
         ScanKeyEnd2I95( ) ;
         if ( RcdFound95 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Decides between insert, update and delete from the requested mode, whether the current key
      /// exists, and whether the key differs from its Z value. The caller must have loaded the A
      /// and Z fields with RowToVars95.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey2I95( ) ;
         if ( IsIns( ) )
         {
            Insert2I95( ) ;
         }
         else
         {
            if ( RcdFound95 == 1 )
            {
               // A stored key that differs from Z means the caller moved the key onto another
               // existing header. The key is reset to Z and CandidateKeyNotFound is reported. For
               // example, loading scope 2 and saving with scope 4 when a scope 4 row exists is
               // refused.
               if ( ( A315WFEvnType != Z315WFEvnType ) || ( A312WFEvnLisScope != Z312WFEvnLisScope ) || ( StringUtil.StrCmp(A313WFEvnLisArg, Z313WFEvnLisArg) != 0 ) || ( StringUtil.StrCmp(A314WFEvnLisApp, Z314WFEvnLisApp) != 0 ) )
               {
                  A315WFEvnType = Z315WFEvnType;
                  A312WFEvnLisScope = Z312WFEvnLisScope;
                  A313WFEvnLisArg = Z313WFEvnLisArg;
                  A314WFEvnLisApp = Z314WFEvnLisApp;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     // After a delete, AfterTrn runs here and again at the end. The first call
                     // clears trnEnded, so the second only clears the end message.
                     delete( ) ;
                     AfterTrn( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update2I95( ) ;
                  }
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
                  // The key is absent. In UPD mode a changed key is refused as
                  // DuplicatePrimaryKey; in any other mode the new key is inserted.
                  if ( ( A315WFEvnType != Z315WFEvnType ) || ( A312WFEvnLisScope != Z312WFEvnLisScope ) || ( StringUtil.StrCmp(A313WFEvnLisArg, Z313WFEvnLisArg) != 0 ) || ( StringUtil.StrCmp(A314WFEvnLisApp, Z314WFEvnLisApp) != 0 ) )
                  {
                     if ( IsUpd() )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert2I95( ) ;
                     }
                  }
                  else
                  {
                     // The key is absent and unchanged. In UPD mode this means the loaded row was
                     // deleted meanwhile; otherwise it is inserted.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert2I95( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Runs SaveImpl with the local message list and copies the outcome, including any mode
      /// change from AfterTrn, back to the bound object. Errors are read later through Errors and
      /// GetMessages.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars95( bcTWFEvnListeners, 1) ;
         SaveImpl( ) ;
         VarsToRow95( bcTWFEvnListeners) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever mode the bound object carries. It returns true only if AnyError
      /// stayed 0, and on success the object ends in UPD mode.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars95( bcTWFEvnListeners, 1) ;
         Gx_mode = "INS";
         Insert2I95( ) ;
         AfterTrn( ) ;
         VarsToRow95( bcTWFEvnListeners) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode this is a plain save. In other modes a second business component loads the
      /// stored row by the current key, takes over only the fields changed on the bound object,
      /// saves, and copies itself back. That second component's messages, error count and mode then
      /// replace this instance's.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow95( bcTWFEvnListeners) ;
         }
         else
         {
            SdtTWFEvnListeners auxBC = new SdtTWFEvnListeners(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction();
            auxBC.Load(A315WFEvnType, A312WFEvnLisScope, A313WFEvnLisArg, A314WFEvnLisApp);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTWFEvnListeners);
               auxBC.Save();
               bcTWFEvnListeners.Copy((GxUserType)(auxBC));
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
      /// Entry point for an update. UpdateImpl handles the write-back to the bound object on both
      /// of its paths.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars95( bcTWFEvnListeners, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. Only when the first message in the list is DuplicatePrimaryKey does
      /// it clear the error and fall back to UpdateImpl. Any other insert error is returned as is.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars95( bcTWFEvnListeners, 1) ;
         Gx_mode = "INS";
         Insert2I95( ) ;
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
               VarsToRow95( bcTWFEvnListeners) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow95( bcTWFEvnListeners) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the same mode decision as SaveImpl, but through the CONFIRM routines, which validate
      /// without writing. Its resulting mode and messages are reported back to the bound object and
      /// the local list.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars95( bcTWFEvnListeners, 0) ;
         GetKey2I95( ) ;
         if ( RcdFound95 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A315WFEvnType != Z315WFEvnType ) || ( A312WFEvnLisScope != Z312WFEvnLisScope ) || ( StringUtil.StrCmp(A313WFEvnLisArg, Z313WFEvnLisArg) != 0 ) || ( StringUtil.StrCmp(A314WFEvnLisApp, Z314WFEvnLisApp) != 0 ) )
            {
               A315WFEvnType = Z315WFEvnType;
               A312WFEvnLisScope = Z312WFEvnLisScope;
               A313WFEvnLisArg = Z313WFEvnLisArg;
               A314WFEvnLisApp = Z314WFEvnLisApp;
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
            if ( ( A315WFEvnType != Z315WFEvnType ) || ( A312WFEvnLisScope != Z312WFEvnLisScope ) || ( StringUtil.StrCmp(A313WFEvnLisArg, Z313WFEvnLisArg) != 0 ) || ( StringUtil.StrCmp(A314WFEvnLisApp, Z314WFEvnLisApp) != 0 ) )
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
         // The cursors that may still be open after validation are closed, and the data stores are
         // rolled back, so nothing done during the check stays pending in the transaction.
         pr_default.close(3);
         pr_default.close(1);
         pr_default.close(16);
         context.RollbackDataStores("twfevnlisteners_bc",pr_default);
         VarsToRow95( bcTWFEvnListeners) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses the error state to 0 or 1, whatever value AnyError holds.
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
      /// Returns the local list that the last operation filled; the caller's own list is not
      /// included.
      /// </summary>
      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// The bound object's mode takes precedence: it overwrites Gx_mode before being returned.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTWFEvnListeners.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode on both this instance and the bound object, keeping the two consistent.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTWFEvnListeners.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Binds a new object, or rebinds the same one. An empty mode becomes INS. For a new object,
      /// sdtToBc equal to 1 pushes this instance's fields into it and any other value pulls its
      /// fields into this instance.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTWFEvnListeners )
         {
            bcTWFEvnListeners = (SdtTWFEvnListeners)(sdt);
            if ( StringUtil.StrCmp(bcTWFEvnListeners.gxTpr_Mode, "") == 0 )
            {
               bcTWFEvnListeners.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow95( bcTWFEvnListeners) ;
            }
            else
            {
               RowToVars95( bcTWFEvnListeners, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTWFEvnListeners.gxTpr_Mode, "") == 0 )
            {
               bcTWFEvnListeners.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Re-pulls header fields from the bound object, for use after the caller edits it directly.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars95( bcTWFEvnListeners, 1) ;
         return  ;
      }

      public void ForceCommitOnExit( )
      {
      }

      /// <summary>
      /// Exposes the bound object so callers can read results after an operation.
      /// </summary>
      public SdtTWFEvnListeners TWFEvnListeners_BC
      {
         get {
            return bcTWFEvnListeners ;
         }

      }

      /// <summary>
      /// Only prepares state through createObjects and initialize; it performs no load or save.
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
      /// Closes the cursors that may stay open, and closes connections only when this instance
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

      /// <summary>
      /// Cursors 1, 3 and 16 are the ones that reads can leave open.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(16);
      }

      /// <summary>
      /// Resets every field and allocates one-element result buffers for each cursor column. A
      /// cursor copies its current row into these arrays, and routines read element 0.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z313WFEvnLisArg = "" ;
         A313WFEvnLisArg = "" ;
         Z314WFEvnLisApp = "" ;
         A314WFEvnLisApp = "" ;
         sMode95 = "";
         BC002I7_A312WFEvnLisScope = new short[1] ;
         BC002I7_A313WFEvnLisArg = new string[] {""} ;
         BC002I7_A314WFEvnLisApp = new string[] {""} ;
         BC002I7_A315WFEvnType = new short[1] ;
         BC002I6_A315WFEvnType = new short[1] ;
         BC002I8_A315WFEvnType = new short[1] ;
         BC002I8_A312WFEvnLisScope = new short[1] ;
         BC002I8_A313WFEvnLisArg = new string[] {""} ;
         BC002I8_A314WFEvnLisApp = new string[] {""} ;
         BC002I5_A312WFEvnLisScope = new short[1] ;
         BC002I5_A313WFEvnLisArg = new string[] {""} ;
         BC002I5_A314WFEvnLisApp = new string[] {""} ;
         BC002I5_A315WFEvnType = new short[1] ;
         BC002I4_A312WFEvnLisScope = new short[1] ;
         BC002I4_A313WFEvnLisArg = new string[] {""} ;
         BC002I4_A314WFEvnLisApp = new string[] {""} ;
         BC002I4_A315WFEvnType = new short[1] ;
         BC002I11_A312WFEvnLisScope = new short[1] ;
         BC002I11_A313WFEvnLisArg = new string[] {""} ;
         BC002I11_A314WFEvnLisApp = new string[] {""} ;
         BC002I11_A315WFEvnType = new short[1] ;
         Z843WFEvnLisParmType = "" ;
         A843WFEvnLisParmType = "" ;
         Z842WFEvnLisParmValue = "" ;
         A842WFEvnLisParmValue = "" ;
         Z841WFEvnLisParmName = "" ;
         A841WFEvnLisParmName = "" ;
         BC002I12_A315WFEvnType = new short[1] ;
         BC002I12_A312WFEvnLisScope = new short[1] ;
         BC002I12_A313WFEvnLisArg = new string[] {""} ;
         BC002I12_A314WFEvnLisApp = new string[] {""} ;
         BC002I12_A841WFEvnLisParmName = new string[] {""} ;
         BC002I12_A843WFEvnLisParmType = new string[] {""} ;
         BC002I12_A842WFEvnLisParmValue = new string[] {""} ;
         BC002I13_A315WFEvnType = new short[1] ;
         BC002I13_A312WFEvnLisScope = new short[1] ;
         BC002I13_A313WFEvnLisArg = new string[] {""} ;
         BC002I13_A314WFEvnLisApp = new string[] {""} ;
         BC002I13_A841WFEvnLisParmName = new string[] {""} ;
         BC002I3_A315WFEvnType = new short[1] ;
         BC002I3_A312WFEvnLisScope = new short[1] ;
         BC002I3_A313WFEvnLisArg = new string[] {""} ;
         BC002I3_A314WFEvnLisApp = new string[] {""} ;
         BC002I3_A841WFEvnLisParmName = new string[] {""} ;
         BC002I3_A843WFEvnLisParmType = new string[] {""} ;
         BC002I3_A842WFEvnLisParmValue = new string[] {""} ;
         sMode96 = "";
         BC002I2_A315WFEvnType = new short[1] ;
         BC002I2_A312WFEvnLisScope = new short[1] ;
         BC002I2_A313WFEvnLisArg = new string[] {""} ;
         BC002I2_A314WFEvnLisApp = new string[] {""} ;
         BC002I2_A841WFEvnLisParmName = new string[] {""} ;
         BC002I2_A843WFEvnLisParmType = new string[] {""} ;
         BC002I2_A842WFEvnLisParmValue = new string[] {""} ;
         BC002I17_A315WFEvnType = new short[1] ;
         BC002I17_A312WFEvnLisScope = new short[1] ;
         BC002I17_A313WFEvnLisArg = new string[] {""} ;
         BC002I17_A314WFEvnLisApp = new string[] {""} ;
         BC002I17_A841WFEvnLisParmName = new string[] {""} ;
         BC002I17_A843WFEvnLisParmType = new string[] {""} ;
         BC002I17_A842WFEvnLisParmValue = new string[] {""} ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         BC002I18_A315WFEvnType = new short[1] ;
         // The GAM provider is created with no cursors, so nothing in this class reads through it.
         pr_gam = new DataStoreProvider(context, new twfevnlisteners_bc__gam(),
            new Object[][] {
            }
         );
         // Result buffers are matched to cursors by position: entry N here serves pr_default
         // cursor N. For example, entry 9 holds the BC002I11 arrays filled by the header scan.
         // Empty entries belong to the insert, update and delete cursors 7, 8, 12, 13 and 14,
         // which return no columns.
         pr_default = new DataStoreProvider(context, new twfevnlisteners_bc__default(),
            new Object[][] {
                new Object[] {
               BC002I2_A315WFEvnType, BC002I2_A312WFEvnLisScope, BC002I2_A313WFEvnLisArg, BC002I2_A314WFEvnLisApp, BC002I2_A841WFEvnLisParmName, BC002I2_A843WFEvnLisParmType, BC002I2_A842WFEvnLisParmValue
               }
               , new Object[] {
               BC002I3_A315WFEvnType, BC002I3_A312WFEvnLisScope, BC002I3_A313WFEvnLisArg, BC002I3_A314WFEvnLisApp, BC002I3_A841WFEvnLisParmName, BC002I3_A843WFEvnLisParmType, BC002I3_A842WFEvnLisParmValue
               }
               , new Object[] {
               BC002I4_A312WFEvnLisScope, BC002I4_A313WFEvnLisArg, BC002I4_A314WFEvnLisApp, BC002I4_A315WFEvnType
               }
               , new Object[] {
               BC002I5_A312WFEvnLisScope, BC002I5_A313WFEvnLisArg, BC002I5_A314WFEvnLisApp, BC002I5_A315WFEvnType
               }
               , new Object[] {
               BC002I6_A315WFEvnType
               }
               , new Object[] {
               BC002I7_A312WFEvnLisScope, BC002I7_A313WFEvnLisArg, BC002I7_A314WFEvnLisApp, BC002I7_A315WFEvnType
               }
               , new Object[] {
               BC002I8_A315WFEvnType, BC002I8_A312WFEvnLisScope, BC002I8_A313WFEvnLisArg, BC002I8_A314WFEvnLisApp
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC002I11_A312WFEvnLisScope, BC002I11_A313WFEvnLisArg, BC002I11_A314WFEvnLisApp, BC002I11_A315WFEvnType
               }
               , new Object[] {
               BC002I12_A315WFEvnType, BC002I12_A312WFEvnLisScope, BC002I12_A313WFEvnLisArg, BC002I12_A314WFEvnLisApp, BC002I12_A841WFEvnLisParmName, BC002I12_A843WFEvnLisParmType, BC002I12_A842WFEvnLisParmValue
               }
               , new Object[] {
               BC002I13_A315WFEvnType, BC002I13_A312WFEvnLisScope, BC002I13_A313WFEvnLisArg, BC002I13_A314WFEvnLisApp, BC002I13_A841WFEvnLisParmName
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC002I17_A315WFEvnType, BC002I17_A312WFEvnLisScope, BC002I17_A313WFEvnLisArg, BC002I17_A314WFEvnLisApp, BC002I17_A841WFEvnLisParmName, BC002I17_A843WFEvnLisParmType, BC002I17_A842WFEvnLisParmValue
               }
               , new Object[] {
               BC002I18_A315WFEvnType
               }
            }
         );
         // Runs the transaction and standalone setup hooks after the providers exist.
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Set to 1 by any failing step and reset to 0 at the start of each public entry. Every later
      /// step checks it before acting.
      /// </summary>
      private short AnyError ;
      private short Z315WFEvnType ;
      private short A315WFEvnType ;
      private short Z312WFEvnLisScope ;
      private short A312WFEvnLisScope ;
      /// <summary>
      /// Copied from each collection entry's modified flag. A nonzero value makes an insert-mode
      /// child row eligible for writing.
      /// </summary>
      private short nIsMod_96 ;
      private short RcdFound96 ;
      private short RcdFound95 ;
      private short nRcdExists_96 ;
      private short Gx_BScreen ;
      private short Gxremove96 ;
      private int trnEnded ;
      /// <summary>
      /// 1-based position of the current Parameters entry. ReadRow2I96 pre-increments it, so loops
      /// reset it to 0 before reading.
      /// </summary>
      private int nGXsfl_96_idx=1 ;
      /// <summary>
      /// One of INS, UPD, DLT or DSP, or empty before a mode is chosen. It is saved and restored
      /// around nested steps through sMode95 and sMode96.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Z313WFEvnLisArg ;
      private string A313WFEvnLisArg ;
      private string Z314WFEvnLisApp ;
      private string A314WFEvnLisApp ;
      private string sMode95 ;
      private string Z843WFEvnLisParmType ;
      private string A843WFEvnLisParmType ;
      private string Z842WFEvnLisParmValue ;
      private string A842WFEvnLisParmValue ;
      private string sMode96 ;
      private string Z841WFEvnLisParmName ;
      private string A841WFEvnLisParmName ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// The object that every public entry reads from and writes back to. It is set by SetSDT and
      /// must be bound before any load or save.
      /// </summary>
      private SdtTWFEvnListeners bcTWFEvnListeners ;
      private IDataStoreProvider pr_default ;
      private short[] BC002I7_A312WFEvnLisScope ;
      private string[] BC002I7_A313WFEvnLisArg ;
      private string[] BC002I7_A314WFEvnLisApp ;
      private short[] BC002I7_A315WFEvnType ;
      private short[] BC002I6_A315WFEvnType ;
      private short[] BC002I8_A315WFEvnType ;
      private short[] BC002I8_A312WFEvnLisScope ;
      private string[] BC002I8_A313WFEvnLisArg ;
      private string[] BC002I8_A314WFEvnLisApp ;
      private short[] BC002I5_A312WFEvnLisScope ;
      private string[] BC002I5_A313WFEvnLisArg ;
      private string[] BC002I5_A314WFEvnLisApp ;
      private short[] BC002I5_A315WFEvnType ;
      private short[] BC002I4_A312WFEvnLisScope ;
      private string[] BC002I4_A313WFEvnLisArg ;
      private string[] BC002I4_A314WFEvnLisApp ;
      private short[] BC002I4_A315WFEvnType ;
      private short[] BC002I11_A312WFEvnLisScope ;
      private string[] BC002I11_A313WFEvnLisArg ;
      private string[] BC002I11_A314WFEvnLisApp ;
      private short[] BC002I11_A315WFEvnType ;
      private short[] BC002I12_A315WFEvnType ;
      private short[] BC002I12_A312WFEvnLisScope ;
      private string[] BC002I12_A313WFEvnLisArg ;
      private string[] BC002I12_A314WFEvnLisApp ;
      private string[] BC002I12_A841WFEvnLisParmName ;
      private string[] BC002I12_A843WFEvnLisParmType ;
      private string[] BC002I12_A842WFEvnLisParmValue ;
      private short[] BC002I13_A315WFEvnType ;
      private short[] BC002I13_A312WFEvnLisScope ;
      private string[] BC002I13_A313WFEvnLisArg ;
      private string[] BC002I13_A314WFEvnLisApp ;
      private string[] BC002I13_A841WFEvnLisParmName ;
      private short[] BC002I3_A315WFEvnType ;
      private short[] BC002I3_A312WFEvnLisScope ;
      private string[] BC002I3_A313WFEvnLisArg ;
      private string[] BC002I3_A314WFEvnLisApp ;
      private string[] BC002I3_A841WFEvnLisParmName ;
      private string[] BC002I3_A843WFEvnLisParmType ;
      private string[] BC002I3_A842WFEvnLisParmValue ;
      private short[] BC002I2_A315WFEvnType ;
      private short[] BC002I2_A312WFEvnLisScope ;
      private string[] BC002I2_A313WFEvnLisArg ;
      private string[] BC002I2_A314WFEvnLisApp ;
      private string[] BC002I2_A841WFEvnLisParmName ;
      private string[] BC002I2_A843WFEvnLisParmType ;
      private string[] BC002I2_A842WFEvnLisParmValue ;
      private short[] BC002I17_A315WFEvnType ;
      private short[] BC002I17_A312WFEvnLisScope ;
      private string[] BC002I17_A313WFEvnLisArg ;
      private string[] BC002I17_A314WFEvnLisApp ;
      private string[] BC002I17_A841WFEvnLisParmName ;
      private string[] BC002I17_A843WFEvnLisParmType ;
      private string[] BC002I17_A842WFEvnLisParmValue ;
      /// <summary>
      /// BackMsgLst keeps the caller's message list during an operation, while LclMsgLst collects
      /// this instance's messages and stays readable through GetMessages afterwards.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short[] BC002I18_A315WFEvnType ;
      private IDataStoreProvider pr_gam ;
   }

}
