/*
 * Declares the fields of a partial page class, derived from GXDataArea, that backs a form for one
 * record identified by four key parts: tbCountry, VELRANEXGrupoID, VSvtaSucursalId and VSRecordId.
 * Each of the sixty non-key columns has an A value field and a bool n field sharing its number.
 * Each column is also one typed array in the T00042, T00043 and T00045 groups, which share a
 * single column list and order. The smaller groups T00047, T00048, T00049 and T000413 carry only
 * the four key parts, while T00044, T00046 and T000414 carry only tbCountry. Beside the data sits
 * screen state: an _Enabled int plus _Internalname and _Jsonclick Strings for each of the
 * sixty-four edit controls, settings for one panel user control, three buttons, and five data
 * store and provider pairs.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class jsonvehiclesales : GXDataArea,
																System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Homologado is the only column held as a short. Its A field, Z field and the short[]
		/// arrays in the full-row groups all share that type, so widening it means changing each of
		/// them.
		/// </summary>
		private short Z1168VSvtaHomologado ;
		private short GxWebError ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short A1168VSvtaHomologado ;
		private short Gx_BScreen ;
		private short RcdFound28 ;
		private short GX_JID ;
		private short nIsDirty_28 ;
		private short gxajaxcallmode ;
		private int trnEnded ;
		/// <summary>
		/// Every edit control has an int _Enabled field, from tbCountry through VSvtaHomologado.
		/// The four key controls come first, then the sixty non-key columns in the same order the
		/// data arrays use.
		/// </summary>
		private int edttbCountry_Enabled ;
		private int edtVELRANEXGrupoID_Enabled ;
		private int edtVSvtaSucursalId_Enabled ;
		private int edtVSRecordId_Enabled ;
		private int edtVSvtaEmpresaId_Enabled ;
		private int edtVSvtaEmpresa_Enabled ;
		private int edtVSvtaSucursal_Enabled ;
		private int edtVSvtaSucursalComuna_Enabled ;
		private int edtVSvtaVendedorId_Enabled ;
		private int edtVSvtaVendedorPaterno_Enabled ;
		private int edtVSvtaVendedorMaterno_Enabled ;
		private int edtVSvtaVendedorNombres_Enabled ;
		private int edtVSvtaNuevoUsado_Enabled ;
		private int edtVSvtaPatente_Enabled ;
		private int edtVSvtaVin_Enabled ;
		private int edtVSvtaMarcaId_Enabled ;
		private int edtVSvtaMarca_Enabled ;
		private int edtVSvtaModelo_Enabled ;
		private int edtVSvtaVersion_Enabled ;
		private int edtVSvtaColor_Enabled ;
		private int edtVSvtaBonos_Enabled ;
		private int edtVSvtaPrecioVenta_Enabled ;
		private int edtVSvtaGastos_Enabled ;
		private int edtVSvtaFechaEntrega_Enabled ;
		private int edtVSvtaFechaDocumento_Enabled ;
		private int edtVSvtaVentaCreditoSw_Enabled ;
		private int edtVSvtaSeguroSw_Enabled ;
		private int edtVSvtaPartePagoMarca_Enabled ;
		private int edtVSvtaPartePagoModelo_Enabled ;
		private int edtVSvtaPartePagoAgno_Enabled ;
		private int edtVSvtaPartePagoPatente_Enabled ;
		private int edtVSvtaPartePagoValorToma_Enabled ;
		private int edtVSvtaCodigoUnidad_Enabled ;
		private int edtVSvtaClienteRut_Enabled ;
		private int edtVSvtaClienteRutDigVer_Enabled ;
		private int edtVSvtaClienteCodigo_Extranjero_Enabled ;
		private int edtVSvtaClienteRazonSocial_Enabled ;
		private int edtVSvtaClientePaterno_Enabled ;
		private int edtVSvtaClienteMaterno_Enabled ;
		private int edtVSvtaClienteNombres_Enabled ;
		private int edtVSvtaClienteSexo_Enabled ;
		private int edtVSvtaClienteGiro_Enabled ;
		private int edtVSvtaClienteMail_Enabled ;
		private int edtVSvtaClienteFechaNacimiento_Enabled ;
		private int edtVSvtaClienteComunaId_Enabled ;
		private int edtVSvtaClienteComuna_Enabled ;
		private int edtVSvtaClienteCiudadId_Enabled ;
		private int edtVSvtaClienteCiudad_Enabled ;
		private int edtVSvtaClienteDireccion_Enabled ;
		private int edtVSvtaClienteFonoComercial_Enabled ;
		private int edtVSvtaClienteFonoParticular_Enabled ;
		private int edtVSvtaClienteFonoCelular_Enabled ;
		private int edtVSvtaContactoPaterno_Enabled ;
		private int edtVSvtaContactoMaterno_Enabled ;
		private int edtVSvtaContactoNombres_Enabled ;
		private int edtVSvtaContactoFono_Enabled ;
		private int edtVSvtaNotaVenta_Enabled ;
		private int edtVSvtaProcesoFechaEnvio_Enabled ;
		private int edtVSvtaReservaTipoDocumento_Enabled ;
		private int edtVSvtaReservaNumeroDocumento_Enabled ;
		private int edtVSvtaReversaFechaDocumento_Enabled ;
		private int edtVSvtaCargaFecha_Enabled ;
		private int edtVSvtaCargaHora_Enabled ;
		private int edtVSvtaHomologado_Enabled ;
		/// <summary>
		/// Three buttons are declared. Enter and delete each have a Visible and an Enabled int,
		/// while cancel has only Visible, so no enabled state for cancel is held in this class.
		/// </summary>
		private int bttBtntrn_enter_Visible ;
		private int bttBtntrn_enter_Enabled ;
		private int bttBtntrn_cancel_Visible ;
		private int bttBtntrn_delete_Visible ;
		private int bttBtntrn_delete_Enabled ;
		/// <summary>
		/// The Dvpanel_tableattributes_ fields are the settings of the one panel user control,
		/// ucDvpanel_tableattributes. They are this int, String settings such as Width, Title, Cls
		/// and Height, and bool switches such as Collapsible, Collapsed and Autoscroll.
		/// </summary>
		private int Dvpanel_tableattributes_Gxcontroltype ;
		private int idxLst ;
		/// <summary>
		/// The wcpO fields mirror the five inputs Gx_mode, AV7tbCountry, AV8VELRANEXGrupoID,
		/// AV9VSvtaSucursalId and AV10VSRecordId with the same types. This one is a long like AV9;
		/// the other four are Strings.
		/// </summary>
		private long wcpOAV9VSvtaSucursalId ;
		/// <summary>
		/// Every column has a Z twin of its A field, with the same name after the prefix and the
		/// same type. That includes the four key parts Z1tbCountry, Z2VELRANEXGrupoID, Z8VSRecordId and
		/// Z9VSvtaSucursalId.
		/// </summary>
		private long Z9VSvtaSucursalId ;
		/// <summary>
		/// These are the fourteen long-typed non-key columns: EmpresaId, VendedorId, Bonos,
		/// PrecioVenta, Gastos, the two Sw columns, PartePagoAgno, PartePagoValorToma, ClienteRut,
		/// ClienteComunaId, ClienteCiudadId, NotaVenta and ReservaNumeroDocumento. Their A twins
		/// follow the AV9 input below in the same order.
		/// </summary>
		private long Z99VSvtaEmpresaId ;
		private long Z103VSvtaVendedorId ;
		private long Z114VSvtaBonos ;
		private long Z115VSvtaPrecioVenta ;
		private long Z116VSvtaGastos ;
		private long Z119VSvtaVentaCreditoSw ;
		private long Z120VSvtaSeguroSw ;
		private long Z123VSvtaPartePagoAgno ;
		private long Z125VSvtaPartePagoValorToma ;
		private long Z127VSvtaClienteRut ;
		private long Z138VSvtaClienteComunaId ;
		private long Z140VSvtaClienteCiudadId ;
		private long Z150VSvtaNotaVenta ;
		private long Z153VSvtaReservaNumeroDocumento ;
		/// <summary>
		/// The branch ID input is a long. The other three key inputs (AV7tbCountry, AV8VELRANEXGrupoID,
		/// AV10VSRecordId) are Strings.
		/// </summary>
		private long AV9VSvtaSucursalId ;
		/// <summary>
		/// The four key values are declared apart from one another: A1tbCountry and
		/// A2VELRANEXGrupoID among the Strings, A8VSRecordId between the VSRecordId control names,
		/// and this long next to the other long columns.
		/// </summary>
		private long A9VSvtaSucursalId ;
		private long A99VSvtaEmpresaId ;
		private long A103VSvtaVendedorId ;
		private long A114VSvtaBonos ;
		private long A115VSvtaPrecioVenta ;
		private long A116VSvtaGastos ;
		private long A119VSvtaVentaCreditoSw ;
		private long A120VSvtaSeguroSw ;
		private long A123VSvtaPartePagoAgno ;
		private long A125VSvtaPartePagoValorToma ;
		private long A127VSvtaClienteRut ;
		private long A138VSvtaClienteComunaId ;
		private long A140VSvtaClienteCiudadId ;
		private long A150VSvtaNotaVenta ;
		private long A153VSvtaReservaNumeroDocumento ;
		private String sPrefix ;
		private String wcpOGx_mode ;
		private String wcpOAV7tbCountry ;
		private String wcpOAV8VELRANEXGrupoID ;
		private String wcpOAV10VSRecordId ;
		private String Z1tbCountry ;
		private String Z2VELRANEXGrupoID ;
		private String Z8VSRecordId ;
		/// <summary>
		/// CargaHora is stored as a String, even though its neighbour CargaFecha is a DateTime.
		/// Keep its Z, A and array fields String-typed together.
		/// </summary>
		private String Z1161VSvtaCargaHora ;
		private String scmdbuf ;
		private String gxfirstwebparm ;
		private String gxfirstwebparm_bkp ;
		private String A1tbCountry ;
		private String A2VELRANEXGrupoID ;
		private String Gx_mode ;
		/// <summary>
		/// The AV7, AV8, AV9 and AV10 inputs pair one to one with the key parts A1, A2, A9 and A8
		/// by name suffix, and each pair has the same type: String, String, long, String.
		/// </summary>
		private String AV7tbCountry ;
		private String AV8VELRANEXGrupoID ;
		private String AV10VSRecordId ;
		private String GXKey ;
		private String PreviousTooltip ;
		private String PreviousCaption ;
		private String GX_FocusControl ;
		/// <summary>
		/// Edit controls get an _Internalname and _Jsonclick String pair, mostly declared next to
		/// each other. The tbCountry pair is split by the panel fields and TempTags, and
		/// A8VSRecordId and A1161VSvtaCargaHora sit inside the VSRecordId and CargaHora pairs.
		/// </summary>
		private String edttbCountry_Internalname ;
		private String divLayoutmaintable_Internalname ;
		private String divTablemain_Internalname ;
		private String ClassString ;
		private String StyleString ;
		private String divTablecontent_Internalname ;
		/// <summary>
		/// These are String panel settings; Objectcall, Class and Height for the same panel are
		/// declared further down, after the button names.
		/// </summary>
		private String Dvpanel_tableattributes_Width ;
		private String Dvpanel_tableattributes_Cls ;
		private String Dvpanel_tableattributes_Title ;
		private String Dvpanel_tableattributes_Iconposition ;
		private String Dvpanel_tableattributes_Internalname ;
		private String divTableattributes_Internalname ;
		private String TempTags ;
		private String edttbCountry_Jsonclick ;
		private String edtVELRANEXGrupoID_Internalname ;
		private String edtVELRANEXGrupoID_Jsonclick ;
		private String edtVSvtaSucursalId_Internalname ;
		private String edtVSvtaSucursalId_Jsonclick ;
		private String edtVSRecordId_Internalname ;
		/// <summary>
		/// The VSRecordId key part is a String, declared here between its control's name fields
		/// rather than with the other A fields.
		/// </summary>
		private String A8VSRecordId ;
		private String edtVSRecordId_Jsonclick ;
		private String edtVSvtaEmpresaId_Internalname ;
		private String edtVSvtaEmpresaId_Jsonclick ;
		private String edtVSvtaEmpresa_Internalname ;
		private String edtVSvtaEmpresa_Jsonclick ;
		private String edtVSvtaSucursal_Internalname ;
		private String edtVSvtaSucursal_Jsonclick ;
		private String edtVSvtaSucursalComuna_Internalname ;
		private String edtVSvtaSucursalComuna_Jsonclick ;
		private String edtVSvtaVendedorId_Internalname ;
		private String edtVSvtaVendedorId_Jsonclick ;
		private String edtVSvtaVendedorPaterno_Internalname ;
		private String edtVSvtaVendedorPaterno_Jsonclick ;
		private String edtVSvtaVendedorMaterno_Internalname ;
		private String edtVSvtaVendedorMaterno_Jsonclick ;
		private String edtVSvtaVendedorNombres_Internalname ;
		private String edtVSvtaVendedorNombres_Jsonclick ;
		private String edtVSvtaNuevoUsado_Internalname ;
		private String edtVSvtaNuevoUsado_Jsonclick ;
		private String edtVSvtaPatente_Internalname ;
		private String edtVSvtaPatente_Jsonclick ;
		private String edtVSvtaVin_Internalname ;
		private String edtVSvtaVin_Jsonclick ;
		private String edtVSvtaMarcaId_Internalname ;
		private String edtVSvtaMarcaId_Jsonclick ;
		private String edtVSvtaMarca_Internalname ;
		private String edtVSvtaMarca_Jsonclick ;
		private String edtVSvtaModelo_Internalname ;
		private String edtVSvtaModelo_Jsonclick ;
		private String edtVSvtaVersion_Internalname ;
		private String edtVSvtaVersion_Jsonclick ;
		private String edtVSvtaColor_Internalname ;
		private String edtVSvtaColor_Jsonclick ;
		private String edtVSvtaBonos_Internalname ;
		private String edtVSvtaBonos_Jsonclick ;
		private String edtVSvtaPrecioVenta_Internalname ;
		private String edtVSvtaPrecioVenta_Jsonclick ;
		private String edtVSvtaGastos_Internalname ;
		private String edtVSvtaGastos_Jsonclick ;
		private String edtVSvtaFechaEntrega_Internalname ;
		private String edtVSvtaFechaEntrega_Jsonclick ;
		private String edtVSvtaFechaDocumento_Internalname ;
		private String edtVSvtaFechaDocumento_Jsonclick ;
		private String edtVSvtaVentaCreditoSw_Internalname ;
		private String edtVSvtaVentaCreditoSw_Jsonclick ;
		private String edtVSvtaSeguroSw_Internalname ;
		private String edtVSvtaSeguroSw_Jsonclick ;
		private String edtVSvtaPartePagoMarca_Internalname ;
		private String edtVSvtaPartePagoMarca_Jsonclick ;
		private String edtVSvtaPartePagoModelo_Internalname ;
		private String edtVSvtaPartePagoModelo_Jsonclick ;
		private String edtVSvtaPartePagoAgno_Internalname ;
		private String edtVSvtaPartePagoAgno_Jsonclick ;
		private String edtVSvtaPartePagoPatente_Internalname ;
		private String edtVSvtaPartePagoPatente_Jsonclick ;
		private String edtVSvtaPartePagoValorToma_Internalname ;
		private String edtVSvtaPartePagoValorToma_Jsonclick ;
		private String edtVSvtaCodigoUnidad_Internalname ;
		private String edtVSvtaCodigoUnidad_Jsonclick ;
		private String edtVSvtaClienteRut_Internalname ;
		private String edtVSvtaClienteRut_Jsonclick ;
		private String edtVSvtaClienteRutDigVer_Internalname ;
		private String edtVSvtaClienteRutDigVer_Jsonclick ;
		private String edtVSvtaClienteCodigo_Extranjero_Internalname ;
		private String edtVSvtaClienteCodigo_Extranjero_Jsonclick ;
		private String edtVSvtaClienteRazonSocial_Internalname ;
		private String edtVSvtaClienteRazonSocial_Jsonclick ;
		private String edtVSvtaClientePaterno_Internalname ;
		private String edtVSvtaClientePaterno_Jsonclick ;
		private String edtVSvtaClienteMaterno_Internalname ;
		private String edtVSvtaClienteMaterno_Jsonclick ;
		private String edtVSvtaClienteNombres_Internalname ;
		private String edtVSvtaClienteNombres_Jsonclick ;
		private String edtVSvtaClienteSexo_Internalname ;
		private String edtVSvtaClienteSexo_Jsonclick ;
		private String edtVSvtaClienteGiro_Internalname ;
		private String edtVSvtaClienteGiro_Jsonclick ;
		private String edtVSvtaClienteMail_Internalname ;
		private String edtVSvtaClienteMail_Jsonclick ;
		private String edtVSvtaClienteFechaNacimiento_Internalname ;
		private String edtVSvtaClienteFechaNacimiento_Jsonclick ;
		private String edtVSvtaClienteComunaId_Internalname ;
		private String edtVSvtaClienteComunaId_Jsonclick ;
		private String edtVSvtaClienteComuna_Internalname ;
		private String edtVSvtaClienteComuna_Jsonclick ;
		private String edtVSvtaClienteCiudadId_Internalname ;
		private String edtVSvtaClienteCiudadId_Jsonclick ;
		private String edtVSvtaClienteCiudad_Internalname ;
		private String edtVSvtaClienteCiudad_Jsonclick ;
		private String edtVSvtaClienteDireccion_Internalname ;
		private String edtVSvtaClienteDireccion_Jsonclick ;
		private String edtVSvtaClienteFonoComercial_Internalname ;
		private String edtVSvtaClienteFonoComercial_Jsonclick ;
		private String edtVSvtaClienteFonoParticular_Internalname ;
		private String edtVSvtaClienteFonoParticular_Jsonclick ;
		private String edtVSvtaClienteFonoCelular_Internalname ;
		private String edtVSvtaClienteFonoCelular_Jsonclick ;
		private String edtVSvtaContactoPaterno_Internalname ;
		private String edtVSvtaContactoPaterno_Jsonclick ;
		private String edtVSvtaContactoMaterno_Internalname ;
		private String edtVSvtaContactoMaterno_Jsonclick ;
		private String edtVSvtaContactoNombres_Internalname ;
		private String edtVSvtaContactoNombres_Jsonclick ;
		private String edtVSvtaContactoFono_Internalname ;
		private String edtVSvtaContactoFono_Jsonclick ;
		private String edtVSvtaNotaVenta_Internalname ;
		private String edtVSvtaNotaVenta_Jsonclick ;
		private String edtVSvtaProcesoFechaEnvio_Internalname ;
		private String edtVSvtaProcesoFechaEnvio_Jsonclick ;
		private String edtVSvtaReservaTipoDocumento_Internalname ;
		private String edtVSvtaReservaTipoDocumento_Jsonclick ;
		private String edtVSvtaReservaNumeroDocumento_Internalname ;
		private String edtVSvtaReservaNumeroDocumento_Jsonclick ;
		private String edtVSvtaReversaFechaDocumento_Internalname ;
		private String edtVSvtaReversaFechaDocumento_Jsonclick ;
		private String edtVSvtaCargaFecha_Internalname ;
		private String edtVSvtaCargaFecha_Jsonclick ;
		private String edtVSvtaCargaHora_Internalname ;
		/// <summary>
		/// The current CargaHora value, a String, sits between its control's _Internalname and
		/// _Jsonclick.
		/// </summary>
		private String A1161VSvtaCargaHora ;
		private String edtVSvtaCargaHora_Jsonclick ;
		private String edtVSvtaHomologado_Internalname ;
		private String edtVSvtaHomologado_Jsonclick ;
		private String bttBtntrn_enter_Internalname ;
		private String bttBtntrn_enter_Jsonclick ;
		private String bttBtntrn_cancel_Internalname ;
		private String bttBtntrn_cancel_Jsonclick ;
		private String bttBtntrn_delete_Internalname ;
		private String bttBtntrn_delete_Jsonclick ;
		private String Dvpanel_tableattributes_Objectcall ;
		private String Dvpanel_tableattributes_Class ;
		private String Dvpanel_tableattributes_Height ;
		private String hsh ;
		private String sMode28 ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String endTrnMsgTxt ;
		private String endTrnMsgCod ;
		private String sDynURL ;
		private String FormProcess ;
		private String bodyStyle ;
		/// <summary>
		/// Six columns are DateTime: FechaEntrega, FechaDocumento, ClienteFechaNacimiento,
		/// ProcesoFechaEnvio, ReversaFechaDocumento and CargaFecha. The six A fields below follow
		/// the same order.
		/// </summary>
		private DateTime Z117VSvtaFechaEntrega ;
		private DateTime Z118VSvtaFechaDocumento ;
		private DateTime Z137VSvtaClienteFechaNacimiento ;
		private DateTime Z151VSvtaProcesoFechaEnvio ;
		private DateTime Z154VSvtaReversaFechaDocumento ;
		private DateTime Z1160VSvtaCargaFecha ;
		private DateTime A117VSvtaFechaEntrega ;
		private DateTime A118VSvtaFechaDocumento ;
		private DateTime A137VSvtaClienteFechaNacimiento ;
		private DateTime A151VSvtaProcesoFechaEnvio ;
		private DateTime A154VSvtaReversaFechaDocumento ;
		private DateTime A1160VSvtaCargaFecha ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		/// <summary>
		/// These are bool panel switches; Enabled, Showheader and Visible for the same panel are
		/// declared after the n fields.
		/// </summary>
		private bool Dvpanel_tableattributes_Autowidth ;
		private bool Dvpanel_tableattributes_Autoheight ;
		private bool Dvpanel_tableattributes_Collapsible ;
		private bool Dvpanel_tableattributes_Collapsed ;
		private bool Dvpanel_tableattributes_Showcollapseicon ;
		private bool Dvpanel_tableattributes_Autoscroll ;
		/// <summary>
		/// There is one bool n field for each non-key column, sixty in all, each numbered like its
		/// A and Z twins; none of the four key parts has one. The full-row array groups repeat each
		/// as a bool[] placed right after that column's value array.
		/// </summary>
		private bool n99VSvtaEmpresaId ;
		private bool n100VSvtaEmpresa ;
		private bool n101VSvtaSucursal ;
		private bool n102VSvtaSucursalComuna ;
		private bool n103VSvtaVendedorId ;
		private bool n104VSvtaVendedorPaterno ;
		private bool n105VSvtaVendedorMaterno ;
		private bool n106VSvtaVendedorNombres ;
		private bool n107VSvtaNuevoUsado ;
		private bool n108VSvtaPatente ;
		private bool n109VSvtaVin ;
		/// <summary>
		/// MarcaId carries the number 320 yet sits between 109 Vin and 110 Marca, here and in every
		/// column list in the class, so the numbers do not give the order.
		/// </summary>
		private bool n320VSvtaMarcaId ;
		private bool n110VSvtaMarca ;
		private bool n111VSvtaModelo ;
		private bool n112VSvtaVersion ;
		private bool n113VSvtaColor ;
		private bool n114VSvtaBonos ;
		private bool n115VSvtaPrecioVenta ;
		private bool n116VSvtaGastos ;
		private bool n117VSvtaFechaEntrega ;
		private bool n118VSvtaFechaDocumento ;
		private bool n119VSvtaVentaCreditoSw ;
		private bool n120VSvtaSeguroSw ;
		private bool n121VSvtaPartePagoMarca ;
		private bool n122VSvtaPartePagoModelo ;
		private bool n123VSvtaPartePagoAgno ;
		private bool n124VSvtaPartePagoPatente ;
		private bool n125VSvtaPartePagoValorToma ;
		private bool n126VSvtaCodigoUnidad ;
		private bool n127VSvtaClienteRut ;
		private bool n128VSvtaClienteRutDigVer ;
		private bool n129VSvtaClienteCodigo_Extranjero ;
		private bool n130VSvtaClienteRazonSocial ;
		private bool n131VSvtaClientePaterno ;
		private bool n132VSvtaClienteMaterno ;
		private bool n133VSvtaClienteNombres ;
		private bool n134VSvtaClienteSexo ;
		private bool n135VSvtaClienteGiro ;
		private bool n136VSvtaClienteMail ;
		private bool n137VSvtaClienteFechaNacimiento ;
		private bool n138VSvtaClienteComunaId ;
		private bool n139VSvtaClienteComuna ;
		private bool n140VSvtaClienteCiudadId ;
		private bool n141VSvtaClienteCiudad ;
		private bool n142VSvtaClienteDireccion ;
		private bool n143VSvtaClienteFonoComercial ;
		private bool n144VSvtaClienteFonoParticular ;
		private bool n145VSvtaClienteFonoCelular ;
		private bool n146VSvtaContactoPaterno ;
		private bool n147VSvtaContactoMaterno ;
		private bool n148VSvtaContactoNombres ;
		private bool n149VSvtaContactoFono ;
		private bool n150VSvtaNotaVenta ;
		private bool n151VSvtaProcesoFechaEnvio ;
		private bool n152VSvtaReservaTipoDocumento ;
		private bool n153VSvtaReservaNumeroDocumento ;
		private bool n154VSvtaReversaFechaDocumento ;
		/// <summary>
		/// The three highest-numbered columns, CargaFecha, CargaHora and Homologado, close each
		/// non-key column list in the class.
		/// </summary>
		private bool n1160VSvtaCargaFecha ;
		private bool n1161VSvtaCargaHora ;
		private bool n1168VSvtaHomologado ;
		private bool Dvpanel_tableattributes_Enabled ;
		private bool Dvpanel_tableattributes_Showheader ;
		private bool Dvpanel_tableattributes_Visible ;
		private bool returnInSub ;
		private bool Gx_longc ;
		/// <summary>
		/// These are the thirty-eight String-typed non-key columns, counting MarcaId but not
		/// CargaHora, whose Z field is declared with the key Strings above.
		/// </summary>
		private String Z100VSvtaEmpresa ;
		private String Z101VSvtaSucursal ;
		private String Z102VSvtaSucursalComuna ;
		private String Z104VSvtaVendedorPaterno ;
		private String Z105VSvtaVendedorMaterno ;
		private String Z106VSvtaVendedorNombres ;
		private String Z107VSvtaNuevoUsado ;
		private String Z108VSvtaPatente ;
		private String Z109VSvtaVin ;
		/// <summary>
		/// MarcaId is a String, while EmpresaId, VendedorId, ClienteComunaId and ClienteCiudadId
		/// are longs. Check the declared type before treating the Id columns alike.
		/// </summary>
		private String Z320VSvtaMarcaId ;
		private String Z110VSvtaMarca ;
		private String Z111VSvtaModelo ;
		private String Z112VSvtaVersion ;
		private String Z113VSvtaColor ;
		private String Z121VSvtaPartePagoMarca ;
		private String Z122VSvtaPartePagoModelo ;
		private String Z124VSvtaPartePagoPatente ;
		private String Z126VSvtaCodigoUnidad ;
		private String Z128VSvtaClienteRutDigVer ;
		private String Z129VSvtaClienteCodigo_Extranjero ;
		private String Z130VSvtaClienteRazonSocial ;
		private String Z131VSvtaClientePaterno ;
		private String Z132VSvtaClienteMaterno ;
		private String Z133VSvtaClienteNombres ;
		private String Z134VSvtaClienteSexo ;
		private String Z135VSvtaClienteGiro ;
		private String Z136VSvtaClienteMail ;
		private String Z139VSvtaClienteComuna ;
		private String Z141VSvtaClienteCiudad ;
		private String Z142VSvtaClienteDireccion ;
		private String Z143VSvtaClienteFonoComercial ;
		private String Z144VSvtaClienteFonoParticular ;
		private String Z145VSvtaClienteFonoCelular ;
		private String Z146VSvtaContactoPaterno ;
		private String Z147VSvtaContactoMaterno ;
		private String Z148VSvtaContactoNombres ;
		private String Z149VSvtaContactoFono ;
		private String Z152VSvtaReservaTipoDocumento ;
		/// <summary>
		/// The A Strings below match the Z Strings above one for one and in the same order.
		/// </summary>
		private String A100VSvtaEmpresa ;
		private String A101VSvtaSucursal ;
		private String A102VSvtaSucursalComuna ;
		private String A104VSvtaVendedorPaterno ;
		private String A105VSvtaVendedorMaterno ;
		private String A106VSvtaVendedorNombres ;
		private String A107VSvtaNuevoUsado ;
		private String A108VSvtaPatente ;
		private String A109VSvtaVin ;
		private String A320VSvtaMarcaId ;
		private String A110VSvtaMarca ;
		private String A111VSvtaModelo ;
		private String A112VSvtaVersion ;
		private String A113VSvtaColor ;
		private String A121VSvtaPartePagoMarca ;
		private String A122VSvtaPartePagoModelo ;
		private String A124VSvtaPartePagoPatente ;
		private String A126VSvtaCodigoUnidad ;
		private String A128VSvtaClienteRutDigVer ;
		private String A129VSvtaClienteCodigo_Extranjero ;
		private String A130VSvtaClienteRazonSocial ;
		private String A131VSvtaClientePaterno ;
		private String A132VSvtaClienteMaterno ;
		private String A133VSvtaClienteNombres ;
		private String A134VSvtaClienteSexo ;
		private String A135VSvtaClienteGiro ;
		private String A136VSvtaClienteMail ;
		private String A139VSvtaClienteComuna ;
		private String A141VSvtaClienteCiudad ;
		private String A142VSvtaClienteDireccion ;
		private String A143VSvtaClienteFonoComercial ;
		private String A144VSvtaClienteFonoParticular ;
		private String A145VSvtaClienteFonoCelular ;
		private String A146VSvtaContactoPaterno ;
		private String A147VSvtaContactoMaterno ;
		private String A148VSvtaContactoNombres ;
		private String A149VSvtaContactoFono ;
		private String A152VSvtaReservaTipoDocumento ;
		/// <summary>
		/// This is typed as IGxSession. The class implements the ASP.NET IRequiresSessionState
		/// marker, which grants the page read and write access to session state.
		/// </summary>
		private IGxSession AV15WebSession ;
		private PrireNor forbiddenHiddens ;
		/// <summary>
		/// This is the panel user control that the Dvpanel_tableattributes_ settings fields
		/// describe.
		/// </summary>
		private GXUserControl ucDvpanel_tableattributes ;
		/// <summary>
		/// Five data stores are declared: SytaVia, Azure, Acta, GAM and Default. Each has an
		/// IDataStoreProvider with a matching name; pr_default follows right after them, and the
		/// other four come near the end of the class.
		/// </summary>
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// T00045 is one of three full-row array groups, with T00043 and T00042, that list the same
		/// columns in the same order. A9 and A8 come first, then the sixty non-key columns each
		/// followed by its bool n array, then A1tbCountry and A2VELRANEXGrupoID. To keep them
		/// matching, a column added or retyped needs a change in all three groups as well as in its
		/// A, Z and n fields.
		/// </summary>
		private long[] T00045_A9VSvtaSucursalId ;
		private String[] T00045_A8VSRecordId ;
		private long[] T00045_A99VSvtaEmpresaId ;
		private bool[] T00045_n99VSvtaEmpresaId ;
		private String[] T00045_A100VSvtaEmpresa ;
		private bool[] T00045_n100VSvtaEmpresa ;
		private String[] T00045_A101VSvtaSucursal ;
		private bool[] T00045_n101VSvtaSucursal ;
		private String[] T00045_A102VSvtaSucursalComuna ;
		private bool[] T00045_n102VSvtaSucursalComuna ;
		private long[] T00045_A103VSvtaVendedorId ;
		private bool[] T00045_n103VSvtaVendedorId ;
		private String[] T00045_A104VSvtaVendedorPaterno ;
		private bool[] T00045_n104VSvtaVendedorPaterno ;
		private String[] T00045_A105VSvtaVendedorMaterno ;
		private bool[] T00045_n105VSvtaVendedorMaterno ;
		private String[] T00045_A106VSvtaVendedorNombres ;
		private bool[] T00045_n106VSvtaVendedorNombres ;
		private String[] T00045_A107VSvtaNuevoUsado ;
		private bool[] T00045_n107VSvtaNuevoUsado ;
		private String[] T00045_A108VSvtaPatente ;
		private bool[] T00045_n108VSvtaPatente ;
		private String[] T00045_A109VSvtaVin ;
		private bool[] T00045_n109VSvtaVin ;
		private String[] T00045_A320VSvtaMarcaId ;
		private bool[] T00045_n320VSvtaMarcaId ;
		private String[] T00045_A110VSvtaMarca ;
		private bool[] T00045_n110VSvtaMarca ;
		private String[] T00045_A111VSvtaModelo ;
		private bool[] T00045_n111VSvtaModelo ;
		private String[] T00045_A112VSvtaVersion ;
		private bool[] T00045_n112VSvtaVersion ;
		private String[] T00045_A113VSvtaColor ;
		private bool[] T00045_n113VSvtaColor ;
		private long[] T00045_A114VSvtaBonos ;
		private bool[] T00045_n114VSvtaBonos ;
		private long[] T00045_A115VSvtaPrecioVenta ;
		private bool[] T00045_n115VSvtaPrecioVenta ;
		private long[] T00045_A116VSvtaGastos ;
		private bool[] T00045_n116VSvtaGastos ;
		private DateTime[] T00045_A117VSvtaFechaEntrega ;
		private bool[] T00045_n117VSvtaFechaEntrega ;
		private DateTime[] T00045_A118VSvtaFechaDocumento ;
		private bool[] T00045_n118VSvtaFechaDocumento ;
		private long[] T00045_A119VSvtaVentaCreditoSw ;
		private bool[] T00045_n119VSvtaVentaCreditoSw ;
		private long[] T00045_A120VSvtaSeguroSw ;
		private bool[] T00045_n120VSvtaSeguroSw ;
		private String[] T00045_A121VSvtaPartePagoMarca ;
		private bool[] T00045_n121VSvtaPartePagoMarca ;
		private String[] T00045_A122VSvtaPartePagoModelo ;
		private bool[] T00045_n122VSvtaPartePagoModelo ;
		private long[] T00045_A123VSvtaPartePagoAgno ;
		private bool[] T00045_n123VSvtaPartePagoAgno ;
		private String[] T00045_A124VSvtaPartePagoPatente ;
		private bool[] T00045_n124VSvtaPartePagoPatente ;
		private long[] T00045_A125VSvtaPartePagoValorToma ;
		private bool[] T00045_n125VSvtaPartePagoValorToma ;
		private String[] T00045_A126VSvtaCodigoUnidad ;
		private bool[] T00045_n126VSvtaCodigoUnidad ;
		private long[] T00045_A127VSvtaClienteRut ;
		private bool[] T00045_n127VSvtaClienteRut ;
		private String[] T00045_A128VSvtaClienteRutDigVer ;
		private bool[] T00045_n128VSvtaClienteRutDigVer ;
		private String[] T00045_A129VSvtaClienteCodigo_Extranjero ;
		private bool[] T00045_n129VSvtaClienteCodigo_Extranjero ;
		private String[] T00045_A130VSvtaClienteRazonSocial ;
		private bool[] T00045_n130VSvtaClienteRazonSocial ;
		private String[] T00045_A131VSvtaClientePaterno ;
		private bool[] T00045_n131VSvtaClientePaterno ;
		private String[] T00045_A132VSvtaClienteMaterno ;
		private bool[] T00045_n132VSvtaClienteMaterno ;
		private String[] T00045_A133VSvtaClienteNombres ;
		private bool[] T00045_n133VSvtaClienteNombres ;
		private String[] T00045_A134VSvtaClienteSexo ;
		private bool[] T00045_n134VSvtaClienteSexo ;
		private String[] T00045_A135VSvtaClienteGiro ;
		private bool[] T00045_n135VSvtaClienteGiro ;
		private String[] T00045_A136VSvtaClienteMail ;
		private bool[] T00045_n136VSvtaClienteMail ;
		private DateTime[] T00045_A137VSvtaClienteFechaNacimiento ;
		private bool[] T00045_n137VSvtaClienteFechaNacimiento ;
		private long[] T00045_A138VSvtaClienteComunaId ;
		private bool[] T00045_n138VSvtaClienteComunaId ;
		private String[] T00045_A139VSvtaClienteComuna ;
		private bool[] T00045_n139VSvtaClienteComuna ;
		private long[] T00045_A140VSvtaClienteCiudadId ;
		private bool[] T00045_n140VSvtaClienteCiudadId ;
		private String[] T00045_A141VSvtaClienteCiudad ;
		private bool[] T00045_n141VSvtaClienteCiudad ;
		private String[] T00045_A142VSvtaClienteDireccion ;
		private bool[] T00045_n142VSvtaClienteDireccion ;
		private String[] T00045_A143VSvtaClienteFonoComercial ;
		private bool[] T00045_n143VSvtaClienteFonoComercial ;
		private String[] T00045_A144VSvtaClienteFonoParticular ;
		private bool[] T00045_n144VSvtaClienteFonoParticular ;
		private String[] T00045_A145VSvtaClienteFonoCelular ;
		private bool[] T00045_n145VSvtaClienteFonoCelular ;
		private String[] T00045_A146VSvtaContactoPaterno ;
		private bool[] T00045_n146VSvtaContactoPaterno ;
		private String[] T00045_A147VSvtaContactoMaterno ;
		private bool[] T00045_n147VSvtaContactoMaterno ;
		private String[] T00045_A148VSvtaContactoNombres ;
		private bool[] T00045_n148VSvtaContactoNombres ;
		private String[] T00045_A149VSvtaContactoFono ;
		private bool[] T00045_n149VSvtaContactoFono ;
		private long[] T00045_A150VSvtaNotaVenta ;
		private bool[] T00045_n150VSvtaNotaVenta ;
		private DateTime[] T00045_A151VSvtaProcesoFechaEnvio ;
		private bool[] T00045_n151VSvtaProcesoFechaEnvio ;
		private String[] T00045_A152VSvtaReservaTipoDocumento ;
		private bool[] T00045_n152VSvtaReservaTipoDocumento ;
		private long[] T00045_A153VSvtaReservaNumeroDocumento ;
		private bool[] T00045_n153VSvtaReservaNumeroDocumento ;
		private DateTime[] T00045_A154VSvtaReversaFechaDocumento ;
		private bool[] T00045_n154VSvtaReversaFechaDocumento ;
		private DateTime[] T00045_A1160VSvtaCargaFecha ;
		private bool[] T00045_n1160VSvtaCargaFecha ;
		private String[] T00045_A1161VSvtaCargaHora ;
		private bool[] T00045_n1161VSvtaCargaHora ;
		private short[] T00045_A1168VSvtaHomologado ;
		private bool[] T00045_n1168VSvtaHomologado ;
		/// <summary>
		/// The two String key parts close the full-row groups, after every non-key column, whereas
		/// the key-only groups put them first.
		/// </summary>
		private String[] T00045_A1tbCountry ;
		private String[] T00045_A2VELRANEXGrupoID ;
		/// <summary>
		/// T00044, T00046 and T000414 each declare a single String[] for tbCountry and nothing
		/// else.
		/// </summary>
		private String[] T00044_A1tbCountry ;
		private String[] T00046_A1tbCountry ;
		/// <summary>
		/// T00047, T00048, T00049 and T000413 each hold only the four key parts, in the order
		/// tbCountry, VELRANEXGrupoID, VSvtaSucursalId, VSRecordId, with no n arrays.
		/// </summary>
		private String[] T00047_A1tbCountry ;
		private String[] T00047_A2VELRANEXGrupoID ;
		private long[] T00047_A9VSvtaSucursalId ;
		private String[] T00047_A8VSRecordId ;
		/// <summary>
		/// This is the second full-row group, with the same columns, types and order as T00045.
		/// </summary>
		private long[] T00043_A9VSvtaSucursalId ;
		private String[] T00043_A8VSRecordId ;
		private long[] T00043_A99VSvtaEmpresaId ;
		private bool[] T00043_n99VSvtaEmpresaId ;
		private String[] T00043_A100VSvtaEmpresa ;
		private bool[] T00043_n100VSvtaEmpresa ;
		private String[] T00043_A101VSvtaSucursal ;
		private bool[] T00043_n101VSvtaSucursal ;
		private String[] T00043_A102VSvtaSucursalComuna ;
		private bool[] T00043_n102VSvtaSucursalComuna ;
		private long[] T00043_A103VSvtaVendedorId ;
		private bool[] T00043_n103VSvtaVendedorId ;
		private String[] T00043_A104VSvtaVendedorPaterno ;
		private bool[] T00043_n104VSvtaVendedorPaterno ;
		private String[] T00043_A105VSvtaVendedorMaterno ;
		private bool[] T00043_n105VSvtaVendedorMaterno ;
		private String[] T00043_A106VSvtaVendedorNombres ;
		private bool[] T00043_n106VSvtaVendedorNombres ;
		private String[] T00043_A107VSvtaNuevoUsado ;
		private bool[] T00043_n107VSvtaNuevoUsado ;
		private String[] T00043_A108VSvtaPatente ;
		private bool[] T00043_n108VSvtaPatente ;
		private String[] T00043_A109VSvtaVin ;
		private bool[] T00043_n109VSvtaVin ;
		private String[] T00043_A320VSvtaMarcaId ;
		private bool[] T00043_n320VSvtaMarcaId ;
		private String[] T00043_A110VSvtaMarca ;
		private bool[] T00043_n110VSvtaMarca ;
		private String[] T00043_A111VSvtaModelo ;
		private bool[] T00043_n111VSvtaModelo ;
		private String[] T00043_A112VSvtaVersion ;
		private bool[] T00043_n112VSvtaVersion ;
		private String[] T00043_A113VSvtaColor ;
		private bool[] T00043_n113VSvtaColor ;
		private long[] T00043_A114VSvtaBonos ;
		private bool[] T00043_n114VSvtaBonos ;
		private long[] T00043_A115VSvtaPrecioVenta ;
		private bool[] T00043_n115VSvtaPrecioVenta ;
		private long[] T00043_A116VSvtaGastos ;
		private bool[] T00043_n116VSvtaGastos ;
		private DateTime[] T00043_A117VSvtaFechaEntrega ;
		private bool[] T00043_n117VSvtaFechaEntrega ;
		private DateTime[] T00043_A118VSvtaFechaDocumento ;
		private bool[] T00043_n118VSvtaFechaDocumento ;
		private long[] T00043_A119VSvtaVentaCreditoSw ;
		private bool[] T00043_n119VSvtaVentaCreditoSw ;
		private long[] T00043_A120VSvtaSeguroSw ;
		private bool[] T00043_n120VSvtaSeguroSw ;
		private String[] T00043_A121VSvtaPartePagoMarca ;
		private bool[] T00043_n121VSvtaPartePagoMarca ;
		private String[] T00043_A122VSvtaPartePagoModelo ;
		private bool[] T00043_n122VSvtaPartePagoModelo ;
		private long[] T00043_A123VSvtaPartePagoAgno ;
		private bool[] T00043_n123VSvtaPartePagoAgno ;
		private String[] T00043_A124VSvtaPartePagoPatente ;
		private bool[] T00043_n124VSvtaPartePagoPatente ;
		private long[] T00043_A125VSvtaPartePagoValorToma ;
		private bool[] T00043_n125VSvtaPartePagoValorToma ;
		private String[] T00043_A126VSvtaCodigoUnidad ;
		private bool[] T00043_n126VSvtaCodigoUnidad ;
		private long[] T00043_A127VSvtaClienteRut ;
		private bool[] T00043_n127VSvtaClienteRut ;
		private String[] T00043_A128VSvtaClienteRutDigVer ;
		private bool[] T00043_n128VSvtaClienteRutDigVer ;
		private String[] T00043_A129VSvtaClienteCodigo_Extranjero ;
		private bool[] T00043_n129VSvtaClienteCodigo_Extranjero ;
		private String[] T00043_A130VSvtaClienteRazonSocial ;
		private bool[] T00043_n130VSvtaClienteRazonSocial ;
		private String[] T00043_A131VSvtaClientePaterno ;
		private bool[] T00043_n131VSvtaClientePaterno ;
		private String[] T00043_A132VSvtaClienteMaterno ;
		private bool[] T00043_n132VSvtaClienteMaterno ;
		private String[] T00043_A133VSvtaClienteNombres ;
		private bool[] T00043_n133VSvtaClienteNombres ;
		private String[] T00043_A134VSvtaClienteSexo ;
		private bool[] T00043_n134VSvtaClienteSexo ;
		private String[] T00043_A135VSvtaClienteGiro ;
		private bool[] T00043_n135VSvtaClienteGiro ;
		private String[] T00043_A136VSvtaClienteMail ;
		private bool[] T00043_n136VSvtaClienteMail ;
		private DateTime[] T00043_A137VSvtaClienteFechaNacimiento ;
		private bool[] T00043_n137VSvtaClienteFechaNacimiento ;
		private long[] T00043_A138VSvtaClienteComunaId ;
		private bool[] T00043_n138VSvtaClienteComunaId ;
		private String[] T00043_A139VSvtaClienteComuna ;
		private bool[] T00043_n139VSvtaClienteComuna ;
		private long[] T00043_A140VSvtaClienteCiudadId ;
		private bool[] T00043_n140VSvtaClienteCiudadId ;
		private String[] T00043_A141VSvtaClienteCiudad ;
		private bool[] T00043_n141VSvtaClienteCiudad ;
		private String[] T00043_A142VSvtaClienteDireccion ;
		private bool[] T00043_n142VSvtaClienteDireccion ;
		private String[] T00043_A143VSvtaClienteFonoComercial ;
		private bool[] T00043_n143VSvtaClienteFonoComercial ;
		private String[] T00043_A144VSvtaClienteFonoParticular ;
		private bool[] T00043_n144VSvtaClienteFonoParticular ;
		private String[] T00043_A145VSvtaClienteFonoCelular ;
		private bool[] T00043_n145VSvtaClienteFonoCelular ;
		private String[] T00043_A146VSvtaContactoPaterno ;
		private bool[] T00043_n146VSvtaContactoPaterno ;
		private String[] T00043_A147VSvtaContactoMaterno ;
		private bool[] T00043_n147VSvtaContactoMaterno ;
		private String[] T00043_A148VSvtaContactoNombres ;
		private bool[] T00043_n148VSvtaContactoNombres ;
		private String[] T00043_A149VSvtaContactoFono ;
		private bool[] T00043_n149VSvtaContactoFono ;
		private long[] T00043_A150VSvtaNotaVenta ;
		private bool[] T00043_n150VSvtaNotaVenta ;
		private DateTime[] T00043_A151VSvtaProcesoFechaEnvio ;
		private bool[] T00043_n151VSvtaProcesoFechaEnvio ;
		private String[] T00043_A152VSvtaReservaTipoDocumento ;
		private bool[] T00043_n152VSvtaReservaTipoDocumento ;
		private long[] T00043_A153VSvtaReservaNumeroDocumento ;
		private bool[] T00043_n153VSvtaReservaNumeroDocumento ;
		private DateTime[] T00043_A154VSvtaReversaFechaDocumento ;
		private bool[] T00043_n154VSvtaReversaFechaDocumento ;
		private DateTime[] T00043_A1160VSvtaCargaFecha ;
		private bool[] T00043_n1160VSvtaCargaFecha ;
		private String[] T00043_A1161VSvtaCargaHora ;
		private bool[] T00043_n1161VSvtaCargaHora ;
		private short[] T00043_A1168VSvtaHomologado ;
		private bool[] T00043_n1168VSvtaHomologado ;
		private String[] T00043_A1tbCountry ;
		private String[] T00043_A2VELRANEXGrupoID ;
		private String[] T00048_A1tbCountry ;
		private String[] T00048_A2VELRANEXGrupoID ;
		private long[] T00048_A9VSvtaSucursalId ;
		private String[] T00048_A8VSRecordId ;
		private String[] T00049_A1tbCountry ;
		private String[] T00049_A2VELRANEXGrupoID ;
		private long[] T00049_A9VSvtaSucursalId ;
		private String[] T00049_A8VSRecordId ;
		/// <summary>
		/// This is the third full-row group, with the same shape as T00045 and T00043.
		/// </summary>
		private long[] T00042_A9VSvtaSucursalId ;
		private String[] T00042_A8VSRecordId ;
		private long[] T00042_A99VSvtaEmpresaId ;
		private bool[] T00042_n99VSvtaEmpresaId ;
		private String[] T00042_A100VSvtaEmpresa ;
		private bool[] T00042_n100VSvtaEmpresa ;
		private String[] T00042_A101VSvtaSucursal ;
		private bool[] T00042_n101VSvtaSucursal ;
		private String[] T00042_A102VSvtaSucursalComuna ;
		private bool[] T00042_n102VSvtaSucursalComuna ;
		private long[] T00042_A103VSvtaVendedorId ;
		private bool[] T00042_n103VSvtaVendedorId ;
		private String[] T00042_A104VSvtaVendedorPaterno ;
		private bool[] T00042_n104VSvtaVendedorPaterno ;
		private String[] T00042_A105VSvtaVendedorMaterno ;
		private bool[] T00042_n105VSvtaVendedorMaterno ;
		private String[] T00042_A106VSvtaVendedorNombres ;
		private bool[] T00042_n106VSvtaVendedorNombres ;
		private String[] T00042_A107VSvtaNuevoUsado ;
		private bool[] T00042_n107VSvtaNuevoUsado ;
		private String[] T00042_A108VSvtaPatente ;
		private bool[] T00042_n108VSvtaPatente ;
		private String[] T00042_A109VSvtaVin ;
		private bool[] T00042_n109VSvtaVin ;
		private String[] T00042_A320VSvtaMarcaId ;
		private bool[] T00042_n320VSvtaMarcaId ;
		private String[] T00042_A110VSvtaMarca ;
		private bool[] T00042_n110VSvtaMarca ;
		private String[] T00042_A111VSvtaModelo ;
		private bool[] T00042_n111VSvtaModelo ;
		private String[] T00042_A112VSvtaVersion ;
		private bool[] T00042_n112VSvtaVersion ;
		private String[] T00042_A113VSvtaColor ;
		private bool[] T00042_n113VSvtaColor ;
		private long[] T00042_A114VSvtaBonos ;
		private bool[] T00042_n114VSvtaBonos ;
		private long[] T00042_A115VSvtaPrecioVenta ;
		private bool[] T00042_n115VSvtaPrecioVenta ;
		private long[] T00042_A116VSvtaGastos ;
		private bool[] T00042_n116VSvtaGastos ;
		private DateTime[] T00042_A117VSvtaFechaEntrega ;
		private bool[] T00042_n117VSvtaFechaEntrega ;
		private DateTime[] T00042_A118VSvtaFechaDocumento ;
		private bool[] T00042_n118VSvtaFechaDocumento ;
		private long[] T00042_A119VSvtaVentaCreditoSw ;
		private bool[] T00042_n119VSvtaVentaCreditoSw ;
		private long[] T00042_A120VSvtaSeguroSw ;
		private bool[] T00042_n120VSvtaSeguroSw ;
		private String[] T00042_A121VSvtaPartePagoMarca ;
		private bool[] T00042_n121VSvtaPartePagoMarca ;
		private String[] T00042_A122VSvtaPartePagoModelo ;
		private bool[] T00042_n122VSvtaPartePagoModelo ;
		private long[] T00042_A123VSvtaPartePagoAgno ;
		private bool[] T00042_n123VSvtaPartePagoAgno ;
		private String[] T00042_A124VSvtaPartePagoPatente ;
		private bool[] T00042_n124VSvtaPartePagoPatente ;
		private long[] T00042_A125VSvtaPartePagoValorToma ;
		private bool[] T00042_n125VSvtaPartePagoValorToma ;
		private String[] T00042_A126VSvtaCodigoUnidad ;
		private bool[] T00042_n126VSvtaCodigoUnidad ;
		private long[] T00042_A127VSvtaClienteRut ;
		private bool[] T00042_n127VSvtaClienteRut ;
		private String[] T00042_A128VSvtaClienteRutDigVer ;
		private bool[] T00042_n128VSvtaClienteRutDigVer ;
		private String[] T00042_A129VSvtaClienteCodigo_Extranjero ;
		private bool[] T00042_n129VSvtaClienteCodigo_Extranjero ;
		private String[] T00042_A130VSvtaClienteRazonSocial ;
		private bool[] T00042_n130VSvtaClienteRazonSocial ;
		private String[] T00042_A131VSvtaClientePaterno ;
		private bool[] T00042_n131VSvtaClientePaterno ;
		private String[] T00042_A132VSvtaClienteMaterno ;
		private bool[] T00042_n132VSvtaClienteMaterno ;
		private String[] T00042_A133VSvtaClienteNombres ;
		private bool[] T00042_n133VSvtaClienteNombres ;
		private String[] T00042_A134VSvtaClienteSexo ;
		private bool[] T00042_n134VSvtaClienteSexo ;
		private String[] T00042_A135VSvtaClienteGiro ;
		private bool[] T00042_n135VSvtaClienteGiro ;
		private String[] T00042_A136VSvtaClienteMail ;
		private bool[] T00042_n136VSvtaClienteMail ;
		private DateTime[] T00042_A137VSvtaClienteFechaNacimiento ;
		private bool[] T00042_n137VSvtaClienteFechaNacimiento ;
		private long[] T00042_A138VSvtaClienteComunaId ;
		private bool[] T00042_n138VSvtaClienteComunaId ;
		private String[] T00042_A139VSvtaClienteComuna ;
		private bool[] T00042_n139VSvtaClienteComuna ;
		private long[] T00042_A140VSvtaClienteCiudadId ;
		private bool[] T00042_n140VSvtaClienteCiudadId ;
		private String[] T00042_A141VSvtaClienteCiudad ;
		private bool[] T00042_n141VSvtaClienteCiudad ;
		private String[] T00042_A142VSvtaClienteDireccion ;
		private bool[] T00042_n142VSvtaClienteDireccion ;
		private String[] T00042_A143VSvtaClienteFonoComercial ;
		private bool[] T00042_n143VSvtaClienteFonoComercial ;
		private String[] T00042_A144VSvtaClienteFonoParticular ;
		private bool[] T00042_n144VSvtaClienteFonoParticular ;
		private String[] T00042_A145VSvtaClienteFonoCelular ;
		private bool[] T00042_n145VSvtaClienteFonoCelular ;
		private String[] T00042_A146VSvtaContactoPaterno ;
		private bool[] T00042_n146VSvtaContactoPaterno ;
		private String[] T00042_A147VSvtaContactoMaterno ;
		private bool[] T00042_n147VSvtaContactoMaterno ;
		private String[] T00042_A148VSvtaContactoNombres ;
		private bool[] T00042_n148VSvtaContactoNombres ;
		private String[] T00042_A149VSvtaContactoFono ;
		private bool[] T00042_n149VSvtaContactoFono ;
		private long[] T00042_A150VSvtaNotaVenta ;
		private bool[] T00042_n150VSvtaNotaVenta ;
		private DateTime[] T00042_A151VSvtaProcesoFechaEnvio ;
		private bool[] T00042_n151VSvtaProcesoFechaEnvio ;
		private String[] T00042_A152VSvtaReservaTipoDocumento ;
		private bool[] T00042_n152VSvtaReservaTipoDocumento ;
		private long[] T00042_A153VSvtaReservaNumeroDocumento ;
		private bool[] T00042_n153VSvtaReservaNumeroDocumento ;
		private DateTime[] T00042_A154VSvtaReversaFechaDocumento ;
		private bool[] T00042_n154VSvtaReversaFechaDocumento ;
		private DateTime[] T00042_A1160VSvtaCargaFecha ;
		private bool[] T00042_n1160VSvtaCargaFecha ;
		private String[] T00042_A1161VSvtaCargaHora ;
		private bool[] T00042_n1161VSvtaCargaHora ;
		private short[] T00042_A1168VSvtaHomologado ;
		private bool[] T00042_n1168VSvtaHomologado ;
		private String[] T00042_A1tbCountry ;
		private String[] T00042_A2VELRANEXGrupoID ;
		private String[] T000413_A1tbCountry ;
		private String[] T000413_A2VELRANEXGrupoID ;
		private long[] T000413_A9VSvtaSucursalId ;
		private String[] T000413_A8VSRecordId ;
		private String[] T000414_A1tbCountry ;
		/// <summary>
		/// These are the providers for the SytaVia, Azure, Acta and GAM stores; pr_default, named
		/// after dsDefault, is declared with the stores.
		/// </summary>
		private IDataStoreProvider pr_sytavia ;
		private IDataStoreProvider pr_azure ;
		private IDataStoreProvider pr_acta ;
		private IDataStoreProvider pr_gam ;
		private GXWebForm Form ;
		/// <summary>
		/// These two fields are typed from the wwpbaseobjects namespace. They are the only
		/// Sdt-prefixed types in the class.
		/// </summary>
		private wwpbaseobjects.SdtWWPContext AV11WWPContext ;
		private wwpbaseobjects.SdtWWPTransactionContext AV14TrnContext ;
	}

}
