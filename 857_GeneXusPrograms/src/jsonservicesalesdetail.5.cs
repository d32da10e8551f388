/*
 * Handles the delete button, the optimistic concurrency check and the insert for one
 * JsonServiceSalesDetail record, which is keyed by five fields (tbCountry, VELRANEXGrupoID,
 * SSotSucursalId, SSotRecordId and SSDotNumero). The A-prefixed fields hold the values being
 * edited and the Z-prefixed fields hold the values as they were last read, so comparing the two
 * shows whether the key or the data has moved since then. Errors are not thrown; each step adds a
 * message to GX_msglist and sets AnyError to 1, and later steps run only while AnyError is still
 * 0. Insert0949 runs the validation and hook steps in a fixed order before it runs cursor 8, and
 * it calls CheckOptimisticConcurrency0949 along the way.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.SOAP;
using GeneXus.SOAP.Operations;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class jsonservicesalesdetail : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Deletes the current record only if its key is unchanged since it was read. Otherwise it
      /// puts the old key back on screen and reports an error without deleting.
      /// </summary>
      protected void btn_delete( )
      {
         // True only when all five key fields equal their Z counterparts. A single changed
         // character in any key field, such as SSotRecordId, makes this false.
         bool gxIsNull = StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 && StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) == 0 && A17SSotSucursalId == Z17SSotSucursalId && StringUtil.StrCmp(A16SSotRecordId, Z16SSotRecordId) == 0 && StringUtil.StrCmp(A278SSDotNumero, Z278SSDotNumero) == 0;
         if ( ! gxIsNull )
         {
            // Each key field is reset to its Z value and pushed to the client with AssignAttri, so
            // the form shows the record that was read. The numeric SSotSucursalId is first turned
            // into left-trimmed text with no decimals.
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
            // The message is looked up by resource key and tied to the TBCOUNTRY control, and
            // AnyError marks the request as failed. Focus then moves to the tbCountry edit control
            // so the user can correct the key.
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // delete() runs before AfterTrn() so that the post-transaction step sees the completed
            // delete. Focus returns to tbCountry afterward, as in the error branch.
            delete();
            AfterTrn();
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Detects whether the stored row was locked or changed since it was read, by comparing each
      /// non-key Z value with the T00092_ buffers at index 0. On a conflict it logs every differing
      /// field, adds an error and sets AnyError. In insert mode it does nothing.
      /// </summary>
      protected void CheckOptimisticConcurrency0949( )
      {
         // IsIns() is true in insert mode. Then no earlier copy of the row exists to compare
         // against, so the whole check is skipped.
         bool gxIsNull = IsIns( ) ;
         if ( ! gxIsNull )
         {
            // Cursor 0 takes the five key values in this order: tbCountry, VELRANEXGrupoID,
            // SSotSucursalId, SSotRecordId, SSDotNumero.
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, A278SSDotNumero});
            // Status 103 from cursor 0 is treated as the record being locked. The check reports
            // RecordIsLocked and returns before any field comparison.
            gxIsNull = ((pr_default.getStatus(0) == 103) ? true : false);
            if ( gxIsNull )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"JsonServiceSalesDetail"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Gx_longc becomes true at the first group of fields that differs and then stays true.
            // It is reset here so that a result from an earlier call cannot leak in.
            Gx_longc = false;
            // Status 101 from cursor 0 also sets Gx_longc, even when every field in this group
            // matches. Only the date part of date fields is compared, because ResetTime clears the
            // time.
            gxIsNull = (pr_default.getStatus(0) != 101) && ( Z18SSDRecordParentId == T00092_A18SSDRecordParentId[0] ) && ( DateTimeUtil.ResetTime ( Z279SSDotProcesoFechaEnvio ) == DateTimeUtil.ResetTime ( T00092_A279SSDotProcesoFechaEnvio[0] ) ) && ( Z280SSDotEmpresaId == T00092_A280SSDotEmpresaId[0] ) && ( StringUtil.StrCmp(Z281SSDotEmpresa, T00092_A281SSDotEmpresa[0]) == 0 ) && ( StringUtil.StrCmp(Z282SSDotSucursal, T00092_A282SSDotSucursal[0]) == 0 );
            if ( ! gxIsNull )
            {
               Gx_longc = true;
            }
            // Each later group starts with !Gx_longc, so once a mismatch is found the remaining
            // comparisons short-circuit. Splitting the fields into groups only keeps each
            // expression short.
            gxIsNull = ! Gx_longc && ( StringUtil.StrCmp(Z283SSDvtaTipoDocumento, T00092_A283SSDvtaTipoDocumento[0]) == 0 ) && ( Z284SSDvtaNumeroDocumento == T00092_A284SSDvtaNumeroDocumento[0] ) && ( DateTimeUtil.ResetTime ( Z285SSDotFechaFacturacion ) == DateTimeUtil.ResetTime ( T00092_A285SSDotFechaFacturacion[0] ) ) && ( StringUtil.StrCmp(Z286SSDMarca, T00092_A286SSDMarca[0]) == 0 ) && ( StringUtil.StrCmp(Z287SSDModelo, T00092_A287SSDModelo[0]) == 0 );
            if ( ! gxIsNull )
            {
               Gx_longc = true;
            }
            gxIsNull = ! Gx_longc && ( StringUtil.StrCmp(Z288SSDVersion, T00092_A288SSDVersion[0]) == 0 ) && ( StringUtil.StrCmp(Z289SSDCodigo_Producto, T00092_A289SSDCodigo_Producto[0]) == 0 ) && ( StringUtil.StrCmp(Z290SSDDescripcion_Producto, T00092_A290SSDDescripcion_Producto[0]) == 0 ) && ( Z291SSDCantidad == T00092_A291SSDCantidad[0] ) && ( StringUtil.StrCmp(Z292SSDTipo_de_producto, T00092_A292SSDTipo_de_producto[0]) == 0 );
            if ( ! gxIsNull )
            {
               Gx_longc = true;
            }
            gxIsNull = ! Gx_longc && ( Z293SSDPrecio_unitario == T00092_A293SSDPrecio_unitario[0] ) && ( Z294SSDDescuento == T00092_A294SSDDescuento[0] ) && ( StringUtil.StrCmp(Z295SSDProveedor, T00092_A295SSDProveedor[0]) == 0 ) && ( Z296SSDVenta_Neta == T00092_A296SSDVenta_Neta[0] ) && ( Z297SSDotMecanicoId == T00092_A297SSDotMecanicoId[0] );
            if ( ! gxIsNull )
            {
               Gx_longc = true;
            }
            gxIsNull = ! Gx_longc && ( StringUtil.StrCmp(Z298SSDotMecanicoPaterno, T00092_A298SSDotMecanicoPaterno[0]) == 0 ) && ( StringUtil.StrCmp(Z299SSDotMecanicoMaterno, T00092_A299SSDotMecanicoMaterno[0]) == 0 ) && ( StringUtil.StrCmp(Z300SSDotMecanicoNombres, T00092_A300SSDotMecanicoNombres[0]) == 0 ) && ( StringUtil.StrCmp(Z301SSDServicioReferencia, T00092_A301SSDServicioReferencia[0]) == 0 ) && ( StringUtil.StrCmp(Z302SSDTipoServicio, T00092_A302SSDTipoServicio[0]) == 0 );
            if ( ! gxIsNull )
            {
               Gx_longc = true;
            }
            // The last group decides the outcome. If gxIsNull is still true here, every field
            // matched and status was not 101, so the method ends with no error.
            gxIsNull = ! Gx_longc && ( Z981SSDot_Homologado == T00092_A981SSDot_Homologado[0] ) && ( DateTimeUtil.ResetTime ( Z1177SSDotCargaFecha ) == DateTimeUtil.ResetTime ( T00092_A1177SSDotCargaFecha[0] ) ) && ( StringUtil.StrCmp(Z1178SSDotCargaHora, T00092_A1178SSDotCargaHora[0]) == 0 );
            if ( ! gxIsNull )
            {
               // This path compares every field again, one at a time, and logs the old (Z) and
               // current (T00092_) value for each field that differs. Example: with
               // Z291SSDCantidad = 5 and the buffer at 7, only SSDCantidad is logged as Old 5 /
               // Current 7. If status was 101 and all fields match, nothing is logged, but the
               // error below is still raised.
               gxIsNull = Z18SSDRecordParentId == T00092_A18SSDRecordParentId[0];
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDRecordParentId");
                  GXUtil.WriteLogRaw("Old: ",Z18SSDRecordParentId);
                  GXUtil.WriteLogRaw("Current: ",T00092_A18SSDRecordParentId[0]);
               }
               gxIsNull = DateTimeUtil.ResetTime ( Z279SSDotProcesoFechaEnvio ) == DateTimeUtil.ResetTime ( T00092_A279SSDotProcesoFechaEnvio[0] );
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDotProcesoFechaEnvio");
                  GXUtil.WriteLogRaw("Old: ",Z279SSDotProcesoFechaEnvio);
                  GXUtil.WriteLogRaw("Current: ",T00092_A279SSDotProcesoFechaEnvio[0]);
               }
               gxIsNull = Z280SSDotEmpresaId == T00092_A280SSDotEmpresaId[0];
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDotEmpresaId");
                  GXUtil.WriteLogRaw("Old: ",Z280SSDotEmpresaId);
                  GXUtil.WriteLogRaw("Current: ",T00092_A280SSDotEmpresaId[0]);
               }
               gxIsNull = StringUtil.StrCmp(Z281SSDotEmpresa, T00092_A281SSDotEmpresa[0]) == 0;
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDotEmpresa");
                  GXUtil.WriteLogRaw("Old: ",Z281SSDotEmpresa);
                  GXUtil.WriteLogRaw("Current: ",T00092_A281SSDotEmpresa[0]);
               }
               gxIsNull = StringUtil.StrCmp(Z282SSDotSucursal, T00092_A282SSDotSucursal[0]) == 0;
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDotSucursal");
                  GXUtil.WriteLogRaw("Old: ",Z282SSDotSucursal);
                  GXUtil.WriteLogRaw("Current: ",T00092_A282SSDotSucursal[0]);
               }
               gxIsNull = StringUtil.StrCmp(Z283SSDvtaTipoDocumento, T00092_A283SSDvtaTipoDocumento[0]) == 0;
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDvtaTipoDocumento");
                  GXUtil.WriteLogRaw("Old: ",Z283SSDvtaTipoDocumento);
                  GXUtil.WriteLogRaw("Current: ",T00092_A283SSDvtaTipoDocumento[0]);
               }
               gxIsNull = Z284SSDvtaNumeroDocumento == T00092_A284SSDvtaNumeroDocumento[0];
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDvtaNumeroDocumento");
                  GXUtil.WriteLogRaw("Old: ",Z284SSDvtaNumeroDocumento);
                  GXUtil.WriteLogRaw("Current: ",T00092_A284SSDvtaNumeroDocumento[0]);
               }
               gxIsNull = DateTimeUtil.ResetTime ( Z285SSDotFechaFacturacion ) == DateTimeUtil.ResetTime ( T00092_A285SSDotFechaFacturacion[0] );
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDotFechaFacturacion");
                  GXUtil.WriteLogRaw("Old: ",Z285SSDotFechaFacturacion);
                  GXUtil.WriteLogRaw("Current: ",T00092_A285SSDotFechaFacturacion[0]);
               }
               gxIsNull = StringUtil.StrCmp(Z286SSDMarca, T00092_A286SSDMarca[0]) == 0;
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDMarca");
                  GXUtil.WriteLogRaw("Old: ",Z286SSDMarca);
                  GXUtil.WriteLogRaw("Current: ",T00092_A286SSDMarca[0]);
               }
               gxIsNull = StringUtil.StrCmp(Z287SSDModelo, T00092_A287SSDModelo[0]) == 0;
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDModelo");
                  GXUtil.WriteLogRaw("Old: ",Z287SSDModelo);
                  GXUtil.WriteLogRaw("Current: ",T00092_A287SSDModelo[0]);
               }
               gxIsNull = StringUtil.StrCmp(Z288SSDVersion, T00092_A288SSDVersion[0]) == 0;
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDVersion");
                  GXUtil.WriteLogRaw("Old: ",Z288SSDVersion);
                  GXUtil.WriteLogRaw("Current: ",T00092_A288SSDVersion[0]);
               }
               gxIsNull = StringUtil.StrCmp(Z289SSDCodigo_Producto, T00092_A289SSDCodigo_Producto[0]) == 0;
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDCodigo_Producto");
                  GXUtil.WriteLogRaw("Old: ",Z289SSDCodigo_Producto);
                  GXUtil.WriteLogRaw("Current: ",T00092_A289SSDCodigo_Producto[0]);
               }
               gxIsNull = StringUtil.StrCmp(Z290SSDDescripcion_Producto, T00092_A290SSDDescripcion_Producto[0]) == 0;
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDDescripcion_Producto");
                  GXUtil.WriteLogRaw("Old: ",Z290SSDDescripcion_Producto);
                  GXUtil.WriteLogRaw("Current: ",T00092_A290SSDDescripcion_Producto[0]);
               }
               gxIsNull = Z291SSDCantidad == T00092_A291SSDCantidad[0];
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDCantidad");
                  GXUtil.WriteLogRaw("Old: ",Z291SSDCantidad);
                  GXUtil.WriteLogRaw("Current: ",T00092_A291SSDCantidad[0]);
               }
               gxIsNull = StringUtil.StrCmp(Z292SSDTipo_de_producto, T00092_A292SSDTipo_de_producto[0]) == 0;
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDTipo_de_producto");
                  GXUtil.WriteLogRaw("Old: ",Z292SSDTipo_de_producto);
                  GXUtil.WriteLogRaw("Current: ",T00092_A292SSDTipo_de_producto[0]);
               }
               gxIsNull = Z293SSDPrecio_unitario == T00092_A293SSDPrecio_unitario[0];
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDPrecio_unitario");
                  GXUtil.WriteLogRaw("Old: ",Z293SSDPrecio_unitario);
                  GXUtil.WriteLogRaw("Current: ",T00092_A293SSDPrecio_unitario[0]);
               }
               gxIsNull = Z294SSDDescuento == T00092_A294SSDDescuento[0];
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDDescuento");
                  GXUtil.WriteLogRaw("Old: ",Z294SSDDescuento);
                  GXUtil.WriteLogRaw("Current: ",T00092_A294SSDDescuento[0]);
               }
               gxIsNull = StringUtil.StrCmp(Z295SSDProveedor, T00092_A295SSDProveedor[0]) == 0;
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDProveedor");
                  GXUtil.WriteLogRaw("Old: ",Z295SSDProveedor);
                  GXUtil.WriteLogRaw("Current: ",T00092_A295SSDProveedor[0]);
               }
               gxIsNull = Z296SSDVenta_Neta == T00092_A296SSDVenta_Neta[0];
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDVenta_Neta");
                  GXUtil.WriteLogRaw("Old: ",Z296SSDVenta_Neta);
                  GXUtil.WriteLogRaw("Current: ",T00092_A296SSDVenta_Neta[0]);
               }
               gxIsNull = Z297SSDotMecanicoId == T00092_A297SSDotMecanicoId[0];
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDotMecanicoId");
                  GXUtil.WriteLogRaw("Old: ",Z297SSDotMecanicoId);
                  GXUtil.WriteLogRaw("Current: ",T00092_A297SSDotMecanicoId[0]);
               }
               gxIsNull = StringUtil.StrCmp(Z298SSDotMecanicoPaterno, T00092_A298SSDotMecanicoPaterno[0]) == 0;
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDotMecanicoPaterno");
                  GXUtil.WriteLogRaw("Old: ",Z298SSDotMecanicoPaterno);
                  GXUtil.WriteLogRaw("Current: ",T00092_A298SSDotMecanicoPaterno[0]);
               }
               gxIsNull = StringUtil.StrCmp(Z299SSDotMecanicoMaterno, T00092_A299SSDotMecanicoMaterno[0]) == 0;
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDotMecanicoMaterno");
                  GXUtil.WriteLogRaw("Old: ",Z299SSDotMecanicoMaterno);
                  GXUtil.WriteLogRaw("Current: ",T00092_A299SSDotMecanicoMaterno[0]);
               }
               gxIsNull = StringUtil.StrCmp(Z300SSDotMecanicoNombres, T00092_A300SSDotMecanicoNombres[0]) == 0;
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDotMecanicoNombres");
                  GXUtil.WriteLogRaw("Old: ",Z300SSDotMecanicoNombres);
                  GXUtil.WriteLogRaw("Current: ",T00092_A300SSDotMecanicoNombres[0]);
               }
               gxIsNull = StringUtil.StrCmp(Z301SSDServicioReferencia, T00092_A301SSDServicioReferencia[0]) == 0;
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDServicioReferencia");
                  GXUtil.WriteLogRaw("Old: ",Z301SSDServicioReferencia);
                  GXUtil.WriteLogRaw("Current: ",T00092_A301SSDServicioReferencia[0]);
               }
               gxIsNull = StringUtil.StrCmp(Z302SSDTipoServicio, T00092_A302SSDTipoServicio[0]) == 0;
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDTipoServicio");
                  GXUtil.WriteLogRaw("Old: ",Z302SSDTipoServicio);
                  GXUtil.WriteLogRaw("Current: ",T00092_A302SSDTipoServicio[0]);
               }
               gxIsNull = Z981SSDot_Homologado == T00092_A981SSDot_Homologado[0];
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDot_Homologado");
                  GXUtil.WriteLogRaw("Old: ",Z981SSDot_Homologado);
                  GXUtil.WriteLogRaw("Current: ",T00092_A981SSDot_Homologado[0]);
               }
               gxIsNull = DateTimeUtil.ResetTime ( Z1177SSDotCargaFecha ) == DateTimeUtil.ResetTime ( T00092_A1177SSDotCargaFecha[0] );
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDotCargaFecha");
                  GXUtil.WriteLogRaw("Old: ",Z1177SSDotCargaFecha);
                  GXUtil.WriteLogRaw("Current: ",T00092_A1177SSDotCargaFecha[0]);
               }
               gxIsNull = StringUtil.StrCmp(Z1178SSDotCargaHora, T00092_A1178SSDotCargaHora[0]) == 0;
               if ( ! gxIsNull )
               {
                  GXUtil.WriteLog("jsonservicesalesdetail:[seudo value changed for attri]"+"SSDotCargaHora");
                  GXUtil.WriteLogRaw("Old: ",Z1178SSDotCargaHora);
                  GXUtil.WriteLogRaw("Current: ",T00092_A1178SSDotCargaHora[0]);
               }
               // After the logging, the RecordWasChanged message is added and AnyError is set,
               // which stops the caller from writing over the newer data.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"JsonServiceSalesDetail"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Adds a new record. It checks authorization, validates the record, runs the concurrency
      /// check and the before-insert hooks, and then runs cursor 8, stopping at the first step that
      /// sets AnyError.
      /// </summary>
      protected void Insert0949( )
      {
         // IsAuthorized returns true when the insert is allowed. On refusal the method returns at
         // once, so not even CloseExtendedTableCursors0949 runs.
         bool gxIsNull = IsAuthorized("jsonservicesalesdetail_Insert");
         if ( ! gxIsNull )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         // BeforeValidate0949 runs first, and CheckExtendedTable0949 runs only if that left
         // AnyError at 0. Each of the later steps is guarded the same way.
         BeforeValidate0949( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0949( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM0949(0) runs before the concurrency check. In insert mode that check returns
            // without touching the database.
            ZM0949( 0) ;
            CheckOptimisticConcurrency0949( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0949( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0949( ) ;
                  if ( AnyError == 0 )
                  {
                     // Each nullable attribute is passed as its n-flag followed by its value.
                     // SSDotNumero comes first and the other four key fields come last, so any
                     // change to this list must keep that order.
                     pr_default.execute(8, new Object[] {A278SSDotNumero, n18SSDRecordParentId, A18SSDRecordParentId, n279SSDotProcesoFechaEnvio, A279SSDotProcesoFechaEnvio, n280SSDotEmpresaId, A280SSDotEmpresaId, n281SSDotEmpresa, A281SSDotEmpresa, n282SSDotSucursal, A282SSDotSucursal, n283SSDvtaTipoDocumento, A283SSDvtaTipoDocumento, n284SSDvtaNumeroDocumento, A284SSDvtaNumeroDocumento, n285SSDotFechaFacturacion, A285SSDotFechaFacturacion, n286SSDMarca, A286SSDMarca, n287SSDModelo, A287SSDModelo, n288SSDVersion, A288SSDVersion, n289SSDCodigo_Producto, A289SSDCodigo_Producto, n290SSDDescripcion_Producto, A290SSDDescripcion_Producto, n291SSDCantidad, A291SSDCantidad, n292SSDTipo_de_producto, A292SSDTipo_de_producto, n293SSDPrecio_unitario, A293SSDPrecio_unitario, n294SSDDescuento, A294SSDDescuento, n295SSDProveedor, A295SSDProveedor, n296SSDVenta_Neta, A296SSDVenta_Neta, n297SSDotMecanicoId, A297SSDotMecanicoId, n298SSDotMecanicoPaterno, A298SSDotMecanicoPaterno, n299SSDotMecanicoMaterno, A299SSDotMecanicoMaterno, n300SSDotMecanicoNombres, A300SSDotMecanicoNombres, n301SSDServicioReferencia, A301SSDServicioReferencia, n302SSDTipoServicio, A302SSDTipoServicio, n981SSDot_Homologado, A981SSDot_Homologado, n1177SSDotCargaFecha, A1177SSDotCargaFecha, n1178SSDotCargaHora, A1178SSDotCargaHora, A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId});
                     pr_default.close(8);
                     // The cache entry for JsonServiceSalesDetail is marked updated right after
                     // the cursor closes. This happens before the status check, so it also happens
                     // when the insert is rejected as a duplicate.
                     dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSalesDetail");
                     // Status 1 from cursor 8 is reported as DuplicatePrimaryKey. For example,
                     // inserting a second row with the same five key values ends here with
                     // AnyError set to 1.
                     gxIsNull = pr_default.getStatus(8) == 1;
                     if ( gxIsNull )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // On success the message text and the SuccessfullyAdded code are stored in
                        // endTrnMsgTxt and endTrnMsgCod instead of being added at once, and
                        // ResetCaption090 follows.
                        endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                        endTrnMsgCod = "SuccessfullyAdded";
                        ResetCaption090( ) ;
                     }
                  }
                  else
                  {
                     // This branch is reached when BeforeInsert0949 leaves AnyError nonzero. An
                     // extra generic message is added on top of whatever that hook reported.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Load0949 runs when the concurrency check failed, so the record's values are
               // loaded again after the conflict.
               Load0949( ) ;
            }
            // EndLevel0949 runs whenever validation passed, whether the insert succeeded, failed
            // as a duplicate or hit a concurrency error.
            EndLevel0949( ) ;
         }
         // CloseExtendedTableCursors0949 runs on every path past the authorization check,
         // including when validation failed, because CheckExtendedTable0949 may have opened the
         // cursors it closes.
         CloseExtendedTableCursors0949( ) ;
      }
   }
}
