/*
 * Resets the CSV export procedure's working state and prepares its database access in one pass.
 * Text fields start as empty strings and date fields as DateTime.MinValue. Helper objects are
 * built against the current context, and one-slot arrays are made for the columns of one query.
 * Those arrays are passed in a fixed order to a DataStoreProvider, together with an
 * otcerradaswwexportcsv__default instance, so the provider holds the same buffer objects the class
 * keeps in its fields. The class is marked IRequiresSessionState, so ASP.NET gives it session
 * access; the session and an HTTP response object are also obtained here, and the context's error
 * code is left at zero.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class otcerradaswwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
   /// <summary>
   /// Assigns and builds objects but runs no query itself. It overwrites each field it touches,
   /// including pr_default, so calling it again discards any filter values, column choices or
   /// buffer contents set before.
   /// </summary>
   public override void initialize( )
   {
      // GXKey and gxfirstwebparm start empty; no value from the request is read into them here.
      GXKey = "";
      gxfirstwebparm = "";
      // SdtWWPContext is built against the running context as a fresh instance, so it holds
      // nothing left from an earlier use of this object.
      AV9WWPContext = new SdtWWPContext(context);
      AV12Filename = "";
      // The file object is rooted at the physical path the context returns. AV12Filename, on the
      // line above, is still empty, so the file object exists before any name is chosen.
      AV11TextFile = new GxFile(context.GetPhysicalPath());
      // The grid state and one dynamic-filter entry are created as two separate, new instances.
      AV45GridState = new SdtWWPGridState(context);
      AV43GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
      // Three parallel filter groups follow, suffixed 1, 2 and 3. Each has a selector string and
      // then GrupoID, RutCliente, VELRANEXNombre and NumeroBoleta values, and all fifteen strings
      // start empty.
      AV32DynamicFiltersSelector1 = "";
      AV153VELRANEXGrupoID1 = "";
      AV34OTC_RutCliente1 = "";
      AV143OTC_VELRANEXNombre1 = "";
      AV144OTC_NumeroBoleta1 = "";
      AV36DynamicFiltersSelector2 = "";
      AV154VELRANEXGrupoID2 = "";
      AV38OTC_RutCliente2 = "";
      AV147OTC_VELRANEXNombre2 = "";
      AV148OTC_NumeroBoleta2 = "";
      AV40DynamicFiltersSelector3 = "";
      AV155VELRANEXGrupoID3 = "";
      AV42OTC_RutCliente3 = "";
      AV151OTC_VELRANEXNombre3 = "";
      AV152OTC_NumeroBoleta3 = "";
      AV15TextFileLine = "";
      // The session is taken from the context once and kept in AV20Session. ASP.NET supplies
      // session state only to handlers marked with IRequiresSessionState, which this class
      // declares.
      AV20Session = context.GetSession();
      // The columns-selector XML string starts empty, while AV16 and AV18 are new, empty selector
      // objects. The string and the objects are separate fields, and nothing here ties one to the
      // other.
      AV19ColumnsSelectorXML = "";
      AV16ColumnsSelector = new SdtWWPColumnsSelector(context);
      AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
      // AV164 to AV189 repeat the three filter groups under Otcerradaswwds_ names, in the same
      // order: the selector first, then the values of that group. All of them start empty.
      AV164Otcerradaswwds_1_dynamicfiltersselector1 = "";
      AV166Otcerradaswwds_3_ccsgrupoid1 = "";
      AV167Otcerradaswwds_4_otc_rutcliente1 = "";
      AV170Otcerradaswwds_7_otc_ccsnombre1 = "";
      AV171Otcerradaswwds_8_otc_numeroboleta1 = "";
      AV173Otcerradaswwds_10_dynamicfiltersselector2 = "";
      AV175Otcerradaswwds_12_ccsgrupoid2 = "";
      AV176Otcerradaswwds_13_otc_rutcliente2 = "";
      AV179Otcerradaswwds_16_otc_ccsnombre2 = "";
      AV180Otcerradaswwds_17_otc_numeroboleta2 = "";
      AV182Otcerradaswwds_19_dynamicfiltersselector3 = "";
      AV184Otcerradaswwds_21_ccsgrupoid3 = "";
      AV185Otcerradaswwds_22_otc_rutcliente3 = "";
      AV188Otcerradaswwds_25_otc_ccsnombre3 = "";
      AV189Otcerradaswwds_26_otc_numeroboleta3 = "";
      // From here the lines come in pairs, an Otcerradaswwds_ field next to the TF field it
      // matches, and each text column has a value and a _Sel value. For example, AV190 pairs with
      // AV156 and AV191 with AV157.
      AV190Otcerradaswwds_27_tfccsgrupoid = "";
      AV156TFCCSGrupoID = "";
      AV191Otcerradaswwds_28_tfccsgrupoid_sel = "";
      AV157TFCCSGrupoID_Sel = "";
      AV196Otcerradaswwds_33_tfotc_tipodocto = "";
      AV51TFOTC_TipoDocto = "";
      AV197Otcerradaswwds_34_tfotc_tipodocto_sel = "";
      AV52TFOTC_TipoDocto_Sel = "";
      AV198Otcerradaswwds_35_tfotc_numeroboleta = "";
      AV53TFOTC_NumeroBoleta = "";
      AV199Otcerradaswwds_36_tfotc_numeroboleta_sel = "";
      AV54TFOTC_NumeroBoleta_Sel = "";
      AV200Otcerradaswwds_37_tfotc_rutcliente = "";
      AV55TFOTC_RutCliente = "";
      AV201Otcerradaswwds_38_tfotc_rutcliente_sel = "";
      AV56TFOTC_RutCliente_Sel = "";
      AV202Otcerradaswwds_39_tfotc_ccsnombre = "";
      AV57TFOTC_VELRANEXNombre = "";
      AV203Otcerradaswwds_40_tfotc_ccsnombre_sel = "";
      AV58TFOTC_VELRANEXNombre_Sel = "";
      AV204Otcerradaswwds_41_tfotc_ccsempresa = "";
      AV59TFOTC_VELRANEXEmpresa = "";
      AV205Otcerradaswwds_42_tfotc_ccsempresa_sel = "";
      AV60TFOTC_VELRANEXEmpresa_Sel = "";
      AV206Otcerradaswwds_43_tfotc_nombres = "";
      AV61TFOTC_Nombres = "";
      AV207Otcerradaswwds_44_tfotc_nombres_sel = "";
      AV62TFOTC_Nombres_Sel = "";
      AV208Otcerradaswwds_45_tfotc_clientenora = "";
      AV63TFOTC_ClienteNORA = "";
      AV209Otcerradaswwds_46_tfotc_clientenora_sel = "";
      AV64TFOTC_ClienteNORA_Sel = "";
      AV210Otcerradaswwds_47_tfotc_apellidos = "";
      AV65TFOTC_Apellidos = "";
      AV211Otcerradaswwds_48_tfotc_apellidos_sel = "";
      AV66TFOTC_Apellidos_Sel = "";
      AV212Otcerradaswwds_49_tfotc_nombreempresa = "";
      AV67TFOTC_NombreEmpresa = "";
      AV213Otcerradaswwds_50_tfotc_nombreempresa_sel = "";
      AV68TFOTC_NombreEmpresa_Sel = "";
      AV214Otcerradaswwds_51_tfotc_giroempresa = "";
      AV69TFOTC_GiroEmpresa = "";
      AV215Otcerradaswwds_52_tfotc_giroempresa_sel = "";
      AV70TFOTC_GiroEmpresa_Sel = "";
      AV216Otcerradaswwds_53_tfotc_correocliente = "";
      AV71TFOTC_CorreoCliente = "";
      AV217Otcerradaswwds_54_tfotc_correocliente_sel = "";
      AV72TFOTC_CorreoCliente_Sel = "";
      AV218Otcerradaswwds_55_tfotc_telefonofijocliente = "";
      AV73TFOTC_TelefonoFijoCliente = "";
      AV219Otcerradaswwds_56_tfotc_telefonofijocliente_sel = "";
      AV74TFOTC_TelefonoFijoCliente_Sel = "";
      AV220Otcerradaswwds_57_tfotc_telefonocelularcliente = "";
      AV75TFOTC_TelefonoCelularCliente = "";
      AV221Otcerradaswwds_58_tfotc_telefonocelularcliente_sel = "";
      AV76TFOTC_TelefonoCelularCliente_Sel = "";
      AV222Otcerradaswwds_59_tfotc_direccioncompletacliente = "";
      AV77TFOTC_DireccionCompletaCliente = "";
      AV223Otcerradaswwds_60_tfotc_direccioncompletacliente_sel = "";
      AV78TFOTC_DireccionCompletaCliente_Sel = "";
      AV224Otcerradaswwds_61_tfotc_tratamientocliente = "";
      AV79TFOTC_TratamientoCliente = "";
      AV225Otcerradaswwds_62_tfotc_tratamientocliente_sel = "";
      AV80TFOTC_TratamientoCliente_Sel = "";
      AV226Otcerradaswwds_63_tfotc_comunacliente = "";
      AV81TFOTC_ComunaCliente = "";
      AV227Otcerradaswwds_64_tfotc_comunacliente_sel = "";
      AV82TFOTC_ComunaCliente_Sel = "";
      AV228Otcerradaswwds_65_tfotc_ciudadcliente = "";
      AV83TFOTC_CiudadCliente = "";
      AV229Otcerradaswwds_66_tfotc_ciudadcliente_sel = "";
      AV84TFOTC_CiudadCliente_Sel = "";
      AV230Otcerradaswwds_67_tfotc_vin = "";
      AV85TFOTC_VIN = "";
      AV231Otcerradaswwds_68_tfotc_vin_sel = "";
      AV86TFOTC_VIN_Sel = "";
      AV232Otcerradaswwds_69_tfotc_patente = "";
      AV87TFOTC_Patente = "";
      AV233Otcerradaswwds_70_tfotc_patente_sel = "";
      AV88TFOTC_Patente_Sel = "";
      AV236Otcerradaswwds_73_tfotc_codigomarca = "";
      AV93TFOTC_CodigoMarca = "";
      AV237Otcerradaswwds_74_tfotc_codigomarca_sel = "";
      AV94TFOTC_CodigoMarca_Sel = "";
      AV240Otcerradaswwds_77_tfotc_codigomodelo = "";
      AV95TFOTC_CodigoModelo = "";
      AV241Otcerradaswwds_78_tfotc_codigomodelo_sel = "";
      AV96TFOTC_CodigoModelo_Sel = "";
      AV242Otcerradaswwds_79_tfotc_version = "";
      AV97TFOTC_Version = "";
      AV243Otcerradaswwds_80_tfotc_version_sel = "";
      AV98TFOTC_Version_Sel = "";
      // Date columns use a value and a _To value instead of a _Sel value, and all four fields of
      // each date column start at DateTime.MinValue. For FechaCreacion, AV244 and AV99 are the
      // value pair and AV245 and AV100 the _To pair.
      AV244Otcerradaswwds_81_tfotc_fechacreacion = DateTime.MinValue;
      AV99TFOTC_FechaCreacion = DateTime.MinValue;
      AV245Otcerradaswwds_82_tfotc_fechacreacion_to = DateTime.MinValue;
      AV100TFOTC_FechaCreacion_To = DateTime.MinValue;
      AV252Otcerradaswwds_89_tfotc_siifecha = DateTime.MinValue;
      AV107TFOTC_SIIFecha = DateTime.MinValue;
      AV253Otcerradaswwds_90_tfotc_siifecha_to = DateTime.MinValue;
      AV108TFOTC_SIIFecha_To = DateTime.MinValue;
      AV254Otcerradaswwds_91_tfotc_ot_tipo = "";
      AV109TFOTC_OT_Tipo = "";
      AV255Otcerradaswwds_92_tfotc_ot_tipo_sel = "";
      AV110TFOTC_OT_Tipo_Sel = "";
      AV258Otcerradaswwds_95_tfotc_ot_nombreasesor = "";
      AV113TFOTC_OT_NombreAsesor = "";
      AV259Otcerradaswwds_96_tfotc_ot_nombreasesor_sel = "";
      AV114TFOTC_OT_NombreAsesor_Sel = "";
      AV260Otcerradaswwds_97_tfotc_ot_nombretecnico = "";
      AV115TFOTC_OT_NombreTecnico = "";
      AV261Otcerradaswwds_98_tfotc_ot_nombretecnico_sel = "";
      AV116TFOTC_OT_NombreTecnico_Sel = "";
      AV262Otcerradaswwds_99_tfotc_ot_fechacierre = DateTime.MinValue;
      AV117TFOTC_OT_FechaCierre = DateTime.MinValue;
      AV263Otcerradaswwds_100_tfotc_ot_fechacierre_to = DateTime.MinValue;
      AV118TFOTC_OT_FechaCierre_To = DateTime.MinValue;
      // UploadFecha follows the same date pattern. UploadHora right after it is kept as a string
      // with a _Sel pair, like the text columns.
      AV278Otcerradaswwds_115_tfotc_uploadfecha = DateTime.MinValue;
      AV133TFOTC_UploadFecha = DateTime.MinValue;
      AV279Otcerradaswwds_116_tfotc_uploadfecha_to = DateTime.MinValue;
      AV134TFOTC_UploadFecha_To = DateTime.MinValue;
      AV280Otcerradaswwds_117_tfotc_uploadhora = "";
      AV135TFOTC_UploadHora = "";
      AV281Otcerradaswwds_118_tfotc_uploadhora_sel = "";
      AV136TFOTC_UploadHora_Sel = "";
      AV282Otcerradaswwds_119_tfotc_seccionbase = "";
      AV137TFOTC_SeccionBase = "";
      AV283Otcerradaswwds_120_tfotc_seccionbase_sel = "";
      AV138TFOTC_SeccionBase_Sel = "";
      AV284Otcerradaswwds_121_tfotc_tipofacturacion = "";
      AV139TFOTC_TipoFacturacion = "";
      AV285Otcerradaswwds_122_tfotc_tipofacturacion_sel = "";
      AV140TFOTC_TipoFacturacion_Sel = "";
      scmdbuf = "";
      // The lV fields are a third copy, one for each Otcerradaswwds_ text filter value. There is
      // no lV copy of the three selectors, the _Sel values or the dates, and each lV field starts
      // empty.
      lV166Otcerradaswwds_3_ccsgrupoid1 = "";
      lV167Otcerradaswwds_4_otc_rutcliente1 = "";
      lV170Otcerradaswwds_7_otc_ccsnombre1 = "";
      lV171Otcerradaswwds_8_otc_numeroboleta1 = "";
      lV175Otcerradaswwds_12_ccsgrupoid2 = "";
      lV176Otcerradaswwds_13_otc_rutcliente2 = "";
      lV179Otcerradaswwds_16_otc_ccsnombre2 = "";
      lV180Otcerradaswwds_17_otc_numeroboleta2 = "";
      lV184Otcerradaswwds_21_ccsgrupoid3 = "";
      lV185Otcerradaswwds_22_otc_rutcliente3 = "";
      lV188Otcerradaswwds_25_otc_ccsnombre3 = "";
      lV189Otcerradaswwds_26_otc_numeroboleta3 = "";
      lV190Otcerradaswwds_27_tfccsgrupoid = "";
      lV196Otcerradaswwds_33_tfotc_tipodocto = "";
      lV198Otcerradaswwds_35_tfotc_numeroboleta = "";
      lV200Otcerradaswwds_37_tfotc_rutcliente = "";
      lV202Otcerradaswwds_39_tfotc_ccsnombre = "";
      lV204Otcerradaswwds_41_tfotc_ccsempresa = "";
      lV206Otcerradaswwds_43_tfotc_nombres = "";
      lV208Otcerradaswwds_45_tfotc_clientenora = "";
      lV210Otcerradaswwds_47_tfotc_apellidos = "";
      lV212Otcerradaswwds_49_tfotc_nombreempresa = "";
      lV214Otcerradaswwds_51_tfotc_giroempresa = "";
      lV216Otcerradaswwds_53_tfotc_correocliente = "";
      lV218Otcerradaswwds_55_tfotc_telefonofijocliente = "";
      lV220Otcerradaswwds_57_tfotc_telefonocelularcliente = "";
      lV222Otcerradaswwds_59_tfotc_direccioncompletacliente = "";
      lV224Otcerradaswwds_61_tfotc_tratamientocliente = "";
      lV226Otcerradaswwds_63_tfotc_comunacliente = "";
      lV228Otcerradaswwds_65_tfotc_ciudadcliente = "";
      lV230Otcerradaswwds_67_tfotc_vin = "";
      lV232Otcerradaswwds_69_tfotc_patente = "";
      lV236Otcerradaswwds_73_tfotc_codigomarca = "";
      lV240Otcerradaswwds_77_tfotc_codigomodelo = "";
      lV242Otcerradaswwds_79_tfotc_version = "";
      lV254Otcerradaswwds_91_tfotc_ot_tipo = "";
      lV258Otcerradaswwds_95_tfotc_ot_nombreasesor = "";
      lV260Otcerradaswwds_97_tfotc_ot_nombretecnico = "";
      lV280Otcerradaswwds_117_tfotc_uploadhora = "";
      lV282Otcerradaswwds_119_tfotc_seccionbase = "";
      lV284Otcerradaswwds_121_tfotc_tipofacturacion = "";
      // The A fields hold single column values named by column number, such as
      // A1409OTC_RutCliente. The text ones start empty and the date ones at DateTime.MinValue, and
      // none of the numeric total columns has an A field set in this method.
      A2VELRANEXGrupoID = "";
      A1409OTC_RutCliente = "";
      A1410OTC_VELRANEXNombre = "";
      A1408OTC_NumeroBoleta = "";
      A1407OTC_TipoDocto = "";
      A1411OTC_VELRANEXEmpresa = "";
      A1412OTC_Nombres = "";
      A1413OTC_ClienteNORA = "";
      A1414OTC_Apellidos = "";
      A1415OTC_NombreEmpresa = "";
      A1416OTC_GiroEmpresa = "";
      A1417OTC_CorreoCliente = "";
      A1418OTC_TelefonoFijoCliente = "";
      A1419OTC_TelefonoCelularCliente = "";
      A1420OTC_DireccionCompletaCliente = "";
      A1421OTC_TratamientoCliente = "";
      A1422OTC_ComunaCliente = "";
      A1423OTC_CiudadCliente = "";
      A1424OTC_VIN = "";
      A1425OTC_Patente = "";
      A1427OTC_CodigoMarca = "";
      A1429OTC_CodigoModelo = "";
      A1430OTC_Version = "";
      A1431OTC_FechaCreacion = DateTime.MinValue;
      A1435OTC_SIIFecha = DateTime.MinValue;
      A1436OTC_OT_Tipo = "";
      A1438OTC_OT_NombreAsesor = "";
      A1439OTC_OT_NombreTecnico = "";
      A1440OTC_OT_FechaCierre = DateTime.MinValue;
      A1448OTC_UploadFecha = DateTime.MinValue;
      A1449OTC_UploadHora = "";
      A1450OTC_SeccionBase = "";
      A1451OTC_TipoFacturacion = "";
      // Each P00DY2_A array is a one-slot value buffer, and the P00DY2_n array beside it is a
      // one-slot bool flag for the same column number. Buffers made with new T[1] start at the
      // type's default of zero. String, date and flag buffers are filled with explicit start
      // values: "", DateTime.MinValue and false.
      P00DY2_A1452OTC_Homologado = new short[1] ;
      P00DY2_n1452OTC_Homologado = new bool[] {false} ;
      P00DY2_A1451OTC_TipoFacturacion = new string[] {""} ;
      P00DY2_n1451OTC_TipoFacturacion = new bool[] {false} ;
      P00DY2_A1450OTC_SeccionBase = new string[] {""} ;
      P00DY2_n1450OTC_SeccionBase = new bool[] {false} ;
      P00DY2_A1449OTC_UploadHora = new string[] {""} ;
      P00DY2_n1449OTC_UploadHora = new bool[] {false} ;
      P00DY2_A1448OTC_UploadFecha = new DateTime[] {DateTime.MinValue} ;
      P00DY2_n1448OTC_UploadFecha = new bool[] {false} ;
      // The total columns use decimal buffers. Further down, SIIFolio is the only long buffer,
      // while Kilometraje, Agente and VELRANEXCodigo are int, and the short ones are Homologado,
      // OTDestinosID, SIICodigo and AnoAaK.
      P00DY2_A1447OTC_TotalBruto = new decimal[1] ;
      P00DY2_n1447OTC_TotalBruto = new bool[] {false} ;
      P00DY2_A1446OTC_TotalNeto = new decimal[1] ;
      P00DY2_n1446OTC_TotalNeto = new bool[] {false} ;
      P00DY2_A1445OTC_TotalDescuento = new decimal[1] ;
      P00DY2_n1445OTC_TotalDescuento = new bool[] {false} ;
      P00DY2_A1444OTC_TotalAdicional = new decimal[1] ;
      P00DY2_n1444OTC_TotalAdicional = new bool[] {false} ;
      P00DY2_A1443OTC_TotalLubricante = new decimal[1] ;
      P00DY2_n1443OTC_TotalLubricante = new bool[] {false} ;
      P00DY2_A1442OTC_TotalRepuesto = new decimal[1] ;
      P00DY2_n1442OTC_TotalRepuesto = new bool[] {false} ;
      P00DY2_A1441OTC_TotalManoObra = new decimal[1] ;
      P00DY2_n1441OTC_TotalManoObra = new bool[] {false} ;
      P00DY2_A1440OTC_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
      P00DY2_n1440OTC_OT_FechaCierre = new bool[] {false} ;
      P00DY2_A1439OTC_OT_NombreTecnico = new string[] {""} ;
      P00DY2_n1439OTC_OT_NombreTecnico = new bool[] {false} ;
      P00DY2_A1438OTC_OT_NombreAsesor = new string[] {""} ;
      P00DY2_n1438OTC_OT_NombreAsesor = new bool[] {false} ;
      P00DY2_A1437OTC_OTDestinosID = new short[1] ;
      P00DY2_n1437OTC_OTDestinosID = new bool[] {false} ;
      P00DY2_A1436OTC_OT_Tipo = new string[] {""} ;
      P00DY2_n1436OTC_OT_Tipo = new bool[] {false} ;
      P00DY2_A1435OTC_SIIFecha = new DateTime[] {DateTime.MinValue} ;
      P00DY2_n1435OTC_SIIFecha = new bool[] {false} ;
      P00DY2_A1434OTC_SIIFolio = new long[1] ;
      P00DY2_n1434OTC_SIIFolio = new bool[] {false} ;
      P00DY2_A1433OTC_SIICodigo = new short[1] ;
      P00DY2_n1433OTC_SIICodigo = new bool[] {false} ;
      P00DY2_A1432OTC_TotalInsumosPanol = new decimal[1] ;
      P00DY2_n1432OTC_TotalInsumosPanol = new bool[] {false} ;
      P00DY2_A1431OTC_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
      P00DY2_n1431OTC_FechaCreacion = new bool[] {false} ;
      P00DY2_A1430OTC_Version = new string[] {""} ;
      P00DY2_n1430OTC_Version = new bool[] {false} ;
      P00DY2_A1429OTC_CodigoModelo = new string[] {""} ;
      P00DY2_n1429OTC_CodigoModelo = new bool[] {false} ;
      P00DY2_A1428OTC_AnoAaK = new short[1] ;
      P00DY2_n1428OTC_AnoAaK = new bool[] {false} ;
      P00DY2_A1427OTC_CodigoMarca = new string[] {""} ;
      P00DY2_n1427OTC_CodigoMarca = new bool[] {false} ;
      P00DY2_A1426OTC_Kilometraje = new int[1] ;
      P00DY2_n1426OTC_Kilometraje = new bool[] {false} ;
      P00DY2_A1425OTC_Patente = new string[] {""} ;
      P00DY2_n1425OTC_Patente = new bool[] {false} ;
      P00DY2_A1424OTC_VIN = new string[] {""} ;
      P00DY2_n1424OTC_VIN = new bool[] {false} ;
      P00DY2_A1423OTC_CiudadCliente = new string[] {""} ;
      P00DY2_n1423OTC_CiudadCliente = new bool[] {false} ;
      P00DY2_A1422OTC_ComunaCliente = new string[] {""} ;
      P00DY2_n1422OTC_ComunaCliente = new bool[] {false} ;
      P00DY2_A1421OTC_TratamientoCliente = new string[] {""} ;
      P00DY2_n1421OTC_TratamientoCliente = new bool[] {false} ;
      P00DY2_A1420OTC_DireccionCompletaCliente = new string[] {""} ;
      P00DY2_n1420OTC_DireccionCompletaCliente = new bool[] {false} ;
      P00DY2_A1419OTC_TelefonoCelularCliente = new string[] {""} ;
      P00DY2_n1419OTC_TelefonoCelularCliente = new bool[] {false} ;
      P00DY2_A1418OTC_TelefonoFijoCliente = new string[] {""} ;
      P00DY2_n1418OTC_TelefonoFijoCliente = new bool[] {false} ;
      P00DY2_A1417OTC_CorreoCliente = new string[] {""} ;
      P00DY2_n1417OTC_CorreoCliente = new bool[] {false} ;
      P00DY2_A1416OTC_GiroEmpresa = new string[] {""} ;
      P00DY2_n1416OTC_GiroEmpresa = new bool[] {false} ;
      P00DY2_A1415OTC_NombreEmpresa = new string[] {""} ;
      P00DY2_n1415OTC_NombreEmpresa = new bool[] {false} ;
      P00DY2_A1414OTC_Apellidos = new string[] {""} ;
      P00DY2_n1414OTC_Apellidos = new bool[] {false} ;
      P00DY2_A1413OTC_ClienteNORA = new string[] {""} ;
      P00DY2_n1413OTC_ClienteNORA = new bool[] {false} ;
      P00DY2_A1412OTC_Nombres = new string[] {""} ;
      P00DY2_n1412OTC_Nombres = new bool[] {false} ;
      P00DY2_A1411OTC_VELRANEXEmpresa = new string[] {""} ;
      P00DY2_n1411OTC_VELRANEXEmpresa = new bool[] {false} ;
      // TipoDocto and NumeroBoleta have value slots but no null flag. The same holds for Agente
      // and VELRANEXCodigo further down. These four columns are always read as plain values.
      P00DY2_A1407OTC_TipoDocto = new string[] {""} ;
      P00DY2_A1408OTC_NumeroBoleta = new string[] {""} ;
      P00DY2_A1410OTC_VELRANEXNombre = new string[] {""} ;
      P00DY2_n1410OTC_VELRANEXNombre = new bool[] {false} ;
      // Neither Agente nor VELRANEXCodigo has an A field initialised in this method, unlike the
      // text and date columns.
      P00DY2_A1406OTC_Agente = new int[1] ;
      P00DY2_A1405OTC_VELRANEXCodigo = new int[1] ;
      P00DY2_A1409OTC_RutCliente = new string[] {""} ;
      P00DY2_n1409OTC_RutCliente = new bool[] {false} ;
      P00DY2_A2VELRANEXGrupoID = new string[] {""} ;
      P00DY2_n2VELRANEXGrupoID = new bool[] {false} ;
      // AV31NewLine starts as an empty string, not a line-break character; any separator it holds
      // must be assigned later.
      AV31NewLine = "";
      // The HTTP response wrapper is created over the same context as the other helper objects.
      AV28HttpResponse = new GxHttpResponse(context);
      // The error message, the user custom value and the GXt_char2 scratch string start empty, so
      // text from an earlier call is cleared.
      AV13ErrorMessage = "";
      AV21UserCustomValue = "";
      GXt_char2 = "";
      // AV17ColumnsSelectorAux is a second selector instance, separate from AV16, so the two can
      // be filled independently.
      AV17ColumnsSelectorAux = new SdtWWPColumnsSelector(context);
      AV46GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
      // The outer array holds a single buffer list, so exactly one cursor's buffers are registered
      // with the provider. Each array has a fixed position, with the value before its null flag,
      // and each of the four columns without a flag takes one position. Inserting, removing or
      // reordering an entry shifts every later position. The provider gets these exact array
      // objects, so assigning a new array to any P00DY2 field after this call would leave the
      // provider holding the old one.
      pr_default = new DataStoreProvider(context, new otcerradaswwexportcsv__default(),
         new Object[][] {
             new Object[] {
            P00DY2_A1452OTC_Homologado, P00DY2_n1452OTC_Homologado, P00DY2_A1451OTC_TipoFacturacion, P00DY2_n1451OTC_TipoFacturacion, P00DY2_A1450OTC_SeccionBase, P00DY2_n1450OTC_SeccionBase, P00DY2_A1449OTC_UploadHora, P00DY2_n1449OTC_UploadHora, P00DY2_A1448OTC_UploadFecha, P00DY2_n1448OTC_UploadFecha,
            P00DY2_A1447OTC_TotalBruto, P00DY2_n1447OTC_TotalBruto, P00DY2_A1446OTC_TotalNeto, P00DY2_n1446OTC_TotalNeto, P00DY2_A1445OTC_TotalDescuento, P00DY2_n1445OTC_TotalDescuento, P00DY2_A1444OTC_TotalAdicional, P00DY2_n1444OTC_TotalAdicional, P00DY2_A1443OTC_TotalLubricante, P00DY2_n1443OTC_TotalLubricante,
            P00DY2_A1442OTC_TotalRepuesto, P00DY2_n1442OTC_TotalRepuesto, P00DY2_A1441OTC_TotalManoObra, P00DY2_n1441OTC_TotalManoObra, P00DY2_A1440OTC_OT_FechaCierre, P00DY2_n1440OTC_OT_FechaCierre, P00DY2_A1439OTC_OT_NombreTecnico, P00DY2_n1439OTC_OT_NombreTecnico, P00DY2_A1438OTC_OT_NombreAsesor, P00DY2_n1438OTC_OT_NombreAsesor,
            P00DY2_A1437OTC_OTDestinosID, P00DY2_n1437OTC_OTDestinosID, P00DY2_A1436OTC_OT_Tipo, P00DY2_n1436OTC_OT_Tipo, P00DY2_A1435OTC_SIIFecha, P00DY2_n1435OTC_SIIFecha, P00DY2_A1434OTC_SIIFolio, P00DY2_n1434OTC_SIIFolio, P00DY2_A1433OTC_SIICodigo, P00DY2_n1433OTC_SIICodigo,
            P00DY2_A1432OTC_TotalInsumosPanol, P00DY2_n1432OTC_TotalInsumosPanol, P00DY2_A1431OTC_FechaCreacion, P00DY2_n1431OTC_FechaCreacion, P00DY2_A1430OTC_Version, P00DY2_n1430OTC_Version, P00DY2_A1429OTC_CodigoModelo, P00DY2_n1429OTC_CodigoModelo, P00DY2_A1428OTC_AnoAaK, P00DY2_n1428OTC_AnoAaK,
            P00DY2_A1427OTC_CodigoMarca, P00DY2_n1427OTC_CodigoMarca, P00DY2_A1426OTC_Kilometraje, P00DY2_n1426OTC_Kilometraje, P00DY2_A1425OTC_Patente, P00DY2_n1425OTC_Patente, P00DY2_A1424OTC_VIN, P00DY2_n1424OTC_VIN, P00DY2_A1423OTC_CiudadCliente, P00DY2_n1423OTC_CiudadCliente,
            P00DY2_A1422OTC_ComunaCliente, P00DY2_n1422OTC_ComunaCliente, P00DY2_A1421OTC_TratamientoCliente, P00DY2_n1421OTC_TratamientoCliente, P00DY2_A1420OTC_DireccionCompletaCliente, P00DY2_n1420OTC_DireccionCompletaCliente, P00DY2_A1419OTC_TelefonoCelularCliente, P00DY2_n1419OTC_TelefonoCelularCliente, P00DY2_A1418OTC_TelefonoFijoCliente, P00DY2_n1418OTC_TelefonoFijoCliente,
            P00DY2_A1417OTC_CorreoCliente, P00DY2_n1417OTC_CorreoCliente, P00DY2_A1416OTC_GiroEmpresa, P00DY2_n1416OTC_GiroEmpresa, P00DY2_A1415OTC_NombreEmpresa, P00DY2_n1415OTC_NombreEmpresa, P00DY2_A1414OTC_Apellidos, P00DY2_n1414OTC_Apellidos, P00DY2_A1413OTC_ClienteNORA, P00DY2_n1413OTC_ClienteNORA,
            P00DY2_A1412OTC_Nombres, P00DY2_n1412OTC_Nombres, P00DY2_A1411OTC_VELRANEXEmpresa, P00DY2_n1411OTC_VELRANEXEmpresa, P00DY2_A1407OTC_TipoDocto, P00DY2_A1408OTC_NumeroBoleta, P00DY2_A1410OTC_VELRANEXNombre, P00DY2_n1410OTC_VELRANEXNombre, P00DY2_A1406OTC_Agente, P00DY2_A1405OTC_VELRANEXCodigo,
            P00DY2_A1409OTC_RutCliente, P00DY2_n1409OTC_RutCliente, P00DY2_A2VELRANEXGrupoID, P00DY2_n2VELRANEXGrupoID
            }
         }
      );
      // The shared context's error code is set to zero as the last step, after all the objects
      // above are built.
      context.Gx_err = 0;
   }

   }

}
