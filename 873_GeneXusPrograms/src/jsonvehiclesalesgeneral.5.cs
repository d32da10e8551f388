/*
 * Prepares a GeneXus web component for a request by giving its fields starting values: strings
 * become "", dates become DateTime.MinValue, and framework objects such as the form, HTTP request,
 * session and message lists are created from the shared context. It also allocates one-element
 * buffer arrays for the columns of one query and passes them, in a fixed order, to a
 * DataStoreProvider together with jsonvehiclesalesgeneral__default. That provider uses those
 * arrays as the output slots for fetched rows. The code that reads a row must therefore use the
 * same arrays this method builds. The method ends by setting the program name and clearing the
 * context's error code.
 */
using System;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public partial class jsonvehiclesalesgeneral : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Sets each string field to "" rather than leaving it null, so later code that
		/// concatenates or compares them before a request fills them gets an empty value. The
		/// buffer arrays must exist before the provider is constructed at the end, because the
		/// provider receives references to these arrays and not copies of any values.
		/// </summary>
		public override void initialize()
		{
			// Only the three wcpO-prefixed fields named here are reset in this method. Further
			// down, the four sCtrl fields cover the same key names plus A9VSvtaSucursalId.
			wcpOA1tbCountry = "";
			wcpOA2VELRANEXGrupoID = "";
			wcpOA8VSRecordId = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV16Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			// This block resets only the string and date A-prefixed attributes. Numeric attributes
			// such as A103VSvtaVendedorId or A115VSvtaPrecioVenta are not assigned anywhere in
			// this method.
			A100VSvtaEmpresa = "";
			A101VSvtaSucursal = "";
			A102VSvtaSucursalComuna = "";
			A104VSvtaVendedorPaterno = "";
			A105VSvtaVendedorMaterno = "";
			A106VSvtaVendedorNombres = "";
			A107VSvtaNuevoUsado = "";
			A108VSvtaPatente = "";
			A109VSvtaVin = "";
			A320VSvtaMarcaId = "";
			A110VSvtaMarca = "";
			A111VSvtaModelo = "";
			A112VSvtaVersion = "";
			A113VSvtaColor = "";
			// DateTime.MinValue serves as the empty date for every date field here. It is the same
			// value the date buffers below start with, so an unfilled date reads the same whether
			// it comes from a field or from a buffer.
			A117VSvtaFechaEntrega = System.DateTime.MinValue;
			A118VSvtaFechaDocumento = System.DateTime.MinValue;
			A121VSvtaPartePagoMarca = "";
			A122VSvtaPartePagoModelo = "";
			A124VSvtaPartePagoPatente = "";
			A126VSvtaCodigoUnidad = "";
			A128VSvtaClienteRutDigVer = "";
			A129VSvtaClienteCodigo_Extranjero = "";
			A130VSvtaClienteRazonSocial = "";
			A131VSvtaClientePaterno = "";
			A132VSvtaClienteMaterno = "";
			A133VSvtaClienteNombres = "";
			A134VSvtaClienteSexo = "";
			A135VSvtaClienteGiro = "";
			A136VSvtaClienteMail = "";
			A137VSvtaClienteFechaNacimiento = System.DateTime.MinValue;
			A139VSvtaClienteComuna = "";
			A141VSvtaClienteCiudad = "";
			A142VSvtaClienteDireccion = "";
			A143VSvtaClienteFonoComercial = "";
			A144VSvtaClienteFonoParticular = "";
			A145VSvtaClienteFonoCelular = "";
			A146VSvtaContactoPaterno = "";
			A147VSvtaContactoMaterno = "";
			A148VSvtaContactoNombres = "";
			A149VSvtaContactoFono = "";
			A151VSvtaProcesoFechaEnvio = System.DateTime.MinValue;
			A152VSvtaReservaTipoDocumento = "";
			A154VSvtaReversaFechaDocumento = System.DateTime.MinValue;
			// The load timestamp is held in two parts: A1160VSvtaCargaFecha is a DateTime, but
			// A1161VSvtaCargaHora is a string. Any change to one of them has to keep that split.
			A1160VSvtaCargaFecha = System.DateTime.MinValue;
			A1161VSvtaCargaHora = "";
			// A new GXWebForm is created on each call, so any form state from an earlier call is
			// discarded rather than carried over.
			Form = new GeneXus.Http.GXWebForm();
			// These strings hold the parsed parts of an incoming event. Clearing them means no
			// event name or grid row id from a previous call is still present when the next event
			// is read.
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			scmdbuf = "";
			// Each H00662 array has exactly one element, which holds the value of one column for
			// the row currently fetched. The arrays are grouped only by the order in which they
			// are listed in the provider constructor below.
			H00662_A1tbCountry = new string[] {""} ;
			H00662_A2VELRANEXGrupoID = new string[] {""} ;
			// The first four columns (A1tbCountry, A2VELRANEXGrupoID, A9VSvtaSucursalId, A8VSRecordId)
			// have no paired null flag. Every column from A1168VSvtaHomologado on is followed by a
			// bool array in the same position pattern. A new long[1] starts as {0}, so numeric
			// buffers read as zero until a row fills them.
			H00662_A9VSvtaSucursalId = new long[1] ;
			H00662_A8VSRecordId = new string[] {""} ;
			H00662_A1168VSvtaHomologado = new short[1] ;
			// Each bool flag starts as false, so a column counts as not null until a fetched row
			// sets its flag.
			H00662_n1168VSvtaHomologado = new bool[] {false} ;
			H00662_A1161VSvtaCargaHora = new string[] {""} ;
			H00662_n1161VSvtaCargaHora = new bool[] {false} ;
			H00662_A1160VSvtaCargaFecha = new DateTime[] {DateTime.MinValue} ;
			H00662_n1160VSvtaCargaFecha = new bool[] {false} ;
			H00662_A154VSvtaReversaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
			H00662_n154VSvtaReversaFechaDocumento = new bool[] {false} ;
			// Numeric columns such as A153VSvtaReservaNumeroDocumento use long buffers.
			// A1168VSvtaHomologado is the only short buffer in this method.
			H00662_A153VSvtaReservaNumeroDocumento = new long[1] ;
			H00662_n153VSvtaReservaNumeroDocumento = new bool[] {false} ;
			H00662_A152VSvtaReservaTipoDocumento = new string[] {""} ;
			H00662_n152VSvtaReservaTipoDocumento = new bool[] {false} ;
			H00662_A151VSvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
			H00662_n151VSvtaProcesoFechaEnvio = new bool[] {false} ;
			H00662_A150VSvtaNotaVenta = new long[1] ;
			H00662_n150VSvtaNotaVenta = new bool[] {false} ;
			H00662_A149VSvtaContactoFono = new string[] {""} ;
			H00662_n149VSvtaContactoFono = new bool[] {false} ;
			H00662_A148VSvtaContactoNombres = new string[] {""} ;
			H00662_n148VSvtaContactoNombres = new bool[] {false} ;
			H00662_A147VSvtaContactoMaterno = new string[] {""} ;
			H00662_n147VSvtaContactoMaterno = new bool[] {false} ;
			H00662_A146VSvtaContactoPaterno = new string[] {""} ;
			H00662_n146VSvtaContactoPaterno = new bool[] {false} ;
			H00662_A145VSvtaClienteFonoCelular = new string[] {""} ;
			H00662_n145VSvtaClienteFonoCelular = new bool[] {false} ;
			H00662_A144VSvtaClienteFonoParticular = new string[] {""} ;
			H00662_n144VSvtaClienteFonoParticular = new bool[] {false} ;
			H00662_A143VSvtaClienteFonoComercial = new string[] {""} ;
			H00662_n143VSvtaClienteFonoComercial = new bool[] {false} ;
			H00662_A142VSvtaClienteDireccion = new string[] {""} ;
			H00662_n142VSvtaClienteDireccion = new bool[] {false} ;
			H00662_A141VSvtaClienteCiudad = new string[] {""} ;
			H00662_n141VSvtaClienteCiudad = new bool[] {false} ;
			H00662_A140VSvtaClienteCiudadId = new long[1] ;
			H00662_n140VSvtaClienteCiudadId = new bool[] {false} ;
			H00662_A139VSvtaClienteComuna = new string[] {""} ;
			H00662_n139VSvtaClienteComuna = new bool[] {false} ;
			H00662_A138VSvtaClienteComunaId = new long[1] ;
			H00662_n138VSvtaClienteComunaId = new bool[] {false} ;
			H00662_A137VSvtaClienteFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
			H00662_n137VSvtaClienteFechaNacimiento = new bool[] {false} ;
			H00662_A136VSvtaClienteMail = new string[] {""} ;
			H00662_n136VSvtaClienteMail = new bool[] {false} ;
			H00662_A135VSvtaClienteGiro = new string[] {""} ;
			H00662_n135VSvtaClienteGiro = new bool[] {false} ;
			H00662_A134VSvtaClienteSexo = new string[] {""} ;
			H00662_n134VSvtaClienteSexo = new bool[] {false} ;
			H00662_A133VSvtaClienteNombres = new string[] {""} ;
			H00662_n133VSvtaClienteNombres = new bool[] {false} ;
			H00662_A132VSvtaClienteMaterno = new string[] {""} ;
			H00662_n132VSvtaClienteMaterno = new bool[] {false} ;
			H00662_A131VSvtaClientePaterno = new string[] {""} ;
			H00662_n131VSvtaClientePaterno = new bool[] {false} ;
			H00662_A130VSvtaClienteRazonSocial = new string[] {""} ;
			H00662_n130VSvtaClienteRazonSocial = new bool[] {false} ;
			H00662_A129VSvtaClienteCodigo_Extranjero = new string[] {""} ;
			H00662_n129VSvtaClienteCodigo_Extranjero = new bool[] {false} ;
			H00662_A128VSvtaClienteRutDigVer = new string[] {""} ;
			H00662_n128VSvtaClienteRutDigVer = new bool[] {false} ;
			H00662_A127VSvtaClienteRut = new long[1] ;
			H00662_n127VSvtaClienteRut = new bool[] {false} ;
			H00662_A126VSvtaCodigoUnidad = new string[] {""} ;
			H00662_n126VSvtaCodigoUnidad = new bool[] {false} ;
			H00662_A125VSvtaPartePagoValorToma = new long[1] ;
			H00662_n125VSvtaPartePagoValorToma = new bool[] {false} ;
			H00662_A124VSvtaPartePagoPatente = new string[] {""} ;
			H00662_n124VSvtaPartePagoPatente = new bool[] {false} ;
			H00662_A123VSvtaPartePagoAgno = new long[1] ;
			H00662_n123VSvtaPartePagoAgno = new bool[] {false} ;
			H00662_A122VSvtaPartePagoModelo = new string[] {""} ;
			H00662_n122VSvtaPartePagoModelo = new bool[] {false} ;
			H00662_A121VSvtaPartePagoMarca = new string[] {""} ;
			H00662_n121VSvtaPartePagoMarca = new bool[] {false} ;
			H00662_A120VSvtaSeguroSw = new long[1] ;
			H00662_n120VSvtaSeguroSw = new bool[] {false} ;
			H00662_A119VSvtaVentaCreditoSw = new long[1] ;
			H00662_n119VSvtaVentaCreditoSw = new bool[] {false} ;
			H00662_A118VSvtaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
			H00662_n118VSvtaFechaDocumento = new bool[] {false} ;
			H00662_A117VSvtaFechaEntrega = new DateTime[] {DateTime.MinValue} ;
			H00662_n117VSvtaFechaEntrega = new bool[] {false} ;
			H00662_A116VSvtaGastos = new long[1] ;
			H00662_n116VSvtaGastos = new bool[] {false} ;
			H00662_A115VSvtaPrecioVenta = new long[1] ;
			H00662_n115VSvtaPrecioVenta = new bool[] {false} ;
			H00662_A114VSvtaBonos = new long[1] ;
			H00662_n114VSvtaBonos = new bool[] {false} ;
			H00662_A113VSvtaColor = new string[] {""} ;
			H00662_n113VSvtaColor = new bool[] {false} ;
			H00662_A112VSvtaVersion = new string[] {""} ;
			H00662_n112VSvtaVersion = new bool[] {false} ;
			H00662_A111VSvtaModelo = new string[] {""} ;
			H00662_n111VSvtaModelo = new bool[] {false} ;
			H00662_A110VSvtaMarca = new string[] {""} ;
			H00662_n110VSvtaMarca = new bool[] {false} ;
			// A320VSvtaMarcaId is a string buffer even though other Id columns here, such as
			// A103VSvtaVendedorId and A99VSvtaEmpresaId, are long. It must keep that type to match
			// its position in the provider list.
			H00662_A320VSvtaMarcaId = new string[] {""} ;
			H00662_n320VSvtaMarcaId = new bool[] {false} ;
			H00662_A109VSvtaVin = new string[] {""} ;
			H00662_n109VSvtaVin = new bool[] {false} ;
			H00662_A108VSvtaPatente = new string[] {""} ;
			H00662_n108VSvtaPatente = new bool[] {false} ;
			H00662_A107VSvtaNuevoUsado = new string[] {""} ;
			H00662_n107VSvtaNuevoUsado = new bool[] {false} ;
			H00662_A106VSvtaVendedorNombres = new string[] {""} ;
			H00662_n106VSvtaVendedorNombres = new bool[] {false} ;
			H00662_A105VSvtaVendedorMaterno = new string[] {""} ;
			H00662_n105VSvtaVendedorMaterno = new bool[] {false} ;
			H00662_A104VSvtaVendedorPaterno = new string[] {""} ;
			H00662_n104VSvtaVendedorPaterno = new bool[] {false} ;
			H00662_A103VSvtaVendedorId = new long[1] ;
			H00662_n103VSvtaVendedorId = new bool[] {false} ;
			H00662_A102VSvtaSucursalComuna = new string[] {""} ;
			H00662_n102VSvtaSucursalComuna = new bool[] {false} ;
			H00662_A101VSvtaSucursal = new string[] {""} ;
			H00662_n101VSvtaSucursal = new bool[] {false} ;
			H00662_A100VSvtaEmpresa = new string[] {""} ;
			H00662_n100VSvtaEmpresa = new bool[] {false} ;
			H00662_A99VSvtaEmpresaId = new long[1] ;
			H00662_n99VSvtaEmpresaId = new bool[] {false} ;
			// All of these helper objects are created from the same context instance, so they
			// share its request, session and error state.
			AV6WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV8TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			AV11HTTPRequest = new GeneXus.Http.Server.GxHttpRequest( context);
			// The session comes from context.GetSession(). Because the class implements
			// IRequiresSessionState, ASP.NET makes session state available to the request that
			// this object serves.
			AV10Session = context.GetSession();
			// Two separate message lists are created: BackMsgLst and LclMsgLst. Neither is filled
			// here; they start empty on every call.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			// The four sCtrl fields line up with the four key buffers A1tbCountry,
			// A2VELRANEXGrupoID, A9VSvtaSucursalId and A8VSRecordId, and each starts as "".
			sCtrlA1tbCountry = "";
			sCtrlA2VELRANEXGrupoID = "";
			sCtrlA9VSvtaSucursalId = "";
			sCtrlA8VSRecordId = "";
			// The outer Object[][] has one inner array, for the one query of this component. That
			// inner array holds 124 references: the 4 key buffers first, then 60 value-and-flag
			// pairs running from A1168VSvtaHomologado down to A99VSvtaEmpresaId. A column added or
			// removed here has to change in the same position, value and flag together, wherever
			// the query's columns are defined. Otherwise every later column shifts by one, which
			// gives type mismatches or values in the wrong field.
			pr_default = new DataStoreProvider(context, new jsonvehiclesalesgeneral__default(),
				new Object[][] {
					new Object[] {
					H00662_A1tbCountry, H00662_A2VELRANEXGrupoID, H00662_A9VSvtaSucursalId, H00662_A8VSRecordId, H00662_A1168VSvtaHomologado, H00662_n1168VSvtaHomologado, H00662_A1161VSvtaCargaHora, H00662_n1161VSvtaCargaHora, H00662_A1160VSvtaCargaFecha, H00662_n1160VSvtaCargaFecha, 
					H00662_A154VSvtaReversaFechaDocumento, H00662_n154VSvtaReversaFechaDocumento, H00662_A153VSvtaReservaNumeroDocumento, H00662_n153VSvtaReservaNumeroDocumento, H00662_A152VSvtaReservaTipoDocumento, H00662_n152VSvtaReservaTipoDocumento, H00662_A151VSvtaProcesoFechaEnvio, H00662_n151VSvtaProcesoFechaEnvio, H00662_A150VSvtaNotaVenta, H00662_n150VSvtaNotaVenta, 
					H00662_A149VSvtaContactoFono, H00662_n149VSvtaContactoFono, H00662_A148VSvtaContactoNombres, H00662_n148VSvtaContactoNombres, H00662_A147VSvtaContactoMaterno, H00662_n147VSvtaContactoMaterno, H00662_A146VSvtaContactoPaterno, H00662_n146VSvtaContactoPaterno, H00662_A145VSvtaClienteFonoCelular, H00662_n145VSvtaClienteFonoCelular, 
					H00662_A144VSvtaClienteFonoParticular, H00662_n144VSvtaClienteFonoParticular, H00662_A143VSvtaClienteFonoComercial, H00662_n143VSvtaClienteFonoComercial, H00662_A142VSvtaClienteDireccion, H00662_n142VSvtaClienteDireccion, H00662_A141VSvtaClienteCiudad, H00662_n141VSvtaClienteCiudad, H00662_A140VSvtaClienteCiudadId, H00662_n140VSvtaClienteCiudadId, 
					H00662_A139VSvtaClienteComuna, H00662_n139VSvtaClienteComuna, H00662_A138VSvtaClienteComunaId, H00662_n138VSvtaClienteComunaId, H00662_A137VSvtaClienteFechaNacimiento, H00662_n137VSvtaClienteFechaNacimiento, H00662_A136VSvtaClienteMail, H00662_n136VSvtaClienteMail, H00662_A135VSvtaClienteGiro, H00662_n135VSvtaClienteGiro, 
					H00662_A134VSvtaClienteSexo, H00662_n134VSvtaClienteSexo, H00662_A133VSvtaClienteNombres, H00662_n133VSvtaClienteNombres, H00662_A132VSvtaClienteMaterno, H00662_n132VSvtaClienteMaterno, H00662_A131VSvtaClientePaterno, H00662_n131VSvtaClientePaterno, H00662_A130VSvtaClienteRazonSocial, H00662_n130VSvtaClienteRazonSocial, 
					H00662_A129VSvtaClienteCodigo_Extranjero, H00662_n129VSvtaClienteCodigo_Extranjero, H00662_A128VSvtaClienteRutDigVer, H00662_n128VSvtaClienteRutDigVer, H00662_A127VSvtaClienteRut, H00662_n127VSvtaClienteRut, H00662_A126VSvtaCodigoUnidad, H00662_n126VSvtaCodigoUnidad, H00662_A125VSvtaPartePagoValorToma, H00662_n125VSvtaPartePagoValorToma, 
					H00662_A124VSvtaPartePagoPatente, H00662_n124VSvtaPartePagoPatente, H00662_A123VSvtaPartePagoAgno, H00662_n123VSvtaPartePagoAgno, H00662_A122VSvtaPartePagoModelo, H00662_n122VSvtaPartePagoModelo, H00662_A121VSvtaPartePagoMarca, H00662_n121VSvtaPartePagoMarca, H00662_A120VSvtaSeguroSw, H00662_n120VSvtaSeguroSw, 
					H00662_A119VSvtaVentaCreditoSw, H00662_n119VSvtaVentaCreditoSw, H00662_A118VSvtaFechaDocumento, H00662_n118VSvtaFechaDocumento, H00662_A117VSvtaFechaEntrega, H00662_n117VSvtaFechaEntrega, H00662_A116VSvtaGastos, H00662_n116VSvtaGastos, H00662_A115VSvtaPrecioVenta, H00662_n115VSvtaPrecioVenta, 
					H00662_A114VSvtaBonos, H00662_n114VSvtaBonos, H00662_A113VSvtaColor, H00662_n113VSvtaColor, H00662_A112VSvtaVersion, H00662_n112VSvtaVersion, H00662_A111VSvtaModelo, H00662_n111VSvtaModelo, H00662_A110VSvtaMarca, H00662_n110VSvtaMarca, 
					H00662_A320VSvtaMarcaId, H00662_n320VSvtaMarcaId, H00662_A109VSvtaVin, H00662_n109VSvtaVin, H00662_A108VSvtaPatente, H00662_n108VSvtaPatente, H00662_A107VSvtaNuevoUsado, H00662_n107VSvtaNuevoUsado, H00662_A106VSvtaVendedorNombres, H00662_n106VSvtaVendedorNombres, 
					H00662_A105VSvtaVendedorMaterno, H00662_n105VSvtaVendedorMaterno, H00662_A104VSvtaVendedorPaterno, H00662_n104VSvtaVendedorPaterno, H00662_A103VSvtaVendedorId, H00662_n103VSvtaVendedorId, H00662_A102VSvtaSucursalComuna, H00662_n102VSvtaSucursalComuna, H00662_A101VSvtaSucursal, H00662_n101VSvtaSucursal, 
					H00662_A100VSvtaEmpresa, H00662_n100VSvtaEmpresa, H00662_A99VSvtaEmpresaId, H00662_n99VSvtaEmpresaId
					}
				}
			);
			// AV16Pgmname was set to "" near the top of the method and receives its fixed text
			// only here. Any code running between those two points would therefore see an empty
			// program name.
			AV16Pgmname = "JsonVehicleSalesGeneral";
			AV16Pgmname = "JsonVehicleSalesGeneral";
			// Gx_err is reset after the provider is built, on the shared context. A later check of
			// this code then reflects only errors from work done after initialization.
			context.Gx_err = 0;
		}

	}
}
