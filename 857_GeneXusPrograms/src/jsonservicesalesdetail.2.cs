/*
 * Rebuilds the server-side state of a sales-detail record form at the start of each request. On a
 * POST it does three things. It restores the Z copies of the previous values, the mode and the
 * panel settings from hidden fields. It reads and range-checks each editable field into its A
 * value and its n null flag. It then tests a keyed hash over the mode before going on, and a
 * failed test ends the request with a 403 page. On other requests it either loads a record by five
 * key parameters for read-only display or prepares the form for the current mode, reading the
 * record by primary key when not inserting. Errors are queued in GX_msglist and flagged through
 * AnyError, which each later step tests before doing more work.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class jsonservicesalesdetail : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the A, Z and n fields, Gx_mode, GXKey and AnyError that the rest of the request
      /// reads. It returns early with AnyError at 1 when the posted hash does not match; otherwise
      /// it ends after the non-modal or modal setup for the mode.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // The flag stays at 0 while E11092 runs and is raised to 1 as soon as it returns, so it
         // marks whether the start event has completed.
         context.wbGlbDoneStart = 0;
         E11092 ();
         context.wbGlbDoneStart = 1;
         // Defaults are applied after the start event and before any request value is read.
         assign_properties_default( ) ;
         // An error raised by the start event or by the defaults skips all reading, checking and
         // loading below, so the method ends without touching the fields.
         if ( ( AnyError == 0 ) )
         {
            // Only POST requests carry the form back. Any other method goes to the branch that
            // loads a record or prepares the form.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // The Z fields hold the values the form had when it was last sent, posted back in
               // hidden inputs. The first five of them, the key values, are compared further down
               // with the newly read A values to decide whether the hash test applies.
               Z1tbCountry = cgiGet( "Z1tbCountry");
               Z2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID");
               // Numbers arrive as text and are parsed by CToN with the two separator characters
               // given. The cast to long discards any fractional part.
               Z17SSotSucursalId = (long)(context.localUtil.CToN( cgiGet( "Z17SSotSucursalId"), ",", "."));
               Z16SSotRecordId = cgiGet( "Z16SSotRecordId");
               Z278SSDotNumero = cgiGet( "Z278SSDotNumero");
               Z18SSDRecordParentId = (long)(context.localUtil.CToN( cgiGet( "Z18SSDRecordParentId"), ",", "."));
               // Each n flag in this block is taken from the current A value, not from the Z value
               // just read. Every one of them is set again after its A field is read from the form
               // below, so these early values do not survive a normal POST.
               n18SSDRecordParentId = (bool)((0==A18SSDRecordParentId) ? true : false);
               // Z dates are converted with format code 0, while the visible date fields further
               // down use code 2.
               Z279SSDotProcesoFechaEnvio = context.localUtil.CToD( cgiGet( "Z279SSDotProcesoFechaEnvio"), 0);
               // Dates use DateTime.MinValue as their empty value, so a date that was never set
               // marks the field null.
               n279SSDotProcesoFechaEnvio = (bool)((DateTime.MinValue==A279SSDotProcesoFechaEnvio) ? true : false);
               Z280SSDotEmpresaId = (long)(context.localUtil.CToN( cgiGet( "Z280SSDotEmpresaId"), ",", "."));
               n280SSDotEmpresaId = (bool)((0==A280SSDotEmpresaId) ? true : false);
               Z281SSDotEmpresa = cgiGet( "Z281SSDotEmpresa");
               // Text counts as null when it is empty or made only of trailing spaces, because
               // RTrim runs first. For example, "   " trims to "" and sets the flag to true.
               n281SSDotEmpresa = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A281SSDotEmpresa))) ? true : false);
               Z282SSDotSucursal = cgiGet( "Z282SSDotSucursal");
               n282SSDotSucursal = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A282SSDotSucursal))) ? true : false);
               Z283SSDvtaTipoDocumento = cgiGet( "Z283SSDvtaTipoDocumento");
               n283SSDvtaTipoDocumento = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A283SSDvtaTipoDocumento))) ? true : false);
               Z284SSDvtaNumeroDocumento = (long)(context.localUtil.CToN( cgiGet( "Z284SSDvtaNumeroDocumento"), ",", "."));
               n284SSDvtaNumeroDocumento = (bool)((0==A284SSDvtaNumeroDocumento) ? true : false);
               Z285SSDotFechaFacturacion = context.localUtil.CToD( cgiGet( "Z285SSDotFechaFacturacion"), 0);
               n285SSDotFechaFacturacion = (bool)((DateTime.MinValue==A285SSDotFechaFacturacion) ? true : false);
               Z286SSDMarca = cgiGet( "Z286SSDMarca");
               n286SSDMarca = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A286SSDMarca))) ? true : false);
               Z287SSDModelo = cgiGet( "Z287SSDModelo");
               n287SSDModelo = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A287SSDModelo))) ? true : false);
               Z288SSDVersion = cgiGet( "Z288SSDVersion");
               n288SSDVersion = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A288SSDVersion))) ? true : false);
               Z289SSDCodigo_Producto = cgiGet( "Z289SSDCodigo_Producto");
               n289SSDCodigo_Producto = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A289SSDCodigo_Producto))) ? true : false);
               Z290SSDDescripcion_Producto = cgiGet( "Z290SSDDescripcion_Producto");
               n290SSDDescripcion_Producto = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A290SSDDescripcion_Producto))) ? true : false);
               Z291SSDCantidad = (long)(context.localUtil.CToN( cgiGet( "Z291SSDCantidad"), ",", "."));
               n291SSDCantidad = (bool)((0==A291SSDCantidad) ? true : false);
               Z292SSDTipo_de_producto = cgiGet( "Z292SSDTipo_de_producto");
               n292SSDTipo_de_producto = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A292SSDTipo_de_producto))) ? true : false);
               Z293SSDPrecio_unitario = (long)(context.localUtil.CToN( cgiGet( "Z293SSDPrecio_unitario"), ",", "."));
               n293SSDPrecio_unitario = (bool)((0==A293SSDPrecio_unitario) ? true : false);
               Z294SSDDescuento = (long)(context.localUtil.CToN( cgiGet( "Z294SSDDescuento"), ",", "."));
               n294SSDDescuento = (bool)((0==A294SSDDescuento) ? true : false);
               Z295SSDProveedor = cgiGet( "Z295SSDProveedor");
               n295SSDProveedor = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A295SSDProveedor))) ? true : false);
               Z296SSDVenta_Neta = (long)(context.localUtil.CToN( cgiGet( "Z296SSDVenta_Neta"), ",", "."));
               n296SSDVenta_Neta = (bool)((0==A296SSDVenta_Neta) ? true : false);
               Z297SSDotMecanicoId = (long)(context.localUtil.CToN( cgiGet( "Z297SSDotMecanicoId"), ",", "."));
               n297SSDotMecanicoId = (bool)((0==A297SSDotMecanicoId) ? true : false);
               Z298SSDotMecanicoPaterno = cgiGet( "Z298SSDotMecanicoPaterno");
               n298SSDotMecanicoPaterno = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A298SSDotMecanicoPaterno))) ? true : false);
               Z299SSDotMecanicoMaterno = cgiGet( "Z299SSDotMecanicoMaterno");
               n299SSDotMecanicoMaterno = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A299SSDotMecanicoMaterno))) ? true : false);
               Z300SSDotMecanicoNombres = cgiGet( "Z300SSDotMecanicoNombres");
               n300SSDotMecanicoNombres = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A300SSDotMecanicoNombres))) ? true : false);
               Z301SSDServicioReferencia = cgiGet( "Z301SSDServicioReferencia");
               n301SSDServicioReferencia = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A301SSDServicioReferencia))) ? true : false);
               Z302SSDTipoServicio = cgiGet( "Z302SSDTipoServicio");
               n302SSDTipoServicio = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A302SSDTipoServicio))) ? true : false);
               // This field is a short, unlike the long identifiers and amounts around it, and
               // further down it gets a one-digit range.
               Z981SSDot_Homologado = (short)(context.localUtil.CToN( cgiGet( "Z981SSDot_Homologado"), ",", "."));
               n981SSDot_Homologado = (bool)((0==A981SSDot_Homologado) ? true : false);
               Z1177SSDotCargaFecha = context.localUtil.CToD( cgiGet( "Z1177SSDotCargaFecha"), 0);
               n1177SSDotCargaFecha = (bool)((DateTime.MinValue==A1177SSDotCargaFecha) ? true : false);
               Z1178SSDotCargaHora = cgiGet( "Z1178SSDotCargaHora");
               n1178SSDotCargaHora = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A1178SSDotCargaHora))) ? true : false);
               // IsConfirmed and IsModified come back from the page as numbers and are kept as
               // shorts.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode is the transaction mode posted by the page. It goes into the hash input
               // below and decides whether the insert case of the hash test applies.
               Gx_mode = cgiGet( "Mode");
               // The AV variables are restored from hidden fields whose names start with "v".
               // vCCSGRUPOID fills AV8VELRANEXGrupoID even though the names differ.
               AV7tbCountry = cgiGet( "vTBCOUNTRY");
               // Gx_BScreen is one of the conditions for applying the default country in the GET
               // branch.
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               AV8VELRANEXGrupoID = cgiGet( "vCCSGRUPOID");
               AV9SSotSucursalId = (long)(context.localUtil.CToN( cgiGet( "vSSOTSUCURSALID"), ",", "."));
               AV10SSotRecordId = cgiGet( "vSSOTRECORDID");
               AV11SSDotNumero = cgiGet( "vSSDOTNUMERO");
               // Panel settings arrive as hidden fields named DVPANEL_TABLEATTRIBUTES_ followed by
               // the property. Flags are parsed with StrToBool, and the control type is parsed as
               // an int.
               Dvpanel_tableattributes_Objectcall = cgiGet( "DVPANEL_TABLEATTRIBUTES_Objectcall");
               Dvpanel_tableattributes_Class = cgiGet( "DVPANEL_TABLEATTRIBUTES_Class");
               Dvpanel_tableattributes_Enabled = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Enabled"));
               Dvpanel_tableattributes_Width = cgiGet( "DVPANEL_TABLEATTRIBUTES_Width");
               Dvpanel_tableattributes_Height = cgiGet( "DVPANEL_TABLEATTRIBUTES_Height");
               Dvpanel_tableattributes_Autowidth = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autowidth"));
               Dvpanel_tableattributes_Autoheight = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoheight"));
               Dvpanel_tableattributes_Cls = cgiGet( "DVPANEL_TABLEATTRIBUTES_Cls");
               Dvpanel_tableattributes_Showheader = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showheader"));
               Dvpanel_tableattributes_Title = cgiGet( "DVPANEL_TABLEATTRIBUTES_Title");
               Dvpanel_tableattributes_Collapsible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsible"));
               Dvpanel_tableattributes_Collapsed = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsed"));
               Dvpanel_tableattributes_Showcollapseicon = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showcollapseicon"));
               Dvpanel_tableattributes_Iconposition = cgiGet( "DVPANEL_TABLEATTRIBUTES_Iconposition");
               Dvpanel_tableattributes_Autoscroll = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoscroll"));
               Dvpanel_tableattributes_Visible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Visible"));
               Dvpanel_tableattributes_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( "DVPANEL_TABLEATTRIBUTES_Gxcontroltype"), ",", "."));
               /* Read variables values. */
               A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               // The country is uppercased as it is read, so "cl" is stored as "CL" and compares
               // equal to an uppercase Z value in the hash test.
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = cgiGet( edtVELRANEXGrupoID_Internalname);
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               // The raw text is parsed once for each bound, and anything outside 0 to 9999999999,
               // the largest ten-digit value, is rejected. For example, "-5" parses below 0, so
               // the field is reported with GXM_badnum and set to 0.
               if ( ( context.localUtil.CToN( cgiGet( edtSSotSucursalId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSotSucursalId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  // The error is queued against the field's upper-case id, focus moves to its
                  // control, and both AnyError and wbErr are set. Reading still goes on, so each
                  // bad field gets its own message in one pass.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSOTSUCURSALID");
                  AnyError = 1;
                  GX_FocusControl = edtSSotSucursalId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // This key field has no n flag, so after a rejected entry it simply holds 0.
                  A17SSotSucursalId = 0;
                  AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
               }
               else
               {
                  // Within range the same text is parsed again and cast. LTrimStr renders it with
                  // ten digits and no decimals for AssignAttri.
                  A17SSotSucursalId = (long)(context.localUtil.CToN( cgiGet( edtSSotSucursalId_Internalname), ",", "."));
                  AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
               }
               A16SSotRecordId = cgiGet( edtSSotRecordId_Internalname);
               AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
               A278SSDotNumero = cgiGet( edtSSDotNumero_Internalname);
               AssignAttri("", false, "A278SSDotNumero", A278SSDotNumero);
               // The parent id gets the same ten-digit range check as the branch id, but unlike
               // the branch id it also carries a null flag.
               if ( ( context.localUtil.CToN( cgiGet( edtSSDRecordParentId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSDRecordParentId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSDRECORDPARENTID");
                  AnyError = 1;
                  GX_FocusControl = edtSSDRecordParentId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A18SSDRecordParentId = 0;
                  // The flag is cleared in both branches and then recomputed from the value. After
                  // a rejected entry the field therefore ends as 0 with n18 true, which means
                  // null.
                  n18SSDRecordParentId = false;
                  AssignAttri("", false, "A18SSDRecordParentId", StringUtil.LTrimStr( (decimal)(A18SSDRecordParentId), 10, 0));
               }
               else
               {
                  A18SSDRecordParentId = (long)(context.localUtil.CToN( cgiGet( edtSSDRecordParentId_Internalname), ",", "."));
                  n18SSDRecordParentId = false;
                  AssignAttri("", false, "A18SSDRecordParentId", StringUtil.LTrimStr( (decimal)(A18SSDRecordParentId), 10, 0));
               }
               // Zero stands for null in this number: an entry of "0" stores null, exactly like a
               // rejected one.
               n18SSDRecordParentId = ((0==A18SSDRecordParentId) ? true : false);
               // VCDate with format code 2 returns 0 for text it cannot read as a date. The field
               // is then reported with GXM_faildate, naming "Fecha Envio", and cleared to
               // MinValue.
               if ( context.localUtil.VCDate( cgiGet( edtSSDotProcesoFechaEnvio_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Envio"}), 1, "SSDOTPROCESOFECHAENVIO");
                  AnyError = 1;
                  GX_FocusControl = edtSSDotProcesoFechaEnvio_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A279SSDotProcesoFechaEnvio = DateTime.MinValue;
                  n279SSDotProcesoFechaEnvio = false;
                  // The date is shown back with a two-digit year pattern, while the load date
                  // further down uses a four-digit year.
                  AssignAttri("", false, "A279SSDotProcesoFechaEnvio", context.localUtil.Format(A279SSDotProcesoFechaEnvio, "99/99/99"));
               }
               else
               {
                  // Valid text is converted with the same format code 2 that the check used, so a
                  // date that passes the check is read under the same rules.
                  A279SSDotProcesoFechaEnvio = context.localUtil.CToD( cgiGet( edtSSDotProcesoFechaEnvio_Internalname), 2);
                  n279SSDotProcesoFechaEnvio = false;
                  AssignAttri("", false, "A279SSDotProcesoFechaEnvio", context.localUtil.Format(A279SSDotProcesoFechaEnvio, "99/99/99"));
               }
               // MinValue after a failed entry sets the null flag, so an unreadable date is stored
               // as null rather than as a real date.
               n279SSDotProcesoFechaEnvio = ((DateTime.MinValue==A279SSDotProcesoFechaEnvio) ? true : false);
               // The company id follows the same pattern as the parent id: range 0 to 9999999999,
               // reset to 0 on error, and null when 0.
               if ( ( context.localUtil.CToN( cgiGet( edtSSDotEmpresaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSDotEmpresaId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSDOTEMPRESAID");
                  AnyError = 1;
                  GX_FocusControl = edtSSDotEmpresaId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A280SSDotEmpresaId = 0;
                  n280SSDotEmpresaId = false;
                  AssignAttri("", false, "A280SSDotEmpresaId", StringUtil.LTrimStr( (decimal)(A280SSDotEmpresaId), 10, 0));
               }
               else
               {
                  A280SSDotEmpresaId = (long)(context.localUtil.CToN( cgiGet( edtSSDotEmpresaId_Internalname), ",", "."));
                  n280SSDotEmpresaId = false;
                  AssignAttri("", false, "A280SSDotEmpresaId", StringUtil.LTrimStr( (decimal)(A280SSDotEmpresaId), 10, 0));
               }
               n280SSDotEmpresaId = ((0==A280SSDotEmpresaId) ? true : false);
               // Free text is taken as posted, with no length or content check in this method. Its
               // flag is cleared and then set again only if the text trims to empty.
               A281SSDotEmpresa = cgiGet( edtSSDotEmpresa_Internalname);
               n281SSDotEmpresa = false;
               AssignAttri("", false, "A281SSDotEmpresa", A281SSDotEmpresa);
               n281SSDotEmpresa = ((String.IsNullOrEmpty(StringUtil.RTrim( A281SSDotEmpresa))) ? true : false);
               A282SSDotSucursal = cgiGet( edtSSDotSucursal_Internalname);
               n282SSDotSucursal = false;
               AssignAttri("", false, "A282SSDotSucursal", A282SSDotSucursal);
               n282SSDotSucursal = ((String.IsNullOrEmpty(StringUtil.RTrim( A282SSDotSucursal))) ? true : false);
               A283SSDvtaTipoDocumento = cgiGet( edtSSDvtaTipoDocumento_Internalname);
               n283SSDvtaTipoDocumento = false;
               AssignAttri("", false, "A283SSDvtaTipoDocumento", A283SSDvtaTipoDocumento);
               n283SSDvtaTipoDocumento = ((String.IsNullOrEmpty(StringUtil.RTrim( A283SSDvtaTipoDocumento))) ? true : false);
               // The document number is checked like the other ids, so a value of 10000000000
               // (eleven digits) is rejected and stored as null.
               if ( ( context.localUtil.CToN( cgiGet( edtSSDvtaNumeroDocumento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSDvtaNumeroDocumento_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSDVTANUMERODOCUMENTO");
                  AnyError = 1;
                  GX_FocusControl = edtSSDvtaNumeroDocumento_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A284SSDvtaNumeroDocumento = 0;
                  n284SSDvtaNumeroDocumento = false;
                  AssignAttri("", false, "A284SSDvtaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A284SSDvtaNumeroDocumento), 10, 0));
               }
               else
               {
                  A284SSDvtaNumeroDocumento = (long)(context.localUtil.CToN( cgiGet( edtSSDvtaNumeroDocumento_Internalname), ",", "."));
                  n284SSDvtaNumeroDocumento = false;
                  AssignAttri("", false, "A284SSDvtaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A284SSDvtaNumeroDocumento), 10, 0));
               }
               n284SSDvtaNumeroDocumento = ((0==A284SSDvtaNumeroDocumento) ? true : false);
               // The billing date uses the same validity test and two-digit display as the send
               // date; only the label "Fecha Facturación" in the message differs.
               if ( context.localUtil.VCDate( cgiGet( edtSSDotFechaFacturacion_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Facturación"}), 1, "SSDOTFECHAFACTURACION");
                  AnyError = 1;
                  GX_FocusControl = edtSSDotFechaFacturacion_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A285SSDotFechaFacturacion = DateTime.MinValue;
                  n285SSDotFechaFacturacion = false;
                  AssignAttri("", false, "A285SSDotFechaFacturacion", context.localUtil.Format(A285SSDotFechaFacturacion, "99/99/99"));
               }
               else
               {
                  A285SSDotFechaFacturacion = context.localUtil.CToD( cgiGet( edtSSDotFechaFacturacion_Internalname), 2);
                  n285SSDotFechaFacturacion = false;
                  AssignAttri("", false, "A285SSDotFechaFacturacion", context.localUtil.Format(A285SSDotFechaFacturacion, "99/99/99"));
               }
               // A blank or rejected billing date leaves MinValue here and so marks the field
               // null.
               n285SSDotFechaFacturacion = ((DateTime.MinValue==A285SSDotFechaFacturacion) ? true : false);
               // Brand, model, version, product code and description are plain text fields, each
               // read as posted and marked null when blank.
               A286SSDMarca = cgiGet( edtSSDMarca_Internalname);
               n286SSDMarca = false;
               AssignAttri("", false, "A286SSDMarca", A286SSDMarca);
               n286SSDMarca = ((String.IsNullOrEmpty(StringUtil.RTrim( A286SSDMarca))) ? true : false);
               A287SSDModelo = cgiGet( edtSSDModelo_Internalname);
               n287SSDModelo = false;
               AssignAttri("", false, "A287SSDModelo", A287SSDModelo);
               n287SSDModelo = ((String.IsNullOrEmpty(StringUtil.RTrim( A287SSDModelo))) ? true : false);
               A288SSDVersion = cgiGet( edtSSDVersion_Internalname);
               n288SSDVersion = false;
               AssignAttri("", false, "A288SSDVersion", A288SSDVersion);
               n288SSDVersion = ((String.IsNullOrEmpty(StringUtil.RTrim( A288SSDVersion))) ? true : false);
               A289SSDCodigo_Producto = cgiGet( edtSSDCodigo_Producto_Internalname);
               n289SSDCodigo_Producto = false;
               AssignAttri("", false, "A289SSDCodigo_Producto", A289SSDCodigo_Producto);
               n289SSDCodigo_Producto = ((String.IsNullOrEmpty(StringUtil.RTrim( A289SSDCodigo_Producto))) ? true : false);
               A290SSDDescripcion_Producto = cgiGet( edtSSDDescripcion_Producto_Internalname);
               n290SSDDescripcion_Producto = false;
               AssignAttri("", false, "A290SSDDescripcion_Producto", A290SSDDescripcion_Producto);
               n290SSDDescripcion_Producto = ((String.IsNullOrEmpty(StringUtil.RTrim( A290SSDDescripcion_Producto))) ? true : false);
               // Quantity gets the same 0 to 9999999999 bound, so a negative quantity such as "-1"
               // is rejected rather than stored. A quantity of 0 ends up null.
               if ( ( context.localUtil.CToN( cgiGet( edtSSDCantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSDCantidad_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSDCANTIDAD");
                  AnyError = 1;
                  GX_FocusControl = edtSSDCantidad_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A291SSDCantidad = 0;
                  n291SSDCantidad = false;
                  AssignAttri("", false, "A291SSDCantidad", StringUtil.LTrimStr( (decimal)(A291SSDCantidad), 10, 0));
               }
               else
               {
                  A291SSDCantidad = (long)(context.localUtil.CToN( cgiGet( edtSSDCantidad_Internalname), ",", "."));
                  n291SSDCantidad = false;
                  AssignAttri("", false, "A291SSDCantidad", StringUtil.LTrimStr( (decimal)(A291SSDCantidad), 10, 0));
               }
               n291SSDCantidad = ((0==A291SSDCantidad) ? true : false);
               A292SSDTipo_de_producto = cgiGet( edtSSDTipo_de_producto_Internalname);
               n292SSDTipo_de_producto = false;
               AssignAttri("", false, "A292SSDTipo_de_producto", A292SSDTipo_de_producto);
               n292SSDTipo_de_producto = ((String.IsNullOrEmpty(StringUtil.RTrim( A292SSDTipo_de_producto))) ? true : false);
               // The unit price is held as a whole number, so any fractional part that passes the
               // range test is dropped by the long cast.
               if ( ( context.localUtil.CToN( cgiGet( edtSSDPrecio_unitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSDPrecio_unitario_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSDPRECIO_UNITARIO");
                  AnyError = 1;
                  GX_FocusControl = edtSSDPrecio_unitario_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A293SSDPrecio_unitario = 0;
                  n293SSDPrecio_unitario = false;
                  AssignAttri("", false, "A293SSDPrecio_unitario", StringUtil.LTrimStr( (decimal)(A293SSDPrecio_unitario), 10, 0));
               }
               else
               {
                  A293SSDPrecio_unitario = (long)(context.localUtil.CToN( cgiGet( edtSSDPrecio_unitario_Internalname), ",", "."));
                  n293SSDPrecio_unitario = false;
                  AssignAttri("", false, "A293SSDPrecio_unitario", StringUtil.LTrimStr( (decimal)(A293SSDPrecio_unitario), 10, 0));
               }
               n293SSDPrecio_unitario = ((0==A293SSDPrecio_unitario) ? true : false);
               // A discount is range-checked like the price. A discount of 0 stores null, the same
               // as a missing or rejected one.
               if ( ( context.localUtil.CToN( cgiGet( edtSSDDescuento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSDDescuento_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSDDESCUENTO");
                  AnyError = 1;
                  GX_FocusControl = edtSSDDescuento_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A294SSDDescuento = 0;
                  n294SSDDescuento = false;
                  AssignAttri("", false, "A294SSDDescuento", StringUtil.LTrimStr( (decimal)(A294SSDDescuento), 10, 0));
               }
               else
               {
                  A294SSDDescuento = (long)(context.localUtil.CToN( cgiGet( edtSSDDescuento_Internalname), ",", "."));
                  n294SSDDescuento = false;
                  AssignAttri("", false, "A294SSDDescuento", StringUtil.LTrimStr( (decimal)(A294SSDDescuento), 10, 0));
               }
               n294SSDDescuento = ((0==A294SSDDescuento) ? true : false);
               // The supplier text follows the same blank-means-null rule as the other text
               // fields.
               A295SSDProveedor = cgiGet( edtSSDProveedor_Internalname);
               n295SSDProveedor = false;
               AssignAttri("", false, "A295SSDProveedor", A295SSDProveedor);
               n295SSDProveedor = ((String.IsNullOrEmpty(StringUtil.RTrim( A295SSDProveedor))) ? true : false);
               // Net sale is read as entered. This method does not derive it from price, quantity
               // or discount.
               if ( ( context.localUtil.CToN( cgiGet( edtSSDVenta_Neta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSDVenta_Neta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSDVENTA_NETA");
                  AnyError = 1;
                  GX_FocusControl = edtSSDVenta_Neta_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A296SSDVenta_Neta = 0;
                  n296SSDVenta_Neta = false;
                  AssignAttri("", false, "A296SSDVenta_Neta", StringUtil.LTrimStr( (decimal)(A296SSDVenta_Neta), 10, 0));
               }
               else
               {
                  A296SSDVenta_Neta = (long)(context.localUtil.CToN( cgiGet( edtSSDVenta_Neta_Internalname), ",", "."));
                  n296SSDVenta_Neta = false;
                  AssignAttri("", false, "A296SSDVenta_Neta", StringUtil.LTrimStr( (decimal)(A296SSDVenta_Neta), 10, 0));
               }
               n296SSDVenta_Neta = ((0==A296SSDVenta_Neta) ? true : false);
               // The mechanic id is checked like the other ids. The three name parts that follow
               // are read as separate text fields.
               if ( ( context.localUtil.CToN( cgiGet( edtSSDotMecanicoId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSDotMecanicoId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSDOTMECANICOID");
                  AnyError = 1;
                  GX_FocusControl = edtSSDotMecanicoId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A297SSDotMecanicoId = 0;
                  n297SSDotMecanicoId = false;
                  AssignAttri("", false, "A297SSDotMecanicoId", StringUtil.LTrimStr( (decimal)(A297SSDotMecanicoId), 10, 0));
               }
               else
               {
                  A297SSDotMecanicoId = (long)(context.localUtil.CToN( cgiGet( edtSSDotMecanicoId_Internalname), ",", "."));
                  n297SSDotMecanicoId = false;
                  AssignAttri("", false, "A297SSDotMecanicoId", StringUtil.LTrimStr( (decimal)(A297SSDotMecanicoId), 10, 0));
               }
               n297SSDotMecanicoId = ((0==A297SSDotMecanicoId) ? true : false);
               // The paternal surname, maternal surname and given names are each stored and
               // null-flagged on their own, so any subset of them can be blank.
               A298SSDotMecanicoPaterno = cgiGet( edtSSDotMecanicoPaterno_Internalname);
               n298SSDotMecanicoPaterno = false;
               AssignAttri("", false, "A298SSDotMecanicoPaterno", A298SSDotMecanicoPaterno);
               n298SSDotMecanicoPaterno = ((String.IsNullOrEmpty(StringUtil.RTrim( A298SSDotMecanicoPaterno))) ? true : false);
               A299SSDotMecanicoMaterno = cgiGet( edtSSDotMecanicoMaterno_Internalname);
               n299SSDotMecanicoMaterno = false;
               AssignAttri("", false, "A299SSDotMecanicoMaterno", A299SSDotMecanicoMaterno);
               n299SSDotMecanicoMaterno = ((String.IsNullOrEmpty(StringUtil.RTrim( A299SSDotMecanicoMaterno))) ? true : false);
               A300SSDotMecanicoNombres = cgiGet( edtSSDotMecanicoNombres_Internalname);
               n300SSDotMecanicoNombres = false;
               AssignAttri("", false, "A300SSDotMecanicoNombres", A300SSDotMecanicoNombres);
               n300SSDotMecanicoNombres = ((String.IsNullOrEmpty(StringUtil.RTrim( A300SSDotMecanicoNombres))) ? true : false);
               // The service reference and service type are plain text with the same
               // blank-means-null rule.
               A301SSDServicioReferencia = cgiGet( edtSSDServicioReferencia_Internalname);
               n301SSDServicioReferencia = false;
               AssignAttri("", false, "A301SSDServicioReferencia", A301SSDServicioReferencia);
               n301SSDServicioReferencia = ((String.IsNullOrEmpty(StringUtil.RTrim( A301SSDServicioReferencia))) ? true : false);
               A302SSDTipoServicio = cgiGet( edtSSDTipoServicio_Internalname);
               n302SSDTipoServicio = false;
               AssignAttri("", false, "A302SSDTipoServicio", A302SSDTipoServicio);
               n302SSDTipoServicio = ((String.IsNullOrEmpty(StringUtil.RTrim( A302SSDTipoServicio))) ? true : false);
               // This field has a narrower bound of 0 to 9, matching its one-digit Str format. For
               // example, "12" is rejected, while "7" is stored as 7.
               if ( ( context.localUtil.CToN( cgiGet( edtSSDot_Homologado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSDot_Homologado_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSDOT_HOMOLOGADO");
                  AnyError = 1;
                  GX_FocusControl = edtSSDot_Homologado_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A981SSDot_Homologado = 0;
                  n981SSDot_Homologado = false;
                  // Str, not LTrimStr, formats this value with width 1 and no decimals.
                  AssignAttri("", false, "A981SSDot_Homologado", StringUtil.Str( (decimal)(A981SSDot_Homologado), 1, 0));
               }
               else
               {
                  A981SSDot_Homologado = (short)(context.localUtil.CToN( cgiGet( edtSSDot_Homologado_Internalname), ",", "."));
                  n981SSDot_Homologado = false;
                  AssignAttri("", false, "A981SSDot_Homologado", StringUtil.Str( (decimal)(A981SSDot_Homologado), 1, 0));
               }
               // As with the other numbers, 0 here means null, so both a rejected entry and an
               // entered 0 leave the field null.
               n981SSDot_Homologado = ((0==A981SSDot_Homologado) ? true : false);
               // The load date is validated with the same format code as the other dates, but it
               // is shown with a four-digit year.
               if ( context.localUtil.VCDate( cgiGet( edtSSDotCargaFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Carga"}), 1, "SSDOTCARGAFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtSSDotCargaFecha_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1177SSDotCargaFecha = DateTime.MinValue;
                  n1177SSDotCargaFecha = false;
                  AssignAttri("", false, "A1177SSDotCargaFecha", context.localUtil.Format(A1177SSDotCargaFecha, "99/99/9999"));
               }
               else
               {
                  A1177SSDotCargaFecha = context.localUtil.CToD( cgiGet( edtSSDotCargaFecha_Internalname), 2);
                  n1177SSDotCargaFecha = false;
                  AssignAttri("", false, "A1177SSDotCargaFecha", context.localUtil.Format(A1177SSDotCargaFecha, "99/99/9999"));
               }
               n1177SSDotCargaFecha = ((DateTime.MinValue==A1177SSDotCargaFecha) ? true : false);
               // The load time is kept as text, with no time-format check in this method.
               A1178SSDotCargaHora = cgiGet( edtSSDotCargaHora_Internalname);
               n1178SSDotCargaHora = false;
               AssignAttri("", false, "A1178SSDotCargaHora", A1178SSDotCargaHora);
               n1178SSDotCargaHora = ((String.IsNullOrEmpty(StringUtil.RTrim( A1178SSDotCargaHora))) ? true : false);
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The hash input holds a fixed salt and the mode, formatted with the "@!" picture
               // and right-trimmed. The posted hsh must match this input under GXKey.
               forbiddenHiddens = new PrireNor();
               forbiddenHiddens.Add("hshsalt", "hshJsonServiceSalesDetail");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               // The posted hash is read from the hidden field "hsh" and is only compared, never
               // rebuilt here.
               hsh = cgiGet( "hsh");
               // The test applies when all five key values equal their Z copies, or whenever the
               // mode is INS. For example, re-posting an existing record with the same country,
               // group, branch, record id and number requires a matching hash.
               if ( ( ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 ) && ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) == 0 ) && ( A17SSotSucursalId == Z17SSotSucursalId ) && ( StringUtil.StrCmp(A16SSotRecordId, Z16SSotRecordId) == 0 ) && ( StringUtil.StrCmp(A278SSDotNumero, Z278SSDotNumero) == 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // On a mismatch the hash input is logged as JSON, the response becomes 403 with
                  // a short HTML body, AnyError is set, and the method returns before any setup
                  // runs.
                  GXUtil.WriteLogError("jsonservicesalesdetail:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code "+403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // Non-modal setup on a POST runs only after the hash test passes or is not applied.
               standaloneNotModal( ) ;
            }
            else
            {
               // In the GET branch non-modal setup runs first, before the viewer or mode-specific
               // steps.
               standaloneNotModal( ) ;
               // A first web parameter of "viewer" opens the record read-only, using the five key
               // values from the query.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  // The mode is forced to display before the key values are read from the request
                  // parameters.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  // Val parses the branch id with "." as decimal separator, and the cast to long
                  // drops any fraction.
                  A17SSotSucursalId = (long)(NumberUtil.Val( GetPar( "SSotSucursalId"), "."));
                  AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
                  A16SSotRecordId = GetPar( "SSotRecordId");
                  AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
                  A278SSDotNumero = GetPar( "SSDotNumero");
                  AssignAttri("", false, "A278SSDotNumero", A278SSDotNumero);
                  // Loads the record that matches the five key values just set.
                  getEqualNoModal( ) ;
                  // A non-empty country passed to the form overrides the loaded one. Otherwise
                  // "CL" is applied only when inserting with an empty country and Gx_BScreen at 0.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) )
                  {
                     A1tbCountry = AV7tbCountry;
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  }
                  else
                  {
                     if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
                     {
                        A1tbCountry = "CL";
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                  }
                  // Display mode is set again before the standard buttons are disabled and modal
                  // setup runs.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the mode is switched to UPD only while the country rule runs,
                  // and it is then restored from sMode49.
                  if ( IsDsp( ) )
                  {
                     sMode49 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) )
                     {
                        A1tbCountry = AV7tbCountry;
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                     else
                     {
                        if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
                        {
                           A1tbCountry = "CL";
                           AssignAttri("", false, "A1tbCountry", A1tbCountry);
                        }
                     }
                     Gx_mode = sMode49;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // Modal setup runs in every mode on this path, after any country override.
                  standaloneModal( ) ;
                  // Insert mode skips the lookup. Other modes read the record by primary key, and
                  // RcdFound49 is 1 when that record exists.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound49 == 1 )
                     {
                        // Deleting first runs the confirmation step CONFIRM_090. Focus goes to the
                        // enter button only when that step leaves no error.
                        if ( IsDlt( ) )
                        {
                           CONFIRM_090( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtntrn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // When no record matches, GXM_noinsert is reported against the country
                        // field, focus moves there, and AnyError blocks later steps.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                        AnyError = 1;
                        GX_FocusControl = edttbCountry_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

   }
}
