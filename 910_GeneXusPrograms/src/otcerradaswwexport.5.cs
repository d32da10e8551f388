/*
 * Resets the export procedure to a known starting state and connects its single data cursor. Text
 * holders start as empty strings and date holders start at DateTime.MinValue; this covers the
 * dynamic filters, the per-column filters and the current-row fields. The WWP grid-state,
 * columns-selector and context objects are created against the procedure's runtime context. The
 * method then allocates one-element value arrays and matching bool null-flag arrays and hands
 * them, in a fixed order, to a DataStoreProvider built on otcerradaswwexport__default, so each
 * fetch writes into those arrays. Finally the context error code is cleared.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public partial class otcerradaswwexport : GXProcedure
	{
		/// <summary>
		/// Performs only assignments and object creation, and no cursor is executed here. The value
		/// buffers hold placeholder values until a fetch fills them.
		/// </summary>
		public override void initialize( )
		{
			// Filename and error message start empty, so anything reading them sees blank text
			// until a value is assigned.
			AV12Filename = "";
			AV13ErrorMessage = "";
			// The WWP objects take context so they share the procedure's runtime context. The
			// Excel document, by contrast, is built without it.
			AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV11ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			// Grid state and a single dynamic-filter entry are allocated up front, so both
			// references are non-null from the start.
			AV33GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			AV30GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
			// Three dynamic-filter groups follow, suffixed 1, 2 and 3. Each has the same five
			// members: a selector plus GrupoID, RutCliente, VELRANEXNombre and NumeroBoleta
			// values.
			AV19DynamicFiltersSelector1 = "";
			AV153VELRANEXGrupoID1 = "";
			AV21OTC_RutCliente1 = "";
			AV143OTC_VELRANEXNombre1 = "";
			AV144OTC_NumeroBoleta1 = "";
			// The second group repeats the first group's layout exactly. Adding a member to one
			// group means adding it to the other two as well.
			AV23DynamicFiltersSelector2 = "";
			AV154VELRANEXGrupoID2 = "";
			AV25OTC_RutCliente2 = "";
			AV147OTC_VELRANEXNombre2 = "";
			AV148OTC_NumeroBoleta2 = "";
			AV27DynamicFiltersSelector3 = "";
			AV155VELRANEXGrupoID3 = "";
			AV29OTC_RutCliente3 = "";
			AV151OTC_VELRANEXNombre3 = "";
			AV152OTC_NumeroBoleta3 = "";
			// Column filters come in pairs: a typed value and a _Sel value, both empty here. For
			// example, AV51TFOTC_TipoDocto_Sel pairs with AV50TFOTC_TipoDocto.
			AV157TFCCSGrupoID_Sel = "";
			AV156TFCCSGrupoID = "";
			AV51TFOTC_TipoDocto_Sel = "";
			AV50TFOTC_TipoDocto = "";
			AV53TFOTC_NumeroBoleta_Sel = "";
			AV52TFOTC_NumeroBoleta = "";
			AV55TFOTC_RutCliente_Sel = "";
			AV54TFOTC_RutCliente = "";
			AV57TFOTC_VELRANEXNombre_Sel = "";
			AV56TFOTC_VELRANEXNombre = "";
			AV59TFOTC_VELRANEXEmpresa_Sel = "";
			AV58TFOTC_VELRANEXEmpresa = "";
			AV61TFOTC_Nombres_Sel = "";
			AV60TFOTC_Nombres = "";
			AV63TFOTC_ClienteNORA_Sel = "";
			AV62TFOTC_ClienteNORA = "";
			AV65TFOTC_Apellidos_Sel = "";
			AV64TFOTC_Apellidos = "";
			AV67TFOTC_NombreEmpresa_Sel = "";
			AV66TFOTC_NombreEmpresa = "";
			AV69TFOTC_GiroEmpresa_Sel = "";
			AV68TFOTC_GiroEmpresa = "";
			AV71TFOTC_CorreoCliente_Sel = "";
			AV70TFOTC_CorreoCliente = "";
			AV73TFOTC_TelefonoFijoCliente_Sel = "";
			AV72TFOTC_TelefonoFijoCliente = "";
			AV75TFOTC_TelefonoCelularCliente_Sel = "";
			AV74TFOTC_TelefonoCelularCliente = "";
			AV77TFOTC_DireccionCompletaCliente_Sel = "";
			AV76TFOTC_DireccionCompletaCliente = "";
			AV79TFOTC_TratamientoCliente_Sel = "";
			AV78TFOTC_TratamientoCliente = "";
			AV81TFOTC_ComunaCliente_Sel = "";
			AV80TFOTC_ComunaCliente = "";
			AV83TFOTC_CiudadCliente_Sel = "";
			AV82TFOTC_CiudadCliente = "";
			AV85TFOTC_VIN_Sel = "";
			AV84TFOTC_VIN = "";
			AV87TFOTC_Patente_Sel = "";
			AV86TFOTC_Patente = "";
			AV93TFOTC_CodigoMarca_Sel = "";
			AV92TFOTC_CodigoMarca = "";
			AV95TFOTC_CodigoModelo_Sel = "";
			AV94TFOTC_CodigoModelo = "";
			AV97TFOTC_Version_Sel = "";
			AV96TFOTC_Version = "";
			// Date filters have no _Sel variant and are From/To ranges instead. Both ends start at
			// DateTime.MinValue, the value this method uses for every empty date.
			AV98TFOTC_FechaCreacion = DateTime.MinValue;
			AV99TFOTC_FechaCreacion_To = DateTime.MinValue;
			AV106TFOTC_SIIFecha = DateTime.MinValue;
			AV107TFOTC_SIIFecha_To = DateTime.MinValue;
			AV109TFOTC_OT_Tipo_Sel = "";
			AV108TFOTC_OT_Tipo = "";
			AV113TFOTC_OT_NombreAsesor_Sel = "";
			AV112TFOTC_OT_NombreAsesor = "";
			AV115TFOTC_OT_NombreTecnico_Sel = "";
			AV114TFOTC_OT_NombreTecnico = "";
			// The OT_FechaCierre and UploadFecha ranges follow the same rule, with both ends at
			// DateTime.MinValue.
			AV116TFOTC_OT_FechaCierre = DateTime.MinValue;
			AV117TFOTC_OT_FechaCierre_To = DateTime.MinValue;
			AV132TFOTC_UploadFecha = DateTime.MinValue;
			AV133TFOTC_UploadFecha_To = DateTime.MinValue;
			// UploadHora is filtered as text, with a _Sel pair, unlike the date columns beside it.
			AV135TFOTC_UploadHora_Sel = "";
			AV134TFOTC_UploadHora = "";
			AV137TFOTC_SeccionBase_Sel = "";
			AV136TFOTC_SeccionBase = "";
			AV139TFOTC_TipoFacturacion_Sel = "";
			AV138TFOTC_TipoFacturacion = "";
			// The session object is taken from the context once and kept in AV31Session.
			AV31Session = context.GetSession();
			// Columns-selector state starts as an empty XML string plus two freshly built objects:
			// a selector and a single column entry.
			AV38ColumnsSelectorXML = "";
			AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			// A second set of filter variables under the Otcerradaswwds names parallels the
			// dynamic and column filters above. Each starts with the same empty value as its
			// counterpart, for example AV164 with AV19DynamicFiltersSelector1.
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
			// Here each typed value comes before its _sel partner, the reverse of the first set's
			// order. Both are still empty strings.
			AV190Otcerradaswwds_27_tfccsgrupoid = "";
			AV191Otcerradaswwds_28_tfccsgrupoid_sel = "";
			AV196Otcerradaswwds_33_tfotc_tipodocto = "";
			AV197Otcerradaswwds_34_tfotc_tipodocto_sel = "";
			AV198Otcerradaswwds_35_tfotc_numeroboleta = "";
			AV199Otcerradaswwds_36_tfotc_numeroboleta_sel = "";
			AV200Otcerradaswwds_37_tfotc_rutcliente = "";
			AV201Otcerradaswwds_38_tfotc_rutcliente_sel = "";
			AV202Otcerradaswwds_39_tfotc_ccsnombre = "";
			AV203Otcerradaswwds_40_tfotc_ccsnombre_sel = "";
			AV204Otcerradaswwds_41_tfotc_ccsempresa = "";
			AV205Otcerradaswwds_42_tfotc_ccsempresa_sel = "";
			AV206Otcerradaswwds_43_tfotc_nombres = "";
			AV207Otcerradaswwds_44_tfotc_nombres_sel = "";
			AV208Otcerradaswwds_45_tfotc_clientenora = "";
			AV209Otcerradaswwds_46_tfotc_clientenora_sel = "";
			AV210Otcerradaswwds_47_tfotc_apellidos = "";
			AV211Otcerradaswwds_48_tfotc_apellidos_sel = "";
			AV212Otcerradaswwds_49_tfotc_nombreempresa = "";
			AV213Otcerradaswwds_50_tfotc_nombreempresa_sel = "";
			AV214Otcerradaswwds_51_tfotc_giroempresa = "";
			AV215Otcerradaswwds_52_tfotc_giroempresa_sel = "";
			AV216Otcerradaswwds_53_tfotc_correocliente = "";
			AV217Otcerradaswwds_54_tfotc_correocliente_sel = "";
			AV218Otcerradaswwds_55_tfotc_telefonofijocliente = "";
			AV219Otcerradaswwds_56_tfotc_telefonofijocliente_sel = "";
			AV220Otcerradaswwds_57_tfotc_telefonocelularcliente = "";
			AV221Otcerradaswwds_58_tfotc_telefonocelularcliente_sel = "";
			AV222Otcerradaswwds_59_tfotc_direccioncompletacliente = "";
			AV223Otcerradaswwds_60_tfotc_direccioncompletacliente_sel = "";
			AV224Otcerradaswwds_61_tfotc_tratamientocliente = "";
			AV225Otcerradaswwds_62_tfotc_tratamientocliente_sel = "";
			AV226Otcerradaswwds_63_tfotc_comunacliente = "";
			AV227Otcerradaswwds_64_tfotc_comunacliente_sel = "";
			AV228Otcerradaswwds_65_tfotc_ciudadcliente = "";
			AV229Otcerradaswwds_66_tfotc_ciudadcliente_sel = "";
			AV230Otcerradaswwds_67_tfotc_vin = "";
			AV231Otcerradaswwds_68_tfotc_vin_sel = "";
			AV232Otcerradaswwds_69_tfotc_patente = "";
			AV233Otcerradaswwds_70_tfotc_patente_sel = "";
			AV236Otcerradaswwds_73_tfotc_codigomarca = "";
			AV237Otcerradaswwds_74_tfotc_codigomarca_sel = "";
			AV240Otcerradaswwds_77_tfotc_codigomodelo = "";
			AV241Otcerradaswwds_78_tfotc_codigomodelo_sel = "";
			AV242Otcerradaswwds_79_tfotc_version = "";
			AV243Otcerradaswwds_80_tfotc_version_sel = "";
			// As in the first set, each date range starts at DateTime.MinValue on both ends, for
			// example fechacreacion and fechacreacion_to.
			AV244Otcerradaswwds_81_tfotc_fechacreacion = DateTime.MinValue;
			AV245Otcerradaswwds_82_tfotc_fechacreacion_to = DateTime.MinValue;
			AV252Otcerradaswwds_89_tfotc_siifecha = DateTime.MinValue;
			AV253Otcerradaswwds_90_tfotc_siifecha_to = DateTime.MinValue;
			AV254Otcerradaswwds_91_tfotc_ot_tipo = "";
			AV255Otcerradaswwds_92_tfotc_ot_tipo_sel = "";
			AV258Otcerradaswwds_95_tfotc_ot_nombreasesor = "";
			AV259Otcerradaswwds_96_tfotc_ot_nombreasesor_sel = "";
			AV260Otcerradaswwds_97_tfotc_ot_nombretecnico = "";
			AV261Otcerradaswwds_98_tfotc_ot_nombretecnico_sel = "";
			// The fechacierre and uploadfecha ranges in this set likewise start at
			// DateTime.MinValue.
			AV262Otcerradaswwds_99_tfotc_ot_fechacierre = DateTime.MinValue;
			AV263Otcerradaswwds_100_tfotc_ot_fechacierre_to = DateTime.MinValue;
			AV278Otcerradaswwds_115_tfotc_uploadfecha = DateTime.MinValue;
			AV279Otcerradaswwds_116_tfotc_uploadfecha_to = DateTime.MinValue;
			AV280Otcerradaswwds_117_tfotc_uploadhora = "";
			AV281Otcerradaswwds_118_tfotc_uploadhora_sel = "";
			AV282Otcerradaswwds_119_tfotc_seccionbase = "";
			AV283Otcerradaswwds_120_tfotc_seccionbase_sel = "";
			AV284Otcerradaswwds_121_tfotc_tipofacturacion = "";
			AV285Otcerradaswwds_122_tfotc_tipofacturacion_sel = "";
			// scmdbuf starts as an empty string.
			scmdbuf = "";
			// lV copies exist only for the text filters, never for the _sel values, the selectors
			// or the dates. For example, AV196 tipodocto has lV196, while AV197 tipodocto_sel has
			// none.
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
			// The column-filter lV copies continue in the same numbering as their AV sources,
			// skipping each _sel number, for example 196, 198, 200.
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
			// A-prefixed fields hold current-row values, and each shares its number with a
			// P00DX2_A buffer, such as A1407OTC_TipoDocto with P00DX2_A1407OTC_TipoDocto. Only
			// text and date row fields are set here, to empty or DateTime.MinValue.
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
			// Each P00DX2 buffer is a one-element array holding a single row's value. It is paired
			// with an n-prefixed bool array whose false start means not null. Numeric buffers such
			// as new short[1] start at 0 by language default rather than by an explicit value.
			P00DX2_A1452OTC_Homologado = new short[1] ;
			P00DX2_n1452OTC_Homologado = new bool[] {false} ;
			P00DX2_A1451OTC_TipoFacturacion = new string[] {""} ;
			P00DX2_n1451OTC_TipoFacturacion = new bool[] {false} ;
			P00DX2_A1450OTC_SeccionBase = new string[] {""} ;
			P00DX2_n1450OTC_SeccionBase = new bool[] {false} ;
			P00DX2_A1449OTC_UploadHora = new string[] {""} ;
			P00DX2_n1449OTC_UploadHora = new bool[] {false} ;
			P00DX2_A1448OTC_UploadFecha = new DateTime[] {DateTime.MinValue} ;
			P00DX2_n1448OTC_UploadFecha = new bool[] {false} ;
			// The total columns use decimal buffers, so each starts at 0m. Their null flags are
			// what tell a stored zero apart from a null total.
			P00DX2_A1447OTC_TotalBruto = new decimal[1] ;
			P00DX2_n1447OTC_TotalBruto = new bool[] {false} ;
			P00DX2_A1446OTC_TotalNeto = new decimal[1] ;
			P00DX2_n1446OTC_TotalNeto = new bool[] {false} ;
			P00DX2_A1445OTC_TotalDescuento = new decimal[1] ;
			P00DX2_n1445OTC_TotalDescuento = new bool[] {false} ;
			P00DX2_A1444OTC_TotalAdicional = new decimal[1] ;
			P00DX2_n1444OTC_TotalAdicional = new bool[] {false} ;
			P00DX2_A1443OTC_TotalLubricante = new decimal[1] ;
			P00DX2_n1443OTC_TotalLubricante = new bool[] {false} ;
			P00DX2_A1442OTC_TotalRepuesto = new decimal[1] ;
			P00DX2_n1442OTC_TotalRepuesto = new bool[] {false} ;
			P00DX2_A1441OTC_TotalManoObra = new decimal[1] ;
			P00DX2_n1441OTC_TotalManoObra = new bool[] {false} ;
			P00DX2_A1440OTC_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
			P00DX2_n1440OTC_OT_FechaCierre = new bool[] {false} ;
			P00DX2_A1439OTC_OT_NombreTecnico = new string[] {""} ;
			P00DX2_n1439OTC_OT_NombreTecnico = new bool[] {false} ;
			P00DX2_A1438OTC_OT_NombreAsesor = new string[] {""} ;
			P00DX2_n1438OTC_OT_NombreAsesor = new bool[] {false} ;
			P00DX2_A1437OTC_OTDestinosID = new short[1] ;
			P00DX2_n1437OTC_OTDestinosID = new bool[] {false} ;
			P00DX2_A1436OTC_OT_Tipo = new string[] {""} ;
			P00DX2_n1436OTC_OT_Tipo = new bool[] {false} ;
			P00DX2_A1435OTC_SIIFecha = new DateTime[] {DateTime.MinValue} ;
			P00DX2_n1435OTC_SIIFecha = new bool[] {false} ;
			// SIIFolio uses long, SIICodigo short and Kilometraje int. Changing a column's type
			// means changing its buffer's element type here to match.
			P00DX2_A1434OTC_SIIFolio = new long[1] ;
			P00DX2_n1434OTC_SIIFolio = new bool[] {false} ;
			P00DX2_A1433OTC_SIICodigo = new short[1] ;
			P00DX2_n1433OTC_SIICodigo = new bool[] {false} ;
			P00DX2_A1432OTC_TotalInsumosPanol = new decimal[1] ;
			P00DX2_n1432OTC_TotalInsumosPanol = new bool[] {false} ;
			P00DX2_A1431OTC_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
			P00DX2_n1431OTC_FechaCreacion = new bool[] {false} ;
			P00DX2_A1430OTC_Version = new string[] {""} ;
			P00DX2_n1430OTC_Version = new bool[] {false} ;
			P00DX2_A1429OTC_CodigoModelo = new string[] {""} ;
			P00DX2_n1429OTC_CodigoModelo = new bool[] {false} ;
			P00DX2_A1428OTC_AnoAaK = new short[1] ;
			P00DX2_n1428OTC_AnoAaK = new bool[] {false} ;
			P00DX2_A1427OTC_CodigoMarca = new string[] {""} ;
			P00DX2_n1427OTC_CodigoMarca = new bool[] {false} ;
			P00DX2_A1426OTC_Kilometraje = new int[1] ;
			P00DX2_n1426OTC_Kilometraje = new bool[] {false} ;
			P00DX2_A1425OTC_Patente = new string[] {""} ;
			P00DX2_n1425OTC_Patente = new bool[] {false} ;
			P00DX2_A1424OTC_VIN = new string[] {""} ;
			P00DX2_n1424OTC_VIN = new bool[] {false} ;
			P00DX2_A1423OTC_CiudadCliente = new string[] {""} ;
			P00DX2_n1423OTC_CiudadCliente = new bool[] {false} ;
			P00DX2_A1422OTC_ComunaCliente = new string[] {""} ;
			P00DX2_n1422OTC_ComunaCliente = new bool[] {false} ;
			P00DX2_A1421OTC_TratamientoCliente = new string[] {""} ;
			P00DX2_n1421OTC_TratamientoCliente = new bool[] {false} ;
			P00DX2_A1420OTC_DireccionCompletaCliente = new string[] {""} ;
			P00DX2_n1420OTC_DireccionCompletaCliente = new bool[] {false} ;
			P00DX2_A1419OTC_TelefonoCelularCliente = new string[] {""} ;
			P00DX2_n1419OTC_TelefonoCelularCliente = new bool[] {false} ;
			P00DX2_A1418OTC_TelefonoFijoCliente = new string[] {""} ;
			P00DX2_n1418OTC_TelefonoFijoCliente = new bool[] {false} ;
			P00DX2_A1417OTC_CorreoCliente = new string[] {""} ;
			P00DX2_n1417OTC_CorreoCliente = new bool[] {false} ;
			P00DX2_A1416OTC_GiroEmpresa = new string[] {""} ;
			P00DX2_n1416OTC_GiroEmpresa = new bool[] {false} ;
			P00DX2_A1415OTC_NombreEmpresa = new string[] {""} ;
			P00DX2_n1415OTC_NombreEmpresa = new bool[] {false} ;
			P00DX2_A1414OTC_Apellidos = new string[] {""} ;
			P00DX2_n1414OTC_Apellidos = new bool[] {false} ;
			P00DX2_A1413OTC_ClienteNORA = new string[] {""} ;
			P00DX2_n1413OTC_ClienteNORA = new bool[] {false} ;
			P00DX2_A1412OTC_Nombres = new string[] {""} ;
			P00DX2_n1412OTC_Nombres = new bool[] {false} ;
			P00DX2_A1411OTC_VELRANEXEmpresa = new string[] {""} ;
			P00DX2_n1411OTC_VELRANEXEmpresa = new bool[] {false} ;
			// TipoDocto, NumeroBoleta, Agente and VELRANEXCodigo have no null flag array, so a fetch
			// cannot report them as null. If one of them gains or loses a flag, the provider list
			// below must change in step.
			P00DX2_A1407OTC_TipoDocto = new string[] {""} ;
			P00DX2_A1408OTC_NumeroBoleta = new string[] {""} ;
			P00DX2_A1410OTC_VELRANEXNombre = new string[] {""} ;
			P00DX2_n1410OTC_VELRANEXNombre = new bool[] {false} ;
			// Agente and VELRANEXCodigo are int buffers that start at 0 by default.
			P00DX2_A1406OTC_Agente = new int[1] ;
			P00DX2_A1405OTC_VELRANEXCodigo = new int[1] ;
			P00DX2_A1409OTC_RutCliente = new string[] {""} ;
			P00DX2_n1409OTC_RutCliente = new bool[] {false} ;
			// GrupoID has the lowest column number yet is declared last, matching its last place
			// in the provider list.
			P00DX2_A2VELRANEXGrupoID = new string[] {""} ;
			P00DX2_n2VELRANEXGrupoID = new bool[] {false} ;
			// Scratch holders GXt_dtime3 and GXt_char1 are reset alongside the user custom value.
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			AV39UserCustomValue = "";
			GXt_char1 = "";
			// An auxiliary columns selector and a grid-state filter value are created fresh with
			// the context, separate from AV35ColumnsSelector and AV33GridState.
			AV36ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV34GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			// The provider receives one inner array, meaning one cursor, with its buffers listed
			// in the same order they are declared above. Each value array is followed by its null
			// flag where it has one. Reordering, adding or removing an entry without matching
			// otcerradaswwexport__default would put fetched values into the wrong buffers.
			// context.Gx_err is then set to 0.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.otcerradaswwexport__default(),
				new Object[][] {
					new Object[] {
						P00DX2_A1452OTC_Homologado, P00DX2_n1452OTC_Homologado, P00DX2_A1451OTC_TipoFacturacion, P00DX2_n1451OTC_TipoFacturacion, P00DX2_A1450OTC_SeccionBase, P00DX2_n1450OTC_SeccionBase, P00DX2_A1449OTC_UploadHora, P00DX2_n1449OTC_UploadHora, P00DX2_A1448OTC_UploadFecha, P00DX2_n1448OTC_UploadFecha,
						P00DX2_A1447OTC_TotalBruto, P00DX2_n1447OTC_TotalBruto, P00DX2_A1446OTC_TotalNeto, P00DX2_n1446OTC_TotalNeto, P00DX2_A1445OTC_TotalDescuento, P00DX2_n1445OTC_TotalDescuento, P00DX2_A1444OTC_TotalAdicional, P00DX2_n1444OTC_TotalAdicional, P00DX2_A1443OTC_TotalLubricante, P00DX2_n1443OTC_TotalLubricante,
						P00DX2_A1442OTC_TotalRepuesto, P00DX2_n1442OTC_TotalRepuesto, P00DX2_A1441OTC_TotalManoObra, P00DX2_n1441OTC_TotalManoObra, P00DX2_A1440OTC_OT_FechaCierre, P00DX2_n1440OTC_OT_FechaCierre, P00DX2_A1439OTC_OT_NombreTecnico, P00DX2_n1439OTC_OT_NombreTecnico, P00DX2_A1438OTC_OT_NombreAsesor, P00DX2_n1438OTC_OT_NombreAsesor,
						P00DX2_A1437OTC_OTDestinosID, P00DX2_n1437OTC_OTDestinosID, P00DX2_A1436OTC_OT_Tipo, P00DX2_n1436OTC_OT_Tipo, P00DX2_A1435OTC_SIIFecha, P00DX2_n1435OTC_SIIFecha, P00DX2_A1434OTC_SIIFolio, P00DX2_n1434OTC_SIIFolio, P00DX2_A1433OTC_SIICodigo, P00DX2_n1433OTC_SIICodigo,
						P00DX2_A1432OTC_TotalInsumosPanol, P00DX2_n1432OTC_TotalInsumosPanol, P00DX2_A1431OTC_FechaCreacion, P00DX2_n1431OTC_FechaCreacion, P00DX2_A1430OTC_Version, P00DX2_n1430OTC_Version, P00DX2_A1429OTC_CodigoModelo, P00DX2_n1429OTC_CodigoModelo, P00DX2_A1428OTC_AnoAaK, P00DX2_n1428OTC_AnoAaK,
						P00DX2_A1427OTC_CodigoMarca, P00DX2_n1427OTC_CodigoMarca, P00DX2_A1426OTC_Kilometraje, P00DX2_n1426OTC_Kilometraje, P00DX2_A1425OTC_Patente, P00DX2_n1425OTC_Patente, P00DX2_A1424OTC_VIN, P00DX2_n1424OTC_VIN, P00DX2_A1423OTC_CiudadCliente, P00DX2_n1423OTC_CiudadCliente,
						P00DX2_A1422OTC_ComunaCliente, P00DX2_n1422OTC_ComunaCliente, P00DX2_A1421OTC_TratamientoCliente, P00DX2_n1421OTC_TratamientoCliente, P00DX2_A1420OTC_DireccionCompletaCliente, P00DX2_n1420OTC_DireccionCompletaCliente, P00DX2_A1419OTC_TelefonoCelularCliente, P00DX2_n1419OTC_TelefonoCelularCliente, P00DX2_A1418OTC_TelefonoFijoCliente, P00DX2_n1418OTC_TelefonoFijoCliente,
						P00DX2_A1417OTC_CorreoCliente, P00DX2_n1417OTC_CorreoCliente, P00DX2_A1416OTC_GiroEmpresa, P00DX2_n1416OTC_GiroEmpresa, P00DX2_A1415OTC_NombreEmpresa, P00DX2_n1415OTC_NombreEmpresa, P00DX2_A1414OTC_Apellidos, P00DX2_n1414OTC_Apellidos, P00DX2_A1413OTC_ClienteNORA, P00DX2_n1413OTC_ClienteNORA,
						P00DX2_A1412OTC_Nombres, P00DX2_n1412OTC_Nombres, P00DX2_A1411OTC_VELRANEXEmpresa, P00DX2_n1411OTC_VELRANEXEmpresa, P00DX2_A1407OTC_TipoDocto, P00DX2_A1408OTC_NumeroBoleta, P00DX2_A1410OTC_VELRANEXNombre, P00DX2_n1410OTC_VELRANEXNombre, P00DX2_A1406OTC_Agente, P00DX2_A1405OTC_VELRANEXCodigo,
						P00DX2_A1409OTC_RutCliente, P00DX2_n1409OTC_RutCliente, P00DX2_A2VELRANEXGrupoID, P00DX2_n2VELRANEXGrupoID
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
