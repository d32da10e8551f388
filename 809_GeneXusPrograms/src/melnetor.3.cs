/*
 * Sets the starting state of the melnetor web component, which implements IRequiresSessionState so
 * the request can use session state. initialize gives the component's fields their defaults:
 * strings become empty, dates become DateTime.MinValue, and grid, user-control, collection and
 * context objects are created against the shared context. The H007I2_ and H007I3_ arrays are then
 * handed to a DataStoreProvider built over melnetor__default. They serve as the fetch buffers for
 * two result sets, so they must exist before the provider is built. The method ends by fixing the
 * program name, clearing the error code and disabling the update and delete cells.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using System.Web.Services;

namespace GeneXus.Programs {
	public partial class melnetor : GXWebComponent, IRequiresSessionState {
		/// <summary>
		/// Runs as an override of the GXWebComponent hook, with no parameters and no return value.
		/// Every field it touches gets a non-null value, so later code can read strings,
		/// collections and controls without null checks. The steps must stay in this order. The
		/// buffer arrays are created before pr_default because the provider's argument captures the
		/// references that exist at that moment. Allocating a buffer after the provider is built
		/// would leave the provider filling the old array, which the field no longer points to.
		/// </summary>
		public override void initialize( )
		{
			// The wcpO pair for tbCountry and VELRANEXGrupoID starts empty, like the A1/A2 row
			// fields and the sCtrl names further down. Comparisons made before any parameter
			// arrives therefore see empty strings, not null.
			wcpOAV8tbCountry = "";
			wcpOAV9VELRANEXGrupoID = "";
			// The selected page, active event keys and selected value of the pagination bar and
			// dropdowns start empty. An empty string here means nothing has been reported yet.
			Gridpaginationbar_Selectedpage = "";
			Ddo_grid_Activeeventkey = "";
			Ddo_grid_Selectedvalue_get = "";
			Ddo_managefilters_Activeeventkey = "";
			// gxfirstwebparm and its _bkp copy both start empty. A check on either value before
			// any parameter has been read sees "" rather than null.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// sPrefix starts empty. Any name built from it before it is assigned uses no prefix.
			sPrefix = "";
			// Each of the three dynamic filter selectors starts empty, meaning no filter is chosen
			// in any slot.
			AV18DynamicFiltersSelector1 = "";
			AV22DynamicFiltersSelector2 = "";
			AV26DynamicFiltersSelector3 = "";
			// This empty value is only temporary. Near the end of the method, after the data
			// provider is built, the field is set to the literal name.
			AV49Pgmname = "";
			// The grid-state object is created here, bound to this request's context, so it is
			// never null even before any saved state is loaded into it.
			AV13GridState = new wwpbaseobjects.SdtWWPGridState(context);
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			Ddo_grid_Caption = "";
			Ddo_grid_Sortedstatus = "";
			Grid_empowerer_Gridinternalname = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			forbiddenHiddens = new PrireNor();
			// The manage-filters option list starts as an empty collection of dropdown items, not
			// as null.
			AV32ManageFiltersData = new GXBaseCollection<wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV40GridAppliedFilters = "";
			AV35DDO_TitleSettingsIcons = new wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			ucDvpanel_tableheader = new GXUserControl();
			TempTags = "";
			bttBtninsert_Jsonclick = "";
			ucDdo_managefilters = new GXUserControl();
			Ddo_managefilters_Caption = "";
			// The grid container, together with the GridColumn and GridRow objects created below,
			// is allocated once per initialization and reused for the whole render.
			GridContainer = new GXWebGrid( context);
			sStyleString = "";
			subGrid_Linesclass = "";
			GridColumn = new GXWebColumn();
			AV41Update = "";
			AV43Delete = "";
			A8VSRecordId = "";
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
			// DateTime is a value type and cannot be null, so DateTime.MinValue is the "no date"
			// value for every date field and date buffer in this method.
			A117VSvtaFechaEntrega = DateTime.MinValue;
			A118VSvtaFechaDocumento = DateTime.MinValue;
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
			A137VSvtaClienteFechaNacimiento = DateTime.MinValue;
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
			A151VSvtaProcesoFechaEnvio = DateTime.MinValue;
			A152VSvtaReservaTipoDocumento = "";
			A154VSvtaReversaFechaDocumento = DateTime.MinValue;
			A1160VSvtaCargaFecha = DateTime.MinValue;
			A1161VSvtaCargaHora = "";
			ucGridpaginationbar = new GXUserControl();
			lblJsdynamicfilters_Jsonclick = "";
			ucDdo_grid = new GXUserControl();
			ucGrid_empowerer = new GXUserControl();
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			scmdbuf = "";
			// Each fetch buffer has exactly one element, and a fetched row's column value goes
			// into index 0. String buffers are seeded with "" so that reading [0] before any fetch
			// yields an empty string, not null.
			H007I2_A1tbCountry = new string[] {""} ;
			H007I2_A2VELRANEXGrupoID = new string[] {""} ;
			// Numeric buffers are created with new short[1] or new long[1], so their single
			// element starts at 0.
			H007I2_A1168VSvtaHomologado = new short[1] ;
			// Each bool buffer like this one follows its value buffer in the provider list and is
			// seeded with false. Without a fetch, the paired column therefore reads as not
			// flagged.
			H007I2_n1168VSvtaHomologado = new bool[] {false} ;
			H007I2_A1161VSvtaCargaHora = new string[] {""} ;
			H007I2_n1161VSvtaCargaHora = new bool[] {false} ;
			H007I2_A1160VSvtaCargaFecha = new DateTime[] {DateTime.MinValue} ;
			H007I2_n1160VSvtaCargaFecha = new bool[] {false} ;
			H007I2_A154VSvtaReversaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
			H007I2_n154VSvtaReversaFechaDocumento = new bool[] {false} ;
			// Seeded the same way as the other long buffers: one element, initial value 0.
			H007I2_A153VSvtaReservaNumeroDocumento = new long[1] ;
			H007I2_n153VSvtaReservaNumeroDocumento = new bool[] {false} ;
			H007I2_A152VSvtaReservaTipoDocumento = new string[] {""} ;
			H007I2_n152VSvtaReservaTipoDocumento = new bool[] {false} ;
			H007I2_A151VSvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
			H007I2_n151VSvtaProcesoFechaEnvio = new bool[] {false} ;
			H007I2_A150VSvtaNotaVenta = new long[1] ;
			H007I2_n150VSvtaNotaVenta = new bool[] {false} ;
			H007I2_A149VSvtaContactoFono = new string[] {""} ;
			H007I2_n149VSvtaContactoFono = new bool[] {false} ;
			H007I2_A148VSvtaContactoNombres = new string[] {""} ;
			H007I2_n148VSvtaContactoNombres = new bool[] {false} ;
			H007I2_A147VSvtaContactoMaterno = new string[] {""} ;
			H007I2_n147VSvtaContactoMaterno = new bool[] {false} ;
			H007I2_A146VSvtaContactoPaterno = new string[] {""} ;
			H007I2_n146VSvtaContactoPaterno = new bool[] {false} ;
			H007I2_A145VSvtaClienteFonoCelular = new string[] {""} ;
			H007I2_n145VSvtaClienteFonoCelular = new bool[] {false} ;
			H007I2_A144VSvtaClienteFonoParticular = new string[] {""} ;
			H007I2_n144VSvtaClienteFonoParticular = new bool[] {false} ;
			H007I2_A143VSvtaClienteFonoComercial = new string[] {""} ;
			H007I2_n143VSvtaClienteFonoComercial = new bool[] {false} ;
			H007I2_A142VSvtaClienteDireccion = new string[] {""} ;
			H007I2_n142VSvtaClienteDireccion = new bool[] {false} ;
			H007I2_A141VSvtaClienteCiudad = new string[] {""} ;
			H007I2_n141VSvtaClienteCiudad = new bool[] {false} ;
			H007I2_A140VSvtaClienteCiudadId = new long[1] ;
			H007I2_n140VSvtaClienteCiudadId = new bool[] {false} ;
			H007I2_A139VSvtaClienteComuna = new string[] {""} ;
			H007I2_n139VSvtaClienteComuna = new bool[] {false} ;
			H007I2_A138VSvtaClienteComunaId = new long[1] ;
			H007I2_n138VSvtaClienteComunaId = new bool[] {false} ;
			H007I2_A137VSvtaClienteFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
			H007I2_n137VSvtaClienteFechaNacimiento = new bool[] {false} ;
			H007I2_A136VSvtaClienteMail = new string[] {""} ;
			H007I2_n136VSvtaClienteMail = new bool[] {false} ;
			H007I2_A135VSvtaClienteGiro = new string[] {""} ;
			H007I2_n135VSvtaClienteGiro = new bool[] {false} ;
			H007I2_A134VSvtaClienteSexo = new string[] {""} ;
			H007I2_n134VSvtaClienteSexo = new bool[] {false} ;
			H007I2_A133VSvtaClienteNombres = new string[] {""} ;
			H007I2_n133VSvtaClienteNombres = new bool[] {false} ;
			H007I2_A132VSvtaClienteMaterno = new string[] {""} ;
			H007I2_n132VSvtaClienteMaterno = new bool[] {false} ;
			H007I2_A131VSvtaClientePaterno = new string[] {""} ;
			H007I2_n131VSvtaClientePaterno = new bool[] {false} ;
			H007I2_A130VSvtaClienteRazonSocial = new string[] {""} ;
			H007I2_n130VSvtaClienteRazonSocial = new bool[] {false} ;
			H007I2_A129VSvtaClienteCodigo_Extranjero = new string[] {""} ;
			H007I2_n129VSvtaClienteCodigo_Extranjero = new bool[] {false} ;
			H007I2_A128VSvtaClienteRutDigVer = new string[] {""} ;
			H007I2_n128VSvtaClienteRutDigVer = new bool[] {false} ;
			H007I2_A127VSvtaClienteRut = new long[1] ;
			H007I2_n127VSvtaClienteRut = new bool[] {false} ;
			H007I2_A126VSvtaCodigoUnidad = new string[] {""} ;
			H007I2_n126VSvtaCodigoUnidad = new bool[] {false} ;
			H007I2_A125VSvtaPartePagoValorToma = new long[1] ;
			H007I2_n125VSvtaPartePagoValorToma = new bool[] {false} ;
			H007I2_A124VSvtaPartePagoPatente = new string[] {""} ;
			H007I2_n124VSvtaPartePagoPatente = new bool[] {false} ;
			H007I2_A123VSvtaPartePagoAgno = new long[1] ;
			H007I2_n123VSvtaPartePagoAgno = new bool[] {false} ;
			H007I2_A122VSvtaPartePagoModelo = new string[] {""} ;
			H007I2_n122VSvtaPartePagoModelo = new bool[] {false} ;
			H007I2_A121VSvtaPartePagoMarca = new string[] {""} ;
			H007I2_n121VSvtaPartePagoMarca = new bool[] {false} ;
			H007I2_A120VSvtaSeguroSw = new long[1] ;
			H007I2_n120VSvtaSeguroSw = new bool[] {false} ;
			H007I2_A119VSvtaVentaCreditoSw = new long[1] ;
			H007I2_n119VSvtaVentaCreditoSw = new bool[] {false} ;
			H007I2_A118VSvtaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
			H007I2_n118VSvtaFechaDocumento = new bool[] {false} ;
			H007I2_A117VSvtaFechaEntrega = new DateTime[] {DateTime.MinValue} ;
			H007I2_n117VSvtaFechaEntrega = new bool[] {false} ;
			H007I2_A116VSvtaGastos = new long[1] ;
			H007I2_n116VSvtaGastos = new bool[] {false} ;
			H007I2_A115VSvtaPrecioVenta = new long[1] ;
			H007I2_n115VSvtaPrecioVenta = new bool[] {false} ;
			H007I2_A114VSvtaBonos = new long[1] ;
			H007I2_n114VSvtaBonos = new bool[] {false} ;
			H007I2_A113VSvtaColor = new string[] {""} ;
			H007I2_n113VSvtaColor = new bool[] {false} ;
			H007I2_A112VSvtaVersion = new string[] {""} ;
			H007I2_n112VSvtaVersion = new bool[] {false} ;
			H007I2_A111VSvtaModelo = new string[] {""} ;
			H007I2_n111VSvtaModelo = new bool[] {false} ;
			H007I2_A110VSvtaMarca = new string[] {""} ;
			H007I2_n110VSvtaMarca = new bool[] {false} ;
			H007I2_A320VSvtaMarcaId = new string[] {""} ;
			H007I2_n320VSvtaMarcaId = new bool[] {false} ;
			H007I2_A109VSvtaVin = new string[] {""} ;
			H007I2_n109VSvtaVin = new bool[] {false} ;
			H007I2_A108VSvtaPatente = new string[] {""} ;
			H007I2_n108VSvtaPatente = new bool[] {false} ;
			H007I2_A107VSvtaNuevoUsado = new string[] {""} ;
			H007I2_n107VSvtaNuevoUsado = new bool[] {false} ;
			H007I2_A106VSvtaVendedorNombres = new string[] {""} ;
			H007I2_n106VSvtaVendedorNombres = new bool[] {false} ;
			H007I2_A105VSvtaVendedorMaterno = new string[] {""} ;
			H007I2_n105VSvtaVendedorMaterno = new bool[] {false} ;
			H007I2_A104VSvtaVendedorPaterno = new string[] {""} ;
			H007I2_n104VSvtaVendedorPaterno = new bool[] {false} ;
			H007I2_A103VSvtaVendedorId = new long[1] ;
			H007I2_n103VSvtaVendedorId = new bool[] {false} ;
			H007I2_A102VSvtaSucursalComuna = new string[] {""} ;
			H007I2_n102VSvtaSucursalComuna = new bool[] {false} ;
			H007I2_A101VSvtaSucursal = new string[] {""} ;
			H007I2_n101VSvtaSucursal = new bool[] {false} ;
			H007I2_A100VSvtaEmpresa = new string[] {""} ;
			H007I2_n100VSvtaEmpresa = new bool[] {false} ;
			H007I2_A99VSvtaEmpresaId = new long[1] ;
			H007I2_n99VSvtaEmpresaId = new bool[] {false} ;
			// The record-id buffer and the sucursal-id buffer after it are the only H007I2 entries
			// without a companion bool array. In the provider list they appear as the last two
			// items, with nothing following them.
			H007I2_A8VSRecordId = new string[] {""} ;
			// This is the last buffer of the first group. Any column added to that result set
			// would need a new array allocated above and inserted at the matching position in the
			// provider list.
			H007I2_A9VSvtaSucursalId = new long[1] ;
			// This single long is the only buffer in the second group given to the provider. It
			// receives that result set's one value in element 0.
			H007I3_AGRID_nRecordCount = new long[1] ;
			hsh = "";
			imgAdddynamicfilters1_Jsonclick = "";
			imgRemovedynamicfilters1_Jsonclick = "";
			imgAdddynamicfilters2_Jsonclick = "";
			imgRemovedynamicfilters2_Jsonclick = "";
			imgRemovedynamicfilters3_Jsonclick = "";
			// These GXt_ holders are created with the same types as AV35DDO_TitleSettingsIcons and
			// AV32ManageFiltersData, so they are non-null objects from the start.
			GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2 = new wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
			AV6WWPContext = new wwpbaseobjects.SdtWWPContext(context);
			GridRow = new GXWebRow();
			AV33ManageFiltersXml = "";
			GXt_char3 = "";
			GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = new GXBaseCollection<wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			// The session is read from the context once, here. The field then keeps that same
			// session object for as long as this component instance lives.
			AV31Session = context.GetSession();
			AV15GridStateDynamicFilter = new wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
			AV11TrnContext = new wwpbaseobjects.SdtWWPTransactionContext(context);
			AV10HTTPRequest = new GxHttpRequest( context);
			AV12TrnContextAtt = new wwpbaseobjects.SdtWWPTransactionContext_Attribute(context);
			lblDynamicfiltersprefix1_Jsonclick = "";
			lblDynamicfiltersmiddle1_Jsonclick = "";
			lblDynamicfiltersprefix2_Jsonclick = "";
			lblDynamicfiltersmiddle2_Jsonclick = "";
			lblDynamicfiltersprefix3_Jsonclick = "";
			lblDynamicfiltersmiddle3_Jsonclick = "";
			sImgUrl = "";
			// BackMsgLst and LclMsgLst are two separate msglist instances, so messages added to
			// one do not appear in the other.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			sCtrlAV8tbCountry = "";
			sCtrlAV9VELRANEXGrupoID = "";
			ROClassString = "";
			// The outer array has two inner arrays: the first lists every H007I2 buffer and the
			// second holds only the H007I3 count. The entries are untyped objects, so each array's
			// position in its list is all that links it to a result column. Reordering, inserting
			// or dropping an entry changes which value lands in which buffer, and no compile-time
			// error would flag it. The value buffers and bool buffers alternate, except for the
			// last two entries of the first group.
			pr_default = new DataStoreProvider(context, new melnetor__default(),
				new Object[][] {
					new Object[] {
					H007I2_A1tbCountry, H007I2_A2VELRANEXGrupoID, H007I2_A1168VSvtaHomologado, H007I2_n1168VSvtaHomologado, H007I2_A1161VSvtaCargaHora, H007I2_n1161VSvtaCargaHora, H007I2_A1160VSvtaCargaFecha, H007I2_n1160VSvtaCargaFecha, H007I2_A154VSvtaReversaFechaDocumento, H007I2_n154VSvtaReversaFechaDocumento,
					H007I2_A153VSvtaReservaNumeroDocumento, H007I2_n153VSvtaReservaNumeroDocumento, H007I2_A152VSvtaReservaTipoDocumento, H007I2_n152VSvtaReservaTipoDocumento, H007I2_A151VSvtaProcesoFechaEnvio, H007I2_n151VSvtaProcesoFechaEnvio, H007I2_A150VSvtaNotaVenta, H007I2_n150VSvtaNotaVenta, H007I2_A149VSvtaContactoFono, H007I2_n149VSvtaContactoFono,
					H007I2_A148VSvtaContactoNombres, H007I2_n148VSvtaContactoNombres, H007I2_A147VSvtaContactoMaterno, H007I2_n147VSvtaContactoMaterno, H007I2_A146VSvtaContactoPaterno, H007I2_n146VSvtaContactoPaterno, H007I2_A145VSvtaClienteFonoCelular, H007I2_n145VSvtaClienteFonoCelular, H007I2_A144VSvtaClienteFonoParticular, H007I2_n144VSvtaClienteFonoParticular,
					H007I2_A143VSvtaClienteFonoComercial, H007I2_n143VSvtaClienteFonoComercial, H007I2_A142VSvtaClienteDireccion, H007I2_n142VSvtaClienteDireccion, H007I2_A141VSvtaClienteCiudad, H007I2_n141VSvtaClienteCiudad, H007I2_A140VSvtaClienteCiudadId, H007I2_n140VSvtaClienteCiudadId, H007I2_A139VSvtaClienteComuna, H007I2_n139VSvtaClienteComuna,
					H007I2_A138VSvtaClienteComunaId, H007I2_n138VSvtaClienteComunaId, H007I2_A137VSvtaClienteFechaNacimiento, H007I2_n137VSvtaClienteFechaNacimiento, H007I2_A136VSvtaClienteMail, H007I2_n136VSvtaClienteMail, H007I2_A135VSvtaClienteGiro, H007I2_n135VSvtaClienteGiro, H007I2_A134VSvtaClienteSexo, H007I2_n134VSvtaClienteSexo,
					H007I2_A133VSvtaClienteNombres, H007I2_n133VSvtaClienteNombres, H007I2_A132VSvtaClienteMaterno, H007I2_n132VSvtaClienteMaterno, H007I2_A131VSvtaClientePaterno, H007I2_n131VSvtaClientePaterno, H007I2_A130VSvtaClienteRazonSocial, H007I2_n130VSvtaClienteRazonSocial, H007I2_A129VSvtaClienteCodigo_Extranjero, H007I2_n129VSvtaClienteCodigo_Extranjero,
					H007I2_A128VSvtaClienteRutDigVer, H007I2_n128VSvtaClienteRutDigVer, H007I2_A127VSvtaClienteRut, H007I2_n127VSvtaClienteRut, H007I2_A126VSvtaCodigoUnidad, H007I2_n126VSvtaCodigoUnidad, H007I2_A125VSvtaPartePagoValorToma, H007I2_n125VSvtaPartePagoValorToma, H007I2_A124VSvtaPartePagoPatente, H007I2_n124VSvtaPartePagoPatente,
					H007I2_A123VSvtaPartePagoAgno, H007I2_n123VSvtaPartePagoAgno, H007I2_A122VSvtaPartePagoModelo, H007I2_n122VSvtaPartePagoModelo, H007I2_A121VSvtaPartePagoMarca, H007I2_n121VSvtaPartePagoMarca, H007I2_A120VSvtaSeguroSw, H007I2_n120VSvtaSeguroSw, H007I2_A119VSvtaVentaCreditoSw, H007I2_n119VSvtaVentaCreditoSw,
					H007I2_A118VSvtaFechaDocumento, H007I2_n118VSvtaFechaDocumento, H007I2_A117VSvtaFechaEntrega, H007I2_n117VSvtaFechaEntrega, H007I2_A116VSvtaGastos, H007I2_n116VSvtaGastos, H007I2_A115VSvtaPrecioVenta, H007I2_n115VSvtaPrecioVenta, H007I2_A114VSvtaBonos, H007I2_n114VSvtaBonos,
					H007I2_A113VSvtaColor, H007I2_n113VSvtaColor, H007I2_A112VSvtaVersion, H007I2_n112VSvtaVersion, H007I2_A111VSvtaModelo, H007I2_n111VSvtaModelo, H007I2_A110VSvtaMarca, H007I2_n110VSvtaMarca, H007I2_A320VSvtaMarcaId, H007I2_n320VSvtaMarcaId,
					H007I2_A109VSvtaVin, H007I2_n109VSvtaVin, H007I2_A108VSvtaPatente, H007I2_n108VSvtaPatente, H007I2_A107VSvtaNuevoUsado, H007I2_n107VSvtaNuevoUsado, H007I2_A106VSvtaVendedorNombres, H007I2_n106VSvtaVendedorNombres, H007I2_A105VSvtaVendedorMaterno, H007I2_n105VSvtaVendedorMaterno,
					H007I2_A104VSvtaVendedorPaterno, H007I2_n104VSvtaVendedorPaterno, H007I2_A103VSvtaVendedorId, H007I2_n103VSvtaVendedorId, H007I2_A102VSvtaSucursalComuna, H007I2_n102VSvtaSucursalComuna, H007I2_A101VSvtaSucursal, H007I2_n101VSvtaSucursal, H007I2_A100VSvtaEmpresa, H007I2_n100VSvtaEmpresa,
					H007I2_A99VSvtaEmpresaId, H007I2_n99VSvtaEmpresaId, H007I2_A8VSRecordId, H007I2_A9VSvtaSucursalId
					}
					, new Object[] {
					H007I3_AGRID_nRecordCount
					}
				}
			);
			// This replaces the empty default set above. The assignment under the formulas comment
			// repeats the same literal, so the field ends with this name either way.
			AV49Pgmname = "MelneTor";
			/* GeneXus formulas. */
			AV49Pgmname = "MelneTor";
			// The context's error code is reset to 0 before anything else in the request can set
			// it.
			context.Gx_err = 0;
			// The update and delete edit controls start with an enabled value of 0. The AV41Update
			// and AV43Delete cells therefore start disabled.
			edtavUpdate_Enabled = 0;
			edtavDelete_Enabled = 0;
		}

	}
}
