/*
 * Runs the validation side of a screenless transaction over one header record and six child
 * collections held in bcGARNEREN. CONFIRM_0G0 checks the header and then walks the child
 * collections in a fixed order, stopping at the first level that raises AnyError, and sets
 * IsConfirmed when every level passes. Shared state is the mode string Gx_mode, the A fields
 * holding current values and the Z fields holding a snapshot copied by ZM0G103 and AfterTrn.
 * standaloneNotModal must run before standaloneModal, because it clears Gx_BScreen, which the
 * country default depends on, and sets the program name that E120G2 compares against the session
 * context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class garneren_bc : GXHttpHandler, IGxSilentTrn
   {
      private int nGXsfl_109_idx = 1;
      private int nGXsfl_108_idx = 1;
      private int nGXsfl_107_idx = 1;
      private int nGXsfl_106_idx = 1;
      private int nGXsfl_105_idx = 1;
      private int nGXsfl_104_idx = 1;
      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores into it and marks
      /// the instance as the main program. It also sets the default theme, which the
      /// context-sharing constructor below leaves alone.
      /// </summary>
      public garneren_bc( )
      {
         context = new GeneXus.Application.GxContext( );
         // The data stores must be loaded into the fresh context before the GAM and Default stores
         // can be fetched from it on the next two lines.
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Embedded constructor: it reuses the caller's context and data stores instead of creating
      /// new ones, and sets IsMain to false so the instance runs as part of the caller's work.
      /// </summary>
      public garneren_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Prepares a blank header for insertion. It reads the row, runs the mode-independent setup,
      /// initializes the non-key fields, applies the mode-dependent defaults and adds the row. The
      /// mode is set to INS only after all of these steps.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow0G103( ) ;
         // Must come before standaloneModal, since it resets Gx_BScreen to 0. The country default
         // in standaloneModal applies only while Gx_BScreen is 0.
         standaloneNotModal( ) ;
         InitializeNonKey0G103( ) ;
         standaloneModal( ) ;
         AddRow0G103( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs once a transaction has finished, which is signalled by trnEnded being 1. It shows any
      /// closing message, fires the After Trn event and then resets the instance so it can keep
      /// working on the same record.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // The message is queued only when endTrnMsgTxt has text left after trimming trailing
            // blanks, so a message made only of spaces is dropped.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: After Trn */
            E110G2 ();
            // trnEnded is cleared before the setup routines run again, so a second call to
            // AfterTrn without a new completed transaction does nothing except clear the message
            // text.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After a successful insert, the seven identifying fields are copied into their Z
            // snapshots and the mode switches to UPD. Later calls then treat the record just
            // written as an existing row rather than trying to insert it again.
            if ( IsIns( )  )
            {
               Z1tbCountry = A1tbCountry;
               Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
               Z3VELRANEXCodigo = A3VELRANEXCodigo;
               Z968INT_Agente = A968INT_Agente;
               Z544INT_TipoDocto = A544INT_TipoDocto;
               Z416INT_Numero = A416INT_Numero;
               Z545INT_Rut = A545INT_Rut;
               SetMode( "UPD");
            }
         }
         // The end message is cleared on every call, whether or not a transaction ended, so a
         // stale message is never shown twice.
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

      /// <summary>
      /// Reports success without doing any work.
      /// </summary>
      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validates the header and then each child level in turn. Each step runs only while AnyError
      /// is still 0, so the first failing level stops the checks of every level after it.
      /// </summary>
      protected void CONFIRM_0G0( )
      {
         BeforeValidate0G103( ) ;
         if ( AnyError == 0 )
         {
            // In delete mode only the delete controls run. In other modes the extended-table
            // checks run and their cursors are then closed.
            if ( IsDlt( ) )
            {
               OnDeleteControls0G103( ) ;
            }
            else
            {
               CheckExtendedTable0G103( ) ;
               if ( AnyError == 0 )
               {
                  // The snapshot codes 11 and 12 match empty branches in ZM0G103, so these two
                  // calls copy no fields.
                  ZM0G103( 11) ;
                  ZM0G103( 12) ;
               }
               // The cursors are closed whether or not the checks raised an error, so a failed
               // validation does not leave them open.
               CloseExtendedTableCursors0G103( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            sMode103 = Gx_mode;
            CONFIRM_0G104( ) ;
            if ( AnyError == 0 )
            {
               CONFIRM_0G105( ) ;
               if ( AnyError == 0 )
               {
                  CONFIRM_0G106( ) ;
                  if ( AnyError == 0 )
                  {
                     CONFIRM_0G107( ) ;
                     if ( AnyError == 0 )
                     {
                        CONFIRM_0G108( ) ;
                        if ( AnyError == 0 )
                        {
                           CONFIRM_0G109( ) ;
                           if ( AnyError == 0 )
                           {
                              Gx_mode = sMode103;
                              // Reached only when the header and all six child levels leave
                              // AnyError at 0.
                              IsConfirmed = 1;
                           }
                        }
                     }
                  }
               }
            }
            Gx_mode = sMode103;
         }
      }

      protected void CONFIRM_0G109( )
      {
         // The cursor is reset to 0 so the loop starts at the first item of the collection. When
         // the collection is empty, the loop body never runs.
         nGXsfl_109_idx = 0;
         while ( nGXsfl_109_idx < bcGARNEREN.gxTpr_Todos.Count )
         {
            ReadRow0G109( ) ;
            // Gx_mode is filled in only when it is blank. Example: with a blank mode and
            // RcdFound109 equal to 0, the row is treated as an insert. With a blank mode and
            // RcdFound109 not 0, it is treated as an update.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound109 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // An insert-mode row with nIsMod_109 equal to 0 skips all the checks below and is not
            // written back into the collection.
            if ( ! ( IsIns( ) && ( nIsMod_109 == 0 ) ) )
            {
               GetKey0G109( ) ;
               // Insert path: a row that is not found goes through the before-validate step and
               // the extended-table checks. A row that already exists gets the duplicate-key
               // message and sets AnyError.
               if ( IsIns( )  && ! IsDlt( ) )
               {
                  if ( RcdFound109 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate0G109( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0G109( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        // As in the header, the cursors are closed whether or not the checks
                        // raised an error, and IsConfirmed is set only when they did not.
                        CloseExtendedTableCursors0G109( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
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
                  // Non-insert path: an existing row is either loaded and put through the delete
                  // controls, or, if it was changed, validated as an update. An existing row that
                  // was not changed is left as it is.
                  if ( RcdFound109 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey0G109( ) ;
                        Load0G109( ) ;
                        BeforeValidate0G109( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0G109( ) ;
                        }
                     }
                     else
                     {
                        // An unchanged existing row in update mode is neither validated nor marked
                        // as confirmed.
                        if ( nIsMod_109 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate0G109( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0G109( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors0G109( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // A row that is missing in update mode raises the record-deleted message.
                     // Deleting a row that is already missing raises no error.
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               VarsToRow109( ((SdtGARNEREN_Todos)bcGARNEREN.gxTpr_Todos.Item(nGXsfl_109_idx))) ;
            }
         }
      }

      /// <summary>
      /// Validates the Meson collection with the same steps as CONFIRM_0G109, using RcdFound108,
      /// nIsMod_108 and nGXsfl_108_idx.
      /// </summary>
      protected void CONFIRM_0G108( )
      {
         nGXsfl_108_idx = 0;
         while ( nGXsfl_108_idx < bcGARNEREN.gxTpr_Meson.Count )
         {
            ReadRow0G108( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound108 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // New rows that were not changed are skipped here too, so empty lines added to Meson
            // are neither checked nor written back.
            if ( ! ( IsIns( ) && ( nIsMod_108 == 0 ) ) )
            {
               GetKey0G108( ) ;
               if ( IsIns( )  && ! IsDlt( ) )
               {
                  if ( RcdFound108 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate0G108( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0G108( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors0G108( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     // A Meson row that is to be inserted but already exists stops the
                     // confirmation with the duplicate-key message.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound108 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey0G108( ) ;
                        Load0G108( ) ;
                        BeforeValidate0G108( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0G108( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_108 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate0G108( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0G108( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors0G108( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( ! IsDlt( ) )
                     {
                        // A Meson row that has disappeared outside a delete raises the
                        // record-deleted message and sets AnyError, which stops the later levels
                        // in CONFIRM_0G0.
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the validated values back into the Meson item at the current cursor.
               VarsToRow108( ((SdtGARNEREN_Meson)bcGARNEREN.gxTpr_Meson.Item(nGXsfl_108_idx))) ;
            }
         }
      }

      /// <summary>
      /// Validates the Adicional collection with the same steps as CONFIRM_0G109, using
      /// RcdFound107, nIsMod_107 and nGXsfl_107_idx.
      /// </summary>
      protected void CONFIRM_0G107( )
      {
         nGXsfl_107_idx = 0;
         while ( nGXsfl_107_idx < bcGARNEREN.gxTpr_Adicional.Count )
         {
            ReadRow0G107( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound107 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! ( IsIns( ) && ( nIsMod_107 == 0 ) ) )
            {
               GetKey0G107( ) ;
               if ( IsIns( )  && ! IsDlt( ) )
               {
                  if ( RcdFound107 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate0G107( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0G107( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors0G107( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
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
                  if ( RcdFound107 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        // The Adicional row is loaded by primary key before the delete controls
                        // run, so they see the stored values rather than the values sent in.
                        Gx_mode = "DLT";
                        getByPrimaryKey0G107( ) ;
                        Load0G107( ) ;
                        BeforeValidate0G107( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0G107( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_107 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate0G107( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0G107( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors0G107( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the validated values back into the Adicional item at the current cursor.
               VarsToRow107( ((SdtGARNEREN_Adicional)bcGARNEREN.gxTpr_Adicional.Item(nGXsfl_107_idx))) ;
            }
         }
      }

      /// <summary>
      /// Validates the Lubricante collection with the same steps as CONFIRM_0G109, using
      /// RcdFound106, nIsMod_106 and nGXsfl_106_idx.
      /// </summary>
      protected void CONFIRM_0G106( )
      {
         nGXsfl_106_idx = 0;
         while ( nGXsfl_106_idx < bcGARNEREN.gxTpr_Lubricante.Count )
         {
            ReadRow0G106( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound106 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! ( IsIns( ) && ( nIsMod_106 == 0 ) ) )
            {
               GetKey0G106( ) ;
               if ( IsIns( )  && ! IsDlt( ) )
               {
                  if ( RcdFound106 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate0G106( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0G106( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors0G106( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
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
                  if ( RcdFound106 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey0G106( ) ;
                        Load0G106( ) ;
                        BeforeValidate0G106( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0G106( ) ;
                        }
                     }
                     else
                     {
                        // An existing Lubricante row is validated as an update only when
                        // nIsMod_106 is not 0.
                        if ( nIsMod_106 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate0G106( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0G106( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors0G106( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the validated values back into the Lubricante item at the current cursor.
               VarsToRow106( ((SdtGARNEREN_Lubricante)bcGARNEREN.gxTpr_Lubricante.Item(nGXsfl_106_idx))) ;
            }
         }
      }

      /// <summary>
      /// Validates the Repuesto collection with the same steps as CONFIRM_0G109, using RcdFound105,
      /// nIsMod_105 and nGXsfl_105_idx.
      /// </summary>
      protected void CONFIRM_0G105( )
      {
         nGXsfl_105_idx = 0;
         while ( nGXsfl_105_idx < bcGARNEREN.gxTpr_Repuesto.Count )
         {
            ReadRow0G105( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound105 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! ( IsIns( ) && ( nIsMod_105 == 0 ) ) )
            {
               GetKey0G105( ) ;
               if ( IsIns( )  && ! IsDlt( ) )
               {
                  if ( RcdFound105 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate0G105( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0G105( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors0G105( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     // A Repuesto row in insert mode whose key already exists is rejected with the
                     // duplicate-key message.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound105 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey0G105( ) ;
                        Load0G105( ) ;
                        BeforeValidate0G105( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0G105( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_105 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate0G105( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0G105( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors0G105( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the validated values back into the Repuesto item at the current cursor.
               VarsToRow105( ((SdtGARNEREN_Repuesto)bcGARNEREN.gxTpr_Repuesto.Item(nGXsfl_105_idx))) ;
            }
         }
      }

      /// <summary>
      /// Validates the Mo collection, the first child level CONFIRM_0G0 checks. It uses the same
      /// steps as CONFIRM_0G109 with RcdFound104, nIsMod_104 and nGXsfl_104_idx.
      /// </summary>
      protected void CONFIRM_0G104( )
      {
         nGXsfl_104_idx = 0;
         while ( nGXsfl_104_idx < bcGARNEREN.gxTpr_Mo.Count )
         {
            ReadRow0G104( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound104 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! ( IsIns( ) && ( nIsMod_104 == 0 ) ) )
            {
               GetKey0G104( ) ;
               if ( IsIns( )  && ! IsDlt( ) )
               {
                  if ( RcdFound104 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate0G104( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0G104( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors0G104( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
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
                  if ( RcdFound104 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey0G104( ) ;
                        Load0G104( ) ;
                        BeforeValidate0G104( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0G104( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_104 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate0G104( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0G104( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors0G104( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the validated values back into the Mo item at the current cursor.
               VarsToRow104( ((SdtGARNEREN_MO)bcGARNEREN.gxTpr_Mo.Item(nGXsfl_104_idx))) ;
            }
         }
      }

      /// <summary>
      /// Start event. It loads the work-with context, rebuilds the transaction context from the
      /// TrnContext session entry and, when inserting, picks up a preset OTDestinosID from that
      /// context.
      /// </summary>
      protected void E120G2( )
      {
         /* Start Routine */
         returnInSub = false;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV13WWPContext) ;
         AV16TrnContext.FromXml(AV17WebSession.Get("TrnContext"), (GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)(null), "", "");
         // The comparison uses AV30Pgmname, which is set by standaloneNotModal, so that routine
         // must run first or the names will not match. The values are taken only when the session
         // context names this transaction and the mode is INS.
         if ( ( StringUtil.StrCmp(AV16TrnContext.gxTpr_Transactionname, AV30Pgmname) == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            AV31GXV1 = 1;
            // The attribute collection is indexed from 1, so the loop runs from 1 up to and
            // including Count. If several attributes are named OTDestinosID, the last one wins.
            while ( AV31GXV1 <= AV16TrnContext.gxTpr_Attributes.Count )
            {
               AV19TrnContextAtt = (GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext_Attribute)(AV16TrnContext.gxTpr_Attributes.Item(AV31GXV1));
               if ( StringUtil.StrCmp(AV19TrnContextAtt.gxTpr_Attributename, "OTDestinosID") == 0 )
               {
                  // The text value is parsed with a period as the decimal separator and then cast
                  // to short. Example: an attribute value of "12" gives AV28Insert_OTDestinosID
                  // equal to 12.
                  AV28Insert_OTDestinosID = (short)(NumberUtil.Val( AV19TrnContextAtt.gxTpr_Attributevalue, "."));
               }
               AV31GXV1 = (int)(AV31GXV1+1);
            }
         }
      }

      /// <summary>
      /// After Trn event, called from AfterTrn. It only clears the returnInSub flag.
      /// </summary>
      protected void E110G2( )
      {
         /* After Trn Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Copies current A values into their Z snapshots, choosing the fields by the code passed in.
      /// Codes 10 and 0 copy the descriptive and total fields but none of the seven fields AfterTrn
      /// copies. Code -10 copies those seven as well. Codes 11 and 12 reach empty branches.
      /// </summary>
      protected void ZM0G103( short GX_JID )
      {
         // Code 0 enters this branch and both empty branches below, so ZM0G103(0) gives the same
         // result as ZM0G103(10).
         if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
         {
            Z960INT_VELRANEXNombre = A960INT_VELRANEXNombre;
            Z962INT_VELRANEXEmpresa = A962INT_VELRANEXEmpresa;
            Z417INT_Nombres = A417INT_Nombres;
            Z546INT_ClienteNORA = A546INT_ClienteNORA;
            Z418INT_Apellidos = A418INT_Apellidos;
            Z419INT_NombreEmpresa = A419INT_NombreEmpresa;
            Z577INT_Giro = A577INT_Giro;
            Z420INT_Correo = A420INT_Correo;
            Z421INT_TelefonoFijo = A421INT_TelefonoFijo;
            Z422INT_TelefonoCelular = A422INT_TelefonoCelular;
            Z423INT_DireccionCompleta = A423INT_DireccionCompleta;
            Z817INT_Tratamiento = A817INT_Tratamiento;
            Z424INT_Comuna = A424INT_Comuna;
            Z425INT_Ciudad = A425INT_Ciudad;
            Z426INT_VIN = A426INT_VIN;
            Z1201INT_TGT_Marca = A1201INT_TGT_Marca;
            Z1202INT_TGT_Modelo = A1202INT_TGT_Modelo;
            Z1203INT_TGT_AaK = A1203INT_TGT_AaK;
            Z1204INT_TGT_Version = A1204INT_TGT_Version;
            Z1205INT_TGT_Color = A1205INT_TGT_Color;
            Z1206INT_TGT_Motor = A1206INT_TGT_Motor;
            Z1207INT_TGT_VFABFAB = A1207INT_TGT_VFABFAB;
            Z1208INT_TGT_Comision = A1208INT_TGT_Comision;
            Z1209INT_TGT_ModeloDesc = A1209INT_TGT_ModeloDesc;
            Z1210INT_TGT_Grupo = A1210INT_TGT_Grupo;
            Z1211INT_TGT_ColorExt = A1211INT_TGT_ColorExt;
            Z427INT_Patente = A427INT_Patente;
            Z428INT_Kilometraje = A428INT_Kilometraje;
            Z429INT_CodigoMarca = A429INT_CodigoMarca;
            Z430INT_AnoAaK = A430INT_AnoAaK;
            Z431INT_CodigoModelo = A431INT_CodigoModelo;
            Z432INT_Version = A432INT_Version;
            Z433INT_FechaCreacion = A433INT_FechaCreacion;
            Z442INT_TotalInsumosPanol = A442INT_TotalInsumosPanol;
            Z547INT_SIICodigo = A547INT_SIICodigo;
            Z548INT_SIIFolio = A548INT_SIIFolio;
            Z961INT_SIIFecha = A961INT_SIIFecha;
            Z444INT_OT_Tipo = A444INT_OT_Tipo;
            Z581INT_OT_TipoHomologado = A581INT_OT_TipoHomologado;
            Z435INT_OT_NombreAsesor = A435INT_OT_NombreAsesor;
            Z436INT_OT_NombreTecnico = A436INT_OT_NombreTecnico;
            Z437INT_OT_FechaCierre = A437INT_OT_FechaCierre;
            Z945INT_TotalMO = A945INT_TotalMO;
            Z946INT_TotalRepuesto = A946INT_TotalRepuesto;
            Z947INT_TotalLubricante = A947INT_TotalLubricante;
            Z948INT_TotalAdicional = A948INT_TotalAdicional;
            Z949INT_TotalDescuento = A949INT_TotalDescuento;
            Z964INT_TotalNeto = A964INT_TotalNeto;
            Z965INT_TotalBruto = A965INT_TotalBruto;
            Z967INT_POSTCarAdvisor = A967INT_POSTCarAdvisor;
            Z993INT_UploadFecha = A993INT_UploadFecha;
            Z994INT_UploadHora = A994INT_UploadHora;
            Z1197INT_SeccionBase = A1197INT_SeccionBase;
            Z1198INT_TipoFacturacion = A1198INT_TipoFacturacion;
            // OTDestinosID is the only field in this branch outside the INT_ group, and it is the
            // value E120G2 can preset from the session context.
            Z989OTDestinosID = A989OTDestinosID;
         }
         if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
         {
         }
         if ( ( GX_JID == 12 ) || ( GX_JID == 0 ) )
         {
         }
         // Code -10 is checked by itself and copies every field of the 10 branch plus the seven
         // identifying fields. Example: ZM0G103(-10) updates Z545INT_Rut, while ZM0G103(10) leaves
         // it unchanged.
         if ( GX_JID == -10 )
         {
            Z968INT_Agente = A968INT_Agente;
            Z544INT_TipoDocto = A544INT_TipoDocto;
            Z416INT_Numero = A416INT_Numero;
            Z545INT_Rut = A545INT_Rut;
            Z960INT_VELRANEXNombre = A960INT_VELRANEXNombre;
            Z962INT_VELRANEXEmpresa = A962INT_VELRANEXEmpresa;
            Z417INT_Nombres = A417INT_Nombres;
            Z546INT_ClienteNORA = A546INT_ClienteNORA;
            Z418INT_Apellidos = A418INT_Apellidos;
            Z419INT_NombreEmpresa = A419INT_NombreEmpresa;
            Z577INT_Giro = A577INT_Giro;
            Z420INT_Correo = A420INT_Correo;
            Z421INT_TelefonoFijo = A421INT_TelefonoFijo;
            Z422INT_TelefonoCelular = A422INT_TelefonoCelular;
            Z423INT_DireccionCompleta = A423INT_DireccionCompleta;
            Z817INT_Tratamiento = A817INT_Tratamiento;
            Z424INT_Comuna = A424INT_Comuna;
            Z425INT_Ciudad = A425INT_Ciudad;
            Z426INT_VIN = A426INT_VIN;
            Z1201INT_TGT_Marca = A1201INT_TGT_Marca;
            Z1202INT_TGT_Modelo = A1202INT_TGT_Modelo;
            Z1203INT_TGT_AaK = A1203INT_TGT_AaK;
            Z1204INT_TGT_Version = A1204INT_TGT_Version;
            Z1205INT_TGT_Color = A1205INT_TGT_Color;
            Z1206INT_TGT_Motor = A1206INT_TGT_Motor;
            Z1207INT_TGT_VFABFAB = A1207INT_TGT_VFABFAB;
            Z1208INT_TGT_Comision = A1208INT_TGT_Comision;
            Z1209INT_TGT_ModeloDesc = A1209INT_TGT_ModeloDesc;
            Z1210INT_TGT_Grupo = A1210INT_TGT_Grupo;
            Z1211INT_TGT_ColorExt = A1211INT_TGT_ColorExt;
            Z427INT_Patente = A427INT_Patente;
            Z428INT_Kilometraje = A428INT_Kilometraje;
            Z429INT_CodigoMarca = A429INT_CodigoMarca;
            Z430INT_AnoAaK = A430INT_AnoAaK;
            Z431INT_CodigoModelo = A431INT_CodigoModelo;
            Z432INT_Version = A432INT_Version;
            Z433INT_FechaCreacion = A433INT_FechaCreacion;
            Z442INT_TotalInsumosPanol = A442INT_TotalInsumosPanol;
            Z547INT_SIICodigo = A547INT_SIICodigo;
            Z548INT_SIIFolio = A548INT_SIIFolio;
            Z961INT_SIIFecha = A961INT_SIIFecha;
            Z444INT_OT_Tipo = A444INT_OT_Tipo;
            Z581INT_OT_TipoHomologado = A581INT_OT_TipoHomologado;
            Z435INT_OT_NombreAsesor = A435INT_OT_NombreAsesor;
            Z436INT_OT_NombreTecnico = A436INT_OT_NombreTecnico;
            Z437INT_OT_FechaCierre = A437INT_OT_FechaCierre;
            Z945INT_TotalMO = A945INT_TotalMO;
            Z946INT_TotalRepuesto = A946INT_TotalRepuesto;
            Z947INT_TotalLubricante = A947INT_TotalLubricante;
            Z948INT_TotalAdicional = A948INT_TotalAdicional;
            Z949INT_TotalDescuento = A949INT_TotalDescuento;
            Z964INT_TotalNeto = A964INT_TotalNeto;
            Z965INT_TotalBruto = A965INT_TotalBruto;
            Z967INT_POSTCarAdvisor = A967INT_POSTCarAdvisor;
            Z993INT_UploadFecha = A993INT_UploadFecha;
            Z994INT_UploadHora = A994INT_UploadHora;
            Z1197INT_SeccionBase = A1197INT_SeccionBase;
            Z1198INT_TipoFacturacion = A1198INT_TipoFacturacion;
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
            Z989OTDestinosID = A989OTDestinosID;
         }
      }

      /// <summary>
      /// Mode-independent setup, run before standaloneModal in both GetInsDefault and AfterTrn.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // Clearing Gx_BScreen is what allows standaloneModal to apply the country default.
         Gx_BScreen = 0;
         // E120G2 compares this name with the transaction name stored in the session context.
         AV30Pgmname = "GARNEREN_BC";
      }

      /// <summary>
      /// Applies defaults that depend on the mode.
      /// </summary>
      protected void standaloneModal( )
      {
         // Example: in insert mode with Gx_BScreen at 0, a country of "" or "  " becomes "CL". A
         // country that already has a value is kept, and in update or delete mode nothing changes.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
         {
            A1tbCountry = "CL";
         }
      }

   }

}
