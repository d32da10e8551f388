/*
 * Checks whether a JsonVehicleSales record was locked or changed elsewhere before the current work
 * on it goes ahead, in any mode other than insert. One method runs statement 0 of pr_default with
 * the record's four key values, which fills the T00042_ result arrays, and compares each
 * Z-prefixed field (logged as "Old") with the matching T00042_ value (logged as "Current"). A
 * status of 103 adds a RecordIsLocked message. Any field that differs, or a status of 101, logs
 * the differing fields one by one and adds a RecordWasChanged message. Both failure paths set the
 * shared AnyError flag to 1; a matching record leaves AnyError as it was and adds no message.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Configuration;
using GeneXus.Application;
using System.Web.SessionState;

namespace GeneXus.Programs {
	public partial class jsonvehiclesales : GeneXus.Http.GXDataArea ,
									  System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Optimistic concurrency check for one record, keyed by A1tbCountry, A2VELRANEXGrupoID,
		/// A9VSvtaSucursalId and A8VSRecordId. Its visible results are the message list, AnyError
		/// and Gx_longc; it assigns no record attribute. Before calling it, the Z fields must hold
		/// the values seen earlier, because every comparison treats them as the baseline. The A key
		/// fields must also identify the row to recheck.
		/// </summary>
		protected void CheckOptimisticConcurrency0428( )
		{
			// Inserts have no stored copy to compare against. The whole check is skipped and the
			// method returns with no message and AnyError unchanged.
			if ( ! IsIns( ) )
			{
				// Statement 0 takes the four key attributes in this order. Its result columns land
				// at index 0 of the T00042_ arrays, and every later comparison reads that index as
				// the row's current state.
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A9VSvtaSucursalId, A8VSRecordId});
				// Status 103 is handled as a record lock. The locked message is queued and the
				// method stops before any field is compared.
				if ( (pr_default.getStatus(0) == 103) )
				{
					// The message text comes from the GXM_lock entry, with the entity name passed
					// as its argument, and is added under the RecordIsLocked identifier.
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"JsonVehicleSales"}), "RecordIsLocked", 1, "");
					// Setting AnyError to 1 is how this method reports failure. Nothing here ever
					// sets it back to 0, so an error raised earlier survives a later clean check.
					AnyError = 1;
					// Returning here skips the reset below, so after a lock failure Gx_longc keeps
					// whatever value it had before the call.
					return  ;
				}
				else
				{
					// Reset first so that a true value left by an earlier call cannot report a
					// change for this record.
					Gx_longc = false;
					// The comparison is split across a chain of if statements that carry Gx_longc
					// forward. Once any group finds a difference, the leading Gx_longc || in each
					// later test short-circuits that test's remaining comparisons. This first
					// group also counts a status of 101 as a change. Because || evaluates left to
					// right, the T00042_ arrays are not read in this test when that status comes
					// back.
					if ( (pr_default.getStatus(0) == 101) || ( Z99VSvtaEmpresaId != T00042_A99VSvtaEmpresaId[0] ) || ( StringUtil.StrCmp(Z100VSvtaEmpresa, T00042_A100VSvtaEmpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z101VSvtaSucursal, T00042_A101VSvtaSucursal[0]) != 0 ) || ( StringUtil.StrCmp(Z102VSvtaSucursalComuna, T00042_A102VSvtaSucursalComuna[0]) != 0 ) || ( Z103VSvtaVendedorId != T00042_A103VSvtaVendedorId[0] ) )
					{
						// Inside this chain Gx_longc only ever goes from false to true. It ends
						// true exactly when at least one group saw a difference or the status was
						// 101.
						Gx_longc = true;
					}
					// String attributes are compared with StringUtil.StrCmp, and any result other
					// than 0 counts as a change. For example, an old VSvtaVendedorPaterno that
					// differs from the current one in a single character makes this group true.
					if ( Gx_longc || ( StringUtil.StrCmp(Z104VSvtaVendedorPaterno, T00042_A104VSvtaVendedorPaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z105VSvtaVendedorMaterno, T00042_A105VSvtaVendedorMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z106VSvtaVendedorNombres, T00042_A106VSvtaVendedorNombres[0]) != 0 ) || ( StringUtil.StrCmp(Z107VSvtaNuevoUsado, T00042_A107VSvtaNuevoUsado[0]) != 0 ) || ( StringUtil.StrCmp(Z108VSvtaPatente, T00042_A108VSvtaPatente[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// VSvtaMarcaId is compared as a string alongside VSvtaMarca. A changed
					// identifier and a changed description are each caught on their own.
					if ( Gx_longc || ( StringUtil.StrCmp(Z109VSvtaVin, T00042_A109VSvtaVin[0]) != 0 ) || ( StringUtil.StrCmp(Z320VSvtaMarcaId, T00042_A320VSvtaMarcaId[0]) != 0 ) || ( StringUtil.StrCmp(Z110VSvtaMarca, T00042_A110VSvtaMarca[0]) != 0 ) || ( StringUtil.StrCmp(Z111VSvtaModelo, T00042_A111VSvtaModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z112VSvtaVersion, T00042_A112VSvtaVersion[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Dates are compared after DateTimeUtil.ResetTime on both sides, so only the
					// day matters. A VSvtaFechaEntrega held as 10:00 and reread as 15:30 on the
					// same day is not a change. VSvtaBonos, VSvtaPrecioVenta and VSvtaGastos use
					// plain != and must match exactly.
					if ( Gx_longc || ( StringUtil.StrCmp(Z113VSvtaColor, T00042_A113VSvtaColor[0]) != 0 ) || ( Z114VSvtaBonos != T00042_A114VSvtaBonos[0] ) || ( Z115VSvtaPrecioVenta != T00042_A115VSvtaPrecioVenta[0] ) || ( Z116VSvtaGastos != T00042_A116VSvtaGastos[0] ) || ( DateTimeUtil.ResetTime(Z117VSvtaFechaEntrega) != DateTimeUtil.ResetTime(T00042_A117VSvtaFechaEntrega[0]) ) )
					{
						Gx_longc = true;
					}
					// VSvtaVentaCreditoSw and VSvtaSeguroSw are compared with != like the numeric
					// fields, so any change in their stored value counts.
					if ( Gx_longc || ( DateTimeUtil.ResetTime(Z118VSvtaFechaDocumento) != DateTimeUtil.ResetTime(T00042_A118VSvtaFechaDocumento[0]) ) || ( Z119VSvtaVentaCreditoSw != T00042_A119VSvtaVentaCreditoSw[0] ) || ( Z120VSvtaSeguroSw != T00042_A120VSvtaSeguroSw[0] ) || ( StringUtil.StrCmp(Z121VSvtaPartePagoMarca, T00042_A121VSvtaPartePagoMarca[0]) != 0 ) || ( StringUtil.StrCmp(Z122VSvtaPartePagoModelo, T00042_A122VSvtaPartePagoModelo[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// VSvtaPartePagoAgno, VSvtaPartePagoValorToma and VSvtaClienteRut use !=,
					// while the other fields in this group use StrCmp.
					if ( Gx_longc || ( Z123VSvtaPartePagoAgno != T00042_A123VSvtaPartePagoAgno[0] ) || ( StringUtil.StrCmp(Z124VSvtaPartePagoPatente, T00042_A124VSvtaPartePagoPatente[0]) != 0 ) || ( Z125VSvtaPartePagoValorToma != T00042_A125VSvtaPartePagoValorToma[0] ) || ( StringUtil.StrCmp(Z126VSvtaCodigoUnidad, T00042_A126VSvtaCodigoUnidad[0]) != 0 ) || ( Z127VSvtaClienteRut != T00042_A127VSvtaClienteRut[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z128VSvtaClienteRutDigVer, T00042_A128VSvtaClienteRutDigVer[0]) != 0 ) || ( StringUtil.StrCmp(Z129VSvtaClienteCodigo_Extranjero, T00042_A129VSvtaClienteCodigo_Extranjero[0]) != 0 ) || ( StringUtil.StrCmp(Z130VSvtaClienteRazonSocial, T00042_A130VSvtaClienteRazonSocial[0]) != 0 ) || ( StringUtil.StrCmp(Z131VSvtaClientePaterno, T00042_A131VSvtaClientePaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z132VSvtaClienteMaterno, T00042_A132VSvtaClienteMaterno[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// VSvtaClienteFechaNacimiento follows the same day-only rule as the other
					// dates, so a difference only in its time part is ignored.
					if ( Gx_longc || ( StringUtil.StrCmp(Z133VSvtaClienteNombres, T00042_A133VSvtaClienteNombres[0]) != 0 ) || ( StringUtil.StrCmp(Z134VSvtaClienteSexo, T00042_A134VSvtaClienteSexo[0]) != 0 ) || ( StringUtil.StrCmp(Z135VSvtaClienteGiro, T00042_A135VSvtaClienteGiro[0]) != 0 ) || ( StringUtil.StrCmp(Z136VSvtaClienteMail, T00042_A136VSvtaClienteMail[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z137VSvtaClienteFechaNacimiento) != DateTimeUtil.ResetTime(T00042_A137VSvtaClienteFechaNacimiento[0]) ) )
					{
						Gx_longc = true;
					}
					// VSvtaClienteComunaId and VSvtaClienteCiudadId are compared with !=, and
					// their string partners are checked separately with StrCmp.
					if ( Gx_longc || ( Z138VSvtaClienteComunaId != T00042_A138VSvtaClienteComunaId[0] ) || ( StringUtil.StrCmp(Z139VSvtaClienteComuna, T00042_A139VSvtaClienteComuna[0]) != 0 ) || ( Z140VSvtaClienteCiudadId != T00042_A140VSvtaClienteCiudadId[0] ) || ( StringUtil.StrCmp(Z141VSvtaClienteCiudad, T00042_A141VSvtaClienteCiudad[0]) != 0 ) || ( StringUtil.StrCmp(Z142VSvtaClienteDireccion, T00042_A142VSvtaClienteDireccion[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z143VSvtaClienteFonoComercial, T00042_A143VSvtaClienteFonoComercial[0]) != 0 ) || ( StringUtil.StrCmp(Z144VSvtaClienteFonoParticular, T00042_A144VSvtaClienteFonoParticular[0]) != 0 ) || ( StringUtil.StrCmp(Z145VSvtaClienteFonoCelular, T00042_A145VSvtaClienteFonoCelular[0]) != 0 ) || ( StringUtil.StrCmp(Z146VSvtaContactoPaterno, T00042_A146VSvtaContactoPaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z147VSvtaContactoMaterno, T00042_A147VSvtaContactoMaterno[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// VSvtaNotaVenta is compared directly. VSvtaProcesoFechaEnvio goes through
					// ResetTime like the other dates, so a change only in its time part goes
					// unnoticed here.
					if ( Gx_longc || ( StringUtil.StrCmp(Z148VSvtaContactoNombres, T00042_A148VSvtaContactoNombres[0]) != 0 ) || ( StringUtil.StrCmp(Z149VSvtaContactoFono, T00042_A149VSvtaContactoFono[0]) != 0 ) || ( Z150VSvtaNotaVenta != T00042_A150VSvtaNotaVenta[0] ) || ( DateTimeUtil.ResetTime(Z151VSvtaProcesoFechaEnvio) != DateTimeUtil.ResetTime(T00042_A151VSvtaProcesoFechaEnvio[0]) ) || ( StringUtil.StrCmp(Z152VSvtaReservaTipoDocumento, T00042_A152VSvtaReservaTipoDocumento[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// This last group decides the outcome: its body runs when this group or any
					// earlier one found a difference, and it both logs and fails. VSvtaCargaHora
					// is compared as a string apart from VSvtaCargaFecha, which is a date compared
					// without its time. A change to either one is caught by its own test.
					if ( Gx_longc || ( Z153VSvtaReservaNumeroDocumento != T00042_A153VSvtaReservaNumeroDocumento[0] ) || ( DateTimeUtil.ResetTime(Z154VSvtaReversaFechaDocumento) != DateTimeUtil.ResetTime(T00042_A154VSvtaReversaFechaDocumento[0]) ) || ( DateTimeUtil.ResetTime(Z1160VSvtaCargaFecha) != DateTimeUtil.ResetTime(T00042_A1160VSvtaCargaFecha[0]) ) || ( StringUtil.StrCmp(Z1161VSvtaCargaHora, T00042_A1161VSvtaCargaHora[0]) != 0 ) || ( Z1168VSvtaHomologado != T00042_A1168VSvtaHomologado[0] ) )
					{
						// The logging pass repeats every comparison on its own rather than relying
						// on Gx_longc. Only the fields that actually differ are written, each as a
						// name line followed by its old and current values. When the status was
						// 101 and no field differs, nothing is logged here and only the message
						// below is added.
						if ( Z99VSvtaEmpresaId != T00042_A99VSvtaEmpresaId[0] )
						{
							// WriteLog writes the fixed prefix joined to the attribute name. The
							// two WriteLogRaw calls then write the Z field labelled "Old: " and
							// the T00042_ value labelled "Current: ".
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaEmpresaId");
							GXUtil.WriteLogRaw("Old: ",Z99VSvtaEmpresaId);
							GXUtil.WriteLogRaw("Current: ",T00042_A99VSvtaEmpresaId[0]);
						}
						if ( StringUtil.StrCmp(Z100VSvtaEmpresa, T00042_A100VSvtaEmpresa[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaEmpresa");
							GXUtil.WriteLogRaw("Old: ",Z100VSvtaEmpresa);
							GXUtil.WriteLogRaw("Current: ",T00042_A100VSvtaEmpresa[0]);
						}
						if ( StringUtil.StrCmp(Z101VSvtaSucursal, T00042_A101VSvtaSucursal[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaSucursal");
							GXUtil.WriteLogRaw("Old: ",Z101VSvtaSucursal);
							GXUtil.WriteLogRaw("Current: ",T00042_A101VSvtaSucursal[0]);
						}
						if ( StringUtil.StrCmp(Z102VSvtaSucursalComuna, T00042_A102VSvtaSucursalComuna[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaSucursalComuna");
							GXUtil.WriteLogRaw("Old: ",Z102VSvtaSucursalComuna);
							GXUtil.WriteLogRaw("Current: ",T00042_A102VSvtaSucursalComuna[0]);
						}
						if ( Z103VSvtaVendedorId != T00042_A103VSvtaVendedorId[0] )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaVendedorId");
							GXUtil.WriteLogRaw("Old: ",Z103VSvtaVendedorId);
							GXUtil.WriteLogRaw("Current: ",T00042_A103VSvtaVendedorId[0]);
						}
						if ( StringUtil.StrCmp(Z104VSvtaVendedorPaterno, T00042_A104VSvtaVendedorPaterno[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaVendedorPaterno");
							GXUtil.WriteLogRaw("Old: ",Z104VSvtaVendedorPaterno);
							GXUtil.WriteLogRaw("Current: ",T00042_A104VSvtaVendedorPaterno[0]);
						}
						if ( StringUtil.StrCmp(Z105VSvtaVendedorMaterno, T00042_A105VSvtaVendedorMaterno[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaVendedorMaterno");
							GXUtil.WriteLogRaw("Old: ",Z105VSvtaVendedorMaterno);
							GXUtil.WriteLogRaw("Current: ",T00042_A105VSvtaVendedorMaterno[0]);
						}
						if ( StringUtil.StrCmp(Z106VSvtaVendedorNombres, T00042_A106VSvtaVendedorNombres[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaVendedorNombres");
							GXUtil.WriteLogRaw("Old: ",Z106VSvtaVendedorNombres);
							GXUtil.WriteLogRaw("Current: ",T00042_A106VSvtaVendedorNombres[0]);
						}
						if ( StringUtil.StrCmp(Z107VSvtaNuevoUsado, T00042_A107VSvtaNuevoUsado[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaNuevoUsado");
							GXUtil.WriteLogRaw("Old: ",Z107VSvtaNuevoUsado);
							GXUtil.WriteLogRaw("Current: ",T00042_A107VSvtaNuevoUsado[0]);
						}
						if ( StringUtil.StrCmp(Z108VSvtaPatente, T00042_A108VSvtaPatente[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaPatente");
							GXUtil.WriteLogRaw("Old: ",Z108VSvtaPatente);
							GXUtil.WriteLogRaw("Current: ",T00042_A108VSvtaPatente[0]);
						}
						if ( StringUtil.StrCmp(Z109VSvtaVin, T00042_A109VSvtaVin[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaVin");
							GXUtil.WriteLogRaw("Old: ",Z109VSvtaVin);
							GXUtil.WriteLogRaw("Current: ",T00042_A109VSvtaVin[0]);
						}
						// The field tests follow the order of the detection chain, so the log
						// lists changed fields in the same sequence the groups checked them.
						if ( StringUtil.StrCmp(Z320VSvtaMarcaId, T00042_A320VSvtaMarcaId[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaMarcaId");
							GXUtil.WriteLogRaw("Old: ",Z320VSvtaMarcaId);
							GXUtil.WriteLogRaw("Current: ",T00042_A320VSvtaMarcaId[0]);
						}
						if ( StringUtil.StrCmp(Z110VSvtaMarca, T00042_A110VSvtaMarca[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaMarca");
							GXUtil.WriteLogRaw("Old: ",Z110VSvtaMarca);
							GXUtil.WriteLogRaw("Current: ",T00042_A110VSvtaMarca[0]);
						}
						if ( StringUtil.StrCmp(Z111VSvtaModelo, T00042_A111VSvtaModelo[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaModelo");
							GXUtil.WriteLogRaw("Old: ",Z111VSvtaModelo);
							GXUtil.WriteLogRaw("Current: ",T00042_A111VSvtaModelo[0]);
						}
						if ( StringUtil.StrCmp(Z112VSvtaVersion, T00042_A112VSvtaVersion[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaVersion");
							GXUtil.WriteLogRaw("Old: ",Z112VSvtaVersion);
							GXUtil.WriteLogRaw("Current: ",T00042_A112VSvtaVersion[0]);
						}
						if ( StringUtil.StrCmp(Z113VSvtaColor, T00042_A113VSvtaColor[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaColor");
							GXUtil.WriteLogRaw("Old: ",Z113VSvtaColor);
							GXUtil.WriteLogRaw("Current: ",T00042_A113VSvtaColor[0]);
						}
						if ( Z114VSvtaBonos != T00042_A114VSvtaBonos[0] )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaBonos");
							GXUtil.WriteLogRaw("Old: ",Z114VSvtaBonos);
							GXUtil.WriteLogRaw("Current: ",T00042_A114VSvtaBonos[0]);
						}
						if ( Z115VSvtaPrecioVenta != T00042_A115VSvtaPrecioVenta[0] )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaPrecioVenta");
							GXUtil.WriteLogRaw("Old: ",Z115VSvtaPrecioVenta);
							GXUtil.WriteLogRaw("Current: ",T00042_A115VSvtaPrecioVenta[0]);
						}
						if ( Z116VSvtaGastos != T00042_A116VSvtaGastos[0] )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaGastos");
							GXUtil.WriteLogRaw("Old: ",Z116VSvtaGastos);
							GXUtil.WriteLogRaw("Current: ",T00042_A116VSvtaGastos[0]);
						}
						// Date fields are tested with the same ResetTime comparison used for
						// detection. The raw values written to the log are the unreset ones, so
						// they still include their time parts.
						if ( DateTimeUtil.ResetTime(Z117VSvtaFechaEntrega) != DateTimeUtil.ResetTime(T00042_A117VSvtaFechaEntrega[0]) )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaFechaEntrega");
							GXUtil.WriteLogRaw("Old: ",Z117VSvtaFechaEntrega);
							GXUtil.WriteLogRaw("Current: ",T00042_A117VSvtaFechaEntrega[0]);
						}
						if ( DateTimeUtil.ResetTime(Z118VSvtaFechaDocumento) != DateTimeUtil.ResetTime(T00042_A118VSvtaFechaDocumento[0]) )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaFechaDocumento");
							GXUtil.WriteLogRaw("Old: ",Z118VSvtaFechaDocumento);
							GXUtil.WriteLogRaw("Current: ",T00042_A118VSvtaFechaDocumento[0]);
						}
						if ( Z119VSvtaVentaCreditoSw != T00042_A119VSvtaVentaCreditoSw[0] )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaVentaCreditoSw");
							GXUtil.WriteLogRaw("Old: ",Z119VSvtaVentaCreditoSw);
							GXUtil.WriteLogRaw("Current: ",T00042_A119VSvtaVentaCreditoSw[0]);
						}
						if ( Z120VSvtaSeguroSw != T00042_A120VSvtaSeguroSw[0] )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaSeguroSw");
							GXUtil.WriteLogRaw("Old: ",Z120VSvtaSeguroSw);
							GXUtil.WriteLogRaw("Current: ",T00042_A120VSvtaSeguroSw[0]);
						}
						if ( StringUtil.StrCmp(Z121VSvtaPartePagoMarca, T00042_A121VSvtaPartePagoMarca[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaPartePagoMarca");
							GXUtil.WriteLogRaw("Old: ",Z121VSvtaPartePagoMarca);
							GXUtil.WriteLogRaw("Current: ",T00042_A121VSvtaPartePagoMarca[0]);
						}
						if ( StringUtil.StrCmp(Z122VSvtaPartePagoModelo, T00042_A122VSvtaPartePagoModelo[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaPartePagoModelo");
							GXUtil.WriteLogRaw("Old: ",Z122VSvtaPartePagoModelo);
							GXUtil.WriteLogRaw("Current: ",T00042_A122VSvtaPartePagoModelo[0]);
						}
						if ( Z123VSvtaPartePagoAgno != T00042_A123VSvtaPartePagoAgno[0] )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaPartePagoAgno");
							GXUtil.WriteLogRaw("Old: ",Z123VSvtaPartePagoAgno);
							GXUtil.WriteLogRaw("Current: ",T00042_A123VSvtaPartePagoAgno[0]);
						}
						if ( StringUtil.StrCmp(Z124VSvtaPartePagoPatente, T00042_A124VSvtaPartePagoPatente[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaPartePagoPatente");
							GXUtil.WriteLogRaw("Old: ",Z124VSvtaPartePagoPatente);
							GXUtil.WriteLogRaw("Current: ",T00042_A124VSvtaPartePagoPatente[0]);
						}
						if ( Z125VSvtaPartePagoValorToma != T00042_A125VSvtaPartePagoValorToma[0] )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaPartePagoValorToma");
							GXUtil.WriteLogRaw("Old: ",Z125VSvtaPartePagoValorToma);
							GXUtil.WriteLogRaw("Current: ",T00042_A125VSvtaPartePagoValorToma[0]);
						}
						if ( StringUtil.StrCmp(Z126VSvtaCodigoUnidad, T00042_A126VSvtaCodigoUnidad[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaCodigoUnidad");
							GXUtil.WriteLogRaw("Old: ",Z126VSvtaCodigoUnidad);
							GXUtil.WriteLogRaw("Current: ",T00042_A126VSvtaCodigoUnidad[0]);
						}
						// VSvtaClienteRut is checked with != here, matching the detection chain. A
						// difference in VSvtaClienteRut and one in VSvtaClienteRutDigVer are
						// logged as two separate entries.
						if ( Z127VSvtaClienteRut != T00042_A127VSvtaClienteRut[0] )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteRut");
							GXUtil.WriteLogRaw("Old: ",Z127VSvtaClienteRut);
							GXUtil.WriteLogRaw("Current: ",T00042_A127VSvtaClienteRut[0]);
						}
						if ( StringUtil.StrCmp(Z128VSvtaClienteRutDigVer, T00042_A128VSvtaClienteRutDigVer[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteRutDigVer");
							GXUtil.WriteLogRaw("Old: ",Z128VSvtaClienteRutDigVer);
							GXUtil.WriteLogRaw("Current: ",T00042_A128VSvtaClienteRutDigVer[0]);
						}
						if ( StringUtil.StrCmp(Z129VSvtaClienteCodigo_Extranjero, T00042_A129VSvtaClienteCodigo_Extranjero[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteCodigo_Extranjero");
							GXUtil.WriteLogRaw("Old: ",Z129VSvtaClienteCodigo_Extranjero);
							GXUtil.WriteLogRaw("Current: ",T00042_A129VSvtaClienteCodigo_Extranjero[0]);
						}
						if ( StringUtil.StrCmp(Z130VSvtaClienteRazonSocial, T00042_A130VSvtaClienteRazonSocial[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteRazonSocial");
							GXUtil.WriteLogRaw("Old: ",Z130VSvtaClienteRazonSocial);
							GXUtil.WriteLogRaw("Current: ",T00042_A130VSvtaClienteRazonSocial[0]);
						}
						if ( StringUtil.StrCmp(Z131VSvtaClientePaterno, T00042_A131VSvtaClientePaterno[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClientePaterno");
							GXUtil.WriteLogRaw("Old: ",Z131VSvtaClientePaterno);
							GXUtil.WriteLogRaw("Current: ",T00042_A131VSvtaClientePaterno[0]);
						}
						if ( StringUtil.StrCmp(Z132VSvtaClienteMaterno, T00042_A132VSvtaClienteMaterno[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteMaterno");
							GXUtil.WriteLogRaw("Old: ",Z132VSvtaClienteMaterno);
							GXUtil.WriteLogRaw("Current: ",T00042_A132VSvtaClienteMaterno[0]);
						}
						if ( StringUtil.StrCmp(Z133VSvtaClienteNombres, T00042_A133VSvtaClienteNombres[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteNombres");
							GXUtil.WriteLogRaw("Old: ",Z133VSvtaClienteNombres);
							GXUtil.WriteLogRaw("Current: ",T00042_A133VSvtaClienteNombres[0]);
						}
						if ( StringUtil.StrCmp(Z134VSvtaClienteSexo, T00042_A134VSvtaClienteSexo[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteSexo");
							GXUtil.WriteLogRaw("Old: ",Z134VSvtaClienteSexo);
							GXUtil.WriteLogRaw("Current: ",T00042_A134VSvtaClienteSexo[0]);
						}
						if ( StringUtil.StrCmp(Z135VSvtaClienteGiro, T00042_A135VSvtaClienteGiro[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteGiro");
							GXUtil.WriteLogRaw("Old: ",Z135VSvtaClienteGiro);
							GXUtil.WriteLogRaw("Current: ",T00042_A135VSvtaClienteGiro[0]);
						}
						if ( StringUtil.StrCmp(Z136VSvtaClienteMail, T00042_A136VSvtaClienteMail[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteMail");
							GXUtil.WriteLogRaw("Old: ",Z136VSvtaClienteMail);
							GXUtil.WriteLogRaw("Current: ",T00042_A136VSvtaClienteMail[0]);
						}
						// As with the other dates, a VSvtaClienteFechaNacimiento entry appears
						// only when the day differs, even though the logged values may show
						// different times.
						if ( DateTimeUtil.ResetTime(Z137VSvtaClienteFechaNacimiento) != DateTimeUtil.ResetTime(T00042_A137VSvtaClienteFechaNacimiento[0]) )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteFechaNacimiento");
							GXUtil.WriteLogRaw("Old: ",Z137VSvtaClienteFechaNacimiento);
							GXUtil.WriteLogRaw("Current: ",T00042_A137VSvtaClienteFechaNacimiento[0]);
						}
						if ( Z138VSvtaClienteComunaId != T00042_A138VSvtaClienteComunaId[0] )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteComunaId");
							GXUtil.WriteLogRaw("Old: ",Z138VSvtaClienteComunaId);
							GXUtil.WriteLogRaw("Current: ",T00042_A138VSvtaClienteComunaId[0]);
						}
						if ( StringUtil.StrCmp(Z139VSvtaClienteComuna, T00042_A139VSvtaClienteComuna[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteComuna");
							GXUtil.WriteLogRaw("Old: ",Z139VSvtaClienteComuna);
							GXUtil.WriteLogRaw("Current: ",T00042_A139VSvtaClienteComuna[0]);
						}
						if ( Z140VSvtaClienteCiudadId != T00042_A140VSvtaClienteCiudadId[0] )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteCiudadId");
							GXUtil.WriteLogRaw("Old: ",Z140VSvtaClienteCiudadId);
							GXUtil.WriteLogRaw("Current: ",T00042_A140VSvtaClienteCiudadId[0]);
						}
						if ( StringUtil.StrCmp(Z141VSvtaClienteCiudad, T00042_A141VSvtaClienteCiudad[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteCiudad");
							GXUtil.WriteLogRaw("Old: ",Z141VSvtaClienteCiudad);
							GXUtil.WriteLogRaw("Current: ",T00042_A141VSvtaClienteCiudad[0]);
						}
						if ( StringUtil.StrCmp(Z142VSvtaClienteDireccion, T00042_A142VSvtaClienteDireccion[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteDireccion");
							GXUtil.WriteLogRaw("Old: ",Z142VSvtaClienteDireccion);
							GXUtil.WriteLogRaw("Current: ",T00042_A142VSvtaClienteDireccion[0]);
						}
						if ( StringUtil.StrCmp(Z143VSvtaClienteFonoComercial, T00042_A143VSvtaClienteFonoComercial[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteFonoComercial");
							GXUtil.WriteLogRaw("Old: ",Z143VSvtaClienteFonoComercial);
							GXUtil.WriteLogRaw("Current: ",T00042_A143VSvtaClienteFonoComercial[0]);
						}
						if ( StringUtil.StrCmp(Z144VSvtaClienteFonoParticular, T00042_A144VSvtaClienteFonoParticular[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteFonoParticular");
							GXUtil.WriteLogRaw("Old: ",Z144VSvtaClienteFonoParticular);
							GXUtil.WriteLogRaw("Current: ",T00042_A144VSvtaClienteFonoParticular[0]);
						}
						if ( StringUtil.StrCmp(Z145VSvtaClienteFonoCelular, T00042_A145VSvtaClienteFonoCelular[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaClienteFonoCelular");
							GXUtil.WriteLogRaw("Old: ",Z145VSvtaClienteFonoCelular);
							GXUtil.WriteLogRaw("Current: ",T00042_A145VSvtaClienteFonoCelular[0]);
						}
						if ( StringUtil.StrCmp(Z146VSvtaContactoPaterno, T00042_A146VSvtaContactoPaterno[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaContactoPaterno");
							GXUtil.WriteLogRaw("Old: ",Z146VSvtaContactoPaterno);
							GXUtil.WriteLogRaw("Current: ",T00042_A146VSvtaContactoPaterno[0]);
						}
						if ( StringUtil.StrCmp(Z147VSvtaContactoMaterno, T00042_A147VSvtaContactoMaterno[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaContactoMaterno");
							GXUtil.WriteLogRaw("Old: ",Z147VSvtaContactoMaterno);
							GXUtil.WriteLogRaw("Current: ",T00042_A147VSvtaContactoMaterno[0]);
						}
						if ( StringUtil.StrCmp(Z148VSvtaContactoNombres, T00042_A148VSvtaContactoNombres[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaContactoNombres");
							GXUtil.WriteLogRaw("Old: ",Z148VSvtaContactoNombres);
							GXUtil.WriteLogRaw("Current: ",T00042_A148VSvtaContactoNombres[0]);
						}
						if ( StringUtil.StrCmp(Z149VSvtaContactoFono, T00042_A149VSvtaContactoFono[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaContactoFono");
							GXUtil.WriteLogRaw("Old: ",Z149VSvtaContactoFono);
							GXUtil.WriteLogRaw("Current: ",T00042_A149VSvtaContactoFono[0]);
						}
						// VSvtaNotaVenta uses exact != here, the same test that made the detection
						// chain fire. A numeric difference of any size is therefore logged.
						if ( Z150VSvtaNotaVenta != T00042_A150VSvtaNotaVenta[0] )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaNotaVenta");
							GXUtil.WriteLogRaw("Old: ",Z150VSvtaNotaVenta);
							GXUtil.WriteLogRaw("Current: ",T00042_A150VSvtaNotaVenta[0]);
						}
						if ( DateTimeUtil.ResetTime(Z151VSvtaProcesoFechaEnvio) != DateTimeUtil.ResetTime(T00042_A151VSvtaProcesoFechaEnvio[0]) )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaProcesoFechaEnvio");
							GXUtil.WriteLogRaw("Old: ",Z151VSvtaProcesoFechaEnvio);
							GXUtil.WriteLogRaw("Current: ",T00042_A151VSvtaProcesoFechaEnvio[0]);
						}
						if ( StringUtil.StrCmp(Z152VSvtaReservaTipoDocumento, T00042_A152VSvtaReservaTipoDocumento[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaReservaTipoDocumento");
							GXUtil.WriteLogRaw("Old: ",Z152VSvtaReservaTipoDocumento);
							GXUtil.WriteLogRaw("Current: ",T00042_A152VSvtaReservaTipoDocumento[0]);
						}
						if ( Z153VSvtaReservaNumeroDocumento != T00042_A153VSvtaReservaNumeroDocumento[0] )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaReservaNumeroDocumento");
							GXUtil.WriteLogRaw("Old: ",Z153VSvtaReservaNumeroDocumento);
							GXUtil.WriteLogRaw("Current: ",T00042_A153VSvtaReservaNumeroDocumento[0]);
						}
						if ( DateTimeUtil.ResetTime(Z154VSvtaReversaFechaDocumento) != DateTimeUtil.ResetTime(T00042_A154VSvtaReversaFechaDocumento[0]) )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaReversaFechaDocumento");
							GXUtil.WriteLogRaw("Old: ",Z154VSvtaReversaFechaDocumento);
							GXUtil.WriteLogRaw("Current: ",T00042_A154VSvtaReversaFechaDocumento[0]);
						}
						// VSvtaCargaFecha and VSvtaCargaHora are logged independently. If only the
						// hour string changed, only the VSvtaCargaHora entry appears.
						if ( DateTimeUtil.ResetTime(Z1160VSvtaCargaFecha) != DateTimeUtil.ResetTime(T00042_A1160VSvtaCargaFecha[0]) )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaCargaFecha");
							GXUtil.WriteLogRaw("Old: ",Z1160VSvtaCargaFecha);
							GXUtil.WriteLogRaw("Current: ",T00042_A1160VSvtaCargaFecha[0]);
						}
						if ( StringUtil.StrCmp(Z1161VSvtaCargaHora, T00042_A1161VSvtaCargaHora[0]) != 0 )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaCargaHora");
							GXUtil.WriteLogRaw("Old: ",Z1161VSvtaCargaHora);
							GXUtil.WriteLogRaw("Current: ",T00042_A1161VSvtaCargaHora[0]);
						}
						if ( Z1168VSvtaHomologado != T00042_A1168VSvtaHomologado[0] )
						{
							GXUtil.WriteLog("jsonvehiclesales:[seudo value changed for attri]"+"VSvtaHomologado");
							GXUtil.WriteLogRaw("Old: ",Z1168VSvtaHomologado);
							GXUtil.WriteLogRaw("Current: ",T00042_A1168VSvtaHomologado[0]);
						}
						// After the log, a single RecordWasChanged message built from GXM_waschg
						// is added for the whole record, however many fields differed.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"JsonVehicleSales"}), "RecordWasChanged", 1, "");
						// AnyError marks the failure before returning. When no group found a
						// difference, control falls past these closing braces with no message,
						// Gx_longc false and AnyError as it was.
						AnyError = 1;
						return  ;
					}
				}
			}
		}
	}
}
