/*
 * Resets the attributes of a single web-form record to their empty state and registers the page's
 * stylesheets and scripts. InitAll0428 sets the four key attributes and then calls
 * InitializeNonKey0428, which clears every other attribute along with its null indicator and its
 * Z-prefixed counterpart. Each reset value is also sent to the client through AssignAttri, so the
 * browser copy and the server field stay in step. define_styles and include_jscripts only queue
 * CSS and JavaScript sources on the context. define_styles briefly turns output on for SPA
 * requests and restores the earlier state when it is done.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlTypes;
using System.Xml.XPath;
using System.Xml.Xsl;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Webservice;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class jsonvehiclesales : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Clears every non-key attribute of the record. Each value goes back to its type's empty
      /// value: 0 for numbers, "" for strings and DateTime.MinValue for dates. Each cleared value
      /// is pushed to the client with AssignAttri, and then the matching n-prefixed null indicator
      /// is recomputed from it. Since every reset value is empty, every indicator ends the method
      /// as true. After that the Z-prefixed copies are cleared to the same empty values, so the A
      /// and Z sets agree when the method returns.
      /// </summary>
      protected void InitializeNonKey0428( )
      {
         // This block sets the pattern that each attribute below repeats. First the value is
         // reset. Then the indicator is set to false, the value is sent to the client, and the
         // indicator is finally derived from the value.
         A99VSvtaEmpresaId = 0;
         // The indicator is held at false only until the AssignAttri call below has run. The line
         // after that overwrites it, so the false value is never what the method leaves behind.
         n99VSvtaEmpresaId = false;
         // Numbers are sent as text through LTrimStr with length 10 and 0 decimals, which drops
         // leading padding. For example, 0 goes out as "0" rather than a blank-padded field.
         AssignAttri("", false, "A99VSvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A99VSvtaEmpresaId), 10, 0));
         // For numeric attributes, null means equal to zero. With the value just set to 0, the
         // comparison 0==0 holds, so n99VSvtaEmpresaId ends as true.
         n99VSvtaEmpresaId = ((0==A99VSvtaEmpresaId) ? true : false);
         A100VSvtaEmpresa = "";
         n100VSvtaEmpresa = false;
         AssignAttri("", false, "A100VSvtaEmpresa", A100VSvtaEmpresa);
         // For string attributes, the value is right-trimmed before the emptiness test. An
         // all-blank value such as "   " trims to "" and counts as null just like "". Here the
         // value is "", so the indicator ends as true.
         n100VSvtaEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A100VSvtaEmpresa)) ? true : false);
         A101VSvtaSucursal = "";
         n101VSvtaSucursal = false;
         AssignAttri("", false, "A101VSvtaSucursal", A101VSvtaSucursal);
         n101VSvtaSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A101VSvtaSucursal)) ? true : false);
         A102VSvtaSucursalComuna = "";
         n102VSvtaSucursalComuna = false;
         AssignAttri("", false, "A102VSvtaSucursalComuna", A102VSvtaSucursalComuna);
         n102VSvtaSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A102VSvtaSucursalComuna)) ? true : false);
         A103VSvtaVendedorId = 0;
         n103VSvtaVendedorId = false;
         AssignAttri("", false, "A103VSvtaVendedorId", StringUtil.LTrimStr( (decimal)(A103VSvtaVendedorId), 10, 0));
         n103VSvtaVendedorId = ((0==A103VSvtaVendedorId) ? true : false);
         A104VSvtaVendedorPaterno = "";
         n104VSvtaVendedorPaterno = false;
         AssignAttri("", false, "A104VSvtaVendedorPaterno", A104VSvtaVendedorPaterno);
         n104VSvtaVendedorPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A104VSvtaVendedorPaterno)) ? true : false);
         A105VSvtaVendedorMaterno = "";
         n105VSvtaVendedorMaterno = false;
         AssignAttri("", false, "A105VSvtaVendedorMaterno", A105VSvtaVendedorMaterno);
         n105VSvtaVendedorMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A105VSvtaVendedorMaterno)) ? true : false);
         A106VSvtaVendedorNombres = "";
         n106VSvtaVendedorNombres = false;
         AssignAttri("", false, "A106VSvtaVendedorNombres", A106VSvtaVendedorNombres);
         n106VSvtaVendedorNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A106VSvtaVendedorNombres)) ? true : false);
         A107VSvtaNuevoUsado = "";
         n107VSvtaNuevoUsado = false;
         AssignAttri("", false, "A107VSvtaNuevoUsado", A107VSvtaNuevoUsado);
         n107VSvtaNuevoUsado = (String.IsNullOrEmpty(StringUtil.RTrim( A107VSvtaNuevoUsado)) ? true : false);
         A108VSvtaPatente = "";
         n108VSvtaPatente = false;
         AssignAttri("", false, "A108VSvtaPatente", A108VSvtaPatente);
         n108VSvtaPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A108VSvtaPatente)) ? true : false);
         A109VSvtaVin = "";
         n109VSvtaVin = false;
         AssignAttri("", false, "A109VSvtaVin", A109VSvtaVin);
         n109VSvtaVin = (String.IsNullOrEmpty(StringUtil.RTrim( A109VSvtaVin)) ? true : false);
         A320VSvtaMarcaId = "";
         n320VSvtaMarcaId = false;
         AssignAttri("", false, "A320VSvtaMarcaId", A320VSvtaMarcaId);
         n320VSvtaMarcaId = (String.IsNullOrEmpty(StringUtil.RTrim( A320VSvtaMarcaId)) ? true : false);
         A110VSvtaMarca = "";
         n110VSvtaMarca = false;
         AssignAttri("", false, "A110VSvtaMarca", A110VSvtaMarca);
         n110VSvtaMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A110VSvtaMarca)) ? true : false);
         A111VSvtaModelo = "";
         n111VSvtaModelo = false;
         AssignAttri("", false, "A111VSvtaModelo", A111VSvtaModelo);
         n111VSvtaModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A111VSvtaModelo)) ? true : false);
         A112VSvtaVersion = "";
         n112VSvtaVersion = false;
         AssignAttri("", false, "A112VSvtaVersion", A112VSvtaVersion);
         n112VSvtaVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A112VSvtaVersion)) ? true : false);
         A113VSvtaColor = "";
         n113VSvtaColor = false;
         AssignAttri("", false, "A113VSvtaColor", A113VSvtaColor);
         n113VSvtaColor = (String.IsNullOrEmpty(StringUtil.RTrim( A113VSvtaColor)) ? true : false);
         // Amount fields use the zero-means-null rule too. A real amount of 0 and a missing amount
         // both leave n114VSvtaBonos as true once this block finishes.
         A114VSvtaBonos = 0;
         n114VSvtaBonos = false;
         AssignAttri("", false, "A114VSvtaBonos", StringUtil.LTrimStr( (decimal)(A114VSvtaBonos), 10, 0));
         n114VSvtaBonos = ((0==A114VSvtaBonos) ? true : false);
         A115VSvtaPrecioVenta = 0;
         n115VSvtaPrecioVenta = false;
         AssignAttri("", false, "A115VSvtaPrecioVenta", StringUtil.LTrimStr( (decimal)(A115VSvtaPrecioVenta), 10, 0));
         n115VSvtaPrecioVenta = ((0==A115VSvtaPrecioVenta) ? true : false);
         A116VSvtaGastos = 0;
         n116VSvtaGastos = false;
         AssignAttri("", false, "A116VSvtaGastos", StringUtil.LTrimStr( (decimal)(A116VSvtaGastos), 10, 0));
         n116VSvtaGastos = ((0==A116VSvtaGastos) ? true : false);
         A117VSvtaFechaEntrega = DateTime.MinValue;
         n117VSvtaFechaEntrega = false;
         // Dates are sent as text through the context's localUtil.Format with the picture
         // "99/99/9999". The order of day, month and year in that text is left to the local
         // settings behind localUtil.
         AssignAttri("", false, "A117VSvtaFechaEntrega", context.localUtil.Format(A117VSvtaFechaEntrega, "99/99/9999"));
         // For dates, null means exactly DateTime.MinValue. With the value just reset to it, the
         // comparison holds and n117VSvtaFechaEntrega ends as true.
         n117VSvtaFechaEntrega = ((DateTime.MinValue==A117VSvtaFechaEntrega) ? true : false);
         A118VSvtaFechaDocumento = DateTime.MinValue;
         n118VSvtaFechaDocumento = false;
         AssignAttri("", false, "A118VSvtaFechaDocumento", context.localUtil.Format(A118VSvtaFechaDocumento, "99/99/9999"));
         n118VSvtaFechaDocumento = ((DateTime.MinValue==A118VSvtaFechaDocumento) ? true : false);
         // This integer field is handled like the other numbers. It is zeroed, sent through
         // LTrimStr with length 10, and marked null because it equals 0.
         A119VSvtaVentaCreditoSw = 0;
         n119VSvtaVentaCreditoSw = false;
         AssignAttri("", false, "A119VSvtaVentaCreditoSw", StringUtil.LTrimStr( (decimal)(A119VSvtaVentaCreditoSw), 10, 0));
         n119VSvtaVentaCreditoSw = ((0==A119VSvtaVentaCreditoSw) ? true : false);
         A120VSvtaSeguroSw = 0;
         n120VSvtaSeguroSw = false;
         AssignAttri("", false, "A120VSvtaSeguroSw", StringUtil.LTrimStr( (decimal)(A120VSvtaSeguroSw), 10, 0));
         n120VSvtaSeguroSw = ((0==A120VSvtaSeguroSw) ? true : false);
         A121VSvtaPartePagoMarca = "";
         n121VSvtaPartePagoMarca = false;
         AssignAttri("", false, "A121VSvtaPartePagoMarca", A121VSvtaPartePagoMarca);
         n121VSvtaPartePagoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A121VSvtaPartePagoMarca)) ? true : false);
         A122VSvtaPartePagoModelo = "";
         n122VSvtaPartePagoModelo = false;
         AssignAttri("", false, "A122VSvtaPartePagoModelo", A122VSvtaPartePagoModelo);
         n122VSvtaPartePagoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A122VSvtaPartePagoModelo)) ? true : false);
         A123VSvtaPartePagoAgno = 0;
         n123VSvtaPartePagoAgno = false;
         AssignAttri("", false, "A123VSvtaPartePagoAgno", StringUtil.LTrimStr( (decimal)(A123VSvtaPartePagoAgno), 10, 0));
         n123VSvtaPartePagoAgno = ((0==A123VSvtaPartePagoAgno) ? true : false);
         A124VSvtaPartePagoPatente = "";
         n124VSvtaPartePagoPatente = false;
         AssignAttri("", false, "A124VSvtaPartePagoPatente", A124VSvtaPartePagoPatente);
         n124VSvtaPartePagoPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A124VSvtaPartePagoPatente)) ? true : false);
         A125VSvtaPartePagoValorToma = 0;
         n125VSvtaPartePagoValorToma = false;
         AssignAttri("", false, "A125VSvtaPartePagoValorToma", StringUtil.LTrimStr( (decimal)(A125VSvtaPartePagoValorToma), 10, 0));
         n125VSvtaPartePagoValorToma = ((0==A125VSvtaPartePagoValorToma) ? true : false);
         A126VSvtaCodigoUnidad = "";
         n126VSvtaCodigoUnidad = false;
         AssignAttri("", false, "A126VSvtaCodigoUnidad", A126VSvtaCodigoUnidad);
         n126VSvtaCodigoUnidad = (String.IsNullOrEmpty(StringUtil.RTrim( A126VSvtaCodigoUnidad)) ? true : false);
         A127VSvtaClienteRut = 0;
         n127VSvtaClienteRut = false;
         AssignAttri("", false, "A127VSvtaClienteRut", StringUtil.LTrimStr( (decimal)(A127VSvtaClienteRut), 10, 0));
         n127VSvtaClienteRut = ((0==A127VSvtaClienteRut) ? true : false);
         A128VSvtaClienteRutDigVer = "";
         n128VSvtaClienteRutDigVer = false;
         AssignAttri("", false, "A128VSvtaClienteRutDigVer", A128VSvtaClienteRutDigVer);
         n128VSvtaClienteRutDigVer = (String.IsNullOrEmpty(StringUtil.RTrim( A128VSvtaClienteRutDigVer)) ? true : false);
         A129VSvtaClienteCodigo_Extranjero = "";
         n129VSvtaClienteCodigo_Extranjero = false;
         AssignAttri("", false, "A129VSvtaClienteCodigo_Extranjero", A129VSvtaClienteCodigo_Extranjero);
         n129VSvtaClienteCodigo_Extranjero = (String.IsNullOrEmpty(StringUtil.RTrim( A129VSvtaClienteCodigo_Extranjero)) ? true : false);
         A130VSvtaClienteRazonSocial = "";
         n130VSvtaClienteRazonSocial = false;
         AssignAttri("", false, "A130VSvtaClienteRazonSocial", A130VSvtaClienteRazonSocial);
         n130VSvtaClienteRazonSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A130VSvtaClienteRazonSocial)) ? true : false);
         A131VSvtaClientePaterno = "";
         n131VSvtaClientePaterno = false;
         AssignAttri("", false, "A131VSvtaClientePaterno", A131VSvtaClientePaterno);
         n131VSvtaClientePaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A131VSvtaClientePaterno)) ? true : false);
         A132VSvtaClienteMaterno = "";
         n132VSvtaClienteMaterno = false;
         AssignAttri("", false, "A132VSvtaClienteMaterno", A132VSvtaClienteMaterno);
         n132VSvtaClienteMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A132VSvtaClienteMaterno)) ? true : false);
         A133VSvtaClienteNombres = "";
         n133VSvtaClienteNombres = false;
         AssignAttri("", false, "A133VSvtaClienteNombres", A133VSvtaClienteNombres);
         n133VSvtaClienteNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A133VSvtaClienteNombres)) ? true : false);
         A134VSvtaClienteSexo = "";
         n134VSvtaClienteSexo = false;
         AssignAttri("", false, "A134VSvtaClienteSexo", A134VSvtaClienteSexo);
         n134VSvtaClienteSexo = (String.IsNullOrEmpty(StringUtil.RTrim( A134VSvtaClienteSexo)) ? true : false);
         A135VSvtaClienteGiro = "";
         n135VSvtaClienteGiro = false;
         AssignAttri("", false, "A135VSvtaClienteGiro", A135VSvtaClienteGiro);
         n135VSvtaClienteGiro = (String.IsNullOrEmpty(StringUtil.RTrim( A135VSvtaClienteGiro)) ? true : false);
         A136VSvtaClienteMail = "";
         n136VSvtaClienteMail = false;
         AssignAttri("", false, "A136VSvtaClienteMail", A136VSvtaClienteMail);
         n136VSvtaClienteMail = (String.IsNullOrEmpty(StringUtil.RTrim( A136VSvtaClienteMail)) ? true : false);
         A137VSvtaClienteFechaNacimiento = DateTime.MinValue;
         n137VSvtaClienteFechaNacimiento = false;
         AssignAttri("", false, "A137VSvtaClienteFechaNacimiento", context.localUtil.Format(A137VSvtaClienteFechaNacimiento, "99/99/9999"));
         n137VSvtaClienteFechaNacimiento = ((DateTime.MinValue==A137VSvtaClienteFechaNacimiento) ? true : false);
         A138VSvtaClienteComunaId = 0;
         n138VSvtaClienteComunaId = false;
         AssignAttri("", false, "A138VSvtaClienteComunaId", StringUtil.LTrimStr( (decimal)(A138VSvtaClienteComunaId), 10, 0));
         n138VSvtaClienteComunaId = ((0==A138VSvtaClienteComunaId) ? true : false);
         A139VSvtaClienteComuna = "";
         n139VSvtaClienteComuna = false;
         AssignAttri("", false, "A139VSvtaClienteComuna", A139VSvtaClienteComuna);
         n139VSvtaClienteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A139VSvtaClienteComuna)) ? true : false);
         A140VSvtaClienteCiudadId = 0;
         n140VSvtaClienteCiudadId = false;
         AssignAttri("", false, "A140VSvtaClienteCiudadId", StringUtil.LTrimStr( (decimal)(A140VSvtaClienteCiudadId), 10, 0));
         n140VSvtaClienteCiudadId = ((0==A140VSvtaClienteCiudadId) ? true : false);
         A141VSvtaClienteCiudad = "";
         n141VSvtaClienteCiudad = false;
         AssignAttri("", false, "A141VSvtaClienteCiudad", A141VSvtaClienteCiudad);
         n141VSvtaClienteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A141VSvtaClienteCiudad)) ? true : false);
         A142VSvtaClienteDireccion = "";
         n142VSvtaClienteDireccion = false;
         AssignAttri("", false, "A142VSvtaClienteDireccion", A142VSvtaClienteDireccion);
         n142VSvtaClienteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A142VSvtaClienteDireccion)) ? true : false);
         A143VSvtaClienteFonoComercial = "";
         n143VSvtaClienteFonoComercial = false;
         AssignAttri("", false, "A143VSvtaClienteFonoComercial", A143VSvtaClienteFonoComercial);
         n143VSvtaClienteFonoComercial = (String.IsNullOrEmpty(StringUtil.RTrim( A143VSvtaClienteFonoComercial)) ? true : false);
         A144VSvtaClienteFonoParticular = "";
         n144VSvtaClienteFonoParticular = false;
         AssignAttri("", false, "A144VSvtaClienteFonoParticular", A144VSvtaClienteFonoParticular);
         n144VSvtaClienteFonoParticular = (String.IsNullOrEmpty(StringUtil.RTrim( A144VSvtaClienteFonoParticular)) ? true : false);
         A145VSvtaClienteFonoCelular = "";
         n145VSvtaClienteFonoCelular = false;
         AssignAttri("", false, "A145VSvtaClienteFonoCelular", A145VSvtaClienteFonoCelular);
         n145VSvtaClienteFonoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A145VSvtaClienteFonoCelular)) ? true : false);
         A146VSvtaContactoPaterno = "";
         n146VSvtaContactoPaterno = false;
         AssignAttri("", false, "A146VSvtaContactoPaterno", A146VSvtaContactoPaterno);
         n146VSvtaContactoPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A146VSvtaContactoPaterno)) ? true : false);
         A147VSvtaContactoMaterno = "";
         n147VSvtaContactoMaterno = false;
         AssignAttri("", false, "A147VSvtaContactoMaterno", A147VSvtaContactoMaterno);
         n147VSvtaContactoMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A147VSvtaContactoMaterno)) ? true : false);
         A148VSvtaContactoNombres = "";
         n148VSvtaContactoNombres = false;
         AssignAttri("", false, "A148VSvtaContactoNombres", A148VSvtaContactoNombres);
         n148VSvtaContactoNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A148VSvtaContactoNombres)) ? true : false);
         A149VSvtaContactoFono = "";
         n149VSvtaContactoFono = false;
         AssignAttri("", false, "A149VSvtaContactoFono", A149VSvtaContactoFono);
         n149VSvtaContactoFono = (String.IsNullOrEmpty(StringUtil.RTrim( A149VSvtaContactoFono)) ? true : false);
         A150VSvtaNotaVenta = 0;
         n150VSvtaNotaVenta = false;
         AssignAttri("", false, "A150VSvtaNotaVenta", StringUtil.LTrimStr( (decimal)(A150VSvtaNotaVenta), 10, 0));
         n150VSvtaNotaVenta = ((0==A150VSvtaNotaVenta) ? true : false);
         A151VSvtaProcesoFechaEnvio = DateTime.MinValue;
         n151VSvtaProcesoFechaEnvio = false;
         AssignAttri("", false, "A151VSvtaProcesoFechaEnvio", context.localUtil.Format(A151VSvtaProcesoFechaEnvio, "99/99/9999"));
         n151VSvtaProcesoFechaEnvio = ((DateTime.MinValue==A151VSvtaProcesoFechaEnvio) ? true : false);
         A152VSvtaReservaTipoDocumento = "";
         n152VSvtaReservaTipoDocumento = false;
         AssignAttri("", false, "A152VSvtaReservaTipoDocumento", A152VSvtaReservaTipoDocumento);
         n152VSvtaReservaTipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A152VSvtaReservaTipoDocumento)) ? true : false);
         A153VSvtaReservaNumeroDocumento = 0;
         n153VSvtaReservaNumeroDocumento = false;
         AssignAttri("", false, "A153VSvtaReservaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A153VSvtaReservaNumeroDocumento), 10, 0));
         n153VSvtaReservaNumeroDocumento = ((0==A153VSvtaReservaNumeroDocumento) ? true : false);
         A154VSvtaReversaFechaDocumento = DateTime.MinValue;
         n154VSvtaReversaFechaDocumento = false;
         AssignAttri("", false, "A154VSvtaReversaFechaDocumento", context.localUtil.Format(A154VSvtaReversaFechaDocumento, "99/99/9999"));
         n154VSvtaReversaFechaDocumento = ((DateTime.MinValue==A154VSvtaReversaFechaDocumento) ? true : false);
         A1160VSvtaCargaFecha = DateTime.MinValue;
         n1160VSvtaCargaFecha = false;
         AssignAttri("", false, "A1160VSvtaCargaFecha", context.localUtil.Format(A1160VSvtaCargaFecha, "99/99/9999"));
         n1160VSvtaCargaFecha = ((DateTime.MinValue==A1160VSvtaCargaFecha) ? true : false);
         A1161VSvtaCargaHora = "";
         n1161VSvtaCargaHora = false;
         AssignAttri("", false, "A1161VSvtaCargaHora", A1161VSvtaCargaHora);
         n1161VSvtaCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1161VSvtaCargaHora)) ? true : false);
         // This attribute is numeric like the others, but it is sent to the client differently.
         // See the next line.
         A1168VSvtaHomologado = 0;
         n1168VSvtaHomologado = false;
         // Unlike the other numbers, this value is sent with StringUtil.Str using length 1 and 0
         // decimals, with no left trim. A value of 0 becomes the one-character text "0". The null
         // rule is still zero-means-null.
         AssignAttri("", false, "A1168VSvtaHomologado", StringUtil.Str( (decimal)(A1168VSvtaHomologado), 1, 0));
         n1168VSvtaHomologado = ((0==A1168VSvtaHomologado) ? true : false);
         // The Z-prefixed copies are cleared to the same empty values as their A-prefixed
         // partners. Unlike the A fields, they are not sent to the client and have no null
         // indicators of their own.
         Z99VSvtaEmpresaId = 0;
         Z100VSvtaEmpresa = "";
         Z101VSvtaSucursal = "";
         Z102VSvtaSucursalComuna = "";
         Z103VSvtaVendedorId = 0;
         Z104VSvtaVendedorPaterno = "";
         Z105VSvtaVendedorMaterno = "";
         Z106VSvtaVendedorNombres = "";
         Z107VSvtaNuevoUsado = "";
         Z108VSvtaPatente = "";
         Z109VSvtaVin = "";
         Z320VSvtaMarcaId = "";
         Z110VSvtaMarca = "";
         Z111VSvtaModelo = "";
         Z112VSvtaVersion = "";
         Z113VSvtaColor = "";
         Z114VSvtaBonos = 0;
         Z115VSvtaPrecioVenta = 0;
         Z116VSvtaGastos = 0;
         // The date Z copies are reset to DateTime.MinValue, which matches the empty value given
         // to the A-prefixed dates above.
         Z117VSvtaFechaEntrega = DateTime.MinValue;
         Z118VSvtaFechaDocumento = DateTime.MinValue;
         Z119VSvtaVentaCreditoSw = 0;
         Z120VSvtaSeguroSw = 0;
         Z121VSvtaPartePagoMarca = "";
         Z122VSvtaPartePagoModelo = "";
         Z123VSvtaPartePagoAgno = 0;
         Z124VSvtaPartePagoPatente = "";
         Z125VSvtaPartePagoValorToma = 0;
         Z126VSvtaCodigoUnidad = "";
         Z127VSvtaClienteRut = 0;
         Z128VSvtaClienteRutDigVer = "";
         Z129VSvtaClienteCodigo_Extranjero = "";
         Z130VSvtaClienteRazonSocial = "";
         Z131VSvtaClientePaterno = "";
         Z132VSvtaClienteMaterno = "";
         Z133VSvtaClienteNombres = "";
         Z134VSvtaClienteSexo = "";
         Z135VSvtaClienteGiro = "";
         Z136VSvtaClienteMail = "";
         Z137VSvtaClienteFechaNacimiento = DateTime.MinValue;
         Z138VSvtaClienteComunaId = 0;
         Z139VSvtaClienteComuna = "";
         Z140VSvtaClienteCiudadId = 0;
         Z141VSvtaClienteCiudad = "";
         Z142VSvtaClienteDireccion = "";
         Z143VSvtaClienteFonoComercial = "";
         Z144VSvtaClienteFonoParticular = "";
         Z145VSvtaClienteFonoCelular = "";
         Z146VSvtaContactoPaterno = "";
         Z147VSvtaContactoMaterno = "";
         Z148VSvtaContactoNombres = "";
         Z149VSvtaContactoFono = "";
         Z150VSvtaNotaVenta = 0;
         Z151VSvtaProcesoFechaEnvio = DateTime.MinValue;
         Z152VSvtaReservaTipoDocumento = "";
         Z153VSvtaReservaNumeroDocumento = 0;
         Z154VSvtaReversaFechaDocumento = DateTime.MinValue;
         Z1160VSvtaCargaFecha = DateTime.MinValue;
         Z1161VSvtaCargaHora = "";
         Z1168VSvtaHomologado = 0;
      }

      /// <summary>
      /// Fully resets the record by setting the key attributes first and then delegating to
      /// InitializeNonKey0428 for everything else. Each key is also sent to the client. The keys
      /// get no null indicators here.
      /// </summary>
      protected void InitAll0428( )
      {
         // The country key is not cleared like the other keys. It is always set to the fixed value
         // "CL", so a reset record starts with that country instead of an empty one.
         A1tbCountry = "CL";
         AssignAttri("", false, "A1tbCountry", A1tbCountry);
         A2VELRANEXGrupoID = "";
         AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         A9VSvtaSucursalId = 0;
         // The numeric key is sent as text with LTrimStr, length 10 and 0 decimals, the same way
         // as the numeric non-key attributes. A reset value of 0 goes out as "0".
         AssignAttri("", false, "A9VSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A9VSvtaSucursalId), 10, 0));
         A8VSRecordId = "";
         AssignAttri("", false, "A8VSRecordId", A8VSRecordId);
         // The non-key reset runs after the keys are set. That way the whole record, keys and
         // non-keys alike, is in its empty state when InitAll0428 returns.
         InitializeNonKey0428( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Registers the page's CSS and queues each script listed in Form.Jscriptsrc. For SPA
      /// requests, output is forced on during the registration and turned back off afterwards if it
      /// was off before.
      /// </summary>
      protected void define_styles( )
      {
         // The calendar stylesheet is added with an empty query string. No cache-busting token is
         // appended to it.
         AddStyleSheetFile("calendar-system.css", "", false);
         // The theme stylesheet name is built from the current theme. Its query string is "?"
         // followed by the cache invalidation token, so a new token gives the browser a different
         // URL to fetch.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // Output is enabled only for SPA requests. For other requests the state is left as it
         // was.
         if ( context.isSpaRequest( ) )
            enableOutput();
         // Form.Jscriptsrc is read with 1-based indexes. The loop runs from 1 through Count
         // inclusive, so with Count equal to 2 it queues item 1 and then item 2. With Count equal
         // to 0 it queues nothing.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each listed script name is right-trimmed before it is queued. Every one of these
            // scripts gets the same fixed query-string token rather than the dynamic cache token.
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?2025122218132323", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Queues the page's scripts in a fixed order. The messages script comes first, then the
      /// page's own script, then three shared UI scripts.
      /// </summary>
      protected void include_jscripts( )
      {
         // The messages script uses the dynamic cache invalidation token as its query string. The
         // page script on the next line uses a fixed token, and the shared scripts after it use an
         // empty query string.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("jsonvehiclesales.js", "?2025122218132323", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
      }
   }
}
