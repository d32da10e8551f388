/*
 * Loads, checks and probes one record keyed by A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId
 * and A16SSotRecordId through numbered cursors on pr_default, as part of the jsonservicesales page
 * class. Load0821 reads the full row and copies every column into the A-prefixed fields, pushing
 * each to the page with AssignAttri, while GetKey0821 only records in RcdFound21 whether the row
 * exists. CheckExtendedTable0821 confirms the parent row for country and group exists and
 * range-checks six dates, and CloseExtendedTableCursors0821 releases the cursor that check uses.
 * gxLoad_21 answers the same parent check as a small bracketed text response. Problems are
 * reported through GX_msglist, AnyError and GX_FocusControl, and the key fields must be set before
 * any of these methods run.
 */
using System;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.Programs.reorgorgaut_services;
namespace GeneXus.Programs
{
	public partial class jsonservicesales : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
	   /// <summary>
	   /// Fetches the record for the four current key fields with cursor 3 and, when a row comes
	   /// back, copies each column and its companion n-prefixed flag from the first element of the
	   /// T00085 arrays into the matching fields. When no row is found, no field is touched and
	   /// RcdFound21 keeps whatever value it already had, because this method sets it only to 1.
	   /// Either way the cursor is closed and OnLoadActions0821 runs.
	   /// </summary>
	   protected void Load0821( )
	   {
	      /* Using cursor T00085 */
	      pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId});
	      // The code treats status 101 as no row found, so any other status counts as a hit.
	      // GetKey0821 reads its own cursor the same way.
	      if ( (pr_default.getStatus(3) != 101) )
	      {
	         // Set before the copy, so callers can read RcdFound21 after Load0821 to learn that
	         // the fields now hold a stored row.
	         RcdFound21 = 1;
	         // Each value is read at index 0, so only the first row the cursor returns is used.
	         A214SSotNumero = T00085_A214SSotNumero[0];
	         n214SSotNumero = T00085_n214SSotNumero[0];
	         // The field is sent to the page by name with AssignAttri right after it is loaded, so
	         // the page shows what was read, not what was there before.
	         AssignAttri("", false, "A214SSotNumero", A214SSotNumero);
	         A322SSotProcesoFechaEnvio = T00085_A322SSotProcesoFechaEnvio[0];
	         n322SSotProcesoFechaEnvio = T00085_n322SSotProcesoFechaEnvio[0];
	         // Dates go out as text through the locale formatter with the "99/99/9999" picture
	         // rather than as raw DateTime values.
	         AssignAttri("", false, "A322SSotProcesoFechaEnvio", context.localUtil.Format(A322SSotProcesoFechaEnvio, "99/99/9999"));
	         A215SSotEmpresaId = T00085_A215SSotEmpresaId[0];
	         n215SSotEmpresaId = T00085_n215SSotEmpresaId[0];
	         // Numeric fields go out as left-trimmed text with length 10 and 0 decimals, so a
	         // stored 1500 is sent as "1500" with no padding or decimal point.
	         AssignAttri("", false, "A215SSotEmpresaId", StringUtil.LTrimStr( (decimal)(A215SSotEmpresaId), 10, 0));
	         A216SSotEmpresa = T00085_A216SSotEmpresa[0];
	         n216SSotEmpresa = T00085_n216SSotEmpresa[0];
	         AssignAttri("", false, "A216SSotEmpresa", A216SSotEmpresa);
	         A217SSotSucursal = T00085_A217SSotSucursal[0];
	         n217SSotSucursal = T00085_n217SSotSucursal[0];
	         AssignAttri("", false, "A217SSotSucursal", A217SSotSucursal);
	         A218SSotSucursalComuna = T00085_A218SSotSucursalComuna[0];
	         n218SSotSucursalComuna = T00085_n218SSotSucursalComuna[0];
	         AssignAttri("", false, "A218SSotSucursalComuna", A218SSotSucursalComuna);
	         A219SSotMarca = T00085_A219SSotMarca[0];
	         n219SSotMarca = T00085_n219SSotMarca[0];
	         AssignAttri("", false, "A219SSotMarca", A219SSotMarca);
	         A220SSotModelo = T00085_A220SSotModelo[0];
	         n220SSotModelo = T00085_n220SSotModelo[0];
	         AssignAttri("", false, "A220SSotModelo", A220SSotModelo);
	         A221SSotVersion = T00085_A221SSotVersion[0];
	         n221SSotVersion = T00085_n221SSotVersion[0];
	         AssignAttri("", false, "A221SSotVersion", A221SSotVersion);
	         A222SSotColor = T00085_A222SSotColor[0];
	         n222SSotColor = T00085_n222SSotColor[0];
	         AssignAttri("", false, "A222SSotColor", A222SSotColor);
	         A223SSotAG3o = T00085_A223SSotAG3o[0];
	         n223SSotAG3o = T00085_n223SSotAG3o[0];
	         AssignAttri("", false, "A223SSotAG3o", StringUtil.LTrimStr( (decimal)(A223SSotAG3o), 10, 0));
	         A224SSotFechaIngresoTaller = T00085_A224SSotFechaIngresoTaller[0];
	         n224SSotFechaIngresoTaller = T00085_n224SSotFechaIngresoTaller[0];
	         AssignAttri("", false, "A224SSotFechaIngresoTaller", context.localUtil.Format(A224SSotFechaIngresoTaller, "99/99/9999"));
	         A225SSotRecepcionista = T00085_A225SSotRecepcionista[0];
	         n225SSotRecepcionista = T00085_n225SSotRecepcionista[0];
	         AssignAttri("", false, "A225SSotRecepcionista", StringUtil.LTrimStr( (decimal)(A225SSotRecepcionista), 10, 0));
	         A226SSotRecepcionistaPaterno = T00085_A226SSotRecepcionistaPaterno[0];
	         n226SSotRecepcionistaPaterno = T00085_n226SSotRecepcionistaPaterno[0];
	         AssignAttri("", false, "A226SSotRecepcionistaPaterno", A226SSotRecepcionistaPaterno);
	         A227SSotRecepcionistaMaterno = T00085_A227SSotRecepcionistaMaterno[0];
	         n227SSotRecepcionistaMaterno = T00085_n227SSotRecepcionistaMaterno[0];
	         AssignAttri("", false, "A227SSotRecepcionistaMaterno", A227SSotRecepcionistaMaterno);
	         A228SSotRecepcionistaNombres = T00085_A228SSotRecepcionistaNombres[0];
	         n228SSotRecepcionistaNombres = T00085_n228SSotRecepcionistaNombres[0];
	         AssignAttri("", false, "A228SSotRecepcionistaNombres", A228SSotRecepcionistaNombres);
	         A229SSotNumero_Vin = T00085_A229SSotNumero_Vin[0];
	         n229SSotNumero_Vin = T00085_n229SSotNumero_Vin[0];
	         AssignAttri("", false, "A229SSotNumero_Vin", A229SSotNumero_Vin);
	         A230SSotNumero_Motor = T00085_A230SSotNumero_Motor[0];
	         n230SSotNumero_Motor = T00085_n230SSotNumero_Motor[0];
	         AssignAttri("", false, "A230SSotNumero_Motor", A230SSotNumero_Motor);
	         A231SSotVehiculoPatente = T00085_A231SSotVehiculoPatente[0];
	         n231SSotVehiculoPatente = T00085_n231SSotVehiculoPatente[0];
	         AssignAttri("", false, "A231SSotVehiculoPatente", A231SSotVehiculoPatente);
	         A232SSotVehiculoKilometrajeActual = T00085_A232SSotVehiculoKilometrajeActual[0];
	         n232SSotVehiculoKilometrajeActual = T00085_n232SSotVehiculoKilometrajeActual[0];
	         AssignAttri("", false, "A232SSotVehiculoKilometrajeActual", StringUtil.LTrimStr( (decimal)(A232SSotVehiculoKilometrajeActual), 10, 0));
	         A233SSotTipoCargo = T00085_A233SSotTipoCargo[0];
	         n233SSotTipoCargo = T00085_n233SSotTipoCargo[0];
	         AssignAttri("", false, "A233SSotTipoCargo", A233SSotTipoCargo);
	         A234SSotMontoManoObra = T00085_A234SSotMontoManoObra[0];
	         n234SSotMontoManoObra = T00085_n234SSotMontoManoObra[0];
	         AssignAttri("", false, "A234SSotMontoManoObra", StringUtil.LTrimStr( (decimal)(A234SSotMontoManoObra), 10, 0));
	         A235SSotMontoManoObraDyp = T00085_A235SSotMontoManoObraDyp[0];
	         n235SSotMontoManoObraDyp = T00085_n235SSotMontoManoObraDyp[0];
	         AssignAttri("", false, "A235SSotMontoManoObraDyp", StringUtil.LTrimStr( (decimal)(A235SSotMontoManoObraDyp), 10, 0));
	         A236SSotMontoRepuestos = T00085_A236SSotMontoRepuestos[0];
	         n236SSotMontoRepuestos = T00085_n236SSotMontoRepuestos[0];
	         AssignAttri("", false, "A236SSotMontoRepuestos", StringUtil.LTrimStr( (decimal)(A236SSotMontoRepuestos), 10, 0));
	         A237SSotMontoLubricantes = T00085_A237SSotMontoLubricantes[0];
	         n237SSotMontoLubricantes = T00085_n237SSotMontoLubricantes[0];
	         AssignAttri("", false, "A237SSotMontoLubricantes", StringUtil.LTrimStr( (decimal)(A237SSotMontoLubricantes), 10, 0));
	         A238SSotMontoTrabajosTerceros = T00085_A238SSotMontoTrabajosTerceros[0];
	         n238SSotMontoTrabajosTerceros = T00085_n238SSotMontoTrabajosTerceros[0];
	         AssignAttri("", false, "A238SSotMontoTrabajosTerceros", StringUtil.LTrimStr( (decimal)(A238SSotMontoTrabajosTerceros), 10, 0));
	         A239SSotMontoMateriales = T00085_A239SSotMontoMateriales[0];
	         n239SSotMontoMateriales = T00085_n239SSotMontoMateriales[0];
	         AssignAttri("", false, "A239SSotMontoMateriales", StringUtil.LTrimStr( (decimal)(A239SSotMontoMateriales), 10, 0));
	         A240SSotMontoDescuentos = T00085_A240SSotMontoDescuentos[0];
	         n240SSotMontoDescuentos = T00085_n240SSotMontoDescuentos[0];
	         AssignAttri("", false, "A240SSotMontoDescuentos", StringUtil.LTrimStr( (decimal)(A240SSotMontoDescuentos), 10, 0));
	         A241SSotMontoOtros = T00085_A241SSotMontoOtros[0];
	         n241SSotMontoOtros = T00085_n241SSotMontoOtros[0];
	         AssignAttri("", false, "A241SSotMontoOtros", StringUtil.LTrimStr( (decimal)(A241SSotMontoOtros), 10, 0));
	         A242SSotMontoTotal = T00085_A242SSotMontoTotal[0];
	         n242SSotMontoTotal = T00085_n242SSotMontoTotal[0];
	         AssignAttri("", false, "A242SSotMontoTotal", StringUtil.LTrimStr( (decimal)(A242SSotMontoTotal), 10, 0));
	         A243SSotHorasVendidas = T00085_A243SSotHorasVendidas[0];
	         n243SSotHorasVendidas = T00085_n243SSotHorasVendidas[0];
	         AssignAttri("", false, "A243SSotHorasVendidas", StringUtil.LTrimStr( (decimal)(A243SSotHorasVendidas), 10, 0));
	         A244SSotClienteRut = T00085_A244SSotClienteRut[0];
	         n244SSotClienteRut = T00085_n244SSotClienteRut[0];
	         AssignAttri("", false, "A244SSotClienteRut", StringUtil.LTrimStr( (decimal)(A244SSotClienteRut), 10, 0));
	         A245SSotClienteRutDigVer = T00085_A245SSotClienteRutDigVer[0];
	         n245SSotClienteRutDigVer = T00085_n245SSotClienteRutDigVer[0];
	         AssignAttri("", false, "A245SSotClienteRutDigVer", A245SSotClienteRutDigVer);
	         A246SSotClienteRazonSocial = T00085_A246SSotClienteRazonSocial[0];
	         n246SSotClienteRazonSocial = T00085_n246SSotClienteRazonSocial[0];
	         AssignAttri("", false, "A246SSotClienteRazonSocial", A246SSotClienteRazonSocial);
	         A247SSotClientePaterno = T00085_A247SSotClientePaterno[0];
	         n247SSotClientePaterno = T00085_n247SSotClientePaterno[0];
	         AssignAttri("", false, "A247SSotClientePaterno", A247SSotClientePaterno);
	         A248SSotClienteMaterno = T00085_A248SSotClienteMaterno[0];
	         n248SSotClienteMaterno = T00085_n248SSotClienteMaterno[0];
	         AssignAttri("", false, "A248SSotClienteMaterno", A248SSotClienteMaterno);
	         A249SSotClienteNombres = T00085_A249SSotClienteNombres[0];
	         n249SSotClienteNombres = T00085_n249SSotClienteNombres[0];
	         AssignAttri("", false, "A249SSotClienteNombres", A249SSotClienteNombres);
	         A266SSotClienteCodigo_Extranjero = T00085_A266SSotClienteCodigo_Extranjero[0];
	         n266SSotClienteCodigo_Extranjero = T00085_n266SSotClienteCodigo_Extranjero[0];
	         AssignAttri("", false, "A266SSotClienteCodigo_Extranjero", A266SSotClienteCodigo_Extranjero);
	         A250SSotClienteSexo = T00085_A250SSotClienteSexo[0];
	         n250SSotClienteSexo = T00085_n250SSotClienteSexo[0];
	         AssignAttri("", false, "A250SSotClienteSexo", A250SSotClienteSexo);
	         A251SSotClienteGiro = T00085_A251SSotClienteGiro[0];
	         n251SSotClienteGiro = T00085_n251SSotClienteGiro[0];
	         AssignAttri("", false, "A251SSotClienteGiro", A251SSotClienteGiro);
	         A252SSotClienteMail = T00085_A252SSotClienteMail[0];
	         n252SSotClienteMail = T00085_n252SSotClienteMail[0];
	         AssignAttri("", false, "A252SSotClienteMail", A252SSotClienteMail);
	         A253SSotClienteFechaNacimiento = T00085_A253SSotClienteFechaNacimiento[0];
	         n253SSotClienteFechaNacimiento = T00085_n253SSotClienteFechaNacimiento[0];
	         AssignAttri("", false, "A253SSotClienteFechaNacimiento", context.localUtil.Format(A253SSotClienteFechaNacimiento, "99/99/9999"));
	         A254SSotClienteComunaId = T00085_A254SSotClienteComunaId[0];
	         n254SSotClienteComunaId = T00085_n254SSotClienteComunaId[0];
	         AssignAttri("", false, "A254SSotClienteComunaId", StringUtil.LTrimStr( (decimal)(A254SSotClienteComunaId), 10, 0));
	         A255SSotClienteComuna = T00085_A255SSotClienteComuna[0];
	         n255SSotClienteComuna = T00085_n255SSotClienteComuna[0];
	         AssignAttri("", false, "A255SSotClienteComuna", A255SSotClienteComuna);
	         A256SSotClienteCiudadId = T00085_A256SSotClienteCiudadId[0];
	         n256SSotClienteCiudadId = T00085_n256SSotClienteCiudadId[0];
	         AssignAttri("", false, "A256SSotClienteCiudadId", StringUtil.LTrimStr( (decimal)(A256SSotClienteCiudadId), 10, 0));
	         A257SSotClienteCiudad = T00085_A257SSotClienteCiudad[0];
	         n257SSotClienteCiudad = T00085_n257SSotClienteCiudad[0];
	         AssignAttri("", false, "A257SSotClienteCiudad", A257SSotClienteCiudad);
	         A258SSotClienteDireccion = T00085_A258SSotClienteDireccion[0];
	         n258SSotClienteDireccion = T00085_n258SSotClienteDireccion[0];
	         AssignAttri("", false, "A258SSotClienteDireccion", A258SSotClienteDireccion);
	         A259SSotClienteFonoComercial = T00085_A259SSotClienteFonoComercial[0];
	         n259SSotClienteFonoComercial = T00085_n259SSotClienteFonoComercial[0];
	         AssignAttri("", false, "A259SSotClienteFonoComercial", A259SSotClienteFonoComercial);
	         A260SSotClienteFonoParticular = T00085_A260SSotClienteFonoParticular[0];
	         n260SSotClienteFonoParticular = T00085_n260SSotClienteFonoParticular[0];
	         AssignAttri("", false, "A260SSotClienteFonoParticular", A260SSotClienteFonoParticular);
	         A261SSotClienteFonoCelular = T00085_A261SSotClienteFonoCelular[0];
	         n261SSotClienteFonoCelular = T00085_n261SSotClienteFonoCelular[0];
	         AssignAttri("", false, "A261SSotClienteFonoCelular", A261SSotClienteFonoCelular);
	         A262SSotContactoPaterno = T00085_A262SSotContactoPaterno[0];
	         n262SSotContactoPaterno = T00085_n262SSotContactoPaterno[0];
	         AssignAttri("", false, "A262SSotContactoPaterno", A262SSotContactoPaterno);
	         A263SSotContactoMaterno = T00085_A263SSotContactoMaterno[0];
	         n263SSotContactoMaterno = T00085_n263SSotContactoMaterno[0];
	         AssignAttri("", false, "A263SSotContactoMaterno", A263SSotContactoMaterno);
	         A264SSotContactoNombres = T00085_A264SSotContactoNombres[0];
	         n264SSotContactoNombres = T00085_n264SSotContactoNombres[0];
	         AssignAttri("", false, "A264SSotContactoNombres", A264SSotContactoNombres);
	         A265SSotContactoFono = T00085_A265SSotContactoFono[0];
	         n265SSotContactoFono = T00085_n265SSotContactoFono[0];
	         AssignAttri("", false, "A265SSotContactoFono", A265SSotContactoFono);
	         A267SSotReversaTipoDocumento = T00085_A267SSotReversaTipoDocumento[0];
	         n267SSotReversaTipoDocumento = T00085_n267SSotReversaTipoDocumento[0];
	         AssignAttri("", false, "A267SSotReversaTipoDocumento", A267SSotReversaTipoDocumento);
	         A268SSotReversaNumeroDocumento = T00085_A268SSotReversaNumeroDocumento[0];
	         n268SSotReversaNumeroDocumento = T00085_n268SSotReversaNumeroDocumento[0];
	         AssignAttri("", false, "A268SSotReversaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A268SSotReversaNumeroDocumento), 10, 0));
	         A269SSotTipoDocumento = T00085_A269SSotTipoDocumento[0];
	         n269SSotTipoDocumento = T00085_n269SSotTipoDocumento[0];
	         AssignAttri("", false, "A269SSotTipoDocumento", A269SSotTipoDocumento);
	         A270SSotReversaFechaDocumento = T00085_A270SSotReversaFechaDocumento[0];
	         n270SSotReversaFechaDocumento = T00085_n270SSotReversaFechaDocumento[0];
	         AssignAttri("", false, "A270SSotReversaFechaDocumento", context.localUtil.Format(A270SSotReversaFechaDocumento, "99/99/9999"));
	         A271SSotNumeroDocumento = T00085_A271SSotNumeroDocumento[0];
	         n271SSotNumeroDocumento = T00085_n271SSotNumeroDocumento[0];
	         AssignAttri("", false, "A271SSotNumeroDocumento", StringUtil.LTrimStr( (decimal)(A271SSotNumeroDocumento), 10, 0));
	         A272SSotFechaDocumento = T00085_A272SSotFechaDocumento[0];
	         n272SSotFechaDocumento = T00085_n272SSotFechaDocumento[0];
	         AssignAttri("", false, "A272SSotFechaDocumento", context.localUtil.Format(A272SSotFechaDocumento, "99/99/9999"));
	         A273SSSeccionBase = T00085_A273SSSeccionBase[0];
	         n273SSSeccionBase = T00085_n273SSSeccionBase[0];
	         AssignAttri("", false, "A273SSSeccionBase", A273SSSeccionBase);
	         A274SSTipoFacturacion = T00085_A274SSTipoFacturacion[0];
	         n274SSTipoFacturacion = T00085_n274SSTipoFacturacion[0];
	         AssignAttri("", false, "A274SSTipoFacturacion", A274SSTipoFacturacion);
	         A275SSotMontoDeducible = T00085_A275SSotMontoDeducible[0];
	         n275SSotMontoDeducible = T00085_n275SSotMontoDeducible[0];
	         AssignAttri("", false, "A275SSotMontoDeducible", StringUtil.LTrimStr( (decimal)(A275SSotMontoDeducible), 10, 0));
	         A276SSotMontoInsumos = T00085_A276SSotMontoInsumos[0];
	         n276SSotMontoInsumos = T00085_n276SSotMontoInsumos[0];
	         AssignAttri("", false, "A276SSotMontoInsumos", StringUtil.LTrimStr( (decimal)(A276SSotMontoInsumos), 10, 0));
	         A277SSotMontoSeguro = T00085_A277SSotMontoSeguro[0];
	         n277SSotMontoSeguro = T00085_n277SSotMontoSeguro[0];
	         AssignAttri("", false, "A277SSotMontoSeguro", StringUtil.LTrimStr( (decimal)(A277SSotMontoSeguro), 10, 0));
	         A982SSot_Homologado = T00085_A982SSot_Homologado[0];
	         n982SSot_Homologado = T00085_n982SSot_Homologado[0];
	         // Unlike the other numbers, this one is formatted with StringUtil.Str at length 1 and
	         // 0 decimals, so a single-digit value such as 1 comes out as "1".
	         AssignAttri("", false, "A982SSot_Homologado", StringUtil.Str( (decimal)(A982SSot_Homologado), 1, 0));
	         A1179SSotCargaFecha = T00085_A1179SSotCargaFecha[0];
	         n1179SSotCargaFecha = T00085_n1179SSotCargaFecha[0];
	         AssignAttri("", false, "A1179SSotCargaFecha", context.localUtil.Format(A1179SSotCargaFecha, "99/99/9999"));
	         A1180SSotCargaHora = T00085_A1180SSotCargaHora[0];
	         n1180SSotCargaHora = T00085_n1180SSotCargaHora[0];
	         // The load hour is sent as it stands, with no number or date formatting.
	         AssignAttri("", false, "A1180SSotCargaHora", A1180SSotCargaHora);
	         // Runs only when a row was found, after every field has been copied, and is passed
	         // -20.
	         ZM0821( -20) ;
	      }
	      // Closed outside the found branch, so cursor 3 is released on both the hit and the miss
	      // path.
	      pr_default.close(3);
	      // Called on both paths, after cursor 3 is closed.
	      OnLoadActions0821( ) ;
	   }

	   /// <summary>
	   /// Has no body, so the call at the end of Load0821 changes nothing.
	   /// </summary>
	   protected void OnLoadActions0821( )
	   {
	   }

	   /// <summary>
	   /// Checks the record held in the fields without stopping at the first problem. A missing
	   /// parent and each date before 1753-01-01 add their own message and set AnyError to 1. When
	   /// several checks fail, all their messages are added, and focus ends on the control of the
	   /// last failing check because each one overwrites GX_FocusControl.
	   /// </summary>
	   protected void CheckExtendedTable0821( )
	   {
	      // Clears nIsDirty_21 before the checks run.
	      nIsDirty_21 = 0;
	      // Gx_BScreen is set to 1 and sent to the page before standaloneModal runs.
	      Gx_BScreen = 1;
	      AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
	      // Called before the parent lookup, so anything it sets is in place before the checks
	      // below read the fields.
	      standaloneModal( ) ;
	      /* Using cursor T00084 */
	      pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
	      // Looks up the parent row by country and group id alone, and a status of 101 from cursor
	      // 2 is reported as a missing foreign key.
	      if ( (pr_default.getStatus(2) == 101) )
	      {
	          // The message is tied to the CCSGRUPOID field, but focus moves to the tbCountry edit
	          // control on the next lines.
	          GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
	          AnyError = 1;
	          // GX_FocusControl is both set and sent with AssignAttri, so the page can move the
	          // cursor to the control in error.
	          GX_FocusControl = edttbCountry_Internalname;
	          AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      }
	      // Cursor 2 is closed here after the lookup, and CloseExtendedTableCursors0821 closes the
	      // same cursor index.
	      pr_default.close(2);
	      // A date is flagged only when it is not DateTime.MinValue, which counts as empty and is
	      // skipped, and when its day, with the time reset, falls strictly before 1753-01-01. For
	      // example, 1700-05-01 fails, 1753-01-01 passes, and an empty date passes. The five
	      // checks below follow the same rule.
	      if ( ! ( DateTime.MinValue == A322SSotProcesoFechaEnvio ) && ( DateTimeUtil.ResetTime ( A322SSotProcesoFechaEnvio ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
	      {
	         // Each range error names the field in its message and uses the "OutOfRange" type, and
	         // AnyError is set to 1 without returning, so later checks still run.
	         GX_msglist.addItem("Campo Fecha Envio fuera de rango", "OutOfRange", 1, "SSOTPROCESOFECHAENVIO");
	         AnyError = 1;
	         GX_FocusControl = edtSSotProcesoFechaEnvio_Internalname;
	         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      }
	      // Same rule as above, applied to the workshop entry date.
	      if ( ! ( DateTime.MinValue == A224SSotFechaIngresoTaller ) && ( DateTimeUtil.ResetTime ( A224SSotFechaIngresoTaller ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
	      {
	         GX_msglist.addItem("Campo Fecha Ingreso Taller fuera de rango", "OutOfRange", 1, "SSOTFECHAINGRESOTALLER");
	         AnyError = 1;
	         GX_FocusControl = edtSSotFechaIngresoTaller_Internalname;
	         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      }
	      // Same rule as above, applied to the client's birth date.
	      if ( ! ( DateTime.MinValue == A253SSotClienteFechaNacimiento ) && ( DateTimeUtil.ResetTime ( A253SSotClienteFechaNacimiento ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
	      {
	         GX_msglist.addItem("Campo Fecha Nacimiento Cliente fuera de rango", "OutOfRange", 1, "SSOTCLIENTEFECHANACIMIENTO");
	         AnyError = 1;
	         GX_FocusControl = edtSSotClienteFechaNacimiento_Internalname;
	         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      }
	      // Same rule as above, applied to the reversal document date.
	      if ( ! ( DateTime.MinValue == A270SSotReversaFechaDocumento ) && ( DateTimeUtil.ResetTime ( A270SSotReversaFechaDocumento ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
	      {
	         GX_msglist.addItem("Campo Fecha Documento Reversa fuera de rango", "OutOfRange", 1, "SSOTREVERSAFECHADOCUMENTO");
	         AnyError = 1;
	         GX_FocusControl = edtSSotReversaFechaDocumento_Internalname;
	         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      }
	      // Same rule as above, applied to the document date.
	      if ( ! ( DateTime.MinValue == A272SSotFechaDocumento ) && ( DateTimeUtil.ResetTime ( A272SSotFechaDocumento ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
	      {
	         GX_msglist.addItem("Campo Fecha Documento fuera de rango", "OutOfRange", 1, "SSOTFECHADOCUMENTO");
	         AnyError = 1;
	         GX_FocusControl = edtSSotFechaDocumento_Internalname;
	         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      }
	      // Same rule as above, applied to the load date. As the last check, a failure here
	      // decides where focus ends.
	      if ( ! ( DateTime.MinValue == A1179SSotCargaFecha ) && ( DateTimeUtil.ResetTime ( A1179SSotCargaFecha ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
	      {
	         GX_msglist.addItem("Campo Fecha Carga fuera de rango", "OutOfRange", 1, "SSOTCARGAFECHA");
	         AnyError = 1;
	         GX_FocusControl = edtSSotCargaFecha_Internalname;
	         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      }
	   }

	   /// <summary>
	   /// Releases cursor 2, the cursor that CheckExtendedTable0821 uses for the parent lookup.
	   /// </summary>
	   protected void CloseExtendedTableCursors0821( )
	   {
	      pr_default.close(2);
	   }

	   /// <summary>
	   /// Has no body, so calling it changes no control state.
	   /// </summary>
	   protected void enableDisable( )
	   {
	   }

	   /// <summary>
	   /// Parameters with the same names as the key fields hide those fields inside this method, so
	   /// the lookup uses the values passed in, not the current record's. The result is written to
	   /// the response rather than returned.
	   /// </summary>
	   protected void gxLoad_21( string A1tbCountry ,
	                             string A2VELRANEXGrupoID )
	   {
	      /* Using cursor T00086 */
	      pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
	      // As in CheckExtendedTable0821, a status of 101 from cursor 4 adds the foreign-key
	      // message, sets AnyError and moves focus to the country control.
	      if ( (pr_default.getStatus(4) == 101) )
	      {
	          GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
	          AnyError = 1;
	          GX_FocusControl = edttbCountry_Internalname;
	          AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      }
	      // Sets the response headers before any text is written with AddString.
	      GxWebStd.set_html_headers( context, 0, "", "");
	      // Together with the closing brackets below, this builds "[[]]" when the parent exists
	      // and "[[],101]" when it does not.
	      AddString( "[[") ;
	      AddString( "]") ;
	      // The status is read a second time, before cursor 4 is closed, so both checks see the
	      // same result.
	      if ( (pr_default.getStatus(4) == 101) )
	      {
	         AddString( ",") ;
	         AddString( "101") ;
	      }
	      // Closes the outer bracket in both cases, so the response is always two-level bracketed
	      // text.
	      AddString( "]") ;
	      // Cursor 4 is closed only after the response is fully written.
	      pr_default.close(4);
	   }

	   /// <summary>
	   /// Tests whether a row exists for the four current key fields using cursor 5 and records the
	   /// result in RcdFound21. It does not copy any columns, so the A-prefixed fields keep their
	   /// values.
	   /// </summary>
	   protected void GetKey0821( )
	   {
	      /* Using cursor T00087 */
	      pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId});
	      // Status 101 is read as not found, matching how Load0821 reads cursor 3.
	      if ( (pr_default.getStatus(5) != 101) )
	      {
	         RcdFound21 = 1;
	      }
	      else
	      {
	         // Unlike Load0821, this method also sets RcdFound21 to 0 on a miss, so afterward it
	         // always reflects this lookup.
	         RcdFound21 = 0;
	      }
	      // Cursor 5 is closed on both paths after RcdFound21 has been set.
	      pr_default.close(5);
	   }
	}

}
