/*
 * Loads one record by a four-part key (A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId,
 * A16SSotRecordId) and steps to the neighbouring key in either direction. getByPrimaryKey runs
 * cursor 1 with the current key fields and, on a hit, copies every column from the T00083 buffers
 * into the A fields and their n null flags, pushing each to the client through AssignAttri. It
 * then snapshots the key into the Z fields and runs Load0821 with Gx_mode temporarily set to
 * "DSP". On a miss it clears the non-key fields and runs standaloneModal, also under "DSP".
 * move_next and move_previous scan cursors 6 and 7 for the first key strictly after or before the
 * current one and overwrite only the four key fields. All of them report through the shared
 * RcdFound21 flag (1 found, 0 not found) and restore Gx_mode before returning.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web.UI;
namespace GeneXus.Programs
{
	public partial class jsonservicesales : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Looks up the record whose key is in the four A key fields, using cursor slot 1 of
		/// pr_default; the result is left in RcdFound21 and the A fields, not returned.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00083 */
			pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId});
			// A status of 101 is what every method here treats as "no row", so this branch is the
			// found case.
			if ( (pr_default.getStatus(1) != 101) )
			{
				// Runs before any column is copied, so it still sees the A fields as they were
				// before this load.
				ZM0821( 20) ;
				// Set as soon as the row exists, but it can be reset to 0 below if Load0821 raises
				// an error.
				RcdFound21 = 1;
				A17SSotSucursalId = T00083_A17SSotSucursalId[0];
				// Numeric fields go to the client as text via LTrimStr with length 10 and 0
				// decimals, so a value of 42 is sent as "42" without leading padding; every
				// numeric column below follows the same pattern.
				AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
				A16SSotRecordId = T00083_A16SSotRecordId[0];
				AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
				A214SSotNumero = T00083_A214SSotNumero[0];
				// Each nullable column has a parallel n flag read from the cursor at the same
				// index; value and flag are copied together so the pair stays consistent. The four
				// key columns have no such flag.
				n214SSotNumero = T00083_n214SSotNumero[0];
				AssignAttri("", false, "A214SSotNumero", A214SSotNumero);
				A322SSotProcesoFechaEnvio = T00083_A322SSotProcesoFechaEnvio[0];
				n322SSotProcesoFechaEnvio = T00083_n322SSotProcesoFechaEnvio[0];
				// Date columns are sent formatted with the "99/99/9999" picture through the
				// context's local settings, so the day and month order follows the session locale
				// rather than a fixed one.
				AssignAttri("", false, "A322SSotProcesoFechaEnvio", context.localUtil.Format(A322SSotProcesoFechaEnvio, "99/99/9999"));
				A215SSotEmpresaId = T00083_A215SSotEmpresaId[0];
				n215SSotEmpresaId = T00083_n215SSotEmpresaId[0];
				AssignAttri("", false, "A215SSotEmpresaId", StringUtil.LTrimStr( (decimal)(A215SSotEmpresaId), 10, 0));
				A216SSotEmpresa = T00083_A216SSotEmpresa[0];
				n216SSotEmpresa = T00083_n216SSotEmpresa[0];
				AssignAttri("", false, "A216SSotEmpresa", A216SSotEmpresa);
				A217SSotSucursal = T00083_A217SSotSucursal[0];
				n217SSotSucursal = T00083_n217SSotSucursal[0];
				AssignAttri("", false, "A217SSotSucursal", A217SSotSucursal);
				A218SSotSucursalComuna = T00083_A218SSotSucursalComuna[0];
				n218SSotSucursalComuna = T00083_n218SSotSucursalComuna[0];
				AssignAttri("", false, "A218SSotSucursalComuna", A218SSotSucursalComuna);
				A219SSotMarca = T00083_A219SSotMarca[0];
				n219SSotMarca = T00083_n219SSotMarca[0];
				AssignAttri("", false, "A219SSotMarca", A219SSotMarca);
				A220SSotModelo = T00083_A220SSotModelo[0];
				n220SSotModelo = T00083_n220SSotModelo[0];
				AssignAttri("", false, "A220SSotModelo", A220SSotModelo);
				A221SSotVersion = T00083_A221SSotVersion[0];
				n221SSotVersion = T00083_n221SSotVersion[0];
				AssignAttri("", false, "A221SSotVersion", A221SSotVersion);
				A222SSotColor = T00083_A222SSotColor[0];
				n222SSotColor = T00083_n222SSotColor[0];
				AssignAttri("", false, "A222SSotColor", A222SSotColor);
				// Numeric like the amounts that follow, so it uses the same LTrimStr length 10
				// conversion.
				A223SSotAG3o = T00083_A223SSotAG3o[0];
				n223SSotAG3o = T00083_n223SSotAG3o[0];
				AssignAttri("", false, "A223SSotAG3o", StringUtil.LTrimStr( (decimal)(A223SSotAG3o), 10, 0));
				A224SSotFechaIngresoTaller = T00083_A224SSotFechaIngresoTaller[0];
				n224SSotFechaIngresoTaller = T00083_n224SSotFechaIngresoTaller[0];
				AssignAttri("", false, "A224SSotFechaIngresoTaller", context.localUtil.Format(A224SSotFechaIngresoTaller, "99/99/9999"));
				A225SSotRecepcionista = T00083_A225SSotRecepcionista[0];
				n225SSotRecepcionista = T00083_n225SSotRecepcionista[0];
				AssignAttri("", false, "A225SSotRecepcionista", StringUtil.LTrimStr( (decimal)(A225SSotRecepcionista), 10, 0));
				A226SSotRecepcionistaPaterno = T00083_A226SSotRecepcionistaPaterno[0];
				n226SSotRecepcionistaPaterno = T00083_n226SSotRecepcionistaPaterno[0];
				AssignAttri("", false, "A226SSotRecepcionistaPaterno", A226SSotRecepcionistaPaterno);
				A227SSotRecepcionistaMaterno = T00083_A227SSotRecepcionistaMaterno[0];
				n227SSotRecepcionistaMaterno = T00083_n227SSotRecepcionistaMaterno[0];
				AssignAttri("", false, "A227SSotRecepcionistaMaterno", A227SSotRecepcionistaMaterno);
				A228SSotRecepcionistaNombres = T00083_A228SSotRecepcionistaNombres[0];
				n228SSotRecepcionistaNombres = T00083_n228SSotRecepcionistaNombres[0];
				AssignAttri("", false, "A228SSotRecepcionistaNombres", A228SSotRecepcionistaNombres);
				A229SSotNumero_Vin = T00083_A229SSotNumero_Vin[0];
				n229SSotNumero_Vin = T00083_n229SSotNumero_Vin[0];
				AssignAttri("", false, "A229SSotNumero_Vin", A229SSotNumero_Vin);
				A230SSotNumero_Motor = T00083_A230SSotNumero_Motor[0];
				n230SSotNumero_Motor = T00083_n230SSotNumero_Motor[0];
				AssignAttri("", false, "A230SSotNumero_Motor", A230SSotNumero_Motor);
				A231SSotVehiculoPatente = T00083_A231SSotVehiculoPatente[0];
				n231SSotVehiculoPatente = T00083_n231SSotVehiculoPatente[0];
				AssignAttri("", false, "A231SSotVehiculoPatente", A231SSotVehiculoPatente);
				// All amount and count fields from here on are cast to decimal before LTrimStr,
				// matching the signature the other numeric conversions use.
				A232SSotVehiculoKilometrajeActual = T00083_A232SSotVehiculoKilometrajeActual[0];
				n232SSotVehiculoKilometrajeActual = T00083_n232SSotVehiculoKilometrajeActual[0];
				AssignAttri("", false, "A232SSotVehiculoKilometrajeActual", StringUtil.LTrimStr( (decimal)(A232SSotVehiculoKilometrajeActual), 10, 0));
				A233SSotTipoCargo = T00083_A233SSotTipoCargo[0];
				n233SSotTipoCargo = T00083_n233SSotTipoCargo[0];
				AssignAttri("", false, "A233SSotTipoCargo", A233SSotTipoCargo);
				A234SSotMontoManoObra = T00083_A234SSotMontoManoObra[0];
				n234SSotMontoManoObra = T00083_n234SSotMontoManoObra[0];
				AssignAttri("", false, "A234SSotMontoManoObra", StringUtil.LTrimStr( (decimal)(A234SSotMontoManoObra), 10, 0));
				A235SSotMontoManoObraDyp = T00083_A235SSotMontoManoObraDyp[0];
				n235SSotMontoManoObraDyp = T00083_n235SSotMontoManoObraDyp[0];
				AssignAttri("", false, "A235SSotMontoManoObraDyp", StringUtil.LTrimStr( (decimal)(A235SSotMontoManoObraDyp), 10, 0));
				A236SSotMontoRepuestos = T00083_A236SSotMontoRepuestos[0];
				n236SSotMontoRepuestos = T00083_n236SSotMontoRepuestos[0];
				AssignAttri("", false, "A236SSotMontoRepuestos", StringUtil.LTrimStr( (decimal)(A236SSotMontoRepuestos), 10, 0));
				A237SSotMontoLubricantes = T00083_A237SSotMontoLubricantes[0];
				n237SSotMontoLubricantes = T00083_n237SSotMontoLubricantes[0];
				AssignAttri("", false, "A237SSotMontoLubricantes", StringUtil.LTrimStr( (decimal)(A237SSotMontoLubricantes), 10, 0));
				A238SSotMontoTrabajosTerceros = T00083_A238SSotMontoTrabajosTerceros[0];
				n238SSotMontoTrabajosTerceros = T00083_n238SSotMontoTrabajosTerceros[0];
				AssignAttri("", false, "A238SSotMontoTrabajosTerceros", StringUtil.LTrimStr( (decimal)(A238SSotMontoTrabajosTerceros), 10, 0));
				A239SSotMontoMateriales = T00083_A239SSotMontoMateriales[0];
				n239SSotMontoMateriales = T00083_n239SSotMontoMateriales[0];
				AssignAttri("", false, "A239SSotMontoMateriales", StringUtil.LTrimStr( (decimal)(A239SSotMontoMateriales), 10, 0));
				A240SSotMontoDescuentos = T00083_A240SSotMontoDescuentos[0];
				n240SSotMontoDescuentos = T00083_n240SSotMontoDescuentos[0];
				AssignAttri("", false, "A240SSotMontoDescuentos", StringUtil.LTrimStr( (decimal)(A240SSotMontoDescuentos), 10, 0));
				A241SSotMontoOtros = T00083_A241SSotMontoOtros[0];
				n241SSotMontoOtros = T00083_n241SSotMontoOtros[0];
				AssignAttri("", false, "A241SSotMontoOtros", StringUtil.LTrimStr( (decimal)(A241SSotMontoOtros), 10, 0));
				A242SSotMontoTotal = T00083_A242SSotMontoTotal[0];
				n242SSotMontoTotal = T00083_n242SSotMontoTotal[0];
				AssignAttri("", false, "A242SSotMontoTotal", StringUtil.LTrimStr( (decimal)(A242SSotMontoTotal), 10, 0));
				A243SSotHorasVendidas = T00083_A243SSotHorasVendidas[0];
				n243SSotHorasVendidas = T00083_n243SSotHorasVendidas[0];
				AssignAttri("", false, "A243SSotHorasVendidas", StringUtil.LTrimStr( (decimal)(A243SSotHorasVendidas), 10, 0));
				// The RUT number and its check digit are separate columns: the number is converted
				// as numeric, the check digit is passed through as a string unchanged.
				A244SSotClienteRut = T00083_A244SSotClienteRut[0];
				n244SSotClienteRut = T00083_n244SSotClienteRut[0];
				AssignAttri("", false, "A244SSotClienteRut", StringUtil.LTrimStr( (decimal)(A244SSotClienteRut), 10, 0));
				A245SSotClienteRutDigVer = T00083_A245SSotClienteRutDigVer[0];
				n245SSotClienteRutDigVer = T00083_n245SSotClienteRutDigVer[0];
				AssignAttri("", false, "A245SSotClienteRutDigVer", A245SSotClienteRutDigVer);
				A246SSotClienteRazonSocial = T00083_A246SSotClienteRazonSocial[0];
				n246SSotClienteRazonSocial = T00083_n246SSotClienteRazonSocial[0];
				AssignAttri("", false, "A246SSotClienteRazonSocial", A246SSotClienteRazonSocial);
				A247SSotClientePaterno = T00083_A247SSotClientePaterno[0];
				n247SSotClientePaterno = T00083_n247SSotClientePaterno[0];
				AssignAttri("", false, "A247SSotClientePaterno", A247SSotClientePaterno);
				A248SSotClienteMaterno = T00083_A248SSotClienteMaterno[0];
				n248SSotClienteMaterno = T00083_n248SSotClienteMaterno[0];
				AssignAttri("", false, "A248SSotClienteMaterno", A248SSotClienteMaterno);
				A249SSotClienteNombres = T00083_A249SSotClienteNombres[0];
				n249SSotClienteNombres = T00083_n249SSotClienteNombres[0];
				AssignAttri("", false, "A249SSotClienteNombres", A249SSotClienteNombres);
				A266SSotClienteCodigo_Extranjero = T00083_A266SSotClienteCodigo_Extranjero[0];
				n266SSotClienteCodigo_Extranjero = T00083_n266SSotClienteCodigo_Extranjero[0];
				AssignAttri("", false, "A266SSotClienteCodigo_Extranjero", A266SSotClienteCodigo_Extranjero);
				A250SSotClienteSexo = T00083_A250SSotClienteSexo[0];
				n250SSotClienteSexo = T00083_n250SSotClienteSexo[0];
				AssignAttri("", false, "A250SSotClienteSexo", A250SSotClienteSexo);
				A251SSotClienteGiro = T00083_A251SSotClienteGiro[0];
				n251SSotClienteGiro = T00083_n251SSotClienteGiro[0];
				AssignAttri("", false, "A251SSotClienteGiro", A251SSotClienteGiro);
				A252SSotClienteMail = T00083_A252SSotClienteMail[0];
				n252SSotClienteMail = T00083_n252SSotClienteMail[0];
				AssignAttri("", false, "A252SSotClienteMail", A252SSotClienteMail);
				A253SSotClienteFechaNacimiento = T00083_A253SSotClienteFechaNacimiento[0];
				n253SSotClienteFechaNacimiento = T00083_n253SSotClienteFechaNacimiento[0];
				AssignAttri("", false, "A253SSotClienteFechaNacimiento", context.localUtil.Format(A253SSotClienteFechaNacimiento, "99/99/9999"));
				A254SSotClienteComunaId = T00083_A254SSotClienteComunaId[0];
				n254SSotClienteComunaId = T00083_n254SSotClienteComunaId[0];
				AssignAttri("", false, "A254SSotClienteComunaId", StringUtil.LTrimStr( (decimal)(A254SSotClienteComunaId), 10, 0));
				A255SSotClienteComuna = T00083_A255SSotClienteComuna[0];
				n255SSotClienteComuna = T00083_n255SSotClienteComuna[0];
				AssignAttri("", false, "A255SSotClienteComuna", A255SSotClienteComuna);
				A256SSotClienteCiudadId = T00083_A256SSotClienteCiudadId[0];
				n256SSotClienteCiudadId = T00083_n256SSotClienteCiudadId[0];
				AssignAttri("", false, "A256SSotClienteCiudadId", StringUtil.LTrimStr( (decimal)(A256SSotClienteCiudadId), 10, 0));
				A257SSotClienteCiudad = T00083_A257SSotClienteCiudad[0];
				n257SSotClienteCiudad = T00083_n257SSotClienteCiudad[0];
				AssignAttri("", false, "A257SSotClienteCiudad", A257SSotClienteCiudad);
				A258SSotClienteDireccion = T00083_A258SSotClienteDireccion[0];
				n258SSotClienteDireccion = T00083_n258SSotClienteDireccion[0];
				AssignAttri("", false, "A258SSotClienteDireccion", A258SSotClienteDireccion);
				A259SSotClienteFonoComercial = T00083_A259SSotClienteFonoComercial[0];
				n259SSotClienteFonoComercial = T00083_n259SSotClienteFonoComercial[0];
				AssignAttri("", false, "A259SSotClienteFonoComercial", A259SSotClienteFonoComercial);
				A260SSotClienteFonoParticular = T00083_A260SSotClienteFonoParticular[0];
				n260SSotClienteFonoParticular = T00083_n260SSotClienteFonoParticular[0];
				AssignAttri("", false, "A260SSotClienteFonoParticular", A260SSotClienteFonoParticular);
				A261SSotClienteFonoCelular = T00083_A261SSotClienteFonoCelular[0];
				n261SSotClienteFonoCelular = T00083_n261SSotClienteFonoCelular[0];
				AssignAttri("", false, "A261SSotClienteFonoCelular", A261SSotClienteFonoCelular);
				A262SSotContactoPaterno = T00083_A262SSotContactoPaterno[0];
				n262SSotContactoPaterno = T00083_n262SSotContactoPaterno[0];
				AssignAttri("", false, "A262SSotContactoPaterno", A262SSotContactoPaterno);
				A263SSotContactoMaterno = T00083_A263SSotContactoMaterno[0];
				n263SSotContactoMaterno = T00083_n263SSotContactoMaterno[0];
				AssignAttri("", false, "A263SSotContactoMaterno", A263SSotContactoMaterno);
				A264SSotContactoNombres = T00083_A264SSotContactoNombres[0];
				n264SSotContactoNombres = T00083_n264SSotContactoNombres[0];
				AssignAttri("", false, "A264SSotContactoNombres", A264SSotContactoNombres);
				A265SSotContactoFono = T00083_A265SSotContactoFono[0];
				n265SSotContactoFono = T00083_n265SSotContactoFono[0];
				AssignAttri("", false, "A265SSotContactoFono", A265SSotContactoFono);
				A267SSotReversaTipoDocumento = T00083_A267SSotReversaTipoDocumento[0];
				n267SSotReversaTipoDocumento = T00083_n267SSotReversaTipoDocumento[0];
				AssignAttri("", false, "A267SSotReversaTipoDocumento", A267SSotReversaTipoDocumento);
				A268SSotReversaNumeroDocumento = T00083_A268SSotReversaNumeroDocumento[0];
				n268SSotReversaNumeroDocumento = T00083_n268SSotReversaNumeroDocumento[0];
				AssignAttri("", false, "A268SSotReversaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A268SSotReversaNumeroDocumento), 10, 0));
				A269SSotTipoDocumento = T00083_A269SSotTipoDocumento[0];
				n269SSotTipoDocumento = T00083_n269SSotTipoDocumento[0];
				AssignAttri("", false, "A269SSotTipoDocumento", A269SSotTipoDocumento);
				A270SSotReversaFechaDocumento = T00083_A270SSotReversaFechaDocumento[0];
				n270SSotReversaFechaDocumento = T00083_n270SSotReversaFechaDocumento[0];
				AssignAttri("", false, "A270SSotReversaFechaDocumento", context.localUtil.Format(A270SSotReversaFechaDocumento, "99/99/9999"));
				A271SSotNumeroDocumento = T00083_A271SSotNumeroDocumento[0];
				n271SSotNumeroDocumento = T00083_n271SSotNumeroDocumento[0];
				AssignAttri("", false, "A271SSotNumeroDocumento", StringUtil.LTrimStr( (decimal)(A271SSotNumeroDocumento), 10, 0));
				A272SSotFechaDocumento = T00083_A272SSotFechaDocumento[0];
				n272SSotFechaDocumento = T00083_n272SSotFechaDocumento[0];
				AssignAttri("", false, "A272SSotFechaDocumento", context.localUtil.Format(A272SSotFechaDocumento, "99/99/9999"));
				A273SSSeccionBase = T00083_A273SSSeccionBase[0];
				n273SSSeccionBase = T00083_n273SSSeccionBase[0];
				AssignAttri("", false, "A273SSSeccionBase", A273SSSeccionBase);
				A274SSTipoFacturacion = T00083_A274SSTipoFacturacion[0];
				n274SSTipoFacturacion = T00083_n274SSTipoFacturacion[0];
				AssignAttri("", false, "A274SSTipoFacturacion", A274SSTipoFacturacion);
				A275SSotMontoDeducible = T00083_A275SSotMontoDeducible[0];
				n275SSotMontoDeducible = T00083_n275SSotMontoDeducible[0];
				AssignAttri("", false, "A275SSotMontoDeducible", StringUtil.LTrimStr( (decimal)(A275SSotMontoDeducible), 10, 0));
				A276SSotMontoInsumos = T00083_A276SSotMontoInsumos[0];
				n276SSotMontoInsumos = T00083_n276SSotMontoInsumos[0];
				AssignAttri("", false, "A276SSotMontoInsumos", StringUtil.LTrimStr( (decimal)(A276SSotMontoInsumos), 10, 0));
				A277SSotMontoSeguro = T00083_A277SSotMontoSeguro[0];
				n277SSotMontoSeguro = T00083_n277SSotMontoSeguro[0];
				AssignAttri("", false, "A277SSotMontoSeguro", StringUtil.LTrimStr( (decimal)(A277SSotMontoSeguro), 10, 0));
				A982SSot_Homologado = T00083_A982SSot_Homologado[0];
				n982SSot_Homologado = T00083_n982SSot_Homologado[0];
				// Unlike the other numbers this uses StringUtil.Str with length 1, so the client
				// receives exactly one character for this field.
				AssignAttri("", false, "A982SSot_Homologado", StringUtil.Str( (decimal)(A982SSot_Homologado), 1, 0));
				A1179SSotCargaFecha = T00083_A1179SSotCargaFecha[0];
				n1179SSotCargaFecha = T00083_n1179SSotCargaFecha[0];
				// Same date formatting as the other date columns; the paired hour column below is
				// passed as-is with no formatting.
				AssignAttri("", false, "A1179SSotCargaFecha", context.localUtil.Format(A1179SSotCargaFecha, "99/99/9999"));
				A1180SSotCargaHora = T00083_A1180SSotCargaHora[0];
				n1180SSotCargaHora = T00083_n1180SSotCargaHora[0];
				AssignAttri("", false, "A1180SSotCargaHora", A1180SSotCargaHora);
				// The two string key parts are copied last, after the non-key columns; the numeric
				// and record-id key parts were copied at the top of the block.
				A1tbCountry = T00083_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T00083_A2VELRANEXGrupoID[0];
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				// The Z fields keep the key exactly as it was read from the database, separate
				// from the A fields that later edits may change.
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z17SSotSucursalId = A17SSotSucursalId;
				Z16SSotRecordId = A16SSotRecordId;
				// The caller's mode is saved so Load0821 runs in display mode and the original
				// mode can be put back afterwards.
				sMode21 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// Runs after all columns are in place, so it works on the fully loaded row.
				Load0821( ) ;
				// An error during loading turns the hit into a miss: RcdFound21 drops to 0 and the
				// non-key fields are cleared, while the key fields keep the values just read.
				if ( AnyError == 1 )
				{
					RcdFound21 = 0;
					InitializeNonKey0821( ) ;
				}
				// The saved mode is restored whether or not Load0821 failed, so the caller never
				// sees "DSP" left behind.
				Gx_mode = sMode21;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// No row for this key: the flag is 0 and the non-key fields are reset, so no
				// values from an earlier record are left in them.
				RcdFound21 = 0;
				InitializeNonKey0821( ) ;
				sMode21 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// The same save, switch to "DSP" and restore sequence as the found branch, but
				// standaloneModal runs in place of Load0821.
				standaloneModal( ) ;
				Gx_mode = sMode21;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed on both paths, so the next call can execute it again.
			pr_default.close(1);
		}

		/// <summary>
		/// Reads the key from its source through GetKey0821 first, because getByPrimaryKey only
		/// uses whatever is already in the four A key fields.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0821( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Finds the first record whose key comes strictly after the current one in the order
		/// country, group, sucursal id, record id, and makes it the current key.
		/// </summary>
		protected void move_next( )
		{
			// Reset first so that every exit without a match, including an empty cursor, reports
			// 0.
			RcdFound21 = 0;
			/* Using cursor T00088 */
			pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId});
			if ( (pr_default.getStatus(6) != 101) )
			{
				// Because && binds tighter than ||, this is a four-way OR that means "row key is
				// lexicographically less than the current key": country less; or country equal and
				// group less; or both equal and sucursal id less; or all three equal and record id
				// less. Such rows are skipped. Example: with current key (X, G, 5, "R2"), a row
				// (X, G, 5, "R1") is skipped and a row (X, G, 6, "A") stops the loop.
				while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00088_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00088_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00088_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00088_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00088_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00088_A17SSotSucursalId[0] < A17SSotSucursalId ) || ( T00088_A17SSotSucursalId[0] == A17SSotSucursalId ) && ( StringUtil.StrCmp(T00088_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00088_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00088_A16SSotRecordId[0], A16SSotRecordId) < 0 ) ) )
				{
					pr_default.readNext(6);
				}
				// Only a row strictly greater in the same four-part order is accepted; the loop
				// can also stop at end of data, which the status check catches.
				if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00088_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00088_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00088_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00088_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00088_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00088_A17SSotSucursalId[0] > A17SSotSucursalId ) || ( T00088_A17SSotSucursalId[0] == A17SSotSucursalId ) && ( StringUtil.StrCmp(T00088_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00088_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00088_A16SSotRecordId[0], A16SSotRecordId) > 0 ) ) )
				{
					// Only the four key fields move to the new record; the non-key fields keep
					// their previous values in this method.
					A1tbCountry = T00088_A1tbCountry[0];
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T00088_A2VELRANEXGrupoID[0];
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A17SSotSucursalId = T00088_A17SSotSucursalId[0];
					AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
					A16SSotRecordId = T00088_A16SSotRecordId[0];
					AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
					// Set only after all four key fields have been assigned, so a value of 1
					// always comes with a complete new key.
					RcdFound21 = 1;
				}
			}
			// Cursor 6 is closed whether or not a next record was found.
			pr_default.close(6);
		}

		/// <summary>
		/// Mirror of move_next: finds the nearest record whose key comes strictly before the
		/// current one and makes it the current key.
		/// </summary>
		protected void move_previous( )
		{
			// Reset first so that a cursor with no rows, or one that runs out, reports 0.
			RcdFound21 = 0;
			/* Using cursor T00089 */
			pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				// The same OR-of-ANDs shape as in move_next with the comparisons flipped: rows
				// whose key is lexicographically greater than the current one are skipped.
				// Example: with current key (X, G, 5, "R2"), a row (X, G, 5, "R3") is skipped and
				// a row (X, G, 4, "Z") stops the loop.
				while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00089_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00089_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00089_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00089_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00089_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00089_A17SSotSucursalId[0] > A17SSotSucursalId ) || ( T00089_A17SSotSucursalId[0] == A17SSotSucursalId ) && ( StringUtil.StrCmp(T00089_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00089_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00089_A16SSotRecordId[0], A16SSotRecordId) > 0 ) ) )
				{
					pr_default.readNext(7);
				}
				// Accepts the row only if its key is strictly less than the current key and the
				// cursor still has data.
				if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00089_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00089_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00089_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00089_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00089_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00089_A17SSotSucursalId[0] < A17SSotSucursalId ) || ( T00089_A17SSotSucursalId[0] == A17SSotSucursalId ) && ( StringUtil.StrCmp(T00089_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00089_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00089_A16SSotRecordId[0], A16SSotRecordId) < 0 ) ) )
				{
					// As in move_next, only the key moves; the non-key fields are left untouched
					// here.
					A1tbCountry = T00089_A1tbCountry[0];
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T00089_A2VELRANEXGrupoID[0];
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A17SSotSucursalId = T00089_A17SSotSucursalId[0];
					AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
					A16SSotRecordId = T00089_A16SSotRecordId[0];
					AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
					// Set only after all four key parts hold the previous record's key.
					RcdFound21 = 1;
				}
			}
			// Cursor 7 is closed on every path, so later calls start from a fresh execution.
			pr_default.close(7);
		}
	}
}
