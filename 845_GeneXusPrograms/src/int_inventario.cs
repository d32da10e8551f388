/*
 * Maintains one inventory row on a web transaction screen, identified by five key parts:
 * tbCountry, VELRANEXGrupoID, VELRANEXCodigo, INV_Record and INV_Repuesto. Incoming parameters AV7
 * to AV11 fix key values and lock their edit fields, and standaloneModal sets mode-dependent
 * button state and the country default. CheckExtendedTable1896 validates the parent row and the
 * date ranges, raising AnyError. Reads go through numbered pr_default cursors, where status 101
 * means no row; getByPrimaryKey fetches a row, Load1896 re-reads its non-key columns and ZM1896
 * copies values into the Z fields as the old-value snapshot. Values placed in A fields are pushed
 * to the page with AssignAttri so the client sees them.
 */
using System;
using System.Web.UI;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class int_inventario : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the Z fields, which hold a row's prior values. With GX_JID 19 or 0, only non-key
      /// columns are copied: outside insert mode from the T00183 cursor buffer, and in insert mode
      /// from the current A fields. With -19, as Load1896 calls it after a read, every column
      /// including the five key parts and the A fields is copied. Any other code changes nothing.
      /// </summary>
      protected void ZM1896( short GX_JID )
      {
         if ( ( GX_JID == 19 ) || ( GX_JID == 0 ) )
         {
            // Outside insert this reads index 0 of the T00183 buffers, so cursor 1 must already
            // have run; getByPrimaryKey executes it before calling with 19.
            if ( ! IsIns( ) )
            {
               Z1007INV_FechaEnvio = T00183_A1007INV_FechaEnvio[0];
               Z1008INV_Empresa = T00183_A1008INV_Empresa[0];
               Z1009INV_Comuna = T00183_A1009INV_Comuna[0];
               Z1010INV_RepuestoNombre = T00183_A1010INV_RepuestoNombre[0];
               Z1011INV_Cantidad = T00183_A1011INV_Cantidad[0];
               Z1012INV_Grupo = T00183_A1012INV_Grupo[0];
               Z1013INV_Marca = T00183_A1013INV_Marca[0];
               Z1014INV_CostoUnitario = T00183_A1014INV_CostoUnitario[0];
               Z1015INV_FechaUltimaCompra = T00183_A1015INV_FechaUltimaCompra[0];
               Z1016INV_FechaUltimaVenta = T00183_A1016INV_FechaUltimaVenta[0];
            }
            else
            {
               Z1007INV_FechaEnvio = A1007INV_FechaEnvio;
               Z1008INV_Empresa = A1008INV_Empresa;
               Z1009INV_Comuna = A1009INV_Comuna;
               Z1010INV_RepuestoNombre = A1010INV_RepuestoNombre;
               Z1011INV_Cantidad = A1011INV_Cantidad;
               Z1012INV_Grupo = A1012INV_Grupo;
               Z1013INV_Marca = A1013INV_Marca;
               Z1014INV_CostoUnitario = A1014INV_CostoUnitario;
               Z1015INV_FechaUltimaCompra = A1015INV_FechaUltimaCompra;
               Z1016INV_FechaUltimaVenta = A1016INV_FechaUltimaVenta;
            }
         }
         if ( GX_JID == -19 )
         {
            Z1005INV_Record = A1005INV_Record;
            Z1006INV_Repuesto = A1006INV_Repuesto;
            Z1007INV_FechaEnvio = A1007INV_FechaEnvio;
            Z1008INV_Empresa = A1008INV_Empresa;
            Z1009INV_Comuna = A1009INV_Comuna;
            Z1010INV_RepuestoNombre = A1010INV_RepuestoNombre;
            Z1011INV_Cantidad = A1011INV_Cantidad;
            Z1012INV_Grupo = A1012INV_Grupo;
            Z1013INV_Marca = A1013INV_Marca;
            Z1014INV_CostoUnitario = A1014INV_CostoUnitario;
            Z1015INV_FechaUltimaCompra = A1015INV_FechaUltimaCompra;
            Z1016INV_FechaUltimaVenta = A1016INV_FechaUltimaVenta;
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0 so standaloneModal may again apply the insert-time country default,
      /// and keeps the delete button disabled. Each incoming parameter follows one rule: a
      /// non-blank value (nonzero for the numeric code) is copied into its key attribute and its
      /// field is disabled, while a blank value leaves the field editable. The country value itself
      /// is copied in standaloneModal; here only its enabled state is set.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         // RTrim before the empty test means a value made only of spaces counts as not supplied.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         else
         {
            edttbCountry_Enabled = 1;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         // This second test only disables again when a value is supplied, so the end state is the
         // same as after the if/else above.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         // A supplied group ID replaces whatever key value was on the form, so the screen stays
         // bound to the passed-in group.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID))) )
         {
            A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID))) )
         {
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         else
         {
            edtVELRANEXGrupoID_Enabled = 1;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID))) )
         {
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         // AV9VELRANEXCodigo is numeric, so 0 means "not supplied". A real code of 0 could not be fixed
         // through this parameter.
         if ( ! (0==AV9VELRANEXCodigo) )
         {
            A3VELRANEXCodigo = AV9VELRANEXCodigo;
            AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
         }
         if ( ! (0==AV9VELRANEXCodigo) )
         {
            edtVELRANEXCodigo_Enabled = 0;
            AssignProp("", false, edtVELRANEXCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0), true);
         }
         else
         {
            edtVELRANEXCodigo_Enabled = 1;
            AssignProp("", false, edtVELRANEXCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0), true);
         }
         if ( ! (0==AV9VELRANEXCodigo) )
         {
            edtVELRANEXCodigo_Enabled = 0;
            AssignProp("", false, edtVELRANEXCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0), true);
         }
         // The same rule for INV_Record: a passed-in value becomes the key and the field is
         // locked.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10INV_Record))) )
         {
            A1005INV_Record = AV10INV_Record;
            AssignAttri("", false, "A1005INV_Record", A1005INV_Record);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10INV_Record))) )
         {
            edtINV_Record_Enabled = 0;
            AssignProp("", false, edtINV_Record_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINV_Record_Enabled), 5, 0), true);
         }
         else
         {
            edtINV_Record_Enabled = 1;
            AssignProp("", false, edtINV_Record_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINV_Record_Enabled), 5, 0), true);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10INV_Record))) )
         {
            edtINV_Record_Enabled = 0;
            AssignProp("", false, edtINV_Record_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINV_Record_Enabled), 5, 0), true);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11INV_Repuesto))) )
         {
            A1006INV_Repuesto = AV11INV_Repuesto;
            AssignAttri("", false, "A1006INV_Repuesto", A1006INV_Repuesto);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11INV_Repuesto))) )
         {
            edtINV_Repuesto_Enabled = 0;
            AssignProp("", false, edtINV_Repuesto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINV_Repuesto_Enabled), 5, 0), true);
         }
         else
         {
            edtINV_Repuesto_Enabled = 1;
            AssignProp("", false, edtINV_Repuesto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINV_Repuesto_Enabled), 5, 0), true);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11INV_Repuesto))) )
         {
            edtINV_Repuesto_Enabled = 0;
            AssignProp("", false, edtINV_Repuesto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINV_Repuesto_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Sets state that depends on Gx_mode: the Enter button is disabled only in display mode
      /// "DSP". Country comes from AV7tbCountry when supplied; otherwise it defaults to "CL" only
      /// on insert, when the field is still blank and Gx_BScreen is 0. CheckExtendedTable1896 sets
      /// Gx_BScreen to 1 before calling this, so validation never injects the default;
      /// standaloneNotModal sets it back to 0.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtntrn_enter_Enabled = 0;
            AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtntrn_enter_Enabled = 1;
            AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
         {
            A1tbCountry = AV7tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
         else
         {
            // Example: inserting with no country parameter and an empty field at Gx_BScreen 0
            // gives A1tbCountry "CL"; a typed "AR" is kept because the field is not blank.
            if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
            {
               A1tbCountry = "CL";
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
            }
         }
      }

      /// <summary>
      /// Re-reads the row by its full five-part key through cursor 3. When a row exists, it copies
      /// each non-key column and its null flag into the A and n fields and pushes the formatted
      /// value to the page. Dates use the 99/99/9999 mask, quantity is shown with no decimals and
      /// unit cost with 2. ZM1896(-19) then snapshots every column into Z. When no row is found,
      /// RcdFound96 and the A fields keep their previous values.
      /// </summary>
      protected void Load1896( )
      {
         /* Using cursor T00185 */
         pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A1005INV_Record, A1006INV_Repuesto});
         // Any status other than 101 means index 0 of each T00185 buffer holds the found row.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound96 = 1;
            A1007INV_FechaEnvio = T00185_A1007INV_FechaEnvio[0];
            n1007INV_FechaEnvio = T00185_n1007INV_FechaEnvio[0];
            AssignAttri("", false, "A1007INV_FechaEnvio", context.localUtil.Format(A1007INV_FechaEnvio, "99/99/9999"));
            A1008INV_Empresa = T00185_A1008INV_Empresa[0];
            n1008INV_Empresa = T00185_n1008INV_Empresa[0];
            AssignAttri("", false, "A1008INV_Empresa", A1008INV_Empresa);
            A1009INV_Comuna = T00185_A1009INV_Comuna[0];
            n1009INV_Comuna = T00185_n1009INV_Comuna[0];
            AssignAttri("", false, "A1009INV_Comuna", A1009INV_Comuna);
            A1010INV_RepuestoNombre = T00185_A1010INV_RepuestoNombre[0];
            n1010INV_RepuestoNombre = T00185_n1010INV_RepuestoNombre[0];
            AssignAttri("", false, "A1010INV_RepuestoNombre", A1010INV_RepuestoNombre);
            A1011INV_Cantidad = T00185_A1011INV_Cantidad[0];
            n1011INV_Cantidad = T00185_n1011INV_Cantidad[0];
            AssignAttri("", false, "A1011INV_Cantidad", StringUtil.LTrimStr( (decimal)(A1011INV_Cantidad), 7, 0));
            A1012INV_Grupo = T00185_A1012INV_Grupo[0];
            n1012INV_Grupo = T00185_n1012INV_Grupo[0];
            AssignAttri("", false, "A1012INV_Grupo", A1012INV_Grupo);
            A1013INV_Marca = T00185_A1013INV_Marca[0];
            n1013INV_Marca = T00185_n1013INV_Marca[0];
            AssignAttri("", false, "A1013INV_Marca", A1013INV_Marca);
            A1014INV_CostoUnitario = T00185_A1014INV_CostoUnitario[0];
            n1014INV_CostoUnitario = T00185_n1014INV_CostoUnitario[0];
            AssignAttri("", false, "A1014INV_CostoUnitario", StringUtil.LTrimStr( A1014INV_CostoUnitario, 12, 2));
            A1015INV_FechaUltimaCompra = T00185_A1015INV_FechaUltimaCompra[0];
            n1015INV_FechaUltimaCompra = T00185_n1015INV_FechaUltimaCompra[0];
            AssignAttri("", false, "A1015INV_FechaUltimaCompra", context.localUtil.Format(A1015INV_FechaUltimaCompra, "99/99/9999"));
            A1016INV_FechaUltimaVenta = T00185_A1016INV_FechaUltimaVenta[0];
            n1016INV_FechaUltimaVenta = T00185_n1016INV_FechaUltimaVenta[0];
            AssignAttri("", false, "A1016INV_FechaUltimaVenta", context.localUtil.Format(A1016INV_FechaUltimaVenta, "99/99/9999"));
            ZM1896( -19) ;
         }
         // The cursor is closed whether or not a row was found, and OnLoadActions1896, which has
         // no steps, runs in both cases.
         pr_default.close(3);
         OnLoadActions1896( ) ;
      }

      protected void OnLoadActions1896( )
      {
      }

      /// <summary>
      /// Validates the row beyond its own columns. It clears nIsDirty_96, sets Gx_BScreen to 1 and
      /// runs standaloneModal again, so a supplied country is in place without the insert default.
      /// It then checks through cursor 2 that the (country, group, code) parent exists. A failure
      /// adds a message, sets AnyError to 1 and moves focus; every check runs, so with several
      /// failures the focus ends on the last failing field.
      /// </summary>
      protected void CheckExtendedTable1896( )
      {
         nIsDirty_96 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T00184 */
         pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
         // Status 101 means no parent row matches the three values; the message is tied to
         // CCSCODIGO and focus goes to the country field.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Lista'.", "ForeignKeyNotFound", 1, "CCSCODIGO");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Cursor 2 is closed here and again in CloseExtendedTableCursors1896.
         pr_default.close(2);
         // An empty date (DateTime.MinValue) passes; any other date, with its time part dropped,
         // must be on or after 1 January 1753. Example: 1752-12-31 fails, 1753-01-01 passes. The
         // two checks below apply the same rule to the last purchase and last sale dates.
         if ( ! ( (DateTime.MinValue==A1007INV_FechaEnvio) || ( DateTimeUtil.ResetTime ( A1007INV_FechaEnvio ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha De Envio fuera de rango", "OutOfRange", 1, "INV_FECHAENVIO");
            AnyError = 1;
            GX_FocusControl = edtINV_FechaEnvio_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A1015INV_FechaUltimaCompra) || ( DateTimeUtil.ResetTime ( A1015INV_FechaUltimaCompra ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ultima Compra fuera de rango", "OutOfRange", 1, "INV_FECHAULTIMACOMPRA");
            AnyError = 1;
            GX_FocusControl = edtINV_FechaUltimaCompra_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A1016INV_FechaUltimaVenta) || ( DateTimeUtil.ResetTime ( A1016INV_FechaUltimaVenta ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ultima Venta fuera de rango", "OutOfRange", 1, "INV_FECHAULTIMAVENTA");
            AnyError = 1;
            GX_FocusControl = edtINV_FechaUltimaVenta_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes cursor 2, the one CheckExtendedTable1896 opens for the parent lookup.
      /// </summary>
      protected void CloseExtendedTableCursors1896( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Runs the same parent lookup as CheckExtendedTable1896 for the given country, group and
      /// code, but through cursor 4 and with parameters that shadow the class fields. It writes a
      /// short bracketed reply to the response. Tracing the AddString calls: a found parent gives
      /// [[]] and a missing one gives [[],101], where 101 is the cursor's not-found status.
      /// </summary>
      protected void gxLoad_20( string A1tbCountry ,
                                string A2VELRANEXGrupoID ,
                                int A3VELRANEXCodigo )
      {
         /* Using cursor T00186 */
         pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Lista'.", "ForeignKeyNotFound", 1, "CCSCODIGO");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(4);
      }

      /// <summary>
      /// Checks only whether a row with the current five key parts exists, through cursor 5, and
      /// sets RcdFound96 to 1 or 0; no columns are loaded into the A fields.
      /// </summary>
      protected void GetKey1896( )
      {
         /* Using cursor T00187 */
         pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A1005INV_Record, A1006INV_Repuesto});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound96 = 1;
         }
         else
         {
            RcdFound96 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Fetches the row by its five key parts through cursor 1. On a hit it snapshots non-key
      /// columns into Z with ZM1896(19), copies every column and null flag into the A and n fields,
      /// records the key in Z, and calls Load1896 with Gx_mode set to "DSP" for that call. On a
      /// miss it clears the non-key fields and runs standaloneModal under "DSP". In both cases the
      /// previous mode is restored from sMode96 and cursor 1 is closed.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00183 */
         pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A1005INV_Record, A1006INV_Repuesto});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // This runs before the A fields are overwritten, so in insert mode the Z snapshot
            // takes the values already on the form, while in other modes it reads the cursor
            // buffer.
            ZM1896( 19) ;
            RcdFound96 = 1;
            A1005INV_Record = T00183_A1005INV_Record[0];
            AssignAttri("", false, "A1005INV_Record", A1005INV_Record);
            A1006INV_Repuesto = T00183_A1006INV_Repuesto[0];
            AssignAttri("", false, "A1006INV_Repuesto", A1006INV_Repuesto);
            A1007INV_FechaEnvio = T00183_A1007INV_FechaEnvio[0];
            n1007INV_FechaEnvio = T00183_n1007INV_FechaEnvio[0];
            AssignAttri("", false, "A1007INV_FechaEnvio", context.localUtil.Format(A1007INV_FechaEnvio, "99/99/9999"));
            A1008INV_Empresa = T00183_A1008INV_Empresa[0];
            n1008INV_Empresa = T00183_n1008INV_Empresa[0];
            AssignAttri("", false, "A1008INV_Empresa", A1008INV_Empresa);
            A1009INV_Comuna = T00183_A1009INV_Comuna[0];
            n1009INV_Comuna = T00183_n1009INV_Comuna[0];
            AssignAttri("", false, "A1009INV_Comuna", A1009INV_Comuna);
            A1010INV_RepuestoNombre = T00183_A1010INV_RepuestoNombre[0];
            n1010INV_RepuestoNombre = T00183_n1010INV_RepuestoNombre[0];
            AssignAttri("", false, "A1010INV_RepuestoNombre", A1010INV_RepuestoNombre);
            A1011INV_Cantidad = T00183_A1011INV_Cantidad[0];
            n1011INV_Cantidad = T00183_n1011INV_Cantidad[0];
            AssignAttri("", false, "A1011INV_Cantidad", StringUtil.LTrimStr( (decimal)(A1011INV_Cantidad), 7, 0));
            A1012INV_Grupo = T00183_A1012INV_Grupo[0];
            n1012INV_Grupo = T00183_n1012INV_Grupo[0];
            AssignAttri("", false, "A1012INV_Grupo", A1012INV_Grupo);
            A1013INV_Marca = T00183_A1013INV_Marca[0];
            n1013INV_Marca = T00183_n1013INV_Marca[0];
            AssignAttri("", false, "A1013INV_Marca", A1013INV_Marca);
            A1014INV_CostoUnitario = T00183_A1014INV_CostoUnitario[0];
            n1014INV_CostoUnitario = T00183_n1014INV_CostoUnitario[0];
            AssignAttri("", false, "A1014INV_CostoUnitario", StringUtil.LTrimStr( A1014INV_CostoUnitario, 12, 2));
            A1015INV_FechaUltimaCompra = T00183_A1015INV_FechaUltimaCompra[0];
            n1015INV_FechaUltimaCompra = T00183_n1015INV_FechaUltimaCompra[0];
            AssignAttri("", false, "A1015INV_FechaUltimaCompra", context.localUtil.Format(A1015INV_FechaUltimaCompra, "99/99/9999"));
            A1016INV_FechaUltimaVenta = T00183_A1016INV_FechaUltimaVenta[0];
            n1016INV_FechaUltimaVenta = T00183_n1016INV_FechaUltimaVenta[0];
            AssignAttri("", false, "A1016INV_FechaUltimaVenta", context.localUtil.Format(A1016INV_FechaUltimaVenta, "99/99/9999"));
            A1tbCountry = T00183_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T00183_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A3VELRANEXCodigo = T00183_A3VELRANEXCodigo[0];
            AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
            Z1005INV_Record = A1005INV_Record;
            Z1006INV_Repuesto = A1006INV_Repuesto;
            // sMode96 holds the mode in effect before this call; it is restored on both paths
            // below so the screen does not stay in display mode.
            sMode96 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1896( ) ;
            // An error still flagged at this point makes the row count as not found and clears its
            // non-key fields, even though cursor 1 returned it.
            if ( AnyError == 1 )
            {
               RcdFound96 = 0;
               InitializeNonKey1896( ) ;
            }
            Gx_mode = sMode96;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound96 = 0;
            InitializeNonKey1896( ) ;
            sMode96 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // With Gx_mode at "DSP", standaloneModal takes the branch that disables the Enter
            // button, and still copies a supplied AV7tbCountry into the country field.
            standaloneModal( ) ;
            Gx_mode = sMode96;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Runs GetKey1896 and then always getByPrimaryKey; both branches on RcdFound96 are empty, so
      /// the flag seen afterward is the one getByPrimaryKey sets.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1896( ) ;
         if ( RcdFound96 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves the key fields to the next row after the current one in key order. Cursor 6 is
      /// opened with the current key, rows are read forward while their key is smaller, and the
      /// first row whose key is strictly greater becomes the new current key with RcdFound96 set to
      /// 1. Only the five key parts are copied; non-key columns are not loaded here.
      /// </summary>
      protected void move_next( )
      {
         // Cleared first so that every path that does not adopt a row reports not found.
         RcdFound96 = 0;
         /* Using cursor T00188 */
         pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A1005INV_Record, A1006INV_Repuesto});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // The long condition is a lexicographic less-than over tbCountry, VELRANEXGrupoID,
            // VELRANEXCodigo, INV_Record and INV_Repuesto in that order: && binds tighter than ||,
            // so each || term means all earlier parts are equal and this part is smaller. Example
            // with current key (CL, G1, 5, R1, P1): a row (CL, G1, 5, R1, P0) is skipped, while
            // (CL, G1, 6, A, A) stops the loop.
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00188_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00188_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00188_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00188_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00188_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00188_A3VELRANEXCodigo[0] < A3VELRANEXCodigo ) || ( T00188_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00188_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00188_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00188_A1005INV_Record[0], A1005INV_Record) < 0 ) || ( StringUtil.StrCmp(T00188_A1005INV_Record[0], A1005INV_Record) == 0 ) && ( T00188_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00188_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00188_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00188_A1006INV_Repuesto[0], A1006INV_Repuesto) < 0 ) ) )
            {
               pr_default.readNext(6);
            }
            // The same comparison with greater-than. A row whose key equals the current one fails
            // both tests, so the loop stops on it and RcdFound96 stays 0 with the key unchanged;
            // the same happens when the cursor reaches status 101.
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00188_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00188_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00188_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00188_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00188_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00188_A3VELRANEXCodigo[0] > A3VELRANEXCodigo ) || ( T00188_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00188_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00188_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00188_A1005INV_Record[0], A1005INV_Record) > 0 ) || ( StringUtil.StrCmp(T00188_A1005INV_Record[0], A1005INV_Record) == 0 ) && ( T00188_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00188_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00188_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00188_A1006INV_Repuesto[0], A1006INV_Repuesto) > 0 ) ) )
            {
               A1tbCountry = T00188_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T00188_A2VELRANEXGrupoID[0];
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A3VELRANEXCodigo = T00188_A3VELRANEXCodigo[0];
               AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
               A1005INV_Record = T00188_A1005INV_Record[0];
               AssignAttri("", false, "A1005INV_Record", A1005INV_Record);
               A1006INV_Repuesto = T00188_A1006INV_Repuesto[0];
               AssignAttri("", false, "A1006INV_Repuesto", A1006INV_Repuesto);
               RcdFound96 = 1;
            }
         }
         pr_default.close(6);
      }

   }

}
