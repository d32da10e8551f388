/*
 * Loads, validates, inserts, updates and deletes one parent row keyed by A243WFPrcId,
 * A426WFDocAppId, A422WFDocId and A599WFDocRRolCod, together with its child rows held in the
 * Level1 collection of an SdtTWFDocRol object. Public entry points such as Load, Save, Insert,
 * Update, InsertOrUpdate and Check copy the object into private A and Z fields, run the
 * parent-level routines (numbered 2681) and then the child-level ones (numbered 2682), and copy
 * the result back. Gx_mode steers every routine and is saved and restored around nested calls.
 * Each entry point routes messages into LclMsgLst for the call. initialize must run, and SetSDT
 * must supply the object, before any of these are used.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GXflow.Programs {
   /// <summary>
   /// Database access goes through pr_default, whose cursors are addressed by index; each cursor
   /// writes its result into the one-element BC… arrays that initialize registers.
   /// </summary>
   public class twfdocrol_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// The three static caches are filled from configuration on first read and then shared by
      /// every instance for the life of the process.
      /// </summary>
      private static string _GXflowDataStore = null; 
      private static string _GXflowDBSchema = null; 
      private static string _GXFlowDeclareRI = null; 

      public twfdocrol_bc( )
      {
         // The parameterless constructor builds and owns its own context, so IsMain is true and
         // cleanup closes that context's connections.
         context = new GeneXus.Application.GxContext();
         // The data stores are loaded first so that the GAM and GXflow stores can be looked up on
         // the next two lines.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         // The store name comes from the GXflowDataStore property, so configuration decides which
         // store dsDefault points at.
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// This constructor shares the caller's context, so IsMain is false and cleanup leaves that
      /// context's connections open for the caller.
      /// </summary>
      public twfdocrol_bc( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Explicit IGxSilentTrn implementation that lets the caller read or replace the context held
      /// by this instance.
      /// </summary>
      GeneXus.Application.IGxContext GeneXus.Utils.IGxSilentTrn.context
      {
         get {
            return context ;
         }

         set {
            context = value ;
         }

      }

      /// <summary>
      /// Reads the "GXflowDataStore" setting once; if the key is absent the name falls back to
      /// "Default" and is cached so the lookup is not repeated.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if( _GXflowDataStore == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Same lazy pattern as GXflowDataStore, with an empty string when the "GXflowDBSchema" key
      /// is absent.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if( _GXflowDBSchema == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Same lazy pattern for the "GXflowDeclareRI" setting, defaulting to an empty string.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if( _GXFlowDeclareRI == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Gives the schema followed by a dot, or nothing when no schema is set; for example, a
      /// schema "wf" yields "wf." and an empty schema yields "".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            else
               return "" ;
         }
      }

      protected void INITTRN()
      {
      }

      /// <summary>
      /// Prepares default values for a new row: reads the object into fields, resets the non-key
      /// descriptions to empty strings, writes them back and leaves the mode at "INS".
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow2681( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey2681( ) ;
         standaloneModal( ) ;
         AddRow2681( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs after a parent insert, update or delete; it acts only when EndLevel2681 set trnEnded
      /// to 1, meaning the operation finished with no error.
      /// </summary>
      protected void AfterTrn( )
      {
         // The success text prepared by Insert2681, Update2681 or delete is published only here,
         // so callers see it only after a completed operation.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0 ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After a successful insert, the current key is copied into the Z key fields and the
            // mode switches to "UPD" on both the field and the object, so a later Save updates
            // this row instead of inserting it again.
            if ( IsIns( )  )
            {
               Z243WFPrcId = A243WFPrcId;
               Z426WFDocAppId = A426WFDocAppId;
               Z422WFDocId = A422WFDocId;
               Z599WFDocRRolCod = A599WFDocRRolCod;
               SetMode( "UPD") ;
            }
         }
         // The pending message text is cleared on every exit, so an unfinished operation does not
         // leave stale text for the next call.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "";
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
      /// Validation-only pass used by Check: it runs the delete controls in "DLT" mode or the three
      /// reference lookups otherwise, then validates every child row.
      /// </summary>
      protected void CONFIRM_260( )
      {
         BeforeValidate2681( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( )  )
            {
               OnDeleteControls2681( ) ;
            }
            else
            {
               CheckExtendedTable2681( ) ;
               if ( AnyError == 0 )
               {
                  // Groups 2, 3 and 4 copy the looked-up descriptions into their Z fields; group 3
                  // copies nothing.
                  ZM2681( 2) ;
                  ZM2681( 3) ;
                  ZM2681( 4) ;
               }
               CloseExtendedTableCursors2681( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // CONFIRM_2682 replaces Gx_mode with each child row's mode, so the parent mode is kept
            // in sMode81 and put back afterwards.
            sMode81 = Gx_mode ;
            CONFIRM_2682( ) ;
            if ( AnyError == 0 )
            {
               Gx_mode = sMode81;
            }
            Gx_mode = sMode81;
         }
      }

      /// <summary>
      /// Mirrors ProcessNestedLevel2682 but writes nothing to the database; it checks each child
      /// row against the stored data and writes each checked row back with VarsToRow82.
      /// </summary>
      protected void CONFIRM_2682( )
      {
         // The index starts at 0 because ReadRow2682 increments it before reading, so the first
         // item read is item 1.
         nGXsfl_82_idx = 0;
         while ( nGXsfl_82_idx < bcTWFDocRol.gxTpr_Level1.Count )
         {
            ReadRow2682( ) ;
            // A row with an empty mode takes "UPD" when a matching stored row was found and "INS"
            // otherwise.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound82 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // A row in "INS" mode that is not marked modified (nIsMod_82 is 0) is skipped
            // entirely.
            if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_82 == 0 ) ) )
            {
               GetKey2682( ) ;
               // For an insert, finding the key already stored is reported as a duplicate key.
               if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( ! IsDlt( ) ) )
               {
                  if ( RcdFound82 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate2682( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable2682( ) ;
                        if ( AnyError == 0 )
                        {
                           ZM2682( 6) ;
                        }
                        CloseExtendedTableCursors2682( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     // The error code "DuplicatePrimaryKey" is the one InsertOrUpdate looks for to
                     // switch to an update.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound82 != 0 )
                  {
                     // An existing row in "DLT" mode is loaded in full so OnDeleteControls2682
                     // checks the stored values rather than the values sent in.
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey2682( ) ;
                        Load2682( ) ;
                        BeforeValidate2682( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls2682( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_82 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate2682( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable2682( ) ;
                              if ( AnyError == 0 )
                              {
                                 ZM2682( 6) ;
                              }
                              CloseExtendedTableCursors2682( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // A row that is expected to exist but is not found is an error, unless it was
                     // being deleted anyway.
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the mode chosen for the row, and any descriptions looked up, back into the
               // same collection item.
               VarsToRow82( ((SdtTWFDocRol_Level1Item) bcTWFDocRol.gxTpr_Level1.Item(nGXsfl_82_idx))) ;
            }
         }
      }

      /// <summary>
      /// Copies current values into their Z counterparts by group: 2 copies A239WFPrcName, 4 copies
      /// A902WFDocRRolDsc, 0 covers every group, and -1 copies the four key fields and both
      /// descriptions after a database read.
      /// </summary>
      protected void ZM2681( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
         }
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            Z239WFPrcName = A239WFPrcName;
         }
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
         }
         if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
         {
            Z902WFDocRRolDsc = A902WFDocRRolDsc;
         }
         // Group -1 is used by Load2681, LoadKey and Load right after a read, so Z matches what is
         // stored.
         if ( GX_JID == -1 )
         {
            Z243WFPrcId = A243WFPrcId;
            Z426WFDocAppId = A426WFDocAppId;
            Z422WFDocId = A422WFDocId;
            Z599WFDocRRolCod = A599WFDocRRolCod;
            Z239WFPrcName = A239WFPrcName;
            Z902WFDocRRolDsc = A902WFDocRRolDsc;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Cursor 8 reads both descriptions for the current key; when no row comes back, RcdFound81
      /// and the fields stay as they were.
      /// </summary>
      protected void Load2681( )
      {
         /* Using cursor BC002610 */
         pr_default.execute(8, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A599WFDocRRolCod});
         // Status 101 is what the code treats as no row returned, here and for every other cursor
         // in the file.
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound81 = 1;
            A902WFDocRRolDsc = BC002610_A902WFDocRRolDsc[0];
            A239WFPrcName = BC002610_A239WFPrcName[0];
            // Records the values just read as the Z snapshot.
            ZM2681( -1) ;
         }
         pr_default.close(8);
         OnLoadActions2681( ) ;
      }

      protected void OnLoadActions2681( )
      {
      }

      /// <summary>
      /// Checks the three references of the parent row and fetches their descriptions; each failed
      /// lookup adds its own message without stopping, so a single call can report all three
      /// missing references.
      /// </summary>
      protected void CheckExtendedTable2681( )
      {
         standaloneModal( ) ;
         /* Using cursor BC00267 */
         pr_default.execute(5, new Object[] {A243WFPrcId});
         // The last argument ties the message to the WFPRCID attribute, so a caller can tell which
         // key field failed.
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFProcess", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFPRCID");
            AnyError = 1;
         }
         // The process name is copied even when the lookup found nothing; the buffer then holds
         // whatever value the provider leaves in it.
         A239WFPrcName = BC00267_A239WFPrcName[0];
         pr_default.close(5);
         /* Using cursor BC00268 */
         pr_default.execute(6, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId});
         // Cursor 6 checks the three-part reference A243WFPrcId, A426WFDocAppId, A422WFDocId and
         // reads no columns into fields.
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFDoc", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDOCID");
            AnyError = 1;
         }
         pr_default.close(6);
         /* Using cursor BC00269 */
         pr_default.execute(7, new Object[] {A599WFDocRRolCod});
         if ( (pr_default.getStatus(7) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFDocRol", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDOCRROLCOD");
            AnyError = 1;
         }
         A902WFDocRRolDsc = BC00269_A902WFDocRRolDsc[0];
         pr_default.close(7);
      }

      /// <summary>
      /// Closes the three reference cursors; Insert2681 and Update2681 call it even when
      /// CheckExtendedTable2681 did not run, so all three are closed on every path.
      /// </summary>
      protected void CloseExtendedTableCursors2681( )
      {
         pr_default.close(5);
         pr_default.close(6);
         pr_default.close(7);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence test only: RcdFound81 becomes 1 or 0 from cursor 9, and no field values are
      /// changed.
      /// </summary>
      protected void GetKey2681( )
      {
         /* Using cursor BC002611 */
         pr_default.execute(9, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A599WFDocRRolCod});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound81 = 1;
         }
         else
         {
            RcdFound81 = 0;
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Reads the row for the current key; when found it sets the key and its Z copy, then reloads
      /// the descriptions in "DSP" mode and puts the caller's mode back.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC00266 */
         pr_default.execute(4, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A599WFDocRRolCod});
         if ( (pr_default.getStatus(4) != 101) )
         {
            ZM2681( 1) ;
            RcdFound81 = 1;
            A243WFPrcId = BC00266_A243WFPrcId[0];
            A426WFDocAppId = BC00266_A426WFDocAppId[0];
            A422WFDocId = BC00266_A422WFDocId[0];
            A599WFDocRRolCod = BC00266_A599WFDocRRolCod[0];
            Z243WFPrcId = A243WFPrcId;
            Z426WFDocAppId = A426WFDocAppId;
            Z422WFDocId = A422WFDocId;
            Z599WFDocRRolCod = A599WFDocRRolCod;
            // The mode is saved in sMode81 because Load2681 runs with the mode set to "DSP".
            sMode81 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load2681( ) ;
            // If the reload raised an error, the row is treated as not found and its descriptions
            // are cleared.
            if ( AnyError == 1 )
            {
               RcdFound81 = 0;
               InitializeNonKey2681( ) ;
            }
            Gx_mode = sMode81;
         }
         else
         {
            RcdFound81 = 0;
            InitializeNonKey2681( ) ;
            sMode81 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode81;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Chooses "INS" or "UPD" from whether the key exists, then loads the row.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey2681( ) ;
         if ( RcdFound81 == 0 )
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
      /// Insert, update and delete checks all run the same CONFIRM_260, which branches on Gx_mode
      /// itself.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_260( ) ;
      }

      protected void update_Check( )
      {
         insert_Check( );
      }

      protected void delete_Check( )
      {
         insert_Check( );
      }

      /// <summary>
      /// For any mode other than "INS", cursor 3 re-reads the stored row; it stays open and is
      /// closed later by EndLevel2681.
      /// </summary>
      protected void CheckOptimisticConcurrency2681( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor BC00265 */
            pr_default.execute(3, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A599WFDocRRolCod});
            // Status 103 is reported as a locked record.
            if ( (pr_default.getStatus(3) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFDocRol"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(3) == 101) )
            {
               // Status 101 here means the row is gone, and it is reported as changed since it was
               // read.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFDocRol"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Insert order: validate, check references, copy descriptions into Z, check concurrency,
      /// insert the parent row, then process the child rows; any error stops the later steps.
      /// </summary>
      protected void Insert2681( )
      {
         BeforeValidate2681( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2681( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM2681( 0) ;
            CheckOptimisticConcurrency2681( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2681( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert2681( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC002612 */
                     pr_default.execute(10, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A599WFDocRRolCod});
                     // The status is read after the cursor is closed; a status of 1 is reported as
                     // a duplicate key.
                     pr_default.close(10);
                     // Marks the WFDocRol cache entry as updated whether or not the insert
                     // succeeded.
                     pr_default.SmartCacheProvider.SetUpdated("WFDocRol");
                     if ( (pr_default.getStatus(10) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Child rows are written only after the parent row was inserted with no
                           // error.
                           ProcessLevel2681( ) ;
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
               // When the concurrency check fails, the stored values are reloaded into the fields.
               Load2681( ) ;
            }
            // EndLevel2681 sets trnEnded when no error occurred, which makes AfterTrn publish the
            // success message.
            EndLevel2681( ) ;
         }
         CloseExtendedTableCursors2681( ) ;
      }

      /// <summary>
      /// Same order as Insert2681 but with no database write for the parent itself, since
      /// DeferredUpdate2681 is empty; only the child rows and the reload change anything.
      /// </summary>
      protected void Update2681( )
      {
         BeforeValidate2681( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2681( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2681( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2681( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate2681( ) ;
                  if ( AnyError == 0 )
                  {
                     DeferredUpdate2681( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel2681( ) ;
                           if ( AnyError == 0 )
                           {
                              // Reloads the parent after a successful update so the fields and Z
                              // snapshot reflect the stored row.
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
            EndLevel2681( ) ;
         }
         CloseExtendedTableCursors2681( ) ;
      }

      protected void DeferredUpdate2681( )
      {
      }

      /// <summary>
      /// Deletes the parent row: after the concurrency and delete checks, each child row is loaded
      /// and deleted through cursor 20, and then cursor 11 deletes the parent.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate2681( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2681( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls2681( ) ;
            AfterConfirm2681( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete2681( ) ;
               if ( AnyError == 0 )
               {
                  // Child rows are removed before the parent row, so none that refer to its key
                  // are left after cursor 11 runs.
                  ScanKeyStart2682( ) ;
                  while ( RcdFound82 != 0 )
                  {
                     getByPrimaryKey2682( ) ;
                     Delete2682( ) ;
                     ScanKeyNext2682( ) ;
                  }
                  ScanKeyEnd2682( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC002613 */
                     pr_default.execute(11, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A599WFDocRRolCod});
                     // The SetUpdated call marks the WFDocRol cache entry as changed after the
                     // delete.
                     pr_default.close(11);
                     pr_default.SmartCacheProvider.SetUpdated("WFDocRol");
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
         // Forcing "DLT" makes EndLevel2681 see a mode other than "INS" and close cursor 3, which
         // the concurrency check opened.
         sMode81 = Gx_mode ;
         Gx_mode = "DLT";
         EndLevel2681( ) ;
         Gx_mode = sMode81;
      }

      /// <summary>
      /// Before a delete, re-reads the process name and A902WFDocRRolDsc for the current keys; a
      /// missing reference raises no error here.
      /// </summary>
      protected void OnDeleteControls2681( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC002614 */
            pr_default.execute(12, new Object[] {A243WFPrcId});
            A239WFPrcName = BC002614_A239WFPrcName[0];
            pr_default.close(12);
            /* Using cursor BC002615 */
            pr_default.execute(13, new Object[] {A599WFDocRRolCod});
            A902WFDocRRolDsc = BC002615_A902WFDocRRolDsc[0];
            pr_default.close(13);
         }
      }

      /// <summary>
      /// Writes the child rows to the database in two passes. The first pass applies each row's
      /// mode with Insert2682, Delete2682 or Update2682. The second pass, run only if nothing
      /// failed, brings the collection in line with what is stored.
      /// </summary>
      protected void ProcessNestedLevel2682( )
      {
         nGXsfl_82_idx = 0;
         while ( nGXsfl_82_idx < bcTWFDocRol.gxTpr_Level1.Count )
         {
            ReadRow2682( ) ;
            // Empty row modes are resolved from RcdFound82 as in CONFIRM_2682; RcdFound82 still
            // holds the value left by the last child lookup.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound82 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // A row in "INS" mode with nIsMod_82 at 0 is skipped, so untouched new rows are never
            // inserted.
            if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_82 == 0 ) ) )
            {
               standaloneNotModal2682( ) ;
               if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
               {
                  Gx_mode = "INS";
                  Insert2682( ) ;
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                  {
                     Gx_mode = "DLT";
                     Delete2682( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update2682( ) ;
                  }
               }
            }
            KeyVarsToRow82( ((SdtTWFDocRol_Level1Item) bcTWFDocRol.gxTpr_Level1.Item(nGXsfl_82_idx))) ;
         }
         // The second pass runs only when every row succeeded, so a failure leaves the collection
         // as the caller sent it.
         if ( AnyError == 0 )
         {
            /* Batch update SDT rows */
            nGXsfl_82_idx = 0;
            while ( nGXsfl_82_idx < bcTWFDocRol.gxTpr_Level1.Count )
            {
               ReadRow2682( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound82 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               // Rows in "DLT" mode are removed from the collection because they no longer exist
               // in the database.
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  bcTWFDocRol.gxTpr_Level1.RemoveElement(nGXsfl_82_idx);
                  // Stepping back one keeps the walk correct after a removal. For example, with
                  // three items and item 2 in "DLT" mode, the index goes back to 1, and the next
                  // ReadRow2682 reads position 2, which now holds the former item 3.
                  nGXsfl_82_idx = (int)(nGXsfl_82_idx-1);
               }
               else
               {
                  // Every row that remains is reloaded from the database and marked "UPD", so the
                  // collection matches the stored rows.
                  Gx_mode = "UPD";
                  getByPrimaryKey2682( ) ;
                  VarsToRow82( ((SdtTWFDocRol_Level1Item) bcTWFDocRol.gxTpr_Level1.Item(nGXsfl_82_idx))) ;
               }
            }
         }
         /* Start of After( level) rules */
         InitAll2682( ) ;
         if ( AnyError != 0 )
         {
         }
         // Child-level flags are reset so the next operation starts clean.
         nRcdExists_82 = 0;
         nIsMod_82 = 0;
      }

      /// <summary>
      /// The child loop changes Gx_mode row by row, so the parent mode is saved in sMode81 and
      /// restored afterwards.
      /// </summary>
      protected void ProcessLevel2681( )
      {
         sMode81 = Gx_mode ;
         ProcessNestedLevel2682( ) ;
         if ( AnyError != 0 )
         {
         }
         Gx_mode = sMode81;
      }

      /// <summary>
      /// Finishes a parent operation: it closes the concurrency cursor when one was opened and
      /// marks the operation ended when no error remains.
      /// </summary>
      protected void EndLevel2681( )
      {
         // Cursor 3 is opened by CheckOptimisticConcurrency2681 only in modes other than "INS", so
         // it is closed under the same condition.
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(3);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete2681( ) ;
         }
         // trnEnded is the flag AfterTrn reads to publish the result and reset state.
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
         }
         // On error, context.wjLoc is cleared and context.nUserReturn set to 0.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 14 by the full key and loads the first row, if any; the cursor stays open for
      /// ScanKeyNext2681 until ScanKeyEnd2681 closes it.
      /// </summary>
      public void ScanKeyStart2681( )
      {
         /* Using cursor BC002616 */
         pr_default.execute(14, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A599WFDocRRolCod});
         // RcdFound81 is cleared before the status test, so it ends at 0 when no row is returned.
         RcdFound81 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound81 = 1;
            A902WFDocRRolDsc = BC002616_A902WFDocRRolDsc[0];
            A239WFPrcName = BC002616_A239WFPrcName[0];
            A243WFPrcId = BC002616_A243WFPrcId[0];
            A426WFDocAppId = BC002616_A426WFDocAppId[0];
            A422WFDocId = BC002616_A422WFDocId[0];
            A599WFDocRRolCod = BC002616_A599WFDocRRolCod[0];
         }
      }

      /// <summary>
      /// Moves cursor 14 to its next row; RcdFound81 is cleared so that the end of the rows leaves
      /// it at 0.
      /// </summary>
      protected void ScanKeyNext2681( )
      {
         pr_default.readNext(14);
         RcdFound81 = 0;
         ScanKeyLoad2681( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 14 into the fields while the mode is temporarily "DSP".
      /// </summary>
      protected void ScanKeyLoad2681( )
      {
         sMode81 = Gx_mode ;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound81 = 1;
            A902WFDocRRolDsc = BC002616_A902WFDocRRolDsc[0];
            A239WFPrcName = BC002616_A239WFPrcName[0];
            A243WFPrcId = BC002616_A243WFPrcId[0];
            A426WFDocAppId = BC002616_A426WFDocAppId[0];
            A422WFDocId = BC002616_A422WFDocId[0];
            A599WFDocRRolCod = BC002616_A599WFDocRRolCod[0];
         }
         Gx_mode = sMode81;
      }

      protected void ScanKeyEnd2681( )
      {
         pr_default.close(14);
      }

      protected void AfterConfirm2681( )
      {
      }

      protected void BeforeInsert2681( )
      {
      }

      protected void BeforeUpdate2681( )
      {
      }

      protected void BeforeDelete2681( )
      {
      }

      protected void BeforeComplete2681( )
      {
      }

      protected void BeforeValidate2681( )
      {
      }

      protected void DisableAttributes2681( )
      {
      }

      /// <summary>
      /// Child counterpart of ZM2681: group 6 copies A780WFDocAcnDsc into its Z field, 0 covers
      /// every group, and -5 copies all five key fields and the description after a read.
      /// </summary>
      protected void ZM2682( short GX_JID )
      {
         if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
         {
         }
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            Z780WFDocAcnDsc = A780WFDocAcnDsc;
         }
         if ( GX_JID == -5 )
         {
            Z243WFPrcId = A243WFPrcId;
            Z426WFDocAppId = A426WFDocAppId;
            Z422WFDocId = A422WFDocId;
            Z599WFDocRRolCod = A599WFDocRRolCod;
            Z423WFDocAcnId = A423WFDocAcnId;
            Z780WFDocAcnDsc = A780WFDocAcnDsc;
         }
      }

      protected void standaloneNotModal2682( )
      {
      }

      protected void standaloneModal2682( )
      {
      }

      /// <summary>
      /// Cursor 15 reads the child description for the full five-part key; a miss leaves RcdFound82
      /// and the fields unchanged.
      /// </summary>
      protected void Load2682( )
      {
         /* Using cursor BC002617 */
         pr_default.execute(15, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A599WFDocRRolCod, A423WFDocAcnId});
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound82 = 1;
            A780WFDocAcnDsc = BC002617_A780WFDocAcnDsc[0];
            ZM2682( -5) ;
         }
         pr_default.close(15);
         OnLoadActions2682( ) ;
      }

      protected void OnLoadActions2682( )
      {
      }

      /// <summary>
      /// Checks that A423WFDocAcnId refers to an existing row and fetches its description into
      /// A780WFDocAcnDsc.
      /// </summary>
      protected void CheckExtendedTable2682( )
      {
         // Gx_BScreen is 1 only while standaloneModal2682 runs and is reset to 0 right after.
         Gx_BScreen = 1;
         standaloneModal2682( ) ;
         Gx_BScreen = 0;
         /* Using cursor BC00264 */
         pr_default.execute(2, new Object[] {A423WFDocAcnId});
         // A missing reference is tagged with WFDOCACNID so the caller can tell which field
         // failed.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Document Actions", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDOCACNID");
            AnyError = 1;
         }
         A780WFDocAcnDsc = BC00264_A780WFDocAcnDsc[0];
         pr_default.close(2);
      }

      protected void CloseExtendedTableCursors2682( )
      {
         pr_default.close(2);
      }

      protected void enableDisable2682( )
      {
      }

      /// <summary>
      /// Existence test for the current child key through cursor 16; it sets RcdFound82 only.
      /// </summary>
      protected void GetKey2682( )
      {
         /* Using cursor BC002618 */
         pr_default.execute(16, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A599WFDocRRolCod, A423WFDocAcnId});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound82 = 1;
         }
         else
         {
            RcdFound82 = 0;
         }
         pr_default.close(16);
      }

      /// <summary>
      /// Reads a child row by its five-part key through cursor 1; when found it takes the stored
      /// A423WFDocAcnId, sets the Z keys and reloads the description in "DSP" mode; when not found
      /// it clears the description.
      /// </summary>
      protected void getByPrimaryKey2682( )
      {
         /* Using cursor BC00263 */
         pr_default.execute(1, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A599WFDocRRolCod, A423WFDocAcnId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM2682( 5) ;
            RcdFound82 = 1;
            InitializeNonKey2682( ) ;
            A423WFDocAcnId = BC00263_A423WFDocAcnId[0];
            Z243WFPrcId = A243WFPrcId;
            Z426WFDocAppId = A426WFDocAppId;
            Z422WFDocId = A422WFDocId;
            Z599WFDocRRolCod = A599WFDocRRolCod;
            Z423WFDocAcnId = A423WFDocAcnId;
            sMode82 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal2682( ) ;
            Load2682( ) ;
            Gx_mode = sMode82;
         }
         else
         {
            RcdFound82 = 0;
            InitializeNonKey2682( ) ;
            sMode82 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal2682( ) ;
            Gx_mode = sMode82;
         }
         // DisableAttributes2682 runs for rows being displayed or deleted.
         if ( IsDsp( ) || IsDlt( )  )
         {
            DisableAttributes2682( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Child counterpart of the parent concurrency check, using cursor 0, which EndLevel2682
      /// closes.
      /// </summary>
      protected void CheckOptimisticConcurrency2682( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor BC00262 */
            pr_default.execute(0, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A599WFDocRRolCod, A423WFDocAcnId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFDocRo1"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFDocRo1"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Inserts one child row: validate, check the reference, snapshot, check concurrency, then
      /// cursor 17 writes the row.
      /// </summary>
      protected void Insert2682( )
      {
         BeforeValidate2682( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2682( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM2682( 0) ;
            CheckOptimisticConcurrency2682( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2682( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert2682( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC002619 */
                     pr_default.execute(17, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A599WFDocRRolCod, A423WFDocAcnId});
                     pr_default.close(17);
                     pr_default.SmartCacheProvider.SetUpdated("WFDocRo1");
                     // As for the parent, a status of 1 from the insert cursor is reported as a
                     // duplicate key.
                     if ( (pr_default.getStatus(17) == 1) )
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
               Load2682( ) ;
            }
            EndLevel2682( ) ;
         }
         CloseExtendedTableCursors2682( ) ;
      }

      /// <summary>
      /// DeferredUpdate2682 is empty, so a child update writes nothing; it validates the reference
      /// and then reloads the row.
      /// </summary>
      protected void Update2682( )
      {
         BeforeValidate2682( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2682( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2682( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2682( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate2682( ) ;
                  if ( AnyError == 0 )
                  {
                     DeferredUpdate2682( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The reload brings in the stored key and description so the second
                           // pass of ProcessNestedLevel2682 writes current values.
                           getByPrimaryKey2682( ) ;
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
            EndLevel2682( ) ;
         }
         CloseExtendedTableCursors2682( ) ;
      }

      protected void DeferredUpdate2682( )
      {
      }

      /// <summary>
      /// Deletes one child row through cursor 18 after the concurrency and delete checks; Gx_mode
      /// is set to "DLT" and stays so for the caller.
      /// </summary>
      protected void Delete2682( )
      {
         Gx_mode = "DLT";
         BeforeValidate2682( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2682( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls2682( ) ;
            AfterConfirm2682( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete2682( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC002620 */
                  pr_default.execute(18, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A599WFDocRRolCod, A423WFDocAcnId});
                  pr_default.close(18);
                  pr_default.SmartCacheProvider.SetUpdated("WFDocRo1");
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
         // Forcing "DLT" again makes EndLevel2682 close cursor 0, then the previous mode is put
         // back.
         sMode82 = Gx_mode ;
         Gx_mode = "DLT";
         EndLevel2682( ) ;
         Gx_mode = sMode82;
      }

      protected void OnDeleteControls2682( )
      {
         standaloneModal2682( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC002621 */
            pr_default.execute(19, new Object[] {A423WFDocAcnId});
            A780WFDocAcnDsc = BC002621_A780WFDocAcnDsc[0];
            pr_default.close(19);
         }
      }

      /// <summary>
      /// Closes the child concurrency cursor when it was opened (any mode but "INS") and, on error,
      /// clears context.wjLoc and sets context.nUserReturn to 0.
      /// </summary>
      protected void EndLevel2682( )
      {
         if ( ! ( IsIns( ) ) )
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
      /// Opens cursor 20 over every child row of the current parent key and loads the first one;
      /// delete, LoadKey and Load walk it with ScanKeyNext2682 and then close it.
      /// </summary>
      public void ScanKeyStart2682( )
      {
         /* Using cursor BC002622 */
         pr_default.execute(20, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId, A599WFDocRRolCod});
         RcdFound82 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound82 = 1;
            A780WFDocAcnDsc = BC002622_A780WFDocAcnDsc[0];
            A423WFDocAcnId = BC002622_A423WFDocAcnId[0];
         }
      }

      protected void ScanKeyNext2682( )
      {
         pr_default.readNext(20);
         RcdFound82 = 0;
         ScanKeyLoad2682( ) ;
      }

      protected void ScanKeyLoad2682( )
      {
         sMode82 = Gx_mode ;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound82 = 1;
            A780WFDocAcnDsc = BC002622_A780WFDocAcnDsc[0];
            A423WFDocAcnId = BC002622_A423WFDocAcnId[0];
         }
         Gx_mode = sMode82;
      }

      protected void ScanKeyEnd2682( )
      {
         pr_default.close(20);
      }

      protected void AfterConfirm2682( )
      {
      }

      protected void BeforeInsert2682( )
      {
      }

      protected void BeforeUpdate2682( )
      {
      }

      protected void BeforeDelete2682( )
      {
      }

      protected void BeforeComplete2682( )
      {
      }

      protected void BeforeValidate2682( )
      {
      }

      protected void DisableAttributes2682( )
      {
      }

      protected void send_integrity_lvl_hashes2682( )
      {
      }

      protected void send_integrity_lvl_hashes2681( )
      {
      }

      /// <summary>
      /// Writes the parent fields into bcTWFDocRol.
      /// </summary>
      protected void AddRow2681( )
      {
         VarsToRow81( bcTWFDocRol) ;
      }

      protected void ReadRow2681( )
      {
         RowToVars81( bcTWFDocRol, 1) ;
      }

      /// <summary>
      /// Appends a new collection item built from the current child fields; it is then set to "UPD"
      /// and not modified, so a row just loaded from the database counts as stored and unchanged.
      /// </summary>
      protected void AddRow2682( )
      {
         SdtTWFDocRol_Level1Item obj82;
         obj82 = new SdtTWFDocRol_Level1Item(context);
         VarsToRow82( obj82) ;
         bcTWFDocRol.gxTpr_Level1.Add(obj82, 0);
         // This overrides the mode VarsToRow82 copied from Gx_mode.
         obj82.gxTpr_Mode = "UPD";
         obj82.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Advances to the next child item and loads it; the collection is read from position 1, so
      /// callers set the index to 0 before the first call.
      /// </summary>
      protected void ReadRow2682( )
      {
         // The index is incremented before the item is read, so with an index of 0 the first call
         // reads item 1.
         nGXsfl_82_idx = (int)(nGXsfl_82_idx+1);
         RowToVars82( ((SdtTWFDocRol_Level1Item) bcTWFDocRol.gxTpr_Level1.Item(nGXsfl_82_idx)), 1) ;
      }

      /// <summary>
      /// Clears only the two descriptions; the key fields keep their values.
      /// </summary>
      protected void InitializeNonKey2681( )
      {
         A902WFDocRRolDsc = "";
         A239WFPrcName = "";
      }

      /// <summary>
      /// Zeroes all four key fields as well as the descriptions.
      /// </summary>
      protected void InitAll2681( )
      {
         A243WFPrcId = 0;
         A426WFDocAppId = 0;
         A422WFDocId = 0;
         A599WFDocRRolCod = 0;
         InitializeNonKey2681( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      protected void InitializeNonKey2682( )
      {
         A780WFDocAcnDsc = "";
      }

      protected void InitAll2682( )
      {
         A423WFDocAcnId = 0;
         InitializeNonKey2682( ) ;
      }

      protected void StandaloneModalInsert2682( )
      {
      }

      /// <summary>
      /// The four mode tests compare Gx_mode exactly with "INS", "DLT", "UPD" or "DSP"; an empty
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
      /// Copies the mode, current values and Z snapshot of the parent into the object so a caller
      /// sees both the values and the key they were read under.
      /// </summary>
      public void VarsToRow81( SdtTWFDocRol obj81 )
      {
         obj81.gxTpr_Mode = Gx_mode;
         obj81.gxTpr_Wfdocrroldsc = A902WFDocRRolDsc;
         obj81.gxTpr_Wfprcname = A239WFPrcName;
         obj81.gxTpr_Wfprcid = A243WFPrcId;
         obj81.gxTpr_Wfdocappid = A426WFDocAppId;
         obj81.gxTpr_Wfdocid = A422WFDocId;
         obj81.gxTpr_Wfdocrrolcod = A599WFDocRRolCod;
         obj81.gxTpr_Wfprcid_Z = Z243WFPrcId;
         obj81.gxTpr_Wfdocappid_Z = Z426WFDocAppId;
         obj81.gxTpr_Wfdocid_Z = Z422WFDocId;
         obj81.gxTpr_Wfdocrrolcod_Z = Z599WFDocRRolCod;
         obj81.gxTpr_Wfdocrroldsc_Z = Z902WFDocRRolDsc;
         obj81.gxTpr_Wfprcname_Z = Z239WFPrcName;
         obj81.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Writes back only the four key fields, leaving the other fields of the object as they are.
      /// </summary>
      public void KeyVarsToRow81( SdtTWFDocRol obj81 )
      {
         obj81.gxTpr_Wfprcid = A243WFPrcId;
         obj81.gxTpr_Wfdocappid = A426WFDocAppId;
         obj81.gxTpr_Wfdocid = A422WFDocId;
         obj81.gxTpr_Wfdocrrolcod = A599WFDocRRolCod;
      }

      /// <summary>
      /// Reverse of VarsToRow81: it loads mode, values and the Z snapshot from the object; the
      /// forceLoad argument does not change what is copied.
      /// </summary>
      public void RowToVars81( SdtTWFDocRol obj81 ,
                               int forceLoad )
      {
         Gx_mode = obj81.gxTpr_Mode;
         A902WFDocRRolDsc = obj81.gxTpr_Wfdocrroldsc;
         A239WFPrcName = obj81.gxTpr_Wfprcname;
         A243WFPrcId = obj81.gxTpr_Wfprcid;
         A426WFDocAppId = obj81.gxTpr_Wfdocappid;
         A422WFDocId = obj81.gxTpr_Wfdocid;
         A599WFDocRRolCod = obj81.gxTpr_Wfdocrrolcod;
         Z243WFPrcId = obj81.gxTpr_Wfprcid_Z;
         Z426WFDocAppId = obj81.gxTpr_Wfdocappid_Z;
         Z422WFDocId = obj81.gxTpr_Wfdocid_Z;
         Z599WFDocRRolCod = obj81.gxTpr_Wfdocrrolcod_Z;
         Z902WFDocRRolDsc = obj81.gxTpr_Wfdocrroldsc_Z;
         Z239WFPrcName = obj81.gxTpr_Wfprcname_Z;
         Gx_mode = obj81.gxTpr_Mode;
      }

      /// <summary>
      /// The Modified flag is written from nIsMod_82, so a row keeps its modified state through the
      /// round trip.
      /// </summary>
      public void VarsToRow82( SdtTWFDocRol_Level1Item obj82 )
      {
         obj82.gxTpr_Mode = Gx_mode;
         obj82.gxTpr_Wfdocacndsc = A780WFDocAcnDsc;
         obj82.gxTpr_Wfdocacnid = A423WFDocAcnId;
         obj82.gxTpr_Wfdocacnid_Z = Z423WFDocAcnId;
         obj82.gxTpr_Wfdocacndsc_Z = Z780WFDocAcnDsc;
         // The Modified value written here is what CONFIRM_2682 and ProcessNestedLevel2682 read to
         // skip untouched new rows.
         obj82.gxTpr_Modified = nIsMod_82;
      }

      public void KeyVarsToRow82( SdtTWFDocRol_Level1Item obj82 )
      {
         obj82.gxTpr_Wfdocacnid = A423WFDocAcnId;
      }

      /// <summary>
      /// Loads one child item into the fields, including its mode and Modified flag.
      /// </summary>
      public void RowToVars82( SdtTWFDocRol_Level1Item obj82 ,
                               int forceLoad )
      {
         Gx_mode = obj82.gxTpr_Mode;
         A780WFDocAcnDsc = obj82.gxTpr_Wfdocacndsc;
         A423WFDocAcnId = obj82.gxTpr_Wfdocacnid;
         Z423WFDocAcnId = obj82.gxTpr_Wfdocacnid_Z;
         Z780WFDocAcnDsc = obj82.gxTpr_Wfdocacndsc_Z;
         nIsMod_82 = obj82.gxTpr_Modified;
      }

      /// <summary>
      /// Loads the parent and its child rows for the key passed in obj, fills bcTWFDocRol, and
      /// reports a missing key as an error.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // Messages of this call go to LclMsgLst and the caller's list is put back at the end.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // Key positions 0 to 3 are cast to int, long, long and int, matching the types of the key
         // fields.
         A243WFPrcId = (int)getParm(obj,0);
         A426WFDocAppId = (long)getParm(obj,1);
         A422WFDocId = (long)getParm(obj,2);
         A599WFDocRRolCod = (int)getParm(obj,3);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         // Descriptions are cleared first so values from an earlier row do not remain when the key
         // is not found.
         InitializeNonKey2681( ) ;
         ScanKeyStart2681( ) ;
         // When the key does not exist, the mode becomes "INS" and the three references are still
         // checked, so the caller learns which references are missing as well as that the key is
         // missing.
         if ( RcdFound81 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC002614 */
            pr_default.execute(12, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(12) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFProcess", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFPRCID");
               AnyError = 1;
            }
            A239WFPrcName = BC002614_A239WFPrcName[0];
            pr_default.close(12);
            /* Using cursor BC002623 */
            pr_default.execute(21, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId});
            if ( (pr_default.getStatus(21) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFDoc", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDOCID");
               AnyError = 1;
            }
            pr_default.close(21);
            /* Using cursor BC002615 */
            pr_default.execute(13, new Object[] {A599WFDocRRolCod});
            if ( (pr_default.getStatus(13) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFDocRol", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDOCRROLCOD");
               AnyError = 1;
            }
            A902WFDocRRolDsc = BC002615_A902WFDocRRolDsc[0];
            pr_default.close(13);
         }
         else
         {
            // For an existing row the Z key is set to the loaded key, which lets a later SaveImpl
            // tell whether the caller changed the key.
            Gx_mode = "UPD";
            Z243WFPrcId = A243WFPrcId;
            Z426WFDocAppId = A426WFDocAppId;
            Z422WFDocId = A422WFDocId;
            Z599WFDocRRolCod = A599WFDocRRolCod;
         }
         // The -1 group records the loaded descriptions as the Z snapshot before the object is
         // filled.
         ZM2681( -1) ;
         OnLoadActions2681( ) ;
         AddRow2681( ) ;
         // The child collection is emptied and refilled from the database, so items from an
         // earlier load are not kept.
         bcTWFDocRol.gxTpr_Level1.ClearCollection();
         if ( RcdFound81 == 1 )
         {
            ScanKeyStart2682( ) ;
            // The index only counts added rows here; AddRow2682 appends each item regardless of
            // its value.
            nGXsfl_82_idx = 1;
            while ( RcdFound82 != 0 )
            {
               Z243WFPrcId = A243WFPrcId;
               Z426WFDocAppId = A426WFDocAppId;
               Z422WFDocId = A422WFDocId;
               Z599WFDocRRolCod = A599WFDocRRolCod;
               Z423WFDocAcnId = A423WFDocAcnId;
               ZM2682( -5) ;
               OnLoadActions2682( ) ;
               nRcdExists_82 = 1;
               nIsMod_82 = 0;
               AddRow2682( ) ;
               nGXsfl_82_idx = (int)(nGXsfl_82_idx+1);
               ScanKeyNext2682( ) ;
            }
            ScanKeyEnd2682( ) ;
         }
         ScanKeyEnd2681( ) ;
         // A missing key ends the call with "PrimaryKeyNotFound" and AnyError set, after the
         // object was still filled in "INS" mode.
         if ( RcdFound81 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         // Restores the caller's message list; LclMsgLst keeps this call's messages for
         // GetMessages.
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same as LoadKey, but the key is taken from bcTWFDocRol itself rather than from a parameter
      /// array.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         /* Assigning local copy of messages. */
         context.GX_msglist = LclMsgLst;
         // Passing 0 as forceLoad makes no difference in RowToVars81; every field is copied from
         // the object.
         RowToVars81( bcTWFDocRol, 0) ;
         ScanKeyStart2681( ) ;
         if ( RcdFound81 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC002614 */
            pr_default.execute(12, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(12) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFProcess", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFPRCID");
               AnyError = 1;
            }
            A239WFPrcName = BC002614_A239WFPrcName[0];
            pr_default.close(12);
            /* Using cursor BC002623 */
            pr_default.execute(21, new Object[] {A243WFPrcId, A426WFDocAppId, A422WFDocId});
            if ( (pr_default.getStatus(21) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFDoc", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDOCID");
               AnyError = 1;
            }
            pr_default.close(21);
            /* Using cursor BC002615 */
            pr_default.execute(13, new Object[] {A599WFDocRRolCod});
            if ( (pr_default.getStatus(13) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFDocRol", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFDOCRROLCOD");
               AnyError = 1;
            }
            A902WFDocRRolDsc = BC002615_A902WFDocRRolDsc[0];
            pr_default.close(13);
         }
         else
         {
            Gx_mode = "UPD";
            Z243WFPrcId = A243WFPrcId;
            Z426WFDocAppId = A426WFDocAppId;
            Z422WFDocId = A422WFDocId;
            Z599WFDocRRolCod = A599WFDocRRolCod;
         }
         ZM2681( -1) ;
         OnLoadActions2681( ) ;
         AddRow2681( ) ;
         bcTWFDocRol.gxTpr_Level1.ClearCollection();
         if ( RcdFound81 == 1 )
         {
            ScanKeyStart2682( ) ;
            nGXsfl_82_idx = 1;
            while ( RcdFound82 != 0 )
            {
               Z243WFPrcId = A243WFPrcId;
               Z426WFDocAppId = A426WFDocAppId;
               Z422WFDocId = A422WFDocId;
               Z599WFDocRRolCod = A599WFDocRRolCod;
               Z423WFDocAcnId = A423WFDocAcnId;
               ZM2682( -5) ;
               OnLoadActions2682( ) ;
               nRcdExists_82 = 1;
               nIsMod_82 = 0;
               AddRow2682( ) ;
               nGXsfl_82_idx = (int)(nGXsfl_82_idx+1);
               ScanKeyNext2682( ) ;
            }
            ScanKeyEnd2682( ) ;
         }
         ScanKeyEnd2681( ) ;
         if ( RcdFound81 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses what to do from the mode and whether the current key exists. "INS" inserts. A
      /// found row with the same key as its Z snapshot is deleted in "DLT" mode or else updated. A
      /// found row with a changed key is rejected and its key restored. A missing row is an error
      /// in "DLT", and in "UPD" whether or not its key changed; otherwise it is inserted.
      /// </summary>
      protected void SaveImpl( )
      {
         // RcdFound81 is set from the current key before any branch is taken.
         GetKey2681( ) ;
         if ( IsIns( ) )
         {
            Insert2681( ) ;
         }
         else
         {
            if ( RcdFound81 == 1 )
            {
               // A key differing from its Z snapshot means the caller edited the key of a loaded
               // row; the key is put back and "CandidateKeyNotFound" is reported.
               if ( ( A243WFPrcId != Z243WFPrcId ) || ( A426WFDocAppId != Z426WFDocAppId ) || ( A422WFDocId != Z422WFDocId ) || ( A599WFDocRRolCod != Z599WFDocRRolCod ) )
               {
                  A243WFPrcId = Z243WFPrcId;
                  A426WFDocAppId = Z426WFDocAppId;
                  A422WFDocId = Z422WFDocId;
                  A599WFDocRRolCod = Z599WFDocRRolCod;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  // AfterTrn runs here and again at the end; by the second call trnEnded is back
                  // to 0, so that call only clears endTrnMsgTxt.
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  Update2681( ) ;
               }
            }
            else
            {
               // Deleting a key that is not stored is reported as an error.
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // For a missing row whose key differs from its snapshot, "UPD" is refused with
                  // "DuplicatePrimaryKey" and any other mode becomes an insert.
                  if ( ( A243WFPrcId != Z243WFPrcId ) || ( A426WFDocAppId != Z426WFDocAppId ) || ( A422WFDocId != Z422WFDocId ) || ( A599WFDocRRolCod != Z599WFDocRRolCod ) )
                  {
                     if ( IsUpd( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert2681( ) ;
                     }
                  }
                  else
                  {
                     // A missing row with an unchanged key in "UPD" means the stored row was
                     // deleted since it was read.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert2681( ) ;
                     }
                  }
               }
            }
         }
         // AfterTrn publishes the result and, after an insert, switches the object to "UPD".
         AfterTrn( ) ;
      }

      /// <summary>
      /// Saves the object in whatever mode it carries, collecting messages in LclMsgLst, and writes
      /// the outcome, including the new mode and Z snapshot, back into the object.
      /// </summary>
      public void Save( )
      {
         /* Save Insert/Update/Delete transaction. */
         BackMsgLst = context.GX_msglist;
         /* Assigning local copy of messages. */
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         // Reading the object first makes its mode, values and Z snapshot the input of SaveImpl.
         RowToVars81( bcTWFDocRol, 1) ;
         SaveImpl( ) ;
         VarsToRow81( bcTWFDocRol) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Inserts regardless of the object's mode and returns true when AnyError is 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars81( bcTWFDocRol, 1) ;
         Gx_mode = "INS";
         Insert2681( ) ;
         AfterTrn( ) ;
         VarsToRow81( bcTWFDocRol) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In "UPD" mode it saves directly. Otherwise it loads a second SdtTWFDocRol with the same
      /// key, passes bcTWFDocRol to its UpdateDirties, saves that object and copies it back, so the
      /// stored row is updated even though this object was not in "UPD" mode.
      /// </summary>
      protected void UpdateImpl( )
      {
         // IsUpd reads the mode taken from the object by the caller, so the direct save runs only
         // when the object itself was in "UPD" mode.
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow81( bcTWFDocRol) ;
         }
         else
         {
            // The auxiliary object runs its own transaction, and its error count decides whether
            // the copy and save happen.
            SdtTWFDocRol auxBC = new SdtTWFDocRol(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A243WFPrcId, A426WFDocAppId, A422WFDocId, A599WFDocRRolCod);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTWFDocRol);
               auxBC.Save();
               bcTWFDocRol.Copy((GxUserType)(auxBC));
            }
            // The auxiliary transaction's messages and error state replace this instance's, so
            // callers see the real outcome.
            LclMsgLst = auxTrn.GetMessages();
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            // AfterTrn runs with the auxiliary object's mode so the success text and mode change
            // match what it did.
            if ( auxTrn.Errors() == 0 )
            {
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Updates through UpdateImpl and returns true when AnyError is 0.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars81( bcTWFDocRol, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first and falls back to an update only when the first message is
      /// "DuplicatePrimaryKey"; any other failure is returned as it is.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars81( bcTWFDocRol, 1) ;
         Gx_mode = "INS";
         // Gx_mode is still "INS" when UpdateImpl runs, so the update goes through the auxiliary
         // object path.
         Insert2681( ) ;
         if ( AnyError == 1 )
         {
            // Only message position 1 is checked; a duplicate key reported after another message
            // does not trigger the fallback.
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow81( bcTWFDocRol) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow81( bcTWFDocRol) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the same decisions as SaveImpl, but through CONFIRM_260 instead of writing, and rolls
      /// back the data stores at the end, so nothing is stored.
      /// </summary>
      public void Check()
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars81( bcTWFDocRol, 0) ;
         GetKey2681( ) ;
         // An existing key in "INS" mode is a duplicate; a changed key on an existing row is
         // restored and rejected.
         if ( RcdFound81 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A243WFPrcId != Z243WFPrcId ) || ( A426WFDocAppId != Z426WFDocAppId ) || ( A422WFDocId != Z422WFDocId ) || ( A599WFDocRRolCod != Z599WFDocRRolCod ) )
            {
               A243WFPrcId = Z243WFPrcId;
               A426WFDocAppId = Z426WFDocAppId;
               A422WFDocId = Z422WFDocId;
               A599WFDocRRolCod = Z599WFDocRRolCod;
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
            // When the key is not stored, a changed key or any mode other than "UPD" is checked as
            // an insert; "UPD" is reported as deleted.
            if ( ( A243WFPrcId != Z243WFPrcId ) || ( A426WFDocAppId != Z426WFDocAppId ) || ( A422WFDocId != Z422WFDocId ) || ( A599WFDocRRolCod != Z599WFDocRRolCod ) )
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
         // Closes the lookup cursors the checks may have opened, so a later call does not find
         // them open.
         pr_default.close(4);
         pr_default.close(1);
         pr_default.close(12);
         pr_default.close(21);
         pr_default.close(13);
         pr_default.close(19);
         // The rollback discards any database work started during the check.
         context.RollbackDataStores("twfdocrol_bc", pr_default);
         VarsToRow81( bcTWFDocRol) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1 for callers.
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
      /// Returns the list filled by the most recent public call, or by the auxiliary transaction
      /// when UpdateImpl used it.
      /// </summary>
      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Takes the mode from the object, overwriting Gx_mode, so the object's mode wins.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTWFDocRol.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode on both the field and the object so the two stay equal.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTWFDocRol.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Attaches the object all other methods work on; an empty mode is set to "INS" whether or
      /// not the object is new.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         // Only a different object is copied; passing the same object again only defaults its
         // mode.
         if ( sdt != bcTWFDocRol )
         {
            bcTWFDocRol = (SdtTWFDocRol)(sdt);
            if ( StringUtil.StrCmp(bcTWFDocRol.gxTpr_Mode, "") == 0 )
            {
               bcTWFDocRol.gxTpr_Mode = "INS";
            }
            // With sdtToBc equal to 1 the current fields are written into the object; any other
            // value loads the fields from it.
            if ( sdtToBc == 1 )
            {
               VarsToRow81( bcTWFDocRol) ;
            }
            else
            {
               RowToVars81( bcTWFDocRol, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTWFDocRol.gxTpr_Mode, "") == 0 )
            {
               bcTWFDocRol.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Pulls the object's current values back into the fields.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars81( bcTWFDocRol, 1) ;
      }

      public void ForceCommitOnExit( )
      {
      }

      /// <summary>
      /// Exposes the attached object, as set by SetSDT.
      /// </summary>
      public SdtTWFDocRol TWFDocRol_BC
      {
         get {
            return bcTWFDocRol ;
         }

      }

      /// <summary>
      /// createObjects is empty, so this only runs initialize.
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
         return  ;
      }

      /// <summary>
      /// Closes this instance's cursors, and closes connections only when the instance created its
      /// own context.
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
      /// Closes cursors 1, 19, 4, 21, 12 and 13, which the Check method also closes.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(19);
         pr_default.close(4);
         pr_default.close(21);
         pr_default.close(12);
         pr_default.close(13);
      }

      /// <summary>
      /// Resets the string fields, allocates the one-element result buffers and builds both data
      /// store providers; pr_default, the message lists and every BC… buffer are assigned only
      /// here.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode81 = "";
         Z239WFPrcName = "";
         A239WFPrcName = "";
         Z902WFDocRRolDsc = "";
         A902WFDocRRolDsc = "";
         // Each buffer has one element because every cursor hands back one row at a time through
         // element 0.
         BC002610_A902WFDocRRolDsc = new string[] {""} ;
         BC002610_A239WFPrcName = new string[] {""} ;
         BC002610_A243WFPrcId = new int[1] ;
         BC002610_A426WFDocAppId = new long[1] ;
         BC002610_A422WFDocId = new long[1] ;
         BC002610_A599WFDocRRolCod = new int[1] ;
         BC00267_A239WFPrcName = new string[] {""} ;
         BC00268_A243WFPrcId = new int[1] ;
         BC00269_A902WFDocRRolDsc = new string[] {""} ;
         BC002611_A243WFPrcId = new int[1] ;
         BC002611_A426WFDocAppId = new long[1] ;
         BC002611_A422WFDocId = new long[1] ;
         BC002611_A599WFDocRRolCod = new int[1] ;
         BC00266_A243WFPrcId = new int[1] ;
         BC00266_A426WFDocAppId = new long[1] ;
         BC00266_A422WFDocId = new long[1] ;
         BC00266_A599WFDocRRolCod = new int[1] ;
         BC00265_A243WFPrcId = new int[1] ;
         BC00265_A426WFDocAppId = new long[1] ;
         BC00265_A422WFDocId = new long[1] ;
         BC00265_A599WFDocRRolCod = new int[1] ;
         BC002614_A239WFPrcName = new string[] {""} ;
         BC002615_A902WFDocRRolDsc = new string[] {""} ;
         BC002616_A902WFDocRRolDsc = new string[] {""} ;
         BC002616_A239WFPrcName = new string[] {""} ;
         BC002616_A243WFPrcId = new int[1] ;
         BC002616_A426WFDocAppId = new long[1] ;
         BC002616_A422WFDocId = new long[1] ;
         BC002616_A599WFDocRRolCod = new int[1] ;
         Z780WFDocAcnDsc = "";
         A780WFDocAcnDsc = "";
         BC002617_A243WFPrcId = new int[1] ;
         BC002617_A426WFDocAppId = new long[1] ;
         BC002617_A422WFDocId = new long[1] ;
         BC002617_A599WFDocRRolCod = new int[1] ;
         BC002617_A780WFDocAcnDsc = new string[] {""} ;
         BC002617_A423WFDocAcnId = new short[1] ;
         BC00264_A780WFDocAcnDsc = new string[] {""} ;
         BC002618_A243WFPrcId = new int[1] ;
         BC002618_A426WFDocAppId = new long[1] ;
         BC002618_A422WFDocId = new long[1] ;
         BC002618_A599WFDocRRolCod = new int[1] ;
         BC002618_A423WFDocAcnId = new short[1] ;
         BC00263_A243WFPrcId = new int[1] ;
         BC00263_A426WFDocAppId = new long[1] ;
         BC00263_A422WFDocId = new long[1] ;
         BC00263_A599WFDocRRolCod = new int[1] ;
         BC00263_A423WFDocAcnId = new short[1] ;
         sMode82 = "";
         BC00262_A243WFPrcId = new int[1] ;
         BC00262_A426WFDocAppId = new long[1] ;
         BC00262_A422WFDocId = new long[1] ;
         BC00262_A599WFDocRRolCod = new int[1] ;
         BC00262_A423WFDocAcnId = new short[1] ;
         BC002621_A780WFDocAcnDsc = new string[] {""} ;
         BC002622_A243WFPrcId = new int[1] ;
         BC002622_A426WFDocAppId = new long[1] ;
         BC002622_A422WFDocId = new long[1] ;
         BC002622_A599WFDocRRolCod = new int[1] ;
         BC002622_A780WFDocAcnDsc = new string[] {""} ;
         BC002622_A423WFDocAcnId = new short[1] ;
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         BC002623_A243WFPrcId = new int[1] ;
         // pr_gam is created with no cursors.
         pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new twfdocrol_bc__gam(),
            new Object[][] {
            }
         );
         // The position of each entry in this array is the cursor number passed to execute. For
         // example, entry 8 holds the BC002610 buffers filled by execute(8) in Load2681. Entries
         // 10, 11, 17 and 18 are empty because those cursors insert or delete and return no
         // columns.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new twfdocrol_bc__default(),
            new Object[][] {
                new Object[] {
               BC00262_A243WFPrcId, BC00262_A426WFDocAppId, BC00262_A422WFDocId, BC00262_A599WFDocRRolCod, BC00262_A423WFDocAcnId
               }
               , new Object[] {
               BC00263_A243WFPrcId, BC00263_A426WFDocAppId, BC00263_A422WFDocId, BC00263_A599WFDocRRolCod, BC00263_A423WFDocAcnId
               }
               , new Object[] {
               BC00264_A780WFDocAcnDsc
               }
               , new Object[] {
               BC00265_A243WFPrcId, BC00265_A426WFDocAppId, BC00265_A422WFDocId, BC00265_A599WFDocRRolCod
               }
               , new Object[] {
               BC00266_A243WFPrcId, BC00266_A426WFDocAppId, BC00266_A422WFDocId, BC00266_A599WFDocRRolCod
               }
               , new Object[] {
               BC00267_A239WFPrcName
               }
               , new Object[] {
               BC00268_A243WFPrcId
               }
               , new Object[] {
               BC00269_A902WFDocRRolDsc
               }
               , new Object[] {
               BC002610_A902WFDocRRolDsc, BC002610_A239WFPrcName, BC002610_A243WFPrcId, BC002610_A426WFDocAppId, BC002610_A422WFDocId, BC002610_A599WFDocRRolCod
               }
               , new Object[] {
               BC002611_A243WFPrcId, BC002611_A426WFDocAppId, BC002611_A422WFDocId, BC002611_A599WFDocRRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC002614_A239WFPrcName
               }
               , new Object[] {
               BC002615_A902WFDocRRolDsc
               }
               , new Object[] {
               BC002616_A902WFDocRRolDsc, BC002616_A239WFPrcName, BC002616_A243WFPrcId, BC002616_A426WFDocAppId, BC002616_A422WFDocId, BC002616_A599WFDocRRolCod
               }
               , new Object[] {
               BC002617_A243WFPrcId, BC002617_A426WFDocAppId, BC002617_A422WFDocId, BC002617_A599WFDocRRolCod, BC002617_A780WFDocAcnDsc, BC002617_A423WFDocAcnId
               }
               , new Object[] {
               BC002618_A243WFPrcId, BC002618_A426WFDocAppId, BC002618_A422WFDocId, BC002618_A599WFDocRRolCod, BC002618_A423WFDocAcnId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC002621_A780WFDocAcnDsc
               }
               , new Object[] {
               BC002622_A243WFPrcId, BC002622_A426WFDocAppId, BC002622_A422WFDocId, BC002622_A599WFDocRRolCod, BC002622_A780WFDocAcnDsc, BC002622_A423WFDocAcnId
               }
               , new Object[] {
               BC002623_A243WFPrcId
               }
            }
         );
         // INITTRN and standaloneNotModal are both empty, so initialize ends with no further
         // change.
         INITTRN( );
         /* Execute Start event if defined. */
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Set to 1 by EndLevel2681 after an error-free operation and reset to 0 by AfterTrn.
      /// </summary>
      private int trnEnded ;
      private int Z243WFPrcId ;
      /// <summary>
      /// Fields starting with A hold the current values; the matching Z fields hold the values last
      /// read or loaded, and SaveImpl and Check compare the two key sets to detect an edited key.
      /// </summary>
      private int A243WFPrcId ;
      private int Z599WFDocRRolCod ;
      private int A599WFDocRRolCod ;
      /// <summary>
      /// Child index into the Level1 collection, read from position 1 by ReadRow2682.
      /// </summary>
      private int nGXsfl_82_idx=1 ;
      private long Z426WFDocAppId ;
      private long A426WFDocAppId ;
      private long Z422WFDocId ;
      private long A422WFDocId ;
      /// <summary>
      /// 0 means no error so far; routines check it between steps and stop at the first nonzero
      /// value.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Copy of the current child item's Modified flag, written back by VarsToRow82.
      /// </summary>
      private short nIsMod_82 ;
      private short RcdFound82 ;
      /// <summary>
      /// RcdFound81 and RcdFound82 are 1 when the last lookup at that level found a row and 0
      /// otherwise.
      /// </summary>
      private short RcdFound81 ;
      private short nRcdExists_82 ;
      private short Z423WFDocAcnId ;
      private short A423WFDocAcnId ;
      private short Gx_BScreen ;
      private short Gxremove82 ;
      /// <summary>
      /// One of "INS", "UPD", "DLT" or "DSP", or empty, shared by the parent and child routines;
      /// nested calls save it in sMode81 or sMode82.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      /// <summary>
      /// sMode81 and sMode82 hold Gx_mode while a parent or child routine temporarily changes it.
      /// </summary>
      private string sMode81 ;
      private string sMode82 ;
      private string Z239WFPrcName ;
      private string A239WFPrcName ;
      private string Z902WFDocRRolDsc ;
      private string A902WFDocRRolDsc ;
      private string Z780WFDocAcnDsc ;
      private string A780WFDocAcnDsc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Object supplied through SetSDT that all public methods read from and write back to.
      /// </summary>
      private SdtTWFDocRol bcTWFDocRol ;
      /// <summary>
      /// Provider whose numbered cursors carry out every database read and write in this class.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] BC002610_A902WFDocRRolDsc ;
      private string[] BC002610_A239WFPrcName ;
      private int[] BC002610_A243WFPrcId ;
      private long[] BC002610_A426WFDocAppId ;
      private long[] BC002610_A422WFDocId ;
      private int[] BC002610_A599WFDocRRolCod ;
      private string[] BC00267_A239WFPrcName ;
      private int[] BC00268_A243WFPrcId ;
      private string[] BC00269_A902WFDocRRolDsc ;
      private int[] BC002611_A243WFPrcId ;
      private long[] BC002611_A426WFDocAppId ;
      private long[] BC002611_A422WFDocId ;
      private int[] BC002611_A599WFDocRRolCod ;
      private int[] BC00266_A243WFPrcId ;
      private long[] BC00266_A426WFDocAppId ;
      private long[] BC00266_A422WFDocId ;
      private int[] BC00266_A599WFDocRRolCod ;
      private int[] BC00265_A243WFPrcId ;
      private long[] BC00265_A426WFDocAppId ;
      private long[] BC00265_A422WFDocId ;
      private int[] BC00265_A599WFDocRRolCod ;
      private string[] BC002614_A239WFPrcName ;
      private string[] BC002615_A902WFDocRRolDsc ;
      private string[] BC002616_A902WFDocRRolDsc ;
      private string[] BC002616_A239WFPrcName ;
      private int[] BC002616_A243WFPrcId ;
      private long[] BC002616_A426WFDocAppId ;
      private long[] BC002616_A422WFDocId ;
      private int[] BC002616_A599WFDocRRolCod ;
      private int[] BC002617_A243WFPrcId ;
      private long[] BC002617_A426WFDocAppId ;
      private long[] BC002617_A422WFDocId ;
      private int[] BC002617_A599WFDocRRolCod ;
      private string[] BC002617_A780WFDocAcnDsc ;
      private short[] BC002617_A423WFDocAcnId ;
      private string[] BC00264_A780WFDocAcnDsc ;
      private int[] BC002618_A243WFPrcId ;
      private long[] BC002618_A426WFDocAppId ;
      private long[] BC002618_A422WFDocId ;
      private int[] BC002618_A599WFDocRRolCod ;
      private short[] BC002618_A423WFDocAcnId ;
      private int[] BC00263_A243WFPrcId ;
      private long[] BC00263_A426WFDocAppId ;
      private long[] BC00263_A422WFDocId ;
      private int[] BC00263_A599WFDocRRolCod ;
      private short[] BC00263_A423WFDocAcnId ;
      private int[] BC00262_A243WFPrcId ;
      private long[] BC00262_A426WFDocAppId ;
      private long[] BC00262_A422WFDocId ;
      private int[] BC00262_A599WFDocRRolCod ;
      private short[] BC00262_A423WFDocAcnId ;
      private string[] BC002621_A780WFDocAcnDsc ;
      private int[] BC002622_A243WFPrcId ;
      private long[] BC002622_A426WFDocAppId ;
      private long[] BC002622_A422WFDocId ;
      private int[] BC002622_A599WFDocRRolCod ;
      private string[] BC002622_A780WFDocAcnDsc ;
      private short[] BC002622_A423WFDocAcnId ;
      /// <summary>
      /// BackMsgLst keeps the caller's message list while LclMsgLst collects this call's messages.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private int[] BC002623_A243WFPrcId ;
      private IDataStoreProvider pr_gam ;
   }

}
