/*
 * Validates, looks up, navigates and saves one detail record identified by five key fields
 * (country, group ID, branch ID, record ID and number), which sits under a parent record found by
 * the first four of those fields. Methods share state through the A-prefixed attribute fields and
 * do not use return values; results come back through the RcdFound49 and AnyError flags. Each
 * database step runs a numbered cursor on pr_default, reads its status (101 is treated as no row
 * found) and then closes that cursor. The Z-prefixed fields keep the key that was last loaded, and
 * btn_enter compares them with the current key to choose between insert, update, delete or an
 * error. Each attribute that changes is also sent to the client through AssignAttri.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Web.Security;
namespace GeneXus.Programs {
   public partial class jsonservicesalesdetail : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
         /// <summary>
         /// Checks that the parent record exists and that the three date fields are in range. Each
         /// failure adds its own message and sets AnyError to 1, so several errors can build up in
         /// one call, and focus moves to the field of the last failure. The method never resets
         /// AnyError to 0, so an error set earlier is kept.
         /// </summary>
         protected void CheckExtendedTable0949( )
      {
         nIsDirty_49 = 0;
         // Gx_BScreen is set to 1 and sent to the client as a one-digit string before
         // standaloneModal runs with that value.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T00094 */
         pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId});
         // Cursor 2 looks up the parent using only the first four key fields, without the number,
         // so it tests whether the parent exists and not this record.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe \'Json Service Sales\'.", "ForeignKeyNotFound", 1, "SSOTRECORDID");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Cursor 2 is closed here whether or not a row was found. CloseExtendedTableCursors0949
         // closes the same cursor again for callers that need it.
         pr_default.close(2);
         // The fetch date passes if it is empty (DateTime.MinValue) or falls on or after
         // 1753-01-01, with the time part removed from both sides before comparing. For example,
         // 1753-01-01 23:59 passes and 1752-12-31 fails.
         if ( ! ( (DateTime.MinValue==A279SSDotProcesoFechaEnvio) || ( DateTimeUtil.ResetTime ( A279SSDotProcesoFechaEnvio ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Envio fuera de rango", "OutOfRange", 1, "SSDOTPROCESOFECHAENVIO");
            AnyError = 1;
            GX_FocusControl = edtSSDotProcesoFechaEnvio_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The invoice date follows the same rule: an empty value or a date on or after
         // 1753-01-01. This check is independent of the previous one, so both messages can appear.
         if ( ! ( (DateTime.MinValue==A285SSDotFechaFacturacion) || ( DateTimeUtil.ResetTime ( A285SSDotFechaFacturacion ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Facturación fuera de rango", "OutOfRange", 1, "SSDOTFECHAFACTURACION");
            AnyError = 1;
            GX_FocusControl = edtSSDotFechaFacturacion_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The load date follows the same rule. If all three dates fail, three OutOfRange messages
         // are added and focus ends on the load date field.
         if ( ! ( (DateTime.MinValue==A1177SSDotCargaFecha) || ( DateTimeUtil.ResetTime ( A1177SSDotCargaFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Carga fuera de rango", "OutOfRange", 1, "SSDOTCARGAFECHA");
            AnyError = 1;
            GX_FocusControl = edtSSDotCargaFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes cursor 2, the parent lookup cursor opened by CheckExtendedTable0949.
      /// </summary>
      protected void CloseExtendedTableCursors0949( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Runs the parent existence check from CheckExtendedTable0949 on the four values passed in
      /// rather than on the fields, then writes a short array response to the client. When the
      /// parent exists the body is "[[]]". When it is missing, ",101" is placed before the last
      /// bracket, so the body becomes "[[],101]".
      /// </summary>
      protected void gxLoad_21( string A1tbCountry ,
                                string A2VELRANEXGrupoID ,
                                long A17SSotSucursalId ,
                                string A16SSotRecordId )
      {
         /* Using cursor T00096 */
         pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId});
         // A missing parent still adds the ForeignKeyNotFound message and sets AnyError, even
         // though the response body below carries the same fact.
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe \'Json Service Sales\'.", "ForeignKeyNotFound", 1, "SSOTRECORDID");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The headers are set before the first AddString so that they come ahead of the body.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         // The status is read a second time after the message branch. Cursor 4 is still open at
         // this point because it is closed only at the end of the method.
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(4);
      }

      /// <summary>
      /// Checks only whether a row exists for the full five-field key, using cursor 5. It sets
      /// RcdFound49 to 1 or 0 and copies no columns into the attributes.
      /// </summary>
      protected void GetKey0949( )
      {
         /* Using cursor T00097 */
         pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, A278SSDotNumero});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound49 = 1;
         }
         else
         {
            RcdFound49 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Loads the record for the full five-field key through cursor 1. On a hit, each column is
      /// copied from element 0 of its T00093 buffer into its attribute, together with the matching
      /// n-flag for nullable columns, and is then sent to the client. On a miss, the non-key fields
      /// are reset instead.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00093 */
         pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, A278SSDotNumero});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM0949 is called with 20 before any attribute is overwritten by values from the row.
            ZM0949( 20) ;
            RcdFound49 = 1;
            A278SSDotNumero = T00093_A278SSDotNumero[0];
            AssignAttri("", false, "A278SSDotNumero", A278SSDotNumero);
            A18SSDRecordParentId = T00093_A18SSDRecordParentId[0];
            n18SSDRecordParentId = T00093_n18SSDRecordParentId[0];
            AssignAttri("", false, "A18SSDRecordParentId", StringUtil.LTrimStr( (decimal)(A18SSDRecordParentId), 10, 0));
            A279SSDotProcesoFechaEnvio = T00093_A279SSDotProcesoFechaEnvio[0];
            n279SSDotProcesoFechaEnvio = T00093_n279SSDotProcesoFechaEnvio[0];
            // The fetch date and the invoice date are sent in the "99/99/99" format. The load date
            // further down uses "99/99/9999".
            AssignAttri("", false, "A279SSDotProcesoFechaEnvio", context.localUtil.Format(A279SSDotProcesoFechaEnvio, "99/99/99"));
            A280SSDotEmpresaId = T00093_A280SSDotEmpresaId[0];
            n280SSDotEmpresaId = T00093_n280SSDotEmpresaId[0];
            AssignAttri("", false, "A280SSDotEmpresaId", StringUtil.LTrimStr( (decimal)(A280SSDotEmpresaId), 10, 0));
            A281SSDotEmpresa = T00093_A281SSDotEmpresa[0];
            n281SSDotEmpresa = T00093_n281SSDotEmpresa[0];
            AssignAttri("", false, "A281SSDotEmpresa", A281SSDotEmpresa);
            A282SSDotSucursal = T00093_A282SSDotSucursal[0];
            n282SSDotSucursal = T00093_n282SSDotSucursal[0];
            AssignAttri("", false, "A282SSDotSucursal", A282SSDotSucursal);
            A283SSDvtaTipoDocumento = T00093_A283SSDvtaTipoDocumento[0];
            n283SSDvtaTipoDocumento = T00093_n283SSDvtaTipoDocumento[0];
            AssignAttri("", false, "A283SSDvtaTipoDocumento", A283SSDvtaTipoDocumento);
            A284SSDvtaNumeroDocumento = T00093_A284SSDvtaNumeroDocumento[0];
            n284SSDvtaNumeroDocumento = T00093_n284SSDvtaNumeroDocumento[0];
            AssignAttri("", false, "A284SSDvtaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A284SSDvtaNumeroDocumento), 10, 0));
            A285SSDotFechaFacturacion = T00093_A285SSDotFechaFacturacion[0];
            n285SSDotFechaFacturacion = T00093_n285SSDotFechaFacturacion[0];
            AssignAttri("", false, "A285SSDotFechaFacturacion", context.localUtil.Format(A285SSDotFechaFacturacion, "99/99/99"));
            A286SSDMarca = T00093_A286SSDMarca[0];
            n286SSDMarca = T00093_n286SSDMarca[0];
            AssignAttri("", false, "A286SSDMarca", A286SSDMarca);
            A287SSDModelo = T00093_A287SSDModelo[0];
            n287SSDModelo = T00093_n287SSDModelo[0];
            AssignAttri("", false, "A287SSDModelo", A287SSDModelo);
            A288SSDVersion = T00093_A288SSDVersion[0];
            n288SSDVersion = T00093_n288SSDVersion[0];
            AssignAttri("", false, "A288SSDVersion", A288SSDVersion);
            A289SSDCodigo_Producto = T00093_A289SSDCodigo_Producto[0];
            n289SSDCodigo_Producto = T00093_n289SSDCodigo_Producto[0];
            AssignAttri("", false, "A289SSDCodigo_Producto", A289SSDCodigo_Producto);
            A290SSDDescripcion_Producto = T00093_A290SSDDescripcion_Producto[0];
            n290SSDDescripcion_Producto = T00093_n290SSDDescripcion_Producto[0];
            AssignAttri("", false, "A290SSDDescripcion_Producto", A290SSDDescripcion_Producto);
            A291SSDCantidad = T00093_A291SSDCantidad[0];
            n291SSDCantidad = T00093_n291SSDCantidad[0];
            AssignAttri("", false, "A291SSDCantidad", StringUtil.LTrimStr( (decimal)(A291SSDCantidad), 10, 0));
            A292SSDTipo_de_producto = T00093_A292SSDTipo_de_producto[0];
            n292SSDTipo_de_producto = T00093_n292SSDTipo_de_producto[0];
            AssignAttri("", false, "A292SSDTipo_de_producto", A292SSDTipo_de_producto);
            A293SSDPrecio_unitario = T00093_A293SSDPrecio_unitario[0];
            n293SSDPrecio_unitario = T00093_n293SSDPrecio_unitario[0];
            AssignAttri("", false, "A293SSDPrecio_unitario", StringUtil.LTrimStr( (decimal)(A293SSDPrecio_unitario), 10, 0));
            A294SSDDescuento = T00093_A294SSDDescuento[0];
            n294SSDDescuento = T00093_n294SSDDescuento[0];
            AssignAttri("", false, "A294SSDDescuento", StringUtil.LTrimStr( (decimal)(A294SSDDescuento), 10, 0));
            A295SSDProveedor = T00093_A295SSDProveedor[0];
            n295SSDProveedor = T00093_n295SSDProveedor[0];
            AssignAttri("", false, "A295SSDProveedor", A295SSDProveedor);
            A296SSDVenta_Neta = T00093_A296SSDVenta_Neta[0];
            n296SSDVenta_Neta = T00093_n296SSDVenta_Neta[0];
            AssignAttri("", false, "A296SSDVenta_Neta", StringUtil.LTrimStr( (decimal)(A296SSDVenta_Neta), 10, 0));
            A297SSDotMecanicoId = T00093_A297SSDotMecanicoId[0];
            n297SSDotMecanicoId = T00093_n297SSDotMecanicoId[0];
            AssignAttri("", false, "A297SSDotMecanicoId", StringUtil.LTrimStr( (decimal)(A297SSDotMecanicoId), 10, 0));
            A298SSDotMecanicoPaterno = T00093_A298SSDotMecanicoPaterno[0];
            n298SSDotMecanicoPaterno = T00093_n298SSDotMecanicoPaterno[0];
            AssignAttri("", false, "A298SSDotMecanicoPaterno", A298SSDotMecanicoPaterno);
            A299SSDotMecanicoMaterno = T00093_A299SSDotMecanicoMaterno[0];
            n299SSDotMecanicoMaterno = T00093_n299SSDotMecanicoMaterno[0];
            AssignAttri("", false, "A299SSDotMecanicoMaterno", A299SSDotMecanicoMaterno);
            A300SSDotMecanicoNombres = T00093_A300SSDotMecanicoNombres[0];
            n300SSDotMecanicoNombres = T00093_n300SSDotMecanicoNombres[0];
            AssignAttri("", false, "A300SSDotMecanicoNombres", A300SSDotMecanicoNombres);
            A301SSDServicioReferencia = T00093_A301SSDServicioReferencia[0];
            n301SSDServicioReferencia = T00093_n301SSDServicioReferencia[0];
            AssignAttri("", false, "A301SSDServicioReferencia", A301SSDServicioReferencia);
            A302SSDTipoServicio = T00093_A302SSDTipoServicio[0];
            n302SSDTipoServicio = T00093_n302SSDTipoServicio[0];
            AssignAttri("", false, "A302SSDTipoServicio", A302SSDTipoServicio);
            A981SSDot_Homologado = T00093_A981SSDot_Homologado[0];
            n981SSDot_Homologado = T00093_n981SSDot_Homologado[0];
            AssignAttri("", false, "A981SSDot_Homologado", StringUtil.Str( (decimal)(A981SSDot_Homologado), 1, 0));
            A1177SSDotCargaFecha = T00093_A1177SSDotCargaFecha[0];
            n1177SSDotCargaFecha = T00093_n1177SSDotCargaFecha[0];
            AssignAttri("", false, "A1177SSDotCargaFecha", context.localUtil.Format(A1177SSDotCargaFecha, "99/99/9999"));
            A1178SSDotCargaHora = T00093_A1178SSDotCargaHora[0];
            n1178SSDotCargaHora = T00093_n1178SSDotCargaHora[0];
            AssignAttri("", false, "A1178SSDotCargaHora", A1178SSDotCargaHora);
            // The five key fields are copied after the data columns and have no n-flags, so the
            // code here treats them as never null.
            A1tbCountry = T00093_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T00093_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A17SSotSucursalId = T00093_A17SSotSucursalId[0];
            AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
            A16SSotRecordId = T00093_A16SSotRecordId[0];
            AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
            // The Z fields record the key as it was loaded. btn_enter later compares the current
            // key with them to find out whether the user changed it.
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z17SSotSucursalId = A17SSotSucursalId;
            Z16SSotRecordId = A16SSotRecordId;
            Z278SSDotNumero = A278SSDotNumero;
            // The caller's mode is saved, set to DSP while Load0949 runs, and then restored. The
            // caller's mode is therefore unchanged after the load.
            sMode49 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0949( ) ;
            // If Load0949 reports an error, the row is treated as not found and the non-key fields
            // are cleared. The key fields and Z fields keep the values read from the row.
            if ( AnyError == 1 )
            {
               RcdFound49 = 0;
               InitializeNonKey0949( ) ;
            }
            Gx_mode = sMode49;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // Not found: the non-key fields are cleared, and standaloneModal runs under DSP mode
            // with the same save and restore of Gx_mode as in the branch above.
            RcdFound49 = 0;
            InitializeNonKey0949( ) ;
            sMode49 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode49;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both paths, found and not found.
         pr_default.close(1);
      }

      /// <summary>
      /// The RcdFound49 value set by GetKey0949 does not change anything here, because both
      /// branches are empty. getByPrimaryKey then repeats the lookup and sets RcdFound49 again on
      /// its own.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0949( ) ;
         if ( RcdFound49 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next record in key order: country, group ID, branch ID, record ID, number.
      /// Because &amp;&amp; binds tighter than ||, each long condition reads as an OR of levels:
      /// for example, country lower, or country equal and group ID lower, and so on down to the
      /// number. If no later row exists, RcdFound49 stays 0 and the key fields are left unchanged.
      /// </summary>
      protected void move_next( )
      {
         // RcdFound49 is reset first so that an empty cursor or a failed move reports not found.
         RcdFound49 = 0;
         /* Using cursor T00098 */
         pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, A278SSDotNumero});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Skips rows whose key sorts before the current key. For a current key of (AR, G1, 5,
            // R1, 001), a row (AR, G1, 4, R9, 999) is skipped because its branch ID is lower.
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00098_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00098_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00098_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00098_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00098_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00098_A17SSotSucursalId[0] < A17SSotSucursalId ) || ( T00098_A17SSotSucursalId[0] == A17SSotSucursalId ) && ( StringUtil.StrCmp(T00098_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00098_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00098_A16SSotRecordId[0], A16SSotRecordId) < 0 ) || ( StringUtil.StrCmp(T00098_A16SSotRecordId[0], A16SSotRecordId) == 0 ) && ( T00098_A17SSotSucursalId[0] == A17SSotSucursalId ) && ( StringUtil.StrCmp(T00098_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00098_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00098_A278SSDotNumero[0], A278SSDotNumero) < 0 ) ) )
            {
               pr_default.readNext(6);
            }
            // Accepts the row only if its key sorts strictly after the current key. Continuing the
            // example, (AR, G1, 5, R1, 002) is accepted, while a row equal to the current key is
            // not.
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00098_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00098_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00098_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00098_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00098_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00098_A17SSotSucursalId[0] > A17SSotSucursalId ) || ( T00098_A17SSotSucursalId[0] == A17SSotSucursalId ) && ( StringUtil.StrCmp(T00098_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00098_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00098_A16SSotRecordId[0], A16SSotRecordId) > 0 ) || ( StringUtil.StrCmp(T00098_A16SSotRecordId[0], A16SSotRecordId) == 0 ) && ( T00098_A17SSotSucursalId[0] == A17SSotSucursalId ) && ( StringUtil.StrCmp(T00098_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00098_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00098_A278SSDotNumero[0], A278SSDotNumero) > 0 ) ) )
            {
               // Only the five key fields are copied. This method reads no non-key column.
               A1tbCountry = T00098_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T00098_A2VELRANEXGrupoID[0];
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A17SSotSucursalId = T00098_A17SSotSucursalId[0];
               AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
               A16SSotRecordId = T00098_A16SSotRecordId[0];
               AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
               A278SSDotNumero = T00098_A278SSDotNumero[0];
               AssignAttri("", false, "A278SSDotNumero", A278SSDotNumero);
               RcdFound49 = 1;
            }
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Mirrors move_next with the comparisons reversed. It skips rows that sort after the current
      /// key and accepts the first row that sorts strictly before it, again leaving RcdFound49 at 0
      /// if there is none.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound49 = 0;
         /* Using cursor T00099 */
         pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, A278SSDotNumero});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // Skips rows whose key is greater at the first level where the keys differ. For a
            // current key of (AR, G1, 5, R1, 002), a row (AR, G1, 6, R0, 000) is skipped.
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00099_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00099_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00099_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00099_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00099_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00099_A17SSotSucursalId[0] > A17SSotSucursalId ) || ( T00099_A17SSotSucursalId[0] == A17SSotSucursalId ) && ( StringUtil.StrCmp(T00099_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00099_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00099_A16SSotRecordId[0], A16SSotRecordId) > 0 ) || ( StringUtil.StrCmp(T00099_A16SSotRecordId[0], A16SSotRecordId) == 0 ) && ( T00099_A17SSotSucursalId[0] == A17SSotSucursalId ) && ( StringUtil.StrCmp(T00099_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00099_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00099_A278SSDotNumero[0], A278SSDotNumero) > 0 ) ) )
            {
               pr_default.readNext(7);
            }
            // Accepts only a row that sorts strictly before the current key. For example, (AR, G1,
            // 5, R1, 001) would be taken.
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00099_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00099_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00099_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00099_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00099_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00099_A17SSotSucursalId[0] < A17SSotSucursalId ) || ( T00099_A17SSotSucursalId[0] == A17SSotSucursalId ) && ( StringUtil.StrCmp(T00099_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00099_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00099_A16SSotRecordId[0], A16SSotRecordId) < 0 ) || ( StringUtil.StrCmp(T00099_A16SSotRecordId[0], A16SSotRecordId) == 0 ) && ( T00099_A17SSotSucursalId[0] == A17SSotSucursalId ) && ( StringUtil.StrCmp(T00099_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00099_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00099_A278SSDotNumero[0], A278SSDotNumero) < 0 ) ) )
            {
               A1tbCountry = T00099_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T00099_A2VELRANEXGrupoID[0];
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A17SSotSucursalId = T00099_A17SSotSucursalId[0];
               AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
               A16SSotRecordId = T00099_A16SSotRecordId[0];
               AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
               A278SSDotNumero = T00099_A278SSDotNumero[0];
               AssignAttri("", false, "A278SSDotNumero", A278SSDotNumero);
               RcdFound49 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Decides what the enter action does, based on the mode, whether a row exists at the current
      /// key, and whether the key differs from the one last loaded (the Z fields).
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // GetKey0949 refreshes RcdFound49 for the current key before any branch reads it.
         GetKey0949( ) ;
         // In insert mode, Insert0949 runs no matter what GetKey0949 found. Focus is cleared if
         // the insert reports an error.
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0949( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // A row exists at the current key, so the next step is an update or a delete, unless
            // the key was changed.
            if ( RcdFound49 == 1 )
            {
               // The key differs from the one loaded, and a row exists at the new key. The
               // original key is put back and the CandidateKeyNotFound error is added, so no other
               // existing row is touched.
               if ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 || StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 || A17SSotSucursalId != Z17SSotSucursalId || StringUtil.StrCmp(A16SSotRecordId, Z16SSotRecordId) != 0 || StringUtil.StrCmp(A278SSDotNumero, Z278SSDotNumero) != 0 )
               {
                  A1tbCountry = Z1tbCountry;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  A17SSotSucursalId = Z17SSotSucursalId;
                  AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
                  A16SSotRecordId = Z16SSotRecordId;
                  AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
                  A278SSDotNumero = Z278SSDotNumero;
                  AssignAttri("", false, "A278SSDotNumero", A278SSDotNumero);
                  /* Logging error before the update */
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // The key is unchanged: delete mode deletes the row and calls AfterTrn here, and
                  // any other mode updates the row.
                  if ( IsDlt( )  )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Update record */
                     Update0949( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // No row exists at the current key. If the key was changed from the loaded one, the
               // entry is inserted as a new record.
               if ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 || StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 || A17SSotSucursalId != Z17SSotSucursalId || StringUtil.StrCmp(A16SSotRecordId, Z16SSotRecordId) != 0 || StringUtil.StrCmp(A278SSDotNumero, Z278SSDotNumero) != 0 )
               {
                  /* Insert record */
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0949( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but the row no longer exists. Update mode reports
                  // GXM_recdeleted, and any other mode inserts the entry.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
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
                     Insert0949( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs at the end of every path. After a delete this means it runs a second
         // time, following the call in the delete branch.
         AfterTrn( ) ;
         // nUserReturn is set to 1 only after an update or delete that ended with no error.
         // Inserts never set it.
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

   }
}
