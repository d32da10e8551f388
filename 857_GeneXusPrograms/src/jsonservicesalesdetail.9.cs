/*
 * Gives a page object its starting state: text fields become empty, date fields become
 * DateTime.MinValue, and the form, control, context and session objects are created anew. It then
 * allocates one-element result buffers, pairing each nullable column with a bool flag, and passes
 * them, grouped in a fixed order, to the pr_default data store provider, while four other
 * providers get no buffers. The Object[][] handed to each provider captures the values the fields
 * hold when it is built, so every buffer has to be allocated earlier in the method than the
 * provider that uses it. Last, it overrides a few defaults: the Homologado values become 0 and
 * both tbCountry fields become "CL".
 */
using GxClasses.Helpers;
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.Web.Services;
using System.Web;
namespace GeneXus.Programs
{
   public partial class jsonservicesalesdetail : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Only allocates and assigns; nothing here reads the request or the database. The field
      /// groups are set in a fixed sequence because later steps depend on earlier ones, chiefly the
      /// buffers handed to pr_default and the tbCountry defaults at the very end.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as "" rather than null, so later string work on these fields meets a real
         // empty value. The four wcpO fields get the same empty default as the rest.
         sPrefix = "";
         wcpOGx_mode = "";
         wcpOAV7tbCountry = "";
         wcpOAV8VELRANEXGrupoID = "";
         wcpOAV10SSotRecordId = "";
         wcpOAV11SSDotNumero = "";
         // Each Z-prefixed field set in this block has an A-prefixed namesake further down that
         // gets the same default, so right after this method a Z field and its A field compare
         // equal; for example, Z278SSDotNumero and A278SSDotNumero are both "".
         Z1tbCountry = "";
         Z2VELRANEXGrupoID = "";
         Z16SSotRecordId = "";
         Z278SSDotNumero = "";
         // Dates use DateTime.MinValue as their empty value instead of a nullable DateTime, and
         // the same value seeds the single element of every DateTime buffer below.
         Z279SSDotProcesoFechaEnvio = DateTime.MinValue;
         Z281SSDotEmpresa = "";
         Z282SSDotSucursal = "";
         Z283SSDvtaTipoDocumento = "";
         Z285SSDotFechaFacturacion = DateTime.MinValue;
         Z286SSDMarca = "";
         Z287SSDModelo = "";
         Z288SSDVersion = "";
         Z289SSDCodigo_Producto = "";
         Z290SSDDescripcion_Producto = "";
         Z292SSDTipo_de_producto = "";
         Z295SSDProveedor = "";
         Z298SSDotMecanicoPaterno = "";
         Z299SSDotMecanicoMaterno = "";
         Z300SSDotMecanicoNombres = "";
         Z301SSDServicioReferencia = "";
         Z302SSDTipoServicio = "";
         Z1177SSDotCargaFecha = DateTime.MinValue;
         // Z1178SSDotCargaHora is held as a string, not a time value, so it starts as "" like the
         // text fields while the date beside it starts at DateTime.MinValue.
         Z1178SSDotCargaHora = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The key fields start empty here, but A1tbCountry is overwritten with "CL" at the end of
         // the method, so its empty value never survives initialization.
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         A16SSotRecordId = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form and ucDvpanel_tableattributes are replaced by new objects on every call rather
         // than cleared, so no control state carries over from an earlier initialization of the
         // same instance.
         Form = new GXWebForm();
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         ucDvpanel_tableattributes = new GXUserControl();
         TempTags = "";
         A278SSDotNumero = "";
         A279SSDotProcesoFechaEnvio = DateTime.MinValue;
         A281SSDotEmpresa = "";
         A282SSDotSucursal = "";
         A283SSDvtaTipoDocumento = "";
         A285SSDotFechaFacturacion = DateTime.MinValue;
         A286SSDMarca = "";
         A287SSDModelo = "";
         A288SSDVersion = "";
         A289SSDCodigo_Producto = "";
         A290SSDDescripcion_Producto = "";
         A292SSDTipo_de_producto = "";
         A295SSDProveedor = "";
         A298SSDotMecanicoPaterno = "";
         A299SSDotMecanicoMaterno = "";
         A300SSDotMecanicoNombres = "";
         A301SSDServicioReferencia = "";
         A302SSDTipoServicio = "";
         A1177SSDotCargaFecha = DateTime.MinValue;
         A1178SSDotCargaHora = "";
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         bttBtntrn_delete_Jsonclick = "";
         // The three Dvpanel_tableattributes settings start as empty strings rather than null.
         Dvpanel_tableattributes_Objectcall = "";
         Dvpanel_tableattributes_Class = "";
         Dvpanel_tableattributes_Height = "";
         // forbiddenHiddens also gets a fresh PrireNor instance on each call instead of being
         // reset in place; hsh beside it starts empty.
         forbiddenHiddens = new PrireNor();
         hsh = "";
         // sMode49 and the event strings sEvt, EvtGridId, EvtRowId and sEvtType start as "", so
         // code that reads them before any event is parsed sees an empty string rather than null.
         sMode49 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // Both WWP objects are constructed with this page's context.
         AV12WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         AV15TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         // The session is taken from context.GetSession(); the class implements
         // IRequiresSessionState, which ASP.NET requires before a handler gets read and write
         // access to session state.
         AV16WebSession = context.GetSession();
         // Result buffers begin here. Each is a one-element array, so it can hold the value of
         // only one row at a time; the buffer sets are told apart by their T-number prefix and are
         // listed in pr_default's array further down.
         T00095_A278SSDotNumero = new string[] {""} ;
         // Each nullable column is paired with a bool array of the same length that is filled
         // alongside it. The key columns tbCountry, VELRANEXGrupoID, SSotSucursalId and SSotRecordId
         // have no such flag array in any buffer set.
         T00095_A18SSDRecordParentId = new long[1] ;
         T00095_n18SSDRecordParentId = new bool[] {false} ;
         T00095_A279SSDotProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         T00095_n279SSDotProcesoFechaEnvio = new bool[] {false} ;
         // Integer columns such as SSDotEmpresaId use new long[1], whose only element starts at 0,
         // while string and date buffers get an explicit "" or DateTime.MinValue element.
         T00095_A280SSDotEmpresaId = new long[1] ;
         T00095_n280SSDotEmpresaId = new bool[] {false} ;
         T00095_A281SSDotEmpresa = new string[] {""} ;
         T00095_n281SSDotEmpresa = new bool[] {false} ;
         T00095_A282SSDotSucursal = new string[] {""} ;
         T00095_n282SSDotSucursal = new bool[] {false} ;
         T00095_A283SSDvtaTipoDocumento = new string[] {""} ;
         T00095_n283SSDvtaTipoDocumento = new bool[] {false} ;
         T00095_A284SSDvtaNumeroDocumento = new long[1] ;
         T00095_n284SSDvtaNumeroDocumento = new bool[] {false} ;
         T00095_A285SSDotFechaFacturacion = new DateTime[] {DateTime.MinValue} ;
         T00095_n285SSDotFechaFacturacion = new bool[] {false} ;
         T00095_A286SSDMarca = new string[] {""} ;
         T00095_n286SSDMarca = new bool[] {false} ;
         T00095_A287SSDModelo = new string[] {""} ;
         T00095_n287SSDModelo = new bool[] {false} ;
         T00095_A288SSDVersion = new string[] {""} ;
         T00095_n288SSDVersion = new bool[] {false} ;
         T00095_A289SSDCodigo_Producto = new string[] {""} ;
         T00095_n289SSDCodigo_Producto = new bool[] {false} ;
         T00095_A290SSDDescripcion_Producto = new string[] {""} ;
         T00095_n290SSDDescripcion_Producto = new bool[] {false} ;
         T00095_A291SSDCantidad = new long[1] ;
         T00095_n291SSDCantidad = new bool[] {false} ;
         T00095_A292SSDTipo_de_producto = new string[] {""} ;
         T00095_n292SSDTipo_de_producto = new bool[] {false} ;
         T00095_A293SSDPrecio_unitario = new long[1] ;
         T00095_n293SSDPrecio_unitario = new bool[] {false} ;
         T00095_A294SSDDescuento = new long[1] ;
         T00095_n294SSDDescuento = new bool[] {false} ;
         T00095_A295SSDProveedor = new string[] {""} ;
         T00095_n295SSDProveedor = new bool[] {false} ;
         T00095_A296SSDVenta_Neta = new long[1] ;
         T00095_n296SSDVenta_Neta = new bool[] {false} ;
         T00095_A297SSDotMecanicoId = new long[1] ;
         T00095_n297SSDotMecanicoId = new bool[] {false} ;
         T00095_A298SSDotMecanicoPaterno = new string[] {""} ;
         T00095_n298SSDotMecanicoPaterno = new bool[] {false} ;
         T00095_A299SSDotMecanicoMaterno = new string[] {""} ;
         T00095_n299SSDotMecanicoMaterno = new bool[] {false} ;
         T00095_A300SSDotMecanicoNombres = new string[] {""} ;
         T00095_n300SSDotMecanicoNombres = new bool[] {false} ;
         T00095_A301SSDServicioReferencia = new string[] {""} ;
         T00095_n301SSDServicioReferencia = new bool[] {false} ;
         T00095_A302SSDTipoServicio = new string[] {""} ;
         T00095_n302SSDTipoServicio = new bool[] {false} ;
         // SSDot_Homologado is the only short column in the full sets; every other integer column,
         // keys included, uses long.
         T00095_A981SSDot_Homologado = new short[1] ;
         T00095_n981SSDot_Homologado = new bool[] {false} ;
         T00095_A1177SSDotCargaFecha = new DateTime[] {DateTime.MinValue} ;
         T00095_n1177SSDotCargaFecha = new bool[] {false} ;
         T00095_A1178SSDotCargaHora = new string[] {""} ;
         T00095_n1178SSDotCargaHora = new bool[] {false} ;
         // The four key buffers close every full set, after the last nullable pair, so a full set
         // holds 28 nullable columns times two, plus SSDotNumero, plus four keys: 56 + 1 + 4 = 61
         // buffers.
         T00095_A1tbCountry = new string[] {""} ;
         T00095_A2VELRANEXGrupoID = new string[] {""} ;
         T00095_A17SSotSucursalId = new long[1] ;
         T00095_A16SSotRecordId = new string[] {""} ;
         // T00094 and T00096, like T000914 further down, hold only tbCountry, so each needs a
         // single buffer and no null flag.
         T00094_A1tbCountry = new string[] {""} ;
         T00096_A1tbCountry = new string[] {""} ;
         T00097_A1tbCountry = new string[] {""} ;
         // These five buffers take only the key of a line, in the order tbCountry, VELRANEXGrupoID,
         // SSotSucursalId, SSotRecordId, SSDotNumero. The same order is used by the T00098, T00099
         // and T000913 sets.
         T00097_A2VELRANEXGrupoID = new string[] {""} ;
         T00097_A17SSotSucursalId = new long[1] ;
         T00097_A16SSotRecordId = new string[] {""} ;
         T00097_A278SSDotNumero = new string[] {""} ;
         // T00093 is a second full set with the same 61 buffers, its columns in the same order as
         // in T00095.
         T00093_A278SSDotNumero = new string[] {""} ;
         T00093_A18SSDRecordParentId = new long[1] ;
         T00093_n18SSDRecordParentId = new bool[] {false} ;
         T00093_A279SSDotProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         T00093_n279SSDotProcesoFechaEnvio = new bool[] {false} ;
         T00093_A280SSDotEmpresaId = new long[1] ;
         T00093_n280SSDotEmpresaId = new bool[] {false} ;
         T00093_A281SSDotEmpresa = new string[] {""} ;
         T00093_n281SSDotEmpresa = new bool[] {false} ;
         T00093_A282SSDotSucursal = new string[] {""} ;
         T00093_n282SSDotSucursal = new bool[] {false} ;
         T00093_A283SSDvtaTipoDocumento = new string[] {""} ;
         T00093_n283SSDvtaTipoDocumento = new bool[] {false} ;
         T00093_A284SSDvtaNumeroDocumento = new long[1] ;
         T00093_n284SSDvtaNumeroDocumento = new bool[] {false} ;
         T00093_A285SSDotFechaFacturacion = new DateTime[] {DateTime.MinValue} ;
         T00093_n285SSDotFechaFacturacion = new bool[] {false} ;
         T00093_A286SSDMarca = new string[] {""} ;
         T00093_n286SSDMarca = new bool[] {false} ;
         T00093_A287SSDModelo = new string[] {""} ;
         T00093_n287SSDModelo = new bool[] {false} ;
         T00093_A288SSDVersion = new string[] {""} ;
         T00093_n288SSDVersion = new bool[] {false} ;
         T00093_A289SSDCodigo_Producto = new string[] {""} ;
         T00093_n289SSDCodigo_Producto = new bool[] {false} ;
         T00093_A290SSDDescripcion_Producto = new string[] {""} ;
         T00093_n290SSDDescripcion_Producto = new bool[] {false} ;
         T00093_A291SSDCantidad = new long[1] ;
         T00093_n291SSDCantidad = new bool[] {false} ;
         T00093_A292SSDTipo_de_producto = new string[] {""} ;
         T00093_n292SSDTipo_de_producto = new bool[] {false} ;
         T00093_A293SSDPrecio_unitario = new long[1] ;
         T00093_n293SSDPrecio_unitario = new bool[] {false} ;
         T00093_A294SSDDescuento = new long[1] ;
         T00093_n294SSDDescuento = new bool[] {false} ;
         T00093_A295SSDProveedor = new string[] {""} ;
         T00093_n295SSDProveedor = new bool[] {false} ;
         T00093_A296SSDVenta_Neta = new long[1] ;
         T00093_n296SSDVenta_Neta = new bool[] {false} ;
         T00093_A297SSDotMecanicoId = new long[1] ;
         T00093_n297SSDotMecanicoId = new bool[] {false} ;
         T00093_A298SSDotMecanicoPaterno = new string[] {""} ;
         T00093_n298SSDotMecanicoPaterno = new bool[] {false} ;
         T00093_A299SSDotMecanicoMaterno = new string[] {""} ;
         T00093_n299SSDotMecanicoMaterno = new bool[] {false} ;
         T00093_A300SSDotMecanicoNombres = new string[] {""} ;
         T00093_n300SSDotMecanicoNombres = new bool[] {false} ;
         T00093_A301SSDServicioReferencia = new string[] {""} ;
         T00093_n301SSDServicioReferencia = new bool[] {false} ;
         T00093_A302SSDTipoServicio = new string[] {""} ;
         T00093_n302SSDTipoServicio = new bool[] {false} ;
         T00093_A981SSDot_Homologado = new short[1] ;
         T00093_n981SSDot_Homologado = new bool[] {false} ;
         T00093_A1177SSDotCargaFecha = new DateTime[] {DateTime.MinValue} ;
         T00093_n1177SSDotCargaFecha = new bool[] {false} ;
         T00093_A1178SSDotCargaHora = new string[] {""} ;
         T00093_n1178SSDotCargaHora = new bool[] {false} ;
         T00093_A1tbCountry = new string[] {""} ;
         T00093_A2VELRANEXGrupoID = new string[] {""} ;
         T00093_A17SSotSucursalId = new long[1] ;
         T00093_A16SSotRecordId = new string[] {""} ;
         T00098_A1tbCountry = new string[] {""} ;
         T00098_A2VELRANEXGrupoID = new string[] {""} ;
         T00098_A17SSotSucursalId = new long[1] ;
         T00098_A16SSotRecordId = new string[] {""} ;
         T00098_A278SSDotNumero = new string[] {""} ;
         T00099_A1tbCountry = new string[] {""} ;
         T00099_A2VELRANEXGrupoID = new string[] {""} ;
         T00099_A17SSotSucursalId = new long[1] ;
         T00099_A16SSotRecordId = new string[] {""} ;
         T00099_A278SSDotNumero = new string[] {""} ;
         // T00092 repeats the 61-buffer layout a third time; it becomes the first entry of
         // pr_default's array, ahead of T00093.
         T00092_A278SSDotNumero = new string[] {""} ;
         T00092_A18SSDRecordParentId = new long[1] ;
         T00092_n18SSDRecordParentId = new bool[] {false} ;
         T00092_A279SSDotProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         T00092_n279SSDotProcesoFechaEnvio = new bool[] {false} ;
         T00092_A280SSDotEmpresaId = new long[1] ;
         T00092_n280SSDotEmpresaId = new bool[] {false} ;
         T00092_A281SSDotEmpresa = new string[] {""} ;
         T00092_n281SSDotEmpresa = new bool[] {false} ;
         T00092_A282SSDotSucursal = new string[] {""} ;
         T00092_n282SSDotSucursal = new bool[] {false} ;
         T00092_A283SSDvtaTipoDocumento = new string[] {""} ;
         T00092_n283SSDvtaTipoDocumento = new bool[] {false} ;
         T00092_A284SSDvtaNumeroDocumento = new long[1] ;
         T00092_n284SSDvtaNumeroDocumento = new bool[] {false} ;
         T00092_A285SSDotFechaFacturacion = new DateTime[] {DateTime.MinValue} ;
         T00092_n285SSDotFechaFacturacion = new bool[] {false} ;
         T00092_A286SSDMarca = new string[] {""} ;
         T00092_n286SSDMarca = new bool[] {false} ;
         T00092_A287SSDModelo = new string[] {""} ;
         T00092_n287SSDModelo = new bool[] {false} ;
         T00092_A288SSDVersion = new string[] {""} ;
         T00092_n288SSDVersion = new bool[] {false} ;
         T00092_A289SSDCodigo_Producto = new string[] {""} ;
         T00092_n289SSDCodigo_Producto = new bool[] {false} ;
         T00092_A290SSDDescripcion_Producto = new string[] {""} ;
         T00092_n290SSDDescripcion_Producto = new bool[] {false} ;
         T00092_A291SSDCantidad = new long[1] ;
         T00092_n291SSDCantidad = new bool[] {false} ;
         T00092_A292SSDTipo_de_producto = new string[] {""} ;
         T00092_n292SSDTipo_de_producto = new bool[] {false} ;
         T00092_A293SSDPrecio_unitario = new long[1] ;
         T00092_n293SSDPrecio_unitario = new bool[] {false} ;
         T00092_A294SSDDescuento = new long[1] ;
         T00092_n294SSDDescuento = new bool[] {false} ;
         T00092_A295SSDProveedor = new string[] {""} ;
         T00092_n295SSDProveedor = new bool[] {false} ;
         T00092_A296SSDVenta_Neta = new long[1] ;
         T00092_n296SSDVenta_Neta = new bool[] {false} ;
         T00092_A297SSDotMecanicoId = new long[1] ;
         T00092_n297SSDotMecanicoId = new bool[] {false} ;
         T00092_A298SSDotMecanicoPaterno = new string[] {""} ;
         T00092_n298SSDotMecanicoPaterno = new bool[] {false} ;
         T00092_A299SSDotMecanicoMaterno = new string[] {""} ;
         T00092_n299SSDotMecanicoMaterno = new bool[] {false} ;
         T00092_A300SSDotMecanicoNombres = new string[] {""} ;
         T00092_n300SSDotMecanicoNombres = new bool[] {false} ;
         T00092_A301SSDServicioReferencia = new string[] {""} ;
         T00092_n301SSDServicioReferencia = new bool[] {false} ;
         T00092_A302SSDTipoServicio = new string[] {""} ;
         T00092_n302SSDTipoServicio = new bool[] {false} ;
         T00092_A981SSDot_Homologado = new short[1] ;
         T00092_n981SSDot_Homologado = new bool[] {false} ;
         T00092_A1177SSDotCargaFecha = new DateTime[] {DateTime.MinValue} ;
         T00092_n1177SSDotCargaFecha = new bool[] {false} ;
         T00092_A1178SSDotCargaHora = new string[] {""} ;
         T00092_n1178SSDotCargaHora = new bool[] {false} ;
         T00092_A1tbCountry = new string[] {""} ;
         T00092_A2VELRANEXGrupoID = new string[] {""} ;
         T00092_A17SSotSucursalId = new long[1] ;
         T00092_A16SSotRecordId = new string[] {""} ;
         // T000913 is listed twelfth in pr_default's array, after three entries that carry no
         // buffers at all.
         T000913_A1tbCountry = new string[] {""} ;
         T000913_A2VELRANEXGrupoID = new string[] {""} ;
         T000913_A17SSotSucursalId = new long[1] ;
         T000913_A16SSotRecordId = new string[] {""} ;
         T000913_A278SSDotNumero = new string[] {""} ;
         // sDynURL, FormProcess and bodyStyle start empty; none of them is passed to a provider.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // T000914 must be allocated before pr_default is built on the following lines: the
         // Object[] captures whatever the field holds at that moment, so a buffer allocated later
         // would never reach the provider.
         T000914_A1tbCountry = new string[] {""} ;
         // pr_sytavia, pr_azure, pr_acta and pr_gam are each built with an empty Object[][], so
         // this method gives none of them any result buffer.
         pr_sytavia = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.jsonservicesalesdetail__sytavia(),
            new Object[][] {
            }
         );
         pr_azure = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.jsonservicesalesdetail__azure(),
            new Object[][] {
            }
         );
         pr_acta = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.jsonservicesalesdetail__acta(),
            new Object[][] {
            }
         );
         pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.jsonservicesalesdetail__gam(),
            new Object[][] {
            }
         );
         // pr_default receives thirteen buffer sets in this order: T00092, T00093, T00094, T00095,
         // T00096, T00097, T00098, T00099, three empty sets, T000913 and T000914. Removing or
         // inserting a set shifts the index of every set after it.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.jsonservicesalesdetail__default(),
            new Object[][] {
                new Object[] {
               T00092_A278SSDotNumero, T00092_A18SSDRecordParentId, T00092_n18SSDRecordParentId, T00092_A279SSDotProcesoFechaEnvio, T00092_n279SSDotProcesoFechaEnvio, T00092_A280SSDotEmpresaId, T00092_n280SSDotEmpresaId, T00092_A281SSDotEmpresa, T00092_n281SSDotEmpresa, T00092_A282SSDotSucursal,
               T00092_n282SSDotSucursal, T00092_A283SSDvtaTipoDocumento, T00092_n283SSDvtaTipoDocumento, T00092_A284SSDvtaNumeroDocumento, T00092_n284SSDvtaNumeroDocumento, T00092_A285SSDotFechaFacturacion, T00092_n285SSDotFechaFacturacion, T00092_A286SSDMarca, T00092_n286SSDMarca, T00092_A287SSDModelo,
               T00092_n287SSDModelo, T00092_A288SSDVersion, T00092_n288SSDVersion, T00092_A289SSDCodigo_Producto, T00092_n289SSDCodigo_Producto, T00092_A290SSDDescripcion_Producto, T00092_n290SSDDescripcion_Producto, T00092_A291SSDCantidad, T00092_n291SSDCantidad, T00092_A292SSDTipo_de_producto,
               T00092_n292SSDTipo_de_producto, T00092_A293SSDPrecio_unitario, T00092_n293SSDPrecio_unitario, T00092_A294SSDDescuento, T00092_n294SSDDescuento, T00092_A295SSDProveedor, T00092_n295SSDProveedor, T00092_A296SSDVenta_Neta, T00092_n296SSDVenta_Neta, T00092_A297SSDotMecanicoId,
               T00092_n297SSDotMecanicoId, T00092_A298SSDotMecanicoPaterno, T00092_n298SSDotMecanicoPaterno, T00092_A299SSDotMecanicoMaterno, T00092_n299SSDotMecanicoMaterno, T00092_A300SSDotMecanicoNombres, T00092_n300SSDotMecanicoNombres, T00092_A301SSDServicioReferencia, T00092_n301SSDServicioReferencia, T00092_A302SSDTipoServicio,
               T00092_n302SSDTipoServicio, T00092_A981SSDot_Homologado, T00092_n981SSDot_Homologado, T00092_A1177SSDotCargaFecha, T00092_n1177SSDotCargaFecha, T00092_A1178SSDotCargaHora, T00092_n1178SSDotCargaHora, T00092_A1tbCountry, T00092_A2VELRANEXGrupoID, T00092_A17SSotSucursalId,
               T00092_A16SSotRecordId
               }
               , new Object[] {
               T00093_A278SSDotNumero, T00093_A18SSDRecordParentId, T00093_n18SSDRecordParentId, T00093_A279SSDotProcesoFechaEnvio, T00093_n279SSDotProcesoFechaEnvio, T00093_A280SSDotEmpresaId, T00093_n280SSDotEmpresaId, T00093_A281SSDotEmpresa, T00093_n281SSDotEmpresa, T00093_A282SSDotSucursal,
               T00093_n282SSDotSucursal, T00093_A283SSDvtaTipoDocumento, T00093_n283SSDvtaTipoDocumento, T00093_A284SSDvtaNumeroDocumento, T00093_n284SSDvtaNumeroDocumento, T00093_A285SSDotFechaFacturacion, T00093_n285SSDotFechaFacturacion, T00093_A286SSDMarca, T00093_n286SSDMarca, T00093_A287SSDModelo,
               T00093_n287SSDModelo, T00093_A288SSDVersion, T00093_n288SSDVersion, T00093_A289SSDCodigo_Producto, T00093_n289SSDCodigo_Producto, T00093_A290SSDDescripcion_Producto, T00093_n290SSDDescripcion_Producto, T00093_A291SSDCantidad, T00093_n291SSDCantidad, T00093_A292SSDTipo_de_producto,
               T00093_n292SSDTipo_de_producto, T00093_A293SSDPrecio_unitario, T00093_n293SSDPrecio_unitario, T00093_A294SSDDescuento, T00093_n294SSDDescuento, T00093_A295SSDProveedor, T00093_n295SSDProveedor, T00093_A296SSDVenta_Neta, T00093_n296SSDVenta_Neta, T00093_A297SSDotMecanicoId,
               T00093_n297SSDotMecanicoId, T00093_A298SSDotMecanicoPaterno, T00093_n298SSDotMecanicoPaterno, T00093_A299SSDotMecanicoMaterno, T00093_n299SSDotMecanicoMaterno, T00093_A300SSDotMecanicoNombres, T00093_n300SSDotMecanicoNombres, T00093_A301SSDServicioReferencia, T00093_n301SSDServicioReferencia, T00093_A302SSDTipoServicio,
               T00093_n302SSDTipoServicio, T00093_A981SSDot_Homologado, T00093_n981SSDot_Homologado, T00093_A1177SSDotCargaFecha, T00093_n1177SSDotCargaFecha, T00093_A1178SSDotCargaHora, T00093_n1178SSDotCargaHora, T00093_A1tbCountry, T00093_A2VELRANEXGrupoID, T00093_A17SSotSucursalId,
               T00093_A16SSotRecordId
               }
               , new Object[] {
               T00094_A1tbCountry
               }
               , new Object[] {
               T00095_A278SSDotNumero, T00095_A18SSDRecordParentId, T00095_n18SSDRecordParentId, T00095_A279SSDotProcesoFechaEnvio, T00095_n279SSDotProcesoFechaEnvio, T00095_A280SSDotEmpresaId, T00095_n280SSDotEmpresaId, T00095_A281SSDotEmpresa, T00095_n281SSDotEmpresa, T00095_A282SSDotSucursal,
               T00095_n282SSDotSucursal, T00095_A283SSDvtaTipoDocumento, T00095_n283SSDvtaTipoDocumento, T00095_A284SSDvtaNumeroDocumento, T00095_n284SSDvtaNumeroDocumento, T00095_A285SSDotFechaFacturacion, T00095_n285SSDotFechaFacturacion, T00095_A286SSDMarca, T00095_n286SSDMarca, T00095_A287SSDModelo,
               T00095_n287SSDModelo, T00095_A288SSDVersion, T00095_n288SSDVersion, T00095_A289SSDCodigo_Producto, T00095_n289SSDCodigo_Producto, T00095_A290SSDDescripcion_Producto, T00095_n290SSDDescripcion_Producto, T00095_A291SSDCantidad, T00095_n291SSDCantidad, T00095_A292SSDTipo_de_producto,
               T00095_n292SSDTipo_de_producto, T00095_A293SSDPrecio_unitario, T00095_n293SSDPrecio_unitario, T00095_A294SSDDescuento, T00095_n294SSDDescuento, T00095_A295SSDProveedor, T00095_n295SSDProveedor, T00095_A296SSDVenta_Neta, T00095_n296SSDVenta_Neta, T00095_A297SSDotMecanicoId,
               T00095_n297SSDotMecanicoId, T00095_A298SSDotMecanicoPaterno, T00095_n298SSDotMecanicoPaterno, T00095_A299SSDotMecanicoMaterno, T00095_n299SSDotMecanicoMaterno, T00095_A300SSDotMecanicoNombres, T00095_n300SSDotMecanicoNombres, T00095_A301SSDServicioReferencia, T00095_n301SSDServicioReferencia, T00095_A302SSDTipoServicio,
               T00095_n302SSDTipoServicio, T00095_A981SSDot_Homologado, T00095_n981SSDot_Homologado, T00095_A1177SSDotCargaFecha, T00095_n1177SSDotCargaFecha, T00095_A1178SSDotCargaHora, T00095_n1178SSDotCargaHora, T00095_A1tbCountry, T00095_A2VELRANEXGrupoID, T00095_A17SSotSucursalId,
               T00095_A16SSotRecordId
               }
               , new Object[] {
               T00096_A1tbCountry
               }
               , new Object[] {
               T00097_A1tbCountry, T00097_A2VELRANEXGrupoID, T00097_A17SSotSucursalId, T00097_A16SSotRecordId, T00097_A278SSDotNumero
               }
               , new Object[] {
               T00098_A1tbCountry, T00098_A2VELRANEXGrupoID, T00098_A17SSotSucursalId, T00098_A16SSotRecordId, T00098_A278SSDotNumero
               }
               , new Object[] {
               T00099_A1tbCountry, T00099_A2VELRANEXGrupoID, T00099_A17SSotSucursalId, T00099_A16SSotRecordId, T00099_A278SSDotNumero
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000913_A1tbCountry, T000913_A2VELRANEXGrupoID, T000913_A17SSotSucursalId, T000913_A16SSotRecordId, T000913_A278SSDotNumero
               }
               , new Object[] {
               T000914_A1tbCountry
               }
            }
         );
         // These lines set Z981, A981 and i981 to zero, writing n981SSDot_Homologado = false after
         // each one; the net result is that all three values are 0 and the flag is false, which no
         // earlier line in the method had set.
         Z981SSDot_Homologado = (short)(0);
         n981SSDot_Homologado = false;
         A981SSDot_Homologado = (short)(0);
         n981SSDot_Homologado = false;
         i981SSDot_Homologado = (short)(0);
         n981SSDot_Homologado = false;
         // tbCountry is set last so that it overrides the "" given to Z1tbCountry and A1tbCountry
         // near the top; moving these two lines above those earlier assignments would leave both
         // fields at "". After the method both equal "CL".
         Z1tbCountry = "CL";
         A1tbCountry = "CL";
      }
   }

}
