/*
 * Builds the SQL text for one query over the TORVALIX table, together with an array that records
 * which of its 209 possible filter conditions were left out. The method first tests three dynamic
 * filter slots, each made of a selector, an operator and per-column values; the second and third
 * slots also need their enabled flag. It then tests a set of per-column filters. Each test either
 * passes a condition to AddWhere, which collects it in a shared StringBuilder, or sets the
 * matching slot of the flag array to 1. A filter counts as set only when its string is non-blank,
 * its short is non-zero or its date differs from DateTime.MinValue. The caller gets a two-element
 * object array: the finished SQL, with a fixed column list and ORDER BY, and the flag array, whose
 * indices follow the order of the tests.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs{
   /// <summary>
   /// cro_otwwgetfilterdata_default
   /// </summary>
   public partial class cro_otwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {
#pragma warning disable 162
/// <summary>
/// The inputs come in fixed groups. Slot one has a selector, an operator and a value for each
/// filterable column. Slots two and three have the same shape, each led by an enabled flag. Last
/// come the tf values: each text column has a free-text value and a _sel value, and the numeric and
/// date columns each have a from bound and a to bound. The result is object[2], with the SQL string
/// in [0] and a short[209] of omission flags in [1].
/// </summary>
protected Object[] conditional_P00B310( IGxContext context ,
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
         // Every test below shares this one builder. It starts empty, so if no test passes,
         // nothing is placed between the FROM clause and ORDER BY and the query returns every row
         // of TORVALIX.
         StringBuilder sWhereString = new StringBuilder();
         // Holds the full command text. It grows in three steps: the fixed SELECT, then the
         // collected conditions, then the ORDER BY.
         string scmdbuf ;
         // There is one flag per candidate condition, and C# starts every element at 0. A slot
         // becomes 1 only when its condition is not added. Indices 0-56 belong to slot one, 57-113
         // to slot two, 114-170 to slot three, and 171-208 to the per-column filters. The same
         // test in slot two sits 57 places after its slot-one twin, and in slot three 114 places
         // after it. Adding, removing or reordering any test shifts every index after it.
         short[] GXv_int1 = new short[209] ;
         // Element 0 receives the SQL string and element 1 receives the flag array. This pairing
         // is the method's whole output.
         Object[] GXv_Object2 = new Object[2] ;
         // The select list and its column order are fixed, and they do not depend on which filters
         // are active. Code reading the results by position relies on this order, starting with
         // CRO_TotalREN and ending with CRO_VELRANEX.
         scmdbuf = "SELECT [CRO_TotalREN], [CRO_CargaUsuario], [CRO_CargaHora], [CRO_CargaFecha], [CRO_FechaOrden]," +
         " [CRO_FechaGdd], [CRO_FechaFactGar], [CRO_FechaFact], [CRO_FechaDev], [CRO_Homologado], [CRO_FolioInterno]" +
         ", [CRO_TotalREB], [CRO_ModeloCod], [CRO_MarcaComp], [CRO_Patente], [CRO_Cliente], [CRO_TipoOT], [CRO_NumOT]" +
         ", [CRO_VELRANEX] FROM [TORVALIX]";
         // Slot one has no enabled flag, so only its selector, operator and value decide the
         // outcome. Take selector "CRO_VELRANEX", operator 0 and value "AB  ": RTrim leaves "AB",
         // the test passes and the plain like condition is added. A value made only of spaces
         // trims to empty and adds nothing.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1)) ) )
         {
            // The pattern comes wholly from the lV-prefixed parameter, which is a different name
            // from the AV-prefixed input tested above. The SQL text adds no wildcard of its own in
            // this operator-0 form.
            AddWhere(sWhereString, "([CRO_VELRANEX] like @lV156Cro_otwwds_3_cro_velranex1)");
         }
         else
         {
            // Index 0 is set whenever this condition is absent. That happens when the selector
            // differs, when the operator is not 0, or when the trimmed value is empty.
            GXv_int1[0] = 1;
         }
         // This uses the same selector and value test as the block above but requires operator 1.
         // Because the operator holds one value, at most one of indices 0 and 1 can stay 0.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1)) ) )
         {
            // The SQL prepends '%' to the parameter, so a row matches when the parameter's pattern
            // is preceded by any characters, including none.
            AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV156Cro_otwwds_3_cro_velranex1)");
         }
         else
         {
            // Index 1. For text columns only operators 0 and 1 are tested, so with operator 2 or 3
            // and this selector, both index 0 and index 1 end up as 1.
            GXv_int1[1] = 1;
         }
         // Selector "CRO_NUMOT" sends slot one's AV157 value to the CRO_NumOT column. While this
         // selector is chosen, the slot-one values for every other column are ignored, even when
         // they are filled.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1)) ) )
         {
            AddWhere(sWhereString, "([CRO_NumOT] like @lV157Cro_otwwds_4_cro_numot1)");
         }
         else
         {
            // Indices 0-19 hold ten text columns with two flags each, in this order: VELRANEX,
            // NumOT, TipoOT, Cliente, Patente, MarcaComp, ModeloCod, TotalREB, TotalREN,
            // FolioInterno. NumOT therefore owns indices 2 and 3.
            GXv_int1[2] = 1;
         }
         // Operator 1 on CRO_NumOT adds the leading '%' form. A slot-one operator of 1 with a
         // blank AV157 adds nothing and leaves index 3 at 1.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1)) ) )
         {
            // The parameter name is the same one used by the operator-0 form above. Only one of
            // the two forms can appear, so the name occurs at most once in the text.
            AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV157Cro_otwwds_4_cro_numot1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Selector "CRO_TIPOOT" filters CRO_TipoOT with AV158. Whether the selector matches is
         // decided by StringUtil.StrCmp returning 0 against this literal.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1)) ) )
         {
            AddWhere(sWhereString, "([CRO_TipoOT] like @lV158Cro_otwwds_5_cro_tipoot1)");
         }
         else
         {
            // Index 4 marks the operator-0 TipoOT condition as absent. Index 5, set below, does
            // the same for operator 1.
            GXv_int1[4] = 1;
         }
         // The operator-1 TipoOT form. For example, with operator 1 and AV158 "X", index 4 becomes
         // 1 and index 5 stays 0.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1)) ) )
         {
            AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV158Cro_otwwds_5_cro_tipoot1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // Selector "CRO_CLIENTE" with operator 0 and a non-blank AV159 adds a plain like on
         // CRO_Cliente and leaves index 6 at 0.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1)) ) )
         {
            // As with every slot-one text condition, the column and parameter names are fixed in
            // this literal, and only the parameter's bound value changes between calls.
            AddWhere(sWhereString, "([CRO_Cliente] like @lV159Cro_otwwds_6_cro_cliente1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // The operator-1 form for CRO_Cliente, whose flag is index 7. Its parameter name matches
         // the operator-0 form.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1)) ) )
         {
            AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV159Cro_otwwds_6_cro_cliente1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // Selector "CRO_PATENTE" checks AV160. It owns indices 8 and 9.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1)) ) )
         {
            AddWhere(sWhereString, "([CRO_Patente] like @lV160Cro_otwwds_7_cro_patente1)");
         }
         else
         {
            // Index 8 is set unless selector, operator 0 and a non-blank AV160 all line up.
            GXv_int1[8] = 1;
         }
         // The operator-1 form for CRO_Patente. The SQL puts '%' before the bound value.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1)) ) )
         {
            AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV160Cro_otwwds_7_cro_patente1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         // Selector "CRO_MARCACOMP" with AV161. It owns indices 10 and 11.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1)) ) )
         {
            AddWhere(sWhereString, "([CRO_MarcaComp] like @lV161Cro_otwwds_8_cro_marcacomp1)");
         }
         else
         {
            // Index 10 is the operator-0 MarcaComp flag. It becomes 1 even when only the operator
            // differs.
            GXv_int1[10] = 1;
         }
         // The operator-1 form for CRO_MarcaComp. Its flag is index 11.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1)) ) )
         {
            AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV161Cro_otwwds_8_cro_marcacomp1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         // Selector "CRO_MODELOCOD" with AV162 filters CRO_ModeloCod. It owns indices 12 and 13.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1)) ) )
         {
            AddWhere(sWhereString, "([CRO_ModeloCod] like @lV162Cro_otwwds_9_cro_modelocod1)");
         }
         else
         {
            // Index 12. When no slot-one selector matches any of the literals tested here, every
            // slot-one flag from 0 to 56 ends up as 1.
            GXv_int1[12] = 1;
         }
         // The operator-1 form for CRO_ModeloCod. Its flag is index 13.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1)) ) )
         {
            AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV162Cro_otwwds_9_cro_modelocod1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         // Selector "CRO_TOTALREB" with AV163. This column is matched as text with like in this
         // method, not with <, = or >.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1)) ) )
         {
            // Because the comparison is like, the bound value works as a pattern, not as a number.
            AddWhere(sWhereString, "([CRO_TotalREB] like @lV163Cro_otwwds_10_cro_totalreb1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         // The operator-1 form for CRO_TotalREB. Its flag is index 15.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1)) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV163Cro_otwwds_10_cro_totalreb1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         // Selector "CRO_TOTALREN" with AV164. It uses the same text-pattern handling as TotalREB
         // and owns indices 16 and 17.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1)) ) )
         {
            // CRO_TotalREN is also the ORDER BY column. Filtering on it here does not change the
            // ordering added at the end.
            AddWhere(sWhereString, "([CRO_TotalREN] like @lV164Cro_otwwds_11_cro_totalren1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         // The operator-1 form for CRO_TotalREN. Its flag is index 17.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1)) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV164Cro_otwwds_11_cro_totalren1)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         // Selector "CRO_FOLIOINTERNO" with AV165. This is the last text column of slot one before
         // the numeric and date tests.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1)) ) )
         {
            AddWhere(sWhereString, "([CRO_FolioInterno] like @lV165Cro_otwwds_12_cro_foliointerno1)");
         }
         else
         {
            // Index 18. For slot one, indices 0-19 cover every text column of this first run.
            GXv_int1[18] = 1;
         }
         // The operator-1 form for CRO_FolioInterno. Its flag is index 19.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1)) ) )
         {
            AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV165Cro_otwwds_12_cro_foliointerno1)");
         }
         else
         {
            // Index 19 closes slot one's text run. Index 20 starts the CRO_Homologado comparisons.
            GXv_int1[19] = 1;
         }
         // For CRO_Homologado, an input of 0 means unset, so a slot filter can never select rows
         // where the value is 0. With operator 0 and input 5, the condition becomes "< 5", index
         // 20 stays 0, and indices 21 and 22 become 1.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV166Cro_otwwds_13_cro_homologado1) ) )
         {
            // Numeric conditions bind the AV-prefixed input directly. No separate lV pattern
            // parameter is used here.
            AddWhere(sWhereString, "([CRO_Homologado] < @AV166Cro_otwwds_13_cro_homologado1)");
         }
         else
         {
            // Index 20 is set when the operator-0 Homologado condition is absent.
            GXv_int1[20] = 1;
         }
         // Operator 1 compares for equality. For example, input 3 keeps rows whose CRO_Homologado
         // is exactly 3.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV166Cro_otwwds_13_cro_homologado1) ) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] = @AV166Cro_otwwds_13_cro_homologado1)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         // Operator 2 gives ">". CRO_Homologado has no operator 3 test, so a range on this column
         // in a slot adds nothing and leaves indices 20-22 all at 1.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV166Cro_otwwds_13_cro_homologado1) ) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] > @AV166Cro_otwwds_13_cro_homologado1)");
         }
         else
         {
            // Index 22 is the last Homologado flag of slot one. Indices 23-52 follow, covering six
            // date columns with five flags each.
            GXv_int1[22] = 1;
         }
         // Date inputs count as set only when they differ from DateTime.MinValue. The operators
         // are 0 for "<", 1 for "=", 2 for ">", and 3 for a range built from the value and the _to
         // value.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
         {
            // CRO_FechaDev dates are bound as AV-prefixed parameters. Indices 23-27 belong to this
            // column.
            AddWhere(sWhereString, "([CRO_FechaDev] < @AV167Cro_otwwds_14_cro_fechadev1)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         // Operator 1 adds equality on AV167. Because the SQL passes the value as a parameter, its
         // exact match depends on how the database compares the bound DateTime.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] = @AV167Cro_otwwds_14_cro_fechadev1)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         // Operator 2 adds ">" on AV167. Its flag is index 25.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] > @AV167Cro_otwwds_14_cro_fechadev1)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         // With operator 3, the lower bound and the upper bound are checked separately. Take AV167
         // as a real date and AV168 as MinValue: only ">=" is added, giving an open-ended range,
         // with index 26 at 0 and index 27 at 1.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] >= @AV167Cro_otwwds_14_cro_fechadev1)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         // This upper bound depends only on AV168 and not on AV167. So operator 3 with only the
         // to-date set adds just "<=".
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV168Cro_otwwds_15_cro_fechadev_to1) ) )
         {
            // When both bounds are set, two conditions on CRO_FechaDev are added. This is the only
            // case where one slot contributes more than one condition.
            AddWhere(sWhereString, "([CRO_FechaDev] <= @AV168Cro_otwwds_15_cro_fechadev_to1)");
         }
         else
         {
            // Index 27 is the last FechaDev flag. FechaFact starts at index 28.
            GXv_int1[27] = 1;
         }
         // Selector "CRO_FECHAFACT" uses AV169 and AV170 with the same five tests as FechaDev. Its
         // flags are indices 28-32.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] < @AV169Cro_otwwds_16_cro_fechafact1)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         // Equality on CRO_FechaFact. Its flag is index 29.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] = @AV169Cro_otwwds_16_cro_fechafact1)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         // ">" on CRO_FechaFact. Its flag is index 30.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] > @AV169Cro_otwwds_16_cro_fechafact1)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         // The range lower bound for CRO_FechaFact, index 31. It is added only when AV169 is not
         // MinValue.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] >= @AV169Cro_otwwds_16_cro_fechafact1)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         // The range upper bound for CRO_FechaFact, from AV170, index 32. It is tested
         // independently of the lower bound above.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV170Cro_otwwds_17_cro_fechafact_to1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] <= @AV170Cro_otwwds_17_cro_fechafact_to1)");
         }
         else
         {
            // Index 32. Any operator outside 0-3 leaves all five FechaFact flags at 1.
            GXv_int1[32] = 1;
         }
         // Selector "CRO_FECHAFACTGAR" uses AV171 and AV172 and occupies indices 33-37.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV171Cro_otwwds_18_cro_fechafactgar1)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         // Equality on CRO_FechaFactGar. Its flag is index 34.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV171Cro_otwwds_18_cro_fechafactgar1)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         // ">" on CRO_FechaFactGar. Its flag is index 35.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV171Cro_otwwds_18_cro_fechafactgar1)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         // The lower bound of the FechaFactGar range, index 36.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV171Cro_otwwds_18_cro_fechafactgar1)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         // The upper bound of the FechaFactGar range from AV172, index 37.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV172Cro_otwwds_19_cro_fechafactgar_to1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV172Cro_otwwds_19_cro_fechafactgar_to1)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         // Selector "CRO_FECHAGDD" uses AV173 and AV174 and occupies indices 38-42.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] < @AV173Cro_otwwds_20_cro_fechagdd1)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         // Equality on CRO_FechaGdd. Its flag is index 39.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] = @AV173Cro_otwwds_20_cro_fechagdd1)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         // ">" on CRO_FechaGdd. Its flag is index 40.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] > @AV173Cro_otwwds_20_cro_fechagdd1)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         // The lower bound of the FechaGdd range. Its flag is index 41.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV173Cro_otwwds_20_cro_fechagdd1)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         // The upper bound of the FechaGdd range from AV174. Its flag is index 42.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV174Cro_otwwds_21_cro_fechagdd_to1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV174Cro_otwwds_21_cro_fechagdd_to1)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         // Selector "CRO_FECHAORDEN" uses AV175 and AV176 and occupies indices 43-47.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] < @AV175Cro_otwwds_22_cro_fechaorden1)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         // Equality on CRO_FechaOrden. Its flag is index 44.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] = @AV175Cro_otwwds_22_cro_fechaorden1)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         // ">" on CRO_FechaOrden. Its flag is index 45.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] > @AV175Cro_otwwds_22_cro_fechaorden1)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         // The lower bound of the FechaOrden range. Its flag is index 46.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV175Cro_otwwds_22_cro_fechaorden1)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         // The upper bound of the FechaOrden range from AV176. Its flag is index 47.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV176Cro_otwwds_23_cro_fechaorden_to1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV176Cro_otwwds_23_cro_fechaorden_to1)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         // Selector "CRO_CARGAFECHA" uses AV177 and AV178 and occupies indices 48-52. It is the
         // last date column of slot one.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] < @AV177Cro_otwwds_24_cro_cargafecha1)");
         }
         else
         {
            GXv_int1[48] = 1;
         }
         // Equality on CRO_CargaFecha. Its flag is index 49.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] = @AV177Cro_otwwds_24_cro_cargafecha1)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         // ">" on CRO_CargaFecha. Its flag is index 50.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] > @AV177Cro_otwwds_24_cro_cargafecha1)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         // The lower bound of the CargaFecha range. Its flag is index 51.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV177Cro_otwwds_24_cro_cargafecha1)");
         }
         else
         {
            GXv_int1[51] = 1;
         }
         // The upper bound of the CargaFecha range from AV178. Its flag is index 52.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV178Cro_otwwds_25_cro_cargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV178Cro_otwwds_25_cro_cargafecha_to1)");
         }
         else
         {
            // Index 52 ends the date run. The two remaining slot-one columns are matched as text
            // again.
            GXv_int1[52] = 1;
         }
         // Selector "CRO_CARGAHORA" treats AV179 as text with like, not as a date or time
         // comparison. It owns indices 53 and 54.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1)) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaHora] like @lV179Cro_otwwds_26_cro_cargahora1)");
         }
         else
         {
            // Index 53 is the operator-0 CargaHora flag.
            GXv_int1[53] = 1;
         }
         // The operator-1 form for CRO_CargaHora, with '%' prepended in the SQL. Its flag is index
         // 54.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1)) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV179Cro_otwwds_26_cro_cargahora1)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         // Selector "CRO_CARGAUSUARIO" with AV180 is the last column slot one can target. It owns
         // indices 55 and 56.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1)) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV180Cro_otwwds_27_cro_cargausuario1)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         // The operator-1 form for CRO_CargaUsuario. Its flag is index 56.
         if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1)) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV180Cro_otwwds_27_cro_cargausuario1)");
         }
         else
         {
            // Index 56 closes slot one. Slot two repeats the same 57 tests at indices 57-113.
            GXv_int1[56] = 1;
         }
         // Slot two adds its enabled flag AV181 as the first test. When AV181 is false, no
         // slot-two condition is added and flags 57-113 all become 1, whatever its selector and
         // values hold.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2)) ) )
         {
            // Slot two's pattern parameter carries its own name, so it can coexist with slot one's
            // condition on the same column. When both slots pick CRO_VELRANEX, the query gets two
            // like conditions.
            AddWhere(sWhereString, "([CRO_VELRANEX] like @lV184Cro_otwwds_31_cro_velranex2)");
         }
         else
         {
            // Index 57 is index 0 plus 57, the slot-two twin of slot one's first VELRANEX flag.
            GXv_int1[57] = 1;
         }
         // The operator-1 VELRANEX form for slot two. Its flag is index 58.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2)) ) )
         {
            AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV184Cro_otwwds_31_cro_velranex2)");
         }
         else
         {
            // Index 58. Slot two's flags keep slot one's order: two for each text column, then
            // three for Homologado, then five for each date column.
            GXv_int1[58] = 1;
         }
         // Slot two on CRO_NumOT with AV185. It owns indices 59 and 60.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2)) ) )
         {
            AddWhere(sWhereString, "([CRO_NumOT] like @lV185Cro_otwwds_32_cro_numot2)");
         }
         else
         {
            // Index 59 is set when slot two is disabled, when its selector or operator differs, or
            // when AV185 is blank.
            GXv_int1[59] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2)) ) )
         {
            AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV185Cro_otwwds_32_cro_numot2)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         // Slot two on CRO_TipoOT with AV186. It owns indices 61 and 62.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2)) ) )
         {
            AddWhere(sWhereString, "([CRO_TipoOT] like @lV186Cro_otwwds_33_cro_tipoot2)");
         }
         else
         {
            GXv_int1[61] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2)) ) )
         {
            AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV186Cro_otwwds_33_cro_tipoot2)");
         }
         else
         {
            GXv_int1[62] = 1;
         }
         // Slot two on CRO_Cliente with AV187. It owns indices 63 and 64.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2)) ) )
         {
            AddWhere(sWhereString, "([CRO_Cliente] like @lV187Cro_otwwds_34_cro_cliente2)");
         }
         else
         {
            GXv_int1[63] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2)) ) )
         {
            AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV187Cro_otwwds_34_cro_cliente2)");
         }
         else
         {
            GXv_int1[64] = 1;
         }
         // Slot two on CRO_Patente with AV188. It owns indices 65 and 66.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2)) ) )
         {
            AddWhere(sWhereString, "([CRO_Patente] like @lV188Cro_otwwds_35_cro_patente2)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2)) ) )
         {
            AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV188Cro_otwwds_35_cro_patente2)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         // Slot two on CRO_MarcaComp with AV189. It owns indices 67 and 68.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2)) ) )
         {
            AddWhere(sWhereString, "([CRO_MarcaComp] like @lV189Cro_otwwds_36_cro_marcacomp2)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2)) ) )
         {
            AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV189Cro_otwwds_36_cro_marcacomp2)");
         }
         else
         {
            GXv_int1[68] = 1;
         }
         // Slot two on CRO_ModeloCod with AV190. It owns indices 69 and 70.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2)) ) )
         {
            AddWhere(sWhereString, "([CRO_ModeloCod] like @lV190Cro_otwwds_37_cro_modelocod2)");
         }
         else
         {
            GXv_int1[69] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2)) ) )
         {
            AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV190Cro_otwwds_37_cro_modelocod2)");
         }
         else
         {
            GXv_int1[70] = 1;
         }
         // Slot two on CRO_TotalREB with AV191, matched as text. It owns indices 71 and 72.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2)) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREB] like @lV191Cro_otwwds_38_cro_totalreb2)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2)) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV191Cro_otwwds_38_cro_totalreb2)");
         }
         else
         {
            GXv_int1[72] = 1;
         }
         // Slot two on CRO_TotalREN with AV192. It owns indices 73 and 74.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2)) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREN] like @lV192Cro_otwwds_39_cro_totalren2)");
         }
         else
         {
            GXv_int1[73] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2)) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV192Cro_otwwds_39_cro_totalren2)");
         }
         else
         {
            GXv_int1[74] = 1;
         }
         // Slot two on CRO_FolioInterno with AV193. It owns indices 75 and 76.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2)) ) )
         {
            AddWhere(sWhereString, "([CRO_FolioInterno] like @lV193Cro_otwwds_40_cro_foliointerno2)");
         }
         else
         {
            GXv_int1[75] = 1;
         }
         // The operator-1 FolioInterno form, index 76, is the last text flag of slot two.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2)) ) )
         {
            AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV193Cro_otwwds_40_cro_foliointerno2)");
         }
         else
         {
            GXv_int1[76] = 1;
         }
         // Slot two's Homologado tests use AV194. As in slot one, a value of 0 means unset and
         // only operators 0-2 are handled.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV194Cro_otwwds_41_cro_homologado2) ) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] < @AV194Cro_otwwds_41_cro_homologado2)");
         }
         else
         {
            // Index 77 is the operator-0 Homologado flag of slot two, equal to 20 + 57.
            GXv_int1[77] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV194Cro_otwwds_41_cro_homologado2) ) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] = @AV194Cro_otwwds_41_cro_homologado2)");
         }
         else
         {
            GXv_int1[78] = 1;
         }
         // ">" on CRO_Homologado for slot two. Its flag is index 79.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV194Cro_otwwds_41_cro_homologado2) ) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] > @AV194Cro_otwwds_41_cro_homologado2)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         // Slot two's CRO_FechaDev tests use AV195 and AV196 and occupy indices 80-84. With slot
         // one set to FechaDev ">" a and slot two to FechaDev "<" b, both conditions are added,
         // which narrows the result to dates between a and b.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] < @AV195Cro_otwwds_42_cro_fechadev2)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] = @AV195Cro_otwwds_42_cro_fechadev2)");
         }
         else
         {
            GXv_int1[81] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] > @AV195Cro_otwwds_42_cro_fechadev2)");
         }
         else
         {
            GXv_int1[82] = 1;
         }
         // The operator-3 lower bound for slot two's FechaDev. Its flag is index 83.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] >= @AV195Cro_otwwds_42_cro_fechadev2)");
         }
         else
         {
            GXv_int1[83] = 1;
         }
         // The operator-3 upper bound from AV196. Its flag is index 84.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV196Cro_otwwds_43_cro_fechadev_to2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] <= @AV196Cro_otwwds_43_cro_fechadev_to2)");
         }
         else
         {
            // Index 84 ends slot two's FechaDev flags.
            GXv_int1[84] = 1;
         }
         // Slot two's CRO_FechaFact tests use AV197 and AV198 and occupy indices 85-89.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] < @AV197Cro_otwwds_44_cro_fechafact2)");
         }
         else
         {
            GXv_int1[85] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] = @AV197Cro_otwwds_44_cro_fechafact2)");
         }
         else
         {
            GXv_int1[86] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] > @AV197Cro_otwwds_44_cro_fechafact2)");
         }
         else
         {
            GXv_int1[87] = 1;
         }
         // The FechaFact range lower bound for slot two. Its flag is index 88.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] >= @AV197Cro_otwwds_44_cro_fechafact2)");
         }
         else
         {
            GXv_int1[88] = 1;
         }
         // The FechaFact range upper bound from AV198. Its flag is index 89.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV198Cro_otwwds_45_cro_fechafact_to2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] <= @AV198Cro_otwwds_45_cro_fechafact_to2)");
         }
         else
         {
            GXv_int1[89] = 1;
         }
         // Slot two's CRO_FechaFactGar tests use AV199 and AV200 and occupy indices 90-94.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV199Cro_otwwds_46_cro_fechafactgar2)");
         }
         else
         {
            GXv_int1[90] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV199Cro_otwwds_46_cro_fechafactgar2)");
         }
         else
         {
            GXv_int1[91] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV199Cro_otwwds_46_cro_fechafactgar2)");
         }
         else
         {
            GXv_int1[92] = 1;
         }
         // The FechaFactGar range lower bound for slot two. Its flag is index 93.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV199Cro_otwwds_46_cro_fechafactgar2)");
         }
         else
         {
            GXv_int1[93] = 1;
         }
         // The FechaFactGar range upper bound from AV200. Its flag is index 94.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV200Cro_otwwds_47_cro_fechafactgar_to2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV200Cro_otwwds_47_cro_fechafactgar_to2)");
         }
         else
         {
            GXv_int1[94] = 1;
         }
         // Slot two's CRO_FechaGdd tests use AV201 and AV202 and occupy indices 95-99.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] < @AV201Cro_otwwds_48_cro_fechagdd2)");
         }
         else
         {
            GXv_int1[95] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] = @AV201Cro_otwwds_48_cro_fechagdd2)");
         }
         else
         {
            GXv_int1[96] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] > @AV201Cro_otwwds_48_cro_fechagdd2)");
         }
         else
         {
            GXv_int1[97] = 1;
         }
         // The FechaGdd range lower bound for slot two. Its flag is index 98.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV201Cro_otwwds_48_cro_fechagdd2)");
         }
         else
         {
            GXv_int1[98] = 1;
         }
         // The FechaGdd range upper bound from AV202. Its flag is index 99.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV202Cro_otwwds_49_cro_fechagdd_to2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV202Cro_otwwds_49_cro_fechagdd_to2)");
         }
         else
         {
            GXv_int1[99] = 1;
         }
         // Slot two's CRO_FechaOrden tests use AV203 and AV204 and occupy indices 100-104.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] < @AV203Cro_otwwds_50_cro_fechaorden2)");
         }
         else
         {
            GXv_int1[100] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] = @AV203Cro_otwwds_50_cro_fechaorden2)");
         }
         else
         {
            GXv_int1[101] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] > @AV203Cro_otwwds_50_cro_fechaorden2)");
         }
         else
         {
            GXv_int1[102] = 1;
         }
         // The FechaOrden range lower bound for slot two. Its flag is index 103.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV203Cro_otwwds_50_cro_fechaorden2)");
         }
         else
         {
            GXv_int1[103] = 1;
         }
         // The FechaOrden range upper bound from AV204. Its flag is index 104.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV204Cro_otwwds_51_cro_fechaorden_to2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV204Cro_otwwds_51_cro_fechaorden_to2)");
         }
         else
         {
            GXv_int1[104] = 1;
         }
         // Slot two's CRO_CargaFecha tests use AV205 and AV206 and occupy indices 105-109.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] < @AV205Cro_otwwds_52_cro_cargafecha2)");
         }
         else
         {
            GXv_int1[105] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] = @AV205Cro_otwwds_52_cro_cargafecha2)");
         }
         else
         {
            GXv_int1[106] = 1;
         }
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] > @AV205Cro_otwwds_52_cro_cargafecha2)");
         }
         else
         {
            GXv_int1[107] = 1;
         }
         // The CargaFecha range lower bound for slot two. Its flag is index 108.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV205Cro_otwwds_52_cro_cargafecha2)");
         }
         else
         {
            GXv_int1[108] = 1;
         }
         // The CargaFecha range upper bound from AV206. Its flag is index 109.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV206Cro_otwwds_53_cro_cargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV206Cro_otwwds_53_cro_cargafecha_to2)");
         }
         else
         {
            // Index 109 ends slot two's date run.
            GXv_int1[109] = 1;
         }
         // Slot two's CRO_CargaHora text match uses AV207. Its flags are indices 110 and 111.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2)) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaHora] like @lV207Cro_otwwds_54_cro_cargahora2)");
         }
         else
         {
            GXv_int1[110] = 1;
         }
         // The operator-1 CargaHora form for slot two, with a leading '%'.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2)) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV207Cro_otwwds_54_cro_cargahora2)");
         }
         else
         {
            GXv_int1[111] = 1;
         }
         // Slot two's CRO_CargaUsuario text match uses AV208. Its flags are indices 112 and 113.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2)) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV208Cro_otwwds_55_cro_cargausuario2)");
         }
         else
         {
            GXv_int1[112] = 1;
         }
         // The operator-1 CargaUsuario form for slot two. Its flag is index 113.
         if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2)) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV208Cro_otwwds_55_cro_cargausuario2)");
         }
         else
         {
            // Index 113 closes slot two. Slot three starts at index 114, which is slot one's index
            // plus 114.
            GXv_int1[113] = 1;
         }
         // Slot three is gated by AV209 in the same way slot two is gated by AV181. The two flags
         // are independent, so slot three can be active while slot two is off.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3)) ) )
         {
            AddWhere(sWhereString, "([CRO_VELRANEX] like @lV212Cro_otwwds_59_cro_velranex3)");
         }
         else
         {
            // Index 114 is the operator-0 VELRANEX flag of slot three.
            GXv_int1[114] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3)) ) )
         {
            AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV212Cro_otwwds_59_cro_velranex3)");
         }
         else
         {
            GXv_int1[115] = 1;
         }
         // Slot three on CRO_NumOT with AV213. It owns indices 116 and 117.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3)) ) )
         {
            AddWhere(sWhereString, "([CRO_NumOT] like @lV213Cro_otwwds_60_cro_numot3)");
         }
         else
         {
            GXv_int1[116] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3)) ) )
         {
            AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV213Cro_otwwds_60_cro_numot3)");
         }
         else
         {
            GXv_int1[117] = 1;
         }
         // Slot three on CRO_TipoOT with AV214. It owns indices 118 and 119.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3)) ) )
         {
            AddWhere(sWhereString, "([CRO_TipoOT] like @lV214Cro_otwwds_61_cro_tipoot3)");
         }
         else
         {
            GXv_int1[118] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3)) ) )
         {
            AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV214Cro_otwwds_61_cro_tipoot3)");
         }
         else
         {
            GXv_int1[119] = 1;
         }
         // Slot three on CRO_Cliente with AV215. It owns indices 120 and 121.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3)) ) )
         {
            AddWhere(sWhereString, "([CRO_Cliente] like @lV215Cro_otwwds_62_cro_cliente3)");
         }
         else
         {
            GXv_int1[120] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3)) ) )
         {
            AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV215Cro_otwwds_62_cro_cliente3)");
         }
         else
         {
            GXv_int1[121] = 1;
         }
         // Slot three on CRO_Patente with AV216. It owns indices 122 and 123.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3)) ) )
         {
            AddWhere(sWhereString, "([CRO_Patente] like @lV216Cro_otwwds_63_cro_patente3)");
         }
         else
         {
            GXv_int1[122] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3)) ) )
         {
            AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV216Cro_otwwds_63_cro_patente3)");
         }
         else
         {
            GXv_int1[123] = 1;
         }
         // Slot three on CRO_MarcaComp with AV217. It owns indices 124 and 125.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3)) ) )
         {
            AddWhere(sWhereString, "([CRO_MarcaComp] like @lV217Cro_otwwds_64_cro_marcacomp3)");
         }
         else
         {
            GXv_int1[124] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3)) ) )
         {
            AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV217Cro_otwwds_64_cro_marcacomp3)");
         }
         else
         {
            GXv_int1[125] = 1;
         }
         // Slot three on CRO_ModeloCod with AV218. It owns indices 126 and 127.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3)) ) )
         {
            AddWhere(sWhereString, "([CRO_ModeloCod] like @lV218Cro_otwwds_65_cro_modelocod3)");
         }
         else
         {
            GXv_int1[126] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3)) ) )
         {
            AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV218Cro_otwwds_65_cro_modelocod3)");
         }
         else
         {
            GXv_int1[127] = 1;
         }
         // Slot three on CRO_TotalREB with AV219. It owns indices 128 and 129.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3)) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREB] like @lV219Cro_otwwds_66_cro_totalreb3)");
         }
         else
         {
            GXv_int1[128] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3)) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV219Cro_otwwds_66_cro_totalreb3)");
         }
         else
         {
            GXv_int1[129] = 1;
         }
         // Slot three on CRO_TotalREN with AV220. It owns indices 130 and 131.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3)) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREN] like @lV220Cro_otwwds_67_cro_totalren3)");
         }
         else
         {
            GXv_int1[130] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3)) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV220Cro_otwwds_67_cro_totalren3)");
         }
         else
         {
            GXv_int1[131] = 1;
         }
         // Slot three on CRO_FolioInterno with AV221. It owns indices 132 and 133.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3)) ) )
         {
            AddWhere(sWhereString, "([CRO_FolioInterno] like @lV221Cro_otwwds_68_cro_foliointerno3)");
         }
         else
         {
            GXv_int1[132] = 1;
         }
         // The operator-1 FolioInterno form for slot three. Its flag is index 133.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3)) ) )
         {
            AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV221Cro_otwwds_68_cro_foliointerno3)");
         }
         else
         {
            // Index 133 is the last text flag of slot three before Homologado.
            GXv_int1[133] = 1;
         }
         // Slot three's Homologado tests use AV222. A value of 0 means unset, and operators 0-2
         // map to "<", "=" and ">".
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV222Cro_otwwds_69_cro_homologado3) ) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] < @AV222Cro_otwwds_69_cro_homologado3)");
         }
         else
         {
            GXv_int1[134] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV222Cro_otwwds_69_cro_homologado3) ) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] = @AV222Cro_otwwds_69_cro_homologado3)");
         }
         else
         {
            GXv_int1[135] = 1;
         }
         // ">" on CRO_Homologado for slot three. Its flag is index 136.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV222Cro_otwwds_69_cro_homologado3) ) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] > @AV222Cro_otwwds_69_cro_homologado3)");
         }
         else
         {
            // Index 136 ends slot three's numeric tests.
            GXv_int1[136] = 1;
         }
         // Slot three's CRO_FechaDev tests use AV223 and AV224 and occupy indices 137-141.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] < @AV223Cro_otwwds_70_cro_fechadev3)");
         }
         else
         {
            GXv_int1[137] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] = @AV223Cro_otwwds_70_cro_fechadev3)");
         }
         else
         {
            GXv_int1[138] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] > @AV223Cro_otwwds_70_cro_fechadev3)");
         }
         else
         {
            GXv_int1[139] = 1;
         }
         // The FechaDev range lower bound for slot three. Its flag is index 140.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] >= @AV223Cro_otwwds_70_cro_fechadev3)");
         }
         else
         {
            GXv_int1[140] = 1;
         }
         // The FechaDev range upper bound from AV224. Its flag is index 141.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV224Cro_otwwds_71_cro_fechadev_to3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] <= @AV224Cro_otwwds_71_cro_fechadev_to3)");
         }
         else
         {
            // Index 141. Slot three's remaining date columns follow in five-flag blocks up to
            // index 166.
            GXv_int1[141] = 1;
         }
         // Slot three's CRO_FechaFact tests use AV225 and AV226 and occupy indices 142-146.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] < @AV225Cro_otwwds_72_cro_fechafact3)");
         }
         else
         {
            GXv_int1[142] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] = @AV225Cro_otwwds_72_cro_fechafact3)");
         }
         else
         {
            GXv_int1[143] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] > @AV225Cro_otwwds_72_cro_fechafact3)");
         }
         else
         {
            GXv_int1[144] = 1;
         }
         // The FechaFact range lower bound for slot three. Its flag is index 145.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] >= @AV225Cro_otwwds_72_cro_fechafact3)");
         }
         else
         {
            GXv_int1[145] = 1;
         }
         // The FechaFact range upper bound from AV226. Its flag is index 146.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV226Cro_otwwds_73_cro_fechafact_to3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] <= @AV226Cro_otwwds_73_cro_fechafact_to3)");
         }
         else
         {
            GXv_int1[146] = 1;
         }
         // Slot three's CRO_FechaFactGar tests use AV227 and AV228 and occupy indices 147-151.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV227Cro_otwwds_74_cro_fechafactgar3)");
         }
         else
         {
            GXv_int1[147] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV227Cro_otwwds_74_cro_fechafactgar3)");
         }
         else
         {
            GXv_int1[148] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV227Cro_otwwds_74_cro_fechafactgar3)");
         }
         else
         {
            GXv_int1[149] = 1;
         }
         // The FechaFactGar range lower bound for slot three. Its flag is index 150.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV227Cro_otwwds_74_cro_fechafactgar3)");
         }
         else
         {
            GXv_int1[150] = 1;
         }
         // The FechaFactGar range upper bound from AV228. Its flag is index 151.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV228Cro_otwwds_75_cro_fechafactgar_to3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV228Cro_otwwds_75_cro_fechafactgar_to3)");
         }
         else
         {
            GXv_int1[151] = 1;
         }
         // Slot three's CRO_FechaGdd tests use AV229 and AV230 and occupy indices 152-156.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] < @AV229Cro_otwwds_76_cro_fechagdd3)");
         }
         else
         {
            GXv_int1[152] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] = @AV229Cro_otwwds_76_cro_fechagdd3)");
         }
         else
         {
            GXv_int1[153] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] > @AV229Cro_otwwds_76_cro_fechagdd3)");
         }
         else
         {
            GXv_int1[154] = 1;
         }
         // The FechaGdd range lower bound for slot three. Its flag is index 155.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV229Cro_otwwds_76_cro_fechagdd3)");
         }
         else
         {
            GXv_int1[155] = 1;
         }
         // The FechaGdd range upper bound from AV230. Its flag is index 156.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV230Cro_otwwds_77_cro_fechagdd_to3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV230Cro_otwwds_77_cro_fechagdd_to3)");
         }
         else
         {
            GXv_int1[156] = 1;
         }
         // Slot three's CRO_FechaOrden tests use AV231 and AV232 and occupy indices 157-161.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] < @AV231Cro_otwwds_78_cro_fechaorden3)");
         }
         else
         {
            GXv_int1[157] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] = @AV231Cro_otwwds_78_cro_fechaorden3)");
         }
         else
         {
            GXv_int1[158] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] > @AV231Cro_otwwds_78_cro_fechaorden3)");
         }
         else
         {
            GXv_int1[159] = 1;
         }
         // The FechaOrden range lower bound for slot three. Its flag is index 160.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV231Cro_otwwds_78_cro_fechaorden3)");
         }
         else
         {
            GXv_int1[160] = 1;
         }
         // The FechaOrden range upper bound from AV232. Its flag is index 161.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV232Cro_otwwds_79_cro_fechaorden_to3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV232Cro_otwwds_79_cro_fechaorden_to3)");
         }
         else
         {
            GXv_int1[161] = 1;
         }
         // Slot three's CRO_CargaFecha tests use AV233 and AV234 and occupy indices 162-166.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] < @AV233Cro_otwwds_80_cro_cargafecha3)");
         }
         else
         {
            GXv_int1[162] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] = @AV233Cro_otwwds_80_cro_cargafecha3)");
         }
         else
         {
            GXv_int1[163] = 1;
         }
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] > @AV233Cro_otwwds_80_cro_cargafecha3)");
         }
         else
         {
            GXv_int1[164] = 1;
         }
         // The CargaFecha range lower bound for slot three. Its flag is index 165.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV233Cro_otwwds_80_cro_cargafecha3)");
         }
         else
         {
            GXv_int1[165] = 1;
         }
         // The CargaFecha range upper bound from AV234. Its flag is index 166.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV234Cro_otwwds_81_cro_cargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV234Cro_otwwds_81_cro_cargafecha_to3)");
         }
         else
         {
            // Index 166 ends the date run of slot three.
            GXv_int1[166] = 1;
         }
         // Slot three's CRO_CargaHora text match uses AV235. Its flags are indices 167 and 168.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3)) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaHora] like @lV235Cro_otwwds_82_cro_cargahora3)");
         }
         else
         {
            GXv_int1[167] = 1;
         }
         // The operator-1 CargaHora form for slot three, with a leading '%'.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3)) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV235Cro_otwwds_82_cro_cargahora3)");
         }
         else
         {
            GXv_int1[168] = 1;
         }
         // Slot three's CRO_CargaUsuario text match uses AV236. Its flags are indices 169 and 170.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3)) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV236Cro_otwwds_83_cro_cargausuario3)");
         }
         else
         {
            GXv_int1[169] = 1;
         }
         // The operator-1 CargaUsuario form for slot three. It is the last dynamic-slot test.
         if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3)) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV236Cro_otwwds_83_cro_cargausuario3)");
         }
         else
         {
            // Index 170 closes the three slots. The per-column filters take indices 171-208 and
            // have no enabled flag or operator.
            GXv_int1[170] = 1;
         }
         // Each text column filter has two inputs, and the _sel value wins. The like form runs
         // only when _sel is blank and the free-text value is not. With _sel "X" and text "Y",
         // only the equality below is added, so index 171 becomes 1 and index 172 stays 0.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Cro_otwwds_84_tfcro_velranex)) ) )
         {
            // The free-text column filter binds an lV-prefixed parameter, as the slot conditions
            // do.
            AddWhere(sWhereString, "([CRO_VELRANEX] like @lV237Cro_otwwds_84_tfcro_velranex)");
         }
         else
         {
            // Index 171 is set when _sel is filled or when the free text is blank.
            GXv_int1[171] = 1;
         }
         // A non-blank _sel adds exact equality, and the free-text value is then ignored. The two
         // VELRANEX column conditions are therefore never both present.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel)) )
         {
            // The equality form binds the AV-prefixed _sel input itself, not an lV pattern.
            AddWhere(sWhereString, "([CRO_VELRANEX] = @AV238Cro_otwwds_85_tfcro_velranex_sel)");
         }
         else
         {
            // Index 172 is set only when _sel trims to empty.
            GXv_int1[172] = 1;
         }
         // CRO_NumOT column filter: like on AV239 applies only while AV240 is blank. Its flags are
         // indices 173 and 174.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Cro_otwwds_86_tfcro_numot)) ) )
         {
            AddWhere(sWhereString, "([CRO_NumOT] like @lV239Cro_otwwds_86_tfcro_numot)");
         }
         else
         {
            GXv_int1[173] = 1;
         }
         // Equality on CRO_NumOT from AV240, which takes precedence over AV239.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel)) )
         {
            AddWhere(sWhereString, "([CRO_NumOT] = @AV240Cro_otwwds_87_tfcro_numot_sel)");
         }
         else
         {
            GXv_int1[174] = 1;
         }
         // CRO_TipoOT column filter. Its flags are indices 175 and 176.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Cro_otwwds_88_tfcro_tipoot)) ) )
         {
            AddWhere(sWhereString, "([CRO_TipoOT] like @lV241Cro_otwwds_88_tfcro_tipoot)");
         }
         else
         {
            GXv_int1[175] = 1;
         }
         // Equality on CRO_TipoOT from AV242 whenever that value is non-blank.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel)) )
         {
            AddWhere(sWhereString, "([CRO_TipoOT] = @AV242Cro_otwwds_89_tfcro_tipoot_sel)");
         }
         else
         {
            GXv_int1[176] = 1;
         }
         // CRO_Cliente column filter. Its flags are indices 177 and 178.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Cro_otwwds_90_tfcro_cliente)) ) )
         {
            AddWhere(sWhereString, "([CRO_Cliente] like @lV243Cro_otwwds_90_tfcro_cliente)");
         }
         else
         {
            GXv_int1[177] = 1;
         }
         // Equality on CRO_Cliente from AV244.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel)) )
         {
            AddWhere(sWhereString, "([CRO_Cliente] = @AV244Cro_otwwds_91_tfcro_cliente_sel)");
         }
         else
         {
            GXv_int1[178] = 1;
         }
         // CRO_Patente column filter. Its flags are indices 179 and 180.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Cro_otwwds_92_tfcro_patente)) ) )
         {
            AddWhere(sWhereString, "([CRO_Patente] like @lV245Cro_otwwds_92_tfcro_patente)");
         }
         else
         {
            GXv_int1[179] = 1;
         }
         // Equality on CRO_Patente from AV246.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel)) )
         {
            AddWhere(sWhereString, "([CRO_Patente] = @AV246Cro_otwwds_93_tfcro_patente_sel)");
         }
         else
         {
            GXv_int1[180] = 1;
         }
         // CRO_MarcaComp column filter. Its flags are indices 181 and 182.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Cro_otwwds_94_tfcro_marcacomp)) ) )
         {
            AddWhere(sWhereString, "([CRO_MarcaComp] like @lV247Cro_otwwds_94_tfcro_marcacomp)");
         }
         else
         {
            GXv_int1[181] = 1;
         }
         // Equality on CRO_MarcaComp from AV248.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel)) )
         {
            AddWhere(sWhereString, "([CRO_MarcaComp] = @AV248Cro_otwwds_95_tfcro_marcacomp_sel)");
         }
         else
         {
            GXv_int1[182] = 1;
         }
         // CRO_ModeloCod column filter. Its flags are indices 183 and 184.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Cro_otwwds_96_tfcro_modelocod)) ) )
         {
            AddWhere(sWhereString, "([CRO_ModeloCod] like @lV249Cro_otwwds_96_tfcro_modelocod)");
         }
         else
         {
            GXv_int1[183] = 1;
         }
         // Equality on CRO_ModeloCod from AV250.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel)) )
         {
            AddWhere(sWhereString, "([CRO_ModeloCod] = @AV250Cro_otwwds_97_tfcro_modelocod_sel)");
         }
         else
         {
            GXv_int1[184] = 1;
         }
         // CRO_TotalREB column filter, matched as text. Its flags are indices 185 and 186.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Cro_otwwds_98_tfcro_totalreb)) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREB] like @lV251Cro_otwwds_98_tfcro_totalreb)");
         }
         else
         {
            GXv_int1[185] = 1;
         }
         // Equality on CRO_TotalREB from AV252.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel)) )
         {
            AddWhere(sWhereString, "([CRO_TotalREB] = @AV252Cro_otwwds_99_tfcro_totalreb_sel)");
         }
         else
         {
            GXv_int1[186] = 1;
         }
         // CRO_TotalREN column filter. Its flags are indices 187 and 188.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Cro_otwwds_100_tfcro_totalren)) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREN] like @lV253Cro_otwwds_100_tfcro_totalren)");
         }
         else
         {
            GXv_int1[187] = 1;
         }
         // Equality on CRO_TotalREN from AV254.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel)) )
         {
            AddWhere(sWhereString, "([CRO_TotalREN] = @AV254Cro_otwwds_101_tfcro_totalren_sel)");
         }
         else
         {
            GXv_int1[188] = 1;
         }
         // CRO_FolioInterno column filter. Its flags are indices 189 and 190.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Cro_otwwds_102_tfcro_foliointerno)) ) )
         {
            AddWhere(sWhereString, "([CRO_FolioInterno] like @lV255Cro_otwwds_102_tfcro_foliointerno)");
         }
         else
         {
            GXv_int1[189] = 1;
         }
         // Equality on CRO_FolioInterno from AV256. It is the last text-pair filter before the
         // bounds.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel)) )
         {
            AddWhere(sWhereString, "([CRO_FolioInterno] = @AV256Cro_otwwds_103_tfcro_foliointerno_sel)");
         }
         else
         {
            // Index 190. The numeric and date column filters that follow are inclusive bounds, not
            // like patterns.
            GXv_int1[190] = 1;
         }
         // The CRO_Homologado column filter is a pair of inclusive bounds, each of which counts as
         // unset when 0. With from 2 and to 0, only ">= 2" is added, index 191 stays 0 and index
         // 192 becomes 1.
         if ( ! (0==AV257Cro_otwwds_104_tfcro_homologado) )
         {
            // Inclusive lower bound. Slot conditions on the same column may also be present, and
            // every added condition is part of the same query.
            AddWhere(sWhereString, "([CRO_Homologado] >= @AV257Cro_otwwds_104_tfcro_homologado)");
         }
         else
         {
            // Index 191 is set when the lower Homologado bound is 0.
            GXv_int1[191] = 1;
         }
         // The upper bound is tested independently of the lower one. From 0 with to 4 adds only
         // "<= 4".
         if ( ! (0==AV258Cro_otwwds_105_tfcro_homologado_to) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] <= @AV258Cro_otwwds_105_tfcro_homologado_to)");
         }
         else
         {
            // Index 192 is the last numeric flag. Dates follow with two flags per column.
            GXv_int1[192] = 1;
         }
         // Each date column filter is an inclusive from/to pair, and DateTime.MinValue means
         // unset. With a from-date set and to left at MinValue, the range is open above.
         if ( ! (DateTime.MinValue==AV259Cro_otwwds_106_tfcro_fechadev) )
         {
            // Inclusive lower bound on CRO_FechaDev. Its flag is index 193.
            AddWhere(sWhereString, "([CRO_FechaDev] >= @AV259Cro_otwwds_106_tfcro_fechadev)");
         }
         else
         {
            GXv_int1[193] = 1;
         }
         // Inclusive upper bound on CRO_FechaDev. Its flag is index 194.
         if ( ! (DateTime.MinValue==AV260Cro_otwwds_107_tfcro_fechadev_to) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] <= @AV260Cro_otwwds_107_tfcro_fechadev_to)");
         }
         else
         {
            GXv_int1[194] = 1;
         }
         // CRO_FechaFact bounds use AV261 and AV262. Their flags are indices 195 and 196.
         if ( ! (DateTime.MinValue==AV261Cro_otwwds_108_tfcro_fechafact) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] >= @AV261Cro_otwwds_108_tfcro_fechafact)");
         }
         else
         {
            GXv_int1[195] = 1;
         }
         // Upper bound on CRO_FechaFact. If from is later than to, both conditions are still added
         // and no row can match both.
         if ( ! (DateTime.MinValue==AV262Cro_otwwds_109_tfcro_fechafact_to) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] <= @AV262Cro_otwwds_109_tfcro_fechafact_to)");
         }
         else
         {
            GXv_int1[196] = 1;
         }
         // CRO_FechaFactGar bounds. Their flags are indices 197 and 198.
         if ( ! (DateTime.MinValue==AV263Cro_otwwds_110_tfcro_fechafactgar) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV263Cro_otwwds_110_tfcro_fechafactgar)");
         }
         else
         {
            GXv_int1[197] = 1;
         }
         // Upper bound on CRO_FechaFactGar from AV264.
         if ( ! (DateTime.MinValue==AV264Cro_otwwds_111_tfcro_fechafactgar_to) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV264Cro_otwwds_111_tfcro_fechafactgar_to)");
         }
         else
         {
            GXv_int1[198] = 1;
         }
         // CRO_FechaGdd bounds. Their flags are indices 199 and 200.
         if ( ! (DateTime.MinValue==AV265Cro_otwwds_112_tfcro_fechagdd) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV265Cro_otwwds_112_tfcro_fechagdd)");
         }
         else
         {
            GXv_int1[199] = 1;
         }
         // Upper bound on CRO_FechaGdd from AV266.
         if ( ! (DateTime.MinValue==AV266Cro_otwwds_113_tfcro_fechagdd_to) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV266Cro_otwwds_113_tfcro_fechagdd_to)");
         }
         else
         {
            GXv_int1[200] = 1;
         }
         // CRO_FechaOrden bounds. Their flags are indices 201 and 202.
         if ( ! (DateTime.MinValue==AV267Cro_otwwds_114_tfcro_fechaorden) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV267Cro_otwwds_114_tfcro_fechaorden)");
         }
         else
         {
            GXv_int1[201] = 1;
         }
         // Upper bound on CRO_FechaOrden from AV268.
         if ( ! (DateTime.MinValue==AV268Cro_otwwds_115_tfcro_fechaorden_to) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV268Cro_otwwds_115_tfcro_fechaorden_to)");
         }
         else
         {
            GXv_int1[202] = 1;
         }
         // CRO_CargaFecha bounds. Their flags are indices 203 and 204.
         if ( ! (DateTime.MinValue==AV269Cro_otwwds_116_tfcro_cargafecha) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV269Cro_otwwds_116_tfcro_cargafecha)");
         }
         else
         {
            GXv_int1[203] = 1;
         }
         // Upper bound on CRO_CargaFecha from AV270.
         if ( ! (DateTime.MinValue==AV270Cro_otwwds_117_tfcro_cargafecha_to) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV270Cro_otwwds_117_tfcro_cargafecha_to)");
         }
         else
         {
            // Index 204 ends the date bounds. The last two column filters use the text-pair rule
            // again.
            GXv_int1[204] = 1;
         }
         // CRO_CargaHora column filter follows the _sel-wins rule. Its flags are indices 205 and
         // 206.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV271Cro_otwwds_118_tfcro_cargahora)) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaHora] like @lV271Cro_otwwds_118_tfcro_cargahora)");
         }
         else
         {
            GXv_int1[205] = 1;
         }
         // Equality on CRO_CargaHora from AV272.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel)) )
         {
            AddWhere(sWhereString, "([CRO_CargaHora] = @AV272Cro_otwwds_119_tfcro_cargahora_sel)");
         }
         else
         {
            GXv_int1[206] = 1;
         }
         // CRO_CargaUsuario column filter. Its flags are indices 207 and 208.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Cro_otwwds_120_tfcro_cargausuario)) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV273Cro_otwwds_120_tfcro_cargausuario)");
         }
         else
         {
            GXv_int1[207] = 1;
         }
         // Equality on CRO_CargaUsuario from AV274. This is the last of the 209 tests.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel)) )
         {
            AddWhere(sWhereString, "([CRO_CargaUsuario] = @AV274Cro_otwwds_121_tfcro_cargausuario_sel)");
         }
         else
         {
            // Index 208 is the array's final slot. The array length of 209 matches the count of
            // tests, so adding a test also requires a larger array.
            GXv_int1[208] = 1;
         }
         // The collected conditions go straight after "FROM [TORVALIX]". Whatever text AddWhere
         // built, including any leading keyword, must already form a valid clause at that point.
         scmdbuf += sWhereString.ToString();
         // The ordering is the same for every combination of filters, so the rows always come back
         // sorted by CRO_TotalREN.
         scmdbuf += " ORDER BY [CRO_TotalREN]";
         // Element 0 is the complete command text, with the select list, the conditions and ORDER
         // BY.
         GXv_Object2[0] = scmdbuf;
         // Element 1 is the flag array. An index with 1 means that condition, and so its parameter
         // name, is absent from the text in element 0.
         GXv_Object2[1] = GXv_int1;
         // A new two-element array is built on every call, so no state is kept between calls.
         return GXv_Object2 ;
      }

#pragma warning restore 162
   }

}
