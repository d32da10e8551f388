/*
 * Builds the text of one parameterized SELECT over the TORVALIX table, plus a 209-slot array of
 * skip flags, from a long list of optional filter arguments. Conditions come from three sets of
 * selector/operator/value filters, then from per-column filters that take a pattern, a selected
 * value or from/to bounds. The first set is always evaluated; the second and third count only when
 * their enabled flag is true. Each candidate condition is one if/else pair: the then branch passes
 * a condition with a named placeholder to AddWhere, and the else branch sets that candidate's slot
 * to 1. Argument values are only tested, never written into the text.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class cro_otwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
  /// <summary>
  /// Returns a two-element object array: element 0 holds the finished command text and element 1
  /// the short array of skip flags. Every condition refers to its value through an @-named
  /// placeholder, so no argument value ever reaches the text. The output depends only on which
  /// arguments are set and on the selector and operator codes. All working state is local, so two
  /// calls with the same arguments produce identical text and identical flags.
  /// </summary>
  protected object[] conditional_P00B311( IGxContext context ,
                                        string AV154Cro_otwwds_1_dynamicfiltersselector1 ,
                                        short AV155Cro_otwwds_2_dynamicfiltersoperator1 ,
                                        string AV156Cro_otwwds_3_cro_velranex1 ,
                                        string AV157Cro_otwwds_4_cro_numot1 ,
                                        string AV158Cro_otwwds_5_cro_tipoot1 ,
                                        string AV159Cro_otwwds_6_cro_cliente1 ,
                                        string AV160Cro_otwwds_7_cro_patente1 ,
                                        string AV161Cro_otwwds_8_cro_marcacomp1 ,
                                        string AV162Cro_otwwds_9_cro_modelocod1 ,
                                        string AV163Cro_otwwds_10_cro_totalreb1 ,
                                        string AV164Cro_otwwds_11_cro_totalren1 ,
                                        string AV165Cro_otwwds_12_cro_foliointerno1 ,
                                        short AV166Cro_otwwds_13_cro_homologado1 ,
                                        DateTime AV167Cro_otwwds_14_cro_fechadev1 ,
                                        DateTime AV168Cro_otwwds_15_cro_fechadev_to1 ,
                                        DateTime AV169Cro_otwwds_16_cro_fechafact1 ,
                                        DateTime AV170Cro_otwwds_17_cro_fechafact_to1 ,
                                        DateTime AV171Cro_otwwds_18_cro_fechafactgar1 ,
                                        DateTime AV172Cro_otwwds_19_cro_fechafactgar_to1 ,
                                        DateTime AV173Cro_otwwds_20_cro_fechagdd1 ,
                                        DateTime AV174Cro_otwwds_21_cro_fechagdd_to1 ,
                                        DateTime AV175Cro_otwwds_22_cro_fechaorden1 ,
                                        DateTime AV176Cro_otwwds_23_cro_fechaorden_to1 ,
                                        DateTime AV177Cro_otwwds_24_cro_cargafecha1 ,
                                        DateTime AV178Cro_otwwds_25_cro_cargafecha_to1 ,
                                        string AV179Cro_otwwds_26_cro_cargahora1 ,
                                        string AV180Cro_otwwds_27_cro_cargausuario1 ,
                                        bool AV181Cro_otwwds_28_dynamicfiltersenabled2 ,
                                        string AV182Cro_otwwds_29_dynamicfiltersselector2 ,
                                        short AV183Cro_otwwds_30_dynamicfiltersoperator2 ,
                                        string AV184Cro_otwwds_31_cro_velranex2 ,
                                        string AV185Cro_otwwds_32_cro_numot2 ,
                                        string AV186Cro_otwwds_33_cro_tipoot2 ,
                                        string AV187Cro_otwwds_34_cro_cliente2 ,
                                        string AV188Cro_otwwds_35_cro_patente2 ,
                                        string AV189Cro_otwwds_36_cro_marcacomp2 ,
                                        string AV190Cro_otwwds_37_cro_modelocod2 ,
                                        string AV191Cro_otwwds_38_cro_totalreb2 ,
                                        string AV192Cro_otwwds_39_cro_totalren2 ,
                                        string AV193Cro_otwwds_40_cro_foliointerno2 ,
                                        short AV194Cro_otwwds_41_cro_homologado2 ,
                                        DateTime AV195Cro_otwwds_42_cro_fechadev2 ,
                                        DateTime AV196Cro_otwwds_43_cro_fechadev_to2 ,
                                        DateTime AV197Cro_otwwds_44_cro_fechafact2 ,
                                        DateTime AV198Cro_otwwds_45_cro_fechafact_to2 ,
                                        DateTime AV199Cro_otwwds_46_cro_fechafactgar2 ,
                                        DateTime AV200Cro_otwwds_47_cro_fechafactgar_to2 ,
                                        DateTime AV201Cro_otwwds_48_cro_fechagdd2 ,
                                        DateTime AV202Cro_otwwds_49_cro_fechagdd_to2 ,
                                        DateTime AV203Cro_otwwds_50_cro_fechaorden2 ,
                                        DateTime AV204Cro_otwwds_51_cro_fechaorden_to2 ,
                                        DateTime AV205Cro_otwwds_52_cro_cargafecha2 ,
                                        DateTime AV206Cro_otwwds_53_cro_cargafecha_to2 ,
                                        string AV207Cro_otwwds_54_cro_cargahora2 ,
                                        string AV208Cro_otwwds_55_cro_cargausuario2 ,
                                        bool AV209Cro_otwwds_56_dynamicfiltersenabled3 ,
                                        string AV210Cro_otwwds_57_dynamicfiltersselector3 ,
                                        short AV211Cro_otwwds_58_dynamicfiltersoperator3 ,
                                        string AV212Cro_otwwds_59_cro_velranex3 ,
                                        string AV213Cro_otwwds_60_cro_numot3 ,
                                        string AV214Cro_otwwds_61_cro_tipoot3 ,
                                        string AV215Cro_otwwds_62_cro_cliente3 ,
                                        string AV216Cro_otwwds_63_cro_patente3 ,
                                        string AV217Cro_otwwds_64_cro_marcacomp3 ,
                                        string AV218Cro_otwwds_65_cro_modelocod3 ,
                                        string AV219Cro_otwwds_66_cro_totalreb3 ,
                                        string AV220Cro_otwwds_67_cro_totalren3 ,
                                        string AV221Cro_otwwds_68_cro_foliointerno3 ,
                                        short AV222Cro_otwwds_69_cro_homologado3 ,
                                        DateTime AV223Cro_otwwds_70_cro_fechadev3 ,
                                        DateTime AV224Cro_otwwds_71_cro_fechadev_to3 ,
                                        DateTime AV225Cro_otwwds_72_cro_fechafact3 ,
                                        DateTime AV226Cro_otwwds_73_cro_fechafact_to3 ,
                                        DateTime AV227Cro_otwwds_74_cro_fechafactgar3 ,
                                        DateTime AV228Cro_otwwds_75_cro_fechafactgar_to3 ,
                                        DateTime AV229Cro_otwwds_76_cro_fechagdd3 ,
                                        DateTime AV230Cro_otwwds_77_cro_fechagdd_to3 ,
                                        DateTime AV231Cro_otwwds_78_cro_fechaorden3 ,
                                        DateTime AV232Cro_otwwds_79_cro_fechaorden_to3 ,
                                        DateTime AV233Cro_otwwds_80_cro_cargafecha3 ,
                                        DateTime AV234Cro_otwwds_81_cro_cargafecha_to3 ,
                                        string AV235Cro_otwwds_82_cro_cargahora3 ,
                                        string AV236Cro_otwwds_83_cro_cargausuario3 ,
                                        string AV238Cro_otwwds_85_tfcro_velranex_sel ,
                                        string AV237Cro_otwwds_84_tfcro_velranex ,
                                        string AV240Cro_otwwds_87_tfcro_numot_sel ,
                                        string AV239Cro_otwwds_86_tfcro_numot ,
                                        string AV242Cro_otwwds_89_tfcro_tipoot_sel ,
                                        string AV241Cro_otwwds_88_tfcro_tipoot ,
                                        string AV244Cro_otwwds_91_tfcro_cliente_sel ,
                                        string AV243Cro_otwwds_90_tfcro_cliente ,
                                        string AV246Cro_otwwds_93_tfcro_patente_sel ,
                                        string AV245Cro_otwwds_92_tfcro_patente ,
                                        string AV248Cro_otwwds_95_tfcro_marcacomp_sel ,
                                        string AV247Cro_otwwds_94_tfcro_marcacomp ,
                                        string AV250Cro_otwwds_97_tfcro_modelocod_sel ,
                                        string AV249Cro_otwwds_96_tfcro_modelocod ,
                                        string AV252Cro_otwwds_99_tfcro_totalreb_sel ,
                                        string AV251Cro_otwwds_98_tfcro_totalreb ,
                                        string AV254Cro_otwwds_101_tfcro_totalren_sel ,
                                        string AV253Cro_otwwds_100_tfcro_totalren ,
                                        string AV256Cro_otwwds_103_tfcro_foliointerno_sel ,
                                        string AV255Cro_otwwds_102_tfcro_foliointerno ,
                                        short AV257Cro_otwwds_104_tfcro_homologado ,
                                        short AV258Cro_otwwds_105_tfcro_homologado_to ,
                                        DateTime AV259Cro_otwwds_106_tfcro_fechadev ,
                                        DateTime AV260Cro_otwwds_107_tfcro_fechadev_to ,
                                        DateTime AV261Cro_otwwds_108_tfcro_fechafact ,
                                        DateTime AV262Cro_otwwds_109_tfcro_fechafact_to ,
                                        DateTime AV263Cro_otwwds_110_tfcro_fechafactgar ,
                                        DateTime AV264Cro_otwwds_111_tfcro_fechafactgar_to ,
                                        DateTime AV265Cro_otwwds_112_tfcro_fechagdd ,
                                        DateTime AV266Cro_otwwds_113_tfcro_fechagdd_to ,
                                        DateTime AV267Cro_otwwds_114_tfcro_fechaorden ,
                                        DateTime AV268Cro_otwwds_115_tfcro_fechaorden_to ,
                                        DateTime AV269Cro_otwwds_116_tfcro_cargafecha ,
                                        DateTime AV270Cro_otwwds_117_tfcro_cargafecha_to ,
                                        string AV272Cro_otwwds_119_tfcro_cargahora_sel ,
                                        string AV271Cro_otwwds_118_tfcro_cargahora ,
                                        string AV274Cro_otwwds_121_tfcro_cargausuario_sel ,
                                        string AV273Cro_otwwds_120_tfcro_cargausuario ,
                                        string A582CRO_VELRANEX ,
                                        string A583CRO_NumOT ,
                                        string A584CRO_TipoOT ,
                                        string A585CRO_Cliente ,
                                        string A586CRO_Patente ,
                                        string A587CRO_MarcaComp ,
                                        string A819CRO_ModeloCod ,
                                        string A589CRO_TotalREB ,
                                        string A590CRO_TotalREN ,
                                        string A963CRO_FolioInterno ,
                                        short A979CRO_Homologado ,
                                        DateTime A858CRO_FechaDev ,
                                        DateTime A859CRO_FechaFact ,
                                        DateTime A860CRO_FechaFactGar ,
                                        DateTime A861CRO_FechaGdd ,
                                        DateTime A862CRO_FechaOrden ,
                                        DateTime A1003CRO_CargaFecha ,
                                        string A1004CRO_CargaHora ,
                                        string A1002CRO_CargaUsuario )
  {
     // Receives the conditions through AddWhere in the order the if blocks run, which is not the
     // column order of the SELECT. It starts empty. If no block ever calls AddWhere, it stays
     // empty and the command is returned with no filter at all, only the base SELECT and the ORDER
     // BY.
     System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
     // Grows in three steps: the base SELECT, then the collected conditions, then ORDER BY. The
     // final assignments must keep that sequence, because SQL requires ORDER BY after any WHERE
     // clause.
     string scmdbuf;
     short[] GXv_int11 ;
     // Holds one flag per candidate condition, 209 in all, indexed 0 to 208 in the same order as
     // the if blocks below. A new short array starts with every element 0. A block that skips its
     // condition sets its slot to 1, and a block that adds it leaves the slot at 0. Adding,
     // removing or moving a block means renumbering every later index and resizing this array
     // together, or the flags stop lining up with their conditions. Writing index 209 would throw
     // IndexOutOfRangeException.
     GXv_int11 = new short[209] ;
     Object[] GXv_Object12 ;
     // Has exactly two slots. The command text goes into [0] and the flag array into [1] at the
     // very end of the method, and nothing else is stored in it.
     GXv_Object12 = new Object[2] ;
     // The base query selects 19 columns from TORVALIX, with CRO_FolioInterno first and
     // CRO_VELRANEX last. Rows read from this command come back in this column order, so
     // reordering the list moves every field's position. The text ends right after the table name
     // with no WHERE keyword, because everything collected in sWhereString is appended directly
     // after it.
     scmdbuf = "SELECT [CRO_FolioInterno], [CRO_CargaUsuario], [CRO_CargaHora], [CRO_CargaFecha], [CRO_FechaOrden], [CRO_FechaGdd], [CRO_FechaFactGar], [CRO_FechaFact], [CRO_FechaDev], [CRO_Homologado], [CRO_TotalREN], [CRO_TotalREB], [CRO_ModeloCod], [CRO_MarcaComp], [CRO_Patente], [CRO_Cliente], [CRO_TipoOT], [CRO_NumOT], [CRO_VELRANEX] FROM [TORVALIX]";
     // First dynamic filter. Unlike the second and third sets, it has no enabled flag, so it is
     // evaluated on every call. A condition is added only when three things hold at once: the
     // selector names this field, the operator code matches the block, and the value is non-empty
     // after RTrim strips trailing spaces, so an all-space value counts as empty. Example:
     // selector "CRO_VELRANEX", operator 0 and value "AB " give "AB" after trimming, so the
     // condition is added and slot 0 stays 0.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1)) )
     {
        // Operator 0 for a text field compares with LIKE against the placeholder alone, so the
        // wildcards in the bound value decide the match; no % is added in the SQL text here. The
        // placeholder uses the lV prefix, not the AV prefix of the argument that was tested. The
        // value bound at execution is therefore a separately named parameter, and this method
        // never binds it.
        AddWhere(sWhereString, "([CRO_VELRANEX] like @lV156Cro_otwwds_3_cro_velranex1)");
     }
     else
     {
        // Slot 0 belongs to the block just above. Setting it to 1 records that this block's
        // condition, and with it this placeholder, was left out of the text. Every else branch in
        // the method does the same for its own slot and nothing more.
        GXv_int11[0] = 1;
     }
     // Operator 1 is the second text variant for the same field and value. The operator is a
     // single number, so at most one of the operator 0 and operator 1 blocks can fire for a field,
     // and at least one of slots 0 and 1 always ends at 1. Any other operator code, such as 2 or
     // 3, matches neither block and leaves this text field unfiltered.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1)) )
     {
        // The '%' is concatenated inside the SQL, in front of the bound value, so rows match
        // whatever text precedes the value's own pattern. With a bound value of "AB%" this accepts
        // any CRO_VELRANEX containing AB; with "AB" it accepts any that ends in AB.
        AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV156Cro_otwwds_3_cro_velranex1)");
     }
     else
     {
        GXv_int11[1] = 1;
     }
     // The same pair of text blocks repeats for each string field of the first set: CRO_NUMOT
     // takes slots 2-3, CRO_TIPOOT 4-5, CRO_CLIENTE 6-7, CRO_PATENTE 8-9, CRO_MARCACOMP 10-11,
     // CRO_MODELOCOD 12-13, CRO_TOTALREB 14-15, CRO_TOTALREN 16-17 and CRO_FOLIOINTERNO 18-19. The
     // selector is compared with the upper-case constant, not with the mixed-case bracketed column
     // name used in the condition.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1)) )
     {
        AddWhere(sWhereString, "([CRO_NumOT] like @lV157Cro_otwwds_4_cro_numot1)");
     }
     else
     {
        // Only one selector value can be active per set. When the selector names CRO_NUMOT, every
        // other field's blocks in this set fall to their else branch. With one active filter in
        // set 1, 56 of its 57 slots end at 1.
        GXv_int11[2] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1)) )
     {
        AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV157Cro_otwwds_4_cro_numot1)");
     }
     else
     {
        GXv_int11[3] = 1;
     }
     // The selector is compared with StrCmp against each field constant in turn, and nothing stops
     // the scan early. All 57 first-set blocks are still tested after a match; they simply fall
     // through to their else branches.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1)) )
     {
        AddWhere(sWhereString, "([CRO_TipoOT] like @lV158Cro_otwwds_5_cro_tipoot1)");
     }
     else
     {
        GXv_int11[4] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1)) )
     {
        AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV158Cro_otwwds_5_cro_tipoot1)");
     }
     else
     {
        GXv_int11[5] = 1;
     }
     // Each field reads only its own value argument. A value supplied for a field the selector
     // does not name is ignored. For example, a filled cro_cliente1 with the selector set to
     // "CRO_PATENTE" adds nothing for CRO_Cliente, and slots 6 and 7 become 1.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1)) )
     {
        AddWhere(sWhereString, "([CRO_Cliente] like @lV159Cro_otwwds_6_cro_cliente1)");
     }
     else
     {
        GXv_int11[6] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1)) )
     {
        AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV159Cro_otwwds_6_cro_cliente1)");
     }
     else
     {
        GXv_int11[7] = 1;
     }
     // The condition text is a fixed literal. Only the placeholder name differs per field and per
     // set, so changing which column a block filters means editing both the selector constant and
     // the bracketed column inside the string.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1)) )
     {
        AddWhere(sWhereString, "([CRO_Patente] like @lV160Cro_otwwds_7_cro_patente1)");
     }
     else
     {
        GXv_int11[8] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1)) )
     {
        AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV160Cro_otwwds_7_cro_patente1)");
     }
     else
     {
        GXv_int11[9] = 1;
     }
     // Slots 10-11 belong to CRO_MARCACOMP. The test for a blank value is the same
     // RTrim-then-IsNullOrEmpty pattern used by every text block, so leading spaces still count as
     // content and only trailing ones are stripped.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1)) )
     {
        AddWhere(sWhereString, "([CRO_MarcaComp] like @lV161Cro_otwwds_8_cro_marcacomp1)");
     }
     else
     {
        GXv_int11[10] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1)) )
     {
        AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV161Cro_otwwds_8_cro_marcacomp1)");
     }
     else
     {
        GXv_int11[11] = 1;
     }
     // CRO_ModeloCod follows the same text rule as the fields above: operator 0 or 1 and a
     // non-blank value add one LIKE condition; every other combination only sets slot 12 or 13.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1)) )
     {
        AddWhere(sWhereString, "([CRO_ModeloCod] like @lV162Cro_otwwds_9_cro_modelocod1)");
     }
     else
     {
        GXv_int11[12] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1)) )
     {
        AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV162Cro_otwwds_9_cro_modelocod1)");
     }
     else
     {
        GXv_int11[13] = 1;
     }
     // CRO_TotalREB is passed in as a string and matched with LIKE, so it follows the text rules
     // rather than numeric ones: blank means unset, and operators 2 and 3 produce nothing for it.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1)) )
     {
        AddWhere(sWhereString, "([CRO_TotalREB] like @lV163Cro_otwwds_10_cro_totalreb1)");
     }
     else
     {
        GXv_int11[14] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1)) )
     {
        AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV163Cro_otwwds_10_cro_totalreb1)");
     }
     else
     {
        GXv_int11[15] = 1;
     }
     // CRO_TotalREN, slots 16-17, is also a string argument matched with LIKE. A numeric-looking
     // value such as "100" is treated as a pattern, not compared by magnitude.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1)) )
     {
        AddWhere(sWhereString, "([CRO_TotalREN] like @lV164Cro_otwwds_11_cro_totalren1)");
     }
     else
     {
        GXv_int11[16] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1)) )
     {
        AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV164Cro_otwwds_11_cro_totalren1)");
     }
     else
     {
        GXv_int11[17] = 1;
     }
     // CRO_FolioInterno, slots 18-19. It is also the column the results are sorted by at the end,
     // so a filter here narrows a range of the sort key.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1)) )
     {
        AddWhere(sWhereString, "([CRO_FolioInterno] like @lV165Cro_otwwds_12_cro_foliointerno1)");
     }
     else
     {
        GXv_int11[18] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1)) )
     {
        AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV165Cro_otwwds_12_cro_foliointerno1)");
     }
     else
     {
        GXv_int11[19] = 1;
     }
     // CRO_Homologado is a short and has three operator codes: 0 gives <, 1 gives =, 2 gives >.
     // Zero stands for unset, because every block requires a non-zero value, so 0 produces no
     // condition under any operator and slots 20-22 all become 1. Example: operator 2 with value 1
     // fires only the third block, adding the > condition, while slots 20 and 21 are set.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( 0 != AV166Cro_otwwds_13_cro_homologado1 ) )
     {
        // Numeric and date conditions bind through the AV-prefixed placeholder that matches the
        // tested argument's own name, unlike the text conditions, which use the lV-prefixed name.
        AddWhere(sWhereString, "([CRO_Homologado] < @AV166Cro_otwwds_13_cro_homologado1)");
     }
     else
     {
        GXv_int11[20] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( 0 != AV166Cro_otwwds_13_cro_homologado1 ) )
     {
        AddWhere(sWhereString, "([CRO_Homologado] = @AV166Cro_otwwds_13_cro_homologado1)");
     }
     else
     {
        GXv_int11[21] = 1;
     }
     // There is no homologado block for operator 3, so that code gives no condition for this
     // field. Date fields are the only ones in the sets that accept it.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( 0 != AV166Cro_otwwds_13_cro_homologado1 ) )
     {
        AddWhere(sWhereString, "([CRO_Homologado] > @AV166Cro_otwwds_13_cro_homologado1)");
     }
     else
     {
        GXv_int11[22] = 1;
     }
     // Date fields take four operator codes: 0 gives <, 1 gives =, 2 gives >, and 3 gives a range.
     // DateTime.MinValue means unset, so a default DateTime argument adds nothing. CRO_FechaDev
     // uses slots 23-27: five slots for four operators, because the range needs one slot for each
     // end.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) )
     {
        AddWhere(sWhereString, "([CRO_FechaDev] < @AV167Cro_otwwds_14_cro_fechadev1)");
     }
     else
     {
        GXv_int11[23] = 1;
     }
     // The = comparison is against the full DateTime value bound to the placeholder. Whether a
     // stored time part can defeat the equality depends on the column type, which the text here
     // does not constrain.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) )
     {
        AddWhere(sWhereString, "([CRO_FechaDev] = @AV167Cro_otwwds_14_cro_fechadev1)");
     }
     else
     {
        GXv_int11[24] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) )
     {
        AddWhere(sWhereString, "([CRO_FechaDev] > @AV167Cro_otwwds_14_cro_fechadev1)");
     }
     else
     {
        GXv_int11[25] = 1;
     }
     // Operator 3 is split into two independent blocks. This one checks only the start date and
     // adds the >= bound; the next checks only the end date. Either bound can appear without the
     // other.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) )
     {
        AddWhere(sWhereString, "([CRO_FechaDev] >= @AV167Cro_otwwds_14_cro_fechadev1)");
     }
     else
     {
        GXv_int11[26] = 1;
     }
     // The upper bound of the range is read from the separate _to argument. Example: operator 3
     // with start date D and end date MinValue leaves slot 26 at 0 and sets slots 23, 24, 25 and
     // 27 to 1, so only the >= condition applies and the range is open-ended. Both bounds are
     // inclusive: equal start and end match that single value, and a start after the end gives
     // conditions no row can satisfy.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV168Cro_otwwds_15_cro_fechadev_to1) )
     {
        AddWhere(sWhereString, "([CRO_FechaDev] <= @AV168Cro_otwwds_15_cro_fechadev_to1)");
     }
     else
     {
        GXv_int11[27] = 1;
     }
     // CRO_FechaFact repeats the five date blocks with slots 28-32. The same layout follows for
     // CRO_FechaFactGar (33-37), CRO_FechaGdd (38-42), CRO_FechaOrden (43-47) and CRO_CargaFecha
     // (48-52).
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) )
     {
        AddWhere(sWhereString, "([CRO_FechaFact] < @AV169Cro_otwwds_16_cro_fechafact1)");
     }
     else
     {
        GXv_int11[28] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) )
     {
        AddWhere(sWhereString, "([CRO_FechaFact] = @AV169Cro_otwwds_16_cro_fechafact1)");
     }
     else
     {
        GXv_int11[29] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) )
     {
        AddWhere(sWhereString, "([CRO_FechaFact] > @AV169Cro_otwwds_16_cro_fechafact1)");
     }
     else
     {
        GXv_int11[30] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) )
     {
        AddWhere(sWhereString, "([CRO_FechaFact] >= @AV169Cro_otwwds_16_cro_fechafact1)");
     }
     else
     {
        GXv_int11[31] = 1;
     }
     // The _to argument is checked on its own. Under operator 3, an end date with no start date
     // adds only the <= bound, and the range is open at the low end.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV170Cro_otwwds_17_cro_fechafact_to1) )
     {
        AddWhere(sWhereString, "([CRO_FechaFact] <= @AV170Cro_otwwds_17_cro_fechafact_to1)");
     }
     else
     {
        GXv_int11[32] = 1;
     }
     // For CRO_FechaFactGar, operators 0 to 2 read only the first date argument and ignore the _to
     // argument even when it is filled.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) )
     {
        AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV171Cro_otwwds_18_cro_fechafactgar1)");
     }
     else
     {
        GXv_int11[33] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) )
     {
        AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV171Cro_otwwds_18_cro_fechafactgar1)");
     }
     else
     {
        GXv_int11[34] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) )
     {
        AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV171Cro_otwwds_18_cro_fechafactgar1)");
     }
     else
     {
        GXv_int11[35] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) )
     {
        AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV171Cro_otwwds_18_cro_fechafactgar1)");
     }
     else
     {
        GXv_int11[36] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV172Cro_otwwds_19_cro_fechafactgar_to1) )
     {
        AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV172Cro_otwwds_19_cro_fechafactgar_to1)");
     }
     else
     {
        GXv_int11[37] = 1;
     }
     // CRO_FechaGdd, slots 38-42. If an operator 0, 1 or 2 call supplies only the _to date, no
     // condition is added, because those operators test the first date alone.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) )
     {
        AddWhere(sWhereString, "([CRO_FechaGdd] < @AV173Cro_otwwds_20_cro_fechagdd1)");
     }
     else
     {
        GXv_int11[38] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) )
     {
        AddWhere(sWhereString, "([CRO_FechaGdd] = @AV173Cro_otwwds_20_cro_fechagdd1)");
     }
     else
     {
        GXv_int11[39] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) )
     {
        AddWhere(sWhereString, "([CRO_FechaGdd] > @AV173Cro_otwwds_20_cro_fechagdd1)");
     }
     else
     {
        GXv_int11[40] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) )
     {
        AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV173Cro_otwwds_20_cro_fechagdd1)");
     }
     else
     {
        GXv_int11[41] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV174Cro_otwwds_21_cro_fechagdd_to1) )
     {
        AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV174Cro_otwwds_21_cro_fechagdd_to1)");
     }
     else
     {
        GXv_int11[42] = 1;
     }
     // CRO_FechaOrden, slots 43-47. It follows the same four-operator date layout; only the column
     // and placeholder names differ.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) )
     {
        AddWhere(sWhereString, "([CRO_FechaOrden] < @AV175Cro_otwwds_22_cro_fechaorden1)");
     }
     else
     {
        GXv_int11[43] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) )
     {
        AddWhere(sWhereString, "([CRO_FechaOrden] = @AV175Cro_otwwds_22_cro_fechaorden1)");
     }
     else
     {
        GXv_int11[44] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) )
     {
        AddWhere(sWhereString, "([CRO_FechaOrden] > @AV175Cro_otwwds_22_cro_fechaorden1)");
     }
     else
     {
        GXv_int11[45] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) )
     {
        AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV175Cro_otwwds_22_cro_fechaorden1)");
     }
     else
     {
        GXv_int11[46] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV176Cro_otwwds_23_cro_fechaorden_to1) )
     {
        AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV176Cro_otwwds_23_cro_fechaorden_to1)");
     }
     else
     {
        GXv_int11[47] = 1;
     }
     // CRO_CargaFecha closes the first set's date fields with slots 48-52.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) )
     {
        AddWhere(sWhereString, "([CRO_CargaFecha] < @AV177Cro_otwwds_24_cro_cargafecha1)");
     }
     else
     {
        GXv_int11[48] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) )
     {
        AddWhere(sWhereString, "([CRO_CargaFecha] = @AV177Cro_otwwds_24_cro_cargafecha1)");
     }
     else
     {
        GXv_int11[49] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) )
     {
        AddWhere(sWhereString, "([CRO_CargaFecha] > @AV177Cro_otwwds_24_cro_cargafecha1)");
     }
     else
     {
        GXv_int11[50] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) )
     {
        AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV177Cro_otwwds_24_cro_cargafecha1)");
     }
     else
     {
        GXv_int11[51] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV178Cro_otwwds_25_cro_cargafecha_to1) )
     {
        AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV178Cro_otwwds_25_cro_cargafecha_to1)");
     }
     else
     {
        GXv_int11[52] = 1;
     }
     // CRO_CargaHora arrives as a string, not a DateTime, so it goes through the text pair: LIKE
     // for operator 0 or 1, nothing for 2 or 3, and a blank value counts as unset. Its slots are
     // 53 and 54.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1)) )
     {
        AddWhere(sWhereString, "([CRO_CargaHora] like @lV179Cro_otwwds_26_cro_cargahora1)");
     }
     else
     {
        GXv_int11[53] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1)) )
     {
        AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV179Cro_otwwds_26_cro_cargahora1)");
     }
     else
     {
        GXv_int11[54] = 1;
     }
     // CRO_CargaUsuario is the last field of set 1, with slots 55-56. That completes the first
     // set's 57 slots, numbered 0 to 56.
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1)) )
     {
        AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV180Cro_otwwds_27_cro_cargausuario1)");
     }
     else
     {
        GXv_int11[55] = 1;
     }
     if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1)) )
     {
        AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV180Cro_otwwds_27_cro_cargausuario1)");
     }
     else
     {
        GXv_int11[56] = 1;
     }
     // Second dynamic filter. Every block here also requires dynamicfiltersenabled2, which is
     // tested first, so a disabled set short-circuits before any selector comparison. When the
     // flag is false, all 57 slots from 57 to 113 are set to 1, whatever the selector, operator
     // and values hold.
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2)) )
     {
        // Set 2 has its own placeholders, whose numbers start at 184, so the same field can be
        // filtered in set 1 and set 2 together without a name clash. In that case both conditions
        // are passed to AddWhere.
        AddWhere(sWhereString, "([CRO_VELRANEX] like @lV184Cro_otwwds_31_cro_velranex2)");
     }
     else
     {
        GXv_int11[57] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2)) )
     {
        AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV184Cro_otwwds_31_cro_velranex2)");
     }
     else
     {
        GXv_int11[58] = 1;
     }
     // Set 2's slot numbers run exactly 57 above set 1's: CRO_NUMOT takes 59-60 here against 2-3
     // there, and CRO_FechaDev takes 80-84 against 23-27.
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2)) )
     {
        AddWhere(sWhereString, "([CRO_NumOT] like @lV185Cro_otwwds_32_cro_numot2)");
     }
     else
     {
        GXv_int11[59] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2)) )
     {
        AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV185Cro_otwwds_32_cro_numot2)");
     }
     else
     {
        GXv_int11[60] = 1;
     }
     // The selector for set 2 is its own argument. Set 1 and set 2 may name different fields or
     // the same field, and each is matched independently.
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2)) )
     {
        AddWhere(sWhereString, "([CRO_TipoOT] like @lV186Cro_otwwds_33_cro_tipoot2)");
     }
     else
     {
        GXv_int11[61] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2)) )
     {
        AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV186Cro_otwwds_33_cro_tipoot2)");
     }
     else
     {
        GXv_int11[62] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2)) )
     {
        AddWhere(sWhereString, "([CRO_Cliente] like @lV187Cro_otwwds_34_cro_cliente2)");
     }
     else
     {
        GXv_int11[63] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2)) )
     {
        AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV187Cro_otwwds_34_cro_cliente2)");
     }
     else
     {
        GXv_int11[64] = 1;
     }
     // The text-field rules are unchanged from set 1: operator 0 or 1, a selector equal to the
     // constant and a non-blank value after RTrim.
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2)) )
     {
        AddWhere(sWhereString, "([CRO_Patente] like @lV188Cro_otwwds_35_cro_patente2)");
     }
     else
     {
        GXv_int11[65] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2)) )
     {
        AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV188Cro_otwwds_35_cro_patente2)");
     }
     else
     {
        GXv_int11[66] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2)) )
     {
        AddWhere(sWhereString, "([CRO_MarcaComp] like @lV189Cro_otwwds_36_cro_marcacomp2)");
     }
     else
     {
        GXv_int11[67] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2)) )
     {
        AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV189Cro_otwwds_36_cro_marcacomp2)");
     }
     else
     {
        GXv_int11[68] = 1;
     }
     // When the flag is true but selector2 is empty or names an unknown field, no set-2 block
     // matches and all 57 set-2 slots are still set to 1.
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2)) )
     {
        AddWhere(sWhereString, "([CRO_ModeloCod] like @lV190Cro_otwwds_37_cro_modelocod2)");
     }
     else
     {
        GXv_int11[69] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2)) )
     {
        AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV190Cro_otwwds_37_cro_modelocod2)");
     }
     else
     {
        GXv_int11[70] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2)) )
     {
        AddWhere(sWhereString, "([CRO_TotalREB] like @lV191Cro_otwwds_38_cro_totalreb2)");
     }
     else
     {
        GXv_int11[71] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2)) )
     {
        AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV191Cro_otwwds_38_cro_totalreb2)");
     }
     else
     {
        GXv_int11[72] = 1;
     }
     // CRO_TotalREN in set 2 is still a string matched with LIKE, taking slots 73-74.
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2)) )
     {
        AddWhere(sWhereString, "([CRO_TotalREN] like @lV192Cro_otwwds_39_cro_totalren2)");
     }
     else
     {
        GXv_int11[73] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2)) )
     {
        AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV192Cro_otwwds_39_cro_totalren2)");
     }
     else
     {
        GXv_int11[74] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2)) )
     {
        AddWhere(sWhereString, "([CRO_FolioInterno] like @lV193Cro_otwwds_40_cro_foliointerno2)");
     }
     else
     {
        GXv_int11[75] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2)) )
     {
        AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV193Cro_otwwds_40_cro_foliointerno2)");
     }
     else
     {
        GXv_int11[76] = 1;
     }
     // CRO_Homologado in set 2, slots 77-79. Operator codes 0, 1 and 2 give <, = and >, and a
     // value of 0 again means unset.
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( 0 != AV194Cro_otwwds_41_cro_homologado2 ) )
     {
        AddWhere(sWhereString, "([CRO_Homologado] < @AV194Cro_otwwds_41_cro_homologado2)");
     }
     else
     {
        GXv_int11[77] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( 0 != AV194Cro_otwwds_41_cro_homologado2 ) )
     {
        AddWhere(sWhereString, "([CRO_Homologado] = @AV194Cro_otwwds_41_cro_homologado2)");
     }
     else
     {
        GXv_int11[78] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( 0 != AV194Cro_otwwds_41_cro_homologado2 ) )
     {
        AddWhere(sWhereString, "([CRO_Homologado] > @AV194Cro_otwwds_41_cro_homologado2)");
     }
     else
     {
        GXv_int11[79] = 1;
     }
     // Date blocks for set 2 start here. CRO_FechaDev takes slots 80-84, with operator 3 split
     // into separate >= and <= blocks as in set 1.
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) )
     {
        AddWhere(sWhereString, "([CRO_FechaDev] < @AV195Cro_otwwds_42_cro_fechadev2)");
     }
     else
     {
        GXv_int11[80] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) )
     {
        AddWhere(sWhereString, "([CRO_FechaDev] = @AV195Cro_otwwds_42_cro_fechadev2)");
     }
     else
     {
        GXv_int11[81] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) )
     {
        AddWhere(sWhereString, "([CRO_FechaDev] > @AV195Cro_otwwds_42_cro_fechadev2)");
     }
     else
     {
        GXv_int11[82] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) )
     {
        AddWhere(sWhereString, "([CRO_FechaDev] >= @AV195Cro_otwwds_42_cro_fechadev2)");
     }
     else
     {
        GXv_int11[83] = 1;
     }
     // Example: with the enabled flag false, this block is skipped even when the operator is 3 and
     // the _to date is set, and slot 84 is set to 1.
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV196Cro_otwwds_43_cro_fechadev_to2) )
     {
        AddWhere(sWhereString, "([CRO_FechaDev] <= @AV196Cro_otwwds_43_cro_fechadev_to2)");
     }
     else
     {
        GXv_int11[84] = 1;
     }
     // CRO_FechaFact, CRO_FechaFactGar, CRO_FechaGdd, CRO_FechaOrden and CRO_CargaFecha follow in
     // set 2 with slots 85-89, 90-94, 95-99, 100-104 and 105-109.
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) )
     {
        AddWhere(sWhereString, "([CRO_FechaFact] < @AV197Cro_otwwds_44_cro_fechafact2)");
     }
     else
     {
        GXv_int11[85] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) )
     {
        AddWhere(sWhereString, "([CRO_FechaFact] = @AV197Cro_otwwds_44_cro_fechafact2)");
     }
     else
     {
        GXv_int11[86] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) )
     {
        AddWhere(sWhereString, "([CRO_FechaFact] > @AV197Cro_otwwds_44_cro_fechafact2)");
     }
     else
     {
        GXv_int11[87] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) )
     {
        AddWhere(sWhereString, "([CRO_FechaFact] >= @AV197Cro_otwwds_44_cro_fechafact2)");
     }
     else
     {
        GXv_int11[88] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV198Cro_otwwds_45_cro_fechafact_to2) )
     {
        AddWhere(sWhereString, "([CRO_FechaFact] <= @AV198Cro_otwwds_45_cro_fechafact_to2)");
     }
     else
     {
        GXv_int11[89] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) )
     {
        AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV199Cro_otwwds_46_cro_fechafactgar2)");
     }
     else
     {
        GXv_int11[90] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) )
     {
        AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV199Cro_otwwds_46_cro_fechafactgar2)");
     }
     else
     {
        GXv_int11[91] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) )
     {
        AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV199Cro_otwwds_46_cro_fechafactgar2)");
     }
     else
     {
        GXv_int11[92] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) )
     {
        AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV199Cro_otwwds_46_cro_fechafactgar2)");
     }
     else
     {
        GXv_int11[93] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV200Cro_otwwds_47_cro_fechafactgar_to2) )
     {
        AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV200Cro_otwwds_47_cro_fechafactgar_to2)");
     }
     else
     {
        GXv_int11[94] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) )
     {
        AddWhere(sWhereString, "([CRO_FechaGdd] < @AV201Cro_otwwds_48_cro_fechagdd2)");
     }
     else
     {
        GXv_int11[95] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) )
     {
        AddWhere(sWhereString, "([CRO_FechaGdd] = @AV201Cro_otwwds_48_cro_fechagdd2)");
     }
     else
     {
        GXv_int11[96] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) )
     {
        AddWhere(sWhereString, "([CRO_FechaGdd] > @AV201Cro_otwwds_48_cro_fechagdd2)");
     }
     else
     {
        GXv_int11[97] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) )
     {
        AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV201Cro_otwwds_48_cro_fechagdd2)");
     }
     else
     {
        GXv_int11[98] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV202Cro_otwwds_49_cro_fechagdd_to2) )
     {
        AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV202Cro_otwwds_49_cro_fechagdd_to2)");
     }
     else
     {
        GXv_int11[99] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) )
     {
        AddWhere(sWhereString, "([CRO_FechaOrden] < @AV203Cro_otwwds_50_cro_fechaorden2)");
     }
     else
     {
        GXv_int11[100] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) )
     {
        AddWhere(sWhereString, "([CRO_FechaOrden] = @AV203Cro_otwwds_50_cro_fechaorden2)");
     }
     else
     {
        GXv_int11[101] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) )
     {
        AddWhere(sWhereString, "([CRO_FechaOrden] > @AV203Cro_otwwds_50_cro_fechaorden2)");
     }
     else
     {
        GXv_int11[102] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) )
     {
        AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV203Cro_otwwds_50_cro_fechaorden2)");
     }
     else
     {
        GXv_int11[103] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV204Cro_otwwds_51_cro_fechaorden_to2) )
     {
        AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV204Cro_otwwds_51_cro_fechaorden_to2)");
     }
     else
     {
        GXv_int11[104] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) )
     {
        AddWhere(sWhereString, "([CRO_CargaFecha] < @AV205Cro_otwwds_52_cro_cargafecha2)");
     }
     else
     {
        GXv_int11[105] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) )
     {
        AddWhere(sWhereString, "([CRO_CargaFecha] = @AV205Cro_otwwds_52_cro_cargafecha2)");
     }
     else
     {
        GXv_int11[106] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) )
     {
        AddWhere(sWhereString, "([CRO_CargaFecha] > @AV205Cro_otwwds_52_cro_cargafecha2)");
     }
     else
     {
        GXv_int11[107] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) )
     {
        AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV205Cro_otwwds_52_cro_cargafecha2)");
     }
     else
     {
        GXv_int11[108] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV206Cro_otwwds_53_cro_cargafecha_to2) )
     {
        AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV206Cro_otwwds_53_cro_cargafecha_to2)");
     }
     else
     {
        GXv_int11[109] = 1;
     }
     // CRO_CargaHora in set 2 is again a string LIKE filter, taking slots 110-111.
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2)) )
     {
        AddWhere(sWhereString, "([CRO_CargaHora] like @lV207Cro_otwwds_54_cro_cargahora2)");
     }
     else
     {
        GXv_int11[110] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2)) )
     {
        AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV207Cro_otwwds_54_cro_cargahora2)");
     }
     else
     {
        GXv_int11[111] = 1;
     }
     // CRO_CargaUsuario closes set 2 with slots 112-113.
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2)) )
     {
        AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV208Cro_otwwds_55_cro_cargausuario2)");
     }
     else
     {
        GXv_int11[112] = 1;
     }
     if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2)) )
     {
        AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV208Cro_otwwds_55_cro_cargausuario2)");
     }
     else
     {
        GXv_int11[113] = 1;
     }
     // Third dynamic filter, gated by dynamicfiltersenabled3, with slots 114-170. Nothing here
     // tests dynamicfiltersenabled2, so set 3 can add conditions even while set 2 is disabled. Its
     // slots sit 114 above the matching set-1 slots: CRO_VELRANEX takes 114-115 against 0-1.
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3)) )
     {
        AddWhere(sWhereString, "([CRO_VELRANEX] like @lV212Cro_otwwds_59_cro_velranex3)");
     }
     else
     {
        GXv_int11[114] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3)) )
     {
        AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV212Cro_otwwds_59_cro_velranex3)");
     }
     else
     {
        GXv_int11[115] = 1;
     }
     // The placeholder names for set 3 carry numbers from 212 upward, which keeps them distinct
     // from the first two sets when all three filter the same column.
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3)) )
     {
        AddWhere(sWhereString, "([CRO_NumOT] like @lV213Cro_otwwds_60_cro_numot3)");
     }
     else
     {
        GXv_int11[116] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3)) )
     {
        AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV213Cro_otwwds_60_cro_numot3)");
     }
     else
     {
        GXv_int11[117] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3)) )
     {
        AddWhere(sWhereString, "([CRO_TipoOT] like @lV214Cro_otwwds_61_cro_tipoot3)");
     }
     else
     {
        GXv_int11[118] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3)) )
     {
        AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV214Cro_otwwds_61_cro_tipoot3)");
     }
     else
     {
        GXv_int11[119] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3)) )
     {
        AddWhere(sWhereString, "([CRO_Cliente] like @lV215Cro_otwwds_62_cro_cliente3)");
     }
     else
     {
        GXv_int11[120] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3)) )
     {
        AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV215Cro_otwwds_62_cro_cliente3)");
     }
     else
     {
        GXv_int11[121] = 1;
     }
     // A text value in set 3 is still checked with RTrim, so a value of only spaces leaves slots
     // 122-123 at 1.
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3)) )
     {
        AddWhere(sWhereString, "([CRO_Patente] like @lV216Cro_otwwds_63_cro_patente3)");
     }
     else
     {
        GXv_int11[122] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3)) )
     {
        AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV216Cro_otwwds_63_cro_patente3)");
     }
     else
     {
        GXv_int11[123] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3)) )
     {
        AddWhere(sWhereString, "([CRO_MarcaComp] like @lV217Cro_otwwds_64_cro_marcacomp3)");
     }
     else
     {
        GXv_int11[124] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3)) )
     {
        AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV217Cro_otwwds_64_cro_marcacomp3)");
     }
     else
     {
        GXv_int11[125] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3)) )
     {
        AddWhere(sWhereString, "([CRO_ModeloCod] like @lV218Cro_otwwds_65_cro_modelocod3)");
     }
     else
     {
        GXv_int11[126] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3)) )
     {
        AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV218Cro_otwwds_65_cro_modelocod3)");
     }
     else
     {
        GXv_int11[127] = 1;
     }
     // CRO_TotalREB in set 3 stays a string LIKE filter, taking slots 128-129.
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3)) )
     {
        AddWhere(sWhereString, "([CRO_TotalREB] like @lV219Cro_otwwds_66_cro_totalreb3)");
     }
     else
     {
        GXv_int11[128] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3)) )
     {
        AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV219Cro_otwwds_66_cro_totalreb3)");
     }
     else
     {
        GXv_int11[129] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3)) )
     {
        AddWhere(sWhereString, "([CRO_TotalREN] like @lV220Cro_otwwds_67_cro_totalren3)");
     }
     else
     {
        GXv_int11[130] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3)) )
     {
        AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV220Cro_otwwds_67_cro_totalren3)");
     }
     else
     {
        GXv_int11[131] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3)) )
     {
        AddWhere(sWhereString, "([CRO_FolioInterno] like @lV221Cro_otwwds_68_cro_foliointerno3)");
     }
     else
     {
        GXv_int11[132] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3)) )
     {
        AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV221Cro_otwwds_68_cro_foliointerno3)");
     }
     else
     {
        GXv_int11[133] = 1;
     }
     // CRO_Homologado in set 3, slots 134-136. The zero-means-unset rule applies here as in the
     // other sets, and operator 3 has no block.
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( 0 != AV222Cro_otwwds_69_cro_homologado3 ) )
     {
        AddWhere(sWhereString, "([CRO_Homologado] < @AV222Cro_otwwds_69_cro_homologado3)");
     }
     else
     {
        GXv_int11[134] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( 0 != AV222Cro_otwwds_69_cro_homologado3 ) )
     {
        AddWhere(sWhereString, "([CRO_Homologado] = @AV222Cro_otwwds_69_cro_homologado3)");
     }
     else
     {
        GXv_int11[135] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( 0 != AV222Cro_otwwds_69_cro_homologado3 ) )
     {
        AddWhere(sWhereString, "([CRO_Homologado] > @AV222Cro_otwwds_69_cro_homologado3)");
     }
     else
     {
        GXv_int11[136] = 1;
     }
     // Dates in set 3 start with CRO_FechaDev at slots 137-141, following the four-operator,
     // five-slot layout.
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) )
     {
        AddWhere(sWhereString, "([CRO_FechaDev] < @AV223Cro_otwwds_70_cro_fechadev3)");
     }
     else
     {
        GXv_int11[137] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) )
     {
        AddWhere(sWhereString, "([CRO_FechaDev] = @AV223Cro_otwwds_70_cro_fechadev3)");
     }
     else
     {
        GXv_int11[138] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) )
     {
        AddWhere(sWhereString, "([CRO_FechaDev] > @AV223Cro_otwwds_70_cro_fechadev3)");
     }
     else
     {
        GXv_int11[139] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) )
     {
        AddWhere(sWhereString, "([CRO_FechaDev] >= @AV223Cro_otwwds_70_cro_fechadev3)");
     }
     else
     {
        GXv_int11[140] = 1;
     }
     // Example: enabled3 true, selector "CRO_FECHADEV", operator 3 and both dates set add two
     // conditions, >= from the first date and <= from the _to date, leaving slots 140 and 141 at 0
     // and slots 137-139 at 1.
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV224Cro_otwwds_71_cro_fechadev_to3) )
     {
        AddWhere(sWhereString, "([CRO_FechaDev] <= @AV224Cro_otwwds_71_cro_fechadev_to3)");
     }
     else
     {
        GXv_int11[141] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) )
     {
        AddWhere(sWhereString, "([CRO_FechaFact] < @AV225Cro_otwwds_72_cro_fechafact3)");
     }
     else
     {
        GXv_int11[142] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) )
     {
        AddWhere(sWhereString, "([CRO_FechaFact] = @AV225Cro_otwwds_72_cro_fechafact3)");
     }
     else
     {
        GXv_int11[143] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) )
     {
        AddWhere(sWhereString, "([CRO_FechaFact] > @AV225Cro_otwwds_72_cro_fechafact3)");
     }
     else
     {
        GXv_int11[144] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) )
     {
        AddWhere(sWhereString, "([CRO_FechaFact] >= @AV225Cro_otwwds_72_cro_fechafact3)");
     }
     else
     {
        GXv_int11[145] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV226Cro_otwwds_73_cro_fechafact_to3) )
     {
        AddWhere(sWhereString, "([CRO_FechaFact] <= @AV226Cro_otwwds_73_cro_fechafact_to3)");
     }
     else
     {
        GXv_int11[146] = 1;
     }
     // CRO_FechaFactGar in set 3, slots 147-151. The range end again comes from its own _to
     // argument.
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) )
     {
        AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV227Cro_otwwds_74_cro_fechafactgar3)");
     }
     else
     {
        GXv_int11[147] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) )
     {
        AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV227Cro_otwwds_74_cro_fechafactgar3)");
     }
     else
     {
        GXv_int11[148] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) )
     {
        AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV227Cro_otwwds_74_cro_fechafactgar3)");
     }
     else
     {
        GXv_int11[149] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) )
     {
        AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV227Cro_otwwds_74_cro_fechafactgar3)");
     }
     else
     {
        GXv_int11[150] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV228Cro_otwwds_75_cro_fechafactgar_to3) )
     {
        AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV228Cro_otwwds_75_cro_fechafactgar_to3)");
     }
     else
     {
        GXv_int11[151] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) )
     {
        AddWhere(sWhereString, "([CRO_FechaGdd] < @AV229Cro_otwwds_76_cro_fechagdd3)");
     }
     else
     {
        GXv_int11[152] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) )
     {
        AddWhere(sWhereString, "([CRO_FechaGdd] = @AV229Cro_otwwds_76_cro_fechagdd3)");
     }
     else
     {
        GXv_int11[153] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) )
     {
        AddWhere(sWhereString, "([CRO_FechaGdd] > @AV229Cro_otwwds_76_cro_fechagdd3)");
     }
     else
     {
        GXv_int11[154] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) )
     {
        AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV229Cro_otwwds_76_cro_fechagdd3)");
     }
     else
     {
        GXv_int11[155] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV230Cro_otwwds_77_cro_fechagdd_to3) )
     {
        AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV230Cro_otwwds_77_cro_fechagdd_to3)");
     }
     else
     {
        GXv_int11[156] = 1;
     }
     // CRO_FechaOrden in set 3, slots 157-161.
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) )
     {
        AddWhere(sWhereString, "([CRO_FechaOrden] < @AV231Cro_otwwds_78_cro_fechaorden3)");
     }
     else
     {
        GXv_int11[157] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) )
     {
        AddWhere(sWhereString, "([CRO_FechaOrden] = @AV231Cro_otwwds_78_cro_fechaorden3)");
     }
     else
     {
        GXv_int11[158] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) )
     {
        AddWhere(sWhereString, "([CRO_FechaOrden] > @AV231Cro_otwwds_78_cro_fechaorden3)");
     }
     else
     {
        GXv_int11[159] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) )
     {
        AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV231Cro_otwwds_78_cro_fechaorden3)");
     }
     else
     {
        GXv_int11[160] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV232Cro_otwwds_79_cro_fechaorden_to3) )
     {
        AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV232Cro_otwwds_79_cro_fechaorden_to3)");
     }
     else
     {
        GXv_int11[161] = 1;
     }
     // CRO_CargaFecha in set 3, slots 162-166.
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) )
     {
        AddWhere(sWhereString, "([CRO_CargaFecha] < @AV233Cro_otwwds_80_cro_cargafecha3)");
     }
     else
     {
        GXv_int11[162] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) )
     {
        AddWhere(sWhereString, "([CRO_CargaFecha] = @AV233Cro_otwwds_80_cro_cargafecha3)");
     }
     else
     {
        GXv_int11[163] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) )
     {
        AddWhere(sWhereString, "([CRO_CargaFecha] > @AV233Cro_otwwds_80_cro_cargafecha3)");
     }
     else
     {
        GXv_int11[164] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) )
     {
        AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV233Cro_otwwds_80_cro_cargafecha3)");
     }
     else
     {
        GXv_int11[165] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV234Cro_otwwds_81_cro_cargafecha_to3) )
     {
        AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV234Cro_otwwds_81_cro_cargafecha_to3)");
     }
     else
     {
        GXv_int11[166] = 1;
     }
     // CRO_CargaHora in set 3 is a string LIKE filter, taking slots 167-168.
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3)) )
     {
        AddWhere(sWhereString, "([CRO_CargaHora] like @lV235Cro_otwwds_82_cro_cargahora3)");
     }
     else
     {
        GXv_int11[167] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3)) )
     {
        AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV235Cro_otwwds_82_cro_cargahora3)");
     }
     else
     {
        GXv_int11[168] = 1;
     }
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3)) )
     {
        AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV236Cro_otwwds_83_cro_cargausuario3)");
     }
     else
     {
        GXv_int11[169] = 1;
     }
     // This block holds slot 170, the last of set 3 and of the dynamic filters. Everything after
     // it is the per-column filters.
     if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3)) )
     {
        AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV236Cro_otwwds_83_cro_cargausuario3)");
     }
     else
     {
        GXv_int11[170] = 1;
     }
     // Per-column filters have no selector, operator or enabled flag; only the arguments
     // themselves decide. Each text column takes a pattern argument and a _sel argument, and the
     // pattern condition is added only while _sel is blank. Example: _sel "" with pattern "AB"
     // adds the LIKE condition and sets slot 172; _sel "X" with pattern "AB" sets slot 171 and
     // adds the equality below instead.
     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Cro_otwwds_84_tfcro_velranex)) )
     {
        AddWhere(sWhereString, "([CRO_VELRANEX] like @lV237Cro_otwwds_84_tfcro_velranex)");
     }
     else
     {
        GXv_int11[171] = 1;
     }
     // A non-blank _sel gives an exact equality and wins over any pattern, so for each text column
     // at most one of the two conditions is added. With both arguments blank, both slots become 1.
     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel)) )
     {
        AddWhere(sWhereString, "([CRO_VELRANEX] = @AV238Cro_otwwds_85_tfcro_velranex_sel)");
     }
     else
     {
        GXv_int11[172] = 1;
     }
     // CRO_NumOT uses slots 173-174 with the same pattern-or-selected rule. The same rule follows
     // for CRO_TipoOT (175-176), CRO_Cliente (177-178), CRO_Patente (179-180), CRO_MarcaComp
     // (181-182), CRO_ModeloCod (183-184), CRO_TotalREB (185-186) and CRO_TotalREN (187-188).
     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Cro_otwwds_86_tfcro_numot)) )
     {
        AddWhere(sWhereString, "([CRO_NumOT] like @lV239Cro_otwwds_86_tfcro_numot)");
     }
     else
     {
        GXv_int11[173] = 1;
     }
     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel)) )
     {
        AddWhere(sWhereString, "([CRO_NumOT] = @AV240Cro_otwwds_87_tfcro_numot_sel)");
     }
     else
     {
        GXv_int11[174] = 1;
     }
     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Cro_otwwds_88_tfcro_tipoot)) )
     {
        AddWhere(sWhereString, "([CRO_TipoOT] like @lV241Cro_otwwds_88_tfcro_tipoot)");
     }
     else
     {
        GXv_int11[175] = 1;
     }
     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel)) )
     {
        AddWhere(sWhereString, "([CRO_TipoOT] = @AV242Cro_otwwds_89_tfcro_tipoot_sel)");
     }
     else
     {
        GXv_int11[176] = 1;
     }
     // Column filters are independent of the dynamic sets. A CRO_Cliente column filter and a set-1
     // CRO_CLIENTE filter can both be passed to AddWhere in the same call.
     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Cro_otwwds_90_tfcro_cliente)) )
     {
        AddWhere(sWhereString, "([CRO_Cliente] like @lV243Cro_otwwds_90_tfcro_cliente)");
     }
     else
     {
        GXv_int11[177] = 1;
     }
     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel)) )
     {
        AddWhere(sWhereString, "([CRO_Cliente] = @AV244Cro_otwwds_91_tfcro_cliente_sel)");
     }
     else
     {
        GXv_int11[178] = 1;
     }
     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Cro_otwwds_92_tfcro_patente)) )
     {
        AddWhere(sWhereString, "([CRO_Patente] like @lV245Cro_otwwds_92_tfcro_patente)");
     }
     else
     {
        GXv_int11[179] = 1;
     }
     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel)) )
     {
        AddWhere(sWhereString, "([CRO_Patente] = @AV246Cro_otwwds_93_tfcro_patente_sel)");
     }
     else
     {
        GXv_int11[180] = 1;
     }
     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Cro_otwwds_94_tfcro_marcacomp)) )
     {
        AddWhere(sWhereString, "([CRO_MarcaComp] like @lV247Cro_otwwds_94_tfcro_marcacomp)");
     }
     else
     {
        GXv_int11[181] = 1;
     }
     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel)) )
     {
        AddWhere(sWhereString, "([CRO_MarcaComp] = @AV248Cro_otwwds_95_tfcro_marcacomp_sel)");
     }
     else
     {
        GXv_int11[182] = 1;
     }
     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Cro_otwwds_96_tfcro_modelocod)) )
     {
        AddWhere(sWhereString, "([CRO_ModeloCod] like @lV249Cro_otwwds_96_tfcro_modelocod)");
     }
     else
     {
        GXv_int11[183] = 1;
     }
     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel)) )
     {
        AddWhere(sWhereString, "([CRO_ModeloCod] = @AV250Cro_otwwds_97_tfcro_modelocod_sel)");
     }
     else
     {
        GXv_int11[184] = 1;
     }
     // CRO_TotalREB's selected value is compared with = as a string, as the argument type is
     // string.
     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Cro_otwwds_98_tfcro_totalreb)) )
     {
        AddWhere(sWhereString, "([CRO_TotalREB] like @lV251Cro_otwwds_98_tfcro_totalreb)");
     }
     else
     {
        GXv_int11[185] = 1;
     }
     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel)) )
     {
        AddWhere(sWhereString, "([CRO_TotalREB] = @AV252Cro_otwwds_99_tfcro_totalreb_sel)");
     }
     else
     {
        GXv_int11[186] = 1;
     }
     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Cro_otwwds_100_tfcro_totalren)) )
     {
        AddWhere(sWhereString, "([CRO_TotalREN] like @lV253Cro_otwwds_100_tfcro_totalren)");
     }
     else
     {
        GXv_int11[187] = 1;
     }
     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel)) )
     {
        AddWhere(sWhereString, "([CRO_TotalREN] = @AV254Cro_otwwds_101_tfcro_totalren_sel)");
     }
     else
     {
        GXv_int11[188] = 1;
     }
     // CRO_FolioInterno uses slots 189-190 under the same rule.
     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Cro_otwwds_102_tfcro_foliointerno)) )
     {
        AddWhere(sWhereString, "([CRO_FolioInterno] like @lV255Cro_otwwds_102_tfcro_foliointerno)");
     }
     else
     {
        GXv_int11[189] = 1;
     }
     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel)) )
     {
        AddWhere(sWhereString, "([CRO_FolioInterno] = @AV256Cro_otwwds_103_tfcro_foliointerno_sel)");
     }
     else
     {
        GXv_int11[190] = 1;
     }
     // The CRO_Homologado column filter is a from/to pair, each end checked on its own with zero
     // meaning unset. Example: from 1 and to 0 add only >= 1 and set slot 192; from 0 and to 3 add
     // only <= 3 and set slot 191. Both bounds are inclusive.
     if ( ! (0==AV257Cro_otwwds_104_tfcro_homologado) )
     {
        AddWhere(sWhereString, "([CRO_Homologado] >= @AV257Cro_otwwds_104_tfcro_homologado)");
     }
     else
     {
        GXv_int11[191] = 1;
     }
     // The upper bound is independent of the lower. A from value greater than the to value adds
     // both conditions, which together exclude every row.
     if ( ! (0==AV258Cro_otwwds_105_tfcro_homologado_to) )
     {
        AddWhere(sWhereString, "([CRO_Homologado] <= @AV258Cro_otwwds_105_tfcro_homologado_to)");
     }
     else
     {
        GXv_int11[192] = 1;
     }
     // Date column ranges, slots 193-204, two per column for CRO_FechaDev, CRO_FechaFact,
     // CRO_FechaFactGar, CRO_FechaGdd, CRO_FechaOrden and CRO_CargaFecha. Each end is skipped when
     // it equals DateTime.MinValue, so a range can be open at either end.
     if ( ! (DateTime.MinValue==AV259Cro_otwwds_106_tfcro_fechadev) )
     {
        AddWhere(sWhereString, "([CRO_FechaDev] >= @AV259Cro_otwwds_106_tfcro_fechadev)");
     }
     else
     {
        GXv_int11[193] = 1;
     }
     if ( ! (DateTime.MinValue==AV260Cro_otwwds_107_tfcro_fechadev_to) )
     {
        AddWhere(sWhereString, "([CRO_FechaDev] <= @AV260Cro_otwwds_107_tfcro_fechadev_to)");
     }
     else
     {
        GXv_int11[194] = 1;
     }
     if ( ! (DateTime.MinValue==AV261Cro_otwwds_108_tfcro_fechafact) )
     {
        AddWhere(sWhereString, "([CRO_FechaFact] >= @AV261Cro_otwwds_108_tfcro_fechafact)");
     }
     else
     {
        GXv_int11[195] = 1;
     }
     if ( ! (DateTime.MinValue==AV262Cro_otwwds_109_tfcro_fechafact_to) )
     {
        AddWhere(sWhereString, "([CRO_FechaFact] <= @AV262Cro_otwwds_109_tfcro_fechafact_to)");
     }
     else
     {
        GXv_int11[196] = 1;
     }
     // The same inclusive from/to handling applies to CRO_FechaFactGar, with slots 197-198.
     if ( ! (DateTime.MinValue==AV263Cro_otwwds_110_tfcro_fechafactgar) )
     {
        AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV263Cro_otwwds_110_tfcro_fechafactgar)");
     }
     else
     {
        GXv_int11[197] = 1;
     }
     if ( ! (DateTime.MinValue==AV264Cro_otwwds_111_tfcro_fechafactgar_to) )
     {
        AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV264Cro_otwwds_111_tfcro_fechafactgar_to)");
     }
     else
     {
        GXv_int11[198] = 1;
     }
     if ( ! (DateTime.MinValue==AV265Cro_otwwds_112_tfcro_fechagdd) )
     {
        AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV265Cro_otwwds_112_tfcro_fechagdd)");
     }
     else
     {
        GXv_int11[199] = 1;
     }
     if ( ! (DateTime.MinValue==AV266Cro_otwwds_113_tfcro_fechagdd_to) )
     {
        AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV266Cro_otwwds_113_tfcro_fechagdd_to)");
     }
     else
     {
        GXv_int11[200] = 1;
     }
     if ( ! (DateTime.MinValue==AV267Cro_otwwds_114_tfcro_fechaorden) )
     {
        AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV267Cro_otwwds_114_tfcro_fechaorden)");
     }
     else
     {
        GXv_int11[201] = 1;
     }
     if ( ! (DateTime.MinValue==AV268Cro_otwwds_115_tfcro_fechaorden_to) )
     {
        AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV268Cro_otwwds_115_tfcro_fechaorden_to)");
     }
     else
     {
        GXv_int11[202] = 1;
     }
     // CRO_CargaFecha's range uses slots 203-204. It can coexist with a dynamic-set condition on
     // the same column, and both are then passed to AddWhere.
     if ( ! (DateTime.MinValue==AV269Cro_otwwds_116_tfcro_cargafecha) )
     {
        AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV269Cro_otwwds_116_tfcro_cargafecha)");
     }
     else
     {
        GXv_int11[203] = 1;
     }
     if ( ! (DateTime.MinValue==AV270Cro_otwwds_117_tfcro_cargafecha_to) )
     {
        AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV270Cro_otwwds_117_tfcro_cargafecha_to)");
     }
     else
     {
        GXv_int11[204] = 1;
     }
     // CRO_CargaHora is handled as a text column here, with a pattern and a selected value rather
     // than a range, using slots 205-206.
     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV271Cro_otwwds_118_tfcro_cargahora)) )
     {
        AddWhere(sWhereString, "([CRO_CargaHora] like @lV271Cro_otwwds_118_tfcro_cargahora)");
     }
     else
     {
        GXv_int11[205] = 1;
     }
     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel)) )
     {
        AddWhere(sWhereString, "([CRO_CargaHora] = @AV272Cro_otwwds_119_tfcro_cargahora_sel)");
     }
     else
     {
        GXv_int11[206] = 1;
     }
     // CRO_CargaUsuario, slots 207-208, is the final candidate. Slot 208 is the last index the
     // 209-element array allows.
     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Cro_otwwds_120_tfcro_cargausuario)) )
     {
        AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV273Cro_otwwds_120_tfcro_cargausuario)");
     }
     else
     {
        GXv_int11[207] = 1;
     }
     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel)) )
     {
        AddWhere(sWhereString, "([CRO_CargaUsuario] = @AV274Cro_otwwds_121_tfcro_cargausuario_sel)");
     }
     else
     {
        GXv_int11[208] = 1;
     }
     // Appends whatever AddWhere produced directly after the table name. With no conditions the
     // StringBuilder is empty and the text is unchanged.
     scmdbuf = scmdbuf + sWhereString;
     // Sorts by CRO_FolioInterno. Rows that share a folio value come back in an order SQL leaves
     // unspecified.
     scmdbuf = scmdbuf + " ORDER BY [CRO_FolioInterno]";
     // The finished text, with its placeholders still unbound, goes into slot 0 of the result.
     GXv_Object12[0] = scmdbuf;
     // The flag array goes into slot 1. Its 209 entries, 0 for an added condition and 1 for a
     // skipped one, follow the same order as the blocks above.
     GXv_Object12[1] = GXv_int11;
     // Returns the two-element array. Nothing has been executed at this point; the method only
     // produces text and flags.
     return GXv_Object12 ;
  }

}
}
