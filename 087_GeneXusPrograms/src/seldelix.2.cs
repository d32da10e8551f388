/*
 * Handles the save, delete and navigation steps of a web form for one SeldeLix record keyed by
 * A1tbCountry, A2VELRANEXGrupoID, A1116VELRANEX_Empresa and A1117VELRANEX_Sucursal. The A-prefixed
 * fields hold the values on screen and the Z-prefixed fields hold the old values, so the Enter and
 * Delete handlers compare the two to notice a key typed over a record. Insert, update and delete
 * each run a chain of hooks gated by the shared AnyError flag and end in EndLevel1E110, which
 * commits while AnyError is 0 and rolls back otherwise. CheckOptimisticConcurrency1E110 re-reads
 * the stored row before a non-insert write and refuses the write if a non-key column differs from
 * its Z copy. Each key value moved into an A field is also sent to the client with AssignAttri,
 * numbers as left-trimmed text.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class seldelix : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Finds the record that follows the current key in the order country, group, Empresa,
      /// Sucursal and loads its key; RcdFound110 ends as 1 only when such a row is taken.
      /// </summary>
      protected void move_next( )
      {
         // Reset first so that every exit without a taken row reports not found.
         RcdFound110 = 0;
         /* Using cursor T001E12 */
         pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A1116VELRANEX_Empresa, A1117VELRANEX_Sucursal});
         if ( (pr_default.getStatus(10) != 101) )
         {
            // Because && binds tighter than ||, the condition is four alternatives, one per key
            // part, each requiring the earlier parts to be equal; it skips every row ordered
            // before the current key. Example: for key (UY, G1, 5, 3), row (UY, G1, 5, 2) is
            // skipped since 2 < 3, while (UY, G1, 6, 1) stops the loop.
            while ( (pr_default.getStatus(10) != 101) && ( ( StringUtil.StrCmp(T001E12_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T001E12_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001E12_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T001E12_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T001E12_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001E12_A1116VELRANEX_Empresa[0] < A1116VELRANEX_Empresa ) || ( T001E12_A1116VELRANEX_Empresa[0] == A1116VELRANEX_Empresa ) && ( StringUtil.StrCmp(T001E12_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T001E12_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001E12_A1117VELRANEX_Sucursal[0] < A1117VELRANEX_Sucursal ) ) )
            {
               pr_default.readNext(10);
            }
            // A row is taken only if it is strictly after the current key, so a row with exactly
            // the current key, or a status of 101, leaves RcdFound110 at 0. In the example, (UY,
            // G1, 6, 1) is taken because 6 > 5.
            if ( (pr_default.getStatus(10) != 101) && ( ( StringUtil.StrCmp(T001E12_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T001E12_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001E12_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T001E12_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T001E12_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001E12_A1116VELRANEX_Empresa[0] > A1116VELRANEX_Empresa ) || ( T001E12_A1116VELRANEX_Empresa[0] == A1116VELRANEX_Empresa ) && ( StringUtil.StrCmp(T001E12_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T001E12_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001E12_A1117VELRANEX_Sucursal[0] > A1117VELRANEX_Sucursal ) ) )
            {
               // The new key replaces the current one part by part, each echoed to the client; the
               // numeric parts are sent as text through LTrimStr with length 6 and no decimals.
               A1tbCountry = T001E12_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T001E12_A2VELRANEXGrupoID[0];
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A1116VELRANEX_Empresa = T001E12_A1116VELRANEX_Empresa[0];
               AssignAttri("", false, "A1116VELRANEX_Empresa", StringUtil.LTrimStr( (decimal)(A1116VELRANEX_Empresa), 6, 0));
               A1117VELRANEX_Sucursal = T001E12_A1117VELRANEX_Sucursal[0];
               AssignAttri("", false, "A1117VELRANEX_Sucursal", StringUtil.LTrimStr( (decimal)(A1117VELRANEX_Sucursal), 6, 0));
               RcdFound110 = 1;
            }
         }
         // Cursor 10 is closed on every path, whether a row was taken or not.
         pr_default.close(10);
      }

      /// <summary>
      /// Mirror of move_next on cursor 11: skips rows ordered after the current key and takes the
      /// first row strictly before it.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound110 = 0;
         /* Using cursor T001E13 */
         pr_default.execute(11, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A1116VELRANEX_Empresa, A1117VELRANEX_Sucursal});
         if ( (pr_default.getStatus(11) != 101) )
         {
            // Same four-way test as move_next with the comparisons reversed, so rows after the key
            // are skipped. For key (UY, G1, 5, 3), row (UY, G1, 5, 4) is skipped and (UY, G1, 4,
            // 9) stops the loop.
            while ( (pr_default.getStatus(11) != 101) && ( ( StringUtil.StrCmp(T001E13_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T001E13_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001E13_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T001E13_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T001E13_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001E13_A1116VELRANEX_Empresa[0] > A1116VELRANEX_Empresa ) || ( T001E13_A1116VELRANEX_Empresa[0] == A1116VELRANEX_Empresa ) && ( StringUtil.StrCmp(T001E13_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T001E13_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001E13_A1117VELRANEX_Sucursal[0] > A1117VELRANEX_Sucursal ) ) )
            {
               pr_default.readNext(11);
            }
            // Taken only when strictly before the key; an equal key or a status of 101 leaves
            // RcdFound110 at 0.
            if ( (pr_default.getStatus(11) != 101) && ( ( StringUtil.StrCmp(T001E13_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T001E13_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001E13_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T001E13_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T001E13_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001E13_A1116VELRANEX_Empresa[0] < A1116VELRANEX_Empresa ) || ( T001E13_A1116VELRANEX_Empresa[0] == A1116VELRANEX_Empresa ) && ( StringUtil.StrCmp(T001E13_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T001E13_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001E13_A1117VELRANEX_Sucursal[0] < A1117VELRANEX_Sucursal ) ) )
            {
               A1tbCountry = T001E13_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T001E13_A2VELRANEXGrupoID[0];
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A1116VELRANEX_Empresa = T001E13_A1116VELRANEX_Empresa[0];
               AssignAttri("", false, "A1116VELRANEX_Empresa", StringUtil.LTrimStr( (decimal)(A1116VELRANEX_Empresa), 6, 0));
               A1117VELRANEX_Sucursal = T001E13_A1117VELRANEX_Sucursal[0];
               AssignAttri("", false, "A1117VELRANEX_Sucursal", StringUtil.LTrimStr( (decimal)(A1117VELRANEX_Sucursal), 6, 0));
               RcdFound110 = 1;
            }
         }
         // Closed whether or not a row was taken.
         pr_default.close(11);
      }

      /// <summary>
      /// Confirms the form: in insert mode it inserts; otherwise it chooses update, delete, insert
      /// or an error from RcdFound110, the mode and whether the key differs from its Z copy. It
      /// finishes with AfterTrn and, after a clean update or delete, sets context.nUserReturn.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // The branches below read RcdFound110 and the Z fields as they stand after this call.
         GetKey1E110( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1E110( ) ;
            // On a failed insert focus is cleared rather than left on the country field.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound110 == 1 )
            {
               // Any of the four key parts differing from its Z value means the key on screen is
               // not the one the Z values belong to.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A1116VELRANEX_Empresa != Z1116VELRANEX_Empresa ) || ( A1117VELRANEX_Sucursal != Z1117VELRANEX_Sucursal ) )
               {
                  // The on-screen key is put back to the Z values and an error with the
                  // CandidateKeyNotFound code is raised, so nothing is written.
                  A1tbCountry = Z1tbCountry;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  A1116VELRANEX_Empresa = Z1116VELRANEX_Empresa;
                  AssignAttri("", false, "A1116VELRANEX_Empresa", StringUtil.LTrimStr( (decimal)(A1116VELRANEX_Empresa), 6, 0));
                  A1117VELRANEX_Sucursal = Z1117VELRANEX_Sucursal;
                  AssignAttri("", false, "A1117VELRANEX_Sucursal", StringUtil.LTrimStr( (decimal)(A1117VELRANEX_Sucursal), 6, 0));
                  /* Writing null title to position */
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  // Deletes the record for the Z-matching key and runs AfterTrn.
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update1E110( ) ;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // With RcdFound110 not 1, a key that differs from its Z copy is treated as a new
               // record and inserted.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A1116VELRANEX_Empresa != Z1116VELRANEX_Empresa ) || ( A1117VELRANEX_Sucursal != Z1117VELRANEX_Sucursal ) )
               {
                  /* Insert record */
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1E110( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Key unchanged but RcdFound110 not 1: in UPD mode this is reported with
                  // GXM_recdeleted; in any other mode an insert is attempted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     /* Writing null title to position */
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1E110( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs on every path, including after an error.
         AfterTrn( ) ;
         // Only a clean update or delete sets context.nUserReturn; an insert leaves it as it was.
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes the current record only when the on-screen key still equals its Z copy; otherwise
      /// the key is restored and GXM_getbeforedlt is reported, so a delete never targets a key
      /// other than the Z one.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A1116VELRANEX_Empresa != Z1116VELRANEX_Empresa ) || ( A1117VELRANEX_Sucursal != Z1117VELRANEX_Sucursal ) )
         {
            A1tbCountry = Z1tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A1116VELRANEX_Empresa = Z1116VELRANEX_Empresa;
            AssignAttri("", false, "A1116VELRANEX_Empresa", StringUtil.LTrimStr( (decimal)(A1116VELRANEX_Empresa), 6, 0));
            A1117VELRANEX_Sucursal = Z1117VELRANEX_Sucursal;
            AssignAttri("", false, "A1117VELRANEX_Sucursal", StringUtil.LTrimStr( (decimal)(A1117VELRANEX_Sucursal), 6, 0));
            /* Writing null title to position */
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // delete() handles authorization, the concurrency check and the commit or rollback
            // itself.
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// For any mode except insert, re-reads the row for the current key through cursor 0 and
      /// compares it with the Z values; status 103 raises the lock message, and any difference
      /// raises GXM_waschg after logging each changed column's old and current value. AnyError is
      /// the only result; the A fields are not loaded.
      /// </summary>
      protected void CheckOptimisticConcurrency1E110( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T001E2 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A1116VELRANEX_Empresa, A1117VELRANEX_Sucursal});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"SeldeLix"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc collects the string and date columns; an empty result (status 101) also
               // counts as changed.
               Gx_longc = false;
               // Both date values pass through DateTimeUtil.ResetTime before the comparison.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1123VELRANEXHomoUsuario, T001E2_A1123VELRANEXHomoUsuario[0]) != 0 ) || ( StringUtil.StrCmp(Z1119VELRANEX_EmpresaNombre, T001E2_A1119VELRANEX_EmpresaNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z1120VELRANEX_SucursalNombre, T001E2_A1120VELRANEX_SucursalNombre[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z1121VELRANEXHomoFecha) != DateTimeUtil.ResetTime(T001E2_A1121VELRANEXHomoFecha[0]) ) || ( StringUtil.StrCmp(Z1122VELRANEXHomoHora, T001E2_A1122VELRANEXHomoHora[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // The two numeric columns are tested here directly rather than through Gx_longc;
               // either one differing also fails the check.
               if ( Gx_longc || ( Z3VELRANEXCodigo != T001E2_A3VELRANEXCodigo[0] ) || ( Z1118VELRANEXSucursal != T001E2_A1118VELRANEXSucursal[0] ) )
               {
                  // Each differing column is logged separately with its Z value and the value just
                  // read, so the log shows which ones changed.
                  if ( StringUtil.StrCmp(Z1123VELRANEXHomoUsuario, T001E2_A1123VELRANEXHomoUsuario[0]) != 0 )
                  {
                     GXUtil.WriteLog("seldelix:[seudo value changed for attri]"+"VELRANEXHomoUsuario");
                     GXUtil.WriteLogRaw("Old: ",Z1123VELRANEXHomoUsuario);
                     GXUtil.WriteLogRaw("Current: ",T001E2_A1123VELRANEXHomoUsuario[0]);
                  }
                  if ( StringUtil.StrCmp(Z1119VELRANEX_EmpresaNombre, T001E2_A1119VELRANEX_EmpresaNombre[0]) != 0 )
                  {
                     GXUtil.WriteLog("seldelix:[seudo value changed for attri]"+"VELRANEX_EmpresaNombre");
                     GXUtil.WriteLogRaw("Old: ",Z1119VELRANEX_EmpresaNombre);
                     GXUtil.WriteLogRaw("Current: ",T001E2_A1119VELRANEX_EmpresaNombre[0]);
                  }
                  if ( StringUtil.StrCmp(Z1120VELRANEX_SucursalNombre, T001E2_A1120VELRANEX_SucursalNombre[0]) != 0 )
                  {
                     GXUtil.WriteLog("seldelix:[seudo value changed for attri]"+"VELRANEX_SucursalNombre");
                     GXUtil.WriteLogRaw("Old: ",Z1120VELRANEX_SucursalNombre);
                     GXUtil.WriteLogRaw("Current: ",T001E2_A1120VELRANEX_SucursalNombre[0]);
                  }
                  if ( DateTimeUtil.ResetTime(Z1121VELRANEXHomoFecha) != DateTimeUtil.ResetTime(T001E2_A1121VELRANEXHomoFecha[0]) )
                  {
                     GXUtil.WriteLog("seldelix:[seudo value changed for attri]"+"VELRANEXHomoFecha");
                     GXUtil.WriteLogRaw("Old: ",Z1121VELRANEXHomoFecha);
                     GXUtil.WriteLogRaw("Current: ",T001E2_A1121VELRANEXHomoFecha[0]);
                  }
                  if ( StringUtil.StrCmp(Z1122VELRANEXHomoHora, T001E2_A1122VELRANEXHomoHora[0]) != 0 )
                  {
                     GXUtil.WriteLog("seldelix:[seudo value changed for attri]"+"VELRANEXHomoHora");
                     GXUtil.WriteLogRaw("Old: ",Z1122VELRANEXHomoHora);
                     GXUtil.WriteLogRaw("Current: ",T001E2_A1122VELRANEXHomoHora[0]);
                  }
                  if ( Z3VELRANEXCodigo != T001E2_A3VELRANEXCodigo[0] )
                  {
                     GXUtil.WriteLog("seldelix:[seudo value changed for attri]"+"VELRANEXCodigo");
                     GXUtil.WriteLogRaw("Old: ",Z3VELRANEXCodigo);
                     GXUtil.WriteLogRaw("Current: ",T001E2_A3VELRANEXCodigo[0]);
                  }
                  if ( Z1118VELRANEXSucursal != T001E2_A1118VELRANEXSucursal[0] )
                  {
                     GXUtil.WriteLog("seldelix:[seudo value changed for attri]"+"VELRANEXSucursal");
                     GXUtil.WriteLogRaw("Old: ",Z1118VELRANEXSucursal);
                     GXUtil.WriteLogRaw("Current: ",T001E2_A1118VELRANEXSucursal[0]);
                  }
                  // One message is added however many columns differ.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"SeldeLix"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Inserts the record from the A fields. Each step runs only while AnyError stays 0:
      /// authorization, BeforeValidate, CheckExtendedTable, ZM1E110(0), the concurrency check,
      /// AfterConfirm and BeforeInsert, then the insert through cursor 12, after which
      /// EndLevel1E110 commits or rolls back.
      /// </summary>
      protected void Insert1E110( )
      {
         if ( ! ( IsAuthorized("seldelix_Insert") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            // This early return also skips EndLevel1E110 and CloseExtendedTableCursors1E110.
            return  ;
         }
         BeforeValidate1E110( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1E110( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1E110( 0) ;
            // Acts only when the mode is not insert; btn_enter can reach Insert1E110 in other
            // modes, where the check does run.
            CheckOptimisticConcurrency1E110( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1E110( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1E110( ) ;
                  if ( AnyError == 0 )
                  {
                     // Arguments are positional and must match the cursor's parameters; here the
                     // Empresa and Sucursal key parts come first and country and group later,
                     // unlike the update cursor. Each n-prefixed value is passed just before its
                     // paired A value.
                     pr_default.execute(12, new Object[] {A1116VELRANEX_Empresa, A1117VELRANEX_Sucursal, n1123VELRANEXHomoUsuario, A1123VELRANEXHomoUsuario, n1119VELRANEX_EmpresaNombre, A1119VELRANEX_EmpresaNombre, n1120VELRANEX_SucursalNombre, A1120VELRANEX_SucursalNombre, n1121VELRANEXHomoFecha, A1121VELRANEXHomoFecha, n1122VELRANEXHomoHora, A1122VELRANEXHomoHora, A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo, n1118VELRANEXSucursal, A1118VELRANEXSucursal});
                     pr_default.close(12);
                     // The SeldeLix cache entry is marked updated right after the statement,
                     // before its status is checked.
                     dsDefault.SmartCacheProvider.SetUpdated("SeldeLix");
                     // Status 1 from the insert is reported with the DuplicatePrimaryKey code.
                     if ( (pr_default.getStatus(12) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           /* Save values for previous() function. */
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption1E0( ) ;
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
               // After a failed concurrency check Load1E110 runs instead of the insert.
               Load1E110( ) ;
            }
            // Reached whenever validation passed, so a failure after this point still ends in the
            // rollback there.
            EndLevel1E110( ) ;
         }
         // Runs on every path except the unauthorized return.
         CloseExtendedTableCursors1E110( ) ;
      }

      /// <summary>
      /// Updates the stored record for the current key with the same step chain as Insert1E110,
      /// using BeforeUpdate1E110 and cursor 13, then sets context.nUserReturn after a clean update.
      /// </summary>
      protected void Update1E110( )
      {
         if ( ! ( IsAuthorized("seldelix_Update") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate1E110( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1E110( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1E110( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1E110( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1E110( ) ;
                  if ( AnyError == 0 )
                  {
                     // Non-key values come first, each n-prefixed value before its A value, and
                     // the four key parts last.
                     pr_default.execute(13, new Object[] {n1123VELRANEXHomoUsuario, A1123VELRANEXHomoUsuario, n1119VELRANEX_EmpresaNombre, A1119VELRANEX_EmpresaNombre, n1120VELRANEX_SucursalNombre, A1120VELRANEX_SucursalNombre, n1121VELRANEXHomoFecha, A1121VELRANEXHomoFecha, n1122VELRANEXHomoHora, A1122VELRANEXHomoHora, n3VELRANEXCodigo, A3VELRANEXCodigo, n1118VELRANEXSucursal, A1118VELRANEXSucursal, A1tbCountry, A2VELRANEXGrupoID, A1116VELRANEX_Empresa, A1117VELRANEX_Sucursal});
                     pr_default.close(13);
                     dsDefault.SmartCacheProvider.SetUpdated("SeldeLix");
                     // Status 103 raises the lock message; because AnyError is then 1, the else
                     // branch below adds GXM_unexp as well.
                     if ( (pr_default.getStatus(13) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"SeldeLix"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // Has an empty body, so AnyError is unchanged by it.
                     DeferredUpdate1E110( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsUpd( ) || IsDlt( ) )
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
            // Commits or rolls back depending on AnyError, and resets nUserReturn on error.
            EndLevel1E110( ) ;
         }
         CloseExtendedTableCursors1E110( ) ;
      }

      /// <summary>
      /// Has no body; Update1E110 calls it between the update statement and the final error test.
      /// </summary>
      protected void DeferredUpdate1E110( )
      {
      }

      /// <summary>
      /// Deletes the record for the current key through cursor 14 after authorization,
      /// BeforeValidate, the concurrency check, OnDeleteControls1E110, AfterConfirm and
      /// BeforeDelete, then ends the transaction with the mode set to DLT.
      /// </summary>
      protected void delete( )
      {
         if ( ! ( IsAuthorized("seldelix_Delete") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            // Returns before EndLevel1E110, so no commit or rollback happens on this path.
            return  ;
         }
         BeforeValidate1E110( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1E110( ) ;
         }
         if ( AnyError == 0 )
         {
            // Reads the group description for the current country and group before the delete.
            OnDeleteControls1E110( ) ;
            AfterConfirm1E110( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1E110( ) ;
               if ( AnyError == 0 )
               {
                  // Deletes by the four key parts only.
                  pr_default.execute(14, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A1116VELRANEX_Empresa, A1117VELRANEX_Sucursal});
                  pr_default.close(14);
                  dsDefault.SmartCacheProvider.SetUpdated("SeldeLix");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( IsUpd( ) || IsDlt( ) )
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
         // EndLevel1E110 runs with Gx_mode set to DLT so its hooks see delete mode even when
         // delete() was reached from another mode; the mode saved in sMode110 is put back and
         // echoed to the client afterwards.
         sMode110 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1E110( ) ;
         Gx_mode = sMode110;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Runs standaloneModal and, if that leaves AnyError at 0, reads the group description for
      /// the current country and group through cursor 15 into A319VELRANEXGrupoDescripcion and
      /// n319VELRANEXGrupoDescripcion, sending the description to the client.
      /// </summary>
      protected void OnDeleteControls1E110( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T001E17 */
            pr_default.execute(15, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
            // Values are taken from the first slot of cursor 15's row buffers.
            A319VELRANEXGrupoDescripcion = T001E17_A319VELRANEXGrupoDescripcion[0];
            n319VELRANEXGrupoDescripcion = T001E17_n319VELRANEXGrupoDescripcion[0];
            AssignAttri("", false, "A319VELRANEXGrupoDescripcion", A319VELRANEXGrupoDescripcion);
            pr_default.close(15);
         }
      }

      /// <summary>
      /// Finishes a transaction: closes cursor 0 outside insert mode, runs BeforeComplete1E110,
      /// then commits the data stores and runs ConfirmValues1E0 while AnyError is 0, or rolls back
      /// otherwise. Cursors 1 and 15 are closed on both branches before the commit or rollback.
      /// </summary>
      protected void EndLevel1E110( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1E110( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            pr_default.close(15);
            context.CommitDataStores("seldelix",pr_default);
            if ( AnyError == 0 )
            {
               // Runs only if AnyError is still 0 after the commit call.
               ConfirmValues1E0( ) ;
            }
            // trnEnded is set only on the commit path.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            pr_default.close(15);
            context.RollbackDataStores("seldelix",pr_default);
         }
         // IsModified is cleared on both paths.
         IsModified = 0;
         // On any error, context.wjLoc is emptied and context.nUserReturn reset to 0, undoing a
         // return flag set by Update1E110 or delete.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 16 without parameters and, if it yields a row, loads that row's four key
      /// parts into the A fields and echoes them to the client; RcdFound110 is 1 only then. Cursor
      /// 16 is left open here.
      /// </summary>
      public void ScanStart1E110( )
      {
         /* Using cursor T001E18 */
         pr_default.execute(16);
         // Set after execute and before the status test so that an empty result reports 0.
         RcdFound110 = 0;
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound110 = 1;
            A1tbCountry = T001E18_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T001E18_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A1116VELRANEX_Empresa = T001E18_A1116VELRANEX_Empresa[0];
            AssignAttri("", false, "A1116VELRANEX_Empresa", StringUtil.LTrimStr( (decimal)(A1116VELRANEX_Empresa), 6, 0));
            A1117VELRANEX_Sucursal = T001E18_A1117VELRANEX_Sucursal[0];
            AssignAttri("", false, "A1117VELRANEX_Sucursal", StringUtil.LTrimStr( (decimal)(A1117VELRANEX_Sucursal), 6, 0));
         }
      }
   }
}
