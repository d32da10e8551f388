/*
 * Loads one vehicle sales record by a four-part key (country, group, branch, record id), copies
 * every column and its null flag into the form's attributes, and pushes each formatted value to
 * the client through AssignAttri. CheckExtendedTable0428 validates that record: the referenced
 * group must exist, and six date fields must be empty or fall on or after 1 January 1753.
 * GetKey0428 only tests whether the key exists. The methods share state through pr_default, whose
 * cursors are chosen by index, and through RcdFound28, AnyError and GX_FocusControl. Status 101
 * from a cursor is treated throughout as "no row". Cursor 2, opened by the validation, is also the
 * one CloseExtendedTableCursors0428 closes.
 */
namespace GeneXus.Programs {
	using System;
   using GeneXus.Http;
	using GeneXus.Utils;
	using System.Drawing.Imaging;
	using System.Web.UI.WebControls;
	using GeneXus.Data.NTier;
	using System.Data.SqlTypes;
	public partial class jsonvehiclesales : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region Load/Start Saving methods
		/// <summary>
		/// Runs cursor 3 with the full key. When a row comes back it sets RcdFound28 to 1 and fills
		/// every attribute. When no row comes back, RcdFound28 is not touched and all attributes
		/// keep their previous values, so the caller must set RcdFound28 beforehand (GetKey0428
		/// does this) if it needs a reliable answer.
		/// </summary>
		protected void Load0428( )
		{
			/* Using cursor T00045 */
			pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A9VSvtaSucursalId, A8VSRecordId});
			// A status other than 101 means the cursor returned a row; only then are the result
			// arrays read.
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound28 = 1;
				// Each column is read from element 0 of its result array together with the
				// matching n-prefixed flag, which records whether the column was null; the value
				// and flag are always copied as a pair.
				A99VSvtaEmpresaId = T00045_A99VSvtaEmpresaId[0];
				n99VSvtaEmpresaId = T00045_n99VSvtaEmpresaId[0];
				// Numeric values are sent to the client as text built by LTrimStr with length 10
				// and 0 decimals, with leading spaces trimmed, so 42 becomes "42".
				AssignAttri("", false, "A99VSvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A99VSvtaEmpresaId), 10, 0));
				A100VSvtaEmpresa = T00045_A100VSvtaEmpresa[0];
				n100VSvtaEmpresa = T00045_n100VSvtaEmpresa[0];
				AssignAttri("", false, "A100VSvtaEmpresa", A100VSvtaEmpresa);
				A101VSvtaSucursal = T00045_A101VSvtaSucursal[0];
				n101VSvtaSucursal = T00045_n101VSvtaSucursal[0];
				AssignAttri("", false, "A101VSvtaSucursal", A101VSvtaSucursal);
				A102VSvtaSucursalComuna = T00045_A102VSvtaSucursalComuna[0];
				n102VSvtaSucursalComuna = T00045_n102VSvtaSucursalComuna[0];
				AssignAttri("", false, "A102VSvtaSucursalComuna", A102VSvtaSucursalComuna);
				A103VSvtaVendedorId = T00045_A103VSvtaVendedorId[0];
				n103VSvtaVendedorId = T00045_n103VSvtaVendedorId[0];
				AssignAttri("", false, "A103VSvtaVendedorId", StringUtil.LTrimStr( (decimal)(A103VSvtaVendedorId), 10, 0));
				A104VSvtaVendedorPaterno = T00045_A104VSvtaVendedorPaterno[0];
				n104VSvtaVendedorPaterno = T00045_n104VSvtaVendedorPaterno[0];
				AssignAttri("", false, "A104VSvtaVendedorPaterno", A104VSvtaVendedorPaterno);
				A105VSvtaVendedorMaterno = T00045_A105VSvtaVendedorMaterno[0];
				n105VSvtaVendedorMaterno = T00045_n105VSvtaVendedorMaterno[0];
				AssignAttri("", false, "A105VSvtaVendedorMaterno", A105VSvtaVendedorMaterno);
				A106VSvtaVendedorNombres = T00045_A106VSvtaVendedorNombres[0];
				n106VSvtaVendedorNombres = T00045_n106VSvtaVendedorNombres[0];
				AssignAttri("", false, "A106VSvtaVendedorNombres", A106VSvtaVendedorNombres);
				A107VSvtaNuevoUsado = T00045_A107VSvtaNuevoUsado[0];
				n107VSvtaNuevoUsado = T00045_n107VSvtaNuevoUsado[0];
				AssignAttri("", false, "A107VSvtaNuevoUsado", A107VSvtaNuevoUsado);
				A108VSvtaPatente = T00045_A108VSvtaPatente[0];
				n108VSvtaPatente = T00045_n108VSvtaPatente[0];
				AssignAttri("", false, "A108VSvtaPatente", A108VSvtaPatente);
				A109VSvtaVin = T00045_A109VSvtaVin[0];
				n109VSvtaVin = T00045_n109VSvtaVin[0];
				AssignAttri("", false, "A109VSvtaVin", A109VSvtaVin);
				A320VSvtaMarcaId = T00045_A320VSvtaMarcaId[0];
				n320VSvtaMarcaId = T00045_n320VSvtaMarcaId[0];
				AssignAttri("", false, "A320VSvtaMarcaId", A320VSvtaMarcaId);
				A110VSvtaMarca = T00045_A110VSvtaMarca[0];
				n110VSvtaMarca = T00045_n110VSvtaMarca[0];
				AssignAttri("", false, "A110VSvtaMarca", A110VSvtaMarca);
				A111VSvtaModelo = T00045_A111VSvtaModelo[0];
				n111VSvtaModelo = T00045_n111VSvtaModelo[0];
				AssignAttri("", false, "A111VSvtaModelo", A111VSvtaModelo);
				A112VSvtaVersion = T00045_A112VSvtaVersion[0];
				n112VSvtaVersion = T00045_n112VSvtaVersion[0];
				AssignAttri("", false, "A112VSvtaVersion", A112VSvtaVersion);
				A113VSvtaColor = T00045_A113VSvtaColor[0];
				n113VSvtaColor = T00045_n113VSvtaColor[0];
				AssignAttri("", false, "A113VSvtaColor", A113VSvtaColor);
				A114VSvtaBonos = T00045_A114VSvtaBonos[0];
				n114VSvtaBonos = T00045_n114VSvtaBonos[0];
				AssignAttri("", false, "A114VSvtaBonos", StringUtil.LTrimStr( (decimal)(A114VSvtaBonos), 10, 0));
				A115VSvtaPrecioVenta = T00045_A115VSvtaPrecioVenta[0];
				n115VSvtaPrecioVenta = T00045_n115VSvtaPrecioVenta[0];
				AssignAttri("", false, "A115VSvtaPrecioVenta", StringUtil.LTrimStr( (decimal)(A115VSvtaPrecioVenta), 10, 0));
				A116VSvtaGastos = T00045_A116VSvtaGastos[0];
				n116VSvtaGastos = T00045_n116VSvtaGastos[0];
				AssignAttri("", false, "A116VSvtaGastos", StringUtil.LTrimStr( (decimal)(A116VSvtaGastos), 10, 0));
				A117VSvtaFechaEntrega = T00045_A117VSvtaFechaEntrega[0];
				n117VSvtaFechaEntrega = T00045_n117VSvtaFechaEntrega[0];
				// Date values are sent formatted with the "99/99/9999" picture, as are the other
				// dates below.
				AssignAttri("", false, "A117VSvtaFechaEntrega", context.localUtil.Format(A117VSvtaFechaEntrega, "99/99/9999"));
				A118VSvtaFechaDocumento = T00045_A118VSvtaFechaDocumento[0];
				n118VSvtaFechaDocumento = T00045_n118VSvtaFechaDocumento[0];
				AssignAttri("", false, "A118VSvtaFechaDocumento", context.localUtil.Format(A118VSvtaFechaDocumento, "99/99/9999"));
				A119VSvtaVentaCreditoSw = T00045_A119VSvtaVentaCreditoSw[0];
				n119VSvtaVentaCreditoSw = T00045_n119VSvtaVentaCreditoSw[0];
				AssignAttri("", false, "A119VSvtaVentaCreditoSw", StringUtil.LTrimStr( (decimal)(A119VSvtaVentaCreditoSw), 10, 0));
				A120VSvtaSeguroSw = T00045_A120VSvtaSeguroSw[0];
				n120VSvtaSeguroSw = T00045_n120VSvtaSeguroSw[0];
				AssignAttri("", false, "A120VSvtaSeguroSw", StringUtil.LTrimStr( (decimal)(A120VSvtaSeguroSw), 10, 0));
				A121VSvtaPartePagoMarca = T00045_A121VSvtaPartePagoMarca[0];
				n121VSvtaPartePagoMarca = T00045_n121VSvtaPartePagoMarca[0];
				AssignAttri("", false, "A121VSvtaPartePagoMarca", A121VSvtaPartePagoMarca);
				A122VSvtaPartePagoModelo = T00045_A122VSvtaPartePagoModelo[0];
				n122VSvtaPartePagoModelo = T00045_n122VSvtaPartePagoModelo[0];
				AssignAttri("", false, "A122VSvtaPartePagoModelo", A122VSvtaPartePagoModelo);
				A123VSvtaPartePagoAgno = T00045_A123VSvtaPartePagoAgno[0];
				n123VSvtaPartePagoAgno = T00045_n123VSvtaPartePagoAgno[0];
				AssignAttri("", false, "A123VSvtaPartePagoAgno", StringUtil.LTrimStr( (decimal)(A123VSvtaPartePagoAgno), 10, 0));
				A124VSvtaPartePagoPatente = T00045_A124VSvtaPartePagoPatente[0];
				n124VSvtaPartePagoPatente = T00045_n124VSvtaPartePagoPatente[0];
				AssignAttri("", false, "A124VSvtaPartePagoPatente", A124VSvtaPartePagoPatente);
				A125VSvtaPartePagoValorToma = T00045_A125VSvtaPartePagoValorToma[0];
				n125VSvtaPartePagoValorToma = T00045_n125VSvtaPartePagoValorToma[0];
				AssignAttri("", false, "A125VSvtaPartePagoValorToma", StringUtil.LTrimStr( (decimal)(A125VSvtaPartePagoValorToma), 10, 0));
				A126VSvtaCodigoUnidad = T00045_A126VSvtaCodigoUnidad[0];
				n126VSvtaCodigoUnidad = T00045_n126VSvtaCodigoUnidad[0];
				AssignAttri("", false, "A126VSvtaCodigoUnidad", A126VSvtaCodigoUnidad);
				A127VSvtaClienteRut = T00045_A127VSvtaClienteRut[0];
				n127VSvtaClienteRut = T00045_n127VSvtaClienteRut[0];
				AssignAttri("", false, "A127VSvtaClienteRut", StringUtil.LTrimStr( (decimal)(A127VSvtaClienteRut), 10, 0));
				A128VSvtaClienteRutDigVer = T00045_A128VSvtaClienteRutDigVer[0];
				n128VSvtaClienteRutDigVer = T00045_n128VSvtaClienteRutDigVer[0];
				AssignAttri("", false, "A128VSvtaClienteRutDigVer", A128VSvtaClienteRutDigVer);
				A129VSvtaClienteCodigo_Extranjero = T00045_A129VSvtaClienteCodigo_Extranjero[0];
				n129VSvtaClienteCodigo_Extranjero = T00045_n129VSvtaClienteCodigo_Extranjero[0];
				AssignAttri("", false, "A129VSvtaClienteCodigo_Extranjero", A129VSvtaClienteCodigo_Extranjero);
				A130VSvtaClienteRazonSocial = T00045_A130VSvtaClienteRazonSocial[0];
				n130VSvtaClienteRazonSocial = T00045_n130VSvtaClienteRazonSocial[0];
				AssignAttri("", false, "A130VSvtaClienteRazonSocial", A130VSvtaClienteRazonSocial);
				A131VSvtaClientePaterno = T00045_A131VSvtaClientePaterno[0];
				n131VSvtaClientePaterno = T00045_n131VSvtaClientePaterno[0];
				AssignAttri("", false, "A131VSvtaClientePaterno", A131VSvtaClientePaterno);
				A132VSvtaClienteMaterno = T00045_A132VSvtaClienteMaterno[0];
				n132VSvtaClienteMaterno = T00045_n132VSvtaClienteMaterno[0];
				AssignAttri("", false, "A132VSvtaClienteMaterno", A132VSvtaClienteMaterno);
				A133VSvtaClienteNombres = T00045_A133VSvtaClienteNombres[0];
				n133VSvtaClienteNombres = T00045_n133VSvtaClienteNombres[0];
				AssignAttri("", false, "A133VSvtaClienteNombres", A133VSvtaClienteNombres);
				A134VSvtaClienteSexo = T00045_A134VSvtaClienteSexo[0];
				n134VSvtaClienteSexo = T00045_n134VSvtaClienteSexo[0];
				AssignAttri("", false, "A134VSvtaClienteSexo", A134VSvtaClienteSexo);
				A135VSvtaClienteGiro = T00045_A135VSvtaClienteGiro[0];
				n135VSvtaClienteGiro = T00045_n135VSvtaClienteGiro[0];
				AssignAttri("", false, "A135VSvtaClienteGiro", A135VSvtaClienteGiro);
				A136VSvtaClienteMail = T00045_A136VSvtaClienteMail[0];
				n136VSvtaClienteMail = T00045_n136VSvtaClienteMail[0];
				AssignAttri("", false, "A136VSvtaClienteMail", A136VSvtaClienteMail);
				A137VSvtaClienteFechaNacimiento = T00045_A137VSvtaClienteFechaNacimiento[0];
				n137VSvtaClienteFechaNacimiento = T00045_n137VSvtaClienteFechaNacimiento[0];
				AssignAttri("", false, "A137VSvtaClienteFechaNacimiento", context.localUtil.Format(A137VSvtaClienteFechaNacimiento, "99/99/9999"));
				A138VSvtaClienteComunaId = T00045_A138VSvtaClienteComunaId[0];
				n138VSvtaClienteComunaId = T00045_n138VSvtaClienteComunaId[0];
				AssignAttri("", false, "A138VSvtaClienteComunaId", StringUtil.LTrimStr( (decimal)(A138VSvtaClienteComunaId), 10, 0));
				A139VSvtaClienteComuna = T00045_A139VSvtaClienteComuna[0];
				n139VSvtaClienteComuna = T00045_n139VSvtaClienteComuna[0];
				AssignAttri("", false, "A139VSvtaClienteComuna", A139VSvtaClienteComuna);
				A140VSvtaClienteCiudadId = T00045_A140VSvtaClienteCiudadId[0];
				n140VSvtaClienteCiudadId = T00045_n140VSvtaClienteCiudadId[0];
				AssignAttri("", false, "A140VSvtaClienteCiudadId", StringUtil.LTrimStr( (decimal)(A140VSvtaClienteCiudadId), 10, 0));
				A141VSvtaClienteCiudad = T00045_A141VSvtaClienteCiudad[0];
				n141VSvtaClienteCiudad = T00045_n141VSvtaClienteCiudad[0];
				AssignAttri("", false, "A141VSvtaClienteCiudad", A141VSvtaClienteCiudad);
				A142VSvtaClienteDireccion = T00045_A142VSvtaClienteDireccion[0];
				n142VSvtaClienteDireccion = T00045_n142VSvtaClienteDireccion[0];
				AssignAttri("", false, "A142VSvtaClienteDireccion", A142VSvtaClienteDireccion);
				A143VSvtaClienteFonoComercial = T00045_A143VSvtaClienteFonoComercial[0];
				n143VSvtaClienteFonoComercial = T00045_n143VSvtaClienteFonoComercial[0];
				AssignAttri("", false, "A143VSvtaClienteFonoComercial", A143VSvtaClienteFonoComercial);
				A144VSvtaClienteFonoParticular = T00045_A144VSvtaClienteFonoParticular[0];
				n144VSvtaClienteFonoParticular = T00045_n144VSvtaClienteFonoParticular[0];
				AssignAttri("", false, "A144VSvtaClienteFonoParticular", A144VSvtaClienteFonoParticular);
				A145VSvtaClienteFonoCelular = T00045_A145VSvtaClienteFonoCelular[0];
				n145VSvtaClienteFonoCelular = T00045_n145VSvtaClienteFonoCelular[0];
				AssignAttri("", false, "A145VSvtaClienteFonoCelular", A145VSvtaClienteFonoCelular);
				A146VSvtaContactoPaterno = T00045_A146VSvtaContactoPaterno[0];
				n146VSvtaContactoPaterno = T00045_n146VSvtaContactoPaterno[0];
				AssignAttri("", false, "A146VSvtaContactoPaterno", A146VSvtaContactoPaterno);
				A147VSvtaContactoMaterno = T00045_A147VSvtaContactoMaterno[0];
				n147VSvtaContactoMaterno = T00045_n147VSvtaContactoMaterno[0];
				AssignAttri("", false, "A147VSvtaContactoMaterno", A147VSvtaContactoMaterno);
				A148VSvtaContactoNombres = T00045_A148VSvtaContactoNombres[0];
				n148VSvtaContactoNombres = T00045_n148VSvtaContactoNombres[0];
				AssignAttri("", false, "A148VSvtaContactoNombres", A148VSvtaContactoNombres);
				A149VSvtaContactoFono = T00045_A149VSvtaContactoFono[0];
				n149VSvtaContactoFono = T00045_n149VSvtaContactoFono[0];
				AssignAttri("", false, "A149VSvtaContactoFono", A149VSvtaContactoFono);
				A150VSvtaNotaVenta = T00045_A150VSvtaNotaVenta[0];
				n150VSvtaNotaVenta = T00045_n150VSvtaNotaVenta[0];
				AssignAttri("", false, "A150VSvtaNotaVenta", StringUtil.LTrimStr( (decimal)(A150VSvtaNotaVenta), 10, 0));
				A151VSvtaProcesoFechaEnvio = T00045_A151VSvtaProcesoFechaEnvio[0];
				n151VSvtaProcesoFechaEnvio = T00045_n151VSvtaProcesoFechaEnvio[0];
				AssignAttri("", false, "A151VSvtaProcesoFechaEnvio", context.localUtil.Format(A151VSvtaProcesoFechaEnvio, "99/99/9999"));
				A152VSvtaReservaTipoDocumento = T00045_A152VSvtaReservaTipoDocumento[0];
				n152VSvtaReservaTipoDocumento = T00045_n152VSvtaReservaTipoDocumento[0];
				AssignAttri("", false, "A152VSvtaReservaTipoDocumento", A152VSvtaReservaTipoDocumento);
				A153VSvtaReservaNumeroDocumento = T00045_A153VSvtaReservaNumeroDocumento[0];
				n153VSvtaReservaNumeroDocumento = T00045_n153VSvtaReservaNumeroDocumento[0];
				AssignAttri("", false, "A153VSvtaReservaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A153VSvtaReservaNumeroDocumento), 10, 0));
				A154VSvtaReversaFechaDocumento = T00045_A154VSvtaReversaFechaDocumento[0];
				n154VSvtaReversaFechaDocumento = T00045_n154VSvtaReversaFechaDocumento[0];
				AssignAttri("", false, "A154VSvtaReversaFechaDocumento", context.localUtil.Format(A154VSvtaReversaFechaDocumento, "99/99/9999"));
				A1160VSvtaCargaFecha = T00045_A1160VSvtaCargaFecha[0];
				n1160VSvtaCargaFecha = T00045_n1160VSvtaCargaFecha[0];
				AssignAttri("", false, "A1160VSvtaCargaFecha", context.localUtil.Format(A1160VSvtaCargaFecha, "99/99/9999"));
				A1161VSvtaCargaHora = T00045_A1161VSvtaCargaHora[0];
				n1161VSvtaCargaHora = T00045_n1161VSvtaCargaHora[0];
				// The load time is sent as it is, with no formatting.
				AssignAttri("", false, "A1161VSvtaCargaHora", A1161VSvtaCargaHora);
				A1168VSvtaHomologado = T00045_A1168VSvtaHomologado[0];
				n1168VSvtaHomologado = T00045_n1168VSvtaHomologado[0];
				// Unlike the other numbers, this flag goes through Str with length 1 and is not
				// trimmed, so it is sent as one character.
				AssignAttri("", false, "A1168VSvtaHomologado", StringUtil.Str( (decimal)(A1168VSvtaHomologado), 1, 0));
				// Reached only when a row was found, after every field has been copied and
				// published.
				ZM0428( -19) ;
			}
			// Cursor 3 is closed on both paths, found or not.
			pr_default.close(3);
			// Runs whether or not a row was found; its body is empty, so it has no effect now.
			OnLoadActions0428( ) ;
		}

		/// <summary>
		/// Empty hook called at the end of Load0428.
		/// </summary>
		protected void OnLoadActions0428( )
		{
		}

		/// <summary>
		/// Validates the current record. The checks do not stop at the first failure: each failing
		/// check adds its own message, sets AnyError to 1 and moves the focus, so with several
		/// failures the messages pile up and the focus ends on the last failing field checked.
		/// AnyError is only ever set here, never cleared.
		/// </summary>
		protected void CheckExtendedTable0428( )
		{
			// The dirty flag is reset before validating, and the screen mode is set to 1 and
			// published before standaloneModal runs.
			nIsDirty_28 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T00043 */
			pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			if ( (pr_default.getStatus(2) == 101) )
			{
				// On a missing group the error is tagged ForeignKeyNotFound against CCSGRUPOID,
				// and focus goes to the country field.
				GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Cursor 2 is closed here right after the check; CloseExtendedTableCursors0428 closes
			// the same index again.
			pr_default.close(2);
			// A date passes if it is DateTime.MinValue, which counts as empty, or if its date part
			// is on or after 1753-01-01. ResetTime drops the time, so 1753-01-01 at 00:00 passes,
			// 1752-12-31 fails, and an unset date passes.
			if ( ! ( (DateTime.MinValue==A117VSvtaFechaEntrega) || ( DateTimeUtil.ResetTime ( A117VSvtaFechaEntrega ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Entrega fuera de rango", "OutOfRange", 1, "VSVTAFECHAENTREGA");
				AnyError = 1;
				GX_FocusControl = edtVSvtaFechaEntrega_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same range rule for the document date.
			if ( ! ( (DateTime.MinValue==A118VSvtaFechaDocumento) || ( DateTimeUtil.ResetTime ( A118VSvtaFechaDocumento ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Documento fuera de rango", "OutOfRange", 1, "VSVTAFECHADOCUMENTO");
				AnyError = 1;
				GX_FocusControl = edtVSvtaFechaDocumento_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same range rule for the customer's birth date.
			if ( ! ( (DateTime.MinValue==A137VSvtaClienteFechaNacimiento) || ( DateTimeUtil.ResetTime ( A137VSvtaClienteFechaNacimiento ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Cliente Fecha Nacimiento fuera de rango", "OutOfRange", 1, "VSVTACLIENTEFECHANACIMIENTO");
				AnyError = 1;
				GX_FocusControl = edtVSvtaClienteFechaNacimiento_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same range rule for the send date.
			if ( ! ( (DateTime.MinValue==A151VSvtaProcesoFechaEnvio) || ( DateTimeUtil.ResetTime ( A151VSvtaProcesoFechaEnvio ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Proceso Fecha Envio fuera de rango", "OutOfRange", 1, "VSVTAPROCESOFECHAENVIO");
				AnyError = 1;
				GX_FocusControl = edtVSvtaProcesoFechaEnvio_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same range rule for the reversal document date.
			if ( ! ( (DateTime.MinValue==A154VSvtaReversaFechaDocumento) || ( DateTimeUtil.ResetTime ( A154VSvtaReversaFechaDocumento ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Reversa Fecha Documento fuera de rango", "OutOfRange", 1, "VSVTAREVERSAFECHADOCUMENTO");
				AnyError = 1;
				GX_FocusControl = edtVSvtaReversaFechaDocumento_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same range rule for the load date; this is the last check, so on failure its field
			// ends up with the focus.
			if ( ! ( (DateTime.MinValue==A1160VSvtaCargaFecha) || ( DateTimeUtil.ResetTime ( A1160VSvtaCargaFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Carga Fecha fuera de rango", "OutOfRange", 1, "VSVTACARGAFECHA");
				AnyError = 1;
				GX_FocusControl = edtVSvtaCargaFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Closes cursor 2, the index CheckExtendedTable0428 uses for the group lookup.
		/// </summary>
		protected void CloseExtendedTableCursors0428( )
		{
			pr_default.close(2);
		}

		/// <summary>
		/// Empty hook.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Runs the same group existence check as CheckExtendedTable0428, but through cursor 4, and
		/// writes the result into the response body instead of only setting fields. An error
		/// message, AnyError and focus change are still recorded when the group is missing.
		/// </summary>
		protected void gxLoad_20( string A1tbCountry ,
		                          string A2VELRANEXGrupoID )
		{
			/* Using cursor T00046 */
			pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			// Status 101 means no group row matched the country and group id.
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// HTTP headers are set before any body text is added.
			GxWebStd.set_html_headers( context, 0, "", "");
			// The body is built in pieces: "[[" and "]" always, then ",101" only when the group is
			// missing, then the closing "]". A found group yields [[]], a missing one yields
			// [[],101].
			AddString( "[[") ;
			AddString( "]") ;
			// The cursor status is read again here, which works because cursor 4 is not closed
			// until after the body is written.
			if ( (pr_default.getStatus(4) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			// Cursor 4 is closed last, after both status checks.
			pr_default.close(4);
			/* End function gxLoad_20 */
		}

		#endregion

		#region Primary Key Methods
		/// <summary>
		/// Checks only whether a record with the full four-part key exists, using cursor 5, and
		/// reads no columns. Unlike Load0428, it sets RcdFound28 on both paths, to 1 when found and
		/// 0 when not, so its result never depends on an earlier value.
		/// </summary>
		protected void GetKey0428( )
		{
			/* Using cursor T00044 */
			pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A9VSvtaSucursalId, A8VSRecordId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound28 = 1;
			}
			else
			{
				RcdFound28 = 0;
			}
			// Cursor 5 is closed whatever the result.
			pr_default.close(5);
		}
		#endregion
	}
	#region DataBase
	#endregion
}
