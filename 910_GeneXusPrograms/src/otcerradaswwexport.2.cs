/*
 * Part of an export procedure that writes the records matching the current filters and sort order
 * into a spreadsheet, one sheet row per record. S161 first copies every filter value into a second
 * set of variables, then builds the query for cursor 0 from them. Text filters are turned into
 * trailing-wildcard patterns before the cursor runs. For each row fetched it calls S172, writes
 * one cell per visible column of AV35ColumnsSelector starting at AV15FirstColumn on row
 * AV14CellRow of AV11ExcelDocument, then calls S182. Either subroutine can end the whole export by
 * leaving returnInSub true, which closes the cursor and returns.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.XML;
namespace GeneXus.Programs {
	public partial class otcerradaswwexport : GXProcedure
   {
		/// <summary>
		/// Runs the data part of the export. It snapshots the filters, shapes and opens cursor 0,
		/// then loops over the rows it returns and writes each one into AV11ExcelDocument. It reads
		/// AV14CellRow, AV15FirstColumn and AV35ColumnsSelector, so those must already hold the row
		/// counter, the starting column and the column layout when it is called. AV14CellRow is
		/// left pointing at the last row written, so a caller that appends more content afterwards
		/// can continue from there. The return value is carried through returnInSub instead of a
		/// result.
		/// </summary>
		protected void S161( )
		{
			// Cleared at the start so that only S172 or S182, called inside the loop below, can
			// make this method stop early. A true value left over from an earlier subroutine would
			// otherwise not matter until the first check, but after this line the flag always
			// starts false here.
			returnInSub = false;
			// The filter state is copied into the numbered AV164 to AV287 variables, and only this
			// copy is passed to dynParam and execute below. This keeps the query inputs fixed for
			// the whole run even if the source variables change later. The first group holds
			// selector, operator and five values, with no enabled flag. Groups two and three each
			// start with an enabled flag.
			AV164Otcerradaswwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
			AV165Otcerradaswwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
			AV166Otcerradaswwds_3_ccsgrupoid1 = AV153VELRANEXGrupoID1;
			AV167Otcerradaswwds_4_otc_rutcliente1 = AV21OTC_RutCliente1;
			AV168Otcerradaswwds_5_otc_ccscodigo1 = AV141OTC_VELRANEXCodigo1;
			AV169Otcerradaswwds_6_otc_agente1 = AV142OTC_Agente1;
			AV170Otcerradaswwds_7_otc_ccsnombre1 = AV143OTC_VELRANEXNombre1;
			AV171Otcerradaswwds_8_otc_numeroboleta1 = AV144OTC_NumeroBoleta1;
			// The second dynamic filter group starts here, led by its enabled flag, then selector,
			// operator and the same five value fields as the first group. Its values get the same
			// wildcard treatment further down as the first group's.
			AV172Otcerradaswwds_9_dynamicfiltersenabled2 = AV22DynamicFiltersEnabled2;
			AV173Otcerradaswwds_10_dynamicfiltersselector2 = AV23DynamicFiltersSelector2;
			AV174Otcerradaswwds_11_dynamicfiltersoperator2 = AV24DynamicFiltersOperator2;
			AV175Otcerradaswwds_12_ccsgrupoid2 = AV154VELRANEXGrupoID2;
			AV176Otcerradaswwds_13_otc_rutcliente2 = AV25OTC_RutCliente2;
			AV177Otcerradaswwds_14_otc_ccscodigo2 = AV145OTC_VELRANEXCodigo2;
			AV178Otcerradaswwds_15_otc_agente2 = AV146OTC_Agente2;
			AV179Otcerradaswwds_16_otc_ccsnombre2 = AV147OTC_VELRANEXNombre2;
			AV180Otcerradaswwds_17_otc_numeroboleta2 = AV148OTC_NumeroBoleta2;
			// The third dynamic filter group has the same layout as the second: enabled flag,
			// selector, operator, then grupo id, rut, codigo, agente, nombre and numero boleta.
			AV181Otcerradaswwds_18_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
			AV182Otcerradaswwds_19_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
			AV183Otcerradaswwds_20_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
			AV184Otcerradaswwds_21_ccsgrupoid3 = AV155VELRANEXGrupoID3;
			AV185Otcerradaswwds_22_otc_rutcliente3 = AV29OTC_RutCliente3;
			AV186Otcerradaswwds_23_otc_ccscodigo3 = AV149OTC_VELRANEXCodigo3;
			AV187Otcerradaswwds_24_otc_agente3 = AV150OTC_Agente3;
			AV188Otcerradaswwds_25_otc_ccsnombre3 = AV151OTC_VELRANEXNombre3;
			AV189Otcerradaswwds_26_otc_numeroboleta3 = AV152OTC_NumeroBoleta3;
			// Column filters come next, and each column has either a value and a _sel pair or a
			// value and a _to pair. A _sel pair gives a typed text and a selected value. The text
			// is later turned into a wildcard pattern, while the _sel value is passed on as it
			// stands. A _to pair gives the lower and upper bound of a range, and both bounds are
			// passed on raw.
			AV190Otcerradaswwds_27_tfccsgrupoid = AV156TFCCSGrupoID;
			AV191Otcerradaswwds_28_tfccsgrupoid_sel = AV157TFCCSGrupoID_Sel;
			// The codigo and agente column filters are range pairs, so they get no wildcard
			// pattern below. Their from and to values go straight into the execute parameters.
			AV192Otcerradaswwds_29_tfotc_ccscodigo = AV46TFOTC_VELRANEXCodigo;
			AV193Otcerradaswwds_30_tfotc_ccscodigo_to = AV47TFOTC_VELRANEXCodigo_To;
			AV194Otcerradaswwds_31_tfotc_agente = AV48TFOTC_Agente;
			AV195Otcerradaswwds_32_tfotc_agente_to = AV49TFOTC_Agente_To;
			AV196Otcerradaswwds_33_tfotc_tipodocto = AV50TFOTC_TipoDocto;
			AV197Otcerradaswwds_34_tfotc_tipodocto_sel = AV51TFOTC_TipoDocto_Sel;
			AV198Otcerradaswwds_35_tfotc_numeroboleta = AV52TFOTC_NumeroBoleta;
			AV199Otcerradaswwds_36_tfotc_numeroboleta_sel = AV53TFOTC_NumeroBoleta_Sel;
			AV200Otcerradaswwds_37_tfotc_rutcliente = AV54TFOTC_RutCliente;
			AV201Otcerradaswwds_38_tfotc_rutcliente_sel = AV55TFOTC_RutCliente_Sel;
			AV202Otcerradaswwds_39_tfotc_ccsnombre = AV56TFOTC_VELRANEXNombre;
			AV203Otcerradaswwds_40_tfotc_ccsnombre_sel = AV57TFOTC_VELRANEXNombre_Sel;
			AV204Otcerradaswwds_41_tfotc_ccsempresa = AV58TFOTC_VELRANEXEmpresa;
			AV205Otcerradaswwds_42_tfotc_ccsempresa_sel = AV59TFOTC_VELRANEXEmpresa_Sel;
			AV206Otcerradaswwds_43_tfotc_nombres = AV60TFOTC_Nombres;
			AV207Otcerradaswwds_44_tfotc_nombres_sel = AV61TFOTC_Nombres_Sel;
			AV208Otcerradaswwds_45_tfotc_clientenora = AV62TFOTC_ClienteNORA;
			AV209Otcerradaswwds_46_tfotc_clientenora_sel = AV63TFOTC_ClienteNORA_Sel;
			AV210Otcerradaswwds_47_tfotc_apellidos = AV64TFOTC_Apellidos;
			AV211Otcerradaswwds_48_tfotc_apellidos_sel = AV65TFOTC_Apellidos_Sel;
			AV212Otcerradaswwds_49_tfotc_nombreempresa = AV66TFOTC_NombreEmpresa;
			AV213Otcerradaswwds_50_tfotc_nombreempresa_sel = AV67TFOTC_NombreEmpresa_Sel;
			AV214Otcerradaswwds_51_tfotc_giroempresa = AV68TFOTC_GiroEmpresa;
			AV215Otcerradaswwds_52_tfotc_giroempresa_sel = AV69TFOTC_GiroEmpresa_Sel;
			AV216Otcerradaswwds_53_tfotc_correocliente = AV70TFOTC_CorreoCliente;
			AV217Otcerradaswwds_54_tfotc_correocliente_sel = AV71TFOTC_CorreoCliente_Sel;
			AV218Otcerradaswwds_55_tfotc_telefonofijocliente = AV72TFOTC_TelefonoFijoCliente;
			AV219Otcerradaswwds_56_tfotc_telefonofijocliente_sel = AV73TFOTC_TelefonoFijoCliente_Sel;
			AV220Otcerradaswwds_57_tfotc_telefonocelularcliente = AV74TFOTC_TelefonoCelularCliente;
			AV221Otcerradaswwds_58_tfotc_telefonocelularcliente_sel = AV75TFOTC_TelefonoCelularCliente_Sel;
			AV222Otcerradaswwds_59_tfotc_direccioncompletacliente = AV76TFOTC_DireccionCompletaCliente;
			AV223Otcerradaswwds_60_tfotc_direccioncompletacliente_sel = AV77TFOTC_DireccionCompletaCliente_Sel;
			AV224Otcerradaswwds_61_tfotc_tratamientocliente = AV78TFOTC_TratamientoCliente;
			AV225Otcerradaswwds_62_tfotc_tratamientocliente_sel = AV79TFOTC_TratamientoCliente_Sel;
			AV226Otcerradaswwds_63_tfotc_comunacliente = AV80TFOTC_ComunaCliente;
			AV227Otcerradaswwds_64_tfotc_comunacliente_sel = AV81TFOTC_ComunaCliente_Sel;
			AV228Otcerradaswwds_65_tfotc_ciudadcliente = AV82TFOTC_CiudadCliente;
			AV229Otcerradaswwds_66_tfotc_ciudadcliente_sel = AV83TFOTC_CiudadCliente_Sel;
			AV230Otcerradaswwds_67_tfotc_vin = AV84TFOTC_VIN;
			AV231Otcerradaswwds_68_tfotc_vin_sel = AV85TFOTC_VIN_Sel;
			AV232Otcerradaswwds_69_tfotc_patente = AV86TFOTC_Patente;
			AV233Otcerradaswwds_70_tfotc_patente_sel = AV87TFOTC_Patente_Sel;
			// Kilometraje and AnoAaK are range filters, like codigo and agente. Each pair is
			// passed as from and to bounds and never becomes a text pattern.
			AV234Otcerradaswwds_71_tfotc_kilometraje = AV88TFOTC_Kilometraje;
			AV235Otcerradaswwds_72_tfotc_kilometraje_to = AV89TFOTC_Kilometraje_To;
			AV236Otcerradaswwds_73_tfotc_codigomarca = AV92TFOTC_CodigoMarca;
			AV237Otcerradaswwds_74_tfotc_codigomarca_sel = AV93TFOTC_CodigoMarca_Sel;
			AV238Otcerradaswwds_75_tfotc_anoaak = AV90TFOTC_AnoAaK;
			AV239Otcerradaswwds_76_tfotc_anoaak_to = AV91TFOTC_AnoAaK_To;
			AV240Otcerradaswwds_77_tfotc_codigomodelo = AV94TFOTC_CodigoModelo;
			AV241Otcerradaswwds_78_tfotc_codigomodelo_sel = AV95TFOTC_CodigoModelo_Sel;
			AV242Otcerradaswwds_79_tfotc_version = AV96TFOTC_Version;
			AV243Otcerradaswwds_80_tfotc_version_sel = AV97TFOTC_Version_Sel;
			// Fecha creacion and the totals that follow are range pairs. The same holds for the
			// SII, destinos, fecha cierre, monetary total and upload fecha filters further down.
			// Each keeps its from and to value side by side in both the dynParam list and the
			// execute list.
			AV244Otcerradaswwds_81_tfotc_fechacreacion = AV98TFOTC_FechaCreacion;
			AV245Otcerradaswwds_82_tfotc_fechacreacion_to = AV99TFOTC_FechaCreacion_To;
			AV246Otcerradaswwds_83_tfotc_totalinsumospanol = AV100TFOTC_TotalInsumosPanol;
			AV247Otcerradaswwds_84_tfotc_totalinsumospanol_to = AV101TFOTC_TotalInsumosPanol_To;
			AV248Otcerradaswwds_85_tfotc_siicodigo = AV102TFOTC_SIICodigo;
			AV249Otcerradaswwds_86_tfotc_siicodigo_to = AV103TFOTC_SIICodigo_To;
			AV250Otcerradaswwds_87_tfotc_siifolio = AV104TFOTC_SIIFolio;
			AV251Otcerradaswwds_88_tfotc_siifolio_to = AV105TFOTC_SIIFolio_To;
			AV252Otcerradaswwds_89_tfotc_siifecha = AV106TFOTC_SIIFecha;
			AV253Otcerradaswwds_90_tfotc_siifecha_to = AV107TFOTC_SIIFecha_To;
			AV254Otcerradaswwds_91_tfotc_ot_tipo = AV108TFOTC_OT_Tipo;
			AV255Otcerradaswwds_92_tfotc_ot_tipo_sel = AV109TFOTC_OT_Tipo_Sel;
			AV256Otcerradaswwds_93_tfotc_otdestinosid = AV110TFOTC_OTDestinosID;
			AV257Otcerradaswwds_94_tfotc_otdestinosid_to = AV111TFOTC_OTDestinosID_To;
			AV258Otcerradaswwds_95_tfotc_ot_nombreasesor = AV112TFOTC_OT_NombreAsesor;
			AV259Otcerradaswwds_96_tfotc_ot_nombreasesor_sel = AV113TFOTC_OT_NombreAsesor_Sel;
			AV260Otcerradaswwds_97_tfotc_ot_nombretecnico = AV114TFOTC_OT_NombreTecnico;
			AV261Otcerradaswwds_98_tfotc_ot_nombretecnico_sel = AV115TFOTC_OT_NombreTecnico_Sel;
			AV262Otcerradaswwds_99_tfotc_ot_fechacierre = AV116TFOTC_OT_FechaCierre;
			AV263Otcerradaswwds_100_tfotc_ot_fechacierre_to = AV117TFOTC_OT_FechaCierre_To;
			AV264Otcerradaswwds_101_tfotc_totalmanoobra = AV118TFOTC_TotalManoObra;
			AV265Otcerradaswwds_102_tfotc_totalmanoobra_to = AV119TFOTC_TotalManoObra_To;
			AV266Otcerradaswwds_103_tfotc_totalrepuesto = AV120TFOTC_TotalRepuesto;
			AV267Otcerradaswwds_104_tfotc_totalrepuesto_to = AV121TFOTC_TotalRepuesto_To;
			AV268Otcerradaswwds_105_tfotc_totallubricante = AV122TFOTC_TotalLubricante;
			AV269Otcerradaswwds_106_tfotc_totallubricante_to = AV123TFOTC_TotalLubricante_To;
			AV270Otcerradaswwds_107_tfotc_totaladicional = AV124TFOTC_TotalAdicional;
			AV271Otcerradaswwds_108_tfotc_totaladicional_to = AV125TFOTC_TotalAdicional_To;
			AV272Otcerradaswwds_109_tfotc_totaldescuento = AV126TFOTC_TotalDescuento;
			AV273Otcerradaswwds_110_tfotc_totaldescuento_to = AV127TFOTC_TotalDescuento_To;
			AV274Otcerradaswwds_111_tfotc_totalneto = AV128TFOTC_TotalNeto;
			AV275Otcerradaswwds_112_tfotc_totalneto_to = AV129TFOTC_TotalNeto_To;
			AV276Otcerradaswwds_113_tfotc_totalbruto = AV130TFOTC_TotalBruto;
			AV277Otcerradaswwds_114_tfotc_totalbruto_to = AV131TFOTC_TotalBruto_To;
			AV278Otcerradaswwds_115_tfotc_uploadfecha = AV132TFOTC_UploadFecha;
			AV279Otcerradaswwds_116_tfotc_uploadfecha_to = AV133TFOTC_UploadFecha_To;
			AV280Otcerradaswwds_117_tfotc_uploadhora = AV134TFOTC_UploadHora;
			AV281Otcerradaswwds_118_tfotc_uploadhora_sel = AV135TFOTC_UploadHora_Sel;
			AV282Otcerradaswwds_119_tfotc_seccionbase = AV136TFOTC_SeccionBase;
			AV283Otcerradaswwds_120_tfotc_seccionbase_sel = AV137TFOTC_SeccionBase_Sel;
			AV284Otcerradaswwds_121_tfotc_tipofacturacion = AV138TFOTC_TipoFacturacion;
			AV285Otcerradaswwds_122_tfotc_tipofacturacion_sel = AV139TFOTC_TipoFacturacion_Sel;
			AV286Otcerradaswwds_123_tfotc_homologado = AV158TFOTC_Homologado;
			AV287Otcerradaswwds_124_tfotc_homologado_to = AV159TFOTC_Homologado_To;
			// This runs before execute. It hands the data layer every snapshot filter value, the
			// current record attributes, AV17OrderedBy and AV18OrderedDsc, plus an integer array,
			// so it can settle the statement that cursor 0 will run. In this list each _sel value
			// comes before its text value. Range pairs keep the from-then-to order. If the order
			// or count here drifts from what the data layer expects, the wrong value is tested for
			// the wrong condition.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV164Otcerradaswwds_1_dynamicfiltersselector1 ,
			                                     AV165Otcerradaswwds_2_dynamicfiltersoperator1 ,
			                                     AV166Otcerradaswwds_3_ccsgrupoid1 ,
			                                     AV167Otcerradaswwds_4_otc_rutcliente1 ,
			                                     AV168Otcerradaswwds_5_otc_ccscodigo1 ,
			                                     AV169Otcerradaswwds_6_otc_agente1 ,
			                                     AV170Otcerradaswwds_7_otc_ccsnombre1 ,
			                                     AV171Otcerradaswwds_8_otc_numeroboleta1 ,
			                                     AV172Otcerradaswwds_9_dynamicfiltersenabled2 ,
			                                     AV173Otcerradaswwds_10_dynamicfiltersselector2 ,
			                                     AV174Otcerradaswwds_11_dynamicfiltersoperator2 ,
			                                     AV175Otcerradaswwds_12_ccsgrupoid2 ,
			                                     AV176Otcerradaswwds_13_otc_rutcliente2 ,
			                                     AV177Otcerradaswwds_14_otc_ccscodigo2 ,
			                                     AV178Otcerradaswwds_15_otc_agente2 ,
			                                     AV179Otcerradaswwds_16_otc_ccsnombre2 ,
			                                     AV180Otcerradaswwds_17_otc_numeroboleta2 ,
			                                     AV181Otcerradaswwds_18_dynamicfiltersenabled3 ,
			                                     AV182Otcerradaswwds_19_dynamicfiltersselector3 ,
			                                     AV183Otcerradaswwds_20_dynamicfiltersoperator3 ,
			                                     AV184Otcerradaswwds_21_ccsgrupoid3 ,
			                                     AV185Otcerradaswwds_22_otc_rutcliente3 ,
			                                     AV186Otcerradaswwds_23_otc_ccscodigo3 ,
			                                     AV187Otcerradaswwds_24_otc_agente3 ,
			                                     AV188Otcerradaswwds_25_otc_ccsnombre3 ,
			                                     AV189Otcerradaswwds_26_otc_numeroboleta3 ,
			                                     AV191Otcerradaswwds_28_tfccsgrupoid_sel ,
			                                     AV190Otcerradaswwds_27_tfccsgrupoid ,
			                                     AV192Otcerradaswwds_29_tfotc_ccscodigo ,
			                                     AV193Otcerradaswwds_30_tfotc_ccscodigo_to ,
			                                     AV194Otcerradaswwds_31_tfotc_agente ,
			                                     AV195Otcerradaswwds_32_tfotc_agente_to ,
			                                     AV197Otcerradaswwds_34_tfotc_tipodocto_sel ,
			                                     AV196Otcerradaswwds_33_tfotc_tipodocto ,
			                                     AV199Otcerradaswwds_36_tfotc_numeroboleta_sel ,
			                                     AV198Otcerradaswwds_35_tfotc_numeroboleta ,
			                                     AV201Otcerradaswwds_38_tfotc_rutcliente_sel ,
			                                     AV200Otcerradaswwds_37_tfotc_rutcliente ,
			                                     AV203Otcerradaswwds_40_tfotc_ccsnombre_sel ,
			                                     AV202Otcerradaswwds_39_tfotc_ccsnombre ,
			                                     AV205Otcerradaswwds_42_tfotc_ccsempresa_sel ,
			                                     AV204Otcerradaswwds_41_tfotc_ccsempresa ,
			                                     AV207Otcerradaswwds_44_tfotc_nombres_sel ,
			                                     AV206Otcerradaswwds_43_tfotc_nombres ,
			                                     AV209Otcerradaswwds_46_tfotc_clientenora_sel ,
			                                     AV208Otcerradaswwds_45_tfotc_clientenora ,
			                                     AV211Otcerradaswwds_48_tfotc_apellidos_sel ,
			                                     AV210Otcerradaswwds_47_tfotc_apellidos ,
			                                     AV213Otcerradaswwds_50_tfotc_nombreempresa_sel ,
			                                     AV212Otcerradaswwds_49_tfotc_nombreempresa ,
			                                     AV215Otcerradaswwds_52_tfotc_giroempresa_sel ,
			                                     AV214Otcerradaswwds_51_tfotc_giroempresa ,
			                                     AV217Otcerradaswwds_54_tfotc_correocliente_sel ,
			                                     AV216Otcerradaswwds_53_tfotc_correocliente ,
			                                     AV219Otcerradaswwds_56_tfotc_telefonofijocliente_sel ,
			                                     AV218Otcerradaswwds_55_tfotc_telefonofijocliente ,
			                                     AV221Otcerradaswwds_58_tfotc_telefonocelularcliente_sel ,
			                                     AV220Otcerradaswwds_57_tfotc_telefonocelularcliente ,
			                                     AV223Otcerradaswwds_60_tfotc_direccioncompletacliente_sel ,
			                                     AV222Otcerradaswwds_59_tfotc_direccioncompletacliente ,
			                                     AV225Otcerradaswwds_62_tfotc_tratamientocliente_sel ,
			                                     AV224Otcerradaswwds_61_tfotc_tratamientocliente ,
			                                     AV227Otcerradaswwds_64_tfotc_comunacliente_sel ,
			                                     AV226Otcerradaswwds_63_tfotc_comunacliente ,
			                                     AV229Otcerradaswwds_66_tfotc_ciudadcliente_sel ,
			                                     AV228Otcerradaswwds_65_tfotc_ciudadcliente ,
			                                     AV231Otcerradaswwds_68_tfotc_vin_sel ,
			                                     AV230Otcerradaswwds_67_tfotc_vin ,
			                                     AV233Otcerradaswwds_70_tfotc_patente_sel ,
			                                     AV232Otcerradaswwds_69_tfotc_patente ,
			                                     AV234Otcerradaswwds_71_tfotc_kilometraje ,
			                                     AV235Otcerradaswwds_72_tfotc_kilometraje_to ,
			                                     AV237Otcerradaswwds_74_tfotc_codigomarca_sel ,
			                                     AV236Otcerradaswwds_73_tfotc_codigomarca ,
			                                     AV238Otcerradaswwds_75_tfotc_anoaak ,
			                                     AV239Otcerradaswwds_76_tfotc_anoaak_to ,
			                                     AV241Otcerradaswwds_78_tfotc_codigomodelo_sel ,
			                                     AV240Otcerradaswwds_77_tfotc_codigomodelo ,
			                                     AV243Otcerradaswwds_80_tfotc_version_sel ,
			                                     AV242Otcerradaswwds_79_tfotc_version ,
			                                     AV244Otcerradaswwds_81_tfotc_fechacreacion ,
			                                     AV245Otcerradaswwds_82_tfotc_fechacreacion_to ,
			                                     AV246Otcerradaswwds_83_tfotc_totalinsumospanol ,
			                                     AV247Otcerradaswwds_84_tfotc_totalinsumospanol_to ,
			                                     AV248Otcerradaswwds_85_tfotc_siicodigo ,
			                                     AV249Otcerradaswwds_86_tfotc_siicodigo_to ,
			                                     AV250Otcerradaswwds_87_tfotc_siifolio ,
			                                     AV251Otcerradaswwds_88_tfotc_siifolio_to ,
			                                     AV252Otcerradaswwds_89_tfotc_siifecha ,
			                                     AV253Otcerradaswwds_90_tfotc_siifecha_to ,
			                                     AV255Otcerradaswwds_92_tfotc_ot_tipo_sel ,
			                                     AV254Otcerradaswwds_91_tfotc_ot_tipo ,
			                                     AV256Otcerradaswwds_93_tfotc_otdestinosid ,
			                                     AV257Otcerradaswwds_94_tfotc_otdestinosid_to ,
			                                     AV259Otcerradaswwds_96_tfotc_ot_nombreasesor_sel ,
			                                     AV258Otcerradaswwds_95_tfotc_ot_nombreasesor ,
			                                     AV261Otcerradaswwds_98_tfotc_ot_nombretecnico_sel ,
			                                     AV260Otcerradaswwds_97_tfotc_ot_nombretecnico ,
			                                     AV262Otcerradaswwds_99_tfotc_ot_fechacierre ,
			                                     AV263Otcerradaswwds_100_tfotc_ot_fechacierre_to ,
			                                     AV264Otcerradaswwds_101_tfotc_totalmanoobra ,
			                                     AV265Otcerradaswwds_102_tfotc_totalmanoobra_to ,
			                                     AV266Otcerradaswwds_103_tfotc_totalrepuesto ,
			                                     AV267Otcerradaswwds_104_tfotc_totalrepuesto_to ,
			                                     AV268Otcerradaswwds_105_tfotc_totallubricante ,
			                                     AV269Otcerradaswwds_106_tfotc_totallubricante_to ,
			                                     AV270Otcerradaswwds_107_tfotc_totaladicional ,
			                                     AV271Otcerradaswwds_108_tfotc_totaladicional_to ,
			                                     AV272Otcerradaswwds_109_tfotc_totaldescuento ,
			                                     AV273Otcerradaswwds_110_tfotc_totaldescuento_to ,
			                                     AV274Otcerradaswwds_111_tfotc_totalneto ,
			                                     AV275Otcerradaswwds_112_tfotc_totalneto_to ,
			                                     AV276Otcerradaswwds_113_tfotc_totalbruto ,
			                                     AV277Otcerradaswwds_114_tfotc_totalbruto_to ,
			                                     AV278Otcerradaswwds_115_tfotc_uploadfecha ,
			                                     AV279Otcerradaswwds_116_tfotc_uploadfecha_to ,
			                                     AV281Otcerradaswwds_118_tfotc_uploadhora_sel ,
			                                     AV280Otcerradaswwds_117_tfotc_uploadhora ,
			                                     AV283Otcerradaswwds_120_tfotc_seccionbase_sel ,
			                                     AV282Otcerradaswwds_119_tfotc_seccionbase ,
			                                     AV285Otcerradaswwds_122_tfotc_tipofacturacion_sel ,
			                                     AV284Otcerradaswwds_121_tfotc_tipofacturacion ,
			                                     AV286Otcerradaswwds_123_tfotc_homologado ,
			                                     AV287Otcerradaswwds_124_tfotc_homologado_to ,
			                                     A2VELRANEXGrupoID ,
			                                     A1409OTC_RutCliente ,
			                                     A1405OTC_VELRANEXCodigo ,
			                                     A1406OTC_Agente ,
			                                     A1410OTC_VELRANEXNombre ,
			                                     A1408OTC_NumeroBoleta ,
			                                     A1407OTC_TipoDocto ,
			                                     A1411OTC_VELRANEXEmpresa ,
			                                     A1412OTC_Nombres ,
			                                     A1413OTC_ClienteNORA ,
			                                     A1414OTC_Apellidos ,
			                                     A1415OTC_NombreEmpresa ,
			                                     A1416OTC_GiroEmpresa ,
			                                     A1417OTC_CorreoCliente ,
			                                     A1418OTC_TelefonoFijoCliente ,
			                                     A1419OTC_TelefonoCelularCliente ,
			                                     A1420OTC_DireccionCompletaCliente ,
			                                     A1421OTC_TratamientoCliente ,
			                                     A1422OTC_ComunaCliente ,
			                                     A1423OTC_CiudadCliente ,
			                                     A1424OTC_VIN ,
			                                     A1425OTC_Patente ,
			                                     A1426OTC_Kilometraje ,
			                                     A1427OTC_CodigoMarca ,
			                                     A1428OTC_AnoAaK ,
			                                     A1429OTC_CodigoModelo ,
			                                     A1430OTC_Version ,
			                                     A1431OTC_FechaCreacion ,
			                                     A1432OTC_TotalInsumosPanol ,
			                                     A1433OTC_SIICodigo ,
			                                     A1434OTC_SIIFolio ,
			                                     A1435OTC_SIIFecha ,
			                                     A1436OTC_OT_Tipo ,
			                                     A1437OTC_OTDestinosID ,
			                                     A1438OTC_OT_NombreAsesor ,
			                                     A1439OTC_OT_NombreTecnico ,
			                                     A1440OTC_OT_FechaCierre ,
			                                     A1441OTC_TotalManoObra ,
			                                     A1442OTC_TotalRepuesto ,
			                                     A1443OTC_TotalLubricante ,
			                                     A1444OTC_TotalAdicional ,
			                                     A1445OTC_TotalDescuento ,
			                                     A1446OTC_TotalNeto ,
			                                     A1447OTC_TotalBruto ,
			                                     A1448OTC_UploadFecha ,
			                                     A1449OTC_UploadHora ,
			                                     A1450OTC_SeccionBase ,
			                                     A1451OTC_TipoFacturacion ,
			                                     A1452OTC_Homologado ,
			                                     AV17OrderedBy ,
			                                     AV18OrderedDsc } ,
			                                     new int[]{
			                                     2, 3, 3, 10, 2, 3, 3, 10, 2, 3, 3, 3, 3, 3, 3, 3, 3, 2, 2, 8, 8, 9, 9, 2, 2, 4, 4, 8, 8, 2, 2, 8, 8, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 8, 8, 2, 2, 10, 10, 3, 3, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 3, 10, 10, 2, 10, 10, 10, 8, 10, 9, 10, 2, 10, 4, 10, 8, 10, 10, 2, 10, 10, 10, 8, 10, 9, 10, 9, 10, 9, 10, 9, 10, 9, 10, 9, 10, 9, 10, 8, 10, 10, 10, 10, 2, 10, 2, 10
			                                     }
			});
			// Each group's grupo id, rut and numero boleta value becomes a right-padded prefix
			// pattern. Trailing blanks are trimmed first, then % is added up to a fixed width. For
			// a 20-wide field, "AB" becomes "AB" followed by 18 % signs, and an empty value
			// becomes twenty % signs. The l-prefixed variables, not the AV originals, are what
			// execute receives for these positions.
			lV166Otcerradaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV166Otcerradaswwds_3_ccsgrupoid1), 20, "%");
			lV166Otcerradaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV166Otcerradaswwds_3_ccsgrupoid1), 20, "%");
			// Rut and numero boleta use a width of 10. A trimmed value of "12345" becomes
			// "12345%%%%%". A value that already fills all 10 characters gets no wildcard
			// appended, so it can only match from the start with no extra characters allowed after
			// the padding.
			lV167Otcerradaswwds_4_otc_rutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV167Otcerradaswwds_4_otc_rutcliente1), 10, "%");
			lV167Otcerradaswwds_4_otc_rutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV167Otcerradaswwds_4_otc_rutcliente1), 10, "%");
			// Nombre fields get a single % appended instead of padding to a width. After the
			// trailing blanks are trimmed, "Ana" becomes "Ana%" and an empty value becomes "%".
			// Input length does not matter for this form.
			lV170Otcerradaswwds_7_otc_ccsnombre1 = StringUtil.Concat( StringUtil.RTrim( AV170Otcerradaswwds_7_otc_ccsnombre1), "%", "");
			lV170Otcerradaswwds_7_otc_ccsnombre1 = StringUtil.Concat( StringUtil.RTrim( AV170Otcerradaswwds_7_otc_ccsnombre1), "%", "");
			lV171Otcerradaswwds_8_otc_numeroboleta1 = StringUtil.PadR( StringUtil.RTrim( AV171Otcerradaswwds_8_otc_numeroboleta1), 10, "%");
			lV171Otcerradaswwds_8_otc_numeroboleta1 = StringUtil.PadR( StringUtil.RTrim( AV171Otcerradaswwds_8_otc_numeroboleta1), 10, "%");
			// The second group's text patterns use the same widths as the first group: 20 for
			// grupo id, 10 for rut and boleta, and a single appended % for nombre. The codigo and
			// agente values of each group are not patterned, because they go to execute as plain
			// values.
			lV175Otcerradaswwds_12_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV175Otcerradaswwds_12_ccsgrupoid2), 20, "%");
			lV175Otcerradaswwds_12_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV175Otcerradaswwds_12_ccsgrupoid2), 20, "%");
			lV176Otcerradaswwds_13_otc_rutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV176Otcerradaswwds_13_otc_rutcliente2), 10, "%");
			lV176Otcerradaswwds_13_otc_rutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV176Otcerradaswwds_13_otc_rutcliente2), 10, "%");
			lV179Otcerradaswwds_16_otc_ccsnombre2 = StringUtil.Concat( StringUtil.RTrim( AV179Otcerradaswwds_16_otc_ccsnombre2), "%", "");
			lV179Otcerradaswwds_16_otc_ccsnombre2 = StringUtil.Concat( StringUtil.RTrim( AV179Otcerradaswwds_16_otc_ccsnombre2), "%", "");
			lV180Otcerradaswwds_17_otc_numeroboleta2 = StringUtil.PadR( StringUtil.RTrim( AV180Otcerradaswwds_17_otc_numeroboleta2), 10, "%");
			lV180Otcerradaswwds_17_otc_numeroboleta2 = StringUtil.PadR( StringUtil.RTrim( AV180Otcerradaswwds_17_otc_numeroboleta2), 10, "%");
			// The third group's patterns follow the same rules. Each of these l-variables is
			// passed twice to execute, matching two placeholders in the statement for that filter.
			lV184Otcerradaswwds_21_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV184Otcerradaswwds_21_ccsgrupoid3), 20, "%");
			lV184Otcerradaswwds_21_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV184Otcerradaswwds_21_ccsgrupoid3), 20, "%");
			lV185Otcerradaswwds_22_otc_rutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV185Otcerradaswwds_22_otc_rutcliente3), 10, "%");
			lV185Otcerradaswwds_22_otc_rutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV185Otcerradaswwds_22_otc_rutcliente3), 10, "%");
			lV188Otcerradaswwds_25_otc_ccsnombre3 = StringUtil.Concat( StringUtil.RTrim( AV188Otcerradaswwds_25_otc_ccsnombre3), "%", "");
			lV188Otcerradaswwds_25_otc_ccsnombre3 = StringUtil.Concat( StringUtil.RTrim( AV188Otcerradaswwds_25_otc_ccsnombre3), "%", "");
			lV189Otcerradaswwds_26_otc_numeroboleta3 = StringUtil.PadR( StringUtil.RTrim( AV189Otcerradaswwds_26_otc_numeroboleta3), 10, "%");
			lV189Otcerradaswwds_26_otc_numeroboleta3 = StringUtil.PadR( StringUtil.RTrim( AV189Otcerradaswwds_26_otc_numeroboleta3), 10, "%");
			// The column filter texts are patterned here. Only the text half of each _sel pair is
			// changed, and the _sel half is passed unchanged. Fields given a width are padded with
			// % to that width after trimming. The rest get one % appended. Range filters have no
			// entry here.
			lV190Otcerradaswwds_27_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV190Otcerradaswwds_27_tfccsgrupoid), 20, "%");
			// Tipo docto is padded to width 3. A trimmed "F" becomes "F%%" and an empty value
			// becomes "%%%". A full three-character code such as "ABC" stays as it is, with no
			// wildcard.
			lV196Otcerradaswwds_33_tfotc_tipodocto = StringUtil.PadR( StringUtil.RTrim( AV196Otcerradaswwds_33_tfotc_tipodocto), 3, "%");
			lV198Otcerradaswwds_35_tfotc_numeroboleta = StringUtil.PadR( StringUtil.RTrim( AV198Otcerradaswwds_35_tfotc_numeroboleta), 10, "%");
			lV200Otcerradaswwds_37_tfotc_rutcliente = StringUtil.PadR( StringUtil.RTrim( AV200Otcerradaswwds_37_tfotc_rutcliente), 10, "%");
			lV202Otcerradaswwds_39_tfotc_ccsnombre = StringUtil.Concat( StringUtil.RTrim( AV202Otcerradaswwds_39_tfotc_ccsnombre), "%", "");
			lV204Otcerradaswwds_41_tfotc_ccsempresa = StringUtil.Concat( StringUtil.RTrim( AV204Otcerradaswwds_41_tfotc_ccsempresa), "%", "");
			lV206Otcerradaswwds_43_tfotc_nombres = StringUtil.Concat( StringUtil.RTrim( AV206Otcerradaswwds_43_tfotc_nombres), "%", "");
			lV208Otcerradaswwds_45_tfotc_clientenora = StringUtil.PadR( StringUtil.RTrim( AV208Otcerradaswwds_45_tfotc_clientenora), 20, "%");
			lV210Otcerradaswwds_47_tfotc_apellidos = StringUtil.Concat( StringUtil.RTrim( AV210Otcerradaswwds_47_tfotc_apellidos), "%", "");
			lV212Otcerradaswwds_49_tfotc_nombreempresa = StringUtil.Concat( StringUtil.RTrim( AV212Otcerradaswwds_49_tfotc_nombreempresa), "%", "");
			// Giro empresa uses the widest padding in this method, 100 characters. A short search
			// text therefore ends up as itself followed by a long run of % signs.
			lV214Otcerradaswwds_51_tfotc_giroempresa = StringUtil.PadR( StringUtil.RTrim( AV214Otcerradaswwds_51_tfotc_giroempresa), 100, "%");
			lV216Otcerradaswwds_53_tfotc_correocliente = StringUtil.Concat( StringUtil.RTrim( AV216Otcerradaswwds_53_tfotc_correocliente), "%", "");
			lV218Otcerradaswwds_55_tfotc_telefonofijocliente = StringUtil.PadR( StringUtil.RTrim( AV218Otcerradaswwds_55_tfotc_telefonofijocliente), 20, "%");
			lV220Otcerradaswwds_57_tfotc_telefonocelularcliente = StringUtil.PadR( StringUtil.RTrim( AV220Otcerradaswwds_57_tfotc_telefonocelularcliente), 20, "%");
			lV222Otcerradaswwds_59_tfotc_direccioncompletacliente = StringUtil.Concat( StringUtil.RTrim( AV222Otcerradaswwds_59_tfotc_direccioncompletacliente), "%", "");
			// Tratamiento cliente has a width of 1, so an empty filter becomes "%". Any
			// one-character value is left with no wildcard at all, and so matches only that exact
			// character.
			lV224Otcerradaswwds_61_tfotc_tratamientocliente = StringUtil.PadR( StringUtil.RTrim( AV224Otcerradaswwds_61_tfotc_tratamientocliente), 1, "%");
			lV226Otcerradaswwds_63_tfotc_comunacliente = StringUtil.PadR( StringUtil.RTrim( AV226Otcerradaswwds_63_tfotc_comunacliente), 30, "%");
			lV228Otcerradaswwds_65_tfotc_ciudadcliente = StringUtil.Concat( StringUtil.RTrim( AV228Otcerradaswwds_65_tfotc_ciudadcliente), "%", "");
			lV230Otcerradaswwds_67_tfotc_vin = StringUtil.Concat( StringUtil.RTrim( AV230Otcerradaswwds_67_tfotc_vin), "%", "");
			lV232Otcerradaswwds_69_tfotc_patente = StringUtil.Concat( StringUtil.RTrim( AV232Otcerradaswwds_69_tfotc_patente), "%", "");
			lV236Otcerradaswwds_73_tfotc_codigomarca = StringUtil.Concat( StringUtil.RTrim( AV236Otcerradaswwds_73_tfotc_codigomarca), "%", "");
			lV240Otcerradaswwds_77_tfotc_codigomodelo = StringUtil.Concat( StringUtil.RTrim( AV240Otcerradaswwds_77_tfotc_codigomodelo), "%", "");
			lV242Otcerradaswwds_79_tfotc_version = StringUtil.Concat( StringUtil.RTrim( AV242Otcerradaswwds_79_tfotc_version), "%", "");
			lV254Otcerradaswwds_91_tfotc_ot_tipo = StringUtil.Concat( StringUtil.RTrim( AV254Otcerradaswwds_91_tfotc_ot_tipo), "%", "");
			lV258Otcerradaswwds_95_tfotc_ot_nombreasesor = StringUtil.Concat( StringUtil.RTrim( AV258Otcerradaswwds_95_tfotc_ot_nombreasesor), "%", "");
			lV260Otcerradaswwds_97_tfotc_ot_nombretecnico = StringUtil.Concat( StringUtil.RTrim( AV260Otcerradaswwds_97_tfotc_ot_nombretecnico), "%", "");
			// Upload hora is padded to 8 characters. A trimmed "10:3" becomes "10:3%%%%". The last
			// two patterns, seccion base and tipo facturacion, just get one % appended.
			lV280Otcerradaswwds_117_tfotc_uploadhora = StringUtil.PadR( StringUtil.RTrim( AV280Otcerradaswwds_117_tfotc_uploadhora), 8, "%");
			lV282Otcerradaswwds_119_tfotc_seccionbase = StringUtil.Concat( StringUtil.RTrim( AV282Otcerradaswwds_119_tfotc_seccionbase), "%", "");
			lV284Otcerradaswwds_121_tfotc_tipofacturacion = StringUtil.Concat( StringUtil.RTrim( AV284Otcerradaswwds_121_tfotc_tipofacturacion), "%", "");
			/* Using cursor P00DX2 */
			pr_default.execute(0, new Object[] {lV166Otcerradaswwds_3_ccsgrupoid1, lV166Otcerradaswwds_3_ccsgrupoid1, lV167Otcerradaswwds_4_otc_rutcliente1, lV167Otcerradaswwds_4_otc_rutcliente1, AV168Otcerradaswwds_5_otc_ccscodigo1, AV168Otcerradaswwds_5_otc_ccscodigo1, AV168Otcerradaswwds_5_otc_ccscodigo1, AV169Otcerradaswwds_6_otc_agente1, AV169Otcerradaswwds_6_otc_agente1, AV169Otcerradaswwds_6_otc_agente1, lV170Otcerradaswwds_7_otc_ccsnombre1, lV170Otcerradaswwds_7_otc_ccsnombre1, lV171Otcerradaswwds_8_otc_numeroboleta1, lV171Otcerradaswwds_8_otc_numeroboleta1, lV175Otcerradaswwds_12_ccsgrupoid2, lV175Otcerradaswwds_12_ccsgrupoid2, lV176Otcerradaswwds_13_otc_rutcliente2, lV176Otcerradaswwds_13_otc_rutcliente2, AV177Otcerradaswwds_14_otc_ccscodigo2, AV177Otcerradaswwds_14_otc_ccscodigo2, AV177Otcerradaswwds_14_otc_ccscodigo2, AV178Otcerradaswwds_15_otc_agente2, AV178Otcerradaswwds_15_otc_agente2, AV178Otcerradaswwds_15_otc_agente2, lV179Otcerradaswwds_16_otc_ccsnombre2, lV179Otcerradaswwds_16_otc_ccsnombre2, lV180Otcerradaswwds_17_otc_numeroboleta2, lV180Otcerradaswwds_17_otc_numeroboleta2, lV184Otcerradaswwds_21_ccsgrupoid3, lV184Otcerradaswwds_21_ccsgrupoid3, lV185Otcerradaswwds_22_otc_rutcliente3, lV185Otcerradaswwds_22_otc_rutcliente3, AV186Otcerradaswwds_23_otc_ccscodigo3, AV186Otcerradaswwds_23_otc_ccscodigo3, AV186Otcerradaswwds_23_otc_ccscodigo3, AV187Otcerradaswwds_24_otc_agente3, AV187Otcerradaswwds_24_otc_agente3, AV187Otcerradaswwds_24_otc_agente3, lV188Otcerradaswwds_25_otc_ccsnombre3, lV188Otcerradaswwds_25_otc_ccsnombre3, lV189Otcerradaswwds_26_otc_numeroboleta3, lV189Otcerradaswwds_26_otc_numeroboleta3, lV190Otcerradaswwds_27_tfccsgrupoid, AV191Otcerradaswwds_28_tfccsgrupoid_sel, AV192Otcerradaswwds_29_tfotc_ccscodigo, AV193Otcerradaswwds_30_tfotc_ccscodigo_to, AV194Otcerradaswwds_31_tfotc_agente, AV195Otcerradaswwds_32_tfotc_agente_to, lV196Otcerradaswwds_33_tfotc_tipodocto, AV197Otcerradaswwds_34_tfotc_tipodocto_sel, lV198Otcerradaswwds_35_tfotc_numeroboleta, AV199Otcerradaswwds_36_tfotc_numeroboleta_sel, lV200Otcerradaswwds_37_tfotc_rutcliente, AV201Otcerradaswwds_38_tfotc_rutcliente_sel, lV202Otcerradaswwds_39_tfotc_ccsnombre, AV203Otcerradaswwds_40_tfotc_ccsnombre_sel, lV204Otcerradaswwds_41_tfotc_ccsempresa, AV205Otcerradaswwds_42_tfotc_ccsempresa_sel, lV206Otcerradaswwds_43_tfotc_nombres, AV207Otcerradaswwds_44_tfotc_nombres_sel, lV208Otcerradaswwds_45_tfotc_clientenora, AV209Otcerradaswwds_46_tfotc_clientenora_sel, lV210Otcerradaswwds_47_tfotc_apellidos, AV211Otcerradaswwds_48_tfotc_apellidos_sel, lV212Otcerradaswwds_49_tfotc_nombreempresa, AV213Otcerradaswwds_50_tfotc_nombreempresa_sel, lV214Otcerradaswwds_51_tfotc_giroempresa, AV215Otcerradaswwds_52_tfotc_giroempresa_sel, lV216Otcerradaswwds_53_tfotc_correocliente, AV217Otcerradaswwds_54_tfotc_correocliente_sel, lV218Otcerradaswwds_55_tfotc_telefonofijocliente, AV219Otcerradaswwds_56_tfotc_telefonofijocliente_sel, lV220Otcerradaswwds_57_tfotc_telefonocelularcliente, AV221Otcerradaswwds_58_tfotc_telefonocelularcliente_sel, lV222Otcerradaswwds_59_tfotc_direccioncompletacliente, AV223Otcerradaswwds_60_tfotc_direccioncompletacliente_sel, lV224Otcerradaswwds_61_tfotc_tratamientocliente, AV225Otcerradaswwds_62_tfotc_tratamientocliente_sel, lV226Otcerradaswwds_63_tfotc_comunacliente, AV227Otcerradaswwds_64_tfotc_comunacliente_sel, lV228Otcerradaswwds_65_tfotc_ciudadcliente, AV229Otcerradaswwds_66_tfotc_ciudadcliente_sel, lV230Otcerradaswwds_67_tfotc_vin, AV231Otcerradaswwds_68_tfotc_vin_sel, lV232Otcerradaswwds_69_tfotc_patente, AV233Otcerradaswwds_70_tfotc_patente_sel, AV234Otcerradaswwds_71_tfotc_kilometraje, AV235Otcerradaswwds_72_tfotc_kilometraje_to, lV236Otcerradaswwds_73_tfotc_codigomarca, AV237Otcerradaswwds_74_tfotc_codigomarca_sel, AV238Otcerradaswwds_75_tfotc_anoaak, AV239Otcerradaswwds_76_tfotc_anoaak_to, lV240Otcerradaswwds_77_tfotc_codigomodelo, AV241Otcerradaswwds_78_tfotc_codigomodelo_sel, lV242Otcerradaswwds_79_tfotc_version, AV243Otcerradaswwds_80_tfotc_version_sel, AV244Otcerradaswwds_81_tfotc_fechacreacion, AV245Otcerradaswwds_82_tfotc_fechacreacion_to, AV246Otcerradaswwds_83_tfotc_totalinsumospanol, AV247Otcerradaswwds_84_tfotc_totalinsumospanol_to, AV248Otcerradaswwds_85_tfotc_siicodigo, AV249Otcerradaswwds_86_tfotc_siicodigo_to, AV250Otcerradaswwds_87_tfotc_siifolio, AV251Otcerradaswwds_88_tfotc_siifolio_to, AV252Otcerradaswwds_89_tfotc_siifecha, AV253Otcerradaswwds_90_tfotc_siifecha_to, lV254Otcerradaswwds_91_tfotc_ot_tipo, AV255Otcerradaswwds_92_tfotc_ot_tipo_sel, AV256Otcerradaswwds_93_tfotc_otdestinosid, AV257Otcerradaswwds_94_tfotc_otdestinosid_to, lV258Otcerradaswwds_95_tfotc_ot_nombreasesor, AV259Otcerradaswwds_96_tfotc_ot_nombreasesor_sel, lV260Otcerradaswwds_97_tfotc_ot_nombretecnico, AV261Otcerradaswwds_98_tfotc_ot_nombretecnico_sel, AV262Otcerradaswwds_99_tfotc_ot_fechacierre, AV263Otcerradaswwds_100_tfotc_ot_fechacierre_to, AV264Otcerradaswwds_101_tfotc_totalmanoobra, AV265Otcerradaswwds_102_tfotc_totalmanoobra_to, AV266Otcerradaswwds_103_tfotc_totalrepuesto, AV267Otcerradaswwds_104_tfotc_totalrepuesto_to, AV268Otcerradaswwds_105_tfotc_totallubricante, AV269Otcerradaswwds_106_tfotc_totallubricante_to, AV270Otcerradaswwds_107_tfotc_totaladicional, AV271Otcerradaswwds_108_tfotc_totaladicional_to, AV272Otcerradaswwds_109_tfotc_totaldescuento, AV273Otcerradaswwds_110_tfotc_totaldescuento_to, AV274Otcerradaswwds_111_tfotc_totalneto, AV275Otcerradaswwds_112_tfotc_totalneto_to, AV276Otcerradaswwds_113_tfotc_totalbruto, AV277Otcerradaswwds_114_tfotc_totalbruto_to, AV278Otcerradaswwds_115_tfotc_uploadfecha, AV279Otcerradaswwds_116_tfotc_uploadfecha_to, lV280Otcerradaswwds_117_tfotc_uploadhora, AV281Otcerradaswwds_118_tfotc_uploadhora_sel, lV282Otcerradaswwds_119_tfotc_seccionbase, AV283Otcerradaswwds_120_tfotc_seccionbase_sel, lV284Otcerradaswwds_121_tfotc_tipofacturacion, AV285Otcerradaswwds_122_tfotc_tipofacturacion_sel, AV286Otcerradaswwds_123_tfotc_homologado, AV287Otcerradaswwds_124_tfotc_homologado_to});
			// Cursor 0 is executed with positional parameters just before this loop. Group one's
			// values come first, then groups two and three, then the column filters in the same
			// order as the snapshot. Each group's codigo and agente are passed three times, and
			// its patterned fields twice. The loop reads rows until getStatus reports 101, which
			// ends it. Zero matching rows means the body never runs and nothing is written.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The current row's values are copied from the cursor's fetch buffers, element 0,
				// into the A attributes that the cell writers below read. For most fields an n
				// flag is also loaded, which records whether the column was null. The cell writers
				// below read only the A values, not these flags.
				A1452OTC_Homologado = P00DX2_A1452OTC_Homologado[0];
				n1452OTC_Homologado = P00DX2_n1452OTC_Homologado[0];
				A1451OTC_TipoFacturacion = P00DX2_A1451OTC_TipoFacturacion[0];
				n1451OTC_TipoFacturacion = P00DX2_n1451OTC_TipoFacturacion[0];
				A1450OTC_SeccionBase = P00DX2_A1450OTC_SeccionBase[0];
				n1450OTC_SeccionBase = P00DX2_n1450OTC_SeccionBase[0];
				A1449OTC_UploadHora = P00DX2_A1449OTC_UploadHora[0];
				n1449OTC_UploadHora = P00DX2_n1449OTC_UploadHora[0];
				A1448OTC_UploadFecha = P00DX2_A1448OTC_UploadFecha[0];
				n1448OTC_UploadFecha = P00DX2_n1448OTC_UploadFecha[0];
				A1447OTC_TotalBruto = P00DX2_A1447OTC_TotalBruto[0];
				n1447OTC_TotalBruto = P00DX2_n1447OTC_TotalBruto[0];
				A1446OTC_TotalNeto = P00DX2_A1446OTC_TotalNeto[0];
				n1446OTC_TotalNeto = P00DX2_n1446OTC_TotalNeto[0];
				A1445OTC_TotalDescuento = P00DX2_A1445OTC_TotalDescuento[0];
				n1445OTC_TotalDescuento = P00DX2_n1445OTC_TotalDescuento[0];
				A1444OTC_TotalAdicional = P00DX2_A1444OTC_TotalAdicional[0];
				n1444OTC_TotalAdicional = P00DX2_n1444OTC_TotalAdicional[0];
				A1443OTC_TotalLubricante = P00DX2_A1443OTC_TotalLubricante[0];
				n1443OTC_TotalLubricante = P00DX2_n1443OTC_TotalLubricante[0];
				A1442OTC_TotalRepuesto = P00DX2_A1442OTC_TotalRepuesto[0];
				n1442OTC_TotalRepuesto = P00DX2_n1442OTC_TotalRepuesto[0];
				A1441OTC_TotalManoObra = P00DX2_A1441OTC_TotalManoObra[0];
				n1441OTC_TotalManoObra = P00DX2_n1441OTC_TotalManoObra[0];
				A1440OTC_OT_FechaCierre = P00DX2_A1440OTC_OT_FechaCierre[0];
				n1440OTC_OT_FechaCierre = P00DX2_n1440OTC_OT_FechaCierre[0];
				A1439OTC_OT_NombreTecnico = P00DX2_A1439OTC_OT_NombreTecnico[0];
				n1439OTC_OT_NombreTecnico = P00DX2_n1439OTC_OT_NombreTecnico[0];
				A1438OTC_OT_NombreAsesor = P00DX2_A1438OTC_OT_NombreAsesor[0];
				n1438OTC_OT_NombreAsesor = P00DX2_n1438OTC_OT_NombreAsesor[0];
				A1437OTC_OTDestinosID = P00DX2_A1437OTC_OTDestinosID[0];
				n1437OTC_OTDestinosID = P00DX2_n1437OTC_OTDestinosID[0];
				A1436OTC_OT_Tipo = P00DX2_A1436OTC_OT_Tipo[0];
				n1436OTC_OT_Tipo = P00DX2_n1436OTC_OT_Tipo[0];
				A1435OTC_SIIFecha = P00DX2_A1435OTC_SIIFecha[0];
				n1435OTC_SIIFecha = P00DX2_n1435OTC_SIIFecha[0];
				A1434OTC_SIIFolio = P00DX2_A1434OTC_SIIFolio[0];
				n1434OTC_SIIFolio = P00DX2_n1434OTC_SIIFolio[0];
				A1433OTC_SIICodigo = P00DX2_A1433OTC_SIICodigo[0];
				n1433OTC_SIICodigo = P00DX2_n1433OTC_SIICodigo[0];
				A1432OTC_TotalInsumosPanol = P00DX2_A1432OTC_TotalInsumosPanol[0];
				n1432OTC_TotalInsumosPanol = P00DX2_n1432OTC_TotalInsumosPanol[0];
				A1431OTC_FechaCreacion = P00DX2_A1431OTC_FechaCreacion[0];
				n1431OTC_FechaCreacion = P00DX2_n1431OTC_FechaCreacion[0];
				A1430OTC_Version = P00DX2_A1430OTC_Version[0];
				n1430OTC_Version = P00DX2_n1430OTC_Version[0];
				A1429OTC_CodigoModelo = P00DX2_A1429OTC_CodigoModelo[0];
				n1429OTC_CodigoModelo = P00DX2_n1429OTC_CodigoModelo[0];
				A1428OTC_AnoAaK = P00DX2_A1428OTC_AnoAaK[0];
				n1428OTC_AnoAaK = P00DX2_n1428OTC_AnoAaK[0];
				A1427OTC_CodigoMarca = P00DX2_A1427OTC_CodigoMarca[0];
				n1427OTC_CodigoMarca = P00DX2_n1427OTC_CodigoMarca[0];
				A1426OTC_Kilometraje = P00DX2_A1426OTC_Kilometraje[0];
				n1426OTC_Kilometraje = P00DX2_n1426OTC_Kilometraje[0];
				A1425OTC_Patente = P00DX2_A1425OTC_Patente[0];
				n1425OTC_Patente = P00DX2_n1425OTC_Patente[0];
				A1424OTC_VIN = P00DX2_A1424OTC_VIN[0];
				n1424OTC_VIN = P00DX2_n1424OTC_VIN[0];
				A1423OTC_CiudadCliente = P00DX2_A1423OTC_CiudadCliente[0];
				n1423OTC_CiudadCliente = P00DX2_n1423OTC_CiudadCliente[0];
				A1422OTC_ComunaCliente = P00DX2_A1422OTC_ComunaCliente[0];
				n1422OTC_ComunaCliente = P00DX2_n1422OTC_ComunaCliente[0];
				A1421OTC_TratamientoCliente = P00DX2_A1421OTC_TratamientoCliente[0];
				n1421OTC_TratamientoCliente = P00DX2_n1421OTC_TratamientoCliente[0];
				A1420OTC_DireccionCompletaCliente = P00DX2_A1420OTC_DireccionCompletaCliente[0];
				n1420OTC_DireccionCompletaCliente = P00DX2_n1420OTC_DireccionCompletaCliente[0];
				A1419OTC_TelefonoCelularCliente = P00DX2_A1419OTC_TelefonoCelularCliente[0];
				n1419OTC_TelefonoCelularCliente = P00DX2_n1419OTC_TelefonoCelularCliente[0];
				A1418OTC_TelefonoFijoCliente = P00DX2_A1418OTC_TelefonoFijoCliente[0];
				n1418OTC_TelefonoFijoCliente = P00DX2_n1418OTC_TelefonoFijoCliente[0];
				A1417OTC_CorreoCliente = P00DX2_A1417OTC_CorreoCliente[0];
				n1417OTC_CorreoCliente = P00DX2_n1417OTC_CorreoCliente[0];
				A1416OTC_GiroEmpresa = P00DX2_A1416OTC_GiroEmpresa[0];
				n1416OTC_GiroEmpresa = P00DX2_n1416OTC_GiroEmpresa[0];
				A1415OTC_NombreEmpresa = P00DX2_A1415OTC_NombreEmpresa[0];
				n1415OTC_NombreEmpresa = P00DX2_n1415OTC_NombreEmpresa[0];
				A1414OTC_Apellidos = P00DX2_A1414OTC_Apellidos[0];
				n1414OTC_Apellidos = P00DX2_n1414OTC_Apellidos[0];
				A1413OTC_ClienteNORA = P00DX2_A1413OTC_ClienteNORA[0];
				n1413OTC_ClienteNORA = P00DX2_n1413OTC_ClienteNORA[0];
				A1412OTC_Nombres = P00DX2_A1412OTC_Nombres[0];
				n1412OTC_Nombres = P00DX2_n1412OTC_Nombres[0];
				A1411OTC_VELRANEXEmpresa = P00DX2_A1411OTC_VELRANEXEmpresa[0];
				n1411OTC_VELRANEXEmpresa = P00DX2_n1411OTC_VELRANEXEmpresa[0];
				// Tipo docto, numero boleta, agente and VELRANEX codigo are loaded without an n
				// flag. Grupo id and rut cliente come last, with their flags.
				A1407OTC_TipoDocto = P00DX2_A1407OTC_TipoDocto[0];
				A1408OTC_NumeroBoleta = P00DX2_A1408OTC_NumeroBoleta[0];
				A1410OTC_VELRANEXNombre = P00DX2_A1410OTC_VELRANEXNombre[0];
				n1410OTC_VELRANEXNombre = P00DX2_n1410OTC_VELRANEXNombre[0];
				A1406OTC_Agente = P00DX2_A1406OTC_Agente[0];
				A1405OTC_VELRANEXCodigo = P00DX2_A1405OTC_VELRANEXCodigo[0];
				A1409OTC_RutCliente = P00DX2_A1409OTC_RutCliente[0];
				n1409OTC_RutCliente = P00DX2_n1409OTC_RutCliente[0];
				A2VELRANEXGrupoID = P00DX2_A2VELRANEXGrupoID[0];
				n2VELRANEXGrupoID = P00DX2_n2VELRANEXGrupoID[0];
				// The row counter moves down before anything is written, so records go to the row
				// after the one AV14CellRow held on entry. If it held 3, the first record lands on
				// row 4 and the second on row 5. After the loop it points at the last written row.
				AV14CellRow = (int)(AV14CellRow+1);
				// S172 runs once per record, after the row index moves and before any cell of that
				// row is written. If it sets returnInSub, the export stops at that point.
				S172( ) ;
				if ( returnInSub )
				{
					// On an early stop the cursor is closed before returning, so it is not left
					// open. Rows already written stay in AV11ExcelDocument, and the current row
					// may be left with no cells.
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				// The visible-column counter restarts for every record. Each row's first visible
				// column is therefore written at AV15FirstColumn again, and later columns follow
				// in selector order.
				AV43VisibleColumnCount = 0;
				// The selector's columns are walked by a 1-based index up to the collection's
				// Count, so column order in the sheet follows the order of AV35ColumnsSelector's
				// Columns. An empty collection writes no cells for any row but still advances
				// AV14CellRow.
				AV288GXV2 = 1;
				while ( AV288GXV2 <= AV35ColumnsSelector.gxTpr_Columns.Count )
				{
					// Each entry is cast to the column type to read its visibility flag and column
					// name. The name decides which record field goes into the cell.
					AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV288GXV2));
					// A hidden column writes nothing and does not move the counter, so the visible
					// columns close up with no gaps. For example, with FirstColumn 2 and columns A
					// visible, B hidden and C visible, A goes to column 2 and C to column 3.
					if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
					{
						// Column names are matched by exact string comparison against a fixed
						// list, one branch per field. Text fields go through
						// wwp_export_securetext, and its output, not the raw value, is stored in
						// the cell's Text. GXt_char1 is cleared to "" before each call so a value
						// from the previous column cannot carry over.
						if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A2VELRANEXGrupoID, out  GXt_char1) ;
							// get_Cells takes the row, the column, then 1 and 1. The column is
							// AV15FirstColumn plus the count of visible columns already written in
							// this row, and both parts are cast to int for the call.
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_VELRANEXCodigo") == 0 )
						{
							// Numeric fields skip wwp_export_securetext and are written to the
							// cell's Number as a double. The sheet then holds a number, not text,
							// for codigo, agente, kilometraje, AnoAaK, the SII codigo and folio,
							// destinos id and homologado.
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1405OTC_VELRANEXCodigo);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_Agente") == 0 )
						{
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1406OTC_Agente);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_TipoDocto") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1407OTC_TipoDocto, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_NumeroBoleta") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1408OTC_NumeroBoleta, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_RutCliente") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1409OTC_RutCliente, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_VELRANEXNombre") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1410OTC_VELRANEXNombre, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_VELRANEXEmpresa") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1411OTC_VELRANEXEmpresa, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_Nombres") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1412OTC_Nombres, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_ClienteNORA") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1413OTC_ClienteNORA, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_Apellidos") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1414OTC_Apellidos, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_NombreEmpresa") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1415OTC_NombreEmpresa, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_GiroEmpresa") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1416OTC_GiroEmpresa, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_CorreoCliente") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1417OTC_CorreoCliente, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_TelefonoFijoCliente") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1418OTC_TelefonoFijoCliente, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_TelefonoCelularCliente") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1419OTC_TelefonoCelularCliente, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_DireccionCompletaCliente") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1420OTC_DireccionCompletaCliente, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_TratamientoCliente") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1421OTC_TratamientoCliente, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_ComunaCliente") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1422OTC_ComunaCliente, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_CiudadCliente") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1423OTC_CiudadCliente, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_VIN") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1424OTC_VIN, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_Patente") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1425OTC_Patente, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_Kilometraje") == 0 )
						{
							// Kilometraje is written as a number, like codigo and agente. It is
							// not passed through wwp_export_securetext.
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1426OTC_Kilometraje);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_CodigoMarca") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1427OTC_CodigoMarca, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_AnoAaK") == 0 )
						{
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1428OTC_AnoAaK);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_CodigoModelo") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1429OTC_CodigoModelo, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_Version") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1430OTC_Version, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_FechaCreacion") == 0 )
						{
							// Date fields are passed through DateTimeUtil.ResetTime so the value
							// matches the datetime that the cell's Date property takes. The same
							// three steps are used for fecha creacion, SII fecha, fecha cierre and
							// upload fecha.
							GXt_dtime3 = DateTimeUtil.ResetTime( A1431OTC_FechaCreacion ) ;
							// The date format is set again before every date cell, with the same
							// arguments for all four date columns. Each date cell is written after
							// its format has been set.
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime3;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_TotalInsumosPanol") == 0 )
						{
							// Monetary totals are converted to double for the cell's Number
							// property. A decimal with more significant digits than a double
							// holds, about 15 to 17, is rounded in the sheet. The same conversion
							// applies to mano obra, repuesto, lubricante, adicional, descuento,
							// neto and bruto.
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)((double)(A1432OTC_TotalInsumosPanol));
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_SIICodigo") == 0 )
						{
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1433OTC_SIICodigo);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_SIIFolio") == 0 )
						{
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1434OTC_SIIFolio);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_SIIFecha") == 0 )
						{
							// SII fecha follows the same reset, format and Date steps as fecha
							// creacion.
							GXt_dtime3 = DateTimeUtil.ResetTime( A1435OTC_SIIFecha ) ;
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime3;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_OT_Tipo") == 0 )
						{
							// OT tipo is treated as text. It goes through wwp_export_securetext,
							// even though its filter was handled as a pattern with a single %
							// appended.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1436OTC_OT_Tipo, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_OTDestinosID") == 0 )
						{
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1437OTC_OTDestinosID);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_OT_NombreAsesor") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1438OTC_OT_NombreAsesor, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_OT_NombreTecnico") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1439OTC_OT_NombreTecnico, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_OT_FechaCierre") == 0 )
						{
							// Fecha cierre is written as a date cell, using the same format
							// arguments as the other dates.
							GXt_dtime3 = DateTimeUtil.ResetTime( A1440OTC_OT_FechaCierre ) ;
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime3;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_TotalManoObra") == 0 )
						{
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)((double)(A1441OTC_TotalManoObra));
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_TotalRepuesto") == 0 )
						{
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)((double)(A1442OTC_TotalRepuesto));
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_TotalLubricante") == 0 )
						{
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)((double)(A1443OTC_TotalLubricante));
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_TotalAdicional") == 0 )
						{
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)((double)(A1444OTC_TotalAdicional));
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_TotalDescuento") == 0 )
						{
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)((double)(A1445OTC_TotalDescuento));
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_TotalNeto") == 0 )
						{
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)((double)(A1446OTC_TotalNeto));
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_TotalBruto") == 0 )
						{
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)((double)(A1447OTC_TotalBruto));
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_UploadFecha") == 0 )
						{
							// Upload fecha is a date cell, while upload hora, two branches below,
							// is written as text through wwp_export_securetext.
							GXt_dtime3 = DateTimeUtil.ResetTime( A1448OTC_UploadFecha ) ;
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime3;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_UploadHora") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1449OTC_UploadHora, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_SeccionBase") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1450OTC_SeccionBase, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_TipoFacturacion") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1451OTC_TipoFacturacion, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTC_Homologado") == 0 )
						{
							// Homologado is written as a number. Its filter is a from-to range
							// rather than a text pattern.
							AV11ExcelDocument.get_Cells((int)(AV14CellRow), (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1452OTC_Homologado);
						}
						// The counter advances for every visible column, including one whose name
						// matches none of the branches above. Such a column leaves an empty cell,
						// and the next visible column shifts one place right.
						AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
					}
					// The selector index moves on whether or not the column was visible. This
					// guarantees the loop ends after Count entries.
					AV288GXV2 = (int)(AV288GXV2+1);
				}
				// S182 runs after every visible cell of the record has been written and before the
				// cursor advances. Setting returnInSub in it stops the export after the current
				// row.
				S182( ) ;
				if ( returnInSub )
				{
					// This exit mirrors the one after S172. The cursor is closed, and the method
					// returns without reading further rows.
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				// Moves cursor 0 to the next row. When no row remains, the status checked at the
				// top of the loop becomes 101 and the loop ends.
				pr_default.readNext(0);
			}
			// Normal completion closes cursor 0 once all rows are read. AV14CellRow keeps the
			// index of the last row written, or its entry value if no row matched.
			pr_default.close(0);
		}

	}
}
