/*
 * Builds a list of distinct Patente values, each with its row count, that match the grid's current
 * filters plus a typed search text. S311 copies every filter field into a second, numbered set of
 * fields and passes them to cursor 19 through dynParam. It then turns text filters into
 * percent-padded patterns, runs the cursor and walks the rows in runs of equal Patente. Each
 * non-blank run adds one option and one formatted count to two class-level collections, and
 * reading stops at 50 options. The subroutine overwrites the class's Patente filter fields and
 * fills collections that it does not create.
 */
using System;

using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;


namespace GeneXus.Programs {
   public partial class otcerradaswwgetfilterdata : GeneXus.Procedure.GXProcedure
   {
/// <summary>
/// Subroutine with no parameters and no return value. It works only through class fields: it reads
/// the filter fields, writes the Otcerradaswwds mirror fields and the lV pattern fields, and
/// appends to AV110Options and AV115OptionIndexes. All cursor calls use slot 19 of pr_default:
/// dynParam, execute, getStatus, readNext and close. That slot is closed at the end on both exits
/// from the read loop, the normal end of rows and the 50-option stop. The options come back in the
/// order the cursor returns rows, with one entry per run of equal Patente values.
/// </summary>
protected void S311( )
{
// Clears the early-exit flag on entry, so a value left over from an earlier subroutine does not
// carry into this one.
this.returnInSub = false;
// The typed search text replaces the Patente column filter. It therefore reaches the query as the
// Patente pattern through AV225 and lV225. For example, a search text of "AB12" ends up as the
// pattern "AB12%". This assignment changes the class field itself, so code that reads
// AV51TFOTC_Patente after this subroutine sees the search text rather than the earlier column
// filter.
AV51TFOTC_Patente = AV105SearchTxt;
// Clears the exact-match selection for Patente. Otherwise a previously chosen plate would narrow
// the suggestion list down to that single value. This also changes the shared field for later
// readers.
AV52TFOTC_Patente_Sel = "";
// From here to the end of the block, each filter value is copied into a numbered Otcerradaswwds
// field. These copies, not the originals, are what dynParam and execute receive. The first 26
// fields cover up to three dynamic filter rows: a selector, an operator and the values for group,
// RUT, code, agent, name and boleta number. Rows two and three also carry an enabled flag.
AV157Otcerradaswwds_1_dynamicfiltersselector1 = AV123DynamicFiltersSelector1;
AV158Otcerradaswwds_2_dynamicfiltersoperator1 = AV124DynamicFiltersOperator1;
AV159Otcerradaswwds_3_ccsgrupoid1 = AV150VELRANEXGrupoID1;
AV160Otcerradaswwds_4_otc_rutcliente1 = AV125OTC_RutCliente1;
AV161Otcerradaswwds_5_otc_ccscodigo1 = AV134OTC_VELRANEXCodigo1;
AV162Otcerradaswwds_6_otc_agente1 = AV135OTC_Agente1;
AV163Otcerradaswwds_7_otc_ccsnombre1 = AV136OTC_VELRANEXNombre1;
AV164Otcerradaswwds_8_otc_numeroboleta1 = AV137OTC_NumeroBoleta1;
AV165Otcerradaswwds_9_dynamicfiltersenabled2 = AV126DynamicFiltersEnabled2;
AV166Otcerradaswwds_10_dynamicfiltersselector2 = AV127DynamicFiltersSelector2;
AV167Otcerradaswwds_11_dynamicfiltersoperator2 = AV128DynamicFiltersOperator2;
AV168Otcerradaswwds_12_ccsgrupoid2 = AV151VELRANEXGrupoID2;
AV169Otcerradaswwds_13_otc_rutcliente2 = AV129OTC_RutCliente2;
AV170Otcerradaswwds_14_otc_ccscodigo2 = AV138OTC_VELRANEXCodigo2;
AV171Otcerradaswwds_15_otc_agente2 = AV139OTC_Agente2;
AV172Otcerradaswwds_16_otc_ccsnombre2 = AV140OTC_VELRANEXNombre2;
AV173Otcerradaswwds_17_otc_numeroboleta2 = AV141OTC_NumeroBoleta2;
AV174Otcerradaswwds_18_dynamicfiltersenabled3 = AV130DynamicFiltersEnabled3;
AV175Otcerradaswwds_19_dynamicfiltersselector3 = AV131DynamicFiltersSelector3;
AV176Otcerradaswwds_20_dynamicfiltersoperator3 = AV132DynamicFiltersOperator3;
AV177Otcerradaswwds_21_ccsgrupoid3 = AV152VELRANEXGrupoID3;
AV178Otcerradaswwds_22_otc_rutcliente3 = AV133OTC_RutCliente3;
AV179Otcerradaswwds_23_otc_ccscodigo3 = AV142OTC_VELRANEXCodigo3;
AV180Otcerradaswwds_24_otc_agente3 = AV143OTC_Agente3;
AV181Otcerradaswwds_25_otc_ccsnombre3 = AV144OTC_VELRANEXNombre3;
AV182Otcerradaswwds_26_otc_numeroboleta3 = AV145OTC_NumeroBoleta3;
// The remaining copies are the per-column filters. Text columns come as a value plus a _Sel
// exact-match value. Numeric, date and some code columns come as a from value plus a _To value for
// a range.
AV183Otcerradaswwds_27_tfccsgrupoid = AV146TFCCSGrupoID;
AV184Otcerradaswwds_28_tfccsgrupoid_sel = AV147TFCCSGrupoID_Sel;
AV185Otcerradaswwds_29_tfotc_ccscodigo = AV11TFOTC_VELRANEXCodigo;
AV186Otcerradaswwds_30_tfotc_ccscodigo_to = AV12TFOTC_VELRANEXCodigo_To;
AV187Otcerradaswwds_31_tfotc_agente = AV13TFOTC_Agente;
AV188Otcerradaswwds_32_tfotc_agente_to = AV14TFOTC_Agente_To;
AV189Otcerradaswwds_33_tfotc_tipodocto = AV15TFOTC_TipoDocto;
AV190Otcerradaswwds_34_tfotc_tipodocto_sel = AV16TFOTC_TipoDocto_Sel;
AV191Otcerradaswwds_35_tfotc_numeroboleta = AV17TFOTC_NumeroBoleta;
AV192Otcerradaswwds_36_tfotc_numeroboleta_sel = AV18TFOTC_NumeroBoleta_Sel;
AV193Otcerradaswwds_37_tfotc_rutcliente = AV19TFOTC_RutCliente;
AV194Otcerradaswwds_38_tfotc_rutcliente_sel = AV20TFOTC_RutCliente_Sel;
AV195Otcerradaswwds_39_tfotc_ccsnombre = AV21TFOTC_VELRANEXNombre;
AV196Otcerradaswwds_40_tfotc_ccsnombre_sel = AV22TFOTC_VELRANEXNombre_Sel;
AV197Otcerradaswwds_41_tfotc_ccsempresa = AV23TFOTC_VELRANEXEmpresa;
AV198Otcerradaswwds_42_tfotc_ccsempresa_sel = AV24TFOTC_VELRANEXEmpresa_Sel;
AV199Otcerradaswwds_43_tfotc_nombres = AV25TFOTC_Nombres;
AV200Otcerradaswwds_44_tfotc_nombres_sel = AV26TFOTC_Nombres_Sel;
AV201Otcerradaswwds_45_tfotc_clientenora = AV27TFOTC_ClienteNORA;
AV202Otcerradaswwds_46_tfotc_clientenora_sel = AV28TFOTC_ClienteNORA_Sel;
AV203Otcerradaswwds_47_tfotc_apellidos = AV29TFOTC_Apellidos;
AV204Otcerradaswwds_48_tfotc_apellidos_sel = AV30TFOTC_Apellidos_Sel;
AV205Otcerradaswwds_49_tfotc_nombreempresa = AV31TFOTC_NombreEmpresa;
AV206Otcerradaswwds_50_tfotc_nombreempresa_sel = AV32TFOTC_NombreEmpresa_Sel;
AV207Otcerradaswwds_51_tfotc_giroempresa = AV33TFOTC_GiroEmpresa;
AV208Otcerradaswwds_52_tfotc_giroempresa_sel = AV34TFOTC_GiroEmpresa_Sel;
AV209Otcerradaswwds_53_tfotc_correocliente = AV35TFOTC_CorreoCliente;
AV210Otcerradaswwds_54_tfotc_correocliente_sel = AV36TFOTC_CorreoCliente_Sel;
AV211Otcerradaswwds_55_tfotc_telefonofijocliente = AV37TFOTC_TelefonoFijoCliente;
AV212Otcerradaswwds_56_tfotc_telefonofijocliente_sel = AV38TFOTC_TelefonoFijoCliente_Sel;
AV213Otcerradaswwds_57_tfotc_telefonocelularcliente = AV39TFOTC_TelefonoCelularCliente;
AV214Otcerradaswwds_58_tfotc_telefonocelularcliente_sel = AV40TFOTC_TelefonoCelularCliente_Sel;
AV215Otcerradaswwds_59_tfotc_direccioncompletacliente = AV41TFOTC_DireccionCompletaCliente;
AV216Otcerradaswwds_60_tfotc_direccioncompletacliente_sel = AV42TFOTC_DireccionCompletaCliente_Sel;
AV217Otcerradaswwds_61_tfotc_tratamientocliente = AV43TFOTC_TratamientoCliente;
AV218Otcerradaswwds_62_tfotc_tratamientocliente_sel = AV44TFOTC_TratamientoCliente_Sel;
AV219Otcerradaswwds_63_tfotc_comunacliente = AV45TFOTC_ComunaCliente;
AV220Otcerradaswwds_64_tfotc_comunacliente_sel = AV46TFOTC_ComunaCliente_Sel;
AV221Otcerradaswwds_65_tfotc_ciudadcliente = AV47TFOTC_CiudadCliente;
AV222Otcerradaswwds_66_tfotc_ciudadcliente_sel = AV48TFOTC_CiudadCliente_Sel;
AV223Otcerradaswwds_67_tfotc_vin = AV49TFOTC_VIN;
AV224Otcerradaswwds_68_tfotc_vin_sel = AV50TFOTC_VIN_Sel;
// This picks up the search text written into AV51 at the top of the subroutine, not any value the
// column filter held before. The order of these two steps matters: moving this line above the
// first assignment would send the old filter instead.
AV225Otcerradaswwds_69_tfotc_patente = AV51TFOTC_Patente;
// Always empty here, because AV52 was cleared at the top. As a result, the query receives no exact
// Patente selection.
AV226Otcerradaswwds_70_tfotc_patente_sel = AV52TFOTC_Patente_Sel;
AV227Otcerradaswwds_71_tfotc_kilometraje = AV53TFOTC_Kilometraje;
AV228Otcerradaswwds_72_tfotc_kilometraje_to = AV54TFOTC_Kilometraje_To;
AV229Otcerradaswwds_73_tfotc_codigomarca = AV57TFOTC_CodigoMarca;
AV230Otcerradaswwds_74_tfotc_codigomarca_sel = AV58TFOTC_CodigoMarca_Sel;
AV231Otcerradaswwds_75_tfotc_anoaak = AV55TFOTC_AnoAaK;
AV232Otcerradaswwds_76_tfotc_anoaak_to = AV56TFOTC_AnoAaK_To;
AV233Otcerradaswwds_77_tfotc_codigomodelo = AV59TFOTC_CodigoModelo;
AV234Otcerradaswwds_78_tfotc_codigomodelo_sel = AV60TFOTC_CodigoModelo_Sel;
AV235Otcerradaswwds_79_tfotc_version = AV61TFOTC_Version;
AV236Otcerradaswwds_80_tfotc_version_sel = AV62TFOTC_Version_Sel;
AV237Otcerradaswwds_81_tfotc_fechacreacion = AV63TFOTC_FechaCreacion;
AV238Otcerradaswwds_82_tfotc_fechacreacion_to = AV64TFOTC_FechaCreacion_To;
AV239Otcerradaswwds_83_tfotc_totalinsumospanol = AV65TFOTC_TotalInsumosPanol;
AV240Otcerradaswwds_84_tfotc_totalinsumospanol_to = AV66TFOTC_TotalInsumosPanol_To;
AV241Otcerradaswwds_85_tfotc_siicodigo = AV67TFOTC_SIICodigo;
AV242Otcerradaswwds_86_tfotc_siicodigo_to = AV68TFOTC_SIICodigo_To;
AV243Otcerradaswwds_87_tfotc_siifolio = AV69TFOTC_SIIFolio;
AV244Otcerradaswwds_88_tfotc_siifolio_to = AV70TFOTC_SIIFolio_To;
AV245Otcerradaswwds_89_tfotc_siifecha = AV71TFOTC_SIIFecha;
AV246Otcerradaswwds_90_tfotc_siifecha_to = AV72TFOTC_SIIFecha_To;
AV247Otcerradaswwds_91_tfotc_ot_tipo = AV73TFOTC_OT_Tipo;
AV248Otcerradaswwds_92_tfotc_ot_tipo_sel = AV74TFOTC_OT_Tipo_Sel;
AV249Otcerradaswwds_93_tfotc_otdestinosid = AV75TFOTC_OTDestinosID;
AV250Otcerradaswwds_94_tfotc_otdestinosid_to = AV76TFOTC_OTDestinosID_To;
AV251Otcerradaswwds_95_tfotc_ot_nombreasesor = AV77TFOTC_OT_NombreAsesor;
AV252Otcerradaswwds_96_tfotc_ot_nombreasesor_sel = AV78TFOTC_OT_NombreAsesor_Sel;
AV253Otcerradaswwds_97_tfotc_ot_nombretecnico = AV79TFOTC_OT_NombreTecnico;
AV254Otcerradaswwds_98_tfotc_ot_nombretecnico_sel = AV80TFOTC_OT_NombreTecnico_Sel;
AV255Otcerradaswwds_99_tfotc_ot_fechacierre = AV81TFOTC_OT_FechaCierre;
AV256Otcerradaswwds_100_tfotc_ot_fechacierre_to = AV82TFOTC_OT_FechaCierre_To;
AV257Otcerradaswwds_101_tfotc_totalmanoobra = AV83TFOTC_TotalManoObra;
AV258Otcerradaswwds_102_tfotc_totalmanoobra_to = AV84TFOTC_TotalManoObra_To;
AV259Otcerradaswwds_103_tfotc_totalrepuesto = AV85TFOTC_TotalRepuesto;
AV260Otcerradaswwds_104_tfotc_totalrepuesto_to = AV86TFOTC_TotalRepuesto_To;
AV261Otcerradaswwds_105_tfotc_totallubricante = AV87TFOTC_TotalLubricante;
AV262Otcerradaswwds_106_tfotc_totallubricante_to = AV88TFOTC_TotalLubricante_To;
AV263Otcerradaswwds_107_tfotc_totaladicional = AV89TFOTC_TotalAdicional;
AV264Otcerradaswwds_108_tfotc_totaladicional_to = AV90TFOTC_TotalAdicional_To;
AV265Otcerradaswwds_109_tfotc_totaldescuento = AV91TFOTC_TotalDescuento;
AV266Otcerradaswwds_110_tfotc_totaldescuento_to = AV92TFOTC_TotalDescuento_To;
AV267Otcerradaswwds_111_tfotc_totalneto = AV93TFOTC_TotalNeto;
AV268Otcerradaswwds_112_tfotc_totalneto_to = AV94TFOTC_TotalNeto_To;
AV269Otcerradaswwds_113_tfotc_totalbruto = AV95TFOTC_TotalBruto;
AV270Otcerradaswwds_114_tfotc_totalbruto_to = AV96TFOTC_TotalBruto_To;
AV271Otcerradaswwds_115_tfotc_uploadfecha = AV97TFOTC_UploadFecha;
AV272Otcerradaswwds_116_tfotc_uploadfecha_to = AV98TFOTC_UploadFecha_To;
AV273Otcerradaswwds_117_tfotc_uploadhora = AV99TFOTC_UploadHora;
AV274Otcerradaswwds_118_tfotc_uploadhora_sel = AV100TFOTC_UploadHora_Sel;
AV275Otcerradaswwds_119_tfotc_seccionbase = AV101TFOTC_SeccionBase;
AV276Otcerradaswwds_120_tfotc_seccionbase_sel = AV102TFOTC_SeccionBase_Sel;
AV277Otcerradaswwds_121_tfotc_tipofacturacion = AV103TFOTC_TipoFacturacion;
AV278Otcerradaswwds_122_tfotc_tipofacturacion_sel = AV104TFOTC_TipoFacturacion_Sel;
AV279Otcerradaswwds_123_tfotc_homologado = AV148TFOTC_Homologado;
AV280Otcerradaswwds_124_tfotc_homologado_to = AV149TFOTC_Homologado_To;
// Before the cursor runs, this registers with slot 19 every filter value, then the row attribute
// fields A2 to A1452, then an integer array. The arrays are positional. Adding, removing or
// reordering one entry shifts every entry after it, so the value list and the integer array must
// change together. For each text column, the _sel value is listed before its text value, which is
// the reverse of the assignment order above. The attribute fields hold whatever the previous row
// left in them.
pr_default.dynParam(19, new Object[]{ new Object[]{
                                     AV157Otcerradaswwds_1_dynamicfiltersselector1 ,
                                     AV158Otcerradaswwds_2_dynamicfiltersoperator1 ,
                                     AV159Otcerradaswwds_3_ccsgrupoid1 ,
                                     AV160Otcerradaswwds_4_otc_rutcliente1 ,
                                     AV161Otcerradaswwds_5_otc_ccscodigo1 ,
                                     AV162Otcerradaswwds_6_otc_agente1 ,
                                     AV163Otcerradaswwds_7_otc_ccsnombre1 ,
                                     AV164Otcerradaswwds_8_otc_numeroboleta1 ,
                                     AV165Otcerradaswwds_9_dynamicfiltersenabled2 ,
                                     AV166Otcerradaswwds_10_dynamicfiltersselector2 ,
                                     AV167Otcerradaswwds_11_dynamicfiltersoperator2 ,
                                     AV168Otcerradaswwds_12_ccsgrupoid2 ,
                                     AV169Otcerradaswwds_13_otc_rutcliente2 ,
                                     AV170Otcerradaswwds_14_otc_ccscodigo2 ,
                                     AV171Otcerradaswwds_15_otc_agente2 ,
                                     AV172Otcerradaswwds_16_otc_ccsnombre2 ,
                                     AV173Otcerradaswwds_17_otc_numeroboleta2 ,
                                     AV174Otcerradaswwds_18_dynamicfiltersenabled3 ,
                                     AV175Otcerradaswwds_19_dynamicfiltersselector3 ,
                                     AV176Otcerradaswwds_20_dynamicfiltersoperator3 ,
                                     AV177Otcerradaswwds_21_ccsgrupoid3 ,
                                     AV178Otcerradaswwds_22_otc_rutcliente3 ,
                                     AV179Otcerradaswwds_23_otc_ccscodigo3 ,
                                     AV180Otcerradaswwds_24_otc_agente3 ,
                                     AV181Otcerradaswwds_25_otc_ccsnombre3 ,
                                     AV182Otcerradaswwds_26_otc_numeroboleta3 ,
                                     AV184Otcerradaswwds_28_tfccsgrupoid_sel ,
                                     AV183Otcerradaswwds_27_tfccsgrupoid ,
                                     AV185Otcerradaswwds_29_tfotc_ccscodigo ,
                                     AV186Otcerradaswwds_30_tfotc_ccscodigo_to ,
                                     AV187Otcerradaswwds_31_tfotc_agente ,
                                     AV188Otcerradaswwds_32_tfotc_agente_to ,
                                     AV190Otcerradaswwds_34_tfotc_tipodocto_sel ,
                                     AV189Otcerradaswwds_33_tfotc_tipodocto ,
                                     AV192Otcerradaswwds_36_tfotc_numeroboleta_sel ,
                                     AV191Otcerradaswwds_35_tfotc_numeroboleta ,
                                     AV194Otcerradaswwds_38_tfotc_rutcliente_sel ,
                                     AV193Otcerradaswwds_37_tfotc_rutcliente ,
                                     AV196Otcerradaswwds_40_tfotc_ccsnombre_sel ,
                                     AV195Otcerradaswwds_39_tfotc_ccsnombre ,
                                     AV198Otcerradaswwds_42_tfotc_ccsempresa_sel ,
                                     AV197Otcerradaswwds_41_tfotc_ccsempresa ,
                                     AV200Otcerradaswwds_44_tfotc_nombres_sel ,
                                     AV199Otcerradaswwds_43_tfotc_nombres ,
                                     AV202Otcerradaswwds_46_tfotc_clientenora_sel ,
                                     AV201Otcerradaswwds_45_tfotc_clientenora ,
                                     AV204Otcerradaswwds_48_tfotc_apellidos_sel ,
                                     AV203Otcerradaswwds_47_tfotc_apellidos ,
                                     AV206Otcerradaswwds_50_tfotc_nombreempresa_sel ,
                                     AV205Otcerradaswwds_49_tfotc_nombreempresa ,
                                     AV208Otcerradaswwds_52_tfotc_giroempresa_sel ,
                                     AV207Otcerradaswwds_51_tfotc_giroempresa ,
                                     AV210Otcerradaswwds_54_tfotc_correocliente_sel ,
                                     AV209Otcerradaswwds_53_tfotc_correocliente ,
                                     AV212Otcerradaswwds_56_tfotc_telefonofijocliente_sel ,
                                     AV211Otcerradaswwds_55_tfotc_telefonofijocliente ,
                                     AV214Otcerradaswwds_58_tfotc_telefonocelularcliente_sel ,
                                     AV213Otcerradaswwds_57_tfotc_telefonocelularcliente ,
                                     AV216Otcerradaswwds_60_tfotc_direccioncompletacliente_sel ,
                                     AV215Otcerradaswwds_59_tfotc_direccioncompletacliente ,
                                     AV218Otcerradaswwds_62_tfotc_tratamientocliente_sel ,
                                     AV217Otcerradaswwds_61_tfotc_tratamientocliente ,
                                     AV220Otcerradaswwds_64_tfotc_comunacliente_sel ,
                                     AV219Otcerradaswwds_63_tfotc_comunacliente ,
                                     AV222Otcerradaswwds_66_tfotc_ciudadcliente_sel ,
                                     AV221Otcerradaswwds_65_tfotc_ciudadcliente ,
                                     AV224Otcerradaswwds_68_tfotc_vin_sel ,
                                     AV223Otcerradaswwds_67_tfotc_vin ,
                                     AV226Otcerradaswwds_70_tfotc_patente_sel ,
                                     AV225Otcerradaswwds_69_tfotc_patente ,
                                     AV227Otcerradaswwds_71_tfotc_kilometraje ,
                                     AV228Otcerradaswwds_72_tfotc_kilometraje_to ,
                                     AV230Otcerradaswwds_74_tfotc_codigomarca_sel ,
                                     AV229Otcerradaswwds_73_tfotc_codigomarca ,
                                     AV231Otcerradaswwds_75_tfotc_anoaak ,
                                     AV232Otcerradaswwds_76_tfotc_anoaak_to ,
                                     AV234Otcerradaswwds_78_tfotc_codigomodelo_sel ,
                                     AV233Otcerradaswwds_77_tfotc_codigomodelo ,
                                     AV236Otcerradaswwds_80_tfotc_version_sel ,
                                     AV235Otcerradaswwds_79_tfotc_version ,
                                     AV237Otcerradaswwds_81_tfotc_fechacreacion ,
                                     AV238Otcerradaswwds_82_tfotc_fechacreacion_to ,
                                     AV239Otcerradaswwds_83_tfotc_totalinsumospanol ,
                                     AV240Otcerradaswwds_84_tfotc_totalinsumospanol_to ,
                                     AV241Otcerradaswwds_85_tfotc_siicodigo ,
                                     AV242Otcerradaswwds_86_tfotc_siicodigo_to ,
                                     AV243Otcerradaswwds_87_tfotc_siifolio ,
                                     AV244Otcerradaswwds_88_tfotc_siifolio_to ,
                                     AV245Otcerradaswwds_89_tfotc_siifecha ,
                                     AV246Otcerradaswwds_90_tfotc_siifecha_to ,
                                     AV248Otcerradaswwds_92_tfotc_ot_tipo_sel ,
                                     AV247Otcerradaswwds_91_tfotc_ot_tipo ,
                                     AV249Otcerradaswwds_93_tfotc_otdestinosid ,
                                     AV250Otcerradaswwds_94_tfotc_otdestinosid_to ,
                                     AV252Otcerradaswwds_96_tfotc_ot_nombreasesor_sel ,
                                     AV251Otcerradaswwds_95_tfotc_ot_nombreasesor ,
                                     AV254Otcerradaswwds_98_tfotc_ot_nombretecnico_sel ,
                                     AV253Otcerradaswwds_97_tfotc_ot_nombretecnico ,
                                     AV255Otcerradaswwds_99_tfotc_ot_fechacierre ,
                                     AV256Otcerradaswwds_100_tfotc_ot_fechacierre_to ,
                                     AV257Otcerradaswwds_101_tfotc_totalmanoobra ,
                                     AV258Otcerradaswwds_102_tfotc_totalmanoobra_to ,
                                     AV259Otcerradaswwds_103_tfotc_totalrepuesto ,
                                     AV260Otcerradaswwds_104_tfotc_totalrepuesto_to ,
                                     AV261Otcerradaswwds_105_tfotc_totallubricante ,
                                     AV262Otcerradaswwds_106_tfotc_totallubricante_to ,
                                     AV263Otcerradaswwds_107_tfotc_totaladicional ,
                                     AV264Otcerradaswwds_108_tfotc_totaladicional_to ,
                                     AV265Otcerradaswwds_109_tfotc_totaldescuento ,
                                     AV266Otcerradaswwds_110_tfotc_totaldescuento_to ,
                                     AV267Otcerradaswwds_111_tfotc_totalneto ,
                                     AV268Otcerradaswwds_112_tfotc_totalneto_to ,
                                     AV269Otcerradaswwds_113_tfotc_totalbruto ,
                                     AV270Otcerradaswwds_114_tfotc_totalbruto_to ,
                                     AV271Otcerradaswwds_115_tfotc_uploadfecha ,
                                     AV272Otcerradaswwds_116_tfotc_uploadfecha_to ,
                                     AV274Otcerradaswwds_118_tfotc_uploadhora_sel ,
                                     AV273Otcerradaswwds_117_tfotc_uploadhora ,
                                     AV276Otcerradaswwds_120_tfotc_seccionbase_sel ,
                                     AV275Otcerradaswwds_119_tfotc_seccionbase ,
                                     AV278Otcerradaswwds_122_tfotc_tipofacturacion_sel ,
                                     AV277Otcerradaswwds_121_tfotc_tipofacturacion ,
                                     AV279Otcerradaswwds_123_tfotc_homologado ,
                                     AV280Otcerradaswwds_124_tfotc_homologado_to ,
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
                                     A1452OTC_Homologado } ,
                                     new int[]{
                                     2, 3, 3, 10, 2, 3, 3, 10, 2, 3, 3, 3, 3, 3, 3, 3, 3, 2, 2, 8, 8, 9, 9, 2, 2, 4, 4, 8, 8, 2, 2, 8, 8, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 8, 8, 2, 2, 10, 10, 3, 3, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 3, 10, 10, 2, 10, 10, 10, 8, 10, 9, 10, 2, 10, 4, 10, 8, 10, 10, 2, 10, 10, 10, 8, 10, 9, 10, 9, 10, 9, 10, 9, 10, 9, 10, 9, 10, 9, 10, 8, 10, 10, 10, 10, 2, 10
                                     }
});
// RTrim drops trailing blanks, and PadR then fills with percent signs, the SQL LIKE wildcard, up
// to 20 characters. For example, "G1" becomes "G1" followed by 18 percent signs, and an empty
// value becomes 20 percent signs. The pattern then matches any value starting with the typed text.
// The l-prefixed field is a separate variable, so the AV value passed elsewhere stays unpadded.
lV159Otcerradaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV159Otcerradaswwds_3_ccsgrupoid1), 20, "%");
lV159Otcerradaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV159Otcerradaswwds_3_ccsgrupoid1), 20, "%");
// RUT pattern for the first dynamic filter row, padded to 10 characters. For example, "12345"
// becomes "12345%%%%%", which is five digits and five percent signs.
lV160Otcerradaswwds_4_otc_rutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV160Otcerradaswwds_4_otc_rutcliente1), 10, "%");
lV160Otcerradaswwds_4_otc_rutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV160Otcerradaswwds_4_otc_rutcliente1), 10, "%");
// Concat joins the trimmed name and a single percent sign with an empty separator. For example,
// "Juan   " becomes "Juan%". Unlike the PadR lines, the result length follows the input rather
// than a fixed width.
lV163Otcerradaswwds_7_otc_ccsnombre1 = StringUtil.Concat( StringUtil.RTrim( AV163Otcerradaswwds_7_otc_ccsnombre1), "%", "");
lV163Otcerradaswwds_7_otc_ccsnombre1 = StringUtil.Concat( StringUtil.RTrim( AV163Otcerradaswwds_7_otc_ccsnombre1), "%", "");
// Boleta number pattern, padded to 10 characters. An empty value becomes ten percent signs, which
// match any number of characters.
lV164Otcerradaswwds_8_otc_numeroboleta1 = StringUtil.PadR( StringUtil.RTrim( AV164Otcerradaswwds_8_otc_numeroboleta1), 10, "%");
lV164Otcerradaswwds_8_otc_numeroboleta1 = StringUtil.PadR( StringUtil.RTrim( AV164Otcerradaswwds_8_otc_numeroboleta1), 10, "%");
// Same patterns as for the first row, built for the second dynamic filter row. The widths match
// row one: 20 for group, 10 for RUT and boleta, and a single trailing percent sign for name.
lV168Otcerradaswwds_12_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV168Otcerradaswwds_12_ccsgrupoid2), 20, "%");
lV168Otcerradaswwds_12_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV168Otcerradaswwds_12_ccsgrupoid2), 20, "%");
lV169Otcerradaswwds_13_otc_rutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV169Otcerradaswwds_13_otc_rutcliente2), 10, "%");
lV169Otcerradaswwds_13_otc_rutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV169Otcerradaswwds_13_otc_rutcliente2), 10, "%");
lV172Otcerradaswwds_16_otc_ccsnombre2 = StringUtil.Concat( StringUtil.RTrim( AV172Otcerradaswwds_16_otc_ccsnombre2), "%", "");
lV172Otcerradaswwds_16_otc_ccsnombre2 = StringUtil.Concat( StringUtil.RTrim( AV172Otcerradaswwds_16_otc_ccsnombre2), "%", "");
lV173Otcerradaswwds_17_otc_numeroboleta2 = StringUtil.PadR( StringUtil.RTrim( AV173Otcerradaswwds_17_otc_numeroboleta2), 10, "%");
lV173Otcerradaswwds_17_otc_numeroboleta2 = StringUtil.PadR( StringUtil.RTrim( AV173Otcerradaswwds_17_otc_numeroboleta2), 10, "%");
// Same patterns again for the third dynamic filter row. They are built whether or not that row's
// enabled flag is set.
lV177Otcerradaswwds_21_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV177Otcerradaswwds_21_ccsgrupoid3), 20, "%");
lV177Otcerradaswwds_21_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV177Otcerradaswwds_21_ccsgrupoid3), 20, "%");
lV178Otcerradaswwds_22_otc_rutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV178Otcerradaswwds_22_otc_rutcliente3), 10, "%");
lV178Otcerradaswwds_22_otc_rutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV178Otcerradaswwds_22_otc_rutcliente3), 10, "%");
lV181Otcerradaswwds_25_otc_ccsnombre3 = StringUtil.Concat( StringUtil.RTrim( AV181Otcerradaswwds_25_otc_ccsnombre3), "%", "");
lV181Otcerradaswwds_25_otc_ccsnombre3 = StringUtil.Concat( StringUtil.RTrim( AV181Otcerradaswwds_25_otc_ccsnombre3), "%", "");
lV182Otcerradaswwds_26_otc_numeroboleta3 = StringUtil.PadR( StringUtil.RTrim( AV182Otcerradaswwds_26_otc_numeroboleta3), 10, "%");
lV182Otcerradaswwds_26_otc_numeroboleta3 = StringUtil.PadR( StringUtil.RTrim( AV182Otcerradaswwds_26_otc_numeroboleta3), 10, "%");
// The column filter patterns start here. Each one goes into execute directly before its _sel
// value. The width used for each PadR column varies: 20 here, 3 for document type, 10, 100, 30, 8
// and 1 on other columns.
lV183Otcerradaswwds_27_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV183Otcerradaswwds_27_tfccsgrupoid), 20, "%");
// Document type pattern with width 3. For example, "B" becomes "B%%".
lV189Otcerradaswwds_33_tfotc_tipodocto = StringUtil.PadR( StringUtil.RTrim( AV189Otcerradaswwds_33_tfotc_tipodocto), 3, "%");
lV191Otcerradaswwds_35_tfotc_numeroboleta = StringUtil.PadR( StringUtil.RTrim( AV191Otcerradaswwds_35_tfotc_numeroboleta), 10, "%");
lV193Otcerradaswwds_37_tfotc_rutcliente = StringUtil.PadR( StringUtil.RTrim( AV193Otcerradaswwds_37_tfotc_rutcliente), 10, "%");
lV195Otcerradaswwds_39_tfotc_ccsnombre = StringUtil.Concat( StringUtil.RTrim( AV195Otcerradaswwds_39_tfotc_ccsnombre), "%", "");
lV197Otcerradaswwds_41_tfotc_ccsempresa = StringUtil.Concat( StringUtil.RTrim( AV197Otcerradaswwds_41_tfotc_ccsempresa), "%", "");
lV199Otcerradaswwds_43_tfotc_nombres = StringUtil.Concat( StringUtil.RTrim( AV199Otcerradaswwds_43_tfotc_nombres), "%", "");
// ClienteNORA uses a fixed 20-character pattern, while the other client-name fields nearby use a
// single trailing percent sign.
lV201Otcerradaswwds_45_tfotc_clientenora = StringUtil.PadR( StringUtil.RTrim( AV201Otcerradaswwds_45_tfotc_clientenora), 20, "%");
lV203Otcerradaswwds_47_tfotc_apellidos = StringUtil.Concat( StringUtil.RTrim( AV203Otcerradaswwds_47_tfotc_apellidos), "%", "");
lV205Otcerradaswwds_49_tfotc_nombreempresa = StringUtil.Concat( StringUtil.RTrim( AV205Otcerradaswwds_49_tfotc_nombreempresa), "%", "");
// Widest pattern in the subroutine, at 100 characters. An input "Taller" becomes "Taller" followed
// by 94 percent signs.
lV207Otcerradaswwds_51_tfotc_giroempresa = StringUtil.PadR( StringUtil.RTrim( AV207Otcerradaswwds_51_tfotc_giroempresa), 100, "%");
lV209Otcerradaswwds_53_tfotc_correocliente = StringUtil.Concat( StringUtil.RTrim( AV209Otcerradaswwds_53_tfotc_correocliente), "%", "");
lV211Otcerradaswwds_55_tfotc_telefonofijocliente = StringUtil.PadR( StringUtil.RTrim( AV211Otcerradaswwds_55_tfotc_telefonofijocliente), 20, "%");
lV213Otcerradaswwds_57_tfotc_telefonocelularcliente = StringUtil.PadR( StringUtil.RTrim( AV213Otcerradaswwds_57_tfotc_telefonocelularcliente), 20, "%");
lV215Otcerradaswwds_59_tfotc_direccioncompletacliente = StringUtil.Concat( StringUtil.RTrim( AV215Otcerradaswwds_59_tfotc_direccioncompletacliente), "%", "");
// Width 1. A one-character value such as "S" stays "S" with no wildcard added, so it matches only
// that exact value. An empty value becomes the single pattern "%".
lV217Otcerradaswwds_61_tfotc_tratamientocliente = StringUtil.PadR( StringUtil.RTrim( AV217Otcerradaswwds_61_tfotc_tratamientocliente), 1, "%");
// Commune pattern padded to 30 characters. For example, "Maipu" becomes "Maipu" followed by 25
// percent signs.
lV219Otcerradaswwds_63_tfotc_comunacliente = StringUtil.PadR( StringUtil.RTrim( AV219Otcerradaswwds_63_tfotc_comunacliente), 30, "%");
lV221Otcerradaswwds_65_tfotc_ciudadcliente = StringUtil.Concat( StringUtil.RTrim( AV221Otcerradaswwds_65_tfotc_ciudadcliente), "%", "");
lV223Otcerradaswwds_67_tfotc_vin = StringUtil.Concat( StringUtil.RTrim( AV223Otcerradaswwds_67_tfotc_vin), "%", "");
// Patente pattern built from the search text copied in at the top. It is the pattern that drives
// which plates are offered, and with AV226 empty it is not paired with any exact selection.
lV225Otcerradaswwds_69_tfotc_patente = StringUtil.Concat( StringUtil.RTrim( AV225Otcerradaswwds_69_tfotc_patente), "%", "");
lV229Otcerradaswwds_73_tfotc_codigomarca = StringUtil.Concat( StringUtil.RTrim( AV229Otcerradaswwds_73_tfotc_codigomarca), "%", "");
lV233Otcerradaswwds_77_tfotc_codigomodelo = StringUtil.Concat( StringUtil.RTrim( AV233Otcerradaswwds_77_tfotc_codigomodelo), "%", "");
lV235Otcerradaswwds_79_tfotc_version = StringUtil.Concat( StringUtil.RTrim( AV235Otcerradaswwds_79_tfotc_version), "%", "");
lV247Otcerradaswwds_91_tfotc_ot_tipo = StringUtil.Concat( StringUtil.RTrim( AV247Otcerradaswwds_91_tfotc_ot_tipo), "%", "");
lV251Otcerradaswwds_95_tfotc_ot_nombreasesor = StringUtil.Concat( StringUtil.RTrim( AV251Otcerradaswwds_95_tfotc_ot_nombreasesor), "%", "");
lV253Otcerradaswwds_97_tfotc_ot_nombretecnico = StringUtil.Concat( StringUtil.RTrim( AV253Otcerradaswwds_97_tfotc_ot_nombretecnico), "%", "");
// Upload time pattern padded to 8 characters. For example, "10:" becomes "10:%%%%%".
lV273Otcerradaswwds_117_tfotc_uploadhora = StringUtil.PadR( StringUtil.RTrim( AV273Otcerradaswwds_117_tfotc_uploadhora), 8, "%");
lV275Otcerradaswwds_119_tfotc_seccionbase = StringUtil.Concat( StringUtil.RTrim( AV275Otcerradaswwds_119_tfotc_seccionbase), "%", "");
// Last pattern built before the cursor runs. Next, execute opens slot 19 with a positional list.
// Some values fill two or three consecutive slots, such as each row's group, code and agent value.
// Range filters go in as from and to pairs. Each text column goes in as a pattern followed by its
// _sel value. The list must keep the same positions as the statement that slot 19 runs.
lV277Otcerradaswwds_121_tfotc_tipofacturacion = StringUtil.Concat( StringUtil.RTrim( AV277Otcerradaswwds_121_tfotc_tipofacturacion), "%", "");
/* Using cursor P00DW21 */
pr_default.execute(19, new Object[] {lV159Otcerradaswwds_3_ccsgrupoid1, lV159Otcerradaswwds_3_ccsgrupoid1, lV160Otcerradaswwds_4_otc_rutcliente1, lV160Otcerradaswwds_4_otc_rutcliente1, AV161Otcerradaswwds_5_otc_ccscodigo1, AV161Otcerradaswwds_5_otc_ccscodigo1, AV161Otcerradaswwds_5_otc_ccscodigo1, AV162Otcerradaswwds_6_otc_agente1, AV162Otcerradaswwds_6_otc_agente1, AV162Otcerradaswwds_6_otc_agente1, lV163Otcerradaswwds_7_otc_ccsnombre1, lV163Otcerradaswwds_7_otc_ccsnombre1, lV164Otcerradaswwds_8_otc_numeroboleta1, lV164Otcerradaswwds_8_otc_numeroboleta1, lV168Otcerradaswwds_12_ccsgrupoid2, lV168Otcerradaswwds_12_ccsgrupoid2, lV169Otcerradaswwds_13_otc_rutcliente2, lV169Otcerradaswwds_13_otc_rutcliente2, AV170Otcerradaswwds_14_otc_ccscodigo2, AV170Otcerradaswwds_14_otc_ccscodigo2, AV170Otcerradaswwds_14_otc_ccscodigo2, AV171Otcerradaswwds_15_otc_agente2, AV171Otcerradaswwds_15_otc_agente2, AV171Otcerradaswwds_15_otc_agente2, lV172Otcerradaswwds_16_otc_ccsnombre2, lV172Otcerradaswwds_16_otc_ccsnombre2, lV173Otcerradaswwds_17_otc_numeroboleta2, lV173Otcerradaswwds_17_otc_numeroboleta2, lV177Otcerradaswwds_21_ccsgrupoid3, lV177Otcerradaswwds_21_ccsgrupoid3, lV178Otcerradaswwds_22_otc_rutcliente3, lV178Otcerradaswwds_22_otc_rutcliente3, AV179Otcerradaswwds_23_otc_ccscodigo3, AV179Otcerradaswwds_23_otc_ccscodigo3, AV179Otcerradaswwds_23_otc_ccscodigo3, AV180Otcerradaswwds_24_otc_agente3, AV180Otcerradaswwds_24_otc_agente3, AV180Otcerradaswwds_24_otc_agente3, lV181Otcerradaswwds_25_otc_ccsnombre3, lV181Otcerradaswwds_25_otc_ccsnombre3, lV182Otcerradaswwds_26_otc_numeroboleta3, lV182Otcerradaswwds_26_otc_numeroboleta3, lV183Otcerradaswwds_27_tfccsgrupoid, AV184Otcerradaswwds_28_tfccsgrupoid_sel, AV185Otcerradaswwds_29_tfotc_ccscodigo, AV186Otcerradaswwds_30_tfotc_ccscodigo_to, AV187Otcerradaswwds_31_tfotc_agente, AV188Otcerradaswwds_32_tfotc_agente_to, lV189Otcerradaswwds_33_tfotc_tipodocto, AV190Otcerradaswwds_34_tfotc_tipodocto_sel, lV191Otcerradaswwds_35_tfotc_numeroboleta, AV192Otcerradaswwds_36_tfotc_numeroboleta_sel, lV193Otcerradaswwds_37_tfotc_rutcliente, AV194Otcerradaswwds_38_tfotc_rutcliente_sel, lV195Otcerradaswwds_39_tfotc_ccsnombre, AV196Otcerradaswwds_40_tfotc_ccsnombre_sel, lV197Otcerradaswwds_41_tfotc_ccsempresa, AV198Otcerradaswwds_42_tfotc_ccsempresa_sel, lV199Otcerradaswwds_43_tfotc_nombres, AV200Otcerradaswwds_44_tfotc_nombres_sel, lV201Otcerradaswwds_45_tfotc_clientenora, AV202Otcerradaswwds_46_tfotc_clientenora_sel, lV203Otcerradaswwds_47_tfotc_apellidos, AV204Otcerradaswwds_48_tfotc_apellidos_sel, lV205Otcerradaswwds_49_tfotc_nombreempresa, AV206Otcerradaswwds_50_tfotc_nombreempresa_sel, lV207Otcerradaswwds_51_tfotc_giroempresa, AV208Otcerradaswwds_52_tfotc_giroempresa_sel, lV209Otcerradaswwds_53_tfotc_correocliente, AV210Otcerradaswwds_54_tfotc_correocliente_sel, lV211Otcerradaswwds_55_tfotc_telefonofijocliente, AV212Otcerradaswwds_56_tfotc_telefonofijocliente_sel, lV213Otcerradaswwds_57_tfotc_telefonocelularcliente, AV214Otcerradaswwds_58_tfotc_telefonocelularcliente_sel, lV215Otcerradaswwds_59_tfotc_direccioncompletacliente, AV216Otcerradaswwds_60_tfotc_direccioncompletacliente_sel, lV217Otcerradaswwds_61_tfotc_tratamientocliente, AV218Otcerradaswwds_62_tfotc_tratamientocliente_sel, lV219Otcerradaswwds_63_tfotc_comunacliente, AV220Otcerradaswwds_64_tfotc_comunacliente_sel, lV221Otcerradaswwds_65_tfotc_ciudadcliente, AV222Otcerradaswwds_66_tfotc_ciudadcliente_sel, lV223Otcerradaswwds_67_tfotc_vin, AV224Otcerradaswwds_68_tfotc_vin_sel, lV225Otcerradaswwds_69_tfotc_patente, AV226Otcerradaswwds_70_tfotc_patente_sel, AV227Otcerradaswwds_71_tfotc_kilometraje, AV228Otcerradaswwds_72_tfotc_kilometraje_to, lV229Otcerradaswwds_73_tfotc_codigomarca, AV230Otcerradaswwds_74_tfotc_codigomarca_sel, AV231Otcerradaswwds_75_tfotc_anoaak, AV232Otcerradaswwds_76_tfotc_anoaak_to, lV233Otcerradaswwds_77_tfotc_codigomodelo, AV234Otcerradaswwds_78_tfotc_codigomodelo_sel, lV235Otcerradaswwds_79_tfotc_version, AV236Otcerradaswwds_80_tfotc_version_sel, AV237Otcerradaswwds_81_tfotc_fechacreacion, AV238Otcerradaswwds_82_tfotc_fechacreacion_to, AV239Otcerradaswwds_83_tfotc_totalinsumospanol, AV240Otcerradaswwds_84_tfotc_totalinsumospanol_to, AV241Otcerradaswwds_85_tfotc_siicodigo, AV242Otcerradaswwds_86_tfotc_siicodigo_to, AV243Otcerradaswwds_87_tfotc_siifolio, AV244Otcerradaswwds_88_tfotc_siifolio_to, AV245Otcerradaswwds_89_tfotc_siifecha, AV246Otcerradaswwds_90_tfotc_siifecha_to, lV247Otcerradaswwds_91_tfotc_ot_tipo, AV248Otcerradaswwds_92_tfotc_ot_tipo_sel, AV249Otcerradaswwds_93_tfotc_otdestinosid, AV250Otcerradaswwds_94_tfotc_otdestinosid_to, lV251Otcerradaswwds_95_tfotc_ot_nombreasesor, AV252Otcerradaswwds_96_tfotc_ot_nombreasesor_sel, lV253Otcerradaswwds_97_tfotc_ot_nombretecnico, AV254Otcerradaswwds_98_tfotc_ot_nombretecnico_sel, AV255Otcerradaswwds_99_tfotc_ot_fechacierre, AV256Otcerradaswwds_100_tfotc_ot_fechacierre_to, AV257Otcerradaswwds_101_tfotc_totalmanoobra, AV258Otcerradaswwds_102_tfotc_totalmanoobra_to, AV259Otcerradaswwds_103_tfotc_totalrepuesto, AV260Otcerradaswwds_104_tfotc_totalrepuesto_to, AV261Otcerradaswwds_105_tfotc_totallubricante, AV262Otcerradaswwds_106_tfotc_totallubricante_to, AV263Otcerradaswwds_107_tfotc_totaladicional, AV264Otcerradaswwds_108_tfotc_totaladicional_to, AV265Otcerradaswwds_109_tfotc_totaldescuento, AV266Otcerradaswwds_110_tfotc_totaldescuento_to, AV267Otcerradaswwds_111_tfotc_totalneto, AV268Otcerradaswwds_112_tfotc_totalneto_to, AV269Otcerradaswwds_113_tfotc_totalbruto, AV270Otcerradaswwds_114_tfotc_totalbruto_to, AV271Otcerradaswwds_115_tfotc_uploadfecha, AV272Otcerradaswwds_116_tfotc_uploadfecha_to, lV273Otcerradaswwds_117_tfotc_uploadhora, AV274Otcerradaswwds_118_tfotc_uploadhora_sel, lV275Otcerradaswwds_119_tfotc_seccionbase, AV276Otcerradaswwds_120_tfotc_seccionbase_sel, lV277Otcerradaswwds_121_tfotc_tipofacturacion, AV278Otcerradaswwds_122_tfotc_tipofacturacion_sel, AV279Otcerradaswwds_123_tfotc_homologado, AV280Otcerradaswwds_124_tfotc_homologado_to});
// Outer loop, one pass per run of rows sharing a Patente value. It runs until slot 19 reports
// status 101, which also ends the inner loop. On an empty result the body never runs, and both
// option collections are left unchanged.
while ( (pr_default.getStatus(19) != 101) )
{
// Reset per pass. The inner loop leaves the flag true once it has advanced the cursor.
BRKDW40 = false;
// Loads the current row into the A fields, together with their n-prefixed companions.
// A1425OTC_Patente becomes the value that the inner loop compares each following row against.
A1425OTC_Patente = P00DW21_A1425OTC_Patente[0];
n1425OTC_Patente = P00DW21_n1425OTC_Patente[0];
A1452OTC_Homologado = P00DW21_A1452OTC_Homologado[0];
n1452OTC_Homologado = P00DW21_n1452OTC_Homologado[0];
A1451OTC_TipoFacturacion = P00DW21_A1451OTC_TipoFacturacion[0];
n1451OTC_TipoFacturacion = P00DW21_n1451OTC_TipoFacturacion[0];
A1450OTC_SeccionBase = P00DW21_A1450OTC_SeccionBase[0];
n1450OTC_SeccionBase = P00DW21_n1450OTC_SeccionBase[0];
A1449OTC_UploadHora = P00DW21_A1449OTC_UploadHora[0];
n1449OTC_UploadHora = P00DW21_n1449OTC_UploadHora[0];
A1448OTC_UploadFecha = P00DW21_A1448OTC_UploadFecha[0];
n1448OTC_UploadFecha = P00DW21_n1448OTC_UploadFecha[0];
A1447OTC_TotalBruto = P00DW21_A1447OTC_TotalBruto[0];
n1447OTC_TotalBruto = P00DW21_n1447OTC_TotalBruto[0];
A1446OTC_TotalNeto = P00DW21_A1446OTC_TotalNeto[0];
n1446OTC_TotalNeto = P00DW21_n1446OTC_TotalNeto[0];
A1445OTC_TotalDescuento = P00DW21_A1445OTC_TotalDescuento[0];
n1445OTC_TotalDescuento = P00DW21_n1445OTC_TotalDescuento[0];
A1444OTC_TotalAdicional = P00DW21_A1444OTC_TotalAdicional[0];
n1444OTC_TotalAdicional = P00DW21_n1444OTC_TotalAdicional[0];
A1443OTC_TotalLubricante = P00DW21_A1443OTC_TotalLubricante[0];
n1443OTC_TotalLubricante = P00DW21_n1443OTC_TotalLubricante[0];
A1442OTC_TotalRepuesto = P00DW21_A1442OTC_TotalRepuesto[0];
n1442OTC_TotalRepuesto = P00DW21_n1442OTC_TotalRepuesto[0];
A1441OTC_TotalManoObra = P00DW21_A1441OTC_TotalManoObra[0];
n1441OTC_TotalManoObra = P00DW21_n1441OTC_TotalManoObra[0];
A1440OTC_OT_FechaCierre = P00DW21_A1440OTC_OT_FechaCierre[0];
n1440OTC_OT_FechaCierre = P00DW21_n1440OTC_OT_FechaCierre[0];
A1439OTC_OT_NombreTecnico = P00DW21_A1439OTC_OT_NombreTecnico[0];
n1439OTC_OT_NombreTecnico = P00DW21_n1439OTC_OT_NombreTecnico[0];
A1438OTC_OT_NombreAsesor = P00DW21_A1438OTC_OT_NombreAsesor[0];
n1438OTC_OT_NombreAsesor = P00DW21_n1438OTC_OT_NombreAsesor[0];
A1437OTC_OTDestinosID = P00DW21_A1437OTC_OTDestinosID[0];
n1437OTC_OTDestinosID = P00DW21_n1437OTC_OTDestinosID[0];
A1436OTC_OT_Tipo = P00DW21_A1436OTC_OT_Tipo[0];
n1436OTC_OT_Tipo = P00DW21_n1436OTC_OT_Tipo[0];
A1435OTC_SIIFecha = P00DW21_A1435OTC_SIIFecha[0];
n1435OTC_SIIFecha = P00DW21_n1435OTC_SIIFecha[0];
A1434OTC_SIIFolio = P00DW21_A1434OTC_SIIFolio[0];
n1434OTC_SIIFolio = P00DW21_n1434OTC_SIIFolio[0];
A1433OTC_SIICodigo = P00DW21_A1433OTC_SIICodigo[0];
n1433OTC_SIICodigo = P00DW21_n1433OTC_SIICodigo[0];
A1432OTC_TotalInsumosPanol = P00DW21_A1432OTC_TotalInsumosPanol[0];
n1432OTC_TotalInsumosPanol = P00DW21_n1432OTC_TotalInsumosPanol[0];
A1431OTC_FechaCreacion = P00DW21_A1431OTC_FechaCreacion[0];
n1431OTC_FechaCreacion = P00DW21_n1431OTC_FechaCreacion[0];
A1430OTC_Version = P00DW21_A1430OTC_Version[0];
n1430OTC_Version = P00DW21_n1430OTC_Version[0];
A1429OTC_CodigoModelo = P00DW21_A1429OTC_CodigoModelo[0];
n1429OTC_CodigoModelo = P00DW21_n1429OTC_CodigoModelo[0];
A1428OTC_AnoAaK = P00DW21_A1428OTC_AnoAaK[0];
n1428OTC_AnoAaK = P00DW21_n1428OTC_AnoAaK[0];
A1427OTC_CodigoMarca = P00DW21_A1427OTC_CodigoMarca[0];
n1427OTC_CodigoMarca = P00DW21_n1427OTC_CodigoMarca[0];
A1426OTC_Kilometraje = P00DW21_A1426OTC_Kilometraje[0];
n1426OTC_Kilometraje = P00DW21_n1426OTC_Kilometraje[0];
A1424OTC_VIN = P00DW21_A1424OTC_VIN[0];
n1424OTC_VIN = P00DW21_n1424OTC_VIN[0];
A1423OTC_CiudadCliente = P00DW21_A1423OTC_CiudadCliente[0];
n1423OTC_CiudadCliente = P00DW21_n1423OTC_CiudadCliente[0];
A1422OTC_ComunaCliente = P00DW21_A1422OTC_ComunaCliente[0];
n1422OTC_ComunaCliente = P00DW21_n1422OTC_ComunaCliente[0];
A1421OTC_TratamientoCliente = P00DW21_A1421OTC_TratamientoCliente[0];
n1421OTC_TratamientoCliente = P00DW21_n1421OTC_TratamientoCliente[0];
A1420OTC_DireccionCompletaCliente = P00DW21_A1420OTC_DireccionCompletaCliente[0];
n1420OTC_DireccionCompletaCliente = P00DW21_n1420OTC_DireccionCompletaCliente[0];
A1419OTC_TelefonoCelularCliente = P00DW21_A1419OTC_TelefonoCelularCliente[0];
n1419OTC_TelefonoCelularCliente = P00DW21_n1419OTC_TelefonoCelularCliente[0];
A1418OTC_TelefonoFijoCliente = P00DW21_A1418OTC_TelefonoFijoCliente[0];
n1418OTC_TelefonoFijoCliente = P00DW21_n1418OTC_TelefonoFijoCliente[0];
A1417OTC_CorreoCliente = P00DW21_A1417OTC_CorreoCliente[0];
n1417OTC_CorreoCliente = P00DW21_n1417OTC_CorreoCliente[0];
A1416OTC_GiroEmpresa = P00DW21_A1416OTC_GiroEmpresa[0];
n1416OTC_GiroEmpresa = P00DW21_n1416OTC_GiroEmpresa[0];
A1415OTC_NombreEmpresa = P00DW21_A1415OTC_NombreEmpresa[0];
n1415OTC_NombreEmpresa = P00DW21_n1415OTC_NombreEmpresa[0];
A1414OTC_Apellidos = P00DW21_A1414OTC_Apellidos[0];
n1414OTC_Apellidos = P00DW21_n1414OTC_Apellidos[0];
A1413OTC_ClienteNORA = P00DW21_A1413OTC_ClienteNORA[0];
n1413OTC_ClienteNORA = P00DW21_n1413OTC_ClienteNORA[0];
A1412OTC_Nombres = P00DW21_A1412OTC_Nombres[0];
n1412OTC_Nombres = P00DW21_n1412OTC_Nombres[0];
A1411OTC_VELRANEXEmpresa = P00DW21_A1411OTC_VELRANEXEmpresa[0];
n1411OTC_VELRANEXEmpresa = P00DW21_n1411OTC_VELRANEXEmpresa[0];
// TipoDocto, NumeroBoleta, Agente and VELRANEXCodigo are copied with no n-prefixed companion,
// unlike the other fields in this block.
A1407OTC_TipoDocto = P00DW21_A1407OTC_TipoDocto[0];
A1408OTC_NumeroBoleta = P00DW21_A1408OTC_NumeroBoleta[0];
A1410OTC_VELRANEXNombre = P00DW21_A1410OTC_VELRANEXNombre[0];
n1410OTC_VELRANEXNombre = P00DW21_n1410OTC_VELRANEXNombre[0];
A1406OTC_Agente = P00DW21_A1406OTC_Agente[0];
A1405OTC_VELRANEXCodigo = P00DW21_A1405OTC_VELRANEXCodigo[0];
A1409OTC_RutCliente = P00DW21_A1409OTC_RutCliente[0];
n1409OTC_RutCliente = P00DW21_n1409OTC_RutCliente[0];
// Last field loaded from the first row of the run. The remaining rows of the run update only the
// four fields that the inner loop refreshes.
A2VELRANEXGrupoID = P00DW21_A2VELRANEXGrupoID[0];
n2VELRANEXGrupoID = P00DW21_n2VELRANEXGrupoID[0];
// The count restarts for each run, so it covers only rows with the current Patente.
AV117count = 0;
// Inner loop that counts consecutive rows whose Patente equals the run's value, using StrCmp. On
// its first pass the condition always holds, because A1425OTC_Patente was just copied from this
// same row. Only adjacent rows are grouped, so the same plate appearing in two separate runs would
// be counted twice as two runs.
while ( (pr_default.getStatus(19) != 101) && ( StringUtil.StrCmp(P00DW21_A1425OTC_Patente[0], A1425OTC_Patente) == 0 ) )
{
// Cleared at the start of each inner pass and set again after the count is increased, just before
// the cursor advances.
BRKDW40 = false;
// Refreshes the four fields without n-prefixed companions from each row of the run. Nothing else
// in this subroutine reads them after the loop.
A1407OTC_TipoDocto = P00DW21_A1407OTC_TipoDocto[0];
A1408OTC_NumeroBoleta = P00DW21_A1408OTC_NumeroBoleta[0];
A1406OTC_Agente = P00DW21_A1406OTC_Agente[0];
A1405OTC_VELRANEXCodigo = P00DW21_A1405OTC_VELRANEXCodigo[0];
// One more row for this Patente. For example, a plate appearing in three consecutive rows leaves
// the loop with AV117count equal to 3.
AV117count = (long)(AV117count+1);
// Marks that the cursor is being advanced here, so the check after the run does not read a second
// time and skip a row.
BRKDW40 = true;
// Moves to the next row. If that row has a different Patente, or the status becomes 101, the inner
// loop ends and the outer pass handles the finished run.
pr_default.readNext(19);
}
// RTrim followed by IsNullOrEmpty skips runs whose Patente is empty or all blanks. Their rows are
// still read and counted, but they add no option and do not count toward the 50-option limit.
if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1425OTC_Patente)) )
{
// The option text is the Patente exactly as loaded from the row, with any trailing blanks kept,
// even though trailing blanks were trimmed for the emptiness check.
AV109Option = A1425OTC_Patente;
// Adds the plate to the shared option list. Because each option is added in the same pass as its
// count, AV110Options and AV115OptionIndexes stay paired entry by entry.
AV110Options.Add(AV109Option, 0);
// Stores the run's row count as text, formatted with the picture "Z,ZZZ,ZZZ,ZZ9" and then trimmed.
// Trim removes the blanks that zero suppression leaves. For example, a count of 3 becomes "3", and
// a count of 1234 is shown with a group separator.
AV115OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV117count), "Z,ZZZ,ZZZ,ZZ9")), 0);
}
// The check for exactly 50 runs after every pass, including passes where a blank run added
// nothing. The loop therefore stops right after the fiftieth option is added.
if ( AV110Options.Count == 50 )
{
// Leaves the outer loop with the cursor still positioned after the last counted run. Any remaining
// rows are left unread, and close runs next.
if (true) break;
}
// Advances only if the inner loop did not, so that every pass makes progress. If the inner loop
// did advance, reading again here would skip the first row of the next run.
if ( ! BRKDW40 )
{
// Marks the advance before reading, matching how the inner loop sets the flag.
BRKDW40 = true;
// Moves slot 19 to the next row, so the outer loop can check the status again.
pr_default.readNext(19);
}
}
// Closes slot 19 on both exits from the loop, whether the rows ran out or the 50-option break was
// taken.
pr_default.close(19);
}
   }

}
