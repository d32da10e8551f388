/*
 * Reads one request for a vehicle-sales record form into the partial class jsonvehiclesales, using
 * the GeneXus web runtime. standaloneStartupServer first runs E11042 and
 * assign_properties_default. On a POST it then copies the saved Z values, AV variables and panel
 * settings from the post. It parses and range-checks each visible field into its A attribute, with
 * an n flag marking zero, empty or DateTime.MinValue as null, and verifies a posted hash before
 * continuing. For other request methods it loads the record by key, read-only for the "viewer"
 * parameter or by primary key otherwise. AnyError, wbErr, GX_FocusControl and Gx_mode are shared
 * across every step.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
   public partial class jsonvehiclesales : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs once per request and picks its path from the request method: rebuild the record
		/// from posted fields for POST, or fetch it by key for any other method. Every failure it
		/// detects leaves AnyError at 1, and nothing in the method resets it to 0.
		/// </summary>
		protected void standaloneStartupServer( )
		{
         // wbGlbDoneStart is 0 while E11042 runs and is set to 1 once it returns, so the flag
         // brackets that single call.
         context.wbGlbDoneStart = 0 ;
         E11042 ();
         context.wbGlbDoneStart = 1 ;
         // assign_properties_default runs before any request value is read, so values assigned
         // later in this method take precedence over anything it assigns to the same fields.
         assign_properties_default( ) ;
         // When AnyError is already nonzero here, the whole body is skipped: no posted value is
         // read, no hash is checked and no record is loaded.
         if ( AnyError == 0 )
         {
            // StrCmp returns 0 only on equal strings, so only an exact "POST" enters the
            // form-reading branch; GET and every other method go to the branch that loads by key.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z1tbCountry = cgiGet( "Z1tbCountry");
               // Saved Z copies are read from the post and later compared with the A fields at the
               // hash check, to tell whether any of the four key parts was changed.
               Z2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID");
               // Numeric saved values go through CToN with the same two separator arguments as the
               // visible fields and are then cast to long, which drops any fraction: 12.7 becomes
               // 12.
               Z9VSvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( "Z9VSvtaSucursalId"), ",", "."));
               Z8VSRecordId = cgiGet( "Z8VSRecordId");
               Z99VSvtaEmpresaId = (long)(context.localUtil.CToN( cgiGet( "Z99VSvtaEmpresaId"), ",", "."));
               // This flag is derived from A99VSvtaEmpresaId, not from the Z value just read. The
               // same flag is derived again after the visible field is parsed below, and that
               // later value is the one left in place.
               n99VSvtaEmpresaId = (0 == A99VSvtaEmpresaId ? true : false);
               Z100VSvtaEmpresa = cgiGet( "Z100VSvtaEmpresa");
               // For text attributes the null rule is emptiness after RTrim: a value of only
               // trailing spaces such as "   " trims to "" and sets the flag to true.
               n100VSvtaEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A100VSvtaEmpresa)) ? true : false);
               Z101VSvtaSucursal = cgiGet( "Z101VSvtaSucursal");
               n101VSvtaSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A101VSvtaSucursal)) ? true : false);
               Z102VSvtaSucursalComuna = cgiGet( "Z102VSvtaSucursalComuna");
               n102VSvtaSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A102VSvtaSucursalComuna)) ? true : false);
               Z103VSvtaVendedorId = (long)(context.localUtil.CToN( cgiGet( "Z103VSvtaVendedorId"), ",", "."));
               n103VSvtaVendedorId = (0 == A103VSvtaVendedorId ? true : false);
               Z104VSvtaVendedorPaterno = cgiGet( "Z104VSvtaVendedorPaterno");
               n104VSvtaVendedorPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A104VSvtaVendedorPaterno)) ? true : false);
               Z105VSvtaVendedorMaterno = cgiGet( "Z105VSvtaVendedorMaterno");
               n105VSvtaVendedorMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A105VSvtaVendedorMaterno)) ? true : false);
               Z106VSvtaVendedorNombres = cgiGet( "Z106VSvtaVendedorNombres");
               n106VSvtaVendedorNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A106VSvtaVendedorNombres)) ? true : false);
               Z107VSvtaNuevoUsado = cgiGet( "Z107VSvtaNuevoUsado");
               n107VSvtaNuevoUsado = (String.IsNullOrEmpty(StringUtil.RTrim( A107VSvtaNuevoUsado)) ? true : false);
               Z108VSvtaPatente = cgiGet( "Z108VSvtaPatente");
               n108VSvtaPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A108VSvtaPatente)) ? true : false);
               Z109VSvtaVin = cgiGet( "Z109VSvtaVin");
               n109VSvtaVin = (String.IsNullOrEmpty(StringUtil.RTrim( A109VSvtaVin)) ? true : false);
               Z320VSvtaMarcaId = cgiGet( "Z320VSvtaMarcaId");
               n320VSvtaMarcaId = (String.IsNullOrEmpty(StringUtil.RTrim( A320VSvtaMarcaId)) ? true : false);
               Z110VSvtaMarca = cgiGet( "Z110VSvtaMarca");
               n110VSvtaMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A110VSvtaMarca)) ? true : false);
               Z111VSvtaModelo = cgiGet( "Z111VSvtaModelo");
               n111VSvtaModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A111VSvtaModelo)) ? true : false);
               Z112VSvtaVersion = cgiGet( "Z112VSvtaVersion");
               n112VSvtaVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A112VSvtaVersion)) ? true : false);
               Z113VSvtaColor = cgiGet( "Z113VSvtaColor");
               n113VSvtaColor = (String.IsNullOrEmpty(StringUtil.RTrim( A113VSvtaColor)) ? true : false);
               // Numeric attributes use a zero rule instead: 0 sets the n flag to true, so an
               // explicit 0 and a value that parses to 0 end with the same flag.
               Z114VSvtaBonos = (long)(context.localUtil.CToN( cgiGet( "Z114VSvtaBonos"), ",", "."));
               n114VSvtaBonos = (0 == A114VSvtaBonos ? true : false);
               Z115VSvtaPrecioVenta = (long)(context.localUtil.CToN( cgiGet( "Z115VSvtaPrecioVenta"), ",", "."));
               n115VSvtaPrecioVenta = (0 == A115VSvtaPrecioVenta ? true : false);
               Z116VSvtaGastos = (long)(context.localUtil.CToN( cgiGet( "Z116VSvtaGastos"), ",", "."));
               n116VSvtaGastos = (0 == A116VSvtaGastos ? true : false);
               // Saved dates are parsed with CToD and format argument 0, while the visible date
               // fields below are validated and parsed with argument 2. The two inputs are
               // therefore read with different format settings.
               Z117VSvtaFechaEntrega = context.localUtil.CToD( cgiGet( "Z117VSvtaFechaEntrega"), 0);
               // For dates the null marker is DateTime.MinValue, which is also the value the
               // visible-field section assigns when VCDate rejects the input.
               n117VSvtaFechaEntrega = (DateTime.MinValue==A117VSvtaFechaEntrega ? true : false);
               Z118VSvtaFechaDocumento = context.localUtil.CToD( cgiGet( "Z118VSvtaFechaDocumento"), 0);
               n118VSvtaFechaDocumento = (DateTime.MinValue==A118VSvtaFechaDocumento ? true : false);
               // VentaCreditoSw and SeguroSw are saved as long numbers like the amounts, and their
               // n flags treat 0 as null too.
               Z119VSvtaVentaCreditoSw = (long)(context.localUtil.CToN( cgiGet( "Z119VSvtaVentaCreditoSw"), ",", "."));
               n119VSvtaVentaCreditoSw = (0 == A119VSvtaVentaCreditoSw ? true : false);
               Z120VSvtaSeguroSw = (long)(context.localUtil.CToN( cgiGet( "Z120VSvtaSeguroSw"), ",", "."));
               n120VSvtaSeguroSw = (0 == A120VSvtaSeguroSw ? true : false);
               Z121VSvtaPartePagoMarca = cgiGet( "Z121VSvtaPartePagoMarca");
               n121VSvtaPartePagoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A121VSvtaPartePagoMarca)) ? true : false);
               Z122VSvtaPartePagoModelo = cgiGet( "Z122VSvtaPartePagoModelo");
               n122VSvtaPartePagoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A122VSvtaPartePagoModelo)) ? true : false);
               // PartePagoAgno is kept as a long and, like the other numeric Z values, is
               // truncated if a fraction is posted.
               Z123VSvtaPartePagoAgno = (long)(context.localUtil.CToN( cgiGet( "Z123VSvtaPartePagoAgno"), ",", "."));
               n123VSvtaPartePagoAgno = (0 == A123VSvtaPartePagoAgno ? true : false);
               Z124VSvtaPartePagoPatente = cgiGet( "Z124VSvtaPartePagoPatente");
               n124VSvtaPartePagoPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A124VSvtaPartePagoPatente)) ? true : false);
               Z125VSvtaPartePagoValorToma = (long)(context.localUtil.CToN( cgiGet( "Z125VSvtaPartePagoValorToma"), ",", "."));
               n125VSvtaPartePagoValorToma = (0 == A125VSvtaPartePagoValorToma ? true : false);
               Z126VSvtaCodigoUnidad = cgiGet( "Z126VSvtaCodigoUnidad");
               n126VSvtaCodigoUnidad = (String.IsNullOrEmpty(StringUtil.RTrim( A126VSvtaCodigoUnidad)) ? true : false);
               Z127VSvtaClienteRut = (long)(context.localUtil.CToN( cgiGet( "Z127VSvtaClienteRut"), ",", "."));
               n127VSvtaClienteRut = (0 == A127VSvtaClienteRut ? true : false);
               Z128VSvtaClienteRutDigVer = cgiGet( "Z128VSvtaClienteRutDigVer");
               n128VSvtaClienteRutDigVer = (String.IsNullOrEmpty(StringUtil.RTrim( A128VSvtaClienteRutDigVer)) ? true : false);
               Z129VSvtaClienteCodigo_Extranjero = cgiGet( "Z129VSvtaClienteCodigo_Extranjero");
               n129VSvtaClienteCodigo_Extranjero = (String.IsNullOrEmpty(StringUtil.RTrim( A129VSvtaClienteCodigo_Extranjero)) ? true : false);
               Z130VSvtaClienteRazonSocial = cgiGet( "Z130VSvtaClienteRazonSocial");
               n130VSvtaClienteRazonSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A130VSvtaClienteRazonSocial)) ? true : false);
               Z131VSvtaClientePaterno = cgiGet( "Z131VSvtaClientePaterno");
               n131VSvtaClientePaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A131VSvtaClientePaterno)) ? true : false);
               Z132VSvtaClienteMaterno = cgiGet( "Z132VSvtaClienteMaterno");
               n132VSvtaClienteMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A132VSvtaClienteMaterno)) ? true : false);
               Z133VSvtaClienteNombres = cgiGet( "Z133VSvtaClienteNombres");
               n133VSvtaClienteNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A133VSvtaClienteNombres)) ? true : false);
               Z134VSvtaClienteSexo = cgiGet( "Z134VSvtaClienteSexo");
               n134VSvtaClienteSexo = (String.IsNullOrEmpty(StringUtil.RTrim( A134VSvtaClienteSexo)) ? true : false);
               Z135VSvtaClienteGiro = cgiGet( "Z135VSvtaClienteGiro");
               n135VSvtaClienteGiro = (String.IsNullOrEmpty(StringUtil.RTrim( A135VSvtaClienteGiro)) ? true : false);
               Z136VSvtaClienteMail = cgiGet( "Z136VSvtaClienteMail");
               n136VSvtaClienteMail = (String.IsNullOrEmpty(StringUtil.RTrim( A136VSvtaClienteMail)) ? true : false);
               Z137VSvtaClienteFechaNacimiento = context.localUtil.CToD( cgiGet( "Z137VSvtaClienteFechaNacimiento"), 0);
               n137VSvtaClienteFechaNacimiento = (DateTime.MinValue==A137VSvtaClienteFechaNacimiento ? true : false);
               Z138VSvtaClienteComunaId = (long)(context.localUtil.CToN( cgiGet( "Z138VSvtaClienteComunaId"), ",", "."));
               n138VSvtaClienteComunaId = (0 == A138VSvtaClienteComunaId ? true : false);
               Z139VSvtaClienteComuna = cgiGet( "Z139VSvtaClienteComuna");
               n139VSvtaClienteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A139VSvtaClienteComuna)) ? true : false);
               Z140VSvtaClienteCiudadId = (long)(context.localUtil.CToN( cgiGet( "Z140VSvtaClienteCiudadId"), ",", "."));
               n140VSvtaClienteCiudadId = (0 == A140VSvtaClienteCiudadId ? true : false);
               Z141VSvtaClienteCiudad = cgiGet( "Z141VSvtaClienteCiudad");
               n141VSvtaClienteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A141VSvtaClienteCiudad)) ? true : false);
               Z142VSvtaClienteDireccion = cgiGet( "Z142VSvtaClienteDireccion");
               n142VSvtaClienteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A142VSvtaClienteDireccion)) ? true : false);
               Z143VSvtaClienteFonoComercial = cgiGet( "Z143VSvtaClienteFonoComercial");
               n143VSvtaClienteFonoComercial = (String.IsNullOrEmpty(StringUtil.RTrim( A143VSvtaClienteFonoComercial)) ? true : false);
               Z144VSvtaClienteFonoParticular = cgiGet( "Z144VSvtaClienteFonoParticular");
               n144VSvtaClienteFonoParticular = (String.IsNullOrEmpty(StringUtil.RTrim( A144VSvtaClienteFonoParticular)) ? true : false);
               Z145VSvtaClienteFonoCelular = cgiGet( "Z145VSvtaClienteFonoCelular");
               n145VSvtaClienteFonoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A145VSvtaClienteFonoCelular)) ? true : false);
               Z146VSvtaContactoPaterno = cgiGet( "Z146VSvtaContactoPaterno");
               n146VSvtaContactoPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A146VSvtaContactoPaterno)) ? true : false);
               Z147VSvtaContactoMaterno = cgiGet( "Z147VSvtaContactoMaterno");
               n147VSvtaContactoMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A147VSvtaContactoMaterno)) ? true : false);
               Z148VSvtaContactoNombres = cgiGet( "Z148VSvtaContactoNombres");
               n148VSvtaContactoNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A148VSvtaContactoNombres))
                                           ? true
                                           : false);
               Z149VSvtaContactoFono = cgiGet( "Z149VSvtaContactoFono");
               n149VSvtaContactoFono = (String.IsNullOrEmpty(StringUtil.RTrim( A149VSvtaContactoFono)) ? true : false);
               // NotaVenta is numeric in its saved form and is range-checked in the visible
               // section.
               Z150VSvtaNotaVenta = (long)(context.localUtil.CToN( cgiGet( "Z150VSvtaNotaVenta"), ",", "."));
               n150VSvtaNotaVenta = (0 == A150VSvtaNotaVenta ? true : false);
               Z151VSvtaProcesoFechaEnvio = context.localUtil.CToD( cgiGet( "Z151VSvtaProcesoFechaEnvio"), 0);
               n151VSvtaProcesoFechaEnvio = (DateTime.MinValue==A151VSvtaProcesoFechaEnvio ? true : false);
               Z152VSvtaReservaTipoDocumento = cgiGet( "Z152VSvtaReservaTipoDocumento");
               n152VSvtaReservaTipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A152VSvtaReservaTipoDocumento)) ? true : false);
               Z153VSvtaReservaNumeroDocumento = (long)(context.localUtil.CToN( cgiGet( "Z153VSvtaReservaNumeroDocumento"), ",", "."));
               n153VSvtaReservaNumeroDocumento = (0 == A153VSvtaReservaNumeroDocumento ? true : false);
               Z154VSvtaReversaFechaDocumento = context.localUtil.CToD( cgiGet( "Z154VSvtaReversaFechaDocumento"), 0);
               n154VSvtaReversaFechaDocumento = (DateTime.MinValue==A154VSvtaReversaFechaDocumento ? true : false);
               Z1160VSvtaCargaFecha = context.localUtil.CToD( cgiGet( "Z1160VSvtaCargaFecha"), 0);
               n1160VSvtaCargaFecha = (DateTime.MinValue==A1160VSvtaCargaFecha ? true : false);
               // CargaHora is saved and later compared as plain text, not as a time value.
               Z1161VSvtaCargaHora = cgiGet( "Z1161VSvtaCargaHora");
               n1161VSvtaCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1161VSvtaCargaHora)) ? true : false);
               // Among the Z attributes this is the only one cast to short rather than long,
               // matching the single-digit range applied to the visible field.
               Z1168VSvtaHomologado = (short)(context.localUtil.CToN( cgiGet( "Z1168VSvtaHomologado"), ",", "."));
               n1168VSvtaHomologado = (0 == A1168VSvtaHomologado ? true : false);
               // IsConfirmed and IsModified are parsed as numbers and cast to short; this method
               // reads them but does not test them.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode is taken from the posted "Mode" field and is one of the two values fed
               // into the hash check below.
               Gx_mode = cgiGet( "Mode");
               // AV7tbCountry is read again in the non-POST branch, where a non-empty value
               // replaces A1tbCountry.
               AV7tbCountry = cgiGet( "vTBCOUNTRY");
               // Gx_BScreen is parsed as a number; in the non-POST branch, a value of 0 is one of
               // the conditions for defaulting tbCountry to "CL".
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               AV8VELRANEXGrupoID = cgiGet( "vCCSGRUPOID");
               AV9VSvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( "vVSVTASUCURSALID"), ",", "."));
               AV10VSRecordId = cgiGet( "vVSRECORDID");
               // The DVPANEL_TABLEATTRIBUTES values restore that panel control's settings from the
               // post. Text settings are copied as they are, and flag settings go through
               // StrToBool.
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
               // Gxcontroltype is the one panel setting parsed as a number and cast to int.
               Dvpanel_tableattributes_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( "DVPANEL_TABLEATTRIBUTES_Gxcontroltype"), ",", "."));
               /* Read variables values. */
               A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               // Country is upper-cased before it is assigned, so a posted "cl" is stored and
               // echoed as "CL", and the key comparison at the hash check uses the upper-cased
               // text.
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               // The text key parts, VELRANEXGrupoID here and VSRecordId below, are copied without
               // validation and carry no n flag.
               A2VELRANEXGrupoID = cgiGet( edtVELRANEXGrupoID_Internalname);
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               // Each numeric field is parsed twice with CToN, once per bound, and accepted only
               // between 0 and 9999999999 inclusive. For example, "-1" fails the first test,
               // "10000000000" fails the second, and "250000" passes and is stored as 250000.
               if ( ( ( context.localUtil.CToN( cgiGet( edtVSvtaSucursalId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVSvtaSucursalId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  // The error is queued in GX_msglist with the GXM_badnum message under the
                  // field's upper-case name. Processing then moves on to the next field, so one
                  // post can report several bad fields at once.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VSVTASUCURSALID");
                  AnyError = 1;
                  // Focus goes to the failing control. When several fields fail, each later
                  // failure overwrites GX_FocusControl, so focus ends on the last bad field in
                  // this reading order.
                  GX_FocusControl = edtVSvtaSucursalId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  // wbErr and AnyError are both raised here and nothing later in the method clears
                  // them, so a single failure stays recorded through the rest of the request.
                  wbErr = true;
                  // A rejected value is replaced by 0 and echoed through LTrimStr with length 10
                  // and no decimals, so the form shows "0" instead of the bad input.
                  A9VSvtaSucursalId = 0;
                  AssignAttri("", false, "A9VSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A9VSvtaSucursalId), 10, 0));
               }
               else
               {
                  // An accepted value is cast to long, dropping any fraction: "15.9" passes the
                  // range test and is stored as 15.
                  A9VSvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( edtVSvtaSucursalId_Internalname), ",", "."));
                  AssignAttri("", false, "A9VSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A9VSvtaSucursalId), 10, 0));
               }
               // VSRecordId is the last of the four key parts read in this section and is copied
               // verbatim.
               A8VSRecordId = cgiGet( edtVSRecordId_Internalname);
               AssignAttri("", false, "A8VSRecordId", A8VSRecordId);
               // EmpresaId differs from SucursalId in carrying an n flag. Both branches below
               // clear that flag, and the line after the branch sets it again from the zero rule.
               if ( ( ( context.localUtil.CToN( cgiGet( edtVSvtaEmpresaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVSvtaEmpresaId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VSVTAEMPRESAID");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaEmpresaId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A99VSvtaEmpresaId = 0;
                  // On the failure path the n flag is first set to false, but the recomputation
                  // after the if/else turns it back to true because the value was reset to 0.
                  n99VSvtaEmpresaId = false;
                  AssignAttri("", false, "A99VSvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A99VSvtaEmpresaId), 10, 0));
               }
               else
               {
                  A99VSvtaEmpresaId = (long)(context.localUtil.CToN( cgiGet( edtVSvtaEmpresaId_Internalname), ",", "."));
                  // The flag cleared here is recomputed after the branch: an accepted value of 0
                  // ends with it true, and any nonzero value ends with it false.
                  n99VSvtaEmpresaId = false;
                  AssignAttri("", false, "A99VSvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A99VSvtaEmpresaId), 10, 0));
               }
               n99VSvtaEmpresaId = (0 == A99VSvtaEmpresaId ? true : false);
               A100VSvtaEmpresa = cgiGet( edtVSvtaEmpresa_Internalname);
               // Text attributes follow a three-step pattern: clear the n flag, echo the value
               // through AssignAttri, then set the flag from emptiness after RTrim. Only that last
               // assignment decides the final flag.
               n100VSvtaEmpresa = false;
               AssignAttri("", false, "A100VSvtaEmpresa", A100VSvtaEmpresa);
               n100VSvtaEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A100VSvtaEmpresa)) ? true : false);
               A101VSvtaSucursal = cgiGet( edtVSvtaSucursal_Internalname);
               n101VSvtaSucursal = false;
               AssignAttri("", false, "A101VSvtaSucursal", A101VSvtaSucursal);
               n101VSvtaSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A101VSvtaSucursal)) ? true : false);
               A102VSvtaSucursalComuna = cgiGet( edtVSvtaSucursalComuna_Internalname);
               n102VSvtaSucursalComuna = false;
               AssignAttri("", false, "A102VSvtaSucursalComuna", A102VSvtaSucursalComuna);
               n102VSvtaSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A102VSvtaSucursalComuna)) ? true : false);
               // VendedorId follows the same bounds, message, focus and reset rules as the other
               // long fields, with VSVTAVENDEDORID as the field name in the message.
               if ( ( ( context.localUtil.CToN( cgiGet( edtVSvtaVendedorId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVSvtaVendedorId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VSVTAVENDEDORID");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaVendedorId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A103VSvtaVendedorId = 0;
                  n103VSvtaVendedorId = false;
                  AssignAttri("", false, "A103VSvtaVendedorId", StringUtil.LTrimStr( (decimal)(A103VSvtaVendedorId), 10, 0));
               }
               else
               {
                  A103VSvtaVendedorId = (long)(context.localUtil.CToN( cgiGet( edtVSvtaVendedorId_Internalname), ",", "."));
                  n103VSvtaVendedorId = false;
                  AssignAttri("", false, "A103VSvtaVendedorId", StringUtil.LTrimStr( (decimal)(A103VSvtaVendedorId), 10, 0));
               }
               n103VSvtaVendedorId = (0 == A103VSvtaVendedorId ? true : false);
               A104VSvtaVendedorPaterno = cgiGet( edtVSvtaVendedorPaterno_Internalname);
               n104VSvtaVendedorPaterno = false;
               AssignAttri("", false, "A104VSvtaVendedorPaterno", A104VSvtaVendedorPaterno);
               n104VSvtaVendedorPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A104VSvtaVendedorPaterno)) ? true : false);
               A105VSvtaVendedorMaterno = cgiGet( edtVSvtaVendedorMaterno_Internalname);
               n105VSvtaVendedorMaterno = false;
               AssignAttri("", false, "A105VSvtaVendedorMaterno", A105VSvtaVendedorMaterno);
               n105VSvtaVendedorMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A105VSvtaVendedorMaterno)) ? true : false);
               A106VSvtaVendedorNombres = cgiGet( edtVSvtaVendedorNombres_Internalname);
               n106VSvtaVendedorNombres = false;
               AssignAttri("", false, "A106VSvtaVendedorNombres", A106VSvtaVendedorNombres);
               n106VSvtaVendedorNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A106VSvtaVendedorNombres)) ? true : false);
               // NuevoUsado is read as free text; no list of allowed values is enforced in this
               // method.
               A107VSvtaNuevoUsado = cgiGet( edtVSvtaNuevoUsado_Internalname);
               n107VSvtaNuevoUsado = false;
               AssignAttri("", false, "A107VSvtaNuevoUsado", A107VSvtaNuevoUsado);
               n107VSvtaNuevoUsado = (String.IsNullOrEmpty(StringUtil.RTrim( A107VSvtaNuevoUsado)) ? true : false);
               A108VSvtaPatente = cgiGet( edtVSvtaPatente_Internalname);
               n108VSvtaPatente = false;
               AssignAttri("", false, "A108VSvtaPatente", A108VSvtaPatente);
               n108VSvtaPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A108VSvtaPatente)) ? true : false);
               A109VSvtaVin = cgiGet( edtVSvtaVin_Internalname);
               n109VSvtaVin = false;
               AssignAttri("", false, "A109VSvtaVin", A109VSvtaVin);
               n109VSvtaVin = (String.IsNullOrEmpty(StringUtil.RTrim( A109VSvtaVin)) ? true : false);
               // MarcaId is text, unlike the other Id attributes here, so it gets the emptiness
               // rule instead of a range check.
               A320VSvtaMarcaId = cgiGet( edtVSvtaMarcaId_Internalname);
               n320VSvtaMarcaId = false;
               AssignAttri("", false, "A320VSvtaMarcaId", A320VSvtaMarcaId);
               n320VSvtaMarcaId = (String.IsNullOrEmpty(StringUtil.RTrim( A320VSvtaMarcaId)) ? true : false);
               A110VSvtaMarca = cgiGet( edtVSvtaMarca_Internalname);
               n110VSvtaMarca = false;
               AssignAttri("", false, "A110VSvtaMarca", A110VSvtaMarca);
               n110VSvtaMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A110VSvtaMarca)) ? true : false);
               A111VSvtaModelo = cgiGet( edtVSvtaModelo_Internalname);
               n111VSvtaModelo = false;
               AssignAttri("", false, "A111VSvtaModelo", A111VSvtaModelo);
               n111VSvtaModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A111VSvtaModelo)) ? true : false);
               A112VSvtaVersion = cgiGet( edtVSvtaVersion_Internalname);
               n112VSvtaVersion = false;
               AssignAttri("", false, "A112VSvtaVersion", A112VSvtaVersion);
               n112VSvtaVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A112VSvtaVersion)) ? true : false);
               A113VSvtaColor = cgiGet( edtVSvtaColor_Internalname);
               n113VSvtaColor = false;
               AssignAttri("", false, "A113VSvtaColor", A113VSvtaColor);
               n113VSvtaColor = (String.IsNullOrEmpty(StringUtil.RTrim( A113VSvtaColor)) ? true : false);
               // Bonos, PrecioVenta and Gastos share the 0 to 9999999999 range. For example,
               // "15990000" passes, while "-100" is rejected and reset to 0.
               if ( ( ( context.localUtil.CToN( cgiGet( edtVSvtaBonos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVSvtaBonos_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VSVTABONOS");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaBonos_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A114VSvtaBonos = 0;
                  n114VSvtaBonos = false;
                  AssignAttri("", false, "A114VSvtaBonos", StringUtil.LTrimStr( (decimal)(A114VSvtaBonos), 10, 0));
               }
               else
               {
                  A114VSvtaBonos = (long)(context.localUtil.CToN( cgiGet( edtVSvtaBonos_Internalname), ",", "."));
                  n114VSvtaBonos = false;
                  AssignAttri("", false, "A114VSvtaBonos", StringUtil.LTrimStr( (decimal)(A114VSvtaBonos), 10, 0));
               }
               n114VSvtaBonos = (0 == A114VSvtaBonos ? true : false);
               if ( ( ( context.localUtil.CToN( cgiGet( edtVSvtaPrecioVenta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVSvtaPrecioVenta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VSVTAPRECIOVENTA");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaPrecioVenta_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A115VSvtaPrecioVenta = 0;
                  n115VSvtaPrecioVenta = false;
                  AssignAttri("", false, "A115VSvtaPrecioVenta", StringUtil.LTrimStr( (decimal)(A115VSvtaPrecioVenta), 10, 0));
               }
               else
               {
                  A115VSvtaPrecioVenta = (long)(context.localUtil.CToN( cgiGet( edtVSvtaPrecioVenta_Internalname), ",", "."));
                  n115VSvtaPrecioVenta = false;
                  AssignAttri("", false, "A115VSvtaPrecioVenta", StringUtil.LTrimStr( (decimal)(A115VSvtaPrecioVenta), 10, 0));
               }
               n115VSvtaPrecioVenta = (0 == A115VSvtaPrecioVenta ? true : false);
               if ( ( ( context.localUtil.CToN( cgiGet( edtVSvtaGastos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVSvtaGastos_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VSVTAGASTOS");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaGastos_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A116VSvtaGastos = 0;
                  n116VSvtaGastos = false;
                  AssignAttri("", false, "A116VSvtaGastos", StringUtil.LTrimStr( (decimal)(A116VSvtaGastos), 10, 0));
               }
               else
               {
                  A116VSvtaGastos = (long)(context.localUtil.CToN( cgiGet( edtVSvtaGastos_Internalname), ",", "."));
                  n116VSvtaGastos = false;
                  AssignAttri("", false, "A116VSvtaGastos", StringUtil.LTrimStr( (decimal)(A116VSvtaGastos), 10, 0));
               }
               n116VSvtaGastos = (0 == A116VSvtaGastos ? true : false);
               // Date fields are validated with VCDate format 2, where a result of 0 means the
               // text could not be read as a date. The field is then handled like a bad number,
               // but with the GXM_faildate message.
               if ( context.localUtil.VCDate( cgiGet( edtVSvtaFechaEntrega_Internalname), 2) == 0 )
               {
                  // The display label, here "Fecha Entrega", is passed as the message argument
                  // alongside the field name VSVTAFECHAENTREGA.
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Entrega"}), 1, "VSVTAFECHAENTREGA");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaFechaEntrega_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // A rejected date is replaced by DateTime.MinValue and echoed in the
                  // "99/99/9999" picture; the null check after the branch then marks it as null.
                  A117VSvtaFechaEntrega = DateTime.MinValue;
                  n117VSvtaFechaEntrega = false;
                  AssignAttri("", false, "A117VSvtaFechaEntrega", context.localUtil.Format(A117VSvtaFechaEntrega, "99/99/9999"));
               }
               else
               {
                  // The accepted text is parsed with the same format 2 used for validation, so the
                  // check and the parse read the text the same way.
                  A117VSvtaFechaEntrega = context.localUtil.CToD( cgiGet( edtVSvtaFechaEntrega_Internalname), 2);
                  n117VSvtaFechaEntrega = false;
                  AssignAttri("", false, "A117VSvtaFechaEntrega", context.localUtil.Format(A117VSvtaFechaEntrega, "99/99/9999"));
               }
               n117VSvtaFechaEntrega = (DateTime.MinValue==A117VSvtaFechaEntrega ? true : false);
               // FechaDocumento repeats the date rules, with "Fecha Documento" as its label in the
               // message.
               if ( context.localUtil.VCDate( cgiGet( edtVSvtaFechaDocumento_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Documento"}), 1, "VSVTAFECHADOCUMENTO");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaFechaDocumento_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A118VSvtaFechaDocumento = DateTime.MinValue;
                  n118VSvtaFechaDocumento = false;
                  AssignAttri("", false, "A118VSvtaFechaDocumento", context.localUtil.Format(A118VSvtaFechaDocumento, "99/99/9999"));
               }
               else
               {
                  A118VSvtaFechaDocumento = context.localUtil.CToD( cgiGet( edtVSvtaFechaDocumento_Internalname), 2);
                  n118VSvtaFechaDocumento = false;
                  AssignAttri("", false, "A118VSvtaFechaDocumento", context.localUtil.Format(A118VSvtaFechaDocumento, "99/99/9999"));
               }
               n118VSvtaFechaDocumento = (DateTime.MinValue==A118VSvtaFechaDocumento ? true : false);
               // Fields named with Sw use the same 0 to 9999999999 range as the others; nothing
               // here limits them to 0 or 1.
               if ( ( ( context.localUtil.CToN( cgiGet( edtVSvtaVentaCreditoSw_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVSvtaVentaCreditoSw_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VSVTAVENTACREDITOSW");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaVentaCreditoSw_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A119VSvtaVentaCreditoSw = 0;
                  n119VSvtaVentaCreditoSw = false;
                  AssignAttri("", false, "A119VSvtaVentaCreditoSw", StringUtil.LTrimStr( (decimal)(A119VSvtaVentaCreditoSw), 10, 0));
               }
               else
               {
                  A119VSvtaVentaCreditoSw = (long)(context.localUtil.CToN( cgiGet( edtVSvtaVentaCreditoSw_Internalname), ",", "."));
                  n119VSvtaVentaCreditoSw = false;
                  AssignAttri("", false, "A119VSvtaVentaCreditoSw", StringUtil.LTrimStr( (decimal)(A119VSvtaVentaCreditoSw), 10, 0));
               }
               n119VSvtaVentaCreditoSw = (0 == A119VSvtaVentaCreditoSw ? true : false);
               if ( ( ( context.localUtil.CToN( cgiGet( edtVSvtaSeguroSw_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVSvtaSeguroSw_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VSVTASEGUROSW");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaSeguroSw_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A120VSvtaSeguroSw = 0;
                  n120VSvtaSeguroSw = false;
                  AssignAttri("", false, "A120VSvtaSeguroSw", StringUtil.LTrimStr( (decimal)(A120VSvtaSeguroSw), 10, 0));
               }
               else
               {
                  A120VSvtaSeguroSw = (long)(context.localUtil.CToN( cgiGet( edtVSvtaSeguroSw_Internalname), ",", "."));
                  n120VSvtaSeguroSw = false;
                  AssignAttri("", false, "A120VSvtaSeguroSw", StringUtil.LTrimStr( (decimal)(A120VSvtaSeguroSw), 10, 0));
               }
               n120VSvtaSeguroSw = (0 == A120VSvtaSeguroSw ? true : false);
               // The PartePago text fields, like every text field in this section, get no length
               // or content check here.
               A121VSvtaPartePagoMarca = cgiGet( edtVSvtaPartePagoMarca_Internalname);
               n121VSvtaPartePagoMarca = false;
               AssignAttri("", false, "A121VSvtaPartePagoMarca", A121VSvtaPartePagoMarca);
               n121VSvtaPartePagoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A121VSvtaPartePagoMarca)) ? true : false);
               A122VSvtaPartePagoModelo = cgiGet( edtVSvtaPartePagoModelo_Internalname);
               n122VSvtaPartePagoModelo = false;
               AssignAttri("", false, "A122VSvtaPartePagoModelo", A122VSvtaPartePagoModelo);
               n122VSvtaPartePagoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A122VSvtaPartePagoModelo)) ? true : false);
               // PartePagoAgno gets the same 10-digit range as the amounts, so any whole number
               // from 0 to 9999999999, such as 99, is accepted.
               if ( ( ( context.localUtil.CToN( cgiGet( edtVSvtaPartePagoAgno_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVSvtaPartePagoAgno_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VSVTAPARTEPAGOAGNO");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaPartePagoAgno_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A123VSvtaPartePagoAgno = 0;
                  n123VSvtaPartePagoAgno = false;
                  AssignAttri("", false, "A123VSvtaPartePagoAgno", StringUtil.LTrimStr( (decimal)(A123VSvtaPartePagoAgno), 10, 0));
               }
               else
               {
                  A123VSvtaPartePagoAgno = (long)(context.localUtil.CToN( cgiGet( edtVSvtaPartePagoAgno_Internalname), ",", "."));
                  n123VSvtaPartePagoAgno = false;
                  AssignAttri("", false, "A123VSvtaPartePagoAgno", StringUtil.LTrimStr( (decimal)(A123VSvtaPartePagoAgno), 10, 0));
               }
               n123VSvtaPartePagoAgno = (0 == A123VSvtaPartePagoAgno ? true : false);
               A124VSvtaPartePagoPatente = cgiGet( edtVSvtaPartePagoPatente_Internalname);
               n124VSvtaPartePagoPatente = false;
               AssignAttri("", false, "A124VSvtaPartePagoPatente", A124VSvtaPartePagoPatente);
               n124VSvtaPartePagoPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A124VSvtaPartePagoPatente)) ? true : false);
               // A ValorToma of 0 ends with its n flag true after the recomputation that follows
               // the branch.
               if ( ( ( context.localUtil.CToN( cgiGet( edtVSvtaPartePagoValorToma_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVSvtaPartePagoValorToma_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VSVTAPARTEPAGOVALORTOMA");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaPartePagoValorToma_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A125VSvtaPartePagoValorToma = 0;
                  n125VSvtaPartePagoValorToma = false;
                  AssignAttri("", false, "A125VSvtaPartePagoValorToma", StringUtil.LTrimStr( (decimal)(A125VSvtaPartePagoValorToma), 10, 0));
               }
               else
               {
                  A125VSvtaPartePagoValorToma = (long)(context.localUtil.CToN( cgiGet( edtVSvtaPartePagoValorToma_Internalname), ",", "."));
                  n125VSvtaPartePagoValorToma = false;
                  AssignAttri("", false, "A125VSvtaPartePagoValorToma", StringUtil.LTrimStr( (decimal)(A125VSvtaPartePagoValorToma), 10, 0));
               }
               n125VSvtaPartePagoValorToma = (0 == A125VSvtaPartePagoValorToma ? true : false);
               A126VSvtaCodigoUnidad = cgiGet( edtVSvtaCodigoUnidad_Internalname);
               n126VSvtaCodigoUnidad = false;
               AssignAttri("", false, "A126VSvtaCodigoUnidad", A126VSvtaCodigoUnidad);
               n126VSvtaCodigoUnidad = (String.IsNullOrEmpty(StringUtil.RTrim( A126VSvtaCodigoUnidad)) ? true : false);
               // ClienteRut is range-checked as a number, while its RutDigVer companion below is
               // read as free text, so the two are validated independently.
               if ( ( ( context.localUtil.CToN( cgiGet( edtVSvtaClienteRut_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVSvtaClienteRut_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VSVTACLIENTERUT");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaClienteRut_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A127VSvtaClienteRut = 0;
                  n127VSvtaClienteRut = false;
                  AssignAttri("", false, "A127VSvtaClienteRut", StringUtil.LTrimStr( (decimal)(A127VSvtaClienteRut), 10, 0));
               }
               else
               {
                  A127VSvtaClienteRut = (long)(context.localUtil.CToN( cgiGet( edtVSvtaClienteRut_Internalname), ",", "."));
                  n127VSvtaClienteRut = false;
                  AssignAttri("", false, "A127VSvtaClienteRut", StringUtil.LTrimStr( (decimal)(A127VSvtaClienteRut), 10, 0));
               }
               n127VSvtaClienteRut = (0 == A127VSvtaClienteRut ? true : false);
               A128VSvtaClienteRutDigVer = cgiGet( edtVSvtaClienteRutDigVer_Internalname);
               n128VSvtaClienteRutDigVer = false;
               AssignAttri("", false, "A128VSvtaClienteRutDigVer", A128VSvtaClienteRutDigVer);
               n128VSvtaClienteRutDigVer = (String.IsNullOrEmpty(StringUtil.RTrim( A128VSvtaClienteRutDigVer)) ? true : false);
               A129VSvtaClienteCodigo_Extranjero = cgiGet( edtVSvtaClienteCodigo_Extranjero_Internalname);
               n129VSvtaClienteCodigo_Extranjero = false;
               AssignAttri("", false, "A129VSvtaClienteCodigo_Extranjero", A129VSvtaClienteCodigo_Extranjero);
               n129VSvtaClienteCodigo_Extranjero = (String.IsNullOrEmpty(StringUtil.RTrim( A129VSvtaClienteCodigo_Extranjero)) ? true : false);
               A130VSvtaClienteRazonSocial = cgiGet( edtVSvtaClienteRazonSocial_Internalname);
               n130VSvtaClienteRazonSocial = false;
               AssignAttri("", false, "A130VSvtaClienteRazonSocial", A130VSvtaClienteRazonSocial);
               n130VSvtaClienteRazonSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A130VSvtaClienteRazonSocial)) ? true : false);
               A131VSvtaClientePaterno = cgiGet( edtVSvtaClientePaterno_Internalname);
               n131VSvtaClientePaterno = false;
               AssignAttri("", false, "A131VSvtaClientePaterno", A131VSvtaClientePaterno);
               n131VSvtaClientePaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A131VSvtaClientePaterno)) ? true : false);
               A132VSvtaClienteMaterno = cgiGet( edtVSvtaClienteMaterno_Internalname);
               n132VSvtaClienteMaterno = false;
               AssignAttri("", false, "A132VSvtaClienteMaterno", A132VSvtaClienteMaterno);
               n132VSvtaClienteMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A132VSvtaClienteMaterno)) ? true : false);
               A133VSvtaClienteNombres = cgiGet( edtVSvtaClienteNombres_Internalname);
               n133VSvtaClienteNombres = false;
               AssignAttri("", false, "A133VSvtaClienteNombres", A133VSvtaClienteNombres);
               n133VSvtaClienteNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A133VSvtaClienteNombres)) ? true : false);
               A134VSvtaClienteSexo = cgiGet( edtVSvtaClienteSexo_Internalname);
               n134VSvtaClienteSexo = false;
               AssignAttri("", false, "A134VSvtaClienteSexo", A134VSvtaClienteSexo);
               n134VSvtaClienteSexo = (String.IsNullOrEmpty(StringUtil.RTrim( A134VSvtaClienteSexo)) ? true : false);
               A135VSvtaClienteGiro = cgiGet( edtVSvtaClienteGiro_Internalname);
               n135VSvtaClienteGiro = false;
               AssignAttri("", false, "A135VSvtaClienteGiro", A135VSvtaClienteGiro);
               n135VSvtaClienteGiro = (String.IsNullOrEmpty(StringUtil.RTrim( A135VSvtaClienteGiro)) ? true : false);
               A136VSvtaClienteMail = cgiGet( edtVSvtaClienteMail_Internalname);
               n136VSvtaClienteMail = false;
               AssignAttri("", false, "A136VSvtaClienteMail", A136VSvtaClienteMail);
               n136VSvtaClienteMail = (String.IsNullOrEmpty(StringUtil.RTrim( A136VSvtaClienteMail)) ? true : false);
               // ClienteFechaNacimiento goes through the same VCDate check, with "Cliente Fecha
               // Nacimiento" as its label.
               if ( context.localUtil.VCDate( cgiGet( edtVSvtaClienteFechaNacimiento_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cliente Fecha Nacimiento"}), 1, "VSVTACLIENTEFECHANACIMIENTO");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaClienteFechaNacimiento_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A137VSvtaClienteFechaNacimiento = DateTime.MinValue;
                  n137VSvtaClienteFechaNacimiento = false;
                  AssignAttri("", false, "A137VSvtaClienteFechaNacimiento", context.localUtil.Format(A137VSvtaClienteFechaNacimiento, "99/99/9999"));
               }
               else
               {
                  A137VSvtaClienteFechaNacimiento = context.localUtil.CToD( cgiGet( edtVSvtaClienteFechaNacimiento_Internalname), 2);
                  n137VSvtaClienteFechaNacimiento = false;
                  AssignAttri("", false, "A137VSvtaClienteFechaNacimiento", context.localUtil.Format(A137VSvtaClienteFechaNacimiento, "99/99/9999"));
               }
               n137VSvtaClienteFechaNacimiento = (DateTime.MinValue==A137VSvtaClienteFechaNacimiento ? true : false);
               // ComunaId and CiudadId are numeric ids that are range-checked here, while the
               // matching Comuna and Ciudad names are plain text. Nothing in this method checks
               // that names and ids agree.
               if ( ( ( context.localUtil.CToN( cgiGet( edtVSvtaClienteComunaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVSvtaClienteComunaId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VSVTACLIENTECOMUNAID");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaClienteComunaId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A138VSvtaClienteComunaId = 0;
                  n138VSvtaClienteComunaId = false;
                  AssignAttri("", false, "A138VSvtaClienteComunaId", StringUtil.LTrimStr( (decimal)(A138VSvtaClienteComunaId), 10, 0));
               }
               else
               {
                  A138VSvtaClienteComunaId = (long)(context.localUtil.CToN( cgiGet( edtVSvtaClienteComunaId_Internalname), ",", "."));
                  n138VSvtaClienteComunaId = false;
                  AssignAttri("", false, "A138VSvtaClienteComunaId", StringUtil.LTrimStr( (decimal)(A138VSvtaClienteComunaId), 10, 0));
               }
               n138VSvtaClienteComunaId = (0 == A138VSvtaClienteComunaId ? true : false);
               A139VSvtaClienteComuna = cgiGet( edtVSvtaClienteComuna_Internalname);
               n139VSvtaClienteComuna = false;
               AssignAttri("", false, "A139VSvtaClienteComuna", A139VSvtaClienteComuna);
               n139VSvtaClienteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A139VSvtaClienteComuna)) ? true : false);
               if ( ( ( context.localUtil.CToN( cgiGet( edtVSvtaClienteCiudadId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVSvtaClienteCiudadId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VSVTACLIENTECIUDADID");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaClienteCiudadId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A140VSvtaClienteCiudadId = 0;
                  n140VSvtaClienteCiudadId = false;
                  AssignAttri("", false, "A140VSvtaClienteCiudadId", StringUtil.LTrimStr( (decimal)(A140VSvtaClienteCiudadId), 10, 0));
               }
               else
               {
                  A140VSvtaClienteCiudadId = (long)(context.localUtil.CToN( cgiGet( edtVSvtaClienteCiudadId_Internalname), ",", "."));
                  n140VSvtaClienteCiudadId = false;
                  AssignAttri("", false, "A140VSvtaClienteCiudadId", StringUtil.LTrimStr( (decimal)(A140VSvtaClienteCiudadId), 10, 0));
               }
               n140VSvtaClienteCiudadId = (0 == A140VSvtaClienteCiudadId ? true : false);
               A141VSvtaClienteCiudad = cgiGet( edtVSvtaClienteCiudad_Internalname);
               n141VSvtaClienteCiudad = false;
               AssignAttri("", false, "A141VSvtaClienteCiudad", A141VSvtaClienteCiudad);
               n141VSvtaClienteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A141VSvtaClienteCiudad)) ? true : false);
               A142VSvtaClienteDireccion = cgiGet( edtVSvtaClienteDireccion_Internalname);
               n142VSvtaClienteDireccion = false;
               AssignAttri("", false, "A142VSvtaClienteDireccion", A142VSvtaClienteDireccion);
               n142VSvtaClienteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A142VSvtaClienteDireccion)) ? true : false);
               A143VSvtaClienteFonoComercial = cgiGet( edtVSvtaClienteFonoComercial_Internalname);
               n143VSvtaClienteFonoComercial = false;
               AssignAttri("", false, "A143VSvtaClienteFonoComercial", A143VSvtaClienteFonoComercial);
               n143VSvtaClienteFonoComercial = (String.IsNullOrEmpty(StringUtil.RTrim( A143VSvtaClienteFonoComercial)) ? true : false);
               A144VSvtaClienteFonoParticular = cgiGet( edtVSvtaClienteFonoParticular_Internalname);
               n144VSvtaClienteFonoParticular = false;
               AssignAttri("", false, "A144VSvtaClienteFonoParticular", A144VSvtaClienteFonoParticular);
               n144VSvtaClienteFonoParticular = (String.IsNullOrEmpty(StringUtil.RTrim( A144VSvtaClienteFonoParticular)) ? true : false);
               A145VSvtaClienteFonoCelular = cgiGet( edtVSvtaClienteFonoCelular_Internalname);
               n145VSvtaClienteFonoCelular = false;
               AssignAttri("", false, "A145VSvtaClienteFonoCelular", A145VSvtaClienteFonoCelular);
               n145VSvtaClienteFonoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A145VSvtaClienteFonoCelular)) ? true : false);
               A146VSvtaContactoPaterno = cgiGet( edtVSvtaContactoPaterno_Internalname);
               n146VSvtaContactoPaterno = false;
               AssignAttri("", false, "A146VSvtaContactoPaterno", A146VSvtaContactoPaterno);
               n146VSvtaContactoPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A146VSvtaContactoPaterno)) ? true : false);
               A147VSvtaContactoMaterno = cgiGet( edtVSvtaContactoMaterno_Internalname);
               n147VSvtaContactoMaterno = false;
               AssignAttri("", false, "A147VSvtaContactoMaterno", A147VSvtaContactoMaterno);
               n147VSvtaContactoMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A147VSvtaContactoMaterno)) ? true : false);
               A148VSvtaContactoNombres = cgiGet( edtVSvtaContactoNombres_Internalname);
               n148VSvtaContactoNombres = false;
               AssignAttri("", false, "A148VSvtaContactoNombres", A148VSvtaContactoNombres);
               n148VSvtaContactoNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A148VSvtaContactoNombres)) ? true : false);
               A149VSvtaContactoFono = cgiGet( edtVSvtaContactoFono_Internalname);
               n149VSvtaContactoFono = false;
               AssignAttri("", false, "A149VSvtaContactoFono", A149VSvtaContactoFono);
               n149VSvtaContactoFono = (String.IsNullOrEmpty(StringUtil.RTrim( A149VSvtaContactoFono)) ? true : false);
               if ( ( ( context.localUtil.CToN( cgiGet( edtVSvtaNotaVenta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVSvtaNotaVenta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VSVTANOTAVENTA");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaNotaVenta_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A150VSvtaNotaVenta = 0;
                  n150VSvtaNotaVenta = false;
                  AssignAttri("", false, "A150VSvtaNotaVenta", StringUtil.LTrimStr( (decimal)(A150VSvtaNotaVenta), 10, 0));
               }
               else
               {
                  A150VSvtaNotaVenta = (long)(context.localUtil.CToN( cgiGet( edtVSvtaNotaVenta_Internalname), ",", "."));
                  n150VSvtaNotaVenta = false;
                  AssignAttri("", false, "A150VSvtaNotaVenta", StringUtil.LTrimStr( (decimal)(A150VSvtaNotaVenta), 10, 0));
               }
               n150VSvtaNotaVenta = (0 == A150VSvtaNotaVenta ? true : false);
               // ProcesoFechaEnvio follows the date rules, and its saved Z copy was read with
               // format 0 earlier in the method.
               if ( context.localUtil.VCDate( cgiGet( edtVSvtaProcesoFechaEnvio_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Proceso Fecha Envio"}), 1, "VSVTAPROCESOFECHAENVIO");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaProcesoFechaEnvio_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A151VSvtaProcesoFechaEnvio = DateTime.MinValue;
                  n151VSvtaProcesoFechaEnvio = false;
                  AssignAttri("", false, "A151VSvtaProcesoFechaEnvio", context.localUtil.Format(A151VSvtaProcesoFechaEnvio, "99/99/9999"));
               }
               else
               {
                  A151VSvtaProcesoFechaEnvio = context.localUtil.CToD( cgiGet( edtVSvtaProcesoFechaEnvio_Internalname), 2);
                  n151VSvtaProcesoFechaEnvio = false;
                  AssignAttri("", false, "A151VSvtaProcesoFechaEnvio", context.localUtil.Format(A151VSvtaProcesoFechaEnvio, "99/99/9999"));
               }
               n151VSvtaProcesoFechaEnvio = (DateTime.MinValue==A151VSvtaProcesoFechaEnvio ? true : false);
               A152VSvtaReservaTipoDocumento = cgiGet( edtVSvtaReservaTipoDocumento_Internalname);
               n152VSvtaReservaTipoDocumento = false;
               AssignAttri("", false, "A152VSvtaReservaTipoDocumento", A152VSvtaReservaTipoDocumento);
               n152VSvtaReservaTipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A152VSvtaReservaTipoDocumento)) ? true : false);
               if ( ( ( context.localUtil.CToN( cgiGet( edtVSvtaReservaNumeroDocumento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVSvtaReservaNumeroDocumento_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VSVTARESERVANUMERODOCUMENTO");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaReservaNumeroDocumento_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A153VSvtaReservaNumeroDocumento = 0;
                  n153VSvtaReservaNumeroDocumento = false;
                  AssignAttri("", false, "A153VSvtaReservaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A153VSvtaReservaNumeroDocumento), 10, 0));
               }
               else
               {
                  A153VSvtaReservaNumeroDocumento = (long)(context.localUtil.CToN( cgiGet( edtVSvtaReservaNumeroDocumento_Internalname), ",", "."));
                  n153VSvtaReservaNumeroDocumento = false;
                  AssignAttri("", false, "A153VSvtaReservaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A153VSvtaReservaNumeroDocumento), 10, 0));
               }
               n153VSvtaReservaNumeroDocumento = (0 == A153VSvtaReservaNumeroDocumento ? true : false);
               // ReversaFechaDocumento follows the date rules, so a rejected value ends as
               // DateTime.MinValue with its n flag true.
               if ( context.localUtil.VCDate( cgiGet( edtVSvtaReversaFechaDocumento_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Reversa Fecha Documento"}), 1, "VSVTAREVERSAFECHADOCUMENTO");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaReversaFechaDocumento_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A154VSvtaReversaFechaDocumento = DateTime.MinValue;
                  n154VSvtaReversaFechaDocumento = false;
                  AssignAttri("", false, "A154VSvtaReversaFechaDocumento", context.localUtil.Format(A154VSvtaReversaFechaDocumento, "99/99/9999"));
               }
               else
               {
                  A154VSvtaReversaFechaDocumento = context.localUtil.CToD( cgiGet( edtVSvtaReversaFechaDocumento_Internalname), 2);
                  n154VSvtaReversaFechaDocumento = false;
                  AssignAttri("", false, "A154VSvtaReversaFechaDocumento", context.localUtil.Format(A154VSvtaReversaFechaDocumento, "99/99/9999"));
               }
               n154VSvtaReversaFechaDocumento = (DateTime.MinValue==A154VSvtaReversaFechaDocumento ? true : false);
               // CargaFecha is validated as a date, while CargaHora just below is plain text with
               // no time validation.
               if ( context.localUtil.VCDate( cgiGet( edtVSvtaCargaFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Carga Fecha"}), 1, "VSVTACARGAFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaCargaFecha_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1160VSvtaCargaFecha = DateTime.MinValue;
                  n1160VSvtaCargaFecha = false;
                  AssignAttri("", false, "A1160VSvtaCargaFecha", context.localUtil.Format(A1160VSvtaCargaFecha, "99/99/9999"));
               }
               else
               {
                  A1160VSvtaCargaFecha = context.localUtil.CToD( cgiGet( edtVSvtaCargaFecha_Internalname), 2);
                  n1160VSvtaCargaFecha = false;
                  AssignAttri("", false, "A1160VSvtaCargaFecha", context.localUtil.Format(A1160VSvtaCargaFecha, "99/99/9999"));
               }
               n1160VSvtaCargaFecha = (DateTime.MinValue==A1160VSvtaCargaFecha ? true : false);
               A1161VSvtaCargaHora = cgiGet( edtVSvtaCargaHora_Internalname);
               n1161VSvtaCargaHora = false;
               AssignAttri("", false, "A1161VSvtaCargaHora", A1161VSvtaCargaHora);
               n1161VSvtaCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1161VSvtaCargaHora)) ? true : false);
               // Homologado has a different range: its upper bound is 9, so "9" is accepted and
               // "10" is rejected with GXM_badnum.
               if ( ( ( context.localUtil.CToN( cgiGet( edtVSvtaHomologado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVSvtaHomologado_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VSVTAHOMOLOGADO");
                  AnyError = 1;
                  GX_FocusControl = edtVSvtaHomologado_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1168VSvtaHomologado = 0;
                  n1168VSvtaHomologado = false;
                  // Because the range is a single digit, the echo uses Str with length 1 rather
                  // than LTrimStr with length 10.
                  AssignAttri("", false, "A1168VSvtaHomologado", StringUtil.Str( (decimal)(A1168VSvtaHomologado), 1, 0));
               }
               else
               {
                  // The accepted value is cast to short, and the 0 to 9 range guarantees it fits.
                  A1168VSvtaHomologado = (short)(context.localUtil.CToN( cgiGet( edtVSvtaHomologado_Internalname), ",", "."));
                  n1168VSvtaHomologado = false;
                  AssignAttri("", false, "A1168VSvtaHomologado", StringUtil.Str( (decimal)(A1168VSvtaHomologado), 1, 0));
               }
               // This is the last visible field, so from here on every A attribute and n flag
               // holds the posted state that the hash check and standaloneNotModal see.
               n1168VSvtaHomologado = (0 == A1168VSvtaHomologado ? true : false);
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // forbiddenHiddens collects the values the hash covers: a fixed salt entry and then
               // Gx_mode. GXKey, taken just above from the GX_SESSION_ID cookie decrypted with the
               // server key, is the key used for the comparison.
               forbiddenHiddens = new PrireNor();
               // The salt entry is the constant "hshJsonVehicleSales", so the same mode value
               // hashed with another salt gives a different string.
               forbiddenHiddens.Add("hshsalt", "hshJsonVehicleSales");
               // Gx_mode is right-trimmed after being formatted with the "@!" picture, so trailing
               // spaces in the posted mode do not change the hashed text.
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               // hsh is the hash the client posted, and it is compared against forbiddenHiddens
               // under GXKey.
               hsh = cgiGet( "hsh");
               // The check runs when all four key parts (tbCountry, VELRANEXGrupoID,
               // VSvtaSucursalId, VSRecordId) equal their saved Z values, or when the mode is
               // "INS". For example, in "UPD" mode with an unchanged key, a hash mismatch leads to
               // the 403 branch.
               if ( ( ( (StringUtil.StrCmp(A1tbCountry, Z1tbCountry)==0) && (StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID)==0) && (A9VSvtaSucursalId==Z9VSvtaSucursalId) && (StringUtil.StrCmp(A8VSRecordId, Z8VSRecordId)==0) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // The log entry includes the JSON form of the hashed values, so the mode that
                  // was checked can be seen in the log.
                  GXUtil.WriteLogError("jsonvehiclesales:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  // Both the status description and the status code are set to 403, and a minimal
                  // HTML page is written directly to the response.
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  // AnyError is set and the method returns at once, so standaloneNotModal and
                  // everything after it are skipped for this request.
                  AnyError = 1 ;
                  return  ;
               }
               // standaloneNotModal runs only after the hash check has passed or was not required,
               // and after all A values are read, so it sees the posted state.
               standaloneNotModal( ) ;
            }
            else
            {
               // For non-POST requests standaloneNotModal runs first, before any key is read,
               // whereas in the POST branch it runs last.
               standaloneNotModal( ) ;
               // A gxfirstwebparm equal to "viewer" selects a read-only load: the key comes from
               // named request parameters and the mode is forced to "DSP".
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // The four key parts are read in the order tbCountry, VELRANEXGrupoID,
                  // VSvtaSucursalId, VSRecordId, and each is echoed through AssignAttri before the
                  // lookup.
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  // SucursalId is parsed with NumberUtil.Val using the "." argument and then cast
                  // to long, so "57" becomes 57.
                  A9VSvtaSucursalId = (long)(NumberUtil.Val( GetPar( "VSvtaSucursalId"), "."));
                  AssignAttri("", false, "A9VSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A9VSvtaSucursalId), 10, 0));
                  A8VSRecordId = GetPar( "VSRecordId");
                  AssignAttri("", false, "A8VSRecordId", A8VSRecordId);
                  // getEqualNoModal runs with all four key parts set. The country override and
                  // default that follow come after it and can replace A1tbCountry.
                  getEqualNoModal( ) ;
                  // A non-empty AV7tbCountry takes precedence over the tbCountry parameter: with
                  // AV7tbCountry "AR" and parameter "CL", A1tbCountry ends as "AR".
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) )
                  {
                     A1tbCountry = AV7tbCountry;
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  }
                  else
                  {
                     // Otherwise "CL" is filled in only when all three conditions hold: IsIns() is
                     // true, A1tbCountry is empty after RTrim, and Gx_BScreen is 0.
                     if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
                     {
                        A1tbCountry = "CL";
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                  }
                  // Gx_mode is set to "DSP" again after the lookup and defaulting, so the viewer
                  // continues in display mode whatever those steps left in it.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // disable_std_buttons and then standaloneModal run with the mode fixed at "DSP".
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Outside the viewer, a display-mode request still applies the country override
                  // and default, with the mode switched to "UPD" for that block.
                  if ( IsDsp( ) )
                  {
                     // sMode28 holds the current mode so it can be put back after the temporary
                     // switch.
                     sMode28 = Gx_mode;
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
                     // Restoring from sMode28 returns the mode to its display value before
                     // standaloneModal runs.
                     Gx_mode = sMode28;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // standaloneModal runs for every non-viewer, non-POST request, whether or not
                  // the mode was display.
                  standaloneModal( ) ;
                  // The lookup by primary key is done only when the mode is not insert.
                  if ( ! IsIns( ) )
                  {
                     // getByPrimaryKey is read through RcdFound28 just after it returns, where 1
                     // means a row was found for the current key.
                     getByPrimaryKey( ) ;
                     if ( RcdFound28 == 1 )
                     {
                        // When the found record is in delete mode, CONFIRM_040 runs at once, and
                        // if AnyError is still 0 afterwards, focus is placed on the
                        // bttBtntrn_enter control.
                        if ( IsDlt( ) )
                        {
                           CONFIRM_040( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtntrn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // A missing record in a non-insert mode is reported with the GXM_noinsert
                        // message against TBCOUNTRY, AnyError is set, and focus goes to the
                        // tbCountry field.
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
