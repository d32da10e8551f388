/*
 * Reads and moves through rows of a vehicle-sales table whose key has four parts: country, group
 * ID, branch ID and record ID. getByPrimaryKey fetches the row for the current key fields, copies
 * each column and its null flag into the matching attribute field, and sends each one to the page
 * through AssignAttri. It then runs Load0428 in display mode. getEqualNoModal first calls
 * GetKey0428 and then reloads by key. move_next and move_previous open their own cursors and scan
 * for the nearest row after or before the current key, writing only the four key fields and
 * RcdFound28. The methods share RcdFound28, the A/Z/n attribute fields and Gx_mode, and each
 * restores Gx_mode after switching it to "DSP".
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.GEXOmRequest;
using GeneXus.Web.GAMOWSCOM;
using GeneXus.WebServices;
using GeneXus.Xml;
using GeneXus.XML;
using GAMAuthorization;
using GAMCommon;
using GAMConfigurations;
using GAMCore;
using GAMCredentials;
using GAMEntities;
using GAMRepository;
using GAMSession;
using GAMSynchronization;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class jsonvehiclesales : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Looks up one row by the four key fields A1tbCountry, A2VELRANEXGrupoID,
		/// A9VSvtaSucursalId and A8VSRecordId. On success it sets RcdFound28 to 1 and fills every
		/// non-key attribute. If there is no row, or if Load0428 reports an error, RcdFound28 is 0
		/// and InitializeNonKey0428 resets the non-key fields. The key fields keep whatever they
		/// held before the call.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00043 */
			pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A9VSvtaSucursalId, A8VSRecordId});
			// Status 101 from the data provider is the only test used here for "no row returned".
			// Any other status is read as a hit, and element [0] of each output buffer holds the
			// columns.
			if ( (pr_default.getStatus(1) != 101) )
			{
				// ZM0428 is called with 19 before the fields are overwritten, so it sees the
				// values from before the load.
				ZM0428( 19) ;
				RcdFound28 = 1 ;
				// The key fields are copied back from the cursor as well, so they hold what the
				// database stored, not only what was passed in.
				A9VSvtaSucursalId = T00043_A9VSvtaSucursalId[0] ;
				// Numeric fields are sent to the page as text through LTrimStr with length 10 and
				// 0 decimals. For example, a branch ID of 42 goes out as "42", with the leading
				// padding trimmed.
				AssignAttri("", false, "A9VSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A9VSvtaSucursalId), 10, 0));
				A8VSRecordId = T00043_A8VSRecordId[0] ;
				AssignAttri("", false, "A8VSRecordId", A8VSRecordId);
				// Each nullable column comes as a pair: the value goes into the A field and its
				// null flag into the n field of the same number. Both must be copied together, or
				// a later save could write a stale null state.
				A99VSvtaEmpresaId = T00043_A99VSvtaEmpresaId[0] ;
				n99VSvtaEmpresaId = T00043_n99VSvtaEmpresaId[0] ;
				AssignAttri("", false, "A99VSvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A99VSvtaEmpresaId), 10, 0));
				A100VSvtaEmpresa = T00043_A100VSvtaEmpresa[0] ;
				n100VSvtaEmpresa = T00043_n100VSvtaEmpresa[0] ;
				AssignAttri("", false, "A100VSvtaEmpresa", A100VSvtaEmpresa);
				A101VSvtaSucursal = T00043_A101VSvtaSucursal[0] ;
				n101VSvtaSucursal = T00043_n101VSvtaSucursal[0] ;
				AssignAttri("", false, "A101VSvtaSucursal", A101VSvtaSucursal);
				A102VSvtaSucursalComuna = T00043_A102VSvtaSucursalComuna[0] ;
				n102VSvtaSucursalComuna = T00043_n102VSvtaSucursalComuna[0] ;
				AssignAttri("", false, "A102VSvtaSucursalComuna", A102VSvtaSucursalComuna);
				A103VSvtaVendedorId = T00043_A103VSvtaVendedorId[0] ;
				n103VSvtaVendedorId = T00043_n103VSvtaVendedorId[0] ;
				AssignAttri("", false, "A103VSvtaVendedorId", StringUtil.LTrimStr( (decimal)(A103VSvtaVendedorId), 10, 0));
				A104VSvtaVendedorPaterno = T00043_A104VSvtaVendedorPaterno[0] ;
				n104VSvtaVendedorPaterno = T00043_n104VSvtaVendedorPaterno[0] ;
				AssignAttri("", false, "A104VSvtaVendedorPaterno", A104VSvtaVendedorPaterno);
				A105VSvtaVendedorMaterno = T00043_A105VSvtaVendedorMaterno[0] ;
				n105VSvtaVendedorMaterno = T00043_n105VSvtaVendedorMaterno[0] ;
				AssignAttri("", false, "A105VSvtaVendedorMaterno", A105VSvtaVendedorMaterno);
				A106VSvtaVendedorNombres = T00043_A106VSvtaVendedorNombres[0] ;
				n106VSvtaVendedorNombres = T00043_n106VSvtaVendedorNombres[0] ;
				AssignAttri("", false, "A106VSvtaVendedorNombres", A106VSvtaVendedorNombres);
				A107VSvtaNuevoUsado = T00043_A107VSvtaNuevoUsado[0] ;
				n107VSvtaNuevoUsado = T00043_n107VSvtaNuevoUsado[0] ;
				AssignAttri("", false, "A107VSvtaNuevoUsado", A107VSvtaNuevoUsado);
				A108VSvtaPatente = T00043_A108VSvtaPatente[0] ;
				n108VSvtaPatente = T00043_n108VSvtaPatente[0] ;
				AssignAttri("", false, "A108VSvtaPatente", A108VSvtaPatente);
				A109VSvtaVin = T00043_A109VSvtaVin[0] ;
				n109VSvtaVin = T00043_n109VSvtaVin[0] ;
				AssignAttri("", false, "A109VSvtaVin", A109VSvtaVin);
				A320VSvtaMarcaId = T00043_A320VSvtaMarcaId[0] ;
				n320VSvtaMarcaId = T00043_n320VSvtaMarcaId[0] ;
				AssignAttri("", false, "A320VSvtaMarcaId", A320VSvtaMarcaId);
				A110VSvtaMarca = T00043_A110VSvtaMarca[0] ;
				n110VSvtaMarca = T00043_n110VSvtaMarca[0] ;
				AssignAttri("", false, "A110VSvtaMarca", A110VSvtaMarca);
				A111VSvtaModelo = T00043_A111VSvtaModelo[0] ;
				n111VSvtaModelo = T00043_n111VSvtaModelo[0] ;
				AssignAttri("", false, "A111VSvtaModelo", A111VSvtaModelo);
				A112VSvtaVersion = T00043_A112VSvtaVersion[0] ;
				n112VSvtaVersion = T00043_n112VSvtaVersion[0] ;
				AssignAttri("", false, "A112VSvtaVersion", A112VSvtaVersion);
				A113VSvtaColor = T00043_A113VSvtaColor[0] ;
				n113VSvtaColor = T00043_n113VSvtaColor[0] ;
				AssignAttri("", false, "A113VSvtaColor", A113VSvtaColor);
				A114VSvtaBonos = T00043_A114VSvtaBonos[0] ;
				n114VSvtaBonos = T00043_n114VSvtaBonos[0] ;
				AssignAttri("", false, "A114VSvtaBonos", StringUtil.LTrimStr( (decimal)(A114VSvtaBonos), 10, 0));
				A115VSvtaPrecioVenta = T00043_A115VSvtaPrecioVenta[0] ;
				n115VSvtaPrecioVenta = T00043_n115VSvtaPrecioVenta[0] ;
				AssignAttri("", false, "A115VSvtaPrecioVenta", StringUtil.LTrimStr( (decimal)(A115VSvtaPrecioVenta), 10, 0));
				A116VSvtaGastos = T00043_A116VSvtaGastos[0] ;
				n116VSvtaGastos = T00043_n116VSvtaGastos[0] ;
				AssignAttri("", false, "A116VSvtaGastos", StringUtil.LTrimStr( (decimal)(A116VSvtaGastos), 10, 0));
				A117VSvtaFechaEntrega = T00043_A117VSvtaFechaEntrega[0] ;
				n117VSvtaFechaEntrega = T00043_n117VSvtaFechaEntrega[0] ;
				// Date columns are formatted with the picture "99/99/9999" through
				// context.localUtil before they are sent. The field itself keeps the full date
				// value.
				AssignAttri("", false, "A117VSvtaFechaEntrega", context.localUtil.Format(A117VSvtaFechaEntrega, "99/99/9999"));
				A118VSvtaFechaDocumento = T00043_A118VSvtaFechaDocumento[0] ;
				n118VSvtaFechaDocumento = T00043_n118VSvtaFechaDocumento[0] ;
				AssignAttri("", false, "A118VSvtaFechaDocumento", context.localUtil.Format(A118VSvtaFechaDocumento, "99/99/9999"));
				A119VSvtaVentaCreditoSw = T00043_A119VSvtaVentaCreditoSw[0] ;
				n119VSvtaVentaCreditoSw = T00043_n119VSvtaVentaCreditoSw[0] ;
				AssignAttri("", false, "A119VSvtaVentaCreditoSw", StringUtil.LTrimStr( (decimal)(A119VSvtaVentaCreditoSw), 10, 0));
				A120VSvtaSeguroSw = T00043_A120VSvtaSeguroSw[0] ;
				n120VSvtaSeguroSw = T00043_n120VSvtaSeguroSw[0] ;
				AssignAttri("", false, "A120VSvtaSeguroSw", StringUtil.LTrimStr( (decimal)(A120VSvtaSeguroSw), 10, 0));
				A121VSvtaPartePagoMarca = T00043_A121VSvtaPartePagoMarca[0] ;
				n121VSvtaPartePagoMarca = T00043_n121VSvtaPartePagoMarca[0] ;
				AssignAttri("", false, "A121VSvtaPartePagoMarca", A121VSvtaPartePagoMarca);
				A122VSvtaPartePagoModelo = T00043_A122VSvtaPartePagoModelo[0] ;
				n122VSvtaPartePagoModelo = T00043_n122VSvtaPartePagoModelo[0] ;
				AssignAttri("", false, "A122VSvtaPartePagoModelo", A122VSvtaPartePagoModelo);
				A123VSvtaPartePagoAgno = T00043_A123VSvtaPartePagoAgno[0] ;
				n123VSvtaPartePagoAgno = T00043_n123VSvtaPartePagoAgno[0] ;
				AssignAttri("", false, "A123VSvtaPartePagoAgno", StringUtil.LTrimStr( (decimal)(A123VSvtaPartePagoAgno), 10, 0));
				A124VSvtaPartePagoPatente = T00043_A124VSvtaPartePagoPatente[0] ;
				n124VSvtaPartePagoPatente = T00043_n124VSvtaPartePagoPatente[0] ;
				AssignAttri("", false, "A124VSvtaPartePagoPatente", A124VSvtaPartePagoPatente);
				A125VSvtaPartePagoValorToma = T00043_A125VSvtaPartePagoValorToma[0] ;
				n125VSvtaPartePagoValorToma = T00043_n125VSvtaPartePagoValorToma[0] ;
				AssignAttri("", false, "A125VSvtaPartePagoValorToma", StringUtil.LTrimStr( (decimal)(A125VSvtaPartePagoValorToma), 10, 0));
				A126VSvtaCodigoUnidad = T00043_A126VSvtaCodigoUnidad[0] ;
				n126VSvtaCodigoUnidad = T00043_n126VSvtaCodigoUnidad[0] ;
				AssignAttri("", false, "A126VSvtaCodigoUnidad", A126VSvtaCodigoUnidad);
				A127VSvtaClienteRut = T00043_A127VSvtaClienteRut[0] ;
				n127VSvtaClienteRut = T00043_n127VSvtaClienteRut[0] ;
				AssignAttri("", false, "A127VSvtaClienteRut", StringUtil.LTrimStr( (decimal)(A127VSvtaClienteRut), 10, 0));
				A128VSvtaClienteRutDigVer = T00043_A128VSvtaClienteRutDigVer[0] ;
				n128VSvtaClienteRutDigVer = T00043_n128VSvtaClienteRutDigVer[0] ;
				AssignAttri("", false, "A128VSvtaClienteRutDigVer", A128VSvtaClienteRutDigVer);
				A129VSvtaClienteCodigo_Extranjero = T00043_A129VSvtaClienteCodigo_Extranjero[0] ;
				n129VSvtaClienteCodigo_Extranjero = T00043_n129VSvtaClienteCodigo_Extranjero[0] ;
				AssignAttri("", false, "A129VSvtaClienteCodigo_Extranjero", A129VSvtaClienteCodigo_Extranjero);
				A130VSvtaClienteRazonSocial = T00043_A130VSvtaClienteRazonSocial[0] ;
				n130VSvtaClienteRazonSocial = T00043_n130VSvtaClienteRazonSocial[0] ;
				AssignAttri("", false, "A130VSvtaClienteRazonSocial", A130VSvtaClienteRazonSocial);
				A131VSvtaClientePaterno = T00043_A131VSvtaClientePaterno[0] ;
				n131VSvtaClientePaterno = T00043_n131VSvtaClientePaterno[0] ;
				AssignAttri("", false, "A131VSvtaClientePaterno", A131VSvtaClientePaterno);
				A132VSvtaClienteMaterno = T00043_A132VSvtaClienteMaterno[0] ;
				n132VSvtaClienteMaterno = T00043_n132VSvtaClienteMaterno[0] ;
				AssignAttri("", false, "A132VSvtaClienteMaterno", A132VSvtaClienteMaterno);
				A133VSvtaClienteNombres = T00043_A133VSvtaClienteNombres[0] ;
				n133VSvtaClienteNombres = T00043_n133VSvtaClienteNombres[0] ;
				AssignAttri("", false, "A133VSvtaClienteNombres", A133VSvtaClienteNombres);
				A134VSvtaClienteSexo = T00043_A134VSvtaClienteSexo[0] ;
				n134VSvtaClienteSexo = T00043_n134VSvtaClienteSexo[0] ;
				AssignAttri("", false, "A134VSvtaClienteSexo", A134VSvtaClienteSexo);
				A135VSvtaClienteGiro = T00043_A135VSvtaClienteGiro[0] ;
				n135VSvtaClienteGiro = T00043_n135VSvtaClienteGiro[0] ;
				AssignAttri("", false, "A135VSvtaClienteGiro", A135VSvtaClienteGiro);
				A136VSvtaClienteMail = T00043_A136VSvtaClienteMail[0] ;
				n136VSvtaClienteMail = T00043_n136VSvtaClienteMail[0] ;
				AssignAttri("", false, "A136VSvtaClienteMail", A136VSvtaClienteMail);
				A137VSvtaClienteFechaNacimiento = T00043_A137VSvtaClienteFechaNacimiento[0] ;
				n137VSvtaClienteFechaNacimiento = T00043_n137VSvtaClienteFechaNacimiento[0] ;
				AssignAttri("", false, "A137VSvtaClienteFechaNacimiento", context.localUtil.Format(A137VSvtaClienteFechaNacimiento, "99/99/9999"));
				A138VSvtaClienteComunaId = T00043_A138VSvtaClienteComunaId[0] ;
				n138VSvtaClienteComunaId = T00043_n138VSvtaClienteComunaId[0] ;
				AssignAttri("", false, "A138VSvtaClienteComunaId", StringUtil.LTrimStr( (decimal)(A138VSvtaClienteComunaId), 10, 0));
				A139VSvtaClienteComuna = T00043_A139VSvtaClienteComuna[0] ;
				n139VSvtaClienteComuna = T00043_n139VSvtaClienteComuna[0] ;
				AssignAttri("", false, "A139VSvtaClienteComuna", A139VSvtaClienteComuna);
				A140VSvtaClienteCiudadId = T00043_A140VSvtaClienteCiudadId[0] ;
				n140VSvtaClienteCiudadId = T00043_n140VSvtaClienteCiudadId[0] ;
				AssignAttri("", false, "A140VSvtaClienteCiudadId", StringUtil.LTrimStr( (decimal)(A140VSvtaClienteCiudadId), 10, 0));
				A141VSvtaClienteCiudad = T00043_A141VSvtaClienteCiudad[0] ;
				n141VSvtaClienteCiudad = T00043_n141VSvtaClienteCiudad[0] ;
				AssignAttri("", false, "A141VSvtaClienteCiudad", A141VSvtaClienteCiudad);
				A142VSvtaClienteDireccion = T00043_A142VSvtaClienteDireccion[0] ;
				n142VSvtaClienteDireccion = T00043_n142VSvtaClienteDireccion[0] ;
				AssignAttri("", false, "A142VSvtaClienteDireccion", A142VSvtaClienteDireccion);
				A143VSvtaClienteFonoComercial = T00043_A143VSvtaClienteFonoComercial[0] ;
				n143VSvtaClienteFonoComercial = T00043_n143VSvtaClienteFonoComercial[0] ;
				AssignAttri("", false, "A143VSvtaClienteFonoComercial", A143VSvtaClienteFonoComercial);
				A144VSvtaClienteFonoParticular = T00043_A144VSvtaClienteFonoParticular[0] ;
				n144VSvtaClienteFonoParticular = T00043_n144VSvtaClienteFonoParticular[0] ;
				AssignAttri("", false, "A144VSvtaClienteFonoParticular", A144VSvtaClienteFonoParticular);
				A145VSvtaClienteFonoCelular = T00043_A145VSvtaClienteFonoCelular[0] ;
				n145VSvtaClienteFonoCelular = T00043_n145VSvtaClienteFonoCelular[0] ;
				AssignAttri("", false, "A145VSvtaClienteFonoCelular", A145VSvtaClienteFonoCelular);
				A146VSvtaContactoPaterno = T00043_A146VSvtaContactoPaterno[0] ;
				n146VSvtaContactoPaterno = T00043_n146VSvtaContactoPaterno[0] ;
				AssignAttri("", false, "A146VSvtaContactoPaterno", A146VSvtaContactoPaterno);
				A147VSvtaContactoMaterno = T00043_A147VSvtaContactoMaterno[0] ;
				n147VSvtaContactoMaterno = T00043_n147VSvtaContactoMaterno[0] ;
				AssignAttri("", false, "A147VSvtaContactoMaterno", A147VSvtaContactoMaterno);
				A148VSvtaContactoNombres = T00043_A148VSvtaContactoNombres[0] ;
				n148VSvtaContactoNombres = T00043_n148VSvtaContactoNombres[0] ;
				AssignAttri("", false, "A148VSvtaContactoNombres", A148VSvtaContactoNombres);
				A149VSvtaContactoFono = T00043_A149VSvtaContactoFono[0] ;
				n149VSvtaContactoFono = T00043_n149VSvtaContactoFono[0] ;
				AssignAttri("", false, "A149VSvtaContactoFono", A149VSvtaContactoFono);
				A150VSvtaNotaVenta = T00043_A150VSvtaNotaVenta[0] ;
				n150VSvtaNotaVenta = T00043_n150VSvtaNotaVenta[0] ;
				AssignAttri("", false, "A150VSvtaNotaVenta", StringUtil.LTrimStr( (decimal)(A150VSvtaNotaVenta), 10, 0));
				A151VSvtaProcesoFechaEnvio = T00043_A151VSvtaProcesoFechaEnvio[0] ;
				n151VSvtaProcesoFechaEnvio = T00043_n151VSvtaProcesoFechaEnvio[0] ;
				AssignAttri("", false, "A151VSvtaProcesoFechaEnvio", context.localUtil.Format(A151VSvtaProcesoFechaEnvio, "99/99/9999"));
				A152VSvtaReservaTipoDocumento = T00043_A152VSvtaReservaTipoDocumento[0] ;
				n152VSvtaReservaTipoDocumento = T00043_n152VSvtaReservaTipoDocumento[0] ;
				AssignAttri("", false, "A152VSvtaReservaTipoDocumento", A152VSvtaReservaTipoDocumento);
				A153VSvtaReservaNumeroDocumento = T00043_A153VSvtaReservaNumeroDocumento[0] ;
				n153VSvtaReservaNumeroDocumento = T00043_n153VSvtaReservaNumeroDocumento[0] ;
				AssignAttri("", false, "A153VSvtaReservaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A153VSvtaReservaNumeroDocumento), 10, 0));
				A154VSvtaReversaFechaDocumento = T00043_A154VSvtaReversaFechaDocumento[0] ;
				n154VSvtaReversaFechaDocumento = T00043_n154VSvtaReversaFechaDocumento[0] ;
				AssignAttri("", false, "A154VSvtaReversaFechaDocumento", context.localUtil.Format(A154VSvtaReversaFechaDocumento, "99/99/9999"));
				A1160VSvtaCargaFecha = T00043_A1160VSvtaCargaFecha[0] ;
				n1160VSvtaCargaFecha = T00043_n1160VSvtaCargaFecha[0] ;
				AssignAttri("", false, "A1160VSvtaCargaFecha", context.localUtil.Format(A1160VSvtaCargaFecha, "99/99/9999"));
				A1161VSvtaCargaHora = T00043_A1161VSvtaCargaHora[0] ;
				n1161VSvtaCargaHora = T00043_n1161VSvtaCargaHora[0] ;
				AssignAttri("", false, "A1161VSvtaCargaHora", A1161VSvtaCargaHora);
				A1168VSvtaHomologado = T00043_A1168VSvtaHomologado[0] ;
				n1168VSvtaHomologado = T00043_n1168VSvtaHomologado[0] ;
				// This flag is formatted with Str at length 1 and 0 decimals, unlike the length-10
				// numeric fields above, so it is sent to the page as a single character.
				AssignAttri("", false, "A1168VSvtaHomologado", StringUtil.Str( (decimal)(A1168VSvtaHomologado), 1, 0));
				// Country and group ID are key columns with no null flag, so only the value is
				// copied.
				A1tbCountry = T00043_A1tbCountry[0] ;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T00043_A2VELRANEXGrupoID[0] ;
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				// The Z fields get a copy of the key as it was just loaded, so at this point they
				// equal the A key fields.
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z9VSvtaSucursalId = A9VSvtaSucursalId;
				Z8VSRecordId = A8VSRecordId;
				// The current mode is saved in sMode28 and switched to "DSP" so that Load0428 runs
				// in display mode. It is restored afterwards so the caller's mode survives the
				// lookup.
				sMode28 = Gx_mode ;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// Load0428 runs after every column has been copied, so it works on a fully loaded
				// row.
				Load0428( ) ;
				// If Load0428 raised an error, the row is treated as not found. RcdFound28 drops
				// back to 0 and the non-key fields are cleared, but the key fields and Z fields
				// keep the values just loaded.
				if ( AnyError == 1 )
				{
					RcdFound28 = 0 ;
					InitializeNonKey0428( ) ;
				}
				Gx_mode = sMode28;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// No matching row: RcdFound28 is 0, non-key fields are reset, and the A key fields
				// stay as they were passed in.
				RcdFound28 = 0 ;
				InitializeNonKey0428( ) ;
				sMode28 = Gx_mode ;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// standaloneModal runs under "DSP" mode in this branch too, with the same
				// save-and-restore of Gx_mode as the found branch.
				standaloneModal( ) ;
				Gx_mode = sMode28;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed after both the found and not-found branches, so it is released
			// whatever the outcome.
			pr_default.close(1);
		}

		/// <summary>
		/// Fills the key fields through GetKey0428 and then reloads the row by that key. The empty
		/// if/else does not change the flow: getByPrimaryKey always runs and sets RcdFound28
		/// itself.
		/// </summary>
		protected void getEqualNoModal( )
		{
			// GetKey0428 runs first because getByPrimaryKey reads the current values of the A key
			// fields as its parameters.
			GetKey0428( ) ;
			if ( RcdFound28 == 0 )
			{
			}
			else
			{
			}
			// The reload replaces any RcdFound28 value that GetKey0428 left behind.
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the first row whose four-part key is strictly greater than the current one.
		/// Keys are ordered by country, then group ID, then branch ID, then record ID. Only the
		/// four key fields and RcdFound28 change; the other columns are not loaded here.
		/// </summary>
		protected void move_next( )
		{
			// RcdFound28 is cleared first, so it stays 0 if the cursor is empty or no greater row
			// is found.
			RcdFound28 = 0;
			/* Using cursor T00048 */
			pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A9VSvtaSucursalId, A8VSRecordId});
			// Cursor 6 gets the current key as parameters; status 101 means it returned nothing.
			if ( (pr_default.getStatus(6) != 101) )
			{
				// Because && binds tighter than ||, the condition is four alternatives, and any
				// one of them skips the row. A row is skipped if its country is lower; or same
				// country and lower group; or same country and group with a lower branch number;
				// or same first three parts with a lower record ID. Example: current key (X, G1,
				// 5, "R2"). The row (X, G1, 5, "R1") matches the last alternative and is skipped.
				while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00048_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00048_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00048_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00048_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00048_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00048_A9VSvtaSucursalId[0] < A9VSvtaSucursalId ) || ( T00048_A9VSvtaSucursalId[0] == A9VSvtaSucursalId ) && ( StringUtil.StrCmp(T00048_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00048_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00048_A8VSRecordId[0], A8VSRecordId) < 0 ) ) )
				{
					// Each readNext refills element [0] of the T00048 buffers that the loop
					// condition tests.
					pr_default.readNext(6);
				}
				// The loop stops at the first row that is not lower; this test then accepts it
				// only if it is strictly greater. Continuing the example, (X, G1, 7, "A") passes
				// on the branch test because 7 > 5. A row equal to the current key fails both
				// tests, so RcdFound28 stays 0.
				if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00048_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00048_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00048_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00048_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00048_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00048_A9VSvtaSucursalId[0] > A9VSvtaSucursalId ) || ( T00048_A9VSvtaSucursalId[0] == A9VSvtaSucursalId ) && ( StringUtil.StrCmp(T00048_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00048_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00048_A8VSRecordId[0], A8VSRecordId) > 0 ) ) )
				{
					A1tbCountry = T00048_A1tbCountry[0] ;
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T00048_A2VELRANEXGrupoID[0] ;
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A9VSvtaSucursalId = T00048_A9VSvtaSucursalId[0] ;
					AssignAttri("", false, "A9VSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A9VSvtaSucursalId), 10, 0));
					A8VSRecordId = T00048_A8VSRecordId[0] ;
					AssignAttri("", false, "A8VSRecordId", A8VSRecordId);
					// RcdFound28 = 1 tells the caller that the key fields now point at the next
					// row.
					RcdFound28 = 1 ;
				}
			}
			// Cursor 6 is closed whether or not a row was found.
			pr_default.close(6);
		}

		/// <summary>
		/// Mirror of move_next using cursor 7: it finds the nearest row whose key is strictly less
		/// than the current one, in the same country, group, branch, record order. On success only
		/// the key fields and RcdFound28 change.
		/// </summary>
		protected void move_previous( )
		{
			// Reset first, so an empty cursor or the lack of a smaller key leaves RcdFound28 at 0.
			RcdFound28 = 0;
			/* Using cursor T00049 */
			pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A9VSvtaSucursalId, A8VSRecordId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				// Rows with a greater key are skipped, using the same four-alternative structure
				// as move_next with the comparisons reversed. Example: current (X, G1, 5, "R2").
				// The row (X, G1, 5, "R3") is skipped because "R3" compares greater than "R2".
				while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00049_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00049_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00049_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00049_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00049_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00049_A9VSvtaSucursalId[0] > A9VSvtaSucursalId ) || ( T00049_A9VSvtaSucursalId[0] == A9VSvtaSucursalId ) && ( StringUtil.StrCmp(T00049_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00049_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00049_A8VSRecordId[0], A8VSRecordId) > 0 ) ) )
				{
					pr_default.readNext(7);
				}
				// Only a strictly smaller key is accepted. For example, (X, G1, 3, "Z") passes
				// because branch 3 < 5, even though its record ID compares greater. A row equal to
				// the current key is rejected here as well.
				if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00049_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00049_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00049_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00049_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00049_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00049_A9VSvtaSucursalId[0] < A9VSvtaSucursalId ) || ( T00049_A9VSvtaSucursalId[0] == A9VSvtaSucursalId ) && ( StringUtil.StrCmp(T00049_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00049_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00049_A8VSRecordId[0], A8VSRecordId) < 0 ) ) )
				{
					A1tbCountry = T00049_A1tbCountry[0] ;
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T00049_A2VELRANEXGrupoID[0] ;
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A9VSvtaSucursalId = T00049_A9VSvtaSucursalId[0] ;
					AssignAttri("", false, "A9VSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A9VSvtaSucursalId), 10, 0));
					A8VSRecordId = T00049_A8VSRecordId[0] ;
					AssignAttri("", false, "A8VSRecordId", A8VSRecordId);
					// A hit leaves the four A key fields set to the previous row's key and already
					// sent to the page through AssignAttri.
					RcdFound28 = 1 ;
				}
			}
			// Cursor 7 is always closed at the end, on both the hit and miss paths.
			pr_default.close(7);
		}

	}

}
