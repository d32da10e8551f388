/*
 * Handles record navigation and the write path of a web transaction form over a table whose rows
 * are keyed by four string fields: country, group, dealer code and article code. btn_enter chooses
 * insert, update or delete from the mode, the RcdFound43 flag and whether the key fields
 * (A-prefixed) still equal the values captured when the row was loaded (Z-prefixed); btn_delete
 * goes straight to delete. Insert0A43, Update0A43 and delete each check authorization, run the
 * validation and concurrency steps, execute a numbered cursor on pr_default and then call
 * EndLevel0A43, which commits or rolls back. The shared AnyError flag links these steps: each runs
 * only while it is 0, and a step that sets it to 1 stops the rest and leads to a rollback.
 * AssignAttri copies each changed attribute to the client so the page shows the new value.
 */
using System;

using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class renretia_inventario_piezas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Finds the row just before the current four-part key. Cursor 7 is opened with the current
      /// key, rows greater than it are skipped, and the first strictly smaller row becomes the
      /// current record.
      /// </summary>
      protected void move_previous( )
      {
         // Reset first, so callers see 0 when no earlier row exists or when the cursor ends
         // without a match.
         RcdFound43 = 0;
         /* Using cursor T000A9 */
         pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A501IP_CodigoDealer, A329IP_CodigoArticulo});
         // The chained condition is a lexicographic "greater than" over country, then group, then
         // dealer, then article; because && binds tighter than ||, each clause reads as "earlier
         // fields equal and this field greater". Example: with current key (AR, G1, D1, P5), a row
         // (AR, G1, D1, P7) is skipped and the loop stops at (AR, G1, D1, P3).
         while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000A9_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000A9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000A9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T000A9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000A9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000A9_A501IP_CodigoDealer[0], A501IP_CodigoDealer) > 0 ) || ( StringUtil.StrCmp(T000A9_A501IP_CodigoDealer[0], A501IP_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000A9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000A9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000A9_A329IP_CodigoArticulo[0], A329IP_CodigoArticulo) > 0 ) ) )
         {
            pr_default.readNext(7);
         }
         // Same comparison with "less than". A row equal to the current key stops the loop but
         // fails this test, so RcdFound43 stays 0 and the key fields are left unchanged.
         if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000A9_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000A9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000A9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T000A9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000A9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000A9_A501IP_CodigoDealer[0], A501IP_CodigoDealer) < 0 ) || ( StringUtil.StrCmp(T000A9_A501IP_CodigoDealer[0], A501IP_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000A9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000A9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000A9_A329IP_CodigoArticulo[0], A329IP_CodigoArticulo) < 0 ) ) )
         {
            // All four key parts are copied together so the form never shows a key mixed from two
            // rows.
            A1tbCountry = T000A9_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000A9_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A501IP_CodigoDealer = T000A9_A501IP_CodigoDealer[0];
            AssignAttri("", false, "A501IP_CodigoDealer", A501IP_CodigoDealer);
            A329IP_CodigoArticulo = T000A9_A329IP_CodigoArticulo[0];
            AssignAttri("", false, "A329IP_CodigoArticulo", A329IP_CodigoArticulo);
            RcdFound43 = 1;
         }
         // Cursor 7 is closed on both the found and not-found paths.
         pr_default.close(7);
      }

      /// <summary>
      /// Handles the confirm action. It picks insert, update or delete from the mode, the found
      /// flag and whether the user edited the key since the row was loaded.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0A43( ) ;
         // Insert mode goes straight to Insert0A43 without looking at RcdFound43 or the Z key
         // values.
         if ( IsIns( ) )
         {
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0A43( ) ;
            // On a failed insert the focus control is cleared, so focus is not moved to the
            // country field.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound43 == 1 )
            {
               // The row was found, but the user changed at least one key field after it was
               // loaded. The Z values are restored and the action is refused with a "get before
               // update" message, so an update or delete is never applied to a row other than the
               // one fetched. Example: the form loaded dealer D1, the user typed D2; dealer goes
               // back to D1 and an error is raised.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A501IP_CodigoDealer, Z501IP_CodigoDealer) != 0 ) || ( StringUtil.StrCmp(A329IP_CodigoArticulo, Z329IP_CodigoArticulo) != 0 ) )
               {
                  A1tbCountry = Z1tbCountry;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  A501IP_CodigoDealer = Z501IP_CodigoDealer;
                  AssignAttri("", false, "A501IP_CodigoDealer", A501IP_CodigoDealer);
                  A329IP_CodigoArticulo = Z329IP_CodigoArticulo;
                  AssignAttri("", false, "A329IP_CodigoArticulo", A329IP_CodigoArticulo);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // Key unchanged and row present: the mode decides between delete and a normal
                  // update.
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Update0A43( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // No row was found and the key differs from the loaded one, so the entry is treated
               // as a new record and inserted.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A501IP_CodigoDealer, Z501IP_CodigoDealer) != 0 ) || ( StringUtil.StrCmp(A329IP_CodigoArticulo, Z329IP_CodigoArticulo) != 0 ) )
               {
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0A43( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Key unchanged, row not found, mode UPD: the row the form was editing is no
                  // longer there, so a "record deleted" message is shown instead of recreating it.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // Any other mode with an unchanged key and no row found falls through to an
                     // insert.
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0A43( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs after every branch above, whether or not it failed.
         AfterTrn( ) ;
         // A successful update or delete sets nUserReturn to 1. EndLevel0A43 resets it to 0 if an
         // error was raised there.
         if ( IsUpd() || IsDlt() )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      protected void btn_delete( )
      {
         // Same key guard as in btn_enter: if any key field differs from the loaded Z value, the
         // keys are restored and the delete is refused with a "get before delete" message.
         if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A501IP_CodigoDealer, Z501IP_CodigoDealer) != 0 ) || ( StringUtil.StrCmp(A329IP_CodigoArticulo, Z329IP_CodigoArticulo) != 0 ) )
         {
            A1tbCountry = Z1tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A501IP_CodigoDealer = Z501IP_CodigoDealer;
            AssignAttri("", false, "A501IP_CodigoDealer", A501IP_CodigoDealer);
            A329IP_CodigoArticulo = Z329IP_CodigoArticulo;
            AssignAttri("", false, "A329IP_CodigoArticulo", A329IP_CodigoArticulo);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Re-reads the stored row with cursor 0 and compares it to the Z values kept when the form
      /// loaded. This catches changes that other sessions saved in the meantime. It does nothing in
      /// insert mode.
      /// </summary>
      protected void CheckOptimisticConcurrency0A43( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000A2 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A501IP_CodigoDealer, A329IP_CodigoArticulo});
            // Status 103 from the read means the row is locked by another session. This is
            // reported as RecordIsLocked, and the field comparisons are skipped.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"RENRETIA_INVENTARIO_PIEZAS"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // Gx_longc collects "something differs" across three tests. Status 101 (row no
               // longer present) also counts as changed. Example: the form loaded Cantidad 10 and
               // another user has since saved 12, so Gx_longc becomes true.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z502IP_NombreVELRANEX, T000A2_A502IP_NombreVELRANEX[0]) != 0 ) || ( StringUtil.StrCmp(Z327IP_CodigoBodega, T000A2_A327IP_CodigoBodega[0]) != 0 ) || ( StringUtil.StrCmp(Z328IP_NombreBodega, T000A2_A328IP_NombreBodega[0]) != 0 ) || ( StringUtil.StrCmp(Z330IP_NombreArticulo, T000A2_A330IP_NombreArticulo[0]) != 0 ) || ( Z503IP_Cantidad != T000A2_A503IP_Cantidad[0] ) )
               {
                  Gx_longc = true;
               }
               // Only the Clasificacion test is gated by !Gx_longc, because && binds tighter than
               // ||. Either way the result is true whenever any listed field differs. Dates go
               // through ResetTime, so only the date part is compared.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z332IP_Clasificacion, T000A2_A332IP_Clasificacion[0]) != 0 ) || ( StringUtil.StrCmp(Z504IP_NombreMarca, T000A2_A504IP_NombreMarca[0]) != 0 ) || ( Z334IP_PrecioVenta != T000A2_A334IP_PrecioVenta[0] ) || ( DateTimeUtil.ResetTime(Z335IP_FechaUltimaCompra) != DateTimeUtil.ResetTime(T000A2_A335IP_FechaUltimaCompra[0]) ) || ( DateTimeUtil.ResetTime(Z336IP_FechaUltimaVenta) != DateTimeUtil.ResetTime(T000A2_A336IP_FechaUltimaVenta[0]) ) )
               {
                  Gx_longc = true;
               }
               // When any difference was found, each differing column is logged with its old and
               // current value, then a RecordWasChanged error is raised and the write is stopped.
               if ( Gx_longc || ( Z1017IP_Homologado != T000A2_A1017IP_Homologado[0] ) || ( DateTimeUtil.ResetTime(Z1192IP_CargaFecha) != DateTimeUtil.ResetTime(T000A2_A1192IP_CargaFecha[0]) ) || ( StringUtil.StrCmp(Z1193IP_CargaHora, T000A2_A1193IP_CargaHora[0]) != 0 ) )
               {
                  if ( StringUtil.StrCmp(Z502IP_NombreVELRANEX, T000A2_A502IP_NombreVELRANEX[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_inventario_piezas:[seudo value changed for attri]"+"IP_NombreVELRANEX");
                     GXUtil.WriteLogRaw("Old: ",Z502IP_NombreVELRANEX);
                     GXUtil.WriteLogRaw("Current: ",T000A2_A502IP_NombreVELRANEX[0]);
                  }
                  if ( StringUtil.StrCmp(Z327IP_CodigoBodega, T000A2_A327IP_CodigoBodega[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_inventario_piezas:[seudo value changed for attri]"+"IP_CodigoBodega");
                     GXUtil.WriteLogRaw("Old: ",Z327IP_CodigoBodega);
                     GXUtil.WriteLogRaw("Current: ",T000A2_A327IP_CodigoBodega[0]);
                  }
                  if ( StringUtil.StrCmp(Z328IP_NombreBodega, T000A2_A328IP_NombreBodega[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_inventario_piezas:[seudo value changed for attri]"+"IP_NombreBodega");
                     GXUtil.WriteLogRaw("Old: ",Z328IP_NombreBodega);
                     GXUtil.WriteLogRaw("Current: ",T000A2_A328IP_NombreBodega[0]);
                  }
                  if ( StringUtil.StrCmp(Z330IP_NombreArticulo, T000A2_A330IP_NombreArticulo[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_inventario_piezas:[seudo value changed for attri]"+"IP_NombreArticulo");
                     GXUtil.WriteLogRaw("Old: ",Z330IP_NombreArticulo);
                     GXUtil.WriteLogRaw("Current: ",T000A2_A330IP_NombreArticulo[0]);
                  }
                  if ( Z503IP_Cantidad != T000A2_A503IP_Cantidad[0] )
                  {
                     GXUtil.WriteLog("renretia_inventario_piezas:[seudo value changed for attri]"+"IP_Cantidad");
                     GXUtil.WriteLogRaw("Old: ",Z503IP_Cantidad);
                     GXUtil.WriteLogRaw("Current: ",T000A2_A503IP_Cantidad[0]);
                  }
                  if ( StringUtil.StrCmp(Z332IP_Clasificacion, T000A2_A332IP_Clasificacion[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_inventario_piezas:[seudo value changed for attri]"+"IP_Clasificacion");
                     GXUtil.WriteLogRaw("Old: ",Z332IP_Clasificacion);
                     GXUtil.WriteLogRaw("Current: ",T000A2_A332IP_Clasificacion[0]);
                  }
                  if ( StringUtil.StrCmp(Z504IP_NombreMarca, T000A2_A504IP_NombreMarca[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_inventario_piezas:[seudo value changed for attri]"+"IP_NombreMarca");
                     GXUtil.WriteLogRaw("Old: ",Z504IP_NombreMarca);
                     GXUtil.WriteLogRaw("Current: ",T000A2_A504IP_NombreMarca[0]);
                  }
                  if ( Z334IP_PrecioVenta != T000A2_A334IP_PrecioVenta[0] )
                  {
                     GXUtil.WriteLog("renretia_inventario_piezas:[seudo value changed for attri]"+"IP_PrecioVenta");
                     GXUtil.WriteLogRaw("Old: ",Z334IP_PrecioVenta);
                     GXUtil.WriteLogRaw("Current: ",T000A2_A334IP_PrecioVenta[0]);
                  }
                  if ( DateTimeUtil.ResetTime(Z335IP_FechaUltimaCompra) != DateTimeUtil.ResetTime(T000A2_A335IP_FechaUltimaCompra[0]) )
                  {
                     GXUtil.WriteLog("renretia_inventario_piezas:[seudo value changed for attri]"+"IP_FechaUltimaCompra");
                     GXUtil.WriteLogRaw("Old: ",Z335IP_FechaUltimaCompra);
                     GXUtil.WriteLogRaw("Current: ",T000A2_A335IP_FechaUltimaCompra[0]);
                  }
                  if ( DateTimeUtil.ResetTime(Z336IP_FechaUltimaVenta) != DateTimeUtil.ResetTime(T000A2_A336IP_FechaUltimaVenta[0]) )
                  {
                     GXUtil.WriteLog("renretia_inventario_piezas:[seudo value changed for attri]"+"IP_FechaUltimaVenta");
                     GXUtil.WriteLogRaw("Old: ",Z336IP_FechaUltimaVenta);
                     GXUtil.WriteLogRaw("Current: ",T000A2_A336IP_FechaUltimaVenta[0]);
                  }
                  if ( Z1017IP_Homologado != T000A2_A1017IP_Homologado[0] )
                  {
                     GXUtil.WriteLog("renretia_inventario_piezas:[seudo value changed for attri]"+"IP_Homologado");
                     GXUtil.WriteLogRaw("Old: ",Z1017IP_Homologado);
                     GXUtil.WriteLogRaw("Current: ",T000A2_A1017IP_Homologado[0]);
                  }
                  if ( DateTimeUtil.ResetTime(Z1192IP_CargaFecha) != DateTimeUtil.ResetTime(T000A2_A1192IP_CargaFecha[0]) )
                  {
                     GXUtil.WriteLog("renretia_inventario_piezas:[seudo value changed for attri]"+"IP_CargaFecha");
                     GXUtil.WriteLogRaw("Old: ",Z1192IP_CargaFecha);
                     GXUtil.WriteLogRaw("Current: ",T000A2_A1192IP_CargaFecha[0]);
                  }
                  if ( StringUtil.StrCmp(Z1193IP_CargaHora, T000A2_A1193IP_CargaHora[0]) != 0 )
                  {
                     GXUtil.WriteLog("renretia_inventario_piezas:[seudo value changed for attri]"+"IP_CargaHora");
                     GXUtil.WriteLogRaw("Old: ",Z1193IP_CargaHora);
                     GXUtil.WriteLogRaw("Current: ",T000A2_A1193IP_CargaHora[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"RENRETIA_INVENTARIO_PIEZAS"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Insert pipeline. It checks authorization, then runs BeforeValidate, extended-table checks,
      /// the concurrency check, AfterConfirm and BeforeInsert, each only while AnyError is still 0.
      /// Then it writes with cursor 8 and ends the transaction level.
      /// </summary>
      protected void Insert0A43( )
      {
         if ( ! IsAuthorized("renretia_inventario_piezas_Insert") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            BeforeValidate0A43( ) ;
            if ( AnyError == 0 )
            {
               CheckExtendedTable0A43( ) ;
            }
            if ( AnyError == 0 )
            {
               ZM0A43( 0) ;
               // In insert mode this check returns at once. When btn_enter calls Insert0A43 from
               // another mode, it does re-read the row under the current key.
               CheckOptimisticConcurrency0A43( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0A43( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeInsert0A43( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T000A13 */
                        pr_default.execute(8, new Object[] {A501IP_CodigoDealer, A329IP_CodigoArticulo, n502IP_NombreVELRANEX, A502IP_NombreVELRANEX, n327IP_CodigoBodega, A327IP_CodigoBodega, n328IP_NombreBodega, A328IP_NombreBodega, n330IP_NombreArticulo, A330IP_NombreArticulo, n503IP_Cantidad, A503IP_Cantidad, n332IP_Clasificacion, A332IP_Clasificacion, n504IP_NombreMarca, A504IP_NombreMarca, n334IP_PrecioVenta, A334IP_PrecioVenta, n335IP_FechaUltimaCompra, A335IP_FechaUltimaCompra, n336IP_FechaUltimaVenta, A336IP_FechaUltimaVenta, n1017IP_Homologado, A1017IP_Homologado, n1192IP_CargaFecha, A1192IP_CargaFecha, n1193IP_CargaHora, A1193IP_CargaHora, A1tbCountry, A2VELRANEXGrupoID});
                        pr_default.close(8);
                        // Marks the table as changed in the cache provider after every insert
                        // attempt, before the result is checked.
                        dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_INVENTARIO_PIEZAS");
                        // Status 1 from the insert cursor means the key already exists. This is
                        // reported as DuplicatePrimaryKey.
                        if ( (pr_default.getStatus(8) == 1) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                           AnyError = 1;
                        }
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // The success text and code are stored here and shown at the end of
                              // the transaction, not at this point.
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption0A0( ) ;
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
                  Load0A43( ) ;
               }
               // Reached whether or not the write succeeded, so EndLevel0A43 can commit on success
               // or roll back after any error raised above.
               EndLevel0A43( ) ;
            }
            // The extended-table cursors are closed on every path except a failed authorization
            // check.
            CloseExtendedTableCursors0A43( ) ;
         }
      }

      /// <summary>
      /// Update pipeline. It follows the same order as Insert0A43 but writes with cursor 9, and it
      /// does not call ZM0A43 before the concurrency check.
      /// </summary>
      protected void Update0A43( )
      {
         if ( ! IsAuthorized("renretia_inventario_piezas_Update") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            BeforeValidate0A43( ) ;
            if ( AnyError == 0 )
            {
               CheckExtendedTable0A43( ) ;
            }
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0A43( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0A43( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0A43( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T000A15 */
                        pr_default.execute(9, new Object[] {n502IP_NombreVELRANEX, A502IP_NombreVELRANEX, n327IP_CodigoBodega, A327IP_CodigoBodega, n328IP_NombreBodega, A328IP_NombreBodega, n330IP_NombreArticulo, A330IP_NombreArticulo, n503IP_Cantidad, A503IP_Cantidad, n332IP_Clasificacion, A332IP_Clasificacion, n504IP_NombreMarca, A504IP_NombreMarca, n334IP_PrecioVenta, A334IP_PrecioVenta, n335IP_FechaUltimaCompra, A335IP_FechaUltimaCompra, n336IP_FechaUltimaVenta, A336IP_FechaUltimaVenta, n1017IP_Homologado, A1017IP_Homologado, n1192IP_CargaFecha, A1192IP_CargaFecha, n1193IP_CargaHora, A1193IP_CargaHora, A1tbCountry, A2VELRANEXGrupoID, A501IP_CodigoDealer, A329IP_CodigoArticulo});
                        pr_default.close(9);
                        dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_INVENTARIO_PIEZAS");
                        // Status 103 means the row was locked during the update. AnyError is set,
                        // which leads to a rollback in EndLevel0A43.
                        if ( (pr_default.getStatus(9) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"RENRETIA_INVENTARIO_PIEZAS"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        // DeferredUpdate0A43 is empty, so this call has no effect. The AnyError
                        // test below sees only errors raised earlier.
                        DeferredUpdate0A43( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              if ( IsUpd() || IsDlt() )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    // Signals a finished update. EndLevel0A43 sets it back to 0 if
                                    // its own steps end in error.
                                    context.nUserReturn = 1;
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
               }
               EndLevel0A43( ) ;
            }
            CloseExtendedTableCursors0A43( ) ;
         }
      }

      /// <summary>
      /// Empty step run after the update cursor. Code placed here runs before the AnyError test in
      /// Update0A43.
      /// </summary>
      protected void DeferredUpdate0A43( )
      {
      }

      /// <summary>
      /// Delete pipeline. It runs authorization, BeforeValidate, the concurrency check, the delete
      /// controls, AfterConfirm and BeforeDelete, then removes the row by its four-part key with
      /// cursor 10.
      /// </summary>
      protected void delete( )
      {
         if ( ! IsAuthorized("renretia_inventario_piezas_Delete") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            BeforeValidate0A43( ) ;
            if ( AnyError == 0 )
            {
               // The concurrency check also runs before a delete, so a row changed or locked by
               // another session is not removed.
               CheckOptimisticConcurrency0A43( ) ;
            }
            if ( AnyError == 0 )
            {
               OnDeleteControls0A43( ) ;
               AfterConfirm0A43( ) ;
               if ( AnyError == 0 )
               {
                  BeforeDelete0A43( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000A17 */
                     pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A501IP_CodigoDealer, A329IP_CodigoArticulo});
                     pr_default.close(10);
                     // The table is marked as changed in the cache provider as soon as the delete
                     // cursor has run.
                     dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_INVENTARIO_PIEZAS");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsUpd() || IsDlt() )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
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
            }
            // EndLevel0A43 runs with Gx_mode temporarily set to DLT. The caller's mode is saved in
            // sMode43 and restored afterwards, so the form keeps its mode. This runs even after a
            // validation failure, so any open work is rolled back.
            sMode43 = Gx_mode;
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            EndLevel0A43( ) ;
            Gx_mode = sMode43;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// The only delete-specific control here is standaloneModal.
      /// </summary>
      protected void OnDeleteControls0A43( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Ends a transaction level. It closes the concurrency cursor, runs BeforeComplete, then
      /// commits or rolls back the data stores based on AnyError.
      /// </summary>
      protected void EndLevel0A43( )
      {
         // Cursor 0 is the row read by the concurrency check, which runs only outside insert mode,
         // so it is closed only then.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            // BeforeComplete runs only if no error so far, and it can still set AnyError. In that
            // case the else branch rolls back.
            BeforeComplete0A43( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            // Cursor 1 is closed before both the commit and the rollback. trnEnded is set to 1
            // only on the commit path.
            context.CommitDataStores( "renretia_inventario_piezas", pr_default);
            if ( AnyError == 0 )
            {
               // ConfirmValues runs only when AnyError is still 0 after the commit.
               ConfirmValues0A0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores( "renretia_inventario_piezas", pr_default);
         }
         // IsModified is cleared on both the success and the error path.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // After an error, wjLoc is cleared and nUserReturn set to 0. This undoes the return
            // flag that Update0A43 or delete may have set to 1 earlier.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }
   }
}
