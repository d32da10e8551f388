/*
 * Resets the page's record attributes to empty defaults and sends each one to the client, and
 * registers the stylesheets and scripts the page loads. InitAll0227 sets the four key attributes,
 * with the country defaulting to "CL", and then calls InitializeNonKey0227 to clear every other
 * attribute. Each non-key attribute follows the same three steps: assign a default, push its
 * formatted text with AssignAttri, then recompute its n-flag so that an empty string, zero or
 * DateTime.MinValue counts as null. define_styles and include_jscripts add CSS and JavaScript
 * sources. define_styles turns output on during SPA requests while it registers sources, and turns
 * it off again afterwards if it was off before.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Configuration;
namespace GeneXus.Programs {
	public partial class jsonvehiclequote : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Clears every non-key attribute, its null flag and its Z field. Numbers are sent as
		/// LTrimStr text with width 10 and no decimals, and dates are sent through
		/// context.localUtil.Format with the "99/99/9999" picture. Each n-flag is set false before
		/// the value is sent and recomputed from the value afterwards. Because every default here
		/// is 0, "" or DateTime.MinValue, every n-flag ends the method true. Changing a default to
		/// a real value would leave that attribute marked non-null.
		/// </summary>
		protected void InitializeNonKey0227( )
		{
			// Worked case: A46 is 0, LTrimStr(0, 10, 0) sends "0", and the test 0==A46 then sets
			// n46 to true.
			A46VQvtaEmpresaId = 0;
			n46VQvtaEmpresaId = false;
			AssignAttri("", false, "A46VQvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A46VQvtaEmpresaId), 10, 0));
			// The flag is derived from the value rather than assigned directly, so the null state
			// always matches whatever default was chosen above.
			n46VQvtaEmpresaId = ((0==A46VQvtaEmpresaId) ? true : false);
			A45VQvtaEmpresa = "";
			n45VQvtaEmpresa = false;
			AssignAttri("", false, "A45VQvtaEmpresa", A45VQvtaEmpresa);
			// RTrim runs before IsNullOrEmpty, so a value made only of trailing spaces, such as "
			// ", trims to "" and is also flagged as null.
			n45VQvtaEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A45VQvtaEmpresa)) ? true : false);
			A47VQvtaSucursal = "";
			n47VQvtaSucursal = false;
			AssignAttri("", false, "A47VQvtaSucursal", A47VQvtaSucursal);
			n47VQvtaSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A47VQvtaSucursal)) ? true : false);
			A48VQvtaSucursalComuna = "";
			n48VQvtaSucursalComuna = false;
			AssignAttri("", false, "A48VQvtaSucursalComuna", A48VQvtaSucursalComuna);
			n48VQvtaSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A48VQvtaSucursalComuna)) ? true : false);
			// The numeric attributes that follow use the same zero-means-null rule as A46: a
			// stored 0 cannot be told apart from a missing value.
			A49VQvtaVendedorId = 0;
			n49VQvtaVendedorId = false;
			AssignAttri("", false, "A49VQvtaVendedorId", StringUtil.LTrimStr( (decimal)(A49VQvtaVendedorId), 10, 0));
			n49VQvtaVendedorId = ((0==A49VQvtaVendedorId) ? true : false);
			A51VQvtaVendedorPaterno = "";
			n51VQvtaVendedorPaterno = false;
			AssignAttri("", false, "A51VQvtaVendedorPaterno", A51VQvtaVendedorPaterno);
			n51VQvtaVendedorPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A51VQvtaVendedorPaterno)) ? true : false);
			A50VQvtaVendedorMaterno = "";
			n50VQvtaVendedorMaterno = false;
			AssignAttri("", false, "A50VQvtaVendedorMaterno", A50VQvtaVendedorMaterno);
			n50VQvtaVendedorMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A50VQvtaVendedorMaterno)) ? true : false);
			A52VQvtaVendedorNombres = "";
			n52VQvtaVendedorNombres = false;
			AssignAttri("", false, "A52VQvtaVendedorNombres", A52VQvtaVendedorNombres);
			n52VQvtaVendedorNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A52VQvtaVendedorNombres)) ? true : false);
			A53VQvtaNuevoUsado = "";
			n53VQvtaNuevoUsado = false;
			AssignAttri("", false, "A53VQvtaNuevoUsado", A53VQvtaNuevoUsado);
			n53VQvtaNuevoUsado = (String.IsNullOrEmpty(StringUtil.RTrim( A53VQvtaNuevoUsado)) ? true : false);
			A55VQvtaPatente = "";
			n55VQvtaPatente = false;
			AssignAttri("", false, "A55VQvtaPatente", A55VQvtaPatente);
			n55VQvtaPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A55VQvtaPatente)) ? true : false);
			A54VQvtaVin = "";
			n54VQvtaVin = false;
			AssignAttri("", false, "A54VQvtaVin", A54VQvtaVin);
			n54VQvtaVin = (String.IsNullOrEmpty(StringUtil.RTrim( A54VQvtaVin)) ? true : false);
			A56VQvtaMarcaId = 0;
			n56VQvtaMarcaId = false;
			AssignAttri("", false, "A56VQvtaMarcaId", StringUtil.LTrimStr( (decimal)(A56VQvtaMarcaId), 10, 0));
			n56VQvtaMarcaId = ((0==A56VQvtaMarcaId) ? true : false);
			A57VQvtaMarca = "";
			n57VQvtaMarca = false;
			AssignAttri("", false, "A57VQvtaMarca", A57VQvtaMarca);
			n57VQvtaMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A57VQvtaMarca)) ? true : false);
			A58VQvtaModelo = "";
			n58VQvtaModelo = false;
			AssignAttri("", false, "A58VQvtaModelo", A58VQvtaModelo);
			n58VQvtaModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A58VQvtaModelo)) ? true : false);
			A59VQvtaVersion = "";
			n59VQvtaVersion = false;
			AssignAttri("", false, "A59VQvtaVersion", A59VQvtaVersion);
			n59VQvtaVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A59VQvtaVersion)) ? true : false);
			A60VQvtaColor = "";
			n60VQvtaColor = false;
			AssignAttri("", false, "A60VQvtaColor", A60VQvtaColor);
			n60VQvtaColor = (String.IsNullOrEmpty(StringUtil.RTrim( A60VQvtaColor)) ? true : false);
			A62VQvtaBonos = 0;
			n62VQvtaBonos = false;
			AssignAttri("", false, "A62VQvtaBonos", StringUtil.LTrimStr( (decimal)(A62VQvtaBonos), 10, 0));
			n62VQvtaBonos = ((0==A62VQvtaBonos) ? true : false);
			A61VQvtaPrecioVenta = 0;
			n61VQvtaPrecioVenta = false;
			AssignAttri("", false, "A61VQvtaPrecioVenta", StringUtil.LTrimStr( (decimal)(A61VQvtaPrecioVenta), 10, 0));
			n61VQvtaPrecioVenta = ((0==A61VQvtaPrecioVenta) ? true : false);
			A63VQvtaGastos = 0;
			n63VQvtaGastos = false;
			AssignAttri("", false, "A63VQvtaGastos", StringUtil.LTrimStr( (decimal)(A63VQvtaGastos), 10, 0));
			n63VQvtaGastos = ((0==A63VQvtaGastos) ? true : false);
			// For date attributes, DateTime.MinValue is the empty value. It is formatted with the
			// date picture for the client and then makes the n-flag true.
			A65VQvtaFechaEntrega = DateTime.MinValue;
			n65VQvtaFechaEntrega = false;
			// The "99/99/9999" picture gives the date as two digits, two digits and four digits
			// separated by slashes. The order of day and month is left to context.localUtil.
			AssignAttri("", false, "A65VQvtaFechaEntrega", context.localUtil.Format(A65VQvtaFechaEntrega, "99/99/9999"));
			n65VQvtaFechaEntrega = ((DateTime.MinValue==A65VQvtaFechaEntrega) ? true : false);
			A64VQvtaFechaDocumento = DateTime.MinValue;
			n64VQvtaFechaDocumento = false;
			AssignAttri("", false, "A64VQvtaFechaDocumento", context.localUtil.Format(A64VQvtaFechaDocumento, "99/99/9999"));
			n64VQvtaFechaDocumento = ((DateTime.MinValue==A64VQvtaFechaDocumento) ? true : false);
			A66VQvtaVentaCreditoSw = "";
			n66VQvtaVentaCreditoSw = false;
			AssignAttri("", false, "A66VQvtaVentaCreditoSw", A66VQvtaVentaCreditoSw);
			n66VQvtaVentaCreditoSw = (String.IsNullOrEmpty(StringUtil.RTrim( A66VQvtaVentaCreditoSw)) ? true : false);
			A67VQvtaSeguroSw = "";
			n67VQvtaSeguroSw = false;
			AssignAttri("", false, "A67VQvtaSeguroSw", A67VQvtaSeguroSw);
			n67VQvtaSeguroSw = (String.IsNullOrEmpty(StringUtil.RTrim( A67VQvtaSeguroSw)) ? true : false);
			A68VQvtaPartePagoMarca = "";
			n68VQvtaPartePagoMarca = false;
			AssignAttri("", false, "A68VQvtaPartePagoMarca", A68VQvtaPartePagoMarca);
			n68VQvtaPartePagoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A68VQvtaPartePagoMarca)) ? true : false);
			A69VQvtaPartePagoModelo = "";
			n69VQvtaPartePagoModelo = false;
			AssignAttri("", false, "A69VQvtaPartePagoModelo", A69VQvtaPartePagoModelo);
			n69VQvtaPartePagoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A69VQvtaPartePagoModelo)) ? true : false);
			A70VQvtaPartePagoAgno = "";
			n70VQvtaPartePagoAgno = false;
			AssignAttri("", false, "A70VQvtaPartePagoAgno", A70VQvtaPartePagoAgno);
			n70VQvtaPartePagoAgno = (String.IsNullOrEmpty(StringUtil.RTrim( A70VQvtaPartePagoAgno)) ? true : false);
			A71VQvtaPartePagoPatente = "";
			n71VQvtaPartePagoPatente = false;
			AssignAttri("", false, "A71VQvtaPartePagoPatente", A71VQvtaPartePagoPatente);
			n71VQvtaPartePagoPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A71VQvtaPartePagoPatente)) ? true : false);
			// This amount follows the numeric pattern, so a zero value is sent as "0" and flagged
			// null.
			A72VQvtaPartePagoValorToma = 0;
			n72VQvtaPartePagoValorToma = false;
			AssignAttri("", false, "A72VQvtaPartePagoValorToma", StringUtil.LTrimStr( (decimal)(A72VQvtaPartePagoValorToma), 10, 0));
			n72VQvtaPartePagoValorToma = ((0==A72VQvtaPartePagoValorToma) ? true : false);
			A73VQvtaCodigoUnidad = "";
			n73VQvtaCodigoUnidad = false;
			AssignAttri("", false, "A73VQvtaCodigoUnidad", A73VQvtaCodigoUnidad);
			n73VQvtaCodigoUnidad = (String.IsNullOrEmpty(StringUtil.RTrim( A73VQvtaCodigoUnidad)) ? true : false);
			// This identifier is numeric, so it follows the zero-means-null rule, while its
			// companion check field A75 below is a string.
			A74VQvtaClienteRut = 0;
			n74VQvtaClienteRut = false;
			AssignAttri("", false, "A74VQvtaClienteRut", StringUtil.LTrimStr( (decimal)(A74VQvtaClienteRut), 10, 0));
			n74VQvtaClienteRut = ((0==A74VQvtaClienteRut) ? true : false);
			A75VQvtaClienteRutDigVer = "";
			n75VQvtaClienteRutDigVer = false;
			AssignAttri("", false, "A75VQvtaClienteRutDigVer", A75VQvtaClienteRutDigVer);
			n75VQvtaClienteRutDigVer = (String.IsNullOrEmpty(StringUtil.RTrim( A75VQvtaClienteRutDigVer)) ? true : false);
			A76VQvtaClienteCodigo_Extranjero = "";
			n76VQvtaClienteCodigo_Extranjero = false;
			AssignAttri("", false, "A76VQvtaClienteCodigo_Extranjero", A76VQvtaClienteCodigo_Extranjero);
			n76VQvtaClienteCodigo_Extranjero = (String.IsNullOrEmpty(StringUtil.RTrim( A76VQvtaClienteCodigo_Extranjero)) ? true : false);
			A77VQvtaClienteRazonSocial = "";
			n77VQvtaClienteRazonSocial = false;
			AssignAttri("", false, "A77VQvtaClienteRazonSocial", A77VQvtaClienteRazonSocial);
			n77VQvtaClienteRazonSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A77VQvtaClienteRazonSocial)) ? true : false);
			A78VQvtaClientePaterno = "";
			n78VQvtaClientePaterno = false;
			AssignAttri("", false, "A78VQvtaClientePaterno", A78VQvtaClientePaterno);
			n78VQvtaClientePaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A78VQvtaClientePaterno)) ? true : false);
			A79VQvtaClienteMaterno = "";
			n79VQvtaClienteMaterno = false;
			AssignAttri("", false, "A79VQvtaClienteMaterno", A79VQvtaClienteMaterno);
			n79VQvtaClienteMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A79VQvtaClienteMaterno)) ? true : false);
			A80VQvtaClienteNombres = "";
			n80VQvtaClienteNombres = false;
			AssignAttri("", false, "A80VQvtaClienteNombres", A80VQvtaClienteNombres);
			n80VQvtaClienteNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A80VQvtaClienteNombres)) ? true : false);
			A81VQvtaClienteSexo = "";
			n81VQvtaClienteSexo = false;
			AssignAttri("", false, "A81VQvtaClienteSexo", A81VQvtaClienteSexo);
			n81VQvtaClienteSexo = (String.IsNullOrEmpty(StringUtil.RTrim( A81VQvtaClienteSexo)) ? true : false);
			A82VQvtaClienteGiro = "";
			n82VQvtaClienteGiro = false;
			AssignAttri("", false, "A82VQvtaClienteGiro", A82VQvtaClienteGiro);
			n82VQvtaClienteGiro = (String.IsNullOrEmpty(StringUtil.RTrim( A82VQvtaClienteGiro)) ? true : false);
			A83VQvtaClienteMail = "";
			n83VQvtaClienteMail = false;
			AssignAttri("", false, "A83VQvtaClienteMail", A83VQvtaClienteMail);
			n83VQvtaClienteMail = (String.IsNullOrEmpty(StringUtil.RTrim( A83VQvtaClienteMail)) ? true : false);
			A84VQvtaClienteFechaNacimiento = DateTime.MinValue;
			n84VQvtaClienteFechaNacimiento = false;
			AssignAttri("", false, "A84VQvtaClienteFechaNacimiento", context.localUtil.Format(A84VQvtaClienteFechaNacimiento, "99/99/9999"));
			n84VQvtaClienteFechaNacimiento = ((DateTime.MinValue==A84VQvtaClienteFechaNacimiento) ? true : false);
			A85VQvtaClienteComunaId = 0;
			n85VQvtaClienteComunaId = false;
			AssignAttri("", false, "A85VQvtaClienteComunaId", StringUtil.LTrimStr( (decimal)(A85VQvtaClienteComunaId), 10, 0));
			n85VQvtaClienteComunaId = ((0==A85VQvtaClienteComunaId) ? true : false);
			A86VQvtaClienteComuna = "";
			n86VQvtaClienteComuna = false;
			AssignAttri("", false, "A86VQvtaClienteComuna", A86VQvtaClienteComuna);
			n86VQvtaClienteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A86VQvtaClienteComuna)) ? true : false);
			A87VQvtaClienteCiudadId = 0;
			n87VQvtaClienteCiudadId = false;
			AssignAttri("", false, "A87VQvtaClienteCiudadId", StringUtil.LTrimStr( (decimal)(A87VQvtaClienteCiudadId), 10, 0));
			n87VQvtaClienteCiudadId = ((0==A87VQvtaClienteCiudadId) ? true : false);
			A88VQvtaClienteCiudad = "";
			n88VQvtaClienteCiudad = false;
			AssignAttri("", false, "A88VQvtaClienteCiudad", A88VQvtaClienteCiudad);
			n88VQvtaClienteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A88VQvtaClienteCiudad)) ? true : false);
			A89VQvtaClienteDireccion = "";
			n89VQvtaClienteDireccion = false;
			AssignAttri("", false, "A89VQvtaClienteDireccion", A89VQvtaClienteDireccion);
			n89VQvtaClienteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A89VQvtaClienteDireccion)) ? true : false);
			A90VQvtaClienteFonoComercial = "";
			n90VQvtaClienteFonoComercial = false;
			AssignAttri("", false, "A90VQvtaClienteFonoComercial", A90VQvtaClienteFonoComercial);
			n90VQvtaClienteFonoComercial = (String.IsNullOrEmpty(StringUtil.RTrim( A90VQvtaClienteFonoComercial)) ? true : false);
			A91VQvtaClienteFonoParticular = "";
			n91VQvtaClienteFonoParticular = false;
			AssignAttri("", false, "A91VQvtaClienteFonoParticular", A91VQvtaClienteFonoParticular);
			n91VQvtaClienteFonoParticular = (String.IsNullOrEmpty(StringUtil.RTrim( A91VQvtaClienteFonoParticular)) ? true : false);
			A92VQvtaClienteFonoCelular = "";
			n92VQvtaClienteFonoCelular = false;
			AssignAttri("", false, "A92VQvtaClienteFonoCelular", A92VQvtaClienteFonoCelular);
			n92VQvtaClienteFonoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A92VQvtaClienteFonoCelular)) ? true : false);
			A93VQvtaContactoPaterno = "";
			n93VQvtaContactoPaterno = false;
			AssignAttri("", false, "A93VQvtaContactoPaterno", A93VQvtaContactoPaterno);
			n93VQvtaContactoPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A93VQvtaContactoPaterno)) ? true : false);
			A94VQvtaContactoMaterno = "";
			n94VQvtaContactoMaterno = false;
			AssignAttri("", false, "A94VQvtaContactoMaterno", A94VQvtaContactoMaterno);
			n94VQvtaContactoMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A94VQvtaContactoMaterno)) ? true : false);
			A95VQvtaContactoNombres = "";
			n95VQvtaContactoNombres = false;
			AssignAttri("", false, "A95VQvtaContactoNombres", A95VQvtaContactoNombres);
			n95VQvtaContactoNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A95VQvtaContactoNombres)) ? true : false);
			A96VQvtaContactoFono = "";
			n96VQvtaContactoFono = false;
			AssignAttri("", false, "A96VQvtaContactoFono", A96VQvtaContactoFono);
			n96VQvtaContactoFono = (String.IsNullOrEmpty(StringUtil.RTrim( A96VQvtaContactoFono)) ? true : false);
			A97VQvtaNotaVenta = 0;
			n97VQvtaNotaVenta = false;
			AssignAttri("", false, "A97VQvtaNotaVenta", StringUtil.LTrimStr( (decimal)(A97VQvtaNotaVenta), 10, 0));
			n97VQvtaNotaVenta = ((0==A97VQvtaNotaVenta) ? true : false);
			// The dates in this group, A98 and A1162, follow the same MinValue rule as the other
			// dates. A1163 is kept as a string, so its null test is the trimmed-empty check.
			A98VQvtaProcesoFechaEnvio = DateTime.MinValue;
			n98VQvtaProcesoFechaEnvio = false;
			AssignAttri("", false, "A98VQvtaProcesoFechaEnvio", context.localUtil.Format(A98VQvtaProcesoFechaEnvio, "99/99/9999"));
			n98VQvtaProcesoFechaEnvio = ((DateTime.MinValue==A98VQvtaProcesoFechaEnvio) ? true : false);
			A1162VQvtaCargaFecha = DateTime.MinValue;
			n1162VQvtaCargaFecha = false;
			AssignAttri("", false, "A1162VQvtaCargaFecha", context.localUtil.Format(A1162VQvtaCargaFecha, "99/99/9999"));
			n1162VQvtaCargaFecha = ((DateTime.MinValue==A1162VQvtaCargaFecha) ? true : false);
			A1163VQvtaCargaHora = "";
			n1163VQvtaCargaHora = false;
			AssignAttri("", false, "A1163VQvtaCargaHora", A1163VQvtaCargaHora);
			n1163VQvtaCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1163VQvtaCargaHora)) ? true : false);
			A1169VQvtaHomologado = 0;
			n1169VQvtaHomologado = false;
			// Unlike the other numerics, this one is sent with StringUtil.Str using width 1 and no
			// decimals, so the client receives a single digit, "0" for the default.
			AssignAttri("", false, "A1169VQvtaHomologado", StringUtil.Str( (decimal)(A1169VQvtaHomologado), 1, 0));
			n1169VQvtaHomologado = ((0==A1169VQvtaHomologado) ? true : false);
			// The Z fields get the same defaults as their A counterparts. They are not sent to the
			// client and have no null flags, so only server-side code sees them.
			Z46VQvtaEmpresaId = 0;
			Z45VQvtaEmpresa = "";
			Z47VQvtaSucursal = "";
			Z48VQvtaSucursalComuna = "";
			Z49VQvtaVendedorId = 0;
			Z51VQvtaVendedorPaterno = "";
			Z50VQvtaVendedorMaterno = "";
			Z52VQvtaVendedorNombres = "";
			Z53VQvtaNuevoUsado = "";
			Z55VQvtaPatente = "";
			Z54VQvtaVin = "";
			Z56VQvtaMarcaId = 0;
			Z57VQvtaMarca = "";
			Z58VQvtaModelo = "";
			Z59VQvtaVersion = "";
			Z60VQvtaColor = "";
			Z62VQvtaBonos = 0;
			Z61VQvtaPrecioVenta = 0;
			Z63VQvtaGastos = 0;
			Z65VQvtaFechaEntrega = DateTime.MinValue;
			Z64VQvtaFechaDocumento = DateTime.MinValue;
			Z66VQvtaVentaCreditoSw = "";
			Z67VQvtaSeguroSw = "";
			Z68VQvtaPartePagoMarca = "";
			Z69VQvtaPartePagoModelo = "";
			Z70VQvtaPartePagoAgno = "";
			Z71VQvtaPartePagoPatente = "";
			Z72VQvtaPartePagoValorToma = 0;
			Z73VQvtaCodigoUnidad = "";
			Z74VQvtaClienteRut = 0;
			Z75VQvtaClienteRutDigVer = "";
			Z76VQvtaClienteCodigo_Extranjero = "";
			Z77VQvtaClienteRazonSocial = "";
			Z78VQvtaClientePaterno = "";
			Z79VQvtaClienteMaterno = "";
			Z80VQvtaClienteNombres = "";
			Z81VQvtaClienteSexo = "";
			Z82VQvtaClienteGiro = "";
			Z83VQvtaClienteMail = "";
			Z84VQvtaClienteFechaNacimiento = DateTime.MinValue;
			Z85VQvtaClienteComunaId = 0;
			Z86VQvtaClienteComuna = "";
			Z87VQvtaClienteCiudadId = 0;
			Z88VQvtaClienteCiudad = "";
			Z89VQvtaClienteDireccion = "";
			Z90VQvtaClienteFonoComercial = "";
			Z91VQvtaClienteFonoParticular = "";
			Z92VQvtaClienteFonoCelular = "";
			Z93VQvtaContactoPaterno = "";
			Z94VQvtaContactoMaterno = "";
			Z95VQvtaContactoNombres = "";
			Z96VQvtaContactoFono = "";
			Z97VQvtaNotaVenta = 0;
			Z98VQvtaProcesoFechaEnvio = DateTime.MinValue;
			Z1162VQvtaCargaFecha = DateTime.MinValue;
			Z1163VQvtaCargaHora = "";
			Z1169VQvtaHomologado = 0;
		}

		/// <summary>
		/// Sets the key attributes first and then delegates to InitializeNonKey0227, so after one
		/// call the whole record, keys and non-keys, holds its defaults. Each key is pushed to the
		/// client with AssignAttri straight after it is assigned.
		/// </summary>
		protected void InitAll0227( )
		{
			// The country key defaults to "CL" rather than empty, so a reset record still carries
			// a country value on the client.
			A1tbCountry = "CL";
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			A2VELRANEXGrupoID = "";
			AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
			// The numeric key is sent with the same LTrimStr width-10 formatting as the other
			// numerics. It has no null flag, so 0 is simply its reset value.
			A5VQvtaSucursalId = 0;
			AssignAttri("", false, "A5VQvtaSucursalId", StringUtil.LTrimStr( (decimal)(A5VQvtaSucursalId), 10, 0));
			A4VQRecordId = "";
			AssignAttri("", false, "A4VQRecordId", A4VQRecordId);
			// Runs last so that the non-key reset happens after the keys are in place.
			InitializeNonKey0227( ) ;
		}

		/// <summary>
		/// The body is empty, so calling it changes no state and sends nothing to the client.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Registers the calendar stylesheet, the current theme's stylesheet and every script in
		/// Form.Jscriptsrc. During SPA requests it works with output enabled and then puts the
		/// earlier output state back.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			// The theme file name is built from context.GetTheme() plus ".css". The
			// cache-invalidation token is added as a query string so that a changed token makes
			// the URL differ.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// Stores whether output was enabled before any change, so the check at the end can
			// restore a disabled state.
			bool outputEnabled = isOutputEnabled( );
			// Output is turned on only for SPA requests, and the restore step below is also
			// limited to SPA requests, so non-SPA output is never touched.
			if ( context.isSpaRequest( ) )
				enableOutput();
			// Jscriptsrc is read as 1-based, so the loop runs from 1 to Count inclusive. For
			// example, with Count 3 it reads items 1, 2 and 3; with an empty collection it adds
			// nothing.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each entry is right-trimmed to remove trailing padding before it is registered.
				// All of them share one fixed query suffix and pass true as the last argument,
				// unlike the calls in include_jscripts.
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025122218124096", true);
				// The index is advanced explicitly; leaving this out would make the loop run
				// forever on a non-empty collection.
				idxLst = (int)(idxLst+1);
			}
			// Output is turned off again only if it was off on entry and the request is an SPA
			// request. In every other case the state is left as it is now.
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
					disableOutput();
			}
		}

		/// <summary>
		/// Adds the page's scripts in a fixed order. The messages script is versioned with the
		/// cache-invalidation token, the page's own script uses a fixed query suffix, and the three
		/// shared scripts have no query string. All five pass false as the last argument.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false);
			context.AddJavascriptSource("jsonvehiclequote.js", "?2025122218124097", false);
			// The three shared scripts are listed after the page script. Their order relative to
			// each other is kept as written.
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false);
			context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false);
		}
	}
}
