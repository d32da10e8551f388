/*
 * Loads and navigates the records of this page, keyed by the four values A1tbCountry,
 * A2VELRANEXGrupoID, A5VQvtaSucursalId and A4VQRecordId. getByPrimaryKey runs cursor 1 with the
 * current key, copies each returned column into its A field, and pushes each value to the client
 * with AssignAttri. It then switches Gx_mode to "DSP" around Load0227 and restores it afterwards.
 * getEqualNoModal calls GetKey0227 and then always calls getByPrimaryKey. move_next and
 * move_previous scan cursors 6 and 7 for the nearest row after or before the current key and set
 * only the four key fields. All of these report their outcome through RcdFound27: 1 when a row was
 * found, 0 when not.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class jsonvehiclequote : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00023 */
			pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A5VQvtaSucursalId, A4VQRecordId});
			// The code treats a status of 101 as no row for the current key, which sends control
			// to the not-found branch.
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0227( 18) ;
				// The row is marked found before its columns are copied, but this is undone below
				// if Load0227 raises AnyError.
				RcdFound27 = 1 ;
				A5VQvtaSucursalId = T00023_A5VQvtaSucursalId[0] ;
				// Numeric values are sent to the client as text: LTrimStr with length 10 and 0
				// decimals gives, for example, 1234 as "1234" with no leading blanks.
				AssignAttri("", false, "A5VQvtaSucursalId", StringUtil.LTrimStr( (decimal)(A5VQvtaSucursalId), 10, 0));
				A4VQRecordId = T00023_A4VQRecordId[0] ;
				AssignAttri("", false, "A4VQRecordId", A4VQRecordId);
				A46VQvtaEmpresaId = T00023_A46VQvtaEmpresaId[0] ;
				// Each non-key column is copied together with its n-prefixed flag from the same
				// cursor slot. The four key fields and A1tbCountry/A2VELRANEXGrupoID at the end
				// carry no such flag.
				n46VQvtaEmpresaId = T00023_n46VQvtaEmpresaId[0] ;
				AssignAttri("", false, "A46VQvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A46VQvtaEmpresaId), 10, 0));
				A45VQvtaEmpresa = T00023_A45VQvtaEmpresa[0] ;
				n45VQvtaEmpresa = T00023_n45VQvtaEmpresa[0] ;
				AssignAttri("", false, "A45VQvtaEmpresa", A45VQvtaEmpresa);
				A47VQvtaSucursal = T00023_A47VQvtaSucursal[0] ;
				n47VQvtaSucursal = T00023_n47VQvtaSucursal[0] ;
				AssignAttri("", false, "A47VQvtaSucursal", A47VQvtaSucursal);
				A48VQvtaSucursalComuna = T00023_A48VQvtaSucursalComuna[0] ;
				n48VQvtaSucursalComuna = T00023_n48VQvtaSucursalComuna[0] ;
				AssignAttri("", false, "A48VQvtaSucursalComuna", A48VQvtaSucursalComuna);
				A49VQvtaVendedorId = T00023_A49VQvtaVendedorId[0] ;
				n49VQvtaVendedorId = T00023_n49VQvtaVendedorId[0] ;
				AssignAttri("", false, "A49VQvtaVendedorId", StringUtil.LTrimStr( (decimal)(A49VQvtaVendedorId), 10, 0));
				A51VQvtaVendedorPaterno = T00023_A51VQvtaVendedorPaterno[0] ;
				n51VQvtaVendedorPaterno = T00023_n51VQvtaVendedorPaterno[0] ;
				AssignAttri("", false, "A51VQvtaVendedorPaterno", A51VQvtaVendedorPaterno);
				A50VQvtaVendedorMaterno = T00023_A50VQvtaVendedorMaterno[0] ;
				n50VQvtaVendedorMaterno = T00023_n50VQvtaVendedorMaterno[0] ;
				AssignAttri("", false, "A50VQvtaVendedorMaterno", A50VQvtaVendedorMaterno);
				A52VQvtaVendedorNombres = T00023_A52VQvtaVendedorNombres[0] ;
				n52VQvtaVendedorNombres = T00023_n52VQvtaVendedorNombres[0] ;
				AssignAttri("", false, "A52VQvtaVendedorNombres", A52VQvtaVendedorNombres);
				A53VQvtaNuevoUsado = T00023_A53VQvtaNuevoUsado[0] ;
				n53VQvtaNuevoUsado = T00023_n53VQvtaNuevoUsado[0] ;
				AssignAttri("", false, "A53VQvtaNuevoUsado", A53VQvtaNuevoUsado);
				A55VQvtaPatente = T00023_A55VQvtaPatente[0] ;
				n55VQvtaPatente = T00023_n55VQvtaPatente[0] ;
				AssignAttri("", false, "A55VQvtaPatente", A55VQvtaPatente);
				A54VQvtaVin = T00023_A54VQvtaVin[0] ;
				n54VQvtaVin = T00023_n54VQvtaVin[0] ;
				AssignAttri("", false, "A54VQvtaVin", A54VQvtaVin);
				A56VQvtaMarcaId = T00023_A56VQvtaMarcaId[0] ;
				n56VQvtaMarcaId = T00023_n56VQvtaMarcaId[0] ;
				AssignAttri("", false, "A56VQvtaMarcaId", StringUtil.LTrimStr( (decimal)(A56VQvtaMarcaId), 10, 0));
				A57VQvtaMarca = T00023_A57VQvtaMarca[0] ;
				n57VQvtaMarca = T00023_n57VQvtaMarca[0] ;
				AssignAttri("", false, "A57VQvtaMarca", A57VQvtaMarca);
				A58VQvtaModelo = T00023_A58VQvtaModelo[0] ;
				n58VQvtaModelo = T00023_n58VQvtaModelo[0] ;
				AssignAttri("", false, "A58VQvtaModelo", A58VQvtaModelo);
				A59VQvtaVersion = T00023_A59VQvtaVersion[0] ;
				n59VQvtaVersion = T00023_n59VQvtaVersion[0] ;
				AssignAttri("", false, "A59VQvtaVersion", A59VQvtaVersion);
				A60VQvtaColor = T00023_A60VQvtaColor[0] ;
				n60VQvtaColor = T00023_n60VQvtaColor[0] ;
				AssignAttri("", false, "A60VQvtaColor", A60VQvtaColor);
				A62VQvtaBonos = T00023_A62VQvtaBonos[0] ;
				n62VQvtaBonos = T00023_n62VQvtaBonos[0] ;
				AssignAttri("", false, "A62VQvtaBonos", StringUtil.LTrimStr( (decimal)(A62VQvtaBonos), 10, 0));
				A61VQvtaPrecioVenta = T00023_A61VQvtaPrecioVenta[0] ;
				n61VQvtaPrecioVenta = T00023_n61VQvtaPrecioVenta[0] ;
				AssignAttri("", false, "A61VQvtaPrecioVenta", StringUtil.LTrimStr( (decimal)(A61VQvtaPrecioVenta), 10, 0));
				A63VQvtaGastos = T00023_A63VQvtaGastos[0] ;
				n63VQvtaGastos = T00023_n63VQvtaGastos[0] ;
				AssignAttri("", false, "A63VQvtaGastos", StringUtil.LTrimStr( (decimal)(A63VQvtaGastos), 10, 0));
				A65VQvtaFechaEntrega = T00023_A65VQvtaFechaEntrega[0] ;
				n65VQvtaFechaEntrega = T00023_n65VQvtaFechaEntrega[0] ;
				// Date columns are formatted with the "99/99/9999" picture through
				// context.localUtil before being sent to the client, rather than sent raw.
				AssignAttri("", false, "A65VQvtaFechaEntrega", context.localUtil.Format(A65VQvtaFechaEntrega, "99/99/9999"));
				A64VQvtaFechaDocumento = T00023_A64VQvtaFechaDocumento[0] ;
				n64VQvtaFechaDocumento = T00023_n64VQvtaFechaDocumento[0] ;
				AssignAttri("", false, "A64VQvtaFechaDocumento", context.localUtil.Format(A64VQvtaFechaDocumento, "99/99/9999"));
				A66VQvtaVentaCreditoSw = T00023_A66VQvtaVentaCreditoSw[0] ;
				n66VQvtaVentaCreditoSw = T00023_n66VQvtaVentaCreditoSw[0] ;
				AssignAttri("", false, "A66VQvtaVentaCreditoSw", A66VQvtaVentaCreditoSw);
				A67VQvtaSeguroSw = T00023_A67VQvtaSeguroSw[0] ;
				n67VQvtaSeguroSw = T00023_n67VQvtaSeguroSw[0] ;
				AssignAttri("", false, "A67VQvtaSeguroSw", A67VQvtaSeguroSw);
				A68VQvtaPartePagoMarca = T00023_A68VQvtaPartePagoMarca[0] ;
				n68VQvtaPartePagoMarca = T00023_n68VQvtaPartePagoMarca[0] ;
				AssignAttri("", false, "A68VQvtaPartePagoMarca", A68VQvtaPartePagoMarca);
				A69VQvtaPartePagoModelo = T00023_A69VQvtaPartePagoModelo[0] ;
				n69VQvtaPartePagoModelo = T00023_n69VQvtaPartePagoModelo[0] ;
				AssignAttri("", false, "A69VQvtaPartePagoModelo", A69VQvtaPartePagoModelo);
				A70VQvtaPartePagoAgno = T00023_A70VQvtaPartePagoAgno[0] ;
				n70VQvtaPartePagoAgno = T00023_n70VQvtaPartePagoAgno[0] ;
				AssignAttri("", false, "A70VQvtaPartePagoAgno", A70VQvtaPartePagoAgno);
				A71VQvtaPartePagoPatente = T00023_A71VQvtaPartePagoPatente[0] ;
				n71VQvtaPartePagoPatente = T00023_n71VQvtaPartePagoPatente[0] ;
				AssignAttri("", false, "A71VQvtaPartePagoPatente", A71VQvtaPartePagoPatente);
				A72VQvtaPartePagoValorToma = T00023_A72VQvtaPartePagoValorToma[0] ;
				n72VQvtaPartePagoValorToma = T00023_n72VQvtaPartePagoValorToma[0] ;
				AssignAttri("", false, "A72VQvtaPartePagoValorToma", StringUtil.LTrimStr( (decimal)(A72VQvtaPartePagoValorToma), 10, 0));
				A73VQvtaCodigoUnidad = T00023_A73VQvtaCodigoUnidad[0] ;
				n73VQvtaCodigoUnidad = T00023_n73VQvtaCodigoUnidad[0] ;
				AssignAttri("", false, "A73VQvtaCodigoUnidad", A73VQvtaCodigoUnidad);
				A74VQvtaClienteRut = T00023_A74VQvtaClienteRut[0] ;
				n74VQvtaClienteRut = T00023_n74VQvtaClienteRut[0] ;
				AssignAttri("", false, "A74VQvtaClienteRut", StringUtil.LTrimStr( (decimal)(A74VQvtaClienteRut), 10, 0));
				A75VQvtaClienteRutDigVer = T00023_A75VQvtaClienteRutDigVer[0] ;
				n75VQvtaClienteRutDigVer = T00023_n75VQvtaClienteRutDigVer[0] ;
				AssignAttri("", false, "A75VQvtaClienteRutDigVer", A75VQvtaClienteRutDigVer);
				A76VQvtaClienteCodigo_Extranjero = T00023_A76VQvtaClienteCodigo_Extranjero[0] ;
				n76VQvtaClienteCodigo_Extranjero = T00023_n76VQvtaClienteCodigo_Extranjero[0] ;
				AssignAttri("", false, "A76VQvtaClienteCodigo_Extranjero", A76VQvtaClienteCodigo_Extranjero);
				A77VQvtaClienteRazonSocial = T00023_A77VQvtaClienteRazonSocial[0] ;
				n77VQvtaClienteRazonSocial = T00023_n77VQvtaClienteRazonSocial[0] ;
				AssignAttri("", false, "A77VQvtaClienteRazonSocial", A77VQvtaClienteRazonSocial);
				A78VQvtaClientePaterno = T00023_A78VQvtaClientePaterno[0] ;
				n78VQvtaClientePaterno = T00023_n78VQvtaClientePaterno[0] ;
				AssignAttri("", false, "A78VQvtaClientePaterno", A78VQvtaClientePaterno);
				A79VQvtaClienteMaterno = T00023_A79VQvtaClienteMaterno[0] ;
				n79VQvtaClienteMaterno = T00023_n79VQvtaClienteMaterno[0] ;
				AssignAttri("", false, "A79VQvtaClienteMaterno", A79VQvtaClienteMaterno);
				A80VQvtaClienteNombres = T00023_A80VQvtaClienteNombres[0] ;
				n80VQvtaClienteNombres = T00023_n80VQvtaClienteNombres[0] ;
				AssignAttri("", false, "A80VQvtaClienteNombres", A80VQvtaClienteNombres);
				A81VQvtaClienteSexo = T00023_A81VQvtaClienteSexo[0] ;
				n81VQvtaClienteSexo = T00023_n81VQvtaClienteSexo[0] ;
				AssignAttri("", false, "A81VQvtaClienteSexo", A81VQvtaClienteSexo);
				A82VQvtaClienteGiro = T00023_A82VQvtaClienteGiro[0] ;
				n82VQvtaClienteGiro = T00023_n82VQvtaClienteGiro[0] ;
				AssignAttri("", false, "A82VQvtaClienteGiro", A82VQvtaClienteGiro);
				A83VQvtaClienteMail = T00023_A83VQvtaClienteMail[0] ;
				n83VQvtaClienteMail = T00023_n83VQvtaClienteMail[0] ;
				AssignAttri("", false, "A83VQvtaClienteMail", A83VQvtaClienteMail);
				A84VQvtaClienteFechaNacimiento = T00023_A84VQvtaClienteFechaNacimiento[0] ;
				n84VQvtaClienteFechaNacimiento = T00023_n84VQvtaClienteFechaNacimiento[0] ;
				AssignAttri("", false, "A84VQvtaClienteFechaNacimiento", context.localUtil.Format(A84VQvtaClienteFechaNacimiento, "99/99/9999"));
				A85VQvtaClienteComunaId = T00023_A85VQvtaClienteComunaId[0] ;
				n85VQvtaClienteComunaId = T00023_n85VQvtaClienteComunaId[0] ;
				AssignAttri("", false, "A85VQvtaClienteComunaId", StringUtil.LTrimStr( (decimal)(A85VQvtaClienteComunaId), 10, 0));
				A86VQvtaClienteComuna = T00023_A86VQvtaClienteComuna[0] ;
				n86VQvtaClienteComuna = T00023_n86VQvtaClienteComuna[0] ;
				AssignAttri("", false, "A86VQvtaClienteComuna", A86VQvtaClienteComuna);
				A87VQvtaClienteCiudadId = T00023_A87VQvtaClienteCiudadId[0] ;
				n87VQvtaClienteCiudadId = T00023_n87VQvtaClienteCiudadId[0] ;
				AssignAttri("", false, "A87VQvtaClienteCiudadId", StringUtil.LTrimStr( (decimal)(A87VQvtaClienteCiudadId), 10, 0));
				A88VQvtaClienteCiudad = T00023_A88VQvtaClienteCiudad[0] ;
				n88VQvtaClienteCiudad = T00023_n88VQvtaClienteCiudad[0] ;
				AssignAttri("", false, "A88VQvtaClienteCiudad", A88VQvtaClienteCiudad);
				A89VQvtaClienteDireccion = T00023_A89VQvtaClienteDireccion[0] ;
				n89VQvtaClienteDireccion = T00023_n89VQvtaClienteDireccion[0] ;
				AssignAttri("", false, "A89VQvtaClienteDireccion", A89VQvtaClienteDireccion);
				A90VQvtaClienteFonoComercial = T00023_A90VQvtaClienteFonoComercial[0] ;
				n90VQvtaClienteFonoComercial = T00023_n90VQvtaClienteFonoComercial[0] ;
				AssignAttri("", false, "A90VQvtaClienteFonoComercial", A90VQvtaClienteFonoComercial);
				A91VQvtaClienteFonoParticular = T00023_A91VQvtaClienteFonoParticular[0] ;
				n91VQvtaClienteFonoParticular = T00023_n91VQvtaClienteFonoParticular[0] ;
				AssignAttri("", false, "A91VQvtaClienteFonoParticular", A91VQvtaClienteFonoParticular);
				A92VQvtaClienteFonoCelular = T00023_A92VQvtaClienteFonoCelular[0] ;
				n92VQvtaClienteFonoCelular = T00023_n92VQvtaClienteFonoCelular[0] ;
				AssignAttri("", false, "A92VQvtaClienteFonoCelular", A92VQvtaClienteFonoCelular);
				A93VQvtaContactoPaterno = T00023_A93VQvtaContactoPaterno[0] ;
				n93VQvtaContactoPaterno = T00023_n93VQvtaContactoPaterno[0] ;
				AssignAttri("", false, "A93VQvtaContactoPaterno", A93VQvtaContactoPaterno);
				A94VQvtaContactoMaterno = T00023_A94VQvtaContactoMaterno[0] ;
				n94VQvtaContactoMaterno = T00023_n94VQvtaContactoMaterno[0] ;
				AssignAttri("", false, "A94VQvtaContactoMaterno", A94VQvtaContactoMaterno);
				A95VQvtaContactoNombres = T00023_A95VQvtaContactoNombres[0] ;
				n95VQvtaContactoNombres = T00023_n95VQvtaContactoNombres[0] ;
				AssignAttri("", false, "A95VQvtaContactoNombres", A95VQvtaContactoNombres);
				A96VQvtaContactoFono = T00023_A96VQvtaContactoFono[0] ;
				n96VQvtaContactoFono = T00023_n96VQvtaContactoFono[0] ;
				AssignAttri("", false, "A96VQvtaContactoFono", A96VQvtaContactoFono);
				A97VQvtaNotaVenta = T00023_A97VQvtaNotaVenta[0] ;
				n97VQvtaNotaVenta = T00023_n97VQvtaNotaVenta[0] ;
				AssignAttri("", false, "A97VQvtaNotaVenta", StringUtil.LTrimStr( (decimal)(A97VQvtaNotaVenta), 10, 0));
				A98VQvtaProcesoFechaEnvio = T00023_A98VQvtaProcesoFechaEnvio[0] ;
				n98VQvtaProcesoFechaEnvio = T00023_n98VQvtaProcesoFechaEnvio[0] ;
				AssignAttri("", false, "A98VQvtaProcesoFechaEnvio", context.localUtil.Format(A98VQvtaProcesoFechaEnvio, "99/99/9999"));
				A1162VQvtaCargaFecha = T00023_A1162VQvtaCargaFecha[0] ;
				n1162VQvtaCargaFecha = T00023_n1162VQvtaCargaFecha[0] ;
				AssignAttri("", false, "A1162VQvtaCargaFecha", context.localUtil.Format(A1162VQvtaCargaFecha, "99/99/9999"));
				A1163VQvtaCargaHora = T00023_A1163VQvtaCargaHora[0] ;
				n1163VQvtaCargaHora = T00023_n1163VQvtaCargaHora[0] ;
				AssignAttri("", false, "A1163VQvtaCargaHora", A1163VQvtaCargaHora);
				A1169VQvtaHomologado = T00023_A1169VQvtaHomologado[0] ;
				n1169VQvtaHomologado = T00023_n1169VQvtaHomologado[0] ;
				// This column uses StringUtil.Str with length 1 instead of the 10-wide LTrimStr
				// used for the other numbers, so it is sent as a single character.
				AssignAttri("", false, "A1169VQvtaHomologado", StringUtil.Str( (decimal)(A1169VQvtaHomologado), 1, 0));
				// The key fields are also reassigned from the fetched row, so the A fields hold
				// the stored key values rather than the ones the lookup was made with.
				A1tbCountry = T00023_A1tbCountry[0] ;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T00023_A2VELRANEXGrupoID[0] ;
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				// The Z fields are set only on this found path, so after a miss they keep whatever
				// key they held before this call.
				Z1tbCountry = A1tbCountry ;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID ;
				Z5VQvtaSucursalId = A5VQvtaSucursalId ;
				Z4VQRecordId = A4VQRecordId ;
				// The caller's mode is saved in sMode27 so that Load0227 can run under "DSP". The
				// mode is put back on both the success and error paths, and each change is echoed
				// to the client with AssignAttri.
				sMode27 = Gx_mode ;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0227( ) ;
				// If Load0227 reports an error, the record counts as not found and the non-key
				// fields are cleared. The key fields and Z fields still hold the values just
				// loaded.
				if ( AnyError == 1 )
				{
					RcdFound27 = 0 ;
					InitializeNonKey0227( ) ;
				}
				Gx_mode = sMode27;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss, only the non-key fields are reset. The key fields keep the values the
				// caller supplied, so the form still shows the key that was searched for.
				RcdFound27 = 0 ;
				InitializeNonKey0227( ) ;
				sMode27 = Gx_mode ;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// standaloneModal runs under the temporary "DSP" mode, in the same way Load0227
				// does on the found path, before the saved mode is restored.
				standaloneModal( ) ;
				Gx_mode = sMode27;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed on both the found and not-found paths, so each call starts from a
			// fresh execute.
			pr_default.close(1);
		}

		protected void getEqualNoModal( )
		{
			// GetKey0227 may set RcdFound27, but both branches below are empty. getByPrimaryKey
			// therefore always runs next and overwrites RcdFound27 with its own result.
			GetKey0227( ) ;
			if ( RcdFound27 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		protected void move_next( )
		{
			// The flag is cleared first, so the method reports not found when the cursor returns
			// nothing or when no row passes the test below.
			RcdFound27 = 0 ;
			/* Using cursor T00028 */
			pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A5VQvtaSucursalId, A4VQRecordId});
			if ( (pr_default.getStatus(6) != 101) )
			{
				// Rows are skipped while they order before the current key. The order compares
				// country, then group, then branch, then record id, using StrCmp for strings and
				// numeric comparison for the branch. For example, with current key
				// ("CL","G1",5,"R2"), the row ("CL","G1",5,"R1") is skipped, while
				// ("CL","G1",6,"A") stops the loop. Because the branch is compared numerically, 10
				// orders after 9.
				while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00028_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00028_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00028_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00028_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00028_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00028_A5VQvtaSucursalId[0] < A5VQvtaSucursalId ) || ( T00028_A5VQvtaSucursalId[0] == A5VQvtaSucursalId ) && ( StringUtil.StrCmp(T00028_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00028_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00028_A4VQRecordId[0], A4VQRecordId) < 0 ) ) )
				{
					pr_default.readNext(6);
				}
				// Only a row strictly greater than the current key is accepted. If the loop stops
				// on a row equal to the current key, this test fails and RcdFound27 stays 0. It
				// also stays 0 if the loop ran to status 101.
				if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00028_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00028_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00028_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00028_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00028_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00028_A5VQvtaSucursalId[0] > A5VQvtaSucursalId ) || ( T00028_A5VQvtaSucursalId[0] == A5VQvtaSucursalId ) && ( StringUtil.StrCmp(T00028_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00028_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00028_A4VQRecordId[0], A4VQRecordId) > 0 ) ) )
				{
					// Only the four key fields move to the new row here. The non-key fields are
					// not read by this method and keep their previous values.
					A1tbCountry = T00028_A1tbCountry[0] ;
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T00028_A2VELRANEXGrupoID[0] ;
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A5VQvtaSucursalId = T00028_A5VQvtaSucursalId[0] ;
					AssignAttri("", false, "A5VQvtaSucursalId", StringUtil.LTrimStr( (decimal)(A5VQvtaSucursalId), 10, 0));
					A4VQRecordId = T00028_A4VQRecordId[0] ;
					AssignAttri("", false, "A4VQRecordId", A4VQRecordId);
					RcdFound27 = 1 ;
				}
			}
			// Cursor 6 is closed whether or not a next row was found.
			pr_default.close(6);
		}

		protected void move_previous( )
		{
			// The flag is cleared first, so reaching the start of the cursor or having no
			// qualifying row both report 0.
			RcdFound27 = 0 ;
			/* Using cursor T00029 */
			pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A5VQvtaSucursalId, A4VQRecordId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				// This mirrors move_next with the comparisons reversed: rows ordering after the
				// current key are skipped. For example, with current key ("CL","G1",5,"R2"), the
				// row ("CL","G1",6,"A") is skipped and ("CL","G1",5,"R1") stops the loop.
				while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00029_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00029_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00029_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00029_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00029_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00029_A5VQvtaSucursalId[0] > A5VQvtaSucursalId ) || ( T00029_A5VQvtaSucursalId[0] == A5VQvtaSucursalId ) && ( StringUtil.StrCmp(T00029_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00029_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00029_A4VQRecordId[0], A4VQRecordId) > 0 ) ) )
				{
					pr_default.readNext(7);
				}
				// Only a row strictly before the current key is accepted. A row equal to the key
				// ends the loop without a match, and RcdFound27 stays 0.
				if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00029_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00029_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00029_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00029_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00029_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00029_A5VQvtaSucursalId[0] < A5VQvtaSucursalId ) || ( T00029_A5VQvtaSucursalId[0] == A5VQvtaSucursalId ) && ( StringUtil.StrCmp(T00029_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00029_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00029_A4VQRecordId[0], A4VQRecordId) < 0 ) ) )
				{
					// As in move_next, only the key fields are replaced. Loading the rest of the
					// row is left to whatever runs after this.
					A1tbCountry = T00029_A1tbCountry[0] ;
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T00029_A2VELRANEXGrupoID[0] ;
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A5VQvtaSucursalId = T00029_A5VQvtaSucursalId[0] ;
					AssignAttri("", false, "A5VQvtaSucursalId", StringUtil.LTrimStr( (decimal)(A5VQvtaSucursalId), 10, 0));
					A4VQRecordId = T00029_A4VQRecordId[0] ;
					AssignAttri("", false, "A4VQRecordId", A4VQRecordId);
					RcdFound27 = 1 ;
				}
			}
			// Cursor 7 is closed on every path, including when no earlier row exists.
			pr_default.close(7);
		}

	}

}
