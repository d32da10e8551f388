/*
 * Declares the fields of a partial GXProcedure class. The fields cover filtering a set of CRO_
 * columns and collecting string options. Filters come in three forms: column filters with a text
 * value plus a _Sel value, or a from/_To range; three dynamic filter slots; and a numbered
 * Cro_otwwds copy of every one of those values. Twelve P00B3x row buffers hold fetched columns,
 * and the A-prefixed scalars and n-prefixed flags hold one row's values and null markers. Results
 * go into three string collections and their Json strings.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class cro_otwwgetfilterdata : GXProcedure
	{
		/// <summary>
		/// Each of these three Json strings pairs by name with one of the string collections
		/// declared below: OptionsJson with Options, OptionsDescJson with OptionsDesc, and
		/// OptionIndexesJson with OptionIndexes. The aP3_, aP4_ and aP5_ strings further down carry
		/// the same three suffixes, so a change to one member of a trio usually needs the matching
		/// change in the other two.
		/// </summary>
		private string AV19OptionsJson ;
		private string AV22OptionsDescJson ;
		private string AV24OptionIndexesJson ;
		private string AV17Option ;
		/// <summary>
		/// All three collections hold strings only. Index values therefore live as text in
		/// OptionIndexes, not as numbers, and any code that reads them back must convert them.
		/// </summary>
		private GxSimpleCollection<string> AV18Options ;
		private GxSimpleCollection<string> AV21OptionsDesc ;
		private GxSimpleCollection<string> AV23OptionIndexes ;
		/// <summary>
		/// SearchTxtTo is the only _To field in the class typed as string. Every other _To field is
		/// a short or DateTime upper bound of a range, so don't assume SearchTxtTo follows the same
		/// range pattern.
		/// </summary>
		private string AV15DDOName ;
		private string AV13SearchTxt ;
		private string AV14SearchTxtTo ;
		/// <summary>
		/// Each text column filter comes as a pair: a free-text value and a _Sel value for the same
		/// column. Ten such pairs sit here, from VELRANEX to FolioInterno. The CargaHora and
		/// CargaUsuario pairs have the same shape but are declared further down, so twelve text
		/// columns take this form in all.
		/// </summary>
		private string AV11TFCRO_VELRANEX ;
		private string AV12TFCRO_VELRANEX_Sel ;
		private string AV84TFCRO_NumOT ;
		private string AV85TFCRO_NumOT_Sel ;
		private string AV86TFCRO_TipoOT ;
		private string AV87TFCRO_TipoOT_Sel ;
		private string AV88TFCRO_Cliente ;
		private string AV89TFCRO_Cliente_Sel ;
		private string AV90TFCRO_Patente ;
		private string AV91TFCRO_Patente_Sel ;
		private string AV92TFCRO_MarcaComp ;
		private string AV93TFCRO_MarcaComp_Sel ;
		private string AV94TFCRO_ModeloCod ;
		private string AV95TFCRO_ModeloCod_Sel ;
		private string AV96TFCRO_TotalREB ;
		private string AV97TFCRO_TotalREB_Sel ;
		private string AV98TFCRO_TotalREN ;
		private string AV99TFCRO_TotalREN_Sel ;
		private string AV100TFCRO_FolioInterno ;
		private string AV101TFCRO_FolioInterno_Sel ;
		/// <summary>
		/// Homologado is the only short-typed column filter. It is given as a lower value and a _To
		/// upper value rather than a text and _Sel pair, so it filters by range instead of by text.
		/// </summary>
		private short AV102TFCRO_Homologado ;
		private short AV103TFCRO_Homologado_To ;
		/// <summary>
		/// The session is held as an IGxSession field. Nothing among these fields declares which
		/// keys are read from it or written to it.
		/// </summary>
		private GeneXus.Http.IGxSession AV26Session ;
		/// <summary>
		/// This group is dynamic filter slot 1: a selector string, an operator short and one value
		/// field per filterable column. Unlike slots 2 and 3 it has no Enabled flag, so it has no
		/// field of its own for switching it off.
		/// </summary>
		private string AV31DynamicFiltersSelector1 ;
		private short AV32DynamicFiltersOperator1 ;
		private string AV42CRO_VELRANEX1 ;
		private string AV43CRO_NumOT1 ;
		private string AV44CRO_TipoOT1 ;
		private string AV33CRO_Cliente1 ;
		private string AV45CRO_Patente1 ;
		private string AV46CRO_MarcaComp1 ;
		private string AV47CRO_ModeloCod1 ;
		private string AV48CRO_TotalREB1 ;
		private string AV49CRO_TotalREN1 ;
		private string AV50CRO_FolioInterno1 ;
		private short AV51CRO_Homologado1 ;
		/// <summary>
		/// Slot 2 begins with an Enabled flag, followed by a selector, an operator and the same
		/// per-column values as slot 1. Its value fields end in 2 instead of 1, but the AV numbers
		/// are not a fixed offset from slot 1's.
		/// </summary>
		private bool AV34DynamicFiltersEnabled2 ;
		private string AV35DynamicFiltersSelector2 ;
		private short AV36DynamicFiltersOperator2 ;
		private string AV56CRO_VELRANEX2 ;
		private string AV57CRO_NumOT2 ;
		private string AV58CRO_TipoOT2 ;
		private string AV37CRO_Cliente2 ;
		private string AV59CRO_Patente2 ;
		private string AV60CRO_MarcaComp2 ;
		private string AV61CRO_ModeloCod2 ;
		private string AV62CRO_TotalREB2 ;
		private string AV63CRO_TotalREN2 ;
		private string AV64CRO_FolioInterno2 ;
		private short AV65CRO_Homologado2 ;
		/// <summary>
		/// Slot 3 repeats slot 2's shape, including its own Enabled flag, with every value field
		/// ending in 3. A new filterable column needs one field in each of the three slots to stay
		/// consistent.
		/// </summary>
		private bool AV38DynamicFiltersEnabled3 ;
		private string AV39DynamicFiltersSelector3 ;
		private short AV40DynamicFiltersOperator3 ;
		private string AV70CRO_VELRANEX3 ;
		private string AV71CRO_NumOT3 ;
		private string AV72CRO_TipoOT3 ;
		private string AV41CRO_Cliente3 ;
		private string AV73CRO_Patente3 ;
		private string AV74CRO_MarcaComp3 ;
		private string AV75CRO_ModeloCod3 ;
		private string AV76CRO_TotalREB3 ;
		private string AV77CRO_TotalREN3 ;
		private string AV78CRO_FolioInterno3 ;
		private short AV79CRO_Homologado3 ;
		/// <summary>
		/// These CargaHora and CargaUsuario pairs belong with the column filter pairs above, with
		/// the same text and _Sel shape. Their AV numbers (104 to 109) sit between the Homologado
		/// range and the date ranges, not after FolioInterno.
		/// </summary>
		private string AV108TFCRO_CargaHora ;
		private string AV109TFCRO_CargaHora_Sel ;
		private string AV104TFCRO_CargaUsuario ;
		private string AV105TFCRO_CargaUsuario_Sel ;
		/// <summary>
		/// Six date columns are filtered by range, each as a DateTime value and a _To value:
		/// FechaDev, FechaFact, FechaFactGar, FechaGdd, FechaOrden and CargaFecha. With Homologado,
		/// these are the only column filters without a _Sel partner.
		/// </summary>
		private DateTime AV110TFCRO_FechaDev ;
		private DateTime AV111TFCRO_FechaDev_To ;
		private DateTime AV112TFCRO_FechaFact ;
		private DateTime AV113TFCRO_FechaFact_To ;
		private DateTime AV114TFCRO_FechaFactGar ;
		private DateTime AV115TFCRO_FechaFactGar_To ;
		private DateTime AV116TFCRO_FechaGdd ;
		private DateTime AV117TFCRO_FechaGdd_To ;
		private DateTime AV118TFCRO_FechaOrden ;
		private DateTime AV119TFCRO_FechaOrden_To ;
		private DateTime AV106TFCRO_CargaFecha ;
		private DateTime AV107TFCRO_CargaFecha_To ;
		/// <summary>
		/// Slot 1 gives each of the five Fecha columns a from/_To DateTime pair here. CargaFecha
		/// gets its pair a few lines down, after the CargaHora and CargaUsuario values.
		/// </summary>
		private DateTime AV120CRO_FechaDev1 ;
		private DateTime AV121CRO_FechaDev_To1 ;
		private DateTime AV126CRO_FechaFact1 ;
		private DateTime AV127CRO_FechaFact_To1 ;
		private DateTime AV128CRO_FechaFactGar1 ;
		private DateTime AV129CRO_FechaFactGar_To1 ;
		private DateTime AV130CRO_FechaGdd1 ;
		private DateTime AV131CRO_FechaGdd_To1 ;
		private DateTime AV132CRO_FechaOrden1 ;
		private DateTime AV133CRO_FechaOrden_To1 ;
		/// <summary>
		/// Within each slot, CargaHora and CargaUsuario take one string value each, with no _To,
		/// while CargaFecha takes a DateTime pair. Slots 2 and 3 repeat this layout.
		/// </summary>
		private string AV55CRO_CargaHora1 ;
		private string AV52CRO_CargaUsuario1 ;
		private DateTime AV53CRO_CargaFecha1 ;
		private DateTime AV54CRO_CargaFecha_To1 ;
		/// <summary>
		/// These are slot 2's date ranges, in the same column order as slot 1's.
		/// </summary>
		private DateTime AV122CRO_FechaDev2 ;
		private DateTime AV123CRO_FechaDev_To2 ;
		private DateTime AV134CRO_FechaFact2 ;
		private DateTime AV135CRO_FechaFact_To2 ;
		private DateTime AV136CRO_FechaFactGar2 ;
		private DateTime AV137CRO_FechaFactGar_To2 ;
		private DateTime AV138CRO_FechaGdd2 ;
		private DateTime AV139CRO_FechaGdd_To2 ;
		private DateTime AV140CRO_FechaOrden2 ;
		private DateTime AV141CRO_FechaOrden_To2 ;
		private string AV69CRO_CargaHora2 ;
		private string AV66CRO_CargaUsuario2 ;
		private DateTime AV67CRO_CargaFecha2 ;
		private DateTime AV68CRO_CargaFecha_To2 ;
		/// <summary>
		/// These are slot 3's date ranges, in the same order, followed by its CargaHora,
		/// CargaUsuario and CargaFecha values.
		/// </summary>
		private DateTime AV124CRO_FechaDev3 ;
		private DateTime AV125CRO_FechaDev_To3 ;
		private DateTime AV142CRO_FechaFact3 ;
		private DateTime AV143CRO_FechaFact_To3 ;
		private DateTime AV144CRO_FechaFactGar3 ;
		private DateTime AV145CRO_FechaFactGar_To3 ;
		private DateTime AV146CRO_FechaGdd3 ;
		private DateTime AV147CRO_FechaGdd_To3 ;
		private DateTime AV148CRO_FechaOrden3 ;
		private DateTime AV149CRO_FechaOrden_To3 ;
		private string AV83CRO_CargaHora3 ;
		private string AV80CRO_CargaUsuario3 ;
		private DateTime AV81CRO_CargaFecha3 ;
		private DateTime AV82CRO_CargaFecha_To3 ;
		/// <summary>
		/// Each Cro_otwwds field mirrors one filter value, and its embedded number runs from 1 to
		/// 121. The AV number is always 153 plus that number, so AV154 is 1 and AV274 is 121. Slot
		/// 1 uses 1 to 27, slot 2 uses 28 to 55, slot 3 uses 56 to 83, and the column filters use
		/// 84 to 121.
		/// </summary>
		private string AV154Cro_otwwds_1_dynamicfiltersselector1 ;
		private short AV155Cro_otwwds_2_dynamicfiltersoperator1 ;
		private string AV156Cro_otwwds_3_cro_velranex1 ;
		private string AV157Cro_otwwds_4_cro_numot1 ;
		private string AV158Cro_otwwds_5_cro_tipoot1 ;
		private string AV159Cro_otwwds_6_cro_cliente1 ;
		private string AV160Cro_otwwds_7_cro_patente1 ;
		private string AV161Cro_otwwds_8_cro_marcacomp1 ;
		private string AV162Cro_otwwds_9_cro_modelocod1 ;
		private string AV163Cro_otwwds_10_cro_totalreb1 ;
		private string AV164Cro_otwwds_11_cro_totalren1 ;
		private string AV165Cro_otwwds_12_cro_foliointerno1 ;
		private short AV166Cro_otwwds_13_cro_homologado1 ;
		private DateTime AV167Cro_otwwds_14_cro_fechadev1 ;
		private DateTime AV168Cro_otwwds_15_cro_fechadev_to1 ;
		private DateTime AV169Cro_otwwds_16_cro_fechafact1 ;
		private DateTime AV170Cro_otwwds_17_cro_fechafact_to1 ;
		private DateTime AV171Cro_otwwds_18_cro_fechafactgar1 ;
		private DateTime AV172Cro_otwwds_19_cro_fechafactgar_to1 ;
		private DateTime AV173Cro_otwwds_20_cro_fechagdd1 ;
		private DateTime AV174Cro_otwwds_21_cro_fechagdd_to1 ;
		private DateTime AV175Cro_otwwds_22_cro_fechaorden1 ;
		private DateTime AV176Cro_otwwds_23_cro_fechaorden_to1 ;
		/// <summary>
		/// The numbers follow column order, not declaration order. Here cargahora1 (26) and
		/// cargausuario1 (27) are declared before cargafecha1 (24 and 25). To find a field, search
		/// by its number rather than its position in the list.
		/// </summary>
		private string AV179Cro_otwwds_26_cro_cargahora1 ;
		private string AV180Cro_otwwds_27_cro_cargausuario1 ;
		private DateTime AV177Cro_otwwds_24_cro_cargafecha1 ;
		private DateTime AV178Cro_otwwds_25_cro_cargafecha_to1 ;
		/// <summary>
		/// Slot 2's block starts with its Enabled copy at 28, which is why slot 2 spans 28 numbers
		/// against slot 1's 27. Its selector is 29 and its operator 30.
		/// </summary>
		private bool AV181Cro_otwwds_28_dynamicfiltersenabled2 ;
		private string AV182Cro_otwwds_29_dynamicfiltersselector2 ;
		private short AV183Cro_otwwds_30_dynamicfiltersoperator2 ;
		private string AV184Cro_otwwds_31_cro_velranex2 ;
		private string AV185Cro_otwwds_32_cro_numot2 ;
		private string AV186Cro_otwwds_33_cro_tipoot2 ;
		private string AV187Cro_otwwds_34_cro_cliente2 ;
		private string AV188Cro_otwwds_35_cro_patente2 ;
		private string AV189Cro_otwwds_36_cro_marcacomp2 ;
		private string AV190Cro_otwwds_37_cro_modelocod2 ;
		private string AV191Cro_otwwds_38_cro_totalreb2 ;
		private string AV192Cro_otwwds_39_cro_totalren2 ;
		private string AV193Cro_otwwds_40_cro_foliointerno2 ;
		private short AV194Cro_otwwds_41_cro_homologado2 ;
		private DateTime AV195Cro_otwwds_42_cro_fechadev2 ;
		private DateTime AV196Cro_otwwds_43_cro_fechadev_to2 ;
		private DateTime AV197Cro_otwwds_44_cro_fechafact2 ;
		private DateTime AV198Cro_otwwds_45_cro_fechafact_to2 ;
		private DateTime AV199Cro_otwwds_46_cro_fechafactgar2 ;
		private DateTime AV200Cro_otwwds_47_cro_fechafactgar_to2 ;
		private DateTime AV201Cro_otwwds_48_cro_fechagdd2 ;
		private DateTime AV202Cro_otwwds_49_cro_fechagdd_to2 ;
		private DateTime AV203Cro_otwwds_50_cro_fechaorden2 ;
		private DateTime AV204Cro_otwwds_51_cro_fechaorden_to2 ;
		private string AV207Cro_otwwds_54_cro_cargahora2 ;
		private string AV208Cro_otwwds_55_cro_cargausuario2 ;
		private DateTime AV205Cro_otwwds_52_cro_cargafecha2 ;
		private DateTime AV206Cro_otwwds_53_cro_cargafecha_to2 ;
		/// <summary>
		/// Slot 3's copy starts at 56 with Enabled, then the selector at 57 and the operator at 58,
		/// and ends with cargausuario3 at 83.
		/// </summary>
		private bool AV209Cro_otwwds_56_dynamicfiltersenabled3 ;
		private string AV210Cro_otwwds_57_dynamicfiltersselector3 ;
		private short AV211Cro_otwwds_58_dynamicfiltersoperator3 ;
		private string AV212Cro_otwwds_59_cro_velranex3 ;
		private string AV213Cro_otwwds_60_cro_numot3 ;
		private string AV214Cro_otwwds_61_cro_tipoot3 ;
		private string AV215Cro_otwwds_62_cro_cliente3 ;
		private string AV216Cro_otwwds_63_cro_patente3 ;
		private string AV217Cro_otwwds_64_cro_marcacomp3 ;
		private string AV218Cro_otwwds_65_cro_modelocod3 ;
		private string AV219Cro_otwwds_66_cro_totalreb3 ;
		private string AV220Cro_otwwds_67_cro_totalren3 ;
		private string AV221Cro_otwwds_68_cro_foliointerno3 ;
		private short AV222Cro_otwwds_69_cro_homologado3 ;
		private DateTime AV223Cro_otwwds_70_cro_fechadev3 ;
		private DateTime AV224Cro_otwwds_71_cro_fechadev_to3 ;
		private DateTime AV225Cro_otwwds_72_cro_fechafact3 ;
		private DateTime AV226Cro_otwwds_73_cro_fechafact_to3 ;
		private DateTime AV227Cro_otwwds_74_cro_fechafactgar3 ;
		private DateTime AV228Cro_otwwds_75_cro_fechafactgar_to3 ;
		private DateTime AV229Cro_otwwds_76_cro_fechagdd3 ;
		private DateTime AV230Cro_otwwds_77_cro_fechagdd_to3 ;
		private DateTime AV231Cro_otwwds_78_cro_fechaorden3 ;
		private DateTime AV232Cro_otwwds_79_cro_fechaorden_to3 ;
		private string AV235Cro_otwwds_82_cro_cargahora3 ;
		private string AV236Cro_otwwds_83_cro_cargausuario3 ;
		private DateTime AV233Cro_otwwds_80_cro_cargafecha3 ;
		private DateTime AV234Cro_otwwds_81_cro_cargafecha_to3 ;
		/// <summary>
		/// These are the column filter copies, numbered 84 to 121. Each text column keeps its value
		/// and _Sel as consecutive numbers: for example, velranex is 84 and velranex_sel is 85, and
		/// foliointerno is 102 with foliointerno_sel at 103.
		/// </summary>
		private string AV237Cro_otwwds_84_tfcro_velranex ;
		private string AV238Cro_otwwds_85_tfcro_velranex_sel ;
		private string AV239Cro_otwwds_86_tfcro_numot ;
		private string AV240Cro_otwwds_87_tfcro_numot_sel ;
		private string AV241Cro_otwwds_88_tfcro_tipoot ;
		private string AV242Cro_otwwds_89_tfcro_tipoot_sel ;
		private string AV243Cro_otwwds_90_tfcro_cliente ;
		private string AV244Cro_otwwds_91_tfcro_cliente_sel ;
		private string AV245Cro_otwwds_92_tfcro_patente ;
		private string AV246Cro_otwwds_93_tfcro_patente_sel ;
		private string AV247Cro_otwwds_94_tfcro_marcacomp ;
		private string AV248Cro_otwwds_95_tfcro_marcacomp_sel ;
		private string AV249Cro_otwwds_96_tfcro_modelocod ;
		private string AV250Cro_otwwds_97_tfcro_modelocod_sel ;
		private string AV251Cro_otwwds_98_tfcro_totalreb ;
		private string AV252Cro_otwwds_99_tfcro_totalreb_sel ;
		private string AV253Cro_otwwds_100_tfcro_totalren ;
		private string AV254Cro_otwwds_101_tfcro_totalren_sel ;
		private string AV255Cro_otwwds_102_tfcro_foliointerno ;
		private string AV256Cro_otwwds_103_tfcro_foliointerno_sel ;
		/// <summary>
		/// Homologado's range copies take 104 and 105. The ten date copies that follow take 106 to
		/// 115, in the same Fecha column order as the originals.
		/// </summary>
		private short AV257Cro_otwwds_104_tfcro_homologado ;
		private short AV258Cro_otwwds_105_tfcro_homologado_to ;
		private DateTime AV259Cro_otwwds_106_tfcro_fechadev ;
		private DateTime AV260Cro_otwwds_107_tfcro_fechadev_to ;
		private DateTime AV261Cro_otwwds_108_tfcro_fechafact ;
		private DateTime AV262Cro_otwwds_109_tfcro_fechafact_to ;
		private DateTime AV263Cro_otwwds_110_tfcro_fechafactgar ;
		private DateTime AV264Cro_otwwds_111_tfcro_fechafactgar_to ;
		private DateTime AV265Cro_otwwds_112_tfcro_fechagdd ;
		private DateTime AV266Cro_otwwds_113_tfcro_fechagdd_to ;
		private DateTime AV267Cro_otwwds_114_tfcro_fechaorden ;
		private DateTime AV268Cro_otwwds_115_tfcro_fechaorden_to ;
		/// <summary>
		/// CargaHora (118 and 119) and CargaUsuario (120 and 121) are declared before CargaFecha
		/// (116 and 117), so declaration order and numbering differ here as they do in the slots.
		/// </summary>
		private string AV271Cro_otwwds_118_tfcro_cargahora ;
		private string AV272Cro_otwwds_119_tfcro_cargahora_sel ;
		private string AV273Cro_otwwds_120_tfcro_cargausuario ;
		private string AV274Cro_otwwds_121_tfcro_cargausuario_sel ;
		private DateTime AV269Cro_otwwds_116_tfcro_cargafecha ;
		private DateTime AV270Cro_otwwds_117_tfcro_cargafecha_to ;
		private string scmdbuf ;
		/// <summary>
		/// An lV field exists for each string-valued Cro_otwwds copy except the selectors and the
		/// _Sel values. That is twelve per slot and twelve for the column filters, 48 in all.
		/// Dates, shorts and bools have no lV counterpart.
		/// </summary>
		private string lV156Cro_otwwds_3_cro_velranex1 ;
		private string lV157Cro_otwwds_4_cro_numot1 ;
		private string lV158Cro_otwwds_5_cro_tipoot1 ;
		private string lV159Cro_otwwds_6_cro_cliente1 ;
		private string lV160Cro_otwwds_7_cro_patente1 ;
		private string lV161Cro_otwwds_8_cro_marcacomp1 ;
		private string lV162Cro_otwwds_9_cro_modelocod1 ;
		private string lV163Cro_otwwds_10_cro_totalreb1 ;
		private string lV164Cro_otwwds_11_cro_totalren1 ;
		private string lV165Cro_otwwds_12_cro_foliointerno1 ;
		private string lV179Cro_otwwds_26_cro_cargahora1 ;
		private string lV180Cro_otwwds_27_cro_cargausuario1 ;
		private string lV184Cro_otwwds_31_cro_velranex2 ;
		private string lV185Cro_otwwds_32_cro_numot2 ;
		private string lV186Cro_otwwds_33_cro_tipoot2 ;
		private string lV187Cro_otwwds_34_cro_cliente2 ;
		private string lV188Cro_otwwds_35_cro_patente2 ;
		private string lV189Cro_otwwds_36_cro_marcacomp2 ;
		private string lV190Cro_otwwds_37_cro_modelocod2 ;
		private string lV191Cro_otwwds_38_cro_totalreb2 ;
		private string lV192Cro_otwwds_39_cro_totalren2 ;
		private string lV193Cro_otwwds_40_cro_foliointerno2 ;
		private string lV207Cro_otwwds_54_cro_cargahora2 ;
		private string lV208Cro_otwwds_55_cro_cargausuario2 ;
		private string lV212Cro_otwwds_59_cro_velranex3 ;
		private string lV213Cro_otwwds_60_cro_numot3 ;
		private string lV214Cro_otwwds_61_cro_tipoot3 ;
		private string lV215Cro_otwwds_62_cro_cliente3 ;
		private string lV216Cro_otwwds_63_cro_patente3 ;
		private string lV217Cro_otwwds_64_cro_marcacomp3 ;
		private string lV218Cro_otwwds_65_cro_modelocod3 ;
		private string lV219Cro_otwwds_66_cro_totalreb3 ;
		private string lV220Cro_otwwds_67_cro_totalren3 ;
		private string lV221Cro_otwwds_68_cro_foliointerno3 ;
		private string lV235Cro_otwwds_82_cro_cargahora3 ;
		private string lV236Cro_otwwds_83_cro_cargausuario3 ;
		/// <summary>
		/// The column filter lV fields cover only the free-text values (84, 86, ... 102, 118 and
		/// 120). None exists for a _Sel number, so a _Sel value reaches no lV field.
		/// </summary>
		private string lV237Cro_otwwds_84_tfcro_velranex ;
		private string lV239Cro_otwwds_86_tfcro_numot ;
		private string lV241Cro_otwwds_88_tfcro_tipoot ;
		private string lV243Cro_otwwds_90_tfcro_cliente ;
		private string lV245Cro_otwwds_92_tfcro_patente ;
		private string lV247Cro_otwwds_94_tfcro_marcacomp ;
		private string lV249Cro_otwwds_96_tfcro_modelocod ;
		private string lV251Cro_otwwds_98_tfcro_totalreb ;
		private string lV253Cro_otwwds_100_tfcro_totalren ;
		private string lV255Cro_otwwds_102_tfcro_foliointerno ;
		private string lV271Cro_otwwds_118_tfcro_cargahora ;
		private string lV273Cro_otwwds_120_tfcro_cargausuario ;
		/// <summary>
		/// These 19 scalars hold one row's column values. They match the 19 value arrays in each
		/// P00B3x block: ten text columns, five Fecha dates, Homologado, CargaUsuario, CargaHora
		/// and CargaFecha.
		/// </summary>
		private string A582CRO_VELRANEX ;
		private string A583CRO_NumOT ;
		private string A584CRO_TipoOT ;
		private string A585CRO_Cliente ;
		private string A586CRO_Patente ;
		private string A587CRO_MarcaComp ;
		private string A819CRO_ModeloCod ;
		private string A589CRO_TotalREB ;
		private string A590CRO_TotalREN ;
		private string A963CRO_FolioInterno ;
		private DateTime A858CRO_FechaDev ;
		private DateTime A859CRO_FechaFact ;
		private DateTime A860CRO_FechaFactGar ;
		private DateTime A861CRO_FechaGdd ;
		private DateTime A862CRO_FechaOrden ;
		private short A979CRO_Homologado ;
		private string A1002CRO_CargaUsuario ;
		private string A1004CRO_CargaHora ;
		private DateTime A1003CRO_CargaFecha ;
		/// <summary>
		/// These three strings share their suffixes with the three Json fields at the top of the
		/// class.
		/// </summary>
		private string aP3_OptionsJson ;
		private string aP4_OptionsDescJson ;
		private string aP5_OptionIndexesJson ;
		/// <summary>
		/// Five data stores and one provider are declared here. Of these, only pr_default has the
		/// IDataStoreProvider type, while the other five are IGxDataStore.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsSytaVia ;
		private GeneXus.Data.IGxDataStore dsAzure ;
		private GeneXus.Data.IGxDataStore dsActa ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// Each P00B3x block is the row buffer for one query. Its first array is the column that
		/// query exists to list: VELRANEX for B32, NumOT for B33, TipoOT for B34, and so on. The
		/// remaining arrays carry every other filterable column, so the same filters can be applied
		/// on each query.
		/// </summary>
		private string[] P00B32_A582CRO_VELRANEX ;
		/// <summary>
		/// After the listed column, B32 declares CargaUsuario, CargaHora and CargaFecha, then the
		/// dates from FechaOrden down to FechaDev, Homologado, and the text columns in reverse. Its
		/// three non-nullable columns come last.
		/// </summary>
		private string[] P00B32_A1002CRO_CargaUsuario ;
		/// <summary>
		/// A bool array with an n prefix sits next to each nullable column and flags a null value
		/// in the fetched row. VELRANEX, NumOT and TipoOT never get one in any block, so these three
		/// columns are never marked null.
		/// </summary>
		private bool[] P00B32_n1002CRO_CargaUsuario ;
		private string[] P00B32_A1004CRO_CargaHora ;
		private bool[] P00B32_n1004CRO_CargaHora ;
		private DateTime[] P00B32_A1003CRO_CargaFecha ;
		private bool[] P00B32_n1003CRO_CargaFecha ;
		private DateTime[] P00B32_A862CRO_FechaOrden ;
		private bool[] P00B32_n862CRO_FechaOrden ;
		private DateTime[] P00B32_A861CRO_FechaGdd ;
		private bool[] P00B32_n861CRO_FechaGdd ;
		private DateTime[] P00B32_A860CRO_FechaFactGar ;
		private bool[] P00B32_n860CRO_FechaFactGar ;
		private DateTime[] P00B32_A859CRO_FechaFact ;
		private bool[] P00B32_n859CRO_FechaFact ;
		private DateTime[] P00B32_A858CRO_FechaDev ;
		private bool[] P00B32_n858CRO_FechaDev ;
		private short[] P00B32_A979CRO_Homologado ;
		private bool[] P00B32_n979CRO_Homologado ;
		private string[] P00B32_A963CRO_FolioInterno ;
		private bool[] P00B32_n963CRO_FolioInterno ;
		private string[] P00B32_A590CRO_TotalREN ;
		private bool[] P00B32_n590CRO_TotalREN ;
		private string[] P00B32_A589CRO_TotalREB ;
		private bool[] P00B32_n589CRO_TotalREB ;
		private string[] P00B32_A819CRO_ModeloCod ;
		private bool[] P00B32_n819CRO_ModeloCod ;
		private string[] P00B32_A587CRO_MarcaComp ;
		private bool[] P00B32_n587CRO_MarcaComp ;
		private string[] P00B32_A586CRO_Patente ;
		private bool[] P00B32_n586CRO_Patente ;
		private string[] P00B32_A585CRO_Cliente ;
		private bool[] P00B32_n585CRO_Cliente ;
		private string[] P00B32_A584CRO_TipoOT ;
		/// <summary>
		/// B32 closes with TipoOT and NumOT, neither followed by an n array.
		/// </summary>
		private string[] P00B32_A583CRO_NumOT ;
		/// <summary>
		/// This is the query buffer for NumOT, with the same column set as the VELRANEX block.
		/// </summary>
		private string[] P00B33_A583CRO_NumOT ;
		private string[] P00B33_A1002CRO_CargaUsuario ;
		private bool[] P00B33_n1002CRO_CargaUsuario ;
		private string[] P00B33_A1004CRO_CargaHora ;
		private bool[] P00B33_n1004CRO_CargaHora ;
		private DateTime[] P00B33_A1003CRO_CargaFecha ;
		private bool[] P00B33_n1003CRO_CargaFecha ;
		private DateTime[] P00B33_A862CRO_FechaOrden ;
		private bool[] P00B33_n862CRO_FechaOrden ;
		private DateTime[] P00B33_A861CRO_FechaGdd ;
		private bool[] P00B33_n861CRO_FechaGdd ;
		private DateTime[] P00B33_A860CRO_FechaFactGar ;
		private bool[] P00B33_n860CRO_FechaFactGar ;
		private DateTime[] P00B33_A859CRO_FechaFact ;
		private bool[] P00B33_n859CRO_FechaFact ;
		private DateTime[] P00B33_A858CRO_FechaDev ;
		private bool[] P00B33_n858CRO_FechaDev ;
		private short[] P00B33_A979CRO_Homologado ;
		private bool[] P00B33_n979CRO_Homologado ;
		private string[] P00B33_A963CRO_FolioInterno ;
		private bool[] P00B33_n963CRO_FolioInterno ;
		private string[] P00B33_A590CRO_TotalREN ;
		private bool[] P00B33_n590CRO_TotalREN ;
		private string[] P00B33_A589CRO_TotalREB ;
		private bool[] P00B33_n589CRO_TotalREB ;
		private string[] P00B33_A819CRO_ModeloCod ;
		private bool[] P00B33_n819CRO_ModeloCod ;
		private string[] P00B33_A587CRO_MarcaComp ;
		private bool[] P00B33_n587CRO_MarcaComp ;
		private string[] P00B33_A586CRO_Patente ;
		private bool[] P00B33_n586CRO_Patente ;
		private string[] P00B33_A585CRO_Cliente ;
		private bool[] P00B33_n585CRO_Cliente ;
		private string[] P00B33_A584CRO_TipoOT ;
		private string[] P00B33_A582CRO_VELRANEX ;
		/// <summary>
		/// In the TipoOT block, as in the NumOT block, the listed column has no n array after it.
		/// VELRANEX and NumOT close the block.
		/// </summary>
		private string[] P00B34_A584CRO_TipoOT ;
		private string[] P00B34_A1002CRO_CargaUsuario ;
		private bool[] P00B34_n1002CRO_CargaUsuario ;
		private string[] P00B34_A1004CRO_CargaHora ;
		private bool[] P00B34_n1004CRO_CargaHora ;
		private DateTime[] P00B34_A1003CRO_CargaFecha ;
		private bool[] P00B34_n1003CRO_CargaFecha ;
		private DateTime[] P00B34_A862CRO_FechaOrden ;
		private bool[] P00B34_n862CRO_FechaOrden ;
		private DateTime[] P00B34_A861CRO_FechaGdd ;
		private bool[] P00B34_n861CRO_FechaGdd ;
		private DateTime[] P00B34_A860CRO_FechaFactGar ;
		private bool[] P00B34_n860CRO_FechaFactGar ;
		private DateTime[] P00B34_A859CRO_FechaFact ;
		private bool[] P00B34_n859CRO_FechaFact ;
		private DateTime[] P00B34_A858CRO_FechaDev ;
		private bool[] P00B34_n858CRO_FechaDev ;
		private short[] P00B34_A979CRO_Homologado ;
		private bool[] P00B34_n979CRO_Homologado ;
		private string[] P00B34_A963CRO_FolioInterno ;
		private bool[] P00B34_n963CRO_FolioInterno ;
		private string[] P00B34_A590CRO_TotalREN ;
		private bool[] P00B34_n590CRO_TotalREN ;
		private string[] P00B34_A589CRO_TotalREB ;
		private bool[] P00B34_n589CRO_TotalREB ;
		private string[] P00B34_A819CRO_ModeloCod ;
		private bool[] P00B34_n819CRO_ModeloCod ;
		private string[] P00B34_A587CRO_MarcaComp ;
		private bool[] P00B34_n587CRO_MarcaComp ;
		private string[] P00B34_A586CRO_Patente ;
		private bool[] P00B34_n586CRO_Patente ;
		private string[] P00B34_A585CRO_Cliente ;
		private bool[] P00B34_n585CRO_Cliente ;
		private string[] P00B34_A583CRO_NumOT ;
		private string[] P00B34_A582CRO_VELRANEX ;
		/// <summary>
		/// From the Cliente block on, the listed column is nullable, so its n array directly
		/// follows it. That column then drops out of the later part of the block.
		/// </summary>
		private string[] P00B35_A585CRO_Cliente ;
		private bool[] P00B35_n585CRO_Cliente ;
		private string[] P00B35_A1002CRO_CargaUsuario ;
		private bool[] P00B35_n1002CRO_CargaUsuario ;
		private string[] P00B35_A1004CRO_CargaHora ;
		private bool[] P00B35_n1004CRO_CargaHora ;
		private DateTime[] P00B35_A1003CRO_CargaFecha ;
		private bool[] P00B35_n1003CRO_CargaFecha ;
		private DateTime[] P00B35_A862CRO_FechaOrden ;
		private bool[] P00B35_n862CRO_FechaOrden ;
		private DateTime[] P00B35_A861CRO_FechaGdd ;
		private bool[] P00B35_n861CRO_FechaGdd ;
		private DateTime[] P00B35_A860CRO_FechaFactGar ;
		private bool[] P00B35_n860CRO_FechaFactGar ;
		private DateTime[] P00B35_A859CRO_FechaFact ;
		private bool[] P00B35_n859CRO_FechaFact ;
		private DateTime[] P00B35_A858CRO_FechaDev ;
		private bool[] P00B35_n858CRO_FechaDev ;
		private short[] P00B35_A979CRO_Homologado ;
		private bool[] P00B35_n979CRO_Homologado ;
		private string[] P00B35_A963CRO_FolioInterno ;
		private bool[] P00B35_n963CRO_FolioInterno ;
		private string[] P00B35_A590CRO_TotalREN ;
		private bool[] P00B35_n590CRO_TotalREN ;
		private string[] P00B35_A589CRO_TotalREB ;
		private bool[] P00B35_n589CRO_TotalREB ;
		private string[] P00B35_A819CRO_ModeloCod ;
		private bool[] P00B35_n819CRO_ModeloCod ;
		private string[] P00B35_A587CRO_MarcaComp ;
		private bool[] P00B35_n587CRO_MarcaComp ;
		private string[] P00B35_A586CRO_Patente ;
		private bool[] P00B35_n586CRO_Patente ;
		private string[] P00B35_A584CRO_TipoOT ;
		private string[] P00B35_A583CRO_NumOT ;
		private string[] P00B35_A582CRO_VELRANEX ;
		/// <summary>
		/// The Patente block leads with Patente and its null flag. Cliente keeps its usual place
		/// before the three non-nullable columns at the end.
		/// </summary>
		private string[] P00B36_A586CRO_Patente ;
		private bool[] P00B36_n586CRO_Patente ;
		private string[] P00B36_A1002CRO_CargaUsuario ;
		private bool[] P00B36_n1002CRO_CargaUsuario ;
		private string[] P00B36_A1004CRO_CargaHora ;
		private bool[] P00B36_n1004CRO_CargaHora ;
		private DateTime[] P00B36_A1003CRO_CargaFecha ;
		private bool[] P00B36_n1003CRO_CargaFecha ;
		private DateTime[] P00B36_A862CRO_FechaOrden ;
		private bool[] P00B36_n862CRO_FechaOrden ;
		private DateTime[] P00B36_A861CRO_FechaGdd ;
		private bool[] P00B36_n861CRO_FechaGdd ;
		private DateTime[] P00B36_A860CRO_FechaFactGar ;
		private bool[] P00B36_n860CRO_FechaFactGar ;
		private DateTime[] P00B36_A859CRO_FechaFact ;
		private bool[] P00B36_n859CRO_FechaFact ;
		private DateTime[] P00B36_A858CRO_FechaDev ;
		private bool[] P00B36_n858CRO_FechaDev ;
		private short[] P00B36_A979CRO_Homologado ;
		private bool[] P00B36_n979CRO_Homologado ;
		private string[] P00B36_A963CRO_FolioInterno ;
		private bool[] P00B36_n963CRO_FolioInterno ;
		private string[] P00B36_A590CRO_TotalREN ;
		private bool[] P00B36_n590CRO_TotalREN ;
		private string[] P00B36_A589CRO_TotalREB ;
		private bool[] P00B36_n589CRO_TotalREB ;
		private string[] P00B36_A819CRO_ModeloCod ;
		private bool[] P00B36_n819CRO_ModeloCod ;
		private string[] P00B36_A587CRO_MarcaComp ;
		private bool[] P00B36_n587CRO_MarcaComp ;
		private string[] P00B36_A585CRO_Cliente ;
		private bool[] P00B36_n585CRO_Cliente ;
		private string[] P00B36_A584CRO_TipoOT ;
		private string[] P00B36_A583CRO_NumOT ;
		private string[] P00B36_A582CRO_VELRANEX ;
		/// <summary>
		/// The MarcaComp block follows the same pattern, with MarcaComp moved to the front.
		/// </summary>
		private string[] P00B37_A587CRO_MarcaComp ;
		private bool[] P00B37_n587CRO_MarcaComp ;
		private string[] P00B37_A1002CRO_CargaUsuario ;
		private bool[] P00B37_n1002CRO_CargaUsuario ;
		private string[] P00B37_A1004CRO_CargaHora ;
		private bool[] P00B37_n1004CRO_CargaHora ;
		private DateTime[] P00B37_A1003CRO_CargaFecha ;
		private bool[] P00B37_n1003CRO_CargaFecha ;
		private DateTime[] P00B37_A862CRO_FechaOrden ;
		private bool[] P00B37_n862CRO_FechaOrden ;
		private DateTime[] P00B37_A861CRO_FechaGdd ;
		private bool[] P00B37_n861CRO_FechaGdd ;
		private DateTime[] P00B37_A860CRO_FechaFactGar ;
		private bool[] P00B37_n860CRO_FechaFactGar ;
		private DateTime[] P00B37_A859CRO_FechaFact ;
		private bool[] P00B37_n859CRO_FechaFact ;
		private DateTime[] P00B37_A858CRO_FechaDev ;
		private bool[] P00B37_n858CRO_FechaDev ;
		private short[] P00B37_A979CRO_Homologado ;
		private bool[] P00B37_n979CRO_Homologado ;
		private string[] P00B37_A963CRO_FolioInterno ;
		private bool[] P00B37_n963CRO_FolioInterno ;
		private string[] P00B37_A590CRO_TotalREN ;
		private bool[] P00B37_n590CRO_TotalREN ;
		private string[] P00B37_A589CRO_TotalREB ;
		private bool[] P00B37_n589CRO_TotalREB ;
		private string[] P00B37_A819CRO_ModeloCod ;
		private bool[] P00B37_n819CRO_ModeloCod ;
		private string[] P00B37_A586CRO_Patente ;
		private bool[] P00B37_n586CRO_Patente ;
		private string[] P00B37_A585CRO_Cliente ;
		private bool[] P00B37_n585CRO_Cliente ;
		private string[] P00B37_A584CRO_TipoOT ;
		private string[] P00B37_A583CRO_NumOT ;
		private string[] P00B37_A582CRO_VELRANEX ;
		/// <summary>
		/// The ModeloCod block follows the same pattern, with ModeloCod moved to the front.
		/// </summary>
		private string[] P00B38_A819CRO_ModeloCod ;
		private bool[] P00B38_n819CRO_ModeloCod ;
		private string[] P00B38_A1002CRO_CargaUsuario ;
		private bool[] P00B38_n1002CRO_CargaUsuario ;
		private string[] P00B38_A1004CRO_CargaHora ;
		private bool[] P00B38_n1004CRO_CargaHora ;
		private DateTime[] P00B38_A1003CRO_CargaFecha ;
		private bool[] P00B38_n1003CRO_CargaFecha ;
		private DateTime[] P00B38_A862CRO_FechaOrden ;
		private bool[] P00B38_n862CRO_FechaOrden ;
		private DateTime[] P00B38_A861CRO_FechaGdd ;
		private bool[] P00B38_n861CRO_FechaGdd ;
		private DateTime[] P00B38_A860CRO_FechaFactGar ;
		private bool[] P00B38_n860CRO_FechaFactGar ;
		private DateTime[] P00B38_A859CRO_FechaFact ;
		private bool[] P00B38_n859CRO_FechaFact ;
		private DateTime[] P00B38_A858CRO_FechaDev ;
		private bool[] P00B38_n858CRO_FechaDev ;
		private short[] P00B38_A979CRO_Homologado ;
		private bool[] P00B38_n979CRO_Homologado ;
		private string[] P00B38_A963CRO_FolioInterno ;
		private bool[] P00B38_n963CRO_FolioInterno ;
		private string[] P00B38_A590CRO_TotalREN ;
		private bool[] P00B38_n590CRO_TotalREN ;
		private string[] P00B38_A589CRO_TotalREB ;
		private bool[] P00B38_n589CRO_TotalREB ;
		private string[] P00B38_A587CRO_MarcaComp ;
		private bool[] P00B38_n587CRO_MarcaComp ;
		private string[] P00B38_A586CRO_Patente ;
		private bool[] P00B38_n586CRO_Patente ;
		private string[] P00B38_A585CRO_Cliente ;
		private bool[] P00B38_n585CRO_Cliente ;
		private string[] P00B38_A584CRO_TipoOT ;
		private string[] P00B38_A583CRO_NumOT ;
		private string[] P00B38_A582CRO_VELRANEX ;
		/// <summary>
		/// The TotalREB block leads with TotalREB. The TotalREN array keeps its place right after
		/// FolioInterno.
		/// </summary>
		private string[] P00B39_A589CRO_TotalREB ;
		private bool[] P00B39_n589CRO_TotalREB ;
		private string[] P00B39_A1002CRO_CargaUsuario ;
		private bool[] P00B39_n1002CRO_CargaUsuario ;
		private string[] P00B39_A1004CRO_CargaHora ;
		private bool[] P00B39_n1004CRO_CargaHora ;
		private DateTime[] P00B39_A1003CRO_CargaFecha ;
		private bool[] P00B39_n1003CRO_CargaFecha ;
		private DateTime[] P00B39_A862CRO_FechaOrden ;
		private bool[] P00B39_n862CRO_FechaOrden ;
		private DateTime[] P00B39_A861CRO_FechaGdd ;
		private bool[] P00B39_n861CRO_FechaGdd ;
		private DateTime[] P00B39_A860CRO_FechaFactGar ;
		private bool[] P00B39_n860CRO_FechaFactGar ;
		private DateTime[] P00B39_A859CRO_FechaFact ;
		private bool[] P00B39_n859CRO_FechaFact ;
		private DateTime[] P00B39_A858CRO_FechaDev ;
		private bool[] P00B39_n858CRO_FechaDev ;
		private short[] P00B39_A979CRO_Homologado ;
		private bool[] P00B39_n979CRO_Homologado ;
		private string[] P00B39_A963CRO_FolioInterno ;
		private bool[] P00B39_n963CRO_FolioInterno ;
		private string[] P00B39_A590CRO_TotalREN ;
		private bool[] P00B39_n590CRO_TotalREN ;
		private string[] P00B39_A819CRO_ModeloCod ;
		private bool[] P00B39_n819CRO_ModeloCod ;
		private string[] P00B39_A587CRO_MarcaComp ;
		private bool[] P00B39_n587CRO_MarcaComp ;
		private string[] P00B39_A586CRO_Patente ;
		private bool[] P00B39_n586CRO_Patente ;
		private string[] P00B39_A585CRO_Cliente ;
		private bool[] P00B39_n585CRO_Cliente ;
		private string[] P00B39_A584CRO_TipoOT ;
		private string[] P00B39_A583CRO_NumOT ;
		private string[] P00B39_A582CRO_VELRANEX ;
		/// <summary>
		/// The TotalREN block leads with TotalREN. TotalREB then moves down to sit after
		/// FolioInterno.
		/// </summary>
		private string[] P00B310_A590CRO_TotalREN ;
		private bool[] P00B310_n590CRO_TotalREN ;
		private string[] P00B310_A1002CRO_CargaUsuario ;
		private bool[] P00B310_n1002CRO_CargaUsuario ;
		private string[] P00B310_A1004CRO_CargaHora ;
		private bool[] P00B310_n1004CRO_CargaHora ;
		private DateTime[] P00B310_A1003CRO_CargaFecha ;
		private bool[] P00B310_n1003CRO_CargaFecha ;
		private DateTime[] P00B310_A862CRO_FechaOrden ;
		private bool[] P00B310_n862CRO_FechaOrden ;
		private DateTime[] P00B310_A861CRO_FechaGdd ;
		private bool[] P00B310_n861CRO_FechaGdd ;
		private DateTime[] P00B310_A860CRO_FechaFactGar ;
		private bool[] P00B310_n860CRO_FechaFactGar ;
		private DateTime[] P00B310_A859CRO_FechaFact ;
		private bool[] P00B310_n859CRO_FechaFact ;
		private DateTime[] P00B310_A858CRO_FechaDev ;
		private bool[] P00B310_n858CRO_FechaDev ;
		private short[] P00B310_A979CRO_Homologado ;
		private bool[] P00B310_n979CRO_Homologado ;
		private string[] P00B310_A963CRO_FolioInterno ;
		private bool[] P00B310_n963CRO_FolioInterno ;
		private string[] P00B310_A589CRO_TotalREB ;
		private bool[] P00B310_n589CRO_TotalREB ;
		private string[] P00B310_A819CRO_ModeloCod ;
		private bool[] P00B310_n819CRO_ModeloCod ;
		private string[] P00B310_A587CRO_MarcaComp ;
		private bool[] P00B310_n587CRO_MarcaComp ;
		private string[] P00B310_A586CRO_Patente ;
		private bool[] P00B310_n586CRO_Patente ;
		private string[] P00B310_A585CRO_Cliente ;
		private bool[] P00B310_n585CRO_Cliente ;
		private string[] P00B310_A584CRO_TipoOT ;
		private string[] P00B310_A583CRO_NumOT ;
		private string[] P00B310_A582CRO_VELRANEX ;
		/// <summary>
		/// The FolioInterno block leads with FolioInterno, and Homologado is followed directly by
		/// TotalREN.
		/// </summary>
		private string[] P00B311_A963CRO_FolioInterno ;
		private bool[] P00B311_n963CRO_FolioInterno ;
		private string[] P00B311_A1002CRO_CargaUsuario ;
		private bool[] P00B311_n1002CRO_CargaUsuario ;
		private string[] P00B311_A1004CRO_CargaHora ;
		private bool[] P00B311_n1004CRO_CargaHora ;
		private DateTime[] P00B311_A1003CRO_CargaFecha ;
		private bool[] P00B311_n1003CRO_CargaFecha ;
		private DateTime[] P00B311_A862CRO_FechaOrden ;
		private bool[] P00B311_n862CRO_FechaOrden ;
		private DateTime[] P00B311_A861CRO_FechaGdd ;
		private bool[] P00B311_n861CRO_FechaGdd ;
		private DateTime[] P00B311_A860CRO_FechaFactGar ;
		private bool[] P00B311_n860CRO_FechaFactGar ;
		private DateTime[] P00B311_A859CRO_FechaFact ;
		private bool[] P00B311_n859CRO_FechaFact ;
		private DateTime[] P00B311_A858CRO_FechaDev ;
		private bool[] P00B311_n858CRO_FechaDev ;
		private short[] P00B311_A979CRO_Homologado ;
		private bool[] P00B311_n979CRO_Homologado ;
		private string[] P00B311_A590CRO_TotalREN ;
		private bool[] P00B311_n590CRO_TotalREN ;
		private string[] P00B311_A589CRO_TotalREB ;
		private bool[] P00B311_n589CRO_TotalREB ;
		private string[] P00B311_A819CRO_ModeloCod ;
		private bool[] P00B311_n819CRO_ModeloCod ;
		private string[] P00B311_A587CRO_MarcaComp ;
		private bool[] P00B311_n587CRO_MarcaComp ;
		private string[] P00B311_A586CRO_Patente ;
		private bool[] P00B311_n586CRO_Patente ;
		private string[] P00B311_A585CRO_Cliente ;
		private bool[] P00B311_n585CRO_Cliente ;
		private string[] P00B311_A584CRO_TipoOT ;
		private string[] P00B311_A583CRO_NumOT ;
		private string[] P00B311_A582CRO_VELRANEX ;
		/// <summary>
		/// The CargaHora block leads with CargaHora, so CargaUsuario comes second. That reverses
		/// the CargaUsuario-then-CargaHora order used in every other block.
		/// </summary>
		private string[] P00B312_A1004CRO_CargaHora ;
		private bool[] P00B312_n1004CRO_CargaHora ;
		private string[] P00B312_A1002CRO_CargaUsuario ;
		private bool[] P00B312_n1002CRO_CargaUsuario ;
		private DateTime[] P00B312_A1003CRO_CargaFecha ;
		private bool[] P00B312_n1003CRO_CargaFecha ;
		private DateTime[] P00B312_A862CRO_FechaOrden ;
		private bool[] P00B312_n862CRO_FechaOrden ;
		private DateTime[] P00B312_A861CRO_FechaGdd ;
		private bool[] P00B312_n861CRO_FechaGdd ;
		private DateTime[] P00B312_A860CRO_FechaFactGar ;
		private bool[] P00B312_n860CRO_FechaFactGar ;
		private DateTime[] P00B312_A859CRO_FechaFact ;
		private bool[] P00B312_n859CRO_FechaFact ;
		private DateTime[] P00B312_A858CRO_FechaDev ;
		private bool[] P00B312_n858CRO_FechaDev ;
		private short[] P00B312_A979CRO_Homologado ;
		private bool[] P00B312_n979CRO_Homologado ;
		private string[] P00B312_A963CRO_FolioInterno ;
		private bool[] P00B312_n963CRO_FolioInterno ;
		private string[] P00B312_A590CRO_TotalREN ;
		private bool[] P00B312_n590CRO_TotalREN ;
		private string[] P00B312_A589CRO_TotalREB ;
		private bool[] P00B312_n589CRO_TotalREB ;
		private string[] P00B312_A819CRO_ModeloCod ;
		private bool[] P00B312_n819CRO_ModeloCod ;
		private string[] P00B312_A587CRO_MarcaComp ;
		private bool[] P00B312_n587CRO_MarcaComp ;
		private string[] P00B312_A586CRO_Patente ;
		private bool[] P00B312_n586CRO_Patente ;
		private string[] P00B312_A585CRO_Cliente ;
		private bool[] P00B312_n585CRO_Cliente ;
		private string[] P00B312_A584CRO_TipoOT ;
		private string[] P00B312_A583CRO_NumOT ;
		private string[] P00B312_A582CRO_VELRANEX ;
		/// <summary>
		/// The CargaUsuario block lists its own column first, which puts it in the same place as in
		/// every other block. It is the only block whose first array matches the common order.
		/// </summary>
		private string[] P00B313_A1002CRO_CargaUsuario ;
		private bool[] P00B313_n1002CRO_CargaUsuario ;
		private string[] P00B313_A1004CRO_CargaHora ;
		private bool[] P00B313_n1004CRO_CargaHora ;
		private DateTime[] P00B313_A1003CRO_CargaFecha ;
		private bool[] P00B313_n1003CRO_CargaFecha ;
		private DateTime[] P00B313_A862CRO_FechaOrden ;
		private bool[] P00B313_n862CRO_FechaOrden ;
		private DateTime[] P00B313_A861CRO_FechaGdd ;
		private bool[] P00B313_n861CRO_FechaGdd ;
		private DateTime[] P00B313_A860CRO_FechaFactGar ;
		private bool[] P00B313_n860CRO_FechaFactGar ;
		private DateTime[] P00B313_A859CRO_FechaFact ;
		private bool[] P00B313_n859CRO_FechaFact ;
		private DateTime[] P00B313_A858CRO_FechaDev ;
		private bool[] P00B313_n858CRO_FechaDev ;
		private short[] P00B313_A979CRO_Homologado ;
		private bool[] P00B313_n979CRO_Homologado ;
		private string[] P00B313_A963CRO_FolioInterno ;
		private bool[] P00B313_n963CRO_FolioInterno ;
		private string[] P00B313_A590CRO_TotalREN ;
		private bool[] P00B313_n590CRO_TotalREN ;
		private string[] P00B313_A589CRO_TotalREB ;
		private bool[] P00B313_n589CRO_TotalREB ;
		private string[] P00B313_A819CRO_ModeloCod ;
		private bool[] P00B313_n819CRO_ModeloCod ;
		private string[] P00B313_A587CRO_MarcaComp ;
		private bool[] P00B313_n587CRO_MarcaComp ;
		private string[] P00B313_A586CRO_Patente ;
		private bool[] P00B313_n586CRO_Patente ;
		private string[] P00B313_A585CRO_Cliente ;
		private bool[] P00B313_n585CRO_Cliente ;
		private string[] P00B313_A584CRO_TipoOT ;
		private string[] P00B313_A583CRO_NumOT ;
		private string[] P00B313_A582CRO_VELRANEX ;
		/// <summary>
		/// The grid state, one filter value and one dynamic filter are typed from wwpbaseobjects
		/// SDTs. Their members are not declared in this class.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV28GridState ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV29GridStateFilterValue ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV30GridStateDynamicFilter ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
		/// <summary>
		/// AV25count is a long, while AV152GXV1 is an int.
		/// </summary>
		private int AV152GXV1 ;
		private long AV25count ;
		private bool returnInSub ;
		/// <summary>
		/// Twelve BRKB flags exist, as many as there are P00B3x blocks. Their suffixes step by two
		/// from 32 to 324, so past B32 a flag's name does not match any block's suffix. Which flag
		/// goes with which query cannot be read from the names.
		/// </summary>
		private bool BRKB32 ;
		/// <summary>
		/// These sixteen flags are the single-row partners of the n arrays and cover the same
		/// nullable columns. VELRANEX, NumOT and TipoOT have no flag here, matching their A
		/// scalars.
		/// </summary>
		private bool n1002CRO_CargaUsuario ;
		private bool n1004CRO_CargaHora ;
		private bool n1003CRO_CargaFecha ;
		private bool n862CRO_FechaOrden ;
		private bool n861CRO_FechaGdd ;
		private bool n860CRO_FechaFactGar ;
		private bool n859CRO_FechaFact ;
		private bool n858CRO_FechaDev ;
		private bool n979CRO_Homologado ;
		private bool n963CRO_FolioInterno ;
		private bool n590CRO_TotalREN ;
		private bool n589CRO_TotalREB ;
		private bool n819CRO_ModeloCod ;
		private bool n587CRO_MarcaComp ;
		private bool n586CRO_Patente ;
		private bool n585CRO_Cliente ;
		private bool BRKB34 ;
		private bool BRKB36 ;
		private bool BRKB38 ;
		private bool BRKB310 ;
		private bool BRKB312 ;
		private bool BRKB314 ;
		private bool BRKB316 ;
		private bool BRKB318 ;
		private bool BRKB320 ;
		private bool BRKB322 ;
		private bool BRKB324 ;
	}

}
