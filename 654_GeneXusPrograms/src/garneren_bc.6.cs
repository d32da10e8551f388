/*
 * Persists detail rows for three child levels of one parent record. Every level is keyed by the
 * same seven-field prefix (A1tbCountry through A545INT_Rut) plus its own codes: level 105 writes
 * GARNERENRepuesto, level 106 writes GARNERENLubricante, and level 107 reads its rows through
 * cursors 5, 40 and 41. Each write follows one pattern: validation hooks, then an
 * optimistic-concurrency re-read that compares the Z snapshot with the stored row, then the
 * insert, update or delete cursor. AnyError is the shared flag that stops every later step.
 * Cursors on pr_default are addressed by index, and some stay open across methods until EndLevel
 * closes them.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Mail.MimeMessage;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Net.Mail;
namespace GeneXus.Programs {
   public partial class garneren_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Re-reads the stored GARNERENRepuesto row by its full nine-field key and rejects the
      /// operation if that row is locked, gone or changed; in insert mode the whole check is
      /// skipped because there is no earlier copy to compare against.
      /// </summary>
      protected void CheckOptimisticConcurrency0G105( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000G10 */
            pr_default.execute(8, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A439INT_Rep_Tipo, A551INT_Rep_Codigo});
            // Status 103 from cursor 8 is reported as a lock; the cursor is not closed here but
            // later by EndLevel0G105.
            if ( (pr_default.getStatus(8) == 103) )
            {
               GX_msglist.addItem(context.GetMessage("GXM_lock", new   Object[]  {"GARNERENRepuesto"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Status 101 means the row no longer exists; otherwise the Z552/Z553 snapshot must
            // equal the fresh read, e.g. a Z552 of 5 against a stored 7 raises RecordWasChanged.
            // Only these two non-key columns are compared.
            if ( (pr_default.getStatus(8) == 101) || ( Z552INT_Rep_Cantidad != BC000G10_A552INT_Rep_Cantidad[0] ) || ( Z553INT_Rep_Valor != BC000G10_A553INT_Rep_Valor[0] ) )
            {
               GX_msglist.addItem(context.GetMessage("GXM_waschg", new   Object[]  {"GARNERENRepuesto"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts one GARNERENRepuesto row; each step runs only while AnyError is still 0, so the
      /// first failure skips every later hook and the write itself.
      /// </summary>
      protected void Insert0G105( )
      {
         BeforeValidate0G105( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0G105( ) ;
         }
         if ( AnyError == 0 )
         {
            // JID 0 copies the current quantity and value into their Z fields before the
            // concurrency check.
            ZM0G105( 0) ;
            CheckOptimisticConcurrency0G105( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0G105( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0G105( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000G32 */
                     pr_default.execute(30, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A439INT_Rep_Tipo, A551INT_Rep_Codigo, n552INT_Rep_Cantidad, A552INT_Rep_Cantidad, n553INT_Rep_Valor, A553INT_Rep_Valor});
                     // The insert cursor is closed before its status is read; status 1 is then
                     // reported as a duplicate primary key.
                     pr_default.close(30);
                     // The table is reported as updated to the smart cache provider right after
                     // the write, before its outcome is checked.
                     dsDefault.SmartCacheProvider.SetUpdated("GARNERENRepuesto");
                     if ( (pr_default.getStatus(30) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     // Reached only when the before-insert hook left AnyError set.
                     GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check failed, Load0G105 runs in place of the write hooks.
               Load0G105( ) ;
            }
            // EndLevel runs on every path that passed validation, closing the concurrency cursor
            // and clearing redirect state on error.
            EndLevel0G105( ) ;
         }
         CloseExtendedTableCursors0G105( ) ;
      }

      /// <summary>
      /// Updates quantity and value of an existing GARNERENRepuesto row; the update cursor takes
      /// the two value pairs first and the nine key fields after them, the reverse of the insert's
      /// parameter order.
      /// </summary>
      protected void Update0G105( )
      {
         BeforeValidate0G105( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0G105( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0G105( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0G105( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0G105( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000G33 */
                     pr_default.execute(31, new Object[] {n552INT_Rep_Cantidad, A552INT_Rep_Cantidad, n553INT_Rep_Valor, A553INT_Rep_Valor, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A439INT_Rep_Tipo, A551INT_Rep_Codigo});
                     pr_default.close(31);
                     dsDefault.SmartCacheProvider.SetUpdated("GARNERENRepuesto");
                     // Status 103 from the update cursor is treated as a lock held elsewhere.
                     if ( (pr_default.getStatus(31) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_lock", new   Object[]  {"GARNERENRepuesto"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate0G105 is empty, so control passes straight to the AnyError
                     // test.
                     DeferredUpdate0G105( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // On success the row is read back by primary key so the A and Z fields
                           // match what was stored.
                           getByPrimaryKey0G105( ) ;
                        }
                     }
                     else
                     {
                        // Any earlier error, including the lock above, also adds the generic
                        // unexpected-error message here.
                        GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0G105( ) ;
         }
         CloseExtendedTableCursors0G105( ) ;
      }

      protected void DeferredUpdate0G105( )
      {
      }

      /// <summary>
      /// Deletes one GARNERENRepuesto row by its nine-field key; the mode is forced to DLT first so
      /// IsIns is false and the concurrency check actually runs.
      /// </summary>
      protected void Delete0G105( )
      {
         Gx_mode = "DLT";
         BeforeValidate0G105( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0G105( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0G105 only runs the level's modal standalone rules; there are no
            // delete formulas.
            OnDeleteControls0G105( ) ;
            AfterConfirm0G105( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0G105( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC000G34 */
                  pr_default.execute(32, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A439INT_Rep_Tipo, A551INT_Rep_Codigo});
                  pr_default.close(32);
                  dsDefault.SmartCacheProvider.SetUpdated("GARNERENRepuesto");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel0G105 runs with Gx_mode set to DLT and the previous mode is restored
         // afterwards, so IsIns inside it is false and cursor 8 gets closed.
         sMode105 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0G105( ) ;
         Gx_mode = sMode105;
      }

      protected void OnDeleteControls0G105( )
      {
         standaloneModal0G105( ) ;
         /* No delete mode formulas found. */
      }

      /// <summary>
      /// Closes cursor 8, opened by CheckOptimisticConcurrency0G105, whenever not inserting, which
      /// is the same case in which that cursor was opened.
      /// </summary>
      protected void EndLevel0G105( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(8);
         }
         // On error, clears context.wjLoc and context.nUserReturn.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 33 on only the seven-field parent key, so it walks every repuesto row of one
      /// parent; the first row, if any, is copied into the A fields and RcdFound105 becomes 1.
      /// </summary>
      public void ScanKeyStart0G105( )
      {
         /* Using cursor BC000G35 */
         pr_default.execute(33, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
         RcdFound105 = 0;
         if ( (pr_default.getStatus(33) != 101) )
         {
            RcdFound105 = 1;
            A439INT_Rep_Tipo = BC000G35_A439INT_Rep_Tipo[0];
            A551INT_Rep_Codigo = BC000G35_A551INT_Rep_Codigo[0];
            A552INT_Rep_Cantidad = BC000G35_A552INT_Rep_Cantidad[0];
            n552INT_Rep_Cantidad = BC000G35_n552INT_Rep_Cantidad[0];
            A553INT_Rep_Valor = BC000G35_A553INT_Rep_Valor[0];
            n553INT_Rep_Valor = BC000G35_n553INT_Rep_Valor[0];
         }
      }

      /// <summary>
      /// Advances cursor 33; RcdFound105 is reset to 0 and set again by ScanKeyLoad0G105 only if
      /// another row was read, so callers loop while it is 1 and finish with ScanKeyEnd0G105.
      /// </summary>
      protected void ScanKeyNext0G105( )
      {
         pr_default.readNext(33);
         RcdFound105 = 0;
         ScanKeyLoad0G105( ) ;
      }

      protected void ScanKeyLoad0G105( )
      {
         sMode105 = Gx_mode;
         // Display mode is set only while the row is copied, and the caller's mode is restored
         // after.
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(33) != 101) )
         {
            RcdFound105 = 1;
            A439INT_Rep_Tipo = BC000G35_A439INT_Rep_Tipo[0];
            A551INT_Rep_Codigo = BC000G35_A551INT_Rep_Codigo[0];
            A552INT_Rep_Cantidad = BC000G35_A552INT_Rep_Cantidad[0];
            n552INT_Rep_Cantidad = BC000G35_n552INT_Rep_Cantidad[0];
            A553INT_Rep_Valor = BC000G35_A553INT_Rep_Valor[0];
            n553INT_Rep_Valor = BC000G35_n553INT_Rep_Valor[0];
         }
         Gx_mode = sMode105;
      }

      protected void ScanKeyEnd0G105( )
      {
         // Closes the scan cursor; it must follow ScanKeyStart0G105 so cursor 33 is not left open.
         pr_default.close(33);
      }

      /// <summary>
      /// The hook methods below are empty for this level; they are still called so each path keeps
      /// the same sequence of AnyError checks.
      /// </summary>
      protected void AfterConfirm0G105( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0G105( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0G105( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0G105( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0G105( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0G105( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0G105( )
      {
      }

      protected void send_integrity_lvl_hashes0G105( )
      {
      }

      /// <summary>
      /// Fills the Z snapshot used by CheckOptimisticConcurrency0G106: JID 15 or 0 copies only
      /// quantity and value, while -15, used after Load0G106 reads a row, copies the eight key
      /// fields as well.
      /// </summary>
      protected void ZM0G106( short GX_JID )
      {
         if ( ( GX_JID == 15 ) || ( GX_JID == 0 ) )
         {
            Z554INT_Lub_Cantidad = A554INT_Lub_Cantidad;
            Z555INT_Lub_Valor = A555INT_Lub_Valor;
         }
         if ( GX_JID == -15 )
         {
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
            Z968INT_Agente = A968INT_Agente;
            Z544INT_TipoDocto = A544INT_TipoDocto;
            Z416INT_Numero = A416INT_Numero;
            Z545INT_Rut = A545INT_Rut;
            Z440INT_Lub_Codigo = A440INT_Lub_Codigo;
            Z554INT_Lub_Cantidad = A554INT_Lub_Cantidad;
            Z555INT_Lub_Valor = A555INT_Lub_Valor;
         }
      }

      protected void standaloneNotModal0G106( )
      {
      }

      protected void standaloneModal0G106( )
      {
      }

      /// <summary>
      /// Reads one lubricante row by the eight-field key through cursor 34, sets RcdFound106 and
      /// snapshots the row into Z when found; when no row exists RcdFound106 is left unchanged.
      /// </summary>
      protected void Load0G106( )
      {
         /* Using cursor BC000G36 */
         pr_default.execute(34, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A440INT_Lub_Codigo});
         if ( (pr_default.getStatus(34) != 101) )
         {
            RcdFound106 = 1;
            A554INT_Lub_Cantidad = BC000G36_A554INT_Lub_Cantidad[0];
            n554INT_Lub_Cantidad = BC000G36_n554INT_Lub_Cantidad[0];
            A555INT_Lub_Valor = BC000G36_A555INT_Lub_Valor[0];
            n555INT_Lub_Valor = BC000G36_n555INT_Lub_Valor[0];
            ZM0G106( -15) ;
         }
         // Cursor 34 is closed in both cases before the load actions, which are empty here.
         pr_default.close(34);
         OnLoadActions0G106( ) ;
      }

      protected void OnLoadActions0G106( )
      {
      }

      /// <summary>
      /// Clears the dirty flag and runs the modal standalone rules with Gx_BScreen set to 1,
      /// resetting it to 0 afterwards.
      /// </summary>
      protected void CheckExtendedTable0G106( )
      {
         nIsDirty_106 = 0;
         Gx_BScreen = 1;
         standaloneModal0G106( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors0G106( )
      {
      }

      protected void enableDisable0G106( )
      {
      }

      /// <summary>
      /// Checks only whether a row with the eight-field key exists, setting RcdFound106 to 1 or 0
      /// and closing cursor 35 without copying any values.
      /// </summary>
      protected void GetKey0G106( )
      {
         /* Using cursor BC000G37 */
         pr_default.execute(35, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A440INT_Lub_Codigo});
         if ( (pr_default.getStatus(35) != 101) )
         {
            RcdFound106 = 1;
         }
         else
         {
            RcdFound106 = 0;
         }
         pr_default.close(35);
      }

      /// <summary>
      /// Loads a lubricante row into the A fields and sets the Z key fields from it; Load0G106 then
      /// re-reads the same key and snapshots quantity and value through ZM0G106(-15).
      /// </summary>
      protected void getByPrimaryKey0G106( )
      {
         /* Using cursor BC000G9 */
         pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A440INT_Lub_Codigo});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // JID 15 saves the old A quantity and value into Z before they are overwritten; the
            // later ZM0G106(-15) in Load0G106 replaces them with the values just read.
            ZM0G106( 15) ;
            RcdFound106 = 1;
            InitializeNonKey0G106( ) ;
            A440INT_Lub_Codigo = BC000G9_A440INT_Lub_Codigo[0];
            A554INT_Lub_Cantidad = BC000G9_A554INT_Lub_Cantidad[0];
            n554INT_Lub_Cantidad = BC000G9_n554INT_Lub_Cantidad[0];
            A555INT_Lub_Valor = BC000G9_A555INT_Lub_Valor[0];
            n555INT_Lub_Valor = BC000G9_n555INT_Lub_Valor[0];
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
            Z968INT_Agente = A968INT_Agente;
            Z544INT_TipoDocto = A544INT_TipoDocto;
            Z416INT_Numero = A416INT_Numero;
            Z545INT_Rut = A545INT_Rut;
            Z440INT_Lub_Codigo = A440INT_Lub_Codigo;
            sMode106 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0G106( ) ;
            Load0G106( ) ;
            Gx_mode = sMode106;
         }
         else
         {
            // When no row matches, the non-key fields are reset and RcdFound106 is 0, so callers
            // can treat the key as new.
            RcdFound106 = 0;
            InitializeNonKey0G106( ) ;
            sMode106 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0G106( ) ;
            Gx_mode = sMode106;
         }
         // Attributes are disabled only outside display and delete modes; the method is empty for
         // this level.
         if ( ! ( IsDsp( ) || IsDlt( ) ) )
         {
            DisableAttributes0G106( ) ;
         }
         // Cursor 7 is closed after either branch.
         pr_default.close(7);
      }

      /// <summary>
      /// Same check as the repuesto level, on cursor 6 with the eight-field lubricante key; cursor
      /// 6 stays open until EndLevel0G106.
      /// </summary>
      protected void CheckOptimisticConcurrency0G106( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000G8 */
            pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A440INT_Lub_Codigo});
            if ( (pr_default.getStatus(6) == 103) )
            {
               GX_msglist.addItem(context.GetMessage("GXM_lock", new   Object[]  {"GARNERENLubricante"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // A missing row (status 101) or any difference between Z554/Z555 and the re-read
            // values raises RecordWasChanged.
            if ( (pr_default.getStatus(6) == 101) || ( Z554INT_Lub_Cantidad != BC000G8_A554INT_Lub_Cantidad[0] ) || ( Z555INT_Lub_Valor != BC000G8_A555INT_Lub_Valor[0] ) )
            {
               GX_msglist.addItem(context.GetMessage("GXM_waschg", new   Object[]  {"GARNERENLubricante"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts one lubricante row in the same guarded order as Insert0G105, with ZM0G106(0)
      /// taking the snapshot first.
      /// </summary>
      protected void Insert0G106( )
      {
         BeforeValidate0G106( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0G106( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0G106( 0) ;
            CheckOptimisticConcurrency0G106( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0G106( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0G106( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000G38 */
                     pr_default.execute(36, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A440INT_Lub_Codigo, n554INT_Lub_Cantidad, A554INT_Lub_Cantidad, n555INT_Lub_Valor, A555INT_Lub_Valor});
                     pr_default.close(36);
                     dsDefault.SmartCacheProvider.SetUpdated("GARNERENLubricante");
                     // Status 1 after the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(36) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load0G106( ) ;
            }
            EndLevel0G106( ) ;
         }
         CloseExtendedTableCursors0G106( ) ;
      }

      /// <summary>
      /// Updates quantity and value of a lubricante row; the parameters are the two value pairs
      /// followed by the eight key fields.
      /// </summary>
      protected void Update0G106( )
      {
         BeforeValidate0G106( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0G106( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0G106( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0G106( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0G106( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000G39 */
                     pr_default.execute(37, new Object[] {n554INT_Lub_Cantidad, A554INT_Lub_Cantidad, n555INT_Lub_Valor, A555INT_Lub_Valor, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A440INT_Lub_Codigo});
                     pr_default.close(37);
                     dsDefault.SmartCacheProvider.SetUpdated("GARNERENLubricante");
                     // Status 103 marks the row as locked.
                     if ( (pr_default.getStatus(37) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_lock", new   Object[]  {"GARNERENLubricante"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0G106( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Reads the updated row back so the A and Z fields reflect the stored
                           // state.
                           getByPrimaryKey0G106( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0G106( ) ;
         }
         CloseExtendedTableCursors0G106( ) ;
      }

      protected void DeferredUpdate0G106( )
      {
      }

      /// <summary>
      /// Deletes one lubricante row, with DLT mode set first so the concurrency check applies.
      /// </summary>
      protected void Delete0G106( )
      {
         Gx_mode = "DLT";
         BeforeValidate0G106( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0G106( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0G106( ) ;
            AfterConfirm0G106( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0G106( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC000G40 */
                  pr_default.execute(38, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A440INT_Lub_Codigo});
                  pr_default.close(38);
                  dsDefault.SmartCacheProvider.SetUpdated("GARNERENLubricante");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel0G106 runs in DLT mode so cursor 6 is closed, then the prior mode returns.
         sMode106 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0G106( ) ;
         Gx_mode = sMode106;
      }

      protected void OnDeleteControls0G106( )
      {
         standaloneModal0G106( ) ;
         /* No delete mode formulas found. */
      }

      /// <summary>
      /// Closes cursor 6 when not inserting, and clears wjLoc and nUserReturn on error.
      /// </summary>
      protected void EndLevel0G106( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(6);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 39 on the seven-field parent key to walk all lubricante rows of one parent,
      /// loading the first into the A fields.
      /// </summary>
      public void ScanKeyStart0G106( )
      {
         /* Using cursor BC000G41 */
         pr_default.execute(39, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
         RcdFound106 = 0;
         if ( (pr_default.getStatus(39) != 101) )
         {
            RcdFound106 = 1;
            A440INT_Lub_Codigo = BC000G41_A440INT_Lub_Codigo[0];
            A554INT_Lub_Cantidad = BC000G41_A554INT_Lub_Cantidad[0];
            n554INT_Lub_Cantidad = BC000G41_n554INT_Lub_Cantidad[0];
            A555INT_Lub_Valor = BC000G41_A555INT_Lub_Valor[0];
            n555INT_Lub_Valor = BC000G41_n555INT_Lub_Valor[0];
         }
      }

      /// <summary>
      /// Reads the next row of cursor 39; RcdFound106 ends as 1 only if ScanKeyLoad0G106 found one.
      /// </summary>
      protected void ScanKeyNext0G106( )
      {
         pr_default.readNext(39);
         RcdFound106 = 0;
         ScanKeyLoad0G106( ) ;
      }

      protected void ScanKeyLoad0G106( )
      {
         sMode106 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(39) != 101) )
         {
            RcdFound106 = 1;
            A440INT_Lub_Codigo = BC000G41_A440INT_Lub_Codigo[0];
            A554INT_Lub_Cantidad = BC000G41_A554INT_Lub_Cantidad[0];
            n554INT_Lub_Cantidad = BC000G41_n554INT_Lub_Cantidad[0];
            A555INT_Lub_Valor = BC000G41_A555INT_Lub_Valor[0];
            n555INT_Lub_Valor = BC000G41_n555INT_Lub_Valor[0];
         }
         Gx_mode = sMode106;
      }

      protected void ScanKeyEnd0G106( )
      {
         // Closes cursor 39, which was opened by ScanKeyStart0G106.
         pr_default.close(39);
      }

      protected void AfterConfirm0G106( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0G106( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0G106( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0G106( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0G106( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0G106( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0G106( )
      {
      }

      protected void send_integrity_lvl_hashes0G106( )
      {
      }

      /// <summary>
      /// Z snapshot for the Adi level: JID 16 or 0 copies quantity and value, while -16 also copies
      /// the eight key fields, including A441INT_Adi_Codigo.
      /// </summary>
      protected void ZM0G107( short GX_JID )
      {
         if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
         {
            Z556INT_Adi_Cantidad = A556INT_Adi_Cantidad;
            Z557INT_Adi_Valor = A557INT_Adi_Valor;
         }
         if ( GX_JID == -16 )
         {
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
            Z968INT_Agente = A968INT_Agente;
            Z544INT_TipoDocto = A544INT_TipoDocto;
            Z416INT_Numero = A416INT_Numero;
            Z545INT_Rut = A545INT_Rut;
            Z441INT_Adi_Codigo = A441INT_Adi_Codigo;
            Z556INT_Adi_Cantidad = A556INT_Adi_Cantidad;
            Z557INT_Adi_Valor = A557INT_Adi_Valor;
         }
      }

      protected void standaloneNotModal0G107( )
      {
      }

      protected void standaloneModal0G107( )
      {
      }

      /// <summary>
      /// Reads one Adi row through cursor 40 by the eight-field key, snapshots it with ZM0G107(-16)
      /// when found, and closes the cursor either way.
      /// </summary>
      protected void Load0G107( )
      {
         /* Using cursor BC000G42 */
         pr_default.execute(40, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A441INT_Adi_Codigo});
         if ( (pr_default.getStatus(40) != 101) )
         {
            RcdFound107 = 1;
            A556INT_Adi_Cantidad = BC000G42_A556INT_Adi_Cantidad[0];
            n556INT_Adi_Cantidad = BC000G42_n556INT_Adi_Cantidad[0];
            A557INT_Adi_Valor = BC000G42_A557INT_Adi_Valor[0];
            n557INT_Adi_Valor = BC000G42_n557INT_Adi_Valor[0];
            ZM0G107( -16) ;
         }
         pr_default.close(40);
         OnLoadActions0G107( ) ;
      }

      protected void OnLoadActions0G107( )
      {
      }

      /// <summary>
      /// Resets nIsDirty_107 and runs the modal rules with Gx_BScreen raised to 1 for the duration
      /// of the call.
      /// </summary>
      protected void CheckExtendedTable0G107( )
      {
         nIsDirty_107 = 0;
         Gx_BScreen = 1;
         standaloneModal0G107( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors0G107( )
      {
      }

      protected void enableDisable0G107( )
      {
      }

      /// <summary>
      /// Existence check only, through cursor 41, setting RcdFound107 to 1 or 0.
      /// </summary>
      protected void GetKey0G107( )
      {
         /* Using cursor BC000G43 */
         pr_default.execute(41, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A441INT_Adi_Codigo});
         if ( (pr_default.getStatus(41) != 101) )
         {
            RcdFound107 = 1;
         }
         else
         {
            RcdFound107 = 0;
         }
         pr_default.close(41);
      }

      /// <summary>
      /// Loads an Adi row through cursor 5 and sets its Z key fields, then re-reads it through
      /// Load0G107 in display mode; if no row exists, the non-key fields are reset and RcdFound107
      /// is 0.
      /// </summary>
      protected void getByPrimaryKey0G107( )
      {
         /* Using cursor BC000G7 */
         pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A441INT_Adi_Codigo});
         if ( (pr_default.getStatus(5) != 101) )
         {
            // ZM0G107(16) saves the prior quantity and value into Z before the new row's values
            // are copied in.
            ZM0G107( 16) ;
            RcdFound107 = 1;
            InitializeNonKey0G107( ) ;
            A441INT_Adi_Codigo = BC000G7_A441INT_Adi_Codigo[0];
            A556INT_Adi_Cantidad = BC000G7_A556INT_Adi_Cantidad[0];
            n556INT_Adi_Cantidad = BC000G7_n556INT_Adi_Cantidad[0];
            A557INT_Adi_Valor = BC000G7_A557INT_Adi_Valor[0];
            n557INT_Adi_Valor = BC000G7_n557INT_Adi_Valor[0];
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
            Z968INT_Agente = A968INT_Agente;
            Z544INT_TipoDocto = A544INT_TipoDocto;
            Z416INT_Numero = A416INT_Numero;
            Z545INT_Rut = A545INT_Rut;
            Z441INT_Adi_Codigo = A441INT_Adi_Codigo;
            sMode107 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0G107( ) ;
            Load0G107( ) ;
            Gx_mode = sMode107;
         }
         else
         {
            RcdFound107 = 0;
            InitializeNonKey0G107( ) ;
            sMode107 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0G107( ) ;
            Gx_mode = sMode107;
         }
         if ( ! ( IsDsp( ) || IsDlt( ) ) )
         {
            DisableAttributes0G107( ) ;
         }
         pr_default.close(5);
      }
   }

}
