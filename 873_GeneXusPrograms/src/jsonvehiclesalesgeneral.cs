/*
 * Defines a web component that holds the state for one record identified by four keys: tbCountry,
 * VELRANEXGrupoID, VSvtaSucursalId and VSRecordId. It can be built as a main page with a new
 * context of its own, or embedded with a caller's context. Either way it binds the same five named
 * data stores. Callers construct it, optionally call SetPrefix, and then call execute, which
 * stores the keys and hands control to the inherited webExecute. Most fields come in matched sets:
 * an A-prefixed value, an n-prefixed null flag, a per-control enabled flag, an internal name and a
 * Jsonclick string, plus H00662 typed arrays that mirror the values column by column. Implementing
 * IRequiresSessionState makes ASP.NET give the handler read and write session state.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class jsonvehiclesalesgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      private short nGotPars ;
      private short GxWebError ;
      private short nDynComponent ;
      private short initialized ;
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Value field kept as a short rather than a long or string; its null flag is
      /// n1168VSvtaHomologado, and the H00662_A1168VSvtaHomologado array uses the same short type.
      /// </summary>
      private short A1168VSvtaHomologado ;
      private short nDraw ;
      private short nDoneStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// One int enabled flag per edit control. Each name matches an edt..._Internalname and
      /// edt..._Jsonclick string below and an A-prefixed value field. For example,
      /// edtVSvtaPatente_Enabled pairs with edtVSvtaPatente_Internalname, edtVSvtaPatente_Jsonclick
      /// and A108VSvtaPatente.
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
      /// <summary>
      /// Last enabled flag, matching the short A1168VSvtaHomologado value field.
      /// </summary>
      private int edtVSvtaHomologado_Enabled ;
      private int idxLst ;
      /// <summary>
      /// First of the four key fields that execute assigns, and the only numeric one. The other
      /// three keys, A1tbCountry, A2VELRANEXGrupoID and A8VSRecordId, are strings declared further
      /// down.
      /// </summary>
      private long A9VSvtaSucursalId ;
      /// <summary>
      /// Mirrors the type of the A9VSvtaSucursalId key. Together with wcpOA1tbCountry,
      /// wcpOA2VELRANEXGrupoID and wcpOA8VSRecordId it forms a second set that matches the four
      /// execute keys one for one. No method here assigns it.
      /// </summary>
      private long wcpOA9VSvtaSucursalId ;
      private long A99VSvtaEmpresaId ;
      private long A103VSvtaVendedorId ;
      /// <summary>
      /// Numeric attribute values are held as long. Each long value except the key
      /// A9VSvtaSucursalId has an n-prefixed null flag and a long[] H00662 buffer of the same
      /// suffix.
      /// </summary>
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
      /// <summary>
      /// String key set from execute's first parameter. Like the other three keys, it has no
      /// n-prefixed null flag.
      /// </summary>
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A8VSRecordId ;
      /// <summary>
      /// These string fields copy the types of the three string keys, in the same order as the key
      /// parameters of execute apart from the numeric branch key.
      /// </summary>
      private string wcpOA1tbCountry ;
      private string wcpOA2VELRANEXGrupoID ;
      private string wcpOA8VSRecordId ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Component prefix. SetPrefix replaces it, and the parameterless constructor reads its
      /// length when deciding whether to set the default theme.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string AV16Pgmname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GX_FocusControl ;
      /// <summary>
      /// Internal names of layout containers, as distinct from the per-control names that follow.
      /// </summary>
      private string divLayoutmaintable_Internalname ;
      private string divTable_Internalname ;
      private string divTransactiondetail_tableattributes_Internalname ;
      /// <summary>
      /// From here the edit-control strings come in pairs, an _Internalname followed by a
      /// _Jsonclick, in the same order as the enabled flags above.
      /// </summary>
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string edtVELRANEXGrupoID_Internalname ;
      private string edtVELRANEXGrupoID_Jsonclick ;
      private string edtVSvtaSucursalId_Internalname ;
      private string edtVSvtaSucursalId_Jsonclick ;
      private string edtVSRecordId_Internalname ;
      private string edtVSRecordId_Jsonclick ;
      private string edtVSvtaEmpresaId_Internalname ;
      private string edtVSvtaEmpresaId_Jsonclick ;
      private string edtVSvtaEmpresa_Internalname ;
      private string edtVSvtaEmpresa_Jsonclick ;
      private string edtVSvtaSucursal_Internalname ;
      private string edtVSvtaSucursal_Jsonclick ;
      private string edtVSvtaSucursalComuna_Internalname ;
      private string edtVSvtaSucursalComuna_Jsonclick ;
      private string edtVSvtaVendedorId_Internalname ;
      private string edtVSvtaVendedorId_Jsonclick ;
      private string edtVSvtaVendedorPaterno_Internalname ;
      private string edtVSvtaVendedorPaterno_Jsonclick ;
      private string edtVSvtaVendedorMaterno_Internalname ;
      private string edtVSvtaVendedorMaterno_Jsonclick ;
      private string edtVSvtaVendedorNombres_Internalname ;
      private string edtVSvtaVendedorNombres_Jsonclick ;
      private string edtVSvtaNuevoUsado_Internalname ;
      private string edtVSvtaNuevoUsado_Jsonclick ;
      private string edtVSvtaPatente_Internalname ;
      private string edtVSvtaPatente_Jsonclick ;
      private string edtVSvtaVin_Internalname ;
      private string edtVSvtaVin_Jsonclick ;
      private string edtVSvtaMarcaId_Internalname ;
      private string edtVSvtaMarcaId_Jsonclick ;
      private string edtVSvtaMarca_Internalname ;
      private string edtVSvtaMarca_Jsonclick ;
      private string edtVSvtaModelo_Internalname ;
      private string edtVSvtaModelo_Jsonclick ;
      private string edtVSvtaVersion_Internalname ;
      private string edtVSvtaVersion_Jsonclick ;
      private string edtVSvtaColor_Internalname ;
      private string edtVSvtaColor_Jsonclick ;
      private string edtVSvtaBonos_Internalname ;
      private string edtVSvtaBonos_Jsonclick ;
      private string edtVSvtaPrecioVenta_Internalname ;
      private string edtVSvtaPrecioVenta_Jsonclick ;
      private string edtVSvtaGastos_Internalname ;
      private string edtVSvtaGastos_Jsonclick ;
      private string edtVSvtaFechaEntrega_Internalname ;
      private string edtVSvtaFechaEntrega_Jsonclick ;
      private string edtVSvtaFechaDocumento_Internalname ;
      private string edtVSvtaFechaDocumento_Jsonclick ;
      private string edtVSvtaVentaCreditoSw_Internalname ;
      private string edtVSvtaVentaCreditoSw_Jsonclick ;
      private string edtVSvtaSeguroSw_Internalname ;
      private string edtVSvtaSeguroSw_Jsonclick ;
      private string edtVSvtaPartePagoMarca_Internalname ;
      private string edtVSvtaPartePagoMarca_Jsonclick ;
      private string edtVSvtaPartePagoModelo_Internalname ;
      private string edtVSvtaPartePagoModelo_Jsonclick ;
      private string edtVSvtaPartePagoAgno_Internalname ;
      private string edtVSvtaPartePagoAgno_Jsonclick ;
      private string edtVSvtaPartePagoPatente_Internalname ;
      private string edtVSvtaPartePagoPatente_Jsonclick ;
      private string edtVSvtaPartePagoValorToma_Internalname ;
      private string edtVSvtaPartePagoValorToma_Jsonclick ;
      private string edtVSvtaCodigoUnidad_Internalname ;
      private string edtVSvtaCodigoUnidad_Jsonclick ;
      private string edtVSvtaClienteRut_Internalname ;
      private string edtVSvtaClienteRut_Jsonclick ;
      private string edtVSvtaClienteRutDigVer_Internalname ;
      private string edtVSvtaClienteRutDigVer_Jsonclick ;
      private string edtVSvtaClienteCodigo_Extranjero_Internalname ;
      private string edtVSvtaClienteCodigo_Extranjero_Jsonclick ;
      private string edtVSvtaClienteRazonSocial_Internalname ;
      private string edtVSvtaClienteRazonSocial_Jsonclick ;
      private string edtVSvtaClientePaterno_Internalname ;
      private string edtVSvtaClientePaterno_Jsonclick ;
      private string edtVSvtaClienteMaterno_Internalname ;
      private string edtVSvtaClienteMaterno_Jsonclick ;
      private string edtVSvtaClienteNombres_Internalname ;
      private string edtVSvtaClienteNombres_Jsonclick ;
      private string edtVSvtaClienteSexo_Internalname ;
      private string edtVSvtaClienteSexo_Jsonclick ;
      private string edtVSvtaClienteGiro_Internalname ;
      private string edtVSvtaClienteGiro_Jsonclick ;
      private string edtVSvtaClienteMail_Internalname ;
      private string edtVSvtaClienteMail_Jsonclick ;
      private string edtVSvtaClienteFechaNacimiento_Internalname ;
      private string edtVSvtaClienteFechaNacimiento_Jsonclick ;
      private string edtVSvtaClienteComunaId_Internalname ;
      private string edtVSvtaClienteComunaId_Jsonclick ;
      private string edtVSvtaClienteComuna_Internalname ;
      private string edtVSvtaClienteComuna_Jsonclick ;
      private string edtVSvtaClienteCiudadId_Internalname ;
      private string edtVSvtaClienteCiudadId_Jsonclick ;
      private string edtVSvtaClienteCiudad_Internalname ;
      private string edtVSvtaClienteCiudad_Jsonclick ;
      private string edtVSvtaClienteDireccion_Internalname ;
      private string edtVSvtaClienteDireccion_Jsonclick ;
      private string edtVSvtaClienteFonoComercial_Internalname ;
      private string edtVSvtaClienteFonoComercial_Jsonclick ;
      private string edtVSvtaClienteFonoParticular_Internalname ;
      private string edtVSvtaClienteFonoParticular_Jsonclick ;
      private string edtVSvtaClienteFonoCelular_Internalname ;
      private string edtVSvtaClienteFonoCelular_Jsonclick ;
      private string edtVSvtaContactoPaterno_Internalname ;
      private string edtVSvtaContactoPaterno_Jsonclick ;
      private string edtVSvtaContactoMaterno_Internalname ;
      private string edtVSvtaContactoMaterno_Jsonclick ;
      private string edtVSvtaContactoNombres_Internalname ;
      private string edtVSvtaContactoNombres_Jsonclick ;
      private string edtVSvtaContactoFono_Internalname ;
      private string edtVSvtaContactoFono_Jsonclick ;
      private string edtVSvtaNotaVenta_Internalname ;
      private string edtVSvtaNotaVenta_Jsonclick ;
      private string edtVSvtaProcesoFechaEnvio_Internalname ;
      private string edtVSvtaProcesoFechaEnvio_Jsonclick ;
      private string edtVSvtaReservaTipoDocumento_Internalname ;
      private string edtVSvtaReservaTipoDocumento_Jsonclick ;
      private string edtVSvtaReservaNumeroDocumento_Internalname ;
      private string edtVSvtaReservaNumeroDocumento_Jsonclick ;
      private string edtVSvtaReversaFechaDocumento_Internalname ;
      private string edtVSvtaReversaFechaDocumento_Jsonclick ;
      private string edtVSvtaCargaFecha_Internalname ;
      private string edtVSvtaCargaFecha_Jsonclick ;
      private string edtVSvtaCargaHora_Internalname ;
      /// <summary>
      /// A value field placed among the control strings. It holds the load-time attribute as a
      /// string, unlike the DateTime load date in A1160VSvtaCargaFecha, and its null flag is
      /// n1161VSvtaCargaHora.
      /// </summary>
      private string A1161VSvtaCargaHora ;
      private string edtVSvtaCargaHora_Jsonclick ;
      private string edtVSvtaHomologado_Internalname ;
      private string edtVSvtaHomologado_Jsonclick ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string scmdbuf ;
      /// <summary>
      /// Four string fields whose names repeat the four key fields, one for each parameter of
      /// execute.
      /// </summary>
      private string sCtrlA1tbCountry ;
      private string sCtrlA2VELRANEXGrupoID ;
      private string sCtrlA9VSvtaSucursalId ;
      private string sCtrlA8VSRecordId ;
      /// <summary>
      /// Date attributes are held as DateTime. Each one has a matching n-prefixed null flag and a
      /// DateTime[] H00662 buffer.
      /// </summary>
      private DateTime A117VSvtaFechaEntrega ;
      private DateTime A118VSvtaFechaDocumento ;
      private DateTime A137VSvtaClienteFechaNacimiento ;
      private DateTime A151VSvtaProcesoFechaEnvio ;
      private DateTime A154VSvtaReversaFechaDocumento ;
      private DateTime A1160VSvtaCargaFecha ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Null flags, one per non-key value field, matched to it by the numeric part of the name.
      /// For example, n117VSvtaFechaEntrega goes with A117VSvtaFechaEntrega. None exists for the
      /// keys A1, A2, A8 or A9.
      /// </summary>
      private bool n1168VSvtaHomologado ;
      private bool n1161VSvtaCargaHora ;
      private bool n1160VSvtaCargaFecha ;
      private bool n154VSvtaReversaFechaDocumento ;
      private bool n153VSvtaReservaNumeroDocumento ;
      private bool n152VSvtaReservaTipoDocumento ;
      private bool n151VSvtaProcesoFechaEnvio ;
      private bool n150VSvtaNotaVenta ;
      private bool n149VSvtaContactoFono ;
      private bool n148VSvtaContactoNombres ;
      private bool n147VSvtaContactoMaterno ;
      private bool n146VSvtaContactoPaterno ;
      private bool n145VSvtaClienteFonoCelular ;
      private bool n144VSvtaClienteFonoParticular ;
      private bool n143VSvtaClienteFonoComercial ;
      private bool n142VSvtaClienteDireccion ;
      private bool n141VSvtaClienteCiudad ;
      private bool n140VSvtaClienteCiudadId ;
      private bool n139VSvtaClienteComuna ;
      private bool n138VSvtaClienteComunaId ;
      private bool n137VSvtaClienteFechaNacimiento ;
      private bool n136VSvtaClienteMail ;
      private bool n135VSvtaClienteGiro ;
      private bool n134VSvtaClienteSexo ;
      private bool n133VSvtaClienteNombres ;
      private bool n132VSvtaClienteMaterno ;
      private bool n131VSvtaClientePaterno ;
      private bool n130VSvtaClienteRazonSocial ;
      private bool n129VSvtaClienteCodigo_Extranjero ;
      private bool n128VSvtaClienteRutDigVer ;
      private bool n127VSvtaClienteRut ;
      private bool n126VSvtaCodigoUnidad ;
      private bool n125VSvtaPartePagoValorToma ;
      private bool n124VSvtaPartePagoPatente ;
      private bool n123VSvtaPartePagoAgno ;
      private bool n122VSvtaPartePagoModelo ;
      private bool n121VSvtaPartePagoMarca ;
      private bool n120VSvtaSeguroSw ;
      private bool n119VSvtaVentaCreditoSw ;
      private bool n118VSvtaFechaDocumento ;
      private bool n117VSvtaFechaEntrega ;
      private bool n116VSvtaGastos ;
      private bool n115VSvtaPrecioVenta ;
      private bool n114VSvtaBonos ;
      private bool n113VSvtaColor ;
      private bool n112VSvtaVersion ;
      private bool n111VSvtaModelo ;
      private bool n110VSvtaMarca ;
      private bool n320VSvtaMarcaId ;
      private bool n109VSvtaVin ;
      private bool n108VSvtaPatente ;
      private bool n107VSvtaNuevoUsado ;
      private bool n106VSvtaVendedorNombres ;
      private bool n105VSvtaVendedorMaterno ;
      private bool n104VSvtaVendedorPaterno ;
      private bool n103VSvtaVendedorId ;
      private bool n102VSvtaSucursalComuna ;
      private bool n101VSvtaSucursal ;
      private bool n100VSvtaEmpresa ;
      private bool n99VSvtaEmpresaId ;
      private bool returnInSub ;
      /// <summary>
      /// String attribute values. Each has a null flag with the same number and suffix among the
      /// n-prefixed fields above and a string[] H00662 buffer.
      /// </summary>
      private string A100VSvtaEmpresa ;
      private string A101VSvtaSucursal ;
      private string A102VSvtaSucursalComuna ;
      private string A104VSvtaVendedorPaterno ;
      private string A105VSvtaVendedorMaterno ;
      private string A106VSvtaVendedorNombres ;
      private string A107VSvtaNuevoUsado ;
      private string A108VSvtaPatente ;
      private string A109VSvtaVin ;
      private string A320VSvtaMarcaId ;
      private string A110VSvtaMarca ;
      private string A111VSvtaModelo ;
      private string A112VSvtaVersion ;
      private string A113VSvtaColor ;
      private string A121VSvtaPartePagoMarca ;
      private string A122VSvtaPartePagoModelo ;
      private string A124VSvtaPartePagoPatente ;
      private string A126VSvtaCodigoUnidad ;
      private string A128VSvtaClienteRutDigVer ;
      private string A129VSvtaClienteCodigo_Extranjero ;
      private string A130VSvtaClienteRazonSocial ;
      private string A131VSvtaClientePaterno ;
      private string A132VSvtaClienteMaterno ;
      private string A133VSvtaClienteNombres ;
      private string A134VSvtaClienteSexo ;
      private string A135VSvtaClienteGiro ;
      private string A136VSvtaClienteMail ;
      private string A139VSvtaClienteComuna ;
      private string A141VSvtaClienteCiudad ;
      private string A142VSvtaClienteDireccion ;
      private string A143VSvtaClienteFonoComercial ;
      private string A144VSvtaClienteFonoParticular ;
      private string A145VSvtaClienteFonoCelular ;
      private string A146VSvtaContactoPaterno ;
      private string A147VSvtaContactoMaterno ;
      private string A148VSvtaContactoNombres ;
      private string A149VSvtaContactoFono ;
      private string A152VSvtaReservaTipoDocumento ;
      private GXWebForm Form ;
      /// <summary>
      /// Five named data stores, fetched by name from the active context in both constructors, in
      /// the order SytaVia, Azure, Acta, GAM, Default.
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Column buffers for a single query result set. Each array's element type matches the
      /// A-prefixed field with the same suffix. Every non-key column is followed by a bool[]
      /// null-flag buffer, while the four key columns tbCountry, VELRANEXGrupoID, VSvtaSucursalId
      /// and VSRecordId have none.
      /// </summary>
      private string[] H00662_A1tbCountry ;
      private string[] H00662_A2VELRANEXGrupoID ;
      private long[] H00662_A9VSvtaSucursalId ;
      private string[] H00662_A8VSRecordId ;
      /// <summary>
      /// A nullable column: the value buffer is immediately followed by its bool[] null-flag buffer
      /// with the same number and suffix.
      /// </summary>
      private short[] H00662_A1168VSvtaHomologado ;
      private bool[] H00662_n1168VSvtaHomologado ;
      private string[] H00662_A1161VSvtaCargaHora ;
      private bool[] H00662_n1161VSvtaCargaHora ;
      private DateTime[] H00662_A1160VSvtaCargaFecha ;
      private bool[] H00662_n1160VSvtaCargaFecha ;
      private DateTime[] H00662_A154VSvtaReversaFechaDocumento ;
      private bool[] H00662_n154VSvtaReversaFechaDocumento ;
      private long[] H00662_A153VSvtaReservaNumeroDocumento ;
      private bool[] H00662_n153VSvtaReservaNumeroDocumento ;
      private string[] H00662_A152VSvtaReservaTipoDocumento ;
      private bool[] H00662_n152VSvtaReservaTipoDocumento ;
      private DateTime[] H00662_A151VSvtaProcesoFechaEnvio ;
      private bool[] H00662_n151VSvtaProcesoFechaEnvio ;
      private long[] H00662_A150VSvtaNotaVenta ;
      private bool[] H00662_n150VSvtaNotaVenta ;
      private string[] H00662_A149VSvtaContactoFono ;
      private bool[] H00662_n149VSvtaContactoFono ;
      private string[] H00662_A148VSvtaContactoNombres ;
      private bool[] H00662_n148VSvtaContactoNombres ;
      private string[] H00662_A147VSvtaContactoMaterno ;
      private bool[] H00662_n147VSvtaContactoMaterno ;
      private string[] H00662_A146VSvtaContactoPaterno ;
      private bool[] H00662_n146VSvtaContactoPaterno ;
      private string[] H00662_A145VSvtaClienteFonoCelular ;
      private bool[] H00662_n145VSvtaClienteFonoCelular ;
      private string[] H00662_A144VSvtaClienteFonoParticular ;
      private bool[] H00662_n144VSvtaClienteFonoParticular ;
      private string[] H00662_A143VSvtaClienteFonoComercial ;
      private bool[] H00662_n143VSvtaClienteFonoComercial ;
      private string[] H00662_A142VSvtaClienteDireccion ;
      private bool[] H00662_n142VSvtaClienteDireccion ;
      private string[] H00662_A141VSvtaClienteCiudad ;
      private bool[] H00662_n141VSvtaClienteCiudad ;
      private long[] H00662_A140VSvtaClienteCiudadId ;
      private bool[] H00662_n140VSvtaClienteCiudadId ;
      private string[] H00662_A139VSvtaClienteComuna ;
      private bool[] H00662_n139VSvtaClienteComuna ;
      private long[] H00662_A138VSvtaClienteComunaId ;
      private bool[] H00662_n138VSvtaClienteComunaId ;
      private DateTime[] H00662_A137VSvtaClienteFechaNacimiento ;
      private bool[] H00662_n137VSvtaClienteFechaNacimiento ;
      private string[] H00662_A136VSvtaClienteMail ;
      private bool[] H00662_n136VSvtaClienteMail ;
      private string[] H00662_A135VSvtaClienteGiro ;
      private bool[] H00662_n135VSvtaClienteGiro ;
      private string[] H00662_A134VSvtaClienteSexo ;
      private bool[] H00662_n134VSvtaClienteSexo ;
      private string[] H00662_A133VSvtaClienteNombres ;
      private bool[] H00662_n133VSvtaClienteNombres ;
      private string[] H00662_A132VSvtaClienteMaterno ;
      private bool[] H00662_n132VSvtaClienteMaterno ;
      private string[] H00662_A131VSvtaClientePaterno ;
      private bool[] H00662_n131VSvtaClientePaterno ;
      private string[] H00662_A130VSvtaClienteRazonSocial ;
      private bool[] H00662_n130VSvtaClienteRazonSocial ;
      private string[] H00662_A129VSvtaClienteCodigo_Extranjero ;
      private bool[] H00662_n129VSvtaClienteCodigo_Extranjero ;
      private string[] H00662_A128VSvtaClienteRutDigVer ;
      private bool[] H00662_n128VSvtaClienteRutDigVer ;
      private long[] H00662_A127VSvtaClienteRut ;
      private bool[] H00662_n127VSvtaClienteRut ;
      private string[] H00662_A126VSvtaCodigoUnidad ;
      private bool[] H00662_n126VSvtaCodigoUnidad ;
      private long[] H00662_A125VSvtaPartePagoValorToma ;
      private bool[] H00662_n125VSvtaPartePagoValorToma ;
      private string[] H00662_A124VSvtaPartePagoPatente ;
      private bool[] H00662_n124VSvtaPartePagoPatente ;
      private long[] H00662_A123VSvtaPartePagoAgno ;
      private bool[] H00662_n123VSvtaPartePagoAgno ;
      private string[] H00662_A122VSvtaPartePagoModelo ;
      private bool[] H00662_n122VSvtaPartePagoModelo ;
      private string[] H00662_A121VSvtaPartePagoMarca ;
      private bool[] H00662_n121VSvtaPartePagoMarca ;
      private long[] H00662_A120VSvtaSeguroSw ;
      private bool[] H00662_n120VSvtaSeguroSw ;
      private long[] H00662_A119VSvtaVentaCreditoSw ;
      private bool[] H00662_n119VSvtaVentaCreditoSw ;
      private DateTime[] H00662_A118VSvtaFechaDocumento ;
      private bool[] H00662_n118VSvtaFechaDocumento ;
      private DateTime[] H00662_A117VSvtaFechaEntrega ;
      private bool[] H00662_n117VSvtaFechaEntrega ;
      private long[] H00662_A116VSvtaGastos ;
      private bool[] H00662_n116VSvtaGastos ;
      private long[] H00662_A115VSvtaPrecioVenta ;
      private bool[] H00662_n115VSvtaPrecioVenta ;
      private long[] H00662_A114VSvtaBonos ;
      private bool[] H00662_n114VSvtaBonos ;
      private string[] H00662_A113VSvtaColor ;
      private bool[] H00662_n113VSvtaColor ;
      private string[] H00662_A112VSvtaVersion ;
      private bool[] H00662_n112VSvtaVersion ;
      private string[] H00662_A111VSvtaModelo ;
      private bool[] H00662_n111VSvtaModelo ;
      private string[] H00662_A110VSvtaMarca ;
      private bool[] H00662_n110VSvtaMarca ;
      private string[] H00662_A320VSvtaMarcaId ;
      private bool[] H00662_n320VSvtaMarcaId ;
      private string[] H00662_A109VSvtaVin ;
      private bool[] H00662_n109VSvtaVin ;
      private string[] H00662_A108VSvtaPatente ;
      private bool[] H00662_n108VSvtaPatente ;
      private string[] H00662_A107VSvtaNuevoUsado ;
      private bool[] H00662_n107VSvtaNuevoUsado ;
      private string[] H00662_A106VSvtaVendedorNombres ;
      private bool[] H00662_n106VSvtaVendedorNombres ;
      private string[] H00662_A105VSvtaVendedorMaterno ;
      private bool[] H00662_n105VSvtaVendedorMaterno ;
      private string[] H00662_A104VSvtaVendedorPaterno ;
      private bool[] H00662_n104VSvtaVendedorPaterno ;
      private long[] H00662_A103VSvtaVendedorId ;
      private bool[] H00662_n103VSvtaVendedorId ;
      private string[] H00662_A102VSvtaSucursalComuna ;
      private bool[] H00662_n102VSvtaSucursalComuna ;
      private string[] H00662_A101VSvtaSucursal ;
      private bool[] H00662_n101VSvtaSucursal ;
      private string[] H00662_A100VSvtaEmpresa ;
      private bool[] H00662_n100VSvtaEmpresa ;
      private long[] H00662_A99VSvtaEmpresaId ;
      private bool[] H00662_n99VSvtaEmpresaId ;
      /// <summary>
      /// Two message lists, declared side by side with the same msglist type.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Holds the HTTP request and the session object. With the class marked
      /// IRequiresSessionState, ASP.NET makes session state available to it.
      /// </summary>
      private GxHttpRequest AV11HTTPRequest ;
      private IGxSession AV10Session ;
      /// <summary>
      /// Context objects typed from the wwpbaseobjects namespace, one for the general context and
      /// one for a transaction context.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV6WWPContext ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV8TrnContext ;
      /// <summary>
      /// Standalone constructor. It builds a context of its own instead of receiving one, loads the
      /// data stores into it, binds the five named stores and marks the instance as main.
      /// </summary>
      public jsonvehiclesalesgeneral( )
      {
         // A new context is created because none is supplied. Every later call in this constructor
         // depends on it.
         context = new GxContext( );
         // Runs before the GetDataStore calls so they read from the context just filled. The
         // context-taking constructor skips this step and uses whatever stores the passed context
         // returns.
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         // Marks the instance as the main page. The embedded constructor sets this to false
         // instead.
         IsMain = true;
         // Only the standalone constructor reaches this theme check. It reads sPrefix while the
         // constructor is still running, before any call to SetPrefix on this instance is
         // possible, so it sees the field's initial value.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // Applies the named default theme to the new context. Embedded instances never call
            // this and keep the caller's theme.
            context.SetDefaultTheme("WorkWithPlusTheme");
         }
      }

      /// <summary>
      /// Embedded constructor. It reuses the caller's context instead of creating one and does not
      /// call LoadDataStores, so the five GetDataStore calls read from that context as it stands.
      /// </summary>
      public jsonvehiclesalesgeneral( IGxContext context )
      {
         this.context = context;
         // False here tells the inherited code that this instance is not the main page, unlike the
         // true set by the standalone constructor.
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Entry point. The four keys arrive in a fixed order: country, group id, branch id, record
      /// id. They are stored before any processing so the inherited webExecute sees them. For
      /// example, execute("CL", "G1", 12, "R7") leaves A1tbCountry = "CL", A2VELRANEXGrupoID =
      /// "G1", A9VSvtaSucursalId = 12 and A8VSRecordId = "R7".
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           string aP1_VELRANEXGrupoID ,
                           long aP2_VSvtaSucursalId ,
                           string aP3_VSRecordId )
      {
         // Each parameter goes straight into its key field with no checks, so empty or null
         // strings and a zero or negative branch id are passed on unchanged.
         this.A1tbCountry = aP0_tbCountry;
         this.A2VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.A9VSvtaSucursalId = aP2_VSvtaSucursalId;
         this.A8VSRecordId = aP3_VSRecordId;
         // Runs only after all four key fields are set. Calling it earlier would let webExecute
         // see the previous key values.
         executePrivate();
      }

      /// <summary>
      /// Bridge from execute to the inherited request handling. It clears isStatic before running
      /// webExecute.
      /// </summary>
      void executePrivate( )
      {
         // isStatic is inherited and is set to false here before every webExecute run that starts
         // from execute.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Overrides the base hook with an empty body, so this class creates no objects at this
      /// point.
      /// </summary>
      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Replaces the stored prefix with the given value, with no check for null or empty input. A
      /// later call overwrites an earlier one.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix ;
      }

   }

}
