/*
 * Resets the attributes of one record to their defaults and publishes each reset value, then
 * registers the stylesheets and scripts the page needs. InitAll0821 sets the four key attributes
 * and then calls InitializeNonKey0821. That method follows the same four steps for nearly every
 * non-key attribute: assign a default, clear its null flag, send the formatted value through
 * AssignAttri, then recompute the null flag from the value. It also clears the Z-prefixed copies
 * without sending them anywhere. StandaloneModalInsert replaces A982SSot_Homologado with the value
 * held in i982SSot_Homologado. define_styles and include_jscripts register CSS and JavaScript
 * files, and define_styles briefly turns output on for SPA requests.
 */
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.Localization;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
  public partial class jsonservicesales : GXDataArea , System.Web.SessionState.IRequiresSessionState
  {
    /// <summary>
    /// Clears every non-key attribute. Strings become "", numbers 0 and dates DateTime.MinValue.
    /// Every null flag except n982SSot_Homologado is recomputed from the freshly assigned default,
    /// so each of those flags ends up true when the method returns. The Z copies at the end are
    /// reset to the same defaults.
    /// </summary>
    protected void InitializeNonKey0821()
    {
      // Shows the pattern repeated below for each attribute: default value, flag set to false,
      // AssignAttri under the attribute's own name as a string, then the flag recomputed from the
      // value just assigned.
      A214SSotNumero = "";
      n214SSotNumero = false;
      // String attributes are passed to AssignAttri unchanged. Numeric and date attributes further
      // down are first turned into text.
      AssignAttri("", false, "A214SSotNumero", A214SSotNumero);
      // The null flag is true when the right-trimmed value is empty. For example, "" trims to "",
      // IsNullOrEmpty returns true, the ternary gives 1, 1 != 0 is true, so n214SSotNumero becomes
      // true. The false written just above is always overwritten here.
      n214SSotNumero = (String.IsNullOrEmpty(StringUtil.RTrim( A214SSotNumero)) ? 1 : 0) != 0;
      A322SSotProcesoFechaEnvio = DateTime.MinValue;
      n322SSotProcesoFechaEnvio = false;
      // Date attributes are sent as text produced by context.localUtil.Format with the
      // "99/99/9999" picture, not as a DateTime.
      AssignAttri("", false, "A322SSotProcesoFechaEnvio", context.localUtil.Format(A322SSotProcesoFechaEnvio, "99/99/9999"));
      // A date counts as null only when it equals DateTime.MinValue. Any other date, however
      // early, leaves the flag false.
      n322SSotProcesoFechaEnvio = ((DateTime.MinValue==A322SSotProcesoFechaEnvio) ? 1 : 0) != 0;
      A215SSotEmpresaId = 0;
      n215SSotEmpresaId = false;
      // Numeric attributes are cast to decimal and rendered by StringUtil.LTrimStr with length 10
      // and 0 decimals. For example, 0 is sent as the text "0".
      AssignAttri("", false, "A215SSotEmpresaId", StringUtil.LTrimStr( (decimal)(A215SSotEmpresaId), 10, 0));
      // Zero is the only numeric value treated as null. A stored value that really is 0 would
      // produce the same true flag as a missing one.
      n215SSotEmpresaId = ((0==A215SSotEmpresaId) ? 1 : 0) != 0;
      A216SSotEmpresa = "";
      n216SSotEmpresa = false;
      AssignAttri("", false, "A216SSotEmpresa", A216SSotEmpresa);
      n216SSotEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A216SSotEmpresa)) ? 1 : 0) != 0;
      A217SSotSucursal = "";
      n217SSotSucursal = false;
      AssignAttri("", false, "A217SSotSucursal", A217SSotSucursal);
      n217SSotSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A217SSotSucursal)) ? 1 : 0) != 0;
      A218SSotSucursalComuna = "";
      n218SSotSucursalComuna = false;
      AssignAttri("", false, "A218SSotSucursalComuna", A218SSotSucursalComuna);
      n218SSotSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A218SSotSucursalComuna)) ? 1 : 0) != 0;
      A219SSotMarca = "";
      n219SSotMarca = false;
      AssignAttri("", false, "A219SSotMarca", A219SSotMarca);
      n219SSotMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A219SSotMarca)) ? 1 : 0) != 0;
      A220SSotModelo = "";
      n220SSotModelo = false;
      AssignAttri("", false, "A220SSotModelo", A220SSotModelo);
      n220SSotModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A220SSotModelo)) ? 1 : 0) != 0;
      A221SSotVersion = "";
      n221SSotVersion = false;
      AssignAttri("", false, "A221SSotVersion", A221SSotVersion);
      n221SSotVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A221SSotVersion)) ? 1 : 0) != 0;
      A222SSotColor = "";
      n222SSotColor = false;
      AssignAttri("", false, "A222SSotColor", A222SSotColor);
      n222SSotColor = (String.IsNullOrEmpty(StringUtil.RTrim( A222SSotColor)) ? 1 : 0) != 0;
      // Same numeric pattern as the other ids: default 0, sent as text of length 10 with no
      // decimals, flag true when 0.
      A223SSotAG3o = 0;
      n223SSotAG3o = false;
      AssignAttri("", false, "A223SSotAG3o", StringUtil.LTrimStr( (decimal)(A223SSotAG3o), 10, 0));
      n223SSotAG3o = ((0==A223SSotAG3o) ? 1 : 0) != 0;
      A224SSotFechaIngresoTaller = DateTime.MinValue;
      n224SSotFechaIngresoTaller = false;
      AssignAttri("", false, "A224SSotFechaIngresoTaller", context.localUtil.Format(A224SSotFechaIngresoTaller, "99/99/9999"));
      n224SSotFechaIngresoTaller = ((DateTime.MinValue==A224SSotFechaIngresoTaller) ? 1 : 0) != 0;
      A225SSotRecepcionista = 0;
      n225SSotRecepcionista = false;
      AssignAttri("", false, "A225SSotRecepcionista", StringUtil.LTrimStr( (decimal)(A225SSotRecepcionista), 10, 0));
      n225SSotRecepcionista = ((0==A225SSotRecepcionista) ? 1 : 0) != 0;
      A226SSotRecepcionistaPaterno = "";
      n226SSotRecepcionistaPaterno = false;
      AssignAttri("", false, "A226SSotRecepcionistaPaterno", A226SSotRecepcionistaPaterno);
      n226SSotRecepcionistaPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A226SSotRecepcionistaPaterno)) ? 1 : 0) != 0;
      A227SSotRecepcionistaMaterno = "";
      n227SSotRecepcionistaMaterno = false;
      AssignAttri("", false, "A227SSotRecepcionistaMaterno", A227SSotRecepcionistaMaterno);
      n227SSotRecepcionistaMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A227SSotRecepcionistaMaterno)) ? 1 : 0) != 0;
      A228SSotRecepcionistaNombres = "";
      n228SSotRecepcionistaNombres = false;
      AssignAttri("", false, "A228SSotRecepcionistaNombres", A228SSotRecepcionistaNombres);
      n228SSotRecepcionistaNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A228SSotRecepcionistaNombres)) ? 1 : 0) != 0;
      A229SSotNumero_Vin = "";
      n229SSotNumero_Vin = false;
      AssignAttri("", false, "A229SSotNumero_Vin", A229SSotNumero_Vin);
      n229SSotNumero_Vin = (String.IsNullOrEmpty(StringUtil.RTrim( A229SSotNumero_Vin)) ? 1 : 0) != 0;
      A230SSotNumero_Motor = "";
      n230SSotNumero_Motor = false;
      AssignAttri("", false, "A230SSotNumero_Motor", A230SSotNumero_Motor);
      n230SSotNumero_Motor = (String.IsNullOrEmpty(StringUtil.RTrim( A230SSotNumero_Motor)) ? 1 : 0) != 0;
      A231SSotVehiculoPatente = "";
      n231SSotVehiculoPatente = false;
      AssignAttri("", false, "A231SSotVehiculoPatente", A231SSotVehiculoPatente);
      n231SSotVehiculoPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A231SSotVehiculoPatente)) ? 1 : 0) != 0;
      // The mileage follows the numeric pattern, so a reading of 0 is indistinguishable from no
      // reading as far as the flag shows.
      A232SSotVehiculoKilometrajeActual = 0;
      n232SSotVehiculoKilometrajeActual = false;
      AssignAttri("", false, "A232SSotVehiculoKilometrajeActual", StringUtil.LTrimStr( (decimal)(A232SSotVehiculoKilometrajeActual), 10, 0));
      n232SSotVehiculoKilometrajeActual = ((0==A232SSotVehiculoKilometrajeActual) ? 1 : 0) != 0;
      A233SSotTipoCargo = "";
      n233SSotTipoCargo = false;
      AssignAttri("", false, "A233SSotTipoCargo", A233SSotTipoCargo);
      n233SSotTipoCargo = (String.IsNullOrEmpty(StringUtil.RTrim( A233SSotTipoCargo)) ? 1 : 0) != 0;
      // The Monto amounts from here on are each reset to 0 one by one. Nothing in this method
      // derives one from another.
      A234SSotMontoManoObra = 0;
      n234SSotMontoManoObra = false;
      AssignAttri("", false, "A234SSotMontoManoObra", StringUtil.LTrimStr( (decimal)(A234SSotMontoManoObra), 10, 0));
      n234SSotMontoManoObra = ((0==A234SSotMontoManoObra) ? 1 : 0) != 0;
      A235SSotMontoManoObraDyp = 0;
      n235SSotMontoManoObraDyp = false;
      AssignAttri("", false, "A235SSotMontoManoObraDyp", StringUtil.LTrimStr( (decimal)(A235SSotMontoManoObraDyp), 10, 0));
      n235SSotMontoManoObraDyp = ((0==A235SSotMontoManoObraDyp) ? 1 : 0) != 0;
      A236SSotMontoRepuestos = 0;
      n236SSotMontoRepuestos = false;
      AssignAttri("", false, "A236SSotMontoRepuestos", StringUtil.LTrimStr( (decimal)(A236SSotMontoRepuestos), 10, 0));
      n236SSotMontoRepuestos = ((0==A236SSotMontoRepuestos) ? 1 : 0) != 0;
      A237SSotMontoLubricantes = 0;
      n237SSotMontoLubricantes = false;
      AssignAttri("", false, "A237SSotMontoLubricantes", StringUtil.LTrimStr( (decimal)(A237SSotMontoLubricantes), 10, 0));
      n237SSotMontoLubricantes = ((0==A237SSotMontoLubricantes) ? 1 : 0) != 0;
      A238SSotMontoTrabajosTerceros = 0;
      n238SSotMontoTrabajosTerceros = false;
      AssignAttri("", false, "A238SSotMontoTrabajosTerceros", StringUtil.LTrimStr( (decimal)(A238SSotMontoTrabajosTerceros), 10, 0));
      n238SSotMontoTrabajosTerceros = ((0==A238SSotMontoTrabajosTerceros) ? 1 : 0) != 0;
      A239SSotMontoMateriales = 0;
      n239SSotMontoMateriales = false;
      AssignAttri("", false, "A239SSotMontoMateriales", StringUtil.LTrimStr( (decimal)(A239SSotMontoMateriales), 10, 0));
      n239SSotMontoMateriales = ((0==A239SSotMontoMateriales) ? 1 : 0) != 0;
      A240SSotMontoDescuentos = 0;
      n240SSotMontoDescuentos = false;
      AssignAttri("", false, "A240SSotMontoDescuentos", StringUtil.LTrimStr( (decimal)(A240SSotMontoDescuentos), 10, 0));
      n240SSotMontoDescuentos = ((0==A240SSotMontoDescuentos) ? 1 : 0) != 0;
      A241SSotMontoOtros = 0;
      n241SSotMontoOtros = false;
      AssignAttri("", false, "A241SSotMontoOtros", StringUtil.LTrimStr( (decimal)(A241SSotMontoOtros), 10, 0));
      n241SSotMontoOtros = ((0==A241SSotMontoOtros) ? 1 : 0) != 0;
      // The total is cleared like its components and is not recalculated from them here. After
      // this method it is 0 and its flag is true.
      A242SSotMontoTotal = 0;
      n242SSotMontoTotal = false;
      AssignAttri("", false, "A242SSotMontoTotal", StringUtil.LTrimStr( (decimal)(A242SSotMontoTotal), 10, 0));
      n242SSotMontoTotal = ((0==A242SSotMontoTotal) ? 1 : 0) != 0;
      A243SSotHorasVendidas = 0;
      n243SSotHorasVendidas = false;
      AssignAttri("", false, "A243SSotHorasVendidas", StringUtil.LTrimStr( (decimal)(A243SSotHorasVendidas), 10, 0));
      n243SSotHorasVendidas = ((0==A243SSotHorasVendidas) ? 1 : 0) != 0;
      // The numeric Rut and its check character (the next attribute) are reset separately. One is
      // numeric, the other a string, so their null tests differ: 0 versus empty text.
      A244SSotClienteRut = 0;
      n244SSotClienteRut = false;
      AssignAttri("", false, "A244SSotClienteRut", StringUtil.LTrimStr( (decimal)(A244SSotClienteRut), 10, 0));
      n244SSotClienteRut = ((0==A244SSotClienteRut) ? 1 : 0) != 0;
      A245SSotClienteRutDigVer = "";
      n245SSotClienteRutDigVer = false;
      AssignAttri("", false, "A245SSotClienteRutDigVer", A245SSotClienteRutDigVer);
      n245SSotClienteRutDigVer = (String.IsNullOrEmpty(StringUtil.RTrim( A245SSotClienteRutDigVer)) ? 1 : 0) != 0;
      A246SSotClienteRazonSocial = "";
      n246SSotClienteRazonSocial = false;
      AssignAttri("", false, "A246SSotClienteRazonSocial", A246SSotClienteRazonSocial);
      n246SSotClienteRazonSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A246SSotClienteRazonSocial)) ? 1 : 0) != 0;
      A247SSotClientePaterno = "";
      n247SSotClientePaterno = false;
      AssignAttri("", false, "A247SSotClientePaterno", A247SSotClientePaterno);
      n247SSotClientePaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A247SSotClientePaterno)) ? 1 : 0) != 0;
      A248SSotClienteMaterno = "";
      n248SSotClienteMaterno = false;
      AssignAttri("", false, "A248SSotClienteMaterno", A248SSotClienteMaterno);
      n248SSotClienteMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A248SSotClienteMaterno)) ? 1 : 0) != 0;
      A249SSotClienteNombres = "";
      n249SSotClienteNombres = false;
      AssignAttri("", false, "A249SSotClienteNombres", A249SSotClienteNombres);
      n249SSotClienteNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A249SSotClienteNombres)) ? 1 : 0) != 0;
      // Although its number is higher, this attribute is reset between A249 and A250. AssignAttri
      // calls therefore run in the order listed here, not in numeric order.
      A266SSotClienteCodigo_Extranjero = "";
      n266SSotClienteCodigo_Extranjero = false;
      AssignAttri("", false, "A266SSotClienteCodigo_Extranjero", A266SSotClienteCodigo_Extranjero);
      n266SSotClienteCodigo_Extranjero = (String.IsNullOrEmpty(StringUtil.RTrim( A266SSotClienteCodigo_Extranjero)) ? 1 : 0) != 0;
      A250SSotClienteSexo = "";
      n250SSotClienteSexo = false;
      AssignAttri("", false, "A250SSotClienteSexo", A250SSotClienteSexo);
      n250SSotClienteSexo = (String.IsNullOrEmpty(StringUtil.RTrim( A250SSotClienteSexo)) ? 1 : 0) != 0;
      A251SSotClienteGiro = "";
      n251SSotClienteGiro = false;
      AssignAttri("", false, "A251SSotClienteGiro", A251SSotClienteGiro);
      n251SSotClienteGiro = (String.IsNullOrEmpty(StringUtil.RTrim( A251SSotClienteGiro)) ? 1 : 0) != 0;
      A252SSotClienteMail = "";
      n252SSotClienteMail = false;
      AssignAttri("", false, "A252SSotClienteMail", A252SSotClienteMail);
      n252SSotClienteMail = (String.IsNullOrEmpty(StringUtil.RTrim( A252SSotClienteMail)) ? 1 : 0) != 0;
      // The birth date uses the date pattern, so after reset it is sent as the
      // "99/99/9999"-formatted text of DateTime.MinValue and flagged null.
      A253SSotClienteFechaNacimiento = DateTime.MinValue;
      n253SSotClienteFechaNacimiento = false;
      AssignAttri("", false, "A253SSotClienteFechaNacimiento", context.localUtil.Format(A253SSotClienteFechaNacimiento, "99/99/9999"));
      n253SSotClienteFechaNacimiento = ((DateTime.MinValue==A253SSotClienteFechaNacimiento) ? 1 : 0) != 0;
      A254SSotClienteComunaId = 0;
      n254SSotClienteComunaId = false;
      AssignAttri("", false, "A254SSotClienteComunaId", StringUtil.LTrimStr( (decimal)(A254SSotClienteComunaId), 10, 0));
      n254SSotClienteComunaId = ((0==A254SSotClienteComunaId) ? 1 : 0) != 0;
      A255SSotClienteComuna = "";
      n255SSotClienteComuna = false;
      AssignAttri("", false, "A255SSotClienteComuna", A255SSotClienteComuna);
      n255SSotClienteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A255SSotClienteComuna)) ? 1 : 0) != 0;
      A256SSotClienteCiudadId = 0;
      n256SSotClienteCiudadId = false;
      AssignAttri("", false, "A256SSotClienteCiudadId", StringUtil.LTrimStr( (decimal)(A256SSotClienteCiudadId), 10, 0));
      n256SSotClienteCiudadId = ((0==A256SSotClienteCiudadId) ? 1 : 0) != 0;
      A257SSotClienteCiudad = "";
      n257SSotClienteCiudad = false;
      AssignAttri("", false, "A257SSotClienteCiudad", A257SSotClienteCiudad);
      n257SSotClienteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A257SSotClienteCiudad)) ? 1 : 0) != 0;
      A258SSotClienteDireccion = "";
      n258SSotClienteDireccion = false;
      AssignAttri("", false, "A258SSotClienteDireccion", A258SSotClienteDireccion);
      n258SSotClienteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A258SSotClienteDireccion)) ? 1 : 0) != 0;
      A259SSotClienteFonoComercial = "";
      n259SSotClienteFonoComercial = false;
      AssignAttri("", false, "A259SSotClienteFonoComercial", A259SSotClienteFonoComercial);
      n259SSotClienteFonoComercial = (String.IsNullOrEmpty(StringUtil.RTrim( A259SSotClienteFonoComercial)) ? 1 : 0) != 0;
      A260SSotClienteFonoParticular = "";
      n260SSotClienteFonoParticular = false;
      AssignAttri("", false, "A260SSotClienteFonoParticular", A260SSotClienteFonoParticular);
      n260SSotClienteFonoParticular = (String.IsNullOrEmpty(StringUtil.RTrim( A260SSotClienteFonoParticular)) ? 1 : 0) != 0;
      A261SSotClienteFonoCelular = "";
      n261SSotClienteFonoCelular = false;
      AssignAttri("", false, "A261SSotClienteFonoCelular", A261SSotClienteFonoCelular);
      n261SSotClienteFonoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A261SSotClienteFonoCelular)) ? 1 : 0) != 0;
      A262SSotContactoPaterno = "";
      n262SSotContactoPaterno = false;
      AssignAttri("", false, "A262SSotContactoPaterno", A262SSotContactoPaterno);
      n262SSotContactoPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A262SSotContactoPaterno)) ? 1 : 0) != 0;
      A263SSotContactoMaterno = "";
      n263SSotContactoMaterno = false;
      AssignAttri("", false, "A263SSotContactoMaterno", A263SSotContactoMaterno);
      n263SSotContactoMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A263SSotContactoMaterno)) ? 1 : 0) != 0;
      A264SSotContactoNombres = "";
      n264SSotContactoNombres = false;
      AssignAttri("", false, "A264SSotContactoNombres", A264SSotContactoNombres);
      n264SSotContactoNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A264SSotContactoNombres)) ? 1 : 0) != 0;
      A265SSotContactoFono = "";
      n265SSotContactoFono = false;
      AssignAttri("", false, "A265SSotContactoFono", A265SSotContactoFono);
      n265SSotContactoFono = (String.IsNullOrEmpty(StringUtil.RTrim( A265SSotContactoFono)) ? 1 : 0) != 0;
      A267SSotReversaTipoDocumento = "";
      n267SSotReversaTipoDocumento = false;
      AssignAttri("", false, "A267SSotReversaTipoDocumento", A267SSotReversaTipoDocumento);
      n267SSotReversaTipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A267SSotReversaTipoDocumento)) ? 1 : 0) != 0;
      // The Reversa document number is numeric and the Reversa document type is a string. They are
      // reset as separate attributes with their own flags.
      A268SSotReversaNumeroDocumento = 0;
      n268SSotReversaNumeroDocumento = false;
      AssignAttri("", false, "A268SSotReversaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A268SSotReversaNumeroDocumento), 10, 0));
      n268SSotReversaNumeroDocumento = ((0==A268SSotReversaNumeroDocumento) ? 1 : 0) != 0;
      A269SSotTipoDocumento = "";
      n269SSotTipoDocumento = false;
      AssignAttri("", false, "A269SSotTipoDocumento", A269SSotTipoDocumento);
      n269SSotTipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A269SSotTipoDocumento)) ? 1 : 0) != 0;
      A270SSotReversaFechaDocumento = DateTime.MinValue;
      n270SSotReversaFechaDocumento = false;
      AssignAttri("", false, "A270SSotReversaFechaDocumento", context.localUtil.Format(A270SSotReversaFechaDocumento, "99/99/9999"));
      n270SSotReversaFechaDocumento = ((DateTime.MinValue==A270SSotReversaFechaDocumento) ? 1 : 0) != 0;
      A271SSotNumeroDocumento = 0;
      n271SSotNumeroDocumento = false;
      AssignAttri("", false, "A271SSotNumeroDocumento", StringUtil.LTrimStr( (decimal)(A271SSotNumeroDocumento), 10, 0));
      n271SSotNumeroDocumento = ((0==A271SSotNumeroDocumento) ? 1 : 0) != 0;
      A272SSotFechaDocumento = DateTime.MinValue;
      n272SSotFechaDocumento = false;
      AssignAttri("", false, "A272SSotFechaDocumento", context.localUtil.Format(A272SSotFechaDocumento, "99/99/9999"));
      n272SSotFechaDocumento = ((DateTime.MinValue==A272SSotFechaDocumento) ? 1 : 0) != 0;
      A273SSSeccionBase = "";
      n273SSSeccionBase = false;
      AssignAttri("", false, "A273SSSeccionBase", A273SSSeccionBase);
      n273SSSeccionBase = (String.IsNullOrEmpty(StringUtil.RTrim( A273SSSeccionBase)) ? 1 : 0) != 0;
      A274SSTipoFacturacion = "";
      n274SSTipoFacturacion = false;
      AssignAttri("", false, "A274SSTipoFacturacion", A274SSTipoFacturacion);
      n274SSTipoFacturacion = (String.IsNullOrEmpty(StringUtil.RTrim( A274SSTipoFacturacion)) ? 1 : 0) != 0;
      A275SSotMontoDeducible = 0;
      n275SSotMontoDeducible = false;
      AssignAttri("", false, "A275SSotMontoDeducible", StringUtil.LTrimStr( (decimal)(A275SSotMontoDeducible), 10, 0));
      n275SSotMontoDeducible = ((0==A275SSotMontoDeducible) ? 1 : 0) != 0;
      A276SSotMontoInsumos = 0;
      n276SSotMontoInsumos = false;
      AssignAttri("", false, "A276SSotMontoInsumos", StringUtil.LTrimStr( (decimal)(A276SSotMontoInsumos), 10, 0));
      n276SSotMontoInsumos = ((0==A276SSotMontoInsumos) ? 1 : 0) != 0;
      A277SSotMontoSeguro = 0;
      n277SSotMontoSeguro = false;
      AssignAttri("", false, "A277SSotMontoSeguro", StringUtil.LTrimStr( (decimal)(A277SSotMontoSeguro), 10, 0));
      n277SSotMontoSeguro = ((0==A277SSotMontoSeguro) ? 1 : 0) != 0;
      // The load date and the load hour that follows are stored separately. The hour is a string,
      // so its null test is emptiness, not MinValue.
      A1179SSotCargaFecha = DateTime.MinValue;
      n1179SSotCargaFecha = false;
      AssignAttri("", false, "A1179SSotCargaFecha", context.localUtil.Format(A1179SSotCargaFecha, "99/99/9999"));
      n1179SSotCargaFecha = ((DateTime.MinValue==A1179SSotCargaFecha) ? 1 : 0) != 0;
      A1180SSotCargaHora = "";
      n1180SSotCargaHora = false;
      AssignAttri("", false, "A1180SSotCargaHora", A1180SSotCargaHora);
      n1180SSotCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1180SSotCargaHora)) ? 1 : 0) != 0;
      // A982SSot_Homologado is handled differently. It is rendered with StringUtil.Str at width 1
      // and 0 decimals, for example 0 becomes "0". Its null flag is set to false and never
      // recomputed, so it stays false after reset.
      A982SSot_Homologado = 0;
      n982SSot_Homologado = false;
      AssignAttri("", false, "A982SSot_Homologado", StringUtil.Str( (decimal)(A982SSot_Homologado), 1, 0));
      // The Z copies are reset to the same defaults as their A counterparts. They get no
      // AssignAttri call and no null-flag handling, so clearing them sends nothing.
      Z214SSotNumero = "";
      Z322SSotProcesoFechaEnvio = DateTime.MinValue;
      Z215SSotEmpresaId = 0;
      Z216SSotEmpresa = "";
      Z217SSotSucursal = "";
      Z218SSotSucursalComuna = "";
      Z219SSotMarca = "";
      Z220SSotModelo = "";
      Z221SSotVersion = "";
      Z222SSotColor = "";
      Z223SSotAG3o = 0;
      Z224SSotFechaIngresoTaller = DateTime.MinValue;
      Z225SSotRecepcionista = 0;
      Z226SSotRecepcionistaPaterno = "";
      Z227SSotRecepcionistaMaterno = "";
      Z228SSotRecepcionistaNombres = "";
      Z229SSotNumero_Vin = "";
      Z230SSotNumero_Motor = "";
      Z231SSotVehiculoPatente = "";
      Z232SSotVehiculoKilometrajeActual = 0;
      Z233SSotTipoCargo = "";
      Z234SSotMontoManoObra = 0;
      Z235SSotMontoManoObraDyp = 0;
      Z236SSotMontoRepuestos = 0;
      Z237SSotMontoLubricantes = 0;
      Z238SSotMontoTrabajosTerceros = 0;
      Z239SSotMontoMateriales = 0;
      Z240SSotMontoDescuentos = 0;
      Z241SSotMontoOtros = 0;
      Z242SSotMontoTotal = 0;
      Z243SSotHorasVendidas = 0;
      Z244SSotClienteRut = 0;
      Z245SSotClienteRutDigVer = "";
      Z246SSotClienteRazonSocial = "";
      Z247SSotClientePaterno = "";
      Z248SSotClienteMaterno = "";
      Z249SSotClienteNombres = "";
      Z266SSotClienteCodigo_Extranjero = "";
      Z250SSotClienteSexo = "";
      Z251SSotClienteGiro = "";
      Z252SSotClienteMail = "";
      Z253SSotClienteFechaNacimiento = DateTime.MinValue;
      Z254SSotClienteComunaId = 0;
      Z255SSotClienteComuna = "";
      Z256SSotClienteCiudadId = 0;
      Z257SSotClienteCiudad = "";
      Z258SSotClienteDireccion = "";
      Z259SSotClienteFonoComercial = "";
      Z260SSotClienteFonoParticular = "";
      Z261SSotClienteFonoCelular = "";
      Z262SSotContactoPaterno = "";
      Z263SSotContactoMaterno = "";
      Z264SSotContactoNombres = "";
      Z265SSotContactoFono = "";
      Z267SSotReversaTipoDocumento = "";
      Z268SSotReversaNumeroDocumento = 0;
      Z269SSotTipoDocumento = "";
      Z270SSotReversaFechaDocumento = DateTime.MinValue;
      Z271SSotNumeroDocumento = 0;
      Z272SSotFechaDocumento = DateTime.MinValue;
      Z273SSSeccionBase = "";
      Z274SSTipoFacturacion = "";
      Z275SSotMontoDeducible = 0;
      Z276SSotMontoInsumos = 0;
      Z277SSotMontoSeguro = 0;
      // Z982SSot_Homologado is placed before the two Carga copies, mirroring the order of the A
      // attributes above. Order matters only for reading, since these are plain assignments.
      Z982SSot_Homologado = 0;
      Z1179SSotCargaFecha = DateTime.MinValue;
      Z1180SSotCargaHora = "";
    }

    /// <summary>
    /// Resets the whole record: first the four key attributes, each published through AssignAttri,
    /// then every non-key attribute via InitializeNonKey0821. None of the key attributes get a null
    /// flag here.
    /// </summary>
    protected void InitAll0821()
    {
      // Unlike every other string attribute reset in this document, the country key defaults to
      // "CL" rather than "".
      A1tbCountry = "CL";
      AssignAttri("", false, "A1tbCountry", A1tbCountry);
      A2VELRANEXGrupoID = "";
      AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
      // The numeric key is published with the same LTrimStr formatting as the non-key numbers, so
      // 0 is sent as "0".
      A17SSotSucursalId = 0;
      AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
      A16SSotRecordId = "";
      AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
      // Running last means the key values are assigned and published before any non-key attribute
      // is reset.
      InitializeNonKey0821();
    }

    /// <summary>
    /// Replaces A982SSot_Homologado with the value held in i982SSot_Homologado, marks it as not
    /// null and publishes it in the same width-1 format. Called after InitAll0821 or
    /// InitializeNonKey0821, it overrides the 0 those methods leave.
    /// </summary>
    protected void StandaloneModalInsert()
    {
      A982SSot_Homologado = i982SSot_Homologado;
      // The flag is forced to false whatever i982SSot_Homologado holds, even 0. This matches
      // InitializeNonKey0821, which also never derives this flag from the value.
      n982SSot_Homologado = false;
      AssignAttri("", false, "A982SSot_Homologado", StringUtil.Str( (decimal)(A982SSot_Homologado), 1, 0));
    }

    /// <summary>
    /// Registers the page's stylesheets and any script sources collected in Form.Jscriptsrc. For
    /// SPA requests it may enable output for the duration and then restore the earlier state.
    /// </summary>
    protected void define_styles()
    {
      AddStyleSheetFile("calendar-system.css", "", false);
      // The theme stylesheet name is the current theme plus ".css". Its query string comes from
      // GetCacheInvalidationToken, so a new token yields a new URL for the same file.
      AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      // The output state is captured before anything can enable it, so the end of the method can
      // tell whether it needs turning back off.
      bool outputEnabled = isOutputEnabled( );
      // Output is switched on only for SPA requests. Non-SPA requests keep whatever output state
      // they had.
      if ( context.isSpaRequest( ) )
      enableOutput();
      // idxLst is a field, not a local, and counts from 1 because Form.Jscriptsrc is read with
      // 1-based Item indexes. If the collection is empty the loop body never runs.
      idxLst = 1;
      while ( idxLst <= Form.Jscriptsrc.Count )
      {
        // Each collected script source is right-trimmed and registered with a fixed query string,
        // and both trailing flags are true. Items are added in collection order, index 1 first.
        context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025122218134884", true, true);
        // Advances the 1-based index. With three entries the loop reads items 1, 2 and 3 and stops
        // when idxLst reaches 4.
        idxLst = (int)(idxLst+1);
      }
      // Output is turned back off only when it was off on entry and the request is an SPA request.
      // This undoes just the enabling done above and leaves non-SPA requests untouched.
      if ( ! outputEnabled )
      {
        if ( context.isSpaRequest( ) )
        disableOutput();
      }
    }

    /// <summary>
    /// Registers the page's JavaScript files in a fixed order. The messages script is versioned
    /// with GetCacheInvalidationToken, this page's own script with a fixed query string, and the
    /// three DVelop scripts with an empty one. The third argument is false for every file here,
    /// unlike the true used for collected sources in define_styles.
    /// </summary>
    protected void include_jscripts( )
    {
      context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
      context.AddJavascriptSource("jsonservicesales.js", "?2025122218134884", false, true);
      context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
      context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
      context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
    }
  }
}
