/*
 * Resets the component's fields to empty starting values and prepares the buffers and data-store
 * provider through which one database statement delivers its column values. Strings become "",
 * dates become DateTime.MinValue, and each column gets its own one-element H003M2 array. Most of
 * these arrays are paired with a bool array of the same name beginning with n. All of them are
 * handed to a DataStoreProvider together with a jsonservicesalesgeneral__default instance, so they
 * must exist before that constructor runs. The method also creates context-bound helper objects,
 * the session and two message lists, and ends by setting the program name and clearing
 * context.Gx_err.
 */
using System;
using GeneXus.Db;
using Jalnora.Elderen.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http;
using System.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class jsonservicesalesgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gives every field listed here a non-null starting value. String fields become "" rather
		/// than null, so code that reads them before any parameter or row value has been stored
		/// sees an empty string.
		/// </summary>
		public override void initialize( )
		{
			// The three wcpO fields share their column names with three of the four key buffers
			// passed to the provider below: tbCountry, VELRANEXGrupoID and SSotRecordId. Each one
			// starts as an empty string.
			wcpOA1tbCountry = "";
			wcpOA2VELRANEXGrupoID = "";
			wcpOA16SSotRecordId = "";
			// gxfirstwebparm and its backup field both start as "", so the two compare equal until
			// one of them is assigned.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV16Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			// The A-prefixed fields from here through A1180SSotCargaHora hold the record's string
			// and date columns. Only string and date fields are reset in this block. Numeric
			// columns such as SSotMontoTotal appear in this method only as H003M2 buffers.
			A214SSotNumero = "";
			// DateTime.MinValue is the starting value for every date field here and for every date
			// buffer further down, for example SSotFechaIngresoTaller and SSotCargaFecha.
			A322SSotProcesoFechaEnvio = DateTime.MinValue;
			A216SSotEmpresa = "";
			A217SSotSucursal = "";
			A218SSotSucursalComuna = "";
			A219SSotMarca = "";
			A220SSotModelo = "";
			A221SSotVersion = "";
			A222SSotColor = "";
			A224SSotFechaIngresoTaller = DateTime.MinValue;
			A226SSotRecepcionistaPaterno = "";
			A227SSotRecepcionistaMaterno = "";
			A228SSotRecepcionistaNombres = "";
			A229SSotNumero_Vin = "";
			A230SSotNumero_Motor = "";
			A231SSotVehiculoPatente = "";
			A233SSotTipoCargo = "";
			A245SSotClienteRutDigVer = "";
			A246SSotClienteRazonSocial = "";
			A247SSotClientePaterno = "";
			A248SSotClienteMaterno = "";
			A249SSotClienteNombres = "";
			A266SSotClienteCodigo_Extranjero = "";
			A250SSotClienteSexo = "";
			A251SSotClienteGiro = "";
			A252SSotClienteMail = "";
			A253SSotClienteFechaNacimiento = DateTime.MinValue;
			A255SSotClienteComuna = "";
			A257SSotClienteCiudad = "";
			A258SSotClienteDireccion = "";
			A259SSotClienteFonoComercial = "";
			A260SSotClienteFonoParticular = "";
			A261SSotClienteFonoCelular = "";
			A262SSotContactoPaterno = "";
			A263SSotContactoMaterno = "";
			A264SSotContactoNombres = "";
			A265SSotContactoFono = "";
			A267SSotReversaTipoDocumento = "";
			A269SSotTipoDocumento = "";
			A270SSotReversaFechaDocumento = DateTime.MinValue;
			A272SSotFechaDocumento = DateTime.MinValue;
			A273SSSeccionBase = "";
			A274SSTipoFacturacion = "";
			A1179SSotCargaFecha = DateTime.MinValue;
			A1180SSotCargaHora = "";
			Form = new GeneXus.Http.GXWebForm();
			// The event name, type and grid/row id strings all start empty, so no event is set
			// when initialization finishes.
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			scmdbuf = "";
			// Each H003M2 array is sized for exactly one value. String slots start as "" and date
			// slots as DateTime.MinValue. Slots created with new long[1] or new short[1] start at
			// 0, so H003M2_A17SSotSucursalId[0] is 0 right after this method runs.
			H003M2_A1tbCountry = new string[] {""} ;
			H003M2_A2VELRANEXGrupoID = new string[] {""} ;
			// SSotSucursalId is kept in a long buffer. Like the other three key buffers at the top
			// (tbCountry, VELRANEXGrupoID, SSotRecordId), it has no matching n-prefixed bool
			// array.
			H003M2_A17SSotSucursalId = new long[1] ;
			H003M2_A16SSotRecordId = new string[] {""} ;
			H003M2_A1180SSotCargaHora = new string[] {""} ;
			// From here on, each value buffer is followed by a bool buffer with the same column
			// name and an n prefix, initialised to false. For example, H003M2_A1180SSotCargaHora
			// pairs with H003M2_n1180SSotCargaHora, and H003M2_A1179SSotCargaFecha pairs with
			// H003M2_n1179SSotCargaFecha.
			H003M2_n1180SSotCargaHora = new bool[] {false} ;
			H003M2_A1179SSotCargaFecha = new DateTime[] {DateTime.MinValue} ;
			H003M2_n1179SSotCargaFecha = new bool[] {false} ;
			// SSot_Homologado is the only column in this set held in a short buffer. The amount
			// columns that follow, such as SSotMontoSeguro and SSotMontoDeducible, use long
			// buffers.
			H003M2_A982SSot_Homologado = new short[1] ;
			H003M2_n982SSot_Homologado = new bool[] {false} ;
			H003M2_A277SSotMontoSeguro = new long[1] ;
			H003M2_n277SSotMontoSeguro = new bool[] {false} ;
			H003M2_A276SSotMontoInsumos = new long[1] ;
			H003M2_n276SSotMontoInsumos = new bool[] {false} ;
			H003M2_A275SSotMontoDeducible = new long[1] ;
			H003M2_n275SSotMontoDeducible = new bool[] {false} ;
			H003M2_A274SSTipoFacturacion = new string[] {""} ;
			H003M2_n274SSTipoFacturacion = new bool[] {false} ;
			H003M2_A273SSSeccionBase = new string[] {""} ;
			H003M2_n273SSSeccionBase = new bool[] {false} ;
			H003M2_A272SSotFechaDocumento = new DateTime[] {DateTime.MinValue} ;
			H003M2_n272SSotFechaDocumento = new bool[] {false} ;
			H003M2_A271SSotNumeroDocumento = new long[1] ;
			H003M2_n271SSotNumeroDocumento = new bool[] {false} ;
			H003M2_A270SSotReversaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
			H003M2_n270SSotReversaFechaDocumento = new bool[] {false} ;
			H003M2_A269SSotTipoDocumento = new string[] {""} ;
			H003M2_n269SSotTipoDocumento = new bool[] {false} ;
			H003M2_A268SSotReversaNumeroDocumento = new long[1] ;
			H003M2_n268SSotReversaNumeroDocumento = new bool[] {false} ;
			H003M2_A267SSotReversaTipoDocumento = new string[] {""} ;
			H003M2_n267SSotReversaTipoDocumento = new bool[] {false} ;
			H003M2_A265SSotContactoFono = new string[] {""} ;
			H003M2_n265SSotContactoFono = new bool[] {false} ;
			H003M2_A264SSotContactoNombres = new string[] {""} ;
			H003M2_n264SSotContactoNombres = new bool[] {false} ;
			H003M2_A263SSotContactoMaterno = new string[] {""} ;
			H003M2_n263SSotContactoMaterno = new bool[] {false} ;
			H003M2_A262SSotContactoPaterno = new string[] {""} ;
			H003M2_n262SSotContactoPaterno = new bool[] {false} ;
			H003M2_A261SSotClienteFonoCelular = new string[] {""} ;
			H003M2_n261SSotClienteFonoCelular = new bool[] {false} ;
			H003M2_A260SSotClienteFonoParticular = new string[] {""} ;
			H003M2_n260SSotClienteFonoParticular = new bool[] {false} ;
			H003M2_A259SSotClienteFonoComercial = new string[] {""} ;
			H003M2_n259SSotClienteFonoComercial = new bool[] {false} ;
			H003M2_A258SSotClienteDireccion = new string[] {""} ;
			H003M2_n258SSotClienteDireccion = new bool[] {false} ;
			H003M2_A257SSotClienteCiudad = new string[] {""} ;
			H003M2_n257SSotClienteCiudad = new bool[] {false} ;
			H003M2_A256SSotClienteCiudadId = new long[1] ;
			H003M2_n256SSotClienteCiudadId = new bool[] {false} ;
			H003M2_A255SSotClienteComuna = new string[] {""} ;
			H003M2_n255SSotClienteComuna = new bool[] {false} ;
			H003M2_A254SSotClienteComunaId = new long[1] ;
			H003M2_n254SSotClienteComunaId = new bool[] {false} ;
			H003M2_A253SSotClienteFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
			H003M2_n253SSotClienteFechaNacimiento = new bool[] {false} ;
			H003M2_A252SSotClienteMail = new string[] {""} ;
			H003M2_n252SSotClienteMail = new bool[] {false} ;
			H003M2_A251SSotClienteGiro = new string[] {""} ;
			H003M2_n251SSotClienteGiro = new bool[] {false} ;
			H003M2_A250SSotClienteSexo = new string[] {""} ;
			H003M2_n250SSotClienteSexo = new bool[] {false} ;
			H003M2_A266SSotClienteCodigo_Extranjero = new string[] {""} ;
			H003M2_n266SSotClienteCodigo_Extranjero = new bool[] {false} ;
			H003M2_A249SSotClienteNombres = new string[] {""} ;
			H003M2_n249SSotClienteNombres = new bool[] {false} ;
			H003M2_A248SSotClienteMaterno = new string[] {""} ;
			H003M2_n248SSotClienteMaterno = new bool[] {false} ;
			H003M2_A247SSotClientePaterno = new string[] {""} ;
			H003M2_n247SSotClientePaterno = new bool[] {false} ;
			H003M2_A246SSotClienteRazonSocial = new string[] {""} ;
			H003M2_n246SSotClienteRazonSocial = new bool[] {false} ;
			H003M2_A245SSotClienteRutDigVer = new string[] {""} ;
			H003M2_n245SSotClienteRutDigVer = new bool[] {false} ;
			// SSotClienteRut is stored as a long, while its check-digit column
			// SSotClienteRutDigVer just above uses a string buffer. Each of the two has its own n
			// flag.
			H003M2_A244SSotClienteRut = new long[1] ;
			H003M2_n244SSotClienteRut = new bool[] {false} ;
			H003M2_A243SSotHorasVendidas = new long[1] ;
			H003M2_n243SSotHorasVendidas = new bool[] {false} ;
			H003M2_A242SSotMontoTotal = new long[1] ;
			H003M2_n242SSotMontoTotal = new bool[] {false} ;
			H003M2_A241SSotMontoOtros = new long[1] ;
			H003M2_n241SSotMontoOtros = new bool[] {false} ;
			H003M2_A240SSotMontoDescuentos = new long[1] ;
			H003M2_n240SSotMontoDescuentos = new bool[] {false} ;
			H003M2_A239SSotMontoMateriales = new long[1] ;
			H003M2_n239SSotMontoMateriales = new bool[] {false} ;
			H003M2_A238SSotMontoTrabajosTerceros = new long[1] ;
			H003M2_n238SSotMontoTrabajosTerceros = new bool[] {false} ;
			H003M2_A237SSotMontoLubricantes = new long[1] ;
			H003M2_n237SSotMontoLubricantes = new bool[] {false} ;
			H003M2_A236SSotMontoRepuestos = new long[1] ;
			H003M2_n236SSotMontoRepuestos = new bool[] {false} ;
			H003M2_A235SSotMontoManoObraDyp = new long[1] ;
			H003M2_n235SSotMontoManoObraDyp = new bool[] {false} ;
			H003M2_A234SSotMontoManoObra = new long[1] ;
			H003M2_n234SSotMontoManoObra = new bool[] {false} ;
			H003M2_A233SSotTipoCargo = new string[] {""} ;
			H003M2_n233SSotTipoCargo = new bool[] {false} ;
			H003M2_A232SSotVehiculoKilometrajeActual = new long[1] ;
			H003M2_n232SSotVehiculoKilometrajeActual = new bool[] {false} ;
			H003M2_A231SSotVehiculoPatente = new string[] {""} ;
			H003M2_n231SSotVehiculoPatente = new bool[] {false} ;
			H003M2_A230SSotNumero_Motor = new string[] {""} ;
			H003M2_n230SSotNumero_Motor = new bool[] {false} ;
			H003M2_A229SSotNumero_Vin = new string[] {""} ;
			H003M2_n229SSotNumero_Vin = new bool[] {false} ;
			H003M2_A228SSotRecepcionistaNombres = new string[] {""} ;
			H003M2_n228SSotRecepcionistaNombres = new bool[] {false} ;
			H003M2_A227SSotRecepcionistaMaterno = new string[] {""} ;
			H003M2_n227SSotRecepcionistaMaterno = new bool[] {false} ;
			H003M2_A226SSotRecepcionistaPaterno = new string[] {""} ;
			H003M2_n226SSotRecepcionistaPaterno = new bool[] {false} ;
			H003M2_A225SSotRecepcionista = new long[1] ;
			H003M2_n225SSotRecepcionista = new bool[] {false} ;
			H003M2_A224SSotFechaIngresoTaller = new DateTime[] {DateTime.MinValue} ;
			H003M2_n224SSotFechaIngresoTaller = new bool[] {false} ;
			H003M2_A223SSotAG3o = new long[1] ;
			H003M2_n223SSotAG3o = new bool[] {false} ;
			H003M2_A222SSotColor = new string[] {""} ;
			H003M2_n222SSotColor = new bool[] {false} ;
			H003M2_A221SSotVersion = new string[] {""} ;
			H003M2_n221SSotVersion = new bool[] {false} ;
			H003M2_A220SSotModelo = new string[] {""} ;
			H003M2_n220SSotModelo = new bool[] {false} ;
			H003M2_A219SSotMarca = new string[] {""} ;
			H003M2_n219SSotMarca = new bool[] {false} ;
			H003M2_A218SSotSucursalComuna = new string[] {""} ;
			H003M2_n218SSotSucursalComuna = new bool[] {false} ;
			H003M2_A217SSotSucursal = new string[] {""} ;
			H003M2_n217SSotSucursal = new bool[] {false} ;
			H003M2_A216SSotEmpresa = new string[] {""} ;
			H003M2_n216SSotEmpresa = new bool[] {false} ;
			H003M2_A215SSotEmpresaId = new long[1] ;
			H003M2_n215SSotEmpresaId = new bool[] {false} ;
			// SSotProcesoFechaEnvio and SSotNumero are the last two value/flag pairs declared.
			// They are also the last entries in the provider list below, which follows this same
			// declaration order throughout.
			H003M2_A322SSotProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
			H003M2_n322SSotProcesoFechaEnvio = new bool[] {false} ;
			H003M2_A214SSotNumero = new string[] {""} ;
			H003M2_n214SSotNumero = new bool[] {false} ;
			// AV6WWPContext, AV8TrnContext and AV11HTTPRequest are each constructed with the
			// component's context object.
			AV6WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV8TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			AV11HTTPRequest = new GxHttpRequest( context);
			// Unlike the objects around it, AV10Session is not constructed here. It is obtained
			// from context through GetSession.
			AV10Session = context.GetSession();
			// BackMsgLst and LclMsgLst are two separate msglist instances, so messages added under
			// one name do not appear in the other.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			// The four sCtrl strings name the same four key columns as the unpaired buffers,
			// SSotSucursalId included. All four start empty.
			sCtrlA1tbCountry = "";
			sCtrlA2VELRANEXGrupoID = "";
			sCtrlA17SSotSucursalId = "";
			sCtrlA16SSotRecordId = "";
			// The provider receives a jsonservicesalesgeneral__default instance and a single inner
			// Object[] holding every H003M2 buffer. The buffers appear in the same order as they
			// are declared above: the four unpaired key buffers first, then the value/flag pairs.
			// Because arrays are reference types, the provider holds the very arrays allocated
			// above. For that reason they must be created before this call. If a new array were
			// assigned to one of these fields afterwards, the provider would keep the old one.
			pr_default = new DataStoreProvider(context, new jsonservicesalesgeneral__default(),
				new Object[][] {
					new Object[] {
					H003M2_A1tbCountry, H003M2_A2VELRANEXGrupoID, H003M2_A17SSotSucursalId, H003M2_A16SSotRecordId, H003M2_A1180SSotCargaHora, H003M2_n1180SSotCargaHora, H003M2_A1179SSotCargaFecha, H003M2_n1179SSotCargaFecha, H003M2_A982SSot_Homologado, H003M2_n982SSot_Homologado,
					H003M2_A277SSotMontoSeguro, H003M2_n277SSotMontoSeguro, H003M2_A276SSotMontoInsumos, H003M2_n276SSotMontoInsumos, H003M2_A275SSotMontoDeducible, H003M2_n275SSotMontoDeducible, H003M2_A274SSTipoFacturacion, H003M2_n274SSTipoFacturacion, H003M2_A273SSSeccionBase, H003M2_n273SSSeccionBase,
					H003M2_A272SSotFechaDocumento, H003M2_n272SSotFechaDocumento, H003M2_A271SSotNumeroDocumento, H003M2_n271SSotNumeroDocumento, H003M2_A270SSotReversaFechaDocumento, H003M2_n270SSotReversaFechaDocumento, H003M2_A269SSotTipoDocumento, H003M2_n269SSotTipoDocumento, H003M2_A268SSotReversaNumeroDocumento, H003M2_n268SSotReversaNumeroDocumento,
					H003M2_A267SSotReversaTipoDocumento, H003M2_n267SSotReversaTipoDocumento, H003M2_A265SSotContactoFono, H003M2_n265SSotContactoFono, H003M2_A264SSotContactoNombres, H003M2_n264SSotContactoNombres, H003M2_A263SSotContactoMaterno, H003M2_n263SSotContactoMaterno, H003M2_A262SSotContactoPaterno, H003M2_n262SSotContactoPaterno,
					H003M2_A261SSotClienteFonoCelular, H003M2_n261SSotClienteFonoCelular, H003M2_A260SSotClienteFonoParticular, H003M2_n260SSotClienteFonoParticular, H003M2_A259SSotClienteFonoComercial, H003M2_n259SSotClienteFonoComercial, H003M2_A258SSotClienteDireccion, H003M2_n258SSotClienteDireccion, H003M2_A257SSotClienteCiudad, H003M2_n257SSotClienteCiudad,
					H003M2_A256SSotClienteCiudadId, H003M2_n256SSotClienteCiudadId, H003M2_A255SSotClienteComuna, H003M2_n255SSotClienteComuna, H003M2_A254SSotClienteComunaId, H003M2_n254SSotClienteComunaId, H003M2_A253SSotClienteFechaNacimiento, H003M2_n253SSotClienteFechaNacimiento, H003M2_A252SSotClienteMail, H003M2_n252SSotClienteMail,
					H003M2_A251SSotClienteGiro, H003M2_n251SSotClienteGiro, H003M2_A250SSotClienteSexo, H003M2_n250SSotClienteSexo, H003M2_A266SSotClienteCodigo_Extranjero, H003M2_n266SSotClienteCodigo_Extranjero, H003M2_A249SSotClienteNombres, H003M2_n249SSotClienteNombres, H003M2_A248SSotClienteMaterno, H003M2_n248SSotClienteMaterno,
					H003M2_A247SSotClientePaterno, H003M2_n247SSotClientePaterno, H003M2_A246SSotClienteRazonSocial, H003M2_n246SSotClienteRazonSocial, H003M2_A245SSotClienteRutDigVer, H003M2_n245SSotClienteRutDigVer, H003M2_A244SSotClienteRut, H003M2_n244SSotClienteRut, H003M2_A243SSotHorasVendidas, H003M2_n243SSotHorasVendidas,
					H003M2_A242SSotMontoTotal, H003M2_n242SSotMontoTotal, H003M2_A241SSotMontoOtros, H003M2_n241SSotMontoOtros, H003M2_A240SSotMontoDescuentos, H003M2_n240SSotMontoDescuentos, H003M2_A239SSotMontoMateriales, H003M2_n239SSotMontoMateriales, H003M2_A238SSotMontoTrabajosTerceros, H003M2_n238SSotMontoTrabajosTerceros,
					H003M2_A237SSotMontoLubricantes, H003M2_n237SSotMontoLubricantes, H003M2_A236SSotMontoRepuestos, H003M2_n236SSotMontoRepuestos, H003M2_A235SSotMontoManoObraDyp, H003M2_n235SSotMontoManoObraDyp, H003M2_A234SSotMontoManoObra, H003M2_n234SSotMontoManoObra, H003M2_A233SSotTipoCargo, H003M2_n233SSotTipoCargo,
					H003M2_A232SSotVehiculoKilometrajeActual, H003M2_n232SSotVehiculoKilometrajeActual, H003M2_A231SSotVehiculoPatente, H003M2_n231SSotVehiculoPatente, H003M2_A230SSotNumero_Motor, H003M2_n230SSotNumero_Motor, H003M2_A229SSotNumero_Vin, H003M2_n229SSotNumero_Vin, H003M2_A228SSotRecepcionistaNombres, H003M2_n228SSotRecepcionistaNombres,
					H003M2_A227SSotRecepcionistaMaterno, H003M2_n227SSotRecepcionistaMaterno, H003M2_A226SSotRecepcionistaPaterno, H003M2_n226SSotRecepcionistaPaterno, H003M2_A225SSotRecepcionista, H003M2_n225SSotRecepcionista, H003M2_A224SSotFechaIngresoTaller, H003M2_n224SSotFechaIngresoTaller, H003M2_A223SSotAG3o, H003M2_n223SSotAG3o,
					H003M2_A222SSotColor, H003M2_n222SSotColor, H003M2_A221SSotVersion, H003M2_n221SSotVersion, H003M2_A220SSotModelo, H003M2_n220SSotModelo, H003M2_A219SSotMarca, H003M2_n219SSotMarca, H003M2_A218SSotSucursalComuna, H003M2_n218SSotSucursalComuna,
					H003M2_A217SSotSucursal, H003M2_n217SSotSucursal, H003M2_A216SSotEmpresa, H003M2_n216SSotEmpresa, H003M2_A215SSotEmpresaId, H003M2_n215SSotEmpresaId, H003M2_A322SSotProcesoFechaEnvio, H003M2_n322SSotProcesoFechaEnvio, H003M2_A214SSotNumero, H003M2_n214SSotNumero
					}
				}
			);
			// AV16Pgmname, reset to "" near the top of this method, holds
			// "JsonServiceSalesGeneral" from here on.
			AV16Pgmname = "JsonServiceSalesGeneral";
			AV16Pgmname = "JsonServiceSalesGeneral";
			// context.Gx_err is set to 0 as the last step, after all objects and buffers exist, so
			// the context's error value reads 0 when initialize returns.
			context.Gx_err = 0;
		}

	}
}
