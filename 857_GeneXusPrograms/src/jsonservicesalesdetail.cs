/*
 * Declares the per-request state of jsonservicesalesdetail, a GXDataArea page that implements
 * IRequiresSessionState, which gives the page read and write access to the ASP.NET session. Almost
 * every member is a field. Each numbered column has an A value and a Z value of the same type, and
 * most columns also have an n flag. The T0009-prefixed groups hold one array per column, with
 * element types that match those columns. Each edit control listed gets an _Enabled int, an
 * _Internalname string and a _Jsonclick string. INITENV is the only method, and it returns without
 * changing any field.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.WebControls;
using GxClasses.Web;
using GeneXus.Utils;
using GeneXus.O2D;
namespace GeneXus.Programs
{
	public partial class jsonservicesalesdetail : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Tests GxWebError, but the branch for a nonzero value is empty. So whether the code is 0,
		/// positive or negative, the method reaches the return and leaves every field as it was,
		/// GxWebError included.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
			}
			return  ;
		}

		/// <summary>
		/// A short, like A981SSDot_Homologado, i981SSDot_Homologado and the T0009x_A981 arrays.
		/// Column 981 is the only numbered column that has an i-prefixed copy besides its A and Z
		/// fields.
		/// </summary>
		private short Z981SSDot_Homologado ;
		/// <summary>
		/// A short error code. Its only read in this class is the test against 0 in INITENV.
		/// </summary>
		private short GxWebError ;
		private short gxcookieaux ;
		/// <summary>
		/// IsConfirmed, IsModified and AnyError are declared as short, not bool, so each can hold
		/// any value from -32768 to 32767 rather than just two states.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short A981SSDot_Homologado ;
		private short Gx_BScreen ;
		/// <summary>
		/// RcdFound49 shares the 49 suffix with nIsDirty_49, also a short, and with the string
		/// sMode49.
		/// </summary>
		private short RcdFound49 ;
		private short GX_JID ;
		private short nIsDirty_49 ;
		private short gxajaxcallmode ;
		private short i981SSDot_Homologado ;
		private int trnEnded ;
		/// <summary>
		/// There is one int per edit control, 33 in all. First come the five columns that have no n
		/// flag, in the order tbCountry, VELRANEXGrupoID, SSotSucursalId, SSotRecordId,
		/// SSDotNumero. The other 28 follow in rising column number: 18, 279 to 302, 981, 1177 and
		/// 1178. That is the same order the T00095 arrays use after their leading SSDotNumero. The
		/// _Internalname and _Jsonclick strings further down follow this same order.
		/// </summary>
		private int edttbCountry_Enabled ;
		private int edtVELRANEXGrupoID_Enabled ;
		private int edtSSotSucursalId_Enabled ;
		private int edtSSotRecordId_Enabled ;
		private int edtSSDotNumero_Enabled ;
		private int edtSSDRecordParentId_Enabled ;
		private int edtSSDotProcesoFechaEnvio_Enabled ;
		private int edtSSDotEmpresaId_Enabled ;
		private int edtSSDotEmpresa_Enabled ;
		private int edtSSDotSucursal_Enabled ;
		private int edtSSDvtaTipoDocumento_Enabled ;
		private int edtSSDvtaNumeroDocumento_Enabled ;
		private int edtSSDotFechaFacturacion_Enabled ;
		private int edtSSDMarca_Enabled ;
		private int edtSSDModelo_Enabled ;
		private int edtSSDVersion_Enabled ;
		private int edtSSDCodigo_Producto_Enabled ;
		private int edtSSDDescripcion_Producto_Enabled ;
		private int edtSSDCantidad_Enabled ;
		private int edtSSDTipo_de_producto_Enabled ;
		private int edtSSDPrecio_unitario_Enabled ;
		private int edtSSDDescuento_Enabled ;
		private int edtSSDProveedor_Enabled ;
		private int edtSSDVenta_Neta_Enabled ;
		private int edtSSDotMecanicoId_Enabled ;
		private int edtSSDotMecanicoPaterno_Enabled ;
		private int edtSSDotMecanicoMaterno_Enabled ;
		private int edtSSDotMecanicoNombres_Enabled ;
		private int edtSSDServicioReferencia_Enabled ;
		private int edtSSDTipoServicio_Enabled ;
		private int edtSSDot_Homologado_Enabled ;
		private int edtSSDotCargaFecha_Enabled ;
		private int edtSSDotCargaHora_Enabled ;
		/// <summary>
		/// The enter and delete buttons each have both a _Visible and an _Enabled int. Cancel has
		/// only _Visible, so no field here holds its enablement.
		/// </summary>
		private int bttBtntrn_enter_Visible ;
		private int bttBtntrn_enter_Enabled ;
		private int bttBtntrn_cancel_Visible ;
		private int bttBtntrn_delete_Visible ;
		private int bttBtntrn_delete_Enabled ;
		/// <summary>
		/// The Dvpanel_tableattributes_ fields hold the settings of one panel. They are this
		/// control-type int; strings for Width, Height, Cls, Class, Title, Iconposition,
		/// Internalname and Objectcall; and bools for autosize, collapse, scroll, header, enabled
		/// and visible state. The control object they belong with is ucDvpanel_tableattributes, a
		/// GXUserControl.
		/// </summary>
		private int Dvpanel_tableattributes_Gxcontroltype ;
		private int idxLst ;
		/// <summary>
		/// The wcpO fields mirror Gx_mode and AV7 through AV11 one for one, with the same types.
		/// This is the only long among them, matching AV9SSotSucursalId.
		/// </summary>
		private long wcpOAV9SSotSucursalId ;
		/// <summary>
		/// Z longs for columns 17, 18, 280, 284, 291, 293, 294, 296 and 297. The A longs after them
		/// list the same nine numbers in the same order, with AV9SSotSucursalId placed between A17
		/// and A18.
		/// </summary>
		private long Z17SSotSucursalId ;
		private long Z18SSDRecordParentId ;
		private long Z280SSDotEmpresaId ;
		private long Z284SSDvtaNumeroDocumento ;
		private long Z291SSDCantidad ;
		private long Z293SSDPrecio_unitario ;
		private long Z294SSDDescuento ;
		private long Z296SSDVenta_Neta ;
		private long Z297SSDotMecanicoId ;
		private long A17SSotSucursalId ;
		/// <summary>
		/// AV7 through AV11 hold one value for each of the five columns that have no n flag, each
		/// typed like its A field. AV9 is a long like A17SSotSucursalId, and the other four are
		/// strings.
		/// </summary>
		private long AV9SSotSucursalId ;
		private long A18SSDRecordParentId ;
		private long A280SSDotEmpresaId ;
		private long A284SSDvtaNumeroDocumento ;
		private long A291SSDCantidad ;
		private long A293SSDPrecio_unitario ;
		private long A294SSDDescuento ;
		private long A296SSDVenta_Neta ;
		private long A297SSDotMecanicoId ;
		private string sPrefix ;
		private string wcpOGx_mode ;
		private string wcpOAV7tbCountry ;
		private string wcpOAV8VELRANEXGrupoID ;
		private string wcpOAV10SSotRecordId ;
		private string wcpOAV11SSDotNumero ;
		/// <summary>
		/// Z strings for columns 1, 2, 16, 278 and 1178. The Z strings for the other text columns,
		/// 281 to 302, are declared later, after the n flags.
		/// </summary>
		private string Z1tbCountry ;
		private string Z2VELRANEXGrupoID ;
		private string Z16SSotRecordId ;
		private string Z278SSDotNumero ;
		private string Z1178SSDotCargaHora ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string A1tbCountry ;
		private string A2VELRANEXGrupoID ;
		private string A16SSotRecordId ;
		private string Gx_mode ;
		private string AV7tbCountry ;
		private string AV8VELRANEXGrupoID ;
		private string AV10SSotRecordId ;
		private string AV11SSDotNumero ;
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edttbCountry_Internalname ;
		private string divLayoutmaintable_Internalname ;
		private string divTablemain_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string divTablecontent_Internalname ;
		private string Dvpanel_tableattributes_Width ;
		private string Dvpanel_tableattributes_Cls ;
		private string Dvpanel_tableattributes_Title ;
		private string Dvpanel_tableattributes_Iconposition ;
		private string Dvpanel_tableattributes_Internalname ;
		private string divTableattributes_Internalname ;
		private string TempTags ;
		private string edttbCountry_Jsonclick ;
		private string edtVELRANEXGrupoID_Internalname ;
		private string edtVELRANEXGrupoID_Jsonclick ;
		private string edtSSotSucursalId_Internalname ;
		private string edtSSotSucursalId_Jsonclick ;
		private string edtSSotRecordId_Internalname ;
		private string edtSSotRecordId_Jsonclick ;
		private string edtSSDotNumero_Internalname ;
		/// <summary>
		/// A278SSDotNumero is a string like Z278SSDotNumero, though it sits among the control names
		/// rather than with the other A strings. None of these fields has an initializer, so where
		/// a field is declared has no effect on behavior.
		/// </summary>
		private string A278SSDotNumero ;
		private string edtSSDotNumero_Jsonclick ;
		private string edtSSDRecordParentId_Internalname ;
		private string edtSSDRecordParentId_Jsonclick ;
		private string edtSSDotProcesoFechaEnvio_Internalname ;
		private string edtSSDotProcesoFechaEnvio_Jsonclick ;
		private string edtSSDotEmpresaId_Internalname ;
		private string edtSSDotEmpresaId_Jsonclick ;
		private string edtSSDotEmpresa_Internalname ;
		private string edtSSDotEmpresa_Jsonclick ;
		private string edtSSDotSucursal_Internalname ;
		private string edtSSDotSucursal_Jsonclick ;
		private string edtSSDvtaTipoDocumento_Internalname ;
		private string edtSSDvtaTipoDocumento_Jsonclick ;
		private string edtSSDvtaNumeroDocumento_Internalname ;
		private string edtSSDvtaNumeroDocumento_Jsonclick ;
		private string edtSSDotFechaFacturacion_Internalname ;
		private string edtSSDotFechaFacturacion_Jsonclick ;
		private string edtSSDMarca_Internalname ;
		private string edtSSDMarca_Jsonclick ;
		private string edtSSDModelo_Internalname ;
		private string edtSSDModelo_Jsonclick ;
		private string edtSSDVersion_Internalname ;
		private string edtSSDVersion_Jsonclick ;
		private string edtSSDCodigo_Producto_Internalname ;
		private string edtSSDCodigo_Producto_Jsonclick ;
		private string edtSSDDescripcion_Producto_Internalname ;
		private string edtSSDDescripcion_Producto_Jsonclick ;
		private string edtSSDCantidad_Internalname ;
		private string edtSSDCantidad_Jsonclick ;
		private string edtSSDTipo_de_producto_Internalname ;
		private string edtSSDTipo_de_producto_Jsonclick ;
		private string edtSSDPrecio_unitario_Internalname ;
		private string edtSSDPrecio_unitario_Jsonclick ;
		private string edtSSDDescuento_Internalname ;
		private string edtSSDDescuento_Jsonclick ;
		private string edtSSDProveedor_Internalname ;
		private string edtSSDProveedor_Jsonclick ;
		private string edtSSDVenta_Neta_Internalname ;
		private string edtSSDVenta_Neta_Jsonclick ;
		private string edtSSDotMecanicoId_Internalname ;
		private string edtSSDotMecanicoId_Jsonclick ;
		private string edtSSDotMecanicoPaterno_Internalname ;
		private string edtSSDotMecanicoPaterno_Jsonclick ;
		private string edtSSDotMecanicoMaterno_Internalname ;
		private string edtSSDotMecanicoMaterno_Jsonclick ;
		private string edtSSDotMecanicoNombres_Internalname ;
		private string edtSSDotMecanicoNombres_Jsonclick ;
		private string edtSSDServicioReferencia_Internalname ;
		private string edtSSDServicioReferencia_Jsonclick ;
		private string edtSSDTipoServicio_Internalname ;
		private string edtSSDTipoServicio_Jsonclick ;
		private string edtSSDot_Homologado_Internalname ;
		private string edtSSDot_Homologado_Jsonclick ;
		private string edtSSDotCargaFecha_Internalname ;
		private string edtSSDotCargaFecha_Jsonclick ;
		private string edtSSDotCargaHora_Internalname ;
		/// <summary>
		/// A1178SSDotCargaHora is a string, while A1177SSDotCargaFecha is a DateTime. The two
		/// columns are therefore held with different types, and the T0009x_A1178 arrays are string
		/// arrays to match.
		/// </summary>
		private string A1178SSDotCargaHora ;
		private string edtSSDotCargaHora_Jsonclick ;
		private string bttBtntrn_enter_Internalname ;
		private string bttBtntrn_enter_Jsonclick ;
		private string bttBtntrn_cancel_Internalname ;
		private string bttBtntrn_cancel_Jsonclick ;
		private string bttBtntrn_delete_Internalname ;
		private string bttBtntrn_delete_Jsonclick ;
		private string Dvpanel_tableattributes_Objectcall ;
		private string Dvpanel_tableattributes_Class ;
		private string Dvpanel_tableattributes_Height ;
		private string hsh ;
		private string sMode49 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// DateTime values for the three date columns 279, 285 and 1177, with the Z copies first.
		/// No other numbered column uses DateTime.
		/// </summary>
		private DateTime Z279SSDotProcesoFechaEnvio ;
		private DateTime Z285SSDotFechaFacturacion ;
		private DateTime Z1177SSDotCargaFecha ;
		private DateTime A279SSDotProcesoFechaEnvio ;
		private DateTime A285SSDotFechaFacturacion ;
		private DateTime A1177SSDotCargaFecha ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		private bool Dvpanel_tableattributes_Autowidth ;
		private bool Dvpanel_tableattributes_Autoheight ;
		private bool Dvpanel_tableattributes_Collapsible ;
		private bool Dvpanel_tableattributes_Collapsed ;
		private bool Dvpanel_tableattributes_Showcollapseicon ;
		private bool Dvpanel_tableattributes_Autoscroll ;
		/// <summary>
		/// These flags pair one for one with the columns that carry the same number in their name.
		/// tbCountry, VELRANEXGrupoID, SSotSucursalId, SSotRecordId and SSDotNumero have no flag, here
		/// or in the arrays.
		/// </summary>
		private bool n18SSDRecordParentId ;
		/// <summary>
		/// The T0009 groups that have flag arrays use these same numbers, for example
		/// T00095_n279SSDotProcesoFechaEnvio. Each flag declared here has one such array in each of
		/// those groups.
		/// </summary>
		private bool n279SSDotProcesoFechaEnvio ;
		private bool n280SSDotEmpresaId ;
		private bool n281SSDotEmpresa ;
		private bool n282SSDotSucursal ;
		private bool n283SSDvtaTipoDocumento ;
		private bool n284SSDvtaNumeroDocumento ;
		private bool n285SSDotFechaFacturacion ;
		private bool n286SSDMarca ;
		private bool n287SSDModelo ;
		private bool n288SSDVersion ;
		private bool n289SSDCodigo_Producto ;
		private bool n290SSDDescripcion_Producto ;
		private bool n291SSDCantidad ;
		private bool n292SSDTipo_de_producto ;
		private bool n293SSDPrecio_unitario ;
		private bool n294SSDDescuento ;
		private bool n295SSDProveedor ;
		private bool n296SSDVenta_Neta ;
		private bool n297SSDotMecanicoId ;
		private bool n298SSDotMecanicoPaterno ;
		private bool n299SSDotMecanicoMaterno ;
		private bool n300SSDotMecanicoNombres ;
		private bool n301SSDServicioReferencia ;
		private bool n302SSDTipoServicio ;
		private bool n981SSDot_Homologado ;
		private bool n1177SSDotCargaFecha ;
		private bool n1178SSDotCargaHora ;
		private bool Dvpanel_tableattributes_Enabled ;
		private bool Dvpanel_tableattributes_Showheader ;
		private bool Dvpanel_tableattributes_Visible ;
		private bool returnInSub ;
		private bool Gx_longc ;
		/// <summary>
		/// Z strings for the text columns among 281 to 302. Columns 279 to 302 split by type: 279
		/// and 285 are DateTime; 280, 284, 291, 293, 294, 296 and 297 are long; and these fifteen
		/// are string. The A strings that follow repeat the same fifteen numbers in the same order.
		/// </summary>
		private string Z281SSDotEmpresa ;
		private string Z282SSDotSucursal ;
		private string Z283SSDvtaTipoDocumento ;
		private string Z286SSDMarca ;
		private string Z287SSDModelo ;
		private string Z288SSDVersion ;
		private string Z289SSDCodigo_Producto ;
		private string Z290SSDDescripcion_Producto ;
		private string Z292SSDTipo_de_producto ;
		private string Z295SSDProveedor ;
		private string Z298SSDotMecanicoPaterno ;
		private string Z299SSDotMecanicoMaterno ;
		private string Z300SSDotMecanicoNombres ;
		private string Z301SSDServicioReferencia ;
		private string Z302SSDTipoServicio ;
		private string A281SSDotEmpresa ;
		private string A282SSDotSucursal ;
		private string A283SSDvtaTipoDocumento ;
		private string A286SSDMarca ;
		private string A287SSDModelo ;
		private string A288SSDVersion ;
		private string A289SSDCodigo_Producto ;
		private string A290SSDDescripcion_Producto ;
		private string A292SSDTipo_de_producto ;
		private string A295SSDProveedor ;
		private string A298SSDotMecanicoPaterno ;
		private string A299SSDotMecanicoMaterno ;
		private string A300SSDotMecanicoNombres ;
		private string A301SSDServicioReferencia ;
		private string A302SSDTipoServicio ;
		private IGxSession AV16WebSession ;
		private PrireNor forbiddenHiddens ;
		private GXUserControl ucDvpanel_tableattributes ;
		/// <summary>
		/// Five data store fields. Each has a provider field named with the same suffix, apart from
		/// letter case: pr_default just below, and pr_sytavia, pr_azure, pr_acta and pr_gam near
		/// the end.
		/// </summary>
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The first of three groups with identical layout: T00095, T00093 and T00092. SSDotNumero
		/// comes first. Then each flagged column follows in rising number, each with its bool array
		/// after it. Last come tbCountry, VELRANEXGrupoID, SSotSucursalId and SSotRecordId, with no
		/// bool arrays. Element types match the A fields, so column 291 is a long[] and column 981
		/// a short[].
		/// </summary>
		private string[] T00095_A278SSDotNumero ;
		private long[] T00095_A18SSDRecordParentId ;
		private bool[] T00095_n18SSDRecordParentId ;
		private DateTime[] T00095_A279SSDotProcesoFechaEnvio ;
		private bool[] T00095_n279SSDotProcesoFechaEnvio ;
		private long[] T00095_A280SSDotEmpresaId ;
		private bool[] T00095_n280SSDotEmpresaId ;
		private string[] T00095_A281SSDotEmpresa ;
		private bool[] T00095_n281SSDotEmpresa ;
		private string[] T00095_A282SSDotSucursal ;
		private bool[] T00095_n282SSDotSucursal ;
		private string[] T00095_A283SSDvtaTipoDocumento ;
		private bool[] T00095_n283SSDvtaTipoDocumento ;
		private long[] T00095_A284SSDvtaNumeroDocumento ;
		private bool[] T00095_n284SSDvtaNumeroDocumento ;
		private DateTime[] T00095_A285SSDotFechaFacturacion ;
		private bool[] T00095_n285SSDotFechaFacturacion ;
		private string[] T00095_A286SSDMarca ;
		private bool[] T00095_n286SSDMarca ;
		private string[] T00095_A287SSDModelo ;
		private bool[] T00095_n287SSDModelo ;
		private string[] T00095_A288SSDVersion ;
		private bool[] T00095_n288SSDVersion ;
		private string[] T00095_A289SSDCodigo_Producto ;
		private bool[] T00095_n289SSDCodigo_Producto ;
		private string[] T00095_A290SSDDescripcion_Producto ;
		private bool[] T00095_n290SSDDescripcion_Producto ;
		private long[] T00095_A291SSDCantidad ;
		private bool[] T00095_n291SSDCantidad ;
		private string[] T00095_A292SSDTipo_de_producto ;
		private bool[] T00095_n292SSDTipo_de_producto ;
		private long[] T00095_A293SSDPrecio_unitario ;
		private bool[] T00095_n293SSDPrecio_unitario ;
		private long[] T00095_A294SSDDescuento ;
		private bool[] T00095_n294SSDDescuento ;
		private string[] T00095_A295SSDProveedor ;
		private bool[] T00095_n295SSDProveedor ;
		private long[] T00095_A296SSDVenta_Neta ;
		private bool[] T00095_n296SSDVenta_Neta ;
		private long[] T00095_A297SSDotMecanicoId ;
		private bool[] T00095_n297SSDotMecanicoId ;
		private string[] T00095_A298SSDotMecanicoPaterno ;
		private bool[] T00095_n298SSDotMecanicoPaterno ;
		private string[] T00095_A299SSDotMecanicoMaterno ;
		private bool[] T00095_n299SSDotMecanicoMaterno ;
		private string[] T00095_A300SSDotMecanicoNombres ;
		private bool[] T00095_n300SSDotMecanicoNombres ;
		private string[] T00095_A301SSDServicioReferencia ;
		private bool[] T00095_n301SSDServicioReferencia ;
		private string[] T00095_A302SSDTipoServicio ;
		private bool[] T00095_n302SSDTipoServicio ;
		/// <summary>
		/// A short[] like A981SSDot_Homologado. It is the only short column, so values for column
		/// 981 fit in -32768 to 32767.
		/// </summary>
		private short[] T00095_A981SSDot_Homologado ;
		private bool[] T00095_n981SSDot_Homologado ;
		private DateTime[] T00095_A1177SSDotCargaFecha ;
		private bool[] T00095_n1177SSDotCargaFecha ;
		private string[] T00095_A1178SSDotCargaHora ;
		private bool[] T00095_n1178SSDotCargaHora ;
		private string[] T00095_A1tbCountry ;
		private string[] T00095_A2VELRANEXGrupoID ;
		private long[] T00095_A17SSotSucursalId ;
		private string[] T00095_A16SSotRecordId ;
		/// <summary>
		/// T00094, T00096 and T000914 carry only tbCountry. T00097, T00098, T00099 and T000913
		/// carry the five columns tbCountry, VELRANEXGrupoID, SSotSucursalId, SSotRecordId and
		/// SSDotNumero, always in that order. None of those five has a bool array beside it in any
		/// group.
		/// </summary>
		private string[] T00094_A1tbCountry ;
		private string[] T00096_A1tbCountry ;
		private string[] T00097_A1tbCountry ;
		private string[] T00097_A2VELRANEXGrupoID ;
		private long[] T00097_A17SSotSucursalId ;
		private string[] T00097_A16SSotRecordId ;
		private string[] T00097_A278SSDotNumero ;
		/// <summary>
		/// Same layout as T00095, array for array, down to the four flagless arrays at the end.
		/// </summary>
		private string[] T00093_A278SSDotNumero ;
		private long[] T00093_A18SSDRecordParentId ;
		private bool[] T00093_n18SSDRecordParentId ;
		private DateTime[] T00093_A279SSDotProcesoFechaEnvio ;
		private bool[] T00093_n279SSDotProcesoFechaEnvio ;
		private long[] T00093_A280SSDotEmpresaId ;
		private bool[] T00093_n280SSDotEmpresaId ;
		private string[] T00093_A281SSDotEmpresa ;
		private bool[] T00093_n281SSDotEmpresa ;
		private string[] T00093_A282SSDotSucursal ;
		private bool[] T00093_n282SSDotSucursal ;
		private string[] T00093_A283SSDvtaTipoDocumento ;
		private bool[] T00093_n283SSDvtaTipoDocumento ;
		private long[] T00093_A284SSDvtaNumeroDocumento ;
		private bool[] T00093_n284SSDvtaNumeroDocumento ;
		private DateTime[] T00093_A285SSDotFechaFacturacion ;
		private bool[] T00093_n285SSDotFechaFacturacion ;
		private string[] T00093_A286SSDMarca ;
		private bool[] T00093_n286SSDMarca ;
		private string[] T00093_A287SSDModelo ;
		private bool[] T00093_n287SSDModelo ;
		private string[] T00093_A288SSDVersion ;
		private bool[] T00093_n288SSDVersion ;
		private string[] T00093_A289SSDCodigo_Producto ;
		private bool[] T00093_n289SSDCodigo_Producto ;
		private string[] T00093_A290SSDDescripcion_Producto ;
		private bool[] T00093_n290SSDDescripcion_Producto ;
		private long[] T00093_A291SSDCantidad ;
		private bool[] T00093_n291SSDCantidad ;
		private string[] T00093_A292SSDTipo_de_producto ;
		private bool[] T00093_n292SSDTipo_de_producto ;
		private long[] T00093_A293SSDPrecio_unitario ;
		private bool[] T00093_n293SSDPrecio_unitario ;
		private long[] T00093_A294SSDDescuento ;
		private bool[] T00093_n294SSDDescuento ;
		private string[] T00093_A295SSDProveedor ;
		private bool[] T00093_n295SSDProveedor ;
		private long[] T00093_A296SSDVenta_Neta ;
		private bool[] T00093_n296SSDVenta_Neta ;
		private long[] T00093_A297SSDotMecanicoId ;
		private bool[] T00093_n297SSDotMecanicoId ;
		private string[] T00093_A298SSDotMecanicoPaterno ;
		private bool[] T00093_n298SSDotMecanicoPaterno ;
		private string[] T00093_A299SSDotMecanicoMaterno ;
		private bool[] T00093_n299SSDotMecanicoMaterno ;
		private string[] T00093_A300SSDotMecanicoNombres ;
		private bool[] T00093_n300SSDotMecanicoNombres ;
		private string[] T00093_A301SSDServicioReferencia ;
		private bool[] T00093_n301SSDServicioReferencia ;
		private string[] T00093_A302SSDTipoServicio ;
		private bool[] T00093_n302SSDTipoServicio ;
		private short[] T00093_A981SSDot_Homologado ;
		private bool[] T00093_n981SSDot_Homologado ;
		private DateTime[] T00093_A1177SSDotCargaFecha ;
		private bool[] T00093_n1177SSDotCargaFecha ;
		private string[] T00093_A1178SSDotCargaHora ;
		private bool[] T00093_n1178SSDotCargaHora ;
		private string[] T00093_A1tbCountry ;
		private string[] T00093_A2VELRANEXGrupoID ;
		private long[] T00093_A17SSotSucursalId ;
		private string[] T00093_A16SSotRecordId ;
		private string[] T00098_A1tbCountry ;
		private string[] T00098_A2VELRANEXGrupoID ;
		private long[] T00098_A17SSotSucursalId ;
		private string[] T00098_A16SSotRecordId ;
		private string[] T00098_A278SSDotNumero ;
		private string[] T00099_A1tbCountry ;
		private string[] T00099_A2VELRANEXGrupoID ;
		private long[] T00099_A17SSotSucursalId ;
		private string[] T00099_A16SSotRecordId ;
		private string[] T00099_A278SSDotNumero ;
		/// <summary>
		/// The third copy of the T00095 layout. Each of the three groups has the same 61 arrays:
		/// SSDotNumero, then 28 flagged columns with two arrays each, then four closing arrays.
		/// </summary>
		private string[] T00092_A278SSDotNumero ;
		private long[] T00092_A18SSDRecordParentId ;
		private bool[] T00092_n18SSDRecordParentId ;
		private DateTime[] T00092_A279SSDotProcesoFechaEnvio ;
		private bool[] T00092_n279SSDotProcesoFechaEnvio ;
		private long[] T00092_A280SSDotEmpresaId ;
		private bool[] T00092_n280SSDotEmpresaId ;
		private string[] T00092_A281SSDotEmpresa ;
		private bool[] T00092_n281SSDotEmpresa ;
		private string[] T00092_A282SSDotSucursal ;
		private bool[] T00092_n282SSDotSucursal ;
		private string[] T00092_A283SSDvtaTipoDocumento ;
		private bool[] T00092_n283SSDvtaTipoDocumento ;
		private long[] T00092_A284SSDvtaNumeroDocumento ;
		private bool[] T00092_n284SSDvtaNumeroDocumento ;
		private DateTime[] T00092_A285SSDotFechaFacturacion ;
		private bool[] T00092_n285SSDotFechaFacturacion ;
		private string[] T00092_A286SSDMarca ;
		private bool[] T00092_n286SSDMarca ;
		private string[] T00092_A287SSDModelo ;
		private bool[] T00092_n287SSDModelo ;
		private string[] T00092_A288SSDVersion ;
		private bool[] T00092_n288SSDVersion ;
		private string[] T00092_A289SSDCodigo_Producto ;
		private bool[] T00092_n289SSDCodigo_Producto ;
		private string[] T00092_A290SSDDescripcion_Producto ;
		private bool[] T00092_n290SSDDescripcion_Producto ;
		private long[] T00092_A291SSDCantidad ;
		private bool[] T00092_n291SSDCantidad ;
		private string[] T00092_A292SSDTipo_de_producto ;
		private bool[] T00092_n292SSDTipo_de_producto ;
		private long[] T00092_A293SSDPrecio_unitario ;
		private bool[] T00092_n293SSDPrecio_unitario ;
		private long[] T00092_A294SSDDescuento ;
		private bool[] T00092_n294SSDDescuento ;
		private string[] T00092_A295SSDProveedor ;
		private bool[] T00092_n295SSDProveedor ;
		private long[] T00092_A296SSDVenta_Neta ;
		private bool[] T00092_n296SSDVenta_Neta ;
		private long[] T00092_A297SSDotMecanicoId ;
		private bool[] T00092_n297SSDotMecanicoId ;
		private string[] T00092_A298SSDotMecanicoPaterno ;
		private bool[] T00092_n298SSDotMecanicoPaterno ;
		private string[] T00092_A299SSDotMecanicoMaterno ;
		private bool[] T00092_n299SSDotMecanicoMaterno ;
		private string[] T00092_A300SSDotMecanicoNombres ;
		private bool[] T00092_n300SSDotMecanicoNombres ;
		private string[] T00092_A301SSDServicioReferencia ;
		private bool[] T00092_n301SSDServicioReferencia ;
		private string[] T00092_A302SSDTipoServicio ;
		private bool[] T00092_n302SSDTipoServicio ;
		private short[] T00092_A981SSDot_Homologado ;
		private bool[] T00092_n981SSDot_Homologado ;
		private DateTime[] T00092_A1177SSDotCargaFecha ;
		private bool[] T00092_n1177SSDotCargaFecha ;
		private string[] T00092_A1178SSDotCargaHora ;
		private bool[] T00092_n1178SSDotCargaHora ;
		private string[] T00092_A1tbCountry ;
		private string[] T00092_A2VELRANEXGrupoID ;
		private long[] T00092_A17SSotSucursalId ;
		private string[] T00092_A16SSotRecordId ;
		private string[] T000913_A1tbCountry ;
		private string[] T000913_A2VELRANEXGrupoID ;
		private long[] T000913_A17SSotSucursalId ;
		private string[] T000913_A16SSotRecordId ;
		private string[] T000913_A278SSDotNumero ;
		private string[] T000914_A1tbCountry ;
		/// <summary>
		/// Providers for the other four data stores. They are declared apart from pr_default, which
		/// sits next to the ds fields.
		/// </summary>
		private IDataStoreProvider pr_sytavia ;
		private IDataStoreProvider pr_azure ;
		private IDataStoreProvider pr_acta ;
		private IDataStoreProvider pr_gam ;
		private GXWebForm Form ;
		/// <summary>
		/// Both context fields use types from the wwpbaseobjects namespace, which the class names
		/// by qualifier rather than through a using directive.
		/// </summary>
		private wwpbaseobjects.SdtWWPContext AV12WWPContext ;
		private wwpbaseobjects.SdtWWPTransactionContext AV15TrnContext ;
	}

}
