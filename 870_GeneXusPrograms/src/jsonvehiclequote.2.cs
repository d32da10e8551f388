/*
 * Reads one record by a four-part key (tbCountry, VELRANEXGrupoID, VQvtaSucursalId, VQRecordId)
 * through numbered pr_default cursors, copies its columns into the page's A attributes and their n
 * null flags, and echoes each value to the client through AssignAttri. Other methods check that
 * the country/group parent exists and that five date fields are in range, answer a
 * parent-existence probe with a small bracketed text reply, and test whether the full key exists.
 * They share the key attributes, which must be set before any call, plus RcdFound27, AnyError and
 * GX_FocusControl. Each method closes the cursor it opens before returning.
 */
using System;
using System.Data.Common;
using GeneXus.Common;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class jsonvehiclequote : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fetches the record for the current four key attributes with cursor 3; the key fields
		/// must already hold the wanted values. RcdFound27 is set to 1 only when a row comes back
		/// and is left unchanged otherwise, so a caller that needs a 0 on a miss must set it first
		/// or use GetKey0227.
		/// </summary>
		protected void Load0227( )
		{
			/* Using cursor T00025 */
			pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A5VQvtaSucursalId, A4VQRecordId});
			// The code treats status 101 as the no-row case, so the copy block runs only for a
			// found row.
			if ( (pr_default.getStatus(3) != 101) )
			{
				// Set before the copies so RcdFound27 tells later steps that the attributes now
				// hold database values.
				RcdFound27 = 1;
				// Each column comes in three lines: the value from slot 0 of its T00025 buffer,
				// its null flag from the matching n buffer, then a push of the formatted value to
				// the client so the page shows what was read.
				A46VQvtaEmpresaId = T00025_A46VQvtaEmpresaId[0];
				n46VQvtaEmpresaId = T00025_n46VQvtaEmpresaId[0];
				// Numeric values go to the client as plain text from LTrimStr with width 10 and no
				// decimals, so an id of 42 is sent as "42" with no padding.
				AssignAttri("", false, "A46VQvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A46VQvtaEmpresaId), 10, 0));
				A45VQvtaEmpresa = T00025_A45VQvtaEmpresa[0];
				n45VQvtaEmpresa = T00025_n45VQvtaEmpresa[0];
				AssignAttri("", false, "A45VQvtaEmpresa", A45VQvtaEmpresa);
				A47VQvtaSucursal = T00025_A47VQvtaSucursal[0];
				n47VQvtaSucursal = T00025_n47VQvtaSucursal[0];
				AssignAttri("", false, "A47VQvtaSucursal", A47VQvtaSucursal);
				A48VQvtaSucursalComuna = T00025_A48VQvtaSucursalComuna[0];
				n48VQvtaSucursalComuna = T00025_n48VQvtaSucursalComuna[0];
				AssignAttri("", false, "A48VQvtaSucursalComuna", A48VQvtaSucursalComuna);
				A49VQvtaVendedorId = T00025_A49VQvtaVendedorId[0];
				n49VQvtaVendedorId = T00025_n49VQvtaVendedorId[0];
				AssignAttri("", false, "A49VQvtaVendedorId", StringUtil.LTrimStr( (decimal)(A49VQvtaVendedorId), 10, 0));
				A51VQvtaVendedorPaterno = T00025_A51VQvtaVendedorPaterno[0];
				n51VQvtaVendedorPaterno = T00025_n51VQvtaVendedorPaterno[0];
				AssignAttri("", false, "A51VQvtaVendedorPaterno", A51VQvtaVendedorPaterno);
				A50VQvtaVendedorMaterno = T00025_A50VQvtaVendedorMaterno[0];
				n50VQvtaVendedorMaterno = T00025_n50VQvtaVendedorMaterno[0];
				AssignAttri("", false, "A50VQvtaVendedorMaterno", A50VQvtaVendedorMaterno);
				A52VQvtaVendedorNombres = T00025_A52VQvtaVendedorNombres[0];
				n52VQvtaVendedorNombres = T00025_n52VQvtaVendedorNombres[0];
				AssignAttri("", false, "A52VQvtaVendedorNombres", A52VQvtaVendedorNombres);
				A53VQvtaNuevoUsado = T00025_A53VQvtaNuevoUsado[0];
				n53VQvtaNuevoUsado = T00025_n53VQvtaNuevoUsado[0];
				AssignAttri("", false, "A53VQvtaNuevoUsado", A53VQvtaNuevoUsado);
				A55VQvtaPatente = T00025_A55VQvtaPatente[0];
				n55VQvtaPatente = T00025_n55VQvtaPatente[0];
				AssignAttri("", false, "A55VQvtaPatente", A55VQvtaPatente);
				A54VQvtaVin = T00025_A54VQvtaVin[0];
				n54VQvtaVin = T00025_n54VQvtaVin[0];
				AssignAttri("", false, "A54VQvtaVin", A54VQvtaVin);
				A56VQvtaMarcaId = T00025_A56VQvtaMarcaId[0];
				n56VQvtaMarcaId = T00025_n56VQvtaMarcaId[0];
				AssignAttri("", false, "A56VQvtaMarcaId", StringUtil.LTrimStr( (decimal)(A56VQvtaMarcaId), 10, 0));
				A57VQvtaMarca = T00025_A57VQvtaMarca[0];
				n57VQvtaMarca = T00025_n57VQvtaMarca[0];
				AssignAttri("", false, "A57VQvtaMarca", A57VQvtaMarca);
				A58VQvtaModelo = T00025_A58VQvtaModelo[0];
				n58VQvtaModelo = T00025_n58VQvtaModelo[0];
				AssignAttri("", false, "A58VQvtaModelo", A58VQvtaModelo);
				A59VQvtaVersion = T00025_A59VQvtaVersion[0];
				n59VQvtaVersion = T00025_n59VQvtaVersion[0];
				AssignAttri("", false, "A59VQvtaVersion", A59VQvtaVersion);
				A60VQvtaColor = T00025_A60VQvtaColor[0];
				n60VQvtaColor = T00025_n60VQvtaColor[0];
				AssignAttri("", false, "A60VQvtaColor", A60VQvtaColor);
				A62VQvtaBonos = T00025_A62VQvtaBonos[0];
				n62VQvtaBonos = T00025_n62VQvtaBonos[0];
				AssignAttri("", false, "A62VQvtaBonos", StringUtil.LTrimStr( (decimal)(A62VQvtaBonos), 10, 0));
				A61VQvtaPrecioVenta = T00025_A61VQvtaPrecioVenta[0];
				n61VQvtaPrecioVenta = T00025_n61VQvtaPrecioVenta[0];
				AssignAttri("", false, "A61VQvtaPrecioVenta", StringUtil.LTrimStr( (decimal)(A61VQvtaPrecioVenta), 10, 0));
				A63VQvtaGastos = T00025_A63VQvtaGastos[0];
				n63VQvtaGastos = T00025_n63VQvtaGastos[0];
				AssignAttri("", false, "A63VQvtaGastos", StringUtil.LTrimStr( (decimal)(A63VQvtaGastos), 10, 0));
				A65VQvtaFechaEntrega = T00025_A65VQvtaFechaEntrega[0];
				n65VQvtaFechaEntrega = T00025_n65VQvtaFechaEntrega[0];
				// Dates are sent through the local format mask "99/99/9999", so the client sees
				// two digits, two digits and four digits with slashes between them.
				AssignAttri("", false, "A65VQvtaFechaEntrega", context.localUtil.Format(A65VQvtaFechaEntrega, "99/99/9999"));
				A64VQvtaFechaDocumento = T00025_A64VQvtaFechaDocumento[0];
				n64VQvtaFechaDocumento = T00025_n64VQvtaFechaDocumento[0];
				AssignAttri("", false, "A64VQvtaFechaDocumento", context.localUtil.Format(A64VQvtaFechaDocumento, "99/99/9999"));
				A66VQvtaVentaCreditoSw = T00025_A66VQvtaVentaCreditoSw[0];
				n66VQvtaVentaCreditoSw = T00025_n66VQvtaVentaCreditoSw[0];
				AssignAttri("", false, "A66VQvtaVentaCreditoSw", A66VQvtaVentaCreditoSw);
				A67VQvtaSeguroSw = T00025_A67VQvtaSeguroSw[0];
				n67VQvtaSeguroSw = T00025_n67VQvtaSeguroSw[0];
				AssignAttri("", false, "A67VQvtaSeguroSw", A67VQvtaSeguroSw);
				A68VQvtaPartePagoMarca = T00025_A68VQvtaPartePagoMarca[0];
				n68VQvtaPartePagoMarca = T00025_n68VQvtaPartePagoMarca[0];
				AssignAttri("", false, "A68VQvtaPartePagoMarca", A68VQvtaPartePagoMarca);
				A69VQvtaPartePagoModelo = T00025_A69VQvtaPartePagoModelo[0];
				n69VQvtaPartePagoModelo = T00025_n69VQvtaPartePagoModelo[0];
				AssignAttri("", false, "A69VQvtaPartePagoModelo", A69VQvtaPartePagoModelo);
				A70VQvtaPartePagoAgno = T00025_A70VQvtaPartePagoAgno[0];
				n70VQvtaPartePagoAgno = T00025_n70VQvtaPartePagoAgno[0];
				AssignAttri("", false, "A70VQvtaPartePagoAgno", A70VQvtaPartePagoAgno);
				A71VQvtaPartePagoPatente = T00025_A71VQvtaPartePagoPatente[0];
				n71VQvtaPartePagoPatente = T00025_n71VQvtaPartePagoPatente[0];
				AssignAttri("", false, "A71VQvtaPartePagoPatente", A71VQvtaPartePagoPatente);
				A72VQvtaPartePagoValorToma = T00025_A72VQvtaPartePagoValorToma[0];
				n72VQvtaPartePagoValorToma = T00025_n72VQvtaPartePagoValorToma[0];
				AssignAttri("", false, "A72VQvtaPartePagoValorToma", StringUtil.LTrimStr( (decimal)(A72VQvtaPartePagoValorToma), 10, 0));
				A73VQvtaCodigoUnidad = T00025_A73VQvtaCodigoUnidad[0];
				n73VQvtaCodigoUnidad = T00025_n73VQvtaCodigoUnidad[0];
				AssignAttri("", false, "A73VQvtaCodigoUnidad", A73VQvtaCodigoUnidad);
				A74VQvtaClienteRut = T00025_A74VQvtaClienteRut[0];
				n74VQvtaClienteRut = T00025_n74VQvtaClienteRut[0];
				AssignAttri("", false, "A74VQvtaClienteRut", StringUtil.LTrimStr( (decimal)(A74VQvtaClienteRut), 10, 0));
				A75VQvtaClienteRutDigVer = T00025_A75VQvtaClienteRutDigVer[0];
				n75VQvtaClienteRutDigVer = T00025_n75VQvtaClienteRutDigVer[0];
				AssignAttri("", false, "A75VQvtaClienteRutDigVer", A75VQvtaClienteRutDigVer);
				A76VQvtaClienteCodigo_Extranjero = T00025_A76VQvtaClienteCodigo_Extranjero[0];
				n76VQvtaClienteCodigo_Extranjero = T00025_n76VQvtaClienteCodigo_Extranjero[0];
				AssignAttri("", false, "A76VQvtaClienteCodigo_Extranjero", A76VQvtaClienteCodigo_Extranjero);
				A77VQvtaClienteRazonSocial = T00025_A77VQvtaClienteRazonSocial[0];
				n77VQvtaClienteRazonSocial = T00025_n77VQvtaClienteRazonSocial[0];
				AssignAttri("", false, "A77VQvtaClienteRazonSocial", A77VQvtaClienteRazonSocial);
				A78VQvtaClientePaterno = T00025_A78VQvtaClientePaterno[0];
				n78VQvtaClientePaterno = T00025_n78VQvtaClientePaterno[0];
				AssignAttri("", false, "A78VQvtaClientePaterno", A78VQvtaClientePaterno);
				A79VQvtaClienteMaterno = T00025_A79VQvtaClienteMaterno[0];
				n79VQvtaClienteMaterno = T00025_n79VQvtaClienteMaterno[0];
				AssignAttri("", false, "A79VQvtaClienteMaterno", A79VQvtaClienteMaterno);
				A80VQvtaClienteNombres = T00025_A80VQvtaClienteNombres[0];
				n80VQvtaClienteNombres = T00025_n80VQvtaClienteNombres[0];
				AssignAttri("", false, "A80VQvtaClienteNombres", A80VQvtaClienteNombres);
				A81VQvtaClienteSexo = T00025_A81VQvtaClienteSexo[0];
				n81VQvtaClienteSexo = T00025_n81VQvtaClienteSexo[0];
				AssignAttri("", false, "A81VQvtaClienteSexo", A81VQvtaClienteSexo);
				A82VQvtaClienteGiro = T00025_A82VQvtaClienteGiro[0];
				n82VQvtaClienteGiro = T00025_n82VQvtaClienteGiro[0];
				AssignAttri("", false, "A82VQvtaClienteGiro", A82VQvtaClienteGiro);
				A83VQvtaClienteMail = T00025_A83VQvtaClienteMail[0];
				n83VQvtaClienteMail = T00025_n83VQvtaClienteMail[0];
				AssignAttri("", false, "A83VQvtaClienteMail", A83VQvtaClienteMail);
				A84VQvtaClienteFechaNacimiento = T00025_A84VQvtaClienteFechaNacimiento[0];
				n84VQvtaClienteFechaNacimiento = T00025_n84VQvtaClienteFechaNacimiento[0];
				AssignAttri("", false, "A84VQvtaClienteFechaNacimiento", context.localUtil.Format(A84VQvtaClienteFechaNacimiento, "99/99/9999"));
				A85VQvtaClienteComunaId = T00025_A85VQvtaClienteComunaId[0];
				n85VQvtaClienteComunaId = T00025_n85VQvtaClienteComunaId[0];
				AssignAttri("", false, "A85VQvtaClienteComunaId", StringUtil.LTrimStr( (decimal)(A85VQvtaClienteComunaId), 10, 0));
				A86VQvtaClienteComuna = T00025_A86VQvtaClienteComuna[0];
				n86VQvtaClienteComuna = T00025_n86VQvtaClienteComuna[0];
				AssignAttri("", false, "A86VQvtaClienteComuna", A86VQvtaClienteComuna);
				A87VQvtaClienteCiudadId = T00025_A87VQvtaClienteCiudadId[0];
				n87VQvtaClienteCiudadId = T00025_n87VQvtaClienteCiudadId[0];
				AssignAttri("", false, "A87VQvtaClienteCiudadId", StringUtil.LTrimStr( (decimal)(A87VQvtaClienteCiudadId), 10, 0));
				A88VQvtaClienteCiudad = T00025_A88VQvtaClienteCiudad[0];
				n88VQvtaClienteCiudad = T00025_n88VQvtaClienteCiudad[0];
				AssignAttri("", false, "A88VQvtaClienteCiudad", A88VQvtaClienteCiudad);
				A89VQvtaClienteDireccion = T00025_A89VQvtaClienteDireccion[0];
				n89VQvtaClienteDireccion = T00025_n89VQvtaClienteDireccion[0];
				AssignAttri("", false, "A89VQvtaClienteDireccion", A89VQvtaClienteDireccion);
				A90VQvtaClienteFonoComercial = T00025_A90VQvtaClienteFonoComercial[0];
				n90VQvtaClienteFonoComercial = T00025_n90VQvtaClienteFonoComercial[0];
				AssignAttri("", false, "A90VQvtaClienteFonoComercial", A90VQvtaClienteFonoComercial);
				A91VQvtaClienteFonoParticular = T00025_A91VQvtaClienteFonoParticular[0];
				n91VQvtaClienteFonoParticular = T00025_n91VQvtaClienteFonoParticular[0];
				AssignAttri("", false, "A91VQvtaClienteFonoParticular", A91VQvtaClienteFonoParticular);
				A92VQvtaClienteFonoCelular = T00025_A92VQvtaClienteFonoCelular[0];
				n92VQvtaClienteFonoCelular = T00025_n92VQvtaClienteFonoCelular[0];
				AssignAttri("", false, "A92VQvtaClienteFonoCelular", A92VQvtaClienteFonoCelular);
				A93VQvtaContactoPaterno = T00025_A93VQvtaContactoPaterno[0];
				n93VQvtaContactoPaterno = T00025_n93VQvtaContactoPaterno[0];
				AssignAttri("", false, "A93VQvtaContactoPaterno", A93VQvtaContactoPaterno);
				A94VQvtaContactoMaterno = T00025_A94VQvtaContactoMaterno[0];
				n94VQvtaContactoMaterno = T00025_n94VQvtaContactoMaterno[0];
				AssignAttri("", false, "A94VQvtaContactoMaterno", A94VQvtaContactoMaterno);
				A95VQvtaContactoNombres = T00025_A95VQvtaContactoNombres[0];
				n95VQvtaContactoNombres = T00025_n95VQvtaContactoNombres[0];
				AssignAttri("", false, "A95VQvtaContactoNombres", A95VQvtaContactoNombres);
				A96VQvtaContactoFono = T00025_A96VQvtaContactoFono[0];
				n96VQvtaContactoFono = T00025_n96VQvtaContactoFono[0];
				AssignAttri("", false, "A96VQvtaContactoFono", A96VQvtaContactoFono);
				A97VQvtaNotaVenta = T00025_A97VQvtaNotaVenta[0];
				n97VQvtaNotaVenta = T00025_n97VQvtaNotaVenta[0];
				AssignAttri("", false, "A97VQvtaNotaVenta", StringUtil.LTrimStr( (decimal)(A97VQvtaNotaVenta), 10, 0));
				A98VQvtaProcesoFechaEnvio = T00025_A98VQvtaProcesoFechaEnvio[0];
				n98VQvtaProcesoFechaEnvio = T00025_n98VQvtaProcesoFechaEnvio[0];
				AssignAttri("", false, "A98VQvtaProcesoFechaEnvio", context.localUtil.Format(A98VQvtaProcesoFechaEnvio, "99/99/9999"));
				A1162VQvtaCargaFecha = T00025_A1162VQvtaCargaFecha[0];
				n1162VQvtaCargaFecha = T00025_n1162VQvtaCargaFecha[0];
				AssignAttri("", false, "A1162VQvtaCargaFecha", context.localUtil.Format(A1162VQvtaCargaFecha, "99/99/9999"));
				A1163VQvtaCargaHora = T00025_A1163VQvtaCargaHora[0];
				n1163VQvtaCargaHora = T00025_n1163VQvtaCargaHora[0];
				AssignAttri("", false, "A1163VQvtaCargaHora", A1163VQvtaCargaHora);
				A1169VQvtaHomologado = T00025_A1169VQvtaHomologado[0];
				n1169VQvtaHomologado = T00025_n1169VQvtaHomologado[0];
				// This value is sent with StringUtil.Str at width 1 and no decimals, so only a
				// single-digit value fits, for example 1 becomes "1".
				AssignAttri("", false, "A1169VQvtaHomologado", StringUtil.Str( (decimal)(A1169VQvtaHomologado), 1, 0));
				// Runs only for a found row, after all attributes are filled, with the fixed
				// argument -18.
				ZM0227( -18) ;
			}
			// Cursor 3 is closed whether or not a row was found, so the next Load0227 call can
			// execute it again.
			pr_default.close(3);
			// The load actions hook runs on both the found and the not-found path.
			OnLoadActions0227( ) ;
		}

		/// <summary>
		/// Hook called at the end of Load0227; it has no body, so a load currently ends once the
		/// cursor is closed.
		/// </summary>
		protected void OnLoadActions0227( )
		{
		}

		/// <summary>
		/// Validates the record held in the attributes. It resets the dirty counter, marks the
		/// screen state, runs standaloneModal, checks that the country/group parent exists, then
		/// checks five date fields. Every check runs even after one fails, so all errors are added
		/// to GX_msglist together, AnyError ends as 1 if any check fails, and GX_FocusControl
		/// points at the last failing control.
		/// </summary>
		protected void CheckExtendedTable0227( )
		{
			// Clears the dirty marker for this record before validation.
			nIsDirty_27 = 0;
			// Gx_BScreen is set to 1 and mirrored to the client before standaloneModal runs, so
			// that step sees the screen state it expects.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T00027 */
			pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			// When the parent lookup by country and group returns no row (status 101), the record
			// points to a missing parent: a ForeignKeyNotFound message is added and focus moves to
			// the tbCountry control.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Cursor 2 is closed right after the parent check, before the date checks.
			pr_default.close(2);
			// A date passes when it is empty (DateTime.MinValue) or, with its time part ignored,
			// falls on or after 1 Jan 1753. For example, 31 Dec 1752 fails with an OutOfRange
			// message and focus on its control, while an empty date or 1 Jan 1753 at any hour
			// passes.
			if (!( (DateTime.MinValue==A65VQvtaFechaEntrega) || ( DateTimeUtil.ResetTime ( A65VQvtaFechaEntrega ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ))
			{
				GX_msglist.addItem("Campo Fecha Entrega fuera de rango", "OutOfRange", 1, "VQVTAFECHAENTREGA");
				AnyError = 1;
				GX_FocusControl = edtVQvtaFechaEntrega_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The same empty-or-from-1753 rule is used for the document date.
			if (!( (DateTime.MinValue==A64VQvtaFechaDocumento) || ( DateTimeUtil.ResetTime ( A64VQvtaFechaDocumento ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ))
			{
				GX_msglist.addItem("Campo Fecha Documento fuera de rango", "OutOfRange", 1, "VQVTAFECHADOCUMENTO");
				AnyError = 1;
				GX_FocusControl = edtVQvtaFechaDocumento_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The same rule is used for the birth date; an empty value is allowed.
			if (!( (DateTime.MinValue==A84VQvtaClienteFechaNacimiento) || ( DateTimeUtil.ResetTime ( A84VQvtaClienteFechaNacimiento ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ))
			{
				GX_msglist.addItem("Campo Cliente Fecha Nacimiento fuera de rango", "OutOfRange", 1, "VQVTACLIENTEFECHANACIMIENTO");
				AnyError = 1;
				GX_FocusControl = edtVQvtaClienteFechaNacimiento_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The same rule is used for the send date.
			if (!( (DateTime.MinValue==A98VQvtaProcesoFechaEnvio) || ( DateTimeUtil.ResetTime ( A98VQvtaProcesoFechaEnvio ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ))
			{
				GX_msglist.addItem("Campo Proceso Fecha Envio fuera de rango", "OutOfRange", 1, "VQVTAPROCESOFECHAENVIO");
				AnyError = 1;
				GX_FocusControl = edtVQvtaProcesoFechaEnvio_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The same rule is used for the load date; an error here takes focus last, since it is
			// the final check.
			if (!( (DateTime.MinValue==A1162VQvtaCargaFecha) || ( DateTimeUtil.ResetTime ( A1162VQvtaCargaFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ))
			{
				GX_msglist.addItem("Campo Carga Fecha fuera de rango", "OutOfRange", 1, "VQVTACARGAFECHA");
				AnyError = 1;
				GX_FocusControl = edtVQvtaCargaFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Closes cursor 2, the parent-lookup cursor that CheckExtendedTable0227 uses.
		/// </summary>
		protected void CloseExtendedTableCursors0227( )
		{
			pr_default.close(2);
		}

		/// <summary>
		/// Has no body, so it changes no control state.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a parent-existence probe for the given country and group with cursor 4. It
		/// writes headers and then a bracketed text reply: "[[]]" when the parent row exists, or
		/// "[[],101]" when it does not. A miss also adds the ForeignKeyNotFound message and sets
		/// AnyError.
		/// </summary>
		protected void gxLoad_19( string A1tbCountry ,
		                          string A2VELRANEXGrupoID )
		{
			/* Using cursor T00028 */
			pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			// A missing parent is reported in two ways: in the message list here, and as a
			// trailing 101 in the reply below.
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Headers are set before any AddString call, so they go out ahead of the reply body.
			GxWebStd.set_html_headers( context, 0, "", "");
			// The opening "[[" and the "]" that follows form an outer array holding an empty inner
			// array; the optional ",101" and the final "]" finish it.
			AddString( "[[") ;
			AddString( "]") ;
			// Status 101 is read again after the message step, and nothing has changed it, so the
			// reply and the message always match.
			if ( (pr_default.getStatus(4) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			// Cursor 4 is closed only after the reply is built, because the status check above
			// still reads from it.
			pr_default.close(4);
		}

		/// <summary>
		/// Checks whether the full four-part key exists using cursor 5 and sets RcdFound27 to
		/// exactly 1 or 0. Unlike Load0227, it sets the flag on both paths and copies no attribute
		/// values.
		/// </summary>
		protected void GetKey0227( )
		{
			/* Using cursor T00029 */
			pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A5VQvtaSucursalId, A4VQRecordId});
			// Any status other than 101 counts as found.
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound27 = 1;
			}
			else
			{
				RcdFound27 = 0;
			}
			// Cursor 5 is closed on both paths, so GetKey0227 can run repeatedly.
			pr_default.close(5);
		}
	}
}
