/*
 * Handles the record-level work for one row of PrideRixVELRANEX, keyed by tbCountry,
 * VELRANEXGrupoID and VELRANEXCodigo, plus loading rows for a nested service level keyed by
 * ServicioCodigo. Reads and writes go through numbered cursors on pr_default. Results land in
 * shared fields: A-prefixed current values, n-prefixed null flags and Z-prefixed snapshots that
 * the optimistic concurrency check compares against the stored row. Insert, update and delete each
 * run a chain of validation, concurrency and hook steps, and each step runs only while AnyError is
 * still 0. Once a step sets AnyError to 1, the later steps are skipped and EndLevel011 releases
 * the read cursor and clears the pending navigation.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Http.Client;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Net.Http;
using Jayrock.Json;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class priderix : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the row for the current three-part key with cursor 4 and fills every non-key
      /// attribute and its null flag. It sets RcdFound1 to 1 when a row exists and 0 otherwise,
      /// then switches the screen into display or delete state as needed.
      /// </summary>
      protected void getByPrimaryKey011( )
      {
         /* Using cursor T00016 */
         pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
         // Status 101 means the cursor returned no row, so this branch runs only when the key
         // exists.
         if ( (pr_default.getStatus(4) != 101) )
         {
            ZM011( 23) ;
            RcdFound1 = 1;
            // Non-key fields are reset before being overwritten, so any attribute the cursor does
            // not fill starts from its initial value rather than from a previous record.
            InitializeNonKey011( ) ;
            A3VELRANEXCodigo = T00016_A3VELRANEXCodigo[0];
            A1157VELRANEXUsuario = T00016_A1157VELRANEXUsuario[0];
            n1157VELRANEXUsuario = T00016_n1157VELRANEXUsuario[0];
            A1158VELRANEXFecha = T00016_A1158VELRANEXFecha[0];
            n1158VELRANEXFecha = T00016_n1158VELRANEXFecha[0];
            A1159VELRANEXHora = T00016_A1159VELRANEXHora[0];
            n1159VELRANEXHora = T00016_n1159VELRANEXHora[0];
            A565VELRANEXIdSystem = T00016_A565VELRANEXIdSystem[0];
            n565VELRANEXIdSystem = T00016_n565VELRANEXIdSystem[0];
            A318VELRANEXRazonSocial = T00016_A318VELRANEXRazonSocial[0];
            n318VELRANEXRazonSocial = T00016_n318VELRANEXRazonSocial[0];
            A305VELRANEXBusinessCode = T00016_A305VELRANEXBusinessCode[0];
            n305VELRANEXBusinessCode = T00016_n305VELRANEXBusinessCode[0];
            A307VELRANEXUsername = T00016_A307VELRANEXUsername[0];
            n307VELRANEXUsername = T00016_n307VELRANEXUsername[0];
            A306VELRANEXPassword = T00016_A306VELRANEXPassword[0];
            n306VELRANEXPassword = T00016_n306VELRANEXPassword[0];
            A455VELRANEXCarpeta = T00016_A455VELRANEXCarpeta[0];
            n455VELRANEXCarpeta = T00016_n455VELRANEXCarpeta[0];
            A542VELRANEXFechaDesde = T00016_A542VELRANEXFechaDesde[0];
            n542VELRANEXFechaDesde = T00016_n542VELRANEXFechaDesde[0];
            A543VELRANEXFechaHasta = T00016_A543VELRANEXFechaHasta[0];
            n543VELRANEXFechaHasta = T00016_n543VELRANEXFechaHasta[0];
            // The key snapshot is taken from the freshly read row. This lets later concurrency
            // checks and key-change detection compare against what was actually loaded.
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
            // Load011 runs with Gx_mode forced to "DSP" and the caller's mode is restored right
            // after. For example, a caller in "UPD" mode sees "UPD" again once this block ends,
            // while Load011 itself sees "DSP". AssignAttri pushes each change to the client.
            sMode1 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load011( ) ;
            Gx_mode = sMode1;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no row is found, the non-key fields are still cleared. standaloneModal011 then
            // runs under "DSP" so its defaults apply, and the caller's mode is restored
            // afterwards.
            RcdFound1 = 0;
            InitializeNonKey011( ) ;
            sMode1 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal011( ) ;
            Gx_mode = sMode1;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Input fields are disabled only when the screen is showing a record or confirming a
         // delete. Insert and update leave them editable.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes011( ) ;
         }
         // Cursor 4 is closed on both the found and not-found paths.
         pr_default.close(4);
      }

      /// <summary>
      /// Re-reads the stored row with cursor 3 and compares it with the Z snapshot taken when the
      /// record was loaded. Any difference means another writer changed the row, and the step is
      /// refused with AnyError = 1. In insert mode there is no stored row, so nothing is checked.
      /// </summary>
      protected void CheckOptimisticConcurrency011( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00015 */
            pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
            // Status 103 reports that the row is locked by someone else. The check stops at once
            // without comparing fields.
            if ( (pr_default.getStatus(3) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PrideRixVELRANEX"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Gx_longc collects whether any field differs. The comparisons are split over three
            // conditions, and a row that has vanished (status 101) also counts as changed.
            Gx_longc = false;
            if ( (pr_default.getStatus(3) == 101) || ( StringUtil.StrCmp(Z1157VELRANEXUsuario, T00015_A1157VELRANEXUsuario[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z1158VELRANEXFecha ) != DateTimeUtil.ResetTime ( T00015_A1158VELRANEXFecha[0] ) ) || ( StringUtil.StrCmp(Z1159VELRANEXHora, T00015_A1159VELRANEXHora[0]) != 0 ) || ( Z565VELRANEXIdSystem != T00015_A565VELRANEXIdSystem[0] ) || ( StringUtil.StrCmp(Z318VELRANEXRazonSocial, T00015_A318VELRANEXRazonSocial[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z305VELRANEXBusinessCode, T00015_A305VELRANEXBusinessCode[0]) != 0 ) || ( StringUtil.StrCmp(Z307VELRANEXUsername, T00015_A307VELRANEXUsername[0]) != 0 ) || ( StringUtil.StrCmp(Z306VELRANEXPassword, T00015_A306VELRANEXPassword[0]) != 0 ) || ( StringUtil.StrCmp(Z455VELRANEXCarpeta, T00015_A455VELRANEXCarpeta[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z542VELRANEXFechaDesde ) != DateTimeUtil.ResetTime ( T00015_A542VELRANEXFechaDesde[0] ) ) )
            {
               Gx_longc = true;
            }
            if ( ! Gx_longc && ( DateTimeUtil.ResetTime ( Z543VELRANEXFechaHasta ) != DateTimeUtil.ResetTime ( T00015_A543VELRANEXFechaHasta[0] ) ) )
            {
               Gx_longc = true;
            }
            // On a detected change, each differing field is written to the log with its old and
            // current value before the "record was changed" message is raised.
            if ( Gx_longc )
            {
               if ( StringUtil.StrCmp(Z1157VELRANEXUsuario, T00015_A1157VELRANEXUsuario[0]) != 0 )
               {
                  GXUtil.WriteLog("priderix:[seudo value changed for attri]"+"VELRANEXUsuario");
                  GXUtil.WriteLogRaw("Old: ",Z1157VELRANEXUsuario);
                  GXUtil.WriteLogRaw("Current: ",T00015_A1157VELRANEXUsuario[0]);
               }
               if ( DateTimeUtil.ResetTime ( Z1158VELRANEXFecha ) != DateTimeUtil.ResetTime ( T00015_A1158VELRANEXFecha[0] ) )
               {
                  GXUtil.WriteLog("priderix:[seudo value changed for attri]"+"VELRANEXFecha");
                  GXUtil.WriteLogRaw("Old: ",Z1158VELRANEXFecha);
                  GXUtil.WriteLogRaw("Current: ",T00015_A1158VELRANEXFecha[0]);
               }
               if ( StringUtil.StrCmp(Z1159VELRANEXHora, T00015_A1159VELRANEXHora[0]) != 0 )
               {
                  GXUtil.WriteLog("priderix:[seudo value changed for attri]"+"VELRANEXHora");
                  GXUtil.WriteLogRaw("Old: ",Z1159VELRANEXHora);
                  GXUtil.WriteLogRaw("Current: ",T00015_A1159VELRANEXHora[0]);
               }
               if ( Z565VELRANEXIdSystem != T00015_A565VELRANEXIdSystem[0] )
               {
                  GXUtil.WriteLog("priderix:[seudo value changed for attri]"+"VELRANEXIdSystem");
                  GXUtil.WriteLogRaw("Old: ",Z565VELRANEXIdSystem);
                  GXUtil.WriteLogRaw("Current: ",T00015_A565VELRANEXIdSystem[0]);
               }
               if ( StringUtil.StrCmp(Z318VELRANEXRazonSocial, T00015_A318VELRANEXRazonSocial[0]) != 0 )
               {
                  GXUtil.WriteLog("priderix:[seudo value changed for attri]"+"VELRANEXRazonSocial");
                  GXUtil.WriteLogRaw("Old: ",Z318VELRANEXRazonSocial);
                  GXUtil.WriteLogRaw("Current: ",T00015_A318VELRANEXRazonSocial[0]);
               }
               if ( StringUtil.StrCmp(Z305VELRANEXBusinessCode, T00015_A305VELRANEXBusinessCode[0]) != 0 )
               {
                  GXUtil.WriteLog("priderix:[seudo value changed for attri]"+"VELRANEXBusinessCode");
                  GXUtil.WriteLogRaw("Old: ",Z305VELRANEXBusinessCode);
                  GXUtil.WriteLogRaw("Current: ",T00015_A305VELRANEXBusinessCode[0]);
               }
               if ( StringUtil.StrCmp(Z307VELRANEXUsername, T00015_A307VELRANEXUsername[0]) != 0 )
               {
                  GXUtil.WriteLog("priderix:[seudo value changed for attri]"+"VELRANEXUsername");
                  GXUtil.WriteLogRaw("Old: ",Z307VELRANEXUsername);
                  GXUtil.WriteLogRaw("Current: ",T00015_A307VELRANEXUsername[0]);
               }
               // For the password field only the field name is logged; its old and current values
               // are not written.
               if ( StringUtil.StrCmp(Z306VELRANEXPassword, T00015_A306VELRANEXPassword[0]) != 0 )
               {
                  GXUtil.WriteLog("priderix:[seudo value changed for attri]"+"VELRANEXPassword");
               }
               if ( StringUtil.StrCmp(Z455VELRANEXCarpeta, T00015_A455VELRANEXCarpeta[0]) != 0 )
               {
                  GXUtil.WriteLog("priderix:[seudo value changed for attri]"+"VELRANEXCarpeta");
                  GXUtil.WriteLogRaw("Old: ",Z455VELRANEXCarpeta);
                  GXUtil.WriteLogRaw("Current: ",T00015_A455VELRANEXCarpeta[0]);
               }
               if ( DateTimeUtil.ResetTime ( Z542VELRANEXFechaDesde ) != DateTimeUtil.ResetTime ( T00015_A542VELRANEXFechaDesde[0] ) )
               {
                  GXUtil.WriteLog("priderix:[seudo value changed for attri]"+"VELRANEXFechaDesde");
                  GXUtil.WriteLogRaw("Old: ",Z542VELRANEXFechaDesde);
                  GXUtil.WriteLogRaw("Current: ",T00015_A542VELRANEXFechaDesde[0]);
               }
               if ( DateTimeUtil.ResetTime ( Z543VELRANEXFechaHasta ) != DateTimeUtil.ResetTime ( T00015_A543VELRANEXFechaHasta[0] ) )
               {
                  GXUtil.WriteLog("priderix:[seudo value changed for attri]"+"VELRANEXFechaHasta");
                  GXUtil.WriteLogRaw("Old: ",Z543VELRANEXFechaHasta);
                  GXUtil.WriteLogRaw("Current: ",T00015_A543VELRANEXFechaHasta[0]);
               }
               // Cursor 3 is left open here; EndLevel011 closes it after the write finishes.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"PrideRixVELRANEX"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Checks that the user may insert, validates, and then writes the row with cursor 30. Every
      /// A value is passed together with its null flag, in the order the cursor expects its
      /// parameters.
      /// </summary>
      protected void Insert011( )
      {
         // Authorization is checked first, so an unauthorized call returns before any validation
         // or database access.
         if ( ! IsAuthorized("priderix_Insert") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate011( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable011( ) ;
         }
         if ( AnyError == 0 )
         {
            // The argument 0 to ZM011 is the value used before a write; its effect is defined in
            // ZM011.
            ZM011( 0) ;
            CheckOptimisticConcurrency011( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm011( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert011( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000132 */
                     pr_default.execute(30, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, n1157VELRANEXUsuario, A1157VELRANEXUsuario, n1158VELRANEXFecha, A1158VELRANEXFecha, n1159VELRANEXHora, A1159VELRANEXHora, n565VELRANEXIdSystem, A565VELRANEXIdSystem, n318VELRANEXRazonSocial, A318VELRANEXRazonSocial, n305VELRANEXBusinessCode, A305VELRANEXBusinessCode, n307VELRANEXUsername, A307VELRANEXUsername, n306VELRANEXPassword, A306VELRANEXPassword, n455VELRANEXCarpeta, A455VELRANEXCarpeta, n542VELRANEXFechaDesde, A542VELRANEXFechaDesde, n543VELRANEXFechaHasta, A543VELRANEXFechaHasta});
                     // The cursor is closed before its status is read. The cache entry for
                     // PrideRixVELRANEX is marked updated even when the insert fails.
                     pr_default.close(30);
                     dsDefault.SmartCacheProvider.SetUpdated("PrideRixVELRANEX");
                     // Status 1 from the insert cursor is reported as a duplicate primary key,
                     // meaning a row with the same three-part key already exists.
                     if ( (pr_default.getStatus(30) == 1) )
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
               // If the concurrency check fails, the stored row is reloaded so the screen shows
               // the current values.
               Load011( ) ;
            }
            EndLevel011( ) ;
         }
         // Extended-table cursors are closed on every path, including when validation fails early.
         CloseExtendedTableCursors011( ) ;
      }

      /// <summary>
      /// Updates the non-key columns of the current row with cursor 31. This happens only if the
      /// record was modified or marked dirty; otherwise validation runs but nothing is written.
      /// </summary>
      protected void Update011( )
      {
         if ( ! IsAuthorized("priderix_Update") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate011( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable011( ) ;
         }
         // When both nIsMod_1 and nIsDirty_1 are 0, the concurrency check, the write and
         // EndLevel011 are all skipped.
         if ( ( nIsMod_1 != 0 ) || ( nIsDirty_1 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency011( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm011( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate011( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T000133 */
                        pr_default.execute(31, new Object[] {n1157VELRANEXUsuario, A1157VELRANEXUsuario, n1158VELRANEXFecha, A1158VELRANEXFecha, n1159VELRANEXHora, A1159VELRANEXHora, n565VELRANEXIdSystem, A565VELRANEXIdSystem, n318VELRANEXRazonSocial, A318VELRANEXRazonSocial, n305VELRANEXBusinessCode, A305VELRANEXBusinessCode, n307VELRANEXUsername, A307VELRANEXUsername, n306VELRANEXPassword, A306VELRANEXPassword, n455VELRANEXCarpeta, A455VELRANEXCarpeta, n542VELRANEXFechaDesde, A542VELRANEXFechaDesde, n543VELRANEXFechaHasta, A543VELRANEXFechaHasta, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
                        pr_default.close(31);
                        dsDefault.SmartCacheProvider.SetUpdated("PrideRixVELRANEX");
                        // A lock reported by the update cursor (status 103) turns into the same
                        // "record is locked" error that the concurrency check gives.
                        if ( (pr_default.getStatus(31) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PrideRixVELRANEX"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate011( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // After a successful update, the row is read again by key. This
                              // refreshes the fields and the Z snapshot, so a following update
                              // compares against the new stored values.
                              getByPrimaryKey011( ) ;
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
               EndLevel011( ) ;
            }
         }
         CloseExtendedTableCursors011( ) ;
      }

      protected void DeferredUpdate011( )
      {
      }

      /// <summary>
      /// Deletes the current row with cursor 32 after authorization, the concurrency check and the
      /// referential checks in OnDeleteControls011. The mode is forced to "DLT" for the whole
      /// operation.
      /// </summary>
      protected void Delete011( )
      {
         if ( ! IsAuthorized("priderix_Delete") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         // The mode is set to "DLT" before validation so that IsDlt checks in the hooks and the
         // display logic see a delete in progress.
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate011( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency011( ) ;
         }
         if ( AnyError == 0 )
         {
            // Referential checks run before the delete. If any table still points at this row,
            // AnyError becomes 1 and cursor 32 is never executed.
            OnDeleteControls011( ) ;
            AfterConfirm011( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete011( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000134 */
                  pr_default.execute(32, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
                  pr_default.close(32);
                  dsDefault.SmartCacheProvider.SetUpdated("PrideRixVELRANEX");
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
         // EndLevel011 is called in "DLT" mode, and the previously saved mode is written back
         // afterwards.
         sMode1 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel011( ) ;
         Gx_mode = sMode1;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Refuses the delete when any of three related tables still has a row with this tbCountry,
      /// group and code. Each check uses its own cursor, from 33 to 35.
      /// </summary>
      protected void OnDeleteControls011( )
      {
         // standaloneModal011 runs first so its values are in place before the referential cursors
         // execute.
         standaloneModal011( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000135 */
            pr_default.execute(33, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
            // A status other than 101 means at least one referencing row exists. Each table found
            // adds its own message, so one delete attempt can report up to three blocking tables.
            if ( (pr_default.getStatus(33) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"GrupoVELRANEXAgente"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(33);
            /* Using cursor T000136 */
            pr_default.execute(34, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
            if ( (pr_default.getStatus(34) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"GARNEREN"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(34);
            /* Using cursor T000137 */
            pr_default.execute(35, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
            if ( (pr_default.getStatus(35) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"INT_INVENTARIO"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(35);
         }
      }

      /// <summary>
      /// Finishes a write level. It closes the read cursor 3 that the concurrency check left open,
      /// and on error it clears the pending location and user return.
      /// </summary>
      protected void EndLevel011( )
      {
         // Cursor 3 is only opened outside insert mode, so it is only closed there.
         if ( ! IsIns( ) )
         {
            pr_default.close(3);
         }
         if ( AnyError != 0 )
         {
            // Clearing wjLoc and nUserReturn keeps a failed operation from continuing to a new
            // location or returning to the caller.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 36 over every code that belongs to the current tbCountry and VELRANEXGrupoID.
      /// It sets RcdFound1 and loads the first VELRANEXCodigo.
      /// </summary>
      public void ScanStart011( )
      {
         /* Using cursor T000138 */
         pr_default.execute(36, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         // The call order is ScanStart011, then ScanNext011 for as long as RcdFound1 is 1, and
         // ScanEnd011 to close the cursor. An empty group leaves RcdFound1 at 0 right away.
         RcdFound1 = 0;
         if ( (pr_default.getStatus(36) != 101) )
         {
            RcdFound1 = 1;
            A3VELRANEXCodigo = T000138_A3VELRANEXCodigo[0];
         }
      }

      protected void ScanNext011( )
      {
         // Advances the cursor that ScanStart011 opened. Calling this before ScanStart011 has no
         // open cursor 36 to read from.
         pr_default.readNext(36);
         RcdFound1 = 0;
         if ( (pr_default.getStatus(36) != 101) )
         {
            RcdFound1 = 1;
            A3VELRANEXCodigo = T000138_A3VELRANEXCodigo[0];
         }
      }

      /// <summary>
      /// Releases cursor 36; it must follow the scan so the cursor is not left open.
      /// </summary>
      protected void ScanEnd011( )
      {
         pr_default.close(36);
      }

      protected void AfterConfirm011( )
      {
      }

      protected void BeforeInsert011( )
      {
      }

      protected void BeforeUpdate011( )
      {
      }

      protected void BeforeDelete011( )
      {
      }

      protected void BeforeComplete011( )
      {
      }

      protected void BeforeValidate011( )
      {
      }

      /// <summary>
      /// Sets every input field of the record to disabled and sends each Enabled property to the
      /// client. The value is formatted as a plain number, 0 here.
      /// </summary>
      protected void DisableAttributes011( )
      {
         edtVELRANEXCodigo_Enabled = 0;
         // The last argument is the negation of bGXsfl_105_Refreshing, so the property is marked
         // differently while grid 105 is being refreshed.
         AssignProp("", false, edtVELRANEXCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0), !bGXsfl_105_Refreshing);
         edtVELRANEXIdSystem_Enabled = 0;
         AssignProp("", false, edtVELRANEXIdSystem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXIdSystem_Enabled), 5, 0), !bGXsfl_105_Refreshing);
         edtVELRANEXRazonSocial_Enabled = 0;
         AssignProp("", false, edtVELRANEXRazonSocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXRazonSocial_Enabled), 5, 0), !bGXsfl_105_Refreshing);
         edtVELRANEXBusinessCode_Enabled = 0;
         AssignProp("", false, edtVELRANEXBusinessCode_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXBusinessCode_Enabled), 5, 0), !bGXsfl_105_Refreshing);
         edtVELRANEXUsername_Enabled = 0;
         AssignProp("", false, edtVELRANEXUsername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXUsername_Enabled), 5, 0), !bGXsfl_105_Refreshing);
         edtVELRANEXPassword_Enabled = 0;
         AssignProp("", false, edtVELRANEXPassword_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXPassword_Enabled), 5, 0), !bGXsfl_105_Refreshing);
         edtVELRANEXCarpeta_Enabled = 0;
         AssignProp("", false, edtVELRANEXCarpeta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXCarpeta_Enabled), 5, 0), !bGXsfl_105_Refreshing);
         edtVELRANEXFechaDesde_Enabled = 0;
         AssignProp("", false, edtVELRANEXFechaDesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXFechaDesde_Enabled), 5, 0), !bGXsfl_105_Refreshing);
         edtVELRANEXFechaHasta_Enabled = 0;
         AssignProp("", false, edtVELRANEXFechaHasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXFechaHasta_Enabled), 5, 0), !bGXsfl_105_Refreshing);
         edtVELRANEXUsuario_Enabled = 0;
         AssignProp("", false, edtVELRANEXUsuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXUsuario_Enabled), 5, 0), !bGXsfl_105_Refreshing);
         edtVELRANEXFecha_Enabled = 0;
         AssignProp("", false, edtVELRANEXFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXFecha_Enabled), 5, 0), !bGXsfl_105_Refreshing);
         edtVELRANEXHora_Enabled = 0;
         AssignProp("", false, edtVELRANEXHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXHora_Enabled), 5, 0), !bGXsfl_105_Refreshing);
      }

      protected void send_integrity_lvl_hashes011( )
      {
      }

      /// <summary>
      /// Fills the Z snapshot of the service level according to GX_JID. With 24 or 0, outside
      /// insert mode it copies the values read by cursor T00013, and in insert mode it copies the
      /// current A values. With -24, it copies the keys and every service field from the current A
      /// values.
      /// </summary>
      protected void ZM01111( short GX_JID )
      {
         if ( ( GX_JID == 24 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z1145VELRANEXServicioUsuario = T00013_A1145VELRANEXServicioUsuario[0];
               Z1146VELRANEXServicioFecha = T00013_A1146VELRANEXServicioFecha[0];
               Z1147VELRANEXServicioHora = T00013_A1147VELRANEXServicioHora[0];
            }
            else
            {
               Z1145VELRANEXServicioUsuario = A1145VELRANEXServicioUsuario;
               Z1146VELRANEXServicioFecha = A1146VELRANEXServicioFecha;
               Z1147VELRANEXServicioHora = A1147VELRANEXServicioHora;
            }
         }
         // The -24 case runs right after Load01111 reads a row, so the snapshot matches the values
         // just loaded.
         if ( GX_JID == -24 )
         {
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z1145VELRANEXServicioUsuario = A1145VELRANEXServicioUsuario;
            Z1146VELRANEXServicioFecha = A1146VELRANEXServicioFecha;
            Z1147VELRANEXServicioHora = A1147VELRANEXServicioHora;
            Z1125ServicioCodigo = A1125ServicioCodigo;
         }
      }

      protected void standaloneNotModal01111( )
      {
      }

      /// <summary>
      /// Sets audit-style defaults on the service row: the name from a new GAM user object, the
      /// current time and date, and the null flags cleared so those values are stored.
      /// </summary>
      protected void standaloneModal01111( )
      {
         A1145VELRANEXServicioUsuario = new GeneXus.Programs.genexussecurity.SdtGAMUser(context).getname();
         n1145VELRANEXServicioUsuario = false;
         A1147VELRANEXServicioHora = Gx_time;
         n1147VELRANEXServicioHora = false;
         A1146VELRANEXServicioFecha = Gx_date;
         n1146VELRANEXServicioFecha = false;
         // ServicioCodigo can be edited only in "INS" mode, because it is part of the key of an
         // existing service row.
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            edtServicioCodigo_Enabled = 0;
            AssignProp("", false, edtServicioCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtServicioCodigo_Enabled), 5, 0), !bGXsfl_123_Refreshing);
         }
         else
         {
            edtServicioCodigo_Enabled = 1;
            AssignProp("", false, edtServicioCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtServicioCodigo_Enabled), 5, 0), !bGXsfl_123_Refreshing);
         }
         if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( Gx_BScreen != 0 ) ) )
         {
         }
      }

      /// <summary>
      /// Reads the service row for country, group and ServicioCodigo with cursor 37. When a row
      /// exists, it copies the audit fields and their null flags and takes a fresh Z snapshot
      /// through ZM01111(-24).
      /// </summary>
      protected void Load01111( )
      {
         /* Using cursor T000139 */
         pr_default.execute(37, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A1125ServicioCodigo});
         if ( (pr_default.getStatus(37) != 101) )
         {
            RcdFound111 = 1;
            A1145VELRANEXServicioUsuario = T000139_A1145VELRANEXServicioUsuario[0];
            n1145VELRANEXServicioUsuario = T000139_n1145VELRANEXServicioUsuario[0];
            A1146VELRANEXServicioFecha = T000139_A1146VELRANEXServicioFecha[0];
            n1146VELRANEXServicioFecha = T000139_n1146VELRANEXServicioFecha[0];
            A1147VELRANEXServicioHora = T000139_A1147VELRANEXServicioHora[0];
            n1147VELRANEXServicioHora = T000139_n1147VELRANEXServicioHora[0];
            ZM01111( -24) ;
         }
         // The cursor is closed whether or not a row was found, and OnLoadActions01111 runs in
         // both cases.
         pr_default.close(37);
         OnLoadActions01111( ) ;
      }

      protected void OnLoadActions01111( )
      {
      }
   }

}
