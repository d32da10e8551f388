/*
 * Builds the text of a COUNT(*) query over the CyreLor table in T-SQL syntax, with bracketed names
 * and + to join strings. It adds one condition for each filter the caller has set and returns the
 * text together with a flag array recording which conditions were left out. Three dynamic filter
 * groups each pick one column with a selector string and one comparison with an operator number;
 * groups two and three apply only when their enabled flag is true. Column filters follow, where a
 * non-empty selection value wins over a free-text pattern for the same column. The 136 flag slots
 * are filled in the fixed order the tests run, so each test must stay aligned with its slot
 * number.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Text;
namespace GeneXus.Programs {
   public partial class cyrelorww__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array: element 0 holds the finished statement text and element 1 the
      /// short[136] flag array. The filter parameters come in blocks. Group one has a selector, an
      /// operator, then one value per column, with a from/to pair for each date. Groups two and
      /// three have the same shape, each led by its enabled flag. The column filters follow, with
      /// each selection value ahead of its free-text partner and from/to pairs for Mi_Aak and the
      /// dates. The sort number and direction come last.
      /// </summary>
      protected object[] conditional_H006Q3( IGxContext context ,
                                             string AV147Cyrelorwwds_1_dynamicfiltersselector1 ,
                                             short AV148Cyrelorwwds_2_dynamicfiltersoperator1 ,
                                             string AV149Cyrelorwwds_3_tbcountry1 ,
                                             string AV150Cyrelorwwds_4_mi_type1 ,
                                             string AV151Cyrelorwwds_5_mi_number1 ,
                                             string AV152Cyrelorwwds_6_mi_siifolio1 ,
                                             string AV153Cyrelorwwds_7_mi_hdl1 ,
                                             string AV154Cyrelorwwds_8_mi_rut1 ,
                                             string AV155Cyrelorwwds_9_mi_nombres1 ,
                                             string AV156Cyrelorwwds_10_mi_apellidos1 ,
                                             string AV157Cyrelorwwds_11_mi_correo1 ,
                                             string AV158Cyrelorwwds_12_mi_vin1 ,
                                             short AV159Cyrelorwwds_13_mi_aak1 ,
                                             short AV160Cyrelorwwds_14_mi_homologado1 ,
                                             DateTime AV161Cyrelorwwds_15_mi_siifecha1 ,
                                             DateTime AV162Cyrelorwwds_16_mi_siifecha_to1 ,
                                             DateTime AV163Cyrelorwwds_17_mi_fechacarga1 ,
                                             DateTime AV164Cyrelorwwds_18_mi_fechacarga_to1 ,
                                             string AV165Cyrelorwwds_19_mi_horacarga1 ,
                                             bool AV166Cyrelorwwds_20_dynamicfiltersenabled2 ,
                                             string AV167Cyrelorwwds_21_dynamicfiltersselector2 ,
                                             short AV168Cyrelorwwds_22_dynamicfiltersoperator2 ,
                                             string AV169Cyrelorwwds_23_tbcountry2 ,
                                             string AV170Cyrelorwwds_24_mi_type2 ,
                                             string AV171Cyrelorwwds_25_mi_number2 ,
                                             string AV172Cyrelorwwds_26_mi_siifolio2 ,
                                             string AV173Cyrelorwwds_27_mi_hdl2 ,
                                             string AV174Cyrelorwwds_28_mi_rut2 ,
                                             string AV175Cyrelorwwds_29_mi_nombres2 ,
                                             string AV176Cyrelorwwds_30_mi_apellidos2 ,
                                             string AV177Cyrelorwwds_31_mi_correo2 ,
                                             string AV178Cyrelorwwds_32_mi_vin2 ,
                                             short AV179Cyrelorwwds_33_mi_aak2 ,
                                             short AV180Cyrelorwwds_34_mi_homologado2 ,
                                             DateTime AV181Cyrelorwwds_35_mi_siifecha2 ,
                                             DateTime AV182Cyrelorwwds_36_mi_siifecha_to2 ,
                                             DateTime AV183Cyrelorwwds_37_mi_fechacarga2 ,
                                             DateTime AV184Cyrelorwwds_38_mi_fechacarga_to2 ,
                                             string AV185Cyrelorwwds_39_mi_horacarga2 ,
                                             bool AV186Cyrelorwwds_40_dynamicfiltersenabled3 ,
                                             string AV187Cyrelorwwds_41_dynamicfiltersselector3 ,
                                             short AV188Cyrelorwwds_42_dynamicfiltersoperator3 ,
                                             string AV189Cyrelorwwds_43_tbcountry3 ,
                                             string AV190Cyrelorwwds_44_mi_type3 ,
                                             string AV191Cyrelorwwds_45_mi_number3 ,
                                             string AV192Cyrelorwwds_46_mi_siifolio3 ,
                                             string AV193Cyrelorwwds_47_mi_hdl3 ,
                                             string AV194Cyrelorwwds_48_mi_rut3 ,
                                             string AV195Cyrelorwwds_49_mi_nombres3 ,
                                             string AV196Cyrelorwwds_50_mi_apellidos3 ,
                                             string AV197Cyrelorwwds_51_mi_correo3 ,
                                             string AV198Cyrelorwwds_52_mi_vin3 ,
                                             short AV199Cyrelorwwds_53_mi_aak3 ,
                                             short AV200Cyrelorwwds_54_mi_homologado3 ,
                                             DateTime AV201Cyrelorwwds_55_mi_siifecha3 ,
                                             DateTime AV202Cyrelorwwds_56_mi_siifecha_to3 ,
                                             DateTime AV203Cyrelorwwds_57_mi_fechacarga3 ,
                                             DateTime AV204Cyrelorwwds_58_mi_fechacarga_to3 ,
                                             string AV205Cyrelorwwds_59_mi_horacarga3 ,
                                             string AV207Cyrelorwwds_61_tftbcountry_sel ,
                                             string AV206Cyrelorwwds_60_tftbcountry ,
                                             string AV209Cyrelorwwds_63_tfmi_type_sel ,
                                             string AV208Cyrelorwwds_62_tfmi_type ,
                                             string AV211Cyrelorwwds_65_tfmi_number_sel ,
                                             string AV210Cyrelorwwds_64_tfmi_number ,
                                             string AV213Cyrelorwwds_67_tfmi_siifolio_sel ,
                                             string AV212Cyrelorwwds_66_tfmi_siifolio ,
                                             string AV215Cyrelorwwds_69_tfmi_hdl_sel ,
                                             string AV214Cyrelorwwds_68_tfmi_hdl ,
                                             string AV217Cyrelorwwds_71_tfmi_rut_sel ,
                                             string AV216Cyrelorwwds_70_tfmi_rut ,
                                             string AV219Cyrelorwwds_73_tfmi_nombres_sel ,
                                             string AV218Cyrelorwwds_72_tfmi_nombres ,
                                             string AV221Cyrelorwwds_75_tfmi_apellidos_sel ,
                                             string AV220Cyrelorwwds_74_tfmi_apellidos ,
                                             string AV223Cyrelorwwds_77_tfmi_correo_sel ,
                                             string AV222Cyrelorwwds_76_tfmi_correo ,
                                             string AV225Cyrelorwwds_79_tfmi_vin_sel ,
                                             string AV224Cyrelorwwds_78_tfmi_vin ,
                                             short AV226Cyrelorwwds_80_tfmi_aak ,
                                             short AV227Cyrelorwwds_81_tfmi_aak_to ,
                                             short AV228Cyrelorwwds_82_tfmi_homologado_sel ,
                                             DateTime AV229Cyrelorwwds_83_tfmi_siifecha ,
                                             DateTime AV230Cyrelorwwds_84_tfmi_siifecha_to ,
                                             DateTime AV231Cyrelorwwds_85_tfmi_fechacarga ,
                                             DateTime AV232Cyrelorwwds_86_tfmi_fechacarga_to ,
                                             string AV234Cyrelorwwds_88_tfmi_horacarga_sel ,
                                             string AV233Cyrelorwwds_87_tfmi_horacarga ,
                                             string A1tbCountry ,
                                             string A1073Mi_Type ,
                                             string A1074Mi_Number ,
                                             string A1075Mi_SIIFolio ,
                                             string A1076Mi_HDL ,
                                             string A1077Mi_Rut ,
                                             string A1080Mi_Nombres ,
                                             string A1081Mi_Apellidos ,
                                             string A1083Mi_Correo ,
                                             string A1100Mi_Vin ,
                                             short A1107Mi_Aak ,
                                             short A1110Mi_Homologado ,
                                             DateTime A1091Mi_SIIFecha ,
                                             DateTime A1108Mi_FechaCarga ,
                                             string A1109Mi_HoraCarga ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         // Receives every condition through AddWhere, a member of the base class, in the order the
         // tests run below. If no test passes, AddWhere is never called and the builder stays
         // empty, so appending it later leaves the count statement unchanged.
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // Holds one slot per test that carries a placeholder, 136 in all: 0–35 for group one,
         // 36–71 for group two, 72–107 for group three and 108–135 for the column filters. A new
         // short array starts at 0 everywhere, so 0 means the condition was added, and each else
         // branch writes 1 to mark it absent. The two fixed Mi_Homologado tests near the end carry
         // no placeholder and have no slot.
         short[] GXv_int1 = new short[136];
         // Becomes the return value: element 0 receives the statement string and element 1 the
         // flag array, once all tests have run.
         Object[] GXv_Object2 = new Object[2];
         // The query counts every row of CyreLor. Each filter below can only narrow this
         // count. With no filter set, the statement stays exactly as written here.
         scmdbuf = "SELECT COUNT(*) FROM [CyreLor]";
         // Group one has no enabled flag, so its tests run on every call. Its selector is compared
         // with StringUtil.StrCmp against the exact names written in each test, so a selector that
         // matches none of them adds no condition and leaves all of slots 0–35 at 1. For text
         // columns, a value that is empty after RTrim counts as no filter, for example one made
         // only of trailing blanks.
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Cyrelorwwds_3_tbcountry1))) ) )
         {
            // Operator 0 binds the parameter as the whole LIKE pattern, so any wildcards the
            // pattern has come from the bound value itself; the SQL adds none around it.
            AddWhere(sWhereString, "([tbCountry] like @lV149Cyrelorwwds_3_tbcountry1)");
         }
         else
         {
            // Slots 0 and 1 both belong to the placeholder @lV149Cyrelorwwds_3_tbcountry1. Since
            // the operator cannot be 0 and 1 at once, at most one of them stays 0. Example:
            // selector TBCOUNTRY, operator 0 and value "AR" add the plain LIKE, leave slot 0 at 0
            // and set slot 1 to 1.
            GXv_int1[0] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Cyrelorwwds_3_tbcountry1))) ) )
         {
            // Operator 1 puts '%' in front of the bound value inside the SQL, so any text may come
            // before the pattern; nothing is added after it.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV149Cyrelorwwds_3_tbcountry1)");
         }
         else
         {
            // For a text column only operators 0 and 1 have tests. An operator of 2 or more with a
            // text selector matches neither test, so both slots of that column become 1 and the
            // selector has no effect.
            GXv_int1[1] = 1;
         }
         // Mi_Type repeats the tbCountry pair with its own value, AV150Cyrelorwwds_4_mi_type1, in
         // slots 2 and 3. Each later text column of this group takes the next pair: Mi_Number 4–5,
         // Mi_SIIFolio 6–7, Mi_HDL 8–9, Mi_Rut 10–11, Mi_Nombres 12–13, Mi_Apellidos 14–15,
         // Mi_Correo 16–17 and Mi_Vin 18–19.
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_TYPE") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Cyrelorwwds_4_mi_type1))) ) )
         {
            AddWhere(sWhereString, "([Mi_Type] like @lV150Cyrelorwwds_4_mi_type1)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_TYPE") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Cyrelorwwds_4_mi_type1))) ) )
         {
            AddWhere(sWhereString, "([Mi_Type] like '%' + @lV150Cyrelorwwds_4_mi_type1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Every test in this group reads the same selector, so only one column can match. When
         // MI_NUMBER is chosen with operator 0, slot 4 is the only 0 among slots 0–35 and the
         // group adds exactly one condition. A date column with operator 3 is the only case where
         // one group adds two.
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_NUMBER") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV151Cyrelorwwds_5_mi_number1))) ) )
         {
            AddWhere(sWhereString, "([Mi_Number] like @lV151Cyrelorwwds_5_mi_number1)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_NUMBER") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV151Cyrelorwwds_5_mi_number1))) ) )
         {
            AddWhere(sWhereString, "([Mi_Number] like '%' + @lV151Cyrelorwwds_5_mi_number1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_SIIFOLIO") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Cyrelorwwds_6_mi_siifolio1))) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFolio] like @lV152Cyrelorwwds_6_mi_siifolio1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // Example: selector MI_SIIFOLIO, operator 1 and value "77" add [Mi_SIIFolio] like '%' +
         // @lV152Cyrelorwwds_6_mi_siifolio1. Slot 7 stays 0, slot 6 becomes 1, and every other
         // slot of 0–35 becomes 1 as well.
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_SIIFOLIO") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Cyrelorwwds_6_mi_siifolio1))) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFolio] like '%' + @lV152Cyrelorwwds_6_mi_siifolio1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_HDL") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Cyrelorwwds_7_mi_hdl1))) ) )
         {
            AddWhere(sWhereString, "([Mi_HDL] like @lV153Cyrelorwwds_7_mi_hdl1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_HDL") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Cyrelorwwds_7_mi_hdl1))) ) )
         {
            AddWhere(sWhereString, "([Mi_HDL] like '%' + @lV153Cyrelorwwds_7_mi_hdl1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         // The value in AV154Cyrelorwwds_8_mi_rut1 is read only when group one's selector is
         // MI_RUT. A non-empty Mi_Rut value paired with any other selector is ignored and adds
         // nothing.
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_RUT") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Cyrelorwwds_8_mi_rut1))) ) )
         {
            AddWhere(sWhereString, "([Mi_Rut] like @lV154Cyrelorwwds_8_mi_rut1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_RUT") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Cyrelorwwds_8_mi_rut1))) ) )
         {
            AddWhere(sWhereString, "([Mi_Rut] like '%' + @lV154Cyrelorwwds_8_mi_rut1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_NOMBRES") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Cyrelorwwds_9_mi_nombres1))) ) )
         {
            AddWhere(sWhereString, "([Mi_Nombres] like @lV155Cyrelorwwds_9_mi_nombres1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_NOMBRES") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Cyrelorwwds_9_mi_nombres1))) ) )
         {
            AddWhere(sWhereString, "([Mi_Nombres] like '%' + @lV155Cyrelorwwds_9_mi_nombres1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_APELLIDOS") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Cyrelorwwds_10_mi_apellidos1))) ) )
         {
            AddWhere(sWhereString, "([Mi_Apellidos] like @lV156Cyrelorwwds_10_mi_apellidos1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_APELLIDOS") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Cyrelorwwds_10_mi_apellidos1))) ) )
         {
            AddWhere(sWhereString, "([Mi_Apellidos] like '%' + @lV156Cyrelorwwds_10_mi_apellidos1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         // If the selector is MI_CORREO and the operator is valid but the value is empty after
         // RTrim, both slots 16 and 17 become 1. Choosing a column without a value therefore has
         // the same effect as choosing none.
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_CORREO") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Cyrelorwwds_11_mi_correo1))) ) )
         {
            AddWhere(sWhereString, "([Mi_Correo] like @lV157Cyrelorwwds_11_mi_correo1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_CORREO") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Cyrelorwwds_11_mi_correo1))) ) )
         {
            AddWhere(sWhereString, "([Mi_Correo] like '%' + @lV157Cyrelorwwds_11_mi_correo1)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         // Mi_Vin ends the text columns of group one at slots 18 and 19. The numeric and date
         // columns that follow give the operator numbers different meanings.
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_VIN") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Cyrelorwwds_12_mi_vin1))) ) )
         {
            AddWhere(sWhereString, "([Mi_Vin] like @lV158Cyrelorwwds_12_mi_vin1)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_VIN") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Cyrelorwwds_12_mi_vin1))) ) )
         {
            AddWhere(sWhereString, "([Mi_Vin] like '%' + @lV158Cyrelorwwds_12_mi_vin1)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         // Mi_Aak is numeric and has three operators: 0 less than, 1 equal, 2 greater than, in
         // slots 20–22. A value of 0 turns all three tests off. Example: operator 2 and value 5
         // add [Mi_Aak] > @AV159Cyrelorwwds_13_mi_aak1; slot 22 stays 0 and slots 20 and 21 become
         // 1.
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_AAK") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV159Cyrelorwwds_13_mi_aak1) ) )
         {
            AddWhere(sWhereString, "([Mi_Aak] < @AV159Cyrelorwwds_13_mi_aak1)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         // Operator 1 means equality here, while for text columns it means the LIKE with a leading
         // '%'. The meaning of an operator number depends on the selected column.
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_AAK") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV159Cyrelorwwds_13_mi_aak1) ) )
         {
            AddWhere(sWhereString, "([Mi_Aak] = @AV159Cyrelorwwds_13_mi_aak1)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         // No Mi_Aak test exists for operator 3, so selector MI_AAK with operator 3 adds nothing
         // and slots 20, 21 and 22 all become 1.
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_AAK") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV159Cyrelorwwds_13_mi_aak1) ) )
         {
            AddWhere(sWhereString, "([Mi_Aak] > @AV159Cyrelorwwds_13_mi_aak1)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         // Mi_Homologado does not read the operator: any operator with a non-zero value adds the
         // equality test in slot 23. A zero value turns the test off, so rows with Mi_Homologado 0
         // can only be selected through the column filter near the end, using its value 2.
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_HOMOLOGADO") == 0 ) && ( ! (0==AV160Cyrelorwwds_14_mi_homologado1) ) )
         {
            AddWhere(sWhereString, "([Mi_Homologado] = @AV160Cyrelorwwds_14_mi_homologado1)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         // Date values use DateTime.MinValue as "not set". For Mi_SIIFecha, operators 0, 1 and 2
         // give <, = and > against the from value in slots 24–26; operator 3 gives a range in
         // slots 27 and 28.
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_SIIFECHA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV161Cyrelorwwds_15_mi_siifecha1) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFecha] < @AV161Cyrelorwwds_15_mi_siifecha1)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_SIIFECHA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV161Cyrelorwwds_15_mi_siifecha1) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFecha] = @AV161Cyrelorwwds_15_mi_siifecha1)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_SIIFECHA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV161Cyrelorwwds_15_mi_siifecha1) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFecha] > @AV161Cyrelorwwds_15_mi_siifecha1)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         // Operator 3 splits into two independent tests: >= the from value in slot 27 and <= the
         // to value in slot 28. Either half is dropped when its value is MinValue, so a range with
         // only a start set becomes open-ended: just the >= test is added and slot 28 becomes 1.
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_SIIFECHA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV161Cyrelorwwds_15_mi_siifecha1) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFecha] >= @AV161Cyrelorwwds_15_mi_siifecha1)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         // The to value AV162Cyrelorwwds_16_mi_siifecha_to1 is read only by this test. With
         // operators 0 to 2 it is ignored even when it is set.
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_SIIFECHA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV162Cyrelorwwds_16_mi_siifecha_to1) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFecha] <= @AV162Cyrelorwwds_16_mi_siifecha_to1)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         // Mi_FechaCarga follows the Mi_SIIFecha scheme with its own pair of values: <, = and > in
         // slots 29–31 and the range halves in slots 32 and 33. Example: operator 3 with both
         // values set adds [Mi_FechaCarga] >= @AV163Cyrelorwwds_17_mi_fechacarga1 and
         // [Mi_FechaCarga] <= @AV164Cyrelorwwds_18_mi_fechacarga_to1, leaving slots 32 and 33 at
         // 0.
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_FECHACARGA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV163Cyrelorwwds_17_mi_fechacarga1) ) )
         {
            AddWhere(sWhereString, "([Mi_FechaCarga] < @AV163Cyrelorwwds_17_mi_fechacarga1)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_FECHACARGA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV163Cyrelorwwds_17_mi_fechacarga1) ) )
         {
            AddWhere(sWhereString, "([Mi_FechaCarga] = @AV163Cyrelorwwds_17_mi_fechacarga1)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_FECHACARGA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV163Cyrelorwwds_17_mi_fechacarga1) ) )
         {
            AddWhere(sWhereString, "([Mi_FechaCarga] > @AV163Cyrelorwwds_17_mi_fechacarga1)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_FECHACARGA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV163Cyrelorwwds_17_mi_fechacarga1) ) )
         {
            AddWhere(sWhereString, "([Mi_FechaCarga] >= @AV163Cyrelorwwds_17_mi_fechacarga1)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         // If the start of a range is later than its end, both halves are still added and no row
         // can meet both. The count then comes out as 0 without any error.
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_FECHACARGA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV164Cyrelorwwds_18_mi_fechacarga_to1) ) )
         {
            AddWhere(sWhereString, "([Mi_FechaCarga] <= @AV164Cyrelorwwds_18_mi_fechacarga_to1)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         // Mi_HoraCarga is passed as a string and filtered with LIKE, unlike the two date columns,
         // so its operators 0 and 1 have the text meanings. Slots 34 and 35 are the last of group
         // one.
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_HORACARGA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV165Cyrelorwwds_19_mi_horacarga1))) ) )
         {
            AddWhere(sWhereString, "([Mi_HoraCarga] like @lV165Cyrelorwwds_19_mi_horacarga1)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_HORACARGA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV165Cyrelorwwds_19_mi_horacarga1))) ) )
         {
            AddWhere(sWhereString, "([Mi_HoraCarga] like '%' + @lV165Cyrelorwwds_19_mi_horacarga1)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         // Group two repeats group one's 36 tests in the same order, shifted by 36 slots, and each
         // test also requires AV166Cyrelorwwds_20_dynamicfiltersenabled2 to be true. When that
         // flag is false, all of slots 36–71 become 1 whatever the selector holds. Example: a
         // group-two Mi_Aak greater-than test lands in slot 22 + 36 = 58.
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Cyrelorwwds_23_tbcountry2))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV169Cyrelorwwds_23_tbcountry2)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Cyrelorwwds_23_tbcountry2))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV169Cyrelorwwds_23_tbcountry2)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         // Group two may pick the same column as group one, and then both conditions are added.
         // Example: MI_TYPE with operator 0 in group one and operator 1 in group two adds two LIKE
         // tests on Mi_Type with different placeholders, leaving slots 2 and 39 at 0.
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_TYPE") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Cyrelorwwds_24_mi_type2))) ) )
         {
            AddWhere(sWhereString, "([Mi_Type] like @lV170Cyrelorwwds_24_mi_type2)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_TYPE") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Cyrelorwwds_24_mi_type2))) ) )
         {
            AddWhere(sWhereString, "([Mi_Type] like '%' + @lV170Cyrelorwwds_24_mi_type2)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_NUMBER") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Cyrelorwwds_25_mi_number2))) ) )
         {
            AddWhere(sWhereString, "([Mi_Number] like @lV171Cyrelorwwds_25_mi_number2)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_NUMBER") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Cyrelorwwds_25_mi_number2))) ) )
         {
            AddWhere(sWhereString, "([Mi_Number] like '%' + @lV171Cyrelorwwds_25_mi_number2)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_SIIFOLIO") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Cyrelorwwds_26_mi_siifolio2))) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFolio] like @lV172Cyrelorwwds_26_mi_siifolio2)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_SIIFOLIO") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Cyrelorwwds_26_mi_siifolio2))) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFolio] like '%' + @lV172Cyrelorwwds_26_mi_siifolio2)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_HDL") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Cyrelorwwds_27_mi_hdl2))) ) )
         {
            AddWhere(sWhereString, "([Mi_HDL] like @lV173Cyrelorwwds_27_mi_hdl2)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_HDL") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Cyrelorwwds_27_mi_hdl2))) ) )
         {
            AddWhere(sWhereString, "([Mi_HDL] like '%' + @lV173Cyrelorwwds_27_mi_hdl2)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         // A group-two slot is its group-one slot plus 36. Example: the Mi_Rut LIKE without a
         // leading '%' is slot 10 in group one and slot 46 here; the one with the '%' is slot 47.
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_RUT") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Cyrelorwwds_28_mi_rut2))) ) )
         {
            AddWhere(sWhereString, "([Mi_Rut] like @lV174Cyrelorwwds_28_mi_rut2)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_RUT") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Cyrelorwwds_28_mi_rut2))) ) )
         {
            AddWhere(sWhereString, "([Mi_Rut] like '%' + @lV174Cyrelorwwds_28_mi_rut2)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_NOMBRES") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Cyrelorwwds_29_mi_nombres2))) ) )
         {
            AddWhere(sWhereString, "([Mi_Nombres] like @lV175Cyrelorwwds_29_mi_nombres2)");
         }
         else
         {
            GXv_int1[48] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_NOMBRES") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Cyrelorwwds_29_mi_nombres2))) ) )
         {
            AddWhere(sWhereString, "([Mi_Nombres] like '%' + @lV175Cyrelorwwds_29_mi_nombres2)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_APELLIDOS") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Cyrelorwwds_30_mi_apellidos2))) ) )
         {
            AddWhere(sWhereString, "([Mi_Apellidos] like @lV176Cyrelorwwds_30_mi_apellidos2)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_APELLIDOS") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Cyrelorwwds_30_mi_apellidos2))) ) )
         {
            AddWhere(sWhereString, "([Mi_Apellidos] like '%' + @lV176Cyrelorwwds_30_mi_apellidos2)");
         }
         else
         {
            GXv_int1[51] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_CORREO") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Cyrelorwwds_31_mi_correo2))) ) )
         {
            AddWhere(sWhereString, "([Mi_Correo] like @lV177Cyrelorwwds_31_mi_correo2)");
         }
         else
         {
            GXv_int1[52] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_CORREO") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Cyrelorwwds_31_mi_correo2))) ) )
         {
            AddWhere(sWhereString, "([Mi_Correo] like '%' + @lV177Cyrelorwwds_31_mi_correo2)");
         }
         else
         {
            GXv_int1[53] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_VIN") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Cyrelorwwds_32_mi_vin2))) ) )
         {
            AddWhere(sWhereString, "([Mi_Vin] like @lV178Cyrelorwwds_32_mi_vin2)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_VIN") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Cyrelorwwds_32_mi_vin2))) ) )
         {
            AddWhere(sWhereString, "([Mi_Vin] like '%' + @lV178Cyrelorwwds_32_mi_vin2)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         // Group two's Mi_Aak tests bind AV179Cyrelorwwds_33_mi_aak2 and keep group one's
         // meanings: operator 0 less than in slot 56, 1 equal in slot 57, 2 greater than in slot
         // 58. A value of 0 disables all three.
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_AAK") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV179Cyrelorwwds_33_mi_aak2) ) )
         {
            AddWhere(sWhereString, "([Mi_Aak] < @AV179Cyrelorwwds_33_mi_aak2)");
         }
         else
         {
            GXv_int1[56] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_AAK") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV179Cyrelorwwds_33_mi_aak2) ) )
         {
            AddWhere(sWhereString, "([Mi_Aak] = @AV179Cyrelorwwds_33_mi_aak2)");
         }
         else
         {
            GXv_int1[57] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_AAK") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV179Cyrelorwwds_33_mi_aak2) ) )
         {
            AddWhere(sWhereString, "([Mi_Aak] > @AV179Cyrelorwwds_33_mi_aak2)");
         }
         else
         {
            GXv_int1[58] = 1;
         }
         // As in group one, the operator is not read for Mi_Homologado. Slot 59 stays 0 only when
         // group two is enabled, its selector is MI_HOMOLOGADO and
         // AV180Cyrelorwwds_34_mi_homologado2 is non-zero.
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_HOMOLOGADO") == 0 ) && ( ! (0==AV180Cyrelorwwds_34_mi_homologado2) ) )
         {
            AddWhere(sWhereString, "([Mi_Homologado] = @AV180Cyrelorwwds_34_mi_homologado2)");
         }
         else
         {
            GXv_int1[59] = 1;
         }
         // Group two's date tests fill slots 60–64 for Mi_SIIFecha and 65–69 for Mi_FechaCarga,
         // each 36 above its group-one counterpart, and use MinValue as "not set" in the same way.
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_SIIFECHA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV181Cyrelorwwds_35_mi_siifecha2) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFecha] < @AV181Cyrelorwwds_35_mi_siifecha2)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_SIIFECHA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV181Cyrelorwwds_35_mi_siifecha2) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFecha] = @AV181Cyrelorwwds_35_mi_siifecha2)");
         }
         else
         {
            GXv_int1[61] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_SIIFECHA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV181Cyrelorwwds_35_mi_siifecha2) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFecha] > @AV181Cyrelorwwds_35_mi_siifecha2)");
         }
         else
         {
            GXv_int1[62] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_SIIFECHA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV181Cyrelorwwds_35_mi_siifecha2) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFecha] >= @AV181Cyrelorwwds_35_mi_siifecha2)");
         }
         else
         {
            GXv_int1[63] = 1;
         }
         // Example: a group-two range with only the end set adds just [Mi_SIIFecha] <=
         // @AV182Cyrelorwwds_36_mi_siifecha_to2. Slot 63 becomes 1 because
         // AV181Cyrelorwwds_35_mi_siifecha2 is MinValue, and slot 64 stays 0.
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_SIIFECHA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV182Cyrelorwwds_36_mi_siifecha_to2) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFecha] <= @AV182Cyrelorwwds_36_mi_siifecha_to2)");
         }
         else
         {
            GXv_int1[64] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_FECHACARGA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV183Cyrelorwwds_37_mi_fechacarga2) ) )
         {
            AddWhere(sWhereString, "([Mi_FechaCarga] < @AV183Cyrelorwwds_37_mi_fechacarga2)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_FECHACARGA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV183Cyrelorwwds_37_mi_fechacarga2) ) )
         {
            AddWhere(sWhereString, "([Mi_FechaCarga] = @AV183Cyrelorwwds_37_mi_fechacarga2)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_FECHACARGA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV183Cyrelorwwds_37_mi_fechacarga2) ) )
         {
            AddWhere(sWhereString, "([Mi_FechaCarga] > @AV183Cyrelorwwds_37_mi_fechacarga2)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_FECHACARGA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV183Cyrelorwwds_37_mi_fechacarga2) ) )
         {
            AddWhere(sWhereString, "([Mi_FechaCarga] >= @AV183Cyrelorwwds_37_mi_fechacarga2)");
         }
         else
         {
            GXv_int1[68] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_FECHACARGA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV184Cyrelorwwds_38_mi_fechacarga_to2) ) )
         {
            AddWhere(sWhereString, "([Mi_FechaCarga] <= @AV184Cyrelorwwds_38_mi_fechacarga_to2)");
         }
         else
         {
            GXv_int1[69] = 1;
         }
         // Mi_HoraCarga ends group two at slots 70 and 71; the next test starts group three at
         // slot 72.
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_HORACARGA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Cyrelorwwds_39_mi_horacarga2))) ) )
         {
            AddWhere(sWhereString, "([Mi_HoraCarga] like @lV185Cyrelorwwds_39_mi_horacarga2)");
         }
         else
         {
            GXv_int1[70] = 1;
         }
         if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_HORACARGA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Cyrelorwwds_39_mi_horacarga2))) ) )
         {
            AddWhere(sWhereString, "([Mi_HoraCarga] like '%' + @lV185Cyrelorwwds_39_mi_horacarga2)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         // Group three repeats the same 36 tests shifted by 72 slots and requires
         // AV186Cyrelorwwds_40_dynamicfiltersenabled3. It checks only its own flag, so it can
         // apply while group two is disabled. When its flag is false, slots 72–107 all become 1.
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Cyrelorwwds_43_tbcountry3))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV189Cyrelorwwds_43_tbcountry3)");
         }
         else
         {
            GXv_int1[72] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Cyrelorwwds_43_tbcountry3))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV189Cyrelorwwds_43_tbcountry3)");
         }
         else
         {
            GXv_int1[73] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_TYPE") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Cyrelorwwds_44_mi_type3))) ) )
         {
            AddWhere(sWhereString, "([Mi_Type] like @lV190Cyrelorwwds_44_mi_type3)");
         }
         else
         {
            GXv_int1[74] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_TYPE") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Cyrelorwwds_44_mi_type3))) ) )
         {
            AddWhere(sWhereString, "([Mi_Type] like '%' + @lV190Cyrelorwwds_44_mi_type3)");
         }
         else
         {
            GXv_int1[75] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_NUMBER") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Cyrelorwwds_45_mi_number3))) ) )
         {
            AddWhere(sWhereString, "([Mi_Number] like @lV191Cyrelorwwds_45_mi_number3)");
         }
         else
         {
            GXv_int1[76] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_NUMBER") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Cyrelorwwds_45_mi_number3))) ) )
         {
            AddWhere(sWhereString, "([Mi_Number] like '%' + @lV191Cyrelorwwds_45_mi_number3)");
         }
         else
         {
            GXv_int1[77] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_SIIFOLIO") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Cyrelorwwds_46_mi_siifolio3))) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFolio] like @lV192Cyrelorwwds_46_mi_siifolio3)");
         }
         else
         {
            GXv_int1[78] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_SIIFOLIO") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Cyrelorwwds_46_mi_siifolio3))) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFolio] like '%' + @lV192Cyrelorwwds_46_mi_siifolio3)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_HDL") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Cyrelorwwds_47_mi_hdl3))) ) )
         {
            AddWhere(sWhereString, "([Mi_HDL] like @lV193Cyrelorwwds_47_mi_hdl3)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_HDL") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Cyrelorwwds_47_mi_hdl3))) ) )
         {
            AddWhere(sWhereString, "([Mi_HDL] like '%' + @lV193Cyrelorwwds_47_mi_hdl3)");
         }
         else
         {
            GXv_int1[81] = 1;
         }
         // Each group reads only its own selector and operator, so all three groups may select the
         // same column at once. With MI_RUT in each, up to three Mi_Rut conditions are added, one
         // each from slots 82–83, 46–47 and 10–11.
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_RUT") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Cyrelorwwds_48_mi_rut3))) ) )
         {
            AddWhere(sWhereString, "([Mi_Rut] like @lV194Cyrelorwwds_48_mi_rut3)");
         }
         else
         {
            GXv_int1[82] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_RUT") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Cyrelorwwds_48_mi_rut3))) ) )
         {
            AddWhere(sWhereString, "([Mi_Rut] like '%' + @lV194Cyrelorwwds_48_mi_rut3)");
         }
         else
         {
            GXv_int1[83] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_NOMBRES") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Cyrelorwwds_49_mi_nombres3))) ) )
         {
            AddWhere(sWhereString, "([Mi_Nombres] like @lV195Cyrelorwwds_49_mi_nombres3)");
         }
         else
         {
            GXv_int1[84] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_NOMBRES") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Cyrelorwwds_49_mi_nombres3))) ) )
         {
            AddWhere(sWhereString, "([Mi_Nombres] like '%' + @lV195Cyrelorwwds_49_mi_nombres3)");
         }
         else
         {
            GXv_int1[85] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_APELLIDOS") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Cyrelorwwds_50_mi_apellidos3))) ) )
         {
            AddWhere(sWhereString, "([Mi_Apellidos] like @lV196Cyrelorwwds_50_mi_apellidos3)");
         }
         else
         {
            GXv_int1[86] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_APELLIDOS") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Cyrelorwwds_50_mi_apellidos3))) ) )
         {
            AddWhere(sWhereString, "([Mi_Apellidos] like '%' + @lV196Cyrelorwwds_50_mi_apellidos3)");
         }
         else
         {
            GXv_int1[87] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_CORREO") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Cyrelorwwds_51_mi_correo3))) ) )
         {
            AddWhere(sWhereString, "([Mi_Correo] like @lV197Cyrelorwwds_51_mi_correo3)");
         }
         else
         {
            GXv_int1[88] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_CORREO") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Cyrelorwwds_51_mi_correo3))) ) )
         {
            AddWhere(sWhereString, "([Mi_Correo] like '%' + @lV197Cyrelorwwds_51_mi_correo3)");
         }
         else
         {
            GXv_int1[89] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_VIN") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Cyrelorwwds_52_mi_vin3))) ) )
         {
            AddWhere(sWhereString, "([Mi_Vin] like @lV198Cyrelorwwds_52_mi_vin3)");
         }
         else
         {
            GXv_int1[90] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_VIN") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Cyrelorwwds_52_mi_vin3))) ) )
         {
            AddWhere(sWhereString, "([Mi_Vin] like '%' + @lV198Cyrelorwwds_52_mi_vin3)");
         }
         else
         {
            GXv_int1[91] = 1;
         }
         // Group three's Mi_Aak tests use slots 92–94 and bind AV199Cyrelorwwds_53_mi_aak3. A
         // value of 0 disables them, as in the other groups.
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_AAK") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV199Cyrelorwwds_53_mi_aak3) ) )
         {
            AddWhere(sWhereString, "([Mi_Aak] < @AV199Cyrelorwwds_53_mi_aak3)");
         }
         else
         {
            GXv_int1[92] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_AAK") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV199Cyrelorwwds_53_mi_aak3) ) )
         {
            AddWhere(sWhereString, "([Mi_Aak] = @AV199Cyrelorwwds_53_mi_aak3)");
         }
         else
         {
            GXv_int1[93] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_AAK") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV199Cyrelorwwds_53_mi_aak3) ) )
         {
            AddWhere(sWhereString, "([Mi_Aak] > @AV199Cyrelorwwds_53_mi_aak3)");
         }
         else
         {
            GXv_int1[94] = 1;
         }
         // Group three's Mi_Homologado equality uses slot 95 and, like the others, ignores the
         // operator and treats 0 as "not set".
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_HOMOLOGADO") == 0 ) && ( ! (0==AV200Cyrelorwwds_54_mi_homologado3) ) )
         {
            AddWhere(sWhereString, "([Mi_Homologado] = @AV200Cyrelorwwds_54_mi_homologado3)");
         }
         else
         {
            GXv_int1[95] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_SIIFECHA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV201Cyrelorwwds_55_mi_siifecha3) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFecha] < @AV201Cyrelorwwds_55_mi_siifecha3)");
         }
         else
         {
            GXv_int1[96] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_SIIFECHA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV201Cyrelorwwds_55_mi_siifecha3) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFecha] = @AV201Cyrelorwwds_55_mi_siifecha3)");
         }
         else
         {
            GXv_int1[97] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_SIIFECHA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV201Cyrelorwwds_55_mi_siifecha3) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFecha] > @AV201Cyrelorwwds_55_mi_siifecha3)");
         }
         else
         {
            GXv_int1[98] = 1;
         }
         // Example: MI_SIIFECHA with operator 3 and both dates set adds >=
         // @AV201Cyrelorwwds_55_mi_siifecha3 and <= @AV202Cyrelorwwds_56_mi_siifecha_to3. Slots 99
         // and 100 stay 0 while slots 96–98 become 1.
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_SIIFECHA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV201Cyrelorwwds_55_mi_siifecha3) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFecha] >= @AV201Cyrelorwwds_55_mi_siifecha3)");
         }
         else
         {
            GXv_int1[99] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_SIIFECHA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV202Cyrelorwwds_56_mi_siifecha_to3) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFecha] <= @AV202Cyrelorwwds_56_mi_siifecha_to3)");
         }
         else
         {
            GXv_int1[100] = 1;
         }
         // Group three's Mi_FechaCarga tests fill slots 101–105, with the range halves in 104 and
         // 105.
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_FECHACARGA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV203Cyrelorwwds_57_mi_fechacarga3) ) )
         {
            AddWhere(sWhereString, "([Mi_FechaCarga] < @AV203Cyrelorwwds_57_mi_fechacarga3)");
         }
         else
         {
            GXv_int1[101] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_FECHACARGA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV203Cyrelorwwds_57_mi_fechacarga3) ) )
         {
            AddWhere(sWhereString, "([Mi_FechaCarga] = @AV203Cyrelorwwds_57_mi_fechacarga3)");
         }
         else
         {
            GXv_int1[102] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_FECHACARGA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV203Cyrelorwwds_57_mi_fechacarga3) ) )
         {
            AddWhere(sWhereString, "([Mi_FechaCarga] > @AV203Cyrelorwwds_57_mi_fechacarga3)");
         }
         else
         {
            GXv_int1[103] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_FECHACARGA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV203Cyrelorwwds_57_mi_fechacarga3) ) )
         {
            AddWhere(sWhereString, "([Mi_FechaCarga] >= @AV203Cyrelorwwds_57_mi_fechacarga3)");
         }
         else
         {
            GXv_int1[104] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_FECHACARGA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV204Cyrelorwwds_58_mi_fechacarga_to3) ) )
         {
            AddWhere(sWhereString, "([Mi_FechaCarga] <= @AV204Cyrelorwwds_58_mi_fechacarga_to3)");
         }
         else
         {
            GXv_int1[105] = 1;
         }
         // Mi_HoraCarga in group three uses slots 106 and 107, the last of the dynamic groups; the
         // column filters start at slot 108.
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_HORACARGA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Cyrelorwwds_59_mi_horacarga3))) ) )
         {
            AddWhere(sWhereString, "([Mi_HoraCarga] like @lV205Cyrelorwwds_59_mi_horacarga3)");
         }
         else
         {
            GXv_int1[106] = 1;
         }
         if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_HORACARGA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Cyrelorwwds_59_mi_horacarga3))) ) )
         {
            AddWhere(sWhereString, "([Mi_HoraCarga] like '%' + @lV205Cyrelorwwds_59_mi_horacarga3)");
         }
         else
         {
            GXv_int1[107] = 1;
         }
         // Column filters have no enabled flag and no operator. For each text column the selection
         // value wins: the LIKE on the free-text value is added only when the selection is empty
         // after RTrim, and the equality on the selection is added whenever the selection is set.
         // Example: free text "AR" with an empty selection adds the LIKE, leaves slot 108 at 0 and
         // sets slot 109 to 1.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV207Cyrelorwwds_61_tftbcountry_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Cyrelorwwds_60_tftbcountry))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV206Cyrelorwwds_60_tftbcountry)");
         }
         else
         {
            GXv_int1[108] = 1;
         }
         // This test does not look at the free-text value. When both are set, only this equality
         // is added, slot 109 stays 0 and slot 108 has already been set to 1 by the test above.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Cyrelorwwds_61_tftbcountry_sel))) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV207Cyrelorwwds_61_tftbcountry_sel)");
         }
         else
         {
            GXv_int1[109] = 1;
         }
         // Mi_Type's column filter uses slots 110 and 111. The same pair pattern continues through
         // Mi_Number 112–113, Mi_SIIFolio 114–115, Mi_HDL 116–117, Mi_Rut 118–119, Mi_Nombres
         // 120–121, Mi_Apellidos 122–123, Mi_Correo 124–125 and Mi_Vin 126–127.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV209Cyrelorwwds_63_tfmi_type_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Cyrelorwwds_62_tfmi_type))) ) )
         {
            AddWhere(sWhereString, "([Mi_Type] like @lV208Cyrelorwwds_62_tfmi_type)");
         }
         else
         {
            GXv_int1[110] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Cyrelorwwds_63_tfmi_type_sel))) )
         {
            AddWhere(sWhereString, "([Mi_Type] = @AV209Cyrelorwwds_63_tfmi_type_sel)");
         }
         else
         {
            GXv_int1[111] = 1;
         }
         // Column filters are independent of the dynamic groups. A Mi_Number pattern here and a
         // Mi_Number test in any enabled group are both added when both are set, and a row must
         // satisfy each to be counted.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV211Cyrelorwwds_65_tfmi_number_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Cyrelorwwds_64_tfmi_number))) ) )
         {
            AddWhere(sWhereString, "([Mi_Number] like @lV210Cyrelorwwds_64_tfmi_number)");
         }
         else
         {
            GXv_int1[112] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Cyrelorwwds_65_tfmi_number_sel))) )
         {
            AddWhere(sWhereString, "([Mi_Number] = @AV211Cyrelorwwds_65_tfmi_number_sel)");
         }
         else
         {
            GXv_int1[113] = 1;
         }
         // Unlike the dynamic groups, the column filters' LIKE has no operator choice: it always
         // binds the value as the whole pattern, with no '%' added in the SQL.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV213Cyrelorwwds_67_tfmi_siifolio_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Cyrelorwwds_66_tfmi_siifolio))) ) )
         {
            AddWhere(sWhereString, "([Mi_SIIFolio] like @lV212Cyrelorwwds_66_tfmi_siifolio)");
         }
         else
         {
            GXv_int1[114] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Cyrelorwwds_67_tfmi_siifolio_sel))) )
         {
            AddWhere(sWhereString, "([Mi_SIIFolio] = @AV213Cyrelorwwds_67_tfmi_siifolio_sel)");
         }
         else
         {
            GXv_int1[115] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV215Cyrelorwwds_69_tfmi_hdl_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Cyrelorwwds_68_tfmi_hdl))) ) )
         {
            AddWhere(sWhereString, "([Mi_HDL] like @lV214Cyrelorwwds_68_tfmi_hdl)");
         }
         else
         {
            GXv_int1[116] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Cyrelorwwds_69_tfmi_hdl_sel))) )
         {
            AddWhere(sWhereString, "([Mi_HDL] = @AV215Cyrelorwwds_69_tfmi_hdl_sel)");
         }
         else
         {
            GXv_int1[117] = 1;
         }
         // Example: a Mi_Rut free text "12" with an empty selection adds [Mi_Rut] like
         // @lV216Cyrelorwwds_70_tfmi_rut, so slot 118 stays 0 and slot 119 becomes 1. A selection
         // "12345" instead adds only [Mi_Rut] = @AV217Cyrelorwwds_71_tfmi_rut_sel, so slot 118
         // becomes 1 and slot 119 stays 0.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV217Cyrelorwwds_71_tfmi_rut_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Cyrelorwwds_70_tfmi_rut))) ) )
         {
            AddWhere(sWhereString, "([Mi_Rut] like @lV216Cyrelorwwds_70_tfmi_rut)");
         }
         else
         {
            GXv_int1[118] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Cyrelorwwds_71_tfmi_rut_sel))) )
         {
            AddWhere(sWhereString, "([Mi_Rut] = @AV217Cyrelorwwds_71_tfmi_rut_sel)");
         }
         else
         {
            GXv_int1[119] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV219Cyrelorwwds_73_tfmi_nombres_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Cyrelorwwds_72_tfmi_nombres))) ) )
         {
            AddWhere(sWhereString, "([Mi_Nombres] like @lV218Cyrelorwwds_72_tfmi_nombres)");
         }
         else
         {
            GXv_int1[120] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Cyrelorwwds_73_tfmi_nombres_sel))) )
         {
            AddWhere(sWhereString, "([Mi_Nombres] = @AV219Cyrelorwwds_73_tfmi_nombres_sel)");
         }
         else
         {
            GXv_int1[121] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV221Cyrelorwwds_75_tfmi_apellidos_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Cyrelorwwds_74_tfmi_apellidos))) ) )
         {
            AddWhere(sWhereString, "([Mi_Apellidos] like @lV220Cyrelorwwds_74_tfmi_apellidos)");
         }
         else
         {
            GXv_int1[122] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Cyrelorwwds_75_tfmi_apellidos_sel))) )
         {
            AddWhere(sWhereString, "([Mi_Apellidos] = @AV221Cyrelorwwds_75_tfmi_apellidos_sel)");
         }
         else
         {
            GXv_int1[123] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV223Cyrelorwwds_77_tfmi_correo_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Cyrelorwwds_76_tfmi_correo))) ) )
         {
            AddWhere(sWhereString, "([Mi_Correo] like @lV222Cyrelorwwds_76_tfmi_correo)");
         }
         else
         {
            GXv_int1[124] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Cyrelorwwds_77_tfmi_correo_sel))) )
         {
            AddWhere(sWhereString, "([Mi_Correo] = @AV223Cyrelorwwds_77_tfmi_correo_sel)");
         }
         else
         {
            GXv_int1[125] = 1;
         }
         // Mi_Vin closes the paired text column filters at slots 126 and 127; the numeric and date
         // ranges that follow take slots 128–133.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV225Cyrelorwwds_79_tfmi_vin_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Cyrelorwwds_78_tfmi_vin))) ) )
         {
            AddWhere(sWhereString, "([Mi_Vin] like @lV224Cyrelorwwds_78_tfmi_vin)");
         }
         else
         {
            GXv_int1[126] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Cyrelorwwds_79_tfmi_vin_sel))) )
         {
            AddWhere(sWhereString, "([Mi_Vin] = @AV225Cyrelorwwds_79_tfmi_vin_sel)");
         }
         else
         {
            GXv_int1[127] = 1;
         }
         // Mi_Aak has a from/to pair here instead of a selection: >= from in slot 128 and <= to in
         // slot 129. A value of 0 turns either half off. Example: from 3 and to 7 add both tests,
         // while from 3 with to 0 adds only >= 3 and sets slot 129 to 1.
         if ( ! (0==AV226Cyrelorwwds_80_tfmi_aak) )
         {
            AddWhere(sWhereString, "([Mi_Aak] >= @AV226Cyrelorwwds_80_tfmi_aak)");
         }
         else
         {
            GXv_int1[128] = 1;
         }
         // If the from value is greater than the to value, both tests are still added and no row
         // can meet them, so the count is 0.
         if ( ! (0==AV227Cyrelorwwds_81_tfmi_aak_to) )
         {
            AddWhere(sWhereString, "([Mi_Aak] <= @AV227Cyrelorwwds_81_tfmi_aak_to)");
         }
         else
         {
            GXv_int1[129] = 1;
         }
         // Only the values 1 and 2 filter Mi_Homologado: 1 keeps rows equal to 1 and 2 keeps rows
         // equal to 0. Any other value, 0 included, adds nothing. These tests use literals with no
         // placeholder, so they have no slot, and the numbering goes on at slot 130.
         if ( AV228Cyrelorwwds_82_tfmi_homologado_sel == 1 )
         {
            AddWhere(sWhereString, "([Mi_Homologado] = 1)");
         }
         if ( AV228Cyrelorwwds_82_tfmi_homologado_sel == 2 )
         {
            AddWhere(sWhereString, "([Mi_Homologado] = 0)");
         }
         // The Mi_SIIFecha column range uses >= from in slot 130 and <= to in slot 131. Each half
         // is skipped when its value is MinValue, so either bound may be set alone.
         if ( ! (DateTime.MinValue==AV229Cyrelorwwds_83_tfmi_siifecha) )
         {
            AddWhere(sWhereString, "([Mi_SIIFecha] >= @AV229Cyrelorwwds_83_tfmi_siifecha)");
         }
         else
         {
            GXv_int1[130] = 1;
         }
         if ( ! (DateTime.MinValue==AV230Cyrelorwwds_84_tfmi_siifecha_to) )
         {
            AddWhere(sWhereString, "([Mi_SIIFecha] <= @AV230Cyrelorwwds_84_tfmi_siifecha_to)");
         }
         else
         {
            GXv_int1[131] = 1;
         }
         // Mi_FechaCarga's column range mirrors the one above in slots 132 and 133, with MinValue
         // again meaning "not set".
         if ( ! (DateTime.MinValue==AV231Cyrelorwwds_85_tfmi_fechacarga) )
         {
            AddWhere(sWhereString, "([Mi_FechaCarga] >= @AV231Cyrelorwwds_85_tfmi_fechacarga)");
         }
         else
         {
            GXv_int1[132] = 1;
         }
         if ( ! (DateTime.MinValue==AV232Cyrelorwwds_86_tfmi_fechacarga_to) )
         {
            AddWhere(sWhereString, "([Mi_FechaCarga] <= @AV232Cyrelorwwds_86_tfmi_fechacarga_to)");
         }
         else
         {
            GXv_int1[133] = 1;
         }
         // Mi_HoraCarga follows the text column rule with slots 134 and 135: the LIKE on the free
         // text applies only when the selection is empty after RTrim.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV234Cyrelorwwds_88_tfmi_horacarga_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Cyrelorwwds_87_tfmi_horacarga))) ) )
         {
            AddWhere(sWhereString, "([Mi_HoraCarga] like @lV233Cyrelorwwds_87_tfmi_horacarga)");
         }
         else
         {
            GXv_int1[134] = 1;
         }
         // Slot 135 is the last index of the 136-slot array. A further test with a placeholder
         // would need a larger array and the next slot number, or it would write outside the
         // array.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Cyrelorwwds_88_tfmi_horacarga_sel))) )
         {
            AddWhere(sWhereString, "([Mi_HoraCarga] = @AV234Cyrelorwwds_88_tfmi_horacarga_sel)");
         }
         else
         {
            GXv_int1[135] = 1;
         }
         // Appends the collected conditions to the count statement. With no filter set, the
         // builder is empty and the text stays the plain count.
         scmdbuf = scmdbuf + sWhereString;
         // Every branch of this chain appends an empty string, so AV14OrderedBy and AV15OrderedDsc
         // leave the text unchanged for sort numbers 1 to 15 in either direction.
         if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else
         {
            // Sort numbers outside 1 to 15, such as 0, also fall through here and append nothing,
            // giving the same text as every branch above.
            scmdbuf += "";
         }
         // The statement text goes first because the array is read by position; swapping the two
         // elements would hand the flags where the text is expected.
         GXv_Object2[0] = scmdbuf;
         // The same flag array filled above is stored here, with 1 in every slot whose condition
         // was left out and 0 in every slot whose condition was added.
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

   }

}
