/*
 * Reads and validates one postback of a vehicle quote record form, or prepares the form on a first
 * GET request. On POST it restores the Z-prefixed copies of the record as the page last showed it.
 * It then parses each visible field into its A-prefixed attribute and sets a matching n-prefixed
 * null flag, range-checking numbers and dates as it goes. It checks the posted hash against the
 * session key before calling standaloneNotModal. On GET it either opens the record read-only for
 * the "viewer" parameter, or applies country defaults and, outside insert mode, loads the record
 * by its four-part key; AnyError, GX_FocusControl and Gx_mode carry state between these steps.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Search;
namespace GeneXus.Programs {
	public partial class jsonvehiclequote : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Startup handler for the request. Field errors do not stop parsing: each bad field adds
		/// its own message and sets AnyError to 1, and the method goes on to the next field, so one
		/// postback can report several problems at once. Only a failed hash check leaves the method
		/// early.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart is 0 while E11022 runs and is set to 1 once it returns, so the flag
			// tells whether that start event has finished.
			context.wbGlbDoneStart = 0;
			E11022();
			context.wbGlbDoneStart = 1;
			/* Using coded conditions */
			assign_properties_default( ) ;
			// The rest of the method runs only when nothing before this point, including E11022
			// and assign_properties_default, has set AnyError.
			if ( ! ( AnyError != 0 ) )
			{
				// A POST is a submit of the form and is read from posted fields. Any other request
				// method goes to the else branch, which builds the page from URL parameters or
				// from the stored record.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					// The Z-prefixed fields are hidden copies of the record as it was rendered.
					// Their four key fields are later compared with the edited A values to decide
					// whether the tamper check applies.
					Z1tbCountry = cgiGet( "Z1tbCountry");
					Z2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID");
					// Numeric hidden values go through CToN with the "," and "." separator
					// arguments and are then cast to long; the cast drops any fractional part
					// toward zero.
					Z5VQvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( "Z5VQvtaSucursalId"), ",", "."));
					Z4VQRecordId = cgiGet( "Z4VQRecordId");
					Z46VQvtaEmpresaId = (long)(context.localUtil.CToN( cgiGet( "Z46VQvtaEmpresaId"), ",", "."));
					n46VQvtaEmpresaId = ((0==A46VQvtaEmpresaId) ? true : false);
					Z45VQvtaEmpresa = cgiGet( "Z45VQvtaEmpresa");
					n45VQvtaEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A45VQvtaEmpresa)) ? true : false);
					Z47VQvtaSucursal = cgiGet( "Z47VQvtaSucursal");
					n47VQvtaSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A47VQvtaSucursal)) ? true : false);
					Z48VQvtaSucursalComuna = cgiGet( "Z48VQvtaSucursalComuna");
					n48VQvtaSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A48VQvtaSucursalComuna)) ? true : false);
					Z49VQvtaVendedorId = (long)(context.localUtil.CToN( cgiGet( "Z49VQvtaVendedorId"), ",", "."));
					n49VQvtaVendedorId = ((0==A49VQvtaVendedorId) ? true : false);
					Z51VQvtaVendedorPaterno = cgiGet( "Z51VQvtaVendedorPaterno");
					n51VQvtaVendedorPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A51VQvtaVendedorPaterno)) ? true : false);
					Z50VQvtaVendedorMaterno = cgiGet( "Z50VQvtaVendedorMaterno");
					n50VQvtaVendedorMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A50VQvtaVendedorMaterno)) ? true : false);
					Z52VQvtaVendedorNombres = cgiGet( "Z52VQvtaVendedorNombres");
					n52VQvtaVendedorNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A52VQvtaVendedorNombres)) ? true : false);
					Z53VQvtaNuevoUsado = cgiGet( "Z53VQvtaNuevoUsado");
					n53VQvtaNuevoUsado = (String.IsNullOrEmpty(StringUtil.RTrim( A53VQvtaNuevoUsado)) ? true : false);
					Z55VQvtaPatente = cgiGet( "Z55VQvtaPatente");
					n55VQvtaPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A55VQvtaPatente)) ? true : false);
					Z54VQvtaVin = cgiGet( "Z54VQvtaVin");
					n54VQvtaVin = (String.IsNullOrEmpty(StringUtil.RTrim( A54VQvtaVin)) ? true : false);
					Z56VQvtaMarcaId = (long)(context.localUtil.CToN( cgiGet( "Z56VQvtaMarcaId"), ",", "."));
					n56VQvtaMarcaId = ((0==A56VQvtaMarcaId) ? true : false);
					Z57VQvtaMarca = cgiGet( "Z57VQvtaMarca");
					n57VQvtaMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A57VQvtaMarca)) ? true : false);
					Z58VQvtaModelo = cgiGet( "Z58VQvtaModelo");
					n58VQvtaModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A58VQvtaModelo)) ? true : false);
					Z59VQvtaVersion = cgiGet( "Z59VQvtaVersion");
					n59VQvtaVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A59VQvtaVersion)) ? true : false);
					Z60VQvtaColor = cgiGet( "Z60VQvtaColor");
					n60VQvtaColor = (String.IsNullOrEmpty(StringUtil.RTrim( A60VQvtaColor)) ? true : false);
					Z62VQvtaBonos = (long)(context.localUtil.CToN( cgiGet( "Z62VQvtaBonos"), ",", "."));
					n62VQvtaBonos = ((0==A62VQvtaBonos) ? true : false);
					Z61VQvtaPrecioVenta = (long)(context.localUtil.CToN( cgiGet( "Z61VQvtaPrecioVenta"), ",", "."));
					n61VQvtaPrecioVenta = ((0==A61VQvtaPrecioVenta) ? true : false);
					Z63VQvtaGastos = (long)(context.localUtil.CToN( cgiGet( "Z63VQvtaGastos"), ",", "."));
					n63VQvtaGastos = ((0==A63VQvtaGastos) ? true : false);
					// Hidden dates are converted with CToD using format argument 0, while the
					// visible date fields further down use argument 2.
					Z65VQvtaFechaEntrega = context.localUtil.CToD( cgiGet( "Z65VQvtaFechaEntrega"), 0);
					n65VQvtaFechaEntrega = ((DateTime.MinValue==A65VQvtaFechaEntrega) ? true : false);
					Z64VQvtaFechaDocumento = context.localUtil.CToD( cgiGet( "Z64VQvtaFechaDocumento"), 0);
					n64VQvtaFechaDocumento = ((DateTime.MinValue==A64VQvtaFechaDocumento) ? true : false);
					Z66VQvtaVentaCreditoSw = cgiGet( "Z66VQvtaVentaCreditoSw");
					n66VQvtaVentaCreditoSw = (String.IsNullOrEmpty(StringUtil.RTrim( A66VQvtaVentaCreditoSw)) ? true : false);
					Z67VQvtaSeguroSw = cgiGet( "Z67VQvtaSeguroSw");
					n67VQvtaSeguroSw = (String.IsNullOrEmpty(StringUtil.RTrim( A67VQvtaSeguroSw)) ? true : false);
					Z68VQvtaPartePagoMarca = cgiGet( "Z68VQvtaPartePagoMarca");
					n68VQvtaPartePagoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A68VQvtaPartePagoMarca)) ? true : false);
					Z69VQvtaPartePagoModelo = cgiGet( "Z69VQvtaPartePagoModelo");
					n69VQvtaPartePagoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A69VQvtaPartePagoModelo)) ? true : false);
					Z70VQvtaPartePagoAgno = cgiGet( "Z70VQvtaPartePagoAgno");
					n70VQvtaPartePagoAgno = (String.IsNullOrEmpty(StringUtil.RTrim( A70VQvtaPartePagoAgno)) ? true : false);
					Z71VQvtaPartePagoPatente = cgiGet( "Z71VQvtaPartePagoPatente");
					n71VQvtaPartePagoPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A71VQvtaPartePagoPatente)) ? true : false);
					Z72VQvtaPartePagoValorToma = (long)(context.localUtil.CToN( cgiGet( "Z72VQvtaPartePagoValorToma"), ",", "."));
					n72VQvtaPartePagoValorToma = ((0==A72VQvtaPartePagoValorToma) ? true : false);
					Z73VQvtaCodigoUnidad = cgiGet( "Z73VQvtaCodigoUnidad");
					n73VQvtaCodigoUnidad = (String.IsNullOrEmpty(StringUtil.RTrim( A73VQvtaCodigoUnidad)) ? true : false);
					Z74VQvtaClienteRut = (long)(context.localUtil.CToN( cgiGet( "Z74VQvtaClienteRut"), ",", "."));
					n74VQvtaClienteRut = ((0==A74VQvtaClienteRut) ? true : false);
					Z75VQvtaClienteRutDigVer = cgiGet( "Z75VQvtaClienteRutDigVer");
					n75VQvtaClienteRutDigVer = (String.IsNullOrEmpty(StringUtil.RTrim( A75VQvtaClienteRutDigVer)) ? true : false);
					Z76VQvtaClienteCodigo_Extranjero = cgiGet( "Z76VQvtaClienteCodigo_Extranjero");
					n76VQvtaClienteCodigo_Extranjero = (String.IsNullOrEmpty(StringUtil.RTrim( A76VQvtaClienteCodigo_Extranjero)) ? true : false);
					Z77VQvtaClienteRazonSocial = cgiGet( "Z77VQvtaClienteRazonSocial");
					n77VQvtaClienteRazonSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A77VQvtaClienteRazonSocial)) ? true : false);
					Z78VQvtaClientePaterno = cgiGet( "Z78VQvtaClientePaterno");
					n78VQvtaClientePaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A78VQvtaClientePaterno)) ? true : false);
					Z79VQvtaClienteMaterno = cgiGet( "Z79VQvtaClienteMaterno");
					n79VQvtaClienteMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A79VQvtaClienteMaterno)) ? true : false);
					Z80VQvtaClienteNombres = cgiGet( "Z80VQvtaClienteNombres");
					n80VQvtaClienteNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A80VQvtaClienteNombres)) ? true : false);
					Z81VQvtaClienteSexo = cgiGet( "Z81VQvtaClienteSexo");
					n81VQvtaClienteSexo = (String.IsNullOrEmpty(StringUtil.RTrim( A81VQvtaClienteSexo)) ? true : false);
					Z82VQvtaClienteGiro = cgiGet( "Z82VQvtaClienteGiro");
					n82VQvtaClienteGiro = (String.IsNullOrEmpty(StringUtil.RTrim( A82VQvtaClienteGiro)) ? true : false);
					Z83VQvtaClienteMail = cgiGet( "Z83VQvtaClienteMail");
					n83VQvtaClienteMail = (String.IsNullOrEmpty(StringUtil.RTrim( A83VQvtaClienteMail)) ? true : false);
					Z84VQvtaClienteFechaNacimiento = context.localUtil.CToD( cgiGet( "Z84VQvtaClienteFechaNacimiento"), 0);
					n84VQvtaClienteFechaNacimiento = ((DateTime.MinValue==A84VQvtaClienteFechaNacimiento) ? true : false);
					Z85VQvtaClienteComunaId = (long)(context.localUtil.CToN( cgiGet( "Z85VQvtaClienteComunaId"), ",", "."));
					n85VQvtaClienteComunaId = ((0==A85VQvtaClienteComunaId) ? true : false);
					Z86VQvtaClienteComuna = cgiGet( "Z86VQvtaClienteComuna");
					n86VQvtaClienteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A86VQvtaClienteComuna)) ? true : false);
					Z87VQvtaClienteCiudadId = (long)(context.localUtil.CToN( cgiGet( "Z87VQvtaClienteCiudadId"), ",", "."));
					n87VQvtaClienteCiudadId = ((0==A87VQvtaClienteCiudadId) ? true : false);
					Z88VQvtaClienteCiudad = cgiGet( "Z88VQvtaClienteCiudad");
					n88VQvtaClienteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A88VQvtaClienteCiudad)) ? true : false);
					Z89VQvtaClienteDireccion = cgiGet( "Z89VQvtaClienteDireccion");
					n89VQvtaClienteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A89VQvtaClienteDireccion)) ? true : false);
					Z90VQvtaClienteFonoComercial = cgiGet( "Z90VQvtaClienteFonoComercial");
					n90VQvtaClienteFonoComercial = (String.IsNullOrEmpty(StringUtil.RTrim( A90VQvtaClienteFonoComercial)) ? true : false);
					Z91VQvtaClienteFonoParticular = cgiGet( "Z91VQvtaClienteFonoParticular");
					n91VQvtaClienteFonoParticular = (String.IsNullOrEmpty(StringUtil.RTrim( A91VQvtaClienteFonoParticular)) ? true : false);
					Z92VQvtaClienteFonoCelular = cgiGet( "Z92VQvtaClienteFonoCelular");
					n92VQvtaClienteFonoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A92VQvtaClienteFonoCelular)) ? true : false);
					Z93VQvtaContactoPaterno = cgiGet( "Z93VQvtaContactoPaterno");
					n93VQvtaContactoPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A93VQvtaContactoPaterno)) ? true : false);
					Z94VQvtaContactoMaterno = cgiGet( "Z94VQvtaContactoMaterno");
					n94VQvtaContactoMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A94VQvtaContactoMaterno)) ? true : false);
					Z95VQvtaContactoNombres = cgiGet( "Z95VQvtaContactoNombres");
					n95VQvtaContactoNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A95VQvtaContactoNombres)) ? true : false);
					Z96VQvtaContactoFono = cgiGet( "Z96VQvtaContactoFono");
					n96VQvtaContactoFono = (String.IsNullOrEmpty(StringUtil.RTrim( A96VQvtaContactoFono)) ? true : false);
					Z97VQvtaNotaVenta = (long)(context.localUtil.CToN( cgiGet( "Z97VQvtaNotaVenta"), ",", "."));
					n97VQvtaNotaVenta = ((0==A97VQvtaNotaVenta) ? true : false);
					Z98VQvtaProcesoFechaEnvio = context.localUtil.CToD( cgiGet( "Z98VQvtaProcesoFechaEnvio"), 0);
					n98VQvtaProcesoFechaEnvio = ((DateTime.MinValue==A98VQvtaProcesoFechaEnvio) ? true : false);
					Z1162VQvtaCargaFecha = context.localUtil.CToD( cgiGet( "Z1162VQvtaCargaFecha"), 0);
					n1162VQvtaCargaFecha = ((DateTime.MinValue==A1162VQvtaCargaFecha) ? true : false);
					Z1163VQvtaCargaHora = cgiGet( "Z1163VQvtaCargaHora");
					n1163VQvtaCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1163VQvtaCargaHora)) ? true : false);
					// Z1169VQvtaHomologado is held as a short, unlike the long used for the other
					// numeric Z fields, in line with its one-digit range checked below.
					Z1169VQvtaHomologado = (short)(context.localUtil.CToN( cgiGet( "Z1169VQvtaHomologado"), ",", "."));
					n1169VQvtaHomologado = ((0==A1169VQvtaHomologado) ? true : false);
					// IsConfirmed, IsModified and the mode string come back from the page as
					// posted, so Gx_mode after this line is whatever mode the browser sent.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					Gx_mode = cgiGet( "Mode");
					// The v-prefixed hidden fields fill the AV variables. AV7tbCountry is the same
					// variable the GET branch uses to override the country.
					AV7tbCountry = cgiGet( "vTBCOUNTRY");
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
					AV8VELRANEXGrupoID = cgiGet( "vCCSGRUPOID");
					AV9VQvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( "vVQVTASUCURSALID"), ",", "."));
					AV10VQRecordId = cgiGet( "vVQRECORDID");
					// DVPANEL_TABLEATTRIBUTES properties are posted back each time. Text
					// properties are kept as sent, flags go through StrToBool, and the control
					// type is parsed as a number and cast to int.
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
					// Each AssignAttri call pairs an attribute name with its current value as
					// text. Numbers go through LTrimStr with width 10, and dates go through Format
					// with "99/99/9999".
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = cgiGet( edtVELRANEXGrupoID_Internalname);
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					// The numeric key must lie between 0 and 9999999999, the largest ten-digit
					// value. The field text is parsed twice, once for each bound. For example,
					// "10000000000" fails the upper bound and "-3" fails the lower one.
					if ( ( context.localUtil.CToN( cgiGet( edtVQvtaSucursalId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVQvtaSucursalId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
					{
						// On a bad number, a GXM_badnum message is added against the
						// VQVTASUCURSALID field. Focus moves to that field and wbErr is set.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VQVTASUCURSALID");
						AnyError = 1;
						GX_FocusControl = edtVQvtaSucursalId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A rejected key is stored as 0 rather than left at its old value. From
						// here on the record key holds 0 for this request.
						A5VQvtaSucursalId = 0;
						AssignAttri("", false, "A5VQvtaSucursalId", StringUtil.LTrimStr( (decimal)(A5VQvtaSucursalId), 10, 0));
					}
					else
					{
						// In range, the value is parsed a third time and cast to long. For
						// example, "1500" gives 1500.
						A5VQvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( edtVQvtaSucursalId_Internalname), ",", "."));
						AssignAttri("", false, "A5VQvtaSucursalId", StringUtil.LTrimStr( (decimal)(A5VQvtaSucursalId), 10, 0));
					}
					// VQRecordId is the fourth key part and is taken as plain text, with no range
					// or format check.
					A4VQRecordId = cgiGet( edtVQRecordId_Internalname);
					AssignAttri("", false, "A4VQRecordId", A4VQRecordId);
					// EmpresaId follows the same ten-digit rule as the branch id. It also has a
					// null flag, which both branches first set to false.
					if ( ( context.localUtil.CToN( cgiGet( edtVQvtaEmpresaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVQvtaEmpresaId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VQVTAEMPRESAID");
						AnyError = 1;
						GX_FocusControl = edtVQvtaEmpresaId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A46VQvtaEmpresaId = 0;
						n46VQvtaEmpresaId = false;
						AssignAttri("", false, "A46VQvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A46VQvtaEmpresaId), 10, 0));
					}
					else
					{
						A46VQvtaEmpresaId = (long)(context.localUtil.CToN( cgiGet( edtVQvtaEmpresaId_Internalname), ",", "."));
						n46VQvtaEmpresaId = false;
						AssignAttri("", false, "A46VQvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A46VQvtaEmpresaId), 10, 0));
					}
					// The null flag is set here whatever branch ran. A posted "0" gives A46 = 0
					// with the flag true. An out-of-range "-5" is reset to 0 and also ends up
					// flagged null, so an empty company id and a rejected one look alike
					// afterward.
					n46VQvtaEmpresaId = ((0==A46VQvtaEmpresaId) ? true : false);
					// Text attributes follow one pattern: read the field, set the flag to false,
					// assign, then recompute it.
					A45VQvtaEmpresa = cgiGet( edtVQvtaEmpresa_Internalname);
					n45VQvtaEmpresa = false;
					AssignAttri("", false, "A45VQvtaEmpresa", A45VQvtaEmpresa);
					// The null test trims trailing spaces first. So a field holding only "   "
					// counts as null, while "  X" does not.
					n45VQvtaEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A45VQvtaEmpresa)) ? true : false);
					A47VQvtaSucursal = cgiGet( edtVQvtaSucursal_Internalname);
					n47VQvtaSucursal = false;
					AssignAttri("", false, "A47VQvtaSucursal", A47VQvtaSucursal);
					n47VQvtaSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A47VQvtaSucursal)) ? true : false);
					A48VQvtaSucursalComuna = cgiGet( edtVQvtaSucursalComuna_Internalname);
					n48VQvtaSucursalComuna = false;
					AssignAttri("", false, "A48VQvtaSucursalComuna", A48VQvtaSucursalComuna);
					n48VQvtaSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A48VQvtaSucursalComuna)) ? true : false);
					// VendedorId is checked against the same 0..9999999999 bounds. A zero result
					// is marked null at the end, as with EmpresaId.
					if ( ( context.localUtil.CToN( cgiGet( edtVQvtaVendedorId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVQvtaVendedorId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VQVTAVENDEDORID");
						AnyError = 1;
						GX_FocusControl = edtVQvtaVendedorId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A49VQvtaVendedorId = 0;
						n49VQvtaVendedorId = false;
						AssignAttri("", false, "A49VQvtaVendedorId", StringUtil.LTrimStr( (decimal)(A49VQvtaVendedorId), 10, 0));
					}
					else
					{
						A49VQvtaVendedorId = (long)(context.localUtil.CToN( cgiGet( edtVQvtaVendedorId_Internalname), ",", "."));
						n49VQvtaVendedorId = false;
						AssignAttri("", false, "A49VQvtaVendedorId", StringUtil.LTrimStr( (decimal)(A49VQvtaVendedorId), 10, 0));
					}
					n49VQvtaVendedorId = ((0==A49VQvtaVendedorId) ? true : false);
					// The three seller name parts are read as free text. Each is null only when
					// empty after trimming trailing spaces.
					A51VQvtaVendedorPaterno = cgiGet( edtVQvtaVendedorPaterno_Internalname);
					n51VQvtaVendedorPaterno = false;
					AssignAttri("", false, "A51VQvtaVendedorPaterno", A51VQvtaVendedorPaterno);
					n51VQvtaVendedorPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A51VQvtaVendedorPaterno)) ? true : false);
					A50VQvtaVendedorMaterno = cgiGet( edtVQvtaVendedorMaterno_Internalname);
					n50VQvtaVendedorMaterno = false;
					AssignAttri("", false, "A50VQvtaVendedorMaterno", A50VQvtaVendedorMaterno);
					n50VQvtaVendedorMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A50VQvtaVendedorMaterno)) ? true : false);
					A52VQvtaVendedorNombres = cgiGet( edtVQvtaVendedorNombres_Internalname);
					n52VQvtaVendedorNombres = false;
					AssignAttri("", false, "A52VQvtaVendedorNombres", A52VQvtaVendedorNombres);
					n52VQvtaVendedorNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A52VQvtaVendedorNombres)) ? true : false);
					// NuevoUsado, Patente and Vin are taken as text with no validation beyond the
					// emptiness test for their null flags.
					A53VQvtaNuevoUsado = cgiGet( edtVQvtaNuevoUsado_Internalname);
					n53VQvtaNuevoUsado = false;
					AssignAttri("", false, "A53VQvtaNuevoUsado", A53VQvtaNuevoUsado);
					n53VQvtaNuevoUsado = (String.IsNullOrEmpty(StringUtil.RTrim( A53VQvtaNuevoUsado)) ? true : false);
					A55VQvtaPatente = cgiGet( edtVQvtaPatente_Internalname);
					n55VQvtaPatente = false;
					AssignAttri("", false, "A55VQvtaPatente", A55VQvtaPatente);
					n55VQvtaPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A55VQvtaPatente)) ? true : false);
					A54VQvtaVin = cgiGet( edtVQvtaVin_Internalname);
					n54VQvtaVin = false;
					AssignAttri("", false, "A54VQvtaVin", A54VQvtaVin);
					n54VQvtaVin = (String.IsNullOrEmpty(StringUtil.RTrim( A54VQvtaVin)) ? true : false);
					// MarcaId uses the same numeric range check. A rejected value becomes 0 and is
					// then flagged null like any other zero.
					if ( ( context.localUtil.CToN( cgiGet( edtVQvtaMarcaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVQvtaMarcaId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VQVTAMARCAID");
						AnyError = 1;
						GX_FocusControl = edtVQvtaMarcaId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A56VQvtaMarcaId = 0;
						n56VQvtaMarcaId = false;
						AssignAttri("", false, "A56VQvtaMarcaId", StringUtil.LTrimStr( (decimal)(A56VQvtaMarcaId), 10, 0));
					}
					else
					{
						A56VQvtaMarcaId = (long)(context.localUtil.CToN( cgiGet( edtVQvtaMarcaId_Internalname), ",", "."));
						n56VQvtaMarcaId = false;
						AssignAttri("", false, "A56VQvtaMarcaId", StringUtil.LTrimStr( (decimal)(A56VQvtaMarcaId), 10, 0));
					}
					n56VQvtaMarcaId = ((0==A56VQvtaMarcaId) ? true : false);
					// Brand name, model, version and color are plain text attributes. Their null
					// flags depend only on whether the trimmed text is empty.
					A57VQvtaMarca = cgiGet( edtVQvtaMarca_Internalname);
					n57VQvtaMarca = false;
					AssignAttri("", false, "A57VQvtaMarca", A57VQvtaMarca);
					n57VQvtaMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A57VQvtaMarca)) ? true : false);
					A58VQvtaModelo = cgiGet( edtVQvtaModelo_Internalname);
					n58VQvtaModelo = false;
					AssignAttri("", false, "A58VQvtaModelo", A58VQvtaModelo);
					n58VQvtaModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A58VQvtaModelo)) ? true : false);
					A59VQvtaVersion = cgiGet( edtVQvtaVersion_Internalname);
					n59VQvtaVersion = false;
					AssignAttri("", false, "A59VQvtaVersion", A59VQvtaVersion);
					n59VQvtaVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A59VQvtaVersion)) ? true : false);
					A60VQvtaColor = cgiGet( edtVQvtaColor_Internalname);
					n60VQvtaColor = false;
					AssignAttri("", false, "A60VQvtaColor", A60VQvtaColor);
					n60VQvtaColor = (String.IsNullOrEmpty(StringUtil.RTrim( A60VQvtaColor)) ? true : false);
					// Bonos, PrecioVenta and Gastos each accept 0 through 9999999999. A posted 0
					// keeps the value 0 but sets the null flag, so a zero and a blank field are
					// stored the same way.
					if ( ( context.localUtil.CToN( cgiGet( edtVQvtaBonos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVQvtaBonos_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VQVTABONOS");
						AnyError = 1;
						GX_FocusControl = edtVQvtaBonos_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A62VQvtaBonos = 0;
						n62VQvtaBonos = false;
						AssignAttri("", false, "A62VQvtaBonos", StringUtil.LTrimStr( (decimal)(A62VQvtaBonos), 10, 0));
					}
					else
					{
						A62VQvtaBonos = (long)(context.localUtil.CToN( cgiGet( edtVQvtaBonos_Internalname), ",", "."));
						n62VQvtaBonos = false;
						AssignAttri("", false, "A62VQvtaBonos", StringUtil.LTrimStr( (decimal)(A62VQvtaBonos), 10, 0));
					}
					n62VQvtaBonos = ((0==A62VQvtaBonos) ? true : false);
					// A PrecioVenta of "12345678901" has eleven digits and exceeds the bound. It
					// adds GXM_badnum against VQVTAPRECIOVENTA and resets the value to 0.
					if ( ( context.localUtil.CToN( cgiGet( edtVQvtaPrecioVenta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVQvtaPrecioVenta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VQVTAPRECIOVENTA");
						AnyError = 1;
						GX_FocusControl = edtVQvtaPrecioVenta_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A61VQvtaPrecioVenta = 0;
						n61VQvtaPrecioVenta = false;
						AssignAttri("", false, "A61VQvtaPrecioVenta", StringUtil.LTrimStr( (decimal)(A61VQvtaPrecioVenta), 10, 0));
					}
					else
					{
						A61VQvtaPrecioVenta = (long)(context.localUtil.CToN( cgiGet( edtVQvtaPrecioVenta_Internalname), ",", "."));
						n61VQvtaPrecioVenta = false;
						AssignAttri("", false, "A61VQvtaPrecioVenta", StringUtil.LTrimStr( (decimal)(A61VQvtaPrecioVenta), 10, 0));
					}
					n61VQvtaPrecioVenta = ((0==A61VQvtaPrecioVenta) ? true : false);
					if ( ( context.localUtil.CToN( cgiGet( edtVQvtaGastos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVQvtaGastos_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VQVTAGASTOS");
						AnyError = 1;
						GX_FocusControl = edtVQvtaGastos_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A63VQvtaGastos = 0;
						n63VQvtaGastos = false;
						AssignAttri("", false, "A63VQvtaGastos", StringUtil.LTrimStr( (decimal)(A63VQvtaGastos), 10, 0));
					}
					else
					{
						A63VQvtaGastos = (long)(context.localUtil.CToN( cgiGet( edtVQvtaGastos_Internalname), ",", "."));
						n63VQvtaGastos = false;
						AssignAttri("", false, "A63VQvtaGastos", StringUtil.LTrimStr( (decimal)(A63VQvtaGastos), 10, 0));
					}
					n63VQvtaGastos = ((0==A63VQvtaGastos) ? true : false);
					// VCDate with format argument 2 returning 0 marks text that is not a valid
					// date. The GXM_faildate message then receives the field label as its
					// parameter.
					if (context.localUtil.VCDate( cgiGet( edtVQvtaFechaEntrega_Internalname), 2) == 0)
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Entrega"}), 1, "VQVTAFECHAENTREGA");
						AnyError = 1;
						GX_FocusControl = edtVQvtaFechaEntrega_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// An invalid date is replaced by DateTime.MinValue. The null check after
						// the block turns that into a null date.
						A65VQvtaFechaEntrega = DateTime.MinValue;
						n65VQvtaFechaEntrega = false;
						AssignAttri("", false, "A65VQvtaFechaEntrega", context.localUtil.Format(A65VQvtaFechaEntrega, "99/99/9999"));
					}
					else
					{
						// Valid text is converted with the same format argument 2 that was used to
						// validate it, so the check and the conversion agree.
						A65VQvtaFechaEntrega = context.localUtil.CToD( cgiGet( edtVQvtaFechaEntrega_Internalname), 2);
						n65VQvtaFechaEntrega = false;
						AssignAttri("", false, "A65VQvtaFechaEntrega", context.localUtil.Format(A65VQvtaFechaEntrega, "99/99/9999"));
					}
					// DateTime.MinValue is the empty date here. A date that was blank, rejected or
					// set to MinValue all end with the flag true.
					n65VQvtaFechaEntrega = ((DateTime.MinValue==A65VQvtaFechaEntrega) ? true : false);
					// FechaDocumento repeats the date rule under the "Fecha Documento" label and
					// the VQVTAFECHADOCUMENTO field id.
					if (context.localUtil.VCDate( cgiGet( edtVQvtaFechaDocumento_Internalname), 2) == 0)
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Documento"}), 1, "VQVTAFECHADOCUMENTO");
						AnyError = 1;
						GX_FocusControl = edtVQvtaFechaDocumento_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A64VQvtaFechaDocumento = DateTime.MinValue;
						n64VQvtaFechaDocumento = false;
						AssignAttri("", false, "A64VQvtaFechaDocumento", context.localUtil.Format(A64VQvtaFechaDocumento, "99/99/9999"));
					}
					else
					{
						A64VQvtaFechaDocumento = context.localUtil.CToD( cgiGet( edtVQvtaFechaDocumento_Internalname), 2);
						n64VQvtaFechaDocumento = false;
						AssignAttri("", false, "A64VQvtaFechaDocumento", context.localUtil.Format(A64VQvtaFechaDocumento, "99/99/9999"));
					}
					n64VQvtaFechaDocumento = ((DateTime.MinValue==A64VQvtaFechaDocumento) ? true : false);
					// VentaCreditoSw and SeguroSw are read as text; this method puts no
					// restriction on which values they hold.
					A66VQvtaVentaCreditoSw = cgiGet( edtVQvtaVentaCreditoSw_Internalname);
					n66VQvtaVentaCreditoSw = false;
					AssignAttri("", false, "A66VQvtaVentaCreditoSw", A66VQvtaVentaCreditoSw);
					n66VQvtaVentaCreditoSw = (String.IsNullOrEmpty(StringUtil.RTrim( A66VQvtaVentaCreditoSw)) ? true : false);
					A67VQvtaSeguroSw = cgiGet( edtVQvtaSeguroSw_Internalname);
					n67VQvtaSeguroSw = false;
					AssignAttri("", false, "A67VQvtaSeguroSw", A67VQvtaSeguroSw);
					n67VQvtaSeguroSw = (String.IsNullOrEmpty(StringUtil.RTrim( A67VQvtaSeguroSw)) ? true : false);
					// The PartePago group, made up of brand, model, year and plate, is kept as
					// text. PartePagoAgno is not parsed as a number here, so any text passes.
					A68VQvtaPartePagoMarca = cgiGet( edtVQvtaPartePagoMarca_Internalname);
					n68VQvtaPartePagoMarca = false;
					AssignAttri("", false, "A68VQvtaPartePagoMarca", A68VQvtaPartePagoMarca);
					n68VQvtaPartePagoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A68VQvtaPartePagoMarca)) ? true : false);
					A69VQvtaPartePagoModelo = cgiGet( edtVQvtaPartePagoModelo_Internalname);
					n69VQvtaPartePagoModelo = false;
					AssignAttri("", false, "A69VQvtaPartePagoModelo", A69VQvtaPartePagoModelo);
					n69VQvtaPartePagoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A69VQvtaPartePagoModelo)) ? true : false);
					A70VQvtaPartePagoAgno = cgiGet( edtVQvtaPartePagoAgno_Internalname);
					n70VQvtaPartePagoAgno = false;
					AssignAttri("", false, "A70VQvtaPartePagoAgno", A70VQvtaPartePagoAgno);
					n70VQvtaPartePagoAgno = (String.IsNullOrEmpty(StringUtil.RTrim( A70VQvtaPartePagoAgno)) ? true : false);
					A71VQvtaPartePagoPatente = cgiGet( edtVQvtaPartePagoPatente_Internalname);
					n71VQvtaPartePagoPatente = false;
					AssignAttri("", false, "A71VQvtaPartePagoPatente", A71VQvtaPartePagoPatente);
					n71VQvtaPartePagoPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A71VQvtaPartePagoPatente)) ? true : false);
					// PartePagoValorToma takes the ten-digit numeric range check, and a zero
					// result is flagged null.
					if ( ( context.localUtil.CToN( cgiGet( edtVQvtaPartePagoValorToma_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVQvtaPartePagoValorToma_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VQVTAPARTEPAGOVALORTOMA");
						AnyError = 1;
						GX_FocusControl = edtVQvtaPartePagoValorToma_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A72VQvtaPartePagoValorToma = 0;
						n72VQvtaPartePagoValorToma = false;
						AssignAttri("", false, "A72VQvtaPartePagoValorToma", StringUtil.LTrimStr( (decimal)(A72VQvtaPartePagoValorToma), 10, 0));
					}
					else
					{
						A72VQvtaPartePagoValorToma = (long)(context.localUtil.CToN( cgiGet( edtVQvtaPartePagoValorToma_Internalname), ",", "."));
						n72VQvtaPartePagoValorToma = false;
						AssignAttri("", false, "A72VQvtaPartePagoValorToma", StringUtil.LTrimStr( (decimal)(A72VQvtaPartePagoValorToma), 10, 0));
					}
					n72VQvtaPartePagoValorToma = ((0==A72VQvtaPartePagoValorToma) ? true : false);
					A73VQvtaCodigoUnidad = cgiGet( edtVQvtaCodigoUnidad_Internalname);
					n73VQvtaCodigoUnidad = false;
					AssignAttri("", false, "A73VQvtaCodigoUnidad", A73VQvtaCodigoUnidad);
					n73VQvtaCodigoUnidad = (String.IsNullOrEmpty(StringUtil.RTrim( A73VQvtaCodigoUnidad)) ? true : false);
					// ClienteRut is range-checked as a number. Its companion DigVer right after it
					// is stored as separate text, and this method does not check the two against
					// each other.
					if ( ( context.localUtil.CToN( cgiGet( edtVQvtaClienteRut_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVQvtaClienteRut_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VQVTACLIENTERUT");
						AnyError = 1;
						GX_FocusControl = edtVQvtaClienteRut_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A74VQvtaClienteRut = 0;
						n74VQvtaClienteRut = false;
						AssignAttri("", false, "A74VQvtaClienteRut", StringUtil.LTrimStr( (decimal)(A74VQvtaClienteRut), 10, 0));
					}
					else
					{
						A74VQvtaClienteRut = (long)(context.localUtil.CToN( cgiGet( edtVQvtaClienteRut_Internalname), ",", "."));
						n74VQvtaClienteRut = false;
						AssignAttri("", false, "A74VQvtaClienteRut", StringUtil.LTrimStr( (decimal)(A74VQvtaClienteRut), 10, 0));
					}
					n74VQvtaClienteRut = ((0==A74VQvtaClienteRut) ? true : false);
					A75VQvtaClienteRutDigVer = cgiGet( edtVQvtaClienteRutDigVer_Internalname);
					n75VQvtaClienteRutDigVer = false;
					AssignAttri("", false, "A75VQvtaClienteRutDigVer", A75VQvtaClienteRutDigVer);
					n75VQvtaClienteRutDigVer = (String.IsNullOrEmpty(StringUtil.RTrim( A75VQvtaClienteRutDigVer)) ? true : false);
					// The client identity, name and contact text fields below all use the
					// trim-then-empty null rule and have no other validation.
					A76VQvtaClienteCodigo_Extranjero = cgiGet( edtVQvtaClienteCodigo_Extranjero_Internalname);
					n76VQvtaClienteCodigo_Extranjero = false;
					AssignAttri("", false, "A76VQvtaClienteCodigo_Extranjero", A76VQvtaClienteCodigo_Extranjero);
					n76VQvtaClienteCodigo_Extranjero = (String.IsNullOrEmpty(StringUtil.RTrim( A76VQvtaClienteCodigo_Extranjero)) ? true : false);
					A77VQvtaClienteRazonSocial = cgiGet( edtVQvtaClienteRazonSocial_Internalname);
					n77VQvtaClienteRazonSocial = false;
					AssignAttri("", false, "A77VQvtaClienteRazonSocial", A77VQvtaClienteRazonSocial);
					n77VQvtaClienteRazonSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A77VQvtaClienteRazonSocial)) ? true : false);
					A78VQvtaClientePaterno = cgiGet( edtVQvtaClientePaterno_Internalname);
					n78VQvtaClientePaterno = false;
					AssignAttri("", false, "A78VQvtaClientePaterno", A78VQvtaClientePaterno);
					n78VQvtaClientePaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A78VQvtaClientePaterno)) ? true : false);
					A79VQvtaClienteMaterno = cgiGet( edtVQvtaClienteMaterno_Internalname);
					n79VQvtaClienteMaterno = false;
					AssignAttri("", false, "A79VQvtaClienteMaterno", A79VQvtaClienteMaterno);
					n79VQvtaClienteMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A79VQvtaClienteMaterno)) ? true : false);
					A80VQvtaClienteNombres = cgiGet( edtVQvtaClienteNombres_Internalname);
					n80VQvtaClienteNombres = false;
					AssignAttri("", false, "A80VQvtaClienteNombres", A80VQvtaClienteNombres);
					n80VQvtaClienteNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A80VQvtaClienteNombres)) ? true : false);
					A81VQvtaClienteSexo = cgiGet( edtVQvtaClienteSexo_Internalname);
					n81VQvtaClienteSexo = false;
					AssignAttri("", false, "A81VQvtaClienteSexo", A81VQvtaClienteSexo);
					n81VQvtaClienteSexo = (String.IsNullOrEmpty(StringUtil.RTrim( A81VQvtaClienteSexo)) ? true : false);
					A82VQvtaClienteGiro = cgiGet( edtVQvtaClienteGiro_Internalname);
					n82VQvtaClienteGiro = false;
					AssignAttri("", false, "A82VQvtaClienteGiro", A82VQvtaClienteGiro);
					n82VQvtaClienteGiro = (String.IsNullOrEmpty(StringUtil.RTrim( A82VQvtaClienteGiro)) ? true : false);
					A83VQvtaClienteMail = cgiGet( edtVQvtaClienteMail_Internalname);
					n83VQvtaClienteMail = false;
					AssignAttri("", false, "A83VQvtaClienteMail", A83VQvtaClienteMail);
					n83VQvtaClienteMail = (String.IsNullOrEmpty(StringUtil.RTrim( A83VQvtaClienteMail)) ? true : false);
					// The birth date is validated like the other dates. An invalid entry reports
					// under the label "Cliente Fecha Nacimiento".
					if (context.localUtil.VCDate( cgiGet( edtVQvtaClienteFechaNacimiento_Internalname), 2) == 0)
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cliente Fecha Nacimiento"}), 1, "VQVTACLIENTEFECHANACIMIENTO");
						AnyError = 1;
						GX_FocusControl = edtVQvtaClienteFechaNacimiento_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A84VQvtaClienteFechaNacimiento = DateTime.MinValue;
						n84VQvtaClienteFechaNacimiento = false;
						AssignAttri("", false, "A84VQvtaClienteFechaNacimiento", context.localUtil.Format(A84VQvtaClienteFechaNacimiento, "99/99/9999"));
					}
					else
					{
						A84VQvtaClienteFechaNacimiento = context.localUtil.CToD( cgiGet( edtVQvtaClienteFechaNacimiento_Internalname), 2);
						n84VQvtaClienteFechaNacimiento = false;
						AssignAttri("", false, "A84VQvtaClienteFechaNacimiento", context.localUtil.Format(A84VQvtaClienteFechaNacimiento, "99/99/9999"));
					}
					n84VQvtaClienteFechaNacimiento = ((DateTime.MinValue==A84VQvtaClienteFechaNacimiento) ? true : false);
					// ComunaId and CiudadId are numeric ids with the same bound, while
					// ClienteComuna and ClienteCiudad are their text counterparts read separately.
					if ( ( context.localUtil.CToN( cgiGet( edtVQvtaClienteComunaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVQvtaClienteComunaId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VQVTACLIENTECOMUNAID");
						AnyError = 1;
						GX_FocusControl = edtVQvtaClienteComunaId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A85VQvtaClienteComunaId = 0;
						n85VQvtaClienteComunaId = false;
						AssignAttri("", false, "A85VQvtaClienteComunaId", StringUtil.LTrimStr( (decimal)(A85VQvtaClienteComunaId), 10, 0));
					}
					else
					{
						A85VQvtaClienteComunaId = (long)(context.localUtil.CToN( cgiGet( edtVQvtaClienteComunaId_Internalname), ",", "."));
						n85VQvtaClienteComunaId = false;
						AssignAttri("", false, "A85VQvtaClienteComunaId", StringUtil.LTrimStr( (decimal)(A85VQvtaClienteComunaId), 10, 0));
					}
					n85VQvtaClienteComunaId = ((0==A85VQvtaClienteComunaId) ? true : false);
					A86VQvtaClienteComuna = cgiGet( edtVQvtaClienteComuna_Internalname);
					n86VQvtaClienteComuna = false;
					AssignAttri("", false, "A86VQvtaClienteComuna", A86VQvtaClienteComuna);
					n86VQvtaClienteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A86VQvtaClienteComuna)) ? true : false);
					if ( ( context.localUtil.CToN( cgiGet( edtVQvtaClienteCiudadId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVQvtaClienteCiudadId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VQVTACLIENTECIUDADID");
						AnyError = 1;
						GX_FocusControl = edtVQvtaClienteCiudadId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A87VQvtaClienteCiudadId = 0;
						n87VQvtaClienteCiudadId = false;
						AssignAttri("", false, "A87VQvtaClienteCiudadId", StringUtil.LTrimStr( (decimal)(A87VQvtaClienteCiudadId), 10, 0));
					}
					else
					{
						A87VQvtaClienteCiudadId = (long)(context.localUtil.CToN( cgiGet( edtVQvtaClienteCiudadId_Internalname), ",", "."));
						n87VQvtaClienteCiudadId = false;
						AssignAttri("", false, "A87VQvtaClienteCiudadId", StringUtil.LTrimStr( (decimal)(A87VQvtaClienteCiudadId), 10, 0));
					}
					n87VQvtaClienteCiudadId = ((0==A87VQvtaClienteCiudadId) ? true : false);
					A88VQvtaClienteCiudad = cgiGet( edtVQvtaClienteCiudad_Internalname);
					n88VQvtaClienteCiudad = false;
					AssignAttri("", false, "A88VQvtaClienteCiudad", A88VQvtaClienteCiudad);
					n88VQvtaClienteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A88VQvtaClienteCiudad)) ? true : false);
					// Address and the three phone fields are free text. A phone made only of
					// spaces counts as null.
					A89VQvtaClienteDireccion = cgiGet( edtVQvtaClienteDireccion_Internalname);
					n89VQvtaClienteDireccion = false;
					AssignAttri("", false, "A89VQvtaClienteDireccion", A89VQvtaClienteDireccion);
					n89VQvtaClienteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A89VQvtaClienteDireccion)) ? true : false);
					A90VQvtaClienteFonoComercial = cgiGet( edtVQvtaClienteFonoComercial_Internalname);
					n90VQvtaClienteFonoComercial = false;
					AssignAttri("", false, "A90VQvtaClienteFonoComercial", A90VQvtaClienteFonoComercial);
					n90VQvtaClienteFonoComercial = (String.IsNullOrEmpty(StringUtil.RTrim( A90VQvtaClienteFonoComercial)) ? true : false);
					A91VQvtaClienteFonoParticular = cgiGet( edtVQvtaClienteFonoParticular_Internalname);
					n91VQvtaClienteFonoParticular = false;
					AssignAttri("", false, "A91VQvtaClienteFonoParticular", A91VQvtaClienteFonoParticular);
					n91VQvtaClienteFonoParticular = (String.IsNullOrEmpty(StringUtil.RTrim( A91VQvtaClienteFonoParticular)) ? true : false);
					A92VQvtaClienteFonoCelular = cgiGet( edtVQvtaClienteFonoCelular_Internalname);
					n92VQvtaClienteFonoCelular = false;
					AssignAttri("", false, "A92VQvtaClienteFonoCelular", A92VQvtaClienteFonoCelular);
					n92VQvtaClienteFonoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A92VQvtaClienteFonoCelular)) ? true : false);
					// Contact name parts and phone are plain text with trimmed-emptiness null
					// flags.
					A93VQvtaContactoPaterno = cgiGet( edtVQvtaContactoPaterno_Internalname);
					n93VQvtaContactoPaterno = false;
					AssignAttri("", false, "A93VQvtaContactoPaterno", A93VQvtaContactoPaterno);
					n93VQvtaContactoPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A93VQvtaContactoPaterno)) ? true : false);
					A94VQvtaContactoMaterno = cgiGet( edtVQvtaContactoMaterno_Internalname);
					n94VQvtaContactoMaterno = false;
					AssignAttri("", false, "A94VQvtaContactoMaterno", A94VQvtaContactoMaterno);
					n94VQvtaContactoMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A94VQvtaContactoMaterno)) ? true : false);
					A95VQvtaContactoNombres = cgiGet( edtVQvtaContactoNombres_Internalname);
					n95VQvtaContactoNombres = false;
					AssignAttri("", false, "A95VQvtaContactoNombres", A95VQvtaContactoNombres);
					n95VQvtaContactoNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A95VQvtaContactoNombres)) ? true : false);
					A96VQvtaContactoFono = cgiGet( edtVQvtaContactoFono_Internalname);
					n96VQvtaContactoFono = false;
					AssignAttri("", false, "A96VQvtaContactoFono", A96VQvtaContactoFono);
					n96VQvtaContactoFono = (String.IsNullOrEmpty(StringUtil.RTrim( A96VQvtaContactoFono)) ? true : false);
					// NotaVenta is range-checked like the other ten-digit numbers. A zero here
					// marks it null.
					if ( ( context.localUtil.CToN( cgiGet( edtVQvtaNotaVenta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVQvtaNotaVenta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VQVTANOTAVENTA");
						AnyError = 1;
						GX_FocusControl = edtVQvtaNotaVenta_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A97VQvtaNotaVenta = 0;
						n97VQvtaNotaVenta = false;
						AssignAttri("", false, "A97VQvtaNotaVenta", StringUtil.LTrimStr( (decimal)(A97VQvtaNotaVenta), 10, 0));
					}
					else
					{
						A97VQvtaNotaVenta = (long)(context.localUtil.CToN( cgiGet( edtVQvtaNotaVenta_Internalname), ",", "."));
						n97VQvtaNotaVenta = false;
						AssignAttri("", false, "A97VQvtaNotaVenta", StringUtil.LTrimStr( (decimal)(A97VQvtaNotaVenta), 10, 0));
					}
					n97VQvtaNotaVenta = ((0==A97VQvtaNotaVenta) ? true : false);
					// ProcesoFechaEnvio and CargaFecha use the same date validation. A bad value
					// becomes MinValue and is then flagged null.
					if (context.localUtil.VCDate( cgiGet( edtVQvtaProcesoFechaEnvio_Internalname), 2) == 0)
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Proceso Fecha Envio"}), 1, "VQVTAPROCESOFECHAENVIO");
						AnyError = 1;
						GX_FocusControl = edtVQvtaProcesoFechaEnvio_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A98VQvtaProcesoFechaEnvio = DateTime.MinValue;
						n98VQvtaProcesoFechaEnvio = false;
						AssignAttri("", false, "A98VQvtaProcesoFechaEnvio", context.localUtil.Format(A98VQvtaProcesoFechaEnvio, "99/99/9999"));
					}
					else
					{
						A98VQvtaProcesoFechaEnvio = context.localUtil.CToD( cgiGet( edtVQvtaProcesoFechaEnvio_Internalname), 2);
						n98VQvtaProcesoFechaEnvio = false;
						AssignAttri("", false, "A98VQvtaProcesoFechaEnvio", context.localUtil.Format(A98VQvtaProcesoFechaEnvio, "99/99/9999"));
					}
					n98VQvtaProcesoFechaEnvio = ((DateTime.MinValue==A98VQvtaProcesoFechaEnvio) ? true : false);
					if (context.localUtil.VCDate( cgiGet( edtVQvtaCargaFecha_Internalname), 2) == 0)
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Carga Fecha"}), 1, "VQVTACARGAFECHA");
						AnyError = 1;
						GX_FocusControl = edtVQvtaCargaFecha_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1162VQvtaCargaFecha = DateTime.MinValue;
						n1162VQvtaCargaFecha = false;
						AssignAttri("", false, "A1162VQvtaCargaFecha", context.localUtil.Format(A1162VQvtaCargaFecha, "99/99/9999"));
					}
					else
					{
						A1162VQvtaCargaFecha = context.localUtil.CToD( cgiGet( edtVQvtaCargaFecha_Internalname), 2);
						n1162VQvtaCargaFecha = false;
						AssignAttri("", false, "A1162VQvtaCargaFecha", context.localUtil.Format(A1162VQvtaCargaFecha, "99/99/9999"));
					}
					n1162VQvtaCargaFecha = ((DateTime.MinValue==A1162VQvtaCargaFecha) ? true : false);
					// CargaHora is kept as text rather than parsed as a time. Any string is
					// accepted and only emptiness is tested.
					A1163VQvtaCargaHora = cgiGet( edtVQvtaCargaHora_Internalname);
					n1163VQvtaCargaHora = false;
					AssignAttri("", false, "A1163VQvtaCargaHora", A1163VQvtaCargaHora);
					n1163VQvtaCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1163VQvtaCargaHora)) ? true : false);
					// Homologado accepts only 0 through 9. For example, "10" fails the upper
					// bound, while "7" is stored as 7 and echoed through Str with width 1.
					if ( ( context.localUtil.CToN( cgiGet( edtVQvtaHomologado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVQvtaHomologado_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VQVTAHOMOLOGADO");
						AnyError = 1;
						GX_FocusControl = edtVQvtaHomologado_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1169VQvtaHomologado = 0;
						n1169VQvtaHomologado = false;
						AssignAttri("", false, "A1169VQvtaHomologado", StringUtil.Str( (decimal)(A1169VQvtaHomologado), 1, 0));
					}
					else
					{
						A1169VQvtaHomologado = (short)(context.localUtil.CToN( cgiGet( edtVQvtaHomologado_Internalname), ",", "."));
						n1169VQvtaHomologado = false;
						AssignAttri("", false, "A1169VQvtaHomologado", StringUtil.Str( (decimal)(A1169VQvtaHomologado), 1, 0));
					}
					// As with the other numbers, a Homologado of 0 is stored as null.
					n1169VQvtaHomologado = ((0==A1169VQvtaHomologado) ? true : false);
					// GXKey is the GX_SESSION_ID cookie decrypted with the server key. It is the
					// key the posted hash is verified under.
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					// The protected value set holds a fixed salt for this form plus the current
					// mode formatted with the "@!" picture, so a posted Mode that was changed no
					// longer matches the hash.
					forbiddenHiddens = new PrireNor();
					forbiddenHiddens.Add("hshsalt", "hshJsonVehicleQuote");
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					// hsh is the hash string the page posted back. It is compared to the protected
					// values just built.
					hsh = cgiGet( "hsh");
					// Tamper check. It runs when the four key fields (tbCountry, VELRANEXGrupoID,
					// VQvtaSucursalId, VQRecordId) match their Z copies, or in INS mode whatever
					// the keys hold. It fails when the posted "hsh" does not verify against the
					// salted protected values under GXKey. So an edit that changes a key skips
					// this check.
					if ( ( ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 ) && ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) == 0 ) && ( A5VQvtaSucursalId == Z5VQvtaSucursalId ) && ( StringUtil.StrCmp(A4VQRecordId, Z4VQRecordId) == 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
					{
						// The log entry includes the protected values as JSON, so the mismatched
						// mode can be seen in the log.
						GXUtil.WriteLogError("jsonvehiclequote:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1;
						// The response is set to status 403 and gets a minimal HTML body, so the
						// browser gets an error page instead of the form.
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						// AnyError is set and the method returns at once. standaloneNotModal and
						// the rest of the processing are skipped for this request.
						AnyError = 1;
						return  ;
					}
					// Reached only after the hash check passed or was not required.
					standaloneNotModal( ) ;
				}
				else
				{
					// A non-POST request runs standaloneNotModal before choosing between viewer
					// mode and normal mode.
					standaloneNotModal( ) ;
					// With "viewer" as the first web parameter, the record is opened read-only and
					// its key comes from URL parameters instead of form fields.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						// The four key parts are read from the URL parameters tbCountry,
						// VELRANEXGrupoID, VQvtaSucursalId and VQRecordId. Only the branch id is
						// parsed as a number.
						A1tbCountry = GetPar( "tbCountry");
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
						AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
						// NumberUtil.Val parses with "." as its separator argument before the cast
						// to long. For example, "125" gives 125.
						A5VQvtaSucursalId = (long)(NumberUtil.Val( GetPar( "VQvtaSucursalId"), "."));
						AssignAttri("", false, "A5VQvtaSucursalId", StringUtil.LTrimStr( (decimal)(A5VQvtaSucursalId), 10, 0));
						A4VQRecordId = GetPar( "VQRecordId");
						AssignAttri("", false, "A4VQRecordId", A4VQRecordId);
						getEqualNoModal( ) ;
						// Country defaulting: a non-blank AV7tbCountry always wins. Otherwise "CL"
						// is used only when IsIns holds, the current country is blank and
						// Gx_BScreen is 0.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) )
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
						// The mode is set to DSP again after getEqualNoModal and the defaulting,
						// so disable_std_buttons and standaloneModal run under display mode.
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// Outside viewer mode, the country defaulting still runs for a record in
						// display mode. Gx_mode is switched to UPD for the duration and then
						// restored.
						if ( IsDsp( ) )
						{
							// sMode27 holds the mode so that it can be put back after the
							// temporary switch to UPD.
							sMode27 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) )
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
							// Restoring the saved mode means the rest of the request, including
							// standaloneModal and the IsIns test below, sees the original mode.
							Gx_mode = sMode27;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						standaloneModal( ) ;
						// In any mode other than insert, the record is loaded by its four-part
						// key. In insert mode no lookup is done here.
						if ( ! IsIns( ) )
						{
							getByPrimaryKey( ) ;
							// RcdFound27 equal to 1 means the key matched a stored record. A
							// delete then goes through CONFIRM_020, and focus moves to the Enter
							// button only if that left AnyError at 0.
							if ( RcdFound27 == 1 )
							{
								if ( IsDlt( ) )
								{
									/* Confirm record */
									CONFIRM_020( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttBtntrn_enter_Internalname;
										AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								// If no record matches the key, a GXM_noinsert message is raised
								// against the TBCOUNTRY field. AnyError is set and focus moves to
								// the country field, which is the first key part.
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
