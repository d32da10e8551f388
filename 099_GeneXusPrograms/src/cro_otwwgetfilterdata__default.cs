/*
 * Builds the text of one SELECT on the TORVALIX table whose WHERE part depends on which filter
 * values the caller fills in, and reports which candidate conditions were left out. The partial
 * helper class holds one method, conditional_P00B32. It takes three rows of selector, operator and
 * value filters, where rows two and three each carry an on/off flag, plus a set of per-column
 * filters. It runs 209 independent if/else blocks in a fixed order; each block either hands a
 * condition to the inherited AddWhere or sets its own slot in a short array to 1. The finished
 * text and that array are returned together.
 */
using System;
using System.Text;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
public partial class cro_otwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Works only from its arguments and reads or writes no field, so one call cannot change the
   /// result of another. The arguments come in the same order as the blocks below. First row 1:
   /// selector, operator, one value per filterable column, and a from/to pair for each date. Then
   /// rows 2 and 3 with the same shape, each led by an enabled flag. Then the per-column filters:
   /// each text column gives a _sel value before its free-text value, and each number or date
   /// column gives a from/to pair.
   /// </summary>
   protected Object[] conditional_P00B32( IGxContext context ,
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
      // Collects conditions in the order the blocks run. It stays empty until the first block
      // whose test passes calls AddWhere. Every block runs whatever happened in the earlier ones,
      // so row 1 conditions always come before those of row 2, row 3 and the column filters.
      StringBuilder sWhereString = new StringBuilder();
      string scmdbuf;
      short[] GXv_int7;
      // One slot per conditional block, 209 in all: 57 for each filter row (indices 0–56, 57–113
      // and 114–170) and 38 for the column filters (171–208). A new short array starts as all
      // zeros, so a slot still 0 at the end marks a block whose condition was added. Inserting or
      // removing a block shifts every later slot number and changes the needed size; otherwise
      // indices point at the wrong condition or run past the end.
      GXv_int7 = new short [209];
      Object[] GXv_Object8;
      // Holds the two outputs handed back at the end: element 0 gets the finished SQL text and
      // element 1 gets the slot array.
      GXv_Object8 = new Object [2];
      // The column list is fixed whatever the filters are, so anything reading the rows by
      // position depends on this order: CRO_VELRANEX first, then CargaUsuario and so on, with CRO_NumOT
      // last. The WHERE part and the ORDER BY are appended to this text further down.
      scmdbuf = "SELECT [CRO_VELRANEX], [CRO_CargaUsuario], [CRO_CargaHora], [CRO_CargaFecha], [CRO_FechaOrden], [CRO_FechaGdd], [CRO_FechaFactGar], [CRO_FechaFact], [CRO_FechaDev], [CRO_Homologado], [CRO_FolioInterno], [CRO_TotalREN], [CRO_TotalREB], [CRO_ModeloCod], [CRO_MarcaComp], [CRO_Patente], [CRO_Cliente], [CRO_TipoOT], [CRO_NumOT] FROM [TORVALIX]";
      // Row 1 has no enabled flag, so each of its blocks depends only on three things: the
      // selector naming this column, the operator number, and a value that is not blank. A null,
      // empty or trailing-space-only value fails the RTrim and IsNullOrEmpty test. For example, "
      // " adds no clause, just as an empty string would.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1))) ) )
      {
         // Operator 0 for a text column passes the marker @lV156Cro_otwwds_3_cro_velranex1
         // straight to LIKE, so the pattern is whatever text is bound to it; no wildcard is added
         // in this code. Example: selector "CRO_VELRANEX", operator 0 and value "AB" make this the
         // only row-1 condition. Slot 0 stays 0, and slots 1 to 56 are all set to 1.
         AddWhere(sWhereString, "([CRO_VELRANEX] like @lV156Cro_otwwds_3_cro_velranex1)");
      }
      else
      {
         // Slot 0 records that the row-1 CRO_VELRANEX "operator 0" clause was not added. Every else
         // branch below does the same for its own slot, numbered in the order the blocks appear.
         GXv_int7[0] = 1;
      }
      // Operator 1 reuses the value and marker of operator 0, and the two tests differ only in the
      // operator number, so at most one of the pair passes on any call. With operator 1 and value
      // "AB", slot 0 is set to 1 and slot 1 stays 0.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1))) ) )
      {
         // Putting '%' in front in SQL lets the match begin anywhere in the column. If the bound
         // value holds no wildcard of its own, this matches values that end with it, such as
         // "XXAB" for "AB". Anything matched after the bound text depends only on the value bound
         // to the marker.
         AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV156Cro_otwwds_3_cro_velranex1)");
      }
      else
      {
         GXv_int7[1] = 1;
      }
      // Each text column gets the same pair of blocks: operator 0 for a plain LIKE and operator 1
      // for a leading-'%' LIKE. Trace with selector "CRO_NUMOT", operator 1 and value "123": this
      // test fails on the operator and sets slot 2. The next block passes and leaves slot 3 at 0,
      // and every other row-1 block fails on the selector.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1))) ) )
      {
         AddWhere(sWhereString, "([CRO_NumOT] like @lV157Cro_otwwds_4_cro_numot1)");
      }
      else
      {
         GXv_int7[2] = 1;
      }
      // Only the operator number separates this test from the one above. If both tests ever
      // accepted the same number, one call would add both LIKE forms for the same value and leave
      // both slots 2 and 3 at 0.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1))) ) )
      {
         AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV157Cro_otwwds_4_cro_numot1)");
      }
      else
      {
         GXv_int7[3] = 1;
      }
      // The blocks are separate if statements, not an else-if chain, so every one runs on every
      // call and decides its own slot. That keeps the array fully defined: for any arguments, each
      // of the 209 indices is written or left at 0 by exactly one block.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1))) ) )
      {
         AddWhere(sWhereString, "([CRO_TipoOT] like @lV158Cro_otwwds_5_cro_tipoot1)");
      }
      else
      {
         GXv_int7[4] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1))) ) )
      {
         AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV158Cro_otwwds_5_cro_tipoot1)");
      }
      else
      {
         GXv_int7[5] = 1;
      }
      // The selector is checked with StrCmp against fixed names such as "CRO_CLIENTE". If StrCmp
      // rates the selector equal to none of the names tested in row 1, the row adds no condition
      // and all 57 of its slots, 0 to 56, end up set to 1.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1))) ) )
      {
         AddWhere(sWhereString, "([CRO_Cliente] like @lV159Cro_otwwds_6_cro_cliente1)");
      }
      else
      {
         GXv_int7[6] = 1;
      }
      // A non-blank value is not enough for a clause: the selector and operator must match as
      // well. With selector "CRO_CLIENTE", operator 1 and value "   ", RTrim leaves it blank, so
      // both this block and the one above fail, and slots 6 and 7 are both set to 1.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1))) ) )
      {
         AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV159Cro_otwwds_6_cro_cliente1)");
      }
      else
      {
         GXv_int7[7] = 1;
      }
      // Text columns test only operators 0 and 1. With selector "CRO_PATENTE", operator 2 and
      // value "X", neither this block nor the next passes. Slots 8 and 9 are both set, and row 1
      // adds nothing even though a value was given.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1))) ) )
      {
         AddWhere(sWhereString, "([CRO_Patente] like @lV160Cro_otwwds_7_cro_patente1)");
      }
      else
      {
         GXv_int7[8] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1))) ) )
      {
         AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV160Cro_otwwds_7_cro_patente1)");
      }
      else
      {
         GXv_int7[9] = 1;
      }
      // Each column's value argument is read only when the selector names that column, so values
      // in other columns' arguments have no effect. For example, a non-empty marcacomp1 argument
      // is ignored while the selector is "CRO_PATENTE", and slots 10 and 11 are set.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1))) ) )
      {
         AddWhere(sWhereString, "([CRO_MarcaComp] like @lV161Cro_otwwds_8_cro_marcacomp1)");
      }
      else
      {
         GXv_int7[10] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1))) ) )
      {
         AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV161Cro_otwwds_8_cro_marcacomp1)");
      }
      else
      {
         GXv_int7[11] = 1;
      }
      // CRO_ModeloCod uses slots 12 and 13 and the marker @lV162Cro_otwwds_9_cro_modelocod1. Each
      // marker repeats the name of the argument its block tested, with an lV or AV prefix, which
      // ties every clause in the text back to one argument.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1))) ) )
      {
         AddWhere(sWhereString, "([CRO_ModeloCod] like @lV162Cro_otwwds_9_cro_modelocod1)");
      }
      else
      {
         GXv_int7[12] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1))) ) )
      {
         AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV162Cro_otwwds_9_cro_modelocod1)");
      }
      else
      {
         GXv_int7[13] = 1;
      }
      // CRO_TotalREB is matched with LIKE against a string argument, like the other text columns.
      // So its filter is a pattern match and has no less-than or greater-than form; operators 0
      // and 1 map to slots 14 and 15.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREB] like @lV163Cro_otwwds_10_cro_totalreb1)");
      }
      else
      {
         GXv_int7[14] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV163Cro_otwwds_10_cro_totalreb1)");
      }
      else
      {
         GXv_int7[15] = 1;
      }
      // CRO_TotalREN uses slots 16 and 17 with its own argument. A single row names one selector,
      // so it can filter at most one of the two total columns; filtering both needs two rows, or a
      // row plus a column filter.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREN] like @lV164Cro_otwwds_11_cro_totalren1)");
      }
      else
      {
         GXv_int7[16] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV164Cro_otwwds_11_cro_totalren1)");
      }
      else
      {
         GXv_int7[17] = 1;
      }
      // CRO_FolioInterno ends the run of ten text columns in row 1. Their pairs fill slots 0 to
      // 19, in the same order as the columns appear in this block sequence.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1))) ) )
      {
         AddWhere(sWhereString, "([CRO_FolioInterno] like @lV165Cro_otwwds_12_cro_foliointerno1)");
      }
      else
      {
         GXv_int7[18] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1))) ) )
      {
         AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV165Cro_otwwds_12_cro_foliointerno1)");
      }
      else
      {
         GXv_int7[19] = 1;
      }
      // CRO_Homologado is a short, and 0 stands for "no value", so no row-1 filter can test
      // against the value 0 itself. It has three operators instead of two: 0 gives <, 1 gives =
      // and 2 gives >. Example: operator 0 with value 3 adds the < clause, leaves slot 20 at 0 and
      // sets slots 21 and 22.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV166Cro_otwwds_13_cro_homologado1) ) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] < @AV166Cro_otwwds_13_cro_homologado1)");
      }
      else
      {
         GXv_int7[20] = 1;
      }
      // Unlike the text columns, number and date comparisons use AV-prefixed markers and no LIKE,
      // so the bound value is compared directly. Operator 1 with value 3 adds the equality and
      // leaves slot 21 at 0, while slots 20 and 22 are set.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV166Cro_otwwds_13_cro_homologado1) ) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] = @AV166Cro_otwwds_13_cro_homologado1)");
      }
      else
      {
         GXv_int7[21] = 1;
      }
      // No operator 3 exists for this column. A call with selector "CRO_HOMOLOGADO" and operator 3
      // sets slots 20, 21 and 22 and adds no condition from row 1.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV166Cro_otwwds_13_cro_homologado1) ) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] > @AV166Cro_otwwds_13_cro_homologado1)");
      }
      else
      {
         GXv_int7[22] = 1;
      }
      // Date columns treat DateTime.MinValue as unset, the role 0 plays for CRO_Homologado. Each
      // date column has five blocks: < for operator 0, = for 1, > for 2, and for operator 3 a pair
      // of bounds taken from two separate arguments. CRO_FechaDev uses slots 23 to 27.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] < @AV167Cro_otwwds_14_cro_fechadev1)");
      }
      else
      {
         GXv_int7[23] = 1;
      }
      // Operator 1 gives an exact = comparison against the bound DateTime. The value is passed as
      // given, with no rounding or truncation in this code. Slot 24 stays 0 only on this path.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] = @AV167Cro_otwwds_14_cro_fechadev1)");
      }
      else
      {
         GXv_int7[24] = 1;
      }
      // Operator 2 is strict, so a row whose CRO_FechaDev equals the given date is not matched.
      // The inclusive form is reached only through operator 3.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] > @AV167Cro_otwwds_14_cro_fechadev1)");
      }
      else
      {
         GXv_int7[25] = 1;
      }
      // Operator 3 is the only case where one row adds two conditions. This block gives the lower
      // bound from the same argument the other operators use, and its test never looks at the
      // upper-bound argument.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] >= @AV167Cro_otwwds_14_cro_fechadev1)");
      }
      else
      {
         GXv_int7[26] = 1;
      }
      // The upper bound reads the separate _to argument and is checked on its own. Example:
      // operator 3 with fechadev1 set and fechadev_to1 at DateTime.MinValue adds only the >=
      // clause, so slot 26 stays 0 and slot 27 is set. With both dates set, slots 26 and 27 both
      // stay 0.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV168Cro_otwwds_15_cro_fechadev_to1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] <= @AV168Cro_otwwds_15_cro_fechadev_to1)");
      }
      else
      {
         GXv_int7[27] = 1;
      }
      // CRO_FechaFact repeats the five-block date pattern in slots 28 to 32. Its selector name
      // "CRO_FECHAFACT" is a prefix of "CRO_FECHAFACTGAR", but StrCmp compares whole strings, so
      // each selector reaches only its own blocks.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] < @AV169Cro_otwwds_16_cro_fechafact1)");
      }
      else
      {
         GXv_int7[28] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] = @AV169Cro_otwwds_16_cro_fechafact1)");
      }
      else
      {
         GXv_int7[29] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] > @AV169Cro_otwwds_16_cro_fechafact1)");
      }
      else
      {
         GXv_int7[30] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] >= @AV169Cro_otwwds_16_cro_fechafact1)");
      }
      else
      {
         GXv_int7[31] = 1;
      }
      // As with CRO_FechaDev, only this block reads fechafact_to1, and only for operator 3. Under
      // operators 0 to 2, a value left in the _to argument is ignored and slot 32 is set.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV170Cro_otwwds_17_cro_fechafact_to1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] <= @AV170Cro_otwwds_17_cro_fechafact_to1)");
      }
      else
      {
         GXv_int7[32] = 1;
      }
      // CRO_FechaFactGar uses slots 33 to 37. Its value is a separate argument from the
      // CRO_FechaFact one, so choosing either column never reads the other's date.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV171Cro_otwwds_18_cro_fechafactgar1)");
      }
      else
      {
         GXv_int7[33] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV171Cro_otwwds_18_cro_fechafactgar1)");
      }
      else
      {
         GXv_int7[34] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV171Cro_otwwds_18_cro_fechafactgar1)");
      }
      else
      {
         GXv_int7[35] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV171Cro_otwwds_18_cro_fechafactgar1)");
      }
      else
      {
         GXv_int7[36] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV172Cro_otwwds_19_cro_fechafactgar_to1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV172Cro_otwwds_19_cro_fechafactgar_to1)");
      }
      else
      {
         GXv_int7[37] = 1;
      }
      // CRO_FechaGdd takes slots 38 to 42. When operator 3 is chosen and both bound arguments are
      // DateTime.MinValue, all five slots are set and the row adds nothing, the same outcome as a
      // blank text value.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] < @AV173Cro_otwwds_20_cro_fechagdd1)");
      }
      else
      {
         GXv_int7[38] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] = @AV173Cro_otwwds_20_cro_fechagdd1)");
      }
      else
      {
         GXv_int7[39] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] > @AV173Cro_otwwds_20_cro_fechagdd1)");
      }
      else
      {
         GXv_int7[40] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV173Cro_otwwds_20_cro_fechagdd1)");
      }
      else
      {
         GXv_int7[41] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV174Cro_otwwds_21_cro_fechagdd_to1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV174Cro_otwwds_21_cro_fechagdd_to1)");
      }
      else
      {
         GXv_int7[42] = 1;
      }
      // CRO_FechaOrden takes slots 43 to 47. If operator 3 gets a lower bound later than its upper
      // bound, both clauses are still added, because no block compares the two arguments with each
      // other.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] < @AV175Cro_otwwds_22_cro_fechaorden1)");
      }
      else
      {
         GXv_int7[43] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] = @AV175Cro_otwwds_22_cro_fechaorden1)");
      }
      else
      {
         GXv_int7[44] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] > @AV175Cro_otwwds_22_cro_fechaorden1)");
      }
      else
      {
         GXv_int7[45] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV175Cro_otwwds_22_cro_fechaorden1)");
      }
      else
      {
         GXv_int7[46] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV176Cro_otwwds_23_cro_fechaorden_to1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV176Cro_otwwds_23_cro_fechaorden_to1)");
      }
      else
      {
         GXv_int7[47] = 1;
      }
      // CRO_CargaFecha is the last date column of row 1, in slots 48 to 52. Its blocks match the
      // five other date columns line for line except for names, markers and slot numbers.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] < @AV177Cro_otwwds_24_cro_cargafecha1)");
      }
      else
      {
         GXv_int7[48] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] = @AV177Cro_otwwds_24_cro_cargafecha1)");
      }
      else
      {
         GXv_int7[49] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] > @AV177Cro_otwwds_24_cro_cargafecha1)");
      }
      else
      {
         GXv_int7[50] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV177Cro_otwwds_24_cro_cargafecha1)");
      }
      else
      {
         GXv_int7[51] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV178Cro_otwwds_25_cro_cargafecha_to1) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV178Cro_otwwds_25_cro_cargafecha_to1)");
      }
      else
      {
         GXv_int7[52] = 1;
      }
      // CRO_CargaHora is filtered as text with the LIKE pair, not with the date operators, in
      // slots 53 and 54. Example: operator 0 with "10" adds the plain LIKE clause, leaves slot 53
      // at 0 and sets slot 54.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaHora] like @lV179Cro_otwwds_26_cro_cargahora1)");
      }
      else
      {
         GXv_int7[53] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV179Cro_otwwds_26_cro_cargahora1)");
      }
      else
      {
         GXv_int7[54] = 1;
      }
      // CRO_CargaUsuario is the last column of row 1, and slot 56 is the row's last slot. Row 2
      // starts at slot 57, so every row-2 or row-3 slot equals the matching row-1 slot plus 57 or
      // 114.
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV180Cro_otwwds_27_cro_cargausuario1)");
      }
      else
      {
         GXv_int7[55] = 1;
      }
      if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV180Cro_otwwds_27_cro_cargausuario1)");
      }
      else
      {
         GXv_int7[56] = 1;
      }
      // Row 2 puts its enabled flag first in every test. When the flag is false, every block of
      // the row fails, and slots 57 to 113 are all set whatever the selector, operator and values
      // hold. Example: flag false, selector "CRO_VELRANEX" and value "AB" add no row-2 condition.
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2))) ) )
      {
         AddWhere(sWhereString, "([CRO_VELRANEX] like @lV184Cro_otwwds_31_cro_velranex2)");
      }
      else
      {
         GXv_int7[57] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2))) ) )
      {
         AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV184Cro_otwwds_31_cro_velranex2)");
      }
      else
      {
         GXv_int7[58] = 1;
      }
      // The CRO_NumOT pair here is slots 59 and 60, against 2 and 3 in row 1. With the flag true,
      // selector "CRO_NUMOT", operator 0 and "7", slot 59 stays 0 and slot 60 is set.
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2))) ) )
      {
         AddWhere(sWhereString, "([CRO_NumOT] like @lV185Cro_otwwds_32_cro_numot2)");
      }
      else
      {
         GXv_int7[59] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2))) ) )
      {
         AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV185Cro_otwwds_32_cro_numot2)");
      }
      else
      {
         GXv_int7[60] = 1;
      }
      // Only row 2's own selector, operator and values are read here. Row 1's arguments cannot
      // turn on or block a row-2 clause; for example, CRO_TipoOT in slots 61 and 62 depends only
      // on the AV18x arguments.
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2))) ) )
      {
         AddWhere(sWhereString, "([CRO_TipoOT] like @lV186Cro_otwwds_33_cro_tipoot2)");
      }
      else
      {
         GXv_int7[61] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2))) ) )
      {
         AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV186Cro_otwwds_33_cro_tipoot2)");
      }
      else
      {
         GXv_int7[62] = 1;
      }
      // The rows are not checked against each other, so rows 1 and 2 may both name CRO_Cliente.
      // Each then adds its own clause with its own marker, @lV159Cro_otwwds_6_cro_cliente1 and
      // @lV187Cro_otwwds_34_cro_cliente2. With operator 0 in both rows, slots 6 and 63 both stay
      // 0.
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2))) ) )
      {
         AddWhere(sWhereString, "([CRO_Cliente] like @lV187Cro_otwwds_34_cro_cliente2)");
      }
      else
      {
         GXv_int7[63] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2))) ) )
      {
         AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV187Cro_otwwds_34_cro_cliente2)");
      }
      else
      {
         GXv_int7[64] = 1;
      }
      // Row 2's CRO_Patente pair is slots 65 and 66. As in row 1, operator 2 or 3 on a text column
      // sets both slots.
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2))) ) )
      {
         AddWhere(sWhereString, "([CRO_Patente] like @lV188Cro_otwwds_35_cro_patente2)");
      }
      else
      {
         GXv_int7[65] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2))) ) )
      {
         AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV188Cro_otwwds_35_cro_patente2)");
      }
      else
      {
         GXv_int7[66] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2))) ) )
      {
         AddWhere(sWhereString, "([CRO_MarcaComp] like @lV189Cro_otwwds_36_cro_marcacomp2)");
      }
      else
      {
         GXv_int7[67] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2))) ) )
      {
         AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV189Cro_otwwds_36_cro_marcacomp2)");
      }
      else
      {
         GXv_int7[68] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2))) ) )
      {
         AddWhere(sWhereString, "([CRO_ModeloCod] like @lV190Cro_otwwds_37_cro_modelocod2)");
      }
      else
      {
         GXv_int7[69] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2))) ) )
      {
         AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV190Cro_otwwds_37_cro_modelocod2)");
      }
      else
      {
         GXv_int7[70] = 1;
      }
      // Row 2's CRO_TotalREB pair is slots 71 and 72, matched as text with LIKE.
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREB] like @lV191Cro_otwwds_38_cro_totalreb2)");
      }
      else
      {
         GXv_int7[71] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV191Cro_otwwds_38_cro_totalreb2)");
      }
      else
      {
         GXv_int7[72] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREN] like @lV192Cro_otwwds_39_cro_totalren2)");
      }
      else
      {
         GXv_int7[73] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV192Cro_otwwds_39_cro_totalren2)");
      }
      else
      {
         GXv_int7[74] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2))) ) )
      {
         AddWhere(sWhereString, "([CRO_FolioInterno] like @lV193Cro_otwwds_40_cro_foliointerno2)");
      }
      else
      {
         GXv_int7[75] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2))) ) )
      {
         AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV193Cro_otwwds_40_cro_foliointerno2)");
      }
      else
      {
         GXv_int7[76] = 1;
      }
      // Row 2's CRO_Homologado blocks, slots 77 to 79, keep the row-1 rules: 0 means unset, and
      // operator 3 adds nothing.
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV194Cro_otwwds_41_cro_homologado2) ) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] < @AV194Cro_otwwds_41_cro_homologado2)");
      }
      else
      {
         GXv_int7[77] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV194Cro_otwwds_41_cro_homologado2) ) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] = @AV194Cro_otwwds_41_cro_homologado2)");
      }
      else
      {
         GXv_int7[78] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV194Cro_otwwds_41_cro_homologado2) ) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] > @AV194Cro_otwwds_41_cro_homologado2)");
      }
      else
      {
         GXv_int7[79] = 1;
      }
      // Row 2's CRO_FechaDev blocks use slots 80 to 84 and the arguments fechadev2 and
      // fechadev_to2. The enabled flag is tested in every one of them, both operator-3 bounds
      // included.
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] < @AV195Cro_otwwds_42_cro_fechadev2)");
      }
      else
      {
         GXv_int7[80] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] = @AV195Cro_otwwds_42_cro_fechadev2)");
      }
      else
      {
         GXv_int7[81] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] > @AV195Cro_otwwds_42_cro_fechadev2)");
      }
      else
      {
         GXv_int7[82] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] >= @AV195Cro_otwwds_42_cro_fechadev2)");
      }
      else
      {
         GXv_int7[83] = 1;
      }
      // As in row 1, this upper bound depends only on the flag, the operator and its own _to
      // argument. With operator 3 and only fechadev_to2 set, the row gives just the <= clause:
      // slot 83 is set and slot 84 stays 0.
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV196Cro_otwwds_43_cro_fechadev_to2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] <= @AV196Cro_otwwds_43_cro_fechadev_to2)");
      }
      else
      {
         GXv_int7[84] = 1;
      }
      // Row 2's CRO_FechaFact blocks take slots 85 to 89.
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] < @AV197Cro_otwwds_44_cro_fechafact2)");
      }
      else
      {
         GXv_int7[85] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] = @AV197Cro_otwwds_44_cro_fechafact2)");
      }
      else
      {
         GXv_int7[86] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] > @AV197Cro_otwwds_44_cro_fechafact2)");
      }
      else
      {
         GXv_int7[87] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] >= @AV197Cro_otwwds_44_cro_fechafact2)");
      }
      else
      {
         GXv_int7[88] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV198Cro_otwwds_45_cro_fechafact_to2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] <= @AV198Cro_otwwds_45_cro_fechafact_to2)");
      }
      else
      {
         GXv_int7[89] = 1;
      }
      // Row 2's CRO_FechaFactGar blocks take slots 90 to 94.
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV199Cro_otwwds_46_cro_fechafactgar2)");
      }
      else
      {
         GXv_int7[90] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV199Cro_otwwds_46_cro_fechafactgar2)");
      }
      else
      {
         GXv_int7[91] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV199Cro_otwwds_46_cro_fechafactgar2)");
      }
      else
      {
         GXv_int7[92] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV199Cro_otwwds_46_cro_fechafactgar2)");
      }
      else
      {
         GXv_int7[93] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV200Cro_otwwds_47_cro_fechafactgar_to2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV200Cro_otwwds_47_cro_fechafactgar_to2)");
      }
      else
      {
         GXv_int7[94] = 1;
      }
      // Row 2's CRO_FechaGdd blocks take slots 95 to 99. Only row 2's operator argument chooses
      // among them; row 1's operator has no effect here.
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] < @AV201Cro_otwwds_48_cro_fechagdd2)");
      }
      else
      {
         GXv_int7[95] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] = @AV201Cro_otwwds_48_cro_fechagdd2)");
      }
      else
      {
         GXv_int7[96] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] > @AV201Cro_otwwds_48_cro_fechagdd2)");
      }
      else
      {
         GXv_int7[97] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV201Cro_otwwds_48_cro_fechagdd2)");
      }
      else
      {
         GXv_int7[98] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV202Cro_otwwds_49_cro_fechagdd_to2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV202Cro_otwwds_49_cro_fechagdd_to2)");
      }
      else
      {
         GXv_int7[99] = 1;
      }
      // Row 2's CRO_FechaOrden blocks take slots 100 to 104.
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] < @AV203Cro_otwwds_50_cro_fechaorden2)");
      }
      else
      {
         GXv_int7[100] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] = @AV203Cro_otwwds_50_cro_fechaorden2)");
      }
      else
      {
         GXv_int7[101] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] > @AV203Cro_otwwds_50_cro_fechaorden2)");
      }
      else
      {
         GXv_int7[102] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV203Cro_otwwds_50_cro_fechaorden2)");
      }
      else
      {
         GXv_int7[103] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV204Cro_otwwds_51_cro_fechaorden_to2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV204Cro_otwwds_51_cro_fechaorden_to2)");
      }
      else
      {
         GXv_int7[104] = 1;
      }
      // Row 2's CRO_CargaFecha blocks, slots 105 to 109, are the last date column of the row.
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] < @AV205Cro_otwwds_52_cro_cargafecha2)");
      }
      else
      {
         GXv_int7[105] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] = @AV205Cro_otwwds_52_cro_cargafecha2)");
      }
      else
      {
         GXv_int7[106] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] > @AV205Cro_otwwds_52_cro_cargafecha2)");
      }
      else
      {
         GXv_int7[107] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV205Cro_otwwds_52_cro_cargafecha2)");
      }
      else
      {
         GXv_int7[108] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV206Cro_otwwds_53_cro_cargafecha_to2) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV206Cro_otwwds_53_cro_cargafecha_to2)");
      }
      else
      {
         GXv_int7[109] = 1;
      }
      // Row 2's CRO_CargaHora pair is slots 110 and 111. The value is checked after RTrim, so "09
      // " counts as non-blank while " " does not.
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaHora] like @lV207Cro_otwwds_54_cro_cargahora2)");
      }
      else
      {
         GXv_int7[110] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV207Cro_otwwds_54_cro_cargahora2)");
      }
      else
      {
         GXv_int7[111] = 1;
      }
      // Row 2 ends with the CRO_CargaUsuario pair, slots 112 and 113.
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV208Cro_otwwds_55_cro_cargausuario2)");
      }
      else
      {
         GXv_int7[112] = 1;
      }
      if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV208Cro_otwwds_55_cro_cargausuario2)");
      }
      else
      {
         GXv_int7[113] = 1;
      }
      // Row 3 tests its own enabled flag apart from row 2's, so row 3 can add conditions while row
      // 2 is off. Its slots are the row-1 numbers plus 114, running from 114 to 170.
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3))) ) )
      {
         AddWhere(sWhereString, "([CRO_VELRANEX] like @lV212Cro_otwwds_59_cro_velranex3)");
      }
      else
      {
         GXv_int7[114] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3))) ) )
      {
         AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV212Cro_otwwds_59_cro_velranex3)");
      }
      else
      {
         GXv_int7[115] = 1;
      }
      // Row 3's CRO_NumOT pair is slots 116 and 117, that is 2 and 3 plus 114. Example: flag true,
      // selector "CRO_NUMOT", operator 1 and value "55" set slot 116 and leave slot 117 at 0.
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3))) ) )
      {
         AddWhere(sWhereString, "([CRO_NumOT] like @lV213Cro_otwwds_60_cro_numot3)");
      }
      else
      {
         GXv_int7[116] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3))) ) )
      {
         AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV213Cro_otwwds_60_cro_numot3)");
      }
      else
      {
         GXv_int7[117] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3))) ) )
      {
         AddWhere(sWhereString, "([CRO_TipoOT] like @lV214Cro_otwwds_61_cro_tipoot3)");
      }
      else
      {
         GXv_int7[118] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3))) ) )
      {
         AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV214Cro_otwwds_61_cro_tipoot3)");
      }
      else
      {
         GXv_int7[119] = 1;
      }
      // If all three rows name CRO_Cliente with operator 0, three LIKE clauses on that column are
      // added, with the markers ending cliente1, cliente2 and cliente3. Slots 6, 63 and 120 all
      // stay 0.
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3))) ) )
      {
         AddWhere(sWhereString, "([CRO_Cliente] like @lV215Cro_otwwds_62_cro_cliente3)");
      }
      else
      {
         GXv_int7[120] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3))) ) )
      {
         AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV215Cro_otwwds_62_cro_cliente3)");
      }
      else
      {
         GXv_int7[121] = 1;
      }
      // Row 3's CRO_Patente pair is slots 122 and 123.
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3))) ) )
      {
         AddWhere(sWhereString, "([CRO_Patente] like @lV216Cro_otwwds_63_cro_patente3)");
      }
      else
      {
         GXv_int7[122] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3))) ) )
      {
         AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV216Cro_otwwds_63_cro_patente3)");
      }
      else
      {
         GXv_int7[123] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3))) ) )
      {
         AddWhere(sWhereString, "([CRO_MarcaComp] like @lV217Cro_otwwds_64_cro_marcacomp3)");
      }
      else
      {
         GXv_int7[124] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3))) ) )
      {
         AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV217Cro_otwwds_64_cro_marcacomp3)");
      }
      else
      {
         GXv_int7[125] = 1;
      }
      // Row 3's CRO_ModeloCod pair is slots 126 and 127.
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3))) ) )
      {
         AddWhere(sWhereString, "([CRO_ModeloCod] like @lV218Cro_otwwds_65_cro_modelocod3)");
      }
      else
      {
         GXv_int7[126] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3))) ) )
      {
         AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV218Cro_otwwds_65_cro_modelocod3)");
      }
      else
      {
         GXv_int7[127] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREB] like @lV219Cro_otwwds_66_cro_totalreb3)");
      }
      else
      {
         GXv_int7[128] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV219Cro_otwwds_66_cro_totalreb3)");
      }
      else
      {
         GXv_int7[129] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREN] like @lV220Cro_otwwds_67_cro_totalren3)");
      }
      else
      {
         GXv_int7[130] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV220Cro_otwwds_67_cro_totalren3)");
      }
      else
      {
         GXv_int7[131] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3))) ) )
      {
         AddWhere(sWhereString, "([CRO_FolioInterno] like @lV221Cro_otwwds_68_cro_foliointerno3)");
      }
      else
      {
         GXv_int7[132] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3))) ) )
      {
         AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV221Cro_otwwds_68_cro_foliointerno3)");
      }
      else
      {
         GXv_int7[133] = 1;
      }
      // Row 3's CRO_Homologado blocks use slots 134 to 136. With the flag true and value 0, all
      // three are set, as in rows 1 and 2.
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV222Cro_otwwds_69_cro_homologado3) ) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] < @AV222Cro_otwwds_69_cro_homologado3)");
      }
      else
      {
         GXv_int7[134] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV222Cro_otwwds_69_cro_homologado3) ) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] = @AV222Cro_otwwds_69_cro_homologado3)");
      }
      else
      {
         GXv_int7[135] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV222Cro_otwwds_69_cro_homologado3) ) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] > @AV222Cro_otwwds_69_cro_homologado3)");
      }
      else
      {
         GXv_int7[136] = 1;
      }
      // Row 3's CRO_FechaDev blocks use slots 137 to 141, with the same five-way split by
      // operator.
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] < @AV223Cro_otwwds_70_cro_fechadev3)");
      }
      else
      {
         GXv_int7[137] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] = @AV223Cro_otwwds_70_cro_fechadev3)");
      }
      else
      {
         GXv_int7[138] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] > @AV223Cro_otwwds_70_cro_fechadev3)");
      }
      else
      {
         GXv_int7[139] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] >= @AV223Cro_otwwds_70_cro_fechadev3)");
      }
      else
      {
         GXv_int7[140] = 1;
      }
      // Example for row 3 with operator 3 and both fechadev3 and fechadev_to3 set: the >= and <=
      // clauses are added in that order. Slots 140 and 141 stay 0, while slots 137 to 139 are set.
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV224Cro_otwwds_71_cro_fechadev_to3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] <= @AV224Cro_otwwds_71_cro_fechadev_to3)");
      }
      else
      {
         GXv_int7[141] = 1;
      }
      // Row 3's CRO_FechaFact blocks take slots 142 to 146.
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] < @AV225Cro_otwwds_72_cro_fechafact3)");
      }
      else
      {
         GXv_int7[142] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] = @AV225Cro_otwwds_72_cro_fechafact3)");
      }
      else
      {
         GXv_int7[143] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] > @AV225Cro_otwwds_72_cro_fechafact3)");
      }
      else
      {
         GXv_int7[144] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] >= @AV225Cro_otwwds_72_cro_fechafact3)");
      }
      else
      {
         GXv_int7[145] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV226Cro_otwwds_73_cro_fechafact_to3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] <= @AV226Cro_otwwds_73_cro_fechafact_to3)");
      }
      else
      {
         GXv_int7[146] = 1;
      }
      // Row 3's CRO_FechaFactGar blocks take slots 147 to 151.
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV227Cro_otwwds_74_cro_fechafactgar3)");
      }
      else
      {
         GXv_int7[147] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV227Cro_otwwds_74_cro_fechafactgar3)");
      }
      else
      {
         GXv_int7[148] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV227Cro_otwwds_74_cro_fechafactgar3)");
      }
      else
      {
         GXv_int7[149] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV227Cro_otwwds_74_cro_fechafactgar3)");
      }
      else
      {
         GXv_int7[150] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV228Cro_otwwds_75_cro_fechafactgar_to3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV228Cro_otwwds_75_cro_fechafactgar_to3)");
      }
      else
      {
         GXv_int7[151] = 1;
      }
      // Row 3's CRO_FechaGdd blocks take slots 152 to 156.
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] < @AV229Cro_otwwds_76_cro_fechagdd3)");
      }
      else
      {
         GXv_int7[152] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] = @AV229Cro_otwwds_76_cro_fechagdd3)");
      }
      else
      {
         GXv_int7[153] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] > @AV229Cro_otwwds_76_cro_fechagdd3)");
      }
      else
      {
         GXv_int7[154] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV229Cro_otwwds_76_cro_fechagdd3)");
      }
      else
      {
         GXv_int7[155] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV230Cro_otwwds_77_cro_fechagdd_to3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV230Cro_otwwds_77_cro_fechagdd_to3)");
      }
      else
      {
         GXv_int7[156] = 1;
      }
      // Row 3's CRO_FechaOrden blocks take slots 157 to 161.
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] < @AV231Cro_otwwds_78_cro_fechaorden3)");
      }
      else
      {
         GXv_int7[157] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] = @AV231Cro_otwwds_78_cro_fechaorden3)");
      }
      else
      {
         GXv_int7[158] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] > @AV231Cro_otwwds_78_cro_fechaorden3)");
      }
      else
      {
         GXv_int7[159] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV231Cro_otwwds_78_cro_fechaorden3)");
      }
      else
      {
         GXv_int7[160] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV232Cro_otwwds_79_cro_fechaorden_to3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV232Cro_otwwds_79_cro_fechaorden_to3)");
      }
      else
      {
         GXv_int7[161] = 1;
      }
      // Row 3's CRO_CargaFecha blocks take slots 162 to 166.
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] < @AV233Cro_otwwds_80_cro_cargafecha3)");
      }
      else
      {
         GXv_int7[162] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] = @AV233Cro_otwwds_80_cro_cargafecha3)");
      }
      else
      {
         GXv_int7[163] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] > @AV233Cro_otwwds_80_cro_cargafecha3)");
      }
      else
      {
         GXv_int7[164] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV233Cro_otwwds_80_cro_cargafecha3)");
      }
      else
      {
         GXv_int7[165] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV234Cro_otwwds_81_cro_cargafecha_to3) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV234Cro_otwwds_81_cro_cargafecha_to3)");
      }
      else
      {
         GXv_int7[166] = 1;
      }
      // Row 3's CRO_CargaHora pair is slots 167 and 168.
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaHora] like @lV235Cro_otwwds_82_cro_cargahora3)");
      }
      else
      {
         GXv_int7[167] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV235Cro_otwwds_82_cro_cargahora3)");
      }
      else
      {
         GXv_int7[168] = 1;
      }
      // Row 3's last pair, CRO_CargaUsuario, is slots 169 and 170. It ends the dynamic-filter
      // part, and the per-column filters start at 171.
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV236Cro_otwwds_83_cro_cargausuario3)");
      }
      else
      {
         GXv_int7[169] = 1;
      }
      if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV236Cro_otwwds_83_cro_cargausuario3)");
      }
      else
      {
         GXv_int7[170] = 1;
      }
      // Per-column filters need no selector or flag; each text column has a _sel argument and a
      // free-text argument. The LIKE form is used only while _sel is blank, so the two forms
      // exclude each other: on any call, at most one of slots 171 and 172 stays 0.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Cro_otwwds_84_tfcro_velranex))) ) )
      {
         AddWhere(sWhereString, "([CRO_VELRANEX] like @lV237Cro_otwwds_84_tfcro_velranex)");
      }
      else
      {
         GXv_int7[171] = 1;
      }
      // A non-blank _sel gives an exact = comparison, and the free-text argument is then ignored.
      // Example: sel "AB" with text "A" adds only the equality, sets slot 171 and leaves slot 172
      // at 0.
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel))) )
      {
         AddWhere(sWhereString, "([CRO_VELRANEX] = @AV238Cro_otwwds_85_tfcro_velranex_sel)");
      }
      else
      {
         GXv_int7[172] = 1;
      }
      // Trace for CRO_NumOT with sel blank and text "12": this block adds the LIKE clause, so slot
      // 173 stays 0, and the next block sets slot 174. With both arguments blank, both slots are
      // set.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Cro_otwwds_86_tfcro_numot))) ) )
      {
         AddWhere(sWhereString, "([CRO_NumOT] like @lV239Cro_otwwds_86_tfcro_numot)");
      }
      else
      {
         GXv_int7[173] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel))) )
      {
         AddWhere(sWhereString, "([CRO_NumOT] = @AV240Cro_otwwds_87_tfcro_numot_sel)");
      }
      else
      {
         GXv_int7[174] = 1;
      }
      // The CRO_TipoOT pair is slots 175 and 176. These blocks do not read the row filters, so a
      // column filter and a row filter on the same column each add their own clause.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Cro_otwwds_88_tfcro_tipoot))) ) )
      {
         AddWhere(sWhereString, "([CRO_TipoOT] like @lV241Cro_otwwds_88_tfcro_tipoot)");
      }
      else
      {
         GXv_int7[175] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel))) )
      {
         AddWhere(sWhereString, "([CRO_TipoOT] = @AV242Cro_otwwds_89_tfcro_tipoot_sel)");
      }
      else
      {
         GXv_int7[176] = 1;
      }
      // The CRO_Cliente pair is slots 177 and 178. The equality form compares against the _sel
      // argument as passed, with no wildcard added in this code.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Cro_otwwds_90_tfcro_cliente))) ) )
      {
         AddWhere(sWhereString, "([CRO_Cliente] like @lV243Cro_otwwds_90_tfcro_cliente)");
      }
      else
      {
         GXv_int7[177] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel))) )
      {
         AddWhere(sWhereString, "([CRO_Cliente] = @AV244Cro_otwwds_91_tfcro_cliente_sel)");
      }
      else
      {
         GXv_int7[178] = 1;
      }
      // The CRO_Patente pair is slots 179 and 180; it follows the same _sel-over-text rule.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Cro_otwwds_92_tfcro_patente))) ) )
      {
         AddWhere(sWhereString, "([CRO_Patente] like @lV245Cro_otwwds_92_tfcro_patente)");
      }
      else
      {
         GXv_int7[179] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel))) )
      {
         AddWhere(sWhereString, "([CRO_Patente] = @AV246Cro_otwwds_93_tfcro_patente_sel)");
      }
      else
      {
         GXv_int7[180] = 1;
      }
      // The CRO_MarcaComp pair is slots 181 and 182.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Cro_otwwds_94_tfcro_marcacomp))) ) )
      {
         AddWhere(sWhereString, "([CRO_MarcaComp] like @lV247Cro_otwwds_94_tfcro_marcacomp)");
      }
      else
      {
         GXv_int7[181] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel))) )
      {
         AddWhere(sWhereString, "([CRO_MarcaComp] = @AV248Cro_otwwds_95_tfcro_marcacomp_sel)");
      }
      else
      {
         GXv_int7[182] = 1;
      }
      // The CRO_ModeloCod pair is slots 183 and 184.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Cro_otwwds_96_tfcro_modelocod))) ) )
      {
         AddWhere(sWhereString, "([CRO_ModeloCod] like @lV249Cro_otwwds_96_tfcro_modelocod)");
      }
      else
      {
         GXv_int7[183] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel))) )
      {
         AddWhere(sWhereString, "([CRO_ModeloCod] = @AV250Cro_otwwds_97_tfcro_modelocod_sel)");
      }
      else
      {
         GXv_int7[184] = 1;
      }
      // The CRO_TotalREB pair is slots 185 and 186. As in the rows, the column is compared with
      // the string arguments through LIKE or =.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Cro_otwwds_98_tfcro_totalreb))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREB] like @lV251Cro_otwwds_98_tfcro_totalreb)");
      }
      else
      {
         GXv_int7[185] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel))) )
      {
         AddWhere(sWhereString, "([CRO_TotalREB] = @AV252Cro_otwwds_99_tfcro_totalreb_sel)");
      }
      else
      {
         GXv_int7[186] = 1;
      }
      // The CRO_TotalREN pair is slots 187 and 188.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Cro_otwwds_100_tfcro_totalren))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREN] like @lV253Cro_otwwds_100_tfcro_totalren)");
      }
      else
      {
         GXv_int7[187] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel))) )
      {
         AddWhere(sWhereString, "([CRO_TotalREN] = @AV254Cro_otwwds_101_tfcro_totalren_sel)");
      }
      else
      {
         GXv_int7[188] = 1;
      }
      // CRO_FolioInterno ends the text pairs: slots 171 to 190 cover the ten text columns, two per
      // column, LIKE form first.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Cro_otwwds_102_tfcro_foliointerno))) ) )
      {
         AddWhere(sWhereString, "([CRO_FolioInterno] like @lV255Cro_otwwds_102_tfcro_foliointerno)");
      }
      else
      {
         GXv_int7[189] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel))) )
      {
         AddWhere(sWhereString, "([CRO_FolioInterno] = @AV256Cro_otwwds_103_tfcro_foliointerno_sel)");
      }
      else
      {
         GXv_int7[190] = 1;
      }
      // The CRO_Homologado column filter is a from/to range with no operator, and a non-zero from
      // adds an inclusive >= bound. Example: from 1 and to 3 add both bounds and leave slots 191
      // and 192 at 0. From 0 and to 3 add only the <= clause and set slot 191.
      if ( ! (0==AV257Cro_otwwds_104_tfcro_homologado) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] >= @AV257Cro_otwwds_104_tfcro_homologado)");
      }
      else
      {
         GXv_int7[191] = 1;
      }
      // The upper bound is checked on its own, and 0 again means unset, so the range's end can
      // never be the value 0.
      if ( ! (0==AV258Cro_otwwds_105_tfcro_homologado_to) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] <= @AV258Cro_otwwds_105_tfcro_homologado_to)");
      }
      else
      {
         GXv_int7[192] = 1;
      }
      // Date column filters are also from/to pairs with DateTime.MinValue as unset, and both
      // bounds are inclusive. Slots 193 to 204 hold them two per column, the from before the to.
      if ( ! (DateTime.MinValue==AV259Cro_otwwds_106_tfcro_fechadev) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] >= @AV259Cro_otwwds_106_tfcro_fechadev)");
      }
      else
      {
         GXv_int7[193] = 1;
      }
      // Example: a from date set and the to left at DateTime.MinValue add only the >= clause, so
      // slot 193 stays 0 and slot 194 is set.
      if ( ! (DateTime.MinValue==AV260Cro_otwwds_107_tfcro_fechadev_to) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] <= @AV260Cro_otwwds_107_tfcro_fechadev_to)");
      }
      else
      {
         GXv_int7[194] = 1;
      }
      // The CRO_FechaFact range uses slots 195 and 196.
      if ( ! (DateTime.MinValue==AV261Cro_otwwds_108_tfcro_fechafact) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] >= @AV261Cro_otwwds_108_tfcro_fechafact)");
      }
      else
      {
         GXv_int7[195] = 1;
      }
      if ( ! (DateTime.MinValue==AV262Cro_otwwds_109_tfcro_fechafact_to) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] <= @AV262Cro_otwwds_109_tfcro_fechafact_to)");
      }
      else
      {
         GXv_int7[196] = 1;
      }
      // The CRO_FechaFactGar range uses slots 197 and 198.
      if ( ! (DateTime.MinValue==AV263Cro_otwwds_110_tfcro_fechafactgar) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV263Cro_otwwds_110_tfcro_fechafactgar)");
      }
      else
      {
         GXv_int7[197] = 1;
      }
      if ( ! (DateTime.MinValue==AV264Cro_otwwds_111_tfcro_fechafactgar_to) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV264Cro_otwwds_111_tfcro_fechafactgar_to)");
      }
      else
      {
         GXv_int7[198] = 1;
      }
      // The CRO_FechaGdd range uses slots 199 and 200.
      if ( ! (DateTime.MinValue==AV265Cro_otwwds_112_tfcro_fechagdd) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV265Cro_otwwds_112_tfcro_fechagdd)");
      }
      else
      {
         GXv_int7[199] = 1;
      }
      if ( ! (DateTime.MinValue==AV266Cro_otwwds_113_tfcro_fechagdd_to) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV266Cro_otwwds_113_tfcro_fechagdd_to)");
      }
      else
      {
         GXv_int7[200] = 1;
      }
      // The CRO_FechaOrden range uses slots 201 and 202.
      if ( ! (DateTime.MinValue==AV267Cro_otwwds_114_tfcro_fechaorden) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV267Cro_otwwds_114_tfcro_fechaorden)");
      }
      else
      {
         GXv_int7[201] = 1;
      }
      if ( ! (DateTime.MinValue==AV268Cro_otwwds_115_tfcro_fechaorden_to) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV268Cro_otwwds_115_tfcro_fechaorden_to)");
      }
      else
      {
         GXv_int7[202] = 1;
      }
      // The CRO_CargaFecha range uses slots 203 and 204, the last of the date ranges.
      if ( ! (DateTime.MinValue==AV269Cro_otwwds_116_tfcro_cargafecha) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV269Cro_otwwds_116_tfcro_cargafecha)");
      }
      else
      {
         GXv_int7[203] = 1;
      }
      if ( ! (DateTime.MinValue==AV270Cro_otwwds_117_tfcro_cargafecha_to) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV270Cro_otwwds_117_tfcro_cargafecha_to)");
      }
      else
      {
         GXv_int7[204] = 1;
      }
      // CRO_CargaHora is handled as text here too, with the _sel and free-text pair in slots 205
      // and 206, not as a range like the date columns.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV271Cro_otwwds_118_tfcro_cargahora))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaHora] like @lV271Cro_otwwds_118_tfcro_cargahora)");
      }
      else
      {
         GXv_int7[205] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel))) )
      {
         AddWhere(sWhereString, "([CRO_CargaHora] = @AV272Cro_otwwds_119_tfcro_cargahora_sel)");
      }
      else
      {
         GXv_int7[206] = 1;
      }
      // The last pair, CRO_CargaUsuario, uses slots 207 and 208. Slot 208 is the last index of the
      // 209-slot array, so a block added after it would need a larger array.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Cro_otwwds_120_tfcro_cargausuario))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV273Cro_otwwds_120_tfcro_cargausuario)");
      }
      else
      {
         GXv_int7[207] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel))) )
      {
         AddWhere(sWhereString, "([CRO_CargaUsuario] = @AV274Cro_otwwds_121_tfcro_cargausuario_sel)");
      }
      else
      {
         GXv_int7[208] = 1;
      }
      // The WHERE clauses are appended after the fixed SELECT and before the ORDER BY. When no
      // filter applies, sWhereString is empty and the query returns every TORVALIX row.
      scmdbuf = scmdbuf + sWhereString;
      // The sort on CRO_VELRANEX is added after all the filters so that it stays the last part of the
      // statement. No second sort key is given, so rows with the same CRO_VELRANEX come back in no
      // guaranteed order.
      scmdbuf = scmdbuf + " ORDER BY [CRO_VELRANEX]";
      // Element 0 gets the complete text: the fixed column list, then the collected conditions,
      // then the sort.
      GXv_Object8[0] = scmdbuf;
      // Element 1 gets the array object itself. Each index holds 1 where its block's clause was
      // left out of the text and 0 where it was added.
      GXv_Object8[1] = GXv_int7;
      return GXv_Object8 ;
   }

}

}
