/*
 * Reads and validates one stock record's form for the web transaction jsonstockspareparts, mostly
 * into class fields shared with the rest of the partial class, such as AnyError, Gx_mode, wbErr
 * and GX_FocusControl. On a POST it restores the hidden original values (Z fields), control state
 * and panel properties. It then parses each visible input into its A field, checking the ranges of
 * numbers and dates and setting a null flag for each one. Last, it checks a hash of the mode
 * against a key taken from the session cookie and answers 403 when they don't match. On other
 * requests it either loads a record for display, when the first parameter is "viewer", or applies
 * the country default and, outside insert mode, looks the record up by its four-part key.
 */
using System;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Deploy.GenDbgInfo;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class jsonstockspareparts : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Prepares the record state for the request. Every path first runs E11062 and the
      /// default-property step, and goes on only while AnyError is 0. Errors are collected in
      /// fields instead of being thrown, so code that runs later must check AnyError and wbErr to
      /// learn whether the input was accepted.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 only while E11062 runs and becomes 1 right after it, so code that
         // reads the flag can tell whether that step has finished.
         context.wbGlbDoneStart = 0;
         E11062 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // If E11062 or the default step set AnyError, nothing from the request is read and the A
         // fields keep whatever they held before.
         if ( AnyError == 0 )
         {
            // Only a POST carries the hidden Z copies, the state fields and the edited inputs. Any
            // other method takes the branch at the bottom, which reads keys from request
            // parameters instead.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // The Z fields hold the values the page was rendered with, returned as hidden
               // fields. The four key fields (tbCountry, VELRANEXGrupoID, SSPSucursalId,
               // SSPRecordId) are later compared with the edited A values to decide whether the
               // hash check runs.
               Z1tbCountry = cgiGet( "Z1tbCountry");
               Z2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID");
               // Hidden numbers are parsed with CToN and cast straight to long, with no range
               // test, unlike the visible inputs below.
               Z13SSPSucursalId = (long)(context.localUtil.CToN( cgiGet( "Z13SSPSucursalId"), ",", "."));
               Z12SSPRecordId = cgiGet( "Z12SSPRecordId");
               // Hidden Z dates are parsed with CToD format 0, while the visible date inputs below
               // are checked and parsed with format 2.
               Z182SSPvtaProcesoFechaEnvio = context.localUtil.CToD( cgiGet( "Z182SSPvtaProcesoFechaEnvio"), 0);
               n182SSPvtaProcesoFechaEnvio = (DateTime.MinValue==A182SSPvtaProcesoFechaEnvio) ? true : false;
               Z183SSPEmpresaId = (long)(context.localUtil.CToN( cgiGet( "Z183SSPEmpresaId"), ",", "."));
               n183SSPEmpresaId = ((0==A183SSPEmpresaId) ? true : false);
               Z184SSPNombre_Empresa = cgiGet( "Z184SSPNombre_Empresa");
               n184SSPNombre_Empresa = (String.IsNullOrEmpty(StringUtil.RTrim( A184SSPNombre_Empresa)) ? true : false);
               Z185SSPSucursal = cgiGet( "Z185SSPSucursal");
               n185SSPSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A185SSPSucursal)) ? true : false);
               Z186SSPSucursalComunaId = (long)(context.localUtil.CToN( cgiGet( "Z186SSPSucursalComunaId"), ",", "."));
               n186SSPSucursalComunaId = ((0==A186SSPSucursalComunaId) ? true : false);
               Z187SSPSucursalComuna = cgiGet( "Z187SSPSucursalComuna");
               n187SSPSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A187SSPSucursalComuna)) ? true : false);
               Z188SSPBodegaId = (long)(context.localUtil.CToN( cgiGet( "Z188SSPBodegaId"), ",", "."));
               n188SSPBodegaId = ((0==A188SSPBodegaId) ? true : false);
               Z189SSPBodega = cgiGet( "Z189SSPBodega");
               n189SSPBodega = (String.IsNullOrEmpty(StringUtil.RTrim( A189SSPBodega)) ? true : false);
               Z190SSPUbicacionId = (long)(context.localUtil.CToN( cgiGet( "Z190SSPUbicacionId"), ",", "."));
               n190SSPUbicacionId = ((0==A190SSPUbicacionId) ? true : false);
               Z191SSPUbicacion = cgiGet( "Z191SSPUbicacion");
               n191SSPUbicacion = (String.IsNullOrEmpty(StringUtil.RTrim( A191SSPUbicacion)) ? true : false);
               Z192SSPCodigo_Repuesto = cgiGet( "Z192SSPCodigo_Repuesto");
               n192SSPCodigo_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A192SSPCodigo_Repuesto)) ? true : false);
               Z193SSPDescripcion_Repuesto = cgiGet( "Z193SSPDescripcion_Repuesto");
               n193SSPDescripcion_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A193SSPDescripcion_Repuesto)) ? true : false);
               Z194SSPCantidad_Repuesto = (long)(context.localUtil.CToN( cgiGet( "Z194SSPCantidad_Repuesto"), ",", "."));
               n194SSPCantidad_Repuesto = ((0==A194SSPCantidad_Repuesto) ? true : false);
               Z195SSPGrupo_Repuesto = cgiGet( "Z195SSPGrupo_Repuesto");
               n195SSPGrupo_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A195SSPGrupo_Repuesto)) ? true : false);
               Z196SSPMarca_Repuesto = cgiGet( "Z196SSPMarca_Repuesto");
               n196SSPMarca_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A196SSPMarca_Repuesto)) ? true : false);
               Z197SSPCUP = (long)(context.localUtil.CToN( cgiGet( "Z197SSPCUP"), ",", "."));
               n197SSPCUP = ((0==A197SSPCUP) ? true : false);
               Z198SSPPrecio_Venta = (long)(context.localUtil.CToN( cgiGet( "Z198SSPPrecio_Venta"), ",", "."));
               n198SSPPrecio_Venta = ((0==A198SSPPrecio_Venta) ? true : false);
               Z199SSPFecha_Ultima_Compra = context.localUtil.CToD( cgiGet( "Z199SSPFecha_Ultima_Compra"), 0);
               n199SSPFecha_Ultima_Compra = (DateTime.MinValue==A199SSPFecha_Ultima_Compra) ? true : false;
               Z200SSPFecha_Ultima_Venta = context.localUtil.CToD( cgiGet( "Z200SSPFecha_Ultima_Venta"), 0);
               n200SSPFecha_Ultima_Venta = (DateTime.MinValue==A200SSPFecha_Ultima_Venta) ? true : false;
               Z1019SSP_Homologado = (short)(context.localUtil.CToN( cgiGet( "Z1019SSP_Homologado"), ",", "."));
               n1019SSP_Homologado = ((0==A1019SSP_Homologado) ? true : false);
               Z1166SSPCargaFecha = context.localUtil.CToD( cgiGet( "Z1166SSPCargaFecha"), 0);
               n1166SSPCargaFecha = (DateTime.MinValue==A1166SSPCargaFecha) ? true : false;
               Z1167SSPCargaHora = cgiGet( "Z1167SSPCargaHora");
               n1167SSPCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1167SSPCargaHora)) ? true : false);
               // IsConfirmed and IsModified come back as text numbers; the cast to short drops any
               // fraction.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode is taken as posted from the "Mode" field. It is part of the hash input
               // built below, so a changed mode fails the check whenever that check runs.
               Gx_mode = cgiGet( "Mode");
               AV7tbCountry = cgiGet( "vTBCOUNTRY");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               // Page variables come back from hidden fields prefixed with "v". The hidden name
               // for AV8VELRANEXGrupoID is vCCSGRUPOID, so renaming either side breaks the round
               // trip.
               AV8VELRANEXGrupoID = cgiGet( "vCCSGRUPOID");
               AV9SSPSucursalId = (long)(context.localUtil.CToN( cgiGet( "vSSPSUCURSALID"), ",", "."));
               AV10SSPRecordId = cgiGet( "vSSPRECORDID");
               // The DVPANEL_TABLEATTRIBUTES_* fields restore the attributes panel's properties as
               // the client last sent them. Flags go through StrToBool and the control type
               // through CToN cast to int.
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
               // The country is uppercased as it is read, so "cl" typed by the user is stored as
               // "CL" and compared with Z1tbCountry in that form.
               A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               // The group key is kept exactly as typed, with no uppercasing or trimming, so a
               // trailing space makes it differ from Z2VELRANEXGrupoID in the key comparison
               // below.
               A2VELRANEXGrupoID = cgiGet( edtVELRANEXGrupoID_Internalname);
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               // Each ten-digit numeric input is parsed twice for the bounds test, 0 to 9999999999
               // inclusive, which matches the width 10 given to LTrimStr. For example "-5" or
               // "12345678901" fails: GXM_badnum is queued, focus moves to the field, wbErr is set
               // and the attribute becomes 0. Processing goes on with the next field, so several
               // messages can pile up and focus ends on the last input that failed.
               if ( ( context.localUtil.CToN( cgiGet( edtSSPSucursalId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSPSucursalId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSPSUCURSALID");
                  AnyError = 1;
                  GX_FocusControl = edtSSPSucursalId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // Resetting to 0 keeps the rejected text from being cast to long, and the 0 is
                  // echoed back to the page in place of the input.
                  A13SSPSucursalId = 0;
                  AssignAttri("", false, "A13SSPSucursalId", StringUtil.LTrimStr( (decimal)(A13SSPSucursalId), 10, 0));
               }
               else
               {
                  // For an input in range, the parsed decimal is cast to long, and the cast drops
                  // any fractional part instead of rounding it.
                  A13SSPSucursalId = (long)(context.localUtil.CToN( cgiGet( edtSSPSucursalId_Internalname), ",", "."));
                  AssignAttri("", false, "A13SSPSucursalId", StringUtil.LTrimStr( (decimal)(A13SSPSucursalId), 10, 0));
               }
               // The record id is a free string with no check; an empty value is kept as it is.
               A12SSPRecordId = cgiGet( edtSSPRecordId_Internalname);
               AssignAttri("", false, "A12SSPRecordId", A12SSPRecordId);
               // VCDate with format 2 returns 0 for text it can't read as a date. The label passed
               // to GXM_faildate names the field in the message shown to the user.
               if ( context.localUtil.VCDate( cgiGet( edtSSPvtaProcesoFechaEnvio_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Proceso Fecha Envio"}), 1, "SSPVTAPROCESOFECHAENVIO");
                  AnyError = 1;
                  GX_FocusControl = edtSSPvtaProcesoFechaEnvio_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A182SSPvtaProcesoFechaEnvio = DateTime.MinValue;
                  n182SSPvtaProcesoFechaEnvio = false;
                  AssignAttri("", false, "A182SSPvtaProcesoFechaEnvio", context.localUtil.Format(A182SSPvtaProcesoFechaEnvio, "99/99/99"));
               }
               else
               {
                  A182SSPvtaProcesoFechaEnvio = context.localUtil.CToD( cgiGet( edtSSPvtaProcesoFechaEnvio_Internalname), 2);
                  n182SSPvtaProcesoFechaEnvio = false;
                  AssignAttri("", false, "A182SSPvtaProcesoFechaEnvio", context.localUtil.Format(A182SSPvtaProcesoFechaEnvio, "99/99/99"));
               }
               // The null flag is always recomputed after the branch. A failed date left at
               // DateTime.MinValue ends with the flag true, even though both branches set it to
               // false, and any real date ends false.
               n182SSPvtaProcesoFechaEnvio = ((DateTime.MinValue==A182SSPvtaProcesoFechaEnvio) ? true : false);
               if ( ( context.localUtil.CToN( cgiGet( edtSSPEmpresaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSPEmpresaId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSPEMPRESAID");
                  AnyError = 1;
                  GX_FocusControl = edtSSPEmpresaId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A183SSPEmpresaId = 0;
                  n183SSPEmpresaId = false;
                  AssignAttri("", false, "A183SSPEmpresaId", StringUtil.LTrimStr( (decimal)(A183SSPEmpresaId), 10, 0));
               }
               else
               {
                  A183SSPEmpresaId = (long)(context.localUtil.CToN( cgiGet( edtSSPEmpresaId_Internalname), ",", "."));
                  n183SSPEmpresaId = false;
                  AssignAttri("", false, "A183SSPEmpresaId", StringUtil.LTrimStr( (decimal)(A183SSPEmpresaId), 10, 0));
               }
               // Numbers follow the same rule: zero counts as null, so a valid entry of 0 is
               // flagged exactly like a rejected value that was reset to 0.
               n183SSPEmpresaId = ((0==A183SSPEmpresaId) ? true : false);
               // Text attributes are read without checks. The flag is reset and then set true when
               // the value is empty or only spaces, since RTrim removes trailing blanks first; "
               // " therefore counts as null.
               A184SSPNombre_Empresa = cgiGet( edtSSPNombre_Empresa_Internalname);
               n184SSPNombre_Empresa = false;
               AssignAttri("", false, "A184SSPNombre_Empresa", A184SSPNombre_Empresa);
               n184SSPNombre_Empresa = (String.IsNullOrEmpty(StringUtil.RTrim( A184SSPNombre_Empresa)) ? true : false);
               A185SSPSucursal = cgiGet( edtSSPSucursal_Internalname);
               n185SSPSucursal = false;
               AssignAttri("", false, "A185SSPSucursal", A185SSPSucursal);
               n185SSPSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A185SSPSucursal)) ? true : false);
               if ( ( context.localUtil.CToN( cgiGet( edtSSPSucursalComunaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSPSucursalComunaId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSPSUCURSALCOMUNAID");
                  AnyError = 1;
                  GX_FocusControl = edtSSPSucursalComunaId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A186SSPSucursalComunaId = 0;
                  n186SSPSucursalComunaId = false;
                  AssignAttri("", false, "A186SSPSucursalComunaId", StringUtil.LTrimStr( (decimal)(A186SSPSucursalComunaId), 10, 0));
               }
               else
               {
                  A186SSPSucursalComunaId = (long)(context.localUtil.CToN( cgiGet( edtSSPSucursalComunaId_Internalname), ",", "."));
                  n186SSPSucursalComunaId = false;
                  AssignAttri("", false, "A186SSPSucursalComunaId", StringUtil.LTrimStr( (decimal)(A186SSPSucursalComunaId), 10, 0));
               }
               n186SSPSucursalComunaId = ((0==A186SSPSucursalComunaId) ? true : false);
               A187SSPSucursalComuna = cgiGet( edtSSPSucursalComuna_Internalname);
               n187SSPSucursalComuna = false;
               AssignAttri("", false, "A187SSPSucursalComuna", A187SSPSucursalComuna);
               n187SSPSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A187SSPSucursalComuna)) ? true : false);
               if ( ( context.localUtil.CToN( cgiGet( edtSSPBodegaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSPBodegaId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSPBODEGAID");
                  AnyError = 1;
                  GX_FocusControl = edtSSPBodegaId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A188SSPBodegaId = 0;
                  n188SSPBodegaId = false;
                  AssignAttri("", false, "A188SSPBodegaId", StringUtil.LTrimStr( (decimal)(A188SSPBodegaId), 10, 0));
               }
               else
               {
                  A188SSPBodegaId = (long)(context.localUtil.CToN( cgiGet( edtSSPBodegaId_Internalname), ",", "."));
                  n188SSPBodegaId = false;
                  AssignAttri("", false, "A188SSPBodegaId", StringUtil.LTrimStr( (decimal)(A188SSPBodegaId), 10, 0));
               }
               n188SSPBodegaId = ((0==A188SSPBodegaId) ? true : false);
               A189SSPBodega = cgiGet( edtSSPBodega_Internalname);
               n189SSPBodega = false;
               AssignAttri("", false, "A189SSPBodega", A189SSPBodega);
               n189SSPBodega = (String.IsNullOrEmpty(StringUtil.RTrim( A189SSPBodega)) ? true : false);
               if ( ( context.localUtil.CToN( cgiGet( edtSSPUbicacionId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSPUbicacionId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSPUBICACIONID");
                  AnyError = 1;
                  GX_FocusControl = edtSSPUbicacionId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A190SSPUbicacionId = 0;
                  n190SSPUbicacionId = false;
                  AssignAttri("", false, "A190SSPUbicacionId", StringUtil.LTrimStr( (decimal)(A190SSPUbicacionId), 10, 0));
               }
               else
               {
                  A190SSPUbicacionId = (long)(context.localUtil.CToN( cgiGet( edtSSPUbicacionId_Internalname), ",", "."));
                  n190SSPUbicacionId = false;
                  AssignAttri("", false, "A190SSPUbicacionId", StringUtil.LTrimStr( (decimal)(A190SSPUbicacionId), 10, 0));
               }
               n190SSPUbicacionId = ((0==A190SSPUbicacionId) ? true : false);
               A191SSPUbicacion = cgiGet( edtSSPUbicacion_Internalname);
               n191SSPUbicacion = false;
               AssignAttri("", false, "A191SSPUbicacion", A191SSPUbicacion);
               n191SSPUbicacion = (String.IsNullOrEmpty(StringUtil.RTrim( A191SSPUbicacion)) ? true : false);
               A192SSPCodigo_Repuesto = cgiGet( edtSSPCodigo_Repuesto_Internalname);
               n192SSPCodigo_Repuesto = false;
               AssignAttri("", false, "A192SSPCodigo_Repuesto", A192SSPCodigo_Repuesto);
               n192SSPCodigo_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A192SSPCodigo_Repuesto)) ? true : false);
               A193SSPDescripcion_Repuesto = cgiGet( edtSSPDescripcion_Repuesto_Internalname);
               n193SSPDescripcion_Repuesto = false;
               AssignAttri("", false, "A193SSPDescripcion_Repuesto", A193SSPDescripcion_Repuesto);
               n193SSPDescripcion_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A193SSPDescripcion_Repuesto)) ? true : false);
               // Quantity uses the same ten-digit bounds, so a negative count such as "-1" is
               // rejected with GXM_badnum and stored as 0, which then sets its null flag.
               if ( ( context.localUtil.CToN( cgiGet( edtSSPCantidad_Repuesto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSPCantidad_Repuesto_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSPCANTIDAD_REPUESTO");
                  AnyError = 1;
                  GX_FocusControl = edtSSPCantidad_Repuesto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A194SSPCantidad_Repuesto = 0;
                  n194SSPCantidad_Repuesto = false;
                  AssignAttri("", false, "A194SSPCantidad_Repuesto", StringUtil.LTrimStr( (decimal)(A194SSPCantidad_Repuesto), 10, 0));
               }
               else
               {
                  A194SSPCantidad_Repuesto = (long)(context.localUtil.CToN( cgiGet( edtSSPCantidad_Repuesto_Internalname), ",", "."));
                  n194SSPCantidad_Repuesto = false;
                  AssignAttri("", false, "A194SSPCantidad_Repuesto", StringUtil.LTrimStr( (decimal)(A194SSPCantidad_Repuesto), 10, 0));
               }
               n194SSPCantidad_Repuesto = ((0==A194SSPCantidad_Repuesto) ? true : false);
               A195SSPGrupo_Repuesto = cgiGet( edtSSPGrupo_Repuesto_Internalname);
               n195SSPGrupo_Repuesto = false;
               AssignAttri("", false, "A195SSPGrupo_Repuesto", A195SSPGrupo_Repuesto);
               n195SSPGrupo_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A195SSPGrupo_Repuesto)) ? true : false);
               A196SSPMarca_Repuesto = cgiGet( edtSSPMarca_Repuesto_Internalname);
               n196SSPMarca_Repuesto = false;
               AssignAttri("", false, "A196SSPMarca_Repuesto", A196SSPMarca_Repuesto);
               n196SSPMarca_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A196SSPMarca_Repuesto)) ? true : false);
               if ( ( context.localUtil.CToN( cgiGet( edtSSPCUP_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSPCUP_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSPCUP");
                  AnyError = 1;
                  GX_FocusControl = edtSSPCUP_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A197SSPCUP = 0;
                  n197SSPCUP = false;
                  AssignAttri("", false, "A197SSPCUP", StringUtil.LTrimStr( (decimal)(A197SSPCUP), 10, 0));
               }
               else
               {
                  A197SSPCUP = (long)(context.localUtil.CToN( cgiGet( edtSSPCUP_Internalname), ",", "."));
                  n197SSPCUP = false;
                  AssignAttri("", false, "A197SSPCUP", StringUtil.LTrimStr( (decimal)(A197SSPCUP), 10, 0));
               }
               n197SSPCUP = ((0==A197SSPCUP) ? true : false);
               // The price is held as a long, so it passes only as a value from 0 to 9999999999,
               // and any fraction is dropped by the cast.
               if ( ( context.localUtil.CToN( cgiGet( edtSSPPrecio_Venta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSPPrecio_Venta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSPPRECIO_VENTA");
                  AnyError = 1;
                  GX_FocusControl = edtSSPPrecio_Venta_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A198SSPPrecio_Venta = 0;
                  n198SSPPrecio_Venta = false;
                  AssignAttri("", false, "A198SSPPrecio_Venta", StringUtil.LTrimStr( (decimal)(A198SSPPrecio_Venta), 10, 0));
               }
               else
               {
                  A198SSPPrecio_Venta = (long)(context.localUtil.CToN( cgiGet( edtSSPPrecio_Venta_Internalname), ",", "."));
                  n198SSPPrecio_Venta = false;
                  AssignAttri("", false, "A198SSPPrecio_Venta", StringUtil.LTrimStr( (decimal)(A198SSPPrecio_Venta), 10, 0));
               }
               n198SSPPrecio_Venta = ((0==A198SSPPrecio_Venta) ? true : false);
               // The purchase and sale dates use the same format 2 check, but are echoed with the
               // two-digit-year picture 99/99/99.
               if ( context.localUtil.VCDate( cgiGet( edtSSPFecha_Ultima_Compra_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Ultima Compra"}), 1, "SSPFECHA_ULTIMA_COMPRA");
                  AnyError = 1;
                  GX_FocusControl = edtSSPFecha_Ultima_Compra_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A199SSPFecha_Ultima_Compra = DateTime.MinValue;
                  n199SSPFecha_Ultima_Compra = false;
                  AssignAttri("", false, "A199SSPFecha_Ultima_Compra", context.localUtil.Format(A199SSPFecha_Ultima_Compra, "99/99/99"));
               }
               else
               {
                  A199SSPFecha_Ultima_Compra = context.localUtil.CToD( cgiGet( edtSSPFecha_Ultima_Compra_Internalname), 2);
                  n199SSPFecha_Ultima_Compra = false;
                  AssignAttri("", false, "A199SSPFecha_Ultima_Compra", context.localUtil.Format(A199SSPFecha_Ultima_Compra, "99/99/99"));
               }
               n199SSPFecha_Ultima_Compra = ((DateTime.MinValue==A199SSPFecha_Ultima_Compra) ? true : false);
               if ( context.localUtil.VCDate( cgiGet( edtSSPFecha_Ultima_Venta_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Ultima Venta"}), 1, "SSPFECHA_ULTIMA_VENTA");
                  AnyError = 1;
                  GX_FocusControl = edtSSPFecha_Ultima_Venta_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A200SSPFecha_Ultima_Venta = DateTime.MinValue;
                  n200SSPFecha_Ultima_Venta = false;
                  AssignAttri("", false, "A200SSPFecha_Ultima_Venta", context.localUtil.Format(A200SSPFecha_Ultima_Venta, "99/99/99"));
               }
               else
               {
                  A200SSPFecha_Ultima_Venta = context.localUtil.CToD( cgiGet( edtSSPFecha_Ultima_Venta_Internalname), 2);
                  n200SSPFecha_Ultima_Venta = false;
                  AssignAttri("", false, "A200SSPFecha_Ultima_Venta", context.localUtil.Format(A200SSPFecha_Ultima_Venta, "99/99/99"));
               }
               n200SSPFecha_Ultima_Venta = ((DateTime.MinValue==A200SSPFecha_Ultima_Venta) ? true : false);
               // Homologado accepts only 0 to 9 and is echoed with Str at width 1. For example "3"
               // is stored as 3, while "10" is rejected, reset to 0, and so ends with its null
               // flag true.
               if ( ( context.localUtil.CToN( cgiGet( edtSSP_Homologado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSSP_Homologado_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SSP_HOMOLOGADO");
                  AnyError = 1;
                  GX_FocusControl = edtSSP_Homologado_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1019SSP_Homologado = 0;
                  n1019SSP_Homologado = false;
                  AssignAttri("", false, "A1019SSP_Homologado", StringUtil.Str( (decimal)(A1019SSP_Homologado), 1, 0));
               }
               else
               {
                  A1019SSP_Homologado = (short)(context.localUtil.CToN( cgiGet( edtSSP_Homologado_Internalname), ",", "."));
                  n1019SSP_Homologado = false;
                  AssignAttri("", false, "A1019SSP_Homologado", StringUtil.Str( (decimal)(A1019SSP_Homologado), 1, 0));
               }
               n1019SSP_Homologado = ((0==A1019SSP_Homologado) ? true : false);
               // The load date is echoed with the four-digit-year picture 99/99/9999, unlike the
               // other visible dates, which use 99/99/99.
               if ( context.localUtil.VCDate( cgiGet( edtSSPCargaFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Carga Fecha"}), 1, "SSPCARGAFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtSSPCargaFecha_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1166SSPCargaFecha = DateTime.MinValue;
                  n1166SSPCargaFecha = false;
                  AssignAttri("", false, "A1166SSPCargaFecha", context.localUtil.Format(A1166SSPCargaFecha, "99/99/9999"));
               }
               else
               {
                  A1166SSPCargaFecha = context.localUtil.CToD( cgiGet( edtSSPCargaFecha_Internalname), 2);
                  n1166SSPCargaFecha = false;
                  AssignAttri("", false, "A1166SSPCargaFecha", context.localUtil.Format(A1166SSPCargaFecha, "99/99/9999"));
               }
               n1166SSPCargaFecha = ((DateTime.MinValue==A1166SSPCargaFecha) ? true : false);
               // The load time is kept as raw text with no format check; only an empty or
               // all-blank value sets its null flag.
               A1167SSPCargaHora = cgiGet( edtSSPCargaHora_Internalname);
               n1167SSPCargaHora = false;
               AssignAttri("", false, "A1167SSPCargaHora", A1167SSPCargaHora);
               n1167SSPCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1167SSPCargaHora)) ? true : false);
               // GXKey is the session cookie value decrypted with the server key. It is the key
               // that the posted hash is checked against.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The check input is built from a fixed salt and the mode, formatted with picture
               // @! and right-trimmed, so the hash ties the posted mode to this transaction.
               forbiddenHiddens = new PrireNor();
               forbiddenHiddens.Add("hshsalt", "hshJsonStockSpareParts");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // The hash is checked only when all four key values still equal their Z copies, or
               // when the mode is INS. If any key changed outside insert mode, the block is
               // skipped. In the checked case, a mismatch ends the request here.
               if ( ( ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 ) && ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) == 0 ) && ( A13SSPSucursalId == Z13SSPSucursalId ) && ( StringUtil.StrCmp(A12SSPRecordId, Z12SSPRecordId) == 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // The rejected values are logged as JSON, then a 403 status and a short HTML
                  // body are written. AnyError is set, and the method returns before
                  // standaloneNotModal runs.
                  GXUtil.WriteLogError("jsonstockspareparts:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = StringUtil.IntToStr( 403);
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + StringUtil.IntToStr( 403));
                  AnyError = 1;
                  return  ;
               }
               // Reached only after the hash check passed or was skipped; all A fields hold the
               // parsed inputs by this point.
               standaloneNotModal( ) ;
            }
            else
            {
               // For non-POST requests standaloneNotModal runs before the mode is settled, while
               // on the POST path it runs only after every field is parsed.
               standaloneNotModal( ) ;
               // A first parameter of "viewer" forces display mode and takes the four key values
               // from request parameters. SSPSucursalId is parsed with Val using "." and cast to
               // long.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  A13SSPSucursalId = (long)(NumberUtil.Val( GetPar( "SSPSucursalId"), "."));
                  AssignAttri("", false, "A13SSPSucursalId", StringUtil.LTrimStr( (decimal)(A13SSPSucursalId), 10, 0));
                  A12SSPRecordId = GetPar( "SSPRecordId");
                  AssignAttri("", false, "A12SSPRecordId", A12SSPRecordId);
                  // getEqualNoModal is called only after all four key attributes are assigned from
                  // the parameters.
                  getEqualNoModal( ) ;
                  // A non-empty vTBCOUNTRY variable overrides the country key. Otherwise "CL" is
                  // filled in only when IsIns() holds, the country is blank and Gx_BScreen is 0.
                  if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
                  {
                     A1tbCountry = AV7tbCountry;
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  }
                  else
                  {
                     if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
                     {
                        A1tbCountry = "CL";
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                  }
                  // The mode is set to DSP again after the country step, and the standard buttons
                  // are disabled before standaloneModal runs.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the mode is switched to UPD for the country step only and
                  // restored from sMode25 afterwards, so standaloneModal and the calls after it
                  // see DSP again.
                  if ( IsDsp( ) )
                  {
                     sMode25 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
                     {
                        A1tbCountry = AV7tbCountry;
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                     else
                     {
                        if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
                        {
                           A1tbCountry = "CL";
                           AssignAttri("", false, "A1tbCountry", A1tbCountry);
                        }
                     }
                     Gx_mode = sMode25;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // For any mode other than insert, the record is read by its four-part key, and
                  // RcdFound25 is 1 when a matching record was found.
                  standaloneModal( ) ;
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound25 == 1 )
                     {
                        // In delete mode CONFIRM_060 runs, and focus moves to the enter button
                        // only if it raised no error.
                        if ( IsDlt( ) )
                        {
                           CONFIRM_060( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtntrn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // A missing record outside insert mode queues GXM_noinsert against the
                        // country field, sets AnyError and moves focus to the country input.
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
