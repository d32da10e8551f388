/*
 * Puts every field of the cro_otwwexport procedure into a known empty state and then sets up the
 * data store that reads the export's rows. Strings become "", dates DateTime.MinValue and numeric
 * filter values 0, while the grid-state, column-selector, context and Excel objects are created
 * fresh. The one-element P00B42 arrays are allocated next and handed, in one fixed order, to a
 * DataStoreProvider built on cro_otwwexport__default, so the provider and this class hold the same
 * array objects. Every buffer must exist before that provider is built, and the context error code
 * is cleared last.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Office;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
public partial class cro_otwwexport : GXProcedure
{
	/// <summary>
	/// Runs as one straight sequence with no branches, so each call leaves the same starting state
	/// whatever the fields held before. Two points in the order are fixed. First, context has to be
	/// usable from the first object creation on, because it is passed to each Sdt constructor and
	/// GetSession is called on it. Second, all P00B42 arrays must be assigned before pr_default is
	/// built, because the array literal captures the references held at that moment. A buffer
	/// reassigned afterwards would no longer be the object the provider holds.
	/// </summary>
	public override void initialize( )
	{
      // Filename and ErrorMessage start as empty strings rather than null, so a run that never
      // assigns them leaves both as "". A test for "not set" therefore has to check for an empty
      // string.
      AV12Filename = "";
      AV13ErrorMessage = "";
      // Each Sdt object here is a new instance built with the current context, so no context data,
      // grid state or column layout carries over from an earlier run of the same procedure object.
      AV9WWPContext = new SdtWWPContext(context);
      // The Excel document is the only object in this group created without the context argument;
      // it starts as a new, separate instance on every call.
      AV11ExcelDocument = new ExcelDocumentI();
      // The grid state and the single dynamic-filter entry are two distinct objects created side
      // by side, each empty at the start of the run.
      AV33GridState = new SdtWWPGridState(context);
      AV30GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
      // The dynamic filter fields come in three groups of the same shape, ending in 1, 2 and 3,
      // and each group is opened by its DynamicFiltersSelector string. The groups start here, at
      // the selector for 2 and at the selector for 3. Every value in a group is reset, not only
      // the one a selector points to, so no value from an earlier run is left behind under a
      // different selector.
      AV19DynamicFiltersSelector1 = "";
      AV49CRO_VELRANEX1 = "";
      AV50CRO_NumOT1 = "";
      AV51CRO_TipoOT1 = "";
      AV21CRO_Cliente1 = "";
      AV52CRO_Patente1 = "";
      AV53CRO_MarcaComp1 = "";
      AV54CRO_ModeloCod1 = "";
      AV55CRO_TotalREB1 = "";
      AV56CRO_TotalREN1 = "";
      AV57CRO_FolioInterno1 = "";
      // Homologado is the one numeric value in each group, so its empty state is 0 rather than "".
      // A filter value of 0 therefore cannot be told apart from the reset value by the value
      // alone.
      AV58CRO_Homologado1 = 0;
      // Dates come in From and _To pairs, six per group: FechaDev, FechaFact, FechaFactGar,
      // FechaGdd, FechaOrden and CargaFecha. DateTime is a value type and can never be null, so
      // DateTime.MinValue serves as the empty value throughout this method, and a check for an
      // unset bound has to compare against it.
      AV128CRO_FechaDev1 = DateTime.MinValue;
      AV129CRO_FechaDev_To1 = DateTime.MinValue;
      AV134CRO_FechaFact1 = DateTime.MinValue;
      AV135CRO_FechaFact_To1 = DateTime.MinValue;
      AV136CRO_FechaFactGar1 = DateTime.MinValue;
      AV137CRO_FechaFactGar_To1 = DateTime.MinValue;
      AV138CRO_FechaGdd1 = DateTime.MinValue;
      AV139CRO_FechaGdd_To1 = DateTime.MinValue;
      AV140CRO_FechaOrden1 = DateTime.MinValue;
      AV141CRO_FechaOrden_To1 = DateTime.MinValue;
      // CargaFecha closes the date pairs of group 1. A range left as reset has both bounds equal
      // to DateTime.MinValue, the smallest value DateTime can hold.
      AV61CRO_CargaFecha1 = DateTime.MinValue;
      AV62CRO_CargaFecha_To1 = DateTime.MinValue;
      // CargaHora is held as a string, unlike CargaFecha beside it, so it resets to "" and,
      // further down, has an lV counterpart, which none of the date fields have.
      AV63CRO_CargaHora1 = "";
      AV59CRO_CargaUsuario1 = "";
      // The second group has the same members and the same defaults as the first. Its AV numbers
      // do not follow a fixed offset from group 1: the selector is AV23 against AV19, a gap of 4,
      // while VELRANEX is AV64 against AV49, a gap of 15. Match the fields of different groups by
      // name suffix, not by number.
      AV23DynamicFiltersSelector2 = "";
      AV64CRO_VELRANEX2 = "";
      AV65CRO_NumOT2 = "";
      AV66CRO_TipoOT2 = "";
      AV25CRO_Cliente2 = "";
      AV67CRO_Patente2 = "";
      AV68CRO_MarcaComp2 = "";
      AV69CRO_ModeloCod2 = "";
      AV70CRO_TotalREB2 = "";
      AV71CRO_TotalREN2 = "";
      AV72CRO_FolioInterno2 = "";
      AV73CRO_Homologado2 = 0;
      AV130CRO_FechaDev2 = DateTime.MinValue;
      AV131CRO_FechaDev_To2 = DateTime.MinValue;
      AV142CRO_FechaFact2 = DateTime.MinValue;
      AV143CRO_FechaFact_To2 = DateTime.MinValue;
      AV144CRO_FechaFactGar2 = DateTime.MinValue;
      AV145CRO_FechaFactGar_To2 = DateTime.MinValue;
      AV146CRO_FechaGdd2 = DateTime.MinValue;
      AV147CRO_FechaGdd_To2 = DateTime.MinValue;
      AV148CRO_FechaOrden2 = DateTime.MinValue;
      AV149CRO_FechaOrden_To2 = DateTime.MinValue;
      AV75CRO_CargaFecha2 = DateTime.MinValue;
      AV76CRO_CargaFecha_To2 = DateTime.MinValue;
      AV77CRO_CargaHora2 = "";
      AV74CRO_CargaUsuario2 = "";
      // The third group again has the same members. For example, VELRANEX is AV78 here, AV64 in
      // group 2 and AV49 in group 1, while Cliente is AV29, AV25 and AV21.
      AV27DynamicFiltersSelector3 = "";
      AV78CRO_VELRANEX3 = "";
      AV79CRO_NumOT3 = "";
      AV80CRO_TipoOT3 = "";
      AV29CRO_Cliente3 = "";
      AV81CRO_Patente3 = "";
      AV82CRO_MarcaComp3 = "";
      AV83CRO_ModeloCod3 = "";
      AV84CRO_TotalREB3 = "";
      AV85CRO_TotalREN3 = "";
      AV86CRO_FolioInterno3 = "";
      AV87CRO_Homologado3 = 0;
      AV132CRO_FechaDev3 = DateTime.MinValue;
      AV133CRO_FechaDev_To3 = DateTime.MinValue;
      AV150CRO_FechaFact3 = DateTime.MinValue;
      AV151CRO_FechaFact_To3 = DateTime.MinValue;
      AV152CRO_FechaFactGar3 = DateTime.MinValue;
      AV153CRO_FechaFactGar_To3 = DateTime.MinValue;
      AV154CRO_FechaGdd3 = DateTime.MinValue;
      AV155CRO_FechaGdd_To3 = DateTime.MinValue;
      AV156CRO_FechaOrden3 = DateTime.MinValue;
      AV157CRO_FechaOrden_To3 = DateTime.MinValue;
      AV89CRO_CargaFecha3 = DateTime.MinValue;
      AV90CRO_CargaFecha_To3 = DateTime.MinValue;
      AV91CRO_CargaHora3 = "";
      AV88CRO_CargaUsuario3 = "";
      // These column filters stand apart from the three groups. Each text column has a plain value
      // and a _Sel value, both reset to "". Here the _Sel line comes first even though it carries
      // the higher AV number, AV47 against AV46. Each line is an independent assignment, so the
      // order within this block has no effect on the result.
      AV47TFCRO_VELRANEX_Sel = "";
      AV46TFCRO_VELRANEX = "";
      AV93TFCRO_NumOT_Sel = "";
      AV92TFCRO_NumOT = "";
      AV95TFCRO_TipoOT_Sel = "";
      AV94TFCRO_TipoOT = "";
      AV97TFCRO_Cliente_Sel = "";
      AV96TFCRO_Cliente = "";
      AV99TFCRO_Patente_Sel = "";
      AV98TFCRO_Patente = "";
      AV101TFCRO_MarcaComp_Sel = "";
      AV100TFCRO_MarcaComp = "";
      AV103TFCRO_ModeloCod_Sel = "";
      AV102TFCRO_ModeloCod = "";
      AV105TFCRO_TotalREB_Sel = "";
      AV104TFCRO_TotalREB = "";
      AV107TFCRO_TotalREN_Sel = "";
      AV106TFCRO_TotalREN = "";
      AV109TFCRO_FolioInterno_Sel = "";
      AV108TFCRO_FolioInterno = "";
      // Homologado is the only column filter kept as a numeric pair, a lower value and a _To
      // value, and both reset to 0 rather than "".
      AV110TFCRO_Homologado = 0;
      AV111TFCRO_Homologado_To = 0;
      // Six date ranges follow, covering the same six dates as the groups, each with a From and a
      // _To bound reset to DateTime.MinValue.
      AV118TFCRO_FechaDev = DateTime.MinValue;
      AV119TFCRO_FechaDev_To = DateTime.MinValue;
      AV120TFCRO_FechaFact = DateTime.MinValue;
      AV121TFCRO_FechaFact_To = DateTime.MinValue;
      AV122TFCRO_FechaFactGar = DateTime.MinValue;
      AV123TFCRO_FechaFactGar_To = DateTime.MinValue;
      AV124TFCRO_FechaGdd = DateTime.MinValue;
      AV125TFCRO_FechaGdd_To = DateTime.MinValue;
      AV126TFCRO_FechaOrden = DateTime.MinValue;
      AV127TFCRO_FechaOrden_To = DateTime.MinValue;
      AV114TFCRO_CargaFecha = DateTime.MinValue;
      AV115TFCRO_CargaFecha_To = DateTime.MinValue;
      // CargaHora and CargaUsuario close the column filters. Unlike the dates just before them,
      // they are text and so carry both a _Sel and a plain value.
      AV117TFCRO_CargaHora_Sel = "";
      AV116TFCRO_CargaHora = "";
      AV113TFCRO_CargaUsuario_Sel = "";
      AV112TFCRO_CargaUsuario = "";
      // The session is fetched once and kept in AV31Session, so the rest of this run works through
      // that one object. GetSession is called directly on context, so a null context fails here
      // with a NullReferenceException if no earlier line has already failed.
      AV31Session = context.GetSession();
      // The column layout starts as an empty XML string, alongside two fresh selector objects: the
      // selector itself and a single column entry. Nothing of an earlier layout is present when
      // the run begins.
      AV38ColumnsSelectorXML = "";
      AV35ColumnsSelector = new SdtWWPColumnsSelector(context);
      AV37ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
      // From here on, the otwwds copies mirror the filter fields one for one, each numbered by the
      // figure after "otwwds_". Every AV number in this series is that figure plus 161: selector 1
      // is AV162, VELRANEX 3 is AV164, and the last one, cargausuario_sel 121, is AV282. Group 1
      // uses 1 to 27, group 2 uses 29 to 55 and group 3 uses 57 to 83, so a field in a later group
      // sits 28 above its group 1 partner, as velranex does at 3, 31 and 59.
      AV162Cro_otwwds_1_dynamicfiltersselector1 = "";
      AV164Cro_otwwds_3_cro_velranex1 = "";
      AV165Cro_otwwds_4_cro_numot1 = "";
      AV166Cro_otwwds_5_cro_tipoot1 = "";
      AV167Cro_otwwds_6_cro_cliente1 = "";
      AV168Cro_otwwds_7_cro_patente1 = "";
      AV169Cro_otwwds_8_cro_marcacomp1 = "";
      AV170Cro_otwwds_9_cro_modelocod1 = "";
      AV171Cro_otwwds_10_cro_totalreb1 = "";
      AV172Cro_otwwds_11_cro_totalren1 = "";
      AV173Cro_otwwds_12_cro_foliointerno1 = "";
      // The group 1 date copies take the numbers 14 to 25, in From then _To order. For example, 14
      // and 15 are fechadev and fechadev_to, and 24 and 25 are cargafecha and cargafecha_to.
      AV175Cro_otwwds_14_cro_fechadev1 = DateTime.MinValue;
      AV176Cro_otwwds_15_cro_fechadev_to1 = DateTime.MinValue;
      AV177Cro_otwwds_16_cro_fechafact1 = DateTime.MinValue;
      AV178Cro_otwwds_17_cro_fechafact_to1 = DateTime.MinValue;
      AV179Cro_otwwds_18_cro_fechafactgar1 = DateTime.MinValue;
      AV180Cro_otwwds_19_cro_fechafactgar_to1 = DateTime.MinValue;
      AV181Cro_otwwds_20_cro_fechagdd1 = DateTime.MinValue;
      AV182Cro_otwwds_21_cro_fechagdd_to1 = DateTime.MinValue;
      AV183Cro_otwwds_22_cro_fechaorden1 = DateTime.MinValue;
      AV184Cro_otwwds_23_cro_fechaorden_to1 = DateTime.MinValue;
      AV185Cro_otwwds_24_cro_cargafecha1 = DateTime.MinValue;
      AV186Cro_otwwds_25_cro_cargafecha_to1 = DateTime.MinValue;
      // In each group only two text copies follow the dates, cargahora and cargausuario. They sit
      // at 26 and 27 for group 1, 54 and 55 for group 2, and 82 and 83 for group 3.
      AV187Cro_otwwds_26_cro_cargahora1 = "";
      AV188Cro_otwwds_27_cro_cargausuario1 = "";
      // The group 2 copies start at 29 with the selector, and each is the group 1 copy plus 28.
      // For example, numot 4 becomes 32 (AV193), and fechadev_to 15 becomes 43 (AV204).
      AV190Cro_otwwds_29_dynamicfiltersselector2 = "";
      AV192Cro_otwwds_31_cro_velranex2 = "";
      AV193Cro_otwwds_32_cro_numot2 = "";
      AV194Cro_otwwds_33_cro_tipoot2 = "";
      AV195Cro_otwwds_34_cro_cliente2 = "";
      AV196Cro_otwwds_35_cro_patente2 = "";
      AV197Cro_otwwds_36_cro_marcacomp2 = "";
      AV198Cro_otwwds_37_cro_modelocod2 = "";
      AV199Cro_otwwds_38_cro_totalreb2 = "";
      AV200Cro_otwwds_39_cro_totalren2 = "";
      AV201Cro_otwwds_40_cro_foliointerno2 = "";
      AV203Cro_otwwds_42_cro_fechadev2 = DateTime.MinValue;
      AV204Cro_otwwds_43_cro_fechadev_to2 = DateTime.MinValue;
      AV205Cro_otwwds_44_cro_fechafact2 = DateTime.MinValue;
      AV206Cro_otwwds_45_cro_fechafact_to2 = DateTime.MinValue;
      AV207Cro_otwwds_46_cro_fechafactgar2 = DateTime.MinValue;
      AV208Cro_otwwds_47_cro_fechafactgar_to2 = DateTime.MinValue;
      AV209Cro_otwwds_48_cro_fechagdd2 = DateTime.MinValue;
      AV210Cro_otwwds_49_cro_fechagdd_to2 = DateTime.MinValue;
      AV211Cro_otwwds_50_cro_fechaorden2 = DateTime.MinValue;
      AV212Cro_otwwds_51_cro_fechaorden_to2 = DateTime.MinValue;
      AV213Cro_otwwds_52_cro_cargafecha2 = DateTime.MinValue;
      AV214Cro_otwwds_53_cro_cargafecha_to2 = DateTime.MinValue;
      AV215Cro_otwwds_54_cro_cargahora2 = "";
      AV216Cro_otwwds_55_cro_cargausuario2 = "";
      // The group 3 copies start at 57 and add 28 once more. For example, cliente is 6, 34 and 62
      // across the three groups, with AV numbers 167, 195 and 223.
      AV218Cro_otwwds_57_dynamicfiltersselector3 = "";
      AV220Cro_otwwds_59_cro_velranex3 = "";
      AV221Cro_otwwds_60_cro_numot3 = "";
      AV222Cro_otwwds_61_cro_tipoot3 = "";
      AV223Cro_otwwds_62_cro_cliente3 = "";
      AV224Cro_otwwds_63_cro_patente3 = "";
      AV225Cro_otwwds_64_cro_marcacomp3 = "";
      AV226Cro_otwwds_65_cro_modelocod3 = "";
      AV227Cro_otwwds_66_cro_totalreb3 = "";
      AV228Cro_otwwds_67_cro_totalren3 = "";
      AV229Cro_otwwds_68_cro_foliointerno3 = "";
      AV231Cro_otwwds_70_cro_fechadev3 = DateTime.MinValue;
      AV232Cro_otwwds_71_cro_fechadev_to3 = DateTime.MinValue;
      AV233Cro_otwwds_72_cro_fechafact3 = DateTime.MinValue;
      AV234Cro_otwwds_73_cro_fechafact_to3 = DateTime.MinValue;
      AV235Cro_otwwds_74_cro_fechafactgar3 = DateTime.MinValue;
      AV236Cro_otwwds_75_cro_fechafactgar_to3 = DateTime.MinValue;
      AV237Cro_otwwds_76_cro_fechagdd3 = DateTime.MinValue;
      AV238Cro_otwwds_77_cro_fechagdd_to3 = DateTime.MinValue;
      AV239Cro_otwwds_78_cro_fechaorden3 = DateTime.MinValue;
      AV240Cro_otwwds_79_cro_fechaorden_to3 = DateTime.MinValue;
      AV241Cro_otwwds_80_cro_cargafecha3 = DateTime.MinValue;
      AV242Cro_otwwds_81_cro_cargafecha_to3 = DateTime.MinValue;
      AV243Cro_otwwds_82_cro_cargahora3 = "";
      AV244Cro_otwwds_83_cro_cargausuario3 = "";
      // These are the copies of the column filters, numbered 84 to 121. A text value and its _Sel
      // take adjacent numbers, with the value first, for example 84 velranex and 85 velranex_sel.
      AV245Cro_otwwds_84_tfcro_velranex = "";
      AV246Cro_otwwds_85_tfcro_velranex_sel = "";
      AV247Cro_otwwds_86_tfcro_numot = "";
      AV248Cro_otwwds_87_tfcro_numot_sel = "";
      AV249Cro_otwwds_88_tfcro_tipoot = "";
      AV250Cro_otwwds_89_tfcro_tipoot_sel = "";
      AV251Cro_otwwds_90_tfcro_cliente = "";
      AV252Cro_otwwds_91_tfcro_cliente_sel = "";
      AV253Cro_otwwds_92_tfcro_patente = "";
      AV254Cro_otwwds_93_tfcro_patente_sel = "";
      AV255Cro_otwwds_94_tfcro_marcacomp = "";
      AV256Cro_otwwds_95_tfcro_marcacomp_sel = "";
      AV257Cro_otwwds_96_tfcro_modelocod = "";
      AV258Cro_otwwds_97_tfcro_modelocod_sel = "";
      AV259Cro_otwwds_98_tfcro_totalreb = "";
      AV260Cro_otwwds_99_tfcro_totalreb_sel = "";
      AV261Cro_otwwds_100_tfcro_totalren = "";
      AV262Cro_otwwds_101_tfcro_totalren_sel = "";
      AV263Cro_otwwds_102_tfcro_foliointerno = "";
      AV264Cro_otwwds_103_tfcro_foliointerno_sel = "";
      // The date column-filter copies run from 106 to 117, From before _To, in the same date order
      // as the groups: fechadev at 106 and 107, through to cargafecha at 116 and 117.
      AV267Cro_otwwds_106_tfcro_fechadev = DateTime.MinValue;
      AV268Cro_otwwds_107_tfcro_fechadev_to = DateTime.MinValue;
      AV269Cro_otwwds_108_tfcro_fechafact = DateTime.MinValue;
      AV270Cro_otwwds_109_tfcro_fechafact_to = DateTime.MinValue;
      AV271Cro_otwwds_110_tfcro_fechafactgar = DateTime.MinValue;
      AV272Cro_otwwds_111_tfcro_fechafactgar_to = DateTime.MinValue;
      AV273Cro_otwwds_112_tfcro_fechagdd = DateTime.MinValue;
      AV274Cro_otwwds_113_tfcro_fechagdd_to = DateTime.MinValue;
      AV275Cro_otwwds_114_tfcro_fechaorden = DateTime.MinValue;
      AV276Cro_otwwds_115_tfcro_fechaorden_to = DateTime.MinValue;
      AV277Cro_otwwds_116_tfcro_cargafecha = DateTime.MinValue;
      AV278Cro_otwwds_117_tfcro_cargafecha_to = DateTime.MinValue;
      // Copies 118 to 121 close the series with cargahora and cargausuario, so 121, held in AV282,
      // is the highest number in the series.
      AV279Cro_otwwds_118_tfcro_cargahora = "";
      AV280Cro_otwwds_119_tfcro_cargahora_sel = "";
      AV281Cro_otwwds_120_tfcro_cargausuario = "";
      AV282Cro_otwwds_121_tfcro_cargausuario_sel = "";
      scmdbuf = "";
      // Each lV field shares its number with one text otwwds copy, as lV164 does with AV164. Only
      // plain text values have an lV partner, never a _Sel, date or numeric value, and every lV
      // field starts as "".
      lV164Cro_otwwds_3_cro_velranex1 = "";
      lV165Cro_otwwds_4_cro_numot1 = "";
      lV166Cro_otwwds_5_cro_tipoot1 = "";
      lV167Cro_otwwds_6_cro_cliente1 = "";
      lV168Cro_otwwds_7_cro_patente1 = "";
      lV169Cro_otwwds_8_cro_marcacomp1 = "";
      lV170Cro_otwwds_9_cro_modelocod1 = "";
      lV171Cro_otwwds_10_cro_totalreb1 = "";
      lV172Cro_otwwds_11_cro_totalren1 = "";
      lV173Cro_otwwds_12_cro_foliointerno1 = "";
      lV187Cro_otwwds_26_cro_cargahora1 = "";
      lV188Cro_otwwds_27_cro_cargausuario1 = "";
      // The group 2 lV fields cover the same set as group 1: 192 to 201, then 215 and 216. This is
      // the group 1 set of 164 to 173, 187 and 188, shifted by 28.
      lV192Cro_otwwds_31_cro_velranex2 = "";
      lV193Cro_otwwds_32_cro_numot2 = "";
      lV194Cro_otwwds_33_cro_tipoot2 = "";
      lV195Cro_otwwds_34_cro_cliente2 = "";
      lV196Cro_otwwds_35_cro_patente2 = "";
      lV197Cro_otwwds_36_cro_marcacomp2 = "";
      lV198Cro_otwwds_37_cro_modelocod2 = "";
      lV199Cro_otwwds_38_cro_totalreb2 = "";
      lV200Cro_otwwds_39_cro_totalren2 = "";
      lV201Cro_otwwds_40_cro_foliointerno2 = "";
      lV215Cro_otwwds_54_cro_cargahora2 = "";
      lV216Cro_otwwds_55_cro_cargausuario2 = "";
      // Group 3 shifts by 28 once more, giving 220 to 229, then 243 and 244.
      lV220Cro_otwwds_59_cro_velranex3 = "";
      lV221Cro_otwwds_60_cro_numot3 = "";
      lV222Cro_otwwds_61_cro_tipoot3 = "";
      lV223Cro_otwwds_62_cro_cliente3 = "";
      lV224Cro_otwwds_63_cro_patente3 = "";
      lV225Cro_otwwds_64_cro_marcacomp3 = "";
      lV226Cro_otwwds_65_cro_modelocod3 = "";
      lV227Cro_otwwds_66_cro_totalreb3 = "";
      lV228Cro_otwwds_67_cro_totalren3 = "";
      lV229Cro_otwwds_68_cro_foliointerno3 = "";
      lV243Cro_otwwds_82_cro_cargahora3 = "";
      lV244Cro_otwwds_83_cro_cargausuario3 = "";
      // The column-filter lV fields step by 2, from 245 to 263, followed by 279 and 281. Each text
      // column takes two numbers in the otwwds series, and only the first, the plain value, has an
      // lV partner.
      lV245Cro_otwwds_84_tfcro_velranex = "";
      lV247Cro_otwwds_86_tfcro_numot = "";
      lV249Cro_otwwds_88_tfcro_tipoot = "";
      lV251Cro_otwwds_90_tfcro_cliente = "";
      lV253Cro_otwwds_92_tfcro_patente = "";
      lV255Cro_otwwds_94_tfcro_marcacomp = "";
      lV257Cro_otwwds_96_tfcro_modelocod = "";
      lV259Cro_otwwds_98_tfcro_totalreb = "";
      lV261Cro_otwwds_100_tfcro_totalren = "";
      lV263Cro_otwwds_102_tfcro_foliointerno = "";
      lV279Cro_otwwds_118_tfcro_cargahora = "";
      lV281Cro_otwwds_120_tfcro_cargausuario = "";
      // These are scalar A fields for the columns the filters cover, from VELRANEX to CargaUsuario.
      // They use the same empty defaults as the matching P00B42 buffers.
      A582CRO_VELRANEX = "";
      A583CRO_NumOT = "";
      A584CRO_TipoOT = "";
      A585CRO_Cliente = "";
      A586CRO_Patente = "";
      A587CRO_MarcaComp = "";
      A819CRO_ModeloCod = "";
      A589CRO_TotalREB = "";
      A590CRO_TotalREN = "";
      A963CRO_FolioInterno = "";
      A858CRO_FechaDev = DateTime.MinValue;
      A859CRO_FechaFact = DateTime.MinValue;
      A860CRO_FechaFactGar = DateTime.MinValue;
      A861CRO_FechaGdd = DateTime.MinValue;
      A862CRO_FechaOrden = DateTime.MinValue;
      A1003CRO_CargaFecha = DateTime.MinValue;
      A1004CRO_CargaHora = "";
      A1002CRO_CargaUsuario = "";
      // Each P00B42 column gets a one-element value array and, for most columns, a one-element
      // bool array named with n that starts as false. Arrays are reference types, so the provider
      // list built below holds these very objects, while the A scalars with the same numbers are
      // plain fields of this class.
      P00B42_A893CRO_NumFactCL = new string[] {""} ;
      P00B42_n893CRO_NumFactCL = new bool[] {false} ;
      // The first block of buffers runs from NumFactCL through ValoracionREPPVS. Each column in it
      // is a string or a date, and each has its own null flag.
      P00B42_A894CRO_NumFactGar = new string[] {""} ;
      P00B42_n894CRO_NumFactGar = new bool[] {false} ;
      P00B42_A895CRO_NumGDD = new string[] {""} ;
      P00B42_n895CRO_NumGDD = new bool[] {false} ;
      P00B42_A896CRO_NumOrdenVU = new string[] {""} ;
      P00B42_n896CRO_NumOrdenVU = new bool[] {false} ;
      P00B42_A897CRO_NumPedido = new string[] {""} ;
      P00B42_n897CRO_NumPedido = new bool[] {false} ;
      P00B42_A898CRO_NumPTExterno = new string[] {""} ;
      P00B42_n898CRO_NumPTExterno = new bool[] {false} ;
      P00B42_A899CRO_NumRepExterno = new string[] {""} ;
      P00B42_n899CRO_NumRepExterno = new bool[] {false} ;
      P00B42_A900CRO_NumSolicGar = new string[] {""} ;
      P00B42_n900CRO_NumSolicGar = new bool[] {false} ;
      P00B42_A901CRO_NoNumeros = new string[] {""} ;
      P00B42_n901CRO_NoNumeros = new bool[] {false} ;
      P00B42_A902CRO_NombreAs = new string[] {""} ;
      P00B42_n902CRO_NombreAs = new bool[] {false} ;
      P00B42_A903CRO_NumFactInt = new string[] {""} ;
      P00B42_n903CRO_NumFactInt = new bool[] {false} ;
      P00B42_A904CRO_OrigenOrden = new string[] {""} ;
      P00B42_n904CRO_OrigenOrden = new bool[] {false} ;
      P00B42_A905CRO_PaqAhorro = new string[] {""} ;
      P00B42_n905CRO_PaqAhorro = new bool[] {false} ;
      P00B42_A689CRO_PC = new string[] {""} ;
      P00B42_n689CRO_PC = new bool[] {false} ;
      P00B42_A690CRO_Pos = new string[] {""} ;
      P00B42_n690CRO_Pos = new bool[] {false} ;
      P00B42_A906CRO_PosBruta = new string[] {""} ;
      P00B42_n906CRO_PosBruta = new bool[] {false} ;
      P00B42_A907CRO_PosNeta = new string[] {""} ;
      P00B42_n907CRO_PosNeta = new bool[] {false} ;
      P00B42_A908CRO_PosSumaFacInt = new string[] {""} ;
      P00B42_n908CRO_PosSumaFacInt = new bool[] {false} ;
      P00B42_A909CRO_PosCostoVenta = new string[] {""} ;
      P00B42_n909CRO_PosCostoVenta = new bool[] {false} ;
      P00B42_A910CRO_PosTablaPT = new string[] {""} ;
      P00B42_n910CRO_PosTablaPT = new bool[] {false} ;
      P00B42_A911CRO_PosSumREPCLBruta = new string[] {""} ;
      P00B42_n911CRO_PosSumREPCLBruta = new bool[] {false} ;
      P00B42_A912CRO_PosSumREPCLNeta = new string[] {""} ;
      P00B42_n912CRO_PosSumREPCLNeta = new bool[] {false} ;
      P00B42_A913CRO_PosSumREPGar = new string[] {""} ;
      P00B42_n913CRO_PosSumREPGar = new bool[] {false} ;
      P00B42_A914CRO_PrecioPrestPTIG = new string[] {""} ;
      P00B42_n914CRO_PrecioPrestPTIG = new bool[] {false} ;
      P00B42_A700CRO_Proveedor = new string[] {""} ;
      P00B42_n700CRO_Proveedor = new bool[] {false} ;
      P00B42_A701CRO_PV = new string[] {""} ;
      P00B42_n701CRO_PV = new bool[] {false} ;
      P00B42_A927CRO_PVOrigen = new string[] {""} ;
      P00B42_n927CRO_PVOrigen = new bool[] {false} ;
      P00B42_A915CRO_RazonTransfHist = new string[] {""} ;
      P00B42_n915CRO_RazonTransfHist = new bool[] {false} ;
      // Date columns such as Recepcion use DateTime arrays seeded with DateTime.MinValue, the same
      // empty value the date filters use above.
      P00B42_A704CRO_Recepcion = new DateTime[] {DateTime.MinValue} ;
      P00B42_n704CRO_Recepcion = new bool[] {false} ;
      P00B42_A916CRO_ReceptorFact = new string[] {""} ;
      P00B42_n916CRO_ReceptorFact = new bool[] {false} ;
      P00B42_A706CRO_Reclamo = new string[] {""} ;
      P00B42_n706CRO_Reclamo = new bool[] {false} ;
      P00B42_A707CRO_Registro = new DateTime[] {DateTime.MinValue} ;
      P00B42_n707CRO_Registro = new bool[] {false} ;
      P00B42_A708CRO_SE = new string[] {""} ;
      P00B42_n708CRO_SE = new bool[] {false} ;
      P00B42_A709CRO_Seguro = new string[] {""} ;
      P00B42_n709CRO_Seguro = new bool[] {false} ;
      P00B42_A710CRO_SUB = new string[] {""} ;
      P00B42_n710CRO_SUB = new bool[] {false} ;
      P00B42_A928CRO_SubCostoVenta = new string[] {""} ;
      P00B42_n928CRO_SubCostoVenta = new bool[] {false} ;
      P00B42_A929CRO_SubSumaFacInt = new string[] {""} ;
      P00B42_n929CRO_SubSumaFacInt = new bool[] {false} ;
      P00B42_A930CRO_SubSumaRepCLBruta = new string[] {""} ;
      P00B42_n930CRO_SubSumaRepCLBruta = new bool[] {false} ;
      P00B42_A931CRO_SubSumaRepCLNeta = new string[] {""} ;
      P00B42_n931CRO_SubSumaRepCLNeta = new bool[] {false} ;
      P00B42_A932CRO_SubSumaRepGAR = new string[] {""} ;
      P00B42_n932CRO_SubSumaRepGAR = new bool[] {false} ;
      P00B42_A933CRO_SumaMat = new string[] {""} ;
      P00B42_n933CRO_SumaMat = new bool[] {false} ;
      P00B42_A934CRO_SumaTrab = new string[] {""} ;
      P00B42_n934CRO_SumaTrab = new bool[] {false} ;
      P00B42_A935CRO_SumaTotalRepSubBruta = new string[] {""} ;
      P00B42_n935CRO_SumaTotalRepSubBruta = new bool[] {false} ;
      P00B42_A936CRO_SumaTotalRepSubNeta = new string[] {""} ;
      P00B42_n936CRO_SumaTotalRepSubNeta = new bool[] {false} ;
      P00B42_A720CRO_Texto = new string[] {""} ;
      P00B42_n720CRO_Texto = new bool[] {false} ;
      P00B42_A922CRO_TiempoObj = new string[] {""} ;
      P00B42_n922CRO_TiempoObj = new bool[] {false} ;
      P00B42_A937CRO_TipoAcc = new string[] {""} ;
      P00B42_n937CRO_TipoAcc = new bool[] {false} ;
      P00B42_A938CRO_TipoRecep = new string[] {""} ;
      P00B42_n938CRO_TipoRecep = new bool[] {false} ;
      P00B42_A939CRO_TipoDev = new string[] {""} ;
      P00B42_n939CRO_TipoDev = new bool[] {false} ;
      P00B42_A940CRO_TipoMov = new string[] {""} ;
      P00B42_n940CRO_TipoMov = new bool[] {false} ;
      P00B42_A941CRO_TipoProd = new string[] {""} ;
      P00B42_n941CRO_TipoProd = new bool[] {false} ;
      P00B42_A942CRO_TrabINT = new string[] {""} ;
      P00B42_n942CRO_TrabINT = new bool[] {false} ;
      P00B42_A728CRO_Usuario = new string[] {""} ;
      P00B42_n728CRO_Usuario = new bool[] {false} ;
      P00B42_A923CRO_ValoracionREPPVS = new string[] {""} ;
      P00B42_n923CRO_ValoracionREPPVS = new bool[] {false} ;
      // From CargaUsuario down to VELRANEX, the buffers list the filtered columns in exactly the
      // reverse of the filter order used earlier: CargaUsuario, CargaHora, CargaFecha, the five
      // Fecha dates from FechaOrden back to FechaDev, Homologado, FolioInterno, TotalREN,
      // TotalREB, and on to VELRANEX. The provider list repeats this same order.
      P00B42_A1002CRO_CargaUsuario = new string[] {""} ;
      P00B42_n1002CRO_CargaUsuario = new bool[] {false} ;
      P00B42_A1004CRO_CargaHora = new string[] {""} ;
      P00B42_n1004CRO_CargaHora = new bool[] {false} ;
      P00B42_A1003CRO_CargaFecha = new DateTime[] {DateTime.MinValue} ;
      P00B42_n1003CRO_CargaFecha = new bool[] {false} ;
      P00B42_A862CRO_FechaOrden = new DateTime[] {DateTime.MinValue} ;
      P00B42_n862CRO_FechaOrden = new bool[] {false} ;
      P00B42_A861CRO_FechaGdd = new DateTime[] {DateTime.MinValue} ;
      P00B42_n861CRO_FechaGdd = new bool[] {false} ;
      P00B42_A860CRO_FechaFactGar = new DateTime[] {DateTime.MinValue} ;
      P00B42_n860CRO_FechaFactGar = new bool[] {false} ;
      P00B42_A859CRO_FechaFact = new DateTime[] {DateTime.MinValue} ;
      P00B42_n859CRO_FechaFact = new bool[] {false} ;
      P00B42_A858CRO_FechaDev = new DateTime[] {DateTime.MinValue} ;
      P00B42_n858CRO_FechaDev = new bool[] {false} ;
      // Homologado's value array is created as new short[1] with no initializer, so its single
      // slot starts at 0 from the language default rather than from an explicit value.
      P00B42_A979CRO_Homologado = new short[1] ;
      P00B42_n979CRO_Homologado = new bool[] {false} ;
      P00B42_A963CRO_FolioInterno = new string[] {""} ;
      P00B42_n963CRO_FolioInterno = new bool[] {false} ;
      P00B42_A590CRO_TotalREN = new string[] {""} ;
      P00B42_n590CRO_TotalREN = new bool[] {false} ;
      P00B42_A589CRO_TotalREB = new string[] {""} ;
      P00B42_n589CRO_TotalREB = new bool[] {false} ;
      P00B42_A819CRO_ModeloCod = new string[] {""} ;
      P00B42_n819CRO_ModeloCod = new bool[] {false} ;
      P00B42_A587CRO_MarcaComp = new string[] {""} ;
      P00B42_n587CRO_MarcaComp = new bool[] {false} ;
      P00B42_A586CRO_Patente = new string[] {""} ;
      P00B42_n586CRO_Patente = new bool[] {false} ;
      P00B42_A585CRO_Cliente = new string[] {""} ;
      P00B42_n585CRO_Cliente = new bool[] {false} ;
      // TipoOT's value array follows Cliente, the last filtered column in this run that still has
      // a null flag.
      P00B42_A584CRO_TipoOT = new string[] {""} ;
      // TipoOT, NumOT and VELRANEX are the only columns here without an n-prefixed null flag, so they
      // sit as three consecutive value arrays in the provider list. A flag added for any of them
      // has to be inserted at the matching position there too, or every later entry shifts by one.
      P00B42_A583CRO_NumOT = new string[] {""} ;
      P00B42_A582CRO_VELRANEX = new string[] {""} ;
      // After VELRANEX, the buffers continue with the remaining columns, AAIC through NumChasis.
      // Together with the first block, NumFactCL through ValoracionREPPVS, these make up every
      // entry of the provider list, in the same order as that list.
      P00B42_A591CRO_AAIC = new string[] {""} ;
      P00B42_n591CRO_AAIC = new bool[] {false} ;
      P00B42_A592CRO_Agente = new string[] {""} ;
      P00B42_n592CRO_Agente = new bool[] {false} ;
      P00B42_A593CRO_Agregado = new string[] {""} ;
      P00B42_n593CRO_Agregado = new bool[] {false} ;
      P00B42_A820CRO_ASRec = new string[] {""} ;
      P00B42_n820CRO_ASRec = new bool[] {false} ;
      P00B42_A821CRO_ASDev = new string[] {""} ;
      P00B42_n821CRO_ASDev = new bool[] {false} ;
      P00B42_A822CRO_ASInt = new string[] {""} ;
      P00B42_n822CRO_ASInt = new bool[] {false} ;
      P00B42_A597CRO_Cant = new string[] {""} ;
      P00B42_n597CRO_Cant = new bool[] {false} ;
      P00B42_A823CRO_CantEntrega = new string[] {""} ;
      P00B42_n823CRO_CantEntrega = new bool[] {false} ;
      P00B42_A824CRO_CarpNum = new string[] {""} ;
      P00B42_n824CRO_CarpNum = new bool[] {false} ;
      P00B42_A825CRO_CasoPres = new string[] {""} ;
      P00B42_n825CRO_CasoPres = new bool[] {false} ;
      P00B42_A826CRO_CatOrden = new string[] {""} ;
      P00B42_n826CRO_CatOrden = new bool[] {false} ;
      P00B42_A827CRO_CHRACLI = new string[] {""} ;
      P00B42_n827CRO_CHRACLI = new bool[] {false} ;
      P00B42_A924CRO_CHRAINT = new string[] {""} ;
      P00B42_n924CRO_CHRAINT = new bool[] {false} ;
      P00B42_A828CRO_CLTrab = new string[] {""} ;
      P00B42_n828CRO_CLTrab = new bool[] {false} ;
      P00B42_A829CRO_TasaComp = new string[] {""} ;
      P00B42_n829CRO_TasaComp = new bool[] {false} ;
      P00B42_A605CRO_Departamento = new string[] {""} ;
      P00B42_n605CRO_Departamento = new bool[] {false} ;
      P00B42_A606CRO_Descripcion = new string[] {""} ;
      P00B42_n606CRO_Descripcion = new bool[] {false} ;
      P00B42_A830CRO_SistemaAnt = new string[] {""} ;
      P00B42_n830CRO_SistemaAnt = new bool[] {false} ;
      P00B42_A831CRO_DsctoEncabCL = new string[] {""} ;
      P00B42_n831CRO_DsctoEncabCL = new bool[] {false} ;
      P00B42_A832CRO_DsctoEncabGar = new string[] {""} ;
      P00B42_n832CRO_DsctoEncabGar = new bool[] {false} ;
      P00B42_A833CRO_DsctoEncabInt = new string[] {""} ;
      P00B42_n833CRO_DsctoEncabInt = new bool[] {false} ;
      P00B42_A834CRO_DsctoEncabTotal = new string[] {""} ;
      P00B42_n834CRO_DsctoEncabTotal = new bool[] {false} ;
      P00B42_A835CRO_DsctoPosCL = new string[] {""} ;
      P00B42_n835CRO_DsctoPosCL = new bool[] {false} ;
      P00B42_A836CRO_DsctoPosGarl = new string[] {""} ;
      P00B42_n836CRO_DsctoPosGarl = new bool[] {false} ;
      P00B42_A837CRO_DsctoPosInt = new string[] {""} ;
      P00B42_n837CRO_DsctoPosInt = new bool[] {false} ;
      P00B42_A838CRO_DsctoPosTotal = new string[] {""} ;
      P00B42_n838CRO_DsctoPosTotal = new bool[] {false} ;
      P00B42_A839CRO_DsctoSubTotal = new string[] {""} ;
      P00B42_n839CRO_DsctoSubTotal = new bool[] {false} ;
      P00B42_A840CRO_DsctoSubCL = new string[] {""} ;
      P00B42_n840CRO_DsctoSubCL = new bool[] {false} ;
      P00B42_A841CRO_DsctoSubGar = new string[] {""} ;
      P00B42_n841CRO_DsctoSubGar = new bool[] {false} ;
      P00B42_A842CRO_DsctoSubInt = new string[] {""} ;
      P00B42_n842CRO_DsctoSubInt = new bool[] {false} ;
      P00B42_A843CRO_EmpLeasing = new string[] {""} ;
      P00B42_n843CRO_EmpLeasing = new bool[] {false} ;
      P00B42_A844CRO_EncabCostoVenta = new string[] {""} ;
      P00B42_n844CRO_EncabCostoVenta = new bool[] {false} ;
      P00B42_A845CRO_EncabSumaFacInt = new string[] {""} ;
      P00B42_n845CRO_EncabSumaFacInt = new bool[] {false} ;
      P00B42_A846CRO_EncabSumaRepCLBruta = new string[] {""} ;
      P00B42_n846CRO_EncabSumaRepCLBruta = new bool[] {false} ;
      P00B42_A847CRO_EncabSumaRepCLNeta = new string[] {""} ;
      P00B42_n847CRO_EncabSumaRepCLNeta = new bool[] {false} ;
      P00B42_A848CRO_EncabSumaRepGar = new string[] {""} ;
      P00B42_n848CRO_EncabSumaRepGar = new bool[] {false} ;
      P00B42_A849CRO_EnvioGrpCliente = new string[] {""} ;
      P00B42_n849CRO_EnvioGrpCliente = new bool[] {false} ;
      P00B42_A850CRO_EstadoGDD = new string[] {""} ;
      P00B42_n850CRO_EstadoGDD = new bool[] {false} ;
      P00B42_A851CRO_EstadoFact = new string[] {""} ;
      P00B42_n851CRO_EstadoFact = new bool[] {false} ;
      P00B42_A926CRO_EstadoImprGar = new string[] {""} ;
      P00B42_n926CRO_EstadoImprGar = new bool[] {false} ;
      P00B42_A853CRO_EstadoRep = new string[] {""} ;
      P00B42_n853CRO_EstadoRep = new bool[] {false} ;
      P00B42_A854CRO_EstadoSub = new string[] {""} ;
      P00B42_n854CRO_EstadoSub = new bool[] {false} ;
      P00B42_A855CRO_EstadoOrden = new string[] {""} ;
      P00B42_n855CRO_EstadoOrden = new bool[] {false} ;
      P00B42_A856CRO_FacColecSN = new string[] {""} ;
      P00B42_n856CRO_FacColecSN = new bool[] {false} ;
      P00B42_A857CRO_FechadeFact = new DateTime[] {DateTime.MinValue} ;
      P00B42_n857CRO_FechadeFact = new bool[] {false} ;
      P00B42_A863CRO_FormaPago = new string[] {""} ;
      P00B42_n863CRO_FormaPago = new bool[] {false} ;
      P00B42_A864CRO_GarTrab = new string[] {""} ;
      P00B42_n864CRO_GarTrab = new bool[] {false} ;
      P00B42_A642CRO_GM = new string[] {""} ;
      P00B42_n642CRO_GM = new bool[] {false} ;
      P00B42_A865CRO_GrpCLFact = new string[] {""} ;
      P00B42_n865CRO_GrpCLFact = new bool[] {false} ;
      P00B42_A866CRO_GrpCliente = new string[] {""} ;
      P00B42_n866CRO_GrpCliente = new bool[] {false} ;
      P00B42_A867CRO_GrpDscto = new string[] {""} ;
      P00B42_n867CRO_GrpDscto = new bool[] {false} ;
      P00B42_A868CRO_GrpCLEfectivo = new string[] {""} ;
      P00B42_n868CRO_GrpCLEfectivo = new bool[] {false} ;
      P00B42_A647CRO_ID = new string[] {""} ;
      P00B42_n647CRO_ID = new bool[] {false} ;
      P00B42_A869CRO_IDIVA = new string[] {""} ;
      P00B42_n869CRO_IDIVA = new bool[] {false} ;
      P00B42_A870CRO_InformeCF = new string[] {""} ;
      P00B42_n870CRO_InformeCF = new bool[] {false} ;
      P00B42_A871CRO_InformeNora = new string[] {""} ;
      P00B42_n871CRO_InformeNora = new bool[] {false} ;
      P00B42_A872CRO_IVACL = new string[] {""} ;
      P00B42_n872CRO_IVACL = new bool[] {false} ;
      P00B42_A652CRO_Leas = new string[] {""} ;
      P00B42_n652CRO_Leas = new bool[] {false} ;
      P00B42_A873CRO_LeasGrpCliente = new string[] {""} ;
      P00B42_n873CRO_LeasGrpCliente = new bool[] {false} ;
      // LecturaKM is the only column buffered as a long. It is created as new long[1], so its slot
      // starts at 0, and its null flag starts as false like all the others.
      P00B42_A874CRO_LecturaKM = new long[1] ;
      P00B42_n874CRO_LecturaKM = new bool[] {false} ;
      P00B42_A875CRO_LimitePedido = new string[] {""} ;
      P00B42_n875CRO_LimitePedido = new bool[] {false} ;
      P00B42_A925CRO_LimiteInt = new string[] {""} ;
      P00B42_n925CRO_LimiteInt = new bool[] {false} ;
      // ListoHasta is another date column seeded with DateTime.MinValue. Together with Recepcion,
      // Registro, FechadeFact and the six filtered dates, it makes up the ten DateTime buffers.
      P00B42_A876CRO_ListoHasta = new DateTime[] {DateTime.MinValue} ;
      P00B42_n876CRO_ListoHasta = new bool[] {false} ;
      P00B42_A877CRO_MandanteVNVU = new string[] {""} ;
      P00B42_n877CRO_MandanteVNVU = new bool[] {false} ;
      P00B42_A878CRO_ManejoImp = new string[] {""} ;
      P00B42_n878CRO_ManejoImp = new bool[] {false} ;
      P00B42_A879CRO_MarcaDesc = new string[] {""} ;
      P00B42_n879CRO_MarcaDesc = new bool[] {false} ;
      P00B42_A880CRO_MarcaCod = new string[] {""} ;
      P00B42_n880CRO_MarcaCod = new bool[] {false} ;
      P00B42_A881CRO_MatCL = new string[] {""} ;
      P00B42_n881CRO_MatCL = new bool[] {false} ;
      P00B42_A882CRO_MatGar = new string[] {""} ;
      P00B42_n882CRO_MatGar = new bool[] {false} ;
      P00B42_A883CRO_MatInt = new string[] {""} ;
      P00B42_n883CRO_MatInt = new bool[] {false} ;
      P00B42_A884CRO_MatPintura = new string[] {""} ;
      P00B42_n884CRO_MatPintura = new bool[] {false} ;
      P00B42_A666CRO_Mecanico = new string[] {""} ;
      P00B42_n666CRO_Mecanico = new bool[] {false} ;
      P00B42_A667CRO_MKB = new string[] {""} ;
      P00B42_n667CRO_MKB = new bool[] {false} ;
      P00B42_A885CRO_ModeloDesc = new string[] {""} ;
      P00B42_n885CRO_ModeloDesc = new bool[] {false} ;
      P00B42_A886CRO_ModoOrden = new string[] {""} ;
      P00B42_n886CRO_ModoOrden = new bool[] {false} ;
      P00B42_A887CRO_ModoTipoOrden = new string[] {""} ;
      P00B42_n887CRO_ModoTipoOrden = new bool[] {false} ;
      P00B42_A888CRO_ModuloVNVU = new string[] {""} ;
      P00B42_n888CRO_ModuloVNVU = new bool[] {false} ;
      P00B42_A889CRO_NumAS = new string[] {""} ;
      P00B42_n889CRO_NumAS = new bool[] {false} ;
      P00B42_A890CRO_NumCF = new string[] {""} ;
      P00B42_n890CRO_NumCF = new bool[] {false} ;
      P00B42_A891CRO_NumComisVN = new string[] {""} ;
      P00B42_n891CRO_NumComisVN = new bool[] {false} ;
      P00B42_A892CRO_NumChasis = new string[] {""} ;
      P00B42_n892CRO_NumChasis = new bool[] {false} ;
      // The remaining A scalars follow the buffer order from NumFactCL onward, each with the same
      // empty value as its buffer. Only string and date columns appear among them: the two numeric
      // columns, Homologado and LecturaKM, have no A field assigned in this method.
      A893CRO_NumFactCL = "";
      A894CRO_NumFactGar = "";
      A895CRO_NumGDD = "";
      A896CRO_NumOrdenVU = "";
      A897CRO_NumPedido = "";
      A898CRO_NumPTExterno = "";
      A899CRO_NumRepExterno = "";
      A900CRO_NumSolicGar = "";
      A901CRO_NoNumeros = "";
      A902CRO_NombreAs = "";
      A903CRO_NumFactInt = "";
      A904CRO_OrigenOrden = "";
      A905CRO_PaqAhorro = "";
      A689CRO_PC = "";
      A690CRO_Pos = "";
      A906CRO_PosBruta = "";
      A907CRO_PosNeta = "";
      A908CRO_PosSumaFacInt = "";
      A909CRO_PosCostoVenta = "";
      A910CRO_PosTablaPT = "";
      A911CRO_PosSumREPCLBruta = "";
      A912CRO_PosSumREPCLNeta = "";
      A913CRO_PosSumREPGar = "";
      A914CRO_PrecioPrestPTIG = "";
      A700CRO_Proveedor = "";
      A701CRO_PV = "";
      A927CRO_PVOrigen = "";
      A915CRO_RazonTransfHist = "";
      // Recepcion and Registro are the two date scalars in this first stretch, and both reset to
      // DateTime.MinValue to match their buffers.
      A704CRO_Recepcion = DateTime.MinValue;
      A916CRO_ReceptorFact = "";
      A706CRO_Reclamo = "";
      A707CRO_Registro = DateTime.MinValue;
      A708CRO_SE = "";
      A709CRO_Seguro = "";
      A710CRO_SUB = "";
      A928CRO_SubCostoVenta = "";
      A929CRO_SubSumaFacInt = "";
      A930CRO_SubSumaRepCLBruta = "";
      A931CRO_SubSumaRepCLNeta = "";
      A932CRO_SubSumaRepGAR = "";
      A933CRO_SumaMat = "";
      A934CRO_SumaTrab = "";
      A935CRO_SumaTotalRepSubBruta = "";
      A936CRO_SumaTotalRepSubNeta = "";
      A720CRO_Texto = "";
      A922CRO_TiempoObj = "";
      A937CRO_TipoAcc = "";
      A938CRO_TipoRecep = "";
      A939CRO_TipoDev = "";
      A940CRO_TipoMov = "";
      A941CRO_TipoProd = "";
      A942CRO_TrabINT = "";
      A728CRO_Usuario = "";
      A923CRO_ValoracionREPPVS = "";
      // From AAIC on, the scalars follow the second block of buffers in the same order and with
      // the same empty values; FechadeFact and ListoHasta are the date columns here.
      A591CRO_AAIC = "";
      A592CRO_Agente = "";
      A593CRO_Agregado = "";
      A820CRO_ASRec = "";
      A821CRO_ASDev = "";
      A822CRO_ASInt = "";
      A597CRO_Cant = "";
      A823CRO_CantEntrega = "";
      A824CRO_CarpNum = "";
      A825CRO_CasoPres = "";
      A826CRO_CatOrden = "";
      A827CRO_CHRACLI = "";
      A924CRO_CHRAINT = "";
      A828CRO_CLTrab = "";
      A829CRO_TasaComp = "";
      A605CRO_Departamento = "";
      A606CRO_Descripcion = "";
      A830CRO_SistemaAnt = "";
      A831CRO_DsctoEncabCL = "";
      A832CRO_DsctoEncabGar = "";
      A833CRO_DsctoEncabInt = "";
      A834CRO_DsctoEncabTotal = "";
      A835CRO_DsctoPosCL = "";
      A836CRO_DsctoPosGarl = "";
      A837CRO_DsctoPosInt = "";
      A838CRO_DsctoPosTotal = "";
      A839CRO_DsctoSubTotal = "";
      A840CRO_DsctoSubCL = "";
      A841CRO_DsctoSubGar = "";
      A842CRO_DsctoSubInt = "";
      A843CRO_EmpLeasing = "";
      A844CRO_EncabCostoVenta = "";
      A845CRO_EncabSumaFacInt = "";
      A846CRO_EncabSumaRepCLBruta = "";
      A847CRO_EncabSumaRepCLNeta = "";
      A848CRO_EncabSumaRepGar = "";
      A849CRO_EnvioGrpCliente = "";
      A850CRO_EstadoGDD = "";
      A851CRO_EstadoFact = "";
      A926CRO_EstadoImprGar = "";
      A853CRO_EstadoRep = "";
      A854CRO_EstadoSub = "";
      A855CRO_EstadoOrden = "";
      A856CRO_FacColecSN = "";
      A857CRO_FechadeFact = DateTime.MinValue;
      A863CRO_FormaPago = "";
      A864CRO_GarTrab = "";
      A642CRO_GM = "";
      A865CRO_GrpCLFact = "";
      A866CRO_GrpCliente = "";
      A867CRO_GrpDscto = "";
      A868CRO_GrpCLEfectivo = "";
      A647CRO_ID = "";
      A869CRO_IDIVA = "";
      A870CRO_InformeCF = "";
      A871CRO_InformeNora = "";
      A872CRO_IVACL = "";
      A652CRO_Leas = "";
      A873CRO_LeasGrpCliente = "";
      A875CRO_LimitePedido = "";
      A925CRO_LimiteInt = "";
      A876CRO_ListoHasta = DateTime.MinValue;
      A877CRO_MandanteVNVU = "";
      A878CRO_ManejoImp = "";
      A879CRO_MarcaDesc = "";
      A880CRO_MarcaCod = "";
      A881CRO_MatCL = "";
      A882CRO_MatGar = "";
      A883CRO_MatInt = "";
      A884CRO_MatPintura = "";
      A666CRO_Mecanico = "";
      A667CRO_MKB = "";
      A885CRO_ModeloDesc = "";
      A886CRO_ModoOrden = "";
      A887CRO_ModoTipoOrden = "";
      A888CRO_ModuloVNVU = "";
      A889CRO_NumAS = "";
      A890CRO_NumCF = "";
      A891CRO_NumComisVN = "";
      A892CRO_NumChasis = "";
      // GXt_dtime2 and GXt_char1 reset to the same empty values as the other fields: the date to
      // DateTime.MinValue and the string to "".
      GXt_dtime2 = DateTime.MinValue;
      // AV39UserCustomValue starts as an empty string, like the column-layout XML above.
      AV39UserCustomValue = "";
      GXt_char1 = "";
      // A second column selector is created here, distinct from AV35ColumnsSelector, along with a
      // fresh filter-value object. Both are new, separate instances built with the current
      // context.
      AV36ColumnsSelectorAux = new SdtWWPColumnsSelector(context);
      AV34GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
      // pr_default is built last among the objects because its argument is an array of the P00B42
      // arrays as they stand at this moment. The outer array has a single entry, one list of
      // buffers. Within that list, the entries run in pairs of value then null flag, apart from
      // the three flagless columns. Entries are positional, so the list order and the buffer order
      // above have to stay the same.
      pr_default = new DataStoreProvider(context, new cro_otwwexport__default(),
         new Object[][] {
             new Object[] {
            P00B42_A893CRO_NumFactCL, P00B42_n893CRO_NumFactCL, P00B42_A894CRO_NumFactGar, P00B42_n894CRO_NumFactGar,
            P00B42_A895CRO_NumGDD, P00B42_n895CRO_NumGDD, P00B42_A896CRO_NumOrdenVU, P00B42_n896CRO_NumOrdenVU,
            P00B42_A897CRO_NumPedido, P00B42_n897CRO_NumPedido, P00B42_A898CRO_NumPTExterno, P00B42_n898CRO_NumPTExterno,
            P00B42_A899CRO_NumRepExterno, P00B42_n899CRO_NumRepExterno, P00B42_A900CRO_NumSolicGar, P00B42_n900CRO_NumSolicGar,
            P00B42_A901CRO_NoNumeros, P00B42_n901CRO_NoNumeros, P00B42_A902CRO_NombreAs, P00B42_n902CRO_NombreAs,
            P00B42_A903CRO_NumFactInt, P00B42_n903CRO_NumFactInt, P00B42_A904CRO_OrigenOrden, P00B42_n904CRO_OrigenOrden,
            P00B42_A905CRO_PaqAhorro, P00B42_n905CRO_PaqAhorro, P00B42_A689CRO_PC, P00B42_n689CRO_PC,
            P00B42_A690CRO_Pos, P00B42_n690CRO_Pos, P00B42_A906CRO_PosBruta, P00B42_n906CRO_PosBruta,
            P00B42_A907CRO_PosNeta, P00B42_n907CRO_PosNeta, P00B42_A908CRO_PosSumaFacInt, P00B42_n908CRO_PosSumaFacInt,
            P00B42_A909CRO_PosCostoVenta, P00B42_n909CRO_PosCostoVenta, P00B42_A910CRO_PosTablaPT, P00B42_n910CRO_PosTablaPT,
            P00B42_A911CRO_PosSumREPCLBruta, P00B42_n911CRO_PosSumREPCLBruta, P00B42_A912CRO_PosSumREPCLNeta, P00B42_n912CRO_PosSumREPCLNeta,
            P00B42_A913CRO_PosSumREPGar, P00B42_n913CRO_PosSumREPGar, P00B42_A914CRO_PrecioPrestPTIG, P00B42_n914CRO_PrecioPrestPTIG,
            P00B42_A700CRO_Proveedor, P00B42_n700CRO_Proveedor, P00B42_A701CRO_PV, P00B42_n701CRO_PV,
            P00B42_A927CRO_PVOrigen, P00B42_n927CRO_PVOrigen, P00B42_A915CRO_RazonTransfHist, P00B42_n915CRO_RazonTransfHist,
            P00B42_A704CRO_Recepcion, P00B42_n704CRO_Recepcion, P00B42_A916CRO_ReceptorFact, P00B42_n916CRO_ReceptorFact,
            P00B42_A706CRO_Reclamo, P00B42_n706CRO_Reclamo, P00B42_A707CRO_Registro, P00B42_n707CRO_Registro,
            P00B42_A708CRO_SE, P00B42_n708CRO_SE, P00B42_A709CRO_Seguro, P00B42_n709CRO_Seguro,
            P00B42_A710CRO_SUB, P00B42_n710CRO_SUB, P00B42_A928CRO_SubCostoVenta, P00B42_n928CRO_SubCostoVenta,
            P00B42_A929CRO_SubSumaFacInt, P00B42_n929CRO_SubSumaFacInt, P00B42_A930CRO_SubSumaRepCLBruta, P00B42_n930CRO_SubSumaRepCLBruta,
            P00B42_A931CRO_SubSumaRepCLNeta, P00B42_n931CRO_SubSumaRepCLNeta, P00B42_A932CRO_SubSumaRepGAR, P00B42_n932CRO_SubSumaRepGAR,
            P00B42_A933CRO_SumaMat, P00B42_n933CRO_SumaMat, P00B42_A934CRO_SumaTrab, P00B42_n934CRO_SumaTrab,
            P00B42_A935CRO_SumaTotalRepSubBruta, P00B42_n935CRO_SumaTotalRepSubBruta, P00B42_A936CRO_SumaTotalRepSubNeta, P00B42_n936CRO_SumaTotalRepSubNeta,
            P00B42_A720CRO_Texto, P00B42_n720CRO_Texto, P00B42_A922CRO_TiempoObj, P00B42_n922CRO_TiempoObj,
            P00B42_A937CRO_TipoAcc, P00B42_n937CRO_TipoAcc, P00B42_A938CRO_TipoRecep, P00B42_n938CRO_TipoRecep,
            P00B42_A939CRO_TipoDev, P00B42_n939CRO_TipoDev, P00B42_A940CRO_TipoMov, P00B42_n940CRO_TipoMov,
            P00B42_A941CRO_TipoProd, P00B42_n941CRO_TipoProd, P00B42_A942CRO_TrabINT, P00B42_n942CRO_TrabINT,
            P00B42_A728CRO_Usuario, P00B42_n728CRO_Usuario, P00B42_A923CRO_ValoracionREPPVS, P00B42_n923CRO_ValoracionREPPVS,
            P00B42_A1002CRO_CargaUsuario, P00B42_n1002CRO_CargaUsuario, P00B42_A1004CRO_CargaHora, P00B42_n1004CRO_CargaHora,
            P00B42_A1003CRO_CargaFecha, P00B42_n1003CRO_CargaFecha, P00B42_A862CRO_FechaOrden, P00B42_n862CRO_FechaOrden,
            P00B42_A861CRO_FechaGdd, P00B42_n861CRO_FechaGdd, P00B42_A860CRO_FechaFactGar, P00B42_n860CRO_FechaFactGar,
            P00B42_A859CRO_FechaFact, P00B42_n859CRO_FechaFact, P00B42_A858CRO_FechaDev, P00B42_n858CRO_FechaDev,
            P00B42_A979CRO_Homologado, P00B42_n979CRO_Homologado, P00B42_A963CRO_FolioInterno, P00B42_n963CRO_FolioInterno,
            P00B42_A590CRO_TotalREN, P00B42_n590CRO_TotalREN, P00B42_A589CRO_TotalREB, P00B42_n589CRO_TotalREB,
            P00B42_A819CRO_ModeloCod, P00B42_n819CRO_ModeloCod, P00B42_A587CRO_MarcaComp, P00B42_n587CRO_MarcaComp,
            P00B42_A586CRO_Patente, P00B42_n586CRO_Patente, P00B42_A585CRO_Cliente, P00B42_n585CRO_Cliente,
            P00B42_A584CRO_TipoOT, P00B42_A583CRO_NumOT, P00B42_A582CRO_VELRANEX,
            P00B42_A591CRO_AAIC, P00B42_n591CRO_AAIC, P00B42_A592CRO_Agente, P00B42_n592CRO_Agente,
            P00B42_A593CRO_Agregado, P00B42_n593CRO_Agregado, P00B42_A820CRO_ASRec, P00B42_n820CRO_ASRec,
            P00B42_A821CRO_ASDev, P00B42_n821CRO_ASDev, P00B42_A822CRO_ASInt, P00B42_n822CRO_ASInt,
            P00B42_A597CRO_Cant, P00B42_n597CRO_Cant, P00B42_A823CRO_CantEntrega, P00B42_n823CRO_CantEntrega,
            P00B42_A824CRO_CarpNum, P00B42_n824CRO_CarpNum, P00B42_A825CRO_CasoPres, P00B42_n825CRO_CasoPres,
            P00B42_A826CRO_CatOrden, P00B42_n826CRO_CatOrden, P00B42_A827CRO_CHRACLI, P00B42_n827CRO_CHRACLI,
            P00B42_A924CRO_CHRAINT, P00B42_n924CRO_CHRAINT, P00B42_A828CRO_CLTrab, P00B42_n828CRO_CLTrab,
            P00B42_A829CRO_TasaComp, P00B42_n829CRO_TasaComp, P00B42_A605CRO_Departamento, P00B42_n605CRO_Departamento,
            P00B42_A606CRO_Descripcion, P00B42_n606CRO_Descripcion, P00B42_A830CRO_SistemaAnt, P00B42_n830CRO_SistemaAnt,
            P00B42_A831CRO_DsctoEncabCL, P00B42_n831CRO_DsctoEncabCL, P00B42_A832CRO_DsctoEncabGar, P00B42_n832CRO_DsctoEncabGar,
            P00B42_A833CRO_DsctoEncabInt, P00B42_n833CRO_DsctoEncabInt, P00B42_A834CRO_DsctoEncabTotal, P00B42_n834CRO_DsctoEncabTotal,
            P00B42_A835CRO_DsctoPosCL, P00B42_n835CRO_DsctoPosCL, P00B42_A836CRO_DsctoPosGarl, P00B42_n836CRO_DsctoPosGarl,
            P00B42_A837CRO_DsctoPosInt, P00B42_n837CRO_DsctoPosInt, P00B42_A838CRO_DsctoPosTotal, P00B42_n838CRO_DsctoPosTotal,
            P00B42_A839CRO_DsctoSubTotal, P00B42_n839CRO_DsctoSubTotal, P00B42_A840CRO_DsctoSubCL, P00B42_n840CRO_DsctoSubCL,
            P00B42_A841CRO_DsctoSubGar, P00B42_n841CRO_DsctoSubGar, P00B42_A842CRO_DsctoSubInt, P00B42_n842CRO_DsctoSubInt,
            P00B42_A843CRO_EmpLeasing, P00B42_n843CRO_EmpLeasing, P00B42_A844CRO_EncabCostoVenta, P00B42_n844CRO_EncabCostoVenta,
            P00B42_A845CRO_EncabSumaFacInt, P00B42_n845CRO_EncabSumaFacInt, P00B42_A846CRO_EncabSumaRepCLBruta, P00B42_n846CRO_EncabSumaRepCLBruta,
            P00B42_A847CRO_EncabSumaRepCLNeta, P00B42_n847CRO_EncabSumaRepCLNeta, P00B42_A848CRO_EncabSumaRepGar, P00B42_n848CRO_EncabSumaRepGar,
            P00B42_A849CRO_EnvioGrpCliente, P00B42_n849CRO_EnvioGrpCliente, P00B42_A850CRO_EstadoGDD, P00B42_n850CRO_EstadoGDD,
            P00B42_A851CRO_EstadoFact, P00B42_n851CRO_EstadoFact, P00B42_A926CRO_EstadoImprGar, P00B42_n926CRO_EstadoImprGar,
            P00B42_A853CRO_EstadoRep, P00B42_n853CRO_EstadoRep, P00B42_A854CRO_EstadoSub, P00B42_n854CRO_EstadoSub,
            P00B42_A855CRO_EstadoOrden, P00B42_n855CRO_EstadoOrden, P00B42_A856CRO_FacColecSN, P00B42_n856CRO_FacColecSN,
            P00B42_A857CRO_FechadeFact, P00B42_n857CRO_FechadeFact, P00B42_A863CRO_FormaPago, P00B42_n863CRO_FormaPago,
            P00B42_A864CRO_GarTrab, P00B42_n864CRO_GarTrab, P00B42_A642CRO_GM, P00B42_n642CRO_GM,
            P00B42_A865CRO_GrpCLFact, P00B42_n865CRO_GrpCLFact, P00B42_A866CRO_GrpCliente, P00B42_n866CRO_GrpCliente,
            P00B42_A867CRO_GrpDscto, P00B42_n867CRO_GrpDscto, P00B42_A868CRO_GrpCLEfectivo, P00B42_n868CRO_GrpCLEfectivo,
            P00B42_A647CRO_ID, P00B42_n647CRO_ID, P00B42_A869CRO_IDIVA, P00B42_n869CRO_IDIVA,
            P00B42_A870CRO_InformeCF, P00B42_n870CRO_InformeCF, P00B42_A871CRO_InformeNora, P00B42_n871CRO_InformeNora,
            P00B42_A872CRO_IVACL, P00B42_n872CRO_IVACL, P00B42_A652CRO_Leas, P00B42_n652CRO_Leas,
            P00B42_A873CRO_LeasGrpCliente, P00B42_n873CRO_LeasGrpCliente, P00B42_A874CRO_LecturaKM, P00B42_n874CRO_LecturaKM,
            P00B42_A875CRO_LimitePedido, P00B42_n875CRO_LimitePedido, P00B42_A925CRO_LimiteInt, P00B42_n925CRO_LimiteInt,
            P00B42_A876CRO_ListoHasta, P00B42_n876CRO_ListoHasta, P00B42_A877CRO_MandanteVNVU, P00B42_n877CRO_MandanteVNVU,
            P00B42_A878CRO_ManejoImp, P00B42_n878CRO_ManejoImp, P00B42_A879CRO_MarcaDesc, P00B42_n879CRO_MarcaDesc,
            P00B42_A880CRO_MarcaCod, P00B42_n880CRO_MarcaCod, P00B42_A881CRO_MatCL, P00B42_n881CRO_MatCL,
            P00B42_A882CRO_MatGar, P00B42_n882CRO_MatGar, P00B42_A883CRO_MatInt, P00B42_n883CRO_MatInt,
            P00B42_A884CRO_MatPintura, P00B42_n884CRO_MatPintura, P00B42_A666CRO_Mecanico, P00B42_n666CRO_Mecanico,
            P00B42_A667CRO_MKB, P00B42_n667CRO_MKB, P00B42_A885CRO_ModeloDesc, P00B42_n885CRO_ModeloDesc,
            P00B42_A886CRO_ModoOrden, P00B42_n886CRO_ModoOrden, P00B42_A887CRO_ModoTipoOrden, P00B42_n887CRO_ModoTipoOrden,
            P00B42_A888CRO_ModuloVNVU, P00B42_n888CRO_ModuloVNVU, P00B42_A889CRO_NumAS, P00B42_n889CRO_NumAS,
            P00B42_A890CRO_NumCF, P00B42_n890CRO_NumCF, P00B42_A891CRO_NumComisVN, P00B42_n891CRO_NumComisVN,
            P00B42_A892CRO_NumChasis, P00B42_n892CRO_NumChasis
            }
         }
      );
      // Gx_err is set to 0 only after the provider is built, so the procedure starts with no error
      // code recorded in its context, whatever value an earlier call left there.
      context.Gx_err = 0;
   }

}
}
