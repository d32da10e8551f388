/*
 * Reads, inserts, updates and deletes rows of the GARNERENTodos table for a web form, each row
 * keyed by eight values from A1tbCountry through A944INT_ALL_Linea, and names the controls for
 * rows of grid 292. Insert, update and delete each check authorization first. Each then runs a
 * chain of rule and validation steps that stops at the first error recorded in AnyError, compares
 * the stored row with the Z snapshot for optimistic concurrency, executes a data-store cursor and
 * flags the table as changed in the smart cache. getByPrimaryKey0G109 loads a row into the A
 * fields and refreshes the Z key snapshot that later checks rely on. Cursor 0, opened by the
 * concurrency check outside insert mode, is closed in EndLevel0G109, so the two calls must stay
 * paired.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.UI;
   using System.Web.UI.HtmlControls;
   using System.Web.UI.WebControls;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Http;
   using GeneXus.Data;
   using model;
   public partial class garneren : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fetches the row matching the full eight-part key through cursor 1. On a hit it copies
      /// every column into the A fields and sets RcdFound109 to 1. On a miss it sets RcdFound109 to
      /// 0 and applies standalone rules instead, so callers tell the two cases apart by that flag.
      /// </summary>
      protected void getByPrimaryKey0G109( )
      {
         /* Using a cursor to get all the existing records with the same primary key */
         pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
         // Status 101 is the no-row result here, so any other status is treated as a found record.
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0G109( 42) ;
            RcdFound109 = 1;
            // Non-key fields are reset before the copy, so a column the copy does not touch cannot
            // keep a value left over from a previous row.
            InitializeNonKey0G109( ) ;
            A944INT_ALL_Linea = T000G3_A944INT_ALL_Linea[0];
            A950INT_ALL_Codigo = T000G3_A950INT_ALL_Codigo[0];
            // Each value arrives together with its n-prefixed flag from the same cursor row, and
            // the pair must be copied together so the insert and update cursors receive a matching
            // value and flag.
            n950INT_ALL_Codigo = T000G3_n950INT_ALL_Codigo[0];
            A951INT_ALL_Descripcion = T000G3_A951INT_ALL_Descripcion[0];
            n951INT_ALL_Descripcion = T000G3_n951INT_ALL_Descripcion[0];
            A952INT_ALL_Cantidad = T000G3_A952INT_ALL_Cantidad[0];
            n952INT_ALL_Cantidad = T000G3_n952INT_ALL_Cantidad[0];
            A953INT_ALL_Precio = T000G3_A953INT_ALL_Precio[0];
            n953INT_ALL_Precio = T000G3_n953INT_ALL_Precio[0];
            A954INT_ALL_Descuento = T000G3_A954INT_ALL_Descuento[0];
            n954INT_ALL_Descuento = T000G3_n954INT_ALL_Descuento[0];
            A955INT_ALL_Total = T000G3_A955INT_ALL_Total[0];
            n955INT_ALL_Total = T000G3_n955INT_ALL_Total[0];
            A956INT_ALL_TipoRepuesto = T000G3_A956INT_ALL_TipoRepuesto[0];
            n956INT_ALL_TipoRepuesto = T000G3_n956INT_ALL_TipoRepuesto[0];
            A957INT_ALL_Servicio = T000G3_A957INT_ALL_Servicio[0];
            n957INT_ALL_Servicio = T000G3_n957INT_ALL_Servicio[0];
            A958INT_ALL_Asesor = T000G3_A958INT_ALL_Asesor[0];
            n958INT_ALL_Asesor = T000G3_n958INT_ALL_Asesor[0];
            A959INT_ALL_Mecanico = T000G3_A959INT_ALL_Mecanico[0];
            n959INT_ALL_Mecanico = T000G3_n959INT_ALL_Mecanico[0];
            // The key values are saved into the Z fields, which hold the snapshot of what was
            // read.
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
            Z968INT_Agente = A968INT_Agente;
            Z544INT_TipoDocto = A544INT_TipoDocto;
            Z416INT_Numero = A416INT_Numero;
            Z545INT_Rut = A545INT_Rut;
            Z944INT_ALL_Linea = A944INT_ALL_Linea;
            // The current mode is saved and then forced to "DSP" while the row is loaded, so
            // Load0G109 runs as a display. The mode is restored afterwards, and each change is
            // pushed to the page with AssignAttri.
            sMode109 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0G109( ) ;
            Gx_mode = sMode109;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound109 = 0;
            InitializeNonKey0G109( ) ;
            sMode109 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // With no row found, standaloneModal0G109 runs in display mode in place of Load0G109.
            standaloneModal0G109( ) ;
            Gx_mode = sMode109;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // This test runs after the mode is restored. In any mode other than display or delete,
         // for example insert or update, the row's edit fields are disabled.
         if ( ! ( IsDsp() || IsDlt() ) )
         {
            DisableAttributes0G109( ) ;
         }
         // Cursor 1 is closed here on both the found and not-found paths.
         pr_default.close(1);
      }

      /// <summary>
      /// Re-reads the stored row through cursor 0 and compares its ten non-key columns with the Z
      /// values. A locked row or any difference sets AnyError to 1. Insert mode skips the check,
      /// which is why EndLevel0G109 closes cursor 0 only outside insert mode.
      /// </summary>
      protected void CheckOptimisticConcurrency0G109( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000G2 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
            // Status 103 is reported as "RecordIsLocked", and no field comparison is made in that
            // case.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"GARNERENTodos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // Gx_longc becomes true if the row has vanished (status 101) or any of the first
               // five columns differ. It is then folded into the check of the remaining five, so a
               // change in any of the ten columns raises the error.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z950INT_ALL_Codigo, T000G2_A950INT_ALL_Codigo[0]) != 0 ) || ( StringUtil.StrCmp(Z951INT_ALL_Descripcion, T000G2_A951INT_ALL_Descripcion[0]) != 0 ) || ( Z952INT_ALL_Cantidad != T000G2_A952INT_ALL_Cantidad[0] ) || ( Z953INT_ALL_Precio != T000G2_A953INT_ALL_Precio[0] ) || ( Z954INT_ALL_Descuento != T000G2_A954INT_ALL_Descuento[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z955INT_ALL_Total != T000G2_A955INT_ALL_Total[0] ) || ( StringUtil.StrCmp(Z956INT_ALL_TipoRepuesto, T000G2_A956INT_ALL_TipoRepuesto[0]) != 0 ) || ( StringUtil.StrCmp(Z957INT_ALL_Servicio, T000G2_A957INT_ALL_Servicio[0]) != 0 ) || ( StringUtil.StrCmp(Z958INT_ALL_Asesor, T000G2_A958INT_ALL_Asesor[0]) != 0 ) || ( StringUtil.StrCmp(Z959INT_ALL_Mecanico, T000G2_A959INT_ALL_Mecanico[0]) != 0 ) )
               {
                  // Each differing column is written to the log with its old Z value and its
                  // current stored value, to show which field made the record count as changed.
                  if ( StringUtil.StrCmp(Z950INT_ALL_Codigo, T000G2_A950INT_ALL_Codigo[0]) != 0 )
                  {
                     GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_ALL_Codigo");
                     GXUtil.WriteLogRaw("Old: ",Z950INT_ALL_Codigo);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A950INT_ALL_Codigo[0]);
                  }
                  if ( StringUtil.StrCmp(Z951INT_ALL_Descripcion, T000G2_A951INT_ALL_Descripcion[0]) != 0 )
                  {
                     GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_ALL_Descripcion");
                     GXUtil.WriteLogRaw("Old: ",Z951INT_ALL_Descripcion);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A951INT_ALL_Descripcion[0]);
                  }
                  if ( Z952INT_ALL_Cantidad != T000G2_A952INT_ALL_Cantidad[0] )
                  {
                     GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_ALL_Cantidad");
                     GXUtil.WriteLogRaw("Old: ",Z952INT_ALL_Cantidad);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A952INT_ALL_Cantidad[0]);
                  }
                  if ( Z953INT_ALL_Precio != T000G2_A953INT_ALL_Precio[0] )
                  {
                     GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_ALL_Precio");
                     GXUtil.WriteLogRaw("Old: ",Z953INT_ALL_Precio);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A953INT_ALL_Precio[0]);
                  }
                  if ( Z954INT_ALL_Descuento != T000G2_A954INT_ALL_Descuento[0] )
                  {
                     GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_ALL_Descuento");
                     GXUtil.WriteLogRaw("Old: ",Z954INT_ALL_Descuento);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A954INT_ALL_Descuento[0]);
                  }
                  if ( Z955INT_ALL_Total != T000G2_A955INT_ALL_Total[0] )
                  {
                     GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_ALL_Total");
                     GXUtil.WriteLogRaw("Old: ",Z955INT_ALL_Total);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A955INT_ALL_Total[0]);
                  }
                  if ( StringUtil.StrCmp(Z956INT_ALL_TipoRepuesto, T000G2_A956INT_ALL_TipoRepuesto[0]) != 0 )
                  {
                     GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_ALL_TipoRepuesto");
                     GXUtil.WriteLogRaw("Old: ",Z956INT_ALL_TipoRepuesto);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A956INT_ALL_TipoRepuesto[0]);
                  }
                  if ( StringUtil.StrCmp(Z957INT_ALL_Servicio, T000G2_A957INT_ALL_Servicio[0]) != 0 )
                  {
                     GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_ALL_Servicio");
                     GXUtil.WriteLogRaw("Old: ",Z957INT_ALL_Servicio);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A957INT_ALL_Servicio[0]);
                  }
                  if ( StringUtil.StrCmp(Z958INT_ALL_Asesor, T000G2_A958INT_ALL_Asesor[0]) != 0 )
                  {
                     GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_ALL_Asesor");
                     GXUtil.WriteLogRaw("Old: ",Z958INT_ALL_Asesor);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A958INT_ALL_Asesor[0]);
                  }
                  if ( StringUtil.StrCmp(Z959INT_ALL_Mecanico, T000G2_A959INT_ALL_Mecanico[0]) != 0 )
                  {
                     GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_ALL_Mecanico");
                     GXUtil.WriteLogRaw("Old: ",Z959INT_ALL_Mecanico);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A959INT_ALL_Mecanico[0]);
                  }
                  // One "RecordWasChanged" message is added however many columns differ.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"GARNERENTodos"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Adds a new row. After the authorization check, each step runs only while AnyError stays 0:
      /// validate, check the extended table, take the Z snapshot with ZM0G109(0), check concurrency
      /// (which returns at once in insert mode), then the confirm and before-insert rules, then
      /// cursor 58.
      /// </summary>
      protected void Insert0G109( )
      {
         if ( ! IsAuthorized("garneren_Insert") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            // The early return on a failed authorization skips EndLevel0G109 and
            // CloseExtendedTableCursors0G109.
            return  ;
         }
         BeforeValidate0G109( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0G109( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0G109( 0) ;
            CheckOptimisticConcurrency0G109( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0G109( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0G109( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 58 takes the eight key values first, then each non-key column as its
                     // n flag followed by its value.
                     pr_default.execute(58, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea, n950INT_ALL_Codigo, A950INT_ALL_Codigo, n951INT_ALL_Descripcion, A951INT_ALL_Descripcion, n952INT_ALL_Cantidad, A952INT_ALL_Cantidad, n953INT_ALL_Precio, A953INT_ALL_Precio, n954INT_ALL_Descuento, A954INT_ALL_Descuento, n955INT_ALL_Total, A955INT_ALL_Total, n956INT_ALL_TipoRepuesto, A956INT_ALL_TipoRepuesto, n957INT_ALL_Servicio, A957INT_ALL_Servicio, n958INT_ALL_Asesor, A958INT_ALL_Asesor, n959INT_ALL_Mecanico, A959INT_ALL_Mecanico});
                     pr_default.close(58);
                     // The table is flagged as changed in the smart cache before the status is
                     // examined, so this happens even when the insert reports a duplicate.
                     dsDefault.SmartCacheProvider.SetUpdated("GARNERENTodos");
                     // Status 1 from the insert cursor is reported as "DuplicatePrimaryKey".
                     if ( (pr_default.getStatus(58) == 1) )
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
               // When the concurrency check fails, the row is loaded again with Load0G109 so the
               // form shows the stored values.
               Load0G109( ) ;
            }
            EndLevel0G109( ) ;
         }
         // Extended-table cursors are closed whether or not an error occurred, after the
         // authorization check has passed.
         CloseExtendedTableCursors0G109( ) ;
      }

      /// <summary>
      /// Updates the current row, but only when nIsMod_109 or nIsDirty_109 is nonzero. Otherwise it
      /// only validates and closes the extended-table cursors. After a successful write it calls
      /// getByPrimaryKey0G109, which refreshes the A fields and the Z key snapshot from the
      /// database.
      /// </summary>
      protected void Update0G109( )
      {
         if ( ! IsAuthorized("garneren_Update") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0G109( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0G109( ) ;
         }
         if ( ( nIsMod_109 != 0 ) || ( nIsDirty_109 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0G109( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0G109( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0G109( ) ;
                     if ( AnyError == 0 )
                     {
                        // Cursor 59 takes the n flag and value pairs for the non-key columns first
                        // and the eight key values last.
                        pr_default.execute(59, new Object[] {n950INT_ALL_Codigo, A950INT_ALL_Codigo, n951INT_ALL_Descripcion, A951INT_ALL_Descripcion, n952INT_ALL_Cantidad, A952INT_ALL_Cantidad, n953INT_ALL_Precio, A953INT_ALL_Precio, n954INT_ALL_Descuento, A954INT_ALL_Descuento, n955INT_ALL_Total, A955INT_ALL_Total, n956INT_ALL_TipoRepuesto, A956INT_ALL_TipoRepuesto, n957INT_ALL_Servicio, A957INT_ALL_Servicio, n958INT_ALL_Asesor, A958INT_ALL_Asesor, n959INT_ALL_Mecanico, A959INT_ALL_Mecanico, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
                        pr_default.close(59);
                        dsDefault.SmartCacheProvider.SetUpdated("GARNERENTodos");
                        // Status 103 from the update is reported as "RecordIsLocked" and sets
                        // AnyError. It is recorded after the cache flag has already been set.
                        if ( (pr_default.getStatus(59) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"GARNERENTodos"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate0G109( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // Reloading by key keeps the snapshot in step with the stored row,
                              // so a second update in the same session compares against the new
                              // values.
                              getByPrimaryKey0G109( ) ;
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
               // EndLevel0G109 runs only inside the modified branch, so an unchanged form never
               // reaches it.
               EndLevel0G109( ) ;
            }
         }
         CloseExtendedTableCursors0G109( ) ;
      }

      protected void DeferredUpdate0G109( )
      {
      }

      /// <summary>
      /// Deletes the row identified by the eight key values. It sets the mode to "DLT" before
      /// validating and runs the concurrency check, but not CheckExtendedTable0G109. The delete
      /// rules then run, followed by cursor 60.
      /// </summary>
      protected void Delete0G109( )
      {
         if ( ! IsAuthorized("garneren_Delete") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0G109( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0G109( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0G109 runs before the confirm and before-delete rules.
            OnDeleteControls0G109( ) ;
            AfterConfirm0G109( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0G109( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(60, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
                  pr_default.close(60);
                  dsDefault.SmartCacheProvider.SetUpdated("GARNERENTodos");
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
         // The mode is forced to "DLT" around EndLevel0G109, so IsIns is false there and cursor 0,
         // opened by the concurrency check, is closed. The saved mode is restored afterwards.
         sMode109 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0G109( ) ;
         Gx_mode = sMode109;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0G109( )
      {
         standaloneModal0G109( ) ;
      }

      /// <summary>
      /// Ends a write attempt. It closes cursor 0 unless in insert mode, matching where
      /// CheckOptimisticConcurrency0G109 opens it. On error it clears context.wjLoc and
      /// context.nUserReturn so they do not carry past a failed attempt.
      /// </summary>
      protected void EndLevel0G109( )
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
      /// Opens cursor 61 on the seven key parts other than A944INT_ALL_Linea and loads the first
      /// line number found. Callers then call ScanNext0G109 while RcdFound109 is 1, and call
      /// ScanEnd0G109 to close the cursor.
      /// </summary>
      public void ScanStart0G109( )
      {
         /* Scan By routine */
         /* Using cursor T000G63 */
         pr_default.execute(61, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
         RcdFound109 = 0;
         if ( (pr_default.getStatus(61) != 101) )
         {
            RcdFound109 = 1;
            A944INT_ALL_Linea = T000G63_A944INT_ALL_Linea[0];
         }
      }

      /// <summary>
      /// Advances cursor 61 by one row. RcdFound109 drops to 0 at status 101, and A944INT_ALL_Linea
      /// keeps its last value in that case.
      /// </summary>
      protected void ScanNext0G109( )
      {
         /* Scan next routine */
         pr_default.readNext(61);
         RcdFound109 = 0;
         if ( (pr_default.getStatus(61) != 101) )
         {
            RcdFound109 = 1;
            A944INT_ALL_Linea = T000G63_A944INT_ALL_Linea[0];
         }
      }

      protected void ScanEnd0G109( )
      {
         pr_default.close(61);
      }

      protected void AfterConfirm0G109( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0G109( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0G109( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0G109( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0G109( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0G109( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Sets Enabled to 0 on all eleven row edit fields and sends each change with AssignProp.
      /// LTrimStr turns 0 into the string "0". The last argument is the negation of
      /// bGXsfl_339_Refreshing.
      /// </summary>
      protected void DisableAttributes0G109( )
      {
         edtINT_ALL_Linea_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Linea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Linea_Enabled), 5, 0), !bGXsfl_339_Refreshing);
         edtINT_ALL_Codigo_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Codigo_Enabled), 5, 0), !bGXsfl_339_Refreshing);
         edtINT_ALL_Descripcion_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Descripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Descripcion_Enabled), 5, 0), !bGXsfl_339_Refreshing);
         edtINT_ALL_Cantidad_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Cantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Cantidad_Enabled), 5, 0), !bGXsfl_339_Refreshing);
         edtINT_ALL_Precio_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Precio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Precio_Enabled), 5, 0), !bGXsfl_339_Refreshing);
         edtINT_ALL_Descuento_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Descuento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Descuento_Enabled), 5, 0), !bGXsfl_339_Refreshing);
         edtINT_ALL_Total_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Total_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Total_Enabled), 5, 0), !bGXsfl_339_Refreshing);
         edtINT_ALL_TipoRepuesto_Enabled = 0;
         AssignProp("", false, edtINT_ALL_TipoRepuesto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_TipoRepuesto_Enabled), 5, 0), !bGXsfl_339_Refreshing);
         edtINT_ALL_Servicio_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Servicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Servicio_Enabled), 5, 0), !bGXsfl_339_Refreshing);
         edtINT_ALL_Asesor_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Asesor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Asesor_Enabled), 5, 0), !bGXsfl_339_Refreshing);
         edtINT_ALL_Mecanico_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Mecanico_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Mecanico_Enabled), 5, 0), !bGXsfl_339_Refreshing);
      }

      protected void send_integrity_lvl_hashes0G109( )
      {
      }

      protected void send_integrity_lvl_hashes0G103( )
      {
      }

      /// <summary>
      /// Builds each control's internal name from the current row suffix. For example, with
      /// sGXsfl_292_idx "0003" the code field becomes "INT_MO_CODIGO_0003", so controls in
      /// different rows get distinct names.
      /// </summary>
      protected void SubsflControlProps_292104( )
      {
         edtINT_MO_Codigo_Internalname = "INT_MO_CODIGO_"+sGXsfl_292_idx;
         edtINT_MO_Unidad_Internalname = "INT_MO_UNIDAD_"+sGXsfl_292_idx;
         edtINT_MO_Valor_Internalname = "INT_MO_VALOR_"+sGXsfl_292_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_292104, but the suffix comes from sGXsfl_292_fel_idx.
      /// </summary>
      protected void SubsflControlProps_fel_292104( )
      {
         edtINT_MO_Codigo_Internalname = "INT_MO_CODIGO_"+sGXsfl_292_fel_idx;
         edtINT_MO_Unidad_Internalname = "INT_MO_UNIDAD_"+sGXsfl_292_fel_idx;
         edtINT_MO_Valor_Internalname = "INT_MO_VALOR_"+sGXsfl_292_fel_idx;
      }

      /// <summary>
      /// Appends one row to grid 292. It advances the row counter, left-pads it to four digits (7
      /// becomes "0007"), renames the row's controls, and only then calls SendRow0G104, so the row
      /// is sent under its new names.
      /// </summary>
      protected void AddRow0G104( )
      {
         nGXsfl_292_idx = (short)(nGXsfl_292_idx+1);
         sGXsfl_292_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_292_idx), 4, 0), 4, "0");
         SubsflControlProps_292104( ) ;
         SendRow0G104( ) ;
      }

   }

}
