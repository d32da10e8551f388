/*
 * Counts the records that the page's current filter settings select, as one member of the partial
 * cro_otww page class. The method first copies every filter variable the page holds into a
 * parallel set of Cro_otwwds fields. It then registers those copies, the A-prefixed column fields
 * and the ordering settings with cursor 1 of pr_default through dynParam. Next it rewrites the
 * text filters as patterns ending in '%', executes the cursor with those patterns plus the
 * untouched range and selected values, and reads the count from the cursor's result buffer. The
 * cursor has to be described before it runs and read before it is closed.
 */
using GeneXus.Controls;
using GeneXus.Drawing;
using GeneXus.Db;
using GeneXus.WebControls;
using GeneXus.Core;
using GeneXus.Utils;
using GeneXus.Weblib;
using GeneXus.XMLSerializer;
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
   public partial class cro_otww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns how many records match the filters currently held in the page's fields. It takes
      /// no arguments, because every input is a field of the partial class, so the result depends
      /// entirely on what earlier code stored in the filter variables. The stages must run in this
      /// order: take a snapshot of the filters, describe them to cursor 1, build the wildcard
      /// patterns, then execute, read the count and close.
      /// </summary>
      protected int subGrid_fnc_Recordcount( )
      {
         // The query reads only these Cro_otwwds copies and never the original variables. A filter
         // that is not copied here would make the count use whatever value an earlier call left in
         // the copy field. The first dynamic filter group has a selector and an operator but,
         // unlike groups two and three, no enabled flag.
         AV209Cro_otwwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         // The operator travels with the selector. Both go to dynParam next to every value of the
         // group, so the cursor receives the whole group no matter which field the selector
         // currently names.
         AV210Cro_otwwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         // From here through the folio value, each group-one value is text that later gets a
         // trailing '%' in the pattern step. These values therefore act as prefix matches, not
         // exact comparisons.
         AV211Cro_otwwds_3_cro_velranex1 = AV62CRO_VELRANEX1;
         AV212Cro_otwwds_4_cro_numot1 = AV63CRO_NumOT1;
         AV213Cro_otwwds_5_cro_tipoot1 = AV64CRO_TipoOT1;
         AV214Cro_otwwds_6_cro_cliente1 = AV19CRO_Cliente1;
         AV215Cro_otwwds_7_cro_patente1 = AV65CRO_Patente1;
         AV216Cro_otwwds_8_cro_marcacomp1 = AV66CRO_MarcaComp1;
         AV217Cro_otwwds_9_cro_modelocod1 = AV67CRO_ModeloCod1;
         // Both totals are copied like the other text values. Later they pass through RTrim and
         // Concat, so in this query they are handled as strings rather than as numbers.
         AV218Cro_otwwds_10_cro_totalreb1 = AV68CRO_TotalREB1;
         AV219Cro_otwwds_11_cro_totalren1 = AV69CRO_TotalREN1;
         AV220Cro_otwwds_12_cro_foliointerno1 = AV70CRO_FolioInterno1;
         // The homologado value is never turned into a pattern. It reaches execute unchanged and
         // appears three times in that call's argument list, so it has to stay a plain value.
         AV221Cro_otwwds_13_cro_homologado1 = AV71CRO_Homologado1;
         // Each date filter is a from/to pair. In the execute call the from value is passed four
         // times and the to value once. Neither value is converted into a pattern, so dates keep
         // their own type all the way to the cursor.
         AV222Cro_otwwds_14_cro_fechadev1 = AV161CRO_FechaDev1;
         AV223Cro_otwwds_15_cro_fechadev_to1 = AV162CRO_FechaDev_To1;
         // Invoice date pair, with the same four-plus-one shape in execute as the pair above.
         AV224Cro_otwwds_16_cro_fechafact1 = AV170CRO_FechaFact1;
         AV225Cro_otwwds_17_cro_fechafact_to1 = AV171CRO_FechaFact_To1;
         AV226Cro_otwwds_18_cro_fechafactgar1 = AV172CRO_FechaFactGar1;
         AV227Cro_otwwds_19_cro_fechafactgar_to1 = AV173CRO_FechaFactGar_To1;
         AV228Cro_otwwds_20_cro_fechagdd1 = AV174CRO_FechaGdd1;
         AV229Cro_otwwds_21_cro_fechagdd_to1 = AV175CRO_FechaGdd_To1;
         // Order date pair. This pair and the others in the group must stay adjacent and in
         // from/to order, because execute lists them in exactly that sequence.
         AV230Cro_otwwds_22_cro_fechaorden1 = AV176CRO_FechaOrden1;
         AV231Cro_otwwds_23_cro_fechaorden_to1 = AV177CRO_FechaOrden_To1;
         // Load date pair, the last date range of group one. After it come the load time and
         // loading user values, which get fixed-width padding instead of a plain suffix.
         AV232Cro_otwwds_24_cro_cargafecha1 = AV73CRO_CargaFecha1;
         AV233Cro_otwwds_25_cro_cargafecha_to1 = AV74CRO_CargaFecha_To1;
         // The load time value is later padded to exactly 8 characters with '%', rather than
         // simply having '%' appended.
         AV234Cro_otwwds_26_cro_cargahora1 = AV75CRO_CargaHora1;
         // The loading user value gets the same treatment with a width of 30 characters.
         AV235Cro_otwwds_27_cro_cargausuario1 = AV72CRO_CargaUsuario1;
         // Groups two and three each carry an enabled flag besides their selector and operator.
         // The flag goes to dynParam but not to execute, so any effect it has on the query works
         // only through that call.
         AV236Cro_otwwds_28_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         // From here to the loading user value, group two mirrors group one field for field. The
         // source variable numbers do not run in sequence (AV76, AV77, then AV23 among them), so
         // when a filter is added or renamed, each pairing has to be checked by name.
         AV237Cro_otwwds_29_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV238Cro_otwwds_30_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         // The group-two text values that follow become separate lV patterns. Each group has its
         // own pattern fields, so building the group-two patterns does not overwrite the group-one
         // ones.
         AV239Cro_otwwds_31_cro_velranex2 = AV76CRO_VELRANEX2;
         AV240Cro_otwwds_32_cro_numot2 = AV77CRO_NumOT2;
         AV241Cro_otwwds_33_cro_tipoot2 = AV78CRO_TipoOT2;
         AV242Cro_otwwds_34_cro_cliente2 = AV23CRO_Cliente2;
         AV243Cro_otwwds_35_cro_patente2 = AV79CRO_Patente2;
         AV244Cro_otwwds_36_cro_marcacomp2 = AV80CRO_MarcaComp2;
         AV245Cro_otwwds_37_cro_modelocod2 = AV81CRO_ModeloCod2;
         AV246Cro_otwwds_38_cro_totalreb2 = AV82CRO_TotalREB2;
         AV247Cro_otwwds_39_cro_totalren2 = AV83CRO_TotalREN2;
         AV248Cro_otwwds_40_cro_foliointerno2 = AV84CRO_FolioInterno2;
         // As in group one, homologado stays a plain value and is passed three times to execute.
         AV249Cro_otwwds_41_cro_homologado2 = AV85CRO_Homologado2;
         // The group-two date pairs follow the same from-four-times, to-once layout in execute as
         // those of group one.
         AV250Cro_otwwds_42_cro_fechadev2 = AV163CRO_FechaDev2;
         AV251Cro_otwwds_43_cro_fechadev_to2 = AV164CRO_FechaDev_To2;
         AV252Cro_otwwds_44_cro_fechafact2 = AV178CRO_FechaFact2;
         AV253Cro_otwwds_45_cro_fechafact_to2 = AV179CRO_FechaFact_To2;
         AV254Cro_otwwds_46_cro_fechafactgar2 = AV180CRO_FechaFactGar2;
         AV255Cro_otwwds_47_cro_fechafactgar_to2 = AV181CRO_FechaFactGar_To2;
         AV256Cro_otwwds_48_cro_fechagdd2 = AV182CRO_FechaGdd2;
         AV257Cro_otwwds_49_cro_fechagdd_to2 = AV183CRO_FechaGdd_To2;
         AV258Cro_otwwds_50_cro_fechaorden2 = AV184CRO_FechaOrden2;
         AV259Cro_otwwds_51_cro_fechaorden_to2 = AV185CRO_FechaOrden_To2;
         AV260Cro_otwwds_52_cro_cargafecha2 = AV87CRO_CargaFecha2;
         AV261Cro_otwwds_53_cro_cargafecha_to2 = AV88CRO_CargaFecha_To2;
         AV262Cro_otwwds_54_cro_cargahora2 = AV89CRO_CargaHora2;
         AV263Cro_otwwds_55_cro_cargausuario2 = AV86CRO_CargaUsuario2;
         // Group three repeats the layout of group two, starting with its own enabled flag. Its
         // values fill the third block of both the dynParam list and the execute list.
         AV264Cro_otwwds_56_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV265Cro_otwwds_57_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV266Cro_otwwds_58_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         // Group-three text values, later turned into '%' patterns in their own lV fields.
         AV267Cro_otwwds_59_cro_velranex3 = AV90CRO_VELRANEX3;
         AV268Cro_otwwds_60_cro_numot3 = AV91CRO_NumOT3;
         AV269Cro_otwwds_61_cro_tipoot3 = AV92CRO_TipoOT3;
         AV270Cro_otwwds_62_cro_cliente3 = AV27CRO_Cliente3;
         AV271Cro_otwwds_63_cro_patente3 = AV93CRO_Patente3;
         AV272Cro_otwwds_64_cro_marcacomp3 = AV94CRO_MarcaComp3;
         AV273Cro_otwwds_65_cro_modelocod3 = AV95CRO_ModeloCod3;
         AV274Cro_otwwds_66_cro_totalreb3 = AV96CRO_TotalREB3;
         AV275Cro_otwwds_67_cro_totalren3 = AV97CRO_TotalREN3;
         AV276Cro_otwwds_68_cro_foliointerno3 = AV98CRO_FolioInterno3;
         // Group-three homologado, passed unchanged three times.
         AV277Cro_otwwds_69_cro_homologado3 = AV99CRO_Homologado3;
         // Group-three date pairs, in the same order as the other groups.
         AV278Cro_otwwds_70_cro_fechadev3 = AV165CRO_FechaDev3;
         AV279Cro_otwwds_71_cro_fechadev_to3 = AV166CRO_FechaDev_To3;
         AV280Cro_otwwds_72_cro_fechafact3 = AV186CRO_FechaFact3;
         AV281Cro_otwwds_73_cro_fechafact_to3 = AV187CRO_FechaFact_To3;
         AV282Cro_otwwds_74_cro_fechafactgar3 = AV188CRO_FechaFactGar3;
         AV283Cro_otwwds_75_cro_fechafactgar_to3 = AV189CRO_FechaFactGar_To3;
         AV284Cro_otwwds_76_cro_fechagdd3 = AV190CRO_FechaGdd3;
         AV285Cro_otwwds_77_cro_fechagdd_to3 = AV191CRO_FechaGdd_To3;
         AV286Cro_otwwds_78_cro_fechaorden3 = AV192CRO_FechaOrden3;
         AV287Cro_otwwds_79_cro_fechaorden_to3 = AV193CRO_FechaOrden_To3;
         AV288Cro_otwwds_80_cro_cargafecha3 = AV101CRO_CargaFecha3;
         AV289Cro_otwwds_81_cro_cargafecha_to3 = AV102CRO_CargaFecha_To3;
         AV290Cro_otwwds_82_cro_cargahora3 = AV103CRO_CargaHora3;
         AV291Cro_otwwds_83_cro_cargausuario3 = AV100CRO_CargaUsuario3;
         // The remaining copies are the column filters. Most come in pairs: a free-text value that
         // later gets a trailing '%', and a _sel value that goes to the cursor as is. In the
         // dynParam list each _sel value is placed before its text value, the reverse of the order
         // used here. In execute the text pattern comes first, then its _sel.
         AV292Cro_otwwds_84_tfcro_velranex = AV40TFCRO_VELRANEX;
         AV293Cro_otwwds_85_tfcro_velranex_sel = AV41TFCRO_VELRANEX_Sel;
         AV294Cro_otwwds_86_tfcro_numot = AV107TFCRO_NumOT;
         AV295Cro_otwwds_87_tfcro_numot_sel = AV108TFCRO_NumOT_Sel;
         AV296Cro_otwwds_88_tfcro_tipoot = AV109TFCRO_TipoOT;
         AV297Cro_otwwds_89_tfcro_tipoot_sel = AV110TFCRO_TipoOT_Sel;
         AV298Cro_otwwds_90_tfcro_cliente = AV111TFCRO_Cliente;
         AV299Cro_otwwds_91_tfcro_cliente_sel = AV112TFCRO_Cliente_Sel;
         AV300Cro_otwwds_92_tfcro_patente = AV113TFCRO_Patente;
         AV301Cro_otwwds_93_tfcro_patente_sel = AV114TFCRO_Patente_Sel;
         AV302Cro_otwwds_94_tfcro_marcacomp = AV115TFCRO_MarcaComp;
         AV303Cro_otwwds_95_tfcro_marcacomp_sel = AV116TFCRO_MarcaComp_Sel;
         AV304Cro_otwwds_96_tfcro_modelocod = AV117TFCRO_ModeloCod;
         AV305Cro_otwwds_97_tfcro_modelocod_sel = AV118TFCRO_ModeloCod_Sel;
         // The total column filters follow the same text-plus-_sel shape. Their text parts become
         // '%' patterns like the other string filters.
         AV306Cro_otwwds_98_tfcro_totalreb = AV119TFCRO_TotalREB;
         AV307Cro_otwwds_99_tfcro_totalreb_sel = AV120TFCRO_TotalREB_Sel;
         AV308Cro_otwwds_100_tfcro_totalren = AV121TFCRO_TotalREN;
         AV309Cro_otwwds_101_tfcro_totalren_sel = AV122TFCRO_TotalREN_Sel;
         AV310Cro_otwwds_102_tfcro_foliointerno = AV123TFCRO_FolioInterno;
         AV311Cro_otwwds_103_tfcro_foliointerno_sel = AV124TFCRO_FolioInterno_Sel;
         // Homologado is the only column filter paired with a _to value instead of a _sel, which
         // makes it a range. Both ends go to the cursor unchanged and once each.
         AV312Cro_otwwds_104_tfcro_homologado = AV125TFCRO_Homologado;
         AV313Cro_otwwds_105_tfcro_homologado_to = AV126TFCRO_Homologado_To;
         // The date column filters are also from/to ranges, each end passed once. This differs
         // from the dynamic-group dates, whose from value appears four times in execute.
         AV314Cro_otwwds_106_tfcro_fechadev = AV136TFCRO_FechaDev;
         AV315Cro_otwwds_107_tfcro_fechadev_to = AV137TFCRO_FechaDev_To;
         AV316Cro_otwwds_108_tfcro_fechafact = AV141TFCRO_FechaFact;
         AV317Cro_otwwds_109_tfcro_fechafact_to = AV142TFCRO_FechaFact_To;
         AV318Cro_otwwds_110_tfcro_fechafactgar = AV146TFCRO_FechaFactGar;
         AV319Cro_otwwds_111_tfcro_fechafactgar_to = AV147TFCRO_FechaFactGar_To;
         AV320Cro_otwwds_112_tfcro_fechagdd = AV151TFCRO_FechaGdd;
         AV321Cro_otwwds_113_tfcro_fechagdd_to = AV152TFCRO_FechaGdd_To;
         AV322Cro_otwwds_114_tfcro_fechaorden = AV156TFCRO_FechaOrden;
         AV323Cro_otwwds_115_tfcro_fechaorden_to = AV157TFCRO_FechaOrden_To;
         // Load date column range. It is the last pair without pattern handling before the load
         // time and user filters.
         AV324Cro_otwwds_116_tfcro_cargafecha = AV129TFCRO_CargaFecha;
         AV325Cro_otwwds_117_tfcro_cargafecha_to = AV130TFCRO_CargaFecha_To;
         // The load time column filter returns to the text-plus-_sel shape. Its text part is
         // padded to 8 characters with '%' further down.
         AV326Cro_otwwds_118_tfcro_cargahora = AV134TFCRO_CargaHora;
         AV327Cro_otwwds_119_tfcro_cargahora_sel = AV135TFCRO_CargaHora_Sel;
         // The loading user column filter, also text plus _sel. Its text part is padded to 30
         // characters further down.
         AV328Cro_otwwds_120_tfcro_cargausuario = AV127TFCRO_CargaUsuario;
         AV329Cro_otwwds_121_tfcro_cargausuario_sel = AV128TFCRO_CargaUsuario_Sel;
         // Describes the query to cursor 1 before it runs. The list holds the filter copies, then
         // the current A-prefixed column fields, then the sort column and the descending flag,
         // even though the cursor only produces a count. A separate integer array follows the
         // object array. Entries are read by position, so adding, dropping or moving one changes
         // where every later value lands.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV209Cro_otwwds_1_dynamicfiltersselector1 ,
                                              AV210Cro_otwwds_2_dynamicfiltersoperator1 ,
                                              AV211Cro_otwwds_3_cro_velranex1 ,
                                              AV212Cro_otwwds_4_cro_numot1 ,
                                              AV213Cro_otwwds_5_cro_tipoot1 ,
                                              AV214Cro_otwwds_6_cro_cliente1 ,
                                              AV215Cro_otwwds_7_cro_patente1 ,
                                              AV216Cro_otwwds_8_cro_marcacomp1 ,
                                              AV217Cro_otwwds_9_cro_modelocod1 ,
                                              AV218Cro_otwwds_10_cro_totalreb1 ,
                                              AV219Cro_otwwds_11_cro_totalren1 ,
                                              AV220Cro_otwwds_12_cro_foliointerno1 ,
                                              AV221Cro_otwwds_13_cro_homologado1 ,
                                              AV222Cro_otwwds_14_cro_fechadev1 ,
                                              AV223Cro_otwwds_15_cro_fechadev_to1 ,
                                              AV224Cro_otwwds_16_cro_fechafact1 ,
                                              AV225Cro_otwwds_17_cro_fechafact_to1 ,
                                              AV226Cro_otwwds_18_cro_fechafactgar1 ,
                                              AV227Cro_otwwds_19_cro_fechafactgar_to1 ,
                                              AV228Cro_otwwds_20_cro_fechagdd1 ,
                                              AV229Cro_otwwds_21_cro_fechagdd_to1 ,
                                              AV230Cro_otwwds_22_cro_fechaorden1 ,
                                              AV231Cro_otwwds_23_cro_fechaorden_to1 ,
                                              AV232Cro_otwwds_24_cro_cargafecha1 ,
                                              AV233Cro_otwwds_25_cro_cargafecha_to1 ,
                                              AV234Cro_otwwds_26_cro_cargahora1 ,
                                              AV235Cro_otwwds_27_cro_cargausuario1 ,
                                              AV236Cro_otwwds_28_dynamicfiltersenabled2 ,
                                              AV237Cro_otwwds_29_dynamicfiltersselector2 ,
                                              AV238Cro_otwwds_30_dynamicfiltersoperator2 ,
                                              AV239Cro_otwwds_31_cro_velranex2 ,
                                              AV240Cro_otwwds_32_cro_numot2 ,
                                              AV241Cro_otwwds_33_cro_tipoot2 ,
                                              AV242Cro_otwwds_34_cro_cliente2 ,
                                              AV243Cro_otwwds_35_cro_patente2 ,
                                              AV244Cro_otwwds_36_cro_marcacomp2 ,
                                              AV245Cro_otwwds_37_cro_modelocod2 ,
                                              AV246Cro_otwwds_38_cro_totalreb2 ,
                                              AV247Cro_otwwds_39_cro_totalren2 ,
                                              AV248Cro_otwwds_40_cro_foliointerno2 ,
                                              AV249Cro_otwwds_41_cro_homologado2 ,
                                              AV250Cro_otwwds_42_cro_fechadev2 ,
                                              AV251Cro_otwwds_43_cro_fechadev_to2 ,
                                              AV252Cro_otwwds_44_cro_fechafact2 ,
                                              AV253Cro_otwwds_45_cro_fechafact_to2 ,
                                              AV254Cro_otwwds_46_cro_fechafactgar2 ,
                                              AV255Cro_otwwds_47_cro_fechafactgar_to2 ,
                                              AV256Cro_otwwds_48_cro_fechagdd2 ,
                                              AV257Cro_otwwds_49_cro_fechagdd_to2 ,
                                              AV258Cro_otwwds_50_cro_fechaorden2 ,
                                              AV259Cro_otwwds_51_cro_fechaorden_to2 ,
                                              AV260Cro_otwwds_52_cro_cargafecha2 ,
                                              AV261Cro_otwwds_53_cro_cargafecha_to2 ,
                                              AV262Cro_otwwds_54_cro_cargahora2 ,
                                              AV263Cro_otwwds_55_cro_cargausuario2 ,
                                              AV264Cro_otwwds_56_dynamicfiltersenabled3 ,
                                              AV265Cro_otwwds_57_dynamicfiltersselector3 ,
                                              AV266Cro_otwwds_58_dynamicfiltersoperator3 ,
                                              AV267Cro_otwwds_59_cro_velranex3 ,
                                              AV268Cro_otwwds_60_cro_numot3 ,
                                              AV269Cro_otwwds_61_cro_tipoot3 ,
                                              AV270Cro_otwwds_62_cro_cliente3 ,
                                              AV271Cro_otwwds_63_cro_patente3 ,
                                              AV272Cro_otwwds_64_cro_marcacomp3 ,
                                              AV273Cro_otwwds_65_cro_modelocod3 ,
                                              AV274Cro_otwwds_66_cro_totalreb3 ,
                                              AV275Cro_otwwds_67_cro_totalren3 ,
                                              AV276Cro_otwwds_68_cro_foliointerno3 ,
                                              AV277Cro_otwwds_69_cro_homologado3 ,
                                              AV278Cro_otwwds_70_cro_fechadev3 ,
                                              AV279Cro_otwwds_71_cro_fechadev_to3 ,
                                              AV280Cro_otwwds_72_cro_fechafact3 ,
                                              AV281Cro_otwwds_73_cro_fechafact_to3 ,
                                              AV282Cro_otwwds_74_cro_fechafactgar3 ,
                                              AV283Cro_otwwds_75_cro_fechafactgar_to3 ,
                                              AV284Cro_otwwds_76_cro_fechagdd3 ,
                                              AV285Cro_otwwds_77_cro_fechagdd_to3 ,
                                              AV286Cro_otwwds_78_cro_fechaorden3 ,
                                              AV287Cro_otwwds_79_cro_fechaorden_to3 ,
                                              AV288Cro_otwwds_80_cro_cargafecha3 ,
                                              AV289Cro_otwwds_81_cro_cargafecha_to3 ,
                                              AV290Cro_otwwds_82_cro_cargahora3 ,
                                              AV291Cro_otwwds_83_cro_cargausuario3 ,
                                              AV293Cro_otwwds_85_tfcro_velranex_sel ,
                                              AV292Cro_otwwds_84_tfcro_velranex ,
                                              AV295Cro_otwwds_87_tfcro_numot_sel ,
                                              AV294Cro_otwwds_86_tfcro_numot ,
                                              AV297Cro_otwwds_89_tfcro_tipoot_sel ,
                                              AV296Cro_otwwds_88_tfcro_tipoot ,
                                              AV299Cro_otwwds_91_tfcro_cliente_sel ,
                                              AV298Cro_otwwds_90_tfcro_cliente ,
                                              AV301Cro_otwwds_93_tfcro_patente_sel ,
                                              AV300Cro_otwwds_92_tfcro_patente ,
                                              AV303Cro_otwwds_95_tfcro_marcacomp_sel ,
                                              AV302Cro_otwwds_94_tfcro_marcacomp ,
                                              AV305Cro_otwwds_97_tfcro_modelocod_sel ,
                                              AV304Cro_otwwds_96_tfcro_modelocod ,
                                              AV307Cro_otwwds_99_tfcro_totalreb_sel ,
                                              AV306Cro_otwwds_98_tfcro_totalreb ,
                                              AV309Cro_otwwds_101_tfcro_totalren_sel ,
                                              AV308Cro_otwwds_100_tfcro_totalren ,
                                              AV311Cro_otwwds_103_tfcro_foliointerno_sel ,
                                              AV310Cro_otwwds_102_tfcro_foliointerno ,
                                              AV312Cro_otwwds_104_tfcro_homologado ,
                                              AV313Cro_otwwds_105_tfcro_homologado_to ,
                                              AV314Cro_otwwds_106_tfcro_fechadev ,
                                              AV315Cro_otwwds_107_tfcro_fechadev_to ,
                                              AV316Cro_otwwds_108_tfcro_fechafact ,
                                              AV317Cro_otwwds_109_tfcro_fechafact_to ,
                                              AV318Cro_otwwds_110_tfcro_fechafactgar ,
                                              AV319Cro_otwwds_111_tfcro_fechafactgar_to ,
                                              AV320Cro_otwwds_112_tfcro_fechagdd ,
                                              AV321Cro_otwwds_113_tfcro_fechagdd_to ,
                                              AV322Cro_otwwds_114_tfcro_fechaorden ,
                                              AV323Cro_otwwds_115_tfcro_fechaorden_to ,
                                              AV324Cro_otwwds_116_tfcro_cargafecha ,
                                              AV325Cro_otwwds_117_tfcro_cargafecha_to ,
                                              AV327Cro_otwwds_119_tfcro_cargahora_sel ,
                                              AV326Cro_otwwds_118_tfcro_cargahora ,
                                              AV329Cro_otwwds_121_tfcro_cargausuario_sel ,
                                              AV328Cro_otwwds_120_tfcro_cargausuario ,
                                              A582CRO_VELRANEX ,
                                              A583CRO_NumOT ,
                                              A584CRO_TipoOT ,
                                              A585CRO_Cliente ,
                                              A586CRO_Patente ,
                                              A587CRO_MarcaComp ,
                                              A819CRO_ModeloCod ,
                                              A589CRO_TotalREB ,
                                              A590CRO_TotalREN ,
                                              A963CRO_FolioInterno ,
                                              A979CRO_Homologado ,
                                              A858CRO_FechaDev ,
                                              A859CRO_FechaFact ,
                                              A860CRO_FechaFactGar ,
                                              A861CRO_FechaGdd ,
                                              A862CRO_FechaOrden ,
                                              A1003CRO_CargaFecha ,
                                              A1004CRO_CargaHora ,
                                              A1002CRO_CargaUsuario ,
                                              AV14OrderedBy ,
                                              AV15OrderedDsc } ,
                                              new int[]{
                                              2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 10, 10, 10, 10, 10, 10, 10, 2, 10, 8, 10, 8, 10, 8, 10, 8, 10, 8, 10, 8, 10, 10, 10, 2, 10
                                              }
         });
         // Turns the group-one velranex text into a prefix pattern. RTrim removes trailing blanks,
         // then Concat appends '%', the SQL wildcard for any run of characters, with an empty
         // third argument; so 'AB12  ' becomes 'AB12%'. Each pattern built in this block appears
         // twice in the execute argument list.
         lV211Cro_otwwds_3_cro_velranex1 = StringUtil.Concat( StringUtil.RTrim( AV211Cro_otwwds_3_cro_velranex1), "%", "");
         lV211Cro_otwwds_3_cro_velranex1 = StringUtil.Concat( StringUtil.RTrim( AV211Cro_otwwds_3_cro_velranex1), "%", "");
         // Same pattern building for the order number. For example, '1234' becomes '1234%', which
         // under a LIKE comparison would also match '12345'.
         lV212Cro_otwwds_4_cro_numot1 = StringUtil.Concat( StringUtil.RTrim( AV212Cro_otwwds_4_cro_numot1), "%", "");
         lV212Cro_otwwds_4_cro_numot1 = StringUtil.Concat( StringUtil.RTrim( AV212Cro_otwwds_4_cro_numot1), "%", "");
         lV213Cro_otwwds_5_cro_tipoot1 = StringUtil.Concat( StringUtil.RTrim( AV213Cro_otwwds_5_cro_tipoot1), "%", "");
         lV213Cro_otwwds_5_cro_tipoot1 = StringUtil.Concat( StringUtil.RTrim( AV213Cro_otwwds_5_cro_tipoot1), "%", "");
         lV214Cro_otwwds_6_cro_cliente1 = StringUtil.Concat( StringUtil.RTrim( AV214Cro_otwwds_6_cro_cliente1), "%", "");
         lV214Cro_otwwds_6_cro_cliente1 = StringUtil.Concat( StringUtil.RTrim( AV214Cro_otwwds_6_cro_cliente1), "%", "");
         lV215Cro_otwwds_7_cro_patente1 = StringUtil.Concat( StringUtil.RTrim( AV215Cro_otwwds_7_cro_patente1), "%", "");
         lV215Cro_otwwds_7_cro_patente1 = StringUtil.Concat( StringUtil.RTrim( AV215Cro_otwwds_7_cro_patente1), "%", "");
         lV216Cro_otwwds_8_cro_marcacomp1 = StringUtil.Concat( StringUtil.RTrim( AV216Cro_otwwds_8_cro_marcacomp1), "%", "");
         lV216Cro_otwwds_8_cro_marcacomp1 = StringUtil.Concat( StringUtil.RTrim( AV216Cro_otwwds_8_cro_marcacomp1), "%", "");
         lV217Cro_otwwds_9_cro_modelocod1 = StringUtil.Concat( StringUtil.RTrim( AV217Cro_otwwds_9_cro_modelocod1), "%", "");
         lV217Cro_otwwds_9_cro_modelocod1 = StringUtil.Concat( StringUtil.RTrim( AV217Cro_otwwds_9_cro_modelocod1), "%", "");
         // The totals go through the same string functions. A total of '1500' becomes '1500%',
         // which as a prefix pattern would also match '15000', so these filters do not give an
         // exact numeric match.
         lV218Cro_otwwds_10_cro_totalreb1 = StringUtil.Concat( StringUtil.RTrim( AV218Cro_otwwds_10_cro_totalreb1), "%", "");
         lV218Cro_otwwds_10_cro_totalreb1 = StringUtil.Concat( StringUtil.RTrim( AV218Cro_otwwds_10_cro_totalreb1), "%", "");
         lV219Cro_otwwds_11_cro_totalren1 = StringUtil.Concat( StringUtil.RTrim( AV219Cro_otwwds_11_cro_totalren1), "%", "");
         lV219Cro_otwwds_11_cro_totalren1 = StringUtil.Concat( StringUtil.RTrim( AV219Cro_otwwds_11_cro_totalren1), "%", "");
         lV220Cro_otwwds_12_cro_foliointerno1 = StringUtil.Concat( StringUtil.RTrim( AV220Cro_otwwds_12_cro_foliointerno1), "%", "");
         lV220Cro_otwwds_12_cro_foliointerno1 = StringUtil.Concat( StringUtil.RTrim( AV220Cro_otwwds_12_cro_foliointerno1), "%", "");
         // Load time is padded instead of suffixed. PadR fills the trimmed text on the right with
         // '%' up to 8 characters, so '10:3' becomes '10:3%%%%'. A full 8-character value such as
         // '10:30:00' gets no wildcard and therefore acts as an exact value.
         lV234Cro_otwwds_26_cro_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV234Cro_otwwds_26_cro_cargahora1), 8, "%");
         lV234Cro_otwwds_26_cro_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV234Cro_otwwds_26_cro_cargahora1), 8, "%");
         // Loading user is padded to 30 characters the same way. A 4-character value gains 26 '%'
         // signs, while a value that already fills all 30 characters gets none.
         lV235Cro_otwwds_27_cro_cargausuario1 = StringUtil.PadR( StringUtil.RTrim( AV235Cro_otwwds_27_cro_cargausuario1), 30, "%");
         lV235Cro_otwwds_27_cro_cargausuario1 = StringUtil.PadR( StringUtil.RTrim( AV235Cro_otwwds_27_cro_cargausuario1), 30, "%");
         // The group-two patterns follow the same rules as group one. They are written to their
         // own lV fields and passed twice each, in the group-two block of execute.
         lV239Cro_otwwds_31_cro_velranex2 = StringUtil.Concat( StringUtil.RTrim( AV239Cro_otwwds_31_cro_velranex2), "%", "");
         lV239Cro_otwwds_31_cro_velranex2 = StringUtil.Concat( StringUtil.RTrim( AV239Cro_otwwds_31_cro_velranex2), "%", "");
         lV240Cro_otwwds_32_cro_numot2 = StringUtil.Concat( StringUtil.RTrim( AV240Cro_otwwds_32_cro_numot2), "%", "");
         lV240Cro_otwwds_32_cro_numot2 = StringUtil.Concat( StringUtil.RTrim( AV240Cro_otwwds_32_cro_numot2), "%", "");
         lV241Cro_otwwds_33_cro_tipoot2 = StringUtil.Concat( StringUtil.RTrim( AV241Cro_otwwds_33_cro_tipoot2), "%", "");
         lV241Cro_otwwds_33_cro_tipoot2 = StringUtil.Concat( StringUtil.RTrim( AV241Cro_otwwds_33_cro_tipoot2), "%", "");
         lV242Cro_otwwds_34_cro_cliente2 = StringUtil.Concat( StringUtil.RTrim( AV242Cro_otwwds_34_cro_cliente2), "%", "");
         lV242Cro_otwwds_34_cro_cliente2 = StringUtil.Concat( StringUtil.RTrim( AV242Cro_otwwds_34_cro_cliente2), "%", "");
         lV243Cro_otwwds_35_cro_patente2 = StringUtil.Concat( StringUtil.RTrim( AV243Cro_otwwds_35_cro_patente2), "%", "");
         lV243Cro_otwwds_35_cro_patente2 = StringUtil.Concat( StringUtil.RTrim( AV243Cro_otwwds_35_cro_patente2), "%", "");
         lV244Cro_otwwds_36_cro_marcacomp2 = StringUtil.Concat( StringUtil.RTrim( AV244Cro_otwwds_36_cro_marcacomp2), "%", "");
         lV244Cro_otwwds_36_cro_marcacomp2 = StringUtil.Concat( StringUtil.RTrim( AV244Cro_otwwds_36_cro_marcacomp2), "%", "");
         lV245Cro_otwwds_37_cro_modelocod2 = StringUtil.Concat( StringUtil.RTrim( AV245Cro_otwwds_37_cro_modelocod2), "%", "");
         lV245Cro_otwwds_37_cro_modelocod2 = StringUtil.Concat( StringUtil.RTrim( AV245Cro_otwwds_37_cro_modelocod2), "%", "");
         lV246Cro_otwwds_38_cro_totalreb2 = StringUtil.Concat( StringUtil.RTrim( AV246Cro_otwwds_38_cro_totalreb2), "%", "");
         lV246Cro_otwwds_38_cro_totalreb2 = StringUtil.Concat( StringUtil.RTrim( AV246Cro_otwwds_38_cro_totalreb2), "%", "");
         lV247Cro_otwwds_39_cro_totalren2 = StringUtil.Concat( StringUtil.RTrim( AV247Cro_otwwds_39_cro_totalren2), "%", "");
         lV247Cro_otwwds_39_cro_totalren2 = StringUtil.Concat( StringUtil.RTrim( AV247Cro_otwwds_39_cro_totalren2), "%", "");
         lV248Cro_otwwds_40_cro_foliointerno2 = StringUtil.Concat( StringUtil.RTrim( AV248Cro_otwwds_40_cro_foliointerno2), "%", "");
         lV248Cro_otwwds_40_cro_foliointerno2 = StringUtil.Concat( StringUtil.RTrim( AV248Cro_otwwds_40_cro_foliointerno2), "%", "");
         // Group-two load time and loading user, padded to 8 and 30 characters like their
         // group-one counterparts.
         lV262Cro_otwwds_54_cro_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV262Cro_otwwds_54_cro_cargahora2), 8, "%");
         lV262Cro_otwwds_54_cro_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV262Cro_otwwds_54_cro_cargahora2), 8, "%");
         lV263Cro_otwwds_55_cro_cargausuario2 = StringUtil.PadR( StringUtil.RTrim( AV263Cro_otwwds_55_cro_cargausuario2), 30, "%");
         lV263Cro_otwwds_55_cro_cargausuario2 = StringUtil.PadR( StringUtil.RTrim( AV263Cro_otwwds_55_cro_cargausuario2), 30, "%");
         // The group-three patterns close out the dynamic filters, again with their own fields and
         // each used twice in execute.
         lV267Cro_otwwds_59_cro_velranex3 = StringUtil.Concat( StringUtil.RTrim( AV267Cro_otwwds_59_cro_velranex3), "%", "");
         lV267Cro_otwwds_59_cro_velranex3 = StringUtil.Concat( StringUtil.RTrim( AV267Cro_otwwds_59_cro_velranex3), "%", "");
         lV268Cro_otwwds_60_cro_numot3 = StringUtil.Concat( StringUtil.RTrim( AV268Cro_otwwds_60_cro_numot3), "%", "");
         lV268Cro_otwwds_60_cro_numot3 = StringUtil.Concat( StringUtil.RTrim( AV268Cro_otwwds_60_cro_numot3), "%", "");
         lV269Cro_otwwds_61_cro_tipoot3 = StringUtil.Concat( StringUtil.RTrim( AV269Cro_otwwds_61_cro_tipoot3), "%", "");
         lV269Cro_otwwds_61_cro_tipoot3 = StringUtil.Concat( StringUtil.RTrim( AV269Cro_otwwds_61_cro_tipoot3), "%", "");
         lV270Cro_otwwds_62_cro_cliente3 = StringUtil.Concat( StringUtil.RTrim( AV270Cro_otwwds_62_cro_cliente3), "%", "");
         lV270Cro_otwwds_62_cro_cliente3 = StringUtil.Concat( StringUtil.RTrim( AV270Cro_otwwds_62_cro_cliente3), "%", "");
         lV271Cro_otwwds_63_cro_patente3 = StringUtil.Concat( StringUtil.RTrim( AV271Cro_otwwds_63_cro_patente3), "%", "");
         lV271Cro_otwwds_63_cro_patente3 = StringUtil.Concat( StringUtil.RTrim( AV271Cro_otwwds_63_cro_patente3), "%", "");
         lV272Cro_otwwds_64_cro_marcacomp3 = StringUtil.Concat( StringUtil.RTrim( AV272Cro_otwwds_64_cro_marcacomp3), "%", "");
         lV272Cro_otwwds_64_cro_marcacomp3 = StringUtil.Concat( StringUtil.RTrim( AV272Cro_otwwds_64_cro_marcacomp3), "%", "");
         lV273Cro_otwwds_65_cro_modelocod3 = StringUtil.Concat( StringUtil.RTrim( AV273Cro_otwwds_65_cro_modelocod3), "%", "");
         lV273Cro_otwwds_65_cro_modelocod3 = StringUtil.Concat( StringUtil.RTrim( AV273Cro_otwwds_65_cro_modelocod3), "%", "");
         lV274Cro_otwwds_66_cro_totalreb3 = StringUtil.Concat( StringUtil.RTrim( AV274Cro_otwwds_66_cro_totalreb3), "%", "");
         lV274Cro_otwwds_66_cro_totalreb3 = StringUtil.Concat( StringUtil.RTrim( AV274Cro_otwwds_66_cro_totalreb3), "%", "");
         lV275Cro_otwwds_67_cro_totalren3 = StringUtil.Concat( StringUtil.RTrim( AV275Cro_otwwds_67_cro_totalren3), "%", "");
         lV275Cro_otwwds_67_cro_totalren3 = StringUtil.Concat( StringUtil.RTrim( AV275Cro_otwwds_67_cro_totalren3), "%", "");
         lV276Cro_otwwds_68_cro_foliointerno3 = StringUtil.Concat( StringUtil.RTrim( AV276Cro_otwwds_68_cro_foliointerno3), "%", "");
         lV276Cro_otwwds_68_cro_foliointerno3 = StringUtil.Concat( StringUtil.RTrim( AV276Cro_otwwds_68_cro_foliointerno3), "%", "");
         // Group-three load time and loading user, padded to 8 and 30 characters.
         lV290Cro_otwwds_82_cro_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV290Cro_otwwds_82_cro_cargahora3), 8, "%");
         lV290Cro_otwwds_82_cro_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV290Cro_otwwds_82_cro_cargahora3), 8, "%");
         lV291Cro_otwwds_83_cro_cargausuario3 = StringUtil.PadR( StringUtil.RTrim( AV291Cro_otwwds_83_cro_cargausuario3), 30, "%");
         lV291Cro_otwwds_83_cro_cargausuario3 = StringUtil.PadR( StringUtil.RTrim( AV291Cro_otwwds_83_cro_cargausuario3), 30, "%");
         // The column filter patterns are built once each and passed once each to execute,
         // directly before the matching _sel value. That pairing lets each column be filtered
         // either by a prefix pattern or by a selected value.
         lV292Cro_otwwds_84_tfcro_velranex = StringUtil.Concat( StringUtil.RTrim( AV292Cro_otwwds_84_tfcro_velranex), "%", "");
         lV294Cro_otwwds_86_tfcro_numot = StringUtil.Concat( StringUtil.RTrim( AV294Cro_otwwds_86_tfcro_numot), "%", "");
         lV296Cro_otwwds_88_tfcro_tipoot = StringUtil.Concat( StringUtil.RTrim( AV296Cro_otwwds_88_tfcro_tipoot), "%", "");
         lV298Cro_otwwds_90_tfcro_cliente = StringUtil.Concat( StringUtil.RTrim( AV298Cro_otwwds_90_tfcro_cliente), "%", "");
         lV300Cro_otwwds_92_tfcro_patente = StringUtil.Concat( StringUtil.RTrim( AV300Cro_otwwds_92_tfcro_patente), "%", "");
         lV302Cro_otwwds_94_tfcro_marcacomp = StringUtil.Concat( StringUtil.RTrim( AV302Cro_otwwds_94_tfcro_marcacomp), "%", "");
         lV304Cro_otwwds_96_tfcro_modelocod = StringUtil.Concat( StringUtil.RTrim( AV304Cro_otwwds_96_tfcro_modelocod), "%", "");
         lV306Cro_otwwds_98_tfcro_totalreb = StringUtil.Concat( StringUtil.RTrim( AV306Cro_otwwds_98_tfcro_totalreb), "%", "");
         lV308Cro_otwwds_100_tfcro_totalren = StringUtil.Concat( StringUtil.RTrim( AV308Cro_otwwds_100_tfcro_totalren), "%", "");
         lV310Cro_otwwds_102_tfcro_foliointerno = StringUtil.Concat( StringUtil.RTrim( AV310Cro_otwwds_102_tfcro_foliointerno), "%", "");
         // The column load time pattern, padded to 8 characters. For example, '09' becomes
         // '09%%%%%%'.
         lV326Cro_otwwds_118_tfcro_cargahora = StringUtil.PadR( StringUtil.RTrim( AV326Cro_otwwds_118_tfcro_cargahora), 8, "%");
         // The column loading user pattern, padded to 30 characters, the last value built before
         // execute.
         lV328Cro_otwwds_120_tfcro_cargausuario = StringUtil.PadR( StringUtil.RTrim( AV328Cro_otwwds_120_tfcro_cargausuario), 30, "%");
         /* Using cursor H006N3 */
         pr_default.execute(1, new Object[] {lV211Cro_otwwds_3_cro_velranex1, lV211Cro_otwwds_3_cro_velranex1, lV212Cro_otwwds_4_cro_numot1, lV212Cro_otwwds_4_cro_numot1, lV213Cro_otwwds_5_cro_tipoot1, lV213Cro_otwwds_5_cro_tipoot1, lV214Cro_otwwds_6_cro_cliente1, lV214Cro_otwwds_6_cro_cliente1, lV215Cro_otwwds_7_cro_patente1, lV215Cro_otwwds_7_cro_patente1, lV216Cro_otwwds_8_cro_marcacomp1, lV216Cro_otwwds_8_cro_marcacomp1, lV217Cro_otwwds_9_cro_modelocod1, lV217Cro_otwwds_9_cro_modelocod1, lV218Cro_otwwds_10_cro_totalreb1, lV218Cro_otwwds_10_cro_totalreb1, lV219Cro_otwwds_11_cro_totalren1, lV219Cro_otwwds_11_cro_totalren1, lV220Cro_otwwds_12_cro_foliointerno1, lV220Cro_otwwds_12_cro_foliointerno1, AV221Cro_otwwds_13_cro_homologado1, AV221Cro_otwwds_13_cro_homologado1, AV221Cro_otwwds_13_cro_homologado1, AV222Cro_otwwds_14_cro_fechadev1, AV222Cro_otwwds_14_cro_fechadev1, AV222Cro_otwwds_14_cro_fechadev1, AV222Cro_otwwds_14_cro_fechadev1, AV223Cro_otwwds_15_cro_fechadev_to1, AV224Cro_otwwds_16_cro_fechafact1, AV224Cro_otwwds_16_cro_fechafact1, AV224Cro_otwwds_16_cro_fechafact1, AV224Cro_otwwds_16_cro_fechafact1, AV225Cro_otwwds_17_cro_fechafact_to1, AV226Cro_otwwds_18_cro_fechafactgar1, AV226Cro_otwwds_18_cro_fechafactgar1, AV226Cro_otwwds_18_cro_fechafactgar1, AV226Cro_otwwds_18_cro_fechafactgar1, AV227Cro_otwwds_19_cro_fechafactgar_to1, AV228Cro_otwwds_20_cro_fechagdd1, AV228Cro_otwwds_20_cro_fechagdd1, AV228Cro_otwwds_20_cro_fechagdd1, AV228Cro_otwwds_20_cro_fechagdd1, AV229Cro_otwwds_21_cro_fechagdd_to1, AV230Cro_otwwds_22_cro_fechaorden1, AV230Cro_otwwds_22_cro_fechaorden1, AV230Cro_otwwds_22_cro_fechaorden1, AV230Cro_otwwds_22_cro_fechaorden1, AV231Cro_otwwds_23_cro_fechaorden_to1, AV232Cro_otwwds_24_cro_cargafecha1, AV232Cro_otwwds_24_cro_cargafecha1, AV232Cro_otwwds_24_cro_cargafecha1, AV232Cro_otwwds_24_cro_cargafecha1, AV233Cro_otwwds_25_cro_cargafecha_to1, lV234Cro_otwwds_26_cro_cargahora1, lV234Cro_otwwds_26_cro_cargahora1, lV235Cro_otwwds_27_cro_cargausuario1, lV235Cro_otwwds_27_cro_cargausuario1, lV239Cro_otwwds_31_cro_velranex2, lV239Cro_otwwds_31_cro_velranex2, lV240Cro_otwwds_32_cro_numot2, lV240Cro_otwwds_32_cro_numot2, lV241Cro_otwwds_33_cro_tipoot2, lV241Cro_otwwds_33_cro_tipoot2, lV242Cro_otwwds_34_cro_cliente2, lV242Cro_otwwds_34_cro_cliente2, lV243Cro_otwwds_35_cro_patente2, lV243Cro_otwwds_35_cro_patente2, lV244Cro_otwwds_36_cro_marcacomp2, lV244Cro_otwwds_36_cro_marcacomp2, lV245Cro_otwwds_37_cro_modelocod2, lV245Cro_otwwds_37_cro_modelocod2, lV246Cro_otwwds_38_cro_totalreb2, lV246Cro_otwwds_38_cro_totalreb2, lV247Cro_otwwds_39_cro_totalren2, lV247Cro_otwwds_39_cro_totalren2, lV248Cro_otwwds_40_cro_foliointerno2, lV248Cro_otwwds_40_cro_foliointerno2, AV249Cro_otwwds_41_cro_homologado2, AV249Cro_otwwds_41_cro_homologado2, AV249Cro_otwwds_41_cro_homologado2, AV250Cro_otwwds_42_cro_fechadev2, AV250Cro_otwwds_42_cro_fechadev2, AV250Cro_otwwds_42_cro_fechadev2, AV250Cro_otwwds_42_cro_fechadev2, AV251Cro_otwwds_43_cro_fechadev_to2, AV252Cro_otwwds_44_cro_fechafact2, AV252Cro_otwwds_44_cro_fechafact2, AV252Cro_otwwds_44_cro_fechafact2, AV252Cro_otwwds_44_cro_fechafact2, AV253Cro_otwwds_45_cro_fechafact_to2, AV254Cro_otwwds_46_cro_fechafactgar2, AV254Cro_otwwds_46_cro_fechafactgar2, AV254Cro_otwwds_46_cro_fechafactgar2, AV254Cro_otwwds_46_cro_fechafactgar2, AV255Cro_otwwds_47_cro_fechafactgar_to2, AV256Cro_otwwds_48_cro_fechagdd2, AV256Cro_otwwds_48_cro_fechagdd2, AV256Cro_otwwds_48_cro_fechagdd2, AV256Cro_otwwds_48_cro_fechagdd2, AV257Cro_otwwds_49_cro_fechagdd_to2, AV258Cro_otwwds_50_cro_fechaorden2, AV258Cro_otwwds_50_cro_fechaorden2, AV258Cro_otwwds_50_cro_fechaorden2, AV258Cro_otwwds_50_cro_fechaorden2, AV259Cro_otwwds_51_cro_fechaorden_to2, AV260Cro_otwwds_52_cro_cargafecha2, AV260Cro_otwwds_52_cro_cargafecha2, AV260Cro_otwwds_52_cro_cargafecha2, AV260Cro_otwwds_52_cro_cargafecha2, AV261Cro_otwwds_53_cro_cargafecha_to2, lV262Cro_otwwds_54_cro_cargahora2, lV262Cro_otwwds_54_cro_cargahora2, lV263Cro_otwwds_55_cro_cargausuario2, lV263Cro_otwwds_55_cro_cargausuario2, lV267Cro_otwwds_59_cro_velranex3, lV267Cro_otwwds_59_cro_velranex3, lV268Cro_otwwds_60_cro_numot3, lV268Cro_otwwds_60_cro_numot3, lV269Cro_otwwds_61_cro_tipoot3, lV269Cro_otwwds_61_cro_tipoot3, lV270Cro_otwwds_62_cro_cliente3, lV270Cro_otwwds_62_cro_cliente3, lV271Cro_otwwds_63_cro_patente3, lV271Cro_otwwds_63_cro_patente3, lV272Cro_otwwds_64_cro_marcacomp3, lV272Cro_otwwds_64_cro_marcacomp3, lV273Cro_otwwds_65_cro_modelocod3, lV273Cro_otwwds_65_cro_modelocod3, lV274Cro_otwwds_66_cro_totalreb3, lV274Cro_otwwds_66_cro_totalreb3, lV275Cro_otwwds_67_cro_totalren3, lV275Cro_otwwds_67_cro_totalren3, lV276Cro_otwwds_68_cro_foliointerno3, lV276Cro_otwwds_68_cro_foliointerno3, AV277Cro_otwwds_69_cro_homologado3, AV277Cro_otwwds_69_cro_homologado3, AV277Cro_otwwds_69_cro_homologado3, AV278Cro_otwwds_70_cro_fechadev3, AV278Cro_otwwds_70_cro_fechadev3, AV278Cro_otwwds_70_cro_fechadev3, AV278Cro_otwwds_70_cro_fechadev3, AV279Cro_otwwds_71_cro_fechadev_to3, AV280Cro_otwwds_72_cro_fechafact3, AV280Cro_otwwds_72_cro_fechafact3, AV280Cro_otwwds_72_cro_fechafact3, AV280Cro_otwwds_72_cro_fechafact3, AV281Cro_otwwds_73_cro_fechafact_to3, AV282Cro_otwwds_74_cro_fechafactgar3, AV282Cro_otwwds_74_cro_fechafactgar3, AV282Cro_otwwds_74_cro_fechafactgar3, AV282Cro_otwwds_74_cro_fechafactgar3, AV283Cro_otwwds_75_cro_fechafactgar_to3, AV284Cro_otwwds_76_cro_fechagdd3, AV284Cro_otwwds_76_cro_fechagdd3, AV284Cro_otwwds_76_cro_fechagdd3, AV284Cro_otwwds_76_cro_fechagdd3, AV285Cro_otwwds_77_cro_fechagdd_to3, AV286Cro_otwwds_78_cro_fechaorden3, AV286Cro_otwwds_78_cro_fechaorden3, AV286Cro_otwwds_78_cro_fechaorden3, AV286Cro_otwwds_78_cro_fechaorden3, AV287Cro_otwwds_79_cro_fechaorden_to3, AV288Cro_otwwds_80_cro_cargafecha3, AV288Cro_otwwds_80_cro_cargafecha3, AV288Cro_otwwds_80_cro_cargafecha3, AV288Cro_otwwds_80_cro_cargafecha3, AV289Cro_otwwds_81_cro_cargafecha_to3, lV290Cro_otwwds_82_cro_cargahora3, lV290Cro_otwwds_82_cro_cargahora3, lV291Cro_otwwds_83_cro_cargausuario3, lV291Cro_otwwds_83_cro_cargausuario3, lV292Cro_otwwds_84_tfcro_velranex, AV293Cro_otwwds_85_tfcro_velranex_sel, lV294Cro_otwwds_86_tfcro_numot, AV295Cro_otwwds_87_tfcro_numot_sel, lV296Cro_otwwds_88_tfcro_tipoot, AV297Cro_otwwds_89_tfcro_tipoot_sel, lV298Cro_otwwds_90_tfcro_cliente, AV299Cro_otwwds_91_tfcro_cliente_sel, lV300Cro_otwwds_92_tfcro_patente, AV301Cro_otwwds_93_tfcro_patente_sel, lV302Cro_otwwds_94_tfcro_marcacomp, AV303Cro_otwwds_95_tfcro_marcacomp_sel, lV304Cro_otwwds_96_tfcro_modelocod, AV305Cro_otwwds_97_tfcro_modelocod_sel, lV306Cro_otwwds_98_tfcro_totalreb, AV307Cro_otwwds_99_tfcro_totalreb_sel, lV308Cro_otwwds_100_tfcro_totalren, AV309Cro_otwwds_101_tfcro_totalren_sel, lV310Cro_otwwds_102_tfcro_foliointerno, AV311Cro_otwwds_103_tfcro_foliointerno_sel, AV312Cro_otwwds_104_tfcro_homologado, AV313Cro_otwwds_105_tfcro_homologado_to, AV314Cro_otwwds_106_tfcro_fechadev, AV315Cro_otwwds_107_tfcro_fechadev_to, AV316Cro_otwwds_108_tfcro_fechafact, AV317Cro_otwwds_109_tfcro_fechafact_to, AV318Cro_otwwds_110_tfcro_fechafactgar, AV319Cro_otwwds_111_tfcro_fechafactgar_to, AV320Cro_otwwds_112_tfcro_fechagdd, AV321Cro_otwwds_113_tfcro_fechagdd_to, AV322Cro_otwwds_114_tfcro_fechaorden, AV323Cro_otwwds_115_tfcro_fechaorden_to, AV324Cro_otwwds_116_tfcro_cargafecha, AV325Cro_otwwds_117_tfcro_cargafecha_to, lV326Cro_otwwds_118_tfcro_cargahora, AV327Cro_otwwds_119_tfcro_cargahora_sel, lV328Cro_otwwds_120_tfcro_cargausuario, AV329Cro_otwwds_121_tfcro_cargausuario_sel});
         // The count is taken from the first element of the buffer that execute filled for cursor
         // 1. It is copied into GRID_nRecordCount before the cursor is closed, because the read
         // has to happen first.
         GRID_nRecordCount = H006N3_AGRID_nRecordCount[0];
         // Closes cursor 1 so it is free for the next call of this method or for other use of that
         // cursor index. The count already sits in GRID_nRecordCount, so closing does not affect
         // it.
         pr_default.close(1);
         // Returns the stored count converted to int. GRID_nRecordCount keeps the same value after
         // the method returns, so other code of the page can read it without running the query
         // again.
         return (int)(GRID_nRecordCount) ;
      }
   }
}
