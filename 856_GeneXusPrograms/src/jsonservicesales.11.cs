/*
 * Puts every field of this page class into a known starting state and ties the row buffers to the
 * data stores. Strings start empty and dates start at DateTime.MinValue. The form, the user
 * control, the two context objects and the session handle are created or fetched fresh. Each
 * column that a cursor returns gets its own one-element array. Those arrays are then passed to
 * pr_default, grouped per cursor in a fixed column order, so the provider's lists and the class
 * fields refer to the same array objects. Four other providers receive no buffers. The method ends
 * by zeroing the Homologado values and setting the tbCountry key to "CL".
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.Configuration;
using System.Web.SessionState;

namespace GeneXus.Programs {
	public partial class jsonservicesales : GXDataArea, IRequiresSessionState {
		/// <summary>
		/// The steps run in an order that matters: plain fields first, then the buffer arrays, then
		/// the providers that take those arrays, and the key defaults last. Each step assigns a new
		/// value or a new object. Calling initialize again therefore drops whatever the page held
		/// before, including the form, the user control, the forbiddenHiddens object and both WWP
		/// context objects.
		/// </summary>
		public override void initialize( )
		{
			// The plain string fields start as the empty string, not null, and so do the four
			// wcpO-prefixed fields that follow, one for the mode and one for each of three keys.
			// Until something assigns them, comparing one of them against a name gives false, and
			// calls on them such as reading Length work instead of throwing a null reference
			// exception.
			sPrefix = "";
			wcpOGx_mode = "";
			wcpOAV7tbCountry = "";
			wcpOAV8VELRANEXGrupoID = "";
			wcpOAV10SSotRecordId = "";
			// The Z-prefixed fields get exactly the defaults that the A-prefixed fields get
			// further down, string for string and date for date. Right after this method the two
			// sets therefore hold equal values. If a default changes in one group, change it in
			// the other too, or the two sets differ from the start. Z1tbCountry and A1tbCountry
			// are both set again at the end, to the same value.
			Z1tbCountry = "";
			Z2VELRANEXGrupoID = "";
			Z16SSotRecordId = "";
			Z214SSotNumero = "";
			// DateTime is a value type and cannot be null, so DateTime.MinValue serves as the
			// unset date here and in every date buffer below. Code that asks whether a date has
			// been given has to compare against DateTime.MinValue. A test against null is always
			// false for these fields.
			Z322SSotProcesoFechaEnvio = DateTime.MinValue;
			Z216SSotEmpresa = "";
			Z217SSotSucursal = "";
			Z218SSotSucursalComuna = "";
			Z219SSotMarca = "";
			Z220SSotModelo = "";
			Z221SSotVersion = "";
			Z222SSotColor = "";
			// The workshop entry date follows the same rule: it starts at DateTime.MinValue in
			// both its Z and A fields.
			Z224SSotFechaIngresoTaller = DateTime.MinValue;
			Z226SSotRecepcionistaPaterno = "";
			Z227SSotRecepcionistaMaterno = "";
			Z228SSotRecepcionistaNombres = "";
			Z229SSotNumero_Vin = "";
			Z230SSotNumero_Motor = "";
			Z231SSotVehiculoPatente = "";
			Z233SSotTipoCargo = "";
			Z245SSotClienteRutDigVer = "";
			Z246SSotClienteRazonSocial = "";
			Z247SSotClientePaterno = "";
			Z248SSotClienteMaterno = "";
			Z249SSotClienteNombres = "";
			Z266SSotClienteCodigo_Extranjero = "";
			Z250SSotClienteSexo = "";
			Z251SSotClienteGiro = "";
			Z252SSotClienteMail = "";
			// The birth date is another DateTime field that starts at DateTime.MinValue, the same
			// value the matching A field and the flagged birth date buffers start with.
			Z253SSotClienteFechaNacimiento = DateTime.MinValue;
			Z255SSotClienteComuna = "";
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
			Z269SSotTipoDocumento = "";
			// The two document dates, the reversal one and the plain one, both start at
			// DateTime.MinValue, so a fresh page cannot tell them apart by value.
			Z270SSotReversaFechaDocumento = DateTime.MinValue;
			Z272SSotFechaDocumento = DateTime.MinValue;
			Z273SSSeccionBase = "";
			Z274SSTipoFacturacion = "";
			Z1179SSotCargaFecha = DateTime.MinValue;
			Z1180SSotCargaHora = "";
			// scmdbuf and the two gxfirstwebparm fields start empty. gxfirstwebparm_bkp gets the
			// same empty value as gxfirstwebparm, so the two stay equal until something assigns
			// one of them.
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// A1tbCountry is cleared here but later overwritten with "CL", together with
			// Z1tbCountry, at the end of this method. The empty country is therefore never the
			// value left once initialize returns. A2VELRANEXGrupoID and Z2VELRANEXGrupoID are not
			// touched again and keep their empty value.
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm is built on every call rather than reset, so any state an earlier
			// form held is dropped. The GXUserControl created below for the Dvpanel is also new
			// each time, and its three settings, Objectcall, Class and Height, start as empty
			// strings further down.
			Form = new GXWebForm();
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			ucDvpanel_tableattributes = new GXUserControl();
			TempTags = "";
			// The A-prefixed record fields start here with the same values as their Z
			// counterparts. SSotRecordId is one of the four columns that the key-only buffer sets
			// bind, along with tbCountry, VELRANEXGrupoID and SSotSucursalId. Its empty value is
			// what a key comparison sees until a record value is stored.
			A16SSotRecordId = "";
			A214SSotNumero = "";
			A322SSotProcesoFechaEnvio = DateTime.MinValue;
			A216SSotEmpresa = "";
			A217SSotSucursal = "";
			A218SSotSucursalComuna = "";
			A219SSotMarca = "";
			A220SSotModelo = "";
			A221SSotVersion = "";
			A222SSotColor = "";
			A224SSotFechaIngresoTaller = DateTime.MinValue;
			// The receptionist's three name parts, the two surnames and the given names, are held
			// as separate strings and each starts empty.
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
			// The client birth date starts at DateTime.MinValue, as its Z counterpart does.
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
			// As in the Z group, both document dates start at DateTime.MinValue, so a test for a
			// missing date must compare against that value.
			A270SSotReversaFechaDocumento = DateTime.MinValue;
			A272SSotFechaDocumento = DateTime.MinValue;
			A273SSSeccionBase = "";
			A274SSTipoFacturacion = "";
			// The load date and load time are held in different types. SSotCargaFecha is a
			// DateTime starting at DateTime.MinValue, while SSotCargaHora is a string starting
			// empty. The two cannot be compared or combined without a conversion, and their buffer
			// arrays below keep the same split of types.
			A1179SSotCargaFecha = DateTime.MinValue;
			A1180SSotCargaHora = "";
			// The click strings for the enter, cancel and delete buttons start empty, so each
			// holds an empty value rather than null.
			bttBtntrn_enter_Jsonclick = "";
			bttBtntrn_cancel_Jsonclick = "";
			bttBtntrn_delete_Jsonclick = "";
			Dvpanel_tableattributes_Objectcall = "";
			Dvpanel_tableattributes_Class = "";
			Dvpanel_tableattributes_Height = "";
			// forbiddenHiddens gets a new PrireNor object on every call, so nothing stored in an
			// earlier instance carries over. The hsh string next to it starts empty.
			forbiddenHiddens = new PrireNor();
			hsh = "";
			// sMode21 and the four event fields start empty. Comparing sEvt or sEvtType against an
			// event name gives false until they are assigned, and calls on them do not throw a
			// null reference exception.
			sMode21 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// The end-of-transaction message text and code both start empty, so an empty code is
			// the first value any later test sees.
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			// Both WWP objects are built with the page's current context, so they are tied to
			// whatever context the page holds when initialize runs.
			AV11WWPContext = new wwpbaseobjects.SdtWWPContext(context);
			AV14TrnContext = new wwpbaseobjects.SdtWWPTransactionContext(context);
			// The class implements IRequiresSessionState, which makes ASP.NET give the request
			// read and write access to session state. The session is fetched from the context once
			// here and kept in AV15WebSession.
			AV15WebSession = context.GetSession();
			// From here on, each column that a cursor returns gets its own array of length one.
			// new long[1] holds 0, and the string and date arrays are built holding "" or
			// DateTime.MinValue, so every buffer starts with a value. Arrays are used because the
			// same array object is stored in the field and also placed in a list passed to
			// pr_default below. A value written to element 0 through one reference is seen through
			// the other.
			T00085_A17SSotSucursalId = new long[1] ;
			T00085_A16SSotRecordId = new string[] {""} ;
			T00085_A214SSotNumero = new string[] {""} ;
			// Each n-prefixed array flags whether the matching column came back null. A value of 0
			// or "" with a false flag is a real value, while a true flag means no value, so read
			// the two together. Only the key columns SSotSucursalId, SSotRecordId, tbCountry and
			// VELRANEXGrupoID are read without a flag.
			T00085_n214SSotNumero = new bool[] {false} ;
			// The T00085 arrays are allocated in the same order in which they are listed for the
			// provider: each A array is followed by its n flag. The order of these assignments has
			// no effect in itself, but keeping the two lists aligned makes a missing or extra
			// column easy to spot.
			T00085_A322SSotProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
			T00085_n322SSotProcesoFechaEnvio = new bool[] {false} ;
			T00085_A215SSotEmpresaId = new long[1] ;
			T00085_n215SSotEmpresaId = new bool[] {false} ;
			T00085_A216SSotEmpresa = new string[] {""} ;
			T00085_n216SSotEmpresa = new bool[] {false} ;
			T00085_A217SSotSucursal = new string[] {""} ;
			T00085_n217SSotSucursal = new bool[] {false} ;
			T00085_A218SSotSucursalComuna = new string[] {""} ;
			T00085_n218SSotSucursalComuna = new bool[] {false} ;
			T00085_A219SSotMarca = new string[] {""} ;
			T00085_n219SSotMarca = new bool[] {false} ;
			T00085_A220SSotModelo = new string[] {""} ;
			T00085_n220SSotModelo = new bool[] {false} ;
			T00085_A221SSotVersion = new string[] {""} ;
			T00085_n221SSotVersion = new bool[] {false} ;
			T00085_A222SSotColor = new string[] {""} ;
			T00085_n222SSotColor = new bool[] {false} ;
			T00085_A223SSotAG3o = new long[1] ;
			T00085_n223SSotAG3o = new bool[] {false} ;
			T00085_A224SSotFechaIngresoTaller = new DateTime[] {DateTime.MinValue} ;
			T00085_n224SSotFechaIngresoTaller = new bool[] {false} ;
			T00085_A225SSotRecepcionista = new long[1] ;
			T00085_n225SSotRecepcionista = new bool[] {false} ;
			T00085_A226SSotRecepcionistaPaterno = new string[] {""} ;
			T00085_n226SSotRecepcionistaPaterno = new bool[] {false} ;
			T00085_A227SSotRecepcionistaMaterno = new string[] {""} ;
			T00085_n227SSotRecepcionistaMaterno = new bool[] {false} ;
			T00085_A228SSotRecepcionistaNombres = new string[] {""} ;
			T00085_n228SSotRecepcionistaNombres = new bool[] {false} ;
			T00085_A229SSotNumero_Vin = new string[] {""} ;
			T00085_n229SSotNumero_Vin = new bool[] {false} ;
			T00085_A230SSotNumero_Motor = new string[] {""} ;
			T00085_n230SSotNumero_Motor = new bool[] {false} ;
			T00085_A231SSotVehiculoPatente = new string[] {""} ;
			T00085_n231SSotVehiculoPatente = new bool[] {false} ;
			T00085_A232SSotVehiculoKilometrajeActual = new long[1] ;
			T00085_n232SSotVehiculoKilometrajeActual = new bool[] {false} ;
			T00085_A233SSotTipoCargo = new string[] {""} ;
			T00085_n233SSotTipoCargo = new bool[] {false} ;
			// Every monetary and count column in the wide sets uses a long buffer, so all these
			// values are whole numbers. No buffer in this class holds a decimal amount.
			T00085_A234SSotMontoManoObra = new long[1] ;
			T00085_n234SSotMontoManoObra = new bool[] {false} ;
			T00085_A235SSotMontoManoObraDyp = new long[1] ;
			T00085_n235SSotMontoManoObraDyp = new bool[] {false} ;
			T00085_A236SSotMontoRepuestos = new long[1] ;
			T00085_n236SSotMontoRepuestos = new bool[] {false} ;
			T00085_A237SSotMontoLubricantes = new long[1] ;
			T00085_n237SSotMontoLubricantes = new bool[] {false} ;
			T00085_A238SSotMontoTrabajosTerceros = new long[1] ;
			T00085_n238SSotMontoTrabajosTerceros = new bool[] {false} ;
			T00085_A239SSotMontoMateriales = new long[1] ;
			T00085_n239SSotMontoMateriales = new bool[] {false} ;
			T00085_A240SSotMontoDescuentos = new long[1] ;
			T00085_n240SSotMontoDescuentos = new bool[] {false} ;
			T00085_A241SSotMontoOtros = new long[1] ;
			T00085_n241SSotMontoOtros = new bool[] {false} ;
			T00085_A242SSotMontoTotal = new long[1] ;
			T00085_n242SSotMontoTotal = new bool[] {false} ;
			T00085_A243SSotHorasVendidas = new long[1] ;
			T00085_n243SSotHorasVendidas = new bool[] {false} ;
			// The client identifier and its check digit use different types: a long buffer and a
			// string buffer, each with its own flag.
			T00085_A244SSotClienteRut = new long[1] ;
			T00085_n244SSotClienteRut = new bool[] {false} ;
			T00085_A245SSotClienteRutDigVer = new string[] {""} ;
			T00085_n245SSotClienteRutDigVer = new bool[] {false} ;
			T00085_A246SSotClienteRazonSocial = new string[] {""} ;
			T00085_n246SSotClienteRazonSocial = new bool[] {false} ;
			T00085_A247SSotClientePaterno = new string[] {""} ;
			T00085_n247SSotClientePaterno = new bool[] {false} ;
			T00085_A248SSotClienteMaterno = new string[] {""} ;
			T00085_n248SSotClienteMaterno = new bool[] {false} ;
			T00085_A249SSotClienteNombres = new string[] {""} ;
			T00085_n249SSotClienteNombres = new bool[] {false} ;
			// SSotClienteCodigo_Extranjero, number 266, sits between 249 and 250 rather than in
			// numeric order. It does so in every wide set, both here and in the provider lists.
			// The provider gets only an ordered list of arrays with no column names, so an array's
			// place in that list is the only thing that ties it to its column. Moving 266 after
			// 265 in one list would put the sex buffers in the slot where the foreign-code buffers
			// were.
			T00085_A266SSotClienteCodigo_Extranjero = new string[] {""} ;
			T00085_n266SSotClienteCodigo_Extranjero = new bool[] {false} ;
			T00085_A250SSotClienteSexo = new string[] {""} ;
			T00085_n250SSotClienteSexo = new bool[] {false} ;
			T00085_A251SSotClienteGiro = new string[] {""} ;
			T00085_n251SSotClienteGiro = new bool[] {false} ;
			T00085_A252SSotClienteMail = new string[] {""} ;
			T00085_n252SSotClienteMail = new bool[] {false} ;
			T00085_A253SSotClienteFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
			T00085_n253SSotClienteFechaNacimiento = new bool[] {false} ;
			// Several client fields come as an id and a text pair: ComunaId with Comuna, and
			// CiudadId with Ciudad. The id buffers are long and the text buffers are string, and
			// each has its own flag. One half of a pair can therefore be marked null while the
			// other is not.
			T00085_A254SSotClienteComunaId = new long[1] ;
			T00085_n254SSotClienteComunaId = new bool[] {false} ;
			T00085_A255SSotClienteComuna = new string[] {""} ;
			T00085_n255SSotClienteComuna = new bool[] {false} ;
			T00085_A256SSotClienteCiudadId = new long[1] ;
			T00085_n256SSotClienteCiudadId = new bool[] {false} ;
			T00085_A257SSotClienteCiudad = new string[] {""} ;
			T00085_n257SSotClienteCiudad = new bool[] {false} ;
			T00085_A258SSotClienteDireccion = new string[] {""} ;
			T00085_n258SSotClienteDireccion = new bool[] {false} ;
			T00085_A259SSotClienteFonoComercial = new string[] {""} ;
			T00085_n259SSotClienteFonoComercial = new bool[] {false} ;
			T00085_A260SSotClienteFonoParticular = new string[] {""} ;
			T00085_n260SSotClienteFonoParticular = new bool[] {false} ;
			T00085_A261SSotClienteFonoCelular = new string[] {""} ;
			T00085_n261SSotClienteFonoCelular = new bool[] {false} ;
			T00085_A262SSotContactoPaterno = new string[] {""} ;
			T00085_n262SSotContactoPaterno = new bool[] {false} ;
			T00085_A263SSotContactoMaterno = new string[] {""} ;
			T00085_n263SSotContactoMaterno = new bool[] {false} ;
			T00085_A264SSotContactoNombres = new string[] {""} ;
			T00085_n264SSotContactoNombres = new bool[] {false} ;
			T00085_A265SSotContactoFono = new string[] {""} ;
			T00085_n265SSotContactoFono = new bool[] {false} ;
			// The reversal document fields mirror the plain document fields with the same types: a
			// string type, a long number and a DateTime date, each with its own flag. The two
			// groups use separate arrays, so filling one leaves the other unchanged.
			T00085_A267SSotReversaTipoDocumento = new string[] {""} ;
			T00085_n267SSotReversaTipoDocumento = new bool[] {false} ;
			T00085_A268SSotReversaNumeroDocumento = new long[1] ;
			T00085_n268SSotReversaNumeroDocumento = new bool[] {false} ;
			T00085_A269SSotTipoDocumento = new string[] {""} ;
			T00085_n269SSotTipoDocumento = new bool[] {false} ;
			T00085_A270SSotReversaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
			T00085_n270SSotReversaFechaDocumento = new bool[] {false} ;
			T00085_A271SSotNumeroDocumento = new long[1] ;
			T00085_n271SSotNumeroDocumento = new bool[] {false} ;
			T00085_A272SSotFechaDocumento = new DateTime[] {DateTime.MinValue} ;
			T00085_n272SSotFechaDocumento = new bool[] {false} ;
			T00085_A273SSSeccionBase = new string[] {""} ;
			T00085_n273SSSeccionBase = new bool[] {false} ;
			T00085_A274SSTipoFacturacion = new string[] {""} ;
			T00085_n274SSTipoFacturacion = new bool[] {false} ;
			T00085_A275SSotMontoDeducible = new long[1] ;
			T00085_n275SSotMontoDeducible = new bool[] {false} ;
			T00085_A276SSotMontoInsumos = new long[1] ;
			T00085_n276SSotMontoInsumos = new bool[] {false} ;
			T00085_A277SSotMontoSeguro = new long[1] ;
			T00085_n277SSotMontoSeguro = new bool[] {false} ;
			// SSot_Homologado is the only numeric buffer in the wide sets declared as short[]
			// rather than long[]. The same holds in T00083 and T00082, so a changed type has to be
			// changed in all three.
			T00085_A982SSot_Homologado = new short[1] ;
			T00085_n982SSot_Homologado = new bool[] {false} ;
			T00085_A1179SSotCargaFecha = new DateTime[] {DateTime.MinValue} ;
			T00085_n1179SSotCargaFecha = new bool[] {false} ;
			T00085_A1180SSotCargaHora = new string[] {""} ;
			T00085_n1180SSotCargaHora = new bool[] {false} ;
			T00085_A1tbCountry = new string[] {""} ;
			T00085_A2VELRANEXGrupoID = new string[] {""} ;
			// T00084 and T00086 each return a single column, tbCountry, with no flag, and T000815
			// below does the same. Each has its own array, so values placed in one of these three
			// sets never appear in another.
			T00084_A1tbCountry = new string[] {""} ;
			T00086_A1tbCountry = new string[] {""} ;
			// T00087, T00088, T00089 and T000814 read only the four key columns, in the order
			// tbCountry, VELRANEXGrupoID, SSotSucursalId, SSotRecordId. The wide sets return the same
			// keys in a different order: SSotSucursalId and SSotRecordId first, tbCountry and
			// VELRANEXGrupoID last. Keep each set's own order when editing.
			T00087_A1tbCountry = new string[] {""} ;
			// The key types are the same in every set: tbCountry, VELRANEXGrupoID and SSotRecordId
			// are strings, and SSotSucursalId is a long. A set whose keys have not been filled
			// reads back as "", "", 0 and "".
			T00087_A2VELRANEXGrupoID = new string[] {""} ;
			T00087_A17SSotSucursalId = new long[1] ;
			T00087_A16SSotRecordId = new string[] {""} ;
			// T00083 is allocated with exactly the columns, types and order of T00085, and T00082
			// below repeats the same layout. Because the three wide sets use separate arrays, a
			// value placed in one set's buffers does not overwrite another set's.
			T00083_A17SSotSucursalId = new long[1] ;
			T00083_A16SSotRecordId = new string[] {""} ;
			T00083_A214SSotNumero = new string[] {""} ;
			T00083_n214SSotNumero = new bool[] {false} ;
			T00083_A322SSotProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
			T00083_n322SSotProcesoFechaEnvio = new bool[] {false} ;
			T00083_A215SSotEmpresaId = new long[1] ;
			T00083_n215SSotEmpresaId = new bool[] {false} ;
			T00083_A216SSotEmpresa = new string[] {""} ;
			T00083_n216SSotEmpresa = new bool[] {false} ;
			T00083_A217SSotSucursal = new string[] {""} ;
			T00083_n217SSotSucursal = new bool[] {false} ;
			T00083_A218SSotSucursalComuna = new string[] {""} ;
			T00083_n218SSotSucursalComuna = new bool[] {false} ;
			T00083_A219SSotMarca = new string[] {""} ;
			T00083_n219SSotMarca = new bool[] {false} ;
			T00083_A220SSotModelo = new string[] {""} ;
			T00083_n220SSotModelo = new bool[] {false} ;
			T00083_A221SSotVersion = new string[] {""} ;
			T00083_n221SSotVersion = new bool[] {false} ;
			T00083_A222SSotColor = new string[] {""} ;
			T00083_n222SSotColor = new bool[] {false} ;
			T00083_A223SSotAG3o = new long[1] ;
			T00083_n223SSotAG3o = new bool[] {false} ;
			T00083_A224SSotFechaIngresoTaller = new DateTime[] {DateTime.MinValue} ;
			T00083_n224SSotFechaIngresoTaller = new bool[] {false} ;
			T00083_A225SSotRecepcionista = new long[1] ;
			T00083_n225SSotRecepcionista = new bool[] {false} ;
			T00083_A226SSotRecepcionistaPaterno = new string[] {""} ;
			T00083_n226SSotRecepcionistaPaterno = new bool[] {false} ;
			T00083_A227SSotRecepcionistaMaterno = new string[] {""} ;
			T00083_n227SSotRecepcionistaMaterno = new bool[] {false} ;
			T00083_A228SSotRecepcionistaNombres = new string[] {""} ;
			T00083_n228SSotRecepcionistaNombres = new bool[] {false} ;
			T00083_A229SSotNumero_Vin = new string[] {""} ;
			T00083_n229SSotNumero_Vin = new bool[] {false} ;
			T00083_A230SSotNumero_Motor = new string[] {""} ;
			T00083_n230SSotNumero_Motor = new bool[] {false} ;
			T00083_A231SSotVehiculoPatente = new string[] {""} ;
			T00083_n231SSotVehiculoPatente = new bool[] {false} ;
			T00083_A232SSotVehiculoKilometrajeActual = new long[1] ;
			T00083_n232SSotVehiculoKilometrajeActual = new bool[] {false} ;
			T00083_A233SSotTipoCargo = new string[] {""} ;
			T00083_n233SSotTipoCargo = new bool[] {false} ;
			T00083_A234SSotMontoManoObra = new long[1] ;
			T00083_n234SSotMontoManoObra = new bool[] {false} ;
			T00083_A235SSotMontoManoObraDyp = new long[1] ;
			T00083_n235SSotMontoManoObraDyp = new bool[] {false} ;
			T00083_A236SSotMontoRepuestos = new long[1] ;
			T00083_n236SSotMontoRepuestos = new bool[] {false} ;
			T00083_A237SSotMontoLubricantes = new long[1] ;
			T00083_n237SSotMontoLubricantes = new bool[] {false} ;
			T00083_A238SSotMontoTrabajosTerceros = new long[1] ;
			T00083_n238SSotMontoTrabajosTerceros = new bool[] {false} ;
			T00083_A239SSotMontoMateriales = new long[1] ;
			T00083_n239SSotMontoMateriales = new bool[] {false} ;
			T00083_A240SSotMontoDescuentos = new long[1] ;
			T00083_n240SSotMontoDescuentos = new bool[] {false} ;
			T00083_A241SSotMontoOtros = new long[1] ;
			T00083_n241SSotMontoOtros = new bool[] {false} ;
			T00083_A242SSotMontoTotal = new long[1] ;
			T00083_n242SSotMontoTotal = new bool[] {false} ;
			T00083_A243SSotHorasVendidas = new long[1] ;
			T00083_n243SSotHorasVendidas = new bool[] {false} ;
			T00083_A244SSotClienteRut = new long[1] ;
			T00083_n244SSotClienteRut = new bool[] {false} ;
			T00083_A245SSotClienteRutDigVer = new string[] {""} ;
			T00083_n245SSotClienteRutDigVer = new bool[] {false} ;
			T00083_A246SSotClienteRazonSocial = new string[] {""} ;
			T00083_n246SSotClienteRazonSocial = new bool[] {false} ;
			T00083_A247SSotClientePaterno = new string[] {""} ;
			T00083_n247SSotClientePaterno = new bool[] {false} ;
			T00083_A248SSotClienteMaterno = new string[] {""} ;
			T00083_n248SSotClienteMaterno = new bool[] {false} ;
			T00083_A249SSotClienteNombres = new string[] {""} ;
			T00083_n249SSotClienteNombres = new bool[] {false} ;
			T00083_A266SSotClienteCodigo_Extranjero = new string[] {""} ;
			T00083_n266SSotClienteCodigo_Extranjero = new bool[] {false} ;
			T00083_A250SSotClienteSexo = new string[] {""} ;
			T00083_n250SSotClienteSexo = new bool[] {false} ;
			T00083_A251SSotClienteGiro = new string[] {""} ;
			T00083_n251SSotClienteGiro = new bool[] {false} ;
			T00083_A252SSotClienteMail = new string[] {""} ;
			T00083_n252SSotClienteMail = new bool[] {false} ;
			T00083_A253SSotClienteFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
			T00083_n253SSotClienteFechaNacimiento = new bool[] {false} ;
			T00083_A254SSotClienteComunaId = new long[1] ;
			T00083_n254SSotClienteComunaId = new bool[] {false} ;
			T00083_A255SSotClienteComuna = new string[] {""} ;
			T00083_n255SSotClienteComuna = new bool[] {false} ;
			T00083_A256SSotClienteCiudadId = new long[1] ;
			T00083_n256SSotClienteCiudadId = new bool[] {false} ;
			T00083_A257SSotClienteCiudad = new string[] {""} ;
			T00083_n257SSotClienteCiudad = new bool[] {false} ;
			T00083_A258SSotClienteDireccion = new string[] {""} ;
			T00083_n258SSotClienteDireccion = new bool[] {false} ;
			T00083_A259SSotClienteFonoComercial = new string[] {""} ;
			T00083_n259SSotClienteFonoComercial = new bool[] {false} ;
			T00083_A260SSotClienteFonoParticular = new string[] {""} ;
			T00083_n260SSotClienteFonoParticular = new bool[] {false} ;
			T00083_A261SSotClienteFonoCelular = new string[] {""} ;
			T00083_n261SSotClienteFonoCelular = new bool[] {false} ;
			T00083_A262SSotContactoPaterno = new string[] {""} ;
			T00083_n262SSotContactoPaterno = new bool[] {false} ;
			T00083_A263SSotContactoMaterno = new string[] {""} ;
			T00083_n263SSotContactoMaterno = new bool[] {false} ;
			T00083_A264SSotContactoNombres = new string[] {""} ;
			T00083_n264SSotContactoNombres = new bool[] {false} ;
			T00083_A265SSotContactoFono = new string[] {""} ;
			T00083_n265SSotContactoFono = new bool[] {false} ;
			T00083_A267SSotReversaTipoDocumento = new string[] {""} ;
			T00083_n267SSotReversaTipoDocumento = new bool[] {false} ;
			T00083_A268SSotReversaNumeroDocumento = new long[1] ;
			T00083_n268SSotReversaNumeroDocumento = new bool[] {false} ;
			T00083_A269SSotTipoDocumento = new string[] {""} ;
			T00083_n269SSotTipoDocumento = new bool[] {false} ;
			T00083_A270SSotReversaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
			T00083_n270SSotReversaFechaDocumento = new bool[] {false} ;
			T00083_A271SSotNumeroDocumento = new long[1] ;
			T00083_n271SSotNumeroDocumento = new bool[] {false} ;
			T00083_A272SSotFechaDocumento = new DateTime[] {DateTime.MinValue} ;
			T00083_n272SSotFechaDocumento = new bool[] {false} ;
			T00083_A273SSSeccionBase = new string[] {""} ;
			T00083_n273SSSeccionBase = new bool[] {false} ;
			T00083_A274SSTipoFacturacion = new string[] {""} ;
			T00083_n274SSTipoFacturacion = new bool[] {false} ;
			T00083_A275SSotMontoDeducible = new long[1] ;
			T00083_n275SSotMontoDeducible = new bool[] {false} ;
			T00083_A276SSotMontoInsumos = new long[1] ;
			T00083_n276SSotMontoInsumos = new bool[] {false} ;
			T00083_A277SSotMontoSeguro = new long[1] ;
			T00083_n277SSotMontoSeguro = new bool[] {false} ;
			T00083_A982SSot_Homologado = new short[1] ;
			T00083_n982SSot_Homologado = new bool[] {false} ;
			T00083_A1179SSotCargaFecha = new DateTime[] {DateTime.MinValue} ;
			T00083_n1179SSotCargaFecha = new bool[] {false} ;
			T00083_A1180SSotCargaHora = new string[] {""} ;
			T00083_n1180SSotCargaHora = new bool[] {false} ;
			T00083_A1tbCountry = new string[] {""} ;
			T00083_A2VELRANEXGrupoID = new string[] {""} ;
			// T00088 and T00089, like T00087, bind only the four keys. Each has separate arrays,
			// so filling one set does not change what the others hold.
			T00088_A1tbCountry = new string[] {""} ;
			T00088_A2VELRANEXGrupoID = new string[] {""} ;
			T00088_A17SSotSucursalId = new long[1] ;
			T00088_A16SSotRecordId = new string[] {""} ;
			T00089_A1tbCountry = new string[] {""} ;
			T00089_A2VELRANEXGrupoID = new string[] {""} ;
			T00089_A17SSotSucursalId = new long[1] ;
			T00089_A16SSotRecordId = new string[] {""} ;
			// Each wide set has 140 arrays in its provider list: two leading keys, 68
			// value-and-flag pairs, and two trailing keys. The count is 10 per row over 14 rows. A
			// change to one wide set that is not repeated in the other two leaves the three lists
			// with different lengths.
			T00082_A17SSotSucursalId = new long[1] ;
			T00082_A16SSotRecordId = new string[] {""} ;
			T00082_A214SSotNumero = new string[] {""} ;
			T00082_n214SSotNumero = new bool[] {false} ;
			T00082_A322SSotProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
			T00082_n322SSotProcesoFechaEnvio = new bool[] {false} ;
			T00082_A215SSotEmpresaId = new long[1] ;
			T00082_n215SSotEmpresaId = new bool[] {false} ;
			T00082_A216SSotEmpresa = new string[] {""} ;
			T00082_n216SSotEmpresa = new bool[] {false} ;
			T00082_A217SSotSucursal = new string[] {""} ;
			T00082_n217SSotSucursal = new bool[] {false} ;
			T00082_A218SSotSucursalComuna = new string[] {""} ;
			T00082_n218SSotSucursalComuna = new bool[] {false} ;
			T00082_A219SSotMarca = new string[] {""} ;
			T00082_n219SSotMarca = new bool[] {false} ;
			T00082_A220SSotModelo = new string[] {""} ;
			T00082_n220SSotModelo = new bool[] {false} ;
			T00082_A221SSotVersion = new string[] {""} ;
			T00082_n221SSotVersion = new bool[] {false} ;
			T00082_A222SSotColor = new string[] {""} ;
			T00082_n222SSotColor = new bool[] {false} ;
			T00082_A223SSotAG3o = new long[1] ;
			T00082_n223SSotAG3o = new bool[] {false} ;
			T00082_A224SSotFechaIngresoTaller = new DateTime[] {DateTime.MinValue} ;
			T00082_n224SSotFechaIngresoTaller = new bool[] {false} ;
			T00082_A225SSotRecepcionista = new long[1] ;
			T00082_n225SSotRecepcionista = new bool[] {false} ;
			T00082_A226SSotRecepcionistaPaterno = new string[] {""} ;
			T00082_n226SSotRecepcionistaPaterno = new bool[] {false} ;
			T00082_A227SSotRecepcionistaMaterno = new string[] {""} ;
			T00082_n227SSotRecepcionistaMaterno = new bool[] {false} ;
			T00082_A228SSotRecepcionistaNombres = new string[] {""} ;
			T00082_n228SSotRecepcionistaNombres = new bool[] {false} ;
			T00082_A229SSotNumero_Vin = new string[] {""} ;
			T00082_n229SSotNumero_Vin = new bool[] {false} ;
			T00082_A230SSotNumero_Motor = new string[] {""} ;
			T00082_n230SSotNumero_Motor = new bool[] {false} ;
			T00082_A231SSotVehiculoPatente = new string[] {""} ;
			T00082_n231SSotVehiculoPatente = new bool[] {false} ;
			T00082_A232SSotVehiculoKilometrajeActual = new long[1] ;
			T00082_n232SSotVehiculoKilometrajeActual = new bool[] {false} ;
			T00082_A233SSotTipoCargo = new string[] {""} ;
			T00082_n233SSotTipoCargo = new bool[] {false} ;
			T00082_A234SSotMontoManoObra = new long[1] ;
			T00082_n234SSotMontoManoObra = new bool[] {false} ;
			T00082_A235SSotMontoManoObraDyp = new long[1] ;
			T00082_n235SSotMontoManoObraDyp = new bool[] {false} ;
			T00082_A236SSotMontoRepuestos = new long[1] ;
			T00082_n236SSotMontoRepuestos = new bool[] {false} ;
			T00082_A237SSotMontoLubricantes = new long[1] ;
			T00082_n237SSotMontoLubricantes = new bool[] {false} ;
			T00082_A238SSotMontoTrabajosTerceros = new long[1] ;
			T00082_n238SSotMontoTrabajosTerceros = new bool[] {false} ;
			T00082_A239SSotMontoMateriales = new long[1] ;
			T00082_n239SSotMontoMateriales = new bool[] {false} ;
			T00082_A240SSotMontoDescuentos = new long[1] ;
			T00082_n240SSotMontoDescuentos = new bool[] {false} ;
			T00082_A241SSotMontoOtros = new long[1] ;
			T00082_n241SSotMontoOtros = new bool[] {false} ;
			T00082_A242SSotMontoTotal = new long[1] ;
			T00082_n242SSotMontoTotal = new bool[] {false} ;
			T00082_A243SSotHorasVendidas = new long[1] ;
			T00082_n243SSotHorasVendidas = new bool[] {false} ;
			T00082_A244SSotClienteRut = new long[1] ;
			T00082_n244SSotClienteRut = new bool[] {false} ;
			T00082_A245SSotClienteRutDigVer = new string[] {""} ;
			T00082_n245SSotClienteRutDigVer = new bool[] {false} ;
			T00082_A246SSotClienteRazonSocial = new string[] {""} ;
			T00082_n246SSotClienteRazonSocial = new bool[] {false} ;
			T00082_A247SSotClientePaterno = new string[] {""} ;
			T00082_n247SSotClientePaterno = new bool[] {false} ;
			T00082_A248SSotClienteMaterno = new string[] {""} ;
			T00082_n248SSotClienteMaterno = new bool[] {false} ;
			T00082_A249SSotClienteNombres = new string[] {""} ;
			T00082_n249SSotClienteNombres = new bool[] {false} ;
			T00082_A266SSotClienteCodigo_Extranjero = new string[] {""} ;
			T00082_n266SSotClienteCodigo_Extranjero = new bool[] {false} ;
			T00082_A250SSotClienteSexo = new string[] {""} ;
			T00082_n250SSotClienteSexo = new bool[] {false} ;
			T00082_A251SSotClienteGiro = new string[] {""} ;
			T00082_n251SSotClienteGiro = new bool[] {false} ;
			T00082_A252SSotClienteMail = new string[] {""} ;
			T00082_n252SSotClienteMail = new bool[] {false} ;
			T00082_A253SSotClienteFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
			T00082_n253SSotClienteFechaNacimiento = new bool[] {false} ;
			T00082_A254SSotClienteComunaId = new long[1] ;
			T00082_n254SSotClienteComunaId = new bool[] {false} ;
			T00082_A255SSotClienteComuna = new string[] {""} ;
			T00082_n255SSotClienteComuna = new bool[] {false} ;
			T00082_A256SSotClienteCiudadId = new long[1] ;
			T00082_n256SSotClienteCiudadId = new bool[] {false} ;
			T00082_A257SSotClienteCiudad = new string[] {""} ;
			T00082_n257SSotClienteCiudad = new bool[] {false} ;
			T00082_A258SSotClienteDireccion = new string[] {""} ;
			T00082_n258SSotClienteDireccion = new bool[] {false} ;
			T00082_A259SSotClienteFonoComercial = new string[] {""} ;
			T00082_n259SSotClienteFonoComercial = new bool[] {false} ;
			T00082_A260SSotClienteFonoParticular = new string[] {""} ;
			T00082_n260SSotClienteFonoParticular = new bool[] {false} ;
			T00082_A261SSotClienteFonoCelular = new string[] {""} ;
			T00082_n261SSotClienteFonoCelular = new bool[] {false} ;
			T00082_A262SSotContactoPaterno = new string[] {""} ;
			T00082_n262SSotContactoPaterno = new bool[] {false} ;
			T00082_A263SSotContactoMaterno = new string[] {""} ;
			T00082_n263SSotContactoMaterno = new bool[] {false} ;
			T00082_A264SSotContactoNombres = new string[] {""} ;
			T00082_n264SSotContactoNombres = new bool[] {false} ;
			T00082_A265SSotContactoFono = new string[] {""} ;
			T00082_n265SSotContactoFono = new bool[] {false} ;
			T00082_A267SSotReversaTipoDocumento = new string[] {""} ;
			T00082_n267SSotReversaTipoDocumento = new bool[] {false} ;
			T00082_A268SSotReversaNumeroDocumento = new long[1] ;
			T00082_n268SSotReversaNumeroDocumento = new bool[] {false} ;
			T00082_A269SSotTipoDocumento = new string[] {""} ;
			T00082_n269SSotTipoDocumento = new bool[] {false} ;
			T00082_A270SSotReversaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
			T00082_n270SSotReversaFechaDocumento = new bool[] {false} ;
			T00082_A271SSotNumeroDocumento = new long[1] ;
			T00082_n271SSotNumeroDocumento = new bool[] {false} ;
			T00082_A272SSotFechaDocumento = new DateTime[] {DateTime.MinValue} ;
			T00082_n272SSotFechaDocumento = new bool[] {false} ;
			T00082_A273SSSeccionBase = new string[] {""} ;
			T00082_n273SSSeccionBase = new bool[] {false} ;
			T00082_A274SSTipoFacturacion = new string[] {""} ;
			T00082_n274SSTipoFacturacion = new bool[] {false} ;
			T00082_A275SSotMontoDeducible = new long[1] ;
			T00082_n275SSotMontoDeducible = new bool[] {false} ;
			T00082_A276SSotMontoInsumos = new long[1] ;
			T00082_n276SSotMontoInsumos = new bool[] {false} ;
			T00082_A277SSotMontoSeguro = new long[1] ;
			T00082_n277SSotMontoSeguro = new bool[] {false} ;
			T00082_A982SSot_Homologado = new short[1] ;
			T00082_n982SSot_Homologado = new bool[] {false} ;
			T00082_A1179SSotCargaFecha = new DateTime[] {DateTime.MinValue} ;
			T00082_n1179SSotCargaFecha = new bool[] {false} ;
			T00082_A1180SSotCargaHora = new string[] {""} ;
			T00082_n1180SSotCargaHora = new bool[] {false} ;
			T00082_A1tbCountry = new string[] {""} ;
			T00082_A2VELRANEXGrupoID = new string[] {""} ;
			// T000813 binds the four keys and then one more column, SSDotNumero, spelled SSDot
			// rather than SSot. It is the only set with five buffers, and that extra column does
			// not appear in any of the wide sets.
			T000813_A1tbCountry = new string[] {""} ;
			T000813_A2VELRANEXGrupoID = new string[] {""} ;
			T000813_A17SSotSucursalId = new long[1] ;
			T000813_A16SSotRecordId = new string[] {""} ;
			T000813_A278SSDotNumero = new string[] {""} ;
			T000814_A1tbCountry = new string[] {""} ;
			T000814_A2VELRANEXGrupoID = new string[] {""} ;
			T000814_A17SSotSucursalId = new long[1] ;
			T000814_A16SSotRecordId = new string[] {""} ;
			// sDynURL, FormProcess and bodyStyle start empty like the other page strings.
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// T000815 is allocated after the other buffers but still before pr_default is built,
			// and only that order matters. The Object[] lists below capture the array references
			// that the fields hold at that moment. An array assigned to a field after the provider
			// is built would not be the one in its list, and a field not yet assigned would put
			// null in the list.
			T000815_A1tbCountry = new string[] {""} ;
			// pr_sytavia, pr_azure, pr_acta and pr_gam each get a new helper object and an empty
			// outer array, so none of this class's buffers is passed to them. pr_default is the
			// only provider that receives buffers.
			pr_sytavia = new DataStoreProvider(context, new jsonservicesales__sytavia(),
				new Object[][] {
			}
			);
			pr_azure = new DataStoreProvider(context, new jsonservicesales__azure(),
				new Object[][] {
			}
			);
			pr_acta = new DataStoreProvider(context, new jsonservicesales__acta(),
				new Object[][] {
			}
			);
			pr_gam = new DataStoreProvider(context, new jsonservicesales__gam(),
				new Object[][] {
			}
			);
			// pr_default gets one inner array per cursor. A set's place in the outer array is the
			// number in its name minus two: T00082 is at 0, T00085 at 3, T000813 at 13 − 2 = 11,
			// and T000815 at 13. Places 8, 9 and 10 are empty arrays and bind no buffers.
			// Inserting or removing an inner array moves every later set to a new place; after one
			// insertion before it, T000813 would sit at 12 instead of 11.
			pr_default = new DataStoreProvider(context, new jsonservicesales__default(),
				new Object[][] {
				new Object[] {
				T00082_A17SSotSucursalId, T00082_A16SSotRecordId, T00082_A214SSotNumero, T00082_n214SSotNumero, T00082_A322SSotProcesoFechaEnvio, T00082_n322SSotProcesoFechaEnvio, T00082_A215SSotEmpresaId, T00082_n215SSotEmpresaId, T00082_A216SSotEmpresa, T00082_n216SSotEmpresa,
				T00082_A217SSotSucursal, T00082_n217SSotSucursal, T00082_A218SSotSucursalComuna, T00082_n218SSotSucursalComuna, T00082_A219SSotMarca, T00082_n219SSotMarca, T00082_A220SSotModelo, T00082_n220SSotModelo, T00082_A221SSotVersion, T00082_n221SSotVersion,
				T00082_A222SSotColor, T00082_n222SSotColor, T00082_A223SSotAG3o, T00082_n223SSotAG3o, T00082_A224SSotFechaIngresoTaller, T00082_n224SSotFechaIngresoTaller, T00082_A225SSotRecepcionista, T00082_n225SSotRecepcionista, T00082_A226SSotRecepcionistaPaterno, T00082_n226SSotRecepcionistaPaterno,
				T00082_A227SSotRecepcionistaMaterno, T00082_n227SSotRecepcionistaMaterno, T00082_A228SSotRecepcionistaNombres, T00082_n228SSotRecepcionistaNombres, T00082_A229SSotNumero_Vin, T00082_n229SSotNumero_Vin, T00082_A230SSotNumero_Motor, T00082_n230SSotNumero_Motor, T00082_A231SSotVehiculoPatente, T00082_n231SSotVehiculoPatente,
				T00082_A232SSotVehiculoKilometrajeActual, T00082_n232SSotVehiculoKilometrajeActual, T00082_A233SSotTipoCargo, T00082_n233SSotTipoCargo, T00082_A234SSotMontoManoObra, T00082_n234SSotMontoManoObra, T00082_A235SSotMontoManoObraDyp, T00082_n235SSotMontoManoObraDyp, T00082_A236SSotMontoRepuestos, T00082_n236SSotMontoRepuestos,
				T00082_A237SSotMontoLubricantes, T00082_n237SSotMontoLubricantes, T00082_A238SSotMontoTrabajosTerceros, T00082_n238SSotMontoTrabajosTerceros, T00082_A239SSotMontoMateriales, T00082_n239SSotMontoMateriales, T00082_A240SSotMontoDescuentos, T00082_n240SSotMontoDescuentos, T00082_A241SSotMontoOtros, T00082_n241SSotMontoOtros,
				T00082_A242SSotMontoTotal, T00082_n242SSotMontoTotal, T00082_A243SSotHorasVendidas, T00082_n243SSotHorasVendidas, T00082_A244SSotClienteRut, T00082_n244SSotClienteRut, T00082_A245SSotClienteRutDigVer, T00082_n245SSotClienteRutDigVer, T00082_A246SSotClienteRazonSocial, T00082_n246SSotClienteRazonSocial,
				T00082_A247SSotClientePaterno, T00082_n247SSotClientePaterno, T00082_A248SSotClienteMaterno, T00082_n248SSotClienteMaterno, T00082_A249SSotClienteNombres, T00082_n249SSotClienteNombres, T00082_A266SSotClienteCodigo_Extranjero, T00082_n266SSotClienteCodigo_Extranjero, T00082_A250SSotClienteSexo, T00082_n250SSotClienteSexo,
				T00082_A251SSotClienteGiro, T00082_n251SSotClienteGiro, T00082_A252SSotClienteMail, T00082_n252SSotClienteMail, T00082_A253SSotClienteFechaNacimiento, T00082_n253SSotClienteFechaNacimiento, T00082_A254SSotClienteComunaId, T00082_n254SSotClienteComunaId, T00082_A255SSotClienteComuna, T00082_n255SSotClienteComuna,
				T00082_A256SSotClienteCiudadId, T00082_n256SSotClienteCiudadId, T00082_A257SSotClienteCiudad, T00082_n257SSotClienteCiudad, T00082_A258SSotClienteDireccion, T00082_n258SSotClienteDireccion, T00082_A259SSotClienteFonoComercial, T00082_n259SSotClienteFonoComercial, T00082_A260SSotClienteFonoParticular, T00082_n260SSotClienteFonoParticular,
				T00082_A261SSotClienteFonoCelular, T00082_n261SSotClienteFonoCelular, T00082_A262SSotContactoPaterno, T00082_n262SSotContactoPaterno, T00082_A263SSotContactoMaterno, T00082_n263SSotContactoMaterno, T00082_A264SSotContactoNombres, T00082_n264SSotContactoNombres, T00082_A265SSotContactoFono, T00082_n265SSotContactoFono,
				T00082_A267SSotReversaTipoDocumento, T00082_n267SSotReversaTipoDocumento, T00082_A268SSotReversaNumeroDocumento, T00082_n268SSotReversaNumeroDocumento, T00082_A269SSotTipoDocumento, T00082_n269SSotTipoDocumento, T00082_A270SSotReversaFechaDocumento, T00082_n270SSotReversaFechaDocumento, T00082_A271SSotNumeroDocumento, T00082_n271SSotNumeroDocumento,
				T00082_A272SSotFechaDocumento, T00082_n272SSotFechaDocumento, T00082_A273SSSeccionBase, T00082_n273SSSeccionBase, T00082_A274SSTipoFacturacion, T00082_n274SSTipoFacturacion, T00082_A275SSotMontoDeducible, T00082_n275SSotMontoDeducible, T00082_A276SSotMontoInsumos, T00082_n276SSotMontoInsumos,
				T00082_A277SSotMontoSeguro, T00082_n277SSotMontoSeguro, T00082_A982SSot_Homologado, T00082_n982SSot_Homologado, T00082_A1179SSotCargaFecha, T00082_n1179SSotCargaFecha, T00082_A1180SSotCargaHora, T00082_n1180SSotCargaHora, T00082_A1tbCountry, T00082_A2VELRANEXGrupoID
				}
				, new Object[] {
				T00083_A17SSotSucursalId, T00083_A16SSotRecordId, T00083_A214SSotNumero, T00083_n214SSotNumero, T00083_A322SSotProcesoFechaEnvio, T00083_n322SSotProcesoFechaEnvio, T00083_A215SSotEmpresaId, T00083_n215SSotEmpresaId, T00083_A216SSotEmpresa, T00083_n216SSotEmpresa,
				T00083_A217SSotSucursal, T00083_n217SSotSucursal, T00083_A218SSotSucursalComuna, T00083_n218SSotSucursalComuna, T00083_A219SSotMarca, T00083_n219SSotMarca, T00083_A220SSotModelo, T00083_n220SSotModelo, T00083_A221SSotVersion, T00083_n221SSotVersion,
				T00083_A222SSotColor, T00083_n222SSotColor, T00083_A223SSotAG3o, T00083_n223SSotAG3o, T00083_A224SSotFechaIngresoTaller, T00083_n224SSotFechaIngresoTaller, T00083_A225SSotRecepcionista, T00083_n225SSotRecepcionista, T00083_A226SSotRecepcionistaPaterno, T00083_n226SSotRecepcionistaPaterno,
				T00083_A227SSotRecepcionistaMaterno, T00083_n227SSotRecepcionistaMaterno, T00083_A228SSotRecepcionistaNombres, T00083_n228SSotRecepcionistaNombres, T00083_A229SSotNumero_Vin, T00083_n229SSotNumero_Vin, T00083_A230SSotNumero_Motor, T00083_n230SSotNumero_Motor, T00083_A231SSotVehiculoPatente, T00083_n231SSotVehiculoPatente,
				T00083_A232SSotVehiculoKilometrajeActual, T00083_n232SSotVehiculoKilometrajeActual, T00083_A233SSotTipoCargo, T00083_n233SSotTipoCargo, T00083_A234SSotMontoManoObra, T00083_n234SSotMontoManoObra, T00083_A235SSotMontoManoObraDyp, T00083_n235SSotMontoManoObraDyp, T00083_A236SSotMontoRepuestos, T00083_n236SSotMontoRepuestos,
				T00083_A237SSotMontoLubricantes, T00083_n237SSotMontoLubricantes, T00083_A238SSotMontoTrabajosTerceros, T00083_n238SSotMontoTrabajosTerceros, T00083_A239SSotMontoMateriales, T00083_n239SSotMontoMateriales, T00083_A240SSotMontoDescuentos, T00083_n240SSotMontoDescuentos, T00083_A241SSotMontoOtros, T00083_n241SSotMontoOtros,
				T00083_A242SSotMontoTotal, T00083_n242SSotMontoTotal, T00083_A243SSotHorasVendidas, T00083_n243SSotHorasVendidas, T00083_A244SSotClienteRut, T00083_n244SSotClienteRut, T00083_A245SSotClienteRutDigVer, T00083_n245SSotClienteRutDigVer, T00083_A246SSotClienteRazonSocial, T00083_n246SSotClienteRazonSocial,
				T00083_A247SSotClientePaterno, T00083_n247SSotClientePaterno, T00083_A248SSotClienteMaterno, T00083_n248SSotClienteMaterno, T00083_A249SSotClienteNombres, T00083_n249SSotClienteNombres, T00083_A266SSotClienteCodigo_Extranjero, T00083_n266SSotClienteCodigo_Extranjero, T00083_A250SSotClienteSexo, T00083_n250SSotClienteSexo,
				T00083_A251SSotClienteGiro, T00083_n251SSotClienteGiro, T00083_A252SSotClienteMail, T00083_n252SSotClienteMail, T00083_A253SSotClienteFechaNacimiento, T00083_n253SSotClienteFechaNacimiento, T00083_A254SSotClienteComunaId, T00083_n254SSotClienteComunaId, T00083_A255SSotClienteComuna, T00083_n255SSotClienteComuna,
				T00083_A256SSotClienteCiudadId, T00083_n256SSotClienteCiudadId, T00083_A257SSotClienteCiudad, T00083_n257SSotClienteCiudad, T00083_A258SSotClienteDireccion, T00083_n258SSotClienteDireccion, T00083_A259SSotClienteFonoComercial, T00083_n259SSotClienteFonoComercial, T00083_A260SSotClienteFonoParticular, T00083_n260SSotClienteFonoParticular,
				T00083_A261SSotClienteFonoCelular, T00083_n261SSotClienteFonoCelular, T00083_A262SSotContactoPaterno, T00083_n262SSotContactoPaterno, T00083_A263SSotContactoMaterno, T00083_n263SSotContactoMaterno, T00083_A264SSotContactoNombres, T00083_n264SSotContactoNombres, T00083_A265SSotContactoFono, T00083_n265SSotContactoFono,
				T00083_A267SSotReversaTipoDocumento, T00083_n267SSotReversaTipoDocumento, T00083_A268SSotReversaNumeroDocumento, T00083_n268SSotReversaNumeroDocumento, T00083_A269SSotTipoDocumento, T00083_n269SSotTipoDocumento, T00083_A270SSotReversaFechaDocumento, T00083_n270SSotReversaFechaDocumento, T00083_A271SSotNumeroDocumento, T00083_n271SSotNumeroDocumento,
				T00083_A272SSotFechaDocumento, T00083_n272SSotFechaDocumento, T00083_A273SSSeccionBase, T00083_n273SSSeccionBase, T00083_A274SSTipoFacturacion, T00083_n274SSTipoFacturacion, T00083_A275SSotMontoDeducible, T00083_n275SSotMontoDeducible, T00083_A276SSotMontoInsumos, T00083_n276SSotMontoInsumos,
				T00083_A277SSotMontoSeguro, T00083_n277SSotMontoSeguro, T00083_A982SSot_Homologado, T00083_n982SSot_Homologado, T00083_A1179SSotCargaFecha, T00083_n1179SSotCargaFecha, T00083_A1180SSotCargaHora, T00083_n1180SSotCargaHora, T00083_A1tbCountry, T00083_A2VELRANEXGrupoID
				}
				, new Object[] {
				T00084_A1tbCountry
				}
				, new Object[] {
				T00085_A17SSotSucursalId, T00085_A16SSotRecordId, T00085_A214SSotNumero, T00085_n214SSotNumero, T00085_A322SSotProcesoFechaEnvio, T00085_n322SSotProcesoFechaEnvio, T00085_A215SSotEmpresaId, T00085_n215SSotEmpresaId, T00085_A216SSotEmpresa, T00085_n216SSotEmpresa,
				T00085_A217SSotSucursal, T00085_n217SSotSucursal, T00085_A218SSotSucursalComuna, T00085_n218SSotSucursalComuna, T00085_A219SSotMarca, T00085_n219SSotMarca, T00085_A220SSotModelo, T00085_n220SSotModelo, T00085_A221SSotVersion, T00085_n221SSotVersion,
				T00085_A222SSotColor, T00085_n222SSotColor, T00085_A223SSotAG3o, T00085_n223SSotAG3o, T00085_A224SSotFechaIngresoTaller, T00085_n224SSotFechaIngresoTaller, T00085_A225SSotRecepcionista, T00085_n225SSotRecepcionista, T00085_A226SSotRecepcionistaPaterno, T00085_n226SSotRecepcionistaPaterno,
				T00085_A227SSotRecepcionistaMaterno, T00085_n227SSotRecepcionistaMaterno, T00085_A228SSotRecepcionistaNombres, T00085_n228SSotRecepcionistaNombres, T00085_A229SSotNumero_Vin, T00085_n229SSotNumero_Vin, T00085_A230SSotNumero_Motor, T00085_n230SSotNumero_Motor, T00085_A231SSotVehiculoPatente, T00085_n231SSotVehiculoPatente,
				T00085_A232SSotVehiculoKilometrajeActual, T00085_n232SSotVehiculoKilometrajeActual, T00085_A233SSotTipoCargo, T00085_n233SSotTipoCargo, T00085_A234SSotMontoManoObra, T00085_n234SSotMontoManoObra, T00085_A235SSotMontoManoObraDyp, T00085_n235SSotMontoManoObraDyp, T00085_A236SSotMontoRepuestos, T00085_n236SSotMontoRepuestos,
				T00085_A237SSotMontoLubricantes, T00085_n237SSotMontoLubricantes, T00085_A238SSotMontoTrabajosTerceros, T00085_n238SSotMontoTrabajosTerceros, T00085_A239SSotMontoMateriales, T00085_n239SSotMontoMateriales, T00085_A240SSotMontoDescuentos, T00085_n240SSotMontoDescuentos, T00085_A241SSotMontoOtros, T00085_n241SSotMontoOtros,
				T00085_A242SSotMontoTotal, T00085_n242SSotMontoTotal, T00085_A243SSotHorasVendidas, T00085_n243SSotHorasVendidas, T00085_A244SSotClienteRut, T00085_n244SSotClienteRut, T00085_A245SSotClienteRutDigVer, T00085_n245SSotClienteRutDigVer, T00085_A246SSotClienteRazonSocial, T00085_n246SSotClienteRazonSocial,
				T00085_A247SSotClientePaterno, T00085_n247SSotClientePaterno, T00085_A248SSotClienteMaterno, T00085_n248SSotClienteMaterno, T00085_A249SSotClienteNombres, T00085_n249SSotClienteNombres, T00085_A266SSotClienteCodigo_Extranjero, T00085_n266SSotClienteCodigo_Extranjero, T00085_A250SSotClienteSexo, T00085_n250SSotClienteSexo,
				T00085_A251SSotClienteGiro, T00085_n251SSotClienteGiro, T00085_A252SSotClienteMail, T00085_n252SSotClienteMail, T00085_A253SSotClienteFechaNacimiento, T00085_n253SSotClienteFechaNacimiento, T00085_A254SSotClienteComunaId, T00085_n254SSotClienteComunaId, T00085_A255SSotClienteComuna, T00085_n255SSotClienteComuna,
				T00085_A256SSotClienteCiudadId, T00085_n256SSotClienteCiudadId, T00085_A257SSotClienteCiudad, T00085_n257SSotClienteCiudad, T00085_A258SSotClienteDireccion, T00085_n258SSotClienteDireccion, T00085_A259SSotClienteFonoComercial, T00085_n259SSotClienteFonoComercial, T00085_A260SSotClienteFonoParticular, T00085_n260SSotClienteFonoParticular,
				T00085_A261SSotClienteFonoCelular, T00085_n261SSotClienteFonoCelular, T00085_A262SSotContactoPaterno, T00085_n262SSotContactoPaterno, T00085_A263SSotContactoMaterno, T00085_n263SSotContactoMaterno, T00085_A264SSotContactoNombres, T00085_n264SSotContactoNombres, T00085_A265SSotContactoFono, T00085_n265SSotContactoFono,
				T00085_A267SSotReversaTipoDocumento, T00085_n267SSotReversaTipoDocumento, T00085_A268SSotReversaNumeroDocumento, T00085_n268SSotReversaNumeroDocumento, T00085_A269SSotTipoDocumento, T00085_n269SSotTipoDocumento, T00085_A270SSotReversaFechaDocumento, T00085_n270SSotReversaFechaDocumento, T00085_A271SSotNumeroDocumento, T00085_n271SSotNumeroDocumento,
				T00085_A272SSotFechaDocumento, T00085_n272SSotFechaDocumento, T00085_A273SSSeccionBase, T00085_n273SSSeccionBase, T00085_A274SSTipoFacturacion, T00085_n274SSTipoFacturacion, T00085_A275SSotMontoDeducible, T00085_n275SSotMontoDeducible, T00085_A276SSotMontoInsumos, T00085_n276SSotMontoInsumos,
				T00085_A277SSotMontoSeguro, T00085_n277SSotMontoSeguro, T00085_A982SSot_Homologado, T00085_n982SSot_Homologado, T00085_A1179SSotCargaFecha, T00085_n1179SSotCargaFecha, T00085_A1180SSotCargaHora, T00085_n1180SSotCargaHora, T00085_A1tbCountry, T00085_A2VELRANEXGrupoID
				}
				, new Object[] {
				T00086_A1tbCountry
				}
				, new Object[] {
				T00087_A1tbCountry, T00087_A2VELRANEXGrupoID, T00087_A17SSotSucursalId, T00087_A16SSotRecordId
				}
				, new Object[] {
				T00088_A1tbCountry, T00088_A2VELRANEXGrupoID, T00088_A17SSotSucursalId, T00088_A16SSotRecordId
				}
				, new Object[] {
				T00089_A1tbCountry, T00089_A2VELRANEXGrupoID, T00089_A17SSotSucursalId, T00089_A16SSotRecordId
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				T000813_A1tbCountry, T000813_A2VELRANEXGrupoID, T000813_A17SSotSucursalId, T000813_A16SSotRecordId, T000813_A278SSDotNumero
				}
				, new Object[] {
				T000814_A1tbCountry, T000814_A2VELRANEXGrupoID, T000814_A17SSotSucursalId, T000814_A16SSotRecordId
				}
				, new Object[] {
				T000815_A1tbCountry
				}
			}
			);
			// The Z, A and i Homologado values all start at 0, and the single flag
			// n982SSot_Homologado ends false. After initialize, a 0 in these fields therefore
			// counts as a stored zero rather than a missing value. They are the only numeric
			// record fields this method sets outside the buffer arrays.
			Z982SSot_Homologado = 0;
			n982SSot_Homologado = false;
			A982SSot_Homologado = 0;
			n982SSot_Homologado = false;
			i982SSot_Homologado = 0;
			n982SSot_Homologado = false;
			// The country key defaults to "CL" for both Z1tbCountry and A1tbCountry, replacing the
			// empty value given earlier in this method. This runs after every buffer is allocated
			// and after pr_default is built, so it changes only these two fields.
			// T00082_A1tbCountry and the other tbCountry buffers still hold "".
			Z1tbCountry = "CL";
			A1tbCountry = "CL";
		}
	}

}
